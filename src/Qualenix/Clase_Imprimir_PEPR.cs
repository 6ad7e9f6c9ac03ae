/*
 * Holds a flat set of string properties that Clase_Imprimir_PEPR adds on top of its base type
 * Clase_Imprimir_PEPR_exe, grouped by the c_ and d_ prefixes. Like Clase_Imprimir_MK, it has no
 * behaviour beyond a constructor that sets every declared property to the empty string, so a new
 * instance contains no nulls. Callers assign and read the properties directly, and no code here
 * validates, converts or links one value to another.
 */
using Zalnotor.Qualenix;


namespace Zalnotor.Qualenix
{
    /// <summary>
    /// Has no access modifier, so the class is internal. The base constructor runs first, and the
    /// properties below stay null until the constructor body here assigns them.
    /// </summary>
    class Clase_Imprimir_PEPR : Clase_Imprimir_PEPR_exe
    {
        /// <summary>
        /// Many c_ names match those in Clase_Imprimir_MK, but they are separate members of a
        /// separate class, and an instance of one holds none of the other's values. Any copying
        /// between the two must map each property by hand, and this class has no N_texto or T_
        /// properties at all.
        /// </summary>
        public string c_ID { get; set; }
        public string c_FC { get; set; }
        public string c_FCONTABLE { get; set; }
        public string c_NITCC { get; set; }
        public string c_NOMBRE { get; set; }
        public string c_PERSONA_DE_CONTACTO { get; set; }
        public string c_NUMERO_DE_REF { get; set; }
        public string c_MONEDA { get; set; }
        public string c_ESTADO { get; set; }
        public string c_ESTADO_DEL_DOCUMENTO { get; set; }
        public string c_CC { get; set; }
        public string c_CONSECUTIVO_INTERNO { get; set; }
        public string c_CONSECUTIVO_SISTEMAS { get; set; }
        public string c_PREFIJO { get; set; }
        public string c_NUMERO_SISTEMAS { get; set; }
        public string c_AUTORIZACION { get; set; }
        public string c_AUT_COMENTARIOS { get; set; }
        public string c_USUARIO_SISTEMA { get; set; }
        public string c_TIPO_BUSQUEDA { get; set; }
        public string c_COMENTARIOS { get; set; }
        public string c_TOTAL_DOCUMENTOS { get; set; }
        public string c_DESCUENTO { get; set; }
        public string c_DESCUENTO_PERMITIDO { get; set; }
        public string c_DESCUENTO_VALOR { get; set; }
        public string c_PAGOS_ANTERIORES { get; set; }
        public string c_RECONCILIACIONES { get; set; }
        public string c_SALDO_PENDIENTE { get; set; }
        public string c_TOTAL { get; set; }
        public string c_VALOR_EN_LETRAS { get; set; }
        public string c_ENC_TERCERO { get; set; }
        public string c_CUP_TERCERO { get; set; }
        public string c_DOC_FORMULARIO { get; set; }
        public string c_DOC_NOMBRE { get; set; }
        public string c_DOC_REFERENCIA { get; set; }
        public string c_DOC_INVENTARIOS { get; set; }
        public string c_DOC_MI { get; set; }
        public string c_DOC_CARTERA { get; set; }
        public string c_DOC_METODO_CARTERA { get; set; }
        public string c_DOC_CONTABILIDAD { get; set; }
        public string c_DOC_METODO_CONTABILIDAD { get; set; }
        public string c_DOC_COMPORTAMIENTO { get; set; }
        public string c_DOC_MC { get; set; }
        public string c_DOC_ID { get; set; }
        public string c_RET_ART { get; set; }
        public string c_RET_TER { get; set; }
        public string c_ESTADO_CARTERA { get; set; }
        public string c_CAR_VALOR_RECON { get; set; }
        public string c_CAR_VALOR_PR { get; set; }
        public string c_CAR_VALOR_PE { get; set; }
        public string c_CAR_VALOR_TOTAL { get; set; }
        public string c_CAR_SALDO { get; set; }
        public string c_LINE_DETALLE { get; set; }
        public string c_TABLA_VINCULADO { get; set; }
        public string c_IMPRESIONES { get; set; }
        public string c_ID_con { get; set; }
        public string c_COPIA_TOTAL { get; set; }
        public string c_COPIA_NUM_INT { get; set; }
        public string c_COPIA_TABLA { get; set; }
        public string c_COPIA_FORMULARIO { get; set; }
        public string c_aCOPIA_TOTAL { get; set; }
        public string c_aCOPIA_NUM_INT { get; set; }
        public string c_aCOPIA_TABLA { get; set; }
        public string c_aCOPIA_FORMULARIO { get; set; }


