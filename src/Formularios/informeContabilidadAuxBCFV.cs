/*
 * Builds a trial balance from MySQL data. The user picks a date field and range, Niff or Fiscal
 * books, cost centres, document types and an account level; Ejecutar then runs two queries over
 * the PUC chart of accounts, each joined with every ticked document's posting tables and with the
 * general diary. The first query covers the selected period and fills MiTablaDoc; the second
 * covers everything before the start date and fills MiTablaDoc1. Each table is rolled up so parent
 * accounts carry their sub-accounts' debits and credits, and sumarsaldototal then adds each
 * account's prior net to its period net. CambiarNIvel filters the result by code length, and
 * CambiarReporte passes it, together with a company row, to the embedded RDLC report and the
 * grids; amounts move between MySQL and C# as formatted strings, so the culture set on load must
 * match MySQL's FORMAT output.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Management; // Funciones de consulta de la pc


using System.Text.RegularExpressions; // PAra el Expresiones Regulares
using System.Security.Cryptography;

using System.Net.Mail;

// xslx
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

// Sftp
using Renci.SshNet;

namespace Zalnotor.Formularios;

public partial class informeContabilidadAuxBCFV : FormularioExportable
{
    /// <summary>
    /// Connection wrapper used for every query here; its Select result is read as a DataTable by
    /// column name.
    /// </summary>
    private Qualenix.DBconMysql dbConnect;
    /// <summary>
    /// Shared instance from VariableSystem.Instance(); only its usuario value is read, for the
    /// report's Usuario column.
    /// </summary>
    private Qualenix.VariableSystem datosgenerales = Qualenix.VariableSystem.Instance();

    /// <summary>
    /// Caption copied to the title bar in the Load handler, so it must be set before the form is
    /// shown.
    /// </summary>
    public string textForm = "";

    bool bt2 = false;
    /// <summary>
    /// Same toggle state for the cost-centre button, read and flipped by btCC_Click.
    /// </summary>
    bool bt1CC = false;

    /// <summary>
    /// SQL fragment limiting postings to the selected period; configurarQuery and
    /// configurarQueryanteriores rebuild it from the date pickers before each use.
    /// </summary>
    private string FechasConf = "";
    /// <summary>
    /// Companion fragment for postings dated before the start date, read only by the prior-balance
    /// query.
    /// </summary>
    private string FechasConfANTR = "";

    DataTable TB_totales = new DataTable();
    string Nivel_informe = "";
    /// <summary>
    /// Clause restricting postings to Fiscal ('F') or Niff ('N') rows, set by the radio handlers
    /// and again by each query builder.
    /// </summary>
    string Nivel_Contabilidad = "";
    /// <summary>
    /// Holds a name column for the chart SELECT and a plain label elsewhere; the per-document
    /// SELECTs pick the account name themselves with IF on CONTABILIDAD.
    /// </summary>
    string Nivel_Contabilidad1 = "";
    /// <summary>
    /// Period result, one row per account after GROUP BY, with amounts held as formatted strings;
    /// it is rolled up in place and later given prior and total balances.
    /// </summary>
    DataTable MiTablaDoc = new DataTable();
    /// <summary>
    /// Prior-balance result built the same way from earlier postings; afterwards sumarsaldototal
    /// reads only its CUENTA and Saldo_DyC columns.
    /// </summary>
    DataTable MiTablaDoc1 = new DataTable();

    /// <summary>
    /// Company row from DATOS_SOCIEDAD plus the report parameters, feeding the report's DataSet2
    /// and the Datos Sociedad grid.
    /// </summary>
    DataTable CopiaMitablaDoc = new DataTable();

    /// <summary>
    /// When set to "Filtro", all three query builders limit accounts to the CUENTA values listed in
    /// ResultadoFil instead of matching every code.
    /// </summary>
    string resultadoFiltro = "Sin Filtro";
    DataTable ResultadoFil = new DataTable();

    public informeContabilidadAuxBCFV()
    {
        // The designer controls exist only after InitializeComponent, and the database wrapper is
        // created once per form.
        InitializeComponent();
        // Obtener acceso a INsatnsia de ConexionMysql
        dbConnect = new Qualenix.DBconMysql();
    }

    private void Cartera_Simple_Load(object sender, EventArgs e)
    {
        // Cuando la cultura sea de Ingles, se usen los PUNTOS como separador de miles en lugar de Comas
        System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo("es", false);
        customCulture.NumberFormat.NumberDecimalSeparator = ".";
        customCulture.NumberFormat.NumberGroupSeparator = ",";
        customCulture.NumberFormat.CurrencyDecimalSeparator = ".";
        customCulture.NumberFormat.CurrencyGroupSeparator = ",";
        System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
        System.Threading.Thread.CurrentThread.CurrentUICulture = customCulture;

        this.Text = textForm;
        // Each grid and its navigator share one BindingSource, so swapping its DataSource later
        // refreshes both together.
        DGDocumento.DataSource = BSdocumento;


        BNdocumento.BindingSource = BSdocumento;

        DGDocumento1.DataSource = BSdocumento1;
        BNdocumento1.BindingSource = BSdocumento1;

        DTfechaDE.Format = DateTimePickerFormat.Custom;
        // ISO date text lets DTfechaDE.Text be spliced straight into SQL date literals of the form
        // 'yyyy-MM-dd 00:00:00'.
        DTfechaDE.CustomFormat = "yyyy-MM-dd";

        DTfechaHASTA.Format = DateTimePickerFormat.Custom;
        DTfechaHASTA.CustomFormat = "yyyy-MM-dd";


        // Setting the text of this drop-down list selects that item and fires
        // cbFechas_SelectedIndexChanged; the query builders still rebuild the date clause when
        // Ejecutar runs.
        cbFechas.Text = "Fecha de Contable";

        // Each loader clears and refills its list, so the ticking loop below must come after them.
        Cargar_DocTodos();
        Cargar_CentroCosto();

        toolStripComboBox1.Text = "No Definido";
        Default_MK_vista.RefreshReport();


        // Every document type starts ticked. Cost centres start unticked, which leaves the CC
        // filter off on the first run.
        for (int i = 0; i < CHLdoc.Items.Count; i++)
        {
            CHLdoc.SetItemChecked(i, true);
        }

        CBnivel.Text = "TODOS";

        Default_MK_vista.RefreshReport();
    }

    /// <summary>
    /// Fills the cost-centre list from TablaContenidosDetalles rows tagged CENTROS DE COSTO,
    /// replacing the placeholder items set in the designer.
    /// </summary>
    private void Cargar_CentroCosto()
    {
        DataTable xsqlmovi = new DataTable();

        // Only the NOMBRES column is read; the list follows whatever row order the server returns.
        xsqlmovi = dbConnect.Select("SELECT NOMBRES  FROM TablaContenidosDetalles where NombreTabla = 'CENTROS DE COSTO' ");


        CHLCC.Items.Clear();
        string Filclien;

        for (int i = 0; i < xsqlmovi.Rows.Count; i++)
        {
            // The cast needs NOMBRES to be a non-null string; a DBNull value would throw here.
            Filclien = (string)xsqlmovi.Rows[i]["NOMBRES"];
            CHLCC.Items.Add(Filclien);
        }


        // Ticking this extra entry adds "No Definido" to the CC regex, matching postings whose CC
        // column holds that exact text.
        CHLCC.Items.Add("No Definido");

    }

    private void button4_Click(object sender, EventArgs e)
    {
        // Delegates to marcardoc so the toggle logic lives in one place.
        marcardoc();
    }

    /// <summary>
    /// Ticks or unticks every document according to bt2 and swaps the caption. Load ticks all items
    /// without setting bt2, so the first click after load re-ticks everything and only changes the
    /// caption.
    /// </summary>
    void marcardoc()
    {
        // With an empty list nothing changes, and bt2 keeps its value.
        if (CHLdoc.Items.Count > 0)
        {
            if (!bt2)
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

    // Llenar detos tipo de factura
    private void Cargar_DocTodos()
    {
        // Lists the document types whose FormulariosDetalles row has CONTABILIDAD = 'SI', sorted
        // by name; configurarQuery looks these names up again to find each type's tables.
        DataTable xsqlmovi = new DataTable();


        xsqlmovi = dbConnect.Select("select FORMULARIO from FormulariosDetalles where CONTABILIDAD = 'SI' order by FORMULARIO asc  ");

        CHLdoc.Items.Clear();
        string Filclien;

        for (int i = 0; i < xsqlmovi.Rows.Count; i++)
        {
            Filclien = (string)xsqlmovi.Rows[i]["FORMULARIO"];
            CHLdoc.Items.Add(Filclien);
        }
    }

    /// <summary>
    /// Builds an unprefixed period clause from the pickers as they are at this moment.
    /// configurarQueryPUC overwrites FechasConf with a TA.-prefixed version before any query reads
    /// it.
    /// </summary>
    private void cbFechas_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cbFechas.Text == "Fecha de Creacion")
        {
            // Example: picker texts D1 and D2 give BETWEEN 'D1 00:00:00' AND 'D2 23:59:59',
            // covering both whole days.
            FechasConf = " AND FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" +
                         DTfechaHASTA.Text + " 23:59:59' ";
        }
        else if (cbFechas.Text == "Fecha de Contable")
        {
            FechasConf = " AND FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" +
                         DTfechaHASTA.Text + " 23:59:59' ";
        }
        else if (cbFechas.Text == "No Definido")
        {
            FechasConf = "";
        }
    }

    /// <summary>
    /// Returns the chart-of-accounts SELECT that heads every union: one row per PUC account with
    /// zero amounts, so accounts without movements still appear in the grouped result. The text
    /// ends with ';', which the callers later turn into UNION ALL.
    /// </summary>
    private string configurarQueryPUC()
    {
        if (CBnivel.Text == "TODOS")
        {
            Nivel_informe = " ";
        }
        else
        {
            // LENGTH counts the code's characters, so level 4 keeps 1, 11 and 1105 but not 110505.
            // BtEjecutar_Click leaves CBnivel at 2, so a later run keeps only chart codes of up to
            // two characters unless the level is changed first.
            Nivel_informe = " and LENGTH(T0.CUENTA)  <= " + CBnivel.Text + " ";
        }

        string xsql = "";
        string Doc = "";

        // These date fragments are rebuilt by both later builders; the chart SELECT itself carries
        // no date clause.
        if (cbFechas.Text == "Fecha de Creacion")
        {
            FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" +
                         DTfechaHASTA.Text + " 23:59:59' ";

            FechasConfANTR = " AND TA.FC BETWEEN '1888-01-01 00:00:00' AND '" +
                             DTfechaDE.Text + " 00:00:00' ";
        }
        else if (cbFechas.Text == "Fecha de Contable")
        {
            FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" +
                         DTfechaHASTA.Text + " 23:59:59' ";


            FechasConfANTR = " AND TA.FCONTABLE BETWEEN '1888-01-01 00:00:00' AND '" +
                             DTfechaDE.Text + " 00:00:00' ";
        }
        else if (cbFechas.Text == "No Definido")
        {
            FechasConf = "";
        }

        // Both branches put NOMBRE_NIFF in the name column of the chart rows.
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


        if (resultadoFiltro == "Filtro")
        {
            for (int i = 0; i < ResultadoFil.Rows.Count; i++)
            {
                // Each filtered account adds one OR term, and the two trims remove the leading
                // "OR". Example: accounts a and b give "OR T0.CUENTA = 'a' OR T0.CUENTA = 'b' ",
                // trimmed to " T0.CUENTA = 'a' OR T0.CUENTA = 'b' ".
                Doc = Doc + "OR T0.CUENTA = '" + EscaparSql((string)ResultadoFil.Rows[i]["CUENTA"]) + "' ";
            }

            Doc = Doc.TrimStart('O');
            Doc = Doc.TrimStart('R');

            Doc = " WHERE " + Doc + " ";
        }
        else
        {
            // '%%' matches every non-null code and keeps a WHERE in place for the level clause
            // appended after it.
            Doc = " WHERE T0.CUENTA like '%%' ";
        }

        // Column count and order must match the per-document and diary SELECTs exactly, because
        // UNION ALL pairs columns by position. Credits are '' here, which MySQL reads as 0 when
        // the outer query sums them.
        xsql = xsql +
               "\r\n                        SELECT  T0.CUENTA , " + Nivel_Contabilidad1 +
               " AS 'Nombre_de_La_Cuenta', \r\n                        '0' AS 'Saldo_Anterior',\r\n                        '0' AS 'Debitos',\r\n                        '' AS 'Creditos', \r\n                        '0' AS 'Saldo_DyC',\r\n                        '0' AS 'Saldo_Total',\r\n                        '0' AS 'VALOR_IMPORTE',\r\n                        '' AS 'NATURALEZA', \r\n                        '' as 'NITCC',\r\n                        '' as 'CONSECUTIVO_INTERNO',\r\n                        '' as 'NUMERO_SISTEMAS',\r\n                        '' as 'DOC_FORMULARIO',\r\n                        '' as 'CONTABILIDAD',\r\n                        '' as 'ESTADO',\r\n                        '' as 'FC'  , \r\n                        '' as 'FCONTABLE',\r\n                        '' as 'FORMULARIO',\r\n                        length(T0.CUENTA) as 'Nivel',\r\n                        SUBSTRING(T0.CUENTA,1,2) as 'Razon_Social',\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono'\r\n\r\n                        FROM  PUC T0\r\n                         " + Doc +
               "     " + Nivel_informe + "\r\n                        ;";

        return xsql;
    }

    /// <summary>
    /// Builds and runs the period query. The chart rows from ValorAseguir, one SELECT per ticked
    /// document type and the diary SELECT are joined by UNION ALL and grouped by account; the
    /// result fills MiTablaDoc, which sumaranterioresreal then rolls up.
    /// </summary>
    private void configurarQuery(string ValorAseguir)
    {
        string xsql = "";

        // Preferencia del valor a seguir
        if (ValorAseguir != "") xsql = ValorAseguir;

        string Seguir = "";
        string Doc = "";
        string Texto = "";
        string Doc1 = "";
        string DocFormulario = "";


        // BETWEEN includes both ends, so postings stamped exactly at 23:59:59 on the end date are
        // counted in the period.
        if (cbFechas.Text == "Fecha de Creacion")
        {
            FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" +
                         DTfechaHASTA.Text + " 23:59:59' ";

            FechasConfANTR = " AND TA.FC BETWEEN '1888-01-01 00:00:00' AND '" +
                             DTfechaDE.Text + " 00:00:00' ";
        }
        else if (cbFechas.Text == "Fecha de Contable")
        {
            FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" +
                         DTfechaHASTA.Text + " 23:59:59' ";


            FechasConfANTR = " AND TA.FCONTABLE BETWEEN '1888-01-01 00:00:00' AND '" +
                             DTfechaDE.Text + " 00:00:00' ";
        }
        else if (cbFechas.Text == "No Definido")
        {
            FechasConf = "";
        }

        // Both checks run, but the two radio buttons share a container and exclude each other, so
        // one of the two clauses remains.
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
            // The last item gets no trailing '|': ticking A, B and C yields A|B|C.
            for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
            {
                // Regex.Escape and then EscaparSql: a name A.B becomes A\.B and then A\\.B in the
                // SQL text, which MySQL's string parser turns back into A\.B, so REGEXP matches
                // the dot literally.
                if (i == CHLCC.CheckedItems.Count - 1)
                    Texto += Regex.Escape(CHLCC.CheckedItems[i].ToString());
                else
                    Texto += Regex.Escape(CHLCC.CheckedItems[i].ToString()) + "|";
            }

            // The ticked cost centres, regex-escaped, are joined with '|' into one anchored MySQL
            // REGEXP, so a posting matches if its CC is one whole name. Example: "^(A|B)$"
            // matches "A" and "B" but not "AB".
            Doc1 = " and T1.CC regexp '^(" + EscaparSql(Texto) + ")$' ";
        }
        else
        {
            // With no centre ticked there is no CC clause, so postings from every cost centre
            // count.
            Doc1 = "";
            Texto = "";
        }


        Seguir = "";

        if (resultadoFiltro == "Filtro")
        {
            for (int i = 0; i < ResultadoFil.Rows.Count; i++)
            {
                Doc = Doc + "OR CUENTA = '" + EscaparSql((string)ResultadoFil.Rows[i]["CUENTA"]) + "' ";
            }

            Doc = Doc.TrimStart('O');
            Doc = Doc.TrimStart('R');

            Doc = " WHERE " + Doc + " ";
        }
        else
        {
            // Seguir is empty, so the pattern is '%' and every non-null code passes the outer
            // WHERE.
            Doc = " where CUENTA like '" + Seguir + "%' ";
        }

        // Checked document types (possibly none), then the general diary, joined to the chart
        // query by UNION ALL.
        {
            // A ticked type with no matching FormulariosDetalles row adds nothing to the union.
            for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
            {
                // Saber cuentas con movimientos

                DocFormulario = CHLdoc.CheckedItems[i].ToString();


                DataTable mytable3 = new DataTable();

                // Looks up table names for the ticked type: REFERENCIA and NOMBRE joined by '_'
                // name the header table, and that name plus "_RD" names its posting table.
                // Example: values R and N give header R_N and postings R_N_RD.
                string Myquery1 = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' " +
                                  "FROM FormulariosDetalles A0 " +
                                  "WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + EscaparSql(DocFormulario) + "'";

                mytable3 = dbConnect.Select(Myquery1);

                string aca0 = "";
                string aca1 = "";

                for (int j = 0; j < mytable3.Rows.Count; j++)
                {
                    aca0 = (string)mytable3.Rows[j]["NomTabla"];
                    aca1 = (string)mytable3.Rows[j]["FORMULARIO"];


                    // Each posting becomes a debit or a credit according to CRE_DEB, with commas
                    // stripped from VALOR so the outer SUM adds numbers. Requiring TA.ESTADO = ''
                    // keeps only postings whose header row was found and has an empty status, so
                    // the unmatched rows that the LEFT JOINs would add are dropped.
                    xsql = xsql +
                           "\r\n                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',\r\n                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',\r\n                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', \r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_DyC',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',\r\n                                     FORMAT( (((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),2) AS 'VALOR_IMPORTE',\r\n                                     T1.CRE_DEB AS 'NATURALEZA', \r\n                                    TA.NITCC,\r\n                                    TA.CONSECUTIVO_INTERNO,\r\n                                    TA.NUMERO_SISTEMAS,\r\n                                    TA.DOC_FORMULARIO,\r\n                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + EscaparSql(aca1) + "') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',\r\n                        SUBSTRING(T0.CUENTA,1,2) as 'Razon_Social',\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono'\r\n                                    FROM  PUC T0\r\n                                    LEFT JOIN " + aca0 +
                           "_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA \r\n                                    LEFT JOIN " +
                           aca0 + " TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC \r\n" +
                           "                                    WHERE TA.ESTADO = ''  " + Nivel_Contabilidad +
                           "  AND TA.DOC_FORMULARIO = '" + EscaparSql(aca1) + "'     " + FechasConf + "    " + Doc1 +
                           "     \r\n                                    ;";
                }
            }

            // Diario en lugar de Clase 01 Como los cierres de resultados son 01 el condicional no se puede aplicar a 01

            string resul = "";

            // The result-closing exclusion applies only to the period's diary postings; the
            // prior-balance query has no such clause, as the note under the checkbox says.
            if (Cierre_Res.Checked)
            {
                resul = " AND T1.C_RESULTADOS = 'NO' ";
            }


            // Diary postings carry their own status, date, form name and cost centre, so the TA.
            // prefixes in the shared fragments are rewritten to T1. before use.
            xsql = xsql +
                   "\r\n                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',\r\n                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',\r\n                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', \r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_DyC',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',\r\n                                     FORMAT( (((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),2) AS 'VALOR_IMPORTE',\r\n                                     T1.CRE_DEB AS 'NATURALEZA', \r\n                                    TA.NITCC,\r\n                                    TA.NUMERO_INTERNO,\r\n                                    '' AS 'NUMERO_SISTEMAS',\r\n                                    TA.FORMULARIO,\r\n                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE','REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',\r\n                        SUBSTRING(T0.CUENTA,1,2) as 'Razon_Social',\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono'\r\n                                    FROM  PUC T0\r\n                                    LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA \r\n                                    LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC \r\n" +
                   "                                    WHERE ( T1.ESTADO = ''  " + Nivel_Contabilidad +
                   "  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD'     " + FechasConf.Replace("TA.", "T1.") +
                   "   " + Doc1.Replace("TA.", "T1.") + "  " + resul + " )    \r\n\r\n                                    ;";


            // Every SELECT ends with ';'. Dropping the final one and replacing the rest chains
            // them: chart;doc;diary; becomes chart UNION ALL doc UNION ALL diary.
            xsql = xsql.TrimEnd(';');
            xsql = xsql.Replace(";", " UNION ALL ");
        }


        // NUEVO Cruzando PUC        
        xsql = "  Select  CUENTA,\r\n                           Nombre_de_La_Cuenta,\r\n                           '00000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',\r\n                           FORMAT(SUM(replace(Debitos,',','')),2) as 'Debitos',\r\n                           FORMAT(SUM(replace(Creditos,',','')),2) as 'Creditos',\r\n                            FORMAT((SUM(Debitos) - SUM(Creditos) ),2)  AS 'Saldo_DyC',\r\n                           '00000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total', \r\n                           '0' as 'VALOR_IMPORTE',\r\n                           '' AS 'NATURALEZA', \r\n                           '' as 'NITCC',\r\n                           '' as 'CONSECUTIVO_INTERNO',\r\n                           '' as 'NUMERO_SISTEMAS',\r\n                           '' as 'DOC_FORMULARIO',\r\n                            CONTABILIDAD,\r\n                            ESTADO,FC,FCONTABLE,FORMULARIO,Nivel,\r\n                        Razon_Social,\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono'\r\n                            from (" + xsql +
               ") as a0000   " + Doc + "   GROUP BY  CUENTA  order by CUENTA asc ";


        // The outer query groups the union by CUENTA, giving one row per account with summed
        // debits and credits formatted by FORMAT(x,2), e.g. 1234.5 as "1,234.50". Its name,
        // CONTABILIDAD and date columns are not aggregated and come from one row of each group,
        // which MySQL accepts only with ONLY_FULL_GROUP_BY off; ascending order puts each parent
        // code before its sub-accounts.
        MiTablaDoc = dbConnect.Select(xsql);
        // The rollup must run on the freshly loaded table, before sumarsaldototal reads Saldo_DyC.
        sumaranterioresreal();
    }

    /// <summary>
    /// Same construction as configurarQuery, but with FechasConfANTR in place of the period clause,
    /// giving each account's movements before the start date in MiTablaDoc1. The result-closing
    /// exclusion is not applied here.
    /// </summary>
    private void configurarQueryanteriores(string ValorAseguir)
    {
        string xsql = "";

        // Preferencia del valor a seguir
        if (ValorAseguir != "") xsql = ValorAseguir;

        string Seguir = "";
        string Doc = "";
        string Texto = "";
        string Doc1 = "";
        string DocFormulario = "";


        if (cbFechas.Text == "Fecha de Creacion")
        {
            // The period upper bound is the end date at 23:59:59. The prior range ends just before
            // the start date 00:00:00, so postings stamped exactly at midnight of the start date
            // fall in the period only.
            FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" +
                         DTfechaHASTA.Text + " 23:59:59' ";

            FechasConfANTR = " AND TA.FC >= '1888-01-01 00:00:00' AND TA.FC < '" +
                             DTfechaDE.Text + " 00:00:00' ";
        }
        else if (cbFechas.Text == "Fecha de Contable")
        {
            FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" +
                         DTfechaHASTA.Text + " 23:59:59' ";


            FechasConfANTR = " AND TA.FCONTABLE >= '1888-01-01 00:00:00' AND TA.FCONTABLE < '" +
                             DTfechaDE.Text + " 00:00:00' ";
        }
        else if (cbFechas.Text == "No Definido")
        {
            // "No Definido" clears FechasConf, so the period holds every posting and the prior
            // query must hold none.
            FechasConf = "";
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
            for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
            {
                if (i == CHLCC.CheckedItems.Count - 1)
                    Texto += Regex.Escape(CHLCC.CheckedItems[i].ToString());
                else
                    Texto += Regex.Escape(CHLCC.CheckedItems[i].ToString()) + "|";
            }

            // Same cost-centre regex as the period query, so both ranges cover the same centres.
            Doc1 = " and T1.CC regexp '^(" + EscaparSql(Texto) + ")$' ";
        }
        else
        {
            Doc1 = "";
            Texto = "";
        }


        Seguir = "";

        if (resultadoFiltro == "Filtro")
        {
            for (int i = 0; i < ResultadoFil.Rows.Count; i++)
            {
                Doc = Doc + "OR CUENTA = '" + EscaparSql((string)ResultadoFil.Rows[i]["CUENTA"]) + "' ";
            }

            Doc = Doc.TrimStart('O');
            Doc = Doc.TrimStart('R');

            Doc = " WHERE " + Doc + " ";
        }
        else
        {
            Doc = " where CUENTA like '" + Seguir + "%' ";
        }

        // Checked document types (possibly none), then the general diary.
        {
            // Same per-type lookup and posting SELECT as the period query, bounded by the
            // prior-date fragment instead.
            for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
            {
                // Saber cuentas con movimientos

                DocFormulario = CHLdoc.CheckedItems[i].ToString();


                DataTable mytable3 = new DataTable();

                string Myquery1 = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' " +
                                  "FROM FormulariosDetalles A0 " +
                                  "WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '" + EscaparSql(DocFormulario) + "'";

                mytable3 = dbConnect.Select(Myquery1);

                string aca0 = "";
                string aca1 = "";

                for (int j = 0; j < mytable3.Rows.Count; j++)
                {
                    aca0 = (string)mytable3.Rows[j]["NomTabla"];
                    aca1 = (string)mytable3.Rows[j]["FORMULARIO"];


                    xsql = xsql +
                           "\r\n                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',\r\n                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',\r\n                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', \r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_DyC',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',\r\n                                     FORMAT( (((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),2) AS 'VALOR_IMPORTE',\r\n                                     T1.CRE_DEB AS 'NATURALEZA', \r\n                                    TA.NITCC,\r\n                                    TA.CONSECUTIVO_INTERNO,\r\n                                    TA.NUMERO_SISTEMAS,\r\n                                    TA.DOC_FORMULARIO,\r\n                                    ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + EscaparSql(aca1) + "') as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',\r\n                        SUBSTRING(T0.CUENTA,1,2) as 'Razon_Social',\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono'\r\n                                    FROM  PUC T0\r\n                                    LEFT JOIN " + aca0 +
                           "_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA \r\n                                    LEFT JOIN " +
                           aca0 + " TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC \r\n" +
                           "                                    WHERE TA.ESTADO = ''  " + Nivel_Contabilidad +
                           "  AND TA.DOC_FORMULARIO = '" + EscaparSql(aca1) + "'     " + FechasConfANTR + "    " + Doc1 +
                           "     \r\n                                    ;";
                }
            }

            // Diary postings before the start date; as in the period query, the shared fragments
            // are switched from TA. to T1. columns.
            xsql = xsql +
                   "\r\n                                    SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',\r\n                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debitos',\r\n                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Creditos', \r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_DyC',\r\n                                    '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',\r\n                                     FORMAT( (((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),2) AS 'VALOR_IMPORTE',\r\n                                     T1.CRE_DEB AS 'NATURALEZA', \r\n                                     TA.NITCC,\r\n                                     TA.NUMERO_INTERNO,\r\n                                     '' AS 'NUMERO_SISTEMAS',\r\n                                     TA.FORMULARIO,\r\n                                     ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE','REGISTRO DIARIO CONTABILIDAD' as 'FORMULARIO',length(T0.CUENTA) as 'Nivel',\r\n                        SUBSTRING(T0.CUENTA,1,2) as 'Razon_Social',\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono'\r\n                                     FROM  PUC T0\r\n                                     LEFT JOIN CONT_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA \r\n                                     LEFT JOIN CONT_RD_DOC TA     ON TA.NUMERO_INTERNO = T1.NUMERO_INTERNO_DOC \r\n" +
                   "                                     WHERE ( T1.ESTADO = ''  " + Nivel_Contabilidad +
                   "  AND T1.FORMULARIO = 'REGISTRO DIARIO CONTABILIDAD'     " + FechasConfANTR.Replace("TA.", "T1.") +
                   "   " + Doc1.Replace("TA.", "T1.") + " )      \r\n\r\n                                    ;";


            // Joins the SELECTs with UNION ALL the same way as the period query.
            xsql = xsql.TrimEnd(';');
            xsql = xsql.Replace(";", " UNION ALL ");
        }


        // NUEVO Cruzando PUC        
        xsql = "  Select  CUENTA,\r\n                           Nombre_de_La_Cuenta,\r\n                           '00000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Anterior',\r\n                           FORMAT(SUM(replace(Debitos,',','')),2) as 'Debitos',\r\n                           FORMAT(SUM(replace(Creditos,',','')),2) as 'Creditos',\r\n                           FORMAT((SUM(Debitos) - SUM(Creditos) ),2)  AS 'Saldo_DyC',\r\n                           '00000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total', \r\n                           '0' as 'VALOR_IMPORTE',\r\n                            '' AS 'NATURALEZA', \r\n                           '' as 'NITCC',\r\n                           '' as 'CONSECUTIVO_INTERNO',\r\n                           '' as 'NUMERO_SISTEMAS',\r\n                           '' as 'DOC_FORMULARIO',\r\n                            CONTABILIDAD,\r\n                            ESTADO,FC,FCONTABLE,FORMULARIO,Nivel,\r\n                        SUBSTRING(CUENTA,1,2) as 'Razon_Social',\r\n                        '' as 'Nombres',\r\n                        '' as 'PrimerApellido',\r\n                        '' as 'SegundoApellido',\r\n                        '' as 'Cod_Pais',\r\n                        '' as 'Cod_Depto',\r\n                        '' as 'Cod_Cidudad',\r\n                        '' as 'Pais',\r\n                        '' as 'Depto',\r\n                        '' as 'Cidudad',\r\n                        '' as 'Direccion',\r\n                        '' as 'Telefono'\r\n                            from (" + xsql +
               ") as a0000   " + Doc + "   GROUP BY  CUENTA  order by CUENTA asc ";


        // Rolled up like the period table, so parent accounts carry their sub-accounts' earlier
        // movements.
        MiTablaDoc1 = dbConnect.Select(xsql);
        sumaranterioresreal1();
    }

    /// <summary>
    /// Rolls each account's debits and credits up from every longer account code that starts with
    /// it, so a parent shows its own movements plus those of its descendants. Example: if account
    /// 11 has rows 1105 (D 100) and 110505 (D 40), 11 gets D 140; a six-digit account with no
    /// sub-accounts keeps its own movements.
    /// </summary>
    private void sumaranterioresreal()
    {
        string xVL = "";

        string xVLR = "";
        string xVLR1 = "";


        string Seguir = "";

        int xNivelm = 0;

        double Suma = 0;

        double Debitoss = 0;
        double Creditoss = 0;

        // Rows are updated in place as the loop runs. Because the table is sorted ascending, a
        // parent is processed before its sub-accounts, so the values it adds are still each
        // sub-account's own and no rolled-up total is added twice.
        for (int m = 0; m < MiTablaDoc.Rows.Count; m++)
        {
            xVL = (string)MiTablaDoc.Rows[m]["CUENTA"];

            xVLR = (string)MiTablaDoc.Rows[m]["Creditos"];
            xVLR1 = (string)MiTablaDoc.Rows[m]["Debitos"];


            xNivelm = Convert.ToInt32(MiTablaDoc.Rows[m]["Nivel"]);


            // Codes of eight or more characters keep their queried amounts and are not rolled up.
            if (xNivelm < 8)
            {
                Debitoss = Convert.ToDouble(xVLR1);
                Creditoss = Convert.ToDouble(xVLR);

                foreach (DataRow row in MiTablaDoc.Rows)
                {
                    Seguir = row["CUENTA"].ToString();

                    if (xVL != Seguir)
                    {
                        // Only codes at least as long as the current one can start with it;
                        // shorter ones are skipped before Substring, which would throw on them.
                        int Numero1 = xVL.ToArray().Count();
                        int Numero2 = Seguir.ToArray().Count();

                        if (Numero1 <= Numero2)
                        {
                            string val = "";
                            val = Seguir.Substring(0, Numero1);

                            if (xVL == val)
                            {
                                Debitoss = Debitoss + Convert.ToDouble(row["Debitos"].ToString());
                                Creditoss = Creditoss + Convert.ToDouble(row["Creditos"].ToString());
                            }
                            else
                            {
                                Debitoss = Debitoss + 0;
                                Creditoss = Creditoss + 0;
                            }
                        }
                    }
                }

                // ToString("N") writes the totals back comma-grouped with two decimals, e.g.
                // 1234.5 as "1,234.50", so later parses still work.
                MiTablaDoc.Rows[m]["Creditos"] = Creditoss.ToString("N");
                MiTablaDoc.Rows[m]["Debitos"] = Debitoss.ToString("N");


                // Net balance is debits minus credits: D 140 and C 60 give "80.00".
                Suma = Creditoss * -1 + Debitoss;

                MiTablaDoc.Rows[m]["Saldo_DyC"] = Suma.ToString("N");
            }
        }
    }

    /// <summary>
    /// Same rollup as sumaranterioresreal, applied to the prior-balance table MiTablaDoc1; changes
    /// to one should be made to both.
    /// </summary>
    private void sumaranterioresreal1()
    {
        string xVL = "";

        string xVLR = "";
        string xVLR1 = "";


        string Seguir = "";

        int xNivelm = 0;

        double Suma = 0;

        double Debitoss = 0;
        double Creditoss = 0;

        // Relies on the same ascending order by CUENTA from the prior query's ORDER BY.
        for (int m = 0; m < MiTablaDoc1.Rows.Count; m++)
        {
            xVL = (string)MiTablaDoc1.Rows[m]["CUENTA"];

            xVLR = (string)MiTablaDoc1.Rows[m]["Creditos"];
            xVLR1 = (string)MiTablaDoc1.Rows[m]["Debitos"];


            xNivelm = Convert.ToInt32(MiTablaDoc1.Rows[m]["Nivel"]);


            if (xNivelm < 8)
            {
                Debitoss = Convert.ToDouble(xVLR1);
                Creditoss = Convert.ToDouble(xVLR);

                foreach (DataRow row in MiTablaDoc1.Rows)
                {
                    Seguir = row["CUENTA"].ToString();

                    if (xVL != Seguir)
                    {
                        int Numero1 = xVL.ToArray().Count();
                        int Numero2 = Seguir.ToArray().Count();

                        if (Numero1 <= Numero2)
                        {
                            string val = "";
                            val = Seguir.Substring(0, Numero1);

                            if (xVL == val)
                            {
                                Debitoss = Debitoss + Convert.ToDouble(row["Debitos"].ToString());
                                Creditoss = Creditoss + Convert.ToDouble(row["Creditos"].ToString());
                            }
                            else
                            {
                                Debitoss = Debitoss + 0;
                                Creditoss = Creditoss + 0;
                            }
                        }
                    }
                }

                MiTablaDoc1.Rows[m]["Creditos"] = Creditoss.ToString("N");
                MiTablaDoc1.Rows[m]["Debitos"] = Debitoss.ToString("N");


                Suma = Creditoss * -1 + Debitoss;

                MiTablaDoc1.Rows[m]["Saldo_DyC"] = Suma.ToString("N");
            }
        }
    }

    /// <summary>
    /// Joins the two rolled-up tables by account code: each MiTablaDoc row gets the matching
    /// MiTablaDoc1 net as Saldo_Anterior, and Saldo_Total is the period net plus that prior net. It
    /// must run after both queries and both rollups.
    /// </summary>
    private void sumarsaldototal()
    {
        string cuentaact = "";

        string NIVELactu = "";

        string xVL = "";

        string xVLR = "";
        string xVLR1 = "";

        string xVL1 = "";

        int xNivelm = 0;
        int xNivelm1 = 0;

        double Debitoss = 0;

        double Sumatotal = 0;

        for (int m = 0; m < MiTablaDoc.Rows.Count; m++)
        {
            xVL = (string)MiTablaDoc.Rows[m]["CUENTA"];

            xVLR = (string)MiTablaDoc.Rows[m]["Saldo_DyC"];
            xVLR1 = (string)MiTablaDoc.Rows[m]["Saldo_Total"];


            xNivelm = Convert.ToInt32(MiTablaDoc.Rows[m]["Nivel"]);


            // Debitoss is reset per account, so an account that is missing from MiTablaDoc1 has a
            // prior balance of zero.
            Debitoss = 0;
            // Scans the whole prior table for each account; GROUP BY leaves one row per code, so
            // at most one match sets the value.
            foreach (DataRow row in MiTablaDoc1.Rows)
            {
                NIVELactu = row["Nivel"].ToString();
                cuentaact = row["CUENTA"].ToString();
                xVL1 = row["Saldo_DyC"].ToString();
                xNivelm1 = NIVELactu.ToArray().Count();


                if (xVL == cuentaact)
                {
                    Debitoss = Convert.ToDouble(row["Saldo_DyC"].ToString());
                }
            }

            // Example: period net "1,500.00" and prior net "-200.00" give Saldo_Anterior "-200.00"
            // and Saldo_Total "1,300.00".
            Sumatotal = Convert.ToDouble(xVLR);

            MiTablaDoc.Rows[m]["Saldo_Anterior"] = Debitoss.ToString("N");

            double Suma11 = Sumatotal + Debitoss;

            MiTablaDoc.Rows[m]["Saldo_Total"] = Suma11.ToString("N");
        }
    }

    /// <summary>
    /// Runs a full calculation: clears both grids, builds the chart SELECT, runs the period and
    /// prior queries with it as their first union member, merges prior balances into the period
    /// table, then shows level 2.
    /// </summary>
    private void BtEjecutar_Click(object sender, EventArgs e)
    {
        DataTable dtnull = new DataTable();
        // Binding an empty table first clears the previous results from both grids.
        BSdocumento.DataSource = dtnull;
        DGDocumento.DataSource = BSdocumento;
        BNdocumento.BindingSource = BSdocumento;

        // NUEVO
        BSdocumento1.DataSource = dtnull;
        DGDocumento1.DataSource = BSdocumento1;
        BNdocumento1.BindingSource = BSdocumento1;

        string datos;


        datos = configurarQueryPUC();

        // Both queries must finish and be rolled up before sumarsaldototal combines them.
        configurarQuery(datos);
        configurarQueryanteriores(datos);

        sumarsaldototal();

        // Setting the text fires CBnivel_SelectedIndexChanged only when the selection changes; the
        // explicit call covers a level that was already 2, so the report may be rebuilt twice.
        CBnivel.Text = "2";
        CambiarNIvel();
    }

    /// <summary>
    /// For the "Default" view, sums the liabilities and equity classes, loads the company row with
    /// report parameters, and binds TabLAFINAL and that row to the report, the result grid and the
    /// Datos Sociedad grid. Any view name ends with a report refresh.
    /// </summary>
    void CambiarReporte(string Vista, DataTable TabLAFINAL)
    {
        // CALCULAR TOTAL PASIVO + Patrimonio

        if (Vista == "Default")
        {
            string xNivel1 = "";

            string xpas = "";

            double Sumpap = 0;

            // Reads the full MiTablaDoc, not TabLAFINAL, so the total does not depend on the level
            // filter. Only codes exactly "2" or "3" count, e.g. Saldo_Total "-5,000.00" and
            // "-3,000.00" give -8000.
            for (int m = 0; m < MiTablaDoc.Rows.Count; m++)
            {
                xNivel1 = (string)MiTablaDoc.Rows[m]["CUENTA"];

                if (xNivel1 == "2" || xNivel1 == "3")
                {
                    // DataTable column lookup falls back to a case-insensitive match, so
                    // "Saldo_total" finds the Saldo_Total column.
                    xpas = (string)MiTablaDoc.Rows[m]["Saldo_total"];
                    Sumpap = Sumpap + Convert.ToDouble(xpas);
                }
            }


            string datav = "";

            string APRO = "";
            string MOSTRARC = "";
            string MOSTRARCNOM = "";

            if (chAm.Checked) APRO = "SI"; else APRO = "NO";
            if (chMc.Checked) MOSTRARC = "SI"; else MOSTRARC = "NO";
            // This flag is inverted: ticking Mostrar Cuenta sends NO as PMostrarCuenta.
            if (cbMC.Checked) MOSTRARCNOM = "NO"; else MOSTRARCNOM = "SI";


            // The other totals are literal "0". TPasivoyPatrimonio comes from Sumpap.ToString(),
            // which writes no group separators, e.g. -8000.
            datav = "Select NITCC, NOMBRES, LOGO as 'LOGO',  '" + DTfechaDE.Text +
                    " 00:00:00' as 'F_ini', '" + DTfechaHASTA.Text + " 23:59:59' as 'F_Final' , '" +
                    EscaparSql(datosgenerales.usuario) + "' as 'Usuario', '" + CBnivel.Text +
                    "' as 'TipoConsulta', '" + APRO + "' as 'PAproxMiles', '" + MOSTRARC +
                    "' as 'PMostrarVCero', '" + MOSTRARCNOM + "' as 'PMostrarCuenta', '" +
                    "0" + "' as 'TActivoCorriente', '" +
                    "0" + "' as 'TActivoNoCorriente', '" +
                    "0" + "' as 'TActivo', '" +
                    "0" + "' as 'TC2223', '" +
                    "0" + "' as 'TPasivos', '" +
                    "0" + "' as 'TPatrimonio', '" +
                    Sumpap.ToString() + "' as 'TPasivoyPatrimonio' " +
                    "FROM DATOS_SOCIEDAD WHERE ID = 1   ";


            Microsoft.Reporting.WinForms.ReportDataSource a = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource b = new Microsoft.Reporting.WinForms.ReportDataSource();

            // Clearing first makes each refresh start with exactly the two sources added below.
            Default_MK_vista.LocalReport.DataSources.Clear();


            CopiaMitablaDoc = dbConnect.Select(datav);


            Default_MK_vista.LocalReport.ReportEmbeddedResource =
                "Zalnotor.Impresiones_Default.ReportBC1.rdlc";
            BSdocumento3.DataSource = TabLAFINAL;


            BSdocumento2.DataSource = CopiaMitablaDoc;
            DGDocumento2.DataSource = BSdocumento2;
            BNdocumento2.BindingSource = BSdocumento2;

            Default_MK_vista.LocalReport.ReportPath = "";
            // The names DataSet1 and DataSet2 must match the datasets in ReportBC1.rdlc, the same
            // pairing the designer sets up.
            a.Name = "DataSet1";
            a.Value = BSdocumento3.DataSource;
            b.Name = "DataSet2";
            b.Value = BSdocumento2.DataSource;
            Default_MK_vista.LocalReport.DataSources.Add(a);
            Default_MK_vista.LocalReport.DataSources.Add(b);

            // The flat-result grid shows the same table the report receives.
            BSdocumento.DataSource = TabLAFINAL;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
        }

        Default_MK_vista.RefreshReport();
    }

    /// <summary>
    /// Toggles every cost centre with bt1CC, as marcardoc does for documents. With every centre
    /// ticked the regex still limits postings to the listed names, while with none ticked the CC
    /// clause is dropped.
    /// </summary>
    private void btCC_Click(object sender, EventArgs e)
    {
        if (CHLCC.Items.Count > 0)
        {
            if (!bt1CC)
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
    /// Exports DGDocumento in the chosen format, then resets the progress bar and the choice to No
    /// Definido so the same format can be picked again.
    /// </summary>
    private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (toolStripComboBox1.Text == "No Definido")
        {
        }


        // excel creacion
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
    /// Writes the grid as semicolon-separated text with every header and cell wrapped in double
    /// quotes, one line per row; a row with 11 and 100.00 becomes "11";"100.00". A null cell
    /// becomes "".
    /// </summary>
    private void exportarscv(DataGridView dataa)
    {
        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
        // Both filter entries write the same text; only the file extension differs.
        saveFileDialog1.Filter = @"Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods";
        saveFileDialog1.FileName = "_";
        saveFileDialog1.Title = "Exportar a CSV  y Openpoffice";
        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
            StringBuilder sb = new StringBuilder();
            //Obtenemos los encabezados de cada columna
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

            int cont = 0;

            // The bar advances one step per row and ends at the row count.
            toolStripProgressBar1.Maximum = dataa.Rows.Count;

            // Ahora obtenemos las filas de datos, con un bucle dentro de otro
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

                sb.AppendLine(); //El vuelco a un documento se realiza en este punto
                cont++;
                toolStripProgressBar1.Value = cont;
            }

            // false overwrites any existing file; Encoding.Default uses the platform's default
            // encoding.
            StreamWriter sw = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default); //Aqui se puede modificar el tipo de codificación que se utilizará
            sw.Write(sb.ToString()); //Se pasa la codificación a cadena de texto y se incorpora al documento final
            sw.Close(); //Se cierra el archivo, se realiza un vuelco de memoria a disco definitivo
        }
    }

    private void CBnivel_SelectedIndexChanged(object sender, EventArgs e)
    {
        CambiarNIvel();
    }

    void CambiarNIvel()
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
            // Clearing matters because the numbered branch leaves a filter set on the same
            // DefaultView.
            MiTablaDoc.DefaultView.RowFilter = "";
            BSdocumento.DataSource = MiTablaDoc;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            CambiarReporte("Default", MiTablaDoc);
        }
        else
        {
            // Errors are swallowed: before the first run MiTablaDoc has no Nivel column, so
            // Columns["Nivel"] is null and the access throws, leaving the report as it was.
            try
            {
                string stringToCheck = "[" + MiTablaDoc.Columns["Nivel"].ColumnName + "]";


                DataView viewFilter = MiTablaDoc.DefaultView;
                // Example: level 2 keeps rows with Nivel 1 and 2, such as 1 and 11, and drops
                // 1105; Nivel holds MySQL's length() result, so the comparison is numeric.
                viewFilter.RowFilter = stringToCheck + " <= " + CBnivel.Text;
                // Clone copies only the columns and ImportRow copies each visible row, so the
                // report gets its own table while MiTablaDoc keeps every row.
                DataTable filterdView = viewFilter.Table.Clone();
                foreach (DataRowView drv in viewFilter)
                    filterdView.ImportRow(drv.Row);

                CambiarReporte("Default", filterdView);
            }
            catch
            {
            }
        }
    }

    private void RDBFiscal_CheckedChanged(object sender, EventArgs e)
    {
        // Keeps the clause fields in step with the selection; the query builders set the same
        // values again before each run.
        if (RDBFiscal.Checked)
        {
            Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
            Nivel_Contabilidad1 = "Fiscal";
        }
    }

    private void RDBNiff_CheckedChanged(object sender, EventArgs e)
    {
        // Mirror of the Fiscal handler for Niff postings.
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

    // Convertir imagen desde un arreglo de bytes
    public Image byteArrayToImage(byte[] byteArrayIn)
    {
        // The MemoryStream is left open because GDI+ reads from it for the lifetime of an Image
        // made by FromStream. Invalid or null bytes show the exception text and return null.
        try
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString());
            Image img_ = null;
            return img_;
        }
    }

    private void btBorrarCuenta_Click(object sender, EventArgs e)
    {
    }

    // Escapar valores de texto antes de incluirlos en una consulta
    private static string EscaparSql(string valor)
    {
        // Null becomes an empty string. Backslashes are doubled first, then single quotes, so
        // a\b'c becomes a\\b''c, which MySQL reads back as the original text inside a quoted
        // literal.
        if (valor == null) return "";
        return valor.Replace("\\", "\\\\").Replace("'", "''");
    }
}
