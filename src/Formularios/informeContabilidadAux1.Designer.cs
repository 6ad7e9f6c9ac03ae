namespace Zalnotor.Formularios
{
    partial class informeContabilidadAux1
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(informeContabilidadAux1));
            this.Clase_Imprimir_BPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btCC = new System.Windows.Forms.Button();
            this.CHLCC = new System.Windows.Forms.CheckedListBox();
            this.gb5 = new System.Windows.Forms.GroupBox();
            this.btdoc = new System.Windows.Forms.Button();
            this.CHLdoc = new System.Windows.Forms.CheckedListBox();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.DTfechaHASTA = new System.Windows.Forms.DateTimePicker();
            this.DTfechaDE = new System.Windows.Forms.DateTimePicker();
            this.cbFechas = new System.Windows.Forms.ComboBox();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.CHSaldosAnt = new System.Windows.Forms.CheckBox();
            this.BtVerBusqueda2 = new System.Windows.Forms.Button();
            this.BtVerBusqueda = new System.Windows.Forms.Button();
            this.btBorrarTerce = new System.Windows.Forms.Button();
            this.btBorrarCuenta = new System.Windows.Forms.Button();
            this.btBusTerceros = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.RDBNiff = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.RDBFiscal = new System.Windows.Forms.RadioButton();
            this.btBusCuentas = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CBnivel = new System.Windows.Forms.ComboBox();
            this.txClienteRef = new System.Windows.Forms.TextBox();
            this.BtEjecutar = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Default_MK_vista = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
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
            this.DGDocumento = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.BNdocumento1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.DGDocumento1 = new System.Windows.Forms.DataGridView();
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            this.BSTotales = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.BSdocumento1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Clase_Imprimir_BPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gb5.SuspendLayout();
            this.gb2.SuspendLayout();
            this.gb1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).BeginInit();
            this.BNdocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento1)).BeginInit();
            this.BNdocumento1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento1)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.gb5);
            this.splitContainer1.Panel1.Controls.Add(this.gb2);
            this.splitContainer1.Panel1.Controls.Add(this.gb1);
            this.splitContainer1.Panel1.Controls.Add(this.BtEjecutar);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1138, 841);
            this.splitContainer1.SplitterDistance = 293;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 662);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(293, 72);
            this.groupBox1.TabIndex = 216;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Diseño";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 211;
            this.label4.Text = "Diseño";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox1.Location = new System.Drawing.Point(12, 34);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(208, 21);
            this.comboBox1.TabIndex = 210;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged_1);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btCC);
            this.groupBox4.Controls.Add(this.CHLCC);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 562);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(293, 100);
            this.groupBox4.TabIndex = 215;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Centros de Costo";
            // 
            // btCC
            // 
            this.btCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.btCC.Location = new System.Drawing.Point(3, 65);
            this.btCC.Name = "btCC";
            this.btCC.Size = new System.Drawing.Size(287, 24);
            this.btCC.TabIndex = 195;
            this.btCC.Click += new System.EventHandler(this.btCC_Click);
            this.btCC.Text = "Marcar Todos";
            this.btCC.UseVisualStyleBackColor = true;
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
            this.CHLCC.Size = new System.Drawing.Size(287, 49);
            this.CHLCC.TabIndex = 194;
            // 
            // gb5
            // 
            this.gb5.Controls.Add(this.btdoc);
            this.gb5.Controls.Add(this.CHLdoc);
            this.gb5.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb5.Location = new System.Drawing.Point(0, 304);
            this.gb5.Name = "gb5";
            this.gb5.Size = new System.Drawing.Size(293, 258);
            this.gb5.TabIndex = 209;
            this.gb5.TabStop = false;
            this.gb5.Text = "Documentos";
            // 
            // btdoc
            // 
            this.btdoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btdoc.Location = new System.Drawing.Point(3, 215);
            this.btdoc.Name = "btdoc";
            this.btdoc.Size = new System.Drawing.Size(287, 24);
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
            this.CHLdoc.Size = new System.Drawing.Size(287, 199);
            this.CHLdoc.TabIndex = 204;
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.DTfechaHASTA);
            this.gb2.Controls.Add(this.DTfechaDE);
            this.gb2.Controls.Add(this.cbFechas);
            this.gb2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb2.Location = new System.Drawing.Point(0, 216);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(293, 88);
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
            this.DTfechaHASTA.Size = new System.Drawing.Size(287, 20);
            this.DTfechaHASTA.TabIndex = 189;
            // 
            // DTfechaDE
            // 
            this.DTfechaDE.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTfechaDE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTfechaDE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTfechaDE.Location = new System.Drawing.Point(3, 35);
            this.DTfechaDE.Name = "DTfechaDE";
            this.DTfechaDE.Size = new System.Drawing.Size(287, 20);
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
            this.cbFechas.Size = new System.Drawing.Size(287, 19);
            this.cbFechas.TabIndex = 185;
            this.cbFechas.SelectedIndexChanged += new System.EventHandler(this.cbFechas_SelectedIndexChanged);
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.CHSaldosAnt);
            this.gb1.Controls.Add(this.BtVerBusqueda2);
            this.gb1.Controls.Add(this.BtVerBusqueda);
            this.gb1.Controls.Add(this.btBorrarTerce);
            this.gb1.Controls.Add(this.btBorrarCuenta);
            this.gb1.Controls.Add(this.btBusTerceros);
            this.gb1.Controls.Add(this.textBox1);
            this.gb1.Controls.Add(this.RDBNiff);
            this.gb1.Controls.Add(this.label2);
            this.gb1.Controls.Add(this.RDBFiscal);
            this.gb1.Controls.Add(this.btBusCuentas);
            this.gb1.Controls.Add(this.label1);
            this.gb1.Controls.Add(this.label3);
            this.gb1.Controls.Add(this.CBnivel);
            this.gb1.Controls.Add(this.txClienteRef);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb1.Location = new System.Drawing.Point(0, 0);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(293, 216);
            this.gb1.TabIndex = 203;
            this.gb1.TabStop = false;
            this.gb1.Text = "Tipo De Informe.";
            // 
            // CHSaldosAnt
            // 
            this.CHSaldosAnt.AutoSize = true;
            this.CHSaldosAnt.Checked = true;
            this.CHSaldosAnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHSaldosAnt.Location = new System.Drawing.Point(15, 185);
            this.CHSaldosAnt.Name = "CHSaldosAnt";
            this.CHSaldosAnt.Size = new System.Drawing.Size(108, 17);
            this.CHSaldosAnt.TabIndex = 74;
            this.CHSaldosAnt.Text = "Saldos Anteriores";
            this.CHSaldosAnt.UseVisualStyleBackColor = true;
            // 
            // BtVerBusqueda2
            // 
            this.BtVerBusqueda2.Location = new System.Drawing.Point(2, 146);
            this.BtVerBusqueda2.Name = "BtVerBusqueda2";
            this.BtVerBusqueda2.Size = new System.Drawing.Size(32, 30);
            this.BtVerBusqueda2.TabIndex = 73;
            this.BtVerBusqueda2.Text = "Ver";
            this.BtVerBusqueda2.UseVisualStyleBackColor = true;
            // 
            // BtVerBusqueda
            // 
            this.BtVerBusqueda.Location = new System.Drawing.Point(3, 95);
            this.BtVerBusqueda.Name = "BtVerBusqueda";
            this.BtVerBusqueda.Size = new System.Drawing.Size(32, 30);
            this.BtVerBusqueda.TabIndex = 72;
            this.BtVerBusqueda.Text = "Ver";
            this.BtVerBusqueda.UseVisualStyleBackColor = true;
            this.BtVerBusqueda.Click += new System.EventHandler(this.BtVerBusqueda_Click);
            // 
            // btBorrarTerce
            // 
            this.btBorrarTerce.Location = new System.Drawing.Point(185, 147);
            this.btBorrarTerce.Name = "btBorrarTerce";
            this.btBorrarTerce.Size = new System.Drawing.Size(32, 30);
            this.btBorrarTerce.TabIndex = 71;
            this.btBorrarTerce.Text = "X";
            this.btBorrarTerce.UseVisualStyleBackColor = true;
            // 
            // btBorrarCuenta
            // 
            this.btBorrarCuenta.Location = new System.Drawing.Point(185, 94);
            this.btBorrarCuenta.Name = "btBorrarCuenta";
            this.btBorrarCuenta.Size = new System.Drawing.Size(32, 30);
            this.btBorrarCuenta.TabIndex = 70;
            this.btBorrarCuenta.Text = "X";
            this.btBorrarCuenta.UseVisualStyleBackColor = true;
            this.btBorrarCuenta.Click += new System.EventHandler(this.btBorrarCuenta_Click);
            // 
            // btBusTerceros
            // 
            this.btBusTerceros.Location = new System.Drawing.Point(216, 147);
            this.btBusTerceros.Name = "btBusTerceros";
            this.btBusTerceros.Size = new System.Drawing.Size(32, 30);
            this.btBusTerceros.TabIndex = 69;
            this.btBusTerceros.Text = "...";
            this.btBusTerceros.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(35, 146);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(149, 30);
            this.textBox1.TabIndex = 68;
            // 
            // RDBNiff
            // 
            this.RDBNiff.AutoSize = true;
            this.RDBNiff.Checked = true;
            this.RDBNiff.Location = new System.Drawing.Point(73, 19);
            this.RDBNiff.Name = "RDBNiff";
            this.RDBNiff.Size = new System.Drawing.Size(41, 17);
            this.RDBNiff.TabIndex = 1;
            this.RDBNiff.TabStop = true;
            this.RDBNiff.Text = "Niff";
            this.RDBNiff.UseVisualStyleBackColor = true;
            this.RDBNiff.CheckedChanged += new System.EventHandler(this.RDBNiff_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 15);
            this.label2.TabIndex = 67;
            this.label2.Text = "Terceros";
            // 
            // RDBFiscal
            // 
            this.RDBFiscal.AutoSize = true;
            this.RDBFiscal.Location = new System.Drawing.Point(15, 19);
            this.RDBFiscal.Name = "RDBFiscal";
            this.RDBFiscal.Size = new System.Drawing.Size(52, 17);
            this.RDBFiscal.TabIndex = 0;
            this.RDBFiscal.Text = "Fiscal";
            this.RDBFiscal.UseVisualStyleBackColor = true;
            this.RDBFiscal.CheckedChanged += new System.EventHandler(this.RDBFiscal_CheckedChanged);
            // 
            // btBusCuentas
            // 
            this.btBusCuentas.Location = new System.Drawing.Point(216, 94);
            this.btBusCuentas.Name = "btBusCuentas";
            this.btBusCuentas.Size = new System.Drawing.Size(32, 30);
            this.btBusCuentas.TabIndex = 66;
            this.btBusCuentas.Text = "...";
            this.btBusCuentas.UseVisualStyleBackColor = true;
            this.btBusCuentas.Click += new System.EventHandler(this.btBusCuentas_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 15);
            this.label1.TabIndex = 65;
            this.label1.Text = "Nivel";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 15);
            this.label3.TabIndex = 62;
            this.label3.Text = "Cuenta Contable";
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
            this.CBnivel.Location = new System.Drawing.Point(15, 55);
            this.CBnivel.Name = "CBnivel";
            this.CBnivel.Size = new System.Drawing.Size(121, 21);
            this.CBnivel.TabIndex = 64;
            this.CBnivel.SelectedIndexChanged += new System.EventHandler(this.CBnivel_SelectedIndexChanged);
            // 
            // txClienteRef
            // 
            this.txClienteRef.Location = new System.Drawing.Point(35, 95);
            this.txClienteRef.Multiline = true;
            this.txClienteRef.Name = "txClienteRef";
            this.txClienteRef.Size = new System.Drawing.Size(149, 30);
            this.txClienteRef.TabIndex = 63;
            // 
            // BtEjecutar
            // 
            this.BtEjecutar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtEjecutar.Location = new System.Drawing.Point(0, 802);
            this.BtEjecutar.Name = "BtEjecutar";
            this.BtEjecutar.Size = new System.Drawing.Size(293, 39);
            this.BtEjecutar.TabIndex = 0;
            this.BtEjecutar.Text = "Ejecutar";
            this.BtEjecutar.UseVisualStyleBackColor = true;
            this.BtEjecutar.Click += new System.EventHandler(this.BtEjecutar_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(841, 841);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Default_MK_vista);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(833, 815);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Vista";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Default_MK_vista
            // 
            this.Default_MK_vista.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.Clase_Imprimir_BPBindingSource;
            this.Default_MK_vista.LocalReport.DataSources.Add(reportDataSource1);
            this.Default_MK_vista.LocalReport.ReportEmbeddedResource = "Zalnotor.Impresiones_Default.BalanceN5.rdlc";
            this.Default_MK_vista.Location = new System.Drawing.Point(3, 3);
            this.Default_MK_vista.Name = "Default_MK_vista";
            this.Default_MK_vista.Size = new System.Drawing.Size(827, 809);
            this.Default_MK_vista.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(833, 815);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Resultado en Archivo Plano";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.BNdocumento);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.DGDocumento);
            this.splitContainer2.Size = new System.Drawing.Size(827, 809);
            this.splitContainer2.SplitterDistance = 45;
            this.splitContainer2.TabIndex = 0;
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
            this.BNdocumento.Size = new System.Drawing.Size(827, 27);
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
            this.DGDocumento.Size = new System.Drawing.Size(827, 760);
            this.DGDocumento.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(833, 815);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Saldos_Anteriores";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.BNdocumento1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.DGDocumento1);
            this.splitContainer3.Size = new System.Drawing.Size(827, 809);
            this.splitContainer3.SplitterDistance = 45;
            this.splitContainer3.TabIndex = 1;
            // 
            // BNdocumento1
            // 
            this.BNdocumento1.AddNewItem = this.toolStripButton1;
            this.BNdocumento1.CountItem = this.toolStripLabel1;
            this.BNdocumento1.DeleteItem = this.toolStripButton2;
            this.BNdocumento1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.BNdocumento1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripTextBox2,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripTextBox3,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripComboBox2,
            this.toolStripProgressBar2});
            this.BNdocumento1.Location = new System.Drawing.Point(0, 0);
            this.BNdocumento1.MoveFirstItem = this.toolStripButton3;
            this.BNdocumento1.MoveLastItem = this.toolStripButton6;
            this.BNdocumento1.MoveNextItem = this.toolStripButton5;
            this.BNdocumento1.MovePreviousItem = this.toolStripButton4;
            this.BNdocumento1.Name = "BNdocumento1";
            this.BNdocumento1.PositionItem = this.toolStripTextBox2;
            this.BNdocumento1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.BNdocumento1.Size = new System.Drawing.Size(827, 27);
            this.BNdocumento1.TabIndex = 0;
            this.BNdocumento1.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton1.Text = "Agregar nuevo";
            this.toolStripButton1.Visible = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 24);
            this.toolStripLabel1.Text = "of {0}";
            this.toolStripLabel1.ToolTipText = "Número total de elementos";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton2.Text = "Eliminar";
            this.toolStripButton2.Visible = false;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton3.Text = "Mover primero";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton4.Text = "Mover anterior";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.AccessibleName = "Posición";
            this.toolStripTextBox2.AutoSize = false;
            this.toolStripTextBox2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton5.Text = "Mover siguiente";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.RightToLeftAutoMirrorImage = true;
            this.toolStripButton6.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton6.Text = "Mover último";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(100, 27);
            this.toolStripTextBox3.Text = "Exportar";
            this.toolStripTextBox3.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripComboBox2
            // 
            this.toolStripComboBox2.Items.AddRange(new object[] {
            "No Definido",
            "Excel",
            "CSV"});
            this.toolStripComboBox2.Name = "toolStripComboBox2";
            this.toolStripComboBox2.Size = new System.Drawing.Size(121, 27);
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(100, 24);
            // 
            // DGDocumento1
            // 
            this.DGDocumento1.AllowUserToAddRows = false;
            this.DGDocumento1.AllowUserToDeleteRows = false;
            this.DGDocumento1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.DGDocumento1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDocumento1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGDocumento1.Location = new System.Drawing.Point(0, 0);
            this.DGDocumento1.Name = "DGDocumento1";
            this.DGDocumento1.ReadOnly = true;
            this.DGDocumento1.Size = new System.Drawing.Size(827, 760);
            this.DGDocumento1.TabIndex = 0;
            // 
            // informeContabilidadAux1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1138, 841);
            this.Controls.Add(this.splitContainer1);
            this.Name = "informeContabilidadAux1";
            this.Text = "Balance de Prueba";
            this.Load += new System.EventHandler(this.Cartera_Simple_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Clase_Imprimir_BPBindingSource)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.gb5.ResumeLayout(false);
            this.gb2.ResumeLayout(false);
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).EndInit();
            this.BNdocumento.ResumeLayout(false);
            this.BNdocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento1)).EndInit();
            this.BNdocumento1.ResumeLayout(false);
            this.BNdocumento1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button BtEjecutar;
        private System.Windows.Forms.DataGridView DGDocumento;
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
        private System.Windows.Forms.Button btBusCuentas;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CBnivel;
        private System.Windows.Forms.Button btBusTerceros;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private Microsoft.Reporting.WinForms.ReportViewer Default_MK_vista;
        private System.Windows.Forms.BindingSource Clase_Imprimir_BPBindingSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btCC;
        private System.Windows.Forms.CheckedListBox CHLCC;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Button btBorrarTerce;
        private System.Windows.Forms.Button btBorrarCuenta;
        private System.Windows.Forms.Button BtVerBusqueda2;
        private System.Windows.Forms.Button BtVerBusqueda;
        private System.Windows.Forms.CheckBox CHSaldosAnt;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.BindingNavigator BNdocumento1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar2;
        private System.Windows.Forms.DataGridView DGDocumento1;
        private System.Windows.Forms.BindingSource BSdocumento1;
    }
}
