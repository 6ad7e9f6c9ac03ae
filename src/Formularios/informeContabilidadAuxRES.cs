/*
 * Builds a trial balance over the chart of accounts (PUC) from MySQL and shows it in three places:
 * a report viewer, a grid that can be exported, and a grid with the company header. A run starts
 * at BtEjecutar_Click. configurarQueryPUC makes a zero-movement seed row for each account.
 * configurarQuery and configurarQueryanteriores then add movement SELECTs for the checked document
 * types and for the general diary, join them with UNION ALL and group them by account. The current
 * period goes to MiTablaDoc and everything before the start date goes to MiTablaDoc1.
 * sumaranterioresreal and sumaranterioresreal1 roll sub-account totals up into summary accounts,
 * sumarsaldototal adds the opening balance to each current row, and CambiarNIvel filters by level
 * and hands the rows to CambiarReporte. Amounts travel between steps as formatted text, which the
 * thread culture set in Load lets the code read back.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using Microsoft.Reporting.WinForms;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    public partial class informeContabilidadAuxRES : FormularioExportable
    {
        /// <summary>
        /// Database helper whose Select runs each SQL string built in this form and returns the
        /// rows as a DataTable; every query here goes through it.
        /// </summary>
        DBconMysql dbConnect;
        /// <summary>
        /// Shared settings object obtained from VariableSystem.Instance(); only its usuario value
        /// is read, to print the user name in the report header query.
        /// </summary>
        VariableSystem datosgenerales;
        /// <summary>
        /// Caption copied into the window title during Load, so a caller has to set it before the
        /// form is shown for it to take effect.
        /// </summary>
        public String textForm = "";
        public informeContabilidadAuxRES()
        {
            InitializeComponent();
            datosgenerales = VariableSystem.Instance();
            dbConnect = new DBconMysql();
        }
        /*----------------------------------------------------------------
         * --------------------VARIABLES GLOBALES-------------------------
         * --------------------------------------------------------------
         */
        bool bt2 = false;
        /// <summary>
        /// Toggle state for btCC: false means the next click checks every cost centre, true means
        /// the next click clears them. bt2 above plays the same role for btdoc.
        /// </summary>
        bool bt1CC = false;
        /// <summary>
        /// Date condition appended to the current-period movement queries. Each query builder
        /// rebuilds it from cbFechas and the two pickers, with a TA. prefix, before the value is
        /// used.
        /// </summary>
        String FechasConf = "";
        /// <summary>
        /// Date condition for the opening-balance queries: every entry strictly before DTfechaDE at
        /// midnight, or a condition that matches nothing in the 'No Definido' mode.
        /// </summary>
        String FechasConfANTR = "";
        DataTable TB_totales = new DataTable();
        //Variables Para Report
        String Nivel_informe = "";
        /// <summary>
        /// SQL fragment that limits movement lines to Fiscal ('F') or NIIF ('N') by
        /// T1.CONTABILIDAD; it is set from whichever radio button is checked.
        /// </summary>
        String Nivel_Contabilidad = "";
        /// <summary>
        /// Holds the PUC name column (T0.NOMBRE or T0.NOMBRE_NIFF) while configurarQueryPUC builds
        /// the seed. The other methods overwrite it with the plain labels 'Fiscal' or 'Niff'.
        /// </summary>
        String Nivel_Contabilidad1 = "";
        /// <summary>
        /// Current-period result with one row per account. configurarQuery fills it,
        /// sumaranterioresreal rolls it up and sumarsaldototal completes it; it is then filtered by
        /// level for the grid and the report.
        /// </summary>
        DataTable MiTablaDoc = new DataTable();
        /// <summary>
        /// Prior-period result with the same 31 columns; sumarsaldototal reads only its Saldo_DyC
        /// for each CUENTA and uses it as the opening balance.
        /// </summary>
        DataTable MiTablaDoc1 = new DataTable();
        /// <summary>
        /// Single company-header row loaded in CambiarReporte; it is bound as the report's DataSet2
        /// and shown in the Datos Sociedad grid.
        /// </summary>
        DataTable CopiaMitablaDoc = new DataTable();
        /// <summary>
        /// When this equals 'Filtro', every query builder limits the accounts to the CUENTA values
        /// listed in ResultadoFil; any other value keeps every account.
        /// </summary>
        String resultadoFiltro = "Sin Filtro";
        /// <summary>
        /// Account list used in 'Filtro' mode; each row needs a non-null string CUENTA column,
        /// because the builders cast it to String directly.
        /// </summary>
        DataTable ResultadoFil = new DataTable();

        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            CultureInfo culturePerso = (CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            culturePerso.NumberFormat.NumberDecimalSeparator = ".";
            culturePerso.NumberFormat.NumberGroupSeparator = ",";

            culturePerso.NumberFormat.CurrencyDecimalSeparator = ".";
            culturePerso.NumberFormat.CurrencyGroupSeparator = ",";
            // The culture is assigned to the current thread, so it affects the code that runs on
            // the UI thread handling this form's events.
            Thread.CurrentThread.CurrentCulture = culturePerso;

            this.Text = textForm;
            // Each grid and its navigator share one BindingSource, so moving through records with
            // the navigator moves the grid's current row too.
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            DGDocumento1.DataSource = BSdocumento1;
            BNdocumento1.BindingSource = BSdocumento1;


            // The custom yyyy-MM-dd format makes DTfechaDE.Text and DTfechaHASTA.Text usable as
            // the date part of the SQL datetime literals built in the query methods.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";

            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            // Setting Text on this drop-down list selects the matching item, which raises
            // cbFechas_SelectedIndexChanged, so the contable-date mode is active from the start.
            cbFechas.Text = "Fecha de Contable";
            // Both lists are reloaded from the database; the Clear inside each loader removes the
            // placeholder items that the designer put in.
            Cargar_DocTodos();
            Cargar_CentroCosto();
            // Starts the export selector on the neutral choice, so nothing is exported until the
            // user picks Excel or CSV.
            toolStripComboBox1.Text = "No Definido";

            // Renders the viewer once with the designer's layout before any data has been queried.
            Default_MK_vista.RefreshReport();


            //Activamos los checked
            for (int i = 0; i < CHLdoc.Items.Count; i++)
            {
                // Every loaded document type starts checked, so a first run includes movements
                // from all of them; bt2 is left as it was.
                CHLdoc.SetItemChecked(i, true);
            }

            CBnivel.Text = "TODOS";


        }
        /// <summary>
        /// Fills CHLCC with the NOMBRES of each TablaContenidosDetalles row whose NombreTabla is
        /// 'CENTROS DE COSTO', in the order returned, and then adds a fixed 'No Definido' entry.
        /// </summary>
        private void Cargar_CentroCosto()
        {
            DataTable myDatatable = new DataTable();
            myDatatable = dbConnect.Select("SELECT NOMBRES " +
                                            " FROM TablaContenidosDetalles where NombreTabla = 'CENTROS DE COSTO' ");

            CHLCC.Items.Clear();
            String nomt;

            for (int i = 0; i < myDatatable.Rows.Count; i++)
            {
                // Direct cast to String: each NOMBRES value must be a non-null string for this
                // loop to complete.
                nomt = (String)myDatatable.Rows[i]["NOMBRES"];
                CHLCC.Items.Add(nomt);
            }
            // Added after the database names; when checked, it becomes one more alternative in the
            // T1.CC regular expression that the query methods build.
            CHLCC.Items.Add("No Definido");
        }
        /// <summary>
        /// Click handler wired to btdoc in the designer; all the work is done in marcardoc.
        /// </summary>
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
        /// Loads into CHLdoc the FORMULARIO of each FormulariosDetalles row with CONTABILIDAD =
        /// 'SI', sorted ascending. configurarQuery later looks these same names up again to find
        /// each document's tables.
        /// </summary>
        private void Cargar_DocTodos()
        {
            DataTable myDatatable = new DataTable();
            myDatatable = dbConnect.Select("select FORMULARIO from FormulariosDetalles " +
                                 " where CONTABILIDAD = 'SI' order by FORMULARIO asc  ");

            CHLdoc.Items.Clear();
            String nomt;

            for (int i = 0; i < myDatatable.Rows.Count; i++)
            {
                nomt = (String)myDatatable.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(nomt);
            }
        }
        /// <summary>
        /// Builds a date condition without a table prefix when the date mode changes. Every query
        /// builder reassigns FechasConf for the three listed modes before using it.
        /// </summary>
        private void cbFechas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFechas.Text == "Fecha de Creacion")
            {
                // With both pickers on the same day D, the range runs from D 00:00:00 to D
                // 23:59:59, so the whole end day is included.
                FechasConf = " AND FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "No Definido")
            { FechasConf = ""; }

        }
        /* QUERY PARA CREAR A SALDOS INICIALES*/
        private String configurarQueryPUC()
        {

            if (CBnivel.Text == "TODOS")
            {
                Nivel_informe = " ";
            }
            else
            {
                Nivel_informe = " and LENGTH(T0.CUENTA)  <= " + CBnivel.Text + " ";
            }

            // The returned string ends with ';', which configurarQuery turns into the first UNION
            // ALL separator. Its 31 columns must match, in count and order, every movement SELECT
            // added later, and its aliases name the columns of the whole union.
            String resultado = "";
            String agregarwhere = "";

            /***********FECHAS CONFI**********/

            if (cbFechas.Text == "Fecha de Creacion")
            {
                // configurarQuery and configurarQueryanteriores rebuild these date fields before
                // using them; the seed query below does not read them.
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FC BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FCONTABLE BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            { FechasConf = ""; }

            // Picks the PUC name column that matches the chosen accounting. This has to run before
            // configurarQuery, which overwrites Nivel_Contabilidad1 with a label.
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

            // In 'Filtro' mode each listed account becomes 'OR T0.CUENTA = ...', and the two
            // TrimStart calls strip the leading O and then the leading R. For example, accounts 11
            // and 12 give "OR T0.CUENTA = '11' OR T0.CUENTA = '12' ", which becomes " T0.CUENTA =
            // '11' OR T0.CUENTA = '12' ".
            if (resultadoFiltro == "Filtro")
            {

                for (int i = 0; i < ResultadoFil.Rows.Count; i++)
                {
                    // Each code is escaped because it sits inside a quoted SQL literal.
                    agregarwhere = agregarwhere + "OR T0.CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[i]["CUENTA"]) + "' ";
                }

                agregarwhere = agregarwhere.TrimStart(new Char[] { 'O' });
                agregarwhere = agregarwhere.TrimStart(new Char[] { 'R' });

                agregarwhere = " WHERE " + agregarwhere + " ";
            }
            else
            {
                // like '%%' matches every non-null code, so the seed lists all accounts up to the
                // level limit.
                agregarwhere = " WHERE T0.CUENTA like '%%' ";
            }


            /***********FECHAS CONFI**********/

            resultado = resultado + @"
                        SELECT  T0.CUENTA ,"+ Nivel_Contabilidad1 + @" AS 'Nombre_de_La_Cuenta', 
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
                        SUBSTRING(T0.CUENTA,1,2) as 'Razon_Social',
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
                         " + agregarwhere + @"     " + Nivel_informe + @"
                        ;";

            /***********FECHAS CONFI**********/


            return resultado;
        }

        /// <summary>
        /// Runs the current-period balance. It appends movement SELECTs for the checked document
        /// types and the general diary to the seed, joins them with UNION ALL, groups the union by
        /// account in an outer query and stores the result in MiTablaDoc. It then rolls totals up
        /// to the summary accounts.
        /// </summary>
        private void configurarQuery(String ValorAseguir)
        {
            String resultado = "";
            // The seed ends in ';', so it becomes the first union member once the separators are
            // replaced; with an empty seed, the document SELECTs come first.
            if (ValorAseguir != "") resultado = ValorAseguir;

            String consul1 = "";
            String CC = "";
            String tip_doc = "";
            String agregarwhere = "";


            /***********FECHAS CONFI**********/

            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                // The opening condition uses '<' on DTfechaDE at midnight while the current one
                // starts at that same instant, so no entry falls in both periods. In 'No Definido'
                // mode there is no current date limit, and the opening condition becomes ' AND 1 =
                // 0 '.
                FechasConfANTR = " AND TA.FC >= '1888-01-01 00:00:00' AND TA.FC < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FCONTABLE >= '1888-01-01 00:00:00' AND TA.FCONTABLE < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            { FechasConf = ""; FechasConfANTR = " AND 1 = 0 "; }

            // Limits movement lines to T1.CONTABILIDAD 'F' or 'N'. RDBNiff starts checked in the
            // designer, so 'N' applies unless Fiscal is chosen.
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

            /***********FECHAS CONFI**********/


            /***********Centro de Costo**********/

            if (CHLCC.CheckedItems.Count != 0)
            {
                // Each checked cost centre is regex-escaped, then SQL-escaped, and the names are
                // joined with '|'. The ^( )$ anchors make T1.CC match one whole name. For example,
                // Ventas and Compras give " and T1.CC regexp '^(Ventas|Compras)$' ".
                for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLCC.CheckedItems.Count - 1)
                        CC = CC + MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[i].ToString()));
                    else
                        CC = CC + MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[i].ToString()))+"|";
                }

                consul1 = consul1 + " and T1.CC regexp '^(" + CC + ")$' ";
            }
            else
            {
                // With nothing checked, no cost-centre condition is added, so lines from every
                // cost centre are counted.
                consul1 = "";
                CC = "";
            }
            /***********Centro de Costo**********/




            /***********CONSTRUCIO DE ClAUSULA WHERE**********/
            String siCom = "";
            // Builds the same OR list as configurarQueryPUC, but without the T0. prefix, because
            // it is applied to the outer grouped query, where the column is plain CUENTA.
            if (resultadoFiltro == "Filtro")
            {

                for (int i = 0; i < ResultadoFil.Rows.Count; i++)
                {
                    agregarwhere = agregarwhere + "OR CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[i]["CUENTA"]) + "' ";
                }

                agregarwhere = agregarwhere.TrimStart(new Char[] { 'O' });
                agregarwhere = agregarwhere.TrimStart(new Char[] { 'R' });

                agregarwhere = " WHERE " + agregarwhere + " ";
            }
            else
            {
                // siCom is empty, so this becomes like '%', which keeps every account returned by
                // the union.
                agregarwhere = " where CUENTA like '" + siCom + "%' ";
            }

            /***********CONSTRUCIO DE ClAUSULA WHERE**********/




            /***********QUERY*********/

            // Checked document types (possibly none), then the general diary.
            {
                // For each checked document type, looks up its FORMULARIO and table name
                // (REFERENCIA and NOMBRE joined by '_'). It then adds one movement SELECT over
                // that header table and its _RD line table for each row found.
                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    tip_doc = CHLdoc.CheckedItems[i].ToString();

                    DataTable myDatatabl = new DataTable();
                    String TablaConsulDo = @"Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' 
                                 FROM FormulariosDetalles A0 
                                 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(tip_doc) + "'";

                    // If the name is no longer in FormulariosDetalles with CONTABILIDAD = 'SI', no
                    // rows come back and that type adds nothing to the union.
                    myDatatabl = dbConnect.Select(TablaConsulDo);

                    String NomTabla = "";
                    String NomForm = "";

                    for (int j = 0; j < myDatatabl.Rows.Count; j++)
                    {
                        NomTabla = (String)myDatatabl.Rows[j]["NomTabla"];
                        // The form name is escaped because it is placed inside SQL quotes;
                        // NomTabla is used directly as the table identifier in the joins.
                        NomForm = MySqlHelper.EscapeString((String)myDatatabl.Rows[j]["FORMULARIO"]);
                        // Each SELECT ends with ';' as its separator. Because the WHERE tests
                        // TA.ESTADO, accounts with no matching line drop out, so these members
                        // return only accounts with movement. Debitos or Creditos take VALOR with
                        // commas removed, depending on whether CRE_DEB is 'D' or 'C'.
                        resultado = resultado + @"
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
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + NomForm + @"') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                        SUBSTRING(T0.CUENTA,1,2) as 'Razon_Social',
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
                                    LEFT JOIN " + NomTabla + @"_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN " + NomTabla + @" TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC 
                                    WHERE TA.ESTADO = ''  " + Nivel_Contabilidad + @"  AND TA.DOC_FORMULARIO = '" + NomForm + @"'     " + FechasConf + @"    " + consul1 + @"     
                                    ;";
                    }
                }


                //Contabilildad General

                string Consulta_cierre = "";

                // Excluding closing entries applies to the current period only; the
                // opening-balance query has no such condition, as the note under the checkbox
                // describes.
                if (Cierre_Res.Checked)
                {
                    Consulta_cierre = " AND T1.C_RESULTADOS = 'NO' ";
                }

                // General diary member, with lines from CONT_RD and headers from CONT_RD_DOC. The
                // date and cost-centre conditions are rewritten from TA. to T1. so they test the
                // line's own columns: ' AND TA.FCONTABLE BETWEEN ...' becomes ' AND T1.FCONTABLE
                // BETWEEN ...'. Its TA.NUMERO_INTERNO value ends up under the seed's
                // CONSECUTIVO_INTERNO alias.
                resultado = resultado + @"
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
                        SUBSTRING(T0.CUENTA,1,2) as 'Razon_Social',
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
                                    WHERE ( T1.ESTADO = ''  " + Nivel_Contabilidad + @"  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD'     " + FechasConf.Replace("TA.", "T1.") + @"   " + consul1.Replace("TA.", "T1.") + @"  " + Consulta_cierre + " )      \r\n\r\n                                    ;";

                // Drops the final ';' and turns every remaining one into UNION ALL. For example,
                // 'A;B;C;' becomes 'A UNION ALL B UNION ALL C'.
                resultado = resultado.TrimEnd(new Char[] { ';' });
                resultado = resultado.Replace(";", " UNION ALL ");
            }
            /***********AGRUPACION  Y UNION ALL**********/

            resultado = @"  Select  CUENTA,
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
                            from (" + resultado + @") as a0000   " + agregarwhere + @"   GROUP BY  CUENTA  order by CUENTA asc ";

            /***********AGRUPACION  Y UNION ALL**********/

            MiTablaDoc = dbConnect.Select(resultado);
            // The outer query summed Debitos and Creditos per CUENTA and returned them through
            // FORMAT(...,2), for example '1,234.50'; the seed's '' credits count as zero in that
            // numeric sum. The roll-up below then rewrites the summary rows.
            sumaranterioresreal();
        }

        /// <summary>
        /// Builds the opening balance the same way configurarQuery builds the current period, but
        /// every movement member uses FechasConfANTR, so the sums cover all entries before
        /// DTfechaDE. The result goes to MiTablaDoc1 and is rolled up by sumaranterioresreal1.
        /// </summary>
        private void configurarQueryanteriores(String ValorAseguir)
        {
            String resultado = "";
            if (ValorAseguir != "") resultado = ValorAseguir;

            String consul1 = "";
            String CC = "";
            String tip_doc = "";
            String agregarwhere = "";

            /***********FECHAS CONFI**********/

            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                // In 'No Definido' mode the opening condition is ' AND 1 = 0 ', so every movement
                // member returns nothing and only the zero seed rows remain.
                FechasConfANTR = " AND TA.FC >= '1888-01-01 00:00:00' AND TA.FC < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FCONTABLE >= '1888-01-01 00:00:00' AND TA.FCONTABLE < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            { FechasConf = ""; FechasConfANTR = " AND 1 = 0 "; }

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


            /***********FECHAS CONFI**********/


            /***********Centro de Costo**********/

            if (CHLCC.CheckedItems.Count != 0)
            {
                // The cost-centre filter is built exactly as in configurarQuery, so the opening
                // balances and the period movement count the same centres.
                for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLCC.CheckedItems.Count - 1)
                        CC = CC + MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[i].ToString()));
                    else
                        CC = CC + MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[i].ToString())) + "|";
                }

                consul1 = consul1 + " and T1.CC regexp '^(" + CC + ")$' ";
            }
            else
            {
                consul1 = "";
                CC = "";
            }
            /***********Centro de Costo**********/




            /***********CONSTRUCIO DE ClAUSULA WHERE**********/
            String siCom = "";
            // The account filter is the same as in configurarQuery, so both tables hold the same
            // set of accounts for sumarsaldototal to match.
            if (resultadoFiltro == "Filtro")
            {

                for (int i = 0; i < ResultadoFil.Rows.Count; i++)
                {
                    agregarwhere = agregarwhere + "OR CUENTA = '" + MySqlHelper.EscapeString((String)ResultadoFil.Rows[i]["CUENTA"]) + "' ";
                }

                agregarwhere = agregarwhere.TrimStart(new Char[] { 'O' });
                agregarwhere = agregarwhere.TrimStart(new Char[] { 'R' });

                agregarwhere = " WHERE " + agregarwhere + " ";
            }
            else
            {
                agregarwhere = " where CUENTA like '" + siCom + "%' ";
            }

            /***********CONSTRUCIO DE ClAUSULA WHERE**********/




            /***********QUERY*********/

            // Checked document types (possibly none), then the general diary.
            {
                // Same lookup and member as in the current period; only the date condition
                // differs.
                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    tip_doc = CHLdoc.CheckedItems[i].ToString();

                    DataTable myDatatabl = new DataTable();
                    String TablaConsulDo = @"Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' 
                                 FROM FormulariosDetalles A0 
                                 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(tip_doc) + "'";

                    myDatatabl = dbConnect.Select(TablaConsulDo);

                    String NomTabla = "";
                    String NomForm = "";

                    for (int j = 0; j < myDatatabl.Rows.Count; j++)
                    {
                        NomTabla = (String)myDatatabl.Rows[j]["NomTabla"];
                        NomForm = MySqlHelper.EscapeString((String)myDatatabl.Rows[j]["FORMULARIO"]);
                        // The member text is identical to configurarQuery's except that
                        // FechasConfANTR replaces FechasConf.
                        resultado = resultado + @"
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
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + NomForm + @"') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
                        SUBSTRING(T0.CUENTA,1,2) as 'Razon_Social',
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
                                    LEFT JOIN " + NomTabla + @"_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN " + NomTabla + @" TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC 
                                    WHERE TA.ESTADO = ''  " + Nivel_Contabilidad + @"  AND TA.DOC_FORMULARIO = '" + NomForm + @"'     " + FechasConfANTR + @"    " + consul1 + @"     
                                    ;";
                    }
                }


                //Contabilildad General
                resultado = resultado + @"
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
                        SUBSTRING(T0.CUENTA,1,2) as 'Razon_Social',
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
                                     WHERE ( T1.ESTADO = ''  " + Nivel_Contabilidad + @"  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD'     " + FechasConfANTR.Replace("TA.", "T1.") + @"   " + consul1.Replace("TA.", "T1.") + " )      \r\n\r\n                                    ;";

                // The separators become UNION ALL exactly as in configurarQuery.
                resultado = resultado.TrimEnd(new Char[] { ';' });
                resultado = resultado.Replace(";", " UNION ALL ");
            }
            /***********AGRUPACION  Y UNION ALL**********/

            resultado = @"  Select  CUENTA,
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
                        SUBSTRING(CUENTA,1,2) as 'Razon_Social',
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
                            from (" + resultado + @") as a0000   " + agregarwhere + @"   GROUP BY  CUENTA  order by CUENTA asc ";

            /***********AGRUPACION  Y UNION ALL**********/

            MiTablaDoc1 = dbConnect.Select(resultado);
            // Rolls the opening balances up into summary accounts before sumarsaldototal reads
            // Saldo_DyC from this table.
            sumaranterioresreal1();
        }

        /// <summary>
        /// Rolls each summary account up from the rows beneath it in the chart. A row whose Nivel
        /// (code length) is below 8 gets its own Debitos and Creditos plus the sums over every
        /// other row whose CUENTA starts with its code; rows of level 8 or more keep the totals
        /// that came from SQL. For example, row "11" with children "1105" (debits 500.00) and
        /// "1110" (credits 200.00) ends with Debitos 500.00, Creditos 200.00 and Saldo_DyC 300.00.
        /// </summary>
        private void sumaranterioresreal()
        {
            String cuenta = "";
            String temp = "";
            String temp2 = "";
            String temp3 = "";
            int count2 = 0;
            double sumacredito = 0;
            double sumadebito = 0;
            double sumatotal = 0;
            /************SUMAR SALDO ANTERIORES REAL**********/
            for (int i = 0; i < MiTablaDoc.Rows.Count; i++)
            {
                // The direct casts expect text in these columns; Debitos and Creditos are FORMAT
                // strings such as '1,234.50'.
                cuenta = (String)MiTablaDoc.Rows[i]["CUENTA"];
                temp = (String)MiTablaDoc.Rows[i]["Creditos"];
                temp2 = (String)MiTablaDoc.Rows[i]["Debitos"];
                // Nivel is the length of the account code from SQL, for example 2 for '11' and 4
                // for '1105'.
                count2 = Convert.ToInt32(MiTablaDoc.Rows[i]["Nivel"]);

                // Rows are ordered by CUENTA, so a code's descendants sort after it. When a
                // summary row is processed, the rows it reads still hold their SQL values.
                if (count2 < 8)
                {
                    sumadebito = Convert.ToDouble(temp2);
                    sumacredito = Convert.ToDouble(temp);
                    // A full scan for each summary row, so n rows cost up to n times n
                    // comparisons.
                    foreach (DataRow row in MiTablaDoc.Rows)
                    {
                        temp3 = row["CUENTA"].ToString();
                        // The row itself is skipped, as its own SQL movement already starts the
                        // sum of its children.
                        if (cuenta != temp3)
                        {
                            //Asi revidsamos la longitud
                            var c0 = cuenta.Count();
                            var c1 = temp3.Count();
                            // A shorter code cannot start with this account's code; the Substring
                            // below would also throw for it.
                            if (c0 > c1) {  }
                            else
                            {
                                String resu = "";
                                resu = temp3.Substring(0, c0);
                                // For cuenta '11', the code '1105' gives the prefix '11' and
                                // matches, while '1205' gives '12' and does not.
                                if (cuenta == resu)
                                {
                                    sumadebito = sumadebito + Convert.ToDouble(row["Debitos"].ToString());
                                    sumacredito = sumacredito + Convert.ToDouble(row["Creditos"].ToString());
                                }
                                else
                                {
                                    sumadebito = sumadebito + 0;
                                    sumacredito = sumacredito + 0;
                                }
                            }

                        }
                    }

                    MiTablaDoc.Rows[i]["Creditos"] = sumacredito.ToString("N");
                    MiTablaDoc.Rows[i]["Debitos"] = sumadebito.ToString("N");
                    // Debits minus credits: 500 and 200 give 300.00, and more credits than debits
                    // give a negative value.
                    sumatotal = sumacredito * (-1) + sumadebito;
                    MiTablaDoc.Rows[i]["Saldo_DyC"] = sumatotal.ToString("N");



                }
            }
            /************SUMAR SALDO ANTERIORES REAL**********/
        }

        /// <summary>
        /// Same roll-up as sumaranterioresreal, applied to MiTablaDoc1, so the opening balance of a
        /// summary account also includes its sub-accounts.
        /// </summary>
        private void sumaranterioresreal1()
        {
            String cuenta = "";
            String temp = "";
            String temp2 = "";
            String temp3 = "";
            int count2 = 0;
            double sumacredito = 0;
            double sumadebito = 0;
            double sumatotal = 0;
            /************SUMAR SALDO ANTERIORES REAL**********/
            for (int i = 0; i < MiTablaDoc1.Rows.Count; i++)
            {
                cuenta = (String)MiTablaDoc1.Rows[i]["CUENTA"];
                temp = (String)MiTablaDoc1.Rows[i]["Creditos"];
                temp2 = (String)MiTablaDoc1.Rows[i]["Debitos"];
                count2 = Convert.ToInt32(MiTablaDoc1.Rows[i]["Nivel"]);

                // Codes of eight characters or more keep the sums that came from SQL.
                if (count2 < 8)
                {
                    sumadebito = Convert.ToDouble(temp2);
                    sumacredito = Convert.ToDouble(temp);
                    foreach (DataRow row in MiTablaDoc1.Rows)
                    {
                        temp3 = row["CUENTA"].ToString();
                        if (cuenta != temp3)
                        {
                            //Asi revidsamos la longitud
                            var c0 = cuenta.Count();
                            var c1 = temp3.Count();
                            if (c0 > c1) { }
                            else
                            {
                                String resu = "";
                                resu = temp3.Substring(0, c0);
                                if (cuenta == resu)
                                {
                                    sumadebito = sumadebito + Convert.ToDouble(row["Debitos"].ToString());
                                    sumacredito = sumacredito + Convert.ToDouble(row["Creditos"].ToString());
                                }
                                else
                                {
                                    sumadebito = sumadebito + 0;
                                    sumacredito = sumacredito + 0;
                                }
                            }

                        }
                    }

                    MiTablaDoc1.Rows[i]["Creditos"] = sumacredito.ToString("N");
                    MiTablaDoc1.Rows[i]["Debitos"] = sumadebito.ToString("N");
                    sumatotal = sumacredito * (-1) + sumadebito;
                    MiTablaDoc1.Rows[i]["Saldo_DyC"] = sumatotal.ToString("N");



                }
            }
            /************SUMAR SALDO ANTERIORES REAL**********/
        }

        /// <summary>
        /// Joins the two periods by account code. For each current row it finds the opening row
        /// with the same CUENTA, writes that row's Saldo_DyC as Saldo_Anterior and adds it to the
        /// current Saldo_DyC to get Saldo_Total. Both tables must already be rolled up.
        /// </summary>
        private void sumarsaldototal()
        {
            String cuenta = "";
            String temp = "";
            String temp2 = "";
            String temp3 = "";
            String temp4 = "";
            String temp5 = "";
            int count2 = 0;
            int count3 = 0;
            double temp6 = 0;
            double sumacredito = 0;
            double sumadebito = 0;
            double sumatotal = 0;
            /************SUMAR SALDO ANTERIORES REAL**********/
            for (int i = 0; i < MiTablaDoc.Rows.Count; i++)
            {
                cuenta = (String)MiTablaDoc.Rows[i]["CUENTA"];
                temp = (String)MiTablaDoc.Rows[i]["Saldo_DyC"];
                temp2 = (String)MiTablaDoc.Rows[i]["Saldo_Total"];
                count2 = Convert.ToInt32(MiTablaDoc.Rows[i]["Nivel"]);

                // Linear scan of MiTablaDoc1 for each current row; when several rows share a code,
                // the last one found is used.
                foreach (DataRow row in MiTablaDoc1.Rows)
                {
                    temp5 = row["Nivel"].ToString();
                    temp3 = row["CUENTA"].ToString();
                    temp4 = row["Saldo_DyC"].ToString();
                    count3 = temp5.Count();

                    if (cuenta == temp3)
                    {
                        temp6 = Convert.ToDouble(row["Saldo_DyC"].ToString());
                    }

                }
                // The current-period movement is parsed back from its formatted text with the
                // culture set in Load.
                sumadebito = Convert.ToDouble(temp);

                MiTablaDoc.Rows[i]["Saldo_Anterior"] = temp6.ToString("N");

                // For example, a current Saldo_DyC of '1,200.00' and an opening one of '-300.00'
                // give Saldo_Anterior '-300.00' and Saldo_Total '900.00'.
                sumatotal = sumadebito + temp6;
                MiTablaDoc.Rows[i]["Saldo_Total"] = sumatotal.ToString("N");

            }
            /************SUMAR SALDO ANTERIORES REAL**********/
        }
        /// <summary>
        /// Runs a full report: it clears the grids, runs both period queries from one seed, merges
        /// them, and shows the result at level 2.
        /// </summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            DataTable dta = new DataTable();
            // Binding an empty table first clears old rows from both grids before the queries run.
            BSdocumento.DataSource = dta;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            BSdocumento1.DataSource = dta;
            DGDocumento1.DataSource = BSdocumento1;
            BNdocumento1.BindingSource = BSdocumento1;

            // The same seed string is passed to both builders. Strings are immutable, so each
            // builder appends its members to its own copy.
            String total = configurarQueryPUC();
            configurarQuery(total);

            configurarQueryanteriores(total);
            // Must come after both queries, because it reads MiTablaDoc1 and writes the opening
            // and total balances into MiTablaDoc.
            sumarsaldototal();
            // Setting Text selects item '2'. If the selection changes,
            // CBnivel_SelectedIndexChanged runs CambiarNIvel once before the explicit call below.
            CBnivel.Text = "2";
            CambiarNIvel();
        }
        /// <summary>
        /// For Vista 'Default', loads the company header, switches the viewer to the ReportBG
        /// layout, and binds TabLAFINAL as DataSet1 and the header as DataSet2. Any other value
        /// only refreshes the viewer.
        /// </summary>
        private void CambiarReporte(String Vista, DataTable TabLAFINAL)
        {
            if (Vista == "Default")
            {
                String nit6_8 = "";
                String nom6_8 = "";
                Double SumaPasivoPatrimonio = 0;
                String T_final = "";
                String conce1 = "";
                String conce2 = "";
                String conce3 = "";
                // Sums Saldo_Total for accounts '2' and '3' from the full MiTablaDoc, not from the
                // filtered TabLAFINAL; for example, 5,000.00 and 3,000.00 give 8000. The name
                // 'Saldo_total' resolves to 'Saldo_Total' because DataTable falls back to a
                // case-insensitive column match.
                for (int i = 0; i < MiTablaDoc.Rows.Count; i++)
                {
                    nit6_8 = (String)MiTablaDoc.Rows[i]["CUENTA"];
                    if (nit6_8 == "2" || nit6_8 == "3"  )
                    {
                        nom6_8 = (String)MiTablaDoc.Rows[i]["Saldo_total"];
                        SumaPasivoPatrimonio = SumaPasivoPatrimonio + Convert.ToDouble(nom6_8);

                    }
                }

                // SI/NO flags sent to the report as columns. conce3 is the inverse of cbMC: a
                // checked box gives 'NO'.
                if (chAm.Checked)
                    conce1 = "SI";
                else
                    conce1 = "NO";

                if (chMc.Checked)
                    conce2 = "SI";
                else
                    conce2 = "NO";

                if (cbMC.Checked)
                    conce3 = "NO";
                else
                    conce3 = "SI";

                // Returns the DATOS_SOCIEDAD row with ID 1 plus literal columns: the date range,
                // the escaped user name, the level, the three flags and the
                // liabilities-plus-equity sum. SumaPasivoPatrimonio.ToString() uses the culture
                // from Load, so its decimal mark is '.'. Without a row with ID 1 the header is
                // empty.
                T_final = "Select NITCC, NOMBRES, LOGO as 'LOGO', " +
               " '" + DTfechaDE.Text + " 00:00:00' as 'F_ini', '" + DTfechaHASTA.Text + " 23:59:59' as 'F_Final' , '" + MySqlHelper.EscapeString(datosgenerales.usuario) + @"' as 'Usuario', '" + CBnivel.Text + @"' as 'TipoConsulta', '" + conce1 + @"' as 'PAproxMiles', '" + conce2 + @"' as 'PMostrarVCero', '" + conce3 + @"' as 'PMostrarCuenta', '0' as 'TActivoCorriente', '0' as 'TActivoNoCorriente', '0' as 'TActivo', '0' as 'TC2223', '0' as 'TPasivos', '0' as 'TPatrimonio', '" + SumaPasivoPatrimonio.ToString() + @"' as 'TPasivoyPatrimonio' FROM DATOS_SOCIEDAD WHERE ID = 1   ";

                ReportDataSource TablaE = new ReportDataSource();
                ReportDataSource TablaE1 = new ReportDataSource();

                // The sources are cleared first so each dataset name is added once per call.
                Default_MK_vista.LocalReport.DataSources.Clear();

                CopiaMitablaDoc = dbConnect.Select(T_final);

                // Replaces the designer's ReportBC1 layout, and clearing ReportPath leaves the
                // embedded resource as the layout source.
                Default_MK_vista.LocalReport.ReportEmbeddedResource = "Zalnotor.Impresiones_Default.ReportBG.rdlc";
                BSdocumento3.DataSource = TabLAFINAL;
                BSdocumento2.DataSource = CopiaMitablaDoc;
                DGDocumento2.DataSource = BSdocumento2;
                BNdocumento2.BindingSource = BSdocumento2;
                Default_MK_vista.LocalReport.ReportPath = "";

                // These names must match the datasets declared in the embedded layout, or the
                // report cannot bind its data.
                TablaE.Name = "DataSet1";
                TablaE.Value = BSdocumento3.DataSource;
                TablaE1.Name = "DataSet2";
                TablaE1.Value = BSdocumento2.DataSource;

                Default_MK_vista.LocalReport.DataSources.Add(TablaE);
                Default_MK_vista.LocalReport.DataSources.Add(TablaE1);

                //Restauro
                BSdocumento.DataSource = TabLAFINAL;
                // The export grid now shows the same level-filtered rows as the report, so the
                // exports match what is printed.
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
            }
            // Runs for every Vista, so the viewer always re-renders with its current sources.
            Default_MK_vista.RefreshReport();

        }
        /// <summary>
        /// Toggles all cost centres with bt1CC, the same way marcardoc toggles documents. The list
        /// loads unchecked, so the first click checks every centre.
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
        /// Runs the export chosen in the toolbar on DGDocumento, then resets the progress bar and
        /// the choice to 'No Definido'. Because of the reset, choosing the same format again counts
        /// as a new selection.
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
        /// Writes the grid as text: one header line of column HeaderText, then one line per row,
        /// with each value in double quotes and separated by ';'. For example, the header
        /// '"CUENTA";"Debitos"' is followed by the row '"11";"500.00"'.
        /// </summary>
        private void exportarscv(DataGridView dataa)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods";
            sfd.FileName = "_";
            sfd.Title = "Exportar a CSV  y Openpoffice";
            // Cancelling the dialog writes nothing and leaves the progress bar untouched.
            if (sfd.ShowDialog() == DialogResult.OK) 
            { 

                StringBuilder sb = new StringBuilder();

                // create header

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

                // create rows
                int contad = 0;
                // One step per grid row, so the bar is full when the last row is appended.
                toolStripProgressBar1.Maximum = dataa.Rows.Count;

                for (int i = 0; i < dataa.Rows.Count; i++)
                {
                    for (int j = 0; j < dataa.Columns.Count; j++)
                    {
                        if (j == dataa.Columns.Count - 1)
                        {
                            // A null cell value formats as empty text, giving "".
                            sb.Append(string.Format("\"{0}\"", dataa.Rows[i].Cells[j].Value));
                        }
                        else
                        {
                            sb.Append(string.Format("\"{0}\";", dataa.Rows[i].Cells[j].Value));
                        }
                    }
                    sb.AppendLine();
                    contad++;
                    toolStripProgressBar1.Value = contad;
                }

                // Uses the system default code page and overwrites any existing file. The same CSV
                // text is written whichever extension is chosen in the filter.
                StreamWriter excel = new StreamWriter(sfd.FileName, false, Encoding.Default);
                excel.Write(sb.ToString());
                excel.Close();
            }
        }

        /// <summary>
        /// Called when the user picks a level, and also when code sets CBnivel.Text to a different
        /// item.
        /// </summary>
        private void CBnivel_SelectedIndexChanged(object sender, EventArgs e)
        {
            CambiarNIvel();
        }
        private void CambiarNIvel()
        {
            /******COMBIO DE STRING DE NIVEL INFORME******************/
            if (CBnivel.Text == "TODOS")
            {
                Nivel_informe = " ";
            }
            else
            {
                // configurarQueryPUC reassigns Nivel_informe before its next use.
                Nivel_informe = " and CHAR_LENGTH(CUENTA)  = '" + CBnivel.Text + "' ";
            }
            /******COMBIO DE STRING DE NIVEL INFORME******************/
            if (CBnivel.Text == "TODOS")
            {
                // Clearing the RowFilter undoes an earlier level filter on the shared DefaultView
                // before the whole table is bound.
                MiTablaDoc.DefaultView.RowFilter = "";
                BSdocumento.DataSource = MiTablaDoc;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;

                CambiarReporte("Default", MiTablaDoc);
            }
            else
            {
                // Any exception while filtering or building the report is swallowed without a
                // message. Before the first run MiTablaDoc has no Nivel column, so a numeric level
                // ends up here.
                try
                {

                    // Level '2' gives the filter '[Nivel] <= 2', which keeps codes of one or two
                    // characters such as '1' and '11'.
                    string columnNameWeWantToFilter = ("[" + MiTablaDoc.Columns["Nivel"].ColumnName + "]");
                    var dv = MiTablaDoc.DefaultView;
                    dv.RowFilter = (columnNameWeWantToFilter + " <= " + CBnivel.Text);
                    // Clone copies only the columns; ImportRow then copies each visible row, so
                    // the report gets its own table and MiTablaDoc stays whole.
                    var dtFiltered = dv.Table.Clone();
                    foreach (DataRowView rowView in dv)
                        dtFiltered.ImportRow(rowView.Row);
                    CambiarReporte("Default", dtFiltered);
                }
                catch
                {
                }
            }

        }
        /// <summary>
        /// Updates the accounting fragments when Fiscal is chosen. The query builders recompute
        /// both fields from the radio buttons, so a run uses the current choice in any case.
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
        /// Counterpart for NIIF; it fires on the same radio change as RDBFiscal_CheckedChanged, and
        /// only the handler of the button being checked writes the fields.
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
        /// Turns image bytes into an Image through a MemoryStream. The stream is not disposed
        /// because Image.FromStream needs its stream to stay open for the image's lifetime. On any
        /// failure, including null or non-image bytes, it shows the exception text and returns
        /// null, so callers must check for null.
        /// </summary>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            try
            {
                MemoryStream ms = new MemoryStream(byteArrayIn);
                Image returnImage = Image.FromStream(ms);
                return returnImage;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                Image returnImage = null;
                return returnImage;
            }
        }

    }
}
