using System;
using System.Collections.Generic;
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
    /// The jobs a new user does on the seeded data of a fresh db/setup, through the forms
    /// as the shell opens them (the seeded customer CLIENTE GENERAL, item ART001, RTF25, the
    /// legalisation type, permissions, RIG's e-invoice codes).
    /// </summary>
    public class SemillaTests
    {
        /// <summary>
        /// NITCC of the seeded customer, typed into every form and used in every query filter, so
        /// the newest row with this NITCC is the document the test has just saved.
        /// </summary>
        const string General = "222222222222";

        /// <summary>
        /// xUnit builds a new instance for each Fact, so Ayuda.Iniciar runs again before every test
        /// here.
        /// </summary>
        public SemillaTests() { Ayuda.Iniciar(); }

        /// <summary>
        /// Each query opens a new DBconMysql, so no connection state is shared between the helpers
        /// and the forms.
        /// </summary>
        static DataTable Consulta(string sql) => new DBconMysql().Select(sql);
        /// <summary>
        /// Returns the first column of the first row as text, or null when the query returns no
        /// rows; the legalisation test asserts on that null.
        /// </summary>
        static string Valor(string sql) => Consulta(sql).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).FirstOrDefault();
        /// <summary>
        /// Shorthand that forwards the form and a control's name to Ayuda.Campo, typed as T.
        /// </summary>
        static T C<T>(object f, string n) => Ayuda.Campo<T>(f, n);

        /// <summary>Types a value into a line cell of FormVentas and leaves it.</summary>
        static void Escribir(FormVentas form, int fila, string columna, string valor)
        {
            // CurrentCell is set before the value so that the end-edit handler works on the same
            // row and column it is told about.
            var grid = C<DataGridView>(form, "DGDocumento");
            grid.CurrentCell = grid.Rows[fila].Cells[columna];
            grid.Rows[fila].Cells[columna].Value = valor;
            // Setting Value in code does not raise CellEndEdit, so the handler is called by name
            // with the cell's column index and row; this is what makes the form react to the
            // reference, warehouse or quantity.
            Ayuda.Llamar(form, "DGDocumento_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.Columns[columna].Index, fila));
            // Lets the form process the messages its handler queued before the next cell is
            // written.
            Application.DoEvents();
        }

        static void NuevoParaGeneral(FormVentas form)
        {
            Ayuda.Clic(form, "BtNuevo");
            var tx = C<TextBox>(form, "txNITCC");
            tx.Text = General;
            // The customer is looked up only when the box sees Enter, so the KeyDown handler is
            // called directly with Keys.Enter after the NITCC is in place.
            Ayuda.Llamar(form, "txNITCC_KeyDown", tx, new KeyEventArgs(Keys.Enter));
            Application.DoEvents();
        }

        /// <summary>New document of the open type for CLIENTE GENERAL with 7 x ART001 at the
        /// customer's list price; saves it and returns the boxes' texts.</summary>
        static List<string> DocumentoGeneral(FormVentas form)
        {
            NuevoParaGeneral(form);
            Ayuda.Clic(form, "ToStripMasDocumento");
            // The row added by ToStripMasDocumento is the last one, so its index is Rows.Count -
            // 1.
            int fila = C<DataGridView>(form, "DGDocumento").Rows.Count - 1;
            // The reference is written first because it fills the item's line. The warehouse and
            // the quantity are then written in that order on the same row.
            Escribir(form, fila, "CLReferencia", "ART001");
            Escribir(form, fila, "CLBodegaEntrada", "PRINCIPAL");
            Escribir(form, fila, "CLCantidad", "7");
            // The texts returned by Responder are the message boxes raised during the save;
            // callers search them for warnings or confirmations.
            return Ayuda.Responder(() => Ayuda.Clic(form, "BtGuardar"));
        }

        /// <summary>CLIENTE GENERAL is invoiced as seeded: his price list is found, the line takes
        /// its price, the e-invoice checks pass and the invoice is saved; the journal's preview
        /// (RegistroDiario1 "Vista Previa") sums the receivable as a number.</summary>
        [Fact]
        public void UnaFacturaParaClienteGeneralTomaSuListaSeGuardaYSuVistaPreviaSumaElValor()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<FormVentas>("FACTURA DE VENTA");
            var mensajes = DocumentoGeneral(form);
            Ayuda.SinErrores();
            // The price list must be chosen from the customer alone, because the test never picks
            // it.
            Assert.Equal("LISTA GENERAL", C<ComboBox>(form, "CbListasprecio").Text);
            Assert.DoesNotContain(mensajes, m => m.Contains("son Obligatorios"));
            var fv = Consulta("SELECT CONSECUTIVO_INTERNO, SUBTOTAL, TOTAL FROM MK_FV WHERE NITCC = '" + General + "' ORDER BY ID DESC LIMIT 1").Rows[0];
            // Compares the stored text with its thousands separators. The 70,000.00 subtotal is 7
            // units at 10,000, and 83,300.00 is that subtotal plus 19%.
            Assert.Equal("70,000.00|83,300.00", fv["SUBTOTAL"] + "|" + fv["TOTAL"]);
            shell.Close();

            var shell2 = new SapLikeLayoutForm();
            shell2.Show();
            // Opens the journal through the shell's own routing for an already saved document,
            // using the invoice's table, type and internal number read just above.
            Ayuda.Llamar(shell2, "Formulario_pasado", "Registro Diario", true, "MK_FV", "FACTURA DE VENTA", (string)fv["CONSECUTIVO_INTERNO"]);
            var rd = Assert.IsType<RegistroDiario1>(shell2.FormularioActivo);
            // The journal loads the document's lines from a timer.
            var fin = DateTime.Now.AddMilliseconds(1200);
            // Pumps messages for about 1.2 seconds while sleeping in 20 ms steps, so that the
            // journal's timer can fire and load the lines before the preview is asked for.
            while (DateTime.Now < fin) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Ayuda.Campo<RadioButton>(rd, "RDBInfoPrev").Checked = true;
            Ayuda.Clic(rd, "btActualizar");
            Ayuda.SinErrores();
            var dg = C<DataGridView>(rd, "DGDocumento");
            // First throws when the preview has no debit line. The receivable must show the
            // invoice total of 83,300 and be readable as a decimal.
            var debito = dg.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Cl_c_d"].Value) == "D");
            Assert.Equal(83300m, Convert.ToDecimal(debito.Cells["CLValor"].Value));
            shell2.Close();
        }

        /// <summary>The seeded withholding RTF25, given to a customer, is charged on the subtotal.</summary>
        [Fact]
        public void LaRetencionRTF25SeCobraSobreElSubtotal()
        {
            var db = new DBconMysql();
            // Links RTF25 to a third party in TerRIG for this test only; the finally block deletes
            // exactly this row, even when an assertion fails.
            db.Update("INSERT INTO TerRIG (FC, COD_RET, NUMERO_DE_REF, CLASE_IMPUESTO) VALUES (NOW(), 'RTF25', '000000001', 'Retenciones')");
            try
            {
                var (shell, form) = Ayuda.AbrirDesdeMenu<FormVentas>("FACTURA DE VENTA");
                DocumentoGeneral(form);
                Ayuda.SinErrores();
                // ID_con joins the newest invoice of the customer to its rows in MK_FV_RET.
                string idcon = Valor("SELECT ID_con FROM MK_FV WHERE NITCC = '" + General + "' ORDER BY ID DESC LIMIT 1");
                // 1,750.00 is 2.5% of the 70,000.00 subtotal, which shows that the withholding is
                // computed on the subtotal and not on the 83,300.00 total.
                Assert.Equal("1,750.00", Valor("SELECT VALOR FROM MK_FV_RET WHERE COD_RIG = 'RTF25' AND ID_con = '" + idcon + "'"));
                shell.Close();
            }
            finally { db.Update("DELETE FROM TerRIG WHERE COD_RET = 'RTF25' AND NUMERO_DE_REF = '000000001'"); }
        }

        /// <summary>FACTURA DE VENTA's Vinculados lists the customer's quotes (with the order tables
        /// it unions) and copies one into the invoice.</summary>
        [Fact]
        public void UnaCotizacionSeCopiaEnLaFacturaDesdeVinculados()
        {
            var (shell, cot) = Ayuda.AbrirDesdeMenu<FormVentas>("COTIZACION");
            // The quote is built exactly like the invoices, so it also carries 7 x ART001.
            DocumentoGeneral(cot);
            string numcot = Valor("SELECT CONSECUTIVO_INTERNO FROM MK_COT WHERE NITCC = '" + General + "' ORDER BY ID DESC LIMIT 1");
            shell.Close();

            var (shell2, fv) = Ayuda.AbrirDesdeMenu<FormVentas>("FACTURA DE VENTA");
            NuevoParaGeneral(fv);
            // The Vinculados controls sit on tabPage3, which is selected before its buttons are
            // used.
            C<TabControl>(fv, "tabControl1").SelectedTab = C<TabPage>(fv, "tabPage3");
            Ayuda.Clic(fv, "BtActVincular");
            Ayuda.SinErrores();
            var vinculables = C<DataGridView>(fv, "dataGvincuHist");
            // Putting the current cell on the quote's row is how the copy button learns which
            // document to bring in; First throws when the quote is not in the list.
            vinculables.CurrentCell = vinculables.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["CONSECUTIVO_INTERNO"].Value) == numcot).Cells["NITCC"];
            Ayuda.Responder(() => Ayuda.Clic(fv, "BtIArrastrarVincular"));
            Ayuda.SinErrores();
            var linea = C<DataGridView>(fv, "DGDocumento").Rows[0];
            // The copied document's first line must carry the quote's item.
            Assert.Equal("ART001", linea.Cells["CLReferencia"].Value);
            shell2.Close();
        }

        /// <summary>A legalisation of CLIENTE GENERAL saved through its form is a payable that
        /// Pagos Efectuados offers for payment and Restablecer Cartera lists.</summary>
        [Fact]
        public void UnaLegalizacionSeVeEnPagosEfectuadosYEnRestablecerCartera()
        {
            var (shell, leg) = Ayuda.AbrirDesdeMenu<Legalizaciones>("Legalizaciones");
            Ayuda.Clic(leg, "BtNuevo");
            var nit = C<TextBox>(leg, "txNITCC");
            nit.Text = General;
            Ayuda.Llamar(leg, "txNITCC_KeyDown", nit, new KeyEventArgs(Keys.Enter));
            var serie = C<ComboBox>(leg, "CbConseSis");
            serie.SelectedItem = "No Definido";
            // Moving away to "No Definido" first makes the choice of LG a real change, so the
            // series handler runs even when LG was already selected.
            serie.SelectedItem = "LG";
            Ayuda.Clic(leg, "ToStripMasDocumento");
            Ayuda.Celda(leg, 0, "CLref", "VIAJE");
            Ayuda.Celda(leg, 0, "CLDescripcion", "Tiquetes");
            Ayuda.Celda(leg, 0, "CLCC", "GENERAL");
            Ayuda.Celda(leg, 0, "ClNITCC", General);
            Ayuda.Celda(leg, 0, "CLClase", "GASTOS DE VIAJE");
            Ayuda.Celda(leg, 0, "CLSubtotal", "300");
            // The tax and withholding cells are set to zero explicitly rather than left empty.
            foreach (string c in new[] { "CLiva", "CLRet", "CLRetica", "CLRetIva" }) Ayuda.Celda(leg, 0, c, "0");
            Ayuda.Responder(() => Ayuda.Clic(leg, "BtGuardar"));
            Ayuda.SinErrores();
            // A null here means no legalisation was saved at all.
            string ci = Valor("SELECT CONSECUTIVO_INTERNO FROM LEG_LEG ORDER BY ID DESC LIMIT 1");
            Assert.NotNull(ci);
            shell.Close();

            var (shell2, pe) = Ayuda.AbrirDesdeMenu<Pagosrecibidos>("Pagos Efectuados");
            Ayuda.Clic(pe, "BtNuevo");
            C<TextBox>(pe, "txNITCC").Text = General;
            // The handler gets a null sender; only the key matters to it.
            Ayuda.Llamar(pe, "txNITCC_KeyDown", null, new KeyEventArgs(Keys.Enter));
            // RDBdocTer is checked before the refresh, and the refresh is expected to bring in the
            // customer's payable documents, including LEG_LEG.
            C<RadioButton>(pe, "RDBdocTer").Checked = true;
            Ayuda.Clic(pe, "btActualizar");
            Ayuda.SinErrores();
            // Single fails when the legalisation appears zero times or more than once, so a
            // repeated listing is caught as well.
            var fila = C<DataGridView>(pe, "DGDocumento").Rows.Cast<DataGridViewRow>().Single(
                r => Convert.ToString(r.Cells["CLNumeroInterno"].Value) == ci && Convert.ToString(r.Cells["CLnombreTabla"].Value) == "LEG_LEG").Index;
            // paid in cash: the payment clears the legalisation's own credit account
            foreach (var (c, v) in new[] { ("CLMetodoPago", "EFECTIVO"), ("CLtipoPago", "CAJA GENERAL"), ("CLBancos", "CAJA PRINCIPAL"), ("CLValorAbono", "300"), ("CLseleccion", "True") })
                Ayuda.Celda(pe, fila, c, v);
            C<ComboBox>(pe, "CBcc").Text = "GENERAL";
            C<ComboBox>(pe, "CbConseSis").SelectedIndex = -1;
            // Clearing the selection first makes choosing CE raise the change, as with the
            // legalisation's series.
            C<ComboBox>(pe, "CbConseSis").SelectedItem = "CE";
            Ayuda.Responder(() => Ayuda.Clic(pe, "BtGuardar"));
            Ayuda.SinErrores();
            // The newest debit in the payment's journal must go to account 23359501 for the full
            // 300 paid.
            Assert.Equal("23359501 D 300.00", Valor("SELECT CONCAT(CUENTA_CONTABLE, ' ', CRE_DEB, ' ', VALOR) FROM PE_PE_RD WHERE CRE_DEB = 'D' ORDER BY ID DESC LIMIT 1"));
            shell2.Close();

            var (shell3, rc) = Ayuda.AbrirDesdeMenu<RestablecerCartera>("Restablecer Cartera");
            C<TextBox>(rc, "txClienteRef").Text = General;
            C<ComboBox>(rc, "cbDoc").Text = "Compras";
            var docs = C<CheckedListBox>(rc, "CHLdoc");
            // IndexOf returns -1 when LEGALIZACIONES is not offered, and SetItemChecked then
            // throws, so a missing entry fails the test here.
            docs.SetItemChecked(docs.Items.IndexOf("LEGALIZACIONES"), true);
            Ayuda.Clic(rc, "BtEjecutar");
            Ayuda.SinErrores();
            // The results are read from the BindingSource's DataTable rather than from the grid.
            var filas = (DataTable)C<BindingSource>(rc, "BSdocumento").DataSource;
            Assert.Contains(filas.Rows.Cast<DataRow>(), r => Convert.ToString(r["CONSECUTIVO_INTERNO"]) == ci);
            shell3.Close();
        }

        /// <summary>The permission texts are saved whole ("Visible y No editable" has 21 characters).</summary>
        [Fact]
        public void UnPermisoVisibleYNoEditableSeGuardaEntero()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<PermisosModulos>("Permisos de Modulos");
            // BtNuevo is wrapped in Responder because it may raise a message box that must be
            // answered.
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            C<ComboBox>(f, "cbFormulario").SelectedItem = "COTIZACION";
            var usuarios = C<CheckedListBox>(f, "CHLAU");
            // As at the other list lookups, an absent user makes IndexOf return -1 and the check
            // throws.
            usuarios.SetItemChecked(usuarios.Items.IndexOf("sistemas"), true);
            C<ComboBox>(f, "CLReferencia").Text = "Visible y No editable";
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            try
            {
                // The whole 21-character text must come back unchanged from the table.
                Assert.Equal("Visible y No editable", Valor("SELECT CLReferencia FROM modulospermisos WHERE Nombre = 'COTIZACION' AND USUARIO = 'sistemas'"));
            }
            finally
            {
                // The screen saves every flag of the row: back to the seeded full access.
                new DBconMysql().Update("DELETE FROM modulospermisos WHERE Nombre = 'COTIZACION' AND USUARIO = 'sistemas'");
                // Only Nombre and USUARIO are given, so every other column of the row takes its
                // table default.
                new DBconMysql().Update("INSERT INTO modulospermisos (Nombre, USUARIO) VALUES ('COTIZACION', 'sistemas')");
                shell.Close();
            }
        }

        /// <summary>A new withholding code in RIG is offered the e-invoice codes of the provider
        /// the seeded types send to, and keeps the one chosen.</summary>
        [Fact]
        public void UnCodigoNuevoDeRIGTomaSuCodigoDeFacturaElectronica()
        {
            // Deletes any SEMRET left by an earlier run, so the new code can be saved again.
            new DBconMysql().Update("DELETE FROM RIG WHERE CODIGO_RETENCION = 'SEMRET'");
            var (shell, f) = Ayuda.AbrirDesdeMenu<RIG>("Impuestos y Retenciones");
            Ayuda.Clic(f, "BtNuevo");
            C<TextBox>(f, "txTipoTercero").Text = "SEMRET";
            C<ComboBox>(f, "cbTipoLista").Text = "Retenciones";
            C<TextBox>(f, "txNombre").Text = "Retencion semilla";
            C<ComboBox>(f, "cbImplementacion").Text = "Retenciones";
            C<CheckBox>(f, "cbTerceros").Checked = true;
            C<ComboBox>(f, "cbAfectacion").Text = "Ventas";
            C<ComboBox>(f, "cbBaseAplicar").Text = "SubTotal";
            C<TextBox>(f, "txTasa").Text = "2.5";
            C<TextBox>(f, "txPorcen").Text = "100";
            C<TextBox>(f, "txBaseMinima").Text = "0";
            C<RadioButton>(f, "RDactivo").Checked = true;
            C<RadioButton>(f, "RDNO").Checked = true;
            // SelectedItem takes effect only when the text matches one of the offered items
            // exactly, so this also checks that the code is offered.
            C<ComboBox>(f, "cbFacElecCodigo").SelectedItem = "06-RETE-Retención sobre Renta";
            Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // The saved row must keep the e-invoice code that was chosen.
            Assert.Equal("06-RETE-Retención sobre Renta", Valor("SELECT COD_FACELEC FROM RIG WHERE CODIGO_RETENCION = 'SEMRET'"));
            shell.Close();
        }

        /// <summary>The seeded item ART001 opened from the history is saved again after Modificar.</summary>
        [Fact]
        public void ElArticuloSembradoSeGuardaDeNuevoTrasModificar()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Articulos>("Articulos");
            // Tab index 1 holds the search box and the history grid.
            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            C<TextBox>(f, "txBusquedaSimple").Text = "ART001";
            Ayuda.Clic(f, "Buscar");
            var grid = C<DataGridView>(f, "dataGHisto");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["CODIGO_ARTICULO"].Value) == "ART001").Cells["CODIGO_ARTICULO"];
            // The double-click handler is called with null arguments. It opens the item that the
            // current cell points to.
            Ayuda.Responder(() => Ayuda.Llamar(f, "dataGHisto_CellDoubleClick", grid, null));
            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            var mensajes = Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            // "Dato Modificado" among the save's messages confirms that the form took the update
            // path and did not insert a new item.
            Assert.Contains(mensajes, m => m.Contains("Dato Modificado"));
            // The seeded TA and TIPO_CLASE must survive a save in which nothing was edited.
            Assert.Equal("Articulos|Nivel de Clase", Valor("SELECT CONCAT(TA, '|', TIPO_CLASE) FROM ARTICULOS WHERE CODIGO_ARTICULO = 'ART001'"));
            shell.Close();
        }
    }
}
