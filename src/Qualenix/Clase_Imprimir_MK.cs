/*
 * Defines a mutable set of named text values that Clase_Imprimir_MK adds on top of its base type
 * Clase_Imprimir_MK_exe. The properties fall into groups by prefix: one unprefixed N_texto, then
 * c_, d_ and T_. Each is an independent auto-property, and no logic links one to another. The
 * constructor is the only code here: it assigns the empty string to every property it declares, so
 * a fresh instance holds no nulls. Callers then fill the properties they need and read them back,
 * and the class itself never validates, converts or clears anything.
 */
using Zalnotor.Qualenix;



namespace Zalnotor.Qualenix
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly. The base
    /// constructor of Clase_Imprimir_MK_exe runs before the body of the constructor below, so the
    /// properties declared here are still null during base construction and become "" only after it
    /// finishes.
    /// </summary>
    class Clase_Imprimir_MK: Clase_Imprimir_MK_exe
    {
        /// <summary>
        /// N_texto is the only property without a group prefix. Like the rest it starts as "", and
        /// its public setter accepts any string, null included.
        /// </summary>
        public string N_texto { get; set; }
        /// <summary>
        /// Every property in this class is an auto-implemented public string, so whatever a caller
        /// stores is kept as text. Any consumer that needs a number or a date must parse the value
        /// itself and decide what "" means, because "" is both the start value and a value a caller
        /// may have set on purpose.
        /// </summary>
        public string c_ID { get; set; }
        public string c_FC { get; set; }
        public string c_FCONTABLE { get; set; }
        public string c_FENTREGA { get; set; }
        public string c_FVENCIMIENTO { get; set; }
        public string c_NITCC { get; set; }
        public string c_NOMBRE { get; set; }
        public string c_PERSONA_DE_CONTACTO { get; set; }
        public string c_NUMERO_DE_REF { get; set; }
        public string c_MONEDA { get; set; }
        public string c_ESTADO { get; set; }
        public string c_ESTADO_DEL_DOCUMENTO { get; set; }
        public string c_LISTA { get; set; }
        public string c_CONSECUTIVO_INTERNO { get; set; }
        public string c_CONSECUTIVO_SISTEMAS { get; set; }
        public string c_PREFIJO { get; set; }
        public string c_NUMERO_SISTEMAS { get; set; }
        public string c_AUTORIZACION { get; set; }
        public string c_AUT_COMENTARIOS { get; set; }
        public string c_USUARIO_SISTEMA { get; set; }
        public string c_ASESOR_ASIGNADO { get; set; }
        public string c_COMENTARIOS { get; set; }
        public string c_SUBTOTAL { get; set; }
        public string c_DESCUENTO { get; set; }
        public string c_DESCUENTO_PERMITIDO { get; set; }
        public string c_DESCUENTO_VALOR { get; set; }
        public string c_ANTICIPOS { get; set; }
        public string c_AUTORETENCIONES { get; set; }
        public string c_IMPUESTOS { get; set; }
        public string c_RETENCIONES { get; set; }
        public string c_TOTAL { get; set; }
        public string c_TOTAL_PUNTOS { get; set; }
        public string c_TOTAL_AVG { get; set; }
        public string c_TOTAL_UPC { get; set; }
        public string c_TOTAL_PESO { get; set; }
        public string c_RENTABILIDAD { get; set; }
        public string c_RENT_PORCEN { get; set; }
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
        public string c_LINE_DETALLE { get; set; }
        public string c_TABLA_VINCULADO { get; set; }
        public string c_IMPRESIONES { get; set; }
        public string c_FAC_PROVEE { get; set; }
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
        /// This run of c_ properties continues the same group after a blank gap. The constructor
        /// resets each of them to "" at the end of its c_ block, right after c_aCOPIA_FORMULARIO.
        /// </summary>
        public string c_CAR_SALDO { get; set; }
        /// <summary>
        /// Lower-case names such as c_e_s_p, c_obs_mani and c_dir_entregaOtra are identifiers like
        /// any other. Because C# is case-sensitive, any code that looks properties up by name, for
        /// example through reflection or a name-to-column map, must use these exact spellings.
        /// </summary>
        public string c_e_s_p { get; set; }
        public string c_e_s_p_obs { get; set; }
        public string c_manifiesto { get; set; }
        public string c_obs_mani { get; set; }
        public string c_telefonos { get; set; }
        public string c_dir_entrega { get; set; }
        public string c_dir_entregaOtra { get; set; }

        /// <summary>
        /// The d_ group repeats several names from the c_ group (ID, FC, FCONTABLE, PREFIJO,
        /// COPIA_TOTAL and others) as separate properties. The two copies are independent, so
        /// setting c_ID leaves d_ID unchanged, and nothing in this class keeps them in step.
        /// </summary>
        public string d_ID { get; set; }
        public string d_FC { get; set; }
        public string d_FCONTABLE { get; set; }
        public string d_FENTREGA { get; set; }
        public string d_FVENCIMIENTO { get; set; }
        public string d_CONSECUTIVO_INTERNO { get; set; }
        public string d_CONSECUTIVO_SISTEMAS { get; set; }
        public string d_PREFIJO { get; set; }
        public string d_NUMERO_SISTEMAS { get; set; }
        public string d_REFERENCIA { get; set; }
        public string d_CODIGO { get; set; }
        public string d_DESCRIPCION { get; set; }
        public string d_BE { get; set; }
        public string d_BS { get; set; }
        public string d_CANTIDAD { get; set; }
        public string d_LISTA { get; set; }
        public string d_PRICE_SIR { get; set; }
        public string d_PRICE_CIR { get; set; }
        public string d_TOTAL_SIR { get; set; }
        public string d_TOTAL_CIR { get; set; }
        public string d_IMPUESTOS { get; set; }
        public string d_RETENCIONES { get; set; }
        public string d_CLASE_CON { get; set; }
        public string d_TIPO_CLASE { get; set; }
        public string d_STOCK_B { get; set; }
        public string d_STOCK_T { get; set; }
        public string d_COMP_BODEGA { get; set; }
        public string d_COMP_TOTAL { get; set; }
        public string d_DIS_BODEGA { get; set; }
        public string d_DIS_TOTAL { get; set; }
        public string d_SOL_BODEGA { get; set; }
        public string d_SOL_TOTAL { get; set; }
        public string d_PC_PROMEDIO { get; set; }
        public string d_TOTAL_PC { get; set; }
        public string d_ULTIMO_PC { get; set; }
        public string d_TOTAL_UPC { get; set; }
        public string d_PUNTOS { get; set; }
        public string d_TOTAL_PUNTOS { get; set; }
        public string d_COMISION { get; set; }
        public string d_PESO { get; set; }
        public string d_PESO_TOTAL { get; set; }
        public string d_DIMENSIONES { get; set; }
        public string d_CAJAS { get; set; }
        public string d_EMBALAJE { get; set; }
        public string d_L_ALMACENAMIENTO { get; set; }
        public string d_MEDIDA_TOTAL { get; set; }
        public string d_ENCABEZADO { get; set; }
        public string d_CUERPO { get; set; }
        public string d_ENC_IMP { get; set; }
        public string d_CUP_IMP { get; set; }
        public string d_ENC_RET { get; set; }
        public string d_CUP_RET { get; set; }
        public string d_VALOR_IMPUESTO { get; set; }
        public string d_VALOR_RETENCIONES { get; set; }
        public string d_CASILLA_IMP { get; set; }
        public string d_CASILLA_RET { get; set; }
        /// <summary>
        /// d_ID_con uses the same lower-case suffix as c_ID_con in this class, while
        /// Clase_Imprimir_PEPR spells its d_ counterpart d_ID_CON. Code that treats both classes by
        /// property name has to handle each spelling separately.
        /// </summary>
        public string d_ID_con { get; set; }
        public string d_ESTADO { get; set; }
        public string d_ID_REL { get; set; }
        public string d_COPIA_TOTAL { get; set; }
        public string d_COPIA_NUM_INT { get; set; }
        public string d_COPIA_TABLA { get; set; }
        public string d_COPIA_FORMULARIO { get; set; }
        /// <summary>
        /// The T_ properties close the list. Together with N_texto and the c_ and d_ groups, they
        /// make up all the state this class adds to its base type.
        /// </summary>
        public string T_ID { get; set; }
        public string T_NITCC { get; set; }
        public string T_NOMBRES { get; set; }
        public string T_PC { get; set; }
        public string T_NUMERO_DE_REF { get; set; }
        public string T_USUARIO_SISTEMA { get; set; }
        public string T_NOMBRE_SISTEMA { get; set; }
        public string T_FC_ACTUALIZACION { get; set; }
        public string T_ASESOR_ASIGNADO { get; set; }
        public string T_PUNTO_VENTA { get; set; }
        public string T_EMPRESA { get; set; }
        public string T_RESPONSABLE { get; set; }
        public string T_COD_PAIS { get; set; }
        public string T_COD_DEPTO { get; set; }
        public string T_COD_CIUDAD { get; set; }
        public string T_PAIS { get; set; }
        public string T_DEPTO { get; set; }
        public string T_CIUDAD { get; set; }
        public string T_CORREO1 { get; set; }
        public string T_CORREO2 { get; set; }
        public string T_NOMBRES_COM { get; set; }
        public string T_PRIMER_APELLIDO { get; set; }
        public string T_SEGUNDO_APELLIDO { get; set; }
        public string T_REGIMEN_TRIBUTARIO { get; set; }
        public string T_NACIONALIDAD { get; set; }
        public string T_TIPO_PERSONA { get; set; }
        public string T_TELEFONO { get; set; }
        public string T_DIRECCION { get; set; }


        /// <summary>
        /// Sets each property declared above to "", in declaration order. This gives the rule that
        /// a new instance contains no nulls, so callers can concatenate values or use string
        /// members such as Trim or Length on any of them without a null check, as long as nobody
        /// has since assigned null through a setter.
        /// </summary>
        public Clase_Imprimir_MK()
        {
            // When a property is added to this class, a matching assignment must be added in this
            // constructor. Otherwise that one property starts as null, breaking the no-null rule
            // that callers of every other property can rely on.
            N_texto = "";
             c_ID = "";
             c_FC = "";
             c_FCONTABLE = "";
             c_FENTREGA = "";
             c_FVENCIMIENTO = "";
             c_NITCC = "";
             c_NOMBRE = "";
             c_PERSONA_DE_CONTACTO = "";
             c_NUMERO_DE_REF = "";
             c_MONEDA = "";
             c_ESTADO = "";
             c_ESTADO_DEL_DOCUMENTO = "";
             c_LISTA = "";
             c_CONSECUTIVO_INTERNO = "";
             c_CONSECUTIVO_SISTEMAS = "";
             c_PREFIJO = "";
             c_NUMERO_SISTEMAS = "";
             c_AUTORIZACION = "";
             c_AUT_COMENTARIOS = "";
             c_USUARIO_SISTEMA = "";
             c_ASESOR_ASIGNADO = "";
             c_COMENTARIOS = "";
             c_SUBTOTAL = "";
             c_DESCUENTO = "";
             c_DESCUENTO_PERMITIDO = "";
             c_DESCUENTO_VALOR = "";
             c_ANTICIPOS = "";
             c_AUTORETENCIONES = "";
             c_IMPUESTOS = "";
             c_RETENCIONES = "";
             c_TOTAL = "";
             c_TOTAL_PUNTOS = "";
             c_TOTAL_AVG = "";
             c_TOTAL_UPC = "";
             c_TOTAL_PESO = "";
             c_RENTABILIDAD = "";
             c_RENT_PORCEN = "";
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
             c_LINE_DETALLE = "";
             c_TABLA_VINCULADO = "";
             c_IMPRESIONES = "";
             c_FAC_PROVEE = "";
             c_ID_con = "";
             c_COPIA_TOTAL = "";
             c_COPIA_NUM_INT = "";
             c_COPIA_TABLA = "";
             c_COPIA_FORMULARIO = "";
             c_aCOPIA_TOTAL = "";
             c_aCOPIA_NUM_INT = "";
             c_aCOPIA_TABLA = "";
             c_aCOPIA_FORMULARIO = "";
             c_CAR_SALDO = "";
             c_e_s_p = "";
             c_e_s_p_obs = "";
             c_manifiesto = "";
             c_obs_mani = "";
             c_telefonos = "";
             c_dir_entrega = "";
             c_dir_entregaOtra = "";

             // The d_ assignments follow, one for each d_ property. There are 63 here, matching
             // the 63 d_ declarations, so each d_ value starts as "".
             d_ID = "";
             d_FC = "";
             d_FCONTABLE = "";
             d_FENTREGA = "";
             d_FVENCIMIENTO = "";
             d_CONSECUTIVO_INTERNO = "";
             d_CONSECUTIVO_SISTEMAS = "";
             d_PREFIJO = "";
             d_NUMERO_SISTEMAS = "";
             d_REFERENCIA = "";
             d_CODIGO = "";
             d_DESCRIPCION = "";
             d_BE = "";
             d_BS = "";
             d_CANTIDAD = "";
             d_LISTA = "";
             d_PRICE_SIR = "";
             d_PRICE_CIR = "";
             d_TOTAL_SIR = "";
             d_TOTAL_CIR = "";
             d_IMPUESTOS = "";
             d_RETENCIONES = "";
             d_CLASE_CON = "";
             d_TIPO_CLASE = "";
             d_STOCK_B = "";
             d_STOCK_T = "";
             d_COMP_BODEGA = "";
             d_COMP_TOTAL = "";
             d_DIS_BODEGA = "";
             d_DIS_TOTAL = "";
             d_SOL_BODEGA = "";
             d_SOL_TOTAL = "";
             d_PC_PROMEDIO = "";
             d_TOTAL_PC = "";
             d_ULTIMO_PC = "";
             d_TOTAL_UPC = "";
             d_PUNTOS = "";
             d_TOTAL_PUNTOS = "";
             d_COMISION = "";
             d_PESO = "";
             d_PESO_TOTAL = "";
             d_DIMENSIONES = "";
             d_CAJAS = "";
             d_EMBALAJE = "";
             d_L_ALMACENAMIENTO = "";
             d_MEDIDA_TOTAL = "";
             d_ENCABEZADO = "";
             d_CUERPO = "";
             d_ENC_IMP = "";
             d_CUP_IMP = "";
             d_ENC_RET = "";
             d_CUP_RET = "";
             d_VALOR_IMPUESTO = "";
             d_VALOR_RETENCIONES = "";
             d_CASILLA_IMP = "";
             d_CASILLA_RET = "";
             d_ID_con = "";
             d_ESTADO = "";
             d_ID_REL = "";
             d_COPIA_TOTAL = "";
             d_COPIA_NUM_INT = "";
             d_COPIA_TABLA = "";
             d_COPIA_FORMULARIO = "";
             // There are 28 T_ assignments, one for each T_ declaration. Like the c_ and d_
             // blocks, their order has no effect, since no assignment reads another property.
             T_ID = "";
             T_NITCC = "";
             T_NOMBRES = "";
             T_PC = "";
             T_NUMERO_DE_REF = "";
             T_USUARIO_SISTEMA = "";
             T_NOMBRE_SISTEMA = "";
             T_FC_ACTUALIZACION = "";
             T_ASESOR_ASIGNADO = "";
             T_PUNTO_VENTA = "";
             T_EMPRESA = "";
             T_RESPONSABLE = "";
             T_COD_PAIS = "";
             T_COD_DEPTO = "";
             T_COD_CIUDAD = "";
             T_PAIS = "";
             T_DEPTO = "";
             T_CIUDAD = "";
             T_CORREO1 = "";
             T_CORREO2 = "";
             T_NOMBRES_COM = "";
             T_PRIMER_APELLIDO = "";
             T_SEGUNDO_APELLIDO = "";
             T_REGIMEN_TRIBUTARIO = "";
             T_NACIONALIDAD = "";
             T_TIPO_PERSONA = "";
             T_TELEFONO = "";
             // This is the last assignment. Nothing in the class resets the properties after
             // construction, so reusing one instance for a second set of values carries over any
             // property a caller does not overwrite. A new instance is the only shown way back to
             // all-empty values.
             T_DIRECCION = "";
        }
    }
}
