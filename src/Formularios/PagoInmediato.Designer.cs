namespace Zalnotor.Formularios
{
    partial class PagoInmediato
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagoInmediato));
            this.CBcc = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txNITCC = new System.Windows.Forms.TextBox();
            this.laFecCont = new System.Windows.Forms.Label();
            this.DtFeCont = new System.Windows.Forms.DateTimePicker();
            this.vtxCliente = new System.Windows.Forms.TextBox();
            this.txNumInterno = new System.Windows.Forms.TextBox();
            this.laConsSis = new System.Windows.Forms.Label();
            this.laConseInt = new System.Windows.Forms.Label();
            this.CbConseSis = new System.Windows.Forms.ComboBox();
            this.txNumSis = new System.Windows.Forms.TextBox();
            this.txNombre = new System.Windows.Forms.TextBox();
            this.vtxNumRef = new System.Windows.Forms.TextBox();
            this.txNuRef = new System.Windows.Forms.TextBox();
            this.vtxNombre = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.vtxMoneda = new System.Windows.Forms.TextBox();
            this.txMoneda = new System.Windows.Forms.TextBox();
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
            this.ToolSpago = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.txResuldaocartera = new System.Windows.Forms.ToolStripTextBox();
            this.lacoment = new System.Windows.Forms.Label();
            this.txComentarios = new System.Windows.Forms.TextBox();
            this.txpTotal = new System.Windows.Forms.TextBox();
            this.txpimpu = new System.Windows.Forms.TextBox();
            this.txpgasAdic = new System.Windows.Forms.TextBox();
            this.txpAnti = new System.Windows.Forms.TextBox();
            this.txpDes = new System.Windows.Forms.TextBox();
            this.txpSubtotal = new System.Windows.Forms.TextBox();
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
            this.btCancelar = new System.Windows.Forms.Button();
            this.BtAceptar = new System.Windows.Forms.Button();
            this.DGDocumento = new Zalnotor.Formularios.DataGridViewEnlazado();
            this.CLMetodoDePago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClTipoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).BeginInit();
            this.BNdocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            this.SuspendLayout();
            // 
            // CBcc
            // 
            this.CBcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBcc.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBcc.FormattingEnabled = true;
            this.CBcc.Items.AddRange(new object[] {
            "No Definido"});
            this.CBcc.Location = new System.Drawing.Point(441, 77);
            this.CBcc.Name = "CBcc";
            this.CBcc.Size = new System.Drawing.Size(205, 19);
            this.CBcc.TabIndex = 2;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(327, 78);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(104, 18);
            this.textBox1.TabIndex = 230;
            this.textBox1.Text = "Centros de Costos";
            // 
            // txNITCC
            // 
            this.txNITCC.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txNITCC.Location = new System.Drawing.Point(131, 25);
            this.txNITCC.Name = "txNITCC";
            this.txNITCC.ReadOnly = true;
            this.txNITCC.Size = new System.Drawing.Size(164, 18);
            this.txNITCC.TabIndex = 7;
            // 
            // laFecCont
            // 
            this.laFecCont.AutoSize = true;
            this.laFecCont.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laFecCont.Location = new System.Drawing.Point(325, 61);
            this.laFecCont.Name = "laFecCont";
            this.laFecCont.Size = new System.Drawing.Size(84, 11);
            this.laFecCont.TabIndex = 228;
            this.laFecCont.Text = "Fecha Contable ";
            // 
            // DtFeCont
            // 
            this.DtFeCont.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DtFeCont.Location = new System.Drawing.Point(441, 59);
            this.DtFeCont.Name = "DtFeCont";
            this.DtFeCont.Size = new System.Drawing.Size(205, 18);
            this.DtFeCont.TabIndex = 1;
            // 
            // vtxCliente
            // 
            this.vtxCliente.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxCliente.Location = new System.Drawing.Point(15, 25);
            this.vtxCliente.Name = "vtxCliente";
            this.vtxCliente.ReadOnly = true;
            this.vtxCliente.Size = new System.Drawing.Size(117, 18);
            this.vtxCliente.TabIndex = 220;
            this.vtxCliente.Text = "NIT/CC/CE";
            // 
            // txNumInterno
            // 
            this.txNumInterno.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txNumInterno.Location = new System.Drawing.Point(441, 23);
            this.txNumInterno.Name = "txNumInterno";
            this.txNumInterno.ReadOnly = true;
            this.txNumInterno.Size = new System.Drawing.Size(205, 18);
            this.txNumInterno.TabIndex = 3;
            // 
            // laConsSis
            // 
            this.laConsSis.AutoSize = true;
            this.laConsSis.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laConsSis.Location = new System.Drawing.Point(325, 45);
            this.laConsSis.Name = "laConsSis";
            this.laConsSis.Size = new System.Drawing.Size(107, 11);
            this.laConsSis.TabIndex = 225;
            this.laConsSis.Text = "Consecutivo Sistema";
            // 
            // laConseInt
            // 
            this.laConseInt.AutoSize = true;
            this.laConseInt.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laConseInt.Location = new System.Drawing.Point(325, 26);
            this.laConseInt.Name = "laConseInt";
            this.laConseInt.Size = new System.Drawing.Size(106, 11);
            this.laConseInt.TabIndex = 216;
            this.laConseInt.Text = "Consecutivo Interno";
            // 
            // CbConseSis
            // 
            this.CbConseSis.AutoCompleteCustomSource.AddRange(new string[] {
            "No Definido"});
            this.CbConseSis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbConseSis.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbConseSis.FormattingEnabled = true;
            this.CbConseSis.Location = new System.Drawing.Point(441, 41);
            this.CbConseSis.Name = "CbConseSis";
            this.CbConseSis.Size = new System.Drawing.Size(96, 19);
            this.CbConseSis.TabIndex = 20;
            this.CbConseSis.SelectedIndexChanged += new System.EventHandler(this.CbConseSis_SelectedIndexChanged);
            // 
            // txNumSis
            // 
            this.txNumSis.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txNumSis.Location = new System.Drawing.Point(543, 41);
            this.txNumSis.Name = "txNumSis";
            this.txNumSis.ReadOnly = true;
            this.txNumSis.Size = new System.Drawing.Size(103, 18);
            this.txNumSis.TabIndex = 4;
            // 
            // txNombre
            // 
            this.txNombre.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txNombre.Location = new System.Drawing.Point(131, 43);
            this.txNombre.Name = "txNombre";
            this.txNombre.ReadOnly = true;
            this.txNombre.Size = new System.Drawing.Size(164, 18);
            this.txNombre.TabIndex = 6;
            // 
            // vtxNumRef
            // 
            this.vtxNumRef.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxNumRef.Location = new System.Drawing.Point(15, 61);
            this.vtxNumRef.Name = "vtxNumRef";
            this.vtxNumRef.ReadOnly = true;
            this.vtxNumRef.Size = new System.Drawing.Size(117, 18);
            this.vtxNumRef.TabIndex = 222;
            this.vtxNumRef.Text = "Numero de ref";
            // 
            // txNuRef
            // 
            this.txNuRef.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txNuRef.Location = new System.Drawing.Point(131, 61);
            this.txNuRef.Name = "txNuRef";
            this.txNuRef.ReadOnly = true;
            this.txNuRef.Size = new System.Drawing.Size(164, 18);
            this.txNuRef.TabIndex = 5;
            // 
            // vtxNombre
            // 
            this.vtxNombre.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxNombre.Location = new System.Drawing.Point(15, 43);
            this.vtxNombre.Name = "vtxNombre";
            this.vtxNombre.ReadOnly = true;
            this.vtxNombre.Size = new System.Drawing.Size(117, 18);
            this.vtxNombre.TabIndex = 221;
            this.vtxNombre.Text = "Nombre";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(183, 13);
            this.label4.TabIndex = 213;
            this.label4.Text = "Empleado/SN/Asesor/Empresa";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.vtxMoneda);
            this.splitContainer1.Panel1.Controls.Add(this.txMoneda);
            this.splitContainer1.Panel1.Controls.Add(this.BNdocumento);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.CBcc);
            this.splitContainer1.Panel1.Controls.Add(this.textBox1);
            this.splitContainer1.Panel1.Controls.Add(this.vtxNombre);
            this.splitContainer1.Panel1.Controls.Add(this.txNITCC);
            this.splitContainer1.Panel1.Controls.Add(this.txNuRef);
            this.splitContainer1.Panel1.Controls.Add(this.laFecCont);
            this.splitContainer1.Panel1.Controls.Add(this.vtxNumRef);
            this.splitContainer1.Panel1.Controls.Add(this.DtFeCont);
            this.splitContainer1.Panel1.Controls.Add(this.txNombre);
            this.splitContainer1.Panel1.Controls.Add(this.vtxCliente);
            this.splitContainer1.Panel1.Controls.Add(this.txNumSis);
            this.splitContainer1.Panel1.Controls.Add(this.CbConseSis);
            this.splitContainer1.Panel1.Controls.Add(this.txNumInterno);
            this.splitContainer1.Panel1.Controls.Add(this.laConseInt);
            this.splitContainer1.Panel1.Controls.Add(this.laConsSis);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lacoment);
            this.splitContainer1.Panel2.Controls.Add(this.txComentarios);
            this.splitContainer1.Panel2.Controls.Add(this.txpTotal);
            this.splitContainer1.Panel2.Controls.Add(this.txpimpu);
            this.splitContainer1.Panel2.Controls.Add(this.txpgasAdic);
            this.splitContainer1.Panel2.Controls.Add(this.txpAnti);
            this.splitContainer1.Panel2.Controls.Add(this.txpDes);
            this.splitContainer1.Panel2.Controls.Add(this.txpSubtotal);
            this.splitContainer1.Panel2.Controls.Add(this.txTotal);
            this.splitContainer1.Panel2.Controls.Add(this.label16);
            this.splitContainer1.Panel2.Controls.Add(this.TxPorDes);
            this.splitContainer1.Panel2.Controls.Add(this.vtxSubtotal);
            this.splitContainer1.Panel2.Controls.Add(this.txSubtotal);
            this.splitContainer1.Panel2.Controls.Add(this.txDesc);
            this.splitContainer1.Panel2.Controls.Add(this.vtxPendientes);
            this.splitContainer1.Panel2.Controls.Add(this.txPagosAnteriores);
            this.splitContainer1.Panel2.Controls.Add(this.vtxReconciliaciones);
            this.splitContainer1.Panel2.Controls.Add(this.txRecon);
            this.splitContainer1.Panel2.Controls.Add(this.vtxAntici);
            this.splitContainer1.Panel2.Controls.Add(this.txSaldo);
            this.splitContainer1.Panel2.Controls.Add(this.vtxDes);
            this.splitContainer1.Panel2.Controls.Add(this.btCancelar);
            this.splitContainer1.Panel2.Controls.Add(this.BtAceptar);
            this.splitContainer1.Panel2.Controls.Add(this.DGDocumento);
            this.splitContainer1.Panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer1.Size = new System.Drawing.Size(680, 504);
            this.splitContainer1.SplitterDistance = 137;
            this.splitContainer1.TabIndex = 232;
            // 
            // vtxMoneda
            // 
            this.vtxMoneda.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxMoneda.Location = new System.Drawing.Point(15, 79);
            this.vtxMoneda.Name = "vtxMoneda";
            this.vtxMoneda.ReadOnly = true;
            this.vtxMoneda.Size = new System.Drawing.Size(117, 18);
            this.vtxMoneda.TabIndex = 234;
            this.vtxMoneda.Text = "Moneda";
            // 
            // txMoneda
            // 
            this.txMoneda.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txMoneda.Location = new System.Drawing.Point(131, 79);
            this.txMoneda.Name = "txMoneda";
            this.txMoneda.ReadOnly = true;
            this.txMoneda.Size = new System.Drawing.Size(164, 18);
            this.txMoneda.TabIndex = 233;
            this.txMoneda.Text = "COLOMBIA PESOS COP";
            // 
            // BNdocumento
            // 
            this.BNdocumento.AddNewItem = this.ToStripMasDocumento;
            this.BNdocumento.CountItem = this.toolStripLabel3;
            this.BNdocumento.DeleteItem = this.ToStripMenosDocumento;
            this.BNdocumento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BNdocumento.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            this.ToolSpago,
            this.ToStripMasDocumento,
            this.ToStripMenosDocumento,
            this.toolStripSeparator10,
            this.toolStripSeparator11,
            this.txResuldaocartera});
            this.BNdocumento.Location = new System.Drawing.Point(0, 108);
            this.BNdocumento.MoveFirstItem = this.ToStripInicioDocumento;
            this.BNdocumento.MoveLastItem = this.ToStripFinalDocumento;
            this.BNdocumento.MoveNextItem = this.ToStripADDocumento;
            this.BNdocumento.MovePreviousItem = this.ToStripAtDocumento;
            this.BNdocumento.Name = "BNdocumento";
            this.BNdocumento.PositionItem = this.toolStriptxdocu;
            this.BNdocumento.Size = new System.Drawing.Size(680, 29);
            this.BNdocumento.TabIndex = 232;
            this.BNdocumento.Text = "bindingNavigator3";
            // 
            // ToStripMasDocumento
            // 
            this.ToStripMasDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripMasDocumento.Image = ((System.Drawing.Image)(resources.GetObject("ToStripMasDocumento.Image")));
            this.ToStripMasDocumento.Name = "ToStripMasDocumento";
            this.ToStripMasDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripMasDocumento.Size = new System.Drawing.Size(24, 26);
            this.ToStripMasDocumento.Text = "Agregar nuevo";
            this.ToStripMasDocumento.Visible = false;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(37, 26);
            this.toolStripLabel3.Text = "de {0}";
            this.toolStripLabel3.ToolTipText = "Número total de elementos";
            // 
            // ToStripMenosDocumento
            // 
            this.ToStripMenosDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripMenosDocumento.Image = ((System.Drawing.Image)(resources.GetObject("ToStripMenosDocumento.Image")));
            this.ToStripMenosDocumento.Name = "ToStripMenosDocumento";
            this.ToStripMenosDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripMenosDocumento.Size = new System.Drawing.Size(24, 26);
            this.ToStripMenosDocumento.Text = "Eliminar";
            // 
            // ToStripInicioDocumento
            // 
            this.ToStripInicioDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripInicioDocumento.Image = ((System.Drawing.Image)(resources.GetObject("ToStripInicioDocumento.Image")));
            this.ToStripInicioDocumento.Name = "ToStripInicioDocumento";
            this.ToStripInicioDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripInicioDocumento.Size = new System.Drawing.Size(24, 26);
            this.ToStripInicioDocumento.Text = "Mover primero";
            // 
            // ToStripAtDocumento
            // 
            this.ToStripAtDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripAtDocumento.Image = ((System.Drawing.Image)(resources.GetObject("ToStripAtDocumento.Image")));
            this.ToStripAtDocumento.Name = "ToStripAtDocumento";
            this.ToStripAtDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripAtDocumento.Size = new System.Drawing.Size(24, 26);
            this.ToStripAtDocumento.Text = "Mover anterior";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStriptxdocu
            // 
            this.toolStriptxdocu.AccessibleName = "Posición";
            this.toolStriptxdocu.AutoSize = false;
            this.toolStriptxdocu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStriptxdocu.Name = "toolStriptxdocu";
            this.toolStriptxdocu.Size = new System.Drawing.Size(50, 23);
            this.toolStriptxdocu.Text = "0";
            this.toolStriptxdocu.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 29);
            // 
            // ToStripADDocumento
            // 
            this.ToStripADDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripADDocumento.Image = ((System.Drawing.Image)(resources.GetObject("ToStripADDocumento.Image")));
            this.ToStripADDocumento.Name = "ToStripADDocumento";
            this.ToStripADDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripADDocumento.Size = new System.Drawing.Size(24, 26);
            this.ToStripADDocumento.Text = "Mover siguiente";
            // 
            // ToStripFinalDocumento
            // 
            this.ToStripFinalDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripFinalDocumento.Image = ((System.Drawing.Image)(resources.GetObject("ToStripFinalDocumento.Image")));
            this.ToStripFinalDocumento.Name = "ToStripFinalDocumento";
            this.ToStripFinalDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripFinalDocumento.Size = new System.Drawing.Size(24, 26);
            this.ToStripFinalDocumento.Text = "Mover último";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 29);
            // 
            // ToolSpago
            // 
            this.ToolSpago.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolSpago.Image = ((System.Drawing.Image)(resources.GetObject("ToolSpago.Image")));
            this.ToolSpago.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolSpago.Name = "ToolSpago";
            this.ToolSpago.Size = new System.Drawing.Size(24, 26);
            this.ToolSpago.Text = "toolStripButton5";
            this.ToolSpago.Click += new System.EventHandler(this.ToolSpago_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 29);
            // 
            // txResuldaocartera
            // 
            this.txResuldaocartera.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.txResuldaocartera.Font = new System.Drawing.Font("Palatino Linotype", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txResuldaocartera.Name = "txResuldaocartera";
            this.txResuldaocartera.ReadOnly = true;
            this.txResuldaocartera.Size = new System.Drawing.Size(190, 29);
            this.txResuldaocartera.Text = "Sin Pagar";
            this.txResuldaocartera.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lacoment
            // 
            this.lacoment.AutoSize = true;
            this.lacoment.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lacoment.Location = new System.Drawing.Point(266, 235);
            this.lacoment.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lacoment.Name = "lacoment";
            this.lacoment.Size = new System.Drawing.Size(68, 11);
            this.lacoment.TabIndex = 226;
            this.lacoment.Text = "Comentarios";
            // 
            // txComentarios
            // 
            this.txComentarios.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txComentarios.Location = new System.Drawing.Point(210, 250);
            this.txComentarios.Multiline = true;
            this.txComentarios.Name = "txComentarios";
            this.txComentarios.Size = new System.Drawing.Size(177, 54);
            this.txComentarios.TabIndex = 225;
            // 
            // txpTotal
            // 
            this.txpTotal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpTotal.Location = new System.Drawing.Point(495, 323);
            this.txpTotal.Name = "txpTotal";
            this.txpTotal.ReadOnly = true;
            this.txpTotal.Size = new System.Drawing.Size(31, 27);
            this.txpTotal.TabIndex = 224;
            this.txpTotal.Text = "$";
            this.txpTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txpimpu
            // 
            this.txpimpu.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpimpu.Location = new System.Drawing.Point(495, 304);
            this.txpimpu.Name = "txpimpu";
            this.txpimpu.ReadOnly = true;
            this.txpimpu.Size = new System.Drawing.Size(31, 18);
            this.txpimpu.TabIndex = 223;
            this.txpimpu.Text = "$";
            this.txpimpu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txpgasAdic
            // 
            this.txpgasAdic.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpgasAdic.Location = new System.Drawing.Point(495, 286);
            this.txpgasAdic.Name = "txpgasAdic";
            this.txpgasAdic.ReadOnly = true;
            this.txpgasAdic.Size = new System.Drawing.Size(31, 18);
            this.txpgasAdic.TabIndex = 222;
            this.txpgasAdic.Text = "$";
            this.txpgasAdic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txpAnti
            // 
            this.txpAnti.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpAnti.Location = new System.Drawing.Point(495, 268);
            this.txpAnti.Name = "txpAnti";
            this.txpAnti.ReadOnly = true;
            this.txpAnti.Size = new System.Drawing.Size(31, 18);
            this.txpAnti.TabIndex = 221;
            this.txpAnti.Text = "$";
            this.txpAnti.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txpDes
            // 
            this.txpDes.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpDes.Location = new System.Drawing.Point(495, 250);
            this.txpDes.Name = "txpDes";
            this.txpDes.ReadOnly = true;
            this.txpDes.Size = new System.Drawing.Size(31, 18);
            this.txpDes.TabIndex = 220;
            this.txpDes.Text = "$";
            this.txpDes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txpSubtotal
            // 
            this.txpSubtotal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpSubtotal.Location = new System.Drawing.Point(495, 232);
            this.txpSubtotal.Name = "txpSubtotal";
            this.txpSubtotal.ReadOnly = true;
            this.txpSubtotal.Size = new System.Drawing.Size(31, 18);
            this.txpSubtotal.TabIndex = 219;
            this.txpSubtotal.Text = "$";
            this.txpSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txTotal
            // 
            this.txTotal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txTotal.Location = new System.Drawing.Point(526, 323);
            this.txTotal.Name = "txTotal";
            this.txTotal.ReadOnly = true;
            this.txTotal.Size = new System.Drawing.Size(147, 27);
            this.txTotal.TabIndex = 218;
            this.txTotal.Text = "0";
            this.txTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(360, 326);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(129, 19);
            this.label16.TabIndex = 217;
            this.label16.Text = "TOTAL ABONOS";
            // 
            // TxPorDes
            // 
            this.TxPorDes.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxPorDes.Location = new System.Drawing.Point(460, 250);
            this.TxPorDes.Name = "TxPorDes";
            this.TxPorDes.ReadOnly = true;
            this.TxPorDes.Size = new System.Drawing.Size(35, 18);
            this.TxPorDes.TabIndex = 3;
            this.TxPorDes.Text = "%";
            // 
            // vtxSubtotal
            // 
            this.vtxSubtotal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxSubtotal.Location = new System.Drawing.Point(393, 232);
            this.vtxSubtotal.Name = "vtxSubtotal";
            this.vtxSubtotal.ReadOnly = true;
            this.vtxSubtotal.Size = new System.Drawing.Size(102, 18);
            this.vtxSubtotal.TabIndex = 211;
            this.vtxSubtotal.Text = "Total Documentos";
            // 
            // txSubtotal
            // 
            this.txSubtotal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txSubtotal.Location = new System.Drawing.Point(526, 232);
            this.txSubtotal.Name = "txSubtotal";
            this.txSubtotal.ReadOnly = true;
            this.txSubtotal.Size = new System.Drawing.Size(147, 18);
            this.txSubtotal.TabIndex = 206;
            this.txSubtotal.Text = "0";
            this.txSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txDesc
            // 
            this.txDesc.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txDesc.Location = new System.Drawing.Point(526, 250);
            this.txDesc.Name = "txDesc";
            this.txDesc.ReadOnly = true;
            this.txDesc.Size = new System.Drawing.Size(147, 18);
            this.txDesc.TabIndex = 207;
            this.txDesc.Text = "0";
            this.txDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxPendientes
            // 
            this.vtxPendientes.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxPendientes.Location = new System.Drawing.Point(393, 304);
            this.vtxPendientes.Name = "vtxPendientes";
            this.vtxPendientes.ReadOnly = true;
            this.vtxPendientes.Size = new System.Drawing.Size(102, 18);
            this.vtxPendientes.TabIndex = 215;
            this.vtxPendientes.Text = "Saldo Pendientes";
            // 
            // txPagosAnteriores
            // 
            this.txPagosAnteriores.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txPagosAnteriores.Location = new System.Drawing.Point(526, 268);
            this.txPagosAnteriores.Name = "txPagosAnteriores";
            this.txPagosAnteriores.ReadOnly = true;
            this.txPagosAnteriores.Size = new System.Drawing.Size(147, 18);
            this.txPagosAnteriores.TabIndex = 208;
            this.txPagosAnteriores.Text = "0";
            this.txPagosAnteriores.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxReconciliaciones
            // 
            this.vtxReconciliaciones.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxReconciliaciones.Location = new System.Drawing.Point(393, 286);
            this.vtxReconciliaciones.Name = "vtxReconciliaciones";
            this.vtxReconciliaciones.ReadOnly = true;
            this.vtxReconciliaciones.Size = new System.Drawing.Size(102, 18);
            this.vtxReconciliaciones.TabIndex = 214;
            this.vtxReconciliaciones.Text = "Reconciliaciones";
            // 
            // txRecon
            // 
            this.txRecon.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txRecon.Location = new System.Drawing.Point(526, 286);
            this.txRecon.Name = "txRecon";
            this.txRecon.ReadOnly = true;
            this.txRecon.Size = new System.Drawing.Size(147, 18);
            this.txRecon.TabIndex = 209;
            this.txRecon.Text = "0";
            this.txRecon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxAntici
            // 
            this.vtxAntici.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxAntici.Location = new System.Drawing.Point(393, 268);
            this.vtxAntici.Name = "vtxAntici";
            this.vtxAntici.ReadOnly = true;
            this.vtxAntici.Size = new System.Drawing.Size(102, 18);
            this.vtxAntici.TabIndex = 213;
            this.vtxAntici.Text = "Pagos Anteriores";
            // 
            // txSaldo
            // 
            this.txSaldo.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txSaldo.Location = new System.Drawing.Point(526, 304);
            this.txSaldo.Name = "txSaldo";
            this.txSaldo.ReadOnly = true;
            this.txSaldo.Size = new System.Drawing.Size(147, 18);
            this.txSaldo.TabIndex = 210;
            this.txSaldo.Text = "0";
            this.txSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxDes
            // 
            this.vtxDes.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxDes.Location = new System.Drawing.Point(393, 250);
            this.vtxDes.Name = "vtxDes";
            this.vtxDes.ReadOnly = true;
            this.vtxDes.Size = new System.Drawing.Size(67, 18);
            this.vtxDes.TabIndex = 212;
            this.vtxDes.Text = "Descuento";
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(22, 286);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(165, 42);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "Cancelar (Esc)";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Location = new System.Drawing.Point(4, 231);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(200, 55);
            this.BtAceptar.TabIndex = 0;
            this.BtAceptar.Text = "Pagar (F10)";
            this.BtAceptar.UseVisualStyleBackColor = true;
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // DGDocumento
            // 
            this.DGDocumento.AllowUserToAddRows = false;
            this.DGDocumento.AllowUserToDeleteRows = false;
            this.DGDocumento.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGDocumento.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DGDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CLMetodoDePago,
            this.CLValor,
            this.ClTipoPago,
            this.CLBanco});
            this.DGDocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.DGDocumento.Location = new System.Drawing.Point(0, 0);
            this.DGDocumento.Name = "DGDocumento";
            this.DGDocumento.Size = new System.Drawing.Size(680, 226);
            this.DGDocumento.TabIndex = 0;
            this.DGDocumento.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGDocumento_CellEndEdit);
            // 
            // CLMetodoDePago
            // 
            this.CLMetodoDePago.Frozen = true;
            this.CLMetodoDePago.HeaderText = "Metodo de Pago";
            this.CLMetodoDePago.Name = "CLMetodoDePago";
            this.CLMetodoDePago.Width = 129;
            // 
            // CLValor
            // 
            this.CLValor.Frozen = true;
            this.CLValor.HeaderText = "Valor";
            this.CLValor.Name = "CLValor";
            this.CLValor.Width = 84;
            // 
            // ClTipoPago
            // 
            this.ClTipoPago.Frozen = true;
            this.ClTipoPago.HeaderText = "Tipo Pago";
            this.ClTipoPago.Name = "ClTipoPago";
            this.ClTipoPago.Width = 120;
            // 
            // CLBanco
            // 
            this.CLBanco.Frozen = true;
            this.CLBanco.HeaderText = "Banco";
            this.CLBanco.Name = "CLBanco";
            this.CLBanco.Width = 94;
            // 
            // PagoInmediato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 504);
            this.Controls.Add(this.splitContainer1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PagoInmediato";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PagoInmediato";
            this.Load += new System.EventHandler(this.PagoInmediato_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).EndInit();
            this.BNdocumento.ResumeLayout(false);
            this.BNdocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox CBcc;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox txNITCC;
        private System.Windows.Forms.Label laFecCont;
        private System.Windows.Forms.DateTimePicker DtFeCont;
        private System.Windows.Forms.TextBox vtxCliente;
        private System.Windows.Forms.TextBox txNumInterno;
        private System.Windows.Forms.Label laConsSis;
        private System.Windows.Forms.Label laConseInt;
        private System.Windows.Forms.ComboBox CbConseSis;
        private System.Windows.Forms.TextBox txNumSis;
        private System.Windows.Forms.TextBox txNombre;
        private System.Windows.Forms.TextBox vtxNumRef;
        private System.Windows.Forms.TextBox txNuRef;
        private System.Windows.Forms.TextBox vtxNombre;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView DGDocumento;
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
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button BtAceptar;
        private System.Windows.Forms.BindingSource BSdocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLMetodoDePago;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClTipoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLBanco;
        private System.Windows.Forms.TextBox txpTotal;
        private System.Windows.Forms.TextBox txpimpu;
        private System.Windows.Forms.TextBox txpgasAdic;
        private System.Windows.Forms.TextBox txpAnti;
        private System.Windows.Forms.TextBox txpDes;
        private System.Windows.Forms.TextBox txpSubtotal;
        private System.Windows.Forms.TextBox txTotal;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox TxPorDes;
        private System.Windows.Forms.TextBox vtxSubtotal;
        private System.Windows.Forms.TextBox txSubtotal;
        private System.Windows.Forms.TextBox txDesc;
        private System.Windows.Forms.TextBox vtxPendientes;
        private System.Windows.Forms.TextBox txPagosAnteriores;
        private System.Windows.Forms.TextBox vtxReconciliaciones;
        private System.Windows.Forms.TextBox txRecon;
        private System.Windows.Forms.TextBox vtxAntici;
        private System.Windows.Forms.TextBox txSaldo;
        private System.Windows.Forms.TextBox vtxDes;
        private System.Windows.Forms.ToolStripButton ToolSpago;
        private System.Windows.Forms.TextBox txComentarios;
        private System.Windows.Forms.Label lacoment;
        private System.Windows.Forms.TextBox vtxMoneda;
        private System.Windows.Forms.TextBox txMoneda;
        private System.Windows.Forms.ToolStripTextBox txResuldaocartera;
    }
}
