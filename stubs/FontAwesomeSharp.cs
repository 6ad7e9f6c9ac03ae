// Stand-in for FontAwesome.Sharp (IconButton: a Button showing a Font Awesome glyph), which no
// registry here serves. The icon font is not shipped: IconButton is a plain Button that keeps the
// icon settings a designer gives it.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None
    }

    public enum IconFont
    {
        Auto,
        Solid,
        Regular,
        Brands
    }

    public class IconButton : Button
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; } = Color.Black;
        public int IconSize { get; set; } = 48;
        public IconFont IconFont { get; set; }
    }
}
