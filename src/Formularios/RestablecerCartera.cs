/*
 * Filters the documents of the forms listed in FormulariosDetalles, shows them in DGDocumento, and
 * recomputes each document's stored balance from eight payment, advance and reconciliation detail
 * tables. Combo changes fill the checklists from the database. BtEjecutar runs configurarQuery,
 * which builds one SELECT per checked form, joins them with UNION ALL and binds the result to
 * BSdocumento. The restore button runs saldosTesoreriaDoc over every grid row, and a cell click
 * runs saldosTesoreriaDocclick on the current row only. Both fill the shared TB_Doc_Tercero
 * breakdown shown in DGtercero, then write the CAR_* columns and ESTADO_CARTERA back to the
 * document's own table.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;



namespace Zalnotor.Formularios
{
    public partial class RestablecerCartera : FormularioExportable
    {
        /// <summary>
        /// Builds the controls first, then creates the single connection object that every query
        /// and update in this form goes through. The Cargar_* loaders and configurarQuery use it,
        /// so it has to exist before any combo event can fire during Load.
        /// </summary>
        public RestablecerCartera()
        {
            // Wires up every control and event handler named in InitializeComponent, including the
            // Load handler Cartera_Simple_Load.
            InitializeComponent();
            // This one connection is shared by the loaders, the filter query and both recompute
            // methods, and Cargar_Usuario switches it to another database and back.
            dbConnect = new DBconMysql();
        }

        /// <summary>
        /// Shared settings object obtained through Instance(). Cargar_Usuario temporarily
        /// overwrites its dDb value and puts the saved value back before it returns.
        /// </summary>
        VariableSystem datosgenerales = VariableSystem.Instance();

        // Declare a delegate
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);

        /// <summary>
        /// Copied into the window title on Load, so it must be set before the form is shown. Left
        /// at its default "", the title becomes empty and replaces the designer caption.
        /// </summary>
        public string textForm = "";

        /// <summary>
        /// Set once in the constructor and never replaced. Select, Update and ChangueDatabases are
        /// all called on this instance.
        /// </summary>
        private DBconMysql dbConnect;
        /// <summary>
        /// Toggle state for the select-all button of CHLtc. It records what the last click did, not
        /// what is checked now.
        /// </summary>
        private bool bt1 = false;
        /// <summary>
        /// Toggle state for the select-all button of CHLdoc, flipped only by button4_Click.
        /// </summary>
        private bool bt2 = false;
        /// <summary>
        /// Toggle state for the select-all button of CHLAU, flipped only by btau_Click.
        /// </summary>
        private bool bt3 = false;

        /// <summary>
        /// Date clause appended to every SELECT that configurarQuery builds; empty means no date
        /// filter. Its shape is " AND &lt;column&gt; BETWEEN '&lt;desde&gt; 00:00:00' AND
        /// '&lt;hasta&gt; 23:59:59' ", so the whole last day is included.
        /// </summary>
        string FechasConf = "";

        private DataTable TB_totales = new DataTable();

        /// <summary>
        /// Breakdown table behind DGtercero. Both recompute methods clear it for each document,
        /// fill it with the eight summed sources plus three computed rows, and then read the values
        /// back through the grid.
        /// </summary>
        private DataTable TB_Doc_Tercero = new DataTable();

        /// <summary>
        /// Doc* fields hold the figures of the last document recomputed. In the whole-grid run each
        /// row overwrites them, so afterwards they describe the final row only.
        /// </summary>
        double DocReconciliaciones = 0;
        double DocPagosEfectuados = 0;
        double DocPagosRecibidos = 0;
        /// <summary>
        /// Despite its name, DocTotalAbonos ends up holding the rounded remaining balance (document
        /// total minus payments and reconciliations), not the sum of the credits.
        /// </summary>
        double DocTotalAbonos = 0;

        /// <summary>
        /// Binds the document grid and navigator, fixes the picker formats and sets the default
        /// choices. Setting Text on these drop-down lists selects the matching item and raises
        /// SelectedIndexChanged, so cbau clears CHLAU, cbDoc loads every form into CHLdoc, and
        /// cbFechas builds FechasConf.
        /// </summary>
        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            // Overrides the title set by InitializeComponent with whatever the caller put in
            // textForm.
            this.Text = textForm;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            toolStripComboBox1.Text = "No Definido";
            // The custom yyyy-MM-dd format matters because DTfechaDE.Text and DTfechaHASTA.Text
            // are pasted straight into the SQL date comparison. These lines run before
            // cbFechas.Text is set, so the first FechasConf already uses this format.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";
            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            // Starts CHLAU empty to match the "No Definido" choice on the next line.
            CHLAU.Items.Clear();
            cbau.Text = "No Definido";

            // Triggers Cargar_DocTodos through cbDoc_SelectedIndexChanged, so the form list is
            // loaded as soon as the form opens.
            cbDoc.Text = "Todos";
            cbFechas.Text = "Fecha de Creacion";

            // The recompute methods write rows with "Tipo" and "Valor" columns, so these columns
            // must exist before either one runs.
            TB_Doc_Tercero.Columns.Add("Tipo");
            TB_Doc_Tercero.Columns.Add("Valor");

        }

        /// <summary>
        /// Loads the enabled logins into CHLAU. It saves the current database name, switches both
        /// the shared dDb setting and the connection to "mysql", reads beep_User where HABILITADO =
        /// 'Y', and restores the saved name afterwards. The list is replaced only when the switch
        /// call returns "-". Otherwise CHLAU keeps whatever items it had before, and the restore
        /// still runs.
        /// </summary>
        private void Cargar_Usuario()
        {

            // Saved first because dDb is overwritten on the next line and must be restored at the
            // end.
            String BASEINDI = datosgenerales.dDb;
            datosgenerales.dDb = "mysql";

            if (dbConnect.ChangueDatabases("mysql") == "-")
            {
                DataTable dt = new DataTable();

                dt = dbConnect.Select(" SELECT LOGIN  FROM beep_User  where  HABILITADO= 'Y' ");
                // Cleared only after the query succeeds, so an empty result still leaves just the
                // "No Definido" entry.
                CHLAU.Items.Clear();

                String ITEMM;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The (String) cast throws if LOGIN comes back as DBNull.
                    ITEMM = (String)dt.Rows[i]["LOGIN"];
                    CHLAU.Items.Add(ITEMM);
                }
                // Always appended last, so a successful load has one more item than the query
                // returned.
                CHLAU.Items.Add("No Definido");
            }

            // Restores the setting and the connection in the same order they were changed, whether
            // or not the switch succeeded.
            datosgenerales.dDb = BASEINDI;
            dbConnect.ChangueDatabases(BASEINDI);

        }

        /// <summary>
        /// Replaces CHLAU with the terceros marked ASESOR_ASIGNADO = 'SI', each shown as
        /// NOMBRES-NUMERO_DE_REF, for example "X-12". configurarQuery later matches these exact
        /// strings as regexp alternatives against ASESOR_ASIGNADO, so the display format and the
        /// stored values have to agree.
        /// </summary>
        private void Cargar_Asesor()
        {
            DataTable dt = new DataTable();

            dt = dbConnect.Select(" SELECT Concat(NOMBRES,'-',NUMERO_DE_REF) as 'NOMBRES'  FROM Terceros where ASESOR_ASIGNADO = 'SI' ");

            CHLAU.Items.Clear();

            String ITEMM;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // CONCAT yields NULL when either part is NULL, and casting that DBNull to String
                // throws.
                ITEMM = (String)dt.Rows[i]["NOMBRES"];

                CHLAU.Items.Add(ITEMM);
            }

            // Appended after the advisors so it is always the last item.
            CHLAU.Items.Add("No Definido");

        }

        /// <summary>
        /// Rebuilds CHLAU to fit the kind of person filter chosen in cbau. Each reload replaces the
        /// items, so earlier checks are lost. Any text other than the three listed values leaves
        /// the list alone.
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
        /// Checks or unchecks every CHLtc item depending on bt1, then flips bt1 and the button
        /// caption. bt1 follows the button, not the items, so after a manual check the next click
        /// still does what bt1 says. With an empty list nothing changes, including bt1.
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
                else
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
        /// Same toggle for CHLdoc driven by bt2. The flag is not reset when cbDoc reloads the list,
        /// so the next click follows the last toggle, not the new items.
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

        /// <summary>
        /// Same toggle for CHLAU driven by bt3. The flag keeps its value across reloads by cbau.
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
                else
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
        /// Replaces the CHLdoc items with the forms for the chosen group. Checks are lost because
        /// each loader clears the list first.
        /// </summary>
        private void cbDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDoc.Text == "Compras")
            {
                Cargar_DocCompras();

            }
            else if (cbDoc.Text == "Ventas")
            {

                Cargar_DocVentas();
            }
            else if (cbDoc.Text == "Anticipos")
            {
                Cargar_DocAnticipos();
            }
            else if (cbDoc.Text == "Todos")
            {
                Cargar_DocTodos();
            }
        }

        /// <summary>
        /// Lists every form whose METODO_CARTERA contains "Pagos Efectuados" or "Pagos Recibidos"
        /// with CARTERA = 'SI', followed by the two advance forms. The regexp matches either phrase
        /// anywhere in the value, unlike the exact '=' in Cargar_DocCompras and Cargar_DocVentas.
        /// UNION ALL keeps duplicates, so a form that meets both parts appears twice in CHLdoc.
        /// </summary>
        private void Cargar_DocTodos()
        {
            DataTable dt = new DataTable();

            string stx = "Select FORMULARIO from FormulariosDetalles where METODO_CARTERA regexp 'Pagos Efectuados|Pagos Recibidos' and CARTERA = 'SI'  ";
            stx = stx + " UNION ALL  Select FORMULARIO from FormulariosDetalles where FORMULARIO = 'ANTICIPOS PROVEEDORES' OR FORMULARIO = 'ANTICIPOS CLIENTES'";

            dt = dbConnect.Select(stx);
            // Cleared after the query returns, so the new rows replace the old ones and nothing is
            // appended twice.
            CHLdoc.Items.Clear();

            String NomFor;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                NomFor = (String)dt.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(NomFor);
            }

        }

        /// <summary>
        /// Loads only the two advance forms, found by exact FORMULARIO name.
        /// </summary>
        private void Cargar_DocAnticipos()
        {
            DataTable dt = new DataTable();

            dt = dbConnect.Select(" Select FORMULARIO from FormulariosDetalles where FORMULARIO = 'ANTICIPOS PROVEEDORES' OR FORMULARIO = 'ANTICIPOS CLIENTES'");
            CHLdoc.Items.Clear();

            String NomFor;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                NomFor = (String)dt.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(NomFor);
            }
        }

        /// <summary>
        /// Loads forms whose METODO_CARTERA is exactly 'Pagos Efectuados' and that take part in the
        /// portfolio (CARTERA = 'SI').
        /// </summary>
        private void Cargar_DocCompras()
        {
            DataTable dt = new DataTable();

            dt = dbConnect.Select("Select FORMULARIO from FormulariosDetalles where METODO_CARTERA = 'Pagos Efectuados' and CARTERA = 'SI' ");

            CHLdoc.Items.Clear();

            String NomFor;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                NomFor = (String)dt.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(NomFor);
            }
        }

        /// <summary>
        /// Loads forms whose METODO_CARTERA is exactly 'Pagos Recibidos' with CARTERA = 'SI'.
        /// </summary>
        private void Cargar_DocVentas()
        {
            DataTable dt = new DataTable();

            dt = dbConnect.Select("Select FORMULARIO from FormulariosDetalles where METODO_CARTERA = 'Pagos Recibidos' and CARTERA = 'SI' ");

            CHLdoc.Items.Clear();

            String NomFor;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                NomFor = (String)dt.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(NomFor);
            }
        }

        /// <summary>
        /// Builds the date clause from the current picker text. configurarQuery rebuilds the same
        /// clause when it runs, so dates changed after this combo was chosen still take effect.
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
        /// Runs the whole filter and query step. The grid is replaced only when at least one form
        /// is checked.
        /// </summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            configurarQuery();
        }

        /// <summary>
        /// Builds the date, state and person clauses, then one SELECT per table of each checked
        /// form, joins them and binds the result to DGDocumento. The recompute methods read the
        /// columns TOTAL, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, NomTabla, "Pagos
        /// Recibidos", "Pagos Efectuados" and "Valores Reconicliados" by name, so these aliases
        /// must stay as they are.
        /// </summary>
        private void configurarQuery()
        {
            // Recomputed here so the clause always uses the picker values at the moment of
            // execution, whatever happened since the last cbFechas change.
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

            string Estadostx = "";
            string CondicionEsta = "";
            string stx = "";
            string nom = "";
            string nom2 = "";
            string Estadodoc = "";

            // Joins the checked states with "|" into a regexp alternation. Checking "Abona" and
            // "Sin Pagar" gives ESTADO_CARTERA regexp 'Abona|Sin Pagar'. The item texts match the
            // values the recompute methods write. gb3 is hidden by InitializeComponent, and while
            // nothing is checked CondicionEsta stays empty.
            if (CHLtc.CheckedItems.Count != 0)
            {
                for (int i = 0; i <= CHLtc.CheckedItems.Count - 1; i++)
                {
                    // The last item gets no trailing "|". A trailing bar would add an empty
                    // alternative that matches every value.
                    if (i == CHLtc.CheckedItems.Count - 1)
                        nom2 = nom2 + CHLtc.CheckedItems[i].ToString();
                    else nom2 = nom2 + CHLtc.CheckedItems[i].ToString() + "|";
                }

                CondicionEsta = " AND ESTADO_CARTERA regexp '" + nom2 + "' ";
            }
            else
            {
                CondicionEsta = "";
                nom2 = "";
            }

            // Builds the person filter the same way. The whole joined string is escaped once and
            // matched as a regexp, so "A|B" keeps rows whose USUARIO_SISTEMA contains either A or
            // B anywhere.
            if (cbau.Text == "Usuario del Sistema")
            {
                if (CHLAU.CheckedItems.Count != 0)
                {
                    for (int i = 0; i <= CHLAU.CheckedItems.Count - 1; i++)
                    {
                        if (i == CHLAU.CheckedItems.Count - 1)
                            nom = nom + CHLAU.CheckedItems[i].ToString();
                        else nom = nom + CHLAU.CheckedItems[i].ToString() + "|";
                    }
                    stx = " AND USUARIO_SISTEMA regexp '" + MySqlHelper.EscapeString(nom) + "' ";
                }
                else
                {
                    stx = "";
                    nom = "";
                }

            }
            else if (cbau.Text == "Asesor Asignado")
            {
                // Same alternation against ASESOR_ASIGNADO using the advisor strings from
                // Cargar_Asesor. The three special table branches below rename this column to
                // USUARIO_SISTEMA, because they select '' for ASESOR_ASIGNADO.
                if (CHLAU.CheckedItems.Count != 0)
                {
                    for (int i = 0; i <= CHLAU.CheckedItems.Count - 1; i++)
                    {
                        if (i == CHLAU.CheckedItems.Count - 1)
                            nom = nom + CHLAU.CheckedItems[i].ToString();
                        else nom = nom + CHLAU.CheckedItems[i].ToString() + "|";
                    }
                    stx = " AND ASESOR_ASIGNADO regexp '" + MySqlHelper.EscapeString(nom) + "' ";
                }
                else
                {
                    stx = "";
                    nom = "";
                }
            }
            else if (cbau.Text == "No Definido")
            {
                // No person filter. Both strings are reset so no clause reaches the SELECTs.
                stx = "";
                nom = "";
            }

            //Cartera en si
            if (CHLdoc.CheckedItems.Count != 0)
            {
                // For each checked form, looks up its table name as REFERENCIA_NOMBRE. A form with
                // several FormulariosDetalles rows produces several SELECTs, all appended to
                // Estadostx.
                DataTable dt = new DataTable();

                for (int i = 0; i <= CHLdoc.CheckedItems.Count - 1; i++)
                {

                    Estadodoc = CHLdoc.CheckedItems[i].ToString();

                    DataTable dt2 = new DataTable();

                    dt2 = dbConnect.Select("Select CONCAT(REFERENCIA,'_',NOMBRE) AS 'NomTabla',FORMULARIO from FormulariosDetalles where FORMULARIO = '" + MySqlHelper.EscapeString(Estadodoc) + "' ");

                    string tbs = "";
                    string formss = "";

                    for (int n = 0; n < dt2.Rows.Count; n++)
                    {
                        tbs = (String)dt2.Rows[n]["NomTabla"];
                        formss = (String)dt2.Rows[n]["FORMULARIO"];
                        // Three table names get their own SELECT, and every other table uses the
                        // general one at the end. Each branch returns the same columns in the same
                        // order, which UNION ALL needs. Adding or moving a column therefore means
                        // changing all four branches.
                        if (tbs == "LEG_LEG")
                        {

                            // For LEG_LEG, RECONCILIACIONES, SALDO_PENDIENTE and PAGOS_ANTERIORES
                            // are shown under the IMPUESTOS, RETENCIONES and SUBTOTAL headers, and
                            // the other missing fields are ''. Empty CAR_* values read as 0, and
                            // an empty CAR_SALDO shows TOTAL, so a document never recomputed shows
                            // its full total as its balance. Only rows with ESTADO = '' are
                            // listed, and an empty search box makes LIKE '%%' match every non-null
                            // value.
                            Estadostx = Estadostx + "Select CC as 'Centro Costo', DOC_METODO_CARTERA" +
                            "                        ,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NomTabla',DOC_FORMULARIO,CONSECUTIVO_SISTEMAS,PREFIJO,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS, '' as 'AUTORETENCIONES',RECONCILIACIONES as 'IMPUESTOS',SALDO_PENDIENTE as 'RETENCIONES',PAGOS_ANTERIORES as 'SUBTOTAL',TOTAL,IF(CAR_VALOR_RECON='',0,CAR_VALOR_RECON) as 'Valores Reconicliados',IF(CAR_VALOR_PR='',0,CAR_VALOR_PR) as 'Pagos Recibidos',IF(CAR_VALOR_PE='',0,CAR_VALOR_PE) as 'Pagos Efectuados',if(CAR_VALOR_TOTAL='',0,CAR_VALOR_TOTAL) as 'Total Abonos',if(CAR_SALDO='',TOTAL,CAR_SALDO) as 'Saldo Factura' ,ESTADO_CARTERA as 'Estado Cartera',USUARIO_SISTEMA,'' as 'ASESOR_ASIGNADO',COMENTARIOS,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,'' as 'ANTICIPOS',CONSECUTIVO_INTERNO,FC,FCONTABLE,'' as 'FENTREGA','' as 'FVENCIMIENTO',NITCC,NOMBRE,NUMERO_DE_REF,ESTADO,ESTADO_DEL_DOCUMENTO  FROM " + tbs + 
                            " WHERE ESTADO = '' AND DOC_FORMULARIO = '" + formss + "' and  concat(NUMERO_SISTEMAS,CONSECUTIVO_INTERNO) " + 
                            "like '%" + MySqlHelper.EscapeString(txConNun.Text) + "%' AND  concat(NITCC,NOMBRE,NUMERO_DE_REF) " + 
                            "like '%" + MySqlHelper.EscapeString(txClienteRef.Text) + "%'" + CondicionEsta + " " + stx.Replace("ASESOR_ASIGNADO", "USUARIO_SISTEMA") + " " + 
                            FechasConf + " ;";

                        }
                        else if (tbs == "PE_ANT_P")
                        {

                            // PE_ANT_P rows get the constant 'Pagos Recibidos' as
                            // DOC_METODO_CARTERA, because this branch selects a literal instead of
                            // the table's column. The column mapping and filters are otherwise the
                            // same as the LEG_LEG branch.
                            Estadostx = Estadostx + "Select CC as 'Centro Costo', 'Pagos Recibidos' as  'DOC_METODO_CARTERA'" + 
                            ",concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NomTabla'" + 
                            ",DOC_FORMULARIO,CONSECUTIVO_SISTEMAS,PREFIJO,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS, " + 
                            "'' as 'AUTORETENCIONES',RECONCILIACIONES as 'IMPUESTOS'," +
                            "SALDO_PENDIENTE as 'RETENCIONES',PAGOS_ANTERIORES as 'SUBTOTAL',TOTAL," + 
                            "IF(CAR_VALOR_RECON='',0,CAR_VALOR_RECON) as 'Valores Reconicliados'," + 
                            "IF(CAR_VALOR_PR='',0,CAR_VALOR_PR) as 'Pagos Recibidos',IF(CAR_VALOR_PE='',0,CAR_VALOR_PE) as 'Pagos Efectuados',if(CAR_VALOR_TOTAL='',0,CAR_VALOR_TOTAL) as 'Total Abonos',if(CAR_SALDO='',TOTAL,CAR_SALDO) as 'Saldo Factura' ," + 
                            "ESTADO_CARTERA as 'Estado Cartera',USUARIO_SISTEMA,'' as 'ASESOR_ASIGNADO'," + 
                            "COMENTARIOS,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,'' as 'ANTICIPOS'," + 
                            "CONSECUTIVO_INTERNO,FC,FCONTABLE,'' as 'FENTREGA','' as 'FVENCIMIENTO',NITCC,NOMBRE,NUMERO_DE_REF,ESTADO,ESTADO_DEL_DOCUMENTO  " + 
                            "FROM " + tbs + " WHERE ESTADO = '' AND DOC_FORMULARIO = '" + formss + "' " + 
                            "and  concat(NUMERO_SISTEMAS,CONSECUTIVO_INTERNO) like '%" + MySqlHelper.EscapeString(txConNun.Text) + "%' " + 
                            "AND  concat(NITCC,NOMBRE,NUMERO_DE_REF) like '%" + MySqlHelper.EscapeString(txClienteRef.Text) + "%'" + 
                            CondicionEsta + " " + stx.Replace("ASESOR_ASIGNADO", "USUARIO_SISTEMA") + " " + FechasConf + " ;";

                        }
                        else if (tbs == "PR_ANT_C")
                        {

                            // PR_ANT_C rows get the constant 'Pagos Efectuados' as
                            // DOC_METODO_CARTERA. The rest of the branch matches the other special
                            // tables.
                            Estadostx = Estadostx + "Select CC as 'Centro Costo', 'Pagos Efectuados' as 'DOC_METODO_CARTERA'" + 
                            ",concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NomTabla'" + 
                            ",DOC_FORMULARIO,CONSECUTIVO_SISTEMAS,PREFIJO,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS, " + 
                            "'' as 'AUTORETENCIONES',RECONCILIACIONES as 'IMPUESTOS',SALDO_PENDIENTE as 'RETENCIONES'," + 
                            "PAGOS_ANTERIORES as 'SUBTOTAL',TOTAL,IF(CAR_VALOR_RECON='',0,CAR_VALOR_RECON) as 'Valores Reconicliados'," +
                            "IF(CAR_VALOR_PR='',0,CAR_VALOR_PR) as 'Pagos Recibidos',IF(CAR_VALOR_PE='',0,CAR_VALOR_PE) as 'Pagos Efectuados',if(CAR_VALOR_TOTAL='',0,CAR_VALOR_TOTAL) as 'Total Abonos'," +
                            "if(CAR_SALDO='',TOTAL,CAR_SALDO) as 'Saldo Factura' ,ESTADO_CARTERA as 'Estado Cartera',USUARIO_SISTEMA,'' as 'ASESOR_ASIGNADO'," +
                            "COMENTARIOS,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,'' as 'ANTICIPOS',CONSECUTIVO_INTERNO,FC,FCONTABLE,'' as 'FENTREGA','' as 'FVENCIMIENTO',NITCC,NOMBRE,NUMERO_DE_REF,ESTADO,ESTADO_DEL_DOCUMENTO  " +
                            "FROM " + tbs + " WHERE ESTADO = '' AND DOC_FORMULARIO = '" + formss + "' and  concat(NUMERO_SISTEMAS,CONSECUTIVO_INTERNO) " +
                            "like '%" + MySqlHelper.EscapeString(txConNun.Text) + "%' AND  concat(NITCC,NOMBRE,NUMERO_DE_REF) like '%" + MySqlHelper.EscapeString(txClienteRef.Text) + "%'" + 
                            CondicionEsta + " " + stx.Replace("ASESOR_ASIGNADO", "USUARIO_SISTEMA") + " " + FechasConf + " ;";

                        }
                        else
                        {
                            // The general branch reads AUTORETENCIONES, IMPUESTOS, RETENCIONES,
                            // SUBTOTAL, ASESOR_ASIGNADO, ANTICIPOS, FENTREGA and FVENCIMIENTO
                            // directly. It applies stx unchanged, so an advisor filter here really
                            // tests ASESOR_ASIGNADO.
                            Estadostx = Estadostx + "Select CC as 'Centro Costo', DOC_METODO_CARTERA" + 
                            ",concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NomTabla'" + 
                            ",DOC_FORMULARIO,CONSECUTIVO_SISTEMAS,PREFIJO,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,AUTORETENCIONES" + 
                            ",IMPUESTOS,RETENCIONES,SUBTOTAL,TOTAL," +
                            "IF(CAR_VALOR_RECON='',0,CAR_VALOR_RECON) as 'Valores Reconicliados',IF(CAR_VALOR_PR='',0,CAR_VALOR_PR) as 'Pagos Recibidos'," + 
                            "IF(CAR_VALOR_PE='',0,CAR_VALOR_PE) as 'Pagos Efectuados'," + 
                            "if(CAR_VALOR_TOTAL='',0,CAR_VALOR_TOTAL) as 'Total Abonos',if(CAR_SALDO='',TOTAL,CAR_SALDO) as 'Saldo Factura' ," + 
                            "ESTADO_CARTERA as 'Estado Cartera',USUARIO_SISTEMA,ASESOR_ASIGNADO" + 
                            ",COMENTARIOS,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,ANTICIPOS,CONSECUTIVO_INTERNO,FC,FCONTABLE,FENTREGA,FVENCIMIENTO,NITCC,NOMBRE,NUMERO_DE_REF,ESTADO,ESTADO_DEL_DOCUMENTO  FROM " 
                            + tbs + " WHERE ESTADO = '' AND DOC_FORMULARIO = '" + formss + "' and  concat(NUMERO_SISTEMAS,CONSECUTIVO_INTERNO) like '%" + 
                            MySqlHelper.EscapeString(txConNun.Text) + "%' AND  concat(NITCC,NOMBRE,NUMERO_DE_REF) like '%" + MySqlHelper.EscapeString(txClienteRef.Text) + "%'" + CondicionEsta + " " + stx + 
                            " " + FechasConf + " ;";
                        }
                    }

                }

                // Each SELECT ends with " ;". Trimming the last one and turning the rest into
                // UNION ALL gives one statement, so "S1 ;S2 ;" becomes "S1  UNION ALL S2 ".
                Estadostx = Estadostx.TrimEnd(';');

                Estadostx = Estadostx.Replace(";", " UNION ALL ");

                dt = dbConnect.Select(Estadostx);

                // Replaces the grid contents through the binding source, so the navigator count
                // and position follow the new result.
                BSdocumento.DataSource = dt;
                DGDocumento.DataSource = BSdocumento;

                BNdocumento.BindingSource = BSdocumento;

                // These columns are hidden, not removed. NomTabla and the others still have to be
                // in the data because the recompute methods read them by name from each row.
                DGDocumento.Columns["CONSECUTIVO_SISTEMAS"].Visible = false;
                DGDocumento.Columns["NomTabla"].Visible = false;
                DGDocumento.Columns["DOC_METODO_CARTERA"].Visible = false;

            }
            else
            {
                // With no form checked no query runs, and the grid keeps its previous results.
                Estadodoc = "";
            }


        }

        /// <summary>
        /// Writes the grid as text with ";" between fields and every field in double quotes. The
        /// first line holds the column headers, and then comes one line per grid row. Hidden
        /// columns such as NomTabla are written too, since the loops cover every column. The .ods
        /// choice changes only the file name, and the content is the same text either way.
        /// </summary>
        private void exportarscv(System.Windows.Forms.DataGridView dataa)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods";
            sfd.FileName = "_";
            sfd.Title = "Exportar a CSV  y Openpoffice";


            if (sfd.ShowDialog() == DialogResult.OK)
            {

                StringBuilder sb = new StringBuilder();

                //anade las cabeceras al fichero
                for (int i = 0; i < dataa.Columns.Count; i++)
                {
                    // The last column gets no trailing separator, so each line has exactly one
                    // fewer ";" than it has columns.
                    if (i == dataa.Columns.Count - 1)
                    {
                        sb.Append(string.Format("\"{0}\"", dataa.Columns[i].HeaderText.ToString()));

                    }
                    else
                    {
                        sb.Append(string.Format("\"{0}\";", dataa.Columns[i].HeaderText.ToString()));
                    }
                }
                sb.AppendLine();

                //anade las filas al fichero
                int contador = 0;
                // One step per data row, so the bar is full when the last row has been appended.
                toolStripProgressBar1.Maximum = dataa.Rows.Count;

                for (int ii = 0; ii < dataa.Rows.Count; ii++)
                {
                    for (int j = 0; j < dataa.Columns.Count; j++)
                    {
                        if (j == dataa.Columns.Count - 1)

                            sb.Append(string.Format("\"{0}\"", dataa.Rows[ii].Cells[j].Value));
                        else
                        {
                            // A null cell value formats as empty text, which gives "" in the
                            // output.
                            sb.Append(string.Format("\"{0}\";", dataa.Rows[ii].Cells[j].Value));
                        }
                    }
                    sb.AppendLine();
                    contador++;
                    toolStripProgressBar1.Value = contador;
                }

                // Encoding.Default is the system's default encoding, and the text is written in
                // one call after the whole content is built in memory.
                StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.Default); //el encoding permite guardar tildes y caracteres especiales
                sw.Write(sb.ToString());
                sw.Close();

            }
        }

        /// <summary>
        /// Runs the export that matches the chosen format, then clears the progress bar and sets
        /// the box back to "No Definido". The "No Definido" branch does nothing, so any event
        /// raised by that reset exports nothing.
        /// </summary>
        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (toolStripComboBox1.Text == "No Definido")
            {

            }
            if (toolStripComboBox1.Text == "Excel")
            {
                // ExportarDataGridViewExcel is not defined in this class, and it receives the same
                // document grid as the CSV path.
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
        /// Recomputes and saves every listed document, then clears the progress bar.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            saldosTesoreriaDoc();

            toolStripProgressBar1.Value = 0;

        }

        /// <summary>
        /// For each row of DGDocumento it sums the matching detail rows from eight tables, shows
        /// the breakdown in DGtercero, derives the balance and the state, and updates the
        /// document's own table. With an empty grid nothing happens. The Doc* fields and
        /// TB_Doc_Tercero hold the last row's values at the end.
        /// </summary>
        private void saldosTesoreriaDoc()
        {
            string ide;
            string ide2 = "";

            int contador = 0;
            if (DGDocumento.RowCount != 0)
            {
                toolStripProgressBar1.Maximum = DGDocumento.RowCount;
                foreach (DataGridViewRow dgvrow in DGDocumento.Rows)
                {

                    // Post-increment sets the bar to the count of rows done before this one, so
                    // the first row shows 0.
                    toolStripProgressBar1.Value = contador++;

                    ide2 = ide2 + "0";


                    // TOTAL and the identifying columns are read by the aliases that
                    // configurarQuery produced. Running this before a query has filled the grid
                    // finds no such columns.
                    string total_doc = DGDocumento.Rows[dgvrow.Index].Cells["TOTAL"].Value.ToString();
                    // The identifying values are escaped because they are pasted into both the
                    // detail query and the UPDATE.
                    string CONSECUTIVO_INTERNO_ = MySqlHelper.EscapeString(DGDocumento.Rows[dgvrow.Index].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                    string NUMERO_SISTEMAS_DOC_ = MySqlHelper.EscapeString(DGDocumento.Rows[dgvrow.Index].Cells["NUMERO_SISTEMAS"].Value.ToString());
                    string DOC_FORMULARIO_ = MySqlHelper.EscapeString(DGDocumento.Rows[dgvrow.Index].Cells["DOC_FORMULARIO"].Value.ToString());
                    string tablabd_ = MySqlHelper.EscapeString(DGDocumento.Rows[dgvrow.Index].Cells["NomTabla"].Value.ToString());

                    string Pagos_Recibidos = DGDocumento.Rows[dgvrow.Index].Cells["Pagos Recibidos"].Value.ToString();
                    string Pagos_efectuados = DGDocumento.Rows[dgvrow.Index].Cells["Pagos Efectuados"].Value.ToString();
                    string valore_reconciliados = DGDocumento.Rows[dgvrow.Index].Cells["Valores Reconicliados"].Value.ToString();



                    // Cleared per document so the breakdown and the sums below cover only this
                    // row.
                    TB_Doc_Tercero.Clear();
                    DataTable dtt = new DataTable();

                    string dett;

                    // Each of the eight parts is a SUM wrapped in IFNULL(...,0), so dtt always has
                    // eight rows in this fixed order, even when nothing matches. OP_VALORABONO
                    // holds text with thousands commas, and REPLACE strips them before the cast,
                    // so "1,250.50" sums as 1250.50. A detail row counts only when its internal
                    // number, system number, form and table name all match this document.
                    dett = @"
            select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
          where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and  T1.ESTADO = '' and T0.ESTADO = ''  " +

           "   UNION ALL select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                 "where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and  T1.ESTADO = '' and T0.ESTADO = ''  " +

            "  UNION ALL select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO" +
            "   where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and  T1.ESTADO = '' and T0.ESTADO = ''" +

            "  UNION ALL select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
            " where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and  T1.ESTADO = '' and T0.ESTADO = ''  " +

           "     UNION ALL select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  " +
                "where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and  T1.ESTADO = '' and T0.ESTADO = ''  " +

         "      UNION ALL select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
               "   where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and  T1.ESTADO = '' and T0.ESTADO = ''   " +

            "  UNION ALL select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO" +
             "   where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and  T1.ESTADO = '' and T0.ESTADO = ''  " +

               "UNION ALL select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO" +
               " where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and   T1.ESTADO = '' and T0.ESTADO = '' ";

                    dtt = dbConnect.Select(dett);

                    for (int i = 0; i < dtt.Rows.Count; i++)
                    {
                        DataRow row = TB_Doc_Tercero.NewRow();

                        // The "N" format adds group separators and two decimals under the current
                        // culture. The values are parsed back from these strings under the same
                        // culture below.
                        row["Valor"] = ((decimal)dtt.Rows[i]["VALOR"]).ToString("N");
                        row["Tipo"] = (string)dtt.Rows[i]["TIPO"];
                        TB_Doc_Tercero.Rows.Add(row);
                    }

                    // Bound before the loop because the sums below are read back from DGtercero's
                    // rows, not from dtt. The Cells lookups by "TIPO" and "VALOR" resolve to the
                    // "Tipo" and "Valor" columns because DataGridView column names match without
                    // regard to case.
                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavCampos.BindingSource = BStercero;

                    double dPagosEfectuados = 0;
                    double dPagosRecibidos = 0;
                    double dAnticipos_Clientes = 0;
                    double dTOTAL_SALDO = 0;

                    ide = "";

                    if (DGtercero.RowCount != 0)
                    {
                        // Each source lands in one bucket: PAGOS RECIBIDOS, PAGOS EFECTUADOS, or
                        // one of the four RECONCILIACIONES rows summed together. The ANTICIPO
                        // PROVEEDOR and ANTICIPOS CLIENTES rows match no branch, so they are shown
                        // but do not lower the balance.
                        for (int i = 0; i < DGtercero.RowCount; i++)
                        {
                            if (DGtercero.Rows[i].Cells["TIPO"].Value != null)
                            {
                                if (DGtercero.Rows[i].Cells["TIPO"].Value.ToString() != "")
                                {
                                    ide = DGtercero.Rows[i].Cells["TIPO"].Value.ToString();

                                    if (ide == "PAGOS RECIBIDOS")
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string e = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();

                                                dPagosRecibidos = dPagosRecibidos + Convert.ToDouble(e);
                                                string t = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                dTOTAL_SALDO = dTOTAL_SALDO + Convert.ToDouble(t);
                                            }
                                        }
                                    }
                                    else if (ide == "RECONCILIACIONES ANT PROVEEDOR" | ide == "RECONCILIACIONES NOTAS DEBITO" | ide == "RECONCILIACIONES ANT CLIENTES" | ide == "RECONCILIACIONES NOTAS CREDITO")
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string d = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();

                                                dAnticipos_Clientes = dAnticipos_Clientes + Convert.ToDouble(d);

                                            }
                                        }
                                    }
                                    else if (ide == "PAGOS EFECTUADOS")
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string h = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();

                                                dPagosEfectuados = dPagosEfectuados + Convert.ToDouble(h);
                                                string t = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                dTOTAL_SALDO = dTOTAL_SALDO + Convert.ToDouble(t);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Stored in the shared fields so the UPDATE below can read them. They are
                        // overwritten on the next row.
                        DocPagosRecibidos = dPagosRecibidos;
                        DocPagosEfectuados = dPagosEfectuados;
                        DocReconciliaciones = dAnticipos_Clientes;

                        DataRow rows = TB_Doc_Tercero.NewRow();

                        // Adds three summary rows after the eight sources: the combined
                        // reconciliations, the document total as text, and the remaining balance.
                        rows["Valor"] = dAnticipos_Clientes.ToString("N");
                        rows["Tipo"] = "RECONCILIACIONES";
                        TB_Doc_Tercero.Rows.Add(rows);

                        DataRow rows3 = TB_Doc_Tercero.NewRow();

                        DocTotalAbonos = Convert.ToDouble(total_doc);

                        rows3["Valor"] = total_doc;
                        rows3["Tipo"] = "TOTAL DOCUMENTO";
                        TB_Doc_Tercero.Rows.Add(rows3);

                        double dTotalDoc = Convert.ToDouble(total_doc);

                        DataRow rows1 = TB_Doc_Tercero.NewRow();
                        // Worked example: TOTAL 1000, payments received 300, payments made 0,
                        // reconciliations 200 gives a balance of 500, rounded to two decimals.
                        DocTotalAbonos = dTotalDoc - dPagosEfectuados - dPagosRecibidos - dAnticipos_Clientes;
                        DocTotalAbonos = Math.Round(DocTotalAbonos, 2);
                        rows1["Valor"] = (dTotalDoc - dPagosEfectuados - dPagosRecibidos - dAnticipos_Clientes).ToString("N");
                        rows1["Tipo"] = "SALDO TOTAL";
                        TB_Doc_Tercero.Rows.Add(rows1);

                        BStercero.DataSource = TB_Doc_Tercero;
                        DGtercero.DataSource = BStercero;
                        binNavCampos.BindingSource = BStercero;

                        //guardar en la tabla original.--

                        double dpagosR = Convert.ToDouble(Pagos_Recibidos);
                        // Compares the grid's current values with the fresh sums. The outcome only
                        // affects ide2 below.
                        double vlreconc = Convert.ToDouble(valore_reconciliados);
                        double res1 = dpagosR - (dPagosEfectuados + dPagosRecibidos);
                        double res2 = vlreconc - DocReconciliaciones;
                        string estadodoc = "";
                        DateTime date = DateTime.Now;

                        // Total credits. With the example above TOTALABONO is 500, below 1000 and
                        // above 0, so the state becomes "Abona". At exactly 1000 it becomes
                        // "Pagado Total", and at 0 "Sin Pagar". If the credits exceed the total,
                        // no condition holds and an empty state is written.
                        double TOTALABONO = dPagosEfectuados + dPagosRecibidos + dAnticipos_Clientes;
                        TOTALABONO = Math.Round(TOTALABONO, 2);

                        if (TOTALABONO < dTotalDoc & TOTALABONO == 0) estadodoc = "Sin Pagar";
                        if (TOTALABONO < dTotalDoc & TOTALABONO > 0) estadodoc = "Abona";
                        if (TOTALABONO == dTotalDoc) estadodoc = "Pagado Total";

                        string ERROR = "";


                        // Stores the sums as "N"-formatted text, but CAR_VALOR_TOTAL as plain
                        // ToString() without group separators. The row is found by DOC_FORMULARIO,
                        // CONSECUTIVO_INTERNO and NUMERO_SISTEMAS in the table named by NomTabla.
                        string sql10 = "Update " + tablabd_ + " set  CAR_VALOR_RECON = '" + dAnticipos_Clientes.ToString("N") +
                            "',  CAR_VALOR_PR = '" + DocPagosRecibidos.ToString("N") +
                            "',  CAR_SALDO = '" + (dTotalDoc - dPagosEfectuados - dPagosRecibidos - dAnticipos_Clientes).ToString("N") +
                            "',  CAR_VALOR_PE = '" + DocPagosEfectuados.ToString("N") + "', ESTADO_CARTERA = '" + estadodoc
                            + "' , CAR_VALOR_TOTAL = '" + TOTALABONO.ToString() + @"'     where DOC_FORMULARIO	= '" + DOC_FORMULARIO_ + @"' AND 
CONSECUTIVO_INTERNO = '" + CONSECUTIVO_INTERNO_ + @"' AND NUMERO_SISTEMAS  = '" + NUMERO_SISTEMAS_DOC_ + "'  ";

                        // Update returns a string. "1" or "0" counts as success and turns the grid
                        // row green. Any other text is shown in a message box and the loop goes on
                        // to the next row.
                        ERROR = dbConnect.Update(sql10);

                        if (ERROR == "1" || ERROR == "0")
                        {
                            DGDocumento.Rows[dgvrow.Index].DefaultCellStyle.BackColor = Color.Green;
                        }
                        else
                            MessageBox.Show(ERROR);

                        // True only when the stored received-payments value equals the fresh sum
                        // of both payment kinds and the stored reconciliations equal the new ones.
                        if (res1 == 0 & res2 == 0)
                        {

                            ide2 = ide2 + "0";

                        }
                        else
                        {

                        }
                    }




                }
            }
        }


        private void DGDocumento_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {



        }

        /// <summary>
        /// Same recompute and save as saldosTesoreriaDoc, but for the row of
        /// DGDocumento.CurrentCell only. Success leaves the row color unchanged, and an error still
        /// shows in a message box. It writes to the database on every call, so a click alone is
        /// enough to update a document.
        /// </summary>
        private void saldosTesoreriaDocclick()
        {
            string ide;
            string ide2 = "";

            int contador = 0;
            if (DGDocumento.RowCount != 0)
            {

                // Sets the bar to 0, since contador is post-incremented from 0 here.
                toolStripProgressBar1.Value = contador++;

                ide2 = ide2 + "0";


                // Reads the row under the current cell. Clicking a column header still goes
                // through here, using the current cell's row.
                string total_doc = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["TOTAL"].Value.ToString();
                string CONSECUTIVO_INTERNO_ = MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                string NUMERO_SISTEMAS_DOC_ = MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["NUMERO_SISTEMAS"].Value.ToString());
                string DOC_FORMULARIO_ = MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString());
                string tablabd_ = MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["NomTabla"].Value.ToString());

                string Pagos_Recibidos = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Pagos Recibidos"].Value.ToString();
                string Pagos_efectuados = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Pagos Efectuados"].Value.ToString();
                string valore_reconciliados = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Valores Reconicliados"].Value.ToString();



                // Cleared so DGtercero shows only the clicked document's breakdown.
                TB_Doc_Tercero.Clear();
                DataTable dtt = new DataTable();

                // The query text and its eight fixed result rows match those in
                // saldosTesoreriaDoc, so any change to the sources has to be made in both places.
                string dett;

                // In this query, as in saldosTesoreriaDoc, both the header and the detail row
                // must have ESTADO = '' to count.
                dett = @"
            select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
          where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and   T1.ESTADO = '' and T0.ESTADO = ''  " +

       "   UNION ALL select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
             "where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and   T1.ESTADO = '' and T0.ESTADO = ''  " +

       "   UNION ALL select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO" +
       "   where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and   T1.ESTADO = '' and T0.ESTADO = ''  " +

       "   UNION ALL select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
       " where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and   T1.ESTADO = '' and T0.ESTADO = ''  " +

      "     UNION ALL select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  " +
           "where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and   T1.ESTADO = '' and T0.ESTADO = ''  " +

    "      UNION ALL select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
          "   where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and   T1.ESTADO = '' and T0.ESTADO = ''   " +

       "  UNION ALL select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO" +
        "   where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and   T1.ESTADO = '' and T0.ESTADO = ''  " +

          " UNION ALL select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO" +
          " where T0.OP_NUMEROINTERNO = '" + CONSECUTIVO_INTERNO_ + "' and T0.OP_NUMEROSISTEMA = '" + NUMERO_SISTEMAS_DOC_ + "' and T0.OP_TIPODOCUMENTO =  '" + DOC_FORMULARIO_ + "' and T0.OP_NOMBRETABLA = '" + tablabd_ + "' and   T1.ESTADO = '' and T0.ESTADO = ''  ";

                dtt = dbConnect.Select(dett);

                for (int i = 0; i < dtt.Rows.Count; i++)
                {
                    DataRow row = TB_Doc_Tercero.NewRow();

                    // Formatted with "N" and parsed back below from the grid under the same
                    // culture.
                    row["Valor"] = ((decimal)dtt.Rows[i]["VALOR"]).ToString("N");
                    row["Tipo"] = (string)dtt.Rows[i]["TIPO"];
                    TB_Doc_Tercero.Rows.Add(row);
                }

                // Bound before the loop because the bucket sums read DGtercero's rows.
                BStercero.DataSource = TB_Doc_Tercero;
                DGtercero.DataSource = BStercero;
                binNavCampos.BindingSource = BStercero;

                double dPagosEfectuados = 0;
                double dPagosRecibidos = 0;
                double dAnticipos_Clientes = 0;
                double dTOTAL_SALDO = 0;

                ide = "";

                if (DGtercero.RowCount != 0)
                {
                    // Same buckets as the whole-grid version: received, made, and the four
                    // reconciliation kinds. The two advance rows are shown but left out of the
                    // balance.
                    for (int i = 0; i < DGtercero.RowCount; i++)
                    {
                        if (DGtercero.Rows[i].Cells["TIPO"].Value != null)
                        {
                            if (DGtercero.Rows[i].Cells["TIPO"].Value.ToString() != "")
                            {
                                ide = DGtercero.Rows[i].Cells["TIPO"].Value.ToString();

                                if (ide == "PAGOS RECIBIDOS")
                                {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                        {
                                            string e = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();

                                            dPagosRecibidos = dPagosRecibidos + Convert.ToDouble(e);
                                            string t = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                            dTOTAL_SALDO = dTOTAL_SALDO + Convert.ToDouble(t);
                                        }
                                    }
                                }
                                else if (ide == "RECONCILIACIONES ANT PROVEEDOR" | ide == "RECONCILIACIONES NOTAS DEBITO" | ide == "RECONCILIACIONES ANT CLIENTES" | ide == "RECONCILIACIONES NOTAS CREDITO")
                                {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                        {
                                            string d = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();

                                            dAnticipos_Clientes = dAnticipos_Clientes + Convert.ToDouble(d);
                                        }
                                    }
                                }
                                else if (ide == "PAGOS EFECTUADOS")
                                {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                        {
                                            string h = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();

                                            dPagosEfectuados = dPagosEfectuados + Convert.ToDouble(h);
                                            string t = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                            dTOTAL_SALDO = dTOTAL_SALDO + Convert.ToDouble(t);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Kept in the shared fields that the UPDATE text reads.
                    DocPagosRecibidos = dPagosRecibidos;
                    DocPagosEfectuados = dPagosEfectuados;
                    DocReconciliaciones = dAnticipos_Clientes;

                    DataRow rows = TB_Doc_Tercero.NewRow();

                    rows["Valor"] = dAnticipos_Clientes.ToString("N");
                    rows["Tipo"] = "RECONCILIACIONES";
                    TB_Doc_Tercero.Rows.Add(rows);

                    DataRow rows3 = TB_Doc_Tercero.NewRow();

                    DocTotalAbonos = Convert.ToDouble(total_doc);

                    rows3["Valor"] = total_doc;
                    rows3["Tipo"] = "TOTAL DOCUMENTO";
                    TB_Doc_Tercero.Rows.Add(rows3);

                    double dTotalDoc = Convert.ToDouble(total_doc);

                    // Worked example: TOTAL 800 with 800 of payments received leaves a balance of
                    // 0. The state below is then "Pagado Total".
                    DocTotalAbonos = dTotalDoc - dPagosEfectuados - dPagosRecibidos - dAnticipos_Clientes;
                    DocTotalAbonos = Math.Round(DocTotalAbonos, 2);

                    DataRow rows1 = TB_Doc_Tercero.NewRow();

                    rows1["Valor"] = (dTotalDoc - dPagosEfectuados - dPagosRecibidos - dAnticipos_Clientes).ToString("N");
                    rows1["Tipo"] = "SALDO TOTAL";
                    TB_Doc_Tercero.Rows.Add(rows1);

                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavCampos.BindingSource = BStercero;

                    //guardar en la tabla original.--

                    double dpagosR = Convert.ToDouble(Pagos_Recibidos);
                    double vlreconc = Convert.ToDouble(valore_reconciliados);
                    // Only decides whether ide2 grows.
                    double res1 = dpagosR - (dPagosEfectuados + dPagosRecibidos);
                    double res2 = vlreconc - DocReconciliaciones;
                    string estadodoc = "";
                    DateTime date = DateTime.Now;

                    // Rounded to two decimals before the equality test against the total, so small
                    // floating-point remainders from the sums do not block "Pagado Total".
                    double TOTALABONO = dPagosEfectuados + dPagosRecibidos + dAnticipos_Clientes;
                    TOTALABONO = Math.Round(TOTALABONO, 2);

                    if (TOTALABONO < dTotalDoc & TOTALABONO == 0) estadodoc = "Sin Pagar";
                    if (TOTALABONO < dTotalDoc & TOTALABONO > 0) estadodoc = "Abona";
                    if (TOTALABONO == dTotalDoc) estadodoc = "Pagado Total";

                    string ERROR = "";

                    // Same UPDATE as in saldosTesoreriaDoc, keyed by form, internal number and
                    // system number.
                    string sql10 = "Update " + tablabd_ + " set  CAR_VALOR_RECON = '" + dAnticipos_Clientes.ToString("N") +
                        "',  CAR_VALOR_PR = '" + DocPagosRecibidos.ToString("N") +
                        "',  CAR_SALDO = '" + (dTotalDoc - dPagosEfectuados - dPagosRecibidos - dAnticipos_Clientes).ToString("N") +
                        "',  CAR_VALOR_PE = '" + DocPagosEfectuados.ToString("N") + "', ESTADO_CARTERA = '" + estadodoc
                        + "' , CAR_VALOR_TOTAL = '" + TOTALABONO.ToString() + @"'     where DOC_FORMULARIO	= '" + DOC_FORMULARIO_ + @"' AND 
CONSECUTIVO_INTERNO = '" + CONSECUTIVO_INTERNO_ + @"' AND NUMERO_SISTEMAS  = '" + NUMERO_SISTEMAS_DOC_ + "'  ";

                    // "1" or "0" counts as success with no visible change, and anything else is
                    // shown to the user.
                    ERROR = dbConnect.Update(sql10);

                    if (ERROR == "1" || ERROR == "0")
                    {

                    }
                    else
                        MessageBox.Show(ERROR);

                    if (res1 == 0 & res2 == 0)
                    {

                        ide2 = ide2 + "0";

                    }
                    else
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Every cell click, including repeated clicks on the same row and header clicks,
        /// recomputes and saves the current row and refreshes the breakdown grid.
        /// </summary>
        private void DGDocumento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            saldosTesoreriaDocclick();
        }
    }
}
