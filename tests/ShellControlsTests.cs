/*
 * Drives the main shell form and its sidebar through their visible controls, the way a user would,
 * and checks the resulting themes, sizes, tree contents and palette colours. Each test builds its
 * own SapLikeLayoutForm and shows it so its layout and event handlers run. It then acts through
 * buttons, text boxes and combo boxes, calls Ayuda.SinErrores and closes the form. Controls are
 * found with Ayuda.Campo by field name, so renaming a designer field breaks these tests. The last
 * test needs no form: it works on PaletteManager's registry directly.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalnotor.Com_eldarel;
using Zalnotor.Formularios;
using Tema = Zalnotor.Com_eldarel.ModernSidebarTreeView.TemaSidebar;

namespace Zalnotor.Tests
{
    public class ShellControlsTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so Ayuda.Iniciar runs before
        /// each one.
        /// </summary>
        public ShellControlsTests() { Ayuda.Iniciar(); }

        [Fact]
        public void ElBotonDeTemaRecorreLosTemasDelShell()
        {
            var shell = new SapLikeLayoutForm();
            shell.Show();
            // The shell starts on SilverDark. Assert.Same means Colors must hold the shared theme
            // instance, not an equal copy.
            Assert.Same(Tema.SilverDark, shell.Sidebar.Colors);

            // Five clicks walk the full cycle and end back on the starting SilverDark, so this
            // order must match the shell's own theme order.
            var esperados = new[] { Tema.SilverWhite, Tema.BeeDark, Tema.Bee, Tema.AzulERP, Tema.SilverDark };
            foreach (var tema in esperados)
            {
                Ayuda.Clic(shell, "btnTheme");
                Assert.Same(tema, shell.Sidebar.Colors);
                // Only SilverWhite is spot-checked on the top bar, which must take that theme's
                // colour as well.
                if (tema == Tema.SilverWhite)
                    Assert.Equal(Color.FromArgb(225, 229, 233), Ayuda.Campo<Panel>(shell, "panelTopBar").BackColor);
            }
            Ayuda.SinErrores();
            shell.Close();
        }

        [Fact]
        public void ElBotonDeMenuPliegaYDespliegaElSidebar()
        {
            var shell = new SapLikeLayoutForm();
            shell.Show();
            Panel logo = Ayuda.Campo<Panel>(shell, "panelLogo");

            // When collapsed, the sidebar narrows to 52 and the content panel starts right at its
            // edge (Left 52). The logo panel goes to 60 and the search box hides.
            shell.Sidebar.MenuButton.PerformClick();
            Assert.True(shell.Sidebar.IsCollapsed);
            Assert.Equal(52, shell.Sidebar.Width);
            Assert.Equal(60, logo.Width);
            Assert.Equal(52, shell.ContentPanel.Left);
            Assert.False(shell.Sidebar.SearchTextBox.Visible);

            // A second click restores the expanded sizes: 265 for the sidebar and the content
            // offset, and 240 for the logo.
            shell.Sidebar.MenuButton.PerformClick();
            Assert.False(shell.Sidebar.IsCollapsed);
            Assert.Equal(265, shell.Sidebar.Width);
            Assert.Equal(240, logo.Width);
            Assert.Equal(265, shell.ContentPanel.Left);
            Ayuda.SinErrores();
            shell.Close();
        }

        [Fact]
        public void LaBusquedaDelMenuDejaSoloElNodoBuscado()
        {
            var shell = new SapLikeLayoutForm();
            shell.Show();
            TreeView arbol = shell.Sidebar.InnerTreeView;

            // Setting Text runs the search. The match ignores case, since "probador" finds
            // "Probador de Temas". Its parent Administration stays as the only root, and the match
            // becomes the selected node.
            shell.Sidebar.SearchTextBox.Text = "probador";
            var raiz = Assert.Single(arbol.Nodes.Cast<TreeNode>());
            Assert.Equal("Administration", raiz.Text);
            Assert.Equal("Probador de Temas", Assert.Single(raiz.Nodes.Cast<TreeNode>()).Text);
            Assert.Equal("Probador de Temas", arbol.SelectedNode.Text);

            // Clearing the text brings back the whole menu, checked here through the Reports
            // module.
            shell.Sidebar.SearchTextBox.Text = "";
            Assert.Contains(arbol.Nodes.Cast<TreeNode>(), n => n.Text == "Reports");
            Ayuda.SinErrores();
            shell.Close();
        }

        /// <summary>Search works on the nodes a caller loaded through CargarNodos, and clearing
        /// it brings back that list, not the built-in one.</summary>
        [Fact]
        public void LaBusquedaUsaLosNodosCargadosPorElLlamador()
        {
            var shell = new SapLikeLayoutForm();
            shell.Show();
            TreeView arbol = shell.Sidebar.InnerTreeView;
            // One parent with one child plus a childless sibling: searching "orden" must keep
            // Compras with only its child and drop Bancos.
            var compras = new TreeNodeData("Compras", 5) { Children = { new TreeNodeData("Orden de Compra", 5) } };
            shell.Sidebar.CargarNodos(new[] { compras, new TreeNodeData("Bancos", 7) }.ToList());

            shell.Sidebar.SearchTextBox.Text = "orden";
            Assert.Equal("Orden de Compra", Assert.Single(Assert.Single(arbol.Nodes.Cast<TreeNode>()).Nodes.Cast<TreeNode>()).Text);

            shell.Sidebar.SearchTextBox.Text = "";
            // Order matters: the restored roots must come back as they were loaded, Compras then
            // Bancos.
            Assert.Equal(new[] { "Compras", "Bancos" }, arbol.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Ayuda.SinErrores();
            shell.Close();
        }

        [Fact]
        public void ElProbadorCambiaDeTemaElSidebarYLasCajas()
        {
            // The theme tester opens from the menu inside a shell. Its sidebar starts on
            // SilverWhite, and the user box's fill is noted before any change.
            var (shell, form) = Ayuda.AbrirDesdeMenu<probador>("Probador de Temas");
            var sidebar = Ayuda.Campo<ModernSidebarTreeView>(form, "sidebar");
            var usuario = Ayuda.Campo<ModernTextBoxIcon>(form, "txtUsuario");
            var clave = Ayuda.Campo<ModernTextBoxIcon>(form, "txtClave");
            Assert.Same(Tema.SilverWhite, sidebar.Colors);
            Assert.True(clave.IsPasswordField);
            Color rellenoAzul = usuario.FillColor;

            // DoEvents lets the combo's change handling run before the asserts. Both boxes must
            // then share the Dark style and the same new fill, and the password box keeps its left
            // icon.
            Ayuda.Campo<ComboBox>(form, "comboBox1").Text = "Dark";
            Application.DoEvents();

            Assert.Same(Tema.Dark, sidebar.Colors);
            Assert.Equal(ModernTextBoxTheme.Dark, usuario.ThemeStyle);
            Assert.Equal(ModernTextBoxTheme.Dark, clave.ThemeStyle);
            Assert.NotEqual(rellenoAzul, usuario.FillColor);
            Assert.Equal(usuario.FillColor, clave.FillColor);
            Assert.NotNull(clave.LeftIcon);

            // The tester's own sidebar menu button reports its click in a message, which
            // Ayuda.Responder collects.
            var textos = Ayuda.Responder(() => sidebar.MenuButton.PerformClick());
            Assert.Contains(textos, t => t.Contains("Click en botón menú"));
            Ayuda.SinErrores();
            shell.Close();
        }

        [Fact]
        public void PaletteManagerLlevaElTemaATodasLasPaletas()
        {
            var primera = new EnterpriseCommandPalette();
            PaletteManager.Register(primera);

            // A palette registered before ApplyThemeToAll takes the Dark background at once.
            PaletteManager.ApplyThemeToAll("Dark");
            Assert.Equal(Tema.Dark.FondoGeneral, primera.BackColor);

            var segunda = new EnterpriseCommandPalette();
            // Registering after the call still yields Dark, so the manager keeps the last theme
            // and applies it on Register.
            PaletteManager.Register(segunda);
            Assert.Equal(Tema.Dark.FondoGeneral, segunda.BackColor);

            // The first palette is disposed before the next ApplyThemeToAll. Bee must still reach
            // the live second palette without the call failing.
            primera.Dispose();
            PaletteManager.ApplyThemeToAll("Bee");
            Assert.Equal(Tema.Bee.FondoGeneral, segunda.BackColor);
            segunda.Dispose();
        }
    }
}
