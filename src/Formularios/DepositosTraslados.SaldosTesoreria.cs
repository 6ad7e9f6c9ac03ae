/*
 * Recomputes payment and reconciliation balances for documents listed in a Windows Forms grid,
 * loads a saved document back into the form, lists the documents linked to it, and annuls it, all
 * through SQL run by dbConnect against MySQL. saldosTesoreriaDoc takes each checked row of
 * DGDocumento, sums every non-annulled abono that points at that document across eight
 * header/detail table pairs, shows the breakdown in DGtercero, and writes the new totals back to
 * the document's own table. BtArrastarHist_Click chains the loaders in a set order: reset, header
 * (llamar_terceroenFormulario), detail lines, history, then links (cargarTablalVincular).
 * Annulment first reloads the links and only runs when none exist; it then marks the header and
 * the detail lines ANULADA in that order. InfotablaDoc, txNumInterno, CbConseSis and txNumSis are
 * the shared key that tells every step which document to read or change.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;



namespace Zalnotor.Formularios
{
    public partial class DepositosTraslados : Form
    {
        /// <summary>
        /// Returns true only when every checked row ends up settled. validar_Op gets one "0" per
        /// checked row, and Contavalidacion gets one "0" per checked row whose two differences
        /// round to zero, so the two strings match only if every checked row passed. For example, 3
        /// checked rows with 2 passing gives "000" against "00", which returns false. With no
        /// checked rows both strings stay empty and the method returns true.
        /// </summary>
        private bool saldosTesoreriaDoc()
        {

            string validar_Op = "";
            string Contavalidacion = "";
            string verifi_check = "False"; // estado del check
            // The flag is worked out again for every row; a null CLseleccion cell counts as
            // unchecked.
            foreach (DataGridViewRow dataGridViewRow in DGDocumento.Rows)
            {

                if (DGDocumento.Rows[dataGridViewRow.Index].Cells["CLseleccion"].Value != null)
                {
                    // A ticked checkbox cell holds the boolean true, and its ToString() gives
                    // "True".
                    if (DGDocumento.Rows[dataGridViewRow.Index].Cells["CLseleccion"].Value.ToString() == "True")
                    {
                        verifi_check = "True";
                    }
                    else verifi_check = "False";
                }
                else verifi_check = "False";


                if (verifi_check == "True")
                {
                    // The expected tally grows before any lookup, so a checked row that later
                    // fails the balance test still counts as one row that must pass.
                    validar_Op = validar_Op + "0";
                    string ImporteD = DGDocumento.Rows[dataGridViewRow.Index].Cells["CLImporte"].Value.ToString();
                    string NumInterno = MySqlHelper.EscapeString(DGDocumento.Rows[dataGridViewRow.Index].Cells["CLNumeroInterno"].Value.ToString());
                    string Numsistema = MySqlHelper.EscapeString(DGDocumento.Rows[dataGridViewRow.Index].Cells["CLNumeroSistema"].Value.ToString());
                    string TipoDoc = MySqlHelper.EscapeString(DGDocumento.Rows[dataGridViewRow.Index].Cells["CLTipoDocumento"].Value.ToString());
                    // tabla is escaped to sit inside quoted string filters in the SELECT.
                    // tablaIdent, built from the same cell, is backtick-quoted because it becomes
                    // the table name in the UPDATE below.
                    string tabla = MySqlHelper.EscapeString(DGDocumento.Rows[dataGridViewRow.Index].Cells["CLnombreTabla"].Value.ToString());
                    string tablaIdent = QuoteIdentifier(DGDocumento.Rows[dataGridViewRow.Index].Cells["CLnombreTabla"].Value.ToString());
                    // These two grid values are the baseline that the freshly summed payments and
                    // reconciliations are compared against to decide whether the row is settled.
                    string ValorOrigen = DGDocumento.Rows[dataGridViewRow.Index].Cells["CLPagosAnteriores"].Value.ToString();
                    string ReconOrigen = DGDocumento.Rows[dataGridViewRow.Index].Cells["CLReconciliaciones"].Value.ToString();


                    // The breakdown table is cleared for each checked row, so DGtercero ends up
                    // showing only the last checked row.
                    TB_Doc_Tercero.Clear();
                    DataTable dt = new DataTable();
                    // Always returns eight rows, one per source pair, each with a fixed TIPO label
                    // and the sum of OP_VALORABONO for detail lines that reference this document
                    // by internal number, system number, document type and table name. Commas are
                    // stripped before the cast to decimal(40,2), and IFNULL turns an empty match
                    // into 0. Annulled lines are left out by the detail ESTADO, except in the two
                    // anticipo-reconciliation branches, which test the header ESTADO.
                    string valida_terceros = @"
SELECT 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO 
         where T0.OP_NUMEROINTERNO = '" + NumInterno + "' and T0.OP_NUMEROSISTEMA = '" + Numsistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + tabla + @"' and not  T0.ESTADO = 'ANULADA' 
 UNION ALL
select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO 
                where T0.OP_NUMEROINTERNO = '" + NumInterno + "' and T0.OP_NUMEROSISTEMA = '" + Numsistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + tabla + @"' and not  T0.ESTADO = 'ANULADA' 
 UNION ALL
select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  
  where T0.OP_NUMEROINTERNO = '" + NumInterno + "' and T0.OP_NUMEROSISTEMA = '" + Numsistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + tabla + @"' and not  T1.ESTADO = 'ANULADA' 
 UNION ALL
select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO 
 where T0.OP_NUMEROINTERNO = '" + NumInterno + "' and T0.OP_NUMEROSISTEMA = '" + Numsistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + tabla + @"' and not  T0.ESTADO = 'ANULADA' 
 UNION ALL
select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO 
        where T0.OP_NUMEROINTERNO = '" + NumInterno + "' and T0.OP_NUMEROSISTEMA = '" + Numsistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + tabla + @"' and not  T0.ESTADO = 'ANULADA' 
 UNION ALL
select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO 
                 where T0.OP_NUMEROINTERNO = '" + NumInterno + "' and T0.OP_NUMEROSISTEMA = '" + Numsistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + tabla + @"' and not  T0.ESTADO = 'ANULADA' 
 UNION ALL
select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO 
   where T0.OP_NUMEROINTERNO = '" + NumInterno + "' and T0.OP_NUMEROSISTEMA = '" + Numsistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + tabla + @"' and not  T1.ESTADO = 'ANULADA' 
 UNION ALL
select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
 where T0.OP_NUMEROINTERNO = '" + NumInterno + "' and T0.OP_NUMEROSISTEMA = '" + Numsistema + "' and T0.OP_TIPODOCUMENTO =  '" + TipoDoc + "' and T0.OP_NOMBRETABLA = '" + tabla + @"' and not  T0.ESTADO = 'ANULADA' ";
                    dt = dbConnect.Select(valida_terceros);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = TB_Doc_Tercero.NewRow();
                        dr["Valor"] = ((decimal)dt.Rows[i]["VALOR"]).ToString("N");
                        dr["Tipo"] = (string)dt.Rows[i]["TIPO"];

                        TB_Doc_Tercero.Rows.Add(dr);
                    }
                    // The table is bound before the loop because the loop reads values from
                    // DGtercero cells, not from dt.
                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavCampos.BindingSource = BStercero;
                    double valUtili = 0;
                    double pagosRecibidos = 0;
                    double pagosEfectuados = 0;
                    double Recondoctos = 0;
                    string tipo = "";

                    // ANTICIPO PROVEEDOR and ANTICIPOS CLIENTES match none of the branches below,
                    // so they appear in the grid but are added to no total.
                    if (DGtercero.RowCount != 0)
                    {
                        for (int f = 0; f < DGtercero.RowCount; f++)
                        {
                            if (DGtercero.Rows[f].Cells["TIPO"].Value != null)
                            {
                                if (DGtercero.Rows[f].Cells["TIPO"].Value.ToString() != "")
                                {
                                    tipo = DGtercero.Rows[f].Cells["TIPO"].Value.ToString();
                                    // PAGOS RECIBIDOS and PAGOS EFECTUADOS each feed their own
                                    // accumulator. Every row whose label starts with
                                    // RECONCILIACIONES feeds Recondoctos.
                                    if (tipo == "PAGOS RECIBIDOS")
                                    {
                                        if (DGtercero.Rows[f].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[f].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string ValorA = DGtercero.Rows[f].Cells["VALOR"].Value.ToString();
                                                pagosRecibidos += Convert.ToDouble(ValorA);
                                                string valoretotal = DGtercero.Rows[f].Cells["VALOR"].Value.ToString();
                                                valUtili += Convert.ToDouble(valoretotal);


                                            }
                                        }
                                    }
                                    else if (tipo == "RECONCILIACIONES ANT PROVEEDOR" || tipo == "RECONCILIACIONES NOTAS DEBITO" || tipo == "RECONCILIACIONES ANT CLIENTES" || tipo == "RECONCILIACIONES NOTAS CREDITO")
                                    {
                                        if (DGtercero.Rows[f].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[f].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string ValorA = DGtercero.Rows[f].Cells["VALOR"].Value.ToString();
                                                Recondoctos += Convert.ToDouble(ValorA);


                                            }
                                        }
                                    }
                                    else if (tipo == "PAGOS EFECTUADOS")
                                    {
                                        if (DGtercero.Rows[f].Cells["VALOR"].Value != null)
                                        {
                                            if (DGtercero.Rows[f].Cells["VALOR"].Value.ToString() != "")
                                            {
                                                string ValorA = DGtercero.Rows[f].Cells["VALOR"].Value.ToString();
                                                pagosEfectuados += Convert.ToDouble(ValorA);
                                                string valoretotal = DGtercero.Rows[f].Cells["VALOR"].Value.ToString();
                                                valUtili += Convert.ToDouble(valoretotal);


                                            }
                                        }
                                    }


                                }
                            }
                        }

                        // These form-level fields keep the sums so later steps, including the
                        // UPDATE below, use the same figures.
                        DocPagosRecibidos = pagosRecibidos;
                        DocPagosEfectuados = pagosEfectuados;
                        DocReconciliaciones = Recondoctos;

                        // A summary RECONCILIACIONES row is added after the eight query rows, so
                        // the grid shows the four reconciliation sums plus their total.
                        DataRow dReconoci;
                        dReconoci = TB_Doc_Tercero.NewRow();
                        dReconoci["Valor"] = Recondoctos.ToString("N");
                        dReconoci["Tipo"] = "RECONCILIACIONES";
                        TB_Doc_Tercero.Rows.Add(dReconoci);


                        DataRow d;
                        d = TB_Doc_Tercero.NewRow();
                        // DocTotalAbonos briefly holds the importe and is overwritten with the
                        // remaining balance a few lines down. The TOTAL DOCUMENTO cell receives
                        // ImporteD unformatted.
                        DocTotalAbonos = Convert.ToDouble(ImporteD);
                        d["Valor"] = ImporteD;
                        d["Tipo"] = "TOTAL DOCUMENTO";
                        TB_Doc_Tercero.Rows.Add(d);


                        double importeDocumento = Convert.ToDouble(ImporteD);



                        DataRow d2;
                        d2 = TB_Doc_Tercero.NewRow();
                        // The saldo is the importe minus both payment sums and the
                        // reconciliations. For example, 1000 − 200 effected − 300 received − 100
                        // reconciled leaves 400, and that value goes to both the SALDO TOTAL row
                        // and CAR_SALDO.
                        DocTotalAbonos = importeDocumento - pagosEfectuados - pagosRecibidos - Recondoctos;
                        d2["Valor"] = (importeDocumento - pagosEfectuados - pagosRecibidos - Recondoctos).ToString("N");
                        d2["Tipo"] = "SALDO TOTAL";
                        TB_Doc_Tercero.Rows.Add(d2);
                        BStercero.DataSource = TB_Doc_Tercero;
                        DGtercero.DataSource = BStercero;
                        binNavCampos.BindingSource = BStercero;
                        // For example, CLPagosAnteriores 500 against 200 effected + 300 received
                        // gives validarcancelado 0, and CLReconciliaciones 100 against 100 summed
                        // gives validacanDoc 0, so the row counts as settled.
                        double validarSaldototalAbono = Convert.ToDouble(ValorOrigen);
                        double validarSaldototalReco = Convert.ToDouble(ReconOrigen);
                        double validarcancelado = (validarSaldototalAbono - (pagosEfectuados + pagosRecibidos));
                        double validacanDoc = (validarSaldototalReco - DocReconciliaciones);

                        DateTime fMovimiento = DateTime.Now;
                        string tt = "";
                        string InfoTerceroinDoc = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                        string TotalvinculadoDoc = InfoTerceroinDoc + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];
                        // Writes the four totals as "N"-formatted text into the CAR_ columns of
                        // the table named by the row. The target is matched by DOC_FORMULARIO,
                        // CONSECUTIVO_INTERNO and NUMERO_SISTEMAS. It runs whether or not the row
                        // turns out to be settled.
                        string fct = "Update " + tablaIdent + " set  CAR_VALOR_RECON = '" + DocReconciliaciones.ToString("N") + "',  CAR_VALOR_PR = '" + DocPagosRecibidos.ToString("N") + "',  CAR_SALDO = '" + (importeDocumento - pagosEfectuados - pagosRecibidos - Recondoctos).ToString("N") + "',  CAR_VALOR_PE = '" + DocPagosEfectuados.ToString("N") + "'    where DOC_FORMULARIO	= '" + TipoDoc + "' AND CONSECUTIVO_INTERNO = '" + NumInterno + "' AND NUMERO_SISTEMAS  = '" + Numsistema + "'  ";
                        tt = dbConnect.Update(fct);
                        // dbConnect.Update returns text; "1" is taken as one row updated, and any
                        // other text is shown to the user as is.
                        if (tt == "1")
                        {
                            pasado.Invoke($"Actualizado Saldos Cartera {InfotablaDoc[0, 0]} Numero {txNumInterno.Text}", false, "", "", "");
                        }
                        else MessageBox.Show(tt);



                        // Both differences are rounded to two decimals so that double arithmetic
                        // leftovers count as zero. Because both operands are plain bool
                        // comparisons, & gives the same result as &&.
                        if (Math.Round(validarcancelado, 2) == 0 & Math.Round(validacanDoc, 2) == 0)
                        {
                            Contavalidacion = Contavalidacion + "0";
                        }
                    }


                }
            }



            if (Contavalidacion == validar_Op) return true;//Si se hagun estas 
            else return false;//si falla alguna
        }
        /// <summary>
        /// Wraps a name in backticks and doubles any backtick inside it; null becomes an empty
        /// identifier. For example, a`b becomes `a``b`.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }
        /// <summary>
        /// Switches the form into modify mode only when VerificarCuerpoDoc approves. It sets
        /// bn1/bm1, enables saving and leaves Nuevo disabled. Permissions are loaded last; they
        /// change only the Visible properties, so they do not undo the Enabled states set here.
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            if (VerificarCuerpoDoc())
            {
                bn1 = false;
                bm1 = true;
                habilitar_n_usuario_modificar();

                this.Text = $"{InfotablaDoc[0, 0]} Creacion";
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "(MODIFICAR)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = true;
                BtGuardar.Enabled = true;
                Cargar_PermisosModulo();
            }
        }

        /// <summary>
        /// Runs the balance recalculation and ignores its pass/fail result.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            saldosTesoreriaDoc();
        }

        /// <summary>
        /// Loads the document selected in the history grid. eventoCancelar runs first so the form
        /// is reset before it is filled. The IsDisposed check is needed because
        /// llamar_terceroenFormulario closes the form when the document type is not allowed. Both
        /// loaders receive the same TABLA and CONSECUTIVO_INTERNO from the current history row. The
        /// form ends in view mode, with saving disabled.
        /// </summary>
        private void BtArrastarHist_Click(object sender, EventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                eventoCancelar();
                llamar_terceroenFormulario(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                if (IsDisposed) return;
                cargarInfoDetalleselectHistorial(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                cargarHistorial();
                cargarTablalVincular();
                bm1 = false;
                bn1 = false;
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;
            }
        }

        private void BtAnularDoc_Click(object sender, EventArgs e)
        {
            // The links are reloaded before the prompt so that the vinculados count checked after
            // confirmation reflects the database, not an older grid.
            cargarTablalVincular();
            if (MessageBox.Show("Quiere Anular este Documento ? " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".", "Anulacion Documento", MessageBoxButtons.YesNo) == DialogResult.Yes)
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
        /// Reads one header row by CONSECUTIVO_INTERNO from the named table. The row is shown only
        /// if its DOC_FORMULARIO is among the TSCtipoDocumento items. With no row found, the form
        /// is just reset. With a type that is not allowed, the form is reset, a message is shown
        /// and the form closes, which callers must check.
        /// </summary>
        private void llamar_terceroenFormulario(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {
            DataTable dt = new DataTable();
            string consulta = "SELECT * FROM  " + QuoteIdentifier(Tabla_bus) + "  where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(ConsecuitvoInterni_Bus) + "'   limit 1 ";
            dt = dbConnect.Select(consulta);

            if (dt.Rows.Count == 0 || TSCtipoDocumento.Items.Contains($"{ dt.Rows[0]["DOC_FORMULARIO"]}"))
            {
                if (dt.Rows.Count != 0)
                {


                    // One chained assignment copies DOC_FORMULARIO into the window title, the
                    // label, textForm and the type selector.
                    Text = LBtext.Text = textForm = TSCtipoDocumento.Text = (string)dt.Rows[0]["DOC_FORMULARIO"];
                    string datoconductor = "";
                    string datoPlaca = "";
                    datoconductor = (string)dt.Rows[0]["ENC_TERCERO"];
                    datoPlaca = (string)dt.Rows[0]["CUP_TERCERO"];
                    ENC_Tercero.Text = "";
                    CUP_Tercero.Text = "";
                    ENC_Tercero.Text = datoconductor;
                    CUP_Tercero.Text = datoPlaca;

                    int columnenFormTercero;
                    int filasEncTercero;
                    // For a two-dimensional array, Length divided by Rank equals the column count
                    // only when the array has two rows, which is what the [0,f] and [1,f] writes
                    // rely on.
                    columnenFormTercero = InfotablaTerceros.Length / InfotablaTerceros.Rank;
                    filasEncTercero = ENC_Tercero.Lines.Count();
                    // The lines are copied only when the text has exactly one more line than there
                    // are columns. For example, with 5 columns and text ending in a newline, Lines
                    // has 6 entries and the first 5 are copied; any other shape leaves
                    // InfotablaTerceros unchanged. ENC lines go to index 1 and CUP lines go to
                    // index 0.
                    if (columnenFormTercero == filasEncTercero - 1)
                    {
                        for (int f = 0; f < filasEncTercero - 1; f++)
                        {
                            InfotablaTerceros[1, f] = ENC_Tercero.Lines[f].ToString();
                        }

                    }

                    int filasCUPTercero;
                    filasCUPTercero = CUP_Tercero.Lines.Count() ;
                    if (columnenFormTercero == filasCUPTercero - 1)
                    {
                        for (int f = 0; f < filasCUPTercero - 1; f++)
                        {
                            InfotablaTerceros[0, f] = CUP_Tercero.Lines[f].ToString();
                        }
                    }




                    // The consecutive list is loaded before the prefix is applied. The prefix is
                    // added as an item when the combo's current text does not contain it; the item
                    // list itself is not searched.
                    cargarConsecutivoSistemas();

                    string Prefi_Bus = "";
                    Prefi_Bus = (string)dt.Rows[0]["PREFIJO"];
                    if (!CbConseSis.Text.Contains(Prefi_Bus))
                    {
                        CbConseSis.Items.Add(Prefi_Bus);
                    }

                    string NumSistema_Bus = "";
                    NumSistema_Bus = (string)dt.Rows[0]["NUMERO_SISTEMAS"];

                    txEstadoDocu.Text = (string)dt.Rows[0]["ESTADO"];
                    txNumInterno.Text = (string)dt.Rows[0]["CONSECUTIVO_INTERNO"];
                    CbConseSis.Text = (string)dt.Rows[0]["PREFIJO"];
                    txNITCC.Text = (string)dt.Rows[0]["NITCC"];
                    // NUMERO_SISTEMAS is stored as prefix-number, so removing "prefix-" leaves the
                    // number; for example, FV-120 with prefix FV gives 120.
                    txNumSis.Text = NumSistema_Bus.Replace(Prefi_Bus + "-", "");
                    txNombre.Text = (string)dt.Rows[0]["NOMBRE"];
                    txPerContac.Text = (string)dt.Rows[0]["PERSONA_DE_CONTACTO"];
                    txNuRef.Text = (string)dt.Rows[0]["NUMERO_DE_REF"];
                    txMoneda.Text = (string)dt.Rows[0]["MONEDA"];
                    txEstadoProceso.Text = (string)dt.Rows[0]["ESTADO_DEL_DOCUMENTO"];
                    // Each column is cast directly to its type, so a NULL in any of these columns
                    // would make the cast throw.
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
        /// Reads the detail lines from the table named Tabla_bus plus "_DET", quoted as one
        /// identifier. For each line, BSdocumento.AddNew moves the grid's current cell onto the new
        /// row, and that row's cells are then filled. When no lines are found, no rows are added
        /// and the user is asked to select an item.
        /// </summary>
        private void cargarInfoDetalleselectHistorial(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {
            string consultacargarInfoDetalle = " select OP_E_S,OP_CC,OP_VALORABONO,OP_METODOPAGO,OP_TIPOPAGO,OP_BANCOS,OP_ABONOTOTAL,OP_SALDOFACTURA,OP_VALORESTADOCARTERA,OP_SOCIONEGOCIO,OP_NOMBRETER,ID_CON,TIPO_BUSQUEDA,OP_1,OP_SOCIONEGOCIO,OP_NOMBRETER  from " + QuoteIdentifier(Tabla_bus + "_DET") + " where CONSECUTIVO_INTERNO =  '" + MySqlHelper.EscapeString(ConsecuitvoInterni_Bus) + "' ";
            TB_Art_arrastre = dbConnect.Select(consultacargarInfoDetalle);
            if (TB_Art_arrastre.Rows.Count != 0)
            {
                tabControl1.SelectedIndex = 0;
                foreach (DataRow dataRow in TB_Art_arrastre.Rows)
                {
                    BSdocumento.AddNew();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value = dataRow["OP_E_S"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value = dataRow["OP_CC"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = dataRow["OP_VALORABONO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value = dataRow["OP_METODOPAGO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = dataRow["OP_TIPOPAGO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = dataRow["OP_BANCOS"].ToString();

                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value = dataRow["OP_SOCIONEGOCIO"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombres"].Value = dataRow["OP_NOMBRETER"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = dataRow["OP_1"].ToString();

                    // The data source is bound again on every pass; assigning the same
                    // BindingSource again changes nothing.
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;
                }

            }
            else MessageBox.Show("Seleccione un item en la tabla");
        }
        /// <summary>
        /// Fills dataGVinculado with every document tied to the current one. When txNuRef is empty
        /// it binds an empty table instead.
        /// </summary>
        private void cargarTablalVincular()
        {
            if (txNuRef.Text != "")
            {
                // TerceroDoc is the current document's table name, and TD_terceroDoc joins it with
                // the internal number and type in the same form that the copy columns store.
                string TerceroDoc = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];// Ejem. ENC_005



                string TDocpadre = InfotablaDoc[0, 0]; // Obtenemos TD del Doc Padre o principal

                string TD_terceroDoc = TerceroDoc + "/" + txNumInterno.Text + "/" + TDocpadre;// Ejem. ENC_005/2934/FV//RG




                string batchConsu = "";
                string consultaBuscarTablas;    // Busqueda de tablas que se relacionen con el Documento.
                // The first pass covers MK_ tables: documents whose aCOPIA_ columns point to this
                // one, labelled "-> Vinculado.". Only rows with an empty ESTADO count, which
                // leaves out annulled ones.
                consultaBuscarTablas = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";// Buscamos la tabla
                DataTable dtT = new DataTable();
                dtT = dbConnect.Select(consultaBuscarTablas);
                string nombreT_bus = "";
                string formularioBus = "";
                for (int z = 0; z < dtT.Rows.Count; z++)
                {
                    nombreT_bus = (string)dtT.Rows[z]["NombreTabla"];
                    formularioBus = (string)dtT.Rows[z]["FORMULARIO"];

                    batchConsu = batchConsu + " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', '->" + $" Vinculado.'" + $"  as 'Tipo Vinculacion' FROM {nombreT_bus}  WHERE aCOPIA_FORMULARIO LIKE '%{TDocpadre}%'  AND aCOPIA_NUM_INT like '%{MySqlHelper.EscapeString(txNumInterno.Text)}%'  AND aCOPIA_TABLA  LIKE '%{TerceroDoc}%' AND   ESTADO = '' AND aCOPIA_TOTAL like '%{MySqlHelper.EscapeString(TD_terceroDoc)}%' ;";
                }


                // The same MK_ list is queried again; this time the COPIA_ columns are matched,
                // labelled "<- Copiado a.".
                consultaBuscarTablas = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";// Buscamos la tabla
                DataTable dt = new DataTable();
                dt = dbConnect.Select(consultaBuscarTablas);
                string nombreT_cop = "";
                string formularioBusCopia = "";
                for (int z = 0; z < dt.Rows.Count; z++)
                {
                    nombreT_cop = (string)dt.Rows[z]["NombreTabla"];
                    formularioBusCopia = (string)dt.Rows[z]["FORMULARIO"];

                    batchConsu = batchConsu + " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', '<-" + $" Copiado a.'" + $"   as 'Tipo Vinculacion' FROM {nombreT_cop}  WHERE COPIA_FORMULARIO LIKE '%{TDocpadre}%'  AND COPIA_NUM_INT like '%{MySqlHelper.EscapeString(txNumInterno.Text)}%'  AND COPIA_TABLA  LIKE '%{TerceroDoc}%' AND  ESTADO = '' AND COPIA_TOTAL like '%{MySqlHelper.EscapeString(TD_terceroDoc)}%' ;";
                }


                // REGEXP 'PE|PR' matches any REFERENCIA containing PE or PR. The third pass joins
                // each such table with its _DET table to find payment lines that point at this
                // document by type, internal number, full system number and table name, labelled
                // "<-> CAJA.".
                consultaBuscarTablas = " Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA REGEXP 'PE|PR' ";// Buscamos la tabla

                DataTable dtC = new DataTable();
                dtC = dbConnect.Select(consultaBuscarTablas);
                string nombreT_cajaR = "";
                string formularioBusCajaR = "";
                for (int z = 0; z < dtC.Rows.Count; z++)
                {
                    nombreT_cajaR = (string)dtC.Rows[z]["NombreTabla"];
                    formularioBusCajaR = (string)dtC.Rows[z]["FORMULARIO"];

                    batchConsu = batchConsu + $@" SELECT distinct T0.CONSECUTIVO_INTERNO as 'Num Int',T0.NUMERO_SISTEMAS,T0.DOC_FORMULARIO as 'TD',CONCAT(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE) AS 'TABLA', '<->" + $" CAJA.'" + $" " +
                      $" as 'Tipo Vinculacion' FROM {nombreT_cajaR} T0 INNER JOIN {nombreT_cajaR}_DET T1 " +
                      $" ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   WHERE T0.ESTADO = '' AND OP_TIPODOCUMENTO = '{TDocpadre}' AND T1.OP_NUMEROINTERNO = '{MySqlHelper.EscapeString(txNumInterno.Text)}' AND OP_NUMEROSISTEMA = '{MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text)}' AND OP_NOMBRETABLA = '{TerceroDoc}' ;";
                }


                // Every SELECT was appended with a trailing ';'. Trimming the last one and
                // replacing the rest with UNION ALL turns the list into one statement; for example
                // "A;B;" becomes "A UNION ALL B". All branches use the same five column aliases so
                // the union lines up.
                batchConsu = batchConsu.TrimEnd(';');
                batchConsu = batchConsu.Replace(";", " UNION ALL ");
                DataTable dt_t = new DataTable();
                dt_t = dbConnect.Select(batchConsu);
                BStabVin.DataSource = dt_t;
                dataGVinculado.DataSource = BStabVin;
                binNaVinculados.BindingSource = BStabVin;

            }
            else
            {
                DataTable dt_t = new DataTable();
                BStabVin.DataSource = dt_t;
                dataGVinculado.DataSource = BStabVin;
                binNaVinculados.BindingSource = BStabVin;
            }


        }
        /// <summary>
        /// Sets Metodo_Permisos from the sys_conf row with usuario PermisosModulos and ID 3 when
        /// exactly one such row exists; otherwise it falls back to "Personalizados". The loop runs
        /// once.
        /// </summary>
        private void Cargar_MetodoPermisos()
        {
            DataTable dt = new DataTable();
            dt = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'PermisosModulos' and ID = 3  ORDER BY servicio DESC ");
            if (dt.Rows.Count == 1)
            {

                for (int rr = 0; rr < dt.Rows.Count; rr++)
                {
                    Metodo_Permisos = (string)dt.Rows[rr]["servicio"];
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

                string batchPermisos = "  Select cbAnular,cbNuevo,cbModificar,cbGuardar,cbRD,cbManifiesto,cbEsp,cbfecConta,cbfecEnt,cbfecVen,cbCC,cbAsesorAsig,cbCodigo,cbBodega,cbCantidad,cbLP,cbPU,CLReferencia,CLdescripcion,CLBodegaEntrada,CLBodMovimiento,CLCantidad,CLListasPrecio,CLprecioUnisin,CLprecioUniscon,CLtotalSin,CLtotalCon,CLImpuestos,CLretenciones,CLclaseContable,ClTipoClase,CLStockAlmacen,CLStockTotal,CLComBodega,CLComTotal,CLDisponibleBodega,CLDisponibleTotal,CLPrecioCostoAVG,CLTotalCostoAVG,CLPrecioCostoLAST,CLSUMCostoLAST,CLPuntos,CLTotalPuntos,CLComision,CLPeso,CLpesoTotal,CLDimensiones,CLCajas,CLEmbalaje,CLLotesAlmacenamiento,CLMedidasTotal,CLinfoCabecera,CLinfoCuerpo,CLEncabezadoImp,CLCuerpoImp,CLEncabezadoRet,CLCuerpoRet,CLValorImpuesto,CLvalorRete,CLimpleImp,CLimpleRet from modulospermisos  WHERE cbActivo = 'SI' and USUARIO = '" + MySqlHelper.EscapeString(datosgenerales.usuario) + "' AND Nombre = '" + MySqlHelper.EscapeString(TSCtipoDocumento.Text) + "'    ";
                dt = dbConnect.Select(batchPermisos);

                for (int rr = 0; rr < dt.Rows.Count; rr++)
                {
                    string cbAnular = (string)dt.Rows[rr]["cbAnular"];
                    if (cbAnular == "SI") BtAnularDoc.Visible = true;
                    else BtAnularDoc.Visible = false;

                    string cbNuevo = (string)dt.Rows[rr]["cbNuevo"];
                    if (cbNuevo == "SI") BtNuevo.Visible = true;
                    else BtNuevo.Visible = false;

                    string cbModificar = (string)dt.Rows[rr]["cbModificar"];
                    if (cbModificar == "SI") BtModificar.Visible = true;
                    else BtModificar.Visible = false;

                    string cbGuardar = (string)dt.Rows[rr]["cbGuardar"];

                    string cbRD = (string)dt.Rows[rr]["cbRD"];
                    if (cbRD == "SI") BtContable.Visible = true;
                    else BtContable.Visible = false;

                    string cbfecha_contable = (string)dt.Rows[rr]["cbfecConta"];
                    if (cbfecha_contable == "SI") DtFeCont.Enabled = true;
                    else DtFeCont.Enabled = false;

                    // cbClasecontable is kept in a form field for use outside this method.
                    cbClasecontable = (string)dt.Rows[rr]["CLclaseContable"];
                }


            }
        }
        /// <summary>
        /// Marks the header row ANULADA and writes the user and the current time, formatted by the
        /// current culture, into AUT_COMENTARIOS. The table name is built from InfotablaDoc as
        /// prefix_name. The detail lines are annulled only after the header update reports "1".
        /// </summary>
        private void anularDoc()
        {
            DateTime fMovimiento = DateTime.Now;
            string anulado = "";
            string TerceroInAnular = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string TotalvinculadoDoc = TerceroInAnular + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];
            string DosUPInAnular = $"Update {InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]} set  ESTADO = 'ANULADA',  AUT_COMENTARIOS	 = ' Documento Anulado por  " + MySqlHelper.EscapeString(datosgenerales.usuario) + " hora: " + fMovimiento + "'    where DOC_FORMULARIO	= '" + InfotablaDoc[0, 0] + "' AND CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            anulado = dbConnect.Update(DosUPInAnular);
            if (anulado == "1")
            {
                anularDet();

                cargarHistorial();
            }
            else MessageBox.Show(anulado);
        }
        private void anularDet()
        {
            string anulado = "";
            string TerceroInAnular = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string TotalvinculadoDoc = TerceroInAnular + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];
            // All detail rows sharing the internal and system number are marked ANULADA, with no
            // document-type filter.
            string DosUPInAnularDet = $"Update {InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]}_DET set   ESTADO = 'ANULADA'    where CONSECUTIVO_INTERNO = '{MySqlHelper.EscapeString(txNumInterno.Text)}' AND NUMERO_SISTEMAS  = '{MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text)}'  ";
            anulado = dbConnect.Update(DosUPInAnularDet);
            // Success means the affected-row count returned as text equals DGDocumento.RowCount.
            // For example, 3 grid rows and 3 updated lines gives "3" = "3". On success the history
            // is reloaded here and again in anularDoc once this returns.
            if (anulado == $"{DGDocumento.RowCount}")
            {
                
                cargarHistorial();
                MessageBox.Show($"Anulado {InfotablaDoc[0, 0]} Numero {CbConseSis.Text + "-" + txNumSis.Text}.");
            }
            else MessageBox.Show(anulado);
        }
    }
}
