/*
 * Runs a Windows Forms screen for reconciliation documents whose data lives in MySQL and is read
 * through dbConnect. On load it binds the grids to their BindingSources and reads the permission
 * mode. It then lists the reconciliation types the user may open, loads the system consecutives,
 * builds two in-memory tables and applies per-user permissions. If a caller asked for it, it
 * schedules a one-shot timer that loads a given document. Picking another document type refreshes
 * the shared InfotablaDoc metadata, then the consecutives, then resets the form, and the New
 * button enters creation mode and previews the next internal number. Every query is built by
 * string concatenation, with user values passed through EscaparSql.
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
    public partial class Reconciliaciones : Form
    {
        // Conexiones de base de datos
        DBconMysql dbConnect;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabDocumento;
        private System.Windows.Forms.DataGridView DGDocumento;
        private System.Windows.Forms.BindingNavigator BNdocumento;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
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
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label LBtext;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btActualizar;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cerrarEsteFormularioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionFormulario1000ToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripComboBox TSCtipoDocumento;
        private System.Windows.Forms.TextBox txNITCC;
        private System.Windows.Forms.Button BtEstpro;
        private System.Windows.Forms.Button btMoneda;
        private System.Windows.Forms.TextBox vtxestpro;
        private System.Windows.Forms.TextBox txEstadoProceso;
        private System.Windows.Forms.TextBox vtxAut;
        private System.Windows.Forms.TextBox txAut;
        private System.Windows.Forms.TextBox vtxestDoc;
        private System.Windows.Forms.TextBox txEstadoDocu;
        private System.Windows.Forms.Label laFecCont;
        private System.Windows.Forms.DateTimePicker DtFeCont;
        private System.Windows.Forms.TextBox vtxCliente;
        private System.Windows.Forms.Button BtactConSis;
        private System.Windows.Forms.TextBox txNumInterno;
        private System.Windows.Forms.Button BtactConInt;
        private System.Windows.Forms.Label laConsSis;
        private System.Windows.Forms.Label laConseInt;
        private System.Windows.Forms.ComboBox CbConseSis;
        private System.Windows.Forms.TextBox txNumSis;
        private System.Windows.Forms.TextBox txNombre;
        private System.Windows.Forms.TextBox vtxMoneda;
        private System.Windows.Forms.TextBox txPerContac;
        private System.Windows.Forms.TextBox vtxNumRef;
        private System.Windows.Forms.TextBox txNuRef;
        private System.Windows.Forms.TextBox vtxPercontac;
        private System.Windows.Forms.TextBox txMoneda;
        private System.Windows.Forms.TextBox vtxNombre;
        private System.Windows.Forms.Button BtLlamarSN;
        private System.Windows.Forms.Button BtArrastarHist;
        private System.Windows.Forms.Button BtExpHist;
        private System.Windows.Forms.Button BtVerForm;
        private System.Windows.Forms.Button BtActHist;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private System.Windows.Forms.Button BtCancelar;
        private System.Windows.Forms.Button BtAnularDoc;
        private System.Windows.Forms.Button BtImprimir;
        private System.Windows.Forms.Button BtGuardar;
        private System.Windows.Forms.Button BtModificar;
        private System.Windows.Forms.Button BtNuevo;
        private System.Windows.Forms.Panel paBtFormul;
        private System.Windows.Forms.Label laBtForm;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Btadela;
        private System.Windows.Forms.Button Btatras;
        private System.Windows.Forms.Panel paBtFinciA;
        private System.Windows.Forms.Label laBtVFinc;
        private System.Windows.Forms.Button BTletras;
        private System.Windows.Forms.Button BtContable;
        private System.Windows.Forms.Button Btcartera;
        private System.Windows.Forms.Button BtCalcularImpuestos;
        private System.Windows.Forms.BindingSource BSdocumento;
        private System.Windows.Forms.TextBox txpTotal;
        private System.Windows.Forms.TextBox txpimpu;
        private System.Windows.Forms.TextBox vtxComenAut;
        private System.Windows.Forms.TextBox txComenAut;
        private System.Windows.Forms.TextBox txpgasAdic;
        private System.Windows.Forms.TextBox txpAnti;
        private System.Windows.Forms.TextBox txpDes;
        private System.Windows.Forms.TextBox txpSubtotal;
        private System.Windows.Forms.TextBox txComentarios;
        private System.Windows.Forms.Label lacoment;
        private System.Windows.Forms.TextBox txUsuario;
        private System.Windows.Forms.Label lausuario;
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
        private System.Windows.Forms.BindingSource BSRelacion;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox txAsesorA;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox txusuarioInfo;
        private System.Windows.Forms.ToolStripTextBox TStxNumerofactura;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox vtxNumIntDet;
        private System.Windows.Forms.TextBox vtxTipoDocDet;
        private System.Windows.Forms.TextBox vtxNombreTablaDet;
        private System.Windows.Forms.TextBox vtxNumFactDet;
        private System.Windows.Forms.TextBox txNumIntDet;
        private System.Windows.Forms.TextBox txNumFactDet;
        private System.Windows.Forms.TextBox txNombreTablaDet;
        private System.Windows.Forms.TextBox txTipoDocDet;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.DataGridView dataGHisto;
        private System.Windows.Forms.BindingNavigator BinNavHist;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripTextBox toolStriptxHisto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripTextBox tsTXnum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.DataGridView DGRelacion;
        private System.Windows.Forms.BindingNavigator BNRelacion;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripTextBox TStxNumerofacturaR;
        private System.Windows.Forms.TextBox TXreconTotal;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox txTotal1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox txSubtotal1;
        private System.Windows.Forms.TextBox txDesc1;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox txPagosAnteriores1;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TextBox txRecon1;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox txSaldo1;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox txNombreTablaDet1;
        private System.Windows.Forms.TextBox txNumFactDet1;
        private System.Windows.Forms.TextBox txTipoDocDet1;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.TextBox txNumIntDet1;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView DGtercero;
        private System.Windows.Forms.BindingNavigator binNavCampos;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton ToStripInicioCampos;
        private System.Windows.Forms.ToolStripButton ToStripAtCampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripTextBox toolStriptxcampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton ToStripAdCampos;
        private System.Windows.Forms.ToolStripButton ToStripFinalCampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.BindingSource BStercero;
        private System.Windows.Forms.TextBox CUP_Tercero;
        private System.Windows.Forms.TextBox ENC_Tercero;
        /// <summary>
        /// The CL-prefixed grid columns and the CR-prefixed ones from CRseleccion onward hold the
        /// same 19 fields in the same order (selection, internal and system numbers, document type,
        /// table name, amounts, payment data, partner), so a change to one set usually needs the
        /// same change in the other.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn CLseleccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNumeroInterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNumeroSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLTipoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLnombreTabla;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLPagosAnteriores;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLReconciliaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLValorAbono;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLMetodoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLtipoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLBancos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLAbonoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClSaldoFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLValorEstadoCartera;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLSocioNegocio;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNombreter;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLfacProvee;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CRseleccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRNumeroInterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRNumeroSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRTipoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRnombreTabla;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRMoneda;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRPagosAnteriores;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRReconciliaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRValorAbono;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRMetodoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRtipoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRBancos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRAbonoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRSaldoFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRValorEstadoCartera;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRSocioNegocio;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRNombreter;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRfacprovee;
        
        public event pasar pasado;
        public string textForm = "";

        /// <summary>
        /// Mode flags: bn1 is true while a new document is being created and bm1 while one is being
        /// modified. BtNuevo_Click sets them and the timer tick clears both.
        /// </summary>
        private bool bn1 = false, bm1 = false;
        private string ValorenLetras = "";
        private string Valor_tercero = "", Tipo_tercero = "";

        /// <summary>
        /// Shared settings object that supplies the logged-in user (usuario) and the database
        /// schema name (dDb), which the permission, consecutive and AUTO_INCREMENT queries below
        /// read.
        /// </summary>
        private VariableSystem datosgenerales = VariableSystem.Instance();

        private bool autocompl = false;
        public string[,] InfotablaTerceros = new string[2, 68];
        public DataTable MiTablaterceros = new DataTable();
        private AutoCompleteStringCollection sourceauto = new AutoCompleteStringCollection();

        /// <summary>
        /// Metadata for the current document type, filled by llamartablaComportamiento: row 0 holds
        /// the values and row 1 the column names of the FormulariosDetalles query, indexed in
        /// select order (0 FORMULARIO, 1 NOMBRE, 2 REFERENCIA … 11 ID); slot 12 is never written by
        /// that query.
        /// </summary>
        public string[,] InfotablaDoc = new string[2, 13];
        /// <summary>
        /// Result of the last consecutive query in cargarConsecutivoSistemas. It is replaced on
        /// each call and its rows feed the CbConseSis list.
        /// </summary>
        private DataTable MiTablaConsecutivos = new DataTable();
        private string NumeroaSumarConsecutivo = "0";

        /// <summary>
        /// Gets its 16 columns in the load handler; they copy the CL grid column names with a P
        /// prefix but have no counterparts for CLAbonoTotal, ClSaldoFactura and CLfacProvee.
        /// </summary>
        private DataTable TB_pago = new DataTable();
        private DataTable TB_DOC_RECIBIDOS = new DataTable();
        private DataTable TB_DOC_EFECTUADOS = new DataTable();

        private string dTOTAL_DOC = "", dTOTAL_ABONO = "", dTOTAL_SALDO = "", dTOTAL_RECON = "", dTOTAL_PAN = "";
        
        private string IDresultado = ""; 
        private string Tipo_actualizar = "";
        private int ContarFilasaINgresar = 0 , ContarFilasaINgresar1 = 0;
        private double DocReconciliaciones = 0,DocPagosEfectuados = 0,DocPagosRecibidos = 0 ,DocTotalAbonos = 0;
        
        /// <summary>
        /// Two columns, Tipo and Valor, both added in the load handler.
        /// </summary>
        private DataTable TB_Doc_Tercero = new DataTable();

        private DataTable TB_Art_arrastre = new DataTable();

        //  5 //  Permisos
        private string Metodo_Permisos = "";
       
        // 6 / cargar informacion si el formulario fue llamado desde otro formulario ...
        public bool CargarInicial = false;
        /// <summary>
        /// Used as a one-shot delay. Its Tick handler is attached once in the constructor, and
        /// myTimer_Tick stops it before doing any work.
        /// </summary>
        private System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Tabla_Inicial and Numero_Interni_incial are public so a calling form can set them,
        /// together with CargarInicial, before the form loads. The timer tick passes both to the
        /// loaders.
        /// </summary>
        public string Tabla_Inicial = "";
        public string Numero_Interni_incial = "";

        private System.ComponentModel.IContainer components = null;

        public Reconciliaciones()
        {
            // dbConnect is created right after the controls exist and before any handler that
            // queries can run. The Tick handler is added only here, so starting the timer again
            // never adds a second handler.
            InitializeComponent();
            dbConnect = new DBconMysql();
            myTimer.Tick += new EventHandler(myTimer_Tick);  
        }

        // escapar valores que se insertan en las consultas
        private static string EscaparSql(string valor)
        {
            // A null value becomes an empty string, so callers can pass null fields, such as a
            // cleared InfotablaDoc slot, without a check. MySqlHelper.EscapeString escapes quotes
            // and backslashes, and the result is always placed inside single-quoted SQL literals
            // by the callers.
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        private void Pagosrecibidos_Load(object sender, EventArgs e)
        {
            // The grid and its navigator share one BindingSource, so moving with the navigator
            // moves the grid's current row; the same pairing is made for DGRelacion and BNRelacion
            // just below.
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
           
            Cargar_MetodoPermisos();
            Cargar_listaReconciliaciones();
            // The chained assignment copies textForm, the type name the caller passed in, into the
            // label, the window title and the type combo, so the later queries filter on that
            // name.
            LBtext.Text = this.Text = TSCtipoDocumento.Text = textForm;
            DtFeCont.Format = DateTimePickerFormat.Custom;
            // Shows the date as year-month-day followed by the time in 24-hour form with seconds,
            // for example "2000-01-31 13:05:09".
            DtFeCont.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            Borrar_Formulario();
            desabilitar_n_usuario();
            // Filters on TSCtipoDocumento.Text, just set from textForm, and on whatever
            // InfotablaDoc[0, 0] currently holds; llamartablaComportamiento is what fills that
            // slot when the type changes.
            cargarConsecutivoSistemas();

            // Columns are added without types, so every cell of TB_pago is stored as a string.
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

            // Runs after the type combo has its text, because the permission query matches
            // modulospermisos.Nombre against TSCtipoDocumento.Text.
            Cargar_PermisosModulo();
            // When a caller set CargarInicial, loading is deferred to the timer so the Load
            // handler returns before the document is fetched.
            if (CargarInicial == true)
            {
                cargar_en_formulario();
            }
            
        }

        // 6 ////// cargar informacion si el formulario fue llamado desde otro formulario ...

        private void myTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick a single shot, even if one of the loads below throws.
            myTimer.Stop();
            // The following steps run in order: reset the form, load the partner, load the
            // document details, then the history tab. All three loads receive the same table and
            // internal number.
            Timelap MC = new Timelap();
            // Cancelar proceso start
            eventoCancelar();
            // Cancelar proceso Finish
        
            // primero se carga la info y luego los terceros
            llamar_terceroenFormulario(Tabla_Inicial, Numero_Interni_incial);

            // establecer terceros de cabecesa Start
            cargarInfoDetalleselectHistorial(Tabla_Inicial, Numero_Interni_incial);
            // establecer terceros de cabecesa finish
            
            // cargar info del tab Historial Start
            cargarHistorial();
            // cargar info del tab Historial finish

            bm1 = false;
            // Leaves the form in browse mode: both mode flags off, Save disabled, New and Modify
            // enabled with their normal captions, the same state as cancelling the New prompt.
            bn1 = false;
            BtNuevo.Text = "Nuevo";
            BtModificar.Text = "Modificar";
            BtGuardar.Enabled = false;
            BtNuevo.Enabled = true;
            BtModificar.Enabled = true;

            // Forces the document grid to repaint after the loads above replaced its data.
            DGDocumento.Update();
            DGDocumento.Refresh();
        }

        private void cargar_en_formulario()
        {
            // One-shot delay of 1000 ms. myTimer_Tick stops the timer before its work.
            myTimer.Interval = (1000); // 1 secs    
            // The first tick fires about one second later and stops the timer, so each call to
            // cargar_en_formulario triggers exactly one load.
            myTimer.Start();
        }

        // metodo permisos
        private void Cargar_MetodoPermisos()
        {
            DataTable TempTablaMe = new DataTable();
            // Reads the permission mode from sys_conf. Only a result of exactly one row is
            // accepted; zero rows or several rows fall to the default below.
            TempTablaMe = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'PermisosModulos' and ID = 3  ORDER BY servicio DESC ");
            if (TempTablaMe.Rows.Count == 1)
            {
                // With exactly one row this loop runs once and stores that row's servicio value.
                for (int x = 0; x < TempTablaMe.Rows.Count; x++)
                {
                    Metodo_Permisos = (string)TempTablaMe.Rows[x]["servicio"];
                }
            }
            else
            {
                Metodo_Permisos = "Personalizados"; // opciones de Metodos de permisos "Personalizados" o "TODOS"
            }


        }

        // cargar permisos 
        private void Cargar_PermisosModulo()
        {
            if (Metodo_Permisos != "TODOS")
            {
                DataTable TempPermisos = new DataTable();
                // Only the user's active permission rows for the currently selected document type
                // are read, and both values are escaped before they are concatenated.
                string Tmp_CadBuscar = "  Select cbAnular,cbNuevo,cbModificar,cbGuardar,cbRD,cbManifiesto,cbEsp,cbfecConta,cbfecEnt,cbfecVen,cbCC,cbAsesorAsig,cbCodigo,cbBodega,cbCantidad,cbLP,cbPU,CLReferencia,CLdescripcion,CLBodegaEntrada,CLBodMovimiento,CLCantidad,CLListasPrecio,CLprecioUnisin,CLprecioUniscon,CLtotalSin,CLtotalCon,CLImpuestos,CLretenciones,CLclaseContable,ClTipoClase,CLStockAlmacen,CLStockTotal,CLComBodega,CLComTotal,CLDisponibleBodega,CLDisponibleTotal,CLPrecioCostoAVG,CLTotalCostoAVG,CLPrecioCostoLAST,CLSUMCostoLAST,CLPuntos,CLTotalPuntos,CLComision,CLPeso,CLpesoTotal,CLDimensiones,CLCajas,CLEmbalaje,CLLotesAlmacenamiento,CLMedidasTotal,CLinfoCabecera,CLinfoCuerpo,CLEncabezadoImp,CLCuerpoImp,CLEncabezadoRet,CLCuerpoRet,CLValorImpuesto,CLvalorRete,CLimpleImp,CLimpleRet from modulospermisos  WHERE cbActivo = 'SI' and "
                + "USUARIO = '" + EscaparSql(datosgenerales.usuario) + "' AND Nombre = '" + EscaparSql(TSCtipoDocumento.Text) + "'    ";
                TempPermisos = dbConnect.Select(Tmp_CadBuscar);
                
                for (int c = 0; c < TempPermisos.Rows.Count; c++) // Bucle para recorrer los datos del datable
                {
                    // Permisos de Formulario
                    string TmpCbAnular = (string)TempPermisos.Rows[c]["cbAnular"];
                    // Each flag is compared with "SI" exactly; any other value hides the button,
                    // or disables the date picker. With several matching rows the last row read
                    // decides.
                    if (TmpCbAnular == "SI") BtAnularDoc.Visible = true; else BtAnularDoc.Visible = false;
                    string TmpcbNuevo = (string)TempPermisos.Rows[c]["cbNuevo"];
                    if (TmpcbNuevo == "SI") BtNuevo.Visible = true; else BtNuevo.Visible = false;
                    string TmpcbModificar = (string)TempPermisos.Rows[c]["cbModificar"];
                    if (TmpcbModificar == "SI") BtModificar.Visible = true; else BtModificar.Visible = false;
                    string TmpcbGuardar = (string)TempPermisos.Rows[c]["cbGuardar"];
                    string TmpcbRD = (string)TempPermisos.Rows[c]["cbRD"];
                    if (TmpcbRD == "SI") BtContable.Visible = true; else BtContable.Visible = false;
                    string TmpcbfecConta = (string)TempPermisos.Rows[c]["cbfecConta"];
                    if (TmpcbfecConta == "SI") DtFeCont.Enabled = true; else DtFeCont.Enabled = false;
                    
                }
            }
        }

        private void Cargar_listaReconciliaciones()
        {
            if (Metodo_Permisos != "TODOS")
            {
                DataTable TablaConsultaInicial = new DataTable();
                // DISTINCT removes duplicate names that come from several permission rows. The
                // REGEXP alternation keeps only modules whose name contains one of the four listed
                // reconciliation names, and the list is ordered by MODULO descending.
                string CargarInformacion = " Select distinct  T0.Nombre,T0.MODULO from modulos T0 inner join modulospermisos T1 ON T1.Nombre = T0.Nombre WHERE T1.cbActivo = 'SI' and T1.USUARIO = '" + EscaparSql(datosgenerales.usuario) + "' AND T0.Nombre REGEXP 'RECONCIALICION ANTICIPOS CLIENTES|RECONCIALICION ANTICIPOS PROVEDORES|RECONCILIACION NOTAS CREDITO|RECONCILIACION NOTAS DEBITO' order by T0.MODULO desc" ;
                TablaConsultaInicial = dbConnect.Select(CargarInformacion);
                // The list is cleared before refilling so repeated calls never duplicate entries.
                // If the query returns nothing the list stays empty.
                TSCtipoDocumento.Items.Clear();

                if (TablaConsultaInicial.Rows.Count > 0)
                {
                    for (int Ctd = 0; Ctd < TablaConsultaInicial.Rows.Count; Ctd++) // Bucle para recorrer los datos del datable
                    {
                        TSCtipoDocumento.Items.Add((string)TablaConsultaInicial.Rows[Ctd]["Nombre"]);
                    }
                }
                else
                    TSCtipoDocumento.Items.Clear();
            }
        }

        private void cargarConsecutivoSistemas()
        {
            // ----------------------------------------------------------------
            // - cargar consecutivos de sistemas Por Bitacoras dependiemdo del formulario
            // -------------------------------------------------------
            string CadenaBuscarConsecutivo = " SELECT distinct T0.SUFIJO,T0.NUMERO,T0.NUMERO_LIMITE,"
                                                + "T1.Nombre as 'Nombre_Formulario'"
                                                + ",T1.USUARIO,T1.CLValores_P, T1.CP_Consecutivos "
                                                + " FROM TablaConsecutivosSistemas T0, modulospermisos T1 "
                                                + "where T0.HABILITADO = 'SI' "
                                                + "AND T0.NombreTabla = '" + EscaparSql(TSCtipoDocumento.Text) + "' "
                                                + " AND  T1.USUARIO = '" + EscaparSql(datosgenerales.usuario) + "' "
                                                + "and T1.Nombre = '" + EscaparSql(InfotablaDoc[0, 0]) + "'";
            MiTablaConsecutivos = dbConnect.Select(CadenaBuscarConsecutivo);

            string Tmp_suConsecutivos = "";
            // Clearing first makes each call rebuild the suffix list from scratch for the current
            // type.
            CbConseSis.Items.Clear();

            for (int T = 0; T < MiTablaConsecutivos.Rows.Count; T++)
            {
                // When the permission row has CLValores_P other than "SI" the suffix is offered
                // without further checks; only "SI" rows require the suffix to be listed in
                // CP_Consecutivos.
                if ((string)MiTablaConsecutivos.Rows[T]["CLValores_P"] != "SI")
                {
                    Tmp_suConsecutivos = (string)MiTablaConsecutivos.Rows[T]["SUFIJO"];
                    CbConseSis.Items.Add(Tmp_suConsecutivos);
                }
                else
                {
                    // vericar que el valor de P de T1.CP_Consecutivos R2X2->Entrega1,R2X2->Pedido1, Buscar en esta cadena (T0.SUFIJO="valor"+"->"+TSCtipoDocumento.Text)
                    // Cadena para verificar :
                    string TMP_SETNERENCIA_PERMISOS = (string)MiTablaConsecutivos.Rows[T]["CP_Consecutivos"];

                    // Cadena que se debe cumplir en el informe
                    string TMP_CADENA_BUSCAR = (string)MiTablaConsecutivos.Rows[T]["SUFIJO"] + "->" + TSCtipoDocumento.Text;

                    // For example, suffix "A" with document type "X" is offered only if
                    // CP_Consecutivos contains the text "A->X".
                    if (TMP_SETNERENCIA_PERMISOS.Contains(TMP_CADENA_BUSCAR) == true)
                    {
                        // hacer el procedimiento Normalmete.
                        Tmp_suConsecutivos = (string)MiTablaConsecutivos.Rows[T]["SUFIJO"];
                        CbConseSis.Items.Add(Tmp_suConsecutivos);
                    }
                }
            }
            // With exactly one allowed suffix it is preselected and "No Definido" is appended as a
            // second choice. With zero or two or more, "No Definido" is appended and selected, so
            // the user must pick a suffix; for example two suffixes give three items with "No
            // Definido" shown.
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


        // 1 //  Cambio en el Tipo de Documento
        private void TSCtipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The order matters here. The title and textForm are updated first.
            // llamartablaComportamiento then loads the new type's InfotablaDoc, so
            // cargarConsecutivoSistemas reads the new values. eventoCancelar then resets the form.
            LBtext.Text = this.Text = textForm = TSCtipoDocumento.Text;
            
            llamartablaComportamiento();
            cargarConsecutivoSistemas();
            eventoCancelar();
        }

        private void llamartablaComportamiento() // localizar el numero interno dependiendo del formatio
        {
            string CadenaObjetoInforme;
            // The column order of this select defines the InfotablaDoc indexes used elsewhere:
            // [0,0] FORMULARIO for titles and permission names, [0,1] NOMBRE and [0,2] REFERENCIA
            // for the table name in CargarConsecutivoDI.
            CadenaObjetoInforme = " select FORMULARIO,NOMBRE,REFERENCIA,INVENTARIOS,METODO_INVENTARIO,CARTERA,METODO_CARTERA,"
            + "CONTABILIDAD,METODO_CONTABILIDAD,COMPORTAMIENTO,"
            + "	METODO_COMPORTAMIENTO,ID "
                + " from FormulariosDetalles where FORMULARIO =  '" + EscaparSql(TSCtipoDocumento.Text) + "' ";

            DataTable TIformato = new DataTable();
            TIformato = dbConnect.Select(CadenaObjetoInforme);
            // If several rows match, each one overwrites the same slots, so the last row returned
            // is the one kept.
            if (TIformato.Rows.Count != 0)
            {
                foreach (DataRow TC in TIformato.Rows)
                {
                    for (int c = 0; c < TIformato.Columns.Count; c++)
                    {
                        InfotablaDoc[0, c] = TC[c].ToString();
                        InfotablaDoc[1, c] = TIformato.Columns[c].ColumnName.ToString();
                    }
                }
            }
            else
            {
                // With no matching format all 26 slots (2 × 13) become null. Later queries still
                // run, because EscaparSql turns those nulls into empty strings.
                Array.Clear(InfotablaDoc, 0, InfotablaDoc.Length);
            }
        }

        // Inicio Botones Generales...

        private void BtNuevo_Click(object sender, EventArgs e)
        {
            // The literal text "ID" in the internal-number box is the condition for starting
            // creation without a prompt; any other text asks the user to confirm losing the
            // current data.
            if (txNumInterno.Text == "ID")
            {
                bn1 = true; // creacion
                bm1 = false; // Modificar
                habilitar_n_usuario();

                Borrar_Formulario();
                // Titles the window with the FORMULARIO value of the current type followed by "
                // Creacion".
                this.Text = InfotablaDoc[0, 0] + " Creacion";
                BtNuevo.Text = "(NUEVO)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = false;
                BtGuardar.Enabled = true;

                // iniciar el consecutivo
                CargarConsecutivoDI();
                BtAnularDoc.Enabled = false;
            }
            else
            {
                // ID > 0 ;  dar mensaje que los datos no se han guardado  , ¿Desea crear un nuevo Documento?

                DialogResult TmpMensaje;
                // OK enters creation mode. Unlike the first branch, this path does not change the
                // title, fetch a consecutive or disable the void button.
                TmpMensaje = MessageBox.Show("Tiene Datos en el Formulario; " + "al Crear un nuevo elemento Se Perderan los Datos",
                    "Aviso...", MessageBoxButtons.OKCancel);
                if (TmpMensaje == DialogResult.OK) // primer if
                {
                    bn1 = true; // creacion
                    bm1 = false; // Modificar
                    habilitar_n_usuario();
                    Borrar_Formulario();
                    BtNuevo.Text = "(NUEVO)";
                    BtModificar.Text = "Modificar";
                    BtNuevo.Enabled = false;
                    BtModificar.Enabled = false;
                    BtGuardar.Enabled = true;

                }// Fin primer if
                else
                {
                    // Cancel keeps the current data and returns the buttons to browse mode with
                    // both mode flags off.
                    bm1 = false; // Modificar
                    bn1 = false; // Modificar
                    BtNuevo.Text = "Nuevo";
                    BtModificar.Text = "Modificar";
                    BtGuardar.Enabled = false;
                    BtNuevo.Enabled = true;
                    BtModificar.Enabled = true;
                }
            }


        }
        

        /// <summary>
        /// Previews the next internal number by reading the AUTO_INCREMENT of the document's table
        /// from information_schema; nothing is reserved, so the value is only what the next insert
        /// would get at the moment of the query.
        /// </summary>
        private void CargarConsecutivoDI()
        {
            txNumInterno.Clear();
            DataTable Consecutivo = new DataTable();
            // The SQL left-pads AUTO_INCREMENT with zeros to nine characters (REPEAT('0', 9 -
            // LENGTH(...))); for example 42 becomes "000000042". IFNULL returns "000000001" when
            // the table has no AUTO_INCREMENT value.
            string SqlConsecutivo = "SELECT ifnull((CONCAT(REPEAT('0',9 " + "-LENGTH(AUTO_INCREMENT)),AUTO_INCREMENT))," +
                "'000000001') AS 'NUMREF' " +
                                    "FROM information_schema.TABLES WHERE TABLE_SCHEMA = '" + EscaparSql(datosgenerales.dDb) + "' AND " +
                                    "TABLE_NAME = '" + EscaparSql(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "'";

            Consecutivo = dbConnect.Select(SqlConsecutivo);
            if (Consecutivo.Rows.Count != 0)
            {
                if ((string)Consecutivo.Rows[0]["NUMREF"] != null)
                    txNumInterno.Text = (string)Consecutivo.Rows[0]["NUMREF"];
                else
                    txNumInterno.Text = "000000001";
            }
            else
            {
                // When information_schema has no such table the query returns no row, and
                // numbering starts at "000000001".
                txNumInterno.Text = "000000001";
            }
            txNumInterno.Text.Trim();
        }

  
    }
}
