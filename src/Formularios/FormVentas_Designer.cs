/*
 * Builds the Windows Forms layout of FormVentas, a sales document screen. It has a tab control
 * with Documento, Historial and Vinculados pages, nested split containers, stacked action buttons,
 * header fields, a totals column and several grids, each paired with a BindingSource and a
 * BindingNavigator. InitializeComponent constructs every control first, then suspends layout and
 * begins initialization on the ISupportInitialize members. Only after that are properties set,
 * partly in InitializeComponent itself and then in InitializeComponentPart2 through Part5, called
 * in that order. Click, key, cell and sort events are bound to the form's handler methods by name,
 * so renaming a handler means updating its subscription here as well.
 */
namespace Zalnotor.Formularios
{
	public partial class FormVentas : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates every control, BindingSource and DataTesoreria instance in one block. It then
		/// calls SuspendLayout on the containers and BeginInit on each ISupportInitialize member
		/// (split containers, grids, binding sources, navigators, data sets) before any property is
		/// set, so layout and initialization wait until the batch of settings is done. Construction
		/// has to come first because the Part methods set properties on these fields and add them
		/// as children, and any field still null at that point throws a NullReferenceException.
		/// Configuration of CBMedioPago stops after FormattingEnabled and carries on in
		/// InitializeComponentPart2.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            splitContainer8 = new System.Windows.Forms.SplitContainer();
            BTpAGAR = new System.Windows.Forms.Button();
            BtCancelar = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            Btadela = new System.Windows.Forms.Button();
            Btatras = new System.Windows.Forms.Button();
            radioButton2 = new System.Windows.Forms.RadioButton();
            radioButton1 = new System.Windows.Forms.RadioButton();
            BtAnularDoc = new System.Windows.Forms.Button();
            BtImprimir = new System.Windows.Forms.Button();
            BtGuardar = new System.Windows.Forms.Button();
            BtModificar = new System.Windows.Forms.Button();
            BtNuevo = new System.Windows.Forms.Button();
            paBtFormul = new System.Windows.Forms.Panel();
            laBtForm = new System.Windows.Forms.Label();
            btEsp = new System.Windows.Forms.Button();
            btManifiesto = new System.Windows.Forms.Button();
            BTletras = new System.Windows.Forms.Button();
            BtContable = new System.Windows.Forms.Button();
            Btcartera = new System.Windows.Forms.Button();
            BtCalcularImpuestos = new System.Windows.Forms.Button();
            paBtFinciA = new System.Windows.Forms.Panel();
            laBtVFinc = new System.Windows.Forms.Label();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            splitContainer6 = new System.Windows.Forms.SplitContainer();
            CBMedioPago = new System.Windows.Forms.ComboBox();
            txMedioPago = new System.Windows.Forms.TextBox();
            CBFormapago = new System.Windows.Forms.ComboBox();
            txFormaPago = new System.Windows.Forms.TextBox();
            btAnexosFE = new System.Windows.Forms.Button();
            cbTipoNCND = new System.Windows.Forms.ComboBox();
            lbMDV = new System.Windows.Forms.Label();
            button2 = new System.Windows.Forms.Button();
            RBaddc = new System.Windows.Forms.RadioButton();
            RBimp = new System.Windows.Forms.RadioButton();
            RBArticulos = new System.Windows.Forms.RadioButton();
            CBcc = new System.Windows.Forms.ComboBox();
            vtxCC = new System.Windows.Forms.TextBox();
            txFacProveedor = new System.Windows.Forms.TextBox();
            txNITCC = new System.Windows.Forms.TextBox();
            LbFp = new System.Windows.Forms.Label();
            btMoneda = new System.Windows.Forms.Button();
            vtxestpro = new System.Windows.Forms.TextBox();
            txEstadoProceso = new System.Windows.Forms.TextBox();
            CbListasprecio = new System.Windows.Forms.ComboBox();
            vtxListas = new System.Windows.Forms.TextBox();
            vtxAut = new System.Windows.Forms.TextBox();
            txAut = new System.Windows.Forms.TextBox();
            vtxestDoc = new System.Windows.Forms.TextBox();
            txEstadoDocu = new System.Windows.Forms.TextBox();
            lafecDocu = new System.Windows.Forms.Label();
            DtfecVencimiento = new System.Windows.Forms.DateTimePicker();
            lafeEntra = new System.Windows.Forms.Label();
            DtFecEntrega = new System.Windows.Forms.DateTimePicker();
            laFecCont = new System.Windows.Forms.Label();
            DtFeCont = new System.Windows.Forms.DateTimePicker();
            vtxCliente = new System.Windows.Forms.TextBox();
            BtactConSis = new System.Windows.Forms.Button();
            txNumInterno = new System.Windows.Forms.TextBox();
            BtactConInt = new System.Windows.Forms.Button();
            laConsSis = new System.Windows.Forms.Label();
            laConseInt = new System.Windows.Forms.Label();
            CbConseSis = new System.Windows.Forms.ComboBox();
            txNumSis = new System.Windows.Forms.TextBox();
            txNombre = new System.Windows.Forms.TextBox();
            vtxMoneda = new System.Windows.Forms.TextBox();
            txPerContac = new System.Windows.Forms.TextBox();
            vtxNumRef = new System.Windows.Forms.TextBox();
            txNuRef = new System.Windows.Forms.TextBox();
            vtxPercontac = new System.Windows.Forms.TextBox();
            txMoneda = new System.Windows.Forms.TextBox();
            vtxNombre = new System.Windows.Forms.TextBox();
            BtLlamarSN = new System.Windows.Forms.Button();
            splitContainer7 = new System.Windows.Forms.SplitContainer();
            tabControl2 = new System.Windows.Forms.TabControl();
            tabDocumento = new System.Windows.Forms.TabPage();
            DGDocumento = new Zalnotor.Formularios.DataGridViewEnlazado();
            CLRef_Producto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLdescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLBodegaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLBodMovimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLListasPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLprecioUnisin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLprecioUniscon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLtotalSin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLtotalCon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLImpuestos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLretenciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLclaseContable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ClTipoClase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLStockAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLStockTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLComBodega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLComTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLDisponibleBodega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLDisponibleTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLPrecioCostoAVG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLTotalCostoAVG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLPrecioCostoLAST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLSUMCostoLAST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLPuntos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLTotalPuntos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLComision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLpesoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLDimensiones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLCajas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLEmbalaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLLotesAlmacenamiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLMedidasTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLinfoCabecera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLinfoCuerpo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLEncabezadoImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLCuerpoImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLEncabezadoRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLCuerpoRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLValorImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLvalorRete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLimpleImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLimpleRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLIDrelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLTablaDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLnumInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLformularioCopia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLConcatCopia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CLSistemaMetrico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BSdocumento = new System.Windows.Forms.BindingSource(components);
            BNdocumento = new System.Windows.Forms.BindingNavigator(components);
            ToStripMasDocumento = new System.Windows.Forms.ToolStripButton();
            toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            ToStripMenosDocumento = new System.Windows.Forms.ToolStripButton();
            ToStripInicioDocumento = new System.Windows.Forms.ToolStripButton();
            ToStripAtDocumento = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            toolStriptxdocu = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            ToStripADDocumento = new System.Windows.Forms.ToolStripButton();
            ToStripFinalDocumento = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            guardarToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            imprimirToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            copiarToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            pegarToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            ayudaToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            tabRelacion = new System.Windows.Forms.TabPage();
            DGRelacion = new Zalnotor.Formularios.DataGridViewEnlazado();
            RLRef_Producto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLdescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLBodegaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLBodMovimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLListasPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLprecioUnisin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLprecioUniscon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLtotalSin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLtotalCon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLImpuestos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLretenciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLRLaseContable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLTipoRLase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLStockAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLStockTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLComBodega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLComTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLDisponibleBodega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLDisponibleTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLPrecioCostoAVG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLTotalCostoAVG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLPrecioCostoLAST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLSUMCostoLAST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLPuntos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLTotalPuntos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLComision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLpesoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLDimensiones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLCajas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLEmbalaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLLotesAlmacenamiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLMedidasTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLinfoCabecera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLinfoCuerpo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLEncabezadoImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLCuerpoImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLEncabezadoRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLCuerpoRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLValorImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLvalorRete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLimpleImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLimpleRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLIDrelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLTablaDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLCantAnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLsaldoCantidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLPeso_ant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RLsalPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            BNRelacion = new System.Windows.Forms.BindingNavigator(components);
            toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            guardarToolStripButton = new System.Windows.Forms.ToolStripButton();
            imprimirToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            ayudaToolStripButton = new System.Windows.Forms.ToolStripButton();
            tabPage4 = new System.Windows.Forms.TabPage();
            tabControl3 = new System.Windows.Forms.TabControl();
            tabPage5 = new System.Windows.Forms.TabPage();
            label12 = new System.Windows.Forms.Label();
            CUP_Tercero = new System.Windows.Forms.TextBox();
            ENC_Tercero = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            txCOPFormulario = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            txCOPtabla = new System.Windows.Forms.TextBox();
            txCOPNumInt = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            txCOPconca = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txInfoCabeceraArt = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txInfoCuerpoArt = new System.Windows.Forms.TextBox();
            txInfoCabeceraImp = new System.Windows.Forms.TextBox();
            txInfoCuerpoRet = new System.Windows.Forms.TextBox();
            txInfoCuerpoImp = new System.Windows.Forms.TextBox();
            txInfoCabeceraRet = new System.Windows.Forms.TextBox();
            tabPage6 = new System.Windows.Forms.TabPage();
            BNretimpTer = new System.Windows.Forms.BindingNavigator(components);
            toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            DGretimpTer = new System.Windows.Forms.DataGridView();
            BNretimp = new System.Windows.Forms.BindingNavigator(components);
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
            bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            DGretimp = new System.Windows.Forms.DataGridView();
            tabPage7 = new System.Windows.Forms.TabPage();
            txmlFe = new System.Windows.Forms.TextBox();
            tabPage8 = new System.Windows.Forms.TabPage();
            textBox1 = new System.Windows.Forms.TextBox();
            button7 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            txResfe = new System.Windows.Forms.TextBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            button4 = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            button6 = new System.Windows.Forms.Button();
            txpTotal = new System.Windows.Forms.TextBox();
            txpRet = new System.Windows.Forms.TextBox();
            txpimpu = new System.Windows.Forms.TextBox();
            vtxComenAut = new System.Windows.Forms.TextBox();
            txComenAut = new System.Windows.Forms.TextBox();
            txpgasAdic = new System.Windows.Forms.TextBox();
            txpAnti = new System.Windows.Forms.TextBox();
            txpDes = new System.Windows.Forms.TextBox();
            txpSubtotal = new System.Windows.Forms.TextBox();
            txComentarios = new System.Windows.Forms.TextBox();
            lacoment = new System.Windows.Forms.Label();
            CbComercial = new System.Windows.Forms.ComboBox();
            laAsesor = new System.Windows.Forms.Label();
            txUsuario = new System.Windows.Forms.TextBox();
            lausuario = new System.Windows.Forms.Label();
            txTotal = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            Btret = new System.Windows.Forms.Button();
            BtImpuestos = new System.Windows.Forms.Button();
            BtGasAdic = new System.Windows.Forms.Button();
            BtAnticipos = new System.Windows.Forms.Button();
            TxPorDes = new System.Windows.Forms.TextBox();
            vtxret = new System.Windows.Forms.TextBox();
            txret = new System.Windows.Forms.TextBox();
            vtxSubtotal = new System.Windows.Forms.TextBox();
            txSubtotal = new System.Windows.Forms.TextBox();
            txDesc = new System.Windows.Forms.TextBox();
            vtxImpues = new System.Windows.Forms.TextBox();
            txAnticipos = new System.Windows.Forms.TextBox();
            vtxGasAdici = new System.Windows.Forms.TextBox();
            txAutorretenciones = new System.Windows.Forms.TextBox();
            vtxAntici = new System.Windows.Forms.TextBox();
            txImpuestos = new System.Windows.Forms.TextBox();
            vtxDes = new System.Windows.Forms.TextBox();
            splitContainer3 = new System.Windows.Forms.SplitContainer();
            DGtercero = new System.Windows.Forms.DataGridView();
            binNavTercero = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            ToStripInicioCampos = new System.Windows.Forms.ToolStripButton();
            ToStripAtCampos = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStriptxcampos = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            ToStripAdCampos = new System.Windows.Forms.ToolStripButton();
            ToStripFinalCampos = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            ToolEnviarFacElectronica = new System.Windows.Forms.ToolStripButton();
            ToolDonwloadFacElec = new System.Windows.Forms.ToolStripButton();
            cbCamposUser = new System.Windows.Forms.ComboBox();
            paCampos = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            dataGVinculado = new System.Windows.Forms.DataGridView();
            binNaVinculados = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            ToStripInicioVincula = new System.Windows.Forms.ToolStripButton();
            ToStripAtVincula = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            toolStriptxVin = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            ToStripAdVincula = new System.Windows.Forms.ToolStripButton();
            ToStripFinalVincula = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            paVinculados = new System.Windows.Forms.Panel();
            label5 = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            splitContainer4 = new System.Windows.Forms.SplitContainer();
            button8 = new System.Windows.Forms.Button();
            btFinalizarOP = new System.Windows.Forms.Button();
            btFacElectronicaVerificar = new System.Windows.Forms.Button();
            BtArrastarHist = new System.Windows.Forms.Button();
            BtExpHist = new System.Windows.Forms.Button();
            BtVerForm = new System.Windows.Forms.Button();
            BtActHist = new System.Windows.Forms.Button();
            paBtHist = new System.Windows.Forms.Panel();
            laBtHist = new System.Windows.Forms.Label();
            dataGHisto = new Zalnotor.Formularios.DataGridViewEnlazado();
            BinNavHist = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            toolStriptxHisto = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            tsTXnum = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            tabPage3 = new System.Windows.Forms.TabPage();
            splitContainer5 = new System.Windows.Forms.SplitContainer();
            BtIArrastrarVincular = new System.Windows.Forms.Button();
            BtEptVincular = new System.Windows.Forms.Button();
            BtVerVincular = new System.Windows.Forms.Button();
            BtActVincular = new System.Windows.Forms.Button();
            paBtvincular = new System.Windows.Forms.Panel();
            laBtVincu = new System.Windows.Forms.Label();
            dataGvincuHist = new Zalnotor.Formularios.DataGridViewEnlazado();
            BinNavVinhist = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            toolStriptxvinhist = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            tsTXnum1 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            panelTop = new System.Windows.Forms.Panel();
            LBtext = new System.Windows.Forms.Label();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            guardarComoPreliminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cerrarEsteFormularioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cerrarEsteFormularioToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            versionFormulario1000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            TSCtipoDocumento = new System.Windows.Forms.ToolStripComboBox();
            facturacionElectronicaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            actualizarCamposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tasaDeCambioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            notasCreditoDebitoSinDocRelacionadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel1 = new System.Windows.Forms.Panel();
            BStercero = new System.Windows.Forms.BindingSource(components);
            BSretimp = new System.Windows.Forms.BindingSource(components);
            BSretimpTer = new System.Windows.Forms.BindingSource(components);
            BSGHisto = new System.Windows.Forms.BindingSource(components);
            BSGvincuHist = new System.Windows.Forms.BindingSource(components);
            BSRelacion = new System.Windows.Forms.BindingSource(components);
            BStabVin = new System.Windows.Forms.BindingSource(components);
            dataTesoreria1 = new Zalnotor.Properties.DataSources.DataTesoreria();
            dataTesoreria2 = new Zalnotor.Properties.DataSources.DataTesoreria();

            tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.paBtFormul.SuspendLayout();
            this.paBtFinciA.SuspendLayout();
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
            this.tabControl2.SuspendLayout();
            this.tabDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).BeginInit();
            this.BNdocumento.SuspendLayout();
            this.tabRelacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGRelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNRelacion)).BeginInit();
            this.BNRelacion.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNretimpTer)).BeginInit();
            this.BNretimpTer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGretimpTer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNretimp)).BeginInit();
            this.BNretimp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGretimp)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGtercero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNavTercero)).BeginInit();
            this.binNavTercero.SuspendLayout();
            this.paCampos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGVinculado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNaVinculados)).BeginInit();
            this.binNaVinculados.SuspendLayout();
            this.paVinculados.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.paBtHist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).BeginInit();
            this.BinNavHist.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.paBtvincular.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGvincuHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavVinhist)).BeginInit();
            this.BinNavVinhist.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BStercero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSretimp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSretimpTer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSGHisto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSGvincuHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSRelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStabVin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTesoreria1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTesoreria2)).BeginInit();
            this.SuspendLayout();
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
            this.tabControl1.Size = new System.Drawing.Size(1156, 649);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightYellow;
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1148, 623);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Documento";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer8);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1142, 617);
            this.splitContainer1.SplitterDistance = 180;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer8.Panel1
            // 
            this.splitContainer8.Panel1.AutoScroll = true;
            this.splitContainer8.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer8.Panel1.Controls.Add(this.BTpAGAR);
            this.splitContainer8.Panel1.Controls.Add(this.BtCancelar);
            this.splitContainer8.Panel1.Controls.Add(this.panel2);
            this.splitContainer8.Panel1.Controls.Add(this.BtAnularDoc);
            this.splitContainer8.Panel1.Controls.Add(this.BtImprimir);
            this.splitContainer8.Panel1.Controls.Add(this.BtGuardar);
            this.splitContainer8.Panel1.Controls.Add(this.BtModificar);
            this.splitContainer8.Panel1.Controls.Add(this.BtNuevo);
            this.splitContainer8.Panel1.Controls.Add(this.paBtFormul);
            this.splitContainer8.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // splitContainer8.Panel2
            // 
            this.splitContainer8.Panel2.AutoScroll = true;
            this.splitContainer8.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer8.Panel2.Controls.Add(this.btEsp);
            this.splitContainer8.Panel2.Controls.Add(this.btManifiesto);
            this.splitContainer8.Panel2.Controls.Add(this.BTletras);
            this.splitContainer8.Panel2.Controls.Add(this.BtContable);
            this.splitContainer8.Panel2.Controls.Add(this.Btcartera);
            this.splitContainer8.Panel2.Controls.Add(this.BtCalcularImpuestos);
            this.splitContainer8.Panel2.Controls.Add(this.paBtFinciA);
            this.splitContainer8.Size = new System.Drawing.Size(176, 613);
            this.splitContainer8.SplitterDistance = 348;
            this.splitContainer8.TabIndex = 65;
            // 
            // BTpAGAR
            // 
            this.BTpAGAR.BackColor = System.Drawing.Color.Azure;
            this.BTpAGAR.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTpAGAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTpAGAR.Location = new System.Drawing.Point(0, 250);
            this.BTpAGAR.Name = "BTpAGAR";
            this.BTpAGAR.Size = new System.Drawing.Size(176, 36);
            this.BTpAGAR.TabIndex = 90;
            this.BTpAGAR.Text = "Pago (F5)";
            this.BTpAGAR.UseVisualStyleBackColor = false;
            this.BTpAGAR.Click += new System.EventHandler(this.BTpAGAR_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.BackColor = System.Drawing.Color.Azure;
            this.BtCancelar.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtCancelar.Location = new System.Drawing.Point(0, 215);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(176, 35);
            this.BtCancelar.TabIndex = 89;
            this.BtCancelar.Text = "Cancelar (ESC)";
            this.BtCancelar.UseVisualStyleBackColor = false;
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Btadela);
            this.panel2.Controls.Add(this.Btatras);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 308);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(176, 40);
            this.panel2.TabIndex = 83;
            // 
            // Btadela
            // 
            this.Btadela.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btadela.Location = new System.Drawing.Point(128, 0);
            this.Btadela.Name = "Btadela";
            this.Btadela.Size = new System.Drawing.Size(48, 40);
            this.Btadela.TabIndex = 86;
            this.Btadela.Text = ">";
            this.Btadela.UseVisualStyleBackColor = true;
            // 
            // Btatras
            // 
            this.Btatras.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btatras.Location = new System.Drawing.Point(0, 0);
            this.Btatras.Name = "Btatras";
            this.Btatras.Size = new System.Drawing.Size(51, 40);
            this.Btatras.TabIndex = 85;
            this.Btatras.Text = "<";
            this.Btatras.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(86, 12);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(33, 17);
            this.radioButton2.TabIndex = 88;
            this.radioButton2.Text = "S";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(51, 12);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(29, 17);
            this.radioButton1.TabIndex = 87;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "I";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // BtAnularDoc
            // 
            this.BtAnularDoc.BackColor = System.Drawing.Color.Azure;
            this.BtAnularDoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtAnularDoc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtAnularDoc.Location = new System.Drawing.Point(0, 180);
            this.BtAnularDoc.Name = "BtAnularDoc";
            this.BtAnularDoc.Size = new System.Drawing.Size(176, 35);
            this.BtAnularDoc.TabIndex = 82;
            this.BtAnularDoc.Text = "Anular Este Documento";
            this.BtAnularDoc.UseVisualStyleBackColor = false;
            this.BtAnularDoc.Click += new System.EventHandler(this.BtAnularDoc_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.BackColor = System.Drawing.Color.Azure;
            this.BtImprimir.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtImprimir.Location = new System.Drawing.Point(0, 141);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(176, 39);
            this.BtImprimir.TabIndex = 33;
            this.BtImprimir.Text = "Imprimir (CTR+P)";
            this.BtImprimir.UseVisualStyleBackColor = false;
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // BtGuardar
            // 
            this.BtGuardar.BackColor = System.Drawing.Color.Azure;
            this.BtGuardar.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtGuardar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtGuardar.Location = new System.Drawing.Point(0, 106);
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Size = new System.Drawing.Size(176, 35);
            this.BtGuardar.TabIndex = 2;
            this.BtGuardar.Text = "Guardar (F10)";
            this.BtGuardar.UseVisualStyleBackColor = false;
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            // 
            // BtModificar
            // 
            this.BtModificar.BackColor = System.Drawing.Color.Azure;
            this.BtModificar.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtModificar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtModificar.Location = new System.Drawing.Point(0, 71);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(176, 35);
            this.BtModificar.TabIndex = 1;
            this.BtModificar.Text = "Modificar";
            this.BtModificar.UseVisualStyleBackColor = false;
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            // 
            // BtNuevo
            // 
            this.BtNuevo.BackColor = System.Drawing.Color.Azure;
            this.BtNuevo.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtNuevo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtNuevo.Location = new System.Drawing.Point(0, 36);
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Size = new System.Drawing.Size(176, 35);
            this.BtNuevo.TabIndex = 0;
            this.BtNuevo.Text = "Nuevo (F4)";
            this.BtNuevo.UseVisualStyleBackColor = false;
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            // 
            // paBtFormul
            // 
            this.paBtFormul.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.paBtFormul.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paBtFormul.Controls.Add(this.laBtForm);
            this.paBtFormul.Dock = System.Windows.Forms.DockStyle.Top;
            this.paBtFormul.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paBtFormul.ForeColor = System.Drawing.Color.White;
            this.paBtFormul.Location = new System.Drawing.Point(0, 0);
            this.paBtFormul.Name = "paBtFormul";
            this.paBtFormul.Size = new System.Drawing.Size(176, 36);
            this.paBtFormul.TabIndex = 72;
            // 
            // laBtForm
            // 
            this.laBtForm.AutoSize = true;
            this.laBtForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laBtForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laBtForm.Location = new System.Drawing.Point(0, 0);
            this.laBtForm.Name = "laBtForm";
            this.laBtForm.Size = new System.Drawing.Size(78, 26);
            this.laBtForm.TabIndex = 0;
            this.laBtForm.Text = "Botones del \r\nFormulario";
            this.laBtForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btEsp
            // 
            this.btEsp.BackColor = System.Drawing.Color.Azure;
            this.btEsp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btEsp.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEsp.Location = new System.Drawing.Point(0, 218);
            this.btEsp.Margin = new System.Windows.Forms.Padding(2);
            this.btEsp.Name = "btEsp";
            this.btEsp.Size = new System.Drawing.Size(176, 38);
            this.btEsp.TabIndex = 174;
            this.btEsp.Text = "Habilitar Contraentrega";
            this.btEsp.UseVisualStyleBackColor = false;
            this.btEsp.Click += new System.EventHandler(this.btEsp_Click);
            // 
            // btManifiesto
            // 
            this.btManifiesto.BackColor = System.Drawing.Color.Azure;
            this.btManifiesto.Dock = System.Windows.Forms.DockStyle.Top;
            this.btManifiesto.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btManifiesto.Location = new System.Drawing.Point(0, 180);
            this.btManifiesto.Margin = new System.Windows.Forms.Padding(2);
            this.btManifiesto.Name = "btManifiesto";
            this.btManifiesto.Size = new System.Drawing.Size(176, 38);
            this.btManifiesto.TabIndex = 173;
            this.btManifiesto.Text = "Manifiesto";
            this.btManifiesto.UseVisualStyleBackColor = false;
            this.btManifiesto.Click += new System.EventHandler(this.btManifiesto_Click);
            // 
            // BTletras
            // 
            this.BTletras.BackColor = System.Drawing.Color.Azure;
            this.BTletras.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTletras.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTletras.Location = new System.Drawing.Point(0, 142);
            this.BTletras.Margin = new System.Windows.Forms.Padding(2);
            this.BTletras.Name = "BTletras";
            this.BTletras.Size = new System.Drawing.Size(176, 38);
            this.BTletras.TabIndex = 172;
            this.BTletras.Text = "Valor en Letras";
            this.BTletras.UseVisualStyleBackColor = false;
            this.BTletras.Click += new System.EventHandler(this.BTletras_Click);
            // 
            // BtContable
            // 
            this.BtContable.BackColor = System.Drawing.Color.Azure;
            this.BtContable.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtContable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtContable.Location = new System.Drawing.Point(0, 107);
            this.BtContable.Name = "BtContable";
            this.BtContable.Size = new System.Drawing.Size(176, 35);
            this.BtContable.TabIndex = 76;
            this.BtContable.Text = "REGISTRO CONTABLE";
            this.BtContable.UseVisualStyleBackColor = false;
            this.BtContable.Click += new System.EventHandler(this.BtContable_Click);
            // 
            // Btcartera
            // 
            this.Btcartera.BackColor = System.Drawing.Color.Azure;
            this.Btcartera.Dock = System.Windows.Forms.DockStyle.Top;
            this.Btcartera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btcartera.Location = new System.Drawing.Point(0, 72);
            this.Btcartera.Name = "Btcartera";
            this.Btcartera.Size = new System.Drawing.Size(176, 35);
            this.Btcartera.TabIndex = 75;
            this.Btcartera.Text = "Cartera";
            this.Btcartera.UseVisualStyleBackColor = false;
            this.Btcartera.Click += new System.EventHandler(this.Btcartera_Click);
            // 
            // BtCalcularImpuestos
            // 
            this.BtCalcularImpuestos.BackColor = System.Drawing.Color.Azure;
            this.BtCalcularImpuestos.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtCalcularImpuestos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtCalcularImpuestos.Location = new System.Drawing.Point(0, 37);
            this.BtCalcularImpuestos.Name = "BtCalcularImpuestos";
            this.BtCalcularImpuestos.Size = new System.Drawing.Size(176, 35);
            this.BtCalcularImpuestos.TabIndex = 74;
            this.BtCalcularImpuestos.Text = "Re-Calcular";
            this.BtCalcularImpuestos.UseVisualStyleBackColor = false;
            this.BtCalcularImpuestos.Click += new System.EventHandler(this.BtCalcularImpuestos_Click);
            // 
            // paBtFinciA
            // 
            this.paBtFinciA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.paBtFinciA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paBtFinciA.Controls.Add(this.laBtVFinc);
            this.paBtFinciA.Dock = System.Windows.Forms.DockStyle.Top;
            this.paBtFinciA.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paBtFinciA.ForeColor = System.Drawing.Color.White;
            this.paBtFinciA.Location = new System.Drawing.Point(0, 0);
            this.paBtFinciA.Name = "paBtFinciA";
            this.paBtFinciA.Size = new System.Drawing.Size(176, 37);
            this.paBtFinciA.TabIndex = 73;
            // 
            // laBtVFinc
            // 
            this.laBtVFinc.AutoSize = true;
            this.laBtVFinc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.laBtVFinc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laBtVFinc.Location = new System.Drawing.Point(0, 0);
            this.laBtVFinc.Name = "laBtVFinc";
            this.laBtVFinc.Size = new System.Drawing.Size(83, 30);
            this.laBtVFinc.TabIndex = 0;
            this.laBtVFinc.Text = "Botones de \r\nProcesos";
            this.laBtVFinc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer6);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(958, 617);
            this.splitContainer2.SplitterDistance = 788;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer6
            // 
            this.splitContainer6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.AutoScroll = true;
            this.splitContainer6.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer6.Panel1.Controls.Add(this.CBMedioPago);
            this.splitContainer6.Panel1.Controls.Add(this.txMedioPago);
            this.splitContainer6.Panel1.Controls.Add(this.CBFormapago);
            this.splitContainer6.Panel1.Controls.Add(this.txFormaPago);
            this.splitContainer6.Panel1.Controls.Add(this.btAnexosFE);
            this.splitContainer6.Panel1.Controls.Add(this.cbTipoNCND);
            this.splitContainer6.Panel1.Controls.Add(this.lbMDV);
            this.splitContainer6.Panel1.Controls.Add(this.button2);
            this.splitContainer6.Panel1.Controls.Add(this.RBaddc);
            this.splitContainer6.Panel1.Controls.Add(this.RBimp);
            this.splitContainer6.Panel1.Controls.Add(this.RBArticulos);
            this.splitContainer6.Panel1.Controls.Add(this.CBcc);
            this.splitContainer6.Panel1.Controls.Add(this.vtxCC);
            this.splitContainer6.Panel1.Controls.Add(this.txFacProveedor);
            this.splitContainer6.Panel1.Controls.Add(this.txNITCC);
            this.splitContainer6.Panel1.Controls.Add(this.LbFp);
            this.splitContainer6.Panel1.Controls.Add(this.btMoneda);
            this.splitContainer6.Panel1.Controls.Add(this.vtxestpro);
            this.splitContainer6.Panel1.Controls.Add(this.txEstadoProceso);
            this.splitContainer6.Panel1.Controls.Add(this.CbListasprecio);
            this.splitContainer6.Panel1.Controls.Add(this.vtxListas);
            this.splitContainer6.Panel1.Controls.Add(this.vtxAut);
            this.splitContainer6.Panel1.Controls.Add(this.txAut);
            this.splitContainer6.Panel1.Controls.Add(this.vtxestDoc);
            this.splitContainer6.Panel1.Controls.Add(this.txEstadoDocu);
            this.splitContainer6.Panel1.Controls.Add(this.lafecDocu);
            this.splitContainer6.Panel1.Controls.Add(this.DtfecVencimiento);
            this.splitContainer6.Panel1.Controls.Add(this.lafeEntra);
            this.splitContainer6.Panel1.Controls.Add(this.DtFecEntrega);
            this.splitContainer6.Panel1.Controls.Add(this.laFecCont);
            this.splitContainer6.Panel1.Controls.Add(this.DtFeCont);
            this.splitContainer6.Panel1.Controls.Add(this.vtxCliente);
            this.splitContainer6.Panel1.Controls.Add(this.BtactConSis);
            this.splitContainer6.Panel1.Controls.Add(this.txNumInterno);
            this.splitContainer6.Panel1.Controls.Add(this.BtactConInt);
            this.splitContainer6.Panel1.Controls.Add(this.laConsSis);
            this.splitContainer6.Panel1.Controls.Add(this.laConseInt);
            this.splitContainer6.Panel1.Controls.Add(this.CbConseSis);
            this.splitContainer6.Panel1.Controls.Add(this.txNumSis);
            this.splitContainer6.Panel1.Controls.Add(this.txNombre);
            this.splitContainer6.Panel1.Controls.Add(this.vtxMoneda);
            this.splitContainer6.Panel1.Controls.Add(this.txPerContac);
            this.splitContainer6.Panel1.Controls.Add(this.vtxNumRef);
            this.splitContainer6.Panel1.Controls.Add(this.txNuRef);
            this.splitContainer6.Panel1.Controls.Add(this.vtxPercontac);
            this.splitContainer6.Panel1.Controls.Add(this.txMoneda);
            this.splitContainer6.Panel1.Controls.Add(this.vtxNombre);
            this.splitContainer6.Panel1.Controls.Add(this.BtLlamarSN);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.splitContainer7);
            this.splitContainer6.Size = new System.Drawing.Size(788, 617);
            this.splitContainer6.SplitterDistance = 231;
            this.splitContainer6.TabIndex = 127;
            // 
            // CBMedioPago
            // 
            this.CBMedioPago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBMedioPago.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBMedioPago.FormattingEnabled = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
		}

        /// <summary>
        /// Sets up the totals boxes, the third-party/linked panels and the history and linked-document
        /// tabs, then hands over to InitializeComponentPart5.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // vtxSubtotal
            // 
            this.vtxSubtotal.Location = new System.Drawing.Point(385, 31);
            this.vtxSubtotal.Name = "vtxSubtotal";
            this.vtxSubtotal.Size = new System.Drawing.Size(100, 18);
            this.vtxSubtotal.Text = "Subtotal";
            this.vtxSubtotal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxSubtotal.ReadOnly = true;
            // 
            // txSubtotal
            // 
            this.txSubtotal.Location = new System.Drawing.Point(518, 31);
            this.txSubtotal.Name = "txSubtotal";
            this.txSubtotal.Size = new System.Drawing.Size(147, 18);
            this.txSubtotal.Text = "0";
            this.txSubtotal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txSubtotal.ReadOnly = true;
            this.txSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxDes
            // 
            this.vtxDes.Location = new System.Drawing.Point(385, 13);
            this.vtxDes.Name = "vtxDes";
            this.vtxDes.Size = new System.Drawing.Size(100, 18);
            this.vtxDes.Text = "Descuento";
            this.vtxDes.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxDes.ReadOnly = true;
            // 
            // txDesc
            // 
            this.txDesc.Location = new System.Drawing.Point(518, 13);
            this.txDesc.Name = "txDesc";
            this.txDesc.Size = new System.Drawing.Size(147, 18);
            this.txDesc.Text = "0";
            this.txDesc.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txDesc.ReadOnly = true;
            this.txDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxAntici
            // 
            this.vtxAntici.Location = new System.Drawing.Point(385, 49);
            this.vtxAntici.Name = "vtxAntici";
            this.vtxAntici.Size = new System.Drawing.Size(100, 18);
            this.vtxAntici.Text = "Anticipos";
            this.vtxAntici.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxAntici.ReadOnly = true;
            // 
            // txAnticipos
            // 
            this.txAnticipos.Location = new System.Drawing.Point(518, 49);
            this.txAnticipos.Name = "txAnticipos";
            this.txAnticipos.Size = new System.Drawing.Size(147, 18);
            this.txAnticipos.Text = "0";
            this.txAnticipos.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txAnticipos.ReadOnly = true;
            this.txAnticipos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxGasAdici
            // 
            this.vtxGasAdici.Location = new System.Drawing.Point(385, 67);
            this.vtxGasAdici.Name = "vtxGasAdici";
            this.vtxGasAdici.Size = new System.Drawing.Size(100, 18);
            this.vtxGasAdici.Text = "Gastos Adicionales";
            this.vtxGasAdici.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxGasAdici.ReadOnly = true;
            // 
            // vtxImpues
            // 
            this.vtxImpues.Location = new System.Drawing.Point(385, 85);
            this.vtxImpues.Name = "vtxImpues";
            this.vtxImpues.Size = new System.Drawing.Size(100, 18);
            this.vtxImpues.Text = "Impuestos";
            this.vtxImpues.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxImpues.ReadOnly = true;
            // 
            // txImpuestos
            // 
            this.txImpuestos.Location = new System.Drawing.Point(518, 85);
            this.txImpuestos.Name = "txImpuestos";
            this.txImpuestos.Size = new System.Drawing.Size(147, 18);
            this.txImpuestos.Text = "0";
            this.txImpuestos.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txImpuestos.ReadOnly = true;
            this.txImpuestos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxret
            // 
            this.vtxret.Location = new System.Drawing.Point(385, 103);
            this.vtxret.Name = "vtxret";
            this.vtxret.Size = new System.Drawing.Size(100, 18);
            this.vtxret.Text = "Retenciones";
            this.vtxret.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxret.ReadOnly = true;
            // 
            // txret
            // 
            this.txret.Location = new System.Drawing.Point(518, 103);
            this.txret.Name = "txret";
            this.txret.Size = new System.Drawing.Size(147, 18);
            this.txret.Text = "0";
            this.txret.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txret.ReadOnly = true;
            this.txret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxPorDes
            // 
            this.TxPorDes.Location = new System.Drawing.Point(330, 13);
            this.TxPorDes.Name = "TxPorDes";
            this.TxPorDes.Size = new System.Drawing.Size(52, 18);
            this.TxPorDes.Text = "0";
            this.TxPorDes.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxPorDes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TxPorDes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxPorDes_KeyPress);
            this.TxPorDes.Leave += new System.EventHandler(this.TxPorDes_Leave);
            // 
            // txAutorretenciones
            // 
            this.txAutorretenciones.Location = new System.Drawing.Point(518, 139);
            this.txAutorretenciones.Name = "txAutorretenciones";
            this.txAutorretenciones.Size = new System.Drawing.Size(147, 18);
            this.txAutorretenciones.Text = "0";
            this.txAutorretenciones.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txAutorretenciones.ReadOnly = true;
            this.txAutorretenciones.Visible = false;
            // 
            // BtAnticipos
            // 
            this.BtAnticipos.Location = new System.Drawing.Point(359, 49);
            this.BtAnticipos.Name = "BtAnticipos";
            this.BtAnticipos.Size = new System.Drawing.Size(25, 17);
            this.BtAnticipos.Text = "...";
            this.BtAnticipos.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtAnticipos.Click += new System.EventHandler(this.BtAnticipos_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.DGtercero);
            this.splitContainer3.Panel1.Controls.Add(this.binNavTercero);
            this.splitContainer3.Panel1.Controls.Add(this.paCampos);
            this.splitContainer3.Panel2.Controls.Add(this.dataGVinculado);
            this.splitContainer3.Panel2.Controls.Add(this.binNaVinculados);
            this.splitContainer3.Panel2.Controls.Add(this.paVinculados);
            this.splitContainer3.Size = new System.Drawing.Size(366, 617);
            this.splitContainer3.SplitterDistance = 300;
            // 
            // DGtercero
            // 
            this.DGtercero.AllowUserToAddRows = false;
            this.DGtercero.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGtercero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGtercero.Name = "DGtercero";
            this.DGtercero.ReadOnly = true;
            this.DGtercero.ReadOnly = false;
            // 
            // binNavTercero
            // 
            this.binNavTercero.AddNewItem = null;
            this.binNavTercero.BindingSource = this.BStercero;
            this.binNavTercero.CountItem = this.toolStripLabel1;
            this.binNavTercero.DeleteItem = null;
            this.binNavTercero.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.binNavTercero.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripLabel1, this.ToStripInicioCampos, this.ToStripAtCampos, this.toolStripSeparator1, this.toolStriptxcampos, this.toolStripSeparator2, this.ToStripAdCampos, this.ToStripFinalCampos, this.toolStripSeparator3, this.toolStripSeparator4, this.toolStripSeparator5, this.ToolEnviarFacElectronica, this.ToolDonwloadFacElec});
            this.binNavTercero.MoveFirstItem = this.ToStripInicioCampos;
            this.binNavTercero.MovePreviousItem = this.ToStripAtCampos;
            this.binNavTercero.PositionItem = this.toolStriptxcampos;
            this.binNavTercero.MoveNextItem = this.ToStripAdCampos;
            this.binNavTercero.MoveLastItem = this.ToStripFinalCampos;
            this.binNavTercero.Name = "binNavTercero";
            this.binNavTercero.Text = "binNavTercero";
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.ToStripInicioCampos.Name = "ToStripInicioCampos";
            this.ToStripAtCampos.Name = "ToStripAtCampos";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStriptxcampos.Name = "toolStriptxcampos";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.ToStripAdCampos.Name = "ToStripAdCampos";
            this.ToStripFinalCampos.Name = "ToStripFinalCampos";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.ToolEnviarFacElectronica.Name = "ToolEnviarFacElectronica";
            this.ToolDonwloadFacElec.Name = "ToolDonwloadFacElec";
            this.toolStripLabel1.Text = "de {0}";
            this.ToStripInicioCampos.Text = "|<";
            this.ToStripAtCampos.Text = "<";
            this.ToStripAdCampos.Text = ">";
            this.ToStripFinalCampos.Text = ">|";
            this.toolStriptxcampos.Text = "0";
            this.ToolEnviarFacElectronica.Text = "Enviar FE";
            this.ToolEnviarFacElectronica.Click += new System.EventHandler(this.ToolEnviarFacElectronica_Click);
            this.ToolDonwloadFacElec.Text = "PDF FE";
            this.ToolDonwloadFacElec.Click += new System.EventHandler(this.ToolDonwloadFacElec_Click);
            // 
            // paCampos
            // 
            this.paCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paCampos.Name = "paCampos";
            this.paCampos.Size = new System.Drawing.Size(366, 24);
            this.paCampos.Controls.Add(this.cbCamposUser);
            this.paCampos.Controls.Add(this.label6);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.Text = "Campos de Usuario";
            this.label6.AutoSize = true;
            // 
            // cbCamposUser
            // 
            this.cbCamposUser.Location = new System.Drawing.Point(110, 2);
            this.cbCamposUser.Name = "cbCamposUser";
            this.cbCamposUser.Size = new System.Drawing.Size(200, 21);
            this.cbCamposUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCamposUser.SelectedIndexChanged += new System.EventHandler(this.cbCamposUser_SelectedIndexChanged);
            // 
            // dataGVinculado
            // 
            this.dataGVinculado.AllowUserToAddRows = false;
            this.dataGVinculado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGVinculado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGVinculado.Name = "dataGVinculado";
            this.dataGVinculado.ReadOnly = true;
            this.dataGVinculado.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGVinculado_CellDoubleClick);
            // 
            // binNaVinculados
            // 
            this.binNaVinculados.AddNewItem = null;
            this.binNaVinculados.BindingSource = this.BStabVin;
            this.binNaVinculados.CountItem = this.toolStripLabel2;
            this.binNaVinculados.DeleteItem = null;
            this.binNaVinculados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.binNaVinculados.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripLabel2, this.ToStripInicioVincula, this.ToStripAtVincula, this.toolStripSeparator6, this.toolStriptxVin, this.toolStripSeparator12, this.ToStripAdVincula, this.ToStripFinalVincula, this.toolStripSeparator13, this.toolStripSeparator14, this.toolStripSeparator15});
            this.binNaVinculados.MoveFirstItem = this.ToStripInicioVincula;
            this.binNaVinculados.MovePreviousItem = this.ToStripAtVincula;
            this.binNaVinculados.PositionItem = this.toolStriptxVin;
            this.binNaVinculados.MoveNextItem = this.ToStripAdVincula;
            this.binNaVinculados.MoveLastItem = this.ToStripFinalVincula;
            this.binNaVinculados.Name = "binNaVinculados";
            this.binNaVinculados.Text = "binNaVinculados";
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.ToStripInicioVincula.Name = "ToStripInicioVincula";
            this.ToStripAtVincula.Name = "ToStripAtVincula";
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStriptxVin.Name = "toolStriptxVin";
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.ToStripAdVincula.Name = "ToStripAdVincula";
            this.ToStripFinalVincula.Name = "ToStripFinalVincula";
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripLabel2.Text = "de {0}";
            this.ToStripInicioVincula.Text = "|<";
            this.ToStripAtVincula.Text = "<";
            this.ToStripAdVincula.Text = ">";
            this.ToStripFinalVincula.Text = ">|";
            this.toolStriptxVin.Text = "0";
            // 
            // paVinculados
            // 
            this.paVinculados.Dock = System.Windows.Forms.DockStyle.Top;
            this.paVinculados.Name = "paVinculados";
            this.paVinculados.Size = new System.Drawing.Size(366, 24);
            this.paVinculados.Controls.Add(this.label5);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.Text = "Documentos Vinculados";
            this.label5.AutoSize = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Historial";
            this.tabPage2.Controls.Add(this.splitContainer4);
            this.tabPage2.UseVisualStyleBackColor = true;
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.BtActHist);
            this.splitContainer4.Panel1.Controls.Add(this.BtVerForm);
            this.splitContainer4.Panel1.Controls.Add(this.BtExpHist);
            this.splitContainer4.Panel1.Controls.Add(this.BtArrastarHist);
            this.splitContainer4.Panel1.Controls.Add(this.btFacElectronicaVerificar);
            this.splitContainer4.Panel1.Controls.Add(this.btFinalizarOP);
            this.splitContainer4.Panel1.Controls.Add(this.button8);
            this.splitContainer4.Panel1.Controls.Add(this.paBtHist);
            this.splitContainer4.Panel2.Controls.Add(this.dataGHisto);
            this.splitContainer4.Panel2.Controls.Add(this.BinNavHist);
            this.splitContainer4.SplitterDistance = 180;
            // 
            // paBtHist
            // 
            this.paBtHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.paBtHist.Name = "paBtHist";
            this.paBtHist.Size = new System.Drawing.Size(180, 24);
            this.paBtHist.Controls.Add(this.laBtHist);
            // 
            // laBtHist
            // 
            this.laBtHist.Location = new System.Drawing.Point(3, 5);
            this.laBtHist.Name = "laBtHist";
            this.laBtHist.Size = new System.Drawing.Size(60, 13);
            this.laBtHist.Text = "Historial";
            this.laBtHist.AutoSize = true;
            // 
            // button8
            // 
            this.button8.Dock = System.Windows.Forms.DockStyle.Top;
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(180, 30);
            this.button8.Text = "Descargar PDF";
            this.button8.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // btFinalizarOP
            // 
            this.btFinalizarOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.btFinalizarOP.Name = "btFinalizarOP";
            this.btFinalizarOP.Size = new System.Drawing.Size(180, 30);
            this.btFinalizarOP.Text = "Finalizar Orden";
            this.btFinalizarOP.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFinalizarOP.Click += new System.EventHandler(this.btFinalizarOP_Click);
            // 
            // btFacElectronicaVerificar
            // 
            this.btFacElectronicaVerificar.Dock = System.Windows.Forms.DockStyle.Top;
            this.btFacElectronicaVerificar.Name = "btFacElectronicaVerificar";
            this.btFacElectronicaVerificar.Size = new System.Drawing.Size(180, 30);
            this.btFacElectronicaVerificar.Text = "Verificar Fac. Electronica";
            this.btFacElectronicaVerificar.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFacElectronicaVerificar.Click += new System.EventHandler(this.btFacElectronicaVerificar_Click);
            // 
            // BtArrastarHist
            // 
            this.BtArrastarHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtArrastarHist.Name = "BtArrastarHist";
            this.BtArrastarHist.Size = new System.Drawing.Size(180, 30);
            this.BtArrastarHist.Text = "Copiar Lineas";
            this.BtArrastarHist.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtArrastarHist.Click += new System.EventHandler(this.BtArrastarHist_Click);
            // 
            // BtExpHist
            // 
            this.BtExpHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtExpHist.Name = "BtExpHist";
            this.BtExpHist.Size = new System.Drawing.Size(180, 30);
            this.BtExpHist.Text = "Exportar";
            this.BtExpHist.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // BtVerForm
            // 
            this.BtVerForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtVerForm.Name = "BtVerForm";
            this.BtVerForm.Size = new System.Drawing.Size(180, 30);
            this.BtVerForm.Text = "Ver Documento";
            this.BtVerForm.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtVerForm.Click += new System.EventHandler(this.BtVerForm_Click);
            // 
            // BtActHist
            // 
            this.BtActHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtActHist.Name = "BtActHist";
            this.BtActHist.Size = new System.Drawing.Size(180, 30);
            this.BtActHist.Text = "Actualizar";
            this.BtActHist.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtActHist.Click += new System.EventHandler(this.BtActHist_Click);
            // 
            // dataGHisto
            // 
            this.dataGHisto.AllowUserToAddRows = false;
            this.dataGHisto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGHisto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGHisto.Name = "dataGHisto";
            this.dataGHisto.ReadOnly = true;
            this.dataGHisto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellClick);
            this.dataGHisto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellDoubleClick);
            this.dataGHisto.Sorted += new System.EventHandler(this.dataGHisto_Sorted);
            this.dataGHisto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGHisto_KeyUp);
            // 
            // BinNavHist
            // 
            this.BinNavHist.AddNewItem = null;
            this.BinNavHist.BindingSource = this.BSGHisto;
            this.BinNavHist.CountItem = this.toolStripLabel4;
            this.BinNavHist.DeleteItem = null;
            this.BinNavHist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BinNavHist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripLabel4, this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator16, this.toolStriptxHisto, this.toolStripSeparator17, this.toolStripButton3, this.toolStripButton4, this.toolStripSeparator18, this.tsTXnum, this.toolStripSeparator19, this.toolStripSeparator20});
            this.BinNavHist.MoveFirstItem = this.toolStripButton1;
            this.BinNavHist.MovePreviousItem = this.toolStripButton2;
            this.BinNavHist.PositionItem = this.toolStriptxHisto;
            this.BinNavHist.MoveNextItem = this.toolStripButton3;
            this.BinNavHist.MoveLastItem = this.toolStripButton4;
            this.BinNavHist.Name = "BinNavHist";
            this.BinNavHist.Text = "BinNavHist";
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStriptxHisto.Name = "toolStriptxHisto";
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.tsTXnum.Name = "tsTXnum";
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripLabel4.Text = "de {0}";
            this.toolStripButton1.Text = "|<";
            this.toolStripButton2.Text = "<";
            this.toolStripButton3.Text = ">";
            this.toolStripButton4.Text = ">|";
            this.toolStriptxHisto.Text = "0";
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Vinculados";
            this.tabPage3.Controls.Add(this.splitContainer5);
            this.tabPage3.UseVisualStyleBackColor = true;
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Panel1.Controls.Add(this.BtActVincular);
            this.splitContainer5.Panel1.Controls.Add(this.BtVerVincular);
            this.splitContainer5.Panel1.Controls.Add(this.BtEptVincular);
            this.splitContainer5.Panel1.Controls.Add(this.BtIArrastrarVincular);
            this.splitContainer5.Panel1.Controls.Add(this.paBtvincular);
            this.splitContainer5.Panel2.Controls.Add(this.dataGvincuHist);
            this.splitContainer5.Panel2.Controls.Add(this.BinNavVinhist);
            this.splitContainer5.SplitterDistance = 180;
            // 
            // paBtvincular
            // 
            this.paBtvincular.Dock = System.Windows.Forms.DockStyle.Top;
            this.paBtvincular.Name = "paBtvincular";
            this.paBtvincular.Size = new System.Drawing.Size(180, 24);
            this.paBtvincular.Controls.Add(this.laBtVincu);
            // 
            // laBtVincu
            // 
            this.laBtVincu.Location = new System.Drawing.Point(3, 5);
            this.laBtVincu.Name = "laBtVincu";
            this.laBtVincu.Size = new System.Drawing.Size(60, 13);
            this.laBtVincu.Text = "Vincular";
            this.laBtVincu.AutoSize = true;
            // 
            // BtIArrastrarVincular
            // 
            this.BtIArrastrarVincular.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtIArrastrarVincular.Name = "BtIArrastrarVincular";
            this.BtIArrastrarVincular.Size = new System.Drawing.Size(180, 30);
            this.BtIArrastrarVincular.Text = "Copiar Lineas";
            this.BtIArrastrarVincular.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtIArrastrarVincular.Click += new System.EventHandler(this.BtIArrastrarVincular_Click);
            // 
            // BtEptVincular
            // 
            this.BtEptVincular.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtEptVincular.Name = "BtEptVincular";
            this.BtEptVincular.Size = new System.Drawing.Size(180, 30);
            this.BtEptVincular.Text = "Exportar";
            this.BtEptVincular.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // BtVerVincular
            // 
            this.BtVerVincular.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtVerVincular.Name = "BtVerVincular";
            this.BtVerVincular.Size = new System.Drawing.Size(180, 30);
            this.BtVerVincular.Text = "Ver Documento";
            this.BtVerVincular.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtVerVincular.Click += new System.EventHandler(this.BtVerVincular_Click);
            // 
            // BtActVincular
            // 
            this.BtActVincular.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtActVincular.Name = "BtActVincular";
            this.BtActVincular.Size = new System.Drawing.Size(180, 30);
            this.BtActVincular.Text = "Actualizar";
            this.BtActVincular.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtActVincular.Click += new System.EventHandler(this.BtActVincular_Click);
            // 
            // dataGvincuHist
            // 
            this.dataGvincuHist.AllowUserToAddRows = false;
            this.dataGvincuHist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGvincuHist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGvincuHist.Name = "dataGvincuHist";
            this.dataGvincuHist.ReadOnly = true;
            this.dataGvincuHist.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGvincuHist_CellDoubleClick);
            // 
            // BinNavVinhist
            // 
            this.BinNavVinhist.AddNewItem = null;
            this.BinNavVinhist.BindingSource = this.BSGvincuHist;
            this.BinNavVinhist.CountItem = this.toolStripLabel5;
            this.BinNavVinhist.DeleteItem = null;
            this.BinNavVinhist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BinNavVinhist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripLabel5, this.toolStripButton5, this.toolStripButton6, this.toolStripSeparator21, this.toolStriptxvinhist, this.toolStripSeparator22, this.toolStripButton7, this.toolStripButton8, this.toolStripSeparator23, this.tsTXnum1, this.toolStripSeparator24, this.toolStripSeparator25});
            this.BinNavVinhist.MoveFirstItem = this.toolStripButton5;
            this.BinNavVinhist.MovePreviousItem = this.toolStripButton6;
            this.BinNavVinhist.PositionItem = this.toolStriptxvinhist;
            this.BinNavVinhist.MoveNextItem = this.toolStripButton7;
            this.BinNavVinhist.MoveLastItem = this.toolStripButton8;
            this.BinNavVinhist.Name = "BinNavVinhist";
            this.BinNavVinhist.Text = "BinNavVinhist";
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStriptxvinhist.Name = "toolStriptxvinhist";
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.tsTXnum1.Name = "tsTXnum1";
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripLabel5.Text = "de {0}";
            this.toolStripButton5.Text = "|<";
            this.toolStripButton6.Text = "<";
            this.toolStripButton7.Text = ">";
            this.toolStripButton8.Text = ">|";
            this.toolStriptxvinhist.Text = "0";
            this.tsTXnum.Text = "100";
            this.tsTXnum1.Text = "100";
        }

        /// <summary>
        /// Passed to the constructors of every BindingSource and BindingNavigator, which adds them
        /// to this container so they are disposed along with it.
        /// </summary>
        private System.ComponentModel.Container components;
        /// <summary>
        /// Fills the form at 1156x649 and holds tabPage1 (Documento), tabPage2 (Historial) and
        /// tabPage3 (Vinculados), in that order. SelectedIndex 0 makes the form open on Documento.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// The left panel is 180 px wide and holds the button column (splitContainer8). The right
        /// panel holds splitContainer2, whose width follows from the numbers: 1142 total, minus the
        /// 180 px left panel, minus the 4 px splitter, gives 958.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Panel1 stacks the form buttons with DockStyle.Top. Docking is laid out from the
        /// last-added control back to the first, so paBtFormul, added last, takes y=0, followed by
        /// BtNuevo at 36 and BtModificar at 71. BTpAGAR, added first, ends lowest at y=250, and
        /// panel2 is docked to the bottom at y=308 of the 348 px panel. Changing the order of the
        /// Controls.Add calls reorders the buttons on screen.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer8;
        /// <summary>
        /// Clicks go to BTpAGAR_Click. The F5 in the caption, like the ESC, F10, CTR+P and F4 on
        /// the other buttons, is caption text only; this setup registers no key handling for any of
        /// them.
        /// </summary>
        private System.Windows.Forms.Button BTpAGAR;
        private System.Windows.Forms.Button BtCancelar;
        /// <summary>
        /// Docked to the bottom of the button column, 40 px high. It holds the &lt; button docked
        /// left, the &gt; button docked right, and the I/S radio pair placed between them at x=51
        /// and x=86.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Btadela;
        private System.Windows.Forms.Button Btatras;
        private System.Windows.Forms.RadioButton radioButton2;
        /// <summary>
        /// Starts checked with the caption "I". Because it shares panel2 with radioButton2 ("S"),
        /// the two form one mutually exclusive group and exactly one of them is selected.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button BtAnularDoc;
        private System.Windows.Forms.Button BtImprimir;
        /// <summary>
        /// Dark header (RGB 64,64,64) with white text that sits at the top of the form-button
        /// stack. laBtForm fills it and centres its two-line caption.
        /// </summary>
        private System.Windows.Forms.Panel paBtFormul;
        private System.Windows.Forms.Label laBtForm;
        /// <summary>
        /// Panel2 of splitContainer8 uses the same reverse docking order as Panel1. paBtFinciA sits
        /// at y=0, then BtCalcularImpuestos at 37, Btcartera at 72, BtContable at 107, BTletras at
        /// 142 and btManifiesto at 180. btEsp, added first, lands lowest at y=218.
        /// </summary>
        private System.Windows.Forms.Button btEsp;
        private System.Windows.Forms.Button btManifiesto;
        private System.Windows.Forms.Button BTletras;
        private System.Windows.Forms.Button BtContable;
        private System.Windows.Forms.Button Btcartera;
        private System.Windows.Forms.Button BtCalcularImpuestos;
        private System.Windows.Forms.Panel paBtFinciA;
        private System.Windows.Forms.Label laBtVFinc;
        /// <summary>
        /// The splitter sits at 788, so the left panel is exactly as wide as splitContainer6 (788
        /// px), which holds the header fields and the item grids. The right panel holds
        /// splitContainer3 with the third-party and linked-document grids.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Horizontal split. The top 231 px scroll (AutoScroll) and hold the header fields: dates,
        /// numbering, currency, price list, payment form and state boxes. The bottom panel holds
        /// splitContainer7 with the item grids.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer6;
        /// <summary>
        /// DropDownList style means only items already in the list can be chosen; nothing can be
        /// typed in.
        /// </summary>
        private System.Windows.Forms.ComboBox CBMedioPago;
        private System.Windows.Forms.TextBox txMedioPago;
        private System.Windows.Forms.ComboBox CBFormapago;
        private System.Windows.Forms.TextBox txFormaPago;
        private System.Windows.Forms.Button btAnexosFE;
        private System.Windows.Forms.ComboBox cbTipoNCND;
        private System.Windows.Forms.Label lbMDV;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox CBcc;
        private System.Windows.Forms.TextBox vtxCC;
        private System.Windows.Forms.TextBox txFacProveedor;
        private System.Windows.Forms.TextBox txNITCC;
        private System.Windows.Forms.Label LbFp;
        private System.Windows.Forms.Button btMoneda;
        private System.Windows.Forms.TextBox vtxestpro;
        private System.Windows.Forms.TextBox txEstadoProceso;
        private System.Windows.Forms.TextBox vtxListas;
        private System.Windows.Forms.TextBox vtxAut;
        private System.Windows.Forms.TextBox txAut;
        private System.Windows.Forms.TextBox vtxestDoc;
        private System.Windows.Forms.TextBox txEstadoDocu;
        private System.Windows.Forms.Label lafecDocu;
        private System.Windows.Forms.Label lafeEntra;
        private System.Windows.Forms.Label laFecCont;
        private System.Windows.Forms.TextBox vtxCliente;
        private System.Windows.Forms.Button BtactConSis;
        private System.Windows.Forms.TextBox txNumInterno;
        private System.Windows.Forms.Button BtactConInt;
        private System.Windows.Forms.Label laConsSis;
        private System.Windows.Forms.Label laConseInt;
        private System.Windows.Forms.ComboBox CbConseSis;
        private System.Windows.Forms.TextBox txNumSis;
        private System.Windows.Forms.TextBox txNombre;
        private System.Windows.Forms.TextBox vtxMoneda;
        private System.Windows.Forms.TextBox txPerContac;
        private System.Windows.Forms.TextBox vtxNumRef;
        private System.Windows.Forms.TextBox txNuRef;
        private System.Windows.Forms.TextBox vtxPercontac;
        private System.Windows.Forms.TextBox txMoneda;
        private System.Windows.Forms.TextBox vtxNombre;
        private System.Windows.Forms.Button BtLlamarSN;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLSistemaMetrico;
        /// <summary>
        /// Created with components and put under BeginInit together with BNdocumento and
        /// DGDocumento before their properties are set.
        /// </summary>
        private System.Windows.Forms.BindingSource BSdocumento;
        private System.Windows.Forms.BindingNavigator BNdocumento;
        private System.Windows.Forms.ToolStripButton ToStripMasDocumento;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton ToStripMenosDocumento;
        private System.Windows.Forms.ToolStripButton ToStripInicioDocumento;
        private System.Windows.Forms.ToolStripButton ToStripAtDocumento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripTextBox toolStriptxdocu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton ToStripADDocumento;
        private System.Windows.Forms.ToolStripButton ToStripFinalDocumento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton guardarToolStripButton1;
        private System.Windows.Forms.ToolStripButton imprimirToolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripButton copiarToolStripButton1;
        private System.Windows.Forms.ToolStripButton pegarToolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripButton ayudaToolStripButton1;
        private System.Windows.Forms.TabPage tabRelacion;
        /// <summary>
        /// The relation grid repeats the document grid's CL columns one for one, with an RL prefix.
        /// In place of the document grid's last four columns (CLnumInt, CLformularioCopia,
        /// CLConcatCopia, CLSistemaMetrico) it ends with RLCantAnt, RLsaldoCantidades, RLPeso_ant
        /// and RLsalPeso.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn RLRef_Producto;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLdescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLBodegaEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLBodMovimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLListasPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLprecioUnisin;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLprecioUniscon;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLtotalSin;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLtotalCon;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLImpuestos;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLretenciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLRLaseContable;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLTipoRLase;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLStockAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLStockTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLComBodega;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLComTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLDisponibleBodega;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLDisponibleTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLPrecioCostoAVG;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLTotalCostoAVG;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLPrecioCostoLAST;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLSUMCostoLAST;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLPuntos;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLTotalPuntos;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLComision;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLPeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLpesoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLDimensiones;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLCajas;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLEmbalaje;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLLotesAlmacenamiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLMedidasTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLinfoCabecera;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLinfoCuerpo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLEncabezadoImp;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLCuerpoImp;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLEncabezadoRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLCuerpoRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLValorImpuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLvalorRete;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLimpleImp;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLimpleRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLCantAnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLPeso_ant;
        private System.Windows.Forms.DataGridViewTextBoxColumn RLsalPeso;
        private System.Windows.Forms.BindingNavigator BNRelacion;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripButton guardarToolStripButton;
        private System.Windows.Forms.ToolStripButton imprimirToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton ayudaToolStripButton;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox CUP_Tercero;
        private System.Windows.Forms.TextBox ENC_Tercero;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txCOPFormulario;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txCOPtabla;
        private System.Windows.Forms.TextBox txCOPNumInt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txCOPconca;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.BindingNavigator BNretimpTer;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.DataGridView DGretimpTer;
        /// <summary>
        /// Built from the standard bindingNavigator* items, including AddNew and Delete buttons.
        /// The four navigators configured in InitializeComponentPart4 have neither.
        /// </summary>
        private System.Windows.Forms.BindingNavigator BNretimp;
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
        private System.Windows.Forms.DataGridView DGretimp;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TextBox txmlFe;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txResfe;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox txpTotal;
        private System.Windows.Forms.TextBox txpRet;
        private System.Windows.Forms.TextBox txpimpu;
        private System.Windows.Forms.TextBox vtxComenAut;
        private System.Windows.Forms.TextBox txComenAut;
        private System.Windows.Forms.TextBox txpgasAdic;
        private System.Windows.Forms.TextBox txpAnti;
        private System.Windows.Forms.TextBox txpDes;
        private System.Windows.Forms.TextBox txpSubtotal;
        private System.Windows.Forms.TextBox txComentarios;
        private System.Windows.Forms.Label lacoment;
        private System.Windows.Forms.ComboBox CbComercial;
        private System.Windows.Forms.Label laAsesor;
        private System.Windows.Forms.TextBox txUsuario;
        private System.Windows.Forms.Label lausuario;
        private System.Windows.Forms.TextBox txTotal;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button Btret;
        private System.Windows.Forms.Button BtImpuestos;
        private System.Windows.Forms.Button BtGasAdic;
        /// <summary>
        /// A small "..." button, 25x17 at x=359, on the Anticipos row (y=49) just left of its
        /// caption box. Clicks go to BtAnticipos_Click.
        /// </summary>
        private System.Windows.Forms.Button BtAnticipos;
        /// <summary>
        /// Among the totals boxes set up in InitializeComponentPart4, this percentage box is the
        /// one left editable; the rest are ReadOnly. It sits at x=330 on the Descuento row (y=13),
        /// left of the Descuento caption. Keystrokes go to TxPorDes_KeyPress and losing focus goes
        /// to TxPorDes_Leave.
        /// </summary>
        private System.Windows.Forms.TextBox TxPorDes;
        private System.Windows.Forms.TextBox vtxret;
        private System.Windows.Forms.TextBox txret;
        /// <summary>
        /// Totals column layout: read-only TextBoxes, not Labels, act as captions at x=385, 100 px
        /// wide. Right-aligned value boxes sit at x=518, 147 px wide, starting at "0". Rows are 18
        /// px apart: Descuento at y=13, Subtotal at 31, Anticipos at 49, Gastos Adicionales at 67,
        /// Impuestos at 85 and Retenciones at 103.
        /// </summary>
        private System.Windows.Forms.TextBox vtxSubtotal;
        private System.Windows.Forms.TextBox txSubtotal;
        private System.Windows.Forms.TextBox txDesc;
        private System.Windows.Forms.TextBox vtxImpues;
        private System.Windows.Forms.TextBox txAnticipos;
        private System.Windows.Forms.TextBox vtxGasAdici;
        /// <summary>
        /// Read-only and hidden (Visible = false) at y=139, starting at "0". It stays off screen
        /// unless code elsewhere in the form shows it.
        /// </summary>
        private System.Windows.Forms.TextBox txAutorretenciones;
        private System.Windows.Forms.TextBox vtxAntici;
        private System.Windows.Forms.TextBox txImpuestos;
        private System.Windows.Forms.TextBox vtxDes;
        /// <summary>
        /// Horizontal split with a 300 px top panel. The top holds DGtercero, binNavTercero and
        /// paCampos; the bottom holds dataGVinculado, binNaVinculados and paVinculados. In each
        /// panel the Fill-docked grid is added first, so it is docked last and takes only the space
        /// left between the bottom navigator and the top header panel instead of sliding under
        /// them.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer3;
        /// <summary>
        /// ReadOnly is set to true and then to false. The later assignment wins, so the cells are
        /// editable. AllowUserToAddRows = false removes the empty new-row line at the bottom.
        /// </summary>
        private System.Windows.Forms.DataGridView DGtercero;
        /// <summary>
        /// Bound to BStercero, with AddNewItem and DeleteItem set to null, so it only moves between
        /// rows and shows the position. It also carries two extra buttons: "Enviar FE", whose
        /// clicks go to ToolEnviarFacElectronica_Click, and "PDF FE", whose clicks go to
        /// ToolDonwloadFacElec_Click.
        /// </summary>
        private System.Windows.Forms.BindingNavigator binNavTercero;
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
        private System.Windows.Forms.ToolStripButton ToolEnviarFacElectronica;
        private System.Windows.Forms.ToolStripButton ToolDonwloadFacElec;
        /// <summary>
        /// DropDownList style inside the 24 px paCampos header, next to the "Campos de Usuario"
        /// label. Each change of selection calls cbCamposUser_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox cbCamposUser;
        private System.Windows.Forms.Panel paCampos;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Read-only, with no new-row line. A double-click on a cell goes to
        /// dataGVinculado_CellDoubleClick.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGVinculado;
        /// <summary>
        /// Moves through BStabVin. Add and Delete are null, like the third-party navigator.
        /// </summary>
        private System.Windows.Forms.BindingNavigator binNaVinculados;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton ToStripInicioVincula;
        private System.Windows.Forms.ToolStripButton ToStripAtVincula;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripTextBox toolStriptxVin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton ToStripAdVincula;
        private System.Windows.Forms.ToolStripButton ToStripFinalVincula;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.Panel paVinculados;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Panel1 stacks the history buttons with DockStyle.Top in reverse order of adding.
        /// paBtHist is on top, followed by Descargar PDF, Finalizar Orden, Verificar Fac.
        /// Electronica, Copiar Lineas, Exportar and Ver Documento, with Actualizar (BtActHist),
        /// added first, at the bottom. Panel2 holds the history grid and its navigator.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button btFinalizarOP;
        private System.Windows.Forms.Button btFacElectronicaVerificar;
        private System.Windows.Forms.Button BtArrastarHist;
        private System.Windows.Forms.Button BtExpHist;
        private System.Windows.Forms.Button BtVerForm;
        private System.Windows.Forms.Button BtActHist;
        private System.Windows.Forms.Panel paBtHist;
        private System.Windows.Forms.Label laBtHist;
        /// <summary>
        /// Read-only history grid. Single clicks, double clicks, sort changes and key releases go
        /// to dataGHisto_CellClick, dataGHisto_CellDoubleClick, dataGHisto_Sorted and
        /// dataGHisto_KeyUp.
        /// </summary>
        private Zalnotor.Formularios.DataGridViewEnlazado dataGHisto;
        /// <summary>
        /// Moves through BSGHisto. Add and Delete are null, so the bar only offers first, previous,
        /// position, next and last, plus the extra tsTXnum box.
        /// </summary>
        private System.Windows.Forms.BindingNavigator BinNavHist;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripTextBox toolStriptxHisto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        /// <summary>
        /// A plain text box inside BinNavHist that is assigned no navigator role, so the navigator
        /// never updates it. Its initial "100" is set on the last lines of
        /// InitializeComponentPart4, after all navigator items exist.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tsTXnum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Same layout as splitContainer4. paBtvincular is on top, then Copiar Lineas, Exportar and
        /// Ver Documento, with Actualizar (BtActVincular) at the bottom. Panel2 holds
        /// dataGvincuHist and BinNavVinhist.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Button BtIArrastrarVincular;
        private System.Windows.Forms.Button BtEptVincular;
        private System.Windows.Forms.Button BtVerVincular;
        private System.Windows.Forms.Button BtActVincular;
        private System.Windows.Forms.Panel paBtvincular;
        private System.Windows.Forms.Label laBtVincu;
        /// <summary>
        /// Read-only grid of linked documents. A double-click on a cell goes to
        /// dataGvincuHist_CellDoubleClick.
        /// </summary>
        private Zalnotor.Formularios.DataGridViewEnlazado dataGvincuHist;
        /// <summary>
        /// Moves through BSGvincuHist. It mirrors BinNavHist, with tsTXnum1 as its extra box, which
        /// also starts at "100".
        /// </summary>
        private System.Windows.Forms.BindingNavigator BinNavVinhist;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripTextBox toolStriptxvinhist;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        /// <summary>
        /// Set to "100" in the same final step as tsTXnum. Like tsTXnum, it holds no navigator
        /// role.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tsTXnum1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label LBtext;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarComoPreliminarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cerrarEsteFormularioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cerrarEsteFormularioToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionFormulario1000ToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripComboBox TSCtipoDocumento;
        private System.Windows.Forms.ToolStripMenuItem facturacionElectronicaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualizarCamposToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tasaDeCambioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notasCreditoDebitoSinDocRelacionadoToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Created with components. binNavTercero navigates it.
        /// </summary>
        private System.Windows.Forms.BindingSource BStercero;
        private System.Windows.Forms.BindingSource BSretimp;
        private System.Windows.Forms.BindingSource BSretimpTer;
        /// <summary>
        /// Created with components. BinNavHist navigates it.
        /// </summary>
        private System.Windows.Forms.BindingSource BSGHisto;
        private System.Windows.Forms.BindingSource BSGvincuHist;
        private System.Windows.Forms.BindingSource BSRelacion;
        /// <summary>
        /// Created with components. binNaVinculados navigates it.
        /// </summary>
        private System.Windows.Forms.BindingSource BStabVin;
        /// <summary>
        /// Two separate instances of the DataTesoreria type, each put under BeginInit along with
        /// the binding sources.
        /// </summary>
        private Zalnotor.Properties.DataSources.DataTesoreria dataTesoreria1;
        private Zalnotor.Properties.DataSources.DataTesoreria dataTesoreria2;
	}
}
