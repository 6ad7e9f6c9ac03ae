/*
 * Drives the master-data screens end to end: a test opens a form, works its buttons and grids
 * through Ayuda, and then checks both the controls and the MySQL rows the form wrote. Most tests
 * open their form through the shell's menu; the lookup-dialog tests build SistemasBusquedasSimple
 * directly. Helpers handle the steps a user would do by hand: Mostrar and Pulsar bring tab pages
 * forward, EnDialogo handles modal windows from a timer, and AdjuntarYAbrir fills the fields a
 * file dialog would fill. SocioDirecto and raw SQL seed the rows the screens must find, and Unico
 * keeps names apart between runs. Tests that change shared permission rows put them back in
 * finally blocks or with Reponer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    /// <summary>Master data: items, business partners, permissions, payroll companies
    /// and the shared lookup dialog, each driven through the form the shell opens.</summary>
    public class MaestrosTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Ayuda.Iniciar runs before every test of
        /// the class.
        /// </summary>
        public MaestrosTests() { Ayuda.Iniciar(); }

        /// <summary>
        /// Creates a new connection object for each query and returns the whole result table.
        /// </summary>
        static DataTable Consulta(string sql) => new DBconMysql().Select(sql);
        /// <summary>
        /// First column of the first row, as text; an empty result throws on Rows[0], and a NULL
        /// becomes "" through Convert.ToString.
        /// </summary>
        static string Valor(string sql) => Convert.ToString(Consulta(sql).Rows[0][0]);
        /// <summary>
        /// Shorthand for Ayuda.Campo with a form and a control name.
        /// </summary>
        static T C<T>(object f, string n) => Ayuda.Campo<T>(f, n);
        /// <summary>
        /// Appends the digits of DateTime.Now.Ticks from the ninth on, dropping the slow-changing
        /// leading ones, so a call made at a later tick gives a different NIT, code or reference.
        /// </summary>
        static string Unico(string p) => p + DateTime.Now.Ticks.ToString().Substring(8);

        /// <summary>Runs accion; when a modal T opens, runs dentro on it. Any other modal box is
        /// answered with OK.</summary>
        static void EnDialogo<T>(Action accion, Action<T> dentro) where T : Form
        {
            // Remembers the forms already open, so only windows opened while accion runs are
            // handled.
            var antes = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks through the UI thread's message loop, so it keeps firing
            // inside the modal loop that a dialog runs while accion waits.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form m in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Skips remembered, non-modal and hidden forms; adding m marks it handled, so
                    // a later tick never acts on it twice.
                    if (antes.Contains(m) || !m.Modal || !m.Visible) continue;
                    antes.Add(m);
                    // The awaited dialog gets the test's actions; any other modal box is closed
                    // with OK so that accion can return.
                    if (m is T t) dentro(t);
                    else { m.DialogResult = DialogResult.OK; m.Close(); }
                }
            };
            timer.Start();
            // The timer is stopped and disposed even when accion throws, so it cannot act on the
            // windows of a later test.
            try { accion(); } finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>In the lookup dialog: picks the row of the partner with this NIT and accepts it
        /// (double click).</summary>
        static void ElegirEnBusqueda(SistemasBusquedasSimple d, string nit)
        {
            // First throws when no row carries that NIT, so the test fails at the lookup.
            var g = C<DataGridView>(d, "dataGHisto");
            var fila = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["NITCC"].Value) == nit);
            g.CurrentCell = fila.Cells["NITCC"];
            // Both handlers receive null event arguments; setting CurrentCell first gives them the
            // row, and the click comes before the double click as it would with a mouse.
            Ayuda.Llamar(d, "dataGHisto_CellClick", g, null);
            Ayuda.Llamar(d, "dataGHisto_CellDoubleClick", g, null);
        }

        static void SocioDirecto(string nit, string nombre, string campo)
        {
            // campo names the flag column (ARL or CAJA) that is set to 'SI'; the reference is "R"
            // + nit, which the composite values asserted later end with.
            new DBconMysql().Insert($"INSERT INTO Terceros (FC, TS, NITCC, NOMBRES, NUMERO_DE_REF, ESTADO, {campo}) VALUES (NOW(), 'Tercero', '{nit}', '{nombre}', 'R{nit}', 'Activo', 'SI')");
        }

        /// <summary>Brings the tab pages that hold the control to the front, as a person clicking
        /// through the tabs would.</summary>
        static void Mostrar(Control c)
        {
            // Walks from the control up to the form and selects each tab page on the way, so
            // nested tabs all come forward.
            for (; c != null; c = c.Parent)
                if (c is TabPage p && p.Parent is TabControl t) t.SelectedTab = p;
            // Lets the tab change and layout run before the caller reads Visible or clicks.
            Application.DoEvents();
        }

        /// <summary>Clicks a button after bringing its tab page to the front.</summary>
        static void Pulsar(Form f, string boton)
        {
            Mostrar(C<Control>(f, boton));
            Ayuda.Clic(f, boton);
        }

        /// <summary>Attaches a file to the record open in modify mode (the file the user picked in
        /// the file dialog), then opens it again from the attachment list; returns the file the
        /// form wrote and its text.</summary>
        static string AdjuntarYAbrir(Form f, string contenido)
        {
            // The file gets a name made with Unico in a fixed temp folder, so a new run does not
            // reuse an older file.
            string dir = Path.Combine(Path.GetTempPath(), "zalnotor_adjuntos");
            Directory.CreateDirectory(dir);
            string archivo = Path.Combine(dir, Unico("adjunto") + ".txt");
            File.WriteAllText(archivo, contenido);
            // Sets the form's private fields as choosing a file would, then confirms with
            // BtAdjuntarAceptar.
            Ayuda.Asignar(f, "filePath", archivo);
            Ayuda.Asignar(f, "fileName", Path.GetFileName(archivo));
            Ayuda.Asignar(f, "directory", dir);
            Ayuda.Asignar(f, "extension", ".txt");
            Ayuda.Responder(() => Pulsar(f, "BtAdjuntarAceptar"));
            Ayuda.SinErrores();

            var g = C<DataGridView>(f, "DGhistAnexos");
            // Last picks the newest row when the list already holds a file with the same name.
            var fila = g.Rows.Cast<DataGridViewRow>().Last(r => Convert.ToString(r.Cells["nombre"].Value) == Path.GetFileName(archivo));
            g.CurrentCell = fila.Cells["nombre"];
            // Makes sure the VariableSystem download folder exists before the double click asks
            // the form for the file.
            Directory.CreateDirectory(VariableSystem.Instance().dirDescargas);
            // The form then hands the file to the system's opener, which this machine lacks.
            try { Ayuda.Responder(() => Ayuda.Llamar(f, "DGhistAnexos_CellDoubleClick", g, null)); }
            catch (System.Reflection.TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) { }
            // Directorio_arch holds the path the form wrote, so returning its text lets the caller
            // compare it with what was attached.
            return File.ReadAllText(Ayuda.Campo<string>(f, "Directorio_arch"));
        }

        /// <summary>Creates a partner through SociosNegocio and returns its reference number.</summary>
        static string CrearSocio(SociosNegocio f, string nit, string nombre, string clave = "")
        {
            // Clicks that may raise a message go through Ayuda.Responder, which answers them.
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            C<ComboBox>(f, "cbTipoLista").SelectedItem = "Tercero";
            C<TextBox>(f, "txTipoTercero").Text = nit;
            C<TextBox>(f, "txNombre").Text = nombre;
            C<TextBox>(f, "txClaveAcceso").Text = clave;
            C<RadioButton>(f, "RDactivo").Checked = true;
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // The reference number is read back from Terceros by NIT, since the form assigns it
            // when saving.
            return Valor($"SELECT NUMERO_DE_REF FROM Terceros WHERE NITCC = '{nit}'");
        }

        /// <summary>
        /// Partner round trip: create, change the name and the EPS flag, attach a file, then search
        /// by NIT and reload. CHKPension must stay unchecked after CHKeps is checked, both on the
        /// form and after reloading.
        /// </summary>
        [Fact]
        public void UnSocioSeCreaSeModificaYSeEncuentraDeNuevo()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<SociosNegocio>("Socios de Negocio");
            string nit = Unico("9");
            string refe = CrearSocio(f, nit, "SOCIO PRUEBA");
            Assert.Equal("Activo", Valor($"SELECT ESTADO FROM Terceros WHERE NUMERO_DE_REF = '{refe}'"));

            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            C<TextBox>(f, "txNombre").Text = "SOCIO MODIFICADO";
            C<CheckBox>(f, "CHKeps").Checked = true;
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal("SOCIO MODIFICADO", Valor($"SELECT NOMBRES FROM Terceros WHERE NUMERO_DE_REF = '{refe}'"));
            Assert.False(C<CheckBox>(f, "CHKPension").Checked);
            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            // Modify mode is entered again so the attachment goes onto the open record.
            Assert.Equal("contrato del socio", AdjuntarYAbrir(f, "contrato del socio"));
            // The body is stored as Base64 of the text's UTF-8 bytes, keyed by the partner's
            // reference.
            Assert.Equal(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("contrato del socio")),
                Valor($"SELECT CUERPO FROM TERCEROS_ADJUNTOS WHERE NUMERO_REF_ART = '{refe}'"));

            // Tab index 1 holds the search; the NIT is unique, so exactly one row must come back.
            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            C<TextBox>(f, "txBusquedaSimple").Text = nit;
            Pulsar(f, "Buscar");
            var grid = C<DataGridView>(f, "dataGHisto");
            Assert.Equal(1, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[0].Cells["NITCC"];
            Ayuda.Responder(() => Ayuda.Llamar(f, "dataGHisto_CellDoubleClick", grid, null));
            Ayuda.SinErrores();
            Assert.Equal("SOCIO MODIFICADO", C<TextBox>(f, "txNombre").Text);
            Assert.Equal(refe, C<TextBox>(f, "txNumRef").Text);
            Assert.True(C<CheckBox>(f, "CHKeps").Checked);
            Assert.False(C<CheckBox>(f, "CHKPension").Checked);

            // A seeded partner (CLIENTE GENERAL) is modified and saved the same way.
            C<TextBox>(f, "txBusquedaSimple").Text = "222222222222";
            Pulsar(f, "Buscar");
            // The first result row is taken as the seeded partner with that NIT.
            grid.CurrentCell = grid.Rows[0].Cells["NITCC"];
            Ayuda.Responder(() => Ayuda.Llamar(f, "dataGHisto_CellDoubleClick", grid, null));
            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            C<TextBox>(f, "txComentarios").Text = "CLIENTE SEMBRADO MODIFICADO";
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // The change must land on the seeded row itself, found again by its NIT.
            Assert.Equal("CLIENTE SEMBRADO MODIFICADO", Valor("SELECT COMENTARIOS FROM Terceros WHERE NITCC = '222222222222'"));
            shell.Close();
        }

        /// <summary>
        /// Item round trip: create it active and inventoried, change the description and add two
        /// recipe lines, attach a file, then search and reload. The saved recipe is read back in ID
        /// order, so lines must be stored in the order they were typed.
        /// </summary>
        [Fact]
        public void UnArticuloSeCreaSeModificaYSeEncuentraDeNuevo()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Articulos>("Articulos");
            string cod = Unico("ART");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            C<ComboBox>(f, "cbTipoLista").SelectedItem = "Articulos";
            C<TextBox>(f, "txTipoArticulo").Text = cod;
            C<TextBox>(f, "txDes1").Text = "TORNILLO DE PRUEBA";
            C<TextBox>(f, "txLista1").Text = "1500";
            C<RadioButton>(f, "RDactivo").Checked = true;
            C<CheckBox>(f, "CHBinventariar").Checked = true;
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // Rows[0] throws if the save wrote nothing, so the test fails here rather than at a
            // later assertion.
            var fila = Consulta($"SELECT * FROM ARTICULOS WHERE CODIGO_ARTICULO = '{cod}'").Rows[0];
            Assert.Equal("TORNILLO DE PRUEBA", fila["DESCRIPCION1"]);
            Assert.Equal("SI", fila["INVENTARIAR"]);
            Assert.Equal("Activo", fila["ESTADODOCU"]);
            string refe = Convert.ToString(fila["NUMERO_DE_REF"]);
            // The form must show the same reference number the save stored.
            Assert.Equal(refe, C<TextBox>(f, "txNumRef").Text);

            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            C<TextBox>(f, "txDes1").Text = "TORNILLO MODIFICADO";
            // Two recipe lines: the code typed into a new row is looked up, "+" prepares the row.
            // Mono's grid does not commit its placeholder row, so each row is added to the grid's
            // table as typing into that row does; editing the last row leaves blank rows behind.
            var receta = C<DataGridView>(f, "DGDocumento");
            Mostrar(receta);
            var lineas = (DataTable)((BindingSource)receta.DataSource).DataSource;
            foreach (var (i, art) in new[] { (0, "ART001"), (1, "SERV001") })
            {
                lineas.Rows.Add(lineas.NewRow());
                Ayuda.Celda(f, i, "CLReferencia", art);
                Ayuda.Clic(f, "ToStripMasDocumento");
                Ayuda.Celda(f, i, "CLCantidad", "2");
            }
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // Two lines in ID order: ART001, then SERV001.
            Assert.Equal(new[] { "ART001", "SERV001" }, Consulta($"SELECT CODIGO FROM ARTICULOS_REC_DET WHERE CONSECUTIVO_INTERNO = '{refe}' ORDER BY ID").Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])));
            Assert.Equal("TORNILLO MODIFICADO", Valor($"SELECT DESCRIPCION1 FROM ARTICULOS WHERE NUMERO_DE_REF = '{refe}'"));
            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            Assert.Equal("ficha tecnica", AdjuntarYAbrir(f, "ficha tecnica"));
            Assert.Equal(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("ficha tecnica")),
                Valor($"SELECT CUERPO FROM ARTICULOS_ADJUNTOS WHERE NUMERO_REF_ART = '{refe}'"));

            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            C<TextBox>(f, "txBusquedaSimple").Text = cod;
            Pulsar(f, "Buscar");
            var grid = C<DataGridView>(f, "dataGHisto");
            // The unique code must return exactly one row, the new item.
            Assert.Equal(new[] { cod }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CODIGO_ARTICULO"].Value)));
            grid.CurrentCell = grid.Rows[0].Cells["CODIGO_ARTICULO"];
            Ayuda.Responder(() => Ayuda.Llamar(f, "dataGHisto_CellDoubleClick", grid, null));
            Ayuda.SinErrores();
            Assert.Equal("TORNILLO MODIFICADO", C<TextBox>(f, "txDes1").Text);
            Assert.Equal(refe, C<TextBox>(f, "txNumRef").Text);
            Assert.True(C<CheckBox>(f, "CHBinventariar").Checked);
            // The reopened grid may hold Mono's pending blank row besides the saved lines.
            Assert.Equal(new[] { "ART001|ARTICULO DE PRUEBA|2.000000", "SERV001|SERVICIO DE PRUEBA|2.000000" }, receta.Rows.Cast<DataGridViewRow>()
                .Where(r => Convert.ToString(r.Cells["CLRef_Producto"].Value) != "")
                .Select(r => string.Join("|", new[] { "CLReferencia", "CLdescripcion", "CLCantidad" }.Select(c => Convert.ToString(r.Cells[c].Value)))));
            shell.Close();
        }
        /// <summary>Recipe lines: "Eliminar Fila" with no line does nothing, an outgoing direction
        /// typed into a line is kept and saved, and a line just added with "+" goes away with "-".</summary>
        [Fact]
        public void LasLineasDeRecetaGuardanLaSalidaYSeQuitanAntesDeGuardar()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Articulos>("Articulos");
            string cod = Unico("ART");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            var receta = C<DataGridView>(f, "DGDocumento");
            Mostrar(receta);
            // toolStripButton20 is clicked on an empty recipe before anything else, and the run
            // must stay error-free.
            Ayuda.Clic(f, "toolStripButton20");
            Ayuda.SinErrores();
            C<ComboBox>(f, "cbTipoLista").SelectedItem = "Articulos";
            C<TextBox>(f, "txTipoArticulo").Text = cod;
            C<TextBox>(f, "txDes1").Text = "KIT DE PRUEBA";
            C<RadioButton>(f, "RDactivo").Checked = true;
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // The reference is read from txNumRef, which the form fills on save.
            string refe = C<TextBox>(f, "txNumRef").Text;

            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            Mostrar(receta);
            var lineas = (DataTable)((BindingSource)receta.DataSource).DataSource;
            lineas.Rows.Add(lineas.NewRow());
            Ayuda.Celda(f, 0, "CLReferencia", "ART001");
            Ayuda.Clic(f, "ToStripMasDocumento");
            Ayuda.Celda(f, 0, "CLCantidad", "2");
            // The direction Salen typed into CLBodMovimiento must stay in the cell and be saved
            // into column BS.
            Ayuda.Celda(f, 0, "CLBodMovimiento", "Salen");
            Assert.Equal("Salen", receta.Rows[0].Cells["CLBodMovimiento"].Value);
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal(new[] { "ART001|Salen" }, Consulta($"SELECT CODIGO, BS FROM ARTICULOS_REC_DET WHERE CONSECUTIVO_INTERNO = '{refe}'").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));

            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            Mostrar(receta);
            lineas = (DataTable)((BindingSource)receta.DataSource).DataSource;
            // The count of filled lines is the index of the row about to be added after the saved
            // ones.
            int fila = receta.Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells["CLReferencia"].Value) != "");
            lineas.Rows.Add(lineas.NewRow());
            Ayuda.Celda(f, fila, "CLReferencia", "SERV001");
            Ayuda.Clic(f, "ToStripMasDocumento");
            // The row count right after "+" is the baseline; "-" must take away exactly one row.
            int filas = receta.Rows.Count;
            Ayuda.Clic(f, "ToStripMenosDocumento");
            Ayuda.SinErrores();
            Assert.Equal(filas - 1, receta.Rows.Count);
            // No row may be left tagged Eliminar in CLMeotodoEjecucion: the unsaved line is
            // removed, not marked for a delete when saving.
            Assert.DoesNotContain(receta.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["CLMeotodoEjecucion"].Value) == "Eliminar");
            shell.Close();
        }
        /// <summary>Items opened from the search: a stored line dragged into a recipe with lines joins
        /// them, and an item without lines opened next shows the line dragged into it and saves it.</summary>
        [Fact]
        public void LasRecetasAbiertasDesdeLaBusquedaTomanLineasArrastradas()
        {
            // Item A gets one stored recipe line, ART001, under its reference "R" + a; item B gets
            // none. The stored line is read as a DataRow so it can be handed to the drag mapping.
            string a = Unico("RCA"), b = Unico("RCB");
            new DBconMysql().Insert($"INSERT INTO ARTICULOS (FC, TA, CODIGO_ARTICULO, DESCRIPCION1, NUMERO_DE_REF, ESTADODOCU) VALUES (NOW(), 'Articulos', '{a}', 'KIT A', 'R{a}', 'Activo'), (NOW(), 'Articulos', '{b}', 'KIT B', 'R{b}', 'Activo')");
            new DBconMysql().Insert($"INSERT INTO ARTICULOS_REC_DET (FC, CONSECUTIVO_INTERNO, REFERENCIA, CODIGO, DESCRIPCION, CANTIDAD) VALUES (NOW(), 'R{a}', 'R1', 'ART001', 'ARTICULO DE PRUEBA', '1')");
            DataRow linea = Consulta($"SELECT * FROM ARTICULOS_REC_DET WHERE CONSECUTIVO_INTERNO = 'R{a}'").Rows[0];
            var (shell, f) = Ayuda.AbrirDesdeMenu<Articulos>("Articulos");
            var receta = C<DataGridView>(f, "DGDocumento");
            var grid = C<DataGridView>(f, "dataGHisto");
            Func<string[]> codigos = () => receta.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CLReferencia"].Value)).Where(c => c != "").ToArray();
            foreach (string cod in new[] { a, b })
            {
                C<TabControl>(f, "tabControl1").SelectedIndex = 1;
                C<TextBox>(f, "txBusquedaSimple").Text = cod;
                Pulsar(f, "Buscar");
                grid.CurrentCell = grid.Rows[0].Cells["CODIGO_ARTICULO"];
                Ayuda.Responder(() => Ayuda.Llamar(f, "dataGHisto_CellDoubleClick", grid, null));
                Ayuda.SinErrores();
                Mostrar(receta);
                if (cod == b)
                {
                    Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
                    var lineas = (DataTable)((BindingSource)receta.DataSource).DataSource;
                    lineas.Rows.Add(lineas.NewRow());
                    Ayuda.Celda(f, 0, "CLReferencia", "SERV001");
                    Ayuda.Clic(f, "ToStripMasDocumento");
                }
                // Calls the form's drag mapping directly with the stored row. A must then show its
                // own ART001 plus the dragged ART001; B must show the typed SERV001 and the
                // dragged ART001 after it.
                Ayuda.Llamar(f, "MapearFilaArrastreADocumento", linea);
                Application.DoEvents();
                Assert.Equal(new[] { cod == a ? "ART001" : "SERV001", "ART001" }, codigos());
            }
            // Only B is open when saving, so only B's lines are written, stored as SERV001 then
            // ART001.
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal(new[] { "SERV001", "ART001" }, Consulta($"SELECT CODIGO FROM ARTICULOS_REC_DET WHERE CONSECUTIVO_INTERNO = 'R{b}' ORDER BY ID").Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])));
            shell.Close();
        }
        /// <summary>With AJUSTE DE INVENTARIO limited to the warehouse "PRINCIPAL 2", a recipe line
        /// refuses PRINCIPAL, whose name lies inside the allowed one.</summary>
        [Fact]
        public void UnaBodegaNoPermitidaSeRechazaAunqueSuNombreEsteDentroDeLaPermitida()
        {
            // Limits AJUSTE DE INVENTARIO for user sistemas to warehouse PRINCIPAL 2 with
            // CLValores_P on; the finally block resets both columns.
            new DBconMysql().Update("UPDATE modulospermisos SET CLValores_P = 'SI', VP_Almacenes = 'PRINCIPAL 2' WHERE Nombre = 'AJUSTE DE INVENTARIO' AND USUARIO = 'sistemas'");
            try
            {
                var (shell, f) = Ayuda.AbrirDesdeMenu<Articulos>("Articulos");
                Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
                var receta = C<DataGridView>(f, "DGDocumento");
                Mostrar(receta);
                var lineas = (DataTable)((BindingSource)receta.DataSource).DataSource;
                lineas.Rows.Add(lineas.NewRow());
                // Responder returns the texts of the messages raised while typing: the cell must
                // be emptied and one text must contain "NO esta permitida".
                var textos = Ayuda.Responder(() => Ayuda.Celda(f, 0, "CLBodegaEntrada", "PRINCIPAL"));
                Ayuda.SinErrores();
                Assert.Equal("", receta.Rows[0].Cells["CLBodegaEntrada"].Value);
                Assert.Contains(textos, t => t.Contains("NO esta permitida"));
                shell.Close();
            }
            finally { new DBconMysql().Update("UPDATE modulospermisos SET CLValores_P = 'NO', VP_Almacenes = '' WHERE Nombre = 'AJUSTE DE INVENTARIO' AND USUARIO = 'sistemas'"); }
        }

        [Fact]
        public void NominaEmpresasGuardaUnaEmpresa()
        {
            // The ARL and CAJA partners are inserted straight into Terceros so the lookup dialog
            // can find them by NIT.
            string arl = Unico("8"), caja = Unico("7"), nit = Unico("6");
            SocioDirecto(arl, "ARL PRUEBA", "ARL");
            SocioDirecto(caja, "CAJA PRUEBA", "CAJA");
            var (shell, f) = Ayuda.AbrirDesdeMenu<NominaEmpresas>("Empresas de Nomina");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            C<TextBox>(f, "txTipoTercero").Text = nit;
            C<TextBox>(f, "txNombre").Text = "EMPRESA NOMINA PRUEBA";
            C<TextBox>(f, "txRepresentanteLegal").Text = "REPRESENTANTE";
            C<TextBox>(f, "txNitRrelegal").Text = "123";
            C<TextBox>(f, "TxActEcono").Text = "4711";
            C<RadioButton>(f, "RDactivo").Checked = true;
            // The NIT in txNITCC is the search text for the lookup that BtBuscarArl opens;
            // EnDialogo then picks the row with that NIT.
            C<TextBox>(f, "txNITCC").Text = arl;
            EnDialogo<SistemasBusquedasSimple>(() => Pulsar(f, "BtBuscarArl"), d => ElegirEnBusqueda(d, arl));
            C<TextBox>(f, "txNITCC").Text = caja;
            EnDialogo<SistemasBusquedasSimple>(() => Pulsar(f, "BtBuscarCCompen"), d => ElegirEnBusqueda(d, caja));
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            var fila = Consulta($"SELECT * FROM NominaEmpresas WHERE NITCC = '{nit}'").Rows[0];
            Assert.Equal("EMPRESA NOMINA PRUEBA", fila["NOMBRES"]);
            // Each partner is kept as NIT//name//reference, for example arl + "//ARL PRUEBA//R" +
            // arl.
            Assert.Equal(arl + "//ARL PRUEBA//R" + arl, fila["ARL"]);
            Assert.Equal(caja + "//CAJA PRUEBA//R" + caja, fila["CAJA"]);
            // Reopened from the history into a cleared form, modified and saved: the same row changes.
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            var g = C<DataGridView>(f, "dataGHisto");
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["NITCC"].Value) == nit).Cells["NITCC"];
            // BtVerForm loads the selected history row back into the cleared form.
            Ayuda.Clic(f, "BtVerForm");
            Assert.Equal("EMPRESA NOMINA PRUEBA", C<TextBox>(f, "txNombre").Text);
            Ayuda.Clic(f, "BtModificar");
            C<TextBox>(f, "txRepresentanteLegal").Text = "OTRO REPRESENTANTE";
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // Reading RL by the first save's ID shows the modification updated that row instead of
            // inserting another.
            Assert.Equal("OTRO REPRESENTANTE", Valor($"SELECT RL FROM NominaEmpresas WHERE ID = {fila["ID"]}"));
            shell.Close();
        }

        /// <summary>While a company is created, a name typed into a phone or address row tags
        /// that row for insertion, whatever the department grid holds.</summary>
        [Fact]
        public void NominaEmpresasMarcaLasFilasNuevasDeTelefonoYDireccion()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<NominaEmpresas>("Empresas de Nomina");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            // Column names are built from the grid name, for example DGTelNombre and
            // DGTelModificar.
            foreach (string grid in new[] { "DGTel", "DGDir" })
            {
                var g = C<DataGridView>(f, grid);
                Mostrar(g);
                g.Rows.Add();
                g.CurrentCell = g.Rows[0].Cells[grid + "Nombre"];
                g.CurrentCell.Value = "PRINCIPAL";
                // The end-edit handler is called directly for the name cell of row 0, as leaving
                // the edited cell would call it, and it must set that row's Modificar cell to
                // Insert.
                Ayuda.Llamar(f, grid + "_CellEndEdit", g, new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, 0));
                Assert.Equal("Insert", g.Rows[0].Cells[grid + "Modificar"].Value);
            }
            Ayuda.SinErrores();
            shell.Close();
        }

        /// <summary>The lookup dialog finds a partner by its type (TS) too: the TS condition uses
        /// LIKE, as the NIT and name conditions do.</summary>
        [Fact]
        public void LaBusquedaEncuentraUnSocioPorSuTipo()
        {
            string nit = Unico("5");
            SocioDirecto(nit, "ARL POR TIPO", "ARL");
            var (shell, f) = Ayuda.AbrirDesdeMenu<NominaEmpresas>("Empresas de Nomina");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            // Tercer is only part of the type value Tercero and appears in neither the NIT nor the
            // name, so only the LIKE on TS can find the partner.
            C<TextBox>(f, "txNITCC").Text = "Tercer";
            EnDialogo<SistemasBusquedasSimple>(() => Pulsar(f, "BtBuscarArl"), d => ElegirEnBusqueda(d, nit));
            Ayuda.SinErrores();
            Assert.Equal(nit + "//ARL POR TIPO//R" + nit, C<TextBox>(f, "txArl").Text);
            shell.Close();
        }
        /// <summary>A permission turned off in PermisosModulos is saved into modulospermisos and the
        /// lookup dialog obeys it: without "Activo" on the partner master it offers no "create".</summary>
        [Fact]
        public void UnPermisoApagadoSeGuardaYSeObedece()
        {
            // btMc1 turns every flag on, and its caption flips; cbActivo is then set to NO and the
            // permission saved for sistemas.
            var (shell, f) = Ayuda.AbrirDesdeMenu<PermisosModulos>("Permisos de Modulos");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            C<ComboBox>(f, "cbFormulario").SelectedItem = "MAESTRO DE TERCEROS";
            var usuarios = C<CheckedListBox>(f, "CHLAU");
            usuarios.SetItemChecked(usuarios.Items.IndexOf("sistemas"), true);
            Assert.Equal("Todos los Permisos", C<Button>(f, "btMc1").Text);
            Pulsar(f, "btMc1");
            Assert.Equal("Quitar Todos los Permisos", C<Button>(f, "btMc1").Text);
            C<ComboBox>(f, "cbActivo").SelectedItem = "NO";
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // Exactly one row per form and user must remain, with NO in cbActivo and SI in the
            // other flags btMc1 set, cbNuevo among them.
            var filas = Consulta("SELECT cbActivo, cbNuevo FROM modulospermisos WHERE Nombre = 'MAESTRO DE TERCEROS' AND USUARIO = 'sistemas'");
            Assert.Equal(1, filas.Rows.Count);
            Assert.Equal("NO", filas.Rows[0]["cbActivo"]);
            Assert.Equal("SI", filas.Rows[0]["cbNuevo"]);
            shell.Close();

            var (shell2, n) = Ayuda.AbrirDesdeMenu<NominaEmpresas>("Empresas de Nomina");
            Ayuda.Responder(() => Ayuda.Clic(n, "BtNuevo"));
            bool? crear = null;
            // Inside the lookup dialog the state of BtCrear is recorded and the dialog closed,
            // which ends its modal loop so that Pulsar returns.
            EnDialogo<SistemasBusquedasSimple>(() => Pulsar(n, "BtBuscarArl"), d => { crear = C<Button>(d, "BtCrear").Enabled; d.Close(); });
            Ayuda.SinErrores();
            Assert.False(crear);
            // The full-access row is restored before the next screen opens.
            Reponer("MAESTRO DE TERCEROS");
            shell2.Close();

            // The same screen turns off voiding for FACTURA DE VENTA, and FormVentas hides its button.
            var (shell3, p) = Ayuda.AbrirDesdeMenu<PermisosModulos>("Permisos de Modulos");
            Ayuda.Responder(() => Ayuda.Clic(p, "BtNuevo"));
            C<ComboBox>(p, "cbFormulario").SelectedItem = "FACTURA DE VENTA";
            usuarios = C<CheckedListBox>(p, "CHLAU");
            usuarios.SetItemChecked(usuarios.Items.IndexOf("sistemas"), true);
            Pulsar(p, "btMc1");
            C<ComboBox>(p, "cbAnular").SelectedItem = "NO";
            Ayuda.Responder(() => Ayuda.Clic(p, "BtGuardar"));
            shell3.Close();
            // With cbAnular saved as NO, FormVentas must hide its void button while BtNuevo stays
            // visible.
            var (shell4, v) = Ayuda.AbrirDesdeMenu<FormVentas>("FACTURA DE VENTA");
            Ayuda.SinErrores();
            Assert.False(C<Button>(v, "BtAnularDoc").Visible);
            Assert.True(C<Button>(v, "BtNuevo").Visible);
            Reponer("FACTURA DE VENTA");
            shell4.Close();
        }

        /// <summary>A saved permission is reopened from the history grid by a double click, and
        /// Modificar then saves it; "NO" on Modificar turns Guardar to "No Definido".</summary>
        [Fact]
        public void UnPermisoGuardadoSeReabreDesdeElHistorialYSeModifica()
        {
            // ORDEN DE CARGA is reloaded from history; after Modificar, setting cbModificar to NO
            // must switch cbGuardar to No Definido, and both values are saved.
            var (shell, f) = Ayuda.AbrirDesdeMenu<PermisosModulos>("Permisos de Modulos");
            Reabrir(f, "ORDEN DE CARGA");
            Ayuda.SinErrores();
            Assert.Equal("ORDEN DE CARGA", C<ComboBox>(f, "cbFormulario").Text);

            Ayuda.Clic(f, "BtModificar");
            Assert.True(C<Button>(f, "BtGuardar").Enabled);
            C<ComboBox>(f, "cbModificar").SelectedItem = "NO";
            Assert.Equal("No Definido", C<ComboBox>(f, "cbGuardar").Text);
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            var filas = Consulta("SELECT cbModificar, cbGuardar FROM modulospermisos WHERE Nombre = 'ORDEN DE CARGA' AND USUARIO = 'sistemas'");
            Assert.Equal("NO", filas.Rows[0]["cbModificar"]);
            Assert.Equal("No Definido", filas.Rows[0]["cbGuardar"]);
            Reponer("ORDEN DE CARGA");
            shell.Close();
        }

        /// <summary>Lists the user sistemas's saved permissions and reopens one by a double click in the history grid.</summary>
        static void Reabrir(PermisosModulos f, string formulario)
        {
            // The history is filtered to user sistemas and all forms before it is refreshed.
            C<ToolStripComboBox>(f, "tscbUser").Text = "sistemas";
            C<ToolStripComboBox>(f, "tscbform").Text = "TODOS";
            Ayuda.Clic(f, "btActualizar");
            var g = C<DataGridView>(f, "DGhistorial");
            // First throws when the history has no saved row for that form.
            var fila = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Nombre"].Value) == formulario);
            g.CurrentCell = fila.Cells["Nombre"];
            // OnCellDoubleClick is the grid's protected method that raises CellDoubleClick, so
            // calling it runs whatever handler the form attached.
            Ayuda.Llamar(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, fila.Index));
        }

        /// <summary>The permissions screen saves every flag of a row: it goes back to the seeded full access.</summary>
        static void Reponer(string formulario)
        {
            // Delete then insert leaves a single row, with every column but Nombre and USUARIO
            // taking the table's default.
            new DBconMysql().Update("DELETE FROM modulospermisos WHERE Nombre = '" + formulario + "' AND USUARIO = 'sistemas'");
            new DBconMysql().Update("INSERT INTO modulospermisos (Nombre, USUARIO) VALUES ('" + formulario + "', 'sistemas')");
        }

        /// <summary>A permission whose stored warehouses are "PRINCIPAL 2|SECUNDARIO" reopens with
        /// SECUNDARIO checked and PRINCIPAL, a part of the other name, unchecked.</summary>
        [Fact]
        public void UnPermisoReabiertoMarcaSoloLasBodegasGuardadasEnteras()
        {
            // Stored warehouses are joined by "|"; PRINCIPAL is the start of PRINCIPAL 2 but must
            // not be checked.
            new DBconMysql().Update("UPDATE modulospermisos SET VP_Almacenes = 'PRINCIPAL 2|SECUNDARIO' WHERE Nombre = 'AJUSTE DE INVENTARIO' AND USUARIO = 'sistemas'");
            var (shell, f) = Ayuda.AbrirDesdeMenu<PermisosModulos>("Permisos de Modulos");
            try
            {
                Reabrir(f, "AJUSTE DE INVENTARIO");
                Ayuda.SinErrores();
                Assert.Equal(new[] { "SECUNDARIO" }, C<CheckedListBox>(f, "CHL_alm").CheckedItems.Cast<string>());
            }
            finally
            {
                shell.Close();
                new DBconMysql().Update("UPDATE modulospermisos SET VP_Almacenes = '' WHERE Nombre = 'AJUSTE DE INVENTARIO' AND USUARIO = 'sistemas'");
            }
        }

        /// <summary>Access keys are stored as their MD5, on creation and on modification; a
        /// modification that types no new key keeps the stored MD5.</summary>
        [Fact]
        public void LaClaveDeAccesoSeGuardaComoMD5()
        {
            // A modification that leaves the key box untouched must keep the stored hash; typing a
            // new key must replace it with the new key's hash.
            var (shell, f) = Ayuda.AbrirDesdeMenu<SociosNegocio>("Socios de Negocio");
            string refe = CrearSocio(f, Unico("4"), "SOCIO CON CLAVE", "clave1");
            Assert.Equal(Md5("clave1"), Valor($"SELECT CLAVE_ACCESO FROM Terceros WHERE NUMERO_DE_REF = '{refe}'"));
            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            C<TextBox>(f, "txNombre").Text = "SOCIO CON CLAVE 2";
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal(Md5("clave1"), Valor($"SELECT CLAVE_ACCESO FROM Terceros WHERE NUMERO_DE_REF = '{refe}'"));
            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            C<TextBox>(f, "txClaveAcceso").Text = "otra clave";
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal(Md5("otra clave"), Valor($"SELECT CLAVE_ACCESO FROM Terceros WHERE NUMERO_DE_REF = '{refe}'"));
            shell.Close();
        }

        /// <summary>Row-count boxes left blank load the partner's tax, withholding and attachment
        /// lists empty instead of sending a broken LIMIT to the database.</summary>
        [Fact]
        public void LasCuentasEnBlancoNoRompenLasListasDelSocio()
        {
            // Both row-count boxes are blanked before the partner is created, so the refresh loads
            // every list with no count given, and each grid must then have no Error column.
            var (shell, f) = Ayuda.AbrirDesdeMenu<SociosNegocio>("Socios de Negocio");
            C<ToolStripTextBox>(f, "tsTXnum").Text = "";
            C<ToolStripTextBox>(f, "toCanMaxAnexos").Text = "";
            CrearSocio(f, Unico("1"), "SOCIO SIN CUENTAS");
            Ayuda.Responder(() => Ayuda.Clic(f, "btActualizar"));
            Ayuda.SinErrores();
            foreach (string g in new[] { "DGRetenciones", "DGImpuestos", "DGGastosAdicionales", "DGhistAnexos" })
                Assert.False(C<DataGridView>(f, g).Columns.Contains("Error"), g);
            shell.Close();
        }

        /// <summary>
        /// Lower-case hex MD5 of the UTF-8 bytes, the same form MySQL's MD5() returns, so it can be
        /// compared both with the form's hash and with MD5('clave1') computed in SQL.
        /// </summary>
        static string Md5(string s) => string.Concat(System.Security.Cryptography.MD5.Create()
            .ComputeHash(System.Text.Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));

        /// <summary>A partner that a document or an accounting entry names can't be deleted; one
        /// that none names is deleted.</summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void UnSocioEnUsoNoSeElimina(bool enUso)
        {
            var db = new DBconMysql();
            // Document types registered without their tables (other tests leave such rows) would make
            // the guard's search fail for every partner: they are set aside during this test.
            const string sinTablas = "CONCAT(REFERENCIA, '_', NOMBRE) NOT IN (SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()) " +
                "OR CONCAT(REFERENCIA, '_', NOMBRE, '_RD') NOT IN (SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE())";
            // A FD_APARTE left by an interrupted run is dropped so that CREATE TABLE ... AS can
            // run; the copy keeps the column order that the final INSERT ... SELECT * relies on.
            db.Update("DROP TABLE IF EXISTS FD_APARTE");
            db.Update($"CREATE TABLE FD_APARTE AS SELECT * FROM FormulariosDetalles WHERE {sinTablas}");
            db.Update($"DELETE FROM FormulariosDetalles WHERE {sinTablas}");
            // A document type whose tables the guard searches (the document forms register theirs).
            db.Update("CREATE TABLE IF NOT EXISTS ZZ_DOCSOCIOS (ID INT AUTO_INCREMENT PRIMARY KEY, CONSECUTIVO_INTERNO VARCHAR(20), NUMERO_SISTEMAS VARCHAR(20), DOC_FORMULARIO VARCHAR(50), NUMERO_DE_REF VARCHAR(20))");
            db.Update("CREATE TABLE IF NOT EXISTS ZZ_DOCSOCIOS_RD (ID INT AUTO_INCREMENT PRIMARY KEY, NUMERO_INTERNO VARCHAR(20), CONSECUTIVO_SISTEMA VARCHAR(20), FORMULARIO VARCHAR(50), NUMERO_DE_REF VARCHAR(20))");
            // Registering REFERENCIA ZZ with NOMBRE DOCSOCIOS gives the guard the names
            // ZZ_DOCSOCIOS and ZZ_DOCSOCIOS_RD, the two tables just created.
            db.Insert("INSERT INTO FormulariosDetalles (FORMULARIO, REFERENCIA, NOMBRE) VALUES ('DOC PRUEBA SOCIOS', 'ZZ', 'DOCSOCIOS')");
            try
            {
                var (shell, f) = Ayuda.AbrirDesdeMenu<SociosNegocio>("Socios de Negocio");
                string refe = CrearSocio(f, Unico("3"), "SOCIO A ELIMINAR");
                // When enUso is true, one document names the partner's reference, and that must
                // block the delete.
                if (enUso) db.Insert($"INSERT INTO ZZ_DOCSOCIOS (CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, NUMERO_DE_REF) VALUES ('1', 'PR-1', 'DOC PRUEBA SOCIOS', '{refe}')");
                Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
                Ayuda.Responder(() => Pulsar(f, "BtEliminar"));
                Ayuda.SinErrores();
                // One row left means the delete was refused; no rows means it went through.
                Assert.Equal(enUso ? 1 : 0, Consulta($"SELECT ID FROM Terceros WHERE NUMERO_DE_REF = '{refe}'").Rows.Count);
                shell.Close();
            }
            finally
            {
                // Restores in reverse order: removes the test type, drops its tables, puts the
                // set-aside rows back, then drops the copy.
                db.Update("DELETE FROM FormulariosDetalles WHERE FORMULARIO = 'DOC PRUEBA SOCIOS'");
                db.Update("DROP TABLE ZZ_DOCSOCIOS, ZZ_DOCSOCIOS_RD");
                db.Update("INSERT INTO FormulariosDetalles SELECT * FROM FD_APARTE");
                db.Update("DROP TABLE FD_APARTE");
            }
        }
        /// <summary>The lookup dialog opens SociosNegocio to create a partner that is missing, and
        /// then lists it for picking.</summary>
        [Fact]
        public void LaBusquedaCreaElSocioQueFalta()
        {
            string nit = Unico("2");
            // Opened as the document forms open it, for partners.
            var d = new SistemasBusquedasSimple { NuevaVentanaTerceros = true };
            d.Show();
            Assert.True(C<Button>(d, "BtCrear").Enabled);
            // BtCrear opens SociosNegocio as a modal window; inside it the partner is created and
            // BtAceptar closes it, after which the dialog's grid must list the new NIT.
            EnDialogo<SociosNegocio>(() => Ayuda.Clic(d, "BtCrear"), s =>
            {
                CrearSocio(s, nit, "SOCIO DESDE LA BUSQUEDA");
                Ayuda.Clic(s, "BtAceptar");
            });
            Ayuda.SinErrores();
            var g = C<DataGridView>(d, "dataGHisto");
            Assert.Contains(g.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["NITCC"].Value) == nit);
            d.Close();
        }

        /// <summary>Opened from the lookup dialog, the partner form stays open when the user answers
        /// No to cancelling.</summary>
        [Fact]
        public void CancelarConNoDejaAbiertoElSocio()
        {
            var d = new SistemasBusquedasSimple { NuevaVentanaTerceros = true };
            d.Show();
            DialogResult? tras = null;
            EnDialogo<SociosNegocio>(() => Ayuda.Clic(d, "BtCrear"), s =>
            {
                // BtCancelar's confirmation is answered No; DialogResult must stay None, and the
                // form is then closed here to end its modal loop.
                Ayuda.Responder(() => Ayuda.Clic(s, "BtCancelar"), DialogResult.No);
                tras = s.DialogResult;
                s.Close();
            });
            Ayuda.SinErrores();
            Assert.Equal(DialogResult.None, tras);
            d.Close();
        }

        /// <summary>A contact turned into a third party keeps its stored access key.</summary>
        [Fact]
        public void UnContactoConvertidoConservaLaClave()
        {
            string nit = Unico("4");
            // The contact's key is hashed by MySQL, and its reference is "C" + nit.
            new DBconMysql().Insert($"INSERT INTO TerContactos (FC, TS, NITCC, NOMBRES, NUMERO_DE_REF, ESTADO, CLAVE_ACCESO) VALUES (NOW(), 'Contacto', '{nit}', 'CONTACTO CON CLAVE', 'C{nit}', 'Activo', MD5('clave1'))");
            var (shell, f) = Ayuda.AbrirDesdeMenu<SociosNegocio>("Socios de Negocio");
            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            C<TextBox>(f, "txBusquedaSimple").Text = nit;
            Pulsar(f, "Buscar");
            var grid = C<DataGridView>(f, "dataGHisto");
            grid.CurrentCell = grid.Rows[0].Cells["NITCC"];
            Ayuda.Responder(() => Ayuda.Llamar(f, "dataGHisto_CellDoubleClick", grid, null));
            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            // Changing the list type to Tercero converts the contact; the Terceros row records
            // where it came from in CONVERTIDO_TC.
            C<ComboBox>(f, "cbTipoLista").SelectedItem = "Tercero";
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal(Md5("clave1"), Valor($"SELECT CLAVE_ACCESO FROM Terceros WHERE CONVERTIDO_TC = 'C{nit}'"));
            shell.Close();
        }

        /// <summary>After Nuevo no control, tool-strip item or designed column of these
        /// screens shows its own name, and the boxes a save reads (for the permission screen, the combos that
        /// govern FormVentas' buttons and columns) stand in view with a caption to their left or just above.</summary>
        [Theory]
        [InlineData("Socios de Negocio", "splitContainer6", "txTipoTercero,txNombre,txPerContac,txMoneda,txNumRef")]
        [InlineData("Empresas de Nomina", "splitContainer6", "txTipoTercero,txNombre,txPerContac,txMoneda,txNumRef")]
        [InlineData("Permisos de Modulos", null, "cbFormulario,cbNuevo,cbGuardar,CLReferencia,CLCantidad")]
        [InlineData("Articulos", null, "txPuntos,txPeso,cbSisteMetrico,txCantreOrden")]
        public void LasPantallasRotulanCadaCampo(string menu, string encabezado, string campos)
        {
            // The shell is enlarged to 1400×900 so the layout has room before positions are
            // compared.
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(menu);
            shell.Size = new System.Drawing.Size(1400, 900);
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            var nombres = new List<string>();
            Action<Control> recorrer = null;
            // Declared as null first so the lambda can call itself for each child control.
            recorrer = c =>
            {
                // A control whose Text equals its Name is showing its designer name; ToolStrips
                // are left out here and checked item by item on the next line.
                if (c.Name != "" && c.Text == c.Name && !(c is ToolStrip)) nombres.Add(c.Name);
                if (c is ToolStrip ts) nombres.AddRange(ts.Items.Cast<ToolStripItem>().Where(i => i.Name != "" && i.Text == i.Name).Select(i => i.Name));
                // A grid column counts only when its header shows its name and that name differs
                // from the bound field, so columns named after their data property are not
                // reported.
                if (c is DataGridView g) nombres.AddRange(g.Columns.Cast<DataGridViewColumn>().Where(k => k.HeaderText == k.Name && k.Name != k.DataPropertyName).Select(k => k.Name));
                foreach (Control h in c.Controls) recorrer(h);
            };
            recorrer(f);
            Assert.Empty(nombres);
            var cabecera = encabezado == null ? null : C<SplitContainer>(f, encabezado).Panel1;
            foreach (string nombre in campos.Split(','))
            {
                var campo = C<Control>(f, nombre);
                Mostrar(campo);
                Assert.True(campo.Visible, nombre);
                // When a header panel is given, the field's screen rectangle must lie wholly
                // inside Panel1.
                if (cabecera != null)
                    Assert.True(cabecera.RectangleToScreen(cabecera.ClientRectangle).Contains(campo.RectangleToScreen(campo.ClientRectangle)), nombre);
                // A caption is a visible sibling with non-blank text, not a ComboBox, that sits
                // either to the left (its right edge within 2 px of the field's left edge, rows
                // overlapping) or above (its bottom at most 2 px below the field's top and less
                // than 25 px above it, columns overlapping). Example: with the field's Top at 50,
                // a label whose Bottom is 30 passes, and one whose Bottom is 20 is too far above.
                Assert.Contains(campo.Parent.Controls.Cast<Control>(), r => r != campo && r.Visible && r.Text.Trim() != "" && !(r is ComboBox)
                    && (r.Right <= campo.Left + 2 && r.Top < campo.Bottom && campo.Top < r.Bottom
                        || r.Bottom <= campo.Top + 2 && r.Bottom > campo.Top - 25 && r.Left < campo.Right && campo.Left < r.Right));
            }
            shell.Close();
        }

        /// <summary>The address rows of a payroll company go into NomEmpDir, the table the form
        /// reads them back from.</summary>
        [Fact]
        public void NominaEmpresasGuardaSusDireccionesDondeLasLee()
        {
            // A unique reference in txNumRef ties the address rows to this test.
            string refe = Unico("D");
            var (shell, f) = Ayuda.AbrirDesdeMenu<NominaEmpresas>("Empresas de Nomina");
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            var g = C<DataGridView>(f, "DGDir");
            Mostrar(g);
            // Cell values are position, type, address and the Insert tag that marks the row as
            // new.
            g.Rows.Add("1", "PRINCIPAL", "CALLE 1 # 2-3", "Insert");
            C<TextBox>(f, "txNumRef").Text = refe;
            // prepararDir is called directly to write the grid's rows, which must then be found in
            // NomEmpDir under the reference.
            Ayuda.Llamar(f, "prepararDir");
            Ayuda.SinErrores();
            Assert.Equal(new[] { "PRINCIPAL|CALLE 1 # 2-3" },
                Consulta($"SELECT TIPO, DIRECCION FROM NomEmpDir WHERE NUMERO_DE_REF = '{refe}'").Rows.Cast<DataRow>().Select(r => r["TIPO"] + "|" + r["DIRECCION"]).ToArray());
            shell.Close();
        }
    }
}
