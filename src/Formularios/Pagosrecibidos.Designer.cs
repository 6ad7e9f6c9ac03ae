namespace Zalnotor.Formularios
{
    partial class Pagosrecibidos
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabDocumento = new System.Windows.Forms.TabPage();
            this.DGDocumento = new Zalnotor.Formularios.DataGridViewEnlazado();
            this.BNdocumento = new System.Windows.Forms.BindingNavigator(this.components);
            this.ToStripMasDocumento = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.ToStripMenosDocumento = new System.Windows.Forms.ToolStripButton();
            this.ToStripInicioDocumento = new System.Windows.Forms.ToolStripButton();
            this.ToStripAtDocumento = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStriptxdocu = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ToStripADDocumento = new System.Windows.Forms.ToolStripButton();
            this.ToStripFinalDocumento = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.panel7 = new System.Windows.Forms.Panel();
            this.LBtext = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btActualizar = new System.Windows.Forms.Button();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cerrarEsteFormularioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionFormulario1000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.TSCtipoDocumento = new System.Windows.Forms.ToolStripComboBox();
            this.CBcc = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txNITCC = new System.Windows.Forms.TextBox();
            this.BtEstpro = new System.Windows.Forms.Button();
            this.btMoneda = new System.Windows.Forms.Button();
            this.vtxestpro = new System.Windows.Forms.TextBox();
            this.txEstadoProceso = new System.Windows.Forms.TextBox();
            this.vtxAut = new System.Windows.Forms.TextBox();
            this.txAut = new System.Windows.Forms.TextBox();
            this.vtxestDoc = new System.Windows.Forms.TextBox();
            this.txEstadoDocu = new System.Windows.Forms.TextBox();
            this.laFecCont = new System.Windows.Forms.Label();
            this.DtFeCont = new System.Windows.Forms.DateTimePicker();
            this.vtxCliente = new System.Windows.Forms.TextBox();
            this.BtactConSis = new System.Windows.Forms.Button();
            this.txNumInterno = new System.Windows.Forms.TextBox();
            this.BtactConInt = new System.Windows.Forms.Button();
            this.laConsSis = new System.Windows.Forms.Label();
            this.laConseInt = new System.Windows.Forms.Label();
            this.CbConseSis = new System.Windows.Forms.ComboBox();
            this.txNumSis = new System.Windows.Forms.TextBox();
            this.txNombre = new System.Windows.Forms.TextBox();
            this.vtxMoneda = new System.Windows.Forms.TextBox();
            this.txPerContac = new System.Windows.Forms.TextBox();
            this.vtxNumRef = new System.Windows.Forms.TextBox();
            this.txNuRef = new System.Windows.Forms.TextBox();
            this.vtxPercontac = new System.Windows.Forms.TextBox();
            this.txMoneda = new System.Windows.Forms.TextBox();
            this.vtxNombre = new System.Windows.Forms.TextBox();
            this.BtLlamarSN = new System.Windows.Forms.Button();
            this.BtArrastarHist = new System.Windows.Forms.Button();
            this.BtExpHist = new System.Windows.Forms.Button();
            this.BtVerForm = new System.Windows.Forms.Button();
            this.BtActHist = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.BtCancelar = new System.Windows.Forms.Button();
            this.BtAnularDoc = new System.Windows.Forms.Button();
            this.BtImprimir = new System.Windows.Forms.Button();
            this.BtGuardar = new System.Windows.Forms.Button();
            this.BtModificar = new System.Windows.Forms.Button();
            this.BtNuevo = new System.Windows.Forms.Button();
            this.paBtFormul = new System.Windows.Forms.Panel();
            this.laBtForm = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Btadela = new System.Windows.Forms.Button();
            this.Btatras = new System.Windows.Forms.Button();
            this.paBtFinciA = new System.Windows.Forms.Panel();
            this.laBtVFinc = new System.Windows.Forms.Label();
            this.BTletras = new System.Windows.Forms.Button();
            this.BtContable = new System.Windows.Forms.Button();
            this.Btcartera = new System.Windows.Forms.Button();
            this.BtCalcularImpuestos = new System.Windows.Forms.Button();
            this.RDBdocAnt = new System.Windows.Forms.RadioButton();
            this.RDBdocTer = new System.Windows.Forms.RadioButton();
            this.RDBdocAsignado = new System.Windows.Forms.RadioButton();
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            this.txpTotal = new System.Windows.Forms.TextBox();
            this.txpimpu = new System.Windows.Forms.TextBox();
            this.vtxComenAut = new System.Windows.Forms.TextBox();
            this.txComenAut = new System.Windows.Forms.TextBox();
            this.txpgasAdic = new System.Windows.Forms.TextBox();
            this.txpAnti = new System.Windows.Forms.TextBox();
            this.txpDes = new System.Windows.Forms.TextBox();
            this.txpSubtotal = new System.Windows.Forms.TextBox();
            this.txComentarios = new System.Windows.Forms.TextBox();
            this.lacoment = new System.Windows.Forms.Label();
            this.txUsuario = new System.Windows.Forms.TextBox();
            this.lausuario = new System.Windows.Forms.Label();
            this.txTotal = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TxPorDes = new System.Windows.Forms.TextBox();
            this.vtxSubtotal = new System.Windows.Forms.TextBox();
            this.txSubtotal = new System.Windows.Forms.TextBox();
            this.txDesc = new System.Windows.Forms.TextBox();
            this.vtxPendientes = new System.Windows.Forms.TextBox();
            this.txPagosAnteriores = new System.Windows.Forms.TextBox();
            this.vtxReconciliaciones = new System.Windows.Forms.TextBox();
            this.txRecon = new System.Windows.Forms.TextBox();
            this.vtxAntici = new System.Windows.Forms.TextBox();
            this.txSaldo = new System.Windows.Forms.TextBox();
            this.vtxDes = new System.Windows.Forms.TextBox();
            this.BSRelacion = new System.Windows.Forms.BindingSource(this.components);
            this.RDBdocUser = new System.Windows.Forms.RadioButton();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.txAsesorA = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txusuarioInfo = new System.Windows.Forms.TextBox();
            this.ToolSpago = new System.Windows.Forms.ToolStripButton();
            this.TStxNumerofactura = new System.Windows.Forms.ToolStripTextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.vtxNumIntDet = new System.Windows.Forms.TextBox();
            this.vtxTipoDocDet = new System.Windows.Forms.TextBox();
            this.vtxNombreTablaDet = new System.Windows.Forms.TextBox();
            this.vtxNumFactDet = new System.Windows.Forms.TextBox();
            this.txNumIntDet = new System.Windows.Forms.TextBox();
            this.txNumFactDet = new System.Windows.Forms.TextBox();
            this.txNombreTablaDet = new System.Windows.Forms.TextBox();
            this.txTipoDocDet = new System.Windows.Forms.TextBox();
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
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.paCampos = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataGHisto = new System.Windows.Forms.DataGridView();
            this.BinNavHist = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStriptxHisto = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTXnum = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.BStercero = new System.Windows.Forms.BindingSource(this.components);
            this.DGtercero = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.DGRelacion = new Zalnotor.Formularios.DataGridViewEnlazado();
            this.CRNumeroInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRNumeroSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRTipoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRnombreTabla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRPagosAnteriores = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRReconciliaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRAbonoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DRSaldoFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRValorEstadoCartera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRcheked = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BNRelacion = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.paVinculados = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGVinculado = new System.Windows.Forms.DataGridView();
            this.binNaVinculados = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.ToStripInicioVincula = new System.Windows.Forms.ToolStripButton();
            this.ToStripAtVincula = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStriptxVin = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.ToStripAdVincula = new System.Windows.Forms.ToolStripButton();
            this.ToStripFinalVincula = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.BStabVin = new System.Windows.Forms.BindingSource(this.components);
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.CUP_Tercero = new System.Windows.Forms.TextBox();
            this.ENC_Tercero = new System.Windows.Forms.TextBox();
            this.groupSeguimientos = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.txSegui = new System.Windows.Forms.TextBox();
            this.CLseleccion = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CLNumeroInterno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLNumeroSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLTipoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLnombreTabla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLImporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClMoneda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLPagosAnteriores = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLReconciliaciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLValorAbono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLMetodoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLtipoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLBancos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLAbonoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClSaldoFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLValorEstadoCartera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLSocioNegocio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLNombreter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNavCampos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStercero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGtercero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGRelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNRelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGVinculado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNaVinculados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStabVin)).BeginInit();
            this.SuspendLayout();
            // menuStrip1
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.acercaDeToolStripMenuItem,
            this.TSCtipoDocumento,
            this.toolStripTextBox1});
            // BNdocumento
            this.BNdocumento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToStripInicioDocumento,
            this.ToStripAtDocumento,
            this.toolStripSeparator7,
            this.toolStriptxdocu,
            this.toolStripLabel3,
            this.toolStripSeparator8,
            this.ToStripADDocumento,
            this.ToStripFinalDocumento,
            this.toolStripSeparator9,
            this.ToStripMasDocumento,
            this.ToStripMenosDocumento,
            this.toolStripSeparator10,
            this.ToolSpago,
            this.TStxNumerofactura,
            this.toolStripSeparator11});
            // binNavCampos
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
            // BinNavHist
            this.BinNavHist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator16,
            this.toolStriptxHisto,
            this.toolStripLabel4,
            this.toolStripSeparator17,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator18,
            this.tsTXnum,
            this.toolStripSeparator19,
            this.toolStripSeparator20});
            // BNRelacion
            this.BNRelacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator6,
            this.toolStripTextBox3,
            this.toolStripLabel2,
            this.toolStripSeparator12,
            this.toolStripButton11,
            this.toolStripButton12,
            this.toolStripSeparator13});
            // binNaVinculados
            this.binNaVinculados.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToStripInicioVincula,
            this.ToStripAtVincula,
            this.toolStripSeparator14,
            this.toolStriptxVin,
            this.toolStripLabel5,
            this.toolStripSeparator15,
            this.ToStripAdVincula,
            this.ToStripFinalVincula,
            this.toolStripSeparator21,
            this.toolStripSeparator22,
            this.toolStripSeparator23});
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem,
            this.cerrarEsteFormularioToolStripMenuItem});
            this.acercaDeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionFormulario1000ToolStripMenuItem});
            this.BNdocumento.AddNewItem = null;
            this.BNdocumento.CountItem = this.toolStripLabel3;
            this.BNdocumento.DeleteItem = null;
            this.BNdocumento.MoveFirstItem = this.ToStripInicioDocumento;
            this.BNdocumento.MovePreviousItem = this.ToStripAtDocumento;
            this.BNdocumento.PositionItem = this.toolStriptxdocu;
            this.BNdocumento.MoveNextItem = this.ToStripADDocumento;
            this.BNdocumento.MoveLastItem = this.ToStripFinalDocumento;
            this.BNdocumento.DeleteItem = this.ToStripMenosDocumento;
            this.BNdocumento.BindingSource = this.BSdocumento;
            this.binNavCampos.AddNewItem = null;
            this.binNavCampos.CountItem = this.toolStripLabel1;
            this.binNavCampos.DeleteItem = null;
            this.binNavCampos.MoveFirstItem = this.ToStripInicioCampos;
            this.binNavCampos.MovePreviousItem = this.ToStripAtCampos;
            this.binNavCampos.PositionItem = this.toolStriptxcampos;
            this.binNavCampos.MoveNextItem = this.ToStripAdCampos;
            this.binNavCampos.MoveLastItem = this.ToStripFinalCampos;
            this.BinNavHist.AddNewItem = null;
            this.BinNavHist.CountItem = this.toolStripLabel4;
            this.BinNavHist.DeleteItem = null;
            this.BinNavHist.MoveFirstItem = this.toolStripButton1;
            this.BinNavHist.MovePreviousItem = this.toolStripButton2;
            this.BinNavHist.PositionItem = this.toolStriptxHisto;
            this.BinNavHist.MoveNextItem = this.toolStripButton3;
            this.BinNavHist.MoveLastItem = this.toolStripButton4;
            this.BinNavHist.BindingSource = this.bindingSource1;
            this.BNRelacion.AddNewItem = null;
            this.BNRelacion.CountItem = this.toolStripLabel2;
            this.BNRelacion.DeleteItem = null;
            this.BNRelacion.MoveFirstItem = this.toolStripButton5;
            this.BNRelacion.MovePreviousItem = this.toolStripButton6;
            this.BNRelacion.PositionItem = this.toolStripTextBox3;
            this.BNRelacion.MoveNextItem = this.toolStripButton11;
            this.BNRelacion.MoveLastItem = this.toolStripButton12;
            this.BNRelacion.BindingSource = this.BSRelacion;
            this.binNaVinculados.AddNewItem = null;
            this.binNaVinculados.CountItem = this.toolStripLabel5;
            this.binNaVinculados.DeleteItem = null;
            this.binNaVinculados.MoveFirstItem = this.ToStripInicioVincula;
            this.binNaVinculados.MovePreviousItem = this.ToStripAtVincula;
            this.binNaVinculados.PositionItem = this.toolStriptxVin;
            this.binNaVinculados.MoveNextItem = this.ToStripAdVincula;
            this.binNaVinculados.MoveLastItem = this.ToStripFinalVincula;
            this.binNaVinculados.BindingSource = this.BStabVin;
            this.ToStripMasDocumento.Name = "ToStripMasDocumento";
            this.ToStripMasDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripMasDocumento.Text = "+";
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "de {0}";
            this.ToStripMenosDocumento.Name = "ToStripMenosDocumento";
            this.ToStripMenosDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripMenosDocumento.Text = "-";
            this.ToStripInicioDocumento.Name = "ToStripInicioDocumento";
            this.ToStripInicioDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripInicioDocumento.Text = "|<";
            this.ToStripAtDocumento.Name = "ToStripAtDocumento";
            this.ToStripAtDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripAtDocumento.Text = "<";
            this.toolStriptxdocu.Name = "toolStriptxdocu";
            this.toolStriptxdocu.Size = new System.Drawing.Size(160, 23);
            this.ToStripADDocumento.Name = "ToStripADDocumento";
            this.ToStripADDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripADDocumento.Text = ">";
            this.ToStripFinalDocumento.Name = "ToStripFinalDocumento";
            this.ToStripFinalDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripFinalDocumento.Text = ">|";
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.Text = "Archivo";
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Name = "guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem";
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Text = "Guardar para autorizacion";
            this.cerrarEsteFormularioToolStripMenuItem.Name = "cerrarEsteFormularioToolStripMenuItem";
            this.cerrarEsteFormularioToolStripMenuItem.Text = "Cerrar";
            this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
            this.acercaDeToolStripMenuItem.Text = "Acerca de";
            this.versionFormulario1000ToolStripMenuItem.Name = "versionFormulario1000ToolStripMenuItem";
            this.versionFormulario1000ToolStripMenuItem.Text = "Version 1.0.0.0";
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(160, 23);
            this.TSCtipoDocumento.Name = "TSCtipoDocumento";
            this.TSCtipoDocumento.Size = new System.Drawing.Size(220, 23);
            this.ToolSpago.Name = "ToolSpago";
            this.ToolSpago.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolSpago.Text = "Otro pago";
            this.TStxNumerofactura.Name = "TStxNumerofactura";
            this.TStxNumerofactura.Size = new System.Drawing.Size(160, 23);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "de {0}";
            this.ToStripInicioCampos.Name = "ToStripInicioCampos";
            this.ToStripInicioCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripInicioCampos.Text = "|<";
            this.ToStripAtCampos.Name = "ToStripAtCampos";
            this.ToStripAtCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripAtCampos.Text = "<";
            this.toolStriptxcampos.Name = "toolStriptxcampos";
            this.toolStriptxcampos.Size = new System.Drawing.Size(160, 23);
            this.ToStripAdCampos.Name = "ToStripAdCampos";
            this.ToStripAdCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripAdCampos.Text = ">";
            this.ToStripFinalCampos.Name = "ToStripFinalCampos";
            this.ToStripFinalCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripFinalCampos.Text = ">|";
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Text = "de {0}";
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Text = "|<";
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Text = "<";
            this.toolStriptxHisto.Name = "toolStriptxHisto";
            this.toolStriptxHisto.Size = new System.Drawing.Size(160, 23);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Text = ">";
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Text = ">|";
            this.tsTXnum.Name = "tsTXnum";
            this.tsTXnum.Size = new System.Drawing.Size(60, 23);
            this.tsTXnum.Text = "100";
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "de {0}";
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Text = "|<";
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Text = "<";
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(160, 23);
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Text = ">";
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Text = ">|";
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Text = "de {0}";
            this.ToStripInicioVincula.Name = "ToStripInicioVincula";
            this.ToStripInicioVincula.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripInicioVincula.Text = "|<";
            this.ToStripAtVincula.Name = "ToStripAtVincula";
            this.ToStripAtVincula.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripAtVincula.Text = "<";
            this.toolStriptxVin.Name = "toolStriptxVin";
            this.toolStriptxVin.Size = new System.Drawing.Size(160, 23);
            this.ToStripAdVincula.Name = "ToStripAdVincula";
            this.ToStripAdVincula.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripAdVincula.Text = ">";
            this.ToStripFinalVincula.Name = "ToStripFinalVincula";
            this.ToStripFinalVincula.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToStripFinalVincula.Text = ">|";
            this.DGDocumento.AllowUserToAddRows = false;
            this.DGDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CLseleccion,
            this.CLNumeroInterno,
            this.CLNumeroSistema,
            this.CLTipoDocumento,
            this.CLnombreTabla,
            this.CLImporte,
            this.ClMoneda,
            this.CLPagosAnteriores,
            this.CLReconciliaciones,
            this.CLValorAbono,
            this.CLMetodoPago,
            this.CLtipoPago,
            this.CLBancos,
            this.CLAbonoTotal,
            this.ClSaldoFactura,
            this.CLValorEstadoCartera,
            this.CLSocioNegocio,
            this.CLNombreter});
            this.CLseleccion.HeaderText = "Sel.";
            this.CLseleccion.Name = "CLseleccion";
            this.CLNumeroInterno.HeaderText = "Numero interno";
            this.CLNumeroInterno.Name = "CLNumeroInterno";
            this.CLNumeroInterno.ReadOnly = true;
            this.CLNumeroSistema.HeaderText = "Numero";
            this.CLNumeroSistema.Name = "CLNumeroSistema";
            this.CLNumeroSistema.ReadOnly = true;
            this.CLTipoDocumento.HeaderText = "Tipo documento";
            this.CLTipoDocumento.Name = "CLTipoDocumento";
            this.CLTipoDocumento.ReadOnly = true;
            this.CLnombreTabla.HeaderText = "Tabla";
            this.CLnombreTabla.Name = "CLnombreTabla";
            this.CLnombreTabla.ReadOnly = true;
            this.CLImporte.HeaderText = "Importe";
            this.CLImporte.Name = "CLImporte";
            this.CLImporte.ReadOnly = true;
            this.ClMoneda.HeaderText = "Moneda";
            this.ClMoneda.Name = "ClMoneda";
            this.ClMoneda.ReadOnly = true;
            this.CLPagosAnteriores.HeaderText = "Pagos anteriores";
            this.CLPagosAnteriores.Name = "CLPagosAnteriores";
            this.CLPagosAnteriores.ReadOnly = true;
            this.CLReconciliaciones.HeaderText = "Reconciliaciones";
            this.CLReconciliaciones.Name = "CLReconciliaciones";
            this.CLReconciliaciones.ReadOnly = true;
            this.CLValorAbono.HeaderText = "Valor abono";
            this.CLValorAbono.Name = "CLValorAbono";
            this.CLMetodoPago.HeaderText = "Metodo de pago";
            this.CLMetodoPago.Name = "CLMetodoPago";
            this.CLtipoPago.HeaderText = "Tipo de pago";
            this.CLtipoPago.Name = "CLtipoPago";
            this.CLBancos.HeaderText = "Banco";
            this.CLBancos.Name = "CLBancos";
            this.CLAbonoTotal.HeaderText = "Abono total";
            this.CLAbonoTotal.Name = "CLAbonoTotal";
            this.CLAbonoTotal.ReadOnly = true;
            this.ClSaldoFactura.HeaderText = "Saldo";
            this.ClSaldoFactura.Name = "ClSaldoFactura";
            this.ClSaldoFactura.ReadOnly = true;
            this.CLValorEstadoCartera.HeaderText = "Estado cartera";
            this.CLValorEstadoCartera.Name = "CLValorEstadoCartera";
            this.CLValorEstadoCartera.ReadOnly = true;
            this.CLSocioNegocio.HeaderText = "Socio";
            this.CLSocioNegocio.Name = "CLSocioNegocio";
            this.CLSocioNegocio.ReadOnly = true;
            this.CLNombreter.HeaderText = "Nombre";
            this.CLNombreter.Name = "CLNombreter";
            this.CLNombreter.ReadOnly = true;
            this.DGRelacion.AllowUserToAddRows = false;
            this.DGRelacion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGRelacion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CRNumeroInterno,
            this.CRNumeroSistema,
            this.CRTipoDocumento,
            this.CRnombreTabla,
            this.CRImporte,
            this.CRPagosAnteriores,
            this.CRReconciliaciones,
            this.CRAbonoTotal,
            this.DRSaldoFactura,
            this.CRValorEstadoCartera,
            this.CRcheked});
            this.CRNumeroInterno.HeaderText = "Numero interno";
            this.CRNumeroInterno.Name = "CRNumeroInterno";
            this.CRNumeroInterno.ReadOnly = true;
            this.CRNumeroSistema.HeaderText = "Numero";
            this.CRNumeroSistema.Name = "CRNumeroSistema";
            this.CRNumeroSistema.ReadOnly = true;
            this.CRTipoDocumento.HeaderText = "Tipo documento";
            this.CRTipoDocumento.Name = "CRTipoDocumento";
            this.CRTipoDocumento.ReadOnly = true;
            this.CRnombreTabla.HeaderText = "Tabla";
            this.CRnombreTabla.Name = "CRnombreTabla";
            this.CRnombreTabla.ReadOnly = true;
            this.CRImporte.HeaderText = "Importe";
            this.CRImporte.Name = "CRImporte";
            this.CRImporte.ReadOnly = true;
            this.CRPagosAnteriores.HeaderText = "Pagos anteriores";
            this.CRPagosAnteriores.Name = "CRPagosAnteriores";
            this.CRPagosAnteriores.ReadOnly = true;
            this.CRReconciliaciones.HeaderText = "Reconciliaciones";
            this.CRReconciliaciones.Name = "CRReconciliaciones";
            this.CRReconciliaciones.ReadOnly = true;
            this.CRAbonoTotal.HeaderText = "Abono total";
            this.CRAbonoTotal.Name = "CRAbonoTotal";
            this.CRAbonoTotal.ReadOnly = true;
            this.DRSaldoFactura.HeaderText = "Saldo";
            this.DRSaldoFactura.Name = "DRSaldoFactura";
            this.DRSaldoFactura.ReadOnly = true;
            this.CRValorEstadoCartera.HeaderText = "Estado cartera";
            this.CRValorEstadoCartera.Name = "CRValorEstadoCartera";
            this.CRValorEstadoCartera.ReadOnly = true;
            this.CRcheked.HeaderText = "Aplicado";
            this.CRcheked.Name = "CRcheked";
            this.CRcheked.ReadOnly = true;
            this.dataGHisto.AllowUserToAddRows = false;
            this.dataGHisto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGHisto.ReadOnly = true;
            this.dataGVinculado.AllowUserToAddRows = false;
            this.dataGVinculado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGVinculado.ReadOnly = true;
            this.DGtercero.AllowUserToAddRows = false;
            this.DGtercero.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGtercero.ReadOnly = true;
            // tabControl1
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.tabControl1);
            // menuStrip1
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(this.menuStrip1);
            // tabPage1
            this.tabPage1.Location = new System.Drawing.Point(5, 5);
            this.tabPage1.Size = new System.Drawing.Size(120, 23);
            this.tabControl1.Controls.Add(this.tabPage1);
            // tabPage2
            this.tabPage2.Location = new System.Drawing.Point(129, 5);
            this.tabPage2.Size = new System.Drawing.Size(120, 23);
            this.tabControl1.Controls.Add(this.tabPage2);
            // tabPage3
            this.tabPage3.Location = new System.Drawing.Point(253, 5);
            this.tabPage3.Size = new System.Drawing.Size(120, 23);
            this.tabControl1.Controls.Add(this.tabPage3);
            // tabPage4
            this.tabPage4.Location = new System.Drawing.Point(377, 5);
            this.tabPage4.Size = new System.Drawing.Size(120, 23);
            this.tabControl1.Controls.Add(this.tabPage4);
            // tabPage5
            this.tabPage5.Location = new System.Drawing.Point(501, 5);
            this.tabPage5.Size = new System.Drawing.Size(120, 23);
            this.tabControl1.Controls.Add(this.tabPage5);
            // splitContainer1
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage1.Controls.Add(this.splitContainer1);
            // panel1
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // panel7
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.Panel1.Controls.Add(this.panel7);
            // LBtext
            this.LBtext.Location = new System.Drawing.Point(5, 5);
            this.LBtext.Size = new System.Drawing.Size(400, 23);
            this.panel7.Controls.Add(this.LBtext);
            // label4
            this.label4.Location = new System.Drawing.Point(409, 5);
            this.label4.Size = new System.Drawing.Size(110, 23);
            this.panel7.Controls.Add(this.label4);
            // vtxCliente
            this.vtxCliente.Location = new System.Drawing.Point(5, 5);
            this.vtxCliente.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.vtxCliente);
            // txNITCC
            this.txNITCC.Location = new System.Drawing.Point(159, 5);
            this.txNITCC.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txNITCC);
            // BtLlamarSN
            this.BtLlamarSN.Location = new System.Drawing.Point(313, 5);
            this.BtLlamarSN.Size = new System.Drawing.Size(95, 23);
            this.panel1.Controls.Add(this.BtLlamarSN);
            // vtxNombre
            this.vtxNombre.Location = new System.Drawing.Point(412, 5);
            this.vtxNombre.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.vtxNombre);
            // txNombre
            this.txNombre.Location = new System.Drawing.Point(566, 5);
            this.txNombre.Size = new System.Drawing.Size(250, 23);
            this.panel1.Controls.Add(this.txNombre);
            // vtxPercontac
            this.vtxPercontac.Location = new System.Drawing.Point(5, 34);
            this.vtxPercontac.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.vtxPercontac);
            // txPerContac
            this.txPerContac.Location = new System.Drawing.Point(159, 34);
            this.txPerContac.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txPerContac);
            // vtxNumRef
            this.vtxNumRef.Location = new System.Drawing.Point(313, 34);
            this.vtxNumRef.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.vtxNumRef);
            // txNuRef
            this.txNuRef.Location = new System.Drawing.Point(467, 34);
            this.txNuRef.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txNuRef);
            // vtxMoneda
            this.vtxMoneda.Location = new System.Drawing.Point(621, 34);
            this.vtxMoneda.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.vtxMoneda);
            // txMoneda
            this.txMoneda.Location = new System.Drawing.Point(775, 34);
            this.txMoneda.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txMoneda);
            // btMoneda
            this.btMoneda.Location = new System.Drawing.Point(929, 34);
            this.btMoneda.Size = new System.Drawing.Size(95, 23);
            this.panel1.Controls.Add(this.btMoneda);
            // laConseInt
            this.laConseInt.Location = new System.Drawing.Point(5, 63);
            this.laConseInt.Size = new System.Drawing.Size(110, 23);
            this.panel1.Controls.Add(this.laConseInt);
            // txNumInterno
            this.txNumInterno.Location = new System.Drawing.Point(119, 63);
            this.txNumInterno.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txNumInterno);
            // BtactConInt
            this.BtactConInt.Location = new System.Drawing.Point(273, 63);
            this.BtactConInt.Size = new System.Drawing.Size(95, 23);
            this.panel1.Controls.Add(this.BtactConInt);
            // laConsSis
            this.laConsSis.Location = new System.Drawing.Point(372, 63);
            this.laConsSis.Size = new System.Drawing.Size(110, 23);
            this.panel1.Controls.Add(this.laConsSis);
            // CbConseSis
            this.CbConseSis.Location = new System.Drawing.Point(486, 63);
            this.CbConseSis.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.CbConseSis);
            // txNumSis
            this.txNumSis.Location = new System.Drawing.Point(640, 63);
            this.txNumSis.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txNumSis);
            // BtactConSis
            this.BtactConSis.Location = new System.Drawing.Point(794, 63);
            this.BtactConSis.Size = new System.Drawing.Size(95, 23);
            this.panel1.Controls.Add(this.BtactConSis);
            // laFecCont
            this.laFecCont.Location = new System.Drawing.Point(5, 92);
            this.laFecCont.Size = new System.Drawing.Size(110, 23);
            this.panel1.Controls.Add(this.laFecCont);
            // DtFeCont
            this.DtFeCont.Location = new System.Drawing.Point(119, 92);
            this.DtFeCont.Size = new System.Drawing.Size(170, 23);
            this.panel1.Controls.Add(this.DtFeCont);
            // vtxestDoc
            this.vtxestDoc.Location = new System.Drawing.Point(293, 92);
            this.vtxestDoc.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.vtxestDoc);
            // txEstadoDocu
            this.txEstadoDocu.Location = new System.Drawing.Point(447, 92);
            this.txEstadoDocu.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txEstadoDocu);
            // vtxestpro
            this.vtxestpro.Location = new System.Drawing.Point(601, 92);
            this.vtxestpro.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.vtxestpro);
            // txEstadoProceso
            this.txEstadoProceso.Location = new System.Drawing.Point(755, 92);
            this.txEstadoProceso.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txEstadoProceso);
            // BtEstpro
            this.BtEstpro.Location = new System.Drawing.Point(909, 92);
            this.BtEstpro.Size = new System.Drawing.Size(95, 23);
            this.panel1.Controls.Add(this.BtEstpro);
            // vtxAut
            this.vtxAut.Location = new System.Drawing.Point(5, 121);
            this.vtxAut.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.vtxAut);
            // txAut
            this.txAut.Location = new System.Drawing.Point(159, 121);
            this.txAut.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txAut);
            // vtxComenAut
            this.vtxComenAut.Location = new System.Drawing.Point(313, 121);
            this.vtxComenAut.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.vtxComenAut);
            // txComenAut
            this.txComenAut.Location = new System.Drawing.Point(467, 121);
            this.txComenAut.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txComenAut);
            // textBox1
            this.textBox1.Location = new System.Drawing.Point(621, 121);
            this.textBox1.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.textBox1);
            // CBcc
            this.CBcc.Location = new System.Drawing.Point(775, 121);
            this.CBcc.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.CBcc);
            // textBox2
            this.textBox2.Location = new System.Drawing.Point(5, 150);
            this.textBox2.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.textBox2);
            // txusuarioInfo
            this.txusuarioInfo.Location = new System.Drawing.Point(159, 150);
            this.txusuarioInfo.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txusuarioInfo);
            // textBox4
            this.textBox4.Location = new System.Drawing.Point(313, 150);
            this.textBox4.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.textBox4);
            // txAsesorA
            this.txAsesorA.Location = new System.Drawing.Point(467, 150);
            this.txAsesorA.Size = new System.Drawing.Size(150, 23);
            this.panel1.Controls.Add(this.txAsesorA);
            // RDBdocTer
            this.RDBdocTer.Location = new System.Drawing.Point(621, 150);
            this.RDBdocTer.Size = new System.Drawing.Size(120, 23);
            this.panel1.Controls.Add(this.RDBdocTer);
            // RDBdocAnt
            this.RDBdocAnt.Location = new System.Drawing.Point(745, 150);
            this.RDBdocAnt.Size = new System.Drawing.Size(120, 23);
            this.panel1.Controls.Add(this.RDBdocAnt);
            // RDBdocAsignado
            this.RDBdocAsignado.Location = new System.Drawing.Point(869, 150);
            this.RDBdocAsignado.Size = new System.Drawing.Size(120, 23);
            this.panel1.Controls.Add(this.RDBdocAsignado);
            // RDBdocUser
            this.RDBdocUser.Location = new System.Drawing.Point(5, 179);
            this.RDBdocUser.Size = new System.Drawing.Size(120, 23);
            this.panel1.Controls.Add(this.RDBdocUser);
            // btActualizar
            this.btActualizar.Location = new System.Drawing.Point(129, 179);
            this.btActualizar.Size = new System.Drawing.Size(95, 23);
            this.panel1.Controls.Add(this.btActualizar);
            // splitContainer2
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            // tabControl2
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Panel1.Controls.Add(this.tabControl2);
            // tabDocumento
            this.tabDocumento.Location = new System.Drawing.Point(5, 5);
            this.tabDocumento.Size = new System.Drawing.Size(120, 23);
            this.tabControl2.Controls.Add(this.tabDocumento);
            // splitContainer3
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDocumento.Controls.Add(this.splitContainer3);
            // DGDocumento
            this.DGDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Panel1.Controls.Add(this.DGDocumento);
            // BNdocumento
            this.BNdocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer3.Panel1.Controls.Add(this.BNdocumento);
            // DGRelacion
            this.DGRelacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Panel2.Controls.Add(this.DGRelacion);
            // BNRelacion
            this.BNRelacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer3.Panel2.Controls.Add(this.BNRelacion);
            // splitContainer4
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            // paBtFinciA
            this.paBtFinciA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Panel1.Controls.Add(this.paBtFinciA);
            // paBtFormul
            this.paBtFormul.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer4.Panel1.Controls.Add(this.paBtFormul);
            // laBtForm
            this.laBtForm.Location = new System.Drawing.Point(5, 5);
            this.laBtForm.Size = new System.Drawing.Size(70, 23);
            this.paBtFormul.Controls.Add(this.laBtForm);
            // BtNuevo
            this.BtNuevo.Location = new System.Drawing.Point(79, 5);
            this.BtNuevo.Size = new System.Drawing.Size(95, 23);
            this.paBtFormul.Controls.Add(this.BtNuevo);
            // BtModificar
            this.BtModificar.Location = new System.Drawing.Point(178, 5);
            this.BtModificar.Size = new System.Drawing.Size(95, 23);
            this.paBtFormul.Controls.Add(this.BtModificar);
            // BtGuardar
            this.BtGuardar.Location = new System.Drawing.Point(277, 5);
            this.BtGuardar.Size = new System.Drawing.Size(95, 23);
            this.paBtFormul.Controls.Add(this.BtGuardar);
            // BtImprimir
            this.BtImprimir.Location = new System.Drawing.Point(376, 5);
            this.BtImprimir.Size = new System.Drawing.Size(95, 23);
            this.paBtFormul.Controls.Add(this.BtImprimir);
            // BtAnularDoc
            this.BtAnularDoc.Location = new System.Drawing.Point(5, 34);
            this.BtAnularDoc.Size = new System.Drawing.Size(95, 23);
            this.paBtFormul.Controls.Add(this.BtAnularDoc);
            // BtCancelar
            this.BtCancelar.Location = new System.Drawing.Point(104, 34);
            this.BtCancelar.Size = new System.Drawing.Size(95, 23);
            this.paBtFormul.Controls.Add(this.BtCancelar);
            // laBtVFinc
            this.laBtVFinc.Location = new System.Drawing.Point(5, 5);
            this.laBtVFinc.Size = new System.Drawing.Size(70, 23);
            this.paBtFinciA.Controls.Add(this.laBtVFinc);
            // BTletras
            this.BTletras.Location = new System.Drawing.Point(79, 5);
            this.BTletras.Size = new System.Drawing.Size(95, 23);
            this.paBtFinciA.Controls.Add(this.BTletras);
            // BtContable
            this.BtContable.Location = new System.Drawing.Point(178, 5);
            this.BtContable.Size = new System.Drawing.Size(95, 23);
            this.paBtFinciA.Controls.Add(this.BtContable);
            // Btcartera
            this.Btcartera.Location = new System.Drawing.Point(277, 5);
            this.Btcartera.Size = new System.Drawing.Size(95, 23);
            this.paBtFinciA.Controls.Add(this.Btcartera);
            // BtCalcularImpuestos
            this.BtCalcularImpuestos.Location = new System.Drawing.Point(376, 5);
            this.BtCalcularImpuestos.Size = new System.Drawing.Size(95, 23);
            this.paBtFinciA.Controls.Add(this.BtCalcularImpuestos);
            // Btatras
            this.Btatras.Location = new System.Drawing.Point(5, 34);
            this.Btatras.Size = new System.Drawing.Size(95, 23);
            this.paBtFinciA.Controls.Add(this.Btatras);
            // Btadela
            this.Btadela.Location = new System.Drawing.Point(104, 34);
            this.Btadela.Size = new System.Drawing.Size(95, 23);
            this.paBtFinciA.Controls.Add(this.Btadela);
            // radioButton1
            this.radioButton1.Location = new System.Drawing.Point(203, 34);
            this.radioButton1.Size = new System.Drawing.Size(120, 23);
            this.paBtFinciA.Controls.Add(this.radioButton1);
            // radioButton2
            this.radioButton2.Location = new System.Drawing.Point(327, 34);
            this.radioButton2.Size = new System.Drawing.Size(120, 23);
            this.paBtFinciA.Controls.Add(this.radioButton2);
            // panel2
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Panel2.Controls.Add(this.panel2);
            // vtxSubtotal
            this.vtxSubtotal.Location = new System.Drawing.Point(5, 5);
            this.vtxSubtotal.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.vtxSubtotal);
            // txSubtotal
            this.txSubtotal.Location = new System.Drawing.Point(159, 5);
            this.txSubtotal.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txSubtotal);
            // vtxPendientes
            this.vtxPendientes.Location = new System.Drawing.Point(313, 5);
            this.vtxPendientes.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.vtxPendientes);
            // txPagosAnteriores
            this.txPagosAnteriores.Location = new System.Drawing.Point(467, 5);
            this.txPagosAnteriores.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txPagosAnteriores);
            // vtxReconciliaciones
            this.vtxReconciliaciones.Location = new System.Drawing.Point(5, 34);
            this.vtxReconciliaciones.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.vtxReconciliaciones);
            // txRecon
            this.txRecon.Location = new System.Drawing.Point(159, 34);
            this.txRecon.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txRecon);
            // vtxAntici
            this.vtxAntici.Location = new System.Drawing.Point(313, 34);
            this.vtxAntici.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.vtxAntici);
            // txSaldo
            this.txSaldo.Location = new System.Drawing.Point(467, 34);
            this.txSaldo.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txSaldo);
            // vtxDes
            this.vtxDes.Location = new System.Drawing.Point(5, 63);
            this.vtxDes.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.vtxDes);
            // txDesc
            this.txDesc.Location = new System.Drawing.Point(159, 63);
            this.txDesc.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txDesc);
            // TxPorDes
            this.TxPorDes.Location = new System.Drawing.Point(313, 63);
            this.TxPorDes.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.TxPorDes);
            // label16
            this.label16.Location = new System.Drawing.Point(5, 92);
            this.label16.Size = new System.Drawing.Size(110, 23);
            this.panel2.Controls.Add(this.label16);
            // txTotal
            this.txTotal.Location = new System.Drawing.Point(119, 92);
            this.txTotal.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txTotal);
            // lausuario
            this.lausuario.Location = new System.Drawing.Point(273, 92);
            this.lausuario.Size = new System.Drawing.Size(110, 23);
            this.panel2.Controls.Add(this.lausuario);
            // txUsuario
            this.txUsuario.Location = new System.Drawing.Point(387, 92);
            this.txUsuario.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txUsuario);
            // lacoment
            this.lacoment.Location = new System.Drawing.Point(5, 121);
            this.lacoment.Size = new System.Drawing.Size(110, 23);
            this.panel2.Controls.Add(this.lacoment);
            // txComentarios
            this.txComentarios.Location = new System.Drawing.Point(119, 121);
            this.txComentarios.Size = new System.Drawing.Size(300, 23);
            this.panel2.Controls.Add(this.txComentarios);
            // txpSubtotal
            this.txpSubtotal.Location = new System.Drawing.Point(423, 121);
            this.txpSubtotal.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txpSubtotal);
            // txpimpu
            this.txpimpu.Location = new System.Drawing.Point(5, 150);
            this.txpimpu.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txpimpu);
            // txpgasAdic
            this.txpgasAdic.Location = new System.Drawing.Point(159, 150);
            this.txpgasAdic.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txpgasAdic);
            // txpAnti
            this.txpAnti.Location = new System.Drawing.Point(313, 150);
            this.txpAnti.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txpAnti);
            // txpDes
            this.txpDes.Location = new System.Drawing.Point(467, 150);
            this.txpDes.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txpDes);
            // txpTotal
            this.txpTotal.Location = new System.Drawing.Point(5, 179);
            this.txpTotal.Size = new System.Drawing.Size(150, 23);
            this.panel2.Controls.Add(this.txpTotal);
            // splitContainer6
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage2.Controls.Add(this.splitContainer6);
            // panel3
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Panel1.Controls.Add(this.panel3);
            // label1
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Size = new System.Drawing.Size(110, 23);
            this.panel3.Controls.Add(this.label1);
            // BtActHist
            this.BtActHist.Location = new System.Drawing.Point(119, 5);
            this.BtActHist.Size = new System.Drawing.Size(95, 23);
            this.panel3.Controls.Add(this.BtActHist);
            // BtExpHist
            this.BtExpHist.Location = new System.Drawing.Point(218, 5);
            this.BtExpHist.Size = new System.Drawing.Size(95, 23);
            this.panel3.Controls.Add(this.BtExpHist);
            // BtArrastarHist
            this.BtArrastarHist.Location = new System.Drawing.Point(317, 5);
            this.BtArrastarHist.Size = new System.Drawing.Size(95, 23);
            this.panel3.Controls.Add(this.BtArrastarHist);
            // BtVerForm
            this.BtVerForm.Location = new System.Drawing.Point(416, 5);
            this.BtVerForm.Size = new System.Drawing.Size(95, 23);
            this.panel3.Controls.Add(this.BtVerForm);
            // dataGHisto
            this.dataGHisto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Panel2.Controls.Add(this.dataGHisto);
            // BinNavHist
            this.BinNavHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer6.Panel2.Controls.Add(this.BinNavHist);
            // splitContainer7
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage3.Controls.Add(this.splitContainer7);
            // paCampos
            this.paCampos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Panel1.Controls.Add(this.paCampos);
            // label6
            this.label6.Location = new System.Drawing.Point(5, 5);
            this.label6.Size = new System.Drawing.Size(110, 23);
            this.paCampos.Controls.Add(this.label6);
            // vtxNumIntDet
            this.vtxNumIntDet.Location = new System.Drawing.Point(119, 5);
            this.vtxNumIntDet.Size = new System.Drawing.Size(150, 23);
            this.paCampos.Controls.Add(this.vtxNumIntDet);
            // txNumIntDet
            this.txNumIntDet.Location = new System.Drawing.Point(273, 5);
            this.txNumIntDet.Size = new System.Drawing.Size(150, 23);
            this.paCampos.Controls.Add(this.txNumIntDet);
            // vtxNumFactDet
            this.vtxNumFactDet.Location = new System.Drawing.Point(427, 5);
            this.vtxNumFactDet.Size = new System.Drawing.Size(150, 23);
            this.paCampos.Controls.Add(this.vtxNumFactDet);
            // txNumFactDet
            this.txNumFactDet.Location = new System.Drawing.Point(581, 5);
            this.txNumFactDet.Size = new System.Drawing.Size(150, 23);
            this.paCampos.Controls.Add(this.txNumFactDet);
            // vtxTipoDocDet
            this.vtxTipoDocDet.Location = new System.Drawing.Point(735, 5);
            this.vtxTipoDocDet.Size = new System.Drawing.Size(150, 23);
            this.paCampos.Controls.Add(this.vtxTipoDocDet);
            // txTipoDocDet
            this.txTipoDocDet.Location = new System.Drawing.Point(889, 5);
            this.txTipoDocDet.Size = new System.Drawing.Size(150, 23);
            this.paCampos.Controls.Add(this.txTipoDocDet);
            // vtxNombreTablaDet
            this.vtxNombreTablaDet.Location = new System.Drawing.Point(5, 34);
            this.vtxNombreTablaDet.Size = new System.Drawing.Size(150, 23);
            this.paCampos.Controls.Add(this.vtxNombreTablaDet);
            // txNombreTablaDet
            this.txNombreTablaDet.Location = new System.Drawing.Point(159, 34);
            this.txNombreTablaDet.Size = new System.Drawing.Size(150, 23);
            this.paCampos.Controls.Add(this.txNombreTablaDet);
            // comboBox4
            this.comboBox4.Location = new System.Drawing.Point(313, 34);
            this.comboBox4.Size = new System.Drawing.Size(150, 23);
            this.paCampos.Controls.Add(this.comboBox4);
            // binNavCampos
            this.binNavCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer7.Panel2.Controls.Add(this.binNavCampos);
            // splitContainer8
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage4.Controls.Add(this.splitContainer8);
            // paVinculados
            this.paVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Panel1.Controls.Add(this.paVinculados);
            // label5
            this.label5.Location = new System.Drawing.Point(5, 5);
            this.label5.Size = new System.Drawing.Size(110, 23);
            this.paVinculados.Controls.Add(this.label5);
            // dataGVinculado
            this.dataGVinculado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Panel2.Controls.Add(this.dataGVinculado);
            // binNaVinculados
            this.binNaVinculados.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer8.Panel2.Controls.Add(this.binNaVinculados);
            // DGtercero
            this.DGtercero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage5.Controls.Add(this.DGtercero);
            // panel4
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPage5.Controls.Add(this.panel4);
            // label2
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Size = new System.Drawing.Size(110, 23);
            this.panel4.Controls.Add(this.label2);
            // ENC_Tercero
            this.ENC_Tercero.Location = new System.Drawing.Point(119, 5);
            this.ENC_Tercero.Size = new System.Drawing.Size(150, 23);
            this.panel4.Controls.Add(this.ENC_Tercero);
            // CUP_Tercero
            this.CUP_Tercero.Location = new System.Drawing.Point(273, 5);
            this.CUP_Tercero.Size = new System.Drawing.Size(150, 23);
            this.panel4.Controls.Add(this.CUP_Tercero);
            // button1
            this.button1.Location = new System.Drawing.Point(427, 5);
            this.button1.Size = new System.Drawing.Size(95, 23);
            this.panel4.Controls.Add(this.button1);
            // groupSeguimientos
            this.groupSeguimientos.Location = new System.Drawing.Point(526, 5);
            this.groupSeguimientos.Size = new System.Drawing.Size(520, 80);
            this.panel4.Controls.Add(this.groupSeguimientos);
            // txSegui
            this.txSegui.Location = new System.Drawing.Point(5, 5);
            this.txSegui.Size = new System.Drawing.Size(360, 23);
            this.groupSeguimientos.Controls.Add(this.txSegui);
            // button2
            this.button2.Location = new System.Drawing.Point(369, 5);
            this.button2.Size = new System.Drawing.Size(130, 23);
            this.groupSeguimientos.Controls.Add(this.button2);
            this.tabControl1.Name = "tabControl1";
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Documento";
            this.splitContainer1.Name = "splitContainer1";
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Historial";
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer7.Name = "splitContainer7";
            this.tabControl2.Name = "tabControl2";
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Text = "Documentos";
            this.DGDocumento.Name = "DGDocumento";
            this.BNdocumento.Name = "BNdocumento";
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer4.Name = "splitContainer4";
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1180, 38);
            this.LBtext.Name = "LBtext";
            this.LBtext.Text = "";
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1060, 212);
            this.label4.Name = "label4";
            this.label4.Text = "";
            this.btActualizar.Name = "btActualizar";
            this.btActualizar.Text = "Actualizar";
            this.menuStrip1.Name = "menuStrip1";
            this.CBcc.Name = "CBcc";
            this.textBox1.Name = "textBox1";
            this.textBox1.Text = "Centro de costo";
            this.textBox1.ReadOnly = true;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txNITCC.Name = "txNITCC";
            this.BtEstpro.Name = "BtEstpro";
            this.BtEstpro.Text = "...";
            this.btMoneda.Name = "btMoneda";
            this.btMoneda.Text = "...";
            this.vtxestpro.Name = "vtxestpro";
            this.vtxestpro.Text = "Estado proceso";
            this.vtxestpro.ReadOnly = true;
            this.vtxestpro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txEstadoProceso.Name = "txEstadoProceso";
            this.vtxAut.Name = "vtxAut";
            this.vtxAut.Text = "Autorizacion";
            this.vtxAut.ReadOnly = true;
            this.vtxAut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txAut.Name = "txAut";
            this.vtxestDoc.Name = "vtxestDoc";
            this.vtxestDoc.Text = "Estado";
            this.vtxestDoc.ReadOnly = true;
            this.vtxestDoc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txEstadoDocu.Name = "txEstadoDocu";
            this.laFecCont.Name = "laFecCont";
            this.laFecCont.Text = "Fecha contable";
            this.DtFeCont.Name = "DtFeCont";
            this.vtxCliente.Name = "vtxCliente";
            this.vtxCliente.Text = "NIT/CC";
            this.vtxCliente.ReadOnly = true;
            this.vtxCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BtactConSis.Name = "BtactConSis";
            this.BtactConSis.Text = ">";
            this.txNumInterno.Name = "txNumInterno";
            this.BtactConInt.Name = "BtactConInt";
            this.BtactConInt.Text = ">";
            this.laConsSis.Name = "laConsSis";
            this.laConsSis.Text = "Serie";
            this.laConseInt.Name = "laConseInt";
            this.laConseInt.Text = "Numero interno";
            this.CbConseSis.Name = "CbConseSis";
            this.txNumSis.Name = "txNumSis";
            this.txNombre.Name = "txNombre";
            this.vtxMoneda.Name = "vtxMoneda";
            this.vtxMoneda.Text = "Moneda";
            this.vtxMoneda.ReadOnly = true;
            this.vtxMoneda.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txPerContac.Name = "txPerContac";
            this.vtxNumRef.Name = "vtxNumRef";
            this.vtxNumRef.Text = "Numero de ref.";
            this.vtxNumRef.ReadOnly = true;
            this.vtxNumRef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txNuRef.Name = "txNuRef";
            this.vtxPercontac.Name = "vtxPercontac";
            this.vtxPercontac.Text = "Persona de contacto";
            this.vtxPercontac.ReadOnly = true;
            this.vtxPercontac.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txMoneda.Name = "txMoneda";
            this.vtxNombre.Name = "vtxNombre";
            this.vtxNombre.Text = "Nombre";
            this.vtxNombre.ReadOnly = true;
            this.vtxNombre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BtLlamarSN.Name = "BtLlamarSN";
            this.BtLlamarSN.Text = "...";
            this.BtArrastarHist.Name = "BtArrastarHist";
            this.BtArrastarHist.Text = "Traer";
            this.BtExpHist.Name = "BtExpHist";
            this.BtExpHist.Text = "Exportar";
            this.BtVerForm.Name = "BtVerForm";
            this.BtVerForm.Text = "Ver";
            this.BtActHist.Name = "BtActHist";
            this.BtActHist.Text = "Actualizar";
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1180, 38);
            this.label1.Name = "label1";
            this.label1.Text = "Historial";
            this.splitContainer8.Name = "splitContainer8";
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Text = "Cancelar";
            this.BtAnularDoc.Name = "BtAnularDoc";
            this.BtAnularDoc.Text = "Anular";
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Text = "Imprimir";
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Text = "Guardar";
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Text = "Modificar";
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Text = "Nuevo";
            this.paBtFormul.Name = "paBtFormul";
            this.paBtFormul.Size = new System.Drawing.Size(560, 67);
            this.laBtForm.Name = "laBtForm";
            this.laBtForm.Text = "Acciones";
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "Vista 2";
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "Vista 1";
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(620, 212);
            this.Btadela.Name = "Btadela";
            this.Btadela.Text = ">";
            this.Btatras.Name = "Btatras";
            this.Btatras.Text = "<";
            this.paBtFinciA.Name = "paBtFinciA";
            this.paBtFinciA.Size = new System.Drawing.Size(560, 67);
            this.laBtVFinc.Name = "laBtVFinc";
            this.laBtVFinc.Text = "Finanzas";
            this.BTletras.Name = "BTletras";
            this.BTletras.Text = "Letras";
            this.BtContable.Name = "BtContable";
            this.BtContable.Text = "Contable";
            this.Btcartera.Name = "Btcartera";
            this.Btcartera.Text = "Cartera";
            this.BtCalcularImpuestos.Name = "BtCalcularImpuestos";
            this.BtCalcularImpuestos.Text = "Impuestos";
            this.RDBdocAnt.Name = "RDBdocAnt";
            this.RDBdocAnt.Text = "Anticipos";
            this.RDBdocTer.Name = "RDBdocTer";
            this.RDBdocTer.Text = "Del tercero";
            this.RDBdocAsignado.Name = "RDBdocAsignado";
            this.RDBdocAsignado.Text = "Asignados";
            this.txpTotal.Name = "txpTotal";
            this.txpimpu.Name = "txpimpu";
            this.vtxComenAut.Name = "vtxComenAut";
            this.vtxComenAut.Text = "Coment. autorizacion";
            this.vtxComenAut.ReadOnly = true;
            this.vtxComenAut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txComenAut.Name = "txComenAut";
            this.txpgasAdic.Name = "txpgasAdic";
            this.txpAnti.Name = "txpAnti";
            this.txpDes.Name = "txpDes";
            this.txpSubtotal.Name = "txpSubtotal";
            this.txComentarios.Name = "txComentarios";
            this.lacoment.Name = "lacoment";
            this.lacoment.Text = "Comentarios";
            this.txUsuario.Name = "txUsuario";
            this.lausuario.Name = "lausuario";
            this.lausuario.Text = "Usuario";
            this.txTotal.Name = "txTotal";
            this.label16.Name = "label16";
            this.label16.Text = "Total";
            this.TxPorDes.Name = "TxPorDes";
            this.vtxSubtotal.Name = "vtxSubtotal";
            this.vtxSubtotal.Text = "Total documentos";
            this.vtxSubtotal.ReadOnly = true;
            this.vtxSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txSubtotal.Name = "txSubtotal";
            this.txDesc.Name = "txDesc";
            this.vtxPendientes.Name = "vtxPendientes";
            this.vtxPendientes.Text = "Pagos anteriores";
            this.vtxPendientes.ReadOnly = true;
            this.vtxPendientes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txPagosAnteriores.Name = "txPagosAnteriores";
            this.vtxReconciliaciones.Name = "vtxReconciliaciones";
            this.vtxReconciliaciones.Text = "Reconciliaciones";
            this.vtxReconciliaciones.ReadOnly = true;
            this.vtxReconciliaciones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txRecon.Name = "txRecon";
            this.vtxAntici.Name = "vtxAntici";
            this.vtxAntici.Text = "Saldo";
            this.vtxAntici.ReadOnly = true;
            this.vtxAntici.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txSaldo.Name = "txSaldo";
            this.vtxDes.Name = "vtxDes";
            this.vtxDes.Text = "Descuento";
            this.vtxDes.ReadOnly = true;
            this.vtxDes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RDBdocUser.Name = "RDBdocUser";
            this.RDBdocUser.Text = "Del usuario";
            this.textBox4.Name = "textBox4";
            this.textBox4.Text = "Asesor";
            this.textBox4.ReadOnly = true;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txAsesorA.Name = "txAsesorA";
            this.textBox2.Name = "textBox2";
            this.textBox2.Text = "Usuario";
            this.textBox2.ReadOnly = true;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txusuarioInfo.Name = "txusuarioInfo";
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Detalle";
            this.vtxNumIntDet.Name = "vtxNumIntDet";
            this.vtxNumIntDet.Text = "Numero interno";
            this.vtxNumIntDet.ReadOnly = true;
            this.vtxNumIntDet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxTipoDocDet.Name = "vtxTipoDocDet";
            this.vtxTipoDocDet.Text = "Tipo";
            this.vtxTipoDocDet.ReadOnly = true;
            this.vtxTipoDocDet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxNombreTablaDet.Name = "vtxNombreTablaDet";
            this.vtxNombreTablaDet.Text = "Tabla";
            this.vtxNombreTablaDet.ReadOnly = true;
            this.vtxNombreTablaDet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxNumFactDet.Name = "vtxNumFactDet";
            this.vtxNumFactDet.Text = "Numero";
            this.vtxNumFactDet.ReadOnly = true;
            this.vtxNumFactDet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txNumIntDet.Name = "txNumIntDet";
            this.txNumFactDet.Name = "txNumFactDet";
            this.txNombreTablaDet.Name = "txNombreTablaDet";
            this.txTipoDocDet.Name = "txTipoDocDet";
            this.binNavCampos.Name = "binNavCampos";
            this.comboBox4.Name = "comboBox4";
            this.paCampos.Name = "paCampos";
            this.paCampos.Size = new System.Drawing.Size(1180, 67);
            this.label6.Name = "label6";
            this.label6.Text = "Linea actual";
            this.dataGHisto.Name = "dataGHisto";
            this.BinNavHist.Name = "BinNavHist";
            this.DGtercero.Name = "DGtercero";
            this.button1.Name = "button1";
            this.button1.Text = "Ver tercero";
            this.DGRelacion.Name = "DGRelacion";
            this.BNRelacion.Name = "BNRelacion";
            this.paVinculados.Name = "paVinculados";
            this.paVinculados.Size = new System.Drawing.Size(1180, 38);
            this.label5.Name = "label5";
            this.label5.Text = "Documentos vinculados";
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Vinculados";
            this.dataGVinculado.Name = "dataGVinculado";
            this.binNaVinculados.Name = "binNaVinculados";
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1180, 95);
            this.label2.Name = "label2";
            this.label2.Text = "Tercero";
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Tercero";
            this.CUP_Tercero.Name = "CUP_Tercero";
            this.ENC_Tercero.Name = "ENC_Tercero";
            this.groupSeguimientos.Name = "groupSeguimientos";
            this.groupSeguimientos.Text = "Seguimientos";
            this.groupSeguimientos.Size = new System.Drawing.Size(520, 53);
            this.button2.Name = "button2";
            this.button2.Text = "Guardar seguimiento";
            this.txSegui.Name = "txSegui";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tabControl1.Size = new System.Drawing.Size(1200, 716);
            this.tabControl2.Size = new System.Drawing.Size(1190, 330);
            this.tabDocumento.Size = new System.Drawing.Size(1182, 304);
            this.tabPage1.Size = new System.Drawing.Size(1192, 690);
            this.tabPage2.Size = new System.Drawing.Size(1192, 690);
            this.tabPage3.Size = new System.Drawing.Size(1192, 690);
            this.tabPage4.Size = new System.Drawing.Size(1192, 690);
            this.tabPage5.Size = new System.Drawing.Size(1192, 690);
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer8.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Size = new System.Drawing.Size(1190, 690);
            this.splitContainer1.SplitterDistance = 215;
            this.splitContainer2.Size = new System.Drawing.Size(1190, 530);
            this.splitContainer2.SplitterDistance = 330;
            this.splitContainer3.Size = new System.Drawing.Size(1180, 300);
            this.splitContainer3.SplitterDistance = 780;
            this.splitContainer4.Size = new System.Drawing.Size(1190, 190);
            this.splitContainer4.SplitterDistance = 560;
            this.splitContainer6.Size = new System.Drawing.Size(1190, 690);
            this.splitContainer6.SplitterDistance = 45;
            this.splitContainer7.Size = new System.Drawing.Size(1190, 690);
            this.splitContainer7.SplitterDistance = 120;
            this.splitContainer8.Size = new System.Drawing.Size(1190, 690);
            this.splitContainer8.SplitterDistance = 40;
            this.LBtext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.panel7.Size = new System.Drawing.Size(1180, 30);
            this.panel1.AutoScroll = true;
            this.panel2.AutoScroll = true;
            this.panel4.Size = new System.Drawing.Size(1180, 120);
            this.Load += new System.EventHandler(this.Pagosrecibidos_Load);
            this.txNITCC.TextChanged += new System.EventHandler(this.txNITCC_TextChanged);
            this.txNITCC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txNITCC_KeyDown);
            this.BtLlamarSN.Click += new System.EventHandler(this.BtLlamarSN_Click);
            this.CbConseSis.SelectedIndexChanged += new System.EventHandler(this.CbConseSis_SelectedIndexChanged);
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.btActualizar.Click += new System.EventHandler(this.btActualizar_Click);
            this.DGDocumento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGDocumento_KeyPress);
            this.DGDocumento.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGDocumento_CellEndEdit);
            this.DGDocumento.Click += new System.EventHandler(this.DGDocumento_Click);
            this.DGDocumento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGDocumento_KeyUp);
            this.ToolSpago.Click += new System.EventHandler(this.ToolSpago_Click);
            this.ToStripMenosDocumento.Click += new System.EventHandler(this.ToStripMenosDocumento_Click);
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            this.RDBdocTer.CheckedChanged += new System.EventHandler(this.RDBdocTer_CheckedChanged);
            this.RDBdocAnt.CheckedChanged += new System.EventHandler(this.RDBdocAnt_CheckedChanged);
            this.RDBdocAsignado.CheckedChanged += new System.EventHandler(this.RDBdocAsignado_CheckedChanged);
            this.RDBdocUser.CheckedChanged += new System.EventHandler(this.RDBdocUser_CheckedChanged);
            this.BtActHist.Click += new System.EventHandler(this.BtActHist_Click);
            this.dataGHisto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellDoubleClick);
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.BtVerForm.Click += new System.EventHandler(this.BtVerForm_Click);
            this.BtArrastarHist.Click += new System.EventHandler(this.BtArrastarHist_Click);
            this.BtAnularDoc.Click += new System.EventHandler(this.BtAnularDoc_Click);
            this.dataGHisto.Sorted += new System.EventHandler(this.dataGHisto_Sorted);
            this.dataGVinculado.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGVinculado_CellDoubleClick);
            this.BtContable.Click += new System.EventHandler(this.BtContable_Click);
            this.dataGHisto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGHisto_KeyUp);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.dataGHisto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellClick);
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            this.TSCtipoDocumento.SelectedIndexChanged += new System.EventHandler(this.TSCtipoDocumento_SelectedIndexChanged);
            this.ClientSize = new System.Drawing.Size(1200, 740);
            this.MainMenuStrip = this.menuStrip1;
            this.Text = "Pagos";
            this.Name = "Pagosrecibidos";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRelacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNavCampos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStercero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGtercero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGRelacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNRelacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGVinculado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNaVinculados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStabVin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
