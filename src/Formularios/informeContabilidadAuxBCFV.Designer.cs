using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management; // Funciones de consulta de la pc


using System.Text.RegularExpressions; // PAra el Expresiones Regulares
using System.Security.Cryptography;

using System.Net.Mail;

// xslx
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

// Sftp
using Renci.SshNet;

namespace Zalnotor.Formularios;

public partial class informeContabilidadAuxBCFV
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
        Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(informeContabilidadAuxBCFV));
        TablaParametrosBindingSource = new System.Windows.Forms.BindingSource(components);
        dataBC = new Zalnotor.Properties.DataSources.DataBC();
        TablaCuentasRDBindingSource = new System.Windows.Forms.BindingSource(components);
        BSdocumento2 = new System.Windows.Forms.BindingSource(components);
        BSdocumento3 = new System.Windows.Forms.BindingSource(components);
        BSdocumento = new System.Windows.Forms.BindingSource(components);
        BSdocumento1 = new System.Windows.Forms.BindingSource(components);
        splitContainer1 = new System.Windows.Forms.SplitContainer();
        groupBox4 = new System.Windows.Forms.GroupBox();
        btCC = new System.Windows.Forms.Button();
        CHLCC = new System.Windows.Forms.CheckedListBox();
        gb5 = new System.Windows.Forms.GroupBox();
        btdoc = new System.Windows.Forms.Button();
        CHLdoc = new System.Windows.Forms.CheckedListBox();
        gb1 = new System.Windows.Forms.GroupBox();
        label3 = new System.Windows.Forms.Label();
        Cierre_Res = new System.Windows.Forms.CheckBox();
        gb2 = new System.Windows.Forms.GroupBox();
        DTfechaHASTA = new System.Windows.Forms.DateTimePicker();
        DTfechaDE = new System.Windows.Forms.DateTimePicker();
        cbFechas = new System.Windows.Forms.ComboBox();
        cbMC = new System.Windows.Forms.CheckBox();
        chMc = new System.Windows.Forms.CheckBox();
        chAm = new System.Windows.Forms.CheckBox();
        label2 = new System.Windows.Forms.Label();
        RDBNiff = new System.Windows.Forms.RadioButton();
        RDBFiscal = new System.Windows.Forms.RadioButton();
        label1 = new System.Windows.Forms.Label();
        CBnivel = new System.Windows.Forms.ComboBox();
        BtEjecutar = new System.Windows.Forms.Button();
        tabControl1 = new System.Windows.Forms.TabControl();
        tabPage1 = new System.Windows.Forms.TabPage();
        Default_MK_vista = new Microsoft.Reporting.WinForms.ReportViewer();
        tabPage2 = new System.Windows.Forms.TabPage();
        splitContainer2 = new System.Windows.Forms.SplitContainer();
        BNdocumento = new System.Windows.Forms.BindingNavigator(components);
        bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
        bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
        bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
        bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
        bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
        toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
        bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
        toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
        DGDocumento = new System.Windows.Forms.DataGridView();
        tabPage3 = new System.Windows.Forms.TabPage();
        splitContainer3 = new System.Windows.Forms.SplitContainer();
        BNdocumento1 = new System.Windows.Forms.BindingNavigator(components);
        toolStripButton1 = new System.Windows.Forms.ToolStripButton();
        toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
        toolStripButton2 = new System.Windows.Forms.ToolStripButton();
        toolStripButton3 = new System.Windows.Forms.ToolStripButton();
        toolStripButton4 = new System.Windows.Forms.ToolStripButton();
        toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
        toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        toolStripButton5 = new System.Windows.Forms.ToolStripButton();
        toolStripButton6 = new System.Windows.Forms.ToolStripButton();
        toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
        toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        toolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
        toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
        DGDocumento1 = new System.Windows.Forms.DataGridView();
        tabPage4 = new System.Windows.Forms.TabPage();
        splitContainer5 = new System.Windows.Forms.SplitContainer();
        BNdocumento2 = new System.Windows.Forms.BindingNavigator(components);
        toolStripButton13 = new System.Windows.Forms.ToolStripButton();
        toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
        toolStripButton14 = new System.Windows.Forms.ToolStripButton();
        toolStripButton15 = new System.Windows.Forms.ToolStripButton();
        toolStripButton16 = new System.Windows.Forms.ToolStripButton();
        toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
        toolStripTextBox6 = new System.Windows.Forms.ToolStripTextBox();
        toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
        toolStripButton17 = new System.Windows.Forms.ToolStripButton();
        toolStripButton18 = new System.Windows.Forms.ToolStripButton();
        toolStripTextBox7 = new System.Windows.Forms.ToolStripTextBox();
        toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
        toolStripComboBox4 = new System.Windows.Forms.ToolStripComboBox();
        toolStripProgressBar4 = new System.Windows.Forms.ToolStripProgressBar();
        DGDocumento2 = new System.Windows.Forms.DataGridView();
        BSTotales = new System.Windows.Forms.BindingSource(components);
        dataBCBindingSource = new System.Windows.Forms.BindingSource(components);
        ((System.ComponentModel.ISupportInitialize)TablaParametrosBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dataBC).BeginInit();
        ((System.ComponentModel.ISupportInitialize)TablaCuentasRDBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize)BSdocumento2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)BSdocumento3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)BSdocumento).BeginInit();
        ((System.ComponentModel.ISupportInitialize)BSdocumento1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
        splitContainer1.Panel1.SuspendLayout();
        splitContainer1.Panel2.SuspendLayout();
        splitContainer1.SuspendLayout();
        groupBox4.SuspendLayout();
        gb5.SuspendLayout();
        gb1.SuspendLayout();
        gb2.SuspendLayout();
        tabControl1.SuspendLayout();
        tabPage1.SuspendLayout();
        tabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)splitContainer2).BeginInit();
        splitContainer2.Panel1.SuspendLayout();
        splitContainer2.Panel2.SuspendLayout();
        splitContainer2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)BNdocumento).BeginInit();
        BNdocumento.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DGDocumento).BeginInit();
        tabPage3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)splitContainer3).BeginInit();
        splitContainer3.Panel1.SuspendLayout();
        splitContainer3.Panel2.SuspendLayout();
        splitContainer3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)BNdocumento1).BeginInit();
        BNdocumento1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DGDocumento1).BeginInit();
        tabPage4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)splitContainer5).BeginInit();
        splitContainer5.Panel1.SuspendLayout();
        splitContainer5.Panel2.SuspendLayout();
        splitContainer5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)BNdocumento2).BeginInit();
        BNdocumento2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)DGDocumento2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)BSTotales).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dataBCBindingSource).BeginInit();
        SuspendLayout();
        // 
        // TablaParametrosBindingSource
        // 
        TablaParametrosBindingSource.DataMember = "TablaParametros";
        TablaParametrosBindingSource.DataSource = dataBC;
        // 
        // dataBC
        // 
        dataBC.DataSetName = "DataBC";
        dataBC.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // 
        // TablaCuentasRDBindingSource
        // 
        TablaCuentasRDBindingSource.DataMember = "TablaCuentasRD";
        TablaCuentasRDBindingSource.DataSource = dataBC;
        // 
        // splitContainer1
        // 
        splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        splitContainer1.Location = new System.Drawing.Point(0, 0);
        splitContainer1.Name = "splitContainer1";
        // 
        // splitContainer1.Panel1
        // 
        splitContainer1.Panel1.AutoScroll = true;
        splitContainer1.Panel1.Controls.Add(groupBox4);
        splitContainer1.Panel1.Controls.Add(gb5);
        splitContainer1.Panel1.Controls.Add(gb1);
        splitContainer1.Panel1.Controls.Add(BtEjecutar);
        // 
        // splitContainer1.Panel2
        // 
        splitContainer1.Panel2.AutoScroll = true;
        splitContainer1.Panel2.Controls.Add(tabControl1);
        splitContainer1.Size = new System.Drawing.Size(1138, 841);
        splitContainer1.SplitterDistance = 282;
        splitContainer1.TabIndex = 0;
        // 
        // groupBox4
        // 
        groupBox4.Controls.Add(btCC);
        groupBox4.Controls.Add(CHLCC);
        groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
        groupBox4.Location = new System.Drawing.Point(0, 630);
        groupBox4.Name = "groupBox4";
        groupBox4.Size = new System.Drawing.Size(265, 177);
        groupBox4.TabIndex = 215;
        groupBox4.TabStop = false;
        groupBox4.Text = "Centros de Costo";
        // 
        // btCC
        // 
        btCC.Dock = System.Windows.Forms.DockStyle.Top;
        btCC.Location = new System.Drawing.Point(3, 110);
        btCC.Name = "btCC";
        btCC.Size = new System.Drawing.Size(259, 25);
        btCC.TabIndex = 195;
        btCC.Text = "Marcar Todos";
        btCC.UseVisualStyleBackColor = true;
        btCC.Click += btCC_Click;
        // 
        // CHLCC
        // 
        CHLCC.CheckOnClick = true;
        CHLCC.Dock = System.Windows.Forms.DockStyle.Top;
        CHLCC.FormattingEnabled = true;
        CHLCC.Items.AddRange(new object[] { "Pagado Total", "Abona", "Sin Pagar" });
        CHLCC.Location = new System.Drawing.Point(3, 16);
        CHLCC.Name = "CHLCC";
        CHLCC.Size = new System.Drawing.Size(259, 94);
        CHLCC.TabIndex = 194;
        // 
        // gb5
        // 
        gb5.Controls.Add(btdoc);
        gb5.Controls.Add(CHLdoc);
        gb5.Dock = System.Windows.Forms.DockStyle.Top;
        gb5.Location = new System.Drawing.Point(0, 372);
        gb5.Name = "gb5";
        gb5.Size = new System.Drawing.Size(265, 258);
        gb5.TabIndex = 209;
        gb5.TabStop = false;
        gb5.Text = "Documentos";
        // 
        // btdoc
        // 
        btdoc.Dock = System.Windows.Forms.DockStyle.Top;
        btdoc.Location = new System.Drawing.Point(3, 200);
        btdoc.Name = "btdoc";
        btdoc.Size = new System.Drawing.Size(259, 24);
        btdoc.TabIndex = 205;
        btdoc.Text = "Marcar Todos";
        btdoc.UseVisualStyleBackColor = true;
        btdoc.Click += button4_Click;
        // 
        // CHLdoc
        // 
        CHLdoc.CheckOnClick = true;
        CHLdoc.Dock = System.Windows.Forms.DockStyle.Top;
        CHLdoc.FormattingEnabled = true;
        CHLdoc.Items.AddRange(new object[] { "Pago Total", "Abona", "Sin Pagar" });
        CHLdoc.Location = new System.Drawing.Point(3, 16);
        CHLdoc.Name = "CHLdoc";
        CHLdoc.Size = new System.Drawing.Size(259, 184);
        CHLdoc.TabIndex = 204;
        // 
        // gb1
        // 
        gb1.Controls.Add(label3);
        gb1.Controls.Add(Cierre_Res);
        gb1.Controls.Add(gb2);
        gb1.Controls.Add(cbMC);
        gb1.Controls.Add(chMc);
        gb1.Controls.Add(chAm);
        gb1.Controls.Add(label2);
        gb1.Controls.Add(RDBNiff);
        gb1.Controls.Add(RDBFiscal);
        gb1.Controls.Add(label1);
        gb1.Controls.Add(CBnivel);
        gb1.Dock = System.Windows.Forms.DockStyle.Top;
        gb1.Location = new System.Drawing.Point(0, 0);
        gb1.Name = "gb1";
        gb1.Size = new System.Drawing.Size(265, 372);
        gb1.TabIndex = 203;
        gb1.TabStop = false;
        gb1.Text = "Tipo De Informe.";
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(12, 292);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(223, 52);
        label3.TabIndex = 209;
        label3.Text =
            "Nota: Si marca la casilla este calcula sin el \r\nregistro de Cierre para la fecha seleccionada, \r\nlos saldos anteriores si calcula los cierres de \r\nresultados fuera de la fecha seleccionada.";
        // 
        // Cierre_Res
        // 
        Cierre_Res.AutoSize = true;
        Cierre_Res.Location = new System.Drawing.Point(13, 259);
        Cierre_Res.Name = "Cierre_Res";
        Cierre_Res.Size = new System.Drawing.Size(147, 30);
        Cierre_Res.TabIndex = 208;
        Cierre_Res.Text = "Excluir Cierre de Cuentas \r\nde Resultados";
        Cierre_Res.UseVisualStyleBackColor = true;
        // 
        // gb2
        // 
        gb2.Controls.Add(DTfechaHASTA);
        gb2.Controls.Add(DTfechaDE);
        gb2.Controls.Add(cbFechas);
        gb2.Dock = System.Windows.Forms.DockStyle.Top;
        gb2.Location = new System.Drawing.Point(3, 16);
        gb2.Name = "gb2";
        gb2.Size = new System.Drawing.Size(259, 85);
        gb2.TabIndex = 205;
        gb2.TabStop = false;
        gb2.Text = "Fecha Principal.";
        // 
        // DTfechaHASTA
        // 
        DTfechaHASTA.Dock = System.Windows.Forms.DockStyle.Top;
        DTfechaHASTA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        DTfechaHASTA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        DTfechaHASTA.Location = new System.Drawing.Point(3, 55);
        DTfechaHASTA.Name = "DTfechaHASTA";
        DTfechaHASTA.Size = new System.Drawing.Size(253, 20);
        DTfechaHASTA.TabIndex = 191;
        // 
        // DTfechaDE
        // 
        DTfechaDE.Dock = System.Windows.Forms.DockStyle.Top;
        DTfechaDE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
        DTfechaDE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        DTfechaDE.Location = new System.Drawing.Point(3, 35);
        DTfechaDE.Name = "DTfechaDE";
        DTfechaDE.Size = new System.Drawing.Size(253, 20);
        DTfechaDE.TabIndex = 190;
        // 
        // cbFechas
        // 
        cbFechas.Dock = System.Windows.Forms.DockStyle.Top;
        cbFechas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cbFechas.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        cbFechas.FormattingEnabled = true;
        cbFechas.Items.AddRange(new object[] { "Fecha de Creacion", "Fecha de Contable", "No Definido" });
        cbFechas.Location = new System.Drawing.Point(3, 16);
        cbFechas.Margin = new System.Windows.Forms.Padding(2);
        cbFechas.Name = "cbFechas";
        cbFechas.Size = new System.Drawing.Size(253, 19);
        cbFechas.TabIndex = 185;
        cbFechas.SelectedIndexChanged += cbFechas_SelectedIndexChanged;
        // 
        // cbMC
        // 
        cbMC.AutoSize = true;
        cbMC.Location = new System.Drawing.Point(13, 239);
        cbMC.Name = "cbMC";
        cbMC.Size = new System.Drawing.Size(98, 17);
        cbMC.TabIndex = 69;
        cbMC.Text = "Mostrar Cuenta";
        cbMC.UseVisualStyleBackColor = true;
        // 
        // chMc
        // 
        chMc.AutoSize = true;
        chMc.Location = new System.Drawing.Point(13, 216);
        chMc.Name = "chMc";
        chMc.Size = new System.Drawing.Size(157, 17);
        chMc.TabIndex = 68;
        chMc.Text = "Mostrar Valores Cero ( $ 0 ).";
        chMc.UseVisualStyleBackColor = true;
        // 
        // chAm
        // 
        chAm.AutoSize = true;
        chAm.Location = new System.Drawing.Point(13, 196);
        chAm.Name = "chAm";
        chAm.Size = new System.Drawing.Size(111, 17);
        chAm.TabIndex = 67;
        chAm.Text = "Aproximar a Miles.";
        chAm.UseVisualStyleBackColor = true;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label2.Location = new System.Drawing.Point(10, 151);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(108, 15);
        label2.TabIndex = 66;
        label2.Text = "Nivel de Cuenta";
        // 
        // RDBNiff
        // 
        RDBNiff.AutoSize = true;
        RDBNiff.Checked = true;
        RDBNiff.Location = new System.Drawing.Point(13, 131);
        RDBNiff.Name = "RDBNiff";
        RDBNiff.Size = new System.Drawing.Size(41, 17);
        RDBNiff.TabIndex = 1;
        RDBNiff.TabStop = true;
        RDBNiff.Text = "Niff";
        RDBNiff.UseVisualStyleBackColor = true;
        RDBNiff.CheckedChanged += RDBNiff_CheckedChanged;
        // 
        // RDBFiscal
        // 
        RDBFiscal.AutoSize = true;
        RDBFiscal.Location = new System.Drawing.Point(100, 131);
        RDBFiscal.Name = "RDBFiscal";
        RDBFiscal.Size = new System.Drawing.Size(52, 17);
        RDBFiscal.TabIndex = 0;
        RDBFiscal.Text = "Fiscal";
        RDBFiscal.UseVisualStyleBackColor = true;
        RDBFiscal.CheckedChanged += RDBFiscal_CheckedChanged;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label1.Location = new System.Drawing.Point(10, 111);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(142, 15);
        label1.TabIndex = 65;
        label1.Text = "Tipo De Contabilidad";
        // 
        // CBnivel
        // 
        CBnivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        CBnivel.FormattingEnabled = true;
        CBnivel.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "TODOS" });
        CBnivel.Location = new System.Drawing.Point(13, 169);
        CBnivel.Name = "CBnivel";
        CBnivel.Size = new System.Drawing.Size(247, 21);
        CBnivel.TabIndex = 64;
        CBnivel.SelectedIndexChanged += CBnivel_SelectedIndexChanged;
        // 
        // BtEjecutar
        // 
        BtEjecutar.Dock = System.Windows.Forms.DockStyle.Bottom;
        BtEjecutar.Location = new System.Drawing.Point(0, 807);
        BtEjecutar.Name = "BtEjecutar";
        BtEjecutar.Size = new System.Drawing.Size(265, 39);
        BtEjecutar.TabIndex = 0;
        BtEjecutar.Text = "Ejecutar";
        BtEjecutar.UseVisualStyleBackColor = true;
        BtEjecutar.Click += BtEjecutar_Click;
        // 
        // tabControl1
        // 
        tabControl1.Controls.Add(tabPage1);
        tabControl1.Controls.Add(tabPage2);
        tabControl1.Controls.Add(tabPage3);
        tabControl1.Controls.Add(tabPage4);
        tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        tabControl1.Location = new System.Drawing.Point(0, 0);
        tabControl1.Name = "tabControl1";
        tabControl1.SelectedIndex = 0;
        tabControl1.Size = new System.Drawing.Size(852, 841);
        tabControl1.TabIndex = 0;
        // 
        // tabPage1
        // 
        tabPage1.Controls.Add(Default_MK_vista);
        tabPage1.Location = new System.Drawing.Point(4, 22);
        tabPage1.Name = "tabPage1";
        tabPage1.Size = new System.Drawing.Size(844, 815);
        tabPage1.TabIndex = 4;
        tabPage1.Text = "Vista";
        tabPage1.UseVisualStyleBackColor = true;
        // 
        // Default_MK_vista
        // 
        Default_MK_vista.Dock = System.Windows.Forms.DockStyle.Fill;
        reportDataSource1.Name = "DataSet2";
        reportDataSource1.Value = TablaParametrosBindingSource;
        reportDataSource2.Name = "DataSet1";
        reportDataSource2.Value = TablaCuentasRDBindingSource;
        Default_MK_vista.LocalReport.DataSources.Add(reportDataSource1);
        Default_MK_vista.LocalReport.DataSources.Add(reportDataSource2);
        Default_MK_vista.LocalReport.ReportEmbeddedResource = "Zalnotor.Impresiones_Default.ReportBC1.rdlc";
        Default_MK_vista.Location = new System.Drawing.Point(0, 0);
        Default_MK_vista.Name = "Default_MK_vista";
        Default_MK_vista.Size = new System.Drawing.Size(844, 815);
        Default_MK_vista.TabIndex = 0;
        // 
        // tabPage2
        // 
        tabPage2.Controls.Add(splitContainer2);
        tabPage2.Location = new System.Drawing.Point(4, 22);
        tabPage2.Name = "tabPage2";
        tabPage2.Padding = new System.Windows.Forms.Padding(3);
        tabPage2.Size = new System.Drawing.Size(844, 815);
        tabPage2.TabIndex = 1;
        tabPage2.Text = "Resultado en Archivo Plano";
        tabPage2.UseVisualStyleBackColor = true;
        // 
        // splitContainer2
        // 
        splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
        splitContainer2.Location = new System.Drawing.Point(3, 3);
        splitContainer2.Name = "splitContainer2";
        splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // splitContainer2.Panel1
        // 
        splitContainer2.Panel1.Controls.Add(BNdocumento);
        // 
        // splitContainer2.Panel2
        // 
        splitContainer2.Panel2.Controls.Add(DGDocumento);
        splitContainer2.Size = new System.Drawing.Size(838, 809);
        splitContainer2.SplitterDistance = 42;
        splitContainer2.TabIndex = 0;
        // 
        // BNdocumento
        // 
        BNdocumento.AddNewItem = bindingNavigatorAddNewItem;
        BNdocumento.CountItem = bindingNavigatorCountItem;
        BNdocumento.DeleteItem = bindingNavigatorDeleteItem;
        BNdocumento.ImageScalingSize = new System.Drawing.Size(20, 20);
        BNdocumento.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            bindingNavigatorMoveFirstItem, bindingNavigatorMovePreviousItem, bindingNavigatorSeparator, bindingNavigatorPositionItem,
            bindingNavigatorCountItem, bindingNavigatorSeparator1, bindingNavigatorMoveNextItem, bindingNavigatorMoveLastItem, toolStripTextBox1,
            bindingNavigatorSeparator2, bindingNavigatorAddNewItem, bindingNavigatorDeleteItem, toolStripComboBox1, toolStripProgressBar1
        });
        BNdocumento.Location = new System.Drawing.Point(0, 0);
        BNdocumento.MoveFirstItem = bindingNavigatorMoveFirstItem;
        BNdocumento.MoveLastItem = bindingNavigatorMoveLastItem;
        BNdocumento.MoveNextItem = bindingNavigatorMoveNextItem;
        BNdocumento.MovePreviousItem = bindingNavigatorMovePreviousItem;
        BNdocumento.Name = "BNdocumento";
        BNdocumento.PositionItem = bindingNavigatorPositionItem;
        BNdocumento.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        BNdocumento.Size = new System.Drawing.Size(838, 28);
        BNdocumento.TabIndex = 0;
        BNdocumento.Text = "bindingNavigator1";
        // 
        // bindingNavigatorAddNewItem
        // 
        bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        bindingNavigatorAddNewItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorAddNewItem.Image");
        bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
        bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorAddNewItem.Size = new System.Drawing.Size(24, 25);
        bindingNavigatorAddNewItem.Text = "Agregar nuevo";
        bindingNavigatorAddNewItem.Visible = false;
        // 
        // bindingNavigatorCountItem
        // 
        bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
        bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 25);
        bindingNavigatorCountItem.Text = "of {0}";
        bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
        // 
        // bindingNavigatorDeleteItem
        // 
        bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        bindingNavigatorDeleteItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorDeleteItem.Image");
        bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
        bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorDeleteItem.Size = new System.Drawing.Size(24, 25);
        bindingNavigatorDeleteItem.Text = "Eliminar";
        bindingNavigatorDeleteItem.Visible = false;
        // 
        // bindingNavigatorMoveFirstItem
        // 
        bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        bindingNavigatorMoveFirstItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveFirstItem.Image");
        bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
        bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(24, 25);
        bindingNavigatorMoveFirstItem.Text = "Mover primero";
        // 
        // bindingNavigatorMovePreviousItem
        // 
        bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        bindingNavigatorMovePreviousItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMovePreviousItem.Image");
        bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
        bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(24, 25);
        bindingNavigatorMovePreviousItem.Text = "Mover anterior";
        // 
        // bindingNavigatorSeparator
        // 
        bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
        bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 28);
        // 
        // bindingNavigatorPositionItem
        // 
        bindingNavigatorPositionItem.AccessibleName = "Posición";
        bindingNavigatorPositionItem.AutoSize = false;
        bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
        bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
        bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
        bindingNavigatorPositionItem.Text = "0";
        bindingNavigatorPositionItem.ToolTipText = "Posición actual";
        // 
        // bindingNavigatorSeparator1
        // 
        bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
        bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 28);
        // 
        // bindingNavigatorMoveNextItem
        // 
        bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        bindingNavigatorMoveNextItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveNextItem.Image");
        bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
        bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(24, 25);
        bindingNavigatorMoveNextItem.Text = "Mover siguiente";
        // 
        // bindingNavigatorMoveLastItem
        // 
        bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        bindingNavigatorMoveLastItem.Image = (System.Drawing.Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
        bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
        bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
        bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(24, 25);
        bindingNavigatorMoveLastItem.Text = "Mover último";
        // 
        // toolStripTextBox1
        // 
        toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
        toolStripTextBox1.Name = "toolStripTextBox1";
        toolStripTextBox1.Size = new System.Drawing.Size(100, 28);
        toolStripTextBox1.Text = "Exportar";
        toolStripTextBox1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // bindingNavigatorSeparator2
        // 
        bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
        bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 28);
        // 
        // toolStripComboBox1
        // 
        toolStripComboBox1.Items.AddRange(new object[] { "No Definido", "Excel", "CSV" });
        toolStripComboBox1.Name = "toolStripComboBox1";
        toolStripComboBox1.Size = new System.Drawing.Size(121, 28);
        toolStripComboBox1.SelectedIndexChanged += toolStripComboBox1_SelectedIndexChanged;
        // 
        // toolStripProgressBar1
        // 
        toolStripProgressBar1.Name = "toolStripProgressBar1";
        toolStripProgressBar1.Size = new System.Drawing.Size(100, 25);
        // 
        // DGDocumento
        // 
        DGDocumento.AllowUserToAddRows = false;
        DGDocumento.AllowUserToDeleteRows = false;
        DGDocumento.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
        DGDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DGDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
        DGDocumento.Location = new System.Drawing.Point(0, 0);
        DGDocumento.Name = "DGDocumento";
        DGDocumento.ReadOnly = true;
        DGDocumento.RowHeadersWidth = 51;
        DGDocumento.Size = new System.Drawing.Size(838, 763);
        DGDocumento.TabIndex = 0;
        // 
        // tabPage3
        // 
        tabPage3.Controls.Add(splitContainer3);
        tabPage3.Location = new System.Drawing.Point(4, 22);
        tabPage3.Name = "tabPage3";
        tabPage3.Size = new System.Drawing.Size(844, 815);
        tabPage3.TabIndex = 2;
        tabPage3.Text = "Saldo Anteriores";
        tabPage3.UseVisualStyleBackColor = true;
        // 
        // splitContainer3
        // 
        splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
        splitContainer3.Location = new System.Drawing.Point(0, 0);
        splitContainer3.Name = "splitContainer3";
        splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // splitContainer3.Panel1
        // 
        splitContainer3.Panel1.Controls.Add(BNdocumento1);
        // 
        // splitContainer3.Panel2
        // 
        splitContainer3.Panel2.Controls.Add(DGDocumento1);
        splitContainer3.Size = new System.Drawing.Size(844, 815);
        splitContainer3.SplitterDistance = 42;
        splitContainer3.TabIndex = 2;
        // 
        // BNdocumento1
        // 
        BNdocumento1.AddNewItem = toolStripButton1;
        BNdocumento1.CountItem = toolStripLabel1;
        BNdocumento1.DeleteItem = toolStripButton2;
        BNdocumento1.ImageScalingSize = new System.Drawing.Size(20, 20);
        BNdocumento1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            toolStripButton3, toolStripButton4, toolStripSeparator1, toolStripTextBox2, toolStripLabel1, toolStripSeparator2, toolStripButton5,
            toolStripButton6, toolStripTextBox3, toolStripSeparator3, toolStripButton1, toolStripButton2, toolStripComboBox2, toolStripProgressBar2
        });
        BNdocumento1.Location = new System.Drawing.Point(0, 0);
        BNdocumento1.MoveFirstItem = toolStripButton3;
        BNdocumento1.MoveLastItem = toolStripButton6;
        BNdocumento1.MoveNextItem = toolStripButton5;
        BNdocumento1.MovePreviousItem = toolStripButton4;
        BNdocumento1.Name = "BNdocumento1";
        BNdocumento1.PositionItem = toolStripTextBox2;
        BNdocumento1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        BNdocumento1.Size = new System.Drawing.Size(844, 28);
        BNdocumento1.TabIndex = 0;
        BNdocumento1.Text = "bindingNavigator1";
        // 
        // toolStripButton1
        // 
        toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
        toolStripButton1.Name = "toolStripButton1";
        toolStripButton1.RightToLeftAutoMirrorImage = true;
        toolStripButton1.Size = new System.Drawing.Size(24, 25);
        toolStripButton1.Text = "Agregar nuevo";
        toolStripButton1.Visible = false;
        // 
        // toolStripLabel1
        // 
        toolStripLabel1.Name = "toolStripLabel1";
        toolStripLabel1.Size = new System.Drawing.Size(35, 25);
        toolStripLabel1.Text = "of {0}";
        toolStripLabel1.ToolTipText = "Número total de elementos";
        // 
        // toolStripButton2
        // 
        toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
        toolStripButton2.Name = "toolStripButton2";
        toolStripButton2.RightToLeftAutoMirrorImage = true;
        toolStripButton2.Size = new System.Drawing.Size(24, 25);
        toolStripButton2.Text = "Eliminar";
        toolStripButton2.Visible = false;
        // 
        // toolStripButton3
        // 
        toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
        toolStripButton3.Name = "toolStripButton3";
        toolStripButton3.RightToLeftAutoMirrorImage = true;
        toolStripButton3.Size = new System.Drawing.Size(24, 25);
        toolStripButton3.Text = "Mover primero";
        // 
        // toolStripButton4
        // 
        toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton4.Image = (System.Drawing.Image)resources.GetObject("toolStripButton4.Image");
        toolStripButton4.Name = "toolStripButton4";
        toolStripButton4.RightToLeftAutoMirrorImage = true;
        toolStripButton4.Size = new System.Drawing.Size(24, 25);
        toolStripButton4.Text = "Mover anterior";
        // 
        // toolStripSeparator1
        // 
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
        // 
        // toolStripTextBox2
        // 
        toolStripTextBox2.AccessibleName = "Posición";
        toolStripTextBox2.AutoSize = false;
        toolStripTextBox2.Font = new System.Drawing.Font("Segoe UI", 9F);
        toolStripTextBox2.Name = "toolStripTextBox2";
        toolStripTextBox2.Size = new System.Drawing.Size(50, 23);
        toolStripTextBox2.Text = "0";
        toolStripTextBox2.ToolTipText = "Posición actual";
        // 
        // toolStripSeparator2
        // 
        toolStripSeparator2.Name = "toolStripSeparator2";
        toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
        // 
        // toolStripButton5
        // 
        toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton5.Image = (System.Drawing.Image)resources.GetObject("toolStripButton5.Image");
        toolStripButton5.Name = "toolStripButton5";
        toolStripButton5.RightToLeftAutoMirrorImage = true;
        toolStripButton5.Size = new System.Drawing.Size(24, 25);
        toolStripButton5.Text = "Mover siguiente";
        // 
        // toolStripButton6
        // 
        toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton6.Image = (System.Drawing.Image)resources.GetObject("toolStripButton6.Image");
        toolStripButton6.Name = "toolStripButton6";
        toolStripButton6.RightToLeftAutoMirrorImage = true;
        toolStripButton6.Size = new System.Drawing.Size(24, 25);
        toolStripButton6.Text = "Mover último";
        // 
        // toolStripTextBox3
        // 
        toolStripTextBox3.Font = new System.Drawing.Font("Segoe UI", 9F);
        toolStripTextBox3.Name = "toolStripTextBox3";
        toolStripTextBox3.Size = new System.Drawing.Size(100, 28);
        toolStripTextBox3.Text = "Exportar";
        toolStripTextBox3.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // toolStripSeparator3
        // 
        toolStripSeparator3.Name = "toolStripSeparator3";
        toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
        // 
        // toolStripComboBox2
        // 
        toolStripComboBox2.Items.AddRange(new object[] { "No Definido", "Excel", "CSV" });
        toolStripComboBox2.Name = "toolStripComboBox2";
        toolStripComboBox2.Size = new System.Drawing.Size(121, 28);
        // 
        // toolStripProgressBar2
        // 
        toolStripProgressBar2.Name = "toolStripProgressBar2";
        toolStripProgressBar2.Size = new System.Drawing.Size(100, 25);
        // 
        // DGDocumento1
        // 
        DGDocumento1.AllowUserToAddRows = false;
        DGDocumento1.AllowUserToDeleteRows = false;
        DGDocumento1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
        DGDocumento1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DGDocumento1.Dock = System.Windows.Forms.DockStyle.Fill;
        DGDocumento1.Location = new System.Drawing.Point(0, 0);
        DGDocumento1.Name = "DGDocumento1";
        DGDocumento1.ReadOnly = true;
        DGDocumento1.RowHeadersWidth = 51;
        DGDocumento1.Size = new System.Drawing.Size(844, 769);
        DGDocumento1.TabIndex = 0;
        // 
        // tabPage4
        // 
        tabPage4.Controls.Add(splitContainer5);
        tabPage4.Location = new System.Drawing.Point(4, 22);
        tabPage4.Name = "tabPage4";
        tabPage4.Size = new System.Drawing.Size(844, 815);
        tabPage4.TabIndex = 3;
        tabPage4.Text = "Datos Sociedad";
        tabPage4.UseVisualStyleBackColor = true;
        // 
        // splitContainer5
        // 
        splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
        splitContainer5.Location = new System.Drawing.Point(0, 0);
        splitContainer5.Name = "splitContainer5";
        splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
        // 
        // splitContainer5.Panel1
        // 
        splitContainer5.Panel1.Controls.Add(BNdocumento2);
        // 
        // splitContainer5.Panel2
        // 
        splitContainer5.Panel2.Controls.Add(DGDocumento2);
        splitContainer5.Size = new System.Drawing.Size(844, 815);
        splitContainer5.SplitterDistance = 42;
        splitContainer5.TabIndex = 3;
        // 
        // BNdocumento2
        // 
        BNdocumento2.AddNewItem = toolStripButton13;
        BNdocumento2.CountItem = toolStripLabel3;
        BNdocumento2.DeleteItem = toolStripButton14;
        BNdocumento2.ImageScalingSize = new System.Drawing.Size(20, 20);
        BNdocumento2.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            toolStripButton15, toolStripButton16, toolStripSeparator7, toolStripTextBox6, toolStripLabel3, toolStripSeparator8, toolStripButton17,
            toolStripButton18, toolStripTextBox7, toolStripSeparator9, toolStripButton13, toolStripButton14, toolStripComboBox4, toolStripProgressBar4
        });
        BNdocumento2.Location = new System.Drawing.Point(0, 0);
        BNdocumento2.MoveFirstItem = toolStripButton15;
        BNdocumento2.MoveLastItem = toolStripButton18;
        BNdocumento2.MoveNextItem = toolStripButton17;
        BNdocumento2.MovePreviousItem = toolStripButton16;
        BNdocumento2.Name = "BNdocumento2";
        BNdocumento2.PositionItem = toolStripTextBox6;
        BNdocumento2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        BNdocumento2.Size = new System.Drawing.Size(844, 28);
        BNdocumento2.TabIndex = 0;
        BNdocumento2.Text = "bindingNavigator1";
        // 
        // toolStripButton13
        // 
        toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton13.Image = (System.Drawing.Image)resources.GetObject("toolStripButton13.Image");
        toolStripButton13.Name = "toolStripButton13";
        toolStripButton13.RightToLeftAutoMirrorImage = true;
        toolStripButton13.Size = new System.Drawing.Size(24, 25);
        toolStripButton13.Text = "Agregar nuevo";
        toolStripButton13.Visible = false;
        // 
        // toolStripLabel3
        // 
        toolStripLabel3.Name = "toolStripLabel3";
        toolStripLabel3.Size = new System.Drawing.Size(35, 25);
        toolStripLabel3.Text = "of {0}";
        toolStripLabel3.ToolTipText = "Número total de elementos";
        // 
        // toolStripButton14
        // 
        toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton14.Image = (System.Drawing.Image)resources.GetObject("toolStripButton14.Image");
        toolStripButton14.Name = "toolStripButton14";
        toolStripButton14.RightToLeftAutoMirrorImage = true;
        toolStripButton14.Size = new System.Drawing.Size(24, 25);
        toolStripButton14.Text = "Eliminar";
        toolStripButton14.Visible = false;
        // 
        // toolStripButton15
        // 
        toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton15.Image = (System.Drawing.Image)resources.GetObject("toolStripButton15.Image");
        toolStripButton15.Name = "toolStripButton15";
        toolStripButton15.RightToLeftAutoMirrorImage = true;
        toolStripButton15.Size = new System.Drawing.Size(24, 25);
        toolStripButton15.Text = "Mover primero";
        // 
        // toolStripButton16
        // 
        toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton16.Image = (System.Drawing.Image)resources.GetObject("toolStripButton16.Image");
        toolStripButton16.Name = "toolStripButton16";
        toolStripButton16.RightToLeftAutoMirrorImage = true;
        toolStripButton16.Size = new System.Drawing.Size(24, 25);
        toolStripButton16.Text = "Mover anterior";
        // 
        // toolStripSeparator7
        // 
        toolStripSeparator7.Name = "toolStripSeparator7";
        toolStripSeparator7.Size = new System.Drawing.Size(6, 28);
        // 
        // toolStripTextBox6
        // 
        toolStripTextBox6.AccessibleName = "Posición";
        toolStripTextBox6.AutoSize = false;
        toolStripTextBox6.Font = new System.Drawing.Font("Segoe UI", 9F);
        toolStripTextBox6.Name = "toolStripTextBox6";
        toolStripTextBox6.Size = new System.Drawing.Size(50, 23);
        toolStripTextBox6.Text = "0";
        toolStripTextBox6.ToolTipText = "Posición actual";
        // 
        // toolStripSeparator8
        // 
        toolStripSeparator8.Name = "toolStripSeparator8";
        toolStripSeparator8.Size = new System.Drawing.Size(6, 28);
        // 
        // toolStripButton17
        // 
        toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton17.Image = (System.Drawing.Image)resources.GetObject("toolStripButton17.Image");
        toolStripButton17.Name = "toolStripButton17";
        toolStripButton17.RightToLeftAutoMirrorImage = true;
        toolStripButton17.Size = new System.Drawing.Size(24, 25);
        toolStripButton17.Text = "Mover siguiente";
        // 
        // toolStripButton18
        // 
        toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButton18.Image = (System.Drawing.Image)resources.GetObject("toolStripButton18.Image");
        toolStripButton18.Name = "toolStripButton18";
        toolStripButton18.RightToLeftAutoMirrorImage = true;
        toolStripButton18.Size = new System.Drawing.Size(24, 25);
        toolStripButton18.Text = "Mover último";
        // 
        // toolStripTextBox7
        // 
        toolStripTextBox7.Font = new System.Drawing.Font("Segoe UI", 9F);
        toolStripTextBox7.Name = "toolStripTextBox7";
        toolStripTextBox7.Size = new System.Drawing.Size(100, 28);
        toolStripTextBox7.Text = "Exportar";
        toolStripTextBox7.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // toolStripSeparator9
        // 
        toolStripSeparator9.Name = "toolStripSeparator9";
        toolStripSeparator9.Size = new System.Drawing.Size(6, 28);
        // 
        // toolStripComboBox4
        // 
        toolStripComboBox4.Items.AddRange(new object[] { "No Definido", "Excel", "CSV" });
        toolStripComboBox4.Name = "toolStripComboBox4";
        toolStripComboBox4.Size = new System.Drawing.Size(121, 28);
        // 
        // toolStripProgressBar4
        // 
        toolStripProgressBar4.Name = "toolStripProgressBar4";
        toolStripProgressBar4.Size = new System.Drawing.Size(100, 25);
        // 
        // DGDocumento2
        // 
        DGDocumento2.AllowUserToAddRows = false;
        DGDocumento2.AllowUserToDeleteRows = false;
        DGDocumento2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
        DGDocumento2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        DGDocumento2.Dock = System.Windows.Forms.DockStyle.Fill;
        DGDocumento2.Location = new System.Drawing.Point(0, 0);
        DGDocumento2.Name = "DGDocumento2";
        DGDocumento2.ReadOnly = true;
        DGDocumento2.RowHeadersWidth = 51;
        DGDocumento2.Size = new System.Drawing.Size(844, 769);
        DGDocumento2.TabIndex = 0;
        // 
        // dataBCBindingSource
        // 
        dataBCBindingSource.DataSource = dataBC;
        dataBCBindingSource.Position = 0;
        // 
        // informeContabilidadAuxBCFV
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        AutoSize = true;
        ClientSize = new System.Drawing.Size(1138, 841);
        Controls.Add(splitContainer1);
        Name = "informeContabilidadAuxBCFV";
        Text = "Balance de Prueba";
        Load += Cartera_Simple_Load;
        ((System.ComponentModel.ISupportInitialize)TablaParametrosBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize)dataBC).EndInit();
        ((System.ComponentModel.ISupportInitialize)TablaCuentasRDBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize)BSdocumento2).EndInit();
        ((System.ComponentModel.ISupportInitialize)BSdocumento3).EndInit();
        ((System.ComponentModel.ISupportInitialize)BSdocumento).EndInit();
        ((System.ComponentModel.ISupportInitialize)BSdocumento1).EndInit();
        splitContainer1.Panel1.ResumeLayout(false);
        splitContainer1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
        splitContainer1.ResumeLayout(false);
        groupBox4.ResumeLayout(false);
        gb5.ResumeLayout(false);
        gb1.ResumeLayout(false);
        gb1.PerformLayout();
        gb2.ResumeLayout(false);
        tabControl1.ResumeLayout(false);
        tabPage1.ResumeLayout(false);
        tabPage2.ResumeLayout(false);
        splitContainer2.Panel1.ResumeLayout(false);
        splitContainer2.Panel1.PerformLayout();
        splitContainer2.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer2).EndInit();
        splitContainer2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)BNdocumento).EndInit();
        BNdocumento.ResumeLayout(false);
        BNdocumento.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)DGDocumento).EndInit();
        tabPage3.ResumeLayout(false);
        splitContainer3.Panel1.ResumeLayout(false);
        splitContainer3.Panel1.PerformLayout();
        splitContainer3.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer3).EndInit();
        splitContainer3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)BNdocumento1).EndInit();
        BNdocumento1.ResumeLayout(false);
        BNdocumento1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)DGDocumento1).EndInit();
        tabPage4.ResumeLayout(false);
        splitContainer5.Panel1.ResumeLayout(false);
        splitContainer5.Panel1.PerformLayout();
        splitContainer5.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)splitContainer5).EndInit();
        splitContainer5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)BNdocumento2).EndInit();
        BNdocumento2.ResumeLayout(false);
        BNdocumento2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)DGDocumento2).EndInit();
        ((System.ComponentModel.ISupportInitialize)BSTotales).EndInit();
        ((System.ComponentModel.ISupportInitialize)dataBCBindingSource).EndInit();
        ResumeLayout(false);
    }

    #endregion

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
    private System.Windows.Forms.GroupBox gb2;
    private System.Windows.Forms.DateTimePicker DTfechaHASTA;
    private System.Windows.Forms.DateTimePicker DTfechaDE;
    private System.Windows.Forms.ComboBox cbFechas;
    private System.Windows.Forms.CheckBox cbMC;
    private System.Windows.Forms.CheckBox chMc;
    private System.Windows.Forms.CheckBox chAm;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.CheckBox Cierre_Res;
    private System.Windows.Forms.TabPage tabPage1;
    private Microsoft.Reporting.WinForms.ReportViewer Default_MK_vista;
    private System.Windows.Forms.BindingSource TablaParametrosBindingSource;
    private System.Windows.Forms.BindingSource TablaCuentasRDBindingSource;
}