        /// <summary>
        /// Each d_ value, including the run of d_OP_ properties below, is an independent string.
        /// Setting one changes no other, and none is derived from the c_ group.
        /// </summary>
        public string d_ID { get; set; }
        public string d_FC { get; set; }
        public string d_FCONTABLE { get; set; }
        public string d_CONSECUTIVO_INTERNO { get; set; }
        public string d_CONSECUTIVO_SISTEMAS { get; set; }
        public string d_PREFIJO { get; set; }
        public string d_NUMERO_SISTEMAS { get; set; }
        public string d_OP_NUMEROINTERNO { get; set; }
        public string d_OP_NUMEROSISTEMA { get; set; }
        public string d_OP_TIPODOCUMENTO { get; set; }
        public string d_OP_NOMBRETABLA { get; set; }
        public string d_OP_VALORDOC { get; set; }
        public string d_OP_MONEDA { get; set; }
        public string d_OP_PAGOSANTERIORES { get; set; }
        public string d_OP_RECONCILIACIONES { get; set; }
        public string d_OP_VALORABONO { get; set; }
        public string d_OP_METODOPAGO { get; set; }
        public string d_OP_TIPOPAGO { get; set; }
        public string d_OP_BANCOS { get; set; }
        public string d_OP_ABONOTOTAL { get; set; }
        public string d_OP_SALDOFACTURA { get; set; }
        public string d_OP_VALORESTADOCARTERA { get; set; }
        public string d_OP_SOCIONEGOCIO { get; set; }
        public string d_OP_NOMBRETER { get; set; }
        /// <summary>
        /// d_ID_CON here differs in case from c_ID_con in this same class and from d_ID_con in
        /// Clase_Imprimir_MK. C# treats these as distinct names, so name-based lookups must match
        /// each spelling exactly.
        /// </summary>
        public string d_ID_CON { get; set; }
        public string d_TIPO_BUSQUEDA { get; set; }
        public string d_COPIA_TOTAL { get; set; }
        public string d_COPIA_NUM_INT { get; set; }
        public string d_COPIA_TABLA { get; set; }
        public string d_COPIA_FORMULARIO { get; set; }
        /// <summary>
        /// The d_ACOPIA_ names use a capital A, while the c_ counterparts are spelled c_aCOPIA_.
        /// Both sets exist as separate properties, and code that pairs them by name must account
        /// for the difference in case.
        /// </summary>
        public string d_ACOPIA_TOTAL { get; set; }
        public string d_ACOPIA_NUM_INT { get; set; }
        public string d_ACOPIA_TABLA { get; set; }
        public string d_ACOPIA_FORMULARIO { get; set; }
        public string d_ESTADO { get; set; }


