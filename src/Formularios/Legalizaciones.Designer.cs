namespace Zalnotor.Formularios
{
    partial class Legalizaciones
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador.
        /// </summary>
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
            this.paVinculados = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cerrarEsteFormularioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionFormulario1000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.TSCtipoDocumento = new System.Windows.Forms.ToolStripComboBox();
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
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            this.vtxComenAut = new System.Windows.Forms.TextBox();
            this.txComenAut = new System.Windows.Forms.TextBox();
            this.txComentarios = new System.Windows.Forms.TextBox();
            this.lacoment = new System.Windows.Forms.Label();
            this.txUsuario = new System.Windows.Forms.TextBox();
            this.lausuario = new System.Windows.Forms.Label();
            this.BSRelacion = new System.Windows.Forms.BindingSource(this.components);
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.txAsesorA = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txusuarioInfo = new System.Windows.Forms.TextBox();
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
            this.paCampos = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.DGRelacion = new System.Windows.Forms.DataGridView();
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
            this.BStercero = new System.Windows.Forms.BindingSource(this.components);
            this.txpTotal = new System.Windows.Forms.TextBox();
            this.txpRet = new System.Windows.Forms.TextBox();
            this.txpimpu = new System.Windows.Forms.TextBox();
            this.txpSubtotal = new System.Windows.Forms.TextBox();
            this.txTotal = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.vtxret = new System.Windows.Forms.TextBox();
            this.txret = new System.Windows.Forms.TextBox();
            this.vtxSubtotal = new System.Windows.Forms.TextBox();
            this.txSubtotal = new System.Windows.Forms.TextBox();
            this.vtxImpues = new System.Windows.Forms.TextBox();
            this.txImpuestos = new System.Windows.Forms.TextBox();
            this.DGtercero = new System.Windows.Forms.DataGridView();
            this.binNavTercero = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.cbCamposUser = new System.Windows.Forms.ComboBox();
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
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.CUP_Tercero = new System.Windows.Forms.TextBox();
            this.ENC_Tercero = new System.Windows.Forms.TextBox();
            this.BStabVin = new System.Windows.Forms.BindingSource(this.components);
            this.CLref = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLiva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLRetica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLRetIva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClNITCC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLnombreCli = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLCC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLClase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLRefCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.txretIva = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.txRetIca = new System.Windows.Forms.TextBox();
            this.CbComercial = new System.Windows.Forms.ComboBox();
            this.laAsesor = new System.Windows.Forms.Label();
            this.CBpagoTerceros = new System.Windows.Forms.CheckBox();
            // BNdocumento
            this.BNdocumento.AddNewItem = this.ToStripMasDocumento;
            this.BNdocumento.DeleteItem = this.ToStripMenosDocumento;
            this.BNdocumento.MoveFirstItem = this.ToStripInicioDocumento;
            this.BNdocumento.MovePreviousItem = this.ToStripAtDocumento;
            this.BNdocumento.PositionItem = this.toolStriptxdocu;
            this.BNdocumento.CountItem = this.toolStripLabel3;
            this.BNdocumento.MoveNextItem = this.ToStripADDocumento;
            this.BNdocumento.MoveLastItem = this.ToStripFinalDocumento;
            this.BNdocumento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToStripInicioDocumento, this.ToStripAtDocumento, this.toolStripSeparator7, this.toolStriptxdocu, this.toolStripLabel3, this.toolStripSeparator8, this.ToStripADDocumento, this.ToStripFinalDocumento, this.toolStripSeparator9, this.ToStripMasDocumento, this.ToStripMenosDocumento, this.toolStripSeparator10, this.toolStripSeparator11 });
            this.BNdocumento.Name = "BNdocumento";
            this.BNdocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToStripInicioDocumento.Text = "|<";
            this.ToStripAtDocumento.Text = "<";
            this.ToStripADDocumento.Text = ">";
            this.ToStripFinalDocumento.Text = ">|";
            this.ToStripMasDocumento.Text = "+ Línea";
            this.ToStripMenosDocumento.Text = "- Línea";
            this.ToStripInicioDocumento.Name = "ToStripInicioDocumento";
            this.ToStripAtDocumento.Name = "ToStripAtDocumento";
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStriptxdocu.Name = "toolStriptxdocu";
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "de {0}";
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.ToStripADDocumento.Name = "ToStripADDocumento";
            this.ToStripFinalDocumento.Name = "ToStripFinalDocumento";
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.ToStripMasDocumento.Name = "ToStripMasDocumento";
            this.ToStripMenosDocumento.Name = "ToStripMenosDocumento";
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // binNavTercero
            this.binNavTercero.AddNewItem = null;
            this.binNavTercero.DeleteItem = null;
            this.binNavTercero.MoveFirstItem = this.ToStripInicioCampos;
            this.binNavTercero.MovePreviousItem = this.ToStripAtCampos;
            this.binNavTercero.PositionItem = this.toolStriptxcampos;
            this.binNavTercero.CountItem = this.toolStripLabel1;
            this.binNavTercero.MoveNextItem = this.ToStripAdCampos;
            this.binNavTercero.MoveLastItem = this.ToStripFinalCampos;
            this.binNavTercero.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToStripInicioCampos, this.ToStripAtCampos, this.toolStripSeparator1, this.toolStriptxcampos, this.toolStripLabel1, this.toolStripSeparator2, this.ToStripAdCampos, this.ToStripFinalCampos, this.toolStripSeparator3, this.toolStripSeparator4, this.toolStripSeparator5 });
            this.binNavTercero.Name = "binNavTercero";
            this.binNavTercero.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToStripInicioCampos.Text = "|<";
            this.ToStripAtCampos.Text = "<";
            this.ToStripAdCampos.Text = ">";
            this.ToStripFinalCampos.Text = ">|";
            this.ToStripInicioCampos.Name = "ToStripInicioCampos";
            this.ToStripAtCampos.Name = "ToStripAtCampos";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStriptxcampos.Name = "toolStriptxcampos";
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "de {0}";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.ToStripAdCampos.Name = "ToStripAdCampos";
            this.ToStripFinalCampos.Name = "ToStripFinalCampos";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // BNRelacion
            this.BNRelacion.AddNewItem = null;
            this.BNRelacion.DeleteItem = null;
            this.BNRelacion.MoveFirstItem = this.toolStripButton5;
            this.BNRelacion.MovePreviousItem = this.toolStripButton6;
            this.BNRelacion.PositionItem = this.toolStripTextBox3;
            this.BNRelacion.CountItem = this.toolStripLabel2;
            this.BNRelacion.MoveNextItem = this.toolStripButton11;
            this.BNRelacion.MoveLastItem = this.toolStripButton12;
            this.BNRelacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton5, this.toolStripButton6, this.toolStripSeparator6, this.toolStripTextBox3, this.toolStripLabel2, this.toolStripSeparator12, this.toolStripButton11, this.toolStripButton12, this.toolStripSeparator13 });
            this.BNRelacion.Name = "BNRelacion";
            this.BNRelacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripButton5.Text = "|<";
            this.toolStripButton6.Text = "<";
            this.toolStripButton11.Text = ">";
            this.toolStripButton12.Text = ">|";
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "de {0}";
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // BinNavHist
            this.BinNavHist.AddNewItem = null;
            this.BinNavHist.DeleteItem = null;
            this.BinNavHist.MoveFirstItem = this.toolStripButton1;
            this.BinNavHist.MovePreviousItem = this.toolStripButton2;
            this.BinNavHist.PositionItem = this.toolStriptxHisto;
            this.BinNavHist.CountItem = this.toolStripLabel4;
            this.BinNavHist.MoveNextItem = this.toolStripButton3;
            this.BinNavHist.MoveLastItem = this.toolStripButton4;
            this.BinNavHist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator16, this.toolStriptxHisto, this.toolStripLabel4, this.toolStripSeparator17, this.toolStripButton3, this.toolStripButton4, this.toolStripSeparator18, this.tsTXnum, this.toolStripSeparator19, this.toolStripSeparator20 });
            this.BinNavHist.Name = "BinNavHist";
            this.BinNavHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripButton1.Text = "|<";
            this.toolStripButton2.Text = "<";
            this.toolStripButton3.Text = ">";
            this.toolStripButton4.Text = ">|";
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStriptxHisto.Name = "toolStriptxHisto";
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Text = "de {0}";
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.tsTXnum.Name = "tsTXnum";
            this.tsTXnum.Text = "100";
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // binNaVinculados
            this.binNaVinculados.AddNewItem = null;
            this.binNaVinculados.DeleteItem = null;
            this.binNaVinculados.MoveFirstItem = this.ToStripInicioVincula;
            this.binNaVinculados.MovePreviousItem = this.ToStripAtVincula;
            this.binNaVinculados.PositionItem = this.toolStriptxVin;
            this.binNaVinculados.CountItem = this.toolStripLabel5;
            this.binNaVinculados.MoveNextItem = this.ToStripAdVincula;
            this.binNaVinculados.MoveLastItem = this.ToStripFinalVincula;
            this.binNaVinculados.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToStripInicioVincula, this.ToStripAtVincula, this.toolStripSeparator14, this.toolStriptxVin, this.toolStripLabel5, this.toolStripSeparator15, this.ToStripAdVincula, this.ToStripFinalVincula, this.toolStripSeparator21, this.toolStripSeparator22, this.toolStripSeparator23 });
            this.binNaVinculados.Name = "binNaVinculados";
            this.binNaVinculados.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToStripInicioVincula.Text = "|<";
            this.ToStripAtVincula.Text = "<";
            this.ToStripAdVincula.Text = ">";
            this.ToStripFinalVincula.Text = ">|";
            this.ToStripInicioVincula.Name = "ToStripInicioVincula";
            this.ToStripAtVincula.Name = "ToStripAtVincula";
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStriptxVin.Name = "toolStriptxVin";
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Text = "de {0}";
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.ToStripAdVincula.Name = "ToStripAdVincula";
            this.ToStripFinalVincula.Name = "ToStripFinalVincula";
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            // menuStrip1
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.archivoToolStripMenuItem, this.acercaDeToolStripMenuItem, this.TSCtipoDocumento, this.toolStripTextBox1, this.TStxNumerofactura });
            this.menuStrip1.Name = "menuStrip1";
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem, this.cerrarEsteFormularioToolStripMenuItem });
            this.acercaDeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.versionFormulario1000ToolStripMenuItem });
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.Text = "Archivo";
            this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
            this.acercaDeToolStripMenuItem.Text = "Acerca de";
            this.TSCtipoDocumento.Name = "TSCtipoDocumento";
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.TStxNumerofactura.Name = "TStxNumerofactura";
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Name = "guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem";
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Text = "Guardar este documento para enviarlo a autorización";
            this.cerrarEsteFormularioToolStripMenuItem.Name = "cerrarEsteFormularioToolStripMenuItem";
            this.cerrarEsteFormularioToolStripMenuItem.Text = "Cerrar este formulario";
            this.versionFormulario1000ToolStripMenuItem.Name = "versionFormulario1000ToolStripMenuItem";
            this.versionFormulario1000ToolStripMenuItem.Text = "Versión formulario 1.0.0.0";
            this.TSCtipoDocumento.Size = new System.Drawing.Size(260, 23);
            this.TSCtipoDocumento.Items.AddRange(new object[] { "LEGALIZACIONES" });
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.panel7);
            this.panel7.Controls.Add(this.LBtext);
            this.panel1.Controls.Add(this.vtxCliente);
            this.panel1.Controls.Add(this.txNITCC);
            this.panel1.Controls.Add(this.BtLlamarSN);
            this.panel1.Controls.Add(this.vtxNombre);
            this.panel1.Controls.Add(this.txNombre);
            this.panel1.Controls.Add(this.vtxPercontac);
            this.panel1.Controls.Add(this.txPerContac);
            this.panel1.Controls.Add(this.vtxNumRef);
            this.panel1.Controls.Add(this.txNuRef);
            this.panel1.Controls.Add(this.vtxMoneda);
            this.panel1.Controls.Add(this.txMoneda);
            this.panel1.Controls.Add(this.btMoneda);
            this.panel1.Controls.Add(this.laAsesor);
            this.panel1.Controls.Add(this.CbComercial);
            this.panel1.Controls.Add(this.CBpagoTerceros);
            this.panel1.Controls.Add(this.laConseInt);
            this.panel1.Controls.Add(this.txNumInterno);
            this.panel1.Controls.Add(this.BtactConInt);
            this.panel1.Controls.Add(this.laConsSis);
            this.panel1.Controls.Add(this.CbConseSis);
            this.panel1.Controls.Add(this.BtactConSis);
            this.panel1.Controls.Add(this.txNumSis);
            this.panel1.Controls.Add(this.laFecCont);
            this.panel1.Controls.Add(this.DtFeCont);
            this.panel1.Controls.Add(this.vtxestDoc);
            this.panel1.Controls.Add(this.txEstadoDocu);
            this.panel1.Controls.Add(this.vtxestpro);
            this.panel1.Controls.Add(this.txEstadoProceso);
            this.panel1.Controls.Add(this.BtEstpro);
            this.panel1.Controls.Add(this.vtxAut);
            this.panel1.Controls.Add(this.txAut);
            this.panel1.Controls.Add(this.vtxSubtotal);
            this.panel1.Controls.Add(this.txSubtotal);
            this.panel1.Controls.Add(this.txpSubtotal);
            this.panel1.Controls.Add(this.vtxImpues);
            this.panel1.Controls.Add(this.txImpuestos);
            this.panel1.Controls.Add(this.txpimpu);
            this.panel1.Controls.Add(this.vtxret);
            this.panel1.Controls.Add(this.txret);
            this.panel1.Controls.Add(this.txpRet);
            this.panel1.Controls.Add(this.txretIva);
            this.panel1.Controls.Add(this.txRetIca);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txTotal);
            this.panel1.Controls.Add(this.txpTotal);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer2.Panel1.Controls.Add(this.tabControl2);
            this.tabControl2.Controls.Add(this.tabDocumento);
            this.tabDocumento.Controls.Add(this.DGDocumento);
            this.tabDocumento.Controls.Add(this.BNdocumento);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer8);
            this.splitContainer8.Panel1.Controls.Add(this.panel3);
            this.panel3.Controls.Add(this.lacoment);
            this.panel3.Controls.Add(this.txComentarios);
            this.panel3.Controls.Add(this.vtxComenAut);
            this.panel3.Controls.Add(this.txComenAut);
            this.panel3.Controls.Add(this.lausuario);
            this.panel3.Controls.Add(this.txUsuario);
            this.splitContainer8.Panel2.Controls.Add(this.paBtFinciA);
            this.splitContainer8.Panel2.Controls.Add(this.paBtFormul);
            this.paBtFormul.Controls.Add(this.laBtForm);
            this.paBtFormul.Controls.Add(this.BtNuevo);
            this.paBtFormul.Controls.Add(this.BtModificar);
            this.paBtFormul.Controls.Add(this.BtGuardar);
            this.paBtFormul.Controls.Add(this.BtCancelar);
            this.paBtFormul.Controls.Add(this.BtAnularDoc);
            this.paBtFormul.Controls.Add(this.BtImprimir);
            this.paBtFinciA.Controls.Add(this.laBtVFinc);
            this.paBtFinciA.Controls.Add(this.BtContable);
            this.paBtFinciA.Controls.Add(this.Btcartera);
            this.paBtFinciA.Controls.Add(this.BTletras);
            this.paBtFinciA.Controls.Add(this.BtCalcularImpuestos);
            this.paBtFinciA.Controls.Add(this.panel2);
            this.panel2.Controls.Add(this.Btatras);
            this.panel2.Controls.Add(this.Btadela);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton2);
            this.tabPage2.Controls.Add(this.splitContainer3);
            this.splitContainer3.Panel1.Controls.Add(this.dataGHisto);
            this.splitContainer3.Panel1.Controls.Add(this.BinNavHist);
            this.splitContainer3.Panel2.Controls.Add(this.panel4);
            this.splitContainer3.Panel2.Controls.Add(this.BtActHist);
            this.splitContainer3.Panel2.Controls.Add(this.BtArrastarHist);
            this.splitContainer3.Panel2.Controls.Add(this.BtVerForm);
            this.splitContainer3.Panel2.Controls.Add(this.BtExpHist);
            this.tabPage3.Controls.Add(this.splitContainer4);
            this.splitContainer4.Panel1.Controls.Add(this.DGRelacion);
            this.splitContainer4.Panel1.Controls.Add(this.BNRelacion);
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer6);
            this.splitContainer6.Panel1.Controls.Add(this.paCampos);
            this.paCampos.Controls.Add(this.label6);
            this.paCampos.Controls.Add(this.vtxNumIntDet);
            this.paCampos.Controls.Add(this.txNumIntDet);
            this.paCampos.Controls.Add(this.vtxTipoDocDet);
            this.paCampos.Controls.Add(this.txTipoDocDet);
            this.paCampos.Controls.Add(this.vtxNombreTablaDet);
            this.paCampos.Controls.Add(this.txNombreTablaDet);
            this.paCampos.Controls.Add(this.vtxNumFactDet);
            this.paCampos.Controls.Add(this.txNumFactDet);
            this.paCampos.Controls.Add(this.cbCamposUser);
            this.splitContainer6.Panel2.Controls.Add(this.DGtercero);
            this.splitContainer6.Panel2.Controls.Add(this.binNavTercero);
            this.tabPage4.Controls.Add(this.dataGVinculado);
            this.tabPage4.Controls.Add(this.binNaVinculados);
            this.tabPage4.Controls.Add(this.paVinculados);
            this.paVinculados.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.label2);
            this.tabPage5.Controls.Add(this.splitContainer7);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Controls.Add(this.label1);
            this.tabPage5.Controls.Add(this.textBox4);
            this.tabPage5.Controls.Add(this.txAsesorA);
            this.tabPage5.Controls.Add(this.textBox2);
            this.tabPage5.Controls.Add(this.txusuarioInfo);
            this.tabPage5.Controls.Add(this.textBox6);
            this.tabPage5.Controls.Add(this.textBox7);
            this.tabPage5.Controls.Add(this.textBox1);
            this.tabPage5.Controls.Add(this.textBox3);
            this.splitContainer7.Panel1.Controls.Add(this.ENC_Tercero);
            this.splitContainer7.Panel2.Controls.Add(this.CUP_Tercero);
            this.DGRelacion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.CRNumeroInterno, this.CRNumeroSistema, this.CRTipoDocumento, this.CRnombreTabla, this.CRImporte, this.CRPagosAnteriores, this.CRReconciliaciones, this.CRAbonoTotal, this.DRSaldoFactura, this.CRValorEstadoCartera, this.CRcheked });
            this.DGDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.CLref, this.CLDescripcion, this.CLSubtotal, this.CLiva, this.CLRet, this.CLRetica, this.CLRetIva, this.CLTotal, this.ClNITCC, this.CLnombreCli, this.CLCC, this.CLClase, this.CLRefCliente });
            // tabControl1
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // tabPage1
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Documento";
            this.tabPage1.UseVisualStyleBackColor = true;
            // splitContainer1
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Size = new System.Drawing.Size(1140, 660);
            this.splitContainer1.SplitterDistance = 215;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            // tabPage2
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Historial";
            this.tabPage2.UseVisualStyleBackColor = true;
            // splitContainer2
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Size = new System.Drawing.Size(1140, 440);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            // splitContainer6
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.Size = new System.Drawing.Size(630, 660);
            this.splitContainer6.SplitterDistance = 150;
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            // splitContainer7
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitContainer7.Size = new System.Drawing.Size(1000, 300);
            // tabControl2
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            // tabDocumento
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Text = "Detalle";
            this.tabDocumento.UseVisualStyleBackColor = true;
            // DGDocumento
            this.DGDocumento.Name = "DGDocumento";
            this.DGDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGDocumento.AllowUserToAddRows = false;
            this.DGDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // splitContainer3
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Size = new System.Drawing.Size(1140, 660);
            this.splitContainer3.SplitterDistance = 400;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            // splitContainer4
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Size = new System.Drawing.Size(1140, 660);
            this.splitContainer4.SplitterDistance = 500;
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            // panel7
            this.panel7.Name = "panel7";
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Size = new System.Drawing.Size(1000, 26);
            // LBtext
            this.LBtext.Name = "LBtext";
            this.LBtext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LBtext.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            // panel1
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.AutoScroll = true;
            // paVinculados
            this.paVinculados.Name = "paVinculados";
            this.paVinculados.Dock = System.Windows.Forms.DockStyle.Top;
            this.paVinculados.Size = new System.Drawing.Size(600, 24);
            // label5
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(5, 4);
            this.label5.Size = new System.Drawing.Size(300, 18);
            this.label5.Text = "Vinculados";
            // label4
            this.label4.Name = "label4";
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Text = "Tercero";
            // menuStrip1
            this.menuStrip1.Name = "menuStrip1";
            // txNITCC
            this.txNITCC.Name = "txNITCC";
            this.txNITCC.Location = new System.Drawing.Point(120, 5);
            this.txNITCC.Size = new System.Drawing.Size(170, 20);
            // BtEstpro
            this.BtEstpro.Name = "BtEstpro";
            this.BtEstpro.Location = new System.Drawing.Point(635, 130);
            this.BtEstpro.Size = new System.Drawing.Size(30, 20);
            this.BtEstpro.Text = "...";
            // btMoneda
            this.btMoneda.Name = "btMoneda";
            this.btMoneda.Location = new System.Drawing.Point(295, 105);
            this.btMoneda.Size = new System.Drawing.Size(30, 20);
            this.btMoneda.Text = "...";
            // vtxestpro
            this.vtxestpro.Name = "vtxestpro";
            this.vtxestpro.Location = new System.Drawing.Point(345, 132);
            this.vtxestpro.Size = new System.Drawing.Size(110, 20);
            this.vtxestpro.ReadOnly = true;
            this.vtxestpro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxestpro.Text = "Estado Proceso";
            // txEstadoProceso
            this.txEstadoProceso.Name = "txEstadoProceso";
            this.txEstadoProceso.Location = new System.Drawing.Point(460, 130);
            this.txEstadoProceso.Size = new System.Drawing.Size(170, 20);
            // vtxAut
            this.vtxAut.Name = "vtxAut";
            this.vtxAut.Location = new System.Drawing.Point(345, 157);
            this.vtxAut.Size = new System.Drawing.Size(110, 20);
            this.vtxAut.ReadOnly = true;
            this.vtxAut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxAut.Text = "Autorización";
            // txAut
            this.txAut.Name = "txAut";
            this.txAut.Location = new System.Drawing.Point(460, 155);
            this.txAut.Size = new System.Drawing.Size(200, 20);
            // vtxestDoc
            this.vtxestDoc.Name = "vtxestDoc";
            this.vtxestDoc.Location = new System.Drawing.Point(345, 107);
            this.vtxestDoc.Size = new System.Drawing.Size(110, 20);
            this.vtxestDoc.ReadOnly = true;
            this.vtxestDoc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxestDoc.Text = "Estado Documento";
            // txEstadoDocu
            this.txEstadoDocu.Name = "txEstadoDocu";
            this.txEstadoDocu.Location = new System.Drawing.Point(460, 105);
            this.txEstadoDocu.Size = new System.Drawing.Size(200, 20);
            // laFecCont
            this.laFecCont.Name = "laFecCont";
            this.laFecCont.Location = new System.Drawing.Point(345, 82);
            this.laFecCont.Size = new System.Drawing.Size(110, 20);
            this.laFecCont.Text = "Fecha Contable";
            // DtFeCont
            this.DtFeCont.Name = "DtFeCont";
            this.DtFeCont.Location = new System.Drawing.Point(460, 80);
            this.DtFeCont.Size = new System.Drawing.Size(200, 20);
            // vtxCliente
            this.vtxCliente.Name = "vtxCliente";
            this.vtxCliente.Location = new System.Drawing.Point(5, 7);
            this.vtxCliente.Size = new System.Drawing.Size(110, 20);
            this.vtxCliente.ReadOnly = true;
            this.vtxCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxCliente.Text = "NIT / CC";
            // BtactConSis
            this.BtactConSis.Name = "BtactConSis";
            this.BtactConSis.Location = new System.Drawing.Point(635, 30);
            this.BtactConSis.Size = new System.Drawing.Size(30, 20);
            this.BtactConSis.Text = "...";
            // txNumInterno
            this.txNumInterno.Name = "txNumInterno";
            this.txNumInterno.Location = new System.Drawing.Point(460, 5);
            this.txNumInterno.Size = new System.Drawing.Size(170, 20);
            // BtactConInt
            this.BtactConInt.Name = "BtactConInt";
            this.BtactConInt.Location = new System.Drawing.Point(635, 5);
            this.BtactConInt.Size = new System.Drawing.Size(30, 20);
            this.BtactConInt.Text = "...";
            // laConsSis
            this.laConsSis.Name = "laConsSis";
            this.laConsSis.Location = new System.Drawing.Point(345, 32);
            this.laConsSis.Size = new System.Drawing.Size(110, 20);
            this.laConsSis.Text = "Serie";
            // laConseInt
            this.laConseInt.Name = "laConseInt";
            this.laConseInt.Location = new System.Drawing.Point(345, 7);
            this.laConseInt.Size = new System.Drawing.Size(110, 20);
            this.laConseInt.Text = "Número Interno";
            // CbConseSis
            this.CbConseSis.Name = "CbConseSis";
            this.CbConseSis.Location = new System.Drawing.Point(460, 30);
            this.CbConseSis.Size = new System.Drawing.Size(170, 20);
            // txNumSis
            this.txNumSis.Name = "txNumSis";
            this.txNumSis.Location = new System.Drawing.Point(460, 55);
            this.txNumSis.Size = new System.Drawing.Size(200, 20);
            // txNombre
            this.txNombre.Name = "txNombre";
            this.txNombre.Location = new System.Drawing.Point(120, 30);
            this.txNombre.Size = new System.Drawing.Size(200, 20);
            // vtxMoneda
            this.vtxMoneda.Name = "vtxMoneda";
            this.vtxMoneda.Location = new System.Drawing.Point(5, 107);
            this.vtxMoneda.Size = new System.Drawing.Size(110, 20);
            this.vtxMoneda.ReadOnly = true;
            this.vtxMoneda.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxMoneda.Text = "Moneda";
            // txPerContac
            this.txPerContac.Name = "txPerContac";
            this.txPerContac.Location = new System.Drawing.Point(120, 55);
            this.txPerContac.Size = new System.Drawing.Size(200, 20);
            // vtxNumRef
            this.vtxNumRef.Name = "vtxNumRef";
            this.vtxNumRef.Location = new System.Drawing.Point(5, 82);
            this.vtxNumRef.Size = new System.Drawing.Size(110, 20);
            this.vtxNumRef.ReadOnly = true;
            this.vtxNumRef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxNumRef.Text = "Número Ref.";
            // txNuRef
            this.txNuRef.Name = "txNuRef";
            this.txNuRef.Location = new System.Drawing.Point(120, 80);
            this.txNuRef.Size = new System.Drawing.Size(200, 20);
            // vtxPercontac
            this.vtxPercontac.Name = "vtxPercontac";
            this.vtxPercontac.Location = new System.Drawing.Point(5, 57);
            this.vtxPercontac.Size = new System.Drawing.Size(110, 20);
            this.vtxPercontac.ReadOnly = true;
            this.vtxPercontac.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxPercontac.Text = "Persona Contacto";
            // txMoneda
            this.txMoneda.Name = "txMoneda";
            this.txMoneda.Location = new System.Drawing.Point(120, 105);
            this.txMoneda.Size = new System.Drawing.Size(170, 20);
            // vtxNombre
            this.vtxNombre.Name = "vtxNombre";
            this.vtxNombre.Location = new System.Drawing.Point(5, 32);
            this.vtxNombre.Size = new System.Drawing.Size(110, 20);
            this.vtxNombre.ReadOnly = true;
            this.vtxNombre.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxNombre.Text = "Nombre";
            // BtLlamarSN
            this.BtLlamarSN.Name = "BtLlamarSN";
            this.BtLlamarSN.Location = new System.Drawing.Point(295, 5);
            this.BtLlamarSN.Size = new System.Drawing.Size(30, 20);
            this.BtLlamarSN.Text = "...";
            // BtArrastarHist
            this.BtArrastarHist.Name = "BtArrastarHist";
            this.BtArrastarHist.Location = new System.Drawing.Point(120, 5);
            this.BtArrastarHist.Size = new System.Drawing.Size(110, 30);
            this.BtArrastarHist.Text = "Cargar";
            // BtExpHist
            this.BtExpHist.Name = "BtExpHist";
            this.BtExpHist.Location = new System.Drawing.Point(350, 5);
            this.BtExpHist.Size = new System.Drawing.Size(110, 30);
            this.BtExpHist.Text = "Exportar";
            // BtVerForm
            this.BtVerForm.Name = "BtVerForm";
            this.BtVerForm.Location = new System.Drawing.Point(235, 5);
            this.BtVerForm.Size = new System.Drawing.Size(110, 30);
            this.BtVerForm.Text = "Ver Formulario";
            // BtActHist
            this.BtActHist.Name = "BtActHist";
            this.BtActHist.Location = new System.Drawing.Point(5, 5);
            this.BtActHist.Size = new System.Drawing.Size(110, 30);
            this.BtActHist.Text = "Actualizar";
            // panel3
            this.panel3.Name = "panel3";
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            // label1
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(5, 25);
            this.label1.Size = new System.Drawing.Size(150, 20);
            this.label1.Text = "Acciones";
            // splitContainer8
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Size = new System.Drawing.Size(1140, 185);
            this.splitContainer8.SplitterDistance = 420;
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            // BtCancelar
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Location = new System.Drawing.Point(275, 20);
            this.BtCancelar.Size = new System.Drawing.Size(85, 30);
            this.BtCancelar.Text = "Cancelar";
            // BtAnularDoc
            this.BtAnularDoc.Name = "BtAnularDoc";
            this.BtAnularDoc.Location = new System.Drawing.Point(365, 20);
            this.BtAnularDoc.Size = new System.Drawing.Size(85, 30);
            this.BtAnularDoc.Text = "Anular";
            // BtImprimir
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Location = new System.Drawing.Point(455, 20);
            this.BtImprimir.Size = new System.Drawing.Size(85, 30);
            this.BtImprimir.Text = "Imprimir";
            // BtGuardar
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Location = new System.Drawing.Point(185, 20);
            this.BtGuardar.Size = new System.Drawing.Size(85, 30);
            this.BtGuardar.Text = "Guardar";
            // BtModificar
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Location = new System.Drawing.Point(95, 20);
            this.BtModificar.Size = new System.Drawing.Size(85, 30);
            this.BtModificar.Text = "Modificar";
            // BtNuevo
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Location = new System.Drawing.Point(5, 20);
            this.BtNuevo.Size = new System.Drawing.Size(85, 30);
            this.BtNuevo.Text = "Nuevo";
            // paBtFormul
            this.paBtFormul.Name = "paBtFormul";
            this.paBtFormul.Dock = System.Windows.Forms.DockStyle.Top;
            this.paBtFormul.Size = new System.Drawing.Size(600, 60);
            // laBtForm
            this.laBtForm.Name = "laBtForm";
            this.laBtForm.Location = new System.Drawing.Point(5, 2);
            this.laBtForm.Size = new System.Drawing.Size(200, 15);
            this.laBtForm.Text = "Formulario";
            // radioButton2
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Location = new System.Drawing.Point(225, 3);
            this.radioButton2.Size = new System.Drawing.Size(70, 24);
            this.radioButton2.Text = "Resumen";
            // radioButton1
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Location = new System.Drawing.Point(150, 3);
            this.radioButton1.Size = new System.Drawing.Size(70, 24);
            this.radioButton1.Text = "Detalle";
            // panel2
            this.panel2.Name = "panel2";
            this.panel2.Location = new System.Drawing.Point(5, 55);
            this.panel2.Size = new System.Drawing.Size(300, 30);
            // Btadela
            this.Btadela.Name = "Btadela";
            this.Btadela.Location = new System.Drawing.Point(75, 3);
            this.Btadela.Size = new System.Drawing.Size(70, 24);
            this.Btadela.Text = ">";
            // Btatras
            this.Btatras.Name = "Btatras";
            this.Btatras.Location = new System.Drawing.Point(0, 3);
            this.Btatras.Size = new System.Drawing.Size(70, 24);
            this.Btatras.Text = "<";
            // paBtFinciA
            this.paBtFinciA.Name = "paBtFinciA";
            this.paBtFinciA.Dock = System.Windows.Forms.DockStyle.Fill;
            // laBtVFinc
            this.laBtVFinc.Name = "laBtVFinc";
            this.laBtVFinc.Location = new System.Drawing.Point(5, 2);
            this.laBtVFinc.Size = new System.Drawing.Size(200, 15);
            this.laBtVFinc.Text = "Vista Financiera";
            // BTletras
            this.BTletras.Name = "BTletras";
            this.BTletras.Location = new System.Drawing.Point(225, 20);
            this.BTletras.Size = new System.Drawing.Size(105, 30);
            this.BTletras.Text = "Letras";
            // BtContable
            this.BtContable.Name = "BtContable";
            this.BtContable.Location = new System.Drawing.Point(5, 20);
            this.BtContable.Size = new System.Drawing.Size(105, 30);
            this.BtContable.Text = "Registro Contable";
            // Btcartera
            this.Btcartera.Name = "Btcartera";
            this.Btcartera.Location = new System.Drawing.Point(115, 20);
            this.Btcartera.Size = new System.Drawing.Size(105, 30);
            this.Btcartera.Text = "Cartera";
            // BtCalcularImpuestos
            this.BtCalcularImpuestos.Name = "BtCalcularImpuestos";
            this.BtCalcularImpuestos.Location = new System.Drawing.Point(335, 20);
            this.BtCalcularImpuestos.Size = new System.Drawing.Size(105, 30);
            this.BtCalcularImpuestos.Text = "Calcular";
            // BSdocumento
            // vtxComenAut
            this.vtxComenAut.Name = "vtxComenAut";
            this.vtxComenAut.Location = new System.Drawing.Point(5, 55);
            this.vtxComenAut.Size = new System.Drawing.Size(110, 20);
            this.vtxComenAut.ReadOnly = true;
            this.vtxComenAut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxComenAut.Text = "Coment. Autorización";
            // txComenAut
            this.txComenAut.Name = "txComenAut";
            this.txComenAut.Location = new System.Drawing.Point(120, 55);
            this.txComenAut.Size = new System.Drawing.Size(280, 35);
            this.txComenAut.Multiline = true;
            // txComentarios
            this.txComentarios.Name = "txComentarios";
            this.txComentarios.Location = new System.Drawing.Point(120, 5);
            this.txComentarios.Size = new System.Drawing.Size(280, 45);
            this.txComentarios.Multiline = true;
            // lacoment
            this.lacoment.Name = "lacoment";
            this.lacoment.Location = new System.Drawing.Point(5, 5);
            this.lacoment.Size = new System.Drawing.Size(110, 20);
            this.lacoment.Text = "Comentarios";
            // txUsuario
            this.txUsuario.Name = "txUsuario";
            this.txUsuario.Location = new System.Drawing.Point(120, 95);
            this.txUsuario.Size = new System.Drawing.Size(280, 20);
            // lausuario
            this.lausuario.Name = "lausuario";
            this.lausuario.Location = new System.Drawing.Point(5, 95);
            this.lausuario.Size = new System.Drawing.Size(110, 20);
            this.lausuario.Text = "Usuario";
            // BSRelacion
            // textBox4
            this.textBox4.Name = "textBox4";
            this.textBox4.Location = new System.Drawing.Point(165, 25);
            this.textBox4.Size = new System.Drawing.Size(150, 20);
            // txAsesorA
            this.txAsesorA.Name = "txAsesorA";
            this.txAsesorA.Location = new System.Drawing.Point(325, 25);
            this.txAsesorA.Size = new System.Drawing.Size(150, 20);
            // textBox2
            this.textBox2.Name = "textBox2";
            this.textBox2.Location = new System.Drawing.Point(485, 25);
            this.textBox2.Size = new System.Drawing.Size(150, 20);
            // txusuarioInfo
            this.txusuarioInfo.Name = "txusuarioInfo";
            this.txusuarioInfo.Location = new System.Drawing.Point(645, 25);
            this.txusuarioInfo.Size = new System.Drawing.Size(150, 20);
            // tabPage3
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Saldos";
            this.tabPage3.UseVisualStyleBackColor = true;
            // vtxNumIntDet
            this.vtxNumIntDet.Name = "vtxNumIntDet";
            this.vtxNumIntDet.Location = new System.Drawing.Point(5, 28);
            this.vtxNumIntDet.Size = new System.Drawing.Size(110, 20);
            this.vtxNumIntDet.ReadOnly = true;
            this.vtxNumIntDet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxNumIntDet.Text = "Número Interno";
            // vtxTipoDocDet
            this.vtxTipoDocDet.Name = "vtxTipoDocDet";
            this.vtxTipoDocDet.Location = new System.Drawing.Point(5, 53);
            this.vtxTipoDocDet.Size = new System.Drawing.Size(110, 20);
            this.vtxTipoDocDet.ReadOnly = true;
            this.vtxTipoDocDet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxTipoDocDet.Text = "Tipo Documento";
            // vtxNombreTablaDet
            this.vtxNombreTablaDet.Name = "vtxNombreTablaDet";
            this.vtxNombreTablaDet.Location = new System.Drawing.Point(5, 78);
            this.vtxNombreTablaDet.Size = new System.Drawing.Size(110, 20);
            this.vtxNombreTablaDet.ReadOnly = true;
            this.vtxNombreTablaDet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxNombreTablaDet.Text = "Tabla";
            // vtxNumFactDet
            this.vtxNumFactDet.Name = "vtxNumFactDet";
            this.vtxNumFactDet.Location = new System.Drawing.Point(5, 103);
            this.vtxNumFactDet.Size = new System.Drawing.Size(110, 20);
            this.vtxNumFactDet.ReadOnly = true;
            this.vtxNumFactDet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxNumFactDet.Text = "Número Documento";
            // txNumIntDet
            this.txNumIntDet.Name = "txNumIntDet";
            this.txNumIntDet.Location = new System.Drawing.Point(120, 28);
            this.txNumIntDet.Size = new System.Drawing.Size(200, 20);
            // txNumFactDet
            this.txNumFactDet.Name = "txNumFactDet";
            this.txNumFactDet.Location = new System.Drawing.Point(120, 103);
            this.txNumFactDet.Size = new System.Drawing.Size(200, 20);
            // txNombreTablaDet
            this.txNombreTablaDet.Name = "txNombreTablaDet";
            this.txNombreTablaDet.Location = new System.Drawing.Point(120, 78);
            this.txNombreTablaDet.Size = new System.Drawing.Size(200, 20);
            // txTipoDocDet
            this.txTipoDocDet.Name = "txTipoDocDet";
            this.txTipoDocDet.Location = new System.Drawing.Point(120, 53);
            this.txTipoDocDet.Size = new System.Drawing.Size(200, 20);
            // paCampos
            this.paCampos.Name = "paCampos";
            this.paCampos.Dock = System.Windows.Forms.DockStyle.Fill;
            // label6
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(5, 5);
            this.label6.Size = new System.Drawing.Size(200, 18);
            this.label6.Text = "Saldos del Documento";
            // DGRelacion
            this.DGRelacion.Name = "DGRelacion";
            this.DGRelacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGRelacion.AllowUserToAddRows = false;
            this.DGRelacion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGRelacion.ReadOnly = true;
            this.DGRelacion.AllowUserToDeleteRows = false;
            // bindingSource1
            // dataGHisto
            this.dataGHisto.Name = "dataGHisto";
            this.dataGHisto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGHisto.AllowUserToAddRows = false;
            this.dataGHisto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGHisto.ReadOnly = true;
            this.dataGHisto.AllowUserToDeleteRows = false;
            // CRNumeroInterno
            this.CRNumeroInterno.Name = "CRNumeroInterno";
            this.CRNumeroInterno.HeaderText = "Numero Interno";
            // CRNumeroSistema
            this.CRNumeroSistema.Name = "CRNumeroSistema";
            this.CRNumeroSistema.HeaderText = "Numero Sistema";
            // CRTipoDocumento
            this.CRTipoDocumento.Name = "CRTipoDocumento";
            this.CRTipoDocumento.HeaderText = "Tipo Documento";
            // CRnombreTabla
            this.CRnombreTabla.Name = "CRnombreTabla";
            this.CRnombreTabla.HeaderText = "nombre Tabla";
            // CRImporte
            this.CRImporte.Name = "CRImporte";
            this.CRImporte.HeaderText = "Importe";
            // CRPagosAnteriores
            this.CRPagosAnteriores.Name = "CRPagosAnteriores";
            this.CRPagosAnteriores.HeaderText = "Pagos Anteriores";
            // CRReconciliaciones
            this.CRReconciliaciones.Name = "CRReconciliaciones";
            this.CRReconciliaciones.HeaderText = "Reconciliaciones";
            // CRAbonoTotal
            this.CRAbonoTotal.Name = "CRAbonoTotal";
            this.CRAbonoTotal.HeaderText = "Abono Total";
            // DRSaldoFactura
            this.DRSaldoFactura.Name = "DRSaldoFactura";
            this.DRSaldoFactura.HeaderText = "Saldo Factura";
            // CRValorEstadoCartera
            this.CRValorEstadoCartera.Name = "CRValorEstadoCartera";
            this.CRValorEstadoCartera.HeaderText = "Valor Estado Cartera";
            // CRcheked
            this.CRcheked.Name = "CRcheked";
            this.CRcheked.HeaderText = "cheked";
            // BStercero
            // txpTotal
            this.txpTotal.Name = "txpTotal";
            this.txpTotal.Location = new System.Drawing.Point(975, 130);
            this.txpTotal.Size = new System.Drawing.Size(40, 20);
            // txpRet
            this.txpRet.Name = "txpRet";
            this.txpRet.Location = new System.Drawing.Point(975, 55);
            this.txpRet.Size = new System.Drawing.Size(40, 20);
            // txpimpu
            this.txpimpu.Name = "txpimpu";
            this.txpimpu.Location = new System.Drawing.Point(975, 30);
            this.txpimpu.Size = new System.Drawing.Size(40, 20);
            // txpSubtotal
            this.txpSubtotal.Name = "txpSubtotal";
            this.txpSubtotal.Location = new System.Drawing.Point(975, 5);
            this.txpSubtotal.Size = new System.Drawing.Size(40, 20);
            // txTotal
            this.txTotal.Name = "txTotal";
            this.txTotal.Location = new System.Drawing.Point(800, 130);
            this.txTotal.Size = new System.Drawing.Size(170, 20);
            // label16
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(685, 132);
            this.label16.Size = new System.Drawing.Size(110, 20);
            this.label16.Text = "Total";
            // vtxret
            this.vtxret.Name = "vtxret";
            this.vtxret.Location = new System.Drawing.Point(685, 57);
            this.vtxret.Size = new System.Drawing.Size(110, 20);
            this.vtxret.ReadOnly = true;
            this.vtxret.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxret.Text = "Retenciones";
            // txret
            this.txret.Name = "txret";
            this.txret.Location = new System.Drawing.Point(800, 55);
            this.txret.Size = new System.Drawing.Size(170, 20);
            // vtxSubtotal
            this.vtxSubtotal.Name = "vtxSubtotal";
            this.vtxSubtotal.Location = new System.Drawing.Point(685, 7);
            this.vtxSubtotal.Size = new System.Drawing.Size(110, 20);
            this.vtxSubtotal.ReadOnly = true;
            this.vtxSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxSubtotal.Text = "Subtotal";
            // txSubtotal
            this.txSubtotal.Name = "txSubtotal";
            this.txSubtotal.Location = new System.Drawing.Point(800, 5);
            this.txSubtotal.Size = new System.Drawing.Size(170, 20);
            // vtxImpues
            this.vtxImpues.Name = "vtxImpues";
            this.vtxImpues.Location = new System.Drawing.Point(685, 32);
            this.vtxImpues.Size = new System.Drawing.Size(110, 20);
            this.vtxImpues.ReadOnly = true;
            this.vtxImpues.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.vtxImpues.Text = "Impuestos";
            // txImpuestos
            this.txImpuestos.Name = "txImpuestos";
            this.txImpuestos.Location = new System.Drawing.Point(800, 30);
            this.txImpuestos.Size = new System.Drawing.Size(170, 20);
            // DGtercero
            this.DGtercero.Name = "DGtercero";
            this.DGtercero.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGtercero.AllowUserToAddRows = false;
            this.DGtercero.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGtercero.ReadOnly = true;
            this.DGtercero.AllowUserToDeleteRows = false;
            // cbCamposUser
            this.cbCamposUser.Name = "cbCamposUser";
            this.cbCamposUser.Location = new System.Drawing.Point(330, 28);
            this.cbCamposUser.Size = new System.Drawing.Size(150, 21);
            // tabPage4
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Vinculados";
            this.tabPage4.UseVisualStyleBackColor = true;
            // dataGVinculado
            this.dataGVinculado.Name = "dataGVinculado";
            this.dataGVinculado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGVinculado.AllowUserToAddRows = false;
            this.dataGVinculado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGVinculado.ReadOnly = true;
            this.dataGVinculado.AllowUserToDeleteRows = false;
            // panel4
            this.panel4.Name = "panel4";
            this.panel4.Location = new System.Drawing.Point(480, 5);
            this.panel4.Size = new System.Drawing.Size(300, 30);
            // label2
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Size = new System.Drawing.Size(250, 18);
            this.label2.Text = "Documentos Vinculados";
            // tabPage5
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Tercero";
            this.tabPage5.UseVisualStyleBackColor = true;
            // CUP_Tercero
            this.CUP_Tercero.Name = "CUP_Tercero";
            this.CUP_Tercero.Multiline = true;
            this.CUP_Tercero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CUP_Tercero.Dock = System.Windows.Forms.DockStyle.Fill;
            // ENC_Tercero
            this.ENC_Tercero.Name = "ENC_Tercero";
            this.ENC_Tercero.Multiline = true;
            this.ENC_Tercero.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ENC_Tercero.Dock = System.Windows.Forms.DockStyle.Fill;
            // BStabVin
            // CLref
            this.CLref.Name = "CLref";
            this.CLref.HeaderText = "ref";
            // CLDescripcion
            this.CLDescripcion.Name = "CLDescripcion";
            this.CLDescripcion.HeaderText = "Descripcion";
            // CLSubtotal
            this.CLSubtotal.Name = "CLSubtotal";
            this.CLSubtotal.HeaderText = "Subtotal";
            // CLiva
            this.CLiva.Name = "CLiva";
            this.CLiva.HeaderText = "iva";
            // CLRet
            this.CLRet.Name = "CLRet";
            this.CLRet.HeaderText = "Ret";
            // CLRetica
            this.CLRetica.Name = "CLRetica";
            this.CLRetica.HeaderText = "Retica";
            // CLRetIva
            this.CLRetIva.Name = "CLRetIva";
            this.CLRetIva.HeaderText = "Ret Iva";
            // CLTotal
            this.CLTotal.Name = "CLTotal";
            this.CLTotal.HeaderText = "Total";
            // ClNITCC
            this.ClNITCC.Name = "ClNITCC";
            this.ClNITCC.HeaderText = "NITCC";
            // CLnombreCli
            this.CLnombreCli.Name = "CLnombreCli";
            this.CLnombreCli.HeaderText = "nombre Cli";
            // CLCC
            this.CLCC.Name = "CLCC";
            this.CLCC.HeaderText = "CC";
            // CLClase
            this.CLClase.Name = "CLClase";
            this.CLClase.HeaderText = "Clase";
            // CLRefCliente
            this.CLRefCliente.Name = "CLRefCliente";
            this.CLRefCliente.HeaderText = "Ref Cliente";
            // textBox6
            this.textBox6.Name = "textBox6";
            this.textBox6.Location = new System.Drawing.Point(805, 25);
            this.textBox6.Size = new System.Drawing.Size(150, 20);
            // textBox7
            this.textBox7.Name = "textBox7";
            this.textBox7.Location = new System.Drawing.Point(5, 50);
            this.textBox7.Size = new System.Drawing.Size(150, 20);
            // txretIva
            this.txretIva.Name = "txretIva";
            this.txretIva.Location = new System.Drawing.Point(800, 80);
            this.txretIva.Size = new System.Drawing.Size(200, 20);
            // textBox1
            this.textBox1.Name = "textBox1";
            this.textBox1.Location = new System.Drawing.Point(165, 50);
            this.textBox1.Size = new System.Drawing.Size(150, 20);
            // textBox3
            this.textBox3.Name = "textBox3";
            this.textBox3.Location = new System.Drawing.Point(325, 50);
            this.textBox3.Size = new System.Drawing.Size(150, 20);
            // txRetIca
            this.txRetIca.Name = "txRetIca";
            this.txRetIca.Location = new System.Drawing.Point(800, 105);
            this.txRetIca.Size = new System.Drawing.Size(200, 20);
            // CbComercial
            this.CbComercial.Name = "CbComercial";
            this.CbComercial.Location = new System.Drawing.Point(120, 130);
            this.CbComercial.Size = new System.Drawing.Size(200, 20);
            // laAsesor
            this.laAsesor.Name = "laAsesor";
            this.laAsesor.Location = new System.Drawing.Point(5, 132);
            this.laAsesor.Size = new System.Drawing.Size(110, 20);
            this.laAsesor.Text = "Asesor";
            // CBpagoTerceros
            this.CBpagoTerceros.Name = "CBpagoTerceros";
            this.CBpagoTerceros.Location = new System.Drawing.Point(120, 155);
            this.CBpagoTerceros.AutoSize = true;
            this.CBpagoTerceros.Text = "Pago a Terceros";
            // eventos
            this.BtLlamarSN.Click += new System.EventHandler(this.BtLlamarSN_Click);
            this.CbConseSis.SelectedIndexChanged += new System.EventHandler(this.CbConseSis_SelectedIndexChanged);
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.DGDocumento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGDocumento_KeyPress);
            this.DGDocumento.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGDocumento_CellEndEdit);
            this.DGDocumento.Click += new System.EventHandler(this.DGDocumento_Click);
            this.DGDocumento.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGDocumento_KeyUp);
            this.ToStripMenosDocumento.Click += new System.EventHandler(this.ToStripMenosDocumento_Click);
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            this.BtActHist.Click += new System.EventHandler(this.BtActHist_Click);
            this.dataGHisto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellDoubleClick);
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            this.BtArrastarHist.Click += new System.EventHandler(this.BtArrastarHist_Click);
            this.BtAnularDoc.Click += new System.EventHandler(this.BtAnularDoc_Click);
            this.dataGHisto.Sorted += new System.EventHandler(this.dataGHisto_Sorted);
            this.dataGVinculado.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGVinculado_CellDoubleClick);
            this.BtVerForm.Click += new System.EventHandler(this.BtVerForm_Click);
            this.BtContable.Click += new System.EventHandler(this.BtContable_Click);
            this.Load += new System.EventHandler(this.Pagosrecibidos_Load);
            this.TSCtipoDocumento.SelectedIndexChanged += new System.EventHandler(this.TSCtipoDocumento_SelectedIndexChanged);
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            this.txNITCC.TextChanged += new System.EventHandler(this.txNITCC_TextChanged);
            this.txNITCC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txNITCC_KeyDown);
            // Form
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 720);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Legalizaciones";
            this.Text = "Legalizaciones";
        }

        #endregion
    }
}
