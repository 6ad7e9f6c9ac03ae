using DocumentFormat.OpenXml.Office2010.Excel;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;
using System;
using System.Linq;
using System.Windows.Forms;
using RJCodeAdvance.RJControls;
using System.Data;
using System.Security.Policy;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace Zalnotor.Formularios
{
    public partial class Reconciliaciones : Form
    {

        /// <summary>
        /// Recomputes each relation row's paid total, balance and status from the selected document
        /// rows, then pushes those figures back into the matching document rows. It works in two
        /// passes: first every relation row is reset, then each relation row scans the whole
        /// document grid for selected rows with the same four keys. A relation row with no selected
        /// match keeps the reset values.
        /// </summary>
        private void UNI_click_relacion()
        {
            // The reset pass must finish before the totals pass so that totals from an earlier run
            // are not added to again. It also means a relation row whose documents were all
            // unselected drops back to "Sin Pagar" with nothing paid.
            foreach (DataGridViewRow row in this!.DGRelacion!.Rows)
            {
                this!.DGRelacion!.Rows[row.Index].Cells["CRAbonoTotal"].Value = "0.0";
                this!.DGRelacion!.Rows[row.Index].Cells["DRSaldoFactura"].Value = "0.0";
                this!.DGRelacion!.Rows[row.Index].Cells["CRValorEstadoCartera"].Value = "Sin Pagar";
                this!.DGRelacion!.Rows[row.Index].Cells["CRcheked"].Value = "NO";
            }


            foreach (DataGridViewRow row in this!.DGRelacion!.Rows)
            {
                string vNumeroInterno = "";
                string vNumeroSistema = "";
                string vTipoDoc = "";
                string vNombreTabla = "";
                string vAbonoTotal = "0";
                string vRecon = "0";
                string vAnterioes = "0";
                string vImporte = "0";
                double dAb = 0;
                double dAn = 0;
                double dRe = 0;
                double dIm = 0;
                double dnSaldoFact = 0;


                // The four key cells must hold a value, because ToString on a null Value throws
                // and ends the whole pass. The keys are compared as exact strings with the
                // document grid's CL keys.
                vNumeroInterno = this!.DGRelacion!.Rows[row.Index].Cells["CRNumeroInterno"].Value.ToString()!;
                vNumeroSistema = this!.DGRelacion!.Rows[row.Index].Cells["CRNumeroSistema"].Value.ToString()!;
                vTipoDoc = this!.DGRelacion.Rows[row.Index].Cells["CRTipoDocumento"].Value.ToString()!;
                vNombreTabla = this!.DGRelacion!.Rows[row.Index].Cells["CRnombreTabla"].Value.ToString()!;

                // After the reset pass this cell holds "0.0", so dAb starts at zero; the paid
                // total used below is rebuilt from the document grid in dCVABono.
                if (this!.DGRelacion!.Rows[row.Index].Cells["CRAbonoTotal"].Value != null)
                {
                    if (this!.DGRelacion!.Rows[row.Index].Cells["CRAbonoTotal"].Value.ToString() != "")
                    {
                        vAbonoTotal = this!.DGRelacion!.Rows[row.Index].Cells["CRAbonoTotal"].Value.ToString()!;
                    }
                    else vAbonoTotal = "0";
                }
                else vAbonoTotal = "0";
                if (this!.DGRelacion!.Rows[row.Index].Cells["CRReconciliaciones"].Value != null)
                {
                    if (this!.DGRelacion!.Rows[row.Index].Cells["CRReconciliaciones"].Value.ToString() != "")
                    {
                        vRecon = this!.DGRelacion!.Rows[row.Index].Cells["CRReconciliaciones"].Value.ToString()!;
                    }
                    else vRecon = "0";
                }
                else vRecon = "0";
                if (this!.DGRelacion!.Rows[row.Index].Cells["CRPagosAnteriores"].Value != null)
                {
                    if (this!.DGRelacion!.Rows[row.Index].Cells["CRPagosAnteriores"].Value.ToString() != "")
                    {
                        vAnterioes = this!.DGRelacion!.Rows[row.Index].Cells["CRPagosAnteriores"].Value.ToString()!;
                    }
                    else vAnterioes = "0";
                }
                else vAnterioes = "0";
                vImporte = this!.DGRelacion!.Rows[row.Index].Cells["CRImporte"].Value.ToString()!;
                dAb = Convert.ToDouble(vAbonoTotal);
                dAn = Convert.ToDouble(vAnterioes);
                dRe = Convert.ToDouble(vRecon);
                dIm = Convert.ToDouble(vImporte);
                dnSaldoFact = dIm - (dAb + dAn + dRe);

                // dCVABono adds up the payments of every selected matching document row for this
                // relation row, so several document rows for one invoice are summed.
                double dCVABono = 0;
                foreach (DataGridViewRow row2 in this!.DGDocumento!.Rows)
                {
                    string Vcv0NumeroInterno = "";
                    string Vcv0NumeroSistema = "";
                    string Vcv0TipoDoc = "";
                    string Vcv0NombreTabla = "";
                    string Vcv0clValorAbono = "0";
                    string Vcv0clcheck = "0";
                    double dcvAbono = 0;

                    Vcv0NumeroInterno = this!.DGDocumento!.Rows[row2.Index].Cells["CLNumeroInterno"].Value.ToString()!;
                    Vcv0NumeroSistema = this!.DGDocumento!.Rows[row2.Index].Cells["CLNumeroSistema"].Value.ToString()!;
                    Vcv0TipoDoc = this!.DGDocumento.Rows[row2.Index].Cells["CLTipoDocumento"].Value.ToString()!;
                    Vcv0NombreTabla = this!.DGDocumento!.Rows[row2.Index].Cells["CLnombreTabla"].Value.ToString()!;
                    // An empty or missing payment counts as zero, so a selected row with no amount
                    // still marks the relation row as checked.
                    if (this!.DGDocumento!.Rows[row2.Index].Cells["CLValorAbono"].Value != null)
                    {
                        if (this!.DGDocumento!.Rows[row2.Index].Cells["CLValorAbono"].Value.ToString() != "")
                        {
                            Vcv0clValorAbono = this!.DGDocumento!.Rows[row2.Index].Cells["CLValorAbono"].Value.ToString()!;
                        }
                        else Vcv0clValorAbono = "0";
                    }
                    else Vcv0clValorAbono = "0";
                    dcvAbono = Convert.ToDouble(Vcv0clValorAbono);
                    // Selection is read as text and counts only when it is exactly "True", which
                    // is how a ticked boolean cell prints; null, "False" or any other text counts
                    // as unselected.
                    if (this!.DGDocumento!.Rows[row2.Index].Cells["CLseleccion"].Value != null)
                    {
                        if (this!.DGDocumento!.Rows[row2.Index].Cells["CLseleccion"].Value.ToString() == "True")
                        {
                            Vcv0clcheck = "True";
                        }
                        else Vcv0clcheck = "False";
                    }
                    else Vcv0clcheck = "False";

                    // A document row feeds this relation row only when all four keys match exactly
                    // and the row is selected; an unselected row with a typed payment contributes
                    // nothing.
                    if (vNumeroInterno == Vcv0NumeroInterno && vNumeroSistema == Vcv0NumeroSistema && vTipoDoc == Vcv0TipoDoc && vNombreTabla == Vcv0NombreTabla && Vcv0clcheck == "True")
                    {
                        dCVABono = dCVABono + dcvAbono;
                        this!.DGRelacion!.Rows[row.Index].Cells["CRcheked"].Value = "SI";
                        this!.DGRelacion!.Rows[row.Index].Cells["CRAbonoTotal"].Value = dCVABono.ToString("N");
                        vImporte = this!.DGRelacion!.Rows[row.Index].Cells["CRImporte"].Value.ToString();

                        // Example: importe 1000, prior payments 200, reconciliations 0, and
                        // selected rows paying 300 then 500. After the first match the balance is
                        // 1000 - (300 + 200 + 0) = 500 with status "Abona"; after the second it is
                        // 0 with status "Pagado Total".
                        dnSaldoFact = dIm - (dCVABono + dAn + dRe);
                        this!.DGRelacion!.Rows[row.Index].Cells["DRSaldoFactura"].Value = dnSaldoFact.ToString("N");
                        // The status checks run in order, and a later one overwrites an earlier
                        // one. A balance equal to the importe ends as "Sin Pagar" even if an
                        // earlier check set "Abona", and a zero importe with zero balance also
                        // ends as "Sin Pagar" through the last check.
                        if (dnSaldoFact == 0 & dIm > 0)
                        {
                            this!.DGRelacion!.Rows[row.Index].Cells["CRValorEstadoCartera"].Value = "Pagado Total";
                        }
                        if (dnSaldoFact > 0)
                        {
                            this!.DGRelacion!.Rows[row.Index].Cells["CRValorEstadoCartera"].Value = "Abona";
                        }
                        // A negative balance means the selected payments exceed what was still
                        // owed; this pass only flags it as "Error" and leaves the amounts as
                        // summed.
                        if (dnSaldoFact < 0)
                        {
                            this!.DGRelacion!.Rows[row.Index].Cells["CRValorEstadoCartera"].Value = "Error";
                        }
                        if (dnSaldoFact == dIm)
                        {
                            this!.DGRelacion!.Rows[row.Index].Cells["CRValorEstadoCartera"].Value = "Sin Pagar";
                        }
                        // Runs after every match, and each call refreshes the document grid from
                        // the whole relation grid, not only from this row.
                        ActualizarestadosDetalle();
                    }
                }
            }
        }

        /// <summary>
        /// Copies each relation row's paid total, balance and status into every selected document
        /// row with the same four keys; unselected document rows keep their own figures. It only
        /// reads DGRelacion and only writes DGDocumento, so repeated calls on unchanged grids give
        /// the same result.
        /// </summary>
        void ActualizarestadosDetalle()
        {
            foreach (DataGridViewRow row in this!.DGRelacion!.Rows)
            {
                string vNumeroInterno = "";
                string vNumeroSistema = "";
                string vTipoDoc = "";
                string vNombreTabla = "";


                // The same precondition as in UNI_click_relacion applies: a null key cell in
                // either grid throws.
                vNumeroInterno = this!.DGRelacion!.Rows[row.Index].Cells["CRNumeroInterno"].Value.ToString()!;
                vNumeroSistema = this!.DGRelacion!.Rows[row.Index].Cells["CRNumeroSistema"].Value.ToString()!;
                vTipoDoc = this!.DGRelacion.Rows[row.Index].Cells["CRTipoDocumento"].Value.ToString()!;
                vNombreTabla = this!.DGRelacion!.Rows[row.Index].Cells["CRnombreTabla"].Value.ToString()!;

                foreach (DataGridViewRow row2 in this!.DGDocumento!.Rows)
                {
                    string Vcv0NumeroInterno = "";
                    string Vcv0NumeroSistema = "";
                    string Vcv0TipoDoc = "";
                    string Vcv0NombreTabla = "";
                    string Vcv0clcheck = "0";

                    Vcv0NumeroInterno = this!.DGDocumento!.Rows[row2.Index].Cells["CLNumeroInterno"].Value.ToString()!;
                    Vcv0NumeroSistema = this!.DGDocumento!.Rows[row2.Index].Cells["CLNumeroSistema"].Value.ToString()!;
                    Vcv0TipoDoc = this!.DGDocumento.Rows[row2.Index].Cells["CLTipoDocumento"].Value.ToString()!;
                    Vcv0NombreTabla = this!.DGDocumento!.Rows[row2.Index].Cells["CLnombreTabla"].Value.ToString()!;

                    if (this!.DGDocumento!.Rows[row2.Index].Cells["CLseleccion"].Value != null)
                    {
                        if (this!.DGDocumento!.Rows[row2.Index].Cells["CLseleccion"].Value.ToString() == "True")
                        {
                            Vcv0clcheck = "True";
                        }
                        else Vcv0clcheck = "False";
                    }
                    else Vcv0clcheck = "False";

                    if (vNumeroInterno == Vcv0NumeroInterno && vNumeroSistema == Vcv0NumeroSistema && vTipoDoc == Vcv0TipoDoc && vNombreTabla == Vcv0NombreTabla && Vcv0clcheck == "True")
                    {
                        // Each value is copied as text, and only when the source cell has a value,
                        // so a null relation cell leaves the document cell as it was instead of
                        // clearing it.
                        if (this!.DGRelacion!.Rows[row.Index].Cells["CRAbonoTotal"].Value != null) this!.DGDocumento!.Rows[row2.Index].Cells["CLAbonoTotal"].Value = this!.DGRelacion!.Rows[row.Index].Cells["CRAbonoTotal"].Value.ToString();
                        if (this!.DGRelacion!.Rows[row.Index].Cells["DRSaldoFactura"].Value != null) this!.DGDocumento!.Rows[row2.Index].Cells["ClSaldoFactura"].Value = this!.DGRelacion!.Rows[row.Index].Cells["DRSaldoFactura"].Value.ToString();
                        if (this!.DGRelacion!.Rows[row.Index].Cells["CRValorEstadoCartera"].Value != null) this!.DGDocumento!.Rows[row2.Index].Cells["CLValorEstadoCartera"].Value = this!.DGRelacion!.Rows[row.Index].Cells["CRValorEstadoCartera"].Value.ToString();
                    }

                }
            }
        }


        /// <summary>
        /// Runs the given query and appends one document-grid row per result row, filling the CL
        /// columns from the named result columns. The query must return every column read below, or
        /// the DataRow indexer throws. If there are no result rows, nothing is added.
        /// </summary>
        private void adiconarDG(string consultaBuscar)
        {
            DataTable cn = new DataTable();
            cn = dbConnect.Select(consultaBuscar);


            foreach (DataRow item in cn.Rows)
            {
                // Every write below targets CurrentCell.RowIndex, so the code relies on AddNew
                // leaving the current cell on the row just added; otherwise the values would land
                // on whichever row is current.
                BSdocumento.AddNew();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroInterno"].Value = item["CONSECUTIVO_INTERNO"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroSistema"].Value = item["NUMERO_SISTEMAS"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTipoDocumento"].Value = item["DOC_FORMULARIO"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTabla"].Value = item["NOMBRE_TABLA"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLImporte"].Value = item["TOTAL"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClMoneda"].Value = item["MONEDA"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSocioNegocio"].Value = item["NITCC"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombreter"].Value = item["NOMBRE"].ToString();
                // A database NULL prints as an empty string, so NULL or empty prior payments and
                // reconciliations become "0". COMPROBAR_VALOR later parses these cells without
                // checking for null.
                if (item["CAR_VALOR_PR"].ToString() == "") DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPagosAnteriores"].Value = "0";
                else DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPagosAnteriores"].Value = item["CAR_VALOR_PR"].ToString();
                if (item["CAR_VALOR_RECON"].ToString() == "") DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReconciliaciones"].Value = "0";
                else DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReconciliaciones"].Value = item["CAR_VALOR_RECON"].ToString();
                // The stored ESTADO_CARTERA is used; a document without one starts as
                // "Sin Pagar".
                if (item["ESTADO_CARTERA"].ToString() == "") DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorEstadoCartera"].Value = "Sin Pagar";
                else DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorEstadoCartera"].Value = item["ESTADO_CARTERA"].ToString();

                // The grid and the navigator are bound inside the loop, so when the query returns
                // no rows this binding step does not run.
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
            }
        }

        /// <summary>
        /// Loads rows the same way as adiconarDG, but into the relation grid and its CR columns
        /// through BSRelacion. Keys in both grids come from the same result columns,
        /// CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO and NOMBRE_TABLA, and these are the
        /// values the matching compares.
        /// </summary>
        private void adiconarDR(string consultaBuscar)
        {
            DataTable cn = new DataTable();
            cn = dbConnect.Select(consultaBuscar);


            foreach (DataRow item in cn.Rows)
            {
                BSRelacion.AddNew();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRNumeroInterno"].Value = item["CONSECUTIVO_INTERNO"].ToString();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRNumeroSistema"].Value = item["NUMERO_SISTEMAS"].ToString();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRTipoDocumento"].Value = item["DOC_FORMULARIO"].ToString();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRnombreTabla"].Value = item["NOMBRE_TABLA"].ToString();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRImporte"].Value = item["TOTAL"].ToString();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRMoneda"].Value = item["MONEDA"].ToString();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRSocioNegocio"].Value = item["NITCC"].ToString();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRNombreter"].Value = item["NOMBRE"].ToString();
                if (item["CAR_VALOR_PR"].ToString() == "") DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRPagosAnteriores"].Value = "0";
                else DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRPagosAnteriores"].Value = item["CAR_VALOR_PR"].ToString();
                if (item["CAR_VALOR_RECON"].ToString() == "") DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRReconciliaciones"].Value = "0";
                else DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRReconciliaciones"].Value = item["CAR_VALOR_RECON"].ToString();
                if (item["ESTADO_CARTERA"].ToString() == "") DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorEstadoCartera"].Value = "Sin Pagar";
                else DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorEstadoCartera"].Value = item["ESTADO_CARTERA"].ToString();

                DGRelacion.DataSource = BSRelacion;
                BNRelacion.BindingSource = BSRelacion;
            }
        }


        private void DGDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The column comes from CurrentCell, which must not be null when a key is pressed.
            string NombreColumna = DGDocumento.Columns[(int)DGDocumento!.CurrentCell!.ColumnIndex].Name;
            if (NombreColumna == "CLValorAbono")
            {
                if (char.IsDigit(e.KeyChar))
                {
                    e.Handled = false;//numeros permitidos
                }
                else if (e.KeyChar == '.')
                {
                    e.Handled = false;//numeros decimales o punto punto
                }
                else if (e.KeyChar == ',')
                {
                    e.Handled = false;//numeros decimales o punto coma
                }

                else if (e.KeyChar == Convert.ToChar(Keys.Back))
                {
                    e.Handled = false;//borrados permitidos
                }
                else if (e.KeyChar == Convert.ToChar(Keys.EraseEof))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }

        }

        /// <summary>
        /// Reacts to the current cell's column rather than to e.ColumnIndex. Ticking or unticking
        /// CLseleccion recalculates through sumartodos and ContarregistrosAingrear. Editing
        /// CLValorAbono normalises the typed amount, checks it against what is still owed, then
        /// recalculates.
        /// </summary>
        private void DGDocumento_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string NombreColumna = DGDocumento.Columns[(int)DGDocumento!.CurrentCell!.ColumnIndex].Name;

            if (NombreColumna == "CLseleccion")
            {
                sumartodos();
                ContarregistrosAingrear();
                // Each change of selection replaces the row's method, type and bank with textForm,
                // including any choices made earlier.
                DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value = textForm;
                DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = textForm;
                DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLBancos"].Value = textForm;
            }
            if (NombreColumna == "CLValorAbono")
            {
                // A null or empty payment skips every step below, so clearing the cell leaves the
                // row's totals and status unchanged.
                if (DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLValorAbono"].Value != null) //Comprobar si es null
                {
                    if (DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLValorAbono"].Value.ToString() != "")
                    {
                        string text = DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLValorAbono"].Value.ToString()!;
                        if (text == "0") DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = "0.0";
                        if (text == "") text = "$ 0";
                        // Currency signs, spaces and percent signs are stripped so that formatted
                        // or pasted text still parses. For example, "$ 1 500" becomes "1500" and
                        // is written back as "1,500.00" under a culture that groups with commas
                        // and shows two decimals.
                        text = text.Replace("$", "");
                        text = text.Replace(" ", "");
                        text = text.Replace("%", "");


                        try
                        {
                            double numeroDouble = Convert.ToDouble(text);
                            // The formatted value must be written before COMPROBAR_VALOR, which
                            // reads this cell back and may replace it with a clamped amount;
                            // sumartodos and ContarregistrosAingrear then see the final value.
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = numeroDouble.ToString("N");
                            COMPROBAR_VALOR();
                            sumartodos();
                            ContarregistrosAingrear();
                        }
                        catch
                        {
                            // On any parse failure the payment resets to "0" and none of the
                            // recalculations run, so totals and status keep their previous values.
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = "0";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the current row's payment against what is still owed on its document, then writes
        /// back the payment, paid total, balance and status. Payments on other rows with the same
        /// four keys count as already paid, so payments split across rows are limited to the
        /// remainder. CLReconciliaciones, CLPagosAnteriores and CLImporte must hold numbers;
        /// adiconarDG fills the first two with "0" when they are empty.
        /// </summary>
        private void COMPROBAR_VALOR()
        {
            if (DGDocumento!.RowCount != 0)
            {
                double aNNT = 0;
                // This runs before the current row's cells are read, and as a side effect it
                // writes "0" into empty payment cells on the other rows.
                aNNT = COMPROBAR_VALOR_anteOpost(DGDocumento.CurrentCell.RowIndex);
                string vValorAbono = "0";
                string vReconciliaciones = "0";
                string vPagosAnteriores = "0";
                string vSaldoAcargar = "0";
                double dValorAbono = 0;
                double dReconciliaciones = 0;
                double dPagosAnteriores = 0;
                double dSaldoAcargar = 0;
                double SaldoPendiente = 0;
                double SaldoPendienteAbono = 0;

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"]!.Value != null)
                {
                    vValorAbono = DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLValorAbono"].Value.ToString()!;
                    vReconciliaciones = DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLReconciliaciones"].Value.ToString()!;
                    vPagosAnteriores = DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLPagosAnteriores"].Value.ToString()!;
                    vSaldoAcargar = DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLImporte"].Value.ToString()!;
                    dValorAbono = Convert.ToDouble(vValorAbono);
                    dPagosAnteriores = Convert.ToDouble(vPagosAnteriores);
                    dReconciliaciones = Convert.ToDouble(vReconciliaciones);
                    dSaldoAcargar = Convert.ToDouble(vSaldoAcargar);
                    // SaldoPendiente is what would remain after this payment; SaldoPendienteAbono
                    // is the most this row may pay. Example: importe 1000, prior payments 200,
                    // reconciliations 0, another row paying 300, and this row typing 700.
                    // SaldoPendiente = 1000 - (700 + 300 + 200) = -200 and SaldoPendienteAbono =
                    // 500, so the payment is cut to 500.
                    SaldoPendiente = dSaldoAcargar - (dValorAbono + aNNT + dPagosAnteriores + dReconciliaciones);
                    SaldoPendienteAbono = dSaldoAcargar - aNNT - dPagosAnteriores - dReconciliaciones;

                    if (SaldoPendiente > 0)
                    {
                        // Partial payment, for example importe 1000, prior payments 200, another
                        // row paying 300 and this row typing 100: SaldoPendiente = 400, which is
                        // below 1000, so the 100 is kept, the balance shows 400 and the status is
                        // "Abona". CLAbonoTotal holds only this row's payment, not the sum across
                        // rows.
                        if (dSaldoAcargar > SaldoPendiente)
                        {
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex]!.Cells["CLValorAbono"].Value = dValorAbono.ToString("N");
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex]!.Cells["CLAbonoTotal"].Value = dValorAbono.ToString("N");
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["ClSaldoFactura"].Value = SaldoPendiente.ToString("N");
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLValorEstadoCartera"].Value = "Abona";
                        }
                        else
                        {
                            // A zero payment (nothing else counted) takes the whole amount still
                            // payable, so the document is paid in full and its balance is 0.
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex]!.Cells["CLValorAbono"].Value = SaldoPendienteAbono.ToString("N"); ;
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex]!.Cells["CLAbonoTotal"].Value = SaldoPendienteAbono.ToString("N");
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["ClSaldoFactura"].Value = "0";
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLValorEstadoCartera"].Value = "Pagado Total";
                        }
                    }
                    else
                    {
                        // An exact payoff keeps the typed amount and sets the balance to zero.
                        if (SaldoPendiente == 0)
                        {
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex]!.Cells["CLValorAbono"].Value = dValorAbono.ToString("N");
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex]!.Cells["CLAbonoTotal"].Value = dValorAbono.ToString("N");
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["ClSaldoFactura"].Value = SaldoPendiente.ToString("N");
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLValorEstadoCartera"].Value = "Pagado Total";
                        }
                        else
                        {
                            // Overpayment: the typed amount is replaced by SaldoPendienteAbono, so
                            // the row pays exactly the remainder, as in the 700-to-500 example
                            // above.
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex]!.Cells["CLValorAbono"].Value = SaldoPendienteAbono.ToString("N"); ;
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex]!.Cells["CLAbonoTotal"].Value = SaldoPendienteAbono.ToString("N");
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["ClSaldoFactura"].Value = "0";
                            DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells["CLValorEstadoCartera"].Value = "Pagado Total";
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Returns the sum of CLValorAbono over every other document row whose four keys equal
        /// those of row idcolumna, which is used as a row index. Rows count whether or not
        /// CLseleccion is ticked. The given row itself is skipped, so with no other matching row
        /// the result is 0.
        /// </summary>
        private double COMPROBAR_VALOR_anteOpost(int idcolumna)
        {


            string vGrupoFac = "0";
            string vNumeroSistem = "0";
            string vNombreTabla = "0";
            string vTipoDoc = "0";

            string bGrupoFac = "0";
            string bNumeroSistem = "0";
            string bNombreTabla = "0";
            string bTipoDoc = "0";

            string vValorAbono = "0";
            double dValorAbono = 0;
            double anteriorNNT = 0;


            // The key cells of the given row and of every scanned row must be non-null, or
            // ToString throws.
            vGrupoFac = DGDocumento.Rows[idcolumna].Cells["CLNumeroInterno"].Value.ToString()!;
            vNumeroSistem = DGDocumento.Rows[idcolumna].Cells["CLNumeroSistema"].Value.ToString()!;
            vNombreTabla = DGDocumento.Rows[idcolumna].Cells["CLnombreTabla"].Value.ToString()!;
            vTipoDoc = DGDocumento.Rows[idcolumna].Cells["CLTipoDocumento"].Value.ToString()!;

            foreach (DataGridViewRow row in this!.DGDocumento!.Rows)
            {
                if (row.Index != idcolumna)
                {
                    bGrupoFac = DGDocumento.Rows[row.Index].Cells["CLNumeroInterno"].Value.ToString()!;
                    bNumeroSistem = DGDocumento.Rows[row.Index].Cells["CLNumeroSistema"].Value.ToString()!;
                    bNombreTabla = DGDocumento.Rows[row.Index].Cells["CLnombreTabla"].Value.ToString()!;
                    bTipoDoc = DGDocumento.Rows[row.Index].Cells["CLTipoDocumento"].Value.ToString()!;
                    if (this!.DGDocumento!.Rows[row.Index].Cells["CLValorAbono"].Value != null)
                    {
                        // This normalisation writes to the grid, not just to a local value, so
                        // after the scan no other row is left with an empty payment.
                        if (this!.DGDocumento!.Rows[row.Index].Cells["CLValorAbono"].Value.ToString() == "") this!.DGDocumento!.Rows[row.Index].Cells["CLValorAbono"].Value = "0";
                    }
                    else this!.DGDocumento!.Rows[row.Index].Cells["CLValorAbono"].Value = "0";

                    vValorAbono = this!.DGDocumento!.Rows[row.Index].Cells["CLValorAbono"].Value.ToString()!;

                    // Amounts formatted by CellEndEdit, such as "1,500.00", parse back here under
                    // a culture that groups with commas.
                    if (bGrupoFac == vGrupoFac && bNumeroSistem == vNumeroSistem && bNombreTabla == vNombreTabla && bTipoDoc == vTipoDoc) anteriorNNT += Convert.ToDouble(vValorAbono);
                    else anteriorNNT += 0;
                }

            }

            return anteriorNNT;

        }


        /// <summary>
        /// Fills the current row's column named by Bodega with a payment method. An exact NOMBRE
        /// match of type 'METODOS PAGO' is written directly; zero or several matches open
        /// SistemasBusquedasSimple in method mode, prefilled with the cell's current text.
        /// CODIGOART and the chosen value pass through EscaparSql before being joined into the
        /// query.
        /// </summary>
        private void BusMetodoPago(String CODIGOART, String Bodega)
        {
            DataTable cn = new DataTable();
            string consultaBuscar = "SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = '" + EscaparSql(CODIGOART) + "' AND tipo = 'METODOS PAGO'  ORDER BY NOMBRE DESC ";
            cn = dbConnect.Select(consultaBuscar);

            if (cn.Rows.Count == 1)
            {
                DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells[Bodega].Value = (string)cn.Rows[0]["NOMBRE"];
            }
            else
            {

                SistemasBusquedasSimple frm = new SistemasBusquedasSimple();
                frm.NuevaVentanaMP = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null) frm.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else frm.valortentaticv0 = "";
                // On OK, the chosen NUM_clienteID is looked up again by NOMBRE alone and the first
                // match is written; if nothing matches, the cell keeps its value. Any result other
                // than OK clears the cell.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    String buscarcliente0 = frm.NUM_clienteID!;
                    DataTable cnn = new DataTable();
                    cnn = dbConnect.Select("SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = '" + EscaparSql(buscarcliente0) + "' ");

                    if (cnn.Rows.Count != 0)
                    {
                        DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells[Bodega].Value = (string)cnn.Rows[0]["NOMBRE"];
                    }
                }
                else DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }

        /// <summary>
        /// Looks for a payment type whose NOMBRES contains CODIGOART, limited to rows whose
        /// NombreTabla equals the row's CLMetodoPago, so the result depends on the method chosen
        /// first. A single hit is written and a Timelap window is shown without waiting for it.
        /// Anything else opens the picker in type mode, and a confirmed choice is checked again by
        /// exact name under the same method, taking the first row; any other result clears the
        /// cell.
        /// </summary>
        private void BusTipoPago(String CODIGOART, String Bodega)
        {
            DataTable cn = new DataTable();
            // LIKE with wildcards on both sides matches every name that contains the text, so only
            // a single hit avoids the picker.
            string consultaBuscar = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES like '%" + EscaparSql(CODIGOART) + "%' AND NombreTabla = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value?.ToString()) + "'  ORDER BY NOMBRES DESC  ";
            cn = dbConnect.Select(consultaBuscar);

            if (cn.Rows.Count == 1)
            {
                DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells[Bodega].Value = (string)cn.Rows[0]["NOMBRES"];
                Timelap frmS = new Timelap();
                frmS.Show();
            }
            else
            {

                SistemasBusquedasSimple frm = new SistemasBusquedasSimple();
                frm.NuevaVentanaTP = true;

                // The method reaches the picker as TipoPago; when CLMetodoPago is null, TipoPago
                // is not assigned at all.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null) //Comprobar si es null
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                    {
                        frm.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString();
                    }
                    else frm.TipoPago = "";
                }
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null) frm.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else frm.valortentaticv0 = "";
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    String buscarcliente0 = frm.NUM_clienteID!;
                    DataTable cnn = new DataTable();
                    cnn = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + EscaparSql(buscarcliente0) + "' AND NombreTabla = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value?.ToString()) + "'  LIMIT 1"); ;

                    if (cnn.Rows.Count != 0)
                    {
                        DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells[Bodega].Value = (string)cnn.Rows[0]["NOMBRES"];
                    }
                }
                else DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }

        /// <summary>
        /// Third lookup, after method and type. It finds a bank whose REF contains CODIGOART among
        /// rows for the row's CLMetodoPago and CLtipoPago, and writes a single hit directly without
        /// opening another window. Otherwise the picker opens in bank mode; any result other than
        /// OK clears the cell.
        /// </summary>
        private void BusBanco(String CODIGOART, String Bodega)
        {
            DataTable cn = new DataTable();
            // A bank lookup depends on both the chosen method and the chosen type; an empty one
            // becomes an empty name.
            string consultaBuscar = "SELECT REF FROM TablaContenidosDetalles WHERE REF like '%" + EscaparSql(CODIGOART) + "%' AND NombreTabla = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value?.ToString()) + "' AND NOMBRES = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value?.ToString()) + "'  ORDER BY REF DESC  ";
            cn = dbConnect.Select(consultaBuscar);

            if (cn.Rows.Count == 1)
            {
                DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells[Bodega].Value = (string)cn.Rows[0]["REF"];
            }
            else
            {

                SistemasBusquedasSimple frm = new SistemasBusquedasSimple();
                frm.NuevaVentanaBAN = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null) //Comprobar si es null
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                    {
                        frm.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString();
                    }
                    else frm.TipoPago = "";
                }
                // The row's payment type reaches the picker as TIPOBANCO; as with the method, a
                // null cell leaves it unassigned.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null) //Comprobar si es null
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString() != "")
                    {
                        frm.TIPOBANCO = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString();
                    }
                    else frm.TIPOBANCO = "";
                }

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null) frm.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else frm.valortentaticv0 = "";
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    String buscarcliente0 = frm.NUM_clienteID!;
                    DataTable cnn = new DataTable();
                    // The recheck applies both filters again, so a pick that is not found under
                    // the row's current method and type leaves the cell as it was.
                    cnn = dbConnect.Select("SELECT REF FROM TablaContenidosDetalles WHERE REF = '" + EscaparSql(buscarcliente0) + "' AND NombreTabla = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value?.ToString()) + "' AND NOMBRES = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value?.ToString()) + "'");

                    if (cnn.Rows.Count != 0)
                    {
                        DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells[Bodega].Value = (string)cnn.Rows[0]["REF"];
                    }
                }
                else DGDocumento!.Rows[DGDocumento!.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }
    }
}
