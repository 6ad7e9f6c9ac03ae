/*
 * Builds a per-article inventory movement report: the user picks one article code, a date field
 * and range, and the document forms to include, and the form queries MySQL for every live detail
 * line of that article in those forms. Load fills the filter lists from lookup tables and reads
 * the setting that chooses how committed quantity is computed. configurarQuery assembles SELECTs
 * for the period and for everything before it, joins them with UNION ALL and binds both results.
 * SumarTotalesVentas then fills the one-row totals grid and calls sumaranterioresreal, which turns
 * each movement's Stock into a running balance, so these steps must run in that order.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Zalnotor.Qualenix;
using System.IO;
using System.Text;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class InformeInventarioxDetalle : FormularioExportable
    {
        /// <summary>
        /// Raised by a double-click on a movement row with the fixed tag "Impresion_MK", true, the
        /// document's table name, its form name and its internal consecutive, in that order, so a
        /// subscriber can open that document.
        /// </summary>
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
        public event pasar pasado;
        /// <summary>
        /// Every query in the form goes through this connection's Select, which returns a
        /// DataTable; it is created in the constructor right after InitializeComponent.
        /// </summary>
        private DBconMysql dbConnect;
        private VariableSystem datosgenerales = VariableSystem.Instance();
        /// <summary>
        /// Copied into the window title on Load, so it must be set before the form is shown; left
        /// unset, the title becomes empty.
        /// </summary>
        public string textForm = "";
        bool bt2 = false;
        bool bt3 = false;
        bool bt1mp = false;
        bool bt1tp = false;
        bool bt1ban = false;
        bool bt1CC = false;
        /// <summary>
        /// SQL fragments appended to WHERE clauses: FechasConf limits the report period and
        /// FechasConfANTR limits the prior-balance queries. Both embed the pickers' text as it was
        /// when they were built, which is why configurarQuery rebuilds them on every run.
        /// </summary>
        String FechasConf = "";
        String FechasConfANTR = "";
        private DataTable TB_totales = new DataTable();
        /// <summary>
        /// Column name chosen in the line and group combos (LINEA1 to LINEA3, GRUPO1 to GRUPO3) or
        /// empty; each is set by the same loader that fills the matching checked list, so checked
        /// items and column always belong together.
        /// </summary>
        string combolineas = "";
        string comboGrupos = "";
        /// <summary>
        /// Read from sys_conf on Load. "FACTURA_VENTA", which is also the fallback, selects the
        /// committed-quantity formula based on MK_DM_DET copies and shows the Disponible columns;
        /// any other value uses the ORDEN DE CARGA formula and hides them.
        /// </summary>
        string Metodo_informe = "";
        /// <summary>
        /// Stock and Disponible of the prior-balance query, kept as strings between configurarQuery
        /// and SumarTotalesVentas; both conversions use the current culture, so the round trip
        /// keeps the value.
        /// </summary>
        string valorItemfinal4 = "";
        string valorItemfinal5 = "";
        public InformeInventarioxDetalle()
        {
            InitializeComponent();
            dbConnect = new DBconMysql();
        }
        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            this.Text = textForm;
            // The grids and the navigator are bound to their BindingSources before any data
            // exists; each run of configurarQuery later swaps the sources' DataSource.
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            DGTotales.DataSource = BSTotales;
            DGanteriores.DataSource = BSanteriores;

            // The yyyy-MM-dd format matters beyond display: the pickers' Text is pasted straight
            // into SQL date literals, so a picked day becomes 'yyyy-MM-dd 00:00:00' in the WHERE
            // clause.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";

            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            CHLalmacenes.Items.Clear();
           // Setting Text on these drop-down-list combos selects the matching item and raises
           // SelectedIndexChanged, so Cargar_Lineas and Cargar_grupos run here and leave both
           // checked lists empty with no column chosen.
           CbLineas.Text = "No Definido";
           CbGrupos.Text = "No Definido";

            // Selecting this item raises cbFechas_SelectedIndexChanged, which builds the first
            // date clauses from the pickers' current values.
            cbFechas.Text = "Fecha de Creacion";
            // Fills the document forms, the visible warehouse list CHLCC and CHLalmacenes, whose
            // group box the designer keeps hidden.
            Cargar_DocTodos();
            Cargar_CentroCosto();
            Cargar_Usuario();
            // Starts the export combo on its neutral entry; its handler does nothing for that
            // entry except reset.
            toolStripComboBox1.Text = "No Definido";
            Cargar_MetodoInventario();
            
        }

        /// <summary>
        /// Uses the configured service only when exactly one row matches, so the loop runs once;
        /// zero rows or several rows fall back to FACTURA_VENTA.
        /// </summary>
        private void Cargar_MetodoInventario()
        {
            DataTable item = new DataTable();
            item = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'Reportes_Inventarios' and ID = 2  ORDER BY servicio DESC ");
            if (item.Rows.Count == 1)
            {
                for (int w = 0; w < item.Rows.Count; w++)
                {
                    Metodo_informe = (String)item.Rows[w]["servicio"];
                }
            }
            else
            {
                Metodo_informe = "FACTURA_VENTA";
            }
        }

        /// <summary>
        /// Fills CHLalmacenes with the distinct ALMACENES names in descending order and appends "No
        /// Definido" after them.
        /// </summary>
        private void Cargar_Usuario()
        {
            DataTable item = new DataTable();
            item = dbConnect.Select("SELECT distinct NOMBRES  FROM TablaContenidosDetalles WHERE NombreTabla = 'ALMACENES'  ORDER BY NOMBRES DESC ");
            CHLalmacenes.Items.Clear();
            String elemento;
            for (int w = 0; w < item.Rows.Count; w++)
            {
                elemento = (String)item.Rows[w]["NOMBRES"];
                CHLalmacenes.Items.Add(elemento);
            }
            CHLalmacenes.Items.Add("No Definido");
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Checks or unchecks every document form at once. An empty list makes the click do
        /// nothing, and bt2 decides the direction: after "mark all", the next click clears all even
        /// if some were unticked by hand.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (CHLdoc.Items.Count > 0)
            {
                if (bt2 == false)
                {
                    for (int w = 0; w < CHLdoc.Items.Count; w++)
                    {
                        CHLdoc.SetItemChecked(w, true);
                    }
                    bt2 = true;
                    btdoc.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int w = 0; w < CHLdoc.Items.Count; w++)
                    {
                        CHLdoc.SetItemChecked(w, false);
                    }
                    bt2 = false;
                    btdoc.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// Same toggle for CHLalmacenes, driven by bt3.
        /// </summary>
        private void btau_Click(object sender, EventArgs e)
        {
            if (CHLalmacenes.Items.Count > 0)
            {
                if (bt3 == false)
                {
                    for (int w = 0; w < CHLalmacenes.Items.Count; w++)
                    {
                        CHLalmacenes.SetItemChecked(w, true);
                    }
                    bt3 = true;
                    btalmacenes.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int w = 0; w < CHLalmacenes.Items.Count; w++)
                    {
                        CHLalmacenes.SetItemChecked(w, false);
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
        /// Lists the forms flagged INVENTARIOS = 'SI' in ascending order, with no "No Definido"
        /// entry. configurarQuery matches these names exactly against FormulariosDetalles and
        /// TA.DOC_FORMULARIO, so they are added unchanged.
        /// </summary>
        private void Cargar_DocTodos()
        {
            DataTable item = new DataTable();
            item = dbConnect.Select("SELECT FORMULARIO FROM FormulariosDetalles WHERE INVENTARIOS = 'SI' ORDER BY FORMULARIO ASC");
            CHLdoc.Items.Clear();
            String elemento;
            for (int w = 0; w < item.Rows.Count; w++)
            {
                elemento = (String)item.Rows[w]["FORMULARIO"];
                CHLdoc.Items.Add(elemento);
            }
        }

        /// <summary>
        /// Fills CHLCC with the same ALMACENES names as Cargar_Usuario plus "No Definido"; its
        /// checked items become the anchored T0.BE filter in configurarQuery.
        /// </summary>
        private void Cargar_CentroCosto()
        {
            DataTable item = new DataTable();
            item = dbConnect.Select("SELECT distinct NOMBRES  FROM TablaContenidosDetalles WHERE NombreTabla = 'ALMACENES'  ORDER BY NOMBRES DESC  ");
            CHLCC.Items.Clear();
            String elemento;
            for (int w = 0; w < item.Rows.Count; w++)
            {
                elemento = (String)item.Rows[w]["NOMBRES"];
                CHLCC.Items.Add(elemento);
            }
            CHLCC.Items.Add("No Definido");
        }

        /// <summary>
        /// Each branch pairs a column name with a reload of CHLgrupos from that column's distinct
        /// non-empty values among articles with INVENTARIAR = 'SI', then appends "No Definido"; for
        /// example "Grupo 2" sets comboGrupos to GRUPO2 and lists distinct GRUPO2 values. "No
        /// Definido" or any other text clears both, so no group can be checked without a column.
        /// </summary>
        private void Cargar_grupos()
        {
            if (CbGrupos.Text == "Grupo 1")
            {
                
                comboGrupos = "GRUPO1";
                DataTable item = new DataTable();
                item = dbConnect.Select("SELECT distinct GRUPO1  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not GRUPO1 = '' ORDER BY GRUPO1  ");
                CHLgrupos.Items.Clear();
                String elemento;
                for (int w = 0; w < item.Rows.Count; w++)
                {
                    elemento = (String)item.Rows[w]["GRUPO1"];
                    CHLgrupos.Items.Add(elemento);
                }
                CHLgrupos.Items.Add("No Definido");

            } else  if (CbGrupos.Text == "Grupo 2")
            {
                
                comboGrupos = "GRUPO2";
                DataTable item = new DataTable();
                item = dbConnect.Select("SELECT distinct GRUPO2  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not GRUPO2 = '' ORDER BY GRUPO2  ");
                CHLgrupos.Items.Clear();
                String elemento;
                for (int w = 0; w < item.Rows.Count; w++)
                {
                    elemento = (String)item.Rows[w]["GRUPO2"];
                    CHLgrupos.Items.Add(elemento);
                }
                CHLgrupos.Items.Add("No Definido");
            } else if (CbGrupos.Text == "Grupo 3")
            {
            
                comboGrupos = "GRUPO3";
                DataTable item = new DataTable();
                item = dbConnect.Select("SELECT distinct GRUPO3  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not GRUPO3 = '' ORDER BY GRUPO3  ");
                CHLgrupos.Items.Clear();
                String elemento;
                for (int w = 0; w < item.Rows.Count; w++)
                {
                    elemento = (String)item.Rows[w]["GRUPO3"];
                    CHLgrupos.Items.Add(elemento);
                }
                CHLgrupos.Items.Add("No Definido");
            } else if (CbGrupos.Text == "No Definido")
            {
                comboGrupos = "";
                CHLgrupos.Items.Clear();
            } else
            {
                comboGrupos = "";
                CHLgrupos.Items.Clear();
           }
        }

        /// <summary>
        /// Mirrors Cargar_grupos for LINEA1 to LINEA3 and CHLineas; clearing the list whenever no
        /// line column is chosen keeps combolineas non-empty whenever items can be checked.
        /// </summary>
        private void Cargar_Lineas()
        {
            if (CbLineas.Text == "Linea 1")
            {
                combolineas = "LINEA1";
                DataTable item = new DataTable();
                item = dbConnect.Select("SELECT distinct LINEA1  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not LINEA1 = '' ORDER BY LINEA1  ");
                CHLineas.Items.Clear();
                String elemento;
                for (int w = 0; w < item.Rows.Count; w++)
                {
                    elemento = (String)item.Rows[w]["LINEA1"];
                    CHLineas.Items.Add(elemento);
                }
                CHLineas.Items.Add("No Definido");

            } else if (CbLineas.Text == "Linea 2")
            {
                combolineas = "LINEA2";
                DataTable item = new DataTable();
                item = dbConnect.Select("SELECT distinct LINEA2  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not LINEA2 = '' ORDER BY LINEA2  ");
                CHLineas.Items.Clear();
                String elemento;
                for (int w = 0; w < item.Rows.Count; w++)
                {
                    elemento = (String)item.Rows[w]["LINEA2"];
                    CHLineas.Items.Add(elemento);
                }
                CHLineas.Items.Add("No Definido");
            } else if (CbLineas.Text == "Linea 3")
            {
                combolineas = "LINEA3";
                DataTable item = new DataTable();
                item = dbConnect.Select("SELECT distinct LINEA3  FROM ARTICULOS WHERE INVENTARIAR = 'SI' and not LINEA3 = '' ORDER BY LINEA3  ");
                CHLineas.Items.Clear();
                String elemento;
                for (int w = 0; w < item.Rows.Count; w++)
                {
                    elemento = (String)item.Rows[w]["LINEA3"];
                    CHLineas.Items.Add(elemento);
                }
                CHLineas.Items.Add("No Definido");
            }
            else if (CbLineas.Text == "No Definido")
            {
                combolineas = "";
                CHLineas.Items.Clear();
            }else
            {
                combolineas = "";
                CHLineas.Items.Clear();
            }
        }
     

        /// <summary>
        /// Clears CHLSaldosInv, designer items included, and fills it with the distinct REF values
        /// of content rows whose parent table has tipo 'METODOS PAGO', then appends "No Definido".
        /// </summary>
        private void Cargar_bancos()
        {
            DataTable item = new DataTable();
            item = dbConnect.Select("SELECT distinct T0.REF  FROM TablaContenidosDetalles T0 inner join TablaContenidos T1 ON T0.NombreTabla = T1.NOMBRE WHERE T1.tipo = 'METODOS PAGO'   ORDER BY NOMBRES DESC  ");
            CHLSaldosInv.Items.Clear();
            String elemento;
            for (int w = 0; w < item.Rows.Count; w++)
            {
                elemento = (String)item.Rows[w]["REF"];
                CHLSaldosInv.Items.Add(elemento);
            }
            CHLSaldosInv.Items.Add("No Definido");
        }



        /// <summary>
        /// Builds unprefixed date clauses for the chosen date column from the pickers' current
        /// text. The period covers both whole days, from 00:00:00 of the first to 23:59:59 of the
        /// last; text that matches no branch leaves both clauses as they were.
        /// </summary>
        private void cbFechas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                // BETWEEN here also includes a movement stamped exactly at 00:00:00 of the first
                // day; configurarQuery's version uses a strict upper bound instead.
                FechasConfANTR = " AND FC BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (this.cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND FCONTABLE BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (this.cbFechas.Text == "Fecha de Vencimiento")
            {
                FechasConf = " AND FVENCIMIENTO BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND FVENCIMIENTO BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (this.cbFechas.Text == "Fecha de Entrega")
            {
                FechasConf = " AND FENTREGA BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND FENTREGA BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }else if (this.cbFechas.Text == "No Definido")
            {
                FechasConf = "";
                FechasConfANTR = "";
            }
        }


        /// <summary>
        /// txClienteRef is read-only and is filled only through Buscarref, so an empty box means no
        /// article was chosen and nothing is queried.
        /// </summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            if(this.txClienteRef.Text != "")
                 configurarQuery();
            else
                MessageBox.Show("Se debe especificar una referencia");
        }

        /// <summary>
        /// Runs the whole report: builds filter fragments from the checked lists, one or two
        /// SELECTs per checked form for the period (ver3) and the same for the time before it
        /// (varANTER), runs both, binds them and calls SumarTotalesVentas. With no form checked
        /// nothing is queried and the grids keep their previous contents.
        /// </summary>
        private void configurarQuery()
        {
            // Date clauses are rebuilt here with the TA. prefix and replace the ones set by
            // cbFechas_SelectedIndexChanged. If the combo text matches none of these values,
            // the previous clauses are kept.
            if (this.cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                // The prior-balance range runs from a far-past floor up to, but not including,
                // midnight at the start of the "from" date. This makes the opening balance cover
                // every movement before the report range.
                FechasConfANTR = " AND TA.FC >= '1888-01-01 00:00:00' AND TA.FC < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (this.cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FCONTABLE >= '1888-01-01 00:00:00' AND TA.FCONTABLE < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (this.cbFechas.Text == "Fecha de Vencimiento")
            {
                FechasConf = " AND TA.FVENCIMIENTO BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FVENCIMIENTO >= '1888-01-01 00:00:00' AND TA.FVENCIMIENTO < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (this.cbFechas.Text == "Fecha de Entrega")
            {
                FechasConf = " AND TA.FENTREGA BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FENTREGA >= '1888-01-01 00:00:00' AND TA.FENTREGA < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (this.cbFechas.Text == "No Definido")
            {
                // With no date field the period is unbounded while the prior-balance queries match
                // nothing through 1 = 0, so the prior grid shows a single row of zeros.
                FechasConf = "";
                FechasConfANTR = " AND 1 = 0 ";
            }
            // Accumulators for the query text: ver3 collects period SELECTs and varANTER prior
            // SELECTs; the other strings hold filter fragments and the patterns inside them.
            String ver3 = "";
            String CETE = "";
            String CETE2 = "";
            String CETE4 = "";
            String CETE6 = "";
            String grupoStrs = "";
            String varANTER = "";
            String text22 = "";
            String n2 = "";
            String n3 = "";
            var n2Strs = "";
            var n3Strs = "";
            String UUof = "";
            // Escaped for a single-quoted SQL literal; every query below embeds the code this same
            // way.
            String CodigoArticulo = MySqlHelper.EscapeString(this.txClienteRef.Text);
            // Builds an anchored alternation from the checked CHLCC warehouses, e.g. A and B give
            // '^A$|^B$', so T0.BE must equal one name exactly. Escaping protects the string
            // literal only; regex metacharacters in a name keep their regex meaning. Transfers
            // reuse n2 in two altered forms further down.
            if (CHLCC.CheckedItems.Count != 0)
            {
                for (var q2 = 0; q2 <= CHLCC.CheckedItems.Count - 1; q2++)
                {
                    if (q2 == (CHLCC.CheckedItems.Count - 1))
                        n2Strs = n2Strs + "^" + MySqlHelper.EscapeString(CHLCC.CheckedItems[q2].ToString()) + "$";
                    else
                        n2Strs = n2Strs + "^" + MySqlHelper.EscapeString(CHLCC.CheckedItems[q2].ToString()) + "$|";
                }
                n2 = " and T0.BE regexp '" + n2Strs + "' ";
            }
            else
            {
                n2 = "";
                n2Strs = "";
            }
            // The balance filter is an unanchored alternation, e.g. Positivas and Cero give
            // 'Positivas|Cero', so a value matches when it contains any listed word.
            if (CHLSaldosInv.CheckedItems.Count != 0)
            {
                for (var q3 = 0; q3 <= CHLSaldosInv.CheckedItems.Count - 1; q3++)
                {
                    if (q3 == (CHLSaldosInv.CheckedItems.Count - 1))
                        n3Strs = n3Strs + MySqlHelper.EscapeString(CHLSaldosInv.CheckedItems[q3].ToString());
                    else
                        n3Strs = n3Strs + MySqlHelper.EscapeString(CHLSaldosInv.CheckedItems[q3].ToString()) + "|";
                }
                
                n3 = " and Q.SALDOS regexp '" + n3Strs + "' ";
            }
            else
            {
                n3 = "";
                n3Strs = "";
            }

            // Line filter on the column picked in CbLineas; for example LINEA1 with X and Y
            // checked gives " and Q.LINEA1 regexp 'X|Y' ".
            if (CHLineas.CheckedItems.Count != 0)
            {
                for (var qw = 0; qw <= CHLineas.CheckedItems.Count - 1; qw++)
                {
                    if (qw == (CHLineas.CheckedItems.Count - 1))
                        text22 += MySqlHelper.EscapeString(CHLineas.CheckedItems[qw].ToString());
                    else
                        text22 = text22 + MySqlHelper.EscapeString(CHLineas.CheckedItems[qw].ToString()) + "|";
                }
                CETE6 = " and Q."+ combolineas + " regexp '" + text22 + "' ";
            }
            else
            {
                CETE6 = "";
                text22 = "";
            }

            // Same construction for groups, with comboGrupos supplying the column name.
            if (CHLgrupos.CheckedItems.Count != 0)
            {
                for (var q4 = 0; q4 <= CHLgrupos.CheckedItems.Count - 1; q4++)
                {
                    if (q4 == (CHLgrupos.CheckedItems.Count - 1))
                        grupoStrs = grupoStrs + MySqlHelper.EscapeString(CHLgrupos.CheckedItems[q4].ToString());
                    else
                        grupoStrs = grupoStrs + MySqlHelper.EscapeString(CHLgrupos.CheckedItems[q4].ToString()) + "|";
                }
                CETE = " and Q." + comboGrupos + " regexp '" + grupoStrs + "' ";
            }
            else
            {
                CETE = "";
                grupoStrs = "";
            }
            // Unanchored warehouse alternation from CHLalmacenes, tested against T0.BE.
            if (CHLalmacenes.CheckedItems.Count != 0)
            {
                for (var q5 = 0; q5 <= CHLalmacenes.CheckedItems.Count - 1; q5++)
                {
                    if (q5 == (CHLalmacenes.CheckedItems.Count - 1))
                        CETE4 = CETE4 + MySqlHelper.EscapeString(CHLalmacenes.CheckedItems[q5].ToString());
                    else
                        CETE4 = CETE4 + MySqlHelper.EscapeString(CHLalmacenes.CheckedItems[q5].ToString()) + "|";
                }
                CETE2 = " and T0.BE regexp '" + CETE4 + "' ";
            }
            else
            {
                CETE2 = "";
                CETE4 = "";
            }
            // Comprometido column shared by every SELECT below. Outside FACTURA_VENTA only ORDEN
            // DE CARGA lines count: their quantity minus live copies tagged MK_ODC in MK_FV_DET
            // and MK_DG_DET, e.g. 10 loaded, 4 invoiced and 1 in a general document leave 5; every
            // other line gets 0.
            UUof = "";
            // Under FACTURA_VENTA a line whose DOC_MI is 'Comprometido' counts its quantity minus
            // the live (ESTADO = '') MK_DM_DET copies pointing to it by ID_REL, e.g. 1,200 with
            // 700 copied gives 500 after commas are stripped. For forms other than the two named,
            // the inner IF yields 'RERR', which MySQL reads as false, so nothing is subtracted.
            if (Metodo_informe == "FACTURA_VENTA")
                UUof = " if( DOC_MI = 'Comprometido',              ((replace(T0.CANTIDAD,',',''))   -  IFNULL((   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_DM_DET TT WHERE TT.ID_REL = T0.ID  and IF(TA.DOC_FORMULARIO = 'FACTURA DE VENTA',  TT.COPIA_TABLA = 'MK_FV',IF(TA.DOC_FORMULARIO = 'DOCUMENTO GENERAL',TT.COPIA_TABLA = 'MK_DG','RERR'))  AND TT.ESTADO = ''),0)   ),0) AS 'Comprometido' ";
            else
                UUof = " if(TA.DOC_FORMULARIO = 'ORDEN DE CARGA',  ((replace(T0.CANTIDAD,',',''))   -  IFNULL((   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_FV_DET TT WHERE TT.ID_REL = T0.ID  and TT.COPIA_TABLA = 'MK_ODC' AND TT.ESTADO = ''),0) - IFNULL((   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_DG_DET TT WHERE TT.ID_REL = T0.ID  and TT.COPIA_TABLA = 'MK_ODC' AND TT.ESTADO = ''),0)  ),0) AS 'Comprometido'  ";

            if (CHLdoc.CheckedItems.Count != 0)
            {
                DataTable items = new DataTable();
                DataTable items1 = new DataTable();
                // Each checked form is looked up again to get its table base name
                // REFERENCIA_NOMBRE, whose detail rows live in that name plus _DET. Names are
                // wrapped in backticks with embedded backticks doubled, e.g. base X_Y gives
                // `X_Y_DET` and `X_Y`. A form with no row in FormulariosDetalles adds nothing.
                for (var q2 = 0; q2 <= CHLdoc.CheckedItems.Count - 1; q2++)
                {
                    var T22 = MySqlHelper.EscapeString(CHLdoc.CheckedItems[q2].ToString());

                    DataTable itema = new DataTable();
                    String strsql = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.INVENTARIOS= 'SI' and A0.FORMULARIO = '" + T22 + "'";
                    itema = dbConnect.Select(strsql);

                    String NombreTabla = "";
                    String Formulario = "";


                    for (int w = 0; w < itema.Rows.Count; w++)
                    {
                        NombreTabla = (String)itema.Rows[w]["NomTabla"];
                        Formulario = (String)itema.Rows[w]["FORMULARIO"];
                        String TablaDet = "`" + NombreTabla.Replace("`", "``") + "_DET`";
                        String TablaDoc = "`" + NombreTabla.Replace("`", "``") + "`";
                        // The escaped form name is matched against TA.DOC_FORMULARIO, so only
                        // headers of this form are read from the table.
                        String FormularioSql = MySqlHelper.EscapeString(Formulario);
                        // Ordinary forms add one period SELECT and one prior SELECT. DOC_MI
                        // decides the column: 'Entrada' fills Entradas, 'Salida' fills Salidas,
                        // and 'Ajustes' fills Entradas_Ajustes or Salidas_Ajustes when T0.BS is
                        // 'Entran' or 'Salen'. GROUP BY T0.ID keeps one row per detail line, and
                        // each statement ends with ';' so the pieces can be joined later.
                        if (Formulario != "TRASLADOS DE ALMACENES")
                        {
                            
                             ver3 = ver3 + @"
                                                SELECT TA.FC AS 'Fecha_de_Creacion',TA.FCONTABLE AS 'Fecha_Contable',TA.DOC_FORMULARIO AS 'FORMULARIO',TA.NUMERO_SISTEMAS,TA.CONSECUTIVO_INTERNO,TA.NITCC,TA.NOMBRE,T0.BE AS 'Almacen',T0.CANTIDAD as 'Cantidad_Documento',T1.CODIGO_ARTICULO,T1.DESCRIPCION1,T0.PC_PROMEDIO  as 'Precio_Costo',	CONCAT(TA.DOC_REFERENCIA,'_',TA.DOC_NOMBRE) AS 'nom_tabla',	
                                                if(  DOC_MI = 'Entrada'      ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ,
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Entran',(((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0)  AS 'Entradas_Ajustes', 
                                                if(  DOC_MI = 'Salida'       ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas',
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Salen',(((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0) AS 'Salidas_Ajustes'," + UUof + @"
                                                FROM " + TablaDet + @" T0 
                                                INNER JOIN " + TablaDoc + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                                WHERE T1.CODIGO_ARTICULO = '" + CodigoArticulo + "' AND T0.ESTADO = '' AND TA.DOC_FORMULARIO = '" + FormularioSql + "' and T1.INVENTARIAR = 'SI'  and TA.DOC_INVENTARIOS = 'SI' " + FechasConf + " " + n2 + "  GROUP BY T0.ID\r\n                                                ;";
                            // The prior SELECT keeps only the code and movement columns and uses
                            // FechasConfANTR instead of FechasConf; its rows are summed into one
                            // opening balance.
                            varANTER = varANTER +   @"
                                                SELECT  T1.CODIGO_ARTICULO,
                                                if(  DOC_MI = 'Entrada'      ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ,
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Entran',(((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0)  AS 'Entradas_Ajustes', 
                                                if(  DOC_MI = 'Salida'       ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas',
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Salen',(((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0) AS 'Salidas_Ajustes'," + UUof + @"
                                                FROM " + TablaDet + @" T0 
                                                INNER JOIN " + TablaDoc + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                                WHERE T1.CODIGO_ARTICULO = '" + CodigoArticulo + "' AND T0.ESTADO = '' AND TA.DOC_FORMULARIO = '" + FormularioSql + "' and T1.INVENTARIAR = 'SI'  and TA.DOC_INVENTARIOS = 'SI' " + FechasConfANTR + " " + n2 + "  GROUP BY T0.ID\r\n                                                ;";
                        }
                        else
                        {
                            // Transfers are split into an outgoing row on T0.BE and an incoming
                            // row on T0.BS. strsql is the warehouse test used inside the IF: the
                            // n2 regexp without its column prefix, or LIKE '%%', which accepts any
                            // non-null warehouse when no warehouse is checked.
                            strsql = "";
                            if (n2 == "")
                                strsql = " LIKE '%%' ";
                            else
                                strsql = n2.Replace("and T0.BE ", "");

                              // Source side: the quantity of an 'Ajustes' line counts as
                              // Salidas_Ajustes for T0.BE. Worked case: 5 units moved from A to B
                              // with no warehouse checked give 5 out here and 5 in from the next
                              // SELECT, net 0; with only A checked, the destination row fails the
                              // BS filter and A ends 5 lower.
                              ver3 = ver3 + @"
                                                SELECT TA.FC AS 'Fecha_de_Creacion',TA.FCONTABLE AS 'Fecha_Contable',TA.DOC_FORMULARIO AS 'FORMULARIO',TA.NUMERO_SISTEMAS,TA.CONSECUTIVO_INTERNO,TA.NITCC,TA.NOMBRE,T0.BE AS 'Almacen',T0.CANTIDAD as 'Cantidad_Documento',T1.CODIGO_ARTICULO,T1.DESCRIPCION1,T0.PC_PROMEDIO  as 'Precio_Costo',	CONCAT(TA.DOC_REFERENCIA,'_',TA.DOC_NOMBRE) AS 'nom_tabla',	
                                                if(  DOC_MI = 'Entrada'      ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ,
                                                '0' AS 'Entradas_Ajustes', 
                                                if(  DOC_MI = 'Salida'       ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas',
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BE " + strsql + @",(((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0) AS 'Salidas_Ajustes'," + UUof + @"
                                                FROM " + TablaDet + @" T0 
                                                INNER JOIN " + TablaDoc + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                                WHERE T1.CODIGO_ARTICULO = '" + CodigoArticulo + "' AND T0.ESTADO = '' AND TA.DOC_FORMULARIO = '" + FormularioSql + "' and T1.INVENTARIAR = 'SI'  and TA.DOC_INVENTARIOS = 'SI' " + FechasConf + " " + n2 + "  GROUP BY T0.ID\r\n                                                ;";

                               // Destination side of the same transfer, keyed on T0.BS. The same
                               // quantity counts as an entry here. Replacing the "and T0.BE " prefix
                               // of n2 with "and T0.BS " moves the warehouse filter to the
                               // destination column.
                               ver3 = ver3 + @"
                                                SELECT TA.FC AS 'Fecha_de_Creacion',TA.FCONTABLE AS 'Fecha_Contable',TA.DOC_FORMULARIO AS 'FORMULARIO',TA.NUMERO_SISTEMAS,TA.CONSECUTIVO_INTERNO,TA.NITCC,TA.NOMBRE,T0.BS AS 'Almacen',T0.CANTIDAD as 'Cantidad_Documento',T1.CODIGO_ARTICULO,T1.DESCRIPCION1,T0.PC_PROMEDIO  as 'Precio_Costo',	CONCAT(TA.DOC_REFERENCIA,'_',TA.DOC_NOMBRE) AS 'nom_tabla',	
                                                if(  DOC_MI = 'Entrada'      ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ,
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS " + strsql + @",(((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0)  AS 'Entradas_Ajustes',
                                                if(  DOC_MI = 'Salida'       ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas',
                                                '0' AS 'Salidas_Ajustes'," + UUof + @"
                                                FROM " + TablaDet + @" T0 
                                                INNER JOIN " + TablaDoc + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                                WHERE T1.CODIGO_ARTICULO = '" + CodigoArticulo + "' AND T0.ESTADO = '' AND TA.DOC_FORMULARIO = '" + FormularioSql + "' and T1.INVENTARIAR = 'SI'  and TA.DOC_INVENTARIOS = 'SI' " + FechasConf + " " + n2.Replace("and T0.BE ", "and T0.BS ") + "  GROUP BY T0.ID\r\n                                                ;";

                               // Prior-balance twins of the two transfer rows, with the same
                               // source and destination split but filtered by FechasConfANTR.
                               varANTER = varANTER + @"
                                                SELECT  T1.CODIGO_ARTICULO,
                                                if(  DOC_MI = 'Entrada'      ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ,
                                                '0' AS 'Entradas_Ajustes', 
                                                if(  DOC_MI = 'Salida'       ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas',
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BE " + strsql + @",(((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0) AS 'Salidas_Ajustes'," + UUof + @"
                                                FROM " + TablaDet + @" T0 
                                                INNER JOIN " + TablaDoc + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                                WHERE T1.CODIGO_ARTICULO = '" + CodigoArticulo + "' AND T0.ESTADO = '' AND TA.DOC_FORMULARIO = '" + FormularioSql + "' and T1.INVENTARIAR = 'SI'  and TA.DOC_INVENTARIOS = 'SI' " + FechasConfANTR + " " + n2 + "  GROUP BY T0.ID\r\n                                                ;";

                              varANTER = varANTER + @"
                                                SELECT  T1.CODIGO_ARTICULO,
                                                if(  DOC_MI = 'Entrada'      ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ,
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS " + strsql + @",(((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0)  AS 'Entradas_Ajustes',
                                                if(  DOC_MI = 'Salida'       ,((((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas',
                                                '0' AS 'Salidas_Ajustes'," + UUof + @"
                                                FROM " + TablaDet + @" T0 
                                                INNER JOIN " + TablaDoc + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                                WHERE T1.CODIGO_ARTICULO = '" + CodigoArticulo + "' AND T0.ESTADO = '' AND TA.DOC_FORMULARIO = '" + FormularioSql + "' and T1.INVENTARIAR = 'SI'  and TA.DOC_INVENTARIOS = 'SI' " + FechasConfANTR + " " + n2.Replace("and T0.BE ", "and T0.BS ") + "  GROUP BY T0.ID\r\n                                                ;";

                        }
                    }
                }
                // Every piece ends with ';': trimming the trailing ones and turning the rest into
                // UNION ALL joins them, e.g. "S1;S2;" becomes "S1 UNION ALL S2". UNION ALL keeps
                // identical rows coming from different forms.
                ver3 = ver3.TrimEnd(new Char[] { ';' });
                ver3 = ver3.Replace(";", " UNION ALL ");
        

                // Per-row amounts: Entradas and Salidas fold in their adjustments, Stock is
                // Entradas minus Salidas and Disponible is Stock minus Comprometido, each cast to
                // DECIMAL(40,2) after stripping commas. For example 10 in, 3 out and 2 committed
                // give Stock 7 and Disponible 5; sumaranterioresreal later overwrites both
                // columns.
                ver3 = @"SELECT CODIGO_ARTICULO,DESCRIPCION1, IFNULL((CAST(REPLACE(Entradas,',','') AS DECIMAL(40,2))),0) + IFNULL((CAST(REPLACE(Entradas_Ajustes,',','') AS DECIMAL(40,2))),0) AS 'Entradas', IFNULL((CAST(REPLACE(Salidas,',','') AS DECIMAL(40,2))),0) + IFNULL((CAST(REPLACE(Salidas_Ajustes,',','') AS DECIMAL(40,2))),0) AS 'Salidas' ,IFNULL((CAST(REPLACE(Comprometido,',','') AS DECIMAL(40,2))),0) AS 'Comprometido',  IFNULL((CAST(REPLACE(Entradas,',','') AS DECIMAL(40,2))),0) + IFNULL((CAST(REPLACE(Entradas_Ajustes,',','') AS DECIMAL(40,2))),0)  - IFNULL((CAST(REPLACE(Salidas,',','') AS DECIMAL(40,2))),0) - IFNULL((CAST(REPLACE(Salidas_Ajustes,',','') AS DECIMAL(40,2))),0)   as 'Stock',   IFNULL((CAST(REPLACE(Entradas,',','') AS DECIMAL(40,2))),0) + IFNULL((CAST(REPLACE(Entradas_Ajustes,',','') AS DECIMAL(40,2))),0) - IFNULL((CAST(REPLACE(Salidas,',','') AS DECIMAL(40,2))),0) - IFNULL((CAST(REPLACE(Salidas_Ajustes,',','') AS DECIMAL(40,2))),0) - IFNULL((CAST(REPLACE(Comprometido,',','') AS DECIMAL(40,2))),0)  as 'Disponible'     
                             , Fecha_de_Creacion,Fecha_Contable , FORMULARIO,Cantidad_Documento,NUMERO_SISTEMAS,CONSECUTIVO_INTERNO,NITCC,NOMBRE,Almacen,Precio_Costo,nom_tabla       FROM ( "+ ver3 + " ) as A000 "; 

                DataTable item = new DataTable();
                item = dbConnect.Select(ver3);
                // Rebinding replaces the previous result; the column names come from the query
                // aliases, which SumarTotalesVentas, sumaranterioresreal and the double-click
                // handler look up by name.
                BSdocumento.DataSource = item;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                // The running stock in sumaranterioresreal follows grid order, so the sort must
                // happen before the totals are computed. Accounting date mode sorts by
                // Fecha_Contable; other date modes keep union order.
                if (cbFechas.Text == "Fecha de Creacion")
                    DGDocumento.Sort(DGDocumento.Columns["Fecha_de_Creacion"], System.ComponentModel.ListSortDirection.Ascending);
                else if (cbFechas.Text == "Fecha de Contable")
                    DGDocumento.Sort(DGDocumento.Columns["Fecha_Contable"], System.ComponentModel.ListSortDirection.Ascending);

                // Same joining for the prior queries, then one aggregate with no GROUP BY. Over
                // zero rows it still returns one row: the SUMs come back NULL and become 0, and
                // the NULL code is replaced by the requested code, so the prior grid never comes
                // back empty.
                varANTER = varANTER.TrimEnd(new Char[] { ';' });
                varANTER = varANTER.Replace(";", " UNION ALL ");
                varANTER = " SELECT ifnull(CODIGO_ARTICULO,'" + CodigoArticulo + "') as 'CODIGO_ARTICULO', IFNULL(SUM(CAST(REPLACE(Entradas,',','') AS DECIMAL(40,2))),0) + IFNULL(SUM(CAST(REPLACE(Entradas_Ajustes,',','') AS DECIMAL(40,2))),0) AS 'Entradas', IFNULL(SUM(CAST(REPLACE(Salidas,',','') AS DECIMAL(40,2))),0) + IFNULL(SUM(CAST(REPLACE(Salidas_Ajustes,',','') AS DECIMAL(40,2))),0) AS 'Salidas' ,IFNULL(SUM(CAST(REPLACE(Comprometido,',','') AS DECIMAL(40,2))),0) AS 'Comprometido', IFNULL(SUM(CAST(REPLACE(Entradas,',','') AS DECIMAL(40,2))),0) + IFNULL(SUM(CAST(REPLACE(Entradas_Ajustes,',','') AS DECIMAL(40,2))),0)  - IFNULL(SUM(CAST(REPLACE(Salidas,',','') AS DECIMAL(40,2))),0) - IFNULL(SUM(CAST(REPLACE(Salidas_Ajustes,',','') AS DECIMAL(40,2))),0) as 'Stock',  IFNULL(SUM(CAST(REPLACE(Entradas,',','') AS DECIMAL(40,2))),0) + IFNULL(SUM(CAST(REPLACE(Entradas_Ajustes,',','') AS DECIMAL(40,2))),0) - IFNULL(SUM(CAST(REPLACE(Salidas,',','') AS DECIMAL(40,2))),0) - IFNULL(SUM(CAST(REPLACE(Salidas_Ajustes,',','') AS DECIMAL(40,2))),0) - IFNULL(SUM(CAST(REPLACE(Comprometido,',','') AS DECIMAL(40,2))),0) as 'Disponible' from ( " + varANTER + " ) as A000 ";

                DataTable itemanteriores = new DataTable();
                itemanteriores = dbConnect.Select(varANTER);
                BSanteriores.DataSource = itemanteriores;
                DGanteriores.DataSource = BSanteriores;


                decimal aaaaa;
                decimal aaaaaa;
                aaaaa = 0;
                aaaaaa = 0;

                // The aggregate yields one row; its Stock and Disponible are read as decimal,
                // matching the DECIMAL arithmetic of the query. Both stay 0 if no row arrives.
                for (int w = 0; w < itemanteriores.Rows.Count; w++)
                {
                    aaaaa = (decimal)itemanteriores.Rows[w]["Stock"];
                    aaaaaa = (decimal)itemanteriores.Rows[w]["Disponible"];
                }
                valorItemfinal4 = Convert.ToString(aaaaa);
                valorItemfinal5 = Convert.ToString(aaaaaa);

                 // Clearing first keeps a single totals row per run, since SumarTotalesVentas adds
                 // a new one.
                 BSTotales.Clear();
                DGTotales.DataSource = BSTotales;
                 SumarTotalesVentas();
            }
            else
            {
                // No document form checked: nothing is queried and all three grids keep their
                // previous results.
                CETE = "";
            }
        }
         
        /// <summary>
        /// Adds Entradas, Salidas, Comprometido, Stock and Disponible over the prior grid and then
        /// every movement row, so each total is opening plus period; an opening Stock of 7 and
        /// movement Stocks of 10 and -4 give 13. Null or blank cells are written back as "0" and
        /// skipped. It sums before sumaranterioresreal rewrites the Stock cells, so the per-row
        /// query values are used.
        /// </summary>
        private void SumarTotalesVentas()
        {
            String cantid2 = "";
            double cantidad2 = 0;
            String cantid3 = "";
            double cantidad3 = 0;
            String cantid4 = "";
            double cantidad4 = 0;
            String cantid5 = "";
            double cantidad5 = 0;
            String cantid6 = "";
            double cantidad6 = 0;

            
            if (DGanteriores.RowCount != 0)
            {
                for (int row = 0; row < DGanteriores.RowCount; row++)
                {
                    if (DGanteriores.Rows[row].Cells["Entradas"].Value != null)
                    {
                        if (DGanteriores.Rows[row].Cells["Entradas"].Value.ToString() != "")
                        {
                            cantid2 = DGanteriores.Rows[row].Cells["Entradas"].Value.ToString();

                            cantidad2 = cantidad2 + Convert.ToDouble(cantid2);
                        }
                        else
                        {
                            DGanteriores.Rows[row].Cells["Entradas"].Value = "0";
                        }
                    }
                    else
                    {
                        DGanteriores.Rows[row].Cells["Entradas"].Value = "0";
                    }


                    if (DGanteriores.Rows[row].Cells["Salidas"].Value != null)
                    {
                        if (DGanteriores.Rows[row].Cells["Salidas"].Value.ToString() != "")
                        {
                            cantid3 = DGanteriores.Rows[row].Cells["Salidas"].Value.ToString();
                            cantidad3 = cantidad3 + Convert.ToDouble(cantid3);
                        }
                        else
                        {
                            DGanteriores.Rows[row].Cells["Salidas"].Value = "0";
                        }
                    }
                    else
                    {
                        DGanteriores.Rows[row].Cells["Salidas"].Value = "0";
                    }


                    if (DGanteriores.Rows[row].Cells["Comprometido"].Value != null)
                    {
                        if (DGanteriores.Rows[row].Cells["Comprometido"].Value.ToString() != "")
                        {
                            cantid4 = DGanteriores.Rows[row].Cells["Comprometido"].Value.ToString();
                            cantidad4 = cantidad4 + Convert.ToDouble(cantid4);
                        }
                        else
                        {
                            DGanteriores.Rows[row].Cells["Comprometido"].Value = "0";
                        }
                    }
                    else
                    {
                        DGanteriores.Rows[row].Cells["Comprometido"].Value = "0";
                    }

                    if (DGanteriores.Rows[row].Cells["Stock"].Value != null)
                    {
                        if (DGanteriores.Rows[row].Cells["Stock"].Value.ToString() != "")
                        {
                            cantid5 = DGanteriores.Rows[row].Cells["Stock"].Value.ToString();
                            cantidad5 = cantidad5 + Convert.ToDouble(cantid5);
                        }
                        else
                        {
                            DGanteriores.Rows[row].Cells["Stock"].Value = "0";
                        }
                    }
                    else
                    {
                        DGanteriores.Rows[row].Cells["Stock"].Value = "0";
                    }

                    if (DGanteriores.Rows[row].Cells["Disponible"].Value != null)
                    {
                        if (DGanteriores.Rows[row].Cells["Disponible"].Value.ToString() != "")
                        {
                            cantid6 = DGanteriores.Rows[row].Cells["Disponible"].Value.ToString();
                            cantidad6 = cantidad6 + Convert.ToDouble(cantid6);
                        }
                        else
                        {
                            DGanteriores.Rows[row].Cells["Disponible"].Value = "0";
                        }
                    }
                    else
                    {
                        DGanteriores.Rows[row].Cells["Disponible"].Value = "0";
                    }

                }
            }

            // The movement grid is summed by the same rules, continuing the totals started from
            // the prior grid.
            if (DGDocumento.RowCount != 0)
            {
                for (int row = 0; row < DGDocumento.RowCount; row++)
                {
                    if (DGDocumento.Rows[row].Cells["Entradas"].Value != null)
                    {
                        if (DGDocumento.Rows[row].Cells["Entradas"].Value.ToString() != "")
                        {
                            cantid2 = DGDocumento.Rows[row].Cells["Entradas"].Value.ToString();

                            cantidad2 = cantidad2 + Convert.ToDouble(cantid2);
                        }
                        else
                        {
                            DGDocumento.Rows[row].Cells["Entradas"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[row].Cells["Entradas"].Value = "0";
                    }


                    if (DGDocumento.Rows[row].Cells["Salidas"].Value != null)
                    {
                        if (DGDocumento.Rows[row].Cells["Salidas"].Value.ToString() != "")
                        {
                            cantid3 = DGDocumento.Rows[row].Cells["Salidas"].Value.ToString();
                            cantidad3 = cantidad3 + Convert.ToDouble(cantid3);
                        }
                        else
                        {
                            DGDocumento.Rows[row].Cells["Salidas"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[row].Cells["Salidas"].Value = "0";
                    }


                    if (DGDocumento.Rows[row].Cells["Comprometido"].Value != null)
                    {
                        if (DGDocumento.Rows[row].Cells["Comprometido"].Value.ToString() != "")
                        {
                            cantid4 = DGDocumento.Rows[row].Cells["Comprometido"].Value.ToString();
                            cantidad4 = cantidad4 + Convert.ToDouble(cantid4);
                        }
                        else
                        {
                            DGDocumento.Rows[row].Cells["Comprometido"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[row].Cells["Comprometido"].Value = "0";
                    }

                    if (DGDocumento.Rows[row].Cells["Stock"].Value != null)
                    {
                        if (DGDocumento.Rows[row].Cells["Stock"].Value.ToString() != "")
                        {
                            cantid5 = DGDocumento.Rows[row].Cells["Stock"].Value.ToString();
                            cantidad5 = cantidad5 + Convert.ToDouble(cantid5);
                        }
                        else
                        {
                            DGDocumento.Rows[row].Cells["Stock"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[row].Cells["Stock"].Value = "0";
                    }

                    if (DGDocumento.Rows[row].Cells["Disponible"].Value != null)
                    {
                        if (DGDocumento.Rows[row].Cells["Disponible"].Value.ToString() != "")
                        {
                            cantid6 = DGDocumento.Rows[row].Cells["Disponible"].Value.ToString();
                            cantidad6 = cantidad6 + Convert.ToDouble(cantid6);
                        }
                        else
                        {
                            DGDocumento.Rows[row].Cells["Disponible"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[row].Cells["Disponible"].Value = "0";
                    }

                }
            }

            // AddNew appends a row to BSTotales and makes it current; values go into DGTotales'
            // designer columns on the current cell's row. "N" uses the current culture with two
            // decimals, e.g. 1234.5 becomes 1,234.50 under an English culture.
            BSTotales.AddNew();
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTCODIGO_ARTICULO"].Value = txClienteRef.Text;
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTEntradas"].Value = cantidad2.ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTSalidas"].Value = cantidad3.ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTComprometido"].Value = cantidad4.ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTStock"].Value = cantidad5.ToString("N");
            DGTotales.Rows[DGTotales.CurrentCell.RowIndex].Cells["CTDisponible"].Value = cantidad6.ToString("N");
            DGTotales.DataSource = BSTotales;


            // Disponible is shown only for FACTURA_VENTA. The two bound grids have this column
            // only after configurarQuery has bound a result, so this step must come after the
            // binding.
            if (Metodo_informe == "FACTURA_VENTA")
            {
                DGanteriores.Columns["Disponible"].Visible = true;
                DGDocumento.Columns["Disponible"].Visible = true;
                DGTotales.Columns["CTDisponible"].Visible = true;
            }
            else
            {
                DGanteriores.Columns["Disponible"].Visible = false;
                DGDocumento.Columns["Disponible"].Visible = false;
                DGTotales.Columns["CTDisponible"].Visible = false;

            }

            Double auxiliarp1;
            Double auxiliarp2;
            // The prior Stock string becomes a number again to seed the running balance; the
            // movement grid is rewritten only when it has rows.
            auxiliarp1 = Convert.ToDouble( valorItemfinal4);
            auxiliarp2 = Convert.ToDouble(valorItemfinal5);

            if (DGDocumento.RowCount != 0)
            {
                // Passes the opening Stock and the combined Disponible total of prior and period
                // rows.
                sumaranterioresreal(auxiliarp1, cantidad6);
            }
        }

        /// <summary>
        /// Rewrites each movement's Stock as a running balance in grid order: the first row adds
        /// its Entradas minus Salidas to V_Stock, and each later row adds them to the Stock just
        /// written in the row above. With V_Stock 7 and rows of 10 in then 4 out, the cells become
        /// 17 then 13. Every Disponible cell gets the same V_Dis, so the sort must happen before
        /// this runs.
        /// </summary>
        private void sumaranterioresreal(Double V_Stock, Double V_Dis)
        {
            String C_Dgvculidad_Ent;
            String C_Dgvculidad_Sal;
            String C_Dgvculidad_Com;
            String C_Dgvculidad_Stock;
            String C_Dgvculidad_Stock2;
            String C_Dgvculidad_Dis;

            Double P_Dgvculidad_Ent;
            Double P_Dgvculidad_Sal;
            Double P_Dgvculidad_Com;
            Double P_Dgvculidad_Stock;
            Double P_Dgvculidad_Stock2;
            Double P_Dgvculidad_Dis;

            for (int row = 0; row < DGDocumento.RowCount; row++)
            {

                if (row == 0)
                {
                    // Row 0 has no row above, so the opening balance passed in stands in for the
                    // previous Stock.
                    C_Dgvculidad_Ent = DGDocumento.Rows[row].Cells["Entradas"].Value.ToString();
                    C_Dgvculidad_Sal = DGDocumento.Rows[row].Cells["Salidas"].Value.ToString();
                    C_Dgvculidad_Com = DGDocumento.Rows[row].Cells["Comprometido"].Value.ToString();
                    C_Dgvculidad_Stock = DGDocumento.Rows[row].Cells["Stock"].Value.ToString();
                    C_Dgvculidad_Dis = DGDocumento.Rows[row].Cells["Disponible"].Value.ToString();


                    // Convertir el valor de string a double convert.todouble
                    P_Dgvculidad_Ent = Convert.ToDouble(C_Dgvculidad_Ent);
                    P_Dgvculidad_Sal = Convert.ToDouble(C_Dgvculidad_Sal);
                    P_Dgvculidad_Com = Convert.ToDouble(C_Dgvculidad_Com);
                    P_Dgvculidad_Dis = Convert.ToDouble(C_Dgvculidad_Dis);
                    P_Dgvculidad_Stock2 = P_Dgvculidad_Ent - P_Dgvculidad_Sal;

                    // Resta para sacar saldo
                    P_Dgvculidad_Stock = V_Stock + P_Dgvculidad_Ent - P_Dgvculidad_Sal;
                    // Convertir el resultado de la resta a un string
                    C_Dgvculidad_Stock = P_Dgvculidad_Stock.ToString();
                    C_Dgvculidad_Stock2 = P_Dgvculidad_Stock2.ToString();
                    // Asignar el resultado al datagridview

                    DGDocumento.Rows[row].Cells["Stock"].Value = C_Dgvculidad_Stock;
                    DGDocumento.Rows[row].Cells["Disponible"].Value = V_Dis.ToString();
                }
                else
                {

                    C_Dgvculidad_Ent = DGDocumento.Rows[row].Cells["Entradas"].Value.ToString();
                    C_Dgvculidad_Sal = DGDocumento.Rows[row].Cells["Salidas"].Value.ToString();
                    C_Dgvculidad_Com = DGDocumento.Rows[row].Cells["Comprometido"].Value.ToString();
                    C_Dgvculidad_Stock = DGDocumento.Rows[row].Cells["Stock"].Value.ToString();
                    // Reads the row above after it was rewritten in the previous pass of the loop,
                    // which is what chains the balance from row to row.
                    C_Dgvculidad_Stock2 = DGDocumento.Rows[row - 1].Cells["Stock"].Value.ToString();
                    C_Dgvculidad_Dis = DGDocumento.Rows[row].Cells["Disponible"].Value.ToString();

                    // Convertir el valor de string a double convert.todouble
                    P_Dgvculidad_Ent = Convert.ToDouble(C_Dgvculidad_Ent);
                    P_Dgvculidad_Sal = Convert.ToDouble(C_Dgvculidad_Sal);
                    P_Dgvculidad_Com = Convert.ToDouble(C_Dgvculidad_Com);
                    P_Dgvculidad_Stock2 = Convert.ToDouble(C_Dgvculidad_Stock2);
                    P_Dgvculidad_Dis = Convert.ToDouble(C_Dgvculidad_Dis);

                    // Resta para sacar saldo
                    P_Dgvculidad_Stock = P_Dgvculidad_Stock2 + P_Dgvculidad_Ent - P_Dgvculidad_Sal;

                    // Convertir el resultado de la resta a un string
                    C_Dgvculidad_Stock = P_Dgvculidad_Stock.ToString();
                    C_Dgvculidad_Dis = V_Dis.ToString();
                    // Asignar el resultado al datagridview
                    DGDocumento.Rows[row].Cells["Stock"].Value = C_Dgvculidad_Stock;
                    DGDocumento.Rows[row].Cells["Disponible"].Value = C_Dgvculidad_Dis;
                }


            }



        }


        /// <summary>
        /// Same toggle for the group values, driven by bt1mp; with no group column chosen the list
        /// is empty and the click does nothing.
        /// </summary>
        private void btmp_Click(object sender, EventArgs e)
        {
            if (CHLgrupos.Items.Count > 0)
            {
                if (bt1mp == false)
                {
                    for (int w = 0; w < CHLgrupos.Items.Count; w++)
                    {
                        CHLgrupos.SetItemChecked(w, true);
                    }
                    bt1mp = true;
                    btmp.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int w = 0; w < CHLgrupos.Items.Count; w++)
                    {
                        CHLgrupos.SetItemChecked(w, false);
                    }
                    bt1mp = false;
                    btmp.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// Same toggle for the line values, driven by bt1tp.
        /// </summary>
        private void bttp_Click(object sender, EventArgs e)
        {
            if (CHLineas.Items.Count > 0)
            {
                if (bt1tp == false)
                {
                    for (int w = 0; w < CHLineas.Items.Count; w++)
                    {
                        CHLineas.SetItemChecked(w, true);
                    }
                    bt1tp = true;
                    bttp.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int w = 0; w < CHLineas.Items.Count; w++)
                    {
                        CHLineas.SetItemChecked(w, false);
                    }
                    bt1tp = false;
                    bttp.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// Same toggle for CHLSaldosInv, driven by bt1ban.
        /// </summary>
        private void btbancos_Click(object sender, EventArgs e)
        {
            if (CHLSaldosInv.Items.Count > 0)
            {
                if (bt1ban == false)
                {
                    for (int w = 0; w < CHLSaldosInv.Items.Count; w++)
                    {
                        CHLSaldosInv.SetItemChecked(w, true);
                    }
                    bt1ban = true;
                    btbancos.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int w = 0; w < CHLSaldosInv.Items.Count; w++)
                    {
                        CHLSaldosInv.SetItemChecked(w, false);
                    }
                    bt1ban = false;
                    btbancos.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// Same toggle for CHLCC, driven by bt1CC. Checking every warehouse still adds the anchored
        /// T0.BE filter, which drops lines whose warehouse is not in the list, unlike checking
        /// none.
        /// </summary>
        private void btCC_Click(object sender, EventArgs e)
        {
            if (CHLCC.Items.Count > 0)
            {
                if (bt1CC == false)
                {
                    for (int w = 0; w < CHLCC.Items.Count; w++)
                    {
                        CHLCC.SetItemChecked(w, true);
                    }
                    bt1CC = true;
                    btCC.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int w = 0; w < CHLCC.Items.Count; w++)
                    {
                        CHLCC.SetItemChecked(w, false);
                    }
                    bt1CC = false;
                    btCC.Text = "Marcar Todos";
                }
            }
        }

        private void CbGrupos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the group column reloads the list, so any checked group values are lost.
            Cargar_grupos();
        }

        private void CbLineas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the line column reloads CHLineas, dropping any checked line values.
            Cargar_Lineas();
        }

        /// <summary>
        /// The combo works as an action menu: Excel or CSV exports DGDocumento, then the progress
        /// bar and text are reset so the same choice can be made again. Resetting the text to "No
        /// Definido" may re-enter this handler, which then only resets again.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolStripComboBox1.Text == "No Definido")
            {

            }

            if (toolStripComboBox1.Text == "Excel")
            {
                ExportarDataGridViewExcel(this.DGDocumento);
            }

            if (toolStripComboBox1.Text == "CSV")
            {
                exportarscv(this.DGDocumento);
            }

            this.toolStripProgressBar1.Value = 0;
            toolStripComboBox1.Text = "No Definido";
        }

        /// <summary>
        /// Writes the grid as semicolon-separated text with every header and value in double
        /// quotes, e.g. a row with 5 and A becomes "5";"A", and a null value becomes "". All
        /// columns are written in column order, hidden ones included. The .ods choice changes only
        /// the file name, not the content; cancelling writes nothing.
        /// </summary>
        private void exportarscv(DataGridView dataa)
        {
            String valor = "";
            SaveFileDialog save = new SaveFileDialog()
            {
                Filter = "Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods",
                FileName = "_",
                Title = "Exportar a CSV  y Openpoffice",
            };

            if (save.ShowDialog() == DialogResult.OK)
            {
                //Exportar a un archivo CSV
                StringBuilder salida = new StringBuilder();

                //Escribiendo Cabeceras
                for (int i = 0; i < dataa.Columns.Count; i++)
                {
                    //Si es la última columna
                    if (i == dataa.Columns.Count - 1)
                    {
                        salida.Append(string.Format("\"{0}\"", dataa.Columns[i].HeaderText));
                    }
                    else
                    {
                        salida.Append(string.Format("\"{0}\";", dataa.Columns[i].HeaderText));
                    }
                }

                salida.AppendLine();
                int contar = 0;
                //Escribiendo valores
                this.toolStripProgressBar1.Maximum = dataa.Rows.Count;
                for (int i = 0; i < dataa.Rows.Count; i++)
                {
                    for (int j = 0; j < dataa.Columns.Count; j++)
                    {
                        if (j == dataa.Columns.Count - 1)
                        {
                            salida.Append(string.Format("\"{0}\"", dataa.Rows[i].Cells[j].Value));
                        }
                        else
                        {
                            salida.Append(string.Format("\"{0}\";", dataa.Rows[i].Cells[j].Value));
                        }
                    }
                    salida.AppendLine();

                    contar = contar + 1;
                    this.toolStripProgressBar1.Value = contar;
                }

                //Guardando el fichero.
                StreamWriter exportar = new StreamWriter(save.FileName, false, Encoding.Default);
                exportar.Write(salida.ToString());
                exportar.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The result of Buscarref replaces the box; when nothing is found or the search is
            // cancelled the box becomes empty and BtEjecutar refuses to run.
            txClienteRef.Text = Buscarref("");
        }

        /// <summary>
        /// Tries CODIGOART as an active article code first; when no row matches it opens the
        /// article search dialog and maps the returned number through NUMERO_DE_REF to a code,
        /// without the active-state filter. Returns an empty string when neither path finds an
        /// article.
        /// </summary>
        private String Buscarref(String CODIGOART)
        {
            String A_Cod_Art = "";
            DataTable itemS = new DataTable();
            String strsqlS = "SELECT CODIGO_ARTICULO FROM ARTICULOS WHERE CODIGO_ARTICULO = '" + MySqlHelper.EscapeString(CODIGOART) + "' and ESTADODOCU = 'Activo'  LIMIT 1";
            itemS = dbConnect.Select(strsqlS);
            if (itemS.Rows.Count != 0)
            {
                for (int w = 0; w < itemS.Rows.Count; w++)
                {
                    A_Cod_Art = (String)itemS.Rows[w]["CODIGO_ARTICULO"];
                }
            }
            else
            {
                SistemasBusquedasSimple SearchOption = new SistemasBusquedasSimple { NuevaVentanaArticulos = true, valortentaticv0 = "" };
                if (SearchOption.ShowDialog() == DialogResult.OK)
                {
                    string numero = SearchOption.NUM_clienteID;
                    DataTable items = new DataTable();
                    items = dbConnect.Select("SELECT CODIGO_ARTICULO FROM ARTICULOS WHERE NUMERO_DE_REF = '" + MySqlHelper.EscapeString(numero) + "'  LIMIT 1");

                    if (items.Rows.Count != 0)
                    {
                        for (int w = 0; w < items.Rows.Count; w++)
                        {
                            A_Cod_Art = (String)items.Rows[w]["CODIGO_ARTICULO"];
                        }
                    }
                }
            }
            return A_Cod_Art;
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid from showing its default
        /// error dialog when a cell value cannot be converted or formatted.
        /// </summary>
        private void DGDocumento_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Reads the form name, table name and internal consecutive from the current cell's row,
        /// not from the event arguments, and passes them to the pasado subscribers.
        /// </summary>
        private void DGDocumento_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGDocumento.RowCount != 0)
            {
                string aaa1 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["FORMULARIO"].Value.ToString();
                string aaa2 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["nom_tabla"].Value.ToString();
                string aaa3 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                pasado("Impresion_MK", true, aaa2, aaa1, aaa3);

            }
        }
    }
}
