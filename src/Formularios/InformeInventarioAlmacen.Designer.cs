namespace Zalnotor.Formularios
{
    partial class InformeInventarioAlmacen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformeInventarioAlmacen));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btCC = new System.Windows.Forms.Button();
            this.CHLCC = new System.Windows.Forms.CheckedListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btbancos = new System.Windows.Forms.Button();
            this.CHLSaldosInv = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bttp = new System.Windows.Forms.Button();
            this.CHLineas = new System.Windows.Forms.CheckedListBox();
            this.CbLineas = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btmp = new System.Windows.Forms.Button();
            this.CHLgrupos = new System.Windows.Forms.CheckedListBox();
            this.CbGrupos = new System.Windows.Forms.ComboBox();
            this.gb4 = new System.Windows.Forms.GroupBox();
            this.btalmacenes = new System.Windows.Forms.Button();
            this.CHLalmacenes = new System.Windows.Forms.CheckedListBox();
            this.gb5 = new System.Windows.Forms.GroupBox();
            this.btdoc = new System.Windows.Forms.Button();
            this.CHLdoc = new System.Windows.Forms.CheckedListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.DTfechaHASTA = new System.Windows.Forms.DateTimePicker();
            this.DTfechaDE = new System.Windows.Forms.DateTimePicker();
            this.cbFechas = new System.Windows.Forms.ComboBox();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.txClienteRef = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BtEjecutar = new System.Windows.Forms.Button();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.BNdocumento = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.DGDocumento = new System.Windows.Forms.DataGridView();
            this.DGTotales = new System.Windows.Forms.DataGridView();
            this.CTtotalCreditos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTtotalDebitos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTSaldoDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTSalAnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTSaldoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            this.BSTotales = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gb4.SuspendLayout();
            this.gb5.SuspendLayout();
            this.gb2.SuspendLayout();
            this.gb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).BeginInit();
            this.BNdocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.gb4);
            this.splitContainer1.Panel1.Controls.Add(this.gb5);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.gb2);
            this.splitContainer1.Panel1.Controls.Add(this.gb1);
            this.splitContainer1.Panel1.Controls.Add(this.BtEjecutar);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(1138, 634);
            this.splitContainer1.SplitterDistance = 288;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btCC);
            this.groupBox4.Controls.Add(this.CHLCC);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 874);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(271, 100);
            this.groupBox4.TabIndex = 214;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Centros de Costo";
            this.groupBox4.Visible = false;
            // 
            // btCC
            // 
            this.btCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.btCC.Location = new System.Drawing.Point(3, 65);
            this.btCC.Name = "btCC";
            this.btCC.Size = new System.Drawing.Size(265, 24);
            this.btCC.TabIndex = 195;
            this.btCC.Text = "Marcar Todos";
            this.btCC.UseVisualStyleBackColor = true;
            this.btCC.Click += new System.EventHandler(this.btCC_Click);
            // 
            // CHLCC
            // 
            this.CHLCC.CheckOnClick = true;
            this.CHLCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLCC.FormattingEnabled = true;
            this.CHLCC.Items.AddRange(new object[] {
            "Pagado Total",
            "Abona",
            "Sin Pagar"});
            this.CHLCC.Location = new System.Drawing.Point(3, 16);
            this.CHLCC.Name = "CHLCC";
            this.CHLCC.Size = new System.Drawing.Size(265, 49);
            this.CHLCC.TabIndex = 194;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btbancos);
            this.groupBox3.Controls.Add(this.CHLSaldosInv);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 774);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(271, 100);
            this.groupBox3.TabIndex = 213;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Saldos";
            // 
            // btbancos
            // 
            this.btbancos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btbancos.Location = new System.Drawing.Point(3, 65);
            this.btbancos.Name = "btbancos";
            this.btbancos.Size = new System.Drawing.Size(265, 24);
            this.btbancos.TabIndex = 195;
            this.btbancos.Text = "Marcar Todos";
            this.btbancos.UseVisualStyleBackColor = true;
            this.btbancos.Click += new System.EventHandler(this.btbancos_Click);
            // 
            // CHLSaldosInv
            // 
            this.CHLSaldosInv.CheckOnClick = true;
            this.CHLSaldosInv.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLSaldosInv.FormattingEnabled = true;
            this.CHLSaldosInv.Items.AddRange(new object[] {
            "Positivas",
            "Negativas",
            "Cero",
            "No Definido"});
            this.CHLSaldosInv.Location = new System.Drawing.Point(3, 16);
            this.CHLSaldosInv.Name = "CHLSaldosInv";
            this.CHLSaldosInv.Size = new System.Drawing.Size(265, 49);
            this.CHLSaldosInv.TabIndex = 194;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bttp);
            this.groupBox2.Controls.Add(this.CHLineas);
            this.groupBox2.Controls.Add(this.CbLineas);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 654);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(271, 120);
            this.groupBox2.TabIndex = 212;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lineas";
            // 
            // bttp
            // 
            this.bttp.Dock = System.Windows.Forms.DockStyle.Top;
            this.bttp.Location = new System.Drawing.Point(3, 84);
            this.bttp.Name = "bttp";
            this.bttp.Size = new System.Drawing.Size(265, 24);
            this.bttp.TabIndex = 199;
            this.bttp.Text = "Marcar Todos";
            this.bttp.UseVisualStyleBackColor = true;
            this.bttp.Click += new System.EventHandler(this.bttp_Click);
            // 
            // CHLineas
            // 
            this.CHLineas.CheckOnClick = true;
            this.CHLineas.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLineas.FormattingEnabled = true;
            this.CHLineas.Items.AddRange(new object[] {
            "Pagado Total",
            "Abona",
            "Sin Pagar"});
            this.CHLineas.Location = new System.Drawing.Point(3, 35);
            this.CHLineas.Name = "CHLineas";
            this.CHLineas.Size = new System.Drawing.Size(265, 49);
            this.CHLineas.TabIndex = 198;
            // 
            // CbLineas
            // 
            this.CbLineas.Dock = System.Windows.Forms.DockStyle.Top;
            this.CbLineas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLineas.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbLineas.FormattingEnabled = true;
            this.CbLineas.Items.AddRange(new object[] {
            "Linea 1",
            "Linea 2",
            "Linea 3",
            "No Definido"});
            this.CbLineas.Location = new System.Drawing.Point(3, 16);
            this.CbLineas.Margin = new System.Windows.Forms.Padding(2);
            this.CbLineas.Name = "CbLineas";
            this.CbLineas.Size = new System.Drawing.Size(265, 19);
            this.CbLineas.TabIndex = 197;
            this.CbLineas.SelectedIndexChanged += new System.EventHandler(this.CbLineas_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btmp);
            this.groupBox1.Controls.Add(this.CHLgrupos);
            this.groupBox1.Controls.Add(this.CbGrupos);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 537);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(271, 117);
            this.groupBox1.TabIndex = 211;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Grupos";
            // 
            // btmp
            // 
            this.btmp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btmp.Location = new System.Drawing.Point(3, 84);
            this.btmp.Name = "btmp";
            this.btmp.Size = new System.Drawing.Size(265, 27);
            this.btmp.TabIndex = 198;
            this.btmp.Text = "Marcar Todos";
            this.btmp.UseVisualStyleBackColor = true;
            this.btmp.Click += new System.EventHandler(this.btmp_Click);
            // 
            // CHLgrupos
            // 
            this.CHLgrupos.CheckOnClick = true;
            this.CHLgrupos.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLgrupos.FormattingEnabled = true;
            this.CHLgrupos.Items.AddRange(new object[] {
            "Pagado Total",
            "Abona",
            "Sin Pagar"});
            this.CHLgrupos.Location = new System.Drawing.Point(3, 35);
            this.CHLgrupos.Name = "CHLgrupos";
            this.CHLgrupos.Size = new System.Drawing.Size(265, 49);
            this.CHLgrupos.TabIndex = 197;
            // 
            // CbGrupos
            // 
            this.CbGrupos.Dock = System.Windows.Forms.DockStyle.Top;
            this.CbGrupos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbGrupos.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbGrupos.FormattingEnabled = true;
            this.CbGrupos.Items.AddRange(new object[] {
            "Grupo 1",
            "Grupo 2",
            "Grupo 3",
            "No Definido"});
            this.CbGrupos.Location = new System.Drawing.Point(3, 16);
            this.CbGrupos.Margin = new System.Windows.Forms.Padding(2);
            this.CbGrupos.Name = "CbGrupos";
            this.CbGrupos.Size = new System.Drawing.Size(265, 19);
            this.CbGrupos.TabIndex = 196;
            this.CbGrupos.SelectedIndexChanged += new System.EventHandler(this.CbGrupos_SelectedIndexChanged);
            // 
            // gb4
            // 
            this.gb4.Controls.Add(this.btalmacenes);
            this.gb4.Controls.Add(this.CHLalmacenes);
            this.gb4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb4.Location = new System.Drawing.Point(0, 364);
            this.gb4.Name = "gb4";
            this.gb4.Size = new System.Drawing.Size(271, 173);
            this.gb4.TabIndex = 210;
            this.gb4.TabStop = false;
            this.gb4.Text = "Almacenes";
            // 
            // btalmacenes
            // 
            this.btalmacenes.Dock = System.Windows.Forms.DockStyle.Top;
            this.btalmacenes.Location = new System.Drawing.Point(3, 125);
            this.btalmacenes.Name = "btalmacenes";
            this.btalmacenes.Size = new System.Drawing.Size(265, 24);
            this.btalmacenes.TabIndex = 205;
            this.btalmacenes.Text = "Marcar Todos";
            this.btalmacenes.UseVisualStyleBackColor = true;
            this.btalmacenes.Click += new System.EventHandler(this.btau_Click);
            // 
            // CHLalmacenes
            // 
            this.CHLalmacenes.CheckOnClick = true;
            this.CHLalmacenes.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLalmacenes.FormattingEnabled = true;
            this.CHLalmacenes.Items.AddRange(new object[] {
            "Pago Total",
            "Abona",
            "Sin Pagar"});
            this.CHLalmacenes.Location = new System.Drawing.Point(3, 16);
            this.CHLalmacenes.Name = "CHLalmacenes";
            this.CHLalmacenes.Size = new System.Drawing.Size(265, 109);
            this.CHLalmacenes.TabIndex = 204;
            // 
            // gb5
            // 
            this.gb5.Controls.Add(this.btdoc);
            this.gb5.Controls.Add(this.CHLdoc);
            this.gb5.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb5.Location = new System.Drawing.Point(0, 191);
            this.gb5.Name = "gb5";
            this.gb5.Size = new System.Drawing.Size(271, 173);
            this.gb5.TabIndex = 209;
            this.gb5.TabStop = false;
            this.gb5.Text = "Documentos";
            // 
            // btdoc
            // 
            this.btdoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btdoc.Location = new System.Drawing.Point(3, 125);
            this.btdoc.Name = "btdoc";
            this.btdoc.Size = new System.Drawing.Size(265, 24);
            this.btdoc.TabIndex = 205;
            this.btdoc.Text = "Marcar Todos";
            this.btdoc.UseVisualStyleBackColor = true;
            this.btdoc.Click += new System.EventHandler(this.button4_Click);
            // 
            // CHLdoc
            // 
            this.CHLdoc.CheckOnClick = true;
            this.CHLdoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLdoc.FormattingEnabled = true;
            this.CHLdoc.Items.AddRange(new object[] {
            "Pago Total",
            "Abona",
            "Sin Pagar"});
            this.CHLdoc.Location = new System.Drawing.Point(3, 16);
            this.CHLdoc.Name = "CHLdoc";
            this.CHLdoc.Size = new System.Drawing.Size(265, 109);
            this.CHLdoc.TabIndex = 204;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 974);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(271, 39);
            this.button1.TabIndex = 208;
            this.button1.Text = "Vista De Impresion";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.DTfechaHASTA);
            this.gb2.Controls.Add(this.DTfechaDE);
            this.gb2.Controls.Add(this.cbFechas);
            this.gb2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb2.Location = new System.Drawing.Point(0, 103);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(271, 88);
            this.gb2.TabIndex = 204;
            this.gb2.TabStop = false;
            this.gb2.Text = "Fechas desde hasta.";
            // 
            // DTfechaHASTA
            // 
            this.DTfechaHASTA.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTfechaHASTA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTfechaHASTA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTfechaHASTA.Location = new System.Drawing.Point(3, 55);
            this.DTfechaHASTA.Name = "DTfechaHASTA";
            this.DTfechaHASTA.Size = new System.Drawing.Size(265, 20);
            this.DTfechaHASTA.TabIndex = 189;
            // 
            // DTfechaDE
            // 
            this.DTfechaDE.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTfechaDE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTfechaDE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTfechaDE.Location = new System.Drawing.Point(3, 35);
            this.DTfechaDE.Name = "DTfechaDE";
            this.DTfechaDE.Size = new System.Drawing.Size(265, 20);
            this.DTfechaDE.TabIndex = 186;
            // 
            // cbFechas
            // 
            this.cbFechas.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbFechas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFechas.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFechas.FormattingEnabled = true;
            this.cbFechas.Items.AddRange(new object[] {
            "Fecha de Creacion",
            "Fecha de Contable",
            "No Definido"});
            this.cbFechas.Location = new System.Drawing.Point(3, 16);
            this.cbFechas.Margin = new System.Windows.Forms.Padding(2);
            this.cbFechas.Name = "cbFechas";
            this.cbFechas.Size = new System.Drawing.Size(265, 19);
            this.cbFechas.TabIndex = 185;
            this.cbFechas.SelectedIndexChanged += new System.EventHandler(this.cbFechas_SelectedIndexChanged);
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.txClienteRef);
            this.gb1.Controls.Add(this.label3);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb1.Location = new System.Drawing.Point(0, 0);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(271, 103);
            this.gb1.TabIndex = 203;
            this.gb1.TabStop = false;
            this.gb1.Text = "Por Tercero/ Por numero de Sistemas";
            // 
            // txClienteRef
            // 
            this.txClienteRef.Location = new System.Drawing.Point(12, 47);
            this.txClienteRef.Name = "txClienteRef";
            this.txClienteRef.Size = new System.Drawing.Size(172, 20);
            this.txClienteRef.TabIndex = 63;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 15);
            this.label3.TabIndex = 62;
            this.label3.Text = "Codigo o Referencia";
            // 
            // BtEjecutar
            // 
            this.BtEjecutar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtEjecutar.Location = new System.Drawing.Point(0, 1013);
            this.BtEjecutar.Name = "BtEjecutar";
            this.BtEjecutar.Size = new System.Drawing.Size(271, 39);
            this.BtEjecutar.TabIndex = 0;
            this.BtEjecutar.Text = "Ejecutar";
            this.BtEjecutar.UseVisualStyleBackColor = true;
            this.BtEjecutar.Click += new System.EventHandler(this.BtEjecutar_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.BNdocumento);
            this.splitContainer3.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer3.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer3.Size = new System.Drawing.Size(846, 634);
            this.splitContainer3.SplitterDistance = 30;
            this.splitContainer3.TabIndex = 1;
            // 
            // BNdocumento
            // 
            this.BNdocumento.AddNewItem = this.bindingNavigatorAddNewItem;
            this.BNdocumento.CountItem = this.bindingNavigatorCountItem;
            this.BNdocumento.DeleteItem = this.bindingNavigatorDeleteItem;
            this.BNdocumento.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.BNdocumento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.toolStripTextBox1,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripComboBox1,
            this.toolStripProgressBar1});
            this.BNdocumento.Location = new System.Drawing.Point(0, 0);
            this.BNdocumento.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.BNdocumento.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.BNdocumento.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.BNdocumento.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.BNdocumento.Name = "BNdocumento";
            this.BNdocumento.PositionItem = this.bindingNavigatorPositionItem;
            this.BNdocumento.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.BNdocumento.Size = new System.Drawing.Size(846, 27);
            this.BNdocumento.TabIndex = 0;
            this.BNdocumento.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
            this.bindingNavigatorAddNewItem.Visible = false;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 24);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorDeleteItem.Text = "Eliminar";
            this.bindingNavigatorDeleteItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 27);
            this.toolStripTextBox1.Text = "Exportar";
            this.toolStripTextBox1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "No Definido",
            "Excel",
            "CSV"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 27);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 24);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.Controls.Add(this.DGDocumento);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.Controls.Add(this.DGTotales);
            this.splitContainer2.Size = new System.Drawing.Size(846, 600);
            this.splitContainer2.SplitterDistance = 494;
            this.splitContainer2.TabIndex = 1;
            // 
            // DGDocumento
            // 
            this.DGDocumento.AllowUserToAddRows = false;
            this.DGDocumento.AllowUserToDeleteRows = false;
            this.DGDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGDocumento.Location = new System.Drawing.Point(0, 0);
            this.DGDocumento.Name = "DGDocumento";
            this.DGDocumento.ReadOnly = true;
            this.DGDocumento.Size = new System.Drawing.Size(846, 494);
            this.DGDocumento.TabIndex = 0;
            // 
            // DGTotales
            // 
            this.DGTotales.AllowUserToAddRows = false;
            this.DGTotales.AllowUserToDeleteRows = false;
            this.DGTotales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGTotales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTtotalCreditos,
            this.CTtotalDebitos,
            this.CTSaldoDC,
            this.CTSalAnt,
            this.CTSaldoTotal});
            this.DGTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGTotales.Location = new System.Drawing.Point(0, 0);
            this.DGTotales.Name = "DGTotales";
            this.DGTotales.ReadOnly = true;
            this.DGTotales.Size = new System.Drawing.Size(846, 102);
            this.DGTotales.TabIndex = 1;
            this.DGTotales.Visible = false;
            // 
            // CTtotalCreditos
            // 
            this.CTtotalCreditos.HeaderText = "Creditos";
            this.CTtotalCreditos.Name = "CTtotalCreditos";
            this.CTtotalCreditos.ReadOnly = true;
            // 
            // CTtotalDebitos
            // 
            this.CTtotalDebitos.HeaderText = "Debitos";
            this.CTtotalDebitos.Name = "CTtotalDebitos";
            this.CTtotalDebitos.ReadOnly = true;
            // 
            // CTSaldoDC
            // 
            this.CTSaldoDC.HeaderText = "Saldo Deb y Cre";
            this.CTSaldoDC.Name = "CTSaldoDC";
            this.CTSaldoDC.ReadOnly = true;
            // 
            // CTSalAnt
            // 
            this.CTSalAnt.HeaderText = "Saldo Anterior";
            this.CTSalAnt.Name = "CTSalAnt";
            this.CTSalAnt.ReadOnly = true;
            // 
            // CTSaldoTotal
            // 
            this.CTSaldoTotal.HeaderText = "Saldo Total";
            this.CTSaldoTotal.Name = "CTSaldoTotal";
            this.CTSaldoTotal.ReadOnly = true;
            // 
            // InformeInventarioAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1138, 634);
            this.Controls.Add(this.splitContainer1);
            this.Name = "InformeInventarioAlmacen";
            this.Text = "Informe de Inventario";
            this.Load += new System.EventHandler(this.Cartera_Simple_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gb4.ResumeLayout(false);
            this.gb5.ResumeLayout(false);
            this.gb2.ResumeLayout(false);
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).EndInit();
            this.BNdocumento.ResumeLayout(false);
            this.BNdocumento.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button BtEjecutar;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView DGDocumento;
        private System.Windows.Forms.DataGridView DGTotales;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox gb2;
        private System.Windows.Forms.DateTimePicker DTfechaHASTA;
        private System.Windows.Forms.DateTimePicker DTfechaDE;
        private System.Windows.Forms.ComboBox cbFechas;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.TextBox txClienteRef;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingSource BSdocumento;
        private System.Windows.Forms.BindingSource BSTotales;
        private System.Windows.Forms.GroupBox gb4;
        private System.Windows.Forms.Button btalmacenes;
        private System.Windows.Forms.CheckedListBox CHLalmacenes;
        private System.Windows.Forms.GroupBox gb5;
        private System.Windows.Forms.Button btdoc;
        private System.Windows.Forms.CheckedListBox CHLdoc;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btbancos;
        private System.Windows.Forms.CheckedListBox CHLSaldosInv;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btCC;
        private System.Windows.Forms.CheckedListBox CHLCC;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTtotalCreditos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTtotalDebitos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTSaldoDC;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTSalAnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTSaldoTotal;
        private System.Windows.Forms.Button bttp;
        private System.Windows.Forms.CheckedListBox CHLineas;
        private System.Windows.Forms.ComboBox CbLineas;
        private System.Windows.Forms.Button btmp;
        private System.Windows.Forms.CheckedListBox CHLgrupos;
        private System.Windows.Forms.ComboBox CbGrupos;
        private System.Windows.Forms.BindingNavigator BNdocumento;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
    }
}
