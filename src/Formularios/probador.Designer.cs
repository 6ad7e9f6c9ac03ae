namespace Zalnotor.Formularios
{
    partial class probador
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
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.txtClave = new Zalnotor.Com_eldarel.ModernTextBoxIcon();
            this.txtUsuario = new Zalnotor.Com_eldarel.ModernTextBoxIcon();
            this.modernArrowLabelpro1 = new Zalnotor.Com_eldarel.ModernArrowLabelpro();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "AzulERP",
            "Dark",
            "Bee",
            "BeeDark",
            "SilverWhite",
            "SilverDark"});
            this.comboBox1.Location = new System.Drawing.Point(627, 83);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.Text = "SilverWhite";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // txtClave
            // 
            this.txtClave.BackColor = System.Drawing.Color.Transparent;
            this.txtClave.BorderColor = System.Drawing.Color.FromArgb(81, 142, 173);
            this.txtClave.BorderFocusColor = System.Drawing.Color.FromArgb(129, 189, 217);
            this.txtClave.FillColor = System.Drawing.Color.FromArgb(24, 83, 116);
            this.txtClave.GlowColor = System.Drawing.Color.FromArgb(74, 146, 176);
            this.txtClave.IconTintColor = System.Drawing.Color.FromArgb(207, 223, 234);
            this.txtClave.LeftIcon = null;
            this.txtClave.Location = new System.Drawing.Point(487, 210);
            this.txtClave.MinimumSize = new System.Drawing.Size(150, 42);
            this.txtClave.Name = "txtClave";
            this.txtClave.PasswordHideIcon = null;
            this.txtClave.PasswordShowIcon = null;
            this.txtClave.PlaceholderColor = System.Drawing.Color.FromArgb(175, 199, 214);
            this.txtClave.PlaceholderText = "";
            this.txtClave.RightIcon = null;
            this.txtClave.Size = new System.Drawing.Size(280, 42);
            this.txtClave.TabIndex = 3;
            this.txtClave.TextBoxForeColor = System.Drawing.Color.FromArgb(235, 240, 245);
            this.txtClave.ThemeStyle = Zalnotor.Com_eldarel.ModernTextBoxTheme.AzulERP;
            // 
            // txtUsuario
            // 
            this.txtUsuario.BackColor = System.Drawing.Color.Transparent;
            this.txtUsuario.BorderColor = System.Drawing.Color.FromArgb(81, 142, 173);
            this.txtUsuario.BorderFocusColor = System.Drawing.Color.FromArgb(129, 189, 217);
            this.txtUsuario.FillColor = System.Drawing.Color.FromArgb(24, 83, 116);
            this.txtUsuario.GlowColor = System.Drawing.Color.FromArgb(74, 146, 176);
            this.txtUsuario.IconTintColor = System.Drawing.Color.FromArgb(207, 223, 234);
            this.txtUsuario.LeftIcon = null;
            this.txtUsuario.Location = new System.Drawing.Point(487, 162);
            this.txtUsuario.MinimumSize = new System.Drawing.Size(150, 42);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.PasswordHideIcon = null;
            this.txtUsuario.PasswordShowIcon = null;
            this.txtUsuario.PlaceholderColor = System.Drawing.Color.FromArgb(175, 199, 214);
            this.txtUsuario.PlaceholderText = "";
            this.txtUsuario.RightIcon = null;
            this.txtUsuario.Size = new System.Drawing.Size(280, 42);
            this.txtUsuario.TabIndex = 2;
            this.txtUsuario.TextBoxForeColor = System.Drawing.Color.FromArgb(235, 240, 245);
            this.txtUsuario.ThemeStyle = Zalnotor.Com_eldarel.ModernTextBoxTheme.AzulERP;
            // 
            // modernArrowLabelpro1
            // 
            this.modernArrowLabelpro1.ArrowColor = System.Drawing.Color.FromArgb(217, 119, 6);
            this.modernArrowLabelpro1.BackColor = System.Drawing.Color.Transparent;
            this.modernArrowLabelpro1.BorderColor = System.Drawing.Color.Transparent;
            this.modernArrowLabelpro1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.modernArrowLabelpro1.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.modernArrowLabelpro1.ForeColor = System.Drawing.Color.FromArgb(51, 65, 85);
            this.modernArrowLabelpro1.HoverBackColor = System.Drawing.Color.FromArgb(248, 250, 252);
            this.modernArrowLabelpro1.HoverBorderColor = System.Drawing.Color.FromArgb(226, 232, 240);
            this.modernArrowLabelpro1.IconColor = System.Drawing.Color.FromArgb(59, 130, 246);
            this.modernArrowLabelpro1.LeftIcon = null;
            this.modernArrowLabelpro1.Location = new System.Drawing.Point(627, 34);
            this.modernArrowLabelpro1.Name = "modernArrowLabelpro1";
            this.modernArrowLabelpro1.NormalBackColor = System.Drawing.Color.Transparent;
            this.modernArrowLabelpro1.Size = new System.Drawing.Size(113, 34);
            this.modernArrowLabelpro1.TabIndex = 0;
            this.modernArrowLabelpro1.Text = "Proveedor";
            // 
            // probador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.txtClave);
            this.Controls.Add(this.txtUsuario);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.modernArrowLabelpro1);
            this.Name = "probador";
            this.Text = "probador";
            this.Load += new System.EventHandler(this.probador_Load);
            this.ResumeLayout(false);
        }

        private Zalnotor.Com_eldarel.ModernArrowLabelpro modernArrowLabelpro1;
        private System.Windows.Forms.ComboBox comboBox1;
        private Zalnotor.Com_eldarel.ModernTextBoxIcon txtUsuario;
        private Zalnotor.Com_eldarel.ModernTextBoxIcon txtClave;
    }
}
