/*
 * Reads one stored document, found by its internal consecutive number, from a header table and its
 * matching detail table, and flattens both into a list of print-row objects for a report preview.
 * Each detail row yields one Clase_Imprimir_PEPR that carries a copy of the header values (c_
 * fields) next to that row's own values (d_ fields), so a report can group on the header and list
 * the lines. Both methods build SQL text by concatenation, passing the consecutive through
 * Escapar, run it through DBconMysql.Select and copy the columns by position into string arrays.
 * Previsualizar_TF differs by selecting all columns and by looking up a text in
 * TablaConsecutivosSistemas, which it puts into d_ACOPIA_TOTAL. When an exception occurs, neither
 * method rethrows; each returns a list of blank objects instead.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.Qualenix
{
    /// <summary>
    /// Only static methods and no fields, so calls share no state; each call creates its own
    /// DBconMysql and its own arrays.
    /// </summary>
    class Clase_Imprimir_PEPR_exe
    {
        #region Clase_Imprimir_PEPR_exe
        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal. Null becomes the empty
        /// string, and any other value goes through MySqlHelper.EscapeString, which escapes quotes
        /// and backslashes so they do not end the literal.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Builds the preview rows for the document whose CONSECUTIVO_INTERNO equals
        /// numerodeconsecutivo. Tabla_Form names the header table, and Tabla_Form + "_DET" names
        /// its detail table. The result has one element per detail row, so it is empty when the
        /// document has no detail rows, even if a header exists.
        /// </summary>
        public static List<Clase_Imprimir_PEPR> Previsualizar_Doc(string Valores, string numerodeconsecutivo, String Tabla_Form, String Formulario)
        {
            List<Clase_Imprimir_PEPR> lista = new List<Clase_Imprimir_PEPR>();
            VariableSystem globalVariables = VariableSystem.Instance();
            DBconMysql objetoConector = new DBconMysql();
            DataTable tbdatos = new DataTable();
            // Holds the 63 header columns in the order of the SELECT list below, so index i is
            // column i of that query. Adding or moving a column in the query shifts every index
            // after it, both in the copy loop and in the c_ assignments.
            String[] VariablesCabecera = new String[63];
            DataTable tbdatoConsecutivo = new DataTable();
            string[] variablesConsecutivo = new string[1];
            DataTable tbdatos_det = new DataTable();
            // Holds the 35 detail columns, indexed by their position in the detail SELECT list.
            String[] variablesDetalle = new String[35];
            try
            {
                
                // The column list is read by position, not by name. IMPRESIONES is rewritten so
                // that an empty string comes back as 'ORIGINAL'. A NULL fails the comparison and
                // stays NULL, which ToString later turns into an empty string.
                string queryCadena = " SELECT ID,FC,FCONTABLE,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,MONEDA,ESTADO,ESTADO_DEL_DOCUMENTO,CC,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,AUTORIZACION,AUT_COMENTARIOS,USUARIO_SISTEMA,TIPO_BUSQUEDA,COMENTARIOS,TOTAL_DOCUMENTOS,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,PAGOS_ANTERIORES,RECONCILIACIONES,SALDO_PENDIENTE,TOTAL,VALOR_EN_LETRAS,ENC_TERCERO,CUP_TERCERO,DOC_FORMULARIO,DOC_NOMBRE,DOC_REFERENCIA,DOC_INVENTARIOS,DOC_MI,DOC_CARTERA,DOC_METODO_CARTERA,DOC_CONTABILIDAD,DOC_METODO_CONTABILIDAD,DOC_COMPORTAMIENTO,DOC_MC,DOC_ID,RET_ART,RET_TER,ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,CAR_SALDO,LINE_DETALLE,TABLA_VINCULADO,if(IMPRESIONES='','ORIGINAL',IMPRESIONES) AS 'IMPRESIONES',ID_con,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO FROM " + Tabla_Form + "  WHERE CONSECUTIVO_INTERNO ='" + Escapar(numerodeconsecutivo) + "'";
                // If Select throws here, the assignment never happens. tbdatos is then still the
                // empty table created above, so the catch block returns an empty list.
                tbdatos = objetoConector.Select(queryCadena);
                // Copies each matching header row into VariablesCabecera. If several rows share
                // the consecutive, later rows overwrite earlier ones, and only the last one
                // reaches the output. If no row matches, the array stays all null, and the first
                // c_ assignment throws as soon as a detail row is processed.
                foreach (DataRow row in tbdatos.Rows)
                {
                    // Index 0 is ID and index 53 is the IMPRESIONES expression. DBNull values
                    // become empty strings through ToString, so once a row has been read no slot
                    // is null.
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
                    VariablesCabecera[16] = row[16].ToString();
                    VariablesCabecera[17] = row[17].ToString();
                    VariablesCabecera[18] = row[18].ToString();
                    VariablesCabecera[19] = row[19].ToString();
                    VariablesCabecera[20] = row[20].ToString();
                    VariablesCabecera[21] = row[21].ToString();
                    VariablesCabecera[22] = row[22].ToString();
                    VariablesCabecera[23] = row[23].ToString();
                    VariablesCabecera[24] = row[24].ToString();
                    VariablesCabecera[25] = row[25].ToString();
                    VariablesCabecera[26] = row[26].ToString();
                    VariablesCabecera[27] = row[27].ToString();
                    VariablesCabecera[28] = row[28].ToString();
                    VariablesCabecera[29] = row[29].ToString();
                    VariablesCabecera[30] = row[30].ToString();
                    VariablesCabecera[31] = row[31].ToString();
                    VariablesCabecera[32] = row[32].ToString();
                    VariablesCabecera[33] = row[33].ToString();
                    VariablesCabecera[34] = row[34].ToString();
                    VariablesCabecera[35] = row[35].ToString();
                    VariablesCabecera[36] = row[36].ToString();
                    VariablesCabecera[37] = row[37].ToString();
                    VariablesCabecera[38] = row[38].ToString();
                    VariablesCabecera[39] = row[39].ToString();
                    VariablesCabecera[40] = row[40].ToString();
                    VariablesCabecera[41] = row[41].ToString();
                    VariablesCabecera[42] = row[42].ToString();
                    VariablesCabecera[43] = row[43].ToString();
                    VariablesCabecera[44] = row[44].ToString();
                    VariablesCabecera[45] = row[45].ToString();
                    VariablesCabecera[46] = row[46].ToString();
                    VariablesCabecera[47] = row[47].ToString();
                    VariablesCabecera[48] = row[48].ToString();
                    VariablesCabecera[49] = row[49].ToString();
                    VariablesCabecera[50] = row[50].ToString();
                    VariablesCabecera[51] = row[51].ToString();
                    VariablesCabecera[52] = row[52].ToString();
                    VariablesCabecera[53] = row[53].ToString();
                    VariablesCabecera[54] = row[54].ToString();
                    VariablesCabecera[55] = row[55].ToString();
                    VariablesCabecera[56] = row[56].ToString();
                    VariablesCabecera[57] = row[57].ToString();
                    VariablesCabecera[58] = row[58].ToString();
                    VariablesCabecera[59] = row[59].ToString();
                    VariablesCabecera[60] = row[60].ToString();
                    VariablesCabecera[61] = row[61].ToString();
                    VariablesCabecera[62] = row[62].ToString();
                }
                // Uses the same key against the detail table, whose name is Tabla_Form with "_DET"
                // appended. For example, a header table DOCS gives DOCS_DET. Here too, the order
                // of the column list drives the indexes used in variablesDetalle.
                string queryCadena_det = " SELECT ID,FC,FCONTABLE,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,OP_NUMEROINTERNO,OP_NUMEROSISTEMA,OP_TIPODOCUMENTO,OP_NOMBRETABLA,OP_VALORDOC,OP_MONEDA,OP_PAGOSANTERIORES,OP_RECONCILIACIONES,OP_VALORABONO,OP_METODOPAGO,OP_TIPOPAGO,OP_BANCOS,OP_ABONOTOTAL,OP_SALDOFACTURA,OP_VALORESTADOCARTERA,OP_SOCIONEGOCIO,OP_NOMBRETER,ID_CON,TIPO_BUSQUEDA,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,ACOPIA_TOTAL,ACOPIA_NUM_INT,ACOPIA_TABLA,ACOPIA_FORMULARIO,ESTADO FROM " + Tabla_Form + "_DET  WHERE CONSECUTIVO_INTERNO ='" + Escapar(numerodeconsecutivo) + "'";
                // tbdatos is reused for the detail result, so after this line the header DataTable
                // is no longer referenced, and only the strings copied into VariablesCabecera
                // remain. This assignment also decides what the catch block counts: from here on
                // it counts detail rows, not header rows.
                tbdatos = objetoConector.Select(queryCadena_det);

                // Creates one output object per detail row in the same pass that copies the row.
                // This way variablesDetalle always holds the current row when the d_ fields are
                // read.
                foreach (DataRow row in tbdatos.Rows)
                {
                    // Null detail columns also become empty strings through ToString, so on this
                    // path the d_ fields are never null.
                    variablesDetalle[0] = row[0].ToString();
                    variablesDetalle[1] = row[1].ToString();
                    variablesDetalle[2] = row[2].ToString();
                    variablesDetalle[3] = row[3].ToString();
                    variablesDetalle[4] = row[4].ToString();
                    variablesDetalle[5] = row[5].ToString();
                    variablesDetalle[6] = row[6].ToString();
                    variablesDetalle[7] = row[7].ToString();
                    variablesDetalle[8] = row[8].ToString();
                    variablesDetalle[9] = row[9].ToString();
                    variablesDetalle[10] = row[10].ToString();
                    variablesDetalle[11] = row[11].ToString();
                    variablesDetalle[12] = row[12].ToString();
                    variablesDetalle[13] = row[13].ToString();
                    variablesDetalle[14] = row[14].ToString();
                    variablesDetalle[15] = row[15].ToString();
                    variablesDetalle[16] = row[16].ToString();
                    variablesDetalle[17] = row[17].ToString();
                    variablesDetalle[18] = row[18].ToString();
                    variablesDetalle[19] = row[19].ToString();
                    variablesDetalle[20] = row[20].ToString();
                    variablesDetalle[21] = row[21].ToString();
                    variablesDetalle[22] = row[22].ToString();
                    variablesDetalle[23] = row[23].ToString();
                    variablesDetalle[24] = row[24].ToString();
                    variablesDetalle[25] = row[25].ToString();
                    variablesDetalle[26] = row[26].ToString();
                    variablesDetalle[27] = row[27].ToString();
                    variablesDetalle[28] = row[28].ToString();
                    variablesDetalle[29] = row[29].ToString();
                    variablesDetalle[30] = row[30].ToString();
                    variablesDetalle[31] = row[31].ToString();
                    variablesDetalle[32] = row[32].ToString();
                    variablesDetalle[33] = row[33].ToString();
                    variablesDetalle[34] = row[34].ToString();
                    // A new instance per row keeps the list elements independent. Reusing one
                    // instance would make every element show the last detail line.
                    Clase_Imprimir_PEPR temporal = null;
                    temporal = new Clase_Imprimir_PEPR();
                    // The header values are copied into every element. For example, a document
                    // with three detail lines yields three objects with identical c_ fields and
                    // different d_ fields.
                    temporal.c_ID = VariablesCabecera[0].ToString();
                    temporal.c_FC = VariablesCabecera[1].ToString();
                    temporal.c_FCONTABLE = VariablesCabecera[2].ToString();
                    temporal.c_NITCC = VariablesCabecera[3].ToString();
                    temporal.c_NOMBRE = VariablesCabecera[4].ToString();
                    temporal.c_PERSONA_DE_CONTACTO = VariablesCabecera[5].ToString();
                    temporal.c_NUMERO_DE_REF = VariablesCabecera[6].ToString();
                    temporal.c_MONEDA = VariablesCabecera[7].ToString();
                    temporal.c_ESTADO = VariablesCabecera[8].ToString();
                    temporal.c_ESTADO_DEL_DOCUMENTO = VariablesCabecera[9].ToString();
                    temporal.c_CC = VariablesCabecera[10].ToString();
                    temporal.c_CONSECUTIVO_INTERNO = VariablesCabecera[11].ToString();
                    temporal.c_CONSECUTIVO_SISTEMAS = VariablesCabecera[12].ToString();
                    temporal.c_PREFIJO = VariablesCabecera[13].ToString();
                    temporal.c_NUMERO_SISTEMAS = VariablesCabecera[14].ToString();
                    temporal.c_AUTORIZACION = VariablesCabecera[15].ToString();
                    temporal.c_AUT_COMENTARIOS = VariablesCabecera[16].ToString();
                    temporal.c_USUARIO_SISTEMA = VariablesCabecera[17].ToString();
                    temporal.c_TIPO_BUSQUEDA = VariablesCabecera[18].ToString();
                    temporal.c_COMENTARIOS = VariablesCabecera[19].ToString();
                    temporal.c_TOTAL_DOCUMENTOS = VariablesCabecera[20].ToString();
                    temporal.c_DESCUENTO = VariablesCabecera[21].ToString();
                    temporal.c_DESCUENTO_PERMITIDO = VariablesCabecera[22].ToString();
                    temporal.c_DESCUENTO_VALOR = VariablesCabecera[23].ToString();
                    temporal.c_PAGOS_ANTERIORES = VariablesCabecera[24].ToString();
                    temporal.c_RECONCILIACIONES = VariablesCabecera[25].ToString();
                    temporal.c_SALDO_PENDIENTE = VariablesCabecera[26].ToString();
                    temporal.c_TOTAL = VariablesCabecera[27].ToString();
                    temporal.c_VALOR_EN_LETRAS = VariablesCabecera[28].ToString();
                    temporal.c_ENC_TERCERO = VariablesCabecera[29].ToString();
                    temporal.c_CUP_TERCERO = VariablesCabecera[30].ToString();
                    temporal.c_DOC_FORMULARIO = VariablesCabecera[31].ToString();
                    temporal.c_DOC_NOMBRE = VariablesCabecera[32].ToString();
                    temporal.c_DOC_REFERENCIA = VariablesCabecera[33].ToString();
                    temporal.c_DOC_INVENTARIOS = VariablesCabecera[34].ToString();
                    temporal.c_DOC_MI = VariablesCabecera[35].ToString();
                    temporal.c_DOC_CARTERA = VariablesCabecera[36].ToString();
                    temporal.c_DOC_METODO_CARTERA = VariablesCabecera[37].ToString();
                    temporal.c_DOC_CONTABILIDAD = VariablesCabecera[38].ToString();
                    temporal.c_DOC_METODO_CONTABILIDAD = VariablesCabecera[39].ToString();
                    temporal.c_DOC_COMPORTAMIENTO = VariablesCabecera[40].ToString();
                    temporal.c_DOC_MC = VariablesCabecera[41].ToString();
                    temporal.c_DOC_ID = VariablesCabecera[42].ToString();
                    temporal.c_RET_ART = VariablesCabecera[43].ToString();
                    temporal.c_RET_TER = VariablesCabecera[44].ToString();
                    temporal.c_ESTADO_CARTERA = VariablesCabecera[45].ToString();
                    temporal.c_CAR_VALOR_RECON = VariablesCabecera[46].ToString();
                    temporal.c_CAR_VALOR_PR = VariablesCabecera[47].ToString();
                    temporal.c_CAR_VALOR_PE = VariablesCabecera[48].ToString();
                    temporal.c_CAR_VALOR_TOTAL = VariablesCabecera[49].ToString();
                    temporal.c_CAR_SALDO = VariablesCabecera[50].ToString();
                    temporal.c_LINE_DETALLE = VariablesCabecera[51].ToString();
                    temporal.c_TABLA_VINCULADO = VariablesCabecera[52].ToString();
                    // Index 53 is the IMPRESIONES expression from the query, so this field reads
                    // 'ORIGINAL' whenever the stored value was an empty string.
                    temporal.c_IMPRESIONES = VariablesCabecera[53].ToString();
                    temporal.c_ID_con = VariablesCabecera[54].ToString();
                    temporal.c_COPIA_TOTAL = VariablesCabecera[55].ToString();
                    temporal.c_COPIA_NUM_INT = VariablesCabecera[56].ToString();
                    temporal.c_COPIA_TABLA = VariablesCabecera[57].ToString();
                    temporal.c_COPIA_FORMULARIO = VariablesCabecera[58].ToString();
                    temporal.c_aCOPIA_TOTAL = VariablesCabecera[59].ToString();
                    temporal.c_aCOPIA_NUM_INT = VariablesCabecera[60].ToString();
                    temporal.c_aCOPIA_TABLA = VariablesCabecera[61].ToString();
                    temporal.c_aCOPIA_FORMULARIO = VariablesCabecera[62].ToString();
                    // The d_ fields come from the current detail row, in the same order as the
                    // detail SELECT list, index 0 through 34.
                    temporal.d_ID = variablesDetalle[0].ToString();
                    temporal.d_FC = variablesDetalle[1].ToString();
                    temporal.d_FCONTABLE = variablesDetalle[2].ToString();
                    temporal.d_CONSECUTIVO_INTERNO = variablesDetalle[3].ToString();
                    temporal.d_CONSECUTIVO_SISTEMAS = variablesDetalle[4].ToString();
                    temporal.d_PREFIJO = variablesDetalle[5].ToString();
                    temporal.d_NUMERO_SISTEMAS = variablesDetalle[6].ToString();
                    temporal.d_OP_NUMEROINTERNO = variablesDetalle[7].ToString();
                    temporal.d_OP_NUMEROSISTEMA = variablesDetalle[8].ToString();
                    temporal.d_OP_TIPODOCUMENTO = variablesDetalle[9].ToString();
                    temporal.d_OP_NOMBRETABLA = variablesDetalle[10].ToString();
                    temporal.d_OP_VALORDOC = variablesDetalle[11].ToString();
                    temporal.d_OP_MONEDA = variablesDetalle[12].ToString();
                    temporal.d_OP_PAGOSANTERIORES = variablesDetalle[13].ToString();
                    temporal.d_OP_RECONCILIACIONES = variablesDetalle[14].ToString();
                    temporal.d_OP_VALORABONO = variablesDetalle[15].ToString();
                    temporal.d_OP_METODOPAGO = variablesDetalle[16].ToString();
                    temporal.d_OP_TIPOPAGO = variablesDetalle[17].ToString();
                    temporal.d_OP_BANCOS = variablesDetalle[18].ToString();
                    temporal.d_OP_ABONOTOTAL = variablesDetalle[19].ToString();
                    temporal.d_OP_SALDOFACTURA = variablesDetalle[20].ToString();
                    temporal.d_OP_VALORESTADOCARTERA = variablesDetalle[21].ToString();
                    temporal.d_OP_SOCIONEGOCIO = variablesDetalle[22].ToString();
                    temporal.d_OP_NOMBRETER = variablesDetalle[23].ToString();
                    temporal.d_ID_CON = variablesDetalle[24].ToString();
                    temporal.d_TIPO_BUSQUEDA = variablesDetalle[25].ToString();
                    temporal.d_COPIA_TOTAL = variablesDetalle[26].ToString();
                    temporal.d_COPIA_NUM_INT = variablesDetalle[27].ToString();
                    temporal.d_COPIA_TABLA = variablesDetalle[28].ToString();
                    temporal.d_COPIA_FORMULARIO = variablesDetalle[29].ToString();
                    temporal.d_ACOPIA_TOTAL = variablesDetalle[30].ToString();
                    temporal.d_ACOPIA_NUM_INT = variablesDetalle[31].ToString();
                    temporal.d_ACOPIA_TABLA = variablesDetalle[32].ToString();
                    temporal.d_ACOPIA_FORMULARIO = variablesDetalle[33].ToString();
                    temporal.d_ESTADO = variablesDetalle[34].ToString();
                    lista.Add(temporal);
                }
                // Normal exit: the list length equals the number of detail rows read.
                return lista;

            }
            catch
            {
                // When any exception occurs, the method neither rethrows nor reports it. Instead
                // it appends one empty Clase_Imprimir_PEPR for each row that tbdatos held at the
                // moment of failure.
                Clase_Imprimir_PEPR temporal2 = null;
                // For example, with two detail rows and no header row, the first c_ assignment
                // throws while tbdatos holds the two detail rows, so the caller gets two blank
                // objects. Any elements added in the try block before the failure stay in lista,
                // and the blanks are appended after them.
                foreach (DataRow row in tbdatos.Rows)
                {
                    temporal2 = new Clase_Imprimir_PEPR();
                    lista.Add(temporal2);
                }
                return lista;
            }
        }
        /// <summary>
        /// Produces the same output shape as Previsualizar_Doc, but reads both tables with SELECT
        /// *. The indexes therefore follow the physical column order of each table. A header row
        /// with fewer than 63 columns, or a detail row with fewer than 35, makes the copy throw
        /// into the catch block. Formulario serves as the NombreTabla key for the consecutive
        /// lookup.
        /// </summary>
        public static List<Clase_Imprimir_PEPR> Previsualizar_TF(string Valores, string numerodeconsecutivo, String Tabla_Form, String Formulario)
        {
            List<Clase_Imprimir_PEPR> lista = new List<Clase_Imprimir_PEPR>();
            VariableSystem globalVariables = VariableSystem.Instance();
            DBconMysql objetoConector = new DBconMysql();
            DataTable tbdatos = new DataTable();
            String[] VariablesCabecera = new String[63];
            DataTable tbdatoConsecutivo = new DataTable();
            // Receives the TEXTO found in TablaConsecutivosSistemas, or "-" when no row matches.
            string[] variablesConsecutivo = new string[1];
            DataTable tbdatos_det = new DataTable();
            String[] variablesDetalle = new String[35];
            try
            {
                // Unlike the listed query in Previsualizar_Doc, this query has no IMPRESIONES
                // expression, so whatever column sits at index 53 is copied unchanged, and an
                // empty value stays empty.
                string queryCadena = " SELECT * FROM " + Tabla_Form + "  WHERE CONSECUTIVO_INTERNO ='" + Escapar(numerodeconsecutivo) + "'";
                tbdatos = objetoConector.Select(queryCadena);
                // As in Previsualizar_Doc, the last matching header row wins, and when no row
                // matches the array stays null.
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
                    VariablesCabecera[16] = row[16].ToString();
                    VariablesCabecera[17] = row[17].ToString();
                    VariablesCabecera[18] = row[18].ToString();
                    VariablesCabecera[19] = row[19].ToString();
                    VariablesCabecera[20] = row[20].ToString();
                    VariablesCabecera[21] = row[21].ToString();
                    VariablesCabecera[22] = row[22].ToString();
                    VariablesCabecera[23] = row[23].ToString();
                    VariablesCabecera[24] = row[24].ToString();
                    VariablesCabecera[25] = row[25].ToString();
                    VariablesCabecera[26] = row[26].ToString();
                    VariablesCabecera[27] = row[27].ToString();
                    VariablesCabecera[28] = row[28].ToString();
                    VariablesCabecera[29] = row[29].ToString();
                    VariablesCabecera[30] = row[30].ToString();
                    VariablesCabecera[31] = row[31].ToString();
                    VariablesCabecera[32] = row[32].ToString();
                    VariablesCabecera[33] = row[33].ToString();
                    VariablesCabecera[34] = row[34].ToString();
                    VariablesCabecera[35] = row[35].ToString();
                    VariablesCabecera[36] = row[36].ToString();
                    VariablesCabecera[37] = row[37].ToString();
                    VariablesCabecera[38] = row[38].ToString();
                    VariablesCabecera[39] = row[39].ToString();
                    VariablesCabecera[40] = row[40].ToString();
                    VariablesCabecera[41] = row[41].ToString();
                    VariablesCabecera[42] = row[42].ToString();
                    VariablesCabecera[43] = row[43].ToString();
                    VariablesCabecera[44] = row[44].ToString();
                    VariablesCabecera[45] = row[45].ToString();
                    VariablesCabecera[46] = row[46].ToString();
                    VariablesCabecera[47] = row[47].ToString();
                    VariablesCabecera[48] = row[48].ToString();
                    VariablesCabecera[49] = row[49].ToString();
                    VariablesCabecera[50] = row[50].ToString();
                    VariablesCabecera[51] = row[51].ToString();
                    VariablesCabecera[52] = row[52].ToString();
                    VariablesCabecera[53] = row[53].ToString();
                    VariablesCabecera[54] = row[54].ToString();
                    VariablesCabecera[55] = row[55].ToString();
                    VariablesCabecera[56] = row[56].ToString();
                    VariablesCabecera[57] = row[57].ToString();
                    VariablesCabecera[58] = row[58].ToString();
                    VariablesCabecera[59] = row[59].ToString();
                    VariablesCabecera[60] = row[60].ToString();
                    VariablesCabecera[61] = row[61].ToString();
                    VariablesCabecera[62] = row[62].ToString();
                }
                // The detail rows are fetched before the consecutive lookup.
                string queryCadena_det = " SELECT * FROM " + Tabla_Form + "_DET  WHERE CONSECUTIVO_INTERNO ='" + Escapar(numerodeconsecutivo) + "'";
                // Once the detail result is stored in tbdatos, a failure in the lookup or anything
                // after it makes the catch return one blank object per detail row.
                tbdatos = objetoConector.Select(queryCadena_det);
                // Looks up the TEXTO configured for this form and the header's prefix: Formulario
                // is matched against NombreTabla, and header index 13 against SUFIJO. With no
                // header row, VariablesCabecera[13] is null, and its ToString call throws before
                // this query runs.
                string queryCadena_TF = " SELECT TEXTO FROM TablaConsecutivosSistemas  WHERE NombreTabla ='" + Escapar(Formulario) + "' and SUFIJO = '" + Escapar(VariablesCabecera[13].ToString()) + "' ";
                tbdatoConsecutivo = objetoConector.Select(queryCadena_TF);
                // With several matching rows, the last TEXTO read wins. A matching row with a NULL
                // TEXTO yields an empty string, and no match yields "-", so the slot is never
                // null.
                if (tbdatoConsecutivo.Rows.Count != 0)
                {
                    foreach (DataRow row in tbdatoConsecutivo.Rows)
                    {
                        variablesConsecutivo[0] = row[0].ToString();
                    }
                }
                else
                {
                    variablesConsecutivo[0] = "-";
                }

                // Builds one object per detail row exactly as Previsualizar_Doc does, except for
                // d_ACOPIA_TOTAL.
                foreach (DataRow row in tbdatos.Rows)
                {
                    variablesDetalle[0] = row[0].ToString();
                    variablesDetalle[1] = row[1].ToString();
                    variablesDetalle[2] = row[2].ToString();
                    variablesDetalle[3] = row[3].ToString();
                    variablesDetalle[4] = row[4].ToString();
                    variablesDetalle[5] = row[5].ToString();
                    variablesDetalle[6] = row[6].ToString();
                    variablesDetalle[7] = row[7].ToString();
                    variablesDetalle[8] = row[8].ToString();
                    variablesDetalle[9] = row[9].ToString();
                    variablesDetalle[10] = row[10].ToString();
                    variablesDetalle[11] = row[11].ToString();
                    variablesDetalle[12] = row[12].ToString();
                    variablesDetalle[13] = row[13].ToString();
                    variablesDetalle[14] = row[14].ToString();
                    variablesDetalle[15] = row[15].ToString();
                    variablesDetalle[16] = row[16].ToString();
                    variablesDetalle[17] = row[17].ToString();
                    variablesDetalle[18] = row[18].ToString();
                    variablesDetalle[19] = row[19].ToString();
                    variablesDetalle[20] = row[20].ToString();
                    variablesDetalle[21] = row[21].ToString();
                    variablesDetalle[22] = row[22].ToString();
                    variablesDetalle[23] = row[23].ToString();
                    variablesDetalle[24] = row[24].ToString();
                    variablesDetalle[25] = row[25].ToString();
                    variablesDetalle[26] = row[26].ToString();
                    variablesDetalle[27] = row[27].ToString();
                    variablesDetalle[28] = row[28].ToString();
                    variablesDetalle[29] = row[29].ToString();
                    variablesDetalle[30] = row[30].ToString();
                    variablesDetalle[31] = row[31].ToString();
                    variablesDetalle[32] = row[32].ToString();
                    variablesDetalle[33] = row[33].ToString();
                    variablesDetalle[34] = row[34].ToString();
                    Clase_Imprimir_PEPR temporal = null;
                    temporal = new Clase_Imprimir_PEPR();
                    temporal.c_ID = VariablesCabecera[0].ToString();
                    temporal.c_FC = VariablesCabecera[1].ToString();
                    temporal.c_FCONTABLE = VariablesCabecera[2].ToString();
                    temporal.c_NITCC = VariablesCabecera[3].ToString();
                    temporal.c_NOMBRE = VariablesCabecera[4].ToString();
                    temporal.c_PERSONA_DE_CONTACTO = VariablesCabecera[5].ToString();
                    temporal.c_NUMERO_DE_REF = VariablesCabecera[6].ToString();
                    temporal.c_MONEDA = VariablesCabecera[7].ToString();
                    temporal.c_ESTADO = VariablesCabecera[8].ToString();
                    temporal.c_ESTADO_DEL_DOCUMENTO = VariablesCabecera[9].ToString();
                    temporal.c_CC = VariablesCabecera[10].ToString();
                    temporal.c_CONSECUTIVO_INTERNO = VariablesCabecera[11].ToString();
                    temporal.c_CONSECUTIVO_SISTEMAS = VariablesCabecera[12].ToString();
                    temporal.c_PREFIJO = VariablesCabecera[13].ToString();
                    temporal.c_NUMERO_SISTEMAS = VariablesCabecera[14].ToString();
                    temporal.c_AUTORIZACION = VariablesCabecera[15].ToString();
                    temporal.c_AUT_COMENTARIOS = VariablesCabecera[16].ToString();
                    temporal.c_USUARIO_SISTEMA = VariablesCabecera[17].ToString();
                    temporal.c_TIPO_BUSQUEDA = VariablesCabecera[18].ToString();
                    temporal.c_COMENTARIOS = VariablesCabecera[19].ToString();
                    temporal.c_TOTAL_DOCUMENTOS = VariablesCabecera[20].ToString();
                    temporal.c_DESCUENTO = VariablesCabecera[21].ToString();
                    temporal.c_DESCUENTO_PERMITIDO = VariablesCabecera[22].ToString();
                    temporal.c_DESCUENTO_VALOR = VariablesCabecera[23].ToString();
                    temporal.c_PAGOS_ANTERIORES = VariablesCabecera[24].ToString();
                    temporal.c_RECONCILIACIONES = VariablesCabecera[25].ToString();
                    temporal.c_SALDO_PENDIENTE = VariablesCabecera[26].ToString();
                    temporal.c_TOTAL = VariablesCabecera[27].ToString();
                    temporal.c_VALOR_EN_LETRAS = VariablesCabecera[28].ToString();
                    temporal.c_ENC_TERCERO = VariablesCabecera[29].ToString();
                    temporal.c_CUP_TERCERO = VariablesCabecera[30].ToString();
                    temporal.c_DOC_FORMULARIO = VariablesCabecera[31].ToString();
                    temporal.c_DOC_NOMBRE = VariablesCabecera[32].ToString();
                    temporal.c_DOC_REFERENCIA = VariablesCabecera[33].ToString();
                    temporal.c_DOC_INVENTARIOS = VariablesCabecera[34].ToString();
                    temporal.c_DOC_MI = VariablesCabecera[35].ToString();
                    temporal.c_DOC_CARTERA = VariablesCabecera[36].ToString();
                    temporal.c_DOC_METODO_CARTERA = VariablesCabecera[37].ToString();
                    temporal.c_DOC_CONTABILIDAD = VariablesCabecera[38].ToString();
                    temporal.c_DOC_METODO_CONTABILIDAD = VariablesCabecera[39].ToString();
                    temporal.c_DOC_COMPORTAMIENTO = VariablesCabecera[40].ToString();
                    temporal.c_DOC_MC = VariablesCabecera[41].ToString();
                    temporal.c_DOC_ID = VariablesCabecera[42].ToString();
                    temporal.c_RET_ART = VariablesCabecera[43].ToString();
                    temporal.c_RET_TER = VariablesCabecera[44].ToString();
                    temporal.c_ESTADO_CARTERA = VariablesCabecera[45].ToString();
                    temporal.c_CAR_VALOR_RECON = VariablesCabecera[46].ToString();
                    temporal.c_CAR_VALOR_PR = VariablesCabecera[47].ToString();
                    temporal.c_CAR_VALOR_PE = VariablesCabecera[48].ToString();
                    temporal.c_CAR_VALOR_TOTAL = VariablesCabecera[49].ToString();
                    temporal.c_CAR_SALDO = VariablesCabecera[50].ToString();
                    temporal.c_LINE_DETALLE = VariablesCabecera[51].ToString();
                    temporal.c_TABLA_VINCULADO = VariablesCabecera[52].ToString();
                    temporal.c_IMPRESIONES = VariablesCabecera[53].ToString();
                    temporal.c_ID_con = VariablesCabecera[54].ToString();
                    temporal.c_COPIA_TOTAL = VariablesCabecera[55].ToString();
                    temporal.c_COPIA_NUM_INT = VariablesCabecera[56].ToString();
                    temporal.c_COPIA_TABLA = VariablesCabecera[57].ToString();
                    temporal.c_COPIA_FORMULARIO = VariablesCabecera[58].ToString();
                    temporal.c_aCOPIA_TOTAL = VariablesCabecera[59].ToString();
                    temporal.c_aCOPIA_NUM_INT = VariablesCabecera[60].ToString();
                    temporal.c_aCOPIA_TABLA = VariablesCabecera[61].ToString();
                    temporal.c_aCOPIA_FORMULARIO = VariablesCabecera[62].ToString();
                    temporal.d_ID = variablesDetalle[0].ToString();
                    temporal.d_FC = variablesDetalle[1].ToString();
                    temporal.d_FCONTABLE = variablesDetalle[2].ToString();
                    temporal.d_CONSECUTIVO_INTERNO = variablesDetalle[3].ToString();
                    temporal.d_CONSECUTIVO_SISTEMAS = variablesDetalle[4].ToString();
                    temporal.d_PREFIJO = variablesDetalle[5].ToString();
                    temporal.d_NUMERO_SISTEMAS = variablesDetalle[6].ToString();
                    temporal.d_OP_NUMEROINTERNO = variablesDetalle[7].ToString();
                    temporal.d_OP_NUMEROSISTEMA = variablesDetalle[8].ToString();
                    temporal.d_OP_TIPODOCUMENTO = variablesDetalle[9].ToString();
                    temporal.d_OP_NOMBRETABLA = variablesDetalle[10].ToString();
                    temporal.d_OP_VALORDOC = variablesDetalle[11].ToString();
                    temporal.d_OP_MONEDA = variablesDetalle[12].ToString();
                    temporal.d_OP_PAGOSANTERIORES = variablesDetalle[13].ToString();
                    temporal.d_OP_RECONCILIACIONES = variablesDetalle[14].ToString();
                    temporal.d_OP_VALORABONO = variablesDetalle[15].ToString();
                    temporal.d_OP_METODOPAGO = variablesDetalle[16].ToString();
                    temporal.d_OP_TIPOPAGO = variablesDetalle[17].ToString();
                    temporal.d_OP_BANCOS = variablesDetalle[18].ToString();
                    temporal.d_OP_ABONOTOTAL = variablesDetalle[19].ToString();
                    temporal.d_OP_SALDOFACTURA = variablesDetalle[20].ToString();
                    temporal.d_OP_VALORESTADOCARTERA = variablesDetalle[21].ToString();
                    temporal.d_OP_SOCIONEGOCIO = variablesDetalle[22].ToString();
                    temporal.d_OP_NOMBRETER = variablesDetalle[23].ToString();
                    temporal.d_ID_CON = variablesDetalle[24].ToString();
                    temporal.d_TIPO_BUSQUEDA = variablesDetalle[25].ToString();
                    temporal.d_COPIA_TOTAL = variablesDetalle[26].ToString();
                    temporal.d_COPIA_NUM_INT = variablesDetalle[27].ToString();
                    temporal.d_COPIA_TABLA = variablesDetalle[28].ToString();
                    temporal.d_COPIA_FORMULARIO = variablesDetalle[29].ToString();
                    // d_ACOPIA_TOTAL takes the TEXTO from TablaConsecutivosSistemas, or "-", in
                    // place of detail column 30. Every detail line of the document gets this same
                    // value.
                    temporal.d_ACOPIA_TOTAL = variablesConsecutivo[0].ToString();
                    temporal.d_ACOPIA_NUM_INT = variablesDetalle[31].ToString();
                    temporal.d_ACOPIA_TABLA = variablesDetalle[32].ToString();
                    temporal.d_ACOPIA_FORMULARIO = variablesDetalle[33].ToString();
                    temporal.d_ESTADO = variablesDetalle[34].ToString();
                    lista.Add(temporal);
                }
                // Normal exit: one element per detail row, each carrying the same header copy and
                // the same looked-up text.
                return lista;

            }
            catch
            {
                // Uses the same fallback as Previsualizar_Doc. tbdatos still holds the header
                // result if the failure happened before the detail result was assigned, and holds
                // the detail result after that, so the number of blanks follows whichever table it
                // holds.
                Clase_Imprimir_PEPR temporal2 = null;
                foreach (DataRow row in tbdatos.Rows)
                {
                    temporal2 = new Clase_Imprimir_PEPR();
                    lista.Add(temporal2);
                }
                return lista;
            }
        }

        #endregion
    }
}
