/*
 * Builds a stock-movement report per article and warehouse from the inventory document tables. On
 * load, lookup queries fill the checklists and read which committed-quantity formula to use. The
 * combos set shared fields (the date filter and the ARTICULOS line and group column names) that
 * configurarQuery reads later, so those selections must be made before Ejecutar is pressed. For
 * each checked document type, configurarQuery builds one SELECT per detail row, joins them with
 * UNION ALL, and wraps them in an outer query that totals entries, exits, committed quantity,
 * stock and availability, then binds the result to the grid. The toolbar combo exports the grid to
 * Excel or to a semicolon-separated file.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;
using Zalnotor.Formularios;
using System.Data.SqlClient;
using RJCodeAdvance.RJControls;
using System.IO;
using System.Text;
using static System.Net.Mime.MediaTypeNames;
using System.Management.Instrumentation;
using System.Security.Policy;

namespace Zalnotor.Formularios
{
    public partial class InformeInventarioAlmacen : FormularioExportable
    {
        #region Variables

        /// <summary>
        /// The single connection helper, created in the constructor; every lookup and the report
        /// query go through its Select, which returns a DataTable.
        /// </summary>
        DBconMysql dbConnect;

        VariableSystem datosgenerales = VariableSystem.Instance();

        System.Data.DataTable TB_totales = new System.Data.DataTable();

        /// <summary>
        /// Copied into the window title by the Load handler, so a caller must set it before the
        /// form loads or the title ends up empty.
        /// </summary>
        public string textForm = "";
        bool bt2 = false;
        bool bt3 = false;
        bool bt1mp = false;
        bool bt1tp = false;
        bool bt1ban = false;
        bool bt1CC = false;
        /// <summary>
        /// SQL fragments for the chosen date column. FechasConf covers the picked range;
        /// FechasConfANTR runs from a fixed early bound up to the start date at midnight.
        /// </summary>
        string FechasConf = "";
        string FechasConfANTR = "";
        string valorItemfinalDE = "";
        string valorItemfinalCE = "";

        /// <summary>
        /// Name of the ARTICULOS column (for example LINEA2 or GRUPO3) chosen in CbLineas /
        /// CbGrupos; empty when the combo is on "No Definido".
        /// </summary>
        string combolineas = "";
        string comboGrupos = "";

        /// <summary>
        /// Selects which Comprometido expression configurarQuery uses. It comes from sys_conf on
        /// load and falls back to "FACTURA_VENTA".
        /// </summary>
        string Metodo_informe = "";

        #endregion
        //delegado o procedimiento
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);

        /// <summary>
        /// InitializeComponent must run first so that the controls exist. The connection helper is
        /// only created here; the first queries run in the Load handler.
        /// </summary>
        public InformeInventarioAlmacen()
        {
            InitializeComponent();
            dbConnect = new DBconMysql();
        }
        #region Cargar
        /// <summary>
        /// The order of steps matters. The picker formats are set before the combos, because
        /// setting a DropDownList combo's Text to one of its items selects it and fires
        /// SelectedIndexChanged. That runs Cargar_Lineas, Cargar_grupos and
        /// cbFechas_SelectedIndexChanged, and the latter reads DTfechaDE.Text while building its
        /// filter.
        /// </summary>
        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            this.Text = textForm;

            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            DGTotales.DataSource = BSTotales;

            // A custom year-month-day format makes the pickers' Text match the form that the date
            // filters paste straight into SQL literals, followed by a time of day.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";

            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            // Cargar_Usuario below clears and refills this list anyway, replacing the designer's
            // placeholder items.
            CHLalmacenes.Items.Clear();
            CbLineas.Text = "No Definido"; ;
            CbGrupos.Text = "No Definido";
            cbFechas.Text = "Fecha de Creacion";
            // Cargar_DocTodos replaces the document list's placeholder items and
            // Cargar_CentroCosto fills the hidden cost-centre list. CHLSaldosInv is not refilled
            // here, so it keeps its designer items, which the balance filter in configurarQuery
            // matches by text.
            Cargar_DocTodos();
            Cargar_CentroCosto();
            Cargar_Usuario();
            // Puts the export combo on its neutral item; if this fires the export handler, that
            // item triggers no export.
            toolStripComboBox1.Text = "No Definido";

            // Runs last; Metodo_informe must be loaded before the first Ejecutar, otherwise it is
            // still empty and the non-FACTURA_VENTA formula is used.
            Cargar_MetodoInventario();
        }
        /// <summary>
        /// Takes the servicio value only when the sys_conf query returns exactly one row, so the
        /// loop runs once. Zero rows, or two or more, leave the default "FACTURA_VENTA".
        /// </summary>
        private void Cargar_MetodoInventario() 
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'Reportes_Inventarios' and ID = 2  ORDER BY servicio DESC ");

            if (dt.Rows.Count == 1)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Metodo_informe = (string)dt.Rows[i]["servicio"];
                }
            }
            else
            {
                Metodo_informe = "FACTURA_VENTA";
            }
        }
        /// <summary>
        /// Fills the warehouse checklist with the distinct NOMBRES of the ALMACENES rows in
        /// descending order, then appends "No Definido". That item is matched literally by the
        /// warehouse regexp, so checking it keeps only rows whose BE equals that text.
        /// </summary>
        private void Cargar_Usuario()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dbConnect.Select("SELECT distinct NOMBRES  FROM TablaContenidosDetalles WHERE NombreTabla = 'ALMACENES'  ORDER BY NOMBRES DESC ");

            CHLalmacenes.Items.Clear();
            string login;
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    login = (string)dt.Rows[i]["NOMBRES"];
                    CHLalmacenes.Items.Add(login);
                }
                CHLalmacenes.Items.Add("No Definido");
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Checks or unchecks every document type depending on bt2, then flips the flag and the
        /// button caption. An empty list leaves both untouched.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (CHLdoc.Items.Count > 0)
            {
                if (bt2 == false)
                {
                    for (int i = 0; i < CHLdoc.Items.Count; i++)
                    {
                        CHLdoc.SetItemChecked(i, true);
                    }
                    bt2 = true;
                    btdoc.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int i = 0; i < CHLdoc.Items.Count; i++)
                    {
                        CHLdoc.SetItemChecked(i, false);
                    }
                    bt2 = false;
                    btdoc.Text = "Marcar Todos";
                }
            }
        }



        /// <summary>
        /// Same toggle as button4_Click, applied to the warehouse list with bt3.
        /// </summary>
        private void btau_Click(object sender, EventArgs e)
        {
            if (CHLalmacenes.Items.Count > 0)
            {
                if (bt3 == false)
                {
                    for (int i = 0; i < CHLalmacenes.Items.Count; i++)
                    {
                        CHLalmacenes.SetItemChecked(i, true);
                    }
                    bt3 = true;
                    btalmacenes.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int i = 0; i < CHLalmacenes.Items.Count; i++)
                    {
                        CHLalmacenes.SetItemChecked(i, false);
                    }
                    bt3 = false;
                    btalmacenes.Text = "Marcar Todos";
                }
            }
        }

        private void cbDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each FORMULARIO marked INVENTARIOS = 'SI' becomes one item. configurarQuery later looks
        /// up that document's table name by this exact text. No "No Definido" entry is added to
        /// this list.
        /// </summary>
        private void Cargar_DocTodos()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dbConnect.Select("SELECT FORMULARIO FROM FormulariosDetalles WHERE INVENTARIOS = 'SI' ORDER BY FORMULARIO ASC");

            CHLdoc.Items.Clear();
            string login;
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    login = (string)dt.Rows[i]["FORMULARIO"];
                    CHLdoc.Items.Add(login);
                }
            }
        }

        private void Cargar_CentroCosto()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dbConnect.Select("SELECT NOMBRES  FROM TablaContenidosDetalles where NombreTabla = 'CENTROS DE COSTO' AND REF REGEXP  'MK|TODOS' ");

            CHLCC.Items.Clear();
            string login;
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    login = (string)dt.Rows[i]["NOMBRES"];
                    CHLCC.Items.Add(login);
                }
                CHLCC.Items.Add("No Definido");
            }
        }

        /// <summary>
        /// Maps the CbGrupos text to an ARTICULOS column and lists that column's distinct non-empty
        /// values for inventoried articles. For example, "Grupo 2" sets comboGrupos to GRUPO2 and
        /// lists the GRUPO2 values. Empty values are excluded, so articles with a blank group
        /// cannot be selected. The appended "No Definido" matches only that literal text. Refilling
        /// clears the check marks but not bt1mp.
        /// </summary>
        private void Cargar_grupos()
        {
            if (CbGrupos.Text == "Grupo 1")
            {
                comboGrupos = "GRUPO1";
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = dbConnect.Select("SELECT distinct GRUPO1  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not GRUPO1 = '' ORDER BY GRUPO1  ");

                CHLgrupos.Items.Clear();
                string login;
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        login = (string)dt.Rows[i]["GRUPO1"];
                        CHLgrupos.Items.Add(login);
                    }
                    CHLgrupos.Items.Add("No Definido");
                }
            }
            else if (CbGrupos.Text == "Grupo 2")
            {
                comboGrupos = "GRUPO2";

                System.Data.DataTable dt = new System.Data.DataTable();
                dt = dbConnect.Select("SELECT distinct GRUPO2  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not GRUPO2 = '' ORDER BY GRUPO2  ");

                CHLgrupos.Items.Clear();
                string login;
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        login = (string)dt.Rows[i]["GRUPO2"];
                        CHLgrupos.Items.Add(login);
                    }
                    CHLgrupos.Items.Add("No Definido");
                }
            }
            else if (CbGrupos.Text == "Grupo 3")
            {
                comboGrupos = "GRUPO3";
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = dbConnect.Select("SELECT distinct GRUPO3  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not GRUPO3 = '' ORDER BY GRUPO3  ");

                CHLgrupos.Items.Clear();
                string login;
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        login = (string)dt.Rows[i]["GRUPO3"];
                        CHLgrupos.Items.Add(login);
                    }
                    CHLgrupos.Items.Add("No Definido");
                }

            }
            else if (CbGrupos.Text == "No Definido")
            {
                // "No Definido" empties both the column name and the list, so no group condition
                // can be built.
                comboGrupos = "";

                CHLgrupos.Items.Clear();
            }
            else
            {
                // Any other text is treated like "No Definido".
                comboGrupos = "";
                CHLgrupos.Items.Clear();
            }
        }
        /// <summary>
        /// Mirror of Cargar_grupos for CbLineas: "Linea 1" to "Linea 3" map to the LINEA1 to LINEA3
        /// columns, and any other text clears both combolineas and CHLineas.
        /// </summary>
        private void Cargar_Lineas()
        {
            if (CbLineas.Text == "Linea 1")
            {
                combolineas = "LINEA1";
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = dbConnect.Select("SELECT distinct LINEA1  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not LINEA1 = '' ORDER BY LINEA1  ");

                CHLineas.Items.Clear();
                string login;
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        login = (string)dt.Rows[i]["LINEA1"];
                        CHLineas.Items.Add(login);
                    }
                    CHLineas.Items.Add("No Definido");
                }
            }
            else if (CbLineas.Text == "Linea 2")
            {
                combolineas = "LINEA2";
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = dbConnect.Select("SELECT distinct LINEA2  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not LINEA2 = '' ORDER BY LINEA2  ");

                CHLineas.Items.Clear();
                string login;
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        login = (string)dt.Rows[i]["LINEA2"];
                        CHLineas.Items.Add(login);
                    }
                    CHLineas.Items.Add("No Definido");
                }
            }
            else if (CbLineas.Text == "Linea 3")
            {
                combolineas = "LINEA3";
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = dbConnect.Select("SELECT distinct LINEA3  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not LINEA3 = '' ORDER BY LINEA3  ");

                CHLineas.Items.Clear();
                string login;
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        login = (string)dt.Rows[i]["LINEA3"];
                        CHLineas.Items.Add(login);
                    }
                    CHLineas.Items.Add("No Definido");
                }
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
        /// Fills CHLSaldosInv with the distinct REF values of the tables whose TablaContenidos tipo
        /// is 'METODOS PAGO'. If it ran, it would replace the Positivas, Negativas and Cero items
        /// that configurarQuery's balance filter looks for.
        /// </summary>
        private void Cargar_bancos()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dbConnect.Select("SELECT distinct T0.REF  FROM TablaContenidosDetalles T0 inner join TablaContenidos T1 ON T0.NombreTabla = T1.NOMBRE WHERE T1.tipo = 'METODOS PAGO'   ORDER BY NOMBRES DESC  ");

            CHLSaldosInv.Items.Clear();
            string login;
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    login = (string)dt.Rows[i]["REF"];
                    CHLSaldosInv.Items.Add(login);
                }
                CHLSaldosInv.Items.Add("No Definido");
            }
        }
        #region items Seleccionados

        /// <summary>
        /// Builds unprefixed date fragments from the pickers as they are at the moment of
        /// selection. cbFechas only lists "Fecha de Creacion", "Fecha de Contable" and "No
        /// Definido", so the Vencimiento and Entrega branches run only if those items exist.
        /// </summary>
        private void cbFechas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFechas.Text == "Fecha de Creacion")
            {
                // With the pickers at D1 and D2, the range runs from D1 00:00:00 through D2
                // 23:59:59, so both days are fully included.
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
        #endregion

        #region Boton Ejecutar
        /// <summary>
        /// The only work done by the run button is configurarQuery, which both builds and executes
        /// the report.
        /// </summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            configurarQuery();
        }
        void configurarQuery()
        {
            // The date filter is rebuilt here on every run with the TA. prefix, because the column
            // names are ambiguous once the header and detail tables are joined. This overwrites
            // whatever cbFechas_SelectedIndexChanged set earlier, so the pickers' current dates
            // are used.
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

            #region creando variables 
            // valorconsul collects one SELECT per document type, each ended by ';'. The Ẏ-suffixed
            // strings hold either a joined list of checked items or the SQL fragment built from
            // it.
            string valorconsul = "";
            string valorconsulẎ = "";
            string valorconsulẎ1 = "";
            string valorconsulẎ3 = "";
            string valorconsulẎ5 = "";


            string valorconsulẎ12 = "";
            string valorconsulẎ15 = "";
            string valorconsulẎ16 = "";

            string valorconsulẎ17 = "";
            string valorconsulẎ18 = "";
            string valorconsulẎ19 = "";

            string itemseleccccionado = "";
            #endregion
            // Each filter list joins its checked items with '|' into a single regexp alternation.
            // For example, checking A and B gives 'A|B'. The warehouse, line and group filters
            // anchor it as '^(A|B)$', so 'A' does not also match 'AB'. Only the quote and
            // backslash are escaped, so regexp metacharacters in an item still take effect.
            if (CHLCC.CheckedItems.Count != 0)
            {
                // The last item is appended without a trailing '|', so two items A and B give
                // "A|B".
                for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLCC.CheckedItems.Count - 1)
                        itemseleccccionado += CHLCC.CheckedItems[i].ToString();
                    else
                        itemseleccccionado = itemseleccccionado + CHLCC.CheckedItems[i].ToString() + "|";
                }
                valorconsulẎ = " and T0.CC regexp '" + MySqlHelper.EscapeString(itemseleccccionado) + "' ";
            }
            else
            {
                valorconsulẎ = "";
                itemseleccccionado = "";
            }
            if (CHLSaldosInv.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLSaldosInv.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLSaldosInv.CheckedItems.Count - 1)
                        valorconsulẎ1 += CHLSaldosInv.CheckedItems[i].ToString();
                    else
                        valorconsulẎ1 = valorconsulẎ1 + CHLSaldosInv.CheckedItems[i].ToString() + "|";
                }
                // The balance kinds keep the rows whose summed Stock is above, below or at zero,
                // any of the checked ones; "No Definido" adds no condition.
                valorconsulẎ18 = (valorconsulẎ1.Contains("Positivas") ? " OR Stock > 0" : "") + (valorconsulẎ1.Contains("Negativas") ? " OR Stock < 0" : "") + (valorconsulẎ1.Contains("Cero") ? " OR Stock = 0" : "");
                // Substring(3) drops the leading " OR". For example, Positivas plus Cero gives "
                // OR Stock > 0 OR Stock = 0", which becomes " HAVING Stock > 0 OR Stock = 0".
                // Checking only "No Definido" leaves the string empty, so no HAVING is added.
                if (valorconsulẎ18 != "") valorconsulẎ18 = " HAVING" + valorconsulẎ18.Substring(3);
            }
            else
            {
                valorconsulẎ18 = "";
                valorconsulẎ1 = "";
            }
            if (CHLineas.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLineas.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLineas.CheckedItems.Count - 1)
                        valorconsulẎ15 += CHLineas.CheckedItems[i].ToString();
                    else
                        valorconsulẎ15 = valorconsulẎ15 + CHLineas.CheckedItems[i].ToString() + "|";
                }
                // combolineas and comboGrupos are ARTICULOS (T1) column names set by
                // Cargar_Lineas and Cargar_grupos. If the combo is "No Definido", they stay empty
                // while stale checked items may remain, which would produce "T1. regexp".
                valorconsulẎ12 = " and T1." + combolineas + " regexp '^(" + MySqlHelper.EscapeString(valorconsulẎ15) + ")$' ";
            }
            else
            {
                valorconsulẎ12 = "";
                valorconsulẎ15 = "";
            }

            if (CHLgrupos.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLgrupos.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLgrupos.CheckedItems.Count - 1)
                        valorconsulẎ3 += CHLgrupos.CheckedItems[i].ToString();
                    else
                        valorconsulẎ3 = valorconsulẎ3 + CHLgrupos.CheckedItems[i].ToString() + "|";
                }
                // Same pattern as the line filter, applied to the group column; with "Grupo 1" and
                // A checked it yields " and T1.GRUPO1 regexp '^(A)$' ".
                valorconsulẎ19 = " and T1." + comboGrupos + " regexp '^(" + MySqlHelper.EscapeString(valorconsulẎ3) + ")$' ";
            }
            else
            {
                valorconsulẎ19 = "";
                valorconsulẎ3 = "";
            }
            if (CHLalmacenes.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLalmacenes.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLalmacenes.CheckedItems.Count - 1)
                        valorconsulẎ16 += CHLalmacenes.CheckedItems[i].ToString();
                    else
                        valorconsulẎ16 = valorconsulẎ16 + CHLalmacenes.CheckedItems[i].ToString() + "|";
                }
                // The warehouse filter is written against T0.BE. The transfer branch below
                // rewrites it for the BS column and for its inline IF conditions.
                valorconsulẎ17 = " and T0.BE regexp '^(" + MySqlHelper.EscapeString(valorconsulẎ16) + ")$' ";
            }
            else
            {
                valorconsulẎ17 = "";
                valorconsulẎ16 = "";
            }

            string sentence3 = "";

            // For FACTURA_VENTA, a detail row with DOC_MI 'Comprometido' commits its quantity
            // minus what linked MK_DM_DET rows (matched by ID_REL, with empty ESTADO) have already
            // taken; other rows commit 0. Commas are stripped because the quantities are stored as
            // text with separators. For example, "1,200" with 300 already taken gives 900.
            if (Metodo_informe == "FACTURA_VENTA") sentence3 = " if( DOC_MI = 'Comprometido',              ((replace(T0.CANTIDAD,',',''))   -  IFNULL((   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_DM_DET TT WHERE TT.ID_REL = T0.ID  and IF(TA.DOC_FORMULARIO = 'FACTURA DE VENTA',  TT.COPIA_TABLA = 'MK_FV',IF(TA.DOC_FORMULARIO = 'DOCUMENTO GENERAL',TT.COPIA_TABLA = 'MK_DG','RERR'))  AND TT.ESTADO = ''),0)   ),0) AS 'Comprometido' ";
            else sentence3 = " if(TA.DOC_FORMULARIO = 'ORDEN DE CARGA',  ((replace(T0.CANTIDAD,',',''))   -  IFNULL((   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_FV_DET TT WHERE TT.ID_REL = T0.ID  and TT.COPIA_TABLA = 'MK_ODC' AND TT.ESTADO = ''),0) - IFNULL((   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_DG_DET TT WHERE TT.ID_REL = T0.ID  and TT.COPIA_TABLA = 'MK_ODC' AND TT.ESTADO = ''),0)  ),0) AS 'Comprometido'  ";
            #region Documento
            // Nothing is queried unless at least one document type is checked; in that case the
            // grid keeps whatever result it had before.
            if (CHLdoc.CheckedItems.Count != 0)
            {
                // Used in LIKE '%…%', so an empty box matches every code, and a % or _ typed by
                // the user still acts as a wildcard.
                string codigoRef = MySqlHelper.EscapeString(txClienteRef.Text);

                System.Data.DataTable dt1 = new System.Data.DataTable();
                System.Data.DataTable dt2 = new System.Data.DataTable();
                for (int doc = 0; doc <= CHLdoc.CheckedItems.Count - 1; doc++)
                {
                    valorconsulẎ5 = CHLdoc.CheckedItems[doc].ToString();

                    System.Data.DataTable dt3 = new System.Data.DataTable();
                    // The table name is built as REFERENCIA_NOMBRE; the header table uses that
                    // name and the detail table adds "_DET". For example, REFERENCIA X and NOMBRE
                    // Y give X_Y and X_Y_DET.
                    String sentence = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.INVENTARIOS= 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(valorconsulẎ5) + "'";
                    dt3 = dbConnect.Select(sentence);

                    string NomTabla1 = "";
                    string NomTabla2 = "";

                    // Normally one row per form; if several rows match, each adds its own SELECT
                    // to the union.
                    for (int j = 0; j < dt3.Rows.Count; j++)
                    {
                        NomTabla1 = (string)dt3.Rows[j]["NomTabla"];
                        NomTabla2 = (string)dt3.Rows[j]["FORMULARIO"];

                        #region Documentos Normales
                        // Grouping by T0.ID makes each SUM cover one detail row. DOC_MI sends the
                        // quantity to a column: Entrada goes to Entradas and Salida to Salidas.
                        // Ajustes goes to Entradas_Ajustes or Salidas_Ajustes depending on whether
                        // BS is 'Entran' or 'Salen'.
                        if (NomTabla2 != "TRASLADOS DE ALMACENES")
                        {
                            // Every branch must return the same columns in the same order, because
                            // UNION ALL combines its inputs by position and the outer query reads
                            // them by these aliases.
                            valorconsul = valorconsul + @"
                                                SELECT    T0.CODIGO,T1.DESCRIPCION1,T1.AVGPRICE as 'Precio_Costo',T0.BE AS 'Almacen', TA.ID,TA.DOC_FORMULARIO,TA.NUMERO_SISTEMAS,
                                                if(  DOC_MI = 'Entrada'      ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ,
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Entran',(SUM((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0)  AS 'Entradas_Ajustes', 
                                                if(  DOC_MI = 'Salida'       ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas',
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Salen',(SUM((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0) AS 'Salidas_Ajustes'," + sentence3 + @"
                                                FROM " + NomTabla1 + @"_DET T0 
                                                INNER JOIN " + NomTabla1 + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                                WHERE T0.ESTADO = ''  AND TA.DOC_FORMULARIO = '" + NomTabla2 + @"' and T1.INVENTARIAR = 'SI' and T0.CODIGO like '%" + codigoRef + @"%'  " + FechasConf + @" " + valorconsulẎ17 + valorconsulẎ12 + valorconsulẎ19 + @"  GROUP BY T0.ID
                                                ;";
                        }
                        #endregion
                        #region Traslados
                        else
                        {
                            // A transfer row is read twice. The first SELECT reports it under
                            // warehouse BE with the adjusted quantity as Salidas_Ajustes; the
                            // second reports it under BS as Entradas_Ajustes. One row therefore
                            // subtracts from BE and adds to BS.
                            string valorconsul23 = "";
                            // With no warehouse filter, LIKE '%%' makes the inline IF true for any
                            // non-null warehouse. Otherwise stripping " and T0.BE " turns " and
                            // T0.BE regexp '^(A)$' " into "regexp '^(A)$' ", which completes the
                            // IF condition "T0.BE regexp '^(A)$' ".
                            if (valorconsulẎ17 == "") valorconsul23 = " LIKE '%%' ";
                            else valorconsul23 = valorconsulẎ17.Replace(" and T0.BE ", "");
                            valorconsul = valorconsul + @"
                                                SELECT    T0.CODIGO,T1.DESCRIPCION1,T1.AVGPRICE as 'Precio_Costo',T0.BE AS 'Almacen', TA.ID,TA.DOC_FORMULARIO,TA.NUMERO_SISTEMAS,
                                                if(  DOC_MI = 'Entrada'      ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ,
                                                '0'  AS 'Entradas_Ajustes', 
                                                if(  DOC_MI = 'Salida'       ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas',
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BE  " + valorconsul23 + @",(SUM((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0) AS 'Salidas_Ajustes'," + sentence3 + @"
                                                FROM " + NomTabla1 + @"_DET T0 
                                                INNER JOIN " + NomTabla1 + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                                WHERE T0.ESTADO = ''  AND TA.DOC_FORMULARIO = '" + NomTabla2 + @"' and T1.INVENTARIAR = 'SI' and T0.CODIGO like '%" + codigoRef + @"%'  " + FechasConf + @" " + valorconsulẎ17 + valorconsulẎ12 + valorconsulẎ19 + @"  GROUP BY T0.ID
                                                ;";

                            // In this second SELECT the warehouse filter is switched to BS, so it
                            // keeps the rows whose destination warehouse is checked.
                            valorconsul = valorconsul + @"
                                               SELECT    T0.CODIGO,T1.DESCRIPCION1,T1.AVGPRICE as 'Precio_Costo',T0.BS AS 'Almacen', TA.ID,TA.DOC_FORMULARIO,TA.NUMERO_SISTEMAS,
                                                if(  DOC_MI = 'Entrada'      ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ,
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS  " + valorconsul23 + @",(SUM((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0)  AS 'Entradas_Ajustes', 
                                                if(  DOC_MI = 'Salida'       ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas',
                                                '0' AS 'Salidas_Ajustes'," + sentence3 + @"
                                                FROM " + NomTabla1 + @"_DET T0 
                                                INNER JOIN " + NomTabla1 + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                                WHERE T0.ESTADO = ''  AND TA.DOC_FORMULARIO = '" + NomTabla2 + @"' and T1.INVENTARIAR = 'SI' and T0.CODIGO like '%" + codigoRef + @"%'  " + FechasConf + @" " + valorconsulẎ17.Replace(" and T0.BE ", " and T0.BS ") + valorconsulẎ12 + valorconsulẎ19 + @"  GROUP BY T0.ID
                                                ;";
                        }
                        #endregion
                    }
                }
                // Only the trailing ';' is trimmed, so the remaining separators become UNION ALL.
                // For example, "S1;S2;" becomes "S1;S2" and then "S1 UNION ALL S2".
                valorconsul = valorconsul.TrimEnd(';');

                valorconsul = valorconsul.Replace(";", " UNION ALL ");

                // Totals per article code and warehouse. Entradas = entries + adjustments in,
                // Salidas = exits + adjustments out, Stock = Entradas − Salidas, Disponible =
                // Stock − Comprometido. For example, entries 10, adjustments in 2, exits 4,
                // adjustments out 1 and committed 3 give Entradas 12, Salidas 5, Stock 7 and
                // Disponible 4. The HAVING from the balance filter is appended last.
                valorconsul = @"SELECT Almacen, CODIGO,DESCRIPCION1, IFNULL(SUM(CAST(REPLACE(Entradas,',','') AS DECIMAL(40,2))),0) + IFNULL(SUM(CAST(REPLACE(Entradas_Ajustes,',','') AS DECIMAL(40,2))),0) AS 'Entradas', IFNULL(SUM(CAST(REPLACE(Salidas,',','') AS DECIMAL(40,2))),0) + IFNULL(SUM(CAST(REPLACE(Salidas_Ajustes,',','') AS DECIMAL(40,2))),0) AS 'Salidas' ,IFNULL(SUM(CAST(REPLACE(Comprometido,',','') AS DECIMAL(40,2))),0) AS 'Comprometido', IFNULL(SUM(CAST(REPLACE(Entradas,',','') AS DECIMAL(40,2))),0) + IFNULL(SUM(CAST(REPLACE(Entradas_Ajustes,',','') AS DECIMAL(40,2))),0)  - IFNULL(SUM(CAST(REPLACE(Salidas,',','') AS DECIMAL(40,2))),0) - IFNULL(SUM(CAST(REPLACE(Salidas_Ajustes,',','') AS DECIMAL(40,2))),0) as 'Stock',  IFNULL(SUM(CAST(REPLACE(Entradas,',','') AS DECIMAL(40,2))),0) + IFNULL(SUM(CAST(REPLACE(Entradas_Ajustes,',','') AS DECIMAL(40,2))),0) - IFNULL(SUM(CAST(REPLACE(Salidas,',','') AS DECIMAL(40,2))),0) - IFNULL(SUM(CAST(REPLACE(Salidas_Ajustes,',','') AS DECIMAL(40,2))),0) - IFNULL(SUM(CAST(REPLACE(Comprometido,',','') AS DECIMAL(40,2))),0) as 'Disponible' ,Precio_Costo      FROM ( " + valorconsul + @" ) as A000   GROUP BY CODIGO,Almacen" + valorconsulẎ18;


                dt1 = dbConnect.Select(valorconsul);

                // Replacing the binding source's data resets the navigator's position and count to
                // the new result.
                BSdocumento.DataSource = dt1;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;

                // The Disponible column exists in every result, but it is shown only for the
                // FACTURA_VENTA method.
                if (Metodo_informe == "FACTURA_VENTA") DGDocumento.Columns["Disponible"].Visible = true;
                else DGDocumento.Columns["Disponible"].Visible = false;

            }
            else
            {
                valorconsulẎ5 = "";
            }
            #endregion
        }
        /// <summary>
        /// Expects grid columns named Debito and Credito. It totals each column and writes "0" into
        /// null or empty cells, which sumaranterioresreal relies on when it parses them. It then
        /// seeds the running balance and adds one totals row to DGTotales.
        /// </summary>
        private void SumarTotalesVentas()
        {
            string valorItemanterior = "";
            double valorItemsuma = 0;

            string valorItemanteriorc = "";
            double valorItemsumac = 0;
            if (DGDocumento.RowCount != 0)
            {
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["Debito"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["Debito"].Value.ToString() != "")
                        {
                            valorItemanterior = DGDocumento.Rows[i].Cells["Debito"].Value.ToString();
                            valorItemsuma = valorItemsuma + Convert.ToDouble(valorItemanterior);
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
                            valorItemanteriorc = DGDocumento.Rows[i].Cells["Credito"].Value.ToString();
                            valorItemsumac = valorItemsumac + Convert.ToDouble(valorItemanteriorc);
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

            double a1 = Convert.ToDouble(valorItemfinalCE);
            double a2 = Convert.ToDouble(valorItemfinalDE);

            if (DGDocumento.RowCount != 0)
            {
                sumaranterioresreal((a1 - a2).ToString("N"));
            }

            // AddNew appends a row and makes it current, so the cells below are written through
            // the current cell's row. For example, debits 500, credits 200, DE 100 and CE 40 give
            // SaldoDC 300, SalAnt 60 and Saldo Total 360.
            BSTotales.AddNew();
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTtotalDebitos"].Value = valorItemsuma.ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTtotalCreditos"].Value = valorItemsumac.ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTSaldoDC"].Value = (valorItemsuma - valorItemsumac).ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTSalAnt"].Value = (a2 - a1).ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTSaldoTotal"].Value = ((valorItemsuma - valorItemsumac) + (a2 - a1)).ToString("N");

            DGTotales.DataSource = BSTotales;

        }
        /// <summary>
        /// Writes a running balance into the Saldo column, where each row's value is debit − credit
        /// + previous balance. The first row uses the passed-in value as its previous balance;
        /// later rows use the prior row's Saldo. For example, a seed of 50 with debit 100 and
        /// credit 30 gives 120; a next row with credit 20 gives 100.
        /// </summary>
        private void sumaranterioresreal(string ValorAnteriores)
        {
            string valorCeldas = "0";
            string valorCeldas2 = "0";
            string valorCeldas3 = "0";
            string valorcelda = "0";

            double valorCeldasDouble = 0;
            double valorCeldasDouble2 = 0;
            double valorCeldasDouble3 = 0;
            double valorceldaconver = 0;
            for (int i = 0; i < DGDocumento.RowCount; i++)
            {
                if (i == 0)
                {

                    valorCeldas = (string)DGDocumento.Rows[i].Cells["Debito"].Value;
                    valorCeldas2 = (string)DGDocumento.Rows[i].Cells["Credito"].Value;
                    valorCeldas3 = ValorAnteriores;
                    // "$" and spaces are removed so that currency-formatted text can be parsed as
                    // a number.
                    valorCeldas = valorCeldas.Replace("$", "");
                    valorCeldas = valorCeldas.Replace(" ", "");
                    valorCeldas2 = valorCeldas2.Replace("$", "");
                    valorCeldas2 = valorCeldas2.Replace(" ", "");
                    valorCeldas3 = valorCeldas3.Replace("$", "");
                    valorCeldas3 = valorCeldas3.Replace(" ", "");

                    if (valorCeldas == null || valorCeldas == "") valorCeldas = "0";
                    if (valorCeldas2 == null || valorCeldas2 == "") valorCeldas2 = "0";
                    if (valorCeldas3 == null || valorCeldas3 == "") valorCeldas3 = "0";




                    valorCeldas = valorCeldas.Replace("$", "");
                    valorCeldas = valorCeldas.Replace(" ", "");
                    valorCeldas2 = valorCeldas2.Replace("$", "");
                    valorCeldas2 = valorCeldas2.Replace(" ", "");
                    valorCeldas3 = valorCeldas3.Replace("$", "");
                    valorCeldas3 = valorCeldas3.Replace(" ", "");
                    valorCeldasDouble2 = Convert.ToDouble(valorCeldas2);
                    valorCeldasDouble = Convert.ToDouble(valorCeldas);
                    valorCeldasDouble3 = Convert.ToDouble(valorCeldas3);

                    valorceldaconver = valorCeldasDouble - valorCeldasDouble2 + valorCeldasDouble3;
                    valorcelda = valorceldaconver.ToString("N");

                    DGDocumento.Rows[i].Cells["SALDO"].Value = valorcelda;
                }
                else
                {
                    valorCeldas = (string)DGDocumento.Rows[i].Cells["Debito"].Value;
                    valorCeldas2 = (string)DGDocumento.Rows[i].Cells["Credito"].Value;
                    // Reads the previous row's formatted balance, which this loop itself wrote on
                    // the prior pass.
                    valorCeldas3 = (string)DGDocumento.Rows[i - 1].Cells["Saldo"].Value;


                    if (valorCeldas == null || valorCeldas == "") valorCeldas = "0";
                    if (valorCeldas2 == null || valorCeldas2 == "") valorCeldas2 = "0";
                    if (valorCeldas3 == null || valorCeldas3 == "") valorCeldas3 = "0";

                    valorCeldas = valorCeldas.Replace("$", "");
                    valorCeldas = valorCeldas.Replace(" ", "");
                    valorCeldas2 = valorCeldas2.Replace("$", "");
                    valorCeldas2 = valorCeldas2.Replace(" ", "");
                    valorCeldas3 = valorCeldas3.Replace("$", "");
                    valorCeldas3 = valorCeldas3.Replace(" ", "");
                    valorCeldasDouble2 = Convert.ToDouble(valorCeldas2);
                    valorCeldasDouble = Convert.ToDouble(valorCeldas);
                    valorCeldasDouble3 = Convert.ToDouble(valorCeldas3);

                    valorceldaconver = valorCeldasDouble - valorCeldasDouble2 + valorCeldasDouble3;
                    valorcelda = valorceldaconver.ToString("N");

                    DGDocumento.Rows[i].Cells["Saldo"].Value = valorcelda;
                }
            }
        }
        #endregion

        /// <summary>
        /// Check-all / uncheck-all toggle for the group list, driven by bt1mp.
        /// </summary>
        private void btmp_Click(object sender, EventArgs e)
        {
            if (CHLgrupos.Items.Count > 0)
            {
                if (bt1mp == false)
                {
                    for (int i = 0; i < CHLgrupos.Items.Count; i++)
                    {
                        CHLgrupos.SetItemChecked(i, true);
                    }
                    bt1mp = true;
                    btmp.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int i = 0; i < CHLgrupos.Items.Count; i++)
                    {
                        CHLgrupos.SetItemChecked(i, false);
                    }
                    bt1mp = false;
                    btmp.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// Check-all / uncheck-all toggle for the line list, driven by bt1tp.
        /// </summary>
        private void bttp_Click(object sender, EventArgs e)
        {
            if (CHLineas.Items.Count > 0)
            {
                if (bt1tp == false)
                {
                    for (int i = 0; i < CHLineas.Items.Count; i++)
                    {
                        CHLineas.SetItemChecked(i, true);
                    }
                    bt1tp = true;
                    bttp.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int i = 0; i < CHLineas.Items.Count; i++)
                    {
                        CHLineas.SetItemChecked(i, false);
                    }
                    bt1tp = false;
                    bttp.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// Check-all / uncheck-all toggle for the balance list, driven by bt1ban.
        /// </summary>
        private void btbancos_Click(object sender, EventArgs e)
        {
            if (CHLSaldosInv.Items.Count > 0)
            {
                if (bt1ban == false)
                {
                    for (int i = 0; i < CHLSaldosInv.Items.Count; i++)
                    {
                        CHLSaldosInv.SetItemChecked(i, true);
                    }
                    bt1ban = true;
                    btbancos.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int i = 0; i < CHLSaldosInv.Items.Count; i++)
                    {
                        CHLSaldosInv.SetItemChecked(i, false);
                    }
                    bt1ban = false;
                    btbancos.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// Check-all / uncheck-all toggle for the hidden cost-centre list, driven by bt1CC.
        /// </summary>
        private void btCC_Click(object sender, EventArgs e)
        {
            if (CHLCC.Items.Count > 0)
            {
                if (bt1CC == false)
                {
                    for (int i = 0; i < CHLCC.Items.Count; i++)
                    {
                        CHLCC.SetItemChecked(i, true);
                    }
                    bt1CC = true;
                    btCC.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int i = 0; i < CHLCC.Items.Count; i++)
                    {
                        CHLCC.SetItemChecked(i, false);
                    }
                    bt1CC = false;
                    btCC.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// Changing the group column reloads its values, which drops every check mark in CHLgrupos.
        /// </summary>
        private void CbGrupos_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cargar_grupos();
        }

        /// <summary>
        /// Changing the line column reloads its values, which drops every check mark in CHLineas.
        /// </summary>
        private void CbLineas_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cargar_Lineas();
        }

        #region Exportar

        /// <summary>
        /// The export runs as soon as a format is picked. Afterwards the progress bar is reset and
        /// the combo returns to "No Definido", so picking the same format again fires this handler
        /// again. That reset re-enters the handler once with "No Definido", which exports nothing.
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
        /// Writes a header row of column header texts and then one line per grid row. Every field
        /// is wrapped in double quotes and separated by ';', and a null value becomes "". The
        /// progress bar advances by one per row. Choosing the .ods filter still writes this same
        /// text.
        /// </summary>
        private void exportarscv(DataGridView dataa)
        {
            SaveFileDialog savefile = new SaveFileDialog();
            savefile.Filter = "Fichero CSV (*.csv)|*.csv|" + "Fichero Open Office (*.ods)|*.ods";
            // The default name "_" only prefills the dialog; the chosen path is used as given.
            savefile.FileName = "_";
            savefile.Title = "Exportar a CSV  y Openpoffice";

            if (savefile.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();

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
                int total = 0;
                toolStripProgressBar1.Maximum = dataa.Rows.Count;
                for (int i = 0; i < dataa.Rows.Count; i++)
                {
                    for (int k = 0; k < dataa.Columns.Count; k++)
                    {
                        if (k == dataa.Columns.Count - 1)
                        {
                            sb.Append(string.Format("\"{0}\"", dataa.Rows[i].Cells[k].Value));
                        }
                        else
                        {
                            sb.Append(string.Format("\"{0}\";", dataa.Rows[i].Cells[k].Value));
                        }
                    }
                    sb.AppendLine();
                    total = total + 1;
                    toolStripProgressBar1.Value = total;
                }
                // The file is overwritten (append is false) and written in Encoding.Default, which
                // is the system code page on .NET Framework.
                StreamWriter sw = new StreamWriter(savefile.FileName, false, System.Text.Encoding.Default);
                sw.Write(sb.ToString());
                sw.Close();
            }
        }


        #endregion
    }

}
