/*
 * Part of the sales form that works out a document's treasury balance, switches between document
 * types, and resets the form with a fresh system number. saldosTesoreriaDoc sums the payments,
 * advances and reconciliations posted against the current document. It shows them in the DGtercero
 * grid with the document total and the remaining balance, then writes the portfolio figures back
 * to the document's table. Choosing a type in TSCtipoDocumento sets textForm and runs
 * eventLoadForm, which reloads the sys_conf settings and clears the form through eventoCancelar
 * and Borrar_Formulario; the latter recomputes the next system number. Queries build table names
 * by joining InfotablaDoc[0, 2] and InfotablaDoc[0, 1] with an underscore, so that array must be
 * filled first.
 */
namespace Zalnotor.POS.FormPOS {
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using MySql.Data.MySqlClient;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides functionality for the VentasForm form.
    /// </summary>
    public partial class VentasForm : Form {

        private void saldosTesoreriaDoc() {
            // Cleared first so that repeated calls do not stack rows from the previous document.
            this.TB_Doc_Tercero.Clear();
            DataTable saldosterceros = new DataTable();
            // Eight UNION ALL branches, one per movement type. Each is an aggregate SUM with no
            // GROUP BY, so each returns exactly one row, and IFNULL turns an empty match into 0.
            // OP_VALORABONO is stored as text; commas are removed before the decimal cast, so
            // "1,250.50" sums as 1250.50. The system number is matched as prefix, hyphen, number,
            // e.g. "FV-125". Cancelled rows are excluded by the detail ESTADO in the payment and
            // advance branches and by the header ESTADO in the reconciliation branches.
            string comando =
            "\r\n\r\n select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO "
                + " where T0.OP_NUMEROINTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' and T0.OP_NUMEROSISTEMA = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "-" + MySqlHelper.EscapeString(txNumSis.Text) + "' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and not  T0.ESTADO = 'ANULADA' " + 
            " UNION ALL select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO "
                + " where T0.OP_NUMEROINTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' and T0.OP_NUMEROSISTEMA = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "-" + MySqlHelper.EscapeString(txNumSis.Text) + "' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and not  T0.ESTADO = 'ANULADA' " + 
            " UNION ALL select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO "
                + " where T0.OP_NUMEROINTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' and T0.OP_NUMEROSISTEMA = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "-" + MySqlHelper.EscapeString(txNumSis.Text) + "' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and not  T1.ESTADO = 'ANULADA' "+ 
            " UNION ALL select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO "
                + "where T0.OP_NUMEROINTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' and T0.OP_NUMEROSISTEMA = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "-" + MySqlHelper.EscapeString(txNumSis.Text) + "' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and not  T1.ESTADO = 'ANULADA' " + 
            " UNION ALL select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " 
                + "where T0.OP_NUMEROINTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' and T0.OP_NUMEROSISTEMA = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "-" + MySqlHelper.EscapeString(txNumSis.Text) + "' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and not  T0.ESTADO = 'ANULADA' " +
            " UNION ALL select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO "
                + " where T0.OP_NUMEROINTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' and T0.OP_NUMEROSISTEMA = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "-" + MySqlHelper.EscapeString(txNumSis.Text) + "' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and not  T0.ESTADO = 'ANULADA' " +
            " UNION ALL select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO "
                + " where T0.OP_NUMEROINTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' and T0.OP_NUMEROSISTEMA = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "-" + MySqlHelper.EscapeString(txNumSis.Text) + "' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and not  T1.ESTADO = 'ANULADA' " +
            " UNION ALL select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO "
                + "where T0.OP_NUMEROINTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' and T0.OP_NUMEROSISTEMA = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "-" + MySqlHelper.EscapeString(txNumSis.Text) + "' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and not  T1.ESTADO = 'ANULADA' ";
            saldosterceros = dbConnect.Select(comando);
            for (int i = 0; i < saldosterceros.Rows.Count; i++) {
                DataRow newCustomer = TB_Doc_Tercero.NewRow();
                // The unboxing cast needs VALOR to arrive as decimal, which the CAST in the query
                // supplies; "N" adds group separators and two decimals.
                newCustomer["Valor"] = ((decimal)saldosterceros.Rows[i]["VALOR"]).ToString("N");
                newCustomer["Tipo"] = (string)saldosterceros.Rows[i]["TIPO"];
                TB_Doc_Tercero.Rows.Add(newCustomer);
            }
            this.BStercero.DataSource = TB_Doc_Tercero;
            DGtercero.DataSource = BStercero;
            binNavTercero.BindingSource = BStercero;
            // The sums are rebuilt from the grid's formatted text, not from saldosterceros. PR
            // takes PAGOS RECIBIDOS, PE takes PAGOS EFECTUADOS and RC takes the four
            // RECONCILIACIONES types; the two advance rows are displayed but enter none of these
            // sums.
            double PR = 0, PE = 0, total_P = 0, RC = 0;
            string dt_tip;
            // Everything below, including the database update, runs only when the grid shows at
            // least one row.
            if (DGtercero.RowCount != 0) {
                for (int i = 0; i < DGtercero.RowCount; i++) {
                    if (DGtercero.Rows[i].Cells["TIPO"].Value != null) {
                        if (DGtercero.Rows[i].Cells["TIPO"].Value.ToString() != "") {
                            dt_tip = DGtercero.Rows[i].Cells["TIPO"].Value.ToString();
                            if (dt_tip == "PAGOS RECIBIDOS") {
                                if (DGtercero.Rows[i].Cells["VALOR"].Value != null) {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "") {
                                        string dt_pr = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        PR += Convert.ToDouble(dt_pr);
                                        string dt_pr_2 = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        total_P += Convert.ToDouble(dt_pr_2);
                                    }
                                }
                            } else if (dt_tip == "RECONCILIACIONES ANT PROVEEDOR" || dt_tip == "RECONCILIACIONES NOTAS DEBITO" || dt_tip == "RECONCILIACIONES ANT CLIENTES" || dt_tip == "RECONCILIACIONES NOTAS CREDITO") {
                                if (DGtercero.Rows[i].Cells["VALOR"].Value != null) {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "") {
                                        string dt_Rc = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        RC += Convert.ToDouble(dt_Rc);
                                    }
                                }
                            } else if (dt_tip == "PAGOS EFECTUADOS") {
                                if (DGtercero.Rows[i].Cells["VALOR"].Value != null) {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "") {
                                        string dt_pe = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        PE += Convert.ToDouble(dt_pe);
                                        string dt_pr_2 = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        total_P += Convert.ToDouble(dt_pr_2);
                                    }
                                }
                            }
                        }
                    }
                }

