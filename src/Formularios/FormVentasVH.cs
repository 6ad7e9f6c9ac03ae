/*
 * Loads the history of documents that can be linked to the current one: it finds records whose
 * NUMERO_DE_REF equals the reference typed in txNuRef and shows them in the dataGvincuHist grid.
 * The document type in InfotablaDoc[0, 0] picks which MK_ tables are read, either as one query or
 * as a UNION ALL of several tables. Each branch binds its result through BSGvincuHist, which
 * dataGvincuHist and BinNavVinhist share, so the grid and the navigator move over the same rows.
 * Afterwards, cancelled rows are tinted in dataGvincuHist and finished rows in dataGHisto.
 * InfotablaDoc must be filled before this runs, because every path reads it.
 */
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Rebuilds the linking-history grid from scratch each time it is called. Every branch
        /// queries the same 21 columns in the same order, and this shared shape is what lets the
        /// UNION ALL branches combine rows from different tables into one DataTable.
        /// </summary>
        private void cargarHistorialVincular()
        {
            // Holds the SQL text built by whichever branch runs, and that text is then passed to
            // dbConnect.Select.
            string sqlH01 = "";
            // The typed reference is passed through MySqlHelper.EscapeString before it is spliced
            // between single quotes in every WHERE clause. Null text becomes an empty string, so
            // the escape call always gets a value.
            string nuRef = MySqlHelper.EscapeString(txNuRef.Text ?? "");
            // The row cap is read from the toolbar box. If the text is not a number, TryParse
            // leaves limite at 0, so every "limit 0, 0" clause returns no rows and the grid comes
            // up empty rather than failing on the parse.
            int.TryParse(tsTXnum1.Text, out int limite);
            // Only an exactly empty reference takes the fallback branch below. A reference made of
            // spaces still goes through the type-specific queries and matches NUMERO_DE_REF
            // literally.
            if(txNuRef.Text != "")
            {
                // The branches compare the document type by exact text, and the first one that
                // matches wins. Each branch reads only rows with ESTADO = '', so records with any
                // status text set are left out of the history.
                if (InfotablaDoc[0, 0] == "COTIZACION")
                {
                    // For quotations only MK_COT is searched. The newest rows come first (ORDER BY
                    // FC DESC), and the list is capped at limite rows.
                    sqlH01 = "           SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO" +
                    "\t FROM MK_COT WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "' ORDER BY FC DESC" +
                    "  limit 0, " + limite + " " + Environment.NewLine;
                    // This empty DataTable is replaced straight away by whatever dbConnect.Select
                    // returns. The same pattern repeats in every branch.
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    // The order of binding matters here. The table goes into the BindingSource
                    // first, then the grid and the navigator attach to that one source, so paging
                    // with the navigator moves the grid's current row.
                    BSGvincuHist.DataSource = dtmkc;
                    // The grid generates its columns from the bound table, which is why the TABLA
                    // column can be hidden by name right after the binding.
                    dataGvincuHist.DataSource = BSGvincuHist;
                    // Binding the navigator to BSGvincuHist is what makes its record count and
                    // position buttons reflect this query's rows.
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                else if (
                    InfotablaDoc[0, 0] == "FACTURA DE VENTA" ||
                    InfotablaDoc[0, 0] == "FV EXPORTACION" ||
                    InfotablaDoc[0, 0] == "DOCUMENTO GENERAL"
                    )
                {
                    // Sales invoices, export invoices and general documents can link to
                    // quotations, MK_OP, MK_ODC, MK_ODP or MK_SP rows. Each inner SELECT is capped
                    // at limite on its own, so with limite = 50 up to 250 rows can come back. The
                    // outer SELECT * over alias A000 then sorts the combined rows by FC
                    // descending.
                    sqlH01 = "   SELECT * FROM (" +
                        "        ( SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_COT WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM  MK_OP WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'    limit 0, " + limite +" )" + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_ODC WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_ODP WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM  MK_SP WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + ")" +
                        "  ) AS A000 ORDER BY FC DESC " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                else if (InfotablaDoc[0, 0] == "ORDEN DE PEDIDO" || InfotablaDoc[0, 0] == "ORDEN DE CARGA")
                {
                    // Order documents search quotations only. This is the same query as the
                    // COTIZACION branch, with the ORDER BY and LIMIT split across separate string
                    // pieces.
                    sqlH01 = "           SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO" +
                    " FROM MK_COT WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'" +
                    "  ORDER BY FC DESC" +
                    "  limit 0, " + limite + " " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                // nota devoluciones
                else if (InfotablaDoc[0, 0] == "NOTA DEVOLUCIONES")
                {
                    // Returns notes search MK_NC only, newest first, capped at limite.
                    sqlH01 = "           SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO" +
                    " FROM MK_NC WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "' ORDER BY FC DESC" +
                    "  limit 0, " + limite + " " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                // FP COMPRA    FP COMPRA EXP
                else if (
                    InfotablaDoc[0, 0] == "FACTURA PROVEEDOR" ||
                    InfotablaDoc[0, 0] == "FACTURA PROVEEDOR EXP" ||
                    InfotablaDoc[0, 0] == "FACTURA PROVEEDOR DG" ||
                    InfotablaDoc[0, 0] == "CAUSACION DE GASTOS" ||
                    InfotablaDoc[0, 0] == "DOCUMENTO EQUIVALENTE"
                    )
                {
                    // All five supplier and expense document types share one lookup against MK_EM,
                    // with no DOC_FORMULARIO filter, so any MK_EM row with a matching reference
                    // qualifies.
                    sqlH01 = "           SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO" +
                    " FROM MK_EM WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "' ORDER BY FC DESC" +
                    "  limit 0, " + limite + " " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                // saldos iniciales
                else if (InfotablaDoc[0, 0] == "FP SALDOS INICIALES")
                {
                    // Opening balances also read MK_EM, but narrowed by DOC_FORMULARIO = 'EM
                    // SALDOS INICIALES'. This is how it differs from the branch above, which reads
                    // the same table without that filter.
                    sqlH01 = "           SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO" +
                    " FROM MK_EM WHERE DOC_FORMULARIO = 'EM SALDOS INICIALES' AND ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "' ORDER BY FC DESC" +
                    "  limit 0, " + limite + " " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                // entrada de mercancias
                else if (InfotablaDoc[0, 0].Contains("ENTRADA DE MERCANCIAS"))
                {
                    // The match here uses Contains instead of equality, so any document type whose
                    // name includes ENTRADA DE MERCANCIAS and was not caught earlier lands here.
                    // Only MK_OC rows whose DOC_FORMULARIO is ORDEN DE COMPRA are offered.
                    sqlH01 = "           SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO" +
                    " FROM MK_OC WHERE DOC_FORMULARIO = 'ORDEN DE COMPRA' AND ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "' ORDER BY FC DESC" +
                    "  limit 0, " + limite + " " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                else if (InfotablaDoc[0, 0] == "NOTAS CREDITO")
                {
                    // Credit notes gather candidates from MK_FV, MK_DG, MK_ND and MK_NDV. Each
                    // part is capped separately at limite before the combined rows are sorted by
                    // FC descending, so up to four times limite rows can appear.
                    sqlH01 = "   SELECT * FROM (" +
                        "          ( SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_FV WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_DG WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_ND WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_NDV WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " ) ) AS A000 ORDER BY FC DESC  " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                else if (InfotablaDoc[0, 0] == "NOTAS CREDITO DG")
                {
                    // Uses the same four-table union as NOTAS CREDITO, so both types show the same
                    // candidates for a given reference.
                    sqlH01 = "   SELECT * FROM (" +
                        "          ( SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_FV WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_DG WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_ND WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_NDV WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " ) ) AS A000 ORDER BY FC DESC  " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                else if (InfotablaDoc[0, 0] == "NOTAS CREDITO DS")
                {
                    // Both halves read MK_DE, split by DOC_FORMULARIO. Each parenthesised part
                    // carries its own ORDER BY and LIMIT, so each type gets its own newest limite
                    // rows. There is no outer SELECT over the union, though, so no ordering is
                    // applied to the combined set.
                    sqlH01 =
                        "             (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_DE WHERE DOC_FORMULARIO = 'DOCUMENTO SOPORTE' AND ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "' ORDER BY FC DESC" +
                        "  limit 0, " + limite + " ) " + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_DE WHERE DOC_FORMULARIO = 'DOCUMENTO EQUIVALENTE' AND ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "' ORDER BY FC DESC" +
                        "  limit 0, " + limite + " ) " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                // despacho
                else if (InfotablaDoc[0, 0] == "DESPACHO DE MERCANCIA")
                {
                    // Dispatches look for invoices in MK_FV and MK_DG. Each table is capped at
                    // limite, and the combined rows are then sorted newest first.
                    sqlH01 = "    SELECT * FROM (" +
                        "      (   SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_FV WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL (SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_DG WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'   limit 0, " + limite + " ) ) AS A000 ORDER BY FC DESC  " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                // ND, ND DG
                else if (InfotablaDoc[0, 0] == "NOTAS DEBITO" || InfotablaDoc[0, 0] == "NOTAS DEBITO DG")
                {
                    // Debit notes union five tables: MK_FP, MK_DE, MK_FV, MK_NC and MK_CG. For
                    // example, with limite = 20 the grid can show up to 100 rows, all sorted by FC
                    // descending through the A000 wrapper.
                    sqlH01 = "     SELECT * FROM (" +
                        "      (   SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_FP WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'  limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL" +
                        "   (   SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_DE WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'  limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL" +
                        "   (   SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_FV WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'  limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL" +
                        "   (   SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_NC WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "'  limit 0, " + limite + " )" + Environment.NewLine +
                        " UNION ALL" +
                        "   (   SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO FROM MK_CG WHERE ESTADO = '' AND NUMERO_DE_REF = '" + nuRef + "' limit 0, " + limite + "  )) AS A000 ORDER BY FC DESC  " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }
                else
                {
                    // Unlisted document types read the table named from InfotablaDoc[0, 2] and
                    // InfotablaDoc[0, 1] joined by an underscore. The query filters on a fixed
                    // literal reference rather than nuRef, so the grid gets the normal column
                    // layout without showing rows for the typed reference.
                    sqlH01 = "           SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO" +
                        " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE ESTADO = '' AND NUMERO_DE_REF = 'NO DEFINIDO 458'" +
                        "  limit 0, " + limite + " " + Environment.NewLine;
                    DataTable dtmkc = new DataTable();
                    dtmkc = dbConnect.Select(sqlH01);
                    BSGvincuHist.DataSource = dtmkc;
                    dataGvincuHist.DataSource = BSGvincuHist;
                    BinNavVinhist.BindingSource = BSGvincuHist;
                    // ocultar la columna TABLA
                    dataGvincuHist.Columns["TABLA"].Visible = false;
                }//fin else
            }
            else
            {
                // With no reference typed, the same fixed-literal query runs against the current
                // document's own table, so the grid and navigator stay bound with their usual
                // columns. Unlike the branches above, this path leaves the TABLA column visible.
                sqlH01 = "               SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,e_s_p,e_s_p_obs,manifiesto,obs_mani,CAR_SALDO,COMENTARIOS,ASESOR_ASIGNADO,telefonos,dir_entrega, DESCUENTO" +
                    " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE ESTADO = '' AND NUMERO_DE_REF = 'NO DEFINIDO 458'" +
                    "  limit 0, " + limite + " " + Environment.NewLine;
                DataTable dtmkc = new DataTable();
                dtmkc = dbConnect.Select(sqlH01);
                BSGvincuHist.DataSource = dtmkc;
                dataGvincuHist.DataSource = BSGvincuHist;
                BinNavVinhist.BindingSource = BSGvincuHist;
            }

            //se cambian colores a las filas canceladas  
            foreach (DataGridViewRow row in dataGvincuHist.Rows)
            {
                // A null check guards the ToString call. A cell holding DBNull is not null, and
                // its ToString returns an empty string, so it simply fails the comparison below.
                if (dataGvincuHist.Rows[row.Index].Cells["ESTADO"].Value != null)
                    if (dataGvincuHist.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        // Rows whose ESTADO is ANULADA get a magenta background through their
                        // default row style. This runs after the binding so that the rows exist;
                        // rebinding the grid later creates new rows without this colour.
                        dataGvincuHist.Rows[row.Index].DefaultCellStyle.BackColor = Color.Magenta;
                    }
            }
            // This loop walks dataGHisto, a different grid that this method does not rebind. It
            // recolours whatever rows that grid already holds each time the linking history is
            // reloaded.
            for (int a = 0; a < dataGHisto.Rows.Count; a++)
            {
                // The same null guard is used as in the loop above, here testing for the
                // FINALIZADA status.
                if (dataGHisto.Rows[a].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[a].Cells["ESTADO"].Value.ToString() == "FINALIZADA")
                    {
                        // Finished documents in dataGHisto are tinted yellow. Rows with any other
                        // status keep their current style, because nothing here resets the
                        // colours.
                        dataGHisto.Rows[a].DefaultCellStyle.BackColor = Color.Yellow;
                    }
            }
        }

    }
}
