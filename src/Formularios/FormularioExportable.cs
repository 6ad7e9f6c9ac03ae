using System;
using System.Collections.Generic;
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

        /// <summary>
        /// Mono's DataGridView keeps its old columns and rows when the DataSource of the
        /// BindingSource it shows is replaced (the report forms do that on every run), and it does
        /// not move its current cell to the row a BindingSource.AddNew makes current (the totals
        /// grids write to DGTotales.CurrentCell's row). So under Mono each grid is bound again to
        /// its BindingSource when that happens, and its current cell follows the position.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Type.GetType("Mono.Runtime") == null) return;
            var pendientes = new Stack<Control>();
            pendientes.Push(this);
            while (pendientes.Count > 0)
            {
                foreach (Control c in pendientes.Pop().Controls)
                {
                    pendientes.Push(c);
                    if (c is DataGridView grid)
                    {
                        grid.DataSourceChanged += (s, a) => SeguirBindingSource(grid);
                        SeguirBindingSource(grid);
                    }
                }
            }
        }

        private readonly HashSet<Tuple<DataGridView, BindingSource>> seguidos = new HashSet<Tuple<DataGridView, BindingSource>>();

        private void SeguirBindingSource(DataGridView grid)
        {
            if (!(grid.DataSource is BindingSource bs) || !seguidos.Add(Tuple.Create(grid, bs))) return;
            bs.DataSourceChanged += (s, a) =>
            {
                if (grid.DataSource != bs) return;
                grid.DataSource = null;
                grid.DataSource = bs;
            };
            bs.PositionChanged += (s, a) => SeguirPosicion(grid, bs);
            bs.ListChanged += (s, a) => SeguirPosicion(grid, bs);
        }

        private static void SeguirPosicion(DataGridView grid, BindingSource bs)
        {
            if (grid.DataSource != bs || bs.Position < 0 || bs.Position >= grid.RowCount) return;
            if (grid.CurrentCell != null && grid.CurrentCell.RowIndex == bs.Position) return;
            foreach (DataGridViewColumn columna in grid.Columns)
            {
                if (!columna.Visible) continue;
                grid.CurrentCell = grid.Rows[bs.Position].Cells[columna.Index];
                return;
            }
        }
    }
}
