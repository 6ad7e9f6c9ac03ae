/*
 * Drives the point-of-sale form end to end against its MySQL database: each test opens VentasForm
 * from the shell menu, feeds it keys and private handlers, and answers its modal dialogs from a
 * timer. Results are checked on the grid and totals, and in the rows written to MK_POS, MK_POS_DET
 * and PR_PR_DET. Consulta, Ejecutar and Permiso each open their own connection, so database
 * changes are visible at once to the form under test. Tests that change permission flags, document
 * settings, article rows or the download folder put them back in finally, because later tests
 * expect the defaults.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using Zalnotor.Formularios;
using Zalnotor.POS.FormPOS;

namespace Zalnotor.Tests
{
    /// <summary>
    /// Point of sale: VentasForm as the shell opens it ("Punto de Venta", DOCUMENTO
    /// GENERAL POS), scanning items, editing lines, paying through PagoInmediato_Pos and saving.
    /// </summary>
    public class PosTests
    {
        /// <summary>
        /// Returns the whole result of sql as a DataTable; the adapter opens and closes the
        /// connection itself. Callers compare columns as formatted text such as "83,300.00", so
        /// those columns hold strings, not numbers.
        /// </summary>
        static DataTable Consulta(string sql)
        {
            // The same preparation runs before every connection here, and only then is the
            // connection string read from VariableSystem.Instance().valores.
            Ayuda.Iniciar();
            new Qualenix.DBconMysql();
            var dt = new DataTable();
            using (var cn = new MySqlConnection(Qualenix.VariableSystem.Instance().valores))
            using (var da = new MySqlDataAdapter(sql, cn)) da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Sets one permission column of the POS document module for the 'sistemas' user only. The
        /// column name goes into the statement text and the value is a parameter; tests that change
        /// a flag set it back to "SI" in finally.
        /// </summary>
        static void Permiso(string columna, string valor)
        {
            Ayuda.Iniciar();
            new Qualenix.DBconMysql();
            using (var cn = new MySqlConnection(Qualenix.VariableSystem.Instance().valores))
            using (var cmd = new MySqlCommand("UPDATE modulospermisos SET " + columna + " = @v WHERE USUARIO = 'sistemas' AND Nombre = 'DOCUMENTO GENERAL POS'", cn))
            {
                // Filled before the connection opens so ExecuteNonQuery sends the value bound to
                // @v.
                cmd.Parameters.AddWithValue("@v", valor);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static DataGridView Grid(VentasForm f) => Ayuda.Campo<DataGridView>(f, "DGDocumento");

        /// <summary>
        /// Runs accion; a modal dialog of type T is answered by responder (filling its controls as a
        /// person would), any other modal box is closed with OK. Returns the texts of those boxes.
        /// </summary>
        static List<string> ConDialogo<T>(Action accion, Action<T> responder) where T : Form
        {
            return ConDialogos(accion, f => { if (f is T t) { responder(t); return true; } return false; });
        }

        /// <summary>As ConDialogo, with one answer for several dialog types (false: close with OK).</summary>
        static List<string> ConDialogos(Action accion, Func<Form, bool> responder)
        {
            // Texts of the boxes closed with OK, in the order the timer met them.
            var textos = new List<string>();
            // Forms already open before accion runs (the shell, the POS form) are marked as seen,
            // so they are never answered or closed.
            var vistos = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) vistos.Add(f);
            // A Windows Forms timer ticks on the UI thread, so it still fires while accion is
            // blocked inside a modal dialog's own message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var abiertos = new List<Form>();
                foreach (Form f in Application.OpenForms) abiertos.Add(f);
                foreach (Form f in abiertos)
                {
                    // Each modal, visible form is handled once; the HashSet keeps a dialog from
                    // being answered again on later ticks while it is closing.
                    if (vistos.Contains(f) || !f.Modal || !f.Visible) continue;
                    vistos.Add(f);
                    // When the responder takes the form, it is left to the responder to close, and
                    // its text is not recorded.
                    if (responder(f)) continue;
                    string texto = f.Text;
                    foreach (Control c in f.Controls) texto += " " + c.Text;
                    // Mono's MessageBox draws its text: it is kept in a private field.
                    var campo = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    if (campo != null) texto += " " + campo.GetValue(f);
                    textos.Add(texto);
                    // OK is the answer given to every box the responder does not claim, including
                    // confirmation questions such as the one Escape raises.
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
            // The timer is stopped and disposed even when accion throws, so an exception from the
            // form reaches the test unchanged.
            try { accion(); }
            finally { timer.Stop(); timer.Dispose(); }
            return textos;
        }

        /// <summary>Types a code in the search box and presses Enter, answering the quantity dialog.</summary>
        static void Escanear(VentasForm f, string codigo, string cantidad)
        {
            // The scan goes through the form's own search path: text in TextBusqueda, the search
            // routine, then Enter.
            var busqueda = Ayuda.Campo<TextBox>(f, "TextBusqueda");
            busqueda.Focus();
            busqueda.Text = codigo;
            // Runs the lookup for the typed code before Enter is sent, and DoEvents lets its
            // queued UI work finish.
            Ayuda.Llamar(f, "BUSQUEDAtextArt");
            Application.DoEvents();
            // Enter on a found article opens BalanzaMuestreo; the quantity typed there becomes the
            // line's quantity, for example "2" for ART001 gives a 23,800.00 line.
            ConDialogo<BalanzaMuestreo>(() =>
            {
                busqueda.Focus();
                // 0x100 is WM_KEYDOWN, built for the search box handle so ProcessCmdKey sees Enter
                // as typed in that box.
                Message m = Message.Create(busqueda.Handle, 0x100, (IntPtr)Keys.Return, IntPtr.Zero);
                Ayuda.Llamar(f, "ProcessCmdKey", m, Keys.Return);
            }, b =>
            {
                Ayuda.Campo<TextBox>(b, "txCantidad").Text = cantidad;
                Ayuda.Campo<Button>(b, "BtAceptar").PerformClick();
            });
            // Flushes messages left by the closed dialog so the grid and totals are updated before
            // the caller reads them.
            Application.DoEvents();
        }

        /// <summary>
        /// Sends one key, or a combination such as Control | E, to the form's ProcessCmdKey as a
        /// key-down on the form itself.
        /// </summary>
        static void Tecla(VentasForm f, Keys tecla)
        {
            Message m = Message.Create(f.Handle, 0x100, (IntPtr)tecla, IntPtr.Zero);
            Ayuda.Llamar(f, "ProcessCmdKey", m, tecla);
            Application.DoEvents();
        }

        /// <summary>The cashier's answers to the payment dialog: cash amount, cost center, Pagar.</summary>
        static bool PagarEnEfectivo(Form dialogo, string efectivo, bool imprimir)
        {
            // Returning true tells ConDialogos this dialog is handled here and must not be closed
            // with OK.
            if (dialogo is PagoInmediato_Pos pago)
            {
                var dg = Ayuda.Campo<DataGridView>(pago, "DGDocumento");
                // Making CLValor of the first row current before writing mirrors the cashier
                // typing in that cell.
                dg.CurrentCell = dg.Rows[0].Cells["CLValor"];
                dg.Rows[0].Cells["CLValor"].Value = efectivo;
                // Setting a cell's Value in code raises no end-edit event, so the handler that
                // takes in the cash amount is invoked by hand.
                Ayuda.Llamar(pago, "DGDocumento_CellEndEdit", dg, new DataGridViewCellEventArgs(dg.Columns["CLValor"].Index, 0));
                Ayuda.Campo<ComboBox>(pago, "CBcc").Text = "GENERAL";
                Ayuda.Campo<Button>(pago, "BtAceptar").PerformClick();
                return true;
            }
            if (dialogo is IMprimirSiNo pregunta)
            {
                // On a modal form, setting DialogResult closes it; OK means print the receipt,
                // Cancel means skip it.
                pregunta.DialogResult = imprimir ? DialogResult.OK : DialogResult.Cancel;
                return true;
            }
            // Any other dialog falls back to ConDialogos, which records its text and closes it
            // with OK.
            return false;
        }

        [Fact]
        public void AbreConElTipoPosYAlEscanearTomaElClienteDeMostradorYElPrecio()
        {
            // The form is opened through the shell menu as a user would; closing the shell in
            // finally also closes the form.
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                Assert.Equal("DOCUMENTO GENERAL POS", Ayuda.Campo<ComboBox>(f, "TSCtipoDocumento").Text);
                // InfotablaDoc[0, 1] holds the code of the selected document type: "POS" here,
                // "NCPOS" after switching to credit notes.
                Assert.Equal("POS", Ayuda.Campo<string[,]>(f, "InfotablaDoc")[0, 1]);
                // Choosing the credit note type reloads the form for it.
                var tipo = Ayuda.Campo<ComboBox>(f, "TSCtipoDocumento");
                Assert.Contains("NOTAS CREDITO POS", tipo.Items.Cast<string>());
                tipo.SelectedItem = "NOTAS CREDITO POS";
                Assert.Equal("NCPOS", Ayuda.Campo<string[,]>(f, "InfotablaDoc")[0, 1]);
                Assert.Equal("NCP", Ayuda.Campo<ComboBox>(f, "CbConseSis").Text);
                Assert.Equal("NOTAS CREDITO POS", f.Text);
                // Switching back before scanning makes the sale below a normal POS document again.
                tipo.SelectedItem = "DOCUMENTO GENERAL POS";
                Escanear(f, "ART001", "2");
                Ayuda.SinErrores();
                // No customer was chosen, so scanning fills in the counter customer 333333333333.
                Assert.Equal("333333333333", Ayuda.Campo<string>(f, "txNITCC"));
                Assert.Equal(1, Grid(f).Rows.Count);
                var c = Grid(f).Rows[0].Cells;
                // Worked numbers: 2 × 10,000.00 = 20,000.00, plus 3,800.00 tax gives 23,800.00,
                // which is also the sale total with a single line.
                Assert.Equal("ART001|2|10,000.00|23,800.00|3,800.00|23,800.00", string.Join("|", new[] { "CLReferencia", "CLCantidad", "CLprecioUnisin", "CLtotalCon", "CLValorImpuesto" }.Select(n => c[n].Value)) + "|" + Ayuda.Campo<TextBox>(f, "txTotal").Text);
            }
            finally { shell.Close(); }
        }

        /// <summary>The PDFs the printer stand-in (cups-pdf, stubs/start) wrote for this user.</summary>
        static string[] PdfsImpresos()
        {
            // The folder is PDF under the user's profile; when it does not exist yet an empty
            // array is returned instead of throwing.
            string carpeta = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            return System.IO.Directory.Exists(carpeta) ? System.IO.Directory.GetFiles(carpeta, "*.pdf") : new string[0];
        }

        [Fact]
        public void VentaDeDosArticulosPagadaEnEfectivoSeGuardaConSuPago()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                // MK_POS is counted before and after, so exactly one new sale must be added.
                int antes = Convert.ToInt32(Consulta("SELECT COUNT(*) FROM MK_POS").Rows[0][0]);
                // Snapshot of the PDFs already present, so only files printed by this sale are
                // counted later.
                var pdfs = PdfsImpresos();
                Escanear(f, "ART001", "2");
                Escanear(f, "SERV001", "1");
                // 23,800.00 for ART001 × 2 plus 59,500.00 for SERV001 (50,000.00 + 9,500.00 tax)
                // gives 83,300.00.
                Assert.Equal("83,300.00", Ayuda.Campo<TextBox>(f, "txTotal").Text);
                // F8 opens the payment dialog; 100,000 in cash is entered and the receipt is not
                // printed.
                var textos = ConDialogos(() => Tecla(f, Keys.F8), d => PagarEnEfectivo(d, "100000", false));
                Ayuda.SinErrores();
                // The only box is the form's notice that the taxes/withholdings were written.
                Assert.Single(textos);
                Assert.Contains("retenciones actualizadas", textos[0]);
                var doc = Consulta("SELECT * FROM MK_POS ORDER BY ID DESC LIMIT 1").Rows[0];
                Assert.Equal(antes + 1, Convert.ToInt32(Consulta("SELECT COUNT(*) FROM MK_POS").Rows[0][0]));
                Assert.Equal("83,300.00", doc["TOTAL"]);
                Assert.Equal("333333333333", doc["NITCC"]);
                // One detail row per scanned article, linked by ID_con.
                Assert.Equal(2, Consulta("SELECT * FROM MK_POS_DET WHERE ID_con = '" + doc["ID_con"] + "'").Rows.Count);
                // The payment row points back to the sale by its internal number and the table
                // name MK_POS.
                var pago = Consulta("SELECT * FROM PR_PR_DET WHERE OP_NUMEROINTERNO = '" + doc["CONSECUTIVO_INTERNO"] + "' AND OP_NOMBRETABLA = 'MK_POS'");
                Assert.Equal(1, pago.Rows.Count);
                Assert.Equal("83,300.00", pago.Rows[0]["OP_VALORABONO"]);
                Assert.Equal("EFECTIVO", pago.Rows[0]["OP_METODOPAGO"]);
                Assert.Equal(doc["NUMERO_SISTEMAS"], pago.Rows[0]["OP_NUMEROSISTEMA"]);
                // Change is cash minus total: 100,000.00 − 83,300.00 = 16,700.00.
                Assert.Equal("SU CAMBIO es de: 16,700.00", Ayuda.Campo<Label>(f, "label2").Text);
                Assert.Equal("Pagado Total", Consulta("SELECT ESTADO_CARTERA FROM MK_POS WHERE ID = " + doc["ID"]).Rows[0][0]);
                // Not printing the receipt still opens the drawer: its page goes to the default
                // printer, written as a PDF; then the form is reset for the next sale.
                for (int i = 0; i < 100 && PdfsImpresos().Except(pdfs).Count() == 0; i++) System.Threading.Thread.Sleep(100);
                // The loop above waits up to 100 × 100 ms for a new PDF before this check.
                Assert.NotEmpty(PdfsImpresos().Except(pdfs));
                Assert.Equal(0, Grid(f).Rows.Count);
                Assert.Equal("0", Ayuda.Campo<TextBox>(f, "txTotal").Text);
                Assert.Equal("", Ayuda.Campo<string>(f, "txNuRef"));
            }
            finally { shell.Close(); }
        }

        [Fact]
        public void ImprimirLaVentaLeeElDocumentoGuardadoYSoloElInformeEnPapelPideWpf()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                Escanear(f, "ART001", "1");
                // The paper receipt is the WPF window ReportPersonali, which Mono cannot load: the
                // print itself runs (reads the saved sale, finds the default printer) up to it.
                var error = Assert.Throws<System.Reflection.TargetInvocationException>(() => ConDialogos(() => Tecla(f, Keys.F8), d => PagarEnEfectivo(d, "20000", true)));
                Assert.Contains("PresentationFramework", error.InnerException.Message);
                // Frame 0 of the inner exception is the method that threw, so the failure is
                // inside the form's print routine and not earlier in the sale.
                Assert.Equal("imprsion", new System.Diagnostics.StackTrace(error.InnerException).GetFrame(0).GetMethod().Name);
            }
            finally { shell.Close(); }
        }

        [Fact]
        public void LosBotonesNuevoClienteYConsultarHacenLoDeSusTeclas()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                // BtNuevo starts a new sale the way F5 does, resetting the customer to the counter
                // customer.
                Ayuda.Clic(f, "BtNuevo");
                Assert.Equal("333333333333", Ayuda.Campo<string>(f, "txNITCC"));
                // BtLlamarSN opens the customer search; the answer searches 222222222222, selects
                // its row and runs the click and double-click handlers.
                ConDialogo<SistemasBusquedasSimple>(() => Ayuda.Clic(f, "BtLlamarSN"), d =>
                {
                    Ayuda.Campo<TextBox>(d, "txBusquedaSimple").Text = "222222222222";
                    Ayuda.Llamar(d, "buscar");
                    var g = Ayuda.Campo<DataGridView>(d, "dataGHisto");
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["NITCC"].Value) == "222222222222").Cells["NITCC"];
                    // Both handlers are called with null event data, so only the current cell and
                    // the grid are used to pick the customer.
                    Ayuda.Llamar(d, "dataGHisto_CellClick", g, null);
                    Ayuda.Llamar(d, "dataGHisto_CellDoubleClick", g, null);
                });
                Assert.Equal("222222222222", Ayuda.Campo<string>(f, "txNITCC"));
                var busqueda = Ayuda.Campo<TextBox>(f, "TextBusqueda");
                busqueda.Text = "SERV001";
                Ayuda.Llamar(f, "BUSQUEDAtextArt");
                string consulta = null;
                // btConsulPro opens the quantity dialog for the article found by the search
                // routine, as F11 does.
                ConDialogo<BalanzaMuestreo>(() => Ayuda.Clic(f, "btConsulPro"), b =>
                {
                    consulta = b.metconsulta + "|" + b.referencia;
                    Ayuda.Campo<TextBox>(b, "txCantidad").Text = "1";
                    Ayuda.Campo<Button>(b, "BtAceptar").PerformClick();
                });
                Ayuda.SinErrores();
                // metconsulta and referencia are read while the dialog is still open, before
                // BtAceptar closes it.
                Assert.Equal("Consultar|SERV001", consulta);
                Assert.Equal("SERV001", Grid(f).Rows[0].Cells["CLReferencia"].Value);
            }
            finally { shell.Close(); }
        }

        [Theory]
        [InlineData("SI", 1, "23,800.00")]
        [InlineData("NO", 2, "83,300.00")]
        public void CtrlEEditaLaLineaYSuprimirLaBorraSoloConPermiso(string permiso, int lineas, string total)
        {
            // The permission is written before the form opens, so the form reads this value for
            // the sale.
            Permiso("cbSprm", permiso);
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                Escanear(f, "ART001", "2");
                Escanear(f, "SERV001", "1");
                // Ctrl+E enters edit mode and moves to CLReferencia of the last line, row 1 here,
                // which is SERV001.
                Tecla(f, Keys.Control | Keys.E);
                Assert.True(Ayuda.Campo<bool>(f, "editdocumento"));
                Assert.Equal("CLReferencia", Grid(f).Columns[Grid(f).CurrentCell.ColumnIndex].Name);
                Assert.Equal(1, Grid(f).CurrentCell.RowIndex);
                // With cbSprm = "SI" Delete removes SERV001 and leaves 23,800.00; with "NO" both
                // lines stay at 83,300.00.
                Tecla(f, Keys.Delete);
                Ayuda.SinErrores();
                Assert.Equal(lineas, Grid(f).Rows.Count);
                Assert.Equal(total, Ayuda.Campo<TextBox>(f, "txTotal").Text);
            }
            finally { shell.Close(); Permiso("cbSprm", "SI"); }
        }

        [Fact]
        public void BorrarLaUnicaLineaDejaLaVentaEnCeroYNoSeCobra()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                // The sale count must not change, since an empty sale is never saved.
                int antes = Convert.ToInt32(Consulta("SELECT COUNT(*) FROM MK_POS").Rows[0][0]);
                Escanear(f, "ART001", "2");
                // Delete with no Ctrl+E acts on the current line, the only one here.
                Tecla(f, Keys.Delete);
                Assert.Equal(0, Grid(f).Rows.Count);
                Assert.Equal("0", Ayuda.Campo<TextBox>(f, "txTotal").Text);
                // Removing the last line also empties the computed taxes and withholdings table.
                Assert.Equal(0, Ayuda.Campo<DataTable>(f, "TB_retnciones_Todas").Rows.Count);
                // The responder answers no dialog, so an empty list proves F8 opened neither the
                // payment dialog nor any message box.
                Assert.Empty(ConDialogos(() => Tecla(f, Keys.F8), d => false));
                Ayuda.SinErrores();
                Assert.Equal(antes, Convert.ToInt32(Consulta("SELECT COUNT(*) FROM MK_POS").Rows[0][0]));
            }
            finally { shell.Close(); }
        }

        [Fact]
        public void UnaVentaSinLineasNoAbreElPagoNiSeGuarda()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                int antes = Convert.ToInt32(Consulta("SELECT COUNT(*) FROM MK_POS").Rows[0][0]);
                // F5 starts a new sale and sets the counter customer without adding lines.
                Tecla(f, Keys.F5);
                Assert.Equal("333333333333", Ayuda.Campo<string>(f, "txNITCC"));
                // Any box F8 raised would be recorded here and make the list non-empty.
                var textos = ConDialogos(() => Tecla(f, Keys.F8), d => false);
                Ayuda.SinErrores();
                Assert.Empty(textos);
                Assert.Equal(antes, Convert.ToInt32(Consulta("SELECT COUNT(*) FROM MK_POS").Rows[0][0]));
            }
            finally { shell.Close(); }
        }

        [Fact]
        public void F7AbreElCajonImprimiendoUnaPaginaEnLaImpresoraPredeterminada()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                // The permissions are read when a sale starts.
                Tecla(f, Keys.F5);
                // The drawer permission is read by F5; the flag is true while cbAbrirCajon stays
                // at its default "SI".
                Assert.True(Ayuda.Campo<bool>(f, "cbAbrirCajon"));
                var documento = Ayuda.Campo<System.Drawing.Printing.PrintDocument>(f, "printDocument1");
                int paginas = 0;
                // EndPrint is raised once per finished print job, so the count is the number of
                // jobs sent by F7.
                documento.EndPrint += (s, e) => paginas++;
                // The drawer page goes to the default printer (cups-pdf's PDF, stubs/start).
                Tecla(f, Keys.F7);
                Assert.Equal(1, paginas);
                // PDF is the default printer's name in the test environment, showing the drawer
                // page was sent there.
                Assert.Equal("PDF", documento.PrinterSettings.PrinterName);
            }
            finally { shell.Close(); }
        }

        /// <summary>
        /// The cash line keeps at most the balance: more cash gives change and pays the sale in
        /// full, less leaves it "Abona" with the rest as balance.
        /// </summary>
        [Theory]
        [InlineData("20000", "11,900.00", "Pagado Total", "0.00", "8,100.00")]
        [InlineData("5000", "5,000.00", "Abona", "6,900.00", "0.00")]
        public void ElPagoDejaElSaldoYElEstadoDeCartera(string efectivo, string abono, string estado, string saldo, string cambio)
        {
            // With the drawer off, no page is printed after payment, so only the payment itself is
            // checked.
            Permiso("cbAbrirCajon", "NO");
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                Escanear(f, "ART001", "1");
                // ART001 × 1: 10,000.00 + 1,900.00 tax = 11,900.00.
                Assert.Equal("11,900.00", Ayuda.Campo<TextBox>(f, "txTotal").Text);
                // 20,000 cash: abono capped at 11,900.00, balance 0.00, change 8,100.00; 5,000
                // cash: abono 5,000.00, balance 6,900.00, no change.
                ConDialogos(() => Tecla(f, Keys.F8), d => PagarEnEfectivo(d, efectivo, false));
                Ayuda.SinErrores();
                var doc = Consulta("SELECT * FROM MK_POS ORDER BY ID DESC LIMIT 1").Rows[0];
                Assert.Equal(estado, doc["ESTADO_CARTERA"]);
                // CAR_SALDO is the sale total minus the amount paid now.
                Assert.Equal(saldo, doc["CAR_SALDO"]);
                Assert.Equal(abono, doc["CAR_VALOR_PR"]);
                Assert.Equal(abono, Consulta("SELECT OP_VALORABONO FROM PR_PR_DET WHERE OP_NUMEROINTERNO = '" + doc["CONSECUTIVO_INTERNO"] + "' AND OP_NOMBRETABLA = 'MK_POS'").Rows[0][0]);
                // The change label is updated even when nothing is returned, showing "0.00".
                Assert.Equal("SU CAMBIO es de: " + cambio, Ayuda.Campo<Label>(f, "label2").Text);
            }
            finally { shell.Close(); Permiso("cbAbrirCajon", "SI"); }
        }

        /// <summary>
        /// A credit-note reconciliation whose header was voided (its detail row still active) is
        /// not counted: the sale paid in full stays "Pagado Total" with no balance.
        /// </summary>
        [Fact]
        public void UnaReconciliacionAnuladaNoCuentaEnElSaldoDeLaVenta()
        {
            // The drawer is turned off so no page is printed while the reconciliation check runs.
            Permiso("cbAbrirCajon", "NO");
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                Escanear(f, "ART001", "1");
                // The numbers shown before saving are the ones the sale is saved with, as the
                // CONSECUTIVO_INTERNO check below confirms.
                string interno = Ayuda.Campo<TextBox>(f, "txNumInterno").Text;
                string sistema = Ayuda.Campo<ComboBox>(f, "CbConseSis").Text + "-" + Ayuda.Campo<TextBox>(f, "txNumSis").Text;
                // Voided header first; the detail row below points to the pending sale by its
                // internal and system numbers with a 5,000.00 amount.
                Ejecutar("INSERT INTO PR_RNC (CONSECUTIVO_INTERNO, ESTADO) VALUES ('RNC-PRUEBA', 'ANULADA')");
                // The detail row's ESTADO is empty, so only the header marks the reconciliation as
                // voided.
                Ejecutar("INSERT INTO PR_RNC_DET (CONSECUTIVO_INTERNO, OP_NUMEROINTERNO, OP_NUMEROSISTEMA, OP_TIPODOCUMENTO, OP_NOMBRETABLA, OP_VALORABONO, ESTADO) " +
                    "VALUES ('RNC-PRUEBA', '" + interno + "', '" + sistema + "', 'DOCUMENTO GENERAL POS', 'MK_POS', '5,000.00', '')");
                ConDialogos(() => Tecla(f, Keys.F8), d => PagarEnEfectivo(d, "20000", false));
                Ayuda.SinErrores();
                var doc = Consulta("SELECT * FROM MK_POS ORDER BY ID DESC LIMIT 1").Rows[0];
                Assert.Equal(interno, doc["CONSECUTIVO_INTERNO"]);
                // Had the 5,000.00 been counted, the 11,900.00 sale could not come out as "Pagado
                // Total" with CAR_VALOR_RECON at 0.00.
                Assert.Equal("Pagado Total", doc["ESTADO_CARTERA"]);
                Assert.Equal("0.00", doc["CAR_SALDO"]);
                Assert.Equal("0.00", doc["CAR_VALOR_RECON"]);
            }
            finally
            {
                shell.Close();
                Permiso("cbAbrirCajon", "SI");
                // Detail rows are deleted before their header, the reverse of the insert order.
                Ejecutar("DELETE FROM PR_RNC_DET WHERE CONSECUTIVO_INTERNO = 'RNC-PRUEBA'");
                Ejecutar("DELETE FROM PR_RNC WHERE CONSECUTIVO_INTERNO = 'RNC-PRUEBA'");
            }
        }

        /// <summary>
        /// With electronic invoicing on (web service, phase 2), the sale's XML is written with the
        /// product description escaped, so an ampersand in it still gives well-formed XML.
        /// </summary>
        [Fact]
        public void LaFacturaElectronicaDelPosEscapaLaDescripcionDelArticulo()
        {
            Permiso("cbAbrirCajon", "NO");
            // Turns on electronic invoicing for the POS form, by web service in phase 2, before
            // the form opens and reads it.
            Ejecutar("UPDATE FormulariosDetalles SET FAC_ELECTRONICA = 'SI', FAC_DOCUMENTO = 'Factura de Venta', ENVIO_TABLET = 'WebService', FAC_FASE = 'Fase 2' WHERE FORMULARIO = 'DOCUMENTO GENERAL POS'");
            // The ampersand in the description must be escaped for the written XML to parse.
            Ejecutar("UPDATE ARTICULOS SET DESCRIPCION1 = 'TORNILLO & TUERCA' WHERE CODIGO_ARTICULO = 'ART001'");
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                Escanear(f, "ART001", "1");
                ConDialogos(() => Tecla(f, Keys.F8), d => PagarEnEfectivo(d, "20000", false));
                Ayuda.SinErrores();
                string num = Convert.ToString(Consulta("SELECT NUMERO_SISTEMAS FROM MK_POS ORDER BY ID DESC LIMIT 1").Rows[0][0]);
                // The file is named after the sale's NUMERO_SISTEMAS in the download folder;
                // backslashes are changed to forward slashes so the path works on this platform.
                string archivo = System.IO.Path.Combine(Qualenix.VariableSystem.Instance().dirDescargas.Replace("\\", "/"), num + ".xml");
                // XDocument.Load throws on a bare ampersand, so a load that succeeds shows the
                // text was escaped.
                var xml = System.Xml.Linq.XDocument.Load(archivo);
                // Reading the attribute unescapes it, so the value equals the original
                // description.
                Assert.Equal("TORNILLO & TUERCA", (string)xml.Root.Element("D01").Attribute("Descripcion"));
            }
            finally
            {
                shell.Close();
                Permiso("cbAbrirCajon", "SI");
                // Restores the form settings and the article description for the tests that
                // follow.
                Ejecutar("UPDATE FormulariosDetalles SET FAC_ELECTRONICA = 'NO', FAC_DOCUMENTO = '', ENVIO_TABLET = '', FAC_FASE = '' WHERE FORMULARIO = 'DOCUMENTO GENERAL POS'");
                Ejecutar("UPDATE ARTICULOS SET DESCRIPCION1 = 'ARTICULO DE PRUEBA' WHERE CODIGO_ARTICULO = 'ART001'");
            }
        }

        /// <summary>
        /// With no download folder the sale's e-invoice file can't be written (web service or
        /// SFTP, either phase): the cashier is told, and the sale is still saved.
        /// </summary>
        [Theory]
        [InlineData("WebService", "Fase 2")]
        [InlineData("SFTP", "Fase 1")]
        [InlineData("SFTP", "Fase 2")]
        public void SinCarpetaDeDescargasElPosAvisaQueNoGeneroLaFacturaElectronica(string envio, string fase)
        {
            // The drawer is turned off so the only boxes raised come from the e-invoice step and
            // the sale.
            Permiso("cbAbrirCajon", "NO");
            Ejecutar("UPDATE FormulariosDetalles SET FAC_ELECTRONICA = 'SI', FAC_DOCUMENTO = 'Factura de Venta', ENVIO_TABLET = '" + envio + "', FAC_FASE = '" + fase + "' WHERE FORMULARIO = 'DOCUMENTO GENERAL POS'");
            var sistema = Qualenix.VariableSystem.Instance();
            // The real folder is kept here and put back in finally, since
            // VariableSystem.Instance() is shared by every later test.
            string carpeta = sistema.dirDescargas;
            // A subfolder that does not exist makes writing the e-invoice file fail.
            sistema.dirDescargas = carpeta + "/sin-crear";
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                // The count is taken after the form opens and before the sale, so only this sale's
                // row is counted.
                long ventas = Convert.ToInt64(Consulta("SELECT COUNT(*) FROM MK_POS").Rows[0][0]);
                Escanear(f, "ART001", "1");
                var mensajes = ConDialogos(() => Tecla(f, Keys.F8), d => PagarEnEfectivo(d, "20000", false));
                Ayuda.SinErrores();
                // The message only needs to be one of the boxes ConDialogos closed with OK.
                Assert.Contains(mensajes, m => m.Contains("No se pudo generar el archivo de factura electronica"));
                // The failed e-invoice file does not stop the sale from being saved.
                Assert.Equal(ventas + 1, Convert.ToInt64(Consulta("SELECT COUNT(*) FROM MK_POS").Rows[0][0]));
            }
            finally
            {
                shell.Close();
                // The folder is restored before the settings, on every path out of the test.
                sistema.dirDescargas = carpeta;
                Permiso("cbAbrirCajon", "SI");
                Ejecutar("UPDATE FormulariosDetalles SET FAC_ELECTRONICA = 'NO', FAC_DOCUMENTO = '', ENVIO_TABLET = '', FAC_FASE = '' WHERE FORMULARIO = 'DOCUMENTO GENERAL POS'");
            }
        }

        /// <summary>
        /// Runs one statement with no parameters on a connection of its own, opened and closed per
        /// call, after the same preparation as Consulta.
        /// </summary>
        static void Ejecutar(string sql)
        {
            Ayuda.Iniciar();
            new Qualenix.DBconMysql();
            using (var cn = new MySqlConnection(Qualenix.VariableSystem.Instance().valores))
            using (var cmd = new MySqlCommand(sql, cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void F12BuscaEnTodosLosCamposYF11PideLaCantidadDelArticuloElegido()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                // F12 switches the search to all fields, as the label text shows.
                Tecla(f, Keys.F12);
                Assert.Equal("Busqueda \"Todas los Campos\"", Ayuda.Campo<ToolStripLabel>(f, "lbBusqueda").Text);
                var busqueda = Ayuda.Campo<TextBox>(f, "TextBusqueda");
                busqueda.Text = "PRUEBA";
                // Calling the KeyUp handler with a letter key runs the incremental search that
                // fills DGbusquedaArt.
                Ayuda.Llamar(f, "TextBusqueda_KeyUp", busqueda, new KeyEventArgs(Keys.A));
                var resultados = Ayuda.Campo<DataGridView>(f, "DGbusquedaArt");
                // "PRUEBA" matches both test articles; row 1 is SERV001.
                Assert.Equal(2, resultados.Rows.Count);
                // F11 acts on the current row of the results grid, so choosing this cell decides
                // which article is added.
                resultados.CurrentCell = resultados.Rows[1].Cells["CODIGO_ARTICULO"];
                string consulta = null;
                // F11 opens the quantity dialog for the chosen article with its reference and
                // price.
                ConDialogo<BalanzaMuestreo>(() => Tecla(f, Keys.F11), b =>
                {
                    consulta = b.metconsulta + "|" + b.referencia + "|" + b.precio;
                    Ayuda.Campo<TextBox>(b, "txCantidad").Text = "3";
                    Ayuda.Campo<Button>(b, "BtAceptar").PerformClick();
                });
                Ayuda.SinErrores();
                // The dialog receives the list price 50000 before any tax.
                Assert.Equal("Consultar|SERV001|50000", consulta);
                Assert.Equal(1, Grid(f).Rows.Count);
                Assert.Equal("SERV001", Grid(f).Rows[0].Cells["CLReferencia"].Value);
                Assert.Equal("3", Grid(f).Rows[0].Cells["CLCantidad"].Value);
                // 3 × 50,000.00 = 150,000.00, plus 28,500.00 tax gives 178,500.00.
                Assert.Equal("178,500.00", Ayuda.Campo<TextBox>(f, "txTotal").Text);
            }
            finally { shell.Close(); }
        }

        [Fact]
        public void F1AF4VanAlAnfitrionYEscCancelaLaVentaConConfirmacion()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                // F1 to F4 are passed to the shell: F2 shows up in the shell's status label.
                Tecla(f, Keys.F2);
                Assert.Equal("F2", Ayuda.Campo<Label>(shell, "lblStatusLeft").Text);
                Escanear(f, "ART001", "1");
                // Escape with a line present asks for confirmation; ConDialogos answers it with OK
                // and records its text.
                var textos = ConDialogos(() => Tecla(f, Keys.Escape), d => false);
                Ayuda.SinErrores();
                // The confirmed cancel empties the grid and resets the total to "0".
                Assert.Contains(textos, t => t.Contains("Desea Cancelar la transaccion"));
                Assert.Equal(0, Grid(f).Rows.Count);
                Assert.Equal("0", Ayuda.Campo<TextBox>(f, "txTotal").Text);
            }
            finally { shell.Close(); }
        }

        /// <summary>
        /// An item listed by the search but no longer active is not found on Enter: cancelling the
        /// search window that opens adds no line and keeps the sale as it was, empty or not.
        /// </summary>
        [Fact]
        public void CancelarLaBusquedaDeUnArticuloNoEncontradoDejaLaVentaComoEstaba()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            var busqueda = Ayuda.Campo<TextBox>(f, "TextBusqueda");
            int ventanas = 0;
            // Each run makes SERV001 appear in the search, then deactivates it before Enter, so
            // Enter finds no active article.
            Action buscarYCancelar = () =>
            {
                // The article is active while the search routine runs, so SERV001 is listed.
                Ejecutar("UPDATE ARTICULOS SET ESTADODOCU = 'Activo' WHERE CODIGO_ARTICULO = 'SERV001'");
                busqueda.Text = "SERV001";
                Ayuda.Llamar(f, "BUSQUEDAtextArt");
                // Deactivated after the search, before Enter looks it up.
                Ejecutar("UPDATE ARTICULOS SET ESTADODOCU = 'Inactivo' WHERE CODIGO_ARTICULO = 'SERV001'");
                // The failed lookup opens the customer-style search window; it is cancelled and
                // counted in ventanas.
                ConDialogo<SistemasBusquedasSimple>(() => { busqueda.Focus(); Tecla(f, Keys.Return); }, d => { ventanas++; d.DialogResult = DialogResult.Cancel; });
            };
            try
            {
                // First run on an empty sale: no line may be added.
                buscarYCancelar();
                Ayuda.SinErrores();
                Assert.Equal(0, Grid(f).Rows.Count);
                Escanear(f, "ART001", "2");
                // Second run with ART001 × 2 already on the sale: that line and its 23,800.00
                // total must be kept.
                buscarYCancelar();
                Ayuda.SinErrores();
                // One search window per run, so exactly two.
                Assert.Equal(2, ventanas);
                Assert.Equal(1, Grid(f).Rows.Count);
                Assert.Equal("ART001", Grid(f).Rows[0].Cells["CLReferencia"].Value);
                Assert.Equal("23,800.00", Ayuda.Campo<TextBox>(f, "txTotal").Text);
            }
            finally
            {
                shell.Close();
                Ejecutar("UPDATE ARTICULOS SET ESTADODOCU = 'Activo' WHERE CODIGO_ARTICULO = 'SERV001'");
            }
        }
    }
}
