/*
 * Holds the colour set a sidebar is drawn with: one settable Color per drawn part and state, with
 * no checks between them. A new instance has every colour at Color.Empty until assigned.
 */
using System.Drawing;

namespace Zalnotor.Com_eldarel
{
    public class SidebarColors
    {
        public Color FondoGeneral { get; set; }
        public Color FondoHeader { get; set; }
        public Color FondoBusqueda { get; set; }
        public Color FondoTree { get; set; }
        public Color NodoNormal { get; set; }
        public Color NodoHover { get; set; }
        public Color NodoSeleccionado { get; set; }
        public Color TextoNormal { get; set; }
        public Color TextoSeleccionado { get; set; }
        public Color TabActivo { get; set; }
        public Color TabInactivo { get; set; }
        public Color IconoNormal { get; set; }
        public Color IconoSeleccionado { get; set; }
        public Color IconoBusqueda { get; set; }
        /// <summary>
        /// Separate back and fore colours for the Modules and DragRelate tabs, one pair for the
        /// active state and one for the inactive state.
        /// </summary>
        public Color ModulesBackColorActivo { get; set; }
        public Color ModulesBackColorInactivo { get; set; }
        public Color DragRelateBackColorActivo { get; set; }
        public Color DragRelateBackColorInactivo { get; set; }
        public Color ModulesForeColorActivo { get; set; }
        public Color ModulesForeColorInactivo { get; set; }
        public Color DragRelateForeColorActivo { get; set; }
        public Color DragRelateForeColorInactivo { get; set; }
    }
}
