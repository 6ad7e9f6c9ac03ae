/*
 * Builds a sidebar user control with a two-tab header, a menu button, a search box and an
 * owner-painted menu tree, and keeps that tree filtered, collapsed or themed on request. Menu data
 * arrives as TreeNodeData lists through CargarNodos, which caches the full list in _originalNodes
 * and turns it into TreeNode objects with CrearNodo. Every filter rebuilds from that cache, not
 * from the live tree. Typing in the search box saves expansion states by FullPath, builds trimmed
 * copies of the matching branches, rebuilds the tree, and then opens and selects the matches.
 * Painting reads _colors and _hoverNode on each DrawNode call, so a theme, hover or collapse
 * change only needs an invalidate; the nested TemaSidebar class holds preset palettes for Colors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Zalnotor.Com_eldarel
{
    /// <summary>
    /// Row geometry is fixed in pixels and shared between drawing and hit-testing. The arrow sits
    /// at 8 plus 20 per level, the icon 16 pixels further right and the text 22 pixels beyond that.
    /// Any change must be made in both treeMenu_DrawNode and ObtenerGlyphRect.
    /// </summary>
    public class ModernSidebarTreeView : UserControl
    {
        /// <summary>
        /// Owns imageListMenu, because the image list is created with this container, and is
        /// disposed in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Null until a palette is assigned; while it is null, every reader falls back to
        /// hard-coded colours.
        /// </summary>
        private SidebarColors _colors;
        private Panel panelTop;
        private Label lblModules;
        private Label lblDragRelate;
        private Button btnMenu;
        private Panel panelSearchHost;
        private Panel panelSearch;
        private PictureBox picSearch;
        private TextBox txtSearch;
        private SidebarTreeView treeMenu;
        private ImageList imageListMenu;
        /// <summary>
        /// Row currently under the mouse, or null. MouseMove and MouseLeave maintain it, and
        /// DrawNode reads it to pick the hover colour.
        /// </summary>
        private TreeNode _hoverNode;
        private ToolTip toolTipMenu;
        private TreeNode _lastTooltipNode;
        public bool UsarImageList
        {
            get => _usarImageList;
            set
            {
                _usarImageList = value;
                // Repaints so the new value shows without waiting for another invalidation.
                treeMenu.Invalidate();
            }
        }

        public bool RecolorarImageListConTema
        {
            get => _recolorarImageListConTema;
            set
            {
                _recolorarImageListConTema = value;
                treeMenu.Invalidate();
            }
        }

        /// <summary>
        /// The full, unfiltered menu. Searching and clearing the search both rebuild from this
        /// list, so it must hold the complete list and never a filtered subset.
        /// </summary>
        private readonly List<TreeNodeData> _originalNodes = new List<TreeNodeData>();
        /// <summary>
        /// True while FiltrarNodos loads a filtered list; it tells CargarNodos not to overwrite
        /// _originalNodes with that subset.
        /// </summary>
        private bool _cargandoFiltro;

        private bool _collapsed = false;
        /// <summary>
        /// Width to restore in ExpandSidebar. It starts at the designer width of 265 and changes
        /// only when collapsing from a width above 60 pixels.
        /// </summary>
        private int _expandedWidth = 265;
        private bool _usarImageList = true;
        private bool _recolorarImageListConTema = true;

        /// <summary>
        /// Order matters: the controls must exist before the tooltip and the events are wired.
        /// ConfigurarControl ends by loading the sample menu, so a new control shows that menu
        /// until CargarNodos is called.
        /// </summary>
        public ModernSidebarTreeView()
        {
            InitializeComponent();
            toolTipMenu = new ToolTip();
            // ShowAlways lets the tooltip appear even when the parent form is not active.
            toolTipMenu.ShowAlways = true;
            ConfigurarControl();
        }

        /// <summary>
        /// Assigning a palette repaints at once through AplicarColores. Assigning null leaves the
        /// panel and label colours as they are, but row painting falls back to the defaults.
        /// </summary>
        public SidebarColors Colors
        {
            get => _colors;
            set
            {
                _colors = value;
                AplicarColores();
            }
        }

        /// <summary>
        /// These expose the inner controls directly. The collapse and theme code overwrites fields
        /// such as Indent, ItemHeight, BackColor and Visible, so changes callers make to those
        /// fields can be replaced.
        /// </summary>
        [Browsable(true)]
        public TreeView InnerTreeView => treeMenu;

        [Browsable(true)]
        public TextBox SearchTextBox => txtSearch;

        [Browsable(true)]
        public Button MenuButton => btnMenu;

        [Browsable(true)]
        public Label TabModules => lblModules;

        [Browsable(true)]
        public Label TabDragRelate => lblDragRelate;

        /// <summary>
        /// Replaces the tree's ImageList. Drawing checks each ImageIndex against this list's count,
        /// so a node whose index is out of range is drawn without an icon.
        /// </summary>
        [Browsable(true)]
        public ImageList MenuImageList
        {
            get => treeMenu.ImageList;
            set => treeMenu.ImageList = value;
        }

        [Browsable(false)]
        public bool IsCollapsed => _collapsed;

        /// <summary>
        /// MenuButtonClick fires after the collapse toggle, so handlers already see the new
        /// IsCollapsed value.
        /// </summary>
        public event EventHandler MenuButtonClick;
        public event EventHandler ModulesTabClick;
        public event EventHandler DragRelateTabClick;
        /// <summary>
        /// Raised with the original mouse arguments, after the node has been selected and any arrow
        /// toggle applied.
        /// </summary>
        public event TreeNodeMouseClickEventHandler MenuNodeClicked;


        /// <summary>
        /// Pushes panel and tab colours from _colors. Tree rows are not coloured here; they read
        /// _colors in treeMenu_DrawNode, which is why the tree is invalidated. This always styles
        /// the Modules tab as active, so applying a theme while Drag &amp; Relate is active moves
        /// the highlight back to Modules.
        /// </summary>
        private void AplicarColores()
        {
            // With no palette, the designer colours stay in place.
            if (_colors == null)
                return;

            BackColor = _colors.FondoGeneral;

            panelTop.BackColor = _colors.FondoHeader;

            panelSearchHost.BackColor = _colors.FondoGeneral;
            panelSearch.BackColor = _colors.FondoBusqueda;

            treeMenu.BackColor = _colors.FondoTree;

            lblModules.BackColor = _colors.ModulesBackColorActivo;
            lblModules.ForeColor = _colors.ModulesForeColorActivo;

            lblDragRelate.BackColor = _colors.DragRelateBackColorInactivo;
            lblDragRelate.ForeColor = _colors.DragRelateForeColorInactivo;

            treeMenu.Invalidate();
            Invalidate();
        }




        /// <summary>
        /// Builds the fixed-pixel layout (AutoScaleMode.None) that the drawing offsets rely on. The
        /// Fill-docked tree is added to Controls before the two Top-docked panels because Windows
        /// Forms docks in reverse collection order. That way panelTop docks first, the search host
        /// goes below it, and the tree takes the remaining space. The placeholder text doubles as
        /// the search box's empty state, which the focus and TextChanged handlers check.
        /// imageListMenu is created on components so it is disposed with the control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();                               
            panelTop = new Panel();
            lblModules = new Label();
            lblDragRelate = new Label();
            btnMenu = new Button();
            panelSearchHost = new Panel();
            panelSearch = new Panel();
            picSearch = new PictureBox();
            txtSearch = new TextBox();
            treeMenu = new SidebarTreeView();
            imageListMenu = new ImageList(components);
            panelTop.SuspendLayout();
            panelSearchHost.SuspendLayout();
            panelSearch.SuspendLayout();
            ((ISupportInitialize)picSearch).BeginInit();
            SuspendLayout();
            // ModernSidebarTreeView
            Name = "ModernSidebarTreeView";
            Size = new Size(265, 600);
            BackColor = Color.FromArgb(24, 79, 109);
            AutoScaleMode = AutoScaleMode.None;
            panelTop.BackColor = Color.FromArgb(20, 69, 95);
            panelTop.Dock = DockStyle.Top;
            panelTop.Height = 54;
            panelTop.Name = "panelTop";

            lblModules.BackColor = Color.FromArgb(33, 95, 128);
            lblModules.Cursor = Cursors.Hand;
            lblModules.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            lblModules.ForeColor = Color.White;
            lblModules.Location = new Point(8, 8);
            lblModules.Name = "lblModules";
            lblModules.Size = new Size(88, 26);
            lblModules.Text = "Modules";
            lblModules.TextAlign = ContentAlignment.MiddleCenter;

            lblDragRelate.BackColor = Color.Transparent;
            lblDragRelate.Cursor = Cursors.Hand;
            lblDragRelate.Font = new Font("Segoe UI", 9f, FontStyle.Regular);
            lblDragRelate.ForeColor = Color.Gainsboro;
            lblDragRelate.Location = new Point(102, 8);
            lblDragRelate.Name = "lblDragRelate";
            lblDragRelate.Size = new Size(100, 26);
            lblDragRelate.Text = "Drag && Relate";
            lblDragRelate.TextAlign = ContentAlignment.MiddleCenter;


            btnMenu.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnMenu.BackColor = Color.Transparent;
            btnMenu.Cursor = Cursors.Hand;
            btnMenu.FlatAppearance.BorderSize = 0;
            btnMenu.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 92, 126);
            btnMenu.FlatAppearance.MouseOverBackColor = Color.FromArgb(42, 106, 141);
            btnMenu.FlatStyle = FlatStyle.Flat;
            btnMenu.Font = new Font("Segoe UI Symbol", 14f, FontStyle.Regular);
            btnMenu.ForeColor = Color.White;
            btnMenu.Name = "btnMenu";
            btnMenu.Size = new Size(34, 30);
            btnMenu.TabStop = false;
            btnMenu.Text = "☰";
            btnMenu.UseVisualStyleBackColor = false;

            panelTop.Controls.Add(lblModules);
            panelTop.Controls.Add(lblDragRelate);
            panelTop.Controls.Add(btnMenu);
            btnMenu.BringToFront();

            panelSearchHost.BackColor = Color.FromArgb(24, 79, 109);
            panelSearchHost.Dock = DockStyle.Top;
            panelSearchHost.Height = 46;
            panelSearchHost.Padding = new Padding(8, 7, 8, 7);
            panelSearchHost.Name = "panelSearchHost";

            panelSearch.BackColor = Color.White;
            panelSearch.Dock = DockStyle.Fill;
            panelSearch.Name = "panelSearch";

            picSearch.BackColor = Color.White;
            picSearch.Location = new Point(8, 6);
            picSearch.Name = "picSearch";
            picSearch.Size = new Size(18, 18);
            picSearch.TabStop = false;
            picSearch.Paint += picSearch_Paint;

            txtSearch.BackColor = Color.White;
            txtSearch.BorderStyle = BorderStyle.None;
            txtSearch.Font = new Font("Segoe UI", 9.5f, FontStyle.Regular);
            txtSearch.ForeColor = Color.Gray;
            txtSearch.Location = new Point(32, 7);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(205, 17);
            txtSearch.Text = "Look Up Menus";
            txtSearch.TextChanged += txtSearch_TextChanged;

            panelSearch.Controls.Add(picSearch);
            panelSearch.Controls.Add(txtSearch);
            panelSearchHost.Controls.Add(panelSearch);

            treeMenu.BackColor = Color.FromArgb(30, 92, 126);
            treeMenu.Dock = DockStyle.Fill;
            treeMenu.Font = new Font("Segoe UI", 9.5f, FontStyle.Regular);
            treeMenu.ForeColor = Color.WhiteSmoke;
            treeMenu.ImageIndex = 0;
            treeMenu.ImageList = imageListMenu;
            treeMenu.Indent = 20;
            treeMenu.ItemHeight = 28;
            treeMenu.Location = new Point(0, 100);
            treeMenu.Name = "treeMenu";
            treeMenu.SelectedImageIndex = 0;
            treeMenu.AfterSelect += treeMenu_AfterSelect;
            treeMenu.DrawNode += treeMenu_DrawNode;
            treeMenu.NodeMouseClick += treeMenu_NodeMouseClick;
            treeMenu.MouseLeave += treeMenu_MouseLeave;
            treeMenu.MouseMove += treeMenu_MouseMove;

            imageListMenu.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            imageListMenu.ImageSize = new System.Drawing.Size(16, 16);
            imageListMenu.TransparentColor = Color.Transparent;

            Controls.Add(treeMenu);
            Controls.Add(panelSearchHost);
            Controls.Add(panelTop);

            panelTop.ResumeLayout(false);
            panelSearchHost.ResumeLayout(false);
            panelSearch.ResumeLayout(false);
            panelSearch.PerformLayout();
            ((ISupportInitialize)picSearch).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Wires the behaviour that the designer method does not set up. It places the menu button
        /// now and again on every resize of the header or the control, then loads the sample menu.
        /// </summary>
        private void ConfigurarControl()
        {
            DoubleBuffered = true;

            txtSearch.GotFocus += TxtSearch_GotFocus;
            txtSearch.LostFocus += TxtSearch_LostFocus;
            btnMenu.Click += BtnMenu_Click;

            // A tab click restyles the labels first and then raises the public event.
            lblModules.Click += (s, e) =>
            {
                ActivarTabModules();
                ModulesTabClick?.Invoke(this, EventArgs.Empty);
            };

            lblDragRelate.Click += (s, e) =>
            {
                ActivarTabDragRelate();
                DragRelateTabClick?.Invoke(this, EventArgs.Empty);
            };

            ReubicarBotonMenu();
            panelTop.Resize += (s, e) => ReubicarBotonMenu();
            Resize += (s, e) => ReubicarBotonMenu();

            CargarEjemplo();
        }

        /// <summary>
        /// Public entry for menu data. It rebuilds every TreeNode from items, expands each root
        /// when the sidebar is not collapsed, and selects the first root. A null list clears both
        /// the tree and the cache.
        /// </summary>
        public void CargarNodos(List<TreeNodeData> items)
        {
            // The copy is skipped during filter loads. It is also skipped when items is the cache
            // itself, because clearing _originalNodes first would empty the very list about to be
            // copied.
            if (!_cargandoFiltro && !ReferenceEquals(items, _originalNodes))
            {
                _originalNodes.Clear();
                if (items != null)
                    _originalNodes.AddRange(items);
            }

            // BeginUpdate and EndUpdate bracket the rebuild so the tree repaints once instead of
            // once per added node.
            treeMenu.BeginUpdate();
            treeMenu.Nodes.Clear();

            if (items != null)
            {
                foreach (var item in items)
                {
                    treeMenu.Nodes.Add(CrearNodo(item));
                }
            }

            // Only roots are expanded, and deeper levels stay closed. In collapsed mode nothing is
            // expanded, so only the module icons show.
            if (!_collapsed)
            {
                foreach (TreeNode node in treeMenu.Nodes)
                    node.Expand();
            }

            // Selecting the first root means a fresh, non-empty load always has a row drawn in the
            // selected colour.
            if (treeMenu.Nodes.Count > 0)
                treeMenu.SelectedNode = treeMenu.Nodes[0];

            treeMenu.EndUpdate();
            treeMenu.OcultarScrollHorizontal();
        }

        public void ActivarTabModules()
        {
            // The null-coalescing defaults equal the AzulERP tab colours, so the tabs still style
            // correctly when no Colors value is set.
            lblModules.BackColor = _colors?.ModulesBackColorActivo ?? Color.FromArgb(33, 95, 128);
            lblModules.ForeColor = _colors?.ModulesForeColorActivo ?? Color.White;

            lblDragRelate.BackColor = _colors?.DragRelateBackColorInactivo ?? Color.Transparent;
            lblDragRelate.ForeColor = _colors?.DragRelateForeColorInactivo ?? Color.Gainsboro;
        }

        public void ActivarTabDragRelate()
        {
            lblDragRelate.BackColor = _colors?.DragRelateBackColorActivo ?? Color.FromArgb(33, 95, 128);
            lblDragRelate.ForeColor = _colors?.DragRelateForeColorActivo ?? Color.White;

            lblModules.BackColor = _colors?.ModulesBackColorInactivo ?? Color.Transparent;
            lblModules.ForeColor = _colors?.ModulesForeColorInactivo ?? Color.Gainsboro;
        }

        public void ToggleCollapse()
        {
            if (_collapsed)
                ExpandSidebar();
            else
                CollapseSidebar();
        }

        /// <summary>
        /// Right-aligns the button 8 pixels from the header edge. At 265 pixels wide its Left is
        /// 265 − 34 − 8 = 223; collapsed to 52 pixels it is 10. Returns early if either control is
        /// null.
        /// </summary>
        private void ReubicarBotonMenu()
        {
            if (btnMenu == null || panelTop == null)
                return;

            btnMenu.Top = 10;
            btnMenu.Left = panelTop.Width - btnMenu.Width - 8;
            // Brought to front so it stays above the tab labels when the header is narrow enough
            // for them to overlap.
            btnMenu.BringToFront();
        }

        /// <summary>
        /// Narrows the control to a 52-pixel icon rail. It hides the search box and tabs, removes
        /// indentation, and makes rows 36 pixels tall for the centred icons. A repeated call does
        /// nothing.
        /// </summary>
        public void CollapseSidebar()
        {
            if (_collapsed)
                return;

            // Widths of 60 or less are not remembered, so collapsing an already narrow control
            // keeps the earlier width. For example, 300 is stored, the control collapses to 52,
            // and it expands back to 300.
            if (Width > 60)
                _expandedWidth = Width;

            _collapsed = true;

            // Layout is suspended so the width and visibility changes reflow once.
            SuspendLayout();

            Width = 52;
            panelSearchHost.Visible = false;
            lblModules.Visible = false;
            lblDragRelate.Visible = false;

            treeMenu.Indent = 0;
            treeMenu.ItemHeight = 36;

            ReubicarBotonMenu();

            ResumeLayout();

            treeMenu.OcultarScrollHorizontal();
            treeMenu.MostrarScrollVertical(true);
            treeMenu.Invalidate();
            Invalidate();
        }

        /// <summary>
        /// Restores the values set in InitializeComponent (Indent 20, ItemHeight 28) and the
        /// remembered width. If that width is 60 or less, it falls back to 265.
        /// </summary>
        public void ExpandSidebar()
        {
            if (!_collapsed)
                return;

            _collapsed = false;

            SuspendLayout();

            Width = _expandedWidth <= 60 ? 265 : _expandedWidth;

            panelSearchHost.Visible = true;
            lblModules.Visible = true;
            lblDragRelate.Visible = true;

            treeMenu.Indent = 20;
            treeMenu.ItemHeight = 28;

            ReubicarBotonMenu();

            ResumeLayout();

            treeMenu.OcultarScrollHorizontal();
            treeMenu.MostrarScrollVertical(true);
            treeMenu.Invalidate();
            Invalidate();
        }

        /// <summary>
        /// Replaces the cache with a fixed list of sample modules using image indexes 0 to 15. It
        /// then hangs each MenuFormularios entry under the top-level module whose Text exactly
        /// equals the entry's Modulo. Entries that name an unknown module are dropped by the
        /// null-conditional. Children inherit the module's image index and carry the entry as Tag.
        /// </summary>
        public void CargarEjemplo()
        {
            _originalNodes.Clear();

            _originalNodes.Add(new TreeNodeData("Administration", 0)
            {
                Children =
                {
                    new TreeNodeData("System Initialization", 0),
                    new TreeNodeData("Authorizations", 0),
                    new TreeNodeData("Setup", 0)
                }
            });

            _originalNodes.Add(new TreeNodeData("Financials", 1)
            {
                Children =
                {
                    new TreeNodeData("Chart of Accounts", 1),
                    new TreeNodeData("Journal Entry", 1)
                }
            });

            _originalNodes.Add(new TreeNodeData("CRM", 2));
            _originalNodes.Add(new TreeNodeData("Opportunities", 3));
            _originalNodes.Add(new TreeNodeData("Sales - AR", 4));
            _originalNodes.Add(new TreeNodeData("Purchasing - AP", 5));
            _originalNodes.Add(new TreeNodeData("Business Partners", 6));
            _originalNodes.Add(new TreeNodeData("Banking", 7));
            _originalNodes.Add(new TreeNodeData("Inventory", 8));
            _originalNodes.Add(new TreeNodeData("Resources", 9));
            _originalNodes.Add(new TreeNodeData("Production", 10));
            _originalNodes.Add(new TreeNodeData("MRP", 11));
            _originalNodes.Add(new TreeNodeData("Service", 12));
            _originalNodes.Add(new TreeNodeData("Human Resources", 13));
            _originalNodes.Add(new TreeNodeData("Project Management", 14));
            _originalNodes.Add(new TreeNodeData("Reports", 15));

            foreach (var entrada in MenuFormularios.Entradas)
            {
                var modulo = _originalNodes.Find(n => n.Text == entrada.Modulo);
                modulo?.Children.Add(new TreeNodeData(entrada.Texto, modulo.ImageIndex) { Tag = entrada });
            }

            // Passing the cache itself stops CargarNodos from clearing it.
            CargarNodos(_originalNodes);
        }

        /// <summary>
        /// Recursively copies a TreeNodeData into a TreeNode, using the same index for the normal
        /// and selected image so the icon does not change on selection. Tag is carried over, so
        /// click handlers can read the source entry from e.Node.Tag.
        /// </summary>
        private TreeNode CrearNodo(TreeNodeData item)
        {
            var node = new TreeNode(item.Text)
            {
                Tag = item.Tag,
                ImageIndex = item.ImageIndex,
                SelectedImageIndex = item.ImageIndex
            };

            if (item.Children != null && item.Children.Count > 0)
            {
                foreach (var child in item.Children)
                {
                    node.Nodes.Add(CrearNodo(child));
                }
            }

            return node;
        }

        /// <summary>
        /// Filters without keeping expansion. Blank text reloads the whole cache. Other text loads
        /// trimmed copies of the matching branches through CargarNodos, which then expands each
        /// root and selects the first.
        /// </summary>
        private void FiltrarNodos(string texto)
        {
            if (string.IsNullOrWhiteSpace(texto))
            {
                CargarNodos(_originalNodes);
                return;
            }

            string filtro = texto.ToLowerInvariant();
            var resultado = new List<TreeNodeData>();

            foreach (var node in _originalNodes)
            {
                var coincidencia = FiltrarNodoRecursivo(node, filtro);
                if (coincidencia != null)
                    resultado.Add(coincidencia);
            }

            // The flag keeps the filtered result out of _originalNodes; without it, the next
            // search would only see this subset.
            _cargandoFiltro = true;
            CargarNodos(resultado);
            _cargandoFiltro = false;
        }

        /// <summary>
        /// Returns a new node when the node or any descendant contains filtro, otherwise null;
        /// callers pass filtro already lower-cased. A match keeps only descendants that also match.
        /// With "journal", Financials does not match but Journal Entry does, so a Financials copy
        /// with that one child comes back. With "financ", Financials comes back with no children.
        /// The source tree is never changed.
        /// </summary>
        private TreeNodeData FiltrarNodoRecursivo(TreeNodeData node, string filtro)
        {
            // Null text is treated as empty, which never contains the non-blank filter that
            // callers pass.
            bool coincideActual = (node.Text ?? "").ToLowerInvariant().Contains(filtro);
            var hijosFiltrados = new List<TreeNodeData>();

            if (node.Children != null)
            {
                foreach (var hijo in node.Children)
                {
                    var hijoFiltrado = FiltrarNodoRecursivo(hijo, filtro);
                    if (hijoFiltrado != null)
                        hijosFiltrados.Add(hijoFiltrado);
                }
            }

            if (coincideActual || hijosFiltrados.Count > 0)
            {
                return new TreeNodeData(node.Text, node.ImageIndex)
                {
                    Tag = node.Tag,
                    Children = hijosFiltrados
                };
            }

            return null;
        }

        /// <summary>
        /// Hit box for the expand arrow, equal to the rectangle treeMenu_DrawNode draws it in: x =
        /// 8 + 20 per level, y = row top + 9, size 10×10. A level-1 node whose row starts at 28
        /// gives (28, 37, 10, 10). It uses the constant 20, not treeMenu.Indent.
        /// </summary>
        private Rectangle ObtenerGlyphRect(TreeNode node)
        {
            int indentAmount = 20;
            int x = 8 + (node.Level * indentAmount);
            int y = node.Bounds.Top + 9;
            return new Rectangle(x, y, 10, 10);
        }

        /// <summary>
        /// Draws a two-stroke chevron inside rect. When expanded it points down (top-left,
        /// bottom-middle, top-right); when collapsed it points right (top-left, middle-right,
        /// bottom-left).
        /// </summary>
        private void DibujarFlecha(Graphics g, Rectangle rect, bool expandido, Color color)
        {
            using (var pen = new Pen(color, 1.8f))
            {
                if (expandido)
                {
                    Point p1 = new Point(rect.Left + 0, rect.Top + 2);
                    Point p2 = new Point(rect.Left + rect.Width / 2, rect.Bottom - 2);
                    Point p3 = new Point(rect.Right, rect.Top + 2);

                    g.DrawLine(pen, p1, p2);
                    g.DrawLine(pen, p2, p3);
                }
                else
                {
                    Point p1 = new Point(rect.Left + 2, rect.Top + 0);
                    Point p2 = new Point(rect.Right - 2, rect.Top + rect.Height / 2);
                    Point p3 = new Point(rect.Left + 2, rect.Bottom - 0);

                    g.DrawLine(pen, p1, p2);
                    g.DrawLine(pen, p2, p3);
                }
            }
        }

        private void BtnMenu_Click(object sender, EventArgs e)
        {
            ToggleCollapse();
            MenuButtonClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Focusing clears the placeholder and darkens the font. Clearing the text raises
        /// TextChanged with an empty string, which reloads the full cache with the current
        /// expansion states.
        /// </summary>
        private void TxtSearch_GotFocus(object sender, EventArgs e)
        {
            if (txtSearch.Text == "Look Up Menus")
            {
                txtSearch.Text = "";
                txtSearch.ForeColor = Color.FromArgb(50, 50, 50);
            }
        }

        /// <summary>
        /// Leaving with blank text brings the placeholder back. TextChanged ignores that exact
        /// text, so the tree is not filtered again.
        /// </summary>
        private void TxtSearch_LostFocus(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                txtSearch.Text = "Look Up Menus";
                txtSearch.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Text equal to the placeholder counts as no input, so typing exactly that string does not
        /// filter. Other input is trimmed before filtering.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (txtSearch.Text == "Look Up Menus")
                return;

            FiltrarNodosMostrandoCoincidencia(txtSearch.Text.Trim());
        }

        /// <summary>
        /// The search path the text box uses. Expansion states are taken from the tree as it is
        /// now, which may already be filtered, before the rebuild. Blank text reloads the full
        /// cache and reapplies those states. Other text opens every match and selects the first
        /// one.
        /// </summary>
        private void FiltrarNodosMostrandoCoincidencia(string texto)
        {
            // Paths saved from a filtered tree still fit the full tree, because a trimmed copy
            // keeps each ancestor's text.
            var estados = GuardarEstadosExpansion(treeMenu.Nodes);

            if (string.IsNullOrWhiteSpace(texto))
            {
                CargarNodosConEstado(_originalNodes, estados, null);
                return;
            }

            string filtro = texto.ToLowerInvariant();
            var resultado = new List<TreeNodeData>();

            // Search always works on _originalNodes, which holds the last full list given to
            // CargarNodos.
            foreach (var node in _originalNodes)
            {
                var coincidencia = FiltrarNodoRecursivo(node, filtro);
                if (coincidencia != null)
                    resultado.Add(coincidencia);
            }

            CargarNodosConEstado(resultado, estados, filtro);
        }

        /// <summary>
        /// Rebuilds the tree from items. A blank filtro restores the saved expansion; otherwise
        /// every ancestor of a match is opened. The selection goes to the first match in
        /// depth-first order, or to the first root when nothing matches or the filter is blank.
        /// </summary>
        private void CargarNodosConEstado(List<TreeNodeData> items, Dictionary<string, bool> estadosExpansion, string filtro)
        {
            treeMenu.BeginUpdate();
            treeMenu.Nodes.Clear();

            if (items != null)
            {
                foreach (var item in items)
                {
                    TreeNode nodo = CrearNodo(item);
                    treeMenu.Nodes.Add(nodo);
                }
            }

            if (string.IsNullOrWhiteSpace(filtro))
            {
                RestaurarEstadosExpansion(treeMenu.Nodes, estadosExpansion);
            }
            else
            {
                ExpandirRutaDeCoincidencias(treeMenu.Nodes, filtro);
            }

            TreeNode nodoCoincidencia = BuscarPrimerNodoCoincidente(treeMenu.Nodes, filtro);
            if (nodoCoincidencia != null)
                treeMenu.SelectedNode = nodoCoincidencia;
            else if (treeMenu.Nodes.Count > 0)
                treeMenu.SelectedNode = treeMenu.Nodes[0];

            treeMenu.EndUpdate();
            treeMenu.Invalidate();
        }

        /// <summary>
        /// Returns whether any node in the collection, or anything beneath it, contains filtro. A
        /// node is expanded only when something beneath it matches, so a match with no matching
        /// descendants stays closed. With "journal", Journal Entry matches, so Financials is
        /// expanded and the call on the roots returns true.
        /// </summary>
        private bool ExpandirRutaDeCoincidencias(TreeNodeCollection nodes, string filtro)
        {
            bool tieneCoincidencia = false;

            foreach (TreeNode nodo in nodes)
            {
                bool coincideActual = (nodo.Text ?? "").ToLowerInvariant().Contains(filtro);
                bool coincideHijos = false;

                if (nodo.Nodes.Count > 0)
                {
                    coincideHijos = ExpandirRutaDeCoincidencias(nodo.Nodes, filtro);
                }

                if (coincideHijos)
                    nodo.Expand();

                if (coincideActual || coincideHijos)
                    tieneCoincidencia = true;
            }

            return tieneCoincidencia;
        }

        /// <summary>
        /// Depth-first, checking each parent before its children, so the first hit in display order
        /// wins. With "a", Administration is returned before any of its children. Returns null for
        /// a blank filter.
        /// </summary>
        private TreeNode BuscarPrimerNodoCoincidente(TreeNodeCollection nodes, string filtro)
        {
            if (string.IsNullOrWhiteSpace(filtro))
                return null;

            foreach (TreeNode nodo in nodes)
            {
                if ((nodo.Text ?? "").ToLowerInvariant().Contains(filtro))
                    return nodo;

                if (nodo.Nodes.Count > 0)
                {
                    TreeNode hallado = BuscarPrimerNodoCoincidente(nodo.Nodes, filtro);
                    if (hallado != null)
                        return hallado;
                }
            }

            return null;
        }

        /// <summary>
        /// Filters without force-opening matches. Only the expansion saved from the current tree is
        /// reapplied, and the first root is selected only when no node is selected.
        /// </summary>
        private void FiltrarNodosSinAlterarExpansion(string texto)
        {
            var estados = GuardarEstadosExpansion(treeMenu.Nodes);

            if (string.IsNullOrWhiteSpace(texto))
            {
                CargarNodosConEstado(_originalNodes, estados);
                return;
            }

            string filtro = texto.ToLowerInvariant();
            var resultado = new List<TreeNodeData>();

            foreach (var node in _originalNodes)
            {
                var coincidencia = FiltrarNodoRecursivo(node, filtro);
                if (coincidencia != null)
                    resultado.Add(coincidencia);
            }

            CargarNodosConEstado(resultado, estados);
        }

        /// <summary>
        /// Records IsExpanded for nodes at every depth, keyed by FullPath (the texts joined with
        /// the tree's PathSeparator). Nodes with the same path share one entry, and the last one
        /// visited wins.
        /// </summary>
        private Dictionary<string, bool> GuardarEstadosExpansion(TreeNodeCollection nodes)
        {
            var estados = new Dictionary<string, bool>();

            foreach (TreeNode nodo in nodes)
            {
                GuardarEstadoNodo(nodo, estados);
            }

            return estados;
        }

        private void GuardarEstadoNodo(TreeNode node, Dictionary<string, bool> estados)
        {
            string ruta = ObtenerRutaNodo(node);

            estados[ruta] = node.IsExpanded;

            foreach (TreeNode child in node.Nodes)
            {
                GuardarEstadoNodo(child, estados);
            }
        }

        private void CargarNodosConEstado(List<TreeNodeData> items, Dictionary<string, bool> estadosExpansion)
        {
            treeMenu.BeginUpdate();
            treeMenu.Nodes.Clear();

            if (items != null)
            {
                foreach (var item in items)
                {
                    TreeNode nodo = CrearNodo(item);
                    treeMenu.Nodes.Add(nodo);
                }
            }

            RestaurarEstadosExpansion(treeMenu.Nodes, estadosExpansion);

            if (treeMenu.Nodes.Count > 0 && treeMenu.SelectedNode == null)
                treeMenu.SelectedNode = treeMenu.Nodes[0];

            treeMenu.EndUpdate();
            treeMenu.Invalidate();
        }

        private void RestaurarEstadosExpansion(TreeNodeCollection nodes, Dictionary<string, bool> estados)
        {
            foreach (TreeNode nodo in nodes)
            {
                RestaurarEstadoNodo(nodo, estados);
            }
        }

        /// <summary>
        /// A node opens only if its path was saved as expanded. Paths not in the dictionary stay
        /// closed, because newly built nodes start collapsed. The recursion reaches every depth.
        /// </summary>
        private void RestaurarEstadoNodo(TreeNode node, Dictionary<string, bool> estados)
        {
            string ruta = ObtenerRutaNodo(node);

            if (estados.ContainsKey(ruta) && estados[ruta])
                node.Expand();

            foreach (TreeNode child in node.Nodes)
            {
                RestaurarEstadoNodo(child, estados);
            }
        }

        /// <summary>
        /// The single place that defines the key for saved expansion states; saving and restoring
        /// must use the same key.
        /// </summary>
        private string ObtenerRutaNodo(TreeNode node)
        {
            return node.FullPath;
        }

        /// <summary>
        /// Moves the selection without rebuilding or expanding anything. Blank text selects the
        /// first root, or nothing if the tree is empty. Other text selects the first visible match
        /// and scrolls it into view; if no visible node matches, the selection stays as it is.
        /// </summary>
        private void BuscarSinExpandir(string texto)
        {
            if (string.IsNullOrWhiteSpace(texto))
            {
                treeMenu.SelectedNode = treeMenu.Nodes.Count > 0 ? treeMenu.Nodes[0] : null;
                treeMenu.Invalidate();
                return;
            }

            string filtro = texto.ToLowerInvariant();
            TreeNode nodoEncontrado = BuscarPrimerNodoVisible(treeMenu.Nodes, filtro);

            if (nodoEncontrado != null)
            {
                treeMenu.SelectedNode = nodoEncontrado;
                nodoEncontrado.EnsureVisible();
            }

            treeMenu.Invalidate();
        }

        /// <summary>
        /// Descends only into expanded nodes, so text under a closed parent is never found. Each
        /// parent is checked before its children.
        /// </summary>
        private TreeNode BuscarPrimerNodoVisible(TreeNodeCollection nodes, string filtro)
        {
            foreach (TreeNode nodo in nodes)
            {
                if ((nodo.Text ?? "").ToLowerInvariant().Contains(filtro))
                    return nodo;

                if (nodo.IsExpanded && nodo.Nodes.Count > 0)
                {
                    TreeNode hallado = BuscarPrimerNodoVisible(nodo.Nodes, filtro);
                    if (hallado != null)
                        return hallado;
                }
            }

            return null;
        }
        /// <summary>
        /// Repaints only the selected node's bounds rather than the whole tree.
        /// </summary>
        private void treeMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
                treeMenu.Invalidate(e.Node.Bounds);
        }

        /// <summary>
        /// Any mouse button selects the node. In expanded mode, a click inside the arrow box of a
        /// node with children toggles it, and clicks elsewhere on the row only select. Collapsed
        /// mode draws no arrow, so there is no toggle. The toggle runs before MenuNodeClicked, so
        /// handlers see the new state.
        /// </summary>
        private void treeMenu_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeMenu.SelectedNode = e.Node;

            if (!_collapsed)
            {
                Rectangle glyphRect = ObtenerGlyphRect(e.Node);

                if (e.Node.Nodes.Count > 0 && glyphRect.Contains(e.Location))
                {
                    if (e.Node.IsExpanded)
                        e.Node.Collapse();
                    else
                        e.Node.Expand();
                }
            }

            MenuNodeClicked?.Invoke(this, e);

            // Repaints the full row width, because the highlight spans the whole row and not just
            // the node's text bounds.
            Rectangle rowRect = new Rectangle(
                0,
                e.Node.Bounds.Top,
                treeMenu.Width,
                treeMenu.ItemHeight);

            treeMenu.Invalidate(rowRect);
        }
        /// <summary>
        /// Tracks the hovered node. When it changes, only the old and new rows are invalidated, so
        /// the hover colour moves without a full repaint. GetNodeAt returns null over the empty
        /// space below the last row.
        /// </summary>
        private void treeMenu_MouseMove(object sender, MouseEventArgs e)
        {
            TreeNode anterior = _hoverNode;
            TreeNode actual = treeMenu.GetNodeAt(e.Location);

            if (!ReferenceEquals(anterior, actual))
            {
                _hoverNode = actual;

                if (anterior != null)
                {
                    treeMenu.Invalidate(new Rectangle(
                        0,
                        anterior.Bounds.Top,
                        treeMenu.Width,
                        treeMenu.ItemHeight));
                }

                if (actual != null)
                {
                    treeMenu.Invalidate(new Rectangle(
                        0,
                        actual.Bounds.Top,
                        treeMenu.Width,
                        treeMenu.ItemHeight));
                }
            }
        }

        /// <summary>
        /// Clears hover and tooltip state when the pointer leaves, then repaints the whole tree so
        /// no row keeps the hover colour.
        /// </summary>
        private void treeMenu_MouseLeave(object sender, EventArgs e)
        {
            _hoverNode = null;
            _lastTooltipNode = null;
            toolTipMenu.SetToolTip(treeMenu, "");
            treeMenu.Invalidate();
        }

        /// <summary>
        /// Paints each row itself: the background first, then a centred icon when collapsed, or the
        /// arrow, icon and text when expanded. Selected takes precedence over hover, and hover over
        /// normal. Each colour falls back to a fixed value when Colors is null, and hover changes
        /// only the background, not the text.
        /// </summary>
        private void treeMenu_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (e.Node == null) return;

            Graphics g = e.Graphics;

            // Two pixels come off the row width whenever the system reports a vertical scrollbar
            // width, which it normally does.
            int rowWidth = treeMenu.ClientSize.Width - (SystemInformation.VerticalScrollBarWidth > 0 ? 2 : 0);

            Rectangle rowRect = new Rectangle(
                0,
                e.Bounds.Top,
                rowWidth,
                treeMenu.ItemHeight);

            bool seleccionado = ReferenceEquals(treeMenu.SelectedNode, e.Node);
            bool hover = ReferenceEquals(_hoverNode, e.Node);

            Color backColor = _colors?.NodoNormal ?? Color.FromArgb(30, 92, 126);
            Color textColor = _colors?.TextoNormal ?? Color.WhiteSmoke;

            if (seleccionado)
            {
                backColor = _colors?.NodoSeleccionado ?? Color.FromArgb(0, 133, 211);
                textColor = _colors?.TextoSeleccionado ?? Color.White;
            }
            else if (hover)
            {
                backColor = _colors?.NodoHover ?? Color.FromArgb(42, 106, 141);
            }

            using (SolidBrush bg = new SolidBrush(backColor))
            {
                g.FillRectangle(bg, rowRect);
            }

            // Collapsed mode centres the 16-pixel icon in the area left of the scrollbar width, or
            // in the full client width if that area is under 20 pixels. With a 50-pixel client and
            // a 17-pixel scrollbar, iconX is (33 − 16) / 2 = 8; with 36-pixel rows, iconY is the
            // row top + 10.
            if (_collapsed)
            {
                int panelAncho = treeMenu.ClientSize.Width - SystemInformation.VerticalScrollBarWidth;

                if (panelAncho < 20)
                    panelAncho = treeMenu.ClientSize.Width;

                int iconX = (panelAncho - 16) / 2;
                int iconY = e.Bounds.Top + (treeMenu.ItemHeight - 16) / 2;

                // A negative or out-of-range image index draws no icon instead of throwing.
                if (treeMenu.ImageList != null && e.Node.ImageIndex >= 0 && e.Node.ImageIndex < treeMenu.ImageList.Images.Count)
                {
                    g.DrawImage(treeMenu.ImageList.Images[e.Node.ImageIndex], new Rectangle(iconX, iconY, 16, 16));
                }
            }
            else
            {
                // Expanded mode advances from x = 8 + 20 × level. At level 0 the arrow is at 8,
                // the icon at 24 and the text from 46; at level 1 they are at 28, 44 and 66. The
                // icon sits at the row top + 6, centring 16 pixels in a 28-pixel row. The text
                // gets rowWidth − x − 6 pixels and ends in an ellipsis when it does not fit.
                int indentAmount = 20;
                int x = 8 + (e.Node.Level * indentAmount);

                if (e.Node.Nodes.Count > 0)
                {
                    Rectangle glyphRect = new Rectangle(x, e.Bounds.Top + 9, 10, 10);
                    // The arrow uses the text colour, so it follows the selected or normal
                    // contrast of the row.
                    DibujarFlecha(g, glyphRect, e.Node.IsExpanded, textColor);
                }

                x += 16;

                if (treeMenu.ImageList != null && e.Node.ImageIndex >= 0 && e.Node.ImageIndex < treeMenu.ImageList.Images.Count)
                {
                    g.DrawImage(treeMenu.ImageList.Images[e.Node.ImageIndex], new Rectangle(x, e.Bounds.Top + 6, 16, 16));
                }

                x += 22;

                Rectangle textRect = new Rectangle(x, e.Bounds.Top + 4, rowWidth - x - 6, treeMenu.ItemHeight - 4);

                TextRenderer.DrawText(
                    g,
                    e.Node.Text,
                    treeMenu.Font,
                    textRect,
                    textColor,
                    TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
            }
        }
        /// <summary>
        /// Draws the magnifier into the 18×18 box, anti-aliased: a 10-pixel circle at (2, 2) and a
        /// handle from (10, 10) to (15, 15).
        /// </summary>
        private void picSearch_Paint(object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.Gray, 1.6f))
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.DrawEllipse(pen, 2, 2, 10, 10);
                e.Graphics.DrawLine(pen, 10, 10, 15, 15);
            }
        }

        /// <summary>
        /// Disposes the components container, which owns imageListMenu; the base class disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }






        /// <summary>
        /// Preset palettes to assign to Colors. Dark and SilverDark use the same background and
        /// hover colours and differ in the selection, text and tab shades. In every preset, both
        /// inactive tab backgrounds are Transparent.
        /// </summary>
        public static class TemaSidebar
        {
            /// <summary>
            /// Each theme property returns one shared SidebarColors instance, so comparing
            /// sidebar.Colors with a theme tells which theme is applied.
            /// </summary>
            public static SidebarColors AzulERP { get; } = new SidebarColors
            {
                FondoGeneral = Color.FromArgb(24, 79, 109),
                FondoHeader = Color.FromArgb(20, 69, 95),
                FondoBusqueda = Color.White,
                FondoTree = Color.FromArgb(30, 92, 126),

                NodoNormal = Color.FromArgb(30, 92, 126),
                NodoHover = Color.FromArgb(42, 106, 141),
                NodoSeleccionado = Color.FromArgb(0, 133, 211),

                TextoNormal = Color.FromArgb(230, 235, 240),
                TextoSeleccionado = Color.White,

                TabActivo = Color.FromArgb(33, 95, 128),
                TabInactivo = Color.Gainsboro,

                IconoNormal = Color.FromArgb(230, 235, 240),
                IconoSeleccionado = Color.White,
                IconoBusqueda = Color.Gray,

                ModulesBackColorActivo = Color.FromArgb(33, 95, 128),
                ModulesBackColorInactivo = Color.Transparent,
                DragRelateBackColorActivo = Color.FromArgb(33, 95, 128),
                DragRelateBackColorInactivo = Color.Transparent,

                ModulesForeColorActivo = Color.White,
                ModulesForeColorInactivo = Color.Gainsboro,
                DragRelateForeColorActivo = Color.White,
                DragRelateForeColorInactivo = Color.Gainsboro
            };

            public static SidebarColors Dark { get; } = new SidebarColors
            {
                FondoGeneral = Color.FromArgb(30, 30, 30),
                FondoHeader = Color.FromArgb(45, 45, 45),
                FondoBusqueda = Color.FromArgb(60, 60, 60),
                FondoTree = Color.FromArgb(37, 37, 38),

                NodoNormal = Color.FromArgb(37, 37, 38),
                NodoHover = Color.FromArgb(63, 63, 70),
                NodoSeleccionado = Color.FromArgb(0, 122, 204),

                TextoNormal = Color.Gainsboro,
                TextoSeleccionado = Color.White,

                TabActivo = Color.FromArgb(63, 63, 70),
                TabInactivo = Color.Gray,

                IconoNormal = Color.Gainsboro,
                IconoSeleccionado = Color.White,
                IconoBusqueda = Color.Silver,

                ModulesBackColorActivo = Color.FromArgb(63, 63, 70),
                ModulesBackColorInactivo = Color.Transparent,
                DragRelateBackColorActivo = Color.FromArgb(63, 63, 70),
                DragRelateBackColorInactivo = Color.Transparent,

                ModulesForeColorActivo = Color.White,
                ModulesForeColorInactivo = Color.Gray,
                DragRelateForeColorActivo = Color.White,
                DragRelateForeColorInactivo = Color.Gray
            };

            /// <summary>
            /// Light palette whose selected rows use a grey (210, 210, 210) with black text instead
            /// of a saturated colour.
            /// </summary>
            public static SidebarColors SilverWhite { get; } = new SidebarColors
            {
                FondoGeneral = Color.FromArgb(245, 245, 245),
                FondoHeader = Color.FromArgb(230, 230, 230),
                FondoBusqueda = Color.White,
                FondoTree = Color.FromArgb(250, 250, 250),

                NodoNormal = Color.FromArgb(250, 250, 250),
                NodoHover = Color.FromArgb(230, 230, 230),
                NodoSeleccionado = Color.FromArgb(210, 210, 210),

                TextoNormal = Color.FromArgb(50, 50, 50),
                TextoSeleccionado = Color.Black,

                TabActivo = Color.FromArgb(200, 200, 200),
                TabInactivo = Color.FromArgb(120, 120, 120),

                IconoNormal = Color.FromArgb(90, 90, 90),
                IconoSeleccionado = Color.Black,
                IconoBusqueda = Color.FromArgb(120, 120, 120),

                ModulesBackColorActivo = Color.FromArgb(200, 200, 200),
                ModulesBackColorInactivo = Color.Transparent,
                DragRelateBackColorActivo = Color.FromArgb(200, 200, 200),
                DragRelateBackColorInactivo = Color.Transparent,

                ModulesForeColorActivo = Color.Black,
                ModulesForeColorInactivo = Color.FromArgb(120, 120, 120),
                DragRelateForeColorActivo = Color.Black,
                DragRelateForeColorInactivo = Color.FromArgb(120, 120, 120)
            };

            /// <summary>
            /// Dark counterpart of Bee. Its selected rows and active tabs use the amber (255, 193,
            /// 7) that Bee uses as its general background.
            /// </summary>
            public static SidebarColors BeeDark { get; } = new SidebarColors
            {
                FondoGeneral = Color.FromArgb(40, 40, 0),
                FondoHeader = Color.FromArgb(55, 55, 0),
                FondoBusqueda = Color.FromArgb(70, 70, 0),
                FondoTree = Color.FromArgb(45, 45, 0),

                NodoNormal = Color.FromArgb(45, 45, 0),
                NodoHover = Color.FromArgb(70, 70, 0),
                NodoSeleccionado = Color.FromArgb(255, 193, 7),

                TextoNormal = Color.FromArgb(255, 244, 200),
                TextoSeleccionado = Color.Black,

                TabActivo = Color.FromArgb(255, 193, 7),
                TabInactivo = Color.FromArgb(180, 180, 120),

                IconoNormal = Color.FromArgb(255, 244, 200),
                IconoSeleccionado = Color.Black,
                IconoBusqueda = Color.FromArgb(220, 220, 180),

                ModulesBackColorActivo = Color.FromArgb(255, 193, 7),
                ModulesBackColorInactivo = Color.Transparent,
                DragRelateBackColorActivo = Color.FromArgb(255, 193, 7),
                DragRelateBackColorInactivo = Color.Transparent,

                ModulesForeColorActivo = Color.Black,
                ModulesForeColorInactivo = Color.FromArgb(180, 180, 120),
                DragRelateForeColorActivo = Color.Black,
                DragRelateForeColorInactivo = Color.FromArgb(180, 180, 120)
            };

            public static SidebarColors Bee { get; } = new SidebarColors
            {
                FondoGeneral = Color.FromArgb(255, 193, 7),
                FondoHeader = Color.FromArgb(255, 179, 0),
                FondoBusqueda = Color.White,
                FondoTree = Color.FromArgb(255, 213, 79),

                NodoNormal = Color.FromArgb(255, 213, 79),
                NodoHover = Color.FromArgb(255, 224, 130),
                NodoSeleccionado = Color.FromArgb(255, 160, 0),

                TextoNormal = Color.FromArgb(40, 40, 40),
                TextoSeleccionado = Color.Black,

                TabActivo = Color.FromArgb(255, 160, 0),
                TabInactivo = Color.FromArgb(80, 80, 80),

                IconoNormal = Color.FromArgb(60, 60, 60),
                IconoSeleccionado = Color.Black,
                IconoBusqueda = Color.Gray,

                ModulesBackColorActivo = Color.FromArgb(255, 160, 0),
                ModulesBackColorInactivo = Color.Transparent,
                DragRelateBackColorActivo = Color.FromArgb(255, 160, 0),
                DragRelateBackColorInactivo = Color.Transparent,

                ModulesForeColorActivo = Color.Black,
                ModulesForeColorInactivo = Color.FromArgb(80, 80, 80),
                DragRelateForeColorActivo = Color.Black,
                DragRelateForeColorInactivo = Color.FromArgb(80, 80, 80)
            };

            public static SidebarColors SilverDark { get; } = new SidebarColors
            {
                FondoGeneral = Color.FromArgb(30, 30, 30),
                FondoHeader = Color.FromArgb(45, 45, 45),
                FondoBusqueda = Color.FromArgb(60, 60, 60),
                FondoTree = Color.FromArgb(37, 37, 38),

                NodoNormal = Color.FromArgb(37, 37, 38),
                NodoHover = Color.FromArgb(63, 63, 70),
                NodoSeleccionado = Color.FromArgb(90, 90, 90),

                TextoNormal = Color.FromArgb(220, 220, 220),
                TextoSeleccionado = Color.White,

                TabActivo = Color.FromArgb(70, 70, 70),
                TabInactivo = Color.FromArgb(150, 150, 150),

                IconoNormal = Color.FromArgb(220, 220, 220),
                IconoSeleccionado = Color.White,
                IconoBusqueda = Color.FromArgb(190, 190, 190),

                ModulesBackColorActivo = Color.FromArgb(70, 70, 70),
                ModulesBackColorInactivo = Color.Transparent,
                DragRelateBackColorActivo = Color.FromArgb(70, 70, 70),
                DragRelateBackColorInactivo = Color.Transparent,

                ModulesForeColorActivo = Color.White,
                ModulesForeColorInactivo = Color.FromArgb(150, 150, 150),
                DragRelateForeColorActivo = Color.White,
                DragRelateForeColorInactivo = Color.FromArgb(150, 150, 150)
            };
        }







    }
}
