using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using DataTable = System.Data.DataTable;

namespace Zalnotor.Formularios
{
    public partial class IngresosBancarios : Form
    {
        private string LimiteHistorial()
        {
            int limite;
            return int.TryParse(tsTXnum.Text, out limite) ? limite.ToString() : "0";
        }

        #region // funcion con procedimiento almacenado de MYSQL de insertar a tabla maestra y tabla detalles con la informacion

        private void insertarTabla()  // metodo par manda a guardar el documento en la tabla y la tabla de detalle
        {
            DateTime fechaDocumento = System.DateTime.Today;
            DateTime fechaHora = System.DateTime.Now;
            Random random = new Random();
            int num = random.Next(1000, 90000);
            int num2 = random.Next(1000, 90000);
            int num3 = random.Next(1000, 90000);
            IDresultado = num.ToString() + "-" + num2.ToString() + "-" + num3.ToString() + "-" + fechaHora.ToString() + "-" + EscaparSql(txNITCC.Text);

            unificar_DOC();
            // TOTAL is what the document moves: the sum of its "Entran" lines.
            double totalEntran = 0;
            foreach (DataGridViewRow r in DGDocumento.Rows)
                if (Convert.ToString(r.Cells["CLe_s"].Value) == "Entran") totalEntran += Convert.ToDouble(r.Cells["CLValorAbono"].Value.ToString());
            string resultado = "";            
            string sqlCommand = "INSERT INTO  " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " (ID,FC,FCONTABLE,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,MONEDA,ESTADO,ESTADO_DEL_DOCUMENTO,CC,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,AUTORIZACION,AUT_COMENTARIOS,USUARIO_SISTEMA,COMENTARIOS,TOTAL_DOCUMENTOS,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,PAGOS_ANTERIORES,RECONCILIACIONES,SALDO_PENDIENTE,TOTAL,VALOR_EN_LETRAS,ENC_TERCERO,CUP_TERCERO,DOC_FORMULARIO,DOC_NOMBRE,DOC_REFERENCIA,DOC_INVENTARIOS,DOC_MI,DOC_CARTERA,DOC_METODO_CARTERA,DOC_CONTABILIDAD,DOC_METODO_CONTABILIDAD,DOC_COMPORTAMIENTO,DOC_MC,DOC_ID,RET_ART,RET_TER,ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,LINE_DETALLE,TABLA_VINCULADO,IMPRESIONES,ID_con,TIPO_BUSQUEDA,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO)    VALUES(NULL,NOW(),'" + DtFeCont.Text + "','" + EscaparSql(txNITCC.Text) + "','" + EscaparSql(txNombre.Text) + "','" + EscaparSql(txPerContac.Text) + "','" + EscaparSql(txNuRef.Text) + "','" + EscaparSql(txMoneda.Text) + "','" + EscaparSql(txEstadoDocu.Text) + "','" + EscaparSql(txEstadoProceso.Text) + "','DEPOSITOS Y TRASLADOS CAJA',(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 ORDER BY T2.ID DESC LIMIT 1),((SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0') + 1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + EscaparSql(CbConseSis.Text) + "' ) ),'" + EscaparSql(CbConseSis.Text) + "',concat('" + EscaparSql(CbConseSis.Text) + "','-',(SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0')+1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + EscaparSql(CbConseSis.Text) + "'  )),'" + EscaparSql(txAut.Text) + "','" + EscaparSql(txComenAut.Text) + "','" + EscaparSql(txUsuario.Text) + "','" + EscaparSql(txComentarios.Text) + "','0','0','','0','0','0','0','" + totalEntran.ToString("N") + "','" + ValorenLetras + "','" + Tipo_tercero + "','" + Valor_tercero + "','" + InfotablaDoc[0, 0] + "','" + InfotablaDoc[0, 1] + "','" + InfotablaDoc[0, 2] + "','" + InfotablaDoc[0, 3] + "','" + InfotablaDoc[0, 4] + "','" + InfotablaDoc[0, 5] + "','" + InfotablaDoc[0, 6] + "','" + InfotablaDoc[0, 7] + "','" + InfotablaDoc[0, 8] + "','" + InfotablaDoc[0, 9] + "','" + InfotablaDoc[0, 10] + "','" + InfotablaDoc[0, 11] + "','','','','','','','','" + DGDocumento.RowCount.ToString() + "','','','" + IDresultado + "','" + Tipo_actualizar + "','No Definido','No Definido','No Definido','No Definido','No Definido','No Definido','No Definido','No Definido')";


