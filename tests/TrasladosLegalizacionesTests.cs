/*
 * Drives the deposit, bank receipt, legalisation and payroll-novelty forms end to end against the
 * shared database. Each test opens a form through the shell's menu, fills the header with
 * Encabezado and the lines with LineaTraslado or LineaGasto, and saves through Guardar. It then
 * reads the stored header, detail and journal rows with plain SQL. Encabezado must run before any
 * line is added, because it clicks Nuevo and picks the series. UltimoDocumento takes the newest
 * row by ID, so it is read right after this test's own save. Earlier runs leave documents behind,
 * so refusals are checked by comparing row counts before and after.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    /// <summary>
    /// Deposits and transfers, bank receipts, legalisations and payroll novelties, each
    /// opened from the shell's sidebar, filled as a person would and saved into the database.
    /// </summary>
    public class TrasladosLegalizacionesTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Ayuda.Iniciar runs before each one; Db
        /// calls it again so the static helpers work whether or not a constructor has run.
        /// </summary>
        public TrasladosLegalizacionesTests() { Ayuda.Iniciar(); }

        /// <summary>
        /// Each access builds a new DBconMysql, so every Sql call and every Update in this class
        /// goes through a fresh instance and keeps no state between queries.
        /// </summary>
        static DBconMysql Db { get { Ayuda.Iniciar(); return new DBconMysql(); } }

        /// <summary>
        /// Callers index Rows[0] directly, so a query that returns no rows throws
        /// IndexOutOfRangeException instead of yielding null.
        /// </summary>
        static DataTable Sql(string consulta) { return Db.Select(consulta); }


        /// <summary>Nuevo, partner by NIT + Enter, the document type's series.</summary>
        static void Encabezado(Form form, string serie)
        {
            Ayuda.Clic(form, "BtNuevo");
            var nit = Ayuda.Campo<TextBox>(form, "txNITCC");
            nit.Text = "222222222222";
            // Setting Text alone does not look up the partner. The form's txNITCC_KeyDown handler
            // is invoked by name with an Enter key, as a key press would raise it.
            Ayuda.Llamar(form, "txNITCC_KeyDown", nit, new KeyEventArgs(Keys.Enter));
            var serieCombo = Ayuda.Campo<ComboBox>(form, "CbConseSis");
            // Legalizaciones preselects a lone series without drawing its number: pick it again.
            if (serieCombo.Text == serie) serieCombo.SelectedItem = "No Definido";
            // The series is chosen only after the partner has been loaded.
            serieCombo.SelectedItem = serie;
            // DoEvents lets the combo's change handlers and any queued UI work finish before the
            // caller starts adding lines.
            Application.DoEvents();
        }

        /// <summary>
        /// Adds a row with the toolbar's plus button and returns the index of the grid's current
        /// cell, which callers then fill cell by cell. This relies on the new row becoming current.
        /// </summary>
        static int NuevaLinea(Form form)
        {
            Ayuda.Clic(form, "ToStripMasDocumento");
            return Ayuda.Campo<DataGridView>(form, "DGDocumento").CurrentCell.RowIndex;
        }

        /// <summary>
        /// es goes into CLe_s: the tests pass "e" or "s", and OP_E_S reads back "Entran" or
        /// "Salen". The cost centre is always GENERAL here, and metodo, tipo and banco fill the
        /// payment method, payment type and bank columns.
        /// </summary>
        static void LineaTraslado(Form form, string es, string valor, string metodo, string tipo, string banco)
        {
            int f = NuevaLinea(form);
            Ayuda.Celda(form, f, "CLe_s", es);
            Ayuda.Celda(form, f, "CLCC", "GENERAL");
            Ayuda.Celda(form, f, "CLValorAbono", valor);
            Ayuda.Celda(form, f, "CLMetodoPago", metodo);
            Ayuda.Celda(form, f, "CLtipoPago", tipo);
            Ayuda.Celda(form, f, "CLBancos", banco);
        }

        static List<string> Guardar(Form form)
        {
            // Clicking Guardar inside Ayuda.Responder returns the strings collected during the
            // save. The tests look in them for the form's confirmation or refusal text.
            return Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
        }

        static string UltimoDocumento(string tabla)
        {
            // Newest header by ID, read as a string. It is only meaningful right after this test's
            // own save, since any insert in between would be picked instead.
            return (string)Sql("SELECT CONSECUTIVO_INTERNO FROM " + tabla + " ORDER BY ID DESC LIMIT 1").Rows[0][0];
        }

        static void JournalBalanceado(string tabla, string consecutivoInterno, int lineas)
        {
            // Sums debit (D) and credit (C) VALOR and counts rows in tabla + "_RD" for one
            // internal number. For example, a two-line deposit of 1500 in and 1500 out expects N =
            // 4 with equal D and C sums. A two-line legalisation expects 6 rows.
            var rd = Sql("SELECT SUM(IF(CRE_DEB='D',VALOR,0)) AS D, SUM(IF(CRE_DEB='C',VALOR,0)) AS C, COUNT(*) AS N FROM " + tabla + "_RD WHERE NUMERO_INTERNO_DOC = '" + consecutivoInterno + "'");
            Assert.Equal(lineas, Convert.ToInt32(rd.Rows[0]["N"]));
            // Both sums go through Convert.ToDecimal, so the comparison is exact rather than a
            // floating-point one.
            Assert.Equal(Convert.ToDecimal(rd.Rows[0]["D"]), Convert.ToDecimal(rd.Rows[0]["C"]));
        }

        [Fact]
        public void DepositoYTrasladoGuardaDosLineasYSuRegistroDiario()
        {
            // AbrirDesdeMenu takes the menu node's text and hands back the shell together with the
            // form it opened.
            var (shell, form) = Ayuda.AbrirDesdeMenu<DepositosTraslados>("Depósitos y Traslados");
            Encabezado(form, "DTC");
            LineaTraslado(form, "e", "1500", "EFECTIVO", "CAJA GENERAL", "CAJA PRINCIPAL");
            LineaTraslado(form, "s", "1500", "TRANSFERENCIA", "BANCOS", "BANCO CUENTA CORRIENTE");
            var textos = Guardar(form);
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("ingresado DEPOSITOS Y TRASLADOS CAJA"));
            string ci = UltimoDocumento("TF_DTC");
            var det = Sql("SELECT OP_E_S, OP_VALORABONO, OP_BANCOS FROM TF_DTC_DET WHERE CONSECUTIVO_INTERNO = '" + ci + "' ORDER BY ID");
            // Rows are ordered by ID, so the labels come back in entry order: the "e" line first,
            // then the "s" line.
            Assert.Equal(new[] { "Entran", "Salen" }, det.Rows.Cast<DataRow>().Select(r => (string)r["OP_E_S"]));
            // TOTAL is stored as formatted text with a thousands separator and two decimals. It
            // equals the 1,500 of one side, not the 3,000 of both lines together.
            Assert.Equal("1,500.00", Sql("SELECT TOTAL FROM TF_DTC WHERE CONSECUTIVO_INTERNO = '" + ci + "'").Rows[0][0]);
            JournalBalanceado("TF_DTC", ci, 4);
            shell.Close();
        }

        [Fact]
        public void IngresoBancarioGuardaDosLineasYSuRegistroDiario()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<IngresosBancarios>("Ingresos Bancarios");
            Encabezado(form, "IB");
            // Both lines are entries ("e"), so the receipt's total is their sum: 800 + 200 =
            // 1,000.00.
            LineaTraslado(form, "e", "800", "TRANSFERENCIA", "BANCOS", "BANCO CUENTA CORRIENTE");
            LineaTraslado(form, "e", "200", "EFECTIVO", "CAJA GENERAL", "CAJA PRINCIPAL");
            var textos = Guardar(form);
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("ingresado INGRESOS BANCARIOS"));
            string ci = UltimoDocumento("TF_IB");
            var det = Sql("SELECT OP_VALORABONO FROM TF_IB_DET WHERE CONSECUTIVO_INTERNO = '" + ci + "' ORDER BY ID");
            // Line amounts are stored as text with two decimals, so they are compared as strings.
            Assert.Equal(new[] { "800.00", "200.00" }, det.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.Equal("1,000.00", Sql("SELECT TOTAL FROM TF_IB WHERE CONSECUTIVO_INTERNO = '" + ci + "'").Rows[0][0]);
            JournalBalanceado("TF_IB", ci, 4);
            shell.Close();
        }

        static void LineaGasto(Form form, string subtotal, string iva, string retencion)
        {
            int f = NuevaLinea(form);
            // CLref carries the subtotal, giving distinct references such as VIAJE-1000 and
            // VIAJE-500.
            Ayuda.Celda(form, f, "CLref", "VIAJE-" + subtotal);
            Ayuda.Celda(form, f, "CLDescripcion", "Tiquetes y hotel");
            Ayuda.Celda(form, f, "CLCC", "GENERAL");
            Ayuda.Celda(form, f, "ClNITCC", "222222222222");
            Ayuda.Celda(form, f, "CLClase", "GASTOS DE VIAJE");
            Ayuda.Celda(form, f, "CLSubtotal", subtotal);
            Ayuda.Celda(form, f, "CLiva", iva);
            Ayuda.Celda(form, f, "CLRet", retencion);
            // CLRetica and CLRetIva are set to 0, so only subtotal, iva and retencion move the
            // line total.
            Ayuda.Celda(form, f, "CLRetica", "0");
            Ayuda.Celda(form, f, "CLRetIva", "0");
        }

        /// <summary>
        /// The same flow runs for Legalizaciones and Novedades_Nomina. Each case supplies its
        /// series, its header table (detail and journal tables add _DET and _RD) and the document
        /// name that appears in the save message.
        /// </summary>
        [Theory]
        [InlineData(typeof(Legalizaciones), "Legalizaciones", "LG", "LEG_LEG", "LEGALIZACIONES")]
        [InlineData(typeof(Novedades_Nomina), "Novedades de Nómina", "NN", "NOV_NN", "NOVEDADES NOMINA")]
        public void LegalizacionGuardaDosLineasYSuRegistroDiario(Type tipo, string nodo, string serie, string tabla, string documento)
        {
            // The form type is only known at run time here, so Abrir reaches the generic
            // AbrirDesdeMenu through reflection.
            var (shell, form) = Abrir(tipo, nodo);
            Encabezado(form, serie);
            LineaGasto(form, "1000", "190", "25");
            LineaGasto(form, "500", "0", "0");
            // The line total is subtotal + iva − retencion: (1000 + 190 − 25) + (500 + 0 − 0) =
            // 1,165 + 500 = 1,665.00. It is already shown before saving.
            Assert.Equal("1,665.00", Ayuda.Campo<TextBox>(form, "txTotal").Text);
            var textos = Guardar(form);
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("ingresado " + documento));
            string ci = UltimoDocumento(tabla);
            var det = Sql("SELECT OP_SUBTOTAL, OP_TOTAL, OP_CLASECON FROM " + tabla + "_DET WHERE CONSECUTIVO_INTERNO = '" + ci + "' ORDER BY ID");
            Assert.Equal(new[] { "1,165.00", "500.00" }, det.Rows.Cast<DataRow>().Select(r => (string)r["OP_TOTAL"]));
            var cab = Sql("SELECT ESTADO_CARTERA, CAR_SALDO FROM " + tabla + " WHERE CONSECUTIVO_INTERNO = '" + ci + "'").Rows[0];
            // A new document is stored as "Sin Pagar", with its whole 1,665.00 as the outstanding
            // balance in CAR_SALDO.
            Assert.Equal(("Sin Pagar", "1,665.00"), ((string)cab["ESTADO_CARTERA"], (string)cab["CAR_SALDO"]));
            JournalBalanceado(tabla, ci, 6);
            shell.Close();
        }

        /// <summary>
        /// Reads the first cell as an int; the callers pass COUNT(*) queries.
        /// </summary>
        static int Filas(string consulta) { return Convert.ToInt32(Sql(consulta).Rows[0][0]); }

        [Fact]
        public void UnTrasladoDesbalanceadoNoSeGuarda()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<DepositosTraslados>("Depósitos y Traslados");
            // The count is taken before the header is filled, so any row this save inserted would
            // raise it.
            int antes = Filas("SELECT COUNT(*) FROM TF_DTC");
            Encabezado(form, "DTC");
            LineaTraslado(form, "e", "1500", "EFECTIVO", "CAJA GENERAL", "CAJA PRINCIPAL");
            // 1500 enters but only 1000 leaves, which triggers the refusal checked below.
            LineaTraslado(form, "s", "1000", "TRANSFERENCIA", "BANCOS", "BANCO CUENTA CORRIENTE");
            var textos = Guardar(form);
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("las entradas y salidas deben ser Iguales"));
            // An unchanged count shows the refused save inserted no header.
            Assert.Equal(antes, Filas("SELECT COUNT(*) FROM TF_DTC"));
            shell.Close();
        }

        [Fact]
        public void UnaLegalizacionEnCeroNoSeGuarda()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<Legalizaciones>("Legalizaciones");
            int antes = Filas("SELECT COUNT(*) FROM LEG_LEG");
            Encabezado(form, "LG");
            // A single line where every amount is 0 makes the document total zero.
            LineaGasto(form, "0", "0", "0");
            var textos = Guardar(form);
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("No se puede Guaradar con Valor Cero"));
            Assert.Equal(antes, Filas("SELECT COUNT(*) FROM LEG_LEG"));
            shell.Close();
        }

        /// <summary>This month's period row blocks saving when BLOQUEADO says SI or when its
        /// FORMULARIO list names the document type between "-" and ".".</summary>
        [Theory]
        [InlineData("SI", "")]
        [InlineData("NO", "-VENTAS.-DEPOSITOS Y TRASLADOS CAJA.")]
        public void UnPeriodoBloqueadoImpideGuardar(string bloqueado, string formularios)
        {
            // Limits the updates to the period row for the current year and month; UPDATE inserts
            // no row if none exists.
            const string esteMes = " WHERE ANO = YEAR(NOW()) AND MES_NUMBER = MONTH(NOW())";
            Db.Update("UPDATE TB_Periodos SET FORMULARIO = '" + formularios + "', BLOQUEADO = '" + bloqueado + "'" + esteMes);
            // The finally block resets FORMULARIO and BLOQUEADO for this month even when an
            // assertion fails, so later tests can save.
            try
            {
                var (shell, form) = Ayuda.AbrirDesdeMenu<DepositosTraslados>("Depósitos y Traslados");
                int antes = Filas("SELECT COUNT(*) FROM TF_DTC");
                Encabezado(form, "DTC");
                LineaTraslado(form, "e", "100", "EFECTIVO", "CAJA GENERAL", "CAJA PRINCIPAL");
                LineaTraslado(form, "s", "100", "TRANSFERENCIA", "BANCOS", "BANCO CUENTA CORRIENTE");
                var textos = Guardar(form);
                Ayuda.SinErrores();
                Assert.Contains(textos, t => t.Contains("Periodos BLoqueados"));
                Assert.Equal(antes, Filas("SELECT COUNT(*) FROM TF_DTC"));
                shell.Close();
            }
            finally { Db.Update("UPDATE TB_Periodos SET FORMULARIO = '', BLOQUEADO = 'NO'" + esteMes); }
        }

        [Fact]
        public void IngresoBancarioModificadoGuardaComentariosYFecha()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<IngresosBancarios>("Ingresos Bancarios");
            Encabezado(form, "IB");
            LineaTraslado(form, "e", "300", "EFECTIVO", "CAJA GENERAL", "CAJA PRINCIPAL");
            // The first save's messages are ignored. It only has to produce a stored document to
            // modify.
            Guardar(form);
            string ci = UltimoDocumento("TF_IB");
            // Modificar comes before the edits, so the next Guardar updates the same internal
            // number instead of creating a new document.
            Ayuda.Clic(form, "BtModificar");
            Ayuda.Campo<TextBox>(form, "txComentarios").Text = "Consignado el lunes";
            Ayuda.Campo<DateTimePicker>(form, "DtFeCont").Value = new DateTime(2026, 11, 30, 9, 0, 0);
            Guardar(form);
            Ayuda.SinErrores();
            var doc = Sql("SELECT COMENTARIOS, FCONTABLE FROM TF_IB WHERE CONSECUTIVO_INTERNO = '" + ci + "'");
            // Trim allows for whitespace around the stored comment text.
            Assert.Equal("Consignado el lunes", ((string)doc.Rows[0]["COMENTARIOS"]).Trim());
            Assert.Equal(new DateTime(2026, 11, 30, 9, 0, 0), (DateTime)doc.Rows[0]["FCONTABLE"]);
            shell.Close();
        }

        static (Form shell, Form form) Abrir(Type tipo, string nodo)
        {
            // AbrirDesdeMenu is generic, so GetMethod finds it by name and MakeGenericMethod
            // closes it over tipo. Invoke with a null target calls it as a static method.
            var abrir = typeof(Ayuda).GetMethod("AbrirDesdeMenu").MakeGenericMethod(tipo);
            dynamic par = abrir.Invoke(null, new object[] { nodo });
            // The result comes back as object, so dynamic reads Item1 and Item2 to rebuild the
            // pair.
            return (par.Item1, par.Item2);
        }

        /// <summary>The history's "Ver Formulario" asks the shell (FormTF / FormLeg) for the form on
        /// the selected document.</summary>
        [Theory]
        [InlineData(typeof(DepositosTraslados), "Depósitos y Traslados", "DTC", "TF_DTC", "CLNitcc")]
        [InlineData(typeof(Legalizaciones), "Legalizaciones", "LG", "LEG_LEG", "ClNITCC")]
        public void ElHistorialAbreElDocumentoGuardadoEnSuFormulario(Type tipo, string nodo, string serie, string tabla, string columnaNit)
        {
            var (ventana, form) = Abrir(tipo, nodo);
            // The cast exposes FormularioActivo and throws InvalidCastException if the shell is of
            // another type.
            var shell = (Zalnotor.Com_eldarel.SapLikeLayoutForm)ventana;
            Encabezado(form, serie);
            // A deposit needs matching in and out lines (700 each) to be accepted. The
            // legalisation instead takes two expense lines.
            if (tipo == typeof(DepositosTraslados))
            {
                LineaTraslado(form, "e", "700", "EFECTIVO", "CAJA GENERAL", "CAJA PRINCIPAL");
                LineaTraslado(form, "s", "700", "TRANSFERENCIA", "BANCOS", "BANCO CUENTA CORRIENTE");
            }
            else
            {
                LineaGasto(form, "700", "0", "0");
                LineaGasto(form, "100", "0", "0");
            }
            Guardar(form);
            string ci = UltimoDocumento(tabla);
            // The history grid lives on tabPage2, which is selected before it is refreshed.
            Ayuda.Campo<TabControl>(form, "tabControl1").SelectedTab = Ayuda.Campo<TabPage>(form, "tabPage2");
            Ayuda.Clic(form, "BtActHist");
            var historial = Ayuda.Campo<DataGridView>(form, "dataGHisto");
            // First throws if the saved internal number is missing from the refreshed history.
            var fila = historial.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["CONSECUTIVO_INTERNO"].Value == ci);
            // Making a cell of that row current is how the row is chosen for Ver Formulario.
            historial.CurrentCell = fila.Cells["CONSECUTIVO_INTERNO"];
            Ayuda.Clic(form, "BtVerForm");
            // The shell's active form must be a new instance of the same form type, not the one
            // that did the saving.
            var abierto = shell.FormularioActivo;
            Assert.IsType(tipo, abierto);
            Assert.NotSame(form, abierto);
            // The document loads from a one-second timer once the form is shown.
            var fin = DateTime.Now.AddSeconds(3);
            while (DateTime.Now < fin && Ayuda.Campo<DataGridView>(abierto, "DGDocumento").RowCount < 2) Application.DoEvents();
            // Once the wait ends, either two rows are loaded or three seconds have passed; the
            // assertions below tell which.
            Ayuda.SinErrores();
            Assert.Equal(ci, Ayuda.Campo<TextBox>(abierto, "txNumInterno").Text);
            var lineas = Ayuda.Campo<DataGridView>(abierto, "DGDocumento");
            Assert.Equal(2, lineas.RowCount);
            // The partner column is named differently in each form (CLNitcc versus ClNITCC), so
            // the theory passes it in.
            Assert.Equal("222222222222", lineas.Rows[0].Cells[columnaNit].Value);
            shell.Close();
        }

        [Fact]
        public void UnTrasladoGuardadoSeAnulaConSusLineas()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<DepositosTraslados>("Depósitos y Traslados");
            Encabezado(form, "DTC");
            LineaTraslado(form, "e", "400", "EFECTIVO", "CAJA GENERAL", "CAJA PRINCIPAL");
            LineaTraslado(form, "s", "400", "TRANSFERENCIA", "BANCOS", "BANCO CUENTA CORRIENTE");
            Guardar(form);
            string ci = UltimoDocumento("TF_DTC");
            // Modificar comes first, so that BtAnularDoc acts on the saved document.
            Ayuda.Clic(form, "BtModificar");
            // DialogResult.Yes answers the confirmation that voiding asks for.
            var textos = Ayuda.Responder(() => Ayuda.Clic(form, "BtAnularDoc"), DialogResult.Yes);
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("Anulado DEPOSITOS Y TRASLADOS CAJA"));
            Assert.Equal("ANULADA", (string)Sql("SELECT ESTADO FROM TF_DTC WHERE CONSECUTIVO_INTERNO = '" + ci + "'").Rows[0][0]);
            // Voiding marks both detail lines ANULADA, not only the header.
            Assert.Equal(2, Filas("SELECT COUNT(*) FROM TF_DTC_DET WHERE ESTADO = 'ANULADA' AND CONSECUTIVO_INTERNO = '" + ci + "'"));
            shell.Close();
        }

        [Fact]
        public void LegalizacionModificadaCambiaLaClaseDeLaLineaPintada()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<Legalizaciones>("Legalizaciones");
            Encabezado(form, "LG");
            LineaGasto(form, "300", "0", "0");
            LineaGasto(form, "200", "0", "0");
            Guardar(form);
            string ci = UltimoDocumento("LEG_LEG");
            Ayuda.Clic(form, "BtModificar");
            // Row 1 is the second line. After Modificar its class changes from GASTOS DE VIAJE to
            // SUELDOS.
            Ayuda.Celda(form, 1, "CLClase", "SUELDOS");
            var textos = Guardar(form);
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("Modificado LEGALIZACIONES"));
            var det = Sql("SELECT OP_CLASECON FROM LEG_LEG_DET WHERE CONSECUTIVO_INTERNO = '" + ci + "' ORDER BY ID");
            // Only the edited line changes: the first line keeps its class, in ID order.
            Assert.Equal(new[] { "GASTOS DE VIAJE", "SUELDOS" }, det.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            shell.Close();
        }

        /// <summary>Nuevo on a loaded document, confirmed with OK, proposes the next internal
        /// number and disables voiding, as Nuevo on an empty form does.</summary>
        [Theory]
        [InlineData(typeof(DepositosTraslados), "Depósitos y Traslados", "DTC", "TF_DTC")]
        [InlineData(typeof(IngresosBancarios), "Ingresos Bancarios", "IB", "TF_IB")]
        [InlineData(typeof(Legalizaciones), "Legalizaciones", "LG", "LEG_LEG")]
        [InlineData(typeof(Novedades_Nomina), "Novedades de Nómina", "NN", "NOV_NN")]
        public void NuevoSobreUnDocumentoGuardadoProponeElSiguienteNumero(Type tipo, string nodo, string serie, string tabla)
        {
            var (shell, form) = Abrir(tipo, nodo);
            Encabezado(form, serie);
            if (tipo == typeof(DepositosTraslados) || tipo == typeof(IngresosBancarios))
            {
                LineaTraslado(form, "e", "250", "EFECTIVO", "CAJA GENERAL", "CAJA PRINCIPAL");
                // A bank receipt gets two entries. A deposit gets one entry and one exit of 250
                // each, so it balances.
                LineaTraslado(form, tipo == typeof(IngresosBancarios) ? "e" : "s", "250", "TRANSFERENCIA", "BANCOS", "BANCO CUENTA CORRIENTE");
            }
            else LineaGasto(form, "250", "0", "0");
            Guardar(form);
            string ci = UltimoDocumento(tabla);
            // After the save, the form still shows the internal number it just stored.
            Assert.Equal(ci, Ayuda.Campo<TextBox>(form, "txNumInterno").Text);
            Ayuda.Responder(() => Ayuda.Clic(form, "BtNuevo"));
            Ayuda.SinErrores();
            string propuesto = Ayuda.Campo<TextBox>(form, "txNumInterno").Text;
            // The proposal must parse as an integer strictly greater than the saved one: if 41 was
            // saved, 42 or more passes. int.Parse(ci) throws if the internal number isn't numeric.
            Assert.True(int.TryParse(propuesto, out int numero) && numero > int.Parse(ci), "número propuesto: " + propuesto);
            Assert.False(Ayuda.Campo<Button>(form, "BtAnularDoc").Enabled);
            shell.Close();
        }

        /// <summary>The "Salen" label itself, typed or left again, stays "Salen".</summary>
        [Fact]
        public void UnaLineaQueSaleSigueSaliendo()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<DepositosTraslados>("Depósitos y Traslados");
            Encabezado(form, "DTC");
            // The full labels are typed here instead of "e" and "s".
            LineaTraslado(form, "Entran", "600", "EFECTIVO", "CAJA GENERAL", "CAJA PRINCIPAL");
            LineaTraslado(form, "Salen", "600", "TRANSFERENCIA", "BANCOS", "BANCO CUENTA CORRIENTE");
            var textos = Guardar(form);
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("ingresado DEPOSITOS Y TRASLADOS CAJA"));
            var det = Sql("SELECT OP_E_S FROM TF_DTC_DET WHERE CONSECUTIVO_INTERNO = '" + UltimoDocumento("TF_DTC") + "' ORDER BY ID");
            Assert.Equal(new[] { "Entran", "Salen" }, det.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            // The deposit's shell is closed before the bank receipt is opened from a new one.
            shell.Close();

            var (shell2, ingreso) = Ayuda.AbrirDesdeMenu<IngresosBancarios>("Ingresos Bancarios");
            Encabezado(ingreso, "IB");
            LineaTraslado(ingreso, "Salen", "100", "EFECTIVO", "CAJA GENERAL", "CAJA PRINCIPAL");
            // In the bank receipt, the label typed as "Salen" stays on the cell; nothing is saved
            // in this part.
            Assert.Equal("Salen", Ayuda.Campo<DataGridView>(ingreso, "DGDocumento").Rows[0].Cells["CLe_s"].Value);
            shell2.Close();
        }
    }
}
