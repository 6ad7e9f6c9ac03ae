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
            this.splitContainer3.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer3.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer3.Panel1.AutoScroll = true;
            this.splitContainer3.Location = new System.Drawing.Point(6, 6);
            this.splitContainer3.Size = new System.Drawing.Size(1080, 1165);
            this.splitContainer3.Name = "splitContainer3";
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
            this.panel2.AutoScroll = true;
            this.panel2.Location = new System.Drawing.Point(6, 6);
            this.panel2.Size = new System.Drawing.Size(1060, 97);
            this.panel2.Name = "panel2";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 6);
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.Name = "label2";
            this.label2.Text = "Centro de Costos";
            // 
            // cbCC
            // 
            this.cbCC.Location = new System.Drawing.Point(142, 6);
            this.cbCC.Size = new System.Drawing.Size(160, 21);
            this.cbCC.Name = "cbCC";
            this.cbCC.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(308, 6);
            this.textBox8.Size = new System.Drawing.Size(160, 20);
            this.textBox8.Name = "textBox8";
            // 
            // cbEsp
            // 
            this.cbEsp.Location = new System.Drawing.Point(474, 6);
            this.cbEsp.Size = new System.Drawing.Size(160, 21);
            this.cbEsp.Name = "cbEsp";
            this.cbEsp.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            this.cbEsp.SelectedIndexChanged += new System.EventHandler(this.cbsncontabilidad_SelectedIndexChanged);
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(640, 6);
            this.textBox9.Size = new System.Drawing.Size(160, 20);
            this.textBox9.Name = "textBox9";
            // 
            // cbManifiesto
            // 
            this.cbManifiesto.Location = new System.Drawing.Point(806, 6);
            this.cbManifiesto.Size = new System.Drawing.Size(160, 21);
            this.cbManifiesto.Name = "cbManifiesto";
            this.cbManifiesto.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(6, 33);
            this.textBox6.Size = new System.Drawing.Size(160, 20);
            this.textBox6.Name = "textBox6";
            // 
            // cbRD
            // 
            this.cbRD.Location = new System.Drawing.Point(172, 33);
            this.cbRD.Size = new System.Drawing.Size(160, 21);
            this.cbRD.Name = "cbRD";
            this.cbRD.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            this.cbRD.SelectedIndexChanged += new System.EventHandler(this.cbsncartera_SelectedIndexChanged);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(338, 33);
            this.textBox7.Size = new System.Drawing.Size(160, 20);
            this.textBox7.Name = "textBox7";
            // 
            // cbGuardar
            // 
            this.cbGuardar.Location = new System.Drawing.Point(504, 33);
            this.cbGuardar.Size = new System.Drawing.Size(160, 21);
            this.cbGuardar.Name = "cbGuardar";
            this.cbGuardar.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(670, 33);
            this.textBox5.Size = new System.Drawing.Size(160, 20);
            this.textBox5.Name = "textBox5";
            // 
            // cbModificar
            // 
            this.cbModificar.Location = new System.Drawing.Point(836, 33);
            this.cbModificar.Size = new System.Drawing.Size(160, 21);
            this.cbModificar.Name = "cbModificar";
            this.cbModificar.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            this.cbModificar.SelectedIndexChanged += new System.EventHandler(this.cbsnInvemtarios_SelectedIndexChanged);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(6, 60);
            this.textBox4.Size = new System.Drawing.Size(160, 20);
            this.textBox4.Name = "textBox4";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(172, 60);
            this.textBox2.Size = new System.Drawing.Size(160, 20);
            this.textBox2.Name = "textBox2";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(338, 60);
            this.textBox3.Size = new System.Drawing.Size(160, 20);
            this.textBox3.Name = "textBox3";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(504, 60);
            this.textBox1.Size = new System.Drawing.Size(160, 20);
            this.textBox1.Name = "textBox1";
            // 
            // cbAsesorAsig
            // 
            this.cbAsesorAsig.Location = new System.Drawing.Point(670, 60);
            this.cbAsesorAsig.Size = new System.Drawing.Size(160, 21);
            this.cbAsesorAsig.Name = "cbAsesorAsig";
            this.cbAsesorAsig.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            this.cbAsesorAsig.SelectedIndexChanged += new System.EventHandler(this.cbsnComportamiento_SelectedIndexChanged);
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(836, 60);
            this.textBox11.Size = new System.Drawing.Size(160, 20);
            this.textBox11.Name = "textBox11";
            // 
            // paBtFormul
            // 
            this.paBtFormul.Controls.Add(this.laBtForm);
            this.paBtFormul.AutoScroll = true;
            this.paBtFormul.Location = new System.Drawing.Point(6, 109);
            this.paBtFormul.Size = new System.Drawing.Size(152, 42);
            this.paBtFormul.Name = "paBtFormul";
            // 
            // laBtForm
            // 
            this.laBtForm.Location = new System.Drawing.Point(6, 6);
            this.laBtForm.Size = new System.Drawing.Size(130, 20);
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
            this.groupBox2.Location = new System.Drawing.Point(6, 157);
            this.groupBox2.Size = new System.Drawing.Size(1012, 66);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "groupBox2";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(6, 6);
            this.textBox14.Size = new System.Drawing.Size(160, 20);
            this.textBox14.Name = "textBox14";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(172, 6);
            this.textBox15.Size = new System.Drawing.Size(160, 20);
            this.textBox15.Name = "textBox15";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(338, 6);
            this.textBox16.Size = new System.Drawing.Size(160, 20);
            this.textBox16.Name = "textBox16";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(504, 6);
            this.textBox17.Size = new System.Drawing.Size(160, 20);
            this.textBox17.Name = "textBox17";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(670, 6);
            this.textBox18.Size = new System.Drawing.Size(160, 20);
            this.textBox18.Name = "textBox18";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(836, 6);
            this.textBox19.Size = new System.Drawing.Size(160, 20);
            this.textBox19.Name = "textBox19";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Size = new System.Drawing.Size(120, 46);
            this.groupBox1.Name = "groupBox1";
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
            this.tabPage1.Text = "tabPage1";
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
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Size = new System.Drawing.Size(1030, 93);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "groupBox3";
            // 
            // cbfecVen
            // 
            this.cbfecVen.Location = new System.Drawing.Point(6, 6);
            this.cbfecVen.Size = new System.Drawing.Size(160, 21);
            this.cbfecVen.Name = "cbfecVen";
            this.cbfecVen.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbfecEnt
            // 
            this.cbfecEnt.Location = new System.Drawing.Point(172, 6);
            this.cbfecEnt.Size = new System.Drawing.Size(160, 21);
            this.cbfecEnt.Name = "cbfecEnt";
            this.cbfecEnt.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbfecConta
            // 
            this.cbfecConta.Location = new System.Drawing.Point(338, 6);
            this.cbfecConta.Size = new System.Drawing.Size(160, 21);
            this.cbfecConta.Name = "cbfecConta";
            this.cbfecConta.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(504, 6);
            this.textBox12.Size = new System.Drawing.Size(160, 20);
            this.textBox12.Name = "textBox12";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(670, 6);
            this.textBox13.Size = new System.Drawing.Size(160, 20);
            this.textBox13.Name = "textBox13";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(836, 6);
            this.textBox20.Size = new System.Drawing.Size(160, 20);
            this.textBox20.Name = "textBox20";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 33);
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.label1.Name = "label1";
            this.label1.Text = "label1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cbFormulario);
            this.panel4.Controls.Add(this.CHLAU);
            this.panel4.AutoScroll = true;
            this.panel4.Location = new System.Drawing.Point(6, 105);
            this.panel4.Size = new System.Drawing.Size(1030, 122);
            this.panel4.Name = "panel4";
            // 
            // cbFormulario
            // 
            this.cbFormulario.Location = new System.Drawing.Point(6, 6);
            this.cbFormulario.Size = new System.Drawing.Size(160, 21);
            this.cbFormulario.Name = "cbFormulario";
            this.cbFormulario.SelectedIndexChanged += new System.EventHandler(this.cbFormulario_SelectedIndexChanged);
            // 
            // CHLAU
            // 
            this.CHLAU.Location = new System.Drawing.Point(172, 6);
            this.CHLAU.Size = new System.Drawing.Size(200, 100);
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
            this.panel5.Controls.Add(this.textBox10);
            this.panel5.Controls.Add(this.textBox21);
            this.panel5.Controls.Add(this.textBox22);
            this.panel5.Controls.Add(this.textBox23);
            this.panel5.Controls.Add(this.textBox24);
            this.panel5.Controls.Add(this.textBox25);
            this.panel5.AutoScroll = true;
            this.panel5.Location = new System.Drawing.Point(6, 233);
            this.panel5.Size = new System.Drawing.Size(1030, 127);
            this.panel5.Name = "panel5";
            // 
            // btau
            // 
            this.btau.Location = new System.Drawing.Point(6, 6);
            this.btau.Size = new System.Drawing.Size(110, 25);
            this.btau.Name = "btau";
            this.btau.Text = "Marcar Todos";
            this.btau.Click += new System.EventHandler(this.btau_Click);
            // 
            // ClTipoClase
            // 
            this.ClTipoClase.Location = new System.Drawing.Point(122, 6);
            this.ClTipoClase.Size = new System.Drawing.Size(160, 21);
            this.ClTipoClase.Name = "ClTipoClase";
            this.ClTipoClase.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLimpleRet
            // 
            this.CLimpleRet.Location = new System.Drawing.Point(288, 6);
            this.CLimpleRet.Size = new System.Drawing.Size(160, 21);
            this.CLimpleRet.Name = "CLimpleRet";
            this.CLimpleRet.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLimpleImp
            // 
            this.CLimpleImp.Location = new System.Drawing.Point(454, 6);
            this.CLimpleImp.Size = new System.Drawing.Size(160, 21);
            this.CLimpleImp.Name = "CLimpleImp";
            this.CLimpleImp.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLvalorRete
            // 
            this.CLvalorRete.Location = new System.Drawing.Point(620, 6);
            this.CLvalorRete.Size = new System.Drawing.Size(160, 21);
            this.CLvalorRete.Name = "CLvalorRete";
            this.CLvalorRete.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLValorImpuesto
            // 
            this.CLValorImpuesto.Location = new System.Drawing.Point(786, 6);
            this.CLValorImpuesto.Size = new System.Drawing.Size(160, 21);
            this.CLValorImpuesto.Name = "CLValorImpuesto";
            this.CLValorImpuesto.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLCuerpoRet
            // 
            this.CLCuerpoRet.Location = new System.Drawing.Point(6, 37);
            this.CLCuerpoRet.Size = new System.Drawing.Size(160, 21);
            this.CLCuerpoRet.Name = "CLCuerpoRet";
            this.CLCuerpoRet.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLEncabezadoRet
            // 
            this.CLEncabezadoRet.Location = new System.Drawing.Point(172, 37);
            this.CLEncabezadoRet.Size = new System.Drawing.Size(160, 21);
            this.CLEncabezadoRet.Name = "CLEncabezadoRet";
            this.CLEncabezadoRet.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLCuerpoImp
            // 
            this.CLCuerpoImp.Location = new System.Drawing.Point(338, 37);
            this.CLCuerpoImp.Size = new System.Drawing.Size(160, 21);
            this.CLCuerpoImp.Name = "CLCuerpoImp";
            this.CLCuerpoImp.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLEncabezadoImp
            // 
            this.CLEncabezadoImp.Location = new System.Drawing.Point(504, 37);
            this.CLEncabezadoImp.Size = new System.Drawing.Size(160, 21);
            this.CLEncabezadoImp.Name = "CLEncabezadoImp";
            this.CLEncabezadoImp.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLinfoCuerpo
            // 
            this.CLinfoCuerpo.Location = new System.Drawing.Point(670, 37);
            this.CLinfoCuerpo.Size = new System.Drawing.Size(160, 21);
            this.CLinfoCuerpo.Name = "CLinfoCuerpo";
            this.CLinfoCuerpo.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLinfoCabecera
            // 
            this.CLinfoCabecera.Location = new System.Drawing.Point(836, 37);
            this.CLinfoCabecera.Size = new System.Drawing.Size(160, 21);
            this.CLinfoCabecera.Name = "CLinfoCabecera";
            this.CLinfoCabecera.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLMedidasTotal
            // 
            this.CLMedidasTotal.Location = new System.Drawing.Point(6, 64);
            this.CLMedidasTotal.Size = new System.Drawing.Size(160, 21);
            this.CLMedidasTotal.Name = "CLMedidasTotal";
            this.CLMedidasTotal.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLLotesAlmacenamiento
            // 
            this.CLLotesAlmacenamiento.Location = new System.Drawing.Point(172, 64);
            this.CLLotesAlmacenamiento.Size = new System.Drawing.Size(160, 21);
            this.CLLotesAlmacenamiento.Name = "CLLotesAlmacenamiento";
            this.CLLotesAlmacenamiento.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLEmbalaje
            // 
            this.CLEmbalaje.Location = new System.Drawing.Point(338, 64);
            this.CLEmbalaje.Size = new System.Drawing.Size(160, 21);
            this.CLEmbalaje.Name = "CLEmbalaje";
            this.CLEmbalaje.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLCajas
            // 
            this.CLCajas.Location = new System.Drawing.Point(504, 64);
            this.CLCajas.Size = new System.Drawing.Size(160, 21);
            this.CLCajas.Name = "CLCajas";
            this.CLCajas.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(670, 64);
            this.textBox32.Size = new System.Drawing.Size(160, 20);
            this.textBox32.Name = "textBox32";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(836, 64);
            this.textBox34.Size = new System.Drawing.Size(160, 20);
            this.textBox34.Name = "textBox34";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(6, 91);
            this.textBox10.Size = new System.Drawing.Size(160, 20);
            this.textBox10.Name = "textBox10";
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(172, 91);
            this.textBox21.Size = new System.Drawing.Size(160, 20);
            this.textBox21.Name = "textBox21";
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(338, 91);
            this.textBox22.Size = new System.Drawing.Size(160, 20);
            this.textBox22.Name = "textBox22";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(504, 91);
            this.textBox23.Size = new System.Drawing.Size(160, 20);
            this.textBox23.Name = "textBox23";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(670, 91);
            this.textBox24.Size = new System.Drawing.Size(160, 20);
            this.textBox24.Name = "textBox24";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(836, 91);
            this.textBox25.Size = new System.Drawing.Size(160, 20);
            this.textBox25.Name = "textBox25";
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
            this.groupBox4.Location = new System.Drawing.Point(6, 366);
            this.groupBox4.Size = new System.Drawing.Size(1030, 333);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "groupBox4";
            // 
            // CLprecioUnisin
            // 
            this.CLprecioUnisin.Location = new System.Drawing.Point(6, 6);
            this.CLprecioUnisin.Size = new System.Drawing.Size(160, 21);
            this.CLprecioUnisin.Name = "CLprecioUnisin";
            this.CLprecioUnisin.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLListasPrecio
            // 
            this.CLListasPrecio.Location = new System.Drawing.Point(172, 6);
            this.CLListasPrecio.Size = new System.Drawing.Size(160, 21);
            this.CLListasPrecio.Name = "CLListasPrecio";
            this.CLListasPrecio.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLCantidad
            // 
            this.CLCantidad.Location = new System.Drawing.Point(338, 6);
            this.CLCantidad.Size = new System.Drawing.Size(160, 21);
            this.CLCantidad.Name = "CLCantidad";
            this.CLCantidad.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLBodegaEntrada
            // 
            this.CLBodegaEntrada.Location = new System.Drawing.Point(504, 6);
            this.CLBodegaEntrada.Size = new System.Drawing.Size(160, 21);
            this.CLBodegaEntrada.Name = "CLBodegaEntrada";
            this.CLBodegaEntrada.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLReferencia
            // 
            this.CLReferencia.Location = new System.Drawing.Point(670, 6);
            this.CLReferencia.Size = new System.Drawing.Size(160, 21);
            this.CLReferencia.Name = "CLReferencia";
            this.CLReferencia.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(836, 6);
            this.textBox46.Size = new System.Drawing.Size(160, 20);
            this.textBox46.Name = "textBox46";
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(6, 33);
            this.textBox47.Size = new System.Drawing.Size(160, 20);
            this.textBox47.Name = "textBox47";
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(172, 33);
            this.textBox48.Size = new System.Drawing.Size(160, 20);
            this.textBox48.Name = "textBox48";
            // 
            // textBox49
            // 
            this.textBox49.Location = new System.Drawing.Point(338, 33);
            this.textBox49.Size = new System.Drawing.Size(160, 20);
            this.textBox49.Name = "textBox49";
            // 
            // textBox50
            // 
            this.textBox50.Location = new System.Drawing.Point(504, 33);
            this.textBox50.Size = new System.Drawing.Size(160, 20);
            this.textBox50.Name = "textBox50";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(670, 33);
            this.textBox37.Size = new System.Drawing.Size(160, 20);
            this.textBox37.Name = "textBox37";
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(836, 33);
            this.textBox38.Size = new System.Drawing.Size(160, 20);
            this.textBox38.Name = "textBox38";
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(6, 59);
            this.textBox39.Size = new System.Drawing.Size(160, 20);
            this.textBox39.Name = "textBox39";
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(172, 59);
            this.textBox40.Size = new System.Drawing.Size(160, 20);
            this.textBox40.Name = "textBox40";
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(338, 59);
            this.textBox41.Size = new System.Drawing.Size(160, 20);
            this.textBox41.Name = "textBox41";
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(504, 59);
            this.textBox42.Size = new System.Drawing.Size(160, 20);
            this.textBox42.Name = "textBox42";
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(670, 59);
            this.textBox43.Size = new System.Drawing.Size(160, 20);
            this.textBox43.Name = "textBox43";
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(836, 59);
            this.textBox44.Size = new System.Drawing.Size(160, 20);
            this.textBox44.Name = "textBox44";
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(6, 85);
            this.textBox45.Size = new System.Drawing.Size(160, 20);
            this.textBox45.Name = "textBox45";
            // 
            // textBox51
            // 
            this.textBox51.Location = new System.Drawing.Point(172, 85);
            this.textBox51.Size = new System.Drawing.Size(160, 20);
            this.textBox51.Name = "textBox51";
            // 
            // textBox52
            // 
            this.textBox52.Location = new System.Drawing.Point(338, 85);
            this.textBox52.Size = new System.Drawing.Size(160, 20);
            this.textBox52.Name = "textBox52";
            // 
            // textBox53
            // 
            this.textBox53.Location = new System.Drawing.Point(504, 85);
            this.textBox53.Size = new System.Drawing.Size(160, 20);
            this.textBox53.Name = "textBox53";
            // 
            // textBox54
            // 
            this.textBox54.Location = new System.Drawing.Point(670, 85);
            this.textBox54.Size = new System.Drawing.Size(160, 20);
            this.textBox54.Name = "textBox54";
            // 
            // textBox65
            // 
            this.textBox65.Location = new System.Drawing.Point(836, 85);
            this.textBox65.Size = new System.Drawing.Size(160, 20);
            this.textBox65.Name = "textBox65";
            // 
            // textBox66
            // 
            this.textBox66.Location = new System.Drawing.Point(6, 111);
            this.textBox66.Size = new System.Drawing.Size(160, 20);
            this.textBox66.Name = "textBox66";
            // 
            // textBox55
            // 
            this.textBox55.Location = new System.Drawing.Point(172, 111);
            this.textBox55.Size = new System.Drawing.Size(160, 20);
            this.textBox55.Name = "textBox55";
            // 
            // textBox56
            // 
            this.textBox56.Location = new System.Drawing.Point(338, 111);
            this.textBox56.Size = new System.Drawing.Size(160, 20);
            this.textBox56.Name = "textBox56";
            // 
            // textBox57
            // 
            this.textBox57.Location = new System.Drawing.Point(504, 111);
            this.textBox57.Size = new System.Drawing.Size(160, 20);
            this.textBox57.Name = "textBox57";
            // 
            // textBox58
            // 
            this.textBox58.Location = new System.Drawing.Point(670, 111);
            this.textBox58.Size = new System.Drawing.Size(160, 20);
            this.textBox58.Name = "textBox58";
            // 
            // textBox59
            // 
            this.textBox59.Location = new System.Drawing.Point(836, 111);
            this.textBox59.Size = new System.Drawing.Size(160, 20);
            this.textBox59.Name = "textBox59";
            // 
            // textBox60
            // 
            this.textBox60.Location = new System.Drawing.Point(6, 137);
            this.textBox60.Size = new System.Drawing.Size(160, 20);
            this.textBox60.Name = "textBox60";
            // 
            // textBox61
            // 
            this.textBox61.Location = new System.Drawing.Point(172, 137);
            this.textBox61.Size = new System.Drawing.Size(160, 20);
            this.textBox61.Name = "textBox61";
            // 
            // textBox62
            // 
            this.textBox62.Location = new System.Drawing.Point(338, 137);
            this.textBox62.Size = new System.Drawing.Size(160, 20);
            this.textBox62.Name = "textBox62";
            // 
            // textBox63
            // 
            this.textBox63.Location = new System.Drawing.Point(504, 137);
            this.textBox63.Size = new System.Drawing.Size(160, 20);
            this.textBox63.Name = "textBox63";
            // 
            // textBox64
            // 
            this.textBox64.Location = new System.Drawing.Point(670, 137);
            this.textBox64.Size = new System.Drawing.Size(160, 20);
            this.textBox64.Name = "textBox64";
            // 
            // CLDimensiones
            // 
            this.CLDimensiones.Location = new System.Drawing.Point(836, 137);
            this.CLDimensiones.Size = new System.Drawing.Size(160, 21);
            this.CLDimensiones.Name = "CLDimensiones";
            this.CLDimensiones.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLpesoTotal
            // 
            this.CLpesoTotal.Location = new System.Drawing.Point(6, 164);
            this.CLpesoTotal.Size = new System.Drawing.Size(160, 21);
            this.CLpesoTotal.Name = "CLpesoTotal";
            this.CLpesoTotal.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLPeso
            // 
            this.CLPeso.Location = new System.Drawing.Point(172, 164);
            this.CLPeso.Size = new System.Drawing.Size(160, 21);
            this.CLPeso.Name = "CLPeso";
            this.CLPeso.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLComision
            // 
            this.CLComision.Location = new System.Drawing.Point(338, 164);
            this.CLComision.Size = new System.Drawing.Size(160, 21);
            this.CLComision.Name = "CLComision";
            this.CLComision.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLTotalPuntos
            // 
            this.CLTotalPuntos.Location = new System.Drawing.Point(504, 164);
            this.CLTotalPuntos.Size = new System.Drawing.Size(160, 21);
            this.CLTotalPuntos.Name = "CLTotalPuntos";
            this.CLTotalPuntos.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLPuntos
            // 
            this.CLPuntos.Location = new System.Drawing.Point(670, 164);
            this.CLPuntos.Size = new System.Drawing.Size(160, 21);
            this.CLPuntos.Name = "CLPuntos";
            this.CLPuntos.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLSUMCostoLAST
            // 
            this.CLSUMCostoLAST.Location = new System.Drawing.Point(836, 164);
            this.CLSUMCostoLAST.Size = new System.Drawing.Size(160, 21);
            this.CLSUMCostoLAST.Name = "CLSUMCostoLAST";
            this.CLSUMCostoLAST.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLPrecioCostoLAST
            // 
            this.CLPrecioCostoLAST.Location = new System.Drawing.Point(6, 191);
            this.CLPrecioCostoLAST.Size = new System.Drawing.Size(160, 21);
            this.CLPrecioCostoLAST.Name = "CLPrecioCostoLAST";
            this.CLPrecioCostoLAST.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLTotalCostoAVG
            // 
            this.CLTotalCostoAVG.Location = new System.Drawing.Point(172, 191);
            this.CLTotalCostoAVG.Size = new System.Drawing.Size(160, 21);
            this.CLTotalCostoAVG.Name = "CLTotalCostoAVG";
            this.CLTotalCostoAVG.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLPrecioCostoAVG
            // 
            this.CLPrecioCostoAVG.Location = new System.Drawing.Point(338, 191);
            this.CLPrecioCostoAVG.Size = new System.Drawing.Size(160, 21);
            this.CLPrecioCostoAVG.Name = "CLPrecioCostoAVG";
            this.CLPrecioCostoAVG.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLDisponibleTotal
            // 
            this.CLDisponibleTotal.Location = new System.Drawing.Point(504, 191);
            this.CLDisponibleTotal.Size = new System.Drawing.Size(160, 21);
            this.CLDisponibleTotal.Name = "CLDisponibleTotal";
            this.CLDisponibleTotal.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLDisponibleBodega
            // 
            this.CLDisponibleBodega.Location = new System.Drawing.Point(670, 191);
            this.CLDisponibleBodega.Size = new System.Drawing.Size(160, 21);
            this.CLDisponibleBodega.Name = "CLDisponibleBodega";
            this.CLDisponibleBodega.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLComTotal
            // 
            this.CLComTotal.Location = new System.Drawing.Point(836, 191);
            this.CLComTotal.Size = new System.Drawing.Size(160, 21);
            this.CLComTotal.Name = "CLComTotal";
            this.CLComTotal.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLComBodega
            // 
            this.CLComBodega.Location = new System.Drawing.Point(6, 218);
            this.CLComBodega.Size = new System.Drawing.Size(160, 21);
            this.CLComBodega.Name = "CLComBodega";
            this.CLComBodega.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLStockTotal
            // 
            this.CLStockTotal.Location = new System.Drawing.Point(172, 218);
            this.CLStockTotal.Size = new System.Drawing.Size(160, 21);
            this.CLStockTotal.Name = "CLStockTotal";
            this.CLStockTotal.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLStockAlmacen
            // 
            this.CLStockAlmacen.Location = new System.Drawing.Point(338, 218);
            this.CLStockAlmacen.Size = new System.Drawing.Size(160, 21);
            this.CLStockAlmacen.Name = "CLStockAlmacen";
            this.CLStockAlmacen.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLclaseContable
            // 
            this.CLclaseContable.Location = new System.Drawing.Point(504, 218);
            this.CLclaseContable.Size = new System.Drawing.Size(160, 21);
            this.CLclaseContable.Name = "CLclaseContable";
            this.CLclaseContable.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLretenciones
            // 
            this.CLretenciones.Location = new System.Drawing.Point(670, 218);
            this.CLretenciones.Size = new System.Drawing.Size(160, 21);
            this.CLretenciones.Name = "CLretenciones";
            this.CLretenciones.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLImpuestos
            // 
            this.CLImpuestos.Location = new System.Drawing.Point(836, 218);
            this.CLImpuestos.Size = new System.Drawing.Size(160, 21);
            this.CLImpuestos.Name = "CLImpuestos";
            this.CLImpuestos.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLtotalCon
            // 
            this.CLtotalCon.Location = new System.Drawing.Point(6, 245);
            this.CLtotalCon.Size = new System.Drawing.Size(160, 21);
            this.CLtotalCon.Name = "CLtotalCon";
            this.CLtotalCon.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLtotalSin
            // 
            this.CLtotalSin.Location = new System.Drawing.Point(172, 245);
            this.CLtotalSin.Size = new System.Drawing.Size(160, 21);
            this.CLtotalSin.Name = "CLtotalSin";
            this.CLtotalSin.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLprecioUniscon
            // 
            this.CLprecioUniscon.Location = new System.Drawing.Point(338, 245);
            this.CLprecioUniscon.Size = new System.Drawing.Size(160, 21);
            this.CLprecioUniscon.Name = "CLprecioUniscon";
            this.CLprecioUniscon.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLBodMovimiento
            // 
            this.CLBodMovimiento.Location = new System.Drawing.Point(504, 245);
            this.CLBodMovimiento.Size = new System.Drawing.Size(160, 21);
            this.CLBodMovimiento.Name = "CLBodMovimiento";
            this.CLBodMovimiento.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // CLdescripcion
            // 
            this.CLdescripcion.Location = new System.Drawing.Point(670, 245);
            this.CLdescripcion.Size = new System.Drawing.Size(160, 21);
            this.CLdescripcion.Name = "CLdescripcion";
            this.CLdescripcion.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbActivo
            // 
            this.cbActivo.Location = new System.Drawing.Point(836, 245);
            this.cbActivo.Size = new System.Drawing.Size(160, 21);
            this.cbActivo.Name = "cbActivo";
            this.cbActivo.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbAnular
            // 
            this.cbAnular.Location = new System.Drawing.Point(6, 272);
            this.cbAnular.Size = new System.Drawing.Size(160, 21);
            this.cbAnular.Name = "cbAnular";
            this.cbAnular.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbNuevo
            // 
            this.cbNuevo.Location = new System.Drawing.Point(172, 272);
            this.cbNuevo.Size = new System.Drawing.Size(160, 21);
            this.cbNuevo.Name = "cbNuevo";
            this.cbNuevo.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "tabPage3";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.DGhistorial);
            this.panel3.AutoScroll = true;
            this.panel3.Location = new System.Drawing.Point(6, 6);
            this.panel3.Size = new System.Drawing.Size(1030, 242);
            this.panel3.Name = "panel3";
            // 
            // DGhistorial
            // 
            this.DGhistorial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGhistorial.AllowUserToAddRows = false;
            this.DGhistorial.Location = new System.Drawing.Point(6, 6);
            this.DGhistorial.Size = new System.Drawing.Size(700, 220);
            this.DGhistorial.Name = "DGhistorial";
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
            this.panel1.Location = new System.Drawing.Point(6, 229);
            this.panel1.Size = new System.Drawing.Size(1060, 103);
            this.panel1.Name = "panel1";
            // 
            // BNhistorial
            // 
            this.BNhistorial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripLabel1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripSeparator1, this.toolStripTextBox1, this.toolStripSeparator2, this.toolStripButton5, this.toolStripButton6, this.toolStripSeparator3, this.toolStripLabel2, this.tscbUser, this.toolStripLabel3, this.tscbform, this.btActualizar, this.toolStripSeparator4, this.toolStripSeparator5, this.toolStripSeparator6 });
            this.BNhistorial.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNhistorial.AddNewItem = null;
            this.BNhistorial.CountItem = null;
            this.BNhistorial.DeleteItem = null;
            this.BNhistorial.Name = "BNhistorial";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "toolStripLabel1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "toolStripButton3";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "toolStripButton4";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "toolStripButton5";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "toolStripButton6";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 6);
            this.button1.Size = new System.Drawing.Size(110, 25);
            this.button1.Name = "button1";
            this.button1.Text = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // BtGuardar
            // 
            this.BtGuardar.Location = new System.Drawing.Point(122, 6);
            this.BtGuardar.Size = new System.Drawing.Size(110, 25);
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Text = "BtGuardar";
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click_1);
            // 
            // BtModificar
            // 
            this.BtModificar.Location = new System.Drawing.Point(238, 6);
            this.BtModificar.Size = new System.Drawing.Size(110, 25);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Text = "BtModificar";
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click_1);
            // 
            // BtNuevo
            // 
            this.BtNuevo.Location = new System.Drawing.Point(354, 6);
            this.BtNuevo.Size = new System.Drawing.Size(110, 25);
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Text = "BtNuevo";
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            // 
            // txNumInterno
            // 
            this.txNumInterno.Location = new System.Drawing.Point(470, 6);
            this.txNumInterno.Size = new System.Drawing.Size(160, 20);
            this.txNumInterno.Name = "txNumInterno";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "toolStripLabel2";
            // 
            // tscbUser
            // 
            this.tscbUser.Name = "tscbUser";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "toolStripLabel3";
            // 
            // tscbform
            // 
            this.tscbform.Name = "tscbform";
            // 
            // btActualizar
            // 
            this.btActualizar.Name = "btActualizar";
            this.btActualizar.Text = "btActualizar";
            this.btActualizar.Click += new System.EventHandler(this.btActualizar_Click);
            // 
            // btMd2
            // 
            this.btMd2.Location = new System.Drawing.Point(636, 6);
            this.btMd2.Size = new System.Drawing.Size(110, 25);
            this.btMd2.Name = "btMd2";
            this.btMd2.Text = "Todos los Permisos";
            this.btMd2.Click += new System.EventHandler(this.btMd2_Click);
            // 
            // btMc2
            // 
            this.btMc2.Location = new System.Drawing.Point(752, 6);
            this.btMc2.Size = new System.Drawing.Size(110, 25);
            this.btMc2.Name = "btMc2";
            this.btMc2.Text = "Todos los Permisos";
            this.btMc2.Click += new System.EventHandler(this.btMc2_Click);
            // 
            // btMd1
            // 
            this.btMd1.Location = new System.Drawing.Point(868, 6);
            this.btMd1.Size = new System.Drawing.Size(110, 25);
            this.btMd1.Name = "btMd1";
            this.btMd1.Text = "Todos los Permisos";
            this.btMd1.Click += new System.EventHandler(this.btMd1_Click);
            // 
            // btMc1
            // 
            this.btMc1.Location = new System.Drawing.Point(6, 37);
            this.btMc1.Size = new System.Drawing.Size(110, 25);
            this.btMc1.Name = "btMc1";
            this.btMc1.Text = "Todos los Permisos";
            this.btMc1.Click += new System.EventHandler(this.btMc1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(122, 37);
            this.progressBar1.Size = new System.Drawing.Size(200, 20);
            this.progressBar1.Name = "progressBar1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txmensaje);
            this.tabPage2.Controls.Add(this.CLComProceso);
            this.tabPage2.Controls.Add(this.textBox26);
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "tabPage2";
            // 
            // txmensaje
            // 
            this.txmensaje.Location = new System.Drawing.Point(6, 6);
            this.txmensaje.Size = new System.Drawing.Size(160, 20);
            this.txmensaje.Name = "txmensaje";
            // 
            // CLComProceso
            // 
            this.CLComProceso.Location = new System.Drawing.Point(172, 6);
            this.CLComProceso.Size = new System.Drawing.Size(160, 21);
            this.CLComProceso.Name = "CLComProceso";
            this.CLComProceso.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(338, 6);
            this.textBox26.Size = new System.Drawing.Size(160, 20);
            this.textBox26.Name = "textBox26";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Location = new System.Drawing.Point(6, 33);
            this.tabControl2.Size = new System.Drawing.Size(1030, 447);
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
            this.BtActivar.Size = new System.Drawing.Size(110, 25);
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
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "tabPage5";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(6, 6);
            this.textBox29.Size = new System.Drawing.Size(160, 20);
            this.textBox29.Name = "textBox29";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(172, 6);
            this.textBox28.Size = new System.Drawing.Size(160, 20);
            this.textBox28.Name = "textBox28";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(338, 6);
            this.textBox27.Size = new System.Drawing.Size(160, 20);
            this.textBox27.Name = "textBox27";
            // 
            // CLValores_P
            // 
            this.CLValores_P.Location = new System.Drawing.Point(504, 6);
            this.CLValores_P.Size = new System.Drawing.Size(160, 21);
            this.CLValores_P.Name = "CLValores_P";
            this.CLValores_P.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(670, 6);
            this.textBox31.Size = new System.Drawing.Size(160, 20);
            this.textBox31.Name = "textBox31";
            // 
            // CHL_lp
            // 
            this.CHL_lp.Location = new System.Drawing.Point(6, 33);
            this.CHL_lp.Size = new System.Drawing.Size(200, 100);
            this.CHL_lp.Name = "CHL_lp";
            // 
            // CHL_NS
            // 
            this.CHL_NS.Location = new System.Drawing.Point(212, 33);
            this.CHL_NS.Size = new System.Drawing.Size(200, 100);
            this.CHL_NS.Name = "CHL_NS";
            // 
            // CHL_alm
            // 
            this.CHL_alm.Location = new System.Drawing.Point(418, 33);
            this.CHL_alm.Size = new System.Drawing.Size(200, 100);
            this.CHL_alm.Name = "CHL_alm";
            // 
            // CHL_cc
            // 
            this.CHL_cc.Location = new System.Drawing.Point(624, 33);
            this.CHL_cc.Size = new System.Drawing.Size(200, 100);
            this.CHL_cc.Name = "CHL_cc";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(830, 33);
            this.textBox30.Size = new System.Drawing.Size(160, 20);
            this.textBox30.Name = "textBox30";
            // 
            // CHL_cu
            // 
            this.CHL_cu.Location = new System.Drawing.Point(6, 139);
            this.CHL_cu.Size = new System.Drawing.Size(200, 100);
            this.CHL_cu.Name = "CHL_cu";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(212, 139);
            this.textBox33.Size = new System.Drawing.Size(160, 20);
            this.textBox33.Name = "textBox33";
            // 
            // cb_cu
            // 
            this.cb_cu.Location = new System.Drawing.Point(378, 139);
            this.cb_cu.Size = new System.Drawing.Size(110, 25);
            this.cb_cu.Name = "cb_cu";
            this.cb_cu.Text = "cb_cu";
            this.cb_cu.Click += new System.EventHandler(this.cb_cu_Click);
            // 
            // bt_listas
            // 
            this.bt_listas.Location = new System.Drawing.Point(494, 139);
            this.bt_listas.Size = new System.Drawing.Size(110, 25);
            this.bt_listas.Name = "bt_listas";
            this.bt_listas.Text = "bt_listas";
            this.bt_listas.Click += new System.EventHandler(this.cb_listas_Click);
            // 
            // bt_consecutivos
            // 
            this.bt_consecutivos.Location = new System.Drawing.Point(610, 139);
            this.bt_consecutivos.Size = new System.Drawing.Size(110, 25);
            this.bt_consecutivos.Name = "bt_consecutivos";
            this.bt_consecutivos.Text = "bt_consecutivos";
            this.bt_consecutivos.Click += new System.EventHandler(this.bt_consecutivos_Click);
            // 
            // bt_alm
            // 
            this.bt_alm.Location = new System.Drawing.Point(726, 139);
            this.bt_alm.Size = new System.Drawing.Size(110, 25);
            this.bt_alm.Name = "bt_alm";
            this.bt_alm.Text = "bt_alm";
            this.bt_alm.Click += new System.EventHandler(this.bt_alm_Click);
            // 
            // bt_cc
            // 
            this.bt_cc.Location = new System.Drawing.Point(842, 139);
            this.bt_cc.Size = new System.Drawing.Size(110, 25);
            this.bt_cc.Name = "bt_cc";
            this.bt_cc.Text = "bt_cc";
            this.bt_cc.Click += new System.EventHandler(this.bt_cc_Click);
            // 
            // LBmodulo
            // 
            this.LBmodulo.Location = new System.Drawing.Point(6, 245);
            this.LBmodulo.Size = new System.Drawing.Size(130, 20);
            this.LBmodulo.Name = "LBmodulo";
            this.LBmodulo.Text = "LBmodulo";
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
            this.cblpD.Location = new System.Drawing.Point(142, 245);
            this.cblpD.Size = new System.Drawing.Size(160, 21);
            this.cblpD.Name = "cblpD";
            this.cblpD.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // txlp
            // 
            this.txlp.Location = new System.Drawing.Point(308, 245);
            this.txlp.Size = new System.Drawing.Size(160, 20);
            this.txlp.Name = "txlp";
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
            this.groupBox5.Location = new System.Drawing.Point(6, 272);
            this.groupBox5.Size = new System.Drawing.Size(1000, 125);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Text = "groupBox5";
            // 
            // btMd5
            // 
            this.btMd5.Location = new System.Drawing.Point(6, 6);
            this.btMd5.Size = new System.Drawing.Size(110, 25);
            this.btMd5.Name = "btMd5";
            this.btMd5.Text = "Todos los Permisos";
            this.btMd5.Click += new System.EventHandler(this.btMd5_Click);
            // 
            // cbModoBuscar
            // 
            this.cbModoBuscar.Location = new System.Drawing.Point(122, 6);
            this.cbModoBuscar.Size = new System.Drawing.Size(160, 21);
            this.cbModoBuscar.Name = "cbModoBuscar";
            this.cbModoBuscar.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbDimp
            // 
            this.cbDimp.Location = new System.Drawing.Point(288, 6);
            this.cbDimp.Size = new System.Drawing.Size(160, 21);
            this.cbDimp.Name = "cbDimp";
            this.cbDimp.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbCloseCerrar
            // 
            this.cbCloseCerrar.Location = new System.Drawing.Point(454, 6);
            this.cbCloseCerrar.Size = new System.Drawing.Size(160, 21);
            this.cbCloseCerrar.Name = "cbCloseCerrar";
            this.cbCloseCerrar.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbSprm
            // 
            this.cbSprm.Location = new System.Drawing.Point(620, 6);
            this.cbSprm.Size = new System.Drawing.Size(160, 21);
            this.cbSprm.Name = "cbSprm";
            this.cbSprm.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // cbCtrE
            // 
            this.cbCtrE.Location = new System.Drawing.Point(786, 6);
            this.cbCtrE.Size = new System.Drawing.Size(160, 21);
            this.cbCtrE.Name = "cbCtrE";
            this.cbCtrE.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(6, 37);
            this.textBox35.Size = new System.Drawing.Size(160, 20);
            this.textBox35.Name = "textBox35";
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(172, 37);
            this.textBox36.Size = new System.Drawing.Size(160, 20);
            this.textBox36.Name = "textBox36";
            // 
            // cbEsc
            // 
            this.cbEsc.Location = new System.Drawing.Point(338, 37);
            this.cbEsc.Size = new System.Drawing.Size(160, 21);
            this.cbEsc.Name = "cbEsc";
            this.cbEsc.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox67
            // 
            this.textBox67.Location = new System.Drawing.Point(504, 37);
            this.textBox67.Size = new System.Drawing.Size(160, 20);
            this.textBox67.Name = "textBox67";
            // 
            // textBox68
            // 
            this.textBox68.Location = new System.Drawing.Point(670, 37);
            this.textBox68.Size = new System.Drawing.Size(160, 20);
            this.textBox68.Name = "textBox68";
            // 
            // textBox69
            // 
            this.textBox69.Location = new System.Drawing.Point(836, 37);
            this.textBox69.Size = new System.Drawing.Size(160, 20);
            this.textBox69.Name = "textBox69";
            // 
            // textBox70
            // 
            this.textBox70.Location = new System.Drawing.Point(6, 64);
            this.textBox70.Size = new System.Drawing.Size(160, 20);
            this.textBox70.Name = "textBox70";
            // 
            // cbAbrirCajon
            // 
            this.cbAbrirCajon.Location = new System.Drawing.Point(172, 64);
            this.cbAbrirCajon.Size = new System.Drawing.Size(160, 21);
            this.cbAbrirCajon.Name = "cbAbrirCajon";
            this.cbAbrirCajon.Items.AddRange(new object[] { "SI", "NO", "No Definido" });
            // 
            // textBox71
            // 
            this.textBox71.Location = new System.Drawing.Point(338, 64);
            this.textBox71.Size = new System.Drawing.Size(160, 20);
            this.textBox71.Name = "textBox71";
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

    }
}
