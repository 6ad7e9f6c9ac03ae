/*
 * Load shows the caller's preset Valor_dfevuelto in the box and TipodeDOC in the title. Aceptar
 * stores the trimmed text and closes with OK, while Cancelar closes with Cancel through its
 * DialogResult and leaves the value as it was.
 */
using System;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Asks for the e-invoice user field of a document (the purchase order / supplier reference
    /// sent as FAC_PROVEE). TipodeValor "Ateb" is the provider's order-reference field. The typed
    /// text comes back in Valor_dfevuelto.
    /// </summary>
    public class CamposUsuarioFE : Form
    {
        public string TipodeValor = "";
        public string TipodeDOC = "";
        public string Valor_dfevuelto = "";

        private Label laValor;
        private TextBox txValor;
        private Button btAceptar;
        private Button btCancelar;

        public CamposUsuarioFE()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.laValor = new System.Windows.Forms.Label();
            this.txValor = new System.Windows.Forms.TextBox();
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.laValor.AutoSize = true;
            this.laValor.Location = new System.Drawing.Point(12, 15);
            this.laValor.Name = "laValor";
            this.laValor.Text = "Orden de Compra / Referencia";
            this.txValor.Location = new System.Drawing.Point(12, 35);
            this.txValor.Name = "txValor";
            this.txValor.Size = new System.Drawing.Size(300, 20);
            this.btAceptar.Location = new System.Drawing.Point(156, 65);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new System.Drawing.Size(75, 23);
            this.btAceptar.Text = "Aceptar";
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(237, 65);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.Text = "Cancelar";
            this.AcceptButton = this.btAceptar;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(324, 100);
            this.Controls.Add(this.laValor);
            this.Controls.Add(this.txValor);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.btCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CamposUsuarioFE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Campos de Usuario FE";
            this.Load += new System.EventHandler(this.CamposUsuarioFE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void CamposUsuarioFE_Load(object sender, EventArgs e)
        {
            this.Text = "Campos de Usuario FE - " + TipodeDOC;
            txValor.Text = Valor_dfevuelto;
        }

        private void btAceptar_Click(object sender, EventArgs e)
        {
            // Trimming means blank input comes back as an empty string.
            Valor_dfevuelto = txValor.Text.Trim();
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
