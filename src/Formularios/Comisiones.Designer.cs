namespace Zalnotor.Formularios
{
    partial class Comisiones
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Comisiones));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.TooDE = new RJCodeAdvance.RJControls.RJToggleButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gb4 = new System.Windows.Forms.GroupBox();
            this.btau = new System.Windows.Forms.Button();
            this.CHLAU = new System.Windows.Forms.CheckedListBox();
            this.cbau = new System.Windows.Forms.ComboBox();
            this.rjButton1 = new RJCodeAdvance.RJControls.RJButton();
            this.gbDocumentos = new System.Windows.Forms.GroupBox();
            this.btdoc = new System.Windows.Forms.Button();
            this.CHLdoc = new System.Windows.Forms.CheckedListBox();
            this.gbFechas = new System.Windows.Forms.GroupBox();
            this.DTfechaHASTA = new System.Windows.Forms.DateTimePicker();
            this.DTfechaDE = new System.Windows.Forms.DateTimePicker();
            this.cbFechas = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GRDocument = new DevDash.Controls.DataGridViewGrouperControl();
            this.DGDocumento = new System.Windows.Forms.DataGridView();
            this.TooFacArt = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LafAc = new System.Windows.Forms.Label();
            this.TooCxA = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LaCxA = new System.Windows.Forms.Label();
            this.TooAgxDoc = new RJCodeAdvance.RJControls.RJToggleButton();
            this.LaXDoc = new System.Windows.Forms.Label();
            this.TooABT = new RJCodeAdvance.RJControls.RJToggleButton();
            this.labLaABT = new System.Windows.Forms.Label();
            this.laDE = new System.Windows.Forms.Label();
            this.paBtHist = new System.Windows.Forms.Panel();
            this.laBtHist = new System.Windows.Forms.Label();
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
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Default_MK_vista = new Microsoft.Reporting.WinForms.ReportViewer();
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gb4.SuspendLayout();
            this.gbDocumentos.SuspendLayout();
            this.gbFechas.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).BeginInit();
            this.paBtHist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).BeginInit();
            this.BNdocumento.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            this.SuspendLayout();
            // 
            // TooDE
            // 
            this.TooDE.AutoSize = true;
            this.TooDE.Location = new System.Drawing.Point(24, 73);
            this.TooDE.MinimumSize = new System.Drawing.Size(45, 22);
            this.TooDE.Name = "TooDE";
            this.TooDE.OffBackColor = System.Drawing.Color.Gray;
            this.TooDE.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.TooDE.OnBackColor = System.Drawing.Color.MediumSlateBlue;
            this.TooDE.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.TooDE.Size = new System.Drawing.Size(45, 22);
            this.TooDE.TabIndex = 6;
            this.TooDE.UseVisualStyleBackColor = true;
            this.TooDE.CheckedChanged += new System.EventHandler(this.TooDE_CheckedChanged);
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
            this.splitContainer1.Panel1.Controls.Add(this.rjButton1);
            this.splitContainer1.Panel1.Controls.Add(this.gbDocumentos);
            this.splitContainer1.Panel1.Controls.Add(this.gbFechas);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.paBtHist);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(1137, 714);
            this.splitContainer1.SplitterDistance = 324;
            this.splitContainer1.TabIndex = 7;
            // 
            // gb4
            // 
            this.gb4.Controls.Add(this.btau);
            this.gb4.Controls.Add(this.CHLAU);
            this.gb4.Controls.Add(this.cbau);
            this.gb4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb4.Location = new System.Drawing.Point(0, 580);
            this.gb4.Name = "gb4";
            this.gb4.Size = new System.Drawing.Size(307, 155);
            this.gb4.TabIndex = 222;
            this.gb4.TabStop = false;
            this.gb4.Text = "Asesor / Usuario";
            // 
            // btau
            // 
            this.btau.Dock = System.Windows.Forms.DockStyle.Top;
            this.btau.Location = new System.Drawing.Point(3, 114);
            this.btau.Name = "btau";
            this.btau.Size = new System.Drawing.Size(301, 24);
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
            this.CHLAU.Size = new System.Drawing.Size(301, 79);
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
            this.cbau.Size = new System.Drawing.Size(301, 19);
            this.cbau.TabIndex = 202;
            this.cbau.SelectedIndexChanged += new System.EventHandler(this.cbau_SelectedIndexChanged);
            // 
            // rjButton1
            // 
            this.rjButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.rjButton1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.rjButton1.BorderColor = System.Drawing.Color.PaleVioletRed;
            this.rjButton1.BorderRadius = 0;
            this.rjButton1.BorderSize = 0;
            this.rjButton1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rjButton1.FlatAppearance.BorderSize = 0;
            this.rjButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rjButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rjButton1.ForeColor = System.Drawing.Color.Black;
            this.rjButton1.Location = new System.Drawing.Point(0, 735);
            this.rjButton1.Name = "rjButton1";
            this.rjButton1.Size = new System.Drawing.Size(307, 40);
            this.rjButton1.TabIndex = 221;
            this.rjButton1.Text = "Ejecutar";
            this.rjButton1.TextColor = System.Drawing.Color.Black;
            this.rjButton1.UseVisualStyleBackColor = false;
            this.rjButton1.Click += new System.EventHandler(this.rjButton1_Click);
            // 
            // gbDocumentos
            // 
            this.gbDocumentos.Controls.Add(this.btdoc);
            this.gbDocumentos.Controls.Add(this.CHLdoc);
            this.gbDocumentos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDocumentos.Location = new System.Drawing.Point(0, 423);
            this.gbDocumentos.Name = "gbDocumentos";
            this.gbDocumentos.Size = new System.Drawing.Size(307, 157);
            this.gbDocumentos.TabIndex = 220;
            this.gbDocumentos.TabStop = false;
            this.gbDocumentos.Text = "Documentos";
            // 
            // btdoc
            // 
            this.btdoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btdoc.Location = new System.Drawing.Point(3, 110);
            this.btdoc.Name = "btdoc";
            this.btdoc.Size = new System.Drawing.Size(301, 24);
            this.btdoc.TabIndex = 205;
            this.btdoc.Text = "Marcar Todos";
            this.btdoc.UseVisualStyleBackColor = true;
            this.btdoc.Click += new System.EventHandler(this.btdoc_Click);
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
            this.CHLdoc.Size = new System.Drawing.Size(301, 94);
            this.CHLdoc.TabIndex = 204;
            // 
            // gbFechas
            // 
            this.gbFechas.Controls.Add(this.DTfechaHASTA);
            this.gbFechas.Controls.Add(this.DTfechaDE);
            this.gbFechas.Controls.Add(this.cbFechas);
            this.gbFechas.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFechas.Location = new System.Drawing.Point(0, 335);
            this.gbFechas.Name = "gbFechas";
            this.gbFechas.Size = new System.Drawing.Size(307, 88);
            this.gbFechas.TabIndex = 218;
            this.gbFechas.TabStop = false;
            this.gbFechas.Text = "Fechas desde hasta.";
            // 
            // DTfechaHASTA
            // 
            this.DTfechaHASTA.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTfechaHASTA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTfechaHASTA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTfechaHASTA.Location = new System.Drawing.Point(3, 55);
            this.DTfechaHASTA.Name = "DTfechaHASTA";
            this.DTfechaHASTA.Size = new System.Drawing.Size(301, 20);
            this.DTfechaHASTA.TabIndex = 189;
            // 
            // DTfechaDE
            // 
            this.DTfechaDE.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTfechaDE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTfechaDE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTfechaDE.Location = new System.Drawing.Point(3, 35);
            this.DTfechaDE.Name = "DTfechaDE";
            this.DTfechaDE.Size = new System.Drawing.Size(301, 20);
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
            this.cbFechas.Size = new System.Drawing.Size(301, 19);
            this.cbFechas.TabIndex = 185;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.GRDocument);
            this.groupBox1.Controls.Add(this.TooFacArt);
            this.groupBox1.Controls.Add(this.LafAc);
            this.groupBox1.Controls.Add(this.TooCxA);
            this.groupBox1.Controls.Add(this.LaCxA);
            this.groupBox1.Controls.Add(this.TooAgxDoc);
            this.groupBox1.Controls.Add(this.LaXDoc);
            this.groupBox1.Controls.Add(this.TooABT);
            this.groupBox1.Controls.Add(this.labLaABT);
            this.groupBox1.Controls.Add(this.laDE);
            this.groupBox1.Controls.Add(this.TooDE);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(307, 288);
            this.groupBox1.TabIndex = 217;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Procesos de los Documentos";
            // 
            // GRDocument
            // 
            this.GRDocument.AllowDrop = true;
            this.GRDocument.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GRDocument.DataGridView = this.DGDocumento;
            this.GRDocument.Location = new System.Drawing.Point(78, 192);
            this.GRDocument.Name = "GRDocument";
            this.GRDocument.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.GRDocument.Size = new System.Drawing.Size(209, 24);
            this.GRDocument.TabIndex = 220;
            // 
            // DGDocumento
            // 
            this.DGDocumento.AllowUserToAddRows = false;
            this.DGDocumento.AllowUserToDeleteRows = false;
            this.DGDocumento.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGDocumento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGDocumento.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGDocumento.Location = new System.Drawing.Point(3, 3);
            this.DGDocumento.Name = "DGDocumento";
            this.DGDocumento.ReadOnly = true;
            this.DGDocumento.RowHeadersWidth = 51;
            this.DGDocumento.Size = new System.Drawing.Size(795, 644);
            this.DGDocumento.TabIndex = 1;
            // 
            // TooFacArt
            // 
            this.TooFacArt.AutoSize = true;
            this.TooFacArt.Location = new System.Drawing.Point(24, 129);
            this.TooFacArt.MinimumSize = new System.Drawing.Size(45, 22);
            this.TooFacArt.Name = "TooFacArt";
            this.TooFacArt.OffBackColor = System.Drawing.Color.Gray;
            this.TooFacArt.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.TooFacArt.OnBackColor = System.Drawing.Color.MediumSlateBlue;
            this.TooFacArt.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.TooFacArt.Size = new System.Drawing.Size(45, 22);
            this.TooFacArt.TabIndex = 219;
            this.TooFacArt.UseVisualStyleBackColor = true;
            this.TooFacArt.Visible = false;
            this.TooFacArt.CheckedChanged += new System.EventHandler(this.TooFacArt_CheckedChanged);
            // 
            // LafAc
            // 
            this.LafAc.AutoSize = true;
            this.LafAc.Location = new System.Drawing.Point(75, 133);
            this.LafAc.Name = "LafAc";
            this.LafAc.Size = new System.Drawing.Size(198, 13);
            this.LafAc.TabIndex = 218;
            this.LafAc.Text = "UTILIZAR FACTORES DE ARTICULOS";
            this.LafAc.Visible = false;
            // 
            // TooCxA
            // 
            this.TooCxA.AutoSize = true;
            this.TooCxA.Location = new System.Drawing.Point(24, 101);
            this.TooCxA.MinimumSize = new System.Drawing.Size(45, 22);
            this.TooCxA.Name = "TooCxA";
            this.TooCxA.OffBackColor = System.Drawing.Color.Gray;
            this.TooCxA.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.TooCxA.OnBackColor = System.Drawing.Color.MediumSlateBlue;
            this.TooCxA.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.TooCxA.Size = new System.Drawing.Size(45, 22);
            this.TooCxA.TabIndex = 217;
            this.TooCxA.UseVisualStyleBackColor = true;
            this.TooCxA.Visible = false;
            this.TooCxA.CheckedChanged += new System.EventHandler(this.TooCxA_CheckedChanged);
            // 
            // LaCxA
            // 
            this.LaCxA.AutoSize = true;
            this.LaCxA.Location = new System.Drawing.Point(75, 105);
            this.LaCxA.Name = "LaCxA";
            this.LaCxA.Size = new System.Drawing.Size(199, 13);
            this.LaCxA.TabIndex = 216;
            this.LaCxA.Text = "AÑADIR COLUMNAS DE COMISIONES";
            this.LaCxA.Visible = false;
            // 
            // TooAgxDoc
            // 
            this.TooAgxDoc.AutoSize = true;
            this.TooAgxDoc.Location = new System.Drawing.Point(24, 157);
            this.TooAgxDoc.MinimumSize = new System.Drawing.Size(45, 22);
            this.TooAgxDoc.Name = "TooAgxDoc";
            this.TooAgxDoc.OffBackColor = System.Drawing.Color.Gray;
            this.TooAgxDoc.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.TooAgxDoc.OnBackColor = System.Drawing.Color.MediumSlateBlue;
            this.TooAgxDoc.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.TooAgxDoc.Size = new System.Drawing.Size(45, 22);
            this.TooAgxDoc.TabIndex = 215;
            this.TooAgxDoc.UseVisualStyleBackColor = true;
            this.TooAgxDoc.CheckedChanged += new System.EventHandler(this.TooAgxDoc_CheckedChanged);
            // 
            // LaXDoc
            // 
            this.LaXDoc.AutoSize = true;
            this.LaXDoc.Location = new System.Drawing.Point(75, 161);
            this.LaXDoc.Name = "LaXDoc";
            this.LaXDoc.Size = new System.Drawing.Size(159, 13);
            this.LaXDoc.TabIndex = 214;
            this.LaXDoc.Text = "AGRUPAR POR DOCUMENTO";
            // 
            // TooABT
            // 
            this.TooABT.AutoSize = true;
            this.TooABT.Location = new System.Drawing.Point(24, 45);
            this.TooABT.MinimumSize = new System.Drawing.Size(45, 22);
            this.TooABT.Name = "TooABT";
            this.TooABT.OffBackColor = System.Drawing.Color.Gray;
            this.TooABT.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.TooABT.OnBackColor = System.Drawing.Color.MediumSlateBlue;
            this.TooABT.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.TooABT.Size = new System.Drawing.Size(45, 22);
            this.TooABT.TabIndex = 213;
            this.TooABT.UseVisualStyleBackColor = true;
            this.TooABT.CheckedChanged += new System.EventHandler(this.TooABT_CheckedChanged);
            // 
            // labLaABT
            // 
            this.labLaABT.AutoSize = true;
            this.labLaABT.Location = new System.Drawing.Point(75, 49);
            this.labLaABT.Name = "labLaABT";
            this.labLaABT.Size = new System.Drawing.Size(189, 13);
            this.labLaABT.TabIndex = 212;
            this.labLaABT.Text = "DOCUMENTOS CON ABONO TOTAL";
            // 
            // laDE
            // 
            this.laDE.AutoSize = true;
            this.laDE.Location = new System.Drawing.Point(75, 80);
            this.laDE.Name = "laDE";
            this.laDE.Size = new System.Drawing.Size(233, 13);
            this.laDE.TabIndex = 76;
            this.laDE.Text = "AGREGAR DETALLE DE LOS DOCUMENTOS";
            // 
            // paBtHist
            // 
            this.paBtHist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.paBtHist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paBtHist.Controls.Add(this.laBtHist);
            this.paBtHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.paBtHist.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paBtHist.ForeColor = System.Drawing.Color.White;
            this.paBtHist.Location = new System.Drawing.Point(0, 0);
            this.paBtHist.Name = "paBtHist";
            this.paBtHist.Size = new System.Drawing.Size(307, 47);
            this.paBtHist.TabIndex = 75;
            // 
            // laBtHist
            // 
            this.laBtHist.AutoSize = true;
            this.laBtHist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laBtHist.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.laBtHist.Location = new System.Drawing.Point(3, 10);
            this.laBtHist.Name = "laBtHist";
            this.laBtHist.Size = new System.Drawing.Size(228, 15);
            this.laBtHist.TabIndex = 0;
            this.laBtHist.Text = "Comisiones Asesores Comerciales";
            this.laBtHist.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.splitContainer3.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer3.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer3.Size = new System.Drawing.Size(809, 714);
            this.splitContainer3.SplitterDistance = 34;
            this.splitContainer3.TabIndex = 2;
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
            this.toolStripProgressBar1,
            this.toolStripTextBox1,
            this.toolStripComboBox1,
            this.toolStripSeparator1});
            this.BNdocumento.Location = new System.Drawing.Point(0, 0);
            this.BNdocumento.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.BNdocumento.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.BNdocumento.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.BNdocumento.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.BNdocumento.Name = "BNdocumento";
            this.BNdocumento.PositionItem = this.bindingNavigatorPositionItem;
            this.BNdocumento.Size = new System.Drawing.Size(809, 28);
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 25);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(809, 676);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DGDocumento);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(801, 650);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Tabla";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Default_MK_vista);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(801, 650);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Vista";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Default_MK_vista
            // 
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = null;
            reportDataSource2.Name = "DataSet2";
            reportDataSource2.Value = null;
            this.Default_MK_vista.LocalReport.DataSources.Add(reportDataSource1);
            this.Default_MK_vista.LocalReport.DataSources.Add(reportDataSource2);
            this.Default_MK_vista.LocalReport.EnableExternalImages = true;
            this.Default_MK_vista.LocalReport.ReportEmbeddedResource = "Zalnotor.Impresiones_Default.TirillaTesoreria.rdlc";
            this.Default_MK_vista.Location = new System.Drawing.Point(3, 167);
            this.Default_MK_vista.Name = "Default_MK_vista";
            this.Default_MK_vista.ServerReport.BearerToken = null;
            this.Default_MK_vista.Size = new System.Drawing.Size(367, 480);
            this.Default_MK_vista.TabIndex = 2;
            // 
            // Comisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1137, 714);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Comisiones";
            this.Text = "Comisiones";
            this.Load += new System.EventHandler(this.Comisiones_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gb4.ResumeLayout(false);
            this.gbDocumentos.ResumeLayout(false);
            this.gbFechas.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).EndInit();
            this.paBtHist.ResumeLayout(false);
            this.paBtHist.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).EndInit();
            this.BNdocumento.ResumeLayout(false);
            this.BNdocumento.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            this.ResumeLayout(false);

        }

        private RJCodeAdvance.RJControls.RJToggleButton TooDE;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label laDE;
        private System.Windows.Forms.Panel paBtHist;
        private System.Windows.Forms.Label laBtHist;
        private RJCodeAdvance.RJControls.RJToggleButton TooABT;
        private System.Windows.Forms.Label labLaABT;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox gbFechas;
        private System.Windows.Forms.DateTimePicker DTfechaHASTA;
        private System.Windows.Forms.DateTimePicker DTfechaDE;
        private System.Windows.Forms.ComboBox cbFechas;
        private System.Windows.Forms.GroupBox gbDocumentos;
        private System.Windows.Forms.Button btdoc;
        private System.Windows.Forms.CheckedListBox CHLdoc;
        private RJCodeAdvance.RJControls.RJButton rjButton1;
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
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView DGDocumento;
        private System.Windows.Forms.TabPage tabPage2;
        private Microsoft.Reporting.WinForms.ReportViewer Default_MK_vista;
        private System.Windows.Forms.GroupBox gb4;
        private System.Windows.Forms.Button btau;
        private System.Windows.Forms.CheckedListBox CHLAU;
        private System.Windows.Forms.ComboBox cbau;
        private RJCodeAdvance.RJControls.RJToggleButton TooAgxDoc;
        private System.Windows.Forms.Label LaXDoc;
        private System.Windows.Forms.BindingSource BSdocumento;
        private RJCodeAdvance.RJControls.RJToggleButton TooFacArt;
        private System.Windows.Forms.Label LafAc;
        private DevDash.Controls.DataGridViewGrouperControl GRDocument;
        private RJCodeAdvance.RJControls.RJToggleButton TooCxA;
        private System.Windows.Forms.Label LaCxA;
    }
}
