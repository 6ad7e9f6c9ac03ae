/*
 * Names the 35 column positions, 0 through 34, so code can index a settings row by name instead of
 * by number; for example, (int)ifPara_Cual.FAC_ELECTRONICA is 24. The numbers run without gaps and
 * must follow the column order of the query that fills the row, so adding or removing a column
 * there shifts every member after it.
 */
namespace Zalnotor.Formularios
{
    /// <summary>
    /// Positions of the FormulariosDetalles columns in InfotablaDoc (the column order of
    /// db/00_core.sql, in which FormVentas.llamartablaComportamiento selects them).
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
            CODLEG = 12,
            SI_N_DOC = 13,
            REQ_FP_MP = 14,
            /// <summary>
            /// The PARAM_n members are named only by their position.
            /// </summary>
            PARAM_15 = 15,
            PARAM_16 = 16,
            PARAM_17 = 17,
            VALIDA_FAC_PROVEEDOR = 18,
            PARAM_19 = 19,
            PARAM_20 = 20,
            PARAM_21 = 21,
            PARAM_22 = 22,
            PARAM_23 = 23,
            FAC_ELECTRONICA = 24,
            FAC_USER = 25,
            FAC_PORT = 26,
            FAC_SERVIDOR = 27,
            FAC_PASS = 28,
            FAC_DOCUMENTO = 29,
            ENVIO_TABLET = 30,
            FAC_FASE = 31,
            PARAM_32 = 32,
            LIMITE_CREDITO = 33,
            POS = 34
        }
    }
}
