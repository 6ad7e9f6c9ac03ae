using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Short notice shown while a document loads or after a lookup resolves; it closes itself
    /// after a moment, whether shown with Show or ShowDialog.
    /// </summary>
    public class Timelap : Form
    {
        private readonly Timer cierre = new Timer { Interval = 800 };

        public Timelap()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Size = new Size(220, 60);
            BackColor = Color.FromArgb(33, 47, 61);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = "Procesando...",
                ForeColor = Color.White,
                TextAlign = ContentAlignment.MiddleCenter
            });
            cierre.Tick += (s, e) => { cierre.Stop(); Close(); };
            Shown += (s, e) => cierre.Start();
        }
    }
}
