namespace Zalnotor.Formularios
{
    partial class ConsultaxTipo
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsultaxTipo));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbanuladas = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.CHlAnuladas = new System.Windows.Forms.CheckedListBox();
            this.gb4 = new System.Windows.Forms.GroupBox();
            this.btau = new System.Windows.Forms.Button();
            this.CHLAU = new System.Windows.Forms.CheckedListBox();
            this.cbau = new System.Windows.Forms.ComboBox();
            this.gb5 = new System.Windows.Forms.GroupBox();
            this.btdoc = new System.Windows.Forms.Button();
            this.CHLdoc = new System.Windows.Forms.CheckedListBox();
            this.cbDoc = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.gb3 = new System.Windows.Forms.GroupBox();
            this.bttc = new System.Windows.Forms.Button();
            this.CHLtc = new System.Windows.Forms.CheckedListBox();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.DTfechaHASTA = new System.Windows.Forms.DateTimePicker();
            this.DTfechaDE = new System.Windows.Forms.DateTimePicker();
            this.cbFechas = new System.Windows.Forms.ComboBox();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.rdAsiento = new System.Windows.Forms.RadioButton();
            this.rdRet = new System.Windows.Forms.RadioButton();
            this.rdDetalle = new System.Windows.Forms.RadioButton();
            this.rdTipo = new System.Windows.Forms.RadioButton();
            this.txConNun = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.DGDocumento = new System.Windows.Forms.DataGridView();
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            this.BSTotales = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbanuladas.SuspendLayout();
            this.gb4.SuspendLayout();
            this.gb5.SuspendLayout();
            this.gb3.SuspendLayout();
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
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.gbanuladas);
            this.splitContainer1.Panel1.Controls.Add(this.gb4);
            this.splitContainer1.Panel1.Controls.Add(this.gb5);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.gb3);
            this.splitContainer1.Panel1.Controls.Add(this.gb2);
            this.splitContainer1.Panel1.Controls.Add(this.gb1);
            this.splitContainer1.Panel1.Controls.Add(this.BtEjecutar);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(1138, 690);
            this.splitContainer1.SplitterDistance = 288;
            this.splitContainer1.TabIndex = 0;
            // 
            // gbanuladas
            // 
            this.gbanuladas.Controls.Add(this.button2);
            this.gbanuladas.Controls.Add(this.CHlAnuladas);
            this.gbanuladas.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbanuladas.Location = new System.Drawing.Point(0, 654);
            this.gbanuladas.Name = "gbanuladas";
            this.gbanuladas.Size = new System.Drawing.Size(271, 100);
            this.gbanuladas.TabIndex = 211;
            this.gbanuladas.TabStop = false;
            this.gbanuladas.Text = "Estado del Documento";
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Top;
            this.button2.Location = new System.Drawing.Point(3, 50);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(265, 24);
            this.button2.TabIndex = 195;
            this.button2.Text = "Marcar Todos";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // CHlAnuladas
            // 
            this.CHlAnuladas.CheckOnClick = true;
            this.CHlAnuladas.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHlAnuladas.FormattingEnabled = true;
            this.CHlAnuladas.Items.AddRange(new object[] {
            "ANULADAS",
            "SIN ANULAR",
            "FINALIZADA"});
            this.CHlAnuladas.Location = new System.Drawing.Point(3, 16);
            this.CHlAnuladas.Name = "CHlAnuladas";
            this.CHlAnuladas.Size = new System.Drawing.Size(265, 34);
            this.CHlAnuladas.TabIndex = 194;
            // 
            // gb4
            // 
            this.gb4.Controls.Add(this.btau);
            this.gb4.Controls.Add(this.CHLAU);
            this.gb4.Controls.Add(this.cbau);
            this.gb4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb4.Location = new System.Drawing.Point(0, 481);
            this.gb4.Name = "gb4";
            this.gb4.Size = new System.Drawing.Size(271, 173);
            this.gb4.TabIndex = 210;
            this.gb4.TabStop = false;
            this.gb4.Text = "Asesor / Usuario";
            // 
            // btau
            // 
            this.btau.Dock = System.Windows.Forms.DockStyle.Top;
            this.btau.Location = new System.Drawing.Point(3, 129);
            this.btau.Name = "btau";
            this.btau.Size = new System.Drawing.Size(265, 24);
            this.btau.TabIndex = 205;
            this.btau.Text = "Marcar Todos";
            this.btau.UseVisualStyleBackColor = true;
            this.btau.Click += new System.EventHandler(this.btau_Click);
            // 
            // CHLAU
            // 
            this.CHLAU.CheckOnClick = true;
            this.CHLAU.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLAU.FormattingEnabled = true;
            this.CHLAU.Items.AddRange(new object[] {
            "Pago Total",
            "Abona",
            "Sin Pagar"});
            this.CHLAU.Location = new System.Drawing.Point(3, 35);
            this.CHLAU.Name = "CHLAU";
            this.CHLAU.Size = new System.Drawing.Size(265, 94);
            this.CHLAU.TabIndex = 204;
            // 
            // cbau
            // 
            this.cbau.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbau.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbau.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbau.FormattingEnabled = true;
            this.cbau.Items.AddRange(new object[] {
            "Usuario del Sistema",
            "Asesor Asignado",
            "No Definido"});
            this.cbau.Location = new System.Drawing.Point(3, 16);
            this.cbau.Margin = new System.Windows.Forms.Padding(2);
            this.cbau.Name = "cbau";
            this.cbau.Size = new System.Drawing.Size(265, 19);
            this.cbau.TabIndex = 202;
            this.cbau.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // gb5
            // 
            this.gb5.Controls.Add(this.btdoc);
            this.gb5.Controls.Add(this.CHLdoc);
            this.gb5.Controls.Add(this.cbDoc);
            this.gb5.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb5.Location = new System.Drawing.Point(0, 308);
            this.gb5.Name = "gb5";
            this.gb5.Size = new System.Drawing.Size(271, 173);
            this.gb5.TabIndex = 209;
            this.gb5.TabStop = false;
            this.gb5.Text = "Documentos";
            // 
            // btdoc
            // 
            this.btdoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btdoc.Location = new System.Drawing.Point(3, 129);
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
            this.CHLdoc.Location = new System.Drawing.Point(3, 35);
            this.CHLdoc.Name = "CHLdoc";
            this.CHLdoc.Size = new System.Drawing.Size(265, 94);
            this.CHLdoc.TabIndex = 204;
            // 
            // cbDoc
            // 
            this.cbDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDoc.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDoc.FormattingEnabled = true;
            this.cbDoc.Items.AddRange(new object[] {
            "Ventas y Compras",
            "Pagos y Reconciliaciones",
            "Legalizaciones",
            "Depositos y Traslados",
            "No Definido"});
            this.cbDoc.Location = new System.Drawing.Point(3, 16);
            this.cbDoc.Margin = new System.Windows.Forms.Padding(2);
            this.cbDoc.Name = "cbDoc";
            this.cbDoc.Size = new System.Drawing.Size(265, 19);
            this.cbDoc.TabIndex = 202;
            this.cbDoc.SelectedIndexChanged += new System.EventHandler(this.cbDoc_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 754);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(271, 39);
            this.button1.TabIndex = 208;
            this.button1.Text = "Vista De Impresion";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // gb3
            // 
            this.gb3.Controls.Add(this.bttc);
            this.gb3.Controls.Add(this.CHLtc);
            this.gb3.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb3.Location = new System.Drawing.Point(0, 208);
            this.gb3.Name = "gb3";
            this.gb3.Size = new System.Drawing.Size(271, 100);
            this.gb3.TabIndex = 206;
            this.gb3.TabStop = false;
            this.gb3.Text = "Tipo de Cartera";
            // 
            // bttc
            // 
            this.bttc.Dock = System.Windows.Forms.DockStyle.Top;
            this.bttc.Location = new System.Drawing.Point(3, 50);
            this.bttc.Name = "bttc";
            this.bttc.Size = new System.Drawing.Size(265, 24);
            this.bttc.TabIndex = 195;
            this.bttc.Text = "Marcar Todos";
            this.bttc.UseVisualStyleBackColor = true;
            this.bttc.Click += new System.EventHandler(this.button3_Click);
            // 
            // CHLtc
            // 
            this.CHLtc.CheckOnClick = true;
            this.CHLtc.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLtc.FormattingEnabled = true;
            this.CHLtc.Items.AddRange(new object[] {
            "Pagado Total",
            "Abona",
            "Sin Pagar"});
            this.CHLtc.Location = new System.Drawing.Point(3, 16);
            this.CHLtc.Name = "CHLtc";
            this.CHLtc.Size = new System.Drawing.Size(265, 34);
            this.CHLtc.TabIndex = 194;
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.DTfechaHASTA);
            this.gb2.Controls.Add(this.DTfechaDE);
            this.gb2.Controls.Add(this.cbFechas);
            this.gb2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb2.Location = new System.Drawing.Point(0, 120);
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
            "Fecha de Vencimiento",
            "Fecha de Entrega",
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
            this.gb1.Controls.Add(this.rdAsiento);
            this.gb1.Controls.Add(this.rdRet);
            this.gb1.Controls.Add(this.rdDetalle);
            this.gb1.Controls.Add(this.rdTipo);
            this.gb1.Controls.Add(this.txConNun);
            this.gb1.Controls.Add(this.label4);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb1.Location = new System.Drawing.Point(0, 0);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(271, 120);
            this.gb1.TabIndex = 203;
            this.gb1.TabStop = false;
            this.gb1.Text = "Por Tercero/ Por numero de Sistemas";
            // 
            // rdAsiento
            // 
            this.rdAsiento.AutoSize = true;
            this.rdAsiento.Location = new System.Drawing.Point(162, 25);
            this.rdAsiento.Name = "rdAsiento";
            this.rdAsiento.Size = new System.Drawing.Size(60, 17);
            this.rdAsiento.TabIndex = 71;
            this.rdAsiento.Text = "Asiento";
            this.rdAsiento.UseVisualStyleBackColor = true;
            this.rdAsiento.Visible = false;
            // 
            // rdRet
            // 
            this.rdRet.AutoSize = true;
            this.rdRet.Location = new System.Drawing.Point(120, 25);
            this.rdRet.Name = "rdRet";
            this.rdRet.Size = new System.Drawing.Size(42, 17);
            this.rdRet.TabIndex = 70;
            this.rdRet.Text = "Ret";
            this.rdRet.UseVisualStyleBackColor = true;
            // 
            // rdDetalle
            // 
            this.rdDetalle.AutoSize = true;
            this.rdDetalle.Location = new System.Drawing.Point(62, 25);
            this.rdDetalle.Name = "rdDetalle";
            this.rdDetalle.Size = new System.Drawing.Size(58, 17);
            this.rdDetalle.TabIndex = 69;
            this.rdDetalle.Text = "Detalle";
            this.rdDetalle.UseVisualStyleBackColor = true;
            // 
            // rdTipo
            // 
            this.rdTipo.AutoSize = true;
            this.rdTipo.Checked = true;
            this.rdTipo.Location = new System.Drawing.Point(16, 25);
            this.rdTipo.Name = "rdTipo";
            this.rdTipo.Size = new System.Drawing.Size(46, 17);
            this.rdTipo.TabIndex = 68;
            this.rdTipo.TabStop = true;
            this.rdTipo.Text = "Tipo";
            this.rdTipo.UseVisualStyleBackColor = true;
            // 
            // txConNun
            // 
            this.txConNun.Location = new System.Drawing.Point(15, 88);
            this.txConNun.Name = "txConNun";
            this.txConNun.Size = new System.Drawing.Size(239, 20);
            this.txConNun.TabIndex = 67;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(18, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(164, 30);
            this.label4.TabIndex = 66;
            this.label4.Text = "Numero Interno o \r\nConsecutivo del Sistema";
            // 
            // BtEjecutar
            // 
            this.BtEjecutar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtEjecutar.Location = new System.Drawing.Point(0, 793);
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
            this.splitContainer3.Panel1.Controls.Add(this.BNdocumento);
            this.splitContainer3.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer3.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer3.Size = new System.Drawing.Size(846, 690);
            this.splitContainer3.SplitterDistance = 29;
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
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripTextBox1,
            this.toolStripComboBox1,
            this.toolStripProgressBar1});
            this.BNdocumento.Location = new System.Drawing.Point(0, 0);
            this.BNdocumento.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.BNdocumento.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.BNdocumento.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.BNdocumento.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.BNdocumento.Name = "BNdocumento";
            this.BNdocumento.PositionItem = this.bindingNavigatorPositionItem;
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
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 27);
            this.toolStripTextBox1.Text = "Exportar";
            this.toolStripTextBox1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.Controls.Add(this.DGDocumento);
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Size = new System.Drawing.Size(846, 657);
            this.splitContainer2.SplitterDistance = 616;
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
            this.DGDocumento.Size = new System.Drawing.Size(846, 616);
            this.DGDocumento.TabIndex = 0;
            this.DGDocumento.Sorted += new System.EventHandler(this.DGDocumento_Sorted);
            // 
            // ConsultaxTipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 690);
            this.Controls.Add(this.splitContainer1);
            this.Name = "ConsultaxTipo";
            this.Text = "Consulta x Movimiento por Tipo";
            this.Load += new System.EventHandler(this.Cartera_Simple_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbanuladas.ResumeLayout(false);
            this.gb4.ResumeLayout(false);
            this.gb5.ResumeLayout(false);
            this.gb3.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button BtEjecutar;
        private System.Windows.Forms.SplitContainer splitContainer3;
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
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView DGDocumento;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox gb3;
        private System.Windows.Forms.Button bttc;
        private System.Windows.Forms.CheckedListBox CHLtc;
        private System.Windows.Forms.GroupBox gb2;
        private System.Windows.Forms.DateTimePicker DTfechaHASTA;
        private System.Windows.Forms.DateTimePicker DTfechaDE;
        private System.Windows.Forms.ComboBox cbFechas;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.TextBox txConNun;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource BSdocumento;
        private System.Windows.Forms.BindingSource BSTotales;
        private System.Windows.Forms.GroupBox gb4;
        private System.Windows.Forms.Button btau;
        private System.Windows.Forms.CheckedListBox CHLAU;
        private System.Windows.Forms.ComboBox cbau;
        private System.Windows.Forms.GroupBox gb5;
        private System.Windows.Forms.Button btdoc;
        private System.Windows.Forms.CheckedListBox CHLdoc;
        private System.Windows.Forms.ComboBox cbDoc;
        private System.Windows.Forms.GroupBox gbanuladas;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckedListBox CHlAnuladas;
        private System.Windows.Forms.RadioButton rdAsiento;
        private System.Windows.Forms.RadioButton rdRet;
        private System.Windows.Forms.RadioButton rdDetalle;
        private System.Windows.Forms.RadioButton rdTipo;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
    }
}
