/*
 * Saves a legalization document in several stages. Two checks validate the header fields and the
 * detail grid, painting empty or invalid entries magenta. insertarTabla writes the header row,
 * letting the server compute the internal and system consecutive numbers, and tags the row with a
 * generated correlation key held in IDresultado. buscarIDcon reads that row back by the key and
 * hands its numbers to unificar_DETALLE, which inserts every grid row into the matching _DET table
 * and then runs the ledger step, the payment updates and the form reset. IDresultado and
 * InfotablaDoc are shared by all these steps, so insertarTabla must run first. A failure at a
 * later step marks the header and detail rows for that key with ESTADO 'ERROR' rather than
 * deleting them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Linq;
using System.Runtime.InteropServices;
namespace Zalnotor.Formularios
{
    public partial class Legalizaciones : Form
    {
        /// <summary>
        /// Checks the six required header values and returns true only when all of them have text.
        /// Each empty field is painted magenta and the required-fields message is passed to pasado.
        /// Each filled field is then set back to the Control colour, so a field fixed after a
        /// failed attempt loses its mark on the next check.
        /// </summary>
        private bool VerificarCuerpoDoc()
        {
            // Stays false unless the final combined check passes; the false assignments inside the
            // empty-field branches do not change it.
            bool bandera = false;
            if (txNITCC.Text == "")
            {
                txNITCC.BackColor = Color.Magenta;
                bandera = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNombre.Text == "")
            {
            
                txNombre.BackColor = Color.Magenta;
                bandera = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNuRef.Text == "")
            {
                txNuRef.BackColor = Color.Magenta;
                bandera = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }

            // The combo's own text is tested, but the mark goes on the label laConsSis next to it.
            if (CbConseSis.Text == "")
            {
                laConsSis.BackColor = Color.Magenta;
                bandera = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNumSis.Text == "")
            {
                txNumSis.BackColor = Color.Magenta;
                bandera = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNumInterno.Text == "")
            {
                txNumInterno.BackColor = Color.Magenta;
                bandera = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            // This second pass runs after all the empty checks, so each field ends up either
            // magenta or Control, depending only on its current text.
            if (txNITCC.Text != "")
            {
                txNITCC.BackColor = Color.FromName("Control");
            }
            if (txNombre.Text != "")
            {
                txNombre.BackColor = Color.FromName("Control");
            }
            if (txNuRef.Text != "")
            {
                txNuRef.BackColor = Color.FromName("Control");
            }

            if (CbConseSis.Text != "")
            {
                laConsSis.BackColor = Color.FromName("Control");
            }
            if (txNumSis.Text != "")
            {
                txNumSis.BackColor = Color.FromName("Control");
            }
            if (txNumInterno.Text != "")
            {
                txNumInterno.BackColor = Color.FromName("Control");
            }
            // The non-short-circuit & still yields true only when all six texts are non-empty. On
            // success pasado receives an empty message, which replaces the earlier warning.
            if (txNITCC.Text != "" & txNombre.Text != "" & txNuRef.Text != ""  & CbConseSis.Text != "" & txNumSis.Text != "" & txNumInterno.Text != "")
            {
                bandera = true;
                pasado("", false, "", "", "");
            }
            return bandera;
        }
        /// <summary>
        /// Validates the detail grid row by row and returns true only when every row has all ten
        /// required cells filled. Each checked cell is recoloured through llenoRowCell. An empty
        /// grid returns false and sends a "no detail" message to pasado.
        /// </summary>
        private bool verificarDetalleDoc()
        {
            Boolean RESP = false;
            // With zero rows the per-row arrays and loops below are skipped entirely.
            if (DGDocumento.RowCount != 0)
            {
              
                Boolean L_OP_REF  = false;
                Boolean L_OP_CC = false;
                Boolean L_OP_DESCRIPCION = false;
                Boolean L_OP_SUBTOTAL = false;
                Boolean L_OP_IVA = false;
                Boolean L_OP_RETENCIONES = false;
                Boolean L_OP_NITCC = false;
                Boolean L_OP_TOTAL = false;
                Boolean L_OP_CLASECON = false;
                Boolean L_OP_REF_CLIENTE = false;
           
                // Holds one completeness flag per grid row, filled in the first loop and counted
                // in the second.
                Boolean[] LLENODETALLE = new Boolean[DGDocumento.RowCount]; 
                Boolean para_DETALLE = false;

                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    // Every column is tested, with no early exit, so all missing cells of a row
                    // are painted at once. A null value and an empty string both count as missing.
                    // CLRetica, CLRetIva and CLnombreCli are not checked here.
                    if(DGDocumento.Rows[i].Cells["CLref"].Value != null)
                    {
                        if(DGDocumento.Rows[i].Cells["CLref"].Value.ToString() != "")
                        {
                            L_OP_REF = llenoRowCell(true, i, "CLref");
                        } 
                        else
                        {
                            L_OP_REF = llenoRowCell(false, i, "CLref");
                        }
                    }
                    else
                    {
                        L_OP_REF = llenoRowCell(false, i, "CLref");
                    }

                    if (DGDocumento.Rows[i].Cells["CLCC"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLCC"].Value.ToString() != "")
                        {
                            L_OP_CC = llenoRowCell(true, i, "CLCC");
                        }
                        else
                        {
                            L_OP_CC = llenoRowCell(false, i, "CLCC");
                        }
                    }
                    else
                    {
                        L_OP_CC = llenoRowCell(false, i, "CLCC");
                    }

                    if (DGDocumento.Rows[i].Cells["CLDescripcion"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLDescripcion"].Value.ToString() != "")
                        {
                            L_OP_DESCRIPCION = llenoRowCell(true, i, "CLDescripcion");
                        }
                        else
                        {
                            L_OP_DESCRIPCION = llenoRowCell(false, i, "CLDescripcion");
                        }
                    }
                    else
                    {
                        L_OP_DESCRIPCION = llenoRowCell(false, i, "CLDescripcion");
                    }

                    if (DGDocumento.Rows[i].Cells["CLSubtotal"].Value != null)
                    {
                        // The zero test compares text, so only the exact spellings "0", "0.0" and
                        // "0.00" count as a missing subtotal. Any other text passes.
                        if (DGDocumento.Rows[i].Cells["CLSubtotal"].Value.ToString() != "" & DGDocumento.Rows[i].Cells["CLSubtotal"].Value.ToString() != "0" & DGDocumento.Rows[i].Cells["CLSubtotal"].Value.ToString() != "0.0" & DGDocumento.Rows[i].Cells["CLSubtotal"].Value.ToString() != "0.00")
                        {
                            L_OP_SUBTOTAL = llenoRowCell(true, i, "CLSubtotal");
                        }
                        else
                        {
                            L_OP_SUBTOTAL = llenoRowCell(false, i, "CLSubtotal");
                        }
                    }
                    else
                    {
                        L_OP_SUBTOTAL = llenoRowCell(false, i, "CLSubtotal");
                    }

                    if (DGDocumento.Rows[i].Cells["CLiva"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLiva"].Value.ToString() != "")
                        {
                            L_OP_IVA = llenoRowCell(true, i, "CLiva");
                        }
                        else
                        {
                            L_OP_IVA = llenoRowCell(false, i, "CLiva");
                        }
                    }
                    else
                    {
                        L_OP_IVA = llenoRowCell(false, i, "CLiva");
                    }

                    if (DGDocumento.Rows[i].Cells["CLRet"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLRet"].Value.ToString() != "")
                        {
                            L_OP_RETENCIONES = llenoRowCell(true, i, "CLRet");
                        }
                        else
                        {
                           L_OP_RETENCIONES = llenoRowCell(false, i, "CLRet");
                        }
                    }
                    else
                    {
                       L_OP_RETENCIONES = llenoRowCell(false, i, "CLRet");
                    }

                    if (DGDocumento.Rows[i].Cells["ClNITCC"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["ClNITCC"].Value.ToString() != "")
                        {
                            L_OP_NITCC = llenoRowCell(true, i, "ClNITCC");
                        }
                        else
                        {
                            L_OP_NITCC = llenoRowCell(false, i, "ClNITCC");
                        }
                    }
                    else
                    {
                        L_OP_NITCC = llenoRowCell(false, i, "ClNITCC");
                    }

                    if (DGDocumento.Rows[i].Cells["CLTotal"].Value != null)
                    {
                        // The total uses the same textual zero test as the subtotal.
                        if (DGDocumento.Rows[i].Cells["CLTotal"].Value.ToString() != "" & DGDocumento.Rows[i].Cells["CLTotal"].Value.ToString() != "0" & DGDocumento.Rows[i].Cells["CLTotal"].Value.ToString() != "0.0" & DGDocumento.Rows[i].Cells["CLTotal"].Value.ToString() != "0.00" )
                        {
                            L_OP_TOTAL = llenoRowCell(true, i, "CLTotal");
                        }
                        else
                        {
                            L_OP_TOTAL = llenoRowCell(false, i, "CLTotal");
                        }
                    }
                    else
                    {
                        L_OP_TOTAL = llenoRowCell(false, i, "CLTotal");
                    }

                    if (DGDocumento.Rows[i].Cells["CLClase"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLClase"].Value.ToString() != "")
                        {
                            L_OP_CLASECON = llenoRowCell(true, i, "CLClase");
                        }
                        else
                        {
                            L_OP_CLASECON = llenoRowCell(false, i, "CLClase");
                        }
                    }
                    else
                    {
                        L_OP_CLASECON = llenoRowCell(false, i, "CLClase");
                    }

                    if (DGDocumento.Rows[i].Cells["CLRefCliente"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLRefCliente"].Value.ToString() != "")
                        {
                            L_OP_REF_CLIENTE = llenoRowCell(true, i, "CLRefCliente");
                        }
                        else
                        {
                            L_OP_REF_CLIENTE = llenoRowCell(false, i, "CLRefCliente");
                        }
                    }
                    else
                    {
                        L_OP_REF_CLIENTE = llenoRowCell(false, i, "CLRefCliente");
                    }
                    // A row is complete only when all ten flags returned by llenoRowCell are true.
                    if (L_OP_REF && L_OP_CC && L_OP_DESCRIPCION && L_OP_SUBTOTAL && L_OP_IVA && L_OP_RETENCIONES && L_OP_NITCC && L_OP_TOTAL && L_OP_CLASECON && L_OP_REF_CLIENTE)
                    {
                        para_DETALLE = true;
                    }
                    else
                    {
                        para_DETALLE = false;
                    }

                    L_OP_REF = false;
                    L_OP_CC = false;
                    L_OP_DESCRIPCION = false;
                    L_OP_SUBTOTAL = false;
                    L_OP_IVA = false;
                    L_OP_RETENCIONES = false;
                    L_OP_NITCC = false;
                    L_OP_TOTAL = false;
                    L_OP_CLASECON = false;
                    L_OP_REF_CLIENTE = false;

                    LLENODETALLE[i] = para_DETALLE;
                }

                // cantidad_false starts at the row count, and the result is true only when the
                // number of complete rows equals it. For example, 4 rows with 3 complete give 3 ≠
                // 4, so the check returns false.
                int cantidad_false = DGDocumento.RowCount;
                int cantidad_true = 0;

                for (int i = 0; i < DGDocumento.RowCount;  i++)
                {
                    if (LLENODETALLE[i] == true)
                    {
                        cantidad_true = cantidad_true + 1;
                    }
                }
                if (cantidad_false == cantidad_true)
                {
                    RESP = true;
                }
                else
                {
                    RESP = false;
                }

                return RESP;
            }
            else
            {
                RESP = false;
                pasado("No hay contenido en el Detalle", false, "", "", "");
                return RESP;
            } 
        }
        /// <summary>
        /// Paints one cell of DGDocumento and returns the lleno flag unchanged. A filled cell takes
        /// its row's background colour again, which clears an earlier magenta mark. A missing cell
        /// is painted magenta.
        /// </summary>
        private Boolean llenoRowCell(Boolean lleno,int i , String j )
        {
            string aquaCOLOR ="";
            Boolean retorno = false;
            // Reads the row's default background into a colour name. Aqua and BlanchedAlmond are
            // kept as they are, and White or FromArgb(0,0,0) both map to "White".
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.Aqua) aquaCOLOR = "Aqua";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.BlanchedAlmond) aquaCOLOR = "BlanchedAlmond";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.White) aquaCOLOR = "White";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.FromArgb(0, 0, 0)) aquaCOLOR = "White";
            if (lleno == true)
            {
                if (aquaCOLOR == "Aqua") DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.Aqua;
                if (aquaCOLOR == "BlanchedAlmond") DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.BlanchedAlmond;
                // Any row colour not matched above leaves aquaCOLOR empty, and the cell then falls
                // back to White.
                if (aquaCOLOR == "White" || aquaCOLOR == "") DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
                retorno = true;
            }
            else
            {
                DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.Magenta;
                retorno = false;
            }
            return retorno;
        }
        /// <summary>
        /// Inserts the header row for the current form into the table named InfotablaDoc[0,2] + "_"
        /// + InfotablaDoc[0,1]. On success it reloads the consecutive data and continues the save
        /// through buscarIDcon. Otherwise it shows the text returned by dbConnect.Insert.
        /// </summary>
        private void insertarTabla()
        {
            DateTime dateHoy = DateTime.Today;
            DateTime horaHoy = DateTime.Now;

            // Builds the correlation key stored in ID_con: three random numbers in 1000..89999,
            // the current date and time text, and the NIT, joined by dashes, for example
            // "12345-6789-45678-<time>-<NIT>". Later steps find and mark this document's rows by
            // that key.
            Random rObjeto = new Random();
            int rnd1 = rObjeto.Next(1000, 90000);
            int rnd2 = rObjeto.Next(1000, 90000);
            int rnd3 = rObjeto.Next(1000, 90000);
            IDresultado = (rnd1).ToString() + "-" + (rnd2).ToString() + "-" + (rnd3).ToString() + "-" + horaHoy.ToString() + "-" + txNITCC.Text;
            // Must run before the statement is built, because the statement reads Valor_tercero
            // and Tipo_tercero, which unificar_DOC fills.
            unificar_DOC();

            // Values follow the column list in order. The fixed text 'LEGALIZACIONES' goes into
            // CC. The twelve InfotablaDoc[0,0..11] entries fill DOC_FORMULARIO through DOC_ID, so
            // DOC_NOMBRE is [0,1] and DOC_REFERENCIA is [0,2]. ESTADO_CARTERA and the CAR_ values
            // start empty, and LINE_DETALLE gets the grid's row count.
            string resulI = "";
            // CONSECUTIVO_INTERNO is MAX(ID)+1 left-padded with zeros to nine characters; MAX(ID)
            // 41 gives "000000042". CONSECUTIVO_SISTEMAS is the highest value among rows with the
            // same PREFIJO and an empty ESTADO, plus 1 plus NumeroaSumarConsecutivo.
            // NUMERO_SISTEMAS is the prefix, a dash and that number; with prefix "LG", maximum 15
            // and offset 0, it is "LG-16". Rows whose ESTADO is not empty, such as those set to
            // 'ERROR', do not count toward the maximum.
            string stringI6 = "INSERT INTO " +

                             InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "  (ID,FC,FCONTABLE,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,MONEDA,ESTADO,ESTADO_DEL_DOCUMENTO,CC,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,AUTORIZACION,AUT_COMENTARIOS,USUARIO_SISTEMA,COMENTARIOS,TOTAL_DOCUMENTOS,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,PAGOS_ANTERIORES,RECONCILIACIONES,SALDO_PENDIENTE,TOTAL,VALOR_EN_LETRAS,ENC_TERCERO,CUP_TERCERO,DOC_FORMULARIO,DOC_NOMBRE,DOC_REFERENCIA,DOC_INVENTARIOS,DOC_MI,DOC_CARTERA,DOC_METODO_CARTERA,DOC_CONTABILIDAD,DOC_METODO_CONTABILIDAD,DOC_COMPORTAMIENTO,DOC_MC,DOC_ID,RET_ART,RET_TER,ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,LINE_DETALLE,TABLA_VINCULADO,IMPRESIONES,ID_con,TIPO_BUSQUEDA, ASESOR_ASIGNADO,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO)" +
                             "    VALUES" +
                             "(NULL," +
                             "NOW(),'" + EscaparSql(DtFeCont.Text) + "'," +
                             "'" + EscaparSql(txNITCC.Text) + "'," +
                             "'" + EscaparSql(txNombre.Text) + "'," +
                             "'" + EscaparSql(txPerContac.Text) + "'," +
                             "'" + EscaparSql(txNuRef.Text) + "'," +
                             "'" + EscaparSql(txMoneda.Text) + "'," +
                             "'" + EscaparSql(txEstadoDocu.Text) + "'," +
                             "'" + EscaparSql(txEstadoProceso.Text) + "'," +
                             "'LEGALIZACIONES',"+
                             "(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF'" +
                                " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                                " T2 ORDER BY T2.ID DESC LIMIT 1),"  +
                                "((SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0') + 1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS'" +
                                    " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                                    " T2 WHERE T2.PREFIJO = '" + EscaparSql(CbConseSis.Text) + "' AND T2.ESTADO = '' ) )," +
                                "'" + EscaparSql(CbConseSis.Text) + "'," +
                                "concat( '" + EscaparSql(CbConseSis.Text) + "','-'," +
                                        "(SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0')+1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS'" +
                                            " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                                            " T2 WHERE T2.PREFIJO = '" + EscaparSql(CbConseSis.Text) + "' AND T2.ESTADO = '' )" +
                                ")," +

                             "'" + EscaparSql(txAut.Text) + "'," +
                             "'" + EscaparSql(txComenAut.Text) + "'," +
                             "'" + EscaparSql(txUsuario.Text) + "'," +
                             "'" + EscaparSql(txComentarios.Text) + "'," +
                             "''," +
                             "''," +
                             "'" + EscaparSql(txRetIca.Text) + "'," +
                             "'" + EscaparSql(txretIva.Text) + "'," +
                             "'" + EscaparSql(txSubtotal.Text) + "'," +
                             "'" + EscaparSql(txImpuestos.Text) + "'," +
                             "'" + EscaparSql(txret.Text) + "'," +
                             "'" + EscaparSql(txTotal.Text) + "'," +
                             "'" + EscaparSql(ValorenLetras) + "'," +
                             "'" + EscaparSql(Tipo_tercero) + "'," +
                             "'" + EscaparSql(Valor_tercero) + "'," +
                             "'" + InfotablaDoc[0, 0] + "'," +
                             "'" + InfotablaDoc[0, 1] + "'," +
                             "'" + InfotablaDoc[0, 2] + "'," +
                             "'" + InfotablaDoc[0, 3] + "'," +
                             "'" + InfotablaDoc[0, 4] + "'," +
                             "'" + InfotablaDoc[0, 5] + "'," +
                             "'" + InfotablaDoc[0, 6] + "'," +
                             "'" + InfotablaDoc[0, 7] + "'," +
                             "'" + InfotablaDoc[0, 8] + "'," +
                             "'" + InfotablaDoc[0, 9] + "'," +
                             "'" + InfotablaDoc[0, 10] + "'," +
                             "'" + InfotablaDoc[0, 11] + "',"+
                             "'','','','','','','','" + DGDocumento.RowCount.ToString() + "','','','"+
                             EscaparSql(IDresultado) + "'," +
                             "'" + Tipo_actualizar + "','" + EscaparSql(CbComercial.Text) + "'," +
                             " '','','','','','','','')";
            // The insert is treated as successful only when dbConnect.Insert returns exactly "1";
            // any other returned text is shown to the user.
            resulI = dbConnect.Insert(stringI6);
            if (resulI == "1")
            {
                // buscarIDcon comes last because it reads back the row just inserted, using the
                // key in IDresultado.
                CargarConsecutivoDI();
                cargarConsistemas();
                buscarIDcon();
            }
            else
            {
                MessageBox.Show(resulI);
            }
        }
        /// <summary>
        /// Reads back the header row carrying the current correlation key and copies the
        /// server-computed numbers into the form. It then passes them to unificar_DETALLE. If not
        /// exactly one row matches, every row with that key is marked 'ERROR' and the history grid
        /// is reloaded.
        /// </summary>
        private void buscarIDcon()
        {
            DataTable tableIDCON = new DataTable();
            string stB = " SELECT CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO" +
                          " FROM "+ InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + 
                          " where ID_con = '" + EscaparSql(IDresultado) + "' ";
            tableIDCON = dbConnect.Select(stB);

            // Zero rows or duplicate rows for the key both take the error branch.
            if (tableIDCON.Rows.Count == 1)
            {
                string aCONSECUTIVO_INTERNO = "";
                string aCONSECUTIVO_SISTEMAS = "";
                string aPREFIJO = "";
                string aNUMERO_SISTEMAS = "";
                string aLINE_DETALLE = "";
                string aDOC_FORMULARIO = "";
               
                for (int i = 0; i < tableIDCON.Rows.Count; i++)
                {
                    
					// The internal number, system number and prefix are shown back in the form
					// fields, so the user sees the numbers the server assigned.
					txNumInterno.Text = aCONSECUTIVO_INTERNO = (string)tableIDCON.Rows[i]["CONSECUTIVO_INTERNO"];
                    // CONSECUTIVO_SISTEMAS is unboxed as Int32, while the other columns are cast
                    // to string.
                    txNumSis.Text = aCONSECUTIVO_SISTEMAS = Convert.ToString((Int32)tableIDCON.Rows[i]["CONSECUTIVO_SISTEMAS"]);
                    CbConseSis.Text =aPREFIJO = (string)tableIDCON.Rows[i]["PREFIJO"];
					 
                    aNUMERO_SISTEMAS = (string)tableIDCON.Rows[i]["NUMERO_SISTEMAS"];
                    aLINE_DETALLE = (string)tableIDCON.Rows[i]["LINE_DETALLE"];
                    aDOC_FORMULARIO = (string)tableIDCON.Rows[i]["DOC_FORMULARIO"];


                }
                unificar_DETALLE(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO);
            }
            else
            {
                // With an empty key the update is skipped, and no error is shown.
                if(IDresultado != "")
                {
                    string queryU1 = "";
                    string stringC = "Update " +
                             InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                             " set   ESTADO='ERROR'    where ID_con = '" + EscaparSql(IDresultado) + "' ";
                    queryU1 = dbConnect.Update(stringC);
                    if (queryU1 == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(queryU1);
                    }
                }
                
            }
        }
        /// <summary>
        /// Inserts one row per DGDocumento row into the header table's _DET table, all stamped with
        /// the header's numbers and the correlation key. The inserts are sent together in a single
        /// call, and the save counts as successful only when the returned count matches
        /// LINE_DETALLE. On success it runs the payment, ledger and balance steps and then locks
        /// the form. On failure it marks the header and detail rows 'ERROR'.
        /// </summary>
        private void unificar_DETALLE(String aCONSECUTIVO_INTERNO, String aCONSECUTIVO_SISTEMAS, String aPREFIJO, String aNUMERO_SISTEMAS, String aLINE_DETALLE, String aDOC_FORMULARIO_A)
        {

            string resulI = "";
            // OP_1 and OP_2 take the CLRetica and CLRetIva cells. The thirteen empty values at the
            // end fill TIPO_BUSQUEDA, the eight copy columns, OP_3 to OP_5 and ESTADO.
            foreach (DataGridViewRow row in DGDocumento.Rows)
            {
                resulI = resulI + "INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET" +
                    " (ID," +
                    "FC," +
                    "FCONTABLE," +
                    "CONSECUTIVO_INTERNO," +
                    "CONSECUTIVO_SISTEMAS," +
                    "PREFIJO," +
                    "NUMERO_SISTEMAS," +
                    "OP_FORMULARIO," +
                    "OP_REF," +
                    "OP_CC," +
                    "OP_DESCRIPCION," +
                    "OP_SUBTOTAL," +
                    "OP_IVA," +
                    "OP_RETENCIONES," +
                    "OP_1," +
                    "OP_2," +
                    "OP_NITCC," +
                    "OP_TOTAL," +
                    "OP_CLASECON,"+
                    "OP_REF_CLIENTE," +
                    "OP_NOMBRECLI," +
                    "ID_CON,"+
                    "TIPO_BUSQUEDA," +
                    "COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO," +
                    "OP_3,OP_4,OP_5,"+
                    "ESTADO"+
                    ") VALUES " +
                    "(NULL, " +
                    "NOW()," +
                    "'" + EscaparSql(DtFeCont.Text) + "'," +
                    "'" + EscaparSql(aCONSECUTIVO_INTERNO) + "'," +
                    "'" + EscaparSql(aCONSECUTIVO_SISTEMAS) + "'," +
                    "'" + EscaparSql(aPREFIJO) + "'," +
                    "'" + EscaparSql(aNUMERO_SISTEMAS) + "'," +
                    "'LEGALIZACIONES'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLref"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLCC"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLDescripcion"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLSubtotal"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLiva"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLRet"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLRetica"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLRetIva"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["ClNITCC"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLTotal"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLClase"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLRefCliente"].Value.ToString()) + "'," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLnombreCli"].Value.ToString()) + "'," +
                    "'" + EscaparSql(IDresultado) + "'," +
                    "''," +
                    "''," +
                    "''," +
                    "''," +
                    "''," +
                    "''," +
                    "''," +
                    "''," +
                    "''," +
                    "''," +
                    "''," +
                    "''," +
                    "''" +
                    "  );" + Environment.NewLine;
            }
            string queryU = "";
            // The whole batch of INSERT statements, separated by newlines, is sent through a
            // single Update call.
            queryU = dbConnect.Update(resulI);

            // LINE_DETALLE is the grid row count stored in the header, so the save succeeds only
            // when the returned count equals it. For example, a 3-row grid must return "3".
            if (queryU == aLINE_DETALLE)
            {
                // Payment-document balances are updated only for the two payment forms; other
                // forms skip this step.
                if(textForm == "PAGOS RECIBIDOS"  || textForm == "PAGOS EFECTUADOS")
                {
                    actualizarDocumentosPago();
                }
         
      
                // Runs the accounting ledger step with the numbers read back by buscarIDcon.
                ELIMINARYLLAMRPROCDIIENTO(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);
                // The form holds this document's numbers (set by buscarIDcon), so its portfolio
                // state and balance are written now, as Restablecer Cartera would set them.
                saldosTesoreriaDocFOMR();
                MessageBox.Show("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS);
                pasado("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS,false,"","","");

                // Ends edit mode: both mode flags are cleared, the button captions are reset, and
                // Guardar is disabled until a new or modify action starts again.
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
                // Marks the header first and then the detail rows as 'ERROR' for this key,
                // reloading the history after each update that returns "1".
                if (IDresultado != "")
                {
                    string queryU1 = "";
                    string stringC = "Update " +
                             InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                             " set   ESTADO='ERROR'    where ID_con = '" + EscaparSql(IDresultado) + "' ";
                    queryU1 = dbConnect.Update(stringC);
                    if (queryU1 == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(queryU1);
                    }

                    stringC = "Update " +
                             InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET" +
                             " set   ESTADO ='ERROR'    where ID_con = '" + EscaparSql(IDresultado) + "' ";
                    queryU1 = dbConnect.Update(stringC);
                    if (queryU1 == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(queryU1);
                    }
                }
                // Finally shows the text returned by the detail batch.
                MessageBox.Show(queryU);
            }
         }
        /// <summary>
        /// Runs only when InfotablaDoc[0,7], the DOC_CONTABILIDAD value, is "SI". It deletes any
        /// _RD rows already recorded for this document, matched by table name, system number,
        /// internal number and reference. It then calls the INSERTAR_REGISTRO_DIARIO_TABLA_LEG
        /// procedure with the document's data.
        /// </summary>
        private void ELIMINARYLLAMRPROCDIIENTO(String aCONSECUTIVO_INTERNO, String aCONSECUTIVO_SISTEMAS, String aPREFIJO, String aNUMERO_SISTEMAS, String aLINE_DETALLE, String aDOC_FORMULARIO_A)
        {
            if (InfotablaDoc[0, 7] == "SI")
            {
                // GROUP_CONCAT turns all matching IDs into one comma-separated text such as
                // "12,15", or 'No hay Datos' when none match. That text can then go straight into
                // the IN list of the delete.
                string strB1 = "(select ifnull(GROUP_CONCAT(ID),'No hay Datos') AS 'IDALIMINAR' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD" +
                                                     " WHERE NOMBRE_TABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "'" +
                                                     " AND CONSECUTIVO_SISTEMA  = '" + EscaparSql(aNUMERO_SISTEMAS) + "' " +
                                                     " AND NUMERO_INTERNO_DOC  = '" + EscaparSql(aCONSECUTIVO_INTERNO) + "'" +
                                                     " AND NUMERO_DE_REF = '" + EscaparSql(txNuRef.Text) + "')";
                string idaALIMINAR = "";
                DataTable TableELIMINAR = new DataTable();
                TableELIMINAR = dbConnect.Select(strB1);
                // The aggregate query yields a single row, and its value is kept.
                for (int i = 0; i < TableELIMINAR.Rows.Count; i++)
                {

                    idaALIMINAR = (string)TableELIMINAR.Rows[i]["IDALIMINAR"];
                }

                if (idaALIMINAR != "No hay Datos")
                {
                    string queryU2 = "";
                    string stringC = "Delete from " +
                             InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD" +
                             " where ID in ("+ idaALIMINAR + ") ";
                    queryU2 = dbConnect.Update(stringC);
                    // Any integer reply, including 0, counts as success. Any other text is treated
                    // as an error message, and the procedure call is skipped.
                    if (!int.TryParse(queryU2, out _))
                    {
                        MessageBox.Show(queryU2);
                        return;
                    }
                }

                string resulI2 = "";
                // The procedure receives the accounting date, the correlation key, both numbers,
                // the form, the table name, the reference, the NIT and the name, followed by four
                // empty arguments.
                string stringI3 = "call INSERTAR_REGISTRO_DIARIO_TABLA_LEG" +
                                     "('" + EscaparSql(DtFeCont.Text) + "', '" +
                                         EscaparSql(IDresultado) + "', '" +
                                         EscaparSql(aCONSECUTIVO_INTERNO) + "', '" +
                                         EscaparSql(aNUMERO_SISTEMAS) + "', '" +
                                         EscaparSql(aDOC_FORMULARIO_A) + "', '" +
                                         InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "', '" +
                                         EscaparSql(txNuRef.Text) + "', '" +
                                         EscaparSql(txNITCC.Text) + "', '" +
                                         EscaparSql(txNombre.Text) + "'," +
                                            "'','','',''" + "); ";
                resulI2 = dbConnect.Update(stringI3);
                // As with the delete, only a reply that is not an integer is shown.
                if (!int.TryParse(resulI2, out _))
                {
                    MessageBox.Show(resulI2);
                }
            }

        }
        /// <summary>
        /// For each related document ticked "SI" in DGRelacion, reads its stored portfolio amounts
        /// from that document's own table. It adds this payment to them and writes back the
        /// accumulated paid amount, the new total and the portfolio state shown in the grid.
        /// Callers in this file reach it only for "PAGOS RECIBIDOS" and "PAGOS EFECTUADOS".
        /// </summary>
        private void actualizarDocumentosPago()
        {


            foreach (DataGridViewRow row in DGRelacion.Rows)
            {
                string aCRNumeroInterno = "";
                string aCRNumeroSistema = "";
                string aCRTipoDocumento = "";
                string aNombreTabla = "";
                string aImporte = "";
                string aCRAbonoTotal = "";
                string aCRReconciliaciones = "";
                string aDRSaldoFactura = "";
                string aCRValorEstadoCartera = "";
                string aChequeado = "";

                // Every relation cell read here is converted with ToString, so these cells are
                // expected to hold values.
                aCRNumeroInterno = DGRelacion.Rows[row.Index].Cells["CRNumeroInterno"].Value.ToString();
                aCRNumeroSistema = DGRelacion.Rows[row.Index].Cells["CRNumeroSistema"].Value.ToString();
                aCRTipoDocumento = DGRelacion.Rows[row.Index].Cells["CRTipoDocumento"].Value.ToString();
                aNombreTabla = DGRelacion.Rows[row.Index].Cells["CRnombreTabla"].Value.ToString();
                aImporte = DGRelacion.Rows[row.Index].Cells["CRImporte"].Value.ToString(); 
                aCRAbonoTotal = DGRelacion.Rows[row.Index].Cells["CRAbonoTotal"].Value.ToString();
                aCRReconciliaciones = DGRelacion.Rows[row.Index].Cells["CRReconciliaciones"].Value.ToString();
                aDRSaldoFactura = DGRelacion.Rows[row.Index].Cells["DRSaldoFactura"].Value.ToString();
                aCRValorEstadoCartera = DGRelacion.Rows[row.Index].Cells["CRValorEstadoCartera"].Value.ToString();
                // Only the exact text "SI" counts as ticked; null or any other value leaves the
                // row untouched.
                if (DGRelacion.Rows[row.Index].Cells["CRcheked"].Value != null)
                {
                    if (DGRelacion.Rows[row.Index].Cells["CRcheked"].Value.ToString() == "SI")
                    {
                        aChequeado = "True";
                    }
                    else
                    {
                        aChequeado = "False";
                    }

                }
                else
                {
                    aChequeado = "False";
                }


                //consulto valor del estado de cartera de ese documento e informacion respecto.

                if (aChequeado == "True")
                {
                    // The target table name comes from the grid and is quoted with
                    // CitarIdentificador. Matching on TOTAL compares the grid's amount text with
                    // the stored text.
                    String strB1_2 = " SELECT ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,CAR_SALDO " +
                                         " FROM " + CitarIdentificador(aNombreTabla) +
                                         " where CONSECUTIVO_INTERNO = '" + EscaparSql(aCRNumeroInterno) + "' and NUMERO_SISTEMAS = '" + EscaparSql(aCRNumeroSistema) + "' and DOC_FORMULARIO = '" + EscaparSql(aCRTipoDocumento) + "' and TOTAL = '" + EscaparSql(aImporte) + "' ";

                    DataTable tableDatosDocu = new DataTable();

                    tableDatosDocu = dbConnect.Select(strB1_2);
                    // Starting values apply when no row matches; inside the loop, null or empty
                    // columns fall back to the same defaults.
                    String aESTADO_CARTERA = "Sin Pagar";
                    String aCAR_VALOR_RECON = "0";
                    String aCAR_VALOR_PR = "0";
                    String aCAR_VALOR_PE = "0";
                    String aCAR_VALOR_TOTAL = "0";
                    String aCAR_SALDO = "0";


                    for (int i = 0; i < tableDatosDocu.Rows.Count; i++)
                    {
                        if (tableDatosDocu.Rows[i]["ESTADO_CARTERA"] != null & tableDatosDocu.Rows[i]["ESTADO_CARTERA"].ToString() != "") aESTADO_CARTERA = (string)tableDatosDocu.Rows[i]["ESTADO_CARTERA"]; else aESTADO_CARTERA = "Sin Pagar";
                        if (tableDatosDocu.Rows[i]["CAR_VALOR_RECON"] != null & tableDatosDocu.Rows[i]["CAR_VALOR_RECON"].ToString() != "") aCAR_VALOR_RECON = (string)tableDatosDocu.Rows[i]["CAR_VALOR_RECON"]; else aCAR_VALOR_RECON = "0";
                        if (tableDatosDocu.Rows[i]["CAR_VALOR_PR"] != null & tableDatosDocu.Rows[i]["CAR_VALOR_PR"].ToString() != "") aCAR_VALOR_PR = (string)tableDatosDocu.Rows[i]["CAR_VALOR_PR"]; else aCAR_VALOR_PR = "0";
                        if (tableDatosDocu.Rows[i]["CAR_VALOR_PE"] != null & tableDatosDocu.Rows[i]["CAR_VALOR_PE"].ToString() != "") aCAR_VALOR_PE = (string)tableDatosDocu.Rows[i]["CAR_VALOR_PE"]; else aCAR_VALOR_PE = "0";
                        if (tableDatosDocu.Rows[i]["CAR_VALOR_TOTAL"] != null & tableDatosDocu.Rows[i]["CAR_VALOR_TOTAL"].ToString() != "") aCAR_VALOR_TOTAL = (string)tableDatosDocu.Rows[i]["CAR_VALOR_TOTAL"]; else aCAR_VALOR_TOTAL = "0";
                        if (tableDatosDocu.Rows[i]["CAR_SALDO"] != null & tableDatosDocu.Rows[i]["CAR_SALDO"].ToString() != "") aCAR_SALDO = (string)tableDatosDocu.Rows[i]["CAR_SALDO"]; else aCAR_SALDO = "0";

                    }


                    Double vPR = 0;
                    Double vTOTAL = Convert.ToDouble(aCAR_VALOR_TOTAL);
                    Double vSaldoACTU = 0;

                    Double vRestaTotalPago = 0;
                    Double vSaldoActualReconciliacion = 0;
                    Double vAbonoTotal = Convert.ToDouble(aCRAbonoTotal);
                    Double vSaldoFactura = Convert.ToDouble(aDRSaldoFactura);
                    Double vTOTALFACTURA = Convert.ToDouble(aImporte);

                    // vPR holds the amount already paid for this form, so vRestaTotalPago is the
                    // accumulated paid amount. Reassigning vPR in the branches below does not
                    // change the values already computed.
                    vPR = Convert.ToDouble(textForm == "PAGOS EFECTUADOS" ? aCAR_VALOR_PE : aCAR_VALOR_PR);
                    vRestaTotalPago = vPR + vAbonoTotal;
                    // The stored total already holds the reconciliations. Example: stored total
                    // 200 and payment 300 give a new CAR_VALOR_TOTAL of 500. With an invoice
                    // amount of 1000, vSaldoACTU becomes 500.
                    vSaldoActualReconciliacion = vTOTAL + vAbonoTotal;
                    vSaldoACTU = vTOTALFACTURA - vSaldoActualReconciliacion;

                    String stringUpAC = "";
                    String resulInsertAC = "";

                    // Payments received update CAR_VALOR_PR, and payments made update
                    // CAR_VALOR_PE. Both also update CAR_VALOR_TOTAL and ESTADO_CARTERA.
                    if (textForm == "PAGOS RECIBIDOS")
                    {
                        vPR = Convert.ToDouble(aCAR_VALOR_PR);
                        // "N" writes the number with group separators and two decimals in the
                        // current culture; 1234.5 becomes "1,234.50" under en-US. LIMIT 1
                        // restricts the change to a single matching row.
                        stringUpAC = " UPDATE " + CitarIdentificador(aNombreTabla) + " SET CAR_VALOR_PR = '" + vRestaTotalPago.ToString("N") + "' , CAR_VALOR_TOTAL='" + vSaldoActualReconciliacion.ToString("N") + "' , ESTADO_CARTERA = '" + EscaparSql(aCRValorEstadoCartera) + "' " +
                            " where CONSECUTIVO_INTERNO = '" + EscaparSql(aCRNumeroInterno) + "' and NUMERO_SISTEMAS = '" + EscaparSql(aCRNumeroSistema) + "' and DOC_FORMULARIO = '" + EscaparSql(aCRTipoDocumento) + "' and TOTAL = '" + EscaparSql(aImporte) + "' " +
                            " LIMIT 1";

                    }
                    if (textForm == "PAGOS EFECTUADOS")
                    {
                        vPR = Convert.ToDouble(aCAR_VALOR_PE);
                        stringUpAC = " UPDATE " + CitarIdentificador(aNombreTabla) + " SET CAR_VALOR_PE = '" + vRestaTotalPago.ToString("N") + "' , CAR_VALOR_TOTAL='" + vSaldoActualReconciliacion.ToString("N") + "' , ESTADO_CARTERA = '" + EscaparSql(aCRValorEstadoCartera) + "' " +
                            " where CONSECUTIVO_INTERNO = '" + EscaparSql(aCRNumeroInterno) + "' and NUMERO_SISTEMAS = '" + EscaparSql(aCRNumeroSistema) + "' and DOC_FORMULARIO = '" + EscaparSql(aCRTipoDocumento) + "' and TOTAL = '" + EscaparSql(aImporte) + "' " +
                            " LIMIT 1";
                    }

                  

                    resulInsertAC = dbConnect.Update(stringUpAC);

                    // Only "1" counts as success; any other reply is shown.
                    if (resulInsertAC != "1")
                    {
                        MessageBox.Show(resulInsertAC);
                    }
                }
            }
        }
        /// <summary>
        /// Loads the most recent documents from the current table into dataGHisto, newest first by
        /// FC, and paints rows whose ESTADO is "ANULADA" magenta.
        /// </summary>
        private void cargarHistorial()
        {
            int limite;
            // A non-numeric or empty row limit leaves limite at 0, and "limit 0, 0" then returns
            // no rows.
            int.TryParse(tsTXnum.Text, out limite);

            // With a reference entered, only exact matches are listed. With the field empty, the
            // LIKE pattern becomes '%%', which lists every document whose reference is not null.
            if (txNuRef.Text != "")
            {

      
                string stringC = "";
                stringC = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF " +
                         " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                         " WHERE NUMERO_DE_REF = '" + EscaparSql(txNuRef.Text) + "' " +
                         " ORDER BY FC DESC limit 0, " + limite + " ";

                DataTable tableC = new DataTable();

                tableC = dbConnect.Select(stringC);

                // The same binding source drives both the grid and its navigator, so paging and
                // selection stay in step.
                bindingSource1.DataSource = tableC;

                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;
                // TABLA, built as DOC_REFERENCIA_DOC_NOMBRE, is loaded but hidden from the user.
                dataGHisto.Columns["TABLA"].Visible = false;
            }
            else
            {
                string stringCN = "";
                stringCN = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF" +
                         " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                         " WHERE NUMERO_DE_REF like '%" + EscaparSql(txNuRef.Text) + "%' " +
                         " ORDER BY FC DESC limit 0, " + limite + " ";

                DataTable tableCN = new DataTable();

                tableCN = dbConnect.Select(stringCN);

                bindingSource1.DataSource = tableCN;
                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;
                dataGHisto.Columns["TABLA"].Visible = false;
            }
            foreach (DataGridViewRow row in dataGHisto.Rows)
            {

                if(dataGHisto.Rows[row.Index].Cells["ESTADO"].Value != null)
                {
                    if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        dataGHisto.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Magenta;
                    }
                }
                
            }

        }
        /// <summary>
        /// Turns the two-row InfotablaTerceros array into two newline-separated texts, values from
        /// row 0 and types from row 1, for the header insert. Both texts are cleared first, so
        /// repeated saves do not stack old entries.
        /// </summary>
        private void unificar_DOC()
        {
            // Length divided by Rank gives the column count for a two-row array; a [2,5] array has
            // Length 10 and Rank 2, so the count is 5.
            int filaTotal = InfotablaTerceros.Length / InfotablaTerceros.Rank;


            Valor_tercero = "";
            Tipo_tercero = "";
            for (int i = 0; i < filaTotal; i++)
            {
                // Each entry is followed by a newline, so both texts end with one; an empty array
                // leaves both empty.
                Valor_tercero = Valor_tercero + InfotablaTerceros[0, i] + System.Environment.NewLine;
                Tipo_tercero = Tipo_tercero + InfotablaTerceros[1, i] + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Escapes the value with MySqlHelper.EscapeString for use inside a single-quoted SQL
        /// literal; null becomes an empty string.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return MySqlHelper.EscapeString(valor ?? "");
        }
        /// <summary>
        /// Wraps a table name in backticks and doubles any backtick inside it, so a`b becomes
        /// `a``b`; null gives an empty quoted name.
        /// </summary>
        private static string CitarIdentificador(string nombre)
        {
            return "`" + (nombre ?? "").Replace("`", "``") + "`";
        }

    }

}
