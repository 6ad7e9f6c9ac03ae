/*
 * Tests that open the journal form and the tax and withholding catalogue form through the shell,
 * as a person would, then check the rows they store in MySQL. xUnit creates a new instance for
 * each test, so the constructor empties the journal tables and seeds a test partner and two
 * accounts before every test. Helpers build on each other: NuevoAsiento opens the journal and
 * loads the partner, Linea adds a grid row and fills it through Escribir, Ayuda.Responder answers
 * the modal boxes a save shows, and Ayuda.SinErrores raises any exception a handler swallowed.
 * DocumentoConDiario builds another document type with its own journal table, which
 * DiarioDelDocumento opens by request through the shell.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Com_eldarel;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    /// <summary>
    /// The accounting journal (RegistroDiario1) and the tax/withholding catalogue (RIG), opened
    /// from the shell as a person would.
    /// </summary>
    public class ContabilidadTests
    {
        /// <summary>
        /// An expression-bodied property, so each use builds a new DBconMysql instead of sharing
        /// one connection object.
        /// </summary>
        static DBconMysql db => new DBconMysql();

        public ContabilidadTests()
        {
            // Iniciar does nothing itself, but calling it runs Ayuda's static constructor first.
            // That loads the settings, may switch the database from ZALNOTOR_DB and hooks
            // ThreadException, all before Sql reads VariableSystem below.
            Ayuda.Iniciar();
            // The journal tables are wiped completely, so counts such as COUNT(*) FROM CONT_RD = 2
            // later in a test only see that test's rows.
            Sql("DELETE FROM CONT_RD");
            Sql("DELETE FROM CONT_RD_DOC");
            // Deleting before inserting keeps partner 900100 unique when the tests run again
            // against the same database.
            Sql("DELETE FROM Terceros WHERE NITCC = '900100'");
            Sql("INSERT INTO Terceros (NUMERO_DE_REF, NITCC, NOMBRES, ESTADO) VALUES ('T-0001', '900100', 'Cliente Prueba', 'Activo')");
            Sql("DELETE FROM PUC WHERE CUENTA IN ('11050501', '41350501')");
            Sql("INSERT INTO PUC (CUENTA, NOMBRE, NOMBRE_NIFF) VALUES ('11050501', 'Caja general', 'Efectivo'), ('41350501', 'Ventas', 'Ingresos')");
        }

        /// <summary>Runs a statement of the test's own setup; a failure fails the test.</summary>
        static void Sql(string consulta)
        {
            // The string is discarded, so the only effect of this line is constructing a
            // DBconMysql before the connection string valores is read.
            db.ToString();
            // Setup runs on its own connection, and any SQL error propagates and fails the test.
            // The using block closes the connection even then.
            using (var cn = new MySql.Data.MySqlClient.MySqlConnection(VariableSystem.Instance().valores))
            {
                cn.Open();
                new MySql.Data.MySqlClient.MySqlCommand(consulta, cn).ExecuteNonQuery();
            }
        }

        static DataTable Consulta(string consulta) => db.Select(consulta);

        /// <summary>Pumps the message loop for a while, so the forms' timers run.</summary>
        static void Esperar(int ms)
        {
            var fin = DateTime.Now.AddMilliseconds(ms);
            // DoEvents then a 20 ms sleep until the deadline. For 1200 ms this is about 60 pumps,
            // and the forms' timers only fire while messages are pumped on this thread.
            while (DateTime.Now < fin) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        /// <summary>Types a value into a journal line cell and ends the edit, as the grid does.</summary>
        static void Escribir(RegistroDiario1 f, int fila, string columna, string valor)
        {
            var dg = Ayuda.Campo<DataGridView>(f, "DGDocumento");
            // CurrentCell is set first so the handler sees the same current cell a person editing
            // the cell would leave.
            dg.CurrentCell = dg.Rows[fila].Cells[columna];
            dg.Rows[fila].Cells[columna].Value = valor;
            // Setting Value from code does not raise CellEndEdit, so the form's private handler is
            // invoked directly. Unlike Ayuda.Celda, this does not pump messages afterwards.
            Ayuda.Llamar(f, "DGDocumento_CellEndEdit", dg, new DataGridViewCellEventArgs(dg.Columns[columna].Index, fila));
        }

        static void Linea(RegistroDiario1 f, string cuenta, string libro, string lado, string valor)
        {
            Ayuda.Clic(f, "ToStripMasDocumento");
            // ToStripMasDocumento appends the new line at the end of the grid, so its index is
            // RowCount - 1.
            int fila = Ayuda.Campo<DataGridView>(f, "DGDocumento").RowCount - 1;
            Escribir(f, fila, "CLCuenta", cuenta);
            // The book is "F" or "N" and the side is "D" or "C". The theory test below maps these
            // to the fiscal and NIIF debit and credit totals.
            Escribir(f, fila, "CContabilidad", libro);
            Escribir(f, fila, "Cl_c_d", lado);
            Escribir(f, fila, "CLValor", valor);
        }

        /// <summary>Opens the journal from the menu and starts a new entry for the test partner.</summary>
        static (SapLikeLayoutForm, RegistroDiario1) NuevoAsiento()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<RegistroDiario1>("REGISTRO DIARIO CONTABILIDAD");
            Ayuda.Clic(f, "BtNuevo");
            Ayuda.Campo<TextBox>(f, "txNITCC").Text = "900100";
            // BtLlamarSN loads the partner for the typed NIT. The first test checks that txNombre
            // then shows the name the constructor seeded.
            Ayuda.Clic(f, "BtLlamarSN");
            return (shell, f);
        }

        /// <summary>Asks the shell for the journal of the test document, as a document's request does, and waits for it to load.</summary>
        static (SapLikeLayoutForm, RegistroDiario1) DiarioDelDocumento()
        {
            var shell = new SapLikeLayoutForm();
            shell.Show();
            // Formulario_pasado is private, so it is called through reflection. Its arguments are
            // the form name, a flag, the header table, the document type and the document number,
            // which match the rows DocumentoConDiario seeds. DocumentoConDiario must therefore run
            // first.
            Ayuda.Llamar(shell, "Formulario_pasado", "Registro Diario", true, "TST_DOCP", "PRUEBA RD", "000000001");
            var f = (RegistroDiario1)shell.FormularioActivo;
            // The journal loads the requested document on its timers, so the test pumps messages
            // before reading the grid.
            Esperar(1200);
            return (shell, f);
        }

        /// <summary>Runs a step under a culture with a decimal comma, then puts the culture back.</summary>
        static void ConComaDecimal(Action paso)
        {
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // es-CO uses a comma as decimal separator, so "1000,50" typed into a cell means one
            // thousand and fifty cents.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-CO");
            try { paso(); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }
        }

        static string NumeroGuardado(string nit) =>
            Consulta("SELECT NUMERO_INTERNO FROM CONT_RD_DOC WHERE NITCC = '" + nit + "' ORDER BY ID DESC LIMIT 1").Rows[0][0].ToString();

        [Fact]
        public void UnAsientoManualCuadradoSeGuarda()
        {
            var (shell, f) = NuevoAsiento();
            Assert.Equal("Cliente Prueba", Ayuda.Campo<TextBox>(f, "txNombre").Text);
            // A balanced entry: 1000 debit against 1000 credit.
            Linea(f, "11050501", "F", "D", "1000");
            Linea(f, "41350501", "F", "C", "1000");
            var textos = Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // Exactly one box must appear during the save. Any extra warning or error box would
            // make this fail.
            Assert.Single(textos);
            Assert.False(Ayuda.Campo<Button>(f, "BtGuardar").Enabled);
            string numero = NumeroGuardado("900100");
            // Ordering by CRE_DEB DESC puts 'D' before 'C', so row 0 is the debit on 11050501 and
            // row 1 is the credit.
            var lineas = Consulta("SELECT CUENTA_CONTABLE, CRE_DEB, VALOR, CONTABILIDAD, NOMBRE_TABLA FROM CONT_RD WHERE NUMERO_INTERNO = '" + numero + "' ORDER BY CRE_DEB DESC");
            Assert.Equal(2, lineas.Rows.Count);
            Assert.Equal("11050501", lineas.Rows[0]["CUENTA_CONTABLE"]);
            Assert.Equal(1000m, Convert.ToDecimal(lineas.Rows[1]["VALOR"]));
            Assert.Equal("CONT_RD", lineas.Rows[1]["NOMBRE_TABLA"]);

            Ayuda.Clic(f, "BtModificar");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // Saving again after Modificar with no changes must still leave 2 lines. This shows
            // the resave replaces the entry's lines instead of adding two more.
            Assert.Equal("2", Consulta("SELECT COUNT(*) FROM CONT_RD").Rows[0][0].ToString());
            shell.Close();
        }

        /// <summary>A user whose permission row denies saving can open a stored entry for modifying, but not save it.</summary>
        [Fact]
        public void SinPermisoDeGuardarNoSeGuardaAlModificar()
        {
            var (shell, f) = NuevoAsiento();
            try
            {
                Linea(f, "11050501", "F", "D", "300");
                Linea(f, "41350501", "F", "C", "300");
                Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
                // The permission row changes after the first save and before Modificar, so only
                // the modify path sees the denial.
                Sql("UPDATE modulospermisos SET cbGuardar = 'NO' WHERE Nombre = 'REGISTRO DIARIO CONTABILIDAD' AND USUARIO = 'sistemas'");
                Ayuda.Clic(f, "BtModificar");
                Ayuda.SinErrores();
                // The form still enters modify mode, shown by the "(MODIFICAR)" caption, but
                // BtGuardar stays disabled.
                Assert.Equal("(MODIFICAR)", Ayuda.Campo<Button>(f, "BtModificar").Text);
                Assert.False(Ayuda.Campo<Button>(f, "BtGuardar").Enabled);
            }
            finally
            {
                // The permission row is shared by every test and the constructor does not reset
                // it, so it is put back to 'SI' whatever happens.
                Sql("UPDATE modulospermisos SET cbGuardar = 'SI' WHERE Nombre = 'REGISTRO DIARIO CONTABILIDAD' AND USUARIO = 'sistemas'");
                shell.Close();
            }
        }

        static (SapLikeLayoutForm, RegistroDiario1) AsientoGuardado()
        {
            var (shell, f) = NuevoAsiento();
            Linea(f, "11050501", "F", "D", "500");
            Linea(f, "41350501", "F", "C", "500");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            // Tab index 1 holds the history, and BtActHist refreshes its list so the just-saved
            // 500/500 entry can be picked.
            Ayuda.Campo<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Ayuda.Clic(f, "BtActHist");
            return (shell, f);
        }

        [Fact]
        public void SeAnulaUnAsientoManualDesdeElHistorial()
        {
            var (shell, f) = AsientoGuardado();
            // BtArrastarHist brings the selected history entry into the document grid, which shows
            // its two lines.
            Ayuda.Clic(f, "BtArrastarHist");
            Assert.Equal(2, Ayuda.Campo<DataGridView>(f, "DGDocumento").RowCount);
            Ayuda.Responder(() => Ayuda.Clic(f, "BtAnularDoc"));
            Ayuda.SinErrores();
            string numero = NumeroGuardado("900100");
            // Annulling marks both the header in CONT_RD_DOC and each of its lines in CONT_RD as
            // ANULADA.
            Assert.Equal("ANULADA", Consulta("SELECT ESTADO FROM CONT_RD_DOC WHERE NUMERO_INTERNO = '" + numero + "'").Rows[0][0]);
            Assert.Equal("2", Consulta("SELECT COUNT(*) FROM CONT_RD WHERE ESTADO = 'ANULADA' AND NUMERO_INTERNO = '" + numero + "'").Rows[0][0].ToString());
            shell.Close();
        }

        [Fact]
        public void SeCopiaUnAsientoDelHistorialComoUnoNuevo()
        {
            var (shell, f) = AsientoGuardado();
            // The number is read before copying, so it can be compared with the copy's number
            // afterwards.
            string original = NumeroGuardado("900100");
            Ayuda.Clic(f, "BtArrastarHist");
            // The history tab is selected again before btCopiar.
            Ayuda.Campo<TabControl>(f, "tabControl1").SelectedIndex = 1;
            Ayuda.Clic(f, "btCopiar");
            Assert.Equal(2, Ayuda.Campo<DataGridView>(f, "DGDocumento").RowCount);
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            string copia = NumeroGuardado("900100");
            Assert.NotEqual(original, copia);
            // The copy's lines sum to 1000, the 500 debit plus the 500 credit of the copied entry,
            // under a new number.
            Assert.Equal(1000m, Convert.ToDecimal(Consulta("SELECT SUM(VALOR) FROM CONT_RD WHERE NUMERO_INTERNO = '" + copia + "'").Rows[0][0]));
            shell.Close();
        }

        /// <summary>A small document type PRUEBA RD with its header table and its journal (_RD).</summary>
        static void DocumentoConDiario()
        {
            Sql("DELETE FROM FormulariosDetalles WHERE FORMULARIO = 'PRUEBA RD'");
            // This row ties document type PRUEBA RD to name DOCP and reference TST. The tables
            // created below follow it: TST_DOCP for the headers and TST_DOCP_RD for their journal.
            Sql("INSERT INTO FormulariosDetalles (FORMULARIO, NOMBRE, REFERENCIA) VALUES ('PRUEBA RD', 'DOCP', 'TST')");
            Sql("DROP TABLE IF EXISTS TST_DOCP");
            Sql("DROP TABLE IF EXISTS TST_DOCP_RD");
            Sql("CREATE TABLE TST_DOCP (ID INT AUTO_INCREMENT PRIMARY KEY, NITCC VARCHAR(50), NOMBRE VARCHAR(200), PERSONA_DE_CONTACTO VARCHAR(100), NUMERO_DE_REF VARCHAR(50), " +
                "CONSECUTIVO_INTERNO VARCHAR(20), PREFIJO VARCHAR(20), CONSECUTIVO_SISTEMAS INT, NUMERO_SISTEMAS VARCHAR(20), FC DATETIME, FCONTABLE DATETIME, ID_con VARCHAR(200), " +
                "DOC_FORMULARIO VARCHAR(100), DOC_REFERENCIA VARCHAR(50), DOC_NOMBRE VARCHAR(50), TOTAL VARCHAR(30), ESTADO VARCHAR(20))");
            // LIKE copies the columns and indexes of PLANTILLA_RD, so this journal table has the
            // same shape as the template.
            Sql("CREATE TABLE TST_DOCP_RD LIKE PLANTILLA_RD");
            // One header: partner 900100, number 000000001, total '1000'. The NULL lets the
            // auto-increment ID fill itself.
            Sql("INSERT INTO TST_DOCP VALUES (NULL, '900100', 'Cliente Prueba', '', 'T-0001', '000000001', 'A', 1, 'A-1', NOW(), NOW(), 'id-1', 'PRUEBA RD', 'TST', 'DOCP', '1000', '')");
            // The template's {0}, {1} and {2} are the account, the side and the value. Every line
            // shares book 'F', cost centre 'No Definido', header ID id-1 and number 000000001.
            string l = "'DOCP','TST','PRUEBA RD','{0}','{1}','Automatico','Ventas',{2},'','No Definido','F','id-1','000000001','TST_DOCP','A-1','T-0001','900100','Cliente Prueba','','','',NOW(),NOW(),'000000001','','','sistemas'";
            // Three lines balance: debits of 600 and 400 on 11050501 against a 1000 credit on
            // 41350501.
            Sql("INSERT INTO TST_DOCP_RD (ID, NOMBRE, REFERENCIA, FORMULARIO, CUENTA_CONTABLE, CRE_DEB, TIPO_CONTABILIZACION, COLECCION, VALOR, VALOR_CONTRAER, CC, CONTABILIDAD, IDCON, " +
                "NUMERO_INTERNO_DOC, NOMBRE_TABLA, CONSECUTIVO_SISTEMA, NUMERO_DE_REF, NITCC, NOMBRE_TER, CUENTA_BANCARIA, METODO_PAGO, TIPO_PAGO, FC, FCONTABLE, NUMERO_INTERNO, OBS, ESTADO, USUARIO_SISTEMA) " +
                "VALUES (NULL," + string.Format(l, "11050501", "D", "600") + "),(NULL," + string.Format(l, "11050501", "D", "400") + "),(NULL," + string.Format(l, "41350501", "C", "1000") + ")");
        }

        [Fact]
        public void ElDiarioDeOtroDocumentoSeAbrePorSolicitudYSeVeSuVistaPrevia()
        {
            DocumentoConDiario();
            var shell = new SapLikeLayoutForm();
            shell.Show();
            Ayuda.Llamar(shell, "Formulario_pasado", "Registro Diario", true, "TST_DOCP", "PRUEBA RD", "000000001");
            var f = Assert.IsType<RegistroDiario1>(shell.FormularioActivo);
            Esperar(1200);
            Ayuda.SinErrores();
            var dg = Ayuda.Campo<DataGridView>(f, "DGDocumento");
            // All three seeded lines of TST_DOCP_RD show up, along with the header's partner.
            Assert.Equal(3, dg.RowCount);
            Assert.Equal("900100", Ayuda.Campo<TextBox>(f, "txNITCC").Text);

            // The preview mode replaces the stored lines with two rows marked "Vista".
            // txTotalfical reads "0.00" because fiscal debits and credits balance; the theory test
            // below shows it is debit minus credit.
            Ayuda.Campo<RadioButton>(f, "RDBInfoPrev").Checked = true;
            Ayuda.Clic(f, "btActualizar");
            Ayuda.SinErrores();
            Assert.Equal(2, dg.RowCount);
            Assert.Equal("Vista", dg.Rows[0].Cells["CLid"].Value);
            Assert.Equal(1000m, Convert.ToDecimal(dg.Rows[0].Cells["CLValor"].Value));
            Assert.Equal("0.00", Ayuda.Campo<TextBox>(f, "txTotalfical").Text);
            shell.Close();
        }

        [Fact]
        public void SeModificaUnaLineaDelDiarioDeOtroDocumento()
        {
            DocumentoConDiario();
            var (shell, f) = DiarioDelDocumento();
            Ayuda.Clic(f, "BtModificar");
            var dg = Ayuda.Campo<DataGridView>(f, "DGDocumento");
            // StartsWith finds the line whether the grid shows the value as "600" or with
            // decimals.
            int fila = Enumerable.Range(0, dg.RowCount).First(i => dg.Rows[i].Cells["CLValor"].Value.ToString().StartsWith("600"));
            Escribir(f, fila, "CLValor", "400");
            int otra = Enumerable.Range(0, dg.RowCount).First(i => dg.Rows[i].Cells["CLValor"].Value.ToString().StartsWith("1000"));
            Escribir(f, otra, "CLCC", "VENTAS");
            Escribir(f, otra, "CLValor", "800");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            var lineas = Consulta("SELECT CRE_DEB, VALOR, CC FROM TST_DOCP_RD ORDER BY CRE_DEB, ID");
            // Sorted by side, then ID: the credit comes first, now 800 with cost centre VENTAS,
            // and the two debits are each 400. The entry still balances at 800.
            Assert.Equal(new[] { "C 800 VENTAS", "D 400 No Definido", "D 400 No Definido" },
                lineas.Rows.Cast<DataRow>().Select(r => r["CRE_DEB"] + " " + Convert.ToDecimal(r["VALOR"]).ToString("0.##") + " " + r["CC"]).ToArray());
            shell.Close();
        }

        /// <summary>A document type kept in two tables (two FormulariosDetalles rows) lists the documents of both in the history.</summary>
        [Fact]
        public void ElHistorialDeUnTipoEnDosTablasListaLosDocumentosDeAmbas()
        {
            DocumentoConDiario();
            Sql("DROP TABLE IF EXISTS TST_DOCQ");
            Sql("DROP TABLE IF EXISTS TST_DOCQ_RD");
            // CREATE TABLE ... SELECT copies the rows of the first document type into a second
            // pair of tables.
            Sql("CREATE TABLE TST_DOCQ SELECT * FROM TST_DOCP");
            Sql("CREATE TABLE TST_DOCQ_RD SELECT * FROM TST_DOCP_RD");
            Sql("UPDATE TST_DOCQ SET DOC_NOMBRE = 'DOCQ'");
            // A second FormulariosDetalles row for the same type PRUEBA RD points at TST_DOCQ.
            Sql("INSERT INTO FormulariosDetalles (FORMULARIO, NOMBRE, REFERENCIA) VALUES ('PRUEBA RD', 'DOCQ', 'TST')");
            var (shell, f) = Ayuda.AbrirDesdeMenu<RegistroDiario1>("REGISTRO DIARIO CONTABILIDAD");
            try
            {
                Ayuda.Campo<TabControl>(f, "tabControl1").SelectedIndex = 1;
                Ayuda.Campo<ToolStripComboBox>(f, "tscbform").Text = "PRUEBA RD";
                Ayuda.Clic(f, "BtActHist");
                Ayuda.SinErrores();
                var historial = Ayuda.Campo<DataGridView>(f, "dataGHisto");
                // The history has a Tabla column per listed document. Sorting makes the check
                // independent of the order the two tables are read in.
                Assert.Equal(new[] { "TST_DOCP", "TST_DOCQ" }, historial.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Tabla"].Value.ToString()).OrderBy(t => t).ToArray());
            }
            finally
            {
                shell.Close();
                // Only the extra DOCQ row is removed here. The DOCP row and the tables are rebuilt
                // by the next DocumentoConDiario.
                Sql("DELETE FROM FormulariosDetalles WHERE FORMULARIO = 'PRUEBA RD' AND NOMBRE = 'DOCQ'");
            }
        }

        /// <summary>
        /// Each 250 line lands in exactly one of four totals, chosen by book and side. txTotalfical
        /// is fiscal debit minus credit: F D gives 250.00, F C gives -250.00, and an N line leaves
        /// it at 0.00.
        /// </summary>
        [Theory]
        [InlineData("F", "D", "250", "250.00", "0.00", "0.00", "0.00")]
        [InlineData("F", "C", "250", "0.00", "250.00", "0.00", "0.00")]
        [InlineData("N", "D", "250", "0.00", "0.00", "250.00", "0.00")]
        [InlineData("N", "C", "250", "0.00", "0.00", "0.00", "250.00")]
        public void CadaLineaSumaEnSuLibroFiscalONiifYEnSuLado(string libro, string lado, string valor, string dFiscal, string cFiscal, string dNiif, string cNiif)
        {
            var (shell, f) = NuevoAsiento();
            Linea(f, "11050501", libro, lado, valor);
            Assert.Equal(dFiscal, Ayuda.Campo<TextBox>(f, "txDfiscal").Text);
            Assert.Equal(cFiscal, Ayuda.Campo<TextBox>(f, "txCfiscal").Text);
            Assert.Equal(dNiif, Ayuda.Campo<TextBox>(f, "txDniff").Text);
            Assert.Equal(cNiif, Ayuda.Campo<TextBox>(f, "txCniff").Text);
            Assert.Equal(libro == "F" ? (lado == "D" ? "250.00" : "-250.00") : "0.00", Ayuda.Campo<TextBox>(f, "txTotalfical").Text);
            shell.Close();
        }

        static void LlenarCodigo(RIG f, string codigo, string descripcion)
        {
            // Every field of the code form is filled. The rate is typed with a period.
            Ayuda.Campo<TextBox>(f, "txTipoTercero").Text = codigo;
            Ayuda.Campo<ComboBox>(f, "cbTipoLista").Text = "Retenciones";
            Ayuda.Campo<TextBox>(f, "txNombre").Text = descripcion;
            Ayuda.Campo<ComboBox>(f, "cbImplementacion").Text = "Retenciones";
            // The test below expects this checked box to be stored as Para_Terceros 'SI', and
            // RDactivo as ESTADO_ACTIVO 'Activo'.
            Ayuda.Campo<CheckBox>(f, "cbTerceros").Checked = true;
            Ayuda.Campo<ComboBox>(f, "cbAfectacion").Text = "Ventas";
            Ayuda.Campo<ComboBox>(f, "cbBaseAplicar").Text = "SubTotal";
            Ayuda.Campo<TextBox>(f, "txTasa").Text = "2.5";
            Ayuda.Campo<TextBox>(f, "txPorcen").Text = "100";
            Ayuda.Campo<TextBox>(f, "txBaseMinima").Text = "0";
            Ayuda.Campo<RadioButton>(f, "RDactivo").Checked = true;
            Ayuda.Campo<RadioButton>(f, "RDNO").Checked = true;
        }

        [Fact]
        public void SeCreaYModificaUnCodigoDeRetencion()
        {
            Sql("DELETE FROM RIG WHERE CODIGO_RETENCION = 'RETPRU'");
            var (shell, f) = Ayuda.AbrirDesdeMenu<RIG>("Impuestos y Retenciones");
            Ayuda.Clic(f, "BtNuevo");
            LlenarCodigo(f, "RETPRU", "Retencion de prueba");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            var fila = Consulta("SELECT TIPO_CODIGO, ESTADO_ACTIVO, Para_Terceros, AFECTACION FROM RIG WHERE CODIGO_RETENCION = 'RETPRU'");
            Assert.Equal(1, fila.Rows.Count);
            Assert.Equal("Activo", fila.Rows[0]["ESTADO_ACTIVO"]);
            Assert.Equal("SI", fila.Rows[0]["Para_Terceros"]);

            Ayuda.Clic(f, "BtModificar");
            // Only the description changes. The following check reads DESCRIPCION back for the
            // same code.
            Ayuda.Campo<TextBox>(f, "txNombre").Text = "Retencion cambiada";
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal("Retencion cambiada", Consulta("SELECT DESCRIPCION FROM RIG WHERE CODIGO_RETENCION = 'RETPRU'").Rows[0][0]);
            shell.Close();
        }

        [Fact]
        public void GuardarDosVecesUnCodigoNuevoNoLoDuplica()
        {
            Sql("DELETE FROM RIG WHERE CODIGO_RETENCION = 'RETDOS'");
            var (shell, f) = Ayuda.AbrirDesdeMenu<RIG>("Impuestos y Retenciones");
            Ayuda.Clic(f, "BtNuevo");
            LlenarCodigo(f, "RETDOS", "Retencion guardada dos veces");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            // A second save of the same new code must not insert a second row; the count below
            // must stay at 1.
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal("1", Consulta("SELECT COUNT(*) FROM RIG WHERE CODIGO_RETENCION = 'RETDOS'").Rows[0][0].ToString());
            shell.Close();
        }

        [Fact]
        public void NoSeBorraUnCodigoEnUsoYMensajeCompletoListaQuienLoUsa()
        {
            Sql("DELETE FROM RIG WHERE CODIGO_RETENCION = 'RETUSO'");
            Sql("INSERT INTO RIG (FC, TIPO_CODIGO, CODIGO_RETENCION, ESTADO_ACTIVO, DESCRIPCION) VALUES (NOW(), 'Retenciones', 'RETUSO', 'Activo', 'En uso')");
            Sql("DELETE FROM ARTICULOS WHERE CODIGO_ARTICULO = 'ART-RET'");
            // The article names RETUSO in its RETENCIONES column, which is what makes the code
            // count as in use.
            Sql("INSERT INTO ARTICULOS (TA, CODIGO_ARTICULO, DESCRIPCION1, RETENCIONES) VALUES ('I', 'ART-RET', 'Articulo con retencion', 'RETUSO')");
            var (shell, f) = Ayuda.AbrirDesdeMenu<RIG>("Impuestos y Retenciones");
            Ayuda.Clic(f, "button15");
            Ayuda.Campo<TextBox>(f, "txBusquedaSimple").Text = "RETUSO";
            Ayuda.Clic(f, "Buscar");
            var dg = Ayuda.Campo<DataGridView>(f, "dataGHisto");
            dg.CurrentCell = dg.Rows[0].Cells[0];
            // The private double-click handler loads the code picked from the first search result
            // into the form.
            Ayuda.Llamar(f, "dataGHisto_CellDoubleClick", dg, new DataGridViewCellEventArgs(0, 0));
            Ayuda.Clic(f, "BtModificar");
            // Responder returns each box as its title, a bar, then its message and control texts.
            // The check looks for the refusal and the article code anywhere in that string.
            var textos = Ayuda.Responder(() => Ayuda.Clic(f, "btElimimar"));
            Ayuda.SinErrores();
            Assert.Contains(textos, t => t.Contains("No se puede Eliminar") && t.Contains("ART-RET"));
            Assert.Equal("1", Consulta("SELECT COUNT(*) FROM RIG WHERE CODIGO_RETENCION = 'RETUSO'").Rows[0][0].ToString());

            // Once the article is gone, the same delete succeeds and the row count drops to 0.
            Sql("DELETE FROM ARTICULOS WHERE CODIGO_ARTICULO = 'ART-RET'");
            Ayuda.Responder(() => Ayuda.Clic(f, "btElimimar"));
            Ayuda.SinErrores();
            Assert.Equal("0", Consulta("SELECT COUNT(*) FROM RIG WHERE CODIGO_RETENCION = 'RETUSO'").Rows[0][0].ToString());
            shell.Close();
        }

        /// <summary>A document whose journal has no lines yet gets one number for the lines added to it.</summary>
        [Fact]
        public void LasLineasAgregadasAlDiarioVacioDeOtroDocumentoLlevanSuNumero()
        {
            DocumentoConDiario();
            // The header stays while its journal table is emptied, so the form opens a document
            // with no lines.
            Sql("DELETE FROM TST_DOCP_RD");
            var (shell, f) = DiarioDelDocumento();
            Ayuda.Clic(f, "BtModificar");
            Linea(f, "11050501", "F", "D", "700");
            Linea(f, "41350501", "F", "C", "700");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // Both added lines take the document's number 000000001 as NUMERO_INTERNO.
            Assert.Equal(new[] { "000000001", "000000001" },
                Consulta("SELECT NUMERO_INTERNO FROM TST_DOCP_RD").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            shell.Close();
        }

        /// <summary>On a machine with a decimal comma, a journal line modified or added with cents keeps them.</summary>
        [Fact]
        public void ConComaDecimalLosCentavosDeUnaLineaModificadaOAgregadaSeGuardan()
        {
            DocumentoConDiario();
            ConComaDecimal(() =>
            {
                var (shell, f) = DiarioDelDocumento();
                Ayuda.Clic(f, "BtModificar");
                var dg = Ayuda.Campo<DataGridView>(f, "DGDocumento");
                // An exact match on "600" picks the debit line, whose value is then typed as
                // 600,50 with a decimal comma.
                Escribir(f, Enumerable.Range(0, dg.RowCount).First(i => dg.Rows[i].Cells["CLValor"].Value.ToString() == "600"), "CLValor", "600,50");
                // The extra 0,50 credit keeps the entry balanced: 600.50 + 400 = 1000 + 0.50.
                Linea(f, "41350501", "F", "C", "0,50");
                Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
                Ayuda.SinErrores();
                // The expected stored values use a period and keep the cents: 600.50 and 0.50.
                Assert.Equal(new[] { "C 1000", "C 0.50", "D 600.50", "D 400" },
                    Consulta("SELECT CRE_DEB, VALOR FROM TST_DOCP_RD ORDER BY CRE_DEB, ID").Rows.Cast<DataRow>().Select(r => r["CRE_DEB"] + " " + r["VALOR"]).ToArray());
                shell.Close();
            });
        }

        /// <summary>On a machine with a decimal comma, a new journal entry with cents stores them.</summary>
        [Fact]
        public void ConComaDecimalUnAsientoNuevoGuardaSusCentavos()
        {
            ConComaDecimal(() =>
            {
                var (shell, f) = NuevoAsiento();
                // Both lines of the new entry use the comma form 1000,50. Because the constructor
                // emptied CONT_RD, exactly these two rows are read back.
                Linea(f, "11050501", "F", "D", "1000,50");
                Linea(f, "41350501", "F", "C", "1000,50");
                Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
                Ayuda.SinErrores();
                Assert.Equal(new[] { "1000.50", "1000.50" },
                    Consulta("SELECT VALOR FROM CONT_RD").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
                shell.Close();
            });
        }
    }
}
