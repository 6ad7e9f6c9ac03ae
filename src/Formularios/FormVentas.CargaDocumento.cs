/*
 * Loads a stored sales document into this form and handles the actions taken on a loaded document:
 * opening related documents, annulling, and launching the manifest and advance-payment views.
 * Loading starts when the form is activated while CargarInicial is true. That starts myTimer,
 * whose tick reads the header row with llamar_terceroenFormulario and then the detail rows with
 * cargarInfoDetalleselectHistorial, using Tabla_Inicial and Numero_Interni_incial. Annulment goes
 * through anularDoc, which updates the header table and calls anularDet for the detail table only
 * when exactly one header row changed. Table names are built from InfotablaDoc[0, 2] and
 * InfotablaDoc[0, 1] joined by an underscore, and detail tables add the suffix _DET.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Prepares a value for use inside a single-quoted MySQL string literal. A null value
        /// becomes an empty string instead of throwing. Any other value goes through
        /// MySqlHelper.EscapeString. Only values placed between quotes pass through this helper;
        /// table names are joined into the SQL as they are.
        /// </summary>
        private static string escaparSql(string valor)
        {
            return valor == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Reads one header row whose CONSECUTIVO_INTERNO matches the given number from the table
        /// Tabla_bus and copies its columns into the form's controls. Every column read with a
        /// (string) or (DateTime) cast must hold a value of that type. A DBNull value makes the
        /// cast throw InvalidCastException.
        /// </summary>
        private void llamar_terceroenFormulario(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {
            DataTable TablaTerceros = new DataTable();


            string sentenci_SQL = "SELECT * FROM  " + Tabla_bus +

            "  where CONSECUTIVO_INTERNO = '" + escaparSql(ConsecuitvoInterni_Bus) +

            "'   limit 1 ";

            TablaTerceros = dbConnect.Select(sentenci_SQL);

            // Two cases get through this check: no row was found, or the row's DOC_FORMULARIO is
            // one of the document types listed in TSCtipoDocumento. A found row whose type is not
            // listed goes to the outer else, which resets the form and shows a message.
            if (TablaTerceros.Rows.Count == 0 || TSCtipoDocumento.Items.Contains((string)TablaTerceros.Rows[0]["DOC_FORMULARIO"]))
            {

                if (TablaTerceros.Rows.Count != 0)
                {
                    // The document type is assigned in one chained statement to the window title,
                    // the label, the textForm field and the type selector.
                    this.Text = LBtext.Text = textForm = TSCtipoDocumento.Text = (string)TablaTerceros.Rows[0]["DOC_FORMULARIO"];
                    string te = "";
                    string tr = "";
                    te = (string)TablaTerceros.Rows[0]["ENC_TERCERO"];
                    tr = (string)TablaTerceros.Rows[0]["CUP_TERCERO"];
                    ENC_Tercero.Text = "";
                    CUP_Tercero.Text = "";
                    ENC_Tercero.Text = te;
                    CUP_Tercero.Text = tr;
                    // For an array declared as [2, n], Length / Rank yields n. For example, [2, 6]
                    // gives 12 / 2 = 6. The check below requires one more text line than that, and
                    // the loop copies only the first t2 - 1 lines. Row 1 of the array receives the
                    // ENC_TERCERO lines, and row 0 receives the CUP_TERCERO lines. When the count
                    // does not match, the array is left as it was.
                    int t1 = (InfotablaTerceros.Length / InfotablaTerceros.Rank);
                    int t2 = ENC_Tercero.Lines.Count();
                    if (t1 == t2 - 1)
                    {
                        for (int ie = 0; ie < t2 - 1; ie++)
                        {
                            InfotablaTerceros[1, ie] = ENC_Tercero.Lines[ie].ToString();
                        }
                    }

                    int t3 = CUP_Tercero.Lines.Count();
                    if (t1 == t3 - 1)
                    {
                        for (int ie = 0; ie < t3 - 1; ie++)
                        {
                            InfotablaTerceros[0, ie] = CUP_Tercero.Lines[ie].ToString();
                        }
                    }

                    // cargarConsecutivoSistemas runs before the prefix check below.
                    cargarConsecutivoSistemas();
                    string prefijocc = (string)TablaTerceros.Rows[0]["PREFIJO"];
                    // The test is made against the combo's current text, not its item list. When
                    // the text lacks the prefix, the prefix is added as an item so it is among the
                    // choices when it is assigned to the combo's text further down.
                    if (!CbConseSis.Text.Contains(prefijocc)) { CbConseSis.Items.Add(prefijocc); }

                    string numerosSistemas = (string)TablaTerceros.Rows[0]["NUMERO_SISTEMAS"];






                    txEstadoDocu.Text = (string)TablaTerceros.Rows[0]["ESTADO"];
                    txNumInterno.Text = (string)TablaTerceros.Rows[0]["CONSECUTIVO_INTERNO"];
                    CbConseSis.Text = (string)TablaTerceros.Rows[0]["PREFIJO"];
                    txNITCC.Text = (string)TablaTerceros.Rows[0]["NITCC"];
                    // Only the number after the prefix is shown. For example, NUMERO_SISTEMAS
                    // "FV-125" with PREFIJO "FV" leaves "125" in txNumSis.
                    txNumSis.Text = numerosSistemas.Replace(prefijocc + "-", "");
                    CbListasprecio.Text = (string)TablaTerceros.Rows[0]["LISTA"];
                    txNombre.Text = (string)TablaTerceros.Rows[0]["NOMBRE"];
                    txPerContac.Text = (string)TablaTerceros.Rows[0]["PERSONA_DE_CONTACTO"];
                    txNuRef.Text = (string)TablaTerceros.Rows[0]["NUMERO_DE_REF"];
                    txMoneda.Text = (string)TablaTerceros.Rows[0]["MONEDA"];
                    txEstadoProceso.Text = (string)TablaTerceros.Rows[0]["ESTADO_DEL_DOCUMENTO"];
                    // These three columns must hold non-null date values, because the casts to
                    // DateTime throw on DBNull.
                    DtFeCont.Value = (DateTime)TablaTerceros.Rows[0]["FCONTABLE"];
                    DtFecEntrega.Value = (DateTime)TablaTerceros.Rows[0]["FENTREGA"];
                    DtfecVencimiento.Value = (DateTime)TablaTerceros.Rows[0]["FVENCIMIENTO"];
                    txAut.Text = (string)TablaTerceros.Rows[0]["AUTORIZACION"];
                    txComenAut.Text = (string)TablaTerceros.Rows[0]["AUT_COMENTARIOS"];
                    txUsuario.Text = (string)TablaTerceros.Rows[0]["USUARIO_SISTEMA"];
                    txComentarios.Text = (string)TablaTerceros.Rows[0]["COMENTARIOS"];
                    txSubtotal.Text = (string)TablaTerceros.Rows[0]["SUBTOTAL"];
                    txDesc.Text = (string)TablaTerceros.Rows[0]["DESCUENTO_VALOR"];
                    TxPorDes.Text = (string)TablaTerceros.Rows[0]["DESCUENTO"];
                    txAnticipos.Text = (string)TablaTerceros.Rows[0]["ANTICIPOS"];
                    txAutorretenciones.Text = (string)TablaTerceros.Rows[0]["AUTORETENCIONES"];
                    txImpuestos.Text = (string)TablaTerceros.Rows[0]["IMPUESTOS"];
                    txret.Text = (string)TablaTerceros.Rows[0]["RETENCIONES"];
                    txTotal.Text = (string)TablaTerceros.Rows[0]["TOTAL"];
                    CbComercial.Text = (string)TablaTerceros.Rows[0]["ASESOR_ASIGNADO"];
                    txFacProveedor.Text = (string)TablaTerceros.Rows[0]["FAC_PROVEE"];
                    CBcc.Text = (string)TablaTerceros.Rows[0]["CC"];
                    var Origen_ndcd = (string)TablaTerceros.Rows[0]["TPDOC"];
                    cbTipoNCND.Text = (string)TablaTerceros.Rows[0]["TABLA_VINCULADO"];
                    // METCRDB holds both the payment form and the payment method in one string.
                    string MPCbFP = (string)TablaTerceros.Rows[0]["METCRDB"];

                    // Any value containing "No Definido" sets both combos to "No Definido" and
                    // skips the split.
                    if (MPCbFP.Contains("No Definido"))
                    {
                        CBFormapago.Text = "No Definido";
                        CBMedioPago.Text = "No Definido";

                    }
                    else
                    {
                        // Any other value must have at least four dash-separated parts. For
                        // example, "A-B-C-D" gives form "A-B" and method "C-D". Parts after the
                        // fourth are dropped. Fewer than four parts makes the indexing throw
                        // IndexOutOfRangeException.
                        string[] MPCbFP_sep = MPCbFP.Split('-');
                        CBFormapago.Text = MPCbFP_sep[0] + "-" + MPCbFP_sep[1];
                        CBMedioPago.Text = MPCbFP_sep[2] + "-" + MPCbFP_sep[3];

                    }

                    MostrarOpcionesNC = false;


                    // TPDOC picks which of the three radio buttons is checked. Any value other
                    // than "Impuestos" or "Adicionales", including an empty one, checks
                    // RBArticulos.
                    if (Origen_ndcd == "Impuestos") { RBArticulos.Checked = false; RBimp.Checked = true; RBaddc.Checked = false; }
                    else if (Origen_ndcd == "Adicionales") { RBArticulos.Checked = false; RBimp.Checked = false; RBaddc.Checked = true; }
                    else { RBArticulos.Checked = true; RBimp.Checked = false; RBaddc.Checked = false; }
                    

                }
                else
                {
                   

                    // When no header row is found, the form is reset with no message shown.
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
        /// Reads every detail line of the document from the table Tabla_bus + "_DET" and appends
        /// one grid row per line through BSdocumento. The selected columns are copied one by one
        /// into the matching grid columns as strings. TB_Art_arrastre keeps the result table after
        /// the method returns.
        /// </summary>
        private void cargarInfoDetalleselectHistorial(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {





            string info_Detalle_dev = " select " +

                          "REFERENCIA,CODIGO,DESCRIPCION,BE,BS,CANTIDAD,LISTA,PRICE_SIR,PRICE_CIR,TOTAL_SIR,TOTAL_CIR," +

                          "IMPUESTOS,RETENCIONES,CLASE_CON,TIPO_CLASE,STOCK_B,\tSTOCK_T,COMP_BODEGA," +

                          "COMP_TOTAL,DIS_BODEGA,DIS_TOTAL,PC_PROMEDIO,TOTAL_PC,ULTIMO_PC,TOTAL_UPC,PUNTOS,TOTAL_PUNTOS,COMISION,PESO,PESO_TOTAL," +

                          "DIMENSIONES,CAJAS,EMBALAJE,L_ALMACENAMIENTO,MEDIDA_TOTAL,ENCABEZADO,CUERPO,ENC_IMP,CUP_IMP,ENC_RET,CUP_RET," +

                          "VALOR_IMPUESTO,VALOR_RETENCIONES,CASILLA_IMP,CASILLA_RET,ID_REL,COPIA_TABLA,COPIA_NUM_INT,COPIA_FORMULARIO,COPIA_TOTAL "



                          + " from " + Tabla_bus + "_DET " +

                          "where CONSECUTIVO_INTERNO =  '" + escaparSql(ConsecuitvoInterni_Bus) +


                          "' ";


            TB_Art_arrastre = dbConnect.Select(info_Detalle_dev);

            if (TB_Art_arrastre.Rows.Count != 0)
            {
                // The first tab is selected before any rows are appended.
                tabControl1.SelectedIndex = 0;
                foreach (System.Data.DataRow tsw in TB_Art_arrastre.Rows)
                {
                    // Each value below is written to the row that holds the current cell. The row
                    // created by AddNew must therefore be the current row when these assignments
                    // run. CurrentCell must not be null.
                    BSdocumento.AddNew();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRef_Producto"].Value = tsw["REFERENCIA"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value = tsw["CODIGO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLdescripcion"].Value = tsw["DESCRIPCION"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value = tsw["BE"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = tsw["BS"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = tsw["CANTIDAD"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = tsw["LISTA"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = tsw["PRICE_SIR"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = tsw["PRICE_CIR"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalSin"].Value = tsw["TOTAL_SIR"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = tsw["TOTAL_CIR"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLImpuestos"].Value = tsw["IMPUESTOS"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLretenciones"].Value = tsw["RETENCIONES"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLclaseContable"].Value = tsw["CLASE_CON"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value = tsw["TIPO_CLASE"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLStockAlmacen"].Value = tsw["STOCK_B"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLStockTotal"].Value = tsw["STOCK_T"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLComBodega"].Value = tsw["COMP_BODEGA"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLComTotal"].Value = tsw["COMP_TOTAL"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDisponibleBodega"].Value = tsw["DIS_BODEGA"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDisponibleTotal"].Value = tsw["DIS_TOTAL"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoAVG"].Value = tsw["PC_PROMEDIO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTotalCostoAVG"].Value = tsw["TOTAL_PC"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoLAST"].Value = tsw["ULTIMO_PC"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSUMCostoLAST"].Value = tsw["TOTAL_UPC"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPuntos"].Value = tsw["PUNTOS"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTotalPuntos"].Value = tsw["TOTAL_PUNTOS"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLComision"].Value = tsw["COMISION"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPeso"].Value = tsw["PESO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLpesoTotal"].Value = tsw["PESO_TOTAL"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDimensiones"].Value = tsw["DIMENSIONES"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCajas"].Value = tsw["CAJAS"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLEmbalaje"].Value = tsw["EMBALAJE"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLLotesAlmacenamiento"].Value = tsw["L_ALMACENAMIENTO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMedidasTotal"].Value = tsw["MEDIDA_TOTAL"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLinfoCabecera"].Value = tsw["ENCABEZADO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLinfoCuerpo"].Value = tsw["CUERPO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLEncabezadoImp"].Value = tsw["ENC_IMP"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuerpoImp"].Value = tsw["CUP_IMP"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLEncabezadoRet"].Value = tsw["ENC_RET"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuerpoRet"].Value = tsw["CUP_RET"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = tsw["VALOR_IMPUESTO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = tsw["VALOR_RETENCIONES"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLimpleImp"].Value = tsw["CASILLA_IMP"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLimpleRet"].Value = tsw["CASILLA_RET"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value = tsw["ID_REL"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = tsw["COPIA_TABLA"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = tsw["COPIA_NUM_INT"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = tsw["COPIA_FORMULARIO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = tsw["COPIA_TOTAL"].ToString();
                    // The grid and the navigator are bound to BSdocumento again on every pass of
                    // the loop.
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;

                }

            }
            else
                MessageBox.Show("Seleccione un item en la tabla");
        }
        /// <summary>
        /// Opens the document selected in the history grid. It reads the form type, source table
        /// and internal number from the row holding the current cell and passes them to pasado with
        /// "FormVentas" as the target. Each of the three cells must hold a value, because ToString
        /// on a null Value throws.
        /// </summary>
        private void BtVerForm_Click(object sender, EventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {

                string formulario = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string Tabla_origen = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string num_int = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();

                pasado("FormVentas", true, Tabla_origen, formulario, num_int);
            }
        }

        /// <summary>
        /// The reload is not run here. A 10 ms timer is started instead, so myTimer_Tick runs from
        /// the message loop after the calling handler has returned.
        /// </summary>
        private void cargar_en_formulario()
        {
            myTimer.Interval = 10;
            myTimer.Start();
        }

        /// <summary>
        /// Annuls the loaded document after the user confirms. Documents whose InfotablaDoc[0, 24]
        /// flag equals "SI" are refused outright. The remaining documents are checked against their
        /// links first.
        /// </summary>
        private void BtAnularDoc_Click(object sender, EventArgs e)
        {
            if (InfotablaDoc[0, 24] != "SI")
            {
                bool Entrar_confirma = false;
                // The grid dataGVinculado is read right after this call.
                cargarTablalVincular();
                if (MessageBox.Show("Quiere Anular este Documento ? "
                                   + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".", "Anulacion Documento", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (dataGVinculado.RowCount > 0)
                    {

                        // The order of the tests matters. "<->" also contains "<-" and "->", so it
                        // has to be tested first. A "<->" or "<-" link clears the flag and stops
                        // the loop at once. A "->" link sets the flag, and rows with a null or
                        // empty type leave it unchanged. For example, links "->" then "<-" end
                        // with the flag false.
                        for (int ir = 0; ir < dataGVinculado.RowCount; ir++)
                        {

                            if (dataGVinculado.Rows[ir].Cells["Tipo Vinculacion"].Value != null)
                            {
                                if (dataGVinculado.Rows[ir].Cells["Tipo Vinculacion"].Value.ToString() != "")
                                {
                                    var tipo_vicul1 = dataGVinculado.Rows[ir].Cells["Tipo Vinculacion"].Value.ToString();
                                    if (tipo_vicul1.Contains("<->"))
                                    {
                                        Entrar_confirma = false;
                                        MessageBox.Show("Lo sentimos mientrans halla documentos Caja No se puede Anular.");
                                        break;
                                    }
                                    if (tipo_vicul1.Contains("<-"))
                                    {
                                        Entrar_confirma = false;
                                        MessageBox.Show("Lo sentimos mientrans halla documentos Copiados No se puede anular.");
                                        break;
                                    }
                                    if (tipo_vicul1.Contains("->"))
                                    {
                                        Entrar_confirma = true;

                                    }

                                }
                            }

                        }
                        // When no row carried a "->" link, the flag is still false at this point.
                        // That includes the case where every type cell was empty, and the generic
                        // refusal message is shown.
                        if (Entrar_confirma)
                        {
                            anularDoc();
                        }
                        else 
                        { 
                            MessageBox.Show("Lo sentimos mientrans halla documentos vinculados no se puede anular.");
                        }
                            
                    }
                    else
                    {
                        // With no linked documents at all, annulment goes ahead without further
                        // checks.
                        anularDoc();
                    }
                    
                }
            }
            else MessageBox.Show("Este Documento NO se puede anular tiene habilitado la Opcion de Factura Electronica eso significa que ya \r\n                                  se envio a su procesamiento ante ente regulador; porfavor haga el respectivo documento para hacer la reversion del proceso. ");
        }
        /// <summary>
        /// Marks every detail line of the document as ANULADA in the table InfotablaDoc[0,
        /// 2]_InfotablaDoc[0, 1]_DET. Rows are matched on the internal number and on the prefix and
        /// system number joined by a dash.
        /// </summary>
        private void anularDet()
        {
            string resultado_actua_d = "";
            string T_NUM = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string Descripcion_M = T_NUM + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

            string sentencia_dv = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                "_DET set   ESTADO = 'ANULADA'    where CONSECUTIVO_INTERNO = '" + escaparSql(txNumInterno.Text) +
                "' AND NUMERO_SISTEMAS  = '" + escaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            resultado_actua_d = dbConnect.Update(sentencia_dv);
            // dbConnect.Update returns a string. Success means it equals the grid's row count as
            // text: for example, 3 grid rows require "3". On success, saldosTesoreriaDoc and
            // cargarHistorial run and a confirmation is shown. Any other result string is shown to
            // the user as the message.
            if (resultado_actua_d == Convert.ToString(DGDocumento.RowCount))
            {
                saldosTesoreriaDoc();
                cargarHistorial();
                MessageBox.Show("Anulado " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".");
            }
            else
                MessageBox.Show(resultado_actua_d);

        }
        /// <summary>
        /// Marks the header row as ANULADA and writes the user and time into AUT_COMENTARIOS. The
        /// header is updated first, and the detail lines are annulled only after it. Rows are
        /// matched on DOC_FORMULARIO, the internal number and the combined system number.
        /// </summary>
        private void anularDoc()
        {
            // The timestamp is joined into the comment text, so it takes the current culture's
            // default date and time format.
            DateTime issclaBd1 = DateTime.Now;
            string resultado_actua = "";
            string T_NUM = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string Descripcion_M = T_NUM + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

            string sentencia_dt = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set  ESTADO = 'ANULADA',  AUT_COMENTARIOS\t" +
                " = '" + escaparSql(" Documento Anulado por  " + datosgenerales.usuario + " hora: " + issclaBd1) + "'    where DOC_FORMULARIO\t= '" + escaparSql(InfotablaDoc[0, 0]) +
                "' AND CONSECUTIVO_INTERNO = '" + escaparSql(txNumInterno.Text) +
                "' AND NUMERO_SISTEMAS  = '" + escaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            resultado_actua = dbConnect.Update(sentencia_dt);
            // Exactly one changed header row, reported as "1", lets the detail update run. A
            // result of "0", a count above one, or an error text is shown as a message, and the
            // detail lines are left as they were.
            if (resultado_actua == "1")
            {
                // anularDet reloads the history itself on success. History is reloaded here again
                // after it returns.
                anularDet();
                cargarHistorial();
            }
            else
                MessageBox.Show(resultado_actua);

        }

        /// <summary>
        /// CargarInicial is not cleared here, so every activation starts another reload for as long
        /// as it stays true.
        /// </summary>
        private void FormVentas_Activated(object sender, EventArgs e)
        {
            if (CargarInicial)
            {
                cargar_en_formulario();
            }
        }

        /// <summary>
        /// This runs the full reload in order. It clears the form, loads the header, the lines, the
        /// totals computed from those lines, the history and the links. The timer is stopped
        /// first, so it does not fire again while the load runs or a message box is shown.
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            // Timelap tl is created and not used again in this handler.
            myTimer.Stop();
            Timelap tl = new Timelap(); // para probar rutina
            eventoCancelar();
            llamar_terceroenFormulario(Tabla_Inicial, Numero_Interni_incial);
            cargarInfoDetalleselectHistorial(Tabla_Inicial, Numero_Interni_incial);
            SumarTotales_REt_IMP();
            cargarHistorial();
            cargarTablalVincular();
            // Both flags are cleared after a load. BtAnticipos_Click reads them, and with bn1
            // false it proceeds to the treasury balance.
            bm1 = false;
            bn1 = false;
            BtNuevo.Text = "Nuevo (F4)"; BtModificar.Text = "Modificar";
            BtGuardar.Enabled = false; BtNuevo.Enabled = true; BtModificar.Enabled = true;
            DGDocumento.Update(); DGDocumento.Refresh();
        }
        /// <summary>
        /// Works the same way as BtVerForm_Click, but reads the selected row of dataGvincuHist
        /// instead of the history grid.
        /// </summary>
        private void BtVerVincular_Click(object sender, EventArgs e)
        {
            if (dataGvincuHist.RowCount != 0)
            {

                string formulario = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string Tabla_origen = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string num_int = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();

                pasado("FormVentas", true, Tabla_origen, formulario, num_int);
            }
        }
        /// <summary>
        /// Opens the linked document in the row holding the current cell, not necessarily the
        /// clicked row from e. The TABLA, TD and Num Int cells are passed in that order. A
        /// "&lt;-&gt;" link goes to the Impresion_PEPR view, and every other link type goes to
        /// Impresion_MK.
        /// </summary>
        private void dataGVinculado_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGVinculado.RowCount != 0)
            {

                string numero = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["TD"].Value.ToString();
                string formulario = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string num_int = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["Num Int"].Value.ToString();
                string tipoV = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["Tipo Vinculacion"].Value.ToString();
                if(tipoV.Contains("<->"))
                    pasado("Impresion_PEPR", true, formulario, numero, num_int);

                else
                    pasado("Impresion_MK", true, formulario, numero, num_int);
            }
        }

        /// <summary>
        /// Takes the same three cells as BtVerVincular_Click, but sends them to the Impresion_MK
        /// view instead of FormVentas.
        /// </summary>
        private void dataGvincuHist_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGvincuHist.RowCount != 0)
            {

                string formulario = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string Tabla_origen = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string num_int = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();

                pasado("Impresion_MK", true, Tabla_origen, formulario, num_int);
            }
        }
        /// <summary>
        /// Loads the tax and withholding breakdown of grid row index_ou into the text boxes and
        /// into infoimpestos and infoRetenciones. Each part is handled on its own. A null or empty
        /// summary cell leaves that part untouched. "No Definido" clears the array and the boxes.
        /// Any other value copies the stored header and body text.
        /// </summary>
        private void extraerinforetDet(int index_ou)
        {
            if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString() != "")
                {
                    if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString() != "No Definido")
                    {
                        txInfoCabeceraImp.Text = "";
                        txInfoCuerpoImp.Text = "";
                        txInfoCabeceraImp.Text = DGDocumento.Rows[index_ou].Cells["CLEncabezadoImp"].Value.ToString();
                        txInfoCuerpoImp.Text = DGDocumento.Rows[index_ou].Cells["CLCuerpoImp"].Value.ToString();


                        // For infoimpestos declared as [2, 5], Length / Rank is 10 / 2 = 5. A
                        // header text of six lines gives t2 = 5, so five lines are copied into row
                        // 1. A count that does not match leaves the array as it was.
                        int t1 = (infoimpestos.Length / infoimpestos.Rank);
                        // Here the trailing line is subtracted before the comparison, and the loop
                        // then copies all t2 lines.
                        int t2 = txInfoCabeceraImp.Lines.Count() - 1;
                        if (t1 == t2)
                        {
                            for (int ie = 0; ie < t2; ie++)
                            {
                                infoimpestos[1, ie] = txInfoCabeceraImp.Lines[ie].ToString();
                            }
                        }

                        int t3 = txInfoCuerpoImp.Lines.Count() - 1;
                        if (t1 == t3)
                        {
                            for (int ie = 0; ie < t3; ie++)
                            {
                                infoimpestos[0, ie] = txInfoCuerpoImp.Lines[ie].ToString();
                            }
                        }


                    }
                    else
                    {
                        // Array.Clear sets every element of the string array to null.
                        System.Array.Clear(infoimpestos, 0, infoimpestos.Length);
                        txInfoCabeceraImp.Text = "";
                        txInfoCuerpoImp.Text = "";
                    }
                }
            }
            // Withholdings follow the same rules as taxes above, using the CLEncabezadoRet and
            // CLCuerpoRet cells and infoRetenciones.
            if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value.ToString() != "")
                {
                    if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value.ToString() != "No Definido")
                    {
                        txInfoCabeceraRet.Text = "";
                        txInfoCuerpoRet.Text = "";
                        txInfoCabeceraRet.Text = DGDocumento.Rows[index_ou].Cells["CLEncabezadoRet"].Value.ToString();
                        txInfoCuerpoRet.Text = DGDocumento.Rows[index_ou].Cells["CLCuerpoRet"].Value.ToString();
                        // Same width calculation as for taxes. Row 1 receives header lines and row
                        // 0 receives body lines.
                        int t1 = (infoRetenciones.Length / infoRetenciones.Rank);
                        int t2 = txInfoCabeceraRet.Lines.Count() - 1;
                        if (t1 == t2)
                        {
                            for (int ie = 0; ie < t2; ie++)
                            {
                                infoRetenciones[1, ie] = txInfoCabeceraRet.Lines[ie].ToString();
                            }
                        }

                        int t3 = txInfoCuerpoRet.Lines.Count() - 1;
                        if (t1 == t3)
                        {
                            for (int ie = 0; ie < t3; ie++)
                            {
                                infoRetenciones[0, ie] = txInfoCuerpoRet.Lines[ie].ToString();
                            }
                        }


                    }
                    else
                    {
                        System.Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                        txInfoCabeceraRet.Text = "";
                        txInfoCuerpoRet.Text = "";
                    }
                }
            }




        }

        /// <summary>
        /// Opens the manifest dialog with the loaded document's party, reference, numbering, date,
        /// cost centre and table name. The table name uses the same InfotablaDoc[0,
        /// 2]_InfotablaDoc[0, 1] form as the annulment updates. The payment fields are passed as
        /// empty strings.
        /// </summary>
        private void btManifiesto_Click(object sender, EventArgs e)
        {
            Manifiesto manif = new Manifiesto();
            manif._NITCC = txNITCC.Text;
            manif._nombre = txNombre.Text;
            manif._PC = txPerContac.Text;
            manif._nun_ref = txNuRef.Text;
            manif._consecutivo_interno = txNumInterno.Text;
            manif._consecutivo_sistemas = CbConseSis.Text;
            manif._fcontable = DtFeCont.Text;
            manif._idcon = IDresultado;
            manif._Formulario = InfotablaDoc[0, 0];
            manif._nombre_tabla = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            manif._mp = "";
            manif._tp = "";
            manif._cban = "";
            manif._CentroC = CBcc.Text;
            // ShowDialog blocks until the dialog closes, so the history reload below sees any
            // change made inside it.
            manif.ShowDialog();
            cargarHistorial();
        }

        /// <summary>
        /// Shows the advances and payments view for a saved document. Nothing happens while
        /// txNumInterno still reads "ID" or the prefix is "No Definido".
        /// </summary>
        private void BtAnticipos_Click(object sender, EventArgs e)
        {
            if (txNumInterno.Text != "ID")
            {
                if (CbConseSis.Text != "No Definido")
                {
                    // Both branches do the same work, so together they run whenever bn1 is false,
                    // whatever bm1 holds. With bn1 true, nothing happens.
                    if(!bn1 && bm1) 
                    {
                        // The view selector is set before saldosTesoreriaDoc runs.
                        cbCamposUser.Text = "Anticipos y Pagos";
                        saldosTesoreriaDoc();
                    }
                    else if (!bn1 && !bm1)
                    {
                        cbCamposUser.Text = "Anticipos y Pagos";
                        saldosTesoreriaDoc();
                    }
                }
            }
        }
    }

}
