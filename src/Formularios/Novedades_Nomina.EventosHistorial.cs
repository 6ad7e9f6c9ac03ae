/*
 * Voids the open document's detail rows and handles the history and linked-document grids.
 * anularDet marks the rows ANULADA, reloads the history on success and reports the outcome.
 * Cargar_MetodoPermisos sets Metodo_Permisos from sys_conf. The grid and button handlers pass a
 * table name, document type and internal number to the pasado delegate, which opens a form chosen
 * by its first argument.
 */
using System.Windows.Forms;
using System.Data;
using System;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    public partial class Novedades_Nomina : System.Windows.Forms.Form
    {
        private void anularDet()
        {
            string sqlAnular, Insert1;
            //----AQUI DEBE ANULAR EL CUERPO DEL DOCUMENTO
            Insert1 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set " +
                "  ESTADO = 'ANULADA' " +

                "   where CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text +
                "-" + txNumSis.Text) + "'  ";
            sqlAnular = dbConnect.Update(Insert1);
            // Success is judged by comparing the string returned by Update with the grid's row
            // count as text. For example, 4 updated rows and 4 grid rows gives "4" == "4". Any
            // other result is shown to the user as it came back.
            if (sqlAnular == Convert.ToString(DGDocumento.RowCount))
            {
                cargarHistorial();
                MessageBox.Show("Anulado " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".");
            }
            else MessageBox.Show(sqlAnular);
        }
        private void Cargar_MetodoPermisos()
        {
            DataTable Peri = new DataTable();
            Peri = dbConnect.Select("SELECT servicio" + "  FROM sys_conf WHERE usuario = 'PermisosModulos' and ID = 3" + "  ORDER BY servicio DESC ");
            // Only a single matching row sets the mode from servicio, so the loop runs once. Zero
            // or several rows fall back to "Personalizados".
            if (Peri.Rows.Count == 1)
            {
                for (int iper = 0; iper < Peri.Rows.Count; iper++)
                {
                    Metodo_Permisos = (string)Peri.Rows[iper]["servicio"];
                }
            }
            else
            {
                Metodo_Permisos = "Personalizados";

            }
        }
        private void dataGHisto_Sorted(object sender, EventArgs e)
        {
            foreach (DataGridViewRow fila in dataGHisto.Rows)
            {
                // The null check keeps ToString from failing on empty ESTADO cells. Magenta
                // marking is reapplied after every sort.
                if (dataGHisto.Rows[fila.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[fila.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        this.dataGHisto.Rows[fila.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Magenta;
                    }
            }
        }
        private void dataGVinculado_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGVinculado.RowCount != 0)
            {
                string TipoDoc = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["TD"].Value.ToString();
                string DocTabla = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string DocNumInt = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["Num Int"].Value.ToString();
                string EstadoVinculacion = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["Tipo Vinculacion"].Value.ToString();
                // A link type containing "<->" opens "Impresion_PEPR"; every other link type opens
                // "Impresion_MK".
                if (EstadoVinculacion.Contains("<->")) pasado.Invoke("Impresion_PEPR", true, DocTabla, TipoDoc, DocNumInt);
                else pasado.Invoke("Impresion_MK", true, DocTabla, TipoDoc, DocNumInt);
            }
        }
        private void BtVerForm_Click(object sender, EventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                string TipoDoc = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string DocTabla = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string DocNumInt = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                pasado.Invoke("FormLeg", true, DocTabla, TipoDoc, DocNumInt);
            }
        }
        private void BtContable_Click(object sender, EventArgs e)
        {
            // Uses the same base table name as anularDet, without the "_DET" suffix.
            pasado.Invoke("Registro Diario", true, InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1], InfotablaDoc[0, 0], txNumInterno.Text);
        }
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
