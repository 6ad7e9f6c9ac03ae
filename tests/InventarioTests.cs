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
        static readonly DBconMysql db;

        static InventarioTests()
        {
            Ayuda.Iniciar();
            db = new DBconMysql();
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
            foreach (string q in datos) Assert.Equal("", Error(db.Insert(q)));
        }

        static string Error(string resultado) => resultado.StartsWith("mensaje") || resultado == "-" ? resultado : "";

        static void Marcar(CheckedListBox lista, params string[] elementos)
        {
            foreach (string e in elementos) lista.SetItemChecked(lista.Items.IndexOf(e), true);
        }

        static DataRow[] Filas(Form form, string columna, string valor)
        {
            var grid = Ayuda.Campo<DataGridView>(form, "DGDocumento");
            return ((DataTable)((BindingSource)grid.DataSource).DataSource).Rows.Cast<DataRow>().Where(r => r[columna].ToString() == valor).ToArray();
        }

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
            Assert.Equal(new[] { 10m, 3m, 2m, 7m, 5m }, new[] { "Entradas", "Salidas", "Comprometido", "Stock", "Disponible" }.Select(c => Convert.ToDecimal(inv1[c])));
            Assert.Equal(5m, Convert.ToDecimal(Filas(form, "CODIGO_ARTICULO", "INV-2").Single()["Stock"]));
            shell.Close();
        }

        [Fact]
        public void LosFiltrosDeGrupoYAlmacenDelInformeDeInventarioLleganALaConsulta()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<InformeInventario>("Informe de Inventario");
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS");
            Ayuda.Campo<TextBox>(form, "txClienteRef").Text = "INV-";
            Ayuda.Campo<ComboBox>(form, "CbGrupos").Text = "Grupo 1";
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

        [Fact]
        public void ElInventarioPorAlmacenCuentaElTrasladoFueraDeUnoYDentroDelOtro()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<InformeInventarioAlmacen>("Inventario por Almacen");
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS", "FACTURA DE VENTA", "TRASLADOS DE ALMACENES");
            Ayuda.Campo<TextBox>(form, "txClienteRef").Text = "INV-1";
            Ayuda.Clic(form, "BtEjecutar");
            Ayuda.SinErrores();
            var filas = Filas(form, "CODIGO", "INV-1");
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
            Ayuda.Llamar(form, "CbGrupos_SelectedIndexChanged", form, EventArgs.Empty);
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLgrupos"), "FERRETERIA");
            Ayuda.Clic(form, "BtEjecutar");
            Ayuda.SinErrores();
            Assert.Single(Filas(form, "CODIGO", "INV-1"));
            Assert.Empty(Filas(form, "CODIGO", "INV-2"));
            shell.Close();
        }

        [Fact]
        public void ElKardexMuestraCadaMovimientoDeLaReferenciaYElDobleClicPideSuImpresion()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<InformeInventarioxDetalle>("Kardex por Referencia");
            Marcar(Ayuda.Campo<CheckedListBox>(form, "CHLdoc"), "ENTRADA DE MERCANCIAS", "FACTURA DE VENTA");
            Ayuda.Campo<TextBox>(form, "txClienteRef").Text = "INV-1";
            Ayuda.Clic(form, "BtEjecutar");
            Ayuda.SinErrores();
            var grid = Ayuda.Campo<DataGridView>(form, "DGDocumento");
            var movimientos = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells["CODIGO_ARTICULO"].Value?.ToString() == "INV-1").ToList();
            Assert.Equal(new[] { "ENTRADA DE MERCANCIAS|10.00|0.00", "FACTURA DE VENTA|0.00|3.00" },
                movimientos.Select(r => r.Cells["FORMULARIO"].Value + "|" + r.Cells["Entradas"].Value + "|" + r.Cells["Salidas"].Value).OrderBy(s => s));
            var factura = movimientos.First(r => r.Cells["FORMULARIO"].Value.ToString() == "FACTURA DE VENTA");
            grid.CurrentCell = factura.Cells["FORMULARIO"];
            Ayuda.Llamar(form, "DGDocumento_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, factura.Index));
            Ayuda.SinErrores();
            Assert.IsType<VistaImpresion>(shell.FormularioActivo);
            shell.Close();
        }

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
