/*
 * Handles the history grid and document grid of this form: after a sort it highlights cancelled
 * rows, it hands document identifiers to the pasado delegate to open other screens, and it stamps
 * the chosen client onto the current document line. Client data lives in the text boxes and must
 * be filled before a line is entered.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class DepositosTraslados : Form
    {
        private void dataGHisto_Sorted(object sender, EventArgs e)
        {

            // Only rows whose ESTADO is ANULADA are recolored; other rows keep whatever back color
            // they already have.
            foreach (DataGridViewRow row in dataGHisto.Rows)

            {

                // The null check comes first because ToString on an empty cell would throw.
                if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value != null)

                    if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")

                    {

                        dataGHisto.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Magenta;

                    }
            }
        }
        private void BtContable_Click(object sender, EventArgs e)
        {
            // The first key is built from columns 2 and 1 of the first InfotablaDoc row, so values
            // "X" and "Y" give "Y_X".
            pasado.Invoke("Registro Diario", true, InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1], InfotablaDoc[0, 0], txNumInterno.Text);
        }
        private void BtVerForm_Click(object sender, EventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {

                var varESTADO = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                var varCodGen = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                // The values come from the current cell's row and are passed in the order TABLA,
                // DOC_FORMULARIO, CONSECUTIVO_INTERNO.
                var varCONSECUTIVO_INTERNO = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();



                pasado.Invoke("FormTF", true, varCodGen, varESTADO, varCONSECUTIVO_INTERNO);

            }
        }
        private void ToStripMasDocumento_Click(object sender, EventArgs e)
        {

            AlingresarLinea();
        }


        private void AlingresarLinea()
        {
            // Nothing happens while the add-line toolbar item is hidden.
            if (ToStripMasDocumento.Visible == true)
            {
                if (txNITCC.Text != "")
                {

                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value = txNITCC.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombres"].Value = txNombre.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = txNuRef.Text;

                }
                else
                {
                    // With no client chosen, every document line is dropped and the grid and
                    // navigator are rebound before the warning.
                    BSdocumento.Clear();
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;
                    MessageBox.Show("Escoja primero el cliente '");

                }

            }


        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
