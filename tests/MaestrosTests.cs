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
    /// <summary>Master data (issue 11): items, business partners, permissions, payroll companies
    /// and the shared lookup dialog, each driven through the form the shell opens.</summary>
    public class MaestrosTests
    {
        public MaestrosTests() { Ayuda.Iniciar(); }

        static DataTable Consulta(string sql) => new DBconMysql().Select(sql);
        static string Valor(string sql) => Convert.ToString(Consulta(sql).Rows[0][0]);
        static T C<T>(object f, string n) => Ayuda.Campo<T>(f, n);
        static string Unico(string p) => p + DateTime.Now.Ticks.ToString().Substring(8);

        /// <summary>Creates a partner through SociosNegocio and returns its reference number.</summary>
        static string CrearSocio(SociosNegocio f, string nit, string nombre, string clave = "")
        {
            Ayuda.Responder(() => Ayuda.Clic(f, "BtNuevo"));
            C<ComboBox>(f, "cbTipoLista").SelectedItem = "Tercero";
            C<TextBox>(f, "txTipoTercero").Text = nit;
            C<TextBox>(f, "txNombre").Text = nombre;
            C<TextBox>(f, "txClaveAcceso").Text = clave;
            C<RadioButton>(f, "RDactivo").Checked = true;
            var textos = Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            return Valor($"SELECT NUMERO_DE_REF FROM Terceros WHERE NITCC = '{nit}'");
        }

        [Fact]
        public void UnSocioSeCreaSeModificaYSeEncuentraDeNuevo()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<SociosNegocio>("Socios de Negocio");
            string nit = Unico("9");
            string refe = CrearSocio(f, nit, "SOCIO PRUEBA");
            Assert.Equal("Activo", Valor($"SELECT ESTADO FROM Terceros WHERE NUMERO_DE_REF = '{refe}'"));

            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            C<TextBox>(f, "txNombre").Text = "SOCIO MODIFICADO";
            var textos = Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal("SOCIO MODIFICADO", Valor($"SELECT NOMBRES FROM Terceros WHERE NUMERO_DE_REF = '{refe}'"));

            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            C<TextBox>(f, "txBusquedaSimple").Text = nit;
            Ayuda.Clic(f, "Buscar");
            var grid = C<DataGridView>(f, "dataGHisto");
            Assert.Equal(1, grid.Rows.Count);
            grid.CurrentCell = grid.Rows[0].Cells["NITCC"];
            Ayuda.Responder(() => Ayuda.Llamar(f, "dataGHisto_CellDoubleClick", grid, null));
            Ayuda.SinErrores();
            Assert.Equal("SOCIO MODIFICADO", C<TextBox>(f, "txNombre").Text);
            Assert.Equal(refe, C<TextBox>(f, "txNumRef").Text);
            shell.Close();
        }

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
            var textos = Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            var fila = Consulta($"SELECT * FROM ARTICULOS WHERE CODIGO_ARTICULO = '{cod}'").Rows[0];
            Assert.Equal("TORNILLO DE PRUEBA", fila["DESCRIPCION1"]);
            Assert.Equal("SI", fila["INVENTARIAR"]);
            Assert.Equal("Activo", fila["ESTADODOCU"]);
            string refe = Convert.ToString(fila["NUMERO_DE_REF"]);
            Assert.Equal(refe, C<TextBox>(f, "txNumRef").Text);

            Ayuda.Responder(() => Ayuda.Clic(f, "BtModificar"));
            C<TextBox>(f, "txDes1").Text = "TORNILLO MODIFICADO";
            textos = Ayuda.Responder(() => Ayuda.Clic(f, "BtGuardar"));
            Ayuda.SinErrores();
            Assert.Equal("TORNILLO MODIFICADO", Valor($"SELECT DESCRIPCION1 FROM ARTICULOS WHERE NUMERO_DE_REF = '{refe}'"));

            C<TabControl>(f, "tabControl1").SelectedIndex = 1;
            C<TextBox>(f, "txBusquedaSimple").Text = cod;
            Ayuda.Clic(f, "Buscar");
            var grid = C<DataGridView>(f, "dataGHisto");
            Assert.Equal(new[] { cod }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CODIGO_ARTICULO"].Value)));
            grid.CurrentCell = grid.Rows[0].Cells["CODIGO_ARTICULO"];
            Ayuda.Responder(() => Ayuda.Llamar(f, "dataGHisto_CellDoubleClick", grid, null));
            Ayuda.SinErrores();
            Assert.Equal("TORNILLO MODIFICADO", C<TextBox>(f, "txDes1").Text);
            Assert.Equal(refe, C<TextBox>(f, "txNumRef").Text);
            Assert.True(C<CheckBox>(f, "CHBinventariar").Checked);
            shell.Close();
        }
    }
}
