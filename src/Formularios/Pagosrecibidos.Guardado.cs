/*
 * Saves a payment document in stages. Totals of the checked rows of DGRelacion are summed into the
 * form's text boxes, and the header INSERT reads those boxes. BtGuardar_Click then checks
 * accounting periods, required header fields and every selected row of DGDocumento before it
 * inserts or modifies. A new save inserts one header row into the table named InfotablaDoc[0, 2] +
 * "_" + InfotablaDoc[0, 1] under a generated IDresultado. It reads that row back by ID_con to get
 * the server-assigned numbers, batch-inserts the detail rows into the matching _DET table, and
 * finally rebuilds the _RD records through a stored procedure. When a step fails, the rows sharing
 * that ID_con are marked ESTADO='ERROR'.
 */
using System;
using System.Windows.Forms;
using System.Deployment.Application;
using System.Resources;
using Zalnotor.Qualenix;
using System.Data;
using System.Drawing;
using Zalnotor.Formularios;
using MySql.Data.MySqlClient;

using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;

namespace Zalnotor.Formularios
{
    public partial class Pagosrecibidos : Form
    {
        /// <summary>
        /// Every text or grid value placed between quotes in the SQL below goes through here. A
        /// null becomes an empty string, so a missing value is stored as ''. Table names built from
        /// InfotablaDoc are concatenated without passing through this method.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        private void SumarTotalesDocSmP()
        {
            double aTotalDoc = 0;
            string aprecio;

            string aTotalAb = "";
            double aTotalAbv = 0;

            string aTotalScd = "";
            double aTotalScv = 0;

            string aTotalRec = "";
            double aTotalRecv = 0;

            string bck_red = "False";

            // With an empty grid nothing is recalculated, so the text boxes keep whatever totals
            // they held before.
            if (DGRelacion.RowCount != 0)
            {
                for (int ca = 0; ca < DGRelacion.RowCount; ca++)
                {
                    // bck_red is reassigned on every branch, so one row's check state never
                    // carries into the next row.
                    if (DGRelacion.Rows[ca].Cells["CRcheked"].Value != null) {
                        if (DGRelacion.Rows[ca].Cells["CRcheked"].Value.ToString() == "SI")
                        {
                            bck_red = "True";
                        }
                        else bck_red = "False";
                    }
                    else bck_red = "False";
                    if ( bck_red =="True") {

                        if (DGRelacion.Rows[ca].Cells["CRReconciliaciones"].Value != null)
                        {
                            if (DGRelacion.Rows[ca].Cells["CRReconciliaciones"].Value.ToString() != "")
                            {
                                aTotalRec = DGRelacion.Rows[ca].Cells["CRReconciliaciones"].Value.ToString();
                                aTotalRecv += Convert.ToDouble(aTotalRec);
                            }
                            else
                            {
                                DGRelacion.Rows[ca].Cells["CRReconciliaciones"].Value = "0";
                            }
                        }
                        else
                        {
                            DGRelacion.Rows[ca].Cells["CRReconciliaciones"].Value = "0";
                        }

                        if (DGRelacion.Rows[ca].Cells["CRPagosAnteriores"].Value != null)
                        {
                            if (DGRelacion.Rows[ca].Cells["CRPagosAnteriores"].Value.ToString() != "")
                            {
                                aTotalScd = DGRelacion.Rows[ca].Cells["CRPagosAnteriores"].Value.ToString();
                                aTotalScv += Convert.ToDouble(aTotalScd);
                            }
                            else
                            {
                                DGRelacion.Rows[ca].Cells["CRPagosAnteriores"].Value = "0";
                            }
                        }
                        else
                        {
                            DGRelacion.Rows[ca].Cells["CRPagosAnteriores"].Value = "0";
                        }


                        if (DGRelacion.Rows[ca].Cells["CRImporte"].Value != null)
                        {
                            if (DGRelacion.Rows[ca].Cells["CRImporte"].Value.ToString() != "")
                            {
                                aprecio = DGRelacion.Rows[ca].Cells["CRImporte"].Value.ToString();
                                aTotalDoc += Convert.ToDouble(aprecio);
                            }
                            else
                            {
                                DGRelacion.Rows[ca].Cells["CRImporte"].Value = "0";
                            }
                        }
                        else
                        {
                            DGRelacion.Rows[ca].Cells["CRImporte"].Value = "0";
                        }

                        if (DGRelacion.Rows[ca].Cells["CRAbonoTotal"].Value != null)
                        {
                            if (DGRelacion.Rows[ca].Cells["CRAbonoTotal"].Value.ToString() != "")
                            {


                                aTotalAb = DGRelacion.Rows[ca].Cells["CRAbonoTotal"].Value.ToString();
                                aTotalAbv += Convert.ToDouble(aTotalAb);
                            }
                            else
                            {
                                DGRelacion.Rows[ca].Cells["CRAbonoTotal"].Value = "0";
                            }
                        }
                        else
                        {
                            DGRelacion.Rows[ca].Cells["CRAbonoTotal"].Value = "0";
                        }
                    }
                }

                // The "N" format uses the current culture, with group separators and two decimals,
                // so 1250 becomes "1,250.00" under an English culture. coletras strips only commas
                // from this text before converting it.
                dTOTAL_DOC = aTotalDoc.ToString("N");
                dTOTAL_ABONO = aTotalAbv.ToString("N");
                // The pending balance is derived, not summed from a column: document total minus
                // total paid over the checked rows.
                dTOTAL_SALDO = (aTotalDoc - aTotalAbv).ToString("N");
                dTOTAL_RECON = aTotalRecv.ToString("N");
                dTOTAL_PAN = aTotalScv.ToString("N");

                
                txSubtotal.Text = dTOTAL_DOC;
                txSaldo.Text = dTOTAL_SALDO;
                // The discount is always reset to zero here, whatever the user had typed.
                txDesc.Text = "0.0";
                txTotal.Text = dTOTAL_ABONO;
                // coletras reads txTotal, so it must run after txTotal is assigned on the line
                // above.
                coletras();
                txPagosAnteriores.Text = dTOTAL_PAN;
                txRecon.Text = dTOTAL_RECON;
            }
        }


