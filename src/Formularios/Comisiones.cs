/*
 * Builds a commissions report from payment activity on sales documents. The user picks a date
 * basis and range, an optional filter on system user or assigned advisor, and one or more document
 * forms, then presses Ejecutar. configurarQuery assembles one multi-statement MySQL batch. The
 * batch first fills the working table NumbersofDocumet with the documents that have activity, then
 * sums payments, advance reconciliations and credit-note reconciliations per document, and
 * optionally expands each document into its article lines. The resulting table is bound through
 * BSdocumento to the grid and the navigator. Toggles then act on the grid by highlighting rows
 * with a balance or grouping rows by advisor, and the toolbar combo exports the grid to Excel or
 * CSV.
 */
using Zalnotor.Qualenix;
using Microsoft.Reporting.WinForms;
using MySql.Data.MySqlClient;
using RJCodeAdvance.RJControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class Comisiones : FormularioExportable
    {
        public List<string> subCat { get; set; }
        /// <summary>
        /// SQL condition on alias A1 that selects payments dated before the start of the chosen
        /// range. It is rebuilt at the top of every configurarQuery call and feeds the
        /// Abonos_Anteriores subqueries.
        /// </summary>
        string FechasConfANTR;
        /// <summary>
        /// Single connection helper shared by every query on this form. Cargar_Usuario temporarily
        /// points it at another database and then restores it.
        /// </summary>
        DBconMysql dbConnect;
        DataTable MiTablaDocfinall = new DataTable();
        /// <summary>
        /// Date filter fragment that begins with " AND T0.…" or is empty. Callers swap the alias T0
        /// for the alias of the table they filter, so the same range applies to payments,
        /// reconciliations or the document itself.
        /// </summary>
        private string FechasConf = "";
        /// <summary>
        /// Shared application state. Cargar_Usuario reads registro and temporarily overwrites dDb,
        /// so other users of this instance see the swapped value until it is restored.
        /// </summary>
        VariableSystem datosgenerales = VariableSystem.Instance();

        public Comisiones()
        {
            InitializeComponent();
            // Created after InitializeComponent but before the Load event, which already queries
            // the database through it.
            dbConnect = new DBconMysql();
        }

        private void Comisiones_Load(object sender, EventArgs e)
        {
            // The custom format makes the pickers' Text read as yyyy-MM-dd, and configurarQuery
            // pastes that text straight into SQL date literals.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";
            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            // Drops the placeholder items the designer put in both lists, so they hold only values
            // loaded from the database.
            CHLAU.Items.Clear();
            CHLdoc.Items.Clear();
            cbFechas.Text = "Fecha de Creacion";
            // cbau is a DropDownList, so setting Text selects the matching item and raises
            // SelectedIndexChanged, which loads the system users into CHLAU. cbFechas has no
            // handler, so setting its Text only chooses the default date basis.
            cbau.Text = "Usuario del Sistema";
            Cargar_DocTodos();
            bt2 = false;

            

            toolStripComboBox1.Text = "No Definido";

            this.Refresh();
        }
        private void grouper_DisplayGroup(object sender, DevDash.Controls.GroupDisplayEventArgs e)
        {
            // Alternates the group background by index parity: groups 0 and 2 are orange, groups 1
            // and 3 light blue. It then decorates the header and value text and reports the row
            // count of the group as its summary.
            e.BackColor = e.Group.GroupIndex % 2 == 0 ? Color.Orange : Color.LightBlue;
            e.Header = "[" + e.Header + "], grp: " + e.Group.GroupIndex;
            e.DisplayValue = "Value is " + e.DisplayValue;
            e.Summary = "contains " + e.Group.Count + " rows";
        }

        /////////////////////  CURSOR // DOCUMENTOS /////////////////

        
        private void Cargar_DocTodos()
        {
            DataTable dk = new DataTable();
            // Only forms flagged as receivables with reference MK are offered, and names
            // containing NOTAS are excluded. The list is sorted alphabetically, and its entries
            // are the FORMULARIO values that configurarQuery looks up again.
            dk = dbConnect.Select("Select FORMULARIO from FormulariosDetalles where CARTERA = 'SI' and REFERENCIA = 'MK' and NOT FORMULARIO LIKE '%NOTAS%'    order by FORMULARIO asc ");
            CHLdoc.Items.Clear();
            string gg;
            for (int i = 0; i < dk.Rows.Count; i++)
            {
                gg = (string)dk.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(gg);
            }
        }
        /// <summary>
        /// Tracks whether the next press of btdoc should check or uncheck every document. It flips
        /// only when the list has items.
        /// </summary>
        bool bt2 = false;
        private void btau_Click(object sender, EventArgs e)
        {
            // An empty list leaves both the flag and the button label unchanged. Otherwise all
            // items are set to the same state and the label flips to describe the next action.
            if (CHLAU.Items.Count > 0)
            {
                if (!bt3)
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
        private void btdoc_Click(object sender, EventArgs e)
        {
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


        private void rjButton1_Click(object sender, EventArgs e)
        {
            // Clearing the toggle runs TooAgxDoc_CheckedChanged, and RemoveGrouping is also called
            // directly, so no advisor grouping survives into the rebound grid. The returned SQL is
            // not used here.
            TooAgxDoc.Checked = false;
            GRDocument.Grouper.RemoveGrouping();
            configurarQuery();
        }
        /// <summary>
        /// Returns the SQL batch it executed, or an empty string when no document form is checked.
        /// In that case the grid is left bound to an empty table.
        /// </summary>
        private string configurarQuery()
        {
            
            DataTable recibir = new DataTable();

                // Binds an empty table first, so the grid and the navigator are already cleared if
                // nothing is executed further down.
                BSdocumento.DataSource = recibir;
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                string Fechavencimiento = "";
                // Each date basis sets three values together: the in-range filter, the
                // before-range filter for earlier payments, and the date column selected in the
                // document-number query.
                if (cbFechas.Text == "Fecha de Creacion")
                {
                    FechasConf = " AND T0.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                    // With range From to To, FechasConf keeps rows between "From 00:00:00" and "To
                    // 23:59:59", both inclusive. FechasConfANTR keeps rows from the fixed floor
                    // date up to, but not including, "From 00:00:00".
                    FechasConfANTR = " A1.FC >= '1888-01-01 00:00:00' AND A1.FC < '" + DTfechaDE.Text + " 00:00:00' ";
                    Fechavencimiento = "T0.FC";
                }

                else if (cbFechas.Text == "Fecha de Contable")
                {
                    FechasConf = " AND T0.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                    FechasConfANTR = "  A1.FCONTABLE >= '1888-01-01 00:00:00' AND A1.FCONTABLE < '" + DTfechaDE.Text + " 00:00:00' ";
                    Fechavencimiento = "T0.FCONTABLE";

                }
                else if (cbFechas.Text == "No Definido")
                {
                    FechasConf = "";
                    // With no date basis there is no range filter, and "1 = 0" makes every
                    // earlier-payments subquery return no row, so IFNULL turns Abonos_Anteriores
                    // into 0.
                    FechasConfANTR = " 1 = 0 ";
                    Fechavencimiento = "T0.FC";
                }

                string query0 = "";
                string query1 = "";
                string query2 = "";
                string Funext = "";
                string condicional = "";
                string fechAcumFinal = "";
                string FORM = "";



                // Checked names are joined with "|" into one MySQL regexp. For example, checking
                // "ana" and "luis" yields USUARIO_SISTEMA regexp 'ana|luis', which also matches
                // any value that merely contains either name.
                if (cbau.Text == "Usuario del Sistema")
                {

                    if ((CHLAU.CheckedItems.Count) != 0)
                    {

                        for (int us = 0; us <= CHLAU.CheckedItems.Count - 1; us++)
                        {
                            if (us == CHLAU.CheckedItems.Count - 1)
                                Funext += CHLAU.CheckedItems[us].ToString();
                            else
                                Funext += CHLAU.CheckedItems[us].ToString() + "|";
                        }

                        // This filter is appended inside each accumulation branch, where T0 is the
                        // document header, so it restricts documents and not the payment rows.
                        condicional = " AND T0.USUARIO_SISTEMA regexp '" + Funext + "' ";
                    }

                    else
                    {
                        condicional = "";
                        Funext = "";
                    }
                }
                else if (cbau.Text == "Asesor Asignado")
                {

                    if ((CHLAU.CheckedItems.Count) != 0)
                    {

                        for (int us = 0; us <= CHLAU.CheckedItems.Count - 1; us++)
                        {
                            if (us == CHLAU.CheckedItems.Count - 1)
                                Funext += CHLAU.CheckedItems[us].ToString();
                            else
                                Funext += CHLAU.CheckedItems[us].ToString() + "|";
                        }

                        condicional = " AND T0.ASESOR_ASIGNADO regexp '" + Funext + "' ";
                    }

                    else
                    {
                        condicional = "";
                        Funext = "";
                    }
                }
                else if (cbau.Text == "No Definido")
                {
                    // "No Definido" applies no user or advisor filter, and an empty selection in
                    // the other two modes does the same.
                    condicional = "";
                    Funext = "";

                }



                // Everything below runs only when at least one document form is checked. Each form
                // adds one block to each of the three query strings.
                if (CHLdoc.CheckedItems.Count != 0)
                {

                    for (int us = 0; us <= CHLdoc.CheckedItems.Count - 1; us++)
                    {
                        FORM = CHLdoc.CheckedItems[us].ToString();
                        DataTable datoF = new DataTable();

                        // NomTabla is REFERENCIA and NOMBRE joined by "_". It names the form's
                        // header table, and the same name with "_DET" appended names its line
                        // table.
                        datoF = dbConnect.Select("Select CONCAT(REFERENCIA,'_',NOMBRE) AS 'NomTabla',FORMULARIO from FormulariosDetalles where FORMULARIO = '" + MySqlHelper.EscapeString(FORM) + "' ");
                        string conTMP = "";
                        string FormT = "";

                        for (int f = 0; f < datoF.Rows.Count; f++)
                        {
                            conTMP = (string)datoF.Rows[f]["NomTabla"];

                            FormT = MySqlHelper.EscapeString((string)datoF.Rows[f]["FORMULARIO"]);

                            // Per-line detail for this form: joins the per-document summary table
                            // TmpFinalTipo to the form's line table and to ARTICULOS. Only lines
                            // whose ESTADO is empty are kept. This block is used only when the
                            // detail toggle is on.
                            query2 += @"


        
                        select T0.NUMERO_SISTEMAS,
                            T1.SubTotal_del_Documento,
                            T1.Retenciones_del_Documento,
                            T1.Impuestos_del_Documento,
                            T1.Total_del_Documento,
                            T1.Abonos_Anteriores,
                            T1.Valor_Recibidos,
                            T1.Valor_NotasCredito,
                            T1.Valor_Anticipos,
                            T1.Abono_Total_del_periodo,
                            T1.Saldo,
                            T1.Doc_Pagos_Recib,
                            T1.Doc_Notas_Cred,
                            T1.DOC_FORMULARIO,
                            T1.CC,T1.NITCC,T1.NOMBRE,T1.Fecha_del_Documento,T1.ASESOR_ASIGNADO,
                            T0.CODIGO,T0.DESCRIPCION,T0.BE,T0.BS,T0.CANTIDAD,T0.LISTA,T0.PRICE_SIR,
                            T0.PRICE_CIR,T0.TOTAL_SIR,T0.TOTAL_CIR,T0.IMPUESTOS,T0.RETENCIONES,T0.CLASE_CON,
                            T0.TIPO_CLASE,T0.STOCK_B,T0.STOCK_T,T0.COMP_BODEGA,T0.COMP_TOTAL,T0.DIS_BODEGA,T0.DIS_TOTAL,T0.SOL_BODEGA,T0.SOL_TOTAL,
                            T0.PUNTOS,T0.TOTAL_PUNTOS,T0.COMISION,T0.PESO,T0.PESO_TOTAL,T0.DIMENSIONES,T0.CAJAS,T0.EMBALAJE,T0.L_ALMACENAMIENTO,
                            T0.MEDIDA_TOTAL, T0.FC,T0.FCONTABLE,T0.FENTREGA,T0.FVENCIMIENTO,T0.CONSECUTIVO_INTERNO,T0.CONSECUTIVO_SISTEMAS,T0.PREFIJO,
                            T0.VALOR_IMPUESTO,T0.VALOR_RETENCIONES,T0.CASILLA_IMP,T0.CASILLA_RET,T0.ID_con,T0.ESTADO,T0.ID_REL,T0.COPIA_TOTAL,T0.COPIA_NUM_INT,
                            T0.COPIA_TABLA,T0.COPIA_FORMULARIO,T2.LISTA1,T2.LISTA2,T2.LISTA3,T2.LISTA4,T2.LISTA5,T2.LISTA6,T2.LISTA7,T2.LISTA8,T2.LISTA9,T2.LISTA10,
                            T2.LISTA11,T2.LISTA12,T2.GRUPO1,T2.GRUPO2,T2.GRUPO3,T0.PC_PROMEDIO AS 'Precio Costo al comento de hacer el doc',
                            T0.TOTAL_PC AS 'Total del Precio al momento del documento',
                            T0.ULTIMO_PC AS 'Precio final Al momento del documento',
                            T0.TOTAL_UPC as 'Total ultimo precio al momento del documento',
                            T1.COMENTARIOS
                            from  TmpFinalTipo T1 
                            INNER JOIN " + conTMP + @"_DET T0 ON T0.NUMERO_SISTEMAS = T1.NUMERO_SISTEMAS
                            INNER JOIN ARTICULOS T2  ON T0.CODIGO = T2.CODIGO_ARTICULO
                            WHERE T0.ESTADO = '' AND  T1.DOC_FORMULARIO = '" + FormT + @"'
                            
                            ;";

                            // Three grouped branches per form: payments from PR_PR_DET, advance
                            // reconciliations from PR_RA_DET and credit-note reconciliations from
                            // PR_RNC_DET. Each fills only its own amount and document-list columns
                            // and puts '0.00' or '' in the others, so all branches share one
                            // column layout for UNION ALL.
                            fechAcumFinal += @"
                                    -- PAGOS RECIBIDOS FV
                                    Select T0.NUMERO_SISTEMAS , T0.CC, T0.NITCC, T0.NOMBRE, T0.FC as 'Fecha_del_Documento',T0.RETENCIONES AS 'Retenciones_del_Documento',  T0.IMPUESTOS AS 'Impuestos_del_Documento',  T0.SUBTOTAL as 'SubTotal_del_Documento', T0.TOTAL as 'Total_del_Documento', T0.ASESOR_ASIGNADO,
                                    IFNULL((
                                    Select IFNULL(SUM( IFNULL((CAST(REPLACE(A1.OP_VALORABONO,',','') AS decimal(40,2))),0)),0)
                                    FROM PR_PR_DET A1 
                                    WHERE  ( A1.ESTADO = ''  AND T0.DOC_FORMULARIO = A1.OP_TIPODOCUMENTO AND T0.NUMERO_SISTEMAS = A1.OP_NUMEROSISTEMA   AND " + FechasConfANTR + @"   )
                                    group by A1.OP_NUMEROSISTEMA
                                    ),0)  as 'Abonos_Anteriores',
                                    IFNULL(SUM(CAST(REPLACE(T1.OP_VALORABONO,',','') AS decimal(40,2))),0) as 'Valor_Recibidos',
                                    '0.00' as 'Valor_NotasCredito',
                                    '0.00' as 'Valor_Anticipos',
                                    IFNULL(SUM(CAST(REPLACE(T1.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'Abono_Total' ,
                                    '0.00' AS 'Saldo',
                                    IFNULL(group_concat(T1.NUMERO_SISTEMAS separator '-'),'No Encontrados') as 'Pagos_Recibidos',
                                    '' as 'Recon_NotasCredito',
                                    '' as 'Recon_Anticipos',
                                    T0.COMENTARIOS, T0.DOC_FORMULARIO
                                    From NumbersofDocumet H0
                                    INNER join " + conTMP + @" T0 ON T0.NUMERO_SISTEMAS = H0.NUMERO_SISTEMAS
                                    INNER join PR_PR_DET T1 ON H0.NUMERO_SISTEMAS = T1.OP_NUMEROSISTEMA
                                    WHERE  (T0.ESTADO = '' and T1.ESTADO = ''  " + FechasConf.Replace("T0", "T1") + condicional + @" )
                                    group by T0.NUMERO_SISTEMAS

                                    UNION ALL -- REONCILIACIONES ANTICIPO FV

                                    Select T0.NUMERO_SISTEMAS , T0.CC, T0.NITCC, T0.NOMBRE, T0.FC as 'Fecha_del_Documento' ,T0.RETENCIONES AS 'Retenciones_del_Documento',  T0.IMPUESTOS AS 'Impuestos_del_Documento' ,  T0.SUBTOTAL as 'SubTotal_del_Documento', T0.TOTAL as 'Total_del_Documento', T0.ASESOR_ASIGNADO,
                                    IFNULL((
                                    Select IFNULL(SUM( IFNULL((CAST(REPLACE(A1.OP_VALORABONO,',','') AS decimal(40,2))),0)),0)
                                    FROM PR_PR_DET A1 
                                    WHERE ( A1.ESTADO = ''  AND T0.DOC_FORMULARIO =   A1.OP_TIPODOCUMENTO AND T0.NUMERO_SISTEMAS = A1.OP_NUMEROSISTEMA  AND " + FechasConfANTR + @"  )
                                    group by A1.OP_NUMEROSISTEMA
                                    ),0)  as 'Abonos_Anteriores',
                                    '0.00' as 'Valor_Recibidos',
                                    '0.00' as 'Valor_NotasCredito',
                                    IFNULL(SUM(CAST(REPLACE(T2.OP_VALORABONO,',','') AS decimal(40,2))),0) as 'Valor_Anticipos',
                                    IFNULL(SUM(CAST(REPLACE(T2.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'Abono_Total' ,
                                    '0.00' AS 'Saldo',
                                    '' as 'Pagos_Recibidos',
                                    '' as 'Recon_NotasCredito',
                                    IFNULL(group_concat(T2.NUMERO_SISTEMAS separator '-'),'No Encontrados') as 'Recon_Anticipos',
                                    T0.COMENTARIOS, T0.DOC_FORMULARIO
                                    From NumbersofDocumet H0
                                    INNER join " + conTMP + @" T0 ON T0.NUMERO_SISTEMAS = H0.NUMERO_SISTEMAS
                                    INNER join PR_RA_DET T2 ON T0.NUMERO_SISTEMAS = T2.OP_NUMEROSISTEMA
                                    WHERE  (T0.ESTADO = '' and T2.ESTADO = ''   " + FechasConf.Replace("T0", "T2") + condicional + @" )
                                    group by T0.NUMERO_SISTEMAS


                                    UNION ALL -- RECONCILIACIONES NOTAS CREDITO FV


                                    Select T0.NUMERO_SISTEMAS , T0.CC, T0.NITCC, T0.NOMBRE, T0.FC as 'Fecha_del_Documento' ,T0.RETENCIONES AS 'Retenciones_del_Documento',  T0.IMPUESTOS AS 'Impuestos_del_Documento' ,  T0.SUBTOTAL as 'SubTotal_del_Documento', T0.TOTAL as 'Total_del_Documento', T0.ASESOR_ASIGNADO,
                                    IFNULL((
                                    Select IFNULL(SUM( IFNULL((CAST(REPLACE(A1.OP_VALORABONO,',','') AS decimal(40,2))),0)),0)
                                    FROM PR_PR_DET A1 
                                    WHERE  (  A1.ESTADO = ''  AND T0.DOC_FORMULARIO =  A1.OP_TIPODOCUMENTO AND T0.NUMERO_SISTEMAS = A1.OP_NUMEROSISTEMA  AND " + FechasConfANTR + @" )
                                    group by A1.OP_NUMEROSISTEMA
                                    ),0)  as 'Abonos_Anteriores',
                                    '0.00' as 'Valor_Recibidos',
                                    IFNULL(SUM(CAST(REPLACE(T3.OP_VALORABONO,',','') AS decimal(40,2))),0)  as 'Valor_NotasCredito',
                                    '0.00'  as 'Valor_Anticipos',
                                    IFNULL(SUM(CAST(REPLACE(T3.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'Abono_Total' ,
                                    '0.00'  AS 'Saldo',
                                    ''  as 'Pagos_Recibidos',
                                    IFNULL(group_concat(T3.NUMERO_SISTEMAS separator '-'),'No Encontrados')  as 'Recon_NotasCredito',
                                    '' as 'Recon_Anticipos',
                                    T0.COMENTARIOS, T0.DOC_FORMULARIO
                                    From NumbersofDocumet H0
                                    INNER join " + conTMP + @" T0 ON T0.NUMERO_SISTEMAS = H0.NUMERO_SISTEMAS
                                    INNER join PR_RNC_DET T3 ON T0.NUMERO_SISTEMAS = T3.OP_NUMEROSISTEMA
                                    WHERE  ( T0.ESTADO = '' and T3.ESTADO = ''  " + FechasConf.Replace("T0", "T3") + condicional + @" )
                                    group by T0.NUMERO_SISTEMAS




                                                ;";
                            // Collects the numbers of documents with in-range activity in
                            // PR_PR_DET, PR_RA_DET, PR_RNC_DET or PE_RND_DET. The last branch adds
                            // documents whose own date falls in range, even when they have no
                            // payment.
                            query0 += @"
                                        Select distinct T0.NUMERO_SISTEMAS,T0.DOC_FORMULARIO ," + Fechavencimiento + @", T2.DOC_FORMULARIO  AS 'Formulario_Pago'
                                        From " + conTMP + @" T0
                                        INNER join PR_PR_DET T1 ON T0.NUMERO_SISTEMAS = T1.OP_NUMEROSISTEMA
                                        INNER join PR_PR T2 ON T1.CONSECUTIVO_INTERNO = T2.CONSECUTIVO_INTERNO
                                        WHERE (T0.ESTADO = '' and T1.ESTADO = '' AND T0.DOC_FORMULARIO = '" + FormT + "' AND T1.OP_TIPODOCUMENTO = '" + FormT + @"'  
                                          " + FechasConf.Replace("T0", "T1") + @")
                                        group by T0.NUMERO_SISTEMAS
                                    
                                        union all

                                        Select distinct T0.NUMERO_SISTEMAS,T0.DOC_FORMULARIO ," + Fechavencimiento + @", T2.DOC_FORMULARIO  AS 'Formulario_Pago'
                                        From " + conTMP + @" T0
                                        INNER join PR_RA_DET T1 ON T0.NUMERO_SISTEMAS = T1.OP_NUMEROSISTEMA
                                        INNER join PR_PR T2 ON T1.CONSECUTIVO_INTERNO = T2.CONSECUTIVO_INTERNO
                                        WHERE (T0.ESTADO = '' and T1.ESTADO = '' AND T0.DOC_FORMULARIO = '" + FormT + "' AND T1.OP_TIPODOCUMENTO = '" + FormT + @"'  
                                         " + FechasConf.Replace("T0", "T1") + @")
                                        group by T0.NUMERO_SISTEMAS

                                        union all

                                        Select distinct T0.NUMERO_SISTEMAS,T0.DOC_FORMULARIO ," + Fechavencimiento + @", T2.DOC_FORMULARIO  AS 'Formulario_Pago'
                                        From " + conTMP + @" T0
                                        INNER join PR_RNC_DET T1 ON T0.NUMERO_SISTEMAS = T1.OP_NUMEROSISTEMA
                                        INNER join PR_PR T2 ON T1.CONSECUTIVO_INTERNO = T2.CONSECUTIVO_INTERNO
                                        WHERE (T0.ESTADO = '' and T1.ESTADO = '' AND T0.DOC_FORMULARIO = '" + FormT + "' AND T1.OP_TIPODOCUMENTO = '" + FormT + @"' 
                                         " + FechasConf.Replace("T0", "T1") + @")
                                        group by T0.NUMERO_SISTEMAS

                                        union all

                                        Select distinct T0.NUMERO_SISTEMAS,T0.DOC_FORMULARIO ," + Fechavencimiento + @", T2.DOC_FORMULARIO  AS 'Formulario_Pago'
                                        From " + conTMP + @" T0
                                        INNER join PE_RND_DET T1 ON T0.NUMERO_SISTEMAS = T1.OP_NUMEROSISTEMA
                                        INNER join PR_PR T2 ON T1.CONSECUTIVO_INTERNO = T2.CONSECUTIVO_INTERNO
                                        WHERE (T0.ESTADO = '' and T1.ESTADO = '' AND T0.DOC_FORMULARIO = '" + FormT + "' AND T1.OP_TIPODOCUMENTO = '" + FormT + @"' 
                                         " + FechasConf.Replace("T0", "T1") + @")
                                        group by T0.NUMERO_SISTEMAS

                                        union all

                                        Select distinct T0.NUMERO_SISTEMAS,T0.DOC_FORMULARIO ," + Fechavencimiento + @", '       '  AS 'Formulario_Pago'
                                        From " + conTMP + @" T0
                                        INNER JOIN " + conTMP + @"_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
                                        WHERE (T0.ESTADO = '' and T1.ESTADO = '' AND T0.DOC_FORMULARIO = '" + FormT + @"'  
                                         " + FechasConf + @")
                                        group by T0.NUMERO_SISTEMAS
                                    
                                         ;";

                        }
                    }

                    // Every block ends with whitespace followed by ";". Trimming the final ";" and
                    // then turning each " ;" into UNION ALL changes "A ; B ;" into "A UNION ALL
                    // B". This only works while each block keeps a space before its ";".
                    query0 = query0.TrimEnd(';');


                    query0 = query0.Replace(" ;", " UNION ALL " + Environment.NewLine);

                    // DISTINCT collapses a document reported by several branches or forms into a
                    // single NUMERO_SISTEMAS and DOC_FORMULARIO pair.
                    query0 =
                                        @"SELECT DISTINCT NUMERO_SISTEMAS, DOC_FORMULARIO  FROM (" + query0 + @") AS pp000";


                    // The working table is rebuilt on every run. It must exist before the
                    // accumulation query runs, because that query joins it as H0.
                    query0 = " DROP TABLE IF EXISTS NumbersofDocumet  ; " + Environment.NewLine +
                                    " CREATE TABLE IF NOT EXISTS NumbersofDocumet AS (" + query0 + @"); " + Environment.NewLine;




                    fechAcumFinal = fechAcumFinal.TrimEnd(';');
                    fechAcumFinal = fechAcumFinal.Replace(" ;", " UNION ALL " + Environment.NewLine);




                    // Collapses the branch rows into one row per document. Amounts are text with
                    // comma separators, so "1,250.50" becomes 1250.50 before summing. For a
                    // document with rows only from the payments branch, a total of 1000, earlier
                    // payments of 200 and 300 received in range, Saldo is 1000 − 200 − 300 = 500.
                    query1 = @"
select
NUMERO_SISTEMAS,
SubTotal_del_Documento,
Retenciones_del_Documento,
Impuestos_del_Documento,
Total_del_Documento,
IFNULL(SUM(CAST(REPLACE(Abonos_Anteriores, ',', '') AS decimal(40, 2))), 0) as 'Abonos_Anteriores',
IFNULL(SUM(CAST(REPLACE(Valor_Recibidos, ',', '') AS decimal(40, 2))), 0) as 'Valor_Recibidos' ,
IFNULL(SUM(CAST(REPLACE(Valor_NotasCredito, ',', '') AS decimal(40, 2))), 0) as 'Valor_NotasCredito',
IFNULL(SUM(CAST(REPLACE(Valor_Anticipos, ',', '') AS decimal(40, 2))), 0) as 'Valor_Anticipos',
IFNULL(SUM(CAST(REPLACE(Abono_Total, ',', '') AS decimal(40, 2))), 0) as 'Abono_Total_del_periodo',
(
 IFNULL((CAST(REPLACE(Total_del_Documento, ',', '') AS decimal(40, 2))), 0) -
 IFNULL(SUM(CAST(REPLACE(Abonos_Anteriores, ',', '') AS decimal(40, 2))), 0) -
 IFNULL(SUM(CAST(REPLACE(Valor_Recibidos, ',', '') AS decimal(40, 2))), 0) -
 IFNULL(SUM(CAST(REPLACE(Valor_NotasCredito, ',', '') AS decimal(40, 2))), 0) -
 IFNULL(SUM(CAST(REPLACE(Valor_Anticipos, ',', '') AS decimal(40, 2))), 0)
) as 'Saldo',
IFNULL(group_concat(Pagos_Recibidos separator '/'), 'No Encontrados') as 'Doc_Pagos_Recib',
IFNULL(group_concat(Recon_NotasCredito separator '/'), 'No Encontrados') as 'Doc_Notas_Cred',
IFNULL(group_concat(Recon_Anticipos separator '/'), 'No Encontrados') as 'Doc_Recon_Anti',
IFNULL(group_concat(COMENTARIOS separator '/'), 'No Encontrados') AS 'COMENTARIOS',
CC,NITCC,NOMBRE,Fecha_del_Documento,ASESOR_ASIGNADO, DOC_FORMULARIO


from(" + fechAcumFinal + ") as query0002 GROUP BY NUMERO_SISTEMAS ORDER BY NUMERO_SISTEMAS DESC  ";


                    // In detail mode the summary is stored as TmpFinalTipo instead of being
                    // returned, and the detail query that reads it is appended after it. The
                    // statement order is NumbersofDocumet, then TmpFinalTipo, then TmpFinalTipo1,
                    // because each table depends on the one before it.
                    if (TooDE.Checked)
                    {
                        query1 = " DROP TABLE IF EXISTS TmpFinalTipo  ; " + Environment.NewLine +
                                      " CREATE  TABLE IF NOT EXISTS TmpFinalTipo AS (" + query1 + @"); " + Environment.NewLine;


                        query2 = query2.TrimEnd(';');


                        query2 = query2.Replace(" ;", " UNION ALL " + Environment.NewLine);


                        // SELECT DISTINCT * removes identical line rows that the UNION ALL of
                        // several forms can repeat. The closing select returns one row per article
                        // line.
                        query2 = " DROP TABLE IF EXISTS TmpFinalTipo1  ; " + Environment.NewLine +
                                        " CREATE TABLE IF NOT EXISTS TmpFinalTipo1 AS ( SELECT DISTINCT * FROM (   " + query2 + @"     ) as a0000 ); " + Environment.NewLine +
                                        " select * from TmpFinalTipo1;";


                        query0 = query0 + query1 + query2;
                    }
                    else
                    {
                        // Without detail mode, the last statement is the summary SELECT, so the
                        // grid shows one row per document.
                        query0 = query0 + query1 + ";";
                    }


                    // The batch's only row-producing statement is its final SELECT, and the table
                    // returned here is what the grid shows.
                    recibir = dbConnect.Select(query0);


                    BSdocumento.DataSource = recibir;
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;


                    // Highlighting is reapplied after every rebind, because the new grid rows
                    // start with default styles.
                    if (TooABT.Checked)
                    {
                        labLaABT.Font = new Font(labLaABT.Font, FontStyle.Bold);
                        AbonoTotal();
                    }
                    else
                    {
                        labLaABT.Font = new Font(labLaABT.Font, FontStyle.Regular);
                    }
                }
                else
                {
                    // No forms checked: nothing is queried and the grid stays bound to the empty
                    // table from the start of the method.
                    FORM = "";
                    query0 = "";
                }

                return query0;
            
        }
        private void CambiarReporte(string Vista, DataTable tablefinal)
        {
            // Only the "Default" view reruns the report query before the viewer refreshes its
            // embedded report.
            if(Vista == "Default")
            {
                configurarQuery();
            }
            Default_MK_vista.RefreshReport();
        }

        /////////////////////// FIN CURSOR // DOCUMENTOS /////////////////




        ///////////////////// USUSARIOS //////////////////


        private void Cargar_Asesor()
        {
            DataTable dk = new DataTable();
            // Advisors are the distinct ASESOR_ASIGNADO values from MK_FV and MK_DG, combined and
            // sorted.
            dk = dbConnect.Select(" SELECT DISTINCT ASESOR_ASIGNADO    FROM (SELECT  DISTINCT ASESOR_ASIGNADO  FROM `MK_FV` UNION ALL SELECT  DISTINCT ASESOR_ASIGNADO  FROM `MK_DG` ) AS  AA ORDER BY ASESOR_ASIGNADO ASC ");
            CHLAU.Items.Clear();
            string gg;
            for (int i = 0; i < dk.Rows.Count; i++)
            {
                gg = (string)dk.Rows[i]["ASESOR_ASIGNADO"];
                if (gg != "No Definido")
                    CHLAU.Items.Add(gg);
            }
            // "No Definido" is skipped inside the loop and added once here, so it always appears
            // exactly once and last.
            CHLAU.Items.Add("No Definido");

        }
        /// <summary>
        /// Same check-all toggle state as bt2, but for CHLAU. It is not reset when CHLAU is
        /// reloaded, so the button's next action always follows its current label.
        /// </summary>
        bool bt3 = false;
        private void Cargar_Usuario()
        {

            // Both the shared setting and the connection are pointed at the "mysql" database for
            // this lookup. The original name is saved first so both can be restored at the end.
            string condatabase = datosgenerales.dDb;
            datosgenerales.dDb = "mysql";
            string connectDB = dbConnect.ChangueDatabases("mysql");

            // A return of "-" is treated as a successful switch. On any other result CHLAU keeps
            // whatever items it already had.
            if (connectDB == "-")
            {

                DataTable dk = new DataTable();
                // Only enabled logins that belong to the current company, datosgenerales.registro,
                // are listed, followed by a trailing "No Definido" entry.
                dk = dbConnect.Select(" SELECT LOGIN  FROM beep_User  where  HABILITADO= 'Y' AND ID_EMPRESA = '" + MySqlHelper.EscapeString(Convert.ToString(datosgenerales.registro)) + "' ");
                CHLAU.Items.Clear();
                string gg;
                for (int i = 0; i < dk.Rows.Count; i++)
                {
                    gg = (string)dk.Rows[i]["LOGIN"];
                    CHLAU.Items.Add(gg);
                }
                CHLAU.Items.Add("No Definido");
            }

            // Restores the previous database on both paths, so the document queries run against
            // the original schema again.
            datosgenerales.dDb = condatabase;
            dbConnect.ChangueDatabases(condatabase);
        }
        private void cbau_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads CHLAU whenever the filter kind changes, which also drops any checked items
            // from the previous kind.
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

        /////////////////////// FIN  USUSARIOS //////////////////



        private void TooDE_CheckedChanged(object sender, EventArgs e)
        {
            // The bold label only mirrors the toggle. The detail mode itself is read when
            // configurarQuery next runs.
            if (TooDE.Checked)
            {
                laDE.Font = new Font(laDE.Font, FontStyle.Bold);
            }
            else
            {
                laDE.Font = new Font(laDE.Font, FontStyle.Regular);
            }
        }
        private void TooABT_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the toggle on highlights the current grid at once. Turning it off only
            // resets the label, and magenta rows stay until the grid is rebound.
            if (TooABT.Checked)
            {
                labLaABT.Font = new Font(labLaABT.Font, FontStyle.Bold);
                AbonoTotal();
            }
            else
            {
                labLaABT.Font = new Font(labLaABT.Font, FontStyle.Regular);
            }
        }


        private void AbonoTotal()
        {

            // Marks in magenta every row whose Saldo text is not exactly "0.00". Rows with a null
            // Saldo are left alone, and so is an empty grid.
            if (DGDocumento.Rows.Count != 0)
            {
                foreach (DataGridViewRow row in DGDocumento.Rows)
                {
                    if (DGDocumento.Rows[row.Index].Cells["Saldo"].Value != null)
                    {
                        if (DGDocumento.Rows[row.Index].Cells["Saldo"].Value.ToString() != "0.00")
                        {
                            DGDocumento.Rows[row.Index].DefaultCellStyle.BackColor = Color.Magenta;
                        }
                    }
                }
            }
        }

        private void TooCxA_CheckedChanged(object sender, EventArgs e)
        {
            // Only the label font follows this toggle. Both this toggle and its label are hidden
            // in the designer.
            if (TooCxA.Checked)
            {
                LaCxA.Font = new Font(LaCxA.Font, FontStyle.Bold);
            }
            else
            {
                LaCxA.Font = new Font(LaCxA.Font, FontStyle.Regular);
            }
        }

        private void TooFacArt_CheckedChanged(object sender, EventArgs e)
        {
            // Like TooCxA, this hidden toggle only switches its label between bold and regular.
            if (TooFacArt.Checked)
            {
                LafAc.Font = new Font(LafAc.Font, FontStyle.Bold);
            }
            else
            {
                LafAc.Font = new Font(LafAc.Font, FontStyle.Regular);
            }
        }

        private void TooAgxDoc_CheckedChanged(object sender, EventArgs e)
        {

            if (TooAgxDoc.Checked)
            {
                LaXDoc.Font = new Font(LaXDoc.Font, FontStyle.Bold);
                // Grouping is applied only when the grid has rows, and it always groups on
                // ASESOR_ASIGNADO.
                if (DGDocumento.Rows.Count > 0)
                {
                    var grouper = GRDocument.Grouper;
                    grouper.SetGroupOn("ASESOR_ASIGNADO");
                    // Unsubscribing before subscribing keeps exactly one DisplayGroup handler
                    // attached, however many times the toggle is switched on.
                    grouper.DisplayGroup -= new EventHandler<DevDash.Controls.GroupDisplayEventArgs>(this.grouper_DisplayGroup);
                    grouper.DisplayGroup += new EventHandler<DevDash.Controls.GroupDisplayEventArgs>(this.grouper_DisplayGroup);
                }
            }
            else
            {
                LaXDoc.Font = new Font(LaXDoc.Font , FontStyle.Regular);
                GRDocument.Grouper.RemoveGrouping();
            }
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "No Definido" is the idle choice and triggers no export.
            if (this.toolStripComboBox1.Text == "No Definido")
            {

            }
            if (this.toolStripComboBox1.Text == "Excel")
            {

                this.ExportarDataGridViewExcel(DGDocumento);
            }
            if (this.toolStripComboBox1.Text == "CSV")
            {
                this.exportarscv(DGDocumento);
            }

            // The combo and the progress bar go back to their idle state after every selection, so
            // the same format can be chosen again later.
            toolStripProgressBar1.Value = 0;
            toolStripComboBox1.Text = "No Definido";
        }


        private void exportarscv(DataGridView dataa)
        {
            // Writes the visible grid as text: every field is double-quoted and fields are
            // separated by semicolons. The .ods filter only changes the file name, not the content
            // written.
            SaveFileDialog save = new SaveFileDialog()
            {

                Filter = "Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods",
                FileName = "_",
                Title = "Exportar a CSV  y Openpoffice"
            };

            if (save.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                int i;


                // The header row uses column HeaderText. The last column gets no trailing ";", and
                // the same rule holds for the data rows below.
                for (i = 0; i < dataa.Columns.Count; i++)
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


                int ss = 0;
                toolStripProgressBar1.Maximum = dataa.Rows.Count;

                for (i = 0; i < dataa.Rows.Count; i++)
                {
                    for (int j = 0; j < dataa.Columns.Count; j++)
                    {
                        if (j == dataa.Columns.Count - 1)
                        {
                            // A row holding "A", null and 5 is written as "A";"";"5", because a
                            // null value formats as an empty string.
                            sb.Append(string.Format("\"{0}\"", dataa.Rows[i].Cells[j].Value));
                        }
                        else
                        {
                            sb.Append(string.Format("\"{0}\";", dataa.Rows[i].Cells[j].Value));
                        }
                    }

                    sb.AppendLine();
                    ss++;

                    // The bar's Maximum is the row count, so after the last row its value equals
                    // Maximum.
                    toolStripProgressBar1.Value = ss;


                }

                // Overwrites any existing file and writes it with the system default encoding.
                StreamWriter sw = new StreamWriter(save.FileName, false, Encoding.Default);

                sw.Write(sb.ToString());
                sw.Close();
            }

        }
    }
}
