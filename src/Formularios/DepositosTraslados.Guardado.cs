using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class DepositosTraslados : Form
    {
        /// <summary>
        /// Every grid row must have a non-zero abono plus a payment method, payment type, bank, e_s
        /// and CC value. Empty cells are painted magenta. The method returns true only when all
        /// rows pass. An empty grid fails and is reported through pasado.
        /// </summary>
        private bool verificarDetalleDoc()
        {
            bool correcto = false;
            if (DGDocumento.RowCount != 0)
            {

                bool registroc = false;
                bool registroCue1 = false;
                bool registroCue2 = false;
                bool registroCue3 = false;
                bool registroCue4 = false;
                bool registroCue5 = false; 

                bool llenardat4 = false;

                bool[] rll = new bool[DGDocumento.RowCount];

                for (int i = 0; i < DGDocumento.RowCount; i++)
                {

                    if (DGDocumento.Rows[i].Cells["CLValorAbono"].Value != null)
                    {
                        // Zero is rejected only when written as "0", "0.0" or "0.00". Any other
                        // spelling of zero counts as filled.
                        if (DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "" && DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0" && DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0.0" && DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0.00")
                        {
                            registroCue1 = llenoRowCell(true, i, "CLValorAbono");
                        }
                        else
                        {
                            registroCue1 = llenoRowCell(false, i, "CLValorAbono");
                        }
                    }
                    else
                    {
                        registroCue1 = llenoRowCell(false, i, "CLValorAbono");
                    }

                    if (DGDocumento.Rows[i].Cells["CLMetodoPago"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLMetodoPago"].Value.ToString() != "")
                        {
                            registroCue2 = llenoRowCell(true, i, "CLMetodoPago");
                        }
                        else
                        {
                            registroCue2 = llenoRowCell(false, i, "CLMetodoPago");
                        }
                    }
                    else
                    {
                        registroCue2 = llenoRowCell(false, i, "CLMetodoPago");
                    }

                    if (DGDocumento.Rows[i].Cells["CLtipoPago"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLtipoPago"].Value.ToString() != "")
                        {
                            registroCue3 = llenoRowCell(true, i, "CLtipoPago");
                        }
                        else
                        {
                            registroCue3 = llenoRowCell(false, i, "CLtipoPago");
                        }
                    }
                    else
                    {
                        registroCue3 = llenoRowCell(false, i, "CLtipoPago");
                    }


                    if (DGDocumento.Rows[i].Cells["CLBancos"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLBancos"].Value.ToString() != "")
                        {
                            registroCue4 = llenoRowCell(true, i, "CLBancos");
                        }
                        else
                        {
                            registroCue4 = llenoRowCell(false, i, "CLBancos");
                        }
                    }
                    else
                    {
                        registroCue4 = llenoRowCell(false, i, "CLBancos");
                    }

                    if (DGDocumento.Rows[i].Cells["CLe_s"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLe_s"].Value.ToString() != "")
                        {
                            registroCue5 = llenoRowCell(true, i, "CLe_s");
                        }
                        else
                        {
                            registroCue5 = llenoRowCell(false, i, "CLe_s");
                        }
                    }
                    else
                    {
                        registroCue5 = llenoRowCell(false, i, "CLe_s");
                    }

                    if (DGDocumento.Rows[i].Cells["CLCC"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLCC"].Value.ToString() != "")
                        {
                            llenardat4 = llenoRowCell(true, i, "CLCC");
                        }
                        else
                        {
                            llenardat4 = llenoRowCell(false, i, "CLCC");
                        }
                    }
                    else
                    {
                        llenardat4 = llenoRowCell(false, i, "CLCC");
                    }


                    // A row passes only when all six checked cells are filled.
                    if (registroCue1 && registroCue2 && registroCue3 && registroCue4 && registroCue5 && llenardat4)
                    {
                        registroc = true;
                    }
                    else
                    {
                        registroc = false;
                    }

                    registroCue1 = false;
                    registroCue2 = false;
                    registroCue3 = false;
                    registroCue4 = false;

                    rll[i] = registroc;

                }

                int a = DGDocumento.RowCount; int s = 0;
                for (int jr = 0; jr < DGDocumento.RowCount; jr++)
                {

                    if (rll[jr] == true)
                    {
                        s++;
                    }
                    else
                    {

                    }

                }
                // The document is valid only when the count of passing rows equals the total row
                // count.
                if (a == s) { correcto = true; } else { correcto = false; }
            }
            else
            {
                correcto = false;
                pasado.Invoke("No hay contenido en el Detalle", false, "", "", "");
            }

            return correcto;
        }

        /// <summary>
        /// A filled cell gets its row's background (Aqua, BlanchedAlmond, or White by default). A
        /// missing cell turns magenta. The return value is always equal to lleno.
        /// </summary>
        private bool llenoRowCell(bool lleno, int i, string j)
        {
            string colorbak = "";
            bool ll = false;
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.Aqua) { colorbak = "Aqua"; }
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.BlanchedAlmond) { colorbak = "BlanchedAlmond"; }
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.White) { colorbak = "White"; }
            // A black row background is treated the same as white.
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.FromArgb(0, 0, 0)) { colorbak = "White"; }
            if (lleno)
            {
                if (colorbak == "Aqua") { DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.Aqua; }
                if (colorbak == "BlanchedAlmond") { DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.BlanchedAlmond; }
                if (colorbak == "White" || colorbak == "") { DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.White; }

                ll = true;
            }
            else
            {
                DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.Magenta;
                ll = false;
            }

            return ll;

        }

        private void insertarTabla()
        {
            DateTime d1 = System.DateTime.Today;
            DateTime d2 = System.DateTime.Now;

            //******** Parte aleatorioia **********//
            Random aleatoria = new Random();
            int elegido = aleatoria.Next(1000, 90000); int elegido2 = aleatoria.Next(1000, 90000); int elegido3 = aleatoria.Next(1000, 90000);
            // IDresultado tags the header and its detail rows so they can be found again after the
            // insert, because the generated numbers are known only to the database. It joins three
            // random numbers in [1000, 90000), the current date and time, and the NIT/CC text.
            IDresultado = elegido.ToString() + "-" + elegido2.ToString() + "-" + elegido3.ToString() + "-" + d2.ToString() + "-" + txNITCC.Text;

            //**********************************//

            unificar_DOC();

            // TOTAL is what the document moves: the sum of its "Entran" lines.
            double totalEntran = 0;
            foreach (DataGridViewRow r in DGDocumento.Rows)
                if (Convert.ToString(r.Cells["CLe_s"].Value) == "Entran") totalEntran += Convert.ToDouble(r.Cells["CLValorAbono"].Value.ToString());

            string cadenasql = "";

            string sql = "INSERT INTO  " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " (ID,FC,FCONTABLE,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,MONEDA,ESTADO,ESTADO_DEL_DOCUMENTO,CC,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,AUTORIZACION,AUT_COMENTARIOS,USUARIO_SISTEMA,COMENTARIOS,TOTAL_DOCUMENTOS,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,PAGOS_ANTERIORES,RECONCILIACIONES,SALDO_PENDIENTE,TOTAL,VALOR_EN_LETRAS,ENC_TERCERO,CUP_TERCERO,DOC_FORMULARIO,DOC_NOMBRE,DOC_REFERENCIA,DOC_INVENTARIOS,DOC_MI,DOC_CARTERA,DOC_METODO_CARTERA,DOC_CONTABILIDAD,DOC_METODO_CONTABILIDAD,DOC_COMPORTAMIENTO,DOC_MC,DOC_ID,RET_ART,RET_TER,ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,LINE_DETALLE,TABLA_VINCULADO,IMPRESIONES,ID_con,TIPO_BUSQUEDA,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO)" +
                    "VALUES(NULL,NOW(),'" + escaparSql(DtFeCont.Text) + "','" + escaparSql(txNITCC.Text) + "','" + escaparSql(txNombre.Text) + "','" + escaparSql(txPerContac.Text) + "','" + escaparSql(txNuRef.Text) + "','" + escaparSql(txMoneda.Text) + "','" + escaparSql(txEstadoDocu.Text) + "','" + escaparSql(txEstadoProceso.Text) + "','" + InfotablaDoc[0, 0] + "',(" +
                    "  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 ORDER BY T2.ID DESC LIMIT 1" +
                    "),((SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0') + 1 + "+ NumeroaSumarConsecutivo +") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + escaparSql(CbConseSis.Text) + "' ) )" +
                    ",'" + escaparSql(CbConseSis.Text) + "',concat('" + escaparSql(CbConseSis.Text) + "','-',(SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0')+1 + "+ NumeroaSumarConsecutivo +") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + escaparSql(CbConseSis.Text) + "'  ))" +
                    ",'" + escaparSql(txAut.Text) + "','" + escaparSql(txComenAut.Text) + "','" + escaparSql(txUsuario.Text) + "','" + escaparSql(txComentarios.Text) + "','0','0','','0','0','0','0','" + totalEntran.ToString("N") + "','" + escaparSql(ValorenLetras) + "','" + escaparSql(Tipo_tercero) + "','" + escaparSql(Valor_tercero) + "','" + InfotablaDoc[0, 0] + "','" + InfotablaDoc[0, 1] + "','" + InfotablaDoc[0, 2] + "','" + InfotablaDoc[0, 3] + "','" + InfotablaDoc[0, 4] + "','" + InfotablaDoc[0, 5] + "','" + InfotablaDoc[0, 6] + "','" + InfotablaDoc[0, 7] + "','" + InfotablaDoc[0, 8] + "','" + InfotablaDoc[0, 9] + "','" + InfotablaDoc[0, 10] + "','" + InfotablaDoc[0, 11] + "','','','','','','','','" + DGDocumento.RowCount.ToString() + "','','','" + escaparSql(IDresultado) + "','" + Tipo_actualizar +"','No Definido','No Definido','No Definido','No Definido','No Definido','No Definido','No Definido','No Definido')";

            cadenasql = dbConnect.Insert(sql);
            


            // The follow-up steps run only when the insert reports "1". buscarIDcon needs the
            // header row to already exist under IDresultado.
            if (cadenasql == "1") { CargarConsecutivoDI(); cargarConsistemas(); buscarIDcon(); }
            else { MessageBox.Show(cadenasql); }

        }

        private void buscarIDcon()
        {
            DataTable tableDgv = new DataTable();
            tableDgv = null;

            string sql = " SELECT CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO  FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " where ID_con = '" + escaparSql(IDresultado) + "' ";
            tableDgv = dbConnect.Select(sql);

            // Exactly one header row must match IDresultado. Zero or several matches mark the
            // header as ERROR, and no detail rows are written.
            if (tableDgv.Rows.Count == 1)
            {
                string con_INTERNO = "", con_SISTEMA = "", prefijo = "", numPre = "", linedetalle = "", Doc_for = "";
                for (int i = 0; i < tableDgv.Rows.Count; i++)
                {
                    txNumInterno.Text = con_INTERNO = (string)tableDgv.Rows[i]["CONSECUTIVO_INTERNO"];
                    txNumSis.Text = con_SISTEMA = (Convert.ToString((int)tableDgv.Rows[i]["CONSECUTIVO_SISTEMAS"]));
                    CbConseSis.Text = prefijo = (string)tableDgv.Rows[i]["PREFIJO"];
                    numPre = (string)tableDgv.Rows[i]["NUMERO_SISTEMAS"];
                    linedetalle = (string)tableDgv.Rows[i]["LINE_DETALLE"];
                    Doc_for = (string)tableDgv.Rows[i]["DOC_FORMULARIO"];
                }
                // Detail rows take the numbers read back from the saved header, not the values
                // shown in the form.
                unificar_DETALLE(con_INTERNO, con_SISTEMA, prefijo, numPre, linedetalle, Doc_for);
            }
            else
            {
                if (IDresultado != "")
                {

                    string rta1 = "";
                    string sql1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set" +
                                          "   ESTADO='ERROR'   " +
                                          "   where ID_con = '" + escaparSql(IDresultado) + "' ";
                    rta1 = dbConnect.Update(sql1);
                    if (rta1 == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(rta1);
                    }
                }
            }

        }


        private void unificar_DETALLE(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            string sql = ""; 

            // One INSERT per grid row is appended and the whole batch is sent at once. ToString is
            // called on every referenced cell, so each one must hold a value.
            foreach (DataGridViewRow r in DGDocumento.Rows)
            {

                sql = sql + "INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET (" +
                    "ID,FC,FCONTABLE,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS, " +
                    "OP_FORMULARIO,OP_E_S,OP_CC,OP_1,OP_2,OP_3,OP_4,OP_5,OP_VALORABONO,OP_METODOPAGO,OP_TIPOPAGO,OP_BANCOS,OP_ABONOTOTAL,OP_SALDOFACTURA,OP_VALORESTADOCARTERA,OP_SOCIONEGOCIO,OP_NOMBRETER,ID_CON,TIPO_BUSQUEDA," +
                    "COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO)" +
                    " VALUES ( " +
                    "NULL, NOW(),'" + escaparSql(DtFeCont.Text) + "','" + escaparSql(aCONSECUTIVO_INTERNO) + "','" + escaparSql(aCONSECUTIVO_SISTEMAS) + "','" + escaparSql(aPREFIJO) + "'," +
                    "'" + escaparSql(aNUMERO_SISTEMAS) + "'," +
                    "'" + InfotablaDoc[0, 0] + "'" +
                    ",'" + escaparSql(DGDocumento.Rows[r.Index].Cells["CLe_s"].Value.ToString()) + "','" + escaparSql(DGDocumento.Rows[r.Index].Cells["CLCC"].Value.ToString()) + "','" + escaparSql(DGDocumento.Rows[r.Index].Cells["CLRefCliente"].Value.ToString()) + "'" +
                    ",'','','','','" + escaparSql(DGDocumento.Rows[r.Index].Cells["CLValorAbono"].Value.ToString()) + "','" + escaparSql(DGDocumento.Rows[r.Index].Cells["CLMetodoPago"].Value.ToString()) + "','" + escaparSql(DGDocumento.Rows[r.Index].Cells["CLtipoPago"].Value.ToString()) + "','" + escaparSql(DGDocumento.Rows[r.Index].Cells["CLBancos"].Value.ToString()) + "','','','','" + escaparSql(DGDocumento.Rows[r.Index].Cells["CLNitcc"].Value.ToString()) + "','" + escaparSql(DGDocumento.Rows[r.Index].Cells["CLNombres"].Value.ToString()) + "'" +
                    ",'" + escaparSql(IDresultado) + "','','','','','','','',USER(),'" + escaparSql(datosgenerales.Info_namePC) + "' );" + Environment.NewLine;
            }

            
            string cs = "";

            cs = dbConnect.Update(sql);
            // The batch result is compared with LINE_DETALLE, which stores the grid row count
            // written into the header. A match means every detail INSERT reported its row.
            if(cs == aLINE_DETALLE)
            {

                // Journal posting runs only after the detail rows are confirmed. The form is then
                // returned to its idle state with Save disabled.
                ELIMINARYLLAMRPROCDIIENTO(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);
                MessageBox.Show("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS);
                pasado.Invoke("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS, false, "", "", "");
                desabilitar_n_usuario(); bm1 = false; bn1 = false; BtNuevo.Text = "Nuevo"; BtModificar.Text = "Modificar"; BtGuardar.Enabled = false; BtNuevo.Enabled = true; BtModificar.Enabled=true;
                
            }
            else
            {
                // On a mismatch, both the header and any detail rows under IDresultado are marked
                // ERROR before the result is shown.
                if (IDresultado != "")
                {

                    string rta1 = "";
                    string sql1 = "";
                    sql1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set" +
                                        "   ESTADO='ERROR'   " +
                                        "   where ID_con = '" + escaparSql(IDresultado) + "' ";
                    rta1 = dbConnect.Update(sql1);
                    if (rta1 == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(rta1);
                    }
                    sql1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set" +
                                         "   ESTADO ='ERROR'   " +
                                         "   where ID_con = '" + escaparSql(IDresultado) + "' ";
                    rta1 = dbConnect.Update(sql1);
                    if (rta1 == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(rta1);
                    }
                }
                MessageBox.Show(cs);
            }

        }

        private void ELIMINARYLLAMRPROCDIIENTO(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            // Journal posting happens only when InfotablaDoc[0, 7] is "SI". Earlier _RD rows for
            // the same system number, internal number and reference are removed first, and then
            // the stored procedure posts again.
            if (InfotablaDoc[0, 7] == "SI")
            {
                // GROUP_CONCAT returns NULL when nothing matches, and ifnull turns that into the
                // marker "No hay Datos" that is checked below.
                string sql = "(select ifnull(GROUP_CONCAT(ID),'No hay Datos') AS 'IDALIMINAR' FROM "+ InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD WHERE NOMBRE_TABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' AND CONSECUTIVO_SISTEMA  = '" + escaparSql(aNUMERO_SISTEMAS)  + "'  AND NUMERO_INTERNO_DOC  = '" + escaparSql(aCONSECUTIVO_INTERNO) + "' AND NUMERO_DE_REF = '" + escaparSql(txNuRef.Text) + "')";
                string IDSRegistroLarg = ""; DataTable dt1 = new DataTable(); dt1 = null; dt1 = dbConnect.Select(sql);
                // The aggregate returns a single row, so only one value is read.
                for (int e = 0; e < dt1.Rows.Count; e++)
                {

                    IDSRegistroLarg = (string)dt1.Rows[e]["IDALIMINAR"];
                }

                if (IDSRegistroLarg != "No hay Datos")
                {
                    string rta1 = "";
                    string sql1 = "";
                    sql1 = "Delete from " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD where ID in ("+ IDSRegistroLarg +") ";
                    rta1 = dbConnect.Update(sql1);
                    if (!int.TryParse(rta1, out _))
                    {
                        MessageBox.Show(rta1);
                        return;
                    }
                    
                }

                string rta= ""; string sql2a = "";
                sql2a = "call INSERTAR_REGISTRO_DIARIO_TABLA_TF('" + escaparSql(DtFeCont.Text) + "', '" + escaparSql(IDresultado) + "', '" + escaparSql(aCONSECUTIVO_INTERNO) + "', '" + escaparSql(aNUMERO_SISTEMAS) + "', '" + escaparSql(aDOC_FORMULARIO_A) + "', '" + InfotablaDoc[0, 2] +"_"+ InfotablaDoc[0, 1] + "', '" + escaparSql(txNuRef.Text) + "', '" + escaparSql(txNITCC.Text) + "', '" + escaparSql(txNombre.Text) + "','','','',''); ";
                
                rta = dbConnect.Update(sql2a);
                if (!int.TryParse(rta, out _))
                {
                    MessageBox.Show(rta);
                }
            }


        }

        private void actualizarDocumentosPago()
        {

            foreach (DataGridViewRow r in DGRelacion.Rows)
            {
                string ST_NumeroInterno = ""; string ST_NumerodeSistema = ""; string ST_TipoDocumento = "";
                string ST_NombreTabla = ""; string ST_Importe = ""; string ST_AbonoTotal = "";
                string ST_Reconciliaciones = ""; string ST_SaldoFactura = ""; string ST_valorEstado = "";

                ST_NumeroInterno = DGRelacion.Rows[r.Index].Cells["CRNumeroInterno"].Value.ToString();
                ST_NumerodeSistema = DGRelacion.Rows[r.Index].Cells["CRNumeroSistema"].Value.ToString();
                ST_TipoDocumento = DGRelacion.Rows[r.Index].Cells["CRTipoDocumento"].Value.ToString();
                ST_NombreTabla = DGRelacion.Rows[r.Index].Cells["CRnombreTabla"].Value.ToString();
                ST_Importe = DGRelacion.Rows[r.Index].Cells["CRImporte"].Value.ToString();
                ST_AbonoTotal = DGRelacion.Rows[r.Index].Cells["CRAbonoTotal"].Value.ToString();
                ST_Reconciliaciones = DGRelacion.Rows[r.Index].Cells["CRReconciliaciones"].Value.ToString();
                ST_SaldoFactura = DGRelacion.Rows[r.Index].Cells["DRSaldoFactura"].Value.ToString();
                ST_valorEstado = DGRelacion.Rows[r.Index].Cells["CRValorEstadoCartera"].Value.ToString();

                string ST_checkcel = Convert.ToString(DGRelacion.Rows[r.Index].Cells["CRcheked"].Value);
                string chekAc = "";

                if (DGRelacion.Rows[r.Index].Cells["CRcheked"].Value != null)
                {
                    if (DGRelacion.Rows[r.Index].Cells["CRcheked"].Value.ToString() == "SI")
                    {
                        chekAc = "True";
                    }
                    else
                    {
                        chekAc = "False";
                    }
                }
                else { chekAc = "False"; }


                // Only relation rows whose CRcheked value is "SI" update the linked document. Any
                // other value leaves that document untouched.
                if (chekAc == "True")
                {

                    // The linked row is matched on internal number, system number, form type, and
                    // a TOTAL equal to the Importe text. If TOTAL is stored in a different format,
                    // the match fails.
                    string sql1 = " SELECT ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,CAR_SALDO  FROM " + nombreTablaSql(ST_NombreTabla) + " where CONSECUTIVO_INTERNO = '" + escaparSql(ST_NumeroInterno) + "' and NUMERO_SISTEMAS = '" + escaparSql(ST_NumerodeSistema) + "' and DOC_FORMULARIO = '" + escaparSql(ST_TipoDocumento) + "' and TOTAL = '" + escaparSql(ST_Importe) + "' ";
                    DataTable tableDoc1 = new DataTable();
                    tableDoc1 = dbConnect.Select(sql1);
                    string ESTADO_CARTERA = ""; string CAR_VALOR_RECON = ""; string CAR_VALOR_PR = ""; string CAR_VALOR_PE = ""; string CAR_VALOR_TOTAL = "", CAR_SALDO = "";
                    for (int i = 0; i < tableDoc1.Rows.Count; i++)
                    {
                        if (tableDoc1.Rows[i]["ESTADO_CARTERA"] != null && tableDoc1.Rows[i]["ESTADO_CARTERA"].ToString() != "")
                        { ESTADO_CARTERA = (string)tableDoc1.Rows[i]["ESTADO_CARTERA"]; }
                        else { ESTADO_CARTERA = "Sin Pagar"; }

                        if (tableDoc1.Rows[i]["CAR_VALOR_RECON"] != null && tableDoc1.Rows[i]["CAR_VALOR_RECON"].ToString() != "")
                        { CAR_VALOR_RECON = (string)tableDoc1.Rows[i]["CAR_VALOR_RECON"]; }
                        else { CAR_VALOR_RECON = "0"; }

                        if (tableDoc1.Rows[i]["CAR_VALOR_PR"] != null && tableDoc1.Rows[i]["CAR_VALOR_PR"].ToString() != "")
                        { CAR_VALOR_PR = (string)tableDoc1.Rows[i]["CAR_VALOR_PR"]; }
                        else { CAR_VALOR_PR = "0"; }

                        if (tableDoc1.Rows[i]["CAR_VALOR_PE"] != null && tableDoc1.Rows[i]["CAR_VALOR_PE"].ToString() != "")
                        { CAR_VALOR_PE = (string)tableDoc1.Rows[i]["CAR_VALOR_PE"]; }
                        else { CAR_VALOR_PE = "0"; }

                        if (tableDoc1.Rows[i]["CAR_VALOR_TOTAL"] != null && tableDoc1.Rows[i]["CAR_VALOR_TOTAL"].ToString() != "")
                        { CAR_VALOR_TOTAL = (string)tableDoc1.Rows[i]["CAR_VALOR_TOTAL"]; }
                        else { CAR_VALOR_TOTAL = "0"; }

                        if (tableDoc1.Rows[i]["CAR_SALDO"] != null && tableDoc1.Rows[i]["CAR_SALDO"].ToString() != "")
                        { CAR_SALDO = (string)tableDoc1.Rows[i]["CAR_SALDO"]; }
                        else { CAR_SALDO = "0"; }
                    }

                    double f1 = 0;
                    double f3 = Convert.ToDouble(CAR_VALOR_TOTAL); double f4 = 0, f5 = 0, f6 = 0;

                    double f7 = Convert.ToDouble(ST_AbonoTotal), f8 = Convert.ToDouble(ST_SaldoFactura), f9 = Convert.ToDouble(ST_Importe);

                    // f1 is the amount already paid for this form, so f5 is the accumulated paid
                    // amount.
                    f1 = Convert.ToDouble(textForm == "PAGOS EFECTUADOS" ? CAR_VALOR_PE : CAR_VALOR_PR);
                    f5 = f1 + f7;
                    // The stored total already holds the reconciliations. Worked example: paid
                    // 100, previous total 300 and abono 200 give f5 = 300 and f6 = 500. With an
                    // importe of 1000, f4 = 1000 - 500 = 500.
                    f6 = f3 + f7;
                    f4 = f9 - f6;

                    string Actualizar = ""; string rta = "";
                    // textForm decides which column receives the amount. PAGOS RECIBIDOS writes
                    // CAR_VALOR_PR and PAGOS EFECTUADOS writes CAR_VALOR_PE. For any other title,
                    // Actualizar stays empty.
                    if (textForm == "PAGOS RECIBIDOS")
                    {
                        f1 = Convert.ToDouble(CAR_VALOR_PR);

                        Actualizar = "UPDATE " + nombreTablaSql(ST_NombreTabla) + " SET " +
                                   "CAR_VALOR_PR = '" + f5.ToString("N") + "' , " +
                                   "CAR_VALOR_TOTAL='" + f6.ToString("N") + "' , " +
                                   "ESTADO_CARTERA = '" + escaparSql(ST_valorEstado) + "'" +
                                   "  where CONSECUTIVO_INTERNO = '" + escaparSql(ST_NumeroInterno) + "' and NUMERO_SISTEMAS = '" + escaparSql(ST_NumerodeSistema) + "'" +
                                   " and DOC_FORMULARIO = '" + escaparSql(ST_TipoDocumento) + "' and TOTAL = '" + escaparSql(ST_Importe) + "'  LIMIT 1";

                    }
                    if (textForm == "PAGOS EFECTUADOS")
                    {
                        f1 = Convert.ToDouble(CAR_VALOR_PE);

                        Actualizar = "UPDATE " + nombreTablaSql(ST_NombreTabla) + " SET " +
                                   "CAR_VALOR_PE = '" + f5.ToString("N") + "' , " +
                                   "CAR_VALOR_TOTAL='" + f6.ToString("N") + "' , " +
                                   "ESTADO_CARTERA = '" + escaparSql(ST_valorEstado) + "'" +
                                   "  where CONSECUTIVO_INTERNO = '" + escaparSql(ST_NumeroInterno) + "' and NUMERO_SISTEMAS = '" + escaparSql(ST_NumerodeSistema) + "'" +
                                   " and DOC_FORMULARIO = '" + escaparSql(ST_TipoDocumento) + "' and TOTAL = '" + escaparSql(ST_Importe) + "'  LIMIT 1";

                    }

                    rta = dbConnect.Update(Actualizar);

                    if (rta == "1")
                    {

                    }
                    else
                    {
                        MessageBox.Show(rta);
                    }
                }
            }
        }

        private void cargarHistorial()
        {
            // If tsTXnum is not numeric, limite stays 0, and LIMIT 0, 0 returns no rows.
            int limite;
            int.TryParse(tsTXnum.Text, out limite);

            // A typed reference is matched exactly. With an empty box, LIKE '%%' matches every
            // non-null reference.
            if (txNuRef.Text != "")
            {
                string sql = "";
                sql = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF " +
                    " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE NUMERO_DE_REF = '" + escaparSql(txNuRef.Text) + "' AND DOC_FORMULARIO = '" + InfotablaDoc[0, 0] + "'  ORDER BY FC DESC limit 0, " + limite.ToString() + " ";

                DataTable tableHv = new DataTable();
                tableHv = dbConnect.Select(sql);

                bindingSource1.DataSource = tableHv;
                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;
                // TABLA is kept hidden because the double-click handler reads it to choose the
                // print source.
                dataGHisto.Columns["TABLA"].Visible = false;
            }
            else
            {
                string sql = "";
                sql = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF" +
                    " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE NUMERO_DE_REF like '%" + escaparSql(txNuRef.Text) + "%' AND DOC_FORMULARIO = '" + InfotablaDoc[0, 0] + "' ORDER BY FC DESC limit 0, " + limite.ToString() + " ";

                DataTable tableHv = new DataTable();
                tableHv = dbConnect.Select(sql);
                bindingSource1.DataSource = tableHv;
                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;


                dataGHisto.Columns["TABLA"].Visible = false;
            }

            // Voided documents (ESTADO "ANULADA") are highlighted in magenta in the history grid.
            foreach (DataGridViewRow r in dataGHisto.Rows)
            {
                if (dataGHisto.Rows[r.Index].Cells["ESTADO"].Value != null)
                {
                    if (dataGHisto.Rows[r.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        dataGHisto.Rows[r.Index].DefaultCellStyle.BackColor = Color.Magenta;
                    }
                }
            }


        }

        private void unificar_DOC()
        {
            Valor_tercero = ""; Tipo_tercero = "";
            // For a 2×N array, Length / Rank equals N, so the loop runs over every column of rows
            // 0 and 1.
            int c = InfotablaTerceros.Length / InfotablaTerceros.Rank;
            for (int j = 0; j < c; j++)
            {
                // Each value ends with a line break, so entry j of Valor_tercero lines up with
                // entry j of Tipo_tercero.
                Valor_tercero = Valor_tercero + InfotablaTerceros[0, j] + Environment.NewLine;
                Tipo_tercero = Tipo_tercero + InfotablaTerceros[1, j] + Environment.NewLine;
            }

        }

        private void ModificarTablas()
        {
            DateTime dfecha = System.DateTime.Now;
            string rta = "";
            string tabla = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string clave = tabla + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

            // Only COMENTARIOS and FCONTABLE change. The row is found by form type, internal
            // number, and NUMERO_SISTEMAS rebuilt as prefix-number, matching how the header was
            // saved.
            string sql = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set" +
                                  "    COMENTARIOS\t = ' " + escaparSql(txComentarios.Text) + "' , " +
                                  "  FCONTABLE = ' " + escaparSql(DtFeCont.Text) + "'   " +
                                  "   where DOC_FORMULARIO\t= '" + InfotablaDoc[0, 0] + "' AND CONSECUTIVO_INTERNO = '" + escaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + escaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            rta = dbConnect.Update(sql);
            if (rta == "1")
            {
                cargarHistorial(); desabilitar_n_usuario();

            }
            else
            {
                MessageBox.Show(rta);
            }
        }

        private void BtActHist_Click(object sender, EventArgs e)
        {
            cargarHistorial();
        }

        private void dataGHisto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                // The selected history row supplies the form type, source table and internal
                // number that the owner needs to print the document.
                string doc = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string tabla = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string CINTERNO = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();

                pasado.Invoke("Impresion_PEPR", true, tabla, doc, CINTERNO);

            }
        }

        private static string escaparSql(string valor)
        {
            // Null becomes an empty string. MySqlHelper.EscapeString escapes quotes and
            // backslashes so the value stays inside its SQL string literal.
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        private static string nombreTablaSql(string nombre)
        {
            // Backticks inside the name are doubled so the whole name stays one quoted identifier.
            return "`" + (nombre ?? "").Replace("`", "``") + "`";
        }

    }
}
