/*
 * Collects one text value: Aceptar, or Enter through AcceptButton, stores the trimmed text in
 * DocProveedor and sets DialogResult to OK, which closes a form shown with ShowDialog; Cancelar or
 * Escape closes with Cancel and leaves DocProveedor unchanged.
 */
using System;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Asks for the supplier document an e-invoice annex refers to; it comes back in
    /// DocProveedor.
    /// </summary>
    public class DocAnexoFe : Form
    {
        public string DocProveedor = "";

        private Label laDoc;
        private TextBox txDoc;
        private Button btAceptar;
        private Button btCancelar;

        public DocAnexoFe()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.laDoc = new System.Windows.Forms.Label();
            this.txDoc = new System.Windows.Forms.TextBox();
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.laDoc.AutoSize = true;
            this.laDoc.Location = new System.Drawing.Point(12, 15);
            this.laDoc.Name = "laDoc";
            this.laDoc.Text = "Documento del Proveedor";
            this.txDoc.Location = new System.Drawing.Point(12, 35);
            this.txDoc.Name = "txDoc";
            this.txDoc.Size = new System.Drawing.Size(300, 20);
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
            this.Controls.Add(this.laDoc);
            this.Controls.Add(this.txDoc);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.btCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DocAnexoFe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Documento Anexo FE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btAceptar_Click(object sender, EventArgs e)
        {
            DocProveedor = txDoc.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
