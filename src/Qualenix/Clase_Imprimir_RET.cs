/*
 * Holds one record as a set of string properties that are filled and read by name; the constructor
 * sets every property declared here to an empty string, so none of them starts as null.
 */
using System.Windows.Forms;

namespace Zalnotor.Qualenix
{
    class Clase_Imprimir_RET: Clase_Imprimir_RET_exe
    {

        public string RET_ID { get; set; }
        public string RET_FC { get; set; }
        public string RET_FCONTABLE { get; set; }
        public string RET_COD_RIG { get; set; }
        /// <summary>
        /// Values such as RET_VALOR are kept as text; this class neither parses nor checks them, so
        /// any format rules belong to the code that fills it.
        /// </summary>
        public string RET_VALOR { get; set; }

        public string RET_CASILLA { get; set; }
        public string RET_CONSECUTIVO_INTERNO { get; set; }
        public string RET_CONSECUTIVO_SISTEMAS { get; set; }
        public string RET_PREFIJO { get; set; }
        public string RET_NUMERO_SISTEMAS { get; set; }
        public string RET_LINE_DETALLE { get; set; }
        public string RET_DOC_FORMULARIO_A { get; set; }



        public string RET_NITCC { get; set; }
        public string RET_NOMBRE { get; set; }

        public string RET_ID_con { get; set; }

        public Clase_Imprimir_RET()
        {

        
        RET_ID = "";
        RET_FC = "";
        RET_FCONTABLE = "";
        RET_COD_RIG = "";
        RET_VALOR = "";

        RET_NITCC = "";

        RET_CASILLA = "";
        RET_CONSECUTIVO_INTERNO = "";
        RET_CONSECUTIVO_SISTEMAS = "";
        RET_PREFIJO = "";
        RET_NUMERO_SISTEMAS = "";
        RET_LINE_DETALLE = "";
        RET_DOC_FORMULARIO_A = "";

        RET_NITCC = "";
         RET_NOMBRE = "";

        RET_ID_con = "";





    }
    

    }
}
