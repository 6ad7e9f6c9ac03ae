/*
 * Runs the point-of-sale sales window, whose keyboard shortcuts drive the whole flow.
 * ProcessCmdKey sends each shortcut to its work: starting a new document, searching for and adding
 * articles, removing lines, payment, the cash drawer and leaving the form. Boolean flags such as
 * cbEsc, cbCtrE, cbSprm and cbAbrirCajon switch those shortcuts on or off. The bn1, bm1 and
 * editdocumento fields carry the document and edit state between keystrokes. On load, the form
 * applies the theme, builds the column layout of its in-memory tables, binds the document grid and
 * styles the total from the document type text passed in through textForm. Menu keys and the first
 * close of the form are reported to the host through the pasadoMenuPos event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FontAwesome.Sharp;
using Zalnotor.Qualenix;
using Zalnotor.POS.ClasesPOS;
using System.Data.SqlClient;


namespace Zalnotor.POS.FormPOS
{
    public partial class VentasForm : Form
    {
        /// <summary>
        /// Created in the constructor right after InitializeComponent, so it is not yet set while
        /// the designer code runs.
        /// </summary>
        private readonly DBconMysql dbConnect;
        private string[] POSpartes;
        private string POS1;
        private string POS2;

        private Panel PnaelTitleForm;
        private IconButton BtLlamarSN;
        private IconButton btnMaximize;
        private IconButton btnPago;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel1;
        private Panel panel6;
        private DataGridView DGbusquedaArt;
        private Panel panel7;
        private TableLayoutPanel tableLayoutPanel3;
        private BindingSource BSdocumento;
        private Label laConsSis;
        private ComboBox CbConseSis;
        private TextBox txNumSis;
        private Label laConseInt;
        private TextBox txNumInterno;
        private Button BtNuevo;
        private Button BtGuardar;
        private Button BtAnularDoc;
        private Button BtModificar;
        private StatusStrip statusStrip1;
        private IconButton BtContable;
        private IconButton btManifiesto;
        private IconButton btEsp;
        private IconButton btFinalizarOP;
        private ToolStripStatusLabel LBdatosCliente;
        private TextBox txComentarios;
        private Panel panel8;
        private TextBox txLabelComen;
        private TextBox txpRet;
        private TextBox txpimpu;
        private TextBox txpgasAdic;
        private TextBox txpAnti;
        private TextBox txpDes;
        private TextBox txpSubtotal;
        private TextBox txTotal;
        private TextBox TxPorDes;
        private TextBox vtxret;
        private TextBox txret;
        private TextBox vtxSubtotal;
        private TextBox txSubtotal;
        private TextBox txDesc;
        private TextBox vtxImpues;
        private TextBox txAnticipos;
        private TextBox vtxGasAdici;
        private TextBox txAutorretenciones;
        private TextBox vtxAntici;
        private TextBox txImpuestos;
        private TextBox vtxDes;
        private Panel panel5;
        private BindingNavigator BNdocumento;
        private ToolStripButton ToStripMasDocumento;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton ToStripMenosDocumento;
        private ToolStripButton ToStripInicioDocumento;
        private ToolStripButton ToStripAtDocumento;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripTextBox toolStriptxdocu;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton ToStripADDocumento;
        private ToolStripButton ToStripFinalDocumento;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private Label label1;
        private DataGridView DGDocumento;
        private DataGridViewTextBoxColumn CLRef_Producto;
        private DataGridViewTextBoxColumn CLReferencia;
        private DataGridViewTextBoxColumn CLdescripcion;
        private DataGridViewTextBoxColumn CLBodegaEntrada;
        private DataGridViewTextBoxColumn CLBodMovimiento;
        private DataGridViewTextBoxColumn CLCantidad;
        private DataGridViewTextBoxColumn CLListasPrecio;
        private DataGridViewTextBoxColumn CLprecioUnisin;
        private DataGridViewTextBoxColumn CLprecioUniscon;
        private DataGridViewTextBoxColumn CLtotalSin;
        private DataGridViewTextBoxColumn CLtotalCon;
        private DataGridViewTextBoxColumn CLImpuestos;
        private DataGridViewTextBoxColumn CLretenciones;
        private DataGridViewTextBoxColumn CLclaseContable;
        private DataGridViewTextBoxColumn ClTipoClase;
        private DataGridViewTextBoxColumn CLStockAlmacen;
        private DataGridViewTextBoxColumn CLStockTotal;
        private DataGridViewTextBoxColumn CLComBodega;
        private DataGridViewTextBoxColumn CLComTotal;
        private DataGridViewTextBoxColumn CLDisponibleBodega;
        private DataGridViewTextBoxColumn CLDisponibleTotal;
        private DataGridViewTextBoxColumn CLPrecioCostoAVG;
        private DataGridViewTextBoxColumn CLTotalCostoAVG;
        private DataGridViewTextBoxColumn CLPrecioCostoLAST;
        private DataGridViewTextBoxColumn CLSUMCostoLAST;
        private DataGridViewTextBoxColumn CLPuntos;
        private DataGridViewTextBoxColumn CLTotalPuntos;
        private DataGridViewTextBoxColumn CLComision;
        private DataGridViewTextBoxColumn CLPeso;
        private DataGridViewTextBoxColumn CLpesoTotal;
        private DataGridViewTextBoxColumn CLDimensiones;
        private DataGridViewTextBoxColumn CLCajas;
        private DataGridViewTextBoxColumn CLEmbalaje;
        private DataGridViewTextBoxColumn CLLotesAlmacenamiento;
        private DataGridViewTextBoxColumn CLMedidasTotal;
        private DataGridViewTextBoxColumn CLinfoCabecera;
        private DataGridViewTextBoxColumn CLinfoCuerpo;
        private DataGridViewTextBoxColumn CLEncabezadoImp;
        private DataGridViewTextBoxColumn CLCuerpoImp;
        private DataGridViewTextBoxColumn CLEncabezadoRet;
        private DataGridViewTextBoxColumn CLCuerpoRet;
        private DataGridViewTextBoxColumn CLValorImpuesto;
        private DataGridViewTextBoxColumn CLvalorRete;
        private DataGridViewTextBoxColumn CLimpleImp;
        private DataGridViewTextBoxColumn CLimpleRet;
        private DataGridViewTextBoxColumn CLIDrelacion;
        private DataGridViewTextBoxColumn CLTablaDet;
        private DataGridViewTextBoxColumn CLnumInt;
        private DataGridViewTextBoxColumn CLformularioCopia;
        private DataGridViewTextBoxColumn CLConcatCopia;
        private DataGridViewTextBoxColumn CLSistemaMetrico;
        private Button button1;
        private TextBox TextBusqueda;
        private BindingNavigator BNbusquedArt;
        private ToolStripButton toolStripButton1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private BindingSource BSbusquedaArt;
        private Panel panel9;
        private TextBox lbtxTotal;
        private Panel panel12;
        private Panel panel11;
        private Panel panel10;
        private Label label2;
        private ToolStripLabel lbBusqueda;
        private IconButton iconButton1;
        private IconButton btConsulPro;
        private System.Drawing.Printing.PrintDocument printDocument1;

        /// <summary>
        /// Shared settings object returned by VariableSystem.Instance(), so every form that asks
        /// for it gets the same instance.
        /// </summary>
        readonly VariableSystem datosgenerales = VariableSystem.Instance();
        public string Val = "";
        /// <summary>
        /// Counts FormClosed events, so the close notice is raised to the host only the first time.
        /// </summary>
        private int countveces = 0;

        private bool autocomplArt = false;
        private bool autocomplBod = false;
        private bool existencias = false;
        /// <summary>
        /// Kept as text and starts at "0".
        /// </summary>
        private string NumeroaSumarConsecutivo = "0";
        private string Metodo_Permisos = "";
        private string LBtext = "";
        public string Tabla_Inicial = "";
        private ComboBox TSCtipoDocumento = new ComboBox();

        private ComboBox CBcc = new ComboBox();
        private ComboBox CbListasprecio = new ComboBox();
        private ComboBox CbComercial = new ComboBox();
        private ComboBox cbCamposUser = new ComboBox();
        private ComboBox cbTipoNCND = new ComboBox();

        public string textForm = "";
        /// <summary>
        /// Each of the three dates starts at default(DateTime) and is set to the current time in
        /// VentasForm_Load.
        /// </summary>
        private DateTime DtFeCont = default(DateTime);
        private DateTime DtFecEntrega = default(DateTime);
        private DateTime DtfecVencimiento = default(DateTime);
        /// <summary>
        /// Flags paired with the three dates above, and all false at start.
        /// </summary>
        private bool BDtFeCont = false;
        private bool BDtFecEntrega = false;
        private bool BDtfecVencimiento = false;

        /// <summary>
        /// Both retention tables get their columns in VentasForm_Load, not here, so they have no
        /// schema before the form loads.
        /// </summary>
        private DataTable TB_retnciones_Finales = new DataTable();
        private DataTable TB_retnciones_Todas = new DataTable();
        private DataTable TB_Doc_Tercero = new DataTable();
        private DataTable MiTablaConsecutivos = new DataTable();
        private DataTable TB_Art_arrastre = new DataTable();
        public DataTable MiTablaterceros = new DataTable();
        public DataTable retimpTer = new DataTable();
        private DGRelacionClass DGRelacion = new DGRelacionClass();
        private string Metodo_Descuento = "";
        /// <summary>
        /// Each Infotabla and info array is a fixed two-row matrix whose second size (35, 68, 2000,
        /// 59, 24, 24, 13) sets how many entries a row can hold.
        /// </summary>
        public string[,] InfotablaDoc = new string[2, 35];
        public bool CargarInicial = false;
        /// <summary>
        /// Document state read by the shortcuts: Return starts a new document only when both bn1
        /// and bm1 are false, and F8/F10 pay only when bn1 is true and bm1 is false.
        /// </summary>
        private bool bn1 = false;
        private bool bm1 = false;
        public string Numero_Interni_incial = "";
        public string[,] InfotablaTerceros = new string[2, 68];
        public string[,] InfotablaFacElectronica = new string[2, 2000];
        public string[,] infoArticulos = new string[2, 59];
        public string[,] infoimpestos = new string[2, 24];
        public string[,] infoRetenciones = new string[2, 24];
        public string[,] InfotablaListasPrecio = new string[2, 13];
        private string Metodo_informe = "";
        private string lista_precioID = "";
        private string Tipo_Documento_detalle = "";
        private string txNITCC = "";
        private MathParser mp = new MathParser();
        private Timer myTimer = new Timer();

        private string txNombre = "";
        private string txPerContac = "";
        private string txNuRef = "";
        /// <summary>
        /// Default currency text used until a document sets another one.
        /// </summary>
        private string txMoneda = "COLOMBIA PESOS COP";
        private string txEstadoDocu = "";
        private string txEstadoProceso = "";
        /// <summary>
        /// Article dimensions are held as text and start at "0", not empty.
        /// </summary>
        private string largoArt = "0";
        private string AnchoArt = "0";
        private string AlturaArt = "0";
        private string txAut = "";
        private string txComenAut = "";
        private string txUsuario = "";
        private string txFacProveedor = "";
        private string IDresultado = "";
        private string ValorenLetras = "";
        private string Valor_tercero = "";
        private string Tipo_tercero = "";
        private string dTOTAL_PESO = "";
        private string dTOTAL_AVG = "";
        private string dTOTAL_UPC = "";
        private string dTOTAL_PUNTOS = "";
        private string dRENTABILIDAD_VALOR = "";
        private string dRENTABILIDAD_PORCENTAJE = "";
        private string TPDOC = "Articulos/Servicios";
        private string CAR_SALDO_vin = "";
        private string e_s_p_vin = "";
        private string e_s_p_obs_vin = "";
        private string manifiesto_vin = "";
        private string obs_mani_vin = "";
        private string telefonos_vin = "";
        private string dir_entrega_vin = "";

        //Códigos de fe y POS
        private TextBox txmlFe = new TextBox();

        private TextBox txInfoCabeceraArt = new TextBox();

        private TextBox txInfoCuerpoArt = new TextBox();

        private TextBox autotext_var = new TextBox();

        private TextBox txInfoCuerpoRet = new TextBox();

        private TextBox txInfoCabeceraRet = new TextBox();

        private TextBox txInfoCuerpoImp = new TextBox();

        private TextBox txInfoCabeceraImp = new TextBox();

        private TextBox txResfe = new TextBox();

        private TextBox txCOPconca = new TextBox();

        private TextBox txCOPNumInt = new TextBox();

        private TextBox txCOPtabla = new TextBox();

        private TextBox txCOPFormulario = new TextBox();

        readonly AutoCompleteStringCollection sourceauto = new AutoCompleteStringCollection();
        private bool autocompl = false;
        readonly AutoCompleteStringCollection sourceArt = new AutoCompleteStringCollection();
        readonly AutoCompleteStringCollection sourceBod = new AutoCompleteStringCollection();
        private RadioButton RBimp = new RadioButton();
        private RadioButton RBArticulos = new RadioButton();
        private RadioButton RBaddc = new RadioButton();

        /// <summary>
        /// Payment totals kept as doubles, starting at zero.
        /// </summary>
        private double DocPagosEfectuados = 0;
        private double DocPagosRecibidos = 0;
        private double DocTotalAbonos = 0;
        private double DocReconciliaciones = 0;

        private bool actualizasinimportar = false;

        private bool actualizasinimportar_ingresardato = false;

        private bool MostrarOpcionesNC = false;

        private bool hab_llenarcampodata = false;
        private DataGridView DGtercero = new DataGridView();
        private BindingSource BStercero = new BindingSource();
        private BindingNavigator binNavTercero = new BindingNavigator();
        private DataGridView DGretimp = new DataGridView();
        private BindingSource BSretimp = new BindingSource();
        private BindingNavigator BNretimp = new BindingNavigator();
        private DataGridView DGretimpTer = new DataGridView();
        private BindingSource BSretimpTer = new BindingSource();
        private BindingNavigator BNretimpTer = new BindingNavigator();

        private DataGridView dataGVinculado = new DataGridView();
        private BindingSource BStabVin = new BindingSource();
        private BindingNavigator binNaVinculados = new BindingNavigator();

        private CheckBox checkBox1 = new CheckBox();

        private bool autocomf11af12 = false;

        private string QueryPagoFinaldoc = "";
        private string QueryPagoFinaldet = "";
        private string QueryPagoFinalIDCON = "";
        private string IDresultadoPago = "";
        private string EstadoDocumentoCartera = "";
        private int ContarFilasaINgresaPagos = 0;
        /// <summary>
        /// True after Ctrl+E moves into the document grid. While it is true, arrow and paging keys
        /// stay in place and other keys are not sent to the search box. Escape pressed in the grid
        /// clears it.
        /// </summary>
        private bool editdocumento = false;
        private string RecivoEfec = "";
        /// <summary>
        /// Switches for the shortcuts: cbEsc allows cancelling a filled document with Escape,
        /// cbCtrE allows Ctrl+E editing, cbSprm allows Delete/Subtract to remove a line, and
        /// cbAbrirCajon allows F7 to open the drawer.
        /// </summary>
        private bool cbEsc = false;
        private bool cbCtrE = false;
        private bool cbSprm = false;
        private bool cbCloseCerrar = false;
        private bool cbDimp = false;
        private bool cbModoBuscar = false;
        private bool cbAbrirCajon = false;
        /// <summary>
        /// True means search by code and false means search all fields; F12 flips it and updates
        /// lbBusqueda to match.
        /// </summary>
        private bool MetodoBusqueda = true;
        /// <summary>
        /// Set to true by F11 and to false by Return before either search call, so the called
        /// methods can tell which key started them.
        /// </summary>
        private bool ConsultaOtraer = true;
        private string cantidadconsulta = "";
        private IContainer components = null;

        public VentasForm()
        {
            InitializeComponent();
            dbConnect = new DBconMysql();
        }

        /// <summary>
        /// Handles every shortcut before the focused control sees it. It returns true (key handled)
        /// only when Return adds an article from the search. Every other key returns false and goes
        /// on to its normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool resultado = false;
            // Ctrl+E is matched by comparing the combined key value with Control plus E.
            if(Convert.ToInt32(keyData) == Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.E))
            {
                // Editing needs at least one line in the document grid, and cbCtrE must be on.
                if (DGDocumento.Rows.Count > 0)
                {
                    if(cbCtrE)
                    {
                        editdocumento = true;
                        DGDocumento.Focus();
                        // Keeps the current row but moves the cursor to its CLReferencia column,
                        // so editing starts at the reference cell.
                        DGDocumento.CurrentCell = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"];
                    }
                }
            }
            else if (Convert.ToInt32(keyData) == Convert.ToInt32(Keys.Subtract))
            {
                if (DGDocumento.Rows.Count > 0)
                {
                    if (cbSprm)
                    {
                        // Any error from Remove, such as no current row, is ignored and the line
                        // stays in place.
                        try
                        {
                            DGDocumento.Rows.Remove(DGDocumento.CurrentRow);
                        }
                        catch { }
                        
                    }

                    // The check over all fields runs after Subtract even when cbSprm is off and
                    // nothing was removed.
                    comprobar_siestallenosloscamposTODOS();
                }
            }
            else if (Convert.ToInt32(keyData) == Convert.ToInt32(Keys.Delete))
            {
                if (DGDocumento.Rows.Count > 0)
                {
                    if (cbSprm)
                    {
                        try
                        {
                            DGDocumento.Rows.Remove(DGDocumento.CurrentRow);
                        }
                        catch { }
                       
                    }

                    // Same as the Subtract branch: Delete removes the current line only when
                    // cbSprm is on, and the fields are checked again either way.
                    comprobar_siestallenosloscamposTODOS();
                }
            }
            
            // F1 to F4 only pass their key name to the host through pasadoMenuPos. These ifs stand
            // on their own, so these keys also reach the chain that starts at F12 and land in its
            // final else.
            if (keyData == Keys.F1)
            {        
                pasadoMenuPos("F1");
            }
            if (keyData == Keys.F2)
            {
                pasadoMenuPos("F2");
            }
            if (keyData == Keys.F3)
            {
                pasadoMenuPos("F3");
            }
            if (keyData == Keys.F4)
            {
                pasadoMenuPos("F4");
            }
            if (keyData == Keys.F5)
            {
                // F5 starts a new document only while the Nuevo button is enabled, so the shortcut
                // follows the button's state.
                if (BtNuevo.Enabled) BotonNuevo();
                
            }
            // F11 marks the request as a lookup (ConsultaOtraer = true) and then calls
            // ConsultarAutProducto.
            if (keyData == Keys.F11)
            {
                ConsultaOtraer = true;
                ConsultarAutProducto();
            }
            // F12 opens the if/else-if chain for the remaining keys. It swaps the search mode only
            // while autocomf11af12 is false, and the label text always shows the mode now in use.
            if (keyData == Keys.F12)
            {
                if(autocomf11af12 == false)
                {
                    if(MetodoBusqueda)
                    {
                        MetodoBusqueda = false;
                        lbBusqueda.Text = "Busqueda \"Todas los Campos\"";
                    }
                    else
                    {
                        MetodoBusqueda = true;
                        lbBusqueda.Text = "Busqueda \"Por Codigo\"";
                    }
                }
            }
            else if (keyData == Keys.F6)
            {
                // F6 clears the linked data before asking for a customer again.
                Borrar_Vinculo();
                llamar_tercero(false);
            }
            else if (keyData == Keys.F7)
            {
                AbrirCajon();
            }
            else if (keyData == Keys.F8 || keyData == Keys.F10)
            {
                // F8 and F10 go to payment only when txNuRef is not blank and the document is in
                // the state bn1 true, bm1 false.
                if (txNuRef.Trim() != "")
                {
                    if (bn1 & !bm1) pagoinemdiato();
                }
            }
            else if (keyData == Keys.Return)
            {
                // Set to false before either Return path, so the search below runs as an add and
                // not a lookup.
                ConsultaOtraer = false;
                // Return in the search box acts only if the results grid has rows. When neither
                // bn1 nor bm1 is set it first starts a new document, then clears the box and puts
                // focus back so the next code can be typed.
                if (TextBusqueda.Focused)
                {
                    if(DGbusquedaArt.Rows.Count > 0)
                    {
                        if (!bn1 & !bm1) BotonNuevo();
                        buscarAutProducto();
                        resultado = true;
                        TextBusqueda.Clear();
                        TextBusqueda.Focus();
                    }
                }
                // Return with the results grid focused adds the selected article the same way.
                // After the branch above, focus is already back on TextBusqueda, so one Return
                // never runs both branches.
                if (DGbusquedaArt.Focused)
                {
                    if (!bn1 & !bm1) BotonNuevo();
                    buscarAutProducto();
                    resultado = true;
                    TextBusqueda.Clear();
                    TextBusqueda.Focus();
                }

            }
            else if (keyData == Keys.Down || keyData == Keys.Up || keyData == Keys.Next || keyData == Keys.Prior)
            {
                if (!editdocumento)
                {
                    if (DGbusquedaArt.RowCount > 0)
                    {
                        DGbusquedaArt.Focus();
                    }
                }
            }
            else if (keyData == Keys.Escape)
            {
                if (DGDocumento.Focused)
                {
                    editdocumento = false;
                    DGbusquedaArt.Focus();
                }
                else
                {
                    exitform();
                }
            }
            else
            {
                // Any other key, including Ctrl+E and F1 to F5 and F11, sends focus to the search
                // box unless the comments box has focus or a line is being edited.
                if (txComentarios.Focused == false)
                {
                    if (editdocumento == false)
                    {
                        TextBusqueda.Focus();
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// The drawer is only reached by printing printDocument1, and only when cbAbrirCajon is on.
        /// </summary>
        private void AbrirCajon()
        {
            if (cbAbrirCajon)
                printDocument1.Print();
        }
        public event pasarMenuPost pasadoMenuPos;
        /// <summary>
        /// Draws one fixed line of text at (100, 200) in Arial 10 and ends the job by setting
        /// HasMorePages to false.
        /// </summary>
        private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.Graphics.DrawString("Comercio Ejemplo", new System.Drawing.Font("Arial", 10), System.Drawing.Brushes.Black, 100, 200);

            e.HasMorePages = false;
        }
        /// <summary>
        /// Reads the name of the default printer, as Win32 GetDefaultPrinter (winspool.drv) did; the
        /// printer settings give it on every platform (winspool.drv does not exist under Mono). On
        /// input, size holds the buffer capacity in characters. False when there is no printer.
        /// </summary>
        public static Boolean GetDefaultPrinter(System.Text.StringBuilder pszBuffer,
            ref Int32 size)
        {
            // A new PrinterSettings starts on the default printer. A blank name or invalid
            // settings means there is none.
            var ajustes = new System.Drawing.Printing.PrinterSettings();
            if (string.IsNullOrEmpty(ajustes.PrinterName) || !ajustes.IsValid) return false;
            pszBuffer.Clear().Append(ajustes.PrinterName);
            // The size counts a closing null character, so a printer named "Caja" (4 characters)
            // gives size 5.
            size = ajustes.PrinterName.Length + 1;
            return true;
        }

        public void AbreCajon()
        {
        }

        /// <summary>
        /// Escape steps back one level at a time: first it clears the search text, then it leaves
        /// the system if the document is empty, and otherwise it asks before cancelling the
        /// transaction. If cbEsc is off and lines exist, nothing happens.
        /// </summary>
        private void exitform()
        {
            if(TextBusqueda.Text == "")
            {
                if (DGDocumento.RowCount == 0)
                {
                    salirdelsistemaesc();
                }
                else
                {
                    if (cbEsc)
                    {
                        DialogResult eliminarAR = MessageBox.Show("Tiene Datos en el Formulario; Desea Cancelar la transaccion...?", "Aviso...", MessageBoxButtons.OKCancel);
                        if (eliminarAR == DialogResult.OK)
                        {
                            // Before cancelling, the title and stored labels are reset from the
                            // document type combo, and the type's behaviour is loaded again so the
                            // cleared form matches that type.
                            this.Text = textForm = LBtext = TSCtipoDocumento.Text;
                            llamartablaComportamiento();

                            eventoCancelar();
                        }
                    }
                }
            }
            else
            {
                this.TextBusqueda.Text = string.Empty;
            }
        }
        /// <summary>
        /// Standard Win32 system-command message and its maximize and restore command codes.
        /// </summary>
        const int WM_SYSCOMMAND = 0X0112;
        const int SC_MAXIMIZE = 0xF030;
        const int SC_RESTORE = 0xF120;

        /// <summary>
        /// Maximize and restore from the title bar don't raise ResizeEnd, so OnResizeEnd is called
        /// by hand after the base handling, and layout code tied to ResizeEnd runs for them too.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_SYSCOMMAND)
                if (m.WParam == (IntPtr)SC_MAXIMIZE || m.WParam == (IntPtr)SC_RESTORE)
                    OnResizeEnd(new EventArgs());
        }

        /// <summary>
        /// Only controls placed directly on the form whose exact type is Button get the theme
        /// colours. Buttons inside panels, and derived types such as IconButton, are skipped.
        /// </summary>
        private void LoadTheme()
        {
            foreach (Control btn in this.Controls)
            {
                if (btn.GetType() == typeof(Button))
                {
                    Button button = (Button)btn;
                    button.BackColor = RJControls.ThemeColor.PrimaryColor;
                    button.ForeColor = Color.White;
                    button.FlatAppearance.BorderColor = RJControls.ThemeColor.SecondaryColor;
                }
            }
            tableLayoutPanel1.BackColor = RJControls.ThemeColor.PrimaryColor;
            PnaelTitleForm.BackColor = RJControls.ThemeColor.PrimaryColor;
            
           
        }
       

        public event pasar pasado;
        /// <summary>
        /// Only the first FormClosed raises "Cerrado" to the host. Later closes only increase
        /// countveces.
        /// </summary>
        private void VentasForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            
            bool ForCerrado = false;
            countveces += 1;
            if(countveces > 1)
            {
                ForCerrado = true;
            }
            if (!ForCerrado) pasadoMenuPos("Cerrado");

        }

        /// <summary>
        /// Runs once when the form opens. The order below matters: the handler is attached before
        /// the document type text is set, and the tables get their columns before anything fills
        /// them.
        /// </summary>
        private void VentasForm_Load(object sender, EventArgs e)
        {
            LoadTheme();
            TextBusqueda.Focus();
            Cargar_listaMarketing();
            TSCtipoDocumento.SelectedIndexChanged += TSCtipoDocumento_SelectedIndexChanged;
            DtFeCont = DateTime.Now;
            DtFecEntrega = DateTime.Now;
            DtfecVencimiento = DateTime.Now;

            // Columns added by name only hold text, so values written to these tables are stored
            // as strings.
            TB_retnciones_Finales.Columns.Add("TB_Atributo");
            TB_retnciones_Finales.Columns.Add("TB_NIT/REF");
            TB_retnciones_Finales.Columns.Add("TB_TipoClase");
            TB_retnciones_Finales.Columns.Add("TB_Clase");
            TB_retnciones_Finales.Columns.Add("TB_Imp");
            TB_retnciones_Finales.Columns.Add("TB_Valor");
            TB_retnciones_Finales.Columns.Add("TB_Almacen");
            TB_retnciones_Finales.Columns.Add("COD_IMPUESTO");

            //Precalculo

            TB_retnciones_Finales.Columns.Add("CODIGO_APLICAR");
            TB_retnciones_Finales.Columns.Add("TASA");
            TB_retnciones_Finales.Columns.Add("PORCENTAJE_BASE");
            TB_retnciones_Finales.Columns.Add("BASE_MINIMA");

            // Holds each retention's code, value and box along with the same four precalculation
            // columns as the table above.
            TB_retnciones_Todas.Columns.Add("COD_RIG");
            TB_retnciones_Todas.Columns.Add("VALOR");
            TB_retnciones_Todas.Columns.Add("CASILLA");

            //Precalculo
            TB_retnciones_Todas.Columns.Add("CODIGO_APLICAR");
            TB_retnciones_Todas.Columns.Add("TASA");
            TB_retnciones_Todas.Columns.Add("PORCENTAJE_BASE");
            TB_retnciones_Todas.Columns.Add("BASE_MINIMA");

            // Two-column type/value list for the customer's documents.
            TB_Doc_Tercero.Columns.Add("Tipo");
            TB_Doc_Tercero.Columns.Add("Valor");

            // The grid and its navigator share BSdocumento, so the navigator's position and counts
            // follow the grid's rows.
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            // The document type passed in through textForm becomes the window title, LBtext and
            // the combo text in one chained assignment. This must happen before the colour check
            // below, which reads LBtext.
            this.Text = LBtext = TSCtipoDocumento.Text = textForm;
            // Credit notes show the total in a red-orange colour labelled as a refund. Every other
            // type uses blue and labels it as a purchase.
            if (LBtext == "NOTAS CREDITO POS")
            {
                lbtxTotal.ForeColor = Color.FromArgb(255, 99, 71);
                txTotal.ForeColor = Color.FromArgb(255, 99, 71);
                lbtxTotal.Text = "Su Devolucion $:";
            }
            else
            {
                lbtxTotal.ForeColor = Color.FromArgb(0, 120, 215);
                txTotal.ForeColor = Color.FromArgb(0, 120, 215);
                lbtxTotal.Text = "Su Compra $:";
            }
        }
    }
}
