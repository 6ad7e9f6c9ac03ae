/*
 * Recomputes, for each ticked line of the document grid, how much of the referenced document has
 * been paid, received and reconciled across eight payment and reconciliation tables. It shows that
 * breakdown in a second grid and writes the totals back into the referenced document's row. The
 * same partial form also loads a document picked in the history grid into the header and detail
 * grids, lists documents linked to the current one, annuls the current header and its detail
 * lines, and shows or hides controls from per-user permission rows. Queries are built as text and
 * sent through dbConnect, with values passed through EscaparSql and some table names through
 * CitarIdentificador. State is shared through form fields such as InfotablaDoc, TB_Doc_Tercero,
 * the Doc* totals and the bn1/bm1 mode flags, and cargarTablalVincular runs before annulment so
 * the linked grid is current.
 */
#region Using directives
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using MySql.Data.MySqlClient;
using System.Data.SqlTypes;


using Zalnotor;
using System.Runtime.InteropServices;

#endregion

namespace Zalnotor.Formularios
{
    public partial class IngresosBancarios : Form
    {

        /// <summary>
        /// Returns true when every ticked line of DGDocumento has stored pagos anteriores and
        /// reconciliaciones that match the freshly summed totals to the cent, and false otherwise;
        /// each ticked line also gets its totals rewritten in its source table. The result comes
        /// from appending one "0" to tmp_estado_required per ticked line and one "0" to tmp_estado
        /// per matching line, then comparing the two strings, so with no ticked lines both stay
        /// empty and the result is true.
        /// </summary>
        private bool saldosTesoreriaDoc()
        {
            string tmp_estado = "";
            string tmp_estado_required = "";
            string estado_fila = "False";

            foreach (DataGridViewRow row in DGDocumento.Rows) 
            {
                // Only rows whose CLseleccion text is exactly "True" are processed; a null cell or
                // any other value leaves the row out of both counts.
                if (DGDocumento.Rows[row.Index].Cells["CLseleccion"].Value != null)
                {
                    if (DGDocumento.Rows[row.Index].Cells["CLseleccion"].Value.ToString() == "True")
                    {
                        estado_fila = "True";
                    }
                    else
                        estado_fila = "False";
                }
                else
                    estado_fila = "False";

                if (estado_fila == "True")
                {
                    // Counted before any query runs, so a ticked line that ends up with no rows in
                    // DGtercero or a mismatch still raises the required count and makes the method
                    // return false.
                    tmp_estado_required += "0";
                    string tmp_CLImporte = DGDocumento.Rows[row.Index].Cells["CLImporte"].Value.ToString();
                    string tmp_CLNumeroInterno = EscaparSql(DGDocumento.Rows[row.Index].Cells["CLNumeroInterno"].Value.ToString());
                    string tmp_CLNumeroSistema = EscaparSql(DGDocumento.Rows[row.Index].Cells["CLNumeroSistema"].Value.ToString());
                    string tmp_CLTipoDocumento = EscaparSql(DGDocumento.Rows[row.Index].Cells["CLTipoDocumento"].Value.ToString());
                    string CLnombreTabla = EscaparSql(DGDocumento.Rows[row.Index].Cells["CLnombreTabla"].Value.ToString());
                    string tmp_CLPagosAnteriores = DGDocumento.Rows[row.Index].Cells["CLPagosAnteriores"].Value.ToString();
                    string tmp_CLReconciliaciones = DGDocumento.Rows[row.Index].Cells["CLReconciliaciones"].Value.ToString();
                    // TB_Doc_Tercero is emptied for every ticked line, so after the loop DGtercero
                    // shows only the breakdown of the last ticked line.
                    TB_Doc_Tercero.Clear();

                    DataTable dt = new DataTable();
                    // Eight aggregate selects joined by UNION ALL yield eight TIPO/VALOR rows, one
                    // per source table pair; IFNULL turns a pair with no matching detail rows into
                    // 0, and commas are stripped from the stored OP_VALORABONO text before the
                    // cast, so abonos "1,200.50" and "300" sum to 1500.50. Annulled rows are
                    // excluded by the detail state in six branches and by the header state in the
                    // two RECONCILIACIONES ANT branches.
                    string SqlSelect = "\r\n\r\n" +
                            " select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                            "         where T0.OP_NUMEROINTERNO = '" + tmp_CLNumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + tmp_CLNumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tmp_CLTipoDocumento + "' and T0.OP_NOMBRETABLA = '" + CLnombreTabla + "' and not  T0.ESTADO = 'ANULADA' " +
                            " UNION ALL " +
                            "select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                            "                where T0.OP_NUMEROINTERNO = '" + tmp_CLNumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + tmp_CLNumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tmp_CLTipoDocumento + "' and T0.OP_NOMBRETABLA = '" + CLnombreTabla + "' and not  T0.ESTADO = 'ANULADA' " +
                            " UNION ALL " +
                            "select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                            "  where T0.OP_NUMEROINTERNO = '" + tmp_CLNumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + tmp_CLNumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tmp_CLTipoDocumento + "' and T0.OP_NOMBRETABLA = '" + CLnombreTabla + "' and not  T1.ESTADO = 'ANULADA' " +
                            " UNION ALL " +
                            "select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                            " where T0.OP_NUMEROINTERNO = '" + tmp_CLNumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + tmp_CLNumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tmp_CLTipoDocumento + "' and T0.OP_NOMBRETABLA = '" + CLnombreTabla + "' and not  T0.ESTADO = 'ANULADA' " +
                            " UNION ALL " +
                            "select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                            "        where T0.OP_NUMEROINTERNO = '" + tmp_CLNumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + tmp_CLNumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tmp_CLTipoDocumento + "' and T0.OP_NOMBRETABLA = '" + CLnombreTabla + "' and not  T0.ESTADO = 'ANULADA' " +
                            " UNION ALL " +
                            "select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                            "                 where T0.OP_NUMEROINTERNO = '" + tmp_CLNumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + tmp_CLNumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tmp_CLTipoDocumento + "' and T0.OP_NOMBRETABLA = '" + CLnombreTabla + "' and not  T0.ESTADO = 'ANULADA' " +
                            " UNION ALL " +
                            "select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                            "   where T0.OP_NUMEROINTERNO = '" + tmp_CLNumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + tmp_CLNumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tmp_CLTipoDocumento + "' and T0.OP_NOMBRETABLA = '" + CLnombreTabla + "' and not  T1.ESTADO = 'ANULADA' " +
                            " UNION ALL " +
                            "select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                            "where T0.OP_NUMEROINTERNO = '" +tmp_CLNumeroInterno + "' and T0.OP_NUMEROSISTEMA = '" + tmp_CLNumeroSistema + "' and T0.OP_TIPODOCUMENTO =  '" + tmp_CLTipoDocumento + "' and T0.OP_NOMBRETABLA = '" + CLnombreTabla + "' and not  T0.ESTADO = 'ANULADA' ";
                    dt = dbConnect.Select(SqlSelect);

                    for (int x = 0; x < dt.Rows.Count; x++)
                    {
                        DataRow DR = TB_Doc_Tercero.NewRow();
                        // VALOR comes back as a decimal from the CAST, which the direct cast
                        // relies on; it is stored as "N" text, so 1500.5 becomes 1,500.50 under a
                        // culture with comma grouping and two decimals.
                        DR["Valor"] = ((decimal)dt.Rows[x]["VALOR"]).ToString("N");
                        DR["Tipo"] = (string)dt.Rows[x]["TIPO"];
                        TB_Doc_Tercero.Rows.Add(DR);
                    }

                    // Binding at this point lets the loop below read the sums back out of
                    // DGtercero's cells.
                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavCampos.BindingSource = BStercero;

                    // Anticipos collects PAGOS RECIBIDOS, PagosEfectuados collects PAGOS
                    // EFECTUADOS and Reconciliaciones the four reconciliation types; ANTICIPO
                    // PROVEEDOR and ANTICIPOS CLIENTES rows are shown but enter no total.
                    double Anticipos = 0;
                    double PagosEfectuados = 0;
                    // Collects PAGOS RECIBIDOS and PAGOS EFECTUADOS together.
                    double PagosEfecDifPeop = 0;
                    double Reconciliaciones = 0;
                    String columna = "";
                    // With no rows in DGtercero the line gets no totals, no update and no match,
                    // so the method returns false.
                    if (DGtercero.RowCount != 0)
                    {
                        for (int x = 0; x < DGtercero.RowCount; x++)
                        {
                            // Rows with a null or empty TIPO are skipped, and inside each branch a
                            // null or empty VALOR adds nothing.
                            if (DGtercero.Rows[x].Cells["TIPO"].Value != null)
                            {
                                if (DGtercero.Rows[x].Cells["TIPO"].Value.ToString() != "")
                                {
                                    columna = DGtercero.Rows[x].Cells["TIPO"].Value.ToString();

                                    // PAGOS RECIBIDOS feeds Anticipos, which is later stored as
                                    // DocPagosRecibidos and subtracted from the importe.
                                    if (columna == "PAGOS RECIBIDOS")
                                    {
                                        if (DGtercero.Rows[x].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[x].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string signvalores1 = DGtercero.Rows[x].Cells["VALOR"].Value.ToString();
                                                // The "N" text written above is parsed back under
                                                // the same current culture, so group separators as
                                                // in "1,500.50" read as 1500.5.
                                                Anticipos += Convert.ToDouble(signvalores1);

                                                string signvalores2 = DGtercero.Rows[x].Cells["VALOR"].Value.ToString();
                                                PagosEfecDifPeop += Convert.ToDouble(signvalores2);
                                            }
                                        }
                                    }
                                    else if (columna == "RECONCILIACIONES ANT PROVEEDOR" || columna == "RECONCILIACIONES NOTAS DEBITO" || columna == "RECONCILIACIONES ANT CLIENTES" || columna == "RECONCILIACIONES NOTAS CREDITO")
                                    {
                                        if (DGtercero.Rows[x].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[x].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string signvalores3 = DGtercero.Rows[x].Cells["VALOR"].Value.ToString();
                                                Reconciliaciones += Convert.ToDouble(signvalores3);
                                            }
                                        }
                                    }
                                    else if (columna == "PAGOS EFECTUADOS")
                                    {
                                        // PEOP                                   
                                        if (DGtercero.Rows[x].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[x].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                // PAGOS EFECTUADOS feeds PagosEfectuados and, as
                                                // PAGOS RECIBIDOS does, PagosEfecDifPeop.
                                                string signvalores1 = DGtercero.Rows[x].Cells["VALOR"].Value.ToString();
                                                PagosEfectuados += Convert.ToDouble(signvalores1);

                                                string signvalores2 = DGtercero.Rows[x].Cells["VALOR"].Value.ToString();
                                                PagosEfecDifPeop += Convert.ToDouble(signvalores2);
                                            }
                                        }
                                    }                                   

                                }
                            }
                        }

                        // These form fields carry the totals of the line just processed; with
                        // several ticked lines they end with the last one's values.
                        DocPagosRecibidos = Anticipos;
                        DocPagosEfectuados = PagosEfectuados;                    
                        DocReconciliaciones = Reconciliaciones;

                        // Three summary rows follow the eight query rows: the reconciliation
                        // total, the document amount and the remaining balance.
                        DataRow DR2 = TB_Doc_Tercero.NewRow();
                        DR2["Valor"] = (Reconciliaciones).ToString("N");
                        DR2["Tipo"] = "RECONCILIACIONES";
                        TB_Doc_Tercero.Rows.Add(DR2);


                        // TOTAL DOCUMENTO shows the CLImporte cell text exactly as read, not
                        // reformatted with "N".
                        DataRow DR1 = TB_Doc_Tercero.NewRow();
                        DocTotalAbonos = Convert.ToDouble(tmp_CLImporte);
                        DR1["Valor"] = tmp_CLImporte;
                        DR1["Tipo"] = "TOTAL DOCUMENTO";
                        TB_Doc_Tercero.Rows.Add(DR1);

                        double Importe_1 = Convert.ToDouble(tmp_CLImporte);
                        DataRow DR3 = TB_Doc_Tercero.NewRow();
                        // Balance = importe - pagos efectuados - pagos recibidos -
                        // reconciliaciones; for example 1000 - 0 - 300 - 200 gives 500.00.
                        // DocTotalAbonos is left holding this balance, replacing the importe
                        // stored above.
                        DocTotalAbonos = Importe_1 - PagosEfectuados - Anticipos- Reconciliaciones;
                        DR3["Valor"] = (Importe_1 - PagosEfectuados - Anticipos- Reconciliaciones).ToString("N");
                        DR3["Tipo"] = ("SALDO TOTAL");
                        TB_Doc_Tercero.Rows.Add(DR3);

                        // Rebinding refreshes DGtercero so the three appended rows appear.
                        BStercero.DataSource = TB_Doc_Tercero;
                        DGtercero.DataSource = BStercero;
                        binNavCampos.BindingSource = BStercero;

                        double val_tmp_CLPagosAnteriores = Convert.ToDouble(tmp_CLPagosAnteriores);
                        double val_tmp_CLReconciliaciones = Convert.ToDouble(tmp_CLReconciliaciones);

                        // Differences between the amounts stored on the ticked line and the new
                        // sums; both must round to 0.00 for the line to match. Example: stored
                        // pagos 500 against new PE 200 plus PR 300 gives 0, a match.
                        double val_valida_saldo_accion = val_tmp_CLPagosAnteriores - (PagosEfectuados + Anticipos);
                        double val_valida_saldo_accion_REC = val_tmp_CLReconciliaciones - DocReconciliaciones;

                        DateTime localDate = DateTime.Now;
                        string RC = "";
                        string CCTEXT = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                        string tmp_aux = CCTEXT + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];
                        // Writes the four new totals as "N" text into the table named by the
                        // line's CLnombreTabla, finding the row by DOC_FORMULARIO,
                        // CONSECUTIVO_INTERNO and NUMERO_SISTEMAS; this runs for every processed
                        // line whether or not the match check below passes.
                        string S_Update = "Update " + CitarIdentificador(CLnombreTabla) + " set " +
                            "  CAR_VALOR_RECON = '" + Reconciliaciones.ToString("N") + "', "+
                            "  CAR_VALOR_PR = '" + DocPagosRecibidos.ToString("N") + "', "+
                            "  CAR_SALDO = '" + (Importe_1 - PagosEfectuados - Anticipos - Reconciliaciones).ToString("N") + "', "+
                            "  CAR_VALOR_PE = '" + DocPagosEfectuados.ToString("N") + "'    where DOC_FORMULARIO\t= '" + tmp_CLTipoDocumento + "' AND CONSECUTIVO_INTERNO = '" + tmp_CLNumeroInterno + "' AND NUMERO_SISTEMAS  = '" + tmp_CLNumeroSistema + "'  ";
                        RC = dbConnect.Update(S_Update);

