/*
 * Records a payment against one existing document as a header row plus detail rows. On load it
 * reads the form's behaviour row into InfotablaDoc, whose table names later queries use,
 * recomputes what has already been paid on the target document and writes that back, then fills
 * numbering, cost centres, the third party and one grid row per payment method. Each amount edit
 * is capped at the remaining balance and the totals are redone. Paying checks periods, header,
 * detail and balances, inserts the header, finds it again by its generated ID_con, inserts the
 * details, refreshes balances and may regenerate the _RD rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RJCodeAdvance.RJControls;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;
using Zalnotor.Formularios; 

namespace Zalnotor.Formularios
{
    public partial class PagoInmediato : Form
    {
        /// <summary>
        /// All reads and writes to MySQL go through this object: Select returns a DataTable, while
        /// Insert and Update return a result string that the callers compare with "1" or with a row
        /// count.
        /// </summary>
        Qualenix.DBconMysql dbConnect;
        /// <summary>
        /// Shared settings instance; this form reads the schema name dDb and the logged-in user
        /// from it.
        /// </summary>
        private VariableSystem datosgenerales = VariableSystem.Instance();
        /// <summary>
        /// Set by the caller before the form is shown: the NUMERO_DE_REF of the third party that
        /// llamar_tercero loads into the header.
        /// </summary>
        public string NumRefCliente = "";
        /// <summary>
        /// Document type of the document being paid. It appears in the window title, filters the
        /// payment sums and the cartera update in saldosTesoreriaDoc, and is copied into each
        /// detail row as OP_TIPODOCUMENTO.
        /// </summary>
        public string DocumentoPago = "";
        /// <summary>
        /// Expected to be "Pagos Recibidos" or "Pagos Efectuados"; PagoInmediato_Load maps it to
        /// the form name in FORMULARIO_RE, and it also decides which stored procedure
        /// ELIMINARYLLAMRPROCDIIENTO calls and whether balances are refreshed after saving.
        /// </summary>
        public string RecivoEfec = "";
        /// <summary>
        /// Internal and system numbers of the document being paid; together with DocumentoPago and
        /// tablaFormulario they identify it in the balance queries and fill OP_NUMEROINTERNO and
        /// OP_NUMEROSISTEMA of the detail rows.
        /// </summary>
        public string consecutivoInterno = "";
        public string numerosistema = "";
        /// <summary>
        /// Table holding the document being paid; saldosTesoreriaDoc writes the recomputed cartera
        /// columns back into it.
        /// </summary>
        public string tablaFormulario = "";
        public string totaldoc = "";
        /// <summary>
        /// Third-party row stored as two parallel rows: index 0 holds the values and index 1 the
        /// column names, in query column order. The second dimension limits the Terceros table to
        /// 68 columns.
        /// </summary>
        string[,] InfotablaTerceros = new string[2, 68];
        DataTable MiTablaterceros = new DataTable();
        /// <summary>
        /// Behaviour row of this form from FormulariosDetalles, laid out like InfotablaTerceros.
        /// Positions follow the SELECT list: 0 FORMULARIO, 1 NOMBRE, 2 REFERENCIA, 7 CONTABILIDAD,
        /// 11 ID. REFERENCIA and NOMBRE joined with "_" name the table the payment is saved into.
        /// </summary>
        string[,] InfotablaDoc = new string[2, 13];
        /// <summary>
        /// Cached by cargarConsecutivoSistemas so that cargarConsistemas can read NUMERO and
        /// NUMERO_LIMITE for the chosen prefix without another query.
        /// </summary>
        DataTable MiTablaConsecutivos = new DataTable();
        /// <summary>
        /// Offset added inside the insert's CONSECUTIVO_SISTEMAS subqueries. cargarConsistemas sets
        /// it to the prefix's NUMERO only when no numbered row exists yet for that prefix,
        /// otherwise to "0". It is spliced into SQL text as it stands, so it must stay a plain
        /// integer string.
        /// </summary>
        string NumeroaSumarConsecutivo = "0";
        /// <summary>
        /// Stays "0" when RecivoEfec matches neither expected text. In that case the
        /// FormulariosDetalles lookup finds nothing and InfotablaDoc is cleared.
        /// </summary>
        string FORMULARIO_RE = "0";
        DataTable TB_pago = new DataTable();
        /// <summary>
        /// Amount in words, built by coletras from txTotal and saved as VALOR_EN_LETRAS.
        /// </summary>
        string ValorenLetras = "";
        /// <summary>
        /// True only while cargarmetodosdepago preloads rows. While it is set, BusTipoPago and
        /// BusBanco skip their search dialogs when the catalogue does not give exactly one match.
        /// </summary>
        bool buscarinicial = false;
        /// <summary>
        /// Key generated by insertarTabla and stored in ID_con of the header and of every detail
        /// row. buscarIDcon uses it to find the inserted header, and the error paths use it to mark
        /// rows.
        /// </summary>
        string IDresultado = "";
        /// <summary>
        /// Newline-joined third-party values and column names from unificar_DOC, saved as
        /// CUP_TERCERO and ENC_TERCERO.
        /// </summary>
        string Valor_tercero = "";
        string Tipo_tercero = "";
        /// <summary>
        /// Status text set by SumarTotales ("Sin Pagar", "Abona" or "Pagado Total") and saved with
        /// each detail row as OP_VALORESTADOCARTERA.
        /// </summary>
        string EstadoDocumentoCartera = "";
        /// <summary>
        /// Number of rows whose amount is other than "0.00". SumarTotales adds to it on each pass.
        /// ContarregistrosAingrear resets it and recounts just before the header insert, and that
        /// recount is the LINE_DETALLE value that unificar_DETALLE later compares against.
        /// </summary>
        int ContarFilasaINgresar = 0;

        /// <summary>
        /// Sums filled by saldosTesoreriaDoc: payments received, payments made and the four
        /// reconciliation kinds for the document being paid. DocTotalAbonos ends up holding the
        /// remaining balance, not the total.
        /// </summary>
        double DocPagosRecibidos = 0.0;
        double DocPagosEfectuados = 0.0;
        double DocReconciliaciones = 0.0;
        double DocTotalAbonos = 0.0;

        public PagoInmediato()
        {
            InitializeComponent();
            // Created before Load runs, because every loader called from PagoInmediato_Load
            // queries through it.
            dbConnect = new Qualenix.DBconMysql();
        }

        /// <summary>
        /// Turns any value into text for a single-quoted SQL literal. Null becomes ""; anything
        /// else goes through ToString and then MySqlHelper.EscapeString, which backslash-escapes
        /// quotes and other special characters. Example: it's becomes it\'s.
        /// </summary>
        private static string Escapar(object valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

        /// <summary>
        /// Builds the form state in a fixed order. The behaviour row comes first, because
        /// CargarConsecutivoDI, cargarConsecutivoSistemas, cargarConsistemas and
        /// cargarCentrosdecosto all take table names or filters from InfotablaDoc. Balances,
        /// numbering, the third party and the payment grid follow.
        /// </summary>
        private void PagoInmediato_Load(object sender, EventArgs e)
        {
            // Any other RecivoEfec leaves FORMULARIO_RE at "0".
            if (RecivoEfec == "Pagos Recibidos") FORMULARIO_RE = "PAGOS RECIBIDOS";
            if (RecivoEfec == "Pagos Efectuados") FORMULARIO_RE = "PAGOS EFECTUADOS";

            // This text is what gets saved as FCONTABLE and is handed to MySQL MONTH() and YEAR()
            // in verificarPeriodos, so it must remain a date MySQL can parse.
            DtFeCont.Format = DateTimePickerFormat.Custom;
            DtFeCont.CustomFormat = "yyyy-MM-dd HH:mm:ss";

            //VALORES DE CAMPOS

            txSubtotal.Text = txSubtotal.Text = totaldoc;

            // Must run first: it fills InfotablaDoc, which the later loaders use.
            llamartablaComportamiento();
            // Needs txSubtotal already set from totaldoc. Besides showing prior payments,
            // reconciliations and balance, it writes the recomputed cartera columns back to the
            // paid document on every load. Its return value is ignored here.
            saldosTesoreriaDoc();

            // Shows the next auto-increment value only as a hint; the number actually stored is
            // computed by the insert itself.
            CargarConsecutivoDI();
            // Must come before cargarConsistemas, which reads MiTablaConsecutivos and the prefix
            // chosen here. Selecting a prefix inside it can also raise
            // CbConseSis_SelectedIndexChanged.
            cargarConsecutivoSistemas();
            cargarConsistemas();
            cargarCentrosdecosto(); 
            // Loads the third party named by NumRefCliente and fills NIT, name and reference, all
            // three of which VerificarCuerpoDoc requires.
            llamar_tercero(true);
            this.Text = RecivoEfec + " del documento: " + DocumentoPago;

            // Grid and navigator share BSdocumento, so adding or removing items through the
            // binding source adds or removes grid rows.
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            // Creates one row per payment method, each starting at "0.00", which marks the row as
            // unused.
            cargarmetodosdepago();

            // Shows the initial status; SumarTotales replaces it after the first edit.
            txResuldaocartera.Text = "Sin Pagar";

         
        }

        /// <summary>
        /// Intercepts four keys before the focused control: F10 pays, Escape cancels, keypad plus
        /// adds a payment row and keypad minus removes one. cbool is never changed, so for these
        /// keys the method returns false without calling the base. Every other key goes to
        /// base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg11, Keys keyData)
        {
            bool cbool = false;

            if (keyData == Keys.Add ||
              keyData == Keys.Subtract ||
              keyData == Keys.F10 ||
              keyData == Keys.Escape
              )
            {
                if (keyData == Keys.F10)
                {
                    buttonPagar();
                }

                if (keyData == Keys.Escape)
                {
                    // Setting DialogResult on a form shown with ShowDialog closes it and returns
                    // Cancel to the caller.
                    this.DialogResult = DialogResult.Cancel;
                }
                
                // With N rows the last index is N-1, so removal happens only when N is 4 or more,
                // and the first three rows can't be removed this way. Example: with 3 rows id is 2
                // and nothing happens.
                if (keyData == Keys.Subtract)
                {
                    if (DGDocumento.RowCount > 0)
                    {
                        int id = DGDocumento.Rows.Count - 1;

                        if (id != 2 && id != 1 && id != 0)
                        {
                            DGDocumento.Focus();

                            DGDocumento.Rows[id].Cells[0].Selected = true;

                            // Removes whichever item BSdocumento holds as current.
                            BSdocumento.RemoveCurrent();
                        }
                    }
                }

                // AddNew makes the new item current, so AlingresarLinea, which writes through
                // CurrentCell, fills the new row.
                if (keyData == Keys.Add)
                {
                    BSdocumento.AddNew();
                    AlingresarLinea();
                }

            }
            else
            {
                return base.ProcessCmdKey(ref msg11, keyData);
            }

            return cbool;
        }

        /// <summary>
        /// Rebuilds the grid with one row per catalogue entry of tipo 'METODOS PAGO', each with its
        /// method locked. An empty catalogue leaves the grid with no rows, which SumarTotales skips
        /// and verificarDetalleDoc rejects.
        /// </summary>
        private void cargarmetodosdepago()
        {
            BSdocumento.Clear();

            DataTable MiTablaproductos = new DataTable();
            MiTablaproductos = dbConnect.Select("SELECT NOMBRE FROM TablaContenidos WHERE tipo = 'METODOS PAGO' ");
            foreach (DataRow dr in MiTablaproductos.Rows)
            {
                // Each value below is written through CurrentCell.RowIndex, so this relies on
                // AddNew having moved the grid's current cell to the new row.
                BSdocumento.AddNew();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value = dr["NOMBRE"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value = "0.00";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value = "";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBanco"].Value = "";
                
                // Only preloaded rows lock the method. Rows added later with keypad plus or the
                // toolbar button stay editable and go through BusMetodoPago when edited.
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].ReadOnly = true;
                // Set before the lookups so that BusTipoPago and BusBanco fill the cell only when
                // the empty search pattern gives exactly one catalogue entry, and otherwise leave
                // it without opening a dialog for each preloaded row.
                buscarinicial = true;
                BusTipoPago("", "ClTipoPago");
                BusBanco("", "CLBanco");
            }
            // Cleared so that later edits open the search dialogs again.
            buscarinicial = false;
            // Highlights the one column the user is expected to type into.
            DGDocumento.Columns["CLValor"].DefaultCellStyle.BackColor = Color.LightYellow;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
        }

        /// <summary>
        /// Loads the FormulariosDetalles row for FORMULARIO_RE into InfotablaDoc. When several rows
        /// match, each overwrites the previous one, so the last row returned wins.
        /// </summary>
        private void llamartablaComportamiento()
        {
            // The select list order fixes the positions in InfotablaDoc: FORMULARIO, NOMBRE and
            // REFERENCIA come first.
            string SqlBuscarcampo = " select FORMULARIO,NOMBRE,REFERENCIA,INVENTARIOS,METODO_INVENTARIO,CARTERA,METODO_CARTERA,CONTABILIDAD,METODO_CONTABILIDAD,COMPORTAMIENTO,\tMETODO_COMPORTAMIENTO,ID  from FormulariosDetalles where FORMULARIO =  '" + Escapar(FORMULARIO_RE) + "' ";
            DataTable MiTablavalorestablascampos = new DataTable();
            MiTablavalorestablascampos = dbConnect.Select(SqlBuscarcampo);
            // With no matching row the array is cleared to nulls, which concatenate as empty text
            // in the table names built later.
            if (MiTablavalorestablascampos.Rows.Count != 0)
            {
                foreach (DataRow dr in MiTablavalorestablascampos.Rows)
                {
                    int i = 0;
                    // Copies every returned column; the query selects 12, which fit the 13 slots
                    // of the second dimension.
                    while (i < MiTablavalorestablascampos.Columns.Count)
                    {
                        InfotablaDoc[0, i] = dr[i].ToString();
                        InfotablaDoc[1, i] = MiTablavalorestablascampos.Columns[i].ColumnName.ToString();
                        i++;
                    }
                }
            }
            else
            {
                //Vacio en caso de no obtener nada
                Array.Clear(InfotablaDoc, 0, InfotablaDoc.Length);
            }

        }

        /// <summary>
        /// Shows the table's next AUTO_INCREMENT, read from information_schema for schema dDb and
        /// table REFERENCIA_NOMBRE, left-padded with zeros to nine characters.
        /// </summary>
        private void CargarConsecutivoDI()
        {
            txNumInterno.Clear();

            DataTable MiTabla = new DataTable();
            // Example: AUTO_INCREMENT 42 has length 2, so REPEAT adds seven zeros and the text is
            // "000000042". A value of ten or more digits gives a REPEAT count below one, which
            // MySQL turns into an empty string, so no padding is added.
            MiTabla = dbConnect.Select("SELECT (CONCAT(REPEAT('0',9 -LENGTH(AUTO_INCREMENT)),AUTO_INCREMENT)) AS 'NUMREF' FROM information_schema.TABLES WHERE TABLE_SCHEMA = '" + Escapar(datosgenerales.dDb) + "' AND TABLE_NAME = '" + Escapar(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "'");
            if (MiTabla.Rows.Count != 0)
            {
                txNumInterno.Text = (string)MiTabla.Rows[0]["NUMREF"];
            }
            else
            {
                // No row means no table of that name was found in the schema; the display then
                // starts at one.
                txNumInterno.Text = "000000001";
            }
            txNumInterno.Text.Trim();
        }

        private void cargarCentrosdecosto()
        {
            /* vairable de 01-BUSQUEDAS   CLValores_P = VP_CentrosCosto = SI*/
            string SqlBuscarcampo = " SELECT T0.NOMBRES,T1.Nombre as 'Nombre_Formulario',T1.USUARIO,T1.CLValores_P, T1.VP_CentrosCosto  FROM TablaContenidosDetalles T0, modulospermisos T1  where T0.NombreTabla = 'CENTROS DE COSTO' and T0.REF regexp 'CAJA|TODOS' AND  T1.USUARIO = '" + Escapar(datosgenerales.usuario) + "' and T1.Nombre = '" + Escapar(InfotablaDoc[0, 0]) + "' ";
            DataTable Mitablacontenidos = new DataTable();
            Mitablacontenidos = dbConnect.Select(SqlBuscarcampo);

            string Comparador = "";
            CBcc.Items.Clear();

            for (int i = 0; i < Mitablacontenidos.Rows.Count; i++)
            {
                // A CLValores_P other than "SI" means no restriction: every matching centre is
                // listed.
                if ((string)Mitablacontenidos.Rows[i]["CLValores_P"] != "SI")
                {
                    Comparador = (string)Mitablacontenidos.Rows[i]["NOMBRES"];
                    CBcc.Items.Add(Comparador);
                }
                else
                {
                    // With a restriction, a centre is listed only when its name appears as a
                    // substring of VP_CentrosCosto. Example: a VP_CentrosCosto of "A,B" lists
                    // centres A and B.
                    string ValorVP = (string)Mitablacontenidos.Rows[i]["VP_CentrosCosto"];

                    string SCampo = (string)Mitablacontenidos.Rows[i]["NOMBRES"];
                    if (ValorVP.Contains(SCampo))
                    {
                        Comparador = (string)Mitablacontenidos.Rows[i]["NOMBRES"];
                        CBcc.Items.Add(Comparador);
                    }
                }
            }
            // Exactly one allowed centre is preselected. Otherwise the list ends with "No
            // Definido", which is selected and which VerificarCuerpoDoc rejects, so the user must
            // choose. The designer-time item was cleared at the start of this method.
            if (CBcc.Items.Count == 1)
            {
                CBcc.Text = CBcc.Items[0].ToString();
                CBcc.Items.Add("No Definido");
            }
            else
            {
                CBcc.Items.Add("No Definido");
                CBcc.Text = "No Definido";
            }

        }

        /// <summary>
        /// Fills CbConseSis with the enabled prefixes (SUFIJO) of TablaConsecutivosSistemas for
        /// this form and user, and keeps all of the rows in MiTablaConsecutivos for
        /// cargarConsistemas.
        /// </summary>
        private void cargarConsecutivoSistemas()
        {
            /* vairable de 01-BUSQUEDAS   CLValores_P = CP_Consecutivos = SI*/
            string SqlBuscarcampo = " SELECT distinct T0.SUFIJO,T0.NUMERO,T0.NUMERO_LIMITE,T1.Nombre as 'Nombre_Formulario',T1.cbActivo, T1.USUARIO,T1.CLValores_P, T1.CP_Consecutivos  FROM TablaConsecutivosSistemas T0, modulospermisos T1 where T0.HABILITADO = 'SI' AND T0.NombreTabla = '" + Escapar(InfotablaDoc[0, 0]) + "'  AND  T1.USUARIO = '" + Escapar(datosgenerales.usuario) + "' and T1.Nombre = '" + Escapar(InfotablaDoc[0, 0]) + "'";
            // The join needs both an enabled consecutive row for the form and a permission row for
            // the user and form; if either is missing, no prefixes are listed.
            MiTablaConsecutivos = dbConnect.Select(SqlBuscarcampo);

            string Comparador = "";
            string estadocb = "";
            CbConseSis.Items.Clear();

            for (int i = 0; i < MiTablaConsecutivos.Rows.Count; i++)
            {
                // Overwritten on each row, so after the loop it holds cbActivo of the last row
                // only. With no rows it stays "".
                estadocb = (string)MiTablaConsecutivos.Rows[i]["cbActivo"];
                if ((string)MiTablaConsecutivos.Rows[i]["CLValores_P"] != "SI")
                {
                    Comparador = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"];
                    CbConseSis.Items.Add(Comparador);
                }
                else
                {
                    string ValorVP = (string)MiTablaConsecutivos.Rows[i]["CP_Consecutivos"];

                    // A restricted prefix is listed only when "SUFIJO->FORM" is a substring of
                    // CP_Consecutivos. Example: prefix "PR" on form "PAGOS RECIBIDOS" needs
                    // "PR->PAGOS RECIBIDOS" in that text.
                    string SCampo = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"] + "->" + InfotablaDoc[0, 0];
                    if (ValorVP.Contains(SCampo))
                    {
                        Comparador = (string)MiTablaConsecutivos.Rows[i]["SUFIJO"];
                        CbConseSis.Items.Add(Comparador);
                    }
                }
            }
            // Requests closing the form, but this method and the rest of PagoInmediato_Load still
            // run to their end after Close() is called.
            if (estadocb.Contains("NO"))
            {
                Close();
            }
            // Same selection rule as for the cost centres: a single prefix is preselected,
            // otherwise "No Definido" is chosen. Setting Text on this DropDownList changes the
            // selection and can raise SelectedIndexChanged, which runs cargarConsistemas.
            if (CbConseSis.Items.Count == 1)
            {
                CbConseSis.Text = CbConseSis.Items[0].ToString();
                CbConseSis.Items.Add("No Definido");
            }
            else
            {
                CbConseSis.Items.Add("No Definido");
                CbConseSis.Text = "No Definido";
            }
        }

        /// <summary>
        /// Reads the first active Terceros row whose NUMERO_DE_REF equals NumRefCliente into
        /// InfotablaTerceros. With no row the array keeps what it had (null at first), and the
        /// header text boxes stay as they were.
        /// </summary>
        private void llamar_tercero(bool buscartercero)
        {
            if (buscartercero)
            {
                // Because of "limit 1", only one row is copied even when several active rows share
                // the reference.
                MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF  = '" + Escapar(NumRefCliente) + "' and  ESTADO = 'Activo'  limit 1 ");
                if (MiTablaterceros.Rows.Count != 0)
                {
                    foreach (DataRow dr in MiTablaterceros.Rows)
                    {
                        int i = 0;
                        // Every column of Terceros is copied; more than 68 columns would overrun
                        // the second dimension and throw IndexOutOfRangeException.
                        while (i < MiTablaterceros.Columns.Count)
                        {
                            InfotablaTerceros[0, i] = dr[i].ToString();
                            InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                            i++;
                        }
                    }
                }
                cargarinfoalformulario(false);
            }
        }

        /// <summary>
        /// Finds the needed fields by column name rather than by position, so the column order of
        /// Terceros does not matter within the scanned range.
        /// </summary>
        private void cargarinfoalformulario(bool llenarNITCC)
        {
            

            // Scans only the first 58 columns, so NITCC, NOMBRES and NUMERO_DE_REF must be among
            // the first 58 columns of Terceros to be shown.
            for (int i = 0; i < 58; i++)
            {
                if (InfotablaTerceros[1, i] == "NITCC")
                    txNITCC.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "NOMBRES")
                    txNombre.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "NUMERO_DE_REF")
                    txNuRef.Text = InfotablaTerceros[0, i];

            }
        }

        /// <summary>
        /// Recomputes the next system number each time a different prefix is chosen.
        /// </summary>
        private void CbConseSis_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarConsistemas();
        }

        /// <summary>
        /// Shows in txNumSis the next system number for the chosen prefix and sets
        /// NumeroaSumarConsecutivo, the offset the header insert adds. Nothing is computed for an
        /// empty selection or for "No Definido".
        /// </summary>
        private void cargarConsistemas()
        {

            double Consecutivo_sistema = 0;
            if (CbConseSis.Text != "" && CbConseSis.Text != "No Definido")
            {
                DataTable MiTablanumerosistemas = new DataTable();
                // Next number = highest CONSECUTIVO_SISTEMAS for the prefix among rows whose
                // ESTADO is empty, plus one, so rows marked 'ERROR' are not counted. The table
                // name is REFERENCIA_NOMBRE from InfotablaDoc.
                string SqlString = "(SELECT (ifnull(MAX(CONSECUTIVO_SISTEMAS),'0')+1) as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE PREFIJO = '" + Escapar(CbConseSis.Text) + "' AND ESTADO = '' )";

                MiTablanumerosistemas = dbConnect.Select(SqlString);
                if (MiTablanumerosistemas.Rows.Count != 0)
                {
                    foreach (DataRow dr in MiTablanumerosistemas.Rows)
                    {

                        Consecutivo_sistema = (double)MiTablanumerosistemas.Rows[0]["NUMERO_SISTEMAS"];
                        // Looks up the chosen prefix in the cached rows to apply its starting
                        // number NUMERO and its NUMERO_LIMITE.
                        foreach (DataRow dr2 in MiTablaConsecutivos.Rows)
                        {
                            if (CbConseSis.Text == dr2["SUFIJO"].ToString())
                            {
                                int SumarNumero = (int)dr2["NUMERO"];
                                int Limite = (int)dr2["NUMERO_LIMITE"];
                                // A result of 1 means no numbered rows yet. Example: NUMERO 500
                                // and an empty table give 1 < 500, so the offset becomes "500" and
                                // the next branch shows 1 + 500 = 501, the same value the insert
                                // computes as MAX + 1 + 500.
                                if (Consecutivo_sistema == 1)
                                {
                                    if (Consecutivo_sistema < SumarNumero)
                                        NumeroaSumarConsecutivo = Convert.ToString((int)dr2["NUMERO"]);
                                    else
                                        NumeroaSumarConsecutivo = "0";
                                }
                                else
                                {
                                    NumeroaSumarConsecutivo = "0";
                                }

                                if (SumarNumero > Consecutivo_sistema)
                                {
                                    Consecutivo_sistema = Consecutivo_sistema + SumarNumero;
                                }
                                else
                                {
                                    // Once past the starting number, the value is kept while it is
                                    // within the limit. Example: MAX 501 and NUMERO_LIMITE 600
                                    // give 502; with NUMERO_LIMITE 501 the value becomes 0.
                                    if (Consecutivo_sistema <= Limite)
                                    {
                                        Consecutivo_sistema = Consecutivo_sistema + 0;
                                    }
                                    else
                                    {
                                        Consecutivo_sistema = 0;
                                    }
                                }
                            }
                        }
                    }
                    // A zero result leaves txNumSis empty, which VerificarCuerpoDoc rejects, so
                    // saving is blocked until a usable prefix is chosen.
                    if (Consecutivo_sistema != 0)
                        txNumSis.Text = Convert.ToString(Consecutivo_sistema);
                    else
                        txNumSis.Text = "";
                }
                else
                {
                    txNumSis.Text = "";
                }
                // Also reached when the query returns no row, since the value then stays 0.
                if (Consecutivo_sistema == 0)
                {
                    MessageBox.Show("Error No se ha asigando el tipo de Consecutivo o Se ha superado el Numero Limite");
                }
            }
            else
                txNumSis.Text = "";
        }


        /// <summary>
        /// Returns Cancel to the caller; no payment rows are written on this path.
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Caps the amount typed in the current row so that, together with the other rows, prior
        /// payments and reconciliations, it doesn't exceed the document total in txSubtotal, and
        /// reformats it with "N".
        /// </summary>
        private void COMPROBAR_VALOR()
        {
            if (DGDocumento.RowCount != 0)
            {
                double Valor_total_anterior_y_posterior = 0;
                // Sum of every other row's amount; the call also sets their empty cells to "0".
                Valor_total_anterior_y_posterior = COMPROBAR_VALOR_anteOpost(DGDocumento.CurrentCell.RowIndex);

                string CLValor = "0";
                string txrecon1 = "0";
                string txPanterior1 = "0";
                string subtotal1 = "0";

                double canal = 0.0;
                double Precon1 = 0.0;
                double Pant1 = 0.0;
                double ResuldadoCal = 0.0;
                double subto1 = 0.0;
                double agregarChek = 0.0;

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value != null)
                {
                    CLValor = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value.ToString();
                    txrecon1 = txRecon.Text;
                    txPanterior1 = txPagosAnteriores.Text;
                    subtotal1 = txSubtotal.Text;

                    canal = Convert.ToDouble(CLValor);
                    Pant1 = Convert.ToDouble(txPanterior1);
                    Precon1 = Convert.ToDouble(txrecon1);
                    subto1 = Convert.ToDouble(subtotal1);

                    // Example: total 1000, prior payments 200, reconciliations 0, other rows 300.
                    // Typing 700 gives ResuldadoCal -200 and agregarChek 500, so the row becomes
                    // 500.00. Typing 400 gives 100, which is positive, so 400.00 stays.
                    ResuldadoCal = subto1 - (canal + Valor_total_anterior_y_posterior + Pant1 + Precon1);
                    agregarChek = subto1 - Valor_total_anterior_y_posterior - Pant1 - Precon1;

                    // A positive or zero remainder keeps the typed amount, reformatted with "N".
                    // A negative remainder caps the row at agregarChek.
                    if (ResuldadoCal > 0)
                    {
                        // The else side is reached only when the entered and prior amounts add up
                        // to zero or less. Example: total 1000 with nothing else entered and -50
                        // typed gives ResuldadoCal 1050, which is not below 1000, so the row is
                        // set to agregarChek, 1000.00.
                        if (subto1 > ResuldadoCal)
                           DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value = canal.ToString("N");
                        else
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value = agregarChek.ToString("N");
                    }
                    else
                    {
                        if (ResuldadoCal == 0)
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value = canal.ToString("N");
                        else
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value = agregarChek.ToString("N");
                    }
                }
            }
        }

        /// <summary>
        /// Returns the total of all rows except the one at idcolumna. As a side effect, every other
        /// row whose amount is null or empty is set to "0" so that it can be parsed.
        /// </summary>
        private double COMPROBAR_VALOR_anteOpost(int idcolumna)
        {
            string CLValor = "0";
            double Valor_calcular = 0;
            foreach (DataGridViewRow fila in DGDocumento.Rows)
            {
                if (fila.Index != idcolumna)
                {
                    if (DGDocumento.Rows[fila.Index].Cells["CLValor"].Value != null)
                    {
                        if (DGDocumento.Rows[fila.Index].Cells["CLValor"].Value.ToString() == "")
                            DGDocumento.Rows[fila.Index].Cells["CLValor"].Value = "0";
                    }
                    else
                        DGDocumento.Rows[fila.Index].Cells["CLValor"].Value = "0";

                    CLValor = DGDocumento.Rows[fila.Index].Cells["CLValor"].Value.ToString();
                    Valor_calcular = Valor_calcular + Convert.ToDouble(CLValor);

                }
            }

            return Valor_calcular;
        }

        /// <summary>
        /// Runs after any cell edit and dispatches on the column of the grid's current cell. Each
        /// branch checks that column and clears the cells that depend on it, and SumarTotales
        /// always runs at the end.
        /// </summary>
        private void DGDocumento_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            string CLValor = "0";

            string NomColum = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;
            

            if (NomColum == "CLValor")
            {
                // Empty text is left as it is; SumarTotales later treats it as active and sets it
                // to "0".
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value.ToString() != "")
                {
                    CLValor = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value.ToString();
                    string valort1 = CLValor;
                    double number3;
                    // Numbers with decimals or group separators parse here. Text that is not a
                    // number is replaced with 99999999999999999, which COMPROBAR_VALOR then caps
                    // at the remaining balance. So any non-numeric entry becomes a payment of the
                    // full balance.
                    bool canConvert2 = Double.TryParse(valort1, out number3);
                    if (canConvert2)
                    {
                        // Zero is normalised to exactly "0.00", the text that SumarTotales,
                        // ContarregistrosAingrear, verificarDetalleDoc and unificar_DETALLE use to
                        // skip a row. Those checks compare text, so a zero written any other way,
                        // such as "0", counts as a payment line.
                        if (number3 == 0)
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value = "0.00";
                        else
                            COMPROBAR_VALOR();
                    }
                    else
                    {
                        CLValor = "99999999999999999";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value = "99999999999999999";
                        COMPROBAR_VALOR();
                    }
                }
                           
            }

            // A changed method is checked against the catalogue. Type and bank are cleared because
            // both are looked up under the method.
            if (NomColum == "CLMetodoDePago")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value != null)
                {
                    BusMetodoPago(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value.ToString(), "CLMetodoDePago");
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBanco"].Value = "";
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBanco"].Value = "";
                }
                
            }
            // A changed type is checked under the row's method, and the bank is cleared because
            // banks are looked up by method and type.
            if (NomColum == "ClTipoPago")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value != null)
                {
                    BusTipoPago(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value.ToString(), "ClTipoPago");
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBanco"].Value = "";
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBanco"].Value = "";
                }
            }
            // The bank is checked against the method and type already in the row.
            if (NomColum == "CLBanco")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBanco"].Value != null)
                    BusBanco(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBanco"].Value.ToString(), "CLBanco");
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBanco"].Value = "";
            }

            // Totals, balance, amount in words and status are refreshed after every edit,
            // whichever column changed.
            SumarTotales();
        }

        /// <summary>
        /// Puts a payment method name into column Bodega of the current row. An exact NOMBRE match
        /// in 'METODOS PAGO' is taken directly. Anything else opens SistemasBusquedasSimple in
        /// method mode, prefilled with the typed text.
        /// </summary>
        private void BusMetodoPago(string CODIGOART, string Bodega)
        {
            DataTable MiTablaproductos = new DataTable();
            string SqlString = "SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = '" + Escapar(CODIGOART) + "' AND tipo = 'METODOS PAGO'  ORDER BY NOMBRE DESC ";
            MiTablaproductos = dbConnect.Select(SqlString);
            if (MiTablaproductos.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)MiTablaproductos.Rows[0]["NOMBRE"];
            }
            else
            {
                SistemasBusquedasSimple SACT = new SistemasBusquedasSimple();
                SACT.NuevaVentanaMP = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    SACT.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    SACT.valortentaticv0 = "";

                // On OK, the chosen NUM_clienteID is looked up by NOMBRE alone, without the tipo
                // filter, and written only if found. Any other dialog result clears the cell.
                if (SACT.ShowDialog() == DialogResult.OK)
                {
                    string NUM_clienteID = SACT.NUM_clienteID;
                    DataTable MiTablaproductos2 = new DataTable();
                    MiTablaproductos2 = dbConnect.Select("SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = '" + Escapar(NUM_clienteID) + "' ");
                    if (MiTablaproductos2.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)MiTablaproductos2.Rows[0]["NOMBRE"];
                    }
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }

        /// <summary>
        /// Puts a payment type into column Bodega of the current row. Candidates are
        /// TablaContenidosDetalles rows whose NombreTabla is the row's method and whose NOMBRES
        /// contains CODIGOART. A row without a method gets the cell cleared and a message shown.
        /// </summary>
        private void BusTipoPago(string CODIGOART, string Bodega)
        {
            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value != null)
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value.ToString() != "")
                {
                    DataTable MiTablaproductos = new DataTable();
                    string SqlString = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES like '%" + Escapar(CODIGOART) + "%' AND NombreTabla = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value?.ToString()) + "'  ORDER BY NOMBRES DESC  ";
                    MiTablaproductos = dbConnect.Select(SqlString);                   
                    // A single match is taken directly, and a Timelap form is shown without
                    // waiting for it. With no match or several, a search dialog opens unless
                    // buscarinicial is set, in which case the cell keeps its value.
                    if (MiTablaproductos.Rows.Count == 1)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)MiTablaproductos.Rows[0]["NOMBRES"];
                        Timelap timel1 = new Timelap();
                        timel1.Show();                        
                    }
                    else
                    {
                        if (!buscarinicial)
                        {
                            SistemasBusquedasSimple SACT = new SistemasBusquedasSimple();
                            SACT.NuevaVentanaTP = true;
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value.ToString() != "")
                                {
                                    SACT.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value.ToString();
                                }
                                else
                                    SACT.TipoPago = "";
                            }
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                                SACT.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                            else
                                SACT.valortentaticv0 = "";

                            // On OK, the choice is confirmed by exact NOMBRES under the same
                            // method, first match only. Cancel clears the cell.
                            if (SACT.ShowDialog() == DialogResult.OK)
                            {
                                string NUM_clienteID = SACT.NUM_clienteID;

                                DataTable MiTablaproductos2 = new DataTable();
                                MiTablaproductos2 = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + Escapar(NUM_clienteID) + "' AND NombreTabla = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value?.ToString()) + "'  LIMIT 1");
                                if (MiTablaproductos2.Rows.Count != 0)
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)MiTablaproductos2.Rows[0]["NOMBRES"];
                                }
                            }
                            else
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                        }
                    }
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    MessageBox.Show("Primero Seleccione El metodo de pago ");
                }
            }
            else
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                MessageBox.Show("Primero Seleccione El metodo de pago ");
            }
        }

        /// <summary>
        /// Puts a bank into column Bodega of the current row. Candidates are REF values of
        /// TablaContenidosDetalles under the row's method (NombreTabla) and type (NOMBRES) that
        /// contain CODIGOART. If method or type is missing, the cell is cleared and a message
        /// shown.
        /// </summary>
        private void BusBanco(string CODIGOART, string Bodega)
        {
            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value != null & DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value != null)
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value.ToString() != "" & DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].ToString() != "")
                {
                    DataTable MiTablaproductos = new DataTable();
                    string SqlString = "SELECT REF FROM TablaContenidosDetalles WHERE REF like '%" + Escapar(CODIGOART) + "%' AND NombreTabla = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value.ToString()) + "' AND NOMBRES = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value.ToString()) + "'  ORDER BY REF DESC  ";
                    MiTablaproductos = dbConnect.Select(SqlString);
                    // A single match is taken directly. Otherwise, unless buscarinicial is set,
                    // the dialog opens in bank mode with the method passed as TipoPago and the
                    // type as TIPOBANCO.
                    if (MiTablaproductos.Rows.Count == 1)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)MiTablaproductos.Rows[0]["REF"];
                    }
                    else
                    {
                        
                        if (!buscarinicial)
                        {
                            SistemasBusquedasSimple SACT = new SistemasBusquedasSimple();
                            SACT.NuevaVentanaBAN = true;
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value.ToString() != "")
                                {
                                    SACT.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value.ToString();
                                }
                                else
                                    SACT.TipoPago = "";
                            }
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value.ToString() != "")
                                {
                                    SACT.TIPOBANCO = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value.ToString();
                                }
                                else
                                    SACT.TIPOBANCO = "";
                            }
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                                SACT.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                            else
                                SACT.valortentaticv0 = "";

                            // On OK, the returned REF is confirmed under the same method and type
                            // before being written. Cancel clears the cell.
                            if (SACT.ShowDialog() == DialogResult.OK)
                            {
                                string NUM_clienteID = SACT.NUM_clienteID;

                                DataTable MiTablaproductos2 = new DataTable();
                                MiTablaproductos2 = dbConnect.Select("SELECT REF FROM TablaContenidosDetalles WHERE REF = '" + Escapar(NUM_clienteID) + "' AND NombreTabla = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value.ToString()) + "' AND NOMBRES = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value.ToString()) + "'");
                                if (MiTablaproductos2.Rows.Count != 0)
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)MiTablaproductos2.Rows[0]["REF"];
                                }
                            }
                            else
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                        }
                    }
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    MessageBox.Show("Primero Seleccione El metodo de pago y tipo de pago");
                }
            }
            else
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                MessageBox.Show("Primero Seleccione El metodo de pago y tipo de pago");
            }
        }

        /// <summary>
        /// Recomputes the footer from the grid: the sum of active rows goes to txTotal, the balance
        /// to txSaldo, the amount in words to ValorenLetras, and the status to txResuldaocartera
        /// and EstadoDocumentoCartera. With an empty grid nothing changes.
        /// </summary>
        private void SumarTotales()
        {
            double total = 0;
            string Desc = "";
            double sumaid = 0;
            double txPanterior1 = 0;
            double intrd = 0;
            string txSubtotalts = "";
            string suma = "";
            string txPagosAnteriores1 = "";
            string txIntrd1 = "";
            string txSaldo1 = "";

            if (DGDocumento.RowCount != 0)
            {
                string ActivoProducto = "False";
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLValor"].Value != null)
                    {
                        // A row counts as active unless its amount is null or exactly "0.00".
                        if (DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "0.00")
                        {
                            ActivoProducto = "True";
                        }
                        else
                            ActivoProducto = "False";
                    }
                    else
                        ActivoProducto = "False";

                    if (ActivoProducto == "True")
                    {
                        ContarFilasaINgresar++;

                        if (DGDocumento.Rows[i].Cells["CLValor"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "")
                            {
                                Desc = DGDocumento.Rows[i].Cells["CLValor"].Value.ToString();
                                sumaid = sumaid + Convert.ToDouble(Desc);
                            }
                            else
                            {
                                // Active rows with empty text are set to "0" and add nothing to
                                // the sum.
                                DGDocumento.Rows[i].Cells["CLValor"].Value = "0";
                            }
                        }
                        else
                        {
                            DGDocumento.Rows[i].Cells["CLValor"].Value = "0";
                        }
                    }
                }
                txSubtotalts = txSubtotal.Text.ToString();
                // txSubtotal must hold a number; empty text would throw FormatException here.
                total = Convert.ToDouble(txSubtotalts);
                suma = sumaid.ToString("N");

                intrd = Convert.ToDouble(txRecon.Text);
                txPanterior1 = Convert.ToDouble(txPagosAnteriores.Text);
                txPagosAnteriores1 = intrd.ToString("N");
                txIntrd1 = txPanterior1.ToString("N");

                // Example: total 1000, rows 300, prior payments 200, reconciliations 0 give a
                // balance of 500.00 and txTotal 300.00.
                txSaldo1 = (total - sumaid - txPanterior1 - intrd).ToString("N");

                txSaldo.Text = txSaldo1;
                txTotal.Text = suma;
                coletras();

                double otop1 = 0.0;
                // Compared after rounding to two decimals. In the example above, 300 + 200 + 0 =
                // 500, which is above zero and below 1000, so the status is "Abona". A sum above
                // the total matches no case, and the previous status stays.
                otop1 = Math.Round(sumaid + txPanterior1 + intrd, 2);
                if (otop1 < total && otop1 == 0.0)
                    EstadoDocumentoCartera = "Sin Pagar";
                if (otop1 < total && otop1 > 0.0)
                    EstadoDocumentoCartera = "Abona";
                if (otop1 == total)
                    EstadoDocumentoCartera = "Pagado Total";
                txResuldaocartera.Text = EstadoDocumentoCartera;
            }
        }

        /// <summary>
        /// Builds ValorenLetras from txTotal and the currency text. Commas are removed first, so
        /// this expects "N" output that uses commas as group separators.
        /// </summary>
        private void coletras()
        {
            NumLetra numero = new NumLetra();
            string valoresLetras = txTotal.Text;
            valoresLetras = valoresLetras.Replace(",", "");
            // txMoneda must contain at least three space-separated words: the third goes to
            // NumLetra.Convertir and the first two are appended in parentheses. With "COLOMBIA
            // PESOS COP" the call gets "COP" and the text ends in " (COLOMBIA PESOS)".
            string[] words = txMoneda.Text.Split(' ');
            ValorenLetras = numero.Convertir(valoresLetras, true, words[2]) + " (" + words[0] + " " + words[1] + ")";
        }

        /// <summary>
        /// Recomputes what has been paid on the document identified by DocumentoPago,
        /// consecutivoInterno, numerosistema and tablaFormulario. It shows prior payments,
        /// reconciliations and balance, and writes the cartera columns and status back to that
        /// document. Returns true only when the sums were read and the displayed totals parse back
        /// to the same figures.
        /// </summary>
        private bool saldosTesoreriaDoc()
        {
            String Resultado = "";
            string todo = "";
            todo += "0";
            string cuadre = "";

            DataTable TB_concepto = new DataTable();
            TB_concepto.Columns.Add("Tipo");
            TB_concepto.Columns.Add("Valor");

            string txSubtotal1 = txSubtotal.Text;
            // These four values are escaped once here and then used as plain text in both the sum
            // query and the update.
            string NumeroInterno = Escapar(consecutivoInterno);
            string NumeroSistema = Escapar(numerosistema);
            string TipoDoc = Escapar(DocumentoPago);
            string NomTabla = Escapar(tablaFormulario);
            TB_concepto.Clear();
            DataTable dt = new DataTable();
            // One UNION ALL query returns one row per kind, each the SUM of OP_VALORABONO over
            // non-annulled detail rows linked to the document. Commas are stripped before the cast
            // to decimal(40,2), since the amounts are stored as "N" text. The two
            // advance-reconciliation kinds check annulment on the header (T1), the others on the
            // detail row (T0). IFNULL makes an empty kind yield 0.
            string a_operacion = @"

select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
          where T0.OP_NUMEROINTERNO = '" + NumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + NumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + NomTabla + "' and not  T0.ESTADO = 'ANULADA' "+
 @"
  UNION ALL
select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
                  where T0.OP_NUMEROINTERNO = '" + NumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + NumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + NomTabla + "' and not  T0.ESTADO = 'ANULADA' " +
 @"  
  UNION ALL
select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
    where T0.OP_NUMEROINTERNO = '" + NumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + NumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + NomTabla + "' and not  T1.ESTADO = 'ANULADA' " +
 @"  
  UNION ALL
select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  
  where T0.OP_NUMEROINTERNO = '" + NumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + NumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + NomTabla + "' and not  T0.ESTADO = 'ANULADA' " +
 @"  
  UNION ALL
select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  
        where T0.OP_NUMEROINTERNO = '" + NumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + NumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + NomTabla + "' and not  T0.ESTADO = 'ANULADA' " +
 @"  
  UNION ALL  
select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
            where T0.OP_NUMEROINTERNO = '" + NumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + NumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + NomTabla + "' and not  T0.ESTADO = 'ANULADA' " +
 @"  
  UNION ALL  
select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 where T0.OP_NUMEROINTERNO = '" + NumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + NumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + NomTabla + "' and not  T1.ESTADO = 'ANULADA' " +
 @"  
  UNION ALL  
select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
where T0.OP_NUMEROINTERNO = '" + NumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + NumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + NomTabla + "' and not  T0.ESTADO = 'ANULADA' "+
 @" ";
            dt = dbConnect.Select(a_operacion);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = TB_concepto.NewRow();
                row["VALOR"] = ((decimal)dt.Rows[i]["VALOR"]).ToString("N");
                row["TIPO"] = (string)dt.Rows[i]["TIPO"];
                TB_concepto.Rows.Add(row);
            }

            double txR = 0.0;
            double txPE = 0.0;
            double txIntr = 0.0;
            double txPA = 0.0;
            string Tipo = "";
            string suma = "";
            string txIntrd1 = "";

            if (TB_concepto.Rows.Count != 0)
            {
                for (int i = 0; i < TB_concepto.Rows.Count; i++)
                {
                    if (TB_concepto.Rows[i]["TIPO"] != null)
                    {
                        if (TB_concepto.Rows[i]["TIPO"].ToString() != "")
                        {
                            Tipo = TB_concepto.Rows[i]["TIPO"].ToString();
                            // Payments received and payments made both feed txPA, the
                            // prior-payments figure, while each also keeps its own sum. The four
                            // reconciliation kinds feed txIntr.
                            if (Tipo == "PAGOS RECIBIDOS")
                            {
                                if (TB_concepto.Rows[i]["VALOR"] != null)
                                {
                                    if (TB_concepto.Rows[i]["VALOR"].ToString() != "")
                                    {
                                        Resultado = TB_concepto.Rows[i]["VALOR"].ToString();
                                        txR = txR + Convert.ToDouble(Resultado);

                                        suma = TB_concepto.Rows[i]["VALOR"].ToString();
                                        txPA = txPA + Convert.ToDouble(suma);
                                    }
                                }
                            }
                            else if (Tipo == "RECONCILIACIONES ANT PROVEEDOR" || Tipo == "RECONCILIACIONES NOTAS DEBITO" || Tipo == "RECONCILIACIONES ANT CLIENTES" || Tipo == "RECONCILIACIONES NOTAS CREDITO")
                            {
                                if (TB_concepto.Rows[i]["VALOR"] != null)
                                {
                                    if (TB_concepto.Rows[i]["VALOR"].ToString() != "")
                                    {
                                        Resultado = TB_concepto.Rows[i]["VALOR"].ToString();
                                        txIntr = txIntr + Convert.ToDouble(Resultado);
                                    }
                                }
                            }
                            else if (Tipo == "PAGOS EFECTUADOS")
                            {
                                if (TB_concepto.Rows[i]["VALOR"] != null)
                                {
                                    if (TB_concepto.Rows[i]["VALOR"].ToString() != "")
                                    {
                                        Resultado = TB_concepto.Rows[i]["VALOR"].ToString();
                                        txPE = txPE + Convert.ToDouble(Resultado);

                                        suma = TB_concepto.Rows[i]["VALOR"].ToString();
                                        txPA = txPA + Convert.ToDouble(suma);
                                    }
                                }
                            }
                        }
                    }
                }
                DocPagosRecibidos = txR;
                DocPagosEfectuados = txPE;
                DocReconciliaciones = txIntr;

                // Example: received 300, made 0 and reconciliations 100 give txPagosAnteriores
                // 300.00 and txRecon 100.00.
                double output = Convert.ToDouble(txPA);
                txPagosAnteriores.Text = output.ToString("N");

                DataRow row666 = TB_concepto.NewRow();
                row666["VALOR"] = txIntr.ToString("N");
                row666["TIPO"] = "RECONCILIACIONES";
                txRecon.Text = txIntr.ToString("N");
                TB_concepto.Rows.Add(row666);

                DataRow row69 = TB_concepto.NewRow();

                // An empty total counts as zero here, whereas SumarTotales would throw on it.
                if (txSubtotal.Text != "")
                    DocTotalAbonos = Convert.ToDouble(txSubtotal.Text);  //por que el Subtototla es el valor total.
                else
                    DocTotalAbonos = 0;

                row69["VALOR"] = txSubtotal.Text;
                row69["TIPO"] = "TOTAL DOCUMENTO";
                TB_concepto.Rows.Add(row69);
                double noval = 0.0;
               
                if (txSubtotal.Text != "")
                    noval = Convert.ToDouble(txSubtotal.Text);
                else
                    noval = 0;

                suma = txPagosAnteriores.Text;
                txIntrd1 = txRecon.Text;

                DataRow row650 = TB_concepto.NewRow();
                // Balance = total − payments made − payments received − reconciliations. With the
                // example above and a total of 1000, it is 600.00.
                DocTotalAbonos = (noval - txPE) - txR - txIntr;
                row650["VALOR"] = (noval - txPE - txR - txIntr).ToString("N");
                row650["TIPO"] = "SALDO TOTAL";
                txSaldo.Text = (noval - txPE - txR - txIntr).ToString("N");
                TB_concepto.Rows.Add(row650);

                double Combiprueba = 0.0;
                double CombiprueTxPR = 0.0;

                Combiprueba = Convert.ToDouble(suma);
                CombiprueTxPR = Convert.ToDouble(txIntrd1);
                double resultadofactura = 0.0;
                double resultadoofret = 0.0;

                // txPA equals txPE + txR by construction, so these differences are zero unless the
                // round trip through "N" text and back changes a value.
                resultadofactura = Combiprueba - (txPE + txR);
                resultadoofret = CombiprueTxPR - DocReconciliaciones;


                string CARESTADO = "";
                double ABONOSALL = 0.0;
                // Same three-way status rule as SumarTotales, but over stored amounts only.
                // Example: 400 of 1000 gives "Abona", exactly 1000 gives "Pagado Total", and
                // anything above 1000 leaves CARESTADO empty.
                ABONOSALL = Math.Round(txPE + txR + txIntr, 2);
                if (ABONOSALL < noval && ABONOSALL == 0.0)
                    CARESTADO = "Sin Pagar";
                if (ABONOSALL < noval && ABONOSALL > 0.0)
                    CARESTADO = "Abona";
                if (ABONOSALL == noval)
                    CARESTADO = "Pagado Total";


                // Amounts are written as "N" text, except CAR_VALOR_TOTAL, which uses plain
                // ToString. The row is matched by DOC_FORMULARIO, CONSECUTIVO_INTERNO and
                // NUMERO_SISTEMAS, and the update runs on every call, including on load and after
                // saving.
                string SQLString2 = "Update " + tablaFormulario+ " set  CAR_VALOR_RECON = '" + txIntr.ToString("N") + "',  CAR_VALOR_PR = '" + DocPagosRecibidos.ToString("N") + "',  CAR_SALDO = '" + (noval - txPE - txR - txIntr).ToString("N") + "',  CAR_VALOR_PE = '" + DocPagosEfectuados.ToString("N") + "', ESTADO_CARTERA = '" + CARESTADO + "' , CAR_VALOR_TOTAL = '" + ABONOSALL.ToString() + "'    where DOC_FORMULARIO	= '" + TipoDoc + "' AND CONSECUTIVO_INTERNO = '" + NumeroInterno + "' AND NUMERO_SISTEMAS  = '" + NumeroSistema + "'  ";
                string Resultado2 = dbConnect.Update(SQLString2);
                if (resultadofactura == 0 && resultadoofret == 0)
                {
                    cuadre += "0";
                }
            }
            // With no rows from the sum query, cuadre stays "" and the method returns false, which
            // makes buttonPagar stop without a message.
            if (cuadre == todo)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same as keypad plus: appends an empty payment row.
        /// </summary>
        private void ToolSpago_Click(object sender, EventArgs e)
        {

            BSdocumento.AddNew();
            AlingresarLinea();
        }

        /// <summary>
        /// Blanks the current row and sets its amount to "0.00", so it stays inactive until an
        /// amount is typed.
        /// </summary>
        private void AlingresarLinea()
        {
            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoDePago"].Value = "";
            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValor"].Value = "0.00";
            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoPago"].Value = "";
            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBanco"].Value = "";
        }

        /// <summary>
        /// Same path as F10.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            buttonPagar();
        }

        /// <summary>
        /// Returns false, with a message, when the period of today or of the contable date is
        /// locked for this form or flagged as blocked. Otherwise it returns true, including when
        /// TB_Periodos has no rows for either month.
        /// </summary>
        private bool verificarPeriodos()
        {
            bool control = false;
            DataTable TB_peridos;
            TB_peridos = new DataTable();
            // The first half of the union returns the current month's rows with FORMULARIO in
            // F_fc, the second the contable date's month with it in F_fcon. Both NOW() and
            // DtFeCont.Text are evaluated by MySQL.
            string SQLQuery1 = "SELECT now() as 'ahora',FORMULARIO as 'F_fc','' as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH(NOW()) AND ANO =  YEAR(NOW())   UNION ALL  SELECT now() as 'ahora','' as 'F_fc',FORMULARIO as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH('" + Escapar(DtFeCont.Text) + "') AND ANO =  YEAR('" + Escapar(DtFeCont.Text) + "')  ";
            TB_peridos = dbConnect.Select(SQLQuery1);

            // A form is locked when its name appears wrapped as "-NAME." in the concatenated
            // FORMULARIO text. Example: form "PAGOS RECIBIDOS" is found by "-PAGOS RECIBIDOS.".
            string Formulario1 = "-" + InfotablaDoc[0, 0] + ".";
            string DatosValidarCampo = "";
            string DatosValidarCampo1 = "";
            string BLOQUEADO = "";

            for (int i = 0; i < TB_peridos.Rows.Count; i++)
            {
                DatosValidarCampo = DatosValidarCampo + (string)TB_peridos.Rows[i]["F_fc"];
                DatosValidarCampo1 = DatosValidarCampo1 + (string)TB_peridos.Rows[i]["F_fcon"];
                // Any row whose BLOQUEADO contains "SI" blocks every form, for either month.
                BLOQUEADO = BLOQUEADO + (string)TB_peridos.Rows[i]["BLOQUEADO"];
            }
            if (DatosValidarCampo.Contains(Formulario1) || DatosValidarCampo1.Contains(Formulario1) || BLOQUEADO.Contains("SI"))
            {
                control = false;
                MessageBox.Show("Periodos BLoqueados para Fecha Actual o Contable,  No se ha Completado el Proceso.  ", "No se Pudo Guardar el documento");
            }
            else
            {
                control = true;
            }
            return control;
        }

        /// <summary>
        /// Runs the checks in order (periods, header, detail, balances) and inserts only when all
        /// pass. The first three show their own message; a failed balance check stops without one.
        /// </summary>
        private void buttonPagar()
        {

            if (verificarPeriodos())
            {
                if (VerificarCuerpoDoc())
                {
                    if (verificarDetalleDoc())
                    {
                        // Also rewrites the paid document's cartera columns before the insert.
                        if (saldosTesoreriaDoc())
                        {
                            insertarTabla();
                        }
                    }                    
                    else
                    {
                        MessageBox.Show("Faltan Campos en el Detalle del Documento, o los valores estan en Cero (0.00) si no va hacer ningun pago cancele la operacion.");
                    }
                }
                else MessageBox.Show("Faltan Campos en EL Cuerpo del Documento");
            }
        }

        /// <summary>
        /// Joins every slot of InfotablaTerceros into two newline-separated texts, values and
        /// column names, aligned line by line. n is Length / Rank = 136 / 2 = 68, the column count;
        /// unused slots are null and add empty lines.
        /// </summary>
        void unificar_DOC()
        {
            Valor_tercero = "";
            Tipo_tercero = "";
            int n = InfotablaTerceros.Length / InfotablaTerceros.Rank;
            for (int i = 0; i < n; i++)
            {
                Valor_tercero += InfotablaTerceros[0, i] + Environment.NewLine;
                Tipo_tercero += InfotablaTerceros[1, i] + Environment.NewLine;
            }
        }

        /// <summary>
        /// Inserts the payment header into table REFERENCIA_NOMBRE. Its numbers are computed by
        /// subqueries at insert time, so the values shown in txNumInterno and txNumSis can differ
        /// from them; buscarIDcon reads the stored ones back.
        /// </summary>
        void insertarTabla()
        {
            DateTime today = DateTime.Today;
            DateTime now = DateTime.Now;
            Random rnd = new Random();
            int month = rnd.Next(1000, 90000);
            int dice = rnd.Next(1000, 90000);
            int card = rnd.Next(1000, 90000);
            // Example shape: "12345-6789-45678-<date and time>-<NIT>", with the time formatted by
            // the current culture. This text is the only handle used later to find the new row,
            // since ID is generated by the database.
            IDresultado = month + "-" + dice + "-" + card + "-" + now + "-" + txNITCC.Text;

            // Must run before the SQL text is built, because that text reads Tipo_tercero and
            // Valor_tercero.
            unificar_DOC();
            // Recounts active rows so that LINE_DETALLE holds the number of detail rows about to
            // be written.
            ContarregistrosAingrear();
            string Resultado = "";
            // CONSECUTIVO_INTERNO is MAX(ID)+1 padded with zeros to nine characters.
            // CONSECUTIVO_SISTEMAS is MAX+1 plus NumeroaSumarConsecutivo over the prefix's rows
            // with empty ESTADO, and NUMERO_SISTEMAS is the prefix, a dash and that same number,
            // e.g. "PR-501". The column list and the VALUES list must keep the same order and
            // count.
            string SQLString = "INSERT INTO  " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " " +
            "(ID," +
            "FC," +
            "FCONTABLE," +
            "NITCC," +
            "NOMBRE," +
            "PERSONA_DE_CONTACTO," +
            "NUMERO_DE_REF," +
            "MONEDA," +
            "ESTADO," +
            "ESTADO_DEL_DOCUMENTO," +
            "CC," +
            "CONSECUTIVO_INTERNO," +
            "CONSECUTIVO_SISTEMAS," +
            "PREFIJO," +
            "NUMERO_SISTEMAS," +
            "AUTORIZACION," +
            "AUT_COMENTARIOS," +
            "USUARIO_SISTEMA," +
            "COMENTARIOS," +
            "TOTAL_DOCUMENTOS," +
            "DESCUENTO," +
            "DESCUENTO_PERMITIDO," +
            "DESCUENTO_VALOR," +
            "PAGOS_ANTERIORES," +
            "RECONCILIACIONES," +
            "SALDO_PENDIENTE," +
            "TOTAL," +
            "VALOR_EN_LETRAS," +
            "ENC_TERCERO," +
            "CUP_TERCERO," +
            "DOC_FORMULARIO," +
            "DOC_NOMBRE," +
            "DOC_REFERENCIA," +
            "DOC_INVENTARIOS," +
            "DOC_MI," +
            "DOC_CARTERA," +
            "DOC_METODO_CARTERA," +
            "DOC_CONTABILIDAD," +
            "DOC_METODO_CONTABILIDAD," +
            "DOC_COMPORTAMIENTO," +
            "DOC_MC," +
            "DOC_ID," +
            "RET_ART," +
            "RET_TER," +
            "ESTADO_CARTERA," +
            "CAR_VALOR_RECON," +
            "CAR_VALOR_PR," +
            "CAR_VALOR_PE," +
            "CAR_VALOR_TOTAL," +
            "LINE_DETALLE," +
            "TABLA_VINCULADO," +
            "IMPRESIONES," +
            "ID_con," +
            "TIPO_BUSQUEDA," +
            "COPIA_TOTAL," +
            "COPIA_NUM_INT," +
            "COPIA_TABLA," +
            "COPIA_FORMULARIO," +
            "aCOPIA_TOTAL," +
            "aCOPIA_NUM_INT," +
            "aCOPIA_TABLA," +
            "aCOPIA_FORMULARIO)" +
            "    VALUES" +
            "(NULL," +    //ID
            "NOW()," + //DATE
            "'" + Escapar(DtFeCont.Text) + "'," + //fecontable
            "'" + Escapar(txNITCC.Text) + "'," + //"NITCC," +
            "'" + Escapar(txNombre.Text) + "'," + //"NOMBRE," +
            "''," +
            "'" + Escapar(txNuRef.Text) + "'," + //"NUMERO_DE_REF," +
            "'" + Escapar(txMoneda.Text) + "'," + //"MONEDA," +
            "''," +
            "''," +
            "'" + Escapar(CBcc.Text) + "'," + //"CC," +
            "(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 ORDER BY T2.ID DESC LIMIT 1)," + //"CONSECUTIVO_INTERNO," +
            "((SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0') + 1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + Escapar(CbConseSis.Text) + "' AND T2.ESTADO = '' ) )," + //"CONSECUTIVO_SISTEMAS," +
            "'" + Escapar(CbConseSis.Text) + "'," + //"PREFIJO," +
            "concat('" + Escapar(CbConseSis.Text) + "','-',(SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0')+1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + Escapar(CbConseSis.Text) + "' AND T2.ESTADO = '' ))," + //"NUMERO_SISTEMAS," +
            "''," +
            "''," +
            "'" + Escapar(datosgenerales.usuario) + "'," + //"USUARIO_SISTEMA," +
            "'" + Escapar(txComentarios.Text)  + "'," + // "COMENTARIOS," +
            "'" + Escapar(txSubtotal.Text) + "'," + //"TOTAL_DOCUMENTOS," +
            "'" + Escapar(TxPorDes.Text) + "'," + //"DESCUENTO," +
            "''," +
            "'" + Escapar(txDesc.Text) + "'," + //"DESCUENTO_VALOR," +
            "'" + Escapar(txPagosAnteriores.Text) + "'," + //"PAGOS_ANTERIORES," +
            "'" + Escapar(txRecon.Text) + "'," + //"RECONCILIACIONES," +
            "'" + Escapar(txSaldo.Text) + "'," + //"SALDO_PENDIENTE," +
            "'" + Escapar(txTotal.Text) + "'," + //"TOTAL," +
            "'" + Escapar(ValorenLetras) + "'," + // "VALOR_EN_LETRAS," +
            "'" + Escapar(Tipo_tercero) + "'," + //"ENC_TERCERO," +
            "'" + Escapar(Valor_tercero) + "'," + //"CUP_TERCERO," +
            "'" + Escapar(InfotablaDoc[0, 0]) + "'," + //"DOC_FORMULARIO," +
            "'" + Escapar(InfotablaDoc[0, 1]) + "'," + //"DOC_NOMBRE," +
            "'" + Escapar(InfotablaDoc[0, 2]) + "'," + //"DOC_REFERENCIA," +
            "'" + Escapar(InfotablaDoc[0, 3]) + "'," + //"DOC_INVENTARIOS," +
            "'" + Escapar(InfotablaDoc[0, 4]) + "'," + //"DOC_MI," +
            "'" + Escapar(InfotablaDoc[0, 5]) + "'," + //"DOC_CARTERA," +
            "'" + Escapar(InfotablaDoc[0, 6]) + "'," + //"DOC_METODO_CARTERA," +
            "'" + Escapar(InfotablaDoc[0, 7]) + "'," + //"DOC_CONTABILIDAD," +
            "'" + Escapar(InfotablaDoc[0, 8]) + "'," + //"DOC_METODO_CONTABILIDAD," +
            "'" + Escapar(InfotablaDoc[0, 9]) + "'," + //"DOC_COMPORTAMIENTO," +
            "'" + Escapar(InfotablaDoc[0, 10]) + "'," + //"DOC_MC," +
            "'" + Escapar(InfotablaDoc[0, 11]) + "'," + //"DOC_ID," +
            "''," +
            "''," +
            "''," +
            "''," +
            "''," +
            "''," +
            "''," +
            "'" + ContarFilasaINgresar.ToString() + "'," + //"LINE_DETALLE," +
            "''," +
            "''," +
            "'" + Escapar(IDresultado) + "'," + //"ID_con," +
            "'Doc Como Tercero', " +
            "''," +
            "''," +
            "''," +
            "''," +
            "''," +
            "''," +
            "''," +
            "''" +
            ")";
            // When PrepararPagoPos returns true, this method ends here without running the insert
            // or any later step.
            if (PrepararPagoPos(SQLString)) return;
            Resultado = dbConnect.Insert(SQLString);
            // A result of "1" counts as success; any other text is shown to the user.
            if (Resultado == "1")
            {
                // Refreshes the displayed numbers for a next payment before the saved header is
                // read back.
                CargarConsecutivoDI();
                cargarConsistemas();
                buscarIDcon();
            }
            else
                MessageBox.Show(Resultado);
        }

        /// <summary>
        /// Reads the header back by ID_con to get its stored numbers, shows them, and writes the
        /// detail rows under them.
        /// </summary>
        void buscarIDcon()
        {
            DataTable MiTablaproductos = new DataTable();
            string SqlString = " SELECT CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO  FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " where ID_con = '" + Escapar(IDresultado) + "' ";
            MiTablaproductos = dbConnect.Select(SqlString);
            // Exactly one match is required. Zero or several matches mark every row with this
            // ID_con as 'ERROR', which also takes them out of the consecutive queries that filter
            // on empty ESTADO.
            if (MiTablaproductos.Rows.Count == 1)
            {
                string CONSECUTIVO_INTERNO="";
                string CONSECUTIVO_SISTEMAS="";
                string PREFIJO="";
                string NUMERO_SISTEMAS="";
                string LINE_DETALLE="";
                string DOC_FORMULARIO = "";
                for (int i = 0; i < MiTablaproductos.Rows.Count; i++)
                {
                    txNumInterno.Text = CONSECUTIVO_INTERNO = (string)MiTablaproductos.Rows[i]["CONSECUTIVO_INTERNO"];
                    // CONSECUTIVO_SISTEMAS is read as int and the other columns as strings; a
                    // different column type in the table would make these casts throw.
                    txNumSis.Text = CONSECUTIVO_SISTEMAS = Convert.ToString((int)MiTablaproductos.Rows[i]["CONSECUTIVO_SISTEMAS"]);
                    CbConseSis.Text = PREFIJO = (string)MiTablaproductos.Rows[i]["PREFIJO"];
                    NUMERO_SISTEMAS = (string)MiTablaproductos.Rows[i]["NUMERO_SISTEMAS"];
                    LINE_DETALLE = (string)MiTablaproductos.Rows[i]["LINE_DETALLE"];
                    DOC_FORMULARIO = (string)MiTablaproductos.Rows[i]["DOC_FORMULARIO"];
                }
                unificar_DETALLE(CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE, DOC_FORMULARIO);
               
            }
            else
            {
                if (IDresultado != "")
                {
                    string Resultado22 = "";
                    string ActulizarSQL = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + Escapar(IDresultado) + "' ";
                    Resultado22 = dbConnect.Update(ActulizarSQL);
                    if (Resultado22 == "1")
                    {
                        MessageBox.Show("Ha ocurrido un error al guardar porfavor contactese con el administrador del sistema");
                    }
                    else
                        MessageBox.Show(Resultado22);
                }
            }
        }

        /// <summary>
        /// Writes one row into the _DET table for each grid row whose amount is not "0.00", as a
        /// single batch of INSERT statements. Each row carries the header's numbers and ID_con, the
        /// paid document's identity in the OP_ columns, and the row's method, type, bank and
        /// amount.
        /// </summary>
        void unificar_DETALLE(String aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            
            string yespls = "";
            string ActivoProducto = "False";
            foreach (DataGridViewRow fila in DGDocumento.Rows)
            {
                if (DGDocumento.Rows[fila.Index].Cells["CLValor"].Value != null)
                {
                    if (DGDocumento.Rows[fila.Index].Cells["CLValor"].Value.ToString() != "0.00")
                    {
                        ActivoProducto = "True";
                    }
                    else
                        ActivoProducto = "False";
                }
                else
                    ActivoProducto = "False";

                if (ActivoProducto == "True")
                {
                    // OP_NUMEROINTERNO, OP_NUMEROSISTEMA, OP_TIPODOCUMENTO and OP_NOMBRETABLA hold
                    // the paid document's identity, the same values saldosTesoreriaDoc filters on
                    // when summing payments. OP_VALORABONO is the row's amount as shown, "N" text
                    // with commas, which that query strips before casting.
                    yespls += "INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET " +
                        "(ID,FC,FCONTABLE,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,OP_NUMEROINTERNO,OP_NUMEROSISTEMA,OP_TIPODOCUMENTO,OP_NOMBRETABLA,OP_VALORDOC,OP_MONEDA," +
                        "OP_PAGOSANTERIORES," +
                        "OP_RECONCILIACIONES,OP_VALORABONO,OP_METODOPAGO,OP_TIPOPAGO,OP_BANCOS,OP_ABONOTOTAL,OP_SALDOFACTURA,OP_VALORESTADOCARTERA,OP_SOCIONEGOCIO,OP_NOMBRETER,ID_CON,TIPO_BUSQUEDA,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO,ESTADO)" +
                        "  " +
                        "VALUES (NULL, NOW()," +
                        "'" + Escapar(DtFeCont.Text) + "'," +
                        "'" + Escapar(aCONSECUTIVO_INTERNO) + "'," +
                        "'" + Escapar(aCONSECUTIVO_SISTEMAS) + "'," +
                        "'" + Escapar(aPREFIJO) + "'," +
                        "'" + Escapar(aNUMERO_SISTEMAS) + "'," +
                        "'" + Escapar(consecutivoInterno) + "'," +
                        "'" + Escapar(numerosistema) + "'," +
                        "'" + Escapar(DocumentoPago) + "'," +
                        "'" + Escapar(tablaFormulario) + "'," +
                        "'" + Escapar(txSubtotal.Text) + "'," +
                        "'" + Escapar(txMoneda.Text) + "'," +
                        "'" + Escapar(txPagosAnteriores.Text) + "'," +
                        "'" + Escapar(txRecon.Text) + "'," +
                        "'" + Escapar(DGDocumento.Rows[fila.Index].Cells["CLValor"].Value.ToString()) + "'," +
                        "'" + Escapar(DGDocumento.Rows[fila.Index].Cells["CLMetodoDePago"].Value.ToString()) + "'," +
                        "'" + Escapar(DGDocumento.Rows[fila.Index].Cells["ClTipoPago"].Value.ToString()) + "'," +
                        "'" + Escapar(DGDocumento.Rows[fila.Index].Cells["CLBanco"].Value.ToString()) + "'," +
                        "'" + Escapar(txTotal.Text) + "'," +
                        "'" + Escapar(txSaldo.Text) + "'," +
                        "'" + Escapar(EstadoDocumentoCartera) + "'," + //OP_VALORESTADOCARTERA
                        "'" + Escapar(txNITCC.Text) + "'," + 
                        "'" + Escapar(txNombre.Text) + "'," + 
                        "'" + Escapar(IDresultado) + "'," + 
                        "'Doc Como Tercero'," +
                        "''," +
                        "''," +
                        "''," +
                        "''," +
                        "''," +
                        "''," +
                        "''," +
                        "''," +
                        "''"+
                        " ); " + System.Environment.NewLine;

                }

            }

            // When PrepararDetallePos returns true, the batch is not run here and none of the
            // later steps happen.
            if (PrepararDetallePos(yespls)) return;
            string Resultado = "";
            Resultado = dbConnect.Update(yespls);
            // Success requires the returned text to equal aLINE_DETALLE, the count of active rows
            // stored in the header. Example: three active rows must give "3".
            if (Resultado == aLINE_DETALLE)
            {
                // Refreshing after the save lets the new detail rows count toward the paid
                // document's balance and status.
                if (RecivoEfec == "Pagos Recibidos" || RecivoEfec == "Pagos Efectuados")
                {   
                    saldosTesoreriaDoc();
                }
                ELIMINARYLLAMRPROCDIIENTO(aCONSECUTIVO_INTERNO, aCONSECUTIVO_SISTEMAS, aPREFIJO, aNUMERO_SISTEMAS, aLINE_DETALLE, aDOC_FORMULARIO_A);
                // Closes the form with OK only after balances and _RD rows have been handled.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure, both the header and any detail rows with this ID_con are marked
                // 'ERROR'. A "1" result from either update passes silently, other results are
                // shown, and then the batch result itself is shown.
                if (IDresultado != "")
                {
                    string Resultado1 = "";
                    string ActulizarSQL = "";
                    ActulizarSQL = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where ID_con = '" + Escapar(IDresultado) + "' ";
                    Resultado1 = dbConnect.Update(ActulizarSQL);
                    if (Resultado1 == "1")
                    {
                    }
                    else
                        MessageBox.Show(Resultado1);

                    ActulizarSQL = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set   ESTADO ='ERROR'    where ID_con = '" + Escapar(IDresultado) + "' ";
                    Resultado1 = dbConnect.Update(ActulizarSQL);
                    if (Resultado1 == "1")
                    {
                    }
                    else
                        MessageBox.Show(Resultado1);
                }
                MessageBox.Show(Resultado);
            }
        }

        /// <summary>
        /// Sets ContarFilasaINgresar to the number of rows whose amount is non-null and not exactly
        /// "0.00". This is the same rule unificar_DETALLE uses, so the header count matches the
        /// detail rows written.
        /// </summary>
        void ContarregistrosAingrear()
        {
            ContarFilasaINgresar = 0;
            string ActivoProducto = "False";
            if (DGDocumento.RowCount != 0)
            {
                
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLValor"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "0.00")
                        {
                            ActivoProducto = "True";
                        }
                        else
                            ActivoProducto = "False";
                    }
                    else
                        ActivoProducto = "False";

                    if (ActivoProducto == "True")
                    {
                        ContarFilasaINgresar++;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the form's CONTABILIDAD value (InfotablaDoc[0,7]) is "SI". It deletes the
        /// document's existing rows in the _RD table, then calls a stored procedure that generates
        /// them again.
        /// </summary>
        void ELIMINARYLLAMRPROCDIIENTO(String aCONSECUTIVO_INTERNO, string aCONSECUTIVO_SISTEMAS, string aPREFIJO, string aNUMERO_SISTEMAS, string aLINE_DETALLE, string aDOC_FORMULARIO_A)
        {
            if (InfotablaDoc[0, 7] == "SI")
            {
                // GROUP_CONCAT gives one row holding a comma-separated ID list such as "12,13,14",
                // or "No hay Datos" when nothing matches; the list goes straight into the IN
                // clause below.
                string SQLquery2 = "(select ifnull(GROUP_CONCAT(ID),'No hay Datos') AS 'IDALIMINAR' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD WHERE NOMBRE_TABLA = '" + Escapar(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "' AND CONSECUTIVO_SISTEMA  = '" + Escapar(aNUMERO_SISTEMAS) + "'  AND NUMERO_INTERNO_DOC  = '" + Escapar(aCONSECUTIVO_INTERNO) + "' AND NUMERO_DE_REF = '" + Escapar(txNuRef.Text) + "')";
                string IDalintar = "";
                DataTable dtRD = new DataTable();
                dtRD = dbConnect.Select(SQLquery2);

                for (int i = 0; i < dtRD.Rows.Count; i++)
                {
                    // The aggregate query returns a single row, so this assignment happens once.
                    IDalintar = (string)dtRD.Rows[i]["IDALIMINAR"];
                }
                
                if (IDalintar != "No hay Datos")
                {
                    string Resultado76 = "";
                    string SQLAbono = "Delete from " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_RD where ID in (" + IDalintar + ") ";
                    Resultado76 = dbConnect.Update(SQLAbono);
                }

                string RESULRD = "";
                string SQLGenerarRD = "";
                // RecivoEfec picks the procedure: INSERTAR_REGISTRO_DIARIO_TABLA_PAGOS1 for
                // received or made payments, INSERTAR_REGISTRO_DIARIO_TABLA_PAGOS otherwise. Both
                // get the same thirteen arguments, the last being the cost centre.
                if (RecivoEfec == "Pagos Recibidos" || RecivoEfec == "Pagos Efectuados" )
                {
                    SQLGenerarRD = "call INSERTAR_REGISTRO_DIARIO_TABLA_PAGOS1('" + Escapar(DtFeCont.Text) + "', '" + Escapar(IDresultado) + "', '" + Escapar(aCONSECUTIVO_INTERNO) + "', '" + Escapar(aNUMERO_SISTEMAS) + "', '" + Escapar(aDOC_FORMULARIO_A) + "', '" + Escapar(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "', '" + Escapar(txNuRef.Text) + "', '" + Escapar(txNITCC.Text) + "', '" + Escapar(txNombre.Text) + "','','','','"+Escapar(CBcc.Text)+"'); ";
                }
                else
                {
                    SQLGenerarRD = "call INSERTAR_REGISTRO_DIARIO_TABLA_PAGOS('" + Escapar(DtFeCont.Text) + "', '" + Escapar(IDresultado) + "', '" + Escapar(aCONSECUTIVO_INTERNO) + "', '" + Escapar(aNUMERO_SISTEMAS) + "', '" + Escapar(aDOC_FORMULARIO_A) + "', '" + Escapar(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + "', '" + Escapar(txNuRef.Text) + "', '" + Escapar(txNITCC.Text) + "', '" + Escapar(txNombre.Text) + "','','','','" + Escapar(CBcc.Text) + "'); ";
                }
                RESULRD = dbConnect.Update(SQLGenerarRD);
                // Any numeric result is accepted and other text is shown as an error, but the
                // caller still closes the form with OK afterwards.
                if (!int.TryParse(RESULRD, out _))
                {
                    MessageBox.Show(RESULRD);
                }
            }
        }

        /// <summary>
        /// Checks the seven required header fields, paints missing ones Magenta and filled ones
        /// back to the Control colour. The prefix is flagged on its label laConsSis rather than on
        /// the combo box.
        /// </summary>
        bool VerificarCuerpoDoc()
        {
            bool posibleguardartodo = false;
            if (txNITCC.Text == "")
            {
                txNITCC.BackColor = Color.Magenta;
                posibleguardartodo = false;
            }
            if (txNombre.Text == "")
            {
                txNombre.BackColor = Color.Magenta;
                posibleguardartodo = false;
            }
            if (txNuRef.Text == "")
            {
                txNuRef.BackColor = Color.Magenta;
                posibleguardartodo = false;
            }
            // "No Definido" counts as missing for both combo boxes.
            if (CBcc.Text == "No Definido")
            {
                CBcc.BackColor = Color.Magenta;
                posibleguardartodo = false;
            }
            if (CbConseSis.Text == "No Definido")
            {
                laConsSis.BackColor = Color.Magenta;
                posibleguardartodo = false;
            }
            if (txNumSis.Text == "")
            {
                txNumSis.BackColor = Color.Magenta;
                posibleguardartodo = false;
            }
            if (txNumInterno.Text == "")
            {
                txNumInterno.BackColor = Color.Magenta;
                posibleguardartodo = false;
            }

            // These resets run after the checks above, so a field flagged on an earlier attempt
            // returns to normal once it is filled.
            if (txNITCC.Text != "")
                txNITCC.BackColor = Color.FromName("Control");
            if (txNombre.Text != "")
                txNombre.BackColor = Color.FromName("Control");
            if (txNuRef.Text != "")
                txNuRef.BackColor = Color.FromName("Control");
            if (CBcc.Text != "No Definido")
                CBcc.BackColor = Color.FromName("Control");
            if (CbConseSis.Text != "No Definido")
                laConsSis.BackColor = Color.FromName("Control");
            if (txNumSis.Text != "")
                txNumSis.BackColor = Color.FromName("Control");
            if (txNumInterno.Text != "")
                txNumInterno.BackColor = Color.FromName("Control");

            // The result depends only on this combined test; the earlier false assignments don't
            // affect it.
            if (txNITCC.Text != "" && txNombre.Text != "" && txNuRef.Text != "" && txNumInterno.Text != "" && CbConseSis.Text != "No Definido" && txNumSis.Text != "" && CBcc.Text != "No Definido")
            {
                posibleguardartodo = true;
            }

            return posibleguardartodo;

        }
        /// <summary>
        /// Accepts the grid only when at least one row is active and every active row has a method,
        /// a type and a bank; missing cells are painted Magenta by llenoRowCell. While checking,
        /// inactive rows beyond the first three are removed from BSdocumento.
        /// </summary>
        bool verificarDetalleDoc()
        {
            bool resultado = false;

            if (DGDocumento.RowCount != 0)
            {
                bool CLMetodoDePago = false;
                bool ClTipoPago = false;
                bool CLBanco = false;
                bool totalok = false;

                string ActivoProducto = "False";
                int CanRow = 0;
                // The first pass only counts the active rows into CanRow.
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLValor"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "0.00")
                        {
                            ActivoProducto = "True";
                        }
                        else
                            ActivoProducto = "False";
                    }
                    else
                        ActivoProducto = "False";

                    if (ActivoProducto == "True")
                    {
                        CanRow++;
                    }
                }

                // Holds the per-row result, sized to the row count before any removal.
                bool[] valoryporfila = new bool[DGDocumento.RowCount];

                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLValor"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "0.00")
                        {
                            ActivoProducto = "True";
                        }
                        else
                            ActivoProducto = "False";
                    }
                    else
                        ActivoProducto = "False";

                    if (ActivoProducto == "True")
                    {
                        if (DGDocumento.Rows[i].Cells["CLMetodoDePago"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLMetodoDePago"].Value.ToString() != "")
                                CLMetodoDePago = llenoRowCell(true, i, "CLMetodoDePago");
                            else
                                CLMetodoDePago = llenoRowCell(false, i, "CLMetodoDePago");
                        }
                        else
                            CLMetodoDePago = llenoRowCell(false, i, "CLMetodoDePago");

                        if (DGDocumento.Rows[i].Cells["ClTipoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["ClTipoPago"].Value.ToString() != "")
                                ClTipoPago = llenoRowCell(true, i, "ClTipoPago");
                            else
                                ClTipoPago = llenoRowCell(false, i, "ClTipoPago");
                        }
                        else
                            ClTipoPago = llenoRowCell(false, i, "ClTipoPago");

                        if (DGDocumento.Rows[i].Cells["CLBanco"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLBanco"].Value.ToString() != "")
                                CLBanco = llenoRowCell(true, i, "CLBanco");
                            else
                                CLBanco = llenoRowCell(false, i, "CLBanco");
                        }
                        else
                            CLBanco = llenoRowCell(false, i, "CLBanco");

                        if (CLMetodoDePago && ClTipoPago && CLBanco)
                            totalok = true;
                        else
                            totalok = false;

                        CLMetodoDePago = false;
                        ClTipoPago = false;
                        CLBanco = false;

                        valoryporfila[i] = totalok;
                    }
                    else
                    {
                        // Same keep-the-first-three rule as keypad minus.
                        if (i != 2 && i != 1 && i != 0)
                        {
                            DGDocumento.Focus();

                            DGDocumento.Rows[i].Cells[0].Selected = true;

                            BSdocumento.RemoveAt(i);
                        }

                    }
                }

                int numrow = DGDocumento.RowCount;
                int numrowaguardar = 0;

                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (valoryporfila[i])
                    {
                        numrowaguardar++;
                    }
                }

                // Example: rows of 500 (with method, type and bank set), 0.00 and 0.00 give CanRow
                // 1 and one complete row, so the result is true. Without the bank the result is
                // false and the bank cell turns Magenta. If every row is 0.00, CanRow is 0 and the
                // result is false.
                if (CanRow == numrowaguardar && CanRow != 0)
                    resultado = true;
                else
                    resultado = false;

                return resultado;
            }
            else
            {
                resultado = false;
                return resultado;
            }
        }
        /// <summary>
        /// Paints cell j of row i and returns lleno. A filled cell takes the row's default colour
        /// when that is Aqua or BlanchedAlmond and White otherwise; an empty cell turns Magenta.
        /// </summary>
        bool llenoRowCell(bool lleno, int i, string j)
        {
            string Colorena = "";
            bool Devolver = false;

            // A row with no colour set has Color.Empty, which matches none of these tests, so
            // Colorena stays "" and the cell is painted White.
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.Aqua)
                Colorena = "Aqua";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.BlanchedAlmond)
                Colorena = "BlanchedAlmond";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.White)
                Colorena = "White";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.FromArgb(0, 0, 0))
                Colorena = "White";

            if (lleno)
            {
                if (Colorena == "Aqua")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.Aqua;
                if (Colorena == "BlanchedAlmond")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.BlanchedAlmond;
                if (Colorena == "White" || Colorena == "")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.White;
                Devolver = true;
            }
            else
            {
                DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.Magenta;
                Devolver = false;
            }

            return Devolver;
        }
    }

}
