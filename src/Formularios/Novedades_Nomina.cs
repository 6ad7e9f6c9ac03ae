/*
 * Drives a Windows Forms document-entry form that works through a MySQL connection, a selected
 * document type and a chosen third party. On load it binds the grids, takes its title and document
 * type from textForm, clears and locks the inputs, and lists the system consecutives enabled for
 * that type. When CargarInicial is set, a one-second timer loads the document named by
 * Tabla_Inicial and Numero_Interni_incial once the form is up. The New button unlocks the inputs
 * and proposes an internal number from the next AUTO_INCREMENT of the document's table, whose name
 * comes from InfotablaDoc. Typing or pressing Enter in the NIT/CC box finds the third party in
 * Terceros and copies the row through InfotablaTerceros into the form fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class Novedades_Nomina : Form
    {
        /// <summary>
        /// Created in the constructor; every query below goes through its Select, which hands back
        /// the result set as a DataTable.
        /// </summary>
        private Zalnotor.Qualenix.DBconMysql dbConnect;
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
        private BindingSource BSdocumento;
        private TextBox vtxComenAut;
        private TextBox txComenAut;
        private TextBox txComentarios;
        private Label lacoment;
        private TextBox txUsuario;
        private Label lausuario;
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
        private TextBox txpTotal;
        private TextBox txpRet;
        private TextBox txpimpu;
        private TextBox txpSubtotal;
        private TextBox txTotal;
        private Label label16;
        private TextBox vtxret;
        private TextBox txret;
        private TextBox vtxSubtotal;
        private TextBox txSubtotal;
        private TextBox vtxImpues;
        private TextBox txImpuestos;
        private DataGridView DGtercero;
        private BindingNavigator binNavTercero;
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
        private ComboBox cbCamposUser;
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
        private DataGridViewTextBoxColumn CLref;
        private DataGridViewTextBoxColumn CLDescripcion;
        private DataGridViewTextBoxColumn CLSubtotal;
        private DataGridViewTextBoxColumn CLiva;
        private DataGridViewTextBoxColumn CLRet;
        private DataGridViewTextBoxColumn CLRetica;
        private DataGridViewTextBoxColumn CLRetIva;
        private DataGridViewTextBoxColumn CLTotal;
        private DataGridViewTextBoxColumn ClNITCC;
        private DataGridViewTextBoxColumn CLnombreCli;
        private DataGridViewTextBoxColumn CLCC;
        private DataGridViewTextBoxColumn CLClase;
        private DataGridViewTextBoxColumn CLRefCliente;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox txretIva;
        private TextBox textBox1;
        private TextBox textBox3;
        private TextBox txRetIca;
        private ComboBox CbComercial;
        private Label laAsesor;
        

        /// <summary>
        /// Raised by code outside this view; nothing here fires it.
        /// </summary>
        public event pasar pasado;
        public string[,] infoArticulos = new string[2, 59];
        public string textForm = "";
        /// <summary>
        /// Mode flags: BtNuevo_Click sets bn1 true and bm1 false when creation starts, while the
        /// timer tick and the cancel branch of BtNuevo_Click reset both to false.
        /// </summary>
        bool bn1 = false;
        bool bm1 = false;
        string ValorenLetras = "";
        string Valor_tercero = "";
        string Tipo_tercero = "";
        /// <summary>
        /// Shared singleton that supplies the database name used in CargarConsecutivoDI and the
        /// user name shown by Borrar_Formulario.
        /// </summary>
        private Qualenix.VariableSystem datosgenerales = Qualenix.VariableSystem.Instance();
        /// <summary>
        /// Result of the last cargarAutocompleNITCC call, which txNITCC_TextChanged reads to decide
        /// whether to turn suggestions on.
        /// </summary>
        bool autocompl = false;
        /// <summary>
        /// Row 0 holds the values and row 1 the column names of the selected Terceros row, so slot
        /// i matches column i of the SELECT *; cargarinfoalformulario finds fields by the name in
        /// row 1.
        /// </summary>
        public string[,] InfotablaTerceros = new string[2, 68];
        /// <summary>
        /// Holds the result of the last Terceros query made by llamar_tercero.
        /// </summary>
        public DataTable MiTablaterceros = new DataTable();

        /// <summary>
        /// Filled by cargarAutocompleNITCC. It is cleared only when a query finds nothing or when
        /// assigning it fails, so between those events the suggestions from earlier keystrokes stay
        /// in it.
        /// </summary>
        AutoCompleteStringCollection sourceauto = new AutoCompleteStringCollection();
        /// <summary>
        /// Filled by llamartablaComportamiento from the FormulariosDetalles row of the current
        /// type. Slot 0 is FORMULARIO and feeds the title; slots 2 and 1, REFERENCIA and NOMBRE,
        /// form the document table name. The 13 selected columns use slots 0 to 12.
        /// </summary>
        public string[,] InfotablaDoc = new string[2, 14];
        /// <summary>
        /// Holds SUFIJO, NUMERO and NUMERO_LIMITE for each enabled consecutive of the current
        /// document type.
        /// </summary>
        DataTable MiTablaConsecutivos = new DataTable();
        string NumeroaSumarConsecutivo = "0";

        bool hab_llenarcampodata = false;
        /// <summary>
        /// Has no columns until the Load handler adds its sixteen, so nothing may use it before the
        /// form has loaded.
        /// </summary>
        DataTable TB_pago = new DataTable();

        DataTable TB_DOC_RECIBIDOS = new DataTable();
        DataTable TB_DOC_EFECTUADOS = new DataTable();

        string IDresultado = "";
        string Tipo_actualizar = "";
       
        double DocReconciliaciones = 0;
        double DocPagosEfectuados = 0;
        double DocPagosRecibidos = 0;
        double DocTotalAbonos = 0;
        /// <summary>
        /// Two-column table (Tipo, Valor) whose columns are also added in the Load handler.
        /// </summary>
        DataTable TB_Doc_Tercero = new DataTable();
        DataTable TB_Art_arrastre = new DataTable();

        string Metodo_Permisos = "";
        private System.ComponentModel.IContainer components = null;
        public Novedades_Nomina()
        {
            // Must run first so every control field exists before the code below or the Load
            // handler touches it.
            InitializeComponent();
            dbConnect = new Qualenix.DBconMysql();
            // The Tick handler is attached once here, so each later Start leads to a single
            // handler run per tick.
            myTimer.Tick += new EventHandler(myTimer_Tick);
        }

        /// <summary>
        /// Turns null into an empty string and then escapes quotes and backslashes with
        /// MySqlHelper.EscapeString. Every text value is pasted inside single-quoted literals in
        /// the concatenated queries, so each such value must pass through here first.
        /// </summary>
        static string EscaparSql(string valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor ?? "");
        }

        /// <summary>
        /// Set by the caller before the form is shown; when true, the Load handler schedules
        /// loading of the document in Tabla_Inicial and Numero_Interni_incial.
        /// </summary>
        public bool CargarInicial = false;
        /// <summary>
        /// Binds the grids first so Borrar_Formulario can clear and rebind them. The title and type
        /// combo are set from textForm before cargarConsecutivoSistemas runs, because that query
        /// filters on the combo text. The form then ends up locked in view mode with the ID
        /// placeholder.
        /// </summary>
        private void Pagosrecibidos_Load(object sender, EventArgs e)
        {
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
            Cargar_MetodoPermisos();
            // The chained assignment copies textForm into the window title, the header label and
            // the type combo in one step.
            this.Text = LBtext.Text = TSCtipoDocumento.Text=textForm;
            DtFeCont.Format = DateTimePickerFormat.Custom;
            // Shows the accounting date with its 24-hour time as well as the date.
            DtFeCont.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            Borrar_Formulario();           
            desabilitar_n_usuario();
            cargarConsecutivoSistemas();
            cargarAsesorAsignado();
            // Column names for the payment table; they are plain string columns with no types set.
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

            Cargar_PermisosModulo();
            // The document is loaded later through the timer rather than here, so the load runs
            // only after this handler has returned.
            if (CargarInicial)
            {
                cargar_en_formulario();
            }
        }

        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread and may touch the controls
        /// directly.
        /// </summary>
        Timer myTimer = new Timer();
        /// <summary>
        /// Table and internal number of the document that the timer tick loads when CargarInicial
        /// is true.
        /// </summary>
        public string Tabla_Inicial="";
        public string Numero_Interni_incial="";
        /// <summary>
        /// Clears the form through eventoCancelar, then loads the third party, the document detail,
        /// the history and the linked table for the preset keys. It then puts the buttons back in
        /// view mode and stops the timer, so one Start gives one load.
        /// </summary>
        void myTimer_Tick(object sender, EventArgs e)
        {
            Timelap l = new Timelap();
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
        /// <summary>
        /// Schedules the initial load for one second (1000 ms) from now.
        /// </summary>
        void cargar_en_formulario()
        {
            myTimer.Interval = 1000;
            myTimer.Start();
        }
        /// <summary>
        /// Lists each enabled consecutive suffix for the table named in the type combo. "No
        /// Definido" is always added last, so the default text that Borrar_Formulario writes
        /// matches an item. With no enabled rows it is the only item.
        /// </summary>
        void cargarConsecutivoSistemas()
        {
            string cadena2 = @" SELECT SUFIJO,NUMERO,NUMERO_LIMITE  FROM TablaConsecutivosSistemas where HABILITADO = 'SI' AND NombreTabla = '"+ EscaparSql(TSCtipoDocumento.Text) + "' ";
            MiTablaConsecutivos = dbConnect.Select(cadena2);
            CbConseSis.Items.Clear();
            string Consecutivo;

            for (int i = 0; i < MiTablaConsecutivos.Rows.Count; i++)
            {
                Consecutivo = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"];
                CbConseSis.Items.Add(Consecutivo);                
            }
            CbConseSis.Items.Add("No Definido");
        }


        /// <summary>
        /// Keeps textForm, the title and the header label in step with the chosen type. It then
        /// reloads the type's consecutives and its FormulariosDetalles row before clearing the
        /// form.
        /// </summary>
        private void TSCtipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = LBtext.Text = textForm = TSCtipoDocumento.Text;
            cargarConsecutivoSistemas();
            llamartablaComportamiento();
            eventoCancelar();
        }
        /// <summary>
        /// Copies the FormulariosDetalles row of the current type into InfotablaDoc, with column i
        /// going to slot i. If several rows match, each one overwrites the slots, so the last row
        /// wins.
        /// </summary>
        private void llamartablaComportamiento()
        {

            string Tabla = @" select FORMULARIO,NOMBRE,REFERENCIA,INVENTARIOS,METODO_INVENTARIO,CARTERA,METODO_CARTERA,CONTABILIDAD,METODO_CONTABILIDAD,COMPORTAMIENTO,	METODO_COMPORTAMIENTO,ID,CODLEG  from FormulariosDetalles where FORMULARIO =  '" + EscaparSql(TSCtipoDocumento.Text) + "' ";
            DataTable dt = new DataTable();
            dt = dbConnect.Select(Tabla);
            
            if (dt.Rows.Count != 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    for (var i = 0; i < dt.Columns.Count; i++)
                    {
                        InfotablaDoc[0, i] = row[i].ToString();
                        InfotablaDoc[1, i] = dt.Columns[i].ColumnName.ToString();

                    }
                }
            }
            else
            {
                // With no matching row, every slot becomes null. The creation title then reads
                // just " Creacion" and the table name in CargarConsecutivoDI reduces to "_".
                Array.Clear(InfotablaDoc, 0, InfotablaDoc.Length);
            }
        }

        /// <summary>
        /// "ID" is the placeholder Borrar_Formulario leaves in the internal number, meaning no
        /// document is loaded, so creation starts without asking. Otherwise the user must confirm
        /// that the shown data will be lost.
        /// </summary>
        private void BtNuevo_Click(object sender, EventArgs e)
        {
            
            if (txNumInterno.Text == "ID")
            {
                bn1 = true;
                bm1 = false;
                habilitar_n_usuario();
              
                Borrar_Formulario();
                // Slot 0 of InfotablaDoc is the FORMULARIO value, so the title names the document
                // type being created.
                this.Text = this.InfotablaDoc[0, 0]+ " Creacion";
                BtNuevo.Text = "(NUEVO)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = false;
                BtGuardar.Enabled = true;
                // The internal number is proposed here and also after the confirmed
                // overwrite below.
                CargarConsecutivoDI();
                // Annulling stays off while creating; only the view-mode flow enables it.
                BtAnularDoc.Enabled = false;
            }
            else
            {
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
                    this.Text = this.InfotablaDoc[0, 0]+ " Creacion";
                    CargarConsecutivoDI();
                    BtAnularDoc.Enabled = false;
                }
                else
                {
                    // Declining keeps the loaded data on screen and only returns the buttons and
                    // flags to view mode.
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
        /// Reads the next AUTO_INCREMENT of the document table from information_schema and
        /// left-pads it with zeros to nine digits. For example, 42 has LENGTH 2, so REPEAT adds 7
        /// zeros and gives "000000042". A NULL AUTO_INCREMENT makes CONCAT NULL, so IFNULL yields
        /// "000000001", and a missing table returns no row and takes the same default. With more
        /// than nine digits, REPEAT gets a negative count and adds nothing.
        /// </summary>
        void CargarConsecutivoDI()
        {
            txNumInterno.Clear();
            DataTable MiTablaConsecutivodoc = new DataTable();
            string Consultar_tabla = "SELECT ifnull((CONCAT(REPEAT('0',9 -LENGTH(AUTO_INCREMENT)),AUTO_INCREMENT)),'000000001') AS 'NUMREF' FROM information_schema.TABLES " +
                                     "WHERE TABLE_SCHEMA = '" + EscaparSql(datosgenerales.dDb) + "' AND TABLE_NAME = '" + EscaparSql(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "'";
            MiTablaConsecutivodoc = dbConnect.Select(Consultar_tabla);
            if (MiTablaConsecutivodoc.Rows.Count != 0)
            {
                if (((string)MiTablaConsecutivodoc.Rows[0]["NUMREF"]) != null)
                    txNumInterno.Text = (string)MiTablaConsecutivodoc.Rows[0]["NUMREF"];
                else
                    txNumInterno.Text = "000000001";
            }
            else
            {
                // No information_schema row means the table was not found in the configured
                // schema, so the first number is proposed.
                txNumInterno.Text = "000000001";
            }
            txNumInterno.Text.Trim();



        }
        /// <summary>
        /// Returns every header field to its default and empties the detail grid. The internal
        /// number becomes "ID", which BtNuevo_Click treats as an empty form, and the commercial
        /// advisor becomes "No Definido". The grid is then rebound, and the linked data is cleared
        /// through Borrar_Vinculo.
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
            // The accounting date starts at the current local date and time.
            DtFeCont.Value = DateTime.Now;
            txAut.Text = "";
            // The user field always shows the logged-in user from the shared settings, even on a
            // cleared form.
            txUsuario.Text = datosgenerales.usuario;
            txComentarios.Text = "";
            txComenAut.Text = "";
            CbComercial.Text = "No Definido";

            // Empties the list behind the detail grid before it is rebound to the same source.
            BSdocumento.Clear();
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            Borrar_Vinculo();
        }

        /// <summary>
        /// View-mode lock: makes the header inputs read-only or disabled, along with the detail
        /// grid, its navigator and the annul button.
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
            CbComercial.Enabled = false;
            DGDocumento.Enabled = false;
            BtAnularDoc.Enabled = false;
        }

        /// <summary>
        /// Unlocks the same inputs as desabilitar_n_usuario, except that it leaves BtAnularDoc as
        /// it is.
        /// </summary>
        private void habilitar_n_usuario()
        {
            txNITCC.ReadOnly = false;
            CbConseSis.Enabled = true;
            DtFeCont.Enabled = true;
            BNdocumento.Enabled = true;
            BtLlamarSN.Enabled = true;
            txComentarios.ReadOnly = false;
            CbComercial.Enabled = true;
            btMoneda.Enabled = true;
            BtEstpro.Enabled = true;
            BtactConInt.Enabled = true;
            BtactConSis.Enabled = true;
            DGDocumento.Enabled = true;
        }

        /// <summary>
        /// Runs a Terceros query on each text change once the box holds more than three characters.
        /// For example, "123" does nothing and "1234" queries. Suggestions are switched on only
        /// when that query found matches.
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
                        // Only the assignment of the suggestion source is guarded. On failure the
                        // catch turns suggestions off and clears the text, which raises this
                        // handler again with an empty box, so no query runs.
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
                    // No matches: empties the suggestion list and turns suggestions off so stale
                    // values are not offered.
                    sourceauto.Clear();
                    txNITCC.AutoCompleteCustomSource = sourceauto;
                    txNITCC.AutoCompleteMode = AutoCompleteMode.None;
                    txNITCC.AutoCompleteSource = AutoCompleteSource.None;
                }
            }

        }
        /// <summary>
        /// Adds up to five NITCC values containing the typed text anywhere in them to sourceauto.
        /// autocompl then says whether any were found.
        /// </summary>
        void cargarAutocompleNITCC()
        {
            DataTable myTablaAuto = new DataTable();
            myTablaAuto = dbConnect.Select(@"SELECT NITCC "
                + " FROM  Terceros "
                + " where NITCC Like '%" + EscaparSql(txNITCC.Text) + "%' limit 5 ");
            if (myTablaAuto.Rows.Count != 0)
            {
                for (int i = 0; i < myTablaAuto.Rows.Count; i++)
                    sourceauto.Add((string)myTablaAuto.Rows[i]["NITCC"]);
                autocompl = true;
            }else
            {
                autocompl = false;
            }
        }

        /// <summary>
        /// Acts only while the box is editable, that is in new or modify mode. KeyValue 13 is the
        /// Enter key, which clears the links and looks up the typed NIT/CC.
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
        /// With buscartercero true, it first tries an exact NITCC match among active third parties.
        /// If none matches, or buscartercero is false, it opens the search dialog seeded with the
        /// typed text. An OK result is fetched again by NUMERO_DE_REF. A cancelled dialog clears
        /// the form through eventoCancelar.
        /// </summary>
        void llamar_tercero(bool buscartercero)
        {
            if (buscartercero)
            {
                MiTablaterceros = dbConnect.Select(@"SELECT * "
                + " FROM  Terceros "
                + " where NITCC = '" + EscaparSql(txNITCC.Text) + "' and  ESTADO = 'Activo'  limit 1 ");
                if (MiTablaterceros.Rows.Count != 0)
                {
                    
                        // Because of "limit 1" this loop runs at most once. Each value is stored
                        // as a string, so a NULL column becomes an empty string.
                        foreach (DataRow row in MiTablaterceros.Rows)
                        {
                            for (var i = 0; i < MiTablaterceros.Columns.Count; i++)
                            {
                                InfotablaTerceros[0, i] = row[i].ToString();
                                InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();

                            }
                        }

                    // false leaves the NIT/CC box alone, since it already holds the exact value
                    // that matched.
                    cargarinfoalformulario(false);

                }
                else
                {
                    // The exact match failed, so the user picks a third party and the dialog
                    // returns its reference in NUM_clienteID.
                    SistemasBusquedasSimple NewBusquedaTercero = new SistemasBusquedasSimple();
                    NewBusquedaTercero.NuevaVentanaTerceros = true;
                    NewBusquedaTercero.valortentaticv0 = txNITCC.Text;

                    if (NewBusquedaTercero.ShowDialog() == DialogResult.OK)
                    {
                        string vCod = NewBusquedaTercero.NUM_clienteID;
                        
                        MiTablaterceros = dbConnect.Select(@"SELECT * "
                            + " FROM  Terceros "
                            + " where NUMERO_DE_REF = '" + EscaparSql(vCod) + "' and  ESTADO = 'Activo' limit 1 ");
                        if (MiTablaterceros.Rows.Count != 0)
                        {
                            foreach (DataRow row in MiTablaterceros.Rows)
                            {
                                for (var i = 0; i < MiTablaterceros.Columns.Count; i++)
                                {
                                    InfotablaTerceros[0, i] = row[i].ToString();
                                    InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                                }
                            }
                            // true also writes the NIT/CC, because the chosen third party can
                            // differ from what was typed.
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
                // The dialog opens directly, without the exact-match query, when the caller asks
                // for no direct search.
                SistemasBusquedasSimple NewBusquedaTercero = new SistemasBusquedasSimple();
                NewBusquedaTercero.NuevaVentanaTerceros = true;
                NewBusquedaTercero.valortentaticv0 = txNITCC.Text;

                if (NewBusquedaTercero.ShowDialog() == DialogResult.OK)
                {
                    string vCod = NewBusquedaTercero.NUM_clienteID;

                    MiTablaterceros = dbConnect.Select(@"SELECT * "
                        + " FROM  Terceros "
                        + " where NUMERO_DE_REF = '" + EscaparSql(vCod) + "' and  ESTADO = 'Activo' limit 1 ");
                    // If the chosen reference has no active row, the form keeps its previous
                    // third-party data.
                    if (MiTablaterceros.Rows.Count != 0)
                    {
                      
                        foreach (DataRow row in MiTablaterceros.Rows)
                        {
                            for (var i = 0; i < MiTablaterceros.Columns.Count; i++)
                            {
                                InfotablaTerceros[0, i] = row[i].ToString();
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
        /// Scans slots 0 to 57 of InfotablaTerceros and, for each slot whose column name matches a
        /// known field, copies its value into the matching control. Columns past slot 57 are never
        /// read. The NIT/CC is written only when llenarNITCC is true.
        /// </summary>
        void cargarinfoalformulario(bool llenarNITCC)
        {

            for (int i = 0; i < 58; i++)
            {
                if (llenarNITCC)
                {
                    if (this.InfotablaTerceros[1, i] == "NITCC")
                        txNITCC.Text = this.InfotablaTerceros[0, i];
                }


                if (this.InfotablaTerceros[1, i] == "NOMBRES")
                    txNombre.Text = this.InfotablaTerceros[0, i];
              

                if (this.InfotablaTerceros[1, i] == "UASIGNADO")
                {
                    // The assigned advisor is shown only if it is already one of the combo's
                    // items; any other value, including an empty one, shows "No Definido".
                    if (CbComercial.Items.Contains(this.InfotablaTerceros[0, i]))
                        CbComercial.Text = this.InfotablaTerceros[0, i];
                    else
                        CbComercial.Text = "No Definido";
                }

                if (this.InfotablaTerceros[1, i] == "PC")
                    txPerContac.Text = this.InfotablaTerceros[0, i];

                if (this.InfotablaTerceros[1, i] == "NUMERO_DE_REF")
                    txNuRef.Text = this.InfotablaTerceros[0, i];

                if (this.InfotablaTerceros[1, i] == "MONEDA")
                    txMoneda.Text = this.InfotablaTerceros[0, i];

                // The assigned advisor also goes to the read-only info box as plain text, whether
                // or not the combo lists it.
                if (this.InfotablaTerceros[1, i] == "ASESOR_ASIGNADO")
                    txAsesorA.Text = this.InfotablaTerceros[0, i];
                
                if (this.InfotablaTerceros[1, i] == "USUARIO_SISTEMA")
                    txusuarioInfo.Text = this.InfotablaTerceros[0, i];

            }


        }

    }
}
