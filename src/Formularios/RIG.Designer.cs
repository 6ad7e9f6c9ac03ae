namespace Zalnotor.Formularios
{
    partial class RIG
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cerrarEsteFormularioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionFormulario1000ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.button15 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BtAceptar = new System.Windows.Forms.Button();
            this.BtCancelar = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.Btadela = new System.Windows.Forms.Button();
            this.Btatras = new System.Windows.Forms.Button();
            this.BtGuardar = new System.Windows.Forms.Button();
            this.BtModificar = new System.Windows.Forms.Button();
            this.BtNuevo = new System.Windows.Forms.Button();
            this.paBtFormul = new System.Windows.Forms.Panel();
            this.laBtForm = new System.Windows.Forms.Label();
            this.Btcartera = new System.Windows.Forms.Button();
            this.paBtFinciA = new System.Windows.Forms.Panel();
            this.laBtVFinc = new System.Windows.Forms.Label();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.lbTipoLista = new System.Windows.Forms.Label();
            this.cbTipoLista = new System.Windows.Forms.ComboBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.RDinactivo = new System.Windows.Forms.RadioButton();
            this.RDactivo = new System.Windows.Forms.RadioButton();
            this.BtactConSis = new System.Windows.Forms.Button();
            this.laConsSis = new System.Windows.Forms.Label();
            this.CbConseSis = new System.Windows.Forms.ComboBox();
            this.txTipoTercero = new System.Windows.Forms.TextBox();
            this.txNumSis = new System.Windows.Forms.TextBox();
            this.txNombre = new System.Windows.Forms.TextBox();
            this.vtxPercontac = new System.Windows.Forms.TextBox();
            this.vtxNombre = new System.Windows.Forms.TextBox();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.tabPagos = new System.Windows.Forms.TabControl();
            this.tabAtributos = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txBaseMinima = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txPorcen = new System.Windows.Forms.TextBox();
            this.cbCodigoAplicar = new System.Windows.Forms.ComboBox();
            this.lbCodigoAplicar = new System.Windows.Forms.Label();
            this.cbBaseAplicar = new System.Windows.Forms.ComboBox();
            this.lbBaseaplicar = new System.Windows.Forms.Label();
            this.cbAfectacion = new System.Windows.Forms.ComboBox();
            this.lbAfectacion = new System.Windows.Forms.Label();
            this.tabAnexos = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.button18 = new System.Windows.Forms.Button();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.button19 = new System.Windows.Forms.Button();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.DataGridview1 = new System.Windows.Forms.DataGridView();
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
            this.paCampos = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.panel5 = new System.Windows.Forms.Panel();
            this.BtImprimirHist = new System.Windows.Forms.Button();
            this.BtExphis = new System.Windows.Forms.Button();
            this.Buscar = new System.Windows.Forms.Button();
            this.BtExpExcelHist = new System.Windows.Forms.Button();
            this.BtVerForm = new System.Windows.Forms.Button();
            this.paBtHist = new System.Windows.Forms.Panel();
            this.laBtHist = new System.Windows.Forms.Label();
            this.splitContainer9 = new System.Windows.Forms.SplitContainer();
            this.panel3 = new System.Windows.Forms.Panel();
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
            this.paSimple = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.txBusquedaSimple = new System.Windows.Forms.TextBox();
            this.dataGHisto = new System.Windows.Forms.DataGridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.txpSubtotal = new System.Windows.Forms.TextBox();
            this.cbTerceros = new System.Windows.Forms.CheckBox();
            this.cbArticulos = new System.Windows.Forms.CheckBox();
            this.lbSumDoc = new System.Windows.Forms.Label();
            this.txEstadoDocu = new System.Windows.Forms.TextBox();
            this.txNumInterno = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.RDSI = new System.Windows.Forms.RadioButton();
            this.RDNO = new System.Windows.Forms.RadioButton();
            this.lafeEntra = new System.Windows.Forms.Label();
            this.DtFecCont_hasta = new System.Windows.Forms.DateTimePicker();
            this.laFecCont = new System.Windows.Forms.Label();
            this.DtFeCont_desde = new System.Windows.Forms.DateTimePicker();
            this.cbImplementacion = new System.Windows.Forms.ComboBox();
            this.lbImplementacion = new System.Windows.Forms.Label();
            this.btPuc4 = new System.Windows.Forms.Button();
            this.btPuc3 = new System.Windows.Forms.Button();
            this.btPuc2 = new System.Windows.Forms.Button();
            this.btPuc1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txC_niff_c = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txC_niff = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txC_Local_c = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txC_Local = new System.Windows.Forms.TextBox();
            this.txNumRef = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txSumDoc = new System.Windows.Forms.TextBox();
            this.lbTasa = new System.Windows.Forms.Label();
            this.txTasa = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txID = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.txRete = new System.Windows.Forms.TextBox();
            this.btElimimar = new System.Windows.Forms.Button();
            this.cbFacElecCodigo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.BinNavHist.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.txTipoTercero);
            this.tabPage1.Controls.Add(this.lbTipoLista);
            this.tabPage1.Controls.Add(this.cbTipoLista);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txNombre);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txNumRef);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txNumInterno);
            this.tabPage1.Controls.Add(this.lbImplementacion);
            this.tabPage1.Controls.Add(this.cbImplementacion);
            this.tabPage1.Controls.Add(this.lbAfectacion);
            this.tabPage1.Controls.Add(this.cbAfectacion);
            this.tabPage1.Controls.Add(this.lbBaseaplicar);
            this.tabPage1.Controls.Add(this.cbBaseAplicar);
            this.tabPage1.Controls.Add(this.lbCodigoAplicar);
            this.tabPage1.Controls.Add(this.cbCodigoAplicar);
            this.tabPage1.Controls.Add(this.lbTasa);
            this.tabPage1.Controls.Add(this.txTasa);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.txPorcen);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.txBaseMinima);
            this.tabPage1.Controls.Add(this.laFecCont);
            this.tabPage1.Controls.Add(this.DtFeCont_desde);
            this.tabPage1.Controls.Add(this.lafeEntra);
            this.tabPage1.Controls.Add(this.DtFecCont_hasta);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txC_Local);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.txC_Local_c);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.txC_niff);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.txC_niff_c);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.cbFacElecCodigo);
            this.tabPage1.Controls.Add(this.lbSumDoc);
            this.tabPage1.Controls.Add(this.txSumDoc);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.txEstadoDocu);
            this.tabPage1.Controls.Add(this.btPuc1);
            this.tabPage1.Controls.Add(this.btPuc2);
            this.tabPage1.Controls.Add(this.btPuc3);
            this.tabPage1.Controls.Add(this.btPuc4);
            this.tabPage1.Controls.Add(this.BtactConSis);
            this.tabPage1.Controls.Add(this.RDactivo);
            this.tabPage1.Controls.Add(this.RDinactivo);
            this.tabPage1.Controls.Add(this.RDSI);
            this.tabPage1.Controls.Add(this.RDNO);
            this.tabPage1.Controls.Add(this.cbTerceros);
            this.tabPage1.Controls.Add(this.cbArticulos);
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.BtNuevo);
            this.tabPage1.Controls.Add(this.BtModificar);
            this.tabPage1.Controls.Add(this.BtGuardar);
            this.tabPage1.Controls.Add(this.BtCancelar);
            this.tabPage1.Controls.Add(this.btElimimar);
            this.tabPage1.Controls.Add(this.button15);
            this.tabPage1.Controls.Add(this.BtAceptar);
            this.tabPage1.Controls.Add(this.txID);
            this.tabPage1.Controls.Add(this.txRete);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Retenciones/Impuestos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGHisto);
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Controls.Add(this.BinNavHist);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Busqueda";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txBusquedaSimple);
            this.panel5.Controls.Add(this.Buscar);
            this.panel5.Controls.Add(this.BtVerForm);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(900, 36);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 13);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(130, 18);
            this.label30.Text = "Codigo";
            // 
            // txTipoTercero
            // 
            this.txTipoTercero.Location = new System.Drawing.Point(145, 10);
            this.txTipoTercero.Name = "txTipoTercero";
            this.txTipoTercero.Size = new System.Drawing.Size(200, 22);
            // 
            // lbTipoLista
            // 
            this.lbTipoLista.Location = new System.Drawing.Point(10, 41);
            this.lbTipoLista.Name = "lbTipoLista";
            this.lbTipoLista.Size = new System.Drawing.Size(130, 18);
            this.lbTipoLista.Text = "Tipo";
            // 
            // cbTipoLista
            // 
            this.cbTipoLista.Location = new System.Drawing.Point(145, 38);
            this.cbTipoLista.Name = "cbTipoLista";
            this.cbTipoLista.Size = new System.Drawing.Size(200, 22);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.Text = "Descripcion";
            // 
            // txNombre
            // 
            this.txNombre.Location = new System.Drawing.Point(145, 66);
            this.txNombre.Name = "txNombre";
            this.txNombre.Size = new System.Drawing.Size(200, 22);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 18);
            this.label2.Text = "Num. Referencia";
            // 
            // txNumRef
            // 
            this.txNumRef.Location = new System.Drawing.Point(145, 94);
            this.txNumRef.Name = "txNumRef";
            this.txNumRef.Size = new System.Drawing.Size(200, 22);
            this.txNumRef.ReadOnly = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 18);
            this.label3.Text = "Num. Interno";
            // 
            // txNumInterno
            // 
            this.txNumInterno.Location = new System.Drawing.Point(145, 122);
            this.txNumInterno.Name = "txNumInterno";
            this.txNumInterno.Size = new System.Drawing.Size(200, 22);
            this.txNumInterno.ReadOnly = true;
            // 
            // lbImplementacion
            // 
            this.lbImplementacion.Location = new System.Drawing.Point(10, 153);
            this.lbImplementacion.Name = "lbImplementacion";
            this.lbImplementacion.Size = new System.Drawing.Size(130, 18);
            this.lbImplementacion.Text = "Implementacion";
            // 
            // cbImplementacion
            // 
            this.cbImplementacion.Location = new System.Drawing.Point(145, 150);
            this.cbImplementacion.Name = "cbImplementacion";
            this.cbImplementacion.Size = new System.Drawing.Size(200, 22);
            // 
            // lbAfectacion
            // 
            this.lbAfectacion.Location = new System.Drawing.Point(10, 181);
            this.lbAfectacion.Name = "lbAfectacion";
            this.lbAfectacion.Size = new System.Drawing.Size(130, 18);
            this.lbAfectacion.Text = "Afectacion";
            // 
            // cbAfectacion
            // 
            this.cbAfectacion.Location = new System.Drawing.Point(145, 178);
            this.cbAfectacion.Name = "cbAfectacion";
            this.cbAfectacion.Size = new System.Drawing.Size(200, 22);
            // 
            // lbBaseaplicar
            // 
            this.lbBaseaplicar.Location = new System.Drawing.Point(10, 209);
            this.lbBaseaplicar.Name = "lbBaseaplicar";
            this.lbBaseaplicar.Size = new System.Drawing.Size(130, 18);
            this.lbBaseaplicar.Text = "Base a Aplicar";
            // 
            // cbBaseAplicar
            // 
            this.cbBaseAplicar.Location = new System.Drawing.Point(145, 206);
            this.cbBaseAplicar.Name = "cbBaseAplicar";
            this.cbBaseAplicar.Size = new System.Drawing.Size(200, 22);
            // 
            // lbCodigoAplicar
            // 
            this.lbCodigoAplicar.Location = new System.Drawing.Point(10, 237);
            this.lbCodigoAplicar.Name = "lbCodigoAplicar";
            this.lbCodigoAplicar.Size = new System.Drawing.Size(130, 18);
            this.lbCodigoAplicar.Text = "Codigo a Aplicar";
            // 
            // cbCodigoAplicar
            // 
            this.cbCodigoAplicar.Location = new System.Drawing.Point(145, 234);
            this.cbCodigoAplicar.Name = "cbCodigoAplicar";
            this.cbCodigoAplicar.Size = new System.Drawing.Size(200, 22);
            // 
            // lbTasa
            // 
            this.lbTasa.Location = new System.Drawing.Point(10, 265);
            this.lbTasa.Name = "lbTasa";
            this.lbTasa.Size = new System.Drawing.Size(130, 18);
            this.lbTasa.Text = "Tasa";
            // 
            // txTasa
            // 
            this.txTasa.Location = new System.Drawing.Point(145, 262);
            this.txTasa.Name = "txTasa";
            this.txTasa.Size = new System.Drawing.Size(200, 22);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 293);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 18);
            this.label13.Text = "Porcentaje Base";
            // 
            // txPorcen
            // 
            this.txPorcen.Location = new System.Drawing.Point(145, 290);
            this.txPorcen.Name = "txPorcen";
            this.txPorcen.Size = new System.Drawing.Size(200, 22);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(430, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 18);
            this.label14.Text = "Base Minima";
            // 
            // txBaseMinima
            // 
            this.txBaseMinima.Location = new System.Drawing.Point(565, 10);
            this.txBaseMinima.Name = "txBaseMinima";
            this.txBaseMinima.Size = new System.Drawing.Size(200, 22);
            // 
            // laFecCont
            // 
            this.laFecCont.Location = new System.Drawing.Point(430, 41);
            this.laFecCont.Name = "laFecCont";
            this.laFecCont.Size = new System.Drawing.Size(130, 18);
            this.laFecCont.Text = "Valido Desde";
            // 
            // DtFeCont_desde
            // 
            this.DtFeCont_desde.Location = new System.Drawing.Point(565, 38);
            this.DtFeCont_desde.Name = "DtFeCont_desde";
            this.DtFeCont_desde.Size = new System.Drawing.Size(200, 22);
            // 
            // lafeEntra
            // 
            this.lafeEntra.Location = new System.Drawing.Point(430, 69);
            this.lafeEntra.Name = "lafeEntra";
            this.lafeEntra.Size = new System.Drawing.Size(130, 18);
            this.lafeEntra.Text = "Valido Hasta";
            // 
            // DtFecCont_hasta
            // 
            this.DtFecCont_hasta.Location = new System.Drawing.Point(565, 66);
            this.DtFecCont_hasta.Name = "DtFecCont_hasta";
            this.DtFecCont_hasta.Size = new System.Drawing.Size(200, 22);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(430, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 18);
            this.label5.Text = "Cuenta Fiscal";
            // 
            // txC_Local
            // 
            this.txC_Local.Location = new System.Drawing.Point(565, 94);
            this.txC_Local.Name = "txC_Local";
            this.txC_Local.Size = new System.Drawing.Size(200, 22);
            this.txC_Local.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(430, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 18);
            this.label7.Text = "Cuenta Fiscal Contra";
            // 
            // txC_Local_c
            // 
            this.txC_Local_c.Location = new System.Drawing.Point(565, 122);
            this.txC_Local_c.Name = "txC_Local_c";
            this.txC_Local_c.Size = new System.Drawing.Size(200, 22);
            this.txC_Local_c.ReadOnly = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(430, 153);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 18);
            this.label11.Text = "Cuenta NIIF";
            // 
            // txC_niff
            // 
            this.txC_niff.Location = new System.Drawing.Point(565, 150);
            this.txC_niff.Name = "txC_niff";
            this.txC_niff.Size = new System.Drawing.Size(200, 22);
            this.txC_niff.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(430, 181);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 18);
            this.label6.Text = "Cuenta NIIF Contra";
            // 
            // txC_niff_c
            // 
            this.txC_niff_c.Location = new System.Drawing.Point(565, 178);
            this.txC_niff_c.Name = "txC_niff_c";
            this.txC_niff_c.Size = new System.Drawing.Size(200, 22);
            this.txC_niff_c.ReadOnly = true;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(430, 209);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 18);
            this.label19.Text = "Cod. Fact. Electronica";
            // 
            // cbFacElecCodigo
            // 
            this.cbFacElecCodigo.Location = new System.Drawing.Point(565, 206);
            this.cbFacElecCodigo.Name = "cbFacElecCodigo";
            this.cbFacElecCodigo.Size = new System.Drawing.Size(200, 22);
            // 
            // lbSumDoc
            // 
            this.lbSumDoc.Location = new System.Drawing.Point(430, 237);
            this.lbSumDoc.Name = "lbSumDoc";
            this.lbSumDoc.Size = new System.Drawing.Size(130, 18);
            this.lbSumDoc.Text = "Sumar al Documento";
            // 
            // txSumDoc
            // 
            this.txSumDoc.Location = new System.Drawing.Point(565, 234);
            this.txSumDoc.Name = "txSumDoc";
            this.txSumDoc.Size = new System.Drawing.Size(200, 22);
            this.txSumDoc.ReadOnly = true;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(430, 265);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(130, 18);
            this.label40.Text = "Estado";
            // 
            // txEstadoDocu
            // 
            this.txEstadoDocu.Location = new System.Drawing.Point(565, 262);
            this.txEstadoDocu.Name = "txEstadoDocu";
            this.txEstadoDocu.Size = new System.Drawing.Size(200, 22);
            this.txEstadoDocu.ReadOnly = true;
            // 
            // btPuc1
            // 
            this.btPuc1.Location = new System.Drawing.Point(770, 94);
            this.btPuc1.Name = "btPuc1";
            this.btPuc1.Size = new System.Drawing.Size(30, 22);
            this.btPuc1.Text = "...";
            // 
            // btPuc2
            // 
            this.btPuc2.Location = new System.Drawing.Point(770, 122);
            this.btPuc2.Name = "btPuc2";
            this.btPuc2.Size = new System.Drawing.Size(30, 22);
            this.btPuc2.Text = "...";
            // 
            // btPuc3
            // 
            this.btPuc3.Location = new System.Drawing.Point(770, 150);
            this.btPuc3.Name = "btPuc3";
            this.btPuc3.Size = new System.Drawing.Size(30, 22);
            this.btPuc3.Text = "...";
            // 
            // btPuc4
            // 
            this.btPuc4.Location = new System.Drawing.Point(770, 178);
            this.btPuc4.Name = "btPuc4";
            this.btPuc4.Size = new System.Drawing.Size(30, 22);
            this.btPuc4.Text = "...";
            // 
            // BtactConSis
            // 
            this.BtactConSis.Location = new System.Drawing.Point(350, 94);
            this.BtactConSis.Name = "BtactConSis";
            this.BtactConSis.Size = new System.Drawing.Size(30, 22);
            this.BtactConSis.Text = "...";
            // 
            // RDactivo
            // 
            this.RDactivo.Location = new System.Drawing.Point(430, 320);
            this.RDactivo.Name = "RDactivo";
            this.RDactivo.Size = new System.Drawing.Size(80, 20);
            this.RDactivo.Text = "Activo";
            // 
            // RDinactivo
            // 
            this.RDinactivo.Location = new System.Drawing.Point(515, 320);
            this.RDinactivo.Name = "RDinactivo";
            this.RDinactivo.Size = new System.Drawing.Size(80, 20);
            this.RDinactivo.Text = "Inactivo";
            // 
            // RDSI
            // 
            this.RDSI.Location = new System.Drawing.Point(600, 320);
            this.RDSI.Name = "RDSI";
            this.RDSI.Size = new System.Drawing.Size(50, 20);
            this.RDSI.Text = "SI";
            // 
            // RDNO
            // 
            this.RDNO.Location = new System.Drawing.Point(655, 320);
            this.RDNO.Name = "RDNO";
            this.RDNO.Size = new System.Drawing.Size(50, 20);
            this.RDNO.Text = "NO";
            // 
            // cbTerceros
            // 
            this.cbTerceros.Location = new System.Drawing.Point(10, 330);
            this.cbTerceros.Name = "cbTerceros";
            this.cbTerceros.Size = new System.Drawing.Size(120, 20);
            this.cbTerceros.Text = "Para Terceros";
            // 
            // cbArticulos
            // 
            this.cbArticulos.Location = new System.Drawing.Point(140, 330);
            this.cbArticulos.Name = "cbArticulos";
            this.cbArticulos.Size = new System.Drawing.Size(120, 20);
            this.cbArticulos.Text = "Para Articulos";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 360);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(600, 22);
            this.textBox1.ReadOnly = true;
            // 
            // BtNuevo
            // 
            this.BtNuevo.Location = new System.Drawing.Point(10, 400);
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Size = new System.Drawing.Size(90, 28);
            this.BtNuevo.Text = "Nuevo";
            // 
            // BtModificar
            // 
            this.BtModificar.Location = new System.Drawing.Point(106, 400);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(90, 28);
            this.BtModificar.Text = "Modificar";
            // 
            // BtGuardar
            // 
            this.BtGuardar.Location = new System.Drawing.Point(202, 400);
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Size = new System.Drawing.Size(90, 28);
            this.BtGuardar.Text = "Guardar";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Location = new System.Drawing.Point(298, 400);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(90, 28);
            this.BtCancelar.Text = "Cancelar";
            // 
            // btElimimar
            // 
            this.btElimimar.Location = new System.Drawing.Point(394, 400);
            this.btElimimar.Name = "btElimimar";
            this.btElimimar.Size = new System.Drawing.Size(90, 28);
            this.btElimimar.Text = "Eliminar";
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(490, 400);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(90, 28);
            this.button15.Text = "Buscar";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Location = new System.Drawing.Point(586, 400);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(90, 28);
            this.BtAceptar.Text = "Aceptar";
            // 
            // txID
            // 
            this.txID.Location = new System.Drawing.Point(700, 404);
            this.txID.Name = "txID";
            this.txID.Size = new System.Drawing.Size(60, 22);
            this.txID.ReadOnly = true;
            // 
            // txRete
            // 
            this.txRete.Location = new System.Drawing.Point(770, 404);
            this.txRete.Name = "txRete";
            this.txRete.Size = new System.Drawing.Size(100, 22);
            this.txRete.ReadOnly = true;
            // 
            // txBusquedaSimple
            // 
            this.txBusquedaSimple.Location = new System.Drawing.Point(8, 7);
            this.txBusquedaSimple.Name = "txBusquedaSimple";
            this.txBusquedaSimple.Size = new System.Drawing.Size(300, 22);
            // 
            // Buscar
            // 
            this.Buscar.Location = new System.Drawing.Point(314, 5);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new System.Drawing.Size(90, 26);
            this.Buscar.Text = "Buscar";
            // 
            // BtVerForm
            // 
            this.BtVerForm.Location = new System.Drawing.Point(410, 5);
            this.BtVerForm.Name = "BtVerForm";
            this.BtVerForm.Size = new System.Drawing.Size(90, 26);
            this.BtVerForm.Text = "Ver";
            this.cbTipoLista.Items.AddRange(new object[] { "Retenciones", "Impuestos", "Auto-Retenciones", "No Definido" });
            this.cbImplementacion.Items.AddRange(new object[] { "Auto-Retenciones", "Retenciones", "Impuestos", "No Definido" });
            this.cbAfectacion.Items.AddRange(new object[] { "No Definido" });
            this.cbBaseAplicar.Items.AddRange(new object[] { "No Definido" });
            this.cbFacElecCodigo.Items.AddRange(new object[] { "No Definido" });
            // 
            // dataGHisto
            // 
            this.dataGHisto.AllowUserToAddRows = false;
            this.dataGHisto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGHisto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGHisto.Name = "dataGHisto";
            this.dataGHisto.ReadOnly = true;
            this.dataGHisto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGHisto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellClick);
            this.dataGHisto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellDoubleClick);
            // 
            // BinNavHist
            // 
            this.BinNavHist.AddNewItem = null;
            this.BinNavHist.CountItem = null;
            this.BinNavHist.DeleteItem = null;
            this.BinNavHist.MoveFirstItem = null;
            this.BinNavHist.MoveLastItem = null;
            this.BinNavHist.MoveNextItem = null;
            this.BinNavHist.MovePreviousItem = null;
            this.BinNavHist.PositionItem = null;
            this.BinNavHist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel4, this.tsTXnum });
            this.BinNavHist.Name = "BinNavHist";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Text = "Registros";
            // 
            // tsTXnum
            // 
            this.tsTXnum.Name = "tsTXnum";
            this.tsTXnum.Size = new System.Drawing.Size(50, 25);
            this.tsTXnum.Text = "100";
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            this.BtModificar.Click += new System.EventHandler(this.BtModificar_Click);
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            this.btElimimar.Click += new System.EventHandler(this.btElimimar_Click);
            this.button15.Click += new System.EventHandler(this.button15_Click);
            this.BtactConSis.Click += new System.EventHandler(this.BtactConSis_Click);
            this.Buscar.Click += new System.EventHandler(this.Buscar_Click);
            this.BtVerForm.Click += new System.EventHandler(this.BtVerForm_Click);
            this.btPuc1.Click += new System.EventHandler(this.btPuc1_Click);
            this.btPuc2.Click += new System.EventHandler(this.btPuc2_Click);
            this.btPuc3.Click += new System.EventHandler(this.btPuc3_Click);
            this.btPuc4.Click += new System.EventHandler(this.btPuc4_Click);
            this.RDNO.CheckedChanged += new System.EventHandler(this.RDNO_CheckedChanged);
            this.RDSI.CheckedChanged += new System.EventHandler(this.RDSI_CheckedChanged);
            this.RDactivo.CheckedChanged += new System.EventHandler(this.RDactivo_CheckedChanged);
            this.RDinactivo.CheckedChanged += new System.EventHandler(this.RDinactivo_CheckedChanged);
            this.cbArticulos.CheckedChanged += new System.EventHandler(this.cbArticulos_CheckedChanged);
            this.cbTerceros.CheckedChanged += new System.EventHandler(this.cbTerceros_CheckedChanged);
            this.cbCodigoAplicar.SelectedIndexChanged += new System.EventHandler(this.cbCodigoAplicar_SelectedIndexChanged);
            this.cbBaseAplicar.SelectedIndexChanged += new System.EventHandler(this.cbBaseAplicar_SelectedIndexChanged);
            this.txPorcen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txPorcen_KeyPress);
            this.txBaseMinima.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txBaseMinima_KeyPress);
            this.txTasa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txTasa_KeyPress);
            this.txPorcen.Leave += new System.EventHandler(this.txPorcen_Leave);
            this.txBaseMinima.Leave += new System.EventHandler(this.txBaseMinima_Leave);
            this.txTasa.Leave += new System.EventHandler(this.txTasa_Leave);
            // 
            // RIG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.tabControl1);
            this.Name = "RIG";
            this.Text = "Retenciones/Impuestos/Autorretenciones";
            this.Load += new System.EventHandler(this.RIG_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).EndInit();
            this.BinNavHist.ResumeLayout(false);
            this.BinNavHist.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
