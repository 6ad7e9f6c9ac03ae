/*
 * Builds the sales window: article search, line-item grid, totals and action buttons.
 */
namespace Zalnotor.POS.FormPOS
{
    partial class VentasForm
    {
        /// <summary>
        /// Layout stays suspended while controls are added, then resumes once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PnaelTitleForm = new System.Windows.Forms.Panel();
            this.BtLlamarSN = new FontAwesome.Sharp.IconButton();
            this.btnMaximize = new FontAwesome.Sharp.IconButton();
            this.btnPago = new FontAwesome.Sharp.IconButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.DGbusquedaArt = new Zalnotor.Formularios.DataGridViewEnlazado();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            this.laConsSis = new System.Windows.Forms.Label();
            this.CbConseSis = new System.Windows.Forms.ComboBox();
            this.txNumSis = new System.Windows.Forms.TextBox();
            this.laConseInt = new System.Windows.Forms.Label();
            this.txNumInterno = new System.Windows.Forms.TextBox();
            this.BtNuevo = new System.Windows.Forms.Button();
            this.BtGuardar = new System.Windows.Forms.Button();
            this.BtAnularDoc = new System.Windows.Forms.Button();
            this.BtModificar = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.BtContable = new FontAwesome.Sharp.IconButton();
            this.btManifiesto = new FontAwesome.Sharp.IconButton();
            this.btEsp = new FontAwesome.Sharp.IconButton();
            this.btFinalizarOP = new FontAwesome.Sharp.IconButton();
            this.LBdatosCliente = new System.Windows.Forms.ToolStripStatusLabel();
            this.txComentarios = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txLabelComen = new System.Windows.Forms.TextBox();
            this.txpRet = new System.Windows.Forms.TextBox();
            this.txpimpu = new System.Windows.Forms.TextBox();
            this.txpgasAdic = new System.Windows.Forms.TextBox();
            this.txpAnti = new System.Windows.Forms.TextBox();
            this.txpDes = new System.Windows.Forms.TextBox();
            this.txpSubtotal = new System.Windows.Forms.TextBox();
            this.txTotal = new System.Windows.Forms.TextBox();
            this.TxPorDes = new System.Windows.Forms.TextBox();
            this.vtxret = new System.Windows.Forms.TextBox();
            this.txret = new System.Windows.Forms.TextBox();
            this.vtxSubtotal = new System.Windows.Forms.TextBox();
            this.txSubtotal = new System.Windows.Forms.TextBox();
            this.txDesc = new System.Windows.Forms.TextBox();
            this.vtxImpues = new System.Windows.Forms.TextBox();
            this.txAnticipos = new System.Windows.Forms.TextBox();
            this.vtxGasAdici = new System.Windows.Forms.TextBox();
            this.txAutorretenciones = new System.Windows.Forms.TextBox();
            this.vtxAntici = new System.Windows.Forms.TextBox();
            this.txImpuestos = new System.Windows.Forms.TextBox();
            this.vtxDes = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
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
            this.label1 = new System.Windows.Forms.Label();
            this.DGDocumento = new Zalnotor.Formularios.DataGridViewEnlazado();
            this.CLRef_Producto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLdescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLBodegaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLBodMovimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLCantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLListasPrecio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLprecioUnisin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLprecioUniscon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLtotalSin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLtotalCon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLImpuestos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLretenciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLclaseContable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClTipoClase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLStockAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLStockTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLComBodega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLComTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLDisponibleBodega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLDisponibleTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLPrecioCostoAVG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLTotalCostoAVG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLPrecioCostoLAST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLSUMCostoLAST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLPuntos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLTotalPuntos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLComision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLPeso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLpesoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLDimensiones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLCajas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLEmbalaje = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLLotesAlmacenamiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLMedidasTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLinfoCabecera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLinfoCuerpo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLEncabezadoImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLCuerpoImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLEncabezadoRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLCuerpoRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLValorImpuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLvalorRete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLimpleImp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLimpleRet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLIDrelacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLTablaDet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLnumInt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLformularioCopia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLConcatCopia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CLSistemaMetrico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.TextBusqueda = new System.Windows.Forms.TextBox();
            this.BNbusquedArt = new System.Windows.Forms.BindingNavigator(this.components);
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
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BSbusquedaArt = new System.Windows.Forms.BindingSource(this.components);
            this.panel9 = new System.Windows.Forms.Panel();
            this.lbtxTotal = new System.Windows.Forms.TextBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbBusqueda = new System.Windows.Forms.ToolStripLabel();
            this.iconButton1 = new FontAwesome.Sharp.IconButton();
            this.btConsulPro = new FontAwesome.Sharp.IconButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGbusquedaArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSbusquedaArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNbusquedArt)).BeginInit();
            this.panel4.SuspendLayout();
            this.PnaelTitleForm.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnaelTitleForm
            // 
            this.PnaelTitleForm.Controls.Add(this.label1);
            this.PnaelTitleForm.Controls.Add(this.TSCtipoDocumento);
            this.PnaelTitleForm.Controls.Add(this.laConsSis);
            this.PnaelTitleForm.Controls.Add(this.CbConseSis);
            this.PnaelTitleForm.Controls.Add(this.txNumSis);
            this.PnaelTitleForm.Controls.Add(this.laConseInt);
            this.PnaelTitleForm.Controls.Add(this.txNumInterno);
            this.PnaelTitleForm.Controls.Add(this.BtLlamarSN);
            this.PnaelTitleForm.Controls.Add(this.btnMaximize);
            this.PnaelTitleForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnaelTitleForm.Name = "PnaelTitleForm";
            this.PnaelTitleForm.Size = new System.Drawing.Size(1100, 40);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 23);
            this.label1.Text = "Punto de Venta";
            // 
            // TSCtipoDocumento
            // 
            this.TSCtipoDocumento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TSCtipoDocumento.Location = new System.Drawing.Point(120, 8);
            this.TSCtipoDocumento.Name = "TSCtipoDocumento";
            this.TSCtipoDocumento.Size = new System.Drawing.Size(230, 23);
            // 
            // laConsSis
            // 
            this.laConsSis.Location = new System.Drawing.Point(360, 9);
            this.laConsSis.Name = "laConsSis";
            this.laConsSis.Size = new System.Drawing.Size(80, 23);
            this.laConsSis.Text = "Consecutivo";
            // 
            // CbConseSis
            // 
            this.CbConseSis.Location = new System.Drawing.Point(440, 8);
            this.CbConseSis.Name = "CbConseSis";
            this.CbConseSis.Size = new System.Drawing.Size(90, 23);
            // 
            // txNumSis
            // 
            this.txNumSis.Location = new System.Drawing.Point(535, 8);
            this.txNumSis.Name = "txNumSis";
            this.txNumSis.Size = new System.Drawing.Size(80, 23);
            this.txNumSis.ReadOnly = true;
            // 
            // laConseInt
            // 
            this.laConseInt.Location = new System.Drawing.Point(625, 9);
            this.laConseInt.Name = "laConseInt";
            this.laConseInt.Size = new System.Drawing.Size(55, 23);
            this.laConseInt.Text = "Interno";
            // 
            // txNumInterno
            // 
            this.txNumInterno.Location = new System.Drawing.Point(680, 8);
            this.txNumInterno.Name = "txNumInterno";
            this.txNumInterno.Size = new System.Drawing.Size(100, 23);
            this.txNumInterno.Text = "ID";
            this.txNumInterno.ReadOnly = true;
            // 
            // BtLlamarSN
            // 
            this.BtLlamarSN.Location = new System.Drawing.Point(790, 4);
            this.BtLlamarSN.Name = "BtLlamarSN";
            this.BtLlamarSN.Size = new System.Drawing.Size(110, 32);
            this.BtLlamarSN.Text = "Cliente (F6)";
            this.BtLlamarSN.UseVisualStyleBackColor = true;
            this.BtLlamarSN.Click += new System.EventHandler(this.BtLlamarSN_Click);
            // 
            // btnMaximize
            // 
            this.btnMaximize.Location = new System.Drawing.Point(1050, 4);
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Size = new System.Drawing.Size(40, 32);
            this.btnMaximize.Text = "[ ]";
            this.btnMaximize.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DGbusquedaArt);
            this.panel1.Controls.Add(this.BNbusquedArt);
            this.panel1.Controls.Add(this.TextBusqueda);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 500);
            // 
            // TextBusqueda
            // 
            this.TextBusqueda.Dock = System.Windows.Forms.DockStyle.Top;
            this.TextBusqueda.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.TextBusqueda.Name = "TextBusqueda";
            this.TextBusqueda.Size = new System.Drawing.Size(380, 29);
            this.TextBusqueda.TabIndex = 0;
            this.TextBusqueda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBusqueda_KeyPress);
            this.TextBusqueda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBusqueda_KeyDown);
            this.TextBusqueda.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBusqueda_KeyUp);
            this.TextBusqueda.TextChanged += new System.EventHandler(this.TextBusqueda_TextChanged);
            // 
            // BNbusquedArt
            // 
            this.BNbusquedArt.AddNewItem = null;
            this.BNbusquedArt.BindingSource = this.BSbusquedaArt;
            this.BNbusquedArt.CountItem = this.toolStripLabel1;
            this.BNbusquedArt.DeleteItem = null;
            this.BNbusquedArt.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNbusquedArt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator1,
            this.toolStripTextBox1,
            this.toolStripLabel1,
            this.toolStripSeparator2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator3,
            this.lbBusqueda,
            this.toolStripSeparator4,
            this.toolStripButton1,
            this.toolStripButton2});
            this.BNbusquedArt.MoveFirstItem = this.toolStripButton3;
            this.BNbusquedArt.MovePreviousItem = this.toolStripButton4;
            this.BNbusquedArt.MoveNextItem = this.toolStripButton5;
            this.BNbusquedArt.MoveLastItem = this.toolStripButton6;
            this.BNbusquedArt.PositionItem = this.toolStripTextBox1;
            this.BNbusquedArt.Name = "BNbusquedArt";
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "|<";
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "<";
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = ">";
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = ">|";
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "+";
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "-";
            this.toolStripButton1.Visible = false;
            this.toolStripButton2.Visible = false;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(40, 25);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "de {0}";
            this.lbBusqueda.Name = "lbBusqueda";
            this.lbBusqueda.Text = "Busqueda \"Por Codigo\"";
            // 
            // DGbusquedaArt
            // 
            this.DGbusquedaArt.AllowUserToAddRows = false;
            this.DGbusquedaArt.AllowUserToDeleteRows = false;
            this.DGbusquedaArt.DataSource = this.BSbusquedaArt;
            this.DGbusquedaArt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGbusquedaArt.Name = "DGbusquedaArt";
            this.DGbusquedaArt.ReadOnly = true;
            this.DGbusquedaArt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGbusquedaArt.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(720, 150);
            // 
            // vtxSubtotal
            // 
            this.vtxSubtotal.Location = new System.Drawing.Point(6, 6);
            this.vtxSubtotal.Name = "vtxSubtotal";
            this.vtxSubtotal.Size = new System.Drawing.Size(100, 23);
            this.vtxSubtotal.Text = "Subtotal";
            this.vtxSubtotal.ReadOnly = true;
            // 
            // txpSubtotal
            // 
            this.txpSubtotal.Location = new System.Drawing.Point(108, 6);
            this.txpSubtotal.Name = "txpSubtotal";
            this.txpSubtotal.Size = new System.Drawing.Size(40, 23);
            this.txpSubtotal.Text = "";
            this.txpSubtotal.ReadOnly = true;
            // 
            // txSubtotal
            // 
            this.txSubtotal.Location = new System.Drawing.Point(150, 6);
            this.txSubtotal.Name = "txSubtotal";
            this.txSubtotal.Size = new System.Drawing.Size(110, 23);
            this.txSubtotal.Text = "0";
            this.txSubtotal.ReadOnly = true;
            this.txSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxDes
            // 
            this.vtxDes.Location = new System.Drawing.Point(6, 30);
            this.vtxDes.Name = "vtxDes";
            this.vtxDes.Size = new System.Drawing.Size(100, 23);
            this.vtxDes.Text = "Descuento";
            this.vtxDes.ReadOnly = true;
            // 
            // txpDes
            // 
            this.txpDes.Location = new System.Drawing.Point(108, 30);
            this.txpDes.Name = "txpDes";
            this.txpDes.Size = new System.Drawing.Size(40, 23);
            this.txpDes.Text = "";
            this.txpDes.ReadOnly = true;
            // 
            // txDesc
            // 
            this.txDesc.Location = new System.Drawing.Point(150, 30);
            this.txDesc.Name = "txDesc";
            this.txDesc.Size = new System.Drawing.Size(110, 23);
            this.txDesc.Text = "0";
            this.txDesc.ReadOnly = true;
            this.txDesc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxImpues
            // 
            this.vtxImpues.Location = new System.Drawing.Point(6, 54);
            this.vtxImpues.Name = "vtxImpues";
            this.vtxImpues.Size = new System.Drawing.Size(100, 23);
            this.vtxImpues.Text = "Impuestos";
            this.vtxImpues.ReadOnly = true;
            // 
            // txpimpu
            // 
            this.txpimpu.Location = new System.Drawing.Point(108, 54);
            this.txpimpu.Name = "txpimpu";
            this.txpimpu.Size = new System.Drawing.Size(40, 23);
            this.txpimpu.Text = "";
            this.txpimpu.ReadOnly = true;
            // 
            // txImpuestos
            // 
            this.txImpuestos.Location = new System.Drawing.Point(150, 54);
            this.txImpuestos.Name = "txImpuestos";
            this.txImpuestos.Size = new System.Drawing.Size(110, 23);
            this.txImpuestos.Text = "0";
            this.txImpuestos.ReadOnly = true;
            this.txImpuestos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxret
            // 
            this.vtxret.Location = new System.Drawing.Point(6, 78);
            this.vtxret.Name = "vtxret";
            this.vtxret.Size = new System.Drawing.Size(100, 23);
            this.vtxret.Text = "Retenciones";
            this.vtxret.ReadOnly = true;
            // 
            // txpRet
            // 
            this.txpRet.Location = new System.Drawing.Point(108, 78);
            this.txpRet.Name = "txpRet";
            this.txpRet.Size = new System.Drawing.Size(40, 23);
            this.txpRet.Text = "";
            this.txpRet.ReadOnly = true;
            // 
            // txret
            // 
            this.txret.Location = new System.Drawing.Point(150, 78);
            this.txret.Name = "txret";
            this.txret.Size = new System.Drawing.Size(110, 23);
            this.txret.Text = "0";
            this.txret.ReadOnly = true;
            this.txret.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxAntici
            // 
            this.vtxAntici.Location = new System.Drawing.Point(6, 102);
            this.vtxAntici.Name = "vtxAntici";
            this.vtxAntici.Size = new System.Drawing.Size(100, 23);
            this.vtxAntici.Text = "Anticipos";
            this.vtxAntici.ReadOnly = true;
            // 
            // txpAnti
            // 
            this.txpAnti.Location = new System.Drawing.Point(108, 102);
            this.txpAnti.Name = "txpAnti";
            this.txpAnti.Size = new System.Drawing.Size(40, 23);
            this.txpAnti.Text = "";
            this.txpAnti.ReadOnly = true;
            // 
            // txAnticipos
            // 
            this.txAnticipos.Location = new System.Drawing.Point(150, 102);
            this.txAnticipos.Name = "txAnticipos";
            this.txAnticipos.Size = new System.Drawing.Size(110, 23);
            this.txAnticipos.Text = "0";
            this.txAnticipos.ReadOnly = true;
            this.txAnticipos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // vtxGasAdici
            // 
            this.vtxGasAdici.Location = new System.Drawing.Point(6, 126);
            this.vtxGasAdici.Name = "vtxGasAdici";
            this.vtxGasAdici.Size = new System.Drawing.Size(100, 23);
            this.vtxGasAdici.Text = "Autorretenciones";
            this.vtxGasAdici.ReadOnly = true;
            // 
            // txpgasAdic
            // 
            this.txpgasAdic.Location = new System.Drawing.Point(108, 126);
            this.txpgasAdic.Name = "txpgasAdic";
            this.txpgasAdic.Size = new System.Drawing.Size(40, 23);
            this.txpgasAdic.Text = "";
            this.txpgasAdic.ReadOnly = true;
            // 
            // txAutorretenciones
            // 
            this.txAutorretenciones.Location = new System.Drawing.Point(150, 126);
            this.txAutorretenciones.Name = "txAutorretenciones";
            this.txAutorretenciones.Size = new System.Drawing.Size(110, 23);
            this.txAutorretenciones.Text = "0";
            this.txAutorretenciones.ReadOnly = true;
            this.txAutorretenciones.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // TxPorDes
            // 
            this.TxPorDes.Location = new System.Drawing.Point(270, 30);
            this.TxPorDes.Name = "TxPorDes";
            this.TxPorDes.Size = new System.Drawing.Size(50, 23);
            this.TxPorDes.Text = "0";
            this.TxPorDes.ReadOnly = true;
            // 
            // txLabelComen
            // 
            this.txLabelComen.Location = new System.Drawing.Point(270, 54);
            this.txLabelComen.Name = "txLabelComen";
            this.txLabelComen.Size = new System.Drawing.Size(200, 23);
            this.txLabelComen.Text = "Comentarios";
            this.txLabelComen.ReadOnly = true;
            // 
            // txComentarios
            // 
            this.txComentarios.Location = new System.Drawing.Point(270, 78);
            this.txComentarios.Multiline = true;
            this.txComentarios.Name = "txComentarios";
            this.txComentarios.Size = new System.Drawing.Size(200, 60);
            // 
            // lbtxTotal
            // 
            this.lbtxTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbtxTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lbtxTotal.Location = new System.Drawing.Point(480, 6);
            this.lbtxTotal.Name = "lbtxTotal";
            this.lbtxTotal.ReadOnly = true;
            this.lbtxTotal.Size = new System.Drawing.Size(230, 26);
            this.lbtxTotal.Text = "Su Compra $:";
            // 
            // txTotal
            // 
            this.txTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.txTotal.Location = new System.Drawing.Point(480, 36);
            this.txTotal.Name = "txTotal";
            this.txTotal.ReadOnly = true;
            this.txTotal.Size = new System.Drawing.Size(230, 44);
            this.txTotal.Text = "0";
            this.txTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(480, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 40);
            this.panel8.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.vtxSubtotal,
            this.txpSubtotal,
            this.txSubtotal,
            this.vtxDes,
            this.txpDes,
            this.txDesc,
            this.vtxImpues,
            this.txpimpu,
            this.txImpuestos,
            this.vtxret,
            this.txpRet,
            this.txret,
            this.vtxAntici,
            this.txpAnti,
            this.txAnticipos,
            this.vtxGasAdici,
            this.txpgasAdic,
            this.txAutorretenciones,
            this.TxPorDes,
            this.txLabelComen,
            this.txComentarios,
            this.lbtxTotal,
            this.txTotal,
            this.label2});
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(720, 44);
            // 
            // BtNuevo
            // 
            this.BtNuevo.Location = new System.Drawing.Point(4, 4);
            this.BtNuevo.Name = "BtNuevo";
            this.BtNuevo.Size = new System.Drawing.Size(84, 36);
            this.BtNuevo.Text = "Nuevo (F5)";
            this.BtNuevo.UseVisualStyleBackColor = true;
            this.BtNuevo.Click += new System.EventHandler(this.BtNuevo_Click);
            // 
            // BtGuardar
            // 
            this.BtGuardar.Location = new System.Drawing.Point(90, 4);
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Size = new System.Drawing.Size(84, 36);
            this.BtGuardar.Text = "Guardar (F8)";
            this.BtGuardar.UseVisualStyleBackColor = true;
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            // 
            // btnPago
            // 
            this.btnPago.Location = new System.Drawing.Point(176, 4);
            this.btnPago.Name = "btnPago";
            this.btnPago.Size = new System.Drawing.Size(84, 36);
            this.btnPago.Text = "Pago (F10)";
            this.btnPago.UseVisualStyleBackColor = true;
            this.btnPago.Click += new System.EventHandler(this.btnPago_Click);
            // 
            // BtModificar
            // 
            this.BtModificar.Location = new System.Drawing.Point(262, 4);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(84, 36);
            this.BtModificar.Text = "Modificar";
            this.BtModificar.UseVisualStyleBackColor = true;
            // 
            // BtAnularDoc
            // 
            this.BtAnularDoc.Location = new System.Drawing.Point(348, 4);
            this.BtAnularDoc.Name = "BtAnularDoc";
            this.BtAnularDoc.Size = new System.Drawing.Size(84, 36);
            this.BtAnularDoc.Text = "Anular";
            this.BtAnularDoc.UseVisualStyleBackColor = true;
            // 
            // iconButton1
            // 
            this.iconButton1.Location = new System.Drawing.Point(434, 4);
            this.iconButton1.Name = "iconButton1";
            this.iconButton1.Size = new System.Drawing.Size(84, 36);
            this.iconButton1.Text = "Cajon (F7)";
            this.iconButton1.UseVisualStyleBackColor = true;
            this.iconButton1.Click += new System.EventHandler(this.iconButton1_Click);
            // 
            // btConsulPro
            // 
            this.btConsulPro.Location = new System.Drawing.Point(520, 4);
            this.btConsulPro.Name = "btConsulPro";
            this.btConsulPro.Size = new System.Drawing.Size(84, 36);
            this.btConsulPro.Text = "Consultar (F11)";
            this.btConsulPro.UseVisualStyleBackColor = true;
            this.btConsulPro.Click += new System.EventHandler(this.btConsulPro_Click);
            // 
            // BtContable
            // 
            this.BtContable.Location = new System.Drawing.Point(606, 4);
            this.BtContable.Name = "BtContable";
            this.BtContable.Size = new System.Drawing.Size(84, 36);
            this.BtContable.Text = "Contable";
            this.BtContable.UseVisualStyleBackColor = true;
            // 
            // btManifiesto
            // 
            this.btManifiesto.Location = new System.Drawing.Point(692, 4);
            this.btManifiesto.Name = "btManifiesto";
            this.btManifiesto.Size = new System.Drawing.Size(84, 36);
            this.btManifiesto.Text = "Manifiesto";
            this.btManifiesto.UseVisualStyleBackColor = true;
            // 
            // btEsp
            // 
            this.btEsp.Location = new System.Drawing.Point(778, 4);
            this.btEsp.Name = "btEsp";
            this.btEsp.Size = new System.Drawing.Size(84, 36);
            this.btEsp.Text = "Especial";
            this.btEsp.UseVisualStyleBackColor = true;
            // 
            // btFinalizarOP
            // 
            this.btFinalizarOP.Location = new System.Drawing.Point(864, 4);
            this.btFinalizarOP.Name = "btFinalizarOP";
            this.btFinalizarOP.Size = new System.Drawing.Size(84, 36);
            this.btFinalizarOP.Text = "Finalizar";
            this.btFinalizarOP.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(950, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 36);
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.btManifiesto.Visible = false;
            this.btEsp.Visible = false;
            this.btFinalizarOP.Visible = false;
            this.button1.Visible = false;
            this.BtContable.Visible = false;
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.BtNuevo,
            this.BtGuardar,
            this.btnPago,
            this.BtModificar,
            this.BtAnularDoc,
            this.iconButton1,
            this.btConsulPro,
            this.BtContable,
            this.btManifiesto,
            this.btEsp,
            this.btFinalizarOP,
            this.button1});
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.DGDocumento);
            this.panel3.Controls.Add(this.BNdocumento);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            // 
            // BNdocumento
            // 
            this.BNdocumento.AddNewItem = null;
            this.BNdocumento.BindingSource = this.BSdocumento;
            this.BNdocumento.CountItem = this.toolStripLabel3;
            this.BNdocumento.DeleteItem = null;
            this.BNdocumento.Dock = System.Windows.Forms.DockStyle.Top;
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
            this.toolStripSeparator10});
            this.BNdocumento.MoveFirstItem = this.ToStripInicioDocumento;
            this.BNdocumento.MovePreviousItem = this.ToStripAtDocumento;
            this.BNdocumento.MoveNextItem = this.ToStripADDocumento;
            this.BNdocumento.MoveLastItem = this.ToStripFinalDocumento;
            this.BNdocumento.PositionItem = this.toolStriptxdocu;
            this.BNdocumento.Name = "BNdocumento";
            this.ToStripInicioDocumento.Name = "ToStripInicioDocumento";
            this.ToStripInicioDocumento.Text = "|<";
            this.ToStripAtDocumento.Name = "ToStripAtDocumento";
            this.ToStripAtDocumento.Text = "<";
            this.ToStripADDocumento.Name = "ToStripADDocumento";
            this.ToStripADDocumento.Text = ">";
            this.ToStripFinalDocumento.Name = "ToStripFinalDocumento";
            this.ToStripFinalDocumento.Text = ">|";
            this.ToStripMasDocumento.Name = "ToStripMasDocumento";
            this.ToStripMasDocumento.Text = "+";
            this.ToStripMenosDocumento.Name = "ToStripMenosDocumento";
            this.ToStripMenosDocumento.Text = "-";
            this.ToStripMasDocumento.Click += new System.EventHandler(this.ToStripMasDocumento_Click);
            this.ToStripMenosDocumento.Click += new System.EventHandler(this.ToStripMenosDocumento_Click);
            this.toolStriptxdocu.Name = "toolStriptxdocu";
            this.toolStriptxdocu.Size = new System.Drawing.Size(40, 25);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "de {0}";
            // 
            // DGDocumento
            // 
            this.DGDocumento.AllowUserToAddRows = false;
            this.DGDocumento.AllowUserToDeleteRows = false;
            this.DGDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CLRef_Producto,
            this.CLReferencia,
            this.CLdescripcion,
            this.CLBodegaEntrada,
            this.CLBodMovimiento,
            this.CLCantidad,
            this.CLListasPrecio,
            this.CLprecioUnisin,
            this.CLprecioUniscon,
            this.CLtotalSin,
            this.CLtotalCon,
            this.CLImpuestos,
            this.CLretenciones,
            this.CLclaseContable,
            this.ClTipoClase,
            this.CLStockAlmacen,
            this.CLStockTotal,
            this.CLComBodega,
            this.CLComTotal,
            this.CLDisponibleBodega,
            this.CLDisponibleTotal,
            this.CLPrecioCostoAVG,
            this.CLTotalCostoAVG,
            this.CLPrecioCostoLAST,
            this.CLSUMCostoLAST,
            this.CLPuntos,
            this.CLTotalPuntos,
            this.CLComision,
            this.CLPeso,
            this.CLpesoTotal,
            this.CLDimensiones,
            this.CLCajas,
            this.CLEmbalaje,
            this.CLLotesAlmacenamiento,
            this.CLMedidasTotal,
            this.CLinfoCabecera,
            this.CLinfoCuerpo,
            this.CLEncabezadoImp,
            this.CLCuerpoImp,
            this.CLEncabezadoRet,
            this.CLCuerpoRet,
            this.CLValorImpuesto,
            this.CLvalorRete,
            this.CLimpleImp,
            this.CLimpleRet,
            this.CLIDrelacion,
            this.CLTablaDet,
            this.CLnumInt,
            this.CLformularioCopia,
            this.CLConcatCopia,
            this.CLSistemaMetrico});
            this.DGDocumento.DataSource = this.BSdocumento;
            this.DGDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGDocumento.Name = "DGDocumento";
            this.DGDocumento.TabIndex = 2;
            this.DGDocumento.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DGDocumento_DataError);
            this.DGDocumento.Leave += new System.EventHandler(this.DGDocumento_Leave);
            // 
            // CLRef_Producto
            // 
            this.CLRef_Producto.HeaderText = "Ref";
            this.CLRef_Producto.Name = "CLRef_Producto";
            this.CLRef_Producto.Visible = false;
            // 
            // CLReferencia
            // 
            this.CLReferencia.HeaderText = "Codigo";
            this.CLReferencia.Name = "CLReferencia";
            // 
            // CLdescripcion
            // 
            this.CLdescripcion.HeaderText = "Descripcion";
            this.CLdescripcion.Name = "CLdescripcion";
            this.CLdescripcion.Width = 200;
            // 
            // CLBodegaEntrada
            // 
            this.CLBodegaEntrada.HeaderText = "Almacen";
            this.CLBodegaEntrada.Name = "CLBodegaEntrada";
            // 
            // CLBodMovimiento
            // 
            this.CLBodMovimiento.HeaderText = "BodMovimiento";
            this.CLBodMovimiento.Name = "CLBodMovimiento";
            this.CLBodMovimiento.Visible = false;
            // 
            // CLCantidad
            // 
            this.CLCantidad.HeaderText = "Cantidad";
            this.CLCantidad.Name = "CLCantidad";
            // 
            // CLListasPrecio
            // 
            this.CLListasPrecio.HeaderText = "Lista";
            this.CLListasPrecio.Name = "CLListasPrecio";
            // 
            // CLprecioUnisin
            // 
            this.CLprecioUnisin.HeaderText = "Precio";
            this.CLprecioUnisin.Name = "CLprecioUnisin";
            // 
            // CLprecioUniscon
            // 
            this.CLprecioUniscon.HeaderText = "Precio + Imp";
            this.CLprecioUniscon.Name = "CLprecioUniscon";
            // 
            // CLtotalSin
            // 
            this.CLtotalSin.HeaderText = "Total";
            this.CLtotalSin.Name = "CLtotalSin";
            // 
            // CLtotalCon
            // 
            this.CLtotalCon.HeaderText = "Total + Imp";
            this.CLtotalCon.Name = "CLtotalCon";
            // 
            // CLImpuestos
            // 
            this.CLImpuestos.HeaderText = "Impuestos";
            this.CLImpuestos.Name = "CLImpuestos";
            // 
            // CLretenciones
            // 
            this.CLretenciones.HeaderText = "Retenciones";
            this.CLretenciones.Name = "CLretenciones";
            this.CLretenciones.Visible = false;
            // 
            // CLclaseContable
            // 
            this.CLclaseContable.HeaderText = "claseContable";
            this.CLclaseContable.Name = "CLclaseContable";
            this.CLclaseContable.Visible = false;
            // 
            // ClTipoClase
            // 
            this.ClTipoClase.HeaderText = "TipoClase";
            this.ClTipoClase.Name = "ClTipoClase";
            this.ClTipoClase.Visible = false;
            // 
            // CLStockAlmacen
            // 
            this.CLStockAlmacen.HeaderText = "StockAlmacen";
            this.CLStockAlmacen.Name = "CLStockAlmacen";
            this.CLStockAlmacen.Visible = false;
            // 
            // CLStockTotal
            // 
            this.CLStockTotal.HeaderText = "StockTotal";
            this.CLStockTotal.Name = "CLStockTotal";
            this.CLStockTotal.Visible = false;
            // 
            // CLComBodega
            // 
            this.CLComBodega.HeaderText = "ComBodega";
            this.CLComBodega.Name = "CLComBodega";
            this.CLComBodega.Visible = false;
            // 
            // CLComTotal
            // 
            this.CLComTotal.HeaderText = "ComTotal";
            this.CLComTotal.Name = "CLComTotal";
            this.CLComTotal.Visible = false;
            // 
            // CLDisponibleBodega
            // 
            this.CLDisponibleBodega.HeaderText = "DisponibleBodega";
            this.CLDisponibleBodega.Name = "CLDisponibleBodega";
            this.CLDisponibleBodega.Visible = false;
            // 
            // CLDisponibleTotal
            // 
            this.CLDisponibleTotal.HeaderText = "DisponibleTotal";
            this.CLDisponibleTotal.Name = "CLDisponibleTotal";
            this.CLDisponibleTotal.Visible = false;
            // 
            // CLPrecioCostoAVG
            // 
            this.CLPrecioCostoAVG.HeaderText = "PrecioCostoAVG";
            this.CLPrecioCostoAVG.Name = "CLPrecioCostoAVG";
            this.CLPrecioCostoAVG.Visible = false;
            // 
            // CLTotalCostoAVG
            // 
            this.CLTotalCostoAVG.HeaderText = "TotalCostoAVG";
            this.CLTotalCostoAVG.Name = "CLTotalCostoAVG";
            this.CLTotalCostoAVG.Visible = false;
            // 
            // CLPrecioCostoLAST
            // 
            this.CLPrecioCostoLAST.HeaderText = "PrecioCostoLAST";
            this.CLPrecioCostoLAST.Name = "CLPrecioCostoLAST";
            this.CLPrecioCostoLAST.Visible = false;
            // 
            // CLSUMCostoLAST
            // 
            this.CLSUMCostoLAST.HeaderText = "SUMCostoLAST";
            this.CLSUMCostoLAST.Name = "CLSUMCostoLAST";
            this.CLSUMCostoLAST.Visible = false;
            // 
            // CLPuntos
            // 
            this.CLPuntos.HeaderText = "Puntos";
            this.CLPuntos.Name = "CLPuntos";
            this.CLPuntos.Visible = false;
            // 
            // CLTotalPuntos
            // 
            this.CLTotalPuntos.HeaderText = "TotalPuntos";
            this.CLTotalPuntos.Name = "CLTotalPuntos";
            this.CLTotalPuntos.Visible = false;
            // 
            // CLComision
            // 
            this.CLComision.HeaderText = "Comision";
            this.CLComision.Name = "CLComision";
            this.CLComision.Visible = false;
            // 
            // CLPeso
            // 
            this.CLPeso.HeaderText = "Peso";
            this.CLPeso.Name = "CLPeso";
            this.CLPeso.Visible = false;
            // 
            // CLpesoTotal
            // 
            this.CLpesoTotal.HeaderText = "pesoTotal";
            this.CLpesoTotal.Name = "CLpesoTotal";
            this.CLpesoTotal.Visible = false;
            // 
            // CLDimensiones
            // 
            this.CLDimensiones.HeaderText = "Dimensiones";
            this.CLDimensiones.Name = "CLDimensiones";
            this.CLDimensiones.Visible = false;
            // 
            // CLCajas
            // 
            this.CLCajas.HeaderText = "Cajas";
            this.CLCajas.Name = "CLCajas";
            this.CLCajas.Visible = false;
            // 
            // CLEmbalaje
            // 
            this.CLEmbalaje.HeaderText = "Embalaje";
            this.CLEmbalaje.Name = "CLEmbalaje";
            this.CLEmbalaje.Visible = false;
            // 
            // CLLotesAlmacenamiento
            // 
            this.CLLotesAlmacenamiento.HeaderText = "LotesAlmacenamiento";
            this.CLLotesAlmacenamiento.Name = "CLLotesAlmacenamiento";
            this.CLLotesAlmacenamiento.Visible = false;
            // 
            // CLMedidasTotal
            // 
            this.CLMedidasTotal.HeaderText = "MedidasTotal";
            this.CLMedidasTotal.Name = "CLMedidasTotal";
            this.CLMedidasTotal.Visible = false;
            // 
            // CLinfoCabecera
            // 
            this.CLinfoCabecera.HeaderText = "infoCabecera";
            this.CLinfoCabecera.Name = "CLinfoCabecera";
            this.CLinfoCabecera.Visible = false;
            // 
            // CLinfoCuerpo
            // 
            this.CLinfoCuerpo.HeaderText = "infoCuerpo";
            this.CLinfoCuerpo.Name = "CLinfoCuerpo";
            this.CLinfoCuerpo.Visible = false;
            // 
            // CLEncabezadoImp
            // 
            this.CLEncabezadoImp.HeaderText = "EncabezadoImp";
            this.CLEncabezadoImp.Name = "CLEncabezadoImp";
            this.CLEncabezadoImp.Visible = false;
            // 
            // CLCuerpoImp
            // 
            this.CLCuerpoImp.HeaderText = "CuerpoImp";
            this.CLCuerpoImp.Name = "CLCuerpoImp";
            this.CLCuerpoImp.Visible = false;
            // 
            // CLEncabezadoRet
            // 
            this.CLEncabezadoRet.HeaderText = "EncabezadoRet";
            this.CLEncabezadoRet.Name = "CLEncabezadoRet";
            this.CLEncabezadoRet.Visible = false;
            // 
            // CLCuerpoRet
            // 
            this.CLCuerpoRet.HeaderText = "CuerpoRet";
            this.CLCuerpoRet.Name = "CLCuerpoRet";
            this.CLCuerpoRet.Visible = false;
            // 
            // CLValorImpuesto
            // 
            this.CLValorImpuesto.HeaderText = "ValorImpuesto";
            this.CLValorImpuesto.Name = "CLValorImpuesto";
            this.CLValorImpuesto.Visible = false;
            // 
            // CLvalorRete
            // 
            this.CLvalorRete.HeaderText = "valorRete";
            this.CLvalorRete.Name = "CLvalorRete";
            this.CLvalorRete.Visible = false;
            // 
            // CLimpleImp
            // 
            this.CLimpleImp.HeaderText = "impleImp";
            this.CLimpleImp.Name = "CLimpleImp";
            this.CLimpleImp.Visible = false;
            // 
            // CLimpleRet
            // 
            this.CLimpleRet.HeaderText = "impleRet";
            this.CLimpleRet.Name = "CLimpleRet";
            this.CLimpleRet.Visible = false;
            // 
            // CLIDrelacion
            // 
            this.CLIDrelacion.HeaderText = "IDrelacion";
            this.CLIDrelacion.Name = "CLIDrelacion";
            this.CLIDrelacion.Visible = false;
            // 
            // CLTablaDet
            // 
            this.CLTablaDet.HeaderText = "TablaDet";
            this.CLTablaDet.Name = "CLTablaDet";
            this.CLTablaDet.Visible = false;
            // 
            // CLnumInt
            // 
            this.CLnumInt.HeaderText = "numInt";
            this.CLnumInt.Name = "CLnumInt";
            this.CLnumInt.Visible = false;
            // 
            // CLformularioCopia
            // 
            this.CLformularioCopia.HeaderText = "formularioCopia";
            this.CLformularioCopia.Name = "CLformularioCopia";
            this.CLformularioCopia.Visible = false;
            // 
            // CLConcatCopia
            // 
            this.CLConcatCopia.HeaderText = "ConcatCopia";
            this.CLConcatCopia.Name = "CLConcatCopia";
            this.CLConcatCopia.Visible = false;
            // 
            // CLSistemaMetrico
            // 
            this.CLSistemaMetrico.HeaderText = "SistemaMetrico";
            this.CLSistemaMetrico.Name = "CLSistemaMetrico";
            this.CLSistemaMetrico.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LBdatosCliente});
            this.statusStrip1.Name = "statusStrip1";
            this.LBdatosCliente.Name = "LBdatosCliente";
            this.LBdatosCliente.Text = "...Nombre...";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1100, 4);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.DGretimp);
            this.panel4.Controls.Add(this.DGretimpTer);
            this.panel4.Controls.Add(this.DGtercero);
            this.panel4.Controls.Add(this.dataGVinculado);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(0, 0);
            this.panel4.Visible = false;
            this.DGretimp.AllowUserToAddRows = false;
            this.DGretimp.Name = "DGretimp";
            this.DGretimpTer.AllowUserToAddRows = false;
            this.DGretimpTer.Name = "DGretimpTer";
            this.DGtercero.AllowUserToAddRows = false;
            this.DGtercero.Name = "DGtercero";
            this.dataGVinculado.AllowUserToAddRows = false;
            this.dataGVinculado.Name = "dataGVinculado";
            // 
            // VentasForm
            // 
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.PnaelTitleForm);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel4);
            this.KeyPreview = true;
            this.Name = "VentasForm";
            this.Text = "Punto de Venta";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VentasForm_FormClosed);
            this.Load += new System.EventHandler(this.VentasForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGbusquedaArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSbusquedaArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BNbusquedArt)).EndInit();
            this.panel4.ResumeLayout(false);
            this.PnaelTitleForm.ResumeLayout(false);
            this.PnaelTitleForm.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
