/*
 * Builds and runs a third-party ledger report over MySQL. For the chosen accounts, cost centers,
 * document types, ledger and dates it assembles two UNION ALL queries: one sums movement before
 * the start date into a prior balance per third party and account, and one lists the period's
 * movements. BtEjecutar merges them, grouped by NITCC and CUENTA, into MiTablaDoc. CambiarNIvel
 * can then limit that table by account level and passes it to CambiarReporte, which loads the
 * company row and binds both to an embedded RDLC report and the grids. Form fields carry the
 * filter state between handlers (date and ledger clauses, the third-party predicate, the picked
 * account list, the report style), and both query builders rewrite those shared clause fields from
 * the controls on every run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using Microsoft.Reporting.WinForms;
using System.IO;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class informeContabilidadAuxLibrosTerDet : FormularioExportable
    {
        /// <summary>
        /// Signature for status messages sent to the host; the only call here fills dato and mensaj
        /// and passes the other three arguments as empty strings.
        /// </summary>
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
        /// <summary>
        /// Raised when a large export starts on a background task; it is invoked directly, so the
        /// host must subscribe before that path can run.
        /// </summary>
        public event pasar pasado;
       
        /// <summary>
        /// Shared settings instance; only its usuario value is read here, to print the user on the
        /// report's header data set.
        /// </summary>
        private VariableSystem datosgenerales = VariableSystem.Instance();

        /// <summary>
        /// Connection helper created in the constructor; every catalog lookup, row count and report
        /// query goes through its Select or SelectReader.
        /// </summary>
        private DBconMysql dbConnect;
        /// <summary>
        /// Caption copied to the window title in Load, replacing the designer text, so the host
        /// sets it before the form is shown.
        /// </summary>
        public string textForm = "";
        /// <summary>
        /// State of the documents select-all button: false means the next click checks every item,
        /// true means the next click unchecks them.
        /// </summary>
        bool bt2 = false;
        /// <summary>
        /// Same toggle state for the cost-center select-all button.
        /// </summary>
        bool bt1CC = false;
        /// <summary>
        /// Date clause for the report period, rebuilt by each query builder from cbFechas and the
        /// two pickers; it is empty when the date type is No Definido.
        /// </summary>
        private string FechasConf = "";
        /// <summary>
        /// Date clause for everything before the start date; configurarQueryanteriores is the
        /// builder whose SQL uses it, to compute prior balances.
        /// </summary>
        private string FechasConfANTR = "";
        private DataTable TB_totales = new DataTable();
        /// <summary>
        /// Account-length clause; configurarQueryPUC puts it into SQL, while CambiarNIvel filters
        /// the already loaded table in memory instead.
        /// </summary>
        private string Nivel_informe = "";
        /// <summary>
        /// Ledger clause on T1.CONTABILIDAD, 'F' for Fiscal or 'N' for Niff, set from the radio
        /// buttons and again by each query builder.
        /// </summary>
        private string Nivel_Contabilidad = "";
        /// <summary>
        /// Holds either a column expression or a ledger name, depending on which method set it
        /// last; configurarQueryPUC places it in SQL as the account name column.
        /// </summary>
        private string Nivel_Contabilidad1 = "";
        /// <summary>
        /// Merged result of the last on-screen run, one row per NITCC and CUENTA; the grid, the
        /// level filter and the report all read it.
        /// </summary>
        private DataTable MiTablaDoc = new DataTable();
        /// <summary>
        /// Prior-balance table read by sumaranterioresreal1 and by sumarsaldototal when they match
        /// title rows.
        /// </summary>
        private DataTable MiTablaDoc1 = new DataTable();
        /// <summary>
        /// Company data row loaded from DATOS_SOCIEDAD for the report header data set and the
        /// company grid.
        /// </summary>
        private DataTable CopiaMitablaDoc = new DataTable();
        /// <summary>
        /// "Filtro" when the account search dialog returned a list in ResultadoFil; any other value
        /// makes the builders use the prefix typed in txClienteRef.
        /// </summary>
        string resultadoFiltro = "Sin Filtro";
        /// <summary>
        /// Accounts chosen in the search dialog; each row's CUENTA becomes one equality in the
        /// account clause of both queries.
        /// </summary>
        DataTable ResultadoFil = new DataTable();

        /// <summary>
        /// Digit inserted into the embedded report name; cbEstiloInf maps Vista Simple 1 through 5
        /// onto 2 through 6.
        /// </summary>
        private string NUmberEstilo = "";
        /// <summary>
        /// Third-party predicate appended after T1.NITCC: an escaped LIKE '%text%' by default, or
        /// an exact comparison while ToggleB1 is on.
        /// </summary>
        private string Tbtercero = "";

        /// <summary>
        /// InitializeComponent runs first so the designer wiring, including the Load handler,
        /// exists; the connection is created before Load needs it to fill the check lists.
        /// </summary>
        public informeContabilidadAuxLibrosTerDet()
        {
            InitializeComponent();
            this.dbConnect = new DBconMysql();
        }

        /// <summary>
        /// Prepares the form before first display. Setting Text on the drop-down lists selects the
        /// matching item and raises their SelectedIndexChanged handlers, so this already sets
        /// report style 2 and runs CambiarNIvel and CambiarReporte once against the still empty
        /// MiTablaDoc.
        /// </summary>
        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            CultureInfo culture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            culture.NumberFormat.NumberDecimalSeparator = ".";
            culture.NumberFormat.NumberGroupSeparator = ",";
            culture.NumberFormat.CurrencyDecimalSeparator = ".";
            culture.NumberFormat.CurrencyGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture = culture;
            this.Text = textForm;

            // One shared empty table gives both grids and their navigators a source, so they show
            // no rows until Ejecutar fills them.
            DataTable TablaVacia = new DataTable();
            this.BSdocumento.DataSource = TablaVacia;
            this.DGDocumento.DataSource = this.BSdocumento;
            this.BNdocumento.BindingSource = this.BSdocumento;

            this.BSdocumento1.DataSource = TablaVacia;
            this.DGDocumento1.DataSource = this.BSdocumento1;
            this.BNdocumento1.BindingSource = this.BSdocumento1;

            // The yyyy-MM-dd format lets the pickers' Text go straight into the SQL date literals
            // the builders concatenate, followed by a time part.
            this.DTfechaDE.Format = DateTimePickerFormat.Custom;
            this.DTfechaDE.CustomFormat = "yyyy-MM-dd";

            this.DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            this.DTfechaHASTA.CustomFormat = "yyyy-MM-dd";
            // Default date type; the handler this triggers fills FechasConf, which the builders
            // later rebuild with the TA. prefix.
            this.cbFechas.Text = "Fecha de Contable";
            this.cbEstiloInf.Text = "Vista Simple 1";

            // The document and cost-center lists are filled from the database before the items are
            // checked below.
            Cargar_DocTodos();
            Cargar_CentroCosto();

            this.toolStripComboBox1.Text = "No Definido";
            this.Default_MK_vista.RefreshReport();

            // Every document type starts checked, so a first run covers all accounting documents.
            for (int x = 0; x < CHLdoc.Items.Count; x++)
            {
                //Marcar OK!
                CHLdoc.SetItemChecked(x, true);
            }

            this.CBnivel.Text = "TODOS";
            this.toolStripComboBox1.Text = "No Definido";
            this.toolStripComboBox2.Text = "No Definido";
            // Default third-party predicate in contains mode; with an empty box it becomes like
            // '%%', which matches every non-null NITCC.
            Tbtercero = " like '%" + MySqlHelper.EscapeString(this.txCCNIT.Text) + "%' ";
            this.label4.Text = "Terceros Busqueda que Contengan";
        }

        /// <summary>
        /// Lists the cost centers stored under NombreTabla 'CENTROS DE COSTO', replacing the
        /// designer's placeholder items, then appends No Definido. Checked names go into the regexp
        /// the query methods build, so No Definido there matches only a T1.CC holding that literal
        /// text.
        /// </summary>
        private void Cargar_CentroCosto()
        {
            DataTable dt_matriz = new DataTable();

            dt_matriz = dbConnect.Select("SELECT NOMBRES " +
            " FROM TablaContenidosDetalles where NombreTabla = 'CENTROS DE COSTO' ");
            this.CHLCC.Items.Clear();
            String dato1;

            for (int x = 0; x < dt_matriz.Rows.Count; x++)
            {
                // The cast expects NOMBRES as a string; a NULL value arrives as DBNull and makes
                // the cast throw.
                dato1 = (String)dt_matriz.Rows[x]["NOMBRES"];
                this.CHLCC.Items.Add(dato1);                
            }

            this.CHLCC.Items.Add("No Definido");
        }

        /// <summary>
        /// Designer-wired handler of the documents select-all button.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            marcardoc();
        }

        /// <summary>
        /// Checks or unchecks every document at once; bt2 records which way the next click goes and
        /// the caption shows it. With an empty list nothing changes.
        /// </summary>
        private void marcardoc()
        {
            if (CHLdoc.Items.Count > 0)
            {
                if (bt2 == false)
                {
                    for (int x = 0; x < CHLdoc.Items.Count; x++)
                    {
                        //Marcar OK!
                        CHLdoc.SetItemChecked(x, true);
                    }

                    bt2 = true;
                    btdoc.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int x = 0; x < CHLdoc.Items.Count; x++)
                    {
                        CHLdoc.SetItemChecked(x, false);
                    }

                    bt2 = false;
                    btdoc.Text = "Marcar Todos";
                }
            }
        }

        private void cbDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the document list with every FORMULARIO flagged CONTABILIDAD = 'SI', sorted by
        /// name. The query builders look these same names up again to find each document's tables.
        /// </summary>
        private void Cargar_DocTodos()
        {
            DataTable dt_matriz = new DataTable();

            dt_matriz = dbConnect.Select("select FORMULARIO from FormulariosDetalles "
                + "where CONTABILIDAD = 'SI' order by FORMULARIO asc  ");
            this.CHLdoc.Items.Clear();
            String dato1;

            for (int x = 0; x < dt_matriz.Rows.Count; x++)
            {
                dato1 = (String)dt_matriz.Rows[x]["FORMULARIO"];
                this.CHLdoc.Items.Add(dato1);                
            }
        }

        /// <summary>
        /// Keeps FechasConf in step with the date type, without a table prefix and with the picker
        /// values read at selection time. Both query builders overwrite it with a TA.-prefixed
        /// clause before any query here reads it.
        /// </summary>
        private void cbFechas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFechas.Text == "Fecha de Creacion")
            {
                // Whole days: the start date from 00:00:00 and the end date through 23:59:59, both
                // inclusive under BETWEEN.
                FechasConf = " AND FC BETWEEN '" + DTfechaDE.Text +
                   " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND FCONTABLE BETWEEN '" + DTfechaDE.Text +
                " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
            }
        }

        /// <summary>
        /// Builds a SELECT over the chart of accounts that gives one zero-valued row per account of
        /// at most eight characters, marked NATURALEZA 'ATITULO' and padded to the same 31 columns
        /// as the movement queries. Those ATITULO rows are the ones sumaranterioresreal and
        /// sumaranterioresreal1 look for when they roll totals up into parent accounts.
        /// </summary>
        private string configurarQueryPUC()
        {
            if (CBnivel.Text == "TODOS")
            {
                Nivel_informe = " ";
            }
            else
            {
                Nivel_informe = " and LENGTH(T0.CUENTA)  <= " + CBnivel.Text + " ";
            }

            string MiQuery = "";
            string b = "";

            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FC BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text +
                   " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";

                FechasConfANTR = " AND TA.FCONTABLE BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
            }

            // Sets the shared ledger fields; this query uses only Nivel_Contabilidad1, as the
            // account name column.
            if (this.RDBFiscal.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = " T0.NOMBRE_NIFF ";
            }
            if (this.RDBNiff.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = " T0.NOMBRE_NIFF ";
            }
            // With a picked list the condition becomes an OR chain. For accounts 11 and 1305 the
            // loop gives "OR T0.CUENTA = '11' OR T0.CUENTA = '1305' "; trimming the leading O and
            // R and prefixing and leaves " and  T0.CUENTA = '11' OR T0.CUENTA = '1305'  ".
            if (resultadoFiltro == "Filtro")
            {
                //EN CASO DE QUE SE TENGA ALGO EN EL RESULTADO FINAL DE CONSULTA.

                for (int x = 0; x < ResultadoFil.Rows.Count; x++)
                {
                    b = b +"OR T0.CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[x]["CUENTA"]) + "' ";
                }

                //SE QUITA EL "OR" INICIAL.
                b = b.TrimStart('O');
                b = b.TrimStart('R');

                b=" and " + b + " ";

            }else{

                // Otherwise the typed text is an escaped account prefix, so 11 keeps 11, 1105 and
                // 110505; an empty box keeps every account.
                b = " and T0.CUENTA like '" + MySqlHelper.EscapeString(this.txClienteRef.Text) + "%' ";

            }
            

            // LENGTH(T0.CUENTA) <= 8 caps the rows at eight-character accounts before the level
            // clause narrows them further. Amounts are the text '0', so summing these rows adds
            // nothing.
            MiQuery = MiQuery + "\r\n                        SELECT  T0.CUENTA , "+ Nivel_Contabilidad1 + " AS 'Nombre_de_La_Cuenta', \r\n                        '0' AS 'Saldo_Anterior',\r\n                        '0' AS 'Debitos',\r\n                        '0' AS 'Creditos', \r\n                        '0' AS 'Saldo_DyC',\r\n                        '0' AS 'Saldo_Total',\r\n                        '0' AS 'VALOR_IMPORTE',\r\n                        'ATITULO' AS 'NATURALEZA', \r\n                        '' as 'NITCC',\r\n                        '' as 'CONSECUTIVO_INTERNO',\r\n                        '' as 'NUMERO_SISTEMAS',\r\n                        '' as 'DOC_FORMULARIO',\r\n                        '' as 'CONTABILIDAD',\r\n                        '' as 'ESTADO',\r\n                        '' as 'FC'  , \r\n                        '' as 'FCONTABLE',\r\n                        '' as 'FORMULARIO',\r\n                        length(T0.CUENTA) as 'Nivel',\r\n                        '' as 'Razon_Social',\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono'\r\n\r\n                        FROM  PUC T0 where LENGTH(T0.CUENTA) <= 8\r\n                         " + b + "     " + Nivel_informe + "\r\n                        ;";

            return MiQuery;
        }

        /// <summary>
        /// Builds the period movement query. There is one SELECT per checked document type against
        /// that document's detail and header tables, plus one against the journal tables CONT_RD
        /// and CONT_RD_DOC. These are joined with UNION ALL and wrapped in an outer SELECT that
        /// recomputes the balances. ValorAseguir, when not empty, goes in front of the first SELECT
        /// and must end in ';' so it is joined the same way.
        /// </summary>
        private string configurarQuery(string ValorAseguir)
        {
            string MiQuery = "";
            if (ValorAseguir != "")
                MiQuery = ValorAseguir;

            string b = "";
            string sqrd = "";

            string MiQuery1 = "";
            string MonedaCam = "";
            string Tercero = "";

            // Period clause on the header's date column; the journal branch later rewrites TA. to
            // T1. so the same clause tests the detail row's dates.
            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text +
                   " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";

                FechasConfANTR = " AND TA.FC BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";

            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text +
                   " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";

                FechasConfANTR = " AND TA.FCONTABLE BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }

            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
            }


            // Ledger clause placed in every branch's WHERE, so one run covers a single ledger.
            if (this.RDBFiscal.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = "Fiscal";
            }

            if (this.RDBNiff.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = "Niff";
            }

            // Checked cost centers become one regular expression joined by '|'. For example, ADMIN
            // and VENTAS give T1.CC regexp '^(ADMIN|VENTAS)$'. Each name is regex-escaped and the
            // value must be one whole name, so a longer center does not pass. With nothing checked, no
            // cost-center filter is added.
            if (CHLCC.CheckedItems.Count != 0)
            {
                for (int x = 0; x <= CHLCC.CheckedItems.Count - 1; x++)
                {
                    if (x == CHLCC.CheckedItems.Count - 1)
                        sqrd = sqrd + MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[x].ToString())) + "";
                    else
                        sqrd = sqrd + MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[x].ToString())) + "|";
                }

                b = " and T1.CC regexp '^(" + sqrd + ")$' ";
            }
            else
            {
                b = "";
                sqrd = "";
            }
            // Escaped once here and used only in the prefix branch below.
            string numcu = MySqlHelper.EscapeString(this.txClienteRef.Text);

            // The picked accounts become one parenthesized OR group. For 11 and 1305 the loop
            // yields " where ( CUENTA = '11'  or CUENTA = '1305' ) ", and a single account closes
            // its parenthesis at once.
            if (resultadoFiltro == "Filtro")
            {
                //EN CASO DE QUE SE TENGA ALGO EN EL RESULTADO FINAL DE CONSULTA.

                for (int x = 0; x < ResultadoFil.Rows.Count; x++)
                {
                    if (x == 0){
                        if (ResultadoFil.Rows.Count > 1){
                            Tercero = Tercero + " where ( CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[x]["CUENTA"]) + "' ";
                        }else{
                            Tercero = Tercero + " where ( CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[x]["CUENTA"]) + "' ) ";
                        }
                    }else{
                        if (x == ResultadoFil.Rows.Count - 1){
                            Tercero = Tercero + " or CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[x]["CUENTA"]) + "' ) ";
                        }else{
                            Tercero = Tercero + " or CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[x]["CUENTA"]) + "'  ";
                        }
                        
                    }
                }


            }
            else
            {
                // Without a picked list, numcu is the reference box, so the clause keeps the
                // accounts that start with it (CUENTA like '%' when it is empty) and still gives
                // the following AND clauses a WHERE to attach to.
                Tercero = " where CUENTA like '" + numcu + "%' ";
            }

            // Checked document types (possibly none), then the general diary.
            {
                // For each checked document, the catalog row supplies both the table name and the
                // document code used in the branch.
                for (int x = 0; x <= CHLdoc.CheckedItems.Count - 1; x++)
                {
                    MiQuery1 = CHLdoc.CheckedItems[x].ToString();

                    DataTable MiTablaX1 = new DataTable();
                    // The checked name is looked up again, so the table name comes from
                    // FormulariosDetalles and not from the list text; a name with no catalog row
                    // adds no branch.
                    string NumeInter = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(MiQuery1) + "'";
                    MiTablaX1 = dbConnect.Select(NumeInter);

                    string loadGrifFac = "";
                    string doc_cargar_cc = "";
                    for (int x1 = 0; x1 < MiTablaX1.Rows.Count; x1++)
                    {
                        // The table name is REFERENCIA and NOMBRE joined by '_'. Doubling
                        // backticks keeps it inside the backtick identifier quotes used below, and
                        // _RD is appended for the detail table.
                        loadGrifFac = ((string)MiTablaX1.Rows[x1]["NomTabla"]).Replace("`", "``");
                        doc_cargar_cc = MySqlHelper.EscapeString((string)MiTablaX1.Rows[x1]["FORMULARIO"]);

                        // Amounts arrive as text, so commas are stripped before use. With VALOR
                        // '1,250.00' and CRE_DEB 'C' the row gets Debitos 0.00, Creditos 1250.00,
                        // Saldo_DyC -1250 and VALOR_IMPORTE -1250. The concat with ' ' leaves
                        // those last two as strings, which later arithmetic reads back as numbers.
                        MiQuery = MiQuery + "\r\n                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',\r\n                                    '0' AS 'Saldo_Anterior',\r\n                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',\r\n                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', \r\n                                    concat(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) - if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00),' ')  AS 'Saldo_DyC',\r\n                                    '0' AS 'Saldo_Total',\r\n                                    concat(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))), ((((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',',''))))*-1)    ),' ') AS 'VALOR_IMPORTE',\r\n                                     T1.CRE_DEB AS 'NATURALEZA', \r\n                                    T1.NITCC,\r\n                                    TA.CONSECUTIVO_INTERNO,\r\n                                    TA.NUMERO_SISTEMAS,\r\n                                    TA.DOC_FORMULARIO,\r\n                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + doc_cargar_cc + "') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',\r\n                        T1.NOMBRE_TER as 'Razon_Social', ";


                        // Name and address columns are blank placeholders, so every branch keeps
                        // the 31-column shape that UNION ALL requires.
                        MiQuery += "\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono' ";

                        // The header table TA is joined through the detail's NUMERO_INTERNO_DOC so
                        // its estado, form code and dates can be filtered.
                        MiQuery = MiQuery + "\r\n                                    FROM  PUC T0\r\n                                    LEFT JOIN `" + loadGrifFac + "_RD` T1  ON T1.CUENTA_CONTABLE = T0.CUENTA \r\n                                    LEFT JOIN `" + loadGrifFac + "` TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC";

                        MiQuery = MiQuery + "  ";
                        string tombre = "T1.NITCC";
                        // Conditions on T1 and TA sit in the WHERE, so PUC rows without a matching
                        // movement are dropped. The LEFT JOINs then return only accounts with
                        // entries for the chosen third party, ledger, document, dates and cost
                        // centers. The trailing ';' marks where this branch ends for the UNION ALL
                        // join.
                        MiQuery = MiQuery + "             " + Tercero + "  AND (   " + tombre + " "+ Tbtercero + " AND  TA.ESTADO = ''  " + Nivel_Contabilidad + "  AND TA.DOC_FORMULARIO = '" + doc_cargar_cc + "'     " + FechasConf + "    " + b + " )     \r\n\r\n                        ; ";
                    }

                }

                // Cierre_Res adds its condition only to the journal branch, the one WHERE that
                // receives cierre_resul.
                string cierre_resul = "";
                if (Cierre_Res.Checked == true)
                {
                    cierre_resul = " AND T1.C_RESULTADOS = 'NO' ";
                }
                // UNION ALL takes its column names from whichever SELECT comes first, so this
                // journal branch must keep the same 31 columns in the same order. With no document
                // type checked it comes first, so it names the CONSECUTIVO_INTERNO slot
                // (T1.NUMERO_INTERNO) and the DOC_FORMULARIO slot (the first 'REGISTRO DIARIO
                // CONTABILIDAD') itself.
                MiQuery = MiQuery + "\r\n                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',\r\n                                    '0' AS 'Saldo_Anterior',\r\n                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',\r\n                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', \r\n                                    concat(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) - if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00),' ')  AS 'Saldo_DyC',\r\n                                    '0' AS 'Saldo_Total',\r\n                                    concat(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))), ((((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',',''))))*-1)    ),' ') AS 'VALOR_IMPORTE',\r\n                                     T1.CRE_DEB AS 'NATURALEZA', \r\n                                    T1.NITCC,\r\n                                    T1.NUMERO_INTERNO AS 'CONSECUTIVO_INTERNO',\r\n                                    T1.NUMERO_INTERNO AS 'NUMERO_SISTEMAS',\r\n                                    'REGISTRO DIARIO CONTABILIDAD' as 'DOC_FORMULARIO',\r\n                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE','REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',\r\n                                    T1.NOMBRE_TER as 'Razon_Social', ";


                MiQuery += "\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono' ";



                // Journal detail rows in CONT_RD join their header CONT_RD_DOC by NUMERO_INTERNO,
                // while the document branches join on CONSECUTIVO_INTERNO.
                MiQuery = MiQuery + "          FROM  PUC T0\r\n                                    LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA \r\n                                    LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC ";

                MiQuery = MiQuery + "  ";
                // FechasConf and b are written for TA, so TA. becomes T1. here to test the detail
                // row's own FC or FCONTABLE and CC.
                MiQuery = MiQuery + "        " + Tercero + "  AND ( T1.ESTADO = ''  " + Nivel_Contabilidad + "  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD' and T1.NITCC  "+ Tbtercero + "    "+ FechasConf.Replace("TA.", "T1.") +"   " + b.Replace("TA.", "T1.")
                     + "  " + cierre_resul + " )           \r\n\r\n;";

                // Every branch ends in ';'. The last one is trimmed and the rest become UNION ALL,
                // so "S1; S2; S3;" turns into "S1 UNION ALL S2 UNION ALL S3". Any other ';' in the
                // built text would be split the same way.
                MiQuery = MiQuery.TrimEnd(';');
                MiQuery = MiQuery.Replace(";", " UNION ALL ");
            }
            // The outer SELECT applies the account clause again to the union, sets saldo_anterior
            // to '0.00', and recomputes Saldo_DyC and saldo_total as Debitos minus Creditos. A 100
            // debit row therefore carries saldo_total 100 into the final merge.
            MiQuery = "  Select   cuenta, nombre_de_la_cuenta, '0.00' as 'saldo_anterior',Debitos,Creditos, (Debitos - Creditos) as 'Saldo_DyC',   (Debitos - Creditos) as 'saldo_total', valor_importe, naturaleza, nitcc, consecutivo_interno, numero_sistemas,doc_formulario, contabilidad,estado,fc, fcontable, formulario, nivel, razon_social, nombres, primerapellido, segundoapellido, cod_pais, cod_depto, cod_cidudad, pais, depto, cidudad, direccion, telefono\r\n                            from (" + MiQuery + ") as a0000   " + Tercero + "   order by CUENTA asc ";

            return MiQuery;
        }

        private void sumaranterioresreal()
        {
            /* En esta funcion lo que se busca es sumar los valores que estan en la lista de informacion de acuerdo a la naturaleza
             que se le asigno, para asi obtener los montos totales que se le asigno a cada cuenta en contabilidad. */

            string cuentx = "", Crexx = "", DedbX = "", cuentx1 = "";
            string naturaleza = "";
            string naturaleza1 = "";
            int NiveldelaCuenta = 0;
            double Doubletx = 0,Doublc =0 ;

            // Rows are updated in place, so a parent must be processed before its children are
            // rewritten; ORDER BY CUENTA puts 11 before 1105 and 110505. For a title row below
            // level 8, every other row whose CUENTA starts with it adds to its totals, its own
            // movement rows included. For example, with
            // 1105 at 0 and 110505 holding D 100, row 11 gets Debitos "100.00".
            for (int x = 0; x < MiTablaDoc.Rows.Count; x++)
            {
                cuentx = (String)MiTablaDoc.Rows[x]["CUENTA"];
                Crexx = (String)MiTablaDoc.Rows[x]["Creditos"];
                DedbX = (String)MiTablaDoc.Rows[x]["Debitos"];
                NiveldelaCuenta = Convert.ToInt32(MiTablaDoc.Rows[x]["Nivel"]);
                naturaleza = Convert.ToString(MiTablaDoc.Rows[x]["NATURALEZA"]);

                /* En este pedazo de codigo lo que se busca es poder verificar que la cuenta que se le esta solicitando extraer 
                 * su valor total para sumarse, lo que hace primero es tomar la longitud de la cuenta con la que se esta comparando
                 * para ello le va añadiendo elementos que van sumando posteriormente, valor el cual es la longitud que se le toma
                 * a la cuenta con la que se compara para verificar que tengan los mismos elementos de altura.*/
                if (NiveldelaCuenta < 8 && naturaleza == "ATITULO")
                {
                    Doublc = 0;
                    Doubletx = 0;
                    foreach (DataRow drow in MiTablaDoc.Rows)
                    {
                        cuentx1 = drow["CUENTA"].ToString();
                         // Only the title row itself is skipped; movement rows that share its
                         // exact CUENTA still count toward it.
                         if (cuentx != cuentx1 || drow["NATURALEZA"].ToString() != "ATITULO")
                        {
                            // Cutting the other code to the title's length tests the prefix; the
                            // length check first keeps Substring inside shorter account codes.
                            int cuentalona = cuentx.Count();
                            int cuentalona1 = cuentx1.Count();

                            if (cuentalona <= cuentalona1)
                            {
                                string txt232 = "";
                                txt232 = cuentx1.Substring(0, cuentalona);

                                if (cuentx == txt232)
                                {
                                    Doublc = Doublc + Convert.ToDouble(drow["Debitos"].ToString());
                                    Doubletx = Doubletx + Convert.ToDouble(drow["Creditos"].ToString());
                                }
                                else
                                {
                                    Doublc = Doublc + 0;
                                    Doubletx = Doubletx + 0;
                                }
                            }
                        }
                    }
                    MiTablaDoc.Rows[x]["Creditos"] = Doubletx.ToString("N");
                    MiTablaDoc.Rows[x]["Debitos"] = Doublc.ToString("N");
                    MiTablaDoc.Rows[x]["Saldo_DyC"] = (Doublc - Doubletx).ToString("N");
                }


                // A title row at level 8 or more sums only the non-title rows with exactly its
                // CUENTA. With rows D 40 and C 10 it gets Debitos 40.00, Creditos 10.00 and
                // Saldo_DyC 30.00.
                if (NiveldelaCuenta >= 8 && naturaleza == "ATITULO")
                {
                    Doublc = 0;
                    Doubletx = 0;
                    foreach (DataRow drow in MiTablaDoc.Rows)
                    {
                        cuentx1 = drow["CUENTA"].ToString();
                        naturaleza1 = drow["NATURALEZA"].ToString();
                        if (cuentx == cuentx1 && naturaleza1 != "ATITULO")
                        {
                            int cuentalona = cuentx.Count();
                            int cuentalona1 = cuentx1.Count();

                            if (cuentalona <= cuentalona1)
                            {
                                string txt232 = "";
                                txt232 = cuentx1.Substring(0, cuentalona);

                                if (cuentx == txt232)
                                {
                                    Doublc = Doublc + Convert.ToDouble(drow["Debitos"].ToString());
                                    Doubletx = Doubletx + Convert.ToDouble(drow["Creditos"].ToString());
                                }
                                else
                                {
                                    Doublc = Doublc + 0;
                                    Doubletx = Doubletx + 0;
                                }
                            }
                        }
                    }
                    MiTablaDoc.Rows[x]["Creditos"] = Doubletx.ToString("N");
                    MiTablaDoc.Rows[x]["Debitos"] = Doublc.ToString("N");
                    MiTablaDoc.Rows[x]["Saldo_DyC"] = (Doublc - Doubletx).ToString("N");
                }
            }
        }

        /// <summary>
        /// Builds the prior-balance query with the same branch layout as configurarQuery, but over
        /// dates before the start. Each branch sums debits and credits per T1.NITCC and
        /// CUENTA_CONTABLE. The outer SELECT merges the branches per NITCC and CUENTA, puts the net
        /// into saldo_anterior and saldo_total with zero debits and credits, and drops pairs whose
        /// debits and credits cancel.
        /// </summary>
        private string configurarQueryanteriores(string ValorAseguir)
        {
            string MiQuery = "";
            if (ValorAseguir != "")
                MiQuery = ValorAseguir;

            string b = "";
            string sqrd = "";                

            string MiQuery1 = "";
            string MonedaCam = "";
            string Tercero = "";

            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text +
                   " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";

                // The prior range stops strictly before the start date's midnight, so entries on
                // the start date fall into the period query's BETWEEN and not here.
                FechasConfANTR = " AND TA.FC >= '1888-01-01 00:00:00' AND TA.FC < '" + DTfechaDE.Text + " 00:00:00' ";

            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text +
                   " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";

                FechasConfANTR = " AND TA.FCONTABLE >= '1888-01-01 00:00:00' AND TA.FCONTABLE < '" + DTfechaDE.Text + " 00:00:00' ";
            }

            else if (cbFechas.Text == "No Definido")
            {
                // With no date type there is no prior period: 1 = 0 makes every branch empty, so
                // no saldo_anterior rows come back.
                FechasConf = "";
                FechasConfANTR = " AND 1 = 0 ";
            }


            if (this.RDBFiscal.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = "Fiscal";
            }

            if (this.RDBNiff.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = "Niff";
            }

            // Same cost-center regexp as configurarQuery, so both queries cover the same centers.
            if (CHLCC.CheckedItems.Count != 0)
            {
                for (int x = 0; x <= CHLCC.CheckedItems.Count - 1; x++)
                {
                    if (x == CHLCC.CheckedItems.Count - 1)
                        sqrd = sqrd + MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[x].ToString())) + "";
                    else
                        sqrd = sqrd + MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[x].ToString())) + "|";
                }

                b = " and T1.CC regexp '^(" + sqrd + ")$' ";
            }
            else
            {
                b = "";
                sqrd = "";
            }
            string numcu = MySqlHelper.EscapeString(this.txClienteRef.Text);

            if (resultadoFiltro == "Filtro")
            {
                //EN CASO DE QUE SE TENGA ALGO EN EL RESULTADO FINAL DE CONSULTA.

                for (int x = 0; x < ResultadoFil.Rows.Count; x++)
                {
                    if (x == 0)
                    {
                        if (ResultadoFil.Rows.Count > 1){
                            Tercero = Tercero + " where ( CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[x]["CUENTA"]) + "' ";
                        }else{
                            Tercero = Tercero + " where ( CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[x]["CUENTA"]) + "' ) ";
                        }
                    }else{
                        if (x == ResultadoFil.Rows.Count - 1){
                            Tercero = Tercero + " or CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[x]["CUENTA"]) + "' ) ";
                        }else{
                            Tercero = Tercero + " or CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[x]["CUENTA"]) + "'  ";
                        }
                        
                    }
                }


            }
            else
            {
                // Prefix clause as in configurarQuery.
                Tercero = " where CUENTA like '" + numcu + "%' ";
            }

            // Checked document types (possibly none), then the general diary.
            {
                for (int x = 0; x <= CHLdoc.CheckedItems.Count - 1; x++)
                {

                    MiQuery1 = CHLdoc.CheckedItems[x].ToString();

                    DataTable MiTablaX1 = new DataTable();
                    string NumeInter = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(MiQuery1) + "'";
                    MiTablaX1 = dbConnect.Select(NumeInter);

                    string loadGrifFac = "";
                    string doc_cargar_cc = "";
                    for (int x1 = 0; x1 < MiTablaX1.Rows.Count; x1++)
                    {
                        loadGrifFac = ((string)MiTablaX1.Rows[x1]["NomTabla"]).Replace("`", "``");
                        doc_cargar_cc = MySqlHelper.EscapeString((string)MiTablaX1.Rows[x1]["FORMULARIO"]);

                        // Each branch groups by T1.NITCC and T1.CUENTA_CONTABLE, so it returns one
                        // row per third party and account with its debit and credit totals; for D
                        // 500 and C 200 before the start, Saldo_DyC is 300. Non-grouped columns
                        // such as VALOR_IMPORTE come from one row of the group.
                        MiQuery = MiQuery + "\r\n                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',\r\n                                    sum(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00)) AS 'Debitos',\r\n                                    sum(if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00)) AS 'Creditos',\r\n                                    sum(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00)) - sum(if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00))  AS 'Saldo_DyC',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',\r\n                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))), ((((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',',''))))*-1)    ) AS 'VALOR_IMPORTE',\r\n                                    T1.CRE_DEB AS 'NATURALEZA', \r\n                                    T1.NITCC,\r\n                                    TA.CONSECUTIVO_INTERNO,\r\n                                    TA.NUMERO_SISTEMAS,\r\n                                    TA.DOC_FORMULARIO,\r\n                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + doc_cargar_cc + "') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',\r\n                        T1.NOMBRE_TER as 'Razon_Social', ";

                        MiQuery += "\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono' ";

                        MiQuery = MiQuery + "\r\n                                    FROM  PUC T0\r\n                                    LEFT JOIN `" + loadGrifFac + "_RD` T1  ON T1.CUENTA_CONTABLE = T0.CUENTA \r\n                                    LEFT JOIN `" + loadGrifFac + "` TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC";

                        MiQuery = MiQuery + "  ";

                        string tombre = "T1.NITCC";
                        // FechasConfANTR takes the place of FechasConf here, so only movement
                        // before the period is summed.
                        MiQuery = MiQuery + "        " + Tercero + "   and ( " + tombre + " "+Tbtercero  + " AND  TA.ESTADO = ''  " + Nivel_Contabilidad + "  AND TA.DOC_FORMULARIO = '" + doc_cargar_cc + "'     " + FechasConfANTR + "    " + b + " )  group by T1.NITCC, T1.CUENTA_CONTABLE     \r\n\r\n                        ;";

                    }
                }

                MiQuery = MiQuery + "\r\n                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',\r\n                                    sum(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00)) AS 'Debitos',\r\n                                    sum(if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00)) AS 'Creditos',\r\n                                    sum(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00)) - sum(if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00))  AS 'Saldo_DyC',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',\r\n                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))), ((((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',',''))))*-1)    ) AS 'VALOR_IMPORTE',\r\n                                     T1.CRE_DEB AS 'NATURALEZA', \r\n                                    T1.NITCC,\r\n                                    TA.NUMERO_INTERNO AS 'CONSECUTIVO_INTERNO',\r\n                                    T1.NUMERO_INTERNO AS 'NUMERO_SISTEMAS',\r\n                                    'REGISTRO DIARIO CONTABILIDAD' as 'DOC_FORMULARIO',\r\n                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE'\r\n                                    ,'REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',\r\n                                    T1.NOMBRE_TER as 'Razon_Social', ";


                MiQuery += "\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono' ";


                MiQuery = MiQuery + "          FROM  PUC T0\r\n                                    LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA \r\n                                    LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC ";

                // As in the period query, TA. is switched to T1. for the journal branch;
                // Cierre_Res is not applied to prior balances.
                MiQuery = MiQuery + "         " + Tercero + "   and ( T1.ESTADO = ''  " + Nivel_Contabilidad + "  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD'  and T1.NITCC " + Tbtercero + "      "+ FechasConfANTR.Replace("TA.", "T1.")+"   " + b.Replace("TA.", "T1.") + "  )      group by T1.NITCC, T1.CUENTA_CONTABLE\r\n\r\n;";

                MiQuery = MiQuery.TrimEnd(';');
                MiQuery = MiQuery.Replace(";", " UNION ALL ");
            }

            // The outer merge sums Saldo_DyC across branches per NITCC and CUENTA. With 300 from
            // one document and -50 from the journal, the row gets saldo_anterior, Saldo_DyC and
            // saldo_total of 250, Debitos '0.00' and doc_formulario 'Saldo_anterior'. HAVING drops
            // pairs whose summed debits equal summed credits.
            MiQuery = "  Select  cuenta, nombre_de_la_cuenta, SUM(Saldo_DyC) as 'saldo_anterior',  '0.00' as 'Debitos', '0.0' as 'Creditos',  SUM(Saldo_DyC) as 'Saldo_DyC',SUM(Saldo_DyC) as 'saldo_total', valor_importe, naturaleza, nitcc, consecutivo_interno,'' as 'numero_sistemas','Saldo_anterior' as 'doc_formulario', contabilidad,'Saldo_anterior' as 'estado','' as 'fc', '' as  'fcontable', formulario, nivel, razon_social, nombres, primerapellido, segundoapellido, cod_pais, cod_depto, cod_cidudad, pais, depto, cidudad, direccion, telefono\r\n\r\n          \r\n                            from (" + MiQuery + ") as a0000   " + Tercero + "   GROUP  by NITCC,CUENTA  HAVING (SUM(Debitos) - SUM(Creditos)) <> 0 ";

            return MiQuery;
        }

        /// <summary>
        /// Same roll-up as sumaranterioresreal, applied to MiTablaDoc1 so that prior-balance title
        /// rows hold their children's totals; sumarsaldototal reads those Saldo_DyC values, so this
        /// must run first for them to be filled.
        /// </summary>
        private void sumaranterioresreal1()
        {
            /* En esta funcion lo que se busca es sumar los valores que estan en la lista de informacion de acuerdo a la naturaleza
             que se le asigno, para asi obtener los montos totales que se le asigno a cada cuenta en contabilidad. */

            string cuentx = "", Crexx = "", DedbX = "", cuentx1 = "";
            string naturaleza = "";
            string naturaleza1 = "";
            int NiveldelaCuenta = 0;
            double Doubletx = 0, Doublc = 0;

            for (int x = 0; x < MiTablaDoc1.Rows.Count; x++)
            {
                cuentx = (String)MiTablaDoc1.Rows[x]["CUENTA"];
                Crexx = (String)MiTablaDoc1.Rows[x]["Creditos"];
                DedbX = (String)MiTablaDoc1.Rows[x]["Debitos"];
                NiveldelaCuenta = Convert.ToInt32(MiTablaDoc1.Rows[x]["Nivel"]);
                naturaleza = Convert.ToString(MiTablaDoc1.Rows[x]["NATURALEZA"]);

                /* En este pedazo de codigo lo que se busca es poder verificar que la cuenta que se le esta solicitando extraer 
                 * su valor total para sumarse, lo que hace primero es tomar la longitud de la cuenta con la que se esta comparando
                 * para ello le va añadiendo elementos que van sumando posteriormente, valor el cual es la longitud que se le toma
                 * a la cuenta con la que se compara para verificar que tengan los mismos elementos de altura.*/
                if (NiveldelaCuenta < 8 && naturaleza == "ATITULO")
                {
                    Doublc = 0;
                    Doubletx = 0;
                    foreach (DataRow drow in MiTablaDoc1.Rows)
                    {
                        cuentx1 = drow["CUENTA"].ToString();
                        if (cuentx != cuentx1 || drow["NATURALEZA"].ToString() != "ATITULO")
                        {
                            int cuentalona = cuentx.Count();
                            int cuentalona1 = cuentx1.Count();

                            if (cuentalona <= cuentalona1)
                            {
                                string txt232 = "";
                                txt232 = cuentx1.Substring(0, cuentalona);

                                if (cuentx == txt232)
                                {
                                    Doublc = Doublc + Convert.ToDouble(drow["Debitos"].ToString());
                                    Doubletx = Doubletx + Convert.ToDouble(drow["Creditos"].ToString());
                                }
                                else
                                {
                                    Doublc = Doublc + 0;
                                    Doubletx = Doubletx + 0;
                                }
                            }
                        }
                    }
                    MiTablaDoc1.Rows[x]["Creditos"] = Doubletx.ToString("N");
                    MiTablaDoc1.Rows[x]["Debitos"] = Doublc.ToString("N");
                    MiTablaDoc1.Rows[x]["Saldo_DyC"] = (Doublc - Doubletx).ToString("N");
                }


                if (NiveldelaCuenta >= 8 && naturaleza == "ATITULO")
                {
                    Doublc = 0;
                    Doubletx = 0;
                    foreach (DataRow drow in MiTablaDoc1.Rows)
                    {
                        cuentx1 = drow["CUENTA"].ToString();
                        naturaleza1 = drow["NATURALEZA"].ToString();
                        if (cuentx == cuentx1 && naturaleza1 != "ATITULO")
                        {
                            int cuentalona = cuentx.Count();
                            int cuentalona1 = cuentx1.Count();

                            if (cuentalona <= cuentalona1)
                            {
                                string txt232 = "";
                                txt232 = cuentx1.Substring(0, cuentalona);

                                if (cuentx == txt232)
                                {
                                    Doublc = Doublc + Convert.ToDouble(drow["Debitos"].ToString());
                                    Doubletx = Doubletx + Convert.ToDouble(drow["Creditos"].ToString());
                                }
                                else
                                {
                                    Doublc = Doublc + 0;
                                    Doubletx = Doubletx + 0;
                                }
                            }
                        }
                    }
                    MiTablaDoc1.Rows[x]["Creditos"] = Doubletx.ToString("N");
                    MiTablaDoc1.Rows[x]["Debitos"] = Doublc.ToString("N");
                    MiTablaDoc1.Rows[x]["Saldo_DyC"] = (Doublc - Doubletx).ToString("N");
                }
            }
        }

        private void sumarsaldototal()
        {
            /* En esta funcion se toma el saldo anterior de cada cuenta y tercero y se suma al saldo del periodo
             para obtener el saldo total. */

            string cuentx = "", saldoa = "", SaldoXF = "", cuentx1 = "", saldoDyC1 = "";
            string nitx = "";
            string naturaleza1 = "";
            string naturaleza = "";
            string nit1x = "";
            string nitxc = "";
            int NiveldelaCuenta = 0, Niveldelacuenta1 = 0;
            double Doubletx = 0, Doublf = 0;
            double Doublc = 0;

            for (int x = 0; x < MiTablaDoc.Rows.Count; x++)
            {
                cuentx = (String)MiTablaDoc.Rows[x]["CUENTA"];
                SaldoXF = (String)MiTablaDoc.Rows[x]["Saldo_DyC"];
                saldoa = (String)MiTablaDoc.Rows[x]["Saldo_Total"];
                NiveldelaCuenta = Convert.ToInt32(MiTablaDoc.Rows[x]["Nivel"]);
                naturaleza1 = (String)MiTablaDoc.Rows[x]["NATURALEZA"];
                nitx = (String)MiTablaDoc.Rows[x]["NITCC"];

                // Only title rows are updated: the title row in MiTablaDoc1 with the same NITCC
                // and CUENTA supplies the prior balance. With Saldo_DyC "100.00" and a prior
                // Saldo_DyC of 300, Saldo_Anterior becomes "300.00" and Saldo_Total "400.00".
                if (NiveldelaCuenta <= 8 && naturaleza1 == "ATITULO")
                {
                    foreach (DataRow drow in MiTablaDoc1.Rows)
                    {
                        nitxc = drow["Nivel"].ToString();
                        cuentx1 = drow["CUENTA"].ToString();
                        saldoDyC1 = drow["Saldo_DyC"].ToString();
                        naturaleza = drow["NATURALEZA"].ToString();
                        nit1x = drow["NITCC"].ToString();

                        Niveldelacuenta1 = nitxc.Count();

                        if (nit1x == nitx)
                        {
                            if (Niveldelacuenta1 <= 8 && naturaleza == "ATITULO")
                            {
                                if (cuentx == cuentx1)
                                {
                                    Doublc = Convert.ToDouble(drow["Saldo_DyC"].ToString());
                                }
                            }
                        }
                    }

                    // Saldo_DyC must be "N" text or a plain number; the culture set in Load lets
                    // "1,234.50" parse.
                    Doubletx = Convert.ToDouble(SaldoXF);
                    MiTablaDoc.Rows[x]["Saldo_Anterior"] = Doublc.ToString("N");
                    Doublf = Doubletx + Doublc;
                    MiTablaDoc.Rows[x]["Saldo_Total"] = Doublf.ToString("N");
                }
            }
        }

        /// <summary>
        /// Runs the report. It clears both grids, builds the third-party predicate from the current
        /// box and toggle, then builds the prior and period queries and merges them. It counts the
        /// rows and either streams them to an Excel file or loads them into MiTablaDoc, then
        /// refreshes the views through CambiarNIvel. Being async lets the large export run on a
        /// worker without blocking the form.
        /// </summary>
        private async void BtEjecutar_Click(object sender, EventArgs e)
        {
            // Both grids are emptied first, so if the run throws, the previous result is no longer
            // on screen.
            DataTable borrartabla = new DataTable();
            BSdocumento.DataSource = borrartabla;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            BSdocumento1.DataSource = borrartabla;
            DGDocumento1.DataSource = BSdocumento1;
            BNdocumento1.BindingSource = BSdocumento1;

            // Tbtercero is rebuilt from the current text because the box may have changed since
            // the toggle last fired. For 123, contains mode also matches 4123 and 1230, while
            // exact mode matches only 123.
            if (ToggleB1.Checked == true)
            {
                Tbtercero = " = '"+ MySqlHelper.EscapeString(this.txCCNIT.Text) +"' ";
                this.label4.Text = "Terceros Busqueda Exacta";
            }else{
                Tbtercero = " like '%" + MySqlHelper.EscapeString(this.txCCNIT.Text) + "%' ";
                this.label4.Text = "Terceros Busqueda que Contengan";
            }
            string Valoraseguir = "";
            // Both builders write the shared FechasConf and Nivel_Contabilidad fields from the
            // same controls, so building the prior query first does not change the period clauses.
            string valoraasseg = configurarQueryanteriores(Valoraseguir);
            string valoraasseg1 = configurarQuery(Valoraseguir);

            // The final query keeps one row per third party and account with its amounts summed;
            // the other columns come from one row of the group. ORDER BY CUENTA sorts as text, so 11 comes before
            // 1105, and both come before 2.
            string resultadoquery = "  select  nivel as 'Nivel',  cuenta, nombre_de_la_cuenta, NITCC , Razon_Social ,SUM(saldo_anterior) as 'saldo_anterior', SUM(debitos) as 'debitos', SUM(Creditos) as 'Creditos', SUM(saldo_dyc) as 'saldo_dyc', SUM(saldo_total) as 'saldo_total' , naturaleza,  consecutivo_interno, numero_sistemas,doc_formulario,fc, fcontable   from (  " + valoraasseg + " UNION ALL  " + valoraasseg1 + " ) as a0003  GROUP  by NITCC,CUENTA  ORDER BY  CUENTA ";

            // In the merge, a prior-balance row and a period row for the same NITCC and CUENTA add
            // up: prior 300 with a period debit of 100 gives saldo_anterior 300, debitos 100 and
            // saldo_total 400. The count wraps that same query, so the size check matches what
            // would load.
            string queryContador = "SELECT COUNT(*) as 'vALOR' FROM (" + resultadoquery + ") AS x";
            long contador = 0;
            DataTable MiTablacoun = dbConnect.Select(queryContador);
            for (int xy = 0; xy < MiTablacoun.Rows.Count; xy++){
                // COUNT(*) comes back as a MySQL BIGINT, hence the cast to long; the query returns
                // a single row.
                contador = (long)MiTablacoun.Rows[xy]["vALOR"];
            }
            // Above 100,000 rows the user chooses between writing an Excel file and loading
            // everything into the grid.
            if (contador > 100000)
            {
                if (MessageBox.Show("Este Documento tiene mas de " + contador.ToString("N0") + 
                    " filas, quiere descargarlo o mostrarlo en pantalla? Tenga en cuenta que mostrarlo puede tardar varias horas. Para descargarlo oprima Aceptar, de lo contrario Cancelar.",
                    "Reporte con más de " + contador.ToString("N0") + " filas", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    SaveFileDialog guardar = new SaveFileDialog();
                    guardar.Filter = "Excel (*.xlsx)|*.xlsx";
                    guardar.Title = "Guardar reporte Excel";
                    guardar.FileName = "DetalleReporteMovxtercero.xlsx";

                    if (guardar.ShowDialog() == DialogResult.OK)
                    {
                        // Tells the host that work continues in the background, with mensaj false.
                        pasado("Puede seguir trabajando.. le avisaremos cuando terminemos de construirlo.", false, "", "", "");

                        string ruta = guardar.FileName;
                        // The export runs on a thread-pool task that reads rows from a data reader
                        // straight into the workbook, so the full result is never held in a
                        // DataTable. The sheet header uses NOMBRES and NITCC from the first row of
                        // the company grid, which CambiarReporte fills, and the period text from
                        // the pickers.
                        await Task.Run(() =>
                        {

                            using (var reader = dbConnect.SelectReader(resultadoquery))
                            {
                                // Exportar con OpenXML, sin cargar todo en memoria
                                Qualenix.ExcelOpenXmlHelper.ExportarDataReaderAExcel(reader, ruta, "Detalle Mov tercero", "Detalle Movimiento por Tercero", DGDocumento2.Rows[0].Cells["NOMBRES"].Value.ToString() ?? "", DGDocumento2.Rows[0].Cells["NITCC"].Value.ToString() ?? "", "De " + DTfechaDE.Text + " 00:00:00 a " + DTfechaHASTA.Text + " 23:59:59");
                            }

                        });

                        // Reached after the awaited task finishes, back on the form's context.
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("Archivo generado correctamente");
                    }
                }
                else
                {
                   // Cancel loads the whole result into a new MiTablaDoc, however large it is.
                   using (var reader = dbConnect.SelectReader(resultadoquery)){                       
                       MiTablaDoc = new DataTable();
                       MiTablaDoc.Load(reader);
                   }
                }
            }
            else
            {
                using (var reader = dbConnect.SelectReader(resultadoquery)){
                    MiTablaDoc = new DataTable();
                    MiTablaDoc.Load(reader);
                }
            }
            this.CBnivel.Text = "TODOS";
            CambiarNIvel();
        }

        /// <summary>
        /// Binds a table to the report viewer and the movements grid. Only the Default view is
        /// handled; any other value just refreshes the viewer.
        /// </summary>
        private void CambiarReporte(string Vista, DataTable TabLAFINAL)
        {
            Double TotalXF = 0;
            if (Vista == "Default")
            {
                string CuentaSU = "", valSum = "",  aproM = "", verC = "", mostrarc = "";

                // Sums Saldo_total of the rows whose CUENTA is exactly 2 or 3 into TotalXF; with 2
                // at -500 and 3 at -300 it is -800, printed as TPasivoyPatrimonio. It reads
                // MiTablaDoc, not TabLAFINAL, so a level filter does not change it.
                for (int x = 0; x < MiTablaDoc.Rows.Count; x++)
                {
                    CuentaSU = (String)MiTablaDoc.Rows[x]["CUENTA"];
                    if (CuentaSU == "2" || CuentaSU == "3")
                    {
                        valSum = (String)MiTablaDoc.Rows[x]["Saldo_total"];
                        TotalXF = TotalXF + Convert.ToDouble(valSum);
                    }
                }

                // SI or NO columns tell the report whether to round to thousands and whether to
                // show zero values.
                if (chAm.Checked)
                    aproM = "SI";
                else
                    aproM = "NO";

                if (chMc.Checked)
                    verC = "SI";
                else
                    verC = "NO";

                // Reads the DATOS_SOCIEDAD row with ID 1 and adds the period, user, level and
                // flags as extra columns, so the header data set has one row per company record.
                string query = "Select NITCC, NOMBRES, LOGO as 'LOGO',  '" + DTfechaDE.Text + " 00:00:00' as 'F_ini', '" + DTfechaHASTA.Text + " 23:59:59' as 'F_Final' , '" +
                       datosgenerales.usuario + "' as 'Usuario', '" + CBnivel.Text + "' as 'TipoConsulta', '" + aproM + "' as 'PAproxMiles', '" + verC + "' as 'PMostrarVCero', '" + mostrarc +
                       "' as 'PMostrarCuenta', '0' as 'TActivoCorriente', '0' as 'TActivoNoCorriente', '0' as 'TActivo', '0' as 'TC2223', '0' as 'TPasivos', '0' as 'TPatrimonio', '" +
                       TotalXF + "' as 'TPasivoyPatrimonio' FROM DATOS_SOCIEDAD WHERE ID = 1   ";

                ReportDataSource reportDataSource1 = new ReportDataSource();
                ReportDataSource reportDataSource2 = new ReportDataSource();
                // Clearing first keeps each data-set name registered once across repeated calls.
                this.Default_MK_vista.LocalReport.DataSources.Clear();

                CopiaMitablaDoc = dbConnect.Select(query);

                // The style digit picks the embedded layout; Vista Simple 3 gives
                // ReportBL4TER.rdlc under Zalnotor.Impresiones_Default.
                Default_MK_vista.LocalReport.ReportEmbeddedResource = "Zalnotor.Impresiones_Default.ReportBL" + NUmberEstilo + "TER.rdlc";

                // BSdocumento2 also feeds the company grid, whose first row the large export reads
                // for its header.
                this.BSdocumento3.DataSource = TabLAFINAL;
                this.BSdocumento2.DataSource = CopiaMitablaDoc;
                this.DGDocumento2.DataSource = this.BSdocumento2;
                this.BNdocumento2.BindingSource = this.BSdocumento2;

                // PAsar la fuente de datos 
                Default_MK_vista.LocalReport.ReportPath = "";

                // DataSet1 and DataSet2 must match the data-set names inside the .rdlc: movements
                // in DataSet1, the company row in DataSet2.
                reportDataSource1.Name = "DataSet1";
                reportDataSource1.Value = BSdocumento3.DataSource;

                reportDataSource2.Name = "DataSet2";
                reportDataSource2.Value = BSdocumento2.DataSource;

                this.Default_MK_vista.LocalReport.DataSources.Add(reportDataSource1);
                this.Default_MK_vista.LocalReport.DataSources.Add(reportDataSource2);

                // The movements grid shows the same table as the report, filtered or not.
                this.BSdocumento.DataSource = TabLAFINAL;
                this.DGDocumento.DataSource = this.BSdocumento;
                this.BNdocumento.BindingSource = this.BSdocumento;
            }

            Default_MK_vista.RefreshReport();
        }
        /// <summary>
        /// Checks or unchecks every cost center; bt1CC records the direction. Leaving none checked
        /// removes the cost-center filter from both queries.
        /// </summary>
        private void btCC_Click(object sender, EventArgs e)
        {
            if (CHLCC.Items.Count > 0)
            {
                if (bt1CC == false)
                {
                    for (int x = 0; x < CHLCC.Items.Count; x++)
                    {
                        //Marcar OK!
                        CHLCC.SetItemChecked(x, true);
                    }

                    bt1CC = true;
                    btCC.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int x = 0; x < CHLCC.Items.Count; x++)
                    {
                        CHLCC.SetItemChecked(x, false);
                    }

                    bt1CC = false;
                    btCC.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// Writes the grid's header texts and cell values to a semicolon-separated file, each field
        /// in double quotes, as in "CUENTA";"NITCC", using Encoding.Default. The whole file is
        /// built in memory before writing. Progress always shows on toolStripProgressBar1,
        /// whichever grid is exported.
        /// </summary>
        private void exportarscv(DataGridView dataa)
        {           
                SaveFileDialog sfd = new SaveFileDialog()
                {
                    Filter = "Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods",
                    FileName = "_",
                    Title = "Exportar a CSV  y Openpoffice"
                };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                StringBuilder stringBuilder = new StringBuilder();
                    for (int k = 0; k < dataa.Columns.Count; k++)
                    {
                    if (k == dataa.Columns.Count - 1)
                    {
                        stringBuilder.Append(string.Format("\"{0}\"", dataa.Columns[k].HeaderText));
                    }
                    else
                        {
                        stringBuilder.Append(string.Format("\"{0}\";", dataa.Columns[k].HeaderText));
                        }
                    }
                stringBuilder.AppendLine();
                int h = 0;
                // The bar's maximum equals the row count so it fills after the last row; the
                // calling handler resets it to 0 afterwards.
                toolStripProgressBar1.Maximum = dataa.Rows.Count;

                for (int j = 0; j < dataa.Rows.Count; j++)
                {
                    for (int k = 0; k < dataa.Columns.Count; k++)
                    {
                        if (k == dataa.Columns.Count - 1)
                        {
                            // A null cell value writes an empty quoted field, since string.Format
                            // renders null as empty.
                            stringBuilder.Append(string.Format("\"{0}\"", dataa.Rows[j].Cells[k].Value));
                        }
                        else
                        {
                            stringBuilder.Append(string.Format("\"{0}\";", dataa.Rows[j].Cells[k].Value));
                        }
                    }
                    stringBuilder.AppendLine();
                    h++;
                    toolStripProgressBar1.Value = h;
                }
                StreamWriter streamWriter = new StreamWriter(sfd.FileName, false, System.Text.Encoding.Default);
                streamWriter.Write(stringBuilder.ToString());
                streamWriter.Close();
            }
        }

        /// <summary>
        /// Level changes filter the loaded table again without a new query.
        /// </summary>
        private void CBnivel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CambiarNIvel(); 
        }

        /// <summary>
        /// Shows MiTablaDoc either whole or limited to rows whose Nivel, the account length, is at
        /// most the chosen level, and passes the result to CambiarReporte.
        /// </summary>
        private void CambiarNIvel()
        {
            if (CBnivel.Text == "TODOS")
            {
                Nivel_informe = " ";
            }
            else
            {
                Nivel_informe = " and CHAR_LENGTH(CUENTA)  = '" + CBnivel.Text + "' ";
            }

            if (this.CBnivel.Text == "TODOS")
            {
                // Clearing RowFilter undoes an earlier level filter left on the shared
                // DefaultView.
                MiTablaDoc.DefaultView.RowFilter = "";
                this.BSdocumento.DataSource = MiTablaDoc;
                this.DGDocumento.DataSource = this.BSdocumento;
                this.BNdocumento.BindingSource = this.BSdocumento;
                CambiarReporte("Default", MiTablaDoc);
            }
            else
            {
                // Before the first run MiTablaDoc has no Nivel column, so the lookup throws and
                // the empty catch leaves the display as it was.
                try
                {
                    // Obtener el nombre de la columna "Nivel"
                    string columnName = "[" + MiTablaDoc.Columns["Nivel"].ColumnName + "]";

                    // Crear una vista de la tabla aplicando el filtro
                    DataView dataView = MiTablaDoc.DefaultView;
                    // For level 4 the filter reads [Nivel] <= 4, keeping accounts of up to four
                    // characters; the brackets quote the column name for the filter syntax.
                    dataView.RowFilter = columnName + " <= " + this.CBnivel.Text;

                    // Crear una nueva tabla con los datos filtrados
                    DataTable filteredTable = dataView.Table.Clone();

                    // The filtered rows are copied into a clone so the report gets a standalone
                    // table; MiTablaDoc keeps all rows, but its DefaultView keeps the filter.
                    foreach (DataRowView row in dataView)
                        filteredTable.ImportRow(row.Row);

                    CambiarReporte("Default", filteredTable);
                }
                catch
                {

                }
                
            }
        }

        /// <summary>
        /// Keeps the ledger clause in step with the radio button; the builders set it again on
        /// every run.
        /// </summary>
        private void RDBFiscal_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RDBFiscal.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = "Fiscal";
            }
        }

        /// <summary>
        /// Niff counterpart of the Fiscal handler, setting the 'N' clause.
        /// </summary>
        private void RDBNiff_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RDBNiff.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = "Niff";
            }
        }

        private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        private void cargarDatos()
        {
        }

        /// <summary>
        /// Turns image bytes into an Image. The stream is left open because Image.FromStream needs
        /// it for the image's lifetime. Null or unreadable bytes show the exception text and return
        /// null.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            try
            {
                MemoryStream ms = new MemoryStream(byteArrayIn);
                System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
                return returnImage;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                System.Drawing.Image returnImage = null;
                return returnImage;
            }
        }

        /// <summary>
        /// Drops the picked account list and re-enables the prefix box, so the next run filters by
        /// prefix again.
        /// </summary>
        private void btBorrarCuenta_Click(object sender, EventArgs e)
        {
            txClienteRef.Text = "";
            txClienteRef.Enabled = true;
            resultadoFiltro = "Sin Filtro";

            ResultadoFil.Clear();
        }

        /// <summary>
        /// Opens the account search for the current ledger. On OK, its ResultadoBusqueda and
        /// tablafiltro become the filter state, and the dialog's table is kept by reference. Any
        /// result other than "Filtro" resets the form to prefix mode.
        /// </summary>
        private void btBusCuentas_Click(object sender, EventArgs e)
        {

            Busqueda_Selectiva p1 = new Busqueda_Selectiva();
            p1.TipoBusqueda = "Cuentas";

            if (this.RDBFiscal.Checked)
            {
                p1.FiscaloNiff = "Fiscal";
            }

            if (this.RDBNiff.Checked)
            {
                p1.FiscaloNiff = "Niff";
            }

            if (p1.ShowDialog() == DialogResult.OK)
            {
                resultadoFiltro = p1.ResultadoBusqueda;
                ResultadoFil = p1.tablafiltro;
            }
            else
            {
                resultadoFiltro = p1.ResultadoBusqueda;
                ResultadoFil.Clear();
            }

            if (resultadoFiltro == "Filtro")
            {
                // The box shows a marker and is disabled because its text is ignored while a list
                // is active.
                txClienteRef.Text = "Contiene Filtro";
                txClienteRef.Enabled = false;
            }
            else
            {
                txClienteRef.Text = "";
                txClienteRef.Enabled = true;
                resultadoFiltro = "Sin Filtro";

                ResultadoFil.Clear();
            }
        }

        /// <summary>
        /// Shows the picked accounts; if the table is empty afterwards, the form returns to prefix
        /// mode.
        /// </summary>
        private void BtVerBusqueda_Click(object sender, EventArgs e)
        {
            MostrarTablas p1 = new MostrarTablas();
            p1.ver_tabala = ResultadoFil;
            p1.ShowDialog();

            if ((p1.ver_tabala.Rows.Count > 0) == false)
            {
                txClienteRef.Text = "";
                txClienteRef.Enabled = true;
                resultadoFiltro = "Sin Filtro";

                ResultadoFil.Clear();

            }
        }

        private void cbEstiloInf_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbEstiloInf.Text == "Vista Simple 1")
            {
                this.CBnivel.Enabled = true;
                NUmberEstilo = "2";
            }
            if (this.cbEstiloInf.Text == "Vista Simple 2")
            {
                this.CBnivel.Text = "TODOS";
                this.CBnivel.Enabled = false;
                NUmberEstilo = "3";
            }
            if (this.cbEstiloInf.Text == "Vista Simple 3")
            {
                this.CBnivel.Text = "TODOS";
                this.CBnivel.Enabled = false;
                NUmberEstilo = "4";
            }
            if (this.cbEstiloInf.Text == "Vista Simple 4")
            {
                this.CBnivel.Text = "TODOS";
                this.CBnivel.Enabled = false;
                NUmberEstilo = "5";
            }
            if (this.cbEstiloInf.Text == "Vista Simple 5")
            {
                this.CBnivel.Text = "TODOS";
                this.CBnivel.Enabled = false;
                NUmberEstilo = "6";
            }
            this.BSdocumento.DataSource = MiTablaDoc;
            this.DGDocumento.DataSource = this.BSdocumento;
            this.BNdocumento.BindingSource = this.BSdocumento;
            CambiarReporte("Default", MiTablaDoc);
        }

        /// <summary>
        /// Runs the chosen export for the movements grid, then resets the box to No Definido so the
        /// same choice can be picked again; that reset raises this handler once more, which does
        /// nothing.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.toolStripComboBox1.Text == "No Definido")
            {
            }
            else if (this.toolStripComboBox1.Text == "Excel")
            {
                ExportarDataGridViewExcel(this.DGDocumento);
            }
            else if (this.toolStripComboBox1.Text == "CSV")
            {
                exportarscv(this.DGDocumento);
            }

            this.toolStripProgressBar1.Value = 0;
            this.toolStripComboBox1.Text = "No Definido";
        }

        /// <summary>
        /// Same export dispatch for the prior-balance grid DGDocumento1, with its own reset.
        /// </summary>
        private void toolStripComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.toolStripComboBox2.Text == "No Definido")
            {
            }
            else if (this.toolStripComboBox2.Text == "Excel")
            {
                ExportarDataGridViewExcel(this.DGDocumento1);
            }
            else if (this.toolStripComboBox2.Text == "CSV")
            {
                exportarscv(this.DGDocumento1);
            }

            this.toolStripProgressBar2.Value = 0;
            this.toolStripComboBox2.Text = "No Definido";
        }

        /// <summary>
        /// Updates the third-party predicate and its caption when the toggle flips; BtEjecutar
        /// rebuilds it from the current text anyway.
        /// </summary>
        private void ToggleB1_CheckedChanged(object sender, EventArgs e)
        {
            if (ToggleB1.Checked == true)
            {
                Tbtercero = " = '" + MySqlHelper.EscapeString(this.txCCNIT.Text) + "' ";
                this.label4.Text = "Terceros Busqueda Exacta";
            }
            else
            {
                Tbtercero = " like '%" + MySqlHelper.EscapeString(this.txCCNIT.Text) + "%' ";
                this.label4.Text = "Terceros Busqueda que Contengan";
            }
        }
    }
}
