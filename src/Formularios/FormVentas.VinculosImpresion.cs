/*
 * Handles the sales form's work around a saved document: its diary-table entry, its retention
 * rows, the links between documents, header edits, checks on required fields, and printing or
 * opening its PDF. Every method builds table names from row 0 of InfotablaDoc, joining REFERENCIA
 * and NOMBRE with an underscore and adding suffixes such as _RD, _RET or _DET. All SQL is
 * assembled as text and sent through dbConnect.Select or dbConnect.Update. A numeric string from
 * Update is read as a row count, and any other text is shown to the user as a message. Several
 * methods call cargarTablalVincular when they finish, so the linked-documents grid shows what they
 * just wrote.
 */
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Font = System.Drawing.Font;


namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Turns a table name into a MySQL backtick-quoted identifier, used where the name comes
        /// from user-edited text (see updateRelacionDOC). Null becomes an empty name, surrounding
        /// spaces are trimmed, and each backtick inside is doubled. For example, " MK_FV " gives
        /// `MK_FV` and a`b gives `a``b`.
        /// </summary>
        private static string CitarIdentificador(string nombre)
        {
            return "`" + (nombre ?? "").Trim().Replace("`", "``") + "`";
        }

        /// <summary>
        /// Replaces this document's entries in the _RD table and then calls the stored procedure
        /// INSERTAR_REGISTRO_DIARIO_TABLA to write a fresh entry. It does nothing unless the
        /// SI_N_DOC setting is "SI". Only aCONSECUTIVO_INTERNO, aNUMERO_SISTEMAS and
        /// aDOC_FORMULARIO_A are read here, together with the form's reference, NIT, name,
        /// cost-centre text and IDresultado.
        /// </summary>
        private void ELIMINARYLLAMRPROCDIIENTO(
        string aCONSECUTIVO_INTERNO,
        string aCONSECUTIVO_SISTEMAS,
        string aPREFIJO,
        string aNUMERO_SISTEMAS,
        string aLINE_DETALLE,
        string aDOC_FORMULARIO_A)
        {
            // The settings value must be exactly "SI" (case and spaces count); any other value
            // skips both the delete and the procedure call.
            if (InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.SI_N_DOC].ToString() == "SI")
            {
                // GROUP_CONCAT is an aggregate, so the query returns one row even when nothing
                // matches, and ifnull turns the empty result into the marker 'No hay Datos'.
                // Matching rows yield a comma list such as "4,9,15". Rows are matched by table
                // name, system number, internal number and the reference typed in txNuRef.
                string sql = "(select ifnull(GROUP_CONCAT(ID SEPARATOR ','),'No hay Datos') AS 'IDALIMINAR' FROM " + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString()
                            + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString() + "_RD"
                            + " WHERE NOMBRE_TABLA = '" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString() + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString() + "' "
                            + " AND CONSECUTIVO_SISTEMA  = '" + EscaparSql(aNUMERO_SISTEMAS) + "'  AND NUMERO_INTERNO_DOC  = '" + EscaparSql(aCONSECUTIVO_INTERNO) + "' AND NUMERO_DE_REF = '" + EscaparSql(txNuRef.Text) + "')";
                string valor = "";
                DataTable aConsulta = new DataTable();
                aConsulta = dbConnect.Select(sql);
                // The query yields a single row, so this loop only copies that row's ID list into
                // valor.
                for (int i = 0; i < aConsulta.Rows.Count; i++)
                {
                    valor = (string)aConsulta.Rows[i]["IDALIMINAR"];
                }
                // Runs the delete only when IDs were found. With the list "4,9,15" the statement
                // becomes "where ID in (4,9,15)". The count that Update returns is not acted on.
                if (valor != "No hay Datos")
                {
                    string unificar = "";
                    string sql2 = "Delete from " + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString() + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString() + "_RD"
                                + " where ID in (" + valor + ") ";
                    unificar = dbConnect.Update(sql2);
                    if (unificar == "1")
                    {
                    }
                }
                string unificarrrrr = "";
                // Runs whether or not old rows were deleted, so each save leaves one fresh diary
                // entry. The three empty strings fill procedure arguments that this form does not
                // supply, and the date is sent exactly as DtFeCont shows it.
                string CALL = "call INSERTAR_REGISTRO_DIARIO_TABLA('"
                                + DtFeCont.Text + "', "
                                + "'" + EscaparSql(IDresultado) + "', "
                                + "'" + EscaparSql(aCONSECUTIVO_INTERNO) + "', "
                                + "'" + EscaparSql(aNUMERO_SISTEMAS) + "', "
                                + "'" + EscaparSql(aDOC_FORMULARIO_A) + "', "
                                + "'" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString() + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString() + "', "
                                + "'" + EscaparSql(txNuRef.Text) + "', "
                                + "'" + EscaparSql(txNITCC.Text) + "', "
                                + "'" + EscaparSql(txNombre.Text) + "',"
                                + "'','','',"
                                + "'" + EscaparSql(CBcc.Text) + "'); ";

                unificarrrrr = dbConnect.Update(CALL);
                // The procedure call is treated as successful when Update returns any integer. Any
                // other text is taken as an error message and shown.
                if (!int.TryParse(unificarrrrr, out _))
                {
                    MessageBox.Show(unificarrrrr);
                }
            }
        }

        /// <summary>
        /// Writes every row of TB_retnciones_Todas into the document's _RET table in one batch,
        /// stamped with the document's keys, the third-party fields and IDresultado in ID_con. If
        /// the affected count is not what was expected, the header and detail rows with that ID_con
        /// are marked ESTADO='ERROR_ret' and the database reply is shown. aLINE_DETALLE is not read
        /// here.
        /// </summary>
        private void unificarretenciones(
        string aCONSECUTIVO_INTERNO,
        string aCONSECUTIVO_SISTEMAS,
        string aPREFIJO,
        string aNUMERO_SISTEMAS,
        string aLINE_DETALLE,
        string aDOC_FORMULARIO_A)
        {
            // With no retention rows, nothing is sent and no error state is set.
            if (TB_retnciones_Todas.Rows.Count > 0)
            {
                string unificar = "";
                // Each pass adds one INSERT ending in ';' and a newline, so the whole set goes to
                // the server as a single multi-statement batch.
                for (int i = 0; i < TB_retnciones_Todas.Rows.Count; i++)
                {
                    string COD_RIG = "";
                    string VALOR = "";
                    string CASILLA = "";
                    string CODIGO_APLICAR = "";
                    string TASA = "";
                    string PORCENTAJE_BASE = "";
                    string BASE_MINIMA = "";

                    if (TB_retnciones_Todas.Rows[i]["COD_RIG"] != null) { COD_RIG = (string)TB_retnciones_Todas.Rows[i]["COD_RIG"]; } else { COD_RIG = ""; }
                    if (TB_retnciones_Todas.Rows[i]["VALOR"] != null) { VALOR = (string)TB_retnciones_Todas.Rows[i]["VALOR"]; } else { VALOR = ""; }
                    if (TB_retnciones_Todas.Rows[i]["CASILLA"] != null) { CASILLA = (string)TB_retnciones_Todas.Rows[i]["CASILLA"]; } else { CASILLA = ""; }
                    if (TB_retnciones_Todas.Rows[i]["CODIGO_APLICAR"] != null) { CODIGO_APLICAR = (string)TB_retnciones_Todas.Rows[i]["CODIGO_APLICAR"]; } else { CODIGO_APLICAR = ""; }
                    if (TB_retnciones_Todas.Rows[i]["TASA"] != null) { TASA = (string)TB_retnciones_Todas.Rows[i]["TASA"]; } else { TASA = ""; }
                    // Only PORCENTAJE_BASE has a try/catch around the cast, so a value in that
                    // column that cannot be cast to string becomes an empty string instead of
                    // stopping the loop.
                    if (TB_retnciones_Todas.Rows[i]["PORCENTAJE_BASE"] != null) { try { PORCENTAJE_BASE = (string)TB_retnciones_Todas.Rows[i]["PORCENTAJE_BASE"]; } catch { PORCENTAJE_BASE = ""; } } else { PORCENTAJE_BASE = ""; }
                    if (TB_retnciones_Todas.Rows[i]["BASE_MINIMA"] != null) { BASE_MINIMA = (string)TB_retnciones_Todas.Rows[i]["BASE_MINIMA"]; } else { BASE_MINIMA = ""; }

                    // ID is sent as NULL so the table assigns it, and FC takes the server time
                    // from NOW(). LINE_DETALLE gets the total number of retention rows, so every
                    // row of one batch carries the same number (3 rows each store '3').
                    unificar = unificar + "INSERT INTO " + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString() + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString()
                                     + "_RET (ID,FC,FCONTABLE,COD_RIG,VALOR,CASILLA,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO_A,NUMERO_DE_REF,NITCC,NOMBRE,CODIGO_APLICAR,PORCENTAJE_BASE,BASE_MINIMA,TASA,ID_con) "
                                     + "VALUES (NULL, NOW(),'"
                                     + DtFeCont.Text + "','"
                                     + EscaparSql(COD_RIG) + "','"
                                     + EscaparSql(VALOR) + "','"
                                     + EscaparSql(CASILLA) + "','"
                                     + EscaparSql(aCONSECUTIVO_INTERNO) + "','"
                                     + EscaparSql(aCONSECUTIVO_SISTEMAS) + "','"
                                     + EscaparSql(aPREFIJO) + "','"
                                     + EscaparSql(aNUMERO_SISTEMAS) + "','"
                                     + TB_retnciones_Todas.Rows.Count.ToString() + "','"
                                     + EscaparSql(aDOC_FORMULARIO_A) + "','"
                                     + EscaparSql(txNuRef.Text) + "','"
                                     + EscaparSql(txNITCC.Text) + "','"
                                     + EscaparSql(txNombre.Text) + "','"
                                     + EscaparSql(CODIGO_APLICAR) + "','"
                                     + EscaparSql(PORCENTAJE_BASE) + "','"
                                     + EscaparSql(BASE_MINIMA) + "','"
                                     + EscaparSql(TASA) + "','"
                                     + EscaparSql(IDresultado) + "');" + Environment.NewLine;
                }
                string unifA = "";
                // Update returns the affected-row count as text for the whole batch.
                unifA = dbConnect.Update(unificar);
                // Success means the reply equals the row count; with 3 retention rows, "3" passes.
                // Anything else, whether an error text or a different count, takes the error path.
                if (unifA == TB_retnciones_Todas.Rows.Count.ToString())
                {
                }
                else
                {
                    // Without an IDresultado there is no ID_con to mark, so only the reply message
                    // is shown.
                    if (IDresultado != "")
                    {
                        string unificarrr = "";
                        string SQL = "";
                        // Marks the document header first. A "1" reply (one row changed) refreshes
                        // the history list, and any other reply is shown as a message.
                        SQL = "Update " + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString() + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString() + " set "
                                + "  ESTADO='ERROR_ret'  "
                                + "  where ID_con = '" + EscaparSql(IDresultado) + "' ";
                        unificarrr = dbConnect.Update(SQL);
                        if (unificarrr == "1")
                        {
                            cargarHistorial();
                        }
                        else { MessageBox.Show(unificarrr); }

                        // The detail rows are marked with the same ID_con. Only a reply of exactly
                        // "1" counts as success here, so a document with several detail lines
                        // returns a larger count and that count is shown as a message.
                        SQL = "Update " + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString() + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString() + "_DET set "
                                + "  ESTADO ='ERROR_ret'  "
                                + "  where ID_con = '" + EscaparSql(IDresultado) + "' ";
                        unificarrr = dbConnect.Update(SQL);
                        if (unificarrr == "1")
                        {
                            cargarHistorial();
                            cargarTablalVincular();
                        }
                        else { MessageBox.Show(unificarrr); }
                    }
                    MessageBox.Show(unifA);
                }
            }
        }

        /// <summary>
        /// Fills the linked-documents grid (dataGVinculado, with BStabVin and binNaVinculados) with
        /// one UNION ALL query. The query lists documents that were copied from or into this one,
        /// plus cash documents whose detail lines point at it. Every SELECT returns the same five
        /// columns (Num Int, NUMERO_SISTEMAS, TD, TABLA, Tipo Vinculacion) so that the union is
        /// valid. When there is no reference number, the grid is bound to an empty table instead.
        /// </summary>
        private void cargarTablalVincular()
        {
            //cargar y vincular documentos
            if (txNuRef.Text != "")
            {
                // EnviarTabla is this document's table name (REFERENCIA_NOMBRE), and
                // EnviarFormulario is its form type, such as "FACTURA DE VENTA".
                string EnviarTabla = InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString()
                    + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString();

                string EnviarFormulario = InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.FORMULARIO].ToString();

                // Key in the same "table/internal number/form" shape that updateRelacionDOC
                // appends to the copy columns. Table MK_FV, number 123 and form FACTURA DE VENTA
                // give "MK_FV/123/FACTURA DE VENTA".
                string aCopiaTotal = EnviarTabla + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.FORMULARIO].ToString();

                string unificar = "";
                // Lists every document table whose REFERENCIA is 'MK' as MK_ plus NOMBRE, with the
                // form type stored in that table.
                string nombreTabla = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";
                DataTable TablaConsulta = new DataTable();
                TablaConsulta = dbConnect.Select(nombreTabla);
                string NombreTabla = "";
                string form = "";
                // For each MK table, one SELECT is added that finds rows whose aCOPIA_* columns
                // mention this document. The copy columns hold newline-separated entries, so
                // matching uses LIKE with % on both sides rather than equality, and only rows with
                // an empty ESTADO are listed.
                for (int i = 0; i < TablaConsulta.Rows.Count; i++)
                {
                    NombreTabla = (string)TablaConsulta.Rows[i]["NombreTabla"];
                    form = (string)TablaConsulta.Rows[i]["FORMULARIO"];

                    //despachos a facturacion
                    if ((EnviarFormulario == "FV EXPORTACION" & NombreTabla == "MK_ODC")
                    || (EnviarFormulario == "FACTURA DE VENTA" & NombreTabla == "MK_ODC")

                    || (EnviarFormulario == "DOCUMENTO GENERAL" & NombreTabla == "MK_ODC")

                    //Devoluciones a notas credito
                    || (EnviarFormulario == "DESPACHO DE MERCANCIA" & NombreTabla == "MK_FV")
                    || (EnviarFormulario == "DESPACHO DE MERCANCIA" & NombreTabla == "MK_DG")


                    //Causacion de compras
                    || (EnviarFormulario == "FACTURA PROVEEDOR EXP" & NombreTabla == "MK_EM")
                    || (EnviarFormulario == "FACTURA PROVEEDOR" & NombreTabla == "MK_EM")
                    || (EnviarFormulario == "FACTURA PROVEEDOR DG" & NombreTabla == "MK_EM")
                    || (EnviarFormulario == "DOCUMENTO EQUIVALENTE" & NombreTabla == "MK_EM")
                    || (EnviarFormulario == "CAUSACION DE GASTOS" & NombreTabla == "MK_EM")

                    //Notas credito a NC
                    || (EnviarFormulario == "NOTAS CREDITO" & NombreTabla == "MK_FV")
                    || (EnviarFormulario == "NOTAS CREDITO DG" & NombreTabla == "MK_FV")
                    || (EnviarFormulario == "NOTAS CREDITO" & NombreTabla == "MK_DG")


                    //Notas credito a ND
                    || (EnviarFormulario.Contains("NOTAS DEBITO") & NombreTabla == "MK_FP")
                    || (EnviarFormulario.Contains("NOTAS DEBITO") & NombreTabla == "MK_DE")
                    || (EnviarFormulario.Contains("NOTAS DEBITO") & NombreTabla == "MK_CG")

                    //Proformas a facturacion
                    || (EnviarFormulario == "FACTURA DE VENTA" & NombreTabla == "MK_OP")
                    || (EnviarFormulario == "FV EXPORTACION" & NombreTabla == "MK_OP")
                    || (EnviarFormulario == "ORDEN DE PEDIDO" & NombreTabla == "MK_OP")
                    //saldos inicialea
                    || (EnviarFormulario == "FP SALDOS INICIALES" & NombreTabla == "MK_EM")
                    )
                    {
                        // The pairs in the condition above (for example FACTURA DE VENTA with
                        // MK_ODC or MK_OP, and NOTAS CREDITO with MK_FV) are labelled '->
                        // Vinculado.'. The query text is the same in both branches; only the label
                        // differs.
                        unificar = unificar + " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', '-> Vinculado.'   as 'Tipo Vinculacion' "
                                                + "FROM " + NombreTabla + " "
                                                + " WHERE aCOPIA_FORMULARIO LIKE '%" + EnviarFormulario + "%' "
                                                + " AND aCOPIA_NUM_INT like '%" + EscaparSql(txNumInterno.Text) + "%' "
                                                + " AND aCOPIA_TABLA  LIKE '%" + EnviarTabla + "%'"
                                                + " AND   ESTADO = ''"
                                                + " AND aCOPIA_TOTAL like '%" + EscaparSql(aCopiaTotal) + "%'"
                                                + " and DOC_FORMULARIO = '" + form + "' ;";
                    }
                    else
                    {
                        // Every other pair gets the label '<- Copiado a.'.
                        unificar = unificar + " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', '<- Copiado a.'   as 'Tipo Vinculacion' "
                                                + "FROM " + NombreTabla + " "
                                                + " WHERE aCOPIA_FORMULARIO LIKE '%" + EnviarFormulario + "%' "
                                                + " AND aCOPIA_NUM_INT like '%" + EscaparSql(txNumInterno.Text) + "%' "
                                                + " AND aCOPIA_TABLA  LIKE '%" + EnviarTabla + "%'"
                                                + " AND  ESTADO = ''"
                                                + " AND aCOPIA_TOTAL like '%" + EscaparSql(aCopiaTotal) + "%'"
                                                + " and DOC_FORMULARIO = '" + form + "' ;";
                    }
                }

                // Reads the same MK table list a second time, this time to search the COPIA_*
                // columns (no leading 'a') instead of aCOPIA_*.
                string nombreTabla2 = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";
                DataTable TablaConsulta2 = new DataTable();
                TablaConsulta2 = dbConnect.Select(nombreTabla2);
                for (int i = 0; i < TablaConsulta2.Rows.Count; i++)
                {
                    string NombreTabla2 = (string)TablaConsulta2.Rows[i]["NombreTabla"];
                    string form2 = (string)TablaConsulta2.Rows[i]["FORMULARIO"];
                    // This document's own table is skipped in this pass. Matching rows are
                    // labelled '<- Copiado a.'.
                    if (NombreTabla2 != EnviarTabla)
                        unificar = unificar + " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', '<- Copiado a.'   as 'Tipo Vinculacion' "
                                                    + "FROM " + NombreTabla2 + " "
                                                    + " WHERE COPIA_FORMULARIO LIKE '%" + EnviarFormulario + "%' "
                                                    + " AND COPIA_NUM_INT like '%" + EscaparSql(txNumInterno.Text) + "%' "
                                                    + " AND COPIA_TABLA  LIKE '%" + EnviarTabla + "%'"
                                                    + " AND  ESTADO = ''"
                                                    + " AND COPIA_TOTAL like '%" + EscaparSql(aCopiaTotal) + "%'"
                                                    + " and DOC_FORMULARIO = '" + form2 + "' ;";
                }

                // Cash tables are those whose REFERENCIA matches the regular expression 'PE|PR'.
                // Each one is joined with its _DET table on CONSECUTIVO_INTERNO.
                string nombreTabla3 = " Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA REGEXP 'PE|PR' ";
                DataTable TablaConsulta3 = new DataTable();
                TablaConsulta3 = dbConnect.Select(nombreTabla3);
                for (int i = 0; i < TablaConsulta3.Rows.Count; i++)
                {
                    string NombreTabla3 = (string)TablaConsulta3.Rows[i]["NombreTabla"];
                    string form3 = (string)TablaConsulta3.Rows[i]["FORMULARIO"];

                    // DISTINCT collapses several detail lines that point at the same document into
                    // one row. The detail lines must match this form type, internal number, table
                    // name and the system number written as prefix-number, for example "FV" and
                    // "15" give "FV-15".
                    unificar = unificar + " SELECT distinct T0.CONSECUTIVO_INTERNO as 'Num Int',T0.NUMERO_SISTEMAS,T0.DOC_FORMULARIO as 'TD',CONCAT(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE) AS 'TABLA', '<-> CAJA.'  as 'Tipo Vinculacion' FROM " + NombreTabla3 + " T0 INNER JOIN " + NombreTabla3 + "_DET T1 "
                    + " ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  "
                    + " WHERE T0.ESTADO = '' AND OP_TIPODOCUMENTO = '" + EnviarFormulario + "' AND T1.OP_NUMEROINTERNO = '" + EscaparSql(txNumInterno.Text) + "' AND OP_NUMEROSISTEMA = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "' "
                    + " AND OP_NOMBRETABLA = '" + EnviarTabla + "' ;";
                }

                // Eliminar el punto y coma final
                unificar = unificar.TrimEnd(';');

                // Reemplazar punto y coma por UNION ALL
                unificar = unificar.Replace(";", " UNION ALL ");
                // The grid, the binding source and the navigator share BStabVin, so rebinding it
                // here refreshes all three.
                DataTable datosreplicados = new DataTable();
                datosreplicados = dbConnect.Select(unificar);
                BStabVin.DataSource = datosreplicados;
                dataGVinculado.DataSource = BStabVin;
                binNaVinculados.BindingSource = BStabVin;
            }
            else
            {
                // With no reference number no query runs, and an empty table clears any earlier
                // results from the grid.
                DataTable datosreplicados = new DataTable();
                BStabVin.DataSource = datosreplicados;
                dataGVinculado.DataSource = BStabVin;
                binNaVinculados.BindingSource = BStabVin;
            }
        }

        /// <summary>
        /// Records in each origin document that this document was copied from it, so that
        /// cargarTablalVincular can find the link later. Each non-empty line of txCOPconca names an
        /// origin as "table/internal number/form". Only aCONSECUTIVO_INTERNO and aDOC_FORMULARIO_A
        /// are used among the parameters.
        /// </summary>
        private void updateRelacionDOC(
        string aCONSECUTIVO_INTERNO,
        string aCONSECUTIVO_SISTEMAS,
        string aPREFIJO,
        string aNUMERO_SISTEMAS,
        string aLINE_DETALLE,
        string aDOC_FORMULARIO_A)
        {
            // Lines are read by index from the text box; blank lines are skipped below.
            int HKLineaMK = txCOPconca.Lines.Count();

            for (int i = 0; i < HKLineaMK; i++)
            {
                if (txCOPconca.Lines[i].ToString() != "")
                {
                    string HkPaso = txCOPconca.Lines[i].ToString();
                    // A line needs at least two '/' separators; with fewer, indexing words[1] or
                    // words[2] throws IndexOutOfRangeException. Parts after the third are ignored.
                    // words[2], the origin's form, is not used in the update.
                    string[] words = HkPaso.Split('/');

                    string HKCv_TablaOrigen = words[0];
                    string HKCv_IdBuscar = words[1];
                    string HKCv_Formulario = words[2];

                    string EnviarTabla = InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString()
                    + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString();

                    // Entry appended to the origin, for example "MK_FV/123/FACTURA DE VENTA". Its
                    // shape matches the aCopiaTotal key that cargarTablalVincular searches for
                    // with LIKE.
                    string HKDatoconca = EnviarTabla + "/" + aCONSECUTIVO_INTERNO + "/" + aDOC_FORMULARIO_A;
                    string unificar = "";
                    // Each of the four aCOPIA_* columns gets a newline and a new value added to
                    // its end, so one origin can hold links to several documents. LIMIT 1 changes
                    // at most the first row with that internal number. The origin table name comes
                    // from free text, so it goes through CitarIdentificador.
                    string SQL = "UPDATE " + CitarIdentificador(HKCv_TablaOrigen) + " set aCOPIA_TOTAL = "
                                + "concat(aCOPIA_TOTAL,'" + Environment.NewLine + "','" + EscaparSql(HKDatoconca) + "') "
                                + ", aCOPIA_NUM_INT="
                                + "concat(aCOPIA_NUM_INT,'" + Environment.NewLine + "','" + EscaparSql(aCONSECUTIVO_INTERNO) + "'), "
                                + " aCOPIA_TABLA = concat(aCOPIA_TABLA,'" + Environment.NewLine + "','" + EnviarTabla + "'), "
                                + "aCOPIA_FORMULARIO = concat(aCOPIA_FORMULARIO,'" + Environment.NewLine + "','" + EscaparSql(aDOC_FORMULARIO_A) + "') "
                                + " WHERE CONSECUTIVO_INTERNO  =  '" + EscaparSql(HKCv_IdBuscar) + "' LIMIT 1";
                    // Update returns "1" when one row changed, and then the link grid is reloaded,
                    // once for each successful line. Any other reply, including "0" when no origin
                    // row matched, is shown as a message.
                    unificar = dbConnect.Update(SQL);
                    if (unificar == "1")
                    {
                        cargarTablalVincular();
                    }
                    else
                    { MessageBox.Show(unificar); }
                }
            }
        }

        /// <summary>
        /// Saves edits to an existing document. It updates the header dates, comments, assigned
        /// adviser and cost centre first. Only if exactly one header row changes does it update the
        /// detail lines marked in the grid and return the form to view mode.
        /// </summary>
        private void ModificarTablas()
        {
            string asql = "";
            // Dates are written exactly as the date pickers display them.
            string sql = "Update " + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString() + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString() + " set "
                + "  FCONTABLE = '" + DtFeCont.Text + "', "
                + "	FENTREGA = '" + DtFecEntrega.Text + "', "
                + " FVENCIMIENTO = '" + DtfecVencimiento.Text + "', "
                + " COMENTARIOS = '" + EscaparSql(txComentarios.Text) + "', "
                + " ASESOR_ASIGNADO = '" + EscaparSql(CbComercial.Text) + "', "
                + " CC =  '" + EscaparSql(CBcc.Text) + "' "
                + "  where CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "' ";
            asql = dbConnect.Update(sql);
            // If the header update does not report exactly one row, the detail lines are left
            // alone and the form stays in edit mode.
            if (asql == "1")
            {
                if (DGDocumento.RowCount != 0)
                {
                    foreach (DataGridViewRow registros in DGDocumento.Rows)
                    {
                        // Only rows painted YellowGreen are written back; the grid's color is how
                        // edited lines are marked. Each line is found in _DET by internal number
                        // plus CODIGO and REFERENCIA.
                        if (DGDocumento.Rows[registros.Index].DefaultCellStyle.BackColor == Color.YellowGreen)
                        {
                            string asql2 = "";
                            // The reply from each detail update is not checked. An empty cell
                            // Value makes ToString throw here, so every listed column needs a
                            // value on marked rows.
                            asql2 = dbConnect.Update("Update " + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString()
                                + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString() + "_DET set "
                                + "  BE = '" + EscaparSql(DGDocumento.Rows[registros.Index].Cells["CLBodegaEntrada"].Value.ToString()) + "', "
                                + "	CLASE_CON = '" + EscaparSql(DGDocumento.Rows[registros.Index].Cells["CLclaseContable"].Value.ToString()) + "', "
                                + " TIPO_CLASE = '" + EscaparSql(DGDocumento.Rows[registros.Index].Cells["ClTipoClase"].Value.ToString()) + "' , "
                                + " PC_PROMEDIO = '" + EscaparSql(DGDocumento.Rows[registros.Index].Cells["CLPrecioCostoAVG"].Value.ToString()) + "' , "
                                + " TOTAL_PC = '" + EscaparSql(DGDocumento.Rows[registros.Index].Cells["CLTotalCostoAVG"].Value.ToString()) + "' , "
                                + " ULTIMO_PC = '" + EscaparSql(DGDocumento.Rows[registros.Index].Cells["CLPrecioCostoLAST"].Value.ToString()) + "' , "
                                + " TOTAL_UPC = '" + EscaparSql(DGDocumento.Rows[registros.Index].Cells["CLSUMCostoLAST"].Value.ToString()) + "' "
                                + "  where CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "' and CODIGO = '" + EscaparSql(DGDocumento.Rows[registros.Index].Cells["CLReferencia"].Value.ToString())
                                + "'  and REFERENCIA = '" + EscaparSql(DGDocumento.Rows[registros.Index].Cells["CLRef_Producto"].Value.ToString()) + "'");
                        }
                    }
                }

                // The same text goes to a dialog and to the pasado callback.
                MessageBox.Show("Modificado" + " " + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.FORMULARIO].ToString() + " Numero " + txNumSis.Text);
                pasado.Invoke("Modificado" + " " + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.FORMULARIO].ToString() + " Numero " + txNumSis.Text, false, "", "", "");
                // Clearing bm1 and bn1 and resetting the button captions returns the form to view
                // mode. bn1 must be false for imprsion to print.
                desabilitar_n_usuario();
                bm1 = false;
                bn1 = false;
                BtNuevo.Text = "Nuevo (F4)";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;

            }
            else { MessageBox.Show(asql); }
        }

        /// <summary>
        /// Returns true only when every required header field has a value. Missing fields are
        /// painted magenta and a message is posted through pasado. The result depends only on the
        /// closing checks; the earlier blocks only paint controls and post the message.
        /// </summary>
        private bool VerificarCuerpoDoc()
        {
            // Starts false, so any path that misses the final checks reports the document as
            // incomplete.
            bool vbool = false;
            if (txNITCC.Text == "") { txNITCC.BackColor = Color.Magenta; vbool = false; pasado.Invoke("Es obligatorio los campos realtados", false, "", "", ""); }
            if (txNombre.Text == "") { txNombre.BackColor = Color.Magenta; vbool = false; pasado.Invoke("Es obligatorio los campos realtados", false, "", "", ""); }
            if (txNuRef.Text == "") { txNuRef.BackColor = Color.Magenta; vbool = false; pasado.Invoke("Es obligatorio los campos realtados", false, "", "", ""); }
            // The price list counts as missing when it is empty or "No Definido", here and in the
            // final check below.
            if (CbListasprecio.Text == "No Definido" || CbListasprecio.Text == "") { vtxListas.BackColor = Color.Magenta; vbool = false; pasado.Invoke("Es obligatorio los campos realtados", false, "", "", ""); }
            if (CbConseSis.Text == "") { laConsSis.BackColor = Color.Magenta; vbool = false; pasado.Invoke("Es obligatorio los campos realtados", false, "", "", ""); }
            // The cost centre counts as missing only when it reads "No Definido"; an empty
            // cost-centre text is not flagged.
            if (CBcc.Text == "No Definido") { vtxCC.BackColor = Color.Magenta; vbool = false; pasado.Invoke("Es obligatorio los campos realtados", false, "", "", ""); }
            if (txNumSis.Text == "") { txNumSis.BackColor = Color.Magenta; vbool = false; pasado.Invoke("Es obligatorio los campos realtados", false, "", "", ""); }
            if (txNumInterno.Text == "") { txNumInterno.BackColor = Color.Magenta; vbool = false; pasado.Invoke("Es obligatorio los campos realtados", false, "", "", ""); }

            // Form of payment and means of payment are required only on "FACTURA DE VENTA"
            // documents whose REQ_FP_MP setting is "SI".
            if (InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.FORMULARIO].ToString() == "FACTURA DE VENTA")
            {
                if (InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REQ_FP_MP].ToString() == "SI")
                {
                    if (CBFormapago.Text == "No Definido" || CBFormapago.Text == "") { txFormaPago.BackColor = Color.Magenta; vbool = false; pasado.Invoke("Es obligatorio los campos realtados", false, "", "", ""); }
                    if (CBMedioPago.Text == "No Definido" || CBMedioPago.Text == "") { txMedioPago.BackColor = Color.Magenta; vbool = false; pasado.Invoke("Es obligatorio los campos realtados", false, "", "", ""); }
                    // These resets run right after the checks above, so their color reflects only
                    // whether the text is "No Definido".
                    if (CBFormapago.Text != "No Definido") { txFormaPago.BackColor = SystemColors.Control; }
                    if (CBMedioPago.Text != "No Definido") { txMedioPago.BackColor = SystemColors.Control; }
                }
            }

            // Restores the normal color of fields that now have a value, clearing magenta left by
            // an earlier failed check.
            if (txNITCC.Text != "") { txNITCC.BackColor = SystemColors.Control; }
            if (txNombre.Text != "") { txNombre.BackColor = SystemColors.Control; }
            if (txNuRef.Text != "") { txNuRef.BackColor = SystemColors.Control; }
            if (CbListasprecio.Text != "" && CbListasprecio.Text != "No Definido") { vtxListas.BackColor = SystemColors.Control; }
            if (CBcc.Text != "No Definido") { vtxCC.BackColor = SystemColors.Control; }
            if (CbConseSis.Text != "") { laConsSis.BackColor = SystemColors.Control; }
            if (txNumSis.Text != "") { txNumSis.BackColor = SystemColors.Control; }
            if (txNumInterno.Text != "") { txNumInterno.BackColor = SystemColors.Control; }


            // Final decision. It uses the non-short-circuit & operator, which gives the same
            // result as && here because every operand is a plain comparison. On success, an empty
            // message clears the earlier warning.
            if (InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.FORMULARIO].ToString() == "FACTURA DE VENTA")
            {
                if (InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REQ_FP_MP].ToString() == "SI")
                {
                    if (CBMedioPago.Text != "No Definido"
                    & CBFormapago.Text != "No Definido"
                        & CBcc.Text != "No Definido"
                        & txNITCC.Text != ""
                        & txNombre.Text != ""
                        & txNuRef.Text != ""
                        & CbListasprecio.Text != ""
                        & CbListasprecio.Text != "No Definido"
                        & CbConseSis.Text != ""
                        & txNumSis.Text != ""
                        & txNumInterno.Text != "")
                    { vbool = true; pasado.Invoke("", false, "", "", ""); }
                }
                else
                {
                    if (CBcc.Text != "No Definido"
                        & txNITCC.Text != ""
                        & txNombre.Text != ""
                        & txNuRef.Text != ""
                        & CbListasprecio.Text != ""
                        & CbListasprecio.Text != "No Definido"
                        & CbConseSis.Text != ""
                        & txNumSis.Text != ""
                        & txNumInterno.Text != "")
                    { vbool = true; pasado.Invoke("", false, "", "", ""); }
                }
            }
            else
            {
                // Forms other than "FACTURA DE VENTA" need only the common fields.
                if (
                        CBcc.Text != "No Definido"
                        & txNITCC.Text != ""
                        & txNombre.Text != ""
                        & txNuRef.Text != ""
                        & CbListasprecio.Text != ""
                        & CbListasprecio.Text != "No Definido"
                        & CbConseSis.Text != ""
                        & txNumSis.Text != ""
                        & txNumInterno.Text != "")
                { vbool = true; pasado.Invoke("", false, "", "", ""); }
            }

            return vbool;
        }

        /// <summary>
        /// Print button handler; all the work is done in imprsion.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            imprsion();
        }

        /// <summary>
        /// Prints the current document or opens its stored PDF. Nothing happens unless a reference
        /// is present and bn1 is false. The latest matching header row decides the path: WebService
        /// documents accepted by the DIAN open their PDF, paper ones go to the report printer, and
        /// documents that are not WebService always print the report.
        /// </summary>
        private void imprsion()
        {
            if (txNuRef.Text.Trim() != "")
            {
                if (bn1 == false)
                {
                    string atf = "";
                    string atabla = "";
                    string aciid = "";
                    string ao = "";
                    string sn = "";
                    string unificar = "";
                    // ACEPTACION DIAN takes AUT_COMENTARIOS, or 'IMPRESA EN PAPEL' when it is
                    // empty or null. The row must match reference, system number (prefix-number)
                    // and internal number, and the newest FC wins.
                    string sql = "SELECT if(AUT_COMENTARIOS = '' or AUT_COMENTARIOS is null, 'IMPRESA EN PAPEL',AUT_COMENTARIOS) as 'ACEPTACION DIAN',FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,FCONTABLE,FAC_PROVEE,e_s_p,	e_s_p_obs,manifiesto,obs_mani "
                                + "FROM " + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.REFERENCIA].ToString() + "_" + InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.NOMBRE].ToString()
                                + " WHERE NUMERO_DE_REF = '" + EscaparSql(txNuRef.Text) + "' and  NUMERO_SISTEMAS = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "' "
                                + "AND CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "' "
                                + "ORDER BY FC DESC limit 1 ";
                    DataTable aConsulta = new DataTable();
                    aConsulta = dbConnect.Select(sql);
                    // Only an exact single match fills the fields. Otherwise they stay empty: the
                    // acceptance checks below fail, and the report call gets empty form, table and
                    // internal number.
                    if (aConsulta.Rows.Count == 1)
                    {
                        for (int i = 0; i < aConsulta.Rows.Count; i++)
                        {
                            atf = (string)aConsulta.Rows[i]["DOC_FORMULARIO"];
                            atabla = (string)aConsulta.Rows[i]["TABLA"];
                            aciid = (string)aConsulta.Rows[i]["CONSECUTIVO_INTERNO"];
                            ao = (string)aConsulta.Rows[i]["ACEPTACION DIAN"];
                            sn = (string)aConsulta.Rows[i]["NUMERO_SISTEMAS"];
                        }
                    }

                    // File name is the system number with '°', '.' and '-' removed, so "FV-0.15"
                    // becomes "FV015.pdf" in the downloads folder.
                    string rutaPdf = datosgenerales.dirDescargas + "\\" + sn.Replace("°", "").Replace(".", "").Replace("-", "") + ".pdf";

                    // ENVIO_TABLET must equal "WebService" exactly; any other value prints the
                    // report.
                    if (InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.ENVIO_TABLET].ToString() == "WebService")
                    {
                        if (ao == "ACEPTADA POR LA DIAN")
                        {
                            // Takes the newest FAC_ARCHIVOS row for this document. Its ID comes
                            // back as text with an "_ID" suffix (42 becomes "42_ID").
                            string sqlQ = " select concat(T0.ID,'_ID') as 'ID' "
                                          + "from FAC_ARCHIVOS T0 "

                                          + " where "
                                          + " T0.CONSECUTIVO_INTERNO = '" + EscaparSql(aciid)
                                          + "' and T0.DOC_FORMULARIO =  '" + EscaparSql(atf) + "'"
                                          + " and T0.NUMERO_SISTEMAS = '" + EscaparSql(sn) + "'"
                                          + " ORDER BY T0.FC DESC LIMIT 1 ";
                            DataTable aConsultaPDF = new DataTable();
                            aConsultaPDF = dbConnect.Select(sqlQ);
                            string aConsultaPDFconId = "";

                            for (int i = 0; i < aConsultaPDF.Rows.Count; i++)
                            {
                                aConsultaPDFconId = (string)aConsultaPDF.Rows[i]["ID"];
                            }
                            // Removing the suffix and parsing the rest keeps the next query going
                            // only when a numeric ID was found; with no row the text is empty and
                            // the PDF step is skipped.
                            string idQ = aConsultaPDFconId.Replace("_ID", "");
                            int idQT = 0;
                            bool re = int.TryParse(idQ, out idQT);
                            if (re)
                            {
                                // The parsed ID is only numeric text, so it is placed in the query
                                // without quotes.
                                string sqlQP = " select T0.ClPDF  from FAC_ARCHIVOS T0  where  T0.ID = " + aConsultaPDFconId.Replace("_ID", "")
                                + "  LIMIT 1 ";
                                DataTable aConsultaPDFP = new DataTable();
                                aConsultaPDFP = dbConnect.Select(sqlQP);
                                string aConsultaPDFPbase = "";

                                for (int i = 0; i < aConsultaPDFP.Rows.Count; i++)
                                {
                                    aConsultaPDFPbase = (string)aConsultaPDFP.Rows[i]["ClPDF"];
                                }

                                // ClPDF holds the PDF as Base64 text; Convert.FromBase64String
                                // throws FormatException if it is not valid Base64.
                                byte[] bytePDFEldarel = Convert.FromBase64String(aConsultaPDFPbase);

                                // Existing files are not overwritten. The counter tries
                                // "FV015(1).pdf", "FV015(2).pdf" and so on until a name is free.
                                if (System.IO.File.Exists(rutaPdf))
                                {
                                    int fhu = 0;
                                    do
                                    {
                                        fhu++;
                                        rutaPdf = datosgenerales.dirDescargas + "\\" + sn.Replace("°", "").Replace(".", "").Replace("-", "") + "(" + fhu.ToString() + ")" + ".pdf";
                                    }
                                    while (System.IO.File.Exists(rutaPdf));
                                }
                                //si no existe la ruta
                                if (!System.IO.File.Exists(rutaPdf))
                                {
                                    //escrir bites en archivo
                                    FileStream fs = new FileStream(rutaPdf, FileMode.CreateNew);
                                    // FileMode.CreateNew on the line above throws if the file
                                    // already exists, which the loop rules out. Closing the writer
                                    // also closes the FileStream.
                                    BinaryWriter binaryWriter = new BinaryWriter(fs);
                                    binaryWriter.Write(bytePDFEldarel, 0, bytePDFEldarel.Length);
                                    binaryWriter.Close();

                                    // The file name itself is started rather than a program, so
                                    // the system opens the PDF with the application registered for
                                    // .pdf files.
                                    Process pp = new Process();
                                    pp.StartInfo.FileName = rutaPdf;
                                    pp.Start();
                                    pp.Close();
                                }
                            }
                        }
                        else if (ao == "IMPRESA EN PAPEL")
                        {
                            // GetDefaultPrinter fills dp and takes size by reference. Its return
                            // value and the trimmed text in dp are both passed to the report
                            // printer together with form, table and internal number.
                            StringBuilder dp = new StringBuilder(5000);
                            int size = dp.Capacity;
                            ImprimirReportPersonali(GetDefaultPrinter(dp, ref size), dp.ToString().Trim(), atf, atabla, aciid);
                        }
                        else
                        {
                            MessageBox.Show("No se Puede imprimir, No cumple los requisitos de la Dian");
                        }
                    }
                    else
                    {
                        // Path for documents that do not use the web service; the report is
                        // printed with the same default-printer lookup.
                        StringBuilder dp = new StringBuilder(256);
                        int size = dp.Capacity;
                        ImprimirReportPersonali(GetDefaultPrinter(dp, ref size), dp.ToString().Trim(), atf, atabla, aciid);
                    }
                }
            }
        }

        /// <summary>
        /// Builds Valor_tercero and Tipo_tercero from InfotablaTerceros, with each value followed
        /// by a newline. Row 0 feeds Valor_tercero and row 1 feeds Tipo_tercero, one column at a
        /// time. The two strings are not reset here, so a repeated call appends to what is already
        /// there.
        /// </summary>
        private void unificar_DOC()
        {
            // Length divided by Rank counts columns only when the array has two rows: a [2,5]
            // array gives 10 / 2 = 5.
            int totalEl = InfotablaTerceros.Length / InfotablaTerceros.Rank;

            TB_Doc_Tercero.Clear();
            if (totalEl != 0)
            {
                for (int i = 0; i < totalEl; i++)
                {
                    // Each column i adds one line to each string: InfotablaTerceros[0,i] and
                    // InfotablaTerceros[1,i].
                    Valor_tercero = Valor_tercero + InfotablaTerceros[0, i] + Environment.NewLine;
                    Tipo_tercero = Tipo_tercero + InfotablaTerceros[1, i] + Environment.NewLine;
                }
            }
        }

        /// <summary>
        /// Reloads the linked-documents grid.
        /// </summary>
        private void BTletras_Click(object sender, EventArgs e)
        {
            cargarTablalVincular();
        }

        /// <summary>
        /// Fills ValorenLetras from txTotal and the currency text. Commas are removed from the
        /// total before conversion, so "1,250,000" is passed as "1250000".
        /// </summary>
        private void coletras()
        {
            NumLetra conversor = new NumLetra();
            string valorTotal = txTotal.Text;
            valorTotal = valorTotal.Replace(",", "");
            string[] partesMoneda = txMoneda.Text.Split(' ');
            // txMoneda needs at least three space-separated words, or indexing throws. Text "A B
            // C" gives Convertir(total, true, "C") followed by " (A B)".
            ValorenLetras = conversor.Convertir(valorTotal, true, partesMoneda[2]) + " (" + partesMoneda[0] + " " + partesMoneda[1] + ")";
        }

        /// <summary>
        /// Reloads the system consecutives through cargarConsistemas.
        /// </summary>
        private void BtactConSis_Click(object sender, EventArgs e)
        {
            cargarConsistemas();
        }

        /// <summary>
        /// Reloads the document history through cargarHistorial.
        /// </summary>
        private void BtActHist_Click(object sender, EventArgs e)
        {

            cargarHistorial();

        }
    }

}
