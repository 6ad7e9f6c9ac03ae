namespace Zalnotor.Formularios
{
    partial class informeContabilidadAux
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(informeContabilidadAux));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btCC = new System.Windows.Forms.Button();
            this.CHLCC = new System.Windows.Forms.CheckedListBox();
            this.gb5 = new System.Windows.Forms.GroupBox();
            this.btdoc = new System.Windows.Forms.Button();
            this.CHLdoc = new System.Windows.Forms.CheckedListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.DTfechaHASTA = new System.Windows.Forms.DateTimePicker();
            this.DTfechaDE = new System.Windows.Forms.DateTimePicker();
            this.cbFechas = new System.Windows.Forms.ComboBox();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.RDBNiff = new System.Windows.Forms.RadioButton();
            this.RDBFiscal = new System.Windows.Forms.RadioButton();
            this.BtEjecutar = new System.Windows.Forms.Button();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.CBnivel = new System.Windows.Forms.ComboBox();
            this.txClienteRef = new System.Windows.Forms.TextBox();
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
            this.label3 = new System.Windows.Forms.Label();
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
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.gb5);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.gb2);
            this.splitContainer1.Panel1.Controls.Add(this.gb1);
            this.splitContainer1.Panel1.Controls.Add(this.BtEjecutar);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(1138, 634);
            this.splitContainer1.SplitterDistance = 210;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btCC);
            this.groupBox4.Controls.Add(this.CHLCC);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 368);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(210, 100);
            this.groupBox4.TabIndex = 214;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Centros de Costo";
            // 
            // btCC
            // 
            this.btCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.btCC.Location = new System.Drawing.Point(3, 65);
            this.btCC.Name = "btCC";
            this.btCC.Size = new System.Drawing.Size(204, 24);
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
            this.CHLCC.Size = new System.Drawing.Size(204, 49);
            this.CHLCC.TabIndex = 194;
            // 
            // gb5
            // 
            this.gb5.Controls.Add(this.btdoc);
            this.gb5.Controls.Add(this.CHLdoc);
            this.gb5.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb5.Location = new System.Drawing.Point(0, 195);
            this.gb5.Name = "gb5";
            this.gb5.Size = new System.Drawing.Size(210, 173);
            this.gb5.TabIndex = 209;
            this.gb5.TabStop = false;
            this.gb5.Text = "Documentos";
            // 
            // btdoc
            // 
            this.btdoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btdoc.Location = new System.Drawing.Point(3, 125);
            this.btdoc.Name = "btdoc";
            this.btdoc.Size = new System.Drawing.Size(204, 24);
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
            this.CHLdoc.Size = new System.Drawing.Size(204, 109);
            this.CHLdoc.TabIndex = 204;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 556);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(210, 39);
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
            this.gb2.Location = new System.Drawing.Point(0, 107);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(210, 88);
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
            this.DTfechaHASTA.Size = new System.Drawing.Size(204, 20);
            this.DTfechaHASTA.TabIndex = 189;
            // 
            // DTfechaDE
            // 
            this.DTfechaDE.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTfechaDE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTfechaDE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTfechaDE.Location = new System.Drawing.Point(3, 35);
            this.DTfechaDE.Name = "DTfechaDE";
            this.DTfechaDE.Size = new System.Drawing.Size(204, 20);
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
            this.cbFechas.Size = new System.Drawing.Size(204, 19);
            this.cbFechas.TabIndex = 185;
            this.cbFechas.SelectedIndexChanged += new System.EventHandler(this.cbFechas_SelectedIndexChanged);
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.RDBNiff);
            this.gb1.Controls.Add(this.RDBFiscal);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb1.Location = new System.Drawing.Point(0, 0);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(210, 107);
            this.gb1.TabIndex = 203;
            this.gb1.TabStop = false;
            this.gb1.Text = "Tipo De Informe.";
            // 
            // RDBNiff
            // 
            this.RDBNiff.AutoSize = true;
            this.RDBNiff.Location = new System.Drawing.Point(70, 43);
            this.RDBNiff.Name = "RDBNiff";
            this.RDBNiff.Size = new System.Drawing.Size(41, 17);
            this.RDBNiff.TabIndex = 1;
            this.RDBNiff.TabStop = true;
            this.RDBNiff.Text = "Niff";
            this.RDBNiff.UseVisualStyleBackColor = true;
            this.RDBNiff.CheckedChanged += new System.EventHandler(this.RDBNiff_CheckedChanged);
            // 
            // RDBFiscal
            // 
            this.RDBFiscal.AutoSize = true;
            this.RDBFiscal.Checked = true;
            this.RDBFiscal.Location = new System.Drawing.Point(12, 43);
            this.RDBFiscal.Name = "RDBFiscal";
            this.RDBFiscal.Size = new System.Drawing.Size(52, 17);
            this.RDBFiscal.TabIndex = 0;
            this.RDBFiscal.TabStop = true;
            this.RDBFiscal.Text = "Fiscal";
            this.RDBFiscal.UseVisualStyleBackColor = true;
            this.RDBFiscal.CheckedChanged += new System.EventHandler(this.RDBFiscal_CheckedChanged);
            // 
            // BtEjecutar
            // 
            this.BtEjecutar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtEjecutar.Location = new System.Drawing.Point(0, 595);
            this.BtEjecutar.Name = "BtEjecutar";
            this.BtEjecutar.Size = new System.Drawing.Size(210, 39);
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
            this.splitContainer3.Panel1.Controls.Add(this.button3);
            this.splitContainer3.Panel1.Controls.Add(this.textBox1);
            this.splitContainer3.Panel1.Controls.Add(this.label2);
            this.splitContainer3.Panel1.Controls.Add(this.button2);
            this.splitContainer3.Panel1.Controls.Add(this.label1);
            this.splitContainer3.Panel1.Controls.Add(this.CBnivel);
            this.splitContainer3.Panel1.Controls.Add(this.txClienteRef);
            this.splitContainer3.Panel1.Controls.Add(this.BNdocumento);
            this.splitContainer3.Panel1.Controls.Add(this.label3);
            this.splitContainer3.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer3.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer3.Size = new System.Drawing.Size(924, 634);
            this.splitContainer3.SplitterDistance = 104;
            this.splitContainer3.TabIndex = 1;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(533, 61);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(32, 30);
            this.button3.TabIndex = 69;
            this.button3.Text = "...";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(360, 61);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(172, 30);
            this.textBox1.TabIndex = 68;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(360, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 15);
            this.label2.TabIndex = 67;
            this.label2.Text = "Terceros";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(193, 61);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(32, 30);
            this.button2.TabIndex = 66;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(264, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 15);
            this.label1.TabIndex = 65;
            this.label1.Text = "Nivel";
            // 
            // CBnivel
            // 
            this.CBnivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBnivel.FormattingEnabled = true;
            this.CBnivel.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "TODOS"});
            this.CBnivel.Location = new System.Drawing.Point(232, 66);
            this.CBnivel.Name = "CBnivel";
            this.CBnivel.Size = new System.Drawing.Size(121, 21);
            this.CBnivel.TabIndex = 64;
            this.CBnivel.SelectedIndexChanged += new System.EventHandler(this.CBnivel_SelectedIndexChanged);
            // 
            // txClienteRef
            // 
            this.txClienteRef.Location = new System.Drawing.Point(18, 61);
            this.txClienteRef.Multiline = true;
            this.txClienteRef.Name = "txClienteRef";
            this.txClienteRef.Size = new System.Drawing.Size(172, 30);
            this.txClienteRef.TabIndex = 63;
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
            this.BNdocumento.Size = new System.Drawing.Size(924, 27);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(18, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 15);
            this.label3.TabIndex = 62;
            this.label3.Text = "Cuenta Contable";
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
            this.splitContainer2.Panel2.Controls.Add(this.DGTotales);
            this.splitContainer2.Size = new System.Drawing.Size(924, 526);
            this.splitContainer2.SplitterDistance = 434;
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
            this.DGDocumento.Size = new System.Drawing.Size(924, 434);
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
            this.DGTotales.Size = new System.Drawing.Size(924, 88);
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
            // informeContabilidadAux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1138, 634);
            this.Controls.Add(this.splitContainer1);
            this.Name = "informeContabilidadAux";
            this.Text = "Balance de Prueba";
            this.Load += new System.EventHandler(this.Cartera_Simple_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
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
        private System.Windows.Forms.GroupBox gb5;
        private System.Windows.Forms.Button btdoc;
        private System.Windows.Forms.CheckedListBox CHLdoc;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btCC;
        private System.Windows.Forms.CheckedListBox CHLCC;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTtotalCreditos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTtotalDebitos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTSaldoDC;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTSalAnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn CTSaldoTotal;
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
        private System.Windows.Forms.RadioButton RDBNiff;
        private System.Windows.Forms.RadioButton RDBFiscal;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CBnivel;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
    }
}
