using System.ComponentModel;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// DataGridView bound to a BindingSource that follows it as .NET's grid does; Mono's grid does
    /// not in two cases the forms rely on:
    /// - BSx.AddNew() and then DG.Rows[DG.CurrentCell.RowIndex]: .NET makes the new row the current
    ///   one; Mono leaves the current cell where it was (null on the first row).
    /// - BSx.DataSource = table with DG.DataSource already BSx: .NET generates the columns of the
    ///   new table; Mono keeps the old ones (none at first).
    /// </summary>
    public class DataGridViewEnlazado : DataGridView
    {
        private IBindingList lista;

        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            if (lista != null) lista.ListChanged -= Lista_ListChanged;
            lista = DataSource as IBindingList;
            if (lista != null) lista.ListChanged += Lista_ListChanged;
            base.OnDataSourceChanged(e);
        }

        private void Lista_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged && AutoGenerateColumns)
            {
                object origen = DataSource;
                DataSource = null;
                DataSource = origen;
                return;
            }
            if (e.ListChangedType != ListChangedType.ItemAdded || e.NewIndex < 0 || e.NewIndex >= Rows.Count) return;
            if (CurrentCell != null && CurrentCell.RowIndex == e.NewIndex) return;
            int columna = CurrentCell != null ? CurrentCell.ColumnIndex : -1;
            for (int c = 0; columna < 0 && c < ColumnCount; c++)
                if (Columns[c].Visible) columna = c;
            if (columna >= 0) CurrentCell = Rows[e.NewIndex].Cells[columna];
        }
    }
}
