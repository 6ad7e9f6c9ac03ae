/*
 * Runs a SQL query passed in by the caller against MySQL, loads the result into the typed
 * TablaCuentasRD table of a DataBC dataset, rolls amounts up account by account, and returns that
 * same table. Rows below level 8 receive the totals of every account whose code extends theirs.
 * Rows at level 8 or above that are marked ATITULO receive the totals of rows with the identical
 * code that are not ATITULO. Each rolled-up row gets Debitos, Creditos and Saldo_DyC rewritten as
 * formatted text, and all other rows keep the values the query returned.
 */
using MySql.Data.MySqlClient;
using System;
using System.Linq;

namespace Zalnotor.Qualenix
{
    class Clase_Imprimir_BC_exe
    {







        /// <summary>
        /// Valores is the connection string and tablaFinal the full query text. CUENTA, Creditos
        /// and Debitos are cast straight to string, so a NULL or non-text value in any row throws,
        /// and the exception reaches the caller.
        /// </summary>
        public static System.Data.DataTable PrepararReporte(string Valores, string tablaFinal)
        {
            MySqlConnection con = new MySqlConnection(Valores);
            Zalnotor.Properties.DataSources.DataBC Ds_CBancaria = new Zalnotor.Properties.DataSources.DataBC();
            try
            {
                MySqlCommand cmd = new MySqlCommand
                {
                    CommandText = tablaFinal,
                    CommandType = System.Data.CommandType.Text,
                    Connection = con
                };

                MySqlDataAdapter dap = new MySqlDataAdapter(cmd);
                // Fill opens the connection itself when it is closed and closes it again
                // afterwards, which is why con is never opened here.
                dap.Fill(Ds_CBancaria, "TablaCuentasRD");


                string wcuenta = "";
                string wSaldo = "";
                string wSaldoInicial = "";
                string wCuenta2 = "";
                string wnaturaleza = "";
                int wnivel = 0;

                double nuevovalor = 0;
                double nuevovalor2 = 0;

                // Rows are updated in place in table order, so when a later row sums its matches
                // it reads the already rewritten, N-formatted amounts of any earlier row that was
                // rolled up.
                for (int i = 0; i < Ds_CBancaria.TablaCuentasRD.Rows.Count; i++)
                {
                    wcuenta = (string)Ds_CBancaria.TablaCuentasRD.Rows[i]["CUENTA"];
                    wSaldo = (string)Ds_CBancaria.TablaCuentasRD.Rows[i]["Creditos"];
                    wSaldoInicial = (string)Ds_CBancaria.TablaCuentasRD.Rows[i]["Debitos"];

                    // Nivel picks the branch below: under 8 uses a prefix roll-up, and 8 or more
                    // uses a same-code roll-up only when NATURALEZA is ATITULO.
                    wnivel = Convert.ToInt32(Ds_CBancaria.TablaCuentasRD.Rows[i]["Nivel"]);
                    wnaturaleza = Convert.ToString(Ds_CBancaria.TablaCuentasRD.Rows[i]["NATURALEZA"]);

                    if (wnivel < 8)
                    {
                        nuevovalor2 = 0;
                        nuevovalor = 0;

                        // This is a prefix match: for CUENTA 11, rows 1105 and 110505 are added
                        // but 12 and 1 are not. The inequality test skips any row with the same
                        // code, including the row itself, and an equal-length code could only
                        // match itself, so only strictly longer codes count.
                        foreach (System.Data.DataRow rowcue in Ds_CBancaria.TablaCuentasRD.Rows)
                        {
                            wCuenta2 = rowcue["CUENTA"].ToString();

                            if (wcuenta != wCuenta2)
                            {
                                int allcuenta = wcuenta.Count();
                                int allcuentaMay = wCuenta2.Count();

                                if (allcuenta <= allcuentaMay)
                                {
                                    string subcadena3 = "";
                                    subcadena3 = wCuenta2.Substring(0, allcuenta);

                                    if (wcuenta == subcadena3)
                                    {
                                        nuevovalor2 += Convert.ToDouble(rowcue["Debitos"].ToString());
                                        nuevovalor += Convert.ToDouble(rowcue["Creditos"].ToString());
                                    }
                                    else
                                    {
                                        nuevovalor2 += 0;
                                        nuevovalor += 0;
                                    }
                                }
                            }
                        }


                        // N formats with group separators and two decimals in the current culture.
                        // Saldo_DyC is debits minus credits, so debits 300 and credits 120 give
                        // 180.00 where the period is the decimal separator.
                        Ds_CBancaria.TablaCuentasRD.Rows[i]["Creditos"] = nuevovalor.ToString("N");
                        Ds_CBancaria.TablaCuentasRD.Rows[i]["Debitos"] = nuevovalor2.ToString("N");
                        Ds_CBancaria.TablaCuentasRD.Rows[i]["Saldo_DyC"] = (nuevovalor2 - nuevovalor).ToString("N");
                    }

                    // No row can enter both branches because the level tests don't overlap. Rows
                    // at level 8 or higher that are not marked ATITULO are left exactly as
                    // queried.
                    if (wnivel >= 8 && wnaturaleza == "ATITULO")
                    {
                        nuevovalor2 = 0;
                        nuevovalor = 0;

                        foreach (System.Data.DataRow rowcue in Ds_CBancaria.TablaCuentasRD.Rows)
                        {
                            wCuenta2 = rowcue["CUENTA"].ToString();
                            string wnaturaleza2 = rowcue["NATURALEZA"].ToString();

                            // Only rows with the same CUENTA and a NATURALEZA other than ATITULO
                            // are summed. Because the codes are equal here, the length and prefix
                            // tests below always pass.
                            if (wcuenta == wCuenta2 & wnaturaleza2 != "ATITULO")
                            {
                                int allcuenta = wcuenta.Count();
                                int allcuentaMay = wCuenta2.Count();

                                if (allcuenta <= allcuentaMay)
                                {
                                    string subcadena3 = "";
                                    subcadena3 = wCuenta2.Substring(0, allcuenta);

                                    if (wcuenta == subcadena3)
                                    {
                                        nuevovalor2 += Convert.ToDouble(rowcue["Debitos"].ToString());
                                        nuevovalor += Convert.ToDouble(rowcue["Creditos"].ToString());
                                    }
                                    else
                                    {
                                        nuevovalor2 += 0;
                                        nuevovalor += 0;
                                    }
                                }
                            }
                        }


                        Ds_CBancaria.TablaCuentasRD.Rows[i]["Creditos"] = nuevovalor.ToString("N");
                        Ds_CBancaria.TablaCuentasRD.Rows[i]["Debitos"] = nuevovalor2.ToString("N");
                        Ds_CBancaria.TablaCuentasRD.Rows[i]["Saldo_DyC"] = (nuevovalor2 - nuevovalor).ToString("N");
                    }

                }


                // This returns a reference to the dataset's own table, holding the rolled-up
                // values.
                return Ds_CBancaria.TablaCuentasRD;


            }
            catch
            {
                // Any failure is passed on to the caller, since the table may hold some rows
                // rolled up and some not.
                throw;
            }
        }




    }
}
