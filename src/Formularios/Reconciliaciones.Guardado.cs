/*
 * Saves a reconciliation on the Reconciliaciones form and keeps its history grid current.
 * unificar_DETALLE turns every checked row of DGDocumento and DGRelacion into one batch of INSERT
 * statements for the detail table. Only when the database reports the expected count does it add
 * each row's payment to the source document's own table, refresh the _RD entries and reset the
 * buttons; otherwise it marks the header and detail rows as ERROR. Every table name is
 * InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1], with _DET and _RD added for the related tables.
 * dbConnect.Update returns its result as text, which the code compares with a number or shows to
 * the user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class Reconciliaciones : Form
    {

        /// <summary>
        /// Writes the detail lines for the document whose four consecutive values are passed in.
        /// aLINE_DETALLE must hold, as text, the count the batch Update is expected to report for
        /// all inserts, e.g. "3" when two DGDocumento rows and one DGRelacion row are checked. Any
        /// other reply, including an error message, leads to the ERROR branch. IDresultado must
        /// already hold the header's ID_con value, because it tags every inserted line and is the
        /// key the ERROR updates use.
        /// </summary>
        private void unificar_DETALLE(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            // Collects one INSERT per checked row, each ending in ";" and a newline, so the whole
            // set goes to the database in a single Update call.
            String InfoENVIO = "";
            String seleccionardos1 = "False";
            foreach (DataGridViewRow Row in DGDocumento.Rows)
            {
                // A row counts as checked only when its CLseleccion value is non-null and prints
                // as "True". A null value, as on a row never touched, counts as unchecked.
                if (DGDocumento.Rows[Row.Index].Cells["CLseleccion"].Value != null)
                {
                    if (DGDocumento.Rows[Row.Index].Cells["CLseleccion"].Value.ToString() == "True")
                    {
                        seleccionardos1 = "True";
                    }
                    else
                    {
                        seleccionardos1 = "False";
                    }

                }
                else
                {
                    seleccionardos1 = "False";
                }
                if (seleccionardos1 == "True")
                {


                    // The 35 listed columns take, in order: the origin tag 'Documento', NULL for
                    // ID, NOW() for FC, the accounting date, the four consecutive parameters, and
                    // 17 values from this row's cells, with CLImporte going to OP_VALORDOC. Then
                    // come IDresultado as ID_CON, Tipo_actualizar as TIPO_BUSQUEDA, and eight
                    // empty strings from ESTADO through aCOPIA_FORMULARIO. All 17 cells must be
                    // non-null, or ToString throws before anything is sent. Adding a column means
                    // editing both lists at the same position.
                    InfoENVIO = InfoENVIO + "INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET " +
                   "(COPIA_TOTAL,ID,FC,FCONTABLE,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS, " +
                   " OP_NUMEROINTERNO,OP_NUMEROSISTEMA,OP_TIPODOCUMENTO,OP_NOMBRETABLA,OP_VALORDOC, " +
                   " OP_MONEDA,OP_PAGOSANTERIORES,OP_RECONCILIACIONES,OP_VALORABONO,OP_METODOPAGO, " +
                   " OP_TIPOPAGO,OP_BANCOS,OP_ABONOTOTAL,OP_SALDOFACTURA,OP_VALORESTADOCARTERA,OP_SOCIONEGOCIO,OP_NOMBRETER,ID_CON,TIPO_BUSQUEDA,ESTADO, " +
                   "COPIA_FORMULARIO,COPIA_NUM_INT,COPIA_TABLA,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO) " +

                  " VALUES " +
                   "('Documento',NULL, NOW(),'" + DtFeCont.Text + "','" + aCONSECUTIVO_INTERNO + "','" + aCONSECUTIVO_SISTEMAS + "','" + aPREFIJO + "','" + aNUMERO_SISTEMAS + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLNumeroInterno"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLNumeroSistema"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLTipoDocumento"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLnombreTabla"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLImporte"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["ClMoneda"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLPagosAnteriores"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLReconciliaciones"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLValorAbono"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLMetodoPago"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLtipoPago"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLBancos"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLAbonoTotal"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["ClSaldoFactura"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLValorEstadoCartera"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLSocioNegocio"].Value.ToString()) + "'," +
                   "'" + EscaparSql(DGDocumento.Rows[Row.Index].Cells["CLNombreter"].Value.ToString()) + "'," +
                   "'" + IDresultado + "'," +
                   "'" + Tipo_actualizar + "','','','','','','','','' " +
                   "" +
                   ");" + Environment.NewLine;
                }
            }

            // Uses the same rule and statement shape as the loop above, but over DGRelacion with
            // its CR columns and 'Relacion' as COPIA_TOTAL, so the two kinds of line can be told
            // apart in the detail table. seleccionardos1 is reassigned on every row, so the value
            // left by the first loop has no effect here.
            foreach (DataGridViewRow Row in DGRelacion.Rows)
            {
                if (DGRelacion.Rows[Row.Index].Cells["CRseleccion"].Value != null)
                {
                    if (DGRelacion.Rows[Row.Index].Cells["CRseleccion"].Value.ToString() == "True")
                    {
                        seleccionardos1 = "True";
                    }
                    else
                    {
                        seleccionardos1 = "False";
                    }

                }
                else
                {
                    seleccionardos1 = "False";
                }
                if (seleccionardos1 == "True")
                {

                    InfoENVIO = InfoENVIO + "INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET " +
                       "(COPIA_TOTAL,ID,FC,FCONTABLE,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS, " +
                       " OP_NUMEROINTERNO,OP_NUMEROSISTEMA,OP_TIPODOCUMENTO,OP_NOMBRETABLA,OP_VALORDOC, " +
                       " OP_MONEDA,OP_PAGOSANTERIORES,OP_RECONCILIACIONES,OP_VALORABONO,OP_METODOPAGO, " +
                       " OP_TIPOPAGO,OP_BANCOS,OP_ABONOTOTAL,OP_SALDOFACTURA,OP_VALORESTADOCARTERA,OP_SOCIONEGOCIO,OP_NOMBRETER,ID_CON,TIPO_BUSQUEDA,ESTADO, " +
                       "COPIA_FORMULARIO,COPIA_NUM_INT,COPIA_TABLA,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO) " +

                      " VALUES " +
                       "('Relacion',NULL, NOW(),'" + DtFeCont.Text + "','" + aCONSECUTIVO_INTERNO + "','" + aCONSECUTIVO_SISTEMAS + "','" + aPREFIJO + "','" + aNUMERO_SISTEMAS + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRNumeroInterno"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRNumeroSistema"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRTipoDocumento"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRnombreTabla"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRImporte"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRMoneda"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRPagosAnteriores"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRReconciliaciones"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRValorAbono"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRMetodoPago"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRtipoPago"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRBancos"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRAbonoTotal"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRSaldoFactura"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRValorEstadoCartera"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRSocioNegocio"].Value.ToString()) + "'," +
                       "'" + EscaparSql(DGRelacion.Rows[Row.Index].Cells["CRNombreter"].Value.ToString()) + "'," +
                       "'" + IDresultado + "'," +
                       "'" + Tipo_actualizar + "','','','','','','','','' " +
                       "" +
                       ");" + Environment.NewLine;
                }
            }
            string resultado = "";
            // Sends the whole batch at once; the reply is either a count or the error text.
            resultado = dbConnect.Update(InfoENVIO);
            // The comparison is an exact string match: "3" matches only "3". A partial insert, an
            // error message or a differently formatted count all take the else branch.
            if (resultado == aLINE_DETALLE)
            {
                // Cartera updates run only after the detail lines are stored. DGRelacion rows are
                // applied before DGDocumento rows, each with a separate Update per checked row.
                actualizarDocumentosPago();
                actualizarDocumentosPago1();
                // Receives the same four identifiers and form value so that the _RD refresh
                // targets this document.
                ELIMINARYLLAMRPROCDIIENTO(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);
                MessageBox.Show("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS);
                pasado("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS, false, "", "", "");
                // Returns the form to its idle state: both mode flags are cleared, button captions
                // are restored, Guardar is disabled and Nuevo and Modificar are enabled.
                // ModificarTablas ends with the same sequence.
                desabilitar_n_usuario();
                bm1 = false;
                bn1 = false;
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;

            }

            else
            {
                // With no ID_con there is nothing to mark, so only the error text is shown.
                if (IDresultado != "")
                {
                    String resultado1 = "";
                    string Infoenvio1 = "";
                    // Marks the header row, and then the detail rows of this save, as ERROR by
                    // ID_con. The history reloads after each update only when the update reports
                    // exactly "1"; any other reply is shown instead.
                    Infoenvio1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + IDresultado + "' ";
                    resultado1 = dbConnect.Update(Infoenvio1);
                    if (resultado1 == "1")
                    {
                        cargarHistorial();

                    }
                    else
                    {
                        MessageBox.Show(resultado1);
                    }
                    Infoenvio1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set   ESTADO ='ERROR'    where ID_con = '" + IDresultado + "' ";
                    resultado1 = dbConnect.Update(Infoenvio1);
                    if (resultado1 == "1")
                    {
                        cargarHistorial();

                    }
                    else
                    {
                        MessageBox.Show(resultado1);
                    }
                }
                // Shown last, after any ERROR marking, so the user sees the original failure text
                // from the batch insert.
                MessageBox.Show(resultado);
            }

        }

        /// <summary>
        /// Refreshes the _RD rows of the saved document, and only when InfotablaDoc[0, 7] is "SI".
        /// It first deletes the rows already stored for this table, system number, internal number
        /// and reference. It then calls INSERTAR_REGISTRO_DIARIO_TABLA_PAGOS with the accounting
        /// date, IDresultado, the document keys, the table name, the reference, NITCC, the name and
        /// four empty arguments. Deleting first stops earlier _RD rows for the same document from
        /// remaining beside what the procedure writes.
        /// </summary>
        private void ELIMINARYLLAMRPROCDIIENTO(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            if (InfotablaDoc[0, 7] == "SI")
            {
                // GROUP_CONCAT collapses every matching ID into one comma-separated string in a
                // single row, e.g. "4,9". With no matches it yields NULL, which IFNULL turns into
                // the marker 'No hay Datos'.
                String infoenviado = "(select ifnull(GROUP_CONCAT(ID),'No hay Datos') AS 'IDALIMINAR' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD WHERE NOMBRE_TABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "'" +
                                                    " AND CONSECUTIVO_SISTEMA  = '" + aNUMERO_SISTEMAS + "' " +
                                                    " AND NUMERO_INTERNO_DOC  = '" + aCONSECUTIVO_INTERNO + "'" +
                                                    " AND NUMERO_DE_REF = '" + EscaparSql(txNuRef.Text) + "')";
                String IDELMINAR = "";
                DataTable info = new DataTable();
                info = dbConnect.Select(infoenviado);
                // The aggregate returns one row, so after the loop IDELMINAR holds that row's list
                // or the marker.
                for (int i = 0; i < info.Rows.Count; i++)
                {
                    IDELMINAR = (string)info.Rows[i]["IDALIMINAR"];
                }
                if (IDELMINAR != "No hay Datos")
                {
                    string resultadodo = "";
                    // The list is placed straight inside IN (...), so "4,9" deletes IDs 4 and 9 in
                    // one statement.
                    string Infoenvio1 = "Delete from " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD where ID in (" + IDELMINAR + ") ";
                    resultadodo = dbConnect.Update(Infoenvio1);

                    if (resultadodo == "1")
                    {

                    }
                }

                String resultado = "";
                String infoenviado1 = "call INSERTAR_REGISTRO_DIARIO_TABLA_PAGOS('" + DtFeCont.Text + "', '" + IDresultado + "', '" + aCONSECUTIVO_INTERNO + "', '" + aNUMERO_SISTEMAS + "', '" + aDOC_FORMULARIO_A + "', '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "', '" + EscaparSql(txNuRef.Text) + "', '" + EscaparSql(txNITCC.Text) + "', '" + EscaparSql(txNombre.Text) + "','','','',''); ";
                resultado = dbConnect.Update(infoenviado1);
                // A successful call returns a row count, which need not be "1"; Update returns
                // the error text on failure.
                if (int.TryParse(resultado, out _))
                {

                }
                else
                {
                    MessageBox.Show(resultado);
                }

            }
        }

        /// <summary>
        /// Applies the payment of every checked DGRelacion row to the document it refers to, in the
        /// table named by that row's CRnombreTabla. For each row it reads the stored
        /// CAR_VALOR_RECON and CAR_VALOR_TOTAL and adds the row's CRAbonoTotal to both. It writes
        /// them back with ESTADO_CARTERA set to the row's CRValorEstadoCartera. Each run adds the
        /// payment again, so calling this twice for one save counts the payment twice.
        /// </summary>
        private void actualizarDocumentosPago()
        {
            foreach (DataGridViewRow Row in DGRelacion.Rows)
            {
                string CRNumeroInterno = "";
                string CRNumeroSistema1 = "";
                string TipoDocumento = "";
                string nombreTabla = "";
                string TotalProductos = "";
                string AbonoTotal = "";
                string ReconciliacionA = "";
                string SaldoFactura = "";
                string ValorDocumento = "";
                string seleccionardos1 = "";
                if (DGRelacion.Rows[Row.Index].Cells["CRseleccion"].Value != null)
                {
                    if (DGRelacion.Rows[Row.Index].Cells["CRseleccion"].Value.ToString() == "True")
                    {
                        seleccionardos1 = "True";
                    }
                    else
                    {
                        seleccionardos1 = "False";
                    }
                }
                else
                {
                    seleccionardos1 = "False";
                }
                if (seleccionardos1 == "True")
                {
                    // Every cell read here must be non-null for checked rows. Otherwise ToString
                    // throws and the remaining rows are not updated.
                    CRNumeroInterno = DGRelacion.Rows[Row.Index].Cells["CRNumeroInterno"].Value.ToString();
                    CRNumeroSistema1 = DGRelacion.Rows[Row.Index].Cells["CRNumeroSistema"].Value.ToString();
                    TipoDocumento = DGRelacion.Rows[Row.Index].Cells["CRTipoDocumento"].Value.ToString();
                    nombreTabla = DGRelacion.Rows[Row.Index].Cells["CRnombreTabla"].Value.ToString();
                    TotalProductos = DGRelacion.Rows[Row.Index].Cells["CRImporte"].Value.ToString();
                    AbonoTotal = DGRelacion.Rows[Row.Index].Cells["CRAbonoTotal"].Value.ToString();
                    ReconciliacionA = DGRelacion.Rows[Row.Index].Cells["CRReconciliaciones"].Value.ToString();
                    SaldoFactura = DGRelacion.Rows[Row.Index].Cells["CRSaldoFactura"].Value.ToString();
                    ValorDocumento = DGRelacion.Rows[Row.Index].Cells["CRValorEstadoCartera"].Value.ToString();
                    String mono = DGRelacion.Rows[Row.Index].Cells["CRseleccion"].Value.ToString();

                    // The document is matched on internal number, system number, form, and TOTAL
                    // equal to the CRImporte text. CRImporte must therefore carry the value in a
                    // form that equals the stored TOTAL.
                    String infoenviado = " SELECT ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,CAR_SALDO " +
                                                    " FROM " + nombreTabla + " where " +
                                                    "CONSECUTIVO_INTERNO = '" + CRNumeroInterno + "' and " +
                                                    "NUMERO_SISTEMAS = '" + CRNumeroSistema1 + "' and " +
                                                    "DOC_FORMULARIO = '" + TipoDocumento + "' and " +
                                                    "TOTAL = '" + TotalProductos + "' ";
                    DataTable info = new DataTable();
                    info = dbConnect.Select(infoenviado);
                    String CAR_ESTADO_CARTERA = "";
                    String CAR_VALOR_RECON = "";
                    String CAR_VALOR_PR = "";
                    String CAR_VALOR_PE = "";
                    String CAR_VALOR_TOTAL = "";
                    String CAR_SALDO = "";

                    for (int i = 0; i < info.Rows.Count; i++)
                    {
                        if (info.Rows[i]["ESTADO_CARTERA"] != null & info.Rows[i]["ESTADO_CARTERA"].ToString() != "")
                            CAR_ESTADO_CARTERA = (string)info.Rows[i]["ESTADO_CARTERA"];
                        else CAR_ESTADO_CARTERA = "Sin Pagar";
                        if (info.Rows[i]["CAR_VALOR_RECON"] != null & info.Rows[i]["CAR_VALOR_RECON"].ToString() != "")
                            CAR_VALOR_RECON = (string)info.Rows[i]["CAR_VALOR_RECON"];
                        else CAR_VALOR_RECON = "0";
                        if (info.Rows[i]["CAR_VALOR_PR"] != null & info.Rows[i]["CAR_VALOR_PR"].ToString() != "")
                            CAR_VALOR_PR = (string)info.Rows[i]["CAR_VALOR_PR"];
                        else CAR_VALOR_PR = "0";
                        if (info.Rows[i]["CAR_VALOR_PE"] != null & info.Rows[i]["CAR_VALOR_PE"].ToString() != "")
                            CAR_VALOR_PE = (string)info.Rows[i]["CAR_VALOR_PE"];
                        else CAR_VALOR_PE = "0";
                        if (info.Rows[i]["CAR_VALOR_TOTAL"] != null & info.Rows[i]["CAR_VALOR_TOTAL"].ToString() != "")
                            CAR_VALOR_TOTAL = (string)info.Rows[i]["CAR_VALOR_TOTAL"];
                        else CAR_VALOR_TOTAL = "0";
                        if (info.Rows[i]["CAR_SALDO"] != null & info.Rows[i]["CAR_SALDO"].ToString() != "")
                            CAR_SALDO = (string)info.Rows[i]["CAR_SALDO"];
                        else CAR_SALDO = "0";
                    }

                    double dconvertifechaR = 0.0;
                    double CAR_VALOR_RECON1 = Convert.ToDouble(CAR_VALOR_RECON);
                    double CAR_VALOR_TOTAL1 = Convert.ToDouble(CAR_VALOR_TOTAL);
                    double convertifechaD = 0.0;
                    double convertifechaD1 = 0.0;
                    double convertifechaDSUMA = 0.0;
                    double convertifechaAbono = Convert.ToDouble(AbonoTotal);
                    dconvertifechaR = Convert.ToDouble(CAR_VALOR_RECON1);
                    double convertifechaSalFct = Convert.ToDouble(SaldoFactura);
                    double valordoc1 = Convert.ToDouble(TotalProductos);
                    // Both stored totals grow by the same payment. With CAR_VALOR_RECON 100,
                    // CAR_VALOR_TOTAL 250 and AbonoTotal 50, the row gets 150 and 300.
                    convertifechaD1 = dconvertifechaR + convertifechaAbono;
                    convertifechaDSUMA = CAR_VALOR_TOTAL1 + convertifechaAbono;
                    convertifechaD = valordoc1 - convertifechaDSUMA;
                    String ACTUFECHA = "";
                    String resultdocA = "";
                    ACTUFECHA = "UPDATE " + nombreTabla + " SET CAR_VALOR_RECON = '" + convertifechaD1.ToString("N") + "' , CAR_VALOR_TOTAL='" + convertifechaDSUMA.ToString("N") + "' , ESTADO_CARTERA = '" + ValorDocumento + "' "
                        + "   where CONSECUTIVO_INTERNO = '" + CRNumeroInterno + "' and " +
                                                  "NUMERO_SISTEMAS = '" + CRNumeroSistema1 + "' and " +
                                                  "DOC_FORMULARIO = '" + TipoDocumento + "' and " +
                                                  "TOTAL = '" + TotalProductos + "'  LIMIT 1";
                    // Any reply other than "1" is shown, but the loop goes on to the next row, so
                    // rows already processed stay updated.
                    resultdocA = dbConnect.Update(ACTUFECHA);

                    if (resultdocA == "1")
                    {

                    }
                    else
                    {
                        MessageBox.Show(resultdocA);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors actualizarDocumentosPago over DGDocumento, reading the CL columns
        /// (ClSaldoFactura, CLValorEstadoCartera) instead of the CR ones. unificar_DETALLE calls it
        /// right after actualizarDocumentosPago.
        /// </summary>
        private void actualizarDocumentosPago1()
        {
            foreach (DataGridViewRow Row in DGDocumento.Rows)
            {
                string CRNumeroInterno = "";
                string CRNumeroSistema1 = "";
                string TipoDocumento = "";
                string nombreTabla = "";
                string TotalProductos = "";
                string AbonoTotal = "";
                string ReconciliacionA = "";
                string SaldoFactura = "";
                string ValorDocumento = "";
                string seleccionardos1 = "";
                if (DGDocumento.Rows[Row.Index].Cells["CLseleccion"].Value != null)
                {
                    if (DGDocumento.Rows[Row.Index].Cells["CLseleccion"].Value.ToString() == "True")
                    {
                        seleccionardos1 = "True";
                    }
                    else
                    {
                        seleccionardos1 = "False";
                    }
                }
                else
                {
                    seleccionardos1 = "False";
                }
                if (seleccionardos1 == "True")
                {
                    CRNumeroInterno = DGDocumento.Rows[Row.Index].Cells["CLNumeroInterno"].Value.ToString();
                    CRNumeroSistema1 = DGDocumento.Rows[Row.Index].Cells["CLNumeroSistema"].Value.ToString();
                    TipoDocumento = DGDocumento.Rows[Row.Index].Cells["CLTipoDocumento"].Value.ToString();
                    nombreTabla = DGDocumento.Rows[Row.Index].Cells["CLnombreTabla"].Value.ToString();
                    TotalProductos = DGDocumento.Rows[Row.Index].Cells["CLImporte"].Value.ToString();
                    AbonoTotal = DGDocumento.Rows[Row.Index].Cells["CLAbonoTotal"].Value.ToString();
                    ReconciliacionA = DGDocumento.Rows[Row.Index].Cells["CLReconciliaciones"].Value.ToString();
                    SaldoFactura = DGDocumento.Rows[Row.Index].Cells["ClSaldoFactura"].Value.ToString();
                    ValorDocumento = DGDocumento.Rows[Row.Index].Cells["CLValorEstadoCartera"].Value.ToString();
                    String mono = DGDocumento.Rows[Row.Index].Cells["CLseleccion"].Value.ToString();

                    // Uses the same lookup as for DGRelacion: the row's CLnombreTabla names the
                    // table, and CLImporte must equal the stored TOTAL.
                    String infoenviado = " SELECT ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,CAR_SALDO " +
                                                    " FROM " + nombreTabla + " where " +
                                                    "CONSECUTIVO_INTERNO = '" + CRNumeroInterno + "' and " +
                                                    "NUMERO_SISTEMAS = '" + CRNumeroSistema1 + "' and " +
                                                    "DOC_FORMULARIO = '" + TipoDocumento + "' and " +
                                                    "TOTAL = '" + TotalProductos + "' ";
                    DataTable info = new DataTable();
                    info = dbConnect.Select(infoenviado);
                    String CAR_ESTADO_CARTERA = "";
                    String CAR_VALOR_RECON = "";
                    String CAR_VALOR_PR = "";
                    String CAR_VALOR_PE = "";
                    String CAR_VALOR_TOTAL = "";
                    String CAR_SALDO = "";

                    for (int i = 0; i < info.Rows.Count; i++)
                    {
                        if (info.Rows[i]["ESTADO_CARTERA"] != null & info.Rows[i]["ESTADO_CARTERA"].ToString() != "")
                            CAR_ESTADO_CARTERA = (string)info.Rows[i]["ESTADO_CARTERA"];
                        else CAR_ESTADO_CARTERA = "Sin Pagar";
                        if (info.Rows[i]["CAR_VALOR_RECON"] != null & info.Rows[i]["CAR_VALOR_RECON"].ToString() != "")
                            CAR_VALOR_RECON = (string)info.Rows[i]["CAR_VALOR_RECON"];
                        else CAR_VALOR_RECON = "0";
                        if (info.Rows[i]["CAR_VALOR_PR"] != null & info.Rows[i]["CAR_VALOR_PR"].ToString() != "")
                            CAR_VALOR_PR = (string)info.Rows[i]["CAR_VALOR_PR"];
                        else CAR_VALOR_PR = "0";
                        if (info.Rows[i]["CAR_VALOR_PE"] != null & info.Rows[i]["CAR_VALOR_PE"].ToString() != "")
                            CAR_VALOR_PE = (string)info.Rows[i]["CAR_VALOR_PE"];
                        else CAR_VALOR_PE = "0";
                        if (info.Rows[i]["CAR_VALOR_TOTAL"] != null & info.Rows[i]["CAR_VALOR_TOTAL"].ToString() != "")
                            CAR_VALOR_TOTAL = (string)info.Rows[i]["CAR_VALOR_TOTAL"];
                        else CAR_VALOR_TOTAL = "0";
                        if (info.Rows[i]["CAR_SALDO"] != null & info.Rows[i]["CAR_SALDO"].ToString() != "")
                            CAR_SALDO = (string)info.Rows[i]["CAR_SALDO"];
                        else CAR_SALDO = "0";
                    }

                    // Uses the same arithmetic: the stored reconciliation and total each gain the
                    // row's CLAbonoTotal.
                    double dconvertifechaR = 0.0;
                    double CAR_VALOR_RECON1 = Convert.ToDouble(CAR_VALOR_RECON);
                    double CAR_VALOR_TOTAL1 = Convert.ToDouble(CAR_VALOR_TOTAL);
                    double convertifechaD = 0.0;
                    double convertifechaD1 = 0.0;
                    double convertifechaDSUMA = 0.0;
                    double convertifechaAbono = Convert.ToDouble(AbonoTotal);
                    dconvertifechaR = Convert.ToDouble(CAR_VALOR_RECON1);
                    double convertifechaSalFct = Convert.ToDouble(SaldoFactura);
                    double valordoc1 = Convert.ToDouble(TotalProductos);
                    convertifechaD1 = dconvertifechaR + convertifechaAbono;
                    convertifechaDSUMA = CAR_VALOR_TOTAL1 + convertifechaAbono;
                    convertifechaD = valordoc1 - convertifechaDSUMA;

                    String ACTUFECHA = "";
                    String resultdocA = "";
                    // Writes the values back in "N" format, with the grid's CLValorEstadoCartera
                    // as the new ESTADO_CARTERA, to at most one row.
                    ACTUFECHA = "UPDATE " + nombreTabla + " SET CAR_VALOR_RECON = '" + convertifechaD1.ToString("N") + "' , CAR_VALOR_TOTAL='" + convertifechaDSUMA.ToString("N") + "' , ESTADO_CARTERA = '" + ValorDocumento + "' "
                        + "  where CONSECUTIVO_INTERNO = '" + CRNumeroInterno + "' and " +
                                                  "NUMERO_SISTEMAS = '" + CRNumeroSistema1 + "' and " +
                                                  "DOC_FORMULARIO = '" + TipoDocumento + "' and " +
                                                  "TOTAL = '" + TotalProductos + "'  LIMIT 1";
                    resultdocA = dbConnect.Update(ACTUFECHA);

                    if (resultdocA == "1")
                    {

                    }
                    else
                    {
                        MessageBox.Show(resultdocA);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the most recent header rows into dataGHisto, newest FC first, capped by
        /// LimiteHistorial. With a reference typed, the match is exact. With an empty box, the LIKE
        /// pattern becomes '%%', which matches every row whose NUMERO_DE_REF is not NULL. The rows
        /// feed bindingSource1, which the grid and BinNavHist share, so the navigator follows the
        /// same list.
        /// </summary>
        private void cargarHistorial()
        {
            if (txNuRef.Text != "")
            {
                string Infoenvío = "";
                Infoenvío = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO," +
                    "CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF " +
                    " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE NUMERO_DE_REF = '" + EscaparSql(txNuRef.Text) + "'" +
                    " ORDER BY FC DESC limit 0, " + LimiteHistorial() + " ";
                DataTable InfoCargadatos1 = new DataTable();
                InfoCargadatos1 = dbConnect.Select(Infoenvío);
                bindingSource1.DataSource = InfoCargadatos1;
                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;
                // TABLA joins DOC_REFERENCIA and DOC_NOMBRE with "_", the same shape as the other
                // table names. It stays in the data but is hidden from view.
                dataGHisto.Columns["TABLA"].Visible = false;
            }
            else
            {
                string Infoenvío = "";
                Infoenvío = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO," +
                    "CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA'" +
                    ",NUMERO_DE_REF" +

                    " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE NUMERO_DE_REF like '%" + EscaparSql(txNuRef.Text) + "%'" +
                    " ORDER BY FC DESC limit 0, " + LimiteHistorial() + " ";
                DataTable InfoCargadatos1 = new DataTable();
                InfoCargadatos1 = dbConnect.Select(Infoenvío);
                bindingSource1.DataSource = InfoCargadatos1;
                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;
                dataGHisto.Columns["TABLA"].Visible = false;
            }
            // Colouring runs after binding because the grid rows exist only once DataSource is
            // set. Rows whose ESTADO is "ANULADA" get a magenta background.
            foreach (DataGridViewRow Row in dataGHisto.Rows)
            {
                if (dataGHisto.Rows[Row.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[Row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        dataGHisto.Rows[Row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Magenta;
                    }

            }

        }

        /// <summary>
        /// Flattens InfotablaTerceros into two newline-separated strings: row 0 goes into
        /// Valor_tercero and row 1 into Tipo_tercero, each value followed by Environment.NewLine.
        /// </summary>
        private void unificar_DOC()
        {

            Valor_tercero = "";
            Tipo_tercero = "";
            int Doctercero = 0;
            // Length / Rank gives the column count here because the array has two rows and Rank is
            // 2. For example, a [2, 3] array has Length 6, so 6 / 2 = 3 columns are read.
            Doctercero = InfotablaTerceros.Length / InfotablaTerceros.Rank;
            for (int i1 = 0; i1 < Doctercero; i1++)
            {
                Valor_tercero = Valor_tercero + InfotablaTerceros[0, i1] + Environment.NewLine;
                Tipo_tercero = Tipo_tercero + InfotablaTerceros[1, i1] + Environment.NewLine;
            }
        }

        /// <summary>
        /// Saves only the accounting date and comments of the header row whose CONSECUTIVO_INTERNO
        /// matches txNumInterno. Detail lines and cartera values are left unchanged.
        /// </summary>
        private void ModificarTablas()
        {
            string dgsaldo1 = "";
            dgsaldo1 = dbConnect.Update("Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   FCONTABLE = '" + EscaparSql(DtFeCont.Text) + "',  COMENTARIOS = '" + EscaparSql(txComentarios.Text) + "' where CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "'");
            // Success requires a reply of exactly "1". On success the form is reset as after a new
            // save; otherwise the reply text is shown and the buttons are left as they are.
            if (dgsaldo1 == "1")
            {
                MessageBox.Show("Modificado " + InfotablaDoc[0, 0] + " Numero " + txNumSis.Text);
                pasado("Modificado " + InfotablaDoc[0, 0] + " Numero " + txNumSis.Text, false, "", "", "");

                desabilitar_n_usuario();
                bm1 = false;
                bn1 = false;
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;

            }
            else
            {
                MessageBox.Show(dgsaldo1);

            }
        }

        private void BtActHist_Click(object sender, EventArgs e)
        {
            cargarHistorial();
        }

        /// <summary>
        /// Gives the row cap for the history query, read from tsTXnum. Text that is not an integer
        /// makes TryParse set 0, which gives "limit 0, 0" and an empty grid.
        /// </summary>
        private int LimiteHistorial()
        {
            int limite;
            int.TryParse(tsTXnum.Text.Trim(), out limite);
            return limite;
        }

        /// <summary>
        /// Runs after a DGRelacion cell leaves edit mode and uses CurrentCell to find the edited
        /// column and row.
        /// </summary>
        private void DGRelacion_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            String nombre2 = DGRelacion.Columns[DGRelacion.CurrentCell.ColumnIndex].Name;
            // Checking or unchecking the row recomputes totals and counts, then copies textForm
            // into that row's CRMetodoPago, CRtipoPago and CRBancos. This happens on both check
            // and uncheck.
            if (nombre2 == "CRseleccion")
            {
                sumartodos();
                ContarregistrosAingrear1();



                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRMetodoPago"].Value = textForm;

                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRtipoPago"].Value = textForm;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRBancos"].Value = textForm;

            }
            // Normalises a typed payment: "$", spaces and "%" are stripped, and the rest is parsed
            // and written back in "N" format. For example, "$ 1500" becomes 1500 and shows as
            // "1,500.00" under en-US. An empty cell is left untouched.
            if (nombre2 == "CRValorAbono")
            {
                if (DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value != null)
                {
                    if (DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value.ToString() != "")
                    {
                        String valorEstadoCA = DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value.ToString();
                        if (valorEstadoCA == "0")
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value = "0.0";
                        if (valorEstadoCA == "")
                            valorEstadoCA = "$ 0";
                        valorEstadoCA = valorEstadoCA.Replace("$", "");
                        valorEstadoCA = valorEstadoCA.Replace(" ", "");
                        valorEstadoCA = valorEstadoCA.Replace("%", "");
                        try
                        {
                            double convertirV = Convert.ToDouble(valorEstadoCA);
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value = convertirV.ToString("N");


                            // These checks run only after the cell holds the parsed value, so
                            // COMPROBAR_VALOR1, sumartodos and ContarregistrosAingrear1 see the
                            // formatted number.
                            COMPROBAR_VALOR1();
                            sumartodos();
                            ContarregistrosAingrear1();
                        }
                        catch
                        {
                            // Text that does not parse is replaced by "0", and the recomputation
                            // above is skipped for this edit.
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value = "0";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the sum of CRValorAbono over every other DGRelacion row that points to the same
        /// document as the row at index idcolumna. Rows are matched on internal number, system
        /// number, table name and document type; the row itself and the checkbox state play no
        /// part. For example, three rows for one invoice holding 100, 50 and 30 return 150 when
        /// asked for the third.
        /// </summary>
        private double COMPROBAR_VALOR_anteOpost1(int idcolumna)
        {
            String CLNumeroInterno = "0";
            String CLNumeroSistema1 = "0";
            String CLnombreTabla = "0";
            String CLTipoDocumento = "0";
            CLNumeroInterno = DGRelacion.Rows[idcolumna].Cells["CRNumeroInterno"].Value.ToString();
            CLNumeroSistema1 = DGRelacion.Rows[idcolumna].Cells["CRNumeroSistema"].Value.ToString();
            CLnombreTabla = DGRelacion.Rows[idcolumna].Cells["CRnombreTabla"].Value.ToString();
            CLTipoDocumento = DGRelacion.Rows[idcolumna].Cells["CRTipoDocumento"].Value.ToString();
            String CLNumeroInterno1 = "0";
            String CLNumeroSistema2 = "0";
            String CLnombreTabla1 = "0";
            String CLTipoDocumento1 = "0";
            String CLValorAbono1 = "0";
            double codigoStocksumando = 0;
            foreach (DataGridViewRow Row in DGRelacion.Rows)
            {

                if (Row.Index != idcolumna)
                {

                    CLNumeroInterno1 = DGRelacion.Rows[Row.Index].Cells["CRNumeroInterno"].Value.ToString();
                    CLNumeroSistema2 = DGRelacion.Rows[Row.Index].Cells["CRNumeroSistema"].Value.ToString();
                    CLnombreTabla1 = DGRelacion.Rows[Row.Index].Cells["CRnombreTabla"].Value.ToString();
                    CLTipoDocumento1 = DGRelacion.Rows[Row.Index].Cells["CRTipoDocumento"].Value.ToString();
                    if (DGRelacion.Rows[Row.Index].Cells["CRValorAbono"].Value != null)
                    {
                        if (DGRelacion.Rows[Row.Index].Cells["CRValorAbono"].Value.ToString() == "")
                            DGRelacion.Rows[Row.Index].Cells["CRValorAbono"].Value = "0";
                    }
                    else DGRelacion.Rows[Row.Index].Cells["CRValorAbono"].Value = "0";
                    CLValorAbono1 = DGRelacion.Rows[Row.Index].Cells["CRValorAbono"].Value.ToString();
                    // "&" evaluates all four comparisons, and a row counts only when all four
                    // match. Formatted values such as "1,500.00" parse under the current culture.
                    if (CLNumeroInterno1 == CLNumeroInterno & CLNumeroSistema2 == CLNumeroSistema1 & CLnombreTabla1 == CLnombreTabla & CLTipoDocumento1 == CLTipoDocumento)
                        codigoStocksumando = codigoStocksumando + Convert.ToDouble(CLValorAbono1);
                    else codigoStocksumando = codigoStocksumando + 0;


                }

            }
            return codigoStocksumando;
        }
    }
}
