// TEMPORARY (issue 5 helper): only the members FormVentas uses of classes that other issues bring
// in (SistemasBusquedasSimple: issue 11, PagoInmediato: issue 7). Delete this file when they land.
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
    }

    public partial class PagoInmediato : Form
    {
        public string NumRefCliente = "";
        public string DocumentoPago = "";
        public string RecivoEfec = "";
        public string consecutivoInterno = "";
        public string numerosistema = "";
        public string tablaFormulario = "";
        public string totaldoc = "";
    }
}
