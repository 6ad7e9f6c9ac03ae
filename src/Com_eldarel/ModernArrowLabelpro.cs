using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Zalnotor.Com_eldarel
{
    /// <summary>
    /// Link-like label: an optional left icon drawn in IconColor, the text, and a chevron in
    /// ArrowColor at the right. Under the mouse it takes HoverBackColor and HoverBorderColor, and
    /// goes back to NormalBackColor and BorderColor when the mouse leaves.
    /// </summary>
    public class ModernArrowLabelpro : Control
    {
        private Color _arrowColor = Color.FromArgb(217, 119, 6);
        private Color _borderColor = Color.Transparent;
        private Color _hoverBackColor = Color.FromArgb(248, 250, 252);
        private Color _hoverBorderColor = Color.FromArgb(226, 232, 240);
        private Color _iconColor = Color.FromArgb(59, 130, 246);
        private Color _normalBackColor = Color.Transparent;
        private Image _leftIcon;
        private bool _hover;

        private const int TamIcono = 16;

        public ModernArrowLabelpro()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Size = new Size(113, 34);
        }

        public Color ArrowColor { get => _arrowColor; set { _arrowColor = value; Invalidate(); } }
        public Color BorderColor { get => _borderColor; set { _borderColor = value; Invalidate(); } }
        public Color HoverBackColor { get => _hoverBackColor; set { _hoverBackColor = value; Invalidate(); } }
        public Color HoverBorderColor { get => _hoverBorderColor; set { _hoverBorderColor = value; Invalidate(); } }
        public Color IconColor { get => _iconColor; set { _iconColor = value; Invalidate(); } }
        public Color NormalBackColor { get => _normalBackColor; set { _normalBackColor = value; Invalidate(); } }
        public Image LeftIcon { get => _leftIcon; set { _leftIcon = value; Invalidate(); } }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _hover = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hover = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);

            Color fondo = _hover ? _hoverBackColor : _normalBackColor;
            Color borde = _hover ? _hoverBorderColor : _borderColor;
            using (SolidBrush b = new SolidBrush(fondo))
                g.FillRectangle(b, rect);
            if (borde.A > 0)
                using (Pen p = new Pen(borde))
                    g.DrawRectangle(p, rect);

            int x = 8;
            if (_leftIcon != null)
            {
                DibujarIcono(g, _leftIcon, new Rectangle(x, (Height - TamIcono) / 2, TamIcono, TamIcono));
                x += TamIcono + 6;
            }

            Rectangle areaTexto = new Rectangle(x, 0, Math.Max(0, Width - x - 22), Height);
            TextRenderer.DrawText(g, Text, Font, areaTexto, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);

            // Chevron pointing right, 5 px wide and 10 px high, 10 px from the right edge.
            int cx = Width - 15, cy = Height / 2;
            using (Pen flecha = new Pen(_arrowColor, 2f))
            {
                g.DrawLine(flecha, cx, cy - 5, cx + 5, cy);
                g.DrawLine(flecha, cx + 5, cy, cx, cy + 5);
            }
        }

        private void DibujarIcono(Graphics g, Image icono, Rectangle destino)
        {
            var matriz = new ColorMatrix(new[]
            {
                new float[] { 0, 0, 0, 0, 0 },
                new float[] { 0, 0, 0, 0, 0 },
                new float[] { 0, 0, 0, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { _iconColor.R / 255f, _iconColor.G / 255f, _iconColor.B / 255f, 0, 1 }
            });
            using (var atributos = new ImageAttributes())
            {
                atributos.SetColorMatrix(matriz);
                g.DrawImage(icono, destino, 0, 0, icono.Width, icono.Height, GraphicsUnit.Pixel, atributos);
            }
        }
    }
}