        /// <summary>
        /// Fills ValorenLetras, which insertarTabla later stores as VALOR_EN_LETRAS.
        /// </summary>
        void coletras()
        {
            NumLetra aConversor = new NumLetra();
            string valorLetras = txTotal.Text;

            // Removes thousands separators produced by the "N" format. Example: "1,250.00" becomes
            // "1250.00".
            valorLetras = valorLetras.Replace(",", "");

            // txMoneda must hold at least three space-separated words. Otherwise the indexing
            // below throws IndexOutOfRangeException.
            string[] ValoresFAC = txMoneda.Text.Split(' ');

            // The third word goes to the converter. The first two words are appended in
            // parentheses after the converted text.
            ValorenLetras = aConversor.Convertir(valorLetras, true, ValoresFAC[2]) + " (" + ValoresFAC[0] + " " + ValoresFAC[1] + ")";

        }



        //EVENTOS
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order and stop at the first failure: locked periods, then
            // header fields, then detail rows.
            if (verificarPeriodos())
            {
                if (VerificarCuerpoDoc())//prbamer cuerpo
                {
                    if (verificarDetalleDoc())//prbamer detalle
                    {

                        // bn1 and bm1 pick the mode: new document (true/false) or modification
                        // (false/true). Any other combination saves nothing. unificar_DETALLE sets
                        // both to false after a successful insert, so further clicks do nothing
                        // until the mode is set again.
                        if (bn1 == true && bm1 == false)
                        {

                            // For forms whose InfotablaDoc[0, 0] contains "PAGOS",
                            // saldosTesoreriaDoc must return true before the insert runs. When it
                            // returns false, the message asks the user to refresh and nothing is
                            // saved.
                            if (InfotablaDoc[0, 0].Contains("PAGOS"))
                            {
                                if (saldosTesoreriaDoc())
                                {
                                    insertarTabla();
                                    // saldosTesoreriaDoc runs again after the insert, and its
                                    // result is ignored here.
                                    saldosTesoreriaDoc();
                                }
                                else MessageBox.Show("Bueno A ultimo moento a Ocurrido un problema; debe haber alguien pagando algun documento porfavor dele actualizar de nuevo...");


                            }
                            else
                            {
                                insertarTabla();
                            }
                        }
                        
                        if (bn1 == false && bm1 == true)
                        {
                            ModificarTablas();

                        }

                    }
                    else
                    {
                        MessageBox.Show("Faltan Campos en el Detalle del Documento");
                    }
                }
                else
                {
                    MessageBox.Show("Faltan Campos en EL Cuerpo del Documento");

                }
            }

        }


        /// <summary>
        /// Returns false and shows a message when either the current month or the accounting-date
        /// month is blocked for this form or flagged BLOQUEADO. A month with no TB_Periodos row
        /// blocks nothing.
        /// </summary>
        bool verificarPeriodos()
        {
            bool bak=false;


            DataTable dt = new DataTable();

            // The UNION returns rows for today's month and year with FORMULARIO in F_fc, plus rows
            // for DtFeCont's month and year with FORMULARIO in F_fcon. DtFeCont.Text must be in a
            // form MySQL's MONTH()/YEAR() can parse.
            string sql = "SELECT now() as 'ahora',FORMULARIO as 'F_fc','' as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH(NOW()) AND ANO =  YEAR(NOW())   UNION ALL" +
                "  SELECT now() as 'ahora','' as 'F_fc',FORMULARIO as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH('" + Escapar(DtFeCont.Text) + "') AND ANO =  YEAR('" + Escapar(DtFeCont.Text) + "')  ";
                  
            dt = dbConnect.Select(sql);

            // The form name is wrapped as "-name." so it matches only that whole token inside
            // FORMULARIO. If InfotablaDoc[0, 0] is "X", the column must contain "-X." for the
            // period to count as blocked.
            string referencia = "-" + InfotablaDoc[0, 0] + ".";

            string Form_Fec_act = "";
            string Form_Fec_con = "";
            string Blo = "";


            // All rows are concatenated into three strings so that one Contains test covers both
            // periods. The casts expect text in every column; a DBNull value fails the cast.
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                Form_Fec_act += (string)dt.Rows[i]["F_fc"];
                Form_Fec_con += (string)dt.Rows[i]["F_fcon"];
                Blo += (string)dt.Rows[i]["BLOQUEADO"];


            }


