using Zalnotor.Clases;
using System.Windows.Forms;
using Zalnotor.Formularios;
using Zalnotor.Clases.CAIs;
using Zalnotor.Clases.luis;
using DataBaseModel;
using Zalnotor.Clases.CAIs.CAIs.Consulta_CAI;
using System.CodeDom;
using System.Web.UI.WebControls;
using ClasesSAR;
using Zalnotor.Formularios.POS;
using Zalnotor.Clases.Punto_de_Venta;
using Zalnotor.POS;
using Microsoft.Win32;
using FontAwesome.Sharp;

namespace Zalnotor.Formularios
{
    public partial class Reconciliaciones : Form
    {
        /// <summary>
        /// Callback signature for handing a selection back to another screen; any handler must
        /// accept all five values in this exact order.
        /// </summary>
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);

    }
}
