/*
 * Integration tests for the accounting report forms, each opened through its menu entry, that
 * check what the forms compute and export. The constructor seeds a document type named PRUEBA
 * INFORMES with an invoice and a payment in the fiscal and NIIF books, plus one fiscal journal
 * entry in CONT_RD. Each test fills a form's filters, clicks its run button and reads the grid's
 * table back, following Filtrar, then BtEjecutar, then Grid, then Totales. Guardar and EnDialogo
 * answer the modal dialogs a blocking action opens by polling with a WinForms timer. Tests that
 * post their own entries delete them in finally, and Dispose drops the document type's
 * registration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test case, so the constructor and Dispose run around
    /// every single test and theory row.
    /// </summary>
    public class InformesContablesTests : IDisposable
    {
        // The balance report (informeContabilidadAuxBCFV) sets the thread's culture when it loads.
        readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture, culturaUI = Thread.CurrentThread.CurrentUICulture;

        /// <summary>
        /// Ayuda.Iniciar runs before Sembrar, so seeding happens after whatever set-up Iniciar
        /// performs, once per test.
        /// </summary>
        public InformesContablesTests() { Ayuda.Iniciar(); Sembrar(); }

        /// <summary>
        /// The test document type leaves FormulariosDetalles again: other forms walk every document
        /// type and expect tables (_RET, ...) it does not have.
        /// </summary>
        public void Dispose()
        {
            // Sembrar inserts this row on every construction, before its early return, so it has
            // to be deleted on every disposal. Deleting by FORMULARIO removes it however many
            // times it was added.
            new DBconMysql().Insert("DELETE FROM FormulariosDetalles WHERE FORMULARIO = 'PRUEBA INFORMES'");
            // Puts back the cultures captured when the instance was built, so a report that
            // changed them cannot affect the next test's parsing.
            Thread.CurrentThread.CurrentCulture = cultura;
            Thread.CurrentThread.CurrentUICulture = culturaUI;
        }

        /// <summary>
        /// The same text is used as the FORMULARIO value in the seed SQL and as the item name
        /// looked up in the CHLdoc checked list.
        /// </summary>
        internal const string Documento = "PRUEBA INFORMES";

        /// <summary>
        /// A document type with accounting (PRUEBA_INFORMES and its _RD lines): an invoice (2031-03-10)
        /// and a payment (2031-03-12) with fiscal and NIIF lines, plus a fiscal journal entry in CONT_RD.
        /// </summary>
        static void Sembrar()
        {
            var db = new DBconMysql();
            // IF NOT EXISTS makes the two table creations harmless on later runs. The tables copy
            // the layout of CONT_RD_DOC and PLANTILLA_RD.
            db.Insert("CREATE TABLE IF NOT EXISTS PRUEBA_INFORMES LIKE CONT_RD_DOC");
            db.Insert("CREATE TABLE IF NOT EXISTS PRUEBA_INFORMES_RD LIKE PLANTILLA_RD");
            db.Insert("INSERT INTO FormulariosDetalles (FORMULARIO, REFERENCIA, NOMBRE, CONTABILIDAD) VALUES ('PRUEBA INFORMES', 'PRUEBA', 'INFORMES', 'SI')");
            // The seeded documents are never deleted. If PI-1 already exists, the accounts and
            // postings below were written on an earlier run and are skipped, so their totals are
            // not doubled.
            if (db.Select("SELECT ID FROM PRUEBA_INFORMES WHERE CONSECUTIVO_INTERNO = 'PI-1'").Rows.Count > 0) return;
            // Each entry is "code|name". Every level from the one-digit class down to the
            // eight-digit account is listed, so the reports have parent accounts to roll postings
            // into.
            foreach (var c in new[] {
                "1|ACTIVO", "11|DISPONIBLE", "1105|CAJA", "110505|CAJA GENERAL", "11050501|CAJA PRINCIPAL",
                "13|DEUDORES", "1305|CLIENTES", "130505|NACIONALES", "13050501|CLIENTES NACIONALES",
                "2|PASIVO", "24|IMPUESTOS", "2408|IVA POR PAGAR", "240801|IVA GENERADO", "24080101|IVA GENERADO 19",
                "4|INGRESOS", "41|OPERACIONALES", "4135|COMERCIO", "413505|VENTAS", "41350501|VENTAS GRAVADAS" })
            {
                var p = c.Split('|');
                // The row is inserted only if the account is absent. The NIIF name is the fiscal
                // name plus " NIIF", which ElLibroFiscalMuestraLosNombresFiscales relies on when
                // it expects "DISPONIBLE" for account 11.
                db.Insert("INSERT INTO PUC (CUENTA, NOMBRE, NOMBRE_NIFF) SELECT '" + p[0] + "', '" + p[1] + "', '" + p[1] + " NIIF' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM PUC WHERE CUENTA = '" + p[0] + "')");
            }
            // Invoice FV-1 and payment RC-1 of the test document type.
            db.Insert("INSERT INTO PRUEBA_INFORMES (CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, FORMULARIO, NITCC, NUMERO_DE_REF, ESTADO, FC, FCONTABLE, CC) VALUES " +
                "('PI-1', 'FV-1', 'PRUEBA INFORMES', 'PRUEBA INFORMES', '900100', 'C900100', '', '2031-03-10 10:00:00', '2031-03-10 10:00:00', 'Ventas')," +
                "('PI-2', 'RC-1', 'PRUEBA INFORMES', 'PRUEBA INFORMES', '900100', 'C900100', '', '2031-03-12 10:00:00', '2031-03-12 10:00:00', 'Ventas')");
            // Builds one value tuple for the _RD insert. VALOR is text with a comma thousands
            // separator, and libro is F for fiscal or N for NIIF. FC and FCONTABLE get the same
            // timestamp.
            string L(string doc, string cta, string cd, string valor, string libro, string fecha) =>
                "('" + doc + "', 'PRUEBA INFORMES', '" + cta + "', '" + cd + "', '" + valor + "', '" + libro + "', '', '" + fecha + "', '" + fecha + "', 'Ventas', '900100', 'C900100', 'CLIENTE PRUEBA')";
            // Fiscal book: debits 1,190 + 500 = 1,690 and credits 1,000 + 190 + 500 = 1,690. NIIF
            // book: 1,000 + 500 on each side, with no VAT line. Account 13050501 ends with fiscal
            // debits of 1,190 and credits of 500.
            db.Insert("INSERT INTO PRUEBA_INFORMES_RD (NUMERO_INTERNO_DOC, FORMULARIO, CUENTA_CONTABLE, CRE_DEB, VALOR, CONTABILIDAD, ESTADO, FC, FCONTABLE, CC, NITCC, NUMERO_DE_REF, NOMBRE_TER) VALUES " + string.Join(",", new[] {
                L("PI-1", "13050501", "D", "1,190.00", "F", "2031-03-10 10:00:00"),
                L("PI-1", "41350501", "C", "1,000.00", "F", "2031-03-10 10:00:00"),
                L("PI-1", "24080101", "C", "190.00", "F", "2031-03-10 10:00:00"),
                L("PI-1", "13050501", "D", "1,000.00", "N", "2031-03-10 10:00:00"),
                L("PI-1", "41350501", "C", "1,000.00", "N", "2031-03-10 10:00:00"),
                L("PI-2", "11050501", "D", "500.00", "F", "2031-03-12 10:00:00"),
                L("PI-2", "13050501", "C", "500.00", "F", "2031-03-12 10:00:00"),
                L("PI-2", "11050501", "D", "500.00", "N", "2031-03-12 10:00:00"),
                L("PI-2", "13050501", "C", "500.00", "N", "2031-03-12 10:00:00") }));
            // A journal entry (REGISTRO DIARIO) of 100: cash against sales, fiscal book.
            db.Insert("INSERT INTO CONT_RD_DOC (NUMERO_INTERNO, FORMULARIO, NITCC, NUMERO_DE_REF, ESTADO, FC, FCONTABLE, CC) VALUES ('RDP-1', 'REGISTRO DIARIO CONTABILIDAD', '900100', 'C900100', '', '2031-03-15 10:00:00', '2031-03-15 10:00:00', 'Ventas')");
            // These two lines add 100 on each side of the fiscal book on 15 March. A report that
            // reads CONT_RD therefore totals 1,790 instead of 1,690.
            db.Insert("INSERT INTO CONT_RD (NUMERO_INTERNO_DOC, FORMULARIO, CUENTA_CONTABLE, CRE_DEB, VALOR, CONTABILIDAD, ESTADO, FC, FCONTABLE, CC, NITCC, NUMERO_DE_REF, NOMBRE_TER) VALUES " +
                "('RDP-1', 'REGISTRO DIARIO CONTABILIDAD', '11050501', 'D', '100.00', 'F', '', '2031-03-15 10:00:00', '2031-03-15 10:00:00', 'Ventas', '900100', 'C900100', 'CLIENTE PRUEBA')," +
                "('RDP-1', 'REGISTRO DIARIO CONTABILIDAD', '41350501', 'C', '100.00', 'F', '', '2031-03-15 10:00:00', '2031-03-15 10:00:00', 'Ventas', '900100', 'C900100', 'CLIENTE PRUEBA')");
        }

        /// <summary>
        /// Sets the period and the book; every document type stays ticked as the form opens.
        /// </summary>
        static void Filtrar(Form f, string de, string hasta, bool niif = false)
        {
            // Parsing with the invariant culture keeps the test dates independent of the thread
            // culture, which the report may change when it loads.
            Ayuda.Campo<DateTimePicker>(f, "DTfechaDE").Value = DateTime.Parse(de, CultureInfo.InvariantCulture);
            Ayuda.Campo<DateTimePicker>(f, "DTfechaHASTA").Value = DateTime.Parse(hasta, CultureInfo.InvariantCulture);
            // Exactly one radio button is set, so the book is always chosen explicitly rather than
            // left at whatever the form defaulted to.
            if (niif) Ayuda.Campo<RadioButton>(f, "RDBNiff").Checked = true;
            else Ayuda.Campo<RadioButton>(f, "RDBFiscal").Checked = true;
            // Fails early if the test document type is not ticked by default, because every
            // expected total below depends on its postings being read.
            Assert.Contains(Documento, Ayuda.Campo<CheckedListBox>(f, "CHLdoc").CheckedItems.Cast<object>().Select(o => o.ToString()));
        }

        /// <summary>
        /// Runs accion while answering the save dialog it opens as a person would: types the file
        /// name into the dialog and presses its Save button.
        /// </summary>
        static void Guardar(Action accion, string archivo)
        {
            // A WinForms timer ticks through the UI message loop. While accion sits inside a modal
            // dialog, that dialog's own loop keeps delivering the ticks, so the handler can act on
            // the dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToArray takes a snapshot, because clicking Save closes the dialog and changes
                // Application.OpenForms while the loop is still running.
                foreach (Form d in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!d.Modal) continue;
                    var controles = Todos(d).ToList();
                    // A dialog counts as the save dialog only if it has a combo box whose text is
                    // "_" and a button captioned "Save". Any other modal form is skipped.
                    var nombre = controles.OfType<ComboBox>().FirstOrDefault(c => c.Text == "_");
                    var guardar = controles.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
                    if (nombre == null || guardar == null) continue;
                    nombre.Text = archivo;
                    // The timer keeps ticking after this click, but once the dialog closes no form
                    // matches, so nothing is clicked twice.
                    guardar.PerformClick();
                }
            };
            timer.Start();
            // The finally block stops and disposes the timer even if accion throws, so no stray
            // ticks reach later tests.
            try { accion(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each control before its children, so
        /// controls nested in panels are found too.
        /// </summary>
        static IEnumerable<Control> Todos(Control c)
        {
            foreach (Control h in c.Controls)
            {
                yield return h;
                foreach (Control n in Todos(h)) yield return n;
            }
        }

        /// <summary>The table the report grid shows (through its BindingSource).</summary>
        static DataTable Grid(Form f, string campo = "DGDocumento")
        {
            // The grid may be bound through a BindingSource that wraps either a DataView or a
            // DataTable, so one level of wrapping is removed first.
            object ds = Ayuda.Campo<DataGridView>(f, campo).DataSource;
            if (ds is BindingSource bs) ds = bs.DataSource;
            // ToTable copies only the rows the view shows, with its filter and sort. Rows hidden
            // by the level filter are therefore left out of what the tests read.
            if (ds is DataView dv) return dv.ToTable();
            // DefaultView applies any RowFilter set on the table itself. The result is a copy, so
            // changing it never reaches the grid.
            return ((DataTable)ds).DefaultView.ToTable();
        }

        /// <summary>
        /// NumberStyles.Number accepts the comma thousands separator, so "1,190.00" parses as 1190.
        /// Empty or non-numeric text throws.
        /// </summary>
        static double Num(object v) => double.Parse(v.ToString(), NumberStyles.Number | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);

        /// <summary>Debits and credits of the class accounts (level 1), or of every row where the report lists only movements.</summary>
        static (double debitos, double creditos) Totales(DataTable t)
        {
            // One-character accounts are the class rows, and each already holds the roll-up of
            // everything below it. Summing only those rows avoids counting a posting once per
            // level. Example with the fiscal seed: class 1 has debits 1,190 + 500 + 100, class 4
            // has debits 0, so the total is 1,790.
            var filas = t.Rows.Cast<DataRow>().Where(r => r["CUENTA"].ToString().Length == 1).ToList();
            // Reports without class rows list only movements, so every row is summed. On an empty
            // table both sums come out 0.
            if (filas.Count == 0) filas = t.Rows.Cast<DataRow>().ToList();
            // Reports name the columns in either plural or singular form, so whichever one the
            // table has is used.
            string d = t.Columns.Contains("Debitos") ? "Debitos" : "Debito", c = t.Columns.Contains("Creditos") ? "Creditos" : "Credito";
            return (filas.Sum(r => Num(r[d])), filas.Sum(r => Num(r[c])));
        }

        static DataTable Ejecutar(Form f, string de, string hasta, bool niif = false)
        {
            // The filters must be set before the click, and SinErrores is checked before the grid
            // is read, so a failed run is reported as an error rather than as wrong totals.
            Filtrar(f, de, hasta, niif);
            Ayuda.Clic(f, "BtEjecutar");
            Ayuda.SinErrores();
            return Grid(f);
        }

        // Fiscal: invoice 1,190 (sales 1,000 + VAT 190), payment 500, journal entry 100 (the trial
        // balance reads only the documents' journals, not CONT_RD). NIIF: invoice 1,000, payment 500.
        [Theory]
        [InlineData("Balance de Prueba", false, 1690, "13", 1190, 500)]
        [InlineData("Balance de Prueba con Vista", false, 1790, "13", 1190, 500)]
        [InlineData("Balance de Prueba por Tercero", false, 1790, "13", 1190, 500)]
        [InlineData("Balance de Cuentas", false, 1790, "13", 1190, 500)]
        [InlineData("Libros Contables", false, 1790, "13", 1190, 500)]
        [InlineData("Movimientos por Tercero", false, 1790, "13050501", 1190, 500)]
        [InlineData("Balance General", false, 1790, "13", 1190, 500)]
        [InlineData("Estado de Resultados", false, 1790, "13", 1190, 500)]
        [InlineData("Balance de Prueba", true, 1500, "13", 1000, 500)]
        [InlineData("Balance de Prueba con Vista", true, 1500, "1305", 1000, 500)]
        [InlineData("Movimientos por Tercero", true, 1500, "13050501", 1000, 500)]
        public void ElInformeSumaLosAsientosDelPeriodoPorCuentaYLibro(string nodo, bool niif, double total, string cuenta, double debitos, double creditos)
        {
            // AbrirDesdeMenu returns the shell and the report form. Closing the shell in finally
            // also ends the report, even when an assertion fails.
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(nodo);
            try
            {
                DataTable t = Ejecutar(f, "2031-03-01", "2031-03-31", niif);
                var (d, c) = Totales(t);
                // Debits and credits must both equal the expected total. Example: the fiscal book
                // with CONT_RD gives 1,790 on each side.
                Assert.Equal(total, d);
                Assert.Equal(total, c);
                // Where the report has a row per partner, the test's partner (other tests post to 13050501 too).
                DataRow fila = t.Rows.Cast<DataRow>().Where(r => r["CUENTA"].ToString() == cuenta)
                    .OrderBy(r => t.Columns.Contains("NITCC") && r["NITCC"].ToString() == "900100" ? 0 : 1).First();
                // For the fiscal book, account 13 (or 13050501) shows 1,190 of debits from the
                // invoice and 500 of credits from the payment. For the NIIF book the debit is
                // 1,000, because that book has no VAT line.
                Assert.Equal(debitos, Num(fila[t.Columns.Contains("Debitos") ? "Debitos" : "Debito"]));
                Assert.Equal(creditos, Num(fila[t.Columns.Contains("Creditos") ? "Creditos" : "Credito"]));
            }
            finally { shell.Close(); }
        }

        [Theory]
        [InlineData("Balance de Prueba")]
        [InlineData("Balance de Prueba con Vista")]
        [InlineData("Balance de Prueba por Tercero")]
        [InlineData("Balance de Cuentas")]
        [InlineData("Libros Contables")]
        [InlineData("Movimientos por Tercero")]
        [InlineData("Balance General")]
        [InlineData("Estado de Resultados")]
        public void UnPeriodoSinAsientosDaTotalesEnCero(string nodo)
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(nodo);
            try
            {
                // No entries are seeded in May 2031, so both sums must be 0, whether the grid
                // shows zero-valued class rows or no rows at all.
                var (d, c) = Totales(Ejecutar(f, "2031-05-01", "2031-05-31"));
                Assert.Equal(0, d);
                Assert.Equal(0, c);
            }
            finally { shell.Close(); }
        }

        [Theory]
        [InlineData("Balance de Prueba", "CSV")]
        [InlineData("Balance de Prueba", "Excel")]
        [InlineData("Balance de Prueba con Vista", "CSV")]
        [InlineData("Balance de Prueba con Vista", "Excel")]
        [InlineData("Balance de Prueba por Tercero", "CSV")]
        [InlineData("Balance de Prueba por Tercero", "Excel")]
        [InlineData("Balance de Cuentas", "CSV")]
        [InlineData("Balance de Cuentas", "Excel")]
        [InlineData("Libros Contables", "CSV")]
        [InlineData("Libros Contables", "Excel")]
        [InlineData("Movimientos por Tercero", "CSV")]
        [InlineData("Movimientos por Tercero", "Excel")]
        [InlineData("Balance General", "CSV")]
        [InlineData("Balance General", "Excel")]
        [InlineData("Estado de Resultados", "CSV")]
        [InlineData("Estado de Resultados", "Excel")]
        [InlineData("Movimiento de Cuentas por Detalle", "CSV")]
        [InlineData("Movimiento de Cuentas por Detalle", "Excel")]
        public void LaExportacionEscribeLasFilasDelInforme(string nodo, string formato)
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(nodo);
            // A GUID in the file name keeps parallel or repeated runs from overwriting each
            // other's file, and the extension follows the chosen format.
            string archivo = Path.Combine(Path.GetTempPath(), "informe_" + Guid.NewGuid().ToString("N") + (formato == "CSV" ? ".csv" : ".xlsx"));
            try
            {
                // This report lists a single account, so it needs one entered before it can
                // produce rows.
                if (nodo == "Movimiento de Cuentas por Detalle") Ayuda.Campo<TextBox>(f, "txClienteRef").Text = "13050501";
                DataTable t = Ejecutar(f, "2031-03-01", "2031-03-31");
                // Setting the format in the toolstrip combo starts the export, which opens the
                // save dialog that Guardar answers with the temporary path.
                Guardar(() => Ayuda.Campo<ToolStripComboBox>(f, "toolStripComboBox1").Text = formato, archivo);
                Ayuda.SinErrores();
                List<string> celdas;
                if (formato == "CSV")
                    celdas = File.ReadAllLines(archivo, System.Text.Encoding.Default).Skip(1).Select(l => l.Split(';')[t.Columns.IndexOf("CUENTA")].Trim('"')).ToList();
                else
                    using (var libro = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Open(archivo, false))
                        celdas = libro.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Cell>().Select(c => c.InnerText).ToList();
                // Without at least one row, the loop below would check nothing and the test would
                // pass on an empty export.
                Assert.NotEmpty(t.Rows);
                foreach (DataRow r in t.Rows) Assert.Contains(r["CUENTA"].ToString(), celdas);
            }
            finally { shell.Close(); File.Delete(archivo); }
        }

        [Fact]
        public void ElMovimientoDeUnaCuentaAcumulaSusDebitosYCreditos()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>("Movimiento de Cuentas por Detalle");
            try
            {
                Ayuda.Campo<TextBox>(f, "txClienteRef").Text = "13050501";
                // The seeded postings of other documents use 13050501 too: only the test's type.
                var docs = Ayuda.Campo<CheckedListBox>(f, "CHLdoc");
                // Only the test document type is left ticked, so other documents' postings to
                // 13050501 cannot change the running balance.
                for (int i = 0; i < docs.Items.Count; i++) docs.SetItemChecked(i, docs.Items[i].ToString() == Documento);
                DataTable t = Ejecutar(f, "2031-03-01", "2031-03-31");
                // The running balance after each line: 1,190 after the invoice, then 1,190 − 500 =
                // 690 after the payment. Only the fiscal lines are read, because Filtrar picks the
                // fiscal book.
                Assert.Equal(new[] { "1,190.00", "690.00" }, t.Rows.Cast<DataRow>().Select(r => r["Saldo_Total"].ToString()));
                DataGridViewRow total = Ayuda.Campo<DataGridView>(f, "DGTotales").Rows[0];
                // The totals row shows entries 1,190, exits 500 and the available balance 1,190 −
                // 500 = 690.
                Assert.Equal(new object[] { "1,190.00", "500.00", "690.00" }, new[] { total.Cells["CTEntradas"].Value, total.Cells["CTSalidas"].Value, total.Cells["CTDisponible"].Value });
            }
            finally { shell.Close(); }
        }

        [Fact]
        public void LaBusquedaSelectivaDeCuentasLimitaElInformeALasCuentasElegidas()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>("Balance de Prueba con Vista");
            try
            {
                // The click opens the Busqueda_Selectiva dialog modally. The responder ticks Sel
                // on 13050501 and accepts, while the click call is still blocked inside the
                // dialog.
                EnDialogo<Busqueda_Selectiva>(() => Ayuda.Clic(f, "btBusCuentas"), d =>
                {
                    var filas = ((DataTable)Ayuda.Campo<DataGridView>(d, "DGBusqueda").DataSource).Rows.Cast<DataRow>();
                    filas.First(r => r["CUENTA"].ToString() == "13050501")["Sel"] = true;
                    Ayuda.Clic(d, "btAceptar");
                });
                // After a selective search the reference box shows this marker text instead of an
                // account code.
                Assert.Equal("Contiene Filtro", Ayuda.Campo<TextBox>(f, "txClienteRef").Text);
                DataTable t = Ejecutar(f, "2031-03-01", "2031-03-31");
                // Exactly one row must remain: the chosen account, with no parent rows above it.
                DataRow fila = Assert.Single(t.Rows.Cast<DataRow>());
                Assert.Equal(new object[] { "13050501", "1,190.00", "500.00" }, new[] { fila["CUENTA"], fila["Debitos"], fila["Creditos"] });
            }
            finally { shell.Close(); }
        }

        /// <summary>
        /// An entry dated at midnight of the first day of the period (2033-06-01 00:00:00, a date-only
        /// accounting date) belongs to the period only: the closing balance is the same as when the
        /// period starts a month earlier.
        /// </summary>
        [Theory]
        [InlineData("Balance de Prueba")]
        [InlineData("Balance de Prueba con Vista")]
        [InlineData("Balance de Prueba por Tercero")]
        [InlineData("Balance de Cuentas")]
        [InlineData("Libros Contables")]
        [InlineData("Balance General")]
        [InlineData("Estado de Resultados")]
        public void UnAsientoALaMedianocheDelPrimerDiaCuentaUnaSolaVez(string nodo)
        {
            var db = new DBconMysql();
            // Adds a 70 cash-against-sales entry stamped exactly at midnight on the first day of
            // June 2033, with a date-only accounting date.
            db.Insert("INSERT INTO PRUEBA_INFORMES (CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, FORMULARIO, NITCC, NUMERO_DE_REF, ESTADO, FC, FCONTABLE, CC) VALUES " +
                "('PI-9', 'FV-9', 'PRUEBA INFORMES', 'PRUEBA INFORMES', '900100', 'C900100', '', '2033-06-01 00:00:00', '2033-06-01 00:00:00', 'Ventas')");
            db.Insert("INSERT INTO PRUEBA_INFORMES_RD (NUMERO_INTERNO_DOC, FORMULARIO, CUENTA_CONTABLE, CRE_DEB, VALOR, CONTABILIDAD, ESTADO, FC, FCONTABLE, CC, NITCC, NUMERO_DE_REF, NOMBRE_TER) VALUES " +
                "('PI-9', 'PRUEBA INFORMES', '11050501', 'D', '70.00', 'F', '', '2033-06-01 00:00:00', '2033-06-01 00:00:00', 'Ventas', '900100', 'C900100', 'CLIENTE PRUEBA')," +
                "('PI-9', 'PRUEBA INFORMES', '41350501', 'C', '70.00', 'F', '', '2033-06-01 00:00:00', '2033-06-01 00:00:00', 'Ventas', '900100', 'C900100', 'CLIENTE PRUEBA')");
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(nodo);
            try
            {
                // Runs the report from the given start date through 30 June and reads the closing
                // balance of account 11, which rolls up 11050501.
                double Cierre(string de) => Num(Ejecutar(f, de, "2033-06-30").Rows.Cast<DataRow>().First(r => r["CUENTA"].ToString() == "11")["Saldo_Total"]);
                double desdeMayo = Cierre("2033-05-01");
                // The balances match only if the midnight entry counts once. If it were counted in
                // both the prior balance and the period, the June-start run would show the 70
                // twice.
                Assert.Equal(desdeMayo, Cierre("2033-06-01"));
            }
            finally
            {
                // The form is closed before its postings are deleted. Deleting the lines and then
                // their document leaves no rows tied to PI-9.
                shell.Close();
                db.Insert("DELETE FROM PRUEBA_INFORMES_RD WHERE NUMERO_INTERNO_DOC = 'PI-9'");
                db.Insert("DELETE FROM PRUEBA_INFORMES WHERE CONSECUTIVO_INTERNO = 'PI-9'");
            }
        }

        /// <summary>
        /// Without a date filter the period already holds every entry, so the prior balance is zero
        /// and the closing balance equals the period's movement.
        /// </summary>
        [Theory]
        [InlineData("Balance de Prueba")]
        [InlineData("Balance de Prueba con Vista")]
        [InlineData("Balance de Prueba por Tercero")]
        [InlineData("Balance de Cuentas")]
        [InlineData("Libros Contables")]
        [InlineData("Balance General")]
        [InlineData("Estado de Resultados")]
        public void SinFiltroDeFechasNoHaySaldoAnterior(string nodo)
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(nodo);
            try
            {
                // "No Definido" removes the date filter, so the period covers every entry
                // regardless of the dates Filtrar sets.
                Ayuda.Campo<ComboBox>(f, "cbFechas").Text = "No Definido";
                DataRow fila = Ejecutar(f, "2031-03-01", "2031-03-31").Rows.Cast<DataRow>().First(r => r["CUENTA"].ToString() == "11");
                Assert.Equal(0, Num(fila["Saldo_Anterior"]));
                // The period's movement is in Saldo_DyC or in Saldo depending on the report. With
                // no prior balance, it must equal the closing balance.
                Assert.Equal(Num(fila[fila.Table.Columns.Contains("Saldo_DyC") ? "Saldo_DyC" : "Saldo"]), Num(fila["Saldo_Total"]));
            }
            finally { shell.Close(); }
        }

        /// <summary>
        /// With no document type ticked the report still runs and reads the journal entries
        /// (CONT_RD), which are not a document type of the list: 100 in March 2031.
        /// </summary>
        [Theory]
        [InlineData("Balance de Prueba con Vista")]
        [InlineData("Balance de Prueba por Tercero")]
        [InlineData("Balance de Cuentas")]
        [InlineData("Libros Contables")]
        [InlineData("Movimientos por Tercero")]
        [InlineData("Balance General")]
        [InlineData("Estado de Resultados")]
        public void SinTiposDeDocumentoMarcadosElInformeLeeElDiario(string nodo)
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(nodo);
            try
            {
                Filtrar(f, "2031-03-01", "2031-03-31");
                var docs = Ayuda.Campo<CheckedListBox>(f, "CHLdoc");
                // Every item is unticked, including the test document type.
                for (int i = 0; i < docs.Items.Count; i++) docs.SetItemChecked(i, false);
                Ayuda.Clic(f, "BtEjecutar");
                Ayuda.SinErrores();
                var (d, c) = Totales(Grid(f));
                // With no document type ticked, only the CONT_RD entry of 100 remains on each
                // side. Balance de Prueba is left out of this theory; its 1,690 fiscal total in
                // the first test shows it does not read CONT_RD.
                Assert.Equal(100, d);
                Assert.Equal(100, c);
            }
            finally { shell.Close(); }
        }

        /// <summary>Shows every level again, as a person picking TODOS in the level box.</summary>
        static DataTable TodosLosNiveles(Form f)
        {
            Ayuda.Campo<ComboBox>(f, "CBnivel").Text = "TODOS";
            // The handler is called by name after setting Text, so the level filter is reapplied
            // whether or not setting Text raised the event.
            Ayuda.Llamar(f, "CBnivel_SelectedIndexChanged", f, EventArgs.Empty);
            return Grid(f);
        }

        /// <summary>
        /// A six-digit account without sub-accounts takes postings of its own (413510, credit 80 in
        /// February 2034): its row shows them, as its parent 4135 does.
        /// </summary>
        [Theory]
        [InlineData("Balance de Prueba con Vista")]
        [InlineData("Balance de Prueba por Tercero")]
        [InlineData("Balance de Cuentas")]
        [InlineData("Libros Contables")]
        [InlineData("Balance General")]
        [InlineData("Estado de Resultados")]
        public void UnaCuentaDeSeisDigitosConMovimientosPropiosLosMuestra(string nodo)
        {
            var db = new DBconMysql();
            // This insert has no existence check, so the finally block must delete the account or
            // the next run would insert it a second time.
            db.Insert("INSERT INTO PUC (CUENTA, NOMBRE, NOMBRE_NIFF) VALUES ('413510', 'VENTAS EXENTAS', 'VENTAS EXENTAS NIIF')");
            db.Insert("INSERT INTO PRUEBA_INFORMES (CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, FORMULARIO, NITCC, NUMERO_DE_REF, ESTADO, FC, FCONTABLE, CC) VALUES " +
                "('PI-8', 'FV-8', 'PRUEBA INFORMES', 'PRUEBA INFORMES', '900100', 'C900100', '', '2034-02-10 10:00:00', '2034-02-10 10:00:00', 'Ventas')");
            db.Insert("INSERT INTO PRUEBA_INFORMES_RD (NUMERO_INTERNO_DOC, FORMULARIO, CUENTA_CONTABLE, CRE_DEB, VALOR, CONTABILIDAD, ESTADO, FC, FCONTABLE, CC, NITCC, NUMERO_DE_REF, NOMBRE_TER) VALUES " +
                "('PI-8', 'PRUEBA INFORMES', '11050501', 'D', '80.00', 'F', '', '2034-02-10 10:00:00', '2034-02-10 10:00:00', 'Ventas', '900100', 'C900100', 'CLIENTE PRUEBA')," +
                "('PI-8', 'PRUEBA INFORMES', '413510', 'C', '80.00', 'F', '', '2034-02-10 10:00:00', '2034-02-10 10:00:00', 'Ventas', '900100', 'C900100', 'CLIENTE PRUEBA')");
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(nodo);
            try
            {
                // Runs the report first and then widens the view to every level, so the title row
                // and its detail rows can both be found.
                Ejecutar(f, "2034-02-01", "2034-02-28");
                DataTable t = TodosLosNiveles(f);
                string c = t.Columns.Contains("Creditos") ? "Creditos" : "Credito";
                // The parent 4135 must show the 80 credited directly to 413510, which has no
                // sub-accounts.
                Assert.Equal(80, Num(t.Rows.Cast<DataRow>().First(r => r["CUENTA"].ToString() == "4135")[c]));
                // The detailed reports also list the posting itself under the title row.
                var propias = t.Rows.Cast<DataRow>().Where(r => r["CUENTA"].ToString() == "413510").Select(r => Num(r[c])).ToList();
                Assert.NotEmpty(propias);
                // The row for 413510 may appear more than once, as a title row and as a detail
                // row, but each one must carry the full 80.
                Assert.All(propias, v => Assert.Equal(80, v));
            }
            finally
            {
                shell.Close();
                db.Insert("DELETE FROM PRUEBA_INFORMES_RD WHERE NUMERO_INTERNO_DOC = 'PI-8'");
                db.Insert("DELETE FROM PRUEBA_INFORMES WHERE CONSECUTIVO_INTERNO = 'PI-8'");
                db.Insert("DELETE FROM PUC WHERE CUENTA = '413510'");
            }
        }

        /// <summary>Under the fiscal book the chart-of-accounts rows carry the fiscal account names.</summary>
        [Theory]
        [InlineData("Balance General")]
        [InlineData("Estado de Resultados")]
        public void ElLibroFiscalMuestraLosNombresFiscales(string nodo)
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(nodo);
            try
            {
                DataTable t = Ejecutar(f, "2031-03-01", "2031-03-31");
                // The seed gives account 11 the fiscal name DISPONIBLE and the NIIF name
                // DISPONIBLE NIIF, so the fiscal book must show the first.
                Assert.Equal("DISPONIBLE", t.Rows.Cast<DataRow>().First(r => r["CUENTA"].ToString() == "11")["Nombre_de_La_Cuenta"]);
            }
            finally { shell.Close(); }
        }

        /// <summary>
        /// The level can be picked before the first run, and a run at one level without prior
        /// balances shows the accounts of that level.
        /// </summary>
        [Fact]
        public void ElBalanceConVistaFiltraPorNivelSinSaldosAnteriores()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>("Balance de Prueba con Vista");
            try
            {
                Ayuda.Campo<ComboBox>(f, "CBnivel").Text = "2";
                // Choosing the level before any run leaves the grid empty. SinErrores checks that
                // the handler copes with that.
                Ayuda.Llamar(f, "CBnivel_SelectedIndexChanged", f, EventArgs.Empty);
                Ayuda.SinErrores();
                Ayuda.Campo<CheckBox>(f, "CHSaldosAnt").Checked = false;
                DataTable t = Ejecutar(f, "2031-03-01", "2031-03-31");
                Assert.NotEmpty(t.Rows);
                // Every row must be a level-2 account, that is, a two-digit code.
                Assert.All(t.Rows.Cast<DataRow>(), r => Assert.Equal(2, r["CUENTA"].ToString().Length));
                // Account 13 at level 2 carries the invoice's fiscal debit of 1,190.
                Assert.Equal(1190, Num(t.Rows.Cast<DataRow>().First(r => r["CUENTA"].ToString() == "13")["Debitos"]));
            }
            finally { shell.Close(); }
        }

        /// <summary>Runs accion and, once, answers the modal dialog of type T it opens with responder.</summary>
        static void EnDialogo<T>(Action accion, Action<T> responder) where T : Form
        {
            // hecho is set before responder runs, so a tick that fires while responder is still
            // working (for example while it clicks a button) does not call it again.
            bool hecho = false;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a modal instance of T is answered. Other open forms, and non-modal forms of
                // the same type, are ignored.
                T d = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Modal);
                if (d == null || hecho) return;
                hecho = true;
                responder(d);
            };
            timer.Start();
            try { accion(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// The balance report's roll-up: below level 8 an account's debits and credits are the sums
        /// of the accounts under it; an ATITULO row of level 8 or more sums its own sub-rows.
        /// </summary>
        [Fact]
        public void ClaseImprimirBCSumaLasSubcuentasEnSusCuentasMayores()
        {
            new DBconMysql();
            // Synthetic rows: the class 1 row, its child 1105, two level-8 detail accounts, and an
            // ATITULO row for 11100501, all passed in as text.
            string sql = "SELECT '1' AS CUENTA, '1' AS Nivel, '' AS NATURALEZA, '0' AS Debitos, '0' AS Creditos, '0' AS Saldo_DyC " +
                "UNION ALL SELECT '1105', '4', '', '0', '0', '0' " +
                "UNION ALL SELECT '11050501', '8', 'D', '100', '0', '100' " +
                "UNION ALL SELECT '11100501', '8', 'D', '50', '20', '30' " +
                "UNION ALL SELECT '11100501', '8', 'ATITULO', '0', '0', '0'";
            DataTable t = Clase_Imprimir_BC_exe.PrepararReporte(VariableSystem.Instance().valores, sql);
            // Class 1 takes the sums of its level-8 accounts: debits 100 + 50 = 150, credits 0 +
            // 20 = 20, balance 100 + 30 = 130, each formatted with two decimals.
            Assert.Equal(new[] { "150.00", "20.00", "130.00" }, new[] { t.Rows[0]["Debitos"], t.Rows[0]["Creditos"], t.Rows[0]["Saldo_DyC"] });
            // 1105 sums only the accounts that start with 1105. 11100501 falls under 1110, so only
            // the 100 from 11050501 counts.
            Assert.Equal("100.00", t.Rows[1]["Debitos"]);
            // The ATITULO row of level 8 takes the 50, 20 and 30 of the 11100501 detail row above
            // it, not the zeros it was given.
            Assert.Equal(new[] { "50.00", "20.00", "30.00" }, new[] { t.Rows[4]["Debitos"], t.Rows[4]["Creditos"], t.Rows[4]["Saldo_DyC"] });
        }

        /// <summary>
        /// Cost centres VENTAS, VENTAS NORTE and VENTAS (NORTE) each post cash against sales in April
        /// 2036 (10, 20 and 40): a ticked centre keeps its own postings only, whole name and all.
        /// </summary>
        [Theory]
        [InlineData("Balance de Prueba")]
        [InlineData("Balance de Prueba con Vista")]
        [InlineData("Balance de Prueba por Tercero")]
        [InlineData("Balance de Cuentas")]
        [InlineData("Libros Contables")]
        [InlineData("Movimientos por Tercero")]
        [InlineData("Balance General")]
        [InlineData("Estado de Resultados")]
        [InlineData("Movimiento de Cuentas por Detalle")]
        public void UnCentroDeCostoMarcadoLeeSoloSusAsientos(string nodo)
        {
            var db = new DBconMysql();
            // The three centre names share the prefix VENTAS, and one contains parentheses, so any
            // partial or pattern match would mix their postings.
            var centros = new[] { ("VENTAS", "10.00"), ("VENTAS NORTE", "20.00"), ("VENTAS (NORTE)", "40.00") };
            // Registers the two extra centres so they appear in the form's CHLCC list.
            db.Insert("INSERT INTO TablaContenidosDetalles (NombreTabla, NOMBRES, REF) VALUES ('CENTROS DE COSTO', 'VENTAS NORTE', 'MK'), ('CENTROS DE COSTO', 'VENTAS (NORTE)', 'MK')");
            for (int i = 0; i < centros.Length; i++)
            {
                var (cc, valor) = centros[i];
                // Each centre gets its own document PI-C0 to PI-C2, all dated 10 April 2036, so
                // the cleanup can remove them with LIKE 'PI-C%'.
                db.Insert("INSERT INTO PRUEBA_INFORMES (CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, FORMULARIO, NITCC, NUMERO_DE_REF, ESTADO, FC, FCONTABLE, CC) VALUES " +
                    "('PI-C" + i + "', 'FV-C" + i + "', 'PRUEBA INFORMES', 'PRUEBA INFORMES', '900100', 'C900100', '', '2036-04-10 10:00:00', '2036-04-10 10:00:00', '" + cc + "')");
                db.Insert("INSERT INTO PRUEBA_INFORMES_RD (NUMERO_INTERNO_DOC, FORMULARIO, CUENTA_CONTABLE, CRE_DEB, VALOR, CONTABILIDAD, ESTADO, FC, FCONTABLE, CC, NITCC, NUMERO_DE_REF, NOMBRE_TER) VALUES " +
                    "('PI-C" + i + "', 'PRUEBA INFORMES', '11050501', 'D', '" + valor + "', 'F', '', '2036-04-10 10:00:00', '2036-04-10 10:00:00', '" + cc + "', '900100', 'C900100', 'CLIENTE PRUEBA')," +
                    "('PI-C" + i + "', 'PRUEBA INFORMES', '41350501', 'C', '" + valor + "', 'F', '', '2036-04-10 10:00:00', '2036-04-10 10:00:00', '" + cc + "', '900100', 'C900100', 'CLIENTE PRUEBA')");
            }
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(nodo);
            try
            {
                double Debitos(string centro)
                {
                    var lista = Ayuda.Campo<CheckedListBox>(f, "CHLCC");
                    // Ticks only the named centre and unticks every other one, so the run reads
                    // that centre alone.
                    for (int i = 0; i < lista.Items.Count; i++) lista.SetItemChecked(i, lista.Items[i].ToString() == centro);
                    // For most reports the class-row debits give the centre's cash debit. Example:
                    // class 1 has a debit of 10 for VENTAS, and class 4 has none.
                    if (nodo != "Movimiento de Cuentas por Detalle") return Totales(Ejecutar(f, "2036-04-01", "2036-04-30")).debitos;
                    Ayuda.Campo<TextBox>(f, "txClienteRef").Text = "11050501";
                    Ejecutar(f, "2036-04-01", "2036-04-30");
                    // This report lists a single account, so the centre's debit is read from the
                    // entries cell of its totals grid for 11050501.
                    return Num(Ayuda.Campo<DataGridView>(f, "DGTotales").Rows[0].Cells["CTEntradas"].Value);
                }
                // VENTAS must give 10, not 10 + 20 + 40 = 70, so the filter must not match centres
                // that only start with the name.
                Assert.Equal(10, Debitos("VENTAS"));
                // VENTAS (NORTE) must give 40, so the parentheses in the name have to be matched
                // literally.
                Assert.Equal(40, Debitos("VENTAS (NORTE)"));
            }
            finally
            {
                shell.Close();
                // Both deletes use the prefix shared by the three documents' identifiers. The
                // centre rows added at the start are removed afterwards.
                db.Insert("DELETE FROM PRUEBA_INFORMES_RD WHERE NUMERO_INTERNO_DOC LIKE 'PI-C%'");
                db.Insert("DELETE FROM PRUEBA_INFORMES WHERE CONSECUTIVO_INTERNO LIKE 'PI-C%'");
                db.Insert("DELETE FROM TablaContenidosDetalles WHERE NombreTabla = 'CENTROS DE COSTO' AND NOMBRES IN ('VENTAS NORTE', 'VENTAS (NORTE)')");
            }
        }

        /// <summary>
        /// An account prefix typed into the reference box (13) keeps the report to the accounts that
        /// start with it: the movements of cash, VAT and sales stay out.
        /// </summary>
        [Theory]
        [InlineData("Balance de Prueba con Vista")]
        [InlineData("Balance de Prueba por Tercero")]
        [InlineData("Libros Contables")]
        [InlineData("Movimientos por Tercero")]
        public void ElPrefijoDeCuentaLimitaLosMovimientos(string nodo)
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(nodo);
            try
            {
                // "13" is typed as an account prefix in the reference box.
                Ayuda.Campo<TextBox>(f, "txClienteRef").Text = "13";
                Ejecutar(f, "2031-03-01", "2031-03-31");
                DataTable t = TodosLosNiveles(f);
                // The detail account under the prefix must still be listed once every level is
                // shown.
                Assert.Contains(t.Rows.Cast<DataRow>(), r => r["CUENTA"].ToString() == "13050501");
                // Every row must start with 13, so even the class row 1 and the cash, VAT and
                // sales accounts must be absent.
                Assert.All(t.Rows.Cast<DataRow>(), r => Assert.StartsWith("13", r["CUENTA"].ToString()));
            }
            finally { shell.Close(); }
        }
    }
}
