/*
 * Declares a delegate signature for passing a text value, a flag and four strings.
 */
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class Novedades_Nomina : Form
    {
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
    }
}
