/*
 * Declares, inside the partial Reconciliaciones form, a nested delegate type for methods taking a
 * string, a flag and three further strings.
 */
using System.Windows.Forms;
using Zalnotor.Formularios;
using System.CodeDom;
using System.Web.UI.WebControls;
using Zalnotor.POS;
using Microsoft.Win32;
using FontAwesome.Sharp;

namespace Zalnotor.Formularios
{
    public partial class Reconciliaciones : Form
    {
        /// <summary>
        /// Handlers must return void and accept these five parameters in exactly this order and
        /// type.
        /// </summary>
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);

    }
}
