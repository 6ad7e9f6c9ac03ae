/*
 * Runs the inventory, kardex, document-type and commission reports against rows seeded in a MySQL
 * database, then checks the figures each grid shows. The static constructor seeds the shared
 * documents once for the class. Each test opens a report through the shell's menu with
 * Ayuda.AbrirDesdeMenu, checks document types and filters with Marcar, and clicks the run button.
 * It then requires Ayuda.SinErrores to pass and reads the bound DataTable through Filas. Tests
 * that need extra rows insert them and delete them in a finally block, so the seeded figures the
 * other tests assert keep the values the constructor gave them.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    /// <summary>
    /// Inventory reports, documents by type and commissions over documents the test writes: an
    /// ENTRADA DE MERCANCIAS of 10 + 5, a FACTURA DE VENTA of 3 (with a payment of 400), an ORDEN
    /// DE PEDIDO committing 2 and a transfer of 4 from PRINCIPAL to SECUNDARIO.
    /// </summary>
    public class InventarioTests
    {
        /// <summary>
        /// Shared connection, set once in the static constructor and used both for seeding and for
        /// the inserts and cleanups that single tests do.
        /// </summary>
        static readonly DBconMysql db;

        /// <summary>
        /// Runs once, before the first test of the class. Each table is cleared of this class's
        /// rows before they are inserted again, so a run after a failed or interrupted one starts
        /// from the same figures: INV-1 gets 10 in, 3 sold, 2 committed and 4 moved, and INV-2 gets
        /// 5 in.
        /// </summary>
        static InventarioTests()
        {
            Ayuda.Iniciar();
            db = new DBconMysql();
            // ID_con 'PRUEBA-INV' tags every MK header and line so the deletes above find them;
            // the PR_PR inserts set no ID_con and are cleared by CONSECUTIVO_INTERNO instead. The
            // invoice TOTAL is stored as the text '1,000.00', which the commission test reads back
            // as a balance of 600 after the 400 payment.
            string[] datos =
            {
                "DELETE FROM ARTICULOS WHERE CODIGO_ARTICULO IN ('INV-1','INV-2')",
                "INSERT INTO ARTICULOS (FC, TA, CODIGO_ARTICULO, DESCRIPCION1, NUMERO_DE_REF, AVGPRICE, ESTADODOCU, INVENTARIAR, GRUPO1) VALUES (NOW(), 'Articulos', 'INV-1', 'BROCA', 'INV-1', '100', 'Activo', 'SI', 'FERRETERIA'), (NOW(), 'Articulos', 'INV-2', 'PINTURA', 'INV-2', '50', 'Activo', 'SI', 'PINTURAS')",
                "DELETE FROM MK_EM WHERE ID_con = 'PRUEBA-INV'", "DELETE FROM MK_EM_DET WHERE ID_con = 'PRUEBA-INV'",
                "DELETE FROM MK_FV WHERE ID_con = 'PRUEBA-INV'", "DELETE FROM MK_FV_DET WHERE ID_con = 'PRUEBA-INV'",
                "DELETE FROM MK_OP WHERE ID_con = 'PRUEBA-INV'", "DELETE FROM MK_OP_DET WHERE ID_con = 'PRUEBA-INV'",
                "DELETE FROM MK_TA WHERE ID_con = 'PRUEBA-INV'", "DELETE FROM MK_TA_DET WHERE ID_con = 'PRUEBA-INV'",
                "INSERT INTO MK_EM (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, DOC_REFERENCIA, DOC_NOMBRE, DOC_INVENTARIOS, DOC_MI, NITCC, NOMBRE, ESTADO, ID_con) VALUES (NOW(), 'INV-E1', 'EM-INV1', 'ENTRADA DE MERCANCIAS', 'MK', 'EM', 'SI', 'Entrada', '800', 'PROVEEDOR', '', 'PRUEBA-INV')",
                "INSERT INTO MK_EM_DET (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, CODIGO, BE, CANTIDAD, ESTADO, ID_con) VALUES (NOW(), 'INV-E1', 'EM-INV1', 'INV-1', 'PRINCIPAL', '10', '', 'PRUEBA-INV'), (NOW(), 'INV-E1', 'EM-INV1', 'INV-2', 'PRINCIPAL', '5', '', 'PRUEBA-INV')",
                "INSERT INTO MK_FV (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, DOC_REFERENCIA, DOC_NOMBRE, DOC_INVENTARIOS, DOC_MI, NITCC, NOMBRE, SUBTOTAL, TOTAL, ASESOR_ASIGNADO, ESTADO, ID_con) VALUES (NOW(), 'INV-F1', 'FV-INV1', 'FACTURA DE VENTA', 'MK', 'FV', 'SI', 'Salida', '900', 'CLIENTE', '1,000.00', '1,000.00', 'ASESOR INV', '', 'PRUEBA-INV')",
                "INSERT INTO MK_FV_DET (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, CODIGO, BE, CANTIDAD, ESTADO, ID_con) VALUES (NOW(), 'INV-F1', 'FV-INV1', 'INV-1', 'PRINCIPAL', '3', '', 'PRUEBA-INV')",
                "INSERT INTO MK_OP (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, DOC_INVENTARIOS, DOC_MI, ESTADO, ID_con) VALUES (NOW(), 'INV-O1', 'OP-INV1', 'ORDEN DE PEDIDO', 'SI', 'Comprometido', '', 'PRUEBA-INV')",
                "INSERT INTO MK_OP_DET (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, CODIGO, BE, CANTIDAD, ESTADO, ID_con) VALUES (NOW(), 'INV-O1', 'OP-INV1', 'INV-1', 'PRINCIPAL', '2', '', 'PRUEBA-INV')",
                "INSERT INTO MK_TA (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, DOC_INVENTARIOS, DOC_MI, ESTADO, ID_con) VALUES (NOW(), 'INV-T1', 'TA-INV1', 'TRASLADOS DE ALMACENES', 'SI', 'Ajustes', '', 'PRUEBA-INV')",
                "INSERT INTO MK_TA_DET (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, CODIGO, BE, BS, CANTIDAD, ESTADO, ID_con) VALUES (NOW(), 'INV-T1', 'TA-INV1', 'INV-1', 'PRINCIPAL', 'SECUNDARIO', '4', '', 'PRUEBA-INV')",
                "DELETE FROM PR_PR WHERE CONSECUTIVO_INTERNO = 'INV-P1'", "DELETE FROM PR_PR_DET WHERE CONSECUTIVO_INTERNO = 'INV-P1'",
                "INSERT INTO PR_PR (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, ESTADO) VALUES (NOW(), 'INV-P1', 'PR-INV1', 'PAGOS RECIBIDOS', '')",
                "INSERT INTO PR_PR_DET (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, OP_NUMEROSISTEMA, OP_TIPODOCUMENTO, OP_VALORABONO, ESTADO) VALUES (NOW(), 'INV-P1', 'PR-INV1', 'FV-INV1', 'FACTURA DE VENTA', '400', '')",
            };
            // Error maps each result to "" unless it reports a failure, so a failing statement
            // shows its own text in the assertion message.
            foreach (string q in datos) Assert.Equal("", Error(db.Insert(q)));
        }

        /// <summary>
        /// Treats a result as failed when it starts with "mensaje" or is exactly "-", and returns
        /// it unchanged; any other result, an empty one included, becomes "" and passes
        /// Assert.Equal("", ...).
        /// </summary>
        static string Error(string resultado) => resultado.StartsWith("mensaje") || resultado == "-" ? resultado : "";

        /// <summary>
        /// Only checks and never unchecks, so successive calls add to what is already checked. A
        /// name missing from the list gives IndexOf -1, which SetItemChecked rejects with an
        /// exception, so a misspelled item fails the test right there.
        /// </summary>
        static void Marcar(CheckedListBox lista, params string[] elementos)
        {
            foreach (string e in elementos) lista.SetItemChecked(lista.Items.IndexOf(e), true);
        }

        /// <summary>
        /// Reads the DataTable behind DGDocumento's BindingSource rather than the grid's rows; the
        /// casts throw if the grid is bound any other way. Values compare as text, so a numeric
        /// column must be matched in its formatted form.
        /// </summary>
        static DataRow[] Filas(Form form, string columna, string valor)
        {
            var grid = Ayuda.Campo<DataGridView>(form, "DGDocumento");
            return ((DataTable)((BindingSource)grid.DataSource).DataSource).Rows.Cast<DataRow>().Where(r => r[columna].ToString() == valor).ToArray();
        }

        /// <summary>
        /// With all four document types and the "INV-" prefix, both seeded items are listed.
        /// Expected INV-1 figures: Entradas 10, Salidas 3, Comprometido 2, Stock 10 − 3 = 7 and
        /// Disponible 7 − 2 = 5.
        /// </summary>
        [Fact]
        public void ElInformeDeInventarioDaEntradasSalidasComprometidoYStockPorArticulo()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<InformeInventario>("Informe de Inventario");
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS", "FACTURA DE VENTA", "ORDEN DE PEDIDO", "TRASLADOS DE ALMACENES");
            Ayuda.Campo<TextBox>(form, "txClienteRef").Text = "INV-";
            Ayuda.Clic(form, "BtEjecutar");
            Ayuda.SinErrores();
            // Transfers are left out of the per-item totals; both lines of the entry count.
            var inv1 = Filas(form, "CODIGO_ARTICULO", "INV-1").Single();
            // Each column name pairs with the expected value at the same position;
            // Convert.ToDecimal lets the cells be compared whatever numeric type the query
            // returns.
            Assert.Equal(new[] { 10m, 3m, 2m, 7m, 5m }, new[] { "Entradas", "Salidas", "Comprometido", "Stock", "Disponible" }.Select(c => Convert.ToDecimal(inv1[c])));
            // INV-2 has only its entry of 5, so its stock is 5.
            Assert.Equal(5m, Convert.ToDecimal(Filas(form, "CODIGO_ARTICULO", "INV-2").Single()["Stock"]));
            shell.Close();
        }

        /// <summary>
        /// With Grupo 1 set to FERRETERIA only INV-1 (group FERRETERIA) may be listed and INV-2
        /// (group PINTURAS) may not.
        /// </summary>
        [Fact]
        public void LosFiltrosDeGrupoYAlmacenDelInformeDeInventarioLleganALaConsulta()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<InformeInventario>("Informe de Inventario");
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS");
            Ayuda.Campo<TextBox>(form, "txClienteRef").Text = "INV-";
            Ayuda.Campo<ComboBox>(form, "CbGrupos").Text = "Grupo 1";
            // Lets the combo's pending events run so CHLgrupos holds the Grupo 1 names before
            // FERRETERIA is checked; Marcar would throw on an empty list.
            Application.DoEvents();
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLgrupos"), "FERRETERIA");
            Ayuda.Clic(form, "BtEjecutar");
            Ayuda.SinErrores();
            Assert.Single(Filas(form, "CODIGO_ARTICULO", "INV-1"));
            Assert.Empty(Filas(form, "CODIGO_ARTICULO", "INV-2"));
            // The entry is in PRINCIPAL only.
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLalmacenes"), "SECUNDARIO");
            Ayuda.Clic(form, "BtEjecutar");
            Ayuda.SinErrores();
            Assert.Empty(Filas(form, "CODIGO_ARTICULO", "INV-1"));
            shell.Close();
        }

        /// <summary>
        /// Per-warehouse totals for INV-1 count the transfer on both sides: PRINCIPAL has Entradas
        /// 10, Salidas 3 + 4 = 7, Stock 3; SECUNDARIO has Entradas 4, Salidas 0, Stock 4. This
        /// report names its item column CODIGO, not CODIGO_ARTICULO.
        /// </summary>
        [Fact]
        public void ElInventarioPorAlmacenCuentaElTrasladoFueraDeUnoYDentroDelOtro()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<InformeInventarioAlmacen>("Inventario por Almacen");
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS", "FACTURA DE VENTA", "TRASLADOS DE ALMACENES");
            Ayuda.Campo<TextBox>(form, "txClienteRef").Text = "INV-1";
            Ayuda.Clic(form, "BtEjecutar");
            Ayuda.SinErrores();
            var filas = Filas(form, "CODIGO", "INV-1");
            // Single fails when a warehouse has no row or more than one, so each warehouse must
            // come out as exactly one row per item.
            var principal = filas.Single(r => r["Almacen"].ToString() == "PRINCIPAL");
            var secundario = filas.Single(r => r["Almacen"].ToString() == "SECUNDARIO");
            Assert.Equal(new[] { 10m, 7m, 3m }, new[] { "Entradas", "Salidas", "Stock" }.Select(c => Convert.ToDecimal(principal[c])));
            Assert.Equal(new[] { 4m, 0m, 4m }, new[] { "Entradas", "Salidas", "Stock" }.Select(c => Convert.ToDecimal(secundario[c])));
            shell.Close();
        }

        [Fact]
        public void ElFiltroDeGrupoDelInventarioPorAlmacenDejaSoloLosArticulosDelGrupo()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<InformeInventarioAlmacen>("Inventario por Almacen");
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS");
            Ayuda.Campo<TextBox>(form, "txClienteRef").Text = "INV-";
            Ayuda.Campo<ComboBox>(form, "CbGrupos").Text = "Grupo 1";
            // The combo's handler is called directly after the text is set, so CHLgrupos is filled
            // before FERRETERIA is checked.
            Ayuda.Llamar(form, "CbGrupos_SelectedIndexChanged", form, EventArgs.Empty);
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLgrupos"), "FERRETERIA");
            Ayuda.Clic(form, "BtEjecutar");
            Ayuda.SinErrores();
            Assert.Single(Filas(form, "CODIGO", "INV-1"));
            Assert.Empty(Filas(form, "CODIGO", "INV-2"));
            shell.Close();
        }

        /// <summary>
        /// A warehouse or group checked in the inventory reports matches its whole name only:
        /// PRINCIPAL leaves out PRINCIPAL 2 and FERRETERIA leaves out FERRETERIA INDUSTRIAL. A
        /// transfer into BEBIDAS counts in BEBIDAS when that warehouse is checked.
        /// </summary>
        [Fact]
        public void LosInformesDeInventarioFiltranPorElNombreEnteroDelAlmacenYDelGrupo()
        {
            // Item INV-3 in group FERRETERIA INDUSTRIAL, warehouses PRINCIPAL 2 and BEBIDAS, an
            // entry of 6 into PRINCIPAL 2 and a transfer of 2 from PRINCIPAL 2 to BEBIDAS. Each
            // name starts with a name the test checks, so only a match on part of a name could
            // bring INV-3 into the results.
            string[] datos =
            {
                "INSERT INTO ARTICULOS (FC, TA, CODIGO_ARTICULO, DESCRIPCION1, NUMERO_DE_REF, AVGPRICE, ESTADODOCU, INVENTARIAR, GRUPO1) VALUES (NOW(), 'Articulos', 'INV-3', 'LIJA', 'INV-3', '10', 'Activo', 'SI', 'FERRETERIA INDUSTRIAL')",
                "INSERT INTO TablaContenidosDetalles (NombreTabla, NOMBRES, REF) VALUES ('ALMACENES', 'PRINCIPAL 2', 'P2'), ('ALMACENES', 'BEBIDAS', 'BB')",
                "INSERT INTO MK_EM (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, DOC_INVENTARIOS, DOC_MI, ESTADO, ID_con) VALUES (NOW(), 'INV-E3', 'EM-INV3', 'ENTRADA DE MERCANCIAS', 'SI', 'Entrada', '', 'PRUEBA-INV')",
                "INSERT INTO MK_EM_DET (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, CODIGO, BE, CANTIDAD, ESTADO, ID_con) VALUES (NOW(), 'INV-E3', 'EM-INV3', 'INV-3', 'PRINCIPAL 2', '6', '', 'PRUEBA-INV')",
                "INSERT INTO MK_TA (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, DOC_INVENTARIOS, DOC_MI, ESTADO, ID_con) VALUES (NOW(), 'INV-T3', 'TA-INV3', 'TRASLADOS DE ALMACENES', 'SI', 'Ajustes', '', 'PRUEBA-INV')",
                "INSERT INTO MK_TA_DET (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, CODIGO, BE, BS, CANTIDAD, ESTADO, ID_con) VALUES (NOW(), 'INV-T3', 'TA-INV3', 'INV-3', 'PRINCIPAL 2', 'BEBIDAS', '2', '', 'PRUEBA-INV')",
            };
            foreach (string q in datos) Assert.Equal("", Error(db.Insert(q)));
            try
            {
                var (shell, form) = Ayuda.AbrirDesdeMenu<InformeInventarioAlmacen>("Inventario por Almacen");
                Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS", "TRASLADOS DE ALMACENES");
                Ayuda.Campo<TextBox>(form, "txClienteRef").Text = "INV-3";
                var almacenes = Ayuda.Campo<CheckedListBox>(form, "CHLalmacenes");
                foreach (string almacen in new[] { "PRINCIPAL", "BEBIDAS" })
                {
                    // Clears every warehouse check, so each pass runs with exactly one warehouse
                    // checked.
                    for (int i = 0; i < almacenes.Items.Count; i++) almacenes.SetItemChecked(i, false);
                    Marcar(almacenes, almacen);
                    Ayuda.Clic(form, "BtEjecutar");
                    Ayuda.SinErrores();
                    // Expected per pass: with PRINCIPAL there is no INV-3 row, since its movements
                    // are all in PRINCIPAL 2; with BEBIDAS there is one row holding the
                    // transferred 2, shown with two decimals.
                    Assert.Equal(almacen == "BEBIDAS" ? new[] { "BEBIDAS|2.00" } : new string[0], Filas(form, "CODIGO", "INV-3").Select(r => r["Almacen"] + "|" + r["Stock"]));
                }
                shell.Close();

                // The item report gets the same two checks: PRINCIPAL alone must not pull in the
                // PRINCIPAL 2 entry, then, with PRINCIPAL unchecked again, group FERRETERIA must
                // not pull in FERRETERIA INDUSTRIAL.
                var (shell2, informe) = Ayuda.AbrirDesdeMenu<InformeInventario>("Informe de Inventario");
                Marcar(Ayuda.Campo<CheckedListBox>(informe, "CHLdoc"), "ENTRADA DE MERCANCIAS");
                Ayuda.Campo<TextBox>(informe, "txClienteRef").Text = "INV-3";
                almacenes = Ayuda.Campo<CheckedListBox>(informe, "CHLalmacenes");
                Marcar(almacenes, "PRINCIPAL");
                Ayuda.Clic(informe, "BtEjecutar");
                Ayuda.SinErrores();
                Assert.Empty(Filas(informe, "CODIGO_ARTICULO", "INV-3"));
                almacenes.SetItemChecked(almacenes.Items.IndexOf("PRINCIPAL"), false);
                Ayuda.Campo<ComboBox>(informe, "CbGrupos").Text = "Grupo 1";
                Application.DoEvents();
                Marcar(Ayuda.Campo<CheckedListBox>(informe, "CHLgrupos"), "FERRETERIA");
                Ayuda.Clic(informe, "BtEjecutar");
                Ayuda.SinErrores();
                Assert.Empty(Filas(informe, "CODIGO_ARTICULO", "INV-3"));
                shell2.Close();
            }
            finally
            {
                // Cleanup runs even when an assertion fails, so later runs do not find the extra
                // warehouses in ALMACENES or INV-3 among the "INV-" items; the results of these
                // deletes are not checked.
                db.Insert("DELETE FROM TablaContenidosDetalles WHERE NombreTabla = 'ALMACENES' AND NOMBRES IN ('PRINCIPAL 2', 'BEBIDAS')");
                db.Insert("DELETE FROM ARTICULOS WHERE CODIGO_ARTICULO = 'INV-3'");
                // Headers and lines are cleared by consecutive number, which each line shares with
                // its header.
                foreach (string t in new[] { "MK_EM", "MK_EM_DET", "MK_TA", "MK_TA_DET" }) db.Insert($"DELETE FROM {t} WHERE CONSECUTIVO_INTERNO IN ('INV-E3', 'INV-T3')");
            }
        }

        /// <summary>
        /// The balance kinds keep the items by the sign of their stock in both inventory reports:
        /// with Negativas checked INV-1 (stock 7) is left out, with Positivas too it is listed.
        /// </summary>
        [Fact]
        public void ElFiltroDeSaldosDejaLosArticulosPorElSignoDeSuStock()
        {
            // The same checks run on both inventory reports, each with its own item column; the
            // form is opened as a plain Form because only named controls are used.
            foreach (var (menu, codigo) in new[] { ("Informe de Inventario", "CODIGO_ARTICULO"), ("Inventario por Almacen", "CODIGO") })
            {
                var (shell, form) = Ayuda.AbrirDesdeMenu<Form>(menu);
                Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS", "FACTURA DE VENTA");
                Ayuda.Campo<TextBox>(form, "txClienteRef").Text = "INV-1";
                // Negativas is checked first, and INV-1, with stock 10 − 3 = 7, must be absent.
                // Positivas is then added without unchecking Negativas, and INV-1 must appear.
                foreach (string saldo in new[] { "Negativas", "Positivas" })
                {
                    Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLSaldosInv"), saldo);
                    Ayuda.Clic(form, "BtEjecutar");
                    Ayuda.SinErrores();
                    Assert.Equal(saldo == "Positivas", Filas(form, codigo, "INV-1").Any());
                }
                shell.Close();
            }
        }

        /// <summary>
        /// The kardex lists each INV-1 movement once: the entry as Entradas 10.00 and Salidas 0.00,
        /// the sale as 0.00 and 3.00. The double click on the sale must bring up a print view.
        /// </summary>
        [Fact]
        public void ElKardexMuestraCadaMovimientoDeLaReferenciaYElDobleClicPideSuImpresion()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<InformeInventarioxDetalle>("Kardex por Referencia");
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS", "FACTURA DE VENTA");
            Ayuda.Campo<TextBox>(form, "txClienteRef").Text = "INV-1";
            Ayuda.Clic(form, "BtEjecutar");
            Ayuda.SinErrores();
            var grid = Ayuda.Campo<DataGridView>(form, "DGDocumento");
            // Reads the grid rows themselves, skipping the new-row placeholder; the ?. keeps an
            // empty cell from throwing.
            var movimientos = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells["CODIGO_ARTICULO"].Value?.ToString() == "INV-1").ToList();
            // Sorting the joined strings makes the comparison independent of the order the grid
            // shows the movements in.
            Assert.Equal(new[] { "ENTRADA DE MERCANCIAS|10.00|0.00", "FACTURA DE VENTA|0.00|3.00" },
                movimientos.Select(r => r.Cells["FORMULARIO"].Value + "|" + r.Cells["Entradas"].Value + "|" + r.Cells["Salidas"].Value).OrderBy(s => s));
            var factura = movimientos.First(r => r.Cells["FORMULARIO"].Value.ToString() == "FACTURA DE VENTA");
            // The current cell is set before the handler runs, and the event args name column 0 of
            // the invoice's row; a VistaImpresion as the shell's active form shows the print was
            // requested.
            grid.CurrentCell = factura.Cells["FORMULARIO"];
            Ayuda.Llamar(form, "DGDocumento_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, factura.Index));
            Ayuda.SinErrores();
            Assert.IsType<VistaImpresion>(shell.FormularioActivo);
            shell.Close();
        }

        /// <summary>
        /// An entry of 6 created at midnight of the first day of the range (2034-01-01 00:00:00) is a
        /// movement of the range, not part of the opening balance; without a date filter there is
        /// no opening balance at all.
        /// </summary>
        [Fact]
        public void ElKardexNoCuentaDosVecesUnaEntradaALaMedianocheDelPrimerDia()
        {
            // Entry INV-E9 has both FC and FCONTABLE at exactly 2034-01-01 00:00:00, the first
            // instant of the range set below, so either date mode puts it on the boundary.
            string[] datos =
            {
                "INSERT INTO ARTICULOS (FC, TA, CODIGO_ARTICULO, DESCRIPCION1, NUMERO_DE_REF, AVGPRICE, ESTADODOCU, INVENTARIAR, GRUPO1) VALUES (NOW(), 'Articulos', 'INV-M', 'TORNILLO', 'INV-M', '10', 'Activo', 'SI', 'FERRETERIA')",
                "INSERT INTO MK_EM (FC, FCONTABLE, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, DOC_REFERENCIA, DOC_NOMBRE, DOC_INVENTARIOS, DOC_MI, NITCC, NOMBRE, ESTADO, ID_con) VALUES ('2034-01-01 00:00:00', '2034-01-01 00:00:00', 'INV-E9', 'EM-INV9', 'ENTRADA DE MERCANCIAS', 'MK', 'EM', 'SI', 'Entrada', '800', 'PROVEEDOR', '', 'PRUEBA-INV')",
                "INSERT INTO MK_EM_DET (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, CODIGO, BE, CANTIDAD, ESTADO, ID_con) VALUES ('2034-01-01 00:00:00', 'INV-E9', 'EM-INV9', 'INV-M', 'PRINCIPAL', '6', '', 'PRUEBA-INV')",
            };
            foreach (string q in datos) Assert.Equal("", Error(db.Insert(q)));
            var (shell, form) = Ayuda.AbrirDesdeMenu<InformeInventarioxDetalle>("Kardex por Referencia");
            try
            {
                Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS");
                Ayuda.Campo<TextBox>(form, "txClienteRef").Text = "INV-M";
                Ayuda.Campo<DateTimePicker>(form, "DTfechaDE").Value = new DateTime(2034, 1, 1);
                Ayuda.Campo<DateTimePicker>(form, "DTfechaHASTA").Value = new DateTime(2034, 1, 31);
                // In every mode the 6 must appear once, as a movement, and the first row of
                // DGanteriores must hold a stock of 0; counting the entry before the range as well
                // would put 6 there.
                foreach (string modo in new[] { "Fecha de Creacion", "Fecha de Contable", "No Definido" })
                {
                    Ayuda.Campo<ComboBox>(form, "cbFechas").Text = modo;
                    Ayuda.Clic(form, "BtEjecutar");
                    Ayuda.SinErrores();
                    Assert.Equal(6m, Convert.ToDecimal(Filas(form, "CODIGO_ARTICULO", "INV-M").Single()["Entradas"]));
                    // DGanteriores is bound like DGDocumento, through a BindingSource over a
                    // DataTable.
                    var anteriores = (DataTable)((BindingSource)Ayuda.Campo<DataGridView>(form, "DGanteriores").DataSource).DataSource;
                    Assert.Equal(0m, Convert.ToDecimal(anteriores.Rows[0]["Stock"]));
                }
            }
            finally
            {
                // The form is closed before its rows are deleted, and lines are deleted before
                // their header.
                shell.Close();
                db.Insert("DELETE FROM MK_EM_DET WHERE CONSECUTIVO_INTERNO = 'INV-E9'");
                db.Insert("DELETE FROM MK_EM WHERE CONSECUTIVO_INTERNO = 'INV-E9'");
                db.Insert("DELETE FROM ARTICULOS WHERE CODIGO_ARTICULO = 'INV-M'");
            }
        }

        /// <summary>
        /// Due and delivery date filters are rebuilt with the header's columns when the query runs,
        /// so the line query (which joins header and lines) is not ambiguous.
        /// </summary>
        [Fact]
        public void LaConsultaPorTipoFiltraPorVencimientoYEntregaEnElDetalle()
        {
            // Runs the detail query once per date mode; an Error column in the bound table is
            // taken as a failed query.
            var (shell, form) = Ayuda.AbrirDesdeMenu<ConsultaxTipo>("Consulta por Tipo de Documento");
            try
            {
                Ayuda.Campo<ComboBox>(form, "cbDoc").Text = "Ventas y Compras";
                // The handler is called directly so CHLdoc holds the sales and purchase types
                // before FACTURA DE VENTA is checked.
                Ayuda.Llamar(form, "cbDoc_SelectedIndexChanged", form, EventArgs.Empty);
                Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "FACTURA DE VENTA");
                Ayuda.Campo<RadioButton>(form, "rdDetalle").Checked = true;
                foreach (string modo in new[] { "Fecha de Vencimiento", "Fecha de Entrega" })
                {
                    Ayuda.Campo<ComboBox>(form, "cbFechas").Text = modo;
                    Ayuda.Clic(form, "BtEjecutar");
                    Ayuda.SinErrores();
                    var tabla = (DataTable)((BindingSource)Ayuda.Campo<DataGridView>(form, "DGDocumento").DataSource).DataSource;
                    Assert.False(tabla.Columns.Contains("Error"), modo);
                }
            }
            finally { shell.Close(); }
        }

        /// <summary>
        /// Without a date filter the commissions report runs, and the checked advisor limits it:
        /// an invoice of another advisor (FV-INV8, also paid) is left out.
        /// </summary>
        [Fact]
        public void ComisionesSinFiltroDeFechasDejaSoloLasFacturasDelAsesorMarcado()
        {
            // Invoice FV-INV8 of 500.00 for ASESOR OTRO, plus a payment line of 100 added to the
            // seeded receipt PR-INV1, so FV-INV8 would be listed if the advisor check were not
            // applied.
            string[] datos =
            {
                "INSERT INTO MK_FV (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, DOC_REFERENCIA, DOC_NOMBRE, DOC_INVENTARIOS, DOC_MI, NITCC, NOMBRE, SUBTOTAL, TOTAL, ASESOR_ASIGNADO, ESTADO, ID_con) VALUES (NOW(), 'INV-F8', 'FV-INV8', 'FACTURA DE VENTA', 'MK', 'FV', 'SI', 'Salida', '900', 'CLIENTE', '500.00', '500.00', 'ASESOR OTRO', '', 'PRUEBA-INV')",
                "INSERT INTO MK_FV_DET (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, CODIGO, BE, CANTIDAD, ESTADO, ID_con) VALUES (NOW(), 'INV-F8', 'FV-INV8', 'INV-2', 'PRINCIPAL', '1', '', 'PRUEBA-INV')",
                "INSERT INTO PR_PR_DET (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, OP_NUMEROSISTEMA, OP_TIPODOCUMENTO, OP_VALORABONO, ESTADO) VALUES (NOW(), 'INV-P1', 'PR-INV1', 'FV-INV8', 'FACTURA DE VENTA', '100', '')",
            };
            foreach (string q in datos) Assert.Equal("", Error(db.Insert(q)));
            var (shell, form) = Ayuda.AbrirDesdeMenu<Comisiones>("Comisiones");
            try
            {
                // No Definido sets no date filter; rjButton1 runs the report.
                Ayuda.Campo<ComboBox>(form, "cbFechas").Text = "No Definido";
                Ayuda.Campo<ComboBox>(form, "cbau").Text = "Asesor Asignado";
                Ayuda.Llamar(form, "cbau_SelectedIndexChanged", form, EventArgs.Empty);
                Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLAU"), "ASESOR INV");
                Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "FACTURA DE VENTA");
                Ayuda.Clic(form, "rjButton1");
                Ayuda.SinErrores();
                // Only the seeded payment of 400 counts for FV-INV1; the line of 100 belongs to
                // FV-INV8.
                Assert.Equal(400m, Convert.ToDecimal(Filas(form, "NUMERO_SISTEMAS", "FV-INV1").Single()["Valor_Recibidos"]));
                Assert.Empty(Filas(form, "NUMERO_SISTEMAS", "FV-INV8"));
            }
            finally
            {
                shell.Close();
                // Only the payment line for FV-INV8 is removed, so the seeded 400 stays on PR-INV1
                // for the other tests.
                db.Insert("DELETE FROM PR_PR_DET WHERE OP_NUMEROSISTEMA = 'FV-INV8'");
                db.Insert("DELETE FROM MK_FV_DET WHERE CONSECUTIVO_INTERNO = 'INV-F8'");
                db.Insert("DELETE FROM MK_FV WHERE CONSECUTIVO_INTERNO = 'INV-F8'");
            }
        }

        /// <summary>
        /// Header view (rdTipo): one row per document, with the codes of its lines joined in a
        /// Referencias column, so EM-INV1 must read INV-1,INV-2.
        /// </summary>
        [Fact]
        public void LaConsultaPorTipoListaLosDocumentosDeVentasYCompras()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<ConsultaxTipo>("Consulta por Tipo de Documento");
            Ayuda.Campo<ComboBox>(form, "cbDoc").Text = "Ventas y Compras";
            Ayuda.Llamar(form, "cbDoc_SelectedIndexChanged", form, EventArgs.Empty);
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS", "FACTURA DE VENTA");
            Ayuda.Campo<RadioButton>(form, "rdTipo").Checked = true;
            Ayuda.Clic(form, "BtEjecutar");
            Ayuda.SinErrores();
            Assert.Single(Filas(form, "NUMERO_SISTEMAS", "EM-INV1"));
            Assert.Equal("INV-1,INV-2", Filas(form, "NUMERO_SISTEMAS", "EM-INV1")[0]["Referencias"].ToString());
            Assert.Single(Filas(form, "NUMERO_SISTEMAS", "FV-INV1"));
            shell.Close();
        }

        /// <summary>
        /// Saldo is the invoice total less the payments received: 1,000.00 − 400 = 600. Checking
        /// TooAgxDoc regroups the grid by document, and only an error-free run is required after
        /// that.
        /// </summary>
        [Fact]
        public void ComisionesMuestraElRecaudoDeLaFacturaPorAsesorYAgrupa()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<Comisiones>("Comisiones");
            Ayuda.Campo<ComboBox>(form, "cbau").Text = "Asesor Asignado";
            Ayuda.Llamar(form, "cbau_SelectedIndexChanged", form, EventArgs.Empty);
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLAU"), "ASESOR INV");
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "FACTURA DE VENTA");
            Ayuda.Clic(form, "rjButton1");
            Ayuda.SinErrores();
            var factura = Filas(form, "NUMERO_SISTEMAS", "FV-INV1").Single();
            Assert.Equal("ASESOR INV", factura["ASESOR_ASIGNADO"]);
            Assert.Equal(new[] { 400m, 600m }, new[] { "Valor_Recibidos", "Saldo" }.Select(c => Convert.ToDecimal(factura[c])));
            Ayuda.Campo<CheckBox>(form, "TooAgxDoc").Checked = true;
            Ayuda.SinErrores();
            shell.Close();
        }
    }
}
