using System;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Quantity or weight of a point-of-sale line. Tipo "BASCULA" asks for the weight, "Cantidad"
    /// for units; metconsulta "Consultar" (F11) first shows the item (referencia, dscripcionsa,
    /// precio and its unit, Tipo = SISTEMA_METRICO) and the line total while the quantity is typed.
    /// validarbatnidad (the user's cbDimp permission) refuses a zero quantity. OK leaves the amount
    /// in resultado.
    /// </summary>
    public partial class BalanzaMuestreo : Form
    {
        public string Tipo = "";
        public string metconsulta = "";
        public string precio = "0.00";
        public string referencia = "";
        public string dscripcionsa = "";
        public bool validarbatnidad = false;
        public string resultado = "";

        public BalanzaMuestreo()
        {
            InitializeComponent();
        }

        private void BalanzaMuestreo_Load(object sender, EventArgs e)
        {
            if (metconsulta == "Consultar")
            {
                this.Text = "Consultar " + referencia;
                laArticulo.Text = referencia + " - " + dscripcionsa + Environment.NewLine + "Precio: " + precio + " (" + Tipo + ")";
            }
            else
            {
                this.Text = Tipo == "BASCULA" ? "Peso" : "Cantidad";
                laArticulo.Text = Tipo == "BASCULA" ? "Peso de la balanza:" : "Cantidad:";
            }
            txCantidad.Text = "1";
            txCantidad.SelectAll();
            txCantidad.Focus();
        }

        private void txCantidad_TextChanged(object sender, EventArgs e)
        {
            double cantidad, valor;
            if (double.TryParse(txCantidad.Text, out cantidad) && double.TryParse(precio, out valor))
                laTotal.Text = "Total: " + (cantidad * valor).ToString("N");
            else
                laTotal.Text = "";
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            double cantidad;
            if (!double.TryParse(txCantidad.Text, out cantidad) || cantidad < 0 || (validarbatnidad && cantidad == 0))
            {
                MessageBox.Show("Cantidad no valida");
                return;
            }
            resultado = txCantidad.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
