/*
 * Reads the rows of a document's retention table (Tabla_Form + "_RET") that share one internal
 * consecutive, and turns each row into a Clase_Imprimir_RET for a report preview. Columns are
 * copied by position from an explicit SELECT list into a string array and then into RET_ fields.
 * Any exception is shown to the user in a message box, after which a list of blank objects is
 * returned.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Zalnotor.Qualenix
{
    class Clase_Imprimir_RET_exe
    {
        #region Clase_Imprimir_RET_exe
        /// <summary>
        /// Uses the same escaping as the PEPR helper: null becomes the empty string, and other
        /// values go through MySqlHelper.EscapeString before being placed inside the quoted
        /// literal.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// There is no header/detail pairing here: each retention row maps to exactly one element,
        /// so the list length equals the number of matching rows and is empty when none match.
        /// </summary>
        public static List<Clase_Imprimir_RET> Previsualizar_Doc(string Valores, string numerodeconsecutivo, String Tabla_Form, String Formulario)
        {
            List<Clase_Imprimir_RET> lista = new List<Clase_Imprimir_RET>();
            VariableSystem globalVariables = VariableSystem.Instance();
            DBconMysql objetoConector = new DBconMysql();
            DataTable tbdatos = new DataTable();
            // The indexes follow the 16 columns of the SELECT list below, 0 through 15.
            String[] VariablesCabecera = new String[16];
            try
            {
                string queryCadena = " SELECT ID,FC,FCONTABLE,COD_RIG,VALOR,CASILLA,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO_A,NUMERO_DE_REF,NITCC,NOMBRE,ID_con FROM " + Tabla_Form + "_RET      WHERE CONSECUTIVO_INTERNO ='" + Escapar(numerodeconsecutivo) + "'";
                tbdatos = objetoConector.Select(queryCadena);
                foreach (DataRow row in tbdatos.Rows)
                {
                    VariablesCabecera[0] = row[0].ToString();
                    VariablesCabecera[1] = row[1].ToString();
                    VariablesCabecera[2] = row[2].ToString();
                    VariablesCabecera[3] = row[3].ToString();
                    VariablesCabecera[4] = row[4].ToString();
                    VariablesCabecera[5] = row[5].ToString();
                    VariablesCabecera[6] = row[6].ToString();
                    VariablesCabecera[7] = row[7].ToString();
                    VariablesCabecera[8] = row[8].ToString();
                    VariablesCabecera[9] = row[9].ToString();
                    VariablesCabecera[10] = row[10].ToString();
                    VariablesCabecera[11] = row[11].ToString();
                    VariablesCabecera[12] = row[12].ToString();
                    VariablesCabecera[13] = row[13].ToString();
                    VariablesCabecera[14] = row[14].ToString();
                    VariablesCabecera[15] = row[15].ToString();
                    // The array is overwritten on each pass, and a new object is created per row,
                    // so each element holds only the values of its own row.
                    Clase_Imprimir_RET temporal = null;
                    temporal = new Clase_Imprimir_RET();
                    temporal.RET_ID = VariablesCabecera[0].ToString();
                    temporal.RET_FC = VariablesCabecera[1].ToString();
                    temporal.RET_FCONTABLE = VariablesCabecera[2].ToString();
                    temporal.RET_COD_RIG = VariablesCabecera[3].ToString();
                    temporal.RET_VALOR = VariablesCabecera[4].ToString();
                    temporal.RET_CASILLA = VariablesCabecera[5].ToString();
                    temporal.RET_CONSECUTIVO_INTERNO = VariablesCabecera[6].ToString();
                    temporal.RET_CONSECUTIVO_SISTEMAS = VariablesCabecera[7].ToString();
                    temporal.RET_PREFIJO = VariablesCabecera[8].ToString();
                    temporal.RET_NUMERO_SISTEMAS = VariablesCabecera[9].ToString();
                    temporal.RET_LINE_DETALLE = VariablesCabecera[10].ToString();
                    temporal.RET_DOC_FORMULARIO_A = VariablesCabecera[11].ToString();
                    temporal.RET_NITCC = VariablesCabecera[13].ToString();
                    temporal.RET_NOMBRE = VariablesCabecera[14].ToString();
                    temporal.RET_ID_con = VariablesCabecera[15].ToString();
                    lista.Add(temporal);
                }
                return lista;

            }
            catch (Exception ex)
            {
                // The exception message appears in a modal MessageBox, and the method still
                // returns normally. It appends one blank object for each row in tbdatos, which is
                // none if the Select itself failed, after any elements already added.
                MessageBox.Show(ex.Message);
                Clase_Imprimir_RET temporal2 = null;
                foreach (DataRow row in tbdatos.Rows)
                {
                    temporal2 = new Clase_Imprimir_RET();
                    lista.Add(temporal2);
                }
                return lista;
            }
        }
        #endregion
    }
}
