/*
 * Builds a trial balance from MySQL and shows it in two grids and a ReportViewer. On Ejecutar, one
 * UNION ALL query joins three kinds of SELECT: every PUC account with zero figures, the debit and
 * credit postings of each checked document type, and the postings of REGISTRO DIARIO CONTABILIDAD.
 * The query groups them by account into MiTablaDoc. When Saldos Anteriores is checked, a second
 * query over the time before the start date fills MiTablaDoc1. Both tables are rolled up in C# so
 * each summary account carries its sub-accounts, and sumarsaldototal then adds the earlier balance
 * to the period balance. The filters (level, kind of date and range, Fiscal or Niff, cost centres,
 * and an account prefix or a chosen account list) are read from the controls on each run into
 * shared string fields and into resultadoFiltro and ResultadoFil. The grids can be cut to one
 * level, the .rdlc design is picked by number, and the first grid can be exported to Excel or to a
 * semicolon-separated CSV.
 */
using Microsoft.Reporting.WinForms;
using Zalnotor.Qualenix;

using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;
using System.Security.Cryptography;


namespace Zalnotor.Formularios
{
    public partial class informeContabilidadAux1 : FormularioExportable
    {
        #region Declaraciones
        #region BD
        /// <summary>
        /// Connection helper whose Select returns a DataTable for a SQL string. Every query of the
        /// form goes through it.
        /// </summary>
        DBconMysql dbConnect;
        #endregion
        #region VAriables públicas
        VariableSystem datosgenerales = VariableSystem.Instance();
        /// <summary>
        /// Title applied in Load. A caller sets it before the form is shown; otherwise the form
        /// title becomes empty.
        /// </summary>
        public string textForm = "";
        DataTable TB_totales = new DataTable();
        #endregion
        #endregion
        public informeContabilidadAux1()
        {
            InitializeComponent();

            // Created right after InitializeComponent so it exists before Load, which reads the
            // document types and cost centres through it.
            dbConnect = new DBconMysql();

        }

        /// <summary>
        /// Binds both grids and navigators to their BindingSources once, so later runs only swap
        /// the DataSource of BSdocumento and BSdocumento1. The date pickers are fixed to yyyy-MM-dd
        /// because their Text is pasted straight into the MySQL BETWEEN literals of every query.
        /// After that it fills the document and cost-centre lists from the database and sets the
        /// defaults.
        /// </summary>
        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            this.Text = textForm;

            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            DGDocumento1.DataSource = BSdocumento1;
            BNdocumento1.BindingSource = BSdocumento1;


            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";

            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            // Contable dates are the default date condition. Each run reads cbFechas.Text again,
            // so a later change takes effect on the next Ejecutar.
            cbFechas.Text = "Fecha de Contable";


            // Both loaders clear the items the designer put in their list before filling it from
            // the database.
            Cargar_DocTodos();
            Cargar_CentroCosto();
            toolStripComboBox1.Text = "No Definido";
            CBnivel.Text = "TODOS";
            Default_MK_vista.RefreshReport();


            for (int f = 0; f < CHLdoc.Items.Count; f++)
            {
                CHLdoc.SetItemChecked(f, true);
            }
            // CambiarReporte builds the embedded resource name from this text, so design 9 means
            // BalanceN9.rdlc.
            comboBox1.Text = "9";
        }

        /// <summary>
        /// Fills CHLCC with the NOMBRES of the rows listed under CENTROS DE COSTO, then appends No
        /// Definido. A NULL NOMBRES would make the (string) cast throw InvalidCastException. The
        /// item texts are later matched whole against T1.CC, so a checked No Definido only lets in
        /// postings whose CC holds exactly that text.
        /// </summary>
        private void Cargar_CentroCosto()
        {


            DataTable tablaCC_ = new DataTable();



            tablaCC_ = dbConnect.Select("SELECT NOMBRES  FROM TablaContenidosDetalles where NombreTabla = 'CENTROS DE COSTO' ");



            CHLCC.Items.Clear();
            string NombreTablas;
            for (int fi = 0; fi < tablaCC_.Rows.Count; fi++)
            {
                NombreTablas = (string)tablaCC_.Rows[fi]["NOMBRES"];
                CHLCC.Items.Add(NombreTablas);
            }
            CHLCC.Items.Add("No Definido");
        }

        #region Boton Marcar Todos
        /// <summary>
        /// Toggle state of btdoc: false means the next click checks every document type, true means
        /// it clears them all.
        /// </summary>
        bool bt2 = false;
        private void button4_Click(object sender, EventArgs e)
        {

            marcardoc();


        }

        /// <summary>
        /// With an empty list nothing happens and bt2 keeps its value.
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
        #endregion



