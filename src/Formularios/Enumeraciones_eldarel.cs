namespace Zalnotor.Formularios
{
    /// <summary>
    /// Positions of the FormulariosDetalles columns in InfotablaDoc, in the order
    /// FormVentas.llamartablaComportamiento selects them.
    /// </summary>
    public static class Enumeraciones_eldarel
    {
        public enum ifPara_Cual
        {
            FORMULARIO = 0,
            NOMBRE = 1,
            REFERENCIA = 2,
            INVENTARIOS = 3,
            METODO_INVENTARIO = 4,
            CARTERA = 5,
            METODO_CARTERA = 6,
            CONTABILIDAD = 7,
            METODO_CONTABILIDAD = 8,
            COMPORTAMIENTO = 9,
            METODO_COMPORTAMIENTO = 10,
            ID = 11,
            SI_N_DOC = 12,
            REQ_FP_MP = 13,
            EXISTENCIAS = 14,
            CODLEG = 15,
            DESCRIPCION = 16,
            TIPO_DOCUMENTO_DETALLE = 17,
            REQ_FAC_PROVEEDOR = 18,
            TIPO_TERCERO = 19,
            SUMAR_CONSECUTIVO = 20,
            POS = 21,
            MODULO = 22,
            IMPRESION = 23,
            FAC_ELECTRONICA = 24,
            FAC_USUARIO = 25,
            FAC_PUERTO = 26,
            FAC_RUTA = 27,
            FAC_PASS = 28,
            FAC_TIPO_DOC = 29,
            ENVIO_TABLET = 30,
            FAC_FASE = 31,
            FAC_PROTOCOLO = 32,
            LIMITE_CREDITO = 33,
            POS_PARTES = 34
        }
    }
}
