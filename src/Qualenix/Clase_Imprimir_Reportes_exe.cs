/*
 * Turns the detail grid of a treasury document into a list of report records, one per data row.
 * Each record repeats the same header values passed in as arguments and carries the row's first 21
 * cells as text. The grid must therefore have at least 21 columns, and no cell in them may hold a
 * null value.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Zalnotor.Qualenix
{
    class Clase_Imprimir_Reportes_exe
    {

        /// <summary>
        /// Valor1 to Valor7 and fValor1 to fValor9 are copied unchanged into every record. The list
        /// keeps the grid's row order and is empty when the grid has no data rows.
        /// </summary>
        public static List<Clase_Imprimir_Reportes> Previsualizar_DocTesoreria(
            System.Windows.Forms.DataGridView Valoresdetalle,
            System.Windows.Forms.DataGridView ValoresFinales,
            string Valor1,
            string Valor2,
            string Valor3,
            string Valor4,
            string Valor5,
            string Valor6,
            string Valor7,
            string Valor8,
            string Valor9,
            string fValor1,
            string fValor2,
            string fValor3,
            string fValor4,
            string fValor5,
            string fValor6,
            string fValor7,
            string fValor8,
            string fValor9)
        {

            List<Clase_Imprimir_Reportes> ListCountry = new List<Clase_Imprimir_Reportes>();
            System.Data.DataTable dtVer = new System.Data.DataTable();

            Clase_Imprimir_Reportes ListInfo = null;


            try
            {

                // If the grid allows adding rows, its new-row placeholder is iterated too, and is
                // skipped.
                foreach (System.Windows.Forms.DataGridViewRow nwrow in Valoresdetalle.Rows)
                {
                    if (nwrow.IsNewRow)
                        continue;
                    ListInfo = new Clase_Imprimir_Reportes();
                    ListInfo.valor1 = Valor1;
                    ListInfo.valor2 = Valor2;
                    ListInfo.valor3 = Valor3;
                    ListInfo.valor4 = Valor4;
                    ListInfo.valor5 = Valor5;
                    ListInfo.valor6 = Valor6;
                    ListInfo.valor7 = Valor7;
                    
                    ListInfo.fvalor1 = fValor1;
                    ListInfo.fvalor2 = fValor2;
                    ListInfo.fvalor3 = fValor3;
                    ListInfo.fvalor4 = fValor4;
                    ListInfo.fvalor5 = fValor5;
                    ListInfo.fvalor6 = fValor6;
                    ListInfo.fvalor7 = fValor7;
                    ListInfo.fvalor8 = fValor8;
                    ListInfo.fvalor9 = fValor9;

                    // Rows[nwrow.Index] is the row being iterated. Cells are read by position, 0
                    // to 20, into c_0 to c_20. A null cell Value makes ToString throw, and the
                    // catch below passes that exception on.
                    ListInfo.c_0 = Valoresdetalle.Rows[nwrow.Index].Cells[0].Value.ToString();
                    ListInfo.c_1 = Valoresdetalle.Rows[nwrow.Index].Cells[1].Value.ToString();
                    ListInfo.c_2 = Valoresdetalle.Rows[nwrow.Index].Cells[2].Value.ToString();
                    ListInfo.c_3 = Valoresdetalle.Rows[nwrow.Index].Cells[3].Value.ToString();
                    ListInfo.c_4 = Valoresdetalle.Rows[nwrow.Index].Cells[4].Value.ToString();
                    ListInfo.c_5 = Valoresdetalle.Rows[nwrow.Index].Cells[5].Value.ToString();
                    ListInfo.c_6 = Valoresdetalle.Rows[nwrow.Index].Cells[6].Value.ToString();
                    ListInfo.c_7 = Valoresdetalle.Rows[nwrow.Index].Cells[7].Value.ToString();
                    ListInfo.c_8 = Valoresdetalle.Rows[nwrow.Index].Cells[8].Value.ToString();
                    ListInfo.c_9 = Valoresdetalle.Rows[nwrow.Index].Cells[9].Value.ToString();
                    ListInfo.c_10 = Valoresdetalle.Rows[nwrow.Index].Cells[10].Value.ToString();
                    ListInfo.c_11 = Valoresdetalle.Rows[nwrow.Index].Cells[11].Value.ToString();
                    ListInfo.c_12 = Valoresdetalle.Rows[nwrow.Index].Cells[12].Value.ToString();
                    ListInfo.c_13 = Valoresdetalle.Rows[nwrow.Index].Cells[13].Value.ToString();
                    ListInfo.c_14 = Valoresdetalle.Rows[nwrow.Index].Cells[14].Value.ToString();
                    ListInfo.c_15 = Valoresdetalle.Rows[nwrow.Index].Cells[15].Value.ToString();
                    ListInfo.c_16 = Valoresdetalle.Rows[nwrow.Index].Cells[16].Value.ToString();
                    ListInfo.c_17 = Valoresdetalle.Rows[nwrow.Index].Cells[17].Value.ToString();
                    ListInfo.c_18 = Valoresdetalle.Rows[nwrow.Index].Cells[18].Value.ToString();
                    ListInfo.c_19 = Valoresdetalle.Rows[nwrow.Index].Cells[19].Value.ToString();
                    ListInfo.c_20 = Valoresdetalle.Rows[nwrow.Index].Cells[20].Value.ToString();


                    // A fresh record is created for each row, so records share no state even
                    // though their header fields point to the same strings.
                    ListCountry.Add(ListInfo);
                }


                return ListCountry;
            }
            catch
            {

                // dtVer is never filled, so the catch adds no rows; the failure is passed on to
                // the caller.
                ListInfo = null;
                foreach (System.Data.DataRow nwrowInfr in dtVer.Rows)
                {
                    ListInfo = new Clase_Imprimir_Reportes();

                    ListCountry.Add(ListInfo);
                }
                // The rethrow keeps the original stack trace, and the caller receives no list at
                // all rather than a partial one.
                throw;
            }
        }







    }
}
