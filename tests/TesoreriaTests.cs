using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    public class TesoreriaTests
    {
        public TesoreriaTests() { Ayuda.Iniciar(); }

        [Fact]
        public void Humo()
        {
            var (shell, form) = Ayuda.AbrirDesdeMenu<Pagosrecibidos>("Pagos Recibidos");
            Ayuda.SinErrores();
            var infotabla = Ayuda.Campo<string[,]>(form, "InfotablaDoc");
            Assert.Equal("PAGOS RECIBIDOS", infotabla[0, 0]);
            shell.Close();
        }
    }
}
