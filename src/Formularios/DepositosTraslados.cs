/*
 * A Windows Forms screen for deposit and transfer documents. It reads its setup from MySQL through
 * dbConnect: the document types the user may open, the enabled consecutives for the chosen type,
 * and that type's behaviour row, which is stored in InfotablaDoc. It also finds a third party by
 * NITCC or through a search dialog and copies that record into InfotablaTerceros and the header
 * boxes. The flags bn1 and bm1 and the enable/disable helpers switch the screen between view, new
 * and modify modes. When CargarInicial is set, the load handler starts a timer that later loads
 * the record named by Tabla_Inicial and Numero_Interni_incial.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class DepositosTraslados : Form
    {

        /// <summary>
        /// Shared connection wrapper that every query in the form goes through. Each query is built
        /// as a SQL string whose values are first passed through EscaparSql.
        /// </summary>
        Qualenix.DBconMysql dbConnect;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabDocumento;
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
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label LBtext;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel paVinculados;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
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
        private System.Windows.Forms.TextBox vtxComenAut;
        private System.Windows.Forms.TextBox txComenAut;
        private System.Windows.Forms.TextBox txComentarios;
        private System.Windows.Forms.Label lacoment;
        private System.Windows.Forms.TextBox txUsuario;
        private System.Windows.Forms.Label lausuario;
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
        private System.Windows.Forms.BindingNavigator binNavCampos;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton ToStripInicioCampos;
        private System.Windows.Forms.ToolStripButton ToStripAtCampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStriptxcampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ToStripAdCampos;
        private System.Windows.Forms.ToolStripButton ToStripFinalCampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Panel paCampos;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView DGRelacion;
        private System.Windows.Forms.BindingNavigator BNRelacion;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn CRNumeroInterno;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRNumeroSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRTipoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRnombreTabla;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRImporte;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRPagosAnteriores;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRReconciliaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRAbonoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn DRSaldoFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRValorEstadoCartera;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRcheked;
        private System.Windows.Forms.BindingSource BStercero;
        private System.Windows.Forms.DataGridView DGtercero;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dataGVinculado;
        private System.Windows.Forms.BindingNavigator binNaVinculados;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripButton ToStripInicioVincula;
        private System.Windows.Forms.ToolStripButton ToStripAtVincula;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripTextBox toolStriptxVin;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton ToStripAdVincula;
        private System.Windows.Forms.ToolStripButton ToStripFinalVincula;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TextBox CUP_Tercero;
        private System.Windows.Forms.TextBox ENC_Tercero;
        private System.Windows.Forms.BindingSource BStabVin;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLe_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLCC;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLValorAbono;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLMetodoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLtipoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLBancos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNitcc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNombres;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLRefCliente;

        public event pasar pasado;

        /// <summary>
        /// Caption for the form. The load handler copies it to the title, the header label and the
        /// type combo, and a type change overwrites it with the newly chosen type.
        /// </summary>
        public string textForm = "";

        /// <summary>
        /// bn1 is true while a new document is being created and bm1 while one is being modified.
        /// BtNuevo sets bn1 and clears bm1, and the cancel path of BtNuevo and the timer load clear
        /// both.
        /// </summary>
        bool bn1 = false;
        bool bm1 = false;

        string ValorenLetras = "";

        string Valor_tercero = "";
        string Tipo_tercero = "";

        /// <summary>
        /// Process-wide settings object, obtained through Instance(). The form reads the logged-in
        /// user name (usuario) and the schema name (dDb) from it.
        /// </summary>
        Qualenix.VariableSystem datosgenerales = Qualenix.VariableSystem.Instance();

        /// <summary>
        /// Set by cargarAutocompleNITCC to say whether the last NITCC search matched anything;
        /// txNITCC_TextChanged reads it to decide whether to turn suggestions on.
        /// </summary>
        bool autocompl = false;
        /// <summary>
        /// Holds one Terceros row: row 0 has the values and row 1 the matching column names, by
        /// column position. It has room for 68 columns, and cargarinfoalformulario only scans the
        /// first 58. It is not cleared between lookups, so slots beyond the current result's column
        /// count keep earlier values.
        /// </summary>
        public string[,] InfotablaTerceros = new string[2, 68];
        public DataTable MiTablaterceros = new DataTable();
        /// <summary>
        /// Suggestion list for txNITCC. Matches are added on each search and are cleared only when
        /// a search finds nothing or when applying the suggestions fails, so suggestions build up
        /// while the user types.
        /// </summary>
        AutoCompleteStringCollection sourceauto = new AutoCompleteStringCollection();

        /// <summary>
        /// Behaviour row from FormulariosDetalles, filled by llamartablaComportamiento in query
        /// order: 0 FORMULARIO, 1 NOMBRE, 2 REFERENCIA, and so on up to 11 ID. The twelve columns
        /// leave slot 12 unused. Slot 0 drives the window title and the Bancos/Referencia header,
        /// and slots 2 and 1 make up the name of the document table.
        /// </summary>
        public string[,] InfotablaDoc = new string[2, 13];
        /// <summary>
        /// Enabled consecutive rows (SUFIJO, NUMERO, NUMERO_LIMITE) for the current document type,
        /// loaded by cargarConsecutivoSistemas.
        /// </summary>
        DataTable MiTablaConsecutivos = new DataTable();
        string NumeroaSumarConsecutivo = "0";
        DataTable TB_pago = new DataTable();
        DataTable TB_DOC_RECIBIDOS = new DataTable();
        DataTable TB_DOC_EFECTUADOS = new DataTable();
        string IDresultado = "";
        string Tipo_actualizar = "";
        double DocReconciliaciones = 0;
        double DocPagosEfectuados = 0;
        double DocPagosRecibidos = 0;
        double DocTotalAbonos = 0;
        DataTable TB_Doc_Tercero = new DataTable();
        DataTable TB_Art_arrastre = new DataTable();
        string Metodo_Permisos = "";
        /// <summary>
        /// When set before the form loads, the load handler starts myTimer so that the record in
        /// Tabla_Inicial / Numero_Interni_incial is shown after the form has opened.
        /// </summary>
        public bool CargarInicial = false;
        /// <summary>
        /// WinForms timer, so Tick runs on the UI thread. It is started by cargar_en_formulario and
        /// stops itself at the end of myTimer_Tick.
        /// </summary>
        System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer();
        public string Tabla_Inicial = "";
        public string Numero_Interni_incial = "";
        string cbClasecontable = "NO";

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent has to run first because every control field is created there. The
        /// Tick handler is attached only here, once, so restarting the timer never adds a second
        /// handler.
        /// </summary>
        public DepositosTraslados()
        {
            InitializeComponent();
            dbConnect = new Qualenix.DBconMysql();
            myTimer.Tick += new EventHandler(myTimer_Tick);
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted MySQL literal: null becomes an empty string,
        /// and anything else goes through MySqlHelper.EscapeString, which escapes quotes and
        /// backslashes. Every query in the form wraps its values in quotes after calling this.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Sets up the form on load. The grids are bound to their sources first. The caption is
        /// then pushed into TSCtipoDocumento so that cargarConsecutivoSistemas, which reads that
        /// combo's text, loads the consecutives for the current type. Next the screen is cleared
        /// and locked in view mode, and the in-memory payment and third-party tables get their
        /// columns.
        /// </summary>
        private void Pagosrecibidos_Load(object sender, EventArgs e)
        {
            Cargar_listaMarketing();
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
            Cargar_MetodoPermisos();

            // The chained assignment gives the title, the label and the type combo the same text;
            // the combo text is what later queries filter by.
            this.Text = LBtext.Text = TSCtipoDocumento.Text = textForm;
            DtFeCont.Format = DateTimePickerFormat.Custom;
            DtFeCont.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            // Clearing runs before desabilitar_n_usuario so the locked screen starts empty, with
            // txNumInterno holding the "ID" placeholder that BtNuevo checks.
            Borrar_Formulario();
            desabilitar_n_usuario();
            cargarConsecutivoSistemas();

            // DataColumnCollection.Add(name) creates string-typed columns, so every amount in
            // TB_pago is kept as text.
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

            // The record load is only scheduled here; it runs on the first timer tick, after this
            // handler has returned.
            if (CargarInicial)
            {
                cargar_en_formulario();
            }

            // Slot [0,0] is the FORMULARIO value loaded by llamartablaComportamiento. If that has
            // not been loaded, the slot is null, the comparison is false, and the column is titled
            // "Referencia".
            if (InfotablaDoc[0, 0] == "DEPOSITOS Y TRASLADOS CAJA")
            {
                CLBancos.HeaderText = "Bancos";
            }
            else
            {
                CLBancos.HeaderText = "Referencia";
            }
        }

        private void Cargar_listaMarketing()
        {
            if (Metodo_Permisos != "TODOS")
            {
                DataTable datatable = new DataTable();
                datatable = dbConnect.Select(" Select distinct  T0.Nombre,T0.MODULO from modulos T0 inner join modulospermisos T1 ON T1.Nombre = T0.Nombre inner join FormulariosDetalles T2 ON T0.Nombre = T2.FORMULARIO WHERE T1.cbActivo = 'SI' and T1.USUARIO = '" + EscaparSql(datosgenerales.usuario) + "' AND T2.REFERENCIA = 'TF' order by T0.MODULO desc ");
                TSCtipoDocumento.Items.Clear();
                if (datatable.Rows.Count > 0)
                {
                    for (int i = 0; i < datatable.Rows.Count; i++)
                    {
                        TSCtipoDocumento.Items.Add((string)datatable.Rows[i]["Nombre"]);
                    }

                }
                else
                {
                    TSCtipoDocumento.Items.Clear();
                }

            }
        }

        /// <summary>
        /// Loads the record scheduled by cargar_en_formulario. It first resets the screen with
        /// eventoCancelar, then loads the third party, the detail, the history and the link table
        /// for Tabla_Inicial / Numero_Interni_incial. After that it returns the buttons to view
        /// mode and repaints the grid.
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            Timelap de = new Timelap();
            eventoCancelar();
            llamar_terceroenFormulario(Tabla_Inicial, Numero_Interni_incial);
            cargarInfoDetalleselectHistorial(Tabla_Inicial, Numero_Interni_incial);
            cargarHistorial();
            cargarTablalVincular();
            bm1 = false; bn1 = false;
            BtNuevo.Text = "Nuevo";
            BtModificar.Text = "Modificar";
            BtGuardar.Enabled = false;
            BtNuevo.Enabled = true;
            BtModificar.Enabled = true;
            DGDocumento.Update();
            DGDocumento.Refresh();
            // The timer is stopped last, so each start of the timer runs this load once.
            myTimer.Stop();
        }

        /// <summary>
        /// A 1000 ms interval delays the record load until the form has finished loading and the
        /// message loop has run.
        /// </summary>
        private void cargar_en_formulario()
        {
            myTimer.Interval = 1000;
            myTimer.Start();
        }

        /// <summary>
        /// Lists the SUFIJO of every enabled consecutive whose NombreTabla equals the current type
        /// text, then always adds "No Definido" at the end. For example, rows "A" and "B" give the
        /// items A, B, No Definido, and no rows gives only No Definido. That last entry matches the
        /// default text that Borrar_Formulario puts in CbConseSis.
        /// </summary>
        private void cargarConsecutivoSistemas()
        {
            string consuld = " SELECT SUFIJO,NUMERO,NUMERO_LIMITE  FROM TablaConsecutivosSistemas where HABILITADO = 'SI' AND NombreTabla = '" + EscaparSql(TSCtipoDocumento.Text) + "' ";
            MiTablaConsecutivos = dbConnect.Select(consuld);
            CbConseSis.Items.Clear();
            for (int i = 0; i < MiTablaConsecutivos.Rows.Count; i++)
            {
                string ss = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"];

                CbConseSis.Items.Add(ss);
            }
            CbConseSis.Items.Add("No Definido");

        }

        /// <summary>
        /// When the type changes, the caption and textForm follow the new type. The consecutives
        /// and behaviour row are reloaded for it, and any edit in progress is cancelled, so the
        /// form is never left editing under the wrong type.
        /// </summary>
        private void TSCtipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = LBtext.Text = textForm = TSCtipoDocumento.Text;
            cargarConsecutivoSistemas();
            llamartablaComportamiento();
            eventoCancelar();
        }

        /// <summary>
        /// Copies the FormulariosDetalles row for the current type into InfotablaDoc, with each
        /// value next to its column name. If several rows match, each one overwrites the previous,
        /// so the last row returned is kept. If none match, Array.Clear sets every slot to null, so
        /// later reads of InfotablaDoc get null.
        /// </summary>
        private void llamartablaComportamiento()
        {
            string consuld = " select FORMULARIO,NOMBRE,REFERENCIA,INVENTARIOS,METODO_INVENTARIO,CARTERA,METODO_CARTERA,CONTABILIDAD,METODO_CONTABILIDAD,COMPORTAMIENTO,\tMETODO_COMPORTAMIENTO,ID  from FormulariosDetalles where FORMULARIO =  '" + EscaparSql(TSCtipoDocumento.Text) + "' ";

            DataTable dataTable = new DataTable();

            dataTable = dbConnect.Select(consuld);
            if (dataTable.Rows.Count != 0)
            {
                foreach (DataRow dtr in dataTable.Rows)
                {
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        InfotablaDoc[0, i] = dtr[i].ToString();
                        InfotablaDoc[1, i] = dataTable.Columns[i].ColumnName.ToString();
                    }
                }
            }
            else
            {
                System.Array.Clear(InfotablaDoc, 0, InfotablaDoc.Length);

            }
        }
         
        /// <summary>
        /// "ID" in txNumInterno is the empty-form placeholder, so a new document starts without
        /// asking. Otherwise the user must confirm that the current data will be lost. Both paths
        /// set bn1, unlock the fields, clear the form, put the title in creation mode, propose the
        /// next internal number and load module permissions. Cancelling only restores the view-mode
        /// buttons and keeps the data on screen.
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
                // This runs after Borrar_Formulario, because that method resets txNumInterno to
                // "ID", which would otherwise overwrite the proposed number.
                CargarConsecutivoDI();
                Cargar_PermisosModulo();
                // habilitar_n_usuario does not touch the void button, so it is turned off here for
                // a document that has not been saved yet.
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
                    this.Text = InfotablaDoc[0, 0] + " Creacion";
                    BtNuevo.Text = "(NUEVO)";
                    BtModificar.Text = "Modificar";
                    BtNuevo.Enabled = false;
                    BtModificar.Enabled = false;
                    BtGuardar.Enabled = true;
                    CargarConsecutivoDI();
                    Cargar_PermisosModulo();
                    BtAnularDoc.Enabled = false;
                }
                else
                {

                    bm1 = false; bn1 = false;
                    BtNuevo.Text = "Nuevo";
                    BtModificar.Text = "Modificar";
                    BtGuardar.Enabled = false;
                    BtNuevo.Enabled = true;
                    BtModificar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Proposes the next internal number from the AUTO_INCREMENT of the table REFERENCIA_NOMBRE
        /// (InfotablaDoc slots 2 and 1) in the schema dDb. The number is zero-padded to 9 digits:
        /// 57 becomes REPEAT('0', 7) followed by "57", which is "000000057". If the number already
        /// has more than 9 digits, REPEAT gets a count below 1, returns an empty string, and the
        /// number is used as it is. A null AUTO_INCREMENT makes the CONCAT null, and ifnull turns
        /// it into "000000001".
        /// </summary>
        private void CargarConsecutivoDI()
        {
            txNumInterno.Clear();
            DataTable data01 = new DataTable();
            string valor_referenrafinal = "SELECT ifnull((CONCAT(REPEAT('0',9 -LENGTH(AUTO_INCREMENT)),AUTO_INCREMENT)),'000000001') AS 'NUMREF' FROM information_schema.TABLES WHERE TABLE_SCHEMA = '" + EscaparSql(datosgenerales.dDb) + "' AND TABLE_NAME = '" + EscaparSql(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "'";
            data01 = dbConnect.Select(valor_referenrafinal);
            if (data01.Rows.Count != 0)
            {
                if ((string)data01.Rows[0]["NUMREF"] != null)
                    txNumInterno.Text = (string)data01.Rows[0]["NUMREF"];
                else
                    txNumInterno.Text = "000000001";
            }
            else
            {
                // No row means information_schema has no such table in the schema, so numbering
                // starts at 1.
                txNumInterno.Text = "000000001";

            }
            txNumInterno.Text.Trim();
             
        }

        /// <summary>
        /// Returns the header to its empty state. The currency defaults to COP, the date to now and
        /// the user to the session user. txNumInterno gets the "ID" placeholder and the consecutive
        /// gets "No Definido". The document and link grids are emptied and bound again.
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
        /// Modify mode. The fields that identify the document (third party, consecutive, detail
        /// grid and its navigator) stay locked, while comments, the accounting date and the void
        /// button become available.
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
        /// View mode: every input and action button on the header and detail is locked, including
        /// the void button.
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
        /// New-document mode: every header and detail input is unlocked. The void button is not
        /// changed here; callers set it themselves.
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
        /// Searches only once the text has more than 3 characters; for example "9001" searches and
        /// "900" does not. If the match list cannot be applied, suggestions are switched off and
        /// the text is cleared. If nothing matches, suggestions are switched off and the text is
        /// kept.
        /// </summary>
        private void txNITCC_TextChanged(object sender, EventArgs e)
        {
            if (txNITCC.Text.Count() > 3)
            {
                cargarAutocompleNITCC();
                if (autocompl == true)
                {
                    try
                    {
                        txNITCC.AutoCompleteCustomSource = sourceauto;
                        txNITCC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                        txNITCC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
                    }catch
                    {
                        sourceauto.Clear();
                        txNITCC.AutoCompleteCustomSource = sourceauto;
                        txNITCC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
                        txNITCC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
                        txNITCC.Text = "";
                    }

                }
                else
                {
                    sourceauto.Clear();
                    txNITCC.AutoCompleteCustomSource = sourceauto;
                    txNITCC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
                    txNITCC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
                }
            }
        }

        /// <summary>
        /// Adds up to 5 NITCC values that contain the typed text, and sets autocompl to say whether
        /// any matched. The value is escaped only for quotes, so a % or _ typed in the box acts as
        /// a LIKE wildcard. Earlier entries are not removed before adding.
        /// </summary>
        private void cargarAutocompleNITCC()
        {
            DataTable dt = new DataTable();
            dt = dbConnect.Select("SELECT NITCC  FROM  Terceros  where NITCC Like '%" + EscaparSql(txNITCC.Text) + "%' limit 5 ");
            if (dt.Rows.Count != 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                    sourceauto.Add((string)dt.Rows[i]["NITCC"]);
                autocompl = true;
            }
            else
            {
                autocompl = false;
            }
        }

        /// <summary>
        /// Enter (key value 13) starts an exact lookup, but only while the NIT box is editable. The
        /// link grid is emptied first so no rows from the previous third party stay on screen.
        /// </summary>
        private void txNITCC_KeyDown(object sender, KeyEventArgs e)
        {
            if (txNITCC.ReadOnly == false)
            {
                if (e.KeyValue == (char)13)
                {
                    Borrar_Vinculo();
                    llamar_tercero(true);
                }
            }
        }

        /// <summary>
        /// With buscartercero true, it first looks for one active third party whose NITCC exactly
        /// equals the box. On a hit it fills InfotablaTerceros and the header but leaves the typed
        /// NIT as it is. On a miss, or when buscartercero is false, it opens the search dialog
        /// seeded with the typed text. An OK there loads the active third party whose NUMERO_DE_REF
        /// matches the choice, including its NITCC. If the dialog is cancelled, eventoCancelar
        /// resets the edit. An OK choice that finds no active row changes nothing.
        /// </summary>
        private void llamar_tercero(bool buscartercero)
        {
            if (buscartercero)
            {
                MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NITCC = '" + EscaparSql(txNITCC.Text) + "' and  ESTADO = 'Activo'  limit 1 ");
                if (MiTablaterceros.Rows.Count != 0)
                {
                    foreach (DataRow dtr in MiTablaterceros.Rows)
                    {
                        for (int i = 0; i < MiTablaterceros.Columns.Count; i++)
                        {
                            InfotablaTerceros[0, i] = dtr[i].ToString();
                            InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                        }
                    }
                    // false keeps the user's own NIT text, since it already equals the stored
                    // NITCC.
                    cargarinfoalformulario(false);
                }
                else
                {
                    SistemasBusquedasSimple fd = new SistemasBusquedasSimple();
                    fd.NuevaVentanaTerceros = true;
                    fd.valortentaticv0 = txNITCC.Text;
                    if (fd.ShowDialog() == DialogResult.OK)
                    {
                        string textboxvalor= fd.NUM_clienteID;
                        MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + EscaparSql(textboxvalor) + "' and  ESTADO = 'Activo' limit 1 ");
                        if (MiTablaterceros.Rows.Count != 0)
                        {
                            foreach (DataRow dtr in MiTablaterceros.Rows)
                            {
                                for (int i = 0; i < MiTablaterceros.Columns.Count; i++)
                                {
                                    InfotablaTerceros[0, i] = dtr[i].ToString();
                                    InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                                }
                            }
                            // true copies NITCC too, because the record came from the dialog and
                            // may not match what was typed.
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
                SistemasBusquedasSimple fds = new SistemasBusquedasSimple();
                fds.NuevaVentanaTerceros = true;
                fds.valortentaticv0 = txNITCC.Text;
                if (fds.ShowDialog() == DialogResult.OK)
                {
                    string textboxvalor = fds.NUM_clienteID;
                    MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + EscaparSql(textboxvalor) + "' and  ESTADO = 'Activo' limit 1 ");
                    if (MiTablaterceros.Rows.Count != 0)
                    {
                        foreach (DataRow dtr in MiTablaterceros.Rows)
                        {
                            for (int i = 0; i < MiTablaterceros.Columns.Count; i++)
                            {
                                InfotablaTerceros[0, i] = dtr[i].ToString();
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
        /// Scans the first 58 column-name slots and copies each recognised column's value into its
        /// box. For example, if NOMBRES is column 3, txNombre gets InfotablaTerceros[0,3]. Columns
        /// at position 58 or later are never read, and unrecognised names are skipped. NITCC is
        /// copied only when llenarNITCC is true.
        /// </summary>
        private void cargarinfoalformulario(bool llenarNITCC)
        {
            for (int i = 0; i < 58; i++)
            {
                if (llenarNITCC)
                {
                    if (InfotablaTerceros[1, i] == "NITCC") txNITCC.Text = InfotablaTerceros[0, i];
                }
                if (InfotablaTerceros[1, i] == "NOMBRES") txNombre.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "PC") txPerContac.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "NUMERO_DE_REF") txNuRef.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "MONEDA") txMoneda.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "ASESOR_ASIGNADO") txAsesorA.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "USUARIO_SISTEMA") txusuarioInfo.Text = InfotablaTerceros[0, i];
            }
        }

        /// <summary>
        /// Empties the link list and binds its grid and navigator to the source again, so both show
        /// the empty list.
        /// </summary>
        private void Borrar_Vinculo()
        {
            BSRelacion.Clear();
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
        }

        /// <summary>
        /// Goes straight to the search dialog and skips the exact NIT match. The link grid is
        /// cleared first, as in the Enter-key path.
        /// </summary>
        private void BtLlamarSN_Click(object sender, EventArgs e)
        {
            Borrar_Vinculo();
            llamar_tercero(false);
        }
    }
}
