/*
 * A modal dialog that reads a positive exchange rate and a date, and returns them in
 * Valor_dfevuelto only when accepted; Cancelar closes it without setting anything.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Asks for the exchange rate of a foreign-currency document and the date of that rate. The
    /// answer comes back in Valor_dfevuelto as "rate;yyyy-MM-dd".
    /// </summary>
    public class SeleccionarTasayFecha : Form
    {
        public string TipodeDOC = "";
        public string Valor_dfevuelto = "";

        private Label laTasa;
        private TextBox txTasa;
        private Label laFecha;
        private DateTimePicker dtFecha;
        private Button btAceptar;
        private Button btCancelar;

        public SeleccionarTasayFecha()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.laTasa = new System.Windows.Forms.Label();
            this.txTasa = new System.Windows.Forms.TextBox();
            this.laFecha = new System.Windows.Forms.Label();
            this.dtFecha = new System.Windows.Forms.DateTimePicker();
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.laTasa.AutoSize = true;
            this.laTasa.Location = new System.Drawing.Point(12, 15);
            this.laTasa.Name = "laTasa";
            this.laTasa.Text = "Tasa de Cambio";
            this.txTasa.Location = new System.Drawing.Point(120, 12);
            this.txTasa.Name = "txTasa";
            this.txTasa.Size = new System.Drawing.Size(150, 20);
            this.laFecha.AutoSize = true;
            this.laFecha.Location = new System.Drawing.Point(12, 41);
            this.laFecha.Name = "laFecha";
            this.laFecha.Text = "Fecha de la Tasa";
            this.dtFecha.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFecha.CustomFormat = "yyyy-MM-dd";
            this.dtFecha.Location = new System.Drawing.Point(120, 38);
            this.dtFecha.Name = "dtFecha";
            this.dtFecha.Size = new System.Drawing.Size(150, 20);
            this.btAceptar.Location = new System.Drawing.Point(114, 70);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new System.Drawing.Size(75, 23);
            this.btAceptar.Text = "Aceptar";
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(195, 70);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.Text = "Cancelar";
            this.AcceptButton = this.btAceptar;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.laTasa);
            this.Controls.Add(this.txTasa);
            this.Controls.Add(this.laFecha);
            this.Controls.Add(this.dtFecha);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.btCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SeleccionarTasayFecha";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tasa de Cambio";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btAceptar_Click(object sender, EventArgs e)
        {
            double tasa;
            // A comma is turned into a point before invariant parsing, so "3950,5" reads as
            // 3950.5; zero, negative or unparsable text keeps the dialog open.
            if (!double.TryParse(txTasa.Text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out tasa) || tasa <= 0)
            {
                MessageBox.Show("Escriba una tasa de cambio valida.");
                return;
            }
            // Example: 3950.5 becomes "3950.5;" followed by the date in yyyy-MM-dd, with a point
            // whatever the machine's culture.
            Valor_dfevuelto = tasa.ToString(CultureInfo.InvariantCulture) + ";" + dtFecha.Value.ToString("yyyy-MM-dd");
            // Setting DialogResult closes the modal dialog and returns OK to ShowDialog.
            DialogResult = DialogResult.OK;
        }
    }
}
