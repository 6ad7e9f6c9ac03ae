/*
 * Fills and reconciles two bound grids on the payments form: a document grid (DGDocumento) and a
 * relation grid (DGRelacion), each fed through its own BindingSource and navigator. Rows come
 * either from a database query (adiconarDG, adiconarDR) or, for the advance and refund forms
 * chosen by textForm, from one generated row with zero previous payments and "Sin Pagar" status.
 * UNI_click_relacion recomputes the relation grid: it resets every relation row, sums the abono of
 * each checked document row whose four keys match, and derives a balance and status. After each
 * match it calls ActualizarestadosDetalle to copy those figures back onto the matching document
 * rows. Amounts are kept as text in the cells and parsed again on every pass, and a key-press
 * handler limits what can be typed into the abono column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    public partial class Pagosrecibidos : Form
    {

        #region ANTICIPOS Y DEVOLUCIONES
        /// <summary>
        /// Appends one relation row for the advance or refund being edited, with Preciototal as its
        /// amount and the form's txNumInterno and txNumSis as its keys. The writes rely on
        /// BSRelacion.AddNew making the new item current, so that DGRelacion.CurrentCell points at
        /// it; if CurrentCell is null, the first write throws NullReferenceException. When textForm
        /// matches none of the five names, the empty row is still added and left blank.
        /// </summary>
        private void adiconarDRAnticipo(string Preciototal)
        {
            BSRelacion.AddNew();
            // The five blocks differ only in document type and table name: the two client forms
            // use PE_ANT_C and the other three use PE_ANT_P. At most one block runs, since
            // textForm is compared with distinct literals.
            if (textForm == "ANTICIPOS CLIENTES")
            {
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroInterno.Index].Value = txNumInterno.Text;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroSistema.Index].Value = txNumSis.Text;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRTipoDocumento.Index].Value = "ANTICIPOS CLIENTES";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRnombreTabla.Index].Value = "PE_ANT_C";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRImporte.Index].Value = Preciototal;
                // Previous payments and reconciliations start at "0" and the status at "Sin
                // Pagar", the same values adiconarDR writes when a queried document has those
                // columns empty.
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRPagosAnteriores.Index].Value = "0";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRReconciliaciones.Index].Value = "0";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRValorEstadoCartera.Index].Value = "Sin Pagar";
            }
            if (textForm == "ANTICIPOS PROVEEDORES")
            {
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroInterno.Index].Value = txNumInterno.Text;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroSistema.Index].Value = txNumSis.Text;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRTipoDocumento.Index].Value = "ANTICIPOS PROVEEDORES";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRnombreTabla.Index].Value = "PE_ANT_P";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRImporte.Index].Value = Preciototal;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRPagosAnteriores.Index].Value = "0";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRReconciliaciones.Index].Value = "0";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRValorEstadoCartera.Index].Value = "Sin Pagar";
            }
            if (textForm == "ANTICIPOS NOMINA")
            {
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroInterno.Index].Value = txNumInterno.Text;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroSistema.Index].Value = txNumSis.Text;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRTipoDocumento.Index].Value = "ANTICIPOS NOMINA";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRnombreTabla.Index].Value = "PE_ANT_P";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRImporte.Index].Value = Preciototal;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRPagosAnteriores.Index].Value = "0";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRReconciliaciones.Index].Value = "0";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRValorEstadoCartera.Index].Value = "Sin Pagar";
            }
            if (textForm == "DEVOLUCIONES ANT CLIENTES")
            {
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroInterno.Index].Value = txNumInterno.Text;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroSistema.Index].Value = txNumSis.Text;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRTipoDocumento.Index].Value = "DEVOLUCIONES ANT CLIENTES";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRnombreTabla.Index].Value = "PE_ANT_C";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRImporte.Index].Value = Preciototal;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRPagosAnteriores.Index].Value = "0";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRReconciliaciones.Index].Value = "0";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRValorEstadoCartera.Index].Value = "Sin Pagar";
            }
            if (textForm == "DEVOLUCIONES ANT PROVEEDORES")
            {
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroInterno.Index].Value = txNumInterno.Text;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroSistema.Index].Value = txNumSis.Text;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRTipoDocumento.Index].Value = "DEVOLUCIONES ANT PROVEEDORES";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRnombreTabla.Index].Value = "PE_ANT_P";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRImporte.Index].Value = Preciototal;
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRPagosAnteriores.Index].Value = "0";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRReconciliaciones.Index].Value = "0";
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRValorEstadoCartera.Index].Value = "Sin Pagar";
            }

            // The grid and navigator are pointed at BSRelacion after each insertion, so the new
            // row is shown and reachable from the navigator.
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
            
        }

        //agregar un nuevo datagrid para anticipos y devoluciones clientes y proveedores

        private string adiconarDGAnticipo()
        {
            //primero pedimos el valor  
            F_ImporteAnticipo Obtenerimporte = new F_ImporteAnticipo();
            // Asks for the amount through F_ImporteAnticipo. Only when the dialog returns OK does
            // it append a document-grid row, filled like the relation row in adiconarDRAnticipo
            // plus currency, partner NIT and name. It then returns the entered valor. Any other
            // dialog result returns the literal "Cancelarimporte", so a caller must test for that
            // text before treating the result as an amount.
            if (Obtenerimporte.ShowDialog() == DialogResult.OK)
            {
                // As in adiconarDRAnticipo, every write below targets the row that AddNew has just
                // made current.
                BSdocumento.AddNew();
                if (textForm == "ANTICIPOS CLIENTES")
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroInterno.Index].Value = txNumInterno.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroSistema.Index].Value = txNumSis.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLTipoDocumento.Index].Value = "ANTICIPOS CLIENTES";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLnombreTabla.Index].Value = "PE_ANT_C";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLImporte.Index].Value = Obtenerimporte.valor;
                    // The currency is fixed for generated rows, while queried rows take MONEDA
                    // from the database in adiconarDG.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[ClMoneda.Index].Value = "COLOMBIA PESOS COP";
                    // The row takes whatever txNITCC and txNombre hold when the method is called.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLSocioNegocio.Index].Value = txNITCC.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNombreter.Index].Value = txNombre.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLPagosAnteriores.Index].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLReconciliaciones.Index].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLValorEstadoCartera.Index].Value = "Sin Pagar";
                }
                if (textForm == "ANTICIPOS PROVEEDORES")
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroInterno.Index].Value = txNumInterno.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroSistema.Index].Value = txNumSis.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLTipoDocumento.Index].Value = "ANTICIPOS PROVEEDORES";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLnombreTabla.Index].Value = "PE_ANT_P";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLImporte.Index].Value = Obtenerimporte.valor;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[ClMoneda.Index].Value = "COLOMBIA PESOS COP";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLSocioNegocio.Index].Value = txNITCC.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNombreter.Index].Value = txNombre.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLPagosAnteriores.Index].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLReconciliaciones.Index].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLValorEstadoCartera.Index].Value = "Sin Pagar";
                }
                if (textForm == "ANTICIPOS NOMINA")
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroInterno.Index].Value = txNumInterno.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroSistema.Index].Value = txNumSis.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLTipoDocumento.Index].Value = "ANTICIPOS NOMINA";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLnombreTabla.Index].Value = "PE_ANT_P";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLImporte.Index].Value = Obtenerimporte.valor;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[ClMoneda.Index].Value = "COLOMBIA PESOS COP";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLSocioNegocio.Index].Value = txNITCC.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNombreter.Index].Value = txNombre.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLPagosAnteriores.Index].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLReconciliaciones.Index].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLValorEstadoCartera.Index].Value = "Sin Pagar";
                }
                if (textForm == "DEVOLUCIONES ANT CLIENTES")
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroInterno.Index].Value = txNumInterno.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroSistema.Index].Value = txNumSis.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLTipoDocumento.Index].Value = "DEVOLUCIONES ANT CLIENTES";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLnombreTabla.Index].Value = "PE_ANT_C";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLImporte.Index].Value = Obtenerimporte.valor;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[ClMoneda.Index].Value = "COLOMBIA PESOS COP";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLSocioNegocio.Index].Value = txNITCC.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNombreter.Index].Value = txNombre.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLPagosAnteriores.Index].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLReconciliaciones.Index].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLValorEstadoCartera.Index].Value = "Sin Pagar";
                }
                if (textForm == "DEVOLUCIONES ANT PROVEEDORES")
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroInterno.Index].Value = txNumInterno.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroSistema.Index].Value = txNumSis.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLTipoDocumento.Index].Value = "DEVOLUCIONES ANT PROVEEDORES";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLnombreTabla.Index].Value = "PE_ANT_P";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLImporte.Index].Value = Obtenerimporte.valor;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[ClMoneda.Index].Value = "COLOMBIA PESOS COP";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLSocioNegocio.Index].Value = txNITCC.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNombreter.Index].Value = txNombre.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLPagosAnteriores.Index].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLReconciliaciones.Index].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLValorEstadoCartera.Index].Value = "Sin Pagar";
                }
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                // The amount is returned as the dialog's text; it isn't parsed or checked here.
                return Obtenerimporte.valor;
            }
            else
            {

                // A cancelled dialog adds no row to either grid and returns this marker text
                // instead of an amount.
                return "Cancelarimporte";
            }
        }
        #endregion
        #region conciliar
        /// <summary>
        /// Recomputes the abono total, balance, status and SI/NO check flag of every relation row
        /// from the checked rows of the document grid. Because all relation rows are reset first, a
        /// row with no checked match ends with 0.0 abono, 0.0 balance, "Sin Pagar" and "NO". The
        /// four key cells and CRImporte must be non-null in every relation row, and the four key
        /// cells in every document row, or ToString throws NullReferenceException.
        /// </summary>
        private void UNI_click_relacion()
        {
            //Actualizar todos los valores de la relación a cero 
            foreach (DataGridViewRow rowrelacion in DGRelacion.Rows)
            {
                // Since the abono is reset to "0.0" here, the abono read back in the second loop
                // is zero. The starting balance therefore deducts only previous payments and
                // reconciliations, and the abonos come from the document grid.
                DGRelacion.Rows[rowrelacion.Index].Cells[CRAbonoTotal.Index].Value = "0.0";
                DGRelacion.Rows[rowrelacion.Index].Cells[DRSaldoFactura.Index].Value = "0.0";
                DGRelacion.Rows[rowrelacion.Index].Cells[CRValorEstadoCartera.Index].Value = "Sin Pagar";
                DGRelacion.Rows[rowrelacion.Index].Cells[CRcheked.Index].Value = "NO";

            }

            //este for recore el detalle de relación
            foreach (DataGridViewRow rowrelacion in DGRelacion.Rows)
            {

                string valor_relaNumInterno = "";
                string valorrelaNumSistema = "";
                string valorrelaTipoDocumento = "";
                string valorrelanombreTabla = "";

                string CAR_VALOR_AB_A = "0";
                string CAR_VALOR_RECON_A = "0";
                string CAR_VALOR_PR_A = "0";
                string CAR_VALOR_TOT_A = "0";

                double valorAbo = 0.0;
                double valorSal = 0.0;
                double valorRecon = 0.0;
                double valorImporA = 0.0;
                double Importetotal = 0.0;

                // These four values are the key that links a relation row to document rows; a
                // match needs all four to be equal.
                valor_relaNumInterno = DGRelacion.Rows[rowrelacion.Index].Cells[CRNumeroInterno.Index].Value.ToString();
                valorrelaNumSistema = DGRelacion.Rows[rowrelacion.Index].Cells[CRNumeroSistema.Index].Value.ToString();
                valorrelaTipoDocumento = DGRelacion.Rows[rowrelacion.Index].Cells[CRTipoDocumento.Index].Value.ToString();
                valorrelanombreTabla = DGRelacion.Rows[rowrelacion.Index].Cells[CRnombreTabla.Index].Value.ToString();
                //traer abonos
                if (DGRelacion.Rows[rowrelacion.Index].Cells[CRAbonoTotal.Index].Value != null)
                {
                    if (DGRelacion.Rows[rowrelacion.Index].Cells[CRAbonoTotal.Index].Value.ToString() != "")
                    {
                        CAR_VALOR_AB_A = DGRelacion.Rows[rowrelacion.Index].Cells[CRAbonoTotal.Index].Value.ToString();
                    }
                    else CAR_VALOR_AB_A = "0";
                }
                else CAR_VALOR_AB_A = "0";
                //traer reconciliaciones
                if (DGRelacion.Rows[rowrelacion.Index].Cells[CRReconciliaciones.Index].Value != null)
                {
                    if (DGRelacion.Rows[rowrelacion.Index].Cells[CRReconciliaciones.Index].Value.ToString() != "")
                    {
                        CAR_VALOR_RECON_A = DGRelacion.Rows[rowrelacion.Index].Cells[CRReconciliaciones.Index].Value.ToString();
                    }
                    else CAR_VALOR_RECON_A = "0";
                }
                else CAR_VALOR_RECON_A = "0";
                //traer pagos anteriores
                if (DGRelacion.Rows[rowrelacion.Index].Cells[CRPagosAnteriores.Index].Value != null)
                {
                    if (DGRelacion.Rows[rowrelacion.Index].Cells[CRPagosAnteriores.Index].Value.ToString() != "")
                    {
                        CAR_VALOR_PR_A = DGRelacion.Rows[rowrelacion.Index].Cells[CRPagosAnteriores.Index].Value.ToString();
                    }
                    else CAR_VALOR_PR_A = "0";
                }
                else CAR_VALOR_PR_A = "0";
                //traer Importe factura
                CAR_VALOR_TOT_A = DGRelacion.Rows[rowrelacion.Index].Cells[CRImporte.Index].Value.ToString();

                // Previous payments and reconciliations are only ever subtracted together, so
                // which of the two variables holds which amount doesn't change the balance.
                valorAbo = Convert.ToDouble(CAR_VALOR_AB_A);     //abonos pagos 
                valorRecon = Convert.ToDouble(CAR_VALOR_PR_A);   // pagos anteriores 
                valorSal = Convert.ToDouble(CAR_VALOR_RECON_A);  // reconciliaciones 
                // The total has no empty or null fallback, unlike the other three amounts, so an
                // empty CRImporte raises FormatException.
                Importetotal = Convert.ToDouble(CAR_VALOR_TOT_A);
                valorImporA = Importetotal - (valorAbo + valorRecon + valorSal );

                // AbonoDos collects the abonos of all matching checked document rows for this
                // relation row, so several document rows can pay one relation document.
                double AbonoDos = 0.0;
                //aca recorremos el detalle documento
                foreach (DataGridViewRow rowAbo in DGDocumento.Rows)
                {

                    string valor_NumInterno = "";
                    string valorNumSistema = "";
                    string valorTipoDocumento = "";
                    string valorNombreTabla = "";

                    string CAR_VALOR_AB = "0";
                    double valorAbodocu = 0.0;

                    valor_NumInterno = DGDocumento.Rows[rowAbo.Index].Cells[CLNumeroInterno.Index].Value.ToString();
                    valorNumSistema = DGDocumento.Rows[rowAbo.Index].Cells[CLNumeroSistema.Index].Value.ToString();
                    valorTipoDocumento = DGDocumento.Rows[rowAbo.Index].Cells[CLTipoDocumento.Index].Value.ToString();
                    valorNombreTabla = DGDocumento.Rows[rowAbo.Index].Cells[CLnombreTabla.Index].Value.ToString();

                    // Same null and empty fallback for the abono typed on each document row.
                    if (DGDocumento.Rows[rowAbo.Index].Cells[CLValorAbono.Index].Value != null)
                    {
                        if (DGDocumento.Rows[rowAbo.Index].Cells[CLValorAbono.Index].Value.ToString() != "")
                        {
                            CAR_VALOR_AB = DGDocumento.Rows[rowAbo.Index].Cells[CLValorAbono.Index].Value.ToString();
                        }
                        else CAR_VALOR_AB = "0";
                    }
                    else CAR_VALOR_AB = "0";


                    valorAbodocu = Convert.ToDouble(CAR_VALOR_AB);
                    
                    // The selection counts only when its value's text is exactly "True", which is
                    // what a checked bool cell gives; null, false or any other text count as
                    // unchecked.
                    string valor_cheked = "";
                    if (DGDocumento.Rows[rowAbo.Index].Cells[CLseleccion.Index].Value != null)
                    {
                        if (DGDocumento.Rows[rowAbo.Index].Cells[CLseleccion.Index].Value.ToString() == "True")

                        {
                            valor_cheked = "True";
                        }
                        else valor_cheked = "False";
                    }
                    else valor_cheked = "False";
                    //PRIMERO tomamos documentos detalle 
                    if (valor_relaNumInterno == valor_NumInterno & valorrelaNumSistema == valorNumSistema & valorrelaTipoDocumento == valorTipoDocumento & valorrelanombreTabla == valorNombreTabla & valor_cheked == "True")
                    {

                        // The cells are rewritten after each match with the running sum, so after
                        // the last match they hold the full total. Example: total 1000, previous
                        // payments 200, no reconciliations, and two checked matches of 300 and
                        // 500. After the first match the abono is 300 and the balance 500
                        // ("Abona"); after the second, the abono is 800 and the balance 0 ("Pagado
                        // Total").
                        AbonoDos += valorAbodocu;

                        DGRelacion.Rows[rowrelacion.Index].Cells[CRcheked.Index].Value = "SI";
                        // "N" formats with group separators and two decimals under the current
                        // culture, for example 1234.5 as "1,234.50" in en-US. This is display
                        // text, and the next pass resets it to "0.0".
                        DGRelacion.Rows[rowrelacion.Index].Cells[CRAbonoTotal.Index].Value = AbonoDos.ToString("N");
                        CAR_VALOR_TOT_A = DGRelacion.Rows[rowrelacion.Index].Cells[CRImporte.Index].Value.ToString();
                        // The double-to-decimal casts round to 15 significant digits. Abonos of
                        // 0.1 and 0.2 sum to 0.30000000000000004 as a double, which becomes 0.3,
                        // so a total of 0.3 leaves exactly 0. A value beyond the decimal range
                        // makes the cast throw OverflowException.
                        valorImporA = (double)((decimal)Importetotal - ((decimal)AbonoDos + (decimal)valorRecon + (decimal)valorSal));
                        DGRelacion.Rows[rowrelacion.Index].Cells[DRSaldoFactura.Index].Value = valorImporA.ToString("N");
                        // "Pagado Total" needs a positive total, so a zero-value document only
                        // gets its status from the later checks. The balance is computed in
                        // decimal so that amounts with cents that sum to the total leave exactly 0.
                        if (valorImporA == 0 && Importetotal > 0)
                        {
                            DGRelacion.Rows[rowrelacion.Index].Cells[CRValorEstadoCartera.Index].Value = "Pagado Total";
                        }
                        // The status checks run one after another with no else, so the last one
                        // that holds decides the status.
                        if (valorImporA > 0)
                        {
                            DGRelacion.Rows[rowrelacion.Index].Cells[CRValorEstadoCartera.Index].Value = "Abona";

                        }
                        // Paying more than the total gives a negative balance, shown as "Error";
                        // for example, a total of 100 with an abono of 150 gives -50.
                        if (valorImporA < 0)
                        {
                            DGRelacion.Rows[rowrelacion.Index].Cells[CRValorEstadoCartera.Index].Value = "Error";
                        }
                        // This check runs last, so it overrides the ones above. When abonos,
                        // previous payments and reconciliations sum to zero, the balance equals
                        // the total and the row stays "Sin Pagar" even though a checked document
                        // matched. A zero total with nothing deducted also ends here.
                        if (valorImporA == Importetotal)
                        {
                            DGRelacion.Rows[rowrelacion.Index].Cells[CRValorEstadoCartera.Index].Value = "Sin Pagar";
                        }

                        // This is called after every match, not once per relation row, so the
                        // whole document grid is refreshed each time. The final call leaves it in
                        // step with the final sums.
                        ActualizarestadosDetalle();

                    }

                }

            }

        }

        /// <summary>
        /// Copies the abono total, balance and status of each relation row onto every checked
        /// document row with the same four keys, so both grids show the same figures. Unchecked
        /// document rows keep what they held, and a null source cell leaves its target untouched.
        /// Every pair of rows is compared, so one call costs the relation row count times the
        /// document row count, and UNI_click_relacion may make many calls.
        /// </summary>
        private void ActualizarestadosDetalle()
        {
            //AQUI RECORREMOS RELACION DE PAGO 
            foreach (DataGridViewRow rowrelacion in DGRelacion.Rows)
            {
                //creamos variables en string donde portaremos los datos del documento a aplicar de la relacion. 
                string valor_relaNumInterno = "";
                string valorrelaNumSistema = "";
                string valorrelaTipoDocumento = "";
                string valorrelanombreTabla = "";

                valor_relaNumInterno = DGRelacion.Rows[rowrelacion.Index].Cells[CRNumeroInterno.Index].Value.ToString();
                valorrelaNumSistema = DGRelacion.Rows[rowrelacion.Index].Cells[CRNumeroSistema.Index].Value.ToString();
                valorrelaTipoDocumento = DGRelacion.Rows[rowrelacion.Index].Cells[CRTipoDocumento.Index].Value.ToString();
                valorrelanombreTabla = DGRelacion.Rows[rowrelacion.Index].Cells[CRnombreTabla.Index].Value.ToString();
                //aca recorremos el detalle de documento
                foreach (DataGridViewRow rowAbo in DGDocumento.Rows)
                {

                    string valor_NumInterno = "";
                    string valorNumSistema = "";
                    string valorTipoDocumento = "";
                    string valorNombreTabla = "";

                    valor_NumInterno = DGDocumento.Rows[rowAbo.Index].Cells[CLNumeroInterno.Index].Value.ToString();
                    valorNumSistema = DGDocumento.Rows[rowAbo.Index].Cells[CLNumeroSistema.Index].Value.ToString();
                    valorTipoDocumento = DGDocumento.Rows[rowAbo.Index].Cells[CLTipoDocumento.Index].Value.ToString();
                    valorNombreTabla = DGDocumento.Rows[rowAbo.Index].Cells[CLnombreTabla.Index].Value.ToString();

                    // Same checkbox rule as in UNI_click_relacion: only the exact text "True"
                    // counts as selected.
                    string valor_cheked = "";
                    if (DGDocumento.Rows[rowAbo.Index].Cells[CLseleccion.Index].Value != null)
                    {
                        if (DGDocumento.Rows[rowAbo.Index].Cells[CLseleccion.Index].Value.ToString() == "True")

                        {
                            valor_cheked = "True";
                        }
                        else valor_cheked = "False";
                    }
                    else valor_cheked = "False";


                    // This is the same checked, four-key match as in UNI_click_relacion. The two
                    // must stay in step, or the copied figures would land on rows other than the
                    // ones that produced them.
                    if (valor_relaNumInterno == valor_NumInterno & valorrelaNumSistema == valorNumSistema & valorrelaTipoDocumento == valorTipoDocumento & valorrelanombreTabla == valorNombreTabla & valor_cheked == "True")
                    {
                        // The values are copied as text, so the document grid shows the
                        // "N"-formatted amounts that UNI_click_relacion wrote.
                        if (DGRelacion.Rows[rowrelacion.Index].Cells[CRAbonoTotal.Index].Value != null) DGDocumento.Rows[rowAbo.Index].Cells[CLAbonoTotal.Index].Value = DGRelacion.Rows[rowrelacion.Index].Cells[CRAbonoTotal.Index].Value.ToString();
                        if (DGRelacion.Rows[rowrelacion.Index].Cells[DRSaldoFactura.Index].Value != null) DGDocumento.Rows[rowAbo.Index].Cells[ClSaldoFactura.Index].Value = DGRelacion.Rows[rowrelacion.Index].Cells[DRSaldoFactura.Index].Value.ToString();
                        if (DGRelacion.Rows[rowrelacion.Index].Cells[CRValorEstadoCartera.Index].Value != null) DGDocumento.Rows[rowAbo.Index].Cells[CLValorEstadoCartera.Index].Value = DGRelacion.Rows[rowrelacion.Index].Cells[CRValorEstadoCartera.Index].Value.ToString();
                    }

                }
            }
        }
        #endregion


        /// <summary>
        /// Runs the given query through dbConnect.Select and appends one document-grid row per
        /// result row, copying each column into its cell as text. The result must contain every
        /// column read below, because DataRow's string indexer throws ArgumentException for a
        /// missing column name.
        /// </summary>
        private void adiconarDG(string consultaBuscar)   //traer documentos apara llenar lado izquierdo
        {

            DataTable tabla = new DataTable();
            // When the query returns no rows, the loop adds nothing and the grid's binding is left
            // as it was.
            tabla = dbConnect.Select(consultaBuscar);

            foreach (DataRow row in tabla.Rows)
            {
                // AddNew makes the new item current, and the cell writes below depend on
                // CurrentCell then being on that row.
                BSdocumento.AddNew();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroInterno.Index].Value = row["CONSECUTIVO_INTERNO"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNumeroSistema.Index].Value = row["NUMERO_SISTEMAS"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLTipoDocumento.Index].Value = row["DOC_FORMULARIO"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLnombreTabla.Index].Value = row["NOMBRE_TABLA"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLImporte.Index].Value = row["TOTAL"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[ClMoneda.Index].Value = row["MONEDA"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLSocioNegocio.Index].Value = row["NITCC"].ToString();
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLNombreter.Index].Value = row["NOMBRE"].ToString();
                // Empty previous payments or reconciliations become "0". A database NULL also ends
                // up here, since DBNull's ToString returns an empty string.
                if (row["CAR_VALOR_PR"].ToString() == "") DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLPagosAnteriores.Index].Value = "0";
                else { DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLPagosAnteriores.Index].Value = row["CAR_VALOR_PR"].ToString(); }
                if (row["CAR_VALOR_RECON"].ToString() == "") DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLReconciliaciones.Index].Value = "0";
                else { DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLReconciliaciones.Index].Value = row["CAR_VALOR_RECON"].ToString(); }
                // The stored status is shown; a document without one starts as "Sin Pagar".
                if (row["ESTADO_CARTERA"].ToString() == "") DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLValorEstadoCartera.Index].Value = "Sin Pagar";

                else { DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[CLValorEstadoCartera.Index].Value = row["ESTADO_CARTERA"].ToString(); }

                // The binding is set inside the loop, so it happens once per result row and not at
                // all when the query returns nothing.
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
            }
        }

        //agregar datos a la derecha de manera global 

        private void adiconarDR(string consultaBuscar)   //traer documentos apara llenar lado derecho
        {

            // Works like adiconarDG but fills the relation grid. Only the keys, total, previous
            // payments, reconciliations and status are read, and currency and partner columns are
            // ignored here.
            DataTable tabla = new DataTable();
            tabla = dbConnect.Select(consultaBuscar);

            foreach (DataRow row in tabla.Rows)
            {
                // As on the left grid, the writes rely on AddNew moving DGRelacion.CurrentCell to
                // the new row.
                BSRelacion.AddNew();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroInterno.Index].Value = row["CONSECUTIVO_INTERNO"].ToString();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRNumeroSistema.Index].Value = row["NUMERO_SISTEMAS"].ToString();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRTipoDocumento.Index].Value = row["DOC_FORMULARIO"].ToString();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRnombreTabla.Index].Value = row["NOMBRE_TABLA"].ToString();
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRImporte.Index].Value = row["TOTAL"].ToString();
                // Same empty and DBNull fallback to "0" as in adiconarDG.
                if (row["CAR_VALOR_PR"].ToString() == "") DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRPagosAnteriores.Index].Value = "0";
                else { DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRPagosAnteriores.Index].Value = row["CAR_VALOR_PR"].ToString(); }
                if (row["CAR_VALOR_RECON"].ToString() == "") DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRReconciliaciones.Index].Value = "0";
                else { DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRReconciliaciones.Index].Value = row["CAR_VALOR_RECON"].ToString(); }
                // As on the left grid, the stored status is shown, else "Sin Pagar".
                if (row["ESTADO_CARTERA"].ToString() == "") DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRValorEstadoCartera.Index].Value = "Sin Pagar";
                else { DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells[CRValorEstadoCartera.Index].Value = row["ESTADO_CARTERA"].ToString(); }


                // As in adiconarDG, the binding is set once per result row and skipped for an
                // empty result.
                DGRelacion.DataSource = BSRelacion;
                BNRelacion.BindingSource = BSRelacion;
            }
        }

        //Validar la casilla de valor abono para que maneje solo numeros
        private void DGDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters keystrokes only while the current cell is in the column named
            // "CLValorAbono"; every key passes in other columns. The check compares the column's
            // Name text, so renaming that column would turn the filter off without any error.
            string NameColumna = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;
            if (NameColumna == "CLValorAbono")
            {
                if (char.IsDigit(e.KeyChar))
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == '.')
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == ',')
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == Convert.ToChar(Keys.Back))
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == Convert.ToChar(Keys.EraseEof))
                {
                    e.Handled = false;
                }
                else
                {
                    // Setting Handled to true drops the character, so it never reaches the cell.
                    e.Handled = true;
                }
            }
        }

        
    }
}
