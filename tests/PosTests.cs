using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using Zalnotor.Formularios;
using Zalnotor.POS.FormPOS;

namespace Zalnotor.Tests
{
    /// <summary>
    /// Point of sale (issue 6): VentasForm as the shell opens it ("Punto de Venta", DOCUMENTO
    /// GENERAL POS), scanning items, editing lines, paying through PagoInmediato_Pos and saving.
    /// </summary>
    public class PosTests
    {
        static DataTable Consulta(string sql)
        {
            var dt = new DataTable();
            using (var cn = new MySqlConnection(Qualenix.VariableSystem.Instance().valores))
            using (var da = new MySqlDataAdapter(sql, cn)) da.Fill(dt);
            return dt;
        }

        static DataGridView Grid(VentasForm f) => Ayuda.Campo<DataGridView>(f, "DGDocumento");

        /// <summary>
        /// Runs accion; a modal dialog of type T is answered by responder (filling its controls as a
        /// person would), any other modal box is closed with OK. Returns the texts of those boxes.
        /// </summary>
        static List<string> ConDialogo<T>(Action accion, Action<T> responder) where T : Form
        {
            var textos = new List<string>();
            var vistos = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) vistos.Add(f);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var abiertos = new List<Form>();
                foreach (Form f in Application.OpenForms) abiertos.Add(f);
                foreach (Form f in abiertos)
                {
                    if (vistos.Contains(f) || !f.Modal || !f.Visible) continue;
                    vistos.Add(f);
                    if (f is T t) { responder(t); continue; }
                    string texto = f.Text;
                    foreach (Control c in f.Controls) texto += " " + c.Text;
                    textos.Add(texto);
                    f.DialogResult = DialogResult.OK;
                    f.Close();
                }
            };
            timer.Start();
            try { accion(); }
            finally { timer.Stop(); timer.Dispose(); }
            return textos;
        }

        /// <summary>Types a code in the search box and presses Enter, answering the quantity dialog.</summary>
        static void Escanear(VentasForm f, string codigo, string cantidad)
        {
            var busqueda = Ayuda.Campo<TextBox>(f, "TextBusqueda");
            busqueda.Focus();
            busqueda.Text = codigo;
            Ayuda.Llamar(f, "BUSQUEDAtextArt");
            Application.DoEvents();
            ConDialogo<BalanzaMuestreo>(() =>
            {
                busqueda.Focus();
                Message m = Message.Create(busqueda.Handle, 0x100, (IntPtr)Keys.Return, IntPtr.Zero);
                Ayuda.Llamar(f, "ProcessCmdKey", m, Keys.Return);
            }, b =>
            {
                Ayuda.Campo<TextBox>(b, "txCantidad").Text = cantidad;
                Ayuda.Campo<Button>(b, "BtAceptar").PerformClick();
            });
            Application.DoEvents();
        }

        [Fact]
        public void AbreConElTipoPosYElClienteDeMostrador()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<VentasForm>("Punto de Venta");
            try
            {
                Assert.Equal("DOCUMENTO GENERAL POS", Ayuda.Campo<ComboBox>(f, "TSCtipoDocumento").Text);
                Assert.Equal("MK", Ayuda.Campo<string[,]>(f, "InfotablaDoc")[0, 2]);
                Escanear(f, "ART001", "2");
                Ayuda.SinErrores();
                Assert.Equal("333333333333", Ayuda.Campo<string>(f, "txNITCC"));
                Assert.Equal(1, Grid(f).Rows.Count);
                var c = Grid(f).Rows[0].Cells;
                Assert.True(false, string.Join("|", new[] { "CLReferencia", "CLCantidad", "CLListasPrecio", "CLprecioUnisin", "CLprecioUniscon", "CLtotalSin", "CLtotalCon", "CLValorImpuesto", "CLBodegaEntrada" }.Select(n => n + "=" + c[n].Value)) + " tot=" + Ayuda.Campo<TextBox>(f, "txTotal").Text);
            }
            finally { shell.Close(); }
        }
    }
}
