/*
 * Shows the movements of one ledger account over a date range, with the balance before the range
 * and a totals row. Load fills the document and cost-center lists and reads Metodo_informe, which
 * Buscarref needs to accept an account. BtEjecutar then has configurarQuery build one SELECT per
 * checked document form, joined with UNION ALL for the period and again for earlier dates, and
 * bind the results to DGDocumento and DGanteriores. SumarTotalesVentas turns each detail row's
 * Debito, Credito and Saldo_DyC into running totals and adds the totals row; sumaranterioresreal
 * then adds the prior balance into Saldo_Total. The navigator combo exports DGDocumento.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Zalnotor.Properties;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Movimiento de cuentas contables por detalle: movimientos, saldos anteriores y totales.
    /// </summary>
    public partial class informeContabilidadAuxDetalle : FormularioExportable
    {
        /// <summary>Capa de acceso a la base de datos.</summary>
        private Zalnotor.Qualenix.DBconMysql dbConnect;

        /// <summary>Datos generales del sistema.</summary>
        private Zalnotor.Qualenix.VariableSystem datosgenerales = Zalnotor.Qualenix.VariableSystem.Instance();
       
        /// <summary>Titulo del formulario.</summary>
        public string textForm = "";
       
        private bool bt2 = false;
        /// <summary>
        /// Same toggle state as bt2, for btCC and the cost-center list.
        /// </summary>
        private bool bt1CC = false;
        /// <summary>
        /// SQL fragment appended to each period SELECT. configurarQuery rebuilds it from the date
        /// pickers on every run.
        /// </summary>
        private string FechasConf = "";
        /// <summary>
        /// SQL fragment that selects movements dated before the start date. Their sum becomes the
        /// prior balance.
        /// </summary>
        private string FechasConfANTR = "";
        private DataTable TB_totales = new DataTable();
        /// <summary>
        /// Required account code length, kept as text. Read from sys_conf, "8" by default.
        /// Buscarref compares char_length(CUENTA) with it, so only accounts of exactly this length
        /// are accepted.
        /// </summary>
        private string Metodo_informe = "";
        /// <summary>
        /// Filter on T1.CONTABILIDAD, 'F' or 'N', set from the radio buttons on each run.
        /// </summary>
        private string Nivel_Contabilidad = "";

        public informeContabilidadAuxDetalle()
        {
            InitializeComponent();
            // Single connection object shared by every query method of the form.
            dbConnect = new DBconMysql();
        }

        // -------------------------------------------------------------
        // FORM EVENTS
        // -------------------------------------------------------------
        private void Cartera_Simple_Load(object sender, EventArgs e)
        {
            // textForm must be set by the caller before the form is shown. Otherwise the title is
            // empty.
            this.Text = textForm;

            // Grids are bound to binding sources once here, so later runs only replace each
            // source's DataSource.
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            DGTotales.DataSource = BSTotales;
            DGanteriores.DataSource = BSanteriores;

            // The yyyy-MM-dd format matters because the pickers' Text is pasted into SQL date
            // literals, where MySQL reads year-month-day.
            DTfechaDE.Format = DateTimePickerFormat.Custom;
            DTfechaDE.CustomFormat = "yyyy-MM-dd";
            DTfechaHASTA.Format = DateTimePickerFormat.Custom;
            DTfechaHASTA.CustomFormat = "yyyy-MM-dd";

            // Setting the text selects the matching item in this drop-down list.
            cbFechas.Text = "Fecha de Contable";
            // The lists must be filled before the loop below checks every document.
            Cargar_DocTodos();
            Cargar_CentroCosto();
            toolStripComboBox1.Text = "No Definido";

            // Every document starts checked, so a first run covers all forms.
            for (int i = 0; i < CHLdoc.Items.Count; i++)
                CHLdoc.SetItemChecked(i, true);

            // Must finish before the account search: until it runs, Metodo_informe is "" and no
            // PUC row matches its length test.
            Cargar_Nivel_de_cuentas();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        // -------------------------------------------------------------
        // CONTROL BINDINGS / QUERIES
        // -------------------------------------------------------------

        /// <summary>
        /// Lee el nivel de cuentas ("NIvelCuentas") de sys_conf; por defecto 8.
        /// </summary>
        private void Cargar_Nivel_de_cuentas()
        {
            // Rows are sorted descending, but only a single-row result is used.
            DataTable dt = dbConnect.Select(
                "SELECT servicio FROM sys_conf WHERE usuario = 'NIvelCuentas' AND ID = 4 ORDER BY servicio DESC");

            // Zero or several rows fall back to "8". With exactly one row the loop runs once and
            // takes its text.
            if (dt.Rows.Count == 1)
            {
                for (int c = 0; c < dt.Rows.Count; c++)
                {
                    Metodo_informe = (string)dt.Rows[c]["servicio"];
                }
            }
            else
            {
                Metodo_informe = "8";
            }
        }

        /// <summary>
        /// Marca o desmarca todos los documentos.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // An empty list does nothing and leaves the flag unchanged.
            if (CHLdoc.Items.Count > 0)
            {
                if (bt2 == false)
                {
                    for (int i = 0; i < CHLdoc.Items.Count; i++)
                        CHLdoc.SetItemChecked(i, true);
                    bt2 = true;
                    btdoc.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int i = 0; i < CHLdoc.Items.Count; i++)
                        CHLdoc.SetItemChecked(i, false);
                    bt2 = false;
                    btdoc.Text = "Marcar Todos";
                }
            }
        }

        private void cbDoc_SelectedIndexChanged(object sender, EventArgs e) { }

        /// <summary>Load all documents from FormulariosDetalles (Contabilidad='SI').</summary>
        private void Cargar_DocTodos()
        {
            // Only forms with CONTABILIDAD = 'SI'. configurarQuery looks each checked name up
            // again to get its tables.
            DataTable dt = dbConnect.Select(
                "select FORMULARIO from FormulariosDetalles where CONTABILIDAD = 'SI' order by FORMULARIO desc   ");
            // Cleared first, so calling this again does not duplicate items.
            CHLdoc.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string item = (string)dt.Rows[i]["FORMULARIO"];
                CHLdoc.Items.Add(item);
            }
        }

        /// <summary>Load distinct CENTROS DE COSTO names as CC list.</summary>
        private void Cargar_CentroCosto()
        {
            // Distinct names, descending. The same text is later matched against TA.CC.
            DataTable dt = dbConnect.Select(
                "SELECT distinct NOMBRES  FROM TablaContenidosDetalles WHERE NombreTabla = 'CENTROS DE COSTO'  ORDER BY NOMBRES DESC  ");
            CHLCC.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string item = (string)dt.Rows[i]["NOMBRES"];
                CHLCC.Items.Add(item);
            }
            // Added after the database names, so it is always the last item. When checked, it
            // matches only rows whose CC is literally this text.
            CHLCC.Items.Add("No Definido");
        }

        /// <summary>
        /// Builds both date fragments for the chosen column from the current picker text. Any text
        /// not listed leaves them unchanged. configurarQuery assigns them again, with the TA.
        /// prefix, for the three designer options.
        /// </summary>
        private void cbFechas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbFechas.Text == "Fecha de Creacion")
            {
                // The period runs from 00:00:00 on the start date to 23:59:59 on the end date. The
                // prior range starts at 1888-01-01.
                FechasConf = " AND FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND FC BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                FechasConf = " AND FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND FCONTABLE BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Vencimiento")
            {
                FechasConf = " AND FVENCIMIENTO BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND FVENCIMIENTO BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Entrega")
            {
                FechasConf = " AND FENTREGA BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND FENTREGA BETWEEN '1888-01-01 00:00:00' AND '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                FechasConf = "";
                FechasConfANTR = "";
            }
        }

        /// <summary>Execute main query and bind results.</summary>
        private void BtEjecutar_Click(object sender, EventArgs e)
        {
            // With no account typed, nothing is queried and the grids keep their last results.
            if (txClienteRef.Text != "")
                configurarQuery();
            else
                MessageBox.Show("Se debe especificar una referencia");
        }

        /// <summary>
        /// Construye la consulta de movimientos (UNION ALL por formulario) y la de saldos
        /// anteriores, las ejecuta, las enlaza y recalcula los totales.
        /// </summary>
        private void configurarQuery()
        {
            string consultaDetalle = "";
            string consultaAnteriores = "";
            string filtroCC = "";
            string centrosCosto = "";
            string formulario = "";

            if (cbFechas.Text == "Fecha de Creacion")
            {
                // The range end is padded to 23:59:59 so the whole last day is included. The prior
                // range ends just before the start date's 00:00:00, so a movement stamped exactly
                // at midnight of the start date counts in the period only.
                FechasConf = " AND TA.FC BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FC >= '1888-01-01 00:00:00' AND TA.FC < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "Fecha de Contable")
            {
                // Same bounds as the creation-date case, applied to the accounting date.
                FechasConf = " AND TA.FCONTABLE BETWEEN '" + DTfechaDE.Text + " 00:00:00' AND '" + DTfechaHASTA.Text + " 23:59:59' ";
                FechasConfANTR = " AND TA.FCONTABLE >= '1888-01-01 00:00:00' AND TA.FCONTABLE < '" + DTfechaDE.Text + " 00:00:00' ";
            }
            else if (cbFechas.Text == "No Definido")
            {
                // With no date column there is no period filter. "1 = 0" makes every prior SELECT
                // return no rows, so consultaSaldos yields 0 through ifnull.
                FechasConf = "";
                FechasConfANTR = " AND 1 = 0 ";
            }

            // The two radios share gb1 and Fiscal starts checked, so one of these assignments
            // applies. The detail SELECT also picks NOMBRE or NOMBRE_NIFF by the same flag.
            if (RDBFiscal.Checked)
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'F' ";
            if (RDBNiff.Checked)
                Nivel_Contabilidad = " and T1.CONTABILIDAD  = 'N' ";

            // Escaped once and reused in every per-form WHERE clause.
            string cuenta = MySqlHelper.EscapeString(txClienteRef.Text);

            // With no cost center checked there is no CC filter, so every cost center is included.
            if (CHLCC.CheckedItems.Count != 0)
            {
                // Items are joined with "|" and no pipe follows the last one. For example, checked
                // "SUR" and "NORTE" give "SUR|NORTE".
                for (int i = 0; i < CHLCC.CheckedItems.Count; i++)
                {
                    if (i == CHLCC.CheckedItems.Count - 1)
                        centrosCosto += Regex.Escape(CHLCC.CheckedItems[i].ToString());
                    else
                        centrosCosto = centrosCosto + Regex.Escape(CHLCC.CheckedItems[i].ToString()) + "|";
                }
                // Each name is regex-escaped and the pattern anchored as "^(NORTE|SUR)$", so CC
                // must be one whole name, not a longer one that contains it.
                filtroCC = " and TA.CC regexp '^(" + MySqlHelper.EscapeString(centrosCosto) + ")$' ";
            }
            else
            {
                filtroCC = "";
                centrosCosto = "";
            }

            // With no document checked, both queries stay empty and are replaced after this block.
            if (CHLdoc.CheckedItems.Count != 0)
            {
                for (int d = 0; d < CHLdoc.CheckedItems.Count; d++)
                {
                    formulario = CHLdoc.CheckedItems[d].ToString();
                    // Looks up the checked form by name. Each row returned contributes one SELECT
                    // to each union.
                    DataTable dtFormulario = dbConnect.Select(
                        "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.CONTABILIDAD = 'SI' and A0.FORMULARIO = '"
                        + MySqlHelper.EscapeString(formulario) + "'");

                    for (int r = 0; r < dtFormulario.Rows.Count; r++)
                    {
                        // The header table is named REFERENCIA_NOMBRE and its line table adds
                        // "_RD". Both names are joined below.
                        string nomTabla = (string)dtFormulario.Rows[r]["NomTabla"];
                        string nomFormulario = MySqlHelper.EscapeString((string)dtFormulario.Rows[r]["FORMULARIO"]);

                        // Each SELECT ends in ";" as a marker that later becomes UNION ALL. Commas
                        // are removed from VALOR so it sums as a number. Saldo_DyC and Saldo_Total
                        // are fixed text columns that SumarTotalesVentas and sumaranterioresreal
                        // overwrite. Because the WHERE clause tests TA and T1 columns, PUC rows
                        // with no matching movement are dropped.
                        consultaDetalle = consultaDetalle
                            + " SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',"
                            + " if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debito',"
                            + " if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Credito',"
                            + " '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_DyC',"
                            + " '00000000000000000000000000000000000000000000000000000000000000000000000000000000000' AS 'Saldo_Total',"
                            + " FORMAT( (((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),2) AS 'VALOR_IMPORTE',"
                            + " T1.CRE_DEB AS 'NATURALEZA',"
                            + " TA.NITCC,"
                            + " TA.CONSECUTIVO_INTERNO,"
                            + " TA.NUMERO_SISTEMAS,"
                            + " TA.DOC_FORMULARIO,"
                            + " ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + nomFormulario + "') as 'FORMULARIO',char_length(T0.CUENTA) as 'Nivel'"
                            + " FROM  PUC T0"
                            + " LEFT JOIN " + nomTabla + "_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA"
                            + " LEFT JOIN " + nomTabla + " TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC"
                            + " WHERE TA.ESTADO = ''  AND TA.DOC_FORMULARIO = '" + nomFormulario + "'   " + Nivel_Contabilidad + "  " + FechasConf + "   " + filtroCC + " and T1.CUENTA_CONTABLE = '" + cuenta + "'  "
                            + " ;";

                        // Same joins and filters as the detail query, but with FechasConfANTR and
                        // only the columns needed for summing.
                        consultaAnteriores = consultaAnteriores
                            + " SELECT  T0.CUENTA ,IF(T1.CONTABILIDAD = 'F',T0.NOMBRE,T0.NOMBRE_NIFF) AS 'Nombre_de_La_Cuenta',"
                            + " if(T1.CRE_DEB = 'D',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Debito',"
                            + " if(T1.CRE_DEB = 'C',(((REPLACE(ifnull(REPLACE(T1.VALOR,',',''),0.00),',','')))),0.00) AS 'Credito',"
                            + " TA.NITCC,"
                            + " TA.CONSECUTIVO_INTERNO,"
                            + " TA.NUMERO_SISTEMAS,"
                            + " ifnull(T1.CONTABILIDAD,'Comun') as 'CONTABILIDAD',ifnull(T1.ESTADO,'') as 'ESTADO',ifnull(T1.FC,NOW()) as 'FC'  , ifnull(T1.FCONTABLE,NOW()) as 'FCONTABLE',ifnull(T1.FORMULARIO,'" + nomFormulario + "') as 'FORMULARIO',char_length(T0.CUENTA) as 'Nivel'"
                            + " FROM  PUC T0"
                            + " LEFT JOIN " + nomTabla + "_RD T1  ON T1.CUENTA_CONTABLE = T0.CUENTA"
                            + " LEFT JOIN " + nomTabla + " TA     ON TA.CONSECUTIVO_INTERNO = T1.NUMERO_INTERNO_DOC"
                            + " WHERE TA.ESTADO = ''  AND TA.DOC_FORMULARIO = '" + nomFormulario + "'   " + Nivel_Contabilidad + "   " + FechasConfANTR + "   " + filtroCC + " and T1.CUENTA_CONTABLE = '" + cuenta + "'  "
                            + " ;";
                    }
                }

                // Drops the last ";" and turns the others into UNION ALL. For example, "A ; B ;"
                // becomes "A UNION ALL B".
                consultaDetalle = consultaDetalle.TrimEnd(';');
                consultaDetalle = consultaDetalle.Replace(";", " UNION ALL ");
                // Rows are ordered by accounting date, and the running totals in
                // SumarTotalesVentas follow this order.
                consultaDetalle = " SELECT * FROM (" + consultaDetalle + ") AS AFINAL ORDER BY FCONTABLE ASC";
                consultaAnteriores = consultaAnteriores.TrimEnd(';');
                // The prior-balance union gets no ORDER BY because it is only summed.
                consultaAnteriores = consultaAnteriores.Replace(";", " UNION ALL ");
            }
            // With no document checked there is no SELECT: empty ones give no rows and a zero prior balance.
            if (consultaDetalle == "") consultaDetalle = consultaAnteriores = "SELECT 0 AS Debito, 0 AS Credito FROM DUAL WHERE 1 = 0";

            // Uses the row count of the grid before the new results are bound.
            toolStripProgressBar1.Maximum = DGDocumento.RowCount;

            // Sums the prior union into one row: Saldos_Anteriores = debits − credits. For
            // example, debits 500 and credits 200 give 300. With no rows, every column is 0.
            string consultaSaldos = "SELECT  ifnull(sum(REPLACE(Debito,',','')),0.00) AS 'Debitos',ifnull(sum(REPLACE(Credito,',','')),0.00) AS 'Creditos'     ,(ifnull(sum(REPLACE(Credito,',','')),0.00)*-1) + ifnull(sum(REPLACE(Debito,',','')),0.00) AS 'Saldos_Anteriores'   FROM ( "
                + consultaAnteriores.Replace("CUENTA_A_BUSCAR", cuenta) + " ) as A000 ";

            // Replacing the binding source's data refreshes the grid and the navigator count.
            DataTable detalle = dbConnect.Select(consultaDetalle);
            BSdocumento.DataSource = detalle;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;

            DataTable anteriores = dbConnect.Select(consultaSaldos);
            BSanteriores.DataSource = anteriores;
            DGanteriores.DataSource = BSanteriores;

            // Emptied so each run shows a single totals row.
            BSTotales.Clear();
            DGTotales.DataSource = BSTotales;
            // Must run after both grids are bound, because it reads their cells.
            SumarTotalesVentas();
        }

        /// <summary>
        /// Suma saldos anteriores, debitos y creditos; deja en cada fila los acumulados
        /// y agrega la fila de totales.
        /// </summary>
        private void SumarTotalesVentas()
        {
            string debitoTexto = "";
            double totalDebitos = 0d;
            string creditoTexto = "";
            double totalCreditos = 0d;
            string anteriorTexto = "";
            double totalAnteriores = 0d;

            // Sums Saldos_Anteriores over the rows of the prior grid. A blank cell is written as
            // "0" and adds nothing.
            if (DGanteriores.RowCount != 0)
            {
                for (int r = 0; r < DGanteriores.RowCount; r++)
                {
                    DataGridViewCell celda = DGanteriores.Rows[r].Cells["Saldos_Anteriores"];
                    if (celda.Value != null && celda.Value.ToString() != "")
                    {
                        anteriorTexto = celda.Value.ToString();
                        totalAnteriores += Convert.ToDouble(anteriorTexto);
                    }
                    else
                    {
                        celda.Value = "0";
                    }
                }
            }

            // Each row's own Debito and Credito are added to the running totals before the cells
            // are overwritten. After this loop the cells hold cumulative "N" text, not per-row
            // amounts.
            if (DGDocumento.RowCount != 0)
            {
                for (int r = 0; r < DGDocumento.RowCount; r++)
                {
                    DataGridViewRow fila = DGDocumento.Rows[r];

                    if (fila.Cells["Debito"].Value != null && fila.Cells["Debito"].Value.ToString() != "")
                    {
                        debitoTexto = fila.Cells["Debito"].Value.ToString();
                        totalDebitos += Convert.ToDouble(debitoTexto);
                    }
                    else
                    {
                        fila.Cells["Debito"].Value = "0";
                    }

                    if (fila.Cells["Credito"].Value != null && fila.Cells["Credito"].Value.ToString() != "")
                    {
                        creditoTexto = fila.Cells["Credito"].Value.ToString();
                        totalCreditos += Convert.ToDouble(creditoTexto);
                    }
                    else
                    {
                        fila.Cells["Credito"].Value = "0";
                    }

                    // Running balance of debits minus credits. For example, row 1 with D 100 and C
                    // 0 gets 100.00; row 2 with D 0 and C 40 gets Debito 100.00, Credito 40.00 and
                    // Saldo_DyC 60.00.
                    fila.Cells["Saldo_DyC"].Value = (totalCreditos * -1d + totalDebitos).ToString("N");
                    fila.Cells["Debito"].Value = totalDebitos.ToString("N");
                    fila.Cells["Credito"].Value = totalCreditos.ToString("N");
                }
            }

            // AddNew makes the new row current, so CurrentCell points to the row filled below.
            BSTotales.AddNew();
            DataGridViewRow filaTotal = DGTotales.Rows[DGTotales.CurrentCell.RowIndex];
            // For example, prior 300, debits 100 and credits 40 give CTStock 60 and CTDisponible
            // 360.
            filaTotal.Cells["CTCODIGO_ARTICULO"].Value = txClienteRef.Text;
            filaTotal.Cells["CTEntradas"].Value = totalDebitos.ToString("N");
            filaTotal.Cells["CTSalidas"].Value = totalCreditos.ToString("N");
            filaTotal.Cells["CTComprometido"].Value = totalAnteriores.ToString("N");
            filaTotal.Cells["CTStock"].Value = (totalCreditos * -1d + totalDebitos).ToString("N");
            filaTotal.Cells["CTDisponible"].Value = (totalAnteriores + totalCreditos * -1d + totalDebitos).ToString("N");
            DGTotales.DataSource = BSTotales;

            // Skipped when there are no detail rows. The prior balance then appears only in the
            // totals row.
            if (DGDocumento.RowCount != 0)
                sumaranterioresreal(totalAnteriores);
        }

        /// <summary>
        /// Calcula el saldo total de cada fila a partir del saldo anterior.
        /// </summary>
        private void sumaranterioresreal(double V_SaldoAnterior)
        {
            for (int r = 0; r < DGDocumento.RowCount; r++)
            {
                DataGridViewRow fila = DGDocumento.Rows[r];
                double saldoTotal;

                // The first row uses the same sum as the others.
                if (r == 0)
                {
                    double debito = Convert.ToDouble(fila.Cells["Debito"].Value.ToString());
                    double credito = Convert.ToDouble(fila.Cells["Credito"].Value.ToString());
                    double saldoDyC = Convert.ToDouble(fila.Cells["Saldo_DyC"].Value.ToString());
                    saldoTotal = V_SaldoAnterior + saldoDyC;
                }
                else
                {
                    string debitoTexto = fila.Cells["Debito"].Value.ToString();
                    string creditoTexto = fila.Cells["Credito"].Value.ToString();
                    string saldoTexto = fila.Cells["Saldo_DyC"].Value.ToString();
                    // Saldo_DyC already holds the cumulative "N" text written by SumarTotalesVentas
                    // (this method must run after that loop), so, as for the first row, the total
                    // is the prior balance plus it.
                    double debito = Convert.ToDouble(debitoTexto);
                    double credito = Convert.ToDouble(creditoTexto);
                    double saldoDyC = Convert.ToDouble(saldoTexto);
                    saldoTotal = V_SaldoAnterior + saldoDyC;
                }

                // Written with the "N" format of the current culture, like the other running
                // totals.
                fila.Cells["Saldo_Total"].Value = saldoTotal.ToString("N");
            }
        }

        // ---------------------------------------------------------
        // TOGGLE / EXPORT METHODS
        // ---------------------------------------------------------

        private void btCC_Click(object sender, EventArgs e)
        {
            // Same toggle as button4_Click, using bt1CC and the cost-center list.
            if (CHLCC.Items.Count > 0)
            {
                if (bt1CC == false)
                {
                    for (int i = 0; i < CHLCC.Items.Count; i++)
                        CHLCC.SetItemChecked(i, true);
                    bt1CC = true;
                    btCC.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int i = 0; i < CHLCC.Items.Count; i++)
                        CHLCC.SetItemChecked(i, false);
                    bt1CC = false;
                    btCC.Text = "Marcar Todos";
                }
            }
        }

        private void toolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a format exports DGDocumento right away.
            if (toolStripComboBox1.Text == "Excel") ExportarDataGridViewExcel(DGDocumento);
            if (toolStripComboBox1.Text == "CSV") exportarscv(DGDocumento);

            // Resetting the text to "No Definido" lets the same format be chosen again and fire
            // this handler.
            toolStripProgressBar1.Value = 0;
            toolStripComboBox1.Text = "No Definido";
        }

        /// <summary>CSV exporter with progress bar.</summary>
        private void exportarscv(DataGridView dataa)
        {
            // Both filters produce the same semicolon-separated text. Only the file name differs.
            SaveFileDialog sfd = new SaveFileDialog
            {
                Filter = "Fichero CSV (*.csv)|*.csv|Fichero Open Office (*.ods)|*.ods",
                FileName = "_",
                Title = "Exportar a CSV  y Openpoffice"
            };

            // Cancelling the dialog writes nothing and leaves the progress bar as it was.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                StringBuilder sb = new StringBuilder();
                // Header row: each header text in double quotes, separated by ";" with none after
                // the last.
                for (int i = 0; i < dataa.Columns.Count; i++)
                    sb.Append(i == dataa.Columns.Count - 1
                        ? "\"" + dataa.Columns[i].HeaderText + "\""
                        : "\"" + dataa.Columns[i].HeaderText + "\";");
                sb.AppendLine();

                int contadorExport = 0;
                // The bar advances by one for each data row written.
                toolStripProgressBar1.Maximum = dataa.Rows.Count;
                for (int r = 0; r < dataa.Rows.Count; r++)
                {
                    for (int c = 0; c < dataa.Columns.Count; c++)
                        sb.Append(c == dataa.Columns.Count - 1
                            ? "\"" + dataa.Rows[r].Cells[c].Value + "\""
                            : "\"" + dataa.Rows[r].Cells[c].Value + "\";");
                    sb.AppendLine();
                    contadorExport++;
                    toolStripProgressBar1.Value = contadorExport;
                }

                // The file is overwritten, not appended, and written in the system default
                // encoding.
                StreamWriter swOut = new StreamWriter(sfd.FileName, false, Encoding.Default);
                swOut.Write(sb.ToString());
                swOut.Close();
            }
        }

        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);

        private void button2_Click(object sender, EventArgs e)
        {
            // The search button always takes the path that first tries the typed account as is.
            Buscarref(true);
        }

        /// <summary>
        /// Busca la cuenta en el PUC (directamente o con SistemasBusquedasSimple) y carga
        /// CUENTA/NOMBRE/NOMBRE_NIFF en txClienteRef / txNombreFiscal / txNombreNiff.
        /// </summary>
        private void Buscarref(bool buscartercero)
        {
            // With buscartercero true, the typed account is looked up directly, limited to codes
            // of length Metodo_informe. With anything other than exactly one row, the search
            // dialog opens with the typed text. For example, with Metodo_informe "8", typing
            // "1105" matches nothing and opens the dialog. A choice from the dialog is checked
            // again with the same length rule. Cancelling, or choosing an account of another
            // length, clears all three boxes.
            DataTable dt;
            if (buscartercero)
            {
                dt = dbConnect.Select("SELECT CUENTA,NOMBRE,NOMBRE_NIFF FROM  PUC  where CUENTA = '" + MySqlHelper.EscapeString(txClienteRef.Text)
                    + "' and  char_length(CUENTA) = '" + MySqlHelper.EscapeString(Metodo_informe) + "' limit 1  ");
                if (dt.Rows.Count == 1)
                {
                    for (int r = 0; r < dt.Rows.Count; r++)
                    {
                        txClienteRef.Text = (string)dt.Rows[r]["CUENTA"];
                        txNombreFiscal.Text = (string)dt.Rows[r]["NOMBRE"];
                        txNombreNiff.Text = (string)dt.Rows[r]["NOMBRE_NIFF"];
                    }
                }
                else
                {
                    // The dialog starts from the typed text, and NUM_clienteID is read only after
                    // OK.
                    SistemasBusquedasSimple busqueda = new SistemasBusquedasSimple { NuevaVentanaPUC = true, valortentaticv0 = txClienteRef.Text };
                    if (busqueda.ShowDialog() == DialogResult.OK)
                    {
                        string cuentaElegida = busqueda.NUM_clienteID;
                        dt = dbConnect.Select("SELECT CUENTA,NOMBRE,NOMBRE_NIFF FROM  PUC  where CUENTA = '" + MySqlHelper.EscapeString(cuentaElegida)
                            + "' and  char_length(CUENTA) = '" + MySqlHelper.EscapeString(Metodo_informe) + "'  limit 1  ");
                        if (dt.Rows.Count == 1)
                        {
                            for (int r = 0; r < dt.Rows.Count; r++)
                            {
                                txClienteRef.Text = (string)dt.Rows[r]["CUENTA"];
                                txNombreFiscal.Text = (string)dt.Rows[r]["NOMBRE"];
                                txNombreNiff.Text = (string)dt.Rows[r]["NOMBRE_NIFF"];
                            }
                        }
                        else
                        {
                            txClienteRef.Text = "";
                            txNombreFiscal.Text = "";
                            txNombreNiff.Text = "";
                        }
                    }
                    else
                    {
                        txClienteRef.Text = "";
                        txNombreFiscal.Text = "";
                        txNombreNiff.Text = "";
                    }
                }
            }
            else
            {
                // This path has no length test on the chosen account.
                SistemasBusquedasSimple busqueda = new SistemasBusquedasSimple { NuevaVentanaPUC = true, valortentaticv0 = txClienteRef.Text };
                if (busqueda.ShowDialog() == DialogResult.OK)
                {
                    string cuentaElegida = busqueda.NUM_clienteID;
                    dt = dbConnect.Select("SELECT CUENTA,NOMBRE,NOMBRE_NIFF FROM  PUC  where CUENTA = '" + MySqlHelper.EscapeString(cuentaElegida) + "' limit 1  ");
                    if (dt.Rows.Count == 1)
                    {
                        for (int r = 0; r < dt.Rows.Count; r++)
                        {
                            txClienteRef.Text = (string)dt.Rows[r]["CUENTA"];
                            txNombreFiscal.Text = (string)dt.Rows[r]["NOMBRE"];
                            txNombreNiff.Text = (string)dt.Rows[r]["NOMBRE_NIFF"];
                        }
                    }
                    else
                    {
                        txClienteRef.Text = "";
                        txNombreFiscal.Text = "";
                        txNombreNiff.Text = "";
                    }
                }
                else
                {
                    txClienteRef.Text = "";
                    txNombreFiscal.Text = "";
                    txNombreNiff.Text = "";
                }
            }
        }

        /// <summary>
        /// An attached handler, even an empty one, stops the grid from showing its default error
        /// dialog for cell data errors.
        /// </summary>
        private void DGDocumento_DataError(object sender, DataGridViewDataErrorEventArgs e) { }
        private void DGDocumento_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { }
    }
}
