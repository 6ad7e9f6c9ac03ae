using System.Data;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    public class MaestrosTests
    {
        public MaestrosTests() { Ayuda.Iniciar(); }

        [Fact]
        public void Smoke()
        {
            var r1 = Ayuda.Responder(() => { var (s, f) = Ayuda.AbrirDesdeMenu<SociosNegocio>("Socios de Negocio"); s.Close(); });
            System.Console.WriteLine("SN: " + string.Join(" // ", r1));
            Ayuda.SinErrores();
            var r2 = Ayuda.Responder(() => { var (s, f) = Ayuda.AbrirDesdeMenu<PermisosModulos>("Permisos de Modulos"); s.Close(); });
            System.Console.WriteLine("PM: " + string.Join(" // ", r2));
            Ayuda.SinErrores();
            var r3 = Ayuda.Responder(() => { var (s, f) = Ayuda.AbrirDesdeMenu<NominaEmpresas>("Empresas de Nomina"); s.Close(); });
            System.Console.WriteLine("NE: " + string.Join(" // ", r3));
            Ayuda.SinErrores();
            var r4 = Ayuda.Responder(() => { var (s, f) = Ayuda.AbrirDesdeMenu<Articulos>("Articulos"); s.Close(); });
            System.Console.WriteLine("AR: " + string.Join(" // ", r4));
            Ayuda.SinErrores();
        }
    }
}
