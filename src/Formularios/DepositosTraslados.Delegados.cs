using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class DepositosTraslados : Form
    {
        // EVENTOS
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
    }
}
