/*
 * Builds an account balance report from MySQL and shows it in a report viewer and in three grids.
 * A click on Ejecutar clears the grids. In Vista Simple mode it then takes chart-of-account title
 * rows from configurarQueryPUC, and configurarQuery joins them by UNION ALL with the movements of
 * each checked document type and of the general diary within the chosen dates;
 * configurarQueryanteriores does the same for movements before the start date. sumaranterioresreal
 * and sumaranterioresreal1 roll movements up into the title rows, and sumarsaldototal combines
 * both results into Saldo_Anterior and Saldo_Total. CambiarNIvel filters the result by code
 * length, and CambiarReporte binds it, with one row of company data, to an embedded RDLC chosen by
 * the view style. Filter state (dates, book, account filter, level) lives in shared string fields
 * that each query builder rebuilds before use.
 */
using Zalnotor.Qualenix;
using Microsoft.Reporting.WinForms;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class informeContabilidadAuxLibros : FormularioExportable
    {
        /// <summary>
        /// Connection wrapper whose Select returns a DataTable; every query in this form goes
        /// through this one instance.
        /// </summary>
        private DBconMysql dbConnect;
        /// <summary>
        /// Shared settings object; only its usuario value is read here, and it ends up as a literal
        /// column of the report header query.
        /// </summary>
        private VariableSystem datosgenerales = VariableSystem.Instance();
        /// <summary>
        /// Load copies this into the window caption, replacing the caption set in
        /// InitializeComponent, so it has to be set before the form loads.
        /// </summary>
        public string textForm = "";
        /// <summary>
        /// Toggle state of the documents button. False means its next click checks every item and
        /// true means it unchecks them. Load checks every document without changing this flag.
        /// </summary>
        private bool bt2 = false;
        /// <summary>
        /// Same toggle state as bt2, for the cost-centre button btCC and its list.
        /// </summary>
        private bool bt1CC = false;
        /// <summary>
        /// Period date condition. Each query builder rebuilds it from cbFechas and the two pickers,
        /// with a TA. prefix that names the document header table.
        /// </summary>
        private string FechasConf = "";
        private DataTable TB_totales = new DataTable();
        /// <summary>
        /// Level condition text. Only configurarQueryPUC reads it, and it sets the field first, so
        /// the value CambiarNIvel leaves here never reaches SQL.
        /// </summary>
        private string Nivel_informe = "";
        /// <summary>
        /// SQL condition that keeps the movements of one book: T1.CONTABILIDAD 'F' for Fiscal or
        /// 'N' for NIIF.
        /// </summary>
        private string Nivel_Contabilidad = "";
        /// <summary>
        /// In configurarQueryPUC this is the PUC name column placed in the SELECT (NOMBRE or
        /// NOMBRE_NIFF). Everywhere else it is overwritten with the word Fiscal or Niff, which no
        /// query reads.
        /// </summary>
        private string Nivel_Contabilidad1 = "";
        /// <summary>
        /// Period result: PUC title rows plus movement rows, rolled up and then given prior
        /// balances. It feeds the report, the flat-file grid and the liabilities-plus-equity total.
        /// </summary>
        private DataTable MiTablaDoc = new DataTable();
        /// <summary>
        /// Prior-period result built by configurarQueryanteriores. It is shown on the Saldo
        /// Anteriores tab and read by sumarsaldototal.
        /// </summary>
        private DataTable MiTablaDoc1 = new DataTable();
        /// <summary>
        /// One-row company header from DATOS_SOCIEDAD, bound as DataSet2 of the report and shown on
        /// the Datos Sociedad tab.
        /// </summary>
        private DataTable CopiaMitablaDoc = new DataTable();
        /// <summary>
        /// "Filtro" when ResultadoFil holds accounts picked in the search dialog, and "Sin Filtro"
        /// when the prefix typed in txClienteRef is used instead.
        /// </summary>
        private string resultadoFiltro = "Sin Filtro";
        /// <summary>
        /// Accounts picked in the search dialog. The CUENTA value of each row becomes one equality
        /// test in the account filters.
        /// </summary>
        private DataTable ResultadoFil = new DataTable();
        /// <summary>
        /// Suffix of the embedded report name, "1", "2" or "3", set from cbEstiloInf.
        /// CambiarReporte loads ReportBL followed by this value.
        /// </summary>
        private string NUmberEstilo = "";

        public informeContabilidadAuxLibros()
        {
            // Must run first: it creates the controls and wires every handler, Load included.
            InitializeComponent();
            dbConnect = new DBconMysql();
        }

        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            System.Globalization.CultureInfo customCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            customCulture.NumberFormat.NumberDecimalSeparator = ".";
            customCulture.NumberFormat.NumberGroupSeparator = ",";
            customCulture.NumberFormat.CurrencyDecimalSeparator = ".";
            customCulture.NumberFormat.CurrencyGroupSeparator = ",";

            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;

            this.Text = textForm;
            // Grid and navigator share one binding source per tab, so later swaps of
            // BSdocumento.DataSource or BSdocumento1.DataSource update both.
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            DGDocumento1.DataSource = BSdocumento1;
            BNdocumento1.BindingSource = BSdocumento1;

            // The pickers' Text must come out as yyyy-MM-dd, because the query builders paste it
            // straight into MySQL datetime literals such as '<DE> 00:00:00'.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";
            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            // Both combos are drop-down lists, so setting Text selects the matching item and fires
            // SelectedIndexChanged. cbFechas builds FechasConf, and cbEstiloInf sets NUmberEstilo
            // to "1" before any report is loaded.
            cbFechas.Text = "Fecha de Contable";
            cbEstiloInf.Text = "Vista Simple";

            // Document types must be listed before the loop below checks them all.
            Cargar_DocTodos();
            Cargar_CentroCosto();
            toolStripComboBox1.Text = "No Definido";

            // Renders the report set up in InitializeComponent with whatever the binding sources
            // hold at this point.
            Default_MK_vista.RefreshReport();

            for (int i = 0; i < CHLdoc.Items.Count; i++)
            {
                CHLdoc.SetItemChecked(i, true);
            }
            CBnivel.Text = "TODOS";
        }

        /// <summary>
        /// Fills the cost-centre list from the CENTROS DE COSTO entries of TablaContenidosDetalles,
        /// replacing the placeholder items set in InitializeComponent, and adds a fixed "No
        /// Definido" entry at the end.
        /// </summary>
        private void Cargar_CentroCosto()
        {
            DataTable tabla = new DataTable();
            tabla = dbConnect.Select("SELECT NOMBRES  FROM TablaContenidosDetalles where NombreTabla = 'CENTROS DE COSTO' ");
            CHLCC.Items.Clear();
            string renglon;
            for (int i = 0; i < tabla.Rows.Count; i++)
            {
                // The cast expects NOMBRES to be a string; a DBNull value throws here.
                renglon = (string)tabla.Rows[i]["NOMBRES"];
                CHLCC.Items.Add(renglon);
            }
            // When checked, this entry goes into the REGEXP on T1.CC like any other name, so it
            // matches movements whose CC is literally "No Definido".
            CHLCC.Items.Add("No Definido");
        }

        /// <summary>
        /// Click handler of btdoc, the documents button.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            marcardoc();
        }

        /// <summary>
        /// Flips all document checks at once and relabels the button. An empty list leaves both the
        /// flag and the label as they are.
        /// </summary>
        private void marcardoc()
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

        private void cbDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lists the document types flagged CONTABILIDAD = 'SI', sorted by name. Each checked name
        /// later selects its own header and _RD tables in configurarQuery and
        /// configurarQueryanteriores.
        /// </summary>
        private void Cargar_DocTodos()
        {
            DataTable tabla = new DataTable();
            tabla = dbConnect.Select("select FORMULARIO from FormulariosDetalles where CONTABILIDAD = 'SI' order by FORMULARIO asc  ");
            CHLdoc.Items.Clear();
            string renglon;
            for (int i = 0; i < tabla.Rows.Count; i++)
            {
                renglon = (string)tabla.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(renglon);
            }
        }

        /// <summary>
        /// Keeps FechasConf in step with the selected date field, without a table prefix. The query
        /// builders rebuild FechasConf with the TA. prefix from the pickers before use, so this
        /// value lasts only until the next run.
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
                // No Definido drops the date range from the period queries.
                FechasConf = "";
            }
        }

        /// <summary>
        /// Returns one SELECT over the chart of accounts (PUC) that gives a title row for each code
        /// of up to 8 characters passing the account and level filters. Each row has NATURALEZA
        /// 'ATITULO', the text '0' for every amount and empty placeholders, in the same 31 columns
        /// as the movement SELECTs. That lets configurarQuery join them by UNION ALL.
        /// </summary>
        private string configurarQueryPUC()
        {
            if (CBnivel.Text == "TODOS")
            {
                // A single space keeps the SQL valid when no level restriction is added.
                Nivel_informe = " ";
            }
            else
            {
                // For level 4, for example, only codes of at most 4 characters get a title row.
                Nivel_informe = " and LENGTH(T0.CUENTA)  <= " + CBnivel.Text + " ";
            }
            String Consulta = "";
            String FiltroCuentas = "";

            // FechasConf and FechasConfANTR are set here, but this query does not use them; the
            // later builders set them again.
            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                // Prior-period bound: everything from the fixed starting point up to, but not
                // including, midnight of the start date.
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
            }

            // Both radio buttons sit in gb1 and form one group, so exactly one of these blocks
            // runs and the title rows take that book's account name.
            if (RDBFiscal.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = " T0.NOMBRE ";
            }
            if (RDBNiff.Checked)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = " T0.NOMBRE_NIFF ";
            }
            //-------filtro  cuenta
            if (resultadoFiltro == "Filtro")
            {
                // Appends "OR T0.CUENTA = '…' " for each picked account, then strips the leading O
                // and R. With accounts 11 and 1105 the result is " and  T0.CUENTA = '11' OR
                // T0.CUENTA = '1105'  ".
                for (int f = 0; f < ResultadoFil.Rows.Count; f++)
                {
                    FiltroCuentas = FiltroCuentas + "OR T0.CUENTA = '" + MySqlHelper.EscapeString((string)ResultadoFil.Rows[f]["CUENTA"]) + "' ";
                }
                FiltroCuentas = FiltroCuentas.TrimStart('O');
                FiltroCuentas = FiltroCuentas.TrimStart('R');
                FiltroCuentas = " and " + FiltroCuentas + " ";
            }
            else
            {
                // Prefix match on the account code. An empty box gives LIKE '%', which lets every
                // account through.
                FiltroCuentas = " and T0.CUENTA like '" + MySqlHelper.EscapeString(txClienteRef.Text) + "%' ";
            }
            //------------------
            Consulta = @"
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
                         " + FiltroCuentas + @"     " + Nivel_informe + @"
                        ;";

            // The text ends in ';' so that configurarQuery's Replace turns it into a UNION ALL
            // with the next SELECT. Its '0' amounts are overwritten later by the roll-ups and by
            // sumarsaldototal.
            return Consulta;
        }

        /// <summary>
        /// Builds and runs the period query. ValorAseguir (the PUC title SELECT, or empty) comes
        /// first. Then, for each checked document type, one SELECT per matching FormulariosDetalles
        /// row over that type's movement table (stem_RD) and header table. Last comes one SELECT
        /// over the general diary (CONT_RD and CONT_RD_DOC). The pieces are joined by UNION ALL,
        /// filtered again by account and sorted, stored in MiTablaDoc and rolled up by
        /// sumaranterioresreal.
        /// </summary>
        private void configurarQuery(string ValorAseguir)
        {
            string FiltroCuentas = "";

            String Consulta = "";
            // A UNION takes its column names from its first SELECT. With an empty ValorAseguir,
            // that is the first document SELECT, or the diary SELECT when no document is checked.
            if (ValorAseguir != "")
                Consulta = ValorAseguir;

            String FiltroCC = "";
            String veri = "";
            String mover = "";
            String NOmDocs = "";
            String AuxC = "";
            // The period runs from DE at 00:00:00 through HASTA at 23:59:59, with both ends
            // included.
            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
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
            }

            // Nivel_Contabilidad is what reaches SQL here; Nivel_Contabilidad1 only records the
            // book's name.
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

            //---Centro de costo
            if (CHLCC.CheckedItems.Count != 0)
            {
                // The checked cost centres, regex-escaped, are joined with '|' so that the REGEXP
                // below matches a CC that is one whole name of them. For example, "^(Ventas|Admin)$".
                for (int x = 0; x <= CHLCC.CheckedItems.Count - 1; x++)
                {
                    if (x == CHLCC.CheckedItems.Count - 1)
                        FiltroCC += Regex.Escape(CHLCC.CheckedItems[x].ToString());
                    else
                        FiltroCC = FiltroCC + Regex.Escape(CHLCC.CheckedItems[x].ToString()) + "|";
                }
                // The Regex.Escape output is escaped again for the SQL literal. A backslash added
                // by Regex.Escape, such as the one before the space in "No Definido", therefore
                // reaches MySQL's REGEXP as a single backslash.
                veri = " and T1.CC regexp '^(" + MySqlHelper.EscapeString(FiltroCC) + ")$' ";
            }
            else
            {
                // No checked cost centre means no cost-centre condition at all, rather than a
                // condition that matches nothing.
                veri = "";
                FiltroCC = "";
            }
            //-------filtro  cuenta
            FiltroCuentas = MySqlHelper.EscapeString(txClienteRef.Text);
            // For picked accounts, mover becomes one parenthesised OR list. With 11, 1105 and 2205
            // it reads, spacing aside, " where ( CUENTA = '11' or CUENTA = '1105' or CUENTA =
            // '2205' ) ". A single account closes the parenthesis at once. Each SELECT appends '
            // AND (…)' straight after mover, so mover has to carry its own WHERE.
            if (resultadoFiltro == "Filtro")
            {
                for (int f = 0; f < ResultadoFil.Rows.Count; f++)
                {
                    string cuentaFiltro = MySqlHelper.EscapeString((string)ResultadoFil.Rows[f]["CUENTA"]);
                    if (f == 0)
                    {
                        if (ResultadoFil.Rows.Count > 1)
                            mover = mover + " where ( CUENTA = '" + cuentaFiltro + "' ";
                        else
                            mover = mover + " where ( CUENTA = '" + cuentaFiltro + "' ) ";
                    }
                    else
                    {
                        if (f == ResultadoFil.Rows.Count - 1)
                            mover = mover + " or CUENTA = '" + cuentaFiltro + "' ) ";
                        else
                            mover = mover + " or CUENTA = '" + cuentaFiltro + "'  ";
                    }
                }
            }
            else
            {
                // FiltroCuentas holds the reference box, so only accounts that start with it pass,
                // as in the PUC part (an empty box lets every account pass).
                mover = " where CUENTA like '" + FiltroCuentas + "%' ";
            }
            //------------------------
            // Checked document types (possibly none), then the general diary.
            {
                // A checked name with no FormulariosDetalles row adds nothing; a name with several
                // rows adds one SELECT per row.
                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    AuxC = CHLdoc.CheckedItems[i].ToString();

                    DataTable vistadoc = new DataTable();
                    // Maps the document name to its table stem, REFERENCIA_NOMBRE.
                    String str0 = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(AuxC) + "'";
                    vistadoc = dbConnect.Select(str0);
                    String Nombretabla = "";
                    String Nombreformulario = "";
                    for (int j = 0; j < vistadoc.Rows.Count; j++)
                    {
                        Nombretabla = (string)vistadoc.Rows[j]["NomTabla"];
                        // Escaped here because it is pasted into two SQL string literals below:
                        // the ifnull fallback for FORMULARIO and the DOC_FORMULARIO test.
                        Nombreformulario = MySqlHelper.EscapeString((string)vistadoc.Rows[j]["FORMULARIO"]);
                        // Column order is what lines this SELECT up with the PUC and diary ones in
                        // the UNION: 31 columns. Debitos holds VALOR with its commas removed when
                        // CRE_DEB is 'D', and Creditos holds it when CRE_DEB is 'C'. A 'D' row of
                        // "1,250.00" gives Debitos 1250.00 and Creditos 0.00. VALOR_IMPORTE is the
                        // value, negated for 'C' rows. The concat with a space turns Saldo_DyC and
                        // VALOR_IMPORTE into text.
                        Consulta = Consulta + @"
                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',
                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', 
                                    concat(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) - if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00),' ')  AS 'Saldo_DyC',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',
                                    concat(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))), ((((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',',''))))*-1)    ),' ') AS 'VALOR_IMPORTE',
                                     T1.CRE_DEB AS 'NATURALEZA', 
                                    T1.NITCC,
                                    TA.CONSECUTIVO_INTERNO,
                                    TA.NUMERO_SISTEMAS,
                                    TA.DOC_FORMULARIO,
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + Nombreformulario + @"') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                        T1.NOMBRE_TER as 'Razon_Social', ";
                        // These tercero detail columns are blank placeholders that keep the column
                        // count equal across the UNION.
                        Consulta += @"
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
                        // Both table names come from data, so IdentificadorSql quotes them as
                        // identifiers. The _RD table (T1) holds the movement lines joined to PUC
                        // by account, and the header table (TA) is joined by document number.
                        Consulta = Consulta + @"
                                    FROM  PUC T0
                                    LEFT JOIN " + IdentificadorSql(Nombretabla + "_RD") + @" T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN " + IdentificadorSql(Nombretabla) + @" TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC";
                        Consulta += @"  ";
                        // The conditions on TA and T1 sit in the WHERE, so PUC accounts with no
                        // matching movement drop out even though the joins are LEFT JOINs; every
                        // row kept is a real movement. The NIT box is a substring match, ESTADO
                        // must be empty, and the header's DOC_FORMULARIO must equal this document
                        // type.
                        Consulta = Consulta + @"             " + mover + @"  AND (   TA.NITCC like '%" + MySqlHelper.EscapeString(txCCNIT.Text) + "%' AND  TA.ESTADO = ''  " + Nivel_Contabilidad + @"  AND TA.DOC_FORMULARIO = '" + Nombreformulario + @"'     " + FechasConf + @"    " + veri + @" )     

                        ; ";
                    }
                }

                // With Cierre_Res checked, only diary lines whose C_RESULTADOS is 'NO' are kept;
                // the document SELECTs are not affected.
                String resertado = "";
                if (Cierre_Res.Checked)
                {
                    resertado = " AND T1.C_RESULTADOS = 'NO' ";
                }

                // Diary lines take the fixed name 'REGISTRO DIARIO CONTABILIDAD' in the
                // DOC_FORMULARIO slot and again in the FORMULARIO column. Their document number
                // comes from T1.NUMERO_INTERNO.
                Consulta = Consulta + @"
                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',
                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', 
                                    concat(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) - if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00),' ')  AS 'Saldo_DyC',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',
                                    concat(if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))), ((((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',',''))))*-1)    ),' ') AS 'VALOR_IMPORTE',
                                     T1.CRE_DEB AS 'NATURALEZA', 
                                    T1.NITCC,
                                    T1.NUMERO_INTERNO,
                                    T1.NUMERO_INTERNO AS 'NUMERO_SISTEMAS',
                                    'REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE','REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                                    T1.NOMBRE_TER as 'Razon_Social', ";
                Consulta += @"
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
                Consulta = Consulta + @"          FROM  PUC T0
                                    LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC ";
                Consulta += @"  ";
                // FechasConf is written for header tables, so its TA. prefix is switched to T1. to
                // filter diary lines on their own dates; veri already names T1.
                Consulta = Consulta + @"        " + mover + @"  AND ( T1.ESTADO = ''  " + Nivel_Contabilidad + @"  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD' and T1.NITCC like '%" + MySqlHelper.EscapeString(txCCNIT.Text) + "%'    " + FechasConf.Replace("TA.", "T1.") + @"   " + veri.Replace("TA.", "T1.") + @"  " + resertado + @" )           

