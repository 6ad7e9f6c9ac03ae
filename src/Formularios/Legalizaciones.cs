/*
 * Runs a Windows Forms screen that shows and edits one document of a selectable type, with a
 * header, grids and linked records, all read from a MySQL database through one DBconMysql
 * connection. On load it binds the grids to their BindingSources, copies textForm into the title,
 * label and type selector, clears and locks the fields, fills the consecutive selector and builds
 * the column sets of TB_pago and TB_Doc_Tercero. If CargarInicial is set, a one-shot timer then
 * loads the document named by Tabla_Inicial and Numero_Interni_incial. Changing the type reloads
 * the FormulariosDetalles row into InfotablaDoc, which later queries read by position. Nuevo
 * switches to creation mode through the bn1 and bm1 flags. Typing a NIT and pressing Enter looks
 * the third party up in Terceros, or opens a search dialog when no direct match exists.
 */
namespace Zalnotor.Formularios
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Zalnotor.Qualenix;
    using System.Security.Cryptography;


    using MySql.Data.MySqlClient;

    public partial class Legalizaciones : Form
    {




        public event pasar pasado;
        public string[,] infoArticulos = new string[2, 59];


        /// <summary>
        /// Name of the document type this form works on; Load copies it into the window title,
        /// LBtext and TSCtipoDocumento, and changing the type selector writes the new name back
        /// here.
        /// </summary>
        public string textForm = "";


        /// <summary>
        /// bn1 is set to true while a new document is being created; both flags go back to false
        /// whenever the form returns to browsing (timer load, or declining the Nuevo warning).
        /// </summary>
        private bool bn1 = false;
        private bool bm1 = false;
        
        
        /// <summary>
        /// Single connection helper shared by every query in the form; its Select returns the
        /// result as a DataTable.
        /// </summary>
        private DBconMysql dbConnect;
        private string ValorenLetras = "";
        private string Valor_tercero = "";
        private string Tipo_tercero = "";
        /// <summary>
        /// Written by cargarAutocompleNITCC: true when the last NIT lookup returned at least one
        /// row, which decides whether txNITCC gets suggestions.
        /// </summary>
        private bool autocompl = false;







        /// <summary>
        /// Holds the last Terceros row loaded by llamar_tercero: row 0 has the field values and row
        /// 1 the column names, both by column position, so the Terceros table must have at most 68
        /// columns or the copy loop throws.
        /// </summary>
        public string[,] InfotablaTerceros = new string[2, 68];
        public DataTable MiTablaterceros = new DataTable();
        /// <summary>
        /// Variables para Los Consecutivos
        /// </summary>
        private AutoCompleteStringCollection sourceauto = new AutoCompleteStringCollection();
        /// <summary>
        /// Same two-row layout for the FormulariosDetalles row of the current type: index 0 is
        /// FORMULARIO, 1 NOMBRE and 2 REFERENCIA, used for the title, the permission lookup and the
        /// physical table name. The 13 selected columns fit in the 14 slots.
        /// </summary>
        public string[,] InfotablaDoc = new string[2, 14];
        /// <summary>
        /// Result of the last consecutive query; cargarConsecutivoSistemas reads it row by row to
        /// fill CbConseSis.
        /// </summary>
        private DataTable MiTablaConsecutivos = new DataTable();
        private string NumeroaSumarConsecutivo = "0";

        private bool hab_llenarcampodata = false;

        /// <summary>
        /// variables para los campos de usuario
        /// </summary>
        private DataTable TB_pago = new DataTable();
        private DataTable TB_DOC_RECIBIDOS = new DataTable();
        private DataTable TB_DOC_EFECTUADOS = new DataTable();
        private string IDresultado = "";
        private string Tipo_actualizar = "";
        private double DocReconciliaciones = 0;
        private double DocPagosEfectuados = 0;
        private double DocPagosRecibidos = 0;
        private double DocTotalAbonos = 0;
        /// <summary>
        /// Variables para Tercero de Documento
        /// </summary>

        private DataTable TB_Doc_Tercero = new DataTable();
        private DataTable TB_Art_arrastre = new DataTable();
        private string Metodo_Permisos = "";
        /// <summary>
        /// When a caller sets this to true before the form loads, Load starts myTimer so the
        /// document in Tabla_Inicial and Numero_Interni_incial is opened shortly after the form
        /// appears.
        /// </summary>
        public bool CargarInicial = false;
        /// <summary>
        /// One-shot timer: its Tick handler stops it as its last step, so each cargar_en_formulario
        /// call triggers one load.
        /// </summary>
        private Timer myTimer = new Timer();
        public string Tabla_Inicial = "";
        public string Numero_Interni_incial = "";
        /// <summary>
        /// Shared settings object supplying the current user name (datosgenerales.usuario) and the
        /// schema name (datosgenerales.dDb) used in queries.
        /// </summary>
        private VariableSystem datosgenerales = VariableSystem.Instance();

        private System.ComponentModel.IContainer components = null;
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
        private CheckBox CBpagoTerceros;

        /// <summary>
        /// Builds the designer controls, opens the connection helper and subscribes the Tick
        /// handler once here, so repeated timer starts never add duplicate handlers.
        /// </summary>
        public Legalizaciones()
        {
            this.InitializeComponent();
            dbConnect = new DBconMysql();
            myTimer.Tick += new EventHandler(myTimer_Tick);
        }

        /// <summary>
        /// Turns null into an empty string and otherwise escapes the value with
        /// MySqlHelper.EscapeString, so a quote inside the text cannot end the single-quoted SQL
        /// literal it is placed in; for example O'Neil becomes O\'Neil. Every query in this form
        /// wraps user or table values with it.
        /// </summary>
        private static string Esc(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// The order matters: the bindings are set before Borrar_Formulario clears BSdocumento, and
        /// TSCtipoDocumento.Text is filled from textForm before cargarConsecutivoSistemas reads it
        /// to filter the consecutives.
        /// </summary>
        private void Pagosrecibidos_Load(object sender, EventArgs e)
        {
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
            Cargar_MetodoPermisos();
            // Chained assignment: textForm flows right to left into the type selector, the header
            // label and the window title.
            this.Text = LBtext.Text = TSCtipoDocumento.Text = textForm;
            // Shows date and time down to the second, in the same year-month-day order MySQL uses
            // for DATETIME values.
            DtFeCont.Format = DateTimePickerFormat.Custom;
            DtFeCont.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            // The form opens empty and read-only; fields only become editable after Nuevo calls
            // habilitar_n_usuario.
            Borrar_Formulario();
            desabilitar_n_usuario();
            // Borrar_Formulario already filled the consecutives once, so they are queried again
            // here. If InfotablaDoc has not been filled yet, its null name becomes an empty string
            // through Esc.
            cargarConsecutivoSistemas();
            cargarAsesorAsignado();
            // TB_pago gets 16 columns, all string-typed because Columns.Add(string) creates string
            // columns, in the fixed order listed here.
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




            // TB_Doc_Tercero holds Tipo/Valor pairs.
            TB_Doc_Tercero.Columns.Add("Tipo");
            TB_Doc_Tercero.Columns.Add("Valor");
            Cargar_PermisosModulo();

            // The document load is deferred through the timer rather than run here, so the form is
            // already on screen when the queries run.
            if (CargarInicial)
            {
                cargar_en_formulario();
            }
        }

        /// <summary>
        /// Cancels any edit in progress, then loads the third party, the detail, the history and
        /// the linked table of the initial document in that order. It returns the buttons to browse
        /// mode and stops the timer last, so the handler runs once per start.
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            Timelap rr = new Timelap();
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
            // Forces the document grid to repaint after its data was reloaded.
            DGDocumento.Update();
            DGDocumento.Refresh();
            myTimer.Stop();
        }
        /// <summary>
        /// Starts the one-second delay that ends in myTimer_Tick.
        /// </summary>
        private void cargar_en_formulario()
        {
            myTimer.Interval = 1000;
            myTimer.Start();
        }
        #region Eventos Barra_Menu_Formulario
        /// <summary>
        /// The query pairs every enabled consecutive of the current type with the current user's
        /// permission row for the form name in InfotablaDoc[0, 0]. The two tables are joined only
        /// through these filters, so DISTINCT drops the repeated combinations.
        /// </summary>
        private void cargarConsecutivoSistemas()
        {
            string mysql = " SELECT distinct T0.SUFIJO,T0.NUMERO,T0.NUMERO_LIMITE,T1.Nombre as 'Nombre_Formulario', T1.USUARIO,T1.CLValores_P, T1.CP_Consecutivos "
            +" FROM TablaConsecutivosSistemas T0, modulospermisos T1 where T0.HABILITADO = 'SI' AND T0.NombreTabla = '" + Esc(TSCtipoDocumento.Text) + "' "
            +" AND T1.USUARIO = '" + Esc(datosgenerales.usuario) + "' and T1.Nombre = '" + Esc(InfotablaDoc[0, 0]) + "'";
            MiTablaConsecutivos = dbConnect.Select(mysql);
            string item = "";
            CbConseSis.Items.Clear();
            for (int i = 0; i < MiTablaConsecutivos.Rows.Count; i++)
            {

                // A row whose CLValores_P is not "SI" always offers its suffix. When it is "SI",
                // the suffix is offered only if CP_Consecutivos contains "suffix->type". For
                // example, suffix A1 with type TipoX needs the substring "A1->TipoX". The string
                // casts need these columns to be non-null, or they throw InvalidCastException.
                if ((string)MiTablaConsecutivos.Rows[i]["CLValores_P"] != "SI")
                {
                    item = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"];
                    CbConseSis.Items.Add(item);
                }
                else
                {
                    string ppp = (string)MiTablaConsecutivos.Rows[i]["CP_Consecutivos"];
                    string ttt = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"] + "->" + TSCtipoDocumento.Text;
                    if (ppp.Contains(ttt))
                    {
                        item = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"];
                        CbConseSis.Items.Add(item);
                    }

                }
               
            }
            // With exactly one permitted suffix it is preselected, and "No Definido" is still
            // added as an alternative. With zero or several, "No Definido" is selected, so the
            // user has to choose explicitly.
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
        /// The new type must be stored in textForm before the consecutives are queried. The query
        /// runs after llamartablaComportamiento refreshes InfotablaDoc, so it uses the
        /// new form name.
        /// </summary>
        private void TSCtipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = LBtext.Text = textForm = TSCtipoDocumento.Text;
            llamartablaComportamiento();
            cargarConsecutivoSistemas();
            // Ends by cancelling any edit in progress, so the form returns to its idle state under
            // the new type.
            eventoCancelar();
        }
        /// <summary>
        /// Reads the behaviour row of the current type from FormulariosDetalles and copies each
        /// column's value and name into InfotablaDoc by position. If several rows match, later rows
        /// overwrite earlier ones, so the last row wins.
        /// </summary>
        private void llamartablaComportamiento()
        {
            string tablax1 = " select FORMULARIO,NOMBRE,REFERENCIA"
                    + ",INVENTARIOS,METODO_INVENTARIO,CARTERA,METODO_CARTERA"
                    + ",CONTABILIDAD,METODO_CONTABILIDAD,COMPORTAMIENTO,"
                    + "	METODO_COMPORTAMIENTO,ID,CODLEG "
                    + " from FormulariosDetalles where FORMULARIO =  '" + Esc(TSCtipoDocumento.Text) + "' ";
            DataTable mytable1 = new DataTable();
            mytable1 = dbConnect.Select(tablax1);
            if (mytable1.Rows.Count != 0) // si la consulta Trajo Datos
            {
                foreach (DataRow row in mytable1.Rows)
                {

                    {
                        int i = 0;
                        while (i < mytable1.Columns.Count)
                        {
                            // ToString turns a DBNull field into an empty string, so InfotablaDoc
                            // never holds DBNull.
                            InfotablaDoc[0, i] = row[i].ToString();
                            InfotablaDoc[1, i] = mytable1.Columns[i].ColumnName.ToString();
                            i++;
                        }

                    }
                }
            }
            else
            {
                // With no matching row, every slot becomes null. Esc then turns these into empty
                // strings, so the table name built in CargarConsecutivoDI collapses to "_".
                Array.Clear(this.InfotablaDoc, 0, this.InfotablaDoc.Length);
            }
        }
        #endregion
        #region  Botones De Navegacion Nuevo-Modificar-Guardar-Cancelar-AnularDoc
        /// <summary>
        /// "ID" is the placeholder that Borrar_Formulario writes into txNumInterno, meaning no
        /// document is loaded, so creation starts without a prompt. Otherwise the user must confirm
        /// discarding the shown data. Both paths then do the same setup.
        /// </summary>
        private void BtNuevo_Click(object sender, EventArgs e)
        {
            /// limpiar Formulario
            if (txNumInterno.Text == "ID")
            {///No Hay ningun Id ay carga datos directos
                bn1 = true;
                bm1 = false;
                habilitar_n_usuario();
                Borrar_Formulario();

                // InfotablaDoc[0, 0] is the FORMULARIO value of the current type.
                this.Text = InfotablaDoc[0, 0] + " Creacion";
                BtNuevo.Text = "(NUEVO)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = false;
                BtGuardar.Enabled = true;
                // Must run after Borrar_Formulario, which resets txNumInterno to "ID"; in the
                // opposite order the number just loaded would be overwritten.
                CargarConsecutivoDI();
                BtAnularDoc.Enabled = false;

            }
            else
            {
                DialogResult dialogresult = MessageBox.Show("Tiene Datos en el Formulario; al Crear un nuevo elemento Se Perderan los Datos", "Aviso...", System.Windows.Forms.MessageBoxButtons.OKCancel);

                if (dialogresult == DialogResult.OK)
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
                    // Declining keeps the loaded data and only puts the buttons back into browse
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
        #region Mantenimientos
        /// <summary>
        /// Shows the internal number the next insert will probably receive: it reads the
        /// AUTO_INCREMENT value of the table named REFERENCIA_NOMBRE (InfotablaDoc[0, 2] + "_" +
        /// InfotablaDoc[0, 1]) in the current schema from information_schema, left-padded with
        /// zeros to 9 digits. For example, AUTO_INCREMENT 57 gives REPEAT('0', 7) + "57" =
        /// "000000057". Values over 9 digits are left unpadded, because REPEAT with a negative
        /// count returns an empty string.
        /// </summary>
        private void CargarConsecutivoDI()
        {
            this.txNumInterno.Clear();
            System.Data.DataTable registro = new System.Data.DataTable();

            // A NULL AUTO_INCREMENT makes CONCAT return NULL, so ifnull supplies "000000001".
            string NumIns = "SELECT ifnull((CONCAT(REPEAT('0',9 -LENGTH(AUTO_INCREMENT)),AUTO_INCREMENT)),'000000001') AS 'NUMREF' FROM information_schema.TABLES WHERE TABLE_SCHEMA = '" + Esc(datosgenerales.dDb) + "' AND TABLE_NAME = '" + Esc(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "'";
            registro = dbConnect.Select(NumIns);
            if (registro.Rows.Count != 0)//Tiene datos
            {
                if (registro.Rows[0]["NUMREF"] != null)
                    this.txNumInterno.Text = (string)registro.Rows[0]["NUMREF"];
                else
                    this.txNumInterno.Text = "000000001";

            }
            else
            {
                // No such table in the schema means no row comes back, and numbering starts at
                // "000000001".
                this.txNumInterno.Text = "000000001";
            }

            this.txNumInterno.Text.Trim();

        }
        #endregion
        /// <summary>
        /// Resets every header field to its default. txNumInterno gets the "ID" marker that BtNuevo
        /// tests, the consecutive selector is refilled for the current type, the user field gets
        /// the signed-in user and the contact date gets the current time. The document grid's
        /// source is then emptied and rebound, and the linked records are cleared.
        /// </summary>
        private void Borrar_Formulario()
        {
            txNITCC.Text = "";
            txNombre.Text = "";
            txPerContac.Text = "";
            txNuRef.Clear();
            // Default currency shown for a blank document.
            txMoneda.Text = "COLOMBIA PESOS COP";
            txEstadoDocu.Text = "";
            txEstadoProceso.Text = "";
            txNumInterno.Text = "ID";
            cargarConsecutivoSistemas();
            cargarConsistemas();
            txNumSis.Text = "";
            DtFeCont.Value = DateTime.Now;
            txAut.Text = "";
            txUsuario.Text = datosgenerales.usuario;
            txComentarios.Text = "";
            txComenAut.Text = "";
            CbComercial.Text = "No Definido";
            /// Campos no usuario
            BSdocumento.Clear();
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            /// Vinculados
            Borrar_Vinculo();

        }

        /// <summary>
        /// Browse state: locks every field and button the user edits. BtAnularDoc is disabled here,
        /// and habilitar_n_usuario does not turn it back on.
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
        /// Mirror of desabilitar_n_usuario for creating or editing, except that BtAnularDoc keeps
        /// whatever state it already has.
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
        #region Control e Informacion de  Terceros
        /// <summary>
        /// Suggestions are queried only once the NIT has more than 3 characters (4 or more), and
        /// then on every further change. If attaching the suggestion source throws, autocompletion
        /// is switched off and the typed text is cleared.
        /// </summary>
        private void txNITCC_TextChanged(object sender, EventArgs e)
        {
            // Count() here is the LINQ count of the string's characters, the same value as Length.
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
                        this.sourceauto.Clear();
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
        /// Searches Terceros for NITs that contain the typed text anywhere (LIKE with % on both
        /// sides) and adds up to 5 of them to sourceauto. autocompl records whether any were found.
        /// </summary>
        private void cargarAutocompleNITCC()
        {
            System.Data.DataTable registro = new System.Data.DataTable();
            registro = dbConnect.Select("SELECT NITCC  FROM  Terceros  where NITCC Like '%" + Esc(txNITCC.Text) + "%' limit 5 ");
            if (registro.Rows.Count != 0)
            {
                for (int i = 0; i < registro.Rows.Count; i++)
                    sourceauto.Add((string)(registro.Rows[i]["NITCC"]));
                autocompl = true;
            }
            else
            {
                autocompl = false;
            }
        }
        #endregion

        /// <summary>
        /// Works only while the NIT box is editable. KeyValue 13 is the Enter key: the linked
        /// records are cleared first, then the third party is looked up.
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
        /// With true it first looks for an active Terceros row whose NITCC equals the typed text,
        /// and loads it through cargarinfoalformulario(false). With no match, or when called with
        /// false, it opens the search dialog prefilled with the typed text. OK reloads the chosen
        /// record by NUMERO_DE_REF and loads it through cargarinfoalformulario(true). Closing the
        /// dialog any other way calls eventoCancelar.
        /// </summary>
        private void llamar_tercero(bool buscartercero)
        {
            if (buscartercero)// La persona llena un Dato y Busca si existe
            {
                // LIMIT 1 means the copy loop below runs at most once, filling InfotablaTerceros
                // from a single row.
                MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NITCC = '" + Esc(txNITCC.Text) + "' and  ESTADO = 'Activo'  limit 1 ");
                if (MiTablaterceros.Rows.Count != 0) // hay Datos
                {
                    foreach (DataRow row in MiTablaterceros.Rows)
                    {

                        {
                            int i = 0;
                            while (i < MiTablaterceros.Columns.Count)
                            {
                                InfotablaTerceros[0, i] = row[i].ToString();
                                InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                                i++;
                            }

                        }
                    }
                    // false marks a record found by exact NIT match; the dialog paths pass true.
                    cargarinfoalformulario(false);
                }
                else // no Hay Datos hay que Buscarlo
                {

                    var newForm = new SistemasBusquedasSimple();
                    newForm.NuevaVentanaTerceros = true;
                    newForm.valortentaticv0 = txNITCC.Text;
                    if (newForm.ShowDialog() == DialogResult.OK)
                    {
                        string clienNum = newForm.NUM_clienteID;

                        // The dialog returns the record's reference number. If that record is not
                        // Activo, the query finds nothing, so nothing is loaded and eventoCancelar
                        // is not called either.
                        MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + Esc(clienNum) + "' and  ESTADO = 'Activo' limit 1 ");
                        if (MiTablaterceros.Rows.Count != 0)
                        {
                            foreach (DataRow row in MiTablaterceros.Rows)
                            {

                                {
                                    int i = 0;
                                    while (i < MiTablaterceros.Columns.Count)
                                    {
                                        InfotablaTerceros[0, i] = row[i].ToString();
                                        InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                                        i++;
                                    }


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
            else // el Control lleva el ID de la Busqueda
            {
                // Same dialog flow as the no-match branch above, reached directly when the caller
                // skips the exact NIT lookup.
                var newForm = new SistemasBusquedasSimple();
                newForm.NuevaVentanaTerceros = true;
                newForm.valortentaticv0 = txNITCC.Text;
                if (newForm.ShowDialog() == DialogResult.OK)
                {
                    string clienNum = newForm.NUM_clienteID;

                    MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + Esc(clienNum) + "' and  ESTADO = 'Activo' limit 1 ");
                    if (MiTablaterceros.Rows.Count != 0)
                    {
                        foreach (DataRow row in MiTablaterceros.Rows)
                        {

                            {
                                int i = 0;
                                while (i < MiTablaterceros.Columns.Count)
                                {
                                    InfotablaTerceros[0, i] = row[i].ToString();
                                    InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                                    i++;
                                }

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
        #endregion
    }




}
