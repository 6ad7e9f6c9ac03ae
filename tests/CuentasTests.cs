using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    /// <summary>
    /// The seeded chart has posting accounts of the code's level (8 characters),
    /// and the seeded postings use them.
    /// </summary>
    public class CuentasTests
    {
        public CuentasTests() { Ayuda.Iniciar(); }


        /// <summary>
        /// In the journal, a name typed as account opens the account lookup; the first row it lists
        /// (the most detailed account) is picked and accepted; a refused pick is cancelled.
        /// </summary>
        [Fact]
        public void LaBusquedaDeCuentasDelDiarioAceptaUnaCuentaDeMovimientoSembrada()
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<RegistroDiario1>("REGISTRO DIARIO CONTABILIDAD");
            try
            {
                Ayuda.Clic(f, "BtNuevo");
                Ayuda.Campo<TextBox>(f, "txNITCC").Text = "222222222222";
                Ayuda.Clic(f, "BtLlamarSN");
                Ayuda.Clic(f, "ToStripMasDocumento");
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var d = Application.OpenForms.OfType<SistemasBusquedasSimple>().FirstOrDefault(x => x.Modal && x.Visible);
                    if (d == null) return;
                    var g = Ayuda.Campo<DataGridView>(d, "dataGHisto");
                    g.CurrentCell = g.Rows[0].Cells["NOMBRES"];
                    Ayuda.Llamar(d, "dataGHisto_CellClick", g, null);
                    Ayuda.Clic(d, "btnAceptar");
                    if (d.Visible) Ayuda.Clic(d, "btnCancelar");
                };
                timer.Start();
                try { Ayuda.Celda(f, 0, "CLCuenta", "MONEDA NACIONAL"); }
                finally { timer.Stop(); timer.Dispose(); }
                Ayuda.SinErrores();
                Assert.Equal("11100501", Ayuda.Campo<DataGridView>(f, "DGDocumento").Rows[0].Cells["CLCuenta"].Value);
            }
            finally { shell.Close(); }
        }

        /// <summary>
        /// A bank receipt posts through the seeded accounts; the trial balance shows the amount on
        /// the posting row (a row of the code's posting level keeps its own movements).
        /// </summary>
        [Fact]
        public void ElBalanceDePruebaMuestraElMovimientoEnLaCuentaDeMovimiento()
        {
            var (s1, ib) = Ayuda.AbrirDesdeMenu<IngresosBancarios>("Ingresos Bancarios");
            Ayuda.Clic(ib, "BtNuevo");
            var nit = Ayuda.Campo<TextBox>(ib, "txNITCC");
            nit.Text = "222222222222";
            Ayuda.Llamar(ib, "txNITCC_KeyDown", nit, new KeyEventArgs(Keys.Enter));
            Ayuda.Campo<ComboBox>(ib, "CbConseSis").SelectedItem = "IB";
            Ayuda.Clic(ib, "ToStripMasDocumento");
            foreach (var (c, v) in new[] { ("CLe_s", "e"), ("CLCC", "GENERAL"), ("CLValorAbono", "800"), ("CLMetodoPago", "TRANSFERENCIA"), ("CLtipoPago", "BANCOS"), ("CLBancos", "BANCO CUENTA CORRIENTE") })
                Ayuda.Celda(ib, 0, c, v);
            Ayuda.Responder(() => Ayuda.Clic(ib, "BtGuardar"));
            Ayuda.SinErrores();
            s1.Close();
            string cuenta = (string)new DBconMysql().Select("SELECT CUENTA_CONTABLE FROM TF_IB_RD WHERE CRE_DEB = 'D' ORDER BY ID DESC LIMIT 1").Rows[0][0];

            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>("Balance de Prueba con Vista");
            try
            {
                Ayuda.Campo<DateTimePicker>(f, "DTfechaDE").Value = DateTime.Today.AddDays(-1);
                Ayuda.Campo<DateTimePicker>(f, "DTfechaHASTA").Value = DateTime.Today.AddDays(1);
                Ayuda.Campo<RadioButton>(f, "RDBFiscal").Checked = true;
                Ayuda.Clic(f, "BtEjecutar");
                Ayuda.SinErrores();
                object ds = Ayuda.Campo<DataGridView>(f, "DGDocumento").DataSource;
                if (ds is BindingSource bs) ds = bs.DataSource;
                DataTable t = ds is DataView dv ? dv.ToTable() : (DataTable)ds;
                DataRow fila = t.Rows.Cast<DataRow>().First(r => r["CUENTA"].ToString() == cuenta);
                Assert.NotEqual(0, double.Parse(fila["Debitos"].ToString(), NumberStyles.Number, CultureInfo.InvariantCulture));
            }
            finally { shell.Close(); }
        }
    }
}
