/*
 * Saves a daily accounting entry from a WinForms grid into MySQL tables whose names are built from
 * InfotablaDoc. BtGuardar_Click checks, in this order, that neither the current nor the
 * accounting-date period is locked, that the header has an internal number, and that every grid
 * line is complete; it then either inserts or modifies. On insert, insertarTabla writes the header
 * under a random temporary IDCON, buscarIDcon reads back the generated internal number by that
 * key, and unificar_DETALLE writes every line in one script. If a step fails, the affected rows
 * are marked ESTADO 'ERROR'. The fields IDresultado, bn1 and bm1 carry state across these calls,
 * and helpers total debits and credits, fill bank references and update paid amounts on related
 * receivables.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class RegistroDiario1 : Form
    {
        /// <summary>
        /// Fills the cell of the current row in column Bodega with a REF from
        /// TablaContenidosDetalles. The REF must match CODIGOART, and the row's CLMetodoPago and
        /// CLtipoPago must match NombreTabla and NOMBRES. A single match is written directly;
        /// otherwise the user picks one in a search dialog.
        /// </summary>
        private void BusBanco(string CODIGOART, string Bodega)
        {
            // TablaContenidosDetalles  BANCOS
            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null &
               DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
            {

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "" &
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString() != "")
                {
                    DataTable tablePrueba = new DataTable();
                    // CODIGOART is matched anywhere inside REF. For example, with CODIGOART "12",
                    // the REFs "120" and "312" both match, so a partial code can return several
                    // rows.
                    string consultaSQlServer = "SELECT REF FROM TablaContenidosDetalles WHERE REF like " + "'%" + EscaparSql(CODIGOART) + "%'" +
                    " AND NombreTabla = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString()) + "'" +
                    " AND NOMBRES = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString()) + "' " +
                    " ORDER BY REF DESC  ";
                    tablePrueba = dbConnect.Select(consultaSQlServer);
                    // Only a single unambiguous match is written without asking; zero or several
                    // matches fall through to the search dialog.
                    if (tablePrueba.Rows.Count == 1)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)tablePrueba.Rows[0]["REF"];
                    }
                    else
                    {

                        // The search window gets the payment method, the payment type and the
                        // cell's current value, so it can open filtered on what the row already
                        // holds.
                        Formularios.SistemasBusquedasSimple sistemasBusquedasSimple = new Formularios.SistemasBusquedasSimple();
                        sistemasBusquedasSimple.NuevaVentanaBAN = true;
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                            {
                                sistemasBusquedasSimple.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString();
                            }
                            else
                                sistemasBusquedasSimple.TipoPago = "";

                        }
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString() != "")
                            {
                                sistemasBusquedasSimple.TIPOBANCO = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString();
                            }
                            else
                                sistemasBusquedasSimple.TIPOBANCO = "";
                        }
                        // A null target cell is passed as an empty string, so the dialog always
                        // receives a non-null starting value.
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                            sistemasBusquedasSimple.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                        else
                            sistemasBusquedasSimple.valortentaticv0 = "";

                        // On OK, the chosen NUM_clienteID is written only if it exists for the
                        // same method and type; if it doesn't, the cell keeps its old value.
                        // Cancelling the dialog clears the cell.
                        if (sistemasBusquedasSimple.ShowDialog() == DialogResult.OK)
                        {
                            String CUENTACONTAROW = sistemasBusquedasSimple.NUM_clienteID;
                            DataTable TablaCuentabanco = new DataTable();
                            // The chosen REF is checked with an exact equality match this time,
                            // not LIKE, together with the same NombreTabla and NOMBRES filters.
                            TablaCuentabanco = dbConnect.Select("SELECT REF FROM TablaContenidosDetalles WHERE REF = '" + EscaparSql(CUENTACONTAROW) + "'" +
                            " AND NombreTabla = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString()) + "'" +
                            " AND NOMBRES = '" + EscaparSql(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString()) + "'");
                            if (TablaCuentabanco.Rows.Count != 0)
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)TablaCuentabanco.Rows[0]["REF"];
                            }
                        }
                        else
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";

                    }
                }
                else
                {
                    // This branch and the one at the outer else behave the same: the target cell
                    // is cleared and the same message is shown, whether the payment cells are
                    // empty or null.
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

        private void ToolSpago_Click(object sender, EventArgs e)
        {

        }

        private void DGDocumento_Click(object sender, EventArgs e)
        {

        }

        private void DGDocumento_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Copies the current grid row's internal number, system number, document type and table
        /// name into the detail text boxes. Nothing happens when the grid has no rows.
        /// </summary>
        private void alclik()
        {
            if (DGDocumento.RowCount != 0)
            {
                //NumeroInterno doc contien registo monetario
                txNumIntDet.Text = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroInterno"].Value.ToString();
                //NumeroSistema Doc contien registo monetario
                txNumFactDet.Text = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroSistema"].Value.ToString();
                txTipoDocDet.Text = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTipoDocumento"].Value.ToString();
                txNombreTablaDet.Text = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTabla"].Value.ToString();
                // Joins the type and the number with a dash; for example, type "RC" and number
                // "15" show as "RC-15".
                TStxNumerofactura.Text = txTipoDocDet.Text + "-" + txNumFactDet.Text;
            }

        }
        /// <summary>
        /// Removes a line while modifying. The line is painted magenta and tagged "Eliminar" so the
        /// totals skip it; the totals are recomputed in every case, even when nothing was removed.
        /// </summary>
        private void ToStripMenosDocumento_Click(object sender, EventArgs e)
        {

            // Runs only in modify mode (bn1 false, bm1 true); in new mode or idle mode the click
            // only refreshes the totals.
            if (!bn1 & bm1)
            {
                if (DGDocumento.RowCount != 0)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Magenta;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Eliminar";

                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                    {
                        // A line whose CLid is "Nuevo" is removed from the grid outright; lines
                        // loaded from the database stay visible but tagged "Eliminar".
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() == "Nuevo")
                        {
                            DGDocumento.Rows.RemoveAt(DGDocumento.CurrentCell.RowIndex);
                        }
                    }

                }
            }
            // The totals must be recomputed after tagging or removing, so the removed line's
            // amount drops out of the shown sums.
            SumarTotales();
        }
        /// <summary>
        /// Sums CLValor into four totals, keyed by Cl_c_d ("D" or "C") and CContabilidad ("F" for
        /// fiscal, "N" for NIIF). It then shows each total and the balance debit minus credit for
        /// each ledger.
        /// </summary>
        private void SumarTotales()
        {
            Double Sumatoria = 0;
            String totalizador = "";

            Double SumatoriaC = 0;
            String totalizadorc = "";

            Double Sumatoriafiscal = 0;
            String totalizadorfis = "";

            Double Sumatoriadc = 0;
            String totalizadorfisdc = "";

            String SetB = "False";
            String SetPC = "False";

            if (DGDocumento.RowCount != 0)
            {
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    // A row is counted only when CLMeotodoEjecucion is non-null and not
                    // "Eliminar"; rows with a null execution tag are skipped entirely, including
                    // the text box refresh below.
                    if (DGDocumento.Rows[i].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLMeotodoEjecucion"].Value.ToString() != "Eliminar")
                        {
                            if (DGDocumento.Rows[i].Cells["Cl_c_d"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["Cl_c_d"].Value.ToString() == "D")
                                {
                                    SetPC = "D";
                                }
                                else
                                if (DGDocumento.Rows[i].Cells["Cl_c_d"].Value.ToString() == "C")
                                {
                                    SetPC = "C";
                                }
                                else
                                    SetPC = "False";
                            }
                            else
                                SetPC = "False";

                            if (DGDocumento.Rows[i].Cells["CContabilidad"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CContabilidad"].Value.ToString() == "F")
                                {
                                    SetB = "F";
                                }
                                else if (DGDocumento.Rows[i].Cells["CContabilidad"].Value.ToString() == "N")
                                {
                                    SetB = "N";
                                }
                                else
                                    SetB = "False";
                            }
                            else
                                SetB = "False";

                            // A row with any other debit/credit value or ledger value adds
                            // nothing; "False" marks an unrecognised or missing value.
                            if (SetPC != "False" & SetB != "False")
                            {
                                if (SetPC == "D" & SetB == "F")
                                {
                                    //Totalizar debito fiscal
                                    if (DGDocumento.Rows[i].Cells["CLValor"].Value != null)
                                    {
                                        if (DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "")
                                        {
                                            totalizadorfis = DGDocumento.Rows[i].Cells["CLValor"].Value.ToString();
                                            Sumatoriafiscal = Sumatoriafiscal + Convert.ToDouble(totalizadorfis);
                                        }
                                        else
                                        {
                                            DGDocumento.Rows[i].Cells["CLValor"].Value = "0";
                                        }
                                    }
                                    else
                                    {
                                        DGDocumento.Rows[i].Cells["CLValor"].Value = "0";
                                    }
                                }
                                if (SetPC == "C" & SetB == "F")
                                {
                                    //Totalizar credito fiscal
                                    if (DGDocumento.Rows[i].Cells["CLValor"].Value != null)
                                    {
                                        if (DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "")
                                        {
                                            totalizadorfisdc = DGDocumento.Rows[i].Cells["CLValor"].Value.ToString();
                                            Sumatoriadc = Sumatoriadc + Convert.ToDouble(totalizadorfisdc);
                                        }
                                        else
                                        {
                                            DGDocumento.Rows[i].Cells["CLValor"].Value = "0";
                                        }
                                    }
                                    else
                                    {
                                        DGDocumento.Rows[i].Cells["CLValor"].Value = "0";
                                    }
                                }


                                if (SetPC == "D" & SetB == "N")
                                {
                                    //Totalizar debito niif
                                    if (DGDocumento.Rows[i].Cells["CLValor"].Value != null)
                                    {
                                        if (DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "")
                                        {
                                            totalizador = DGDocumento.Rows[i].Cells["CLValor"].Value.ToString();
                                            Sumatoria = Sumatoria + Convert.ToDouble(totalizador);
                                        }
                                        else
                                        {
                                            DGDocumento.Rows[i].Cells["CLValor"].Value = "0";
                                        }
                                    }
                                    else
                                    {
                                        DGDocumento.Rows[i].Cells["CLValor"].Value = "0";
                                    }
                                }

                                if (SetPC == "C" & SetB == "N")
                                {
                                    //Totalizar credito niif
                                    if (DGDocumento.Rows[i].Cells["CLValor"].Value != null)
                                    {
                                        if (DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "")
                                        {
                                            totalizadorc = DGDocumento.Rows[i].Cells["CLValor"].Value.ToString();
                                            SumatoriaC = SumatoriaC + Convert.ToDouble(totalizadorc);
                                        }
                                        else
                                        {
                                            DGDocumento.Rows[i].Cells["CLValor"].Value = "0";
                                        }
                                    }
                                    else
                                    {
                                        DGDocumento.Rows[i].Cells["CLValor"].Value = "0";
                                    }
                                }
                            }
                            // The text boxes are rewritten after each counted row, so they end
                            // with the full sums. If no row is counted, they keep their earlier
                            // values.
                            txDniff.Text = Sumatoria.ToString("N");
                            txCniff.Text = SumatoriaC.ToString("N");

                            txDfiscal.Text = Sumatoriafiscal.ToString("N");
                            txCfiscal.Text = Sumatoriadc.ToString("N");

                            // The balance is debit minus credit: for example, fiscal debits 100
                            // and 50 against a fiscal credit of 30 show 150, 30 and a fiscal total
                            // of 120. Format "N" adds group separators and two decimals.
                            Double SumatoriaTotalFical = Sumatoriafiscal - Sumatoriadc;
                            Double SumatoriaTotalNiff = Sumatoria - SumatoriaC;

                            txTotalfical.Text = SumatoriaTotalFical.ToString("N");
                            txTotalniff.Text = SumatoriaTotalNiff.ToString("N");
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Counts grid rows whose CLseleccion check cell reads "True" and stores the count in the
        /// field ContarFilasaINgresar, which is reset to 0 first.
        /// </summary>
        private void ContarregistrosAingrear()
        {
            ContarFilasaINgresar = 0;
            String setB = "False";
            if (DGDocumento.RowCount != 0)
            {
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLseleccion"].Value != null)
                    {
                        // A checked DataGridView check box cell holds true, whose ToString is
                        // "True"; null, false or any other text is not counted.
                        if (DGDocumento.Rows[i].Cells["CLseleccion"].Value.ToString() == "True")
                        {
                            setB = "True";
                        }
                        else
                            setB = "False";

                    }
                    else
                        setB = "False";
                    if (setB == "True")
                    {
                        ContarFilasaINgresar = ContarFilasaINgresar + 1;

                    }
                }
            }
        }


        /// <summary>
        /// Runs the three checks in order and stops at the first one that fails. Each failing check
        /// shows its own message: the period check shows one inside verificarPeriodos, and the
        /// other two are shown here.
        /// </summary>
        private void BtGuardar_Click(object sender, EventArgs e)
        {

            if (verificarPeriodos())
            {
                if (VerificarCuerpoDoc())
                {
                    if (verificarDetalleDoc())
                    {

                        //CREAR O MODIFICAR
                        if (this.bn1 & !this.bm1) insertarTabla();

                        // A new entry (bn1 true, bm1 false) is inserted and an entry being edited
                        // (bn1 false, bm1 true) is modified. If both flags are equal, the checks
                        // run but nothing is saved.
                        if (!this.bn1 & this.bm1) ModificarTablas();


                    }
                    else
                    {
                        MessageBox.Show("Faltan Campos en el Detalle del Documento");
                    }
                }
                else
                {
                    MessageBox.Show("Faltan Campos en EL Cuerpo del Documento");
                }
            }
        }

        /// <summary>
        /// Returns false, with a message, when the form's code appears in a locked-period row for
        /// the current month or for the month of the accounting date. It returns true otherwise.
        /// </summary>
        private bool verificarPeriodos()
        {
            bool result = false;
            DataTable TablaPeriodosBloq = new DataTable();

            // The first SELECT fills F_fc from the period of NOW(), and the second fills F_fcon
            // from the period of DtFeCont. MySQL's MONTH and YEAR must be able to read the text of
            // DtFeCont as a date for the second part to find rows.
            string ConsultaPeriodos = "SELECT now() as 'ahora',FORMULARIO as 'F_fc','' as 'F_fcon'  FROM TB_Periodos WHERE MES_NUMBER = MONTH(NOW()) AND ANO =  YEAR(NOW())   " +
                "UNION ALL  SELECT now() as 'ahora','' as 'F_fc',FORMULARIO as 'F_fcon'  FROM TB_Periodos WHERE MES_NUMBER = MONTH('" + EscaparSql(DtFeCont.Text) + "') AND ANO =  YEAR('" + EscaparSql(DtFeCont.Text) + "')  ";

            TablaPeriodosBloq = dbConnect.Select(ConsultaPeriodos);


            // The search token is the form code between a dash and a dot. For example, a code "X"
            // becomes "-X.", so FORMULARIO strings that list locked forms in that pattern can be
            // matched by Contains.
            string EValidar = "-" + InfotablaDoc[0, 0] + ".";
            String GENERALACTUAL = "";
            String GENERALCONTABLE = "";
            // Each row fills only one of the two columns and leaves the other empty, so
            // concatenating both across all rows keeps current-period and accounting-period codes
            // apart.
            for (int i = 0; i < TablaPeriodosBloq.Rows.Count; i++)
            {
                GENERALACTUAL = GENERALACTUAL + (string)TablaPeriodosBloq.Rows[i]["F_fc"];
                GENERALCONTABLE = GENERALCONTABLE + (string)TablaPeriodosBloq.Rows[i]["F_fcon"];
            }


            if (GENERALACTUAL.Contains(EValidar) || GENERALCONTABLE.Contains(EValidar))
            {
                result = false;
                MessageBox.Show("Periodos BLoqueados para Fecha Actual o Contable,  No se ha Completado el Proceso.  ", "No se Pudo Guardar el documento");
            }
            else
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// The header is complete only when txNumInterno has text. An empty box is painted magenta
        /// and a message is sent through pasado; a filled box gets the Control color back and
        /// clears the message.
        /// </summary>
        private Boolean VerificarCuerpoDoc()
        {
            Boolean filasDOcLLena = false;

            if (this.txNumInterno.Text == "")
            {
                this.txNumInterno.BackColor = Color.Magenta;
                filasDOcLLena = false;

                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (this.txNumInterno.Text != "") txNumInterno.BackColor = Color.FromName("Control");


            if (this.txNumInterno.Text != "")
            {
                filasDOcLLena = true;
                pasado("", false, "", "", "");
            }


            return filasDOcLLena;
        }
        /// <summary>
        /// Returns true only when the grid has at least one row and every row has six required
        /// cells filled. Each checked cell is also colored through llenoRowCell, so missing cells
        /// are shown in magenta.
        /// </summary>
        private Boolean verificarDetalleDoc()
        {

            Boolean filasLLenas = false;
            if (DGDocumento.RowCount != 0)
            {
                //2 La validación se hará cuando  sea Forzoso
                bool camposLLenosCO = false;
                bool camposLLenosTER = false;
                bool camposLLenosCuenta = false;
                bool camposLLenosCdd = false;
                bool camposLLenosCLValor = false;
                bool camposLLenosCContabilidad = false;
                bool camposLLenoscolor = false;
                // Holds one completeness flag per row, indexed like the grid rows, for the count
                // that follows.
                bool[] CorrectFilas = new bool[DGDocumento.RowCount];

                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CContabilidad"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CContabilidad"].Value.ToString() != "")
                            camposLLenosCContabilidad = llenoRowCell(true, i, "CContabilidad");
                        else
                            camposLLenosCContabilidad = llenoRowCell(false, i, "CContabilidad");
                    }
                    else
                        camposLLenosCContabilidad = llenoRowCell(false, i, "CContabilidad");

                    if (DGDocumento.Rows[i].Cells["CLCuenta"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLCuenta"].Value.ToString() != "")
                            camposLLenosCuenta = llenoRowCell(true, i, "CLCuenta");
                        else
                            camposLLenosCuenta = llenoRowCell(false, i, "CLCuenta");
                    }
                    else
                        camposLLenosCuenta = llenoRowCell(false, i, "CLCuenta");

                    if (DGDocumento.Rows[i].Cells["Cl_c_d"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["Cl_c_d"].Value.ToString() != "")
                            camposLLenosCdd = llenoRowCell(true, i, "Cl_c_d");
                        else
                            camposLLenosCdd = llenoRowCell(false, i, "Cl_c_d");
                    }
                    else
                        camposLLenosCdd = llenoRowCell(false, i, "Cl_c_d");

                    if (DGDocumento.Rows[i].Cells["CLValor"].Value != null)
                    {
                        // Zero is tested as text, so only "", "0", "0.0" and "0.00" count as
                        // empty; any other spelling, such as "0.000", counts as filled.
                        if (DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "" &
                        DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "0" &
                        DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "0.0" &
                        DGDocumento.Rows[i].Cells["CLValor"].Value.ToString() != "0.00")
                            camposLLenosCLValor = llenoRowCell(true, i, "CLValor");
                        else
                            camposLLenosCLValor = llenoRowCell(false, i, "CLValor");
                    }
                    else
                        camposLLenosCLValor = llenoRowCell(false, i, "CLValor");

                    if (DGDocumento.Rows[i].Cells["CLidcon"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLidcon"].Value.ToString() != "")
                            camposLLenosCO = llenoRowCell(true, i, "CLidcon");
                        else
                            camposLLenosCO = llenoRowCell(false, i, "CLidcon");
                    }
                    else
                        camposLLenosCO = llenoRowCell(false, i, "CLidcon");

                    if (DGDocumento.Rows[i].Cells["CLnunRD"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLnunRD"].Value.ToString() != "")
                            camposLLenosTER = llenoRowCell(true, i, "CLnunRD");
                        else
                            camposLLenosTER = llenoRowCell(false, i, "CLnunRD");
                    }
                    else
                        camposLLenosTER = llenoRowCell(false, i, "CLnunRD");

                    // Every cell above is checked and colored before this test, because each call
                    // to llenoRowCell runs unconditionally.
                    if (camposLLenosCLValor &
                        camposLLenosCuenta &
                        camposLLenosCdd &
                        camposLLenosCContabilidad &
                         camposLLenosCO &
                        camposLLenosTER)
                        camposLLenoscolor = true;
                    else
                        camposLLenoscolor = false;

                    //1ero todas las filas deven estar correctas

                    CorrectFilas[i] = camposLLenoscolor;
                }

                int totaldgdocumento = DGDocumento.RowCount;
                int totaldgdocumentoob = 0;

                //se suma solo los TRUE
                for (int x = 0; x < DGDocumento.RowCount; x++)
                {
                    if (CorrectFilas[x])
                    {
                        totaldgdocumentoob++;
                    }
                    else
                    {
                        // Each correct row adds one and each incomplete row subtracts one, so the
                        // sum equals RowCount only when every row is correct. For example, with 3
                        // rows and one incomplete, the sum is 1+1-1 = 1, which is not 3.
                        totaldgdocumentoob--;

                    }
                }
                if (totaldgdocumento == totaldgdocumentoob)
                    filasLLenas = true;
                else
                    filasLLenas = false;

            }
            // An empty grid leaves filasLLenas false, so saving with no lines reports missing
            // detail fields.
            return filasLLenas;

        }

        /// <summary>
        /// Colors cell j of row i and returns lleno unchanged. A filled cell takes the row's
        /// background (Aqua, BlanchedAlmond or White); an empty cell turns magenta.
        /// </summary>
        private Boolean llenoRowCell(Boolean lleno, int i, String j)
        {
            String Color_Code = "";
            Boolean camposLLenosCO = false;
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.Aqua)
                Color_Code = "Aqua";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.BlanchedAlmond)
                Color_Code = "BlanchedAlmond";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.White)
                Color_Code = "White";
            // A row background equal to Color.FromArgb(0, 0, 0) is treated as White here.
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == Color.FromArgb(0, 0, 0))
                Color_Code = "White";

            if (lleno)
            {
                if (Color_Code == "Aqua")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.Aqua;
                if (Color_Code == "BlanchedAlmond")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.BlanchedAlmond;
                // Any row color other than the three recognised ones leaves Color_Code empty, so
                // the filled cell is painted White.
                if (Color_Code == "White" || Color_Code == "")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.White;
                camposLLenosCO = true;
            }
            else
            {
                DGDocumento.Rows[i].Cells[j].Style.BackColor = Color.Magenta;
                camposLLenosCO = false;
            }

            return camposLLenosCO;
        }

        /// <summary>
        /// Inserts the document header and then hands over to buscarIDcon. The header is tagged
        /// with a temporary IDCON so the same row can be found again to read the internal number
        /// the database generated.
        /// </summary>
        private void insertarTabla()
        {
            //creo un id teporal para buscar luego su numero interno ver buscarIDcon()
            DateTime thisDay = DateTime.Today;
            DateTime Ahora = DateTime.Now;
            Random random = new Random();
            // Each value is between 1000 and 89999. The key joins three of these, the current time
            // and the NIT, which makes two headers saved at the same moment unlikely to share an
            // IDCON.
            int randomValue = random.Next(1000, 90000);
            int randomValue1 = random.Next(1000, 90000);
            int randomValue2 = random.Next(1000, 90000);
            IDresultado = randomValue.ToString() + "-" + randomValue1.ToString() + "-" + randomValue2.ToString() + "-" + Ahora.ToString() + "-" + this.txNITCC.Text;

            // Refreshes Valor_tercero and Tipo_tercero from InfotablaTerceros before the insert.
            unificar_DOC();

            string Consulta = "";
            // NUMERO_INTERNO is MAX(ID)+1 of the same table, left-padded with zeros to 9
            // characters. For example, a highest ID of 41 gives "000000042", and an empty table
            // gives "000000001".
            Consulta = "INSERT INTO  " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DOC (ID,NOMBRE,REFERENCIA,FORMULARIO,CC,IDCON,NOMBRE_TABLA,NUMERO_DE_REF,NITCC,NOMBRE_TER,FC,FCONTABLE,NUMERO_INTERNO,OBS,ESTADO,USUARIO_SISTEMA)  " +
                "VALUES(NULL,'" + InfotablaDoc[0, 2] + "','" + InfotablaDoc[0, 1] + "','" + InfotablaDoc[0, 0] + "','','" + EscaparSql(IDresultado) + "'," +
                "'" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DOC'," +
                "'" + EscaparSql(this.txNuRef.Text) + "','" + EscaparSql(this.txNITCC.Text) + "','" + EscaparSql(this.txNombre.Text) + "'," +
                "NOW()," +
                "'" + EscaparSql(this.DtFeCont.Text) + "'," +
                "(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DOC T2 ORDER BY T2.ID DESC LIMIT 1)" +
                ",'" + EscaparSql(this.txComentarios.Text) + "','',USER())";


            // A return of "1" is taken as success; any other text from Insert is shown as the
            // error message and the save stops there.
            string IngresarRegistro = dbConnect.Insert(Consulta);
            if (IngresarRegistro == "1")
            {
                buscarIDcon();

            }
            else
                MessageBox.Show(IngresarRegistro);
        }

        /// <summary>
        /// Reads the header's generated NUMERO_INTERNO by the temporary IDCON held in IDresultado,
        /// puts it in txNumInterno and writes the detail lines under it. If the header can't be
        /// found, it marks any row with that key as ESTADO 'ERROR'.
        /// </summary>
        private void buscarIDcon()
        {
            DataTable TablaBuscar = new DataTable();
            string ConsultaSql0 = " SELECT NUMERO_INTERNO FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DOC where IDCON = '" + EscaparSql(IDresultado) + "' ";

            TablaBuscar = dbConnect.Select(ConsultaSql0);
            // Exactly one row is required; zero or several headers with this IDCON take the error
            // branch.
            if (TablaBuscar.Rows.Count == 1)
            {

                String UltimoNumeroInterno = "";
                for (int i = 0; i < TablaBuscar.Rows.Count; i++)
                {
                    // With exactly one row, the loop runs once and sets both the text box and the
                    // number passed on to the detail insert.
                    this.txNumInterno.Text = UltimoNumeroInterno = (string)TablaBuscar.Rows[i]["NUMERO_INTERNO"];
                }

                unificar_DETALLE(UltimoNumeroInterno);

            }
            else
            {
                //******************************************
                //dejo error si fallo el ingreso doc
                if (IDresultado != "")
                {
                    String IngresarRegistrosAdjuntos = "";

                    // Marks any header with the temporary key as failed, so a header without
                    // detail lines is flagged in the table.
                    string Consulta2 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DOC set   ESTADO='ERROR'    where IDCON = '" + EscaparSql(IDresultado) + "' ";

                    IngresarRegistrosAdjuntos = dbConnect.Update(Consulta2);
                    if (IngresarRegistrosAdjuntos == "1")
                    {

                    }
                    else
                        MessageBox.Show(IngresarRegistrosAdjuntos);

                }

            }
        }
        /// <summary>
        /// Inserts one detail row for each grid row under nUMERO_INTERNO. Every grid row is
        /// included, whatever its CLMeotodoEjecucion tag. On success, the form returns to idle mode
        /// and reloads the saved entry; on failure, the detail rows and the header are marked
        /// ESTADO 'ERROR'.
        /// </summary>
        private void unificar_DETALLE(string nUMERO_INTERNO)
        {
            String ColumnasUnidadas = "";
            // The header's IDCON is kept here before IDresultado is replaced, because the failure
            // branch needs it to mark the header.
            String IDdocumento = IDresultado;

            DateTime thisDay = DateTime.Today;
            DateTime Ahora = DateTime.Now;
            Random random = new Random();
            int randomValue = random.Next(1000, 90000);
            int randomValue1 = random.Next(1000, 90000);
            int randomValue2 = random.Next(1000, 90000);
            // A fresh key is made in the same way as the header's; all detail lines of this save
            // share it as their IDCON.
            IDresultado = randomValue.ToString() + "-" + randomValue1.ToString() + "-" + randomValue2.ToString() + "-" + Ahora.ToString() + "-" + this.txNITCC.Text;


            // UNIFICAR LOS REGISTROS DE USUARIO 1 SOLO REGISTRO O GRILLAS CON AGREGACION}

            // UNIFICAR LOS REGISTROS DE USUARIO 1 SOLO REGISTRO O GRILLAS CON AGREGACION}

            foreach (DataGridViewRow row in DGDocumento.Rows)
            {
                //USUARIO_SISTEMA se toma de la columna CLuser de cada fila
                ColumnasUnidadas = ColumnasUnidadas + "INSERT INTO " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " (ID,NOMBRE,REFERENCIA,FORMULARIO,CUENTA_CONTABLE,CRE_DEB,TIPO_CONTABILIZACION,COLECCION,VALOR,VALOR_CONTRAER,CC,CONTABILIDAD,IDCON,NUMERO_INTERNO_DOC,NOMBRE_TABLA,CONSECUTIVO_SISTEMA,NUMERO_DE_REF,NITCC,NOMBRE_TER,CUENTA_BANCARIA,METODO_PAGO,TIPO_PAGO,FC,FCONTABLE,NUMERO_INTERNO,OBS,ESTADO,USUARIO_SISTEMA) VALUES " +
                    "(NULL," +
                    "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLNombre"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLFormulario"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLCuenta"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["Cl_c_d"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLTipCon"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLColeccion"].Value.ToString()) + "'," +
                "'" + EscaparSql(Convert.ToDecimal(DGDocumento.Rows[row.Index].Cells["CLValor"].Value.ToString()).ToString(CultureInfo.InvariantCulture)) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLValorContraer"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLCC"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CContabilidad"].Value.ToString()) + "'," +

                "'" + EscaparSql(IDresultado) + "'," +

                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLintDoc"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CNombreTabla"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLConsist"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLNunrefTer"].Value.ToString()) + "'," +

                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLNitcc"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLnombreTer"].Value.ToString()) + "'," +

                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLCuentaBan"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLMetodoPago"].Value.ToString()) + "'," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLtipoPago"].Value.ToString()) + "'," +

                 "NOW()," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLFcon"].Value.ToString()) + "'," +

                "'" + EscaparSql(nUMERO_INTERNO) + "'," +
                "'" + EscaparSql(this.txComentarios.Text) + "'," +
                "''," +
                "'" + EscaparSql(DGDocumento.Rows[row.Index].Cells["CLuser"].Value.ToString()) + "'" +
                "); " + Environment.NewLine;

            }

            string IngresarBase = "";
            // All the INSERT statements are sent in one script through Update, and its return is
            // compared with the row count.
            IngresarBase = dbConnect.Update(ColumnasUnidadas);
            // Success means the returned text equals the number of grid rows. For example, a
            // 4-line entry must return "4"; any other text counts as failure.
            if (IngresarBase == DGDocumento.RowCount.ToString())
            {
                MessageBox.Show("ingresado " + InfotablaDoc[0, 0] + " Numero " + nUMERO_INTERNO);
                pasado("ingresado " + InfotablaDoc[0, 0] + " Numero " + nUMERO_INTERNO, false, "", "", "");
                desabilitar_n_usuario();
                // Both mode flags are cleared, so later Guardar clicks neither insert nor modify
                // until Nuevo or Modificar sets them again.
                this.bm1 = false;
                this.bn1 = false;
                this.BtNuevo.Text = "Nuevo";
                this.BtModificar.Text = "Modificar";
                this.BtGuardar.Enabled = false;
                this.BtNuevo.Enabled = true;
                this.BtModificar.Enabled = true;
                // The saved entry is loaded back as the history's "Ver" does, so its lines carry
                // their stored ID and number and a later Modificar updates them.
                this._consecutivo_interno = nUMERO_INTERNO;
                this.ejecutardentrotimer();
            }
            else
            {


                //******************************************
                //dejo errorsi el registro no se ingreso
                if (IDresultado != "")
                {
                    String IngresarRegistrosAdjuntos = "";
                    // The detail lines are marked by the new detail key, and the header by the key
                    // saved in IDdocumento. The history is reloaded after each successful mark.
                    string Consulta = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO='ERROR'    where IDCON = '" + EscaparSql(IDresultado) + "' ";
                    IngresarRegistrosAdjuntos = dbConnect.Update(Consulta);
                    if (IngresarRegistrosAdjuntos == "1")
                    {
                        cargarHistorial();
                    }
                    else
                        MessageBox.Show(IngresarRegistrosAdjuntos);



                    string Consulta2 = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DOC set   ESTADO ='ERROR'    where IDCON = '" + EscaparSql(IDdocumento) + "' ";
                    IngresarRegistrosAdjuntos = dbConnect.Update(Consulta2);
                    if (IngresarRegistrosAdjuntos == "1")
                    {
                        cargarHistorial();
                    }
                    else
                        MessageBox.Show(IngresarRegistrosAdjuntos);



                }

                // The text returned by the detail insert is shown last, after any error marking.
                MessageBox.Show(IngresarBase);
            }
        }

        /// <summary>
        /// For each DGRelacion row checked "SI", the stored paid amount and total of the matching
        /// receivable are increased by the row's CRAbonoTotal, and its ESTADO_CARTERA is set from
        /// the grid.
        /// </summary>
        private void actualizarDocumentosPago()
        {
            foreach (DataGridViewRow row in DGRelacion.Rows)
            {
                string CRNumeroInternoRelacion = "";
                string CRNumeroSistemaRelacion = "";
                string CRTipoDocumentoRelacion = "";
                string CRnombreTablaRelacion = "";
                string CRImporteRelacion = "";
                string CRAbonoTotalRelacion = "";
                string CRReconciliacionesRelacion = "";
                string DRSaldoFacturaRelacion = "";
                string CRValorEstadoCarteraRelacion = "";
                string DGDRelacionChecked = "";


                CRNumeroInternoRelacion = DGRelacion.Rows[row.Index].Cells["CRNumeroInterno"].Value.ToString();
                CRNumeroSistemaRelacion = DGRelacion.Rows[row.Index].Cells["CRNumeroSistema"].Value.ToString();
                CRTipoDocumentoRelacion = DGRelacion.Rows[row.Index].Cells["CRTipoDocumento"].Value.ToString();
                CRnombreTablaRelacion = DGRelacion.Rows[row.Index].Cells["CRnombreTabla"].Value.ToString();
                CRImporteRelacion = DGRelacion.Rows[row.Index].Cells["CRImporte"].Value.ToString();
                CRAbonoTotalRelacion = DGRelacion.Rows[row.Index].Cells["CRAbonoTotal"].Value.ToString();
                CRReconciliacionesRelacion = DGRelacion.Rows[row.Index].Cells["CRReconciliaciones"].Value.ToString();
                DRSaldoFacturaRelacion = DGRelacion.Rows[row.Index].Cells["DRSaldoFactura"].Value.ToString();
                CRValorEstadoCarteraRelacion = DGRelacion.Rows[row.Index].Cells["CRValorEstadoCartera"].Value.ToString();
                // Only the exact text "SI" selects a row; null or any other value skips it.
                if (DGRelacion.Rows[row.Index].Cells["CRcheked"].Value != null)
                {
                    if (DGRelacion.Rows[row.Index].Cells["CRcheked"].Value.ToString() == "SI")
                    {
                        DGDRelacionChecked = "True";
                    }
                    else
                        DGDRelacionChecked = "False";
                }
                else
                    DGDRelacionChecked = "False";

                if (DGDRelacionChecked == "True")
                {


                    // The receivable is matched on its internal number, system number, form and
                    // TOTAL, in the table named by the row's CRnombreTabla cell.
                    string Consulta = " SELECT ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,CAR_SALDO  FROM " + CRnombreTablaRelacion + " where CONSECUTIVO_INTERNO = '" + EscaparSql(CRNumeroInternoRelacion) + "' and NUMERO_SISTEMAS = '" + EscaparSql(CRNumeroSistemaRelacion) + "' and DOC_FORMULARIO = '" + EscaparSql(CRTipoDocumentoRelacion) + "' and TOTAL = '" + EscaparSql(CRImporteRelacion) + "' ";

                    DataTable TablaResApCart = new DataTable();

                    TablaResApCart = dbConnect.Select(Consulta);

                    string ESTADOCARTERA = "";
                    string VALORPAGADORECONCI = "";
                    string CAR_VALOR_PR = "";
                    string CAR_VALOR_PE = "";
                    string CAR_VALOR_TOTAL = "";
                    string SALDOSTATICO = "";
                    // When several rows match, the values of the last one are kept. Empty fields
                    // default to "Sin Pagar" or "0", so the conversions below never receive blank
                    // text.
                    for (int a = 0; a < TablaResApCart.Rows.Count; a++)
                    {
                        if (TablaResApCart.Rows[a]["ESTADO_CARTERA"] != null & TablaResApCart.Rows[a]["ESTADO_CARTERA"].ToString() != "")
                            ESTADOCARTERA = (string)TablaResApCart.Rows[a]["ESTADO_CARTERA"];
                        else
                            ESTADOCARTERA = "Sin Pagar";


                        if (TablaResApCart.Rows[a]["CAR_VALOR_RECON"] != null & TablaResApCart.Rows[a]["CAR_VALOR_RECON"].ToString() != "")
                            VALORPAGADORECONCI = (string)TablaResApCart.Rows[a]["CAR_VALOR_RECON"];
                        else
                            VALORPAGADORECONCI = "0";


                        if (TablaResApCart.Rows[a]["CAR_VALOR_PR"] != null & TablaResApCart.Rows[a]["CAR_VALOR_PR"].ToString() != "")
                            CAR_VALOR_PR = (string)TablaResApCart.Rows[a]["CAR_VALOR_PR"];
                        else
                            CAR_VALOR_PR = "0";

                        if (TablaResApCart.Rows[a]["CAR_VALOR_PE"] != null & TablaResApCart.Rows[a]["CAR_VALOR_PE"].ToString() != "")
                            CAR_VALOR_PE = (string)TablaResApCart.Rows[a]["CAR_VALOR_PE"];
                        else
                            CAR_VALOR_PE = "0";


                        if (TablaResApCart.Rows[a]["CAR_VALOR_TOTAL"] != null & TablaResApCart.Rows[a]["CAR_VALOR_TOTAL"].ToString() != "")
                            CAR_VALOR_TOTAL = (string)TablaResApCart.Rows[a]["CAR_VALOR_TOTAL"];
                        else
                            CAR_VALOR_TOTAL = "0";

                        if (TablaResApCart.Rows[a]["CAR_SALDO"] != null & TablaResApCart.Rows[a]["CAR_SALDO"].ToString() != "")
                            SALDOSTATICO = (string)TablaResApCart.Rows[a]["CAR_SALDO"];
                        else
                            SALDOSTATICO = "0";

                    }

                    //********************************
                    //15 SE ACTUALIZA AHORA TABLAS DE PAGOS RECIBIDOS /REGISTRO CONTABLE
                    //********************************




                    Double CAR_VALOR_PE_NUM = textForm == "PAGOS RECIBIDOS" ? Convert.ToDouble(CAR_VALOR_PR) : (textForm == "REGISTRO DIARIO CONTABILIDAD" ? Convert.ToDouble(CAR_VALOR_PE) : 0);
                    Double VALORPAGADORECONCI_NUM = Convert.ToDouble(VALORPAGADORECONCI);
                    Double CAR_VALOR_TOTAL_NUM = Convert.ToDouble(CAR_VALOR_TOTAL);

                    Double SALDO_NUM = 0;
                    Double CAR_VALOR_PR_NUM = 0;
                    Double VALORCONAPLICARNUMACTUALIZACION = 0;
                    Double VALORCONAPLICARNUM = Convert.ToDouble(CRAbonoTotalRelacion);

                    Double VALOR_DOC_SALDO = Convert.ToDouble(DRSaldoFacturaRelacion);
                    Double VALOR_DOC_NUM = Convert.ToDouble(CRImporteRelacion);
                    // The new paid amount is the previous paid amount plus the payment, and the
                    // new total is CAR_VALOR_TOTAL plus the payment. For example, with
                    // CAR_VALOR_PR 200, a total of 300 and a payment of 50, the form "PAGOS
                    // RECIBIDOS" writes 250 and 350.
                    CAR_VALOR_PR_NUM = CAR_VALOR_PE_NUM + VALORCONAPLICARNUM;
                    VALORCONAPLICARNUMACTUALIZACION = CAR_VALOR_TOTAL_NUM + VALORCONAPLICARNUM;
                    SALDO_NUM = VALOR_DOC_NUM - VALORCONAPLICARNUMACTUALIZACION;


                    String SITUACIONMODIFICAR = "";

                    // "PAGOS RECIBIDOS" writes the new paid amount to CAR_VALOR_PR, and "REGISTRO
                    // DIARIO CONTABILIDAD" writes it to CAR_VALOR_PE. For any other textForm,
                    // SITUACIONMODIFICAR stays empty.
                    if (textForm == "PAGOS RECIBIDOS")
                    {
                        // This assignment comes after the sums are computed, so it does not change
                        // the values written.
                        CAR_VALOR_PE_NUM = Convert.ToDouble(CAR_VALOR_PR);
                        //actulalizo valor de pagados
                        SITUACIONMODIFICAR = "UPDATE " + CRnombreTablaRelacion +
                            " SET CAR_VALOR_PR = '" + CAR_VALOR_PR_NUM.ToString("N") +
                           "' , CAR_VALOR_TOTAL='" + VALORCONAPLICARNUMACTUALIZACION.ToString("N") +
                           "' , ESTADO_CARTERA = '" + EscaparSql(CRValorEstadoCarteraRelacion) +
                            "'  where CONSECUTIVO_INTERNO = '" + EscaparSql(CRNumeroInternoRelacion) +
                          "' and NUMERO_SISTEMAS = '" + EscaparSql(CRNumeroSistemaRelacion) +
                         "' and DOC_FORMULARIO = '" + EscaparSql(CRTipoDocumentoRelacion) +
                        "' and TOTAL = '" + EscaparSql(CRImporteRelacion) +
                        "'  LIMIT 1";
                    }

                    // The amounts are written with format "N", so the stored text carries the
                    // current culture's group and decimal separators; for example, 1250 is written
                    // as "1,250.00" under a culture that uses a comma for grouping.
                    if (textForm == "REGISTRO DIARIO CONTABILIDAD")
                    {
                        CAR_VALOR_PE_NUM = Convert.ToDouble(CAR_VALOR_PE);
                        //actulalizo valor de pagados
                        SITUACIONMODIFICAR = "UPDATE " + CRnombreTablaRelacion +
                            " SET CAR_VALOR_PE = '" + CAR_VALOR_PR_NUM.ToString("N") +
                          "' , CAR_VALOR_TOTAL='" + VALORCONAPLICARNUMACTUALIZACION.ToString("N") +
                          "' , ESTADO_CARTERA = '" + EscaparSql(CRValorEstadoCarteraRelacion) +
                           "'  where CONSECUTIVO_INTERNO = '" + EscaparSql(CRNumeroInternoRelacion) +
                          "' and NUMERO_SISTEMAS = '" + EscaparSql(CRNumeroSistemaRelacion) +
                         "' and DOC_FORMULARIO = '" + EscaparSql(CRTipoDocumentoRelacion) +
                        "' and TOTAL = '" + EscaparSql(CRImporteRelacion) +
                        "'  LIMIT 1";
                    }



                    // Any result other than "1" is shown to the user, and the loop goes on with
                    // the next relation row.
                    string IngresarRegistroAPagoPRecibido = dbConnect.Update(SITUACIONMODIFICAR);
                    if (IngresarRegistroAPagoPRecibido == "1")
                    {
                    }
                    else
                        MessageBox.Show(IngresarRegistroAPagoPRecibido);

                }

            }
        }
        /// <summary>
        /// Rebuilds Valor_tercero from row 0 of InfotablaTerceros and Tipo_tercero from row 1. Each
        /// value is followed by a newline.
        /// </summary>
        private void unificar_DOC()
        {
            Valor_tercero = "";
            Tipo_tercero = "";
            // Length divided by Rank gives the column count of a two-row array: for a [2, 5]
            // array, 10 / 2 = 5 columns are read.
            int cantnuevarayr = InfotablaTerceros.Length / InfotablaTerceros.Rank;
            for (int i = 0; i < cantnuevarayr; i++)
            {
                Valor_tercero = Valor_tercero + InfotablaTerceros[0, i] + Environment.NewLine;
            }
            for (int i = 0; i < cantnuevarayr; i++)
            {
                Tipo_tercero = Tipo_tercero + InfotablaTerceros[1, i] + Environment.NewLine;
            }
        }

        /// <summary>
        /// Turns null into an empty string. Otherwise MySqlHelper.EscapeString escapes quotes and
        /// backslashes, so the value can be placed inside a single-quoted SQL literal.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

    }
}
