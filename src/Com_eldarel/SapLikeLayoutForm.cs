/*
 * Builds a borderless ERP-style shell window: a top bar with title, action and window buttons, and
 * a content host with header, status strip, sidebar tree and a content panel that starts with
 * dashboard cards. Clicking a sidebar node rewrites the section title, breadcrumb and status text,
 * then hands the node to Sidebar_NodoFormulario. The Theme button steps the sidebar through its
 * colour sets, and ApplyTheme repaints the shell to match. The window has no system border, so
 * dragging the top bar or logo panel moves it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalnotor.Com_eldarel
{
    public partial class SapLikeLayoutForm : Form
    {
        private Panel panelTopBar;
        private Panel panelLogo;
        private Label lblAppName;
        private Label lblCompany;

        private Button btnTheme;
        private Button btnNotif;
        private Button btnUser;
        private Button btnMin;
        private Button btnMax;
        private Button btnClose;

        private ModernSidebarTreeView sidebar;

        private Panel panelContentHost;
        private Panel panelContentHeader;
        private Label lblSectionTitle;
        private Label lblBreadcrumb;
        private Panel panelContent;

        private Panel panelStatus;
        private Label lblStatusLeft;
        private Label lblStatusRight;

        /// <summary>
        /// Drag state shared by the three mouse handlers. The two points are the screen cursor and
        /// form position captured on mouse down.
        /// </summary>
        private bool dragging = false;
        private Point dragCursorPoint;
        private Point dragFormPoint;

        /// <summary>
        /// Sidebar is null when the form is created in the designer, because the sidebar is only
        /// built at run time.
        /// </summary>
        public Panel ContentPanel => panelContent;
        public ModernSidebarTreeView Sidebar => sidebar;

        public SapLikeLayoutForm()
        {
            InitializeComponent();

            // In the forms designer the constructor stops here, so the sidebar, its event wiring
            // and the theme are never created there.
            if (System.ComponentModel.LicenseManager.UsageMode ==
                System.ComponentModel.LicenseUsageMode.Designtime)
            {
                return;
            }

            BuildSidebar();
            // The theme is applied after BuildSidebar because ApplyTheme starts by setting
            // sidebar.Colors and needs a sidebar to exist.
            ApplyTheme(ModernSidebarTreeView.TemaSidebar.SilverDark);
        }

        public SapLikeLayoutForm(ModernSidebarTreeView modernSidebarTreeView) : this()
        {
            if (modernSidebarTreeView != null)
            {
            }
        }

        /// <summary>
        /// WinForms docks children from the last added to the first, so every Fill control here is
        /// added before its edge-docked siblings. That order applies to the breadcrumb, company
        /// label, content panel and content host. The edge controls claim their strips first and
        /// the Fill control takes what remains. In the right-to-left flow panel the first-added
        /// close button sits at the far right and Theme ends up leftmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // 
            // SapLikeLayoutForm
            // 
            this.Text = "ERP Shell";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimumSize = new System.Drawing.Size(1200, 760);
            this.Size = new System.Drawing.Size(1400, 860);
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackColor = System.Drawing.Color.FromArgb(236, 239, 241);

            // 
            // panelTopBar
            // 
            panelTopBar = new Panel
            {
                Dock = DockStyle.Top,
                Height = 48,
                BackColor = System.Drawing.Color.FromArgb(33, 47, 61)
            };
            panelTopBar.MouseDown += TopBar_MouseDown;
            panelTopBar.MouseMove += TopBar_MouseMove;
            panelTopBar.MouseUp += TopBar_MouseUp;

            panelLogo = new Panel
            {
                Dock = DockStyle.Left,
                Width = 240,
                BackColor = System.Drawing.Color.FromArgb(25, 35, 45)
            };
            panelLogo.MouseDown += TopBar_MouseDown;
            panelLogo.MouseMove += TopBar_MouseMove;
            panelLogo.MouseUp += TopBar_MouseUp;

            lblAppName = new Label
            {
                AutoSize = false,
                Dock = DockStyle.Top,
                Height = 28,
                Text = "EvmeRio ERP",
                Font = new Font("Segoe UI", 12f, FontStyle.Bold),
                ForeColor = Color.White,
                TextAlign = ContentAlignment.BottomLeft,
                Padding = new Padding(14, 0, 0, 0)
            };

            lblCompany = new Label
            {
                AutoSize = false,
                Dock = DockStyle.Fill,
                Text = "Company Database",
                Font = new Font("Segoe UI", 8.5f, FontStyle.Regular),
                ForeColor = Color.Gainsboro,
                TextAlign = ContentAlignment.TopLeft,
                Padding = new Padding(14, 0, 0, 0)
            };

            panelLogo.Controls.Add(lblCompany);
            panelLogo.Controls.Add(lblAppName);

            btnTheme = CreateTopButton("Theme");
            btnNotif = CreateTopButton("Alerts");
            btnUser = CreateTopButton("User");

            btnMin = CreateWindowButton("—");
            btnMax = CreateWindowButton("□");
            btnClose = CreateWindowButton("✕");
            btnClose.BackColor = Color.FromArgb(192, 57, 43);

            btnTheme.Click += (s, e) => CycleTheme();
            btnNotif.Click += (s, e) => MessageBox.Show("Centro de notificaciones");
            btnUser.Click += (s, e) => MessageBox.Show("Perfil de usuario");
            btnMin.Click += (s, e) => WindowState = FormWindowState.Minimized;
            btnMax.Click += (s, e) => WindowState = (WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized);
            btnClose.Click += (s, e) => Close();

            FlowLayoutPanel flowTopRight = new FlowLayoutPanel
            {
                Dock = DockStyle.Right,
                Width = 540,
                FlowDirection = FlowDirection.RightToLeft,
                WrapContents = false,
                Padding = new Padding(0, 8, 8, 0),
                BackColor = Color.Transparent
            };

            flowTopRight.Controls.Add(btnClose);
            flowTopRight.Controls.Add(btnMax);
            flowTopRight.Controls.Add(btnMin);
            flowTopRight.Controls.Add(btnUser);
            flowTopRight.Controls.Add(btnNotif);
            flowTopRight.Controls.Add(btnTheme);

            panelTopBar.Controls.Add(flowTopRight);
            panelTopBar.Controls.Add(panelLogo);

            // 
            // panelContentHost
            // 
            panelContentHost = new Panel
            {
                Dock = DockStyle.Fill,
                BackColor = Color.FromArgb(240, 243, 246)
            };

            // 
            // panelContentHeader
            // 
            panelContentHeader = new Panel
            {
                Dock = DockStyle.Top,
                Height = 64,
                BackColor = Color.White,
                Padding = new Padding(18, 8, 18, 8)
            };

            lblSectionTitle = new Label
            {
                Dock = DockStyle.Top,
                Height = 28,
                Text = "Dashboard",
                Font = new Font("Segoe UI", 15f, FontStyle.Bold),
                ForeColor = Color.FromArgb(45, 52, 54),
                TextAlign = ContentAlignment.BottomLeft
            };

            lblBreadcrumb = new Label
            {
                Dock = DockStyle.Fill,
                Text = "Home  >  Dashboard",
                Font = new Font("Segoe UI", 9f, FontStyle.Regular),
                ForeColor = Color.FromArgb(99, 110, 114),
                TextAlign = ContentAlignment.TopLeft
            };

            panelContentHeader.Controls.Add(lblBreadcrumb);
            panelContentHeader.Controls.Add(lblSectionTitle);

            // 
            // panelContent
            // 
            panelContent = new Panel
            {
                Dock = DockStyle.Fill,
                BackColor = Color.FromArgb(245, 247, 250),
                Padding = new Padding(16)
            };

            // 
            // panelStatus
            // 
            panelStatus = new Panel
            {
                Dock = DockStyle.Bottom,
                Height = 28,
                BackColor = Color.White
            };

            lblStatusLeft = new Label
            {
                Dock = DockStyle.Left,
                Width = 350,
                Text = "Ready",
                Font = new Font("Segoe UI", 8.5f),
                ForeColor = Color.FromArgb(99, 110, 114),
                TextAlign = ContentAlignment.MiddleLeft,
                Padding = new Padding(10, 0, 0, 0)
            };

            lblStatusRight = new Label
            {
                Dock = DockStyle.Right,
                Width = 220,
                Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm"),
                Font = new Font("Segoe UI", 8.5f),
                ForeColor = Color.FromArgb(99, 110, 114),
                TextAlign = ContentAlignment.MiddleRight,
                Padding = new Padding(0, 0, 10, 0)
            };

            panelStatus.Controls.Add(lblStatusRight);
            panelStatus.Controls.Add(lblStatusLeft);

            panelContentHost.Controls.Add(panelContent);
            panelContentHost.Controls.Add(panelContentHeader);
            panelContentHost.Controls.Add(panelStatus);

            this.Controls.Add(panelContentHost);
            this.Controls.Add(panelTopBar);

            this.ResumeLayout(false);
        }

        private void BuildSidebar()
        {
            sidebar = new ModernSidebarTreeView
            {
                Dock = DockStyle.Left,
                Width = 265,
                UsarImageList = false,
                RecolorarImageListConTema = true
            };

            sidebar.MenuNodeClicked += Sidebar_MenuNodeClicked;
            sidebar.MenuButtonClick += (s, e) =>
            {
                // Keeps the top-left logo block in step with the sidebar: 60 pixels wide while
                // IsCollapsed is true, otherwise 240.
                panelLogo.Width = sidebar.IsCollapsed ? 60 : 240;
            };

            // Tab clicks come back to the form as events, and the form calls back into the sidebar
            // to switch the active tab.
            sidebar.ModulesTabClick += (s, e) => sidebar.ActivarTabModules();
            sidebar.DragRelateTabClick += (s, e) => sidebar.ActivarTabDragRelate();

            panelContentHost.Controls.Add(sidebar);
            // Index 1 docks after the header and status bar but before the Fill content panel at
            // index 0, so the sidebar takes the space left between them and the content the rest.
            panelContentHost.Controls.SetChildIndex(sidebar, 1);

            LoadDashboardCards();
        }

        private void Sidebar_MenuNodeClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
            // The title takes the node's own text and the breadcrumb takes its full path. For
            // example, a path with backslash separators such as Sales\Invoices becomes Home  >
            // Sales  >  Invoices.
            lblSectionTitle.Text = e.Node.Text;
            lblBreadcrumb.Text = "Home  >  " + e.Node.FullPath.Replace("\\", "  >  ");
            lblStatusLeft.Text = "Seleccionado: " + e.Node.Text;

            Sidebar_NodoFormulario(e.Node);
        }

        private void LoadDashboardCards()
        {
            // Clears the previous view first, so calling this again replaces the dashboard instead
            // of stacking a second one.
            panelContent.Controls.Clear();

            // A 280-pixel grid of 3 columns by 2 rows gives 140-pixel rows. After the card's
            // 8-pixel margin top and bottom, a card is 124 pixels tall. That just holds its 24 +
            // 48 + 22 pixels of labels plus 14-pixel padding on both sides (122).
            TableLayoutPanel layout = new TableLayoutPanel
            {
                Dock = DockStyle.Top,
                Height = 280,
                ColumnCount = 3,
                RowCount = 2,
                Padding = new Padding(0),
                BackColor = Color.Transparent
            };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33f));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33f));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.34f));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));

            // Add takes the column before the row, so these six calls fill the first row left to
            // right and then the second row. The figures are fixed display text.
            layout.Controls.Add(CreateCard("Sales Today", "$ 12.540.000", "Facturación del día"), 0, 0);
            layout.Controls.Add(CreateCard("Open Orders", "48", "Pedidos pendientes"), 1, 0);
            layout.Controls.Add(CreateCard("Collections", "$ 86.000.000", "Cartera por cobrar"), 2, 0);
            layout.Controls.Add(CreateCard("Purchases", "$ 5.420.000", "Compras del día"), 0, 1);
            layout.Controls.Add(CreateCard("Inventory Alerts", "13", "Productos bajo mínimo"), 1, 1);
            layout.Controls.Add(CreateCard("Active Users", "7", "Sesiones actuales"), 2, 1);

            panelContent.Controls.Add(layout);
        }

        /// <summary>
        /// The labels are added bottom-up (subtitle, value, title). Because the last-added control
        /// docks first, they stack top-down as title, value, subtitle.
        /// </summary>
        private Control CreateCard(string title, string value, string subtitle)
        {
            Panel p = new Panel
            {
                Dock = DockStyle.Fill,
                Margin = new Padding(8),
                BackColor = Color.White,
                Padding = new Padding(14)
            };

            Label lblTitle = new Label
            {
                Dock = DockStyle.Top,
                Height = 24,
                Text = title,
                Font = new Font("Segoe UI", 10f, FontStyle.Bold),
                ForeColor = Color.FromArgb(99, 110, 114)
            };

            Label lblValue = new Label
            {
                Dock = DockStyle.Top,
                Height = 48,
                Text = value,
                Font = new Font("Segoe UI", 20f, FontStyle.Bold),
                ForeColor = Color.FromArgb(45, 52, 54),
                TextAlign = ContentAlignment.MiddleLeft
            };

            Label lblSubtitle = new Label
            {
                Dock = DockStyle.Top,
                Height = 22,
                Text = subtitle,
                Font = new Font("Segoe UI", 9f),
                ForeColor = Color.FromArgb(120, 120, 120)
            };

            p.Controls.Add(lblSubtitle);
            p.Controls.Add(lblValue);
            p.Controls.Add(lblTitle);

            return p;
        }

        /// <summary>
        /// Replaces the content panel's current view with a placeholder card for moduleName, whose
        /// button shows a message naming the module.
        /// </summary>
        private void LoadDummyModule(string moduleName)
        {
            panelContent.Controls.Clear();

            Panel pnl = new Panel
            {
                Dock = DockStyle.Top,
                Height = 180,
                BackColor = Color.White,
                Padding = new Padding(20)
            };

            Label lbl = new Label
            {
                Dock = DockStyle.Top,
                Height = 36,
                Text = moduleName,
                Font = new Font("Segoe UI", 16f, FontStyle.Bold),
                ForeColor = Color.FromArgb(45, 52, 54)
            };

            Label lblSub = new Label
            {
                Dock = DockStyle.Fill,
                Text = "Aquí puedes cargar el formulario, dashboard o vista correspondiente al módulo seleccionado.\r\n\r\nEjemplo: inventario, ventas, compras, CRM, reportes, etc.",
                Font = new Font("Segoe UI", 10f),
                ForeColor = Color.FromArgb(99, 110, 114)
            };

            Button b = new Button
            {
                Text = "Abrir vista de " + moduleName,
                Width = 220,
                Height = 36,
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.FromArgb(52, 152, 219),
                ForeColor = Color.White,
                Dock = DockStyle.Bottom
            };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => MessageBox.Show("Aquí puedes cargar el formulario real de " + moduleName);

            pnl.Controls.Add(b);
            pnl.Controls.Add(lblSub);
            pnl.Controls.Add(lbl);
            panelContent.Controls.Add(pnl);
        }

        /// <summary>
        /// Creates the Theme, Alerts and User buttons. SetTopButtons overwrites their colours on
        /// every ApplyTheme.
        /// </summary>
        private Button CreateTopButton(string text)
        {
            Button b = new Button
            {
                Text = text,
                Width = 82,
                Height = 30,
                Margin = new Padding(8, 0, 0, 0),
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.FromArgb(52, 73, 94),
                ForeColor = Color.White,
                Font = new Font("Segoe UI", 8.5f, FontStyle.Regular)
            };
            b.FlatAppearance.BorderSize = 0;
            return b;
        }

        private Button CreateWindowButton(string text)
        {
            Button b = new Button
            {
                Text = text,
                Width = 36,
                Height = 30,
                Margin = new Padding(8, 0, 0, 0),
                FlatStyle = FlatStyle.Flat,
                BackColor = Color.FromArgb(52, 73, 94),
                ForeColor = Color.White,
                Font = new Font("Segoe UI", 9f, FontStyle.Bold)
            };
            b.FlatAppearance.BorderSize = 0;
            return b;
        }

        /// <summary>
        /// Steps through a fixed ring: SilverDark, SilverWhite, BeeDark, Bee, AzulERP. Any set not
        /// matched above, AzulERP included, falls to the else branch and restarts at SilverDark.
        /// </summary>
        private void CycleTheme()
        {
            if (sidebar.Colors == ModernSidebarTreeView.TemaSidebar.SilverDark)
                ApplyTheme(ModernSidebarTreeView.TemaSidebar.SilverWhite);
            else if (sidebar.Colors == ModernSidebarTreeView.TemaSidebar.SilverWhite)
                ApplyTheme(ModernSidebarTreeView.TemaSidebar.BeeDark);
            else if (sidebar.Colors == ModernSidebarTreeView.TemaSidebar.BeeDark)
                ApplyTheme(ModernSidebarTreeView.TemaSidebar.Bee);
            else if (sidebar.Colors == ModernSidebarTreeView.TemaSidebar.Bee)
                ApplyTheme(ModernSidebarTreeView.TemaSidebar.AzulERP);
            else
                ApplyTheme(ModernSidebarTreeView.TemaSidebar.SilverDark);
        }

        /// <summary>
        /// Sets the sidebar's colours first, then picks one of three shell palettes. SilverWhite
        /// gets a light grey shell, and Bee and BeeDark share an olive and amber one. Every other
        /// set gets the dark blue-grey shell that InitializeComponent also starts with.
        /// </summary>
        public void ApplyTheme(SidebarColors theme)
        {
            sidebar.Colors = theme;

            if (theme == ModernSidebarTreeView.TemaSidebar.SilverWhite)
            {
                panelTopBar.BackColor = Color.FromArgb(225, 229, 233);
                panelLogo.BackColor = Color.FromArgb(210, 216, 222);
                lblAppName.ForeColor = Color.FromArgb(45, 52, 54);
                lblCompany.ForeColor = Color.FromArgb(99, 110, 114);
                SetTopButtons(Color.FromArgb(205, 210, 214), Color.Black);

                panelContentHost.BackColor = Color.FromArgb(242, 244, 246);
                panelContent.BackColor = Color.FromArgb(245, 247, 250);
                panelContentHeader.BackColor = Color.White;
                panelStatus.BackColor = Color.White;
            }
            else if (theme == ModernSidebarTreeView.TemaSidebar.Bee || theme == ModernSidebarTreeView.TemaSidebar.BeeDark)
            {
                panelTopBar.BackColor = Color.FromArgb(54, 54, 20);
                panelLogo.BackColor = Color.FromArgb(40, 40, 0);
                lblAppName.ForeColor = Color.FromArgb(255, 244, 200);
                lblCompany.ForeColor = Color.FromArgb(230, 220, 170);
                SetTopButtons(Color.FromArgb(255, 193, 7), Color.Black);

                panelContentHost.BackColor = Color.FromArgb(246, 244, 231);
                panelContent.BackColor = Color.FromArgb(250, 248, 238);
                panelContentHeader.BackColor = Color.White;
                panelStatus.BackColor = Color.White;
            }
            else
            {
                panelTopBar.BackColor = Color.FromArgb(33, 47, 61);
                panelLogo.BackColor = Color.FromArgb(25, 35, 45);
                lblAppName.ForeColor = Color.White;
                lblCompany.ForeColor = Color.Gainsboro;
                SetTopButtons(Color.FromArgb(52, 73, 94), Color.White);

                panelContentHost.BackColor = Color.FromArgb(240, 243, 246);
                panelContent.BackColor = Color.FromArgb(245, 247, 250);
                panelContentHeader.BackColor = Color.White;
                panelStatus.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Recolours only the buttons inside the top bar's FlowLayoutPanel. The close button is
        /// exempt and is reset to red with white text under every theme.
        /// </summary>
        private void SetTopButtons(Color backColor, Color foreColor)
        {
            foreach (Control c in panelTopBar.Controls)
            {
                if (c is FlowLayoutPanel flow)
                {
                    foreach (Control x in flow.Controls)
                    {
                        if (x is Button b)
                        {
                            if (b == btnClose)
                            {
                                b.BackColor = Color.FromArgb(192, 57, 43);
                                b.ForeColor = Color.White;
                            }
                            else
                            {
                                b.BackColor = backColor;
                                b.ForeColor = foreColor;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the screen position from Cursor.Position instead of e.Location, so the same
        /// handlers work for both the top bar and the logo panel, whose local coordinates differ.
        /// </summary>
        private void TopBar_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }

        private void TopBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // Moves the form by the cursor's offset since mouse down. Pressing at (500, 20)
                // with the form at (100, 50), then moving to (530, 25), gives a difference of (30,
                // 5) and a new location of (130, 55).
                Point diff = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                this.Location = Point.Add(dragFormPoint, new Size(diff));
            }
        }

        private void TopBar_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }
    }
}
