using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Com_eldarel;
using Zalnotor.Formularios;

namespace Zalnotor.Tests
{
    public class MenuParent4Tests
    {
        public MenuParent4Tests() { Ayuda.Iniciar(); }

        /// <summary>
        /// The "+" menu is a local ContextMenuStrip; Mono's ToolStripManager keeps every tool strip
        /// it creates, so the one shown last is found there.
        /// </summary>
        static ContextMenuStrip MenuMostrado()
        {
            var campo = typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic);
            var lista = (List<WeakReference>)campo.GetValue(null);
            return lista.Select(w => w.Target).OfType<ContextMenuStrip>().Last(m => m.Visible);
        }

        static List<Form> Pestanas(NewTabControl tabs)
        {
            var formularios = new List<Form>();
            foreach (Control c in tabs.Controls)
                formularios.AddRange(c.Controls.OfType<Form>());
            return formularios;
        }

        [Fact]
        public void ElMasAbreCadaDocumentoEnUnaPestanaYCtrlWLaCierra()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<MenuParent4>("Documentos en Pestañas");
            var tabs = Ayuda.Campo<NewTabControl>(form, "newTabControl1");

            var abiertos = new List<Form>();
            foreach (string entrada in new[] { "Cotización", "Factura", "Documento General" })
            {
                Ayuda.Clic(tabs, "btnAgregar");
                var menu = MenuMostrado();
                menu.Items.Cast<ToolStripItem>().First(i => i.Text == entrada).PerformClick();
                menu.Close();
                Application.DoEvents();
                abiertos.Add(Assert.Single(Pestanas(tabs).Except(abiertos)));
            }
            Assert.IsType<probador>(abiertos[0]);
            Assert.Equal(new[] { "FACTURA DE VENTA", "DOCUMENTO GENERAL" },
                abiertos.Skip(1).Cast<FormVentas>().Select(f => f.textForm));
            Assert.True(abiertos[2].Visible);

            Ayuda.Llamar(form, "ProcessCmdKey", new Message(), Keys.Control | Keys.W);
            Application.DoEvents();

            Assert.Equal(2, Pestanas(tabs).Count);
            Assert.True(abiertos[2].IsDisposed);
            Assert.True(abiertos[1].Visible);
            Ayuda.SinErrores();
            shell.Close();
        }
    }
}
