/*
 * Maps the rows of a table the caller has already loaded into Clase_Imprimir_BP records, one per
 * row, for an account balance report that includes third-party details. Columns are read by
 * position, not by name. The first two are account code and name, the next six are amounts parsed
 * to doubles, and the rest are copied as text. No database query runs here. A failure is absorbed
 * and the caller still receives a list, padded with empty records.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Zalnotor.Qualenix
{
    class Clase_Imprimir_BP_exe
    {
        /// <summary>
        /// Tablaver must have at least 31 columns in the order mapped below; with fewer, the index
        /// throws into the catch. Output follows the table's row order, and an empty table gives an
        /// empty list.
        /// </summary>
        public static List<Clase_Imprimir_BP> Previsualizar_Doc(System.Data.DataTable Tablaver)
        {
            List<Clase_Imprimir_BP> ListCountry = new List<Clase_Imprimir_BP>();

            VariableSystem Variables = VariableSystem.Instance();
            DBconMysql Conexiones = new DBconMysql();

            // One buffer is reused for every row and sized to the 31 columns read. Each slot is
            // overwritten before use, and a NULL cell becomes an empty string.
            string[] StrDatos = new string[31];


                try
                {
                    foreach (System.Data.DataRow nwrow in Tablaver.Rows)
                    {
                        StrDatos[0] = nwrow[0].ToString();
                        StrDatos[1] = nwrow[1].ToString();
                        StrDatos[2] = nwrow[2].ToString();
                        StrDatos[3] = nwrow[3].ToString();
                        StrDatos[4] = nwrow[4].ToString();
                        StrDatos[5] = nwrow[5].ToString();
                        StrDatos[6] = nwrow[6].ToString();
                        StrDatos[7] = nwrow[7].ToString();
                        StrDatos[8] = nwrow[8].ToString();
                        StrDatos[9] = nwrow[9].ToString();
                        StrDatos[10] = nwrow[10].ToString();
                        StrDatos[11] = nwrow[11].ToString();
                        StrDatos[12] = nwrow[12].ToString();
                        StrDatos[13] = nwrow[13].ToString();
                        StrDatos[14] = nwrow[14].ToString();
                        StrDatos[15] = nwrow[15].ToString();
                        StrDatos[16] = nwrow[16].ToString();
                        StrDatos[17] = nwrow[17].ToString();
                        StrDatos[18] = nwrow[18].ToString();
                        StrDatos[19] = nwrow[19].ToString();
                        StrDatos[20] = nwrow[20].ToString();
                        StrDatos[21] = nwrow[21].ToString();
                        StrDatos[22] = nwrow[22].ToString();
                        StrDatos[23] = nwrow[23].ToString();
                        StrDatos[24] = nwrow[24].ToString();
                        StrDatos[25] = nwrow[25].ToString();
                        StrDatos[26] = nwrow[26].ToString();
                        StrDatos[27] = nwrow[27].ToString();
                        StrDatos[28] = nwrow[28].ToString();
                        StrDatos[29] = nwrow[29].ToString();
                        StrDatos[30] = nwrow[30].ToString();

                        double wDebitos = 0;
                        double wCredito = 0;
                        double wSalDyC = 0;
                        double wSaldTotal = 0;
                        double wImporte = 0;
                        double wSaldoInicial = 0;

                        // Columns 2 to 7 are, in order, SaldoInicial, Debito, Credito, Saldo_DyC,
                        // Saldo_Total and VALOR_IMPORTE. Empty text gives 0, and any other text is
                        // parsed in the current culture, so text that doesn't parse throws into
                        // the catch.
                        if (StrDatos[2].ToString() != "") { wSaldoInicial = Convert.ToDouble(StrDatos[2].ToString()); } else { wSaldoInicial = 0; }
                        if (StrDatos[3].ToString() != "") { wDebitos = Convert.ToDouble(StrDatos[3].ToString()); } else { wDebitos = 0; }
                        if (StrDatos[4].ToString() != "") { wCredito = Convert.ToDouble(StrDatos[4].ToString()); } else { wCredito = 0; }
                        if (StrDatos[5].ToString() != "") { wSalDyC = Convert.ToDouble(StrDatos[5].ToString()); } else { wSalDyC = 0; }
                        if (StrDatos[6].ToString() != "") { wSaldTotal = Convert.ToDouble(StrDatos[6].ToString()); } else { wSaldTotal = 0; }
                        if (StrDatos[7].ToString() != "") { wImporte = Convert.ToDouble(StrDatos[7].ToString()); } else { wImporte = 0; }

                        Clase_Imprimir_BP ListInfo = null;
                        ListInfo = new Clase_Imprimir_BP();

                        ListInfo.CUENTA = StrDatos[0].ToString();
                        ListInfo.Nombre_de_La_Cuenta = StrDatos[1].ToString();
                        ListInfo.SaldoInicial = wSaldoInicial;
                        ListInfo.Debito = wDebitos;
                        ListInfo.Credito = wCredito;
                        ListInfo.Saldo_DyC = wSalDyC;
                        ListInfo.Saldo_Total = wSaldTotal;
                        ListInfo.VALOR_IMPORTE = wImporte;
                        ListInfo.NATURALEZA = StrDatos[8].ToString();
                        ListInfo.NITCC = StrDatos[9].ToString();
                        ListInfo.CONSECUTIVO_INTERNO = StrDatos[10].ToString();
                        ListInfo.NUMERO_SISTEMAS = StrDatos[11].ToString();
                        ListInfo.DOC_FORMULARIO = StrDatos[12].ToString();
                        ListInfo.CONTABILIDAD = StrDatos[13].ToString();
                        ListInfo.ESTADO = StrDatos[14].ToString();
                        ListInfo.FC = StrDatos[15].ToString();
                        ListInfo.FCONTABLE = StrDatos[16].ToString();
                        ListInfo.FORMULARIO = StrDatos[17].ToString();
                        // Nivel is kept as text here, unlike the numeric amounts above it.
                        ListInfo.Nivel = StrDatos[18].ToString();
                        // Positions 19 to 30 hold third-party data: the name parts at 19 to 22,
                        // the location codes and names at 23 to 28, then the address and the
                        // phone.
                        ListInfo.Razon_Social = StrDatos[19].ToString();
                        ListInfo.Nombres = StrDatos[20].ToString();
                        ListInfo.PrimerApellido = StrDatos[21].ToString();
                        ListInfo.SegundoApellido = StrDatos[22].ToString();
                        ListInfo.Cod_Pais = StrDatos[23].ToString();
                        ListInfo.Cod_Depto = StrDatos[24].ToString();
                        ListInfo.Cod_Cidudad = StrDatos[25].ToString();
                        ListInfo.Pais = StrDatos[26].ToString();
                        ListInfo.Depto = StrDatos[27].ToString();
                        ListInfo.Cidudad = StrDatos[28].ToString();
                        ListInfo.Direccion = StrDatos[29].ToString();
                        ListInfo.Telefono = StrDatos[30].ToString();

                        ListCountry.Add(ListInfo);
                    }


                    return ListCountry;
                }
                catch
                {


                    // On any exception, the records built so far stay and one empty record per
                    // table row is appended, so the list can be longer than the table. If Tablaver
                    // itself is null, the loop below throws again and the exception leaves the
                    // method.
                    Clase_Imprimir_BP ListInfo = null;
                    foreach (System.Data.DataRow nwrowInfr in Tablaver.Rows)
                    {
                        ListInfo = new Clase_Imprimir_BP();
                        ListCountry.Add(ListInfo);
                    }

                    return ListCountry;
                }
        }







    }

    /// <summary>
    /// Holds one account line for printing. SaldoFinal has no matching column and stays 0 after
    /// Previsualizar_Doc.
    /// </summary>
    class Clase_Imprimir_BP : Clase_Imprimir_BP_exe
    {
        public string CUENTA { get; set; }
        public string Nombre_de_La_Cuenta { get; set; }
        public double Debito { get; set; }
        public double Credito { get; set; }
        public double Saldo_DyC { get; set; }
        public double Saldo_Total { get; set; }
        public double VALOR_IMPORTE { get; set; }
        public string NATURALEZA { get; set; }
        public string NITCC { get; set; }
        public string CONSECUTIVO_INTERNO { get; set; }
        public string NUMERO_SISTEMAS { get; set; }
        public string DOC_FORMULARIO { get; set; }
        public string CONTABILIDAD { get; set; }
        public string ESTADO { get; set; }
        public string FC { get; set; }
        public string FCONTABLE { get; set; }
        public string FORMULARIO { get; set; }
        public string Nivel { get; set; }
        public double SaldoInicial { get; set; }
        public double SaldoFinal { get; set; }

        public string Razon_Social { get; set; }
        public string Nombres { get; set; }
        public string PrimerApellido { get; set; }
        public string Cod_Pais { get; set; }
        public string Cod_Depto { get; set; }
        public string Cod_Cidudad { get; set; }
        public string Pais { get; set; }
        public string Depto { get; set; }
        public string Cidudad { get; set; }
        public string SegundoApellido { get; set; }
        public string Direccion { get; set; }
        public string Telefono { get; set; }

        /// <summary>
        /// Every text property starts as an empty string and every amount as 0, so the blank
        /// records added on failure carry no null values.
        /// </summary>
        public Clase_Imprimir_BP()
        {
            CUENTA = "";
            Nombre_de_La_Cuenta = "";
            Debito = 0;
            Credito = 0;
            Saldo_DyC = 0;
            Saldo_Total = 0;
            VALOR_IMPORTE = 0;
            NATURALEZA = "";
            NITCC = "";
            CONSECUTIVO_INTERNO = "";
            NUMERO_SISTEMAS = "";
            DOC_FORMULARIO = "";
            CONTABILIDAD = "";
            ESTADO = "";
            FC = "";
            FCONTABLE = "";
            FORMULARIO = "";
            Nivel = "";
            SaldoInicial = 0;
            SaldoFinal = 0;
            Razon_Social = "";
            Nombres = "";
            PrimerApellido = "";
            Cod_Pais = "";
            Cod_Depto = "";
            Cod_Cidudad = "";
            Pais = "";
            Depto = "";
            Cidudad = "";
            SegundoApellido = "";
            Direccion = "";
            Telefono = "";
        }
    }

}
