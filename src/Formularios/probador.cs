/*
 * A test form that hosts a sidebar tree view built in code next to two login text boxes from the
 * designer, and lets a combo box re-theme all of them together. The constructor runs
 * InitializeComponent and then CrearSidebar, so the sidebar exists before probador_Load configures
 * it and the text boxes. Sidebar events go to handlers that either show a message box or ask the
 * sidebar to switch tabs. comboBox1_SelectedIndexChanged matches the combo text against six theme
 * names and applies the matching sidebar palette, text box theme and icon resources.
 */
using FontAwesome.Sharp;
using Zalnotor.Com_eldarel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class probador : Form
    {
        /// <summary>
        /// Created in CrearSidebar rather than by the designer, so every handler that touches it
        /// relies on the constructor having run first.
        /// </summary>
        private Com_eldarel.ModernSidebarTreeView sidebar;
        private ToolTip toolTipMenu;
        private TreeNode _lastTooltipNode;
        public probador()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the sidebar is added to Controls after the
            // designer controls and is non-null before Load or any combo change fires.
            CrearSidebar();
        }
        private void probador_Load(object sender, EventArgs e)
        {
            // The sidebar starts on SilverWhite, matching the combo's designer text, while the
            // text boxes below start on AzulERP; choosing any combo entry brings all three back
            // into the same theme.
            sidebar.UsarImageList = false;
            sidebar.RecolorarImageListConTema = true;
            sidebar.Colors = Com_eldarel.ModernSidebarTreeView.TemaSidebar.SilverWhite;

            // UI Login
            txtUsuario.Size = new Size(300, 52);
            txtUsuario.PlaceholderText = "Usuario";
            txtUsuario.ThemeStyle = Com_eldarel.ModernTextBoxTheme.AzulERP;
            // Icons are per-theme resources; the combo handler swaps them for the matching theme's
            // set.
            txtUsuario.LeftIcon = Properties.Resources.Usuario__AzulERP_8x8;
            txtClave.Size = new Size(300, 52);
            txtClave.PlaceholderText = "Contraseña";
            txtClave.ThemeStyle = Com_eldarel.ModernTextBoxTheme.AzulERP;
            txtClave.LeftIcon = Properties.Resources.Bloqueo__AzulERP_8x8;
            txtClave.PasswordShowIcon = Properties.Resources.abierto__AzulERP_8x8;
            txtClave.PasswordHideIcon = Properties.Resources.Contraseña__AzulERP_8x8;
            // Only txtClave is made a password field, and it is the only box given show and hide
            // icons above.
            txtClave.IsPasswordField = true;
            txtClave.UseSystemPasswordCharEx = true;
        }
        /// <summary>
        /// Returns a new 16x16 bitmap on a transparent background with a white square outline from
        /// pixel 2 to 13 and two lines at y 5 and y 8; the caller owns the bitmap.
        /// </summary>
        private Bitmap CrearIconoDummy()
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Transparent);
                using (Pen p = new Pen(Color.White, 1.3f))
                {
                    g.DrawRectangle(p, 2, 2, 11, 11);
                    g.DrawLine(p, 4, 5, 10, 5);
                    g.DrawLine(p, 4, 8, 10, 8);
                }
            }
            return bmp;
        }
        private void CrearSidebar()
        {
            // Docked left at 265 pixels wide, so the form's other controls share the remaining
            // width.
            sidebar = new Com_eldarel.ModernSidebarTreeView();
            sidebar.Dock = DockStyle.Left;
            sidebar.Width = 265;
            //Agregar imagelist
            ImageList imageList = new ImageList();
            imageList.ImageSize = new Size(16, 16);
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            // Fills the list with twenty identical generated icons; 32-bit depth keeps their
            // transparent background.
            for (int i = 0; i < 20; i++)
                imageList.Images.Add(CrearIconoDummy());
            sidebar.MenuImageList = imageList; // Asignar el ImageList al sidebar
            // Shows the clicked node's text in a message box.
            sidebar.MenuNodeClicked += (s, e) =>
            {
                MessageBox.Show("Seleccionaste: " + e.Node.Text);
            };
            // The three remaining sidebar events go to the named handlers below.
            sidebar.MenuButtonClick += Sidebar_MenuButtonClick;
            sidebar.ModulesTabClick += Sidebar_ModulesTabClick;
            sidebar.DragRelateTabClick += Sidebar_DragRelateTabClick;
            Controls.Add(sidebar);
        }
        /// <summary>
        /// Shows the same message as the lambda attached in CrearSidebar.
        /// </summary>
        private void Sidebar_MenuNodeClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
            MessageBox.Show("Seleccionaste: " + e.Node.Text);
        }

        // Metodo para crear icono de módulo (16x16)
        private Bitmap CrearIconoModulo()
        {
            // Draws the same shapes as CrearIconoDummy: a square outline and two horizontal lines,
            // white on transparent.
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Transparent);
                using (Pen p = new Pen(Color.White, 1.3f))
                {
                    g.DrawRectangle(p, 2, 2, 11, 11);
                    g.DrawLine(p, 4, 5, 10, 5);
                    g.DrawLine(p, 4, 8, 10, 8);
                }
            }
            return bmp;
        }

        private void Sidebar_MenuButtonClick(object sender, EventArgs e)
        {
            MessageBox.Show("Click en botón menú");
        }

        private void Sidebar_ModulesTabClick(object sender, EventArgs e)
        {
            // Lets the sidebar switch its own view to the modules tab.
            sidebar.ActivarTabModules();
        }

        private void Sidebar_DragRelateTabClick(object sender, EventArgs e)
        {
            // Lets the sidebar switch its own view to the drag-relate tab.
            sidebar.ActivarTabDragRelate();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each check is an independent exact, case-sensitive comparison, so "BeeDark" fails
            // the "Bee" test and only its own block runs; text matching none of the six names
            // changes nothing.
            if (comboBox1.Text == "Bee")
            {
                // Each block sets the sidebar palette, then both text box themes, then the four
                // icons from that theme's resources.
                sidebar.Colors = Com_eldarel.ModernSidebarTreeView.TemaSidebar.Bee;
                txtClave.ThemeStyle = Com_eldarel.ModernTextBoxTheme.Bee;
                txtUsuario.ThemeStyle = Com_eldarel.ModernTextBoxTheme.Bee;
                txtClave.PasswordShowIcon = Properties.Resources.abierto__Bee_8x8;
                txtClave.PasswordHideIcon = Properties.Resources.Contraseña__Bee_8x8;
                txtUsuario.LeftIcon = Properties.Resources.Usuario__Bee_8x8;
                txtClave.LeftIcon = Properties.Resources.Bloqueo__Bee_8x8;
            }
            if (comboBox1.Text == "AzulERP")
            {
                sidebar.Colors = Com_eldarel.ModernSidebarTreeView.TemaSidebar.AzulERP;
                txtClave.ThemeStyle = Com_eldarel.ModernTextBoxTheme.AzulERP;
                txtUsuario.ThemeStyle = Com_eldarel.ModernTextBoxTheme.AzulERP;
                txtClave.PasswordShowIcon = Properties.Resources.abierto__AzulERP_8x8;
                txtClave.PasswordHideIcon = Properties.Resources.Contraseña__AzulERP_8x8;
                txtUsuario.LeftIcon = Properties.Resources.Usuario__AzulERP_8x8;
                txtClave.LeftIcon = Properties.Resources.Bloqueo__AzulERP_8x8;
            }
            if (comboBox1.Text == "Dark")
            {
                sidebar.Colors = Com_eldarel.ModernSidebarTreeView.TemaSidebar.Dark;
                txtClave.ThemeStyle = Com_eldarel.ModernTextBoxTheme.Dark;
                txtUsuario.ThemeStyle = Com_eldarel.ModernTextBoxTheme.Dark;
                txtClave.PasswordShowIcon = Properties.Resources.abierto__Dark_8x8;
                txtClave.PasswordHideIcon = Properties.Resources.Contraseña__Dark_8x8;
                txtUsuario.LeftIcon = Properties.Resources.Usuario__Dark_8x8;
                txtClave.LeftIcon = Properties.Resources.Bloqueo__Dark_8x8;
            }
            if (comboBox1.Text == "BeeDark")
            {
                sidebar.Colors = Com_eldarel.ModernSidebarTreeView.TemaSidebar.BeeDark;
                txtClave.ThemeStyle = Com_eldarel.ModernTextBoxTheme.BeeDark;
                txtUsuario.ThemeStyle = Com_eldarel.ModernTextBoxTheme.BeeDark;
                txtClave.PasswordShowIcon = Properties.Resources.abierto__BeeDark_8x8;
                txtClave.PasswordHideIcon = Properties.Resources.Contraseña__BeeDark_8x8;
                txtUsuario.LeftIcon = Properties.Resources.Usuario__BeeDark_8x8;
                txtClave.LeftIcon = Properties.Resources.Bloqueo__BeeDark_8x8;
            }
            if (comboBox1.Text == "SilverWhite")
            {
                sidebar.Colors = Com_eldarel.ModernSidebarTreeView.TemaSidebar.SilverWhite;
                txtClave.ThemeStyle = Com_eldarel.ModernTextBoxTheme.SilverWhite;
                txtUsuario.ThemeStyle = Com_eldarel.ModernTextBoxTheme.SilverWhite;
                txtClave.PasswordShowIcon = Properties.Resources.abierto__SilverWhite_8x8;
                txtClave.PasswordHideIcon = Properties.Resources.Contraseña__SilverWhite_8x8;
                txtUsuario.LeftIcon = Properties.Resources.Usuario__SilverWhite_8x8;
                txtClave.LeftIcon = Properties.Resources.Bloqueo__SilverWhite_8x8;
            }
            if (comboBox1.Text == "SilverDark")
            {
                // Same pattern as the blocks above, using the SilverDark sidebar and text box
                // themes.
                sidebar.Colors = Com_eldarel.ModernSidebarTreeView.TemaSidebar.SilverDark;
                txtClave.ThemeStyle = Com_eldarel.ModernTextBoxTheme.SilverDark;
                txtUsuario.ThemeStyle = Com_eldarel.ModernTextBoxTheme.SilverDark;
                txtClave.PasswordShowIcon = Properties.Resources.abierto__SilverDark_8x8;
                txtClave.PasswordHideIcon = Properties.Resources.Contraseña__Dark_8x8;
                txtUsuario.LeftIcon = Properties.Resources.Usuario__SilverDark_8x8;
                txtClave.LeftIcon = Properties.Resources.Bloqueo__SilverDark_8x8;
            }
        }
    }
}
