namespace Zalnotor.Formularios
{
    partial class RegistroDiario1
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.components = new System.ComponentModel.Container();
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            this.BSRelacion = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.BNdocumento = new System.Windows.Forms.BindingNavigator(this.components);
            this.BNRelacion = new System.Windows.Forms.BindingNavigator(this.components);
            this.BinNavHist = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripTop = new System.Windows.Forms.ToolStrip();
            this.TSCtipoDocumento = new System.Windows.Forms.ToolStripComboBox();
            this.TStxNumerofactura = new System.Windows.Forms.ToolStripTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.labelbar = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelCabecera = new System.Windows.Forms.Panel();
            this.panelPie = new System.Windows.Forms.Panel();
            this.panelHist = new System.Windows.Forms.Panel();
            this.DGDocumento = new Zalnotor.Formularios.DataGridViewEnlazado();
            this.DGRelacion = new System.Windows.Forms.DataGridView();
            this.dataGHisto = new System.Windows.Forms.DataGridView();
            this.ToStripMasDocumento = new System.Windows.Forms.ToolStripButton();
            this.ToStripMenosDocumento = new System.Windows.Forms.ToolStripButton();
            this.customDeleteButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.tscbform = new System.Windows.Forms.ToolStripComboBox();
            this.tsTXnum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButtonHist = new System.Windows.Forms.ToolStripButton();
            this.CHKsaldoPos = new System.Windows.Forms.CheckBox();
            this.CbConseSis = new System.Windows.Forms.ComboBox();
            this.DtFeCont = new System.Windows.Forms.DateTimePicker();
            this.DtFC = new System.Windows.Forms.DateTimePicker();
            this.RDBInfoGuarda = new System.Windows.Forms.RadioButton();
            this.RDBInfoPrev = new System.Windows.Forms.RadioButton();
            this.BtNuevo = new System.Windows.Forms.Button();
            this.BtModificar = new System.Windows.Forms.Button();
            this.BtGuardar = new System.Windows.Forms.Button();
            this.BtAnularDoc = new System.Windows.Forms.Button();
            this.BtLlamarSN = new System.Windows.Forms.Button();
            this.btActualizar = new System.Windows.Forms.Button();
            this.BtArrastarHist = new System.Windows.Forms.Button();
            this.btCopiar = new System.Windows.Forms.Button();
            this.BtActHist = new System.Windows.Forms.Button();
            this.txNITCC = new System.Windows.Forms.TextBox();
            this.txNombre = new System.Windows.Forms.TextBox();
            this.txNuRef = new System.Windows.Forms.TextBox();
            this.txPerContac = new System.Windows.Forms.TextBox();
            this.txNumInterno = new System.Windows.Forms.TextBox();
            this.txnunDoc = new System.Windows.Forms.TextBox();
            this.txNumSis = new System.Windows.Forms.TextBox();
            this.txUsuario = new System.Windows.Forms.TextBox();
            this.txNumIntDet = new System.Windows.Forms.TextBox();
            this.txNumFactDet = new System.Windows.Forms.TextBox();
            this.txTipoDocDet = new System.Windows.Forms.TextBox();
            this.txNombreTablaDet = new System.Windows.Forms.TextBox();
            this.txDfiscal = new System.Windows.Forms.TextBox();
            this.txCfiscal = new System.Windows.Forms.TextBox();
            this.txTotalfical = new System.Windows.Forms.TextBox();
            this.txDniff = new System.Windows.Forms.TextBox();
            this.txCniff = new System.Windows.Forms.TextBox();
            this.txTotalniff = new System.Windows.Forms.TextBox();
            this.txComentarios = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.CLNitcc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLnombreTer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLNunrefTer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLCuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLnombreCuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CContabilidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cl_c_d = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLCC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLFcon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLMetodoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLtipoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLCuentaBan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLMeotodoEjecucion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLFormulario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLTipCon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLColeccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLValorContraer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLidcon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLintDoc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CNombreTabla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLConsist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClFc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLnunRD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLobs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLestado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLseleccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLNumeroInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLNumeroSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLTipoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLnombreTabla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRNumeroInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRNumeroSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRTipoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRnombreTabla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRAbonoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRReconciliaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DRSaldoFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRValorEstadoCartera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRcheked = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGRelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNRelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelCabecera.SuspendLayout();
            this.panelPie.SuspendLayout();
            this.panelHist.SuspendLayout();
            this.toolStripTop.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.BNdocumento.SuspendLayout();
            this.BNRelacion.SuspendLayout();
            this.BinNavHist.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripTop
            // 
            this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.TSCtipoDocumento, this.TStxNumerofactura });
            this.toolStripTop.Name = "toolStripTop";
            // 
            // TSCtipoDocumento
            // 
            this.TSCtipoDocumento.Name = "TSCtipoDocumento";
            this.TSCtipoDocumento.Size = new System.Drawing.Size(260, 25);
            // 
            // TStxNumerofactura
            // 
            this.TStxNumerofactura.Name = "TStxNumerofactura";
            this.TStxNumerofactura.ReadOnly = true;
            this.TStxNumerofactura.Size = new System.Drawing.Size(160, 25);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripProgressBar1, this.labelbar });
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // labelbar
            // 
            this.labelbar.Name = "labelbar";
            this.labelbar.Text = "......";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DGDocumento);
            this.tabPage1.Controls.Add(this.BNdocumento);
            this.tabPage1.Controls.Add(this.panelCabecera);
            this.tabPage1.Controls.Add(this.panelPie);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Documento";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGHisto);
            this.tabPage2.Controls.Add(this.BinNavHist);
            this.tabPage2.Controls.Add(this.panelHist);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Historial";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelCabecera
            // 
            this.panelCabecera.Controls.Add(this.txNITCC);
            this.panelCabecera.Controls.Add(this.txNombre);
            this.panelCabecera.Controls.Add(this.txNuRef);
            this.panelCabecera.Controls.Add(this.txPerContac);
            this.panelCabecera.Controls.Add(this.txNumInterno);
            this.panelCabecera.Controls.Add(this.txnunDoc);
            this.panelCabecera.Controls.Add(this.txNumSis);
            this.panelCabecera.Controls.Add(this.txUsuario);
            this.panelCabecera.Controls.Add(this.txNumIntDet);
            this.panelCabecera.Controls.Add(this.txNumFactDet);
            this.panelCabecera.Controls.Add(this.txTipoDocDet);
            this.panelCabecera.Controls.Add(this.txNombreTablaDet);
            this.panelCabecera.Controls.Add(this.CbConseSis);
            this.panelCabecera.Controls.Add(this.DtFeCont);
            this.panelCabecera.Controls.Add(this.DtFC);
            this.panelCabecera.Controls.Add(this.BtLlamarSN);
            this.panelCabecera.Controls.Add(this.RDBInfoGuarda);
            this.panelCabecera.Controls.Add(this.RDBInfoPrev);
            this.panelCabecera.Controls.Add(this.CHKsaldoPos);
            this.panelCabecera.Controls.Add(this.btActualizar);
            this.panelCabecera.Controls.Add(this.label1);
            this.panelCabecera.Controls.Add(this.label2);
            this.panelCabecera.Controls.Add(this.label3);
            this.panelCabecera.Controls.Add(this.label4);
            this.panelCabecera.Controls.Add(this.label5);
            this.panelCabecera.Controls.Add(this.label6);
            this.panelCabecera.Controls.Add(this.label7);
            this.panelCabecera.Controls.Add(this.label8);
            this.panelCabecera.Controls.Add(this.label9);
            this.panelCabecera.Controls.Add(this.label10);
            this.panelCabecera.Controls.Add(this.label11);
            this.panelCabecera.Controls.Add(this.label12);
            this.panelCabecera.Controls.Add(this.label20);
            this.panelCabecera.Controls.Add(this.label21);
            this.panelCabecera.Controls.Add(this.label22);
            this.panelCabecera.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCabecera.Name = "panelCabecera";
            this.panelCabecera.Size = new System.Drawing.Size(1090, 132);
            // 
            // panelPie
            // 
            this.panelPie.Controls.Add(this.DGRelacion);
            this.panelPie.Controls.Add(this.BNRelacion);
            this.panelPie.Controls.Add(this.txDfiscal);
            this.panelPie.Controls.Add(this.txCfiscal);
            this.panelPie.Controls.Add(this.txTotalfical);
            this.panelPie.Controls.Add(this.txDniff);
            this.panelPie.Controls.Add(this.txCniff);
            this.panelPie.Controls.Add(this.txTotalniff);
            this.panelPie.Controls.Add(this.txComentarios);
            this.panelPie.Controls.Add(this.BtNuevo);
            this.panelPie.Controls.Add(this.BtModificar);
            this.panelPie.Controls.Add(this.BtGuardar);
            this.panelPie.Controls.Add(this.BtAnularDoc);
            this.panelPie.Controls.Add(this.label13);
            this.panelPie.Controls.Add(this.label14);
            this.panelPie.Controls.Add(this.label15);
            this.panelPie.Controls.Add(this.label16);
            this.panelPie.Controls.Add(this.label17);
            this.panelPie.Controls.Add(this.label18);
            this.panelPie.Controls.Add(this.label19);
            this.panelPie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPie.Name = "panelPie";
            this.panelPie.Size = new System.Drawing.Size(1090, 150);
            // 
            // panelHist
            // 
            this.panelHist.Controls.Add(this.BtArrastarHist);
            this.panelHist.Controls.Add(this.btCopiar);
            this.panelHist.Controls.Add(this.BtActHist);
            this.panelHist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelHist.Name = "panelHist";
            this.panelHist.Size = new System.Drawing.Size(1090, 40);
            // 
            // txNITCC
            // 
            this.txNITCC.Location = new System.Drawing.Point(108, 6);
            this.txNITCC.Name = "txNITCC";
            this.txNITCC.Size = new System.Drawing.Size(150, 22);
            // 
            // txNombre
            // 
            this.txNombre.Location = new System.Drawing.Point(380, 6);
            this.txNombre.Name = "txNombre";
            this.txNombre.Size = new System.Drawing.Size(150, 22);
            this.txNombre.ReadOnly = true;
            // 
            // txNuRef
            // 
            this.txNuRef.Location = new System.Drawing.Point(652, 6);
            this.txNuRef.Name = "txNuRef";
            this.txNuRef.Size = new System.Drawing.Size(150, 22);
            this.txNuRef.ReadOnly = true;
            // 
            // txPerContac
            // 
            this.txPerContac.Location = new System.Drawing.Point(924, 6);
            this.txPerContac.Name = "txPerContac";
            this.txPerContac.Size = new System.Drawing.Size(150, 22);
            this.txPerContac.ReadOnly = true;
            // 
            // txNumInterno
            // 
            this.txNumInterno.Location = new System.Drawing.Point(108, 32);
            this.txNumInterno.Name = "txNumInterno";
            this.txNumInterno.Size = new System.Drawing.Size(150, 22);
            this.txNumInterno.ReadOnly = true;
            // 
            // txnunDoc
            // 
            this.txnunDoc.Location = new System.Drawing.Point(380, 32);
            this.txnunDoc.Name = "txnunDoc";
            this.txnunDoc.Size = new System.Drawing.Size(150, 22);
            this.txnunDoc.ReadOnly = true;
            // 
            // txNumSis
            // 
            this.txNumSis.Location = new System.Drawing.Point(652, 32);
            this.txNumSis.Name = "txNumSis";
            this.txNumSis.Size = new System.Drawing.Size(150, 22);
            this.txNumSis.ReadOnly = true;
            // 
            // txUsuario
            // 
            this.txUsuario.Location = new System.Drawing.Point(924, 32);
            this.txUsuario.Name = "txUsuario";
            this.txUsuario.Size = new System.Drawing.Size(150, 22);
            this.txUsuario.ReadOnly = true;
            // 
            // txNumIntDet
            // 
            this.txNumIntDet.Location = new System.Drawing.Point(108, 58);
            this.txNumIntDet.Name = "txNumIntDet";
            this.txNumIntDet.Size = new System.Drawing.Size(150, 22);
            this.txNumIntDet.ReadOnly = true;
            // 
            // txNumFactDet
            // 
            this.txNumFactDet.Location = new System.Drawing.Point(380, 58);
            this.txNumFactDet.Name = "txNumFactDet";
            this.txNumFactDet.Size = new System.Drawing.Size(150, 22);
            this.txNumFactDet.ReadOnly = true;
            // 
            // txTipoDocDet
            // 
            this.txTipoDocDet.Location = new System.Drawing.Point(652, 58);
            this.txTipoDocDet.Name = "txTipoDocDet";
            this.txTipoDocDet.Size = new System.Drawing.Size(150, 22);
            this.txTipoDocDet.ReadOnly = true;
            // 
            // txNombreTablaDet
            // 
            this.txNombreTablaDet.Location = new System.Drawing.Point(924, 58);
            this.txNombreTablaDet.Name = "txNombreTablaDet";
            this.txNombreTablaDet.Size = new System.Drawing.Size(150, 22);
            this.txNombreTablaDet.ReadOnly = true;
            // 
            // CbConseSis
            // 
            this.CbConseSis.Location = new System.Drawing.Point(108, 84);
            this.CbConseSis.Name = "CbConseSis";
            this.CbConseSis.Size = new System.Drawing.Size(150, 22);
            this.CbConseSis.Items.AddRange(new object[] { "No Definido" });
            // 
            // DtFeCont
            // 
            this.DtFeCont.Location = new System.Drawing.Point(380, 84);
            this.DtFeCont.Name = "DtFeCont";
            this.DtFeCont.Size = new System.Drawing.Size(160, 22);
            // 
            // DtFC
            // 
            this.DtFC.Location = new System.Drawing.Point(652, 84);
            this.DtFC.Name = "DtFC";
            this.DtFC.Size = new System.Drawing.Size(160, 22);
            // 
            // txDfiscal
            // 
            this.txDfiscal.Location = new System.Drawing.Point(100, 8);
            this.txDfiscal.Name = "txDfiscal";
            this.txDfiscal.Size = new System.Drawing.Size(150, 22);
            this.txDfiscal.ReadOnly = true;
            // 
            // txCfiscal
            // 
            this.txCfiscal.Location = new System.Drawing.Point(360, 8);
            this.txCfiscal.Name = "txCfiscal";
            this.txCfiscal.Size = new System.Drawing.Size(150, 22);
            this.txCfiscal.ReadOnly = true;
            // 
            // txTotalfical
            // 
            this.txTotalfical.Location = new System.Drawing.Point(620, 8);
            this.txTotalfical.Name = "txTotalfical";
            this.txTotalfical.Size = new System.Drawing.Size(150, 22);
            this.txTotalfical.ReadOnly = true;
            // 
            // txDniff
            // 
            this.txDniff.Location = new System.Drawing.Point(100, 34);
            this.txDniff.Name = "txDniff";
            this.txDniff.Size = new System.Drawing.Size(150, 22);
            this.txDniff.ReadOnly = true;
            // 
            // txCniff
            // 
            this.txCniff.Location = new System.Drawing.Point(360, 34);
            this.txCniff.Name = "txCniff";
            this.txCniff.Size = new System.Drawing.Size(150, 22);
            this.txCniff.ReadOnly = true;
            // 
            // txTotalniff
            // 
            this.txTotalniff.Location = new System.Drawing.Point(620, 34);
            this.txTotalniff.Name = "txTotalniff";
            this.txTotalniff.Size = new System.Drawing.Size(150, 22);
            this.txTotalniff.ReadOnly = true;
            // 
            // txComentarios
            // 
            this.txComentarios.Location = new System.Drawing.Point(100, 62);
            this.txComentarios.Name = "txComentarios";
            this.txComentarios.Size = new System.Drawing.Size(660, 40);
            this.txComentarios.Multiline = true;
            // 
            // BtLlamarSN
            // 
            this.BtLlamarSN.Location = new System.Drawing.Point(260, 6);
            this.BtLlamarSN.Name = "BtLlamarSN";
            this.BtLlamarSN.Size = new System.Drawing.Size(24, 22);
            this.BtLlamarSN.Text = "...";
            this.BtLlamarSN.UseVisualStyleBackColor = true;
            // 
            // RDBInfoGuarda
            // 
            this.RDBInfoGuarda.Location = new System.Drawing.Point(8, 110);
            this.RDBInfoGuarda.Name = "RDBInfoGuarda";
            this.RDBInfoGuarda.Size = new System.Drawing.Size(150, 20);
            this.RDBInfoGuarda.Text = "Informacion Guardada";
            // 
            // RDBInfoPrev
            // 
            this.RDBInfoPrev.Location = new System.Drawing.Point(160, 110);
            this.RDBInfoPrev.Name = "RDBInfoPrev";
            this.RDBInfoPrev.Size = new System.Drawing.Size(150, 20);
            this.RDBInfoPrev.Text = "Vista Previa";
            // 
            // CHKsaldoPos
            // 
            this.CHKsaldoPos.Location = new System.Drawing.Point(320, 110);
            this.CHKsaldoPos.Name = "CHKsaldoPos";
            this.CHKsaldoPos.Size = new System.Drawing.Size(150, 20);
            this.CHKsaldoPos.Text = "Saldo Positivo";
            // 
            // btActualizar
            // 
            this.btActualizar.Location = new System.Drawing.Point(480, 106);
            this.btActualizar.Name = "btActualizar";
            this.btActualizar.Size = new System.Drawing.Size(100, 24);
            this.btActualizar.Text = "Actualizar";
            this.btActualizar.UseVisualStyleBackColor = true;
            // 
            // BtNuevo
            // 
            this.BtNuevo.Location = new System.Drawing.Point(100, 112);
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Size = new System.Drawing.Size(90, 28);
            this.BtNuevo.Text = "Nuevo";
            this.BtNuevo.UseVisualStyleBackColor = true;
            // 
            // BtModificar
            // 
            this.BtModificar.Location = new System.Drawing.Point(196, 112);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(90, 28);
            this.BtModificar.Text = "Modificar";
            this.BtModificar.UseVisualStyleBackColor = true;
            // 
            // BtGuardar
            // 
            this.BtGuardar.Location = new System.Drawing.Point(292, 112);
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Size = new System.Drawing.Size(90, 28);
            this.BtGuardar.Text = "Guardar";
            this.BtGuardar.UseVisualStyleBackColor = true;
            // 
            // BtAnularDoc
            // 
            this.BtAnularDoc.Location = new System.Drawing.Point(388, 112);
            this.BtAnularDoc.Name = "BtAnularDoc";
            this.BtAnularDoc.Size = new System.Drawing.Size(90, 28);
            this.BtAnularDoc.Text = "Anular";
            this.BtAnularDoc.UseVisualStyleBackColor = true;
            // 
            // BtArrastarHist
            // 
            this.BtArrastarHist.Location = new System.Drawing.Point(8, 8);
            this.BtArrastarHist.Name = "BtArrastarHist";
            this.BtArrastarHist.Size = new System.Drawing.Size(90, 26);
            this.BtArrastarHist.Text = "Ver";
            this.BtArrastarHist.UseVisualStyleBackColor = true;
            // 
            // btCopiar
            // 
            this.btCopiar.Location = new System.Drawing.Point(104, 8);
            this.btCopiar.Name = "btCopiar";
            this.btCopiar.Size = new System.Drawing.Size(90, 26);
            this.btCopiar.Text = "Copiar";
            this.btCopiar.UseVisualStyleBackColor = true;
            // 
            // BtActHist
            // 
            this.BtActHist.Location = new System.Drawing.Point(200, 8);
            this.BtActHist.Name = "BtActHist";
            this.BtActHist.Size = new System.Drawing.Size(90, 26);
            this.BtActHist.Text = "Actualizar";
            this.BtActHist.UseVisualStyleBackColor = true;
            // 
            // DGRelacion
            // 
            this.DGRelacion.Location = new System.Drawing.Point(780, 30);
            this.DGRelacion.Name = "DGRelacion";
            this.DGRelacion.Size = new System.Drawing.Size(300, 115);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 18);
            this.label1.Text = "NIT/CC";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(280, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 18);
            this.label2.Text = "Nombre";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(552, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 18);
            this.label3.Text = "Ref. Tercero";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(824, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 18);
            this.label4.Text = "Contacto";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 18);
            this.label5.Text = "Num. Interno";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(280, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 18);
            this.label6.Text = "Num. Documento";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(552, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 18);
            this.label7.Text = "Num. Sistema";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(824, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 18);
            this.label8.Text = "Usuario";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 18);
            this.label9.Text = "Int. Det.";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(280, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 18);
            this.label10.Text = "Fact. Det.";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(552, 61);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(98, 18);
            this.label11.Text = "Tipo Doc. Det.";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(824, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(98, 18);
            this.label12.Text = "Tabla Det.";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 87);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(98, 18);
            this.label20.Text = "Serie";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(280, 87);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(98, 18);
            this.label21.Text = "Fecha Contable";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(552, 87);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(98, 18);
            this.label22.Text = "Fecha Creacion";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(2, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 18);
            this.label13.Text = "Debito Fiscal";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(262, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 18);
            this.label14.Text = "Credito Fiscal";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(522, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 18);
            this.label15.Text = "Total Fiscal";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(2, 37);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 18);
            this.label16.Text = "Debito NIIF";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(262, 37);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(96, 18);
            this.label17.Text = "Credito NIIF";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(522, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 18);
            this.label18.Text = "Total NIIF";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(2, 65);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 18);
            this.label19.Text = "Comentarios";
            // 
            // DGDocumento
            // 
            this.DGDocumento.AllowUserToAddRows = false;
            this.DGDocumento.AutoGenerateColumns = false;
            this.DGDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CLNitcc,
            this.CLnombreTer,
            this.CLNunrefTer,
            this.CLCuenta,
            this.CLnombreCuenta,
            this.CContabilidad,
            this.Cl_c_d,
            this.CLValor,
            this.CLCC,
            this.CLFcon,
            this.CLMetodoPago,
            this.CLtipoPago,
            this.CLCuentaBan,
            this.CLMeotodoEjecucion,
            this.CLid,
            this.CLNombre,
            this.CLReferencia,
            this.CLFormulario,
            this.CLTipCon,
            this.CLColeccion,
            this.CLValorContraer,
            this.CLidcon,
            this.CLintDoc,
            this.CNombreTabla,
            this.CLConsist,
            this.ClFc,
            this.CLnunRD,
            this.CLobs,
            this.CLestado,
            this.CLuser,
            this.CLseleccion,
            this.CLNumeroInterno,
            this.CLNumeroSistema,
            this.CLTipoDocumento,
            this.CLnombreTabla});
            this.DGDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGDocumento.Location = new System.Drawing.Point(3, 160);
            this.DGDocumento.Size = new System.Drawing.Size(1090, 300);
            this.DGDocumento.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGDocumento_CellBeginEdit);
            this.DGDocumento.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGDocumento_CellEndEdit);
            this.DGDocumento.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGDocumento_CellValidating);
            this.DGDocumento.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGDocumento_UserDeletingRow);
            this.DGDocumento.Click += new System.EventHandler(this.DGDocumento_Click);
            this.DGDocumento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGDocumento_KeyUp);
            this.DGDocumento.Name = "DGDocumento";
            // 
            // DGRelacion
            // 
            this.DGRelacion.AllowUserToAddRows = false;
            this.DGRelacion.AutoGenerateColumns = false;
            this.DGRelacion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CRNumeroInterno,
            this.CRNumeroSistema,
            this.CRTipoDocumento,
            this.CRnombreTabla,
            this.CRImporte,
            this.CRAbonoTotal,
            this.CRReconciliaciones,
            this.DRSaldoFactura,
            this.CRValorEstadoCartera,
            this.CRcheked});
            this.DGRelacion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGRelacion.Name = "DGRelacion";
            // 
            // dataGHisto
            // 
            this.dataGHisto.AllowUserToAddRows = false;
            this.dataGHisto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGHisto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGHisto.ReadOnly = true;
            this.dataGHisto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGHisto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellDoubleClick);
            this.dataGHisto.Name = "dataGHisto";
            // 
            // CLNitcc
            // 
            this.CLNitcc.HeaderText = "NIT/CC";
            this.CLNitcc.Name = "CLNitcc";
            // 
            // CLnombreTer
            // 
            this.CLnombreTer.HeaderText = "Tercero";
            this.CLnombreTer.Name = "CLnombreTer";
            this.CLnombreTer.ReadOnly = true;
            // 
            // CLNunrefTer
            // 
            this.CLNunrefTer.HeaderText = "Ref. Tercero";
            this.CLNunrefTer.Name = "CLNunrefTer";
            this.CLNunrefTer.ReadOnly = true;
            // 
            // CLCuenta
            // 
            this.CLCuenta.HeaderText = "Cuenta";
            this.CLCuenta.Name = "CLCuenta";
            // 
            // CLnombreCuenta
            // 
            this.CLnombreCuenta.HeaderText = "Nombre Cuenta";
            this.CLnombreCuenta.Name = "CLnombreCuenta";
            this.CLnombreCuenta.ReadOnly = true;
            // 
            // CContabilidad
            // 
            this.CContabilidad.HeaderText = "F/N";
            this.CContabilidad.Name = "CContabilidad";
            // 
            // Cl_c_d
            // 
            this.Cl_c_d.HeaderText = "D/C";
            this.Cl_c_d.Name = "Cl_c_d";
            // 
            // CLValor
            // 
            this.CLValor.HeaderText = "Valor";
            this.CLValor.Name = "CLValor";
            // 
            // CLCC
            // 
            this.CLCC.HeaderText = "Centro Costo";
            this.CLCC.Name = "CLCC";
            // 
            // CLFcon
            // 
            this.CLFcon.HeaderText = "Fecha Contable";
            this.CLFcon.Name = "CLFcon";
            // 
            // CLMetodoPago
            // 
            this.CLMetodoPago.HeaderText = "Metodo Pago";
            this.CLMetodoPago.Name = "CLMetodoPago";
            // 
            // CLtipoPago
            // 
            this.CLtipoPago.HeaderText = "Tipo Pago";
            this.CLtipoPago.Name = "CLtipoPago";
            // 
            // CLCuentaBan
            // 
            this.CLCuentaBan.HeaderText = "Cuenta Bancaria";
            this.CLCuentaBan.Name = "CLCuentaBan";
            // 
            // CLMeotodoEjecucion
            // 
            this.CLMeotodoEjecucion.HeaderText = "Ejecucion";
            this.CLMeotodoEjecucion.Name = "CLMeotodoEjecucion";
            this.CLMeotodoEjecucion.Visible = false;
            // 
            // CLid
            // 
            this.CLid.HeaderText = "ID";
            this.CLid.Name = "CLid";
            this.CLid.Visible = false;
            // 
            // CLNombre
            // 
            this.CLNombre.HeaderText = "Nombre";
            this.CLNombre.Name = "CLNombre";
            this.CLNombre.Visible = false;
            // 
            // CLReferencia
            // 
            this.CLReferencia.HeaderText = "Referencia";
            this.CLReferencia.Name = "CLReferencia";
            this.CLReferencia.Visible = false;
            // 
            // CLFormulario
            // 
            this.CLFormulario.HeaderText = "Formulario";
            this.CLFormulario.Name = "CLFormulario";
            this.CLFormulario.Visible = false;
            // 
            // CLTipCon
            // 
            this.CLTipCon.HeaderText = "Tipo Cont.";
            this.CLTipCon.Name = "CLTipCon";
            this.CLTipCon.Visible = false;
            // 
            // CLColeccion
            // 
            this.CLColeccion.HeaderText = "Coleccion";
            this.CLColeccion.Name = "CLColeccion";
            this.CLColeccion.Visible = false;
            // 
            // CLValorContraer
            // 
            this.CLValorContraer.HeaderText = "Valor Contraer";
            this.CLValorContraer.Name = "CLValorContraer";
            this.CLValorContraer.Visible = false;
            // 
            // CLidcon
            // 
            this.CLidcon.HeaderText = "IDCON";
            this.CLidcon.Name = "CLidcon";
            this.CLidcon.Visible = false;
            // 
            // CLintDoc
            // 
            this.CLintDoc.HeaderText = "Num. Int. Doc";
            this.CLintDoc.Name = "CLintDoc";
            this.CLintDoc.Visible = false;
            // 
            // CNombreTabla
            // 
            this.CNombreTabla.HeaderText = "Tabla";
            this.CNombreTabla.Name = "CNombreTabla";
            this.CNombreTabla.Visible = false;
            // 
            // CLConsist
            // 
            this.CLConsist.HeaderText = "Cons. Sistema";
            this.CLConsist.Name = "CLConsist";
            this.CLConsist.Visible = false;
            // 
            // ClFc
            // 
            this.ClFc.HeaderText = "FC";
            this.ClFc.Name = "ClFc";
            this.ClFc.Visible = false;
            // 
            // CLnunRD
            // 
            this.CLnunRD.HeaderText = "Num. RD";
            this.CLnunRD.Name = "CLnunRD";
            this.CLnunRD.Visible = false;
            // 
            // CLobs
            // 
            this.CLobs.HeaderText = "Obs";
            this.CLobs.Name = "CLobs";
            this.CLobs.Visible = false;
            // 
            // CLestado
            // 
            this.CLestado.HeaderText = "Estado";
            this.CLestado.Name = "CLestado";
            this.CLestado.Visible = false;
            // 
            // CLuser
            // 
            this.CLuser.HeaderText = "Usuario";
            this.CLuser.Name = "CLuser";
            this.CLuser.Visible = false;
            // 
            // CLseleccion
            // 
            this.CLseleccion.HeaderText = "Sel.";
            this.CLseleccion.Name = "CLseleccion";
            this.CLseleccion.Visible = false;
            // 
            // CLNumeroInterno
            // 
            this.CLNumeroInterno.HeaderText = "Num. Interno";
            this.CLNumeroInterno.Name = "CLNumeroInterno";
            this.CLNumeroInterno.Visible = false;
            // 
            // CLNumeroSistema
            // 
            this.CLNumeroSistema.HeaderText = "Num. Sistema";
            this.CLNumeroSistema.Name = "CLNumeroSistema";
            this.CLNumeroSistema.Visible = false;
            // 
            // CLTipoDocumento
            // 
            this.CLTipoDocumento.HeaderText = "Tipo Documento";
            this.CLTipoDocumento.Name = "CLTipoDocumento";
            this.CLTipoDocumento.Visible = false;
            // 
            // CLnombreTabla
            // 
            this.CLnombreTabla.HeaderText = "Nombre Tabla";
            this.CLnombreTabla.Name = "CLnombreTabla";
            this.CLnombreTabla.Visible = false;
            // 
            // CRNumeroInterno
            // 
            this.CRNumeroInterno.HeaderText = "Num. Interno";
            this.CRNumeroInterno.Name = "CRNumeroInterno";
            // 
            // CRNumeroSistema
            // 
            this.CRNumeroSistema.HeaderText = "Num. Sistema";
            this.CRNumeroSistema.Name = "CRNumeroSistema";
            // 
            // CRTipoDocumento
            // 
            this.CRTipoDocumento.HeaderText = "Tipo Documento";
            this.CRTipoDocumento.Name = "CRTipoDocumento";
            // 
            // CRnombreTabla
            // 
            this.CRnombreTabla.HeaderText = "Tabla";
            this.CRnombreTabla.Name = "CRnombreTabla";
            // 
            // CRImporte
            // 
            this.CRImporte.HeaderText = "Importe";
            this.CRImporte.Name = "CRImporte";
            // 
            // CRAbonoTotal
            // 
            this.CRAbonoTotal.HeaderText = "Abono";
            this.CRAbonoTotal.Name = "CRAbonoTotal";
            // 
            // CRReconciliaciones
            // 
            this.CRReconciliaciones.HeaderText = "Reconciliaciones";
            this.CRReconciliaciones.Name = "CRReconciliaciones";
            // 
            // DRSaldoFactura
            // 
            this.DRSaldoFactura.HeaderText = "Saldo";
            this.DRSaldoFactura.Name = "DRSaldoFactura";
            // 
            // CRValorEstadoCartera
            // 
            this.CRValorEstadoCartera.HeaderText = "Estado Cartera";
            this.CRValorEstadoCartera.Name = "CRValorEstadoCartera";
            // 
            // CRcheked
            // 
            this.CRcheked.HeaderText = "Sel.";
            this.CRcheked.Name = "CRcheked";
            // 
            // BNdocumento
            // 
            this.BNdocumento.AddNewItem = this.ToStripMasDocumento;
            this.BNdocumento.CountItem = null;
            this.BNdocumento.DeleteItem = null;
            this.BNdocumento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToStripMasDocumento, this.ToStripMenosDocumento, this.customDeleteButton, this.toolStripButton7 });
            this.BNdocumento.MoveFirstItem = null;
            this.BNdocumento.MoveLastItem = null;
            this.BNdocumento.MoveNextItem = null;
            this.BNdocumento.MovePreviousItem = null;
            this.BNdocumento.Name = "BNdocumento";
            this.BNdocumento.PositionItem = null;
            // 
            // ToStripMasDocumento
            // 
            this.ToStripMasDocumento.Name = "ToStripMasDocumento";
            this.ToStripMasDocumento.Text = "+ Linea";
            this.ToStripMasDocumento.Click += new System.EventHandler(this.ToStripMasDocumento_Click);
            // 
            // ToStripMenosDocumento
            // 
            this.ToStripMenosDocumento.Name = "ToStripMenosDocumento";
            this.ToStripMenosDocumento.Text = "- Linea";
            this.ToStripMenosDocumento.Click += new System.EventHandler(this.ToStripMenosDocumento_Click);
            // 
            // customDeleteButton
            // 
            this.customDeleteButton.Name = "customDeleteButton";
            this.customDeleteButton.Text = "Borrar Linea";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "Columnas";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // BNRelacion
            // 
            this.BNRelacion.AddNewItem = null;
            this.BNRelacion.CountItem = null;
            this.BNRelacion.DeleteItem = null;
            this.BNRelacion.Location = new System.Drawing.Point(780, 4);
            this.BNRelacion.Dock = System.Windows.Forms.DockStyle.None;
            this.BNRelacion.MoveFirstItem = null;
            this.BNRelacion.MoveLastItem = null;
            this.BNRelacion.MoveNextItem = null;
            this.BNRelacion.MovePreviousItem = null;
            this.BNRelacion.Name = "BNRelacion";
            this.BNRelacion.PositionItem = null;
            // 
            // BinNavHist
            // 
            this.BinNavHist.AddNewItem = null;
            this.BinNavHist.CountItem = null;
            this.BinNavHist.DeleteItem = null;
            this.BinNavHist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tscbform, this.tsTXnum, this.toolStripButtonHist });
            this.BinNavHist.MoveFirstItem = null;
            this.BinNavHist.MoveLastItem = null;
            this.BinNavHist.MoveNextItem = null;
            this.BinNavHist.MovePreviousItem = null;
            this.BinNavHist.Name = "BinNavHist";
            this.BinNavHist.PositionItem = null;
            // 
            // tscbform
            // 
            this.tscbform.Name = "tscbform";
            this.tscbform.Size = new System.Drawing.Size(260, 25);
            // 
            // tsTXnum
            // 
            this.tsTXnum.Name = "tsTXnum";
            this.tsTXnum.Size = new System.Drawing.Size(50, 25);
            this.tsTXnum.Text = "100";
            // 
            // toolStripButtonHist
            // 
            this.toolStripButtonHist.Name = "toolStripButtonHist";
            this.toolStripButtonHist.Text = "Buscar";
            this.toolStripButtonHist.Click += new System.EventHandler(this.toolStripButton7_Click_1);
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            this.BtAnularDoc.Click += new System.EventHandler(this.BtAnularDoc_Click);
            this.BtLlamarSN.Click += new System.EventHandler(this.BtLlamarSN_Click);
            this.btActualizar.Click += new System.EventHandler(this.btActualizar_Click);
            this.BtArrastarHist.Click += new System.EventHandler(this.BtArrastarHist_Click);
            this.btCopiar.Click += new System.EventHandler(this.btCopiar_Click);
            this.BtActHist.Click += new System.EventHandler(this.BtActHist_Click);
            this.txNITCC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txNITCC_KeyDown);
            this.RDBInfoGuarda.CheckedChanged += new System.EventHandler(this.RDBdocTer_CheckedChanged);
            this.RDBInfoPrev.CheckedChanged += new System.EventHandler(this.RDBdocAnt_CheckedChanged);
            // 
            // RegistroDiario1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 650);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStripTop);
            this.Controls.Add(this.statusStrip1);
            this.Name = "RegistroDiario1";
            this.Text = "REGISTRO DIARIO CONTABILIDAD";
            this.Load += new System.EventHandler(this.RegistroDiario1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGRelacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNRelacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRelacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.BNdocumento.ResumeLayout(false);
            this.BNdocumento.PerformLayout();
            this.BNRelacion.ResumeLayout(false);
            this.BNRelacion.PerformLayout();
            this.BinNavHist.ResumeLayout(false);
            this.BinNavHist.PerformLayout();
            this.toolStripTop.ResumeLayout(false);
            this.toolStripTop.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelCabecera.ResumeLayout(false);
            this.panelCabecera.PerformLayout();
            this.panelPie.ResumeLayout(false);
            this.panelPie.PerformLayout();
            this.panelHist.ResumeLayout(false);
            this.panelHist.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource BSdocumento;
        private System.Windows.Forms.BindingSource BSRelacion;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingNavigator BNdocumento;
        private System.Windows.Forms.BindingNavigator BNRelacion;
        private System.Windows.Forms.BindingNavigator BinNavHist;
        private System.Windows.Forms.ToolStrip toolStripTop;
        private System.Windows.Forms.ToolStripComboBox TSCtipoDocumento;
        private System.Windows.Forms.ToolStripTextBox TStxNumerofactura;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel labelbar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panelCabecera;
        private System.Windows.Forms.Panel panelPie;
        private System.Windows.Forms.Panel panelHist;
        private System.Windows.Forms.DataGridView DGDocumento;
        private System.Windows.Forms.DataGridView DGRelacion;
        private System.Windows.Forms.DataGridView dataGHisto;
        private System.Windows.Forms.ToolStripButton ToStripMasDocumento;
        private System.Windows.Forms.ToolStripButton ToStripMenosDocumento;
        private System.Windows.Forms.ToolStripButton customDeleteButton;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripComboBox tscbform;
        private System.Windows.Forms.ToolStripTextBox tsTXnum;
        private System.Windows.Forms.ToolStripButton toolStripButtonHist;
        private System.Windows.Forms.CheckBox CHKsaldoPos;
        private System.Windows.Forms.ComboBox CbConseSis;
        private System.Windows.Forms.DateTimePicker DtFeCont;
        private System.Windows.Forms.DateTimePicker DtFC;
        private System.Windows.Forms.RadioButton RDBInfoGuarda;
        private System.Windows.Forms.RadioButton RDBInfoPrev;
        private System.Windows.Forms.Button BtNuevo;
        private System.Windows.Forms.Button BtModificar;
        private System.Windows.Forms.Button BtGuardar;
        private System.Windows.Forms.Button BtAnularDoc;
        private System.Windows.Forms.Button BtLlamarSN;
        private System.Windows.Forms.Button btActualizar;
        private System.Windows.Forms.Button BtArrastarHist;
        private System.Windows.Forms.Button btCopiar;
        private System.Windows.Forms.Button BtActHist;
        private System.Windows.Forms.TextBox txNITCC;
        private System.Windows.Forms.TextBox txNombre;
        private System.Windows.Forms.TextBox txNuRef;
        private System.Windows.Forms.TextBox txPerContac;
        private System.Windows.Forms.TextBox txNumInterno;
        private System.Windows.Forms.TextBox txnunDoc;
        private System.Windows.Forms.TextBox txNumSis;
        private System.Windows.Forms.TextBox txUsuario;
        private System.Windows.Forms.TextBox txNumIntDet;
        private System.Windows.Forms.TextBox txNumFactDet;
        private System.Windows.Forms.TextBox txTipoDocDet;
        private System.Windows.Forms.TextBox txNombreTablaDet;
        private System.Windows.Forms.TextBox txDfiscal;
        private System.Windows.Forms.TextBox txCfiscal;
        private System.Windows.Forms.TextBox txTotalfical;
        private System.Windows.Forms.TextBox txDniff;
        private System.Windows.Forms.TextBox txCniff;
        private System.Windows.Forms.TextBox txTotalniff;
        private System.Windows.Forms.TextBox txComentarios;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNitcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLnombreTer;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNunrefTer;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLCuenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLnombreCuenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn CContabilidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cl_c_d;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLCC;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLFcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLMetodoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLtipoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLCuentaBan;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLMeotodoEjecucion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLid;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLFormulario;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLTipCon;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLColeccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLValorContraer;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLidcon;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLintDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CNombreTabla;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLConsist;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClFc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLnunRD;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLobs;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLestado;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLseleccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNumeroInterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNumeroSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLTipoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLnombreTabla;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRNumeroInterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRNumeroSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRTipoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRnombreTabla;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRAbonoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRReconciliaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn DRSaldoFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRValorEstadoCartera;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRcheked;
    }
}
