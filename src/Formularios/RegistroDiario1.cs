/*
 * Handles the end of a cell edit in the DGDocumento grid, whose rows carry a third party, account,
 * cost center, debit/credit flag, N/F flag, payment method, payment type, bank account, value and
 * accounting date. After each edit, the handler marks the row's state through its back colour and
 * the CLMeotodoEjecucion and CLid cells. It then normalises the edited value or resolves it
 * against MySQL tables through dbConnect.Select. If the typed text matches no single row, a
 * SistemasBusquedasSimple dialog opens. The handler and every lookup helper write into the row of
 * DGDocumento.CurrentCell, so they rely on that cell still being in the edited row. Payment fields
 * form a chain: editing the method resets type and bank account, and editing the type resets the
 * bank account.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class RegistroDiario1 : Form
    {

        /// <summary>
        /// Picks a block by the current column's name, so at most one block runs per edit. Each
        /// block first applies the same row-marking step, driven by the bn1 and bm1 fields, then
        /// handles its own column. The blocks read the row and column from CurrentCell rather than
        /// from e, so any change to that pairing affects every block here and every helper below.
        /// </summary>
        private void DGDocumento_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The column name is the only thing that selects a block, so a renamed grid column
            // silently stops being handled.
            String Columna4 = this.DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;

            #region NIT CLIENTE

            if (Columna4 == "CLNitcc")
            {
                // Row marking when bn1 is false and bm1 is true: the row turns YellowGreen and is
                // flagged "Modificar" only if CLMeotodoEjecucion is non-null and not "Insertar",
                // and CLid is non-null and not "Nuevo". If either cell is null, nothing changes.
                // When bn1 equals bm1, neither branch runs. The single & evaluates both operands,
                // which gives the same result as && for these bools.
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {

                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    // In the opposite flag state the row turns LightBlue. Only this NIT block also
                    // stamps CLid as "Nuevo" and the execution cell as "Modificar". The other
                    // column blocks change only the colour in this state.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value = "Nuevo";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                }

                // Any non-null NIT, including an empty string, goes to BusclIENTE. An empty NIT
                // usually finds no active tercero there and opens the search dialog. Only a null
                // value clears the reference, NIT and name cells directly.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value != null)
                {
                    BusclIENTE(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value.ToString(), "CLNitcc");
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNunrefTer"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTer"].Value = "";
                }

            }

            #endregion


            #region CUENTA

            // Same marking step as the NIT block. In the LightBlue branch only the colour changes;
            // CLid and the execution cell are left as they are.
            if (Columna4 == "CLCuenta")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {

                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;

                }

                // Null and empty both end as an empty string, so later code sees a string instead
                // of null. Non-empty text calls llamar_tCUENTA(true) and then
                // llamarnombreCuenta(), in that order.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuenta"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuenta"].Value.ToString() != "")
                    {
                        llamar_tCUENTA(true);
                        llamarnombreCuenta();
                    }
                    else
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuenta"].Value = "";
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuenta"].Value = "";

            }
            #endregion


            #region CENTRO COSTOS

            // Cost center column, with the same marking step as the blocks above.
            if (Columna4 == "CLCC")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {

                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;

                }

                // Mirrors the account block: empty or null becomes "", and non-empty text goes to
                // llamar_CC(true).
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value.ToString() != "")
                    {
                        llamar_CC(true);
                    }
                    else
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value = "";
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value = "";
            }
            #endregion


            #region DEBITO O CREDITO

            // Debit/credit column. Whatever is typed, the cell ends as exactly "D" or "C".
            if (Columna4 == "Cl_c_d")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {

                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;

                }

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cl_c_d"].Value != null)
                {
                    // The check for D comes before the check for C, so any text containing a d in
                    // either case wins. For example, "CD" becomes "D", "debito" becomes "D",
                    // "credito" becomes "C", "x" becomes "C" and "" becomes "C".
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cl_c_d"].Value.ToString().Contains("D") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cl_c_d"].Value.ToString().Contains("d"))
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cl_c_d"].Value = "D";
                    }
                    else if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cl_c_d"].Value.ToString().Contains("C") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cl_c_d"].Value.ToString().Contains("c"))
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cl_c_d"].Value = "C";
                    }
                    else
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cl_c_d"].Value = "C";


                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cl_c_d"].Value = "C";

                // Totals are recomputed after every edit of this column, even when the normalised
                // value did not change.
                SumarTotales();
            }
            #endregion


            #region CONTABLE O FISCAL

            // Accounting/fiscal column, normalised to exactly "N" or "F".
            if (Columna4 == "CContabilidad")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {

                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;

                }

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CContabilidad"].Value != null)
                {
                    // Any text containing an n in either case becomes "N"; every other text
                    // becomes "F". For example, "contable" contains an n and becomes "N", "Fiscal"
                    // becomes "F", and "x" also becomes "F".
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CContabilidad"].Value.ToString().Contains("N") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CContabilidad"].Value.ToString().Contains("n"))
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CContabilidad"].Value = "N";
                    }
                    else if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CContabilidad"].Value.ToString().Contains("F") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CContabilidad"].Value.ToString().Contains("f"))
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CContabilidad"].Value = "F";
                    }
                    else
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CContabilidad"].Value = "F";

                    // llamarnombreCuenta runs only for a non-null value. A null cell is set to "F"
                    // without that call.
                    llamarnombreCuenta();
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CContabilidad"].Value = "F";

                // Totals are refreshed whichever branch ran.
                SumarTotales();
            }
            #endregion


            #region METODO PAGO

            // Payment method column, the first link of the method, type and bank-account chain.
            if (Columna4 == "CLMetodoPago")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {

                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;

                }

                // BusMetodoPago runs first. Then the dependent type and bank account are reset to
                // "No Definido" whether the lookup matched, the dialog picked a value, or the user
                // cancelled.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
                {

                    BusMetodoPago(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString(), "CLMetodoPago");
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "No Definido";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuentaBan"].Value = "No Definido";
                }
                else
                {
                    // With no method, all three payment cells show "No Definido" instead of null.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value = "No Definido";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "No Definido";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuentaBan"].Value = "No Definido";

                }
            }

            #endregion


            #region TIPO DE PAGO

            // Payment type column. It depends on the method already in the row, which BusTipoPago
            // checks.
            if (Columna4 == "CLtipoPago")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {

                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;

                }

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
                {

                    // After the type lookup, the bank account is reset, because it depends on the
                    // chosen type.
                    BusTipoPago(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString(), "CLtipoPago");
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuentaBan"].Value = "No Definido";

                }
                else
                {
                    // A null type resets both the type and the bank account.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "No Definido";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuentaBan"].Value = "No Definido";
                }
            }

            #endregion


            #region Cuenta Banco

            // Bank account column, the last link of the payment chain. Editing it resets nothing
            // else.
            if (Columna4 == "CLCuentaBan")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {

                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;

                }

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuentaBan"].Value != null)
                {

                    // The typed text and the target column name go to BusBanco. A null cell
                    // becomes "No Definido" instead.
                    BusBanco(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuentaBan"].Value.ToString(), "CLCuentaBan");
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuentaBan"].Value = "No Definido";

            }

            #endregion


            #region Valor Movimiento

            // Value column: parsed, reformatted, and fed into the totals.
            if (Columna4 == "CLValor")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {

                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;

                }

                // Null or empty values are left as they are, and the totals are not refreshed in
                // that case.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value.ToString() != "")
                    {

                        String V = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value.ToString();
                        try
                        {
                            double Vc = Convert.ToDouble(V);

                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value = Vc.ToString("N");

                            // Totals are recomputed after a successful parse. On a parse
                            // failure the cell is reset to "0" and totals are refreshed as well.
                            SumarTotales();
                        }
                        catch
                        {

                            // Any exception from the parse, such as text "abc", replaces the value
                            // with "0".
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value = "0";
                            SumarTotales();
                        }
                    }
                }

            }
            #endregion


            #region Fechacontable

            // Accounting date column. A non-empty value always ends in the fixed "yyyy-MM-dd
            // HH:mm:ss" text form.
            if (Columna4 == "CLFcon")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {

                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;

                }

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLFcon"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLFcon"].Value.ToString() != "")
                    {

                        // The fallback date is captured before the parse. DateTime.Today has no
                        // time part, so a failed parse stores today's date with "00:00:00".
                        DateTime hoy = DateTime.Today;
                        try
                        {
                            // Convert.ToDateTime accepts the cell object whether it holds a
                            // DateTime or a string. A string is parsed with the current culture,
                            // and the result is rewritten in 24-hour form.
                            DateTime Fecha3 = Convert.ToDateTime(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLFcon"].Value);

                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLFcon"].Value = Fecha3.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        catch
                        {

                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLFcon"].Value = hoy.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                }
            }
            #endregion
        }

        //BUSCAR EN LA BASE DE DATOS EL CIENTE SEGUN SU NIT
        private void BusclIENTE(String CODIGOART, String Bodega)
        {
            // Resolves a typed NIT against active rows of Terceros and fills the reference, NIT
            // and name cells of the current row. If there is no match, it falls back to the search
            // dialog. The empty DataTable built here is replaced by the result of Select.
            System.Data.DataTable table = new System.Data.DataTable();
            // MySqlHelper.EscapeString escapes quote characters before the text is concatenated
            // into the SQL string. A null argument becomes "". Because of "limit 1", the row count
            // is 0 or 1, so the else branch means no active tercero has this NIT.
            String query2 = " SELECT NUMERO_DE_REF,NITCC,NOMBRES FROM  Terceros  where NITCC = '" + MySqlHelper.EscapeString(CODIGOART ?? "") + "' and  ESTADO = 'Activo' limit 1 ";

            table = dbConnect.Select(query2);
            if (table.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNunrefTer"].Value = (String)table.Rows[0]["NUMERO_DE_REF"];
                // The NIT goes into the column named by the Bodega argument, while the reference
                // and name use fixed column names. The only caller shown passes "CLNitcc".
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)table.Rows[0]["NITCC"];
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTer"].Value = (String)table.Rows[0]["NOMBRES"];
            }
            else
            {
                // The dialog gets the Terceros search flag and the current cell text as its
                // starting value. A null cell is passed as "".
                SistemasBusquedasSimple nuevaVentana = new SistemasBusquedasSimple();

                nuevaVentana.NuevaVentanaTerceros = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    nuevaVentana.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    nuevaVentana.valortentaticv0 = "";
                // On OK, NUM_clienteID is looked up by NUMERO_DE_REF, not NITCC, and the NIT is
                // written to the fixed "CLNitcc" column. If no active row matches, the cells keep
                // what the user typed.
                if (nuevaVentana.ShowDialog() == DialogResult.OK)
                {
                    String Nit_cliente = nuevaVentana.NUM_clienteID;
                    System.Data.DataTable table2 = new System.Data.DataTable();
                    table2 = dbConnect.Select("SELECT NUMERO_DE_REF,NITCC,NOMBRES FROM  Terceros  where NUMERO_DE_REF = '" + MySqlHelper.EscapeString(Nit_cliente ?? "") + "' and  ESTADO = 'Activo' limit 1  ");
                    if (table2.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNunrefTer"].Value = (String)table2.Rows[0]["NUMERO_DE_REF"];
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value = (String)table2.Rows[0]["NITCC"];
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTer"].Value = (String)table2.Rows[0]["NOMBRES"];
                    }
                }
                else
                {
                    // Cancelling the dialog clears all three third-party cells.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNunrefTer"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTer"].Value = "";
                }
            }
        }

          //BUSCAR EN LA BASE DE DATOS EL Metodo de pago
        private void BusMetodoPago(String CODIGOART, String Bodega)
        {
            // Resolves a payment method name against TablaContenidos rows of tipo 'METODOS PAGO'
            // and writes the stored NOMBRE into the Bodega column. The caller then resets the
            // dependent type and bank account cells.
            System.Data.DataTable table = new System.Data.DataTable();
            // The match is exact, and there is no LIMIT. So the count is 1 only when exactly one
            // row matches; two rows with the same name also open the dialog.
            String query2 = "SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = '" + MySqlHelper.EscapeString(CODIGOART ?? "") + "' AND tipo = 'METODOS PAGO'  ORDER BY NOMBRE DESC ";

            table = dbConnect.Select(query2);
            if (table.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)table.Rows[0]["NOMBRE"];

            }
            else
            {
                // The dialog gets the payment-method search flag and the current cell text, or ""
                // when the cell is null.
                SistemasBusquedasSimple nuevaVentana = new SistemasBusquedasSimple();

                nuevaVentana.NuevaVentanaMP = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    nuevaVentana.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    nuevaVentana.valortentaticv0 = "";
                if (nuevaVentana.ShowDialog() == DialogResult.OK)
                {
                    String Nit_cliente = nuevaVentana.NUM_clienteID;
                    System.Data.DataTable table2 = new System.Data.DataTable();
                    // The name chosen in the dialog is re-read by matching NOMBRE alone, without
                    // the tipo filter, and the first row is used. If nothing is found, the cell
                    // keeps its typed text.
                    table2 = dbConnect.Select("SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = '" + MySqlHelper.EscapeString(Nit_cliente ?? "") + "' ");
                    if (table2.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)table2.Rows[0]["NOMBRE"];
                    }
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";

            }
        }

      
        //Tipo de Pago
        private void BusTipoPago(String CODIGOART, String Bodega)
        {
            // Resolves a payment type within the method already in CLMetodoPago. A null or empty
            // method clears the type cell and shows a message instead of querying.
            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                {

                    System.Data.DataTable table = new System.Data.DataTable();
                    // Substring match: LIKE '%text%' over TablaContenidosDetalles rows whose
                    // NombreTabla equals the method text. If exactly one name contains the typed
                    // text, that full name replaces it. An empty argument gives '%%', which
                    // matches every detail of the method, so it fills in only when the method has
                    // a single detail.
                    String query2 = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES like '%" + MySqlHelper.EscapeString(CODIGOART ?? "") + "%' AND NombreTabla = '" + MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value?.ToString() ?? "") + "'  ORDER BY NOMBRES DESC  ";

                    table = dbConnect.Select(query2);
                    if (table.Rows.Count == 1)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)table.Rows[0]["NOMBRES"];

                        // After a unique match, a Timelap window opens non-modally. This method
                        // does not wait for it.
                        Timelap nuevaVentan1 = new Timelap();
                        nuevaVentan1.Show();
                    }
                    else
                    {
                        // With zero or several matches, the dialog opens with the payment-type
                        // flag and the method name in TipoPago, so the dialog can use both.
                        SistemasBusquedasSimple nuevaVentana = new SistemasBusquedasSimple();

                        nuevaVentana.NuevaVentanaTP = true;
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                            {
                                nuevaVentana.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString();
                            }
                            else
                                nuevaVentana.TipoPago = "";
                        }
                        // The typed type text becomes the dialog's starting value, or "" when the
                        // cell is null.
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                            nuevaVentana.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                        else
                            nuevaVentana.valortentaticv0 = "";
                        if (nuevaVentana.ShowDialog() == DialogResult.OK)
                        {
                            String TpP = nuevaVentana.NUM_clienteID;
                            System.Data.DataTable table2 = new System.Data.DataTable();
                            // The dialog's choice is confirmed with an exact match on NOMBRES and
                            // the same NombreTabla, taking at most one row. If no row is found,
                            // the typed text stays.
                            table2 = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(TpP ?? "") + "' AND NombreTabla = '" + MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value?.ToString() ?? "") + "'  LIMIT 1");
                            if (table2.Rows.Count != 0)
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)table2.Rows[0]["NOMBRES"];
                            }
                        }
                        else
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    }
                }
                else
                {
                    // Same outcome as the null-method branch: the type cell is cleared and the
                    // user is told to choose a method first.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    MessageBox.Show("Primero Seleccione El metodo de pago ");
                }
            }
            else
            {
                // A null method gives the same result as an empty one.
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                MessageBox.Show("Primero Seleccione El metodo de pago ");
            }

        }
    }
}
