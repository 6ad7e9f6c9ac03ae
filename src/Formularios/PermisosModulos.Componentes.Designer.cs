namespace Zalnotor.Formularios
{
    partial class PermisosModulos
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BShistorial = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cbCC = new System.Windows.Forms.ComboBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.cbEsp = new System.Windows.Forms.ComboBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.cbManifiesto = new System.Windows.Forms.ComboBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.cbRD = new System.Windows.Forms.ComboBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.cbGuardar = new System.Windows.Forms.ComboBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.cbModificar = new System.Windows.Forms.ComboBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.cbAsesorAsig = new System.Windows.Forms.ComboBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.paBtFormul = new System.Windows.Forms.Panel();
            this.laBtForm = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbfecVen = new System.Windows.Forms.ComboBox();
            this.cbfecEnt = new System.Windows.Forms.ComboBox();
            this.cbfecConta = new System.Windows.Forms.ComboBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbFormulario = new System.Windows.Forms.ComboBox();
            this.CHLAU = new System.Windows.Forms.CheckedListBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btau = new System.Windows.Forms.Button();
            this.ClTipoClase = new System.Windows.Forms.ComboBox();
            this.CLimpleRet = new System.Windows.Forms.ComboBox();
            this.CLimpleImp = new System.Windows.Forms.ComboBox();
            this.CLvalorRete = new System.Windows.Forms.ComboBox();
            this.CLValorImpuesto = new System.Windows.Forms.ComboBox();
            this.CLCuerpoRet = new System.Windows.Forms.ComboBox();
            this.CLEncabezadoRet = new System.Windows.Forms.ComboBox();
            this.CLCuerpoImp = new System.Windows.Forms.ComboBox();
            this.CLEncabezadoImp = new System.Windows.Forms.ComboBox();
            this.CLinfoCuerpo = new System.Windows.Forms.ComboBox();
            this.CLinfoCabecera = new System.Windows.Forms.ComboBox();
            this.CLMedidasTotal = new System.Windows.Forms.ComboBox();
            this.CLLotesAlmacenamiento = new System.Windows.Forms.ComboBox();
            this.CLEmbalaje = new System.Windows.Forms.ComboBox();
            this.CLCajas = new System.Windows.Forms.ComboBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.CLprecioUnisin = new System.Windows.Forms.ComboBox();
            this.CLListasPrecio = new System.Windows.Forms.ComboBox();
            this.CLCantidad = new System.Windows.Forms.ComboBox();
            this.CLBodegaEntrada = new System.Windows.Forms.ComboBox();
            this.CLReferencia = new System.Windows.Forms.ComboBox();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.textBox52 = new System.Windows.Forms.TextBox();
            this.textBox53 = new System.Windows.Forms.TextBox();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.textBox65 = new System.Windows.Forms.TextBox();
            this.textBox66 = new System.Windows.Forms.TextBox();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.textBox57 = new System.Windows.Forms.TextBox();
            this.textBox58 = new System.Windows.Forms.TextBox();
            this.textBox59 = new System.Windows.Forms.TextBox();
            this.textBox60 = new System.Windows.Forms.TextBox();
            this.textBox61 = new System.Windows.Forms.TextBox();
            this.textBox62 = new System.Windows.Forms.TextBox();
            this.textBox63 = new System.Windows.Forms.TextBox();
            this.textBox64 = new System.Windows.Forms.TextBox();
            this.CLDimensiones = new System.Windows.Forms.ComboBox();
            this.CLpesoTotal = new System.Windows.Forms.ComboBox();
            this.CLPeso = new System.Windows.Forms.ComboBox();
            this.CLComision = new System.Windows.Forms.ComboBox();
            this.CLTotalPuntos = new System.Windows.Forms.ComboBox();
            this.CLPuntos = new System.Windows.Forms.ComboBox();
            this.CLSUMCostoLAST = new System.Windows.Forms.ComboBox();
            this.CLPrecioCostoLAST = new System.Windows.Forms.ComboBox();
            this.CLTotalCostoAVG = new System.Windows.Forms.ComboBox();
            this.CLPrecioCostoAVG = new System.Windows.Forms.ComboBox();
            this.CLDisponibleTotal = new System.Windows.Forms.ComboBox();
            this.CLDisponibleBodega = new System.Windows.Forms.ComboBox();
            this.CLComTotal = new System.Windows.Forms.ComboBox();
            this.CLComBodega = new System.Windows.Forms.ComboBox();
            this.CLStockTotal = new System.Windows.Forms.ComboBox();
            this.CLStockAlmacen = new System.Windows.Forms.ComboBox();
            this.CLclaseContable = new System.Windows.Forms.ComboBox();
            this.CLretenciones = new System.Windows.Forms.ComboBox();
            this.CLImpuestos = new System.Windows.Forms.ComboBox();
            this.CLtotalCon = new System.Windows.Forms.ComboBox();
            this.CLtotalSin = new System.Windows.Forms.ComboBox();
            this.CLprecioUniscon = new System.Windows.Forms.ComboBox();
            this.CLBodMovimiento = new System.Windows.Forms.ComboBox();
            this.CLdescripcion = new System.Windows.Forms.ComboBox();
            this.cbActivo = new System.Windows.Forms.ComboBox();
            this.cbAnular = new System.Windows.Forms.ComboBox();
            this.cbNuevo = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.DGhistorial = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BNhistorial = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.button1 = new System.Windows.Forms.Button();
            this.BtGuardar = new System.Windows.Forms.Button();
            this.BtModificar = new System.Windows.Forms.Button();
            this.BtNuevo = new System.Windows.Forms.Button();
            this.txNumInterno = new System.Windows.Forms.TextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tscbUser = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tscbform = new System.Windows.Forms.ToolStripComboBox();
            this.btActualizar = new System.Windows.Forms.ToolStripButton();
            this.btMd2 = new System.Windows.Forms.Button();
            this.btMc2 = new System.Windows.Forms.Button();
            this.btMd1 = new System.Windows.Forms.Button();
            this.btMc1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txmensaje = new System.Windows.Forms.TextBox();
            this.CLComProceso = new System.Windows.Forms.ComboBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.BtActivar = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.CLValores_P = new System.Windows.Forms.ComboBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.CHL_lp = new System.Windows.Forms.CheckedListBox();
            this.CHL_NS = new System.Windows.Forms.CheckedListBox();
            this.CHL_alm = new System.Windows.Forms.CheckedListBox();
            this.CHL_cc = new System.Windows.Forms.CheckedListBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.CHL_cu = new System.Windows.Forms.CheckedListBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.cb_cu = new System.Windows.Forms.Button();
            this.bt_listas = new System.Windows.Forms.Button();
            this.bt_consecutivos = new System.Windows.Forms.Button();
            this.bt_alm = new System.Windows.Forms.Button();
            this.bt_cc = new System.Windows.Forms.Button();
            this.LBmodulo = new System.Windows.Forms.Label();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cblpD = new System.Windows.Forms.ComboBox();
            this.txlp = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btMd5 = new System.Windows.Forms.Button();
            this.cbModoBuscar = new System.Windows.Forms.ComboBox();
            this.cbDimp = new System.Windows.Forms.ComboBox();
            this.cbCloseCerrar = new System.Windows.Forms.ComboBox();
            this.cbSprm = new System.Windows.Forms.ComboBox();
            this.cbCtrE = new System.Windows.Forms.ComboBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.cbEsc = new System.Windows.Forms.ComboBox();
            this.textBox67 = new System.Windows.Forms.TextBox();
            this.textBox68 = new System.Windows.Forms.TextBox();
            this.textBox69 = new System.Windows.Forms.TextBox();
            this.textBox70 = new System.Windows.Forms.TextBox();
            this.cbAbrirCajon = new System.Windows.Forms.ComboBox();
            this.textBox71 = new System.Windows.Forms.TextBox();
            this.lacbModificar = new System.Windows.Forms.Label();
            this.lacbGuardar = new System.Windows.Forms.Label();
            this.lacbRD = new System.Windows.Forms.Label();
            this.lacbManifiesto = new System.Windows.Forms.Label();
            this.lacbEsp = new System.Windows.Forms.Label();
            this.lacbAsesorAsig = new System.Windows.Forms.Label();
            this.lacbFormulario = new System.Windows.Forms.Label();
            this.lacbfecEnt = new System.Windows.Forms.Label();
            this.lacbfecVen = new System.Windows.Forms.Label();
            this.lacbActivo = new System.Windows.Forms.Label();
            this.lacbAnular = new System.Windows.Forms.Label();
            this.lacbNuevo = new System.Windows.Forms.Label();
            this.laCLReferencia = new System.Windows.Forms.Label();
            this.laCLdescripcion = new System.Windows.Forms.Label();
            this.laCLBodegaEntrada = new System.Windows.Forms.Label();
            this.laCLBodMovimiento = new System.Windows.Forms.Label();
            this.laCLCantidad = new System.Windows.Forms.Label();
            this.laCLListasPrecio = new System.Windows.Forms.Label();
            this.laCLprecioUnisin = new System.Windows.Forms.Label();
            this.laCLprecioUniscon = new System.Windows.Forms.Label();
            this.laCLtotalSin = new System.Windows.Forms.Label();
            this.laCLtotalCon = new System.Windows.Forms.Label();
            this.laCLImpuestos = new System.Windows.Forms.Label();
            this.laCLretenciones = new System.Windows.Forms.Label();
            this.laCLStockAlmacen = new System.Windows.Forms.Label();
            this.laCLStockTotal = new System.Windows.Forms.Label();
            this.laCLComBodega = new System.Windows.Forms.Label();
            this.laCLComTotal = new System.Windows.Forms.Label();
            this.laCLDisponibleBodega = new System.Windows.Forms.Label();
            this.laCLDisponibleTotal = new System.Windows.Forms.Label();
            this.laCLPrecioCostoAVG = new System.Windows.Forms.Label();
            this.laCLTotalCostoAVG = new System.Windows.Forms.Label();
            this.laCLPrecioCostoLAST = new System.Windows.Forms.Label();
            this.laCLSUMCostoLAST = new System.Windows.Forms.Label();
            this.laCLPuntos = new System.Windows.Forms.Label();
            this.laCLTotalPuntos = new System.Windows.Forms.Label();
            this.laCLComision = new System.Windows.Forms.Label();
            this.laCLPeso = new System.Windows.Forms.Label();
            this.laCLpesoTotal = new System.Windows.Forms.Label();
            this.laCLDimensiones = new System.Windows.Forms.Label();
            this.laClTipoClase = new System.Windows.Forms.Label();
            this.laCLCajas = new System.Windows.Forms.Label();
            this.laCLEmbalaje = new System.Windows.Forms.Label();
            this.laCLLotesAlmacenamiento = new System.Windows.Forms.Label();
            this.laCLMedidasTotal = new System.Windows.Forms.Label();
            this.laCLinfoCabecera = new System.Windows.Forms.Label();
            this.laCLinfoCuerpo = new System.Windows.Forms.Label();
            this.laCLEncabezadoImp = new System.Windows.Forms.Label();
            this.laCLCuerpoImp = new System.Windows.Forms.Label();
            this.laCLEncabezadoRet = new System.Windows.Forms.Label();
            this.laCLCuerpoRet = new System.Windows.Forms.Label();
            this.laCLValorImpuesto = new System.Windows.Forms.Label();
            this.laCLvalorRete = new System.Windows.Forms.Label();
            this.laCLimpleImp = new System.Windows.Forms.Label();
            this.laCLimpleRet = new System.Windows.Forms.Label();
            this.laCLComProceso = new System.Windows.Forms.Label();
            this.laCLValores_P = new System.Windows.Forms.Label();
            this.lacblpD = new System.Windows.Forms.Label();
            this.lacbEsc = new System.Windows.Forms.Label();
            this.lacbCtrE = new System.Windows.Forms.Label();
            this.lacbSprm = new System.Windows.Forms.Label();
            this.lacbDimp = new System.Windows.Forms.Label();
            this.lacbAbrirCajon = new System.Windows.Forms.Label();
            this.lacbCloseCerrar = new System.Windows.Forms.Label();
            this.lacbModoBuscar = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BShistorial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.paBtFormul.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGhistorial)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNhistorial)).BeginInit();
            this.BNhistorial.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // BShistorial
            // 
            // 
            // splitContainer3
            // 
            this.splitContainer3.Panel1.Controls.Add(this.panel2);
            this.splitContainer3.Panel1.Controls.Add(this.paBtFormul);
            this.splitContainer3.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer3.Panel1.Controls.Add(this.panel1);
            this.splitContainer3.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer3.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer3.Panel1.AutoScroll = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Size = new System.Drawing.Size(1150, 720);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.SplitterDistance = 246;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cbCC);
            this.panel2.Controls.Add(this.textBox8);
            this.panel2.Controls.Add(this.cbEsp);
            this.panel2.Controls.Add(this.textBox9);
            this.panel2.Controls.Add(this.cbManifiesto);
            this.panel2.Controls.Add(this.textBox6);
            this.panel2.Controls.Add(this.cbRD);
            this.panel2.Controls.Add(this.textBox7);
            this.panel2.Controls.Add(this.cbGuardar);
            this.panel2.Controls.Add(this.textBox5);
            this.panel2.Controls.Add(this.cbModificar);
            this.panel2.Controls.Add(this.textBox4);
            this.panel2.Controls.Add(this.textBox2);
            this.panel2.Controls.Add(this.textBox3);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.cbAsesorAsig);
            this.panel2.Controls.Add(this.textBox11);
            this.panel2.Controls.Add(this.lacbModificar);
            this.panel2.Controls.Add(this.lacbGuardar);
            this.panel2.Controls.Add(this.lacbRD);
            this.panel2.Controls.Add(this.lacbManifiesto);
            this.panel2.Controls.Add(this.lacbEsp);
            this.panel2.Controls.Add(this.lacbAsesorAsig);
            this.panel2.AutoScroll = true;
            this.panel2.Location = new System.Drawing.Point(3, 124);
            this.panel2.Size = new System.Drawing.Size(929, 92);
            this.panel2.Name = "panel2";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(602, 37);
            this.label2.Size = new System.Drawing.Size(140, 18);
            this.label2.Name = "label2";
            this.label2.Text = "Centros de Costos";
            // 
            // cbCC
            // 
            this.cbCC.Location = new System.Drawing.Point(746, 34);
            this.cbCC.Size = new System.Drawing.Size(145, 21);
            this.cbCC.Name = "cbCC";
            this.cbCC.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(304, 64);
            this.textBox8.Size = new System.Drawing.Size(50, 20);
            this.textBox8.Name = "textBox8";
            this.textBox8.Visible = false;
            // 
            // cbEsp
            // 
            this.cbEsp.Location = new System.Drawing.Point(448, 34);
            this.cbEsp.Size = new System.Drawing.Size(145, 21);
            this.cbEsp.Name = "cbEsp";
            this.cbEsp.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            this.cbEsp.SelectedIndexChanged += new System.EventHandler(this.cbsncontabilidad_SelectedIndexChanged);
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(358, 64);
            this.textBox9.Size = new System.Drawing.Size(50, 20);
            this.textBox9.Name = "textBox9";
            this.textBox9.Visible = false;
            // 
            // cbManifiesto
            // 
            this.cbManifiesto.Location = new System.Drawing.Point(150, 34);
            this.cbManifiesto.Size = new System.Drawing.Size(145, 21);
            this.cbManifiesto.Name = "cbManifiesto";
            this.cbManifiesto.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(412, 64);
            this.textBox6.Size = new System.Drawing.Size(50, 20);
            this.textBox6.Name = "textBox6";
            this.textBox6.Visible = false;
            // 
            // cbRD
            // 
            this.cbRD.Location = new System.Drawing.Point(746, 4);
            this.cbRD.Size = new System.Drawing.Size(145, 21);
            this.cbRD.Name = "cbRD";
            this.cbRD.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            this.cbRD.SelectedIndexChanged += new System.EventHandler(this.cbsncartera_SelectedIndexChanged);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(466, 64);
            this.textBox7.Size = new System.Drawing.Size(50, 20);
            this.textBox7.Name = "textBox7";
            this.textBox7.Visible = false;
            // 
            // cbGuardar
            // 
            this.cbGuardar.Location = new System.Drawing.Point(448, 4);
            this.cbGuardar.Size = new System.Drawing.Size(145, 21);
            this.cbGuardar.Name = "cbGuardar";
            this.cbGuardar.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(520, 64);
            this.textBox5.Size = new System.Drawing.Size(50, 20);
            this.textBox5.Name = "textBox5";
            this.textBox5.Visible = false;
            // 
            // cbModificar
            // 
            this.cbModificar.Location = new System.Drawing.Point(150, 4);
            this.cbModificar.Size = new System.Drawing.Size(145, 21);
            this.cbModificar.Name = "cbModificar";
            this.cbModificar.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            this.cbModificar.SelectedIndexChanged += new System.EventHandler(this.cbsnInvemtarios_SelectedIndexChanged);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(574, 64);
            this.textBox4.Size = new System.Drawing.Size(50, 20);
            this.textBox4.Name = "textBox4";
            this.textBox4.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(628, 64);
            this.textBox2.Size = new System.Drawing.Size(50, 20);
            this.textBox2.Name = "textBox2";
            this.textBox2.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(682, 64);
            this.textBox3.Size = new System.Drawing.Size(50, 20);
            this.textBox3.Name = "textBox3";
            this.textBox3.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(736, 64);
            this.textBox1.Size = new System.Drawing.Size(50, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Visible = false;
            // 
            // cbAsesorAsig
            // 
            this.cbAsesorAsig.Location = new System.Drawing.Point(150, 64);
            this.cbAsesorAsig.Size = new System.Drawing.Size(145, 21);
            this.cbAsesorAsig.Name = "cbAsesorAsig";
            this.cbAsesorAsig.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            this.cbAsesorAsig.SelectedIndexChanged += new System.EventHandler(this.cbsnComportamiento_SelectedIndexChanged);
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(790, 64);
            this.textBox11.Size = new System.Drawing.Size(50, 20);
            this.textBox11.Name = "textBox11";
            this.textBox11.Visible = false;
            // 
            // paBtFormul
            // 
            this.paBtFormul.Controls.Add(this.laBtForm);
            this.paBtFormul.AutoScroll = true;
            this.paBtFormul.Location = new System.Drawing.Point(0, 0);
            this.paBtFormul.Size = new System.Drawing.Size(935, 20);
            this.paBtFormul.Name = "paBtFormul";
            // 
            // laBtForm
            // 
            this.laBtForm.Location = new System.Drawing.Point(3, 2);
            this.laBtForm.Size = new System.Drawing.Size(200, 16);
            this.laBtForm.Name = "laBtForm";
            this.laBtForm.Text = "Botones del Formulario";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox14);
            this.groupBox2.Controls.Add(this.textBox15);
            this.groupBox2.Controls.Add(this.textBox16);
            this.groupBox2.Controls.Add(this.textBox17);
            this.groupBox2.Controls.Add(this.textBox18);
            this.groupBox2.Controls.Add(this.textBox19);
            this.groupBox2.Location = new System.Drawing.Point(0, 110);
            this.groupBox2.Size = new System.Drawing.Size(935, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "Botones y Campos del Encabezado";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(6, 108);
            this.textBox14.Size = new System.Drawing.Size(50, 20);
            this.textBox14.Name = "textBox14";
            this.textBox14.Visible = false;
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(60, 108);
            this.textBox15.Size = new System.Drawing.Size(50, 20);
            this.textBox15.Name = "textBox15";
            this.textBox15.Visible = false;
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(114, 108);
            this.textBox16.Size = new System.Drawing.Size(50, 20);
            this.textBox16.Name = "textBox16";
            this.textBox16.Visible = false;
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(168, 108);
            this.textBox17.Size = new System.Drawing.Size(50, 20);
            this.textBox17.Name = "textBox17";
            this.textBox17.Visible = false;
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(222, 108);
            this.textBox18.Size = new System.Drawing.Size(50, 20);
            this.textBox18.Name = "textBox18";
            this.textBox18.Visible = false;
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(276, 108);
            this.textBox19.Size = new System.Drawing.Size(50, 20);
            this.textBox19.Name = "textBox19";
            this.textBox19.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Size = new System.Drawing.Size(935, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Text = "Permisos del Formulario";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(6, 58);
            this.tabControl1.Size = new System.Drawing.Size(1060, 749);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Formulario, Botones y Columnas";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbfecVen);
            this.groupBox3.Controls.Add(this.cbfecEnt);
            this.groupBox3.Controls.Add(this.cbfecConta);
            this.groupBox3.Controls.Add(this.textBox12);
            this.groupBox3.Controls.Add(this.textBox13);
            this.groupBox3.Controls.Add(this.textBox20);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.lacbfecEnt);
            this.groupBox3.Controls.Add(this.lacbfecVen);
            this.groupBox3.Location = new System.Drawing.Point(567, 3);
            this.groupBox3.Size = new System.Drawing.Size(341, 110);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "Fechas del Documento";
            // 
            // cbfecVen
            // 
            this.cbfecVen.Location = new System.Drawing.Point(150, 80);
            this.cbfecVen.Size = new System.Drawing.Size(145, 21);
            this.cbfecVen.Name = "cbfecVen";
            this.cbfecVen.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbfecEnt
            // 
            this.cbfecEnt.Location = new System.Drawing.Point(150, 50);
            this.cbfecEnt.Size = new System.Drawing.Size(145, 21);
            this.cbfecEnt.Name = "cbfecEnt";
            this.cbfecEnt.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbfecConta
            // 
            this.cbfecConta.Location = new System.Drawing.Point(150, 20);
            this.cbfecConta.Size = new System.Drawing.Size(145, 21);
            this.cbfecConta.Name = "cbfecConta";
            this.cbfecConta.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(6, 108);
            this.textBox12.Size = new System.Drawing.Size(50, 20);
            this.textBox12.Name = "textBox12";
            this.textBox12.Visible = false;
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(60, 108);
            this.textBox13.Size = new System.Drawing.Size(50, 20);
            this.textBox13.Name = "textBox13";
            this.textBox13.Visible = false;
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(114, 108);
            this.textBox20.Size = new System.Drawing.Size(50, 20);
            this.textBox20.Name = "textBox20";
            this.textBox20.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Size = new System.Drawing.Size(140, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Fecha Contable";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cbFormulario);
            this.panel4.Controls.Add(this.CHLAU);
            this.panel4.Controls.Add(this.textBox21);
            this.panel4.Controls.Add(this.lacbFormulario);
            this.panel4.AutoScroll = true;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Size = new System.Drawing.Size(560, 112);
            this.panel4.Name = "panel4";
            // 
            // cbFormulario
            // 
            this.cbFormulario.Location = new System.Drawing.Point(110, 6);
            this.cbFormulario.Size = new System.Drawing.Size(200, 21);
            this.cbFormulario.Name = "cbFormulario";
            this.cbFormulario.SelectedIndexChanged += new System.EventHandler(this.cbFormulario_SelectedIndexChanged);
            // 
            // CHLAU
            // 
            this.CHLAU.Location = new System.Drawing.Point(404, 6);
            this.CHLAU.Size = new System.Drawing.Size(150, 100);
            this.CHLAU.Name = "CHLAU";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btau);
            this.panel5.Controls.Add(this.ClTipoClase);
            this.panel5.Controls.Add(this.CLimpleRet);
            this.panel5.Controls.Add(this.CLimpleImp);
            this.panel5.Controls.Add(this.CLvalorRete);
            this.panel5.Controls.Add(this.CLValorImpuesto);
            this.panel5.Controls.Add(this.CLCuerpoRet);
            this.panel5.Controls.Add(this.CLEncabezadoRet);
            this.panel5.Controls.Add(this.CLCuerpoImp);
            this.panel5.Controls.Add(this.CLEncabezadoImp);
            this.panel5.Controls.Add(this.CLinfoCuerpo);
            this.panel5.Controls.Add(this.CLinfoCabecera);
            this.panel5.Controls.Add(this.CLMedidasTotal);
            this.panel5.Controls.Add(this.CLLotesAlmacenamiento);
            this.panel5.Controls.Add(this.CLEmbalaje);
            this.panel5.Controls.Add(this.CLCajas);
            this.panel5.Controls.Add(this.textBox32);
            this.panel5.Controls.Add(this.textBox34);
            this.panel5.Controls.Add(this.textBox22);
            this.panel5.Controls.Add(this.textBox23);
            this.panel5.Controls.Add(this.textBox24);
            this.panel5.Controls.Add(this.textBox25);
            this.panel5.Controls.Add(this.laClTipoClase);
            this.panel5.Controls.Add(this.laCLCajas);
            this.panel5.Controls.Add(this.laCLEmbalaje);
            this.panel5.Controls.Add(this.laCLLotesAlmacenamiento);
            this.panel5.Controls.Add(this.laCLMedidasTotal);
            this.panel5.Controls.Add(this.laCLinfoCabecera);
            this.panel5.Controls.Add(this.laCLinfoCuerpo);
            this.panel5.Controls.Add(this.laCLEncabezadoImp);
            this.panel5.Controls.Add(this.laCLCuerpoImp);
            this.panel5.Controls.Add(this.laCLEncabezadoRet);
            this.panel5.Controls.Add(this.laCLCuerpoRet);
            this.panel5.Controls.Add(this.laCLValorImpuesto);
            this.panel5.Controls.Add(this.laCLvalorRete);
            this.panel5.Controls.Add(this.laCLimpleImp);
            this.panel5.Controls.Add(this.laCLimpleRet);
            this.panel5.AutoScroll = true;
            this.panel5.Location = new System.Drawing.Point(3, 475);
            this.panel5.Size = new System.Drawing.Size(905, 182);
            this.panel5.Name = "panel5";
            // 
            // btau
            // 
            this.btau.Location = new System.Drawing.Point(6, 4);
            this.btau.Size = new System.Drawing.Size(145, 25);
            this.btau.Name = "btau";
            this.btau.Text = "Marcar Todos";
            this.btau.Click += new System.EventHandler(this.btau_Click);
            // 
            // ClTipoClase
            // 
            this.ClTipoClase.Location = new System.Drawing.Point(150, 34);
            this.ClTipoClase.Size = new System.Drawing.Size(145, 21);
            this.ClTipoClase.Name = "ClTipoClase";
            this.ClTipoClase.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLimpleRet
            // 
            this.CLimpleRet.Location = new System.Drawing.Point(746, 154);
            this.CLimpleRet.Size = new System.Drawing.Size(145, 21);
            this.CLimpleRet.Name = "CLimpleRet";
            this.CLimpleRet.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLimpleImp
            // 
            this.CLimpleImp.Location = new System.Drawing.Point(448, 154);
            this.CLimpleImp.Size = new System.Drawing.Size(145, 21);
            this.CLimpleImp.Name = "CLimpleImp";
            this.CLimpleImp.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLvalorRete
            // 
            this.CLvalorRete.Location = new System.Drawing.Point(150, 154);
            this.CLvalorRete.Size = new System.Drawing.Size(145, 21);
            this.CLvalorRete.Name = "CLvalorRete";
            this.CLvalorRete.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLValorImpuesto
            // 
            this.CLValorImpuesto.Location = new System.Drawing.Point(746, 124);
            this.CLValorImpuesto.Size = new System.Drawing.Size(145, 21);
            this.CLValorImpuesto.Name = "CLValorImpuesto";
            this.CLValorImpuesto.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLCuerpoRet
            // 
            this.CLCuerpoRet.Location = new System.Drawing.Point(448, 124);
            this.CLCuerpoRet.Size = new System.Drawing.Size(145, 21);
            this.CLCuerpoRet.Name = "CLCuerpoRet";
            this.CLCuerpoRet.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLEncabezadoRet
            // 
            this.CLEncabezadoRet.Location = new System.Drawing.Point(150, 124);
            this.CLEncabezadoRet.Size = new System.Drawing.Size(145, 21);
            this.CLEncabezadoRet.Name = "CLEncabezadoRet";
            this.CLEncabezadoRet.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLCuerpoImp
            // 
            this.CLCuerpoImp.Location = new System.Drawing.Point(746, 94);
            this.CLCuerpoImp.Size = new System.Drawing.Size(145, 21);
            this.CLCuerpoImp.Name = "CLCuerpoImp";
            this.CLCuerpoImp.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLEncabezadoImp
            // 
            this.CLEncabezadoImp.Location = new System.Drawing.Point(448, 94);
            this.CLEncabezadoImp.Size = new System.Drawing.Size(145, 21);
            this.CLEncabezadoImp.Name = "CLEncabezadoImp";
            this.CLEncabezadoImp.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLinfoCuerpo
            // 
            this.CLinfoCuerpo.Location = new System.Drawing.Point(150, 94);
            this.CLinfoCuerpo.Size = new System.Drawing.Size(145, 21);
            this.CLinfoCuerpo.Name = "CLinfoCuerpo";
            this.CLinfoCuerpo.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLinfoCabecera
            // 
            this.CLinfoCabecera.Location = new System.Drawing.Point(746, 64);
            this.CLinfoCabecera.Size = new System.Drawing.Size(145, 21);
            this.CLinfoCabecera.Name = "CLinfoCabecera";
            this.CLinfoCabecera.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLMedidasTotal
            // 
            this.CLMedidasTotal.Location = new System.Drawing.Point(448, 64);
            this.CLMedidasTotal.Size = new System.Drawing.Size(145, 21);
            this.CLMedidasTotal.Name = "CLMedidasTotal";
            this.CLMedidasTotal.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLLotesAlmacenamiento
            // 
            this.CLLotesAlmacenamiento.Location = new System.Drawing.Point(150, 64);
            this.CLLotesAlmacenamiento.Size = new System.Drawing.Size(145, 21);
            this.CLLotesAlmacenamiento.Name = "CLLotesAlmacenamiento";
            this.CLLotesAlmacenamiento.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLEmbalaje
            // 
            this.CLEmbalaje.Location = new System.Drawing.Point(746, 34);
            this.CLEmbalaje.Size = new System.Drawing.Size(145, 21);
            this.CLEmbalaje.Name = "CLEmbalaje";
            this.CLEmbalaje.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLCajas
            // 
            this.CLCajas.Location = new System.Drawing.Point(448, 34);
            this.CLCajas.Size = new System.Drawing.Size(145, 21);
            this.CLCajas.Name = "CLCajas";
            this.CLCajas.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(6, 184);
            this.textBox32.Size = new System.Drawing.Size(50, 20);
            this.textBox32.Name = "textBox32";
            this.textBox32.Visible = false;
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(60, 184);
            this.textBox34.Size = new System.Drawing.Size(50, 20);
            this.textBox34.Name = "textBox34";
            this.textBox34.Visible = false;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(6, 170);
            this.textBox10.Size = new System.Drawing.Size(140, 20);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(320, 6);
            this.textBox21.Size = new System.Drawing.Size(80, 20);
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Text = "Usuarios";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(114, 184);
            this.textBox22.Size = new System.Drawing.Size(50, 20);
            this.textBox22.Name = "textBox22";
            this.textBox22.Visible = false;
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(168, 184);
            this.textBox23.Size = new System.Drawing.Size(50, 20);
            this.textBox23.Name = "textBox23";
            this.textBox23.Visible = false;
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(222, 184);
            this.textBox24.Size = new System.Drawing.Size(50, 20);
            this.textBox24.Name = "textBox24";
            this.textBox24.Visible = false;
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(276, 184);
            this.textBox25.Size = new System.Drawing.Size(50, 20);
            this.textBox25.Name = "textBox25";
            this.textBox25.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.CLprecioUnisin);
            this.groupBox4.Controls.Add(this.CLListasPrecio);
            this.groupBox4.Controls.Add(this.CLCantidad);
            this.groupBox4.Controls.Add(this.CLBodegaEntrada);
            this.groupBox4.Controls.Add(this.CLReferencia);
            this.groupBox4.Controls.Add(this.textBox46);
            this.groupBox4.Controls.Add(this.textBox47);
            this.groupBox4.Controls.Add(this.textBox48);
            this.groupBox4.Controls.Add(this.textBox49);
            this.groupBox4.Controls.Add(this.textBox50);
            this.groupBox4.Controls.Add(this.textBox37);
            this.groupBox4.Controls.Add(this.textBox38);
            this.groupBox4.Controls.Add(this.textBox39);
            this.groupBox4.Controls.Add(this.textBox40);
            this.groupBox4.Controls.Add(this.textBox41);
            this.groupBox4.Controls.Add(this.textBox42);
            this.groupBox4.Controls.Add(this.textBox43);
            this.groupBox4.Controls.Add(this.textBox44);
            this.groupBox4.Controls.Add(this.textBox45);
            this.groupBox4.Controls.Add(this.textBox51);
            this.groupBox4.Controls.Add(this.textBox52);
            this.groupBox4.Controls.Add(this.textBox53);
            this.groupBox4.Controls.Add(this.textBox54);
            this.groupBox4.Controls.Add(this.textBox65);
            this.groupBox4.Controls.Add(this.textBox66);
            this.groupBox4.Controls.Add(this.textBox55);
            this.groupBox4.Controls.Add(this.textBox56);
            this.groupBox4.Controls.Add(this.textBox57);
            this.groupBox4.Controls.Add(this.textBox58);
            this.groupBox4.Controls.Add(this.textBox59);
            this.groupBox4.Controls.Add(this.textBox60);
            this.groupBox4.Controls.Add(this.textBox61);
            this.groupBox4.Controls.Add(this.textBox62);
            this.groupBox4.Controls.Add(this.textBox63);
            this.groupBox4.Controls.Add(this.textBox64);
            this.groupBox4.Controls.Add(this.CLDimensiones);
            this.groupBox4.Controls.Add(this.CLpesoTotal);
            this.groupBox4.Controls.Add(this.CLPeso);
            this.groupBox4.Controls.Add(this.CLComision);
            this.groupBox4.Controls.Add(this.CLTotalPuntos);
            this.groupBox4.Controls.Add(this.CLPuntos);
            this.groupBox4.Controls.Add(this.CLSUMCostoLAST);
            this.groupBox4.Controls.Add(this.CLPrecioCostoLAST);
            this.groupBox4.Controls.Add(this.CLTotalCostoAVG);
            this.groupBox4.Controls.Add(this.CLPrecioCostoAVG);
            this.groupBox4.Controls.Add(this.CLDisponibleTotal);
            this.groupBox4.Controls.Add(this.CLDisponibleBodega);
            this.groupBox4.Controls.Add(this.CLComTotal);
            this.groupBox4.Controls.Add(this.CLComBodega);
            this.groupBox4.Controls.Add(this.CLStockTotal);
            this.groupBox4.Controls.Add(this.CLStockAlmacen);
            this.groupBox4.Controls.Add(this.CLclaseContable);
            this.groupBox4.Controls.Add(this.CLretenciones);
            this.groupBox4.Controls.Add(this.CLImpuestos);
            this.groupBox4.Controls.Add(this.CLtotalCon);
            this.groupBox4.Controls.Add(this.CLtotalSin);
            this.groupBox4.Controls.Add(this.CLprecioUniscon);
            this.groupBox4.Controls.Add(this.CLBodMovimiento);
            this.groupBox4.Controls.Add(this.CLdescripcion);
            this.groupBox4.Controls.Add(this.cbActivo);
            this.groupBox4.Controls.Add(this.cbAnular);
            this.groupBox4.Controls.Add(this.cbNuevo);
            this.groupBox4.Controls.Add(this.textBox10);
            this.groupBox4.Controls.Add(this.lacbActivo);
            this.groupBox4.Controls.Add(this.lacbAnular);
            this.groupBox4.Controls.Add(this.lacbNuevo);
            this.groupBox4.Controls.Add(this.laCLReferencia);
            this.groupBox4.Controls.Add(this.laCLdescripcion);
            this.groupBox4.Controls.Add(this.laCLBodegaEntrada);
            this.groupBox4.Controls.Add(this.laCLBodMovimiento);
            this.groupBox4.Controls.Add(this.laCLCantidad);
            this.groupBox4.Controls.Add(this.laCLListasPrecio);
            this.groupBox4.Controls.Add(this.laCLprecioUnisin);
            this.groupBox4.Controls.Add(this.laCLprecioUniscon);
            this.groupBox4.Controls.Add(this.laCLtotalSin);
            this.groupBox4.Controls.Add(this.laCLtotalCon);
            this.groupBox4.Controls.Add(this.laCLImpuestos);
            this.groupBox4.Controls.Add(this.laCLretenciones);
            this.groupBox4.Controls.Add(this.laCLStockAlmacen);
            this.groupBox4.Controls.Add(this.laCLStockTotal);
            this.groupBox4.Controls.Add(this.laCLComBodega);
            this.groupBox4.Controls.Add(this.laCLComTotal);
            this.groupBox4.Controls.Add(this.laCLDisponibleBodega);
            this.groupBox4.Controls.Add(this.laCLDisponibleTotal);
            this.groupBox4.Controls.Add(this.laCLPrecioCostoAVG);
            this.groupBox4.Controls.Add(this.laCLTotalCostoAVG);
            this.groupBox4.Controls.Add(this.laCLPrecioCostoLAST);
            this.groupBox4.Controls.Add(this.laCLSUMCostoLAST);
            this.groupBox4.Controls.Add(this.laCLPuntos);
            this.groupBox4.Controls.Add(this.laCLTotalPuntos);
            this.groupBox4.Controls.Add(this.laCLComision);
            this.groupBox4.Controls.Add(this.laCLPeso);
            this.groupBox4.Controls.Add(this.laCLpesoTotal);
            this.groupBox4.Controls.Add(this.laCLDimensiones);
            this.groupBox4.Location = new System.Drawing.Point(3, 119);
            this.groupBox4.Size = new System.Drawing.Size(905, 350);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "Botones y Columnas del Documento";
            // 
            // CLprecioUnisin
            // 
            this.CLprecioUnisin.Location = new System.Drawing.Point(150, 110);
            this.CLprecioUnisin.Size = new System.Drawing.Size(145, 21);
            this.CLprecioUnisin.Name = "CLprecioUnisin";
            this.CLprecioUnisin.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLListasPrecio
            // 
            this.CLListasPrecio.Location = new System.Drawing.Point(746, 80);
            this.CLListasPrecio.Size = new System.Drawing.Size(145, 21);
            this.CLListasPrecio.Name = "CLListasPrecio";
            this.CLListasPrecio.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLCantidad
            // 
            this.CLCantidad.Location = new System.Drawing.Point(448, 80);
            this.CLCantidad.Size = new System.Drawing.Size(145, 21);
            this.CLCantidad.Name = "CLCantidad";
            this.CLCantidad.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLBodegaEntrada
            // 
            this.CLBodegaEntrada.Location = new System.Drawing.Point(746, 50);
            this.CLBodegaEntrada.Size = new System.Drawing.Size(145, 21);
            this.CLBodegaEntrada.Name = "CLBodegaEntrada";
            this.CLBodegaEntrada.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLReferencia
            // 
            this.CLReferencia.Location = new System.Drawing.Point(150, 50);
            this.CLReferencia.Size = new System.Drawing.Size(145, 21);
            this.CLReferencia.Name = "CLReferencia";
            this.CLReferencia.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(6, 350);
            this.textBox46.Size = new System.Drawing.Size(50, 20);
            this.textBox46.Name = "textBox46";
            this.textBox46.Visible = false;
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(60, 350);
            this.textBox47.Size = new System.Drawing.Size(50, 20);
            this.textBox47.Name = "textBox47";
            this.textBox47.Visible = false;
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(114, 350);
            this.textBox48.Size = new System.Drawing.Size(50, 20);
            this.textBox48.Name = "textBox48";
            this.textBox48.Visible = false;
            // 
            // textBox49
            // 
            this.textBox49.Location = new System.Drawing.Point(168, 350);
            this.textBox49.Size = new System.Drawing.Size(50, 20);
            this.textBox49.Name = "textBox49";
            this.textBox49.Visible = false;
            // 
            // textBox50
            // 
            this.textBox50.Location = new System.Drawing.Point(222, 350);
            this.textBox50.Size = new System.Drawing.Size(50, 20);
            this.textBox50.Name = "textBox50";
            this.textBox50.Visible = false;
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(276, 350);
            this.textBox37.Size = new System.Drawing.Size(50, 20);
            this.textBox37.Name = "textBox37";
            this.textBox37.Visible = false;
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(330, 350);
            this.textBox38.Size = new System.Drawing.Size(50, 20);
            this.textBox38.Name = "textBox38";
            this.textBox38.Visible = false;
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(384, 350);
            this.textBox39.Size = new System.Drawing.Size(50, 20);
            this.textBox39.Name = "textBox39";
            this.textBox39.Visible = false;
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(438, 350);
            this.textBox40.Size = new System.Drawing.Size(50, 20);
            this.textBox40.Name = "textBox40";
            this.textBox40.Visible = false;
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(492, 350);
            this.textBox41.Size = new System.Drawing.Size(50, 20);
            this.textBox41.Name = "textBox41";
            this.textBox41.Visible = false;
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(546, 350);
            this.textBox42.Size = new System.Drawing.Size(50, 20);
            this.textBox42.Name = "textBox42";
            this.textBox42.Visible = false;
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(600, 350);
            this.textBox43.Size = new System.Drawing.Size(50, 20);
            this.textBox43.Name = "textBox43";
            this.textBox43.Visible = false;
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(654, 350);
            this.textBox44.Size = new System.Drawing.Size(50, 20);
            this.textBox44.Name = "textBox44";
            this.textBox44.Visible = false;
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(708, 350);
            this.textBox45.Size = new System.Drawing.Size(50, 20);
            this.textBox45.Name = "textBox45";
            this.textBox45.Visible = false;
            // 
            // textBox51
            // 
            this.textBox51.Location = new System.Drawing.Point(762, 350);
            this.textBox51.Size = new System.Drawing.Size(50, 20);
            this.textBox51.Name = "textBox51";
            this.textBox51.Visible = false;
            // 
            // textBox52
            // 
            this.textBox52.Location = new System.Drawing.Point(816, 350);
            this.textBox52.Size = new System.Drawing.Size(50, 20);
            this.textBox52.Name = "textBox52";
            this.textBox52.Visible = false;
            // 
            // textBox53
            // 
            this.textBox53.Location = new System.Drawing.Point(6, 376);
            this.textBox53.Size = new System.Drawing.Size(50, 20);
            this.textBox53.Name = "textBox53";
            this.textBox53.Visible = false;
            // 
            // textBox54
            // 
            this.textBox54.Location = new System.Drawing.Point(60, 376);
            this.textBox54.Size = new System.Drawing.Size(50, 20);
            this.textBox54.Name = "textBox54";
            this.textBox54.Visible = false;
            // 
            // textBox65
            // 
            this.textBox65.Location = new System.Drawing.Point(114, 376);
            this.textBox65.Size = new System.Drawing.Size(50, 20);
            this.textBox65.Name = "textBox65";
            this.textBox65.Visible = false;
            // 
            // textBox66
            // 
            this.textBox66.Location = new System.Drawing.Point(168, 376);
            this.textBox66.Size = new System.Drawing.Size(50, 20);
            this.textBox66.Name = "textBox66";
            this.textBox66.Visible = false;
            // 
            // textBox55
            // 
            this.textBox55.Location = new System.Drawing.Point(222, 376);
            this.textBox55.Size = new System.Drawing.Size(50, 20);
            this.textBox55.Name = "textBox55";
            this.textBox55.Visible = false;
            // 
            // textBox56
            // 
            this.textBox56.Location = new System.Drawing.Point(276, 376);
            this.textBox56.Size = new System.Drawing.Size(50, 20);
            this.textBox56.Name = "textBox56";
            this.textBox56.Visible = false;
            // 
            // textBox57
            // 
            this.textBox57.Location = new System.Drawing.Point(330, 376);
            this.textBox57.Size = new System.Drawing.Size(50, 20);
            this.textBox57.Name = "textBox57";
            this.textBox57.Visible = false;
            // 
            // textBox58
            // 
            this.textBox58.Location = new System.Drawing.Point(384, 376);
            this.textBox58.Size = new System.Drawing.Size(50, 20);
            this.textBox58.Name = "textBox58";
            this.textBox58.Visible = false;
            // 
            // textBox59
            // 
            this.textBox59.Location = new System.Drawing.Point(438, 376);
            this.textBox59.Size = new System.Drawing.Size(50, 20);
            this.textBox59.Name = "textBox59";
            this.textBox59.Visible = false;
            // 
            // textBox60
            // 
            this.textBox60.Location = new System.Drawing.Point(492, 376);
            this.textBox60.Size = new System.Drawing.Size(50, 20);
            this.textBox60.Name = "textBox60";
            this.textBox60.Visible = false;
            // 
            // textBox61
            // 
            this.textBox61.Location = new System.Drawing.Point(546, 376);
            this.textBox61.Size = new System.Drawing.Size(50, 20);
            this.textBox61.Name = "textBox61";
            this.textBox61.Visible = false;
            // 
            // textBox62
            // 
            this.textBox62.Location = new System.Drawing.Point(600, 376);
            this.textBox62.Size = new System.Drawing.Size(50, 20);
            this.textBox62.Name = "textBox62";
            this.textBox62.Visible = false;
            // 
            // textBox63
            // 
            this.textBox63.Location = new System.Drawing.Point(654, 376);
            this.textBox63.Size = new System.Drawing.Size(50, 20);
            this.textBox63.Name = "textBox63";
            this.textBox63.Visible = false;
            // 
            // textBox64
            // 
            this.textBox64.Location = new System.Drawing.Point(708, 376);
            this.textBox64.Size = new System.Drawing.Size(50, 20);
            this.textBox64.Name = "textBox64";
            this.textBox64.Visible = false;
            // 
            // CLDimensiones
            // 
            this.CLDimensiones.Location = new System.Drawing.Point(448, 320);
            this.CLDimensiones.Size = new System.Drawing.Size(145, 21);
            this.CLDimensiones.Name = "CLDimensiones";
            this.CLDimensiones.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLpesoTotal
            // 
            this.CLpesoTotal.Location = new System.Drawing.Point(150, 320);
            this.CLpesoTotal.Size = new System.Drawing.Size(145, 21);
            this.CLpesoTotal.Name = "CLpesoTotal";
            this.CLpesoTotal.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLPeso
            // 
            this.CLPeso.Location = new System.Drawing.Point(746, 290);
            this.CLPeso.Size = new System.Drawing.Size(145, 21);
            this.CLPeso.Name = "CLPeso";
            this.CLPeso.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLComision
            // 
            this.CLComision.Location = new System.Drawing.Point(448, 290);
            this.CLComision.Size = new System.Drawing.Size(145, 21);
            this.CLComision.Name = "CLComision";
            this.CLComision.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLTotalPuntos
            // 
            this.CLTotalPuntos.Location = new System.Drawing.Point(150, 290);
            this.CLTotalPuntos.Size = new System.Drawing.Size(145, 21);
            this.CLTotalPuntos.Name = "CLTotalPuntos";
            this.CLTotalPuntos.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLPuntos
            // 
            this.CLPuntos.Location = new System.Drawing.Point(746, 260);
            this.CLPuntos.Size = new System.Drawing.Size(145, 21);
            this.CLPuntos.Name = "CLPuntos";
            this.CLPuntos.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLSUMCostoLAST
            // 
            this.CLSUMCostoLAST.Location = new System.Drawing.Point(448, 260);
            this.CLSUMCostoLAST.Size = new System.Drawing.Size(145, 21);
            this.CLSUMCostoLAST.Name = "CLSUMCostoLAST";
            this.CLSUMCostoLAST.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLPrecioCostoLAST
            // 
            this.CLPrecioCostoLAST.Location = new System.Drawing.Point(150, 260);
            this.CLPrecioCostoLAST.Size = new System.Drawing.Size(145, 21);
            this.CLPrecioCostoLAST.Name = "CLPrecioCostoLAST";
            this.CLPrecioCostoLAST.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLTotalCostoAVG
            // 
            this.CLTotalCostoAVG.Location = new System.Drawing.Point(746, 230);
            this.CLTotalCostoAVG.Size = new System.Drawing.Size(145, 21);
            this.CLTotalCostoAVG.Name = "CLTotalCostoAVG";
            this.CLTotalCostoAVG.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLPrecioCostoAVG
            // 
            this.CLPrecioCostoAVG.Location = new System.Drawing.Point(448, 230);
            this.CLPrecioCostoAVG.Size = new System.Drawing.Size(145, 21);
            this.CLPrecioCostoAVG.Name = "CLPrecioCostoAVG";
            this.CLPrecioCostoAVG.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLDisponibleTotal
            // 
            this.CLDisponibleTotal.Location = new System.Drawing.Point(150, 230);
            this.CLDisponibleTotal.Size = new System.Drawing.Size(145, 21);
            this.CLDisponibleTotal.Name = "CLDisponibleTotal";
            this.CLDisponibleTotal.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLDisponibleBodega
            // 
            this.CLDisponibleBodega.Location = new System.Drawing.Point(746, 200);
            this.CLDisponibleBodega.Size = new System.Drawing.Size(145, 21);
            this.CLDisponibleBodega.Name = "CLDisponibleBodega";
            this.CLDisponibleBodega.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLComTotal
            // 
            this.CLComTotal.Location = new System.Drawing.Point(448, 200);
            this.CLComTotal.Size = new System.Drawing.Size(145, 21);
            this.CLComTotal.Name = "CLComTotal";
            this.CLComTotal.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLComBodega
            // 
            this.CLComBodega.Location = new System.Drawing.Point(150, 200);
            this.CLComBodega.Size = new System.Drawing.Size(145, 21);
            this.CLComBodega.Name = "CLComBodega";
            this.CLComBodega.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLStockTotal
            // 
            this.CLStockTotal.Location = new System.Drawing.Point(746, 170);
            this.CLStockTotal.Size = new System.Drawing.Size(145, 21);
            this.CLStockTotal.Name = "CLStockTotal";
            this.CLStockTotal.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLStockAlmacen
            // 
            this.CLStockAlmacen.Location = new System.Drawing.Point(448, 170);
            this.CLStockAlmacen.Size = new System.Drawing.Size(145, 21);
            this.CLStockAlmacen.Name = "CLStockAlmacen";
            this.CLStockAlmacen.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLclaseContable
            // 
            this.CLclaseContable.Location = new System.Drawing.Point(150, 170);
            this.CLclaseContable.Size = new System.Drawing.Size(145, 21);
            this.CLclaseContable.Name = "CLclaseContable";
            this.CLclaseContable.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLretenciones
            // 
            this.CLretenciones.Location = new System.Drawing.Point(746, 140);
            this.CLretenciones.Size = new System.Drawing.Size(145, 21);
            this.CLretenciones.Name = "CLretenciones";
            this.CLretenciones.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLImpuestos
            // 
            this.CLImpuestos.Location = new System.Drawing.Point(448, 140);
            this.CLImpuestos.Size = new System.Drawing.Size(145, 21);
            this.CLImpuestos.Name = "CLImpuestos";
            this.CLImpuestos.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLtotalCon
            // 
            this.CLtotalCon.Location = new System.Drawing.Point(150, 140);
            this.CLtotalCon.Size = new System.Drawing.Size(145, 21);
            this.CLtotalCon.Name = "CLtotalCon";
            this.CLtotalCon.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLtotalSin
            // 
            this.CLtotalSin.Location = new System.Drawing.Point(746, 110);
            this.CLtotalSin.Size = new System.Drawing.Size(145, 21);
            this.CLtotalSin.Name = "CLtotalSin";
            this.CLtotalSin.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLprecioUniscon
            // 
            this.CLprecioUniscon.Location = new System.Drawing.Point(448, 110);
            this.CLprecioUniscon.Size = new System.Drawing.Size(145, 21);
            this.CLprecioUniscon.Name = "CLprecioUniscon";
            this.CLprecioUniscon.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLBodMovimiento
            // 
            this.CLBodMovimiento.Location = new System.Drawing.Point(150, 80);
            this.CLBodMovimiento.Size = new System.Drawing.Size(145, 21);
            this.CLBodMovimiento.Name = "CLBodMovimiento";
            this.CLBodMovimiento.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLdescripcion
            // 
            this.CLdescripcion.Location = new System.Drawing.Point(448, 50);
            this.CLdescripcion.Size = new System.Drawing.Size(145, 21);
            this.CLdescripcion.Name = "CLdescripcion";
            this.CLdescripcion.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbActivo
            // 
            this.cbActivo.Location = new System.Drawing.Point(150, 20);
            this.cbActivo.Size = new System.Drawing.Size(145, 21);
            this.cbActivo.Name = "cbActivo";
            this.cbActivo.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbAnular
            // 
            this.cbAnular.Location = new System.Drawing.Point(448, 20);
            this.cbAnular.Size = new System.Drawing.Size(145, 21);
            this.cbAnular.Name = "cbAnular";
            this.cbAnular.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbNuevo
            // 
            this.cbNuevo.Location = new System.Drawing.Point(746, 20);
            this.cbNuevo.Size = new System.Drawing.Size(145, 21);
            this.cbNuevo.Name = "cbNuevo";
            this.cbNuevo.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Historial";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.DGhistorial);
            this.panel3.AutoScroll = true;
            this.panel3.Location = new System.Drawing.Point(6, 6);
            this.panel3.Size = new System.Drawing.Size(1030, 242);
            this.panel3.Name = "panel3";
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // DGhistorial
            // 
            this.DGhistorial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGhistorial.AllowUserToAddRows = false;
            this.DGhistorial.Location = new System.Drawing.Point(6, 6);
            this.DGhistorial.Size = new System.Drawing.Size(700, 220);
            this.DGhistorial.Name = "DGhistorial";
            this.DGhistorial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGhistorial.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            this.DGhistorial.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellDoubleClick);
            this.DGhistorial.Click += new System.EventHandler(this.dataGridView2_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BNhistorial);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.BtGuardar);
            this.panel1.Controls.Add(this.BtModificar);
            this.panel1.Controls.Add(this.BtNuevo);
            this.panel1.Controls.Add(this.txNumInterno);
            this.panel1.Controls.Add(this.btMd2);
            this.panel1.Controls.Add(this.btMc2);
            this.panel1.Controls.Add(this.btMd1);
            this.panel1.Controls.Add(this.btMc1);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.AutoScroll = true;
            this.panel1.Location = new System.Drawing.Point(0, 20);
            this.panel1.Size = new System.Drawing.Size(935, 88);
            this.panel1.Name = "panel1";
            // 
            // BNhistorial
            // 
            this.BNhistorial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripLabel1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripSeparator1, this.toolStripTextBox1, this.toolStripSeparator2, this.toolStripButton5, this.toolStripButton6, this.toolStripSeparator3, this.toolStripLabel2, this.tscbUser, this.toolStripLabel3, this.tscbform, this.btActualizar, this.toolStripSeparator4, this.toolStripSeparator5, this.toolStripSeparator6 });
            this.BNhistorial.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BNhistorial.AddNewItem = null;
            this.BNhistorial.CountItem = null;
            this.BNhistorial.DeleteItem = null;
            this.BNhistorial.Name = "BNhistorial";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Text = "Agregar nuevo";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.ToolTipText = "Número total de elementos";
            this.toolStripLabel1.Text = "of {0}";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Text = "Eliminar";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Text = "Mover primero";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Text = "Mover anterior";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox1.ToolTipText = "Posición actual";
            this.toolStripTextBox1.AccessibleName = "Posición";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Text = "Mover siguiente";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Text = "Mover último";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(297, 3);
            this.button1.Size = new System.Drawing.Size(95, 25);
            this.button1.Name = "button1";
            this.button1.Text = "Cancelar";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // BtGuardar
            // 
            this.BtGuardar.Location = new System.Drawing.Point(199, 3);
            this.BtGuardar.Size = new System.Drawing.Size(95, 25);
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Text = "Guardar";
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click_1);
            // 
            // BtModificar
            // 
            this.BtModificar.Location = new System.Drawing.Point(101, 3);
            this.BtModificar.Size = new System.Drawing.Size(95, 25);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Text = "Modificar";
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click_1);
            // 
            // BtNuevo
            // 
            this.BtNuevo.Location = new System.Drawing.Point(3, 3);
            this.BtNuevo.Size = new System.Drawing.Size(95, 25);
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Text = "Nuevo";
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            // 
            // txNumInterno
            // 
            this.txNumInterno.Location = new System.Drawing.Point(397, 5);
            this.txNumInterno.Size = new System.Drawing.Size(70, 20);
            this.txNumInterno.Name = "txNumInterno";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "Usuario";
            // 
            // tscbUser
            // 
            this.tscbUser.Name = "tscbUser";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "Formulario";
            // 
            // tscbform
            // 
            this.tscbform.Name = "tscbform";
            // 
            // btActualizar
            // 
            this.btActualizar.Name = "btActualizar";
            this.btActualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btActualizar.Text = "Actualizar";
            this.btActualizar.Click += new System.EventHandler(this.btActualizar_Click);
            // 
            // btMd2
            // 
            this.btMd2.Location = new System.Drawing.Point(299, 31);
            this.btMd2.Size = new System.Drawing.Size(145, 25);
            this.btMd2.Name = "btMd2";
            this.btMd2.Text = "Todos los Permisos";
            this.btMd2.Click += new System.EventHandler(this.btMd2_Click);
            // 
            // btMc2
            // 
            this.btMc2.Location = new System.Drawing.Point(151, 31);
            this.btMc2.Size = new System.Drawing.Size(145, 25);
            this.btMc2.Name = "btMc2";
            this.btMc2.Text = "Todos los Permisos";
            this.btMc2.Click += new System.EventHandler(this.btMc2_Click);
            // 
            // btMd1
            // 
            this.btMd1.Location = new System.Drawing.Point(447, 31);
            this.btMd1.Size = new System.Drawing.Size(145, 25);
            this.btMd1.Name = "btMd1";
            this.btMd1.Text = "Todos los Permisos";
            this.btMd1.Click += new System.EventHandler(this.btMd1_Click);
            // 
            // btMc1
            // 
            this.btMc1.Location = new System.Drawing.Point(3, 31);
            this.btMc1.Size = new System.Drawing.Size(145, 25);
            this.btMc1.Name = "btMc1";
            this.btMc1.Text = "Todos los Permisos";
            this.btMc1.Click += new System.EventHandler(this.btMc1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(472, 5);
            this.progressBar1.Size = new System.Drawing.Size(150, 20);
            this.progressBar1.Name = "progressBar1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txmensaje);
            this.tabPage2.Controls.Add(this.CLComProceso);
            this.tabPage2.Controls.Add(this.textBox26);
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Controls.Add(this.laCLComProceso);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Otros Permisos y Mensajes";
            // 
            // txmensaje
            // 
            this.txmensaje.Location = new System.Drawing.Point(147, 6);
            this.txmensaje.Size = new System.Drawing.Size(760, 20);
            this.txmensaje.Name = "txmensaje";
            // 
            // CLComProceso
            // 
            this.CLComProceso.Location = new System.Drawing.Point(147, 34);
            this.CLComProceso.Size = new System.Drawing.Size(145, 21);
            this.CLComProceso.Name = "CLComProceso";
            this.CLComProceso.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(3, 6);
            this.textBox26.Size = new System.Drawing.Size(140, 20);
            this.textBox26.Name = "textBox26";
            this.textBox26.ReadOnly = true;
            this.textBox26.Text = "Mensajes del Proceso";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Location = new System.Drawing.Point(3, 62);
            this.tabControl2.Size = new System.Drawing.Size(912, 330);
            this.tabControl2.Name = "tabControl2";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.BtActivar);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Permisos";
            // 
            // BtActivar
            // 
            this.BtActivar.Location = new System.Drawing.Point(6, 6);
            this.BtActivar.Size = new System.Drawing.Size(145, 25);
            this.BtActivar.Name = "BtActivar";
            this.BtActivar.Text = "Todos los Permisos";
            this.BtActivar.Click += new System.EventHandler(this.BtActivar_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.textBox29);
            this.tabPage5.Controls.Add(this.textBox28);
            this.tabPage5.Controls.Add(this.textBox27);
            this.tabPage5.Controls.Add(this.CLValores_P);
            this.tabPage5.Controls.Add(this.textBox31);
            this.tabPage5.Controls.Add(this.CHL_lp);
            this.tabPage5.Controls.Add(this.CHL_NS);
            this.tabPage5.Controls.Add(this.CHL_alm);
            this.tabPage5.Controls.Add(this.CHL_cc);
            this.tabPage5.Controls.Add(this.textBox30);
            this.tabPage5.Controls.Add(this.CHL_cu);
            this.tabPage5.Controls.Add(this.textBox33);
            this.tabPage5.Controls.Add(this.cb_cu);
            this.tabPage5.Controls.Add(this.bt_listas);
            this.tabPage5.Controls.Add(this.bt_consecutivos);
            this.tabPage5.Controls.Add(this.bt_alm);
            this.tabPage5.Controls.Add(this.bt_cc);
            this.tabPage5.Controls.Add(this.LBmodulo);
            this.tabPage5.Controls.Add(this.cblpD);
            this.tabPage5.Controls.Add(this.txlp);
            this.tabPage5.Controls.Add(this.groupBox5);
            this.tabPage5.Controls.Add(this.laCLValores_P);
            this.tabPage5.Controls.Add(this.lacblpD);
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Valores Permitidos y Teclas POS";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(6, 58);
            this.textBox29.Size = new System.Drawing.Size(172, 20);
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            this.textBox29.Text = "Centros de Costo";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(182, 58);
            this.textBox28.Size = new System.Drawing.Size(172, 20);
            this.textBox28.Name = "textBox28";
            this.textBox28.ReadOnly = true;
            this.textBox28.Text = "Almacenes";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(358, 58);
            this.textBox27.Size = new System.Drawing.Size(172, 20);
            this.textBox27.Name = "textBox27";
            this.textBox27.ReadOnly = true;
            this.textBox27.Text = "Consecutivos";
            // 
            // CLValores_P
            // 
            this.CLValores_P.Location = new System.Drawing.Point(150, 30);
            this.CLValores_P.Size = new System.Drawing.Size(145, 21);
            this.CLValores_P.Name = "CLValores_P";
            this.CLValores_P.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(604, 30);
            this.textBox31.Size = new System.Drawing.Size(50, 20);
            this.textBox31.Name = "textBox31";
            this.textBox31.Visible = false;
            // 
            // CHL_lp
            // 
            this.CHL_lp.Location = new System.Drawing.Point(534, 80);
            this.CHL_lp.Size = new System.Drawing.Size(172, 100);
            this.CHL_lp.Name = "CHL_lp";
            // 
            // CHL_NS
            // 
            this.CHL_NS.Location = new System.Drawing.Point(358, 80);
            this.CHL_NS.Size = new System.Drawing.Size(172, 100);
            this.CHL_NS.Name = "CHL_NS";
            // 
            // CHL_alm
            // 
            this.CHL_alm.Location = new System.Drawing.Point(182, 80);
            this.CHL_alm.Size = new System.Drawing.Size(172, 100);
            this.CHL_alm.Name = "CHL_alm";
            // 
            // CHL_cc
            // 
            this.CHL_cc.Location = new System.Drawing.Point(6, 80);
            this.CHL_cc.Size = new System.Drawing.Size(172, 100);
            this.CHL_cc.Name = "CHL_cc";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(710, 58);
            this.textBox30.Size = new System.Drawing.Size(172, 20);
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            this.textBox30.Text = "Campos de Usuario";
            // 
            // CHL_cu
            // 
            this.CHL_cu.Location = new System.Drawing.Point(710, 80);
            this.CHL_cu.Size = new System.Drawing.Size(172, 100);
            this.CHL_cu.Name = "CHL_cu";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(658, 30);
            this.textBox33.Size = new System.Drawing.Size(50, 20);
            this.textBox33.Name = "textBox33";
            this.textBox33.Visible = false;
            // 
            // cb_cu
            // 
            this.cb_cu.Location = new System.Drawing.Point(710, 184);
            this.cb_cu.Size = new System.Drawing.Size(172, 25);
            this.cb_cu.Name = "cb_cu";
            this.cb_cu.Text = "Marcar Todos";
            this.cb_cu.Click += new System.EventHandler(this.cb_cu_Click);
            // 
            // bt_listas
            // 
            this.bt_listas.Location = new System.Drawing.Point(534, 184);
            this.bt_listas.Size = new System.Drawing.Size(172, 25);
            this.bt_listas.Name = "bt_listas";
            this.bt_listas.Text = "Marcar Todos";
            this.bt_listas.Click += new System.EventHandler(this.cb_listas_Click);
            // 
            // bt_consecutivos
            // 
            this.bt_consecutivos.Location = new System.Drawing.Point(358, 184);
            this.bt_consecutivos.Size = new System.Drawing.Size(172, 25);
            this.bt_consecutivos.Name = "bt_consecutivos";
            this.bt_consecutivos.Text = "Marcar Todos";
            this.bt_consecutivos.Click += new System.EventHandler(this.bt_consecutivos_Click);
            // 
            // bt_alm
            // 
            this.bt_alm.Location = new System.Drawing.Point(182, 184);
            this.bt_alm.Size = new System.Drawing.Size(172, 25);
            this.bt_alm.Name = "bt_alm";
            this.bt_alm.Text = "Marcar Todos";
            this.bt_alm.Click += new System.EventHandler(this.bt_alm_Click);
            // 
            // bt_cc
            // 
            this.bt_cc.Location = new System.Drawing.Point(6, 184);
            this.bt_cc.Size = new System.Drawing.Size(172, 25);
            this.bt_cc.Name = "bt_cc";
            this.bt_cc.Text = "Marcar Todos";
            this.bt_cc.Click += new System.EventHandler(this.bt_cc_Click);
            // 
            // LBmodulo
            // 
            this.LBmodulo.Location = new System.Drawing.Point(6, 4);
            this.LBmodulo.Size = new System.Drawing.Size(450, 20);
            this.LBmodulo.Name = "LBmodulo";
            this.LBmodulo.Text = "Permisos para el Modulo de: ";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // cblpD
            // 
            this.cblpD.Location = new System.Drawing.Point(448, 30);
            this.cblpD.Size = new System.Drawing.Size(145, 21);
            this.cblpD.Name = "cblpD";
            this.cblpD.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // txlp
            // 
            this.txlp.Location = new System.Drawing.Point(534, 58);
            this.txlp.Size = new System.Drawing.Size(172, 20);
            this.txlp.Name = "txlp";
            this.txlp.ReadOnly = true;
            this.txlp.Text = "Listas de Precio";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btMd5);
            this.groupBox5.Controls.Add(this.cbModoBuscar);
            this.groupBox5.Controls.Add(this.cbDimp);
            this.groupBox5.Controls.Add(this.cbCloseCerrar);
            this.groupBox5.Controls.Add(this.cbSprm);
            this.groupBox5.Controls.Add(this.cbCtrE);
            this.groupBox5.Controls.Add(this.textBox35);
            this.groupBox5.Controls.Add(this.textBox36);
            this.groupBox5.Controls.Add(this.cbEsc);
            this.groupBox5.Controls.Add(this.textBox67);
            this.groupBox5.Controls.Add(this.textBox68);
            this.groupBox5.Controls.Add(this.textBox69);
            this.groupBox5.Controls.Add(this.textBox70);
            this.groupBox5.Controls.Add(this.cbAbrirCajon);
            this.groupBox5.Controls.Add(this.textBox71);
            this.groupBox5.Controls.Add(this.lacbEsc);
            this.groupBox5.Controls.Add(this.lacbCtrE);
            this.groupBox5.Controls.Add(this.lacbSprm);
            this.groupBox5.Controls.Add(this.lacbDimp);
            this.groupBox5.Controls.Add(this.lacbAbrirCajon);
            this.groupBox5.Controls.Add(this.lacbCloseCerrar);
            this.groupBox5.Controls.Add(this.lacbModoBuscar);
            this.groupBox5.Location = new System.Drawing.Point(6, 214);
            this.groupBox5.Size = new System.Drawing.Size(880, 140);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Text = "Teclas del POS";
            // 
            // btMd5
            // 
            this.btMd5.Location = new System.Drawing.Point(6, 16);
            this.btMd5.Size = new System.Drawing.Size(145, 25);
            this.btMd5.Name = "btMd5";
            this.btMd5.Text = "Todos los Permisos";
            this.btMd5.Click += new System.EventHandler(this.btMd5_Click);
            // 
            // cbModoBuscar
            // 
            this.cbModoBuscar.Location = new System.Drawing.Point(150, 110);
            this.cbModoBuscar.Size = new System.Drawing.Size(145, 21);
            this.cbModoBuscar.Name = "cbModoBuscar";
            this.cbModoBuscar.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbDimp
            // 
            this.cbDimp.Location = new System.Drawing.Point(150, 80);
            this.cbDimp.Size = new System.Drawing.Size(145, 21);
            this.cbDimp.Name = "cbDimp";
            this.cbDimp.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbCloseCerrar
            // 
            this.cbCloseCerrar.Location = new System.Drawing.Point(746, 80);
            this.cbCloseCerrar.Size = new System.Drawing.Size(145, 21);
            this.cbCloseCerrar.Name = "cbCloseCerrar";
            this.cbCloseCerrar.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbSprm
            // 
            this.cbSprm.Location = new System.Drawing.Point(746, 50);
            this.cbSprm.Size = new System.Drawing.Size(145, 21);
            this.cbSprm.Name = "cbSprm";
            this.cbSprm.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbCtrE
            // 
            this.cbCtrE.Location = new System.Drawing.Point(448, 50);
            this.cbCtrE.Size = new System.Drawing.Size(145, 21);
            this.cbCtrE.Name = "cbCtrE";
            this.cbCtrE.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(6, 140);
            this.textBox35.Size = new System.Drawing.Size(50, 20);
            this.textBox35.Name = "textBox35";
            this.textBox35.Visible = false;
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(60, 140);
            this.textBox36.Size = new System.Drawing.Size(50, 20);
            this.textBox36.Name = "textBox36";
            this.textBox36.Visible = false;
            // 
            // cbEsc
            // 
            this.cbEsc.Location = new System.Drawing.Point(150, 50);
            this.cbEsc.Size = new System.Drawing.Size(145, 21);
            this.cbEsc.Name = "cbEsc";
            this.cbEsc.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox67
            // 
            this.textBox67.Location = new System.Drawing.Point(114, 140);
            this.textBox67.Size = new System.Drawing.Size(50, 20);
            this.textBox67.Name = "textBox67";
            this.textBox67.Visible = false;
            // 
            // textBox68
            // 
            this.textBox68.Location = new System.Drawing.Point(168, 140);
            this.textBox68.Size = new System.Drawing.Size(50, 20);
            this.textBox68.Name = "textBox68";
            this.textBox68.Visible = false;
            // 
            // textBox69
            // 
            this.textBox69.Location = new System.Drawing.Point(222, 140);
            this.textBox69.Size = new System.Drawing.Size(50, 20);
            this.textBox69.Name = "textBox69";
            this.textBox69.Visible = false;
            // 
            // textBox70
            // 
            this.textBox70.Location = new System.Drawing.Point(276, 140);
            this.textBox70.Size = new System.Drawing.Size(50, 20);
            this.textBox70.Name = "textBox70";
            this.textBox70.Visible = false;
            // 
            // cbAbrirCajon
            // 
            this.cbAbrirCajon.Location = new System.Drawing.Point(448, 80);
            this.cbAbrirCajon.Size = new System.Drawing.Size(145, 21);
            this.cbAbrirCajon.Name = "cbAbrirCajon";
            this.cbAbrirCajon.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox71
            // 
            this.textBox71.Location = new System.Drawing.Point(330, 140);
            this.textBox71.Size = new System.Drawing.Size(50, 20);
            this.textBox71.Name = "textBox71";
            this.textBox71.Visible = false;
            // 
            // lacbModificar
            // 
            this.lacbModificar.Location = new System.Drawing.Point(6, 0);
            this.lacbModificar.Size = new System.Drawing.Size(140, 28);
            this.lacbModificar.Name = "lacbModificar";
            this.lacbModificar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbModificar.Text = "Modificar";
            // 
            // lacbGuardar
            // 
            this.lacbGuardar.Location = new System.Drawing.Point(304, 0);
            this.lacbGuardar.Size = new System.Drawing.Size(140, 28);
            this.lacbGuardar.Name = "lacbGuardar";
            this.lacbGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbGuardar.Text = "Guardar (F10)";
            // 
            // lacbRD
            // 
            this.lacbRD.Location = new System.Drawing.Point(602, 0);
            this.lacbRD.Size = new System.Drawing.Size(140, 28);
            this.lacbRD.Name = "lacbRD";
            this.lacbRD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbRD.Text = "REGISTRO CONTABLE";
            // 
            // lacbManifiesto
            // 
            this.lacbManifiesto.Location = new System.Drawing.Point(6, 30);
            this.lacbManifiesto.Size = new System.Drawing.Size(140, 28);
            this.lacbManifiesto.Name = "lacbManifiesto";
            this.lacbManifiesto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbManifiesto.Text = "Manifiesto";
            // 
            // lacbEsp
            // 
            this.lacbEsp.Location = new System.Drawing.Point(304, 30);
            this.lacbEsp.Size = new System.Drawing.Size(140, 28);
            this.lacbEsp.Name = "lacbEsp";
            this.lacbEsp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbEsp.Text = "Habilitar Contraentrega";
            // 
            // lacbAsesorAsig
            // 
            this.lacbAsesorAsig.Location = new System.Drawing.Point(6, 60);
            this.lacbAsesorAsig.Size = new System.Drawing.Size(140, 28);
            this.lacbAsesorAsig.Name = "lacbAsesorAsig";
            this.lacbAsesorAsig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbAsesorAsig.Text = "Asesor Asignado";
            // 
            // lacbFormulario
            // 
            this.lacbFormulario.Location = new System.Drawing.Point(6, 2);
            this.lacbFormulario.Size = new System.Drawing.Size(100, 28);
            this.lacbFormulario.Name = "lacbFormulario";
            this.lacbFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbFormulario.Text = "Formulario";
            // 
            // lacbfecEnt
            // 
            this.lacbfecEnt.Location = new System.Drawing.Point(6, 46);
            this.lacbfecEnt.Size = new System.Drawing.Size(140, 28);
            this.lacbfecEnt.Name = "lacbfecEnt";
            this.lacbfecEnt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbfecEnt.Text = "Fecha de Entrega";
            // 
            // lacbfecVen
            // 
            this.lacbfecVen.Location = new System.Drawing.Point(6, 76);
            this.lacbfecVen.Size = new System.Drawing.Size(140, 28);
            this.lacbfecVen.Name = "lacbfecVen";
            this.lacbfecVen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbfecVen.Text = "Fecha de Vencimiento";
            // 
            // lacbActivo
            // 
            this.lacbActivo.Location = new System.Drawing.Point(6, 16);
            this.lacbActivo.Size = new System.Drawing.Size(140, 28);
            this.lacbActivo.Name = "lacbActivo";
            this.lacbActivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbActivo.Text = "Activo";
            // 
            // lacbAnular
            // 
            this.lacbAnular.Location = new System.Drawing.Point(304, 16);
            this.lacbAnular.Size = new System.Drawing.Size(140, 28);
            this.lacbAnular.Name = "lacbAnular";
            this.lacbAnular.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbAnular.Text = "Anular Este Documento";
            // 
            // lacbNuevo
            // 
            this.lacbNuevo.Location = new System.Drawing.Point(602, 16);
            this.lacbNuevo.Size = new System.Drawing.Size(140, 28);
            this.lacbNuevo.Name = "lacbNuevo";
            this.lacbNuevo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbNuevo.Text = "Nuevo (F4)";
            // 
            // laCLReferencia
            // 
            this.laCLReferencia.Location = new System.Drawing.Point(6, 46);
            this.laCLReferencia.Size = new System.Drawing.Size(140, 28);
            this.laCLReferencia.Name = "laCLReferencia";
            this.laCLReferencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLReferencia.Text = "Codigo/Referencia";
            // 
            // laCLdescripcion
            // 
            this.laCLdescripcion.Location = new System.Drawing.Point(304, 46);
            this.laCLdescripcion.Size = new System.Drawing.Size(140, 28);
            this.laCLdescripcion.Name = "laCLdescripcion";
            this.laCLdescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLdescripcion.Text = "Descripcion";
            // 
            // laCLBodegaEntrada
            // 
            this.laCLBodegaEntrada.Location = new System.Drawing.Point(602, 46);
            this.laCLBodegaEntrada.Size = new System.Drawing.Size(140, 28);
            this.laCLBodegaEntrada.Name = "laCLBodegaEntrada";
            this.laCLBodegaEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLBodegaEntrada.Text = "Bodega";
            // 
            // laCLBodMovimiento
            // 
            this.laCLBodMovimiento.Location = new System.Drawing.Point(6, 76);
            this.laCLBodMovimiento.Size = new System.Drawing.Size(140, 28);
            this.laCLBodMovimiento.Name = "laCLBodMovimiento";
            this.laCLBodMovimiento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLBodMovimiento.Text = "Movimiento Bodega";
            // 
            // laCLCantidad
            // 
            this.laCLCantidad.Location = new System.Drawing.Point(304, 76);
            this.laCLCantidad.Size = new System.Drawing.Size(140, 28);
            this.laCLCantidad.Name = "laCLCantidad";
            this.laCLCantidad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLCantidad.Text = "Cantidad";
            // 
            // laCLListasPrecio
            // 
            this.laCLListasPrecio.Location = new System.Drawing.Point(602, 76);
            this.laCLListasPrecio.Size = new System.Drawing.Size(140, 28);
            this.laCLListasPrecio.Name = "laCLListasPrecio";
            this.laCLListasPrecio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLListasPrecio.Text = "Listas Precio";
            // 
            // laCLprecioUnisin
            // 
            this.laCLprecioUnisin.Location = new System.Drawing.Point(6, 106);
            this.laCLprecioUnisin.Size = new System.Drawing.Size(140, 28);
            this.laCLprecioUnisin.Name = "laCLprecioUnisin";
            this.laCLprecioUnisin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLprecioUnisin.Text = "Precio Unitario sin Impuesto y Retenciones";
            // 
            // laCLprecioUniscon
            // 
            this.laCLprecioUniscon.Location = new System.Drawing.Point(304, 106);
            this.laCLprecioUniscon.Size = new System.Drawing.Size(140, 28);
            this.laCLprecioUniscon.Name = "laCLprecioUniscon";
            this.laCLprecioUniscon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLprecioUniscon.Text = "Precio Unitario Con Impuestos y Retenciones";
            // 
            // laCLtotalSin
            // 
            this.laCLtotalSin.Location = new System.Drawing.Point(602, 106);
            this.laCLtotalSin.Size = new System.Drawing.Size(140, 28);
            this.laCLtotalSin.Name = "laCLtotalSin";
            this.laCLtotalSin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLtotalSin.Text = "Total Sin Impuesto y Retenciones";
            // 
            // laCLtotalCon
            // 
            this.laCLtotalCon.Location = new System.Drawing.Point(6, 136);
            this.laCLtotalCon.Size = new System.Drawing.Size(140, 28);
            this.laCLtotalCon.Name = "laCLtotalCon";
            this.laCLtotalCon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLtotalCon.Text = "Total Con Impuesto y Retenciones";
            // 
            // laCLImpuestos
            // 
            this.laCLImpuestos.Location = new System.Drawing.Point(304, 136);
            this.laCLImpuestos.Size = new System.Drawing.Size(140, 28);
            this.laCLImpuestos.Name = "laCLImpuestos";
            this.laCLImpuestos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLImpuestos.Text = "Impuestos";
            // 
            // laCLretenciones
            // 
            this.laCLretenciones.Location = new System.Drawing.Point(602, 136);
            this.laCLretenciones.Size = new System.Drawing.Size(140, 28);
            this.laCLretenciones.Name = "laCLretenciones";
            this.laCLretenciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLretenciones.Text = "Retenciones";
            // 
            // laCLStockAlmacen
            // 
            this.laCLStockAlmacen.Location = new System.Drawing.Point(304, 166);
            this.laCLStockAlmacen.Size = new System.Drawing.Size(140, 28);
            this.laCLStockAlmacen.Name = "laCLStockAlmacen";
            this.laCLStockAlmacen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLStockAlmacen.Text = "Stock  Almacen";
            // 
            // laCLStockTotal
            // 
            this.laCLStockTotal.Location = new System.Drawing.Point(602, 166);
            this.laCLStockTotal.Size = new System.Drawing.Size(140, 28);
            this.laCLStockTotal.Name = "laCLStockTotal";
            this.laCLStockTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLStockTotal.Text = "Stock Total";
            // 
            // laCLComBodega
            // 
            this.laCLComBodega.Location = new System.Drawing.Point(6, 196);
            this.laCLComBodega.Size = new System.Drawing.Size(140, 28);
            this.laCLComBodega.Name = "laCLComBodega";
            this.laCLComBodega.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLComBodega.Text = "Comprometido Bodega";
            // 
            // laCLComTotal
            // 
            this.laCLComTotal.Location = new System.Drawing.Point(304, 196);
            this.laCLComTotal.Size = new System.Drawing.Size(140, 28);
            this.laCLComTotal.Name = "laCLComTotal";
            this.laCLComTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLComTotal.Text = "Comprometido Total";
            // 
            // laCLDisponibleBodega
            // 
            this.laCLDisponibleBodega.Location = new System.Drawing.Point(602, 196);
            this.laCLDisponibleBodega.Size = new System.Drawing.Size(140, 28);
            this.laCLDisponibleBodega.Name = "laCLDisponibleBodega";
            this.laCLDisponibleBodega.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLDisponibleBodega.Text = "Disponible Bodega";
            // 
            // laCLDisponibleTotal
            // 
            this.laCLDisponibleTotal.Location = new System.Drawing.Point(6, 226);
            this.laCLDisponibleTotal.Size = new System.Drawing.Size(140, 28);
            this.laCLDisponibleTotal.Name = "laCLDisponibleTotal";
            this.laCLDisponibleTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLDisponibleTotal.Text = "Disponible Total";
            // 
            // laCLPrecioCostoAVG
            // 
            this.laCLPrecioCostoAVG.Location = new System.Drawing.Point(304, 226);
            this.laCLPrecioCostoAVG.Size = new System.Drawing.Size(140, 28);
            this.laCLPrecioCostoAVG.Name = "laCLPrecioCostoAVG";
            this.laCLPrecioCostoAVG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLPrecioCostoAVG.Text = "Precio Costo Promedio";
            // 
            // laCLTotalCostoAVG
            // 
            this.laCLTotalCostoAVG.Location = new System.Drawing.Point(602, 226);
            this.laCLTotalCostoAVG.Size = new System.Drawing.Size(140, 28);
            this.laCLTotalCostoAVG.Name = "laCLTotalCostoAVG";
            this.laCLTotalCostoAVG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLTotalCostoAVG.Text = "Total CP";
            // 
            // laCLPrecioCostoLAST
            // 
            this.laCLPrecioCostoLAST.Location = new System.Drawing.Point(6, 256);
            this.laCLPrecioCostoLAST.Size = new System.Drawing.Size(140, 28);
            this.laCLPrecioCostoLAST.Name = "laCLPrecioCostoLAST";
            this.laCLPrecioCostoLAST.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLPrecioCostoLAST.Text = "Ultimo Precio Costo";
            // 
            // laCLSUMCostoLAST
            // 
            this.laCLSUMCostoLAST.Location = new System.Drawing.Point(304, 256);
            this.laCLSUMCostoLAST.Size = new System.Drawing.Size(140, 28);
            this.laCLSUMCostoLAST.Name = "laCLSUMCostoLAST";
            this.laCLSUMCostoLAST.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLSUMCostoLAST.Text = "TOTAL UC";
            // 
            // laCLPuntos
            // 
            this.laCLPuntos.Location = new System.Drawing.Point(602, 256);
            this.laCLPuntos.Size = new System.Drawing.Size(140, 28);
            this.laCLPuntos.Name = "laCLPuntos";
            this.laCLPuntos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLPuntos.Text = "Puntos";
            // 
            // laCLTotalPuntos
            // 
            this.laCLTotalPuntos.Location = new System.Drawing.Point(6, 286);
            this.laCLTotalPuntos.Size = new System.Drawing.Size(140, 28);
            this.laCLTotalPuntos.Name = "laCLTotalPuntos";
            this.laCLTotalPuntos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLTotalPuntos.Text = "Total Puntos";
            // 
            // laCLComision
            // 
            this.laCLComision.Location = new System.Drawing.Point(304, 286);
            this.laCLComision.Size = new System.Drawing.Size(140, 28);
            this.laCLComision.Name = "laCLComision";
            this.laCLComision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLComision.Text = "Comision";
            // 
            // laCLPeso
            // 
            this.laCLPeso.Location = new System.Drawing.Point(602, 286);
            this.laCLPeso.Size = new System.Drawing.Size(140, 28);
            this.laCLPeso.Name = "laCLPeso";
            this.laCLPeso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLPeso.Text = "Peso";
            // 
            // laCLpesoTotal
            // 
            this.laCLpesoTotal.Location = new System.Drawing.Point(6, 316);
            this.laCLpesoTotal.Size = new System.Drawing.Size(140, 28);
            this.laCLpesoTotal.Name = "laCLpesoTotal";
            this.laCLpesoTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLpesoTotal.Text = "Peso Total";
            // 
            // laCLDimensiones
            // 
            this.laCLDimensiones.Location = new System.Drawing.Point(304, 316);
            this.laCLDimensiones.Size = new System.Drawing.Size(140, 28);
            this.laCLDimensiones.Name = "laCLDimensiones";
            this.laCLDimensiones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLDimensiones.Text = "Dimensiones (Largo - Ancho - Alto)";
            // 
            // laClTipoClase
            // 
            this.laClTipoClase.Location = new System.Drawing.Point(6, 30);
            this.laClTipoClase.Size = new System.Drawing.Size(140, 28);
            this.laClTipoClase.Name = "laClTipoClase";
            this.laClTipoClase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laClTipoClase.Text = "Tipo de Clase";
            // 
            // laCLCajas
            // 
            this.laCLCajas.Location = new System.Drawing.Point(304, 30);
            this.laCLCajas.Size = new System.Drawing.Size(140, 28);
            this.laCLCajas.Name = "laCLCajas";
            this.laCLCajas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLCajas.Text = "No Cajas";
            // 
            // laCLEmbalaje
            // 
            this.laCLEmbalaje.Location = new System.Drawing.Point(602, 30);
            this.laCLEmbalaje.Size = new System.Drawing.Size(140, 28);
            this.laCLEmbalaje.Name = "laCLEmbalaje";
            this.laCLEmbalaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLEmbalaje.Text = "Embalaje";
            // 
            // laCLLotesAlmacenamiento
            // 
            this.laCLLotesAlmacenamiento.Location = new System.Drawing.Point(6, 60);
            this.laCLLotesAlmacenamiento.Size = new System.Drawing.Size(140, 28);
            this.laCLLotesAlmacenamiento.Name = "laCLLotesAlmacenamiento";
            this.laCLLotesAlmacenamiento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLLotesAlmacenamiento.Text = "Lotes de Almacenamiento";
            // 
            // laCLMedidasTotal
            // 
            this.laCLMedidasTotal.Location = new System.Drawing.Point(304, 60);
            this.laCLMedidasTotal.Size = new System.Drawing.Size(140, 28);
            this.laCLMedidasTotal.Name = "laCLMedidasTotal";
            this.laCLMedidasTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLMedidasTotal.Text = "Medidas Total";
            // 
            // laCLinfoCabecera
            // 
            this.laCLinfoCabecera.Location = new System.Drawing.Point(602, 60);
            this.laCLinfoCabecera.Size = new System.Drawing.Size(140, 28);
            this.laCLinfoCabecera.Name = "laCLinfoCabecera";
            this.laCLinfoCabecera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLinfoCabecera.Text = "Encabezado";
            // 
            // laCLinfoCuerpo
            // 
            this.laCLinfoCuerpo.Location = new System.Drawing.Point(6, 90);
            this.laCLinfoCuerpo.Size = new System.Drawing.Size(140, 28);
            this.laCLinfoCuerpo.Name = "laCLinfoCuerpo";
            this.laCLinfoCuerpo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLinfoCuerpo.Text = "Cuerpo";
            // 
            // laCLEncabezadoImp
            // 
            this.laCLEncabezadoImp.Location = new System.Drawing.Point(304, 90);
            this.laCLEncabezadoImp.Size = new System.Drawing.Size(140, 28);
            this.laCLEncabezadoImp.Name = "laCLEncabezadoImp";
            this.laCLEncabezadoImp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLEncabezadoImp.Text = "Encabezado Impuestos";
            // 
            // laCLCuerpoImp
            // 
            this.laCLCuerpoImp.Location = new System.Drawing.Point(602, 90);
            this.laCLCuerpoImp.Size = new System.Drawing.Size(140, 28);
            this.laCLCuerpoImp.Name = "laCLCuerpoImp";
            this.laCLCuerpoImp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLCuerpoImp.Text = "Cuerpo Impuestos";
            // 
            // laCLEncabezadoRet
            // 
            this.laCLEncabezadoRet.Location = new System.Drawing.Point(6, 120);
            this.laCLEncabezadoRet.Size = new System.Drawing.Size(140, 28);
            this.laCLEncabezadoRet.Name = "laCLEncabezadoRet";
            this.laCLEncabezadoRet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLEncabezadoRet.Text = "Encabezado Retenciones";
            // 
            // laCLCuerpoRet
            // 
            this.laCLCuerpoRet.Location = new System.Drawing.Point(304, 120);
            this.laCLCuerpoRet.Size = new System.Drawing.Size(140, 28);
            this.laCLCuerpoRet.Name = "laCLCuerpoRet";
            this.laCLCuerpoRet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLCuerpoRet.Text = "Cuerpo Retenciones";
            // 
            // laCLValorImpuesto
            // 
            this.laCLValorImpuesto.Location = new System.Drawing.Point(602, 120);
            this.laCLValorImpuesto.Size = new System.Drawing.Size(140, 28);
            this.laCLValorImpuesto.Name = "laCLValorImpuesto";
            this.laCLValorImpuesto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLValorImpuesto.Text = "Valor Impuestos";
            // 
            // laCLvalorRete
            // 
            this.laCLvalorRete.Location = new System.Drawing.Point(6, 150);
            this.laCLvalorRete.Size = new System.Drawing.Size(140, 28);
            this.laCLvalorRete.Name = "laCLvalorRete";
            this.laCLvalorRete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLvalorRete.Text = "Valor Retenciones";
            // 
            // laCLimpleImp
            // 
            this.laCLimpleImp.Location = new System.Drawing.Point(304, 150);
            this.laCLimpleImp.Size = new System.Drawing.Size(140, 28);
            this.laCLimpleImp.Name = "laCLimpleImp";
            this.laCLimpleImp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLimpleImp.Text = "Casilla Impuestos";
            // 
            // laCLimpleRet
            // 
            this.laCLimpleRet.Location = new System.Drawing.Point(602, 150);
            this.laCLimpleRet.Size = new System.Drawing.Size(140, 28);
            this.laCLimpleRet.Name = "laCLimpleRet";
            this.laCLimpleRet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLimpleRet.Text = "Casilla Retenciones";
            // 
            // laCLComProceso
            // 
            this.laCLComProceso.Location = new System.Drawing.Point(3, 30);
            this.laCLComProceso.Size = new System.Drawing.Size(140, 28);
            this.laCLComProceso.Name = "laCLComProceso";
            this.laCLComProceso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLComProceso.Text = "Seguimientos";
            // 
            // laCLValores_P
            // 
            this.laCLValores_P.Location = new System.Drawing.Point(6, 26);
            this.laCLValores_P.Size = new System.Drawing.Size(140, 28);
            this.laCLValores_P.Name = "laCLValores_P";
            this.laCLValores_P.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.laCLValores_P.Text = "Valores Permitidos";
            // 
            // lacblpD
            // 
            this.lacblpD.Location = new System.Drawing.Point(304, 26);
            this.lacblpD.Size = new System.Drawing.Size(140, 28);
            this.lacblpD.Name = "lacblpD";
            this.lacblpD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacblpD.Text = "Listas Precio (Editable)";
            // 
            // lacbEsc
            // 
            this.lacbEsc.Location = new System.Drawing.Point(6, 46);
            this.lacbEsc.Size = new System.Drawing.Size(140, 28);
            this.lacbEsc.Name = "lacbEsc";
            this.lacbEsc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbEsc.Text = "Esc (Cancelar la transaccion)";
            // 
            // lacbCtrE
            // 
            this.lacbCtrE.Location = new System.Drawing.Point(304, 46);
            this.lacbCtrE.Size = new System.Drawing.Size(140, 28);
            this.lacbCtrE.Name = "lacbCtrE";
            this.lacbCtrE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbCtrE.Text = "Ctrl+E (Editar linea)";
            // 
            // lacbSprm
            // 
            this.lacbSprm.Location = new System.Drawing.Point(602, 46);
            this.lacbSprm.Size = new System.Drawing.Size(140, 28);
            this.lacbSprm.Name = "lacbSprm";
            this.lacbSprm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbSprm.Text = "Supr / - (Eliminar linea)";
            // 
            // lacbDimp
            // 
            this.lacbDimp.Location = new System.Drawing.Point(6, 76);
            this.lacbDimp.Size = new System.Drawing.Size(140, 28);
            this.lacbDimp.Name = "lacbDimp";
            this.lacbDimp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbDimp.Text = "Peso de la balanza (Bascula)";
            // 
            // lacbAbrirCajon
            // 
            this.lacbAbrirCajon.Location = new System.Drawing.Point(304, 76);
            this.lacbAbrirCajon.Size = new System.Drawing.Size(140, 28);
            this.lacbAbrirCajon.Name = "lacbAbrirCajon";
            this.lacbAbrirCajon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbAbrirCajon.Text = "Cajon (F7)";
            // 
            // lacbCloseCerrar
            // 
            this.lacbCloseCerrar.Location = new System.Drawing.Point(602, 76);
            this.lacbCloseCerrar.Size = new System.Drawing.Size(140, 28);
            this.lacbCloseCerrar.Name = "lacbCloseCerrar";
            this.lacbCloseCerrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbCloseCerrar.Text = "Cerrar";
            // 
            // lacbModoBuscar
            // 
            this.lacbModoBuscar.Location = new System.Drawing.Point(6, 106);
            this.lacbModoBuscar.Size = new System.Drawing.Size(140, 28);
            this.lacbModoBuscar.Name = "lacbModoBuscar";
            this.lacbModoBuscar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lacbModoBuscar.Text = "Modo Buscar";
            // 
            // PermisosModulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1150, 720);
            this.Controls.Add(this.splitContainer3);
            this.Name = "PermisosModulos";
            this.Text = "Permisos de Modulos";
            this.Load += new System.EventHandler(this.ContenidoTablas_Load);
            this.groupBox5.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNhistorial)).EndInit();
            this.BNhistorial.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGhistorial)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.paBtFormul.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BShistorial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        // Captions of the permission combos: each names the FormVentas button or column its combo governs.
        private System.Windows.Forms.Label lacbModificar;
        private System.Windows.Forms.Label lacbGuardar;
        private System.Windows.Forms.Label lacbRD;
        private System.Windows.Forms.Label lacbManifiesto;
        private System.Windows.Forms.Label lacbEsp;
        private System.Windows.Forms.Label lacbAsesorAsig;
        private System.Windows.Forms.Label lacbFormulario;
        private System.Windows.Forms.Label lacbfecEnt;
        private System.Windows.Forms.Label lacbfecVen;
        private System.Windows.Forms.Label lacbActivo;
        private System.Windows.Forms.Label lacbAnular;
        private System.Windows.Forms.Label lacbNuevo;
        private System.Windows.Forms.Label laCLReferencia;
        private System.Windows.Forms.Label laCLdescripcion;
        private System.Windows.Forms.Label laCLBodegaEntrada;
        private System.Windows.Forms.Label laCLBodMovimiento;
        private System.Windows.Forms.Label laCLCantidad;
        private System.Windows.Forms.Label laCLListasPrecio;
        private System.Windows.Forms.Label laCLprecioUnisin;
        private System.Windows.Forms.Label laCLprecioUniscon;
        private System.Windows.Forms.Label laCLtotalSin;
        private System.Windows.Forms.Label laCLtotalCon;
        private System.Windows.Forms.Label laCLImpuestos;
        private System.Windows.Forms.Label laCLretenciones;
        private System.Windows.Forms.Label laCLStockAlmacen;
        private System.Windows.Forms.Label laCLStockTotal;
        private System.Windows.Forms.Label laCLComBodega;
        private System.Windows.Forms.Label laCLComTotal;
        private System.Windows.Forms.Label laCLDisponibleBodega;
        private System.Windows.Forms.Label laCLDisponibleTotal;
        private System.Windows.Forms.Label laCLPrecioCostoAVG;
        private System.Windows.Forms.Label laCLTotalCostoAVG;
        private System.Windows.Forms.Label laCLPrecioCostoLAST;
        private System.Windows.Forms.Label laCLSUMCostoLAST;
        private System.Windows.Forms.Label laCLPuntos;
        private System.Windows.Forms.Label laCLTotalPuntos;
        private System.Windows.Forms.Label laCLComision;
        private System.Windows.Forms.Label laCLPeso;
        private System.Windows.Forms.Label laCLpesoTotal;
        private System.Windows.Forms.Label laCLDimensiones;
        private System.Windows.Forms.Label laClTipoClase;
        private System.Windows.Forms.Label laCLCajas;
        private System.Windows.Forms.Label laCLEmbalaje;
        private System.Windows.Forms.Label laCLLotesAlmacenamiento;
        private System.Windows.Forms.Label laCLMedidasTotal;
        private System.Windows.Forms.Label laCLinfoCabecera;
        private System.Windows.Forms.Label laCLinfoCuerpo;
        private System.Windows.Forms.Label laCLEncabezadoImp;
        private System.Windows.Forms.Label laCLCuerpoImp;
        private System.Windows.Forms.Label laCLEncabezadoRet;
        private System.Windows.Forms.Label laCLCuerpoRet;
        private System.Windows.Forms.Label laCLValorImpuesto;
        private System.Windows.Forms.Label laCLvalorRete;
        private System.Windows.Forms.Label laCLimpleImp;
        private System.Windows.Forms.Label laCLimpleRet;
        private System.Windows.Forms.Label laCLComProceso;
        private System.Windows.Forms.Label laCLValores_P;
        private System.Windows.Forms.Label lacblpD;
        private System.Windows.Forms.Label lacbEsc;
        private System.Windows.Forms.Label lacbCtrE;
        private System.Windows.Forms.Label lacbSprm;
        private System.Windows.Forms.Label lacbDimp;
        private System.Windows.Forms.Label lacbAbrirCajon;
        private System.Windows.Forms.Label lacbCloseCerrar;
        private System.Windows.Forms.Label lacbModoBuscar;

    }
}
