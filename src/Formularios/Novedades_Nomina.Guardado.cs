/*
 * Validates the detail grid, saves a document and its detail lines as raw MySQL statements, and
 * supports history, reprinting and editing. Table names are built as InfotablaDoc[0,2] + "_" +
 * InfotablaDoc[0,1], which the header stores as DOC_REFERENCIA and DOC_NOMBRE; the detail goes to
 * the same name plus "_DET" and journal rows to "_RD". A save flows from insertarTabla to
 * buscarIDcon, unificar_DETALLE, ELIMINARYLLAMRPROCDIIENTO and, for payment forms,
 * actualizarDocumentosPago. The IDresultado field is the key shared by that chain: it is written
 * to ID_con on every row so each step can find the rows the earlier step created. If a step fails,
 * the rows with that ID_con are marked ESTADO='ERROR' instead of being deleted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Drawing;
using System.Web;
using System.Linq;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Net.Mail;
using System.Security.Principal;

namespace Zalnotor.Formularios
{
    public partial class Novedades_Nomina : Form
    {
        //Inicio validaciones de detalle
        private bool verificarDetalleDoc()
        {
            // The result stays false unless every grid row passes all ten column checks.
            bool a = false;


            // An empty grid is rejected with a message, so a document cannot be saved without
            // detail lines.
            if (DGDocumento.RowCount != 0)
            {
                // One flag per checked column, each overwritten by its own check on every row;
                // b_Todo combines them for the current row.
                bool b_ref = false;
                bool b_CC = false;
                bool b_Desc = false;
                bool b_Subt = false;
                bool b_Iva = false;
                bool b_ret = false;
                bool b_Nitcc = false;
                bool b_Total = false;
                bool b_CLClaseCon = false;
                bool b_RefCliente = false;
                bool b_Todo = false;
                // One entry per grid row, holding whether that row passed all its checks.
                bool[] b_arrayValidarDetalle = new bool[DGDocumento.RowCount];

                // Every column of every row is checked even after one fails, so all empty cells
                // get painted, not just the first.
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    // A null value and an empty string both count as missing; llenoRowCell paints
                    // the cell and returns the flag.
                    if (DGDocumento.Rows[i].Cells["CLref"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLref"].Value.ToString() != "") { b_ref = llenoRowCell(true, i, "CLref"); }
                        else { b_ref = llenoRowCell(false, i, "CLref"); }
                    }
                    else { b_ref = llenoRowCell(false, i, "CLref"); }

                    if (DGDocumento.Rows[i].Cells["CLCC"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLCC"].Value.ToString() != "") { b_CC = llenoRowCell(true, i, "CLCC"); }
                        else { b_CC = llenoRowCell(false, i, "CLCC"); }
                    }
                    else { b_CC = llenoRowCell(false, i, "CLCC"); }

                    if (DGDocumento.Rows[i].Cells["CLDescripcion"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLDescripcion"].Value.ToString() != "") { b_Desc = llenoRowCell(true, i, "CLDescripcion"); }
                        else { b_Desc = llenoRowCell(false, i, "CLDescripcion"); }
                    }
                    else { b_Desc = llenoRowCell(false, i, "CLDescripcion"); }

                    if (DGDocumento.Rows[i].Cells["CLSubtotal"].Value != null)
                    {
                        // Besides empty text, the literal strings "0", "0.0" and "0.00" count as
                        // missing. The test compares text, so a value shown as "0.000" counts as
                        // filled.
                        if (DGDocumento.Rows[i].Cells["CLSubtotal"].Value.ToString() != "" & DGDocumento.Rows[i].Cells["CLSubtotal"].Value.ToString() != "0" & DGDocumento.Rows[i].Cells["CLSubtotal"].Value.ToString() != "0.0" & DGDocumento.Rows[i].Cells["CLSubtotal"].Value.ToString() != "0.00") { b_Subt = llenoRowCell(true, i, "CLSubtotal"); }
                        else { b_Subt = llenoRowCell(false, i, "CLSubtotal"); }
                    }
                    else { b_Subt = llenoRowCell(false, i, "CLSubtotal"); }

                    if (DGDocumento.Rows[i].Cells["CLiva"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLiva"].Value.ToString() != "") { b_Iva = llenoRowCell(true, i, "CLiva"); }
                        else { b_Iva = llenoRowCell(false, i, "CLiva"); }
                    }
                    else { b_Iva = llenoRowCell(false, i, "CLiva"); }

                    if (DGDocumento.Rows[i].Cells["CLRet"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLRet"].Value.ToString() != "") { b_ret = llenoRowCell(true, i, "CLRet"); }
                        else { b_ret = llenoRowCell(false, i, "CLRet"); }
                    }
                    else { b_ret = llenoRowCell(false, i, "CLRet"); }

                    if (DGDocumento.Rows[i].Cells["ClNITCC"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["ClNITCC"].Value.ToString() != "") { b_Nitcc = llenoRowCell(true, i, "ClNITCC"); }
                        else { b_Nitcc = llenoRowCell(false, i, "ClNITCC"); }
                    }
                    else { b_Nitcc = llenoRowCell(false, i, "ClNITCC"); }

                    if (DGDocumento.Rows[i].Cells["CLTotal"].Value != null)
                    {
                        // The total follows the same rule as the subtotal: empty text or the
                        // literal "0", "0.0" or "0.00" fails.
                        if (DGDocumento.Rows[i].Cells["CLTotal"].Value.ToString() != "" & DGDocumento.Rows[i].Cells["CLTotal"].Value.ToString() != "0" & DGDocumento.Rows[i].Cells["CLTotal"].Value.ToString() != "0.0" & DGDocumento.Rows[i].Cells["CLTotal"].Value.ToString() != "0.00") { b_Total = llenoRowCell(true, i, "CLTotal"); }
                        else { b_Total = llenoRowCell(false, i, "CLTotal"); }
                    }
                    else { b_Total = llenoRowCell(false, i, "CLTotal"); }

                    if (DGDocumento.Rows[i].Cells["CLClase"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLClase"].Value.ToString() != "") { b_CLClaseCon = llenoRowCell(true, i, "CLClase"); }
                        else { b_CLClaseCon = llenoRowCell(false, i, "CLClase"); }
                    }
                    else { b_CLClaseCon = llenoRowCell(false, i, "CLClase"); }

                    if (DGDocumento.Rows[i].Cells["CLRefCliente"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLRefCliente"].Value.ToString() != "") { b_RefCliente = llenoRowCell(true, i, "CLRefCliente"); }
                        else { b_RefCliente = llenoRowCell(false, i, "CLRefCliente"); }
                    }
                    else { b_RefCliente = llenoRowCell(false, i, "CLRefCliente"); }

                    // A row passes only when all ten flags are true; the non-short-circuit &
                    // evaluates every flag.
                    if (b_ref & b_CC & b_Desc & b_Subt & b_Iva & b_ret & b_Nitcc & b_Total & b_CLClaseCon & b_RefCliente) { b_Todo = true; }
                    else { b_Todo = false; }

                    b_ref = false;
                    b_CC = false;
                    b_Desc = false;
                    b_Subt = false;
                    b_Iva = false;
                    b_ret = false;
                    b_Nitcc = false;
                    b_Total = false;
                    b_CLClaseCon = false;
                    b_RefCliente = false;

                    b_arrayValidarDetalle[i] = b_Todo;
                }

                // Counts the rows that passed and compares that count with the number of rows. For
                // example, 3 rows with 2 passing gives 3 != 2, and the method returns false.
                int CantidadArrayFilas = 0;
                int CantidadArrayFilasLLeno = 0;

                CantidadArrayFilas = DGDocumento.RowCount;
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (b_arrayValidarDetalle[i]) { CantidadArrayFilasLLeno++; }
                }

                if (CantidadArrayFilas == CantidadArrayFilasLLeno) { a = true; }
                else { a = false; }

                return a;
            }
            else
            {
                a = false;
                // Reports the empty detail through pasado, with the same flag and empty arguments
                // used for the other status messages here.
                pasado("No hay contenido en el Detalle", false, "", "", "");
                return a;
            }
        }

        /// <summary>
        /// Every user or table value placed inside a quoted SQL literal goes through this helper.
        /// Convert.ToString turns a null into an empty string before MySqlHelper escapes quotes and
        /// backslashes.
        /// </summary>
        private static string escaparSQL(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        /// <summary>
        /// Yields the history row limit used in the LIMIT clause. For example, "25" gives "25",
        /// while "abc" or an empty box gives "0", which makes the history query return no rows.
        /// </summary>
        private string limiteHistorial()
        {
            int cantidad;
            return int.TryParse(tsTXnum.Text, out cantidad) ? cantidad.ToString() : "0";
        }

        /// <summary>
        /// Any integer reply counts as success, including "0". It is used where the number of
        /// affected rows cannot be known in advance (deletes and procedure calls), unlike the
        /// places that require exactly "1".
        /// </summary>
        private static bool respuestaNumerica(string respuesta)
        {
            int filas;
            return int.TryParse(respuesta, out filas);
        }

        /// <summary>
        /// Returns lleno unchanged and colours the cell to match. A filled cell takes back its
        /// row's colour, and a missing one turns magenta.
        /// </summary>
        private bool llenoRowCell(bool lleno, int i, string j)
        {
            string colorfila = "";
            bool resultado = false;
            // Aqua and BlanchedAlmond rows keep their colour on filled cells. White,
            // Color.FromArgb(0,0,0) and any other row colour, including an unset one, leave
            // colorfila as White or empty, and both give a white cell.
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.Aqua) { colorfila = "Aqua"; }
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.BlanchedAlmond) { colorfila = "BlanchedAlmond"; }
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.White) { colorfila = "White"; }
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.FromArgb(0, 0, 0)) { colorfila = "White"; }

            if (lleno)
            {
                if (colorfila == "Aqua") DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.Aqua;
                if (colorfila == "BlanchedAlmond") DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.BlanchedAlmond;
                if (colorfila == "White" || colorfila == "") DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
                resultado = true;
            }
            else
            {
                // Magenta marks the missing value. A later check that finds the cell filled
                // restores the row colour, so fixing a cell clears its mark on the next
                // validation.
                DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.Magenta;

                resultado = false;
            }

            return resultado;
        }
        //Fin validaciones de detalle

        //Inicio funciones de guardar,modificar y relacionar
        //Inicio guardar
        private void insertarTabla()
        {
            DateTime hoy = DateTime.Today;
            DateTime ahora = DateTime.Now;
            Random r1 = new Random();
            // Random.Next's upper bound is exclusive, so each part lies between 1000 and 89999.
            // The parts, the current date and time and the NIT form IDresultado, for example
            // "12345-67890-2468-<now>-900123". The value is stored in ID_con so buscarIDcon can
            // find this exact row again.
            int r1_ = r1.Next(1000, 90000);
            int r2_ = r1.Next(1000, 90000);
            int r3_ = r1.Next(1000, 90000);
            IDresultado = r1_ + "-" + r2_ + "-" + r3_ + "-" + ahora + "-" + txNITCC.Text;


            // Must run before the INSERT is built, because it fills Tipo_tercero and
            // Valor_tercero, which are written to ENC_TERCERO and CUP_TERCERO.
            unificar_DOC();

            string respuesta = "";
            // CONSECUTIVO_INTERNO is MAX(ID)+1 padded with zeros to nine digits; for example, a
            // max ID of 41 gives "000000042". CONSECUTIVO_SISTEMAS is one plus
            // NumeroaSumarConsecutivo plus the highest number among rows with the same PREFIJO and
            // an empty ESTADO. With a max of 10 and an offset of 0, that gives 11 and a
            // NUMERO_SISTEMAS of "PREFIX-11". Rows marked ERROR are ignored, so their numbers are
            // used again. LINE_DETALLE stores the grid's row count, and unificar_DETALLE later
            // checks its insert result against it.
            string insertBasedatosinfi = "INSERT INTO  " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " (ID,FC,FCONTABLE,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,MONEDA,ESTADO,ESTADO_DEL_DOCUMENTO,CC,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,AUTORIZACION,AUT_COMENTARIOS,USUARIO_SISTEMA,COMENTARIOS,TOTAL_DOCUMENTOS,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,PAGOS_ANTERIORES,RECONCILIACIONES,SALDO_PENDIENTE,TOTAL,VALOR_EN_LETRAS,ENC_TERCERO,CUP_TERCERO,DOC_FORMULARIO,DOC_NOMBRE,DOC_REFERENCIA,DOC_INVENTARIOS,DOC_MI,DOC_CARTERA,DOC_METODO_CARTERA,DOC_CONTABILIDAD,DOC_METODO_CONTABILIDAD,DOC_COMPORTAMIENTO,DOC_MC,DOC_ID,RET_ART,RET_TER,ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,LINE_DETALLE,TABLA_VINCULADO,IMPRESIONES,ID_con,TIPO_BUSQUEDA, ASESOR_ASIGNADO)    VALUES(NULL,NOW(),'" + escaparSQL(DtFeCont.Text) + "','" + escaparSQL(txNITCC.Text) + "','" + escaparSQL(txNombre.Text) + "','" + escaparSQL(txPerContac.Text) + "','" + escaparSQL(txNuRef.Text) + "','" + escaparSQL(txMoneda.Text) + "'," +
                                         "'" + escaparSQL(txEstadoDocu.Text) + "','" + escaparSQL(txEstadoProceso.Text) + "','LEGALIZACIONES',(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 ORDER BY T2.ID DESC LIMIT 1)," +
                                         "((SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0') + 1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + escaparSQL(CbConseSis.Text) + "' AND T2.ESTADO = '' ) ),'" + escaparSQL(CbConseSis.Text) + "'," +
                                         "concat('" + escaparSQL(CbConseSis.Text) + "','-',(SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0')+1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + escaparSQL(CbConseSis.Text) + "' AND T2.ESTADO = '' ))," +
                                         "'" + escaparSQL(txAut.Text) + "','" + escaparSQL(txComenAut.Text) + "','" + escaparSQL(txUsuario.Text) + "','" + escaparSQL(txComentarios.Text) + "','','','" + escaparSQL(txRetIca.Text) + "','" + escaparSQL(txretIva.Text) + "','" + escaparSQL(txSubtotal.Text) + "','" + escaparSQL(txImpuestos.Text) + "','" + escaparSQL(txret.Text) + "','" + escaparSQL(txTotal.Text) + "','" + escaparSQL(ValorenLetras) + "','" + escaparSQL(Tipo_tercero) + "','" + escaparSQL(Valor_tercero) + "'," +
                                         "'" + escaparSQL(InfotablaDoc[0, 0]) + "','" + escaparSQL(InfotablaDoc[0, 1]) + "','" + escaparSQL(InfotablaDoc[0, 2]) + "','" + escaparSQL(InfotablaDoc[0, 3]) + "','" + escaparSQL(InfotablaDoc[0, 4]) + "','" + escaparSQL(InfotablaDoc[0, 5]) + "','" + escaparSQL(InfotablaDoc[0, 6]) + "','" + escaparSQL(InfotablaDoc[0, 7]) + "','" + escaparSQL(InfotablaDoc[0, 8]) + "','" + escaparSQL(InfotablaDoc[0, 9]) + "','" + escaparSQL(InfotablaDoc[0, 10]) + "','" + escaparSQL(InfotablaDoc[0, 11]) + "',''," +
                                         "'','','','','','','" + DGDocumento.RowCount.ToString() + "','','','" + escaparSQL(IDresultado) + "','" + escaparSQL(Tipo_actualizar) + "','" + escaparSQL(CbComercial.Text) + "')";
            // Only the reply "1" counts as success. The follow-up calls run in this order, and
            // buscarIDcon comes last so the detail is written after the header exists.
            respuesta = dbConnect.Insert(insertBasedatosinfi);
            if (respuesta == "1")
            {
                CargarConsecutivoDI();
                cargarConsistemas();
                buscarIDcon();
            }
            else
            {
                // On failure, the reply text from dbConnect is shown and no detail is written.
                MessageBox.Show(respuesta);
            }
        }

        private void buscarIDcon()
        {
            DataTable dt = new DataTable();
            // Looks the header up by the generated ID_con instead of by number, because its
            // numbers were assigned inside the INSERT itself.
            string UID = " SELECT CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO  FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " where ID_con = '" + escaparSQL(IDresultado) + "' ";
            dt = dbConnect.Select(UID);

            // Exactly one row must match; zero or several rows lead to the ERROR branch.
            if (dt.Rows.Count == 1)
            {
                string CONSECUTIVO_INTERNO = "";
                string CONSECUTIVO_SISTEMAS = "";
                string PREFIJO = "";
                string NUMERO_SISTEMAS = "";
                string LINE_DETALLE = "";
                string DOC_FORMULARIO = "";

                // This runs once, because the count was checked above. The form fields take the
                // numbers the database assigned, so later steps and the user see them.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    txNumInterno.Text = CONSECUTIVO_INTERNO = (string)dt.Rows[i]["CONSECUTIVO_INTERNO"];
                    // CONSECUTIVO_SISTEMAS comes back as an int and is converted to text; the
                    // other fields are cast directly to string.
                    txNumSis.Text = CONSECUTIVO_SISTEMAS = Convert.ToString((int)dt.Rows[i]["CONSECUTIVO_SISTEMAS"]);
                    CbConseSis.Text = PREFIJO = (string)dt.Rows[i]["PREFIJO"];
                    NUMERO_SISTEMAS = (string)dt.Rows[i]["NUMERO_SISTEMAS"];
                    LINE_DETALLE = (string)dt.Rows[i]["LINE_DETALLE"];
                    DOC_FORMULARIO = (string)dt.Rows[i]["DOC_FORMULARIO"];
                }

                // The detail insert receives the numbers read back here, so the header and detail
                // lines share the same numbering.
                unificar_DETALLE(CONSECUTIVO_INTERNO, CONSECUTIVO_SISTEMAS, PREFIJO, NUMERO_SISTEMAS, LINE_DETALLE, DOC_FORMULARIO);
            }
            else
            {
                // Marks the header as ERROR, which also takes it out of the consecutive
                // calculation, since that calculation counts only rows whose ESTADO is empty.
                if (IDresultado != "")
                {
                    string respuesta = "";
                    string actualizarRD = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + escaparSQL(IDresultado) + "' ";
                    respuesta = dbConnect.Update(actualizarRD);

                    if (respuesta == "1")
                    {
                        // The history is reloaded so the ERROR row appears there.
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(respuesta);
                    }
                }
            }
        }

        private void unificar_DETALLE(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            string respuesta = "";
            string insertBasedatosinfiDETALLE = "";
            // Builds one INSERT per grid row, each ended by ";" and a newline, and sends all of
            // them in a single Update call.
            foreach (DataGridViewRow fila in DGDocumento.Rows)
            {
                // Each cell read here must hold a value, since ToString is called on it. Besides
                // the ten validated columns, this also reads CLRetica and CLRetIva (stored as OP_1
                // and OP_2) and CLnombreCli. ID_CON repeats IDresultado so the detail lines can be
                // traced to their header.
                insertBasedatosinfiDETALLE = insertBasedatosinfiDETALLE + "INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET (ID,FC,FCONTABLE,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,OP_FORMULARIO,OP_REF,OP_CC,OP_DESCRIPCION,OP_SUBTOTAL,OP_IVA,OP_RETENCIONES,OP_1,OP_2,OP_NITCC,OP_TOTAL,OP_CLASECON,OP_REF_CLIENTE,OP_NOMBRECLI,ID_CON,TIPO_BUSQUEDA) VALUES " +
                    "(NULL, NOW(),'" + escaparSQL(DtFeCont.Text) + "','" + escaparSQL(aCONSECUTIVO_INTERNO) + "','" + escaparSQL(aCONSECUTIVO_SISTEMAS) + "','" + escaparSQL(aPREFIJO) + "','" + escaparSQL(aNUMERO_SISTEMAS) + "','LEGALIZACIONES'," +
                    "'" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLref"].Value.ToString()) + "','" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLCC"].Value.ToString()) + "','" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLDescripcion"].Value.ToString()) + "','" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLSubtotal"].Value.ToString()) + "'," +
                    "'" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLiva"].Value.ToString()) + "','" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLRet"].Value.ToString()) + "','" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLRetica"].Value.ToString()) + "','" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLRetIva"].Value.ToString()) + "','" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["ClNITCC"].Value.ToString()) + "'," +
                    "'" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLTotal"].Value.ToString()) + "','" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLClase"].Value.ToString()) + "','" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLRefCliente"].Value.ToString()) + "','" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLnombreCli"].Value.ToString()) + "'," +
                    "'" + escaparSQL(IDresultado) + "','' );" + Environment.NewLine;
            }
            respuesta = "";
            // The reply must equal LINE_DETALLE, the row count stored with the header. For
            // example, 4 grid rows store "4", so the combined insert must report "4" to count as
            // success.
            respuesta = dbConnect.Update(insertBasedatosinfiDETALLE);

            if (respuesta == aLINE_DETALLE)
            {
                // Only the two payment forms update the balances of the related documents listed
                // in DGRelacion.
                if (textForm == "PAGOS RECIBIDOS" || textForm == "PAGOS EFECTUADOS")
                {
                    actualizarDocumentosPago();
                }

                // Rebuilds the journal entries for this document when its configuration asks for
                // it, after the detail lines exist.
                ELIMINARYLLAMRPROCDIIENTO(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);
                // Portfolio state and balance of the saved document, whose numbers the form now holds.
                saldosTesoreriaDocFOMR();

                // Reports the saved document by its name (InfotablaDoc[0, 0]) and its system
                // number.
                MessageBox.Show("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS);
                pasado("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS, false, "", "", "");
                desabilitar_n_usuario();

                //bandera modificar
                bm1 = false;
                bn1 = false;
                // Puts the buttons back in view mode: saving is disabled until Nuevo or Modificar
                // is pressed again.
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;
            }
            else
            {
                // On a detail failure, both the header and any detail lines written under this
                // ID_con are marked ERROR. The history is reloaded after each successful update.
                if (IDresultado != "")
                {
                    string respuesta2 = "";

                    string actualizarRD = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + escaparSQL(IDresultado) + "' ";
                    respuesta2 = dbConnect.Update(actualizarRD);

                    if (respuesta2 == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(respuesta2);
                    }

                    // Applies the same ERROR mark to the detail table, matched by the same ID_con.
                    actualizarRD = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set   ESTADO ='ERROR'    where ID_con = '" + escaparSQL(IDresultado) + "' ";
                    respuesta2 = dbConnect.Update(actualizarRD);

                    if (respuesta2 == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(respuesta2);
                    }
                }

                // Finally, shows the raw reply from the detail insert.
                MessageBox.Show(respuesta);
            }
        }

        private void ELIMINARYLLAMRPROCDIIENTO(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            // Runs only when InfotablaDoc[0, 7] is "SI"; that value is stored in the header as
            // DOC_CONTABILIDAD.
            if (InfotablaDoc[0, 7] == "SI")
            {
                // GROUP_CONCAT gathers every matching journal row ID into one comma list, for
                // example "7,8,9", or returns "No hay Datos" when none match. Rows are matched by
                // table name, system number, internal number and reference.
                string buscaIDparaEliminar = "(select ifnull(GROUP_CONCAT(ID),'No hay Datos') AS 'IDALIMINAR' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD" + " WHERE NOMBRE_TABLA = '" + escaparSQL(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "' AND CONSECUTIVO_SISTEMA  = '" + escaparSQL(aNUMERO_SISTEMAS) + "'  AND NUMERO_INTERNO_DOC  = '" + escaparSQL(aCONSECUTIVO_INTERNO) + "' AND NUMERO_DE_REF = '" + escaparSQL(txNuRef.Text) + "')";
                string IDaEliminar = "";

                DataTable dt = new DataTable();
                dt = dbConnect.Select(buscaIDparaEliminar);

                // The query returns a single row, so this keeps that row's list.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    IDaEliminar = (string)dt.Rows[i]["IDALIMINAR"];
                }
                // Existing journal rows for this document are deleted before the procedure runs,
                // so a repeat save for the same numbers does not leave both the old and the new
                // entries.
                if (IDaEliminar != "No hay Datos")
                {

                    string respu = "";
                    string SQLdeleteConse = "Delete from " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD where ID in (" + IDaEliminar + ") ";
                    respu = dbConnect.Update(SQLdeleteConse);

                    // A non-numeric reply shows the message and stops, so the procedure is not
                    // called after a failed delete.
                    if (respuestaNumerica(respu))
                    {
                    }
                    else
                    {
                        MessageBox.Show(respu);
                        return;
                    }

                }

                string respuestaProcedimiento = "";
                // The procedure gets the accounting date, the ID_con key, the numbers, the form,
                // the table name, the reference, NIT and name, plus four empty arguments.
                string SQLprocedimeintoRD = "call INSERTAR_REGISTRO_DIARIO_TABLA_LEG('" + escaparSQL(DtFeCont.Text) + "', '" + escaparSQL(IDresultado) + "', '" + escaparSQL(aCONSECUTIVO_INTERNO) + "', '" + escaparSQL(aNUMERO_SISTEMAS) + "', '" + escaparSQL(aDOC_FORMULARIO_A) + "', '" + escaparSQL(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "', '" + escaparSQL(txNuRef.Text) + "', '" + escaparSQL(txNITCC.Text) + "', '" + escaparSQL(txNombre.Text) + "','','','',''); ";
                respuestaProcedimiento = dbConnect.Update(SQLprocedimeintoRD);

                // Any integer reply is accepted; other text is shown to the user.
                if (respuestaNumerica(respuestaProcedimiento))
                {
                }
                else
                {
                    MessageBox.Show(respuestaProcedimiento);
                }
            }
        }

        private void actualizarDocumentosPago()
        {
            // Each related row is handled on its own. A failed or missing document does not stop
            // the rest.
            foreach (DataGridViewRow fila in DGRelacion.Rows)
            {
                string CONSECUTIVO_INTERNO = "";
                string CONSECUTIVO_SISTEMAS = "";
                string DOC_FORMULARIO = "";
                string nombreTabla = "";
                string TotalValor = "";
                string CRAbonoTotal = "";
                string CRReco = "";
                string SaldoFactura = "";
                string EstadoCartera = "";
                string chequeado = "";

                // Convert.ToString turns null cells into empty strings, so a missing cell does not
                // throw at this point.
                CONSECUTIVO_INTERNO = Convert.ToString(DGRelacion.Rows[fila.Index].Cells["CRNumeroInterno"].Value);
                CONSECUTIVO_SISTEMAS = Convert.ToString(DGRelacion.Rows[fila.Index].Cells["CRNumeroSistema"].Value);
                DOC_FORMULARIO = Convert.ToString(DGRelacion.Rows[fila.Index].Cells["CRTipoDocumento"].Value);
                nombreTabla = Convert.ToString(DGRelacion.Rows[fila.Index].Cells["CRnombreTabla"].Value);
                TotalValor = Convert.ToString(DGRelacion.Rows[fila.Index].Cells["CRImporte"].Value);
                CRAbonoTotal = Convert.ToString(DGRelacion.Rows[fila.Index].Cells["CRAbonoTotal"].Value);
                CRReco = Convert.ToString(DGRelacion.Rows[fila.Index].Cells["CRReconciliaciones"].Value);
                SaldoFactura = Convert.ToString(DGRelacion.Rows[fila.Index].Cells["DRSaldoFactura"].Value);
                EstadoCartera = Convert.ToString(DGRelacion.Rows[fila.Index].Cells["CRValorEstadoCartera"].Value);
                chequeado = Convert.ToString(DGRelacion.Rows[fila.Index].Cells["CRcheked"].Value);

                // Only the text "SI" marks a row as selected; anything else, or null, leaves it
                // unselected and skips it.
                if (DGRelacion.Rows[fila.Index].Cells["CRcheked"].Value != null) { if (DGRelacion.Rows[fila.Index].Cells["CRcheked"].Value.ToString() == "SI") { chequeado = "True"; } else { chequeado = "False"; } }
                else { chequeado = "False"; }

                if (chequeado == "True")
                {
                    // Finds the related document in its own table, named by the row's
                    // CRnombreTabla, matched on internal number, system number, form and total.
                    string UID = " SELECT ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,CAR_SALDO  FROM " + nombreTabla + " where CONSECUTIVO_INTERNO = '" + escaparSQL(CONSECUTIVO_INTERNO) + "' and NUMERO_SISTEMAS = '" + escaparSQL(CONSECUTIVO_SISTEMAS) + "' and DOC_FORMULARIO = '" + escaparSQL(DOC_FORMULARIO) + "' and TOTAL = '" + escaparSQL(TotalValor) + "' ";
                    DataTable dt = new DataTable();
                    dt = dbConnect.Select(UID);
                    // A related document that no longer matches is skipped instead of updated.
                    if (dt.Rows.Count == 0) { continue; }

                    string ECartera = "";
                    string CValRecon = "";
                    string CValPR = "";
                    string CValPE = "";
                    string CValTotal = "";
                    string CValSaldo = "";
                    double trespuesta, precistotal, especi1, especi2, especi3, especi4, especi5, especi6;
                    string resp1, resp2;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Database nulls arrive as DBNull, whose ToString is empty, so they take
                        // the defaults: "Sin Pagar" for the state and "0" for each amount.
                        if (dt.Rows[i]["ESTADO_CARTERA"] != null & dt.Rows[i]["ESTADO_CARTERA"].ToString() != "") { ECartera = (string)dt.Rows[i]["ESTADO_CARTERA"]; } else { ECartera = "Sin Pagar"; }
                        if (dt.Rows[i]["CAR_VALOR_RECON"] != null & dt.Rows[i]["CAR_VALOR_RECON"].ToString() != "") { CValRecon = (string)dt.Rows[i]["CAR_VALOR_RECON"]; } else { CValRecon = "0"; }
                        if (dt.Rows[i]["CAR_VALOR_PR"] != null & dt.Rows[i]["CAR_VALOR_PR"].ToString() != "") { CValPR = (string)dt.Rows[i]["CAR_VALOR_PR"]; } else { CValPR = "0"; }
                        if (dt.Rows[i]["CAR_VALOR_PE"] != null & dt.Rows[i]["CAR_VALOR_PE"].ToString() != "") { CValPE = (string)dt.Rows[i]["CAR_VALOR_PE"]; } else { CValPE = "0"; }
                        if (dt.Rows[i]["CAR_VALOR_TOTAL"] != null & dt.Rows[i]["CAR_VALOR_TOTAL"].ToString() != "") { CValTotal = (string)dt.Rows[i]["CAR_VALOR_TOTAL"]; } else { CValTotal = "0"; }
                        if (dt.Rows[i]["CAR_SALDO"] != null & dt.Rows[i]["CAR_SALDO"].ToString() != "") { CValSaldo = (string)dt.Rows[i]["CAR_SALDO"]; } else { CValSaldo = "0"; }
                    }

                    trespuesta = 0.0;
                    precistotal = Convert.ToDouble(CValTotal);
                    especi1 = 0.0; especi2 = 0.0; especi3 = 0.0;
                    especi4 = Convert.ToDouble(CRAbonoTotal);
                    especi5 = Convert.ToDouble(SaldoFactura);
                    especi6 = Convert.ToDouble(TotalValor);

                    // especi2 adds the new payment to the amount already paid for this form, and
                    // especi3 adds the payment to the stored total, which already holds the
                    // reconciliations. For example, total 100, paid 100 and a payment of 50 give
                    // PR/PE 150 and CAR_VALOR_TOTAL 150.
                    trespuesta = Convert.ToDouble(textForm == "PAGOS EFECTUADOS" ? CValPE : CValPR);
                    especi2 = trespuesta + especi4;
                    especi3 = precistotal + especi4;
                    especi1 = especi6 - especi3;
                    resp1 = "";
                    resp2 = "";

                    // Payments received write CAR_VALOR_PR and payments made write CAR_VALOR_PE.
                    // Both also write the combined total and the state taken from the row's
                    // CRValorEstadoCartera cell.
                    if (textForm == "PAGOS RECIBIDOS")
                    {
                        trespuesta = Convert.ToDouble(CValPR);
                        // "N" formats with two decimals and culture group separators. LIMIT 1
                        // keeps the change to one document even if several rows match.
                        resp1 = "UPDATE " + nombreTabla + " SET CAR_VALOR_PR = '" + escaparSQL(especi2.ToString("N")) + "' , CAR_VALOR_TOTAL='" + escaparSQL(especi3.ToString("N")) + "' , ESTADO_CARTERA = '" + escaparSQL(EstadoCartera) + "'  where CONSECUTIVO_INTERNO = '" + escaparSQL(CONSECUTIVO_INTERNO) + "' and NUMERO_SISTEMAS = '" + escaparSQL(CONSECUTIVO_SISTEMAS) + "' and DOC_FORMULARIO = '" + escaparSQL(DOC_FORMULARIO) + "' and TOTAL = '" + escaparSQL(TotalValor) + "'  LIMIT 1";
                    }
                    if (textForm == "PAGOS EFECTUADOS")
                    {
                        trespuesta = Convert.ToDouble(CValPE);
                        resp1 = "UPDATE " + nombreTabla + " SET CAR_VALOR_PE = '" + escaparSQL(especi2.ToString("N")) + "' , CAR_VALOR_TOTAL='" + escaparSQL(especi3.ToString("N")) + "' , ESTADO_CARTERA = '" + escaparSQL(EstadoCartera) + "'  where CONSECUTIVO_INTERNO = '" + escaparSQL(CONSECUTIVO_INTERNO) + "' and NUMERO_SISTEMAS = '" + escaparSQL(CONSECUTIVO_SISTEMAS) + "' and DOC_FORMULARIO = '" + escaparSQL(DOC_FORMULARIO) + "' and TOTAL = '" + escaparSQL(TotalValor) + "'  LIMIT 1";
                    }

                    resp2 = dbConnect.Update(resp1);
                    // Anything other than "1" is shown, and the loop moves on to the next related
                    // row.
                    if (resp2 == "1")
                    {
                    }
                    else
                    {
                        MessageBox.Show(resp2);
                    }
                }
            }
        }
        //Fin guardar
        //Inicio cargar historico
        private void cargarHistorial()
        {
            // With a reference typed, only documents with exactly that NUMERO_DE_REF are listed,
            // newest first.
            if (txNuRef.Text != "")
            {
                string querystring = "";
                querystring = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF  FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE NUMERO_DE_REF = '" + escaparSQL(txNuRef.Text) + "'  ORDER BY FC DESC limit 0, " + limiteHistorial() + " ";

                DataTable dt = new DataTable();
                dt = dbConnect.Select(querystring);
                // The grid and the navigator share one binding source, so paging the navigator
                // moves the grid.
                bindingSource1.DataSource = dt;
                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;
                // TABLA is hidden but kept, because the double-click handler reads it to reprint
                // the document.
                dataGHisto.Columns["TABLA"].Visible = false;
            }
            else
            {
                string querystring = "";
                // With no reference, the pattern becomes '%%', which matches every document with a
                // non-null reference, up to the limit.
                querystring = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE NUMERO_DE_REF like '%" + escaparSQL(txNuRef.Text) + "%'  ORDER BY FC DESC limit 0, " + limiteHistorial() + " ";
                DataTable dt = new DataTable();
                dt = dbConnect.Select(querystring);
                bindingSource1.DataSource = dt;
                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;
                dataGHisto.Columns["TABLA"].Visible = false;
            }

            // Documents whose ESTADO is "ANULADA" are painted magenta in the history.
            foreach (DataGridViewRow fila in dataGHisto.Rows)
            {
                if (dataGHisto.Rows[fila.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[fila.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        dataGHisto.Rows[fila.Index].DefaultCellStyle.BackColor = Color.Magenta;
                    }
            }
        }
        //Fin cargar historico

        //Inicio unificar datos array para documento,info terceros
        private void unificar_DOC()
        {
            // Cleared first so a second save does not append to the previous text.
            Valor_tercero = "";
            Tipo_tercero = "";

            int columna;

            // For a two-dimensional array, Rank is 2, so this equals the column count only when
            // InfotablaTerceros has exactly two rows. For example, a 2x5 array gives 10 / 2 = 5.
            columna = InfotablaTerceros.Length / InfotablaTerceros.Rank;

            for (int j = 0; j < columna; j++)
            {
                // Row 0 feeds Valor_tercero and row 1 feeds Tipo_tercero. Each entry ends with a
                // newline, including the last.
                Valor_tercero = Valor_tercero + InfotablaTerceros[0, j] + Environment.NewLine;
                Tipo_tercero = Tipo_tercero + InfotablaTerceros[1, j] + Environment.NewLine;
            }
        }

        //Fin unificar datos array para documento
        //Fin funciones de guardar,modificar y relacionar

        private void ModificarTablas()
        {
            string consulta = "";
            string resultado = "";

            // Editing changes only the accounting date, comments and assigned advisor in the
            // header, matched by the internal number; amounts and numbering stay as saved.
            consulta = dbConnect.Update("Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   FCONTABLE = '" + escaparSQL(DtFeCont.Text) + "',  COMENTARIOS = '" + escaparSQL(txComentarios.Text) + "',  ASESOR_ASIGNADO = '" + escaparSQL(CbComercial.Text) + "' where CONSECUTIVO_INTERNO = '" + escaparSQL(txNumInterno.Text) + "'");

            if (consulta == "1")
            {
                if (DGDocumento.RowCount != 0)
                {
                    foreach (DataGridViewRow fila in DGDocumento.Rows)
                    {
                        // Only detail rows painted YellowGreen get their OP_CLASECON updated,
                        // matched by internal number and OP_REF.
                        if (DGDocumento.Rows[fila.Index].DefaultCellStyle.BackColor == Color.YellowGreen)
                        {
                            resultado = dbConnect.Update("Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set OP_CLASECON = '" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLClase"].Value.ToString()) + "' where CONSECUTIVO_INTERNO = '" + escaparSQL(txNumInterno.Text) + "' and OP_REF = '" + escaparSQL(DGDocumento.Rows[fila.Index].Cells["CLref"].Value.ToString()) + "'");
                        }
                    }
                }
                
                // The message uses the system number already shown on the form.
                MessageBox.Show("Modificado " + InfotablaDoc[0, 0] + " Numero " + txNumSis.Text);
                pasado("Modificado " + InfotablaDoc[0, 0] + " Numero " + txNumSis.Text, false, "", "", "");
                desabilitar_n_usuario();

                //bandera modificar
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
                MessageBox.Show(consulta);
            }
            
        }

        private void BtActHist_Click(object sender, EventArgs e)
        {
            cargarHistorial();
        }

        private void dataGHisto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the current cell's row, not the row in e, to pick the document. The hidden
            // TABLA value, the form and the internal number are passed to pasado with
            // "Impresion_PEPR".
            if (dataGHisto.RowCount != 0)
            {
                string formulario = "";
                string nomTabla = "";
                string cinterno = "";
                formulario = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                nomTabla = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                cinterno = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                
                pasado("Impresion_PEPR", true, nomTabla, formulario, cinterno);
            }
                
        }
        //Inicio modificar 
        private void BtModificar_Click(object sender, EventArgs e)
        {
            // Nothing changes unless VerificarCuerpoDoc accepts the current document.
            if (VerificarCuerpoDoc())
            {
                bn1 = false;
                bm1 = true;
                habilitar_n_usuario_modificar();
                // The title becomes the document name followed by " Creacion", and only Modificar
                // and Guardar stay enabled, so the edit ends through ModificarTablas or by
                // pressing Modificar again.
                this.Text = InfotablaDoc[0, 0] + " Creacion";
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "(MODIFICAR)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = true;
                BtGuardar.Enabled = true;
                // Permissions are applied last, after the edit-mode enabling above.
                Cargar_PermisosModulo();
            }
        }

        private void habilitar_n_usuario_modificar()
        {
            // The NIT and the prefix are locked, so the header keeps the identity and numbering it
            // was saved with; the comments, date and advisor become editable.
            txNITCC.ReadOnly = true;
            CbConseSis.Enabled = false;

            // The grid's last assignment wins: it is disabled here and enabled again at the end,
            // while its navigator stays disabled.
            DGDocumento.Enabled = false;
            BNdocumento.Enabled = false;

            BtLlamarSN.Enabled = false;
            CbComercial.Enabled = true;

            // Annulling is offered only in edit mode.
            BtAnularDoc.Enabled = true;

            txComentarios.ReadOnly = false;
            DtFeCont.Enabled = true;
            DGDocumento.Enabled = true;
        }
        //Fin modificar
    }
}
