namespace Zalnotor.Formularios
{
    partial class IMprimirSiNo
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
            this.laPregunta = new System.Windows.Forms.Label();
            this.BtSi = new System.Windows.Forms.Button();
            this.BtNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // laPregunta
            // 
            this.laPregunta.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.laPregunta.Location = new System.Drawing.Point(12, 15);
            this.laPregunta.Name = "laPregunta";
            this.laPregunta.Size = new System.Drawing.Size(316, 40);
            this.laPregunta.Text = "¿Desea imprimir el documento?";
            this.laPregunta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtSi
            // 
            this.BtSi.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtSi.Location = new System.Drawing.Point(40, 70);
            this.BtSi.Name = "BtSi";
            this.BtSi.Size = new System.Drawing.Size(120, 40);
            this.BtSi.TabIndex = 0;
            this.BtSi.Text = "Imprimir (Enter)";
            // 
            // BtNo
            // 
            this.BtNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtNo.Location = new System.Drawing.Point(180, 70);
            this.BtNo.Name = "BtNo";
            this.BtNo.Size = new System.Drawing.Size(120, 40);
            this.BtNo.TabIndex = 1;
            this.BtNo.Text = "No (Esc)";
            // 
            // IMprimirSiNo
            // 
            this.AcceptButton = this.BtSi;
            this.CancelButton = this.BtNo;
            this.ClientSize = new System.Drawing.Size(340, 125);
            this.Controls.Add(this.laPregunta);
            this.Controls.Add(this.BtSi);
            this.Controls.Add(this.BtNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IMprimirSiNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imprimir";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label laPregunta;
        private System.Windows.Forms.Button BtSi;
        private System.Windows.Forms.Button BtNo;
    }
}
