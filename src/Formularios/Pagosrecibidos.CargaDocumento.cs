/*
 * Loads a saved payment document into this form, lists the documents linked to it, voids it, and
 * edits the authorization text of a history row. Every query is built as a string and run through
 * dbConnect.Select or dbConnect.Update, and the results are bound to grids through BindingSource
 * objects. Several methods share InfotablaDoc row 0 (form name at [0,0], table name parts at [0,2]
 * and [0,1]) and the txNumInterno, CbConseSis and txNumSis controls to identify the current
 * document. Voiding runs in a fixed order: cargarTablalVincular refreshes the link grid, the user
 * confirms, then anularDoc updates the header and calls anularDet for the detail rows. The history
 * grid's click and key handlers store the selected row in fields that button2_Click then reads.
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
    public partial class Pagosrecibidos : Form
    {
        /// <summary>
        /// Reads one header row from Tabla_bus by CONSECUTIVO_INTERNO and copies it into the header
        /// controls. It only does this when the row's DOC_FORMULARIO is one of TSCtipoDocumento's
        /// items. If no row is found, the form is reset with no message. If the form is not in the
        /// list, the form is reset and a denial message is shown. The direct string casts below
        /// need every column to hold a non-null string (DateTime for FCONTABLE); a DBNull value
        /// makes the cast throw InvalidCastException.
        /// </summary>
        private void llamar_terceroenFormulario(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {
            DataTable tablatemporalllamarPlantilla = new DataTable();
            // Only the consecutive value is escaped; Tabla_bus goes in as the table name, so
            // callers must pass an existing table. "limit 1" means only the first matching row is
            // used.
            string busqueda = "SELECT * FROM  " + Tabla_bus + "  where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(ConsecuitvoInterni_Bus) + "'   limit 1 ";
            tablatemporalllamarPlantilla = dbConnect.Select(busqueda);

            // The || short-circuits, so Rows[0] is read only when at least one row came back.
            if (tablatemporalllamarPlantilla.Rows.Count == 0 || TSCtipoDocumento.Items.Contains(tablatemporalllamarPlantilla.Rows[0]["DOC_FORMULARIO"]))
            {

                if (tablatemporalllamarPlantilla.Rows.Count != 0)
                {
                    /***  Titulo del Formulario **/
                    this.LBtext.Text = textForm = this.Text = TSCtipoDocumento.Text = (string)tablatemporalllamarPlantilla.Rows[0]["DOC_FORMULARIO"];

                    /*** CODIGO PARA CAMBIAR DE VENTANA DE DOCUMENTO CON TODOS LOS DATOS ***/
                    string Enc_Tercero = "";
                    string Cup_Tercero = "";
                    /*
                     *  Variables que llaman los datos de las propiedades de formularios o de terceros
                     */
                    Enc_Tercero = (string)tablatemporalllamarPlantilla.Rows[0]["ENC_TERCERO"];
                    Cup_Tercero = (string)tablatemporalllamarPlantilla.Rows[0]["CUP_TERCERO"];

                    // ENC_Tercero and CUP_Tercero hold lists separated by line breaks; they are
                    // split line by line below.
                    ENC_Tercero.Text = CUP_Tercero.Text = "";

                    ENC_Tercero.Text = Enc_Tercero;
                    CUP_Tercero.Text = Cup_Tercero;
                    //Validando si viene una tabla de terceros vacia
                    int cellCount = InfotablaTerceros.Length / InfotablaTerceros.Rank;

                    int count_EN_TER = ENC_Tercero.Lines.Count();
                    if (cellCount == (count_EN_TER - 1))
                    {
                        for (int n = 0; n < (count_EN_TER - 1); n++)
                        {
                            // Row 1 of InfotablaTerceros receives the ENC lines; the loop below
                            // puts the CUP lines in row 0.
                            InfotablaTerceros[1, n] = ENC_Tercero.Lines[n].ToString();
                        }
                    }

                    int count_CP_TER = CUP_Tercero.Lines.Count();
                    if (cellCount == (count_CP_TER - 1))
                    {
                        for (int n = 0; n < (count_CP_TER - 1); n++)
                        {
                            InfotablaTerceros[0, n] = CUP_Tercero.Lines[n].ToString();
                        }
                    }


                    // The prefix items are reloaded first. The check is made against the combo's
                    // current text, not its item list; when that text lacks the saved prefix, the
                    // prefix is added as an item so the value assigned further down has an entry.
                    cargarConsecutivoSistemas();
                    string CBprefijo_cap = (string)tablatemporalllamarPlantilla.Rows[0]["PREFIJO"];
                    if (CbConseSis.Text.Contains(CBprefijo_cap) == false)
                    {
                        CbConseSis.Items.Add(CBprefijo_cap);
                    }

                    // Same pattern for the cost center: reload the list, add the saved value if
                    // the current text lacks it, then select it.
                    cargarCentrosdecosto();
                    string CBcc_cap = (string)tablatemporalllamarPlantilla.Rows[0]["CC"];
                    if (CBcc.Text.Contains(CBcc_cap) == false)
                    {
                        CBcc.Items.Add(CBcc_cap);
                    }
                    CBcc.Text = (string)tablatemporalllamarPlantilla.Rows[0]["CC"];

                    // NUMERO_SISTEMAS stores the prefix and the number joined by a dash.
                    string TxCS_mas_TxNS = (string)tablatemporalllamarPlantilla.Rows[0]["NUMERO_SISTEMAS"];


                    /***  LLENAR TEXBOX *** */
                    txEstadoDocu.Text = (string)tablatemporalllamarPlantilla.Rows[0]["ESTADO"];
                    txNumInterno.Text = (string)tablatemporalllamarPlantilla.Rows[0]["CONSECUTIVO_INTERNO"];
                    CbConseSis.Text = (string)tablatemporalllamarPlantilla.Rows[0]["PREFIJO"];
                    txNITCC.Text = (string)tablatemporalllamarPlantilla.Rows[0]["NITCC"];
                    // Stripping "prefix-" leaves only the number. For example, prefix "RC" and
                    // "RC-105" give "105". Replace removes every occurrence, not only the leading
                    // one.
                    txNumSis.Text = TxCS_mas_TxNS.Replace(CBprefijo_cap + "-", "");
                    txNombre.Text = (string)tablatemporalllamarPlantilla.Rows[0]["NOMBRE"];
                    txPerContac.Text = (string)tablatemporalllamarPlantilla.Rows[0]["PERSONA_DE_CONTACTO"];
                    txNuRef.Text = (string)tablatemporalllamarPlantilla.Rows[0]["NUMERO_DE_REF"];
                    txMoneda.Text = (string)tablatemporalllamarPlantilla.Rows[0]["MONEDA"];
                    txEstadoProceso.Text = (string)tablatemporalllamarPlantilla.Rows[0]["ESTADO_DEL_DOCUMENTO"];
                    // FCONTABLE must come back as a DateTime; the amount columns below are read as
                    // strings.
                    DtFeCont.Value = (DateTime)tablatemporalllamarPlantilla.Rows[0]["FCONTABLE"];
                    txAut.Text = (string)tablatemporalllamarPlantilla.Rows[0]["AUTORIZACION"];
                    txComenAut.Text = (string)tablatemporalllamarPlantilla.Rows[0]["AUT_COMENTARIOS"];
                    txUsuario.Text = (string)tablatemporalllamarPlantilla.Rows[0]["USUARIO_SISTEMA"];
                    txComentarios.Text = (string)tablatemporalllamarPlantilla.Rows[0]["COMENTARIOS"];
                    txSubtotal.Text = (string)tablatemporalllamarPlantilla.Rows[0]["TOTAL_DOCUMENTOS"];
                    txDesc.Text = (string)tablatemporalllamarPlantilla.Rows[0]["DESCUENTO_VALOR"];
                    txPagosAnteriores.Text = (string)tablatemporalllamarPlantilla.Rows[0]["PAGOS_ANTERIORES"];
                    txRecon.Text = (string)tablatemporalllamarPlantilla.Rows[0]["RECONCILIACIONES"];
                    txSaldo.Text = (string)tablatemporalllamarPlantilla.Rows[0]["SALDO_PENDIENTE"];
                    txTotal.Text = (string)tablatemporalllamarPlantilla.Rows[0]["TOTAL"];

                }
                else
                {
                    // No stored row was found: the form is reset without telling the user.
                    eventoCancelar();
                }
            }
            else
            {
                eventoCancelar();
                MessageBox.Show("No Esta permitido ver este Documento");
            }
        }

        /// <summary>
        /// Loads the detail lines of the document from the "_DET" table into DGDocumento and keeps
        /// the result in TB_Art_arrastre. For each row it adds a new item to BSdocumento and fills
        /// cells of the row holding the current cell, by column name. The loop therefore relies on
        /// AddNew making the new row the current one. If there are no detail rows, it only shows a
        /// message.
        /// </summary>
        private void cargarInfoDetalleselectHistorial(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {
            string busqueda = " select OP_NUMEROINTERNO,CONSECUTIVO_INTERNO,OP_NUMEROSISTEMA,NUMERO_SISTEMAS,OP_TIPODOCUMENTO,OP_NOMBRETABLA,OP_VALORDOC,OP_MONEDA,OP_PAGOSANTERIORES,OP_RECONCILIACIONES,OP_VALORABONO,OP_METODOPAGO,OP_TIPOPAGO,OP_BANCOS,OP_ABONOTOTAL,OP_SALDOFACTURA,OP_VALORESTADOCARTERA,OP_SOCIONEGOCIO,OP_NOMBRETER  from "
                                + Tabla_bus + "_DET where CONSECUTIVO_INTERNO =  '"
                                + MySqlHelper.EscapeString(ConsecuitvoInterni_Bus) + "' ";

            TB_Art_arrastre = dbConnect.Select(busqueda);

            if (TB_Art_arrastre.Rows.Count != 0)
            {
                // Switches to the first tab so the document grid is the visible one while it is
                // filled.
                tabControl1.SelectedIndex = 0;

                foreach (DataRow row in TB_Art_arrastre.Rows)
                {
                    BSdocumento.AddNew();
                    // Each loaded line is marked as selected in the CLseleccion check column.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLseleccion"].Value = true;

                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroInterno"].Value = row["OP_NUMEROINTERNO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroSistema"].Value = row["OP_NUMEROSISTEMA"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTipoDocumento"].Value = row["OP_TIPODOCUMENTO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTabla"].Value = row["OP_NOMBRETABLA"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLImporte"].Value = row["OP_VALORDOC"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClMoneda"].Value = row["OP_MONEDA"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPagosAnteriores"].Value = row["OP_PAGOSANTERIORES"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReconciliaciones"].Value = row["OP_RECONCILIACIONES"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = row["OP_VALORABONO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value = row["OP_METODOPAGO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = row["OP_TIPOPAGO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = row["OP_BANCOS"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLAbonoTotal"].Value = row["OP_ABONOTOTAL"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClSaldoFactura"].Value = row["OP_SALDOFACTURA"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorEstadoCartera"].Value = row["OP_VALORESTADOCARTERA"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSocioNegocio"].Value = row["OP_SOCIONEGOCIO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombreter"].Value = row["OP_NOMBRETER"].ToString();

                    // The same BSdocumento and navigator binding is assigned again on every pass
                    // of the loop.
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;

                }

            }
            else MessageBox.Show("Seleccione un item en la tabla");
        }

        /// <summary>
        /// Fills dataGVinculado with the documents linked to the current one. This runs only when
        /// textForm is one of the three advance form names; for any other form the grid keeps
        /// whatever it showed before. With an empty reference number, an empty table is bound
        /// instead. Otherwise one UNION ALL query is built from three lookups: MK tables that name
        /// this document in their aCOPIA_ columns, MK tables that name it in their COPIA_ columns,
        /// and PE/PR payment tables whose detail lines point to it.
        /// </summary>
        private void cargarTablalVincular()
        {
            if (textForm == "ANTICIPOS PROVEEDORES" || textForm == "ANTICIPOS CLIENTES" || textForm == "ANTICIPOS NOMINA")
            {
                if (txNuRef.Text != "")
                {
                    // The table name is the two InfotablaDoc parts joined with an underscore;
                    // parts "A" and "B" give "A_B".
                    string NombreTablaTirara = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                    string FormularioTirara = InfotablaDoc[0, 0];

                    // Composite key table/internal number/form, for example "A_B/17/F". It is
                    // matched against the aCOPIA_TOTAL and COPIA_TOTAL columns.
                    string NombreTablaValCOPIA = NombreTablaTirara + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

                    string listPrisma = "";

                    // Each form with reference MK maps to a table named "MK_" plus its NOMBRE.
                    string busqueda = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";

                    DataTable dtt1 = new DataTable();
                    dtt1 = dbConnect.Select(busqueda);
                    string FormMK = "";
                    string TablaMK = "";
                    // Each MK table adds one SELECT ending in ';', labelled "-> Vinculado.". LIKE
                    // '%…%' matches the value anywhere in the column. Only rows whose ESTADO is
                    // empty are counted.
                    for (int row = 0; row < dtt1.Rows.Count; row++)
                    {
                        FormMK = (string)dtt1.Rows[row]["NombreTabla"];
                        TablaMK = (string)dtt1.Rows[row]["FORMULARIO"];

                        /**   Copiado y Vinculado con los MakeTy docuemntos  */
                        listPrisma = listPrisma + " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', " +
                              "'-> Vinculado.'   as 'Tipo Vinculacion'" +
                              " FROM " + FormMK + "  WHERE " +
                              "aCOPIA_FORMULARIO LIKE '%" + MySqlHelper.EscapeString(FormularioTirara) + "%' " +
                              " AND aCOPIA_NUM_INT like '%" + MySqlHelper.EscapeString(txNumInterno.Text) + "%' " +
                              " AND aCOPIA_TABLA  LIKE '%" + MySqlHelper.EscapeString(NombreTablaTirara) + "%'" +
                              " AND " +
                              "  ESTADO = '' AND aCOPIA_TOTAL like '%" + MySqlHelper.EscapeString(NombreTablaValCOPIA) + "%' ;";
                    }

                    // The same MK list is read again. This second pass matches the COPIA_ columns
                    // and labels the rows "<- Copiado a.".
                    string busqueda_docOrignal = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";

                    DataTable dtt1_docOrignal = new DataTable();
                    dtt1_docOrignal = dbConnect.Select(busqueda_docOrignal);
                    string FormMK_docOrignal = "";
                    string TablaMK_docOrignal = "";
                    for (int row = 0; row < dtt1_docOrignal.Rows.Count; row++)
                    {
                        FormMK_docOrignal = (string)dtt1_docOrignal.Rows[row]["NombreTabla"];
                        TablaMK_docOrignal = (string)dtt1_docOrignal.Rows[row]["FORMULARIO"];


                        listPrisma = listPrisma + " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', " +
                                                     "'<- Copiado a.'   as 'Tipo Vinculacion'" +
                                                     " FROM " + FormMK_docOrignal + "  WHERE " +
                                                     "COPIA_FORMULARIO LIKE '%" + MySqlHelper.EscapeString(FormularioTirara) + "%' " +
                                                     " AND COPIA_NUM_INT like '%" + MySqlHelper.EscapeString(txNumInterno.Text) + "%' " +
                                                     " AND COPIA_TABLA  LIKE '%" + MySqlHelper.EscapeString(NombreTablaTirara) + "%'" +
                                                     " AND " +
                                                    " ESTADO = '' AND COPIA_TOTAL like '%" + MySqlHelper.EscapeString(NombreTablaValCOPIA) + "%' ;";
                    }

                    /***   Copiado y Vinculado con los Recibos de caja o Pagos *  **/

                    string busqueda_NC_ND = " Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA REGEXP 'PE|PR' ";

                    // REGEXP 'PE|PR' matches any REFERENCIA containing PE or PR. Each such table
                    // is joined to its "_DET" table. DISTINCT collapses several detail lines that
                    // point to the same header into one row.
                    DataTable dtt2 = new DataTable();
                    dtt2 = dbConnect.Select(busqueda_NC_ND);
                    string Form_NC_ND = "";
                    string Tabl_NC_ND = "";
                    for (int row = 0; row < dtt2.Rows.Count; row++)
                    {
                        Form_NC_ND = (string)dtt2.Rows[row]["NombreTabla"];
                        Tabl_NC_ND = (string)dtt2.Rows[row]["FORMULARIO"];

                        // This match uses exact equality on the detail's document type, internal
                        // number, full system number (prefix-number) and table name, not LIKE.
                        listPrisma = listPrisma + " SELECT distinct T0.CONSECUTIVO_INTERNO as 'Num Int',T0.NUMERO_SISTEMAS,T0.DOC_FORMULARIO as 'TD',CONCAT(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE) AS 'TABLA', " +
                                                     "'<-> CAJA.'  as 'Tipo Vinculacion'" +
                                                     " FROM " + Form_NC_ND +
                                                     " T0 INNER JOIN " + Form_NC_ND + "_DET T1 " +
                                                     " ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                                                     "  WHERE T0.ESTADO = '' AND OP_TIPODOCUMENTO = '" + MySqlHelper.EscapeString(FormularioTirara) + "'" +
                                                     " AND T1.OP_NUMEROINTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' AND OP_NUMEROSISTEMA = '" + MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text) + "' AND OP_NOMBRETABLA = '" + MySqlHelper.EscapeString(NombreTablaTirara) + "' ;";
                    }


                    // Every fragment ends in ';'. The last one is trimmed and the rest become
                    // UNION ALL, so "S1;S2;S3;" becomes "S1 UNION ALL S2 UNION ALL S3". This works
                    // because every fragment returns the same five columns.
                    listPrisma = listPrisma.TrimEnd(';');
                    listPrisma = listPrisma.Replace(";", " UNION ALL ");

                    DataTable tablabus = new DataTable();
                    tablabus = dbConnect.Select(listPrisma);

                    // The "Num Int", "TD", "TABLA" and "Tipo Vinculacion" aliases become the grid
                    // column names that dataGVinculado_CellDoubleClick reads.
                    BStabVin.DataSource = tablabus;
                    dataGVinculado.DataSource = BStabVin;
                    binNaVinculados.BindingSource = BStabVin;
                }
                else
                {
                    // Without a reference number, an empty table is bound, so no links are shown
                    // and voiding is not blocked.
                    DataTable tablabus = new DataTable();
                    BStabVin.DataSource = tablabus;
                    dataGVinculado.DataSource = BStabVin;
                    binNaVinculados.BindingSource = BStabVin;
                }
            }
        }

        /// <summary>
        /// Refreshes the link grid first so the check below sees current data. After the user
        /// confirms, the document is voided only when dataGVinculado has no rows.
        /// </summary>
        private void BtAnularDoc_Click(object sender, EventArgs e)
        {
            cargarTablalVincular();
            if (MessageBox.Show("Quiere Anular este Documento ? " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".", "Anulacion Documento", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (dataGVinculado.RowCount == 0)
                {
                    anularDoc();
                }
                else
                {
                    MessageBox.Show("Lo sentimos mientrans halla documentos vinculados no se puede anular.");
                }
            }
        }

        /// <summary>
        /// Marks the header row ANULADA and records the user and the time in AUT_COMENTARIOS. The
        /// row is matched on form name, internal number and full system number. Success is a
        /// returned "1", meaning one row updated; any other result is shown as the message. On
        /// success the detail rows are voided and the history is reloaded.
        /// </summary>
        private void anularDoc()
        {
            DateTime datetime = DateTime.Now;
            string actualizarTabla = "";
            string NombreCarta = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string NombreTabla = NombreCarta + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];
            // The "\t" characters in the SQL only act as whitespace.
            string query = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set "
                    + " ESTADO = 'ANULADA', "
                       + " AUT_COMENTARIOS\t = ' Documento Anulado por  " + MySqlHelper.EscapeString(datosgenerales.usuario + " hora: " + datetime.ToString()) + "'    where DOC_FORMULARIO\t= '" + MySqlHelper.EscapeString(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            actualizarTabla = dbConnect.Update(query);
            if (actualizarTabla == "1")
            {
                anularDet();
                cargarHistorial();
            }
            else MessageBox.Show(actualizarTabla);

        }

        /// <summary>
        /// Marks every detail row of the document ANULADA, matched on internal number and full
        /// system number. It counts as successful only when the returned count equals
        /// DGDocumento.RowCount; for example, 3 updated rows against a 3-row grid gives "3". After
        /// that it reloads the history, confirms to the user and calls saldosTesoreriaDoc.
        /// </summary>
        private void anularDet()
        {
            string actualizarTabla = "";
            string NombreCarta = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string NombreTabla = NombreCarta + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

            string query = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set " +
                            "  ESTADO = 'ANULADA' " +
                            "   where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";

            actualizarTabla = dbConnect.Update(query);
            if (actualizarTabla == Convert.ToString(DGDocumento.RowCount))
            {
                cargarHistorial();
                MessageBox.Show("Anulado " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".");
                saldosTesoreriaDoc();
            }
            else MessageBox.Show(actualizarTabla);

        }

        /// <summary>
        /// After each sort, every history row whose ESTADO is "ANULADA" is painted magenta. Rows
        /// with a null ESTADO are skipped before ToString is called.
        /// </summary>
        private void dataGHisto_Sorted(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.dataGHisto.Rows)
            {
                if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        dataGHisto.Rows[row.Index].DefaultCellStyle.BackColor = Color.Magenta;
                    }
            }
        }

        /// <summary>
        /// Opens the linked document that was double-clicked. Rows labelled "&lt;-&gt;" come from
        /// the PE/PR lookup and open Impresion_PEPR; both MK labels open Impresion_MK.
        /// </summary>
        private void dataGVinculado_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGVinculado.RowCount != 0)
            {
                string FOR_VINCU = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["TD"].Value.ToString();
                string TAB_VINCU = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string CSECUTIVEN_VINCU = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["Num Int"].Value.ToString();
                string TIPO_VINCU = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["Tipo Vinculacion"].Value.ToString();

                if (TIPO_VINCU.Contains("<->")) pasado("Impresion_PEPR", true, TAB_VINCU, FOR_VINCU, CSECUTIVEN_VINCU);
                else pasado("Impresion_MK", true, TAB_VINCU, FOR_VINCU, CSECUTIVEN_VINCU);
            }
        }

        /// <summary>
        /// Opens the journal view for this document, using its table name, form name and internal
        /// number.
        /// </summary>
        private void BtContable_Click(object sender, EventArgs e)
        {
            pasado("Registro Diario", true, InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1], InfotablaDoc[0, 0], txNumInterno.Text);
        }

        /*   Selection de varibales para cambiar el estado de autorizacion. de APROBADO a POR APROBAR Y APROBADO */
        private void dataGHisto_KeyUp(object sender, KeyEventArgs e)
        {
            // Key navigation does the same as a cell click: it stores the selected history row's
            // form, table, internal number and authorization for button2_Click, and enables that
            // button. ToString throws if any of these cells is null.
            if (dataGHisto.RowCount != 0)
            {
                Forumalrio_Carga_OK = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                Tabla_Carga_OK = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                Con_carga_OK = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                OK_Autorizacion_OK = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["AUTORIZACION"].Value.ToString();
                txSegui.Text = OK_Autorizacion_OK;
                button2.Enabled = true;
            }
            else
            {
                button2.Enabled = false;
            }
        }

        /// <summary>
        /// Writes txSegui's text into AUTORIZACION for the history row stored by the click or key
        /// handler. The table name comes from the grid's TABLA column. Clearing Con_carga_OK after
        /// success means another row must be selected before the next update.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Con_carga_OK != "")
            {
                /* Actualizar campo cuando se desea hacer desde este formulario */
                string actualizarTabla = "";

                string query = "Update " + Tabla_Carga_OK + " set " +
                                "  AUTORIZACION ='" + MySqlHelper.EscapeString(txSegui.Text) + "'";
                query += "    where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(Con_carga_OK) + "' AND DOC_FORMULARIO = '" + MySqlHelper.EscapeString(Forumalrio_Carga_OK) + "' ";
                actualizarTabla = dbConnect.Update(query);
                if (actualizarTabla == "1")
                {
                    cargarHistorial();
                    Con_carga_OK = "";
                }
                else MessageBox.Show(actualizarTabla);
            }
            else
            {
                MessageBox.Show("Debe seleccionar un Fila del Historial. ?");
            }
        }

        /// <summary>
        /// Same selection capture as the KeyUp handler, run on mouse clicks.
        /// </summary>
        private void dataGHisto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                Forumalrio_Carga_OK = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                Tabla_Carga_OK = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                Con_carga_OK = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                OK_Autorizacion_OK = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["AUTORIZACION"].Value.ToString();
                txSegui.Text = OK_Autorizacion_OK;
                button2.Enabled = true;
            }
            else
            {
                button2.Enabled = false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
