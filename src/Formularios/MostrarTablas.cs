using System;
using System.Data;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Shows a table (ver_tabala) in a grid; rows the user removes leave the table itself, so the
    /// caller sees what is left after the dialog closes.
    /// </summary>
    public partial class MostrarTablas : Form
    {
        public DataTable ver_tabala = new DataTable();

        public MostrarTablas()
        {
            InitializeComponent();
        }

        private void MostrarTablas_Load(object sender, EventArgs e)
        {
            DGTabla.DataSource = ver_tabala;
        }

        private void btQuitar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in DGTabla.SelectedRows)
            {
                if (r.DataBoundItem is DataRowView v) v.Row.Delete();
            }
            ver_tabala.AcceptChanges();
        }

        private void btCerrar_Click(object sender, EventArgs e)
        {
            ver_tabala.AcceptChanges();
            Close();
        }
    }
}
