namespace Zalnotor.Formularios
{
    partial class Busqueda_Selectiva
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txBuscar;
        private System.Windows.Forms.DataGridView DGBusqueda;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.Button btCancelar;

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
            this.label1 = new System.Windows.Forms.Label();
            this.txBuscar = new System.Windows.Forms.TextBox();
            this.DGBusqueda = new System.Windows.Forms.DataGridView();
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGBusqueda)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Buscar";
            // 
            // txBuscar
            // 
            this.txBuscar.Location = new System.Drawing.Point(70, 12);
            this.txBuscar.Name = "txBuscar";
            this.txBuscar.Size = new System.Drawing.Size(300, 20);
            this.txBuscar.TabIndex = 0;
            this.txBuscar.TextChanged += new System.EventHandler(this.txBuscar_TextChanged);
            // 
            // DGBusqueda
            // 
            this.DGBusqueda.AllowUserToAddRows = false;
            this.DGBusqueda.AllowUserToDeleteRows = false;
            this.DGBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DGBusqueda.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGBusqueda.Location = new System.Drawing.Point(12, 40);
            this.DGBusqueda.Name = "DGBusqueda";
            this.DGBusqueda.Size = new System.Drawing.Size(560, 330);
            this.DGBusqueda.TabIndex = 1;
            // 
            // btAceptar
            // 
            this.btAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAceptar.Location = new System.Drawing.Point(416, 380);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new System.Drawing.Size(75, 25);
            this.btAceptar.TabIndex = 2;
            this.btAceptar.Text = "Aceptar";
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(497, 380);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.TabIndex = 3;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // Busqueda_Selectiva
            // 
            this.AcceptButton = this.btAceptar;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(584, 415);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txBuscar);
            this.Controls.Add(this.DGBusqueda);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.btCancelar);
            this.Name = "Busqueda_Selectiva";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Búsqueda Selectiva";
            this.Load += new System.EventHandler(this.Busqueda_Selectiva_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGBusqueda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