        /// <summary>
        /// Assigns "" to all 63 c_ properties and then all 35 d_ properties, one for each
        /// declaration. Once construction ends, reading any property gives a string rather than
        /// null, unless a caller later assigns null.
        /// </summary>
        public Clase_Imprimir_PEPR()
        {
             // Any c_ property added to the class needs a matching line in this block. Without one
             // it starts as null, while every other property starts as "".
             c_ID = "";
             c_FC = "";
             c_FCONTABLE = "";
             c_NITCC = "";
             c_NOMBRE = "";
             c_PERSONA_DE_CONTACTO = "";
             c_NUMERO_DE_REF = "";
             c_MONEDA = "";
             c_ESTADO = "";
             c_ESTADO_DEL_DOCUMENTO = "";
             c_CC = "";
             c_CONSECUTIVO_INTERNO = "";
             c_CONSECUTIVO_SISTEMAS = "";
             c_PREFIJO = "";
             c_NUMERO_SISTEMAS = "";
             c_AUTORIZACION = "";
             c_AUT_COMENTARIOS = "";
             c_USUARIO_SISTEMA = "";
             c_TIPO_BUSQUEDA = "";
             c_COMENTARIOS = "";
             c_TOTAL_DOCUMENTOS = "";
             c_DESCUENTO = "";
             c_DESCUENTO_PERMITIDO = "";
             c_DESCUENTO_VALOR = "";
             c_PAGOS_ANTERIORES = "";
             c_RECONCILIACIONES = "";
             c_SALDO_PENDIENTE = "";
             c_TOTAL = "";
             c_VALOR_EN_LETRAS = "";
             c_ENC_TERCERO = "";
             c_CUP_TERCERO = "";
             c_DOC_FORMULARIO = "";
             c_DOC_NOMBRE = "";
             c_DOC_REFERENCIA = "";
             c_DOC_INVENTARIOS = "";
             c_DOC_MI = "";
             c_DOC_CARTERA = "";
             c_DOC_METODO_CARTERA = "";
             c_DOC_CONTABILIDAD = "";
             c_DOC_METODO_CONTABILIDAD = "";
             c_DOC_COMPORTAMIENTO = "";
             c_DOC_MC = "";
             c_DOC_ID = "";
             c_RET_ART = "";
             c_RET_TER = "";
             c_ESTADO_CARTERA = "";
             c_CAR_VALOR_RECON = "";
             c_CAR_VALOR_PR = "";
             c_CAR_VALOR_PE = "";
             c_CAR_VALOR_TOTAL = "";
             c_CAR_SALDO = "";
             c_LINE_DETALLE = "";
             c_TABLA_VINCULADO = "";
             c_IMPRESIONES = "";
             c_ID_con = "";
             c_COPIA_TOTAL = "";
             c_COPIA_NUM_INT = "";
             c_COPIA_TABLA = "";
             c_COPIA_FORMULARIO = "";
             c_aCOPIA_TOTAL = "";
             c_aCOPIA_NUM_INT = "";
             c_aCOPIA_TABLA = "";
             c_aCOPIA_FORMULARIO = "";
            // The d_ block starts here and covers every d_ property declared above, d_OP_ entries
            // included, in the same order as the declarations.
            d_ID = "";
            d_FC = "";
            d_FCONTABLE = "";
            d_CONSECUTIVO_INTERNO = "";
            d_CONSECUTIVO_SISTEMAS = "";
            d_PREFIJO = "";
            d_NUMERO_SISTEMAS = "";
            d_OP_NUMEROINTERNO = "";
            d_OP_NUMEROSISTEMA = "";
            d_OP_TIPODOCUMENTO = "";
            d_OP_NOMBRETABLA = "";
            d_OP_VALORDOC = "";
            d_OP_MONEDA = "";
            d_OP_PAGOSANTERIORES = "";
            d_OP_RECONCILIACIONES = "";
            d_OP_VALORABONO = "";
            d_OP_METODOPAGO = "";
            d_OP_TIPOPAGO = "";
            d_OP_BANCOS = "";
            d_OP_ABONOTOTAL = "";
            d_OP_SALDOFACTURA = "";
            d_OP_VALORESTADOCARTERA = "";
            d_OP_SOCIONEGOCIO = "";
            d_OP_NOMBRETER = "";
            d_ID_CON = "";
            d_TIPO_BUSQUEDA = "";
            d_COPIA_TOTAL = "";
            d_COPIA_NUM_INT = "";
            d_COPIA_TABLA = "";
            d_COPIA_FORMULARIO = "";
            d_ACOPIA_TOTAL = "";
            d_ACOPIA_NUM_INT = "";
            d_ACOPIA_TABLA = "";
            d_ACOPIA_FORMULARIO = "";
            // This is the final assignment. No other code in the class clears values again, so an
            // instance reused for another set of values keeps whatever a caller does not
            // overwrite.
            d_ESTADO = "";
        }

    }
}