            resultado = dbConnect.Insert(sqlCommand);
            if (resultado == "1")
            {
                CargarConsecutivoDI();
                cargarConsistemas();
                buscarIDcon(); // llamar función  para buscar ID con 
            }
            else
            {
                MessageBox.Show(resultado);
            }
        }

        private void buscarIDcon() //  funcion para buscar y ubicar ID con
        {
            DataTable Dt = new DataTable();
            string SqlCOm = " SELECT CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO  FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " where ID_con = '" + IDresultado + "' ";

            Dt = dbConnect.Select(SqlCOm);

            if (Dt.Rows.Count == 1)
            {
                string CONSECUTIVO_INTERNO = "";
                string CONSECUTIVO_SISTEMAS = "";
                string PREFIJO = "";
                string NUMERO_SISTEMAS = "";
                string LINE_DETALLE = "";
                string DOC_FORMULARIO = "";

                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    txNumInterno.Text = CONSECUTIVO_INTERNO = (string)Dt.Rows[i]["CONSECUTIVO_INTERNO"];
                    txNumSis.Text = CONSECUTIVO_SISTEMAS = Convert.ToString((int)Dt.Rows[i]["CONSECUTIVO_SISTEMAS"]);
                    CbConseSis.Text = PREFIJO = (string)Dt.Rows[i]["PREFIJO"];
                    NUMERO_SISTEMAS = (string)Dt.Rows[i]["NUMERO_SISTEMAS"];
                    LINE_DETALLE = (string)Dt.Rows[i]["LINE_DETALLE"];
                    DOC_FORMULARIO = (string)Dt.Rows[i]["DOC_FORMULARIO"];
                }

                unificar_DETALLE(CONSECUTIVO_INTERNO, CONSECUTIVO_SISTEMAS, PREFIJO, NUMERO_SISTEMAS, LINE_DETALLE, DOC_FORMULARIO);
            }
            else
            {
                if (IDresultado != "")
                {
                    string resultado = "";
                    string sqlCommand = "";
                    sqlCommand = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + IDresultado + "' ";
                    resultado = dbConnect.Update(sqlCommand);
                    if (resultado == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(resultado);
                    }
                }
            }
        }

        private void unificar_DETALLE(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {

            string sqlCommand = "";

            foreach (DataGridViewRow a in DGDocumento.Rows)
            {

                sqlCommand = sqlCommand + "INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET (ID,FC,FCONTABLE,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS, OP_FORMULARIO,OP_E_S,OP_CC,OP_1,OP_2,OP_3,OP_4,OP_5,OP_VALORABONO,OP_METODOPAGO,OP_TIPOPAGO,OP_BANCOS,OP_ABONOTOTAL,OP_SALDOFACTURA,OP_VALORESTADOCARTERA,OP_SOCIONEGOCIO,OP_NOMBRETER,ID_CON,TIPO_BUSQUEDA,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO) VALUES (NULL, NOW(),'" + DtFeCont.Text + "','" + aCONSECUTIVO_INTERNO + "','" + aCONSECUTIVO_SISTEMAS + "','" + aPREFIJO + "','" + aNUMERO_SISTEMAS + "','DEPOSITOS Y TRASLADOS CAJA','" + EscaparSql(DGDocumento.Rows[a.Index].Cells["CLe_s"].Value.ToString()) + "','" + EscaparSql(DGDocumento.Rows[a.Index].Cells["CLCC"].Value.ToString()) + "','','','','','','" + EscaparSql(DGDocumento.Rows[a.Index].Cells["CLValorAbono"].Value.ToString()) + "','" + EscaparSql(DGDocumento.Rows[a.Index].Cells["CLMetodoPago"].Value.ToString()) + "','" + EscaparSql(DGDocumento.Rows[a.Index].Cells["CLtipoPago"].Value.ToString()) + "','" + EscaparSql(DGDocumento.Rows[a.Index].Cells["CLBancos"].Value.ToString()) + "','','','','','','" + IDresultado + "','','','','','','','',USER(),'" + datosgenerales.Info_namePC + "' );" + Environment.NewLine;
            }

            string resultado = "";
            resultado = dbConnect.Update(sqlCommand);
            if (resultado == aLINE_DETALLE)
            {

                ELIMINARYLLAMRPROCDIIENTO(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);
                MessageBox.Show("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS);
                pasado("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS, false, "", "", "");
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
                if (IDresultado != "")
                {
                    string resultado1 = "";
                    string sqlCommand1 = "";
                    sqlCommand1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + IDresultado + "' ";
                    resultado1 = dbConnect.Update(sqlCommand1);
                    if (resultado1 == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(resultado1);
                    }

                    sqlCommand1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set   ESTADO ='ERROR'    where ID_con = '" + IDresultado + "' ";
                    resultado1 = dbConnect.Update(sqlCommand1);
                    if (resultado1 == "1")
                    {
                        cargarHistorial();
                    }
                    else
                    {
                        MessageBox.Show(resultado1);
                    }
                }

                MessageBox.Show(resultado);
            }
        }
        private void ELIMINARYLLAMRPROCDIIENTO(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            if (InfotablaDoc[0, 7] == "SI")
            {
                string selectcom = "(select ifnull(GROUP_CONCAT(ID),'No hay Datos') AS 'IDALIMINAR' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD WHERE NOMBRE_TABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' AND CONSECUTIVO_SISTEMA  = '" + aNUMERO_SISTEMAS + "'  AND NUMERO_INTERNO_DOC  = '" + aCONSECUTIVO_INTERNO + "' AND NUMERO_DE_REF = '" + EscaparSql(txNuRef.Text) + "')";

                string aIDALIMINAR = "";

                DataTable Dt = new DataTable();

                Dt = dbConnect.Select(selectcom);

                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    aIDALIMINAR = (string)Dt.Rows[i]["IDALIMINAR"];
                }
                if (aIDALIMINAR != "No hay Datos")
                {
                    string resultado = "";
                    string sqlCommand = "Delete from " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD where ID in (" + aIDALIMINAR + ") ";
                    resultado = dbConnect.Update(sqlCommand);
                    if (!int.TryParse(resultado, out _))
                    {
                        MessageBox.Show(resultado);
                        return;
                    }
                }

                string resultado1 = "";
                string sqlCommand1 = "";

                sqlCommand1 = "call INSERTAR_REGISTRO_DIARIO_TABLA_TF('" + DtFeCont.Text + "', '" + IDresultado + "', '" + aCONSECUTIVO_INTERNO + "', '" + aNUMERO_SISTEMAS + "', '" + aDOC_FORMULARIO_A + "', '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "', '" + EscaparSql(txNuRef.Text) + "', '" + EscaparSql(txNITCC.Text) + "', '" + EscaparSql(txNombre.Text) + "','','','',''); ";

                resultado1 = dbConnect.Update(sqlCommand1);
                if (!int.TryParse(resultado1, out _))
                {
                    MessageBox.Show(resultado1);
                }
            }
        }



        private void actualizarDocumentosPago()
        {
            foreach (DataGridViewRow fila in DGRelacion.Rows)
            {
                string aCRNumeroInterno = "";
                string aCRNumeroSistema = "";
                string aCRTipoDocumento = "";
                string aCRnombreTabla = "";
                string aCRImporte = "";
                string aCRAbonoTotal = "";
                string aCRReconciliaciones = "";
                string aDRSaldoFactura = "";
                string aRVValorEstadoCartera = "";
                string aCRcheked = "";

                aCRNumeroInterno = DGRelacion.Rows[fila.Index].Cells["CRNumeroInterno"].Value.ToString();
                aCRNumeroSistema = DGRelacion.Rows[fila.Index].Cells["CRNumeroSistema"].Value.ToString();
                aCRTipoDocumento = DGRelacion.Rows[fila.Index].Cells["CRTipoDocumento"].Value.ToString();
                aCRnombreTabla = DGRelacion.Rows[fila.Index].Cells["CRnombreTabla"].Value.ToString();
                aCRImporte = DGRelacion.Rows[fila.Index].Cells["CRImporte"].Value.ToString();
                aCRAbonoTotal = DGRelacion.Rows[fila.Index].Cells["CRAbonoTotal"].Value.ToString();
                aCRReconciliaciones = DGRelacion.Rows[fila.Index].Cells["CRReconciliaciones"].Value.ToString();
                aDRSaldoFactura = DGRelacion.Rows[fila.Index].Cells["DRSaldoFactura"].Value.ToString();
                aRVValorEstadoCartera = DGRelacion.Rows[fila.Index].Cells["CRValorEstadoCartera"].Value.ToString();

                if (DGRelacion.Rows[fila.Index].Cells["CRcheked"].Value != null)
                {
                    if (DGRelacion.Rows[fila.Index].Cells["CRcheked"].Value.ToString() == "SI")
                    {
                        aCRcheked = "True";
                    }
                    else
                    {
                        aCRcheked = "False";
                    }
                }
                else
                {
                    aCRcheked = "False";
                }


                if (aCRcheked == "True")
                {
                    string SqlCOm = " SELECT ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,CAR_SALDO  FROM " + aCRnombreTabla + " where CONSECUTIVO_INTERNO = '" + EscaparSql(aCRNumeroInterno) + "' and NUMERO_SISTEMAS = '" + EscaparSql(aCRNumeroSistema) + "' and DOC_FORMULARIO = '" + EscaparSql(aCRTipoDocumento) + "' and TOTAL = '" + EscaparSql(aCRImporte) + "' ";

                    DataTable Dt = new DataTable();

                    Dt = dbConnect.Select(SqlCOm);

                    string TESTADO_CARTERA = "";
                    string TCAR_VALOR_RECON = "";
                    string TCAR_VALOR_PR = "";
                    string TCAR_VALOR_PE = "";
                    string TCAR_VALOR_TOTAL = "";
                    string TCAR_SALDO = "";

                    for (int i = 0; i < Dt.Rows.Count; i++)
                    {
                        if (Dt.Rows[i]["ESTADO_CARTERA"] != null && Dt.Rows[i]["ESTADO_CARTERA"].ToString() != "")
                            TESTADO_CARTERA = (string)Dt.Rows[i]["ESTADO_CARTERA"]; else TESTADO_CARTERA = "Sin Pagar";

                        if (Dt.Rows[i]["CAR_VALOR_RECON"] != null && Dt.Rows[i]["CAR_VALOR_RECON"].ToString() != "")
                            TCAR_VALOR_RECON = (string)Dt.Rows[i]["CAR_VALOR_RECON"]; else TCAR_VALOR_RECON = "0";

                        if (Dt.Rows[i]["CAR_VALOR_PR"] != null && Dt.Rows[i]["CAR_VALOR_PR"].ToString() != "")
                            TCAR_VALOR_PR = (string)Dt.Rows[i]["CAR_VALOR_PR"]; else TCAR_VALOR_PR = "0";

                        if (Dt.Rows[i]["CAR_VALOR_PE"] != null && Dt.Rows[i]["CAR_VALOR_PE"].ToString() != "")
                            TCAR_VALOR_PE = (string)Dt.Rows[i]["CAR_VALOR_PE"]; else TCAR_VALOR_PE = "0";

                        if (Dt.Rows[i]["CAR_VALOR_TOTAL"] != null && Dt.Rows[i]["CAR_VALOR_TOTAL"].ToString() != "")
                            TCAR_VALOR_TOTAL = (string)Dt.Rows[i]["CAR_VALOR_TOTAL"]; else TCAR_VALOR_TOTAL = "0";

                        if (Dt.Rows[i]["CAR_SALDO"] != null && Dt.Rows[i]["CAR_SALDO"].ToString() != "")
                            TCAR_SALDO = (string)Dt.Rows[i]["CAR_SALDO"]; else TCAR_SALDO = "0";

                    }


                    double CAR_VALOR_PLac = 0;
                    double CAR_VALOR_TOTALdb = Convert.ToDouble(TCAR_VALOR_TOTAL);
                    double CAR_SALDOdb = 0;

                    double CAR_VALOR_PR = 0;
                    double CAR_VALOR_SUMAab = 0;

                    double CAR_VALOR_origen = Convert.ToDouble(aCRAbonoTotal);
                    double CAR_VALOR_SaldoFactura = Convert.ToDouble(aDRSaldoFactura);
                    double CAR_VALOR_Total = Convert.ToDouble(aCRImporte);

                    // CAR_VALOR_PLac is the amount already paid for this form. The stored total
                    // already holds the reconciliations, so only the new payment is added to it.
                    CAR_VALOR_PLac = Convert.ToDouble(textForm == "PAGOS EFECTUADOS" ? TCAR_VALOR_PE : TCAR_VALOR_PR);
                    CAR_VALOR_PR = CAR_VALOR_PLac + CAR_VALOR_origen;
                    CAR_VALOR_SUMAab = CAR_VALOR_TOTALdb + CAR_VALOR_origen;
                    CAR_SALDOdb = CAR_VALOR_Total - CAR_VALOR_SUMAab;




                    string resultado = "";
                    string sqlCommand = "";
                    if (textForm == "PAGOS RECIBIDOS")
                    {
                        CAR_VALOR_PLac = Convert.ToDouble(TCAR_VALOR_PR);
                        sqlCommand = "UPDATE " + aCRnombreTabla + " SET CAR_VALOR_PR = '" + CAR_VALOR_PR.ToString("N") + "' , CAR_VALOR_TOTAL='" + CAR_VALOR_SUMAab.ToString("N") + "' , ESTADO_CARTERA = '" + EscaparSql(aRVValorEstadoCartera) + "'  where CONSECUTIVO_INTERNO = '" + EscaparSql(aCRNumeroInterno) + "' and NUMERO_SISTEMAS = '" + EscaparSql(aCRNumeroSistema) + "' and DOC_FORMULARIO = '" + EscaparSql(aCRTipoDocumento) + "' and TOTAL = '" + EscaparSql(aCRImporte) + "'  LIMIT 1";
                    }
                    if (textForm == "PAGOS EFECTUADOS")
                    {
                        CAR_VALOR_PLac = Convert.ToDouble(TCAR_VALOR_PE);
                        sqlCommand = "UPDATE " + aCRnombreTabla + " SET CAR_VALOR_PE = '" + CAR_VALOR_PR.ToString("N") + "' , CAR_VALOR_TOTAL='" + CAR_VALOR_SUMAab.ToString("N") + "' , ESTADO_CARTERA = '" + EscaparSql(aRVValorEstadoCartera) + "'  where CONSECUTIVO_INTERNO = '" + EscaparSql(aCRNumeroInterno) + "' and NUMERO_SISTEMAS = '" + EscaparSql(aCRNumeroSistema) + "' and DOC_FORMULARIO = '" + EscaparSql(aCRTipoDocumento) + "' and TOTAL = '" + EscaparSql(aCRImporte) + "'  LIMIT 1";
                    }


                    resultado = dbConnect.Update(sqlCommand);
                    if (resultado == "1")
                    {
                    }
                    else
                    {
                        MessageBox.Show(resultado);
                    }
                }
            }
        }

        private void cargarHistorial() // funcion para cargar
        {
            if (txNuRef.Text != "")
            {
                string comboBoxItem = "";
                comboBoxItem = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF  FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE NUMERO_DE_REF = '" + EscaparSql(txNuRef.Text) + "'  ORDER BY FC DESC limit 0, " + LimiteHistorial() + " ";

                DataTable Dt = new DataTable();

                Dt = dbConnect.Select(comboBoxItem);
                bindingSource1.DataSource = Dt;
                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;

                dataGHisto.Columns["TABLA"].Visible = false;
            }
            else
            {
                string comboBoxItem = "";
                comboBoxItem = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE NUMERO_DE_REF like '%" + EscaparSql(txNuRef.Text) + "%'  ORDER BY FC DESC limit 0, " + LimiteHistorial() + " ";

                DataTable Dt = new DataTable();

                Dt = dbConnect.Select(comboBoxItem);
                bindingSource1.DataSource = Dt;
                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;

                dataGHisto.Columns["TABLA"].Visible = false;
            }

            foreach (DataGridViewRow row in dataGHisto.Rows)
            {
                if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        dataGHisto.Rows[row.Index].DefaultCellStyle.BackColor = Color.Magenta;
                    }
            }
        }

        #endregion

        #region // funciones para unificar datos

        private void unificar_DOC()
        {
            Valor_tercero = "";
            Tipo_tercero = "";

            for (int a = InfotablaTerceros.Length / InfotablaTerceros.Rank, o = 0; o < a; o++)
            {
                Valor_tercero = Valor_tercero + InfotablaTerceros[0, o] + Environment.NewLine;
                Tipo_tercero = Tipo_tercero + InfotablaTerceros[1, o] + Environment.NewLine;
            }
        }

        #endregion

        private void ModificarTablas()
        {
            string rta = "";
            string sql = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set" +
                                  "    COMENTARIOS\t = ' " + EscaparSql(txComentarios.Text) + "' , " +
                                  "  FCONTABLE = ' " + EscaparSql(DtFeCont.Text) + "'   " +
                                  "   where DOC_FORMULARIO\t= '" + InfotablaDoc[0, 0] + "' AND CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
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
                string Doc_FORMULARIO = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string Tabla_actualizar = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string Num_int = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();

                pasado("Impresion_PEPR", true, Tabla_actualizar, Doc_FORMULARIO, Num_int);
            }
        }
    }
}
