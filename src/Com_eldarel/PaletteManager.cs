/*
 * Keeps a process-wide list of command palettes and pushes a named theme to them. Register adds a
 * palette once, hooks its Disposed event so disposal removes it again, and applies the current
 * theme name straight away. ApplyThemeToAll stores a new name and reapplies it to each live
 * registered palette. ApplyThemeToControl also stores the name, but reaches palettes by walking a
 * control subtree, whether they are registered or not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.Com_eldarel
{
    public static class PaletteManager
    {
        private static readonly List<EnterpriseCommandPalette> _registeredPalettes = new List<EnterpriseCommandPalette>();

        public static string CurrentThemeName { get; private set; } = "BeeDark";

        public static void Register(EnterpriseCommandPalette palette)
        {
            if (palette == null) return;

            if (!_registeredPalettes.Contains(palette))
            {
                _registeredPalettes.Add(palette);
                palette.Disposed += Palette_Disposed;
            }

            // This runs even for a palette already in the list, so registering twice reapplies the
            // theme without adding a second Disposed handler.
            palette.ApplyTheme(CurrentThemeName);
        }

        public static void Unregister(EnterpriseCommandPalette palette)
        {
            if (palette == null) return;
            if (_registeredPalettes.Contains(palette))
            {
                _registeredPalettes.Remove(palette);
                palette.Disposed -= Palette_Disposed;
            }
        }

        private static void Palette_Disposed(object sender, EventArgs e)
        {
            if (sender is EnterpriseCommandPalette palette)
                Unregister(palette);
        }

        public static void ApplyThemeToAll(string themeName)
        {
            CurrentThemeName = themeName;

            // The loop runs over a snapshot. A palette disposed during the loop unregisters
            // itself, which would change the list mid-enumeration, and List<T> rejects that with
            // an exception.
            var palettesToApply = _registeredPalettes.ToList();
            foreach (var p in palettesToApply)
            {
                if (p != null && !p.IsDisposed)
                    p.ApplyTheme(themeName);
            }
        }

        public static void ApplyThemeToControl(Control rootControl, string themeName)
        {
            // A null root returns before CurrentThemeName is touched, so the stored name stays as
            // it was.
            if (rootControl == null) return;

            CurrentThemeName = themeName;
            var paletteControls = GetAllControls(rootControl).OfType<EnterpriseCommandPalette>();
            foreach (var p in paletteControls)
            {
                p.ApplyTheme(themeName);
            }
        }

        private static IEnumerable<Control> GetAllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control subChild in GetAllControls(child))
                    yield return subChild;
            }
        }
    }
}
