using System.Windows.Forms;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Base of the report forms: their "Excel" export asks for a file and writes the grid to it.
    /// </summary>
    public class FormularioExportable : Form
    {
        protected void ExportarDataGridViewExcel(DataGridView grid)
        {
            SaveFileDialog sfd = new SaveFileDialog()
            {
                Filter = "Libro de Excel (*.xlsx)|*.xlsx",
                FileName = "_",
                Title = "Exportar a Excel"
            };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                ExcelOpenXmlHelper.ExportarDataGridView(grid, sfd.FileName, Text);
            }
        }
    }
}
