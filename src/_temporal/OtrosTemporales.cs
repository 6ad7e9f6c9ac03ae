// TEMPORARY (issue 5/6 helpers): only the members FormVentas, VentasForm and PagoInmediato use of
// SistemasBusquedasSimple (with those PagoInmediato uses), which issue 11 brings in. Delete this file when it lands.
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public class SistemasBusquedasSimple : Form
    {
        public string NUM_clienteID = "";
        public string valortentaticv0 = "";
        public bool NuevaVentanaArticulos = false;
        public bool NuevaVentanaTerceros = false;
        public bool NuevaVentanaRigALL = false;
        public bool NuevaVentanaClases = false;
        public bool NuevaVentanaAlmacenes = false;
        public bool NuevaVentanaListasprecio = false;
        public bool NuevaVentanaMoneda = false;
        public bool NuevaVentanaLIstas = false;
        public bool NuevaVentanaMP = false;
        public bool NuevaVentanaTP = false;
        public bool NuevaVentanaBAN = false;
        public string TipoPago = "";
        public string TIPOBANCO = "";
    }
}
