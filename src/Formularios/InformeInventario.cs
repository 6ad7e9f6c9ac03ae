/*
 * Builds and shows an inventory movement report in a Windows Forms window, reading from MySQL
 * through a DBconMysql helper. On load it fills the filter lists for document forms, cost centers
 * and warehouses from the database, and it reads the report method from sys_conf. Choosing a line
 * or group level reloads that list and records which ARTICULOS column later filters on. When
 * Ejecutar is pressed, configurarQuery turns the date choice and every checked item into SQL
 * fragments. It writes one SELECT per checked document form, joins them with UNION ALL, and wraps
 * them in an outer query that gives entries, exits, committed quantity, stock and available
 * quantity per article code. The result is bound through BSdocumento to the grid and the
 * navigator, and the export combo writes that grid to Excel or to a semicolon-separated file.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    public partial class InformeInventario : FormularioExportable
    {
        /// <summary>
        /// Created in the constructor; every Select in this form goes through this one helper
        /// instance.
        /// </summary>
        private DBconMysql dbConnect;
        private VariableSystem datosgenerales = VariableSystem.Instance();
        /// <summary>
        /// Public so the creator of the form can set it; the Load handler copies it into the window
        /// title, so it only takes effect if set before the form loads.
        /// </summary>
        public string textForm = "";
        private bool bt2 = false;
        private bool bt3 = false;
        private bool bt1mp = false;
        private bool bt1tp = false;
        private bool bt1ban = false;
        private bool bt1CC = false;

        /// <summary>
        /// Date-range condition for the report; configurarQuery rebuilds it with a TA. prefix on
        /// every run, so the value left by the combo handler is replaced before use.
        /// </summary>
        private string FechasConf = "";
        /// <summary>
        /// Companion condition that covers everything from 1888-01-01 up to the start of the chosen
        /// "from" day.
        /// </summary>
        private string FechasConfANTR = "";
        private string valorItemfinalDE = "";
        private string valorItemfinalCE = "";

        private DataTable TB_totales = new DataTable();

        /// <summary>
        /// Name of the ARTICULOS column (LINEA1, LINEA2 or LINEA3) set by Cargar_Lineas;
        /// configurarQuery splices it after "T1." in the line filter. It is empty whenever the line
        /// list is cleared.
        /// </summary>
        private string combolineas = "";
        /// <summary>
        /// Same as combolineas but for GRUPO1 to GRUPO3, set by Cargar_grupos and used by the group
        /// filter.
        /// </summary>
        private string comboGrupos = "";

        /// <summary>
        /// Filled by Cargar_MetodoInventario on load. It chooses which committed-quantity
        /// expression configurarQuery uses and whether the Disponible column stays visible.
        /// </summary>
        private string Metodo_informe = "";

        //componentes
        private SplitContainer splitContainer1;
        private Button BtEjecutar;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer2;
        private DataGridView DGDocumento;
        private DataGridView DGTotales;
        private Button button1;
        private GroupBox gb2;
        private DateTimePicker DTfechaHASTA;
        private DateTimePicker DTfechaDE;
        private ComboBox cbFechas;
        private GroupBox gb1;
        private TextBox txClienteRef;
        private Label label3;
        private BindingSource BSdocumento;
        private BindingSource BSTotales;
        private GroupBox gb4;
        private Button btalmacenes;
        private CheckedListBox CHLalmacenes;
        private GroupBox gb5;
        private Button btdoc;
        private CheckedListBox CHLdoc;
        private GroupBox groupBox3;
        private Button btbancos;
        private CheckedListBox CHLSaldosInv;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private GroupBox groupBox4;
        private Button btCC;
        private CheckedListBox CHLCC;
        private DataGridViewTextBoxColumn CTtotalCreditos;
        private DataGridViewTextBoxColumn CTtotalDebitos;
        private DataGridViewTextBoxColumn CTSaldoDC;
        private DataGridViewTextBoxColumn CTSalAnt;
        private DataGridViewTextBoxColumn CTSaldoTotal;
        private Button bttp;
        private CheckedListBox CHLineas;
        private ComboBox CbLineas;
        private Button btmp;
        private CheckedListBox CHLgrupos;
        private ComboBox CbGrupos;
        private BindingNavigator BNdocumento;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripTextBox toolStripTextBox1;

        /// <summary>
        /// InitializeComponent has to run first so that the controls exist before any handler
        /// touches them; the database helper is ready before Load fires.
        /// </summary>
        public InformeInventario()
        {
            InitializeComponent();
            dbConnect = new DBconMysql();
        }

        /// <summary>
        /// Runs once when the form loads. It binds the grid and navigator to BSdocumento, fixes the
        /// date format, and sets default combo texts. On a DropDownList combo, setting Text selects
        /// the matching item, which raises SelectedIndexChanged. CbLineas and CbGrupos then run
        /// their loaders with "No Definido" and clear the designer's placeholder items. cbFechas
        /// builds the first date clause the same way.
        /// </summary>
        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            this.Text = textForm;

            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            DGTotales.DataSource = BSTotales;

            // The picker's Text is pasted straight into SQL date literals, so it must be
            // year-month-day to line up with the " 00:00:00" and " 23:59:59" times appended later.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";

            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            CHLalmacenes.Items.Clear();
            CbLineas.Text = "No Definido";
            CbGrupos.Text = "No Definido";
            cbFechas.Text = "Fecha de Creacion";
            // These three loaders replace the placeholder items the designer puts in CHLdoc, CHLCC
            // and CHLalmacenes with values from the database.
            Cargar_DocTodos();
            Cargar_CentroCosto();
            Cargar_Usuario();
            toolStripComboBox1.Text = "No Definido";

            // Runs last, so Metodo_informe is set before the user can press Ejecutar.
            Cargar_MetodoInventario();
        }

        #region cargar inicial
        /// <summary>
        /// Uses the stored servicio only when exactly one sys_conf row matches; with zero or
        /// several rows it falls back to "FACTURA_VENTA". When the count is one, the loop runs a
        /// single time.
        /// </summary>
        private void Cargar_MetodoInventario()
        {
            DataTable DT_transportadora = new DataTable();
            DT_transportadora = dbConnect.Select("SELECT servicio " +
                                                 " FROM sys_conf WHERE usuario = 'Reportes_Inventarios' and ID = 2 " +
                                                 " ORDER BY servicio DESC ");
            if (DT_transportadora.Rows.Count == 1)
            {
                for (int i = 0; i < DT_transportadora.Rows.Count; i++)
                {
                    Metodo_informe = (string)DT_transportadora.Rows[i]["servicio"];
                }
            }
            else
            {
                Metodo_informe = "FACTURA_VENTA";
            }
        }
        /// <summary>
        /// Rebuilds the warehouse list from distinct ALMACENES names in descending order, then
        /// appends "No Definido" as an ordinary item. A checked "No Definido" is matched as that
        /// literal text by the warehouse filter.
        /// </summary>
        private void Cargar_Usuario()
        {
            DataTable DT_transportadora = new DataTable();
            DT_transportadora = dbConnect.Select("SELECT distinct NOMBRES " +
                                                 " FROM TablaContenidosDetalles WHERE NombreTabla = 'ALMACENES' " +
                                                 " ORDER BY NOMBRES DESC ");
            CHLalmacenes.Items.Clear();
            string usuario;
            for (int i = 0; i < DT_transportadora.Rows.Count; i++)
            {
                usuario = (string)DT_transportadora.Rows[i]["NOMBRES"];
                CHLalmacenes.Items.Add(usuario);
            }
            CHLalmacenes.Items.Add("No Definido");
        }
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Toggles every document form on or off and flips the caption. With an empty list it does
        /// nothing, so the flag and caption stay as they were.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (CHLdoc.Items.Count > 0)
            {
                if (bt2 == false)
                {
                    for (int a = 0; a < CHLdoc.Items.Count; a++)
                    {
                        CHLdoc.SetItemChecked(a, true);
                    }
                    bt2 = true;
                    btdoc.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int a = 0; a < CHLdoc.Items.Count; a++)
                    {
                        CHLdoc.SetItemChecked(a, false);
                    }
                    bt2 = false;
                    btdoc.Text = "Marcar Todos";
                }
            }
        }
        /// <summary>
        /// Same toggle as the documents button, applied to the warehouse list with flag bt3.
        /// </summary>
        private void btau_Click(object sender, EventArgs e)
        {
            if (CHLalmacenes.Items.Count > 0)
            {
                if (bt3 == false)
                {
                    for (int a = 0; a < CHLalmacenes.Items.Count; a++)
                    {
                        CHLalmacenes.SetItemChecked(a, true);
                    }
                    bt3 = true;
                    btalmacenes.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int a = 0; a < CHLalmacenes.Items.Count; a++)
                    {
                        CHLalmacenes.SetItemChecked(a, false);
                    }
                    bt3 = false;
                    btalmacenes.Text = "Marcar Todos";
                }
            }
        }
        private void cbDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
        /// <summary>
        /// Lists every form flagged INVENTARIOS = 'SI' in alphabetical order; configurarQuery later
        /// looks each checked name up again to find its header and detail tables.
        /// </summary>
        private void Cargar_DocTodos()
        {
            DataTable DT_transportadora = new DataTable();
            DT_transportadora = dbConnect.Select("SELECT FORMULARIO FROM FormulariosDetalles WHERE INVENTARIOS = 'SI' ORDER BY FORMULARIO ASC");
            CHLdoc.Items.Clear();
            string doc;
            for (int i = 0; i < DT_transportadora.Rows.Count; i++)
            {
                doc = (string)DT_transportadora.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(doc);
            }
        }
        /// <summary>
        /// Fills the cost-center list from the CENTROS DE COSTO table and appends "No Definido";
        /// earlier checks are lost because the list is rebuilt.
        /// </summary>
        private void Cargar_CentroCosto()
        {
            DataTable DT_transportadora = new DataTable();
            DT_transportadora = dbConnect.Select("SELECT NOMBRES " +
                                                 " FROM TablaContenidosDetalles where NombreTabla = 'CENTROS DE COSTO' ");
            CHLCC.Items.Clear();
            string doc;
            for (int i = 0; i < DT_transportadora.Rows.Count; i++)
            {
                doc = (string)DT_transportadora.Rows[i]["NOMBRES"];
                CHLCC.Items.Add(doc);
            }
            CHLCC.Items.Add("No Definido");
        }
        /// <summary>
        /// Maps the level chosen in CbGrupos to an ARTICULOS column and lists its distinct
        /// non-blank values for items with INVENTARIAR = 'SI', plus "No Definido". For example,
        /// "Grupo 2" sets comboGrupos to "GRUPO2". Any other text clears both the list and the
        /// column name. With an empty list configurarQuery adds no group condition, so the empty
        /// column name does not reach the SQL.
        /// </summary>
        private void Cargar_grupos()
        {
            if (CbGrupos.Text == "Grupo 1")
            {
                comboGrupos = "GRUPO1";
                DataTable DT_TErceros = new DataTable();
                DT_TErceros = dbConnect.Select("SELECT distinct GRUPO1 " +
                                               " FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not GRUPO1 = '' ORDER BY GRUPO1 " +
                                               " ");
                CHLgrupos.Items.Clear();
                string doc;
                for (int i = 0; i < DT_TErceros.Rows.Count; i++)
                {
                    doc = (string)DT_TErceros.Rows[i]["GRUPO1"];
                    CHLgrupos.Items.Add(doc);
                }
                CHLgrupos.Items.Add("No Definido");
            }
            else if (CbGrupos.Text == "Grupo 2")
            {
                comboGrupos = "GRUPO2";
                DataTable DT_TErceros = new DataTable();
                DT_TErceros = dbConnect.Select("SELECT distinct GRUPO2 " +
                                               " FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not GRUPO2 = '' ORDER BY GRUPO2 " +
                                               " ");
                CHLgrupos.Items.Clear();
                string doc;
                for (int i = 0; i < DT_TErceros.Rows.Count; i++)
                {
                    doc = (string)DT_TErceros.Rows[i]["GRUPO2"];
                    CHLgrupos.Items.Add(doc);
                }
                CHLgrupos.Items.Add("No Definido");
            }
            else if (CbGrupos.Text == "Grupo 3")
            {
                comboGrupos = "GRUPO3";
                DataTable DT_TErceros = new DataTable();
                DT_TErceros = dbConnect.Select("SELECT distinct GRUPO3 " +
                                               " FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not GRUPO3 = '' ORDER BY GRUPO3 " +
                                               " ");
                CHLgrupos.Items.Clear();
                string doc;
                for (int i = 0; i < DT_TErceros.Rows.Count; i++)
                {
                    doc = (string)DT_TErceros.Rows[i]["GRUPO3"];
                    CHLgrupos.Items.Add(doc);
                }
                CHLgrupos.Items.Add("No Definido");
            }
            else if (CbGrupos.Text == "No Definido")
            {
                comboGrupos = "";
                CHLgrupos.Items.Clear();
            }
            else
            {
                comboGrupos = "";
                CHLgrupos.Items.Clear();
            }
        }
        /// <summary>
        /// Same pattern as Cargar_grupos for LINEA1 to LINEA3; the column picked here is what
        /// queryLineasA filters on.
        /// </summary>
        private void Cargar_Lineas()
        {
            if (CbLineas.Text == "Linea 1")
            {
                combolineas = "LINEA1";
                DataTable DT_TErceros = new DataTable();
                DT_TErceros = dbConnect.Select("SELECT distinct LINEA1 " +
                                               " FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not LINEA1 = '' ORDER BY LINEA1 " +
                                               " ");
                CHLineas.Items.Clear();
                string doc;
                for (int i = 0; i < DT_TErceros.Rows.Count; i++)
                {
                    doc = (string)DT_TErceros.Rows[i]["LINEA1"];
                    CHLineas.Items.Add(doc);
                }
                CHLineas.Items.Add("No Definido");
            }
            else if (CbLineas.Text == "Linea 2")
            {
                combolineas = "LINEA2";
                DataTable DT_TErceros = new DataTable();
                DT_TErceros = dbConnect.Select("SELECT distinct LINEA2 " +
                                               " FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not LINEA2 = '' ORDER BY LINEA2 " +
                                               " ");
                CHLineas.Items.Clear();
                string doc;
                for (int i = 0; i < DT_TErceros.Rows.Count; i++)
                {
                    doc = (string)DT_TErceros.Rows[i]["LINEA2"];
                    CHLineas.Items.Add(doc);
                }
                CHLineas.Items.Add("No Definido");
            }
            else if (CbLineas.Text == "Linea 3")
            {
                combolineas = "LINEA3";
                DataTable DT_TErceros = new DataTable();
                DT_TErceros = dbConnect.Select("SELECT distinct LINEA3 " +
                                               " FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not LINEA3 = '' ORDER BY LINEA3 " +
                                               " ");
                CHLineas.Items.Clear();
                string doc;
                for (int i = 0; i < DT_TErceros.Rows.Count; i++)
                {
                    doc = (string)DT_TErceros.Rows[i]["LINEA3"];
                    CHLineas.Items.Add(doc);
                }
                CHLineas.Items.Add("No Definido");
            }
            else if (CbLineas.Text == "No Definido")
            {
                combolineas = "";
                CHLineas.Items.Clear();
            }
            else
            {
                combolineas = "";
                CHLineas.Items.Clear();
            }
        }
        /// <summary>
        /// Replaces CHLSaldosInv's items with the distinct REF values of the tables whose
        /// TablaContenidos type is 'METODOS PAGO', plus "No Definido".
        /// </summary>
        private void Cargar_bancos()
        {
            DataTable DT_transportadora = new DataTable();
            DT_transportadora = dbConnect.Select("SELECT distinct T0.REF " +
                " FROM TablaContenidosDetalles T0 inner join TablaContenidos T1 ON T0.NombreTabla = T1.NOMBRE " +
                " WHERE T1.tipo = 'METODOS PAGO' " +
                "  ORDER BY NOMBRES DESC " +
                " ");
            CHLSaldosInv.Items.Clear();
            string usuario;
            for (int i = 0; i < DT_transportadora.Rows.Count; i++)
            {
                usuario = (string)DT_transportadora.Rows[i]["REF"];
                CHLSaldosInv.Items.Add(usuario);
            }
            CHLSaldosInv.Items.Add("No Definido");
        }
        #endregion

        /// <summary>
        /// Keeps the date clauses in step with the combo, without a table prefix. Texts not covered
        /// here leave the previous clauses in place. configurarQuery rebuilds both before querying.
        /// </summary>
        private void cbFechas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND FC BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND FCONTABLE BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Vencimiento")
            {
                FechasConf = " AND FVENCIMIENTO BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND FVENCIMIENTO BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Entrega")
            {
                FechasConf = " AND FENTREGA BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND FENTREGA BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
                FechasConfANTR = "";
            }
        }

        #region BUSQUEDA
        /// <summary>
        /// The only entry point for running the report; everything happens in configurarQuery on
        /// the UI thread.
        /// </summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            configurarQuery();
        }
        /// <summary>
        /// Reads all filter controls at call time, builds the SQL, runs it and rebinds the grid.
        /// Results appear only when at least one document form is checked; with none, the grid
        /// keeps whatever it showed before.
        /// </summary>
        private void configurarQuery()
        {
            // Prefixed with TA. because each per-form query joins the document header as TA. For
            // example, a start of D1 and an end of D2 give " AND TA.FC BETWEEN 'D1 00:00:00' AND
            // 'D2 23:59:59' ", which covers both whole days.
            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FC BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FCONTABLE BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Vencimiento")
            {
                FechasConf = " AND TA.FVENCIMIENTO BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FVENCIMIENTO BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Entrega")
            {
                FechasConf = " AND TA.FENTREGA BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FENTREGA BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
                FechasConfANTR = "";
            }
            string queryArticulo = "";
            string queryGruposA = "";
            string queryLineasA = "";
            string querySaldosA = "";
            string querycentroA = "";
            string querycentro = "";
            string queryAlmacen = "";
            string selectedCC = "";
            string selectedSALDOS = "";
            string selectedLinea = "";
            string selectedGrupos = "";
            string selected = "";
            // Checked names are joined with "|" into one pattern for MySQL REGEXP. For example, A
            // and B give "A|B", which matches rows containing either name. The warehouse, line and
            // group filters anchor it as "^(A|B)$", so a row must hold one whole name. With
            // nothing checked, the clause is empty and no filter is applied.
            if (CHLCC.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLCC.CheckedItems.Count - 1)
                        selectedCC += CHLCC.CheckedItems[i].ToString();
                    else
                        selectedCC = selectedCC + CHLCC.CheckedItems[i].ToString() + "|";
                }
                querycentroA = " and T0.CC regexp '" + selectedCC + "' ";
            }
            else
            {
                querycentroA = "";
                querycentro = "";
            }

            if (CHLSaldosInv.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLSaldosInv.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLSaldosInv.CheckedItems.Count - 1)
                        selectedSALDOS += CHLSaldosInv.CheckedItems[i].ToString();
                    else
                        selectedSALDOS = selectedSALDOS + CHLSaldosInv.CheckedItems[i].ToString() + "|";
                }
                // The balance kinds keep the items whose summed Stock is above, below or at zero,
                // any of the checked ones; "No Definido" adds no condition.
                querySaldosA = (selectedSALDOS.Contains("Positivas") ? " OR Stock > 0" : "") + (selectedSALDOS.Contains("Negativas") ? " OR Stock < 0" : "") + (selectedSALDOS.Contains("Cero") ? " OR Stock = 0" : "");
                // Substring(3) drops the leading " OR". For example, Positivas and Cero give " OR
                // Stock > 0 OR Stock = 0", which becomes " HAVING Stock > 0 OR Stock = 0". It is
                // appended after the outer GROUP BY, so Stock is the summed alias.
                if (querySaldosA != "") querySaldosA = " HAVING" + querySaldosA.Substring(3);
            }
            else
            {
                querySaldosA = "";
                selectedSALDOS = "";
            }

            if (CHLineas.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLineas.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLineas.CheckedItems.Count - 1)
                        selectedLinea += CHLineas.CheckedItems[i].ToString();
                    else
                        selectedLinea = selectedLinea + CHLineas.CheckedItems[i].ToString() + "|";
                }
                // For example, level "Linea 1" with X and Y checked gives " and T1.LINEA1 regexp
                // '^(X|Y)$' ", which keeps only articles whose LINEA1 is exactly X or Y.
                queryLineasA = " and T1." + combolineas + " regexp '^(" + selectedLinea + ")$' ";
            }
            else
            {
                queryLineasA = "";
                selectedLinea = "";
            }


            if (CHLgrupos.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLgrupos.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLgrupos.CheckedItems.Count - 1)
                        selectedGrupos += CHLgrupos.CheckedItems[i].ToString();
                    else
                        selectedGrupos = selectedGrupos + CHLgrupos.CheckedItems[i].ToString() + "|";
                }
                queryGruposA = " and T1." + comboGrupos + " regexp '^(" + selectedGrupos + ")$' ";
            }
            else
            {
                queryGruposA = "";
                selectedGrupos = "";
            }

            if (CHLalmacenes.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLalmacenes.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLalmacenes.CheckedItems.Count - 1)
                        queryAlmacen += CHLalmacenes.CheckedItems[i].ToString();
                    else
                        queryAlmacen = queryAlmacen + CHLalmacenes.CheckedItems[i].ToString() + "|";
                }
                // The warehouse filter tests the detail column T0.BE, so it works line by line,
                // not per document header.
                querycentro = " and T0.BE regexp '^(" + queryAlmacen + ")$' ";
            }
            else
            {
                querycentro = "";
                queryAlmacen = "";
            }
            // Per detail line, the committed quantity is the line's own quantity minus what later
            // lines copied from it (ID_REL = T0.ID) with an empty ESTADO. IFNULL turns "no copies"
            // into 0, and replace strips thousands commas from text quantities. For example, a
            // line of 10 with copies of 3 and 2 commits 5. In this branch only DOC_MI =
            // 'Comprometido' lines count, matched in MK_DM_DET by the source form. For other forms
            // the condition is the string 'RERR', which MySQL reads as false, so nothing is
            // subtracted.
            string QDATA= "";
            if (Metodo_informe == "FACTURA_VENTA")
                QDATA = " if( DOC_MI = 'Comprometido'," +
                        "             ((replace(T0.CANTIDAD,',',''))" +
                        "             " +
                        "              -  IFNULL((   " +
                        "                           SELECT sum(replace(TT.CANTIDAD,',','')) " +
                        "                           FROM MK_DM_DET TT WHERE TT.ID_REL = T0.ID " +
                        "                           and IF(TA.DOC_FORMULARIO = 'FACTURA DE VENTA',  TT.COPIA_TABLA = 'MK_FV',IF(TA.DOC_FORMULARIO = 'DOCUMENTO GENERAL',TT.COPIA_TABLA = 'MK_DG','RERR')) " +
                        "                            AND TT.ESTADO = '')," +
                        "                          0)" +
                        "             )," +
                        "      0) AS 'Comprometido' ";
            else
                QDATA = " if(TA.DOC_FORMULARIO = 'ORDEN DE CARGA'," +
                        "     ((replace(T0.CANTIDAD,',',''))" +
                        "      -  IFNULL((   " +
                        "                    SELECT sum(replace(TT.CANTIDAD,',','')) " +
                        "                    FROM MK_FV_DET TT WHERE TT.ID_REL = T0.ID " +
                        "                    and TT.COPIA_TABLA = 'MK_ODC' " +
                        "                    AND TT.ESTADO = '')," +
                        "                  0)" +
                        "            - IFNULL((   " +
                        "                    SELECT sum(replace(TT.CANTIDAD,',','')) " +
                        "                    FROM MK_DG_DET TT WHERE TT.ID_REL = T0.ID " +
                        "                    and TT.COPIA_TABLA = 'MK_ODC' " +
                        "                    AND TT.ESTADO = '')," +
                        "                  0)" +
                        "      )," +
                        "   0) AS 'Comprometido' " +
                        " ";
            if (CHLdoc.CheckedItems.Count != 0)
            {
                DataTable DT_Transp = new DataTable();
                DataTable DTTra_2 = new DataTable();
                // Each checked form name is looked up to build its table name as
                // REFERENCIA_NOMBRE. The header table is that name and the detail table adds
                // "_DET"; for example, REFERENCIA R and NOMBRE N give R_N and R_N_DET.
                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    selected = CHLdoc.CheckedItems[i].ToString();
                    DataTable DTNomContenidos = new DataTable();
                    string queryNomCont = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' " +
                                          "FROM FormulariosDetalles A0 WHERE A0.INVENTARIOS= 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(selected) + "' ";
                    DTNomContenidos = dbConnect.Select(queryNomCont);

                    string NomTabla = "";

                    string formulario = "";
                    for (int r = 0; r < DTNomContenidos.Rows.Count; r++)
                    {
                        NomTabla = (string)DTNomContenidos.Rows[r]["NomTabla"];
                        formulario = (string)DTNomContenidos.Rows[r]["FORMULARIO"];
                        // Warehouse transfer forms add no SELECT, so their lines do not count in
                        // entries, exits or stock.
                        if (formulario != "TRASLADOS DE ALMACENES")
                        {
                            // Every piece must keep the same columns in the same order for UNION
                            // ALL. Each piece ends with ";", which is later turned into the UNION
                            // ALL separator. Entradas counts DOC_MI 'Entrada' and Salidas counts
                            // 'Salida'. 'Ajustes' lines split by BS into Entran and Salen. An
                            // empty code box makes LIKE '%%' match every article. GROUP BY T0.ID
                            // gives one row per detail line.
                            queryArticulo =
                                 queryArticulo +
                                 "\r\n" +
                                 "                                                SELECT    T1.CODIGO_ARTICULO,T1.DESCRIPCION1,T1.AVGPRICE as 'Precio Costo', " +
                                 "\r\n                                                if(  DOC_MI = 'Entrada'      ,(((REPLACE(ifnull(T0.CANTIDAD,0),',','')))),0) AS 'Entradas', " +
                                 "\r\n                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Entran',(((REPLACE(ifnull(T0.CANTIDAD,0),',','')))),0)),0)  AS 'Entradas_Ajustes', " +
                                 "\r\n                                                if(  DOC_MI = 'Salida'      ,(((REPLACE(ifnull(T0.CANTIDAD,0),',','') ))),0) AS 'Salidas'," +
                                "\r\n                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Salen' ,(((REPLACE(ifnull(T0.CANTIDAD,0),',','')))),0)),0) AS 'Salidas_Ajustes'," + QDATA +
                                 "\r\n                                                FROM " + NomTabla + "_DET T0 " +
                                 "\r\n                                                INNER JOIN " + NomTabla + " TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO " +
                                 "\r\n                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO " +
                                 "\r\n                                                WHERE T1.CODIGO_ARTICULO LIKE '%" + MySqlHelper.EscapeString(txClienteRef.Text) + "%' AND T0.ESTADO = ''  AND TA.DOC_FORMULARIO = '" + MySqlHelper.EscapeString(formulario) + "' and T1.INVENTARIAR = 'SI' and TA.DOC_INVENTARIOS = 'SI'  " + FechasConf + querycentro + queryLineasA + queryGruposA + "  GROUP BY T0.ID" +
                                "\r\n" +
                                "                                                ;";
                        }
                    }
                }

                //Quita el ultimo ; sobrante
                queryArticulo = queryArticulo.TrimEnd(';');
                //Cambiar el ; por UNION ALL para hacer la tabla
                queryArticulo = queryArticulo.Replace(";", " UNION ALL ");

                // The outer query sums the pieces per article and keeps only code, description and
                // the totals, so the inner Precio Costo does not reach the grid. Stock is entries
                // plus entry adjustments minus exits and exit adjustments, and Disponible is Stock
                // minus Comprometido. For example, 100 + 5 − 40 − 5 gives Stock 60, and with 10
                // committed, Disponible 50.
                queryArticulo = "SELECT CODIGO_ARTICULO,DESCRIPCION1, IFNULL(SUM(Entradas),0) + IFNULL(SUM(Entradas_Ajustes),0) AS 'Entradas', IFNULL(SUM(Salidas),0) + IFNULL(SUM(Salidas_Ajustes),0) AS 'Salidas' ,IFNULL(SUM(Comprometido),0) AS 'Comprometido', IFNULL(SUM(Entradas),0) + IFNULL(SUM(Entradas_Ajustes),0) - IFNULL(SUM(Salidas),0) - IFNULL(SUM(Salidas_Ajustes),0) as 'Stock', ( IFNULL(SUM(Entradas),0) + IFNULL(SUM(Entradas_Ajustes),0) - IFNULL(SUM(Salidas),0) - IFNULL(SUM(Salidas_Ajustes),0) ) - IFNULL(SUM(Comprometido),0) as 'Disponible'   FROM ( " + queryArticulo + " ) as A000 GROUP BY CODIGO_ARTICULO" + querySaldosA;

                DT_Transp = dbConnect.Select(queryArticulo);
                BSdocumento.DataSource = DT_Transp;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                // The column name must match the 'Disponible' alias above.
                if (Metodo_informe == "FACTURA_VENTA")
                    DGDocumento.Columns["Disponible"].Visible = true;
                else
                    DGDocumento.Columns["Disponible"].Visible = false;
            }
            else
            {
                selected = "";
            }
        }
        #endregion
        /// <summary>
        /// Totals a ledger-style grid. It sums the Debito and Credito cells, writes "0" into empty
        /// or null ones, and fills Saldo row by row through sumaranterioresreal. It then adds one
        /// row of totals. For example, debits 100 and 50 with a credit of 30 give Debitos 150,
        /// Creditos 30 and Saldo Deb y Cre 120.
        /// </summary>
        private void SumarTotalesVentas()
        {
            string valor = "";
            double total1 = 0.00;

            string CR = "";
            double total2 = 0.00;

            double AA, XV;

            if (DGDocumento.RowCount != 0)
            {
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["Debito"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["Debito"].Value.ToString() != "")
                         {
                            valor = DGDocumento.Rows[i].Cells["Debito"].Value.ToString();
                            total1 += Convert.ToDouble(valor);
                            }
                        else
                        {
                            DGDocumento.Rows[i].Cells["Debito"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[i].Cells["Debito"].Value = "0";
                    }

                    if (DGDocumento.Rows[i].Cells["Credito"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["Credito"].Value.ToString() != "")
                        {
                            CR = DGDocumento.Rows[i].Cells["Credito"].Value.ToString();
                            total2 += Convert.ToDouble(CR);
                        }
                        else
                        {
                            DGDocumento.Rows[i].Cells["Credito"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[i].Cells["Credito"].Value = "0";
                    }
                }
            }

            AA = Convert.ToDouble(valorItemfinalCE);
            XV = Convert.ToDouble(valorItemfinalDE);
            if (DGDocumento.RowCount != 0)
            {
                sumaranterioresreal((AA-XV).ToString("N"));
            }

            // AddNew makes the new row current, and the following lines fill that row through
            // CurrentCell; putting this call after the writes would overwrite some other row.
            BSTotales.AddNew();
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTtotalDebitos"].Value = total1.ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTtotalCreditos"].Value = total2.ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTSaldoDC"].Value = (total1 - total2).ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTSalAnt"].Value = (XV - AA).ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTSaldoTotal"].Value = ((total1 - total2) + (XV - AA)).ToString("N");
            DGTotales.DataSource = BSTotales;
        }
        /// <summary>
        /// Computes a running balance down the grid: each Saldo is debit minus credit plus the
        /// balance above it, and the first row starts from ValorAnteriores. For example, a start of
        /// 100, then a row with debit 50 and credit 20 gives 130; a next row with credit 30 gives
        /// 100. "$" and spaces are stripped first. Reading back the "N" text depends on the current
        /// culture to parse its group separators.
        /// </summary>
        private void sumaranterioresreal(string ValorAnteriores)
        {
            string debito = "0";
            string credito = "0";
            string saldo = "0";
            string saldoTemp = "0";
            double deb = 0.00;
            double cred = 0.00;
            double sald = 0.00;
            double saldT = 0.00;

            for (int i = 0; i < DGDocumento.RowCount; i++)
            {
                if (i == 0)
                {
                    debito = (string)DGDocumento.Rows[i].Cells["Debito"].Value;
                    credito = (string)DGDocumento.Rows[i].Cells["Credito"].Value;
                    saldo = ValorAnteriores;

                    debito = debito.Replace("$", "");
                    debito = debito.Replace(" ", "");
                    credito = credito.Replace("$", "");
                    credito = credito.Replace(" ", "");
                    saldo = saldo.Replace("$", "");
                    saldo = saldo.Replace(" ", "");

                    if (debito == null || debito == "") debito = "0";
                    if (credito == null || credito == "") credito = "0";
                    if (saldo == null || saldo == "") saldo = "0";
                    debito = debito.Replace("$", "");
                    debito = debito.Replace(" ", "");
                    credito = credito.Replace("$", "");
                    credito = credito.Replace(" ", "");
                    saldo = saldo.Replace("$", "");
                    saldo = saldo.Replace(" ", "");

                    cred = Convert.ToDouble(credito);
                    deb = Convert.ToDouble(debito);
                    sald = Convert.ToDouble(saldo);
                    saldT = deb - cred + sald;
                    saldoTemp = saldT.ToString("N");
                    DGDocumento.Rows[i].Cells["SALDO"].Value = saldoTemp;
                }
                else
                {
                    debito = (string)DGDocumento.Rows[i].Cells["Debito"].Value;
                    credito = (string)DGDocumento.Rows[i].Cells["Credito"].Value;
                    saldo = (string)DGDocumento.Rows[i - 1].Cells["Saldo"].Value;

                    if (debito == null || debito == "") debito = "0";
                    if (credito == null || credito == "") credito = "0";
                    if (saldo == null || saldo == "") saldo = "0";
                    debito = debito.Replace("$", "");
                    debito = debito.Replace(" ", "");
                    credito = credito.Replace("$", "");
                    credito = credito.Replace(" ", "");
                    saldo = saldo.Replace("$", "");
                    saldo = saldo.Replace(" ", "");

                    cred = Convert.ToDouble(credito);
                    deb = Convert.ToDouble(debito);
                    sald = Convert.ToDouble(saldo);
                    saldT = deb - cred + sald;
                    saldoTemp = saldT.ToString("N");
                    DGDocumento.Rows[i].Cells["Saldo"].Value = saldoTemp;

                }
            }
        }

        /// <summary>
        /// Checks or clears every group value and flips the caption; a reload of the list through
        /// CbGrupos does not reset bt1mp.
        /// </summary>
        private void btmp_Click(object sender, EventArgs e)
        {
            if (CHLgrupos.Items.Count > 0)
            {
                if (bt1mp == false)
                {
                    for (int a = 0; a < CHLgrupos.Items.Count; a++)
                    {
                        CHLgrupos.SetItemChecked(a, true);
                    }
                    bt1mp = true;
                    btmp.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int a = 0; a < CHLgrupos.Items.Count; a++)
                    {
                        CHLgrupos.SetItemChecked(a, false);
                    }
                    bt1mp = false;
                    btmp.Text = "Marcar Todos";
                }
            }
        }
        /// <summary>
        /// Same toggle for the line list with flag bt1tp.
        /// </summary>
        private void bttp_Click(object sender, EventArgs e)
        {
            if (CHLineas.Items.Count > 0)
            {
                if (bt1tp == false)
                {
                    for (int a = 0; a < CHLineas.Items.Count; a++)
                    {
                        CHLineas.SetItemChecked(a, true);
                    }
                    bt1tp = true;
                    bttp.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int a = 0; a < CHLineas.Items.Count; a++)
                    {
                        CHLineas.SetItemChecked(a, false);
                    }
                    bt1tp = false;
                    bttp.Text = "Marcar Todos";
                }
            }
        }
        /// <summary>
        /// Same toggle for the balance-kind list; checking all of it gives the HAVING clause for
        /// positive, negative and zero stock together.
        /// </summary>
        private void btbancos_Click(object sender, EventArgs e)
        {
            if (CHLSaldosInv.Items.Count > 0)
            {
                if (bt1ban == false)
                {
                    for (int a = 0; a < CHLSaldosInv.Items.Count; a++)
                    {
                        CHLSaldosInv.SetItemChecked(a, true);
                    }
                    bt1ban = true;
                    btbancos.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int a = 0; a < CHLSaldosInv.Items.Count; a++)
                    {
                        CHLSaldosInv.SetItemChecked(a, false);
                    }
                    bt1ban = false;
                    btbancos.Text = "Marcar Todos";
                }
            }
        }
        /// <summary>
        /// Same toggle for the cost-center list with flag bt1CC.
        /// </summary>
        private void btCC_Click(object sender, EventArgs e)
        {
            if (CHLCC.Items.Count > 0)
            {
                if (bt1CC == false)
                {
                    for (int a = 0; a < CHLCC.Items.Count; a++)
                    {
                        CHLCC.SetItemChecked(a, true);
                    }
                    bt1CC = true;
                    btCC.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int a = 0; a < CHLCC.Items.Count; a++)
                    {
                        CHLCC.SetItemChecked(a, false);
                    }
                    bt1CC = false;
                    btCC.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// Each level change rebuilds the group list, so checks made under the previous level are
        /// lost.
        /// </summary>
        private void CbGrupos_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cargar_grupos();
        }

        private void CbLineas_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cargar_Lineas();
        }

        /// <summary>
        /// Runs the chosen export and then puts the combo back on "No Definido", so choosing the
        /// same format again counts as a new selection. The progress bar is reset after each
        /// export.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolStripComboBox1.Text == "No Definido")
            {

            }
            if (toolStripComboBox1.Text == "Excel")
            {
                ExportarDataGridViewExcel(DGDocumento);
            }
            if (toolStripComboBox1.Text == "CSV")
            {
                exportarscv(DGDocumento);
            }
            toolStripProgressBar1.Value = 0;
            toolStripComboBox1.Text = "No Definido";
        }

        /// <summary>
        /// Writes every grid column, hidden ones included, as a semicolon-separated file. Each
        /// field is in double quotes and the header row comes from HeaderText; for example, columns
        /// A and B give "A";"B". Null cells become "". The file uses Encoding.Default and is
        /// overwritten, not appended. Cancelling the dialog writes nothing.
        /// </summary>
        private void exportarscv(DataGridView dataa)
        {
            SaveFileDialog savefiledialog1 = new SaveFileDialog
            {
                Filter = "Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods",
                FileName = "_",
                Title = "Exportar a CSV  y Openpoffice"
            };
            if (savefiledialog1.ShowDialog() == DialogResult.OK)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // Cabecera
                for (int i = 0; i < dataa.Columns.Count; i++)
                {
                    if (i == dataa.Columns.Count - 1)
                    {
                        sb.Append(string.Format("\"{0}\"", dataa.Columns[i].HeaderText));
                    }
                    else
                    {
                        sb.Append(string.Format("\"{0}\";", dataa.Columns[i].HeaderText));
                    }
                }
                sb.AppendLine();

                // Filas
                int valor = 0;
                // The maximum equals the row count, and the bar steps once per row, so it is full
                // when the last row is written.
                toolStripProgressBar1.Maximum = dataa.Rows.Count;
                for (int i = 0; i < dataa.Rows.Count; i++)
                {
                    for (int j = 0; j < dataa.Columns.Count; j++)
                    {
                        if (j == dataa.Columns.Count - 1)
                        {
                            sb.Append(string.Format("\"{0}\"", dataa.Rows[i].Cells[j].Value));
                        }
                        else
                        {
                            sb.Append(string.Format("\"{0}\";", dataa.Rows[i].Cells[j].Value));
                        }
                    }
                    sb.AppendLine();
                    valor++;
                    toolStripProgressBar1.Value = valor;
                }

                System.IO.StreamWriter stWriter = new System.IO.StreamWriter(savefiledialog1.FileName, false, System.Text.Encoding.Default);
                stWriter.Write(sb.ToString());
                stWriter.Close();
            }
        }


        /// <summary>
        /// Designer-created components such as the binding sources and the navigator register in
        /// this container, so disposing it releases them with the form.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Releases the container only on an explicit dispose (disposing true), then hands the rest
        /// of the teardown to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Panels docked Top stack in reverse order of Controls.Add, so the last
        /// one added sits at the top. CHLSaldosInv's Positivas/Negativas/Cero items are the texts
        /// configurarQuery searches for. The other lists' placeholder items are replaced on Load.
        /// The cost-center and warehouse boxes and the totals grid start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformeInventario));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gb5 = new System.Windows.Forms.GroupBox();
            this.btdoc = new System.Windows.Forms.Button();
            this.CHLdoc = new System.Windows.Forms.CheckedListBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btCC = new System.Windows.Forms.Button();
            this.CHLCC = new System.Windows.Forms.CheckedListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btbancos = new System.Windows.Forms.Button();
            this.CHLSaldosInv = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bttp = new System.Windows.Forms.Button();
            this.CHLineas = new System.Windows.Forms.CheckedListBox();
            this.CbLineas = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btmp = new System.Windows.Forms.Button();
            this.CHLgrupos = new System.Windows.Forms.CheckedListBox();
            this.CbGrupos = new System.Windows.Forms.ComboBox();
            this.gb4 = new System.Windows.Forms.GroupBox();
            this.btalmacenes = new System.Windows.Forms.Button();
            this.CHLalmacenes = new System.Windows.Forms.CheckedListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.gb2 = new System.Windows.Forms.GroupBox();
            this.DTfechaHASTA = new System.Windows.Forms.DateTimePicker();
            this.DTfechaDE = new System.Windows.Forms.DateTimePicker();
            this.cbFechas = new System.Windows.Forms.ComboBox();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.txClienteRef = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BtEjecutar = new System.Windows.Forms.Button();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.BNdocumento = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.DGDocumento = new System.Windows.Forms.DataGridView();
            this.DGTotales = new System.Windows.Forms.DataGridView();
            this.CTtotalCreditos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTtotalDebitos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTSaldoDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTSalAnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTSaldoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BSdocumento = new System.Windows.Forms.BindingSource(this.components);
            this.BSTotales = new System.Windows.Forms.BindingSource(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gb5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gb4.SuspendLayout();
            this.gb2.SuspendLayout();
            this.gb1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).BeginInit();
            this.BNdocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.gb4);
            this.splitContainer1.Panel1.Controls.Add(this.gb5);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.gb2);
            this.splitContainer1.Panel1.Controls.Add(this.gb1);
            this.splitContainer1.Panel1.Controls.Add(this.BtEjecutar);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Size = new System.Drawing.Size(1138, 634);
            this.splitContainer1.SplitterDistance = 287;
            this.splitContainer1.TabIndex = 0;
            // 
            // gb5
            // 
            this.gb5.Controls.Add(this.btdoc);
            this.gb5.Controls.Add(this.CHLdoc);
            this.gb5.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb5.Location = new System.Drawing.Point(0, 191);
            this.gb5.Name = "gb5";
            this.gb5.Size = new System.Drawing.Size(270, 173);
            this.gb5.TabIndex = 209;
            this.gb5.TabStop = false;
            this.gb5.Text = "Documentos";
            // 
            // btdoc
            // 
            this.btdoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btdoc.Location = new System.Drawing.Point(3, 110);
            this.btdoc.Name = "btdoc";
            this.btdoc.Size = new System.Drawing.Size(264, 24);
            this.btdoc.TabIndex = 205;
            this.btdoc.Text = "Marcar Todos";
            this.btdoc.UseVisualStyleBackColor = true;
            this.btdoc.Click += new System.EventHandler(this.button4_Click);
            // 
            // CHLdoc
            // 
            this.CHLdoc.CheckOnClick = true;
            this.CHLdoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLdoc.FormattingEnabled = true;
            this.CHLdoc.Items.AddRange(new object[] {
            "Pago Total",
            "Abona",
            "Sin Pagar"});
            this.CHLdoc.Location = new System.Drawing.Point(3, 16);
            this.CHLdoc.Name = "CHLdoc";
            this.CHLdoc.Size = new System.Drawing.Size(264, 94);
            this.CHLdoc.TabIndex = 204;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btCC);
            this.groupBox4.Controls.Add(this.CHLCC);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 874);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(270, 100);
            this.groupBox4.TabIndex = 214;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Centros de Costo";
            this.groupBox4.Visible = false;
            // 
            // btCC
            // 
            this.btCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.btCC.Location = new System.Drawing.Point(3, 50);
            this.btCC.Name = "btCC";
            this.btCC.Size = new System.Drawing.Size(264, 24);
            this.btCC.TabIndex = 195;
            this.btCC.Text = "Marcar Todos";
            this.btCC.UseVisualStyleBackColor = true;
            this.btCC.Click += new System.EventHandler(this.btCC_Click);
            // 
            // CHLCC
            // 
            this.CHLCC.CheckOnClick = true;
            this.CHLCC.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLCC.FormattingEnabled = true;
            this.CHLCC.Items.AddRange(new object[] {
            "Pagado Total",
            "Abona",
            "Sin Pagar"});
            this.CHLCC.Location = new System.Drawing.Point(3, 16);
            this.CHLCC.Name = "CHLCC";
            this.CHLCC.Size = new System.Drawing.Size(264, 34);
            this.CHLCC.TabIndex = 194;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btbancos);
            this.groupBox3.Controls.Add(this.CHLSaldosInv);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 774);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(270, 100);
            this.groupBox3.TabIndex = 213;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Saldos";
            // 
            // btbancos
            // 
            this.btbancos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btbancos.Location = new System.Drawing.Point(3, 50);
            this.btbancos.Name = "btbancos";
            this.btbancos.Size = new System.Drawing.Size(264, 24);
            this.btbancos.TabIndex = 195;
            this.btbancos.Text = "Marcar Todos";
            this.btbancos.UseVisualStyleBackColor = true;
            this.btbancos.Click += new System.EventHandler(this.btbancos_Click);
            // 
            // CHLSaldosInv
            // 
            this.CHLSaldosInv.CheckOnClick = true;
            this.CHLSaldosInv.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLSaldosInv.FormattingEnabled = true;
            this.CHLSaldosInv.Items.AddRange(new object[] {
            "Positivas",
            "Negativas",
            "Cero",
            "No Definido"});
            this.CHLSaldosInv.Location = new System.Drawing.Point(3, 16);
            this.CHLSaldosInv.Name = "CHLSaldosInv";
            this.CHLSaldosInv.Size = new System.Drawing.Size(264, 34);
            this.CHLSaldosInv.TabIndex = 194;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bttp);
            this.groupBox2.Controls.Add(this.CHLineas);
            this.groupBox2.Controls.Add(this.CbLineas);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 654);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 120);
            this.groupBox2.TabIndex = 212;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Lineas";
            // 
            // bttp
            // 
            this.bttp.Dock = System.Windows.Forms.DockStyle.Top;
            this.bttp.Location = new System.Drawing.Point(3, 69);
            this.bttp.Name = "bttp";
            this.bttp.Size = new System.Drawing.Size(264, 24);
            this.bttp.TabIndex = 199;
            this.bttp.Text = "Marcar Todos";
            this.bttp.UseVisualStyleBackColor = true;
            this.bttp.Click += new System.EventHandler(this.bttp_Click);
            // 
            // CHLineas
            // 
            this.CHLineas.CheckOnClick = true;
            this.CHLineas.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLineas.FormattingEnabled = true;
            this.CHLineas.Items.AddRange(new object[] {
            "Pagado Total",
            "Abona",
            "Sin Pagar"});
            this.CHLineas.Location = new System.Drawing.Point(3, 35);
            this.CHLineas.Name = "CHLineas";
            this.CHLineas.Size = new System.Drawing.Size(264, 34);
            this.CHLineas.TabIndex = 198;
            // 
            // CbLineas
            // 
            this.CbLineas.Dock = System.Windows.Forms.DockStyle.Top;
            this.CbLineas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbLineas.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbLineas.FormattingEnabled = true;
            this.CbLineas.Items.AddRange(new object[] {
            "Linea 1",
            "Linea 2",
            "Linea 3",
            "No Definido"});
            this.CbLineas.Location = new System.Drawing.Point(3, 16);
            this.CbLineas.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CbLineas.Name = "CbLineas";
            this.CbLineas.Size = new System.Drawing.Size(264, 19);
            this.CbLineas.TabIndex = 197;
            this.CbLineas.SelectedIndexChanged += new System.EventHandler(this.CbLineas_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btmp);
            this.groupBox1.Controls.Add(this.CHLgrupos);
            this.groupBox1.Controls.Add(this.CbGrupos);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 537);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 117);
            this.groupBox1.TabIndex = 211;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Grupos";
            // 
            // btmp
            // 
            this.btmp.Dock = System.Windows.Forms.DockStyle.Top;
            this.btmp.Location = new System.Drawing.Point(3, 69);
            this.btmp.Name = "btmp";
            this.btmp.Size = new System.Drawing.Size(264, 27);
            this.btmp.TabIndex = 198;
            this.btmp.Text = "Marcar Todos";
            this.btmp.UseVisualStyleBackColor = true;
            this.btmp.Click += new System.EventHandler(this.btmp_Click);
            // 
            // CHLgrupos
            // 
            this.CHLgrupos.CheckOnClick = true;
            this.CHLgrupos.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLgrupos.FormattingEnabled = true;
            this.CHLgrupos.Items.AddRange(new object[] {
            "Pagado Total",
            "Abona",
            "Sin Pagar"});
            this.CHLgrupos.Location = new System.Drawing.Point(3, 35);
            this.CHLgrupos.Name = "CHLgrupos";
            this.CHLgrupos.Size = new System.Drawing.Size(264, 34);
            this.CHLgrupos.TabIndex = 197;
            // 
            // CbGrupos
            // 
            this.CbGrupos.Dock = System.Windows.Forms.DockStyle.Top;
            this.CbGrupos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbGrupos.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbGrupos.FormattingEnabled = true;
            this.CbGrupos.Items.AddRange(new object[] {
            "Grupo 1",
            "Grupo 2",
            "Grupo 3",
            "No Definido"});
            this.CbGrupos.Location = new System.Drawing.Point(3, 16);
            this.CbGrupos.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.CbGrupos.Name = "CbGrupos";
            this.CbGrupos.Size = new System.Drawing.Size(264, 19);
            this.CbGrupos.TabIndex = 196;
            this.CbGrupos.SelectedIndexChanged += new System.EventHandler(this.CbGrupos_SelectedIndexChanged);
            // 
            // gb4
            // 
            this.gb4.Controls.Add(this.btalmacenes);
            this.gb4.Controls.Add(this.CHLalmacenes);
            this.gb4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb4.Location = new System.Drawing.Point(0, 364);
            this.gb4.Name = "gb4";
            this.gb4.Size = new System.Drawing.Size(270, 173);
            this.gb4.TabIndex = 210;
            this.gb4.TabStop = false;
            this.gb4.Text = "Almacenes";
            this.gb4.Visible = false;
            // 
            // btalmacenes
            // 
            this.btalmacenes.Dock = System.Windows.Forms.DockStyle.Top;
            this.btalmacenes.Location = new System.Drawing.Point(3, 110);
            this.btalmacenes.Name = "btalmacenes";
            this.btalmacenes.Size = new System.Drawing.Size(264, 24);
            this.btalmacenes.TabIndex = 205;
            this.btalmacenes.Text = "Marcar Todos";
            this.btalmacenes.UseVisualStyleBackColor = true;
            this.btalmacenes.Click += new System.EventHandler(this.btau_Click);
            // 
            // CHLalmacenes
            // 
            this.CHLalmacenes.CheckOnClick = true;
            this.CHLalmacenes.Dock = System.Windows.Forms.DockStyle.Top;
            this.CHLalmacenes.FormattingEnabled = true;
            this.CHLalmacenes.Items.AddRange(new object[] {
            "Pago Total",
            "Abona",
            "Sin Pagar"});
            this.CHLalmacenes.Location = new System.Drawing.Point(3, 16);
            this.CHLalmacenes.Name = "CHLalmacenes";
            this.CHLalmacenes.Size = new System.Drawing.Size(264, 94);
            this.CHLalmacenes.TabIndex = 204;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.button1.Location = new System.Drawing.Point(0, 974);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(270, 39);
            this.button1.TabIndex = 208;
            this.button1.Text = "Vista De Impresion";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // gb2
            // 
            this.gb2.Controls.Add(this.DTfechaHASTA);
            this.gb2.Controls.Add(this.DTfechaDE);
            this.gb2.Controls.Add(this.cbFechas);
            this.gb2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb2.Location = new System.Drawing.Point(0, 103);
            this.gb2.Name = "gb2";
            this.gb2.Size = new System.Drawing.Size(270, 88);
            this.gb2.TabIndex = 204;
            this.gb2.TabStop = false;
            this.gb2.Text = "Fechas desde hasta.";
            // 
            // DTfechaHASTA
            // 
            this.DTfechaHASTA.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTfechaHASTA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTfechaHASTA.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTfechaHASTA.Location = new System.Drawing.Point(3, 55);
            this.DTfechaHASTA.Name = "DTfechaHASTA";
            this.DTfechaHASTA.Size = new System.Drawing.Size(264, 20);
            this.DTfechaHASTA.TabIndex = 189;
            // 
            // DTfechaDE
            // 
            this.DTfechaDE.Dock = System.Windows.Forms.DockStyle.Top;
            this.DTfechaDE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTfechaDE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTfechaDE.Location = new System.Drawing.Point(3, 35);
            this.DTfechaDE.Name = "DTfechaDE";
            this.DTfechaDE.Size = new System.Drawing.Size(264, 20);
            this.DTfechaDE.TabIndex = 186;
            // 
            // cbFechas
            // 
            this.cbFechas.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbFechas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFechas.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFechas.FormattingEnabled = true;
            this.cbFechas.Items.AddRange(new object[] {
            "Fecha de Creacion",
            "Fecha de Contable",
            "No Definido"});
            this.cbFechas.Location = new System.Drawing.Point(3, 16);
            this.cbFechas.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbFechas.Name = "cbFechas";
            this.cbFechas.Size = new System.Drawing.Size(264, 19);
            this.cbFechas.TabIndex = 185;
            this.cbFechas.SelectedIndexChanged += new System.EventHandler(this.cbFechas_SelectedIndexChanged);
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.txClienteRef);
            this.gb1.Controls.Add(this.label3);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb1.Location = new System.Drawing.Point(0, 0);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(270, 103);
            this.gb1.TabIndex = 203;
            this.gb1.TabStop = false;
            this.gb1.Text = "Por Tercero/ Por numero de Sistemas";
            // 
            // txClienteRef
            // 
            this.txClienteRef.Location = new System.Drawing.Point(12, 47);
            this.txClienteRef.Name = "txClienteRef";
            this.txClienteRef.Size = new System.Drawing.Size(172, 20);
            this.txClienteRef.TabIndex = 63;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 15);
            this.label3.TabIndex = 62;
            this.label3.Text = "Codigo o Referencia";
            // 
            // BtEjecutar
            // 
            this.BtEjecutar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtEjecutar.Location = new System.Drawing.Point(0, 1013);
            this.BtEjecutar.Name = "BtEjecutar";
            this.BtEjecutar.Size = new System.Drawing.Size(270, 39);
            this.BtEjecutar.TabIndex = 0;
            this.BtEjecutar.Text = "Ejecutar";
            this.BtEjecutar.UseVisualStyleBackColor = true;
            this.BtEjecutar.Click += new System.EventHandler(this.BtEjecutar_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.BNdocumento);
            this.splitContainer3.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer3.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer3.Size = new System.Drawing.Size(847, 634);
            this.splitContainer3.SplitterDistance = 29;
            this.splitContainer3.TabIndex = 1;
            // 
            // BNdocumento
            // 
            this.BNdocumento.AddNewItem = this.bindingNavigatorAddNewItem;
            this.BNdocumento.CountItem = this.bindingNavigatorCountItem;
            this.BNdocumento.DeleteItem = this.bindingNavigatorDeleteItem;
            this.BNdocumento.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.BNdocumento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.toolStripTextBox1,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripComboBox1,
            this.toolStripProgressBar1});
            this.BNdocumento.Location = new System.Drawing.Point(0, 0);
            this.BNdocumento.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.BNdocumento.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.BNdocumento.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.BNdocumento.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.BNdocumento.Name = "BNdocumento";
            this.BNdocumento.PositionItem = this.bindingNavigatorPositionItem;
            this.BNdocumento.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.BNdocumento.Size = new System.Drawing.Size(847, 28);
            this.BNdocumento.TabIndex = 0;
            this.BNdocumento.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
            this.bindingNavigatorAddNewItem.Visible = false;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 25);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorDeleteItem.Text = "Eliminar";
            this.bindingNavigatorDeleteItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(24, 25);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 28);
            this.toolStripTextBox1.Text = "Exportar";
            this.toolStripTextBox1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "No Definido",
            "Excel",
            "CSV"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 28);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 25);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.Controls.Add(this.DGDocumento);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.Controls.Add(this.DGTotales);
            this.splitContainer2.Size = new System.Drawing.Size(847, 601);
            this.splitContainer2.SplitterDistance = 494;
            this.splitContainer2.TabIndex = 1;
            // 
            // DGDocumento
            // 
            this.DGDocumento.AllowUserToAddRows = false;
            this.DGDocumento.AllowUserToDeleteRows = false;
            this.DGDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDocumento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGDocumento.Location = new System.Drawing.Point(0, 0);
            this.DGDocumento.Name = "DGDocumento";
            this.DGDocumento.ReadOnly = true;
            this.DGDocumento.Size = new System.Drawing.Size(847, 494);
            this.DGDocumento.TabIndex = 0;
            // 
            // DGTotales
            // 
            this.DGTotales.AllowUserToAddRows = false;
            this.DGTotales.AllowUserToDeleteRows = false;
            this.DGTotales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGTotales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CTtotalCreditos,
            this.CTtotalDebitos,
            this.CTSaldoDC,
            this.CTSalAnt,
            this.CTSaldoTotal});
            this.DGTotales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGTotales.Location = new System.Drawing.Point(0, 0);
            this.DGTotales.Name = "DGTotales";
            this.DGTotales.ReadOnly = true;
            this.DGTotales.Size = new System.Drawing.Size(847, 103);
            this.DGTotales.TabIndex = 1;
            this.DGTotales.Visible = false;
            // 
            // CTtotalCreditos
            // 
            this.CTtotalCreditos.HeaderText = "Creditos";
            this.CTtotalCreditos.Name = "CTtotalCreditos";
            this.CTtotalCreditos.ReadOnly = true;
            // 
            // CTtotalDebitos
            // 
            this.CTtotalDebitos.HeaderText = "Debitos";
            this.CTtotalDebitos.Name = "CTtotalDebitos";
            this.CTtotalDebitos.ReadOnly = true;
            // 
            // CTSaldoDC
            // 
            this.CTSaldoDC.HeaderText = "Saldo Deb y Cre";
            this.CTSaldoDC.Name = "CTSaldoDC";
            this.CTSaldoDC.ReadOnly = true;
            // 
            // CTSalAnt
            // 
            this.CTSalAnt.HeaderText = "Saldo Anterior";
            this.CTSalAnt.Name = "CTSalAnt";
            this.CTSalAnt.ReadOnly = true;
            // 
            // CTSaldoTotal
            // 
            this.CTSaldoTotal.HeaderText = "Saldo Total";
            this.CTSaldoTotal.Name = "CTSaldoTotal";
            this.CTSaldoTotal.ReadOnly = true;
            // 
            // Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1138, 634);
            this.Controls.Add(this.splitContainer1);
            this.Name = "InformeInventario";
            this.Text = "Informe de Inventario";
            this.Load += new System.EventHandler(this.Cartera_Simple_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gb5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gb4.ResumeLayout(false);
            this.gb2.ResumeLayout(false);
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BNdocumento)).EndInit();
            this.BNdocumento.ResumeLayout(false);
            this.BNdocumento.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BSTotales)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
