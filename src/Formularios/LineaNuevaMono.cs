using System.ComponentModel;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Under .NET a DataGridView bound to a BindingSource moves its current cell to the row that
    /// AddNew adds (the lines navigator's "+", or a document's lines being loaded). Mono's grid
    /// stays where it was, yet the document forms write the new line through CurrentCell right
    /// after AddNew; this moves the grid to the new row as .NET does.
    /// </summary>
    internal static class LineaNuevaMono
    {
        public static void Seguir(DataGridView grid, BindingSource origen)
        {
            origen.ListChanged += (s, e) =>
            {
                if (e.ListChangedType != ListChangedType.ItemAdded || e.NewIndex >= grid.Rows.Count) return;
                if (grid.CurrentCell != null && grid.CurrentCell.RowIndex == e.NewIndex) return;
                foreach (DataGridViewColumn columna in grid.Columns)
                {
                    if (columna.Visible)
                    {
                        grid.CurrentCell = grid.Rows[e.NewIndex].Cells[columna.Index];
                        break;
                    }
                }
            };
        }
    }
}
