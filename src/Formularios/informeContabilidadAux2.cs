/*
 * Builds a trial balance from the MySQL ledger and shows it in a grid, in an RDLC report and,
 * optionally, in a grid of prior balances. BtEjecutar_Click drives each run. configurarQueryPUC
 * returns one zero-valued title row per PUC account. configurarQuery appends one movement SELECT
 * per checked document type, plus one for the general diary, joins them with UNION ALL, loads
 * MiTablaDoc, and sumaranterioresreal rolls debits and credits up the account codes. With Saldos
 * Anteriores checked, configurarQueryanteriores and sumaranterioresreal1 do the same into
 * MiTablaDoc1 for movements before the from date, and sumarsaldototal merges both tables. The
 * builders share the date, accounting-type and account-filter fields, and CambiarReporte binds
 * whichever table is shown to the layout picked in the Diseño combo.
 */
using Zalnotor.Qualenix;
using Microsoft.Reporting.WinForms;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class informeContabilidadAux2 : FormularioExportable
    {
        /// <summary>
        /// Database helper created in the constructor. Every query in this form goes through its
        /// Select, which returns a DataTable, so it must exist before Cartera_Simple_Load runs its
        /// first lookups.
        /// </summary>
        DBconMysql dbConnect;
        VariableSystem datosgenerales = VariableSystem.Instance();

        /// <summary>
        /// Title supplied by the caller. Cartera_Simple_Load copies it into Text and replaces the
        /// designer title, so an empty value leaves the window without a title.
        /// </summary>
        public String textForm = "";
        /// <summary>
        /// Toggle state for the Documentos button. False means the next click checks every
        /// document; true means the next click unchecks them.
        /// </summary>
        bool bt2 = false;
        /// <summary>
        /// Toggle state for the cost-centre button, with the same meaning as bt2 but for CHLCC.
        /// </summary>
        bool bt1CC = false;
        /// <summary>
        /// SQL fragment that limits movements to the chosen date range. Each query builder rebuilds
        /// it from cbFechas and the two pickers, and it is empty when the combo says No Definido.
        /// </summary>
        String FechasConf = "";
        /// <summary>
        /// Fragment for the prior-balance query: movements dated before the from date.
        /// configurarQueryanteriores sets it for every combo choice before using it.
        /// </summary>
        String FechasConfANTR = "";
        DataTable TB_totales = new DataTable();
        /// <summary>
        /// Set by Cargar_MetodoInventario from sys_conf, or to "8" when that lookup does not return
        /// exactly one row.
        /// </summary>
        String Metodo_informe = "";
        String Nivel_informe = "";

        /// <summary>
        /// Fragment added to every movement WHERE. It keeps only lines whose CONTABILIDAD is 'F'
        /// (Fiscal radio) or 'N' (Niff radio).
        /// </summary>
        String Nivel_Contabilidad = "";
        /// <summary>
        /// configurarQueryPUC sets this to a column expression, where it picks the account-name
        /// column of the skeleton. The other builders and the radio handlers set it to a plain
        /// label.
        /// </summary>
        String Nivel_Contabilidad1 = "";
        /// <summary>
        /// Result of the period query after the rollup. It is bound to the first grid and to the
        /// report.
        /// </summary>
        DataTable MiTablaDoc = new DataTable();
        /// <summary>
        /// Result of the prior-period query after its rollup. It is bound to the Saldo Anteriores
        /// tab and read by sumarsaldototal. It has no columns until the first run with Saldos
        /// Anteriores checked.
        /// </summary>
        DataTable MiTablaDoc1 = new DataTable();
        DataTable CopiaMitablaDoc = new DataTable();
        /// <summary>
        /// Holds either "Filtro", when btBusCuentas returned an explicit account list in
        /// ResultadoFil, or "Sin Filtro", when txClienteRef is used as a code prefix. The builders
        /// compare against these exact strings.
        /// </summary>
        String resultadoFiltro = "Sin Filtro";
        /// <summary>
        /// Accounts picked in the search dialog. The CUENTA column of each row is cast to String
        /// and written into the account conditions of the queries.
        /// </summary>
        DataTable ResultadoFil = new DataTable();

        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);

        /// <summary>
        /// InitializeComponent creates and wires the controls, including the Load handler. The
        /// connection helper is created after it and before Load, which already queries the
        /// database.
        /// </summary>
        public informeContabilidadAux2()
        {
            InitializeComponent();
            dbConnect = new DBconMysql();
        }
        /// <summary>
        /// Runs once when the form opens. Setting Text on a drop-down-list combo selects the
        /// matching item and raises SelectedIndexChanged. Because of that, the CBnivel and
        /// comboBox1 assignments below already call CambiarReporte with the still-empty MiTablaDoc.
        /// </summary>
        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            this.Text = textForm;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;


            // The yyyy-MM-dd format matters: the pickers' Text is pasted directly into the SQL
            // date literals as 'from 00:00:00' and 'to 23:59:59', which MySQL reads as
            // year-month-day.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";
            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            // Makes the accounting date the default range column. The query builders read
            // cbFechas.Text again at run time, so the user can still change it.
            cbFechas.Text = "Fecha de Contable";
            // Cargar_DocTodos clears the document list and refills it from the database, replacing
            // the designer items. It must run before the loop below, which checks those items.
            Cargar_DocTodos();
            // The cost-centre list starts unchecked. With nothing checked, the builders add no
            // cost-centre condition, so every cost centre is included.
            Cargar_CentroCosto();
            toolStripComboBox1.Text = "No Definido";
            Cargar_MetodoInventario();
            CBnivel.Text = "TODOS";
            Default_MK_vista.RefreshReport();


            // Every document type starts checked, so a first run includes all of them. bt2 is
            // still false, so the first click on btdoc checks them again and only changes the
            // button label.
            for (int i = 0; i < (CHLdoc.Items.Count); i++)
            {
                CHLdoc.SetItemChecked(i, true);
            }

            // Selecting item "5" fires comboBox1_SelectedIndexChanged_1, which renders MiTablaDoc
            // with the BalanceL5 layout.
            comboBox1.Text = "5";
        }
        /// <summary>
        /// Fills the cost-centre list with the NOMBRES of the rows tagged 'CENTROS DE COSTO', then
        /// appends "No Definido" as one more option. The String cast needs NOMBRES to be non-null.
        /// Each checked name is later matched against T1.CC as a whole value.
        /// </summary>
        private void Cargar_CentroCosto()
        {
            DataTable usuer = new DataTable();
            String datUserDatos = "SELECT NOMBRES  FROM TablaContenidosDetalles where NombreTabla = 'CENTROS DE COSTO' ";
            usuer = dbConnect.Select(datUserDatos);
            CHLCC.Items.Clear();
            String Columna2;
            for (int i = 0; i < usuer.Rows.Count; i++)
            {
                Columna2 = (String)usuer.Rows[i]["NOMBRES"];
                CHLCC.Items.Add(Columna2);
            }
            CHLCC.Items.Add("No Definido");
        }

        /// <summary>
        /// Reads one configuration value from sys_conf (usuario 'NIvelCuentas', ID 4). Exactly one
        /// row sets Metodo_informe to its servicio. Zero rows or several rows fall back to "8".
        /// </summary>
        private void Cargar_MetodoInventario()
        {
            DataTable usuer = new DataTable();
            String datUserDatos = "SELECT servicio  FROM sys_conf WHERE usuario = 'NIvelCuentas' and ID = 4  ORDER BY servicio DESC ";
            usuer = dbConnect.Select(datUserDatos);
            if (usuer.Rows.Count == 1)
            {
                for (int i = 0; i < usuer.Rows.Count; i++)
                {
                    this.Metodo_informe = (String)usuer.Rows[i]["servicio"];
                }
            }
            else
            {
                Metodo_informe = "8";
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void button4_Click(object sender, EventArgs e)
        {
            marcardoc();
        }
        private void marcardoc()
        {
            if (CHLdoc.Items.Count > 0)
            {
                if (bt2 == false)
                {
                    for (int i = 0; i < (CHLdoc.Items.Count); i++)
                    {
                        CHLdoc.SetItemChecked(i, true);
                    }
                    bt2 = true;
                    btdoc.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int i = 0; i < (CHLdoc.Items.Count); i++)
                    {
                        CHLdoc.SetItemChecked(i, false);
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
        /// Lists every FORMULARIO flagged CONTABILIDAD = 'SI' in FormulariosDetalles, newest name
        /// first by descending order. configurarQuery later uses these names as keys to look up
        /// each document's tables, so they must stay unchanged text.
        /// </summary>
        private void Cargar_DocTodos()
        {
            DataTable usuer = new DataTable();
            String datUserDatos = "select FORMULARIO from FormulariosDetalles where CONTABILIDAD = 'SI' order by FORMULARIO desc  ";
            usuer = dbConnect.Select(datUserDatos);
            CHLdoc.Items.Clear();
            String Columna2;

            for (int i = 0; i < usuer.Rows.Count; i++)
            {
                Columna2 = (String)usuer.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(Columna2);
            }
        }


        /// <summary>
        /// Builds a date fragment without a table prefix when the date-column choice changes.
        /// configurarQueryPUC, configurarQuery and configurarQueryanteriores each rebuild
        /// FechasConf with the TA. prefix before running, so this value is overwritten before any
        /// query uses it.
        /// </summary>
        private void cbFechas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
            }
        }
        /// <summary>
        /// Returns the skeleton SELECT: one row per PUC account whose code has at most 8
        /// characters. Every amount is '0', NATURALEZA is 'ATITULO' and Nivel is the code length.
        /// These are the title rows that the rollup fills. The text ends in ';', which
        /// configurarQuery turns into UNION ALL to join the skeleton to the movement SELECTs.
        /// </summary>
        private String configurarQueryPUC()
        {
            if (CBnivel.Text == "TODOS")
            {
                Nivel_informe = " ";
            }
            else
            {
                // Example: level 4 gives " and LENGTH(T0.CUENTA) <= 4 ", so only codes of 1 to 4
                // characters get title rows. BtEjecutar later shows only the rows whose Nivel is
                // exactly 4.
                Nivel_informe = " and LENGTH(T0.CUENTA)  <= " + CBnivel.Text + " ";
            }

            String sqlquery = "";
            String sqlqueryBUS = "";
            /// validaciones
            if (cbFechas.Text == "Fecha de Creacion")
            {
                // FechasConf covers the whole from and to days. FechasConfANTR runs from a fixed
                // early date up to the start of the from day. Both use the TA. prefix of the
                // document table.
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FC BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FCONTABLE BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                // Only FechasConf is cleared here; FechasConfANTR keeps its earlier value.
                // configurarQueryanteriores sets its own value before using it.
                FechasConf = "";
            }

            // Both radio branches choose T0.NOMBRE_NIFF here. The skeleton title rows therefore
            // carry the NIIF account name whichever accounting type is selected.
            if (RDBFiscal.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = " T0.NOMBRE_NIFF ";
            }
            if (RDBNiff.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = " T0.NOMBRE_NIFF ";
            }

            // An explicit account list from the search dialog takes priority over the prefix typed
            // in txClienteRef.
            if (resultadoFiltro == "Filtro")
            {
                for (int i = 0; i < ResultadoFil.Rows.Count; i++)
                {
                    sqlqueryBUS = sqlqueryBUS + "OR T0.CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[i]["CUENTA"]) + "' ";
                }
                // Example: accounts 1105 and 2408 first give "OR T0.CUENTA = '1105' OR T0.CUENTA =
                // '2408' ". Trimming the leading O and then the leading R leaves " T0.CUENTA =
                // '1105' OR T0.CUENTA = '2408' ", which then gets the " and " prefix.
                sqlqueryBUS = sqlqueryBUS.TrimStart('O');
                sqlqueryBUS = sqlqueryBUS.TrimStart('R');
                sqlqueryBUS = " and " + sqlqueryBUS + " ";
            }
            else
            {
                // Without a selection, the box text is a code prefix. "11" keeps 11, 1105,
                // 11050501 and so on, and an empty box keeps every account.
                sqlqueryBUS = " and T0.CUENTA like '" + MySqlHelper.EscapeString(txClienteRef.Text) + "%' ";
            }


            // The amounts are quoted '0' strings, and the remaining columns are blanks so that
            // column count and order match the movement SELECTs. UNION takes its column names from
            // this first SELECT, so the movement SELECTs are matched to it by position.
            sqlquery = sqlquery + @"
                        SELECT  T0.CUENTA , " + Nivel_Contabilidad1 + @" AS 'Nombre_de_La_Cuenta', 
                        '0' AS 'Saldo_Anterior',
                        '0' AS 'Debitos',
                        '0' AS 'Creditos', 
                        '0' AS 'Saldo_DyC',
                        '0' AS 'Saldo_Total',
                        '0' AS 'VALOR_IMPORTE',
                        'ATITULO' AS 'NATURALEZA', 
                        '' as 'NITCC',
                        '' as 'CONSECUTIVO_INTERNO',
                        '' as 'NUMERO_SISTEMAS',
                        '' as 'DOC_FORMULARIO',
                        '' as 'CONTABILIDAD',
                        '' as 'ESTADO',
                        '' as 'FC'  , 
                        '' as 'FCONTABLE',
                        '' as 'FORMULARIO',
                        length(T0.CUENTA) as 'Nivel',
                        '' as 'Razon_Social',
                        '' as 'Nombres',
                        '' as 'PrimerApellido',
                        '' as 'SegundoApellido',
                        '' as 'Cod_Pais',
                        '' as 'Cod_Depto',
                        '' as 'Cod_Cidudad',
                        '' as 'Pais',
                        '' as 'Depto',
                        '' as 'Cidudad',
                        '' as 'Direccion',
                        '' as 'Telefono'

                        FROM  PUC T0 where LENGTH(T0.CUENTA) <= 8
                         " + sqlqueryBUS + @"     " + Nivel_informe + @"
                        ;";

            return sqlquery;
        }
        /// <summary>
        /// Builds and runs the period query. It starts from the skeleton passed in, or from nothing
        /// when that is empty. It appends one movement SELECT per table found for each checked
        /// document type, plus one for the general diary. The parts are joined with UNION ALL and
        /// wrapped in an outer SELECT that applies the account filter and the order. The result is
        /// loaded into MiTablaDoc and rolled up by sumaranterioresreal.
        /// </summary>
        private void configurarQuery(String ValorAseguir)
        {

            String sqlquery = "";
            if (ValorAseguir != "")
                sqlquery = ValorAseguir;

            //CREAMOS LA VARIABLE
            String sqlqueryCC = "";
            String sqlqueryIV = "";
            String sqlqueryIVACUENTA = "";
            String sqlqueryBUS = "";
            /// validaciones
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
            else if (cbFechas.Text == "No Definido")
            {
                // No Definido drops the date condition from the period SELECTs, so movements of
                // any date are counted.
                FechasConf = "";
            }

            // These radios drive Nivel_Contabilidad, which every movement SELECT adds to its
            // WHERE. The skeleton rows are not filtered by it.
            if (RDBFiscal.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = "Fiscal";
            }
            if (RDBNiff.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = "Niff";
            }

            // The checked cost centers, regex-escaped, are joined with '|' and matched with an
            // anchored REGEXP. A movement passes if its CC is one whole name of them.
            if (CHLCC.CheckedItems.Count != 0)
            {

                for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLCC.CheckedItems.Count - 1)
                        sqlqueryCC += Regex.Escape(CHLCC.CheckedItems[i].ToString());
                    else
                        sqlqueryCC = sqlqueryCC + Regex.Escape(CHLCC.CheckedItems[i].ToString()) + "|";
                }

                // Example: checked "Ventas" and "No Definido" give '^(Ventas|No\ Definido)$'.
                // Regex.Escape also escapes the space, and EscapeString doubles that backslash
                // inside the SQL literal, so MySQL still matches the literal name.
                sqlqueryBUS = " and T1.CC regexp '^(" + MySqlHelper.EscapeString(sqlqueryCC) + ")$' ";
            }
            else
            {
                sqlqueryBUS = "";
                sqlqueryCC = "";
            }

            // Without an account selection the outer filter keeps the accounts that start with
            // the reference box, as the PUC part does (an empty box matches every account).
            String cuentaBuscada = MySqlHelper.EscapeString(txClienteRef.Text);
            // The outer filter runs on every unioned row, skeleton included. Two accounts give "
            // where CUENTA = '1105'  or CUENTA = '2408' ". An empty selection table adds no WHERE
            // clause at all.
            if (resultadoFiltro == "Filtro")
            {
                for (int i = 0; i < ResultadoFil.Rows.Count; i++)
                {
                    if (i == 0)
                        sqlqueryIVACUENTA = sqlqueryIVACUENTA + " where CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[i]["CUENTA"]) + "' ";
                    else
                        sqlqueryIVACUENTA = sqlqueryIVACUENTA + " or CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[i]["CUENTA"]) + "' ";
                }
            }
            else
            {
                sqlqueryIVACUENTA = " where CUENTA like '" + cuentaBuscada + "%' ";
            }

            // Checked document types (possibly none), then the general diary, joined to the
            // skeleton by UNION ALL.
            {

                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    // Each checked entry is a FORMULARIO name loaded by Cargar_DocTodos.
                    sqlqueryIV = CHLdoc.CheckedItems[i].ToString();

                    DataTable usuer = new DataTable();
                    // Looks up the document's table name, built from REFERENCIA and NOMBRE. The
                    // name with '_RD' appended supplies the accounting lines (T1), and the bare
                    // name supplies the document rows they point to (TA).
                    String datUserDatos = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(sqlqueryIV) + "'";

                    usuer = dbConnect.Select(datUserDatos);
                    String Columna2 = "";
                    String Columna3 = "";
                    // Every matching row adds one SELECT. A checked name with no row in
                    // FormulariosDetalles adds nothing.
                    for (int x = 0; x < usuer.Rows.Count; x++)
                    {
                        Columna2 = (String)usuer.Rows[x]["NomTabla"];
                        Columna3 = MySqlHelper.EscapeString((String)usuer.Rows[x]["FORMULARIO"]);
                        // VALOR is text with thousands commas, which REPLACE strips before the
                        // arithmetic. Example: a 'D' line of "1,250.00" gives Debitos 1250.00,
                        // Creditos 0.00, Saldo_DyC 1250.00 and VALOR_IMPORTE 1250.00. A 'C' line
                        // gives the amount in Creditos and -1250.00 in VALOR_IMPORTE. NATURALEZA
                        // carries the 'D' or 'C', which marks these as movement rows for the
                        // rollup.
                        sqlquery = sqlquery + @"
                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',
                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', 
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) - if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00)  AS 'Saldo_DyC',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))), ((((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',',''))))*-1)    ) AS 'VALOR_IMPORTE',
                                     T1.CRE_DEB AS 'NATURALEZA', 
                                    T1.NITCC,
                                    TA.CONSECUTIVO_INTERNO,
                                    TA.NUMERO_SISTEMAS,
                                    TA.DOC_FORMULARIO,
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + Columna3 + @"') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                        T1.NOMBRE_TER as 'Razon_Social', ";

                        // With CHterceros checked, the name, location and first address and phone
                        // of the third party are added, using LIMIT 1 subqueries. Otherwise blanks
                        // keep the same eleven columns, so the UNION stays aligned.
                        if (CHterceros.Checked)
                        {
                            sqlquery = sqlquery + @"   
                        Ter.NOMBRES_COM as 'Nombres',
                        Ter.PRIMER_APELLIDO as 'PrimerApellido',
                        Ter.SEGUNDO_APELLIDO as 'SegundoApellido',
                        Ter.COD_PAIS as 'Cod_Pais',
                        Ter.COD_DEPTO as 'Cod_Depto',
                        Ter.COD_CIUDAD as 'Cod_Cidudad',
                        Ter.PAIS as 'Pais',
                        Ter.DEPTO as 'Depto',
                        Ter.CIUDAD as 'Cidudad',
                        IFNULL((Select DIRECCION from TerDirecciones where NUMERO_DE_REF = Ter.NUMERO_DE_REF LIMIT 1),'Elemento No Encontrado') as 'Direccion',
                        IFNULL((Select TELEFONO from TerTelefonos where NUMERO_DE_REF = Ter.NUMERO_DE_REF LIMIT 1),'Elemento No Encontrado') as 'Telefono' ";
                        }
                        else
                        {
                            sqlquery = sqlquery + @"
                        '' as 'Nombres',
                        '' as 'PrimerApellido',
                        '' as 'SegundoApellido',
                        '' as 'Cod_Pais',
                        '' as 'Cod_Depto',
                        '' as 'Cod_Cidudad',
                        '' as 'Pais',
                        '' as 'Depto',
                        '' as 'Cidudad',
                        '' as 'Direccion',
                        '' as 'Telefono' ";
                        }


                        // The table name comes from data, so any backtick is doubled to keep it
                        // inside the quoted identifier.
                        sqlquery = sqlquery + @"
                                    FROM  PUC T0
                                    LEFT JOIN `" + Columna2.Replace("`", "``") + @"_RD` T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN `" + Columna2.Replace("`", "``") + @"` TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC";

                        if (CHterceros.Checked)
                        {
                            sqlquery = sqlquery + @"    LEFT JOIN Terceros Ter     ON Ter.NUMERO_DE_REF = TA.NUMERO_DE_REF   ";
                        }
                        else
                        {
                            sqlquery = sqlquery + @"  ";
                        }


                        // The conditions on TA and T1 fail on NULL, so these LEFT JOINs keep only
                        // accounts that have a matching line; accounts without movements come from
                        // the skeleton alone. An empty txCCNIT gives '%%', which matches any
                        // non-null NITCC. The trailing ';' marks where UNION ALL goes.
                        sqlquery = sqlquery + @"            WHERE (   TA.NITCC like '%" + MySqlHelper.EscapeString(txCCNIT.Text) + "%' AND  TA.ESTADO = ''  " + Nivel_Contabilidad + "  AND TA.DOC_FORMULARIO = '" + Columna3 + "'     " + FechasConf + "    " + sqlqueryBUS + " )     \r\n\r\n                        ;";
                    }
                }

                // The daily-journal branch is always added, even with no document type checked.
                // Its rows carry the fixed FORMULARIO 'REGISTRO DIARIO CONTABILIDAD'.
                sqlquery = sqlquery + @"
                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',
                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', 
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) - if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00)  AS 'Saldo_DyC',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))), ((((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',',''))))*-1)    ) AS 'VALOR_IMPORTE',
                                     T1.CRE_DEB AS 'NATURALEZA', 
                                    T1.NITCC,
                                    T1.NUMERO_INTERNO,
                                    '' AS 'NUMERO_SISTEMAS',
                                    TA.FORMULARIO,
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE','REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                                    T1.NOMBRE_TER as 'Razon_Social', ";

                if (CHterceros.Checked)
                {
                    sqlquery = sqlquery + @"   
                        Ter.NOMBRES_COM as 'Nombres',
                        Ter.PRIMER_APELLIDO as 'PrimerApellido',
                        Ter.SEGUNDO_APELLIDO as 'SegundoApellido',
                        Ter.COD_PAIS as 'Cod_Pais',
                        Ter.COD_DEPTO as 'Cod_Depto',
                        Ter.COD_CIUDAD as 'Cod_Cidudad',
                        Ter.PAIS as 'Pais',
                        Ter.DEPTO as 'Depto',
                        Ter.CIUDAD as 'Cidudad',
                        IFNULL((Select DIRECCION from TerDirecciones where NUMERO_DE_REF = Ter.NUMERO_DE_REF LIMIT 1),'Elemento No Encontrado') as 'Direccion',
                        IFNULL((Select TELEFONO from TerTelefonos where NUMERO_DE_REF = Ter.NUMERO_DE_REF LIMIT 1),'Elemento No Encontrado') as 'Telefono' ";
                }
                else
                {
                    sqlquery = sqlquery + @"
                        '' as 'Nombres',
                        '' as 'PrimerApellido',
                        '' as 'SegundoApellido',
                        '' as 'Cod_Pais',
                        '' as 'Cod_Depto',
                        '' as 'Cod_Cidudad',
                        '' as 'Pais',
                        '' as 'Depto',
                        '' as 'Cidudad',
                        '' as 'Direccion',
                        '' as 'Telefono' ";
                }

                // Diary lines are read from CONT_RD and joined to their CONT_RD_DOC row through
                // NUMERO_INTERNO_DOC.
                sqlquery = sqlquery + @"          FROM  PUC T0
                                    LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC ";
                // In this branch the third party comes from the line (T1.NUMERO_DE_REF). The
                // document branches take it from TA.NUMERO_DE_REF instead.
                if (CHterceros.Checked)
                {
                    sqlquery = sqlquery + @"    LEFT JOIN Terceros Ter     ON Ter.NUMERO_DE_REF = T1.NUMERO_DE_REF   ";
                }
                else
                {
                    sqlquery = sqlquery + @"  ";
                }

                // The diary filters on its own lines, so the TA. prefixes of the date and
                // cost-centre fragments are rewritten. For example, " AND TA.FCONTABLE BETWEEN
                // ..." becomes " AND T1.FCONTABLE BETWEEN ...".
                sqlquery = sqlquery + @"          WHERE ( T1.ESTADO = ''  " + Nivel_Contabilidad + "  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD' and T1.NITCC like '%" + MySqlHelper.EscapeString(txCCNIT.Text) + "%'    " + FechasConf.Replace("TA.", "T1.") + "   " + sqlqueryBUS.Replace("TA.", "T1.") + " )     \r\n\r\n;";
                // Only the final ';' is removed. Every remaining one becomes a separator, so
                // "skeleton; doc; diary" becomes "skeleton UNION ALL doc UNION ALL diary". UNION
                // ALL keeps duplicate lines, so each movement stays its own row.
                sqlquery = sqlquery.TrimEnd(';');
                sqlquery = sqlquery.Replace(";", " UNION ALL ");
            }

            // Ordering by CUENTA and then NATURALEZA puts each account's 'ATITULO' row before its
            // 'C' and 'D' lines. Shorter codes also come before longer codes with the same start
            // ("11" before "1105"). The rollup depends on this order.
            sqlquery = @"  Select  *
                            from (" + sqlquery + @") as a0000   " + sqlqueryIVACUENTA + @"   order by CUENTA,NATURALEZA asc ";
            MiTablaDoc = dbConnect.Select(sqlquery);
            // Needs the CUENTA, NATURALEZA order set above so that parent rows read child title
            // cells while those still hold 0.
            sumaranterioresreal();
        }

        /// <summary>
        /// Rolls amounts up the chart in MiTablaDoc. An 'ATITULO' row shorter than 8 digits gets the
        /// debits and credits of every other row whose code starts with it, its own movement rows
        /// included. An 8-digit 'ATITULO' row gets the sum of its own movement rows. Movement rows
        /// keep their own values.
        /// </summary>
        private void sumaranterioresreal()
        {
            String sqlCUENTA = "";
            String sqlCUENTA2 = "";
            String sqlDEBITO = "";
            String sqlCREDITO = "";
            String sqlCUENTAANT = "";
            String sqlCUENTAPRIM = "";
            int nivelinterno = 0;
            double debitos1;
            double creditos2;
            for (int i = 0; i < MiTablaDoc.Rows.Count; i++)
            {
                // Debitos and Creditos are cast as text because the skeleton's quoted '0' makes
                // the unioned columns text. The sums below read the cells again instead of these
                // locals.
                sqlCUENTA = (String)MiTablaDoc.Rows[i]["CUENTA"];
                sqlCREDITO = (String)MiTablaDoc.Rows[i]["Creditos"];
                sqlDEBITO = (String)MiTablaDoc.Rows[i]["Debitos"];
                // Nivel is the code length computed in SQL, e.g. 4 for "1105".
                nivelinterno = Convert.ToInt32(MiTablaDoc.Rows[i]["Nivel"]);
                sqlCUENTAANT = Convert.ToString(MiTablaDoc.Rows[i]["NATURALEZA"]);
                // Example: title row "11" adds every row starting with "11", such as "1105" and
                // "11050501". Only the title row of "11" itself is skipped. Because "1105" comes
                // later in the order, its cell still holds the raw 0 when "11" reads it, so amounts
                // are not counted twice.
                if (nivelinterno < 8 & sqlCUENTAANT == "ATITULO")
                {
                    creditos2 = 0;
                    debitos1 = 0;
                    foreach (DataRow row in MiTablaDoc.Rows)
                    {
                        sqlCUENTA2 = row["CUENTA"].ToString();

                        // The non-short-circuit OR skips only the title row of this same account;
                        // its own movement lines still pass.
                        if (sqlCUENTA != sqlCUENTA2 | row["NATURALEZA"].ToString() != "ATITULO")
                        {
                            int longitud1 = sqlCUENTA.Count();
                            int longitud2 = sqlCUENTA2.Count();
                            // The length test keeps Substring in range. For title "11", the row
                            // "1" is skipped, and "1105" is cut to "11" and matched.
                            if (longitud1 <= longitud2)
                            {
                                String cuentadividida1 = "";
                                cuentadividida1 = sqlCUENTA2.Substring(0, longitud1);
                                if (sqlCUENTA == cuentadividida1)
                                {
                                    debitos1 = debitos1 + Convert.ToDouble(row["Debitos"].ToString());
                                    creditos2 = creditos2 + Convert.ToDouble(row["Creditos"].ToString());
                                }
                                else
                                {
                                    debitos1 = debitos1 + 0;
                                    creditos2 = creditos2 + 0;
                                }
                            }
                        }
                    }
                        // "N" writes the culture's grouped two-decimal form, e.g. 1234.5 becomes
                        // "1,234.50" under en-US. sumarsaldototal later parses this text back.
                        MiTablaDoc.Rows[i]["Creditos"] = (creditos2-0).ToString("N");
                        MiTablaDoc.Rows[i]["Debitos"] = (debitos1-0).ToString("N");
                        MiTablaDoc.Rows[i]["Saldo_DyC"] = ((debitos1-0) - (creditos2-0)).ToString("N");

                }

                // Title rows of 8 characters, the deepest level the skeleton holds, sum only the
                // movement lines of the same account.
                if (nivelinterno >= 8 & sqlCUENTAANT == "ATITULO")
                {
                    debitos1 = 0;
                    creditos2 = 0;
                    foreach (DataRow row in MiTablaDoc.Rows)
                    {
                        sqlCUENTA2 = row["CUENTA"].ToString();
                        sqlCUENTAPRIM = row["NATURALEZA"].ToString();
                        // Only lines of the same account pass this test, so the prefix check that
                        // follows always matches.
                        if ((sqlCUENTA == sqlCUENTA2) & (sqlCUENTAPRIM != "ATITULO"))
                        {
                            int longitud1 = sqlCUENTA.Count();
                            int longitud2 = sqlCUENTA2.Count();
                            if (longitud1 <= longitud2)
                            {
                                String cuentadividida1 = "";
                                cuentadividida1 = sqlCUENTA2.Substring(0, longitud1);
                                if (sqlCUENTA == cuentadividida1)
                                {
                                    debitos1 = debitos1 + Convert.ToDouble(row["Debitos"].ToString());
                                    creditos2 = creditos2 + Convert.ToDouble(row["Creditos"].ToString());
                                }
                                else
                                {
                                    debitos1 = debitos1 + 0;
                                    creditos2 = creditos2 + 0;
                                }
                            }
                        }
                    }
                    MiTablaDoc.Rows[i]["Creditos"] = (creditos2-0).ToString("N");
                    MiTablaDoc.Rows[i]["Debitos"] = (debitos1-0).ToString("N");
                    MiTablaDoc.Rows[i]["Saldo_DyC"] = ((debitos1 - 0) - (creditos2-0)).ToString("N");
                }
            }
        }
        /// <summary>
        /// Prior-balance version of configurarQuery. It uses the same skeleton, filters and UNION
        /// ALL assembly, except that every movement SELECT uses FechasConfANTR, so only movements
        /// before the from date count. The result goes to MiTablaDoc1 and is rolled up by
        /// sumaranterioresreal1. sumarsaldototal pairs the rows of both tables by CUENTA, so both
        /// builders must keep the same skeleton and column order.
        /// </summary>
        private void configurarQueryanteriores(String ValorAseguir)
        {
            String sqlquery = "";
            if (ValorAseguir != "")
                sqlquery = ValorAseguir;

            //CREAMOS LA VARIABLE
            String sqlqueryCC = "";
            String sqlqueryIV = "";
            String sqlqueryIVACUENTA = "";
            String sqlqueryBUS = "";
            /// validaciones
            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                // The range stops just before 00:00:00 of the "from" date, where the period
                // starts.
                FechasConfANTR = " AND TA.FC >= '1888-01-01 00:00:00' AND TA.FC < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FCONTABLE >= '1888-01-01 00:00:00' AND TA.FCONTABLE < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
                // With No Definido no movement matches. Every opening balance then stays 0, while
                // the period query counts movements of all dates.
                FechasConfANTR = " AND 1 = 0 ";
            }

            if (RDBFiscal.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = "Fiscal";
            }
            if (RDBNiff.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = "Niff";
            }

            // Same whole-name cost-centre regexp as in configurarQuery.
            if (CHLCC.CheckedItems.Count != 0)
            {

                for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLCC.CheckedItems.Count - 1)
                        sqlqueryCC += Regex.Escape(CHLCC.CheckedItems[i].ToString());
                    else
                        sqlqueryCC = sqlqueryCC + Regex.Escape(CHLCC.CheckedItems[i].ToString()) + "|";
                }

                sqlqueryBUS = " and T1.CC regexp '^(" + MySqlHelper.EscapeString(sqlqueryCC) + ")$' ";
            }
            else
            {
                sqlqueryBUS = "";
                sqlqueryCC = "";
            }

            // Same outer account filter as in configurarQuery, so both tables hold the same
            // accounts.
            String cuentaBuscada = MySqlHelper.EscapeString(txClienteRef.Text);
            if (resultadoFiltro == "Filtro")
            {
                for (int i = 0; i < ResultadoFil.Rows.Count; i++)
                {
                    if (i == 0)
                        sqlqueryIVACUENTA = sqlqueryIVACUENTA + " where CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[i]["CUENTA"]) + "' ";
                    else
                        sqlqueryIVACUENTA = sqlqueryIVACUENTA + " or CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[i]["CUENTA"]) + "' ";
                }
            }
            else
            {
                sqlqueryIVACUENTA = " where CUENTA like '" + cuentaBuscada + "%' ";
            }

            // Checked document types (possibly none), then the general diary.
            {

                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    sqlqueryIV = CHLdoc.CheckedItems[i].ToString();

                    DataTable usuer = new DataTable();
                    String datUserDatos = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(sqlqueryIV) + "'";

                    usuer = dbConnect.Select(datUserDatos);
                    String Columna2 = "";
                    String Columna3 = "";
                    for (int x = 0; x < usuer.Rows.Count; x++)
                    {
                        Columna2 = (String)usuer.Rows[x]["NomTabla"];
                        Columna3 = MySqlHelper.EscapeString((String)usuer.Rows[x]["FORMULARIO"]);
                        sqlquery = sqlquery + @"
                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',
                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', 
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) - if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00)  AS 'Saldo_DyC',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))), ((((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',',''))))*-1)    ) AS 'VALOR_IMPORTE',
                                     T1.CRE_DEB AS 'NATURALEZA', 
                                    T1.NITCC,
                                    TA.CONSECUTIVO_INTERNO,
                                    TA.NUMERO_SISTEMAS,
                                    TA.DOC_FORMULARIO,
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + Columna3 + @"') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                        T1.NOMBRE_TER as 'Razon_Social', ";
                        if (CHterceros.Checked)
                        {
                            sqlquery = sqlquery + @"   
                        Ter.NOMBRES_COM as 'Nombres',
                        Ter.PRIMER_APELLIDO as 'PrimerApellido',
                        Ter.SEGUNDO_APELLIDO as 'SegundoApellido',
                        Ter.COD_PAIS as 'Cod_Pais',
                        Ter.COD_DEPTO as 'Cod_Depto',
                        Ter.COD_CIUDAD as 'Cod_Cidudad',
                        Ter.PAIS as 'Pais',
                        Ter.DEPTO as 'Depto',
                        Ter.CIUDAD as 'Cidudad',
                        IFNULL((Select DIRECCION from TerDirecciones where NUMERO_DE_REF = Ter.NUMERO_DE_REF LIMIT 1),'Elemento No Encontrado') as 'Direccion',
                        IFNULL((Select TELEFONO from TerTelefonos where NUMERO_DE_REF = Ter.NUMERO_DE_REF LIMIT 1),'Elemento No Encontrado') as 'Telefono' ";
                        }
                        else
                        {
                            sqlquery = sqlquery + @"
                        '' as 'Nombres',
                        '' as 'PrimerApellido',
                        '' as 'SegundoApellido',
                        '' as 'Cod_Pais',
                        '' as 'Cod_Depto',
                        '' as 'Cod_Cidudad',
                        '' as 'Pais',
                        '' as 'Depto',
                        '' as 'Cidudad',
                        '' as 'Direccion',
                        '' as 'Telefono' ";
                        }


                        sqlquery = sqlquery + @"
                                    FROM  PUC T0
                                    LEFT JOIN `" + Columna2.Replace("`", "``") + @"_RD` T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN `" + Columna2.Replace("`", "``") + @"` TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC";

                        if (CHterceros.Checked)
                        {
                            sqlquery = sqlquery + @"    LEFT JOIN Terceros Ter     ON Ter.NUMERO_DE_REF = TA.NUMERO_DE_REF   ";
                        }
                        else
                        {
                            sqlquery = sqlquery + @"  ";
                        }


                        // FechasConfANTR takes the place of FechasConf; everything else matches
                        // the period SELECT.
                        sqlquery = sqlquery + @"            WHERE (  TA.NITCC like '%" + MySqlHelper.EscapeString(txCCNIT.Text) + "%' AND  TA.ESTADO = ''  " + Nivel_Contabilidad + "  AND TA.DOC_FORMULARIO = '" + Columna3 + "'     " + FechasConfANTR + "    " + sqlqueryBUS + " )     \r\n\r\n                        ;";
                    }
                }

                // Diary branch for the earlier period. Unlike configurarQuery, it reads
                // NUMERO_INTERNO from the CONT_RD_DOC row (TA) instead of the line.
                sqlquery = sqlquery + @"
                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',
                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', 
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) - if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00)  AS 'Saldo_DyC',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))), ((((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',',''))))*-1)    ) AS 'VALOR_IMPORTE',
                                     T1.CRE_DEB AS 'NATURALEZA', 
                                    T1.NITCC,
                                    TA.NUMERO_INTERNO,
                                    '' AS 'NUMERO_SISTEMAS',
                                    TA.FORMULARIO,
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE','REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                                    T1.NOMBRE_TER as 'Razon_Social', ";
                
                if (CHterceros.Checked)
                {
                    sqlquery = sqlquery + @"   
                        Ter.NOMBRES_COM as 'Nombres',
                        Ter.PRIMER_APELLIDO as 'PrimerApellido',
                        Ter.SEGUNDO_APELLIDO as 'SegundoApellido',
                        Ter.COD_PAIS as 'Cod_Pais',
                        Ter.COD_DEPTO as 'Cod_Depto',
                        Ter.COD_CIUDAD as 'Cod_Cidudad',
                        Ter.PAIS as 'Pais',
                        Ter.DEPTO as 'Depto',
                        Ter.CIUDAD as 'Cidudad',
                        IFNULL((Select DIRECCION from TerDirecciones where NUMERO_DE_REF = Ter.NUMERO_DE_REF LIMIT 1),'Elemento No Encontrado') as 'Direccion',
                        IFNULL((Select TELEFONO from TerTelefonos where NUMERO_DE_REF = Ter.NUMERO_DE_REF LIMIT 1),'Elemento No Encontrado') as 'Telefono' ";
                }
                else
                {
                    sqlquery = sqlquery + @"
                        '' as 'Nombres',
                        '' as 'PrimerApellido',
                        '' as 'SegundoApellido',
                        '' as 'Cod_Pais',
                        '' as 'Cod_Depto',
                        '' as 'Cod_Cidudad',
                        '' as 'Pais',
                        '' as 'Depto',
                        '' as 'Cidudad',
                        '' as 'Direccion',
                        '' as 'Telefono' ";
                }

                sqlquery = sqlquery + @"          FROM  PUC T0
                                    LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC ";
                if (CHterceros.Checked)
                {
                    sqlquery = sqlquery + @"    LEFT JOIN Terceros Ter     ON Ter.NUMERO_DE_REF = T1.NUMERO_DE_REF   ";
                }
                else
                {
                    sqlquery = sqlquery + @"  ";
                }

                // The date and cost-centre fragments are moved from TA. to T1., as in the period
                // diary branch.
                sqlquery = sqlquery + @"          WHERE ( T1.ESTADO = ''  " + Nivel_Contabilidad + "  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD'  and T1.NITCC like '%" + MySqlHelper.EscapeString(txCCNIT.Text) + "%'      " + FechasConfANTR.Replace("TA.", "T1.") + "   " + sqlqueryBUS.Replace("TA.", "T1.") + " )     \r\n\r\n;";
                sqlquery = sqlquery.TrimEnd(';');
                sqlquery = sqlquery.Replace(";", " UNION ALL ");
            }

            sqlquery = @"  Select  *
                            from (" + sqlquery + @") as a0000   " + sqlqueryIVACUENTA + @"   order by CUENTA,NATURALEZA asc ";
            // Replaces MiTablaDoc1 with a new table, so the bindings made before the run point at
            // the old one until BtEjecutar binds them again.
            MiTablaDoc1 = dbConnect.Select(sqlquery);
            sumaranterioresreal1();
        }

        /// <summary>
        /// Same rollup as sumaranterioresreal, applied to MiTablaDoc1. Title rows shorter than 8
        /// characters collect every other row under their code, and 8-character title rows collect
        /// their own lines. Results are stored as "N" text. sumarsaldototal combines the two
        /// outputs row by row, so both copies must follow the same rules.
        /// </summary>
        private void sumaranterioresreal1()
        {
            String sqlCUENTA = "";
            String sqlCUENTA2 = "";
            String sqlDEBITO = "";
            String sqlCREDITO = "";
            String sqlCUENTAANT = "";
            String sqlCUENTAPRIM = "";
            int nivelinterno = 0;
            double debitos1;
            double creditos2;
            for (int i = 0; i < MiTablaDoc1.Rows.Count; i++)
            {
                sqlCUENTA = (String)MiTablaDoc1.Rows[i]["CUENTA"];
                sqlCREDITO = (String)MiTablaDoc1.Rows[i]["Creditos"];
                sqlDEBITO = (String)MiTablaDoc1.Rows[i]["Debitos"];
                nivelinterno = Convert.ToInt32(MiTablaDoc1.Rows[i]["Nivel"]);
                sqlCUENTAANT = Convert.ToString(MiTablaDoc1.Rows[i]["NATURALEZA"]);
                if (nivelinterno < 8 & sqlCUENTAANT == "ATITULO")
                {
                    creditos2 = 0;
                    debitos1 = 0;
                    foreach (DataRow row in MiTablaDoc1.Rows)
                    {
                        sqlCUENTA2 = row["CUENTA"].ToString();

                        if (sqlCUENTA != sqlCUENTA2 | row["NATURALEZA"].ToString() != "ATITULO")
                        {
                            int longitud1 = sqlCUENTA.Count();
                            int longitud2 = sqlCUENTA2.Count();
                            if (longitud1 <= longitud2)
                            {
                                String cuentadividida1 = "";
                                cuentadividida1 = sqlCUENTA2.Substring(0, longitud1);
                                if (sqlCUENTA == cuentadividida1)
                                {
                                    debitos1 = debitos1 + Convert.ToDouble(row["Debitos"].ToString());
                                    creditos2 = creditos2 + Convert.ToDouble(row["Creditos"].ToString());
                                }
                                else
                                {
                                    debitos1 = debitos1 + 0;
                                    creditos2 = creditos2 + 0;
                                }
                            }
                        }
                    }
                    MiTablaDoc1.Rows[i]["Creditos"] = (creditos2-0).ToString("N");
                    MiTablaDoc1.Rows[i]["Debitos"] = (debitos1-0).ToString("N");
                    MiTablaDoc1.Rows[i]["Saldo_DyC"] = ((debitos1-0) - (creditos2-0)).ToString("N");

                }

                if (nivelinterno >= 8 & sqlCUENTAANT == "ATITULO")
                {
                    debitos1 = 0;
                    creditos2 = 0;
                    foreach (DataRow row in MiTablaDoc1.Rows)
                    {
                        sqlCUENTA2 = row["CUENTA"].ToString();
                        sqlCUENTAPRIM = row["NATURALEZA"].ToString();
                        if ((sqlCUENTA == sqlCUENTA2) & (sqlCUENTAPRIM != "ATITULO"))
                        {
                            int longitud1 = sqlCUENTA.Count();
                            int longitud2 = sqlCUENTA2.Count();
                            if (longitud1 <= longitud2)
                            {
                                String cuentadividida1 = "";
                                cuentadividida1 = sqlCUENTA2.Substring(0, longitud1);
                                if (sqlCUENTA == cuentadividida1)
                                {
                                    debitos1 = debitos1 + Convert.ToDouble(row["Debitos"].ToString());
                                    creditos2 = creditos2 + Convert.ToDouble(row["Creditos"].ToString());
                                }
                                else
                                {
                                    debitos1 = debitos1 + 0;
                                    creditos2 = creditos2 + 0;
                                }
                            }
                        }
                    }
                    MiTablaDoc1.Rows[i]["Creditos"] = (creditos2-0).ToString("N");
                    MiTablaDoc1.Rows[i]["Debitos"] = (debitos1-0).ToString("N");
                    MiTablaDoc1.Rows[i]["Saldo_DyC"] = ((debitos1 - 0) - (creditos2-0)).ToString("N");
                }
            }
        }
        /// <summary>
        /// Fills Saldo_Anterior and Saldo_Total of each title row in MiTablaDoc. For every one, it
        /// scans all of MiTablaDoc1 for the title row with the same CUENTA and takes that row's
        /// rolled-up Saldo_DyC as the opening balance, then adds the period Saldo_DyC. Both rollups
        /// must be done first; BtEjecutar calls it only when Saldos Anteriores is checked.
        /// </summary>
        private void sumarsaldototal()
        {
            String sqlCUENTA = "";
            String sqlCUENTA2 = "";
            String sqlDEBITO = "";
            String sqlCREDITO = "";

            String sqlCUENTABU2 = "";
            String sqlCUENTACAMP = "";
            String sqlCUENTACAMP2 = "";
            String sqlCUENTAANT = "";
            int nivelinterno = 0;
            int nivelinterno2 = 0;
            double SALDO_Total;
            // SALDO1 starts at 0 once, outside the loop, and is assigned later only when a
            // matching row is found.
            double SALDO1 = 0;
            double SALDO2;
            for (int i = 0; i < MiTablaDoc.Rows.Count; i++)
            {
                sqlCUENTA = (String)MiTablaDoc.Rows[i]["CUENTA"];
                sqlDEBITO = (String)MiTablaDoc.Rows[i]["Saldo_DyC"];
                sqlCREDITO = (String)MiTablaDoc.Rows[i]["Saldo_Total"];
                nivelinterno = Convert.ToInt32(MiTablaDoc.Rows[i]["Nivel"]);
                sqlCUENTAANT = (String)MiTablaDoc.Rows[i]["NATURALEZA"];
                // Every skeleton row qualifies, since title codes have at most 8 characters.
                if (nivelinterno <= 8 & sqlCUENTAANT == "ATITULO")
                {
                    // The full scan of MiTablaDoc1 for each title row makes the cost grow with the
                    // product of the two row counts.
                    foreach (DataRow row in MiTablaDoc1.Rows)
                    {
                        sqlCUENTABU2 = row["Nivel"].ToString();
                        sqlCUENTA2 = row["CUENTA"].ToString();
                        sqlCUENTACAMP = row["Saldo_DyC"].ToString();
                        sqlCUENTACAMP2 = row["NATURALEZA"].ToString();
                        // nivelinterno2 is the number of characters in the Nivel text, e.g. 1 for
                        // "6", so this size test passes for every row. The ATITULO test and the
                        // CUENTA match do the selecting.
                        nivelinterno2 = sqlCUENTABU2.Count();
                        if ((nivelinterno2 <= 8 & sqlCUENTACAMP2 == "ATITULO"))
                        {
                            if ((sqlCUENTA == sqlCUENTA2))
                            {

                                SALDO1 = Convert.ToDouble(row["Saldo_DyC"].ToString());


                            }
                        }
                    }
                    // Example: period Saldo_DyC "1,500.00" and prior "2,000.00" give
                    // Saldo_Anterior "2,000.00" and Saldo_Total "3,500.00".
                    SALDO_Total = Convert.ToDouble(sqlDEBITO);
                    MiTablaDoc.Rows[i]["Saldo_Anterior"] = SALDO1.ToString("N");
                    SALDO2 = SALDO_Total + SALDO1;
                    MiTablaDoc.Rows[i]["Saldo_Total"] = SALDO2.ToString("N");
                }
            }
        }

        /// <summary>
        /// Runs the report. Clearing and rebinding both tables first empties the grids. The query
        /// builders then replace MiTablaDoc and MiTablaDoc1 with new tables, which is why the
        /// bindings are set again after the queries.
        /// </summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            MiTablaDoc.Clear();
            BSdocumento.DataSource = MiTablaDoc;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            MiTablaDoc1.Clear();
            BSdocumento1.DataSource = MiTablaDoc1;
            DGDocumento1.DataSource = BSdocumento1;
            BNdocumento1.BindingSource = BSdocumento1;

            // The same skeleton text goes to both builders, so the period and prior tables get
            // identical title rows.
            String sqlquery = configurarQueryPUC();
            // Without Saldos Anteriores only the period query runs. Title rows keep the skeleton's
            // '0' in Saldo_Anterior and Saldo_Total, and MiTablaDoc1 stays empty.
            if (CHSaldosAnt.Checked == false)
            {
                configurarQuery(sqlquery);
            }
            else
            {
                // The order matters: sumarsaldototal reads both rolled-up tables, so both queries
                // must finish before it runs.
                configurarQuery(sqlquery);
                configurarQueryanteriores(sqlquery);
                sumarsaldototal();
            }

            if (CBnivel.Text == "TODOS")
            {
                BSdocumento.DataSource = MiTablaDoc;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                BSdocumento1.DataSource = MiTablaDoc1;
                DGDocumento1.DataSource = BSdocumento1;
                BNdocumento1.BindingSource = BSdocumento1;
                CambiarReporte("Default", MiTablaDoc);
            }
            else
            {
                // Example: level 4 keeps the rows whose Nivel is 4. These are the 4-character
                // title rows, already holding the totals of every longer code under them, plus any
                // lines posted directly to 4-character accounts.
                String columnesVista = "[" + MiTablaDoc.Columns["Nivel"].ColumnName + "]";
                DataView dvData = MiTablaDoc.DefaultView;
                dvData.RowFilter = columnesVista + " = " + CBnivel.Text;
                // Clone copies only the schema; ImportRow then copies each filtered row, so the
                // grid and report get a separate table.
                DataTable tableTemporal = dvData.Table.Clone();

                foreach (DataRowView rowView in dvData)
                    tableTemporal.ImportRow(rowView.Row);
                BSdocumento.DataSource = tableTemporal;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                CambiarReporte("Default", tableTemporal);
                // MiTablaDoc1 has no Nivel column until a run with Saldos Anteriores loads it, and
                // filtering on a missing column would throw.
                if (MiTablaDoc1.Columns.Contains("Nivel"))
                {
                    String columnesVista1 = "[" + MiTablaDoc1.Columns["Nivel"].ColumnName + "]";
                    DataView dvData1 = MiTablaDoc1.DefaultView;
                    dvData1.RowFilter = columnesVista1 + " = " + CBnivel.Text;
                    DataTable tableTemporal1 = dvData1.Table.Clone();

                    foreach (DataRowView rowView in dvData1)
                        tableTemporal1.ImportRow(rowView.Row);
                    BSdocumento1.DataSource = tableTemporal1;
                    DGDocumento1.DataSource = BSdocumento1;
                    BNdocumento1.BindingSource = BSdocumento1;
                }
            }
        }

        /// <summary>
        /// Rebinds the report to the given table and chooses the layout from comboBox1. Only Vista
        /// "Default" rebinds; any other value just refreshes the current report.
        /// </summary>
        private void CambiarReporte(String Vista, DataTable tablefinal)
        {
            if (Vista == "Default")
            {
                Microsoft.Reporting.WinForms.ReportDataSource REPO_data = new Microsoft.Reporting.WinForms.ReportDataSource();
                // Clearing first leaves a single DataSet1 source, instead of adding a new one on
                // every call.
                Default_MK_vista.LocalReport.DataSources.Clear();

                // Previsualizar_Doc converts the table into the object the report binds to, and
                // its result becomes DataSet1's value.
                Clase_Imprimir_BPBindingSource.DataSource = Qualenix.Clase_Imprimir_BP_exe.Previsualizar_Doc(tablefinal);

                // The layout is an embedded resource named after the Diseño combo. "5" selects
                // Zalnotor.Impresiones_Default.BalanceL5.rdlc.
                Default_MK_vista.LocalReport.ReportEmbeddedResource = "Zalnotor.Impresiones_Default.BalanceL" + comboBox1.Text + ".rdlc";
                Default_MK_vista.LocalReport.ReportPath = "";

                // ReportViewer pairs data sources by name, so "DataSet1" must match the dataset
                // name defined inside the layout.
                REPO_data.Name = "DataSet1";
                REPO_data.Value = Clase_Imprimir_BPBindingSource.DataSource;
                Default_MK_vista.LocalReport.DataSources.Add(REPO_data);
            }
            Default_MK_vista.RefreshReport();
        }
        /// <summary>
        /// Toggles every cost centre using bt1CC. The list starts unchecked, so the first click
        /// checks everything; an empty list changes nothing.
        /// </summary>
        private void btCC_Click(object sender, EventArgs e)
        {
            if (CHLCC.Items.Count > 0)
            {
                if (bt1CC == false)
                {
                    for (int i = 0; i < (CHLCC.Items.Count); i++)
                    {
                        CHLCC.SetItemChecked(i, true);
                    }
                    bt1CC = true;
                    btCC.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int i = 0; i < (CHLCC.Items.Count); i++)
                    {
                        CHLCC.SetItemChecked(i, false);
                    }
                    bt1CC = false;
                    btCC.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// Exports the period grid in the chosen format. Excel goes to ExportarDataGridViewExcel
        /// and CSV to exportarscv. "No Definido" does nothing.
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
            // Resets the progress bar and the combo after every choice, so the next export starts
            // from "No Definido".
            toolStripProgressBar1.Value = 0;
            toolStripComboBox1.Text = "No Definido";
        }
        /// <summary>
        /// Writes the grid as text with semicolon separators and every field in double quotes. The
        /// .ods filter option writes this same text. Nothing is written if the dialog is cancelled.
        /// </summary>
        void exportarscv(DataGridView dataa)
        {

            SaveFileDialog save = new SaveFileDialog();
            save.Filter = @"Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods";
            save.FileName = "_";
            save.Title = "Exportar a CSV  y Openpoffice";

            // si el diálogo se abre correctamente
            if (save.ShowDialog() == DialogResult.OK)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();


                // Header line: for columns CUENTA and Debitos it reads "CUENTA";"Debitos". The
                // last field has no trailing semicolon.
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


                int ii = 0;
                // The grid does not allow added rows, so Rows.Count has no blank new-row entry and
                // matches the progress maximum.
                toolStripProgressBar1.Maximum = dataa.Rows.Count;
                for (int i = 0; i < dataa.Rows.Count; i++)
                {
                    for (int k = 0; k < dataa.Columns.Count; k++)
                    {
                        if (k == dataa.Columns.Count - 1)
                        {
                            // A null cell value formats as nothing, giving "" in the file.
                            sb.Append(string.Format("\"{0}\"", dataa.Rows[i].Cells[k].Value));
                        }
                        else
                        {
                            sb.Append(string.Format("\"{0}\";", dataa.Rows[i].Cells[k].Value));
                        }
                    }
                    sb.AppendLine();
                    ii++;
                    toolStripProgressBar1.Value = ii;
                }

                // The false argument overwrites any existing file instead of appending to it.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(save.FileName, false, System.Text.Encoding.Default);
                sw.Write(sb.ToString());
                sw.Close();
            }
        }
        /// <summary>
        /// Changes the view of the data already loaded, without running a new query.
        /// configurarQueryPUC rebuilds Nivel_informe on each run, so the fragment set here does not
        /// reach the SQL.
        /// </summary>
        private void CBnivel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CBnivel.Text == "TODOS")
            {
                Nivel_informe = " ";
            }
            else
            {
                Nivel_informe = " and CHAR_LENGTH(CUENTA)  = '" + CBnivel.Text + "' ";
            }

            // The column check covers the time before the first run, when MiTablaDoc has no
            // columns. It is also reached during Load.
            if (CBnivel.Text == "TODOS" || !MiTablaDoc.Columns.Contains("Nivel"))
            {
                MiTablaDoc.DefaultView.RowFilter = "";
                BSdocumento.DataSource = MiTablaDoc;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                CambiarReporte("Default", MiTablaDoc);
            }
            else
            {
                String columnesVista = "[" + MiTablaDoc.Columns["Nivel"].ColumnName + "]";
                DataView dvData = MiTablaDoc.DefaultView;
                dvData.RowFilter = columnesVista + " = " + CBnivel.Text;
                DataTable tableTemporal = dvData.Table.Clone();

                foreach (DataRowView rowView in dvData)
                    tableTemporal.ImportRow(rowView.Row);
                BSdocumento.DataSource = tableTemporal;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                CambiarReporte("Default", tableTemporal);
            }
        }

        /// <summary>
        /// Presets the accounting-type fragment. Every query builder sets it again from the radios,
        /// so a run always uses the current choice.
        /// </summary>
        private void RDBFiscal_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBFiscal.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = "Fiscal";
            }
        }

        /// <summary>
        /// Same as RDBFiscal_CheckedChanged, but for the NIIF lines ('N').
        /// </summary>
        private void RDBNiff_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBNiff.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = "Niff";
            }
        }

        /// <summary>
        /// Re-renders with the newly chosen layout using the whole MiTablaDoc, without the level
        /// view the grid may be showing.
        /// </summary>
        private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            CambiarReporte("Default", MiTablaDoc);
        }

        /// <summary>
        /// Opens the account search in the Fiscal or Niff mode of the radios. On OK, the dialog's
        /// result and table are taken; otherwise the result is taken and ResultadoFil is cleared.
        /// Anything but "Filtro" resets the filter state.
        /// </summary>
        private void btBusCuentas_Click(object sender, EventArgs e)
        {
            Busqueda_Selectiva MiControl = new Busqueda_Selectiva();
            MiControl.TipoBusqueda = "Cuentas";
            if (RDBFiscal.Checked)
            {
                MiControl.FiscaloNiff = "Fiscal";
            }
            if (RDBNiff.Checked)
            {
                MiControl.FiscaloNiff = "Niff";
            }
            if (MiControl.ShowDialog() == DialogResult.OK)
            {
                resultadoFiltro = MiControl.ResultadoBusqueda;
                ResultadoFil = MiControl.tablafiltro;
            }
            else
            {
                resultadoFiltro = MiControl.ResultadoBusqueda;
                ResultadoFil.Clear();
            }

            // While a list is active the prefix box is disabled and shows a marker text, since the
            // builders ignore its content in "Filtro" mode.
            if (resultadoFiltro == "Filtro")
            {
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
        /// Drops the account list and returns to prefix mode with an empty box, which matches every
        /// account.
        /// </summary>
        private void btBorrarCuenta_Click(object sender, EventArgs e)
        {
            txClienteRef.Text = "";
            txClienteRef.Enabled = true;
            resultadoFiltro = "Sin Filtro";
            ResultadoFil.Clear();
        }

        /// <summary>
        /// Shows the selected accounts. If the table the dialog holds after closing has no rows,
        /// the filter returns to prefix mode.
        /// </summary>
        private void BtVerBusqueda_Click(object sender, EventArgs e)
        {
            MostrarTablas MiControl = new MostrarTablas();
            MiControl.ver_tabala = ResultadoFil;
            MiControl.ShowDialog();
            if (MiControl.ver_tabala.Rows.Count <= 0)
            {
                txClienteRef.Text = "";
                txClienteRef.Enabled = true;
                resultadoFiltro = "Sin Filtro";
                ResultadoFil.Clear();
            }
        }
    }
}
