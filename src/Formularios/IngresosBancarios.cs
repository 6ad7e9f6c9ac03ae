/*
 * A Windows Forms screen for entering a document against a third party (a "tercero"), backed by
 * MySQL queries through dbConnect. The document type text in TSCtipoDocumento drives everything
 * else. It is the key for loading the enabled consecutives into CbConseSis and the
 * FormulariosDetalles settings into InfotablaDoc. InfotablaDoc in turn names the table whose
 * AUTO_INCREMENT becomes the proposed internal number when BtNuevo starts creation mode. Third
 * parties are found by NITCC, either with autocomplete and an exact match on Enter, or through a
 * search dialog, and are copied into the header fields through InfotablaTerceros. When
 * CargarInicial is set, a one-shot timer loads a given table and internal number after the form
 * appears.
 */
using Zalnotor.Qualenix;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class IngresosBancarios : Form
    {
        /// <summary>
        /// Single query helper for every database call in the form; it is built in the constructor
        /// right after InitializeComponent.
        /// </summary>
        private readonly DBconMysql dbConnect;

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
        private Panel paVinculados;
        private Label label5;
        private Label label4;
        private ToolStripMenuItem archivoToolStripMenuItem;
        private ToolStripMenuItem guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem;
        private ToolStripMenuItem cerrarEsteFormularioToolStripMenuItem;
        private ToolStripMenuItem acercaDeToolStripMenuItem;
        private ToolStripMenuItem versionFormulario1000ToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripTextBox toolStripTextBox1;
        /// <summary>
        /// Its Text is the document type key: cargarConsecutivoSistemas matches it against
        /// TablaConsecutivosSistemas.NombreTabla, and llamartablaComportamiento matches it against
        /// FormulariosDetalles.FORMULARIO.
        /// </summary>
        private ToolStripComboBox TSCtipoDocumento;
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
        /// <summary>
        /// Source for DGDocumento and BNdocumento; Load binds it, and Borrar_Formulario clears and
        /// binds it again.
        /// </summary>
        private BindingSource BSdocumento;
        private TextBox vtxComenAut;
        private TextBox txComenAut;
        private TextBox txComentarios;
        private Label lacoment;
        private TextBox txUsuario;
        private Label lausuario;
        /// <summary>
        /// Source for DGRelacion and BNRelacion; Borrar_Vinculo empties it before each third-party
        /// lookup.
        /// </summary>
        private BindingSource BSRelacion;
        private TextBox textBox4;
        private TextBox txAsesorA;
        private TextBox textBox2;
        private TextBox txusuarioInfo;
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
        private DataGridView DGRelacion;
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
        private BindingSource BStercero;
        private DataGridView DGtercero;
        private DataGridViewTextBoxColumn CLe_s;
        private DataGridViewTextBoxColumn CLCC;
        private DataGridViewTextBoxColumn CLValorAbono;
        private DataGridViewTextBoxColumn CLMetodoPago;
        private DataGridViewTextBoxColumn CLtipoPago;
        private DataGridViewTextBoxColumn CLBancos;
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
        private TabPage tabPage5;
        private TextBox CUP_Tercero;
        private TextBox ENC_Tercero;
        private BindingSource BStabVin;

        /// <summary>
        /// Caller-supplied caption. Load copies it into LBtext, the window title and
        /// TSCtipoDocumento, and a change of document type writes the new type back into it.
        /// </summary>
        public string textForm = "";

        /// <summary>
        /// bn1 is set when BtNuevo enters creation mode. bm1 is cleared whenever bn1 is set and
        /// whenever both modes are reset to plain viewing.
        /// </summary>
        bool bn1 = false, bm1 = false;
        string ValorenLetras = "";
        string Valor_tercero = "", Tipo_tercero = "";

        /// <summary>
        /// Shared settings object obtained through VariableSystem.Instance(); this form reads dDb
        /// as the schema name for the AUTO_INCREMENT lookup and usuario as the default user text.
        /// </summary>
        VariableSystem datosgenerales = VariableSystem.Instance();
        /// <summary>
        /// Result flag of cargarAutocompleNITCC, read right afterwards by txNITCC_TextChanged to
        /// decide whether suggestions are attached.
        /// </summary>
        bool autocompl = false;

        //terceros 
        public string[,] InfotablaTerceros = new string[2, 68];
        /// <summary>
        /// Last Terceros query result. Its single row is copied column by column into
        /// InfotablaTerceros, with values in row 0 and column names in row 1, for up to 68 columns.
        /// </summary>
        public DataTable MiTablaterceros = new DataTable();
        /// <summary>
        /// Suggestion list for txNITCC. Matches from earlier keystrokes stay in it until a lookup
        /// finds nothing or attaching the list fails, because only those paths clear it.
        /// </summary>
        readonly AutoCompleteStringCollection sourceauto = new AutoCompleteStringCollection();

        //Documento

        public string[,] InfotablaDoc = new string[2, 13];

        /// <summary>
        /// Rows of SUFIJO, NUMERO and NUMERO_LIMITE for the enabled consecutives of the current
        /// document type. CbConseSis lists the SUFIJO values in the same row order, so item i
        /// matches row i for every item except the trailing "No Definido".
        /// </summary>
        DataTable MiTablaConsecutivos = new DataTable();
        string NumeroaSumarConsecutivo= "0";


        /// <summary>
        /// Schema-only table whose 16 string columns are added in Load; no rows are put into it
        /// here.
        /// </summary>
        DataTable TB_pago = new DataTable();
        DataTable TB_DOC_RECIBIDOS = new DataTable();
        DataTable TB_DOC_EFECTUADOS = new DataTable();

        string IDresultado="", Tipo_actualizar="";
        double DocReconciliaciones = 0, DocPagosEfectuados = 0, DocPagosRecibidos = 0;
        double DocTotalAbonos = 0;
        /// <summary>
        /// Two-column Tipo/Valor table whose columns are created in Load.
        /// </summary>
        DataTable TB_Doc_Tercero = new DataTable();
		DataTable TB_Art_arrastre = new DataTable();

        string Metodo_Permisos = "";

        /// <summary>
        /// Must be set before the form loads; when true, Load starts myTimer so the document named
        /// by Tabla_Inicial and Numero_Interni_incial is loaded once the form is shown.
        /// </summary>
        public bool CargarInicial = false;
        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread and can touch controls
        /// directly. The handler is attached once in the constructor.
        /// </summary>
        readonly System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer();
        public string Tabla_Inicial = "", Numero_Interni_incial = "";

        private IContainer components = null;


        /// <summary>
        /// Subscribing to Tick here rather than in Load keeps a single handler attached however
        /// many times cargar_en_formulario starts the timer.
        /// </summary>
        public IngresosBancarios()
        {
            InitializeComponent();
            dbConnect = new DBconMysql();

            myTimer.Tick += new EventHandler(myTimer_Tick);
        }

        
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
        public event pasar pasado;
        /// <summary>
        /// The order matters here. Grids are bound first, then the caption sets
        /// TSCtipoDocumento.Text, and only then does cargarConsecutivoSistemas run, because its
        /// query reads that text. Borrar_Formulario and desabilitar_n_usuario leave the form empty
        /// and read-only until the user presses Nuevo.
        /// </summary>
        private void Pagosrecibidos_Load(object sender, EventArgs e)
        {
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;

            Cargar_MetodoPermisos();

            // The chained assignment gives the label, the window title and the type selector the
            // same caller-supplied text.
            LBtext.Text = this.Text = TSCtipoDocumento.Text = textForm;

            DtFeCont.Format = DateTimePickerFormat.Custom;
            // Shows year-month-day with 24-hour time down to the second, so the accounting date
            // keeps its time of day on screen.
            DtFeCont.CustomFormat = "yyyy-MM-dd HH:mm:ss";

            Borrar_Formulario();
            desabilitar_n_usuario();
            cargarConsecutivoSistemas();


            // Each Columns.Add(string) call creates a string-typed column, so any amounts later
            // stored in TB_pago are text and must be parsed before arithmetic.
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

            // The load is deferred by the timer, so it happens about one second after Load returns
            // and the window is already visible.
            if (CargarInicial)
            {
                cargar_en_formulario();
            }
        }

      
        /// <summary>
        /// One-shot initial load. It runs eventoCancelar first, then fills the third party, the
        /// detail, the history and the linkable documents for Tabla_Inicial and
        /// Numero_Interni_incial. It forces view mode by clearing bn1 and bm1, disabling Guardar
        /// and enabling Nuevo and Modificar. Stopping the timer at the end means it does not fire
        /// again a second later.
        /// </summary>
        void myTimer_Tick(object sender, EventArgs e)
        {
            Timelap TimeLap = new Timelap();
            
            eventoCancelar();

            llamar_terceroenFormulario(Tabla_Inicial, Numero_Interni_incial);
            cargarInfoDetalleselectHistorial(Tabla_Inicial, Numero_Interni_incial);
            cargarHistorial();
            cargarTablalVincular();


			bm1 = false;
            bn1 = false;
            BtNuevo.Text = "Nuevo";
            BtModificar.Text = "Modificar";
            BtGuardar.Enabled = false;
            BtNuevo.Enabled = true;
            BtModificar.Enabled = true;
            DGDocumento.Update();
            DGDocumento.Refresh();


            myTimer.Stop();
        }

       
        private void cargar_en_formulario()
        {
            // The interval is 1000 ms, and the tick handler stops the timer itself, so each call
            // produces a single delayed load.
            myTimer.Interval = 1000; myTimer.Start();
        }


        /// <summary>
        /// Rebuilds the consecutive choices for the current document type. Only rows with
        /// HABILITADO = 'SI' are listed. EscapeString escapes quote characters in the type text so
        /// it stays inside the string literal. Each SUFIJO is cast straight to string, so a NULL
        /// suffix would throw InvalidCastException. For example, enabled suffixes FV and FE produce
        /// the items FV, FE, No Definido.
        /// </summary>
        void cargarConsecutivoSistemas()
        {
            
            string command1 = " SELECT SUFIJO,NUMERO,NUMERO_LIMITE " +
                             " FROM TablaConsecutivosSistemas where HABILITADO = 'SI' AND NombreTabla = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(TSCtipoDocumento.Text) + "' ";

            MiTablaConsecutivos = dbConnect.Select(command1);

            CbConseSis.Items.Clear();

            for (int i = 0; i < MiTablaConsecutivos.Rows.Count; i++)
            {
                string RSufijo = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"];

                CbConseSis.Items.Add(RSufijo);
            }

            // The extra item always comes last and matches the default text Borrar_Formulario puts
            // in CbConseSis.
            CbConseSis.Items.Add("No Definido");

        }

        /// <summary>
        /// A type change updates the caption and textForm, reloads the consecutives and the
        /// FormulariosDetalles settings for the new type, and ends with eventoCancelar. That same
        /// call runs when the third-party search dialog is dismissed.
        /// </summary>
        private void TSCtipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            LBtext.Text = this.Text = textForm = TSCtipoDocumento.Text;

            cargarConsecutivoSistemas();
            llamartablaComportamiento();
            eventoCancelar();
        }


        /// <summary>
        /// Copies the FormulariosDetalles row for the current type into InfotablaDoc, with values
        /// in row 0 and column names in row 1. The query selects 12 columns, so slot 12 of the 13
        /// stays untouched. If several rows match, the last one wins. Index 0 is FORMULARIO, used
        /// in BtNuevo's title, while indexes 1 (NOMBRE) and 2 (REFERENCIA) name the table for
        /// CargarConsecutivoDI.
        /// </summary>
        void llamartablaComportamiento()
        {
            string comand = " select FORMULARIO,NOMBRE,REFERENCIA,INVENTARIOS,METODO_INVENTARIO,CARTERA,METODO_CARTERA,CONTABILIDAD,METODO_CONTABILIDAD,COMPORTAMIENTO,"+
                            "	METODO_COMPORTAMIENTO,ID " +
                            " from FormulariosDetalles where FORMULARIO =  '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(TSCtipoDocumento.Text) + "' ";

            DataTable MiTablacmac = new DataTable();

            MiTablacmac = dbConnect.Select(comand);
            if (MiTablacmac.Rows.Count != 0)
            {
                foreach (DataRow comportamiento in MiTablacmac.Rows)
                {
                    for (int i = 0; i < MiTablacmac.Columns.Count; i++)
                    {
                        InfotablaDoc[0, i] = comportamiento[i].ToString();
                        InfotablaDoc[1, i] = MiTablacmac.Columns[i].ColumnName.ToString();
                    }
                }
            }

            else
            {
                // With no settings row, every slot becomes null. BtNuevo then titles the window
                // just " Creacion", since null concatenates as empty, and CargarConsecutivoDI
                // looks up a table named "_".
                Array.Clear(InfotablaDoc, 0, InfotablaDoc.Length);
            }

        }

        /// <summary>
        /// "ID" is the placeholder Borrar_Formulario writes into txNumInterno, so it means no
        /// document is on screen and creation can start without asking. Otherwise the user confirms
        /// first. Borrar_Formulario must run before CargarConsecutivoDI, because clearing the form
        /// puts "ID" back into the number field that CargarConsecutivoDI then fills.
        /// </summary>
        private void BtNuevo_Click(object sender, EventArgs e)
        {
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
                CargarConsecutivoDI();
                BtAnularDoc.Enabled = false;

            }

            else
            {

                // On confirm the form is cleared for a new document, as in the branch above.
                if (MessageBox.Show("Tiene Datos en el Formulario; al Crear un nuevo elemento Se Perderan los Datos",
                        "Aviso...", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    bn1 = true;
                    bm1 = false;
                    habilitar_n_usuario();
                    Borrar_Formulario();
                    this.Text = InfotablaDoc[0, 0] + " Creacion";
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
                    // Declining keeps the loaded document and returns the buttons to plain view
                    // mode.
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

        /// <summary>
        /// Proposes the next internal number from the AUTO_INCREMENT value that information_schema
        /// reports for the table REFERENCIA_NOMBRE (InfotablaDoc[0,2] + "_" + InfotablaDoc[0,1]) in
        /// schema dDb. REPEAT pads to nine digits: an AUTO_INCREMENT of 42 has length 2, so seven
        /// zeros are prepended, giving "000000042". A value longer than nine digits gets no
        /// padding, because REPEAT with a count below one yields an empty string.
        /// </summary>
        private void CargarConsecutivoDI()
        {
            txNumInterno.Clear();

            DataTable MiTablaconse = new DataTable();
            string command2 = "SELECT ifnull((CONCAT(REPEAT('0',9 -LENGTH(AUTO_INCREMENT)),AUTO_INCREMENT)),'000000001') AS 'NUMREF' FROM information_schema.TABLES" +
                             " WHERE TABLE_SCHEMA = '" + datosgenerales.dDb + "' "+
                             " AND TABLE_NAME = '" + InfotablaDoc[0,2] + "_" + InfotablaDoc[0,1] + "'";


            MiTablaconse = dbConnect.Select(command2);

            // If no table matches, there are no rows and the default "000000001" is used. If the
            // table exists but AUTO_INCREMENT is NULL, CONCAT returns NULL and IFNULL supplies the
            // same default.
            if (MiTablaconse.Rows.Count != 0)
            {
                if ((string)MiTablaconse.Rows[0]["NUMREF"] != null)
                    txNumInterno.Text = (string)MiTablaconse.Rows[0]["NUMREF"];
                else
                    txNumInterno.Text = "000000001";
            }

            else
            {
                txNumInterno.Text = "000000001";
            }

            txNumInterno.Text.Trim();

        }

        /// <summary>
        /// Resets every header field to the defaults used for a new document. The currency becomes
        /// "COLOMBIA PESOS COP", the number becomes the "ID" placeholder that BtNuevo checks, the
        /// consecutive becomes "No Definido", the date becomes now and the user comes from
        /// datosgenerales. It then empties the document grid and the linked-document grid.
        /// </summary>
        private void Borrar_Formulario()
        {

            txNITCC.Text = "";
            txNombre.Text = "";
            txPerContac.Text = "";
            txNuRef.Clear();
            txMoneda.Text = "COLOMBIA PESOS COP";
            txEstadoDocu.Text = "";
            txEstadoProceso.Text = "";
            txNumInterno.Text = "ID";
            CbConseSis.Text = "No Definido";
            txNumSis.Text = "";
            DtFeCont.Value = System.DateTime.Now;
            txAut.Text = "";
            txUsuario.Text = datosgenerales.usuario;
            
            txComentarios.Text = "";
            txComenAut.Text = "";

            BSdocumento.Clear();
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            Borrar_Vinculo();
        }

        /// <summary>
        /// Edit state for an existing document. Fields that identify the document (third party,
        /// consecutive, detail grid and navigator, lookup button) stay locked, while comments and
        /// the accounting date become editable and annulment is enabled.
        /// </summary>
        private void habilitar_n_usuario_modificar()
        {
            txNITCC.ReadOnly = true;
            CbConseSis.Enabled = false;
            DGDocumento.Enabled = false;
            BNdocumento.Enabled = false;
            BtLlamarSN.Enabled = false;
            BtAnularDoc.Enabled = true;

            txComentarios.ReadOnly = false;
            DtFeCont.Enabled = true;
        }
        /// <summary>
        /// Read-only state applied on Load: no field or action that changes the header or the
        /// detail is available, and annulment is off.
        /// </summary>
        private void desabilitar_n_usuario()
        {
            txNITCC.ReadOnly = true;
            CbConseSis.Enabled = false;
            DtFeCont.Enabled = false;
            BNdocumento.Enabled = false;
            BtLlamarSN.Enabled = false;
            txComentarios.ReadOnly = true;
            btMoneda.Enabled = false;

			BtEstpro.Enabled = false;
			BtactConInt.Enabled = false;
			BtactConSis.Enabled = false;
			DGDocumento.Enabled = false;
			BtAnularDoc.Enabled = false;

		}
		/// <summary>
		/// Edit state for creation, the reverse of desabilitar_n_usuario for the same controls. It
		/// does not touch BtAnularDoc, which BtNuevo disables separately.
		/// </summary>
		private void habilitar_n_usuario()
        {
            txNITCC.ReadOnly = false;
            CbConseSis.Enabled = true;
            DtFeCont.Enabled = true;
            BNdocumento.Enabled = true;
            BtLlamarSN.Enabled = true;
            txComentarios.ReadOnly = false;
            btMoneda.Enabled = true;

			BtEstpro.Enabled = true;
			BtactConInt.Enabled = true;
			BtactConSis.Enabled = true;
			DGDocumento.Enabled = true;
		}

        /// <summary>
        /// Lookups start only once the text has more than three characters: typing "1234" queries
        /// the database, "123" does not. From there on, every further keystroke runs another query.
        /// </summary>
        private void txNITCC_TextChanged(object sender, EventArgs e)
        {
            if (txNITCC.Text.Count() > 3)
            {
                cargarAutocompleNITCC();
                if (autocompl)
                {
                    try
                    {
                        txNITCC.AutoCompleteCustomSource = sourceauto;
                        txNITCC.AutoCompleteMode = AutoCompleteMode.Suggest;
                        txNITCC.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    }
                    catch
                    {
                        sourceauto.Clear();
                        txNITCC.AutoCompleteCustomSource = sourceauto;
                        txNITCC.AutoCompleteMode = AutoCompleteMode.None;
                        txNITCC.AutoCompleteSource = AutoCompleteSource.None;
                        txNITCC.Text = "";
                    }
                }
                else
                {
                    sourceauto.Clear();
                    txNITCC.AutoCompleteCustomSource = sourceauto;
                    txNITCC.AutoCompleteMode = AutoCompleteMode.None;
                    txNITCC.AutoCompleteSource = AutoCompleteSource.None;
                }

            }
        }

        /// <summary>
        /// Finds up to five NITCC values that contain the typed text anywhere, using LIKE with % on
        /// both sides. EscapeString handles quotes but not % or _, so those characters typed by the
        /// user act as wildcards. The matches are appended to sourceauto, and autocompl records
        /// whether any were found.
        /// </summary>
        void cargarAutocompleNITCC()
        {
            DataTable MiTablabuscar_numeros = new DataTable();

            MiTablabuscar_numeros = dbConnect.Select("SELECT NITCC  FROM  Terceros  where NITCC Like '%" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txNITCC.Text) + "%' limit 5 ");

            if (MiTablabuscar_numeros.Rows.Count != 0)
            {

                for (int i = 0; i < MiTablabuscar_numeros.Rows.Count; i++)
                    sourceauto.Add((string)MiTablabuscar_numeros.Rows[i]["NITCC"]);

                autocompl = true;

            }

            else
            {
                autocompl = false;

            }
        }

        /// <summary>
        /// Enter (key value 13) runs an exact lookup of the typed NITCC, but only while the field
        /// is editable. Linked documents are cleared first so none from a previous third party
        /// remain.
        /// </summary>
        private void txNITCC_KeyDown(object sender, KeyEventArgs e)
        {
            if (txNITCC.ReadOnly == false)
            {
                if (e.KeyValue == 13)
                {
                    
                    Borrar_Vinculo();

                    llamar_tercero(true);
                }
            }
        }

        /// <summary>
        /// With buscartercero true, it first tries an exact match on NITCC among active third
        /// parties (ESTADO = 'Activo'). If none matches, or when called with false, it opens the
        /// search dialog prefilled with the typed text. A dialog OK fetches the chosen third party
        /// by NUMERO_DE_REF. Cancel runs eventoCancelar, and an OK whose id finds no active row
        /// leaves the form unchanged.
        /// </summary>
        private void llamar_tercero(bool buscartercero)
        {

            if (buscartercero)
            {
                MiTablaterceros =
                dbConnect.Select("SELECT * FROM  Terceros  where NITCC = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(txNITCC.Text) + "' and  ESTADO = 'Activo'  limit 1 ");

                if (MiTablaterceros.Rows.Count != 0)
                {

                    foreach (DataRow terceros in MiTablaterceros.Rows)
                    {

                        for (int i = 0; i < MiTablaterceros.Columns.Count; i++)
                        {
                            InfotablaTerceros[0, i] = terceros[i].ToString();
                            InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                        }
                    }


                    // The NITCC is already in the text box on this path, so it is not overwritten;
                    // rewriting it would fire TextChanged and start another autocomplete query.
                    cargarinfoalformulario(false);
                }

                else
                {

                    SistemasBusquedasSimple NuevaVentana = new SistemasBusquedasSimple
                    {
                        NuevaVentanaTerceros = true,
                        valortentaticv0 = txNITCC.Text
                    };

                    if (NuevaVentana.ShowDialog() == DialogResult.OK)
                    {
                        string cliente = NuevaVentana.NUM_clienteID;

                        MiTablaterceros =
                            dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(cliente ?? "") + "' and  ESTADO = 'Activo' limit 1 ");


                        if (MiTablaterceros.Rows.Count != 0)
                        {
                            foreach (DataRow terceros in MiTablaterceros.Rows)
                            {

                                for (int i = 0; i < MiTablaterceros.Columns.Count; i++)
                                {
                                    InfotablaTerceros[0, i] = terceros[i].ToString();
                                    InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                                }
                            }

                            // The third party was picked in the dialog, so its NITCC is copied
                            // into txNITCC as well.
                            cargarinfoalformulario(true);
                        }
                    }

                    else
                    {

                        eventoCancelar();

                    }
                }


            }

            else
            {
                SistemasBusquedasSimple NuevaVentana = new SistemasBusquedasSimple
                {
                    NuevaVentanaTerceros = true,
                    valortentaticv0 = txNITCC.Text
                };

                if (NuevaVentana.ShowDialog() == DialogResult.OK)
                {
                    string cliente = NuevaVentana.NUM_clienteID;

                    MiTablaterceros =
                        dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(cliente ?? "") + "' and  ESTADO = 'Activo' limit 1 ");


                    if (MiTablaterceros.Rows.Count != 0)
                    {
                        foreach (DataRow terceros in MiTablaterceros.Rows)
                        {

                            for (int i = 0; i < MiTablaterceros.Columns.Count; i++)
                            {
                                InfotablaTerceros[0, i] = terceros[i].ToString();
                                InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                            }
                        }

                        cargarinfoalformulario(true);
                    }

                }

                else
                {

                    eventoCancelar();

                }
            }
        }

        /// <summary>
        /// Looks up each header value by column name rather than by position, so the order of
        /// Terceros columns does not matter. Only the first 58 slots are scanned, so a matching
        /// column at index 58 or later is ignored. Slots never filled are null and match no name.
        /// </summary>
        private void cargarinfoalformulario(bool llenarNITCC)
        {
            for (int i = 0; i < 58; i++)
            {

                if (llenarNITCC)
                {
                    if (InfotablaTerceros[1, i] == "NITCC")
                        txNITCC.Text = InfotablaTerceros[0, i];
                }

                if (InfotablaTerceros[1, i] == "NOMBRES")
                    txNombre.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "PC")
                    txPerContac.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "NUMERO_DE_REF")
                    txNuRef.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "MONEDA")
                    txMoneda.Text =  InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "ASESOR_ASIGNADO")
                    txAsesorA.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "USUARIO_SISTEMA")
                    txusuarioInfo.Text = InfotablaTerceros[0, i];
            }
        }

        /// <summary>
        /// Empties the linked-document list and binds the grid and navigator to it again.
        /// </summary>
        void Borrar_Vinculo()
        {
            BSRelacion.Clear();

            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
        }


        /// <summary>
        /// Always opens the search dialog, whatever is typed in txNITCC, and clears linked
        /// documents first, as the Enter path does.
        /// </summary>
        private void BtLlamarSN_Click(object sender, EventArgs e)
        {
            Borrar_Vinculo();

            llamar_tercero(false);
        }

        private void CbConseSis_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarConsistemas();
        }

    }
}
