/*
 * Runs the treasury forms against a live MySQL database and checks what they store. Each test
 * seeds rows with the static Sql helper and drives Pagos Recibidos, Reconciliaciones,
 * RestablecerCartera or PagoInmediato through Ayuda, setting controls and calling their handlers
 * by name. It then reads MK_FV, the payment, advance and reconciliation tables and their _RD
 * journal lines back to compare balances, states and amounts. The constructor rebuilds the shared
 * starting state before every test and Dispose reopens the accounting periods. The private helpers
 * stack: FacturasDelCliente, then PagoPreparado, then PagoGuardadoYAbierto with TraerYModificar,
 * while both Reconciliar overloads feed the reconciliation tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    /// <summary>
    /// Treasury: payments received, reconciliations, restoring balances, pay-now dialog.
    /// Each test starts from a sales invoice MK_FV (FVT-1) of its own customer for 1000 with
    /// nothing paid, and with the treasury tables empty.
    /// </summary>
    public class TesoreriaTests : IDisposable
    {
        /// <summary>
        /// Ref is the NUMERO_DE_REF that ties the Terceros row, the seeded documents and every
        /// balance query together; Nit is the value typed into txNITCC to pick the customer on each
        /// form.
        /// </summary>
        const string Nit = "900700700", Ref = "TES0001";

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs before each one and no
        /// test sees rows another test left in the cleared tables.
        /// </summary>
        public TesoreriaTests()
        {
            Ayuda.Iniciar();
            // The NOT EXISTS guard keeps a single customer row across runs. An existing row with
            // this NIT is left as it is, not updated.
            Sql("INSERT INTO Terceros (FC, TS, NITCC, NOMBRES, NUMERO_DE_REF, MONEDA, ESTADO, CLIENTES, USUARIO_SISTEMA) SELECT NOW(), 'Cliente', @nit, " +
                "'CLIENTE TESORERIA', @ref, 'COLOMBIA PESOS COP', 'Activo', 'SI', 'sistemas' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Terceros WHERE NITCC = @nit)",
                ("@nit", Nit), ("@ref", Ref));
            // Clears the header, _DET line and _RD journal tables of payments, customer advances
            // and reconciliations for all customers. The later COUNT(*) and Rows[0] reads rely on
            // these tables holding only the current test's rows.
            foreach (string t in new[] { "PR_PR", "PR_PR_DET", "PR_PR_RD", "PR_ANT_C", "PR_ANT_C_DET", "PR_ANT_C_RD", "PR_RA", "PR_RA_DET", "PR_RA_RD" })
                Sql("DELETE FROM " + t);
            Sql("DELETE FROM MK_FV WHERE NUMERO_DE_REF = @ref", ("@ref", Ref));
            // Reseeds invoice FVT-1 with TOTAL 1000 and state Sin Pagar. CAR_SALDO is not set
            // here, so Saldo() reads whatever the column holds by default until a form writes it;
            // the refused reconciliation case expects an empty string at that point.
            Sql("INSERT INTO MK_FV (FC, FCONTABLE, NITCC, NOMBRE, NUMERO_DE_REF, MONEDA, ESTADO, CONSECUTIVO_INTERNO, CONSECUTIVO_SISTEMAS, PREFIJO, NUMERO_SISTEMAS, " +
                "USUARIO_SISTEMA, TOTAL, DOC_FORMULARIO, DOC_NOMBRE, DOC_REFERENCIA, DOC_METODO_CARTERA, ESTADO_CARTERA) VALUES (NOW(), NOW(), @nit, 'CLIENTE TESORERIA', " +
                "@ref, 'COLOMBIA PESOS COP', '', 'TES000001', 1, 'FVT', 'FVT-1', 'sistemas', '1000', 'FACTURA DE VENTA', 'FV', 'MK', 'Pagos Recibidos', 'Sin Pagar')",
                ("@nit", Nit), ("@ref", Ref));
        }

        /// <summary>
        /// Runs after each test. The UPDATE has no WHERE, so it unlocks every period row and clears
        /// its FORMULARIO list, undoing ElPeriodoCerradoImpideGuardarElPago whether it passed or
        /// failed.
        /// </summary>
        public void Dispose()
        {
            Sql("UPDATE TB_Periodos SET BLOQUEADO = 'NO', FORMULARIO = ''");
        }

        /// <summary>
        /// Opens a fresh connection for each call and binds the (name, value) pairs as parameters.
        /// It loads any result into a DataTable; for INSERT, UPDATE, DELETE and DDL the table comes
        /// back empty.
        /// </summary>
        static DataTable Sql(string sql, params (string, object)[] valores)
        {
            new DBconMysql();
            // The DBconMysql instance is discarded, so only its constructor can matter, and it
            // runs before the connection string is read from VariableSystem.
            using (var cn = new MySqlConnection(VariableSystem.Instance().valores))
            using (var cmd = new MySqlCommand(sql, cn))
            {
                // AddWithValue infers the parameter type from the boxed value, so strings stay
                // strings, matching the text columns these tables use.
                foreach (var (n, v) in valores) cmd.Parameters.AddWithValue(n, v);
                cn.Open();
                var t = new DataTable();
                // Load drains the reader before the using block disposes it and the connection.
                using (var r = cmd.ExecuteReader()) t.Load(r);
                return t;
            }
        }

        /// <summary>
        /// The cast to string and the compared values such as "600.00" and "1,000.00" show that
        /// CAR_SALDO holds formatted text. Rows[0] throws if the seeded invoice is missing.
        /// </summary>
        static string Saldo() => (string)Sql("SELECT CAR_SALDO FROM MK_FV WHERE NUMERO_DE_REF = @ref", ("@ref", Ref)).Rows[0][0];

        /// <summary>Types a value into a grid cell and leaves it, as a person does.</summary>
        static void Editar(Form form, string grid, int fila, string columna, object valor)
        {
            // The current cell is set first, then the value, then CellEndEdit is called directly.
            // Assigning Value in code does not end an edit, so without the explicit call the form
            // would not react to the typed value.
            var dg = Ayuda.Campo<DataGridView>(form, grid);
            dg.CurrentCell = dg.Rows[fila].Cells[columna];
            dg.Rows[fila].Cells[columna].Value = valor;
            // The column index comes from the column name, so this works whatever the column order
            // in the designer.
            Ayuda.Llamar(form, grid + "_CellEndEdit", dg, new DataGridViewCellEventArgs(dg.Columns[columna].Index, fila));
        }

        /// <summary>Picks an item of a combo (the series is preselected; picking it again fills its number).</summary>
        static void Elegir(Form form, string combo, string item)
        {
            var cb = Ayuda.Campo<ComboBox>(form, combo);
            // Resetting to -1 first makes the next assignment a real change even when the item is
            // already selected, so the combo's selection-changed handling runs again; for
            // CbConseSis that fills the series number.
            cb.SelectedIndex = -1;
            cb.SelectedItem = item;
        }

        /// <summary>Pagos Recibidos: new document for the customer, his open invoices loaded.</summary>
        static (Com_eldarel.SapLikeLayoutForm, Pagosrecibidos) FacturasDelCliente()
        {
            // The menu label decides which document type the shared form class opens as.
            var (shell, form) = Ayuda.AbrirDesdeMenu<Pagosrecibidos>("Pagos Recibidos");
            Ayuda.Clic(form, "BtNuevo");
            Ayuda.Campo<TextBox>(form, "txNITCC").Text = Nit;
            // Enter in txNITCC loads the customer. The sender is null here, so the handler must
            // not depend on it.
            Ayuda.Llamar(form, "txNITCC_KeyDown", null, new KeyEventArgs(Keys.Enter));
            // The RDBdocTer option is set before Actualizar so the documents listed are those of
            // this customer.
            Ayuda.Campo<RadioButton>(form, "RDBdocTer").Checked = true;
            Ayuda.Clic(form, "btActualizar");
            return (shell, form);
        }

        /// <summary>Pagos Recibidos: new document for the customer, his open invoices loaded, abono on the first.</summary>
        static (Com_eldarel.SapLikeLayoutForm, Pagosrecibidos) PagoPreparado(string abono)
        {
            var (shell, form) = FacturasDelCliente();
            // The payment method, payment type and bank are set before the amount, then the line
            // is selected. The same order is used wherever a payment line is filled in this class.
            Editar(form, "DGDocumento", 0, "CLMetodoPago", "EFECTIVO");
            Editar(form, "DGDocumento", 0, "CLtipoPago", "CAJA GENERAL");
            Editar(form, "DGDocumento", 0, "CLBancos", "CAJA PRINCIPAL");
            Editar(form, "DGDocumento", 0, "CLValorAbono", abono);
            Editar(form, "DGDocumento", 0, "CLseleccion", true);
            // The cost centre is set through Text rather than by selecting an item.
            Ayuda.Campo<ComboBox>(form, "CBcc").Text = "GENERAL";
            // With PR_PR emptied by the constructor, the first payment saved in series RC is
            // expected to become RC-1.
            Elegir(form, "CbConseSis", "RC");
            return (shell, form);
        }

        /// <summary>
        /// Trace: a payment of 400 on the 1000 invoice leaves 1000 - 400 = 600.00 as the invoice
        /// balance, and the payment header stores 400.00 with its amount in words.
        /// </summary>
        [Fact]
        public void UnPagoRecibidoAbonaLaFacturaYBajaSuSaldo()
        {
            var (shell, form) = PagoPreparado("400");
            // Responder runs the click and collects the texts of the boxes it answers, which the
            // assertions search for the confirmation.
            var textos = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("ingresado PAGOS RECIBIDOS"));
            Assert.Equal("600.00", Saldo());
            var pago = Sql("SELECT TOTAL, PREFIJO, NUMERO_SISTEMAS, VALOR_EN_LETRAS FROM PR_PR").Rows[0];
            Assert.Equal("400.00", pago["TOTAL"]);
            Assert.Equal("RC-1", pago["NUMERO_SISTEMAS"]);
            Assert.Equal("CUATROCIENTOS COP CON 00/100 (COLOMBIA PESOS)", pago["VALOR_EN_LETRAS"]);
            // ORDER BY CRE_DEB DESC puts the 'D' line before the 'C' line, so the expected array
            // is in a fixed order: one debit and one credit of 400.00.
            var rd = Sql("SELECT CUENTA_CONTABLE, CRE_DEB, VALOR FROM PR_PR_RD ORDER BY CRE_DEB DESC");
            Assert.Equal(new[] { "11050501 D 400.00", "13050501 C 400.00" },
                rd.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).ToArray());
            // Closing the shell also closes the form it hosts, so no window is left open for the
            // next test.
            shell.Close();
        }
    

        /// <summary>A payment received of 400 on the invoice, stored as Pagos Recibidos stores it.</summary>
        static void PagoGuardado(string valor)
        {
            // Writes a payment straight into the tables under internal number TESPR0009 and RC-9
            // without going through the form. MK_FV is not touched, so the invoice's stored
            // balance changes only when some form later recomputes it from these rows.
            Sql("INSERT INTO PR_PR (FC, CONSECUTIVO_INTERNO, CONSECUTIVO_SISTEMAS, PREFIJO, NUMERO_SISTEMAS, NUMERO_DE_REF, TOTAL, ESTADO, DOC_FORMULARIO) " +
                "VALUES (NOW(), 'TESPR0009', 9, 'RC', 'RC-9', @ref, @v, '', 'PAGOS RECIBIDOS')", ("@v", valor), ("@ref", Ref));
            // The detail line points at TES000001 / FVT-1 in MK_FV and carries the amount in
            // OP_VALORABONO, the value the balance recalculations add up.
            Sql("INSERT INTO PR_PR_DET (FC, CONSECUTIVO_INTERNO, OP_NUMEROINTERNO, OP_NUMEROSISTEMA, OP_TIPODOCUMENTO, OP_NOMBRETABLA, OP_VALORABONO, ESTADO) " +
                "VALUES (NOW(), 'TESPR0009', 'TES000001', 'FVT-1', 'FACTURA DE VENTA', 'MK_FV', @v, '')", ("@v", valor));
        }

        /// <summary>A payment of 400 saved, then brought back from the history tab ("Traer") and put in Modificar.</summary>
        static (Com_eldarel.SapLikeLayoutForm, Pagosrecibidos) PagoGuardadoYAbierto()
        {
            // Saves through the form, so the payment becomes RC-1, then reopens it in edit mode
            // for the void and modify tests.
            var (shell, form) = PagoPreparado("400");
            Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            TraerYModificar(form);
            return (shell, form);
        }

        /// <summary>History tab: Actualizar, the newest document, "Traer"; back on the form, Modificar.</summary>
        static void TraerYModificar(Form form)
        {
            var pestanas = Ayuda.Campo<TabControl>(form, "tabControl1");
            // Tab index 1 is the history page and index 0 the document page.
            pestanas.SelectedIndex = 1;
            Ayuda.Clic(form, "BtActHist");
            var historial = Ayuda.Campo<DataGridView>(form, "dataGHisto");
            // Rows[0] is taken as the document to bring back; in these tests the table holds a
            // single saved document.
            historial.CurrentCell = historial.Rows[0].Cells["CONSECUTIVO_INTERNO"];
            // BtArrastarHist loads the selected history row into the form. BtModificar then puts
            // it in edit mode, which both saving changes and voiding need.
            Ayuda.Clic(form, "BtArrastarHist");
            pestanas.SelectedIndex = 0;
            Ayuda.Clic(form, "BtModificar");
        }

        /// <summary>
        /// Voiding RC-1 must mark the payment ANULADA and give its 400 back: 600 + 400 = 1,000.00,
        /// now shown with a thousands separator.
        /// </summary>
        [Fact]
        public void AnularUnPagoDevuelveElSaldoALaFactura()
        {
            var (shell, form) = PagoGuardadoYAbierto();
            // DialogResult.Yes answers the confirmation the void asks for.
            var textos = Ayuda.Responder(() => Ayuda.Clic(form, "BtAnularDoc"), DialogResult.Yes);
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("Anulado PAGOS RECIBIDOS Numero RC-1"));
            Assert.Equal("ANULADA", Sql("SELECT ESTADO FROM PR_PR").Rows[0][0]);
            Assert.Equal("1,000.00", Saldo());
            shell.Close();
        }

        /// <summary>
        /// Changes the payment method, type and bank of the reopened line plus the comment, then
        /// checks both the header and the detail row were rewritten.
        /// </summary>
        [Fact]
        public void ModificarUnPagoCambiaSuMedioDePago()
        {
            var (shell, form) = PagoGuardadoYAbierto();
            Editar(form, "DGDocumento", 0, "CLMetodoPago", "TRANSFERENCIA");
            Editar(form, "DGDocumento", 0, "CLtipoPago", "BANCOS");
            Editar(form, "DGDocumento", 0, "CLBancos", "BANCO CUENTA CORRIENTE");
            Ayuda.Campo<TextBox>(form, "txComentarios").Text = "pagado por banco";
            var textos = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("Modificado PAGOS RECIBIDOS"));
            Assert.Equal("pagado por banco", Sql("SELECT COMENTARIOS FROM PR_PR").Rows[0][0]);
            // CONCAT joins the two stored detail columns so one assertion covers both.
            Assert.Equal("TRANSFERENCIA BANCO CUENTA CORRIENTE", Sql("SELECT CONCAT(OP_METODOPAGO, ' ', OP_BANCOS) FROM PR_PR_DET").Rows[0][0]);
            shell.Close();
        }

        [Fact]
        public void UnAnticipoDeClienteSeGuardaConElImporteDigitado()
        {
            // Customer advances use the same Pagosrecibidos class, opened from a different menu
            // entry.
            var (shell, form) = Ayuda.AbrirDesdeMenu<Pagosrecibidos>("Anticipos Clientes");
            Ayuda.Clic(form, "BtNuevo");
            Ayuda.Campo<TextBox>(form, "txNITCC").Text = Nit;
            Ayuda.Llamar(form, "txNITCC_KeyDown", null, new KeyEventArgs(Keys.Enter));
            // the amount dialog opens on Actualizar: the person types 250 and accepts
            var escribir = new Timer { Interval = 50 };
            escribir.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is F_ImporteAnticipo importe && importe.Visible)
                    {
                        // The timer is stopped before it fills the dialog so it acts only once.
                        escribir.Stop();
                        Ayuda.Campo<TextBox>(importe, "txValor").Text = "250";
                        Ayuda.Clic(importe, "BtAceptar");
                        return;
                    }
            };
            escribir.Start();
            Ayuda.Clic(form, "btActualizar");
            // Disposed once Clic returns; if the dialog never appeared, this also ends the
            // ticking.
            escribir.Dispose();
            Editar(form, "DGDocumento", 0, "CLMetodoPago", "EFECTIVO");
            Editar(form, "DGDocumento", 0, "CLtipoPago", "CAJA GENERAL");
            Editar(form, "DGDocumento", 0, "CLBancos", "CAJA PRINCIPAL");
            // exactly what the document still owes
            Editar(form, "DGDocumento", 0, "CLValorAbono", "250");
            Editar(form, "DGDocumento", 0, "CLseleccion", true);
            Ayuda.Campo<ComboBox>(form, "CBcc").Text = "GENERAL";
            // ACL is the advance series, chosen as RC is for payments.
            Elegir(form, "CbConseSis", "ACL");
            var textos = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("ingresado ANTICIPOS CLIENTES"));
            // OP_VALORDOC keeps the typed "250", while OP_VALORABONO is stored formatted as
            // "250.00".
            Assert.Equal(new object[] { "250", "250.00" }, Sql("SELECT OP_VALORDOC, OP_VALORABONO FROM PR_ANT_C_DET").Rows[0].ItemArray);
            Assert.Equal("DOSCIENTOS CINCUENTA COP CON 00/100 (COLOMBIA PESOS)", Sql("SELECT VALOR_EN_LETRAS FROM PR_ANT_C").Rows[0][0]);
            // Debit 'D' first because of the descending order: 250.00 to 11050501 and 250.00
            // credited to 28050501.
            var rd = Sql("SELECT CUENTA_CONTABLE, CRE_DEB, VALOR FROM PR_ANT_C_RD ORDER BY CRE_DEB DESC");
            Assert.Equal(new[] { "11050501 D 250.00", "28050501 C 250.00" },
                rd.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).ToArray());
            shell.Close();
        }

        [Fact]
        public void RestablecerCarteraRecalculaElSaldoDesdeLosPagos()
        {
            // The payment exists only in PR_PR and PR_PR_DET, so the expected balance can only
            // come from the form adding up the payment lines.
            PagoGuardado("400.00");
            var (shell, form) = Ayuda.AbrirDesdeMenu<RestablecerCartera>("Restablecer Cartera");
            Ayuda.Campo<TextBox>(form, "txClienteRef").Text = Nit;
            // Only the sales documents, and of those only FACTURA DE VENTA, are checked, narrowing
            // the rebuild to this invoice type.
            Ayuda.Campo<ComboBox>(form, "cbDoc").Text = "Ventas";
            var docs = Ayuda.Campo<CheckedListBox>(form, "CHLdoc");
            // IndexOf returns -1 if the list lacks that item, and SetItemChecked would then throw.
            docs.SetItemChecked(docs.Items.IndexOf("FACTURA DE VENTA"), true);
            // Both buttons are clicked in this order before the balances are read.
            Ayuda.Clic(form, "BtEjecutar");
            Ayuda.Clic(form, "button1");
            Ayuda.SinErrores();
            var fv = Sql("SELECT CAR_SALDO, CAR_VALOR_PR, ESTADO_CARTERA FROM MK_FV WHERE NUMERO_DE_REF = @ref", ("@ref", Ref)).Rows[0];
            // Trace: 1000 total - 400 paid = 600.00 balance, 400.00 recorded as paid, and state
            // Abona because the invoice is only partly paid.
            Assert.Equal(new object[] { "600.00", "400.00", "Abona" }, fv.ItemArray);
            shell.Close();
        }
    

        /// <summary>
        /// Each test inserts at most one advance into the emptied PR_ANT_C, so the first row is
        /// that advance.
        /// </summary>
        static string SaldoAnticipo() => (string)Sql("SELECT CAR_SALDO FROM PR_ANT_C").Rows[0][0];

        /// <summary>
        /// Reconciles an advance ACL-1 of 1000 with the invoice: the whole advance on one side,
        /// aplicadoFactura on the invoice; clicks Guardar and returns the boxes' texts.
        /// </summary>
        static List<string> Reconciliar(string aplicadoFactura)
        {
            // Seeds advance ACL-1 of 1000 for the customer, unpaid and with no CAR_SALDO, so
            // SaldoAnticipo starts at the column's default.
            Sql("INSERT INTO PR_ANT_C (FC, NITCC, NOMBRE, NUMERO_DE_REF, MONEDA, ESTADO, CONSECUTIVO_INTERNO, CONSECUTIVO_SISTEMAS, PREFIJO, NUMERO_SISTEMAS, TOTAL, " +
                "DOC_FORMULARIO, DOC_NOMBRE, DOC_REFERENCIA, ESTADO_CARTERA) VALUES (NOW(), @nit, 'CLIENTE TESORERIA', @ref, 'COLOMBIA PESOS COP', '', '000000001', 1, " +
                "'ACL', 'ACL-1', '1000', 'ANTICIPOS CLIENTES', 'ANT_C', 'PR', 'Sin Pagar')", ("@nit", Nit), ("@ref", Ref));
            // RAC is the reconciliation series; PR_RA was emptied, so a saved reconciliation
            // becomes RAC-1.
            return Reconciliar("Reconciliacion Anticipos Clientes", "RAC", aplicadoFactura);
        }

        /// <summary>In the reconciliation form of menu entry <paramref name="menu"/>: the customer's first
        /// document whole (1000) against aplicadoFactura on the first related one, series <paramref name="serie"/>.</summary>
        static List<string> Reconciliar(string menu, string serie, string aplicadoFactura)
        {
            // Actualizar fills DGDocumento with the customer's documents of this reconciliation
            // type and DGRelacion with the documents they can be set against. The first row of
            // each is used.
            var (shell, form) = Ayuda.AbrirDesdeMenu<Reconciliaciones>(menu);
            Ayuda.Clic(form, "BtNuevo");
            Ayuda.Campo<TextBox>(form, "txNITCC").Text = Nit;
            Ayuda.Llamar(form, "txNITCC_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Ayuda.Clic(form, "btActualizar");
            // The document side always takes its whole 1000; only the related side varies, so the
            // two sides match only when aplicadoFactura is 1000.
            Editar(form, "DGDocumento", 0, "CLValorAbono", "1000");
            Editar(form, "DGDocumento", 0, "CLseleccion", true);
            Editar(form, "DGRelacion", 0, "CRValorAbono", aplicadoFactura);
            Editar(form, "DGRelacion", 0, "CRseleccion", true);
            Elegir(form, "CbConseSis", serie);
            // Errors are checked and the shell closed before returning, so callers only read the
            // database and the collected texts.
            var textos = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            shell.Close();
            return textos;
        }

        /// <summary>
        /// With 1000 against 1000 the save goes through and both balances end at 0.00. With 300
        /// against 1000 it is refused with the reconciliation message, and both CAR_SALDO columns
        /// keep their seeded empty value.
        /// </summary>
        [Theory]
        [InlineData("1000", true)]
        [InlineData("300", false)]
        public void UnaReconciliacionSoloSeGuardaSiSusDosLadosSumanIgual(string aplicadoFactura, bool guarda)
        {
            var textos = Reconciliar(aplicadoFactura);
            Assert.Equal(guarda, textos.Any(t => t.Contains("ingresado RECONCIALICION ANTICIPOS CLIENTES")));
            Assert.Equal(!guarda, textos.Any(t => t.Contains("No se Puede Guardar porque el Documento no esta Bien reconciliado")));
            Assert.Equal(guarda ? "0.00" : "", Saldo());
            Assert.Equal(guarda ? "0.00" : "", SaldoAnticipo());
        }

        [Fact]
        public void LaReconciliacionDeUnaNotaDebitoAbonaLaCuentaDeClientes()
        {
            // The debit-note reconciliation writes to the PE_RND tables, which the constructor
            // does not clear.
            foreach (string t in new[] { "PE_RND", "PE_RND_DET", "PE_RND_RD" }) Sql("DELETE FROM " + t);
            // Seeds a debit note ND-1 handled by Pagos Recibidos and a supplier invoice FP-1
            // handled by Pagos Efectuados, both of 1000 for the same customer. The reconciliation
            // sets one against the other.
            foreach (var (t, d, pre, metodo) in new[] { ("MK_ND", "NOTAS DEBITO", "ND", "Pagos Recibidos"), ("MK_FP", "FACTURA PROVEEDOR", "FP", "Pagos Efectuados") })
            {
                Sql("DELETE FROM " + t + " WHERE NUMERO_DE_REF = @ref", ("@ref", Ref));
                // CONCAT(@pre, '-1') builds ND-1 and FP-1, and the prefix is also stored as
                // DOC_NOMBRE.
                Sql("INSERT INTO " + t + " (FC, FCONTABLE, NITCC, NOMBRE, NUMERO_DE_REF, MONEDA, ESTADO, CONSECUTIVO_INTERNO, CONSECUTIVO_SISTEMAS, PREFIJO, NUMERO_SISTEMAS, " +
                    "TOTAL, DOC_FORMULARIO, DOC_NOMBRE, DOC_REFERENCIA, DOC_METODO_CARTERA, ESTADO_CARTERA) VALUES (NOW(), NOW(), @nit, 'CLIENTE TESORERIA', @ref, 'COLOMBIA PESOS COP', '', " +
                    "'TES000001', 1, @pre, CONCAT(@pre, '-1'), '1000', @d, @pre, 'MK', @m, 'Sin Pagar')", ("@nit", Nit), ("@ref", Ref), ("@pre", pre), ("@d", d), ("@m", metodo));
            }
            // 1000 against 1000, so the two sides match and the save goes through.
            Reconciliar("Reconciliacion Notas Debito", "RND", "1000");
            // the note's own journal debited 13050501: the reconciliation credits it back
            var rd = Sql("SELECT CUENTA_CONTABLE, CRE_DEB, VALOR FROM PE_RND_RD ORDER BY CRE_DEB");
            Assert.Equal(new[] { "13050501 C 1000.00", "22050501 D 1000.00" },
                rd.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]).ToArray());
        }

        /// <summary>
        /// Saves RAC-1, reopens it from history, saves a changed comment, then voids it. Both the
        /// invoice and the advance must return to 1,000.00 and the header keeps the comment with
        /// state ANULADA.
        /// </summary>
        [Fact]
        public void UnaReconciliacionTraidaDelHistorialSeModificaYAlAnularDevuelveLosSaldos()
        {
            Reconciliar("1000");
            var (shell, form) = Ayuda.AbrirDesdeMenu<Reconciliaciones>("Reconciliacion Anticipos Clientes");
            TraerYModificar(form);
            Ayuda.Campo<TextBox>(form, "txComentarios").Text = "revisada";
            // The same list collects the messages of the modify and the void, so both can be
            // searched at the end.
            var textos = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            // After the save the form leaves edit mode, so Modificar is clicked again before the
            // void button is used.
            Ayuda.Clic(form, "BtModificar");
            textos.AddRange(Ayuda.Responder(() => Ayuda.Clic(form, "BtAnularDoc"), DialogResult.Yes));
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("Modificado RECONCIALICION ANTICIPOS CLIENTES"));
            Assert.Contains(textos, t => t.Contains("Anulado RECONCIALICION ANTICIPOS CLIENTES Numero RAC-1"));
            Assert.Equal("revisada ANULADA", Sql("SELECT CONCAT(COMENTARIOS, ' ', ESTADO) FROM PR_RA").Rows[0][0]);
            Assert.Equal("1,000.00", Saldo());
            Assert.Equal("1,000.00", SaldoAnticipo());
            shell.Close();
        }
    

        [Fact]
        public void PagoInmediatoMuestraElSaldoYPagaLaFactura()
        {
            // The direct payment of 400 leaves CAR_SALDO untouched, so the 600.00 shown can only
            // come from 1000 minus the stored payment lines.
            PagoGuardado("400.00");
            // as FormVentas opens it for the invoice just saved
            var form = new PagoInmediato
            {
                NumRefCliente = Ref, RecivoEfec = "Pagos Recibidos", DocumentoPago = "FACTURA DE VENTA",
                consecutivoInterno = "TES000001", numerosistema = "FVT-1", tablaFormulario = "MK_FV", totaldoc = "1000"
            };
            // The property values are set before Show, so the form has them when it loads.
            form.Show();
            Assert.Equal("600.00", Ayuda.Campo<TextBox>(form, "txSaldo").Text);
            // Paying the 600 still owed: 1000 - 400 - 600 leaves 0.00 on the invoice.
            Editar(form, "DGDocumento", 0, "CLValor", "600");
            Ayuda.Campo<ComboBox>(form, "CBcc").Text = "GENERAL";
            Ayuda.Responder(() => Ayuda.Clic(form, "BtAceptar"));
            Ayuda.SinErrores();
            // Aceptar must end the dialog with OK, which the calling form can test.
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("0.00", Saldo());
            // Excluding TESPR0009 skips the seeded payment and finds the row the dialog wrote.
            Assert.Equal("600.00", Sql("SELECT OP_VALORABONO FROM PR_PR_DET WHERE CONSECUTIVO_INTERNO <> 'TESPR0009'").Rows[0][0]);
            Assert.Equal("SEISCIENTOS COP CON 00/100 (COLOMBIA PESOS)", Sql("SELECT VALOR_EN_LETRAS FROM PR_PR WHERE CONSECUTIVO_INTERNO <> 'TESPR0009'").Rows[0][0]);
            form.Close();
        }
    

        /// <summary>
        /// No earlier payment here, so the balance is 1000 - 250.50 = 749.50. The cell must keep
        /// the two decimals as typed.
        /// </summary>
        [Fact]
        public void PagoInmediatoGuardaElImporteConDecimalesDigitado()
        {
            var form = new PagoInmediato
            {
                NumRefCliente = Ref, RecivoEfec = "Pagos Recibidos", DocumentoPago = "FACTURA DE VENTA",
                consecutivoInterno = "TES000001", numerosistema = "FVT-1", tablaFormulario = "MK_FV", totaldoc = "1000"
            };
            form.Show();
            Editar(form, "DGDocumento", 0, "CLValor", "250.50");
            // Read right after the edit, so the CellEndEdit handler must leave "250.50" as it is.
            Assert.Equal("250.50", Ayuda.Campo<DataGridView>(form, "DGDocumento").Rows[0].Cells["CLValor"].Value);
            Ayuda.Campo<ComboBox>(form, "CBcc").Text = "GENERAL";
            Ayuda.Responder(() => Ayuda.Clic(form, "BtAceptar"));
            Ayuda.SinErrores();
            Assert.Equal("250.50", Sql("SELECT OP_VALORABONO FROM PR_PR_DET").Rows[0][0]);
            Assert.Equal("749.50", Saldo());
            form.Close();
        }

        [Fact]
        public void UnaReconciliacionConApostrofoEnElNombreGuardaSusLineas()
        {
            // The doubled quote is SQL escaping: the stored NOMBRE holds one apostrophe, which the
            // reconciliation's own inserts must cope with.
            Sql("UPDATE MK_FV SET NOMBRE = 'CLIENTE D''ANGELO' WHERE NUMERO_DE_REF = @ref", ("@ref", Ref));
            var textos = Reconciliar("1000");
            Assert.Contains(textos, t => t.Contains("ingresado RECONCIALICION ANTICIPOS CLIENTES"));
            // Two detail rows are expected, one for the advance side and one for the invoice side.
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM PR_RA_DET").Rows[0][0]));
            Assert.Equal("0.00", Saldo());
        }

        [Fact]
        public void UnPagoSeRechazaSiOtroPagoLlegoDespuesDeCargarLosDocumentos()
        {
            // The form loads the invoice first; then a payment of 100 is written behind its back,
            // so the data the form holds is out of date at save time.
            var (shell, form) = PagoPreparado("400");
            PagoGuardado("100.00");
            var textos = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("debe haber alguien pagando algun documento"));
            // Only the directly written payment exists, so the save of 400 wrote no header.
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM PR_PR").Rows[0][0]));
            // 1000 - 100 = 900.00: the stored balance reflects the direct payment of 100 once the
            // refused save has run.
            Assert.Equal("900.00", Saldo());
            shell.Close();
        }

        /// <summary>
        /// Case one lists this form by name among the closed forms of the current month; case two
        /// blocks the whole month; case three lists a longer name that only contains "PAGOS
        /// RECIBIDOS", and must not block this form.
        /// </summary>
        [Theory]
        [InlineData("-PAGOS RECIBIDOS.", "NO", true)]
        [InlineData("", "SI", true)]
        [InlineData("-PAGOS RECIBIDOS EFECTIVO.", "NO", false)]
        public void ElPeriodoCerradoImpideGuardarElPago(string cerrados, string bloqueado, bool impide)
        {
            // Only the row for the current year and month changes. If there is no such row nothing
            // changes, and Dispose resets all rows afterwards.
            Sql("UPDATE TB_Periodos SET FORMULARIO = @f, BLOQUEADO = @b WHERE ANO = YEAR(NOW()) AND MES_NUMBER = MONTH(NOW())", ("@f", cerrados), ("@b", bloqueado));
            var (shell, form) = PagoPreparado("400");
            var textos = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal(impide, textos.Any(t => t.Contains("Periodos BLoqueados para Fecha Actual o Contable")));
            // A refused save leaves PR_PR empty; an allowed one writes one header.
            Assert.Equal(impide ? 0 : 1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM PR_PR").Rows[0][0]));
            shell.Close();
        }
    

        [Fact]
        public void VerFormularioDelHistorialAbreLaReconciliacionGuardada()
        {
            // Seeds reconciliation RAC-7 with total 400.00 and pending balance 100.00, independent
            // of the constructor's invoice amounts.
            Sql("INSERT INTO PR_RA (FC, FCONTABLE, NITCC, NOMBRE, NUMERO_DE_REF, MONEDA, ESTADO, CC, CONSECUTIVO_INTERNO, CONSECUTIVO_SISTEMAS, PREFIJO, " +
                "NUMERO_SISTEMAS, TOTAL, SALDO_PENDIENTE, DOC_FORMULARIO, DOC_NOMBRE, DOC_REFERENCIA) VALUES (NOW(), NOW(), @nit, 'CLIENTE TESORERIA', @ref, " +
                "'COLOMBIA PESOS COP', '', 'GENERAL', '000000007', 7, 'RAC', 'RAC-7', '400.00', '100.00', 'RECONCIALICION ANTICIPOS CLIENTES', 'RA', 'PR')", ("@nit", Nit), ("@ref", Ref));
            // COPIA_TOTAL marks which detail row belongs to the document side (the advance) and
            // which to the related side (the invoice).
            Sql("INSERT INTO PR_RA_DET (FC, FCONTABLE, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, OP_NUMEROINTERNO, OP_NUMEROSISTEMA, OP_TIPODOCUMENTO, OP_NOMBRETABLA, " +
                "OP_VALORDOC, OP_VALORABONO, COPIA_TOTAL) VALUES (NOW(), NOW(), '000000007', 'RAC-7', '000000001', 'ACL-1', 'ANTICIPOS CLIENTES', 'PR_ANT_C', '500', '400.00', 'Documento'), " +
                "(NOW(), NOW(), '000000007', 'RAC-7', 'TES000001', 'FVT-1', 'FACTURA DE VENTA', 'MK_FV', '1000', '400.00', 'Relacion')");
            // No BtNuevo here: the customer is entered only so that the history lists this
            // customer's RAC-7.
            var (shell, form) = Ayuda.AbrirDesdeMenu<Reconciliaciones>("Reconciliacion Anticipos Clientes");
            Ayuda.Campo<TextBox>(form, "txNITCC").Text = Nit;
            Ayuda.Llamar(form, "txNITCC_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Ayuda.Campo<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Ayuda.Clic(form, "BtActHist");
            // No history row is picked, so the grid's default current row, the only one, is the
            // one opened.
            Ayuda.Clic(form, "BtVerForm");
            // The shell hosts the document in a new Reconciliaciones window, which becomes its
            // active form.
            var abierta = (Reconciliaciones)shell.FormularioActivo;
            Assert.NotSame(form, abierta);
            var textos = Ayuda.Responder(() =>
            {
                // Waits at most 40 × 50 ms, about two seconds, for the new form to load the
                // document. DoEvents lets its pending work run, and running this inside Responder
                // captures any box raised while loading, which must not occur.
                for (int i = 0; i < 40 && Ayuda.Campo<TextBox>(abierta, "txNumInterno").Text != "000000007"; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
            });
            Ayuda.SinErrores();
            Assert.Empty(textos);
            Assert.Equal("000000007", Ayuda.Campo<TextBox>(abierta, "txNumInterno").Text);
            Assert.Equal("CLIENTE TESORERIA", Ayuda.Campo<TextBox>(abierta, "txNombre").Text);
            // the pending balance goes to its box; the caption beside keeps its text
            Assert.Equal("100.00", Ayuda.Campo<TextBox>(abierta, "txSaldo").Text);
            // The pending amount goes into txSaldo, while vtxPendientes keeps its caption text.
            Assert.Equal("Pagos anteriores", Ayuda.Campo<TextBox>(abierta, "vtxPendientes").Text);
            shell.Close();
        }

        /// <summary>An unpaid advance of 1,000 from the test's customer, listed in a new advance reconciliation.</summary>
        static (Com_eldarel.SapLikeLayoutForm, Reconciliaciones) ReconciliacionConAnticipo()
        {
            // Same advance ACL-1 as Reconciliar seeds, but the form is returned open with both
            // grids loaded, so the caller can edit the lines itself.
            Sql("INSERT INTO PR_ANT_C (FC, NITCC, NOMBRE, NUMERO_DE_REF, MONEDA, ESTADO, CONSECUTIVO_INTERNO, CONSECUTIVO_SISTEMAS, PREFIJO, NUMERO_SISTEMAS, TOTAL, " +
                "DOC_FORMULARIO, DOC_NOMBRE, DOC_REFERENCIA, ESTADO_CARTERA) VALUES (NOW(), @nit, 'CLIENTE TESORERIA', @ref, 'COLOMBIA PESOS COP', '', '000000001', 1, " +
                "'ACL', 'ACL-1', '1000', 'ANTICIPOS CLIENTES', 'ANT_C', 'PR', 'Sin Pagar')", ("@nit", Nit), ("@ref", Ref));
            var (shell, form) = Ayuda.AbrirDesdeMenu<Reconciliaciones>("Reconciliacion Anticipos Clientes");
            Ayuda.Clic(form, "BtNuevo");
            Ayuda.Campo<TextBox>(form, "txNITCC").Text = Nit;
            Ayuda.Llamar(form, "txNITCC_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Ayuda.Clic(form, "btActualizar");
            return (shell, form);
        }

        [Fact]
        public void UnAbonoEnCeroEnLaReconciliacionPagaElSaldoYLoDejaEnCero()
        {
            // Zero on both sides: each side's amount becomes the document's whole 1,000.00, its
            // balance "0" and its state Pagado Total.
            var (shell, form) = ReconciliacionConAnticipo();
            // a zero on either side takes the whole amount: the balance shown is then zero
            Editar(form, "DGDocumento", 0, "CLValorAbono", "0");
            Editar(form, "DGRelacion", 0, "CRValorAbono", "0");
            Ayuda.SinErrores();
            var doc = Ayuda.Campo<DataGridView>(form, "DGDocumento").Rows[0];
            var rel = Ayuda.Campo<DataGridView>(form, "DGRelacion").Rows[0];
            // The amount comes back formatted while the balance is a bare "0", so the expected
            // values differ in format.
            Assert.Equal(new object[] { "1,000.00", "0", "Pagado Total" },
                new[] { doc.Cells["CLValorAbono"].Value, doc.Cells["ClSaldoFactura"].Value, doc.Cells["CLValorEstadoCartera"].Value });
            Assert.Equal(new object[] { "1,000.00", "0", "Pagado Total" },
                new[] { rel.Cells["CRValorAbono"].Value, rel.Cells["CRSaldoFactura"].Value, rel.Cells["CRValorEstadoCartera"].Value });
            shell.Close();
        }

        [Fact]
        public void SiElDiarioDelPagoNoSeEscribeSeMuestraElError()
        {
            // the journal table refuses its lines, so the journal procedure fails
            Sql("CREATE TRIGGER TES_SIN_DIARIO BEFORE INSERT ON PR_PR_RD FOR EACH ROW SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'diario cerrado'");
            try
            {
                // First path: saving through Pagos Recibidos. The shell is closed before the
                // second path starts.
                var (shell, form) = PagoPreparado("400");
                var textos = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
                shell.Close();
                // Second path: the pay-now dialog with the same properties FormVentas would pass
                // for this invoice.
                var inmediato = new PagoInmediato
                {
                    NumRefCliente = Ref, RecivoEfec = "Pagos Recibidos", DocumentoPago = "FACTURA DE VENTA",
                    consecutivoInterno = "TES000001", numerosistema = "FVT-1", tablaFormulario = "MK_FV", totaldoc = "1000"
                };
                inmediato.Show();
                Editar(inmediato, "DGDocumento", 0, "CLValor", "600");
                Ayuda.Campo<ComboBox>(inmediato, "CBcc").Text = "GENERAL";
                textos.AddRange(Ayuda.Responder(() => Ayuda.Clic(inmediato, "BtAceptar")));
                inmediato.Close();
                Ayuda.SinErrores();
                // Pagos Recibidos, then the pay-now dialog: each shows the procedure's error
                Assert.Equal(2, textos.Count(t => t.Contains("diario cerrado")));
                // Neither path leaves any journal line behind.
                Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM PR_PR_RD").Rows[0][0]));
            }
            finally { Sql("DROP TRIGGER IF EXISTS TES_SIN_DIARIO"); }
        }

        [Fact]
        public void UnaFacturaConAbonosMuestraSuEstadoGuardado()
        {
            // as a payment of 400 leaves the invoice: paid amount and state, no reconciliation
            Sql("UPDATE MK_FV SET CAR_VALOR_PR = '400.00', CAR_VALOR_TOTAL = '400.00', CAR_SALDO = '600.00', ESTADO_CARTERA = 'Abona' WHERE NUMERO_DE_REF = @ref", ("@ref", Ref));
            var (shell, form) = FacturasDelCliente();
            var dg = Ayuda.Campo<DataGridView>(form, "DGDocumento");
            // The current cell selects the invoice row that ToolSpago works on.
            dg.CurrentCell = dg.Rows[0].Cells["CLNumeroInterno"];
            Ayuda.Clic(form, "ToolSpago");
            Ayuda.SinErrores();
            // the loaded line and the line "Otro pago" adds for the same invoice
            Assert.Equal(new object[] { "Abona", "Abona" }, new[] { dg.Rows[0].Cells["CLValorEstadoCartera"].Value, dg.Rows[1].Cells["CLValorEstadoCartera"].Value });
            shell.Close();
            // A reconciliation for a new advance must list the same invoice on its related side
            // with the stored state Abona.
            var (shell2, recon) = ReconciliacionConAnticipo();
            Ayuda.SinErrores();
            Assert.Equal("Abona", Ayuda.Campo<DataGridView>(recon, "DGRelacion").Rows[0].Cells["CRValorEstadoCartera"].Value);
            shell2.Close();
        }
    }
}
