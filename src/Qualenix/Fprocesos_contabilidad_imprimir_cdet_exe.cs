/*
 * Converts the rows of a table supplied by the caller into Clase_Imprimir_cdet print records, one
 * per row, reading 19 columns by position. Only columns 9, 10, 17 and 18 are parsed as numbers,
 * into TOTAL, ABONO, CREDITOS and DEBITOS. AUTORETENCIONES, IMPUESTOS, RETENCIONES,
 * DESCUENTO_VALOR and SUBTOTAL stay as the text the table holds. Any exception is absorbed and a
 * list is still returned.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Zalnotor.Qualenix
{
    class Clase_Imprimir_Cdet_exe
    {
        /// <summary>
        /// Tablaver needs at least 19 columns in the mapped order. Records come back in table
        /// order, and an empty table gives an empty list.
        /// </summary>
        public static List<Clase_Imprimir_cdet>  Previsualizar_Doc(System.Data.DataTable Tablaver)
        {
            List<Clase_Imprimir_cdet> ListCountry = new List<Clase_Imprimir_cdet>();

            VariableSystem Variables = VariableSystem.Instance();
            DBconMysql Conexiones = new DBconMysql();

            // One buffer is reused for every row and sized to the 19 columns read. Each slot is
            // overwritten before use, and a NULL cell becomes an empty string.
            string[] StrDatos = new string[19];
           

                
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

                        double wTOTAL = 0;
                        double wABONO = 0;
                        double wCreditos = 0;
                        double wDebitos = 0;


                        if (StrDatos[9].ToString() != "") { wTOTAL = Convert.ToDouble(StrDatos[9].ToString()); } else { wTOTAL = 0; }
                        if (StrDatos[10].ToString() != "") { wABONO = Convert.ToDouble(StrDatos[10].ToString()); } else { wABONO = 0; }
                        if (StrDatos[17].ToString() != "") { wCreditos = Convert.ToDouble(StrDatos[17].ToString()); } else { wCreditos = 0; }
                        if (StrDatos[18].ToString() != "") { wDebitos = Convert.ToDouble(StrDatos[18].ToString()); } else { wDebitos = 0; }

                        
                        Clase_Imprimir_cdet ListInfo = null;
                        ListInfo = new Clase_Imprimir_cdet();

                        // Column 0 feeds NUMERO_SISTEMAS and column 3 feeds NUMERO_SISTEMA, two
                        // separate properties. Columns 17 and 18 map to CREDITOS and DEBITOS in
                        // that order.
                        ListInfo.NUMERO_SISTEMAS = StrDatos[0].ToString();
                        ListInfo.CC = StrDatos[1].ToString();
                        ListInfo.FORMULARIO = StrDatos[2].ToString();
                        ListInfo.NUMERO_SISTEMA = StrDatos[3].ToString();
                        ListInfo.AUTORETENCIONES = StrDatos[4].ToString();
                        ListInfo.IMPUESTOS = StrDatos[5].ToString();
                        ListInfo.RETENCIONES = StrDatos[6].ToString();
                        ListInfo.DESCUENTO_VALOR = StrDatos[7].ToString();
                        ListInfo.SUBTOTAL = StrDatos[8].ToString();
                        ListInfo.TOTAL = wTOTAL;
                        ListInfo.ABONO = wABONO;
                        ListInfo.FC = StrDatos[11].ToString();
                        ListInfo.FCONTABLE = StrDatos[12].ToString();
                        ListInfo.NITCC = StrDatos[13].ToString();
                        ListInfo.NOMBRE = StrDatos[14].ToString();
                        ListInfo.NUMERO_REFERENCIA = StrDatos[15].ToString();
                        ListInfo.ESTADO = StrDatos[16].ToString();
                        ListInfo.CREDITOS = wCreditos;
                        ListInfo.DEBITOS = wDebitos;

                        ListCountry.Add(ListInfo);
                    }


                    return ListCountry;
                }
                catch
                {


                    // Records built before the failure are kept and one empty record per table row
                    // is added. For example, a table of 4 rows that fails on the second row yields
                    // 1 filled and 4 empty records.
                    Clase_Imprimir_cdet ListInfo = null;
                    foreach (System.Data.DataRow nwrowInfr in Tablaver.Rows)
                    {
                        ListInfo = new Clase_Imprimir_cdet();
                        ListCountry.Add(ListInfo);
                    }

                    return ListCountry;
                }
        }

    }

    //propiedades
    class Clase_Imprimir_cdet : Clase_Imprimir_Cdet_exe
    {
        public string NUMERO_SISTEMAS { get; set; }
        public string CC { get; set; }
        public string FORMULARIO { get; set; }
        public string NUMERO_SISTEMA { get; set; }
        public string AUTORETENCIONES { get; set; }
        public string IMPUESTOS { get; set; }
        public string RETENCIONES { get; set; }
        public string DESCUENTO_VALOR { get; set; }
        public string SUBTOTAL { get; set; }
        public double TOTAL { get; set; }
        public double ABONO { get; set; }
        public string FC { get; set; }
        public string FCONTABLE { get; set; }
        public string NITCC { get; set; }
        public string NOMBRE { get; set; }
        public string NUMERO_REFERENCIA { get; set; }
        public string ESTADO { get; set; }
        public double CREDITOS { get; set; }
        public double DEBITOS { get; set; }

        /// <summary>
        /// Every text property starts as an empty string and every amount as 0, so the empty
        /// records added on failure carry no null values.
        /// </summary>
        public Clase_Imprimir_cdet()
        {
            NUMERO_SISTEMAS = "";
            CC = "";
            FORMULARIO = "";
            NUMERO_SISTEMA = "";
            AUTORETENCIONES = "";
            IMPUESTOS = "";
            RETENCIONES = "";
            DESCUENTO_VALOR = "";
            SUBTOTAL = "";
            TOTAL = 0;
            ABONO = 0;
            FC = "";
            FCONTABLE = "";
            NITCC = "";
            NOMBRE = "";
            NUMERO_REFERENCIA = "";
            ESTADO = "";
            CREDITOS = 0;
            DEBITOS = 0;
        }

    }



}
