/*
 * Recalculates payments, balances and portfolio states for the reconciliation form's selection
 * grids, and writes each selected document's balance back to the database. COMPROBAR_VALOR1
 * reworks the current DGRelacion row. SumarTotales1 totals the checked rows into the summary
 * boxes, and the click and key-up handlers copy the current row's keys into the detail boxes. For
 * each checked row of DGDocumento, saldosTesoreriaDoc sums the active payments, advances and
 * reconciliations recorded against the document across eight header/detail table pairs, shows the
 * breakdown in DGtercero and updates the document's own table. It also reports whether the grid's
 * figures matched those sums. A row counts as selected only when its checkbox cell reads as the
 * text "True", so a null or unchecked cell is left out everywhere.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Description;
using Microsoft.ReportingServices.Interfaces;
using System.Net.NetworkInformation;

using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using System.Web.UI.WebControls;
using Zalnotor.Qualenix;
using System.Drawing.Printing;
using Font = System.Drawing.Font;


namespace Zalnotor.Formularios
{
    public partial class Reconciliaciones : Form
    {
        private void COMPROBAR_VALOR1()
        {
            // With rows present a current cell is needed, since every read and write below uses
            // CurrentCell.RowIndex.
            if (DGRelacion.RowCount != 0)
            {
                double Valorcheques = 0;
                // Valorcheques is subtracted from the amount together with the other deductions,
                // so it lowers both the balance and the largest allowed payment.
                Valorcheques = COMPROBAR_VALOR_anteOpost1(DGRelacion.CurrentCell.RowIndex);
                string VALORABONO = "0";
                string reconciliaciones = "0";
                string PagosAnteriores = "0";
                string importe = "0";
                double valornumeroabono = 0;
                double valornumeroreconciliacion = 0;
                double valornumeroPagosANteriores = 0;
                double valornumerototalabono = 0.0;
                double valorimporte = 0.0;
                double valornumerosaldo = 0.0;
                if (DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value != null)
                {
                    VALORABONO = DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value.ToString();
                    reconciliaciones = DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRReconciliaciones"].Value.ToString();
                    PagosAnteriores = DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRPagosAnteriores"].Value.ToString();
                    importe = DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRImporte"].Value.ToString();
                    valornumeroabono = Convert.ToDouble(VALORABONO);
                    valornumeroPagosANteriores = Convert.ToDouble(PagosAnteriores);
                    valornumeroreconciliacion = Convert.ToDouble(reconciliaciones);
                    valorimporte = Convert.ToDouble(importe);
                    // Balance left after the typed payment. Example: amount 1000, previous
                    // payments 200, reconciliations 100, cheques 0 and payment 300 give 1000 - 600
                    // = 400.
                    valornumerosaldo = valorimporte - (valornumeroabono + Valorcheques + valornumeroPagosANteriores + valornumeroreconciliacion);
                    // Largest payment the row can take: the amount minus every deduction except
                    // the typed payment. With the numbers above it is 700.
                    valornumerototalabono = valorimporte - Valorcheques - valornumeroPagosANteriores - valornumeroreconciliacion;
                    // A positive balance leads to a partial payment. A zero or negative (overpaid)
                    // balance always ends in the state "Pagado Total".
                    if (valornumerosaldo > 0)
                    { //si el saldo da mayor que 0 queda abonado
                        // When the balance equals the whole amount (a zero payment), the typed
                        // payment is replaced by the maximum, the balance becomes 0 and the state
                        // "Pagado Total".
                        if (valorimporte > valornumerosaldo)
                        {
                            // The amount exceeds the balance, so the typed payment stays. Example:
                            // payment 300 with balance 400 is stored as "Abona" with 400.00 left.
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value = valornumeroabono.ToString("N");
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRAbonoTotal"].Value = valornumeroabono.ToString("N");
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRSaldoFactura"].Value = valornumerosaldo.ToString("N");
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorEstadoCartera"].Value = "Abona";
                        }
                        else
                        {
                            // Reached only when the balance is at least the whole amount, meaning
                            // the payment plus all deductions add up to zero or less. The payment
                            // is replaced by the maximum and the balance set to 0.
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value = valornumerototalabono.ToString("N");
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRAbonoTotal"].Value = valornumerototalabono.ToString("N");
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRSaldoFactura"].Value = "0";
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorEstadoCartera"].Value = "Pagado Total";
                        }
                    }
                    else
                    {
                        // A zero balance keeps the typed payment, which pays the document in full.
                        if (valornumerosaldo == 0)
                        {
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value = valornumeroabono.ToString("N");
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRAbonoTotal"].Value = valornumeroabono.ToString("N");
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRSaldoFactura"].Value = valornumerosaldo.ToString("N");
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorEstadoCartera"].Value = "Pagado Total";
                        }
                        else
                        {
                            // Negative balance: the typed payment exceeds what is owed, so it is
                            // cut to the maximum. Example: amount 1000, previous payments 200,
                            // reconciliations 100 and payment 800 give balance -100, so the
                            // payment becomes 700 and the balance 0.
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value = valornumerototalabono.ToString("N");
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRAbonoTotal"].Value = valornumerototalabono.ToString("N");
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRSaldoFactura"].Value = "0";
                            DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorEstadoCartera"].Value = "Pagado Total";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds up amount, payment, previous payments and reconciliations over the checked
        /// DGRelacion rows only. The formatted totals go into the dTOTAL_ fields and the summary
        /// boxes. A null or empty cell in a checked row is overwritten with "0" and adds nothing,
        /// so later reads find a number there. An empty grid leaves the fields and boxes unchanged.
        /// </summary>
        private void SumarTotales1()
        {
            double a = 0;
            string b;
            string con = "";
            double empresa = 0;
            string des = "";
            double pan = 0;
            string pa = "";
            double recon = 0;
            string seleccion = "False";
            if (DGRelacion.RowCount != 0)
            {
                for (int i = 0; i < DGRelacion.RowCount; i++)
                {
                    // The checkbox value is compared as text. A bool true renders as "True";
                    // anything else, including null, leaves the row out of every sum.
                    if (DGRelacion.Rows[i].Cells["CRseleccion"].Value != null)
                    {
                        if (DGRelacion.Rows[i].Cells["CRseleccion"].Value.ToString() == "True")
                        {
                            seleccion = "True";
                        }
                        else
                            seleccion = "False";
                    }
                    else
                        seleccion = "False";

                    if (seleccion == "True")
                    {
                        ///Reconciliaciones
                        if (DGRelacion.Rows[i].Cells["CRReconciliaciones"].Value != null)
                        {
                            if (DGRelacion.Rows[i].Cells["CRReconciliaciones"].Value.ToString() != "")
                            {
                                pa = DGRelacion.Rows[i].Cells["CRReconciliaciones"].Value.ToString();
                                recon += Convert.ToDouble(pa);
                            }
                            else
                            {
                                DGRelacion.Rows[i].Cells["CRReconciliaciones"].Value = "0";
                            }
                        }
                        else
                        {
                            DGRelacion.Rows[i].Cells["CRReconciliaciones"].Value = "0";
                        }
                        if (DGRelacion.Rows[i].Cells["CRPagosAnteriores"].Value != null)
                        {
                            if (DGRelacion.Rows[i].Cells["CRPagosAnteriores"].Value.ToString() != "")
                            {
                                des = DGRelacion.Rows[i].Cells["CRPagosAnteriores"].Value.ToString();
                                pan += Convert.ToDouble(des);
                            }
                            else
                            {
                                DGRelacion.Rows[i].Cells["CRPagosAnteriores"].Value = "0";
                            }
                        }
                        else
                        {
                            DGRelacion.Rows[i].Cells["CRPagosAnteriores"].Value = "0";
                        }

                        ///Total
                        if (DGRelacion.Rows[i].Cells["CRImporte"].Value != null)
                        {
                            if (DGRelacion.Rows[i].Cells["CRImporte"].Value.ToString() != "")
                            {
                                b = DGRelacion.Rows[i].Cells["CRImporte"].Value.ToString();
                                a += Convert.ToDouble(b);
                            }
                            else
                            {
                                DGRelacion.Rows[i].Cells["CRImporte"].Value = "0";
                            }
                        }
                        else
                        {
                            DGRelacion.Rows[i].Cells["CRImporte"].Value = "0";
                        }
                        ///Empresa
                        if (DGRelacion.Rows[i].Cells["CRValorAbono"].Value != null)
                        {
                            if (DGRelacion.Rows[i].Cells["CRValorAbono"].Value.ToString() != "")
                            {
                                con = DGRelacion.Rows[i].Cells["CRValorAbono"].Value.ToString();
                                empresa += Convert.ToDouble(con);
                            }
                            else
                            {
                                DGRelacion.Rows[i].Cells["CRValorAbono"].Value = "0";
                            }
                        }
                        else
                        {
                            DGRelacion.Rows[i].Cells["CRValorAbono"].Value = "0";
                        }
                    }
                }

                dTOTAL_DOC = a.ToString("N");
                dTOTAL_ABONO = empresa.ToString("N");
                // The balance is amount minus payment only; previous payments and reconciliations
                // are totalled separately and not subtracted. Example: checked rows with amounts
                // 1000 and 500 and payments 700 and 500 give 1,500.00, 1,200.00 and 300.00.
                dTOTAL_SALDO = (a - empresa).ToString("N");
                dTOTAL_RECON = recon.ToString("N");
                dTOTAL_PAN = pan.ToString("N");
                // coletras runs after the dTOTAL_ fields hold the new totals and before the
                // summary boxes are filled.
                coletras();
                txSubtotal1.Text = dTOTAL_DOC;
                txSaldo1.Text = dTOTAL_SALDO;
                // The discount box is always reset to a fixed zero; no discount is summed here.
                txDesc1.Text = "0.0";
                txTotal1.Text = dTOTAL_ABONO;
                txPagosAnteriores1.Text = dTOTAL_PAN;
                txRecon1.Text = dTOTAL_RECON;

                string txtotal = txTotal.Text;
                // txTotal must hold a number. Its difference from the payment total goes to
                // TXreconTotal, so 1500 against a payment total of 1200 shows 300.00.
                double valorTotal = Convert.ToDouble(txtotal);
                double resultado = 0;
                resultado = valorTotal - empresa;
                TXreconTotal.Text = resultado.ToString("N");

            }


        }
        /// <summary>
        /// Filters keys only while the current cell is in the CRValorAbono column; other columns
        /// accept any key. Digits, point, comma, Backspace and the EraseEof key pass through. Any
        /// other character is marked handled so it never reaches the cell.
        /// </summary>
        private void DGRelacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The column comes from CurrentCell, so a current cell must exist whenever a key is
            // pressed in the grid.
            string columnaNombre = DGRelacion.Columns[DGRelacion.CurrentCell.ColumnIndex].Name;

            if (columnaNombre == "CRValorAbono")
            {
                if (char.IsDigit(e.KeyChar)) //Tecla permitida es número
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == '.')  //Tecla permitida es punto
                {
                    // Both point and comma are allowed because the amount is later parsed in the
                    // current culture, where either may be the decimal or group mark.
                    e.Handled = false;
                }
                else if (e.KeyChar == ',')  //Tecla permitida es coma
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == Convert.ToChar(Keys.Back))//Tecla permitida borrado
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == Convert.ToChar(Keys.EraseEof))//Tecla permitida borrado
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true; //Tecla no escepcionada
                }
            }
        }

        /// <summary>
        /// Runs after every key release, so rows reached with the keyboard refresh the detail boxes
        /// just as clicked rows do.
        /// </summary>
        private void DGRelacion_KeyUp(object sender, KeyEventArgs e)
        {
            alclik1();
        }






        private void DGRelacion_Click(object sender, EventArgs e)
        {
            alclik1();
        }

        /// <summary>
        /// Copies the keys of the current DGRelacion row into the detail boxes; all four cells must
        /// hold values. TStxNumerofacturaR joins type and number with a hyphen, so type FC and
        /// number 45 give FC-45.
        /// </summary>
        private void alclik1()
        {
            if (DGRelacion.RowCount != 0)
            {
                txNumIntDet1.Text = DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRNumeroInterno"].Value.ToString();
                txNumFactDet1.Text = DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRNumeroSistema"].Value.ToString();
                txTipoDocDet1.Text = DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRTipoDocumento"].Value.ToString();
                txNombreTablaDet1.Text = DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRnombreTabla"].Value.ToString();
                TStxNumerofacturaR.Text = txTipoDocDet1.Text + "-" + txNumFactDet1.Text;
            }


        }
        /// <summary>
        /// Counts the checked DGRelacion rows into ContarFilasaINgresar1. The field starts from 0
        /// on every call, so repeated calls never accumulate, and an empty grid leaves it at 0.
        /// </summary>
        private void ContarregistrosAingrear1()
        {
            ContarFilasaINgresar1 = 0;
            String seleccion = "False";
            if (DGRelacion.RowCount != 0)
            {
                for (int i = 0; i < DGRelacion.RowCount; i++)
                {
                    if (DGRelacion.Rows[i].Cells["CRseleccion"].Value != null)
                    {
                        if (DGRelacion.Rows[i].Cells["CRseleccion"].Value.ToString() == "True")
                        {
                            seleccion = "True";
                        }
                        else
                            seleccion = "False";
                    }
                    else
                        seleccion = "False";

                    if (seleccion == "True")
                    {
                        ContarFilasaINgresar1 += 1;
                    }

                }
            }



        }

        /// <summary>
        /// Same count as ContarregistrosAingrear1, but over the CLseleccion column of DGDocumento
        /// and into ContarFilasaINgresar.
        /// </summary>
        private void ContarregistrosAingrear()
        {
            ContarFilasaINgresar = 0;
            String seleccion = "False";
            if (DGDocumento.RowCount != 0)
            {
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLseleccion"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLseleccion"].Value.ToString() == "True")
                        {
                            seleccion = "True";
                        }
                        else
                            seleccion = "False";
                    }
                    else
                        seleccion = "False";

                    if (seleccion == "True")
                    {
                        ContarFilasaINgresar += 1;
                    }

                }
            }



        }
        /// <summary>
        /// Passes the table, form type and internal consecutive of the current history row to the
        /// pasado delegate, with the label "Impresion_PEPR" and the flag true. The row comes from
        /// CurrentCell, not from e.RowIndex.
        /// </summary>
        private void dataGHisto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {//PANTALLA PARA VISUALIZAR

            if (dataGHisto.RowCount != 0)
            {
                // All three cells of the current row must hold values, since each is read with
                // ToString.
                string DOC_FORMULARIO0 = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();

                string dTabla = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string CONSECUTIVO_INTERNO = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                pasado.Invoke("Impresion_PEPR", true, dTabla, DOC_FORMULARIO0, CONSECUTIVO_INTERNO);
            }


        }


        /// <summary>
        /// Quotes a possibly dotted name as a MySQL identifier. The name is trimmed, split at each
        /// dot, each part wrapped in backticks, and any backtick inside a part doubled. Example:
        /// db.tabla becomes `db`.`tabla`, and a`b becomes `a``b`. Only the whole name is trimmed,
        /// so spaces around inner dots stay inside the quotes.
        /// </summary>
        private static string CitarIdentificador(string nombre)
        {
            string[] partes = nombre.Trim().Split('.');
            for (int i = 0; i < partes.Length; i++)
                partes[i] = "`" + partes[i].Replace("`", "``") + "`";
            return string.Join(".", partes);
        }

        /// <summary>
        /// For each checked DGDocumento row: sums the active movements recorded against the
        /// document, shows them in DGtercero, updates the document's stored balance and state, and
        /// compares the grid's previous payments and reconciliations with those sums. Returns true
        /// when every checked row matched, which includes the case of no checked rows.
        /// </summary>
        private bool saldosTesoreriaDoc()
        {
            string todos = "";
            string cantidad = "";
            string seleccion = "False";
            foreach (DataGridViewRow row in DGDocumento.Rows)
            {
                if (DGDocumento.Rows[row.Index].Cells["CLseleccion"].Value != null)
                {
                    if (DGDocumento.Rows[row.Index].Cells["CLseleccion"].Value.ToString() == "True")
                    {
                        seleccion = "True";
                    }
                    else
                        seleccion = "False";
                }
                else
                    seleccion = "False";

                if (seleccion == "True")
                {
                    cantidad += "0";
                    // All seven cells of a checked row are read with ToString and must hold
                    // values. CLImporte, CLPagosAnteriores and CLReconciliaciones must also parse
                    // as numbers.
                    string VALOR_DOC = DGDocumento.Rows[row.Index].Cells["CLImporte"].Value.ToString();
                    string NUMERO_INTERNO = DGDocumento.Rows[row.Index].Cells["CLNumeroInterno"].Value.ToString();
                    string NUMERO_SISTEMA = DGDocumento.Rows[row.Index].Cells["CLNumeroSistema"].Value.ToString();
                    string TIPO_DOC = DGDocumento.Rows[row.Index].Cells["CLTipoDocumento"].Value.ToString();
                    string NOMBRE_TABLA = DGDocumento.Rows[row.Index].Cells["CLnombreTabla"].Value.ToString();
                    string Pagoanterior = DGDocumento.Rows[row.Index].Cells["CLPagosAnteriores"].Value.ToString();
                    string reconciliaciones = DGDocumento.Rows[row.Index].Cells["CLReconciliaciones"].Value.ToString();
                    // The four keys are escaped before being placed inside quoted literals of both
                    // the select and the update below.
                    string sqlInterno = MySql.Data.MySqlClient.MySqlHelper.EscapeString(NUMERO_INTERNO);
                    string sqlSistema = MySql.Data.MySqlClient.MySqlHelper.EscapeString(NUMERO_SISTEMA);
                    string sqlTipo = MySql.Data.MySqlClient.MySqlHelper.EscapeString(TIPO_DOC);
                    string sqlTabla = MySql.Data.MySqlClient.MySqlHelper.EscapeString(NOMBRE_TABLA);
                    // The breakdown table is emptied for each checked row, so after the loop
                    // DGtercero shows only the last checked document.
                    TB_Doc_Tercero.Clear();
                    //seleccionar los pagos recibidos y el total del documento 
                    DataTable Table_TotalCant = new DataTable();
                    // Eight aggregate selects joined with UNION ALL. None has a GROUP BY, so each
                    // returns one row, and IFNULL gives 0 when nothing matches. Only movements
                    // whose detail and header ESTADO are both empty are counted. Commas are
                    // stripped from the stored text before the cast to decimal(40,2).
                    string querytotales = "\r\n\r\n select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
"         where T0.OP_NUMEROINTERNO = '" + sqlInterno + "' and T0.OP_NUMEROSISTEMA = '" + sqlSistema + "' and T0.OP_TIPODOCUMENTO =  '" + sqlTipo + "' and T0.OP_NOMBRETABLA = '" + sqlTabla + "'  and  T1.ESTADO = '' and T0.ESTADO = ''  " +
"UNION ALL " +
"select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
"                where T0.OP_NUMEROINTERNO = '" + sqlInterno + "' and T0.OP_NUMEROSISTEMA = '" + sqlSistema + "' and T0.OP_TIPODOCUMENTO =  '" + sqlTipo + "' and T0.OP_NOMBRETABLA = '" + sqlTabla + "'  and  T1.ESTADO = '' and T0.ESTADO = ''   " +
"UNION ALL " +
"select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
"  where T0.OP_NUMEROINTERNO = '" + sqlInterno + "' and T0.OP_NUMEROSISTEMA = '" + sqlSistema + "' and T0.OP_TIPODOCUMENTO =  '" + sqlTipo + "' and T0.OP_NOMBRETABLA = '" + sqlTabla + "' and  T1.ESTADO = '' and T0.ESTADO = ''   " +
"UNION ALL " +
"select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
" where T0.OP_NUMEROINTERNO = '" + sqlInterno + "' and T0.OP_NUMEROSISTEMA = '" + sqlSistema + "' and T0.OP_TIPODOCUMENTO =  '" + sqlTipo + "' and T0.OP_NOMBRETABLA = '" + sqlTabla + "' and  T1.ESTADO = '' and T0.ESTADO = ''   " +
"UNION ALL " +
"select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
"        where T0.OP_NUMEROINTERNO = '" + sqlInterno + "' and T0.OP_NUMEROSISTEMA = '" + sqlSistema + "' and T0.OP_TIPODOCUMENTO =  '" + sqlTipo + "' and T0.OP_NOMBRETABLA = '" + sqlTabla + "' and  T1.ESTADO = '' and T0.ESTADO = ''   " +
"UNION ALL " +
"select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
"                 where T0.OP_NUMEROINTERNO = '" + sqlInterno + "' and T0.OP_NUMEROSISTEMA = '" + sqlSistema + "' and T0.OP_TIPODOCUMENTO =  '" + sqlTipo + "' and T0.OP_NOMBRETABLA = '" + sqlTabla + "' and  T1.ESTADO = '' and T0.ESTADO = ''   " +
"UNION ALL " +
"select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
"   where T0.OP_NUMEROINTERNO = '" + sqlInterno + "' and T0.OP_NUMEROSISTEMA = '" + sqlSistema + "' and T0.OP_TIPODOCUMENTO =  '" + sqlTipo + "' and T0.OP_NOMBRETABLA = '" + sqlTabla + "' and  T1.ESTADO = '' and T0.ESTADO = ''   " +
"UNION ALL " +
"select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
"where T0.OP_NUMEROINTERNO = '" + sqlInterno + "' and T0.OP_NUMEROSISTEMA = '" + sqlSistema + "' and T0.OP_TIPODOCUMENTO =  '" + sqlTipo + "' and T0.OP_NOMBRETABLA = '" + sqlTabla + "' and  T1.ESTADO = '' and T0.ESTADO = ''  ";

                    // VALOR is unboxed as decimal below, so the result column must come back with
                    // that type; it is stored in the breakdown table as "N" text.
                    Table_TotalCant = dbConnect.Select(querytotales);
                    for (int ix = 0; ix < Table_TotalCant.Rows.Count; ix++)
                    {
                        DataRow NuevaFilaINR = TB_Doc_Tercero.NewRow();
                        NuevaFilaINR["Valor"] = ((decimal)Table_TotalCant.Rows[ix]["VALOR"]).ToString("N");
                        NuevaFilaINR["Tipo"] = (string)Table_TotalCant.Rows[ix]["TIPO"];
                        TB_Doc_Tercero.Rows.Add(NuevaFilaINR);
                    }

                    // The table is bound before the totals loop because the sums are read back
                    // from the DGtercero cells, not from the table.
                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavCampos.BindingSource = BStercero;

                    //y restamos el total de los [agos efectuados y los Pagos Recibidos
                    double PagosRecibidos1 = 0;
                    double PagosEfectuados = 0;
                    double Reconciliaciones = 0;
                    double PagosPagos = 0;
                    string tipo_ = "";
                    if (DGtercero.RowCount != 0)
                    {
                        for (int i = 0; i < DGtercero.RowCount; i++)
                        {
                            // Each kind feeds one bucket: received payments, the four
                            // reconciliation kinds, or payments made. The two advance kinds are
                            // shown in the breakdown but added to no total.
                            if (DGtercero.Rows[i].Cells["TIPO"].Value != null)
                            {
                                if (DGtercero.Rows[i].Cells["TIPO"].Value.ToString() != "")
                                {
                                    tipo_ = DGtercero.Rows[i].Cells["TIPO"].Value.ToString();

                                    if (tipo_ == "PAGOS RECIBIDOS")
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string pre = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                PagosRecibidos1 += Convert.ToDouble(pre);
                                                string pre1 = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                PagosPagos += Convert.ToDouble(pre1);
                                            }
                                        }
                                    }
                                    else
                                    if (tipo_ == "RECONCILIACIONES ANT PROVEEDOR" || tipo_ == "RECONCILIACIONES NOTAS DEBITO" || tipo_ == "RECONCILIACIONES ANT CLIENTES" || tipo_ == "RECONCILIACIONES NOTAS CREDITO")
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string recon = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                Reconciliaciones += Convert.ToDouble(recon);
                                            }
                                        }
                                    }

                                    else
                                    if (tipo_ == "PAGOS EFECTUADOS")
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string pre = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                PagosEfectuados += Convert.ToDouble(pre);
                                                string pre1 = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                PagosPagos += Convert.ToDouble(pre1);
                                            }
                                        }
                                    }



                                }

                            }

                        }



                        // The three sums are kept in form fields, and DocReconciliaciones is the
                        // figure compared with the grid further down.
                        DocPagosRecibidos = PagosRecibidos1;
                        DocPagosEfectuados = PagosEfectuados;
                        DocReconciliaciones = Reconciliaciones;
                        // Three summary rows follow the eight source rows: total reconciliations,
                        // the document amount as found in CLImporte, and the remaining balance.
                        DataRow NuevaFila3P = TB_Doc_Tercero.NewRow();
                        NuevaFila3P["Valor"] = Reconciliaciones.ToString("N");
                        NuevaFila3P["Tipo"] = "RECONCILIACIONES";
                        TB_Doc_Tercero.Rows.Add(NuevaFila3P);


                        DataRow NuevaFila4 = TB_Doc_Tercero.NewRow();//totales de los Documentos
                        // DocTotalAbonos first holds the document amount and is then overwritten
                        // with the balance, which is the value it keeps after the method.
                        DocTotalAbonos = Convert.ToDouble(VALOR_DOC);
                        NuevaFila4["Valor"] = VALOR_DOC;
                        NuevaFila4["Tipo"] = "TOTAL DOCUMENTO";
                        TB_Doc_Tercero.Rows.Add(NuevaFila4);


                        double dar3 = Convert.ToDouble(VALOR_DOC);
                        DataRow NuevaFila2 = TB_Doc_Tercero.NewRow();
                        // Balance is the amount minus payments made, payments received and
                        // reconciliations; advances are not subtracted. Example: 1000 - 300 - 200
                        // - 100 = 400.
                        DocTotalAbonos = dar3 - PagosEfectuados - PagosRecibidos1 - Reconciliaciones;
                        NuevaFila2["Valor"] = (dar3 - PagosEfectuados - PagosRecibidos1 - Reconciliaciones).ToString("N");
                        NuevaFila2["Tipo"] = "SALDO TOTAL";
                        TB_Doc_Tercero.Rows.Add(NuevaFila2);

                        BStercero.DataSource = TB_Doc_Tercero;
                        DGtercero.DataSource = BStercero;
                        binNavCampos.BindingSource = BStercero;


                        // Previous payments and reconciliations as shown in the grid row, used
                        // only for the comparison with the database sums.
                        double por1 = Convert.ToDouble(Pagoanterior);
                        double por2 = Convert.ToDouble(reconciliaciones);

                        // Previous payments must match paid plus received to the cent; the check
                        // below rounds the difference to two decimals.
                        double validarPre = por1 - (PagosEfectuados + PagosRecibidos1);
                        double validarR = por2 - DocReconciliaciones;
                        // A difference inside a tiny band around zero counts as zero, so
                        // floating-point noise from adding parsed values does not break the match.
                        if (validarR < 0.00001 && validarR > -0.0001)
                            validarR = 0;

                        string EstadoCartera = "";

                        // The total applied, rounded to cents, sets the state: 0 and below the
                        // amount gives "Sin Pagar", between 0 and the amount "Abona", equal to the
                        // amount "Pagado Total". Example: amount 1000 with 400 applied gives
                        // "Abona". With 1200 applied no case matches, and the state stays empty.
                        double sumavalorpre2 = Math.Round(PagosEfectuados + PagosRecibidos1 + Reconciliaciones, 2);
                        if (sumavalorpre2 < dar3 && sumavalorpre2 == 0) EstadoCartera = "Sin Pagar";
                        if (sumavalorpre2 < dar3 && sumavalorpre2 > 0) EstadoCartera = "Abona";
                        if (sumavalorpre2 == dar3) EstadoCartera = "Pagado Total";

                        string napredaR = "";
                        string dPrefijo1 = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                        string sql_where1 = dPrefijo1 + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];
                        // Writes the sums and state to the document's own table, named by
                        // CLnombreTabla and quoted with CitarIdentificador, matched by form type,
                        // internal consecutive and system number. The amounts are stored as "N"
                        // text, while CAR_VALOR_TOTAL gets the rounded total in the default
                        // ToString format.
                        string squery = "Update " + CitarIdentificador(NOMBRE_TABLA) + " set  CAR_VALOR_RECON = '" + Reconciliaciones.ToString("N") + "',  CAR_VALOR_PR = '" + DocPagosRecibidos.ToString("N") +
                            "',  CAR_SALDO = '" + (dar3 - PagosEfectuados - PagosRecibidos1 - Reconciliaciones).ToString("N") + "',  CAR_VALOR_PE = '" + DocPagosEfectuados.ToString("N") + "', ESTADO_CARTERA = '" + EstadoCartera + "' , CAR_VALOR_TOTAL = '" + sumavalorpre2.ToString() + "'   " +
                            " where DOC_FORMULARIO\t= '" + sqlTipo + "' AND CONSECUTIVO_INTERNO = '" + sqlInterno + "' AND NUMERO_SISTEMAS  = '" + sqlSistema + "'  ";
                        // The update runs for every checked row whether or not the grid agreed
                        // with the database. A returned "1" or "0" is treated as success and
                        // reported through pasado; any other text is shown in a message box.
                        napredaR = dbConnect.Update(squery);
                        if (napredaR == "1" || napredaR == "0")
                        { pasado.Invoke("Actualizado Saldos Cartera " + InfotablaDoc[0, 0] + " Numero " + txNumInterno.Text, false, "", "", ""); }
                        else
                            MessageBox.Show(napredaR);


                        // A row matches when the grid's previous payments equal payments made plus
                        // received to the cent and its reconciliations agree. A row whose
                        // breakdown grid is empty never reaches this check, so it counts as not
                        // matching.
                        if (Math.Round(validarPre, 2) == 0 && validarR == 0)
                        {
                            todos += "0";
                        }

                    }

                }



            }
            // True when every checked row matched. With no checked rows both strings are empty, so
            // the result is also true.
            if (todos == cantidad)
                return true;
            else
                return false;
        }

    }
}
