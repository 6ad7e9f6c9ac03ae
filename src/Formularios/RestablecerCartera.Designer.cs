namespace Zalnotor.Formularios
{
    partial class RestablecerCartera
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestablecerCartera));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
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
            this.txConNun = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.DGDocumento = new System.Windows.Forms.DataGridView();
            this.DGtercero = new System.Windows.Forms.DataGridView();
            this.binNavCampos = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            this.BSTotales = new System.Windows.Forms.BindingSource(this.components);
            this.BStercero = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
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
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGtercero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNavCampos)).BeginInit();
            this.binNavCampos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStercero)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.gb4);
            this.splitContainer1.Panel1.Controls.Add(this.gb5);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.gb3);
            this.splitContainer1.Panel1.Controls.Add(this.gb2);
            this.splitContainer1.Panel1.Controls.Add(this.gb1);
            this.splitContainer1.Panel1.Controls.Add(this.BtEjecutar);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(1138, 634);
            this.splitContainer1.SplitterDistance = 307;
            this.splitContainer1.TabIndex = 0;
            // 
            // gb4
            // 
            this.gb4.Controls.Add(this.btau);
            this.gb4.Controls.Add(this.CHLAU);
            this.gb4.Controls.Add(this.cbau);
            this.gb4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb4.Location = new System.Drawing.Point(0, 481);
            this.gb4.Name = "gb4";
            this.gb4.Size = new System.Drawing.Size(290, 173);
            this.gb4.TabIndex = 210;
            this.gb4.TabStop = false;
            this.gb4.Text = "Asesor / Usuario";
            this.gb4.Visible = false;
            // 
            // btau
            // 
            this.btau.Dock = System.Windows.Forms.DockStyle.Top;
            this.btau.Location = new System.Drawing.Point(3, 129);
            this.btau.Name = "btau";
            this.btau.Size = new System.Drawing.Size(284, 24);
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
            this.CHLAU.Size = new System.Drawing.Size(284, 94);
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
            this.cbau.Size = new System.Drawing.Size(284, 19);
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
            this.gb5.Size = new System.Drawing.Size(290, 173);
            this.gb5.TabIndex = 209;
            this.gb5.TabStop = false;
            this.gb5.Text = "Documentos";
            // 
            // btdoc
            // 
            this.btdoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btdoc.Location = new System.Drawing.Point(3, 129);
            this.btdoc.Name = "btdoc";
            this.btdoc.Size = new System.Drawing.Size(284, 24);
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
            this.CHLdoc.Size = new System.Drawing.Size(284, 94);
            this.CHLdoc.TabIndex = 204;
            // 
            // cbDoc
            // 
            this.cbDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDoc.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDoc.FormattingEnabled = true;
            this.cbDoc.Items.AddRange(new object[] {
            "Ventas",
            "Compras",
            "Anticipos",
            "Todos"});
            this.cbDoc.Location = new System.Drawing.Point(3, 16);
            this.cbDoc.Margin = new System.Windows.Forms.Padding(2);
            this.cbDoc.Name = "cbDoc";
            this.cbDoc.Size = new System.Drawing.Size(284, 19);
            this.cbDoc.TabIndex = 202;
            this.cbDoc.SelectedIndexChanged += new System.EventHandler(this.cbDoc_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 654);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(290, 39);
            this.button1.TabIndex = 208;
            this.button1.Text = "Restaurar Saldos de Cartera";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gb3
            // 
            this.gb3.Controls.Add(this.bttc);
            this.gb3.Controls.Add(this.CHLtc);
            this.gb3.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb3.Location = new System.Drawing.Point(0, 208);
            this.gb3.Name = "gb3";
            this.gb3.Size = new System.Drawing.Size(290, 100);
            this.gb3.TabIndex = 206;
            this.gb3.TabStop = false;
            this.gb3.Text = "Tipo de Cartera";
            this.gb3.Visible = false;
            // 
            // bttc
            // 
            this.bttc.Dock = System.Windows.Forms.DockStyle.Top;
            this.bttc.Location = new System.Drawing.Point(3, 50);
            this.bttc.Name = "bttc";
            this.bttc.Size = new System.Drawing.Size(284, 24);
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
            this.CHLtc.Size = new System.Drawing.Size(284, 34);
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
            this.gb2.Size = new System.Drawing.Size(290, 88);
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
            this.DTfechaHASTA.Size = new System.Drawing.Size(284, 20);
            this.DTfechaHASTA.TabIndex = 189;
            // 
            // DTfechaDE
            // 
            this.DTfechaDE.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTfechaDE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTfechaDE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTfechaDE.Location = new System.Drawing.Point(3, 35);
            this.DTfechaDE.Name = "DTfechaDE";
            this.DTfechaDE.Size = new System.Drawing.Size(284, 20);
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
            this.cbFechas.Size = new System.Drawing.Size(284, 19);
            this.cbFechas.TabIndex = 185;
            this.cbFechas.SelectedIndexChanged += new System.EventHandler(this.cbFechas_SelectedIndexChanged);
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.txConNun);
            this.gb1.Controls.Add(this.label4);
            this.gb1.Controls.Add(this.txClienteRef);
            this.gb1.Controls.Add(this.label3);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb1.Location = new System.Drawing.Point(0, 0);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(290, 120);
            this.gb1.TabIndex = 203;
            this.gb1.TabStop = false;
            this.gb1.Text = "Por Tercero/ Por numero de Sistemas";
            // 
            // txConNun
            // 
            this.txConNun.Location = new System.Drawing.Point(15, 88);
            this.txConNun.Name = "txConNun";
            this.txConNun.Size = new System.Drawing.Size(249, 20);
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
            // txClienteRef
            // 
            this.txClienteRef.Location = new System.Drawing.Point(15, 34);
            this.txClienteRef.Name = "txClienteRef";
            this.txClienteRef.Size = new System.Drawing.Size(249, 20);
            this.txClienteRef.TabIndex = 63;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(242, 15);
            this.label3.TabIndex = 62;
            this.label3.Text = "Documento Cliente o Numero de Ref";
            // 
            // BtEjecutar
            // 
            this.BtEjecutar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtEjecutar.Location = new System.Drawing.Point(0, 693);
            this.BtEjecutar.Name = "BtEjecutar";
            this.BtEjecutar.Size = new System.Drawing.Size(290, 39);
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
            this.splitContainer3.Size = new System.Drawing.Size(827, 634);
            this.splitContainer3.SplitterDistance = 27;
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
            this.BNdocumento.Size = new System.Drawing.Size(827, 28);
            this.BNdocumento.TabIndex = 0;
            this.BNdocumento.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
            this.bindingNavigatorAddNewItem.Visible = false;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 25);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorDeleteItem.Text = "Eliminar";
            this.bindingNavigatorDeleteItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 28);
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
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 28);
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
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 28);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(150, 25);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.Controls.Add(this.DGDocumento);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.Controls.Add(this.DGtercero);
            this.splitContainer2.Panel2.Controls.Add(this.binNavCampos);
            this.splitContainer2.Size = new System.Drawing.Size(827, 603);
            this.splitContainer2.SplitterDistance = 444;
            this.splitContainer2.TabIndex = 1;
            // 
            // DGDocumento
            // 
            this.DGDocumento.AllowUserToAddRows = false;
            this.DGDocumento.AllowUserToDeleteRows = false;
            this.DGDocumento.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.DGDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGDocumento.Location = new System.Drawing.Point(0, 0);
            this.DGDocumento.Name = "DGDocumento";
            this.DGDocumento.ReadOnly = true;
            this.DGDocumento.Size = new System.Drawing.Size(444, 603);
            this.DGDocumento.TabIndex = 0;
            this.DGDocumento.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGDocumento_CellClick);
            this.DGDocumento.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGDocumento_CellDoubleClick);
            // 
            // DGtercero
            // 
            this.DGtercero.AllowUserToAddRows = false;
            this.DGtercero.AllowUserToDeleteRows = false;
            this.DGtercero.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGtercero.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DGtercero.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGtercero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGtercero.Location = new System.Drawing.Point(0, 27);
            this.DGtercero.Name = "DGtercero";
            this.DGtercero.ReadOnly = true;
            this.DGtercero.Size = new System.Drawing.Size(379, 576);
            this.DGtercero.TabIndex = 11;
            // 
            // binNavCampos
            // 
            this.binNavCampos.AddNewItem = null;
            this.binNavCampos.CountItem = this.toolStripLabel1;
            this.binNavCampos.DeleteItem = null;
            this.binNavCampos.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.binNavCampos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolStripSeparator5});
            this.binNavCampos.Location = new System.Drawing.Point(0, 0);
            this.binNavCampos.MoveFirstItem = this.ToStripInicioCampos;
            this.binNavCampos.MoveLastItem = this.ToStripFinalCampos;
            this.binNavCampos.MoveNextItem = this.ToStripAdCampos;
            this.binNavCampos.MovePreviousItem = this.ToStripAtCampos;
            this.binNavCampos.Name = "binNavCampos";
            this.binNavCampos.PositionItem = this.toolStriptxcampos;
            this.binNavCampos.Size = new System.Drawing.Size(379, 27);
            this.binNavCampos.TabIndex = 10;
            this.binNavCampos.Text = "bindingNavigator3";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 24);
            this.toolStripLabel1.Text = "of {0}";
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
            this.toolStriptxcampos.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStriptxcampos.Name = "toolStriptxcampos";
            this.toolStriptxcampos.Size = new System.Drawing.Size(65, 23);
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
            // RestablecerCartera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1138, 634);
            this.Controls.Add(this.splitContainer1);
            this.Name = "RestablecerCartera";
            this.Text = "Restaurar Saldos de Cartera";
            this.Load += new System.EventHandler(this.Cartera_Simple_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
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
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGtercero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNavCampos)).EndInit();
            this.binNavCampos.ResumeLayout(false);
            this.binNavCampos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStercero)).EndInit();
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
        private System.Windows.Forms.TextBox txClienteRef;
        private System.Windows.Forms.Label label3;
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
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.DataGridView DGtercero;
        private System.Windows.Forms.BindingNavigator binNavCampos;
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
    }
}
