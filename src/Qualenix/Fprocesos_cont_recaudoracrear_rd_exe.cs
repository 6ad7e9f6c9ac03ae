/*
 * Loads the accounting entries of one document from MySQL and turns each row into a
 * Clase_Imprimir_RD record for printing. The form name picks both the source table and the column
 * that identifies the document. Both queries return the same 29 columns in the same order, so one
 * positional copy serves either case. Each entry's account name comes from the PUC table, choosing
 * NOMBRE or NOMBRE_NIFF by the CONTABILIDAD flag. Failures are not thrown: the method still
 * returns a list, padded with empty records.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalnotor.Qualenix
{
    class Clase_Imprimir_RD_exe
    {
        /// <summary>
        /// Returns the entries ordered by CUENTA_CONTABLE ascending, or an empty list when no row
        /// matches the document.
        /// </summary>
        public static List<Clase_Imprimir_RD> Previsualizar_Doc(string Valores, string numerodeconsecutivo, string Tabla_Form, string Formulario)
        {
            List<Clase_Imprimir_RD> Lista_Creada = new List<Clase_Imprimir_RD>();

            VariableSystem Variables = VariableSystem.Instance();
            DBconMysql Conexiones = new DBconMysql();

            // One buffer is reused for every row and sized to the 29 selected columns. Each slot
            // is overwritten before it is read, so no value carries over from one row to the next.
            string[] StrDatos = new string[29];

            System.Data.DataTable dtVer = new System.Data.DataTable();
            string Sql_QueryS = "";
            try
            {


                // The comparison is exact and case-sensitive. For this form, entries are read from
                // Tabla_Form itself by NUMERO_INTERNO. For any other form, they are read from the
                // table named Tabla_Form plus _RD, by NUMERO_INTERNO_DOC.
                if (Formulario == "REGISTRO DIARIO CONTABILIDAD")
                {
                    // Both filter values pass through MySqlHelper.EscapeString, with null turned
                    // into an empty string first, and NOMBRE_TABLA must equal the base name. The
                    // IF picks NOMBRE when CONTABILIDAD is F and NOMBRE_NIFF for any other value.
                    // LIMIT 1 keeps each subquery to one value when PUC lists an account more than
                    // once, and an account missing from PUC yields NULL.
                    Sql_QueryS = "select T0.ID,T0.NOMBRE,T0.REFERENCIA,T0.FORMULARIO,T0.CUENTA_CONTABLE,T0.CRE_DEB,T0.TIPO_CONTABILIZACION,T0.COLECCION,T0.VALOR,T0.VALOR_CONTRAER,T0.CC as 'CENTRO_COSTO',T0.CONTABILIDAD,T0.IDCON as 'id_con',T0.NUMERO_INTERNO_DOC,T0.NOMBRE_TABLA,T0.CONSECUTIVO_SISTEMA,T0.NUMERO_DE_REF,T0.NITCC,T0.NOMBRE_TER,T0.CUENTA_BANCARIA,T0.METODO_PAGO,T0.TIPO_PAGO,T0.FC,T0.FCONTABLE,T0.NUMERO_INTERNO,T0.OBS,T0.ESTADO,T0.USUARIO_SISTEMA,( if(T0.CONTABILIDAD = 'F',(select T1.NOMBRE FROM PUC T1 WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1),(select T1.NOMBRE_NIFF FROM PUC T1 WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1))) AS 'NOMBRE_CUENTA' from " + Tabla_Form + " T0 WHERE T0.NUMERO_INTERNO = '" + MySqlHelper.EscapeString(numerodeconsecutivo ?? "") + "' and  T0.NOMBRE_TABLA = '" + MySqlHelper.EscapeString(Tabla_Form ?? "") + "'   order by  T0.CUENTA_CONTABLE asc ";
                }
                else
                {
                    Sql_QueryS = "select T0.ID,T0.NOMBRE,T0.REFERENCIA,T0.FORMULARIO,T0.CUENTA_CONTABLE,T0.CRE_DEB,T0.TIPO_CONTABILIZACION,T0.COLECCION,T0.VALOR,T0.VALOR_CONTRAER,T0.CC as 'CENTRO_COSTO',T0.CONTABILIDAD,T0.IDCON as 'id_con',T0.NUMERO_INTERNO_DOC,T0.NOMBRE_TABLA,T0.CONSECUTIVO_SISTEMA,T0.NUMERO_DE_REF,T0.NITCC,T0.NOMBRE_TER,T0.CUENTA_BANCARIA,T0.METODO_PAGO,T0.TIPO_PAGO,T0.FC,T0.FCONTABLE,T0.NUMERO_INTERNO,T0.OBS,T0.ESTADO,T0.USUARIO_SISTEMA,( if(T0.CONTABILIDAD = 'F',(select T1.NOMBRE FROM PUC T1 WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1),(select T1.NOMBRE_NIFF FROM PUC T1 WHERE T1.CUENTA = T0.CUENTA_CONTABLE LIMIT 1))) AS 'NOMBRE_CUENTA' from " + Tabla_Form + "_RD T0 WHERE T0.NUMERO_INTERNO_DOC = '" + MySqlHelper.EscapeString(numerodeconsecutivo ?? "") + "' and  T0.NOMBRE_TABLA = '" + MySqlHelper.EscapeString(Tabla_Form ?? "") + "'   order by  T0.CUENTA_CONTABLE asc ";
                }
                dtVer = Conexiones.Select(Sql_QueryS);
                    // Columns are read by position, so the order of the select list is the
                    // contract: index 10 is the CENTRO_COSTO alias and index 12 the id_con alias.
                    foreach (System.Data.DataRow nwrow in dtVer.Rows)
                    {
                        // A NULL cell is DBNull, whose ToString gives an empty string, so every
                        // slot holds text.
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

                        double wValor = 0;


                        if (StrDatos[8].ToString() != "") { wValor = Convert.ToDouble(StrDatos[8].ToString()); } else { wValor = 0; }


                        Clase_Imprimir_RD ListInfo = null;
                        ListInfo = new Clase_Imprimir_RD();

                        ListInfo.ID = StrDatos[0].ToString();
                        ListInfo.NOMBRE = StrDatos[1].ToString();
                        ListInfo.REFERENCIA = StrDatos[2].ToString();
                        ListInfo.FORMULARIO = StrDatos[3].ToString();
                        ListInfo.CUENTA_CONTABLE = StrDatos[4].ToString();
                        ListInfo.CRE_DEB = StrDatos[5].ToString();
                        ListInfo.TIPO_CONTABILIZACION = StrDatos[6].ToString();
                        ListInfo.COLECCION = StrDatos[7].ToString();
                        ListInfo.VALOR = wValor;
                        ListInfo.VALOR_CONTRAER = StrDatos[9].ToString();
                        ListInfo.CC = StrDatos[10].ToString();
                        ListInfo.CONTABILIDAD = StrDatos[11].ToString();
                        ListInfo.IDCON = StrDatos[12].ToString();
                        ListInfo.NUMERO_INTERNO_DOC = StrDatos[13].ToString();
                        ListInfo.NOMBRE_TABLA = StrDatos[14].ToString();
                        ListInfo.CONSECUTIVO_SISTEMA = StrDatos[15].ToString();
                        ListInfo.NUMERO_DE_REF = StrDatos[16].ToString();
                        ListInfo.NITCC = StrDatos[17].ToString();
                        ListInfo.NOMBRE_TER = StrDatos[18].ToString();
                        ListInfo.CUENTA_BANCARIA = StrDatos[19].ToString();
                        ListInfo.METODO_PAGO = StrDatos[20].ToString();
                        ListInfo.TIPO_PAGO = StrDatos[21].ToString();
                        ListInfo.FC = StrDatos[22].ToString();
                        ListInfo.FCONTABLE = StrDatos[23].ToString();
                        ListInfo.NUMERO_INTERNO = StrDatos[24].ToString();
                        ListInfo.OBS = StrDatos[25].ToString();
                        ListInfo.ESTADO = StrDatos[26].ToString();
                        ListInfo.USUARIO_SISTEMA = StrDatos[27].ToString();
                        ListInfo.NOMBRE_CUENTA = StrDatos[28].ToString();

                        Lista_Creada.Add(ListInfo);
                    }

           


                return Lista_Creada;
            }
            catch
            {


                // If parsing fails partway, the records already added stay and one empty record
                // per fetched row is appended. For example, 5 fetched rows that fail on the third
                // give 2 filled plus 5 empty entries. If the query call itself throws, dtVer is
                // still the empty table created above and an empty list is returned.
                Clase_Imprimir_RD ListInfo = null;
                foreach (System.Data.DataRow nwrowInfr in dtVer.Rows)
                {
                    ListInfo = new Clase_Imprimir_RD();
                    Lista_Creada.Add(ListInfo);
                }

                return Lista_Creada;
            }
        }


    }

    /// <summary>
    /// Holds one accounting entry for printing. SUBCLASE has no matching query column, so
    /// Previsualizar_Doc leaves it at its empty default.
    /// </summary>
    class Clase_Imprimir_RD : Clase_Imprimir_RD_exe
    {
        public string ID { get; set; }
        public string NOMBRE { get; set; }
        public string REFERENCIA { get; set; }
        public string FORMULARIO { get; set; }
        public string CUENTA_CONTABLE { get; set; }
        public string CRE_DEB { get; set; }
        public string TIPO_CONTABILIZACION { get; set; }
        public string COLECCION { get; set; }
        public double VALOR { get; set; }
        public string VALOR_CONTRAER { get; set; }
        public string CC { get; set; }
        public string CONTABILIDAD { get; set; }
        public string SUBCLASE { get; set; }
        public string IDCON { get; set; }
        public string NUMERO_INTERNO_DOC { get; set; }
        public string NOMBRE_TABLA { get; set; }
        public string CONSECUTIVO_SISTEMA { get; set; }
        public string NUMERO_DE_REF { get; set; }
        public string NITCC { get; set; }
        public string NOMBRE_TER { get; set; }
        public string CUENTA_BANCARIA { get; set; }
        public string METODO_PAGO { get; set; }
        public string TIPO_PAGO { get; set; }
        public string FC { get; set; }
        public string FCONTABLE { get; set; }
        public string NUMERO_INTERNO { get; set; }
        public string OBS { get; set; }
        public string ESTADO { get; set; }
        public string USUARIO_SISTEMA { get; set; }
        public string NOMBRE_CUENTA { get; set; }

        /// <summary>
        /// Every text property starts as an empty string and VALOR as 0, so the blank records added
        /// on failure carry no null values.
        /// </summary>
        public Clase_Imprimir_RD()
        {
            ID = "";
            NOMBRE = "";
            REFERENCIA = "";
            FORMULARIO = "";
            CUENTA_CONTABLE = "";
            CRE_DEB = "";
            TIPO_CONTABILIZACION = "";
            COLECCION = "";
            VALOR = 0;
            VALOR_CONTRAER = "";
            CC = "";
            CONTABILIDAD = "";
            SUBCLASE = "";
            IDCON = "";
            NUMERO_INTERNO_DOC = "";
            NOMBRE_TABLA = "";
            CONSECUTIVO_SISTEMA = "";
            NUMERO_DE_REF = "";
            NITCC = "";
            NOMBRE_TER = "";
            CUENTA_BANCARIA = "";
            METODO_PAGO = "";
            TIPO_PAGO = "";
            FC = "";
            FCONTABLE = "";
            NUMERO_INTERNO = "";
            OBS = "";
            ESTADO = "";
            USUARIO_SISTEMA = "";
            NOMBRE_CUENTA = "";
        }
    }
}
