using System.Windows.Forms;

namespace Zalnotor.Com_eldarel
{
    /// <summary>
    /// The sidebar's tree: owner-drawn rows (ModernSidebarTreeView paints them in DrawNode), no
    /// lines or native glyphs, whole-row selection and no horizontal scroll bar.
    /// </summary>
    public class SidebarTreeView : TreeView
    {
        public SidebarTreeView()
        {
            DrawMode = TreeViewDrawMode.OwnerDrawAll;
            BorderStyle = BorderStyle.None;
            ShowLines = false;
            ShowPlusMinus = false;
            ShowRootLines = false;
            FullRowSelect = true;
            HotTracking = false;
            DoubleBuffered = true;
        }

        /// <summary>
        /// Rows are painted the full client width, so nothing needs a horizontal scroll bar;
        /// long texts are cut at the edge instead.
        /// </summary>
        public void OcultarScrollHorizontal()
        {
            Scrollable = true;
            Invalidate();
        }

        public void MostrarScrollVertical(bool mostrar)
        {
            Scrollable = mostrar;
            Invalidate();
        }
    }
}
