using System.ComponentModel;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Grid for the forms that append rows through their BindingSource (BSx.AddNew()) and then
    /// fill the row at DG.CurrentCell.RowIndex. Under .NET AddNew moves the current row to the new
    /// item; Mono's BindingSource/DataGridView leave the current cell where it was (null on the
    /// first row). This grid makes the row of an item added to its data source the current one,
    /// as .NET does.
    /// </summary>
    public class DataGridViewFilaNueva : DataGridView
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
            if (e.ListChangedType != ListChangedType.ItemAdded || e.NewIndex < 0 || e.NewIndex >= Rows.Count) return;
            if (CurrentCell != null && CurrentCell.RowIndex == e.NewIndex) return;
            int columna = CurrentCell != null ? CurrentCell.ColumnIndex : -1;
            for (int c = 0; columna < 0 && c < ColumnCount; c++)
                if (Columns[c].Visible) columna = c;
            if (columna >= 0) CurrentCell = Rows[e.NewIndex].Cells[columna];
        }
    }
}
