/*
 * Builds and runs a report over document tables chosen at run time and shows the result in a
 * read-only grid. The filter panel fills its checked lists from the database as the combos change.
 * On Ejecutar, configurarQuery turns every checked list, the date range and the number box into
 * SQL fragments, builds one SELECT per checked document, joins them with UNION ALL and binds the
 * result through BSdocumento to both the grid and the navigator. Rows are then coloured by ESTADO,
 * again after each sort. For payment detail, llenarcampos fills the advisor column afterwards, and
 * the toolbar combo exports the grid to Excel or to a semicolon-separated file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Text;
using MySql.Data.MySqlClient;
namespace Zalnotor.Formularios
{
    public partial class ConsultaxTipo : FormularioExportable
    {
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
        /// <summary>
        /// Shared settings object; Cargar_Usuario reads and temporarily changes its dDb and reads
        /// registro to pick the company.
        /// </summary>
        Zalnotor.Qualenix.VariableSystem datosgenerales = Zalnotor.Qualenix.VariableSystem.Instance();
        /// <summary>
        /// The one connection wrapper that runs every query in this form, including the database
        /// switch in Cargar_Usuario.
        /// </summary>
        Zalnotor.Qualenix.DBconMysql dbConnect;
        /// <summary>
        /// Copied into the window title on Load, so a caller must set it after construction and
        /// before the form is shown.
        /// </summary>
        public string textForm = "";
        private bool bt1 = false;
        private bool bt2 = false;
        private bool bt5 = false;
        private bool bt3 = false;

        /// <summary>
        /// SQL fragment for the date filter, starting with " AND". configurarQuery rebuilds it on
        /// every run.
        /// </summary>
        private string FechasConf = "";
        private DataTable TB_totales = new DataTable();
        /// <summary>
        /// Comma-separated list of SUM(CASE ...) columns, one per active retention, built by
        /// Cargar_Retenciones and pasted into the retention selects.
        /// </summary>
        private string DinamicSelect = "";
        public ConsultaxTipo()
        {
            InitializeComponent();
            // Created after InitializeComponent, so no designer-raised event can reach a handler
            // that queries before the connection exists.
            dbConnect = new Zalnotor.Qualenix.DBconMysql();
        }

        /// <summary>
        /// Prepares the form once. It binds the grid and navigator to BSdocumento, fixes the date
        /// format used in SQL and sets the default combo choices.
        /// </summary>
        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            this.Text = textForm;
            // The grid and navigator share one BindingSource, so the navigator position and count
            // always follow the rows the grid shows.
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            toolStripComboBox1.Text = "No Definido";
            
            // The pickers' Text is pasted straight into SQL, so the custom yyyy-MM-dd format gives
            // the database a date literal it can compare with FC, FCONTABLE and so on.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";
            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";


            CHLAU.Items.Clear();
            // Setting Text on a DropDownList combo selects the matching item. When the selection
            // changes, comboBox1_SelectedIndexChanged runs, and for "No Definido" it leaves CHLAU
            // empty.
            cbau.Text = "No Definido";



            cbDoc.Text = "No Definido";

            // Starts with creation date selected. BtEjecutar refuses to run while "No Definido" is
            // chosen here.
            cbFechas.Text = "Fecha de Creacion";
        }
        /// <summary>
        /// Fills DinamicSelect with one summed column per active row of RIG. Callers add it after a
        /// fixed column list and trim the trailing comma.
        /// </summary>
        private void Cargar_Retenciones()
        {
            DataTable Table2 = new DataTable();
            // The (string) casts below need TIPO_CODIGO, CODIGO_RETENCION and COD_FACELEC to be
            // non-null for every active row, or the cast throws.
            Table2 = dbConnect.Select(" SELECT TIPO_CODIGO,CODIGO_RETENCION,DESCRIPCION,COD_FACELEC FROM RIG WHERE ESTADO_ACTIVO = 'Activo' ");
            // Reset before the loop, so each call replaces the list instead of adding to the one
            // from the last document.
            DinamicSelect = "";
            for (int i = 0; i < Table2.Rows.Count; i++)
            {
                    // For a retention code, the generated column sums T1.VALOR with commas removed
                    // on rows whose COD_RIG equals that code, and yields 0 when nothing matches.
                    // Its alias joins type, code and COD_FACELEC with line breaks, so the grid
                    // header shows three lines.
                    DinamicSelect = DinamicSelect + "  ifnull(sum((CASE WHEN T1.COD_RIG = '" + (string)Table2.Rows[i]["CODIGO_RETENCION"] + "' THEN REPLACE(ifnull(T1.VALOR,0),',','') ELSE 0 END )),0) AS '" + (string)Table2.Rows[i]["TIPO_CODIGO"] + Environment.NewLine + (string)Table2.Rows[i]["CODIGO_RETENCION"] + Environment.NewLine + (string)Table2.Rows[i]["COD_FACELEC"] + Environment.NewLine + "' ,";
            }


        }
        /// <summary>
        /// Lists enabled logins for the current company from beep_User in the mysql database, then
        /// switches back.
        /// </summary>
        private void Cargar_Usuario()
        {
            // Saves the current database name so both the settings object and the connection can
            // be restored after the lookup.
            string BASE = datosgenerales.dDb;
            datosgenerales.dDb = "mysql";
            // The list is filled only when the switch returns "-". In every case the code after
            // this block restores the saved database.
            if (dbConnect.ChangueDatabases("mysql") == "-")
            {
 
                DataTable t_empleados = new DataTable();
                // registro is pasted into the query as the company id.
                t_empleados = dbConnect.Select(" SELECT LOGIN  FROM beep_User  where  HABILITADO= 'Y' AND ID_EMPRESA = '" + datosgenerales.registro + "' ");
                CHLAU.Items.Clear();
                for (int i = 0; i < t_empleados.Rows.Count; i++)
                {
                    string nombres = (string)t_empleados.Rows[i]["LOGIN"];
                    this.CHLAU.Items.Add(nombres);
                }
                // A literal "No Definido" entry is always appended. If it is checked, it becomes
                // one more alternative in the USUARIO_SISTEMA regexp.
                this.CHLAU.Items.Add("No Definido");
            }
            // Both settings and connection must go back to BASE. Without this, every later query
            // in the form would run against the mysql database.
            datosgenerales.dDb = BASE;
            dbConnect.ChangueDatabases(BASE);
        }
        /// <summary>
        /// Fills CHLAU with third parties flagged as assigned advisors, each shown as
        /// NOMBRES-NUMERO_DE_REF. configurarQuery matches that exact text against ASESOR_ASIGNADO.
        /// </summary>
        private void Cargar_Asesor()
        {
            DataTable t_empleados = new DataTable();
            t_empleados = dbConnect.Select(" SELECT Concat(NOMBRES,'-',NUMERO_DE_REF) as 'NOMBRES'  FROM Terceros where ASESOR_ASIGNADO = 'SI' ");
            CHLAU.Items.Clear();
            for (int i = 0; i < t_empleados.Rows.Count; i++)
            {
                string nombres = (string)t_empleados.Rows[i]["NOMBRES"];
                this.CHLAU.Items.Add(nombres);
            }
            this.CHLAU.Items.Add("No Definido");
        }

        /// <summary>
        /// Reloads CHLAU for the kind of person filter chosen in cbau. Loading replaces the items,
        /// so earlier checks are lost, but btau's flag is left as it was.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cbau.Text == "Usuario del Sistema")
            {
                Cargar_Usuario();
            }
            else if (cbau.Text == "Asesor Asignado")
            {
                Cargar_Asesor();
            }
            else if (cbau.Text == "No Definido")
            {
                CHLAU.Items.Clear();
            }


        }

        /// <summary>
        /// Checks all CHLtc items, or unchecks them all, depending on bt1, and relabels the button
        /// to show what the next click will do. With an empty list it does nothing.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (CHLtc.Items.Count > 0)
            {
                if (bt1 == false)
                {
                    for (int i = 0; i < CHLtc.Items.Count; i++)
                    {
                        CHLtc.SetItemChecked(i, true);
                    }
                    bt1 = true;
                    bttc.Text = "Des-Marcar Todos";
                }
                else if (bt1 == true)
                {
                    for (int i = 0; i < CHLtc.Items.Count; i++)
                    {
                        CHLtc.SetItemChecked(i, false);
                    }
                    bt1 = false;
                    bttc.Text = "Marcar Todos";
                }

            }
        }

        /// <summary>
        /// Same toggle as button3_Click for the document list CHLdoc, using bt2 and btdoc.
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
                else if (bt2 == true)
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
        /// Same toggle for CHLAU using bt3. Since CHLAU is reloaded by cbau, the flag may describe
        /// a list that has since been replaced.
        /// </summary>
        private void btau_Click(object sender, EventArgs e)
        {
            if (CHLAU.Items.Count > 0)
            {
                if (bt3 == false)
                {
                    for (int i = 0; i < CHLAU.Items.Count; i++)
                    {
                        CHLAU.SetItemChecked(i, true);
                    }
                    bt3 = true;
                    btau.Text = "Des-Marcar Todos";
                }
                else if (bt3 == true)
                {
                    for (int i = 0; i < CHLAU.Items.Count; i++)
                    {
                        CHLAU.SetItemChecked(i, false);
                    }
                    bt3 = false;
                    btau.Text = "Marcar Todos";
                }

            }
        }

        /// <summary>
        /// Loads the document forms for the chosen group into CHLdoc. configurarQuery later
        /// branches on the same cbDoc text, so the texts here and there must stay identical.
        /// </summary>
        private void cbDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDoc.Text == "Ventas y Compras")
            {
                Cargar_Docmarketing();
            }
            else if (cbDoc.Text == "Pagos y Reconciliaciones")
            {
                Cargar_Pagos();
            }
            else if (cbDoc.Text == "Legalizaciones")
            {
                Cargar_LEG();
            }
            else if (cbDoc.Text == "Depositos y Traslados")
            {
                Cargar_Dyt();
            }
            else if (cbDoc.Text == "No Definido")
            {
                CHLdoc.Items.Clear();
            }
        }
        /// <summary>
        /// Lists forms whose REFERENCIA is TF, sorted by name. FORMULARIO must be non-null for the
        /// cast.
        /// </summary>
        private void Cargar_Dyt()
        {
            DataTable t_empleados = new DataTable();
            t_empleados = dbConnect.Select("Select FORMULARIO from FormulariosDetalles where REFERENCIA = 'TF' order by FORMULARIO asc ");
            CHLdoc.Items.Clear();
            for (int i = 0; i < t_empleados.Rows.Count; i++)
            {
                string nombres = (string)t_empleados.Rows[i]["FORMULARIO"];
                this.CHLdoc.Items.Add(nombres);
            }
        }
        /// <summary>
        /// Lists forms whose REFERENCIA is LEG, sorted by name.
        /// </summary>
        private void Cargar_LEG()
        {
            DataTable t_empleados = new DataTable();
            t_empleados = dbConnect.Select("Select FORMULARIO from FormulariosDetalles where REFERENCIA = 'LEG'  order by FORMULARIO asc ");
            CHLdoc.Items.Clear();
            for (int i = 0; i < t_empleados.Rows.Count; i++)
            {
                string nombres = (string)t_empleados.Rows[i]["FORMULARIO"];
                this.CHLdoc.Items.Add(nombres);
            }
        }
        /// <summary>
        /// Lists forms whose REFERENCIA is MK, sorted by name.
        /// </summary>
        private void Cargar_Docmarketing()
        {
            DataTable t_empleados = new DataTable();
            t_empleados = dbConnect.Select("Select FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK'   order by FORMULARIO asc ");
            CHLdoc.Items.Clear();
            for (int i = 0; i < t_empleados.Rows.Count; i++)
            {
                string nombres = (string)t_empleados.Rows[i]["FORMULARIO"];
                this.CHLdoc.Items.Add(nombres);
            }
        }
        private void Cargar_Pagos()
        {
            DataTable t_empleados = new DataTable();
            // REGEXP 'PR|PE' matches any REFERENCIA that contains PR or PE anywhere, not only
            // values equal to them.
            t_empleados = dbConnect.Select("Select FORMULARIO from FormulariosDetalles where REFERENCIA REGEXP 'PR|PE'  order by FORMULARIO asc ");
            CHLdoc.Items.Clear();
            for (int i = 0; i < t_empleados.Rows.Count; i++)
            {
                string nombres = (string)t_empleados.Rows[i]["FORMULARIO"];
                this.CHLdoc.Items.Add(nombres);
            }
        }

        /// <summary>
        /// Builds a date filter without table aliases when the date field changes. configurarQuery
        /// rebuilds FechasConf with T0-qualified columns before any query runs, so this value is
        /// always replaced.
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
            else if (cbFechas.Text == "Fecha de Vencimiento")
            {
                FechasConf = " AND FVENCIMIENTO BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "Fecha de Entrega")
            {
                FechasConf = " AND FENTREGA BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
            }
        }

        /// <summary>
        /// Runs the report only when a date field is chosen.
        /// </summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            if (cbFechas.Text != "No Definido")
            {
                configurarQuery();
                // llenarcampos reads the OP_ columns and the 'Asesor Asignado' column, which only
                // the payment detail select produces. Any other combination would fail on a
                // missing column.
                if (cbDoc.Text == "Pagos y Reconciliaciones" & rdDetalle.Checked ==true)
                llenarcampos();

            }
            else
                MessageBox.Show("Escoja algun tipo de Documento. ?");

        }
        /// <summary>
        /// For each payment-detail row that points at an MK table, looks up ASESOR_ASIGNADO on that
        /// source document and writes it into the row's 'Asesor Asignado' cell. Rows that point
        /// elsewhere get an empty string. It runs one query per MK row and advances the progress
        /// bar by one per row.
        /// </summary>
        private void llenarcampos()
        {
            if (DGDocumento.RowCount != 0)
            {
                int contador = 0;
                // One step per grid row, so the bar is full when the loop ends.
                toolStripProgressBar1.Maximum = DGDocumento.RowCount;
                foreach (DataGridViewRow row in DGDocumento.Rows)
                {
                    contador++;
                    // OP_NOMBRETABLA names the table of the paid document. It is also used below
                    // as the table name in the lookup.
                    string nombretablaa = DGDocumento.Rows[row.Index].Cells["OP_NOMBRETABLA"].Value.ToString();

                    // Substring test, so any table name containing MK takes this path.
                    if (nombretablaa.Contains("MK"))
                    {
                        string formulario = MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["OP_TIPODOCUMENTO"].Value.ToString());
                        string consecutivointerno = MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["OP_NUMEROINTERNO"].Value.ToString());
                        string numerosistemas = MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["OP_NUMEROSISTEMA"].Value.ToString());


                        DataTable D_firma = new DataTable();
                        // The three keys are escaped before use, but the table name is inserted as
                        // it comes from the grid.
                        string SQLfirma = "    Select ASESOR_ASIGNADO FROM "+ nombretablaa + "  WHERE NUMERO_SISTEMAS = '"+ numerosistemas +"' AND  CONSECUTIVO_INTERNO = '"+ consecutivointerno +"' AND DOC_FORMULARIO = '"+ formulario +"' ";
                        D_firma = dbConnect.Select(SQLfirma);
                        // When several rows match, each one overwrites the cell, so the last row
                        // wins. When none match, the cell keeps the value from the main query.
                        for (int i = 0; i < D_firma.Rows.Count; i++)
                        {
                            DGDocumento.Rows[row.Index].Cells["Asesor Asignado"].Value = (string)D_firma.Rows[i]["ASESOR_ASIGNADO"];
                        }
                    }
                    else
                    {
                        // Non-MK rows always end with an empty advisor cell.
                        DGDocumento.Rows[row.Index].Cells["Asesor Asignado"].Value = "";
                    }
                    toolStripProgressBar1.Value = contador;
                }
            }
        }
        /// <summary>
        /// Turns the filter panel into one UNION ALL query, runs it, binds the result and colours
        /// the rows. Every fragment begins with " AND", so fragments can be joined in any order
        /// after the fixed WHERE condition.
        /// </summary>
        private void configurarQuery()
        {



            // Each branch adds 00:00:00 to the start date and 23:59:59 to the end date, so BETWEEN
            // covers the whole of the last day.
            if (cbFechas.Text == "Fecha de Creacion")
            {
                FechasConf = " AND T0.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND T0.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "Fecha de Vencimiento")
            {
                FechasConf = " AND T0.FVENCIMIENTO BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "Fecha de Entrega")
            {
                FechasConf = " AND T0.FENTREGA BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
            }



            string TablaBase = "";
            string Tipodecartera = "";
            string ConfigCartera = "";
            string asesorConfigases = "";
            string asesores = "";
            string Usuarios = "";
            string Documentos = "";

            string anuladas = "";
            string AnuladasConfig = "";
            // Escaped and matched with LIKE '%...%' against NUMERO_SISTEMAS concatenated with
            // CONSECUTIVO_INTERNO, so any part of either number can match.
            string NumeroBuscado = MySqlHelper.EscapeString(txConNun.Text);
            if (CHLtc.CheckedItems.Count != 0)
            {
                // Joins the checked labels with "|". For example, checking Abona and Sin Pagar
                // gives 'Abona|Sin Pagar'. MySQL REGEXP matches a pattern anywhere in the value,
                // so each label works as a substring test.
                for (int i = 0; i <= CHLtc.CheckedItems.Count - 1; i++)
                {
                    if (i == CHLtc.CheckedItems.Count - 1)
                        Tipodecartera += CHLtc.CheckedItems[i].ToString();
                    else
                        Tipodecartera += CHLtc.CheckedItems[i].ToString() + "|";
                }
                // CheckedItems come in list order, so the pattern always lists items in the order
                // they appear in CHLtc.
                ConfigCartera = " AND T0.ESTADO_CARTERA regexp '" + Tipodecartera + "' ";
            }
            else
            {
                ConfigCartera = "";
                Tipodecartera = "";
            }

            if (CHlAnuladas.CheckedItems.Count != 0)
            {
                // Joins the checked state labels with spaces. Because CheckedItems follow list
                // order, only seven strings can result, and they are matched against the phrases
                // below.
                for (int i = 0; i <= CHlAnuladas.CheckedItems.Count - 1; i++)
                {
                    if (i == CHlAnuladas.CheckedItems.Count - 1)
                        anuladas += CHlAnuladas.CheckedItems[i].ToString();
                    else
                        anuladas += CHlAnuladas.CheckedItems[i].ToString() + " ";
                }

                // The combined phrases are tested before the single ones. A single label is
                // contained in each phrase, so testing it first would pick the wrong filter. For
                // example, with ANULADAS and FINALIZADA checked the string is "ANULADAS
                // FINALIZADA", and it becomes ESTADO REGEXP 'ANULADA|FINALIZADA'. With ANULADAS
                // and SIN ANULAR checked, LIKE '%%' accepts any non-null ESTADO.
                if (anuladas.Contains("ANULADAS SIN ANULAR FINALIZADA"))
                    anuladas = anuladas.Replace("ANULADAS SIN ANULAR FINALIZADA", " AND T0.ESTADO REGEXP 'ANULADA|ERROR|FINALIZADA' ");
                else if (anuladas.Contains("ANULADAS SIN ANULAR"))
                    anuladas = anuladas.Replace("ANULADAS SIN ANULAR", " AND T0.ESTADO LIKE '%%' ");
                else if (anuladas.Contains("ANULADAS FINALIZADA"))
                    anuladas = anuladas.Replace("ANULADAS FINALIZADA", " AND T0.ESTADO REGEXP 'ANULADA|FINALIZADA' ");
                else if (anuladas.Contains("SIN ANULAR FINALIZADA"))
                    anuladas = anuladas.Replace("SIN ANULAR FINALIZADA", " AND NOT T0.ESTADO = 'ERROR' ");
                else if (anuladas.Contains("ANULADAS"))
                    anuladas = anuladas.Replace("ANULADAS", " AND T0.ESTADO = 'ANULADA' ");
                else if (anuladas.Contains("SIN ANULAR"))
                    anuladas = anuladas.Replace("SIN ANULAR", " AND NOT T0.ESTADO REGEXP 'ANULADA|ERROR' ");
                else if (anuladas.Contains("FINALIZADA"))
                    anuladas = anuladas.Replace("FINALIZADA", " AND T0.ESTADO REGEXP 'FINALIZADA' ");



                // After Replace, the string holds only the SQL fragment, because the matched
                // phrase was the whole string.
                AnuladasConfig = anuladas;
            }
            else
            {
                AnuladasConfig = "";
                anuladas = "";
            }


            // cbau decides which column the CHLAU checks filter on: USUARIO_SISTEMA for logins,
            // ASESOR_ASIGNADO for advisors. Neither column is alias-qualified, so it resolves to
            // whichever joined table has it.
            if (cbau.Text == "Usuario del Sistema")
            {

                if (CHLAU.CheckedItems.Count != 0)
                {
                    for (int i = 0; i <= CHLAU.CheckedItems.Count - 1; i++)
                    {
                        if (i == CHLAU.CheckedItems.Count - 1)
                            Usuarios += CHLAU.CheckedItems[i].ToString();
                        else
                            Usuarios += CHLAU.CheckedItems[i].ToString() + "|";
                    }
                    // Same "|" join as the cartera filter. For example, two logins give
                    // 'login1|login2', and REGEXP matches any value containing either one.
                    asesorConfigases = " AND USUARIO_SISTEMA regexp '" + Usuarios + "' ";
                }
                else
                {
                    asesorConfigases = "";
                    Usuarios = "";
                }
            }
            else if (cbau.Text == "Asesor Asignado")
            {

                if (CHLAU.CheckedItems.Count != 0)
                {
                    for (int i = 0; i <= CHLAU.CheckedItems.Count - 1; i++)
                    {
                        if (i == CHLAU.CheckedItems.Count - 1)
                            asesores += CHLAU.CheckedItems[i].ToString();
                        else
                            asesores += CHLAU.CheckedItems[i].ToString() + "|";
                    }
                    // Advisor items are NOMBRES-NUMERO_DE_REF, so the regexp matches
                    // ASESOR_ASIGNADO values containing that text. Regex characters in a name take
                    // their regex meaning.
                    asesorConfigases = " AND ASESOR_ASIGNADO regexp '" + asesores + "' ";
                }
                else
                {
                    asesorConfigases = "";
                    asesores = "";
                }
            }
            else if (cbau.Text == "No Definido")
            {
                asesorConfigases = "";
                asesores = "";
            }
            // Nothing is queried or rebound unless at least one document is checked, so the grid
            // keeps its previous result otherwise.
            if (CHLdoc.CheckedItems.Count != 0)
            {
                DataTable Tables_saldosdocumenoss = new DataTable();
                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {
                    // Each checked form name is looked up on its own, and its select text is
                    // appended to TablaBase followed by ';'.
                    Documentos = CHLdoc.CheckedItems[i].ToString();

                    DataTable Table2 = new DataTable();
                    // NomTabla is the header table, REFERENCIA_NOMBRE. The selects below use
                    // NomTabla_DET for lines and NomTabla_RET for retentions, joined on
                    // CONSECUTIVO_INTERNO.
                    Table2 = dbConnect.Select("Select CONCAT(REFERENCIA,'_',NOMBRE) AS 'NomTabla',FORMULARIO from FormulariosDetalles where FORMULARIO = '" + MySqlHelper.EscapeString(Documentos) + "' ");
                    string NomTabla = "";
                    string Forms = "";
                    // Rebuilds DinamicSelect before the document's select is built, so the
                    // retention columns reflect RIG as it is at this moment.
                    Cargar_Retenciones();
                    for (int a = 0; a < Table2.Rows.Count; a++)
                    {
                        NomTabla = (string)Table2.Rows[a]["NomTabla"];
                        Forms = (string)Table2.Rows[a]["FORMULARIO"];

                        // The branch is chosen by cbDoc plus the radio buttons, not by the form.
                        // UNION ALL needs the same column count in every piece, and every checked
                        // document uses the same select shape under one choice, so the pieces line
                        // up.
                        if (cbDoc.Text == "Ventas y Compras")
                        {
                            // Tipo gives one row per document header with its distinct article
                            // codes grouped into Referencias. Detalle gives one row per line
                            // joined to ARTICULOS. In that select the header is aliased T1, so the
                            // cartera filter is rewritten from T0. to T1. to point at the header.
                            if (rdTipo.Checked)
                                TablaBase = TablaBase + "Select \tT0.DOC_FORMULARIO,T0.NUMERO_SISTEMAS,T0.SUBTOTAL,T0.DESCUENTO,T0.DESCUENTO_VALOR,T0.ANTICIPOS,T0.AUTORETENCIONES,T0.IMPUESTOS,T0.RETENCIONES,T0.TOTAL,T0.FC,T0.FCONTABLE,T0.FENTREGA,T0.FVENCIMIENTO,T0.DESCUENTO_PERMITIDO,T0.NITCC,T0.NOMBRE,T0.PERSONA_DE_CONTACTO,T0.NUMERO_DE_REF,T0.MONEDA,T0.ESTADO,T0.LISTA,T0.CONSECUTIVO_INTERNO,T0.CONSECUTIVO_SISTEMAS,T0.PREFIJO,T0.AUTORIZACION,T0.AUT_COMENTARIOS,T0.USUARIO_SISTEMA,T0.ASESOR_ASIGNADO,T0.COMENTARIOS,T0.TOTAL_PUNTOS,T0.TOTAL_AVG,T0.TOTAL_UPC,T0.TOTAL_PESO,T0.RENTABILIDAD,T0.RENT_PORCEN,T0.VALOR_EN_LETRAS,T0.DOC_NOMBRE,T0.DOC_REFERENCIA,T0.DOC_INVENTARIOS,T0.DOC_MI,T0.DOC_CARTERA,T0.DOC_METODO_CARTERA,T0.DOC_CONTABILIDAD,T0.DOC_METODO_CONTABILIDAD,T0.DOC_COMPORTAMIENTO,T0.DOC_MC,T0.DOC_ID,T0.RET_ART,T0.RET_TER,T0.ESTADO_CARTERA,T0.CAR_VALOR_RECON,T0.CAR_VALOR_PR,T0.CAR_VALOR_PE,T0.CAR_VALOR_TOTAL,T0.LINE_DETALLE,T0.TABLA_VINCULADO,T0.IMPRESIONES,T0.FAC_PROVEE,T0.CC,T0.ID_con,T0.COPIA_TOTAL,T0.COPIA_NUM_INT,T0.COPIA_TABLA,T0.COPIA_FORMULARIO,T0.aCOPIA_TOTAL,T0.aCOPIA_NUM_INT,T0.aCOPIA_TABLA,T0.aCOPIA_FORMULARIO,T0.CAR_SALDO,TABLA_VINCULADO AS 'Codigo_Dian',TPDOC,GROUP_CONCAT(DISTINCT T1.CODIGO ORDER BY T1.CODIGO  ) AS 'Referencias' FROM " + NomTabla + " T0  INNER JOIN " + NomTabla + "_DET T1 on T1.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO WHERE T0.DOC_FORMULARIO = '" + Forms + "' and  concat(T0.NUMERO_SISTEMAS,T0.CONSECUTIVO_INTERNO) like '%" + NumeroBuscado + "%' " + ConfigCartera + " " + asesorConfigases + " " + FechasConf + AnuladasConfig + " GROUP BY T0.CONSECUTIVO_INTERNO ;";

                            else if (rdDetalle.Checked)
                                TablaBase = TablaBase + " Select T1.DOC_FORMULARIO,T0.REFERENCIA,T0.CODIGO,T0.DESCRIPCION,T0.BE,T0.BS,T0.CANTIDAD,T0.LISTA,T0.PRICE_SIR,T0.PRICE_CIR,T0.TOTAL_SIR,T0.TOTAL_CIR,T0.IMPUESTOS,T0.RETENCIONES,T0.CLASE_CON,T0.TIPO_CLASE,T0.STOCK_B,T0.STOCK_T,T0.COMP_BODEGA,T0.COMP_TOTAL,T0.DIS_BODEGA,T0.DIS_TOTAL,T0.SOL_BODEGA,T0.SOL_TOTAL,(((REPLACE(ifnull(REPLACE(T2.AVGPRICE,',',''),0.00),',','')))) AS 'Precio Promedio de Compra',(((REPLACE(ifnull(REPLACE(T2.AVGPRICE,',',''),0.00),',','')))) * T0.CANTIDAD AS 'Total Precio Promedio de Compra',(((REPLACE(ifnull(REPLACE(T2.LASTPRICE,',',''),0.00),',','')))) AS 'Ultimo Precio de Compra',(((REPLACE(ifnull(REPLACE(T2.LASTPRICE,',',''),0.00),',','')))) * T0.CANTIDAD AS 'Total Ultimo Precio de Compra',T0.PUNTOS,T0.TOTAL_PUNTOS,T0.COMISION,T0.PESO,T0.PESO_TOTAL,T0.DIMENSIONES,T0.CAJAS,T0.EMBALAJE,T0.L_ALMACENAMIENTO,T0.MEDIDA_TOTAL,T1.ASESOR_ASIGNADO, T0.FC,T0.FCONTABLE,T0.FENTREGA,T0.FVENCIMIENTO,T0.CONSECUTIVO_INTERNO,T0.CONSECUTIVO_SISTEMAS,T0.PREFIJO,T0.NUMERO_SISTEMAS,T0.VALOR_IMPUESTO,T0.VALOR_RETENCIONES,T0.CASILLA_IMP,T0.CASILLA_RET,T0.ID_con,T0.ESTADO,T0.ID_REL,T0.COPIA_TOTAL,T0.COPIA_NUM_INT,T0.COPIA_TABLA,T0.COPIA_FORMULARIO,T2.LISTA1,T2.LISTA2,T2.LISTA3,T2.LISTA4,T2.LISTA5,T2.LISTA6,T2.LISTA7,T2.LISTA8,T2.LISTA9,T2.LISTA10,T2.LISTA11,T2.LISTA12,T2.GRUPO1,T2.GRUPO2,T2.GRUPO3,T1.NITCC,T1.NOMBRE,T0.PC_PROMEDIO AS 'Precio Costo al comento de hacer el doc',T0.TOTAL_PC AS 'Total del Precio al momento del documento',T0.ULTIMO_PC AS 'Precio final Al momento del documento',T0.TOTAL_UPC as 'Total ultimo precio al momento del documento' FROM " + NomTabla + "_DET T0  INNER JOIN ARTICULOS T2 ON T0.CODIGO = T2.CODIGO_ARTICULO INNER JOIN  " + NomTabla + "  T1 ON T1.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO  WHERE T1.DOC_FORMULARIO = '" + Forms + "' and  concat(T0.NUMERO_SISTEMAS,T0.CONSECUTIVO_INTERNO) like '%" + NumeroBuscado + "%' " + ConfigCartera.Replace("T0.","T1.") + " " + asesorConfigases + " " + FechasConf + AnuladasConfig + " ;";
                            
                            else if (rdRet.Checked)
                            { 

                                // Credit and debit notes add two selects: retentions from _RET for
                                // rows that are not Impuestos, and tax rows read from _DET. UNION
                                // ALL then returns both sets.
                                if (Forms == "NOTAS CREDITO" || Forms == "NOTAS DEBITO")
                                {
                                    // GROUP BY CONSECUTIVO_INTERNO collapses the joined retention
                                    // rows into one row per document, and the DinamicSelect sums
                                    // spread the retention values across one column per code.
                                    TablaBase = TablaBase + " Select T0.DOC_FORMULARIO,T0.ID,T0.FC,T0.FCONTABLE,T0.FENTREGA,T0.FVENCIMIENTO,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF,T0.MONEDA,T0.ESTADO,T0.ESTADO_DEL_DOCUMENTO,T0.LISTA,T0.CONSECUTIVO_INTERNO,T0.NUMERO_SISTEMAS,if(T0.TPDOC='','Articulos',T0.TPDOC) AS 'Tipo_de_Documento',T0.SUBTOTAL,T0.DESCUENTO_VALOR as 'SUBTOTAL CON DESCUENTO',T0.ANTICIPOS,T0.AUTORETENCIONES AS 'TOTAL_AUTORETENCIONES',T0.IMPUESTOS as 'TOTAL_INPUESTOS',T0.RETENCIONES AS 'TOTAL_RETENCIONES',T0.TOTAL,T0.CC, " + DinamicSelect.TrimEnd(',') + ",TABLA_VINCULADO AS 'Codigo_Dian' FROM " + NomTabla + "_RET T1  INNER JOIN " + NomTabla + " T0 ON T1.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO  WHERE T0.DOC_FORMULARIO = '" + Forms + "' and not TPDOC = 'Impuestos'  and   concat(T1.NUMERO_SISTEMAS,T1.CONSECUTIVO_INTERNO) like '%" + NumeroBuscado + "%' " + ConfigCartera + " " + asesorConfigases + " " + FechasConf + AnuladasConfig + " GROUP BY T0.CONSECUTIVO_INTERNO  ;";
                                    // The same sum columns are pointed at the detail table by
                                    // renaming COD_RIG to CODIGO and VALOR to TOTAL_SIR, so column
                                    // names and count match the first select.
                                    TablaBase = TablaBase + " Select T0.DOC_FORMULARIO,T0.ID,T0.FC,T0.FCONTABLE,T0.FENTREGA,T0.FVENCIMIENTO,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF,T0.MONEDA,T0.ESTADO,T0.ESTADO_DEL_DOCUMENTO,T0.LISTA,T0.CONSECUTIVO_INTERNO,T0.NUMERO_SISTEMAS,if(T0.TPDOC='','Articulos',T0.TPDOC) AS 'Tipo_de_Documento',T0.SUBTOTAL,T0.DESCUENTO_VALOR as 'SUBTOTAL CON DESCUENTO',T0.ANTICIPOS,T0.AUTORETENCIONES AS 'TOTAL_AUTORETENCIONES',T0.IMPUESTOS as 'TOTAL_INPUESTOS',T0.RETENCIONES AS 'TOTAL_RETENCIONES',T0.TOTAL,T0.CC, " + DinamicSelect.Replace("COD_RIG","CODIGO").Replace("VALOR","TOTAL_SIR").TrimEnd(',') + ",TABLA_VINCULADO AS 'Codigo_Dian' FROM " + NomTabla + "_DET T1  INNER JOIN " + NomTabla + " T0 ON T1.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO  WHERE T0.DOC_FORMULARIO = '" + Forms + "' and  TPDOC = 'Impuestos' and  concat(T1.NUMERO_SISTEMAS,T1.CONSECUTIVO_INTERNO) like '%" + NumeroBuscado + "%' " + ConfigCartera + " " + asesorConfigases + " " + FechasConf + AnuladasConfig + " GROUP BY T0.CONSECUTIVO_INTERNO ;";
                                }
                                else
                                { 
                                    // All other sales and purchase forms take only the retention
                                    // select from _RET, one row per document.
                                    TablaBase = TablaBase + " Select T0.DOC_FORMULARIO,T0.ID,T0.FC,T0.FCONTABLE,T0.FENTREGA,T0.FVENCIMIENTO,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF,T0.MONEDA,T0.ESTADO,T0.ESTADO_DEL_DOCUMENTO,T0.LISTA,T0.CONSECUTIVO_INTERNO,T0.NUMERO_SISTEMAS,if(T0.TPDOC='','Articulos',T0.TPDOC) AS 'Tipo_de_Documento',T0.SUBTOTAL,T0.DESCUENTO_VALOR as 'SUBTOTAL CON DESCUENTO',T0.ANTICIPOS,T0.AUTORETENCIONES AS 'TOTAL_AUTORETENCIONES',T0.IMPUESTOS as 'TOTAL_INPUESTOS',T0.RETENCIONES AS 'TOTAL_RETENCIONES',T0.TOTAL,T0.CC, " + DinamicSelect.TrimEnd(',') + ",TABLA_VINCULADO AS 'Codigo_Dian' FROM " + NomTabla + "_RET T1  INNER JOIN " + NomTabla + " T0 ON T1.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO  WHERE T0.DOC_FORMULARIO = '" + Forms + "' and  concat(T1.NUMERO_SISTEMAS,T1.CONSECUTIVO_INTERNO) like '%" + NumeroBuscado + "%' " + ConfigCartera + " " + asesorConfigases + " " + FechasConf + AnuladasConfig + " GROUP BY T0.CONSECUTIVO_INTERNO  ;";
                                }
                            }
                                
                        }
                        else if(cbDoc.Text == "Pagos y Reconciliaciones")
                        {
                            // Payment forms: Tipo reads header rows only. Detalle lists each paid
                            // document with its OP_ fields and a constant 'Asesor Asignado'
                            // column, which llenarcampos later overwrites for MK rows.
                            if (rdTipo.Checked)
                                 TablaBase = TablaBase + "  Select T0.DOC_FORMULARIO,T0.ID,T0.FC,T0.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.PERSONA_DE_CONTACTO,T0.NUMERO_DE_REF,T0.MONEDA,T0.ESTADO,T0.ESTADO_DEL_DOCUMENTO,T0.CC,T0.CONSECUTIVO_INTERNO,T0.CONSECUTIVO_SISTEMAS,T0.PREFIJO,T0.NUMERO_SISTEMAS,T0.AUTORIZACION,T0.AUT_COMENTARIOS,T0.USUARIO_SISTEMA,T0.TIPO_BUSQUEDA,T0.COMENTARIOS,T0.TOTAL_DOCUMENTOS,T0.DESCUENTO,T0.DESCUENTO_PERMITIDO,T0.DESCUENTO_VALOR\tPAGOS_ANTERIORES,T0.RECONCILIACIONES,T0.SALDO_PENDIENTE,T0.TOTAL,T0.VALOR_EN_LETRAS,T0.DOC_NOMBRE,T0.DOC_REFERENCIA,T0.DOC_INVENTARIOS,T0.DOC_MI,T0.DOC_CARTERA,T0.DOC_METODO_CARTERA,T0.DOC_CONTABILIDAD,T0.DOC_METODO_CONTABILIDAD,T0.DOC_COMPORTAMIENTO,T0.DOC_MC,T0.DOC_ID,T0.RET_ART,T0.RET_TER,T0.ESTADO_CARTERA,T0.CAR_VALOR_RECON,T0.CAR_VALOR_PR,T0.CAR_VALOR_PE,T0.CAR_VALOR_TOTAL,T0.CAR_SALDO,T0.LINE_DETALLE,T0.TABLA_VINCULADO,T0.IMPRESIONES  FROM " + NomTabla + " T0 where T0.DOC_FORMULARIO = '" + Forms + "' and  concat(T0.NUMERO_SISTEMAS,T0.CONSECUTIVO_INTERNO) like '%" + NumeroBuscado + "%' " + ConfigCartera + " " + asesorConfigases + " " + FechasConf + AnuladasConfig + " ;";
                            else if (rdDetalle.Checked)
                                 TablaBase = TablaBase + "  Select T0.DOC_FORMULARIO,T0.CC,T0.ID,T0.FC,T0.FCONTABLE,T0.CONSECUTIVO_INTERNO,T0.CONSECUTIVO_SISTEMAS,T0.PREFIJO,T0.NUMERO_SISTEMAS,T1.OP_NUMEROINTERNO,T1.OP_NUMEROSISTEMA,T1.OP_TIPODOCUMENTO,T1.OP_NOMBRETABLA,T1.OP_VALORDOC,T1.OP_MONEDA,T1.OP_PAGOSANTERIORES,T1.OP_RECONCILIACIONES,T1.OP_VALORABONO,T1.OP_METODOPAGO,T1.OP_TIPOPAGO,T1.OP_BANCOS,T1.OP_ABONOTOTAL,T1.OP_SALDOFACTURA,T1.OP_VALORESTADOCARTERA,T1.OP_SOCIONEGOCIO,T1.OP_NOMBRETER,T1.ESTADO,'00000000000000000000000000000000000000000000000000000' AS 'Asesor Asignado'   FROM " + NomTabla + "_DET T1 INNER JOIN " + NomTabla + " T0 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  WHERE T0.DOC_FORMULARIO = '" + Forms + "' and  concat(T0.NUMERO_SISTEMAS,T0.CONSECUTIVO_INTERNO) like '%" + NumeroBuscado + "%' " + ConfigCartera + " " + asesorConfigases + " " + FechasConf + " " + AnuladasConfig + " ;";
                        }
                        else if (cbDoc.Text == "Depositos y Traslados")
                        {
                            // Deposits and transfers use the same header column list as payments.
                            // The detail select reads the OP_ movement columns from _DET.
                            if (rdTipo.Checked)
                                TablaBase = TablaBase + " Select T0.DOC_FORMULARIO,T0.ID,T0.FC,T0.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.PERSONA_DE_CONTACTO,T0.NUMERO_DE_REF,T0.MONEDA,T0.ESTADO,T0.ESTADO_DEL_DOCUMENTO,T0.CC,T0.CONSECUTIVO_INTERNO,T0.CONSECUTIVO_SISTEMAS,T0.PREFIJO,T0.NUMERO_SISTEMAS,T0.AUTORIZACION,T0.AUT_COMENTARIOS,T0.USUARIO_SISTEMA,T0.TIPO_BUSQUEDA,T0.COMENTARIOS,T0.TOTAL_DOCUMENTOS,T0.DESCUENTO,T0.DESCUENTO_PERMITIDO,T0.DESCUENTO_VALOR\tPAGOS_ANTERIORES,T0.RECONCILIACIONES,T0.SALDO_PENDIENTE,T0.TOTAL,T0.VALOR_EN_LETRAS,T0.DOC_NOMBRE,T0.DOC_REFERENCIA,T0.DOC_INVENTARIOS,T0.DOC_MI,T0.DOC_CARTERA,T0.DOC_METODO_CARTERA,T0.DOC_CONTABILIDAD,T0.DOC_METODO_CONTABILIDAD,T0.DOC_COMPORTAMIENTO,T0.DOC_MC,T0.DOC_ID,T0.RET_ART,T0.RET_TER,T0.ESTADO_CARTERA,T0.CAR_VALOR_RECON,T0.CAR_VALOR_PR,T0.CAR_VALOR_PE,T0.CAR_VALOR_TOTAL,T0.CAR_SALDO,T0.LINE_DETALLE,T0.TABLA_VINCULADO,T0.IMPRESIONES  FROM " + NomTabla + " T0 where T0.DOC_FORMULARIO = '" + Forms + "' and  concat(T0.NUMERO_SISTEMAS,T0.CONSECUTIVO_INTERNO) like '%" + NumeroBuscado + "%' " + ConfigCartera + " " + asesorConfigases + " " + FechasConf + AnuladasConfig + " ;";
                            else if (rdDetalle.Checked)
                                TablaBase = TablaBase + " Select T0.DOC_FORMULARIO,T1.ID,T1.FC,T1.FCONTABLE,T1.CONSECUTIVO_INTERNO,T1.CONSECUTIVO_SISTEMAS,T1.PREFIJO,T1.NUMERO_SISTEMAS,T1.OP_FORMULARIO,T1.OP_E_S,T1.OP_CC,T1.OP_1,T1.OP_2,T1.OP_3,T1.OP_4,T1.OP_5,T1.OP_VALORABONO,T1.OP_METODOPAGO,T1.OP_TIPOPAGO,T1.OP_BANCOS,T1.ESTADO  FROM " + NomTabla + "_DET T1 INNER JOIN  " + NomTabla + " T0 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  WHERE T0.DOC_FORMULARIO = '" + Forms + "' and  concat(T0.NUMERO_SISTEMAS,T0.CONSECUTIVO_INTERNO) like '%" + NumeroBuscado + "%' " + ConfigCartera + " " + asesorConfigases + " " + FechasConf + AnuladasConfig + " ;";
                        }
                        else if (cbDoc.Text == "Legalizaciones")
                        {
                            // Legalization detail renames OP_1 and OP_2 to RETEICA and RETEIVA.
                            // Its number filter reads the detail row's numbers through T1 instead
                            // of T0.
                            if (rdTipo.Checked)
                                TablaBase = TablaBase + " Select T0.DOC_FORMULARIO,T0.ID,T0.FC,T0.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.PERSONA_DE_CONTACTO,T0.NUMERO_DE_REF,T0.MONEDA,T0.ESTADO,T0.ESTADO_DEL_DOCUMENTO,T0.CC,T0.CONSECUTIVO_INTERNO,T0.CONSECUTIVO_SISTEMAS,T0.PREFIJO,T0.NUMERO_SISTEMAS,T0.AUTORIZACION,T0.AUT_COMENTARIOS,T0.USUARIO_SISTEMA,T0.TIPO_BUSQUEDA,T0.COMENTARIOS,T0.TOTAL_DOCUMENTOS,T0.DESCUENTO,T0.DESCUENTO_PERMITIDO,T0.DESCUENTO_VALOR\tPAGOS_ANTERIORES,T0.RECONCILIACIONES,T0.SALDO_PENDIENTE,T0.TOTAL,T0.VALOR_EN_LETRAS,T0.DOC_NOMBRE,T0.DOC_REFERENCIA,T0.DOC_INVENTARIOS,T0.DOC_MI,T0.DOC_CARTERA,T0.DOC_METODO_CARTERA,T0.DOC_CONTABILIDAD,T0.DOC_METODO_CONTABILIDAD,T0.DOC_COMPORTAMIENTO,T0.DOC_MC,T0.DOC_ID,T0.RET_ART,T0.RET_TER,T0.ESTADO_CARTERA,T0.CAR_VALOR_RECON,T0.CAR_VALOR_PR,T0.CAR_VALOR_PE,T0.CAR_VALOR_TOTAL,T0.CAR_SALDO,T0.LINE_DETALLE,T0.TABLA_VINCULADO,T0.IMPRESIONES  FROM " + NomTabla + " T0 where T0.DOC_FORMULARIO = '" + Forms + "' and  concat(T0.NUMERO_SISTEMAS,T0.CONSECUTIVO_INTERNO) like '%" + NumeroBuscado + "%' " + ConfigCartera + " " + asesorConfigases + " " + FechasConf + AnuladasConfig + " ;";
                            else if (rdDetalle.Checked)
                                TablaBase = TablaBase + " Select T0.DOC_FORMULARIO,T1.ID,T1.FC,T1.FCONTABLE,T1.CONSECUTIVO_INTERNO,T1.CONSECUTIVO_SISTEMAS,T1.PREFIJO,T1.NUMERO_SISTEMAS,T1.OP_FORMULARIO,T1.OP_REF,T1.OP_CC,T1.OP_DESCRIPCION,T1.OP_SUBTOTAL,T1.OP_IVA,T1.OP_RETENCIONES,T1.OP_1 AS 'RETEICA',T1.OP_2 AS 'RETEIVA',T1.OP_NITCC,T1.OP_TOTAL,T1.OP_CLASECON,T1.OP_REF_CLIENTE,T1.OP_NOMBRECLI,T1.ESTADO   FROM " + NomTabla + " T0 INNER JOIN " + NomTabla + "_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO WHERE T0.DOC_FORMULARIO = '" + Forms + "' and concat(T1.NUMERO_SISTEMAS,T1.CONSECUTIVO_INTERNO) like '%" + NumeroBuscado + "%' " + ConfigCartera + " " + asesorConfigases + " " + FechasConf + AnuladasConfig + " ;";
                        }
                    }
                        
                }

                // Every piece ends in ';'. Trimming the last one and turning the rest into UNION
                // ALL makes one statement. For example, "A;B;" becomes "A UNION ALL B".
                TablaBase = TablaBase.TrimEnd(';');
                TablaBase = TablaBase.Replace(";", " UNION ALL ");
                // Wrapped as a derived table so the union is read as a single SELECT.
                TablaBase = "select * from ( " + TablaBase + " ) as aa00 ";
                Tables_saldosdocumenoss = dbConnect.Select(TablaBase);


                // Rebinding through BSdocumento refreshes both the grid and the navigator count.
                BSdocumento.DataSource = Tables_saldosdocumenoss;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;


                // Every select must return a column named ESTADO, because the lookup here is by
                // name. ANULADA rows turn magenta.
                foreach (DataGridViewRow row in DGDocumento.Rows)
                {
                    if (DGDocumento.Rows[row.Index].Cells["ESTADO"].Value != null)
                        if (DGDocumento.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                        {
                            DGDocumento.Rows[row.Index].DefaultCellStyle.BackColor = Color.Magenta;
                        }
                }
                // Second pass for FINALIZADA rows, which turn yellow. A row holds a single ESTADO,
                // so the two passes never colour the same row.
                foreach (DataGridViewRow row in DGDocumento.Rows)
                {
                    if (DGDocumento.Rows[row.Index].Cells["ESTADO"].Value != null)
                            if (DGDocumento.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "FINALIZADA")
                            {
                                DGDocumento.Rows[row.Index].DefaultCellStyle.BackColor = Color.Yellow;
                            }
                }
            }
            else
            {
                Documentos = "";
            }

        }

        /// <summary>
        /// Acting on the combo's choice of format exports the whole grid. Afterwards the bar is
        /// reset and the text goes back to "No Definido", so choosing a format again is a new
        /// change of selection.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(toolStripComboBox1.Text == "No Definido")
            { 
            }
            if (toolStripComboBox1.Text == "Excel")
            {
                // Inherited from FormularioExportable.
                ExportarDataGridViewExcel(DGDocumento);
            }
            if (toolStripComboBox1.Text == "CSV")
            {
                // el dialogo para guardar el archivo.
                exportarscv(DGDocumento);
            }
            toolStripProgressBar1.Value = 0;
            toolStripComboBox1.Text = "No Definido";
        }
       
        /// <summary>
        /// Writes the grid to a file chosen by the user. Headers and cells are each wrapped in
        /// double quotes and separated by ';', one line per row. Nothing is written if the dialog
        /// is cancelled.
        /// </summary>
        private void exportarscv(DataGridView dataa)
        {
            SaveFileDialog fichero = new SaveFileDialog();

            // Both filter choices write the same semicolon text; only the extension differs.
            fichero.Filter = "Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods";
            fichero.FileName = "_";
            fichero.Title = "Exportar a CSV  y Openpoffice";
           

            if (fichero.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                // The last column has no trailing ';'. For example, three columns A, B, C give
                // "A";"B";"C".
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
                int contador = 0;
                // One step per grid row, advanced after each row is added to the builder.
                toolStripProgressBar1.Maximum = dataa.Rows.Count;
                for (int i = 0; i < dataa.Rows.Count; i++)
                {
                    for (int j = 0; j < dataa.Columns.Count; j++)
                    {
                        if (j == dataa.Columns.Count - 1)
                        {
                            // A null cell becomes an empty quoted field. Quotes inside a value are
                            // written unchanged.
                            sb.Append(string.Format("\"{0}\"", dataa.Rows[i].Cells[j].Value));
                        }
                        else
                        {
                            sb.Append(string.Format("\"{0}\";", dataa.Rows[i].Cells[j].Value));
                        }
                    }
                    sb.AppendLine();
                    contador++;
                    toolStripProgressBar1.Value = contador;

                }
                // The whole text is built in memory first, then written in one go with the system
                // default encoding, replacing any existing file.
                StreamWriter sw = new StreamWriter(fichero.FileName, false, Encoding.Default);
                sw.Write(sb.ToString());
                sw.Close();
            }
        }

        /// <summary>
        /// Runs after every column sort and reapplies the magenta and yellow colours from each
        /// row's ESTADO, so the colours stay with the right records in their new order.
        /// </summary>
        private void DGDocumento_Sorted(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in DGDocumento.Rows)
            {
                if (DGDocumento.Rows[row.Index].Cells["ESTADO"].Value != null)
                    if (DGDocumento.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        DGDocumento.Rows[row.Index].DefaultCellStyle.BackColor = Color.Magenta;
                    }
            }
            foreach (DataGridViewRow row in DGDocumento.Rows)
            {
                if (DGDocumento.Rows[row.Index].Cells["ESTADO"].Value != null)
                    if (DGDocumento.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "FINALIZADA")
                    {
                        DGDocumento.Rows[row.Index].DefaultCellStyle.BackColor = Color.Yellow;
                    }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (CHlAnuladas.Items.Count > 0)
            {
                if (bt5 == false)
                {
                    for (int i = 0; i < CHlAnuladas.Items.Count; i++)
                    {
                        CHlAnuladas.SetItemChecked(i, true);
                    }
                    bt5 = true;
                    button2.Text = "Des-Marcar Todos";
                }
                else if (bt5 == true)
                {
                    for (int i = 0; i < CHlAnuladas.Items.Count; i++)
                    {
                        CHlAnuladas.SetItemChecked(i, false);
                    }
                    bt5 = false;
                    button2.Text = "Marcar Todos";
                }

            }
        }
    }
}
