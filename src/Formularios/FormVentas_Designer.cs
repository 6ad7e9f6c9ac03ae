namespace Zalnotor.Formularios
{
	public partial class FormVentas : System.Windows.Forms.Form
	{
		/// <summary>
		/// Creates all controls and suspends layout, then hands setup to InitializeComponentPart2
		/// through Part5.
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
            DGDocumento = new System.Windows.Forms.DataGridView();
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
            DGRelacion = new System.Windows.Forms.DataGridView();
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
            dataGHisto = new System.Windows.Forms.DataGridView();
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
            dataGvincuHist = new System.Windows.Forms.DataGridView();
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
	}
}
