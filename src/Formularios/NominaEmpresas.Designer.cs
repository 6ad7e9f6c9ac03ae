namespace Zalnotor.Formularios
{
    partial class NominaEmpresas
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.BtBuscar = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BtAceptar = new System.Windows.Forms.Button();
            this.BtCancelar = new System.Windows.Forms.Button();
            this.BtGuardar = new System.Windows.Forms.Button();
            this.BtModificar = new System.Windows.Forms.Button();
            this.BtNuevo = new System.Windows.Forms.Button();
            this.paBtFormul = new System.Windows.Forms.Panel();
            this.laBtForm = new System.Windows.Forms.Label();
            this.BtEliminar = new System.Windows.Forms.Button();
            this.Btniff = new System.Windows.Forms.Button();
            this.BtContable = new System.Windows.Forms.Button();
            this.Btcartera = new System.Windows.Forms.Button();
            this.paBtFinciA = new System.Windows.Forms.Panel();
            this.laBtVFinc = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.btMoneda = new System.Windows.Forms.Button();
            this.btNumInterneo = new System.Windows.Forms.Button();
            this.txNumInterno = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.RDinactivo = new System.Windows.Forms.RadioButton();
            this.RDactivo = new System.Windows.Forms.RadioButton();
            this.txEstadoDocu = new System.Windows.Forms.TextBox();
            this.vtxestpro = new System.Windows.Forms.TextBox();
            this.txEstadoProceso = new System.Windows.Forms.TextBox();
            this.cbSC = new System.Windows.Forms.ComboBox();
            this.vtxListas = new System.Windows.Forms.TextBox();
            this.txTipoTercero = new System.Windows.Forms.TextBox();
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
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txCiudad = new System.Windows.Forms.TextBox();
            this.txDepto = new System.Windows.Forms.TextBox();
            this.txPais = new System.Windows.Forms.TextBox();
            this.cbCiudad = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbDepto = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Cbpais = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txComentarios = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.BtBorrarUsersis = new System.Windows.Forms.Button();
            this.btUsuario = new System.Windows.Forms.Button();
            this.cbResponsable = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbPuntoVenta = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lausuario = new System.Windows.Forms.Label();
            this.txUsuario = new System.Windows.Forms.TextBox();
            this.CbComercial = new System.Windows.Forms.ComboBox();
            this.laAsesor = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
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
            this.tooldir = new System.Windows.Forms.ToolStripLabel();
            this.DGDir = new System.Windows.Forms.DataGridView();
            this.lbIDdir = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.tooltel = new System.Windows.Forms.ToolStripLabel();
            this.DGTel = new System.Windows.Forms.DataGridView();
            this.lbIDtel = new System.Windows.Forms.Label();
            this.tabAtributos = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.CHKPension = new System.Windows.Forms.CheckBox();
            this.CHKeps = new System.Windows.Forms.CheckBox();
            this.CHKCaja = new System.Windows.Forms.CheckBox();
            this.CHKarl = new System.Windows.Forms.CheckBox();
            this.cbGrupoEmpresarial = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txNombreGrupoEmpresarial = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbActiOF = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cbuserOperativo = new System.Windows.Forms.ComboBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.btUserOpera = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.txClaveAcceso = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txTecnico = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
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
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.RBDmanual = new System.Windows.Forms.RadioButton();
            this.txDinEst = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txDias = new System.Windows.Forms.TextBox();
            this.RBDinamica = new System.Windows.Forms.RadioButton();
            this.RBestaticas = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.txLimiteCredito = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txDescuento = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.CBlistasPrecio = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tabFinanzas = new System.Windows.Forms.TabPage();
            this.cbTipoPersona = new System.Windows.Forms.ComboBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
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
            this.groupBox10 = new System.Windows.Forms.GroupBox();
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
            this.btMenoAdi = new System.Windows.Forms.Button();
            this.DGGastosAdicionales = new System.Windows.Forms.DataGridView();
            this.btAgreGadi = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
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
            this.btMenoImp = new System.Windows.Forms.Button();
            this.DGImpuestos = new System.Windows.Forms.DataGridView();
            this.btAgreImp = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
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
            this.btMenoRte = new System.Windows.Forms.Button();
            this.DGRetenciones = new System.Windows.Forms.DataGridView();
            this.btAgreRte = new System.Windows.Forms.Button();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.bnnavAdj = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton35 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton36 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton37 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton38 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox7 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton39 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton40 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.DGadjuntos = new System.Windows.Forms.DataGridView();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.btAdjuntar = new System.Windows.Forms.Button();
            this.btAgregarAdjunto = new System.Windows.Forms.Button();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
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
            this.DGDirectorios = new System.Windows.Forms.DataGridView();
            this.btAgregard = new System.Windows.Forms.Button();
            this.btDirSn = new System.Windows.Forms.Button();
            this.txDirectrorio = new System.Windows.Forms.TextBox();
            this.cbpropiedadesDir = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txMenajeDelForm = new System.Windows.Forms.TextBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.panel5 = new System.Windows.Forms.Panel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.txNITCC = new System.Windows.Forms.TextBox();
            this.txnameid = new System.Windows.Forms.TextBox();
            this.txID = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.txRete = new System.Windows.Forms.TextBox();
            this.BtImprimirHist = new System.Windows.Forms.Button();
            this.BtExphis = new System.Windows.Forms.Button();
            this.Buscar = new System.Windows.Forms.Button();
            this.BtVerForm = new System.Windows.Forms.Button();
            this.paBtHist = new System.Windows.Forms.Panel();
            this.laBtHist = new System.Windows.Forms.Label();
            this.splitConHIst = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.paSimple = new System.Windows.Forms.Panel();
            this.txBusquedaSimple = new System.Windows.Forms.TextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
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
            this.toolStripTextBox6 = new System.Windows.Forms.ToolStripTextBox();
            this.tsTXnum = new System.Windows.Forms.ToolStripTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btCentroCostos = new System.Windows.Forms.Button();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CBtipoNITCC = new System.Windows.Forms.ComboBox();
            this.tabInfoNom = new System.Windows.Forms.TabPage();
            this.paVinculados = new System.Windows.Forms.Panel();
            this.button13 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.grupoDepartamentosAdmin = new System.Windows.Forms.GroupBox();
            this.BNDep = new System.Windows.Forms.BindingNavigator(this.components);
            this.toButDepMas = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toButDepDel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton31 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton32 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox5 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton33 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton34 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.DGdep = new System.Windows.Forms.DataGridView();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.txCajaCompensacion = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.txArl = new System.Windows.Forms.TextBox();
            this.vtxestDoc = new System.Windows.Forms.TextBox();
            this.TxActEcono = new System.Windows.Forms.TextBox();
            this.txRepresentanteLegal = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.txNitRrelegal = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.BtBuscarCCompen = new System.Windows.Forms.Button();
            this.BtBuscarArl = new System.Windows.Forms.Button();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.splitContainer9 = new System.Windows.Forms.SplitContainer();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.checkedListBox6 = new System.Windows.Forms.CheckedListBox();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.checkedListBox7 = new System.Windows.Forms.CheckedListBox();
            this.checkBox34 = new System.Windows.Forms.CheckBox();
            this.checkedListBox8 = new System.Windows.Forms.CheckedListBox();
            this.checkBox35 = new System.Windows.Forms.CheckBox();
            this.checkedListBox9 = new System.Windows.Forms.CheckedListBox();
            this.checkBox36 = new System.Windows.Forms.CheckBox();
            this.checkedListBox10 = new System.Windows.Forms.CheckedListBox();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.checkBox37 = new System.Windows.Forms.CheckBox();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.checkBox38 = new System.Windows.Forms.CheckBox();
            this.textBox52 = new System.Windows.Forms.TextBox();
            this.checkBox39 = new System.Windows.Forms.CheckBox();
            this.textBox53 = new System.Windows.Forms.TextBox();
            this.checkBox40 = new System.Windows.Forms.CheckBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.checkBox41 = new System.Windows.Forms.CheckBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.checkBox42 = new System.Windows.Forms.CheckBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.checkBox43 = new System.Windows.Forms.CheckBox();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.checkBox44 = new System.Windows.Forms.CheckBox();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.checkBox45 = new System.Windows.Forms.CheckBox();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.checkBox46 = new System.Windows.Forms.CheckBox();
            this.textBox57 = new System.Windows.Forms.TextBox();
            this.checkBox47 = new System.Windows.Forms.CheckBox();
            this.textBox58 = new System.Windows.Forms.TextBox();
            this.checkBox48 = new System.Windows.Forms.CheckBox();
            this.textBox59 = new System.Windows.Forms.TextBox();
            this.checkBox49 = new System.Windows.Forms.CheckBox();
            this.textBox60 = new System.Windows.Forms.TextBox();
            this.checkBox50 = new System.Windows.Forms.CheckBox();
            this.checkBox51 = new System.Windows.Forms.CheckBox();
            this.textBox61 = new System.Windows.Forms.TextBox();
            this.checkBox52 = new System.Windows.Forms.CheckBox();
            this.textBox62 = new System.Windows.Forms.TextBox();
            this.textBox63 = new System.Windows.Forms.TextBox();
            this.checkBox53 = new System.Windows.Forms.CheckBox();
            this.checkBox54 = new System.Windows.Forms.CheckBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton47 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton48 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox9 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton49 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton50 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox10 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBox11 = new System.Windows.Forms.ToolStripTextBox();
            this.BSDep = new System.Windows.Forms.BindingSource(this.components);
            this.BSret = new System.Windows.Forms.BindingSource(this.components);
            this.BStel = new System.Windows.Forms.BindingSource(this.components);
            this.BSdir = new System.Windows.Forms.BindingSource(this.components);
            this.BSimp = new System.Windows.Forms.BindingSource(this.components);
            this.BSauto = new System.Windows.Forms.BindingSource(this.components);
            this.DGDepNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGDepNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGDepModificar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGDirNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGDirNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGDirDireccion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGDirModificar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGTelNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGTelNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGTelTelefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGTelModificar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.paBtFormul.SuspendLayout();
            this.paBtFinciA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.SuspendLayout();
            this.tabPagos.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNDir)).BeginInit();
            this.BNDir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDir)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNTel)).BeginInit();
            this.BNTel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGTel)).BeginInit();
            this.tabAtributos.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabFinanzas.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNArre)).BeginInit();
            this.BNArre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGGastosAdicionales)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNImpuestos)).BeginInit();
            this.BNImpuestos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGImpuestos)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNRetenciones)).BeginInit();
            this.BNRetenciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGRetenciones)).BeginInit();
            this.tabAnexos.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bnnavAdj)).BeginInit();
            this.bnnavAdj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGadjuntos)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bnDirectorio)).BeginInit();
            this.bnDirectorio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDirectorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.paBtHist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitConHIst)).BeginInit();
            this.splitConHIst.SuspendLayout();
            this.panel3.SuspendLayout();
            this.paSimple.SuspendLayout();
            this.panel9.SuspendLayout();
            this.paAvanza.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).BeginInit();
            this.BinNavHist.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabInfoNom.SuspendLayout();
            this.paVinculados.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grupoDepartamentosAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNDep)).BeginInit();
            this.BNDep.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGdep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).BeginInit();
            this.splitContainer9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            this.bindingNavigator2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BSDep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSimp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSauto)).BeginInit();
            this.SuspendLayout();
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
            this.label40.Text = "Empresas de Nomina";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Size = new System.Drawing.Size(1316, 759);
            this.tabControl1.Name = "tabControl1";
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
            // splitContainer8
            // 
            this.splitContainer8.Panel1.Controls.Add(this.panel4);
            this.splitContainer8.Panel1.Controls.Add(this.panel2);
            this.splitContainer8.Panel1.Controls.Add(this.BtGuardar);
            this.splitContainer8.Panel1.Controls.Add(this.BtModificar);
            this.splitContainer8.Panel1.Controls.Add(this.BtNuevo);
            this.splitContainer8.Panel1.Controls.Add(this.paBtFormul);
            this.splitContainer8.Panel1.Controls.Add(this.BtBuscar);
            this.splitContainer8.Panel2.Controls.Add(this.paBtFinciA);
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer8.Size = new System.Drawing.Size(154, 723);
            this.splitContainer8.SplitterDistance = 500;
            this.splitContainer8.Panel1.AutoScroll = true;
            this.splitContainer8.Name = "splitContainer8";
            // 
            // BtBuscar
            // 
            this.BtBuscar.Location = new System.Drawing.Point(0, 0);
            this.BtBuscar.Size = new System.Drawing.Size(154, 35);
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Visible = false;
            this.BtBuscar.Text = "";
            this.BtBuscar.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.BtAceptar);
            this.panel4.Controls.Add(this.BtCancelar);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.paBtFormul.Controls.Add(this.BtEliminar);
            this.paBtFormul.Controls.Add(this.Btniff);
            this.paBtFormul.Controls.Add(this.BtContable);
            this.paBtFormul.Controls.Add(this.Btcartera);
            this.paBtFormul.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paBtFormul.Dock = System.Windows.Forms.DockStyle.Top;
            this.paBtFormul.Location = new System.Drawing.Point(0, 0);
            this.paBtFormul.Size = new System.Drawing.Size(154, 130);
            this.paBtFormul.AutoScroll = true;
            this.paBtFormul.Name = "paBtFormul";
            // 
            // laBtForm
            // 
            this.laBtForm.Location = new System.Drawing.Point(3, 2);
            this.laBtForm.Size = new System.Drawing.Size(76, 30);
            this.laBtForm.Name = "laBtForm";
            this.laBtForm.Text = "Botones del Formulario";
            // 
            // BtEliminar
            // 
            this.BtEliminar.Location = new System.Drawing.Point(0, 34);
            this.BtEliminar.Size = new System.Drawing.Size(78, 22);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Text = "Eliminar";
            // 
            // Btniff
            // 
            this.Btniff.Location = new System.Drawing.Point(0, 56);
            this.Btniff.Size = new System.Drawing.Size(78, 22);
            this.Btniff.Name = "Btniff";
            this.Btniff.Text = "NIIF";
            // 
            // BtContable
            // 
            this.BtContable.Location = new System.Drawing.Point(0, 78);
            this.BtContable.Size = new System.Drawing.Size(78, 22);
            this.BtContable.Name = "BtContable";
            this.BtContable.Text = "Contable";
            // 
            // Btcartera
            // 
            this.Btcartera.Location = new System.Drawing.Point(0, 100);
            this.Btcartera.Size = new System.Drawing.Size(78, 22);
            this.Btcartera.Name = "Btcartera";
            this.Btcartera.Text = "Cartera";
            // 
            // paBtFinciA
            // 
            this.paBtFinciA.Controls.Add(this.laBtVFinc);
            this.paBtFinciA.AutoScroll = true;
            this.paBtFinciA.Location = new System.Drawing.Point(6, 6);
            this.paBtFinciA.Size = new System.Drawing.Size(152, 42);
            this.paBtFinciA.Name = "paBtFinciA";
            this.paBtFinciA.Visible = false;
            this.paBtFinciA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paBtFinciA.AutoScroll = true;
            // 
            // laBtVFinc
            // 
            this.laBtVFinc.Location = new System.Drawing.Point(3, 3);
            this.laBtVFinc.Size = new System.Drawing.Size(76, 30);
            this.laBtVFinc.Name = "laBtVFinc";
            this.laBtVFinc.Visible = false;
            this.laBtVFinc.Text = "";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer6);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Size = new System.Drawing.Size(1140, 727);
            this.splitContainer2.SplitterDistance = 843;
            this.splitContainer2.Panel2Collapsed = true;
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer6
            // 
            this.splitContainer6.Panel1.Controls.Add(this.label1);
            this.splitContainer6.Panel1.Controls.Add(this.txNumInterno);
            this.splitContainer6.Panel1.Controls.Add(this.label30);
            this.splitContainer6.Panel1.Controls.Add(this.vtxNumRef);
            this.splitContainer6.Panel1.Controls.Add(this.txNumRef);
            this.splitContainer6.Panel1.Controls.Add(this.groupBox16);
            this.splitContainer6.Panel1.Controls.Add(this.btMoneda);
            this.splitContainer6.Panel1.Controls.Add(this.btNumInterneo);
            this.splitContainer6.Panel1.Controls.Add(this.txTipoTercero);
            this.splitContainer6.Panel1.Controls.Add(this.vtxNombre);
            this.splitContainer6.Panel1.Controls.Add(this.txNombre);
            this.splitContainer6.Panel1.Controls.Add(this.vtxPercontac);
            this.splitContainer6.Panel1.Controls.Add(this.txPerContac);
            this.splitContainer6.Panel1.Controls.Add(this.vtxMoneda);
            this.splitContainer6.Panel1.Controls.Add(this.txMoneda);
            this.splitContainer6.Panel1.Controls.Add(this.vtxestpro);
            this.splitContainer6.Panel1.Controls.Add(this.txEstadoProceso);
            this.splitContainer6.Panel1.Controls.Add(this.vtxListas);
            this.splitContainer6.Panel1.Controls.Add(this.cbSC);
            this.splitContainer6.Panel2.Controls.Add(this.splitContainer7);
            this.splitContainer6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.Size = new System.Drawing.Size(843, 727);
            this.splitContainer6.SplitterDistance = 222;
            this.splitContainer6.Panel1.AutoScroll = true;
            this.splitContainer6.Name = "splitContainer6";
            // 
            // btMoneda
            // 
            this.btMoneda.Location = new System.Drawing.Point(330, 72);
            this.btMoneda.Size = new System.Drawing.Size(30, 22);
            this.btMoneda.Name = "btMoneda";
            this.btMoneda.TabIndex = 5;
            this.btMoneda.Text = "...";
            // 
            // btNumInterneo
            // 
            this.btNumInterneo.Location = new System.Drawing.Point(667, 28);
            this.btNumInterneo.Size = new System.Drawing.Size(30, 22);
            this.btNumInterneo.Name = "btNumInterneo";
            this.btNumInterneo.TabIndex = 10;
            this.btNumInterneo.Text = "...";
            // 
            // txNumInterno
            // 
            this.txNumInterno.Location = new System.Drawing.Point(487, 28);
            this.txNumInterno.Size = new System.Drawing.Size(178, 20);
            this.txNumInterno.Name = "txNumInterno";
            this.txNumInterno.TabIndex = 9;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(365, 31);
            this.label30.Size = new System.Drawing.Size(120, 16);
            this.label30.Name = "label30";
            this.label30.Text = "Numero_ID";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.txEstadoDocu);
            this.groupBox16.Controls.Add(this.RDinactivo);
            this.groupBox16.Controls.Add(this.RDactivo);
            this.groupBox16.Location = new System.Drawing.Point(365, 50);
            this.groupBox16.Size = new System.Drawing.Size(359, 46);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabIndex = 11;
            this.groupBox16.Text = "Estado";
            // 
            // RDinactivo
            // 
            this.RDinactivo.Location = new System.Drawing.Point(72, 20);
            this.RDinactivo.Size = new System.Drawing.Size(70, 17);
            this.RDinactivo.Name = "RDinactivo";
            this.RDinactivo.Text = "Inactivo";
            this.RDinactivo.CheckedChanged += new System.EventHandler(this.RDinactivo_CheckedChanged);
            // 
            // RDactivo
            // 
            this.RDactivo.Location = new System.Drawing.Point(8, 20);
            this.RDactivo.Size = new System.Drawing.Size(60, 17);
            this.RDactivo.Name = "RDactivo";
            this.RDactivo.Text = "Activo";
            this.RDactivo.CheckedChanged += new System.EventHandler(this.RDactivo_CheckedChanged);
            // 
            // txEstadoDocu
            // 
            this.txEstadoDocu.Location = new System.Drawing.Point(148, 18);
            this.txEstadoDocu.Size = new System.Drawing.Size(200, 20);
            this.txEstadoDocu.Name = "txEstadoDocu";
            // 
            // vtxestpro
            // 
            this.vtxestpro.Location = new System.Drawing.Point(6, 94);
            this.vtxestpro.Size = new System.Drawing.Size(120, 20);
            this.vtxestpro.Name = "vtxestpro";
            this.vtxestpro.ReadOnly = true;
            this.vtxestpro.Text = "Estado del Proceso";
            // 
            // txEstadoProceso
            // 
            this.txEstadoProceso.Location = new System.Drawing.Point(128, 94);
            this.txEstadoProceso.Size = new System.Drawing.Size(200, 20);
            this.txEstadoProceso.Name = "txEstadoProceso";
            this.txEstadoProceso.TabIndex = 6;
            // 
            // cbSC
            // 
            this.cbSC.Location = new System.Drawing.Point(128, 116);
            this.cbSC.Size = new System.Drawing.Size(200, 21);
            this.cbSC.Name = "cbSC";
            this.cbSC.TabIndex = 7;
            // 
            // vtxListas
            // 
            this.vtxListas.Location = new System.Drawing.Point(6, 116);
            this.vtxListas.Size = new System.Drawing.Size(120, 20);
            this.vtxListas.Name = "vtxListas";
            this.vtxListas.ReadOnly = true;
            this.vtxListas.Text = "SC";
            // 
            // txTipoTercero
            // 
            this.txTipoTercero.Location = new System.Drawing.Point(128, 6);
            this.txTipoTercero.Size = new System.Drawing.Size(200, 20);
            this.txTipoTercero.Name = "txTipoTercero";
            this.txTipoTercero.TabIndex = 1;
            // 
            // txNombre
            // 
            this.txNombre.Location = new System.Drawing.Point(128, 28);
            this.txNombre.Size = new System.Drawing.Size(200, 20);
            this.txNombre.Name = "txNombre";
            this.txNombre.TabIndex = 2;
            // 
            // vtxMoneda
            // 
            this.vtxMoneda.Location = new System.Drawing.Point(6, 72);
            this.vtxMoneda.Size = new System.Drawing.Size(120, 20);
            this.vtxMoneda.Name = "vtxMoneda";
            this.vtxMoneda.ReadOnly = true;
            this.vtxMoneda.Text = "Moneda";
            // 
            // txPerContac
            // 
            this.txPerContac.Location = new System.Drawing.Point(128, 50);
            this.txPerContac.Size = new System.Drawing.Size(200, 20);
            this.txPerContac.Name = "txPerContac";
            this.txPerContac.TabIndex = 3;
            // 
            // vtxNumRef
            // 
            this.vtxNumRef.Location = new System.Drawing.Point(365, 6);
            this.vtxNumRef.Size = new System.Drawing.Size(120, 20);
            this.vtxNumRef.Name = "vtxNumRef";
            this.vtxNumRef.ReadOnly = true;
            this.vtxNumRef.Text = "Numero de ref";
            // 
            // txNumRef
            // 
            this.txNumRef.Location = new System.Drawing.Point(487, 6);
            this.txNumRef.Size = new System.Drawing.Size(210, 20);
            this.txNumRef.Name = "txNumRef";
            this.txNumRef.TabIndex = 8;
            // 
            // vtxPercontac
            // 
            this.vtxPercontac.Location = new System.Drawing.Point(6, 50);
            this.vtxPercontac.Size = new System.Drawing.Size(120, 20);
            this.vtxPercontac.Name = "vtxPercontac";
            this.vtxPercontac.ReadOnly = true;
            this.vtxPercontac.Text = "Persona de Contacto";
            // 
            // txMoneda
            // 
            this.txMoneda.Location = new System.Drawing.Point(128, 72);
            this.txMoneda.Size = new System.Drawing.Size(200, 20);
            this.txMoneda.Name = "txMoneda";
            this.txMoneda.TabIndex = 4;
            // 
            // vtxNombre
            // 
            this.vtxNombre.Location = new System.Drawing.Point(6, 28);
            this.vtxNombre.Size = new System.Drawing.Size(120, 20);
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
            this.tabPagos.Controls.Add(this.tabPage4);
            this.tabPagos.Controls.Add(this.tabInfoNom);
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
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textBox5);
            this.groupBox11.Controls.Add(this.label4);
            this.groupBox11.Controls.Add(this.txCiudad);
            this.groupBox11.Controls.Add(this.txDepto);
            this.groupBox11.Controls.Add(this.txPais);
            this.groupBox11.Controls.Add(this.cbCiudad);
            this.groupBox11.Controls.Add(this.label18);
            this.groupBox11.Controls.Add(this.cbDepto);
            this.groupBox11.Controls.Add(this.label23);
            this.groupBox11.Controls.Add(this.Cbpais);
            this.groupBox11.Controls.Add(this.label28);
            this.groupBox11.Location = new System.Drawing.Point(6, 108);
            this.groupBox11.Size = new System.Drawing.Size(700, 118);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Text = "Ubicacion";
            // 
            // txCiudad
            // 
            this.txCiudad.Location = new System.Drawing.Point(332, 88);
            this.txCiudad.Size = new System.Drawing.Size(100, 20);
            this.txCiudad.Name = "txCiudad";
            // 
            // txDepto
            // 
            this.txDepto.Location = new System.Drawing.Point(332, 64);
            this.txDepto.Size = new System.Drawing.Size(100, 20);
            this.txDepto.Name = "txDepto";
            // 
            // txPais
            // 
            this.txPais.Location = new System.Drawing.Point(332, 40);
            this.txPais.Size = new System.Drawing.Size(100, 20);
            this.txPais.Name = "txPais";
            // 
            // cbCiudad
            // 
            this.cbCiudad.Location = new System.Drawing.Point(128, 88);
            this.cbCiudad.Size = new System.Drawing.Size(200, 21);
            this.cbCiudad.Name = "cbCiudad";
            this.cbCiudad.SelectedIndexChanged += new System.EventHandler(this.cbCiudad_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(6, 91);
            this.label18.Size = new System.Drawing.Size(120, 16);
            this.label18.Name = "label18";
            this.label18.Text = "Ciudad";
            // 
            // cbDepto
            // 
            this.cbDepto.Location = new System.Drawing.Point(128, 64);
            this.cbDepto.Size = new System.Drawing.Size(200, 21);
            this.cbDepto.Name = "cbDepto";
            this.cbDepto.SelectedIndexChanged += new System.EventHandler(this.cbDepto_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 67);
            this.label23.Size = new System.Drawing.Size(120, 16);
            this.label23.Name = "label23";
            this.label23.Text = "Departamento";
            // 
            // Cbpais
            // 
            this.Cbpais.Location = new System.Drawing.Point(128, 40);
            this.Cbpais.Size = new System.Drawing.Size(200, 21);
            this.Cbpais.Name = "Cbpais";
            this.Cbpais.SelectedIndexChanged += new System.EventHandler(this.Cbpais_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 43);
            this.label28.Size = new System.Drawing.Size(120, 16);
            this.label28.Name = "label28";
            this.label28.Text = "Pais";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txComentarios);
            this.groupBox4.Location = new System.Drawing.Point(6, 232);
            this.groupBox4.Size = new System.Drawing.Size(700, 46);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "Comentarios";
            // 
            // txComentarios
            // 
            this.txComentarios.Location = new System.Drawing.Point(6, 16);
            this.txComentarios.Size = new System.Drawing.Size(688, 20);
            this.txComentarios.Name = "txComentarios";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.BtBorrarUsersis);
            this.groupBox3.Controls.Add(this.btUsuario);
            this.groupBox3.Controls.Add(this.cbResponsable);
            this.groupBox3.Controls.Add(this.cbPuntoVenta);
            this.groupBox3.Controls.Add(this.lausuario);
            this.groupBox3.Controls.Add(this.txUsuario);
            this.groupBox3.Controls.Add(this.CbComercial);
            this.groupBox3.Controls.Add(this.laAsesor);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(6, 284);
            this.groupBox3.Size = new System.Drawing.Size(700, 96);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "Usuarios y Responsables";
            // 
            // BtBorrarUsersis
            // 
            this.BtBorrarUsersis.Location = new System.Drawing.Point(128, 64);
            this.BtBorrarUsersis.Size = new System.Drawing.Size(110, 24);
            this.BtBorrarUsersis.Name = "BtBorrarUsersis";
            this.BtBorrarUsersis.Text = "Borrar Usuario";
            // 
            // btUsuario
            // 
            this.btUsuario.Location = new System.Drawing.Point(298, 16);
            this.btUsuario.Size = new System.Drawing.Size(30, 22);
            this.btUsuario.Name = "btUsuario";
            this.btUsuario.Text = "...";
            // 
            // cbResponsable
            // 
            this.cbResponsable.Location = new System.Drawing.Point(128, 40);
            this.cbResponsable.Size = new System.Drawing.Size(200, 21);
            this.cbResponsable.Name = "cbResponsable";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Size = new System.Drawing.Size(120, 16);
            this.label7.Name = "label7";
            this.label7.Text = "Mensajes de Sistema";
            // 
            // cbPuntoVenta
            // 
            this.cbPuntoVenta.Location = new System.Drawing.Point(472, 40);
            this.cbPuntoVenta.Size = new System.Drawing.Size(200, 21);
            this.cbPuntoVenta.Name = "cbPuntoVenta";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 43);
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.Name = "label3";
            this.label3.Text = "Responsable";
            // 
            // lausuario
            // 
            this.lausuario.Location = new System.Drawing.Point(6, 19);
            this.lausuario.Size = new System.Drawing.Size(120, 16);
            this.lausuario.Name = "lausuario";
            this.lausuario.Text = "Usuario Sistema";
            // 
            // txUsuario
            // 
            this.txUsuario.Location = new System.Drawing.Point(128, 16);
            this.txUsuario.Size = new System.Drawing.Size(168, 20);
            this.txUsuario.Name = "txUsuario";
            // 
            // CbComercial
            // 
            this.CbComercial.Location = new System.Drawing.Point(472, 16);
            this.CbComercial.Size = new System.Drawing.Size(200, 21);
            this.CbComercial.Name = "CbComercial";
            // 
            // laAsesor
            // 
            this.laAsesor.Location = new System.Drawing.Point(350, 19);
            this.laAsesor.Size = new System.Drawing.Size(120, 16);
            this.laAsesor.Name = "laAsesor";
            this.laAsesor.Text = "Asesor Asignado";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BNDir);
            this.groupBox2.Controls.Add(this.DGDir);
            this.groupBox2.Controls.Add(this.lbIDdir);
            this.groupBox2.Location = new System.Drawing.Point(6, 386);
            this.groupBox2.Size = new System.Drawing.Size(700, 200);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "Direcciones";
            // 
            // BNDir
            // 
            this.BNDir.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton23, this.toolStripLabel6, this.toolStripButton24, this.toolStripButton25, this.toolStripButton26, this.toolStripSeparator15, this.toolStripTextBox4, this.toolStripSeparator21, this.toolStripButton27, this.toolStripButton28, this.toolStripSeparator22, this.tooldir });
            this.BNDir.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.toolStripTextBox4.Text = "0";
            this.toolStripTextBox4.AccessibleName = "Posición";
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
            // tooldir
            // 
            this.tooldir.Name = "tooldir";
            this.tooldir.Text = "";
            // 
            // DGDir
            // 
            this.DGDir.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.DGDirNumber, this.DGDirNombre, this.DGDirDireccion, this.DGDirModificar });
            this.DGDir.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDir.AllowUserToAddRows = false;
            this.DGDir.Location = new System.Drawing.Point(6, 45);
            this.DGDir.Size = new System.Drawing.Size(600, 145);
            this.DGDir.Name = "DGDir";
            this.DGDir.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGDir_CellEndEdit);
            this.DGDir.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGDir_RowPostPaint);
            // 
            // lbIDdir
            // 
            this.lbIDdir.Location = new System.Drawing.Point(612, 45);
            this.lbIDdir.Size = new System.Drawing.Size(80, 16);
            this.lbIDdir.Name = "lbIDdir";
            this.lbIDdir.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BNTel);
            this.groupBox1.Controls.Add(this.DGTel);
            this.groupBox1.Controls.Add(this.lbIDtel);
            this.groupBox1.Location = new System.Drawing.Point(6, 592);
            this.groupBox1.Size = new System.Drawing.Size(700, 200);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "Telefonos";
            // 
            // BNTel
            // 
            this.BNTel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton17, this.toolStripLabel5, this.toolStripButton18, this.toolStripButton19, this.toolStripButton20, this.toolStripSeparator12, this.toolStripTextBox3, this.toolStripSeparator13, this.toolStripButton21, this.toolStripButton22, this.toolStripSeparator14, this.tooltel });
            this.BNTel.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.toolStripTextBox3.Text = "0";
            this.toolStripTextBox3.AccessibleName = "Posición";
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
            // tooltel
            // 
            this.tooltel.Name = "tooltel";
            this.tooltel.Text = "";
            // 
            // DGTel
            // 
            this.DGTel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.DGTelNumber, this.DGTelNombre, this.DGTelTelefono, this.DGTelModificar });
            this.DGTel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGTel.AllowUserToAddRows = false;
            this.DGTel.Location = new System.Drawing.Point(6, 45);
            this.DGTel.Size = new System.Drawing.Size(600, 145);
            this.DGTel.Name = "DGTel";
            this.DGTel.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGTel_CellEndEdit);
            this.DGTel.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGTel_RowPostPaint);
            // 
            // lbIDtel
            // 
            this.lbIDtel.Location = new System.Drawing.Point(612, 45);
            this.lbIDtel.Size = new System.Drawing.Size(80, 16);
            this.lbIDtel.Name = "lbIDtel";
            this.lbIDtel.Text = "";
            // 
            // tabAtributos
            // 
            this.tabAtributos.Controls.Add(this.groupBox8);
            this.tabAtributos.Controls.Add(this.groupBox5);
            this.tabAtributos.Controls.Add(this.groupBox14);
            this.tabAtributos.Controls.Add(this.groupBox6);
            this.tabAtributos.AutoScroll = true;
            this.tabAtributos.Name = "tabAtributos";
            this.tabAtributos.Text = "Atributos";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.CHKPension);
            this.groupBox14.Controls.Add(this.CHKeps);
            this.groupBox14.Controls.Add(this.CHKCaja);
            this.groupBox14.Controls.Add(this.CHKarl);
            this.groupBox14.Controls.Add(this.cbGrupoEmpresarial);
            this.groupBox14.Controls.Add(this.label16);
            this.groupBox14.Controls.Add(this.txNombreGrupoEmpresarial);
            this.groupBox14.Location = new System.Drawing.Point(6, 130);
            this.groupBox14.Size = new System.Drawing.Size(700, 70);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Text = "Afiliaciones y Grupo Empresarial";
            // 
            // CHKPension
            // 
            this.CHKPension.Location = new System.Drawing.Point(323, 16);
            this.CHKPension.Size = new System.Drawing.Size(80, 20);
            this.CHKPension.Name = "CHKPension";
            this.CHKPension.Text = "Pension";
            // 
            // CHKeps
            // 
            this.CHKeps.Location = new System.Drawing.Point(259, 16);
            this.CHKeps.Size = new System.Drawing.Size(60, 20);
            this.CHKeps.Name = "CHKeps";
            this.CHKeps.Text = "EPS";
            // 
            // CHKCaja
            // 
            this.CHKCaja.Location = new System.Drawing.Point(80, 16);
            this.CHKCaja.Size = new System.Drawing.Size(175, 20);
            this.CHKCaja.Name = "CHKCaja";
            this.CHKCaja.Text = "Caja de Compensacion";
            // 
            // CHKarl
            // 
            this.CHKarl.Location = new System.Drawing.Point(6, 16);
            this.CHKarl.Size = new System.Drawing.Size(70, 20);
            this.CHKarl.Name = "CHKarl";
            this.CHKarl.Text = "ARL";
            // 
            // cbGrupoEmpresarial
            // 
            this.cbGrupoEmpresarial.Location = new System.Drawing.Point(128, 40);
            this.cbGrupoEmpresarial.Size = new System.Drawing.Size(200, 21);
            this.cbGrupoEmpresarial.Name = "cbGrupoEmpresarial";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 43);
            this.label16.Size = new System.Drawing.Size(120, 16);
            this.label16.Name = "label16";
            this.label16.Text = "Grupo Empresarial";
            // 
            // txNombreGrupoEmpresarial
            // 
            this.txNombreGrupoEmpresarial.Location = new System.Drawing.Point(332, 40);
            this.txNombreGrupoEmpresarial.Size = new System.Drawing.Size(260, 20);
            this.txNombreGrupoEmpresarial.Name = "txNombreGrupoEmpresarial";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbActiOF);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.cbuserOperativo);
            this.groupBox6.Controls.Add(this.btUserOpera);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.txClaveAcceso);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.txTecnico);
            this.groupBox6.Location = new System.Drawing.Point(6, 206);
            this.groupBox6.Size = new System.Drawing.Size(700, 70);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Text = "Oficina Virtual";
            // 
            // cbActiOF
            // 
            this.cbActiOF.Location = new System.Drawing.Point(128, 16);
            this.cbActiOF.Size = new System.Drawing.Size(200, 21);
            this.cbActiOF.Name = "cbActiOF";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(6, 19);
            this.label35.Size = new System.Drawing.Size(120, 16);
            this.label35.Name = "label35";
            this.label35.Text = "Oficina Virtual";
            // 
            // cbuserOperativo
            // 
            this.cbuserOperativo.Location = new System.Drawing.Point(472, 16);
            this.cbuserOperativo.Size = new System.Drawing.Size(168, 21);
            this.cbuserOperativo.Name = "cbuserOperativo";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(6, 201);
            this.textBox9.Size = new System.Drawing.Size(120, 20);
            this.textBox9.Name = "textBox9";
            this.textBox9.Visible = false;
            // 
            // btUserOpera
            // 
            this.btUserOpera.Location = new System.Drawing.Point(642, 16);
            this.btUserOpera.Size = new System.Drawing.Size(30, 22);
            this.btUserOpera.Name = "btUserOpera";
            this.btUserOpera.Text = "...";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(350, 19);
            this.label17.Size = new System.Drawing.Size(120, 16);
            this.label17.Name = "label17";
            this.label17.Text = "Usuario Asignado";
            // 
            // txClaveAcceso
            // 
            this.txClaveAcceso.Location = new System.Drawing.Point(128, 40);
            this.txClaveAcceso.Size = new System.Drawing.Size(200, 20);
            this.txClaveAcceso.Name = "txClaveAcceso";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 43);
            this.label20.Size = new System.Drawing.Size(120, 16);
            this.label20.Name = "label20";
            this.label20.Text = "Clave de Acceso";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(350, 43);
            this.label21.Size = new System.Drawing.Size(120, 16);
            this.label21.Name = "label21";
            this.label21.Text = "Tecnico";
            // 
            // txTecnico
            // 
            this.txTecnico.Location = new System.Drawing.Point(472, 40);
            this.txTecnico.Size = new System.Drawing.Size(200, 20);
            this.txTecnico.Name = "txTecnico";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(332, 19);
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.Name = "label4";
            this.label4.Text = "Codigo";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label2);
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
            this.groupBox5.Size = new System.Drawing.Size(700, 118);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Text = "Informacion de Contacto";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(350, 43);
            this.label14.Size = new System.Drawing.Size(120, 16);
            this.label14.Name = "label14";
            this.label14.Text = "Web 2";
            // 
            // txWeb2
            // 
            this.txWeb2.Location = new System.Drawing.Point(472, 40);
            this.txWeb2.Size = new System.Drawing.Size(200, 20);
            this.txWeb2.Name = "txWeb2";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 43);
            this.label13.Size = new System.Drawing.Size(120, 16);
            this.label13.Name = "label13";
            this.label13.Text = "Web 1";
            // 
            // txWeb1
            // 
            this.txWeb1.Location = new System.Drawing.Point(128, 40);
            this.txWeb1.Size = new System.Drawing.Size(200, 20);
            this.txWeb1.Name = "txWeb1";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 67);
            this.label12.Size = new System.Drawing.Size(120, 16);
            this.label12.Name = "label12";
            this.label12.Text = "Ramo";
            // 
            // txCorreo2
            // 
            this.txCorreo2.Location = new System.Drawing.Point(472, 16);
            this.txCorreo2.Size = new System.Drawing.Size(200, 20);
            this.txCorreo2.Name = "txCorreo2";
            // 
            // CBRamo
            // 
            this.CBRamo.Location = new System.Drawing.Point(128, 64);
            this.CBRamo.Size = new System.Drawing.Size(200, 21);
            this.CBRamo.Name = "CBRamo";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(350, 43);
            this.label8.Size = new System.Drawing.Size(120, 16);
            this.label8.Name = "label8";
            this.label8.Text = "Punto de Venta";
            // 
            // CBproyecto
            // 
            this.CBproyecto.Location = new System.Drawing.Point(472, 64);
            this.CBproyecto.Size = new System.Drawing.Size(200, 21);
            this.CBproyecto.Name = "CBproyecto";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(350, 67);
            this.label9.Size = new System.Drawing.Size(120, 16);
            this.label9.Name = "label9";
            this.label9.Text = "Proyecto";
            // 
            // CBmedioPublicitario
            // 
            this.CBmedioPublicitario.Location = new System.Drawing.Point(128, 88);
            this.CBmedioPublicitario.Size = new System.Drawing.Size(200, 21);
            this.CBmedioPublicitario.Name = "CBmedioPublicitario";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 19);
            this.label10.Size = new System.Drawing.Size(120, 16);
            this.label10.Name = "label10";
            this.label10.Text = "Correo 1";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(350, 19);
            this.label11.Size = new System.Drawing.Size(120, 16);
            this.label11.Name = "label11";
            this.label11.Text = "Correo 2";
            // 
            // txCorreo1
            // 
            this.txCorreo1.Location = new System.Drawing.Point(128, 16);
            this.txCorreo1.Size = new System.Drawing.Size(200, 20);
            this.txCorreo1.Name = "txCorreo1";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel11);
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Campos de Usuario";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button2);
            this.groupBox7.Controls.Add(this.textBox2);
            this.groupBox7.Controls.Add(this.RBDmanual);
            this.groupBox7.Controls.Add(this.txDinEst);
            this.groupBox7.Controls.Add(this.label31);
            this.groupBox7.Controls.Add(this.txDias);
            this.groupBox7.Controls.Add(this.RBDinamica);
            this.groupBox7.Controls.Add(this.RBestaticas);
            this.groupBox7.Controls.Add(this.label29);
            this.groupBox7.Controls.Add(this.txLimiteCredito);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.txDescuento);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.CBlistasPrecio);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Size = new System.Drawing.Size(700, 96);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Text = "Condiciones de Pago";
            // 
            // RBDmanual
            // 
            this.RBDmanual.Location = new System.Drawing.Point(282, 66);
            this.RBDmanual.Size = new System.Drawing.Size(62, 20);
            this.RBDmanual.Name = "RBDmanual";
            this.RBDmanual.Text = "Manual";
            // 
            // txDinEst
            // 
            this.txDinEst.Location = new System.Drawing.Point(472, 66);
            this.txDinEst.Size = new System.Drawing.Size(200, 20);
            this.txDinEst.Name = "txDinEst";
            this.txDinEst.Visible = false;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 21);
            this.label31.Size = new System.Drawing.Size(120, 16);
            this.label31.Name = "label31";
            this.label31.Text = "Dias de Pago";
            // 
            // txDias
            // 
            this.txDias.Location = new System.Drawing.Point(128, 18);
            this.txDias.Size = new System.Drawing.Size(200, 20);
            this.txDias.Name = "txDias";
            // 
            // RBDinamica
            // 
            this.RBDinamica.Location = new System.Drawing.Point(206, 66);
            this.RBDinamica.Size = new System.Drawing.Size(76, 20);
            this.RBDinamica.Name = "RBDinamica";
            this.RBDinamica.Text = "Dinamica";
            // 
            // RBestaticas
            // 
            this.RBestaticas.Location = new System.Drawing.Point(128, 66);
            this.RBestaticas.Size = new System.Drawing.Size(78, 20);
            this.RBestaticas.Name = "RBestaticas";
            this.RBestaticas.Text = "Estaticas";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(350, 21);
            this.label29.Size = new System.Drawing.Size(120, 16);
            this.label29.Name = "label29";
            this.label29.Text = "Limite de Credito";
            // 
            // txLimiteCredito
            // 
            this.txLimiteCredito.Location = new System.Drawing.Point(472, 18);
            this.txLimiteCredito.Size = new System.Drawing.Size(200, 20);
            this.txLimiteCredito.Name = "txLimiteCredito";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 45);
            this.label22.Size = new System.Drawing.Size(120, 16);
            this.label22.Name = "label22";
            this.label22.Text = "Descuento Valido";
            // 
            // txDescuento
            // 
            this.txDescuento.Location = new System.Drawing.Point(128, 42);
            this.txDescuento.Size = new System.Drawing.Size(200, 20);
            this.txDescuento.Name = "txDescuento";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(350, 45);
            this.label24.Size = new System.Drawing.Size(120, 16);
            this.label24.Name = "label24";
            this.label24.Text = "Listas de Precio";
            // 
            // CBlistasPrecio
            // 
            this.CBlistasPrecio.Location = new System.Drawing.Point(472, 42);
            this.CBlistasPrecio.Size = new System.Drawing.Size(200, 21);
            this.CBlistasPrecio.Name = "CBlistasPrecio";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(350, 69);
            this.label25.Size = new System.Drawing.Size(120, 16);
            this.label25.Name = "label25";
            this.label25.Visible = false;
            this.label25.Text = "";
            // 
            // tabFinanzas
            // 
            this.tabFinanzas.Controls.Add(this.panel10);
            this.tabFinanzas.Controls.Add(this.cbTipoPersona);
            this.tabFinanzas.Controls.Add(this.cbNacionalidad);
            this.tabFinanzas.Controls.Add(this.cbRegimenTributario);
            this.tabFinanzas.Controls.Add(this.textBox41);
            this.tabFinanzas.Controls.Add(this.txNombreExo);
            this.tabFinanzas.Controls.Add(this.textBox44);
            this.tabFinanzas.Controls.Add(this.tx1apellidoExo);
            this.tabFinanzas.Controls.Add(this.textBox46);
            this.tabFinanzas.Controls.Add(this.tx2ApellidoExo);
            this.tabFinanzas.Controls.Add(this.textBox48);
            this.tabFinanzas.Controls.Add(this.textBox50);
            this.tabFinanzas.Controls.Add(this.groupBox10);
            this.tabFinanzas.Controls.Add(this.groupBox9);
            this.tabFinanzas.AutoScroll = true;
            this.tabFinanzas.Name = "tabFinanzas";
            this.tabFinanzas.Text = "Finanzas";
            // 
            // cbTipoPersona
            // 
            this.cbTipoPersona.Location = new System.Drawing.Point(128, 6);
            this.cbTipoPersona.Size = new System.Drawing.Size(200, 21);
            this.cbTipoPersona.Name = "cbTipoPersona";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(6, 66);
            this.textBox2.Size = new System.Drawing.Size(120, 20);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Text = "Tipo de Precio";
            // 
            // cbNacionalidad
            // 
            this.cbNacionalidad.Location = new System.Drawing.Point(472, 6);
            this.cbNacionalidad.Size = new System.Drawing.Size(200, 21);
            this.cbNacionalidad.Name = "cbNacionalidad";
            // 
            // cbRegimenTributario
            // 
            this.cbRegimenTributario.Location = new System.Drawing.Point(128, 30);
            this.cbRegimenTributario.Size = new System.Drawing.Size(200, 21);
            this.cbRegimenTributario.Name = "cbRegimenTributario";
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(6, 6);
            this.textBox41.Size = new System.Drawing.Size(120, 20);
            this.textBox41.Name = "textBox41";
            this.textBox41.ReadOnly = true;
            this.textBox41.Text = "Tipo de Persona";
            // 
            // txNombreExo
            // 
            this.txNombreExo.Location = new System.Drawing.Point(472, 30);
            this.txNombreExo.Size = new System.Drawing.Size(200, 20);
            this.txNombreExo.Name = "txNombreExo";
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(350, 6);
            this.textBox44.Size = new System.Drawing.Size(120, 20);
            this.textBox44.Name = "textBox44";
            this.textBox44.ReadOnly = true;
            this.textBox44.Text = "Nacionalidad";
            // 
            // tx1apellidoExo
            // 
            this.tx1apellidoExo.Location = new System.Drawing.Point(128, 54);
            this.tx1apellidoExo.Size = new System.Drawing.Size(98, 20);
            this.tx1apellidoExo.Name = "tx1apellidoExo";
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(6, 30);
            this.textBox46.Size = new System.Drawing.Size(120, 20);
            this.textBox46.Name = "textBox46";
            this.textBox46.ReadOnly = true;
            this.textBox46.Text = "Regimen Tributario";
            // 
            // tx2ApellidoExo
            // 
            this.tx2ApellidoExo.Location = new System.Drawing.Point(230, 54);
            this.tx2ApellidoExo.Size = new System.Drawing.Size(98, 20);
            this.tx2ApellidoExo.Name = "tx2ApellidoExo";
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(350, 30);
            this.textBox48.Size = new System.Drawing.Size(120, 20);
            this.textBox48.Name = "textBox48";
            this.textBox48.ReadOnly = true;
            this.textBox48.Text = "Nombres";
            // 
            // textBox50
            // 
            this.textBox50.Location = new System.Drawing.Point(6, 54);
            this.textBox50.Size = new System.Drawing.Size(120, 20);
            this.textBox50.Name = "textBox50";
            this.textBox50.ReadOnly = true;
            this.textBox50.Text = "Apellidos";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.BNArre);
            this.groupBox10.Controls.Add(this.btMenoAdi);
            this.groupBox10.Controls.Add(this.DGGastosAdicionales);
            this.groupBox10.Controls.Add(this.btAgreGadi);
            this.groupBox10.Location = new System.Drawing.Point(6, 84);
            this.groupBox10.Size = new System.Drawing.Size(700, 230);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Text = "Autorretenciones";
            // 
            // BNArre
            // 
            this.BNArre.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton11, this.toolStripLabel3, this.toolStripButton12, this.toolStripButton13, this.toolStripButton14, this.toolStripSeparator9, this.toolStripTextBox2, this.toolStripSeparator10, this.toolStripButton15, this.toolStripButton16, this.toolStripSeparator11 });
            this.BNArre.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.AccessibleName = "Posición";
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
            // btMenoAdi
            // 
            this.btMenoAdi.Location = new System.Drawing.Point(572, 74);
            this.btMenoAdi.Size = new System.Drawing.Size(110, 25);
            this.btMenoAdi.Name = "btMenoAdi";
            this.btMenoAdi.Text = "Quitar";
            // 
            // DGGastosAdicionales
            // 
            this.DGGastosAdicionales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGGastosAdicionales.AllowUserToAddRows = false;
            this.DGGastosAdicionales.Location = new System.Drawing.Point(6, 45);
            this.DGGastosAdicionales.Size = new System.Drawing.Size(560, 175);
            this.DGGastosAdicionales.Name = "DGGastosAdicionales";
            // 
            // btAgreGadi
            // 
            this.btAgreGadi.Location = new System.Drawing.Point(572, 45);
            this.btAgreGadi.Size = new System.Drawing.Size(110, 25);
            this.btAgreGadi.Name = "btAgreGadi";
            this.btAgreGadi.Text = "Agregar";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.BNImpuestos);
            this.groupBox9.Controls.Add(this.btMenoImp);
            this.groupBox9.Controls.Add(this.DGImpuestos);
            this.groupBox9.Controls.Add(this.btAgreImp);
            this.groupBox9.Location = new System.Drawing.Point(6, 320);
            this.groupBox9.Size = new System.Drawing.Size(700, 230);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Text = "Impuestos";
            // 
            // BNImpuestos
            // 
            this.BNImpuestos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton5, this.toolStripLabel2, this.toolStripButton6, this.toolStripButton7, this.toolStripButton8, this.toolStripSeparator6, this.toolStripTextBox1, this.toolStripSeparator7, this.toolStripButton9, this.toolStripButton10, this.toolStripSeparator8 });
            this.BNImpuestos.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.toolStripTextBox1.Text = "0";
            this.toolStripTextBox1.AccessibleName = "Posición";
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
            // btMenoImp
            // 
            this.btMenoImp.Location = new System.Drawing.Point(572, 74);
            this.btMenoImp.Size = new System.Drawing.Size(110, 25);
            this.btMenoImp.Name = "btMenoImp";
            this.btMenoImp.Text = "Quitar";
            // 
            // DGImpuestos
            // 
            this.DGImpuestos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGImpuestos.AllowUserToAddRows = false;
            this.DGImpuestos.Location = new System.Drawing.Point(6, 45);
            this.DGImpuestos.Size = new System.Drawing.Size(560, 175);
            this.DGImpuestos.Name = "DGImpuestos";
            // 
            // btAgreImp
            // 
            this.btAgreImp.Location = new System.Drawing.Point(572, 45);
            this.btAgreImp.Size = new System.Drawing.Size(110, 25);
            this.btAgreImp.Name = "btAgreImp";
            this.btAgreImp.Text = "Agregar";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textBox9);
            this.groupBox8.Controls.Add(this.textBox7);
            this.groupBox8.Controls.Add(this.textBox14);
            this.groupBox8.Controls.Add(this.textBox34);
            this.groupBox8.Controls.Add(this.textBox25);
            this.groupBox8.Controls.Add(this.textBox27);
            this.groupBox8.Controls.Add(this.textBox29);
            this.groupBox8.Controls.Add(this.textBox12);
            this.groupBox8.Controls.Add(this.textBox15);
            this.groupBox8.Controls.Add(this.textBox20);
            this.groupBox8.Controls.Add(this.textBox10);
            this.groupBox8.Controls.Add(this.textBox8);
            this.groupBox8.Controls.Add(this.BNRetenciones);
            this.groupBox8.Controls.Add(this.btMenoRte);
            this.groupBox8.Controls.Add(this.DGRetenciones);
            this.groupBox8.Controls.Add(this.btAgreRte);
            this.groupBox8.Location = new System.Drawing.Point(6, 282);
            this.groupBox8.Size = new System.Drawing.Size(700, 204);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Text = "Retenciones";
            // 
            // BNRetenciones
            // 
            this.BNRetenciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.bindingNavigatorAddNewItem, this.bindingNavigatorCountItem, this.bindingNavigatorDeleteItem, this.bindingNavigatorMoveFirstItem, this.bindingNavigatorMovePreviousItem, this.bindingNavigatorSeparator, this.bindingNavigatorPositionItem, this.bindingNavigatorSeparator1, this.bindingNavigatorMoveNextItem, this.bindingNavigatorMoveLastItem, this.bindingNavigatorSeparator2 });
            this.BNRetenciones.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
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
            // btMenoRte
            // 
            this.btMenoRte.Location = new System.Drawing.Point(572, 74);
            this.btMenoRte.Size = new System.Drawing.Size(110, 25);
            this.btMenoRte.Name = "btMenoRte";
            this.btMenoRte.Text = "Quitar";
            // 
            // DGRetenciones
            // 
            this.DGRetenciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGRetenciones.AllowUserToAddRows = false;
            this.DGRetenciones.Location = new System.Drawing.Point(6, 45);
            this.DGRetenciones.Size = new System.Drawing.Size(560, 150);
            this.DGRetenciones.Name = "DGRetenciones";
            // 
            // btAgreRte
            // 
            this.btAgreRte.Location = new System.Drawing.Point(572, 45);
            this.btAgreRte.Size = new System.Drawing.Size(110, 25);
            this.btAgreRte.Name = "btAgreRte";
            this.btAgreRte.Text = "Agregar";
            // 
            // tabAnexos
            // 
            this.tabAnexos.Controls.Add(this.splitContainer5);
            this.tabAnexos.Controls.Add(this.groupBox12);
            this.tabAnexos.AutoScroll = true;
            this.tabAnexos.Name = "tabAnexos";
            this.tabAnexos.Text = "Anexos";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.bnnavAdj);
            this.groupBox12.Controls.Add(this.DGadjuntos);
            this.groupBox12.Controls.Add(this.textBox40);
            this.groupBox12.Controls.Add(this.textBox39);
            this.groupBox12.Controls.Add(this.btAdjuntar);
            this.groupBox12.Controls.Add(this.btAgregarAdjunto);
            this.groupBox12.Controls.Add(this.textBox21);
            this.groupBox12.Controls.Add(this.textBox38);
            this.groupBox12.Location = new System.Drawing.Point(6, 6);
            this.groupBox12.Size = new System.Drawing.Size(700, 50);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Text = "Adjuntos";
            // 
            // bnnavAdj
            // 
            this.bnnavAdj.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton35, this.toolStripLabel8, this.toolStripButton36, this.toolStripButton37, this.toolStripButton38, this.toolStripSeparator26, this.toolStripTextBox7, this.toolStripSeparator27, this.toolStripButton39, this.toolStripButton40, this.toolStripSeparator28, this.toolStripLabel9 });
            this.bnnavAdj.Dock = System.Windows.Forms.DockStyle.Top;
            this.bnnavAdj.AddNewItem = null;
            this.bnnavAdj.CountItem = null;
            this.bnnavAdj.DeleteItem = null;
            this.bnnavAdj.Name = "bnnavAdj";
            this.bnnavAdj.Visible = false;
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.Name = "toolStripButton35";
            this.toolStripButton35.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton35.Text = "Agregar nuevo";
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.ToolTipText = "Número total de elementos";
            this.toolStripLabel8.Text = "of {0}";
            // 
            // toolStripButton36
            // 
            this.toolStripButton36.Name = "toolStripButton36";
            this.toolStripButton36.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton36.Text = "Eliminar";
            // 
            // toolStripButton37
            // 
            this.toolStripButton37.Name = "toolStripButton37";
            this.toolStripButton37.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton37.Text = "Mover primero";
            // 
            // toolStripButton38
            // 
            this.toolStripButton38.Name = "toolStripButton38";
            this.toolStripButton38.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton38.Text = "Mover anterior";
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            // 
            // toolStripTextBox7
            // 
            this.toolStripTextBox7.Name = "toolStripTextBox7";
            this.toolStripTextBox7.ToolTipText = "Posición actual";
            this.toolStripTextBox7.Text = "0";
            this.toolStripTextBox7.AccessibleName = "Posición";
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            // 
            // toolStripButton39
            // 
            this.toolStripButton39.Name = "toolStripButton39";
            this.toolStripButton39.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton39.Text = "Mover siguiente";
            // 
            // toolStripButton40
            // 
            this.toolStripButton40.Name = "toolStripButton40";
            this.toolStripButton40.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton40.Text = "Mover último";
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Text = "";
            // 
            // DGadjuntos
            // 
            this.DGadjuntos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGadjuntos.AllowUserToAddRows = false;
            this.DGadjuntos.Location = new System.Drawing.Point(6, 45);
            this.DGadjuntos.Size = new System.Drawing.Size(560, 140);
            this.DGadjuntos.Name = "DGadjuntos";
            this.DGadjuntos.Visible = false;
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(6, 215);
            this.textBox40.Size = new System.Drawing.Size(120, 20);
            this.textBox40.Name = "textBox40";
            this.textBox40.Visible = false;
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(6, 191);
            this.textBox39.Size = new System.Drawing.Size(120, 20);
            this.textBox39.Name = "textBox39";
            this.textBox39.Visible = false;
            // 
            // btAdjuntar
            // 
            this.btAdjuntar.Location = new System.Drawing.Point(6, 18);
            this.btAdjuntar.Size = new System.Drawing.Size(80, 23);
            this.btAdjuntar.Name = "btAdjuntar";
            this.btAdjuntar.Text = "Adjuntar";
            // 
            // btAgregarAdjunto
            // 
            this.btAgregarAdjunto.Location = new System.Drawing.Point(90, 18);
            this.btAgregarAdjunto.Size = new System.Drawing.Size(110, 23);
            this.btAgregarAdjunto.Name = "btAgregarAdjunto";
            this.btAgregarAdjunto.Text = "Agregar Adjunto";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(128, 191);
            this.textBox21.Size = new System.Drawing.Size(300, 20);
            this.textBox21.Name = "textBox21";
            this.textBox21.Visible = false;
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(128, 215);
            this.textBox38.Size = new System.Drawing.Size(300, 20);
            this.textBox38.Name = "textBox38";
            this.textBox38.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel6);
            this.tabPage3.Controls.Add(this.bnDirectorio);
            this.tabPage3.Controls.Add(this.DGDirectorios);
            this.tabPage3.Controls.Add(this.btAgregard);
            this.tabPage3.Controls.Add(this.btDirSn);
            this.tabPage3.Controls.Add(this.txDirectrorio);
            this.tabPage3.Controls.Add(this.cbpropiedadesDir);
            this.tabPage3.Controls.Add(this.txMenajeDelForm);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Mensajes de Sistema";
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
            this.toolStripTextBox8.Text = "0";
            this.toolStripTextBox8.AccessibleName = "Posición";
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
            this.toolStripLabel11.Text = "";
            // 
            // DGDirectorios
            // 
            this.DGDirectorios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDirectorios.AllowUserToAddRows = false;
            this.DGDirectorios.Location = new System.Drawing.Point(6, 31);
            this.DGDirectorios.Size = new System.Drawing.Size(560, 200);
            this.DGDirectorios.Name = "DGDirectorios";
            this.DGDirectorios.Visible = false;
            // 
            // btAgregard
            // 
            this.btAgregard.Location = new System.Drawing.Point(572, 31);
            this.btAgregard.Size = new System.Drawing.Size(110, 25);
            this.btAgregard.Name = "btAgregard";
            this.btAgregard.Visible = false;
            this.btAgregard.Text = "";
            // 
            // btDirSn
            // 
            this.btDirSn.Location = new System.Drawing.Point(572, 60);
            this.btDirSn.Size = new System.Drawing.Size(110, 25);
            this.btDirSn.Name = "btDirSn";
            this.btDirSn.Visible = false;
            this.btDirSn.Text = "";
            // 
            // txDirectrorio
            // 
            this.txDirectrorio.Location = new System.Drawing.Point(128, 237);
            this.txDirectrorio.Size = new System.Drawing.Size(300, 20);
            this.txDirectrorio.Name = "txDirectrorio";
            this.txDirectrorio.Visible = false;
            // 
            // cbpropiedadesDir
            // 
            this.cbpropiedadesDir.Location = new System.Drawing.Point(432, 237);
            this.cbpropiedadesDir.Size = new System.Drawing.Size(150, 21);
            this.cbpropiedadesDir.Name = "cbpropiedadesDir";
            this.cbpropiedadesDir.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Size = new System.Drawing.Size(120, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Nit";
            // 
            // txMenajeDelForm
            // 
            this.txMenajeDelForm.Location = new System.Drawing.Point(128, 6);
            this.txMenajeDelForm.Size = new System.Drawing.Size(560, 20);
            this.txMenajeDelForm.Name = "txMenajeDelForm";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Panel1.Controls.Add(this.comboBox4);
            this.splitContainer3.Panel1.Controls.Add(this.label6);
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
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 54);
            this.pictureBox1.Size = new System.Drawing.Size(287, 213);
            this.pictureBox1.Name = "pictureBox1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer4);
            this.tabPage2.Controls.Add(this.splitConHIst);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Size = new System.Drawing.Size(1308, 733);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Busqueda";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Panel1.Controls.Add(this.panel5);
            this.splitContainer4.Panel1.Controls.Add(this.BtImprimirHist);
            this.splitContainer4.Panel1.Controls.Add(this.Buscar);
            this.splitContainer4.Panel1.Controls.Add(this.BtVerForm);
            this.splitContainer4.Panel1.Controls.Add(this.paBtHist);
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer9);
            this.splitContainer4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Size = new System.Drawing.Size(1302, 727);
            this.splitContainer4.SplitterDistance = 167;
            this.splitContainer4.Panel1.AutoScroll = true;
            this.splitContainer4.Name = "splitContainer4";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.textBox3);
            this.panel5.Controls.Add(this.txNITCC);
            this.panel5.Controls.Add(this.txnameid);
            this.panel5.Controls.Add(this.txID);
            this.panel5.Controls.Add(this.textBox4);
            this.panel5.Controls.Add(this.txRete);
            this.panel5.Controls.Add(this.BtExphis);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 177);
            this.panel5.Size = new System.Drawing.Size(163, 546);
            this.panel5.AutoScroll = true;
            this.panel5.Name = "panel5";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(3, 6);
            this.textBox3.Size = new System.Drawing.Size(110, 20);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Text = "NIT/CC";
            // 
            // txNITCC
            // 
            this.txNITCC.Location = new System.Drawing.Point(3, 26);
            this.txNITCC.Size = new System.Drawing.Size(110, 20);
            this.txNITCC.Name = "txNITCC";
            // 
            // txnameid
            // 
            this.txnameid.Location = new System.Drawing.Point(3, 6);
            this.txnameid.Size = new System.Drawing.Size(110, 20);
            this.txnameid.Name = "txnameid";
            this.txnameid.Visible = false;
            // 
            // txID
            // 
            this.txID.Location = new System.Drawing.Point(3, 26);
            this.txID.Size = new System.Drawing.Size(110, 20);
            this.txID.Name = "txID";
            this.txID.Visible = false;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(3, 50);
            this.textBox4.Size = new System.Drawing.Size(110, 20);
            this.textBox4.Name = "textBox4";
            this.textBox4.Visible = false;
            // 
            // txRete
            // 
            this.txRete.Location = new System.Drawing.Point(3, 70);
            this.txRete.Size = new System.Drawing.Size(110, 20);
            this.txRete.Name = "txRete";
            this.txRete.Visible = false;
            // 
            // BtImprimirHist
            // 
            this.BtImprimirHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtImprimirHist.Location = new System.Drawing.Point(0, 142);
            this.BtImprimirHist.Size = new System.Drawing.Size(163, 35);
            this.BtImprimirHist.Text = "";
            this.BtImprimirHist.Name = "BtImprimirHist";
            this.BtImprimirHist.Visible = false;
            // 
            // BtExphis
            // 
            this.BtExphis.Location = new System.Drawing.Point(3, 140);
            this.BtExphis.Size = new System.Drawing.Size(110, 27);
            this.BtExphis.Name = "BtExphis";
            this.BtExphis.Visible = false;
            this.BtExphis.Text = "";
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
            // BtVerForm
            // 
            this.BtVerForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.BtVerForm.Location = new System.Drawing.Point(0, 37);
            this.BtVerForm.Size = new System.Drawing.Size(163, 35);
            this.BtVerForm.Text = "Ver En El Formulario";
            this.BtVerForm.Name = "BtVerForm";
            this.BtVerForm.Click += new System.EventHandler(this.BtVerForm_Click);
            // 
            // paBtHist
            // 
            this.paBtHist.Controls.Add(this.laBtHist);
            this.paBtHist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paBtHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.paBtHist.Location = new System.Drawing.Point(0, 0);
            this.paBtHist.Size = new System.Drawing.Size(163, 37);
            this.paBtHist.AutoScroll = true;
            this.paBtHist.Name = "paBtHist";
            // 
            // laBtHist
            // 
            this.laBtHist.Location = new System.Drawing.Point(3, 2);
            this.laBtHist.Size = new System.Drawing.Size(110, 30);
            this.laBtHist.Name = "laBtHist";
            this.laBtHist.Text = "Botones del Historial";
            // 
            // splitConHIst
            // 
            this.splitConHIst.Panel2Collapsed = true;
            this.splitConHIst.Panel1.AutoScroll = true;
            this.splitConHIst.Location = new System.Drawing.Point(6, 6);
            this.splitConHIst.Size = new System.Drawing.Size(120, 40);
            this.splitConHIst.Name = "splitConHIst";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.paSimple);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Size = new System.Drawing.Size(1127, 73);
            this.panel3.AutoScroll = true;
            this.panel3.Name = "panel3";
            // 
            // paSimple
            // 
            this.paSimple.Controls.Add(this.txBusquedaSimple);
            this.paSimple.Controls.Add(this.BinNavHist);
            this.paSimple.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paSimple.Location = new System.Drawing.Point(0, 0);
            this.paSimple.Size = new System.Drawing.Size(1127, 73);
            this.paSimple.AutoScroll = true;
            this.paSimple.Name = "paSimple";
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
            this.panel9.Controls.Add(this.label27);
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Size = new System.Drawing.Size(230, 30);
            this.panel9.AutoScroll = true;
            this.panel9.Name = "panel9";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(3, 7);
            this.label27.Size = new System.Drawing.Size(220, 16);
            this.label27.Name = "label27";
            this.label27.Visible = false;
            this.label27.Text = "";
            // 
            // paAvanza
            // 
            this.paAvanza.Controls.Add(this.comboBox16);
            this.paAvanza.AutoScroll = true;
            this.paAvanza.Location = new System.Drawing.Point(232, 0);
            this.paAvanza.Size = new System.Drawing.Size(210, 30);
            this.paAvanza.Name = "paAvanza";
            // 
            // comboBox16
            // 
            this.comboBox16.Location = new System.Drawing.Point(3, 4);
            this.comboBox16.Size = new System.Drawing.Size(200, 21);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Visible = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.paAvanza);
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
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Size = new System.Drawing.Size(696, 644);
            this.panel8.AutoScroll = true;
            this.panel8.Name = "panel8";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(6, 37);
            this.label19.Size = new System.Drawing.Size(120, 16);
            this.label19.Name = "label19";
            this.label19.Visible = false;
            this.label19.Text = "";
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(128, 34);
            this.radioButton5.Size = new System.Drawing.Size(50, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Visible = false;
            this.radioButton5.Text = "";
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(182, 34);
            this.radioButton6.Size = new System.Drawing.Size(50, 20);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Visible = false;
            this.radioButton6.Text = "";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(134, 60);
            this.textBox37.Size = new System.Drawing.Size(194, 20);
            this.textBox37.Name = "textBox37";
            this.textBox37.Visible = false;
            // 
            // checkBox29
            // 
            this.checkBox29.Location = new System.Drawing.Point(6, 60);
            this.checkBox29.Size = new System.Drawing.Size(126, 20);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Visible = false;
            this.checkBox29.Text = "";
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(478, 60);
            this.textBox36.Size = new System.Drawing.Size(194, 20);
            this.textBox36.Name = "textBox36";
            this.textBox36.Visible = false;
            // 
            // checkBox28
            // 
            this.checkBox28.Location = new System.Drawing.Point(350, 60);
            this.checkBox28.Size = new System.Drawing.Size(126, 20);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Visible = false;
            this.checkBox28.Text = "";
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(134, 84);
            this.textBox35.Size = new System.Drawing.Size(194, 20);
            this.textBox35.Name = "textBox35";
            this.textBox35.Visible = false;
            // 
            // checkBox27
            // 
            this.checkBox27.Location = new System.Drawing.Point(6, 84);
            this.checkBox27.Size = new System.Drawing.Size(126, 20);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Visible = false;
            this.checkBox27.Text = "";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(472, 201);
            this.textBox34.Size = new System.Drawing.Size(200, 20);
            this.textBox34.Name = "textBox34";
            this.textBox34.Visible = false;
            // 
            // checkBox26
            // 
            this.checkBox26.Location = new System.Drawing.Point(350, 84);
            this.checkBox26.Size = new System.Drawing.Size(126, 20);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Visible = false;
            this.checkBox26.Text = "";
            // 
            // checkBox9
            // 
            this.checkBox9.Location = new System.Drawing.Point(6, 188);
            this.checkBox9.Size = new System.Drawing.Size(126, 20);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Visible = false;
            this.checkBox9.Text = "";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Location = new System.Drawing.Point(478, 84);
            this.checkedListBox1.Size = new System.Drawing.Size(194, 100);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Visible = false;
            // 
            // checkBox30
            // 
            this.checkBox30.Location = new System.Drawing.Point(350, 188);
            this.checkBox30.Size = new System.Drawing.Size(126, 20);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Visible = false;
            this.checkBox30.Text = "";
            // 
            // checkedListBox5
            // 
            this.checkedListBox5.Location = new System.Drawing.Point(134, 188);
            this.checkedListBox5.Size = new System.Drawing.Size(194, 100);
            this.checkedListBox5.Name = "checkedListBox5";
            this.checkedListBox5.Visible = false;
            // 
            // checkBox25
            // 
            this.checkBox25.Location = new System.Drawing.Point(6, 292);
            this.checkBox25.Size = new System.Drawing.Size(126, 20);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Visible = false;
            this.checkBox25.Text = "";
            // 
            // checkedListBox4
            // 
            this.checkedListBox4.Location = new System.Drawing.Point(478, 188);
            this.checkedListBox4.Size = new System.Drawing.Size(194, 100);
            this.checkedListBox4.Name = "checkedListBox4";
            this.checkedListBox4.Visible = false;
            // 
            // checkBox24
            // 
            this.checkBox24.Location = new System.Drawing.Point(350, 292);
            this.checkBox24.Size = new System.Drawing.Size(126, 20);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Visible = false;
            this.checkBox24.Text = "";
            // 
            // checkedListBox3
            // 
            this.checkedListBox3.Location = new System.Drawing.Point(134, 292);
            this.checkedListBox3.Size = new System.Drawing.Size(194, 100);
            this.checkedListBox3.Name = "checkedListBox3";
            this.checkedListBox3.Visible = false;
            // 
            // checkBox23
            // 
            this.checkBox23.Location = new System.Drawing.Point(6, 396);
            this.checkBox23.Size = new System.Drawing.Size(126, 20);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Visible = false;
            this.checkBox23.Text = "";
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.Location = new System.Drawing.Point(478, 292);
            this.checkedListBox2.Size = new System.Drawing.Size(194, 100);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Visible = false;
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(134, 396);
            this.textBox33.Size = new System.Drawing.Size(194, 20);
            this.textBox33.Name = "textBox33";
            this.textBox33.Visible = false;
            // 
            // checkBox22
            // 
            this.checkBox22.Location = new System.Drawing.Point(350, 396);
            this.checkBox22.Size = new System.Drawing.Size(126, 20);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Visible = false;
            this.checkBox22.Text = "";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(478, 396);
            this.textBox32.Size = new System.Drawing.Size(194, 20);
            this.textBox32.Name = "textBox32";
            this.textBox32.Visible = false;
            // 
            // checkBox21
            // 
            this.checkBox21.Location = new System.Drawing.Point(6, 420);
            this.checkBox21.Size = new System.Drawing.Size(126, 20);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Visible = false;
            this.checkBox21.Text = "";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(134, 420);
            this.textBox31.Size = new System.Drawing.Size(194, 20);
            this.textBox31.Name = "textBox31";
            this.textBox31.Visible = false;
            // 
            // checkBox20
            // 
            this.checkBox20.Location = new System.Drawing.Point(350, 420);
            this.checkBox20.Size = new System.Drawing.Size(126, 20);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Visible = false;
            this.checkBox20.Text = "";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(478, 420);
            this.textBox30.Size = new System.Drawing.Size(194, 20);
            this.textBox30.Name = "textBox30";
            this.textBox30.Visible = false;
            // 
            // checkBox19
            // 
            this.checkBox19.Location = new System.Drawing.Point(6, 444);
            this.checkBox19.Size = new System.Drawing.Size(126, 20);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Visible = false;
            this.checkBox19.Text = "";
            // 
            // comboBox15
            // 
            this.comboBox15.Location = new System.Drawing.Point(134, 444);
            this.comboBox15.Size = new System.Drawing.Size(194, 21);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Visible = false;
            // 
            // checkBox18
            // 
            this.checkBox18.Location = new System.Drawing.Point(350, 444);
            this.checkBox18.Size = new System.Drawing.Size(126, 20);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Visible = false;
            this.checkBox18.Text = "";
            // 
            // comboBox14
            // 
            this.comboBox14.Location = new System.Drawing.Point(478, 444);
            this.comboBox14.Size = new System.Drawing.Size(194, 21);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Visible = false;
            // 
            // checkBox17
            // 
            this.checkBox17.Location = new System.Drawing.Point(6, 469);
            this.checkBox17.Size = new System.Drawing.Size(126, 20);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Visible = false;
            this.checkBox17.Text = "";
            // 
            // comboBox13
            // 
            this.comboBox13.Location = new System.Drawing.Point(134, 469);
            this.comboBox13.Size = new System.Drawing.Size(194, 21);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Visible = false;
            // 
            // checkBox16
            // 
            this.checkBox16.Location = new System.Drawing.Point(350, 469);
            this.checkBox16.Size = new System.Drawing.Size(126, 20);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Visible = false;
            this.checkBox16.Text = "";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(478, 469);
            this.textBox28.Size = new System.Drawing.Size(194, 20);
            this.textBox28.Name = "textBox28";
            this.textBox28.Visible = false;
            // 
            // checkBox15
            // 
            this.checkBox15.Location = new System.Drawing.Point(6, 494);
            this.checkBox15.Size = new System.Drawing.Size(126, 20);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Visible = false;
            this.checkBox15.Text = "";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(128, 225);
            this.textBox27.Size = new System.Drawing.Size(200, 20);
            this.textBox27.Name = "textBox27";
            this.textBox27.Visible = false;
            // 
            // checkBox14
            // 
            this.checkBox14.Location = new System.Drawing.Point(350, 494);
            this.checkBox14.Size = new System.Drawing.Size(126, 20);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Visible = false;
            this.checkBox14.Text = "";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(134, 494);
            this.textBox26.Size = new System.Drawing.Size(194, 20);
            this.textBox26.Name = "textBox26";
            this.textBox26.Visible = false;
            // 
            // checkBox13
            // 
            this.checkBox13.Location = new System.Drawing.Point(6, 518);
            this.checkBox13.Size = new System.Drawing.Size(126, 20);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Visible = false;
            this.checkBox13.Text = "";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(6, 225);
            this.textBox25.Size = new System.Drawing.Size(120, 20);
            this.textBox25.Name = "textBox25";
            this.textBox25.Visible = false;
            // 
            // checkBox12
            // 
            this.checkBox12.Location = new System.Drawing.Point(350, 518);
            this.checkBox12.Size = new System.Drawing.Size(126, 20);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Visible = false;
            this.checkBox12.Text = "";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(478, 494);
            this.textBox24.Size = new System.Drawing.Size(194, 20);
            this.textBox24.Name = "textBox24";
            this.textBox24.Visible = false;
            // 
            // checkBox11
            // 
            this.checkBox11.Location = new System.Drawing.Point(6, 542);
            this.checkBox11.Size = new System.Drawing.Size(126, 20);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Visible = false;
            this.checkBox11.Text = "";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(134, 518);
            this.textBox23.Size = new System.Drawing.Size(194, 20);
            this.textBox23.Name = "textBox23";
            this.textBox23.Visible = false;
            // 
            // checkBox10
            // 
            this.checkBox10.Location = new System.Drawing.Point(350, 542);
            this.checkBox10.Size = new System.Drawing.Size(126, 20);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Visible = false;
            this.checkBox10.Text = "";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(478, 518);
            this.textBox22.Size = new System.Drawing.Size(194, 20);
            this.textBox22.Name = "textBox22";
            this.textBox22.Visible = false;
            // 
            // checkBox8
            // 
            this.checkBox8.Location = new System.Drawing.Point(6, 566);
            this.checkBox8.Size = new System.Drawing.Size(126, 20);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Visible = false;
            this.checkBox8.Text = "";
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(350, 566);
            this.checkBox7.Size = new System.Drawing.Size(126, 20);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Visible = false;
            this.checkBox7.Text = "";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(128, 249);
            this.textBox20.Size = new System.Drawing.Size(200, 20);
            this.textBox20.Name = "textBox20";
            this.textBox20.Visible = false;
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(6, 590);
            this.checkBox6.Size = new System.Drawing.Size(126, 20);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Visible = false;
            this.checkBox6.Text = "";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(134, 542);
            this.textBox19.Size = new System.Drawing.Size(194, 20);
            this.textBox19.Name = "textBox19";
            this.textBox19.Visible = false;
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(6, 249);
            this.textBox15.Size = new System.Drawing.Size(120, 20);
            this.textBox15.Name = "textBox15";
            this.textBox15.Visible = false;
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(350, 590);
            this.checkBox5.Size = new System.Drawing.Size(126, 20);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Visible = false;
            this.checkBox5.Text = "";
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(6, 614);
            this.checkBox4.Size = new System.Drawing.Size(126, 20);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Visible = false;
            this.checkBox4.Text = "";
            // 
            // dataGHisto
            // 
            this.dataGHisto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGHisto.AllowUserToAddRows = false;
            this.dataGHisto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGHisto.Location = new System.Drawing.Point(0, 0);
            this.dataGHisto.Size = new System.Drawing.Size(1127, 642);
            this.dataGHisto.Name = "dataGHisto";
            this.dataGHisto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.BtVerForm_Click);
            // 
            // BinNavHist
            // 
            this.BinNavHist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel4, this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator16, this.toolStriptxHisto, this.toolStripSeparator17, this.toolStripButton3, this.toolStripButton4, this.toolStripSeparator18, this.toolStripSeparator19, this.toolStripSeparator20, this.toolStripTextBox6, this.tsTXnum });
            this.BinNavHist.Dock = System.Windows.Forms.DockStyle.Top;
            this.BinNavHist.AddNewItem = null;
            this.BinNavHist.CountItem = null;
            this.BinNavHist.DeleteItem = null;
            this.BinNavHist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BinNavHist.Location = new System.Drawing.Point(0, 44);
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
            this.toolStriptxHisto.ToolTipText = "Posición actual";
            this.toolStriptxHisto.Text = "0";
            this.toolStriptxHisto.AccessibleName = "Posición";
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
            // toolStripTextBox6
            // 
            this.toolStripTextBox6.Size = new System.Drawing.Size(270, 25);
            this.toolStripTextBox6.Name = "toolStripTextBox6";
            this.toolStripTextBox6.Text = "Cantidad de registros a Mostrar";
            // 
            // tsTXnum
            // 
            this.tsTXnum.Size = new System.Drawing.Size(100, 25);
            this.tsTXnum.Name = "tsTXnum";
            this.tsTXnum.Text = "50";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.btCentroCostos);
            this.tabPage4.Controls.Add(this.CBtipoNITCC);
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Tipo de Documento";
            // 
            // btCentroCostos
            // 
            this.btCentroCostos.Location = new System.Drawing.Point(128, 32);
            this.btCentroCostos.Size = new System.Drawing.Size(200, 24);
            this.btCentroCostos.Name = "btCentroCostos";
            this.btCentroCostos.Text = "Centros de Costos";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(350, 249);
            this.textBox10.Size = new System.Drawing.Size(120, 20);
            this.textBox10.Name = "textBox10";
            this.textBox10.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 91);
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.Name = "label2";
            this.label2.Text = "Medio Publicitario";
            // 
            // CBtipoNITCC
            // 
            this.CBtipoNITCC.Location = new System.Drawing.Point(128, 6);
            this.CBtipoNITCC.Size = new System.Drawing.Size(200, 21);
            this.CBtipoNITCC.Name = "CBtipoNITCC";
            // 
            // tabInfoNom
            // 
            this.tabInfoNom.Controls.Add(this.grupoDepartamentosAdmin);
            this.tabInfoNom.AutoScroll = true;
            this.tabInfoNom.Name = "tabInfoNom";
            this.tabInfoNom.Text = "Nomina";
            // 
            // paVinculados
            // 
            this.paVinculados.Controls.Add(this.label5);
            this.paVinculados.Controls.Add(this.button13);
            this.paVinculados.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paVinculados.Dock = System.Windows.Forms.DockStyle.Top;
            this.paVinculados.Location = new System.Drawing.Point(0, 0);
            this.paVinculados.Size = new System.Drawing.Size(287, 54);
            this.paVinculados.AutoScroll = true;
            this.paVinculados.Name = "paVinculados";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(3, 24);
            this.button13.Size = new System.Drawing.Size(110, 24);
            this.button13.Name = "button13";
            this.button13.Visible = false;
            this.button13.Text = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(3, 5);
            this.label5.Size = new System.Drawing.Size(52, 16);
            this.label5.Name = "label5";
            this.label5.Visible = false;
            this.label5.Text = "";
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
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(472, 90);
            this.button2.Size = new System.Drawing.Size(120, 24);
            this.button2.Text = "";
            this.button2.Name = "button2";
            this.button2.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Size = new System.Drawing.Size(287, 20);
            this.label6.Name = "label6";
            this.label6.Visible = false;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Text = "";
            // 
            // grupoDepartamentosAdmin
            // 
            this.grupoDepartamentosAdmin.Controls.Add(this.BNDep);
            this.grupoDepartamentosAdmin.Controls.Add(this.DGdep);
            this.grupoDepartamentosAdmin.Controls.Add(this.label15);
            this.grupoDepartamentosAdmin.Controls.Add(this.textBox13);
            this.grupoDepartamentosAdmin.Controls.Add(this.txCajaCompensacion);
            this.grupoDepartamentosAdmin.Controls.Add(this.textBox6);
            this.grupoDepartamentosAdmin.Controls.Add(this.txArl);
            this.grupoDepartamentosAdmin.Controls.Add(this.vtxestDoc);
            this.grupoDepartamentosAdmin.Controls.Add(this.TxActEcono);
            this.grupoDepartamentosAdmin.Controls.Add(this.txRepresentanteLegal);
            this.grupoDepartamentosAdmin.Controls.Add(this.txNitRrelegal);
            this.grupoDepartamentosAdmin.Controls.Add(this.textBox11);
            this.grupoDepartamentosAdmin.Controls.Add(this.BtBuscarCCompen);
            this.grupoDepartamentosAdmin.Controls.Add(this.BtBuscarArl);
            this.grupoDepartamentosAdmin.Location = new System.Drawing.Point(6, 6);
            this.grupoDepartamentosAdmin.Size = new System.Drawing.Size(920, 348);
            this.grupoDepartamentosAdmin.Name = "grupoDepartamentosAdmin";
            this.grupoDepartamentosAdmin.Text = "Informacion de Nomina y Departamentos";
            this.grupoDepartamentosAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // BNDep
            // 
            this.BNDep.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toButDepMas, this.toolStripLabel1, this.toButDepDel, this.toolStripButton31, this.toolStripButton32, this.toolStripSeparator1, this.toolStripTextBox5, this.toolStripSeparator2, this.toolStripButton33, this.toolStripButton34, this.toolStripSeparator3 });
            this.BNDep.Dock = System.Windows.Forms.DockStyle.None;
            this.BNDep.AddNewItem = null;
            this.BNDep.CountItem = null;
            this.BNDep.DeleteItem = null;
            this.BNDep.Name = "BNDep";
            this.BNDep.Size = new System.Drawing.Size(700, 25);
            this.BNDep.Location = new System.Drawing.Point(3, 116);
            // 
            // toButDepMas
            // 
            this.toButDepMas.Name = "toButDepMas";
            this.toButDepMas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toButDepMas.Text = "Agregar nuevo";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Size = new System.Drawing.Size(35, 22);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.ToolTipText = "Número total de elementos";
            this.toolStripLabel1.Text = "of {0}";
            // 
            // toButDepDel
            // 
            this.toButDepDel.Name = "toButDepDel";
            this.toButDepDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toButDepDel.Text = "Eliminar";
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton31.Text = "Mover primero";
            // 
            // toolStripButton32
            // 
            this.toolStripButton32.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton32.Text = "Mover anterior";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripTextBox5
            // 
            this.toolStripTextBox5.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox5.Name = "toolStripTextBox5";
            this.toolStripTextBox5.ToolTipText = "Posición actual";
            this.toolStripTextBox5.Text = "0";
            this.toolStripTextBox5.AccessibleName = "Posición";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton33
            // 
            this.toolStripButton33.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton33.Text = "Mover siguiente";
            // 
            // toolStripButton34
            // 
            this.toolStripButton34.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton34.Text = "Mover último";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // DGdep
            // 
            this.DGdep.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.DGDepNumber, this.DGDepNombre, this.DGDepModificar });
            this.DGdep.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGdep.AllowUserToAddRows = false;
            this.DGdep.Location = new System.Drawing.Point(6, 145);
            this.DGdep.Size = new System.Drawing.Size(600, 200);
            this.DGdep.Name = "DGdep";
            this.DGdep.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGdep_CellEndEdit);
            this.DGdep.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGdep_RowPostPaint);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 93);
            this.label15.Size = new System.Drawing.Size(140, 16);
            this.label15.Name = "label15";
            this.label15.Text = "Caja de Compensacion";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(6, 18);
            this.textBox13.Size = new System.Drawing.Size(140, 20);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Text = "Representante Legal";
            // 
            // txCajaCompensacion
            // 
            this.txCajaCompensacion.Location = new System.Drawing.Point(148, 90);
            this.txCajaCompensacion.Size = new System.Drawing.Size(480, 20);
            this.txCajaCompensacion.Name = "txCajaCompensacion";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(350, 18);
            this.textBox6.Size = new System.Drawing.Size(140, 20);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Text = "Nit Representante Legal";
            // 
            // txArl
            // 
            this.txArl.Location = new System.Drawing.Point(148, 66);
            this.txArl.Size = new System.Drawing.Size(480, 20);
            this.txArl.Name = "txArl";
            // 
            // vtxestDoc
            // 
            this.vtxestDoc.Location = new System.Drawing.Point(6, 42);
            this.vtxestDoc.Size = new System.Drawing.Size(140, 20);
            this.vtxestDoc.Name = "vtxestDoc";
            this.vtxestDoc.ReadOnly = true;
            this.vtxestDoc.Text = "Actividad Economica";
            // 
            // TxActEcono
            // 
            this.TxActEcono.Location = new System.Drawing.Point(148, 42);
            this.TxActEcono.Size = new System.Drawing.Size(190, 20);
            this.TxActEcono.Name = "TxActEcono";
            // 
            // txRepresentanteLegal
            // 
            this.txRepresentanteLegal.Location = new System.Drawing.Point(148, 18);
            this.txRepresentanteLegal.Size = new System.Drawing.Size(190, 20);
            this.txRepresentanteLegal.Name = "txRepresentanteLegal";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(472, 249);
            this.textBox8.Size = new System.Drawing.Size(200, 20);
            this.textBox8.Name = "textBox8";
            this.textBox8.Visible = false;
            // 
            // txNitRrelegal
            // 
            this.txNitRrelegal.Location = new System.Drawing.Point(492, 18);
            this.txNitRrelegal.Size = new System.Drawing.Size(200, 20);
            this.txNitRrelegal.Name = "txNitRrelegal";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(6, 66);
            this.textBox11.Size = new System.Drawing.Size(140, 20);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Text = "ARL";
            // 
            // BtBuscarCCompen
            // 
            this.BtBuscarCCompen.Location = new System.Drawing.Point(632, 89);
            this.BtBuscarCCompen.Size = new System.Drawing.Size(60, 22);
            this.BtBuscarCCompen.Name = "BtBuscarCCompen";
            this.BtBuscarCCompen.Text = "Buscar";
            this.BtBuscarCCompen.Click += new System.EventHandler(this.BtBuscarCCompen_Click);
            // 
            // BtBuscarArl
            // 
            this.BtBuscarArl.Location = new System.Drawing.Point(632, 65);
            this.BtBuscarArl.Size = new System.Drawing.Size(60, 22);
            this.BtBuscarArl.Name = "BtBuscarArl";
            this.BtBuscarArl.Text = "Buscar";
            this.BtBuscarArl.Click += new System.EventHandler(this.BtBuscarArl_Click);
            // 
            // bindingSource1
            // 
            // 
            // splitContainer5
            // 
            this.splitContainer5.Panel1.Controls.Add(this.panel8);
            this.splitContainer5.Panel2Collapsed = true;
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.None;
            this.splitContainer5.Location = new System.Drawing.Point(6, 256);
            this.splitContainer5.Size = new System.Drawing.Size(700, 648);
            this.splitContainer5.Panel1.AutoScroll = true;
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.textBox17);
            this.panel2.Controls.Add(this.textBox18);
            this.panel2.Controls.Add(this.button8);
            this.panel2.Controls.Add(this.button9);
            this.panel2.Controls.Add(this.button10);
            this.panel2.Controls.Add(this.button11);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 379);
            this.panel2.Size = new System.Drawing.Size(154, 93);
            this.panel2.AutoScroll = true;
            this.panel2.Name = "panel2";
            this.panel2.Visible = false;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(128, 16);
            this.textBox5.Size = new System.Drawing.Size(200, 20);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Text = "Nombre";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(128, 201);
            this.textBox7.Size = new System.Drawing.Size(200, 20);
            this.textBox7.Name = "textBox7";
            this.textBox7.Visible = false;
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(472, 225);
            this.textBox12.Size = new System.Drawing.Size(200, 20);
            this.textBox12.Name = "textBox12";
            this.textBox12.Visible = false;
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(350, 201);
            this.textBox14.Size = new System.Drawing.Size(120, 20);
            this.textBox14.Name = "textBox14";
            this.textBox14.Visible = false;
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(2, 22);
            this.textBox17.Size = new System.Drawing.Size(38, 20);
            this.textBox17.Name = "textBox17";
            this.textBox17.Visible = false;
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(42, 22);
            this.textBox18.Size = new System.Drawing.Size(38, 20);
            this.textBox18.Name = "textBox18";
            this.textBox18.Visible = false;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(2, 44);
            this.button8.Size = new System.Drawing.Size(38, 22);
            this.button8.Name = "button8";
            this.button8.Visible = false;
            this.button8.Text = "";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(42, 44);
            this.button9.Size = new System.Drawing.Size(38, 22);
            this.button9.Name = "button9";
            this.button9.Visible = false;
            this.button9.Text = "";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(2, 67);
            this.button10.Size = new System.Drawing.Size(38, 22);
            this.button10.Name = "button10";
            this.button10.Visible = false;
            this.button10.Text = "";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(42, 67);
            this.button11.Size = new System.Drawing.Size(38, 22);
            this.button11.Name = "button11";
            this.button11.Visible = false;
            this.button11.Text = "";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dataGridView2);
            this.panel6.Location = new System.Drawing.Point(6, 287);
            this.panel6.Size = new System.Drawing.Size(690, 170);
            this.panel6.AutoScroll = true;
            this.panel6.Name = "panel6";
            this.panel6.Visible = false;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(6, 240);
            this.label26.Size = new System.Drawing.Size(120, 16);
            this.label26.Name = "label26";
            this.label26.Visible = false;
            this.label26.Text = "";
            // 
            // splitContainer9
            // 
            this.splitContainer9.Panel1.Controls.Add(this.panel3);
            this.splitContainer9.Panel2.Controls.Add(this.dataGHisto);
            this.splitContainer9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.Location = new System.Drawing.Point(0, 0);
            this.splitContainer9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer9.Size = new System.Drawing.Size(1131, 727);
            this.splitContainer9.SplitterDistance = 77;
            this.splitContainer9.Panel1.AutoScroll = true;
            this.splitContainer9.Name = "splitContainer9";
            // 
            // panel10
            // 
            this.panel10.Location = new System.Drawing.Point(6, 560);
            this.panel10.Size = new System.Drawing.Size(700, 10);
            this.panel10.AutoScroll = true;
            this.panel10.Name = "panel10";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.panel13);
            this.panel11.Controls.Add(this.panel14);
            this.panel11.Location = new System.Drawing.Point(6, 6);
            this.panel11.Size = new System.Drawing.Size(700, 653);
            this.panel11.AutoScroll = true;
            this.panel11.Name = "panel11";
            this.panel11.Visible = false;
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(350, 225);
            this.textBox29.Size = new System.Drawing.Size(120, 20);
            this.textBox29.Name = "textBox29";
            this.textBox29.Visible = false;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label32);
            this.panel12.AutoScroll = true;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Size = new System.Drawing.Size(230, 30);
            this.panel12.Name = "panel12";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(3, 7);
            this.label32.Size = new System.Drawing.Size(220, 16);
            this.label32.Name = "label32";
            this.label32.Visible = false;
            this.label32.Text = "";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.comboBox2);
            this.panel13.AutoScroll = true;
            this.panel13.Location = new System.Drawing.Point(232, 0);
            this.panel13.Size = new System.Drawing.Size(210, 30);
            this.panel13.Name = "panel13";
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(3, 4);
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Visible = false;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.textBox42);
            this.panel14.Controls.Add(this.checkBox1);
            this.panel14.Controls.Add(this.textBox43);
            this.panel14.Controls.Add(this.checkBox2);
            this.panel14.Controls.Add(this.textBox45);
            this.panel14.Controls.Add(this.checkBox3);
            this.panel14.Controls.Add(this.textBox47);
            this.panel14.Controls.Add(this.checkBox31);
            this.panel14.Controls.Add(this.checkBox32);
            this.panel14.Controls.Add(this.checkedListBox6);
            this.panel14.Controls.Add(this.checkBox33);
            this.panel14.Controls.Add(this.checkedListBox7);
            this.panel14.Controls.Add(this.checkBox34);
            this.panel14.Controls.Add(this.checkedListBox8);
            this.panel14.Controls.Add(this.checkBox35);
            this.panel14.Controls.Add(this.checkedListBox9);
            this.panel14.Controls.Add(this.checkBox36);
            this.panel14.Controls.Add(this.checkedListBox10);
            this.panel14.Controls.Add(this.textBox49);
            this.panel14.Controls.Add(this.checkBox37);
            this.panel14.Controls.Add(this.textBox51);
            this.panel14.Controls.Add(this.checkBox38);
            this.panel14.Controls.Add(this.textBox52);
            this.panel14.Controls.Add(this.checkBox39);
            this.panel14.Controls.Add(this.textBox53);
            this.panel14.Controls.Add(this.checkBox40);
            this.panel14.Controls.Add(this.comboBox3);
            this.panel14.Controls.Add(this.checkBox41);
            this.panel14.Controls.Add(this.checkBox42);
            this.panel14.Controls.Add(this.comboBox5);
            this.panel14.Controls.Add(this.checkBox43);
            this.panel14.Controls.Add(this.textBox54);
            this.panel14.Controls.Add(this.checkBox44);
            this.panel14.Controls.Add(this.textBox55);
            this.panel14.Controls.Add(this.checkBox45);
            this.panel14.Controls.Add(this.textBox56);
            this.panel14.Controls.Add(this.checkBox46);
            this.panel14.Controls.Add(this.textBox57);
            this.panel14.Controls.Add(this.checkBox47);
            this.panel14.Controls.Add(this.textBox58);
            this.panel14.Controls.Add(this.checkBox48);
            this.panel14.Controls.Add(this.textBox59);
            this.panel14.Controls.Add(this.checkBox49);
            this.panel14.Controls.Add(this.textBox60);
            this.panel14.Controls.Add(this.checkBox50);
            this.panel14.Controls.Add(this.checkBox51);
            this.panel14.Controls.Add(this.textBox61);
            this.panel14.Controls.Add(this.checkBox52);
            this.panel14.Controls.Add(this.textBox62);
            this.panel14.Controls.Add(this.textBox63);
            this.panel14.Controls.Add(this.checkBox53);
            this.panel14.Controls.Add(this.checkBox54);
            this.panel14.Controls.Add(this.bindingNavigator2);
            this.panel14.AutoScroll = true;
            this.panel14.Location = new System.Drawing.Point(0, 34);
            this.panel14.Size = new System.Drawing.Size(696, 615);
            this.panel14.Name = "panel14";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(6, 9);
            this.label33.Size = new System.Drawing.Size(120, 16);
            this.label33.Name = "label33";
            this.label33.Text = "Tipo de Documento";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(2, 2);
            this.radioButton1.Size = new System.Drawing.Size(38, 17);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Visible = false;
            this.radioButton1.Text = "";
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(42, 2);
            this.radioButton2.Size = new System.Drawing.Size(38, 17);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Visible = false;
            this.radioButton2.Text = "";
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(134, 31);
            this.textBox42.Size = new System.Drawing.Size(194, 20);
            this.textBox42.Name = "textBox42";
            this.textBox42.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(6, 31);
            this.checkBox1.Size = new System.Drawing.Size(126, 20);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Visible = false;
            this.checkBox1.Text = "";
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(478, 31);
            this.textBox43.Size = new System.Drawing.Size(194, 20);
            this.textBox43.Name = "textBox43";
            this.textBox43.Visible = false;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(350, 31);
            this.checkBox2.Size = new System.Drawing.Size(126, 20);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Visible = false;
            this.checkBox2.Text = "";
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(134, 55);
            this.textBox45.Size = new System.Drawing.Size(194, 20);
            this.textBox45.Name = "textBox45";
            this.textBox45.Visible = false;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(6, 55);
            this.checkBox3.Size = new System.Drawing.Size(126, 20);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Visible = false;
            this.checkBox3.Text = "";
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(478, 55);
            this.textBox47.Size = new System.Drawing.Size(194, 20);
            this.textBox47.Name = "textBox47";
            this.textBox47.Visible = false;
            // 
            // checkBox31
            // 
            this.checkBox31.Location = new System.Drawing.Point(350, 55);
            this.checkBox31.Size = new System.Drawing.Size(126, 20);
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Visible = false;
            this.checkBox31.Text = "";
            // 
            // checkBox32
            // 
            this.checkBox32.Location = new System.Drawing.Point(6, 79);
            this.checkBox32.Size = new System.Drawing.Size(126, 20);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Visible = false;
            this.checkBox32.Text = "";
            // 
            // checkedListBox6
            // 
            this.checkedListBox6.Location = new System.Drawing.Point(134, 79);
            this.checkedListBox6.Size = new System.Drawing.Size(194, 100);
            this.checkedListBox6.Name = "checkedListBox6";
            this.checkedListBox6.Visible = false;
            // 
            // checkBox33
            // 
            this.checkBox33.Location = new System.Drawing.Point(350, 79);
            this.checkBox33.Size = new System.Drawing.Size(126, 20);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Visible = false;
            this.checkBox33.Text = "";
            // 
            // checkedListBox7
            // 
            this.checkedListBox7.Location = new System.Drawing.Point(478, 79);
            this.checkedListBox7.Size = new System.Drawing.Size(194, 100);
            this.checkedListBox7.Name = "checkedListBox7";
            this.checkedListBox7.Visible = false;
            // 
            // checkBox34
            // 
            this.checkBox34.Location = new System.Drawing.Point(6, 183);
            this.checkBox34.Size = new System.Drawing.Size(126, 20);
            this.checkBox34.Name = "checkBox34";
            this.checkBox34.Visible = false;
            this.checkBox34.Text = "";
            // 
            // checkedListBox8
            // 
            this.checkedListBox8.Location = new System.Drawing.Point(134, 183);
            this.checkedListBox8.Size = new System.Drawing.Size(194, 100);
            this.checkedListBox8.Name = "checkedListBox8";
            this.checkedListBox8.Visible = false;
            // 
            // checkBox35
            // 
            this.checkBox35.Location = new System.Drawing.Point(350, 183);
            this.checkBox35.Size = new System.Drawing.Size(126, 20);
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.Visible = false;
            this.checkBox35.Text = "";
            // 
            // checkedListBox9
            // 
            this.checkedListBox9.Location = new System.Drawing.Point(478, 183);
            this.checkedListBox9.Size = new System.Drawing.Size(194, 100);
            this.checkedListBox9.Name = "checkedListBox9";
            this.checkedListBox9.Visible = false;
            // 
            // checkBox36
            // 
            this.checkBox36.Location = new System.Drawing.Point(6, 287);
            this.checkBox36.Size = new System.Drawing.Size(126, 20);
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.Visible = false;
            this.checkBox36.Text = "";
            // 
            // checkedListBox10
            // 
            this.checkedListBox10.Location = new System.Drawing.Point(134, 287);
            this.checkedListBox10.Size = new System.Drawing.Size(194, 100);
            this.checkedListBox10.Name = "checkedListBox10";
            this.checkedListBox10.Visible = false;
            // 
            // textBox49
            // 
            this.textBox49.Location = new System.Drawing.Point(478, 287);
            this.textBox49.Size = new System.Drawing.Size(194, 20);
            this.textBox49.Name = "textBox49";
            this.textBox49.Visible = false;
            // 
            // checkBox37
            // 
            this.checkBox37.Location = new System.Drawing.Point(350, 287);
            this.checkBox37.Size = new System.Drawing.Size(126, 20);
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.Visible = false;
            this.checkBox37.Text = "";
            // 
            // textBox51
            // 
            this.textBox51.Location = new System.Drawing.Point(134, 391);
            this.textBox51.Size = new System.Drawing.Size(194, 20);
            this.textBox51.Name = "textBox51";
            this.textBox51.Visible = false;
            // 
            // checkBox38
            // 
            this.checkBox38.Location = new System.Drawing.Point(6, 391);
            this.checkBox38.Size = new System.Drawing.Size(126, 20);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Visible = false;
            this.checkBox38.Text = "";
            // 
            // textBox52
            // 
            this.textBox52.Location = new System.Drawing.Point(478, 391);
            this.textBox52.Size = new System.Drawing.Size(194, 20);
            this.textBox52.Name = "textBox52";
            this.textBox52.Visible = false;
            // 
            // checkBox39
            // 
            this.checkBox39.Location = new System.Drawing.Point(350, 391);
            this.checkBox39.Size = new System.Drawing.Size(126, 20);
            this.checkBox39.Name = "checkBox39";
            this.checkBox39.Visible = false;
            this.checkBox39.Text = "";
            // 
            // textBox53
            // 
            this.textBox53.Location = new System.Drawing.Point(134, 415);
            this.textBox53.Size = new System.Drawing.Size(194, 20);
            this.textBox53.Name = "textBox53";
            this.textBox53.Visible = false;
            // 
            // checkBox40
            // 
            this.checkBox40.Location = new System.Drawing.Point(6, 415);
            this.checkBox40.Size = new System.Drawing.Size(126, 20);
            this.checkBox40.Name = "checkBox40";
            this.checkBox40.Visible = false;
            this.checkBox40.Text = "";
            // 
            // comboBox3
            // 
            this.comboBox3.Location = new System.Drawing.Point(478, 415);
            this.comboBox3.Size = new System.Drawing.Size(194, 21);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Visible = false;
            // 
            // checkBox41
            // 
            this.checkBox41.Location = new System.Drawing.Point(350, 415);
            this.checkBox41.Size = new System.Drawing.Size(126, 20);
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Visible = false;
            this.checkBox41.Text = "";
            // 
            // comboBox4
            // 
            this.comboBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBox4.Location = new System.Drawing.Point(0, 37);
            this.comboBox4.Size = new System.Drawing.Size(287, 21);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Visible = false;
            // 
            // checkBox42
            // 
            this.checkBox42.Location = new System.Drawing.Point(6, 440);
            this.checkBox42.Size = new System.Drawing.Size(126, 20);
            this.checkBox42.Name = "checkBox42";
            this.checkBox42.Visible = false;
            this.checkBox42.Text = "";
            // 
            // comboBox5
            // 
            this.comboBox5.Location = new System.Drawing.Point(134, 440);
            this.comboBox5.Size = new System.Drawing.Size(194, 21);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Visible = false;
            // 
            // checkBox43
            // 
            this.checkBox43.Location = new System.Drawing.Point(350, 440);
            this.checkBox43.Size = new System.Drawing.Size(126, 20);
            this.checkBox43.Name = "checkBox43";
            this.checkBox43.Visible = false;
            this.checkBox43.Text = "";
            // 
            // textBox54
            // 
            this.textBox54.Location = new System.Drawing.Point(478, 440);
            this.textBox54.Size = new System.Drawing.Size(194, 20);
            this.textBox54.Name = "textBox54";
            this.textBox54.Visible = false;
            // 
            // checkBox44
            // 
            this.checkBox44.Location = new System.Drawing.Point(6, 465);
            this.checkBox44.Size = new System.Drawing.Size(126, 20);
            this.checkBox44.Name = "checkBox44";
            this.checkBox44.Visible = false;
            this.checkBox44.Text = "";
            // 
            // textBox55
            // 
            this.textBox55.Location = new System.Drawing.Point(134, 465);
            this.textBox55.Size = new System.Drawing.Size(194, 20);
            this.textBox55.Name = "textBox55";
            this.textBox55.Visible = false;
            // 
            // checkBox45
            // 
            this.checkBox45.Location = new System.Drawing.Point(350, 465);
            this.checkBox45.Size = new System.Drawing.Size(126, 20);
            this.checkBox45.Name = "checkBox45";
            this.checkBox45.Visible = false;
            this.checkBox45.Text = "";
            // 
            // textBox56
            // 
            this.textBox56.Location = new System.Drawing.Point(478, 465);
            this.textBox56.Size = new System.Drawing.Size(194, 20);
            this.textBox56.Name = "textBox56";
            this.textBox56.Visible = false;
            // 
            // checkBox46
            // 
            this.checkBox46.Location = new System.Drawing.Point(6, 489);
            this.checkBox46.Size = new System.Drawing.Size(126, 20);
            this.checkBox46.Name = "checkBox46";
            this.checkBox46.Visible = false;
            this.checkBox46.Text = "";
            // 
            // textBox57
            // 
            this.textBox57.Location = new System.Drawing.Point(134, 489);
            this.textBox57.Size = new System.Drawing.Size(194, 20);
            this.textBox57.Name = "textBox57";
            this.textBox57.Visible = false;
            // 
            // checkBox47
            // 
            this.checkBox47.Location = new System.Drawing.Point(350, 489);
            this.checkBox47.Size = new System.Drawing.Size(126, 20);
            this.checkBox47.Name = "checkBox47";
            this.checkBox47.Visible = false;
            this.checkBox47.Text = "";
            // 
            // textBox58
            // 
            this.textBox58.Location = new System.Drawing.Point(478, 489);
            this.textBox58.Size = new System.Drawing.Size(194, 20);
            this.textBox58.Name = "textBox58";
            this.textBox58.Visible = false;
            // 
            // checkBox48
            // 
            this.checkBox48.Location = new System.Drawing.Point(6, 513);
            this.checkBox48.Size = new System.Drawing.Size(126, 20);
            this.checkBox48.Name = "checkBox48";
            this.checkBox48.Visible = false;
            this.checkBox48.Text = "";
            // 
            // textBox59
            // 
            this.textBox59.Location = new System.Drawing.Point(134, 513);
            this.textBox59.Size = new System.Drawing.Size(194, 20);
            this.textBox59.Name = "textBox59";
            this.textBox59.Visible = false;
            // 
            // checkBox49
            // 
            this.checkBox49.Location = new System.Drawing.Point(350, 513);
            this.checkBox49.Size = new System.Drawing.Size(126, 20);
            this.checkBox49.Name = "checkBox49";
            this.checkBox49.Visible = false;
            this.checkBox49.Text = "";
            // 
            // textBox60
            // 
            this.textBox60.Location = new System.Drawing.Point(478, 513);
            this.textBox60.Size = new System.Drawing.Size(194, 20);
            this.textBox60.Name = "textBox60";
            this.textBox60.Visible = false;
            // 
            // checkBox50
            // 
            this.checkBox50.Location = new System.Drawing.Point(6, 537);
            this.checkBox50.Size = new System.Drawing.Size(126, 20);
            this.checkBox50.Name = "checkBox50";
            this.checkBox50.Visible = false;
            this.checkBox50.Text = "";
            // 
            // checkBox51
            // 
            this.checkBox51.Location = new System.Drawing.Point(350, 537);
            this.checkBox51.Size = new System.Drawing.Size(126, 20);
            this.checkBox51.Name = "checkBox51";
            this.checkBox51.Visible = false;
            this.checkBox51.Text = "";
            // 
            // textBox61
            // 
            this.textBox61.Location = new System.Drawing.Point(134, 537);
            this.textBox61.Size = new System.Drawing.Size(194, 20);
            this.textBox61.Name = "textBox61";
            this.textBox61.Visible = false;
            // 
            // checkBox52
            // 
            this.checkBox52.Location = new System.Drawing.Point(6, 561);
            this.checkBox52.Size = new System.Drawing.Size(126, 20);
            this.checkBox52.Name = "checkBox52";
            this.checkBox52.Visible = false;
            this.checkBox52.Text = "";
            // 
            // textBox62
            // 
            this.textBox62.Location = new System.Drawing.Point(478, 537);
            this.textBox62.Size = new System.Drawing.Size(194, 20);
            this.textBox62.Name = "textBox62";
            this.textBox62.Visible = false;
            // 
            // textBox63
            // 
            this.textBox63.Location = new System.Drawing.Point(134, 561);
            this.textBox63.Size = new System.Drawing.Size(194, 20);
            this.textBox63.Name = "textBox63";
            this.textBox63.Visible = false;
            // 
            // checkBox53
            // 
            this.checkBox53.Location = new System.Drawing.Point(350, 561);
            this.checkBox53.Size = new System.Drawing.Size(126, 20);
            this.checkBox53.Name = "checkBox53";
            this.checkBox53.Visible = false;
            this.checkBox53.Text = "";
            // 
            // checkBox54
            // 
            this.checkBox54.Location = new System.Drawing.Point(6, 585);
            this.checkBox54.Size = new System.Drawing.Size(126, 20);
            this.checkBox54.Name = "checkBox54";
            this.checkBox54.Visible = false;
            this.checkBox54.Text = "";
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Size = new System.Drawing.Size(686, 166);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Visible = false;
            // 
            // bindingNavigator2
            // 
            this.bindingNavigator2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel12, this.toolStripButton47, this.toolStripButton48, this.toolStripSeparator4, this.toolStripTextBox9, this.toolStripSeparator5, this.toolStripButton49, this.toolStripButton50, this.toolStripSeparator23, this.toolStripSeparator24, this.toolStripSeparator25, this.toolStripTextBox10, this.toolStripTextBox11 });
            this.bindingNavigator2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bindingNavigator2.AddNewItem = null;
            this.bindingNavigator2.CountItem = null;
            this.bindingNavigator2.DeleteItem = null;
            this.bindingNavigator2.Name = "bindingNavigator2";
            this.bindingNavigator2.Visible = false;
            // 
            // toolStripLabel12
            // 
            this.toolStripLabel12.Name = "toolStripLabel12";
            this.toolStripLabel12.ToolTipText = "Número total de elementos";
            this.toolStripLabel12.Text = "of {0}";
            // 
            // toolStripButton47
            // 
            this.toolStripButton47.Name = "toolStripButton47";
            this.toolStripButton47.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton47.Text = "Mover primero";
            // 
            // toolStripButton48
            // 
            this.toolStripButton48.Name = "toolStripButton48";
            this.toolStripButton48.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton48.Text = "Mover anterior";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripTextBox9
            // 
            this.toolStripTextBox9.Name = "toolStripTextBox9";
            this.toolStripTextBox9.ToolTipText = "Posición actual";
            this.toolStripTextBox9.Text = "0";
            this.toolStripTextBox9.AccessibleName = "Posición";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripButton49
            // 
            this.toolStripButton49.Name = "toolStripButton49";
            this.toolStripButton49.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton49.Text = "Mover siguiente";
            // 
            // toolStripButton50
            // 
            this.toolStripButton50.Name = "toolStripButton50";
            this.toolStripButton50.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton50.Text = "Mover último";
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            // 
            // toolStripTextBox10
            // 
            this.toolStripTextBox10.Name = "toolStripTextBox10";
            this.toolStripTextBox10.Size = new System.Drawing.Size(270, 25);
            this.toolStripTextBox10.Text = "Cantidad de registros a Mostrar";
            // 
            // toolStripTextBox11
            // 
            this.toolStripTextBox11.Name = "toolStripTextBox11";
            // 
            // BSDep
            // 
            // 
            // BSret
            // 
            // 
            // BStel
            // 
            // 
            // BSdir
            // 
            // 
            // BSimp
            // 
            // 
            // BSauto
            // 
            // 
            // DGDepNumber
            // 
            this.DGDepNumber.Name = "DGDepNumber";
            this.DGDepNumber.HeaderText = "Numero";
            // 
            // DGDepNombre
            // 
            this.DGDepNombre.Name = "DGDepNombre";
            this.DGDepNombre.HeaderText = "Nombre";
            // 
            // DGDepModificar
            // 
            this.DGDepModificar.Name = "DGDepModificar";
            this.DGDepModificar.HeaderText = "Modificar";
            // 
            // DGDirNumber
            // 
            this.DGDirNumber.Name = "DGDirNumber";
            this.DGDirNumber.HeaderText = "Numero";
            // 
            // DGDirNombre
            // 
            this.DGDirNombre.Name = "DGDirNombre";
            this.DGDirNombre.HeaderText = "Nombre";
            // 
            // DGDirDireccion
            // 
            this.DGDirDireccion.Name = "DGDirDireccion";
            this.DGDirDireccion.HeaderText = "Direccion";
            // 
            // DGDirModificar
            // 
            this.DGDirModificar.Name = "DGDirModificar";
            this.DGDirModificar.HeaderText = "Modificar";
            // 
            // DGTelNumber
            // 
            this.DGTelNumber.Name = "DGTelNumber";
            this.DGTelNumber.HeaderText = "Numero";
            // 
            // DGTelNombre
            // 
            this.DGTelNombre.Name = "DGTelNombre";
            this.DGTelNombre.HeaderText = "Nombre";
            // 
            // DGTelTelefono
            // 
            this.DGTelTelefono.Name = "DGTelTelefono";
            this.DGTelTelefono.HeaderText = "Telefono";
            // 
            // DGTelModificar
            // 
            this.DGTelModificar.Name = "DGTelModificar";
            this.DGTelModificar.HeaderText = "Modificar";
            // 
            // NominaEmpresas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1150, 720);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel7);
            this.Name = "NominaEmpresas";
            this.Text = "Empresas de Nomina";
            this.Load += new System.EventHandler(this.NominaEmpresas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BSauto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSimp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BStel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSDep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).EndInit();
            this.bindingNavigator2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).EndInit();
            this.splitContainer9.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGdep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNDep)).EndInit();
            this.BNDep.ResumeLayout(false);
            this.grupoDepartamentosAdmin.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.paVinculados.ResumeLayout(false);
            this.tabInfoNom.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).EndInit();
            this.BinNavHist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).EndInit();
            this.panel8.ResumeLayout(false);
            this.paAvanza.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.paSimple.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitConHIst)).EndInit();
            this.splitConHIst.ResumeLayout(false);
            this.paBtHist.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGDirectorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bnDirectorio)).EndInit();
            this.bnDirectorio.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGadjuntos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bnnavAdj)).EndInit();
            this.bnnavAdj.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.tabAnexos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGRetenciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNRetenciones)).EndInit();
            this.BNRetenciones.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNImpuestos)).EndInit();
            this.BNImpuestos.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGGastosAdicionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNArre)).EndInit();
            this.BNArre.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.tabFinanzas.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.tabAtributos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNTel)).EndInit();
            this.BNTel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNDir)).EndInit();
            this.BNDir.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabPagos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.paBtFinciA.ResumeLayout(false);
            this.paBtFormul.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
