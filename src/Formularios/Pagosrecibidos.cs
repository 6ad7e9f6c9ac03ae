/*
 * Sets up a Windows Forms screen for payment documents: received payments and the other payment,
 * advance and advance-refund types the current user may open. On load it reads from MySQL, for the
 * current user, the permission mode, the allowed document types, the number series, the cost
 * centres and which action buttons show, and it can load a given document one second later through
 * a timer. Metodo_Permisos, InfotablaDoc and the text of TSCtipoDocumento are shared state that
 * feed later queries. So the permission mode must be read first, and the document type must be set
 * before series, cost centres and button permissions are loaded. The New button moves the form
 * between view and create modes through bn1, bm1 and the button states.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;


namespace Zalnotor.Formularios
{
    public partial class Pagosrecibidos : Form
    {
        /// <summary>
        /// Created in the constructor; every query in this form runs through its Select, which
        /// returns the rows as a DataTable.
        /// </summary>
        DBconMysql dbConnect;

        private TabControl tabControl1;
        private TabPage tabPage1;
        private SplitContainer splitContainer1;
        private TabPage tabPage2;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer6;
        private SplitContainer splitContainer7;
        private TabControl tabControl2;
        private TabPage tabDocumento;
        private DataGridView DGDocumento;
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
        private ToolStripSeparator toolStripSeparator11;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer4;
        private Panel panel7;
        private Label LBtext;
        private Panel panel1;
        private Label label4;
        private Button btActualizar;
        private ToolStripMenuItem archivoToolStripMenuItem;
        private ToolStripMenuItem guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem;
        private ToolStripMenuItem cerrarEsteFormularioToolStripMenuItem;
        private ToolStripMenuItem acercaDeToolStripMenuItem;
        private ToolStripMenuItem versionFormulario1000ToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripComboBox TSCtipoDocumento;
        private ComboBox CBcc;
        private TextBox textBox1;
        private TextBox txNITCC;
        private Button BtEstpro;
        private Button btMoneda;
        private TextBox vtxestpro;
        private TextBox txEstadoProceso;
        private TextBox vtxAut;
        private TextBox txAut;
        private TextBox vtxestDoc;
        private TextBox txEstadoDocu;
        private Label laFecCont;
        private DateTimePicker DtFeCont;
        private TextBox vtxCliente;
        private Button BtactConSis;
        private TextBox txNumInterno;
        private Button BtactConInt;
        private Label laConsSis;
        private Label laConseInt;
        private ComboBox CbConseSis;
        private TextBox txNumSis;
        private TextBox txNombre;
        private TextBox vtxMoneda;
        private TextBox txPerContac;
        private TextBox vtxNumRef;
        private TextBox txNuRef;
        private TextBox vtxPercontac;
        private TextBox txMoneda;
        private TextBox vtxNombre;
        private Button BtLlamarSN;
        private Button BtArrastarHist;
        private Button BtExpHist;
        private Button BtVerForm;
        private Button BtActHist;
        private Panel panel3;
        private Label label1;
        private SplitContainer splitContainer8;
        private Button BtCancelar;
        private Button BtAnularDoc;
        private Button BtImprimir;
        private Button BtGuardar;
        private Button BtModificar;
        private Button BtNuevo;
        private Panel paBtFormul;
        private Label laBtForm;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Panel panel2;
        private Button Btadela;
        private Button Btatras;
        private Panel paBtFinciA;
        private Label laBtVFinc;
        private Button BTletras;
        private Button BtContable;
        private Button Btcartera;
        private Button BtCalcularImpuestos;
        private RadioButton RDBdocAnt;
        private RadioButton RDBdocTer;
        private RadioButton RDBdocAsignado;
        private BindingSource BSdocumento;
        private TextBox txpTotal;
        private TextBox txpimpu;
        private TextBox vtxComenAut;
        private TextBox txComenAut;
        private TextBox txpgasAdic;
        private TextBox txpAnti;
        private TextBox txpDes;
        private TextBox txpSubtotal;
        private TextBox txComentarios;
        private Label lacoment;
        private TextBox txUsuario;
        private Label lausuario;
        private TextBox txTotal;
        private Label label16;
        private TextBox TxPorDes;
        private TextBox vtxSubtotal;
        private TextBox txSubtotal;
        private TextBox txDesc;
        private TextBox vtxPendientes;
        private TextBox txPagosAnteriores;
        private TextBox vtxReconciliaciones;
        private TextBox txRecon;
        private TextBox vtxAntici;
        private TextBox txSaldo;
        private TextBox vtxDes;
        private BindingSource BSRelacion;
        private RadioButton RDBdocUser;
        private TextBox textBox4;
        private TextBox txAsesorA;
        private TextBox textBox2;
        private TextBox txusuarioInfo;
        private ToolStripButton ToolSpago;
        private ToolStripTextBox TStxNumerofactura;
        private TabPage tabPage3;
        private TextBox vtxNumIntDet;
        private TextBox vtxTipoDocDet;
        private TextBox vtxNombreTablaDet;
        private TextBox vtxNumFactDet;
        private TextBox txNumIntDet;
        private TextBox txNumFactDet;
        private TextBox txNombreTablaDet;
        private TextBox txTipoDocDet;
        private BindingNavigator binNavCampos;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton ToStripInicioCampos;
        private ToolStripButton ToStripAtCampos;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox toolStriptxcampos;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton ToStripAdCampos;
        private ToolStripButton ToStripFinalCampos;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ComboBox comboBox4;
        private Panel paCampos;
        private Label label6;
        private BindingSource bindingSource1;
        private DataGridView dataGHisto;
        private BindingNavigator BinNavHist;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripTextBox toolStriptxHisto;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripTextBox tsTXnum;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator20;
        private BindingSource BStercero;
        private DataGridView DGtercero;
        private Button button1;
        private DataGridView DGRelacion;
        private DataGridViewTextBoxColumn CRNumeroInterno;
        private DataGridViewTextBoxColumn CRNumeroSistema;
        private DataGridViewTextBoxColumn CRTipoDocumento;
        private DataGridViewTextBoxColumn CRnombreTabla;
        private DataGridViewTextBoxColumn CRImporte;
        private DataGridViewTextBoxColumn CRPagosAnteriores;
        private DataGridViewTextBoxColumn CRReconciliaciones;
        private DataGridViewTextBoxColumn CRAbonoTotal;
        private DataGridViewTextBoxColumn DRSaldoFactura;
        private DataGridViewTextBoxColumn CRValorEstadoCartera;
        private DataGridViewTextBoxColumn CRcheked;
        private BindingNavigator BNRelacion;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton12;
        private ToolStripSeparator toolStripSeparator13;
        private Panel paVinculados;
        private Label label5;
        private TabPage tabPage4;
        private DataGridView dataGVinculado;
        private BindingNavigator binNaVinculados;
        private ToolStripLabel toolStripLabel5;
        private ToolStripButton ToStripInicioVincula;
        private ToolStripButton ToStripAtVincula;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripTextBox toolStriptxVin;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton ToStripAdVincula;
        private ToolStripButton ToStripFinalVincula;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripSeparator toolStripSeparator23;
        private Panel panel4;
        private Label label2;
        private BindingSource BStabVin;
        private TabPage tabPage5;
        private TextBox CUP_Tercero;
        private TextBox ENC_Tercero;
        private GroupBox groupSeguimientos;
        private Button button2;
        private TextBox txSegui;
        private DataGridViewCheckBoxColumn CLseleccion;
        private DataGridViewTextBoxColumn CLNumeroInterno;
        private DataGridViewTextBoxColumn CLNumeroSistema;
        private DataGridViewTextBoxColumn CLTipoDocumento;
        private DataGridViewTextBoxColumn CLnombreTabla;
        private DataGridViewTextBoxColumn CLImporte;
        private DataGridViewTextBoxColumn ClMoneda;
        private DataGridViewTextBoxColumn CLPagosAnteriores;
        private DataGridViewTextBoxColumn CLReconciliaciones;
        private DataGridViewTextBoxColumn CLValorAbono;
        private DataGridViewTextBoxColumn CLMetodoPago;
        private DataGridViewTextBoxColumn CLtipoPago;
        private DataGridViewTextBoxColumn CLBancos;
        private DataGridViewTextBoxColumn CLAbonoTotal;
        private DataGridViewTextBoxColumn ClSaldoFactura;
        private DataGridViewTextBoxColumn CLValorEstadoCartera;
        private DataGridViewTextBoxColumn CLSocioNegocio;
        private DataGridViewTextBoxColumn CLNombreter;
        private IContainer components = null;

        /// <summary>
        /// Shared instance from VariableSystem.Instance(); its usuario value filters every
        /// permission, series and cost-centre query below.
        /// </summary>
        VariableSystem datosgenerales = VariableSystem.Instance();
        public Pagosrecibidos()
        {
            InitializeComponent();
            dbConnect = new DBconMysql();
            // The tick handler is attached once here, but the timer starts only when Load finds
            // CargarInicial set.
            myTimer.Tick += new EventHandler(myTimer_Tick);
        }
        public string textForm = "";
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
        public event pasar pasado;

        /// <summary>
        /// Set to true only when the New button enters create mode; the cancel path and the timed
        /// load clear it together with bm1.
        /// </summary>
        private bool bn1 = false;
        private bool bm1 = false;

        private string ValorenLetras = "";
        private string Valor_tercero = "";
        private string Tipo_tercero = "";
        DataTable TB_Art_arrastre = new DataTable();
        bool autocompl = false;
        public string[,] InfotablaTerceros = new string[2, 68];
        public DataTable MiTablaterceros = new DataTable();
        AutoCompleteStringCollection sourceauto = new AutoCompleteStringCollection();
        /// <summary>
        /// Row 0 holds the values and row 1 the column names of the behaviour row read by
        /// llamartablaComportamiento. That query reads 12 columns, so it never writes slot 12. Slot
        /// [0, 0] holds the FORMULARIO value, which the series and cost-centre queries use as the
        /// permission-row name. The field is public, so a caller can fill it before Load.
        /// </summary>
        public string[,] InfotablaDoc = new string[2, 13];
        /// <summary>
        /// Filled by cargarConsecutivoSistemas with every enabled series for the current type,
        /// including rows the user may not pick; only the combo box is filtered.
        /// </summary>
        private DataTable MiTablaConsecutivos = new DataTable();
        string NumeroaSumarConsecutivo = "0";
        /// <summary>
        /// Load adds its columns, all typed as string because Add(string) uses the default type.
        /// They mirror the CL grid columns with a P prefix, without CLAbonoTotal and
        /// ClSaldoFactura.
        /// </summary>
        private DataTable TB_pago = new DataTable();
        DataTable TB_DOC_RECIBIDOS = new DataTable();
        DataTable TB_DOC_EFECTUADOS = new DataTable();
        string dTOTAL_DOC = "";
        string dTOTAL_ABONO = "";
        string dTOTAL_SALDO = "";
        string dTOTAL_RECON = "";
        string dTOTAL_PAN = "";
        string IDresultado = "";
        string Tipo_actualizar = "";
        int ContarFilasaINgresar = 0;
        double DocReconciliaciones = 0;

        double DocPagosEfectuados = 0;
        double DocPagosRecibidos = 0;
        double DocTotalAbonos = 0;


        /// <summary>
        /// Holds two string columns, Tipo and Valor, which Load adds.
        /// </summary>
        private DataTable TB_Doc_Tercero = new DataTable();
        string Metodo_Permisos = "";




        /// <summary>
        /// Set by the caller before the form loads; when true, Load starts the timer that opens the
        /// document named by Tabla_Inicial and Numero_Interni_incial.
        /// </summary>
        public bool CargarInicial = false;
        //TIME
        Timer myTimer = new Timer();
        public string Tabla_Inicial = "";
        public string Numero_Interni_incial = "";
        string Forumalrio_Carga_OK = "";
        string Tabla_Carga_OK = "";
        string Con_carga_OK = "";
        string OK_Autorizacion_OK = "";
        string Permisos_comentariosespe = "";

        /// <summary>
        /// Null becomes an empty string. Any other value goes through MySqlHelper.EscapeString,
        /// which backslash-escapes quotes and similar characters, so a'b becomes a\'b. Every caller
        /// places the result between single quotes in concatenated query text.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }
        /// <summary>
        /// The order of steps matters. The permission mode is read before the type list and the
        /// button permissions that test it. The document type text is set before the series query
        /// and Cargar_PermisosModulo, which both filter by it. TB_pago and TB_Doc_Tercero get their
        /// columns here, so running this handler twice on one instance would throw for duplicate
        /// column names.
        /// </summary>
        private void Pagosrecibidos_Load(object sender, EventArgs e)
        {
            // The grid and the navigator share one BindingSource, so moving with the navigator
            // moves the grid's current row, and the other way round.
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;

            Cargar_MetodoPermisos();
            Cargar_listaReconciliaciones();


            // The chained assignment copies textForm into the window title, the header label and
            // the type combo box text.
            this.Text = LBtext.Text = TSCtipoDocumento.Text = textForm;
            DtFeCont.Format = DateTimePickerFormat.Custom;
            // Shows the date with a 24-hour time, in the same text layout as a MySQL DATETIME
            // literal.
            DtFeCont.CustomFormat = "yyyy-MM-dd HH:mm:ss";

            Borrar_Formulario();
            desabilitar_n_usuario();

            cargarConsecutivoSistemas();
            cargarCentrosdecosto();

            TB_pago.Columns.Add("PClseleccion");
            TB_pago.Columns.Add("PCLNumeroInterno");
            TB_pago.Columns.Add("PCLNumeroSistema");
            TB_pago.Columns.Add("PCLTipoDocumento");
            TB_pago.Columns.Add("PCLnombreTabla");
            TB_pago.Columns.Add("PCLImporte");
            TB_pago.Columns.Add("PClMoneda");
            TB_pago.Columns.Add("PCLPagosAnteriores");
            TB_pago.Columns.Add("PCLReconciliaciones");
            TB_pago.Columns.Add("PCLValorAbono");
            TB_pago.Columns.Add("PCLMetodoPago");
            TB_pago.Columns.Add("PCLtipoPago");
            TB_pago.Columns.Add("PCLBancos");
            TB_pago.Columns.Add("PCLValorEstadoCartera");
            TB_pago.Columns.Add("PCLSocioNegocio");
            TB_pago.Columns.Add("PCLNombreter");

            TB_Doc_Tercero.Columns.Add("Tipo");
            TB_Doc_Tercero.Columns.Add("Valor");

            // Runs after the type text is set on the combo box, because its query looks up the
            // permission row by that text.
            Cargar_PermisosModulo();
            // The document loads through the timer, not here, so Load returns and the form can
            // show before those queries run on the UI thread.
            if (CargarInicial == true)
            {
                cargar_en_formulario();
            }

        }
        /// <summary>
        /// Cancels any edit first. It then calls llamar_terceroenFormulario and
        /// cargarInfoDetalleselectHistorial with Tabla_Inicial and Numero_Interni_incial, and then
        /// cargarHistorial and cargarTablalVincular. It ends in view mode.
        /// </summary>
        void myTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick a single shot, even if one of the loads below throws.
            myTimer.Stop();
            Timelap a = new Timelap();
            eventoCancelar();
            llamar_terceroenFormulario(Tabla_Inicial, Numero_Interni_incial);
            cargarInfoDetalleselectHistorial(Tabla_Inicial, Numero_Interni_incial);
            cargarHistorial();
            cargarTablalVincular();
           
            // This is the same view-mode state as cancelling on the New button: both flags false,
            // Save off, and New and Modify on with their plain captions.
            bm1 = false;
            bn1 = false;
            BtNuevo.Text = "Nuevo";
            BtModificar.Text = "Modificar";
            BtGuardar.Enabled = false;
            BtNuevo.Enabled = true;
            BtModificar.Enabled = true;
            // Update and Refresh repaint the document grid after the loads above have changed its
            // data.
            DGDocumento.Update();
            DGDocumento.Refresh();

        }
        /// <summary>
        /// The interval is 1000 ms. The tick stops the timer, so the document loads once, about one
        /// second after this call.
        /// </summary>
        private void cargar_en_formulario()
        {
            myTimer.Interval = 1000;
            myTimer.Start();
        }
        private void Cargar_MetodoPermisos()
        {
            DataTable MTpermisos = new DataTable();
            MTpermisos = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'PermisosModulos' and ID = 3  ORDER BY servicio DESC ");
            if (MTpermisos.Rows.Count == 1)
            {
                for (int a = 0; a < MTpermisos.Rows.Count; a++)
                {
                    this.Metodo_Permisos = (String)MTpermisos.Rows[a]["servicio"];
                }
            }
            else
            {
                this.Metodo_Permisos = "Personalizados";
            }
        }
        /// <summary>
        /// For each active permission row of the current user and document type, a column holding
        /// "SI" shows a button or enables a control, and any other value hides or disables it. With
        /// several rows, the last row decides. With no rows, the controls keep whatever state the
        /// designer and earlier code gave them. A DBNull in any column read here makes its string
        /// cast throw.
        /// </summary>
        private void Cargar_PermisosModulo()
        {
            if (Metodo_Permisos != "TODOS")
            {
                DataTable MTpermisos = new DataTable();
                string Comando_Base = "  Select cbAnular,cbNuevo,cbModificar,cbGuardar,cbRD,cbManifiesto,cbEsp,cbfecConta,cbfecEnt,cbfecVen,cbCC,cbAsesorAsig,cbCodigo,cbBodega,cbCantidad,cbLP,cbPU,CLReferencia,CLdescripcion,CLBodegaEntrada,CLBodMovimiento,CLCantidad,CLListasPrecio,CLprecioUnisin,CLprecioUniscon,CLtotalSin,CLtotalCon,CLImpuestos,CLretenciones,CLclaseContable,ClTipoClase,CLStockAlmacen,CLStockTotal,CLComBodega,CLComTotal,CLDisponibleBodega,CLDisponibleTotal,CLPrecioCostoAVG,CLTotalCostoAVG,CLPrecioCostoLAST,CLSUMCostoLAST,CLPuntos,CLTotalPuntos,CLComision,CLPeso,CLpesoTotal,CLDimensiones,CLCajas,CLEmbalaje,CLLotesAlmacenamiento,CLMedidasTotal,CLinfoCabecera,CLinfoCuerpo,CLEncabezadoImp,CLCuerpoImp,CLEncabezadoRet,CLCuerpoRet,CLValorImpuesto,CLvalorRete,CLimpleImp,CLimpleRet,CLComProceso from modulospermisos  WHERE cbActivo = 'SI' and USUARIO = '" + EscaparSql(datosgenerales.usuario) + "' AND Nombre = '" + EscaparSql(TSCtipoDocumento.Text) + "'    ";
                MTpermisos = dbConnect.Select(Comando_Base);
                for (int a = 0; a < MTpermisos.Rows.Count; a++)
                {
                    //Acciones
                    String AnularX = (String)MTpermisos.Rows[a]["cbAnular"];
                    // The comparison is exact and case-sensitive, so a lowercase "si" hides the
                    // button just like "NO".
                    if (AnularX == "SI") BtAnularDoc.Visible = true;
                    else BtAnularDoc.Visible = false;
                    String NuevoX = (String)MTpermisos.Rows[a]["cbNuevo"];
                    if (NuevoX == "SI") BtNuevo.Visible = true;
                    else BtNuevo.Visible = false;
                    String ModificarX = (String)MTpermisos.Rows[a]["cbModificar"];
                    if (ModificarX == "SI") BtModificar.Visible = true;
                    else BtModificar.Visible = false;
                    String GuardarX = (String)MTpermisos.Rows[a]["cbGuardar"];
                    String CBRDX = (String)MTpermisos.Rows[a]["cbRD"];
                    if (CBRDX == "SI") BtContable.Visible = true;
                    else BtContable.Visible = false;

                    // With "SI" the user can change the accounting date; otherwise the picker
                    // stays locked.
                    String cbfecContaX = (String)MTpermisos.Rows[a]["cbfecConta"];
                    if (cbfecContaX == "SI") DtFeCont.Enabled = true;
                    else DtFeCont.Enabled = false;

                    // The outcome is kept in Permisos_comentariosespe as well as applied to the
                    // follow-up group box.
                    String CLComProceso = (String)MTpermisos.Rows[a]["CLComProceso"];
                    if (CLComProceso == "SI")
                    {
                        Permisos_comentariosespe = "SI";
                        groupSeguimientos.Enabled = true;
                    }
                    else
                    {
                        Permisos_comentariosespe = "NO";
                        groupSeguimientos.Enabled = false;
                    }


                }
            }
        }
        private void Cargar_listaReconciliaciones()
        {
            if (Metodo_Permisos != "TODOS")
            {
                DataTable MTListasP = new DataTable();
                // The join to modulospermisos on Nombre means a module appears only when the user
                // has an active permission row with that same name.
                string Comando_Base = " Select distinct  T0.Nombre,T0.MODULO from modulos T0 inner join modulospermisos T1 ON T1.Nombre = T0.Nombre WHERE T1.cbActivo = 'SI' and T1.USUARIO = '" + EscaparSql(datosgenerales.usuario) + "' and (T0.Nombre = 'PAGOS EFECTUADOS' or  T0.Nombre = 'PAGOS RECIBIDOS' or  T0.Nombre = 'ANTICIPOS PROVEEDORES' or  T0.Nombre = 'ANTICIPOS NOMINA' or  T0.Nombre = 'ANTICIPOS CLIENTES' or  T0.Nombre = 'DEVOLUCIONES ANT CLIENTES' or  T0.Nombre = 'DEVOLUCIONES ANT PROVEEDORES')  order by T0.MODULO desc ";
                MTListasP = dbConnect.Select(Comando_Base);
                TSCtipoDocumento.Items.Clear();
                if (MTListasP.Rows.Count > 0)
                {
                    for (int w = 0; w < MTListasP.Rows.Count; w++)
                    {
                        // The cast throws if a Nombre value comes back as DBNull.
                        TSCtipoDocumento.Items.Add((String)MTListasP.Rows[w]["Nombre"]);
                    }
                }
                else
                {
                    TSCtipoDocumento.Items.Clear();
                }
            }
        }
        private void cargarCentrosdecosto()
        {
            String Comando_Base = " SELECT T0.NOMBRES,T1.Nombre as 'Nombre_Formulario',T1.USUARIO,T1.CLValores_P, T1.VP_CentrosCosto "
            + " FROM TablaContenidosDetalles T0, modulospermisos T1 where T0.NombreTabla = 'CENTROS DE COSTO' and T0.REF regexp 'CAJA|TODOS' AND "
            + " T1.USUARIO = '" + EscaparSql(datosgenerales.usuario) + "' and T1.Nombre = '" + EscaparSql(InfotablaDoc[0, 0]) + "' "; ;
            DataTable MTdatos = new DataTable();
            MTdatos = dbConnect.Select(Comando_Base);
            string Nom_cc = "";
            CBcc.Items.Clear();
            for (int d = 0; d < MTdatos.Rows.Count; d ++)
            {
                // Without restrictions (CLValores_P not "SI"), every centre is listed. With
                // restrictions, a centre is listed only when its name appears inside
                // VP_CentrosCosto. That is a substring test, so a centre named VENTAS would also
                // match a list holding VENTAS NORTE.
                if ((string)MTdatos.Rows[d]["CLValores_P"] != "SI")
                {
                    Nom_cc = (string)MTdatos.Rows[d]["NOMBRES"];
                    CBcc.Items.Add(Nom_cc);
                }
                else
                {
                    String Detalles_CC = (string)MTdatos.Rows[d]["VP_CentrosCosto"];
                    string Nom = (string)MTdatos.Rows[d]["NOMBRES"];
                    if (Detalles_CC.Contains(Nom) == true)
                    {
                        Nom_cc = (string)MTdatos.Rows[d]["NOMBRES"];
                        CBcc.Items.Add(Nom_cc);
                    }
                }

            }
            // A single allowed centre is preselected and "No Definido" is added after it. With
            // zero or several centres, "No Definido" is added and selected. Either way "No
            // Definido" is the last item.
            if (CBcc.Items.Count == 1)
            {
                CBcc.Text = CBcc.Items[0].ToString();
                CBcc.Items.Add("No Definido");
            }
            else
            {
                CBcc.Items.Add("No Definido");
                CBcc.Text = "No Definido";
            }


        }
        /// <summary>
        /// Lists the enabled series suffixes for the current type, crossed with the user's
        /// permission row for the form in InfotablaDoc[0, 0]. The selected rows are also kept in
        /// MiTablaConsecutivos for later use by the form.
        /// </summary>
        private void cargarConsecutivoSistemas()
        {
            String Comando_Base = " SELECT distinct T0.SUFIJO,T0.NUMERO,T0.NUMERO_LIMITE,T1.Nombre as 'Nombre_Formulario',T1.USUARIO,T1.CLValores_P, T1.CP_Consecutivos  "
             + " FROM TablaConsecutivosSistemas T0, modulospermisos T1 where T0.HABILITADO = 'SI' AND T0.NombreTabla = '" + EscaparSql(TSCtipoDocumento.Text) + "'  AND "
             + " T1.USUARIO = '" + EscaparSql(datosgenerales.usuario) + "' and T1.Nombre = '" + EscaparSql(InfotablaDoc[0, 0]) + "'";
            MiTablaConsecutivos = dbConnect.Select(Comando_Base);
            string Nom_co = "";
            CbConseSis.Items.Clear();
            for (int i = 0; i < MiTablaConsecutivos.Rows.Count; i++)
            {
                // Without restrictions, every enabled suffix is listed. With restrictions, a
                // suffix is kept only when CP_Consecutivos contains the text suffix->type. For
                // suffix X and type PAGOS RECIBIDOS it looks for "X->PAGOS RECIBIDOS".
                if ((string)MiTablaConsecutivos.Rows[i]["CLValores_P"] != "SI")
                {
                    Nom_co = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"];
                    CbConseSis.Items.Add(Nom_co);
                }
                else
                {
                    String DetallesCONSecuSis = (string)MiTablaConsecutivos.Rows[i]["CP_Consecutivos"];
                    String Consulta_sistemas = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"] + "->" + TSCtipoDocumento.Text;
                    if (DetallesCONSecuSis.Contains(Consulta_sistemas) == true)
                    {
                        Nom_co = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"];
                        CbConseSis.Items.Add(Nom_co);
                    }
                }
            }
            // Same rule as the cost centres: a single allowed series is preselected, otherwise "No
            // Definido" is selected, and "No Definido" is always the last item.
            if (CbConseSis.Items.Count == 1)
            {
                CbConseSis.Text = CbConseSis.Items[0].ToString();
                CbConseSis.Items.Add("No Definido");
            }
            else
            {
                CbConseSis.Items.Add("No Definido");
                CbConseSis.Text = "No Definido";
            }

        }
        /// <summary>
        /// Changing the document type renames the form and loads the behaviour row before series
        /// and cost centres, so these two loads filter by the new InfotablaDoc[0, 0].
        /// </summary>
        private void TSCtipoDocumento_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            this.Text = LBtext.Text = textForm = TSCtipoDocumento.Text;
            llamartablaComportamiento();
            cargarConsecutivoSistemas();
            cargarCentrosdecosto();
            eventoCancelar();
        }
        /// <summary>
        /// Reads the behaviour row for the current type and copies it into InfotablaDoc. With
        /// several rows, each overwrites the same slots, so the last one wins. A DBNull value
        /// becomes "" through ToString.
        /// </summary>
        private void llamartablaComportamiento()
        {
            String BoseCar = " select FORMULARIO,NOMBRE,REFERENCIA,INVENTARIOS,METODO_INVENTARIO,CARTERA,METODO_CARTERA,CONTABILIDAD,METODO_CONTABILIDAD,COMPORTAMIENTO,"
            + "	METODO_COMPORTAMIENTO,ID  from FormulariosDetalles where FORMULARIO =  '" + EscaparSql(TSCtipoDocumento.Text) + "' ";
            DataTable MiTablainfo = new DataTable();
            MiTablainfo = dbConnect.Select(BoseCar);
            if (MiTablainfo.Rows.Count != 0)
            {
                foreach (DataRow reader in MiTablainfo.Rows)
                {
                    for (int i = 0; i < MiTablainfo.Columns.Count; i++)
                    {
                        // Index i follows the SELECT order, so [0, 0] receives FORMULARIO and [0,
                        // 11] receives ID.
                        InfotablaDoc[0, i] = reader[i].ToString();
                        InfotablaDoc[1, i] = MiTablainfo.Columns[i].ColumnName.ToString();
                    }
                }

            }
            else
            {
                // With no row, every slot becomes null. The series and cost-centre queries that
                // follow then look up a permission row with an empty name, and their lists end up
                // holding only "No Definido".
                Array.Clear(InfotablaDoc, 0, InfotablaDoc.Length);
            }
        }

        /// <summary>
        /// "ID" in txNumInterno marks an empty form. Entering create mode loads the next number and
        /// disables Anular. On an occupied form the user must confirm losing the data. Cancelling
        /// restores view mode, with bn1 and bm1 both false.
        /// </summary>
        private void BtNuevo_Click(object sender, EventArgs e)
        {
            // Both branches set the same create-mode state. Only the occupied-form branch asks for
            // confirmation and resets the Modificar caption.
            if (txNumInterno.Text == "ID")
            {
                bn1 = true;
                bm1 = false;
                habilitar_n_usuario();
                Borrar_Formulario();
                this.Text = InfotablaDoc[0, 0] + " Creacion";
                BtNuevo.Text = "(NUEVO)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = false;
                BtGuardar.Enabled = true;
                // The next number is requested after the form has been cleared and enabled. Anular
                // is then disabled, and nothing in this handler enables it again.
                CargarConsecutivoDI();
                BtAnularDoc.Enabled = false;
            }
            else
            {
                // This confirmed path clears the form and loads the next number but does not
                // change the title, unlike the empty-form path above.
                if (MessageBox.Show("Tiene Datos en el Formulario; al Crear un nuevo elemento Se Perderan los Datos", "Aviso...", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    bn1 = true;
                    bm1 = false;
                    habilitar_n_usuario();
                    Borrar_Formulario();
                    BtNuevo.Text = "(NUEVO)";
                    BtModificar.Text = "Modificar";
                    BtNuevo.Enabled = false;
                    BtModificar.Enabled = false;
                    BtGuardar.Enabled = true;
                    CargarConsecutivoDI();
                    BtAnularDoc.Enabled = false;
                }
                else
                {
                    // Cancelling leaves the form's data untouched and only resets the mode
                    // controls, the same state the timed load ends in.
                    bm1 = false;
                    bn1 = false;
                    BtNuevo.Text = "Nuevo";
                    BtModificar.Text = "Modificar";
                    BtGuardar.Enabled = false;
                    BtNuevo.Enabled = true;
                    BtModificar.Enabled = true;
                }



            }



        }
    }
}
