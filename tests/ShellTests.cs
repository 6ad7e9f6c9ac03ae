/*
 * Smoke tests for the shell menu, for opening a form from it, for the MySQL helper and for the
 * amount-in-words converter, all run against the program's own configuration and database.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Com_eldarel;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    public class ShellTests
    {
        public ShellTests() { Ayuda.Iniciar(); }

        [Fact]
        public void ElShellAbreConSuMenuDeModulosYFormularios()
        {
            var shell = new SapLikeLayoutForm();
            shell.Show();
            TreeView arbol = shell.Sidebar.InnerTreeView;
            // The menu's roots are module names, and Reports must hold the Balance de Prueba
            // entry.
            var modulos = arbol.Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
            Assert.Contains("Financials", modulos);
            TreeNode informes = arbol.Nodes.Cast<TreeNode>().First(n => n.Text == "Reports");
            Assert.Contains(informes.Nodes.Cast<TreeNode>(), n => n.Text == "Balance de Prueba");
            shell.Close();
        }

        [Fact]
        public void UnNodoDeFormularioAbreSuFormularioEnElPanel()
        {
            // The opened form must be visible and hosted inside the shell's ContentPanel, not
            // shown as a separate window.
            var (shell, form) = Ayuda.AbrirDesdeMenu<RestablecerCartera>("Restablecer Cartera");
            Assert.True(form.Visible);
            Ayuda.SinErrores();
            Assert.Same(shell.ContentPanel, form.Parent);
            shell.Close();
        }

        [Fact]
        public void DBconMysqlLeeYEscribeConLaConfiguracionDelPrograma()
        {
            var db = new DBconMysql();
            // Insert returns the affected count as a string. Rows from earlier runs are never
            // removed, so the select only requires at least one match.
            Assert.Equal("1", db.Insert("INSERT INTO TablaContenidos (NOMBRE) VALUES ('PRUEBA_SHELL')"));
            var t = db.Select("SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = 'PRUEBA_SHELL'");
            Assert.True(t.Rows.Count >= 1);
        }

        [Theory]
        [InlineData("1234.5", "MIL DOSCIENTOS TREINTA Y CUATRO COP CON 50/100")]
        [InlineData("2000021", "DOS MILLONES VEINTIUN COP CON 00/100")]
        public void NumLetraEscribeElValorEnLetras(string valor, string esperado)
        {
            // Cents are written as two digits over 100: 1234.5 gives 50/100, and the whole number
            // 2000021 gives 00/100.
            Assert.Equal(esperado, new NumLetra().Convertir(valor, true, "COP"));
        }
    }
}