;";

                // Only the final ';' is dropped, and each remaining one becomes UNION ALL. The PUC
                // text, two document SELECTs and the diary thus give three UNION ALLs and one
                // query.
                Consulta = Consulta.TrimEnd(';');
                Consulta = Consulta.Replace(";", " UNION ALL ");

            }

            // The outer SELECT applies the account filter again to the union, now on the
            // unqualified CUENTA, and sorts by CUENTA then NATURALEZA. 'ATITULO' sorts before 'C'
            // and 'D', so each account's title row comes first, and a parent code such as 11 sorts
            // before 1105. sumaranterioresreal relies on this order.
            Consulta = @"  Select  *
                            from (" + Consulta + @") as a0000   " + mover + @"   order by CUENTA,NATURALEZA asc ";

            // The table is replaced wholesale; CambiarNIvel binds it to the grid later.
            MiTablaDoc = dbConnect.Select(Consulta);
            //nuevassumaranteriores
            sumaranterioresreal();
        }
        /// <summary>
        /// Prior-period date condition, from the fixed starting point up to the start date. Each
        /// query builder sets it, and only configurarQueryanteriores uses it.
        /// </summary>
        string FechasConfANTR = "";

        /// <summary>
        /// Quotes a table name as a MySQL identifier: it wraps the name in backticks and doubles
        /// any backtick inside, so X_Y_RD becomes `X_Y_RD` and a`b becomes `a``b`.
        /// </summary>
        private static string IdentificadorSql(string nombre)
        {
            return "`" + nombre.Replace("`", "``") + "`";
        }

        /// <summary>
        /// Rolls period movements up into MiTablaDoc. For the title row of an account shorter than 8
        /// characters, it sums every other row whose code starts with that account, its own
        /// movement rows included; movement rows keep their own values. For an 8-or-more-character
        /// title row, it sums only the movement rows of the same account. Results are written back
        /// as "N" text, for example 1234.5 becomes "1,234.50".
        /// </summary>
        private void sumaranterioresreal()
        {
            String cuent = "";
            String Cr = "";
            String Dr = "";
            String cuents = "";
            String Nat = "";
            String Nats = "";
            int nivles = 0;
            double Tdebitos = 0;
            double Tcreditos = 0;

            // Rows arrive ordered by CUENTA, so a parent title row is handled before its
            // sub-accounts' title rows, which still hold '0' when the parent adds them. Each
            // movement therefore counts once in every ancestor.
            for (int i = 0; i < MiTablaDoc.Rows.Count; i++)
            {
                cuent = (string)MiTablaDoc.Rows[i]["CUENTA"];
                Cr = (string)MiTablaDoc.Rows[i]["Creditos"];
                Dr = (string)MiTablaDoc.Rows[i]["Debitos"];
                // Nivel is the code length from the query; 8 or more takes the second branch.
                nivles = Convert.ToInt32(MiTablaDoc.Rows[i]["Nivel"]);
                Nat = Convert.ToString(MiTablaDoc.Rows[i]["NATURALEZA"]);
                // Example: title 11 with movement rows 110505 D 100 and 1110 C 40 gets Debitos
                // "100.00", Creditos "40.00" and Saldo_DyC "60.00". Title 1 above it, reached
                // earlier, already summed the same movements.
                if (nivles < 8 & Nat == "ATITULO")
                {
                    Tdebitos = 0;
                    Tcreditos = 0;
                    foreach (DataRow row in MiTablaDoc.Rows)
                    {
                        cuents = row["CUENTA"].ToString();
                        // Only the account's own title row is skipped; its own movements count in
                        // its prefix sum.
                        if (cuent != cuents | row["NATURALEZA"].ToString() != "ATITULO")
                        {
                            int Lconta = cuent.Count();
                            int Lcuent = cuents.Count();
                            // The length check keeps Substring in range; a shorter code can never
                            // start with cuent anyway.
                            if (Lconta <= Lcuent)
                            {
                                string cuentasconta = "";
                                cuentasconta = cuents.Substring(0, Lconta);
                                if (cuent == cuentasconta)
                                {
                                    // Movement amounts are plain numbers, and title amounts are
                                    // still '0' at this point; both parse under the culture set in
                                    // Load.
                                    Tdebitos = Tdebitos + Convert.ToDouble(row["Debitos"].ToString());
                                    Tcreditos = Tcreditos + Convert.ToDouble(row["Creditos"].ToString());
                                }
                                else
                                {
                                    Tdebitos = Tdebitos + 0;
                                    Tcreditos = Tcreditos + 0;
                                }
                            }
                        }
                    }
                    MiTablaDoc.Rows[i]["Creditos"] = Tcreditos.ToString("N");
                    MiTablaDoc.Rows[i]["Debitos"] = Tdebitos.ToString("N");
                    MiTablaDoc.Rows[i]["Saldo_DyC"] = (Tdebitos - Tcreditos).ToString("N");
                }
                // PUC title rows stop at 8 characters, so a code of 8 or more has no sub-account
                // titles, and only its own movement rows are added.
                if (nivles >= 8 & Nat == "ATITULO")
                {
                    Tdebitos = 0;
                    Tcreditos = 0;
                    foreach (DataRow row in MiTablaDoc.Rows)
                    {
                        cuents = row["CUENTA"].ToString();
                        Nats = row["NATURALEZA"].ToString();
                        if (cuent == cuents & Nats != "ATITULO")
                        {
                            int Lconta = cuent.Count();
                            int Lcuent = cuents.Count();
                            if (Lconta <= Lcuent)
                            {
                                string cuentasconta = "";
                                cuentasconta = cuents.Substring(0, Lconta);
                                if (cuent == cuentasconta)
                                {
                                    Tdebitos = Tdebitos + Convert.ToDouble(row["Debitos"].ToString());
                                    Tcreditos = Tcreditos + Convert.ToDouble(row["Creditos"].ToString());
                                }
                                else
                                {
                                    Tdebitos = Tdebitos + 0;
                                    Tcreditos = Tcreditos + 0;
                                }
                            }
                        }
                    }
                    MiTablaDoc.Rows[i]["Creditos"] = Tcreditos.ToString("N");
                    MiTablaDoc.Rows[i]["Debitos"] = Tdebitos.ToString("N");
                    MiTablaDoc.Rows[i]["Saldo_DyC"] = (Tdebitos - Tcreditos).ToString("N");
                }
            }
        }

        /// <summary>
        /// Same query shape as configurarQuery, but for the time before the start date:
        /// FechasConfANTR replaces FechasConf, and there is no Cierre_Res filter. The result goes
        /// to MiTablaDoc1, is bound to the Saldo Anteriores grid and is rolled up by
        /// sumaranterioresreal1. BtEjecutar_Click calls it only in Vista Simple mode.
        /// </summary>
        private void configurarQueryanteriores(string ValorAseguir)
        {

            String Consulta = "";
            if (ValorAseguir != "")
                Consulta = ValorAseguir;

            String FiltroCC = "";
            String veri = "";
            String mover = "";
            String NOmDocs = "";
            String AuxC = "";
            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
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
                // With no date field chosen there is no earlier period. '1 = 0' makes every prior
                // movement SELECT return nothing, while the PUC title rows stay.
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

            if (CHLCC.CheckedItems.Count != 0)
            {
                for (int x = 0; x <= CHLCC.CheckedItems.Count - 1; x++)
                {
                    if (x == CHLCC.CheckedItems.Count - 1)
                        FiltroCC += Regex.Escape(CHLCC.CheckedItems[x].ToString());
                    else
                        FiltroCC = FiltroCC + Regex.Escape(CHLCC.CheckedItems[x].ToString()) + "|";
                }
                veri = " and T1.CC regexp '^(" + MySqlHelper.EscapeString(FiltroCC) + ")$' ";
            }
            else
            {
                veri = "";
                FiltroCC = "";
            }

            //-------filtro  cuenta
            string FiltroCuenta = MySqlHelper.EscapeString(txClienteRef.Text);
            if (resultadoFiltro == "Filtro")
            {
                for (int f = 0; f < ResultadoFil.Rows.Count; f++)
                {
                    string cuentaFiltro = MySqlHelper.EscapeString((string)ResultadoFil.Rows[f]["CUENTA"]);
                    if (f == 0)
                    {
                        if (ResultadoFil.Rows.Count > 1)
                            mover = mover + " where ( CUENTA = '" + cuentaFiltro + "' ";
                        else
                            mover = mover + " where ( CUENTA = '" + cuentaFiltro + "' ) ";
                    }
                    else
                    {
                        if (f == ResultadoFil.Rows.Count - 1)
                            mover = mover + " or CUENTA = '" + cuentaFiltro + "' ) ";
                        else
                            mover = mover + " or CUENTA = '" + cuentaFiltro + "'  ";
                    }
                }
            }
            else
            {
                // FiltroCuenta holds the reference box: only accounts that start with it pass.
                mover = " where CUENTA like '" + FiltroCuenta + "%' ";
            }
            //------------------------

            // Checked document types (possibly none), then the general diary.
            {
                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    AuxC = CHLdoc.CheckedItems[i].ToString();
                    DataTable vistadoc = new DataTable();
                    String str0 = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(AuxC) + "'";
                    vistadoc = dbConnect.Select(str0);
                    String Nombretabla = "";
                    String Nombreformulario = "";
                    for (int j = 0; j < vistadoc.Rows.Count; j++)
                    {
                        Nombretabla = (string)vistadoc.Rows[j]["NomTabla"];
                        Nombreformulario = MySqlHelper.EscapeString((string)vistadoc.Rows[j]["FORMULARIO"]);
                        // Unlike the period query, Saldo_DyC and VALOR_IMPORTE are not wrapped in
                        // concat here.
                        Consulta = Consulta + @"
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
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + Nombreformulario + @"') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                        T1.NOMBRE_TER as 'Razon_Social', ";
                        Consulta += @"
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
                        Consulta = Consulta + @"
                                    FROM  PUC T0
                                    LEFT JOIN " + IdentificadorSql(Nombretabla + "_RD") + @" T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN " + IdentificadorSql(Nombretabla) + @" TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC";
                        Consulta += @"  ";
                        // FechasConfANTR bounds the movements before the start date; the rest of
                        // the WHERE matches the period version.
                        Consulta = Consulta + @"        " + mover + @"   and (  TA.NITCC like '%" + MySqlHelper.EscapeString(txCCNIT.Text) + "%' AND  TA.ESTADO = ''  " + Nivel_Contabilidad + @"  AND TA.DOC_FORMULARIO = '" + Nombreformulario + @"'     " + FechasConfANTR + @"    " + veri + @" )     

                        ;";
                    }
                }
                // This diary SELECT fills the document-number slot from TA.NUMERO_INTERNO, where
                // the period version uses T1.NUMERO_INTERNO.
                Consulta = Consulta + @"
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
                                    T1.NUMERO_INTERNO AS 'NUMERO_SISTEMAS',
                                    'REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE'
                                    ,'REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                                    T1.NOMBRE_TER as 'Razon_Social', ";
                Consulta += @"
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
                Consulta = Consulta + @"          FROM  PUC T0
                                    LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC ";
                // There is no C_RESULTADOS test here, so result-closing diary lines always count
                // in the prior balance.
                Consulta = Consulta + @"         " + mover + @"   and ( T1.ESTADO = ''  " + Nivel_Contabilidad + @"  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD'  and T1.NITCC like '%" + MySqlHelper.EscapeString(txCCNIT.Text) + "%'      " + FechasConfANTR.Replace("TA.", "T1.") + @"   " + veri.Replace("TA.", "T1.") + @" )     

;";
                Consulta = Consulta.TrimEnd(';');
                Consulta = Consulta.Replace(";", " UNION ALL ");
            }

            Consulta = @"  Select  *
                            from (" + Consulta + @") as a0000   " + mover + @"   order by CUENTA,NATURALEZA asc ";

            MiTablaDoc1 = dbConnect.Select(Consulta);


            // Bound before the roll-up; the grid still shows the rolled-up values because it reads
            // the same table.
            BSdocumento1.DataSource = MiTablaDoc1;
            DGDocumento1.DataSource = BSdocumento1;
            BNdocumento1.BindingSource = BSdocumento1;
            sumaranterioresreal1();

        }

        /// <summary>
        /// Same roll-up as sumaranterioresreal, applied to the prior-period table MiTablaDoc1. It
        /// relies on the same row order and writes the same N text.
        /// </summary>
        private void sumaranterioresreal1()
        {
            String cuent = "";
            String Cr = "";
            String Dr = "";
            String cuents = "";
            String Nat = "";
            String Nats = "";
            int nivles = 0;
            double Tdebitos = 0;
            double Tcreditos = 0;

            for (int i = 0; i < MiTablaDoc1.Rows.Count; i++)
            {
                cuent = (string)MiTablaDoc1.Rows[i]["CUENTA"];
                Cr = (string)MiTablaDoc1.Rows[i]["Creditos"];
                Dr = (string)MiTablaDoc1.Rows[i]["Debitos"];
                nivles = Convert.ToInt32(MiTablaDoc1.Rows[i]["Nivel"]);
                Nat = Convert.ToString(MiTablaDoc1.Rows[i]["NATURALEZA"]);
                if (nivles < 8 & Nat == "ATITULO")
                {
                    Tdebitos = 0;
                    Tcreditos = 0;
                    foreach (DataRow row in MiTablaDoc1.Rows)
                    {
                        cuents = row["CUENTA"].ToString();
                        if (cuent != cuents | row["NATURALEZA"].ToString() != "ATITULO")
                        {
                            int Lconta = cuent.Count();
                            int Lcuent = cuents.Count();
                            if (Lconta <= Lcuent)
                            {
                                string cuentasconta = "";
                                cuentasconta = cuents.Substring(0, Lconta);
                                if (cuent == cuentasconta)
                                {
                                    Tdebitos = Tdebitos + Convert.ToDouble(row["Debitos"].ToString());
                                    Tcreditos = Tcreditos + Convert.ToDouble(row["Creditos"].ToString());
                                }
                                else
                                {
                                    Tdebitos = Tdebitos + 0;
                                    Tcreditos = Tcreditos + 0;
                                }
                            }
                        }
                    }
                    MiTablaDoc1.Rows[i]["Creditos"] = Tcreditos.ToString("N");
                    MiTablaDoc1.Rows[i]["Debitos"] = Tdebitos.ToString("N");
                    MiTablaDoc1.Rows[i]["Saldo_DyC"] = (Tdebitos - Tcreditos).ToString("N");
                }
                if (nivles >= 8 & Nat == "ATITULO")
                {
                    Tdebitos = 0;
                    Tcreditos = 0;
                    foreach (DataRow row in MiTablaDoc1.Rows)
                    {
                        cuents = row["CUENTA"].ToString();
                        Nats = row["NATURALEZA"].ToString();
                        if (cuent == cuents & Nats != "ATITULO")
                        {
                            int Lconta = cuent.Count();
                            int Lcuent = cuents.Count();
                            if (Lconta <= Lcuent)
                            {
                                string cuentasconta = "";
                                cuentasconta = cuents.Substring(0, Lconta);
                                if (cuent == cuentasconta)
                                {
                                    Tdebitos = Tdebitos + Convert.ToDouble(row["Debitos"].ToString());
                                    Tcreditos = Tcreditos + Convert.ToDouble(row["Creditos"].ToString());
                                }
                                else
                                {
                                    Tdebitos = Tdebitos + 0;
                                    Tcreditos = Tcreditos + 0;
                                }
                            }
                        }
                    }
                    MiTablaDoc1.Rows[i]["Creditos"] = Tcreditos.ToString("N");
                    MiTablaDoc1.Rows[i]["Debitos"] = Tdebitos.ToString("N");
                    MiTablaDoc1.Rows[i]["Saldo_DyC"] = (Tdebitos - Tcreditos).ToString("N");
                }
            }
        }

        /// <summary>
        /// Combines both roll-ups on the title rows of MiTablaDoc. For each title row it finds the
        /// title row of the same account in MiTablaDoc1 and writes that prior net into
        /// Saldo_Anterior. It writes period net plus prior net into Saldo_Total. Both Saldo_DyC
        /// values are N text parsed back under the culture set in Load, so this must run after both
        /// roll-ups.
        /// </summary>
        private void sumarsaldototal()
        {
            String Cuenta = "";
            String DC = "";
            String ST = "";
            String cuents = "";
            String DCs = "";
            String STs = "";
            String nats = "";
            String nat = "";
            int nivel = 0;
            int nivels = 0;
            double Santerior = 0;
            double Stotal = 0;
            double Sneto = 0;
            for (int i = 0; i < MiTablaDoc.Rows.Count; i++)
            {
                Cuenta = (string)MiTablaDoc.Rows[i]["CUENTA"];
                DC = (string)MiTablaDoc.Rows[i]["Saldo_DyC"];
                ST = (string)MiTablaDoc.Rows[i]["Saldo_Total"];
                nivel = Convert.ToInt32(MiTablaDoc.Rows[i]["Nivel"]);
                nat = (string)MiTablaDoc.Rows[i]["NATURALEZA"];
                // Only title rows get balances; movement rows keep the zero text the query gave
                // them. Outside Vista Simple there are no title rows, so nothing changes.
                if (nivel <= 8 & nat == "ATITULO")
                {
                    foreach (DataRow row in MiTablaDoc1.Rows)
                    {
                        STs = row["Nivel"].ToString();
                        cuents = row["CUENTA"].ToString();
                        DCs = row["Saldo_DyC"].ToString();
                        nats = row["NATURALEZA"].ToString();
                        nivels = STs.Count();
                        if (nivels <= 8 & nats == "ATITULO")
                        {
                            if (Cuenta == cuents)
                            {
                                // Example: a prior title Saldo_DyC of "1,000.00" and a period
                                // Saldo_DyC of "60.00" give Saldo_Anterior "1,000.00" and
                                // Saldo_Total "1,060.00".
                                Sneto = Convert.ToDouble(row["Saldo_DyC"].ToString());
                            }
                        }
                    }
                    // Despite its name, Santerior holds this row's period net; Sneto holds the
                    // prior one.
                    Santerior = Convert.ToDouble(DC);
                    MiTablaDoc.Rows[i]["Saldo_Anterior"] = Sneto.ToString("N");
                    Stotal = Santerior + Sneto;
                    MiTablaDoc.Rows[i]["Saldo_Total"] = Stotal.ToString("N");
                }
            }
        }

        /// <summary>
        /// Runs the report: clears both grids, builds the queries and roll-ups in order, then shows
        /// every level.
        /// </summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            // Binding an empty table first clears the grids and navigators while the queries run.
            DataTable borro4 = new DataTable();
            BSdocumento.DataSource = borro4;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            //nuevos
            BSdocumento1.DataSource = borro4;
            DGDocumento1.DataSource = BSdocumento1;
            BNdocumento1.BindingSource = BSdocumento1;

            String Cons = "";
            // Only Vista Simple gets PUC title rows and a prior-period table; the other styles
            // send just movement rows to the report.
            if (cbEstiloInf.Text == "Vista Simple")
                Cons = configurarQueryPUC();
            // Order matters: configurarQuery fills MiTablaDoc, configurarQueryanteriores fills
            // MiTablaDoc1, and sumarsaldototal needs both.
            configurarQuery(Cons);
            if (cbEstiloInf.Text == "Vista Simple")
                configurarQueryanteriores(Cons);
            sumarsaldototal();

            CBnivel.Text = "TODOS";
            CambiarNIvel();
        }

        /// <summary>
        /// Loads the RDLC for the current style and binds two data sets. DataSet1 holds the rows to
        /// print (TabLAFINAL); DataSet2 holds one row of company header values, with the report
        /// parameters as columns. Any Vista other than "Default" only refreshes the viewer.
        /// </summary>
        private void CambiarReporte(string Vista, DataTable TabLAFINAL)
        {
            if (Vista == "Default")
            {
                String Cuenta = "";
                String DatoCuenta = "";
                double PuebaSumaPasivoPatrimonio = 0;
                String PAproxMiles = "";
                String PMostrarVCero = "";
                String PMostrarCuenta = "";
                // The liabilities-plus-equity total is read from MiTablaDoc, not TabLAFINAL, so a
                // level filter does not change it. It sums Saldo_total over codes 2 and 3:
                // "5,000.00" and "3,000.00" give 8000. The column lookup falls back to a
                // case-insensitive match and finds Saldo_Total.
                for (int i = 0; i < MiTablaDoc.Rows.Count; i++)
                {
                    Cuenta = (string)MiTablaDoc.Rows[i]["CUENTA"];
                    if (Cuenta == "2" || Cuenta == "3")
                    {
                        DatoCuenta = (string)MiTablaDoc.Rows[i]["Saldo_total"];
                        PuebaSumaPasivoPatrimonio = PuebaSumaPasivoPatrimonio + Convert.ToDouble(DatoCuenta);
                    }

                }
                if (chAm.Checked) PAproxMiles = "SI"; else PAproxMiles = "NO";
                if (chMc.Checked) PMostrarVCero = "SI"; else PMostrarVCero = "NO";
                /*Hallar la Suma del Total del Pasivo y Patrimonio */
                String lll = "Select NITCC, NOMBRES, LOGO as 'LOGO',  '" + DTfechaDE.Text + @" 00:00:00' as 'F_ini', '" + DTfechaHASTA.Text + @" 23:59:59' as 'F_Final' , '" + MySqlHelper.EscapeString(Convert.ToString(datosgenerales.usuario)) + @"' as 'Usuario', '" + CBnivel.Text + @"' as 'TipoConsulta', '" + PAproxMiles + @"' as 'PAproxMiles', '" + PMostrarVCero + @"' as 'PMostrarVCero', '" + PMostrarCuenta + @"' as 'PMostrarCuenta', '0' as 'TActivoCorriente', '0' as 'TActivoNoCorriente', '0' as 'TActivo', '0' as 'TC2223', '0' as 'TPasivos', '0' as 'TPatrimonio', '" + PuebaSumaPasivoPatrimonio.ToString() + @"' as 'TPasivoyPatrimonio' FROM DATOS_SOCIEDAD WHERE ID = 1   ";
                ReportDataSource r1 = new ReportDataSource();
                ReportDataSource r2 = new ReportDataSource();

                // The old sources are cleared so that the pair set in InitializeComponent, or one
                // from a previous run, is not kept beside the new pair.
                Default_MK_vista.LocalReport.DataSources.Clear();

                CopiaMitablaDoc = dbConnect.Select(lll);

                // NUmberEstilo 1, 2 or 3 selects ReportBL1.rdlc, ReportBL2.rdlc or ReportBL3.rdlc
                // among the embedded resources.
                Default_MK_vista.LocalReport.ReportEmbeddedResource = "Zalnotor.Impresiones_Default.ReportBL" + NUmberEstilo + ".rdlc";
                BSdocumento3.DataSource = TabLAFINAL;
                BSdocumento2.DataSource = CopiaMitablaDoc;
                DGDocumento2.DataSource = BSdocumento2;
                BNdocumento2.BindingSource = BSdocumento2;

                Default_MK_vista.LocalReport.ReportPath = "";
                // These data-set names must match the data sets declared in the RDLC files.
                r1.Name = "DataSet1";
                r1.Value = BSdocumento3.DataSource;


                r2.Name = "DataSet2";
                r2.Value = BSdocumento2.DataSource;

                Default_MK_vista.LocalReport.DataSources.Add(r1);
                Default_MK_vista.LocalReport.DataSources.Add(r2);

                // The flat-file grid shows exactly the rows sent to the report, so its export
                // matches what is printed.
                BSdocumento.DataSource = TabLAFINAL;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
            }
            Default_MK_vista.RefreshReport();
        }

        /// <summary>
        /// Flips all cost-centre checks and the button label, using bt1CC; with no items nothing
        /// changes. Checking every centre differs from checking none: all checked builds a REGEXP
        /// over every listed name, while none drops the cost-centre condition.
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
        /// Exports the flat-file grid when Excel or CSV is picked, then resets the progress bar and
        /// the choice. The No Definido branch is empty, so picking it, as the reset does, exports
        /// nothing.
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
        /// Writes every grid header and cell to a text file as double-quoted values separated by
        /// ';', one line per row; a row with CUENTA 11 and Debitos 100.00 becomes "11";"100.00".
        /// The content is the same whichever filter is picked, and Cancel writes nothing.
        /// </summary>
        private void exportarscv(DataGridView dataa)
        {
            SaveFileDialog dialog;
            dialog = new SaveFileDialog
            {
                Filter = "Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods",
                FileName = "_",
                Title = "Exportar a CSV  y Openpoffice"
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                StringBuilder str;
                str = new StringBuilder();
                for (int i = 0; i < dataa.Columns.Count; i++)
                {
                    if (i != dataa.Columns.Count - 1)
                    {
                        str.Append(string.Format("\"{0}\";", dataa.Columns[i].HeaderText));
                    }
                    else
                    {
                        str.Append(string.Format("\"{0}\"", dataa.Columns[i].HeaderText));
                    }
                }
                str.AppendLine();
                int cont_f;
                cont_f = 0;
                // Progress counts rows, so the bar is full once the last row is added.
                this.toolStripProgressBar1.Maximum = dataa.Rows.Count;
                for (int j = 0; j < dataa.Rows.Count; j++)
                {
                    for (int i = 0; i < dataa.Columns.Count; i++)
                    {
                        if (i != dataa.Columns.Count - 1)
                        {
                            str.Append(string.Format("\"{0}\";", dataa.Rows[j].Cells[i].Value));
                        }
                        else
                        {
                            str.Append(string.Format("\"{0}\"", dataa.Rows[j].Cells[i].Value));
                        }
                    }
                    str.AppendLine();
                    cont_f = cont_f + 1;
                    this.toolStripProgressBar1.Value = cont_f;
                }
                StreamWriter objReader;
                // The file is overwritten, not appended to, and uses the platform's default
                // encoding.
                objReader = new StreamWriter(dialog.FileName, false, Encoding.Default);
                objReader.Write(str.ToString());
                objReader.Close();
            }
        }

        /// <summary>
        /// Re-filters the loaded result whenever the level changes; no query runs.
        /// </summary>
        private void CBnivel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CambiarNIvel();
        }

        private void CambiarNIvel()
        {
            if (CBnivel.Text == "TODOS")
            {
                // Nothing in this method reads the Nivel_informe set here, and configurarQueryPUC
                // resets it before its query.
                Nivel_informe = " ";
            }
            else
            {
                Nivel_informe = " and CHAR_LENGTH(CUENTA)  = '" + CBnivel.Text + "' ";
            }
            if (CBnivel.Text == "TODOS")
            {
                // Clearing the filter matters because an earlier level choice leaves it on
                // MiTablaDoc.DefaultView.
                MiTablaDoc.DefaultView.RowFilter = "";
                BSdocumento.DataSource = MiTablaDoc;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                CambiarReporte("Default", MiTablaDoc);

            }
            else
            {
                // Before the first run MiTablaDoc has no columns, so Columns["Nivel"] is null; the
                // exception is swallowed and the view stays as it was.
                try
                {

                    string condicion = "[" + MiTablaDoc.Columns["Nivel"].ColumnName + "]";
                    DataView myDataView = MiTablaDoc.DefaultView;
                    // Example: level 4 gives the filter "[Nivel] <= 4", which keeps codes such as
                    // 1, 11 and 1105 and drops 110505.
                    myDataView.RowFilter = condicion + " <= " + CBnivel.Text + "";
                    // Clone copies only the columns; ImportRow then copies the visible rows. The
                    // report gets a detached table while MiTablaDoc keeps every row.
                    DataTable DtTempo2 = myDataView.Table.Clone();

                    foreach (DataRowView Drw in myDataView) DtTempo2.ImportRow(Drw.Row);
                    CambiarReporte("Default", DtTempo2);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Keeps the book fields in step with the radio buttons. The query builders set them again
        /// from the buttons, so these handlers matter only between runs.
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
        /// Same as RDBFiscal_CheckedChanged, for the NIIF book ('N').
        /// </summary>
        private void RDBNiff_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBNiff.Checked)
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
        /// Turns image bytes into an Image. The stream is left open, which GDI+ requires for as
        /// long as an Image made by FromStream is in use. Bytes that cannot be read show the
        /// exception text and return null, so callers must handle null.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            try
            {
                MemoryStream ms = new MemoryStream(byteArrayIn);
                Image returnImage = Image.FromStream(ms);
                return returnImage;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Image returnImage = null;
                return returnImage;
            }
        }

        /// <summary>
        /// Drops the picked-account filter and re-enables the text box, going back to prefix mode.
        /// </summary>
        private void btBorrarCuenta_Click(object sender, EventArgs e)
        {
            txClienteRef.Text = "";
            txClienteRef.Enabled = true;
            resultadoFiltro = "Sin Filtro";
            ResultadoFil.Clear();
        }

        /// <summary>
        /// Opens the account picker for the current book. On OK, the dialog's ResultadoBusqueda and
        /// tablafiltro become the filter. Any result other than "Filtro" resets to prefix mode, so
        /// the form only ever holds "Filtro" or "Sin Filtro".
        /// </summary>
        private void btBusCuentas_Click(object sender, EventArgs e)
        {
            Busqueda_Selectiva busquedaSelectiva = new Busqueda_Selectiva();

            busquedaSelectiva.TipoBusqueda = "Cuentas";
            if (RDBFiscal.Checked)
            {
                busquedaSelectiva.FiscaloNiff = "Fiscal";
            }
            if (RDBNiff.Checked)
            {
                busquedaSelectiva.FiscaloNiff = "Niff";
            }
            if (busquedaSelectiva.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                resultadoFiltro = busquedaSelectiva.ResultadoBusqueda;
                ResultadoFil = busquedaSelectiva.tablafiltro;
            }
            else
            {
                resultadoFiltro = busquedaSelectiva.ResultadoBusqueda;
                // Clear empties the table ResultadoFil refers to, in place.
                ResultadoFil.Clear();
            }
            if (resultadoFiltro == "Filtro")
            {
                // The box shows a marker and is disabled; in Filtro mode its text is never used as
                // a prefix.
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
        /// Shows the picked accounts. If the table handed back has no rows, the filter is dropped
        /// as btBorrarCuenta does.
        /// </summary>
        private void BtVerBusqueda_Click(object sender, EventArgs e)
        {
            MostrarTablas mosTablas = new MostrarTablas();
            mosTablas.ver_tabala = ResultadoFil;
            mosTablas.ShowDialog();
            if (!(mosTablas.ver_tabala.Rows.Count > 0))
            {
                txClienteRef.Text = "";
                txClienteRef.Enabled = true;
                resultadoFiltro = "Sin Filtro";
                ResultadoFil.Clear();
            }
        }

        private void cbEstiloInf_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbEstiloInf.Text == "Vista Simple")
            {
                CBnivel.Enabled = true;
                NUmberEstilo = "1";
            }
            if (cbEstiloInf.Text == "Mov. x Terceros")
            {
                CBnivel.Text = "TODOS";
                CBnivel.Enabled = false;
                NUmberEstilo = "2";
            }
            if (cbEstiloInf.Text == "Mov. x Terceros Agrupacion de Cuentas")
            {
                CBnivel.Text = "TODOS";
                CBnivel.Enabled = false;
                NUmberEstilo = "3";
            }
        }
    }
}
