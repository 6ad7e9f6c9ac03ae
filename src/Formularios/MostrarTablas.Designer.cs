namespace Zalnotor.Formularios
{
    partial class MostrarTablas
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView DGTabla;
        private System.Windows.Forms.Button btQuitar;
        private System.Windows.Forms.Button btCerrar;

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
            this.DGTabla = new System.Windows.Forms.DataGridView();
            this.btQuitar = new System.Windows.Forms.Button();
            this.btCerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGTabla)).BeginInit();
            this.SuspendLayout();
            // 
            // DGTabla
            // 
            this.DGTabla.AllowUserToAddRows = false;
            this.DGTabla.AllowUserToDeleteRows = false;
            this.DGTabla.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DGTabla.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGTabla.Location = new System.Drawing.Point(12, 12);
            this.DGTabla.Name = "DGTabla";
            this.DGTabla.ReadOnly = true;
            this.DGTabla.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGTabla.Size = new System.Drawing.Size(460, 300);
            this.DGTabla.TabIndex = 0;
            // 
            // btQuitar
            // 
            this.btQuitar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btQuitar.Location = new System.Drawing.Point(12, 320);
            this.btQuitar.Name = "btQuitar";
            this.btQuitar.Size = new System.Drawing.Size(75, 25);
            this.btQuitar.TabIndex = 1;
            this.btQuitar.Text = "Quitar";
            this.btQuitar.Click += new System.EventHandler(this.btQuitar_Click);
            // 
            // btCerrar
            // 
            this.btCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCerrar.Location = new System.Drawing.Point(397, 320);
            this.btCerrar.Name = "btCerrar";
            this.btCerrar.Size = new System.Drawing.Size(75, 25);
            this.btCerrar.TabIndex = 2;
            this.btCerrar.Text = "Cerrar";
            this.btCerrar.Click += new System.EventHandler(this.btCerrar_Click);
            // 
            // MostrarTablas
            // 
            this.ClientSize = new System.Drawing.Size(484, 355);
            this.Controls.Add(this.DGTabla);
            this.Controls.Add(this.btQuitar);
            this.Controls.Add(this.btCerrar);
            this.Name = "MostrarTablas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Búsqueda Seleccionada";
            this.Load += new System.EventHandler(this.MostrarTablas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGTabla)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
