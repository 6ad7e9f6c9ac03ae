/*
 * Nests two delegate types in the RegistroDiario1 form, each taking a string, a bool and three
 * more strings and returning nothing.
 */
using System.Security.Cryptography;
using System.Security.Policy;
using System.Windows;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace Zalnotor.Formularios
{
    public partial class RegistroDiario1 : Form
    {
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
        /// <summary>
        /// This has the same signature as pasar but is a separate type, so an instance of one can't
        /// be assigned directly to the other.
        /// </summary>
        public delegate void pasarReporte(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
    }
}
