/*
 * Drives FormVentas inside the shell for sales, purchase and inventory documents and checks what
 * reaches the database: headers, lines, taxes and withholdings, journal lines, e-invoice files,
 * stock and credit checks and refusals. The static constructor seeds customers, tax codes, items,
 * stock, a formula price list and lookup values once for the class through the shared db
 * connection. Tests open a form with Abrir, start a document with NuevoConTercero, add lines with
 * AgregarLinea (each value going through Escribir and the grid's CellEndEdit handler), and save
 * inside Ayuda.Responder to collect the boxes' texts. Tables are not emptied, so counts are
 * compared before and after, and new rows are found by ID_con or ORDER BY ID DESC. Tests that
 * change configuration, triggers, culture or the download folder put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    /// <summary>
    /// FormVentas as the shell opens it: sales and purchase documents with their lines, taxes,
    /// withholdings, journal lines and the rules that can refuse a document.
    /// </summary>
    public class VentasTests
    {
        /// <summary>
        /// One connection object shared by all tests of the class; Valor and the seeding use it.
        /// </summary>
        static readonly DBconMysql db;

        /// <summary>
        /// A static constructor runs once, before the class is first used, not before each test.
        /// The seeded rows must therefore survive every test that runs afterwards.
        /// </summary>
        static VentasTests()
        {
            // Ayuda.Iniciar is called before db is created and before any seeding query runs.
            Ayuda.Iniciar();
            db = new DBconMysql();
            // A customer with VAT and withholding, two items, a warehouse and a price list.
            string[] datos =
            {
                "DELETE FROM Terceros WHERE NUMERO_DE_REF IN ('CLI-900','CLI-901','CLI-903')",
                "INSERT INTO Terceros (FC, NITCC, NOMBRES, PC, NUMERO_DE_REF, MONEDA, LISTAS_DE_PRECIO, TIPO_LISTA, ESTADO, LIMITE_DE_CREDITO, CONDICIONES_DE_PAGO, TIPO_DOC, REGIMEN_TRIBUTARIO, NACIONALIDAD, TIPO_PERSONA, CORREO1, DEPTO, CIUDAD) VALUES (NOW(), '900100200', 'CLIENTE PRUEBA SA', 'ANA', 'CLI-900', 'COLOMBIA PESOS COP', '1', 'Estatica', 'Activo', '100000000', '30', 'NIT', 'Responsable de IVA', 'Colombiana', 'Persona Juridica', 'compras@cliente.co', 'BOGOTA D.C.', 'BOGOTA D.C.')",
                // Same partner data with a NIT the e-invoice provider refuses.
                "INSERT INTO Terceros (FC, NITCC, NOMBRES, PC, NUMERO_DE_REF, MONEDA, LISTAS_DE_PRECIO, TIPO_LISTA, ESTADO, LIMITE_DE_CREDITO, CONDICIONES_DE_PAGO, TIPO_DOC, REGIMEN_TRIBUTARIO, NACIONALIDAD, TIPO_PERSONA, CORREO1, DEPTO, CIUDAD) VALUES (NOW(), '90010020X', 'CLIENTE NIT ERRADO', 'ANA', 'CLI-903', 'COLOMBIA PESOS COP', '1', 'Estatica', 'Activo', '100000000', '30', 'NIT', 'Responsable de IVA', 'Colombiana', 'Persona Juridica', 'compras@errado.co', 'BOGOTA D.C.', 'BOGOTA D.C.')",
                "INSERT INTO Terceros (FC, NITCC, NOMBRES, PC, NUMERO_DE_REF, MONEDA, LISTAS_DE_PRECIO, TIPO_LISTA, ESTADO, LIMITE_DE_CREDITO, CONDICIONES_DE_PAGO) VALUES (NOW(), '900100201', 'CLIENTE SIN CUPO', 'LUIS', 'CLI-901', 'COLOMBIA PESOS COP', '1', 'Estatica', 'Activo', '1000', '30')",
                "DELETE FROM RIG WHERE CODIGO_RETENCION IN ('PRU-IVA19','PRU-RTF25')",
                "INSERT INTO RIG (FC, TIPO_CODIGO, CODIGO_RETENCION, ESTADO_ACTIVO, DESCRIPCION, CODIGO_APLICAR, TASA, PORCENTAJE_BASE, CASILLA_IMPLEMENTA, BASE_MINIMA, FISCAL, COD_FACELEC) VALUES (NOW(), 'Impuestos', 'PRU-IVA19', 'Activo', 'IVA 19%', 'SubTotal', '19', '100', 'Impuestos', '0', '240805', '01-IVA')",
                "INSERT INTO RIG (FC, TIPO_CODIGO, CODIGO_RETENCION, ESTADO_ACTIVO, DESCRIPCION, CODIGO_APLICAR, TASA, PORCENTAJE_BASE, CASILLA_IMPLEMENTA, BASE_MINIMA, FISCAL, COD_FACELEC) VALUES (NOW(), 'Retenciones', 'PRU-RTF25', 'Activo', 'RETEFUENTE 2.5%', 'SubTotal', '2.5', '100', 'Retenciones', '0', '135515', '06-ReteRenta')",
                "DELETE FROM Terceros WHERE NUMERO_DE_REF = 'CLI-902'",
                "INSERT INTO Terceros (FC, NITCC, NOMBRES, PC, NUMERO_DE_REF, MONEDA, LISTAS_DE_PRECIO, TIPO_LISTA, ESTADO, LIMITE_DE_CREDITO, CONDICIONES_DE_PAGO) VALUES (NOW(), '900100202', 'CLIENTE MAYORISTA', 'EVA', 'CLI-902', 'COLOMBIA PESOS COP', '7', 'Dinamica', 'Activo', '100000000', '30')",
                "DELETE FROM TB_Listas_precios WHERE ID = 7",
                "INSERT INTO TB_Listas_precios (ID, NOMBRE, FORMULA, HABILITADO) VALUES (7, 'COSTO MAS 50', 'PC+50%', 'SI')",
                "DELETE FROM TerRIG WHERE NUMERO_DE_REF IN ('CLI-900','CLI-901','CLI-903')",
                "INSERT INTO TerRIG (FC, COD_RET, NUMERO_DE_REF, CLASE_IMPUESTO) VALUES (NOW(), 'PRU-IVA19', 'CLI-900', 'Impuestos'), (NOW(), 'PRU-RTF25', 'CLI-900', 'Retenciones'), (NOW(), 'PRU-IVA19', 'CLI-903', 'Impuestos')",
                "DELETE FROM ARTICULOS WHERE CODIGO_ARTICULO IN ('ART-1','ART-2','ART-3')",
                "INSERT INTO ARTICULOS (FC, TA, CODIGO_ARTICULO, DESCRIPCION1, NUMERO_DE_REF, AVGPRICE, LASTPRICE, ESTADODOCU, INVENTARIAR, TIPO_CLASE, CLASE_CONTABILIDAD, LISTA1) VALUES (NOW(), 'Articulos', 'ART-3', 'ARANDELA', 'A-3', '100', '100', 'Activo', 'SI', 'Nivel de Clase', 'MERCANCIAS', '200')",
                // 10 units of ART-3 entered in PRINCIPAL.
                "DELETE FROM MK_EM WHERE ID_con = 'PRUEBA-STOCK'",
                "DELETE FROM MK_EM_DET WHERE ID_con = 'PRUEBA-STOCK'",
                "INSERT INTO MK_EM (FC, CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, DOC_INVENTARIOS, DOC_MI, ESTADO, ID_con) VALUES (NOW(), 'STK-1', 'EM-STK', 'ENTRADA DE MERCANCIAS', 'SI', 'Entrada', '', 'PRUEBA-STOCK')",
                "INSERT INTO MK_EM_DET (FC, CONSECUTIVO_INTERNO, CODIGO, BE, CANTIDAD, ESTADO, ID_con) VALUES (NOW(), 'STK-1', 'ART-3', 'PRINCIPAL', '10', '', 'PRUEBA-STOCK')",
                "INSERT INTO ARTICULOS (FC, TA, CODIGO_ARTICULO, DESCRIPCION1, NUMERO_DE_REF, AVGPRICE, LASTPRICE, ESTADODOCU, INVENTARIAR, TIPO_CLASE, CLASE_CONTABILIDAD, LISTA1) VALUES (NOW(), 'Articulos', 'ART-1', 'TORNILLO', 'A-1', '600', '600', 'Activo', 'SI', 'Nivel de Clase', 'MERCANCIAS', '1000')",
                "INSERT INTO ARTICULOS (FC, TA, CODIGO_ARTICULO, DESCRIPCION1, NUMERO_DE_REF, AVGPRICE, LASTPRICE, ESTADODOCU, INVENTARIAR, TIPO_CLASE, CLASE_CONTABILIDAD, LISTA1) VALUES (NOW(), 'Articulos', 'ART-2', 'TUERCA', 'A-2', '300', '300', 'Activo', 'SI', 'Nivel de Clase', 'MERCANCIAS', '500')",
                "INSERT INTO TablaContenidosDetalles (NombreTabla, NOMBRES) SELECT 'ALMACENES', 'PRINCIPAL' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM TablaContenidosDetalles WHERE NombreTabla = 'ALMACENES' AND NOMBRES = 'PRINCIPAL')",
                "INSERT INTO TablaContenidosDetalles (NombreTabla, NOMBRES) SELECT 'CLASES CONTABLES', 'MERCANCIAS' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM TablaContenidosDetalles WHERE NombreTabla = 'CLASES CONTABLES' AND NOMBRES = 'MERCANCIAS')",
            };
            // The statements run in array order: each delete of a fixed code comes before the
            // insert that recreates it, so rerunning the class does not duplicate customers, tax
            // codes, items or the stock entry. The two lookup rows use NOT EXISTS instead. CLI-900
            // gets both the 19 % VAT and the 2.5 % withholding, CLI-903 only the VAT, and CLI-901
            // and CLI-902 none. CLI-902 uses list 7, whose formula PC+50% prices from the average
            // cost.
            foreach (string q in datos) db.Update(q);
        }

        /// <summary>
        /// Returns the first column of the first row as text, or null when there are no rows; a
        /// NULL column becomes "" through DBNull's ToString. The e-invoice tests rely on that null
        /// to assert that a FAC_ARCHIVOS row is missing.
        /// </summary>
        static string Valor(string sql) => db.Select(sql).Rows.Cast<DataRow>().Select(r => r[0].ToString()).FirstOrDefault();

        /// <summary>Types a value into a line cell and leaves it, as a person would.</summary>
        static void Escribir(FormVentas form, int fila, string columna, string valor)
        {
            // Same steps as a person's edit: pick the cell, set the value, and call the end-edit
            // handler directly, since assigning Value in code does not end an edit.
            var grid = Ayuda.Campo<DataGridView>(form, "DGDocumento");
            grid.CurrentCell = grid.Rows[fila].Cells[columna];
            grid.Rows[fila].Cells[columna].Value = valor;
            Ayuda.Llamar(form, "DGDocumento_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns[columna].Index, fila));
            // Processes pending window messages so work the handler queued finishes before the
            // next step reads the grid.
            Application.DoEvents();
        }

        /// <summary>New document for the customer with the given NIT (typed, then Enter).</summary>
        static void NuevoConTercero(FormVentas form, string nit)
        {
            Ayuda.Clic(form, "BtNuevo");
            var tx = Ayuda.Campo<TextBox>(form, "txNITCC");
            tx.Text = nit;
            // Unlike the treasury tests, the text box itself is passed as the sender.
            Ayuda.Llamar(form, "txNITCC_KeyDown", tx, new KeyEventArgs(Keys.Enter));
            Application.DoEvents();
        }

        /// <summary>
        /// ToStripMasDocumento appends a row, and the new row is the last one, at Count - 1. The
        /// item, then its warehouse, then the quantity are typed into it, so the quantity is
        /// entered last.
        /// </summary>
        static void AgregarLinea(FormVentas form, string articulo, string cantidad)
        {
            Ayuda.Clic(form, "ToStripMasDocumento");
            var grid = Ayuda.Campo<DataGridView>(form, "DGDocumento");
            int fila = grid.Rows.Count - 1;
            Escribir(form, fila, "CLReferencia", articulo);
            Escribir(form, fila, "CLBodegaEntrada", "PRINCIPAL");
            Escribir(form, fila, "CLCantidad", cantidad);
        }

        static (Zalnotor.Com_eldarel.SapLikeLayoutForm shell, FormVentas form) Abrir(string tipo)
        {
            // The tuple elements are named shell and form so callers can deconstruct them
            // directly.
            return Ayuda.AbrirDesdeMenu<FormVentas>(tipo);
        }

        /// <summary>Saves a two-line invoice for the VAT customer; returns the header's ID_con.</summary>
        static string GuardarFactura(FormVentas form, List<string> mensajes, string tabla = "MK_FV")
        {
            // Customer CLI-900 with 2 × ART-1 and 4 × ART-2, priced from list 1 at 1000 and 500.
            NuevoConTercero(form, "900100200");
            AgregarLinea(form, "ART-1", "2");
            AgregarLinea(form, "ART-2", "4");
            mensajes.AddRange(Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar")));
            // The query assumes the saved ID_con ends in "-" plus the customer's NIT, and takes
            // the newest row by ID. tabla lets quotes reuse this with MK_COT.
            return Valor("SELECT ID_con FROM " + tabla + " WHERE ID_con LIKE '%-900100200' ORDER BY ID DESC LIMIT 1");
        }

        [Fact]
        public void UnaFacturaDeVentaConDosLineasGuardaEncabezadoLineasImpuestosYAsientoCuadrado()
        {
            var (shell, form) = Abrir("FACTURA DE VENTA");
            var mensajes = new List<string>();
            string antes = Valor("SELECT COUNT(*) FROM MK_FV");
            string idcon = GuardarFactura(form, mensajes);
            Ayuda.SinErrores();
            Assert.Equal(int.Parse(antes) + 1, int.Parse(Valor("SELECT COUNT(*) FROM MK_FV")));
            string num = Valor("SELECT NUMERO_SISTEMAS FROM MK_FV WHERE ID_con = '" + idcon + "'");
            Assert.Contains(mensajes, m => m.Contains("ingresado FACTURA DE VENTA Numero " + num));
            // 2 x 1,000 + 4 x 500 from the price list; VAT 19 % and withholding 2.5 % from the customer.
            Assert.StartsWith("CUATRO MIL SEISCIENTOS SESENTA", Valor("SELECT VALOR_EN_LETRAS FROM MK_FV WHERE ID_con = '" + idcon + "'"));
            // Trace: subtotal 4,000.00; VAT 19 % of 4,000 = 760.00; withholding 2.5 % of 4,000 =
            // 100.00; total 4,000 + 760 - 100 = 4,660.00. CONCAT_WS joins the four stored texts
            // with '|'.
            Assert.Equal("4,000.00|760.00|100.00|4,660.00", Valor("SELECT CONCAT_WS('|', SUBTOTAL, IMPUESTOS, RETENCIONES, TOTAL) FROM MK_FV WHERE ID_con = '" + idcon + "'"));
            Assert.Equal("ART-1:2.00,ART-2:4.00", Valor("SELECT GROUP_CONCAT(CONCAT(CODIGO, ':', CANTIDAD) ORDER BY CODIGO) FROM MK_FV_DET WHERE ID_con = '" + idcon + "'"));
            // One MK_FV_RET row for each tax code assigned to the customer, with the amounts
            // traced above.
            Assert.Equal("PRU-IVA19:760.00,PRU-RTF25:100.00", Valor("SELECT GROUP_CONCAT(CONCAT(COD_RIG, ':', VALOR) ORDER BY COD_RIG) FROM MK_FV_RET WHERE ID_con = '" + idcon + "'"));
            // The journal lines balance: receivable 4,660 + withholding 100 = income 4,000 + VAT 760.
            Assert.Equal("4760|4760|4", Valor("SELECT CONCAT_WS('|', SUM(IF(CRE_DEB = 'D', REPLACE(VALOR, ',', ''), 0)), SUM(IF(CRE_DEB = 'C', REPLACE(VALOR, ',', ''), 0)), COUNT(*)) FROM MK_FV_RD WHERE IDCON = '" + idcon + "'"));
            shell.Close();
        }

        [Fact]
        public void UnaListaDinamicaPoneElPrecioConSuFormula()
        {
            // CLI-902 uses list 7, whose formula is applied to the item's average cost.
            var (shell, form) = Abrir("FACTURA DE VENTA");
            NuevoConTercero(form, "900100202");
            AgregarLinea(form, "ART-1", "1");
            Ayuda.SinErrores();
            // PC+50% of the average cost 600.
            Assert.Equal("900.00", Ayuda.Campo<DataGridView>(form, "DGDocumento").Rows[0].Cells["CLprecioUnisin"].Value);
            shell.Close();
        }

        [Fact]
        public void UnaListaDinamicaConCostoDeMilOMasPoneElPrecioConSuFormula()
        {
            db.Update("DELETE FROM ARTICULOS WHERE CODIGO_ARTICULO = 'ART-5'");
            // ART-5 costs 1200, so its cost is shown with a group separator, which the price
            // formula must read back correctly.
            db.Update("INSERT INTO ARTICULOS (FC, TA, CODIGO_ARTICULO, DESCRIPCION1, NUMERO_DE_REF, AVGPRICE, LASTPRICE, ESTADODOCU, INVENTARIAR, TIPO_CLASE, CLASE_CONTABILIDAD, LISTA1) VALUES (NOW(), 'Articulos', 'ART-5', 'BISAGRA', 'A-5', '1200', '1200', 'Activo', 'SI', 'Nivel de Clase', 'MERCANCIAS', '2000')");
            // A Spanish (Colombia) machine shows 1,200 as "1.200,00": the formula must still get 1200.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The thread's culture is changed for this test only; the finally restores it so later
            // tests on the same thread format numbers as before.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-CO");
            try
            {
                var (shell, form) = Abrir("FACTURA DE VENTA");
                NuevoConTercero(form, "900100202");
                AgregarLinea(form, "ART-5", "1");
                Ayuda.SinErrores();
                // PC+50% of the average cost 1,200.
                Assert.Equal("1.800,00", Ayuda.Campo<DataGridView>(form, "DGDocumento").Rows[0].Cells["CLprecioUnisin"].Value);
                shell.Close();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void SinNitElDocumentoNoSeGuardaYLoDiceElFormulario()
        {
            var (shell, form) = Abrir("FACTURA DE VENTA");
            string antes = Valor("SELECT COUNT(*) FROM MK_FV");
            // Nuevo without a customer or lines, so the body has required fields empty.
            Ayuda.Clic(form, "BtNuevo");
            var mensajes = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Contains(mensajes, m => m.Contains("Faltan Campos en EL Cuerpo del Documento"));
            // A refused save leaves the row count as it was.
            Assert.Equal(antes, Valor("SELECT COUNT(*) FROM MK_FV"));
            shell.Close();
        }

        [Fact]
        public void UnaFacturaGuardadaSeModifica()
        {
            var (shell, form) = Abrir("FACTURA DE VENTA");
            // GuardarFactura leaves the saved invoice on screen, so Modificar works on it
            // directly.
            string idcon = GuardarFactura(form, new List<string>());
            Ayuda.Clic(form, "BtModificar");
            Ayuda.Campo<TextBox>(form, "txComentarios").Text = "ENTREGAR EN PORTERIA";
            var mensajes = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Contains(mensajes, m => m.Contains("Modificado FACTURA DE VENTA"));
            Assert.Equal("ENTREGAR EN PORTERIA", Valor("SELECT COMENTARIOS FROM MK_FV WHERE ID_con = '" + idcon + "'"));
            shell.Close();
        }

        [Fact]
        public void AlGuardarSeBorranLasLineasDeAsientoQueYaTeniaElNumero()
        {
            var (shell, form) = Abrir("FACTURA DE VENTA");
            NuevoConTercero(form, "900100200");
            AgregarLinea(form, "ART-1", "2");
            AgregarLinea(form, "ART-2", "4");
            // Two journal lines left under the numbers this invoice is about to take.
            string interno = Ayuda.Campo<TextBox>(form, "txNumInterno").Text;
            string sistemas = Ayuda.Campo<ComboBox>(form, "CbConseSis").Text + "-" + Ayuda.Campo<TextBox>(form, "txNumSis").Text;
            for (int i = 0; i < 2; i++)
                db.Update("INSERT INTO MK_FV_RD (NOMBRE_TABLA, CONSECUTIVO_SISTEMA, NUMERO_INTERNO_DOC, NUMERO_DE_REF, CRE_DEB, VALOR, IDCON) VALUES ('MK_FV', '" + sistemas + "', '" + interno + "', 'CLI-900', 'D', '1.00', 'PRUEBA-RD')");
            Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            // SUM over the comparison counts the stray rows, and after the save none may remain.
            // The four rows left are the new invoice's own journal lines.
            Assert.Equal("0|4", Valor("SELECT CONCAT_WS('|', SUM(IDCON = 'PRUEBA-RD'), COUNT(*)) FROM MK_FV_RD WHERE NOMBRE_TABLA = 'MK_FV' AND CONSECUTIVO_SISTEMA = '" + sistemas + "' AND NUMERO_INTERNO_DOC = '" + interno + "'"));
            shell.Close();
        }

        [Fact]
        public void UnaCotizacionGuardadaSeAnulaConSusLineas()
        {
            // (An electronic invoice can't be voided: its reversal is a credit note.)
            var (shell, form) = Abrir("COTIZACION");
            string idcon = GuardarFactura(form, new List<string>(), "MK_COT");
            // Voiding is offered while the document is open for changes.
            Ayuda.Clic(form, "BtModificar");
            // Yes answers the void confirmation.
            var mensajes = Ayuda.Responder(() => Ayuda.Clic(form, "BtAnularDoc"), DialogResult.Yes);
            Ayuda.SinErrores();
            Assert.Contains(mensajes, m => m.Contains("Anulado COTIZACION"));
            Assert.Equal("ANULADA", Valor("SELECT ESTADO FROM MK_COT WHERE ID_con = '" + idcon + "'"));
            // GROUP_CONCAT over the two lines, both of which must be marked ANULADA too.
            Assert.Equal("ANULADA,ANULADA", Valor("SELECT GROUP_CONCAT(ESTADO) FROM MK_COT_DET WHERE ID_con = '" + idcon + "'"));
            shell.Close();
        }

        [Fact]
        public void ElHistorialAbreElDocumentoEnOtraVentanaDelShell()
        {
            var (shell, form) = Abrir("FACTURA DE VENTA");
            string idcon = GuardarFactura(form, new List<string>());
            string numero = Valor("SELECT CONSECUTIVO_INTERNO FROM MK_FV WHERE ID_con = '" + idcon + "'");
            var pestanas = Ayuda.Campo<TabControl>(form, "tabControl1");
            // tabPage2 holds the history grid.
            pestanas.SelectedTab = Ayuda.Campo<TabPage>(form, "tabPage2");
            Ayuda.Clic(form, "BtActHist");
            var historial = Ayuda.Campo<DataGridView>(form, "dataGHisto");
            // First throws if the saved number is not listed, which would fail the test.
            var fila = historial.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CONSECUTIVO_INTERNO"].Value.ToString() == numero);
            // Any cell of the wanted row makes it current; the NITCC column is used.
            historial.CurrentCell = fila.Cells["NITCC"];
            Ayuda.Clic(form, "BtVerForm");
            // The shell answers the "FormVentas" request with a new form that loads the document on its timer.
            var abierto = (FormVentas)shell.FormularioActivo;
            Assert.NotSame(form, abierto);
            // Polls up to 50 × 20 ms, about one second, while the new window loads the document;
            // DoEvents lets its timer run.
            for (int i = 0; i < 50 && Ayuda.Campo<TextBox>(abierto, "txNumInterno").Text != numero; i++) { System.Threading.Thread.Sleep(20); Application.DoEvents(); }
            Ayuda.SinErrores();
            Assert.Equal(numero, Ayuda.Campo<TextBox>(abierto, "txNumInterno").Text);
            Assert.Equal("900100200", Ayuda.Campo<TextBox>(abierto, "txNITCC").Text);
            // The two lines of the saved invoice are loaded into the new window.
            Assert.Equal(2, Ayuda.Campo<DataGridView>(abierto, "DGDocumento").Rows.Count);
            shell.Close();
        }

        /// <summary>
        /// The credit limit check is switched on for sales invoices for this test only. CLI-900's
        /// limit of 100,000,000 lets the save through; CLI-901 is refused.
        /// </summary>
        [Theory]
        [InlineData("900100200", true)]
        [InlineData("900100201", false)]
        public void ConLimiteDeCreditoSoloSeFacturaDentroDelCupo(string nit, bool guarda)
        {
            // Changes the shared form settings; the finally switches the check off again even if
            // an assertion fails.
            db.Update("UPDATE FormulariosDetalles SET LIMITE_CREDITO = 'SI' WHERE FORMULARIO = 'FACTURA DE VENTA'");
            try
            {
                var (shell, form) = Abrir("FACTURA DE VENTA");
                string antes = Valor("SELECT COUNT(*) FROM MK_FV");
                NuevoConTercero(form, nit);
                AgregarLinea(form, "ART-1", "2");
                var mensajes = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
                Ayuda.SinErrores();
                // The second customer's limit is 1,000, under the 2,000 of this invoice.
                Assert.Equal(int.Parse(antes) + (guarda ? 1 : 0), int.Parse(Valor("SELECT COUNT(*) FROM MK_FV")));
                // The message is matched exactly as the form spells it.
                if (!guarda) Assert.Contains(mensajes, m => m.Contains("Exede el limite de credito"));
                shell.Close();
            }
            finally
            {
                db.Update("UPDATE FormulariosDetalles SET LIMITE_CREDITO = 'NO' WHERE FORMULARIO = 'FACTURA DE VENTA'");
            }
        }

        [Fact]
        public void UnPeriodoBloqueadoNoDejaGuardar()
        {
            var (shell, form) = Abrir("FACTURA DE VENTA");
            string antes = Valor("SELECT COUNT(*) FROM MK_FV");
            // A closed row for this month (other tests may leave the period table empty).
            db.Update("INSERT INTO TB_Periodos (ANO, MES_NUMBER, MES, FORMULARIO, BLOQUEADO) VALUES (YEAR(NOW()), MONTH(NOW()), 'PRUEBA VENTAS', '', 'SI')");
            try
            {
                var mensajes = new List<string>();
                // GuardarFactura runs all its steps, but the save must be refused and the count
                // stay the same.
                GuardarFactura(form, mensajes);
                Ayuda.SinErrores();
                Assert.Contains(mensajes, m => m.Contains("Periodos BLoqueados"));
                Assert.Equal(antes, Valor("SELECT COUNT(*) FROM MK_FV"));
            }
            finally
            {
                db.Update("DELETE FROM TB_Periodos WHERE MES = 'PRUEBA VENTAS'");
                shell.Close();
            }
        }

        [Fact]
        public void UnaSerieAgotadaNoDaNumeroYElDocumentoNoSeGuarda()
        {
            // Sets the series limit to the highest FV number already used (0 if none), so no
            // number is left to give. The form is opened afterwards so it reads the new limit.
            db.Update("UPDATE TablaConsecutivosSistemas SET NUMERO_LIMITE = (SELECT IFNULL(MAX(CONSECUTIVO_SISTEMAS), 0) FROM MK_FV WHERE PREFIJO = 'FV') WHERE NombreTabla = 'FACTURA DE VENTA'");
            var (shell, form) = Abrir("FACTURA DE VENTA");
            try
            {
                string antes = Valor("SELECT COUNT(*) FROM MK_FV");
                var mensajes = new List<string>();
                GuardarFactura(form, mensajes);
                Ayuda.SinErrores();
                // Without a free number the number box stays empty, and the save fails on that
                // missing field.
                Assert.Equal("", Ayuda.Campo<TextBox>(form, "txNumSis").Text);
                Assert.Contains(mensajes, m => m.Contains("Faltan Campos en EL Cuerpo del Documento"));
                Assert.Equal(antes, Valor("SELECT COUNT(*) FROM MK_FV"));
            }
            finally
            {
                // The limit is set to 5000 afterwards, not to whatever it was before.
                db.Update("UPDATE TablaConsecutivosSistemas SET NUMERO_LIMITE = 5000 WHERE NombreTabla = 'FACTURA DE VENTA'");
                shell.Close();
            }
        }

        [Theory]
        [InlineData("3", true)]
        [InlineData("20", false)]
        public void UnaSalidaDeMercanciaSoloSaleConExistencias(string cantidad, bool guarda)
        {
            // ART-3 has 10 units in PRINCIPAL from the seeded entry: an exit of 3 fits, an exit of
            // 20 would leave a negative stock.
            var (shell, form) = Abrir("SALIDAS DE MERCANCIA");
            string antes = Valor("SELECT COUNT(*) FROM MK_SM");
            NuevoConTercero(form, "900100200");
            AgregarLinea(form, "ART-3", cantidad);
            var mensajes = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal(int.Parse(antes) + (guarda ? 1 : 0), int.Parse(Valor("SELECT COUNT(*) FROM MK_SM")));
            if (!guarda) Assert.Contains(mensajes, m => m.Contains("Hay existencias negativas no se Puede Continuar."));
            // What went out no longer counts as available.
            if (guarda) db.Update("UPDATE MK_SM_DET SET ESTADO = 'ANULADA' WHERE CODIGO = 'ART-3'");
            shell.Close();
        }

        [Fact]
        public void UnAjusteConUnaLineaSinBodegaSeRecalculaSinFallar()
        {
            var (shell, form) = Abrir("AJUSTES DE INVENTARIO");
            NuevoConTercero(form, "900100200");
            // The first line gets an item and quantity but no warehouse, so the later
            // recalculation meets an empty warehouse cell.
            Ayuda.Clic(form, "ToStripMasDocumento");
            Escribir(form, 0, "CLReferencia", "ART-1");
            Escribir(form, 0, "CLCantidad", "2");
            // Removing a second line recalculates the lines left.
            AgregarLinea(form, "ART-2", "1");
            // Removing a line triggers the recalculation of the lines left, including the one
            // without a warehouse.
            Ayuda.Clic(form, "ToStripMenosDocumento");
            Ayuda.SinErrores();
            // One of the two lines is removed, leaving one row.
            Assert.Equal(1, Ayuda.Campo<DataGridView>(form, "DGDocumento").Rows.Count);
            shell.Close();
        }

        /// <summary>A user limited to the warehouse "PRINCIPAL 2" is refused PRINCIPAL on an invoice line.</summary>
        [Fact]
        public void UnaBodegaNoPermitidaSeRechazaAunqueSuNombreEsteDentroDeLaPermitida()
        {
            // Limits user sistemas to the warehouse named "PRINCIPAL 2", which only begins with
            // "PRINCIPAL". The rule must compare whole names, so PRINCIPAL is refused; the finally
            // removes the limit.
            new DBconMysql().Update("UPDATE modulospermisos SET CLValores_P = 'SI', VP_Almacenes = 'PRINCIPAL 2' WHERE Nombre = 'FACTURA DE VENTA' AND USUARIO = 'sistemas'");
            try
            {
                var (shell, form) = Abrir("FACTURA DE VENTA");
                NuevoConTercero(form, "900100200");
                // Wrapped in Responder because the refusal shows a box while the line is being
                // typed.
                var textos = Ayuda.Responder(() => AgregarLinea(form, "ART-1", "2"));
                Assert.Contains(textos, t => t.Contains("NO esta permitida"));
                // The refused warehouse is cleared from the cell.
                Assert.Equal("", Ayuda.Campo<DataGridView>(form, "DGDocumento").Rows[0].Cells["CLBodegaEntrada"].Value);
                shell.Close();
            }
            finally { new DBconMysql().Update("UPDATE modulospermisos SET CLValores_P = 'NO', VP_Almacenes = '' WHERE Nombre = 'FACTURA DE VENTA' AND USUARIO = 'sistemas'"); }
        }

        [Fact]
        public void SinLineasElRecalculoDejaRetencionesYTotalesEnCero()
        {
            var (shell, form) = Abrir("FACTURA DE VENTA");
            NuevoConTercero(form, "900100200");
            AgregarLinea(form, "ART-1", "2");
            // Removes the only line, so the recalculation runs with no lines at all.
            Ayuda.Clic(form, "ToStripMenosDocumento");
            Ayuda.SinErrores();
            // Each total shows a bare "0", without decimals.
            Assert.Equal("0|0|0", Ayuda.Campo<TextBox>(form, "txSubtotal").Text + "|" + Ayuda.Campo<TextBox>(form, "txret").Text + "|" + Ayuda.Campo<TextBox>(form, "txTotal").Text);
            // Campo also reads plain fields: the form's withholding table must be emptied along
            // with the totals.
            Assert.Equal(0, Ayuda.Campo<DataTable>(form, "TB_retnciones_Todas").Rows.Count);
            shell.Close();
        }

        /// <summary>
        /// CLI-900's valid NIT is accepted with status "00". The NIT ending in X is refused, and no
        /// Clstatus is stored, so Valor returns null.
        /// </summary>
        [Theory]
        [InlineData("900100200", "ACEPTADA POR LA DIAN", "00")]
        [InlineData("90010020X", "RECHAZADA POR LA DIAN", null)]
        public void LaFacturaElectronicaVaAlProveedorYSeGuardaSuRespuesta(string nit, string estado, string status)
        {
            var (shell, form) = Abrir("FACTURA DE VENTA");
            NuevoConTercero(form, nit);
            AgregarLinea(form, "ART-1", "1");
            Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            // The newest invoice of this NIT is the one just saved.
            string idcon = Valor("SELECT ID_con FROM MK_FV WHERE NITCC = '" + nit + "' ORDER BY ID DESC LIMIT 1");
            string num = Valor("SELECT NUMERO_SISTEMAS FROM MK_FV WHERE ID_con = '" + idcon + "'");
            Assert.Equal(estado, Valor("SELECT AUT_COMENTARIOS FROM MK_FV WHERE ID_con = '" + idcon + "'"));
            Assert.Equal(status, Valor("SELECT Clstatus FROM FAC_ARCHIVOS WHERE NUMERO_SISTEMAS = '" + num + "' AND TABLA = 'MK_FV'"));
            if (status != null)
            {
                // The stamped document comes back in the answer and the PDF is downloaded from the provider.
                Assert.Contains("NitReceptor=\"" + nit + "\"", Encoding.UTF8.GetString(Convert.FromBase64String(Valor("SELECT ClXML FROM FAC_ARCHIVOS WHERE NUMERO_SISTEMAS = '" + num + "'"))));
                Ayuda.Responder(() => Ayuda.Clic(form, "ToolDonwloadFacElec"));
                Ayuda.SinErrores();
                // The downloaded file is stored as base64, and the decoded bytes must begin with
                // the PDF signature "%PDF".
                Assert.StartsWith("%PDF", Encoding.ASCII.GetString(Convert.FromBase64String(Valor("SELECT ClPDF FROM FAC_ARCHIVOS WHERE NUMERO_SISTEMAS = '" + num + "'"))));
                // "Imprimir" and the history's "Descargar PDF" each write that stored PDF into the download folder.
                string carpeta = VariableSystem.Instance().dirDescargas.Replace("\\", "/"), nombre = num.Replace("-", "");
                // Counts files named exactly name.pdf or name(…).pdf, so a second copy written
                // with a numbered suffix is counted too.
                Func<int> pdfs = () => System.IO.Directory.GetFiles(carpeta, nombre + "*.pdf").Count(f => System.IO.Path.GetFileName(f) == nombre + ".pdf" || System.IO.Path.GetFileName(f).StartsWith(nombre + "("));
                // (Nothing here opens a .pdf, so the shell's open that follows the written file fails.)
                Action<string> pulsar = boton => { try { Ayuda.Clic(form, boton); } catch (System.ComponentModel.Win32Exception) { } };
                int antes = pdfs();
                // The catch in pulsar lets the test go on past the failed open, after the file has
                // been written.
                pulsar("BtImprimir");
                Ayuda.Campo<TabControl>(form, "tabControl1").SelectedTab = Ayuda.Campo<TabPage>(form, "tabPage2");
                Ayuda.Clic(form, "BtActHist");
                var historial = Ayuda.Campo<DataGridView>(form, "dataGHisto");
                // Picks the saved invoice's row by NUMERO_SISTEMAS; button8 is the history's
                // download button.
                historial.CurrentCell = historial.Rows.Cast<DataGridViewRow>().First(r => r.Cells["NUMERO_SISTEMAS"].Value.ToString() == num).Cells["NITCC"];
                pulsar("button8");
                Ayuda.SinErrores();
                // Each of the two buttons must add one file.
                Assert.Equal(antes + 2, pdfs());
            }
            shell.Close();
        }

        [Fact]
        public void UnAmpersandEnElNombreYLaDescripcionNoDanaLaFacturaElectronica()
        {
            db.Update("DELETE FROM Terceros WHERE NUMERO_DE_REF = 'CLI-906'");
            // The customer name and the item description both contain "&", which must be escaped
            // in the XML sent.
            db.Update("INSERT INTO Terceros (FC, NITCC, NOMBRES, PC, NUMERO_DE_REF, MONEDA, LISTAS_DE_PRECIO, TIPO_LISTA, ESTADO, LIMITE_DE_CREDITO, CONDICIONES_DE_PAGO, TIPO_DOC, REGIMEN_TRIBUTARIO, NACIONALIDAD, TIPO_PERSONA, CORREO1, DEPTO, CIUDAD) VALUES (NOW(), '900100206', 'FERRETERIA PEREZ & CIA', 'ANA', 'CLI-906', 'COLOMBIA PESOS COP', '1', 'Estatica', 'Activo', '100000000', '30', 'NIT', 'Responsable de IVA', 'Colombiana', 'Persona Juridica', 'compras@perez.co', 'BOGOTA D.C.', 'BOGOTA D.C.')");
            db.Update("DELETE FROM ARTICULOS WHERE CODIGO_ARTICULO = 'ART-4'");
            db.Update("INSERT INTO ARTICULOS (FC, TA, CODIGO_ARTICULO, DESCRIPCION1, NUMERO_DE_REF, AVGPRICE, LASTPRICE, ESTADODOCU, INVENTARIAR, TIPO_CLASE, CLASE_CONTABILIDAD, LISTA1) VALUES (NOW(), 'Articulos', 'ART-4', 'TORNILLO & TUERCA', 'A-4', '600', '600', 'Activo', 'SI', 'Nivel de Clase', 'MERCANCIAS', '1000')");
            var (shell, form) = Abrir("FACTURA DE VENTA");
            NuevoConTercero(form, "900100206");
            AgregarLinea(form, "ART-4", "1");
            Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            string num = Valor("SELECT NUMERO_SISTEMAS FROM MK_FV WHERE NITCC = '900100206' ORDER BY ID DESC LIMIT 1");
            Assert.Equal("ACEPTADA POR LA DIAN", Valor("SELECT AUT_COMENTARIOS FROM MK_FV WHERE NUMERO_SISTEMAS = '" + num + "'"));
            string xml = Encoding.UTF8.GetString(Convert.FromBase64String(Valor("SELECT ClXML FROM FAC_ARCHIVOS WHERE NUMERO_SISTEMAS = '" + num + "'")));
            // In an XML attribute "&" must appear as "&amp;"; an unescaped ampersand makes the
            // document invalid.
            Assert.Contains("NombreReceptor=\"FERRETERIA PEREZ &amp; CIA\"", xml);
            Assert.Contains("Descripcion=\"TORNILLO &amp; TUERCA\"", xml);
            shell.Close();
        }

        /// <summary>
        /// With no download folder the e-invoice file can't be written: the user is told, nothing
        /// goes to the provider (web service or SFTP, either phase) and the save still finishes.
        /// </summary>
        [Theory]
        [InlineData("WebService", "Fase 2")]
        [InlineData("SFTP", "Fase 2")]
        [InlineData("SFTP", "Fase 1")]
        public void SinCarpetaDeDescargasLaFacturaElectronicaNoSeEnviaYElDocumentoSeGuarda(string envio, string fase)
        {
            db.Update("DROP TABLE IF EXISTS FD_ANTES");
            // Copies the invoice's settings row to FD_ANTES so the finally can put back the
            // columns this test changes.
            db.Update("CREATE TABLE FD_ANTES AS SELECT * FROM FormulariosDetalles WHERE FORMULARIO = 'FACTURA DE VENTA'");
            // By SFTP the invoice takes the credit notes' server settings.
            if (envio == "SFTP")
                db.Update("UPDATE FormulariosDetalles F JOIN FormulariosDetalles N ON N.FORMULARIO = 'NOTAS CREDITO' SET F.ENVIO_TABLET = N.ENVIO_TABLET, F.FAC_SERVIDOR = N.FAC_SERVIDOR, F.FAC_PORT = N.FAC_PORT, F.FAC_USER = N.FAC_USER, F.FAC_PASS = N.FAC_PASS WHERE F.FORMULARIO = 'FACTURA DE VENTA'");
            db.Update("UPDATE FormulariosDetalles SET FAC_FASE = '" + fase + "' WHERE FORMULARIO = 'FACTURA DE VENTA'");
            var sistema = VariableSystem.Instance();
            string carpeta = sistema.dirDescargas;
            // Points the download folder at a subfolder that is not created, so writing the
            // e-invoice file fails.
            sistema.dirDescargas = carpeta + "/sin-crear";
            try
            {
                var (shell, form) = Abrir("FACTURA DE VENTA");
                // Two seconds before now, so a file written during this test counts as new even
                // with a small clock difference from the server.
                var desde = DateTime.UtcNow.AddSeconds(-2);
                var mensajes = new List<string>();
                string idcon = GuardarFactura(form, mensajes);
                Ayuda.SinErrores();
                string num = Valor("SELECT NUMERO_SISTEMAS FROM MK_FV WHERE ID_con = '" + idcon + "'");
                Assert.Contains(mensajes, m => m.Contains("No se pudo generar el archivo de factura electronica"));
                Assert.Contains(mensajes, m => m.Contains("ingresado FACTURA DE VENTA Numero " + num));
                // Nothing was sent, so no provider answer is stored and no FAC_ARCHIVOS status
                // exists.
                Assert.Equal("", Valor("SELECT AUT_COMENTARIOS FROM MK_FV WHERE ID_con = '" + idcon + "'"));
                Assert.Null(Valor("SELECT Clstatus FROM FAC_ARCHIVOS WHERE NUMERO_SISTEMAS = '" + num + "' AND TABLA = 'MK_FV'"));
                using (var sftp = new Renci.SshNet.SftpClient("127.0.0.1", 2222, "zalnotorftp", "zalnotorftp"))
                {
                    sftp.Connect();
                    string ruta = "/envio/factura/" + num + ".txt";
                    // Passes if the file is absent, or older than this test, left over from an
                    // earlier run.
                    Assert.True(!sftp.Exists(ruta) || sftp.GetLastWriteTimeUtc(ruta) < desde);
                }
                shell.Close();
            }
            finally
            {
                // The folder is restored first, then the six changed columns are copied back from
                // FD_ANTES by a join on FORMULARIO, and the backup table is dropped.
                sistema.dirDescargas = carpeta;
                db.Update("UPDATE FormulariosDetalles F JOIN FD_ANTES A ON A.FORMULARIO = F.FORMULARIO SET F.ENVIO_TABLET = A.ENVIO_TABLET, F.FAC_FASE = A.FAC_FASE, F.FAC_SERVIDOR = A.FAC_SERVIDOR, F.FAC_PORT = A.FAC_PORT, F.FAC_USER = A.FAC_USER, F.FAC_PASS = A.FAC_PASS");
                db.Update("DROP TABLE IF EXISTS FD_ANTES");
            }
        }

        /// <summary>Copies the lines of the linkable document with that internal number (tab "Vinculados").</summary>
        static void Vincular(FormVentas form, string numero)
        {
            var pestanas = Ayuda.Campo<TabControl>(form, "tabControl1");
            // tabPage3 lists the documents the current one can be linked to.
            pestanas.SelectedTab = Ayuda.Campo<TabPage>(form, "tabPage3");
            Ayuda.Clic(form, "BtActVincular");
            var vinculables = Ayuda.Campo<DataGridView>(form, "dataGvincuHist");
            // First throws if no listed document has that internal number.
            vinculables.CurrentCell = vinculables.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CONSECUTIVO_INTERNO"].Value.ToString() == numero).Cells["NITCC"];
            // The copy runs inside Responder because it can raise boxes.
            Ayuda.Responder(() => Ayuda.Clic(form, "BtIArrastrarVincular"));
            // Back to the lines tab, so later edits work on the copied lines.
            pestanas.SelectedTab = Ayuda.Campo<TabPage>(form, "tabPage1");
        }

        [Fact]
        public void UnPedidoCopiaLasLineasDeLaCotizacionVinculada()
        {
            var (shell, cotizacion) = Abrir("COTIZACION");
            // The quote gets the same two lines as GuardarFactura: 2 × ART-1 and 4 × ART-2.
            string idcot = GuardarFactura(cotizacion, new List<string>(), "MK_COT");
            string numcot = Valor("SELECT CONSECUTIVO_INTERNO FROM MK_COT WHERE ID_con = '" + idcot + "'");
            shell.Close();

            var (shell2, pedido) = Abrir("ORDEN DE PEDIDO");
            NuevoConTercero(pedido, "900100200");
            Vincular(pedido, numcot);
            Ayuda.SinErrores();
            // Both quote lines are copied into the order.
            Assert.Equal(2, Ayuda.Campo<DataGridView>(pedido, "DGDocumento").Rows.Count);
            var mensajes = Ayuda.Responder(() => Ayuda.Clic(pedido, "BtGuardar"));
            Ayuda.SinErrores();
            string idop = Valor("SELECT ID_con FROM MK_OP WHERE ID_con LIKE '%-900100200' ORDER BY ID DESC LIMIT 1");
            // Each copied line keeps the quote it came from.
            Assert.Equal("ART-1:2.00:MK_COT:" + numcot + ",ART-2:4.00:MK_COT:" + numcot, Valor("SELECT GROUP_CONCAT(CONCAT(CODIGO, ':', CANTIDAD, ':', COPIA_TABLA, ':', COPIA_NUM_INT) ORDER BY CODIGO) FROM MK_OP_DET WHERE ID_con = '" + idop + "'"));
            shell2.Close();
        }

        [Fact]
        public void ConDocumentoVinculadoUnClicEnUnaLineaVaciaNoFalla()
        {
            var (shell, orden) = Abrir("ORDEN DE COMPRA");
            NuevoConTercero(orden, "900100200");
            AgregarLinea(orden, "ART-1", "6");
            Ayuda.Responder(() => Ayuda.Clic(orden, "BtGuardar"));
            // The newest purchase order of this supplier NIT, to be linked from the receipt.
            string numoc = Valor("SELECT CONSECUTIVO_INTERNO FROM MK_OC WHERE ID_con LIKE '%-900100200' ORDER BY ID DESC LIMIT 1");
            shell.Close();

            var (shell2, entrada) = Abrir("ENTRADA DE MERCANCIAS");
            NuevoConTercero(entrada, "900100200");
            Vincular(entrada, numoc);
            // An empty line is added after the linked ones.
            Ayuda.Clic(entrada, "ToStripMasDocumento");
            var grid = Ayuda.Campo<DataGridView>(entrada, "DGDocumento");
            int fila = grid.Rows.Count - 1;
            grid.CurrentCell = grid.Rows[fila].Cells["CLReferencia"];
            // The click handler runs on the empty row while a linked document is loaded; the test
            // passes if that raises no error.
            Ayuda.Llamar(entrada, "DGDocumento_CellClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, fila));
            Application.DoEvents();
            Ayuda.SinErrores();
            shell2.Close();
        }

        [Fact]
        public void LasColumnasDeLineaSiguenLosTextosQueEscribePermisosModulos()
        {
            // The texts PermisosModulos saves for the line columns ("Todos los Permisos" gives "Visible y Editable").
            const string permiso = "UPDATE modulospermisos SET CLReferencia = '{0}', CLCantidad = '{1}', CLPeso = '{2}' WHERE Nombre = 'FACTURA DE VENTA' AND USUARIO = 'sistemas'";
            db.Update(string.Format(permiso, "Visible y Editable", "Visible y No editable", "NO"));
            try
            {
                var (shell, form) = Abrir("FACTURA DE VENTA");
                NuevoConTercero(form, "900100200");
                Ayuda.SinErrores();
                var columnas = Ayuda.Campo<DataGridView>(form, "DGDocumento").Columns;
                Assert.True(columnas["CLReferencia"].Visible && !columnas["CLReferencia"].ReadOnly);
                Assert.True(columnas["CLCantidad"].Visible && columnas["CLCantidad"].ReadOnly);
                // "NO" hides the column.
                Assert.False(columnas["CLPeso"].Visible);
                shell.Close();
            }
            finally
            {
                // All three are set back to "SI" afterwards.
                db.Update(string.Format(permiso, "SI", "SI", "SI"));
            }
        }

        [Fact]
        public void UnaNotaCreditoVinculadaAUnaFacturaSeGuardaYLlegaPorSftp()
        {
            var (shell, factura) = Abrir("FACTURA DE VENTA");
            string idfv = GuardarFactura(factura, new List<string>());
            string numfv = Valor("SELECT CONSECUTIVO_INTERNO FROM MK_FV WHERE ID_con = '" + idfv + "'");
            shell.Close();

            var (shell2, nota) = Abrir("NOTAS CREDITO");
            NuevoConTercero(nota, "900100200");
            // Links the credit note to the invoice just saved, copying its lines.
            Vincular(nota, numfv);
            // The motive is picked from the combo's list: 1, return of part of the goods.
            var motivo = Ayuda.Campo<ComboBox>(nota, "cbTipoNCND");
            // Picking the motive can raise a box, so it runs inside Responder. IndexOf finds the
            // item "1" in the combo's list.
            Ayuda.Responder(() => motivo.SelectedIndex = motivo.Items.IndexOf("1"));
            // Two seconds back, as in the no-folder test, to allow for a clock difference with the
            // SFTP server.
            var desde = DateTime.UtcNow.AddSeconds(-2);
            var mensajes = Ayuda.Responder(() => Ayuda.Clic(nota, "BtGuardar"));
            Ayuda.SinErrores();
            string num = Valor("SELECT NUMERO_SISTEMAS FROM MK_NC WHERE ID_con LIKE '%-900100200' ORDER BY ID DESC LIMIT 1");
            Assert.Contains(mensajes, m => m.Contains("ingresado NOTAS CREDITO Numero " + num));
            // The picked motive "1" is expected in the TABLA_VINCULADO column.
            Assert.Equal("1", Valor("SELECT TABLA_VINCULADO FROM MK_NC WHERE NUMERO_SISTEMAS = '" + num + "'"));
            using (var sftp = new Renci.SshNet.SftpClient("127.0.0.1", 2222, "zalnotorftp", "zalnotorftp"))
            {
                sftp.Connect();
                // The credit note's file must have been written after the save began, in the
                // folder for credit notes.
                Assert.True(sftp.GetLastWriteTimeUtc("/envio/notacre/" + num + ".txt") >= desde);
                // This file is key=value text, without the quotes an XML attribute would have.
                Assert.Contains("NitReceptor=900100200", sftp.ReadAllText("/envio/notacre/" + num + ".txt"));
            }
            shell2.Close();
        }

        [Fact]
        public void UnaSegundaEntradaDeMercanciasOfreceSoloLoQueFaltaDeLaOrden()
        {
            var (shell, orden) = Abrir("ORDEN DE COMPRA");
            NuevoConTercero(orden, "900100200");
            // The order asks for 6 ART-1 and 3 ART-2.
            AgregarLinea(orden, "ART-1", "6");
            AgregarLinea(orden, "ART-2", "3");
            Ayuda.Responder(() => Ayuda.Clic(orden, "BtGuardar"));
            string numoc = Valor("SELECT CONSECUTIVO_INTERNO FROM MK_OC WHERE ID_con LIKE '%-900100200' ORDER BY ID DESC LIMIT 1");
            shell.Close();

            // A first receipt takes 4 of the 6 and the 3.
            var (shell2, entrada) = Abrir("ENTRADA DE MERCANCIAS");
            NuevoConTercero(entrada, "900100200");
            Vincular(entrada, numoc);
            var lineas = Ayuda.Campo<DataGridView>(entrada, "DGDocumento");
            // The linked ART-1 line is found by its item, and its quantity lowered to 4 before
            // saving.
            Escribir(entrada, lineas.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CLReferencia"].Value.ToString() == "ART-1").Index, "CLCantidad", "4");
            Ayuda.Responder(() => Ayuda.Clic(entrada, "BtGuardar"));
            // The second one offers what is still pending: 2 and 0.
            Ayuda.Responder(() => NuevoConTercero(entrada, "900100200"));
            Vincular(entrada, numoc);
            Ayuda.SinErrores();
            // Pending after the first receipt: 6 - 4 = 2 of ART-1 and 3 - 3 = 0 of ART-2. The
            // pairs are sorted before comparing, so row order does not matter.
            Assert.Equal("ART-1:2.00,ART-2:0.00", string.Join(",", lineas.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CLReferencia"].Value + ":" + r.Cells["CLCantidad"].Value).OrderBy(x => x)));
            shell2.Close();
        }

        /// <summary>Runs accion, typing numero into the supplier-document dialog it opens.</summary>
        static List<string> ConDocumentoProveedor(Action accion, string numero)
        {
            // The supplier-number dialog is opened modally, so the action blocks. This timer ticks
            // inside the dialog's message loop, fills txDoc and accepts.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied with ToList because accepting closes the dialog and changes
                // OpenForms while it is being walked. Once closed, later ticks find nothing.
                foreach (var dialogo in Application.OpenForms.OfType<DocAnexoFe>().ToList())
                {
                    Ayuda.Campo<TextBox>(dialogo, "txDoc").Text = numero;
                    Ayuda.Clic(dialogo, "btAceptar");
                }
            };
            timer.Start();
            // The finally stops and disposes the timer even when the action throws.
            try { return Ayuda.Responder(accion); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        [Fact]
        public void UnaFacturaDeProveedorExigeSuNumeroUnicoYCausaLaCuentaPorPagar()
        {
            var (shell, form) = Abrir("FACTURA PROVEEDOR");
            string antes = Valor("SELECT COUNT(*) FROM MK_FP");
            // Built from the clock's ticks, so each run uses a number not yet used, since a used
            // number is refused.
            string numero = "FP-" + DateTime.Now.Ticks;
            NuevoConTercero(form, "900100200");
            AgregarLinea(form, "ART-1", "10");
            var mensajes = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            // The first save, without the supplier number, is refused with this message.
            Assert.Contains(mensajes, m => m.Contains("El campo Factura de Proveedor esta vacio es Obligatorio"));
            ConDocumentoProveedor(() => Ayuda.Clic(form, "btAnexosFE"), numero);
            mensajes = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal(int.Parse(antes) + 1, int.Parse(Valor("SELECT COUNT(*) FROM MK_FP")));
            string idcon = Valor("SELECT ID_con FROM MK_FP WHERE FAC_PROVEE = '" + numero + "'");
            // 10 x average cost 600; the payable is credited, cost and VAT debited, withholding credited.
            Assert.Equal("22050501:C:6,990.00,14350501:D:6,000.00", Valor("SELECT GROUP_CONCAT(CONCAT(CUENTA_CONTABLE, ':', CRE_DEB, ':', VALOR) ORDER BY CUENTA_CONTABLE DESC) FROM MK_FP_RD WHERE IDCON = '" + idcon + "' AND COLECCION IN ('TOTAL', 'SUBTOTAL')"));
            // Debits 6,000 + 1,140 VAT = 7,140; credits 6,990 + 150 withholding = 7,140.
            Assert.Equal("7140|7140", Valor("SELECT CONCAT_WS('|', SUM(IF(CRE_DEB = 'D', REPLACE(VALOR, ',', ''), 0)), SUM(IF(CRE_DEB = 'C', REPLACE(VALOR, ',', ''), 0))) FROM MK_FP_RD WHERE IDCON = '" + idcon + "'"));

            // The same supplier number can't be used twice (Nuevo first asks to drop the shown document).
            Ayuda.Responder(() => NuevoConTercero(form, "900100200"));
            AgregarLinea(form, "ART-2", "1");
            // Enters the same supplier number again on a new document.
            ConDocumentoProveedor(() => Ayuda.Clic(form, "btAnexosFE"), numero);
            mensajes = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Contains(mensajes, m => m.Contains("Este Numero de Factura ya ha Sido utilizado"));
            // Still only the first invoice was added.
            Assert.Equal(int.Parse(antes) + 1, int.Parse(Valor("SELECT COUNT(*) FROM MK_FP")));
            shell.Close();
        }

        [Fact]
        public void ElManifiestoGuardaTelefonoYDireccionDeEntregaEnElDocumento()
        {
            var (shell, form) = Abrir("FACTURA DE VENTA");
            string idcon = GuardarFactura(form, new List<string>());
            var mensajes = new List<string>();
            // Set on the first tick that finds the Manifiesto dialog, so it is filled once even if
            // it stays open over later ticks.
            bool lleno = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Copied with ToList because the clicks inside can open or close forms while the
                // list is walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f is Manifiesto m && !lleno)
                    {
                        lleno = true;
                        // Phone, delivery address and the manifest's text, then "Habilitar Manifiesto".
                        Ayuda.Campo<ComboBox>(m, "cbClaseTel").Text = "Trabajo";
                        Ayuda.Campo<TextBox>(m, "txIngresoTel").Text = "6015551234";
                        // Each click inside the dialog runs in Responder, and its boxes are added
                        // to mensajes.
                        mensajes.AddRange(Ayuda.Responder(() => Ayuda.Clic(m, "btAgregarTel")));
                        Ayuda.Campo<ComboBox>(m, "cbClaseDir").Text = "Direccion de Entrega";
                        Ayuda.Campo<TextBox>(m, "txIngresoDir").Text = "CALLE 10 # 20-30 BODEGA 4";
                        mensajes.AddRange(Ayuda.Responder(() => Ayuda.Clic(m, "btAgregarDir")));
                        Ayuda.Campo<TextBox>(m, "textBox1").Text = "ENTREGAR ANTES DE LAS 5 PM";
                        mensajes.AddRange(Ayuda.Responder(() => Ayuda.Clic(m, "button2")));
                    }
                }
            };
            timer.Start();
            // btManifiesto opens the dialog and blocks until it closes; the timer is stopped and
            // disposed afterwards even if the click throws.
            try { Ayuda.Clic(form, "btManifiesto"); }
            finally { timer.Stop(); timer.Dispose(); }
            Ayuda.SinErrores();
            Assert.Contains(mensajes, x => x.Contains("Se habilitado el Manifiesto de Entrega"));
            var fila = db.Select("SELECT manifiesto, telefonos, dir_entrega, obs_mani FROM MK_FV WHERE ID_con = '" + idcon + "'").Rows[0];
            // The stored flag, the phone and address written as class-->value, and the notes are
            // read back from the invoice.
            Assert.Equal("OK", fila["manifiesto"]);
            Assert.Contains("Trabajo-->6015551234", fila["telefonos"].ToString());
            Assert.Contains("Direccion de Entrega-->CALLE 10 # 20-30 BODEGA 4", fila["dir_entrega"].ToString());
            Assert.Contains("ENTREGAR ANTES DE LAS 5 PM", fila["obs_mani"].ToString());
            shell.Close();
        }

        [Fact]
        public void LaCarteraMuestraElSaldoYPagarAbreElPagoDelDocumento()
        {
            // A customer whose only document is this invoice (no taxes: total 2,000.00).
            db.Update("DELETE FROM MK_FV WHERE NUMERO_DE_REF = 'CLI-905'");
            db.Update("DELETE FROM Terceros WHERE NUMERO_DE_REF = 'CLI-905'");
            db.Update("INSERT INTO Terceros (FC, NITCC, NOMBRES, PC, NUMERO_DE_REF, MONEDA, LISTAS_DE_PRECIO, TIPO_LISTA, ESTADO, LIMITE_DE_CREDITO, CONDICIONES_DE_PAGO, TIPO_DOC, REGIMEN_TRIBUTARIO, NACIONALIDAD, TIPO_PERSONA, CORREO1, DEPTO, CIUDAD) VALUES (NOW(), '900100205', 'CLIENTE CARTERA', 'JUAN', 'CLI-905', 'COLOMBIA PESOS COP', '1', 'Estatica', 'Activo', '100000000', '30', 'NIT', 'Responsable de IVA', 'Colombiana', 'Persona Juridica', 'cartera@cliente.co', 'BOGOTA D.C.', 'BOGOTA D.C.')");
            var (shell, form) = Abrir("FACTURA DE VENTA");
            NuevoConTercero(form, "900100205");
            AgregarLinea(form, "ART-1", "2");
            Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            // The portfolio box must show the debit, the 2,000.00 amount and the balance line.
            var mensajes = Ayuda.Responder(() => Ayuda.Clic(form, "Btcartera"));
            Ayuda.SinErrores();
            Assert.Contains(mensajes, m => m.Contains("Debitos") && m.Contains("2,000.00") && m.Contains("Saldos"));
            // "Pago" opens the immediate payment of this invoice (closed here without paying).
            mensajes = Ayuda.Responder(() => Ayuda.Clic(form, "BTpAGAR"), DialogResult.Cancel);
            Ayuda.SinErrores();
            Assert.Contains(mensajes, m => m.StartsWith("Pagos Recibidos del documento: FACTURA DE VENTA"));
            shell.Close();
        }

        [Fact]
        public void UnaFacturaPagadaConCentavosQuedaPagadaTotal()
        {
            var (shell, form) = Abrir("FACTURA DE VENTA");
            // GuardarFactura saves an invoice totalling 4,660.00.
            string idcon = GuardarFactura(form, new List<string>());
            var fila = db.Select("SELECT CONSECUTIVO_INTERNO, NUMERO_SISTEMAS FROM MK_FV WHERE ID_con = '" + idcon + "'").Rows[0];
            // 0.01 paid out, 4,659.77 received and 0.22 reconciled: exactly the total of 4,660.00,
            // though the three doubles add up to 4660.000000000001.
            string[] tablas = { "PE_PE", "PR_PR", "PR_RNC" };
            string[] valores = { "0.01", "4,659.77", "0.22" };
            for (int t = 0; t < tablas.Length; t++)
            {
                db.Update("DELETE FROM " + tablas[t] + "_DET WHERE CONSECUTIVO_INTERNO = 'PRUEBA-PAGO'");
                db.Update("DELETE FROM " + tablas[t] + " WHERE CONSECUTIVO_INTERNO = 'PRUEBA-PAGO'");
                db.Update("INSERT INTO " + tablas[t] + " (CONSECUTIVO_INTERNO) VALUES ('PRUEBA-PAGO')");
                // Each detail line points at the saved invoice by its internal and system numbers;
                // "4,659.77" carries a thousands separator, as these tables store amounts.
                db.Update("INSERT INTO " + tablas[t] + "_DET (CONSECUTIVO_INTERNO, OP_NUMEROINTERNO, OP_NUMEROSISTEMA, OP_TIPODOCUMENTO, OP_NOMBRETABLA, OP_VALORABONO) VALUES ('PRUEBA-PAGO', '" + fila[0] + "', '" + fila[1] + "', 'FACTURA DE VENTA', 'MK_FV', '" + valores[t] + "')");
            }
            try
            {
                // BtAnticipos recomputes the invoice's state from the payment tables; adding 0.01
                // + 4,659.77 + 0.22 must count as paid in full.
                Ayuda.Clic(form, "BtAnticipos");
                Ayuda.SinErrores();
                Assert.Equal("Pagado Total", Valor("SELECT ESTADO_CARTERA FROM MK_FV WHERE ID_con = '" + idcon + "'"));
            }
            finally
            {
                // The seeded rows are removed even if the assertion fails.
                foreach (string tabla in tablas)
                {
                    db.Update("DELETE FROM " + tabla + "_DET WHERE CONSECUTIVO_INTERNO = 'PRUEBA-PAGO'");
                    db.Update("DELETE FROM " + tabla + " WHERE CONSECUTIVO_INTERNO = 'PRUEBA-PAGO'");
                }
                shell.Close();
            }
        }

        [Fact]
        public void PorSftpLaFacturaElectronicaLlegaAlServidorDelProveedor()
        {
            // Invoices take the SFTP settings the credit notes are seeded with.
            const string copiar = "UPDATE FormulariosDetalles F JOIN FormulariosDetalles N ON N.FORMULARIO = '{0}' SET F.ENVIO_TABLET = N.ENVIO_TABLET, F.FAC_SERVIDOR = N.FAC_SERVIDOR, F.FAC_PORT = N.FAC_PORT, F.FAC_USER = N.FAC_USER, F.FAC_PASS = N.FAC_PASS WHERE F.FORMULARIO = '{1}'";
            db.Update("DROP TABLE IF EXISTS FD_COPIA");
            // Backs up the invoice's settings row before it is overwritten.
            db.Update("CREATE TABLE FD_COPIA AS SELECT * FROM FormulariosDetalles WHERE FORMULARIO = 'FACTURA DE VENTA'");
            db.Update(string.Format(copiar, "NOTAS CREDITO", "FACTURA DE VENTA"));
            try
            {
                var (shell, form) = Abrir("FACTURA DE VENTA");
                string idcon = GuardarFactura(form, new List<string>());
                Ayuda.SinErrores();
                string num = Valor("SELECT NUMERO_SISTEMAS FROM MK_FV WHERE ID_con = '" + idcon + "'");
                // Connects with the settings the invoice now shares with the credit notes.
                var fila = db.Select("SELECT FAC_SERVIDOR, FAC_PORT, FAC_USER, FAC_PASS FROM FormulariosDetalles WHERE FORMULARIO = 'NOTAS CREDITO'").Rows[0];
                using (var sftp = new Renci.SshNet.SftpClient(fila[0].ToString(), int.Parse(fila[1].ToString()), fila[2].ToString(), fila[3].ToString()))
                {
                    sftp.Connect();
                    string enviado = sftp.ReadAllText("/envio/factura/" + num + ".txt");
                    Assert.Contains("NitReceptor=900100200", enviado);
                    // The total appears with no thousands separator in the file.
                    Assert.Contains("Total=4660.00", enviado);
                }
                shell.Close();
            }
            finally
            {
                // Replacing only "FormulariosDetalles N" turns the template into a copy from
                // FD_COPIA back into the invoice row, leaving the F side aimed at
                // FormulariosDetalles; only the five copied columns are put back.
                db.Update(string.Format(copiar.Replace("FormulariosDetalles N", "FD_COPIA N"), "FACTURA DE VENTA", "FACTURA DE VENTA"));
                db.Update("DROP TABLE IF EXISTS FD_COPIA");
            }
        }

        [Fact]
        public void SinListaDePreciosElDocumentoNoSeGuardaYLaListaQuedaMarcada()
        {
            var (shell, form) = Abrir("FACTURA DE VENTA");
            string antes = Valor("SELECT COUNT(*) FROM MK_FV");
            NuevoConTercero(form, "900100200");
            AgregarLinea(form, "ART-1", "2");
            // The list is cleared after the line is priced, so the save meets a missing list.
            Ayuda.Campo<ComboBox>(form, "CbListasprecio").SelectedItem = "No Definido";
            var mensajes = Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Contains(mensajes, m => m.Contains("Faltan Campos en EL Cuerpo del Documento"));
            Assert.Equal(antes, Valor("SELECT COUNT(*) FROM MK_FV"));
            // The list's caption control is painted Magenta to mark the missing field.
            Assert.Equal(System.Drawing.Color.Magenta, Ayuda.Campo<Control>(form, "vtxListas").BackColor);
            shell.Close();
        }

        /// <summary>
        /// The credit check a dispatch runs on a linked unpaid invoice: a customer with no documents
        /// yet has an empty portfolio, which counts as no balance.
        /// </summary>
        [Fact]
        public void ElLimiteDeCreditoDeUnClienteSinDocumentosCuentaSaldoCero()
        {
            db.Update("DELETE FROM Terceros WHERE NUMERO_DE_REF = 'CLI-907'");
            // A customer with a limit of 5,000 and no documents at all.
            db.Update("INSERT INTO Terceros (FC, NITCC, NOMBRES, PC, NUMERO_DE_REF, MONEDA, LISTAS_DE_PRECIO, TIPO_LISTA, ESTADO, LIMITE_DE_CREDITO, CONDICIONES_DE_PAGO) VALUES (NOW(), '900100207', 'CLIENTE NUEVO', 'EVA', 'CLI-907', 'COLOMBIA PESOS COP', '1', 'Estatica', 'Activo', '5000', '30')");
            var (shell, form) = Abrir("FACTURA DE VENTA");
            NuevoConTercero(form, "900100207");
            AgregarLinea(form, "ART-1", "2");
            // The private method is called by name with the customer reference. With one line of 2
            // × 1,000 = 2,000 it must return true.
            Assert.True((bool)Ayuda.Llamar(form, "verificarlimitecreditosinverificardocumento", "CLI-907"));
            // A second line of 3 × 1,000 brings the document to 2,000 + 3,000 = 5,000.
            AgregarLinea(form, "ART-1", "3");
            // 5,000 is not over the limit of 5,000.
            Assert.False((bool)Ayuda.Llamar(form, "verificarlimitecreditosinverificardocumento", "CLI-907"));
            Ayuda.SinErrores();
            shell.Close();
        }

        [Fact]
        public void SiElDiarioDeLaFacturaNoSeEscribeSeMuestraElError()
        {
            // the journal table refuses its lines, so the journal procedure fails
            db.Update("CREATE TRIGGER VEN_SIN_DIARIO BEFORE INSERT ON MK_FV_RD FOR EACH ROW SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'diario cerrado'");
            try
            {
                var (shell, form) = Abrir("FACTURA DE VENTA");
                var mensajes = new List<string>();
                string idcon = GuardarFactura(form, mensajes);
                Ayuda.SinErrores();
                // The failure's own message reaches the user, and no journal line is left for the
                // invoice.
                Assert.Contains(mensajes, m => m.Contains("diario cerrado"));
                Assert.Equal("0", Valor("SELECT COUNT(*) FROM MK_FV_RD WHERE IDCON = '" + idcon + "'"));
                shell.Close();
            }
            finally { db.Update("DROP TRIGGER IF EXISTS VEN_SIN_DIARIO"); }
        }
    }
}