                // Publishes the sums to form fields, so they stay readable after this method
                // returns.
                DocPagosRecibidos = PR;
                DocPagosEfectuados = PE;
                DocReconciliaciones = RC;

                // Summary rows are appended after the loop, so they never feed back into PR, PE or
                // RC.
                DataRow newCustomer2 = TB_Doc_Tercero.NewRow();
                newCustomer2["Valor"] = RC.ToString("N");
                newCustomer2["Tipo"] = "RECONCILIACIONES";
                TB_Doc_Tercero.Rows.Add(newCustomer2);

                DataRow newCustomer3 = TB_Doc_Tercero.NewRow();

                DocTotalAbonos = Convert.ToDouble(txTotal.Text);
                newCustomer3["Valor"] = txTotal.Text;
                newCustomer3["Tipo"] = "TOTAL DOCUMENTO";
                TB_Doc_Tercero.Rows.Add(newCustomer3);

                double saldo1 = Convert.ToDouble(txTotal.Text);
                DataRow newCustomer4 = TB_Doc_Tercero.NewRow();
                // Balance is the total minus all three sums. Example: total 1,000, PR 300, PE 0
                // and RC 200 give 500.
                DocTotalAbonos = saldo1 - PE - PR - RC;
                newCustomer4["Valor"] = (saldo1 - PE - PR - RC).ToString("N");

                newCustomer4["Tipo"] = "SALDO TOTAL";
                TB_Doc_Tercero.Rows.Add(newCustomer4);

                // Rebinding makes the grid, its BindingSource and the navigator show the appended
                // summary rows.
                this.BStercero.DataSource = TB_Doc_Tercero;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;

                string SQL_INSERT, updt_cartera, saldo_decimal;
                string es_cartera;
                // Amount applied to the document; it decides the portfolio state below.
                double valor_car = PE + PR + RC;

                // Nothing applied against a positive total gives "Sin Pagar", a partial amount
                // gives "Abona", and an exact double match with the total gives "Pagado Total".
                // Any other case, such as more applied than the total, leaves the state empty. In
                // the example above, 500 is below 1,000 and above 0, so the state is "Abona".
                es_cartera = "";
                if (valor_car < saldo1 & valor_car == 0) es_cartera = "Sin Pagar";
                if (valor_car < saldo1 & valor_car > 0) es_cartera = "Abona";
                if (valor_car == saldo1) es_cartera = "Pagado Total";
                saldo_decimal = "";

