namespace Zalnotor.Formularios
{
    partial class BalanzaMuestreo
    {
        private System.ComponentModel.IContainer components = null;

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
            this.laArticulo = new System.Windows.Forms.Label();
            this.txCantidad = new System.Windows.Forms.TextBox();
            this.laTotal = new System.Windows.Forms.Label();
            this.BtAceptar = new System.Windows.Forms.Button();
            this.BtCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // laArticulo
            // 
            this.laArticulo.Location = new System.Drawing.Point(12, 9);
            this.laArticulo.Name = "laArticulo";
            this.laArticulo.Size = new System.Drawing.Size(316, 40);
            // 
            // txCantidad
            // 
            this.txCantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.txCantidad.Location = new System.Drawing.Point(12, 52);
            this.txCantidad.Name = "txCantidad";
            this.txCantidad.Size = new System.Drawing.Size(316, 32);
            this.txCantidad.TabIndex = 0;
            this.txCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txCantidad.TextChanged += new System.EventHandler(this.txCantidad_TextChanged);
            // 
            // laTotal
            // 
            this.laTotal.Location = new System.Drawing.Point(12, 90);
            this.laTotal.Name = "laTotal";
            this.laTotal.Size = new System.Drawing.Size(316, 20);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Location = new System.Drawing.Point(40, 115);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(120, 35);
            this.BtAceptar.TabIndex = 1;
            this.BtAceptar.Text = "Aceptar (Enter)";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancelar.Location = new System.Drawing.Point(180, 115);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(120, 35);
            this.BtCancelar.TabIndex = 2;
            this.BtCancelar.Text = "Cancelar (Esc)";
            // 
            // BalanzaMuestreo
            // 
            this.AcceptButton = this.BtAceptar;
            this.CancelButton = this.BtCancelar;
            this.ClientSize = new System.Drawing.Size(340, 162);
            this.Controls.Add(this.laArticulo);
            this.Controls.Add(this.txCantidad);
            this.Controls.Add(this.laTotal);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BalanzaMuestreo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cantidad";
            this.Load += new System.EventHandler(this.BalanzaMuestreo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label laArticulo;
        private System.Windows.Forms.TextBox txCantidad;
        private System.Windows.Forms.Label laTotal;
        private System.Windows.Forms.Button BtAceptar;
        private System.Windows.Forms.Button BtCancelar;
    }
}
