namespace Zalnotor.Formularios
{
    partial class SociosNegocio
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.cbSC = new System.Windows.Forms.ComboBox();
            this.vtxListas = new System.Windows.Forms.TextBox();
            this.txEstadoDocu = new System.Windows.Forms.TextBox();
            this.BtConSis = new System.Windows.Forms.Button();
            this.laConsSis = new System.Windows.Forms.Label();
            this.CbConseSis = new System.Windows.Forms.ComboBox();
            this.txTipoTercero = new System.Windows.Forms.TextBox();
            this.txNumSis = new System.Windows.Forms.TextBox();
            this.txNombre = new System.Windows.Forms.TextBox();
            this.vtxMoneda = new System.Windows.Forms.TextBox();
            this.txPerContac = new System.Windows.Forms.TextBox();
            this.vtxNumRef = new System.Windows.Forms.TextBox();
            this.txNumRef = new System.Windows.Forms.TextBox();
            this.vtxPercontac = new System.Windows.Forms.TextBox();
            this.txMoneda = new System.Windows.Forms.TextBox();
            this.vtxNombre = new System.Windows.Forms.TextBox();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.tabPagos = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtGuardar = new System.Windows.Forms.Button();
            this.BtModificar = new System.Windows.Forms.Button();
            this.BtNuevo = new System.Windows.Forms.Button();
            this.paBtFormul = new System.Windows.Forms.Panel();
            this.laBtForm = new System.Windows.Forms.Label();
            this.paBtFinciA = new System.Windows.Forms.Panel();
            this.laBtVFinc = new System.Windows.Forms.Label();
            this.txComentarios = new System.Windows.Forms.TextBox();
            this.CbComercial = new System.Windows.Forms.ComboBox();
            this.laAsesor = new System.Windows.Forms.Label();
            this.txUsuario = new System.Windows.Forms.TextBox();
            this.lausuario = new System.Windows.Forms.Label();
            this.paCampos = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.paVinculados = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.BtImprimirHist = new System.Windows.Forms.Button();
            this.BtExphis = new System.Windows.Forms.Button();
            this.Buscar = new System.Windows.Forms.Button();
            this.BtVistaBusqueda = new System.Windows.Forms.Button();
            this.BtVerForm = new System.Windows.Forms.Button();
            this.paBtHist = new System.Windows.Forms.Panel();
            this.laBtHist = new System.Windows.Forms.Label();
            this.vtxestpro = new System.Windows.Forms.TextBox();
            this.txEstadoProceso = new System.Windows.Forms.TextBox();
            this.ToStripADsDocumento = new System.Windows.Forms.DataGridView();
            this.CLNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLResutado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLControl = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Btcartera = new System.Windows.Forms.Button();
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cerrarEsteFormularioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionFormulario1000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Btniff = new System.Windows.Forms.Button();
            this.BtContable = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.Btadela = new System.Windows.Forms.Button();
            this.Btatras = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabAtributos = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbPuntoVenta = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DGTel = new System.Windows.Forms.DataGridView();
            this.btAgregarTel = new System.Windows.Forms.Button();
            this.txIngresoTel = new System.Windows.Forms.TextBox();
            this.cbClaseTel = new System.Windows.Forms.ComboBox();
            this.tabFinanzas = new System.Windows.Forms.TabPage();
            this.txSalVentas = new System.Windows.Forms.TextBox();
            this.btSalVentas = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.RDinactivo = new System.Windows.Forms.RadioButton();
            this.RDactivo = new System.Windows.Forms.RadioButton();
            this.CHBcrm = new System.Windows.Forms.CheckBox();
            this.CHBcliente = new System.Windows.Forms.CheckBox();
            this.CHBproveedor = new System.Windows.Forms.CheckBox();
            this.txSalCompras = new System.Windows.Forms.TextBox();
            this.BtSalCompras = new System.Windows.Forms.Button();
            this.laConseInt = new System.Windows.Forms.Label();
            this.cbResponsable = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btDefDir = new System.Windows.Forms.Button();
            this.DGDir = new System.Windows.Forms.DataGridView();
            this.btAgregarDir = new System.Windows.Forms.Button();
            this.txIngresoDir = new System.Windows.Forms.TextBox();
            this.cbClaseDir = new System.Windows.Forms.ComboBox();
            this.btDeftel = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.btUserOpera = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.txClaveAcceso = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txTecnico = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txWeb2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txWeb1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txCorreo2 = new System.Windows.Forms.TextBox();
            this.CBRamo = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CBproyecto = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CBmedioPublicitario = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txCorreo1 = new System.Windows.Forms.TextBox();
            this.lbTipoLista = new System.Windows.Forms.Label();
            this.cbTipoLista = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txLimiteCredito = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txDescuento = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.CBlistasPrecio = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btMenoAdi = new System.Windows.Forms.Button();
            this.DGGastosAdicionales = new System.Windows.Forms.DataGridView();
            this.btAgreGadi = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btMenoImp = new System.Windows.Forms.Button();
            this.DGImpuestos = new System.Windows.Forms.DataGridView();
            this.btAgreImp = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btMenoRte = new System.Windows.Forms.Button();
            this.DGRetenciones = new System.Windows.Forms.DataGridView();
            this.btAgreRte = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.splitConHIst = new System.Windows.Forms.SplitContainer();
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
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BtAceptar = new System.Windows.Forms.Button();
            this.BtCancelar = new System.Windows.Forms.Button();
            this.BtBuscar = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cbCiudad = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbDepto = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Cbpais = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.BNArre = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.BNImpuestos = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.BNRetenciones = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.CHKlistClase = new System.Windows.Forms.CheckedListBox();
            this.cbNacionalidad = new System.Windows.Forms.ComboBox();
            this.cbRegimenTributario = new System.Windows.Forms.ComboBox();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.txNombreExo = new System.Windows.Forms.TextBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.tx1apellidoExo = new System.Windows.Forms.TextBox();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.tx2ApellidoExo = new System.Windows.Forms.TextBox();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.RBDinamica = new System.Windows.Forms.RadioButton();
            this.RBestaticas = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.btNumInterneo = new System.Windows.Forms.Button();
            this.txNumInterno = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txDias = new System.Windows.Forms.TextBox();
            this.CBcondicionesPago = new System.Windows.Forms.ComboBox();
            this.cbTipoPersona = new System.Windows.Forms.ComboBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.BNDir = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox4 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.BNTel = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.panel3 = new System.Windows.Forms.Panel();
            this.paSimple = new System.Windows.Forms.Panel();
            this.paAvanza = new System.Windows.Forms.Panel();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkedListBox5 = new System.Windows.Forms.CheckedListBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkedListBox4 = new System.Windows.Forms.CheckedListBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkedListBox3 = new System.Windows.Forms.CheckedListBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton29 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton30 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton31 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton32 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox5 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton33 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton34 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.btmenoDir = new System.Windows.Forms.Button();
            this.btmenoTEl = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.toolStripTextBox6 = new System.Windows.Forms.ToolStripTextBox();
            this.tsTXnum = new System.Windows.Forms.ToolStripTextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.txCiudad = new System.Windows.Forms.TextBox();
            this.txDepto = new System.Windows.Forms.TextBox();
            this.txPais = new System.Windows.Forms.TextBox();
            this.txnameid = new System.Windows.Forms.TextBox();
            this.txID = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.txRete = new System.Windows.Forms.TextBox();
            this.txNombreUsuario = new System.Windows.Forms.TextBox();
            this.txDinEst = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.txNITCC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tooltel = new System.Windows.Forms.ToolStripLabel();
            this.BStel = new System.Windows.Forms.BindingSource(this.components);
            this.tooldir = new System.Windows.Forms.ToolStripLabel();
            this.lbIDtel = new System.Windows.Forms.Label();
            this.lbIDdir = new System.Windows.Forms.Label();
            this.BSdir = new System.Windows.Forms.BindingSource(this.components);
            this.RBDmanual = new System.Windows.Forms.RadioButton();
            this.BSret = new System.Windows.Forms.BindingSource(this.components);
            this.BSimp = new System.Windows.Forms.BindingSource(this.components);
            this.BSauto = new System.Windows.Forms.BindingSource(this.components);
            this.btUsuario = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.BtEliminar = new System.Windows.Forms.Button();
            this.txBusquedaSimple = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.cbuserOperativo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CBtipoNITCC = new System.Windows.Forms.ComboBox();
            this.btMoneda = new System.Windows.Forms.Button();
            this.btEmpresa = new System.Windows.Forms.Button();
            this.txEmpresa = new System.Windows.Forms.TextBox();
            this.vtxEmpresa = new System.Windows.Forms.Label();
            this.cbGrupoEmpresarial = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txNombreGrupoEmpresarial = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btAgregard = new System.Windows.Forms.Button();
            this.btDirSn = new System.Windows.Forms.Button();
            this.txDirectrorio = new System.Windows.Forms.TextBox();
            this.cbpropiedadesDir = new System.Windows.Forms.ComboBox();
            this.cbActiOF = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txActividadEconomica = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.DGDirectorios = new System.Windows.Forms.DataGridView();
            this.bnDirectorio = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton41 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton42 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton43 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton44 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox8 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton45 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton46 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.CHKeps = new System.Windows.Forms.CheckBox();
            this.CHKCaja = new System.Windows.Forms.CheckBox();
            this.CHKarl = new System.Windows.Forms.CheckBox();
            this.CHKPension = new System.Windows.Forms.CheckBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.txNomina = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.BtAdjuntarAceptar = new System.Windows.Forms.Button();
            this.lbTextNameFile = new System.Windows.Forms.TextBox();
            this.BNhistAnex = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton35 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton36 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox7 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton37 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton38 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox9 = new System.Windows.Forms.ToolStripTextBox();
            this.toCanMaxAnexos = new System.Windows.Forms.ToolStripTextBox();
            this.btActualizar = new System.Windows.Forms.ToolStripButton();
            this.lbtextDireccionPC = new System.Windows.Forms.TextBox();
            this.txPath = new System.Windows.Forms.TextBox();
            this.BtAdjuntar = new System.Windows.Forms.Button();
            this.txNombreArchivo = new System.Windows.Forms.TextBox();
            this.DGhistAnexos = new System.Windows.Forms.DataGridView();
            this.BShisAnexos = new System.Windows.Forms.BindingSource(this.components);
            this.RBDinamicaArt = new System.Windows.Forms.RadioButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.SuspendLayout();
            this.tabPagos.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.paBtFormul.SuspendLayout();
            this.paBtFinciA.SuspendLayout();
            this.paCampos.SuspendLayout();
            this.paVinculados.SuspendLayout();
            this.paBtHist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToStripADsDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.binNavCampos)).BeginInit();
            this.binNavCampos.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabAtributos.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGTel)).BeginInit();
            this.tabFinanzas.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDir)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGGastosAdicionales)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGImpuestos)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGRetenciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitConHIst)).BeginInit();
            this.splitConHIst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).BeginInit();
            this.BinNavHist.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabAnexos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNArre)).BeginInit();
            this.BNArre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNImpuestos)).BeginInit();
            this.BNImpuestos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNRetenciones)).BeginInit();
            this.BNRetenciones.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNDir)).BeginInit();
            this.BNDir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNTel)).BeginInit();
            this.BNTel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.paSimple.SuspendLayout();
            this.paAvanza.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSimp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSauto)).BeginInit();
            this.panel9.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDirectorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bnDirectorio)).BeginInit();
            this.bnDirectorio.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNhistAnex)).BeginInit();
            this.BNhistAnex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGhistAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BShisAnexos)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Size = new System.Drawing.Size(1316, 759);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Size = new System.Drawing.Size(1308, 733);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Documento";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer8);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Size = new System.Drawing.Size(1302, 727);
            this.splitContainer1.SplitterDistance = 158;
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer4);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Size = new System.Drawing.Size(1308, 733);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Busqueda";
            // 
            // splitContainer8
            // 
            this.splitContainer8.Panel1.Controls.Add(this.panel4);
            this.splitContainer8.Panel1.Controls.Add(this.panel2);
            this.splitContainer8.Panel1.Controls.Add(this.BtGuardar);
            this.splitContainer8.Panel1.Controls.Add(this.BtModificar);
            this.splitContainer8.Panel1.Controls.Add(this.BtNuevo);
            this.splitContainer8.Panel1.Controls.Add(this.paBtFormul);
            this.splitContainer8.Panel2.Controls.Add(this.paBtFinciA);
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer8.Size = new System.Drawing.Size(154, 723);
            this.splitContainer8.SplitterDistance = 419;
            this.splitContainer8.Panel1.AutoScroll = true;
            this.splitContainer8.Name = "splitContainer8";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer6);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox5);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox6);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Size = new System.Drawing.Size(1140, 727);
            this.splitContainer2.SplitterDistance = 843;
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer6
            // 
            this.splitContainer6.Panel1.Controls.Add(this.label1);
            this.splitContainer6.Panel1.Controls.Add(this.btMoneda);
            this.splitContainer6.Panel1.Controls.Add(this.txNumInterno);
            this.splitContainer6.Panel1.Controls.Add(this.label30);
            this.splitContainer6.Panel1.Controls.Add(this.vtxNumRef);
            this.splitContainer6.Panel1.Controls.Add(this.txNumRef);
            this.splitContainer6.Panel1.Controls.Add(this.lbTipoLista);
            this.splitContainer6.Panel1.Controls.Add(this.cbTipoLista);
            this.splitContainer6.Panel1.Controls.Add(this.groupBox16);
            this.splitContainer6.Panel1.Controls.Add(this.laConsSis);
            this.splitContainer6.Panel1.Controls.Add(this.CbConseSis);
            this.splitContainer6.Panel1.Controls.Add(this.txNumSis);
            this.splitContainer6.Panel1.Controls.Add(this.cbSC);
            this.splitContainer6.Panel1.Controls.Add(this.vtxListas);
            this.splitContainer6.Panel1.Controls.Add(this.BtConSis);
            this.splitContainer6.Panel1.Controls.Add(this.txTipoTercero);
            this.splitContainer6.Panel1.Controls.Add(this.txNombre);
            this.splitContainer6.Panel1.Controls.Add(this.vtxMoneda);
            this.splitContainer6.Panel1.Controls.Add(this.txPerContac);
            this.splitContainer6.Panel1.Controls.Add(this.vtxPercontac);
            this.splitContainer6.Panel1.Controls.Add(this.txMoneda);
            this.splitContainer6.Panel1.Controls.Add(this.vtxNombre);
            this.splitContainer6.Panel2.Controls.Add(this.splitContainer7);
            this.splitContainer6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.Size = new System.Drawing.Size(843, 727);
            this.splitContainer6.SplitterDistance = 190;
            this.splitContainer6.Panel1.AutoScroll = true;
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // cbSC
            // 
            this.cbSC.Location = new System.Drawing.Point(149, 124);
            this.cbSC.Size = new System.Drawing.Size(217, 21);
            this.cbSC.Name = "cbSC";
            // 
            // vtxListas
            // 
            this.vtxListas.Location = new System.Drawing.Point(6, 124);
            this.vtxListas.Size = new System.Drawing.Size(141, 20);
            this.vtxListas.Name = "vtxListas";
            this.vtxListas.ReadOnly = true;
            this.vtxListas.Text = "SC";
            // 
            // txEstadoDocu
            // 
            this.txEstadoDocu.Location = new System.Drawing.Point(146, 17);
            this.txEstadoDocu.Size = new System.Drawing.Size(120, 20);
            this.txEstadoDocu.Name = "txEstadoDocu";
            // 
            // BtConSis
            // 
            this.BtConSis.Location = new System.Drawing.Point(583, 20);
            this.BtConSis.Size = new System.Drawing.Size(25, 23);
            this.BtConSis.Name = "BtConSis";
            this.BtConSis.Text = "...";
            // 
            // laConsSis
            // 
            this.laConsSis.Location = new System.Drawing.Point(380, 3);
            this.laConsSis.Name = "laConsSis";
            this.laConsSis.Size = new System.Drawing.Size(150, 17);
            this.laConsSis.Text = "Consecutivo Sistema";
            // 
            // CbConseSis
            // 
            this.CbConseSis.Location = new System.Drawing.Point(380, 20);
            this.CbConseSis.Size = new System.Drawing.Size(96, 21);
            this.CbConseSis.Name = "CbConseSis";
            // 
            // txTipoTercero
            // 
            this.txTipoTercero.Location = new System.Drawing.Point(149, 20);
            this.txTipoTercero.Size = new System.Drawing.Size(217, 20);
            this.txTipoTercero.Name = "txTipoTercero";
            // 
            // txNumSis
            // 
            this.txNumSis.Location = new System.Drawing.Point(478, 20);
            this.txNumSis.Size = new System.Drawing.Size(103, 20);
            this.txNumSis.Name = "txNumSis";
            // 
            // txNombre
            // 
            this.txNombre.Location = new System.Drawing.Point(149, 44);
            this.txNombre.Size = new System.Drawing.Size(217, 20);
            this.txNombre.Name = "txNombre";
            // 
            // vtxMoneda
            // 
            this.vtxMoneda.Location = new System.Drawing.Point(6, 84);
            this.vtxMoneda.Size = new System.Drawing.Size(141, 20);
            this.vtxMoneda.Name = "vtxMoneda";
            this.vtxMoneda.ReadOnly = true;
            this.vtxMoneda.Text = "Moneda";
            // 
            // txPerContac
            // 
            this.txPerContac.Location = new System.Drawing.Point(149, 64);
            this.txPerContac.Size = new System.Drawing.Size(217, 20);
            this.txPerContac.Name = "txPerContac";
            // 
            // vtxNumRef
            // 
            this.vtxNumRef.Location = new System.Drawing.Point(6, 104);
            this.vtxNumRef.Size = new System.Drawing.Size(141, 20);
            this.vtxNumRef.Name = "vtxNumRef";
            this.vtxNumRef.ReadOnly = true;
            this.vtxNumRef.Text = "Numero de ref";
            // 
            // txNumRef
            // 
            this.txNumRef.Location = new System.Drawing.Point(149, 104);
            this.txNumRef.Size = new System.Drawing.Size(140, 20);
            this.txNumRef.Name = "txNumRef";
            // 
            // vtxPercontac
            // 
            this.vtxPercontac.Location = new System.Drawing.Point(6, 64);
            this.vtxPercontac.Size = new System.Drawing.Size(141, 20);
            this.vtxPercontac.Name = "vtxPercontac";
            this.vtxPercontac.ReadOnly = true;
            this.vtxPercontac.Text = "Persona de Contacto";
            // 
            // txMoneda
            // 
            this.txMoneda.Location = new System.Drawing.Point(149, 84);
            this.txMoneda.Size = new System.Drawing.Size(140, 20);
            this.txMoneda.Name = "txMoneda";
            // 
            // vtxNombre
            // 
            this.vtxNombre.Location = new System.Drawing.Point(6, 44);
            this.vtxNombre.Size = new System.Drawing.Size(141, 20);
            this.vtxNombre.Name = "vtxNombre";
            this.vtxNombre.ReadOnly = true;
            this.vtxNombre.Text = "Nombre";
            // 
            // splitContainer7
            // 
            this.splitContainer7.Panel1.Controls.Add(this.tabPagos);
            this.splitContainer7.Panel2Collapsed = true;
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Panel1.AutoScroll = true;
            this.splitContainer7.Name = "splitContainer7";
            // 
            // tabPagos
            // 
            this.tabPagos.Controls.Add(this.tabGeneral);
            this.tabPagos.Controls.Add(this.tabAtributos);
            this.tabPagos.Controls.Add(this.tabPage5);
            this.tabPagos.Controls.Add(this.tabFinanzas);
            this.tabPagos.Controls.Add(this.tabPage3);
            this.tabPagos.Controls.Add(this.tabAnexos);
            this.tabPagos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPagos.Name = "tabPagos";
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.groupBox7);
            this.tabGeneral.Controls.Add(this.groupBox11);
            this.tabGeneral.Controls.Add(this.groupBox4);
            this.tabGeneral.Controls.Add(this.groupBox3);
            this.tabGeneral.Controls.Add(this.groupBox2);
            this.tabGeneral.Controls.Add(this.groupBox1);
            this.tabGeneral.AutoScroll = true;
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Text = "General";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Panel1.Controls.Add(this.ToStripADsDocumento);
            this.splitContainer3.Panel1.Controls.Add(this.binNavCampos);
            this.splitContainer3.Panel1.Controls.Add(this.comboBox4);
            this.splitContainer3.Panel1.Controls.Add(this.paCampos);
            this.splitContainer3.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer3.Panel2.Controls.Add(this.paVinculados);
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Size = new System.Drawing.Size(289, 723);
            this.splitContainer3.SplitterDistance = 450;
            this.splitContainer3.Panel1.AutoScroll = true;
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Panel1.Controls.Add(this.panel5);
            this.splitContainer4.Panel1.Controls.Add(this.BtImprimirHist);
            this.splitContainer4.Panel1.Controls.Add(this.Buscar);
            this.splitContainer4.Panel1.Controls.Add(this.BtVerForm);
            this.splitContainer4.Panel1.Controls.Add(this.paBtHist);
            this.splitContainer4.Panel2.Controls.Add(this.splitConHIst);
            this.splitContainer4.Panel2.Controls.Add(this.panel3);
            this.splitContainer4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Size = new System.Drawing.Size(1302, 727);
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.SplitterDistance = 167;
            this.splitContainer4.Panel1.AutoScroll = true;
            this.splitContainer4.Name = "splitContainer4";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label40);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 24);
            this.panel7.Size = new System.Drawing.Size(1318, 37);
            this.panel7.AutoScroll = true;
            this.panel7.Name = "panel7";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(3, 5);
            this.label40.Size = new System.Drawing.Size(273, 24);
            this.label40.Name = "label40";
            this.label40.Text = "Socios de Negocio";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.archivoToolStripMenuItem, this.acercaDeToolStripMenuItem });
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Size = new System.Drawing.Size(1318, 24);
            this.menuStrip1.Name = "menuStrip1";
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.archivoToolStripMenuItem.Text = "&Archivo";
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem, this.cerrarEsteFormularioToolStripMenuItem });
            // 
            // acercaDeToolStripMenuItem
            // 
            this.acercaDeToolStripMenuItem.Size = new System.Drawing.Size(74, 20);
            this.acercaDeToolStripMenuItem.Text = "Acerca de ";
            this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
            this.acercaDeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.versionFormulario1000ToolStripMenuItem });
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 61);
            this.panel1.Size = new System.Drawing.Size(1318, 761);
            this.panel1.AutoScroll = true;
            this.panel1.Name = "panel1";
            // 
            // BtGuardar
            // 
            this.BtGuardar.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtGuardar.Location = new System.Drawing.Point(0, 107);
            this.BtGuardar.Size = new System.Drawing.Size(154, 35);
            this.BtGuardar.Text = "Guardar";
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            // 
            // BtModificar
            // 
            this.BtModificar.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtModificar.Location = new System.Drawing.Point(0, 72);
            this.BtModificar.Size = new System.Drawing.Size(154, 35);
            this.BtModificar.Text = "Modificar";
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            // 
            // BtNuevo
            // 
            this.BtNuevo.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtNuevo.Location = new System.Drawing.Point(0, 37);
            this.BtNuevo.Size = new System.Drawing.Size(154, 35);
            this.BtNuevo.Text = "Nuevo";
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            // 
            // paBtFormul
            // 
            this.paBtFormul.Controls.Add(this.laBtForm);
            this.paBtFormul.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paBtFormul.Dock = System.Windows.Forms.DockStyle.Top;
            this.paBtFormul.Location = new System.Drawing.Point(0, 0);
            this.paBtFormul.Size = new System.Drawing.Size(154, 37);
            this.paBtFormul.AutoScroll = true;
            this.paBtFormul.Name = "paBtFormul";
            // 
            // laBtForm
            // 
            this.laBtForm.Location = new System.Drawing.Point(3, 2);
            this.laBtForm.Size = new System.Drawing.Size(74, 28);
            this.laBtForm.Name = "laBtForm";
            this.laBtForm.Text = "Botones del Formulario";
            // 
            // paBtFinciA
            // 
            this.paBtFinciA.Controls.Add(this.laBtVFinc);
            this.paBtFinciA.Controls.Add(this.CbComercial);
            this.paBtFinciA.Controls.Add(this.laAsesor);
            this.paBtFinciA.Controls.Add(this.txUsuario);
            this.paBtFinciA.Controls.Add(this.lausuario);
            this.paBtFinciA.AutoScroll = true;
            this.paBtFinciA.Location = new System.Drawing.Point(6, 6);
            this.paBtFinciA.Size = new System.Drawing.Size(756, 43);
            this.paBtFinciA.Name = "paBtFinciA";
            this.paBtFinciA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paBtFinciA.AutoScroll = true;
            // 
            // laBtVFinc
            // 
            this.laBtVFinc.Location = new System.Drawing.Point(3, 3);
            this.laBtVFinc.Size = new System.Drawing.Size(76, 30);
            this.laBtVFinc.Name = "laBtVFinc";
            this.laBtVFinc.Text = "Vista Financiera";
            // 
            // txComentarios
            // 
            this.txComentarios.Location = new System.Drawing.Point(8, 16);
            this.txComentarios.Size = new System.Drawing.Size(684, 20);
            this.txComentarios.Name = "txComentarios";
            // 
            // CbComercial
            // 
            this.CbComercial.Location = new System.Drawing.Point(3, 118);
            this.CbComercial.Size = new System.Drawing.Size(76, 21);
            this.CbComercial.Name = "CbComercial";
            // 
            // laAsesor
            // 
            this.laAsesor.Location = new System.Drawing.Point(3, 88);
            this.laAsesor.Size = new System.Drawing.Size(76, 30);
            this.laAsesor.Name = "laAsesor";
            this.laAsesor.Text = "Asesor Asignado";
            // 
            // txUsuario
            // 
            this.txUsuario.Location = new System.Drawing.Point(3, 64);
            this.txUsuario.Size = new System.Drawing.Size(76, 20);
            this.txUsuario.Name = "txUsuario";
            // 
            // lausuario
            // 
            this.lausuario.Location = new System.Drawing.Point(3, 34);
            this.lausuario.Size = new System.Drawing.Size(76, 30);
            this.lausuario.Name = "lausuario";
            this.lausuario.Text = "Usuario Sistema";
            // 
            // paCampos
            // 
            this.paCampos.Controls.Add(this.label6);
            this.paCampos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.paCampos.Location = new System.Drawing.Point(0, 0);
            this.paCampos.Size = new System.Drawing.Size(287, 37);
            this.paCampos.AutoScroll = true;
            this.paCampos.Name = "paCampos";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 5);
            this.label6.Size = new System.Drawing.Size(177, 16);
            this.label6.Name = "label6";
            this.label6.Text = "Campos Definidos x Usuario";
            // 
            // paVinculados
            // 
            this.paVinculados.Controls.Add(this.label5);
            this.paVinculados.Controls.Add(this.BtExphis);
            this.paVinculados.Controls.Add(this.BtVistaBusqueda);
            this.paVinculados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paVinculados.Dock = System.Windows.Forms.DockStyle.Top;
            this.paVinculados.Location = new System.Drawing.Point(0, 0);
            this.paVinculados.Size = new System.Drawing.Size(287, 54);
            this.paVinculados.AutoScroll = true;
            this.paVinculados.Name = "paVinculados";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 5);
            this.label5.Size = new System.Drawing.Size(52, 16);
            this.label5.Name = "label5";
            this.label5.Text = "Imagen";
            // 
            // BtImprimirHist
            // 
            this.BtImprimirHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtImprimirHist.Location = new System.Drawing.Point(0, 142);
            this.BtImprimirHist.Size = new System.Drawing.Size(163, 35);
            this.BtImprimirHist.Text = "Imprimir";
            this.BtImprimirHist.Name = "BtImprimirHist";
            // 
            // BtExphis
            // 
            this.BtExphis.Location = new System.Drawing.Point(3, 26);
            this.BtExphis.Size = new System.Drawing.Size(62, 22);
            this.BtExphis.Name = "BtExphis";
            this.BtExphis.Text = "Exportar";
            // 
            // Buscar
            // 
            this.Buscar.Dock = System.Windows.Forms.DockStyle.Top;
            this.Buscar.Location = new System.Drawing.Point(0, 107);
            this.Buscar.Size = new System.Drawing.Size(163, 35);
            this.Buscar.Text = "BUSCAR";
            this.Buscar.Name = "Buscar";
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            // 
            // BtVistaBusqueda
            // 
            this.BtVistaBusqueda.Location = new System.Drawing.Point(67, 26);
            this.BtVistaBusqueda.Size = new System.Drawing.Size(172, 22);
            this.BtVistaBusqueda.Name = "BtVistaBusqueda";
            this.BtVistaBusqueda.Text = "Cambiar busqueda (Avanzada)";
            // 
            // BtVerForm
            // 
            this.BtVerForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtVerForm.Location = new System.Drawing.Point(0, 37);
            this.BtVerForm.Size = new System.Drawing.Size(163, 35);
            this.BtVerForm.Text = "Ver En El Formulario";
            this.BtVerForm.Name = "BtVerForm";
            // 
            // paBtHist
            // 
            this.paBtHist.Controls.Add(this.laBtHist);
            this.paBtHist.Controls.Add(this.vtxestpro);
            this.paBtHist.Controls.Add(this.txEstadoProceso);
            this.paBtHist.Controls.Add(this.Btcartera);
            this.paBtHist.Controls.Add(this.Btniff);
            this.paBtHist.Controls.Add(this.BtContable);
            this.paBtHist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paBtHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.paBtHist.Location = new System.Drawing.Point(0, 0);
            this.paBtHist.Size = new System.Drawing.Size(163, 154);
            this.paBtHist.AutoScroll = true;
            this.paBtHist.Name = "paBtHist";
            // 
            // laBtHist
            // 
            this.laBtHist.Location = new System.Drawing.Point(3, 5);
            this.laBtHist.Size = new System.Drawing.Size(131, 16);
            this.laBtHist.Name = "laBtHist";
            this.laBtHist.Text = "Botones del Historial";
            // 
            // vtxestpro
            // 
            this.vtxestpro.Location = new System.Drawing.Point(3, 26);
            this.vtxestpro.Size = new System.Drawing.Size(130, 20);
            this.vtxestpro.Name = "vtxestpro";
            this.vtxestpro.ReadOnly = true;
            this.vtxestpro.Text = "Estado del Proceso";
            // 
            // txEstadoProceso
            // 
            this.txEstadoProceso.Location = new System.Drawing.Point(3, 47);
            this.txEstadoProceso.Size = new System.Drawing.Size(130, 20);
            this.txEstadoProceso.Name = "txEstadoProceso";
            // 
            // ToStripADsDocumento
            // 
            this.ToStripADsDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.CLNum, this.CLTipo, this.CLLabel, this.CLResutado, this.CLControl });
            this.ToStripADsDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ToStripADsDocumento.AllowUserToAddRows = false;
            this.ToStripADsDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToStripADsDocumento.Location = new System.Drawing.Point(0, 83);
            this.ToStripADsDocumento.Size = new System.Drawing.Size(287, 365);
            this.ToStripADsDocumento.Name = "ToStripADsDocumento";
            // 
            // CLNum
            // 
            this.CLNum.Name = "CLNum";
            this.CLNum.HeaderText = "Id";
            // 
            // CLTipo
            // 
            this.CLTipo.Name = "CLTipo";
            this.CLTipo.HeaderText = "Tipo";
            // 
            // CLLabel
            // 
            this.CLLabel.Name = "CLLabel";
            this.CLLabel.HeaderText = "Descripcion";
            // 
            // CLResutado
            // 
            this.CLResutado.Name = "CLResutado";
            this.CLResutado.HeaderText = "Resultado";
            // 
            // CLControl
            // 
            this.CLControl.Name = "CLControl";
            this.CLControl.HeaderText = "Control";
            // 
            // binNavCampos
            // 
            this.binNavCampos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel1, this.ToStripInicioCampos, this.ToStripAtCampos, this.toolStripSeparator1, this.toolStriptxcampos, this.toolStripSeparator2, this.ToStripAdCampos, this.ToStripFinalCampos, this.toolStripSeparator3, this.toolStripSeparator4, this.toolStripSeparator5 });
            this.binNavCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.binNavCampos.AddNewItem = null;
            this.binNavCampos.CountItem = null;
            this.binNavCampos.DeleteItem = null;
            this.binNavCampos.Location = new System.Drawing.Point(0, 58);
            this.binNavCampos.Size = new System.Drawing.Size(287, 25);
            this.binNavCampos.Name = "binNavCampos";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.ToolTipText = "Número total de elementos";
            this.toolStripLabel1.Text = "of {0}";
            // 
            // ToStripInicioCampos
            // 
            this.ToStripInicioCampos.Size = new System.Drawing.Size(23, 22);
            this.ToStripInicioCampos.Name = "ToStripInicioCampos";
            this.ToStripInicioCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripInicioCampos.Text = "Mover primero";
            // 
            // ToStripAtCampos
            // 
            this.ToStripAtCampos.Size = new System.Drawing.Size(23, 22);
            this.ToStripAtCampos.Name = "ToStripAtCampos";
            this.ToStripAtCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripAtCampos.Text = "Mover anterior";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStriptxcampos
            // 
            this.toolStriptxcampos.Size = new System.Drawing.Size(50, 23);
            this.toolStriptxcampos.Name = "toolStriptxcampos";
            this.toolStriptxcampos.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // ToStripAdCampos
            // 
            this.ToStripAdCampos.Size = new System.Drawing.Size(23, 22);
            this.ToStripAdCampos.Name = "ToStripAdCampos";
            this.ToStripAdCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripAdCampos.Text = "Mover siguiente";
            // 
            // ToStripFinalCampos
            // 
            this.ToStripFinalCampos.Size = new System.Drawing.Size(23, 22);
            this.ToStripFinalCampos.Name = "ToStripFinalCampos";
            this.ToStripFinalCampos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripFinalCampos.Text = "Mover último";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // comboBox4
            // 
            this.comboBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox4.Location = new System.Drawing.Point(0, 37);
            this.comboBox4.Size = new System.Drawing.Size(287, 21);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // Btcartera
            // 
            this.Btcartera.Location = new System.Drawing.Point(3, 70);
            this.Btcartera.Size = new System.Drawing.Size(130, 24);
            this.Btcartera.Name = "Btcartera";
            this.Btcartera.Text = "Cartera";
            // 
            // guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem
            // 
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Size = new System.Drawing.Size(314, 22);
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Text = "Guardar este Doc para Enviarlo a Autorizacion";
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Name = "guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem";
            // 
            // cerrarEsteFormularioToolStripMenuItem
            // 
            this.cerrarEsteFormularioToolStripMenuItem.Size = new System.Drawing.Size(314, 22);
            this.cerrarEsteFormularioToolStripMenuItem.Text = "&Cerrar este Formulario";
            this.cerrarEsteFormularioToolStripMenuItem.Name = "cerrarEsteFormularioToolStripMenuItem";
            // 
            // versionFormulario1000ToolStripMenuItem
            // 
            this.versionFormulario1000ToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.versionFormulario1000ToolStripMenuItem.Text = "Version Formulario 1.0.0.0";
            this.versionFormulario1000ToolStripMenuItem.Name = "versionFormulario1000ToolStripMenuItem";
            // 
            // Btniff
            // 
            this.Btniff.Location = new System.Drawing.Point(3, 96);
            this.Btniff.Size = new System.Drawing.Size(130, 24);
            this.Btniff.Name = "Btniff";
            this.Btniff.Text = "NIIF";
            // 
            // BtContable
            // 
            this.BtContable.Location = new System.Drawing.Point(3, 122);
            this.BtContable.Size = new System.Drawing.Size(130, 24);
            this.BtContable.Name = "BtContable";
            this.BtContable.Text = "Registro Contable";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.Btadela);
            this.panel2.Controls.Add(this.Btatras);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 379);
            this.panel2.Size = new System.Drawing.Size(154, 40);
            this.panel2.AutoScroll = true;
            this.panel2.Name = "panel2";
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(32, 21);
            this.radioButton2.Size = new System.Drawing.Size(26, 17);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Text = "S";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(32, 1);
            this.radioButton1.Size = new System.Drawing.Size(26, 17);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Text = "C";
            // 
            // Btadela
            // 
            this.Btadela.Dock = System.Windows.Forms.DockStyle.Right;
            this.Btadela.Location = new System.Drawing.Point(106, 0);
            this.Btadela.Size = new System.Drawing.Size(26, 40);
            this.Btadela.Name = "Btadela";
            this.Btadela.Text = ">";
            // 
            // Btatras
            // 
            this.Btatras.Dock = System.Windows.Forms.DockStyle.Left;
            this.Btatras.Location = new System.Drawing.Point(0, 0);
            this.Btatras.Size = new System.Drawing.Size(26, 40);
            this.Btatras.Name = "Btatras";
            this.Btatras.Text = "<";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txIngresoDir);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cbClaseDir);
            this.groupBox2.Controls.Add(this.btAgregarDir);
            this.groupBox2.Controls.Add(this.BNDir);
            this.groupBox2.Controls.Add(this.btDefDir);
            this.groupBox2.Controls.Add(this.btmenoDir);
            this.groupBox2.Controls.Add(this.DGDir);
            this.groupBox2.Location = new System.Drawing.Point(6, 342);
            this.groupBox2.Size = new System.Drawing.Size(700, 180);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "Direcciones";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(6, 441);
            this.groupBox1.Size = new System.Drawing.Size(790, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Visible = false;
            this.groupBox1.Text = "";
            // 
            // tabAtributos
            // 
            this.tabAtributos.Controls.Add(this.groupBox13);
            this.tabAtributos.AutoScroll = true;
            this.tabAtributos.Name = "tabAtributos";
            this.tabAtributos.Text = "Atributos";
            // 
            // tabPage5
            // 
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Compras";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txComentarios);
            this.groupBox4.Location = new System.Drawing.Point(6, 110);
            this.groupBox4.Size = new System.Drawing.Size(700, 44);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "Comentarios";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbPuntoVenta);
            this.groupBox3.Controls.Add(this.DGTel);
            this.groupBox3.Controls.Add(this.btAgregarTel);
            this.groupBox3.Controls.Add(this.txIngresoTel);
            this.groupBox3.Controls.Add(this.cbClaseTel);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.BNTel);
            this.groupBox3.Controls.Add(this.btDeftel);
            this.groupBox3.Controls.Add(this.btmenoTEl);
            this.groupBox3.Location = new System.Drawing.Point(6, 158);
            this.groupBox3.Size = new System.Drawing.Size(700, 180);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "Punto de Venta y Telefonos";
            // 
            // cbPuntoVenta
            // 
            this.cbPuntoVenta.Location = new System.Drawing.Point(98, 18);
            this.cbPuntoVenta.Size = new System.Drawing.Size(160, 21);
            this.cbPuntoVenta.Name = "cbPuntoVenta";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 19);
            this.label3.Size = new System.Drawing.Size(88, 17);
            this.label3.Name = "label3";
            this.label3.Text = "Punto de Venta";
            // 
            // DGTel
            // 
            this.DGTel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGTel.AllowUserToAddRows = false;
            this.DGTel.Location = new System.Drawing.Point(8, 74);
            this.DGTel.Size = new System.Drawing.Size(684, 100);
            this.DGTel.Name = "DGTel";
            this.DGTel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGTel_CellClick);
            // 
            // btAgregarTel
            // 
            this.btAgregarTel.Location = new System.Drawing.Point(621, 17);
            this.btAgregarTel.Size = new System.Drawing.Size(30, 23);
            this.btAgregarTel.Name = "btAgregarTel";
            this.btAgregarTel.Text = "+";
            this.btAgregarTel.Click += new System.EventHandler(this.btAgregarTel_Click);
            // 
            // txIngresoTel
            // 
            this.txIngresoTel.Location = new System.Drawing.Point(323, 18);
            this.txIngresoTel.Size = new System.Drawing.Size(130, 20);
            this.txIngresoTel.Name = "txIngresoTel";
            this.txIngresoTel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txIngresoTel_KeyUp);
            // 
            // cbClaseTel
            // 
            this.cbClaseTel.Location = new System.Drawing.Point(495, 18);
            this.cbClaseTel.Size = new System.Drawing.Size(120, 21);
            this.cbClaseTel.Name = "cbClaseTel";
            this.cbClaseTel.SelectedIndexChanged += new System.EventHandler(this.cbClaseTel_SelectedIndexChanged);
            // 
            // tabFinanzas
            // 
            this.tabFinanzas.Controls.Add(this.panel10);
            this.tabFinanzas.Controls.Add(this.txSalVentas);
            this.tabFinanzas.Controls.Add(this.btSalVentas);
            this.tabFinanzas.AutoScroll = true;
            this.tabFinanzas.Name = "tabFinanzas";
            this.tabFinanzas.Text = "Finanzas";
            // 
            // txSalVentas
            // 
            this.txSalVentas.Location = new System.Drawing.Point(106, 8);
            this.txSalVentas.Size = new System.Drawing.Size(150, 20);
            this.txSalVentas.Name = "txSalVentas";
            // 
            // btSalVentas
            // 
            this.btSalVentas.Location = new System.Drawing.Point(8, 7);
            this.btSalVentas.Size = new System.Drawing.Size(95, 23);
            this.btSalVentas.Name = "btSalVentas";
            this.btSalVentas.Text = "Saldo Ventas";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(306, 210);
            this.label15.Size = new System.Drawing.Size(122, 17);
            this.label15.Name = "label15";
            this.label15.Text = "Tipo de Documento";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.txEstadoDocu);
            this.groupBox16.Controls.Add(this.RDinactivo);
            this.groupBox16.Controls.Add(this.RDactivo);
            this.groupBox16.Controls.Add(this.CHBcrm);
            this.groupBox16.Controls.Add(this.CHBcliente);
            this.groupBox16.Controls.Add(this.CHBproveedor);
            this.groupBox16.Controls.Add(this.txSalCompras);
            this.groupBox16.Controls.Add(this.BtSalCompras);
            this.groupBox16.Controls.Add(this.laConseInt);
            this.groupBox16.Controls.Add(this.cbResponsable);
            this.groupBox16.Location = new System.Drawing.Point(380, 68);
            this.groupBox16.Size = new System.Drawing.Size(330, 118);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Text = "Definicion";
            // 
            // RDinactivo
            // 
            this.RDinactivo.Location = new System.Drawing.Point(72, 18);
            this.RDinactivo.Size = new System.Drawing.Size(70, 18);
            this.RDinactivo.Name = "RDinactivo";
            this.RDinactivo.Text = "Inactivo";
            this.RDinactivo.CheckedChanged += new System.EventHandler(this.RDinactivo_CheckedChanged);
            // 
            // RDactivo
            // 
            this.RDactivo.Location = new System.Drawing.Point(8, 18);
            this.RDactivo.Size = new System.Drawing.Size(60, 18);
            this.RDactivo.Name = "RDactivo";
            this.RDactivo.Text = "Activo";
            this.RDactivo.CheckedChanged += new System.EventHandler(this.RDactivo_CheckedChanged);
            // 
            // CHBcrm
            // 
            this.CHBcrm.Location = new System.Drawing.Point(182, 42);
            this.CHBcrm.Size = new System.Drawing.Size(60, 18);
            this.CHBcrm.Name = "CHBcrm";
            this.CHBcrm.Text = "CRM";
            this.CHBcrm.CheckedChanged += new System.EventHandler(this.CHBcrm_CheckedChanged);
            // 
            // CHBcliente
            // 
            this.CHBcliente.Location = new System.Drawing.Point(100, 42);
            this.CHBcliente.Size = new System.Drawing.Size(80, 18);
            this.CHBcliente.Name = "CHBcliente";
            this.CHBcliente.Text = "Cliente";
            this.CHBcliente.CheckedChanged += new System.EventHandler(this.CHBcliente_CheckedChanged);
            // 
            // CHBproveedor
            // 
            this.CHBproveedor.Location = new System.Drawing.Point(8, 42);
            this.CHBproveedor.Size = new System.Drawing.Size(90, 18);
            this.CHBproveedor.Name = "CHBproveedor";
            this.CHBproveedor.Text = "Proveedor";
            this.CHBproveedor.CheckedChanged += new System.EventHandler(this.CHBproveedor_CheckedChanged);
            // 
            // txSalCompras
            // 
            this.txSalCompras.Location = new System.Drawing.Point(110, 91);
            this.txSalCompras.Size = new System.Drawing.Size(156, 20);
            this.txSalCompras.Name = "txSalCompras";
            this.txSalCompras.TextChanged += new System.EventHandler(this.txSalCompras_TextChanged);
            // 
            // BtSalCompras
            // 
            this.BtSalCompras.Location = new System.Drawing.Point(8, 90);
            this.BtSalCompras.Size = new System.Drawing.Size(100, 23);
            this.BtSalCompras.Name = "BtSalCompras";
            this.BtSalCompras.Text = "Saldo Compras";
            // 
            // laConseInt
            // 
            this.laConseInt.Location = new System.Drawing.Point(8, 66);
            this.laConseInt.Size = new System.Drawing.Size(82, 17);
            this.laConseInt.Name = "laConseInt";
            this.laConseInt.Text = "Responsable";
            // 
            // cbResponsable
            // 
            this.cbResponsable.Location = new System.Drawing.Point(92, 65);
            this.cbResponsable.Size = new System.Drawing.Size(174, 21);
            this.cbResponsable.Name = "cbResponsable";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(461, 19);
            this.label7.Size = new System.Drawing.Size(32, 17);
            this.label7.Name = "label7";
            this.label7.Text = "Tipo";
            // 
            // btDefDir
            // 
            this.btDefDir.Location = new System.Drawing.Point(456, 45);
            this.btDefDir.Size = new System.Drawing.Size(110, 23);
            this.btDefDir.Name = "btDefDir";
            this.btDefDir.Text = "Nueva Direccion";
            this.btDefDir.Click += new System.EventHandler(this.btDefDir_Click);
            // 
            // DGDir
            // 
            this.DGDir.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDir.AllowUserToAddRows = false;
            this.DGDir.Location = new System.Drawing.Point(8, 74);
            this.DGDir.Size = new System.Drawing.Size(684, 100);
            this.DGDir.Name = "DGDir";
            this.DGDir.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGDir_CellClick);
            // 
            // btAgregarDir
            // 
            this.btAgregarDir.Location = new System.Drawing.Point(621, 17);
            this.btAgregarDir.Size = new System.Drawing.Size(30, 23);
            this.btAgregarDir.Name = "btAgregarDir";
            this.btAgregarDir.Text = "+";
            this.btAgregarDir.Click += new System.EventHandler(this.btAgregarDir_Click);
            // 
            // txIngresoDir
            // 
            this.txIngresoDir.Location = new System.Drawing.Point(98, 18);
            this.txIngresoDir.Size = new System.Drawing.Size(355, 20);
            this.txIngresoDir.Name = "txIngresoDir";
            // 
            // cbClaseDir
            // 
            this.cbClaseDir.Location = new System.Drawing.Point(495, 18);
            this.cbClaseDir.Size = new System.Drawing.Size(120, 21);
            this.cbClaseDir.Name = "cbClaseDir";
            // 
            // btDeftel
            // 
            this.btDeftel.Location = new System.Drawing.Point(456, 45);
            this.btDeftel.Size = new System.Drawing.Size(110, 23);
            this.btDeftel.Name = "btDeftel";
            this.btDeftel.Text = "Nuevo Telefono";
            this.btDeftel.Click += new System.EventHandler(this.btDeftel_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btUserOpera);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.txClaveAcceso);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.txTecnico);
            this.groupBox6.Location = new System.Drawing.Point(6, 844);
            this.groupBox6.Size = new System.Drawing.Size(990, 44);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox6.Text = "Usuario Operativo, Clave de Acceso y Tecnico";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(258, 18);
            this.textBox9.Size = new System.Drawing.Size(150, 20);
            this.textBox9.Name = "textBox9";
            this.textBox9.Visible = false;
            // 
            // btUserOpera
            // 
            this.btUserOpera.Location = new System.Drawing.Point(118, 14);
            this.btUserOpera.Size = new System.Drawing.Size(25, 23);
            this.btUserOpera.Name = "btUserOpera";
            this.btUserOpera.Text = "...";
            this.btUserOpera.Click += new System.EventHandler(this.btUserOpera_Click);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(155, 17);
            this.label17.Size = new System.Drawing.Size(100, 17);
            this.label17.Name = "label17";
            this.label17.Text = "Clave de Acceso";
            // 
            // txClaveAcceso
            // 
            this.txClaveAcceso.Location = new System.Drawing.Point(257, 16);
            this.txClaveAcceso.Size = new System.Drawing.Size(160, 20);
            this.txClaveAcceso.Name = "txClaveAcceso";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 17);
            this.label20.Size = new System.Drawing.Size(110, 17);
            this.label20.Name = "label20";
            this.label20.Text = "Usuario Operativo";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(429, 17);
            this.label21.Size = new System.Drawing.Size(50, 17);
            this.label21.Name = "label21";
            this.label21.Text = "Tecnico";
            // 
            // txTecnico
            // 
            this.txTecnico.Location = new System.Drawing.Point(481, 16);
            this.txTecnico.Size = new System.Drawing.Size(200, 20);
            this.txTecnico.Name = "txTecnico";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.textBox1);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.txWeb2);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.txWeb1);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.txCorreo2);
            this.groupBox5.Controls.Add(this.CBRamo);
            this.groupBox5.Controls.Add(this.CBproyecto);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.CBmedioPublicitario);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.txCorreo1);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Size = new System.Drawing.Size(790, 90);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox5.Text = "Correo, Web, Ramo, Proyecto y Medio Publicitario";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(376, 39);
            this.label14.Size = new System.Drawing.Size(80, 17);
            this.label14.Name = "label14";
            this.label14.Text = "Web 1 / Web 2";
            // 
            // txWeb2
            // 
            this.txWeb2.Location = new System.Drawing.Point(585, 38);
            this.txWeb2.Size = new System.Drawing.Size(123, 20);
            this.txWeb2.Name = "txWeb2";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(191, 39);
            this.label13.Size = new System.Drawing.Size(52, 17);
            this.label13.Name = "label13";
            this.label13.Text = "Correo 2";
            // 
            // txWeb1
            // 
            this.txWeb1.Location = new System.Drawing.Point(458, 38);
            this.txWeb1.Size = new System.Drawing.Size(123, 20);
            this.txWeb1.Name = "txWeb1";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 39);
            this.label12.Size = new System.Drawing.Size(52, 17);
            this.label12.Name = "label12";
            this.label12.Text = "Correo 1";
            // 
            // txCorreo2
            // 
            this.txCorreo2.Location = new System.Drawing.Point(245, 38);
            this.txCorreo2.Size = new System.Drawing.Size(125, 20);
            this.txCorreo2.Name = "txCorreo2";
            // 
            // CBRamo
            // 
            this.CBRamo.Location = new System.Drawing.Point(48, 62);
            this.CBRamo.Size = new System.Drawing.Size(150, 21);
            this.CBRamo.Name = "CBRamo";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 19);
            this.label8.Size = new System.Drawing.Size(88, 17);
            this.label8.Name = "label8";
            this.label8.Text = "Direccion";
            // 
            // CBproyecto
            // 
            this.CBproyecto.Location = new System.Drawing.Point(260, 62);
            this.CBproyecto.Size = new System.Drawing.Size(150, 21);
            this.CBproyecto.Name = "CBproyecto";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 63);
            this.label9.Size = new System.Drawing.Size(40, 17);
            this.label9.Name = "label9";
            this.label9.Text = "Ramo";
            // 
            // CBmedioPublicitario
            // 
            this.CBmedioPublicitario.Location = new System.Drawing.Point(527, 62);
            this.CBmedioPublicitario.Size = new System.Drawing.Size(181, 21);
            this.CBmedioPublicitario.Name = "CBmedioPublicitario";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(206, 63);
            this.label10.Size = new System.Drawing.Size(52, 17);
            this.label10.Name = "label10";
            this.label10.Text = "Proyecto";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(420, 63);
            this.label11.Size = new System.Drawing.Size(105, 17);
            this.label11.Name = "label11";
            this.label11.Text = "Medio Publicitario";
            // 
            // txCorreo1
            // 
            this.txCorreo1.Location = new System.Drawing.Point(60, 38);
            this.txCorreo1.Size = new System.Drawing.Size(125, 20);
            this.txCorreo1.Name = "txCorreo1";
            // 
            // lbTipoLista
            // 
            this.lbTipoLista.Location = new System.Drawing.Point(6, 3);
            this.lbTipoLista.Size = new System.Drawing.Size(140, 17);
            this.lbTipoLista.Name = "lbTipoLista";
            this.lbTipoLista.Text = "Ter/Emp/Con";
            // 
            // cbTipoLista
            // 
            this.cbTipoLista.Location = new System.Drawing.Point(6, 20);
            this.cbTipoLista.Size = new System.Drawing.Size(140, 21);
            this.cbTipoLista.Name = "cbTipoLista";
            this.cbTipoLista.Items.AddRange(new object[] { "Tercero", "Empleado", "Contacto", "No Definido" });
            this.cbTipoLista.SelectedIndexChanged += new System.EventHandler(this.cbTipoLista_SelectedIndexChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.textBox2);
            this.groupBox7.Controls.Add(this.txLimiteCredito);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.txDescuento);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.CBlistasPrecio);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Size = new System.Drawing.Size(700, 48);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Text = "Credito, Descuento y Listas de Precio";
            // 
            // txLimiteCredito
            // 
            this.txLimiteCredito.Location = new System.Drawing.Point(105, 18);
            this.txLimiteCredito.Size = new System.Drawing.Size(110, 20);
            this.txLimiteCredito.Name = "txLimiteCredito";
            this.txLimiteCredito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txLimiteCredito_KeyPress);
            this.txLimiteCredito.Leave += new System.EventHandler(this.txLimiteCredito_Leave);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 19);
            this.label22.Size = new System.Drawing.Size(95, 17);
            this.label22.Name = "label22";
            this.label22.Text = "Limite de Credito";
            // 
            // txDescuento
            // 
            this.txDescuento.Location = new System.Drawing.Point(287, 18);
            this.txDescuento.Size = new System.Drawing.Size(90, 20);
            this.txDescuento.Name = "txDescuento";
            this.txDescuento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txDescuento_KeyPress);
            this.txDescuento.Leave += new System.EventHandler(this.txDescuento_Leave);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(225, 19);
            this.label24.Size = new System.Drawing.Size(60, 17);
            this.label24.Name = "label24";
            this.label24.Text = "Descuento";
            // 
            // CBlistasPrecio
            // 
            this.CBlistasPrecio.Location = new System.Drawing.Point(482, 18);
            this.CBlistasPrecio.Size = new System.Drawing.Size(208, 21);
            this.CBlistasPrecio.Name = "CBlistasPrecio";
            this.CBlistasPrecio.SelectedIndexChanged += new System.EventHandler(this.CBlistasPrecio_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(390, 19);
            this.label25.Size = new System.Drawing.Size(90, 17);
            this.label25.Name = "label25";
            this.label25.Text = "Listas de Precio";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(266, 19);
            this.label26.Size = new System.Drawing.Size(55, 17);
            this.label26.Name = "label26";
            this.label26.Text = "Telefono";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.BNArre);
            this.groupBox10.Controls.Add(this.btMenoAdi);
            this.groupBox10.Controls.Add(this.DGGastosAdicionales);
            this.groupBox10.Controls.Add(this.btAgreGadi);
            this.groupBox10.Location = new System.Drawing.Point(6, 266);
            this.groupBox10.Size = new System.Drawing.Size(700, 126);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Text = "Auto-Retenciones";
            // 
            // btMenoAdi
            // 
            this.btMenoAdi.Location = new System.Drawing.Point(617, 17);
            this.btMenoAdi.Size = new System.Drawing.Size(75, 23);
            this.btMenoAdi.Name = "btMenoAdi";
            this.btMenoAdi.Text = "Eliminar";
            this.btMenoAdi.Click += new System.EventHandler(this.btMenoAdi_Click);
            // 
            // DGGastosAdicionales
            // 
            this.DGGastosAdicionales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGGastosAdicionales.AllowUserToAddRows = false;
            this.DGGastosAdicionales.Location = new System.Drawing.Point(8, 44);
            this.DGGastosAdicionales.Size = new System.Drawing.Size(684, 76);
            this.DGGastosAdicionales.Name = "DGGastosAdicionales";
            // 
            // btAgreGadi
            // 
            this.btAgreGadi.Location = new System.Drawing.Point(536, 17);
            this.btAgreGadi.Size = new System.Drawing.Size(75, 23);
            this.btAgreGadi.Name = "btAgreGadi";
            this.btAgreGadi.Text = "Agregar";
            this.btAgreGadi.Click += new System.EventHandler(this.btAgreGadi_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.BNImpuestos);
            this.groupBox9.Controls.Add(this.btMenoImp);
            this.groupBox9.Controls.Add(this.DGImpuestos);
            this.groupBox9.Controls.Add(this.btAgreImp);
            this.groupBox9.Location = new System.Drawing.Point(6, 136);
            this.groupBox9.Size = new System.Drawing.Size(700, 126);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Text = "Impuestos";
            // 
            // btMenoImp
            // 
            this.btMenoImp.Location = new System.Drawing.Point(617, 17);
            this.btMenoImp.Size = new System.Drawing.Size(75, 23);
            this.btMenoImp.Name = "btMenoImp";
            this.btMenoImp.Text = "Eliminar";
            this.btMenoImp.Click += new System.EventHandler(this.btMenoImp_Click);
            // 
            // DGImpuestos
            // 
            this.DGImpuestos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGImpuestos.AllowUserToAddRows = false;
            this.DGImpuestos.Location = new System.Drawing.Point(8, 44);
            this.DGImpuestos.Size = new System.Drawing.Size(684, 76);
            this.DGImpuestos.Name = "DGImpuestos";
            // 
            // btAgreImp
            // 
            this.btAgreImp.Location = new System.Drawing.Point(536, 17);
            this.btAgreImp.Size = new System.Drawing.Size(75, 23);
            this.btAgreImp.Name = "btAgreImp";
            this.btAgreImp.Text = "Agregar";
            this.btAgreImp.Click += new System.EventHandler(this.btAgreImp_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.BNRetenciones);
            this.groupBox8.Controls.Add(this.textBox9);
            this.groupBox8.Controls.Add(this.textBox7);
            this.groupBox8.Controls.Add(this.textBox34);
            this.groupBox8.Controls.Add(this.textBox25);
            this.groupBox8.Controls.Add(this.textBox27);
            this.groupBox8.Controls.Add(this.textBox15);
            this.groupBox8.Controls.Add(this.textBox20);
            this.groupBox8.Controls.Add(this.textBox8);
            this.groupBox8.Controls.Add(this.btMenoRte);
            this.groupBox8.Controls.Add(this.DGRetenciones);
            this.groupBox8.Controls.Add(this.btAgreRte);
            this.groupBox8.Controls.Add(this.button13);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Size = new System.Drawing.Size(700, 126);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Text = "Retenciones";
            // 
            // btMenoRte
            // 
            this.btMenoRte.Location = new System.Drawing.Point(617, 17);
            this.btMenoRte.Size = new System.Drawing.Size(75, 23);
            this.btMenoRte.Name = "btMenoRte";
            this.btMenoRte.Text = "Eliminar";
            this.btMenoRte.Click += new System.EventHandler(this.btMenoRte_Click);
            // 
            // DGRetenciones
            // 
            this.DGRetenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGRetenciones.AllowUserToAddRows = false;
            this.DGRetenciones.Location = new System.Drawing.Point(8, 44);
            this.DGRetenciones.Size = new System.Drawing.Size(684, 76);
            this.DGRetenciones.Name = "DGRetenciones";
            // 
            // btAgreRte
            // 
            this.btAgreRte.Location = new System.Drawing.Point(536, 17);
            this.btAgreRte.Size = new System.Drawing.Size(75, 23);
            this.btAgreRte.Name = "btAgreRte";
            this.btAgreRte.Text = "Agregar";
            this.btAgreRte.Click += new System.EventHandler(this.btAgreRte_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(122, 530);
            this.button13.Size = new System.Drawing.Size(110, 25);
            this.button13.Name = "button13";
            this.button13.Visible = false;
            this.button13.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 54);
            this.pictureBox1.Size = new System.Drawing.Size(287, 213);
            this.pictureBox1.Name = "pictureBox1";
            // 
            // splitConHIst
            // 
            this.splitConHIst.Panel1.Controls.Add(this.dataGHisto);
            this.splitConHIst.Panel2Collapsed = true;
            this.splitConHIst.Panel1.AutoScroll = true;
            this.splitConHIst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitConHIst.Location = new System.Drawing.Point(0, 50);
            this.splitConHIst.Size = new System.Drawing.Size(1127, 673);
            this.splitConHIst.Name = "splitConHIst";
            // 
            // dataGHisto
            // 
            this.dataGHisto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGHisto.AllowUserToAddRows = false;
            this.dataGHisto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGHisto.Location = new System.Drawing.Point(0, 0);
            this.dataGHisto.Size = new System.Drawing.Size(1127, 642);
            this.dataGHisto.Name = "dataGHisto";
            this.dataGHisto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellClick);
            this.dataGHisto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellDoubleClick);
            // 
            // BinNavHist
            // 
            this.BinNavHist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator16, this.toolStriptxHisto, this.toolStripLabel4, this.toolStripSeparator17, this.toolStripButton3, this.toolStripButton4, this.toolStripSeparator18, this.toolStripSeparator19, this.toolStripSeparator20 });
            this.BinNavHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.BinNavHist.AddNewItem = null;
            this.BinNavHist.CountItem = this.toolStripLabel4;
            this.BinNavHist.DeleteItem = null;
            this.BinNavHist.MoveFirstItem = this.toolStripButton1;
            this.BinNavHist.MoveLastItem = this.toolStripButton4;
            this.BinNavHist.MoveNextItem = this.toolStripButton3;
            this.BinNavHist.MovePreviousItem = this.toolStripButton2;
            this.BinNavHist.PositionItem = this.toolStriptxHisto;
            this.BinNavHist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BinNavHist.Location = new System.Drawing.Point(0, 20);
            this.BinNavHist.Size = new System.Drawing.Size(1123, 25);
            this.BinNavHist.Name = "BinNavHist";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.ToolTipText = "Número total de elementos";
            this.toolStripLabel4.Text = "of {0}";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Text = "Mover primero";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Text = "Mover anterior";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // toolStriptxHisto
            // 
            this.toolStriptxHisto.Size = new System.Drawing.Size(50, 23);
            this.toolStriptxHisto.Name = "toolStriptxHisto";
            this.toolStriptxHisto.AccessibleName = "Posición";
            this.toolStriptxHisto.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Text = "Mover siguiente";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Text = "Mover último";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.BtAceptar);
            this.panel4.Controls.Add(this.BtCancelar);
            this.panel4.Controls.Add(this.BtBuscar);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 294);
            this.panel4.Size = new System.Drawing.Size(154, 85);
            this.panel4.AutoScroll = true;
            this.panel4.Name = "panel4";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtAceptar.Location = new System.Drawing.Point(0, 39);
            this.BtAceptar.Size = new System.Drawing.Size(154, 35);
            this.BtAceptar.Text = "Aceptar";
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtCancelar.Location = new System.Drawing.Point(0, 0);
            this.BtCancelar.Size = new System.Drawing.Size(154, 39);
            this.BtCancelar.Text = "Cancelar";
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtBuscar
            // 
            this.BtBuscar.Location = new System.Drawing.Point(6, 6);
            this.BtBuscar.Size = new System.Drawing.Size(110, 25);
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Text = "Buscar";
            this.BtBuscar.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.textBox3);
            this.panel5.Controls.Add(this.txNITCC);
            this.panel5.Controls.Add(this.txnameid);
            this.panel5.Controls.Add(this.txID);
            this.panel5.Controls.Add(this.textBox4);
            this.panel5.Controls.Add(this.txRete);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 177);
            this.panel5.Size = new System.Drawing.Size(163, 546);
            this.panel5.AutoScroll = true;
            this.panel5.Name = "panel5";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textBox5);
            this.groupBox11.Controls.Add(this.cbCiudad);
            this.groupBox11.Controls.Add(this.label18);
            this.groupBox11.Controls.Add(this.cbDepto);
            this.groupBox11.Controls.Add(this.label23);
            this.groupBox11.Controls.Add(this.Cbpais);
            this.groupBox11.Controls.Add(this.label28);
            this.groupBox11.Location = new System.Drawing.Point(6, 58);
            this.groupBox11.Size = new System.Drawing.Size(700, 48);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Text = "Pais, Departamento y Ciudad";
            // 
            // cbCiudad
            // 
            this.cbCiudad.Location = new System.Drawing.Point(509, 18);
            this.cbCiudad.Size = new System.Drawing.Size(181, 21);
            this.cbCiudad.Name = "cbCiudad";
            this.cbCiudad.SelectedIndexChanged += new System.EventHandler(this.cbCiudad_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(462, 19);
            this.label18.Size = new System.Drawing.Size(45, 17);
            this.label18.Name = "label18";
            this.label18.Text = "Ciudad";
            // 
            // cbDepto
            // 
            this.cbDepto.Location = new System.Drawing.Point(290, 18);
            this.cbDepto.Size = new System.Drawing.Size(162, 21);
            this.cbDepto.Name = "cbDepto";
            this.cbDepto.SelectedIndexChanged += new System.EventHandler(this.cbDepto_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(203, 19);
            this.label23.Size = new System.Drawing.Size(85, 17);
            this.label23.Name = "label23";
            this.label23.Text = "Departamento";
            // 
            // Cbpais
            // 
            this.Cbpais.Location = new System.Drawing.Point(45, 18);
            this.Cbpais.Size = new System.Drawing.Size(150, 21);
            this.Cbpais.Name = "Cbpais";
            this.Cbpais.SelectedIndexChanged += new System.EventHandler(this.Cbpais_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 19);
            this.label28.Size = new System.Drawing.Size(35, 17);
            this.label28.Name = "label28";
            this.label28.Text = "Pais";
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.groupBox8);
            this.tabAnexos.Controls.Add(this.groupBox9);
            this.tabAnexos.Controls.Add(this.groupBox10);
            this.tabAnexos.AutoScroll = true;
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Text = "Retenciones e Impuestos";
            // 
            // BNArre
            // 
            this.BNArre.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton11, this.toolStripLabel3, this.toolStripButton12, this.toolStripButton13, this.toolStripButton14, this.toolStripSeparator9, this.toolStripTextBox2, this.toolStripSeparator10, this.toolStripButton15, this.toolStripButton16, this.toolStripSeparator11 });
            this.BNArre.Dock = System.Windows.Forms.DockStyle.None;
            this.BNArre.Location = new System.Drawing.Point(8, 16);
            this.BNArre.Size = new System.Drawing.Size(260, 25);
            this.BNArre.AddNewItem = null;
            this.BNArre.CountItem = null;
            this.BNArre.DeleteItem = null;
            this.BNArre.Name = "BNArre";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Text = "Agregar nuevo";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.ToolTipText = "Número total de elementos";
            this.toolStripLabel3.Text = "of {0}";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Text = "Eliminar";
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Text = "Mover primero";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Text = "Mover anterior";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Text = "Mover siguiente";
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Text = "Mover último";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // BNImpuestos
            // 
            this.BNImpuestos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton5, this.toolStripLabel2, this.toolStripButton6, this.toolStripButton7, this.toolStripButton8, this.toolStripSeparator6, this.toolStripTextBox1, this.toolStripSeparator7, this.toolStripButton9, this.toolStripButton10, this.toolStripSeparator8 });
            this.BNImpuestos.Dock = System.Windows.Forms.DockStyle.None;
            this.BNImpuestos.Location = new System.Drawing.Point(8, 16);
            this.BNImpuestos.Size = new System.Drawing.Size(260, 25);
            this.BNImpuestos.AddNewItem = null;
            this.BNImpuestos.CountItem = null;
            this.BNImpuestos.DeleteItem = null;
            this.BNImpuestos.Name = "BNImpuestos";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Text = "Agregar nuevo";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.ToolTipText = "Número total de elementos";
            this.toolStripLabel2.Text = "of {0}";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Text = "Eliminar";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Text = "Mover primero";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Text = "Mover anterior";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Text = "Mover siguiente";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Text = "Mover último";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // BNRetenciones
            // 
            this.BNRetenciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.bindingNavigatorAddNewItem, this.bindingNavigatorCountItem, this.bindingNavigatorDeleteItem, this.bindingNavigatorMoveFirstItem, this.bindingNavigatorMovePreviousItem, this.bindingNavigatorSeparator, this.bindingNavigatorPositionItem, this.bindingNavigatorSeparator1, this.bindingNavigatorMoveNextItem, this.bindingNavigatorMoveLastItem, this.bindingNavigatorSeparator2 });
            this.BNRetenciones.Dock = System.Windows.Forms.DockStyle.None;
            this.BNRetenciones.Location = new System.Drawing.Point(8, 16);
            this.BNRetenciones.Size = new System.Drawing.Size(260, 25);
            this.BNRetenciones.AddNewItem = null;
            this.BNRetenciones.CountItem = null;
            this.BNRetenciones.DeleteItem = null;
            this.BNRetenciones.Name = "BNRetenciones";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            this.bindingNavigatorCountItem.Text = "of {0}";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Text = "Eliminar";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.CHKlistClase);
            this.groupBox13.Controls.Add(this.cbNacionalidad);
            this.groupBox13.Controls.Add(this.cbRegimenTributario);
            this.groupBox13.Controls.Add(this.textBox41);
            this.groupBox13.Controls.Add(this.txNombreExo);
            this.groupBox13.Controls.Add(this.textBox44);
            this.groupBox13.Controls.Add(this.tx1apellidoExo);
            this.groupBox13.Controls.Add(this.textBox46);
            this.groupBox13.Controls.Add(this.tx2ApellidoExo);
            this.groupBox13.Controls.Add(this.textBox48);
            this.groupBox13.Controls.Add(this.textBox50);
            this.groupBox13.Controls.Add(this.RBDinamica);
            this.groupBox13.Controls.Add(this.RBestaticas);
            this.groupBox13.Controls.Add(this.RBDinamicaArt);
            this.groupBox13.Controls.Add(this.RBDmanual);
            this.groupBox13.Controls.Add(this.txDinEst);
            this.groupBox13.Controls.Add(this.label29);
            this.groupBox13.Controls.Add(this.btNumInterneo);
            this.groupBox13.Controls.Add(this.label31);
            this.groupBox13.Controls.Add(this.txDias);
            this.groupBox13.Controls.Add(this.CBcondicionesPago);
            this.groupBox13.Controls.Add(this.cbTipoPersona);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Size = new System.Drawing.Size(700, 256);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Text = "Atributos del Tercero";
            // 
            // CHKlistClase
            // 
            this.CHKlistClase.Location = new System.Drawing.Point(140, 118);
            this.CHKlistClase.Size = new System.Drawing.Size(300, 80);
            this.CHKlistClase.Name = "CHKlistClase";
            this.CHKlistClase.SelectedIndexChanged += new System.EventHandler(this.CHKlistClase_SelectedIndexChanged);
            // 
            // cbNacionalidad
            // 
            this.cbNacionalidad.Location = new System.Drawing.Point(504, 42);
            this.cbNacionalidad.Size = new System.Drawing.Size(188, 21);
            this.cbNacionalidad.Name = "cbNacionalidad";
            // 
            // cbRegimenTributario
            // 
            this.cbRegimenTributario.Location = new System.Drawing.Point(140, 42);
            this.cbRegimenTributario.Size = new System.Drawing.Size(180, 21);
            this.cbRegimenTributario.Name = "cbRegimenTributario";
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(8, 18);
            this.textBox41.Size = new System.Drawing.Size(240, 20);
            this.textBox41.Name = "textBox41";
            this.textBox41.ReadOnly = true;
            this.textBox41.Text = "Nombres / Primer / Segundo Apellido";
            // 
            // txNombreExo
            // 
            this.txNombreExo.Location = new System.Drawing.Point(250, 18);
            this.txNombreExo.Size = new System.Drawing.Size(146, 20);
            this.txNombreExo.Name = "txNombreExo";
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(8, 66);
            this.textBox44.Size = new System.Drawing.Size(130, 20);
            this.textBox44.Name = "textBox44";
            this.textBox44.ReadOnly = true;
            this.textBox44.Text = "Tipo de Persona";
            // 
            // tx1apellidoExo
            // 
            this.tx1apellidoExo.Location = new System.Drawing.Point(398, 18);
            this.tx1apellidoExo.Size = new System.Drawing.Size(146, 20);
            this.tx1apellidoExo.Name = "tx1apellidoExo";
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(330, 66);
            this.textBox46.Size = new System.Drawing.Size(172, 20);
            this.textBox46.Name = "textBox46";
            this.textBox46.ReadOnly = true;
            this.textBox46.Text = "Condiciones / Dias de Pago";
            // 
            // tx2ApellidoExo
            // 
            this.tx2ApellidoExo.Location = new System.Drawing.Point(546, 18);
            this.tx2ApellidoExo.Size = new System.Drawing.Size(146, 20);
            this.tx2ApellidoExo.Name = "tx2ApellidoExo";
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(8, 42);
            this.textBox48.Size = new System.Drawing.Size(130, 20);
            this.textBox48.Name = "textBox48";
            this.textBox48.ReadOnly = true;
            this.textBox48.Text = "Regimen Tributario";
            // 
            // textBox50
            // 
            this.textBox50.Location = new System.Drawing.Point(330, 42);
            this.textBox50.Size = new System.Drawing.Size(172, 20);
            this.textBox50.Name = "textBox50";
            this.textBox50.ReadOnly = true;
            this.textBox50.Text = "Nacionalidad";
            // 
            // RBDinamica
            // 
            this.RBDinamica.Location = new System.Drawing.Point(140, 92);
            this.RBDinamica.Size = new System.Drawing.Size(90, 20);
            this.RBDinamica.Name = "RBDinamica";
            this.RBDinamica.Text = "Dinamica";
            this.RBDinamica.CheckedChanged += new System.EventHandler(this.RBDinamica_CheckedChanged);
            // 
            // RBestaticas
            // 
            this.RBestaticas.Location = new System.Drawing.Point(232, 92);
            this.RBestaticas.Size = new System.Drawing.Size(90, 20);
            this.RBestaticas.Name = "RBestaticas";
            this.RBestaticas.Text = "Estatica";
            this.RBestaticas.CheckedChanged += new System.EventHandler(this.RBestaticas_CheckedChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 93);
            this.label29.Size = new System.Drawing.Size(130, 17);
            this.label29.Name = "label29";
            this.label29.Text = "Tipo de Lista";
            // 
            // btNumInterneo
            // 
            this.btNumInterneo.Location = new System.Drawing.Point(450, 118);
            this.btNumInterneo.Size = new System.Drawing.Size(150, 24);
            this.btNumInterneo.Name = "btNumInterneo";
            this.btNumInterneo.Text = "Cargar Consecutivo";
            this.btNumInterneo.Click += new System.EventHandler(this.btNumInterneo_Click);
            // 
            // txNumInterno
            // 
            this.txNumInterno.Location = new System.Drawing.Point(448, 44);
            this.txNumInterno.Size = new System.Drawing.Size(260, 20);
            this.txNumInterno.Name = "txNumInterno";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(380, 45);
            this.label30.Size = new System.Drawing.Size(66, 17);
            this.label30.Name = "label30";
            this.label30.Text = "Numero_ID";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 119);
            this.label31.Size = new System.Drawing.Size(130, 17);
            this.label31.Name = "label31";
            this.label31.Text = "Clases";
            // 
            // txDias
            // 
            this.txDias.Location = new System.Drawing.Point(626, 66);
            this.txDias.Size = new System.Drawing.Size(66, 20);
            this.txDias.Name = "txDias";
            this.txDias.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txDias_KeyPress);
            this.txDias.Leave += new System.EventHandler(this.txDias_Leave);
            // 
            // CBcondicionesPago
            // 
            this.CBcondicionesPago.Location = new System.Drawing.Point(504, 66);
            this.CBcondicionesPago.Size = new System.Drawing.Size(120, 21);
            this.CBcondicionesPago.Name = "CBcondicionesPago";
            // 
            // cbTipoPersona
            // 
            this.cbTipoPersona.Location = new System.Drawing.Point(140, 66);
            this.cbTipoPersona.Size = new System.Drawing.Size(180, 21);
            this.cbTipoPersona.Name = "cbTipoPersona";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(112, 18);
            this.textBox2.Size = new System.Drawing.Size(150, 20);
            this.textBox2.Name = "textBox2";
            this.textBox2.Visible = false;
            // 
            // BNDir
            // 
            this.BNDir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton23, this.toolStripLabel6, this.toolStripButton24, this.toolStripButton25, this.toolStripButton26, this.toolStripSeparator15, this.toolStripTextBox4, this.toolStripSeparator21, this.toolStripButton27, this.toolStripButton28, this.toolStripSeparator22 });
            this.BNDir.Dock = System.Windows.Forms.DockStyle.None;
            this.BNDir.Location = new System.Drawing.Point(8, 44);
            this.BNDir.Size = new System.Drawing.Size(260, 25);
            this.BNDir.AddNewItem = null;
            this.BNDir.CountItem = null;
            this.BNDir.DeleteItem = null;
            this.BNDir.Name = "BNDir";
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton23.Text = "Agregar nuevo";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.ToolTipText = "Número total de elementos";
            this.toolStripLabel6.Text = "of {0}";
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton24.Text = "Eliminar";
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton25.Text = "Mover primero";
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton26.Text = "Mover anterior";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // toolStripTextBox4
            // 
            this.toolStripTextBox4.Name = "toolStripTextBox4";
            this.toolStripTextBox4.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton27.Text = "Mover siguiente";
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton28.Text = "Mover último";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // BNTel
            // 
            this.BNTel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton17, this.toolStripLabel5, this.toolStripButton18, this.toolStripButton19, this.toolStripButton20, this.toolStripSeparator12, this.toolStripTextBox3, this.toolStripSeparator13, this.toolStripButton21, this.toolStripButton22, this.toolStripSeparator14 });
            this.BNTel.Dock = System.Windows.Forms.DockStyle.None;
            this.BNTel.Location = new System.Drawing.Point(8, 44);
            this.BNTel.Size = new System.Drawing.Size(260, 25);
            this.BNTel.AddNewItem = null;
            this.BNTel.CountItem = null;
            this.BNTel.DeleteItem = null;
            this.BNTel.Name = "BNTel";
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Text = "Agregar nuevo";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.ToolTipText = "Número total de elementos";
            this.toolStripLabel5.Text = "of {0}";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Text = "Eliminar";
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Text = "Mover primero";
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton20.Text = "Mover anterior";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton21.Text = "Mover siguiente";
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton22.Text = "Mover último";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.paSimple);
            this.panel3.Controls.Add(this.paAvanza);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Size = new System.Drawing.Size(1127, 77);
            this.panel3.AutoScroll = true;
            this.panel3.Name = "panel3";
            // 
            // paSimple
            // 
            this.paSimple.Controls.Add(this.txBusquedaSimple);
            this.paSimple.Controls.Add(this.BinNavHist);
            this.paSimple.Controls.Add(this.bindingNavigator1);
            this.paSimple.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paSimple.Location = new System.Drawing.Point(0, 0);
            this.paSimple.Size = new System.Drawing.Size(1127, 50);
            this.paSimple.AutoScroll = true;
            this.paSimple.Name = "paSimple";
            // 
            // paAvanza
            // 
            this.paAvanza.Controls.Add(this.comboBox16);
            this.paAvanza.AutoScroll = true;
            this.paAvanza.Location = new System.Drawing.Point(6, 6);
            this.paAvanza.Size = new System.Drawing.Size(182, 43);
            this.paAvanza.Name = "paAvanza";
            // 
            // comboBox16
            // 
            this.comboBox16.Location = new System.Drawing.Point(6, 6);
            this.comboBox16.Size = new System.Drawing.Size(160, 21);
            this.comboBox16.Name = "comboBox16";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.label19);
            this.panel8.Controls.Add(this.radioButton5);
            this.panel8.Controls.Add(this.radioButton6);
            this.panel8.Controls.Add(this.textBox37);
            this.panel8.Controls.Add(this.checkBox29);
            this.panel8.Controls.Add(this.textBox36);
            this.panel8.Controls.Add(this.checkBox28);
            this.panel8.Controls.Add(this.textBox35);
            this.panel8.Controls.Add(this.checkBox27);
            this.panel8.Controls.Add(this.checkBox26);
            this.panel8.Controls.Add(this.checkBox9);
            this.panel8.Controls.Add(this.checkedListBox1);
            this.panel8.Controls.Add(this.checkBox30);
            this.panel8.Controls.Add(this.checkedListBox5);
            this.panel8.Controls.Add(this.checkBox25);
            this.panel8.Controls.Add(this.checkedListBox4);
            this.panel8.Controls.Add(this.checkBox24);
            this.panel8.Controls.Add(this.checkedListBox3);
            this.panel8.Controls.Add(this.checkBox23);
            this.panel8.Controls.Add(this.checkedListBox2);
            this.panel8.Controls.Add(this.textBox33);
            this.panel8.Controls.Add(this.checkBox22);
            this.panel8.Controls.Add(this.textBox32);
            this.panel8.Controls.Add(this.checkBox21);
            this.panel8.Controls.Add(this.textBox31);
            this.panel8.Controls.Add(this.checkBox20);
            this.panel8.Controls.Add(this.textBox30);
            this.panel8.Controls.Add(this.checkBox19);
            this.panel8.Controls.Add(this.comboBox15);
            this.panel8.Controls.Add(this.checkBox18);
            this.panel8.Controls.Add(this.comboBox14);
            this.panel8.Controls.Add(this.checkBox17);
            this.panel8.Controls.Add(this.comboBox13);
            this.panel8.Controls.Add(this.checkBox16);
            this.panel8.Controls.Add(this.textBox28);
            this.panel8.Controls.Add(this.checkBox15);
            this.panel8.Controls.Add(this.checkBox14);
            this.panel8.Controls.Add(this.textBox26);
            this.panel8.Controls.Add(this.checkBox13);
            this.panel8.Controls.Add(this.checkBox12);
            this.panel8.Controls.Add(this.textBox24);
            this.panel8.Controls.Add(this.checkBox11);
            this.panel8.Controls.Add(this.textBox23);
            this.panel8.Controls.Add(this.checkBox10);
            this.panel8.Controls.Add(this.textBox22);
            this.panel8.Controls.Add(this.checkBox8);
            this.panel8.Controls.Add(this.checkBox7);
            this.panel8.Controls.Add(this.checkBox6);
            this.panel8.Controls.Add(this.textBox19);
            this.panel8.Controls.Add(this.checkBox5);
            this.panel8.Controls.Add(this.checkBox4);
            this.panel8.Controls.Add(this.label33);
            this.panel8.Controls.Add(this.txCiudad);
            this.panel8.Controls.Add(this.txDepto);
            this.panel8.Controls.Add(this.txPais);
            this.panel8.Controls.Add(this.txNombreUsuario);
            this.panel8.Controls.Add(this.lbIDtel);
            this.panel8.Controls.Add(this.lbIDdir);
            this.panel8.Controls.Add(this.btUsuario);
            this.panel8.Controls.Add(this.BtEliminar);
            this.panel8.Location = new System.Drawing.Point(6, 6);
            this.panel8.Size = new System.Drawing.Size(700, 342);
            this.panel8.AutoScroll = true;
            this.panel8.Name = "panel8";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(4, 291);
            this.label19.Size = new System.Drawing.Size(160, 17);
            this.label19.Name = "label19";
            this.label19.Text = "Nombre Sistema";
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(142, 1084);
            this.radioButton5.Size = new System.Drawing.Size(130, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Visible = false;
            this.radioButton5.Text = "";
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(278, 1084);
            this.radioButton6.Size = new System.Drawing.Size(130, 20);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Visible = false;
            this.radioButton6.Text = "";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(414, 1084);
            this.textBox37.Size = new System.Drawing.Size(160, 20);
            this.textBox37.Name = "textBox37";
            this.textBox37.Visible = false;
            // 
            // checkBox29
            // 
            this.checkBox29.Location = new System.Drawing.Point(580, 1084);
            this.checkBox29.Size = new System.Drawing.Size(160, 20);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Visible = false;
            this.checkBox29.Text = "";
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(6, 1110);
            this.textBox36.Size = new System.Drawing.Size(160, 20);
            this.textBox36.Name = "textBox36";
            this.textBox36.Visible = false;
            // 
            // checkBox28
            // 
            this.checkBox28.Location = new System.Drawing.Point(172, 1110);
            this.checkBox28.Size = new System.Drawing.Size(160, 20);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Visible = false;
            this.checkBox28.Text = "";
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(338, 1110);
            this.textBox35.Size = new System.Drawing.Size(160, 20);
            this.textBox35.Name = "textBox35";
            this.textBox35.Visible = false;
            // 
            // checkBox27
            // 
            this.checkBox27.Location = new System.Drawing.Point(504, 1110);
            this.checkBox27.Size = new System.Drawing.Size(160, 20);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Visible = false;
            this.checkBox27.Text = "";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(162, 122);
            this.textBox34.Size = new System.Drawing.Size(150, 20);
            this.textBox34.Name = "textBox34";
            this.textBox34.Visible = false;
            // 
            // checkBox26
            // 
            this.checkBox26.Location = new System.Drawing.Point(670, 1110);
            this.checkBox26.Size = new System.Drawing.Size(160, 20);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Visible = false;
            this.checkBox26.Text = "";
            // 
            // checkBox9
            // 
            this.checkBox9.Location = new System.Drawing.Point(6, 1136);
            this.checkBox9.Size = new System.Drawing.Size(160, 20);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Visible = false;
            this.checkBox9.Text = "";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Location = new System.Drawing.Point(172, 1136);
            this.checkedListBox1.Size = new System.Drawing.Size(200, 100);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Visible = false;
            // 
            // checkBox30
            // 
            this.checkBox30.Location = new System.Drawing.Point(378, 1136);
            this.checkBox30.Size = new System.Drawing.Size(160, 20);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Visible = false;
            this.checkBox30.Text = "";
            // 
            // checkedListBox5
            // 
            this.checkedListBox5.Location = new System.Drawing.Point(544, 1136);
            this.checkedListBox5.Size = new System.Drawing.Size(200, 100);
            this.checkedListBox5.Name = "checkedListBox5";
            this.checkedListBox5.Visible = false;
            // 
            // checkBox25
            // 
            this.checkBox25.Location = new System.Drawing.Point(6, 1242);
            this.checkBox25.Size = new System.Drawing.Size(160, 20);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Visible = false;
            this.checkBox25.Text = "";
            // 
            // checkedListBox4
            // 
            this.checkedListBox4.Location = new System.Drawing.Point(172, 1242);
            this.checkedListBox4.Size = new System.Drawing.Size(200, 100);
            this.checkedListBox4.Name = "checkedListBox4";
            this.checkedListBox4.Visible = false;
            // 
            // checkBox24
            // 
            this.checkBox24.Location = new System.Drawing.Point(378, 1242);
            this.checkBox24.Size = new System.Drawing.Size(160, 20);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Visible = false;
            this.checkBox24.Text = "";
            // 
            // checkedListBox3
            // 
            this.checkedListBox3.Location = new System.Drawing.Point(544, 1242);
            this.checkedListBox3.Size = new System.Drawing.Size(200, 100);
            this.checkedListBox3.Name = "checkedListBox3";
            this.checkedListBox3.Visible = false;
            // 
            // checkBox23
            // 
            this.checkBox23.Location = new System.Drawing.Point(6, 1348);
            this.checkBox23.Size = new System.Drawing.Size(160, 20);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Visible = false;
            this.checkBox23.Text = "";
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.Location = new System.Drawing.Point(172, 1348);
            this.checkedListBox2.Size = new System.Drawing.Size(200, 100);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Visible = false;
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(378, 1348);
            this.textBox33.Size = new System.Drawing.Size(160, 20);
            this.textBox33.Name = "textBox33";
            this.textBox33.Visible = false;
            // 
            // checkBox22
            // 
            this.checkBox22.Location = new System.Drawing.Point(544, 1348);
            this.checkBox22.Size = new System.Drawing.Size(160, 20);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Visible = false;
            this.checkBox22.Text = "";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(710, 1348);
            this.textBox32.Size = new System.Drawing.Size(160, 20);
            this.textBox32.Name = "textBox32";
            this.textBox32.Visible = false;
            // 
            // checkBox21
            // 
            this.checkBox21.Location = new System.Drawing.Point(6, 1454);
            this.checkBox21.Size = new System.Drawing.Size(160, 20);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Visible = false;
            this.checkBox21.Text = "";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(172, 1454);
            this.textBox31.Size = new System.Drawing.Size(160, 20);
            this.textBox31.Name = "textBox31";
            this.textBox31.Visible = false;
            // 
            // checkBox20
            // 
            this.checkBox20.Location = new System.Drawing.Point(338, 1454);
            this.checkBox20.Size = new System.Drawing.Size(160, 20);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Visible = false;
            this.checkBox20.Text = "";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(504, 1454);
            this.textBox30.Size = new System.Drawing.Size(160, 20);
            this.textBox30.Name = "textBox30";
            this.textBox30.Visible = false;
            // 
            // checkBox19
            // 
            this.checkBox19.Location = new System.Drawing.Point(670, 1454);
            this.checkBox19.Size = new System.Drawing.Size(160, 20);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Visible = false;
            this.checkBox19.Text = "";
            // 
            // comboBox15
            // 
            this.comboBox15.Location = new System.Drawing.Point(6, 1480);
            this.comboBox15.Size = new System.Drawing.Size(160, 21);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Visible = false;
            // 
            // checkBox18
            // 
            this.checkBox18.Location = new System.Drawing.Point(172, 1480);
            this.checkBox18.Size = new System.Drawing.Size(160, 20);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Visible = false;
            this.checkBox18.Text = "";
            // 
            // comboBox14
            // 
            this.comboBox14.Location = new System.Drawing.Point(338, 1480);
            this.comboBox14.Size = new System.Drawing.Size(160, 21);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Visible = false;
            // 
            // checkBox17
            // 
            this.checkBox17.Location = new System.Drawing.Point(504, 1480);
            this.checkBox17.Size = new System.Drawing.Size(160, 20);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Visible = false;
            this.checkBox17.Text = "";
            // 
            // comboBox13
            // 
            this.comboBox13.Location = new System.Drawing.Point(670, 1480);
            this.comboBox13.Size = new System.Drawing.Size(160, 21);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Visible = false;
            // 
            // checkBox16
            // 
            this.checkBox16.Location = new System.Drawing.Point(6, 1507);
            this.checkBox16.Size = new System.Drawing.Size(160, 20);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Visible = false;
            this.checkBox16.Text = "";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(172, 1507);
            this.textBox28.Size = new System.Drawing.Size(160, 20);
            this.textBox28.Name = "textBox28";
            this.textBox28.Visible = false;
            // 
            // checkBox15
            // 
            this.checkBox15.Location = new System.Drawing.Point(338, 1507);
            this.checkBox15.Size = new System.Drawing.Size(160, 20);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Visible = false;
            this.checkBox15.Text = "";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(162, 148);
            this.textBox27.Size = new System.Drawing.Size(150, 20);
            this.textBox27.Name = "textBox27";
            this.textBox27.Visible = false;
            // 
            // checkBox14
            // 
            this.checkBox14.Location = new System.Drawing.Point(504, 1507);
            this.checkBox14.Size = new System.Drawing.Size(160, 20);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Visible = false;
            this.checkBox14.Text = "";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(670, 1507);
            this.textBox26.Size = new System.Drawing.Size(160, 20);
            this.textBox26.Name = "textBox26";
            this.textBox26.Visible = false;
            // 
            // checkBox13
            // 
            this.checkBox13.Location = new System.Drawing.Point(6, 1533);
            this.checkBox13.Size = new System.Drawing.Size(160, 20);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Visible = false;
            this.checkBox13.Text = "";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(630, 122);
            this.textBox25.Size = new System.Drawing.Size(150, 20);
            this.textBox25.Name = "textBox25";
            this.textBox25.Visible = false;
            // 
            // checkBox12
            // 
            this.checkBox12.Location = new System.Drawing.Point(172, 1533);
            this.checkBox12.Size = new System.Drawing.Size(160, 20);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Visible = false;
            this.checkBox12.Text = "";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(338, 1533);
            this.textBox24.Size = new System.Drawing.Size(160, 20);
            this.textBox24.Name = "textBox24";
            this.textBox24.Visible = false;
            // 
            // checkBox11
            // 
            this.checkBox11.Location = new System.Drawing.Point(504, 1533);
            this.checkBox11.Size = new System.Drawing.Size(160, 20);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Visible = false;
            this.checkBox11.Text = "";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(670, 1533);
            this.textBox23.Size = new System.Drawing.Size(160, 20);
            this.textBox23.Name = "textBox23";
            this.textBox23.Visible = false;
            // 
            // checkBox10
            // 
            this.checkBox10.Location = new System.Drawing.Point(6, 1559);
            this.checkBox10.Size = new System.Drawing.Size(160, 20);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Visible = false;
            this.checkBox10.Text = "";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(172, 1559);
            this.textBox22.Size = new System.Drawing.Size(160, 20);
            this.textBox22.Name = "textBox22";
            this.textBox22.Visible = false;
            // 
            // checkBox8
            // 
            this.checkBox8.Location = new System.Drawing.Point(338, 1559);
            this.checkBox8.Size = new System.Drawing.Size(160, 20);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Visible = false;
            this.checkBox8.Text = "";
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(504, 1559);
            this.checkBox7.Size = new System.Drawing.Size(160, 20);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Visible = false;
            this.checkBox7.Text = "";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(318, 200);
            this.textBox20.Size = new System.Drawing.Size(150, 20);
            this.textBox20.Name = "textBox20";
            this.textBox20.Visible = false;
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(670, 1559);
            this.checkBox6.Size = new System.Drawing.Size(160, 20);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Visible = false;
            this.checkBox6.Text = "";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(6, 1585);
            this.textBox19.Size = new System.Drawing.Size(160, 20);
            this.textBox19.Name = "textBox19";
            this.textBox19.Visible = false;
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(6, 200);
            this.textBox15.Size = new System.Drawing.Size(150, 20);
            this.textBox15.Name = "textBox15";
            this.textBox15.Visible = false;
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(172, 1585);
            this.checkBox5.Size = new System.Drawing.Size(160, 20);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Visible = false;
            this.checkBox5.Text = "";
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(338, 1585);
            this.checkBox4.Size = new System.Drawing.Size(160, 20);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Visible = false;
            this.checkBox4.Text = "";
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton29, this.toolStripLabel7, this.toolStripButton30, this.toolStripButton31, this.toolStripButton32, this.toolStripSeparator23, this.toolStripTextBox5, this.toolStripSeparator24, this.toolStripButton33, this.toolStripButton34, this.toolStripSeparator25, this.toolStripTextBox6, this.tsTXnum, this.tooltel, this.tooldir });
            this.bindingNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.Visible = false;
            this.toolStripButton29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton29.Text = "Agregar nuevo";
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Visible = false;
            this.toolStripLabel7.ToolTipText = "Número total de elementos";
            this.toolStripLabel7.Text = "of {0}";
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Visible = false;
            this.toolStripButton30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton30.Text = "Eliminar";
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.Visible = false;
            this.toolStripButton31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton31.Text = "Mover primero";
            // 
            // toolStripButton32
            // 
            this.toolStripButton32.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.Visible = false;
            this.toolStripButton32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton32.Text = "Mover anterior";
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Visible = false;
            // 
            // toolStripTextBox5
            // 
            this.toolStripTextBox5.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox5.Name = "toolStripTextBox5";
            this.toolStripTextBox5.Visible = false;
            this.toolStripTextBox5.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Visible = false;
            // 
            // toolStripButton33
            // 
            this.toolStripButton33.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.Visible = false;
            this.toolStripButton33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton33.Text = "Mover siguiente";
            // 
            // toolStripButton34
            // 
            this.toolStripButton34.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.Visible = false;
            this.toolStripButton34.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton34.Text = "Mover último";
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Visible = false;
            // 
            // btmenoDir
            // 
            this.btmenoDir.Location = new System.Drawing.Point(572, 45);
            this.btmenoDir.Size = new System.Drawing.Size(120, 23);
            this.btmenoDir.Name = "btmenoDir";
            this.btmenoDir.Text = "Eliminar Direccion";
            this.btmenoDir.Click += new System.EventHandler(this.btmenoDir_Click);
            // 
            // btmenoTEl
            // 
            this.btmenoTEl.Location = new System.Drawing.Point(572, 45);
            this.btmenoTEl.Size = new System.Drawing.Size(120, 23);
            this.btmenoTEl.Name = "btmenoTEl";
            this.btmenoTEl.Text = "Eliminar Telefono";
            this.btmenoTEl.Click += new System.EventHandler(this.btmenoTEl_Click);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(4, 267);
            this.label33.Size = new System.Drawing.Size(160, 17);
            this.label33.Name = "label33";
            this.label33.Text = "Codigo Pais / Depto / Ciudad";
            // 
            // toolStripTextBox6
            // 
            this.toolStripTextBox6.Size = new System.Drawing.Size(235, 25);
            this.toolStripTextBox6.Name = "toolStripTextBox6";
            this.toolStripTextBox6.ReadOnly = true;
            this.toolStripTextBox6.Text = "Cantidad de registros a Mostrar";
            // 
            // tsTXnum
            // 
            this.tsTXnum.Size = new System.Drawing.Size(100, 25);
            this.tsTXnum.Name = "tsTXnum";
            this.tsTXnum.Text = "50";
            // 
            // bindingSource1
            // 
            // 
            // txCiudad
            // 
            this.txCiudad.Location = new System.Drawing.Point(330, 266);
            this.txCiudad.Size = new System.Drawing.Size(80, 20);
            this.txCiudad.Name = "txCiudad";
            // 
            // txDepto
            // 
            this.txDepto.Location = new System.Drawing.Point(248, 266);
            this.txDepto.Size = new System.Drawing.Size(80, 20);
            this.txDepto.Name = "txDepto";
            // 
            // txPais
            // 
            this.txPais.Location = new System.Drawing.Point(166, 266);
            this.txPais.Size = new System.Drawing.Size(80, 20);
            this.txPais.Name = "txPais";
            // 
            // txnameid
            // 
            this.txnameid.Location = new System.Drawing.Point(3, 6);
            this.txnameid.Size = new System.Drawing.Size(130, 20);
            this.txnameid.Name = "txnameid";
            this.txnameid.ReadOnly = true;
            this.txnameid.Text = "ID";
            // 
            // txID
            // 
            this.txID.Location = new System.Drawing.Point(3, 27);
            this.txID.Size = new System.Drawing.Size(130, 20);
            this.txID.Name = "txID";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(3, 48);
            this.textBox4.Size = new System.Drawing.Size(130, 20);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Text = "Nombre";
            // 
            // txRete
            // 
            this.txRete.Location = new System.Drawing.Point(3, 69);
            this.txRete.Size = new System.Drawing.Size(130, 20);
            this.txRete.Name = "txRete";
            // 
            // txNombreUsuario
            // 
            this.txNombreUsuario.Location = new System.Drawing.Point(166, 290);
            this.txNombreUsuario.Size = new System.Drawing.Size(160, 20);
            this.txNombreUsuario.Name = "txNombreUsuario";
            // 
            // txDinEst
            // 
            this.txDinEst.Location = new System.Drawing.Point(560, 92);
            this.txDinEst.Size = new System.Drawing.Size(120, 20);
            this.txDinEst.Name = "txDinEst";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(3, 90);
            this.textBox3.Size = new System.Drawing.Size(130, 20);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Text = "NIT/CC/CE";
            // 
            // txNITCC
            // 
            this.txNITCC.Location = new System.Drawing.Point(3, 111);
            this.txNITCC.Size = new System.Drawing.Size(130, 20);
            this.txNITCC.Name = "txNITCC";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(149, 3);
            this.label1.Size = new System.Drawing.Size(217, 17);
            this.label1.Name = "label1";
            this.label1.Text = "NIT/CC/CE";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(133, 14);
            this.textBox1.Size = new System.Drawing.Size(575, 20);
            this.textBox1.Name = "textBox1";
            // 
            // tooltel
            // 
            this.tooltel.Name = "tooltel";
            this.tooltel.Text = "";
            // 
            // BStel
            // 
            // 
            // tooldir
            // 
            this.tooldir.Name = "tooldir";
            this.tooldir.Text = "";
            // 
            // lbIDtel
            // 
            this.lbIDtel.Location = new System.Drawing.Point(4, 317);
            this.lbIDtel.Size = new System.Drawing.Size(60, 17);
            this.lbIDtel.Name = "lbIDtel";
            this.lbIDtel.Text = "";
            // 
            // lbIDdir
            // 
            this.lbIDdir.Location = new System.Drawing.Point(66, 317);
            this.lbIDdir.Size = new System.Drawing.Size(60, 17);
            this.lbIDdir.Name = "lbIDdir";
            this.lbIDdir.Text = "";
            // 
            // BSdir
            // 
            // 
            // RBDmanual
            // 
            this.RBDmanual.Location = new System.Drawing.Point(481, 92);
            this.RBDmanual.Size = new System.Drawing.Size(75, 20);
            this.RBDmanual.Name = "RBDmanual";
            this.RBDmanual.Text = "Manual";
            this.RBDmanual.CheckedChanged += new System.EventHandler(this.RBDmanual_CheckedChanged);
            // 
            // BSret
            // 
            // 
            // BSimp
            // 
            // 
            // BSauto
            // 
            // 
            // btUsuario
            // 
            this.btUsuario.Location = new System.Drawing.Point(398, 314);
            this.btUsuario.Size = new System.Drawing.Size(130, 23);
            this.btUsuario.Name = "btUsuario";
            this.btUsuario.Text = "Buscar Usuario";
            this.btUsuario.Click += new System.EventHandler(this.btUsuario_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(573, 303);
            this.button1.Size = new System.Drawing.Size(56, 22);
            this.button1.Text = "Asignar";
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BtEliminar
            // 
            this.BtEliminar.Location = new System.Drawing.Point(532, 314);
            this.BtEliminar.Size = new System.Drawing.Size(130, 23);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Text = "Eliminar";
            this.BtEliminar.Click += new System.EventHandler(this.BtEliminar_Click);
            // 
            // txBusquedaSimple
            // 
            this.txBusquedaSimple.Dock = System.Windows.Forms.DockStyle.Top;
            this.txBusquedaSimple.Location = new System.Drawing.Point(0, 0);
            this.txBusquedaSimple.Size = new System.Drawing.Size(1123, 26);
            this.txBusquedaSimple.Name = "txBusquedaSimple";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.BtAdjuntarAceptar);
            this.panel9.Controls.Add(this.lbTextNameFile);
            this.panel9.Controls.Add(this.BNhistAnex);
            this.panel9.Controls.Add(this.lbtextDireccionPC);
            this.panel9.Controls.Add(this.txPath);
            this.panel9.Controls.Add(this.BtAdjuntar);
            this.panel9.Controls.Add(this.txNombreArchivo);
            this.panel9.Controls.Add(this.DGhistAnexos);
            this.panel9.Controls.Add(this.label27);
            this.panel9.Controls.Add(this.cbuserOperativo);
            this.panel9.Controls.Add(this.label15);
            this.panel9.Controls.Add(this.CBtipoNITCC);
            this.panel9.Controls.Add(this.btEmpresa);
            this.panel9.Controls.Add(this.txEmpresa);
            this.panel9.Controls.Add(this.vtxEmpresa);
            this.panel9.Controls.Add(this.cbGrupoEmpresarial);
            this.panel9.Controls.Add(this.label16);
            this.panel9.Controls.Add(this.txNombreGrupoEmpresarial);
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Size = new System.Drawing.Size(700, 262);
            this.panel9.AutoScroll = true;
            this.panel9.Name = "panel9";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(4, 210);
            this.label27.Size = new System.Drawing.Size(110, 17);
            this.label27.Name = "label27";
            this.label27.Text = "Usuario Asignado";
            // 
            // cbuserOperativo
            // 
            this.cbuserOperativo.Location = new System.Drawing.Point(116, 209);
            this.cbuserOperativo.Size = new System.Drawing.Size(180, 21);
            this.cbuserOperativo.Name = "cbuserOperativo";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 15);
            this.label2.Size = new System.Drawing.Size(125, 17);
            this.label2.Name = "label2";
            this.label2.Text = "Mensajes de Sistema";
            // 
            // CBtipoNITCC
            // 
            this.CBtipoNITCC.Location = new System.Drawing.Point(430, 209);
            this.CBtipoNITCC.Size = new System.Drawing.Size(262, 21);
            this.CBtipoNITCC.Name = "CBtipoNITCC";
            // 
            // btMoneda
            // 
            this.btMoneda.Location = new System.Drawing.Point(291, 84);
            this.btMoneda.Size = new System.Drawing.Size(75, 22);
            this.btMoneda.Name = "btMoneda";
            this.btMoneda.Text = "Buscar";
            this.btMoneda.Click += new System.EventHandler(this.btMoneda_Click);
            // 
            // btEmpresa
            // 
            this.btEmpresa.Location = new System.Drawing.Point(268, 234);
            this.btEmpresa.Size = new System.Drawing.Size(28, 22);
            this.btEmpresa.Name = "btEmpresa";
            this.btEmpresa.Text = "...";
            this.btEmpresa.Click += new System.EventHandler(this.btEmpresa_Click_1);
            // 
            // txEmpresa
            // 
            this.txEmpresa.Location = new System.Drawing.Point(116, 235);
            this.txEmpresa.Size = new System.Drawing.Size(150, 20);
            this.txEmpresa.Name = "txEmpresa";
            // 
            // vtxEmpresa
            // 
            this.vtxEmpresa.Location = new System.Drawing.Point(4, 236);
            this.vtxEmpresa.Size = new System.Drawing.Size(110, 17);
            this.vtxEmpresa.Name = "vtxEmpresa";
            this.vtxEmpresa.Text = "Empresa";
            // 
            // cbGrupoEmpresarial
            // 
            this.cbGrupoEmpresarial.Location = new System.Drawing.Point(418, 235);
            this.cbGrupoEmpresarial.Size = new System.Drawing.Size(130, 21);
            this.cbGrupoEmpresarial.Name = "cbGrupoEmpresarial";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(306, 236);
            this.label16.Size = new System.Drawing.Size(110, 17);
            this.label16.Name = "label16";
            this.label16.Text = "Grupo Empresarial";
            // 
            // txNombreGrupoEmpresarial
            // 
            this.txNombreGrupoEmpresarial.Location = new System.Drawing.Point(550, 235);
            this.txNombreGrupoEmpresarial.Size = new System.Drawing.Size(142, 20);
            this.txNombreGrupoEmpresarial.Name = "txNombreGrupoEmpresarial";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(461, 19);
            this.label4.Size = new System.Drawing.Size(32, 17);
            this.label4.Name = "label4";
            this.label4.Text = "Tipo";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel6);
            this.tabPage3.Controls.Add(this.splitContainer5);
            this.tabPage3.Controls.Add(this.btAgregard);
            this.tabPage3.Controls.Add(this.btDirSn);
            this.tabPage3.Controls.Add(this.txDirectrorio);
            this.tabPage3.Controls.Add(this.cbpropiedadesDir);
            this.tabPage3.Controls.Add(this.cbActiOF);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.txActividadEconomica);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.DGDirectorios);
            this.tabPage3.Controls.Add(this.bnDirectorio);
            this.tabPage3.Controls.Add(this.groupBox14);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Anexos";
            // 
            // btAgregard
            // 
            this.btAgregard.Location = new System.Drawing.Point(6, 1191);
            this.btAgregard.Size = new System.Drawing.Size(110, 25);
            this.btAgregard.Name = "btAgregard";
            this.btAgregard.Visible = false;
            this.btAgregard.Text = "";
            // 
            // btDirSn
            // 
            this.btDirSn.Location = new System.Drawing.Point(122, 1191);
            this.btDirSn.Size = new System.Drawing.Size(110, 25);
            this.btDirSn.Name = "btDirSn";
            this.btDirSn.Visible = false;
            this.btDirSn.Text = "";
            // 
            // txDirectrorio
            // 
            this.txDirectrorio.Location = new System.Drawing.Point(238, 1191);
            this.txDirectrorio.Size = new System.Drawing.Size(160, 20);
            this.txDirectrorio.Name = "txDirectrorio";
            this.txDirectrorio.Visible = false;
            // 
            // cbpropiedadesDir
            // 
            this.cbpropiedadesDir.Location = new System.Drawing.Point(404, 1191);
            this.cbpropiedadesDir.Size = new System.Drawing.Size(160, 21);
            this.cbpropiedadesDir.Name = "cbpropiedadesDir";
            this.cbpropiedadesDir.Visible = false;
            // 
            // cbActiOF
            // 
            this.cbActiOF.Location = new System.Drawing.Point(110, 438);
            this.cbActiOF.Size = new System.Drawing.Size(170, 21);
            this.cbActiOF.Name = "cbActiOF";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 439);
            this.label35.Size = new System.Drawing.Size(100, 17);
            this.label35.Name = "label35";
            this.label35.Text = "Oficina Virtual";
            // 
            // txActividadEconomica
            // 
            this.txActividadEconomica.Location = new System.Drawing.Point(402, 438);
            this.txActividadEconomica.Size = new System.Drawing.Size(200, 20);
            this.txActividadEconomica.Name = "txActividadEconomica";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(290, 439);
            this.label34.Size = new System.Drawing.Size(110, 17);
            this.label34.Name = "label34";
            this.label34.Text = "Actividad Economica";
            // 
            // DGDirectorios
            // 
            this.DGDirectorios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDirectorios.AllowUserToAddRows = false;
            this.DGDirectorios.Location = new System.Drawing.Point(6, 1248);
            this.DGDirectorios.Size = new System.Drawing.Size(700, 220);
            this.DGDirectorios.Name = "DGDirectorios";
            this.DGDirectorios.Visible = false;
            // 
            // bnDirectorio
            // 
            this.bnDirectorio.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton41, this.toolStripLabel10, this.toolStripButton42, this.toolStripButton43, this.toolStripButton44, this.toolStripSeparator29, this.toolStripTextBox8, this.toolStripSeparator30, this.toolStripButton45, this.toolStripButton46, this.toolStripSeparator31, this.toolStripLabel11 });
            this.bnDirectorio.Dock = System.Windows.Forms.DockStyle.Top;
            this.bnDirectorio.AddNewItem = null;
            this.bnDirectorio.CountItem = null;
            this.bnDirectorio.DeleteItem = null;
            this.bnDirectorio.Name = "bnDirectorio";
            this.bnDirectorio.Visible = false;
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.Name = "toolStripButton41";
            this.toolStripButton41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton41.Text = "Agregar nuevo";
            // 
            // toolStripLabel10
            // 
            this.toolStripLabel10.Name = "toolStripLabel10";
            this.toolStripLabel10.ToolTipText = "Número total de elementos";
            this.toolStripLabel10.Text = "of {0}";
            // 
            // toolStripButton42
            // 
            this.toolStripButton42.Name = "toolStripButton42";
            this.toolStripButton42.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton42.Text = "Eliminar";
            // 
            // toolStripButton43
            // 
            this.toolStripButton43.Name = "toolStripButton43";
            this.toolStripButton43.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton43.Text = "Mover primero";
            // 
            // toolStripButton44
            // 
            this.toolStripButton44.Name = "toolStripButton44";
            this.toolStripButton44.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton44.Text = "Mover anterior";
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            // 
            // toolStripTextBox8
            // 
            this.toolStripTextBox8.Name = "toolStripTextBox8";
            this.toolStripTextBox8.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            // 
            // toolStripButton45
            // 
            this.toolStripButton45.Name = "toolStripButton45";
            this.toolStripButton45.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton45.Text = "Mover siguiente";
            // 
            // toolStripButton46
            // 
            this.toolStripButton46.Name = "toolStripButton46";
            this.toolStripButton46.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton46.Text = "Mover último";
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.Text = "Directorio";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.CHKeps);
            this.groupBox14.Controls.Add(this.CHKCaja);
            this.groupBox14.Controls.Add(this.CHKarl);
            this.groupBox14.Controls.Add(this.CHKPension);
            this.groupBox14.Controls.Add(this.textBox6);
            this.groupBox14.Controls.Add(this.txNomina);
            this.groupBox14.Controls.Add(this.label32);
            this.groupBox14.Location = new System.Drawing.Point(6, 362);
            this.groupBox14.Size = new System.Drawing.Size(700, 70);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Text = "EPS, Caja, ARL, Pension y Nomina";
            // 
            // CHKeps
            // 
            this.CHKeps.Location = new System.Drawing.Point(8, 18);
            this.CHKeps.Size = new System.Drawing.Size(70, 18);
            this.CHKeps.Name = "CHKeps";
            this.CHKeps.Text = "EPS";
            this.CHKeps.CheckedChanged += new System.EventHandler(this.CHKeps_CheckedChanged);
            // 
            // CHKCaja
            // 
            this.CHKCaja.Location = new System.Drawing.Point(84, 18);
            this.CHKCaja.Size = new System.Drawing.Size(70, 18);
            this.CHKCaja.Name = "CHKCaja";
            this.CHKCaja.Text = "Caja";
            this.CHKCaja.CheckedChanged += new System.EventHandler(this.CHKCaja_CheckedChanged);
            // 
            // CHKarl
            // 
            this.CHKarl.Location = new System.Drawing.Point(160, 18);
            this.CHKarl.Size = new System.Drawing.Size(70, 18);
            this.CHKarl.Name = "CHKarl";
            this.CHKarl.Text = "ARL";
            this.CHKarl.CheckedChanged += new System.EventHandler(this.CHKarl_CheckedChanged);
            // 
            // CHKPension
            // 
            this.CHKPension.Location = new System.Drawing.Point(236, 18);
            this.CHKPension.Size = new System.Drawing.Size(80, 18);
            this.CHKPension.Name = "CHKPension";
            this.CHKPension.Text = "Pension";
            this.CHKPension.CheckedChanged += new System.EventHandler(this.CHKPension_CheckedChanged);
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(162, 18);
            this.textBox5.Size = new System.Drawing.Size(150, 20);
            this.textBox5.Name = "textBox5";
            this.textBox5.Visible = false;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(670, 6);
            this.textBox6.Size = new System.Drawing.Size(160, 20);
            this.textBox6.Name = "textBox6";
            this.textBox6.Visible = false;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(6, 96);
            this.textBox7.Size = new System.Drawing.Size(150, 20);
            this.textBox7.Name = "textBox7";
            this.textBox7.Visible = false;
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(630, 226);
            this.textBox8.Size = new System.Drawing.Size(150, 20);
            this.textBox8.Name = "textBox8";
            this.textBox8.Visible = false;
            // 
            // txNomina
            // 
            this.txNomina.Location = new System.Drawing.Point(70, 42);
            this.txNomina.Size = new System.Drawing.Size(150, 20);
            this.txNomina.Name = "txNomina";
            this.txNomina.TextChanged += new System.EventHandler(this.txNomina_TextChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 43);
            this.label32.Size = new System.Drawing.Size(60, 17);
            this.label32.Name = "label32";
            this.label32.Text = "Nomina";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Panel1.Controls.Add(this.panel8);
            this.splitContainer5.Panel2Collapsed = true;
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Size = new System.Drawing.Size(790, 356);
            this.splitContainer5.Panel1.AutoScroll = true;
            this.splitContainer5.Name = "splitContainer5";
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(6, 6);
            this.panel6.Size = new System.Drawing.Size(790, 575);
            this.panel6.AutoScroll = true;
            this.panel6.Name = "panel6";
            this.panel6.Visible = false;
            // 
            // panel10
            // 
            this.panel10.Location = new System.Drawing.Point(100, 34);
            this.panel10.Size = new System.Drawing.Size(200, 26);
            this.panel10.AutoScroll = true;
            this.panel10.Name = "panel10";
            this.panel10.Visible = false;
            // 
            // BtAdjuntarAceptar
            // 
            this.BtAdjuntarAceptar.Location = new System.Drawing.Point(570, 56);
            this.BtAdjuntarAceptar.Size = new System.Drawing.Size(122, 23);
            this.BtAdjuntarAceptar.Text = "Adjuntar";
            this.BtAdjuntarAceptar.Name = "BtAdjuntarAceptar";
            this.BtAdjuntarAceptar.Click += new System.EventHandler(this.BtAdjuntarAceptar_Click);
            // 
            // lbTextNameFile
            // 
            this.lbTextNameFile.Location = new System.Drawing.Point(4, 57);
            this.lbTextNameFile.Size = new System.Drawing.Size(120, 20);
            this.lbTextNameFile.Name = "lbTextNameFile";
            this.lbTextNameFile.ReadOnly = true;
            this.lbTextNameFile.Text = "Nombre del Archivo";
            // 
            // BNhistAnex
            // 
            this.BNhistAnex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel8, this.toolStripButton35, this.toolStripButton36, this.toolStripSeparator26, this.toolStripTextBox7, this.toolStripSeparator27, this.toolStripButton37, this.toolStripButton38, this.toolStripSeparator28, this.toolStripSeparator32, this.toolStripSeparator33, this.toolStripTextBox9, this.toCanMaxAnexos, this.btActualizar });
            this.BNhistAnex.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNhistAnex.AddNewItem = null;
            this.BNhistAnex.CountItem = null;
            this.BNhistAnex.DeleteItem = null;
            this.BNhistAnex.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNhistAnex.Name = "BNhistAnex";
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.ToolTipText = "Número total de elementos";
            this.toolStripLabel8.Text = "of {0}";
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.Name = "toolStripButton35";
            this.toolStripButton35.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton35.Text = "Mover primero";
            // 
            // toolStripButton36
            // 
            this.toolStripButton36.Name = "toolStripButton36";
            this.toolStripButton36.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton36.Text = "Mover anterior";
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            // 
            // toolStripTextBox7
            // 
            this.toolStripTextBox7.Name = "toolStripTextBox7";
            this.toolStripTextBox7.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            // 
            // toolStripButton37
            // 
            this.toolStripButton37.Name = "toolStripButton37";
            this.toolStripButton37.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton37.Text = "Mover siguiente";
            // 
            // toolStripButton38
            // 
            this.toolStripButton38.Name = "toolStripButton38";
            this.toolStripButton38.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton38.Text = "Mover último";
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            // 
            // toolStripTextBox9
            // 
            this.toolStripTextBox9.Name = "toolStripTextBox9";
            this.toolStripTextBox9.ReadOnly = true;
            this.toolStripTextBox9.Text = "Cantidad de registros a Mostrar";
            this.toolStripTextBox9.Size = new System.Drawing.Size(235, 25);
            // 
            // toCanMaxAnexos
            // 
            this.toCanMaxAnexos.Name = "toCanMaxAnexos";
            this.toCanMaxAnexos.Text = "50";
            // 
            // btActualizar
            // 
            this.btActualizar.Name = "btActualizar";
            this.btActualizar.Text = "Actualizar";
            this.btActualizar.Click += new System.EventHandler(this.btActualizar_Click);
            // 
            // lbtextDireccionPC
            // 
            this.lbtextDireccionPC.Location = new System.Drawing.Point(4, 31);
            this.lbtextDireccionPC.Size = new System.Drawing.Size(120, 20);
            this.lbtextDireccionPC.Name = "lbtextDireccionPC";
            this.lbtextDireccionPC.ReadOnly = true;
            this.lbtextDireccionPC.Text = "Direccion en el PC";
            // 
            // txPath
            // 
            this.txPath.Location = new System.Drawing.Point(126, 31);
            this.txPath.Size = new System.Drawing.Size(440, 20);
            this.txPath.Name = "txPath";
            // 
            // BtAdjuntar
            // 
            this.BtAdjuntar.Location = new System.Drawing.Point(570, 30);
            this.BtAdjuntar.Size = new System.Drawing.Size(122, 23);
            this.BtAdjuntar.Text = "Buscar Archivo";
            this.BtAdjuntar.Name = "BtAdjuntar";
            this.BtAdjuntar.Click += new System.EventHandler(this.BtAdjuntar_Click);
            // 
            // txNombreArchivo
            // 
            this.txNombreArchivo.Location = new System.Drawing.Point(126, 57);
            this.txNombreArchivo.Size = new System.Drawing.Size(440, 20);
            this.txNombreArchivo.Name = "txNombreArchivo";
            // 
            // DGhistAnexos
            // 
            this.DGhistAnexos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGhistAnexos.AllowUserToAddRows = false;
            this.DGhistAnexos.Location = new System.Drawing.Point(4, 83);
            this.DGhistAnexos.Size = new System.Drawing.Size(688, 120);
            this.DGhistAnexos.Name = "DGhistAnexos";
            this.DGhistAnexos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGhistAnexos_CellDoubleClick);
            this.DGhistAnexos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGhistAnexos_KeyUp);
            // 
            // BShisAnexos
            // 
            // 
            // RBDinamicaArt
            // 
            this.RBDinamicaArt.Location = new System.Drawing.Point(324, 92);
            this.RBDinamicaArt.Size = new System.Drawing.Size(155, 20);
            this.RBDinamicaArt.Name = "RBDinamicaArt";
            this.RBDinamicaArt.Text = "Dinamica x Articulos";
            this.RBDinamicaArt.CheckedChanged += new System.EventHandler(this.RBDinamicaArt_CheckedChanged);
            // 
            // SociosNegocio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1150, 720);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel7);
            this.Name = "SociosNegocio";
            this.Text = "Socios de Negocio";
            this.Load += new System.EventHandler(this.FormCompras_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BShisAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGhistAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNhistAnex)).EndInit();
            this.BNhistAnex.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bnDirectorio)).EndInit();
            this.bnDirectorio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGDirectorios)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BSauto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSimp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.paAvanza.ResumeLayout(false);
            this.paSimple.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNTel)).EndInit();
            this.BNTel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNDir)).EndInit();
            this.BNDir.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNRetenciones)).EndInit();
            this.BNRetenciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNImpuestos)).EndInit();
            this.BNImpuestos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNArre)).EndInit();
            this.BNArre.ResumeLayout(false);
            this.tabAnexos.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).EndInit();
            this.BinNavHist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitConHIst)).EndInit();
            this.splitConHIst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGRetenciones)).EndInit();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGImpuestos)).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGGastosAdicionales)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGDir)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.tabFinanzas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGTel)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabAtributos.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.binNavCampos)).EndInit();
            this.binNavCampos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToStripADsDocumento)).EndInit();
            this.paBtHist.ResumeLayout(false);
            this.paVinculados.ResumeLayout(false);
            this.paCampos.ResumeLayout(false);
            this.paBtFinciA.ResumeLayout(false);
            this.paBtFormul.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabPagos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
