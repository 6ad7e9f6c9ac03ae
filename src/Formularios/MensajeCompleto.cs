using System.Drawing;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Shows a long message (Consulta) in a scrollable read-only box, for lists that do not fit a
    /// MessageBox, such as the documents that still use a record that cannot be deleted.
    /// </summary>
    public class MensajeCompleto : Form
    {
        private readonly TextBox txMensaje = new TextBox
        {
            Dock = DockStyle.Fill,
            Multiline = true,
            ReadOnly = true,
            ScrollBars = ScrollBars.Both
        };

        public string Consulta
        {
            get { return txMensaje.Text; }
            set { txMensaje.Text = value; }
        }

        public MensajeCompleto()
        {
            Text = "Mensaje";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(560, 400);
            var btCerrar = new Button { Text = "Cerrar", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(txMensaje);
            Controls.Add(btCerrar);
            AcceptButton = btCerrar;
        }
    }
}
