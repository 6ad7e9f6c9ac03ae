/*
 * Builds a trial-balance report on the chart of accounts in PUC, optionally filtered by account
 * prefix and level, and loads it into DGDocumento. For each listed account it sums debits and
 * credits from the checked document types over the chosen date range, and it also sums a prior
 * balance for everything dated before the start date. It can then export the grid to CSV or Excel.
 * The filter handlers store SQL fragments in fields, and BtEjecutar_Click reads them in order. It
 * first loads the account rows into the grid, then calls configurarQuery, which fills the grid row
 * by row.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using System.IO;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Zalnotor.Formularios
{
    public partial class informeContabilidadAux : FormularioExportable
    {
        /// <summary>
        /// Set by the caller before the form is shown. Load copies it into the window title, which
        /// replaces the designer caption.
        /// </summary>
        public string textForm = "";
        Qualenix.DBconMysql dbConnect;

        /// <summary>
        /// Remembers what the next btdoc click will do: false means check all, true means uncheck
        /// all. Load checks every document but leaves this false, so the first click checks them
        /// again and only changes the label.
        /// </summary>
        bool bt2 = false;
        bool bt1CC = false;

        Zalnotor.Qualenix.VariableSystem datosgenerales = Zalnotor.Qualenix.VariableSystem.Instance();
        

        /// <summary>
        /// SQL date fragment for the report range; configurarQuery rebuilds it with the TA. prefix
        /// on every run.
        /// </summary>
        string FechasConf = ""; 
        /// <summary>
        /// SQL date fragment for the prior-balance query, covering every date before DTfechaDE.
        /// </summary>
        string FechasConfANTR = "";           

        public informeContabilidadAux()
        {
            InitializeComponent();
            dbConnect = new Qualenix.DBconMysql();
        }


        DataTable TB_totales = new DataTable();

        /// <summary>
        /// Filled from sys_conf by Cargar_MetodoInventario, defaulting to "8".
        /// </summary>
        String Metodo_informe = "";
        String Nivel_informe = "";
        /// <summary>
        /// Detail-line filter on T1.CONTABILIDAD ('F' or 'N'), spliced into every per-document
        /// SELECT.
        /// </summary>
        String Nivel_Contabilidad = "";

        /// <summary>
        /// Plain label "Fiscal" or "Niff". BtEjecutar_Click uses it to choose between the NOMBRE
        /// and NOMBRE_NIFF name columns.
        /// </summary>
        String Nivel_Contabilidad1 = "";

        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);

        /// <summary>
        /// The order of steps matters. Setting cbFechas.Text and CBnivel.Text on these drop-down
        /// lists selects the matching items, so their SelectedIndexChanged handlers fill FechasConf
        /// and Nivel_informe before the first run.
        /// </summary>
        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            this.Text = textForm;

            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            DGTotales.DataSource = BSTotales;            
            // The yyyy-MM-dd custom format makes DTfechaDE.Text and DTfechaHASTA.Text usable as
            // date parts of MySQL datetime literals in the fragments below.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";

            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            cbFechas.Text = "Fecha de Contable";
             
            Cargar_DocTodos();
            Cargar_CentroCosto();
            toolStripComboBox1.Text = "No Definido";
            Cargar_MetodoInventario();
            CBnivel.Text = "TODOS";

            // Starts with every document type ticked, so a first run without touching the list
            // covers all accounting documents.
            for (int i = 0; i < CHLdoc.Items.Count; i++)
            {
                CHLdoc.SetItemChecked(i, true);
            }
        }


        /// <summary>
        /// Reads the level setting from sys_conf. Exactly one row gives its servicio value; zero or
        /// several rows fall back to "8". When there is one row, the loop runs once.
        /// </summary>
        private void Cargar_MetodoInventario()
        {
            DataTable dt = new DataTable();
            dt = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'NIvelCuentas' and ID = 4  ORDER BY servicio DESC ");
            if (dt.Rows.Count == 1)
            {
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    Metodo_informe = (String)dt.Rows[j]["servicio"];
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
        /// <summary>
        /// Toggles every CHLdoc item on or off according to bt2, then flips bt2 and the button
        /// label. It does nothing on an empty list.
        /// </summary>
        private void marcardoc()
        {
            if (CHLdoc.Items.Count > 0)
            {
                if (bt2 == false)
                {
                    for (int indice = 0; indice < CHLdoc.Items.Count; indice++)
                    {
                        CHLdoc.SetItemChecked(indice, true);
                    }                    
                    bt2 = true;
                    btdoc.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int indice = 0; indice < CHLdoc.Items.Count; indice++)
                    {
                        CHLdoc.SetItemChecked(indice, false);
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
        /// Fills CHLdoc with every FORMULARIO flagged CONTABILIDAD = 'SI'. Each checked name is
        /// later looked up again in configurarQuery to find its tables.
        /// </summary>
        private void Cargar_DocTodos()
        {
            DataTable dt = new DataTable();
            dt = dbConnect.Select("select FORMULARIO from FormulariosDetalles where CONTABILIDAD = 'SI' order by FORMULARIO desc  ");
            CHLdoc.Items.Clear();
            String NombreDOC = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                NombreDOC = (String)dt.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(NombreDOC);
            }

        }

        /// <summary>
        /// Fills CHLCC with the cost centre names, then appends "No Definido" as one more item that
        /// can be matched in the CC regexp filter.
        /// </summary>
        private void Cargar_CentroCosto()
        {            
            DataTable dt = new DataTable();
            dt = dbConnect.Select("SELECT NOMBRES  FROM TablaContenidosDetalles where NombreTabla = 'CENTROS DE COSTO' ");
            
            CHLCC.Items.Clear();
            String NombreDOC = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                NombreDOC = (String)dt.Rows[i]["NOMBRES"];                
                CHLCC.Items.Add(NombreDOC);
            }

            CHLCC.Items.Add("No Definido");
        }



        /// <summary>
        /// Builds the date fragment without a table alias whenever the date mode changes.
        /// configurarQuery overwrites it with a TA.-prefixed version before it is used.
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
        /// Builds two SQL templates: sq for movements inside the date range, and sq2 for movements
        /// before it. It then fills each account row already loaded in DGDocumento. The templates
        /// keep the literal CUENTA_A_BUSCAR, which is replaced per row with the row's account.
        /// </summary>
        void configurarQuery()
        {
            string sq = "";
            string sq2 = "";
            string varCCosto = "";
            string CCosto = "";
            string Formular = "";

            // For "No Definido" the range fragment is empty, so every date counts. The
            // prior-balance fragment becomes AND 1 = 0, so the prior balance sums nothing and
            // comes out as 0.00.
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
                FechasConfANTR = " AND 1 = 0 ";
            }

            // These checks repeat the radio handlers. They are needed because RDBFiscal is checked
            // in the designer before its CheckedChanged handler is attached, so the handler never
            // fires for that initial state.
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


            // Builds the alternation: every checked name except the last is followed by '|'.
            if (CHLCC.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLCC.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLCC.CheckedItems.Count - 1)
                        CCosto = CCosto + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[i].ToString()));
                    else
                        CCosto = CCosto + MySql.Data.MySqlClient.MySqlHelper.EscapeString(Regex.Escape(CHLCC.CheckedItems[i].ToString())) + "|";
                }
                // The checked names, regex-escaped, are joined with '|' into an anchored regexp
                // alternation, so a row matches when CC is one whole name of them, e.g.
                // '^(Ventas|No Definido)$'. With nothing checked, no cost-centre filter is
                // applied at all.
                varCCosto = " and TA.CC regexp '^(" + CCosto + ")$' ";
            }
            else
            {
                varCCosto = "";
                CCosto = "";
            }


            // Runs one lookup per checked document type to get its header table name
            // (REFERENCIA_NOMBRE) and its detail table (the same name plus _RD). It then appends
            // one SELECT per table to each template, each ending in ';'.
            if (CHLdoc.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    Formular = MySql.Data.MySqlClient.MySqlHelper.EscapeString(CHLdoc.CheckedItems[i].ToString());
                    DataTable dt2 = new DataTable();
                    String query5 = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '"+Formular+"'";
                    dt2 = dbConnect.Select(query5);
                    string ACT = "";                    
                    string ACT3 = "";
                    for (int j = 0; j < dt2.Rows.Count; j++)
                    {
                        // Backticks are doubled because the name is placed inside a
                        // backtick-quoted identifier.
                        ACT = ((String)dt2.Rows[j]["NomTabla"]).Replace("`", "``");                        
                        ACT3 = MySql.Data.MySqlClient.MySqlHelper.EscapeString((String)dt2.Rows[j]["FORMULARIO"]);



                        // Each SELECT lists detail lines from the _RD table joined to PUC and to
                        // the document header. The filters on TA and T1 drop PUC rows without a
                        // matching line, and GROUP BY T1.ID gives one row per detail line. Commas
                        // are stripped from VALOR so text amounts such as 1,500.00 can be summed.
                        sq = sq + "\r\n                                    SELECT    T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + ACT3 + "') as 'FORMULARIO',char_length(T0.CUENTA) as 'Nivel',\r\n                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Credito', \r\n                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debito'\r\n                                    FROM  PUC T0\r\n                                    LEFT JOIN `" + ACT + "_RD` T1  ON T1.CUENTA_CONTABLE = T0.CUENTA \r\n                                    LEFT JOIN `" + ACT + "` TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC \r\n                                    WHERE TA.ESTADO = ''  AND TA.DOC_FORMULARIO = '" + ACT3 + "'   " + Nivel_Contabilidad + "   " + FechasConf + "   " + varCCosto + " and T1.CUENTA_CONTABLE like 'CUENTA_A_BUSCAR%'  GROUP BY T1.ID\r\n                                    ;";

                        // This SELECT is identical to the one before it except that it uses
                        // FechasConfANTR, so it sums the movements dated before the start date.
                        sq2 = sq2 + "\r\n                                    SELECT    T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + ACT3 + "') as 'FORMULARIO',char_length(T0.CUENTA) as 'Nivel',\r\n                                    if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Credito', \r\n                                    if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debito'\r\n                                    FROM  PUC T0\r\n                                    LEFT JOIN `" + ACT + "_RD` T1  ON T1.CUENTA_CONTABLE = T0.CUENTA \r\n                                    LEFT JOIN `" + ACT + "` TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC \r\n                                    WHERE TA.ESTADO = ''  AND TA.DOC_FORMULARIO = '" + ACT3 + "'   " + Nivel_Contabilidad + "   " + FechasConfANTR + "   " + varCCosto + " and T1.CUENTA_CONTABLE like 'CUENTA_A_BUSCAR%'  GROUP BY T1.ID\r\n                                    ;";
                    }
                }
                // Joins the statements into one UNION ALL. For example, "SELECT A ;SELECT B ;"
                // loses its last ';' and becomes "SELECT A UNION ALL SELECT B".
                sq = sq.TrimEnd(new char[] { ';' });
                sq = sq.Replace(";", " UNION ALL ");
                sq2 = sq2.TrimEnd(new char[] { ';' });
                sq2 = sq2.Replace(";", " UNION ALL ");
            }
            // With no document type ticked there is no SELECT to sum: an empty one gives 0.00.
            if (sq == "") sq = sq2 = "SELECT 0 AS Debito, 0 AS Credito FROM DUAL WHERE 1 = 0";




        // Needs the account rows loaded by BtEjecutar_Click first. The progress bar counts one
        // step per account row and is reset to 0 at the end.
        toolStripProgressBar1.Maximum = DGDocumento.RowCount;
            int e = 0;
            foreach (DataGridViewRow row in DGDocumento.Rows)
            {
                // The LIKE 'CUENTA_A_BUSCAR%' test turns into a prefix match. For account 11,
                // lines posted to 1105 or 110505 are included, so higher-level accounts roll up
                // their sub-accounts.
                string ACC = MySql.Data.MySqlClient.MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CUENTA"].Value.ToString());

                string saldos = "";
                string Debitos = "";
                string Creditos = "";
                string Saldos_An = "";
                DataTable dtantR = new DataTable();
                DataTable dtld = new DataTable();
                
                // The balance is debits minus credits. For example, debits of 500 and credits of
                // 200 give Saldos = 300.
                String valANT = "SELECT ifnull(sum(REPLACE(Debito,',','')),0.00) AS 'Debito', ifnull(sum(REPLACE(Credito,',','')),0.00) as 'Credito' , (ifnull(sum(REPLACE(Credito,',','')),0.00)*-1) + ifnull(sum(REPLACE(Debito,',','')),0.00) AS 'Saldos'   FROM ( " + sq.Replace("CUENTA_A_BUSCAR", ACC) + " ) as A000 ";

                // The same debit-minus-credit formula is applied over sq2, which gives the opening
                // balance before DTfechaDE.
                String valANT2 = "SELECT (ifnull(sum(REPLACE(Credito,',','')),0.00)*-1) + ifnull(sum(REPLACE(Debito,',','')),0.00) AS 'Saldos_Anteriores'  FROM ( " + sq2.Replace("CUENTA_A_BUSCAR", ACC) + " ) as A000 ";
                
                dtantR = dbConnect.Select(valANT);
                dtld = dbConnect.Select(valANT2);

                e = e + 1;
                toolStripProgressBar1.Value = e;

                // Each aggregate query returns a single row, and its doubles are formatted with
                // "N": thousands separators and two decimals in the current culture.
                for (int j = 0; j < dtantR.Rows.Count; j++)
                {
                    Debitos = ((Double)dtantR.Rows[j]["Debito"]).ToString("N");
                    Creditos = ((Double)dtantR.Rows[j]["Credito"]).ToString("N");
                    saldos = ((Double)dtantR.Rows[j]["Saldos"]).ToString("N");
                }

                for (int j = 0; j < dtld.Rows.Count; j++)
                {
                    Saldos_An = ((Double)dtld.Rows[j]["Saldos_Anteriores"]).ToString("N");

                }

                DGDocumento.Rows[row.Index].Cells["Credito"].Value = Creditos;
                DGDocumento.Rows[row.Index].Cells["Debito"].Value = Debitos;
                DGDocumento.Rows[row.Index].Cells["Saldo"].Value = saldos;
                DGDocumento.Rows[row.Index].Cells["SALDO_ANTERIOR"].Value = Saldos_An;
                // Parses the two formatted strings back in the same culture and adds them. For
                // example, 1,000.00 and 300.00 give 1,300.00.
                DGDocumento.Rows[row.Index].Cells["Saldo_Total"].Value = (Convert.ToDouble(Saldos_An) + Convert.ToDouble(saldos)).ToString("N");
            }
            toolStripProgressBar1.Value = 0;
        }

        /// <summary>
        /// Loads the PUC accounts that start with the text in txClienteRef and pass the level
        /// filter. Q1 uses NOMBRE when Nivel_Contabilidad1 is "Fiscal" and NOMBRE_NIFF otherwise.
        /// That field is set by the radio handlers and by configurarQuery, which runs after this
        /// query.
        /// </summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            String Q1 = "";
            String cuentaRef = MySql.Data.MySqlClient.MySqlHelper.EscapeString(txClienteRef.Text);
            // The zero-string columns make the result columns text, and configurarQuery later
            // overwrites them with formatted totals.
            if (Nivel_Contabilidad1 == "Fiscal")
                Q1 = " select  CUENTA, NOMBRE AS       'Nombre_Cuenta', '000000000000000000000000000000000000000000000000000000000000000000000000' AS  'SALDO_ANTERIOR', '000000000000000000000000000000000000000000000000000000000000000000000000' as 'Debito', '000000000000000000000000000000000000000000000000000000000000000000000000' as 'Credito', '000000000000000000000000000000000000000000000000000000000000000000000000' as 'Saldo', '000000000000000000000000000000000000000000000000000000000000000000000000' as 'Saldo_Total', CHAR_LENGTH(CUENTA) as 'Nivel' From  PUC where CUENTA like '" + cuentaRef + "%' " + Nivel_informe + " ";
            else
                Q1 = " select  CUENTA, NOMBRE_NIFF AS  'Nombre_Cuenta', '000000000000000000000000000000000000000000000000000000000000000000000000' AS  'SALDO_ANTERIOR', '000000000000000000000000000000000000000000000000000000000000000000000000' as 'Debito', '000000000000000000000000000000000000000000000000000000000000000000000000' as 'Credito', '000000000000000000000000000000000000000000000000000000000000000000000000' as 'Saldo', '000000000000000000000000000000000000000000000000000000000000000000000000' as 'Saldo_Total', CHAR_LENGTH(CUENTA) as 'Nivel' From  PUC where CUENTA like '" + cuentaRef + "%' " + Nivel_informe + " ";


            DataTable rep2 = new DataTable();
            rep2 = dbConnect.Select(Q1);
            BSdocumento.DataSource = rep2;

            // The grid must be bound before configurarQuery, because that method walks
            // DGDocumento.Rows.
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            configurarQuery();
        }

        /// <summary>
        /// Works like marcardoc, but on the cost-centre list, tracking its state in bt1CC.
        /// </summary>
        private void btCC_Click(object sender, EventArgs e)
        {
            if (CHLCC.Items.Count > 0)
            {
                if (bt1CC == false)
                {
                    for (int indice = 0; indice < CHLCC.Items.Count; indice++)
                    {
                        CHLCC.SetItemChecked(indice, true);
                    }

                    bt1CC = true;
                    btCC.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int indice = 0; indice < CHLCC.Items.Count; indice++)
                    {
                        CHLCC.SetItemChecked(indice, false);
                    }

                    bt1CC = false;
                    btCC.Text = "Marcar Todos";
                }
            }
        }

        /// <summary>
        /// The combo box acts as an action menu. Choosing Excel or CSV exports DGDocumento, and the
        /// selection is then set back to "No Definido", which falls into the branch that does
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

            };
            if (toolStripComboBox1.Text == "CSV")
            {
                exportarscv(DGDocumento);
            }

            toolStripProgressBar1.Value = 0;
            toolStripComboBox1.Text = "No Definido";
        }


        /// <summary>
        /// Writes the header texts and then each row. Every value is wrapped in double quotes and
        /// separated by ';', and the last column has no trailing separator. The file is written
        /// with the system default encoding, and an existing file at that path is overwritten.
        /// </summary>
        private void exportarscv(DataGridView dataa)
        {
            //Creamos un SaveFileDialog para guardar el archivo CSV.
            SaveFileDialog sfd = new SaveFileDialog()
            {
                Filter = "Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods",
                FileName = "_",
                Title = "Exportar a CSV  y Openpoffice"
            };

            //Comprobamos que el usuario haya pulsado o no guardar
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                //Creamos un StringBuilder para crear el fichero CSV.
                StringBuilder sb = new StringBuilder();
                //Agregamos las cabeceras al StringBuilder
                for (int i = 0; i < dataa.Columns.Count; i++)
                {
                    //Verificamos que no sea el último campo de la fila.
                    if (i == dataa.Columns.Count -1)
                    {
                        sb.Append(String.Format("\"{0}\"", dataa.Columns[i].HeaderText));
                    }
                    else
                    {
                        sb.Append(String.Format("\"{0}\";", dataa.Columns[i].HeaderText));
                    }
                }



                //Hacemos una línea en blanco en el StringBuilder
                sb.AppendLine();

                //Creamos una variable que tendrá la posición de la barra de progreso
                int fila = 0;
                //Recorremos las filas del DataGridView.
                toolStripProgressBar1.Maximum = dataa.Rows.Count ;
                for (int i = 0; i < dataa.Rows.Count; i++)
                {
                    //Recorremos las celdas de una fila
                    for (int j = 0; j < dataa.Columns.Count; j++)
                    {
                        //Verificamos que no sea el último campo de la fila.
                        if (j == dataa.Columns.Count - 1)
                        {
                            sb.Append(String.Format("\"{0}\"", dataa.Rows[i].Cells[j].Value));
                        }
                        else
                        {
                            sb.Append(String.Format("\"{0}\";", dataa.Rows[i].Cells[j].Value));
                        }
                                 
                    }
                    //Hacemos una línea en blanco en el StringBuilder
                    sb.AppendLine();

                    fila++;

                    toolStripProgressBar1.Value = fila;
                }

                //Creamos el fichero en la dirección que hemos seleccionado, si existe el fichero este se sobrescribirá
                StreamWriter sw = new StreamWriter(sfd.FileName, false, System.Text.Encoding.Default);
                //Escribimos en el fichero y lo cerramos.
                sw.Write(sb.ToString());
                sw.Close();
            }
        }

        /// <summary>
        /// For example, choosing "4" keeps only accounts whose code has four characters, such as
        /// 1105.
        /// </summary>
        private void CBnivel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CBnivel.Text == "TODOS")
            {
                Nivel_informe = " ";
            }
            else {
                Nivel_informe = " and CHAR_LENGTH(CUENTA)  = '" + CBnivel.Text+"' ";
            
            }
        }

        /// <summary>
        /// Updates both filter fields only when the button becomes checked, so the event from the
        /// button being unchecked changes nothing.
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
    }
}
