/*
 * Builds an account-balance report from the PUC table of accounts and from accounting movements,
 * then shows it in grids and in a ReportViewer. Load fills the document-type and cost-centre check
 * lists and checks every document type. BtEjecutar_Click runs the pipeline. configurarQueryPUC
 * builds a skeleton SELECT over PUC, and that text becomes the first branch of two UNION ALL
 * queries. One query covers the chosen period and goes to MiTablaDoc; the other covers everything
 * before the start date and goes to MiTablaDoc1. Each table is rolled up so parent accounts carry
 * their children's totals, then sumarsaldototal merges the two. CambiarNIvel filters by account
 * length and hands the rows to CambiarReporte, which binds them with a header row read from
 * DATOS_SOCIEDAD.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;
using System.Data.OleDb;
using System.IO;
using Microsoft.Reporting.WinForms;


namespace Zalnotor.Formularios
{
    public partial class informeContabilidaAuxPyG : FormularioExportable
    {

        /// <summary>
        /// Every query in the form goes through this object's Select, and the DataTable it returns
        /// is read by column name. The constructor creates it before Load runs.
        /// </summary>
        DBconMysql dbConnect;
        /// <summary>
        /// Only its usuario value is read, escaped and embedded in the report header query as the
        /// user name.
        /// </summary>
        Zalnotor.Qualenix.VariableSystem datosgenerales  =  Zalnotor.Qualenix.VariableSystem.Instance();
        /// <summary>
        /// Load copies this into the window title, replacing the designer caption.
        /// </summary>
        public string textForm = "";
        /// <summary>
        /// Toggle for the document button: false means the next click checks every item, true means
        /// it unchecks them. Load checks all items without changing this flag.
        /// </summary>
        bool bt2 = false;
        /// <summary>
        /// Same toggle as bt2, for the cost-centre list and its button.
        /// </summary>
        bool bt1CC = false;
        /// <summary>
        /// SQL fragment restricting movements to the chosen period. It is rebuilt before each query
        /// and is empty when the date mode is "No Definido".
        /// </summary>
        string FechasConf = "";
        /// <summary>
        /// SQL fragment selecting movements dated strictly before the start date's midnight. Only
        /// configurarQueryanteriores places it in a query.
        /// </summary>
        string FechasConfANTR = "";
        DataTable TB_totales  =  new DataTable();
        /// <summary>
        /// SQL fragment limiting account length in the PUC skeleton. A single space means no limit.
        /// </summary>
        string Nivel_informe = "";
        /// <summary>
        /// SQL fragment that keeps only detail rows whose CONTABILIDAD is 'F' (fiscal) or 'N'
        /// (NIIF), depending on the radio button.
        /// </summary>
        string Nivel_Contabilidad = "";
        /// <summary>
        /// Holds the PUC name column to select inside configurarQueryPUC. Elsewhere it holds the
        /// label "Fiscal" or "Niff".
        /// </summary>
        string Nivel_Contabilidad1 = "";
        /// <summary>
        /// Period results, one row per account after grouping. sumaranterioresreal and
        /// sumarsaldototal rewrite its rows in place, and the grids and report then read it.
        /// </summary>
        DataTable MiTablaDoc = new DataTable();
        /// <summary>
        /// Results from before the period, one row per account. After its own roll-up, its
        /// Saldo_DyC becomes Saldo_Anterior in MiTablaDoc.
        /// </summary>
        DataTable MiTablaDoc1 = new DataTable();
        /// <summary>
        /// The single header row from DATOS_SOCIEDAD, bound to the report as DataSet2 and shown on
        /// the "Datos Sociedad" tab.
        /// </summary>
        DataTable CopiaMitablaDoc  = new DataTable();
        /// <summary>
        /// Only the exact value "Filtro" switches the queries to the account list in ResultadoFil.
        /// Any other value, including the initial one, keeps every account.
        /// </summary>
        string resultadoFiltro = "Sin Filtro";
        /// <summary>
        /// Each row must carry a string CUENTA. In "Filtro" mode each one becomes an OR-ed equality
        /// on the account code.
        /// </summary>
        DataTable ResultadoFil = new DataTable();

        /// <summary>
        /// InitializeComponent must run first so the controls exist. The connection is created here
        /// because Load queries the database right away.
        /// </summary>
        public informeContabilidaAuxPyG()
        {
            InitializeComponent();

            //Creamos la conexion con la base de datos
            dbConnect = new DBconMysql();

        }

        /// <summary>
        /// Load runs once when the form opens: it wires the grids, sets the date format, fills both
        /// check lists and sets default selections.
        /// </summary>
        private void Cartera_Simple_Load(object sender, EventArgs e)
        {

            // Replaces the designer title with whatever the caller put in textForm before showing
            // the form.
            this.Text = textForm;

            // llenamos los grid con las consulta a la base de datos.
            DGDocumento.DataSource = BSdocumento;
            // Ties the navigator to the same BindingSource as the grid, so position and record
            // count follow that grid.
            BNdocumento.BindingSource = BSdocumento;

            // The second grid and navigator are wired the same way, for the prior-balance tab.
            DGDocumento1.DataSource = BSdocumento1;
            BNdocumento1.BindingSource = BSdocumento1;

            // A custom format makes Text read as year-month-day joined by hyphens. The query
            // builders splice that text directly into SQL datetime literals, followed by a time
            // part.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            // Changing this format changes the literals sent to MySQL, so every date filter
            // depends on it.
            DTfechaDE.CustomFormat = "yyyy-MM-dd";

            // The end date uses the same format, because it is spliced the same way with an
            // end-of-day time.
            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            // In this drop-down list, setting Text selects the matching item, which raises the
            // change handler and fills FechasConf. Accounting date becomes the default mode.
            cbFechas.Text = "Fecha de Contable";

            // The document list has to be filled before the checking loop below; in the reverse
            // order the loop would find no items.
            Cargar_DocTodos();
            // Replaces the designer's placeholder cost-centre items with the names from the
            // database.
            Cargar_CentroCosto();

            // Leaves the export selector on its neutral entry, so no export starts on open.
            toolStripComboBox1.Text = "No Definido";
            // Renders the designer's report while its binding sources are still empty.
            Default_MK_vista.RefreshReport();
  
            // Every document type starts checked, so the first run includes every document table.
            for (int i = 0; i < CHLdoc.Items.Count; i++)
            {
                CHLdoc.SetItemChecked(i, true);
            }

            CBnivel.Text = "TODOS";
        }

        /// <summary>
        /// Fills the cost-centre list from TablaContenidosDetalles rows filed under 'CENTROS DE
        /// COSTO', then adds "No Definido" as the last item.
        /// </summary>
        private void Cargar_CentroCosto()
        {
            // Reads the NOMBRES column of each matching row. The string cast requires each name to
            // be non-null text.
            DataTable Tablacc = new DataTable();
            Tablacc = dbConnect.Select("SELECT NOMBRES  FROM TablaContenidosDetalles where NombreTabla = 'CENTROS DE COSTO' ");

            // Clearing first removes the designer's placeholder items and prevents duplicates if
            // the list is reloaded.
            CHLCC.Items.Clear();

            string DatoS;

            // Adds names in the order the query returns them; the query has no ORDER BY.
            for (int i = 0; i < Tablacc.Rows.Count; i++)
            {
                // The cast throws if a NOMBRES value is DBNull.
                DatoS = (string)Tablacc.Rows[i]["NOMBRES"];
                CHLCC.Items.Add(DatoS);
            }
            // "No Definido" goes through the same regex filter as the other names, so it matches
            // only CC values equal to that exact text.
            CHLCC.Items.Add("No Definido");
        }
        
        /// <summary>
        /// Click handler for the documents button (btdoc); it delegates to marcardoc.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            marcardoc();
        }
        
        /// <summary>
        /// Checks or unchecks every document type according to bt2, then flips bt2 and the button
        /// caption so the next click does the opposite.
        /// </summary>
        private void marcardoc()
        {
            // An empty list leaves both the flag and the caption unchanged.
            if (CHLdoc.Items.Count > 0)
            {
                if (bt2 == false)
                {
                    // Recorrido del ListBox.
                    for (int i = 0; i < CHLdoc.Items.Count; i++)
                    {
                        // Checking every item means configurarQuery emits one SELECT for each
                        // document table.
                        CHLdoc.SetItemChecked(i, true);
                    }
                    bt2 = true;
                    // The caption announces what the next click will do.
                    btdoc.Text = "Des-Marcar Todos";
                }
                else
                {
                    // Recorrido del ListBox.
                    for (int i = 0; i < CHLdoc.Items.Count; i++)
                    {
                        // With nothing checked, the union holds only the PUC skeleton and the
                        // general-diary branch.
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
        /// Loads the document names marked CONTABILIDAD = 'SI', in ascending order. The query
        /// builders later look each checked name up again to find its tables.
        /// </summary>
        private void Cargar_DocTodos()
        {
            // Only FORMULARIO is read. It must be non-null text, because the loop casts it to
            // string.
            DataTable Tabladoc = new DataTable();
            Tabladoc = dbConnect.Select("select FORMULARIO from FormulariosDetalles where CONTABILIDAD = 'SI' order by FORMULARIO asc  ");

            // Clearing replaces the designer's placeholder items.
            CHLdoc.Items.Clear();

            string DatoS;

            for (int i = 0; i < Tabladoc.Rows.Count; i++)
            {
                // The displayed text is used later as an exact key in FormulariosDetalles, so it
                // must stay unchanged.
                DatoS = (string)Tabladoc.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(DatoS);
            }
        }

        /// <summary>
        /// Rebuilds FechasConf without a table prefix whenever the date mode changes. The query
        /// builders rebuild it with the TA. prefix before use, so this version lasts only until the
        /// next run.
        /// </summary>
        private void cbFechas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Creation mode filters on FC from 00:00:00 of the start date through 23:59:59 of the
            // end date, both included.
            if (cbFechas.Text == "Fecha de Creacion")
            {
                // variable condicional si es por fecha de creación o sea la fecha del sistema
                FechasConf = " AND FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";

            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                // variable condicional si es por fecha de creación o sea la fecha del sistema
                FechasConf = " AND FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";

            }
            else if (cbFechas.Text == "No Definido")
            {
                // "No Definido" removes the period filter entirely.
                FechasConf = "";
            }
        }

        /// <summary>
        /// Returns a ';'-terminated SELECT of PUC accounts with placeholder columns. Its column
        /// count and order match the movement SELECTs, so it can lead a UNION ALL and make every
        /// account appear even when it has no movements.
        /// </summary>
        private string configurarQueryPUC()
        {
            // nivel de la cuenta Ejemplo: consultas el nivel de informe 4, y la cuenta es 10 , el nivel de la cuenta es 2, el informe lo muestra, pero la cuenta de nivel 5 no la muestra.

            if (CBnivel.Text == "TODOS")
            {
                Nivel_informe = " ";
            }
            else
            {
                // Keeps accounts whose code is at most N characters long. For example, level 4
                // keeps "41" and "4135" but drops "413505". The clause starts with "and" because
                // varfiltro always opens a WHERE.
                Nivel_informe = " and LENGTH(T0.CUENTA)  <= " + CBnivel.Text + " ";
            }

            // fechas condicionales

            string varfiltro = "";

            // The date fragments built here are stored in the fields and reused by the branch
            // SELECTs.
            if (cbFechas.Text == "Fecha de Creacion")
            {
                // variable condicional si es por fecha de creación o sea la fecha del sistema
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                // Selects everything dated strictly before the start date's midnight, so prior
                // balances never overlap the period.
                FechasConfANTR = " AND TA.FC >= '1888-01-01 00:00:00' AND TA.FC < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                // variable condicional si es por fecha de creación o sea la fecha del sistema
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                // Same split as creation mode, applied to FCONTABLE.
                FechasConfANTR = " AND TA.FCONTABLE >= '1888-01-01 00:00:00' AND TA.FCONTABLE < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                // In this mode FechasConfANTR keeps its earlier value here;
                // configurarQueryanteriores replaces it anyway.
                FechasConf = "";
            }

           

            // The fiscal choice selects the NOMBRE column as the account name in the skeleton.
            if (RDBFiscal.Checked == true)
            { Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' "; Nivel_Contabilidad1 = " T0.NOMBRE "; }

            // The NIIF choice, checked by default in the designer, selects NOMBRE_NIFF instead.
            if (RDBNiff.Checked == true)
            { Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' "; Nivel_Contabilidad1 = " T0.NOMBRE_NIFF "; }


            // In filter mode, each account in ResultadoFil becomes "OR T0.CUENTA = '...'". The
            // string escaping keeps quotes inside a code from closing the literal.
            if (resultadoFiltro == "Filtro")
            {
                for (int i = 0; i < ResultadoFil.Rows.Count; i++)
                {
                    varfiltro = varfiltro + "OR T0.CUENTA = '" + MySqlHelper.EscapeString((string)ResultadoFil.Rows[i]["CUENTA"]) + "' ";

                }

                // Removing the leading O and then the leading R strips the first "OR". For
                // example, "OR T0.CUENTA = '41' OR T0.CUENTA = '42' " becomes " T0.CUENTA = '41'
                // OR T0.CUENTA = '42' ".
                varfiltro = varfiltro.TrimStart(new char[] { 'O' });
                varfiltro = varfiltro.TrimStart(new char[] { 'R' });
                // Wraps the OR chain in a WHERE so Nivel_informe's "and" can follow it.
                varfiltro = " WHERE " + varfiltro + " ";
            }
            else
            {

                // LIKE '%%' matches every non-null account code. It exists so a WHERE is present
                // for Nivel_informe to extend with "and".
                varfiltro = " WHERE T0.CUENTA like '%%' ";

            }


            // Se prepara la consulta.

            string query_res_dos = "";

            // The zeros are placeholders that the roll-up and balance steps overwrite. Nivel is
            // the code length, and Razon_Social holds the code's first character, for example "4"
            // for "4135".
            query_res_dos = query_res_dos + @"
                        SELECT  T0.CUENTA , "+ Nivel_Contabilidad1 + @" AS 'Nombre_de_La_Cuenta', 
                        '0' AS 'Saldo_Anterior',
                        '0' AS 'Debitos',
                        '' AS 'Creditos', 
                        '0' AS 'Saldo_DyC',
                        '0' AS 'Saldo_Total',
                        '0' AS 'VALOR_IMPORTE',
                        '' AS 'NATURALEZA', 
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
                        SUBSTRING(T0.CUENTA,1,1) as 'Razon_Social',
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

                        FROM  PUC T0
                         " + varfiltro + @"     " + Nivel_informe + @"
                        ;";

      



            // The trailing ';' is turned into UNION ALL later, when the caller appends movement
            // SELECTs after this text.
            return query_res_dos;
        }
        
        /// <summary>
        /// Builds and runs the period query. It starts from the skeleton text, adds one SELECT per
        /// table of each checked document type plus a general-diary SELECT, and joins them with
        /// UNION ALL. It then groups by account, stores the result in MiTablaDoc and rolls child
        /// totals up into parents.
        /// </summary>
        private void configurarQuery(string ValorAseguir)
        {
            string ValoresDocumentos = "";

            // An empty argument starts the union with no skeleton, so only accounts that have
            // movements would appear.
            if (ValorAseguir != "")
                ValoresDocumentos = ValorAseguir;

            string varfiltro = "";
            string varCondicion = "";
            string plcod = "";
            string varfiltroRefe = "";

            // The TA. prefix points the filter at the document header table joined below.
            if (cbFechas.Text == "Fecha de Creacion")
            {
                // variable condicional si es por fecha de creación o sea la fecha del sistema
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FC >= '1888-01-01 00:00:00' AND TA.FC < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                // variable condicional si es por fecha de creación o sea la fecha del sistema
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FCONTABLE >= '1888-01-01 00:00:00' AND TA.FCONTABLE < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
            }

            // Both radio handlers set these fields too; they are recomputed here so the query
            // always matches the current radio state.
            if (RDBFiscal.Checked == true)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = "Fiscal";
            }

            if (RDBNiff.Checked == true)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = "Niff";
             }


            /// Centros de costo
            if (CHLCC.CheckedItems.Count != 0)
            {
                // Builds a '|'-separated list of the checked cost-centre names. Regex.Escape
                // neutralises regex characters, then MySQL escaping doubles the backslashes so the
                // SQL literal passes them through. For example, "A.B" becomes "A\.B", is written
                // in the literal as "A\\.B", and reaches REGEXP as "A\.B".
                for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
                {

                    // The last name gets no trailing separator, so the alternation has no empty
                    // branch.
                    if (i == CHLCC.CheckedItems.Count-1)
                        varfiltroRefe += MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[i].ToString()));
                    else
                        varfiltroRefe = varfiltroRefe + MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[i].ToString()))+ "|";
                }

                // The checked cost centres, regex-escaped, are joined with '|' into one REGEXP
                // alternation anchored as '^(A|B)$', so a CC value must be one whole name.
                varCondicion = " and T1.CC regexp '^(" + varfiltroRefe + ")$' ";
            }
            else
            {
                // With no cost centre checked, the condition disappears and every cost centre is
                // included, not none.
                varCondicion = "";
                varfiltroRefe = "";
            }

            // An empty plan prefix makes the outer filter LIKE '%', which keeps every non-null
            // account code.
            string PlanCuenta;
            PlanCuenta = "";


            // The outer filter uses bare CUENTA because it applies to the derived table a0000, not
            // to PUC.
            if (resultadoFiltro == "Filtro")
            {
                for (int i = 0; i < ResultadoFil.Rows.Count; i++)
                {
                    plcod = plcod + "OR CUENTA = '" + MySqlHelper.EscapeString((string)ResultadoFil.Rows[i]["CUENTA"]) + "' ";

                }
                // Strips the leading "OR", as in configurarQueryPUC.
                plcod = plcod.TrimStart(new char[] { 'O' });
                plcod = plcod.TrimStart(new char[] { 'R' });
                plcod = " WHERE " + plcod + " ";

            }
            else
            {
                // The outer WHERE runs before GROUP BY, so it restricts which union rows are
                // summed.
                plcod = " where CUENTA like '" + PlanCuenta + "%' ";
            }

            /////////// Si hay valores que consultar de doc.

            // Checked document types (possibly none), then the general diary.
            {
                // Each checked document name is looked up in FormulariosDetalles to find its
                // header and detail tables.
                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    varfiltro = CHLdoc.CheckedItems[i].ToString();

                    DataTable dataRefe = new DataTable();
                    // concat(REFERENCIA,'_',NOMBRE) gives the header table name; the detail table
                    // carries the same name plus "_RD".
                    string Nombreref = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '"+ MySqlHelper.EscapeString(varfiltro) + "'";
                    // If no row comes back, that document adds nothing to the union.
                    dataRefe = dbConnect.Select(Nombreref);


                    string tablInterRD = "";
                    string DocsInter = "";


                    // Each matching lookup row appends its own ';'-terminated SELECT.
                    for (int B = 0; B < dataRefe.Rows.Count; B++)
                    {
                        // NomTabla is spliced in as a table identifier, both bare and with "_RD"
                        // appended.
                        tablInterRD = (string)dataRefe.Rows[B]["NomTabla"];
                        // The document name is escaped because it goes inside a quoted SQL literal
                        // in the branch below.
                        DocsInter = MySqlHelper.EscapeString((string)dataRefe.Rows[B]["FORMULARIO"]);
                        // PUC is left-joined to detail (T1) and header (TA). WHERE TA.ESTADO = ''
                        // then drops accounts with no joined rows, because a NULL ESTADO fails
                        // that test. Commas are removed from VALOR, which goes to Debitos when
                        // CRE_DEB is 'D' and to Creditos when it is 'C'. For example, "1,250.00"
                        // marked 'D' gives Debitos 1250.00 and Creditos 0.00.
                        ValoresDocumentos = ValoresDocumentos + @"
                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',
                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', 
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_DyC',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',
                                     FORMAT( (((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),2) AS 'VALOR_IMPORTE',
                                     T1.CRE_DEB AS 'NATURALEZA', 
                                    TA.NITCC,
                                    TA.CONSECUTIVO_INTERNO,
                                    TA.NUMERO_SISTEMAS,
                                    TA.DOC_FORMULARIO,
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + DocsInter + @"') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                        SUBSTRING(T0.CUENTA,1,1) as 'Razon_Social',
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
                                    FROM  PUC T0
                                    LEFT JOIN " + tablInterRD + @"_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN " + tablInterRD + @" TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC 
                                    WHERE TA.ESTADO = ''  " + Nivel_Contabilidad + @"  AND TA.DOC_FORMULARIO = '" + DocsInter + "'     " + FechasConf + @"    " + varCondicion + @"     
                                    ;";
                    }

                }



                // Empty unless Cierre_Res is checked. It is only used in the general-diary branch
                // of the period query.
                string fechasCondi;
                fechasCondi = "";
                if (Cierre_Res.Checked == true)
                {
                    // Keeps only diary lines whose C_RESULTADOS is 'NO', which excludes the
                    // results-closing entries from the period.
                    fechasCondi = " AND T1.C_RESULTADOS = 'NO' ";                    
                }

                // The general diary keeps its own date, state and cost centre on the detail rows.
                // That is why the date and cost-centre fragments are rewritten from TA. to T1. and
                // the state test uses T1.ESTADO. FORMULARIO is fixed as 'REGISTRO DIARIO
                // CONTABILIDAD'.
                ValoresDocumentos = ValoresDocumentos + @"
                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',
                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', 
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_DyC',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',
                                     FORMAT( (((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),2) AS 'VALOR_IMPORTE',
                                     T1.CRE_DEB AS 'NATURALEZA', 
                                    TA.NITCC,
                                    TA.NUMERO_INTERNO,
                                    '' AS 'NUMERO_SISTEMAS',
                                    TA.FORMULARIO,
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE','REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                        SUBSTRING(T0.CUENTA,1,1) as 'Razon_Social',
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
                                    FROM  PUC T0
                                    LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC 
                                    WHERE ( T1.ESTADO = ''  " + Nivel_Contabilidad + @"  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD'     " + FechasConf.Replace("TA.", "T1.") + @"   " + varCondicion.Replace("TA.", "T1.") + @"  " + fechasCondi + @" )     

                                    ;";



                // se remueve el  ";"  del final para poder unir y armar la consulta UNION ALL
                ValoresDocumentos = ValoresDocumentos.TrimEnd(new char[] { ';' });
                // Every remaining ';' becomes a UNION ALL. For example, "A;B;C;" is trimmed to
                // "A;B;C" and becomes "A UNION ALL B UNION ALL C".
                ValoresDocumentos = ValoresDocumentos.Replace(";", " UNION ALL ");


            }

            // Agrupacion de los valores a consultar.
            ValoresDocumentos = @"  Select  CUENTA,
                           Nombre_de_La_Cuenta,
                           '00000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                           FORMAT(SUM(replace(Debitos,',','')),2) as 'Debitos',
                           FORMAT(SUM(replace(Creditos,',','')),2) as 'Creditos',
                            FORMAT((SUM(Debitos) - SUM(Creditos) ),2)  AS 'Saldo_DyC',
                           '00000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total', 
                           '0' as 'VALOR_IMPORTE',
                           '' AS 'NATURALEZA', 
                           '' as 'NITCC',
                           '' as 'CONSECUTIVO_INTERNO',
                           '' as 'NUMERO_SISTEMAS',
                           '' as 'DOC_FORMULARIO',
                            CONTABILIDAD,
                            ESTADO,FC,FCONTABLE,FORMULARIO,Nivel,
                        Razon_Social,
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
                            from (" + ValoresDocumentos + ") as a0000   " + plcod + "   GROUP BY  CUENTA  order by CUENTA asc ";


            // The grouped query sums Debitos and Creditos per account, skeleton rows included, and
            // FORMAT returns them as strings with thousands separators and two decimals. Saldo_DyC
            // is debits minus credits, so 1,250.00 of debits against 200.00 of credits gives
            // "1,050.00".
            MiTablaDoc = dbConnect.Select(ValoresDocumentos);
            // Must run after the Select, because it overwrites the per-account sums in MiTablaDoc
            // with totals that include each account's sub-accounts.
            sumaranterioresreal();


          

           
        }
        
        /// <summary>
        /// Same construction as configurarQuery, but every branch uses FechasConfANTR, so only
        /// movements before the start date count. The result goes to MiTablaDoc1 and is rolled up
        /// by sumaranterioresreal1.
        /// </summary>
        private void configurarQueryanteriores(string ValorAseguir)
        {

            // The skeleton passed in makes every account appear here too, which lets
            // sumarsaldototal find a matching row for each account.
            string ValoresDocumentos = "";

            if (ValorAseguir != "")
                ValoresDocumentos = ValorAseguir;

            string varfiltro = "";
            string varCondicion = "";
            string plcod = "";
            string varfiltroRefe = "";


            // Only FechasConfANTR reaches the branches below; FechasConf is recomputed but not
            // spliced in.
            if (cbFechas.Text == "Fecha de Creacion")
            {
                // variable condicional si es por fecha de creación o sea la fecha del sistema
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                // Selects creation dates strictly before the start date's midnight.
                FechasConfANTR = " AND TA.FC >= '1888-01-01 00:00:00' AND TA.FC < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                // variable condicional si es por fecha de creación o sea la fecha del sistema
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                // Same cut-off, applied to the accounting date.
                FechasConfANTR = " AND TA.FCONTABLE >= '1888-01-01 00:00:00' AND TA.FCONTABLE < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
                // "AND 1 = 0" makes every movement branch return no rows, so without a date mode
                // all prior balances are zero while skeleton rows remain.
                FechasConfANTR = " AND 1 = 0 ";
            }

            // Must match configurarQuery's choice, or prior and period figures would mix the
            // fiscal and NIIF books.
            if (RDBFiscal.Checked == true)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = "Fiscal";
            }

            if (RDBNiff.Checked == true)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = "Niff";
            }

            /// Centros de costo
            if (CHLCC.CheckedItems.Count != 0)
            {
                // Same escaped cost-centre alternation as in configurarQuery.
                for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
                {

                    if (i == CHLCC.CheckedItems.Count - 1)
                        varfiltroRefe += MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[i].ToString()));
                    else
                        varfiltroRefe = varfiltroRefe + MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[i].ToString())) + "|";
                }

                // Anchored so a CC value matches only when it equals one whole checked name.
                varCondicion = " and T1.CC regexp '^(" + varfiltroRefe + ")$' ";
            }
            else
            {
                // No checked cost centre means no cost-centre restriction.
                varCondicion = "";
                varfiltroRefe = "";
            }

            string PlanCuenta;
            PlanCuenta = "";


            // Applies the same account list as the period query, so both result tables cover the
            // same accounts.
            if (resultadoFiltro == "Filtro")
            {
                for (int i = 0; i < ResultadoFil.Rows.Count; i++)
                {
                    plcod = plcod + "OR CUENTA = '" + MySqlHelper.EscapeString((string)ResultadoFil.Rows[i]["CUENTA"]) + "' ";

                }
                plcod = plcod.TrimStart(new char[] { 'O' });
                plcod = plcod.TrimStart(new char[] { 'R' });
                plcod = " WHERE " + plcod + " ";

            }
            else
            {
                // Keeps every non-null account code.
                plcod = " where CUENTA like '" + PlanCuenta + "%' ";
            }
            
            /////////// Si hay valores que consultar de doc.
                                    
            // Checked document types (possibly none), then the general diary.
            {
                // One lookup per checked document name, as in the period query.
                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    varfiltro = CHLdoc.CheckedItems[i].ToString();

                    DataTable dataRefe = new DataTable();
                    // Same lookup as the period query, returning the header table name and the
                    // form name.
                    string Nombreref = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(varfiltro) + "'";
                    dataRefe = dbConnect.Select(Nombreref);


                    string tablInterRD = "";
                    string DocsInter = "";


                    // Each lookup row adds a branch filtered by FechasConfANTR.
                    for (int B = 0; B < dataRefe.Rows.Count; B++)
                    {
                        tablInterRD = (string)dataRefe.Rows[B]["NomTabla"];
                        DocsInter = MySqlHelper.EscapeString((string)dataRefe.Rows[B]["FORMULARIO"]);
                        // Identical to the period branch except for the date fragment.
                        ValoresDocumentos = ValoresDocumentos + @"
                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',
                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', 
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_DyC',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',
                                     FORMAT( (((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),2) AS 'VALOR_IMPORTE',
                                     T1.CRE_DEB AS 'NATURALEZA', 
                                    TA.NITCC,
                                    TA.CONSECUTIVO_INTERNO,
                                    TA.NUMERO_SISTEMAS,
                                    TA.DOC_FORMULARIO,
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + DocsInter + @"') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                        SUBSTRING(T0.CUENTA,1,1) as 'Razon_Social',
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
                                    FROM  PUC T0
                                    LEFT JOIN " + tablInterRD + @"_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN " + tablInterRD + @" TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC 
                                    WHERE TA.ESTADO = ''  " + Nivel_Contabilidad + @"  AND TA.DOC_FORMULARIO = '" + DocsInter + "'     " + FechasConfANTR + @"    " + varCondicion + @"     
                                    ;";
                    }
                }
                // The diary branch has no fechasCondi here, so closing entries stay in the prior
                // balances whatever Cierre_Res says, as label3's note on the form states.
                ValoresDocumentos = ValoresDocumentos + @"
                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',
                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', 
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_DyC',
                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',
                                     FORMAT( (((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),2) AS 'VALOR_IMPORTE',
                                     T1.CRE_DEB AS 'NATURALEZA', 
                                     TA.NITCC,
                                     TA.NUMERO_INTERNO,
                                     '' AS 'NUMERO_SISTEMAS',
                                     TA.FORMULARIO,
                                     ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE','REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                        SUBSTRING(T0.CUENTA,1,1) as 'Razon_Social',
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
                                     FROM  PUC T0
                                     LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                     LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC 
                                     WHERE ( T1.ESTADO = ''  " + Nivel_Contabilidad + @"  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD'     " + FechasConfANTR.Replace("TA.", "T1.") + @"   " + varCondicion.Replace("TA.", "T1.") + @" )      

                                    ;";
                // se remueve el  ";"  del final para poder unir y armar la consulta UNION ALL
                ValoresDocumentos = ValoresDocumentos.TrimEnd(new char[] { ';' });
                // Joins the branches with UNION ALL, exactly as in the period query.
                ValoresDocumentos = ValoresDocumentos.Replace(";", " UNION ALL ");

            }

            // Agrupacion de los valores a consultar.
            ValoresDocumentos = @"  Select  CUENTA,
                           Nombre_de_La_Cuenta,
                           '00000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',
                           FORMAT(SUM(replace(Debitos,',','')),2) as 'Debitos',
                           FORMAT(SUM(replace(Creditos,',','')),2) as 'Creditos',
                           FORMAT((SUM(Debitos) - SUM(Creditos) ),2)  AS 'Saldo_DyC',
                           '00000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total', 
                           '0' as 'VALOR_IMPORTE',
                            '' AS 'NATURALEZA', 
                           '' as 'NITCC',
                           '' as 'CONSECUTIVO_INTERNO',
                           '' as 'NUMERO_SISTEMAS',
                           '' as 'DOC_FORMULARIO',
                            CONTABILIDAD,
                            ESTADO,FC,FCONTABLE,FORMULARIO,Nivel,
                        SUBSTRING(CUENTA,1,1) as 'Razon_Social',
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
                            from (" + ValoresDocumentos + ") as a0000   " + plcod + "   GROUP BY  CUENTA  order by CUENTA asc ";


            // MiTablaDoc1 is replaced on each run, and earlier contents are discarded.
            MiTablaDoc1 = dbConnect.Select(ValoresDocumentos);
            // Rolls sub-account totals into their parents before sumarsaldototal reads Saldo_DyC.
            sumaranterioresreal1();
        }
        
        /// <summary>
        /// For each account shorter than 8 characters, adds the Debitos and Creditos of every
        /// longer account whose code starts with it, then rewrites Debitos, Creditos and Saldo_DyC
        /// as "N"-formatted strings. Rows are sorted by CUENTA, so a sub-account comes after its
        /// parent and is still unmodified when the parent reads it.
        /// </summary>
        private void sumaranterioresreal()
        {

            string CuentaOriginal = "";
            string CreditoOriginal = "";
            string DebitoOriginal = "";
            string CuentaComp = "";
            int nivelOriginal = 0;

            double Creditoscalc = 0;
            double Debitoscalc = 0;

            double Dyctotal = 0;

            // One outer pass per row makes the roll-up quadratic in the number of accounts.
            for (int f = 0; f < MiTablaDoc.Rows.Count; f++)
            {
                // cuenta original.
                CuentaOriginal = (string)MiTablaDoc.Rows[f]["CUENTA"];

                //orgidades.
                CreditoOriginal = (string)MiTablaDoc.Rows[f]["Creditos"];
                // These are FORMAT strings from MySQL, such as "1,250.00", and are converted to
                // double below.
                DebitoOriginal = (string)MiTablaDoc.Rows[f]["Debitos"];

                // nivel original
                nivelOriginal = Convert.ToInt32(MiTablaDoc.Rows[f]["Nivel"]);

                // Nivel is the code length. Accounts of 8 or more characters keep their own sums
                // but still feed their ancestors.
                if (nivelOriginal < 8)
                {
                    // The account's own movement is the starting point, and descendants are added
                    // to it.
                    Debitoscalc = Convert.ToDouble(DebitoOriginal);
                    Creditoscalc = Convert.ToDouble(CreditoOriginal);

                    // Every other row whose account begins with this account is added, at any
                    // depth, to the row's own movement. Example: for "41", the rows "4135" with
                    // Debitos 100 and "413505" with Debitos 50 give 150.
                    foreach (DataRow dr in MiTablaDoc.Rows)
                    {
                        // Its own row is skipped by the inequality test below. GROUP BY guarantees
                        // each account appears only once.
                        CuentaComp = dr["CUENTA"].ToString();

                        if (CuentaOriginal != CuentaComp)
                        {
                            // Count() on a string counts its characters, which here equals the
                            // code length.
                            int Len = CuentaOriginal.Count();
                            int LenC = CuentaComp.Count();
                            //sumar las orgidades
                            if (Len <= LenC)
                            {
                                string cuentaCompPEL = "";


                                // Safe, because Len <= LenC means the prefix never runs past the
                                // end of CuentaComp.
                                cuentaCompPEL = CuentaComp.Substring(0, Len);


                                // Si es el mismo valor calculado se hace la suma.
                                if (CuentaOriginal == cuentaCompPEL)
                                {
                                    Debitoscalc = Debitoscalc + Convert.ToDouble(dr["Debitos"].ToString());
                                    Creditoscalc = Creditoscalc + Convert.ToDouble(dr["Creditos"].ToString());
                                }
                                else
                                {
                                    Debitoscalc = Debitoscalc + 0;
                                    Creditoscalc = Creditoscalc + 0;
                                }


                            }
                        }
                    }
                    // The rewritten strings use the current culture's "N" format with two
                    // decimals.
                    MiTablaDoc.Rows[f]["Creditos"] = Creditoscalc.ToString("N");
                    MiTablaDoc.Rows[f]["Debitos"] = Debitoscalc.ToString("N");
                    // Debits minus credits. For example, rolled Debitos of 150 and Creditos of 30
                    // give a Saldo_DyC of "120.00".
                    Dyctotal = (Creditoscalc * -1) + Debitoscalc;
                    MiTablaDoc.Rows[f]["Saldo_DyC"] = Dyctotal.ToString("N");
                }

            }

        }

        /// <summary>
        /// Same roll-up as sumaranterioresreal, applied to the prior-period table MiTablaDoc1.
        /// </summary>
        private void sumaranterioresreal1()
        {

            string CuentaOriginal = "";
            string CreditoOriginal = "";
            string DebitoOriginal = "";
            string CuentaComp = "";
            int nivelOriginal = 0;

            double Creditoscalc = 0;
            double Debitoscalc = 0;

            double Dyctotal = 0;

            // Also relies on ascending CUENTA order, so children are read before they are
            // rewritten.
            for (int f = 0; f < MiTablaDoc1.Rows.Count; f++)
            {
                // cuenta original.
                CuentaOriginal = (string)MiTablaDoc1.Rows[f]["CUENTA"];

                //orgidades.
                CreditoOriginal = (string)MiTablaDoc1.Rows[f]["Creditos"];
                DebitoOriginal = (string)MiTablaDoc1.Rows[f]["Debitos"];

                // nivel original
                nivelOriginal = Convert.ToInt32(MiTablaDoc1.Rows[f]["Nivel"]);

                // Accounts of 8 or more characters keep their own grouped sums here as well.
                if (nivelOriginal < 8)
                    {
                    // Starts from the account's own prior movement.
                    Debitoscalc = Convert.ToDouble(DebitoOriginal);
                    Creditoscalc = Convert.ToDouble(CreditoOriginal);

                    // Scans every row for codes that start with this account's code.
                    foreach (DataRow dr in MiTablaDoc1.Rows)
                    {
                        CuentaComp = dr["CUENTA"].ToString();

                        if (CuentaOriginal != CuentaComp)
                        {
                            int Len = CuentaOriginal.Count();
                            int LenC = CuentaComp.Count();
                            //sumar las orgidades
                            if (Len <= LenC)
                            {
                                string cuentaCompPEL = "";


                                // Len <= LenC keeps the substring within bounds.
                                cuentaCompPEL = CuentaComp.Substring(0, Len);


                                // Si es el mismo valor calculado se hace la suma.
                                if (CuentaOriginal == cuentaCompPEL)
                                {
                                    Debitoscalc = Debitoscalc + Convert.ToDouble(dr["Debitos"].ToString());
                                    Creditoscalc = Creditoscalc + Convert.ToDouble(dr["Creditos"].ToString());
                                }
                                else
                                {
                                    Debitoscalc = Debitoscalc + 0;
                                    Creditoscalc = Creditoscalc + 0;
                                }


                            }
                        }
                    }
                    // Written back as "N" strings that sumarsaldototal converts to double.
                    MiTablaDoc1.Rows[f]["Creditos"] = Creditoscalc.ToString("N");
                    MiTablaDoc1.Rows[f]["Debitos"] = Debitoscalc.ToString("N");
                    // Prior Saldo_DyC, which becomes Saldo_Anterior in MiTablaDoc.
                    Dyctotal = (Creditoscalc * -1) + Debitoscalc;
                    MiTablaDoc1.Rows[f]["Saldo_DyC"] = Dyctotal.ToString("N");
                }

            }

        }

        /// <summary>
        /// For each period row, finds the prior-period row with the same CUENTA. Its Saldo_DyC
        /// becomes Saldo_Anterior, and the two balances are added into Saldo_Total. For example, a
        /// prior 500.00 and a period 120.00 give Saldo_Anterior "500.00" and Saldo_Total "620.00".
        /// It must run after both roll-ups.
        /// </summary>
        private void sumarsaldototal()
        {
            string CuentaOrigen = "";
            string SaldoDYCOrigen = "";
            string SaldoTotalOrigen = "";

            string CuentaComp = "";
            string NivelCuenta = "";
            string SaldoDYCComp = "";




            int nivelOriginal = 0;
            int nivelComp = 0;


            double SaldoDyCor = 0;
            double SaldoDycTotalComp = 0;
            double SaldoTotal = 0;

            // Runs once per period row and scans all of MiTablaDoc1 each time.
            for (int A = 0; A < MiTablaDoc.Rows.Count; A++)
            {
                CuentaOrigen = (string)MiTablaDoc.Rows[A]["CUENTA"];
                SaldoDYCOrigen = (string)MiTablaDoc.Rows[A]["Saldo_DyC"];
                SaldoTotalOrigen = (string)MiTablaDoc.Rows[A]["Saldo_Total"];

                nivelOriginal = Convert.ToInt32(MiTablaDoc.Rows[A]["Nivel"]);
                // Reset for each row, so an account with no prior match gets 0 instead of the
                // previous account's balance.
                SaldoDycTotalComp = 0;

                // nivel original

                foreach (DataRow dr in MiTablaDoc1.Rows)
                {

                    NivelCuenta = dr["Nivel"].ToString();
                    CuentaComp = dr["CUENTA"].ToString();
                    SaldoDYCComp = dr["Saldo_DyC"].ToString();

                    nivelComp = NivelCuenta.Count();
                    // Account codes are unique after GROUP BY, so at most one row matches.
                    if (CuentaOrigen == CuentaComp)
                    {

                        SaldoDycTotalComp = Convert.ToDouble(dr["Saldo_DyC"].ToString());
                    }

                }

                // Saldo_DyC holds the rolled-up period balance written by sumaranterioresreal.
                SaldoDyCor = Convert.ToDouble(SaldoDYCOrigen);

                // Saldo_Anterior is written as an "N" string, like the other amounts.
                MiTablaDoc.Rows[A]["Saldo_Anterior"] = SaldoDycTotalComp.ToString("N");

                // The final balance is the prior balance plus the period movement.
                SaldoTotal = SaldoDyCor + (SaldoDycTotalComp);

                MiTablaDoc.Rows[A]["Saldo_Total"] = SaldoTotal.ToString("N");
            }
        }

        /// <summary>
        /// Runs the report. It binds an empty table first, builds the skeleton, runs the period and
        /// prior queries, merges the balances, then shows level 2.
        /// </summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            // An empty table clears both grids while the queries run.
            DataTable TabLAFINAL = new DataTable();
            BSdocumento.DataSource = TabLAFINAL;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            BSdocumento1.DataSource = TabLAFINAL;
            DGDocumento1.DataSource = BSdocumento1;
            BNdocumento1.BindingSource = BSdocumento1;

            // The skeleton text is built once and passed to both query builders as the first part
            // of their union.
            string resultado = configurarQueryPUC();

            // Fills MiTablaDoc with rolled-up period figures.
            configurarQuery(resultado);

            // Fills MiTablaDoc1 with rolled-up prior figures.
            configurarQueryanteriores(resultado);

            // Needs both tables filled, so it comes after the two query builders.
            sumarsaldototal();

            // If the selection was not already 2, this raises CBnivel's change handler, so the
            // level-2 view may be built twice.
            CBnivel.Text = "2";

            // Filters to level 2 and loads the report.
            CambiarNIvel();
        }

        /// <summary>
        /// For "Default", binds the given rows and the DATOS_SOCIEDAD header as the two report
        /// datasets, switches the report to ReportBPG1, and shows the rows in the main grid. The
        /// report is refreshed whatever Vista is.
        /// </summary>
        private void CambiarReporte(string Vista, DataTable TabLAFINAL)
        {
            if (Vista == "Default")


            {
                //PUC
                string CuentaOri = "";
                string SaldoDYCOri = "";
                double SaldoTotal = 0;

                string paraApr = "";
                string paraMvC = "";
                string paraMCu = "";

               

                 

            // Reads the full MiTablaDoc rather than the filtered rows, so the total does not
            // depend on the selected level.
            for (int i = 0; i < MiTablaDoc.Rows.Count; i++)
                {
                    CuentaOri = (string)MiTablaDoc.Rows[i]["CUENTA"];

                   

                    // Only the top-level rows "2" and "3" are counted. Their sub-accounts are
                    // already rolled into them, so adding the children too would count them twice.
                    if (CuentaOri == "2" | CuentaOri == "3")
                    {
                        SaldoDYCOri = (string)MiTablaDoc.Rows[i]["Saldo_total"];


                        // For example, Saldo_Total values of "-1,000.00" for "2" and "-500.00" for
                        // "3" give -1500.
                        SaldoTotal = SaldoTotal + Convert.ToDouble(SaldoDYCOri);
                    }


                }

                // The report receives the rounding choice as the text "SI" or "NO".
                if (chAm.Checked == true)
                    paraApr = "SI";
                else
                    paraApr = "NO";

                // Passes the show-zero-values choice the same way.
                if (chMc.Checked == true)
                    paraMvC = "SI";
                else
                    paraMvC = "NO";

                // This flag maps the other way round: a checked "Mostrar Cuenta" sends
                // PMostrarCuenta = "NO".
                if (cbMC.Checked == true)
                    paraMCu = "NO";
                else
                    paraMCu = "SI";



                // Builds the single header row. It holds the company fields from DATOS_SOCIEDAD ID
                // 1, the period bounds, the escaped user name, the level text and the three flags.
                // Most totals are the literal '0'; only TPasivoyPatrimonio carries the computed
                // sum.
                string queryM1 = "Select NITCC, NOMBRES, LOGO as 'LOGO',  '" + DTfechaDE.Text + " 00:00:00' as 'F_ini', '" + DTfechaHASTA.Text + " 23:59:59' as 'F_Final'  , '" + MySqlHelper.EscapeString(datosgenerales.usuario ?? "") + "' as 'Usuario', '" + CBnivel.Text + "' as 'TipoConsulta', '" + paraApr + "' as 'PAproxMiles', '"+ paraMvC + "' as 'PMostrarVCero', '" + paraMCu + "' as 'PMostrarCuenta', '0' as 'TActivoCorriente', '0' as 'TActivoNoCorriente', '0' as 'TActivo', '0' as 'TC2223', '0' as 'TPasivos',  '0' as 'TPatrimonio', '" + SaldoTotal.ToString() + "' as 'TPasivoyPatrimonio'   FROM DATOS_SOCIEDAD WHERE ID = 1   ";

                

    // Clearing first removes the designer's two sources, so re-adding DataSet1 and DataSet2 does
    // not duplicate them.
    this.Default_MK_vista.LocalReport.DataSources.Clear();

                 ReportDataSource reportDataSource1 = new ReportDataSource();
                ReportDataSource reportDataSource2 = new ReportDataSource();

                // Also kept in CopiaMitablaDoc for the header tab's grid.
                CopiaMitablaDoc = dbConnect.Select(queryM1);

                // Replaces the designer's ReportBC1 with ReportBPG1 as the embedded layout.
                this.Default_MK_vista.LocalReport.ReportEmbeddedResource = "Zalnotor.Impresiones_Default.ReportBPG1.rdlc";

                // BSdocumento3 carries the account rows, and BSdocumento2 carries the header row.
                BSdocumento3.DataSource = TabLAFINAL;
                BSdocumento2.DataSource = CopiaMitablaDoc;

                // The "Datos Sociedad" tab shows exactly the header row the report receives.
                this.DGDocumento2.DataSource = BSdocumento2;
                this.BNdocumento2.BindingSource = BSdocumento2;

                this.Default_MK_vista.LocalReport.ReportPath = "";
               

                // The dataset names must match those declared in the report layout. DataSet1 holds
                // the accounts and DataSet2 the header.
                reportDataSource1.Name = "DataSet1";
                // The value is the underlying DataTable, not the BindingSource.
                reportDataSource1.Value = this.BSdocumento3.DataSource;

                reportDataSource2.Name = "DataSet2";
                reportDataSource2.Value = this.BSdocumento2.DataSource;


                this.Default_MK_vista.LocalReport.DataSources.Add(reportDataSource1);
                this.Default_MK_vista.LocalReport.DataSources.Add(reportDataSource2);

                // The main grid shows the same rows as the report, filtered by level when a level
                // is selected.
                BSdocumento.DataSource = TabLAFINAL;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
            }


            // Re-renders with whatever sources are loaded at this point.
            Default_MK_vista.RefreshReport();



        }
        
        private void btCC_Click(object sender, EventArgs e)
        {
            // An empty list leaves the toggle and caption unchanged.
            if (CHLCC.Items.Count > 0)
            {
                if (bt1CC == false)
                {
                    // Recorrido del ListBox.
                    for (int i = 0; i < CHLCC.Items.Count; i++)
                    {
                        // Every checked name becomes one branch of the REGEXP alternation.
                        CHLCC.SetItemChecked(i, true);
                    }
                    bt1CC = true;
                    btCC.Text = "Des-Marcar Todos";
                }
                else
                {
                    // Recorrido del ListBox.
                    for (int i = 0; i < CHLCC.Items.Count; i++)
                    {
                        // Unchecking all items removes the cost-centre condition from the next
                        // run.
                        CHLCC.SetItemChecked(i, false);
                    }
                    bt1CC = false;
                    btCC.Text = "Marcar Todos";
                }
            }
        }
        
        /// <summary>
        /// Exports the main grid when Excel or CSV is chosen, then resets the progress bar and the
        /// selector so the same choice can be picked again.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolStripComboBox1.Text == "No Definido")
            {

            }

            if (toolStripComboBox1.Text == "Excel")
            {
                // Passes the grid, so the export contains only the rows currently shown.
                ExportarDataGridViewExcel(DGDocumento);
            }

            if (toolStripComboBox1.Text == "CSV")
            {
                // Writes the grid as semicolon-separated text with every value quoted.
                exportarscv(DGDocumento);
            }

            // Puts the progress bar back at its start after either export.
            toolStripProgressBar1.Value = 0;
            // Returns to the neutral entry so the next selection raises the handler again.
            toolStripComboBox1.Text = "No Definido";
        }

        /// <summary>
        /// Asks for a file, then writes the header texts and every cell, each wrapped in double
        /// quotes, separated by ';' and one line per row, using Encoding.Default. Cancelling writes
        /// nothing.
        /// </summary>
        private void exportarscv(DataGridView dataa)
        {
            SaveFileDialog save = new SaveFileDialog();

            save.Filter = "Fichero CSV (*.csv)|*.csv|"
                    + "Fichero Open Office (*.ods)|*.ods";

            // Prefills the save dialog's file name with "_".
            save.FileName = "_";
            save.Title = "Exportar a CSV  y Openpoffice";


            // Everything below runs only when the user confirms the dialog.
            if (save.ShowDialog() == DialogResult.OK)
            {
                //Primero vamos a exportar los encabezados
                StringBuilder sb = new StringBuilder();

                // Every header but the last is followed by ';'. For example, columns CUENTA and
                // Debitos give "CUENTA";"Debitos" with each name in quotes.
                for (int i = 0; i < dataa.Columns.Count; i++)
                {
                    if (i == dataa.Columns.Count - 1)
                    {
                        sb.Append(string.Format("\"{0}\"",
                                                 dataa.Columns[i].HeaderText));
                    }
                    else
                    {
                        sb.Append(string.Format("\"{0}\";",
                                              dataa.Columns[i].HeaderText));
                    }
                }
                sb.AppendLine();
                int progreso = 0;
                // The bar's maximum is the row count, and it advances by one per row written.
                this.toolStripProgressBar1.Maximum = dataa.Rows.Count;
                //Exportamos el resto de las filas
                for (int i = 0; i < dataa.Rows.Count; i++)
                {
                    for (int j = 0; j < dataa.Columns.Count; j++)
                    {
                        if (j == dataa.Columns.Count - 1)
                        {
                            // A null cell is formatted as an empty string, so it is written as "".
                            sb.Append(string.Format("\"{0}\"", dataa.Rows[i].Cells[j].Value));
                        }
                        else
                        {
                            sb.Append(string.Format("\"{0}\";", dataa.Rows[i].Cells[j].Value));
                        }
                    }
                    sb.AppendLine();
                    progreso++;
                    this.toolStripProgressBar1.Value = progreso;
                }

                //Exportar a formato CSV
                StreamWriter sw = new StreamWriter(save.FileName, false, Encoding.Default);
                // The whole text is built in memory first and then written in one call, replacing
                // any existing file.
                sw.Write(sb.ToString());
                sw.Close();
            }
        }

        /// <summary>
        /// Changing the level re-filters and reloads the report without querying the movement
        /// tables again.
        /// </summary>
        private void CBnivel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CambiarNIvel();
        }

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

            if (CBnivel.Text == "TODOS")
            {
                // llenamos los grid con las consulta a la base de datos.
                MiTablaDoc.DefaultView.RowFilter = "";
                BSdocumento.DataSource = MiTablaDoc;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                // Passes the table itself, so the report receives every account.
                CambiarReporte("Default", MiTablaDoc);
            }
            else
            {
                // Before the first run, MiTablaDoc has no Nivel column, so a level selection
                // throws here and the empty catch leaves the grids and report as they were.
                try
                {
                    // Brackets let the filter expression accept the column name as-is.
                    string ColumnaFiltrar = "[" + MiTablaDoc.Columns["Nivel"].ColumnName + "]";
                    DataView dv = MiTablaDoc.DefaultView;
                    // For example, "[Nivel] <= 2" keeps "4" and "41" but drops "4135".
                    dv.RowFilter = ColumnaFiltrar + " <= " + CBnivel.Text + "";
                    //creation of temp datatable to hold the filtering results z
                    DataTable FilteredTable = dv.Table.Clone();
                    //copy the dataview items to datatable
                    foreach (DataRowView drv in dv) FilteredTable.ImportRow(drv.Row);

                    //llenamos los grid con el resultado
                    CambiarReporte("Default", FilteredTable);
                }
                catch { }

                
            }
        }

        /// <summary>
        /// Stores the fiscal fragment and label; the query builders recompute both on every run
        /// anyway.
        /// </summary>
        private void RDBFiscal_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBFiscal.Checked == true)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = "Fiscal";
            }
        }

        /// <summary>
        /// Stores the NIIF fragment and label when that button becomes checked.
        /// </summary>
        private void RDBNiff_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBNiff.Checked == true)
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
        /// Wraps the bytes in a MemoryStream and decodes them with Image.FromStream. The stream
        /// stays open, because the Image needs it for as long as the Image exists. Null or
        /// undecodable input throws, shows the exception text and returns null.
        /// </summary>
        public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
                System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
                return returnImage;
            }
            catch (Exception ex)
            {
                // The full exception text, stack included, is shown to the user.
                MessageBox.Show(ex.ToString());
                Image returnImage = null;
                return returnImage;
            }
        }
    }
}
