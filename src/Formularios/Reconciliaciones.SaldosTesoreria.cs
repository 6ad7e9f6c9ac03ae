/*
 * Recomputes the balance of each document selected in the relation grid and writes that balance
 * back. It sums posted amounts from eight payment and reconciliation detail tables, fills the
 * summary grid, derives a status and updates the source document's row. It also loads a stored
 * document's header and detail lines into the form, annuls a document and then its lines, and
 * recolors annulled rows in the history grid. These methods share form state: the InfotablaDoc
 * naming array, the txNumInterno, CbConseSis and txNumSis fields, TB_Doc_Tercero with its
 * BStercero binding, and the Doc* totals. Annulment runs in a fixed order. The header is updated
 * first. The detail lines are updated only if that succeeds. Both balance recalculations run only
 * after the line count matches.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Microsoft.Reporting.WinForms;
using System.Management;
using Renci.SshNet;
using System.Net.Mail;

namespace Zalnotor.Formularios
{
    public partial class Reconciliaciones : Form
    {

        #region Saldos de cartera

        /// <summary>
        /// Returns true when every checked relation row ends fully settled. Each checked row adds a
        /// "0" to rowConteoPlan, and each settled row adds a "0" to rowCOnteo, so equal strings
        /// mean equal counts. With no rows checked, both strings are empty and the result is true.
        /// A checked row whose summary grid stays empty never adds to rowCOnteo, so the result is
        /// then false.
        /// </summary>
        bool saldosTesoreriaRel()
        {
            string rowCOnteo, rowConteoPlan;
            rowCOnteo = "";
            rowConteoPlan = "";
            // Selection is tracked as the strings "True"/"False", not as a bool. It is reset on
            // every row, so a row is processed only when its own checkbox is set.
            string clase = "False";



            foreach (DataGridViewRow a in DGRelacion.Rows)
            {

                // An untouched checkbox cell has a null Value. A checked cell holds a bool, and
                // true.ToString() gives exactly "True".
                if (DGRelacion.Rows[a.Index].Cells["CRseleccion"].Value != null)
                {
                    if (DGRelacion.Rows[a.Index].Cells["CRseleccion"].Value.ToString() == "True")
                    {
                        clase = "True";
                    }
                    else clase = "False";
                }
                else clase = "False";

                if (clase == "True")
                {
                    // Counts this row as planned before any work is done, so a row that throws or
                    // stays unsettled leaves the two counters unequal.
                    rowConteoPlan += "0";
                    string CP_valor = DGRelacion.Rows[a.Index].Cells["CRImporte"].Value.ToString();
                    string CP_ConsecutivoInt = MySqlHelper.EscapeString(DGRelacion.Rows[a.Index].Cells["CRNumeroInterno"].Value.ToString());
                    string CP_NumeroSistmas = MySqlHelper.EscapeString(DGRelacion.Rows[a.Index].Cells["CRNumeroSistema"].Value.ToString());
                    string CP_Doc_formulario = MySqlHelper.EscapeString(DGRelacion.Rows[a.Index].Cells["CRTipoDocumento"].Value.ToString());
                    string CP_Tabla = MySqlHelper.EscapeString(DGRelacion.Rows[a.Index].Cells["CRnombreTabla"].Value.ToString());
                    string CP_Pagosant = DGRelacion.Rows[a.Index].Cells["CRPagosAnteriores"].Value.ToString();
                    string CP_Reconciliaciones = DGRelacion.Rows[a.Index].Cells["CRReconciliaciones"].Value.ToString();

                    // The summary table is cleared for every checked row, so after the loop the
                    // grid shows only the last row processed.
                    TB_Doc_Tercero.Clear();
                    var CarteraBus = new System.Data.DataTable();
                    // There are eight UNION ALL branches, one per source table pair. Each sums
                    // OP_VALORABONO after stripping commas ('1,250.50' becomes 1250.50) and
                    // casting to decimal(40,2). Only lines of this exact document, matched on
                    // interno, sistema, tipo and tabla, are counted, and both the line and its
                    // header must have an empty ESTADO. IFNULL makes an empty branch return 0, so
                    // the result always has eight rows in this order.
                    string _CarteraBus = @"


 select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO          where T0.OP_NUMEROINTERNO = '" + CP_ConsecutivoInt + "' and T0.OP_NUMEROSISTEMA = '" + CP_NumeroSistmas + "' and T0.OP_TIPODOCUMENTO =  '" + CP_Doc_formulario + "' and T0.OP_NOMBRETABLA = '" + CP_Tabla + @"' and  T1.ESTADO = '' and T0.ESTADO = ''   UNION ALL select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO                 where T0.OP_NUMEROINTERNO = '" + CP_ConsecutivoInt + "' and T0.OP_NUMEROSISTEMA = '" + CP_NumeroSistmas + "' and T0.OP_TIPODOCUMENTO =  '" + CP_Doc_formulario + "' and T0.OP_NOMBRETABLA = '" + CP_Tabla + @"'  and  T1.ESTADO = '' and T0.ESTADO = ''    UNION ALL select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   where T0.OP_NUMEROINTERNO = '" + CP_ConsecutivoInt + "' and T0.OP_NUMEROSISTEMA = '" + CP_NumeroSistmas + "' and T0.OP_TIPODOCUMENTO =  '" + CP_Doc_formulario + "' and T0.OP_NOMBRETABLA = '" + CP_Tabla + @"'  and  T1.ESTADO = '' and T0.ESTADO = ''   UNION ALL select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  where T0.OP_NUMEROINTERNO = '" + CP_ConsecutivoInt + "' and T0.OP_NUMEROSISTEMA = '" + CP_NumeroSistmas + "' and T0.OP_TIPODOCUMENTO =  '" + CP_Doc_formulario + "' and T0.OP_NOMBRETABLA = '" + CP_Tabla + @"'  and  T1.ESTADO = '' and T0.ESTADO = ''   UNION ALL select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO         where T0.OP_NUMEROINTERNO = '" + CP_ConsecutivoInt + "' and T0.OP_NUMEROSISTEMA = '" + CP_NumeroSistmas + "' and T0.OP_TIPODOCUMENTO =  '" + CP_Doc_formulario + "' and T0.OP_NOMBRETABLA = '" + CP_Tabla + @"'  and  T1.ESTADO = '' and T0.ESTADO = ''   UNION ALL select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO                  where T0.OP_NUMEROINTERNO = '" + CP_ConsecutivoInt + "' and T0.OP_NUMEROSISTEMA = '" + CP_NumeroSistmas + "' and T0.OP_TIPODOCUMENTO =  '" + CP_Doc_formulario + "' and T0.OP_NOMBRETABLA = '" + CP_Tabla + @"'  and  T1.ESTADO = '' and T0.ESTADO = ''   UNION ALL select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO    where T0.OP_NUMEROINTERNO = '" + CP_ConsecutivoInt + "' and T0.OP_NUMEROSISTEMA = '" + CP_NumeroSistmas + "' and T0.OP_TIPODOCUMENTO =  '" + CP_Doc_formulario + "' and T0.OP_NOMBRETABLA = '" + CP_Tabla + @"'  and  T1.ESTADO = '' and T0.ESTADO = ''   UNION ALL select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO where T0.OP_NUMEROINTERNO = '" + CP_ConsecutivoInt + "' and T0.OP_NUMEROSISTEMA = '" + CP_NumeroSistmas + "' and T0.OP_TIPODOCUMENTO =  '" + CP_Doc_formulario + "' and T0.OP_NOMBRETABLA = '" + CP_Tabla + @"'  and  T1.ESTADO = '' and T0.ESTADO = ''  ";

                    CarteraBus = dbConnect.Select(_CarteraBus);
                    for(int i = 0; i < CarteraBus.Rows.Count; i++)
                    {
                        DataRow row = TB_Doc_Tercero.NewRow();
                        // The CAST makes VALOR a decimal, so the unboxing cast to decimal holds.
                        // "N" formats with group separators and two decimals, for example 1250.5
                        // becomes "1,250.50" under an en-US culture.
                        row["Valor"] = ((decimal)CarteraBus.Rows[i]["VALOR"]).ToString("N");
                        row["Tipo"] = (string)CarteraBus.Rows[i]["TIPO"];
                        TB_Doc_Tercero.Rows.Add(row);
                    }
                    // Binding happens before the totals loop because that loop reads values back
                    // through DGtercero rather than through CarteraBus.
                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavCampos.BindingSource = BStercero;

                    // sumatoria 
                    double Total_to, Total_pr, Total_rc, Total_pe;
                    Total_to = 0;
                    Total_pr = 0;
                    Total_rc = 0;
                    Total_pe = 0;

                    string totalTo, totalPr, totalRc, totalPe;
                    totalTo = "";
                    totalPr = "";
                    totalRc = "";
                    totalPe = "";
                    string Tipo;
                    Tipo = "";

                    if (DGtercero.RowCount != 0)
                    {
                        for (int i = 0; i < DGtercero.RowCount; i++)
                        {
                            if (DGtercero.Rows[i].Cells["TIPO"].Value != null)
                            {
                                if (DGtercero.Rows[i].Cells["TIPO"].Value.ToString() != "")
                                {
                                    Tipo = DGtercero.Rows[i].Cells["TIPO"].Value.ToString();
                                    // Received payments feed both Total_pr and Total_to. Total_to
                                    // collects PR and PE only, never reconciliations.
                                    if (Tipo == "PAGOS RECIBIDOS")
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                            totalPr = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                            Total_pr = Total_pr + Convert.ToDouble(totalPr);

                                            totalTo = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                            Total_to = Total_to + Convert.ToDouble(totalTo);
                                                
                                            }
                                        }
                                    }
                                    else if (Tipo == "RECONCILIACIONES ANT PROVEEDOR" || Tipo == "RECONCILIACIONES NOTAS DEBITO" || Tipo == "RECONCILIACIONES ANT CLIENTES" || Tipo == "RECONCILIACIONES NOTAS CREDITO")
                                    {
                                        // All four reconciliation kinds, from both the supplier
                                        // side and the client side, are pooled into the single
                                        // Total_rc.
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                totalRc = "";
                                                totalRc = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                Total_rc = Total_rc + Convert.ToDouble(totalRc);
                                            }
                                        }
                                    }
                                    else if (Tipo == "PAGOS EFECTUADOS")
                                    {
                                        if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                totalPe = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                Total_pe = Total_pe + Convert.ToDouble(totalPe);

                                                totalTo = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                                Total_to = Total_to + Convert.ToDouble(totalTo);

                                            }
                                        }
                                    }
                                }

                            }
                        }

                        // These per-document totals are stored in form fields for other methods to
                        // read. Here they hold the values for the row just processed.
                        DocPagosRecibidos = Total_pr;
                        DocPagosEfectuados = Total_pe;
                        DocReconciliaciones = Total_rc;

                        // Three computed rows are appended after the eight query rows, giving
                        // eleven rows in the summary grid.
                        var rowR = TB_Doc_Tercero.NewRow();
                        rowR["Valor"] = Total_rc.ToString("N");
                        rowR["Tipo"] = "RECONCILIACIONES";
                        TB_Doc_Tercero.Rows.Add(rowR);

                        var rowRow = TB_Doc_Tercero.NewRow();
                        // DocTotalAbonos briefly holds the document value. It is overwritten with
                        // the saldo a few lines below.
                        DocTotalAbonos = Convert.ToDouble(CP_valor);
                        // The document value is shown exactly as it appears in the relation grid,
                        // not reformatted with "N".
                        rowRow["Valor"] = CP_valor;
                        rowRow["Tipo"] = "TOTAL DOCUMENTO";
                        TB_Doc_Tercero.Rows.Add(rowRow);


                        double Cp_valor_db;

                        Cp_valor_db = Convert.ToDouble(CP_valor);

                        var rowdoc = TB_Doc_Tercero.NewRow();
                        // Saldo is the document value minus all applications. Example: value 1000,
                        // PE 0, PR 600, RC 150 gives 1000 − 0 − 600 − 150 = 250.
                        DocTotalAbonos = Cp_valor_db - Total_pe - Total_pr - Total_rc;
                        rowdoc["Valor"] = (Cp_valor_db - Total_pe - Total_pr - Total_rc).ToString("N");
                        rowdoc["Tipo"] = "SALDO TOTAL";
                        TB_Doc_Tercero.Rows.Add(rowdoc);

                        // The binding is set again so the grid also shows the three appended rows.
                        BStercero.DataSource = TB_Doc_Tercero;
                        DGtercero.DataSource = BStercero;
                        binNavCampos.BindingSource = BStercero;


                        // Calculo saldo Pendiente 
                        double CP_PagosAnterioresDB;
                        double CP_reconciliacionesDB;
                        string CP_Estado;
                        CP_Estado = "";
                        CP_PagosAnterioresDB = Convert.ToDouble(CP_Pagosant);
                        CP_reconciliacionesDB = Convert.ToDouble(CP_Reconciliaciones);
                        double SaldoPendiente;
                        // Compares the payments recorded on the relation row with the payments now
                        // found in the database. For example, PagosAnteriores 600 against PE 0 +
                        // PR 600 gives 0. This difference is never rounded, so the exact == 0 test
                        // below needs an exact match.
                        SaldoPendiente = CP_PagosAnterioresDB - (Total_pe + Total_pr);

                        double SaldoPendienteReconciliaciones;
                        SaldoPendienteReconciliaciones = CP_reconciliacionesDB - DocReconciliaciones;

                        // Snaps the reconciliation difference to 0 when it lies between -0.0001
                        // and 0.00001. This absorbs the floating-point residue left by summing
                        // doubles parsed from formatted strings.
                        if ((SaldoPendienteReconciliaciones < (0.00001)) && SaldoPendienteReconciliaciones > (-0.0001))
                        {
                            SaldoPendienteReconciliaciones = 0;
                        }

                        DateTime DiaDeCorte;
                        DiaDeCorte = DateTime.Now;

                        // estado Documento 

                        double TotalabonosDoc;
                        TotalabonosDoc = Total_pe + Total_pr + Total_rc;
                        // Status is taken from the total applied against the value, both rounded
                        // to two decimals. With value 1000: applied 0 gives "Sin Pagar", 600 gives
                        // "Abona", and 1000 gives "Pagado Total". Applied 1200 matches none of the
                        // tests, so CP_Estado stays "".
                        if (Math.Round(TotalabonosDoc, 2) < Math.Round(Cp_valor_db, 2) & Math.Round(TotalabonosDoc, 2) == 0)
                            CP_Estado = "Sin Pagar";
                        if (Math.Round(TotalabonosDoc, 2) < Math.Round(Cp_valor_db, 2) & Math.Round(TotalabonosDoc, 2) > 0)
                            CP_Estado = "Abona";
                        // Both sides are rounded to two decimals, matching the decimal(40,2) sums,
                        // so rounding drift from the summed doubles does not affect the status.
                        if (Math.Round(TotalabonosDoc, 2) == Math.Round(Cp_valor_db, 2))
                            CP_Estado = "Pagado Total";



                        string UpdateCarteraCorte;
                        UpdateCarteraCorte = "";
                        string NumeroSistemas;
                        string ConsecutivoIterno;
                        string ConcatenarInfo;

                        NumeroSistemas = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                        ConcatenarInfo = NumeroSistemas + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

                        // Writes the new figures to the source document's own table, named by the
                        // row's CRnombreTabla and backtick-quoted. The amounts are stored as
                        // "N"-formatted strings. CAR_SALDO repeats the SALDO TOTAL computation.
                        // CAR_VALOR_TOTAL uses the plain ToString() format, without "N".
                        ConsecutivoIterno = "Update " + NombreTablaSql(DGRelacion.Rows[a.Index].Cells["CRnombreTabla"].Value.ToString()) + " set  CAR_VALOR_RECON = '" + (Total_rc).ToString("N") + "',  CAR_VALOR_PR = '" + DocPagosRecibidos.ToString("N") + "',  CAR_SALDO = '" + (Cp_valor_db - Total_pe - Total_pr - Total_rc).ToString("N") + "',  CAR_VALOR_PE = '" + DocPagosEfectuados.ToString("N") + "', ESTADO_CARTERA = '" + CP_Estado + "' , CAR_VALOR_TOTAL = '" + TotalabonosDoc.ToString() + "'    where DOC_FORMULARIO	= '" + CP_Doc_formulario + "' AND CONSECUTIVO_INTERNO = '" + CP_ConsecutivoInt + "' AND NUMERO_SISTEMAS  = '" + CP_NumeroSistmas + "'  ";

                        // dbConnect.Update returns a string. The checks below treat it as either a
                        // row count or a message to display.
                        UpdateCarteraCorte = dbConnect.Update(ConsecutivoIterno);

                        // Both "1" and "0" count as success and are logged through pasado. Any
                        // other returned text is shown to the user, and processing still continues
                        // to the settlement check.
                        if (UpdateCarteraCorte == "1" || UpdateCarteraCorte == "0")
                        {
                            pasado("Actualizado Saldos Cartera " + InfotablaDoc[0, 0] + " Numero " + txNumInterno.Text + "", false, "", "", "");
                        }
                        else MessageBox.Show(UpdateCarteraCorte);

                        // A row counts as settled only when both differences are exactly zero. The
                        // non-short-circuit & evaluates both comparisons, which has no side
                        // effects here.
                        if (SaldoPendiente == 0 & SaldoPendienteReconciliaciones == 0)
                        {
                            rowCOnteo += "0";
                        }
                    }
                }
            }
            if (rowConteoPlan == rowCOnteo) return true;
            else return false;
        }
        #endregion

        /// <summary>
        /// Loads the selected history entry in a set order. First the form is cleared, then the
        /// header is read, then the detail lines, then the history list is reloaded. Finally the
        /// form returns to view mode, with both mode flags off and Guardar disabled. This requires
        /// dataGHisto.CurrentCell to be non-null.
        /// </summary>
        private void BtArrastarHist_Click(object sender, EventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                eventoCancelar();
                llamar_terceroenFormulario(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                cargarInfoDetalleselectHistorial(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                cargarHistorial();
                bm1 = false;
                bn1 = false;
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;
            }
        }

        /// <summary>
        /// Reads one header row by table and internal number. An empty result just clears the form.
        /// A document whose DOC_FORMULARIO is not listed in TSCtipoDocumento clears the form and
        /// shows a "not allowed" message.
        /// </summary>
        void llamar_terceroenFormulario(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {
            var ddata = new System.Data.DataTable();
            string cli_bus = "SELECT * FROM  " + NombreTablaSql(Tabla_bus) + "  where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(ConsecuitvoInterni_Bus) + "'   limit 1 ";
            ddata = dbConnect.Select(cli_bus);
            if (ddata.Rows.Count == 0 || TSCtipoDocumento.Items.Contains((string)ddata.Rows[0]["DOC_FORMULARIO"]))
            {
                if (ddata.Rows.Count != 0)
                {
                    // A single chained assignment sets the combo, the label, the window title and
                    // textForm to the document type.
                    TSCtipoDocumento.Text = this.LBtext.Text = this.Text = this.textForm = (string)ddata.Rows[0]["DOC_FORMULARIO"];
                    string enctercero, Cuptercero;
                    enctercero = "";
                    Cuptercero = "";

                    enctercero = (string)ddata.Rows[0]["ENC_TERCERO"];
                    Cuptercero = (string)ddata.Rows[0]["CUP_TERCERO"];
                    ENC_Tercero.Text = "";
                    CUP_Tercero.Text = "";
                    ENC_Tercero.Text = enctercero;
                    CUP_Tercero.Text = Cuptercero;

                    // tercero 

                    int Cant_Filas;
                    // For a two-dimensional array, Length / Rank is the column count only when the
                    // first dimension is 2. For example, [2,5] gives 10 / 2 = 5.
                    Cant_Filas = InfotablaTerceros.Length / InfotablaTerceros.Rank;

                    int Numlin1;
                    Numlin1 = ENC_Tercero.Lines.Count();
                    // Lines.Count() - 1 assumes the text ends with a newline, which adds an empty
                    // final line. InfotablaTerceros row 1 is overwritten only when the line count
                    // matches the array exactly. Otherwise the row keeps its previous contents.
                    if (Cant_Filas == (Numlin1 - 1))
                    {
                        for (int i = 0; i < Numlin1 - 1; i++)
                        {

                            InfotablaTerceros[1, i] = ENC_Tercero.Lines[i].ToString();
                        }
                    }

                    int Numlin2;
                    Numlin2 = CUP_Tercero.Lines.Count();
                    if (Cant_Filas == (Numlin2 - 1))
                    {
                        for (int i = 0; i < Numlin2 - 1; i++)
                        {

                            InfotablaTerceros[0, i] = CUP_Tercero.Lines[i].ToString();
                        }
                    }


                    // The system-consecutive list is reloaded before the stored prefix is added.
                    // The check looks at the combo's current text, not at its item list.
                    cargarConsecutivoSistemas();
                    string Prefijo;
                    Prefijo = (string)ddata.Rows[0]["PREFIJO"];
                    if (!CbConseSis.Text.Contains(Prefijo))
                    {
                        CbConseSis.Items.Add(Prefijo);
                    }

                    string CallCenter, NumSistemas;
                    CallCenter = (string)ddata.Rows[0]["CC"];
                    NumSistemas = (string)ddata.Rows[0]["NUMERO_SISTEMAS"];
                    txEstadoDocu.Text = (string)ddata.Rows[0]["ESTADO"];
                    txNumInterno.Text = (string)ddata.Rows[0]["CONSECUTIVO_INTERNO"];
                    CbConseSis.Text = (string)ddata.Rows[0]["PREFIJO"];
                    txNITCC.Text = (string)ddata.Rows[0]["NITCC"];
                    // Strips the "PREFIJO-" part of the system number. For example, "FC-123" with
                    // prefix "FC" leaves "123".
                    txNumSis.Text = NumSistemas.Replace(Prefijo + "-", ""); ;
                    txNombre.Text = (string)ddata.Rows[0]["NOMBRE"];
                    txPerContac.Text = (string)ddata.Rows[0]["PERSONA_DE_CONTACTO"];
                    txNuRef.Text = (string)ddata.Rows[0]["NUMERO_DE_REF"];
                    txMoneda.Text = (string)ddata.Rows[0]["MONEDA"];
                    txEstadoProceso.Text = (string)ddata.Rows[0]["ESTADO_DEL_DOCUMENTO"];
                    // These direct casts require every column to be non-null and of the expected
                    // type. A DBNull value throws InvalidCastException.
                    DtFeCont.Value = (DateTime)ddata.Rows[0]["FCONTABLE"];
                    txAut.Text = (string)ddata.Rows[0]["AUTORIZACION"];
                    txComenAut.Text = (string)ddata.Rows[0]["AUT_COMENTARIOS"];
                    txUsuario.Text = (string)ddata.Rows[0]["USUARIO_SISTEMA"];
                    txComentarios.Text = (string)ddata.Rows[0]["COMENTARIOS"];
                    txSubtotal.Text = (string)ddata.Rows[0]["TOTAL_DOCUMENTOS"];
                    txDesc.Text = (string)ddata.Rows[0]["DESCUENTO_VALOR"];
                    txPagosAnteriores.Text = (string)ddata.Rows[0]["PAGOS_ANTERIORES"];
                    txRecon.Text = (string)ddata.Rows[0]["RECONCILIACIONES"];
                    txSaldo.Text = (string)ddata.Rows[0]["SALDO_PENDIENTE"];
                    txTotal.Text = (string)ddata.Rows[0]["TOTAL"];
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
            }
        }

        /// <summary>
        /// Loads the stored detail lines from the table named Tabla_bus + "_DET". Each line is
        /// routed by its COPIA_TOTAL value. Lines marked "Documento" go to the document grid and
        /// all others go to the relation grid, and every line arrives already checked. If no lines
        /// are found, a message is shown instead.
        /// </summary>
        void cargarInfoDetalleselectHistorial(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {


            string Articulos_consulta;
            Articulos_consulta = " select OP_NUMEROINTERNO,CONSECUTIVO_INTERNO,OP_NUMEROSISTEMA,NUMERO_SISTEMAS,OP_TIPODOCUMENTO,OP_NOMBRETABLA,OP_VALORDOC,OP_MONEDA,OP_PAGOSANTERIORES,OP_RECONCILIACIONES,OP_VALORABONO,OP_METODOPAGO,OP_TIPOPAGO,OP_BANCOS,OP_ABONOTOTAL,OP_SALDOFACTURA,OP_VALORESTADOCARTERA,OP_SOCIONEGOCIO,OP_NOMBRETER,COPIA_TOTAL  from " + NombreTablaSql(Tabla_bus + "_DET") + " where CONSECUTIVO_INTERNO =  '" + MySqlHelper.EscapeString(ConsecuitvoInterni_Bus) + "' ";
            TB_Art_arrastre = dbConnect.Select(Articulos_consulta);
            if (TB_Art_arrastre.Rows.Count != 0)
            {
                // Switches to the first tab before rows are added through the grids.
                tabControl1.SelectedIndex = 0;
                foreach (DataRow row in TB_Art_arrastre.Rows)
                {
                    // Index 19 is COPIA_TOTAL, the last column in the select list above.
                    // Reordering that list changes which value this index reads.
                    if ("Documento" == row[19].ToString())
                    {
                        // AddNew on the binding source makes the new row current. Each cell below
                        // is written through CurrentCell.RowIndex, so the current row must not
                        // move until this row is complete.
                        BSdocumento.AddNew();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLseleccion"].Value = true;
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroInterno"].Value = (string)row["OP_NUMEROINTERNO"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroSistema"].Value = (string)row["OP_NUMEROSISTEMA"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTipoDocumento"].Value = (string)row["OP_TIPODOCUMENTO"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTabla"].Value = (string)row["OP_NOMBRETABLA"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLImporte"].Value = (string)row["OP_VALORDOC"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClMoneda"].Value = (string)row["OP_MONEDA"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPagosAnteriores"].Value = (string)row["OP_PAGOSANTERIORES"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReconciliaciones"].Value = (string)row["OP_RECONCILIACIONES"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = (string)row["OP_VALORABONO"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value = (string)row["OP_METODOPAGO"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = (string)row["OP_TIPOPAGO"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = (string)row["OP_BANCOS"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLAbonoTotal"].Value = (string)row["OP_ABONOTOTAL"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClSaldoFactura"].Value = (string)row["OP_SALDOFACTURA"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorEstadoCartera"].Value = (string)row["OP_VALORESTADOCARTERA"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSocioNegocio"].Value = (string)row["OP_SOCIONEGOCIO"].ToString();
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombreter"].Value = (string)row["OP_NOMBRETER"].ToString();

                        // DataSource and the navigator binding are reassigned on every document
                        // line. Setting the same source again leaves the added rows in place.
                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                    }
                    else
                    {
                        BSRelacion.AddNew();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRseleccion"].Value = true;
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRNumeroInterno"].Value = (string)row["OP_NUMEROINTERNO"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRNumeroSistema"].Value = (string)row["OP_NUMEROSISTEMA"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRTipoDocumento"].Value = (string)row["OP_TIPODOCUMENTO"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRnombreTabla"].Value = (string)row["OP_NOMBRETABLA"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRImporte"].Value = (string)row["OP_VALORDOC"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRMoneda"].Value = (string)row["OP_MONEDA"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRPagosAnteriores"].Value = (string)row["OP_PAGOSANTERIORES"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRReconciliaciones"].Value = (string)row["OP_RECONCILIACIONES"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorAbono"].Value = (string)row["OP_VALORABONO"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRMetodoPago"].Value = (string)row["OP_METODOPAGO"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRtipoPago"].Value = (string)row["OP_TIPOPAGO"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRBancos"].Value = (string)row["OP_BANCOS"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRAbonoTotal"].Value = (string)row["OP_ABONOTOTAL"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRSaldoFactura"].Value = (string)row["OP_SALDOFACTURA"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRValorEstadoCartera"].Value = (string)row["OP_VALORESTADOCARTERA"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRSocioNegocio"].Value = (string)row["OP_SOCIONEGOCIO"].ToString();
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["CRNombreter"].Value = (string)row["OP_NOMBRETER"].ToString();

                        DGRelacion.DataSource = BSRelacion;
                        BNRelacion.BindingSource = BSRelacion;
                    }
                    // Totals are recomputed after each detail line, so they stay current while
                    // rows are still being added.
                    sumartodos();

                }
            }
            else MessageBox.Show("Seleccione un item en la tabla");







        }

        /// <summary>
        /// Switches to modify mode only when VerificarCuerpoDoc returns true. bm1 is turned on and
        /// bn1 off, and Nuevo is disabled while Modificar and Guardar stay enabled.
        /// Cargar_PermisosModulo runs after these button states are set.
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            if (VerificarCuerpoDoc() == true)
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
        /// Annulment proceeds only after the user confirms Yes. The prompt shows the prefix-number
        /// form, built the same way as the NUMERO_SISTEMAS key used in the updates.
        /// </summary>
        private void BtAnularDoc_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Quiere Anular este Documento ? " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".", "Anulacion Documento", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                anularDoc();
               
            }
        }

        /// <summary>
        /// Marks the header as ANULADA and records the user and the current time in
        /// AUT_COMENTARIOS. The row is matched on type, internal number and "prefix-number". The
        /// detail lines are annulled only when exactly one header row is reported as updated.
        /// </summary>
        void anularDoc()
        {
            DateTime Myfecha = DateTime.Now;
            string Consulta_sql_update = "";
            string NumeroSistemas;
            string ConcatenarInfo;

            NumeroSistemas = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            ConcatenarInfo = NumeroSistemas + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];
            // The table name comes from InfotablaDoc[0,2] + "_" + InfotablaDoc[0,1], the same base
            // that anularDet extends with "_DET".
            string ConsecutivoInternoUpdate = "Update " + NombreTablaSql(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]) + " set  ESTADO = 'ANULADA',  AUT_COMENTARIOS	 = ' Documento Anulado por  " + MySqlHelper.EscapeString(datosgenerales.usuario) + " hora: " + Myfecha.ToString() + "'    where DOC_FORMULARIO	= '" + MySqlHelper.EscapeString(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            Consulta_sql_update = dbConnect.Update(ConsecutivoInternoUpdate);

            if (Consulta_sql_update == "1")
            {
                anularDet();
                cargarHistorial();
            }
            else MessageBox.Show(Consulta_sql_update);
        }

        /// <summary>
        /// Marks every detail line of the same internal number and system number as ANULADA.
        /// Success requires the reported count to equal the combined row counts of both grids. For
        /// example, 2 document rows and 3 relation rows must return "5".
        /// </summary>
        void anularDet()
        {
            string Consulta_sql_update = "";
            string NumeroSistemas;
            string ConcatenarInfo;

            NumeroSistemas = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            ConcatenarInfo = NumeroSistemas + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

            string ConsecutivoInternoUpdate = "Update " + NombreTablaSql(InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET") + " set   ESTADO = 'ANULADA'    where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            Consulta_sql_update = dbConnect.Update(ConsecutivoInternoUpdate);

            if (Consulta_sql_update == Convert.ToString(DGDocumento.RowCount + DGRelacion.RowCount))
            {
                cargarHistorial();
                MessageBox.Show("Anulado " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".");
                // Balances are recalculated after annulment. The balance query counts only lines
                // with an empty ESTADO, so any lines annulled here that belong to one of its eight
                // tables drop out of the sums.
                saldosTesoreriaDoc();
                saldosTesoreriaRel();
            }
            else MessageBox.Show(Consulta_sql_update);

        }
        /// <summary>
        /// After each sort, rows with ESTADO "ANULADA" get a magenta background. Other rows are not
        /// touched, so this handler never clears a color.
        /// </summary>
        private void dataGHisto_Sorted(object sender, EventArgs e)
        {
            // pintar rows anulados

            foreach (DataGridViewRow dgrow1 in dataGHisto.Rows)
            {
                if (dataGHisto.Rows[dgrow1.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[dgrow1.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        dataGHisto.Rows[dgrow1.Index].DefaultCellStyle.BackColor = Color.Magenta;
                    }
            }



        }

        /// <summary>
        /// Recomputes both grids' totals, calling SumarTotales first and then SumarTotales1.
        /// </summary>
        void sumartodos()
        {
            SumarTotales();
            SumarTotales1();
        }

        /// <summary>
        /// Wraps a table name in backticks for MySQL and doubles any backtick inside it. For
        /// example, PE`X becomes `PE``X`.
        /// </summary>
        private static string NombreTablaSql(string nombre)
        {
            return "`" + nombre.Replace("`", "``") + "`";
        }

        /// <summary>
        /// Opens the journal view for the current document. pasado receives the table base name,
        /// the form type and the internal number.
        /// </summary>
        private void BtContable_Click(object sender, EventArgs e)
        {
            pasado("Registro Diario", true, InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1], InfotablaDoc[0, 0], txNumInterno.Text);
        }

        /// <summary>
        /// Opens the selected history entry through pasado, passing its table, form type and
        /// internal number. Nothing happens when the history grid is empty.
        /// </summary>
        private void BtVerForm_Click(object sender, EventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                string DocFormulario = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string tabla = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string ConsecutivoI = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                    pasado("FormRecon", true, tabla, DocFormulario, ConsecutivoI);
            }
        }

        /// <summary>
        /// Disposes the designer component container only when disposing is true, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
