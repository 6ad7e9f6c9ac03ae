namespace Zalnotor.Formularios
{
    partial class F_ImporteAnticipo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label laValor;
        private System.Windows.Forms.TextBox txValor;
        private System.Windows.Forms.Button BtAceptar;
        private System.Windows.Forms.Button BtCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.laValor = new System.Windows.Forms.Label();
            this.txValor = new System.Windows.Forms.TextBox();
            this.BtAceptar = new System.Windows.Forms.Button();
            this.BtCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // laValor
            this.laValor.Location = new System.Drawing.Point(12, 15);
            this.laValor.Name = "laValor";
            this.laValor.Size = new System.Drawing.Size(80, 23);
            this.laValor.Text = "Importe";
            // txValor
            this.txValor.Location = new System.Drawing.Point(95, 12);
            this.txValor.Name = "txValor";
            this.txValor.Size = new System.Drawing.Size(170, 23);
            // BtAceptar
            this.BtAceptar.Location = new System.Drawing.Point(95, 45);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(82, 25);
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // BtCancelar
            this.BtCancelar.Location = new System.Drawing.Point(183, 45);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(82, 25);
            this.BtCancelar.Text = "Cancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // F_ImporteAnticipo
            this.AcceptButton = this.BtAceptar;
            this.CancelButton = this.BtCancelar;
            this.ClientSize = new System.Drawing.Size(280, 82);
            this.Controls.Add(this.laValor);
            this.Controls.Add(this.txValor);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_ImporteAnticipo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importe";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
