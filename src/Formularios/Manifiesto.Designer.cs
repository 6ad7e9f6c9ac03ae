namespace Zalnotor.Formularios
{
    partial class Manifiesto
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Manifiesto));
            this.label3 = new System.Windows.Forms.Label();
            this.txNITCC = new System.Windows.Forms.TextBox();
            this.laFecCont = new System.Windows.Forms.Label();
            this.DtFeCont = new System.Windows.Forms.DateTimePicker();
            this.vtxCliente = new System.Windows.Forms.TextBox();
            this.txNumInterno = new System.Windows.Forms.TextBox();
            this.BtactConInt = new System.Windows.Forms.Button();
            this.laConsSis = new System.Windows.Forms.Label();
            this.CbConseSis = new System.Windows.Forms.ComboBox();
            this.txNumSis = new System.Windows.Forms.TextBox();
            this.txNombre = new System.Windows.Forms.TextBox();
            this.txPerContac = new System.Windows.Forms.TextBox();
            this.vtxNumRef = new System.Windows.Forms.TextBox();
            this.txNumRef = new System.Windows.Forms.TextBox();
            this.vtxPercontac = new System.Windows.Forms.TextBox();
            this.vtxNombre = new System.Windows.Forms.TextBox();
            this.BtLlamarSN = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btmenoDir = new System.Windows.Forms.Button();
            this.BNDir = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox4 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.tooldir = new System.Windows.Forms.ToolStripLabel();
            this.btDefDir = new System.Windows.Forms.Button();
            this.btAgregarDir = new System.Windows.Forms.Button();
            this.txIngresoDir = new System.Windows.Forms.TextBox();
            this.cbClaseDir = new System.Windows.Forms.ComboBox();
            this.DGDir = new System.Windows.Forms.DataGridView();
            this.lbIDdir = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbClaseTel = new System.Windows.Forms.ComboBox();
            this.btmenoTEl = new System.Windows.Forms.Button();
            this.BNTel = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tooltel = new System.Windows.Forms.ToolStripLabel();
            this.btDeftel = new System.Windows.Forms.Button();
            this.DGTel = new System.Windows.Forms.DataGridView();
            this.btAgregarTel = new System.Windows.Forms.Button();
            this.txIngresoTel = new System.Windows.Forms.TextBox();
            this.lbIDtel = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.laFC = new System.Windows.Forms.Label();
            this.BSdir = new System.Windows.Forms.BindingSource(this.components);
            this.BStel = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.DGtercero = new System.Windows.Forms.DataGridView();
            this.binNavTercero = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.ToStripInicioCampos = new System.Windows.Forms.ToolStripButton();
            this.ToStripAtCampos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStriptxcampos = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToStripAdCampos = new System.Windows.Forms.ToolStripButton();
            this.ToStripFinalCampos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.BStercero = new System.Windows.Forms.BindingSource(this.components);
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNDir)).BeginInit();
            this.BNDir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDir)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNTel)).BeginInit();
            this.BNTel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStel)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGtercero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNavTercero)).BeginInit();
            this.binNavTercero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BStercero)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(322, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 11);
            this.label3.TabIndex = 252;
            this.label3.Text = "Consecutivo Interno";
            // 
            // txNITCC
            // 
            this.txNITCC.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txNITCC.Location = new System.Drawing.Point(131, 25);
            this.txNITCC.Name = "txNITCC";
            this.txNITCC.ReadOnly = true;
            this.txNITCC.Size = new System.Drawing.Size(164, 18);
            this.txNITCC.TabIndex = 245;
            // 
            // laFecCont
            // 
            this.laFecCont.AutoSize = true;
            this.laFecCont.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laFecCont.Location = new System.Drawing.Point(322, 62);
            this.laFecCont.Name = "laFecCont";
            this.laFecCont.Size = new System.Drawing.Size(76, 11);
            this.laFecCont.TabIndex = 244;
            this.laFecCont.Text = "Fecha Entrega";
            // 
            // DtFeCont
            // 
            this.DtFeCont.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtFeCont.Location = new System.Drawing.Point(449, 60);
            this.DtFeCont.Name = "DtFeCont";
            this.DtFeCont.Size = new System.Drawing.Size(205, 18);
            this.DtFeCont.TabIndex = 243;
            // 
            // vtxCliente
            // 
            this.vtxCliente.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxCliente.Location = new System.Drawing.Point(15, 25);
            this.vtxCliente.Name = "vtxCliente";
            this.vtxCliente.ReadOnly = true;
            this.vtxCliente.Size = new System.Drawing.Size(117, 18);
            this.vtxCliente.TabIndex = 236;
            this.vtxCliente.Text = "NIT/CC/CE";
            // 
            // txNumInterno
            // 
            this.txNumInterno.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txNumInterno.Location = new System.Drawing.Point(449, 23);
            this.txNumInterno.Name = "txNumInterno";
            this.txNumInterno.ReadOnly = true;
            this.txNumInterno.Size = new System.Drawing.Size(205, 18);
            this.txNumInterno.TabIndex = 229;
            // 
            // BtactConInt
            // 
            this.BtactConInt.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtactConInt.Location = new System.Drawing.Point(656, 22);
            this.BtactConInt.Margin = new System.Windows.Forms.Padding(2);
            this.BtactConInt.Name = "BtactConInt";
            this.BtactConInt.Size = new System.Drawing.Size(25, 17);
            this.BtactConInt.TabIndex = 230;
            this.BtactConInt.Text = "...";
            this.BtactConInt.UseVisualStyleBackColor = true;
            this.BtactConInt.Visible = false;
            // 
            // laConsSis
            // 
            this.laConsSis.AutoSize = true;
            this.laConsSis.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laConsSis.Location = new System.Drawing.Point(322, 46);
            this.laConsSis.Name = "laConsSis";
            this.laConsSis.Size = new System.Drawing.Size(107, 11);
            this.laConsSis.TabIndex = 242;
            this.laConsSis.Text = "Consecutivo Sistema";
            // 
            // CbConseSis
            // 
            this.CbConseSis.AutoCompleteCustomSource.AddRange(new string[] {
            "No Definido"});
            this.CbConseSis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbConseSis.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbConseSis.FormattingEnabled = true;
            this.CbConseSis.Location = new System.Drawing.Point(449, 42);
            this.CbConseSis.Name = "CbConseSis";
            this.CbConseSis.Size = new System.Drawing.Size(96, 19);
            this.CbConseSis.TabIndex = 241;
            // 
            // txNumSis
            // 
            this.txNumSis.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txNumSis.Location = new System.Drawing.Point(551, 42);
            this.txNumSis.Name = "txNumSis";
            this.txNumSis.ReadOnly = true;
            this.txNumSis.Size = new System.Drawing.Size(103, 18);
            this.txNumSis.TabIndex = 240;
            // 
            // txNombre
            // 
            this.txNombre.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txNombre.Location = new System.Drawing.Point(131, 43);
            this.txNombre.Name = "txNombre";
            this.txNombre.ReadOnly = true;
            this.txNombre.Size = new System.Drawing.Size(164, 18);
            this.txNombre.TabIndex = 232;
            // 
            // txPerContac
            // 
            this.txPerContac.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txPerContac.Location = new System.Drawing.Point(131, 61);
            this.txPerContac.Name = "txPerContac";
            this.txPerContac.ReadOnly = true;
            this.txPerContac.Size = new System.Drawing.Size(164, 18);
            this.txPerContac.TabIndex = 233;
            // 
            // vtxNumRef
            // 
            this.vtxNumRef.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxNumRef.Location = new System.Drawing.Point(15, 79);
            this.vtxNumRef.Name = "vtxNumRef";
            this.vtxNumRef.ReadOnly = true;
            this.vtxNumRef.Size = new System.Drawing.Size(117, 18);
            this.vtxNumRef.TabIndex = 239;
            this.vtxNumRef.Text = "Numero de ref";
            // 
            // txNumRef
            // 
            this.txNumRef.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txNumRef.Location = new System.Drawing.Point(131, 79);
            this.txNumRef.Name = "txNumRef";
            this.txNumRef.ReadOnly = true;
            this.txNumRef.Size = new System.Drawing.Size(164, 18);
            this.txNumRef.TabIndex = 234;
            // 
            // vtxPercontac
            // 
            this.vtxPercontac.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxPercontac.Location = new System.Drawing.Point(15, 61);
            this.vtxPercontac.Name = "vtxPercontac";
            this.vtxPercontac.ReadOnly = true;
            this.vtxPercontac.Size = new System.Drawing.Size(117, 18);
            this.vtxPercontac.TabIndex = 238;
            this.vtxPercontac.Text = "Persona de Contacto";
            // 
            // vtxNombre
            // 
            this.vtxNombre.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxNombre.Location = new System.Drawing.Point(15, 43);
            this.vtxNombre.Name = "vtxNombre";
            this.vtxNombre.ReadOnly = true;
            this.vtxNombre.Size = new System.Drawing.Size(117, 18);
            this.vtxNombre.TabIndex = 237;
            this.vtxNombre.Text = "Nombre";
            // 
            // BtLlamarSN
            // 
            this.BtLlamarSN.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtLlamarSN.Location = new System.Drawing.Point(295, 26);
            this.BtLlamarSN.Margin = new System.Windows.Forms.Padding(2);
            this.BtLlamarSN.Name = "BtLlamarSN";
            this.BtLlamarSN.Size = new System.Drawing.Size(25, 18);
            this.BtLlamarSN.TabIndex = 235;
            this.BtLlamarSN.Text = "...";
            this.BtLlamarSN.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(183, 13);
            this.label4.TabIndex = 227;
            this.label4.Text = "Empleado/SN/Asesor/Empresa";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Location = new System.Drawing.Point(12, 280);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(380, 175);
            this.groupBox1.TabIndex = 253;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Manifiesto";
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = true;
            this.textBox1.Location = new System.Drawing.Point(5, 17);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2);
            this.textBox1.MaxLength = 450;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(365, 151);
            this.textBox1.TabIndex = 49;
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button2.Location = new System.Drawing.Point(0, 505);
            this.button2.Margin = new System.Windows.Forms.Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(791, 34);
            this.button2.TabIndex = 255;
            this.button2.TabStop = false;
            this.button2.Text = "Habilitar Manifiesto";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button10
            // 
            this.button10.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button10.Location = new System.Drawing.Point(0, 539);
            this.button10.Margin = new System.Windows.Forms.Padding(2);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(791, 34);
            this.button10.TabIndex = 254;
            this.button10.TabStop = false;
            this.button10.Text = "Des habilitar Manifiesto de Entrega";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btmenoDir);
            this.groupBox2.Controls.Add(this.BNDir);
            this.groupBox2.Controls.Add(this.btDefDir);
            this.groupBox2.Controls.Add(this.btAgregarDir);
            this.groupBox2.Controls.Add(this.txIngresoDir);
            this.groupBox2.Controls.Add(this.cbClaseDir);
            this.groupBox2.Controls.Add(this.DGDir);
            this.groupBox2.Controls.Add(this.lbIDdir);
            this.groupBox2.Location = new System.Drawing.Point(398, 103);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(390, 172);
            this.groupBox2.TabIndex = 256;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Direcciones";
            // 
            // btmenoDir
            // 
            this.btmenoDir.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btmenoDir.Location = new System.Drawing.Point(354, 75);
            this.btmenoDir.Margin = new System.Windows.Forms.Padding(2);
            this.btmenoDir.Name = "btmenoDir";
            this.btmenoDir.Size = new System.Drawing.Size(26, 22);
            this.btmenoDir.TabIndex = 0;
            this.btmenoDir.Text = "-";
            this.btmenoDir.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btmenoDir.UseVisualStyleBackColor = true;
            this.btmenoDir.Click += new System.EventHandler(this.btmenoDir_Click);
            // 
            // BNDir
            // 
            this.BNDir.AddNewItem = this.toolStripButton23;
            this.BNDir.CountItem = this.toolStripLabel6;
            this.BNDir.DeleteItem = this.toolStripButton24;
            this.BNDir.Dock = System.Windows.Forms.DockStyle.None;
            this.BNDir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton25,
            this.toolStripButton26,
            this.toolStripSeparator15,
            this.toolStripTextBox4,
            this.toolStripLabel6,
            this.toolStripSeparator21,
            this.toolStripButton27,
            this.toolStripButton28,
            this.toolStripSeparator22,
            this.toolStripButton23,
            this.toolStripButton24,
            this.tooldir});
            this.BNDir.Location = new System.Drawing.Point(6, 33);
            this.BNDir.MoveFirstItem = this.toolStripButton25;
            this.BNDir.MoveLastItem = this.toolStripButton28;
            this.BNDir.MoveNextItem = this.toolStripButton27;
            this.BNDir.MovePreviousItem = this.toolStripButton26;
            this.BNDir.Name = "BNDir";
            this.BNDir.PositionItem = this.toolStripTextBox4;
            this.BNDir.Size = new System.Drawing.Size(227, 25);
            this.BNDir.TabIndex = 145;
            this.BNDir.Text = "bindingNavigator1";
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.RightToLeftAutoMirrorImage = true;
            this.toolStripButton23.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton23.Text = "Agregar nuevo";
            this.toolStripButton23.Visible = false;
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(37, 22);
            this.toolStripLabel6.Text = "de {0}";
            this.toolStripLabel6.ToolTipText = "Número total de elementos";
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.RightToLeftAutoMirrorImage = true;
            this.toolStripButton24.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton24.Text = "Eliminar";
            this.toolStripButton24.Visible = false;
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.RightToLeftAutoMirrorImage = true;
            this.toolStripButton25.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton25.Text = "Mover primero";
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.RightToLeftAutoMirrorImage = true;
            this.toolStripButton26.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton26.Text = "Mover anterior";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox4
            // 
            this.toolStripTextBox4.AccessibleName = "Posición";
            this.toolStripTextBox4.AutoSize = false;
            this.toolStripTextBox4.Name = "toolStripTextBox4";
            this.toolStripTextBox4.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox4.Text = "0";
            this.toolStripTextBox4.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton27.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton27.Image")));
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.RightToLeftAutoMirrorImage = true;
            this.toolStripButton27.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton27.Text = "Mover siguiente";
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.RightToLeftAutoMirrorImage = true;
            this.toolStripButton28.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton28.Text = "Mover último";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(6, 25);
            // 
            // tooldir
            // 
            this.tooldir.Name = "tooldir";
            this.tooldir.Size = new System.Drawing.Size(16, 22);
            this.tooldir.Text = "...";
            // 
            // btDefDir
            // 
            this.btDefDir.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDefDir.Location = new System.Drawing.Point(354, 144);
            this.btDefDir.Margin = new System.Windows.Forms.Padding(2);
            this.btDefDir.Name = "btDefDir";
            this.btDefDir.Size = new System.Drawing.Size(26, 22);
            this.btDefDir.TabIndex = 142;
            this.btDefDir.Text = "C";
            this.btDefDir.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btDefDir.UseVisualStyleBackColor = true;
            this.btDefDir.Click += new System.EventHandler(this.btDefDir_Click);
            // 
            // btAgregarDir
            // 
            this.btAgregarDir.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAgregarDir.Location = new System.Drawing.Point(353, 9);
            this.btAgregarDir.Margin = new System.Windows.Forms.Padding(2);
            this.btAgregarDir.Name = "btAgregarDir";
            this.btAgregarDir.Size = new System.Drawing.Size(26, 22);
            this.btAgregarDir.TabIndex = 141;
            this.btAgregarDir.Text = "+";
            this.btAgregarDir.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btAgregarDir.UseVisualStyleBackColor = true;
            this.btAgregarDir.Click += new System.EventHandler(this.btAgregarDir_Click);
            // 
            // txIngresoDir
            // 
            this.txIngresoDir.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txIngresoDir.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txIngresoDir.Location = new System.Drawing.Point(125, 12);
            this.txIngresoDir.Name = "txIngresoDir";
            this.txIngresoDir.Size = new System.Drawing.Size(222, 18);
            this.txIngresoDir.TabIndex = 141;
            // 
            // cbClaseDir
            // 
            this.cbClaseDir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClaseDir.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbClaseDir.FormattingEnabled = true;
            this.cbClaseDir.Items.AddRange(new object[] {
            "Visualizar Impresion",
            "Documentacion",
            "Direccion de Entrega",
            "Trabajo",
            "Hogar",
            "Otro",
            "No Definido"});
            this.cbClaseDir.Location = new System.Drawing.Point(14, 12);
            this.cbClaseDir.Name = "cbClaseDir";
            this.cbClaseDir.Size = new System.Drawing.Size(107, 19);
            this.cbClaseDir.TabIndex = 140;
            // 
            // DGDir
            // 
            this.DGDir.AllowUserToAddRows = false;
            this.DGDir.AllowUserToDeleteRows = false;
            this.DGDir.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDir.Location = new System.Drawing.Point(12, 59);
            this.DGDir.Name = "DGDir";
            this.DGDir.ReadOnly = true;
            this.DGDir.Size = new System.Drawing.Size(334, 108);
            this.DGDir.TabIndex = 144;
            this.DGDir.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGDir_CellClick);
            // 
            // lbIDdir
            // 
            this.lbIDdir.AutoSize = true;
            this.lbIDdir.Location = new System.Drawing.Point(134, 97);
            this.lbIDdir.Name = "lbIDdir";
            this.lbIDdir.Size = new System.Drawing.Size(37, 13);
            this.lbIDdir.TabIndex = 146;
            this.lbIDdir.Text = "lbIDdir";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbClaseTel);
            this.groupBox3.Controls.Add(this.btmenoTEl);
            this.groupBox3.Controls.Add(this.BNTel);
            this.groupBox3.Controls.Add(this.btDeftel);
            this.groupBox3.Controls.Add(this.DGTel);
            this.groupBox3.Controls.Add(this.btAgregarTel);
            this.groupBox3.Controls.Add(this.txIngresoTel);
            this.groupBox3.Controls.Add(this.lbIDtel);
            this.groupBox3.Location = new System.Drawing.Point(12, 103);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(380, 172);
            this.groupBox3.TabIndex = 257;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Telefonos y Moviles";
            // 
            // cbClaseTel
            // 
            this.cbClaseTel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClaseTel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbClaseTel.FormattingEnabled = true;
            this.cbClaseTel.Items.AddRange(new object[] {
            "Visualizar Impresion",
            "Documentacion",
            "Trabajo",
            "Privado",
            "Principal",
            "Movil",
            "Otro",
            "No Definido"});
            this.cbClaseTel.Location = new System.Drawing.Point(6, 13);
            this.cbClaseTel.Name = "cbClaseTel";
            this.cbClaseTel.Size = new System.Drawing.Size(107, 19);
            this.cbClaseTel.TabIndex = 145;
            // 
            // btmenoTEl
            // 
            this.btmenoTEl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btmenoTEl.Location = new System.Drawing.Point(344, 75);
            this.btmenoTEl.Margin = new System.Windows.Forms.Padding(2);
            this.btmenoTEl.Name = "btmenoTEl";
            this.btmenoTEl.Size = new System.Drawing.Size(26, 22);
            this.btmenoTEl.TabIndex = 143;
            this.btmenoTEl.Text = "-";
            this.btmenoTEl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btmenoTEl.UseVisualStyleBackColor = true;
            this.btmenoTEl.Click += new System.EventHandler(this.btmenoTEl_Click);
            // 
            // BNTel
            // 
            this.BNTel.AddNewItem = this.toolStripButton17;
            this.BNTel.CountItem = this.toolStripLabel5;
            this.BNTel.DeleteItem = this.toolStripButton18;
            this.BNTel.Dock = System.Windows.Forms.DockStyle.None;
            this.BNTel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton19,
            this.toolStripButton20,
            this.toolStripSeparator12,
            this.toolStripTextBox3,
            this.toolStripLabel5,
            this.toolStripSeparator13,
            this.toolStripButton21,
            this.toolStripButton22,
            this.toolStripSeparator14,
            this.toolStripButton17,
            this.toolStripButton18,
            this.tooltel});
            this.BNTel.Location = new System.Drawing.Point(6, 34);
            this.BNTel.MoveFirstItem = this.toolStripButton19;
            this.BNTel.MoveLastItem = this.toolStripButton22;
            this.BNTel.MoveNextItem = this.toolStripButton21;
            this.BNTel.MovePreviousItem = this.toolStripButton20;
            this.BNTel.Name = "BNTel";
            this.BNTel.PositionItem = this.toolStripTextBox3;
            this.BNTel.Size = new System.Drawing.Size(227, 25);
            this.BNTel.TabIndex = 142;
            this.BNTel.Text = "bindingNavigator1";
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.RightToLeftAutoMirrorImage = true;
            this.toolStripButton17.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton17.Text = "Agregar nuevo";
            this.toolStripButton17.Visible = false;
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(37, 22);
            this.toolStripLabel5.Text = "de {0}";
            this.toolStripLabel5.ToolTipText = "Número total de elementos";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.RightToLeftAutoMirrorImage = true;
            this.toolStripButton18.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton18.Text = "Eliminar";
            this.toolStripButton18.Visible = false;
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.RightToLeftAutoMirrorImage = true;
            this.toolStripButton19.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton19.Text = "Mover primero";
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton20.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton20.Image")));
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.RightToLeftAutoMirrorImage = true;
            this.toolStripButton20.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton20.Text = "Mover anterior";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.AccessibleName = "Posición";
            this.toolStripTextBox3.AutoSize = false;
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox3.Text = "0";
            this.toolStripTextBox3.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton21.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton21.Image")));
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.RightToLeftAutoMirrorImage = true;
            this.toolStripButton21.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton21.Text = "Mover siguiente";
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton22.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton22.Image")));
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.RightToLeftAutoMirrorImage = true;
            this.toolStripButton22.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton22.Text = "Mover último";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // tooltel
            // 
            this.tooltel.Name = "tooltel";
            this.tooltel.Size = new System.Drawing.Size(16, 22);
            this.tooltel.Text = "...";
            // 
            // btDeftel
            // 
            this.btDeftel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDeftel.Location = new System.Drawing.Point(344, 141);
            this.btDeftel.Margin = new System.Windows.Forms.Padding(2);
            this.btDeftel.Name = "btDeftel";
            this.btDeftel.Size = new System.Drawing.Size(26, 22);
            this.btDeftel.TabIndex = 140;
            this.btDeftel.Text = "C";
            this.btDeftel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btDeftel.UseVisualStyleBackColor = true;
            this.btDeftel.Click += new System.EventHandler(this.btDeftel_Click);
            // 
            // DGTel
            // 
            this.DGTel.AllowUserToAddRows = false;
            this.DGTel.AllowUserToDeleteRows = false;
            this.DGTel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGTel.Location = new System.Drawing.Point(6, 59);
            this.DGTel.Name = "DGTel";
            this.DGTel.ReadOnly = true;
            this.DGTel.Size = new System.Drawing.Size(333, 108);
            this.DGTel.TabIndex = 139;
            this.DGTel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGTel_CellClick);
            // 
            // btAgregarTel
            // 
            this.btAgregarTel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAgregarTel.Location = new System.Drawing.Point(344, 10);
            this.btAgregarTel.Margin = new System.Windows.Forms.Padding(2);
            this.btAgregarTel.Name = "btAgregarTel";
            this.btAgregarTel.Size = new System.Drawing.Size(26, 22);
            this.btAgregarTel.TabIndex = 1;
            this.btAgregarTel.Text = "+";
            this.btAgregarTel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btAgregarTel.UseVisualStyleBackColor = true;
            this.btAgregarTel.Click += new System.EventHandler(this.btAgregarTel_Click);
            // 
            // txIngresoTel
            // 
            this.txIngresoTel.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txIngresoTel.Location = new System.Drawing.Point(115, 13);
            this.txIngresoTel.Name = "txIngresoTel";
            this.txIngresoTel.Size = new System.Drawing.Size(222, 18);
            this.txIngresoTel.TabIndex = 0;
            // 
            // lbIDtel
            // 
            this.lbIDtel.AutoSize = true;
            this.lbIDtel.Location = new System.Drawing.Point(151, 110);
            this.lbIDtel.Name = "lbIDtel";
            this.lbIDtel.Size = new System.Drawing.Size(35, 13);
            this.lbIDtel.TabIndex = 144;
            this.lbIDtel.Text = "label2";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(659, 77);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(74, 17);
            this.checkBox2.TabIndex = 267;
            this.checkBox2.Text = "Manifiesto";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(659, 56);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(109, 17);
            this.checkBox1.TabIndex = 266;
            this.checkBox1.Text = "Entrega Sin Pago";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // laFC
            // 
            this.laFC.AutoSize = true;
            this.laFC.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laFC.Location = new System.Drawing.Point(322, 81);
            this.laFC.Name = "laFC";
            this.laFC.Size = new System.Drawing.Size(81, 11);
            this.laFC.TabIndex = 250;
            this.laFC.Text = "Fecha Creacion";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.DGtercero);
            this.groupBox4.Controls.Add(this.binNavTercero);
            this.groupBox4.Location = new System.Drawing.Point(400, 280);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(388, 175);
            this.groupBox4.TabIndex = 254;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Saldo de Documento";
            // 
            // DGtercero
            // 
            this.DGtercero.AllowUserToAddRows = false;
            this.DGtercero.AllowUserToDeleteRows = false;
            this.DGtercero.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGtercero.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DGtercero.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGtercero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGtercero.Location = new System.Drawing.Point(2, 42);
            this.DGtercero.Name = "DGtercero";
            this.DGtercero.ReadOnly = true;
            this.DGtercero.Size = new System.Drawing.Size(384, 131);
            this.DGtercero.TabIndex = 11;
            // 
            // binNavTercero
            // 
            this.binNavTercero.AddNewItem = null;
            this.binNavTercero.CountItem = this.toolStripLabel1;
            this.binNavTercero.DeleteItem = null;
            this.binNavTercero.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.binNavTercero.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToStripInicioCampos,
            this.ToStripAtCampos,
            this.toolStripSeparator1,
            this.toolStriptxcampos,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.ToStripAdCampos,
            this.ToStripFinalCampos,
            this.toolStripSeparator3,
            this.toolStripSeparator4,
            this.toolStripSeparator5,
            this.toolStripButton1});
            this.binNavTercero.Location = new System.Drawing.Point(2, 15);
            this.binNavTercero.MoveFirstItem = this.ToStripInicioCampos;
            this.binNavTercero.MoveLastItem = this.ToStripFinalCampos;
            this.binNavTercero.MoveNextItem = this.ToStripAdCampos;
            this.binNavTercero.MovePreviousItem = this.ToStripAtCampos;
            this.binNavTercero.Name = "binNavTercero";
            this.binNavTercero.PositionItem = this.toolStriptxcampos;
            this.binNavTercero.Size = new System.Drawing.Size(384, 27);
            this.binNavTercero.TabIndex = 10;
            this.binNavTercero.Text = "bindingNavigator3";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(37, 24);
            this.toolStripLabel1.Text = "de {0}";
            this.toolStripLabel1.ToolTipText = "Número total de elementos";
            // 
            // ToStripInicioCampos
            // 
            this.ToStripInicioCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripInicioCampos.Image = ((System.Drawing.Image)(resources.GetObject("ToStripInicioCampos.Image")));
            this.ToStripInicioCampos.Name = "ToStripInicioCampos";
            this.ToStripInicioCampos.RightToLeftAutoMirrorImage = true;
            this.ToStripInicioCampos.Size = new System.Drawing.Size(24, 24);
            this.ToStripInicioCampos.Text = "Mover primero";
            // 
            // ToStripAtCampos
            // 
            this.ToStripAtCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripAtCampos.Image = ((System.Drawing.Image)(resources.GetObject("ToStripAtCampos.Image")));
            this.ToStripAtCampos.Name = "ToStripAtCampos";
            this.ToStripAtCampos.RightToLeftAutoMirrorImage = true;
            this.ToStripAtCampos.Size = new System.Drawing.Size(24, 24);
            this.ToStripAtCampos.Text = "Mover anterior";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStriptxcampos
            // 
            this.toolStriptxcampos.AccessibleName = "Posición";
            this.toolStriptxcampos.AutoSize = false;
            this.toolStriptxcampos.Name = "toolStriptxcampos";
            this.toolStriptxcampos.Size = new System.Drawing.Size(50, 23);
            this.toolStriptxcampos.Text = "0";
            this.toolStriptxcampos.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // ToStripAdCampos
            // 
            this.ToStripAdCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripAdCampos.Image = ((System.Drawing.Image)(resources.GetObject("ToStripAdCampos.Image")));
            this.ToStripAdCampos.Name = "ToStripAdCampos";
            this.ToStripAdCampos.RightToLeftAutoMirrorImage = true;
            this.ToStripAdCampos.Size = new System.Drawing.Size(24, 24);
            this.ToStripAdCampos.Text = "Mover siguiente";
            // 
            // ToStripFinalCampos
            // 
            this.ToStripFinalCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripFinalCampos.Image = ((System.Drawing.Image)(resources.GetObject("ToStripFinalCampos.Image")));
            this.ToStripFinalCampos.Name = "ToStripFinalCampos";
            this.ToStripFinalCampos.RightToLeftAutoMirrorImage = true;
            this.ToStripFinalCampos.Size = new System.Drawing.Size(24, 24);
            this.ToStripFinalCampos.Text = "Mover último";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(449, 79);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(205, 18);
            this.textBox2.TabIndex = 269;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 471);
            this.button1.Margin = new System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(791, 34);
            this.button1.TabIndex = 270;
            this.button1.TabStop = false;
            this.button1.Text = "Salir y Cancelar Proceso.";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Manifiesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(791, 573);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.laFC);
            this.Controls.Add(this.txNITCC);
            this.Controls.Add(this.laFecCont);
            this.Controls.Add(this.DtFeCont);
            this.Controls.Add(this.vtxCliente);
            this.Controls.Add(this.txNumInterno);
            this.Controls.Add(this.BtactConInt);
            this.Controls.Add(this.laConsSis);
            this.Controls.Add(this.CbConseSis);
            this.Controls.Add(this.txNumSis);
            this.Controls.Add(this.txNombre);
            this.Controls.Add(this.txPerContac);
            this.Controls.Add(this.vtxNumRef);
            this.Controls.Add(this.txNumRef);
            this.Controls.Add(this.vtxPercontac);
            this.Controls.Add(this.vtxNombre);
            this.Controls.Add(this.BtLlamarSN);
            this.Controls.Add(this.label4);
            this.Name = "Manifiesto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manifiesto de Entrega";
            this.Load += new System.EventHandler(this.Manifiesto_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNDir)).EndInit();
            this.BNDir.ResumeLayout(false);
            this.BNDir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDir)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNTel)).EndInit();
            this.BNTel.ResumeLayout(false);
            this.BNTel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStel)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGtercero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNavTercero)).EndInit();
            this.binNavTercero.ResumeLayout(false);
            this.binNavTercero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BStercero)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txNITCC;
        private System.Windows.Forms.Label laFecCont;
        private System.Windows.Forms.DateTimePicker DtFeCont;
        private System.Windows.Forms.TextBox vtxCliente;
        private System.Windows.Forms.TextBox txNumInterno;
        private System.Windows.Forms.Button BtactConInt;
        private System.Windows.Forms.Label laConsSis;
        private System.Windows.Forms.ComboBox CbConseSis;
        private System.Windows.Forms.TextBox txNumSis;
        private System.Windows.Forms.TextBox txNombre;
        private System.Windows.Forms.TextBox txPerContac;
        private System.Windows.Forms.TextBox vtxNumRef;
        private System.Windows.Forms.TextBox txNumRef;
        private System.Windows.Forms.TextBox vtxPercontac;
        private System.Windows.Forms.TextBox vtxNombre;
        private System.Windows.Forms.Button BtLlamarSN;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btmenoDir;
        private System.Windows.Forms.BindingNavigator BNDir;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripButton toolStripButton27;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripLabel tooldir;
        private System.Windows.Forms.Button btDefDir;
        private System.Windows.Forms.Button btAgregarDir;
        private System.Windows.Forms.TextBox txIngresoDir;
        private System.Windows.Forms.ComboBox cbClaseDir;
        private System.Windows.Forms.DataGridView DGDir;
        private System.Windows.Forms.Label lbIDdir;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btmenoTEl;
        private System.Windows.Forms.BindingNavigator BNTel;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripButton toolStripButton22;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripLabel tooltel;
        private System.Windows.Forms.Button btDeftel;
        private System.Windows.Forms.DataGridView DGTel;
        private System.Windows.Forms.Button btAgregarTel;
        private System.Windows.Forms.TextBox txIngresoTel;
        private System.Windows.Forms.Label lbIDtel;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label laFC;
        private System.Windows.Forms.BindingSource BSdir;
        private System.Windows.Forms.BindingSource BStel;
        private System.Windows.Forms.ComboBox cbClaseTel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView DGtercero;
        private System.Windows.Forms.BindingNavigator binNavTercero;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton ToStripInicioCampos;
        private System.Windows.Forms.ToolStripButton ToStripAtCampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStriptxcampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ToStripAdCampos;
        private System.Windows.Forms.ToolStripButton ToStripFinalCampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.BindingSource BStercero;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button1;
    }
}