                        // A result of "1" is reported through pasado; any other result text is
                        // shown in a message box and the loop goes on with the next line.
                        if (RC == "1")
                        {
                            pasado.Invoke("Actualizado Saldos Cartera " + InfotablaDoc[0, 0] + " Numero " + txNumInterno.Text, false, "", "", "");
                        }
                        else
                            MessageBox.Show(RC);

                        // The non-short-circuit & evaluates both comparisons. Both differences
                        // are rounded to cents, so a rounding residue between the stored text and
                        // the sum does not count as a mismatch.
                        if (Math.Round(val_valida_saldo_accion, 2) == 0 & Math.Round(val_valida_saldo_accion_REC, 2) == 0)
                        {
                            tmp_estado += "0";
                        }
                        else
                        {
                        }
                    }
                }
            }

            // Equal strings mean every ticked line matched; three ticked lines with two matches
            // give "00" against "000" and a false result.
            if (tmp_estado == tmp_estado_required)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Enters modify mode only when VerificarCuerpoDoc returns true: bm1 is raised and bn1
        /// cleared, Nuevo is disabled while Modificar and Guardar are enabled, and the permission
        /// rows are then applied again, which can still hide buttons through Visible.
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            if (VerificarCuerpoDoc())
            {
                bn1 = false;
                bm1 = true;
                habilitar_n_usuario_modificar();
                this.Text = InfotablaDoc[0, 0] + " Creacion";
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "(MODIFICAR)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = true;
                BtGuardar.Enabled = true;
                Cargar_PermisosModulo();
            }
        }

        /// <summary>
        /// Runs the balance recount and update for the ticked lines; the handler discards the
        /// true/false result.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            saldosTesoreriaDoc();
        }

        /// <summary>
        /// Loads the document selected in the history grid: the current entry is cancelled, the
        /// header is filled from the TABLA and CONSECUTIVO_INTERNO of the current history row, then
        /// its detail lines, the history and the linked documents are reloaded, and the form
        /// returns to view mode with both mode flags cleared.
        /// </summary>
        private void BtArrastarHist_Click(object sender, EventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                eventoCancelar();
                llamar_terceroenFormulario((dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString()), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                // llamar_terceroenFormulario calls Close when the document type is not in
                // TSCtipoDocumento; once the form is disposed its controls must not be touched, so
                // the handler ends here.
                if (IsDisposed) return;
                cargarInfoDetalleselectHistorial((dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString()), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                cargarHistorial();
                cargarTablalVincular();

                bm1 = false; bn1 = false;
                BtNuevo.Text = "Nuevo"; BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false; BtNuevo.Enabled = true; BtModificar.Enabled = true;
            }
        }

        /// <summary>
        /// Linked documents are reloaded first so the count checked after confirmation reflects the
        /// database; annulment goes ahead only when the user answers Yes and dataGVinculado has no
        /// rows.
        /// </summary>
        private void BtAnularDoc_Click(object sender, EventArgs e)
        {
            cargarTablalVincular();

            if (MessageBox.Show("Quiere Anular este Documento ? " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".", "Anulacion Documento",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (dataGVinculado.RowCount == 0)
                {
                    anularDoc();
                }
                else
                {
                    MessageBox.Show("Lo sentimos mientrans halla documentos vinculados no se puede anular.");
                }
            }
        }

        /// <summary>
        /// Fills the header controls from the first row of the given table whose
        /// CONSECUTIVO_INTERNO matches, with the table name backtick-quoted and the key escaped.
        /// The document is shown only if its DOC_FORMULARIO is one of TSCtipoDocumento's items;
        /// otherwise the entry is cancelled, a message is shown and the form closes.
        /// </summary>
        private void llamar_terceroenFormulario(String Tabla_bus, String ConsecuitvoInterni_Bus)
        {
            DataTable dt = new DataTable();
            string SqlSelect = "SELECT * FROM  " + CitarIdentificador(Tabla_bus) + " " +
                " where CONSECUTIVO_INTERNO = '" + EscaparSql(ConsecuitvoInterni_Bus) + "' " +
                "  limit 1 ";

            dt = dbConnect.Select(SqlSelect);

            if (TSCtipoDocumento.Items.Contains((string)dt.Rows[0]["DOC_FORMULARIO"]))
            {
                if (dt.Rows.Count != 0)
                {
                    // The DOC_FORMULARIO value becomes the window title, LBtext, textForm and the
                    // selected document type in one chained assignment.
                    this.Text = LBtext.Text = textForm = TSCtipoDocumento.Text = (string)dt.Rows[0]["DOC_FORMULARIO"];
                    string ENCTercero = "";
                    string CUPTercero = "";
                    ENCTercero = (string)dt.Rows[0]["ENC_TERCERO"];
                    CUPTercero = (string)dt.Rows[0]["CUP_TERCERO"];

                    ENC_Tercero.Text = "";
                    CUP_Tercero.Text = "";

                    ENC_Tercero.Text = ENCTercero;
                    CUP_Tercero.Text = CUPTercero;

                    // For a two-dimensional array Length / Rank gives the column count when the
                    // first dimension is 2; a [2,10] array gives 20 / 2 = 10.
                    int rows_d = InfotablaTerceros.Length / InfotablaTerceros.Rank;
                    int rows_d1 = ENC_Tercero.Lines.Count();
                    // Lines are copied only when the text has exactly one more line than the array
                    // has columns, as when each value ends with a line break leaving an empty last
                    // line; 11 lines then fill columns 0 to 9. ENC_TERCERO lines go to row 1 and
                    // CUP_TERCERO lines to row 0.
                    if (rows_d == rows_d1 - 1)
                    {
                        for (int x = 0; x < rows_d1 - 1; x++)
                        {
                            InfotablaTerceros[1, x] = ENC_Tercero.Lines[x].ToString();
                        }
                    }
                    int rows_d2 = CUP_Tercero.Lines.Count();
                    if (rows_d == (rows_d2 - 1))
                    {
                        for (int x = 0; x < rows_d2 - 1; x++)
                        {
                            InfotablaTerceros[0, x] = CUP_Tercero.Lines[x].ToString();
                        }
                    }
                    cargarConsecutivoSistemas();
                    string CbConseSisTM = (string)dt.Rows[0]["PREFIJO"];

                    // The stored PREFIJO is added as an item when the combo's current text does
                    // not already contain it, before it becomes the combo's text below.
                    if (!CbConseSis.Text.Contains(CbConseSisTM))
                    {
                        CbConseSis.Items.Add(CbConseSisTM);
                    }
                    string DOCnumsis = (string)dt.Rows[0]["NUMERO_SISTEMAS"];
                    txEstadoDocu.Text = (string)dt.Rows[0]["ESTADO"];
                    txNumInterno.Text = (string)dt.Rows[0]["CONSECUTIVO_INTERNO"];
                    CbConseSis.Text = (string)dt.Rows[0]["PREFIJO"];
                    txNITCC.Text = (string)dt.Rows[0]["NITCC"];
                    // The shown number drops the prefix and its dash: NUMERO_SISTEMAS "FC-120"
                    // with PREFIJO "FC" shows 120.
                    txNumSis.Text = DOCnumsis.Replace(CbConseSisTM + "-", "");

                    txNombre.Text = (string)dt.Rows[0]["NOMBRE"];
                    txPerContac.Text = (string)dt.Rows[0]["PERSONA_DE_CONTACTO"];
                    txNuRef.Text = (string)dt.Rows[0]["NUMERO_DE_REF"];
                    txMoneda.Text = (string)dt.Rows[0]["MONEDA"];
                    txEstadoProceso.Text = (string)dt.Rows[0]["ESTADO_DEL_DOCUMENTO"];
                    // fechas
                    DtFeCont.Value = (DateTime)dt.Rows[0]["FCONTABLE"];
                    txAut.Text = (string)dt.Rows[0]["AUTORIZACION"];
                    txComenAut.Text = (string)dt.Rows[0]["AUT_COMENTARIOS"];
                    txUsuario.Text = (string)dt.Rows[0]["USUARIO_SISTEMA"];
                    txComentarios.Text = (string)dt.Rows[0]["COMENTARIOS"];

                }
                else
                {
                    eventoCancelar();
                }
            }
            else
            {
                eventoCancelar();
                MessageBox.Show("No Esta permitido ver este Documento");
                Close();
            }
        }

        /// <summary>
        /// Appends the detail lines of the chosen document to the current document grid, reading
        /// from the table name plus "_DET", backtick-quoted, and keeping the whole result in
        /// TB_Art_arrastre. Six of the selected columns are copied into DGDocumento, one new bound
        /// row per detail row, and an empty result only shows a message.
        /// </summary>
        private void cargarInfoDetalleselectHistorial(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {
            // DETALLE
            string SqlSelect2 = " select OP_E_S,OP_CC,OP_VALORABONO,OP_METODOPAGO,OP_TIPOPAGO,OP_BANCOS,OP_ABONOTOTAL,OP_SALDOFACTURA,OP_VALORESTADOCARTERA,OP_SOCIONEGOCIO,OP_NOMBRETER,ID_CON,TIPO_BUSQUEDA  from " +
            CitarIdentificador(Tabla_bus + "_DET") + " where CONSECUTIVO_INTERNO =  '" + EscaparSql(ConsecuitvoInterni_Bus) + "' ";
            TB_Art_arrastre = dbConnect.Select(SqlSelect2);
            if (TB_Art_arrastre.Rows.Count != 0)
            {
                tabControl1.SelectedIndex = 0;
                foreach (DataRow t in TB_Art_arrastre.Rows)
                {
                    // Each write targets DGDocumento's current row, so the loop relies on AddNew
                    // leaving the newly added row as the current one.
                    BSdocumento.AddNew();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value = t["OP_E_S"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value = t["OP_CC"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = t["OP_VALORABONO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value = t["OP_METODOPAGO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = t["OP_TIPOPAGO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = t["OP_BANCOS"].ToString();

                    // The grid and its navigator are bound to BSdocumento again after every added
                    // row.
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;
                }
            }
            else
                MessageBox.Show("Seleccione un item en la tabla");
        }

        /// <summary>
        /// Lists documents tied to the current one in dataGVinculado, or binds an empty table when
        /// txNuRef is empty. One SELECT is built per FormulariosDetalles entry in three groups: MK
        /// tables whose aCOPIA_* fields contain this document ("-&gt; Vinculado."), MK tables whose
        /// COPIA_* fields contain it ("&lt;- Copiado a."), and PE/PR tables whose detail lines
        /// point at it ("&lt;-&gt; CAJA."). Only rows with an empty ESTADO are listed.
        /// </summary>
        private void cargarTablalVincular()
        {
            if (txNuRef.Text != "")
            {
                // tmp_aux_0 is the document's table name, tmp_aux_1 its form name and tmp_aux_2
                // the composite "table/internal number/form" text, so table T, number 15 and form
                // F give "T/15/F".
                string tmp_aux_0 = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                string tmp_aux_1 = InfotablaDoc[0, 0];
                string tmp_aux_2 = tmp_aux_0 + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

                string SqlSelect2 = "";

                string SqlSelect1 = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";
                DataTable dt1 = new DataTable();
                dt1 = dbConnect.Select(SqlSelect1);

                string tmp_tabla1 = "";
                string tmp_tabla2 = "";

                for (int x = 0; x < dt1.Rows.Count; x++)
                {
                    tmp_tabla1 = (string)dt1.Rows[x]["NombreTabla"];
                    tmp_tabla2 = (string)dt1.Rows[x]["FORMULARIO"];
                    // LIKE '%...%' matches the text anywhere in the field, so the copy fields are
                    // searched as substrings rather than compared exactly.
                    SqlSelect2 += " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', " +
                        "'-> Vinculado.'   as 'Tipo Vinculacion' FROM " + tmp_tabla1 + " " +
                        " WHERE aCOPIA_FORMULARIO LIKE '%" + EscaparSql(tmp_aux_1) + "%' " +
                        " AND aCOPIA_NUM_INT like '%" + EscaparSql(txNumInterno.Text) + "%' " +
                        " AND aCOPIA_TABLA  LIKE '%" + EscaparSql(tmp_aux_0) + "%' AND   ESTADO = '' " +
                        "AND aCOPIA_TOTAL like '%" + EscaparSql(tmp_aux_2) + "%' " +
                        ";";
                }

                // The same MK list is read a second time to build the copied-to selects over the
                // COPIA_* columns.
                string SqlSelect3 = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";
                DataTable dt3 = new DataTable();
                dt3 = dbConnect.Select(SqlSelect3);

                string tmp_tabla3 = "";
                string tmp_tabla4 = "";

                for (int x = 0; x < dt3.Rows.Count; x++)
                {
                    tmp_tabla3 = (string)dt3.Rows[x]["NombreTabla"];
                    tmp_tabla4 = (string)dt3.Rows[x]["FORMULARIO"];
                    SqlSelect2 += " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', " +
                        "     '<- Copiado a.'   as 'Tipo Vinculacion' FROM " + tmp_tabla3 + " " +
                        " WHERE COPIA_FORMULARIO LIKE '%" + EscaparSql(tmp_aux_1) + "%' " +
                        " AND COPIA_NUM_INT like '%" + EscaparSql(txNumInterno.Text) + "%' " +
                        " AND COPIA_TABLA  LIKE '%" + EscaparSql(tmp_aux_0) + "%' AND ESTADO = '' " +
                        " AND COPIA_TOTAL like '%" + EscaparSql(tmp_aux_2) + "%' " +
                        " ;";
                }

                // REGEXP 'PE|PR' matches any REFERENCIA containing PE or PR anywhere; each table
                // found is joined with its _DET table and matched exactly on type, internal
                // number, prefix-number system number and table name.
                string SqlSelect4 = " Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA REGEXP 'PE|PR' ";

                DataTable dt4 = new DataTable();
                dt4 = dbConnect.Select(SqlSelect4);
                string TXnAme = "";
                string TXFormulario = "";

                for (int x = 0; x < dt4.Rows.Count; x++)
                {
                    TXnAme = (string)dt4.Rows[x]["NombreTabla"];
                    TXFormulario = (string)dt4.Rows[x]["FORMULARIO"];
                    SqlSelect2 += " SELECT distinct T0.CONSECUTIVO_INTERNO as 'Num Int',T0.NUMERO_SISTEMAS,T0.DOC_FORMULARIO as 'TD',CONCAT(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE) AS 'TABLA', " +
                        "     '<-> CAJA.'  as 'Tipo Vinculacion' FROM " + TXnAme + " T0 INNER JOIN "+ TXnAme + "_DET T1  " +
                        " ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                        "  WHERE T0.ESTADO = '' AND OP_TIPODOCUMENTO = '" + EscaparSql(tmp_aux_1) + "' AND T1.OP_NUMEROINTERNO = '" + EscaparSql(txNumInterno.Text) + "' AND OP_NUMEROSISTEMA = '"+ EscaparSql(CbConseSis.Text + "-"+ txNumSis.Text) + "' AND OP_NOMBRETABLA = '"+ EscaparSql(tmp_aux_0) + "' ;";
                }

                // elimino los ultimos caracteres
                SqlSelect2 = SqlSelect2.TrimEnd(';'); SqlSelect2 = SqlSelect2.Replace(";", " UNION ALL ");

                // Every SELECT above ended in ';'; the trailing one was trimmed and the rest
                // replaced, so "A;B;C;" became "A UNION ALL B UNION ALL C", one statement whose
                // parts share the same five column aliases.
                DataTable dt2 = new DataTable();
                dt2 = dbConnect.Select(SqlSelect2);

                BStabVin.DataSource = dt2;
                dataGVinculado.DataSource = BStabVin;
                binNaVinculados.BindingSource = BStabVin;
            }
            else
            {
                DataTable dt2 = new DataTable();
                BStabVin.DataSource = dt2;
                dataGVinculado.DataSource = BStabVin;
                binNaVinculados.BindingSource = BStabVin;
            }
        }

        /// <summary>
        /// Sets Metodo_Permisos from the servicio of the sys_conf row for PermisosModulos with ID
        /// 3; only a result of exactly one row is used, and zero or several rows fall back to
        /// "Personalizados".
        /// </summary>
        private void Cargar_MetodoPermisos()
        {
            DataTable dt = new DataTable();
            dt = dbConnect.Select("SELECT servicio " +
                " FROM sys_conf WHERE usuario = 'PermisosModulos' and ID = 3  ORDER BY servicio DESC ");
            if (dt.Rows.Count == 1)
            {
                for (int x = 0; x < dt.Rows.Count; x++)
                {
                    Metodo_Permisos = (string)dt.Rows[x]["servicio"];
                }
            }
            else
            {
                Metodo_Permisos = "Personalizados";
            }
        }

        private void Cargar_PermisosModulo()
        {
            if (Metodo_Permisos != "TODOS")
            {
                DataTable dt = new DataTable();

                string SqlSelect2 = "  Select cbAnular,cbNuevo,cbModificar,cbGuardar,cbRD,cbManifiesto,cbEsp,cbfecConta,cbfecEnt,cbfecVen,cbCC,cbAsesorAsig,cbCodigo,cbBodega,cbCantidad,cbLP,cbPU,CLReferencia,CLdescripcion,CLBodegaEntrada,CLBodMovimiento,CLCantidad,CLListasPrecio,CLprecioUnisin,CLprecioUniscon,CLtotalSin,CLtotalCon,CLImpuestos,CLretenciones,CLclaseContable,ClTipoClase,CLStockAlmacen,CLStockTotal,CLComBodega,CLComTotal,CLDisponibleBodega,CLDisponibleTotal,CLPrecioCostoAVG,CLTotalCostoAVG,CLPrecioCostoLAST,CLSUMCostoLAST,CLPuntos,CLTotalPuntos,CLComision,CLPeso,CLpesoTotal,CLDimensiones,CLCajas,CLEmbalaje,CLLotesAlmacenamiento,CLMedidasTotal,CLinfoCabecera,CLinfoCuerpo,CLEncabezadoImp,CLCuerpoImp,CLEncabezadoRet,CLCuerpoRet,CLValorImpuesto,CLvalorRete,CLimpleImp,CLimpleRet from modulospermisos " +
                    " WHERE cbActivo = 'SI' and USUARIO = '" + EscaparSql(datosgenerales.usuario) + "' AND Nombre = '" + EscaparSql(TSCtipoDocumento.Text) + "'    ";
                dt = dbConnect.Select(SqlSelect2);

                for (int x = 0; x < dt.Rows.Count; x++)
                {
                    string cbAnular = (string)dt.Rows[x]["cbAnular"];
                    if (cbAnular == "SI")
                        BtAnularDoc.Visible = true;
                    else
                        BtAnularDoc.Visible = false;

                    string cbNuevo = (string)dt.Rows[x]["cbNuevo"];
                    if (cbNuevo == "SI")
                        BtNuevo.Visible = true;
                    else
                        BtNuevo.Visible = false;

                    string cbModificar = (string)dt.Rows[x]["cbModificar"];
                    if (cbModificar == "SI")
                        BtModificar.Visible = true;
                    else
                        BtModificar.Visible = false;

                    string cbGuardar = (string)dt.Rows[x]["cbGuardar"]; // guardar**

                    string cbRD = (string)dt.Rows[x]["cbRD"];
                    if (cbRD == "SI")
                        BtContable.Visible = true;
                    else
                        BtContable.Visible = false;

                    // The accounting date permission switches Enabled rather than Visible, so the
                    // picker stays on screen.
                    string cbfecConta = (string)dt.Rows[x]["cbfecConta"];
                    if (cbfecConta == "SI")
                        DtFeCont.Enabled = true;
                    else
                        DtFeCont.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Marks the current header row as ANULADA with a comment naming the user and local time,
        /// finding it by form name, internal number and prefix-number system number. Only when the
        /// update result is "1" are the detail lines annulled and the history reloaded; otherwise
        /// the result text is shown.
        /// </summary>
        private void anularDoc()
        {
            DateTime localDate = DateTime.Now;
            string RC = "";
            string CCTEXT = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string tmp_aux = CCTEXT + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];
            string S_Update = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set " +
                "  ESTADO = 'ANULADA', " +
                "  AUT_COMENTARIOS\t = ' Documento Anulado por  " + EscaparSql(datosgenerales.usuario) + " hora: " + localDate.ToString() + "'    where DOC_FORMULARIO\t= '" + EscaparSql(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            RC = dbConnect.Update(S_Update);
            if (RC == "1")
            {
                anularDet();
                cargarHistorial();
            }
            else
                MessageBox.Show(RC);
        }

        /// <summary>
        /// Sets ESTADO to ANULADA on every detail row of the current document and reports success
        /// when the returned text equals DGDocumento's row count, for example "3" for a grid of
        /// three rows; any other result is shown as a message.
        /// </summary>
        private void anularDet()
        {
            string id_Table = "";

            string tmp_aux = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string tmp_aux1 = tmp_aux + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

            id_Table = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set " +
            "  ESTADO = 'ANULADA'    where CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            id_Table = dbConnect.Update(id_Table);
            if (id_Table == Convert.ToString(DGDocumento.RowCount))
            {
                cargarHistorial();
                MessageBox.Show("Anulado " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".");
            }
            else
                MessageBox.Show(id_Table);
        }

        /// <summary>
        /// After each sort of the history grid, rows whose ESTADO is ANULADA are painted magenta;
        /// rows with a null ESTADO are left as they are.
        /// </summary>
        private void dataGHisto_Sorted(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGHisto.Rows)
            {
                if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        dataGHisto.Rows[row.Index].DefaultCellStyle.BackColor = Color.Magenta;
                    }
            }
        }

        /// <summary>
        /// Passes "Registro Diario", true, the document's table name, its form name and its
        /// internal number to pasado.
        /// </summary>
        private void BtContable_Click(object sender, EventArgs e)
        {
            pasado.Invoke("Registro Diario", true, InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1], InfotablaDoc[0, 0], txNumInterno.Text);
        }

        /// <summary>
        /// Returns "" for null and otherwise MySqlHelper's escaped text, in which quote and
        /// backslash characters are backslash-escaped for use inside a single-quoted SQL literal.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            if (valor == null)
                return "";
            return MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// Wraps a name in backticks and doubles any backtick inside it, so PE_PE becomes `PE_PE`
        /// and a`b becomes `a``b`; null becomes two backticks around nothing.
        /// </summary>
        private static string CitarIdentificador(string nombre)
        {
            return "`" + (nombre ?? "").Replace("`", "``") + "`";
        }

    }

}
