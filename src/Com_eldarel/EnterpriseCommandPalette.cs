using System.Drawing;
using System.Windows.Forms;

namespace Zalnotor.Com_eldarel
{
    /// <summary>
    /// Command palette: a search box above a list of commands. PaletteManager keeps every palette
    /// on one theme through ApplyTheme, which takes the name of a sidebar theme (AzulERP, Dark,
    /// SilverWhite, BeeDark, Bee, SilverDark) and uses that theme's colours; another name leaves
    /// the colours as they are.
    /// </summary>
    public class EnterpriseCommandPalette : UserControl
    {
        private readonly TextBox txtBuscar;
        private readonly ListBox lstComandos;

        public EnterpriseCommandPalette()
        {
            txtBuscar = new TextBox
            {
                Dock = DockStyle.Top,
                BorderStyle = BorderStyle.FixedSingle,
                Font = new Font("Segoe UI", 10f)
            };
            lstComandos = new ListBox
            {
                Dock = DockStyle.Fill,
                BorderStyle = BorderStyle.None,
                IntegralHeight = false,
                Font = new Font("Segoe UI", 9.5f)
            };
            Padding = new Padding(6);
            Size = new Size(320, 240);
            Controls.Add(lstComandos);
            Controls.Add(txtBuscar);
        }

        public void ApplyTheme(string themeName)
        {
            SidebarColors tema;
            switch (themeName)
            {
                case "AzulERP": tema = ModernSidebarTreeView.TemaSidebar.AzulERP; break;
                case "Dark": tema = ModernSidebarTreeView.TemaSidebar.Dark; break;
                case "SilverWhite": tema = ModernSidebarTreeView.TemaSidebar.SilverWhite; break;
                case "BeeDark": tema = ModernSidebarTreeView.TemaSidebar.BeeDark; break;
                case "Bee": tema = ModernSidebarTreeView.TemaSidebar.Bee; break;
                case "SilverDark": tema = ModernSidebarTreeView.TemaSidebar.SilverDark; break;
                default: return;
            }

            BackColor = tema.FondoGeneral;
            txtBuscar.BackColor = tema.FondoBusqueda;
            txtBuscar.ForeColor = tema.IconoBusqueda;
            lstComandos.BackColor = tema.FondoTree;
            lstComandos.ForeColor = tema.TextoNormal;
        }
    }
}
