namespace Zalnotor.Formularios
{
    partial class informeContabilidadAuxRES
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(informeContabilidadAuxRES));
            this.BSdocumento2 = new System.Windows.Forms.BindingSource(this.components);
            this.BSdocumento3 = new System.Windows.Forms.BindingSource(this.components);
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            this.BSdocumento1 = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btCC = new System.Windows.Forms.Button();
            this.CHLCC = new System.Windows.Forms.CheckedListBox();
            this.gb5 = new System.Windows.Forms.GroupBox();
            this.btdoc = new System.Windows.Forms.Button();
            this.CHLdoc = new System.Windows.Forms.CheckedListBox();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Cierre_Res = new System.Windows.Forms.CheckBox();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.DTfechaHASTA = new System.Windows.Forms.DateTimePicker();
            this.DTfechaDE = new System.Windows.Forms.DateTimePicker();
            this.cbFechas = new System.Windows.Forms.ComboBox();
            this.cbMC = new System.Windows.Forms.CheckBox();
            this.chMc = new System.Windows.Forms.CheckBox();
            this.chAm = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.RDBNiff = new System.Windows.Forms.RadioButton();
            this.RDBFiscal = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.CBnivel = new System.Windows.Forms.ComboBox();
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
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.BNdocumento2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox6 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox7 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox4 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripProgressBar4 = new System.Windows.Forms.ToolStripProgressBar();
            this.DGDocumento2 = new System.Windows.Forms.DataGridView();
            this.BSTotales = new System.Windows.Forms.BindingSource(this.components);
            this.dataBC = new Zalnotor.Properties.DataSources.DataBC();
            this.dataBCBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gb5.SuspendLayout();
            this.gb1.SuspendLayout();
            this.gb2.SuspendLayout();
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
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento2)).BeginInit();
            this.BNdocumento2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBCBindingSource)).BeginInit();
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
            this.splitContainer1.Panel1.Controls.Add(this.gb5);
            this.splitContainer1.Panel1.Controls.Add(this.gb1);
            this.splitContainer1.Panel1.Controls.Add(this.BtEjecutar);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(1138, 841);
            this.splitContainer1.SplitterDistance = 283;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btCC);
            this.groupBox4.Controls.Add(this.CHLCC);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 630);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(266, 177);
            this.groupBox4.TabIndex = 215;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Centros de Costo";
            // 
            // btCC
            // 
            this.btCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.btCC.Location = new System.Drawing.Point(3, 125);
            this.btCC.Name = "btCC";
            this.btCC.Size = new System.Drawing.Size(260, 25);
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
            this.CHLCC.Size = new System.Drawing.Size(260, 109);
            this.CHLCC.TabIndex = 194;
            // 
            // gb5
            // 
            this.gb5.Controls.Add(this.btdoc);
            this.gb5.Controls.Add(this.CHLdoc);
            this.gb5.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb5.Location = new System.Drawing.Point(0, 372);
            this.gb5.Name = "gb5";
            this.gb5.Size = new System.Drawing.Size(266, 258);
            this.gb5.TabIndex = 209;
            this.gb5.TabStop = false;
            this.gb5.Text = "Documentos";
            // 
            // btdoc
            // 
            this.btdoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btdoc.Location = new System.Drawing.Point(3, 200);
            this.btdoc.Name = "btdoc";
            this.btdoc.Size = new System.Drawing.Size(260, 24);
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
            this.CHLdoc.Size = new System.Drawing.Size(260, 184);
            this.CHLdoc.TabIndex = 204;
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.label3);
            this.gb1.Controls.Add(this.Cierre_Res);
            this.gb1.Controls.Add(this.gb2);
            this.gb1.Controls.Add(this.cbMC);
            this.gb1.Controls.Add(this.chMc);
            this.gb1.Controls.Add(this.chAm);
            this.gb1.Controls.Add(this.label2);
            this.gb1.Controls.Add(this.RDBNiff);
            this.gb1.Controls.Add(this.RDBFiscal);
            this.gb1.Controls.Add(this.label1);
            this.gb1.Controls.Add(this.CBnivel);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb1.Location = new System.Drawing.Point(0, 0);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(266, 372);
            this.gb1.TabIndex = 203;
            this.gb1.TabStop = false;
            this.gb1.Text = "Tipo De Informe.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 295);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(223, 52);
            this.label3.TabIndex = 207;
            this.label3.Text = "Nota: Si marca la casilla este calcula sin el \r\nregistro de Cierre para la fecha seleccionada, \r\nlos saldos anteriores si calcula los cierres de \r\nresultados fuera de la fecha seleccionada.";
            // 
            // Cierre_Res
            // 
            this.Cierre_Res.AutoSize = true;
            this.Cierre_Res.Location = new System.Drawing.Point(13, 262);
            this.Cierre_Res.Name = "Cierre_Res";
            this.Cierre_Res.Size = new System.Drawing.Size(147, 30);
            this.Cierre_Res.TabIndex = 206;
            this.Cierre_Res.Text = "Excluir Cierre de Cuentas \r\nde Resultados";
            this.Cierre_Res.UseVisualStyleBackColor = true;
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.DTfechaHASTA);
            this.gb2.Controls.Add(this.DTfechaDE);
            this.gb2.Controls.Add(this.cbFechas);
            this.gb2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb2.Location = new System.Drawing.Point(3, 16);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(260, 85);
            this.gb2.TabIndex = 205;
            this.gb2.TabStop = false;
            this.gb2.Text = "Fecha Principal.";
            // 
            // DTfechaHASTA
            // 
            this.DTfechaHASTA.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTfechaHASTA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTfechaHASTA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTfechaHASTA.Location = new System.Drawing.Point(3, 55);
            this.DTfechaHASTA.Name = "DTfechaHASTA";
            this.DTfechaHASTA.Size = new System.Drawing.Size(254, 20);
            this.DTfechaHASTA.TabIndex = 191;
            // 
            // DTfechaDE
            // 
            this.DTfechaDE.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTfechaDE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTfechaDE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTfechaDE.Location = new System.Drawing.Point(3, 35);
            this.DTfechaDE.Name = "DTfechaDE";
            this.DTfechaDE.Size = new System.Drawing.Size(254, 20);
            this.DTfechaDE.TabIndex = 190;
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
            this.cbFechas.Size = new System.Drawing.Size(254, 19);
            this.cbFechas.TabIndex = 185;
            this.cbFechas.SelectedIndexChanged += new System.EventHandler(this.cbFechas_SelectedIndexChanged);
            // 
            // cbMC
            // 
            this.cbMC.AutoSize = true;
            this.cbMC.Location = new System.Drawing.Point(13, 239);
            this.cbMC.Name = "cbMC";
            this.cbMC.Size = new System.Drawing.Size(98, 17);
            this.cbMC.TabIndex = 69;
            this.cbMC.Text = "Mostrar Cuenta";
            this.cbMC.UseVisualStyleBackColor = true;
            // 
            // chMc
            // 
            this.chMc.AutoSize = true;
            this.chMc.Location = new System.Drawing.Point(13, 216);
            this.chMc.Name = "chMc";
            this.chMc.Size = new System.Drawing.Size(157, 17);
            this.chMc.TabIndex = 68;
            this.chMc.Text = "Mostrar Valores Cero ( $ 0 ).";
            this.chMc.UseVisualStyleBackColor = true;
            // 
            // chAm
            // 
            this.chAm.AutoSize = true;
            this.chAm.Location = new System.Drawing.Point(13, 196);
            this.chAm.Name = "chAm";
            this.chAm.Size = new System.Drawing.Size(111, 17);
            this.chAm.TabIndex = 67;
            this.chAm.Text = "Aproximar a Miles.";
            this.chAm.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 15);
            this.label2.TabIndex = 66;
            this.label2.Text = "Nivel de Cuenta";
            // 
            // RDBNiff
            // 
            this.RDBNiff.AutoSize = true;
            this.RDBNiff.Checked = true;
            this.RDBNiff.Location = new System.Drawing.Point(13, 131);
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
            this.RDBFiscal.Location = new System.Drawing.Point(100, 131);
            this.RDBFiscal.Name = "RDBFiscal";
            this.RDBFiscal.Size = new System.Drawing.Size(52, 17);
            this.RDBFiscal.TabIndex = 0;
            this.RDBFiscal.Text = "Fiscal";
            this.RDBFiscal.UseVisualStyleBackColor = true;
            this.RDBFiscal.CheckedChanged += new System.EventHandler(this.RDBFiscal_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 15);
            this.label1.TabIndex = 65;
            this.label1.Text = "Tipo De Contabilidad";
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
            this.CBnivel.Location = new System.Drawing.Point(13, 169);
            this.CBnivel.Name = "CBnivel";
            this.CBnivel.Size = new System.Drawing.Size(247, 21);
            this.CBnivel.TabIndex = 64;
            this.CBnivel.SelectedIndexChanged += new System.EventHandler(this.CBnivel_SelectedIndexChanged);
            // 
            // BtEjecutar
            // 
            this.BtEjecutar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtEjecutar.Location = new System.Drawing.Point(0, 807);
            this.BtEjecutar.Name = "BtEjecutar";
            this.BtEjecutar.Size = new System.Drawing.Size(266, 39);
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
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(851, 841);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Default_MK_vista);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(843, 815);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Vista";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Default_MK_vista
            // 
            this.Default_MK_vista.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet2";
            reportDataSource1.Value = this.BSdocumento2;
            reportDataSource2.Name = "DataSet1";
            reportDataSource2.Value = this.BSdocumento3;
            this.Default_MK_vista.LocalReport.DataSources.Add(reportDataSource1);
            this.Default_MK_vista.LocalReport.DataSources.Add(reportDataSource2);
            this.Default_MK_vista.LocalReport.EnableExternalImages = true;
            this.Default_MK_vista.LocalReport.ReportEmbeddedResource = "Zalnotor.Impresiones_Default.ReportBC1.rdlc";
            this.Default_MK_vista.Location = new System.Drawing.Point(3, 3);
            this.Default_MK_vista.Name = "Default_MK_vista";
            this.Default_MK_vista.Size = new System.Drawing.Size(837, 809);
            this.Default_MK_vista.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(843, 815);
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
            this.splitContainer2.Size = new System.Drawing.Size(837, 809);
            this.splitContainer2.SplitterDistance = 43;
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
            this.BNdocumento.Size = new System.Drawing.Size(837, 28);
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
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 28);
            this.toolStripTextBox1.Text = "Exportar";
            this.toolStripTextBox1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 28);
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
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 25);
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
            this.DGDocumento.Size = new System.Drawing.Size(837, 762);
            this.DGDocumento.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(843, 815);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Saldo Anteriores";
            this.tabPage3.UseVisualStyleBackColor = true;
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
            this.splitContainer3.Panel1.Controls.Add(this.BNdocumento1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.DGDocumento1);
            this.splitContainer3.Size = new System.Drawing.Size(843, 815);
            this.splitContainer3.SplitterDistance = 43;
            this.splitContainer3.TabIndex = 2;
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
            this.BNdocumento1.Size = new System.Drawing.Size(843, 28);
            this.BNdocumento1.TabIndex = 0;
            this.BNdocumento1.Text = "bindingNavigator1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton1.Text = "Agregar nuevo";
            this.toolStripButton1.Visible = false;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 25);
            this.toolStripLabel1.Text = "of {0}";
            this.toolStripLabel1.ToolTipText = "Número total de elementos";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton2.Text = "Eliminar";
            this.toolStripButton2.Visible = false;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton3.Text = "Mover primero";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton4.Text = "Mover anterior";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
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
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.RightToLeftAutoMirrorImage = true;
            this.toolStripButton5.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton5.Text = "Mover siguiente";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.RightToLeftAutoMirrorImage = true;
            this.toolStripButton6.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton6.Text = "Mover último";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(100, 28);
            this.toolStripTextBox3.Text = "Exportar";
            this.toolStripTextBox3.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripComboBox2
            // 
            this.toolStripComboBox2.Items.AddRange(new object[] {
            "No Definido",
            "Excel",
            "CSV"});
            this.toolStripComboBox2.Name = "toolStripComboBox2";
            this.toolStripComboBox2.Size = new System.Drawing.Size(121, 28);
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(100, 25);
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
            this.DGDocumento1.Size = new System.Drawing.Size(843, 768);
            this.DGDocumento1.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.splitContainer5);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(843, 815);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Datos Sociedad";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.BNdocumento2);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.DGDocumento2);
            this.splitContainer5.Size = new System.Drawing.Size(843, 815);
            this.splitContainer5.SplitterDistance = 43;
            this.splitContainer5.TabIndex = 3;
            // 
            // BNdocumento2
            // 
            this.BNdocumento2.AddNewItem = this.toolStripButton13;
            this.BNdocumento2.CountItem = this.toolStripLabel3;
            this.BNdocumento2.DeleteItem = this.toolStripButton14;
            this.BNdocumento2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.BNdocumento2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton15,
            this.toolStripButton16,
            this.toolStripSeparator7,
            this.toolStripTextBox6,
            this.toolStripLabel3,
            this.toolStripSeparator8,
            this.toolStripButton17,
            this.toolStripButton18,
            this.toolStripTextBox7,
            this.toolStripSeparator9,
            this.toolStripButton13,
            this.toolStripButton14,
            this.toolStripComboBox4,
            this.toolStripProgressBar4});
            this.BNdocumento2.Location = new System.Drawing.Point(0, 0);
            this.BNdocumento2.MoveFirstItem = this.toolStripButton15;
            this.BNdocumento2.MoveLastItem = this.toolStripButton18;
            this.BNdocumento2.MoveNextItem = this.toolStripButton17;
            this.BNdocumento2.MovePreviousItem = this.toolStripButton16;
            this.BNdocumento2.Name = "BNdocumento2";
            this.BNdocumento2.PositionItem = this.toolStripTextBox6;
            this.BNdocumento2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.BNdocumento2.Size = new System.Drawing.Size(843, 28);
            this.BNdocumento2.TabIndex = 0;
            this.BNdocumento2.Text = "bindingNavigator1";
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.RightToLeftAutoMirrorImage = true;
            this.toolStripButton13.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton13.Text = "Agregar nuevo";
            this.toolStripButton13.Visible = false;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(35, 25);
            this.toolStripLabel3.Text = "of {0}";
            this.toolStripLabel3.ToolTipText = "Número total de elementos";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.RightToLeftAutoMirrorImage = true;
            this.toolStripButton14.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton14.Text = "Eliminar";
            this.toolStripButton14.Visible = false;
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton15.Image")));
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.RightToLeftAutoMirrorImage = true;
            this.toolStripButton15.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton15.Text = "Mover primero";
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.RightToLeftAutoMirrorImage = true;
            this.toolStripButton16.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton16.Text = "Mover anterior";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripTextBox6
            // 
            this.toolStripTextBox6.AccessibleName = "Posición";
            this.toolStripTextBox6.AutoSize = false;
            this.toolStripTextBox6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox6.Name = "toolStripTextBox6";
            this.toolStripTextBox6.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox6.Text = "0";
            this.toolStripTextBox6.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.RightToLeftAutoMirrorImage = true;
            this.toolStripButton17.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton17.Text = "Mover siguiente";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.RightToLeftAutoMirrorImage = true;
            this.toolStripButton18.Size = new System.Drawing.Size(24, 25);
            this.toolStripButton18.Text = "Mover último";
            // 
            // toolStripTextBox7
            // 
            this.toolStripTextBox7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox7.Name = "toolStripTextBox7";
            this.toolStripTextBox7.Size = new System.Drawing.Size(100, 28);
            this.toolStripTextBox7.Text = "Exportar";
            this.toolStripTextBox7.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripComboBox4
            // 
            this.toolStripComboBox4.Items.AddRange(new object[] {
            "No Definido",
            "Excel",
            "CSV"});
            this.toolStripComboBox4.Name = "toolStripComboBox4";
            this.toolStripComboBox4.Size = new System.Drawing.Size(121, 28);
            // 
            // toolStripProgressBar4
            // 
            this.toolStripProgressBar4.Name = "toolStripProgressBar4";
            this.toolStripProgressBar4.Size = new System.Drawing.Size(100, 25);
            // 
            // DGDocumento2
            // 
            this.DGDocumento2.AllowUserToAddRows = false;
            this.DGDocumento2.AllowUserToDeleteRows = false;
            this.DGDocumento2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.DGDocumento2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDocumento2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGDocumento2.Location = new System.Drawing.Point(0, 0);
            this.DGDocumento2.Name = "DGDocumento2";
            this.DGDocumento2.ReadOnly = true;
            this.DGDocumento2.Size = new System.Drawing.Size(843, 768);
            this.DGDocumento2.TabIndex = 0;
            // 
            // dataBC
            // 
            this.dataBC.DataSetName = "DataBC";
            this.dataBC.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataBCBindingSource
            // 
            this.dataBCBindingSource.DataSource = this.dataBC;
            this.dataBCBindingSource.Position = 0;
            // 
            // informeContabilidadAuxRES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1138, 841);
            this.Controls.Add(this.splitContainer1);
            this.Name = "informeContabilidadAuxRES";
            this.Text = "Balance de Prueba";
            this.Load += new System.EventHandler(this.Cartera_Simple_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.gb5.ResumeLayout(false);
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.gb2.ResumeLayout(false);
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
            this.tabPage4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento2)).EndInit();
            this.BNdocumento2.ResumeLayout(false);
            this.BNdocumento2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBCBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button BtEjecutar;
        private System.Windows.Forms.DataGridView DGDocumento;
        private System.Windows.Forms.GroupBox gb1;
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CBnivel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btCC;
        private System.Windows.Forms.CheckedListBox CHLCC;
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
        private System.Windows.Forms.BindingSource dataBCBindingSource;
        private Zalnotor.Properties.DataSources.DataBC dataBC;
        private Microsoft.Reporting.WinForms.ReportViewer Default_MK_vista;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.BindingNavigator BNdocumento2;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox4;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar4;
        private System.Windows.Forms.DataGridView DGDocumento2;
        private System.Windows.Forms.BindingSource BSdocumento2;
        private System.Windows.Forms.BindingSource BSdocumento3;
        private System.Windows.Forms.CheckBox Cierre_Res;
        private System.Windows.Forms.GroupBox gb2;
        private System.Windows.Forms.DateTimePicker DTfechaHASTA;
        private System.Windows.Forms.DateTimePicker DTfechaDE;
        private System.Windows.Forms.ComboBox cbFechas;
        private System.Windows.Forms.CheckBox cbMC;
        private System.Windows.Forms.CheckBox chMc;
        private System.Windows.Forms.CheckBox chAm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