                saldo_decimal = (saldo1 - PE - PR - RC).ToString("N");
                // Updates the header row of the same table the sums were filtered on, matched by
                // form type, internal number and system number. The monetary columns receive
                // "N"-formatted text, while CAR_VALOR_TOTAL receives the plain double text.
                updt_cartera = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set  CAR_VALOR_RECON = '" + RC.ToString("N") + "',  CAR_VALOR_PR = '" + DocPagosRecibidos.ToString("N") + "',  CAR_SALDO = '" + saldo_decimal + "',  CAR_VALOR_PE = '" + DocPagosEfectuados.ToString("N") + "', ESTADO_CARTERA = '" + es_cartera + "', CAR_VALOR_TOTAL = '" + valor_car.ToString() + "'   where    DOC_FORMULARIO  = '" + InfotablaDoc[0, 0] + "' AND CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "-" + MySqlHelper.EscapeString(txNumSis.Text) + "'  ";
                SQL_INSERT = dbConnect.Update(updt_cartera);
                // A result of "1" from dbConnect.Update shows the confirmation through pasado; any
                // other result passes without a message.
                if (SQL_INSERT == "1") { pasado("Actualizado Saldos Cartera " + InfotablaDoc[0, 0] + " Numero " + txNumInterno.Text, false, "", "", ""); }
            }
        }

        /// <summary>
        /// Returns the system number of the linked document in dataGVinculado with hyphens removed,
        /// e.g. "FV-125" becomes "FV125". Each row with a non-empty "Tipo Vinculacion" overwrites
        /// the result, so the last such row decides. "-&gt; Vinculado." yields that row's
        /// NUMERO_SISTEMAS, and any other type yields an empty string. Rows with a null or empty
        /// type keep the previous value, and an empty grid returns "".
        /// </summary>
        private string buscarNumerorelacionado() {
            string numeroorden = "";
            if (dataGVinculado.RowCount > 0) {
                for (int i = 0; i < dataGVinculado.RowCount; i++) {
                    if (dataGVinculado.Rows[i].Cells["Tipo Vinculacion"].Value != null) {
                        if (dataGVinculado.Rows[i].Cells["Tipo Vinculacion"].Value.ToString() != "") {
                            string tpVinculado = dataGVinculado.Rows[i].Cells["Tipo Vinculacion"].Value.ToString();
                            if (tpVinculado == "-> Vinculado.") {
                                numeroorden = dataGVinculado.Rows[i].Cells["NUMERO_SISTEMAS"].Value.ToString();
                            } else {
                                numeroorden = "";
                            }
                        }
                    }
                }
            } else {
                numeroorden = "";
            }
            numeroorden = numeroorden.Replace("-", "");
            return numeroorden;
        }

        private void Cargar_listaMarketing() {
            if (Metodo_Permisos != "TODOS") {
                DataTable dt = new DataTable();
                string SQLlista = "";
                // Takes the modules active for the user whose form detail has REFERENCIA 'MK', and
                // always adds one fixed entry. That entry is the POS document form itself when it
                // is the current form, and the POS credit notes form otherwise. UNION drops the
                // duplicate if the join also returns that name.
                if (textForm == "DOCUMENTO GENERAL POS")
                    SQLlista = " Select distinct  T0.Nombre,T0.MODULO from modulos T0 inner join modulospermisos T1 ON T1.Nombre = T0.Nombre inner join FormulariosDetalles T2 ON T0.Nombre = T2.FORMULARIO WHERE T1.cbActivo = 'SI' and T1.USUARIO = '" + MySqlHelper.EscapeString(datosgenerales.usuario ?? "") + "' AND T2.REFERENCIA = 'MK'  UNION SELECT 'DOCUMENTO GENERAL POS'  as 'Nombre' , 'Ventas' as 'MODULO'  ";
                else
                    SQLlista = " Select distinct  T0.Nombre,T0.MODULO from modulos T0 inner join modulospermisos T1 ON T1.Nombre = T0.Nombre inner join FormulariosDetalles T2 ON T0.Nombre = T2.FORMULARIO WHERE T1.cbActivo = 'SI' and T1.USUARIO = '" + MySqlHelper.EscapeString(datosgenerales.usuario ?? "") + "' AND T2.REFERENCIA = 'MK'  UNION SELECT 'NOTAS CREDITO POS'  as 'Nombre' , 'Ventas' as 'MODULO'  ";

                dt = dbConnect.Select(SQLlista);
                TSCtipoDocumento.Items.Clear();
                if (dt.Rows.Count > 0) {
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        // The string cast needs Nombre to be non-null in every returned row.
                        TSCtipoDocumento.Items.Add((string)dt.Rows[i]["Nombre"]);
                    }
                } else {
                    TSCtipoDocumento.Items.Clear();
                }
            }

        }

        /// <summary>
        /// Renames the form and the window title after the chosen type, then reloads the whole form
        /// for that type through eventLoadForm.
        /// </summary>
        private void TSCtipoDocumento_SelectedIndexChanged(object sender, EventArgs e) {
            textForm = TSCtipoDocumento.Text;
            LBtext = textForm = textForm;
            Text = LBtext;
            eventLoadForm();
        }

        /// <summary>
        /// Rebuilds the form for the type in textForm. Metodo_Descuento stays "0" while the loaders
        /// in between run and gets its configured value only at the last call. Metodo_Permisos is
        /// refreshed first, so it is current for every call after it.
        /// </summary>
        private void eventLoadForm() { 
            Metodo_Descuento = "0";
            this.Cargar_MetodoPermisos();
            this.llamartablaComportamiento();
            this.cargarlistasPrecio();
            this.eventoCancelar();
            this.desabilitar_n_usuario();
            this.cargarAsesorAsignado();
            this.cargarCamposdeUsuario_permisos();
            // eventoCancelar already disables BtGuardar; it is disabled again here, after the
            // loaders that follow it.
            this.BtGuardar.Enabled = false;
            this.Cargar_MetodoInventario();
            this.Cargar_MetodoDescuento();
        }

        /// <summary>
        /// Returns the form to its idle state: the document is emptied, the Nuevo and Modificar
        /// buttons get their labels back and are enabled, saving is disabled, and focus goes to
        /// TextBusqueda.
        /// </summary>
        private void eventoCancelar() {
            bn1 = false;
            bm1 = false;
            this.Borrar_Formulario();
            this.desabilitar_n_usuario();
            BtNuevo.Text = "Nuevo (F5)";
            BtModificar.Text = "Modificar";
            BtModificar.Enabled = true;
            BtNuevo.Enabled = true;
            BtGuardar.Enabled = false;
            actualizasinimportar = false;
            actualizasinimportar_ingresardato = false;
            MostrarOpcionesNC = false;
            TextBusqueda.Focus();
        }

        /// <summary>
        /// Resets every header field, total and the document grid to defaults. txNumSis is emptied
        /// before cargarConsecutivoSistemas and cargarConsistemas run, so it ends up holding the
        /// newly computed number, or stays empty when none can be assigned. Totals return to "0",
        /// which saldosTesoreriaDoc later parses from txTotal.
        /// </summary>
        private void Borrar_Formulario() {
            LBdatosCliente.Text = "...Nombre...";
            txNITCC = "";
            txNumSis.Text = "";
            CbListasprecio.Text = "No Definido";
            this.cargarConsecutivoSistemas();
            this.cargarConsistemas();
            this.cargarCentrosdecosto();
            txNumInterno.Text = "ID";
            txNombre = "";
            txPerContac = "";
            txNuRef = "";
            txMoneda = "COLOMBIA PESOS COP";
            txEstadoDocu = "";
            cbTipoNCND.Text = "No Definido";
            cbCamposUser.Text = "";
            txEstadoProceso = "";
            DtFeCont = System.DateTime.Now;
            DtFecEntrega = System.DateTime.Now;
            DtfecVencimiento = System.DateTime.Now;
            txAut = "";
            txComenAut = "";
            txUsuario = datosgenerales.usuario;
            txComentarios.Text = "";
            txSubtotal.Text = "0";
            txDesc.Text = "0";
            txAnticipos.Text = "0";
            txAutorretenciones.Text = "0";
            txImpuestos.Text = "0";
            txret.Text = "0";
            txTotal.Text = "0";
            CbComercial.Text = "No Definido";
            BSdocumento.Clear();
            txFacProveedor = "";
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            this.Borrar_Vinculo();

        }

        /// <summary>
        /// Computes the next system number for the prefix in CbConseSis and writes it into
        /// txNumSis, or clears it. An empty or "No Definido" prefix clears the field without
        /// querying.
        /// </summary>
        private void cargarConsistemas() {
            double numerogenerado = 0;
            if (CbConseSis.Text != "" & CbConseSis.Text != "No Definido") {
                DataTable dt = new DataTable();
                // MAX+1 for this prefix in the document table; with no rows, IFNULL gives '0', so
                // the first number is 1. The (double) unboxing below needs this column to arrive
                // as a double.
                string millamado = "(SELECT (ifnull(MAX(CONSECUTIVO_SISTEMAS),'0')+1) as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE PREFIJO = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "'  )";
                dt = dbConnect.Select(millamado);
                if (dt.Rows.Count != 0) {
                    // The aggregate returns a single row, so this loop runs once and always reads
                    // row 0.
                    foreach (DataRow dr_variable in dt.Rows) {
                        numerogenerado = (double)dt.Rows[0]["NUMERO_SISTEMAS"];
                        // Rows of MiTablaConsecutivos whose SUFIJO equals the prefix apply their
                        // starting NUMERO and their NUMERO_LIMITE. If no row matches, the queried
                        // value is used unchanged.
                        foreach (DataRow dr in MiTablaConsecutivos.Rows) {
                            if (CbConseSis.Text == dr["SUFIJO"].ToString()) {
                                Int32 NUMEROMAXIMO = (Int32)dr["NUMERO"];
                                Int32 NUMERO_LIMITE = (Int32)dr["NUMERO_LIMITE"];
                                // NumeroaSumarConsecutivo receives NUMERO only for the first
                                // document, and only when 1 is below NUMERO; for later documents
                                // it becomes "0".
                                if (numerogenerado == 1) {
                                    if (numerogenerado < NUMEROMAXIMO) NumeroaSumarConsecutivo = Convert.ToString((Int32)dr["NUMERO"]);
                                } else {
                                    NumeroaSumarConsecutivo = "0";
                                }
                                // Examples with NUMERO 1000 and NUMERO_LIMITE 5000: with no
                                // documents yet, 1 becomes 1 + 1000 = 1001. A stored maximum of
                                // 1500 gives 1501, kept because it does not exceed the limit. A
                                // stored maximum of 5000 gives 5001, which is above the limit, so
                                // the result becomes 0.
                                if (NUMEROMAXIMO > numerogenerado) {
                                    numerogenerado = numerogenerado + NUMEROMAXIMO;
                                } else {
                                    if (numerogenerado <= NUMERO_LIMITE) {
                                        numerogenerado = numerogenerado + 0;
                                    } else {
                                        numerogenerado = 0;
                                    }
                                }
                            }
                        }
                    }
                    // Zero means no usable number and is shown as an empty field.
                    if (numerogenerado != 0) txNumSis.Text = Convert.ToString(numerogenerado); else txNumSis.Text = "";
                } else {
                    txNumSis.Text = "";
                }
                // Also reached when the query returns no rows, because numerogenerado keeps its
                // initial 0.
                if (numerogenerado == 0) {
                    pasado("Error No se ha asigando el tipo de Consecutivo o Se ha superado el Numero Limite", false, "", "", "");
                }
            } else txNumSis.Text = "";
        }

        /// <summary>
        /// Sets Metodo_informe from sys_conf. The value is used only when exactly one row matches;
        /// no rows or several rows fall back to "FACTURA_VENTA". A NULL servicio would make the
        /// string cast throw.
        /// </summary>
        private void Cargar_MetodoInventario() {
            DataTable dt = new DataTable();
            dt = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'Reportes_Inventarios' and ID = 2  ORDER BY servicio DESC ");
            if (dt.Rows.Count == 1) {
                for (int i = 0; i < dt.Rows.Count; i++) {
                    Metodo_informe = (string)dt.Rows[i]["servicio"];
                }
            } else {
                Metodo_informe = "FACTURA_VENTA";
            }
        }

        private void Cargar_MetodoPermisos() {
            DataTable dt = new DataTable();
            dt = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'PermisosModulos' and ID = 3  ORDER BY servicio DESC ");
            if (dt.Rows.Count == 1) {
                for (int i = 0; i < dt.Rows.Count; i++) {
                    Metodo_Permisos = (string)dt.Rows[i]["servicio"];
                }
            } else {
                Metodo_Permisos = "Personalizados";
            }
        }

        /// <summary>
        /// Same pattern for Metodo_Descuento, read from the pass column, with the string "0.1" as
        /// the fallback; the value is kept as text.
        /// </summary>
        private void Cargar_MetodoDescuento() {
            DataTable dt = new DataTable();
            dt = dbConnect.Select("SELECT pass  FROM sys_conf WHERE usuario = 'sys' and ID = 6  ORDER BY servicio DESC ");
            if (dt.Rows.Count == 1) {
                for (int i = 0; i < dt.Rows.Count; i++) {
                    Metodo_Descuento = (string)dt.Rows[i]["pass"];
                }
            } else {
                Metodo_Descuento = "0.1";
            }
        }

    }
}
