using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Point-of-sale mode of the payment dialog (VentasForm, through PagoInmediato_Pos). The sale
    /// does not exist yet when the customer pays, so the dialog does not save the payment: it
    /// builds the header insert, the read-back query and the detail inserts and hands them to the
    /// caller, which runs them after saving the sale. The detail keeps the placeholders
    /// NUMERO_INTERNO_VAR, CONSECUTIVO_INTERNO_VAR, PREFIJO_VAR and NUMERO_SISTEMAS_VAR (the
    /// payment's numbers) and the caller's numerointernoDOC / numerosistemaDOC (the sale's).
    /// </summary>
    public partial class PagoInmediato
    {
        private bool ModoPos = false;
        public string QueryPagoFinaldoc = "";
        public string QueryPagoFinaldet = "";
        public string QueryPagoFinalIDCON = "";
        // "SI" would leave the sale unpaid (no payment saved); this dialog always takes a payment.
        public string documentoaCredito = "NO";
        // Change: the cash handed over beyond what the lines keep as payment.
        public string ValorConvueltase = "0.00";
        private readonly Dictionary<int, double> valoresEntregados = new Dictionary<int, double>();

        internal string IDresultadoPos { get { return IDresultado; } }
        internal string EstadoDocumentoCarteraPos { get { return EstadoDocumentoCartera; } }
        internal int ContarFilasaINgresarPos { get { return ContarFilasaINgresar; } }

        /// <summary>
        /// Switches the dialog to POS mode and notes the largest amount written in each line: the
        /// cash handed over, before the dialog caps the line at the balance.
        /// </summary>
        protected void ActivarModoPos()
        {
            ModoPos = true;
            DGDocumento.CellValueChanged += DGDocumento_CellValueChangedPos;
        }

        private void DGDocumento_CellValueChangedPos(object sender, DataGridViewCellEventArgs e)
        {
            double entregado;
            if (e.RowIndex >= 0 && DGDocumento.Columns[e.ColumnIndex].Name == "CLValor" && DGDocumento.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null
                && double.TryParse(DGDocumento.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(), out entregado)
                && (!valoresEntregados.ContainsKey(e.RowIndex) || entregado > valoresEntregados[e.RowIndex]))
                valoresEntregados[e.RowIndex] = entregado;
        }

        /// <summary>
        /// In POS mode keeps the payment header insert and its read-back query, and builds the
        /// detail with placeholders instead of running anything.
        /// </summary>
        private bool PrepararPagoPos(string consultaDocumento)
        {
            if (!ModoPos) return false;
            QueryPagoFinaldoc = consultaDocumento;
            QueryPagoFinalIDCON = " SELECT CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO  FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " where ID_con = '" + Escapar(IDresultado) + "' ";
            unificar_DETALLE("NUMERO_INTERNO_VAR", "CONSECUTIVO_INTERNO_VAR", "PREFIJO_VAR", "NUMERO_SISTEMAS_VAR", ContarFilasaINgresar.ToString(), InfotablaDoc[0, 0]);
            return true;
        }

        private bool PrepararDetallePos(string consultaDetalle)
        {
            if (!ModoPos) return false;
            QueryPagoFinaldet = consultaDetalle;
            double entregado = 0, pagado = 0;
            foreach (DataGridViewRow fila in DGDocumento.Rows)
            {
                double valor;
                if (fila.Cells["CLValor"].Value != null && double.TryParse(fila.Cells["CLValor"].Value.ToString(), out valor))
                {
                    pagado += valor;
                    entregado += valoresEntregados.ContainsKey(fila.Index) ? Math.Max(valoresEntregados[fila.Index], valor) : valor;
                }
            }
            ValorConvueltase = (entregado - pagado).ToString("N");
            this.DialogResult = DialogResult.OK;
            return true;
        }
    }

    /// <summary>The payment dialog as the point of sale opens it: it returns the prepared queries.</summary>
    public class PagoInmediato_Pos : PagoInmediato
    {
        public PagoInmediato_Pos()
        {
            ActivarModoPos();
        }

        public string IDresultado { get { return IDresultadoPos; } }
        public string EstadoDocumentoCartera { get { return EstadoDocumentoCarteraPos; } }
        public int ContarFilasaINgresar { get { return ContarFilasaINgresarPos; } }
    }
}