            // Blocked when the form appears in either period's list or when any returned row's
            // BLOQUEADO text contains "SI".
            if (Form_Fec_act.Contains(referencia) || Form_Fec_con.Contains(referencia) || Blo.Contains("SI"))
            {
                bak = false;
                MessageBox.Show("Periodos BLoqueados para Fecha Actual o Contable,  No se ha Completado el Proceso.  ", "No se Pudo Guardar el documento");


            }
            else
            {
                bak = true;
            }

            return bak;
        }


        /// <summary>
        /// Seven header fields are required. Each missing one is painted magenta and reported
        /// through pasado. A ComboBox CBcc left at "No Definido" counts as missing.
        /// </summary>
        private bool VerificarCuerpoDoc()
        {
            bool bak = false;
            if (txNITCC.Text == "")
            {
                txNITCC.BackColor = System.Drawing.Color.Magenta;
                bak = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNombre.Text == "")
            {
                txNombre.BackColor = System.Drawing.Color.Magenta;
                bak = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNuRef.Text == "")
            {
                txNuRef.BackColor = System.Drawing.Color.Magenta;
                bak = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }
            // The check compares only the displayed text, so an empty CBcc passes this test.
            if (CBcc.Text == "No Definido")
            {
                CBcc.BackColor = System.Drawing.Color.Magenta;
                bak = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }
            // An empty CbConseSis highlights its label laConsSis, not the combo box itself.
            if (CbConseSis.Text == "")
            {
                laConsSis.BackColor = System.Drawing.Color.Magenta;
                bak = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");

            }
            if (txNumSis.Text == "")
            {
                txNumSis.BackColor = System.Drawing.Color.Magenta;
                bak = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");

            }
            if (txNumInterno.Text == "")
            {
                txNumInterno.BackColor = System.Drawing.Color.Magenta;
                bak = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");

            }

            // Filled fields get the system "Control" colour back, which clears the highlight from
            // an earlier failed attempt.
            if (txNITCC.Text != "") txNITCC.BackColor = System.Drawing.Color.FromName("Control");
            if (txNombre.Text != "") txNombre.BackColor = System.Drawing.Color.FromName("Control");
            if (txNuRef.Text != "") txNuRef.BackColor = System.Drawing.Color.FromName("Control");
            if (CBcc.Text != "No Definido") CBcc.BackColor = System.Drawing.Color.FromName("Control");
            if (CbConseSis.Text != "") laConsSis.BackColor = System.Drawing.Color.FromName("Control");
            if (txNumSis.Text != "") txNumSis.BackColor = System.Drawing.Color.FromName("Control");
            if (txNumInterno.Text != "") txNumInterno.BackColor = System.Drawing.Color.FromName("Control");

            // bak becomes true only when all seven conditions hold together, and only then is the
            // pasado message cleared.
            if (txNITCC.Text != "" && txNombre.Text != "" && txNuRef.Text != "" && CBcc.Text != "No Definido" && CbConseSis.Text != "" && txNumSis.Text != "" && txNumInterno.Text != "")
            {
                bak = true;
                pasado.Invoke("", false, "", "", "");
            }


            return bak;
        }


        /// <summary>
        /// Passes only when at least one row of DGDocumento has CLseleccion "True" and every
        /// selected row has a non-zero CLValorAbono, a CLMetodoPago, a CLtipoPago and a CLBancos.
        /// Failing cells are painted magenta by llenoRowCell. An empty grid reports through pasado
        /// and returns false.
        /// </summary>
        private bool verificarDetalleDoc()
        {
            bool b_pas1 = false;
            if (DGDocumento.RowCount != 0)
            {
                bool bt1 = false;
                bool bt2 = false;
                bool bt3 = false;
                bool bt4 = false;
                bool bt5 = false;

                string bck_red = "False";

                int boxsiseleccionados = 0;
                // The first pass only counts selected rows. The second pass checks their cells.
                for (int ca = 0; ca < DGDocumento.RowCount; ca++)
                {
                    if (DGDocumento.Rows[ca].Cells["CLseleccion"].Value != null)
                        {
                        if (DGDocumento.Rows[ca].Cells["CLseleccion"].Value.ToString() == "True")
                        {
                            bck_red = "True";
                        }
                        else bck_red = "False";
                    }
                    else bck_red = "False";

                    if (bck_red == "True")
                    {
                       
                        boxsiseleccionados++;
                    }

                }

                // b_pas gets one slot per grid row. Unselected rows always end up false because
                // their bt flags stay false.
                bool[] b_pas;
                b_pas = new bool[DGDocumento.RowCount];



                for (int ca = 0; ca < DGDocumento.RowCount; ca++)
                {
                    if (DGDocumento.Rows[ca].Cells["CLseleccion"].Value != null)
                    {
                        if (DGDocumento.Rows[ca].Cells["CLseleccion"].Value.ToString() == "True")
                        {
                            bck_red = "True";
                        }
                        else bck_red = "False";
                    }
                    else bck_red = "False";

                    if (bck_red == "True")
                    {
                        if (DGDocumento.Rows[ca].Cells["CLValorAbono"].Value != null)
                        {
                            // Only the literal zero spellings "0", "0.0" and "0.00" are rejected.
                            // Text such as "0.000" counts as filled.
                            if (DGDocumento.Rows[ca].Cells["CLValorAbono"].Value.ToString() != "" && DGDocumento.Rows[ca].Cells["CLValorAbono"].Value.ToString() != "0" && DGDocumento.Rows[ca].Cells["CLValorAbono"].Value.ToString() != "0.0" && DGDocumento.Rows[ca].Cells["CLValorAbono"].Value.ToString() != "0.00")
                                bt1 = llenoRowCell(true, ca, "CLValorAbono"); else bt1 = llenoRowCell(false, ca, "CLValorAbono");
                        }
                        else bt1 = llenoRowCell(false, ca, "CLValorAbono");
                        if (DGDocumento.Rows[ca].Cells["CLMetodoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[ca].Cells["CLMetodoPago"].Value.ToString() != "")
                                bt2 = llenoRowCell(true, ca, "CLMetodoPago"); else bt2 = llenoRowCell(false, ca, "CLMetodoPago");
                        }
                        else bt2 = llenoRowCell(false, ca, "CLMetodoPago");
                        if (DGDocumento.Rows[ca].Cells["CLtipoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[ca].Cells["CLtipoPago"].Value.ToString() != "")
                                bt3 = llenoRowCell(true, ca, "CLtipoPago"); else bt3 = llenoRowCell(false, ca, "CLtipoPago");
                        }
                        else bt3 = llenoRowCell(false, ca, "CLtipoPago");
                        if (DGDocumento.Rows[ca].Cells["CLBancos"].Value != null)
                        {
                            if (DGDocumento.Rows[ca].Cells["CLBancos"].Value.ToString() != "")
                                bt4 = llenoRowCell(true, ca, "CLBancos"); else bt4 = llenoRowCell(false, ca, "CLBancos");
                        }
                        else bt4 = llenoRowCell(false, ca, "CLBancos");
                    }
                    // A row passes only if all four required cells are filled.
                    if (bt1 && bt2 && bt3 && bt4) bt5 = true; else bt5 = false;

                    // The flags are reset after each row so that one row's passing cells cannot
                    // make the next unselected row pass.
                    bt1 = false;
                    bt2 = false;
                    bt3 = false;
                    bt4 = false;

                    b_pas[ca] = bt5;
                }
                int reg = DGDocumento.RowCount;
                int falsesTotal = 0;
                // Despite its name, falsesTotal counts rows that passed. Only selected rows can
                // pass, so equality with boxsiseleccionados means every selected row passed.
                // Example: 3 selected rows with 2 passing give false.
                foreach (bool result in b_pas)
                {
                    if (result) 
                    {
                        falsesTotal++;
                    }
                    else {
                    }

                }
                if (boxsiseleccionados > 0)
                {
                    if (boxsiseleccionados == falsesTotal)
                        b_pas1 = true;
                    else b_pas1 = false;
                }
                else
                {
                    b_pas1 = false;                

                }
                return b_pas1;
            }
            else
            {
                // Reached when DGDocumento has no rows at all.
                b_pas1 = false;
                pasado.Invoke("No hay contenido en el Detalle", false, "", "", "");
                return b_pas1;
            }
        }

        /// <summary>
        /// Paints cell j of row i and returns lleno unchanged. A filled cell takes its row's
        /// background colour, and an empty one becomes magenta.
        /// </summary>
        bool llenoRowCell(bool lleno,int i, string j)
        {
            string back = "";
            bool blreturn = false;

            // Color equality also compares whether the colour is named, so a row colour created
            // with Color.FromArgb(0, 0, 0) does not match Color.Black in these tests.
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.Aqua) back = "Aqua";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.BlanchedAlmond) back = "BlanchedAlmond";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.White) back = "White";
            // A row whose colour is FromArgb(0, 0, 0), or any unrecognised colour such as an unset
            // Color.Empty, leaves back as "White" or "". Both map to a white cell below.
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.FromArgb(0, 0, 0)) back = "White";

            if (lleno)
            {
                if (back == "Aqua") DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.Aqua;
                if (back == "BlanchedAlmond") DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.BlanchedAlmond;
                if (back == "White" || back == "") DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.White;
                blreturn = true;
            }
            else {
                DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.Magenta;
                blreturn = false;
            }
            return blreturn;
        }

        /// <summary>
        /// Inserts the header row for a new document, then hands off to the read-back and detail
        /// steps only when the server replies "1".
        /// </summary>
        void insertarTabla()
        {

            DateTime HoyHora = DateTime.Today;
            DateTime HoyHora1 = DateTime.Now;
            Random a = new Random();
            // Random.Next(1000, 90000) returns values from 1000 to 89999.
            int b1 = a.Next(1000, 90000);
            int b2 = a.Next(1000, 90000);
            int b3 = a.Next(1000, 90000);

            // IDresultado is later stored as ID_con and used to find this exact header row again,
            // to tie detail rows to it and to mark all of them ERROR on failure. Combining random
            // numbers, the current time and the NIT makes collisions unlikely but not impossible.
            IDresultado = b1.ToString() + "-" + b2.ToString() + "-" + b3.ToString() + "-" + HoyHora1.ToString() + "-" + txNITCC.Text;

            // unificar_DOC runs before the INSERT text is built, so anything it sets is already in
            // place when the fields below are read.
            unificar_DOC();


            string resultado = "";
            // The column list and the value list are matched by position; adding a column means
            // adding a value at the same place. Several server-side subqueries fill values.
            // CONSECUTIVO_INTERNO is MAX(ID)+1 left-padded with zeros to nine characters, so a
            // maximum ID of 41 gives "000000042". CONSECUTIVO_SISTEMAS is the highest number among
            // rows with the same PREFIJO and empty ESTADO, plus 1 plus NumeroaSumarConsecutivo.
            // NUMERO_SISTEMAS is "prefix-number", for example "RC-10". Rows marked ERROR are left
            // out of that maximum. LINE_DETALLE stores ContarFilasaINgresar, which
            // unificar_DETALLE later compares with the detail insert reply.
            string consulta = "INSERT INTO  " +
                         InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                         " (ID," +
                         "FC," +
                         "FCONTABLE," +
                         "NITCC," +
                         "NOMBRE," +
                         "PERSONA_DE_CONTACTO," +
                         "NUMERO_DE_REF," +
                         "MONEDA," +
                         "ESTADO," +
                         "ESTADO_DEL_DOCUMENTO," +
                         "CC," +
                         "CONSECUTIVO_INTERNO," +
                         "CONSECUTIVO_SISTEMAS," +
                         "PREFIJO," +
                         "NUMERO_SISTEMAS," +
                         "AUTORIZACION," +
                         "AUT_COMENTARIOS," +
                         "USUARIO_SISTEMA," +
                         "COMENTARIOS," +
                         "TOTAL_DOCUMENTOS," +
                         "DESCUENTO," +
                         "DESCUENTO_PERMITIDO," +
                         "DESCUENTO_VALOR," +
                         "PAGOS_ANTERIORES," +
                         "RECONCILIACIONES," +
                         "SALDO_PENDIENTE," +
                         "TOTAL," +
                         "VALOR_EN_LETRAS," +
                         "ENC_TERCERO," +
                         "CUP_TERCERO," +

                         "DOC_FORMULARIO," +
                         "DOC_NOMBRE," +
                         "DOC_REFERENCIA," +

                         "DOC_INVENTARIOS," +
                         "DOC_MI," +

                         "DOC_CARTERA," +
                         "DOC_METODO_CARTERA," +

                         "DOC_CONTABILIDAD," +
                         "DOC_METODO_CONTABILIDAD," +

                         "DOC_COMPORTAMIENTO," +
                         "DOC_MC," +
                         "DOC_ID," +

                         "RET_ART," +
                         "RET_TER," +


                         "ESTADO_CARTERA," +
                         "CAR_VALOR_RECON," +
                         "CAR_VALOR_PR," +
                         "CAR_VALOR_PE," +
                         "CAR_VALOR_TOTAL," +


                         "LINE_DETALLE," +
                         "TABLA_VINCULADO," +
                         "IMPRESIONES," +

                         "ID_con," +
                         "TIPO_BUSQUEDA," +
                         "COPIA_TOTAL," +
                         "COPIA_NUM_INT," +
                         "COPIA_TABLA," +
                         "COPIA_FORMULARIO," +
                         "aCOPIA_TOTAL," +
                         "aCOPIA_NUM_INT," +
                         "aCOPIA_TABLA," +
                         "aCOPIA_FORMULARIO) " +

                         "  VALUES" +
                         "(NULL," +
                         "NOW()," +
                         "'" + Escapar(DtFeCont.Text) + "'," +
                         "'" + Escapar(txNITCC.Text) + "'," +
                         "'" + Escapar(txNombre.Text) + "'," +
                         "'" + Escapar(txPerContac.Text) + "'," +
                         "'" + Escapar(txNuRef.Text) + "'," +
                         "'" + Escapar(txMoneda.Text) + "'," +
                         "'" + Escapar(txEstadoDocu.Text) + "'," +
                         "'" + Escapar(txEstadoProceso.Text) + "'," +
                         "'" + Escapar(CBcc.Text) + "'," +
                         "(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 ORDER BY T2.ID DESC LIMIT 1)," +
                         "" +
                         "(  (SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0') + 1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' " +
                         "FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + Escapar(CbConseSis.Text) + "' AND T2.ESTADO = '' ) )," +
                         "'" + Escapar(CbConseSis.Text) + "'," +
                         "concat('" + Escapar(CbConseSis.Text) + "','-',(SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0')+1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' " +
                         "FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + Escapar(CbConseSis.Text) + "' AND T2.ESTADO = ''))," +

                         "'" + Escapar(txAut.Text) + "'," +
                         "'" + Escapar(txComenAut.Text) + "'," +
                         "'" + Escapar(txUsuario.Text) + "'," +
                         "'" + Escapar(txComentarios.Text) + "'," +
                         "'" + Escapar(txSubtotal.Text) + "'," +
                         "'" + Escapar(TxPorDes.Text) + "'," +
                         "''," +
                         "'" + Escapar(txDesc.Text) + "'," +
                         "'" + Escapar(txPagosAnteriores.Text) + "'," +
                         "'" + Escapar(txRecon.Text) + "'," +
                         "'" + Escapar(txSaldo.Text) + "'," +
                         "'" + Escapar(txTotal.Text) + "'," +
                         "'" + Escapar(ValorenLetras) + "'," +

                         "'" + Escapar(Tipo_tercero) + "'," +
                         "'" + Escapar(Valor_tercero) + "'," +

                         "'" + Escapar(InfotablaDoc[0, 0]) + "'," +
                         "'" + Escapar(InfotablaDoc[0, 1]) + "'," +
                         "'" + Escapar(InfotablaDoc[0, 2]) + "'," +

                         "'" + Escapar(InfotablaDoc[0, 3]) + "'," +
                         "'" + Escapar(InfotablaDoc[0, 4]) + "'," +

                         "'" + Escapar(InfotablaDoc[0, 5]) + "'," +
                         "'" + Escapar(InfotablaDoc[0, 6]) + "'," +

                         "'" + Escapar(InfotablaDoc[0, 7]) + "'," +
                         "'" + Escapar(InfotablaDoc[0, 8]) + "'," +
                         "'" + Escapar(InfotablaDoc[0, 9]) + "'," +

                         "'" + Escapar(InfotablaDoc[0, 10]) + "'," +
                         "'" + Escapar(InfotablaDoc[0, 11]) + "'," +

                         "''," +
                         "''," +

                         "'Sin Pagar'," +

                         "''," +
                         "''," +
                         "''," +
                         "''," +

                         "'" + ContarFilasaINgresar.ToString() + "'," +
                         "''," +
                         "''," +



                         "'" + Escapar(IDresultado) + "'," +
                         "'" + Escapar(Tipo_actualizar) + "'," +

                         "''," +
                         "''," +
                         "''," +
                         "''," +
                         "''," +
                         "''," +
                         "''," +
                         "'')";

            // The return value is a status string. "1" is treated as success, and any other text
            // is shown to the user as an error.
            resultado = dbConnect.Insert(consulta);

            if (resultado == "1")
            {

                // After a successful insert, the consecutive lists are reloaded first. buscarIDcon
                // then reads back the numbers the server assigned.
                CargarConsecutivoDI();
                cargarConsistemas();
                buscarIDcon();

            }
            else MessageBox.Show(resultado);

        }

        /// <summary>
        /// Reads back the header row just inserted. Its numbers are written into the form and
        /// passed to the detail insert.
        /// </summary>
        private void buscarIDcon()
        {           
            DataTable dt = new DataTable();
            string sql = " SELECT CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO" +
                "  FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " where ID_con = '" + Escapar(IDresultado) + "' ";
            dt = dbConnect.Select(sql);
            // Exactly one match is required. Zero or several rows with this ID_con take the error
            // branch.
            if (dt.Rows.Count == 1)
            {
                string CONSECUTIVO_INTERNO = "";
                string CONSECUTIVO_SISTEMAS = "";
                string PREFIJO = "";
                string NUMERO_SISTEMAS = "";
                string LINE_DETALLE = "";
                string DOC_FORMULARIO = "";


                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    txNumInterno.Text = CONSECUTIVO_INTERNO = (string)dt.Rows[i]["CONSECUTIVO_INTERNO"];
                    // The cast requires CONSECUTIVO_SISTEMAS to come back as a boxed int. Any
                    // other numeric type fails the cast.
                    txNumSis.Text = CONSECUTIVO_SISTEMAS = Convert.ToString((int)dt.Rows[i]["CONSECUTIVO_SISTEMAS"]);
                    CbConseSis.Text = PREFIJO = (string)dt.Rows[i]["PREFIJO"];
                    NUMERO_SISTEMAS = (string)dt.Rows[i]["NUMERO_SISTEMAS"];
                    LINE_DETALLE = (string)dt.Rows[i]["LINE_DETALLE"];
                    DOC_FORMULARIO = (string)dt.Rows[i]["DOC_FORMULARIO"];
                   
                }
                unificar_DETALLE(CONSECUTIVO_INTERNO, CONSECUTIVO_SISTEMAS, PREFIJO, NUMERO_SISTEMAS, LINE_DETALLE,DOC_FORMULARIO);
            }
            else
            {
                // Marks every row with this ID_con as ERROR so it drops out of the
                // CONSECUTIVO_SISTEMAS maximum. The history list reloads only when the reply is
                // "1".
                if(IDresultado!="")
                {
                    string resultado = "";
                    string consulta = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                        " set   ESTADO='ERROR'    where ID_con = '" + Escapar(IDresultado) + "' ";
                    resultado = dbConnect.Update(consulta);

                    if (resultado == "1")
                    {
                        cargarHistorial();
                    }
                    else MessageBox.Show(resultado);
                }
            }
        }

        /// <summary>
        /// Sends all detail rows in one batch. The save counts as successful only when the server
        /// reply equals aLINE_DETALLE, the row count stored on the header.
        /// </summary>
        void unificar_DETALLE(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {

            string consult1 = "";
            string bck_red1 = "False";
            String resultadoFinal = "";

            // Only rows whose CLseleccion is "True" produce an INSERT. Each of the listed cells is
            // read with Value.ToString(), so every one of them must be non-null on a selected row.
            foreach (DataGridViewRow ac in DGDocumento.Rows)
            {
                if (DGDocumento.Rows[ac.Index].Cells["CLseleccion"].Value != null)
                {
                    if (DGDocumento.Rows[ac.Index].Cells["CLseleccion"].Value.ToString() == "True")
                    {
                        bck_red1 = "True";
                    }
                    else bck_red1 = "False";
                }
                else bck_red1 = "False";

                if (bck_red1 == "True")
                {

                    // Every detail row gets the header's consecutive numbers and the same ID_con,
                    // so the header and its details can be found or marked together. ESTADO is
                    // left empty.
                    consult1 = consult1 + " INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET (ID,FC,FCONTABLE," +
                        "CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS," +
                        "OP_NUMEROINTERNO," +
                        "OP_NUMEROSISTEMA," +
                        "OP_TIPODOCUMENTO," +
                        "OP_NOMBRETABLA," +
                        "OP_VALORDOC," +
                        "OP_MONEDA," +
                        "OP_PAGOSANTERIORES," +

                        "OP_RECONCILIACIONES," +


                        "OP_VALORABONO," +
                        "OP_METODOPAGO," +
                        "OP_TIPOPAGO," +
                        "OP_BANCOS," +
                        

                        
                        "OP_ABONOTOTAL," +
                        "OP_SALDOFACTURA," +
                        "OP_VALORESTADOCARTERA," +
                        "OP_SOCIONEGOCIO," +
                        "OP_NOMBRETER," +
                        
                         "ID_CON," +
                         "TIPO_BUSQUEDA," +
                         "COPIA_TOTAL," +
                         "COPIA_NUM_INT," +
                         "COPIA_TABLA," +
                         "COPIA_FORMULARIO," +
                         "aCOPIA_TOTAL," +
                         "aCOPIA_NUM_INT," +
                         "aCOPIA_TABLA," +  
                         "aCOPIA_FORMULARIO," +
                         "ESTADO) " +                        

                        " VALUES " +
                        "(NULL, NOW(),'" + Escapar(DtFeCont.Text) + "','" + Escapar(aCONSECUTIVO_INTERNO) + "','" + Escapar(aCONSECUTIVO_SISTEMAS) + "','" + Escapar(aPREFIJO) + "','" + Escapar(aNUMERO_SISTEMAS) + "'," +
                        "'" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLNumeroInterno"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLNumeroSistema"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLTipoDocumento"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLnombreTabla"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLImporte"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["ClMoneda"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLPagosAnteriores"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLReconciliaciones"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLValorAbono"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLMetodoPago"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLtipoPago"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLBancos"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLAbonoTotal"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["ClSaldoFactura"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLValorEstadoCartera"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLSocioNegocio"].Value.ToString()) +
                        "','" + Escapar(DGDocumento.Rows[ac.Index].Cells["CLNombreter"].Value.ToString()) +
                        
                        "','" + Escapar(IDresultado) + "','" + Escapar(Tipo_actualizar) + "','','','','','','','','',''" +
                        " );"+System.Environment.NewLine;

                }



            }


            resultadoFinal = "";

            // The whole newline-separated batch goes through a single Update call.
            resultadoFinal = dbConnect.Update(consult1);

            // Example: with 3 rows selected, LINE_DETALLE is "3", and only a reply of "3" takes
            // the success path.
            if (resultadoFinal == aLINE_DETALLE)
            {

                // Only forms titled exactly "PAGOS RECIBIDOS" or "PAGOS EFECTUADOS" update the
                // paid documents, and they do so before the journal step below.
                if (textForm == "PAGOS RECIBIDOS" || textForm == "PAGOS EFECTUADOS")
                {
                    actualizarDocumentosPago();

                }
                
                ELIMINARYLLAMRPROCDIIENTO(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE,aDOC_FORMULARIO_A);


                MessageBox.Show("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS);
                pasado.Invoke("ingresado " + InfotablaDoc[0, 0] + " Numero " + aNUMERO_SISTEMAS, false, "", "", "");
                // After the confirmation messages, both mode flags are cleared and Guardar is
                // disabled, so the same document cannot be inserted twice by clicking again.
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
                // On a mismatch, the header and the detail rows sharing IDresultado are both
                // marked ERROR, and then the server reply is shown.
                if (IDresultado != "")
                {
                    string resultado1 = "";
                    string consulta32 = "";


                    consulta32 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                        " set   ESTADO='ERROR'    where ID_con = '" + Escapar(IDresultado) + "' ";
                    resultado1 = dbConnect.Update(consulta32);

                    if (resultado1 == "1")
                    {
                        cargarHistorial();
                    }
                    else MessageBox.Show(resultado1);

                    // The detail rows are marked separately in the _DET table, using the same
                    // ID_con.
                    consulta32 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET" +
                        " set   ESTADO ='ERROR'    where ID_con = '" + Escapar(IDresultado) + "' ";
                    resultado1 = dbConnect.Update(consulta32);

                    if (resultado1 == "1")
                    {
                        cargarHistorial();
                    }
                    else MessageBox.Show(resultado1);
                }
                MessageBox.Show(resultadoFinal);
            }

        }

        /// <summary>
        /// Runs only when InfotablaDoc[0, 7], the value saved as DOC_CONTABILIDAD, is "SI".
        /// Existing _RD rows for this document are deleted first, and then a stored procedure is
        /// called to insert new ones.
        /// </summary>
        void ELIMINARYLLAMRPROCDIIENTO(string aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            if (InfotablaDoc[0, 7] == "SI")
            {
                // GROUP_CONCAT collects the IDs of matching _RD rows into one comma-separated
                // text. When nothing matches, IFNULL gives "No hay Datos". Rows are matched by
                // table name, NUMERO_SISTEMAS, internal number and the reference from txNuRef.
                string consulta12 = "(select ifnull(GROUP_CONCAT(ID),'No hay Datos') AS 'IDALIMINAR' FROM "+InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD" + " WHERE  " +
                              "NOMBRE_TABLA = '" + Escapar(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "' AND CONSECUTIVO_SISTEMA  = '" + Escapar(aNUMERO_SISTEMAS) +
                              "'  AND NUMERO_INTERNO_DOC  = '" + Escapar(aCONSECUTIVO_INTERNO) + "' AND NUMERO_DE_REF = '" + Escapar(txNuRef.Text) + "')";
                string ResultadosDOC = "";

                DataTable dt1 = new DataTable();

                dt1 = dbConnect.Select(consulta12);

                for (int i = 0; i < dt1.Rows.Count; i++)
                {

                    ResultadosDOC = (string)dt1.Rows[i]["IDALIMINAR"];

                }

                // The delete runs only when IDs were found. Its reply is not acted on.
                if (ResultadosDOC != "No hay Datos")
                {
                    string resultado1 = "";

                    // The ID list goes straight into IN, so "12,13" becomes "ID in (12,13)".
                    string consulta4 = "Delete from " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD where ID in (" + ResultadosDOC + ") ";



                    resultado1 = dbConnect.Update(consulta4);

                    if (resultado1 == "1")
                    {
                    }
                }

                string resultado13 = "";
                string consulta121 = "";

                // The two payment form titles call INSERTAR_REGISTRO_DIARIO_TABLA_PAGOS1, and
                // every other form calls INSERTAR_REGISTRO_DIARIO_TABLA_PAGOS. Both calls receive
                // the same arguments.
                if (textForm == "PAGOS RECIBIDOS" || textForm == "PAGOS EFECTUADOS")
                {
                    consulta121 = "call INSERTAR_REGISTRO_DIARIO_TABLA_PAGOS1('" + Escapar(DtFeCont.Text) + "', '" + Escapar(IDresultado) + "', '" + Escapar(aCONSECUTIVO_INTERNO) + "', '" + Escapar(aNUMERO_SISTEMAS) + "', '" + Escapar(aDOC_FORMULARIO_A) + "', '" + Escapar(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "', '" + Escapar(txNuRef.Text) + "', '" + Escapar(txNITCC.Text) + "', '" + Escapar(txNombre.Text) + "','','','','" + Escapar(CBcc.Text) + "'); ";
                }
                else
                {
                    consulta121 = "call INSERTAR_REGISTRO_DIARIO_TABLA_PAGOS('" + Escapar(DtFeCont.Text) + "', '" + Escapar(IDresultado) + "', '" + Escapar(aCONSECUTIVO_INTERNO) + "', '" + Escapar(aNUMERO_SISTEMAS) + "', '" + Escapar(aDOC_FORMULARIO_A) + "', '" + Escapar(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "', '" + Escapar(txNuRef.Text) + "', '" + Escapar(txNITCC.Text) + "', '" + Escapar(txNombre.Text) + "','','','','" + Escapar(CBcc.Text) + "'); ";
                }




                resultado13 = dbConnect.Update(consulta121);

                // Any reply that parses as an integer is accepted silently. Other text is shown to
                // the user.
                if (!int.TryParse(resultado13, out _))
                {
                    MessageBox.Show(resultado13);
                }


            }
        }
    }
}
