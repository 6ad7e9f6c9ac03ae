/*
 * Saves the line items of a sales document and then runs the steps that follow a save. For each
 * row of DGDocumento it appends one INSERT into the detail table named from InfotablaDoc. It sends
 * all of them in a single dbConnect.Update call and treats the save as good only when the returned
 * string equals aLINE_DETALLE. On success it resets the buttons and flags, then calls
 * unificarretenciones, updateRelacionDOC, the electronic invoicing pair and
 * ELIMINARYLLAMRPROCDIIENTO, in that order. On failure it marks the header and detail records that
 * carry IDresultado with ESTADO 'ERROR'. Row 0 of InfotablaDoc, IDresultado, POS1 and the three
 * date pickers must be set before unificar_DETALLE runs.
 */
using System;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Every statement here goes through Update, which returns a string: "1" means success for
        /// the single-row updates, and any other value is shown to the user as a message.
        /// </summary>
        readonly DBconMysql dbConnect;
        /// <summary>
        /// Only the exact value "SI" sends a successful save to pagoinemdiato instead of a message
        /// box; any other value, null included, takes the message-box path.
        /// </summary>
        string POS1;
        /// <summary>
        /// The Text of these three pickers, not their Value, is written to FCONTABLE, FENTREGA and
        /// FVENCIMIENTO, so the stored string follows each picker's display format.
        /// </summary>
        private DateTimePicker DtfecVencimiento;
        private DateTimePicker DtFecEntrega;
        private DateTimePicker DtFeCont;

        /// <summary>
        /// Each row of this grid becomes one detail record; cells are read by column name, not by
        /// position.
        /// </summary>
        private DataGridView DGDocumento;
        private Button BtGuardar;
        private Button BtModificar;
        private Button BtNuevo;
        /// <summary>
        /// Cells are fetched with strings equal to these field names, so each column's Name
        /// property must match the string used in unificar_DETALLE, or the lookup fails.
        /// </summary>
        private DataGridViewTextBoxColumn CLRef_Producto;
        private DataGridViewTextBoxColumn CLReferencia;
        private DataGridViewTextBoxColumn CLdescripcion;
        private DataGridViewTextBoxColumn CLBodegaEntrada;
        private DataGridViewTextBoxColumn CLBodMovimiento;
        private DataGridViewTextBoxColumn CLCantidad;
        private DataGridViewTextBoxColumn CLListasPrecio;
        private DataGridViewTextBoxColumn CLprecioUnisin;
        private DataGridViewTextBoxColumn CLprecioUniscon;
        private DataGridViewTextBoxColumn CLtotalSin;
        private DataGridViewTextBoxColumn CLtotalCon;
        private DataGridViewTextBoxColumn CLImpuestos;
        private DataGridViewTextBoxColumn CLretenciones;
        private DataGridViewTextBoxColumn CLclaseContable;
        private DataGridViewTextBoxColumn ClTipoClase;
        private DataGridViewTextBoxColumn CLStockAlmacen;
        private DataGridViewTextBoxColumn CLStockTotal;
        private DataGridViewTextBoxColumn CLComBodega;
        private DataGridViewTextBoxColumn CLComTotal;
        private DataGridViewTextBoxColumn CLDisponibleBodega;
        private DataGridViewTextBoxColumn CLDisponibleTotal;
        private DataGridViewTextBoxColumn CLPrecioCostoAVG;
        private DataGridViewTextBoxColumn CLTotalCostoAVG;
        private DataGridViewTextBoxColumn CLPrecioCostoLAST;
        private DataGridViewTextBoxColumn CLSUMCostoLAST;
        private DataGridViewTextBoxColumn CLPuntos;
        private DataGridViewTextBoxColumn CLTotalPuntos;
        private DataGridViewTextBoxColumn CLComision;
        private DataGridViewTextBoxColumn CLPeso;
        private DataGridViewTextBoxColumn CLpesoTotal;
        private DataGridViewTextBoxColumn CLDimensiones;
        private DataGridViewTextBoxColumn CLCajas;
        private DataGridViewTextBoxColumn CLEmbalaje;
        private DataGridViewTextBoxColumn CLLotesAlmacenamiento;
        private DataGridViewTextBoxColumn CLMedidasTotal;
        private DataGridViewTextBoxColumn CLinfoCabecera;
        private DataGridViewTextBoxColumn CLinfoCuerpo;
        private DataGridViewTextBoxColumn CLEncabezadoImp;
        private DataGridViewTextBoxColumn CLCuerpoImp;
        private DataGridViewTextBoxColumn CLEncabezadoRet;
        private DataGridViewTextBoxColumn CLCuerpoRet;
        private DataGridViewTextBoxColumn CLValorImpuesto;
        private DataGridViewTextBoxColumn CLvalorRete;
        private DataGridViewTextBoxColumn CLimpleImp;
        private DataGridViewTextBoxColumn CLimpleRet;
        private DataGridViewTextBoxColumn CLIDrelacion;
        private DataGridViewTextBoxColumn CLTablaDet;
        private DataGridViewTextBoxColumn CLnumInt;
        private DataGridViewTextBoxColumn CLformularioCopia;
        private DataGridViewTextBoxColumn CLConcatCopia;
        /// <summary>
        /// Written into ID_con of every inserted detail row and used to find the records to mark as
        /// ERROR; an empty string skips that marking.
        /// </summary>
        string IDresultado;

        bool bn1;// VALIDADOR INSERTAR DE NUEVO 
        bool bm1;//VALIDADOR MODIFICAR DE NUEVO 
        /// <summary>
        /// Only row 0 is read here: [0,0] is the text shown in the saved message, [0,1] and [0,2]
        /// build the table names, and [0,24], [0,30] and [0,31] select the electronic invoicing
        /// route.
        /// </summary>
        public string[,] InfotablaDoc;
        /// <summary>
        ///     Inserta el detalle del documento en la BD 
        /// </summary>
        void unificar_DETALLE(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO,
            string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            // Holds every row's INSERT, each ending in a semicolon and a newline, so the whole
            // batch goes to the database in one call.
            string query = "";
            // DGDocumento.Rows[fila.Index] below is the same row as fila; an empty grid leaves
            // query as an empty string.
            foreach (DataGridViewRow fila in DGDocumento.Rows)
            {
                // The value list must stay in the same order as the column list. ID gets NULL, FC
                // gets NOW(), SOL_BODEGA, SOL_TOTAL and ESTADO get empty strings, ID_con gets
                // IDresultado and ID_REL gets CLIDrelacion. COPIA_TOTAL, COPIA_NUM_INT,
                // COPIA_TABLA and COPIA_FORMULARIO take CLConcatCopia, CLnumInt, CLTablaDet and
                // CLformularioCopia, in that order. Every value is quoted as text after escaping,
                // and single quotes in the description are turned into backticks first. Each
                // cell's Value must be non-null, because ToString is called on it directly.
                query = query + "INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET (" +
                        "ID," +
                        "FC," +
                        "FCONTABLE," +
                        "FENTREGA," +
                        "FVENCIMIENTO," +
                        "CONSECUTIVO_INTERNO," +
                        "CONSECUTIVO_SISTEMAS," +
                        "PREFIJO," +
                        "NUMERO_SISTEMAS," +
                        "REFERENCIA," +
                        "CODIGO," +
                        "DESCRIPCION," +
                        "BE," +
                        "BS," +
                        "CANTIDAD," +
                        "LISTA," +
                        "PRICE_SIR," +
                        "PRICE_CIR," +
                        "TOTAL_SIR," +
                        "TOTAL_CIR," +
                        "IMPUESTOS," +
                        "RETENCIONES," +
                        "CLASE_CON," +
                        "TIPO_CLASE," +
                        "STOCK_B," +
                        "STOCK_T," +
                        "COMP_BODEGA," +
                        "COMP_TOTAL," +
                        "DIS_BODEGA," +
                        "DIS_TOTAL," +
                        "SOL_BODEGA," +
                        "SOL_TOTAL," +
                        "PC_PROMEDIO," +
                        "TOTAL_PC," +
                        "ULTIMO_PC," +
                        "TOTAL_UPC," +
                        "PUNTOS," +
                        "TOTAL_PUNTOS," +
                        "COMISION," +
                        "PESO," +
                        "PESO_TOTAL," +
                        "DIMENSIONES," +
                        "CAJAS," +
                        "EMBALAJE," +
                        "L_ALMACENAMIENTO," +
                        "MEDIDA_TOTAL," +
                        "ENCABEZADO," +
                        "CUERPO," +
                        "ENC_IMP," +
                        "CUP_IMP," +
                        "ENC_RET," +
                        "CUP_RET," +
                        "VALOR_IMPUESTO," +
                        "VALOR_RETENCIONES," +

                        "CASILLA_IMP," +
                        "CASILLA_RET," +


                        "ID_con," +
                        "ID_REL," +
                        "COPIA_TOTAL," +
                        "COPIA_NUM_INT," +
                        "COPIA_TABLA," +
                        "COPIA_FORMULARIO," +
                        "ESTADO"+
                        ") " +
                        "VALUES (" +
                        "NULL, " +
                        "NOW()" +
                        ",'"+ MySqlHelper.EscapeString(DtFeCont .Text)+ "'"+
                        ",'"+ MySqlHelper.EscapeString(DtFecEntrega .Text) + "'"+
                        ",'"+ MySqlHelper.EscapeString(DtfecVencimiento .Text) + "'" +
                        ",'" + MySqlHelper.EscapeString(aCONSECUTIVO_INTERNO) + "'" +
                        ",'" + MySqlHelper.EscapeString(aCONSECUTIVO_SISTEMAS) + "'" +
                        ",'" + MySqlHelper.EscapeString(aPREFIJO) + "'" +
                        ",'" + MySqlHelper.EscapeString(aNUMERO_SISTEMAS) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLRef_Producto"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLReferencia"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLdescripcion"].Value.ToString().Replace("'", "`"))+ "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLBodegaEntrada"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLBodMovimiento"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLCantidad"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLListasPrecio"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLprecioUnisin"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLprecioUniscon"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLtotalSin"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLtotalCon"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLImpuestos"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLretenciones"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLclaseContable"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["ClTipoClase"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLStockAlmacen"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLStockTotal"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLComBodega"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLComTotal"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLDisponibleBodega"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLDisponibleTotal"].Value.ToString()) + "'" +
                        ",'', " +
                        "'', " +
                        "'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLPrecioCostoAVG"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLTotalCostoAVG"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLPrecioCostoLAST"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLSUMCostoLAST"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLPuntos"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLTotalPuntos"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLComision"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLPeso"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLpesoTotal"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLDimensiones"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLCajas"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLEmbalaje"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLLotesAlmacenamiento"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLMedidasTotal"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLinfoCabecera"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLinfoCuerpo"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLEncabezadoImp"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLCuerpoImp"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLEncabezadoRet"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLCuerpoRet"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLValorImpuesto"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLvalorRete"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLimpleImp"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLimpleRet"].Value.ToString()) + "'" +



                        ",'" + MySqlHelper.EscapeString(IDresultado) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLIDrelacion"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLConcatCopia"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLnumInt"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLTablaDet"].Value.ToString()) + "'" +
                        ",'" + MySqlHelper.EscapeString(DGDocumento.Rows[fila.Index].Cells["CLformularioCopia"].Value.ToString()) + "'" +
                        ",''"+
                        ");" +
                        Environment.NewLine;
            }




            // The returned string is either the result the caller expects or text that the failure
            // branch shows to the user.
            string valorquery = "";
            valorquery = dbConnect.Update(query);


            // Success is exact string equality with aLINE_DETALLE, so a numeric match with
            // different text, such as "03" against "3", counts as a failure.
            if (valorquery == aLINE_DETALLE)
            {

                // Returns the form to its idle state: Guardar is disabled, Nuevo and Modificar are
                // enabled with their default captions, and both repeat-action flags are cleared.
                desabilitar_n_usuario();
                bm1 = false;
                bn1 = false;
                BtNuevo.Text = "Nuevo (F4)";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;


                // These follow-up steps run only after the detail rows are stored, and they all
                // get the same six arguments that unificar_DETALLE received.
                unificarretenciones(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO,
            aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);
                // Runs after unificarretenciones and before the electronic invoicing step.
                updateRelacionDOC(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO,
            aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);

                //aqui la parte electronica.
                // The file is sent only when factura_electronica could write it. A document type
                // with no electronic invoicing also gets true: ConexionFacturaELectronica decides
                // that by itself.
                if (factura_electronica(aCONSECUTIVO_INTERNO,
    aNUMERO_SISTEMAS,  aDOC_FORMULARIO_A, InfotablaDoc[0,2]+"_"+ InfotablaDoc[0, 1], aPREFIJO))
                    ConexionFacturaELectronica();
                // Runs after the electronic invoicing step, whether or not
                // ConexionFacturaELectronica was called.
                ELIMINARYLLAMRPROCDIIENTO(aCONSECUTIVO_INTERNO,
           aCONSECUTIVO_SISTEMAS, aPREFIJO,
           aNUMERO_SISTEMAS, aLINE_DETALLE,
           aDOC_FORMULARIO_A);

                // Both paths call pasado with the same text; only the user-facing action before it
                // differs.
                if (POS1 != "SI")
                {
                    // For example, with aNUMERO_SISTEMAS "125" the text is "ingresado ", then
                    // InfotablaDoc[0,0], then " Numero 125".
                    MessageBox.Show("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS);
                    pasado("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS, false, "", "", "");
                }
                else
                {
                    // Replaces the confirmation message box when POS1 is "SI".
                    pagoinemdiato();
                    pasado("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS, false, "", "", "");
                }
            }
            else
            {
                // Without an IDresultado nothing can be matched by ID_con, so only the database's
                // own message is shown.
                if (IDresultado !="")
                {
                    string valorquer2 = "";
                    string query2 = "";
                    // The header table is the detail table name without "_DET", and its record is
                    // found by the same ID_con value.
                    query2 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '"
                            + IDresultado + "' ";
                    valorquer2 = dbConnect.Update(query2);
                    // The history is reloaded only when this update returns "1"; otherwise its
                    // text is shown and the detail update is still tried.
                    if (valorquer2 == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    { MessageBox.Show(valorquer2); }

                    // Detail rows from this batch that were stored carry ID_con equal to
                    // IDresultado, so this update marks them as ERROR.
                    query2 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set   ESTADO ='ERROR'    where ID_con = '"
                        + IDresultado + "' ";
                     valorquer2 = dbConnect.Update(query2);
                    // On "1" both the history and the linking table are reloaded; any other result
                    // is shown as a message.
                    if (valorquer2 == "1")
                    {
                        cargarHistorial();
                        cargarTablalVincular();
                    }
                    else
                    { MessageBox.Show(valorquer2); }
                }

                // Shown in every failure case, after any ERROR marking, so the user sees why the
                // batch did not match aLINE_DETALLE.
                MessageBox.Show(valorquery);
            }


        }
        /// <summary>
        ///     IMPRIMIR FACTURA
        /// </summary>

        void imprimirfactura()
        {
            // The only action here is a message box with the text "imprimir".
            MessageBox.Show("imprimir");
        }
        /// <summary>
        ///     GENERAR FACTURA ELECTRONICA
        /// </summary>
        bool factura_electronica(string aCONSECUTIVO_INTERNO,
    string aNUMERO_SISTEMAS,  string aDOC_FORMULARIO_A,string aTABLA, string aSUFIJO )
        {
            // Only the exact value "SI" in column 24 turns electronic invoicing on; any other
            // value skips straight to returning true.
            if (InfotablaDoc[0, 24] == "SI")
            {
                // Column 30 picks the delivery channel and column 31 the phase; both are compared
                // as exact strings, so "fase 1" matches neither branch.
                if (InfotablaDoc[0, 30] == "SFTP")// si es por sFTP
                {
                    // The return value of the SFTP generator for the matching phase is passed
                    // straight to the caller, which calls ConexionFacturaELectronica only when it
                    // is true.
                    if (InfotablaDoc[0, 31] == "Fase 1")
                    { return GenerarArchivoSFTP_FacElec(aCONSECUTIVO_INTERNO,
    aNUMERO_SISTEMAS,  aDOC_FORMULARIO_A, aTABLA, aSUFIJO); }

                    else if (InfotablaDoc[0, 31] == "Fase 2")
                    { return GenerarArchivoSFTP_FacElec2(aCONSECUTIVO_INTERNO,
    aNUMERO_SISTEMAS,  aDOC_FORMULARIO_A, aTABLA, aSUFIJO); }

                }
                else if (InfotablaDoc[0, 30] == "WebService")
                {
                    // For WebService, only "Fase 2" generates anything; "Fase 1" and any other
                    // phase fall through to return true.
                    if (InfotablaDoc[0, 31] == "Fase 1")
                    { }
                    else if (InfotablaDoc[0, 31] == "Fase 2")
                    { return GenerarArchivoWebService2_FacElec2(aCONSECUTIVO_INTERNO, 
    aNUMERO_SISTEMAS, aDOC_FORMULARIO_A,aTABLA, aSUFIJO); }
                }
                else
                { }
            }
            // Reached when invoicing is off, the channel is unknown, or no generator matches the
            // phase; in each case the caller still goes on to ConexionFacturaELectronica.
            return true;
        }


    }
}
