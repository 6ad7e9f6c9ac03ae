/*
 * Opens the record behind the selected history-grid row: the button handler reads that row's
 * table, form document and internal sequence values and passes them to pasado, while Dispose
 * releases the designer's components.
 */
namespace Zalnotor.Formularios
{
    public partial class IngresosBancarios : System.Windows.Forms.Form
    {
        private void BtVerForm_Click(object sender, System.EventArgs e)
        {
            // An empty grid has no current cell to read, so the click then does nothing.
            if (dataGHisto.RowCount != 0)
            {
                string _dtaPara = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string _dtaTabla = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string _dtaNumReg = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                // Arguments go as table, form document, then sequence, not in the order they were
                // read.
                pasado.Invoke("FormTF", true, _dtaTabla, _dtaPara, _dtaNumReg);
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // components stays null when no designer components were created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
