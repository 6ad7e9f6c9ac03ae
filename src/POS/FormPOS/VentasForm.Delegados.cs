/*
 * Declares two delegate types nested in VentasForm, each taking a string first.
 */
using System.Windows.Forms;

namespace Zalnotor.POS.FormPOS
{
    public partial class VentasForm : Form
    {
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
        public delegate void pasarMenuPost(string dato);
    }
}
