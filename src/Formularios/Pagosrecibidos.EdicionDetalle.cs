/*
 * Handles editing in the DGDocumento payment grid. When a cell edit ends, the method, type and
 * bank cells are resolved against lookup tables, the entered abono is normalized and capped, and
 * the totals and selected-row count are rebuilt. Each lookup tries a SQL match first and falls
 * back to a SistemasBusquedasSimple picker when the match is not exactly one row. Method, type and
 * bank form a chain: editing one link clears the links after it, and the type and bank lookups
 * refuse to run until the earlier links are filled. Rows sharing CLNumeroInterno, CLNumeroSistema,
 * CLnombreTabla and CLTipoDocumento are treated as parts of one document whose abonos are capped
 * together, and ToolSpago_Click adds such rows.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class Pagosrecibidos : Form
    {
        #region Eventos

        /// <summary>
        /// Runs after a grid cell edit is committed and dispatches on the current cell's column
        /// name. Every branch works on the row of CurrentCell rather than on e, so it relies on the
        /// current cell still being the edited one.
        /// </summary>
        private void DGDocumento_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string ColumnName = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;

            // Toggling the selection checkbox changes which rows count, so totals and the count
            // are rebuilt. Payment modes use SumarTotalesDocSmP and the advance and refund modes
            // use SumarTotales; any other textForm value recomputes nothing.
            if (ColumnName == "CLseleccion")
            {
                UNI_click_relacion();
                if (textForm == "PAGOS EFECTUADOS" || textForm == "PAGOS RECIBIDOS")
                {
                    SumarTotalesDocSmP();
                    ContarregistrosAingrear();
                }
                if (textForm == "ANTICIPOS PROVEEDORES" || textForm == "ANTICIPOS NOMINA" || textForm == "ANTICIPOS CLIENTES" || textForm == "DEVOLUCIONES ANT PROVEEDORES" || textForm == "DEVOLUCIONES ANT CLIENTES")
                {
                    SumarTotales();
                    ContarregistrosAingrear();
                }
            }

            if (ColumnName == "CLMetodoPago")
            {
                // The row is highlighted only when bn1 is false and bm1 is true; the
                // non-short-circuit & evaluates both plain bool operands.
                if (bn1 == false & bm1 == true)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                }
                // Type and bank depend on the method, so after a new method is resolved both later
                // cells are cleared. A null method empties all three cells.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
                {
                    BusMetodoPago(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString(), "CLMetodoPago");
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
            }

            // A new type invalidates any bank chosen for the old one, so CLBancos is cleared;
            // BusTipoPago itself refuses to run without a method.
            if (ColumnName == "CLtipoPago")
            {
                if (bn1 == false & bm1 == true)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                }
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
                {
                    BusTipoPago(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString(), "CLtipoPago");
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
            }

            // Bank is the last link of the chain, so nothing after it needs clearing.
            if (ColumnName == "CLBancos")
            {
                if (bn1 == false & bm1 == true)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                }
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value != null) BusBanco(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value.ToString(), "CLBancos");
                else DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
            }
            // Null or empty abono cells are left untouched and trigger no recalculation.
            if (ColumnName == "CLValorAbono")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value.ToString() != "")
                    {
                        string CCl = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value.ToString();
                        if (CCl == "0") DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = "0.0";
                        if (CCl == "") CCl = "$ 0";
                        CCl = CCl.Replace("$", "");
                        CCl = CCl.Replace(" ", "");
                        CCl = CCl.Replace("%", "");
                        try
                        {
                            // The order matters: the formatted value is written first, then
                            // COMPROBAR_VALOR reads it and may lower it, and only then are totals
                            // summed, so the totals see the capped amount.
                            double valorconverti = System.Convert.ToDouble(CCl);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = valorconverti.ToString("N");
                            COMPROBAR_VALOR();
                            UNI_click_relacion();
                            if (textForm == "PAGOS EFECTUADOS" || textForm == "PAGOS RECIBIDOS")
                            {
                                SumarTotalesDocSmP();
                                ContarregistrosAingrear();
                            }
                            if (textForm == "ANTICIPOS PROVEEDORES" || textForm == "ANTICIPOS NOMINA" || textForm == "ANTICIPOS CLIENTES" || textForm == "DEVOLUCIONES ANT PROVEEDORES" || textForm == "DEVOLUCIONES ANT CLIENTES")
                            {
                                SumarTotales();
                                ContarregistrosAingrear();
                            }
                        }
                        catch
                        {
                            // Text that does not parse as a number is replaced by "0", and in that
                            // case no capping or totals run.
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = "0";
                        }
                    }
                }
            }
        }

		private void COMPROBAR_VALOR()
		{
            if (DGDocumento.RowCount != 0)
            {
                double valorsum = 0;
                // valorsum is the abono already assigned to the same document on other grid rows.
                valorsum = COMPROBAR_VALOR_anteOpost(DGDocumento.CurrentCell.RowIndex);
                String valorAb14 = "0", valorrecon = "0", valorpagoant = "0";
                String anaCol = "0";
                double anaColumna = 0, anaColumnaRecon = 0, anaColPan = 0, anaRevanayor = 0, anaresta2 = 0, nuevares3 = 0;

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value != null) 
                {
                    valorAb14 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value.ToString();
                    valorrecon = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReconciliaciones"].Value.ToString();
                    valorpagoant = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPagosAnteriores"].Value.ToString();
                    anaCol = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLImporte"].Value.ToString();

                    anaColumna = System.Convert.ToDouble(valorAb14);
                    anaColPan = System.Convert.ToDouble(valorpagoant);
                    anaColumnaRecon = System.Convert.ToDouble(valorrecon);
                    anaresta2 = System.Convert.ToDouble(anaCol);

                    // anaRevanayor is the balance left after this abono, and nuevares3 is the
                    // largest abono that still fits. Example: importe 1000, previous payments 300,
                    // other rows 200 and abono 600 give a balance of -100, so the abono becomes
                    // 1000 - 200 - 300 = 500.
                    anaRevanayor = (anaresta2) - (anaColumna + valorsum + anaColPan + anaColumnaRecon);
                    nuevares3 = (anaresta2) - valorsum - anaColPan - anaColumnaRecon;

                    // With a positive balance, the typed abono is kept whenever importe exceeds
                    // the balance, which holds once abono, other rows, previous payments and
                    // reconciliations sum above zero. When all of those are zero the balance
                    // equals importe and the abono is set to the full importe; for example,
                    // importe 1000 gives 1,000.00.
                    if (anaRevanayor > 0)
                    {
                        if (anaresta2 > anaRevanayor) DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = anaColumna.ToString("N");
                        else DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = nuevares3.ToString("N");
                    }
                    else
                    {
                        // A zero balance keeps the abono exactly. A negative balance lowers it to
                        // nuevares3, which is itself negative when other rows, previous payments
                        // and reconciliations already exceed the importe.
                        if (anaRevanayor == 0) DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = anaColumna.ToString("N");
                        else DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = nuevares3.ToString("N");
                    }
                }			
            }
        }

        /// <summary>
        /// Sums CLValorAbono over every row other than idcolumna whose four key cells all equal
        /// those of row idcolumna, returning 0 when none match. The four key cells must be non-null
        /// on every row, since they are read with ToString.
        /// </summary>
        private double COMPROBAR_VALOR_anteOpost(int idcolumna)
		{
            String Col1 = "0", Col2 = "0", Col3 = "0", Col4 = "0";
            String anaCol1 = "0", anaCol2 = "0", anaCol3 = "0", anaCol4 = "0", anaCol5 = "0";
            double anaColumna = 0;
            Col1 = DGDocumento.Rows[idcolumna].Cells["CLNumeroInterno"].Value.ToString();
            Col2 = DGDocumento.Rows[idcolumna].Cells["CLNumeroSistema"].Value.ToString();
            Col3 = DGDocumento.Rows[idcolumna].Cells["CLnombreTabla"].Value.ToString();
            Col4 = DGDocumento.Rows[idcolumna].Cells["CLTipoDocumento"].Value.ToString();
            foreach (DataGridViewRow col in DGDocumento.Rows)
            {
                if (col.Index != idcolumna)
                {
                    anaCol1 = DGDocumento.Rows[col.Index].Cells["CLNumeroInterno"].Value.ToString();
                    anaCol2 = DGDocumento.Rows[col.Index].Cells["CLNumeroSistema"].Value.ToString();
                    anaCol3 = DGDocumento.Rows[col.Index].Cells["CLnombreTabla"].Value.ToString();
                    anaCol4 = DGDocumento.Rows[col.Index].Cells["CLTipoDocumento"].Value.ToString();
                    // As a side effect, null or empty abono cells on every other row, matching or
                    // not, are set to "0" so the parse below cannot fail on them.
                    if (DGDocumento.Rows[col.Index].Cells["CLValorAbono"].Value != null)
                    {
                        if (DGDocumento.Rows[col.Index].Cells["CLValorAbono"].Value.ToString() == "") DGDocumento.Rows[col.Index].Cells["CLValorAbono"].Value = "0";
                    }
                    else DGDocumento.Rows[col.Index].Cells["CLValorAbono"].Value = "0";
                    anaCol5 = DGDocumento.Rows[col.Index].Cells["CLValorAbono"].Value.ToString();

                    // A row joins the sum only when all four key strings are equal; the
                    // non-short-circuit & evaluates every comparison.
                    if (anaCol1 == Col1 & anaCol2 == Col2 & anaCol3 == Col3 & anaCol4 == Col4)
                        anaColumna += System.Convert.ToDouble(anaCol5);
                    else
                        anaColumna += 0;
                }
            }
            return anaColumna;
        }

        /// <summary>
        /// Turns a cell value or box text into a MySqlHelper-escaped string for embedding inside
        /// single-quoted SQL literals. Null becomes an empty string, so a missing value is compared
        /// as ''.
        /// </summary>
        private static string EscaparSql(object valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

        /// <summary>
        /// Resolves the typed payment method in the column named by Bodega on the current row. An
        /// exact NOMBRE match among TablaContenidos rows of tipo 'METODOS PAGO' that yields exactly
        /// one row writes that stored name back; zero or several rows open the picker.
        /// </summary>
        private void BusMetodoPago(string CODIGOART, string Bodega)
        {
            DataTable alCLIE = new DataTable();
            String ConsultarCLiente = "SELECT NOMBRE " +
                                      "FROM TablaContenidos " +
                                      "WHERE NOMBRE = '" + EscaparSql(CODIGOART) + "' AND tipo = 'METODOS PAGO'  " +
                                      "ORDER BY NOMBRE DESC ";

            alCLIE = dbConnect.Select(ConsultarCLiente);
            if (alCLIE.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)alCLIE.Rows[0]["NOMBRE"];
            }
            else
            {
                // The picker is flagged for the method list and seeded with the cell's current
                // text. On OK the chosen NUM_clienteID is checked by name in TablaContenidos
                // without the tipo filter; if that returns no row, the cell keeps what was typed.
                SistemasBusquedasSimple alControl2 = new SistemasBusquedasSimple();
                alControl2.NuevaVentanaMP = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null) alControl2.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else alControl2.valortentaticv0 = "";
                // Cancelling the picker empties the cell.
                if (alControl2.ShowDialog() == DialogResult.OK)
                {
                    string CCiva = alControl2.NUM_clienteID;
                    DataTable alCLIE2 = new DataTable();
                    alCLIE2 = dbConnect.Select("SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = '" + EscaparSql(CCiva) + "' ");
                    if (alCLIE2.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)alCLIE2.Rows[0]["NOMBRE"];
                    }
                }
                else DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }

        /// <summary>
        /// Resolves a payment type within the chosen method. It searches TablaContenidosDetalles
        /// rows whose NombreTabla equals the CLMetodoPago value and whose NOMBRES contains the
        /// typed text. With a null or empty method, the cell is emptied and the user is told to
        /// pick the method first.
        /// </summary>
        private void BusTipoPago(string CODIGOART, string Bodega)
        {
            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                {
                    DataTable alCLIE = new DataTable();
                    String ConsultarCLiente = "SELECT NOMBRES " +
                                              "FROM TablaContenidosDetalles " +
                                              "WHERE NOMBRES like '%" + EscaparSql(CODIGOART) + "%' AND NombreTabla = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value) + "'  " +
                                              "ORDER BY NOMBRES DESC  ";

                    alCLIE = dbConnect.Select(ConsultarCLiente);
                    // Exactly one partial match is accepted directly and also shows a Timelap
                    // window. Several matches go to the picker, as when the typed text is
                    // contained in two names.
                    if (alCLIE.Rows.Count == 1)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)alCLIE.Rows[0]["NOMBRES"];
                        Timelap alControl = new Timelap();
                        alControl.Show();
                    }
                    else
                    {
                        // The picker is flagged for types and receives the method through
                        // TipoPago. On OK the choice is re-read by exact name within the same
                        // method with LIMIT 1; cancelling empties the cell.
                        SistemasBusquedasSimple alControl2 = new SistemasBusquedasSimple();
                        alControl2.NuevaVentanaTP = true;
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                            {
                                alControl2.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString();
                            }
                            else alControl2.TipoPago = "";
                        }
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null) alControl2.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                        else alControl2.valortentaticv0 = "";
                        if (alControl2.ShowDialog() == DialogResult.OK)
                        {
                            string CCiva = alControl2.NUM_clienteID;
                            DataTable alCLIE2 = new DataTable();
                            alCLIE2 = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + EscaparSql(CCiva) + "' AND NombreTabla = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value) + "'  LIMIT 1");
                            if (alCLIE2.Rows.Count != 0)
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)alCLIE2.Rows[0]["NOMBRES"];
                            }
                        }
                        else DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    }
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    MessageBox.Show("Primero Seleccione El metodo de pago ");
                }
            }
            else
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                MessageBox.Show("Primero Seleccione El metodo de pago ");
            }
        }

        /// <summary>
        /// Resolves the bank reference (REF) by partial match within both the chosen method
        /// (NombreTabla) and type (NOMBRES). Both earlier cells must be non-null and non-empty;
        /// otherwise this cell is cleared and a message asks for both.
        /// </summary>
        private void BusBanco(string CODIGOART, string Bodega)
        {
            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null & DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "" & DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString() != "")
                {
                    DataTable alCLIE = new DataTable();
                    String ConsultarCLiente = "SELECT REF " +
                                              "FROM TablaContenidosDetalles " +
                                              "WHERE REF like '%" + EscaparSql(CODIGOART) + "%' AND NombreTabla = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value) + "' AND NOMBRES = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value) + "'  " +
                                              "ORDER BY REF DESC  ";

                    alCLIE = dbConnect.Select(ConsultarCLiente);
                    // A single match is written directly. Otherwise the picker gets the method as
                    // TipoPago and the type as TIPOBANCO. On OK it re-reads the exact REF within
                    // the same method and type, and cancelling empties the cell.
                    if (alCLIE.Rows.Count == 1)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)alCLIE.Rows[0]["REF"];
                    }
                    else
                    {
                        SistemasBusquedasSimple alControl2 = new SistemasBusquedasSimple();
                        alControl2.NuevaVentanaBAN = true;
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                            {
                                alControl2.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString();
                            }
                            else alControl2.TipoPago = "";
                        }
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString() != "")
                            {
                                alControl2.TIPOBANCO = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString();
                            }
                            else alControl2.TIPOBANCO = "";
                        }
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null) alControl2.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                        else alControl2.valortentaticv0 = "";
                        if (alControl2.ShowDialog() == DialogResult.OK)
                        {
                            string CCiva = alControl2.NUM_clienteID;
                            DataTable alCLIE2 = new DataTable();
                            alCLIE2 = dbConnect.Select("SELECT REF FROM TablaContenidosDetalles WHERE REF = '" + EscaparSql(CCiva) + "' AND NombreTabla = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value) + "' AND NOMBRES = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value) + "'");
                            if (alCLIE2.Rows.Count != 0)
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)alCLIE2.Rows[0]["REF"];

                            }
                        }
                        else DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    }
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    MessageBox.Show("Primero Seleccione El metodo de pago y tipo de pago");
                }
            }
            else
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                MessageBox.Show("Primero Seleccione El metodo de pago y tipo de pago");
            }
        }
        /// <summary>
        /// Adds another payment line for the selected document. It reloads the document from its
        /// source table and inserts a copy right after the current row, so part of the amount can
        /// take a different method, type and bank.
        /// </summary>
        private void ToolSpago_Click(object sender, EventArgs e)
        {
            // alclik first copies the current row's keys into the detail text boxes that the query
            // below reads. An empty CLNumeroInterno stops here with a message.
            alclik();

            if (DGDocumento.RowCount != 0)
            {
                if (txNumIntDet.Text != "")
                {
                    string IKRE = "";
                    // Only the two payment modes build a query. For pagos efectuados, CAR_VALOR_PE
                    // is aliased to CAR_VALOR_PR so the row-filling code reads a single column
                    // name in both modes. Only rows with an empty ESTADO are returned, and those
                    // whose ESTADO_CARTERA is 'Pagado Total' are left out.
                    if (textForm == "PAGOS EFECTUADOS")
                        IKRE = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA " +
                               "from " + txNombreTablaDet.Text + " " +
                               "WHERE ( ESTADO = '' and DOC_FORMULARIO = '" + EscaparSql(txTipoDocDet.Text) + "' AND NUMERO_DE_REF = '" + EscaparSql(txNuRef.Text) + "' and CONSECUTIVO_INTERNO = '" + EscaparSql(txNumIntDet.Text) + "'  and not ESTADO_CARTERA = 'Pagado Total' )  ";
                    if (textForm == "PAGOS RECIBIDOS")
                        IKRE = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PR,CAR_VALOR_RECON,ESTADO_CARTERA " +
                           "from " + txNombreTablaDet.Text + " " +
                           "WHERE ( ESTADO = '' and DOC_FORMULARIO = '" + EscaparSql(txTipoDocDet.Text) + "' AND NUMERO_DE_REF = '" + EscaparSql(txNuRef.Text) + "' and CONSECUTIVO_INTERNO = '" + EscaparSql(txNumIntDet.Text) + "'  and not ESTADO_CARTERA = 'Pagado Total' )  ";

                    DataTable alCLIE = new DataTable();

                    alCLIE = dbConnect.Select(IKRE);

                    foreach (DataRow row in alCLIE.Rows)
                    {
                        int newindexActual = DGDocumento.CurrentCell.RowIndex + 1;
                        // An empty placeholder (as AddNew makes; Mono's binding source refuses
                        // null) is inserted so a grid row exists at the new index before its cells
                        // are filled.
                        BSdocumento.Insert(newindexActual, new object());
                        // The four key columns are copied from the query so
                        // COMPROBAR_VALOR_anteOpost can group the new row with rows carrying the
                        // same keys. CLValorAbono stays unset, which that method and SumarTotales
                        // turn into "0".
                        DGDocumento.Rows[newindexActual].Cells["CLNumeroInterno"].Value = row["CONSECUTIVO_INTERNO"].ToString();
                        DGDocumento.Rows[newindexActual].Cells["CLNumeroSistema"].Value = row["NUMERO_SISTEMAS"].ToString();
                        DGDocumento.Rows[newindexActual].Cells["CLTipoDocumento"].Value = row["DOC_FORMULARIO"].ToString();
                        DGDocumento.Rows[newindexActual].Cells["CLnombreTabla"].Value = row["NOMBRE_TABLA"].ToString();
                        DGDocumento.Rows[newindexActual].Cells["CLImporte"].Value = row["TOTAL"].ToString();
                        DGDocumento.Rows[newindexActual].Cells["ClMoneda"].Value = row["MONEDA"].ToString();
                        DGDocumento.Rows[newindexActual].Cells["CLSocioNegocio"].Value = row["NITCC"].ToString();
                        DGDocumento.Rows[newindexActual].Cells["CLNombreter"].Value = row["NOMBRE"].ToString();
                        // Empty previous payments and reconciliations become "0", because
                        // COMPROBAR_VALOR parses these cells without a check. An empty portfolio
                        // status is shown as "Sin Pagar".
                        if (row["CAR_VALOR_PR"].ToString() == "") DGDocumento.Rows[newindexActual].Cells["CLPagosAnteriores"].Value = "0";
                        else DGDocumento.Rows[newindexActual].Cells["CLPagosAnteriores"].Value = row["CAR_VALOR_PR"].ToString();
                        if (row["CAR_VALOR_RECON"].ToString() == "") DGDocumento.Rows[newindexActual].Cells["CLReconciliaciones"].Value = "0";
                        else DGDocumento.Rows[newindexActual].Cells["CLReconciliaciones"].Value = row["CAR_VALOR_RECON"].ToString();
                        if (row["ESTADO_CARTERA"].ToString() == "") DGDocumento.Rows[newindexActual].Cells["CLValorEstadoCartera"].Value = "Sin Pagar";
                        else DGDocumento.Rows[newindexActual].Cells["CLValorEstadoCartera"].Value = row["ESTADO_CARTERA"].ToString();

                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                    }
                }
                else MessageBox.Show("Para Agregar otro metodo de Pago Escoja porfavor a que documento...?");
            }
            else MessageBox.Show("No hay Documentos para Asignar otro pago...?");
        }
        /// <summary>
        /// Clicks and key releases both resync the detail boxes, so they follow the current row
        /// however it was reached.
        /// </summary>
        private void DGDocumento_Click(object sender, EventArgs e)
        {
            alclik();
        }
        private void DGDocumento_KeyUp(object sender, KeyEventArgs e)
        {
            alclik();
        }
        /// <summary>
        /// Copies the current row's four key cells into the detail text boxes and builds the
        /// invoice label as type, dash, number; for example, type "FV" with number "120" gives
        /// "FV-120". With an empty grid the boxes keep their earlier values.
        /// </summary>
        private void alclik()
        {
            if (DGDocumento.RowCount != 0)
            {
                txNumIntDet.Text = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroInterno"].Value.ToString();
                txNumFactDet.Text = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroSistema"].Value.ToString();
                txTipoDocDet.Text = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTipoDocumento"].Value.ToString();
                txNombreTablaDet.Text = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTabla"].Value.ToString();
                TStxNumerofactura.Text = txTipoDocDet.Text + "-" + txNumFactDet.Text;
            }
        }

        /// <summary>
        /// Recomputes in the same order as an abono edit: cap the current row, then
        /// UNI_click_relacion, then the totals for the active mode.
        /// </summary>
        private void ToStripMenosDocumento_Click(object sender, EventArgs e)
        {
            // Recalcual Totales
            COMPROBAR_VALOR();
            UNI_click_relacion();
            if (textForm == "PAGOS EFECTUADOS" || textForm == "PAGOS RECIBIDOS")
            {
                SumarTotalesDocSmP();
                ContarregistrosAingrear();
            }
            if (textForm == "ANTICIPOS PROVEEDORES" || textForm == "ANTICIPOS NOMINA" || textForm == "ANTICIPOS CLIENTES" || textForm == "DEVOLUCIONES ANT PROVEEDORES" || textForm == "DEVOLUCIONES ANT CLIENTES")
            {
                SumarTotales();
                ContarregistrosAingrear();
            }
        }

        /// <summary>
        /// Totals the selected rows into the dTOTAL_* fields and the form's text boxes and counts
        /// them in ContarFilasaINgresar. A row is selected when CLseleccion prints as "True". Null
        /// or empty numeric cells on selected rows are set to "0" and add nothing; unselected rows
        /// are neither read nor changed.
        /// </summary>
        private void SumarTotales()
        {
            ContarFilasaINgresar = 0;
            double Tvalor14 = 0;
            string ValCol14 = "";
            double Tvalorcol9 = 0;
            string ValCol9 = "";
            double Tvalorcol10 = 0;
            string ValCol10 = "";
            double TvalorSumaCol4 = 0;
            string valcol4 = "";
            string IdCheck = "False";

            // With an empty grid the count is reset to 0, but the fields and text boxes keep their
            // earlier totals.
            if (DGDocumento.RowCount != 0)
            {
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLseleccion"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLseleccion"].Value.ToString() == "True")
                        {
                            IdCheck = "True";
                        }
                        else IdCheck = "False";
                    }
                    else IdCheck = "False";

                    if (IdCheck == "True")
                    {
                        ContarFilasaINgresar = ContarFilasaINgresar + 1;
                        if (DGDocumento.Rows[i].Cells["CLReconciliaciones"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLReconciliaciones"].Value.ToString() != "")
                            {
                                ValCol10 = DGDocumento.Rows[i].Cells["CLReconciliaciones"].Value.ToString();
                                Tvalorcol10 = Tvalorcol10 + System.Convert.ToDouble(ValCol10);
                            }
                            else
                            {
                                DGDocumento.Rows[i].Cells["CLReconciliaciones"].Value = "0";
                            }
                        }
                        else
                        {
                            DGDocumento.Rows[i].Cells["CLReconciliaciones"].Value = "0";
                        }
                        if (DGDocumento.Rows[i].Cells["CLPagosAnteriores"].Value!= null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLPagosAnteriores"].Value.ToString() != "")
                            {
                                ValCol9 = DGDocumento.Rows[i].Cells["CLPagosAnteriores"].Value.ToString();
                                Tvalorcol9 = Tvalorcol9 + System.Convert.ToDouble(ValCol9);
                            }
                            else
                            {
                                DGDocumento.Rows[i].Cells["CLPagosAnteriores"].Value = "0";
                            }
                        }
                        else
                        {
                            DGDocumento.Rows[i].Cells["CLPagosAnteriores"].Value = "0";
                        }
                        if (DGDocumento.Rows[i].Cells["CLImporte"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLImporte"].Value.ToString() != "")
                            {
                                valcol4 = DGDocumento.Rows[i].Cells["CLImporte"].Value.ToString();
                                TvalorSumaCol4 = TvalorSumaCol4 + System.Convert.ToDouble(valcol4);
                            }
                            else
                            {
                                DGDocumento.Rows[i].Cells["CLImporte"].Value = "0";
                            }
                        }
                        else
                        {
                            DGDocumento.Rows[i].Cells["CLImporte"].Value = "0";
                        }
                        if (DGDocumento.Rows[i].Cells["CLValorAbono"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "")
                            {
                                ValCol14 = DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString();
                                Tvalor14 = Tvalor14 + System.Convert.ToDouble(ValCol14);
                            }
                            else
                            {
                                DGDocumento.Rows[i].Cells["CLValorAbono"].Value = "0";
                            }
                        }
                        else
                        {
                            DGDocumento.Rows[i].Cells["CLValorAbono"].Value = "0";
                        }
                    }
                }
                dTOTAL_DOC = TvalorSumaCol4.ToString("N");
                dTOTAL_ABONO = Tvalor14.ToString("N");
                // Saldo is importe minus abono only, leaving out previous payments and
                // reconciliations. For example, importes 1000 and 500 with abonos 400 and 500 give
                // subtotal 1,500.00, total 900.00 and saldo 600.00.
                dTOTAL_SALDO = (TvalorSumaCol4 - Tvalor14).ToString("N");
                dTOTAL_RECON = Tvalorcol10.ToString("N");
                dTOTAL_PAN = Tvalorcol9.ToString("N");

                txSubtotal.Text = dTOTAL_DOC;
                txSaldo.Text = dTOTAL_SALDO;
                // The discount box is always reset to "0.0" here.
                txDesc.Text = "0.0";
                txTotal.Text = dTOTAL_ABONO;
                // coletras reads txTotal, so it runs once the total is written.
                coletras();
                txPagosAnteriores.Text = dTOTAL_PAN;
                txRecon.Text = dTOTAL_RECON;
            }
        }

        /// <summary>
        /// Recounts the selected rows into ContarFilasaINgresar using the same "True" test as
        /// SumarTotales, without touching any cell or total. Callers run it after either totals
        /// routine, so the count is set whichever routine ran.
        /// </summary>
        private void ContarregistrosAingrear()
        {

            ContarFilasaINgresar = 0;
            string IdCheck = "False";

            if (DGDocumento.RowCount != 0)
            {
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLseleccion"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLseleccion"].Value.ToString() == "True")
                        {
                            IdCheck = "True";
                        }
                        else IdCheck = "False";
                    }
                    else IdCheck = "False";

                    if (IdCheck == "True")
                    {
                     ContarFilasaINgresar = ContarFilasaINgresar + 1;
                    }
                }
            }
        }
        #endregion



    }
}
