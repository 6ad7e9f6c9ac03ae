/*
 * Keeps the stored cartera columns (paid amounts, total, balance and status) of source documents
 * in step with the payment document open in this form. It also fills the history grid and switches
 * the form into and out of edit mode. actualizarDocumentosPago adds each checked DGRelacion row's
 * abono to the values already stored on its source document. saldosTesoreriaDoc instead recomputes
 * those values from scratch for each selected DGDocumento row: it sums eight kinds of payment and
 * reconciliation detail, shows the breakdown in DGtercero, writes the result back, and reports
 * whether the grid's recorded payments still match. History rows feed reprinting and reloading a
 * past document, and BtModificar_Click and ModificarTablas open and close the edit cycle.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class Pagosrecibidos : Form
    {
        /// <summary>
        /// For each DGRelacion row marked "SI", reads the source document's current cartera values
        /// from the table named in CRnombreTabla. It then writes back the stored paid amount plus
        /// this row's abono, the stored total plus the abono, and the row's CRValorEstadoCartera.
        /// Unmarked rows cause no query at all.
        /// </summary>
        private void actualizarDocumentosPago()
        {
            foreach (DataGridViewRow dgvr in DGRelacion.Rows)
            {
                //guardartodos en una variable
                string CRNumeroInterno = "", CRNumeroSistema = "", CRTipoDocumento = "", CRnombreTabla = "", CRImporte = "", CRAbonoTotal = "", CRReconciliaciones = "", DRSaldoFactura = "", CRValorEstadoCartera = "", CRcheked = "";
                // Each of these cells is read with Value.ToString(), so every column must hold a
                // value before the checked test is reached. The four key values and the status are
                // passed through MySqlHelper.EscapeString because they end up inside quoted SQL
                // literals.
                CRNumeroInterno = MySqlHelper.EscapeString(DGRelacion.Rows[dgvr.Index].Cells["CRNumeroInterno"].Value.ToString());
                CRNumeroSistema = MySqlHelper.EscapeString(DGRelacion.Rows[dgvr.Index].Cells["CRNumeroSistema"].Value.ToString());
                CRTipoDocumento = MySqlHelper.EscapeString(DGRelacion.Rows[dgvr.Index].Cells["CRTipoDocumento"].Value.ToString());
                CRnombreTabla = DGRelacion.Rows[dgvr.Index].Cells["CRnombreTabla"].Value.ToString();
                CRImporte = MySqlHelper.EscapeString(DGRelacion.Rows[dgvr.Index].Cells["CRImporte"].Value.ToString());
                CRAbonoTotal = DGRelacion.Rows[dgvr.Index].Cells["CRAbonoTotal"].Value.ToString();
                CRReconciliaciones = DGRelacion.Rows[dgvr.Index].Cells["CRReconciliaciones"].Value.ToString();
                DRSaldoFactura = DGRelacion.Rows[dgvr.Index].Cells["DRSaldoFactura"].Value.ToString();
                CRValorEstadoCartera = MySqlHelper.EscapeString(DGRelacion.Rows[dgvr.Index].Cells["CRValorEstadoCartera"].Value.ToString());

                // A missing CRcheked value counts as unchecked, and only the exact text "SI"
                // selects the row.
                if (DGRelacion.Rows[dgvr.Index].Cells["CRcheked"].Value != null)
                {
                    if (DGRelacion.Rows[dgvr.Index].Cells["CRcheked"].Value.ToString() == "SI")
                    {
                        CRcheked = "True";
                    }
                    else
                        CRcheked = "False";
                }
                else
                    CRcheked = "False";
                if (CRcheked == "True")
                {
                    // The source row is found by four keys: internal number, system number, form
                    // type, and TOTAL compared as text against the CRImporte cell.
                    string q1 = " SELECT ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,CAR_SALDO  FROM " + CRnombreTabla + " where CONSECUTIVO_INTERNO = '" + CRNumeroInterno + "' and NUMERO_SISTEMAS = '" + CRNumeroSistema + "' and DOC_FORMULARIO = '" + CRTipoDocumento + "' and TOTAL = '" + CRImporte + "' ";
                    System.Data.DataTable dt_r = new System.Data.DataTable();
                    dt_r = dbConnect.Select(q1);

                    string ESTADO_CARTERA = "";
                    string CAR_VALOR_RECON = "";
                    string CAR_VALOR_PR = "";
                    string CAR_VALOR_PE = "";
                    string CAR_VALOR_TOTAL = "";
                    string CAR_SALDO = "";

                    for (int i1 = 0; i1 < dt_r.Rows.Count; i1++)
                    {
                        if (dt_r.Rows[i1]["ESTADO_CARTERA"] != null & dt_r.Rows[i1]["ESTADO_CARTERA"].ToString() != "")
                            ESTADO_CARTERA = (string)dt_r.Rows[i1]["ESTADO_CARTERA"];
                        else
                            ESTADO_CARTERA = "Sin Pagar";

                        if (dt_r.Rows[i1]["CAR_VALOR_RECON"] != null & dt_r.Rows[i1]["CAR_VALOR_RECON"].ToString() != "")
                            CAR_VALOR_RECON = (string)dt_r.Rows[i1]["CAR_VALOR_RECON"];
                        else
                            CAR_VALOR_RECON = "0";

                        if (dt_r.Rows[i1]["CAR_VALOR_PR"] != null & dt_r.Rows[i1]["CAR_VALOR_PR"].ToString() != "")
                            CAR_VALOR_PR = (string)dt_r.Rows[i1]["CAR_VALOR_PR"];
                        else
                            CAR_VALOR_PR = "0";

                        if (dt_r.Rows[i1]["CAR_VALOR_PE"] != null & dt_r.Rows[i1]["CAR_VALOR_PE"].ToString() != "")
                            CAR_VALOR_PE = (string)dt_r.Rows[i1]["CAR_VALOR_PE"];
                        else
                            CAR_VALOR_PE = "0";

                        if (dt_r.Rows[i1]["CAR_VALOR_TOTAL"] != null & dt_r.Rows[i1]["CAR_VALOR_TOTAL"].ToString() != "")
                            CAR_VALOR_TOTAL = (string)dt_r.Rows[i1]["CAR_VALOR_TOTAL"];
                        else
                            CAR_VALOR_TOTAL = "0";

                        if (dt_r.Rows[i1]["CAR_SALDO"] != null & dt_r.Rows[i1]["CAR_SALDO"].ToString() != "")
                            CAR_SALDO = (string)dt_r.Rows[i1]["CAR_SALDO"];
                        else
                            CAR_SALDO = "0";

                    }

                    // CarValorPE starts as the stored CAR_VALOR_TOTAL, and CarValorPE2 adds the
                    // abono to it. For example, a stored total of 300 and an abono of 200 give a
                    // new CAR_VALOR_TOTAL of 500.
                    double CarValorPr = 0, CarValorPE = 0;
                    CarValorPE = Convert.ToDouble(CAR_VALOR_TOTAL);
                    double CarValorPRefAC = 0;
                    double CarValorPREFUP = 0;
                    double CarValorPE2 = 0;
                    double CRAbonoTotal1 = 0;
                    double DRSaldoFactura1 = 0;
                    double CRImporte1 = 0;

                    CRAbonoTotal1 = Convert.ToDouble(CRAbonoTotal);
                    DRSaldoFactura1 = Convert.ToDouble(DRSaldoFactura);
                    CRImporte1 = Convert.ToDouble(CRImporte);

                    // CarValorPRefAC stays 0, so at this point CarValorPREFUP is just the abono;
                    // the branch below replaces it.
                    CarValorPREFUP = CarValorPRefAC + CRAbonoTotal1;
                    CarValorPE2 = CarValorPE + CRAbonoTotal1;
                    double CARVALORSALDO1 = CRImporte1 - CarValorPE2;

                    string QueryCarteras1 = "";
                    string QueryCarteras = "";

                    // A received payment adds the abono to CAR_VALOR_PR. For example, a stored
                    // 1,000.00 plus 250 is written back as 1,250.00. ToString("N") uses the
                    // current culture, so thousand separators are stored in the text.
                    if (this.textForm == "PAGOS RECIBIDOS")
                    {
                        CarValorPr = Convert.ToDouble(CAR_VALOR_PR);
                        CarValorPREFUP = CarValorPr + CRAbonoTotal1;
                        QueryCarteras1 = " UPDATE " + CRnombreTabla + " SET CAR_VALOR_PR = '" + CarValorPREFUP.ToString("N") + "' , CAR_VALOR_TOTAL='" + CarValorPE2.ToString("N") + "' , ESTADO_CARTERA = '" + CRValorEstadoCartera + "'  where CONSECUTIVO_INTERNO = '" + CRNumeroInterno + "' and NUMERO_SISTEMAS = '" + CRNumeroSistema + "' and DOC_FORMULARIO = '" + CRTipoDocumento + "' and TOTAL = '" + CRImporte + "'  LIMIT 1";

                    }
                    // A made payment updates CAR_VALOR_PE the same way. Both branches compare
                    // textForm exactly, and for any other text QueryCarteras1 remains an empty
                    // string when it is passed to Update.
                    if (this.textForm == "PAGOS EFECTUADOS")
                    {
                        CarValorPE = Convert.ToDouble(CAR_VALOR_PE);
                        CarValorPREFUP = CarValorPE + CRAbonoTotal1;

                        QueryCarteras1 = " UPDATE " + CRnombreTabla + " SET CAR_VALOR_PE = '" + CarValorPREFUP.ToString("N") + "' , CAR_VALOR_TOTAL='" + CarValorPE2.ToString("N") + "' , ESTADO_CARTERA = '" + CRValorEstadoCartera + "'  where CONSECUTIVO_INTERNO = '" + CRNumeroInterno + "' and NUMERO_SISTEMAS = '" + CRNumeroSistema + "' and DOC_FORMULARIO = '" + CRTipoDocumento + "' and TOTAL = '" + CRImporte + "'  LIMIT 1";
                    }
                    // A result of "1" is taken as success and nothing more happens. Any other text
                    // is shown to the user, and the loop moves on to the next row.
                    QueryCarteras = dbConnect.Update(QueryCarteras1);
                    if (QueryCarteras == "1")
                    {

                    }
                    else
                        MessageBox.Show(QueryCarteras);

                }


            }

                
        }
        /// <summary>
        /// Lists at most tsTXnum.Text documents from this form's header table, newest FC first. The
        /// table name is InfotablaDoc[0,2] and InfotablaDoc[0,1] joined by an underscore.
        /// tsTXnum.Text must parse as an integer, or Convert.ToInt32 throws before any query runs.
        /// </summary>
        private void cargarHistorial()
        {
            if (txNuRef.Text != "")
            {
                string q1 = "";
                // A non-empty reference must match NUMERO_DE_REF exactly. TABLA joins
                // DOC_REFERENCIA and DOC_NOMBRE with an underscore so the double-click and load
                // handlers can name the document's own table.
                q1 = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,AUTORIZACION  FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                    " WHERE NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "'  ORDER BY FC DESC limit 0, " + Convert.ToInt32(tsTXnum.Text).ToString() + " ";
                System.Data.DataTable dt_r = new System.Data.DataTable();
                dt_r = dbConnect.Select(q1);
                // The grid and the navigator share bindingSource1, so they move through the same
                // rows.
                bindingSource1.DataSource = dt_r;
                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;
                // AUTORIZACION is shown only when Permisos_comentariosespe is exactly "SI". TABLA
                // is always hidden because only the handlers read it.
                if (Permisos_comentariosespe == "SI")
                    dataGHisto.Columns["AUTORIZACION"].Visible = true;
                else
                    dataGHisto.Columns["AUTORIZACION"].Visible = false;
                dataGHisto.Columns["TABLA"].Visible = false;
            }//if
            else
            {
                string q1 = "";
                // This branch runs only when txNuRef is empty, so the pattern becomes '%%' and
                // every reference matches, limited only by the row count.
                q1 = "SELECT FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,AUTORIZACION FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + 
                    " WHERE NUMERO_DE_REF like '%" + MySqlHelper.EscapeString(txNuRef.Text) + "%'  ORDER BY FC DESC limit 0, " + Convert.ToInt32(tsTXnum.Text).ToString() + " ";
                System.Data.DataTable dt_r = new System.Data.DataTable();
                dt_r = dbConnect.Select(q1);
                bindingSource1.DataSource = dt_r;
                dataGHisto.DataSource = bindingSource1;
                BinNavHist.BindingSource = bindingSource1;
                if (Permisos_comentariosespe == "SI")
                    dataGHisto.Columns["AUTORIZACION"].Visible = true;
                else
                    dataGHisto.Columns["AUTORIZACION"].Visible = false;
                dataGHisto.Columns["TABLA"].Visible = false;
            }
            // Colours are applied after binding: any row whose ESTADO is ANULADA is painted
            // magenta, and rows with no ESTADO are left unchanged.
            foreach (DataGridViewRow dgvr in dataGHisto.Rows)
            {/// en cada fila controlamos el estado con un if de la cabecera y de esta manera cambiamos el color de fila dependiendo de cada registro
                if (dataGHisto.Rows[dgvr.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[dgvr.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
  
                            dataGHisto.Rows[dgvr.Index].DefaultCellStyle.BackColor = Color.Magenta;
                    }
            }
            
        }
        /// <summary>
        /// Flattens InfotablaTerceros into two newline-separated strings, with row 0 going to
        /// Valor_tercero and row 1 going to Tipo_tercero. Each entry is followed by a newline, so
        /// both strings end with one.
        /// </summary>
        private void unificar_DOC()
        {
            this.Valor_tercero = "";
            this.Tipo_tercero = "";
            // Length / Rank equals the column count only when the array has two rows. For example,
            // a [2,5] array gives 10 / 2 = 5 columns.
            int f = this.InfotablaTerceros.Length / this.InfotablaTerceros.Rank;
            for (int cc = 0; cc < f; cc++)
            {
                this.Valor_tercero = this.Valor_tercero + this.InfotablaTerceros[0, cc] + Environment.NewLine;
                this.Tipo_tercero = this.Tipo_tercero + this.InfotablaTerceros[1, cc] + Environment.NewLine;
            }
   
        }
        
       

        /// <summary>
        /// Saves an edit in two steps. First the header's FCONTABLE, COMENTARIOS and CC are updated
        /// by internal number. Then only the detail rows painted YellowGreen get their payment
        /// method, payment type and bank written.
        /// </summary>
        private void ModificarTablas()
        {
            //inicio acciones 1
            string Query5;//1 CABECERA
            Query5 = "";
            Query5 = dbConnect.Update("Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   FCONTABLE = '" + MySqlHelper.EscapeString(DtFeCont.Text) + "',  COMENTARIOS = '" + MySqlHelper.EscapeString(txComentarios.Text) + "',  CC = '" + MySqlHelper.EscapeString(CBcc.Text) + "' where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "'");
            // Detail rows are saved and the form leaves edit mode only when the header update
            // returns "1". Otherwise the returned text is shown and the form stays editable.
            if (Query5 == "1")
            {

                if (DGDocumento.RowCount != 0)
                {
                    foreach (DataGridViewRow dgvr in DGDocumento.Rows)
                    {
                        if (DGDocumento.Rows[dgvr.Index].DefaultCellStyle.BackColor == Color.YellowGreen)
                        {
                            string Query8;// 1 DETALLE
                            Query8 = "";
                            // Each detail row is matched on the header's internal number plus the
                            // four OP_ keys of its source document. The results of these updates
                            // are not inspected.
                            Query8 = dbConnect.Update("Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set OP_METODOPAGO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[dgvr.Index].Cells["CLMetodoPago"].Value.ToString()) + "', " +
                                "\tOP_TIPOPAGO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[dgvr.Index].Cells["CLtipoPago"].Value.ToString()) + "',  "+
                                "OP_BANCOS = '" + MySqlHelper.EscapeString(DGDocumento.Rows[dgvr.Index].Cells["CLBancos"].Value.ToString())+
                                "' where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "'" +
                                " and OP_NUMEROINTERNO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[dgvr.Index].Cells["CLNumeroInterno"].Value.ToString()) + "'" +
                                " and OP_NUMEROSISTEMA = '" + MySqlHelper.EscapeString(DGDocumento.Rows[dgvr.Index].Cells["CLNumeroSistema"].Value.ToString()) + "'" +
                                " and OP_TIPODOCUMENTO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[dgvr.Index].Cells["CLTipoDocumento"].Value.ToString()) + "'" +
                                " and OP_NOMBRETABLA = '" + MySqlHelper.EscapeString(DGDocumento.Rows[dgvr.Index].Cells["CLnombreTabla"].Value.ToString()) + "'");
                        }

                    }
                }
                MessageBox.Show("Modificado " + InfotablaDoc[0, 0] + " Numero " + txNumSis.Text);
                // pasado receives the same message with false and three empty strings, which is
                // how this file sends notices. The print request in the double-click handler uses
                // true instead.
                pasado.Invoke("Modificado " + InfotablaDoc[0, 0] + " Numero " + txNumSis.Text, false, "", "", "");
                // These lines put the buttons and the bm1/bn1 flags back into the same idle state
                // that BtArrastarHist_Click sets.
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
                MessageBox.Show(Query5);
        }
        
        /// <summary>
        /// Tipo_actualizar holds the caption of whichever of the four RDBdoc buttons is checked,
        /// and any of them clears it when it becomes unchecked.
        /// </summary>
        private void RDBdocTer_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBdocTer.Checked)
            {
                
                Tipo_actualizar = RDBdocTer.Text;
            }
            else
            {
                Tipo_actualizar = "";
            }
        }

        private void RDBdocAnt_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBdocAnt.Checked)
            {
                Tipo_actualizar = RDBdocAnt.Text;
            }
            else
            {
                Tipo_actualizar = "";
            }
        }

        private void RDBdocAsignado_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBdocAsignado.Checked)
            {
                Tipo_actualizar = RDBdocAsignado.Text;
            }
            else
            {
                Tipo_actualizar = "";
            }
        }

        private void RDBdocUser_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBdocUser.Checked)
            {
                Tipo_actualizar = RDBdocUser.Text;
            }
            else
            {
                Tipo_actualizar = "";
            }
        }

        private void BtActHist_Click(object sender, EventArgs e)
        {
            // Reruns the history query with the current reference text and row limit.
            cargarHistorial();
        }

        private void dataGHisto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row is taken from CurrentCell rather than from e.RowIndex. The hidden TABLA
            // value, the form type and the internal number are passed to pasado with
            // "Impresion_PEPR" and true.
            if (dataGHisto.RowCount != 0)
            {

                string Formulario = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string Tabla_NOM = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string CONSECUTIVO_INTERNO = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                pasado.Invoke("Impresion_PEPR", true, Tabla_NOM, Formulario, CONSECUTIVO_INTERNO);
            }
        }
        /// <summary>
        /// Recomputes the cartera of every DGDocumento row whose CLseleccion value is "True". It
        /// returns true only when each of those rows has previous payments and reconciliations in
        /// the grid that equal the fresh sums at two decimals. TotalSaldosSuma gains a "0" for
        /// every selected row and TotalSaldosCero a "0" for every matching row, so comparing the
        /// two strings compares counts. With nothing selected, both strings stay empty and the
        /// result is true.
        /// </summary>
        private bool saldosTesoreriaDoc()
        {
            string TotalSaldosCero = "";
            string TotalSaldosSuma = "";
            string dgvac = "False";
            foreach (DataGridViewRow dgvr in DGDocumento.Rows)
            {

                if (DGDocumento.Rows[dgvr.Index].Cells["CLseleccion"].Value != null)
                {
                    if (DGDocumento.Rows[dgvr.Index].Cells["CLseleccion"].Value.ToString() == "True")
                    {
                        dgvac = "True";
                    }
                    else
                        dgvac = "False";
                }
                else
                    dgvac = "False";
                if (dgvac == "True")
                {
                    TotalSaldosSuma = TotalSaldosSuma + "0";
                    string CLImporte = "";
                    // All these cells must hold values. CLPagosAnteriores and CLReconciliaciones
                    // are the grid's record of earlier payments, which is checked against the
                    // database sums further down.
                    CLImporte = DGDocumento.Rows[dgvr.Index].Cells["CLImporte"].Value.ToString();
                    string documen0 = "";
                    documen0 = MySqlHelper.EscapeString(DGDocumento.Rows[dgvr.Index].Cells["CLNumeroInterno"].Value.ToString());
                    string documen1 = "";
                    documen1 = MySqlHelper.EscapeString(DGDocumento.Rows[dgvr.Index].Cells["CLNumeroSistema"].Value.ToString());
                    string documen2 = "";
                    documen2 = MySqlHelper.EscapeString(DGDocumento.Rows[dgvr.Index].Cells["CLTipoDocumento"].Value.ToString());
                    string documen3 = "";
                    documen3 = MySqlHelper.EscapeString(DGDocumento.Rows[dgvr.Index].Cells["CLnombreTabla"].Value.ToString());
                    string NUMEROTABLAREF = "";
                    NUMEROTABLAREF = DGDocumento.Rows[dgvr.Index].Cells["CLPagosAnteriores"].Value.ToString();
                    string recon = "";
                    recon = DGDocumento.Rows[dgvr.Index].Cells["CLReconciliaciones"].Value.ToString();
                    // aca hacemos la cartera
                    //previo a esto cargamos consultas para sumar todos los acuerdos tengas estos documentos y por eso lo hago con tabla y no desde la tabla default

                    //paso 1 
                    TB_Doc_Tercero.Clear();
                    //aca descargo mps pagos los pagos realidaos y si no lo veo tambien tienen que ir  los documentos que aceptaron abonos pendientes por hacer real 
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // Builds eight sums, one for each kind of payment or reconciliation, all keyed
                    // on the same four OP_ values. Each sum counts only rows whose header and
                    // detail ESTADO are both empty. Commas are stripped before the cast to
                    // decimal, and IFNULL turns a kind with no rows into 0, so the result always
                    // has eight rows in this order.
                    string query = "\r\n" +
                        " select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 " +
                        "ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                         "         where T0.OP_NUMEROINTERNO = '" + documen0 + "' and T0.OP_NUMEROSISTEMA = '" + documen1 + "' and T0.OP_TIPODOCUMENTO =  '" + documen2 + "' and T0.OP_NOMBRETABLA = '" + documen3 + "'  and  T1.ESTADO = '' and T0.ESTADO = ''  " +
                        " UNION ALL " +
                        "select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 " +
                        "ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                         "                where T0.OP_NUMEROINTERNO = '" + documen0 + "' and T0.OP_NUMEROSISTEMA = '" + documen1 + "' and T0.OP_TIPODOCUMENTO =  '" + documen2 + "' and T0.OP_NOMBRETABLA = '" + documen3 + "'  and  T1.ESTADO = '' and T0.ESTADO = ''   " +
                        " UNION ALL " +
                        "select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 " +
                        "ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                         "  where T0.OP_NUMEROINTERNO = '" + documen0 + "' and T0.OP_NUMEROSISTEMA = '" + documen1 + "' and T0.OP_TIPODOCUMENTO =  '" + documen2 + "' and T0.OP_NOMBRETABLA = '" + documen3 + "' and  T1.ESTADO = '' and T0.ESTADO = ''  " +
                        " UNION ALL " +
                        "select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 " +
                        "ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                         " where T0.OP_NUMEROINTERNO = '" + documen0 + "' and T0.OP_NUMEROSISTEMA = '" + documen1 + "' and T0.OP_TIPODOCUMENTO =  '" + documen2 + "' and T0.OP_NOMBRETABLA = '" + documen3 + "' and  T1.ESTADO = '' and T0.ESTADO = ''  " +
                        " UNION ALL  " +
                        "select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 " +
                        "ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                         "        where T0.OP_NUMEROINTERNO = '" + documen0 + "' and T0.OP_NUMEROSISTEMA = '" + documen1 + "' and T0.OP_TIPODOCUMENTO =  '" + documen2 + "' and T0.OP_NOMBRETABLA = '" + documen3 + "' and  T1.ESTADO = '' and T0.ESTADO = ''  " +
                         " UNION ALL " +
                          "select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 " +
                        "ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                         "                 where T0.OP_NUMEROINTERNO = '" + documen0 + "' and T0.OP_NUMEROSISTEMA = '" + documen1 + "' and T0.OP_TIPODOCUMENTO =  '" + documen2 + "' and T0.OP_NOMBRETABLA = '" + documen3 + "' and  T1.ESTADO = '' and T0.ESTADO = ''  " +
                        " UNION ALL " +
                        "select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 " +
                        "ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                         "   where T0.OP_NUMEROINTERNO = '" + documen0 + "' and T0.OP_NUMEROSISTEMA = '" + documen1 + "' and T0.OP_TIPODOCUMENTO =  '" + documen2 + "' and T0.OP_NOMBRETABLA = '" + documen3 + "' and  T1.ESTADO = '' and T0.ESTADO = ''  " +
                        " UNION ALL " +
                        " select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 " +
                        "ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO" +
                         "   where T0.OP_NUMEROINTERNO = '" + documen0 + "' and T0.OP_NUMEROSISTEMA = '" + documen1 + "' and T0.OP_TIPODOCUMENTO =  '" + documen2 + "' and T0.OP_NOMBRETABLA = '" + documen3 + "' and  T1.ESTADO = '' and T0.ESTADO = ''  " +
                        " ";
                    dt = dbConnect.Select(query);
                    //primero cola los documentos de los terceros
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each sum is copied into TB_Doc_Tercero as "N"-formatted text. The
                        // (decimal) cast relies on the SUM column coming back as decimal.
                        DataRow TB_Row = TB_Doc_Tercero.NewRow();

                        TB_Row["Valor"] = ((decimal)dt.Rows[i]["VALOR"]).ToString("N");
                        TB_Row["Tipo"] = (string)dt.Rows[i]["TIPO"];

                        TB_Doc_Tercero.Rows.Add(TB_Row);

                    }
                    //Final primero cola los documentos de los terceros
                    //segundo muestro

                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;

                    binNavCampos.BindingSource = BStercero;

// obtenemos los resultados de las sumas para realizar el csaldo final


                    double PRDOC = 0;
                    double PADOC = 0;
                    double PEDOC = 0;
                    double RADOC = 0;
                    string TIPOO="";

                    // PAGOS RECIBIDOS adds to PRDOC and PAGOS EFECTUADOS adds to PEDOC, and both
                    // also add to PADOC. The four RECONCILIACIONES kinds add to RADOC. The two
                    // anticipo kinds are displayed but counted in none of these totals.
                    if (DGtercero.RowCount != 0)
                    {
                        for (int i = 0; i < DGtercero.RowCount; i++)
                        {
                            if (DGtercero.Rows[i].Cells["TIPO"].Value != null)
                            {
                                if (DGtercero.Rows[i].Cells["TIPO"].Value.ToString() != "")
                                {
                                    TIPOO = DGtercero.Rows[i].Cells["TIPO"].Value.ToString();
                                
                                    

                                    if (TIPOO == "PAGOS RECIBIDOS")
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string valor = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                PRDOC = PRDOC + Convert.ToDouble(valor);

                                                string valor1 = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                PADOC = PADOC + Convert.ToDouble(valor1);
                                            }
                                        }
                                    }
                                    else if (TIPOO == "RECONCILIACIONES ANT PROVEEDOR" || TIPOO == "RECONCILIACIONES NOTAS DEBITO" || TIPOO == "RECONCILIACIONES ANT CLIENTES" || TIPOO == "RECONCILIACIONES NOTAS CREDITO")
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string valor = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                RADOC = RADOC + Convert.ToDouble(valor);
                                            }
                                        }
                                    }
                                    else if (TIPOO == "PAGOS EFECTUADOS")
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string valor = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                PEDOC = PEDOC + Convert.ToDouble(valor);

                                                string valor1 = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                PADOC = PADOC + Convert.ToDouble(valor1);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // The three totals are also stored in the Doc* fields so that other code
                        // in the form can read them after this call.
                        DocPagosRecibidos = PRDOC;
                        DocPagosEfectuados = PEDOC;
                        DocReconciliaciones = RADOC;

                        // Three summary rows are appended: RECONCILIACIONES, then TOTAL DOCUMENTO
                        // using the CLImporte text exactly as the grid shows it, then SALDO TOTAL.
                        DataRow TB_Row1 = TB_Doc_Tercero.NewRow();
                        TB_Row1["Valor"] = RADOC.ToString("N");
                        TB_Row1["Tipo"] = "RECONCILIACIONES";
                        TB_Doc_Tercero.Rows.Add(TB_Row1);

                        DataRow TB_Row = TB_Doc_Tercero.NewRow();
                        DocTotalAbonos = Convert.ToDouble(CLImporte);
                        TB_Row["Valor"] = CLImporte;
                        TB_Row["Tipo"] = "TOTAL DOCUMENTO";
                        TB_Doc_Tercero.Rows.Add(TB_Row);
                        double DocTotalAbonos0 = Convert.ToDouble(CLImporte);

                        DataRow TB_Row2 = TB_Doc_Tercero.NewRow();
                        // DocTotalAbonos first holds the import and is then replaced by the
                        // balance. For example, an import of 1,000 with PE 0, PR 600 and RA 100
                        // leaves 300.
                        DocTotalAbonos = DocTotalAbonos0 - PEDOC - PRDOC - RADOC;
                        TB_Row2["Valor"] = (DocTotalAbonos0 - PEDOC - PRDOC - RADOC).ToString("N");
                        TB_Row2["Tipo"] = "SALDO TOTAL";
                        TB_Doc_Tercero.Rows.Add(TB_Row2);

                        BStercero.DataSource = TB_Doc_Tercero;
                        DGtercero.DataSource = BStercero;

                        binNavCampos.BindingSource = BStercero;
                        //Final mostratr documetnos

                        //aca muestro todos los abonos anteriores
                        double CLPagosAnteriores1 = 0;
                        double CLReconciliaciones1 = 0;

                        CLPagosAnteriores1 = Convert.ToDouble(NUMEROTABLAREF);
                        CLReconciliaciones1 = Convert.ToDouble(recon);

                        // Diferencia compares the grid's earlier payments with the fresh PE + PR
                        // total. For example, 600 against 600 gives 0. DiferenciaD2 does the same
                        // for reconciliations.
                        double Diferencia = CLPagosAnteriores1 - (PEDOC + PRDOC);

                        double DiferenciaD2 = CLReconciliaciones1 - RADOC;

                        string ESTADO_CARTERA = "";

                        // A reconciliation difference that falls inside a tiny window around zero
                        // is treated as exactly 0.
                        if (DiferenciaD2 < .00001 && DiferenciaD2 > -.0001)
                            DiferenciaD2 = 0;
                        DateTime YY = DateTime.Now;
                        // Status comes from paid = round(PE + PR + RA, 2) against the rounded
                        // import. Paid 0 gives "Sin Pagar", a value between 0 and the import gives
                        // "Abona" (for example 700 of 1,000), and equality gives "Pagado Total".
                        // If paid exceeds the import, no case matches and the status is written
                        // empty.
                        double Diferencia2 = Math.Round(PEDOC + PRDOC + RADOC, 2);
                        if (Diferencia2 < Math.Round(DocTotalAbonos0, 2) & Diferencia2 == 0)
                            ESTADO_CARTERA = "Sin Pagar";
                        if (Diferencia2 < Math.Round(DocTotalAbonos0, 2) & Diferencia2 > 0)
                            ESTADO_CARTERA = "Abona";
                        if (Diferencia2 == Math.Round(DocTotalAbonos0, 2))
                            ESTADO_CARTERA = "Pagado Total";
                        string StringQ = "";
                        string Auditoriaconse = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                        string Auditoriaconse202 = Auditoriaconse + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];


                        string docsal;
                        docsal = (DocTotalAbonos).ToString("N");
                        // Writes the recomputed values to the source table documen3. The row is
                        // matched by form type, internal number and system number, without the
                        // TOTAL check that actualizarDocumentosPago uses. CAR_VALOR_TOTAL is
                        // written with plain ToString, while the other amounts use "N".
                        string Query200 = "Update " + documen3 + " set  CAR_VALOR_RECON = '" + RADOC.ToString("N") + "',  CAR_VALOR_PR = '" + PRDOC.ToString("N") + "',  CAR_SALDO = '" + docsal + "',  CAR_VALOR_PE = '" + PEDOC.ToString("N")
                         + "', ESTADO_CARTERA = '" + ESTADO_CARTERA + "' , CAR_VALOR_TOTAL = '" + Diferencia2.ToString() + "'    where DOC_FORMULARIO\t= '" + documen2 + "' AND CONSECUTIVO_INTERNO = '" + documen0 + "' AND NUMERO_SISTEMAS  = '" + documen1 + "'  ";
                        StringQ = dbConnect.Update(Query200);
                        // Here "0" also counts as success, so an update that changed no rows still
                        // sends the notice.
                        if (StringQ == "1" || StringQ == "0")
                        {
                            pasado.Invoke("Actualizado Saldos Cartera " + InfotablaDoc[0, 0] + " Numero " + txNumInterno.Text, false, "", "", "");


                        }
                        else
                            MessageBox.Show(StringQ);


                        // A row counts as settled only when both differences round to 0 at two
                        // decimals.
                        if (Math.Round(Diferencia, 2) == 0 & Math.Round(DiferenciaD2, 2) == 0)
                        {
                            TotalSaldosCero = TotalSaldosCero + "0";
                        }
                    }
                }
                //hasta aca validamos que no tngan saldos para que no se pueda anualr
            }

            if (TotalSaldosSuma == TotalSaldosCero)
                return true;
            else
                return false;


        }
        private void BtModificar_Click(object sender, EventArgs e)
        {
            //VERIFICAR CUERPO DE DOCUMENTOS
            if (VerificarCuerpoDoc())
            {
                bn1 = false;
                bm1 = true;
                habilitar_n_usuario_modificar();
                this.Text = InfotablaDoc[0, 0] + " Creacion";
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "(MODIFICAR)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = true;
                BtGuardar.Enabled = true;
                Cargar_PermisosModulo();

                cargarformaFornularioalmodificar();
            }
        }
        /// <summary>
        /// Hides the toolstrips for adding or removing documents and payments. It opens only the
        /// three columns that ModificarTablas writes back and locks CLValorAbono, because abonos
        /// are not saved again when modifying.
        /// </summary>
        private void cargarformaFornularioalmodificar()
        {
            ToStripMasDocumento.Visible = false;
            ToStripMenosDocumento.Visible = false;
            ToolSpago.Visible = false;
            CLMetodoPago.ReadOnly = false;
            CLtipoPago.ReadOnly = false;
            CLBancos.ReadOnly = false;

            CLValorAbono.ReadOnly = true;
            
        }
        /// <summary>
        /// Locks the third party and the consecutive selector. It enables the document grid, the
        /// anular button, and the comments, date and CC fields, which are the header values
        /// ModificarTablas saves.
        /// </summary>
        private void habilitar_n_usuario_modificar()
        {
            txNITCC.ReadOnly = true;
            CbConseSis.Enabled = false;
            DGDocumento.Enabled = true;
            BNdocumento.Enabled = false;
            BtLlamarSN.Enabled = false;
            BtAnularDoc.Enabled = true;
            txComentarios.ReadOnly = false;
            DtFeCont.Enabled = true;
            CBcc.Enabled = true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Recomputes and writes the balances of the selected rows; the returned bool is
            // discarded.
            saldosTesoreriaDoc();

        }

        private void BtVerForm_Click(object sender, EventArgs e)
        {
            
        }

        private void BtArrastarHist_Click(object sender, EventArgs e)
        {
            // Clears the current form, then loads the third party and the detail of the selected
            // history document using its TABLA and internal number. Both loads read the current
            // row before cargarHistorial rebinds the grid, because reading it afterwards could
            // pick a different row.
            if (dataGHisto.RowCount != 0)
            {
                eventoCancelar();// cancelar lo que tiene el formulario actual
                llamar_terceroenFormulario(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());// arrastrar el tercero por el consecutivo interno
                cargarInfoDetalleselectHistorial( dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                cargarHistorial();
                cargarTablalVincular();// cargar las concidencias encontrada de los documentos , siempre que se activo la opcion cups
                bm1 = false;
                bn1 = false;
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;

            }
        }
    }


}