        private void cbDoc_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lists the FORMULARIO names of FormulariosDetalles rows flagged CONTABILIDAD = 'SI', in
        /// descending order. The query builders look each checked name up again in the same table
        /// to find the tables that hold its postings, so the item texts must stay exactly as
        /// loaded.
        /// </summary>
        private void Cargar_DocTodos()
        {
            DataTable Tabla_DocR = new DataTable();




            Tabla_DocR = dbConnect.Select(@"select FORMULARIO from FormulariosDetalles where CONTABILIDAD = 'SI' order by FORMULARIO desc  ");


            CHLdoc.Items.Clear();
            string NombreTablas;
            for (int i = 0; i < Tabla_DocR.Rows.Count; i++)
            {
                NombreTablas = (string)Tabla_DocR.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(NombreTablas);
            }
        }
        /// <summary>
        /// Date condition added to the movement SELECTs. This handler writes it without the TA.
        /// prefix, but configurarQueryPUC, configurarQuery and configurarQueryanteriores all
        /// rebuild it from cbFechas before a query is sent, so the value set here is replaced on
        /// every run.
        /// </summary>
        string FechasConf = "";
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
        /// Shared SQL fragments rebuilt from the controls on each run. Nivel_informe limits PUC
        /// rows by code length, and FechasConfANTR is the date condition for the time before the
        /// start date. Nivel_Contabilidad selects T1.CONTABILIDAD 'F' or 'N', and
        /// Nivel_Contabilidad1 is either a name column or a label, depending on which method last
        /// set it.
        /// </summary>
        string Nivel_informe = "";
        string FechasConfANTR = "";
        string Nivel_Contabilidad = "";
        string Nivel_Contabilidad1 = "";
        #region arcedo
        /// <summary>
        /// Builds the first SELECT of the union: one row per PUC account that passes the account
        /// filter and the level limit, with every amount zero. These rows let accounts without
        /// postings still appear after grouping. They also give the union its column names, since
        /// MySQL takes them from the first SELECT. The text ends with ';', which configurarQuery
        /// turns into UNION ALL.
        /// </summary>
        private string configurarQueryPUC()
        {

            if (CBnivel.Text == "TODOS")
            {
                Nivel_informe = " ";
            }
            else
            {
                // Level 4 gives ' and LENGTH(T0.CUENTA)  <= 4 ', so codes 1, 11 and 1105 pass and
                // 110505 does not. Postings of deeper accounts still arrive through the other
                // SELECTs and are rolled into their parents in C#.
                Nivel_informe = " and LENGTH(T0.CUENTA)  <= " + CBnivel.Text + " ";
            }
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
                FechasConf = "";
            }
            // Both branches set T0.NOMBRE_NIFF as this SELECT's name column, replacing the Fiscal
            // or Niff label that the radio handlers may have stored in Nivel_Contabilidad1.
            if (RDBFiscal.Checked == true)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = @" T0.NOMBRE_NIFF ";
            }
            if (RDBNiff.Checked == true)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = @" T0.NOMBRE_NIFF ";
            }

            string Query = "";
            string Nom_doc = "";

            // With a chosen account list the WHERE is an OR chain of exact codes. Otherwise it is
            // a prefix match on txClienteRef, and an empty box matches every non-null code.
            if (resultadoFiltro == "Filtro")
            {
                for (int c = 0; c < ResultadoFil.Rows.Count; c++)
                {

                    Nom_doc = Nom_doc + "OR T0.CUENTA = '" + MySqlHelper.EscapeString((string)ResultadoFil.Rows[c]["CUENTA"]) + "' ";


                }
                // The two trims drop the leading OR of the chain: "OR T0.CUENTA = '11' OR
                // T0.CUENTA = '1105' " becomes " T0.CUENTA = '11' OR T0.CUENTA = '1105' ".
                Nom_doc = Nom_doc.TrimStart('O');
                Nom_doc = Nom_doc.TrimStart('R');
                Nom_doc = " WHERE " + Nom_doc + " ";

            }
            else
            {
                Nom_doc = " WHERE T0.CUENTA like '" + MySqlHelper.EscapeString(txClienteRef.Text) + "%' ";
            }






            // UNION ALL pairs columns by position, so this list and the SELECTs appended by
            // configurarQuery and configurarQueryanteriores must keep the same 31 columns in the
            // same order. Nivel is the character length of the code.
            Query += @"
                        SELECT  T0.CUENTA , " + Nivel_Contabilidad1 + @" AS 'Nombre_de_La_Cuenta', 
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

                        FROM  PUC T0
                         " + Nom_doc + @"     " + Nivel_informe + @"
                        ;";



            return Query;
        }

        /// <summary>
        /// Period result after the C# roll-up. BtEjecutar, CBnivel_SelectedIndexChanged and
        /// comboBox1_SelectedIndexChanged_1 all read it, so it holds the last run until the next
        /// Ejecutar.
        /// </summary>
        DataTable MiTablaDoc = new DataTable();

        /// <summary>
        /// Builds and runs the period query. ValorAseguir, the PUC SELECT from configurarQueryPUC,
        /// opens a UNION ALL, followed by the movement SELECTs. Each is limited to the date range,
        /// to Fiscal or Niff, and to the checked cost centres. An outer query groups the union by
        /// CUENTA, sums debits and credits, and keeps only the accounts chosen by prefix or list.
        /// The rows land in MiTablaDoc and are rolled up by sumaranterioresreal.
        /// </summary>
        private void configurarQuery(string ValorAseguir)
        {

            string Query = "";

            // With an empty ValorAseguir the first document SELECT would open the union and supply
            // the column names. BtEjecutar always passes the PUC SELECT.
            if (ValorAseguir != "")
            {
                Query = ValorAseguir;
            }


            string CCconf = "", Doc = "", Nom_doc = "";




            // Both period bounds are inclusive, from the start day at 00:00:00 to the end day at
            // 23:59:59. With No Definido the movement SELECTs get no date condition at all.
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
                FechasConf = "";
            }
            // RDBNiff starts checked and the two radio buttons share gb1, so exactly one of these
            // branches sets Nivel_Contabilidad.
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
            // Checked centres, regex-escaped, are joined with "|" so that MySQL REGEXP matches any
            // of them. The pattern is anchored as "^(A|B)$", so a CC must be one whole name.
            if (CHLCC.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLCC.CheckedItems.Count - 1)
                        CCconf += Regex.Escape(CHLCC.CheckedItems[i].ToString());
                    else
                        CCconf = CCconf + Regex.Escape(CHLCC.CheckedItems[i].ToString()) + "|";
                }

                // Two escapes act in turn. Regex.Escape guards each name inside the pattern, and
                // MySqlHelper.EscapeString guards the SQL literal. A centre named A.B becomes A\.B
                // in the pattern and A\\.B in the SQL text, which MySQL reads back as A\.B.
                CCconf = " and T1.CC regexp '^(" + MySqlHelper.EscapeString(CCconf) + ")$' ";
            }
            else
            {
                CCconf = "";
                CCconf = "";
            }

            // Escaped once for the LIKE literal below, where the typed text is used as an account
            // prefix.
            string CuentaRef = MySqlHelper.EscapeString(txClienteRef.Text);
            if (resultadoFiltro == "Filtro")
            {
                for (int c = 0; c < ResultadoFil.Rows.Count; c++)
                {
                    // No T0 prefix here, because this WHERE filters the derived table a0000, whose
                    // CUENTA column comes from the first SELECT of the union.
                    Nom_doc = Nom_doc + "OR CUENTA = '" + MySqlHelper.EscapeString((string)ResultadoFil.Rows[c]["CUENTA"]) + "' ";
                }
                Nom_doc = Nom_doc.TrimStart('O');
                Nom_doc = Nom_doc.TrimStart('R');
                Nom_doc = " WHERE " + Nom_doc + " ";
            }
            else
            {
                // Without a filter the outer WHERE keeps the accounts that start with the
                // reference, as the PUC part does, so movements of other accounts stay out.
                Nom_doc = " where CUENTA like '" + CuentaRef + "%' ";
            }

            // Checked document types (possibly none), then the general diary, joined to
            // ValorAseguir by UNION ALL.
            {
                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    Doc = CHLdoc.CheckedItems[i].ToString();



                    DataTable Docto_reft = new DataTable();
                    // Each checked name is looked up again to find its tables.
                    // concat(REFERENCIA,'_',NOMBRE) names the header table, and the same name with
                    // _RD names the detail table that holds the account postings. Several rows
                    // with the same FORMULARIO add one SELECT each.
                    string sQ = @"Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(Doc) + "'";
                    Docto_reft = dbConnect.Select(sQ);
                    string NomTabla = "";
                    string Nom_form = "";

                    for (int g = 0; g < Docto_reft.Rows.Count; g++)
                    {
                        // Backticks inside the name are doubled, so the name stays one quoted
                        // identifier when it is placed between backticks below.
                        NomTabla = ((string)Docto_reft.Rows[g]["NomTabla"]).Replace("`", "``");
                        Nom_form = MySqlHelper.EscapeString((string)Docto_reft.Rows[g]["FORMULARIO"]);

                        // Amounts come from T1.VALOR with commas stripped and NULL read as 0.00.
                        // CRE_DEB 'D' fills Debitos, 'C' fills Creditos, and the other column gets
                        // 0.00. VALOR 1,250.00 with CRE_DEB 'C' gives Creditos 1250.00 and Debitos
                        // 0.00. Because the WHERE tests TA and T1 columns, PUC rows without a
                        // matching posting drop out of this SELECT; the PUC SELECT supplies those
                        // accounts.
                        Query += @"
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
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + Nom_form + @"') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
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
                                    FROM  PUC T0
                                    LEFT JOIN `" + NomTabla + @"_RD` T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN `" + NomTabla + @"` TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC 
                                    WHERE TA.ESTADO = ''  " + Nivel_Contabilidad + @"  AND TA.DOC_FORMULARIO = '" + Nom_form + @"'     " + FechasConf + @"    " + CCconf + @"     
                                    ;";
                    }
                }

           

                // CONT_RD_DOC is keyed by NUMERO_INTERNO, which lands in the CONSECUTIVO_INTERNO
                // column by position, and its FORMULARIO lands in DOC_FORMULARIO. Status and dates
                // are read from the detail row, so the date condition's TA. becomes T1.: ' AND
                // TA.FCONTABLE BETWEEN ...' turns into ' AND T1.FCONTABLE BETWEEN ...'.
                Query += @"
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
                                    FROM  PUC T0
                                    LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC 
                                    WHERE ( T1.ESTADO = ''  " + Nivel_Contabilidad + @"  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD'     " + FechasConf.Replace("TA.", "T1.") + @"   " + CCconf.Replace("TA.", "T1.") + @" )      

                                    ;";
                // Every SELECT ends with ';'. Dropping the last one and turning the rest into '
                // UNION ALL ' joins them, so 'P;D1;DIARIO;' becomes 'P UNION ALL D1 UNION ALL
                // DIARIO'. This only works while no SELECT carries a ';' of its own, including
                // inside names or dates.
                Query = Query.TrimEnd(';');

                Query = Query.Replace(";", " UNION ALL ");
            }

            // Groups the union by account. A PUC row adds 0 and each posting adds its amount, so
            // debits of 250 and 75 with no credits give Debitos 325.00, Creditos 0.00 and
            // Saldo_DyC 325.00. FORMAT returns text with thousands separators, which is why the C#
            // side reads these columns as strings. Columns that are neither grouped nor summed
            // take their value from one row of the group.
            Query = @"  Select  CUENTA,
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
                            from (" + Query + @") as a0000   " + Nom_doc + @"   GROUP BY  CUENTA  order by CUENTA asc ";



            // The roll-up must run after this Select and before sumarsaldototal, which reads the
            // rolled Saldo_DyC values.
            MiTablaDoc = dbConnect.Select(Query);


                sumaranterioresreal();
          

        }

        /// <summary>
        /// Prior-period result, rolled up like MiTablaDoc. It is rebuilt only when Saldos
        /// Anteriores is checked; otherwise it keeps the last such run or stays a table without
        /// columns.
        /// </summary>
        DataTable MiTablaDoc1 = new DataTable();
        /// <summary>
        /// Same union as configurarQuery, but the movement SELECTs use FechasConfANTR, so the sums
        /// cover postings dated before the start day. The rows land in MiTablaDoc1 and are rolled
        /// up by sumaranterioresreal1. Their Saldo_DyC becomes the opening balance that
        /// sumarsaldototal adds to each account.
        /// </summary>
        private void configurarQueryanteriores(string ValorAseguir)
        {

            string Query = "";

            if (ValorAseguir != "")
            {
                Query = ValorAseguir;
            }


            string CCconf = "", Doc = "", Nom_doc = "";




            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                // The earlier range ends strictly before the start day at 00:00:00, so a posting
                // stamped at exactly that instant counts only in the period query, whose BETWEEN
                // starts at the same instant. The fixed lower bound keeps the range open towards
                // the past.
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
                // ' AND 1 = 0 ' makes every movement SELECT return nothing, so without a kind of
                // date the opening balances all come out as 0.00, while the PUC rows still list
                // the accounts.
                FechasConfANTR = " AND 1 = 0 ";
            }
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
            if (CHLCC.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLCC.CheckedItems.Count - 1)
                        CCconf += Regex.Escape(CHLCC.CheckedItems[i].ToString());
                    else
                        CCconf = CCconf + Regex.Escape(CHLCC.CheckedItems[i].ToString()) + "|";
                }

                // Same whole-name REGEXP over the checked cost centres as in the period query.
                CCconf = " and T1.CC regexp '^(" + MySqlHelper.EscapeString(CCconf) + ")$' ";
            }
            else
            {
                CCconf = "";
                CCconf = "";
            }

            string CuentaRef = MySqlHelper.EscapeString(txClienteRef.Text);
            if (resultadoFiltro == "Filtro")
            {
                for (int c = 0; c < ResultadoFil.Rows.Count; c++)
                {
                    Nom_doc = Nom_doc + "OR CUENTA = '" + MySqlHelper.EscapeString((string)ResultadoFil.Rows[c]["CUENTA"]) + "' ";
                }
                Nom_doc = Nom_doc.TrimStart('O');
                Nom_doc = Nom_doc.TrimStart('R');
                Nom_doc = " WHERE " + Nom_doc + " ";
            }
            else
            {
                Nom_doc = " where CUENTA like '" + CuentaRef + "%' ";
            }

            // Checked document types (possibly none), then the general diary.
            {
                // Same as the period query except that FechasConfANTR replaces FechasConf in each
                // WHERE. The column list must keep the same 31 positions.
                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    Doc = CHLdoc.CheckedItems[i].ToString();



                    DataTable Docto_reft = new DataTable();
                    string sQ = @"Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + MySqlHelper.EscapeString(Doc) + "'";
                    Docto_reft = dbConnect.Select(sQ);
                    string NomTabla = "";
                    string Nom_form = "";

                    for (int g = 0; g < Docto_reft.Rows.Count; g++)
                    {
                        NomTabla = ((string)Docto_reft.Rows[g]["NomTabla"]).Replace("`", "``");
                        Nom_form = MySqlHelper.EscapeString((string)Docto_reft.Rows[g]["FORMULARIO"]);

                        Query += @"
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
                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + Nom_form + @"') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',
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
                                    FROM  PUC T0
                                    LEFT JOIN `" + NomTabla + @"_RD` T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                    LEFT JOIN `" + NomTabla + @"` TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC 
                                    WHERE TA.ESTADO = ''  " + Nivel_Contabilidad + @"  AND TA.DOC_FORMULARIO = '" + Nom_form + @"'     " + FechasConfANTR + @"    " + CCconf + @"     
                                    ;";
                    }
                }

               


                // The diary SELECT moves the earlier-date condition from TA. to T1., as in
                // configurarQuery.
                Query += @"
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
                                     FROM  PUC T0
                                     LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA 
                                     LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC 
                                     WHERE ( T1.ESTADO = ''  " + Nivel_Contabilidad + @"  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD'     " + FechasConfANTR.Replace("TA.", "T1.") + @"   " + CCconf.Replace("TA.", "T1.") + @" )      

                                    ;";
                Query = Query.TrimEnd(';');

                Query = Query.Replace(";", " UNION ALL ");
            }

            // Grouped and filtered exactly like the period result, so both tables share columns
            // and can be matched by CUENTA.
            Query = @"  Select  CUENTA,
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
                            from (" + Query + @") as a0000   " + Nom_doc + @"   GROUP BY  CUENTA  order by CUENTA asc ";



            MiTablaDoc1 = dbConnect.Select(Query);


            // sumarsaldototal needs this roll-up done, since it copies each rolled Saldo_DyC as an
            // opening balance.
            sumaranterioresreal1();


        }

        /// <summary>
        /// Rolls movement up to summary accounts. Every row with fewer than 8 digits gets its own
        /// figures plus the sum of all other rows whose CUENTA begins with its code, at any depth.
        /// Rows come sorted by CUENTA ascending, so a parent is processed before its
        /// children and reads their figures before they are rolled up. For example, "11" adds
        /// "1105" at 100 and "110505" at 40, giving 140 debits.
        /// </summary>
        private void sumaranterioresreal()
        {

            string CUENTA;
            string Creditos;
            string Debitos;
            string CUENTAN;
            int Nivel;
            double SumarDebitos = 0;
            double SumarCreditos = 0;
            double SumarSA = 0;
            // The row's own Debitos and Creditos start the total, so an account that takes
            // postings itself keeps them; the descendants are added to them.
            for (int i = 0; i < MiTablaDoc.Rows.Count; i++)
            {
                // The (string) casts rely on CUENTA, Creditos and Debitos coming back as text, as
                // the FORMAT calls in the outer query make them.
                CUENTA = (string)MiTablaDoc.Rows[i]["CUENTA"];
                Creditos = (string)MiTablaDoc.Rows[i]["Creditos"];
                Debitos = (string)MiTablaDoc.Rows[i]["Debitos"];
                Nivel = Convert.ToInt32(MiTablaDoc.Rows[i]["Nivel"]);

                // Codes of 8 or more characters keep the figures from SQL and are only added into
                // their parents.
                if (Nivel < 8)
                {
                    SumarDebitos = Convert.ToDouble(Debitos);
                    SumarCreditos = Convert.ToDouble(Creditos);
                    foreach (DataRow dr in MiTablaDoc.Rows)
                    {
                        CUENTAN = dr["CUENTA"].ToString();
                        // The row itself is skipped here, as its own figures already start the
                        // total.
                        if (CUENTA != CUENTAN)
                        {
                            // Prefix test: 11 has 2 characters, so 110505 is cut to 11 and
                            // matches, while 1205 is cut to 12 and does not. A longer code is
                            // never cut to match a shorter row, so only descendants are summed.
                            int Primerawhile = CUENTA.Count();
                            int Segundawhile = CUENTAN.Count();
                            if (Primerawhile <= Segundawhile)
                            {
                                string cta = "";
                                cta = CUENTAN.Substring(0, Primerawhile);

                                if (CUENTA == cta)
                                {
                                    SumarDebitos = SumarDebitos + Convert.ToDouble(dr["Debitos"].ToString());
                                    SumarCreditos = SumarCreditos + Convert.ToDouble(dr["Creditos"].ToString());
                                }
                                else
                                {
                                    SumarDebitos = SumarDebitos + 0;
                                    SumarCreditos = SumarCreditos + 0;
                                }
                            }
                        }
                    }
                    // Rolled rows are rewritten with ToString("N"), two decimals and the current
                    // culture's group separator. Saldo_DyC becomes debits minus credits, so 140
                    // debits and 30 credits give 110.00.
                    MiTablaDoc.Rows[i]["Creditos"] = SumarCreditos.ToString("N");
                    MiTablaDoc.Rows[i]["Debitos"] = SumarDebitos.ToString("N");
                    SumarSA = (SumarCreditos * -1) + SumarDebitos;
                    MiTablaDoc.Rows[i]["Saldo_DyC"] = SumarSA.ToString("N");
                }
            }


        }

        /// <summary>
        /// Same roll-up as sumaranterioresreal, applied to MiTablaDoc1, so each summary account's
        /// opening balance includes its sub-accounts.
        /// </summary>
        private void sumaranterioresreal1()
        {

            string CUENTA;
            string Creditos;
            string Debitos;
            string CUENTAN;
            int Nivel;
            double SumarDebitos = 0;
            double SumarCreditos = 0;
            double SumarSA = 0;
            for (int i = 0; i < MiTablaDoc1.Rows.Count; i++)
            {
                CUENTA = (string)MiTablaDoc1.Rows[i]["CUENTA"];
                Creditos = (string)MiTablaDoc1.Rows[i]["Creditos"];
                Debitos = (string)MiTablaDoc1.Rows[i]["Debitos"];
                Nivel = Convert.ToInt32(MiTablaDoc1.Rows[i]["Nivel"]);

                if (Nivel<8)
                { 
                SumarDebitos = Convert.ToDouble(Debitos);
                SumarCreditos = Convert.ToDouble(Creditos);
                foreach (DataRow dr in MiTablaDoc1.Rows)
                {
                    CUENTAN = dr["CUENTA"].ToString();
                    if (CUENTA != CUENTAN)
                    {
                        int Primerawhile = CUENTA.Count();
                        int Segundawhile = CUENTAN.Count();
                        if (Primerawhile <= Segundawhile)
                        {
                            string cta = "";
                            cta = CUENTAN.Substring(0, Primerawhile);

                            if (CUENTA == cta)
                            {
                                SumarDebitos = SumarDebitos + Convert.ToDouble(dr["Debitos"].ToString());
                                SumarCreditos = SumarCreditos + Convert.ToDouble(dr["Creditos"].ToString());
                            }
                            else
                            {
                                SumarDebitos = SumarDebitos + 0;
                                SumarCreditos = SumarCreditos + 0;
                            }
                        }
                    }
                }
                MiTablaDoc1.Rows[i]["Creditos"] = SumarCreditos.ToString("N");
                MiTablaDoc1.Rows[i]["Debitos"] = SumarDebitos.ToString("N");
                SumarSA = (SumarCreditos * -1) + SumarDebitos;
                MiTablaDoc1.Rows[i]["Saldo_DyC"] = SumarSA.ToString("N");
                }
            }
        }

        /// <summary>
        /// Pairs each period row with the row of the same CUENTA in MiTablaDoc1. That row's
        /// Saldo_DyC becomes Saldo_Anterior and is added to the period Saldo_DyC to give
        /// Saldo_Total, so 500.00 before and 110.00 in the period give 610.00. An account missing
        /// from MiTablaDoc1 gets 0.00. Both tables are grouped by CUENTA, so at most one row
        /// matches, but each period row scans the whole prior table.
        /// </summary>
        private void sumarsaldototal()
        {

            string CUENTA;
            string SaldoDC;
            string SaldoT;
            string CUENTAN;
            string SaldoDCN;
            int Nivel;
            string NivelN;
            int NivelNN;
            // This is declared outside the loop, reset for each period row and assigned when a
            // matching CUENTA is found in MiTablaDoc1.
            double SumarCreditos = 0;
            double dou;
            double Total;
            for (int i = 0; i < MiTablaDoc.Rows.Count; i++)
            {
                CUENTA = (string)MiTablaDoc.Rows[i]["CUENTA"];
                SaldoDC = (string)MiTablaDoc.Rows[i]["Saldo_DyC"];
                SaldoT = (string)MiTablaDoc.Rows[i]["Saldo_Total"];
                Nivel = Convert.ToInt32(MiTablaDoc.Rows[i]["Nivel"]);
                SumarCreditos = 0;

                foreach (DataRow dr in MiTablaDoc1.Rows)
                {
                    NivelN = dr["Nivel"].ToString();
                    CUENTAN = dr["CUENTA"].ToString();
                    SaldoDCN = dr["Saldo_DyC"].ToString();
                    NivelNN = NivelN.Count();
                    if (CUENTA == CUENTAN)
                    {
                        
                        SumarCreditos = Convert.ToDouble(dr["Saldo_DyC"].ToString());
                    }
                }

                // Summary rows already hold rolled figures here, so parent totals include their
                // sub-accounts.
                dou = Convert.ToDouble(SaldoDC);


                MiTablaDoc.Rows[i]["Saldo_Anterior"] = SumarCreditos.ToString("N");

                Total = SumarCreditos + dou;
                MiTablaDoc.Rows[i]["Saldo_Total"] = Total.ToString("N");



            }
        }

        /// <summary>
        /// The PUC SELECT is built first because building it also refreshes the level, date and
        /// Fiscal or Niff fragments. The period query always runs. With Saldos Anteriores checked,
        /// the prior query and sumarsaldototal follow in that order, since sumarsaldototal needs
        /// both rolled tables. The grids and the report are then bound either to the full tables or
        /// to copies holding only the chosen level.
        /// </summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {

            string Query = configurarQueryPUC();

            // Unchecked, MiTablaDoc1 is not rebuilt, so the Saldos_Anteriores tab shows what it
            // held before. Saldo_Anterior and Saldo_Total also keep the text the SQL wrote.
            if (CHSaldosAnt.Checked == false)
            {
                configurarQuery(Query);
            }
            else
            {
                configurarQuery(Query);
                configurarQueryanteriores(Query);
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



                // Keeps the rows whose Nivel equals the chosen level, so '[Nivel] = 4' keeps the
                // four-character codes. The filter sits on MiTablaDoc.DefaultView, and the
                // matching rows are copied into a clone with the same columns, which the grid and
                // the report then use.
                string colName = "[" + MiTablaDoc.Columns["Nivel"].ColumnName + "]";
                DataView dv = MiTablaDoc.DefaultView;
                dv.RowFilter = colName + " = " + CBnivel.Text + "";
                DataTable distinctTable = dv.Table.Clone(); // copy table's structure

                foreach (DataRowView row in dv)
                    distinctTable.ImportRow(row.Row);

              

                BSdocumento.DataSource = distinctTable;
                DGDocumento.DataSource = BSdocumento;

                BNdocumento.BindingSource = BSdocumento;


                CambiarReporte("Default", distinctTable);



                // If the prior query never ran, MiTablaDoc1 has no columns and Columns["Nivel"]
                // would be null. Cloning MiTablaDoc gives it the same columns with no rows, so the
                // filter works and the tab shows an empty grid.
                if (MiTablaDoc1.Columns.Count == 0) MiTablaDoc1 = MiTablaDoc.Clone();
                string colNamee = "[" + MiTablaDoc1.Columns["Nivel"].ColumnName + "]";
                DataView dv1 = MiTablaDoc1.DefaultView;
                dv1.RowFilter = colNamee + " = " + CBnivel.Text + "";
                DataTable distinctTable1 = dv1.Table.Clone(); // copy table's structure

                foreach (DataRowView row in dv1)
                    distinctTable1.ImportRow(row.Row);



                BSdocumento1.DataSource = distinctTable1;
                DGDocumento1.DataSource = BSdocumento1;

                BNdocumento1.BindingSource = BSdocumento1;
            }

        }
        #endregion

        #region Cambiar reporte

        /// <summary>
        /// For Vista Default, the old data sources are removed and tablefinal goes through
        /// Clase_Imprimir_BP_exe.Previsualizar_Doc into the binding source. The design is chosen by
        /// the number in comboBox1, so 5 loads Zalnotor.Impresiones_Default.BalanceN5.rdlc. Any
        /// other Vista only refreshes the current report.
        /// </summary>
        private void CambiarReporte(string Vista, DataTable tablefinal)
        {
            if (Vista == "Default")
            {
                ReportDataSource datasource = new ReportDataSource();
                Default_MK_vista.LocalReport.DataSources.Clear();

                Clase_Imprimir_BPBindingSource.DataSource = Clase_Imprimir_BP_exe.Previsualizar_Doc(tablefinal);
                Default_MK_vista.LocalReport.ReportEmbeddedResource = "Zalnotor.Impresiones_Default.BalanceN" + comboBox1.Text + ".rdlc";
                Default_MK_vista.LocalReport.ReportPath = ""; ;

                // The name must match the dataset the report design declares, as DataSet1 does in
                // the designer setup.
                datasource.Name = "DataSet1";
                datasource.Value = Clase_Imprimir_BPBindingSource.DataSource;

                Default_MK_vista.LocalReport.DataSources.Add(datasource);
            }

            Default_MK_vista.RefreshReport();
        }
        #endregion

        #region Centros de costo
        /// <summary>
        /// Toggle state of btCC. CHLCC is filled with nothing checked, so the first click checks
        /// every cost centre.
        /// </summary>
        bool bt1CC = false;
        /// <summary>
        /// With no centre checked the queries add no CC condition, so clearing the list here lets
        /// every cost centre through.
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

        #endregion
        #region Exportaciones toolstrip y otras funciones
        /// <summary>
        /// Export menu for the first grid. Excel goes to ExportarDataGridViewExcel from
        /// FormularioExportable and CSV to exportarscv, both on DGDocumento, so the export holds
        /// whichever rows are bound there, full or level-filtered.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolStripComboBox1.Text == "No Definido")
            {

            }

            #region Excel
            if (toolStripComboBox1.Text == "Excel")
            {
                ExportarDataGridViewExcel(DGDocumento);

            }
            #endregion
            #region CSV
            if (toolStripComboBox1.Text == "CSV")
            {
                exportarscv(DGDocumento);
            }
            #endregion
            // Resetting to No Definido lets the same format be picked again. If this re-enters the
            // handler, the No Definido branch does nothing.
            toolStripProgressBar1.Value = 0;
            toolStripComboBox1.Text = "No Definido";
        }

        /// <summary>
        /// Writes a header line of quoted column headers, then one line per grid row, with each
        /// value quoted and separated by ';'. An account 1105 is written as "1105", and a null cell
        /// as "". The progress bar counts rows up to the grid's row count. Cancelling the dialog
        /// writes nothing.
        /// </summary>
        private void exportarscv(DataGridView dataa)
        {

            SaveFileDialog fichero = new SaveFileDialog();
            fichero.Filter = "Fichero CSV (*.csv)|*.csv" +
                "|Fichero Open Office (*.ods)|*.ods";
            fichero.FileName = "_";
            fichero.Title = "Exportar a CSV  y Openpoffice";

            if (fichero.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                var csv = new StringBuilder();

                for (int k = 0; k < dataa.Columns.Count; k++)
                {
                    if (k == dataa.Columns.Count - 1)
                    {
                        csv.Append(string.Format("\"{0}\"", dataa.Columns[k].HeaderText));
                    }
                    else
                    {
                        csv.Append(string.Format("\"{0}\";", dataa.Columns[k].HeaderText));
                    }

                }
                csv.AppendLine();
                int XXX = 0;
                toolStripProgressBar1.Maximum = dataa.Rows.Count;
                for (int i = 0; i < dataa.Rows.Count; i++)
                {

                    for (int j = 0; j < dataa.Columns.Count; j++)
                    {
                        if (j == dataa.Columns.Count - 1)
                        {
                            csv.Append(string.Format("\"{0}\"", dataa.Rows[i].Cells[j].Value));
                        }
                        else
                        {
                            csv.Append(string.Format("\"{0}\";", dataa.Rows[i].Cells[j].Value));
                        }
                    }
                    csv.AppendLine();
                    XXX++;
                    toolStripProgressBar1.Value = XXX;
                }
                // Both filter choices, .csv and .ods, get the same semicolon text, encoded with
                // Encoding.Default.
                StreamWriter streamWriter = new StreamWriter(fichero.FileName, false, Encoding.Default);
                streamWriter.Write(csv.ToString());
                streamWriter.Close();

            }
        }

        #endregion

        /// <summary>
        /// Re-filters the last result without querying again. MiTablaDoc is already rolled up, so
        /// choosing level 2 after a run shows the two-character accounts with their sub-account
        /// totals. If the run used a level, PUC rows deeper than it were left out, so a deeper
        /// level chosen later shows only accounts that had postings. Only the first grid and the
        /// report change, and Nivel_informe is rebuilt by configurarQueryPUC on the next run.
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
            if (CBnivel.Text == "TODOS")
            {
                MiTablaDoc.DefaultView.RowFilter = "";
                BSdocumento.DataSource = MiTablaDoc;
                DGDocumento.DataSource = BSdocumento;

                BNdocumento.BindingSource = BSdocumento;

                CambiarReporte("Default", MiTablaDoc);
            }
            else
            {
                // Before the first run MiTablaDoc has no columns, so there is nothing to filter.
                if (MiTablaDoc.Columns.Count == 0) return;
                string colName = "[" + MiTablaDoc.Columns["Nivel"].ColumnName + "]";
                DataView dv = MiTablaDoc.DefaultView;
                dv.RowFilter = colName + " = " + CBnivel.Text + "";
                DataTable distinctTable = dv.Table.Clone(); // copy table's structure

                foreach (DataRowView row in dv)
                    distinctTable.ImportRow(row.Row);

                BSdocumento.DataSource = distinctTable;
                DGDocumento.DataSource = BSdocumento;

                BNdocumento.BindingSource = BSdocumento;


                CambiarReporte("Default", distinctTable);
            }
        }

        #region Busqueda de datos
        /// <summary>
        /// Account filter state. Filtro means btBusCuentas returned a selection, and every query
        /// then uses the CUENTA values of ResultadoFil as an OR list. Any other value makes them
        /// use the txClienteRef prefix. ResultadoFil needs a text CUENTA column.
        /// </summary>
        string resultadoFiltro = "Sin Filtro";
        DataTable ResultadoFil = new DataTable();
        /// <summary>
        /// These two handlers store fragments that the query builders compute again from the radio
        /// buttons, so the SQL depends only on their state at run time.
        /// </summary>
        private void RDBFiscal_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBFiscal.Checked == true)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
                Nivel_Contabilidad1 = "Fiscal";
            }
        }

        private void RDBNiff_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBNiff.Checked == true)
            {
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";
                Nivel_Contabilidad1 = "Niff";
            }
        }

        /// <summary>
        /// Redraws the report in the newly chosen design from MiTablaDoc itself, not from the
        /// level-filtered copy shown in the grid.
        /// </summary>
        private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            CambiarReporte("Default", MiTablaDoc);
        }

        /// <summary>
        /// Opens Busqueda_Selectiva for accounts of the current Fiscal or Niff kind. On OK, its
        /// ResultadoBusqueda and tablafiltro become the filter; on any other result, the filter
        /// rows are cleared. With a filter the text box is locked and shows Contiene Filtro;
        /// without one it is emptied and unlocked, so the prefix search starts empty.
        /// </summary>
        private void btBusCuentas_Click(object sender, EventArgs e)
        {
            Busqueda_Selectiva buscarDatos = new Busqueda_Selectiva();
            buscarDatos.TipoBusqueda = "Cuentas";
            if (RDBFiscal.Checked == true)
            {
                buscarDatos.FiscaloNiff = "Fiscal";
            }
            if (RDBNiff.Checked == true)
            {
                buscarDatos.FiscaloNiff = "Niff";
            }
            if (buscarDatos.ShowDialog() == DialogResult.OK)
            {
                resultadoFiltro = buscarDatos.ResultadoBusqueda;
                ResultadoFil = buscarDatos.tablafiltro; ;
            }
            else
            {
                resultadoFiltro = buscarDatos.ResultadoBusqueda;
                ResultadoFil.Clear();
            }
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
        #endregion

        #region Botones especificos borrar
        /// <summary>
        /// Drops the account list and the prefix, so the next run covers every non-null account
        /// code.
        /// </summary>
        private void btBorrarCuenta_Click(object sender, EventArgs e)
        {
            txClienteRef.Text = "";
            txClienteRef.Enabled = true;
            resultadoFiltro = "Sin Filtro";
            ResultadoFil.Clear();
        }
        #endregion

        #region mostrar busquedas colocadas
        /// <summary>
        /// Shows the chosen accounts in MostrarTablas. If the table it holds afterwards has no
        /// rows, the filter is dropped as with btBorrarCuenta, and the queries go back to the
        /// prefix search.
        /// </summary>
        private void BtVerBusqueda_Click(object sender, EventArgs e)
        {
            MostrarTablas btverb = new MostrarTablas();
            btverb.ver_tabala = ResultadoFil;
            btverb.ShowDialog();

            if (!(btverb.ver_tabala.Rows.Count > 0))
            {
                txClienteRef.Text = "";
                txClienteRef.Enabled = true;
                resultadoFiltro = "Sin Filtro";
                ResultadoFil.Clear();
            }
        }
        #endregion

        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
    }
}
