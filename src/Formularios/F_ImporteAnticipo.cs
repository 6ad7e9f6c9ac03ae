using System;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Asks for the amount of an advance or refund; Pagosrecibidos and Reconciliaciones read it
    /// from valor after OK.
    /// </summary>
    public partial class F_ImporteAnticipo : Form
    {
        public string valor = "";

        public F_ImporteAnticipo()
        {
            InitializeComponent();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            double importe;
            if (double.TryParse(txValor.Text, out importe))
            {
                valor = txValor.Text;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else MessageBox.Show("Digite un importe valido");
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
