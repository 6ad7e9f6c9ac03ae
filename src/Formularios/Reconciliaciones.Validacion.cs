/*
 * Runs the save path of a payment reconciliation form and the detail grid that feeds it.
 * ToolSpago_Click re-reads an open payment document into DGDocumento below the current row, and
 * alclik copies the current row into the detail text boxes that ToolSpago_Click then queries with.
 * SumarTotales adds up the checked rows into the summary boxes and TXreconTotal. BtGuardar_Click
 * saves only after several checks pass: open periods, a zero reconciliation, a complete header and
 * complete DGDocumento and DGRelacion rows. insertarTabla writes the header row tagged with a
 * generated IDresultado, and buscarIDcon uses that tag to find the new row again, hand its
 * consecutive numbers to unificar_DETALLE, or mark it ERROR.
 */
namespace Zalnotor.Formularios
{
    public partial class Reconciliaciones : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds another payment line for the document under the cursor. It queries the table named
        /// in txNombreTablaDet for rows that match the reference and internal number, have
        /// DOC_METODO_CARTERA 'Pagos Recibidos' and an empty ESTADO, and are not 'Pagado Total'.
        /// Each row found is inserted just after the current grid row. An empty grid or an empty
        /// txNumIntDet only shows a message.
        /// </summary>
        private void ToolSpago_Click(object sender, System.EventArgs e)
        {
            // Must run first: it loads txNumIntDet and txNombreTablaDet from the current row, and
            // the query below filters on both.
            alclik();
            // An empty grid has no current row to copy from, so it goes straight to the message in
            // the last else.
            if (DGDocumento.RowCount != 0)
            {
                if (txNumIntDet.Text != "")
                {
                    string sqlDoc = "";
                    // DOC_REFERENCIA and DOC_NOMBRE joined by '_' give the same reference_name
                    // form that insertarTabla uses as a table name (InfotablaDoc[0,2] + "_" +
                    // InfotablaDoc[0,1]). That lets a later click on the new row aim the query at
                    // that table. The table name is backtick-quoted by nombreTablaSql, and the
                    // literal values pass through textoSql.
                    sqlDoc = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PR,CAR_VALOR_RECON,ESTADO_CARTERA from " + nombreTablaSql(txNombreTablaDet.Text) + " WHERE (DOC_METODO_CARTERA = 'Pagos Recibidos' AND ESTADO = '' AND NUMERO_DE_REF = '" + textoSql(txNuRef.Text) + "' and CONSECUTIVO_INTERNO = '" + textoSql(txNumIntDet.Text) + "' AND not ( ESTADO_CARTERA = 'Pagado Total' ))  ";
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // Replaces the empty DataTable created above with the one the select returns.
                    dt = dbConnect.Select(sqlDoc);

                    foreach (System.Data.DataRow datarow in dt.Rows)
                    {
                        int allcampo;
                        // The target index is taken from the current cell on every pass. For
                        // example, with the cursor on row 2 the new row goes to index 3 and the
                        // old row 3 moves down to 4.
                        allcampo = DGDocumento.CurrentCell.RowIndex + 1;
                        BSdocumento.Insert(allcampo, null);
                        DGDocumento.Rows[allcampo].Cells["CLNumeroInterno"].Value = datarow["CONSECUTIVO_INTERNO"].ToString();
                        DGDocumento.Rows[allcampo].Cells["CLNumeroSistema"].Value = datarow["NUMERO_SISTEMAS"].ToString();
                        DGDocumento.Rows[allcampo].Cells["CLTipoDocumento"].Value = datarow["DOC_FORMULARIO"].ToString();
                        DGDocumento.Rows[allcampo].Cells["CLnombreTabla"].Value = datarow["NOMBRE_TABLA"].ToString();
                        DGDocumento.Rows[allcampo].Cells["CLImporte"].Value = datarow["TOTAL"].ToString();
                        DGDocumento.Rows[allcampo].Cells["ClMoneda"].Value = datarow["MONEDA"].ToString();
                        DGDocumento.Rows[allcampo].Cells["CLSocioNegocio"].Value = datarow["NITCC"].ToString();
                        DGDocumento.Rows[allcampo].Cells["CLNombreter"].Value = datarow["NOMBRE"].ToString();

                        // A blank stored value is shown as "0" rather than left empty, so the
                        // totals and later edits see a number.
                        if (datarow["CAR_VALOR_PR"].ToString() == "")
                            DGDocumento.Rows[allcampo].Cells["CLPagosAnteriores"].Value = "0";
                        else
                            DGDocumento.Rows[allcampo].Cells["CLPagosAnteriores"].Value = datarow["CAR_VALOR_PR"].ToString();

                        // Same blank-to-"0" rule for the reconciled amount.
                        if (datarow["CAR_VALOR_RECON"].ToString() == "")
                            DGDocumento.Rows[allcampo].Cells["CLReconciliaciones"].Value = "0";
                        else
                            DGDocumento.Rows[allcampo].Cells["CLReconciliaciones"].Value = datarow["CAR_VALOR_RECON"].ToString();

                        // The stored state is shown; a document without one shows "Sin Pagar".
                        if (datarow["ESTADO_CARTERA"].ToString() == "")
                            DGDocumento.Rows[allcampo].Cells["CLValorEstadoCartera"].Value = "Sin Pagar";
                        else
                            DGDocumento.Rows[allcampo].Cells["CLValorEstadoCartera"].Value = datarow["ESTADO_CARTERA"].ToString();

                        // DataSource and the navigator binding are reassigned after each inserted
                        // row, inside the loop.
                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                    } // foreach
                }
                else
                {
                    // Reached when the grid has rows but no internal number has been loaded yet.
                    System.Windows.Forms.MessageBox.Show("Para Agregar otro metodo de Pago Escoja porfavor a que documento...?");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No hay Documentos para Asignar otro pago...?");
            }
        } // ToolSpago_Click

        /// <summary>
        /// Keeps the detail text boxes in step with the row the user clicks.
        /// </summary>
        private void DGDocumento_Click(object sender, System.EventArgs e)
        {
            alclik();
        } // DGDocumento_Click

        /// <summary>
        /// Keyboard moves change the current row too, so the text boxes are refreshed on key
        /// release as well.
        /// </summary>
        private void DGDocumento_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            alclik();
        } // DGDocumento_KeyUp

        /// <summary>
        /// Copies the internal number, system number, document type and table name from the current
        /// row into the detail boxes. It also builds TStxNumerofactura as type, dash, number; for
        /// example type "AB" and number "120" give "AB-120". With an empty grid nothing changes, so
        /// the boxes keep their last values.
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
        } // alclik

        /// <summary>
        /// Sums the importe, abono, previous-payment and reconciliation columns over the checked
        /// rows only and writes the formatted results to the summary boxes. For example, two
        /// checked rows with importe 1000 and 500 and abono 300 and 500 give a total of 1500, an
        /// abono of 800 and a saldo of 700. An empty grid leaves every box untouched.
        /// </summary>
        private void SumarTotales()
        {
            double total = 0;
            string totalfinal;
            string valabonoora = "";
            double valabonofinal = 0;
            string abonos = "";
            double abonosfinal = 0;
            string rec = "";
            double recfinal = 0;
            // Holds "True" or "False" as text for the current row; it is reset on every pass of
            // the loop.
            string esta = "False";

            if (DGDocumento.RowCount != 0)
            {
                for (int colum = 0; colum < DGDocumento.RowCount; colum++)
                {
                    // A checkbox cell that was never touched holds null, and that row is treated
                    // as unchecked.
                    if (DGDocumento.Rows[colum].Cells["CLseleccion"].Value != null)
                    {
                        if (DGDocumento.Rows[colum].Cells["CLseleccion"].Value.ToString() == "True")
                        {
                            esta = "True";
                        }
                        else
                            esta = "False";
                    }
                    else
                        esta = "False";

                    // Unchecked rows are skipped entirely, so their amounts neither count nor get
                    // normalised.
                    if (esta == "True")
                    {
                        if (DGDocumento.Rows[colum].Cells["CLReconciliaciones"].Value != null)
                        {
                            if (DGDocumento.Rows[colum].Cells["CLReconciliaciones"].Value.ToString() != "")
                            {
                                rec = DGDocumento.Rows[colum].Cells["CLReconciliaciones"].Value.ToString();
                                recfinal = recfinal + System.Convert.ToDouble(rec);
                            }
                            else
                            {
                                DGDocumento.Rows[colum].Cells["CLReconciliaciones"].Value = "0";
                            }
                        }
                        else
                        {
                            DGDocumento.Rows[colum].Cells["CLReconciliaciones"].Value = "0";
                        }

                        if (DGDocumento.Rows[colum].Cells["CLPagosAnteriores"].Value != null)
                        {
                            if (DGDocumento.Rows[colum].Cells["CLPagosAnteriores"].Value.ToString() != "")
                            {
                                abonos = DGDocumento.Rows[colum].Cells["CLPagosAnteriores"].Value.ToString();
                                abonosfinal = abonosfinal + System.Convert.ToDouble(abonos);
                            }
                            else
                            {
                                DGDocumento.Rows[colum].Cells["CLPagosAnteriores"].Value = "0";
                            }
                        }
                        else
                        {
                            DGDocumento.Rows[colum].Cells["CLPagosAnteriores"].Value = "0";
                        }

                        if (DGDocumento.Rows[colum].Cells["CLImporte"].Value != null)
                        {
                            if (DGDocumento.Rows[colum].Cells["CLImporte"].Value.ToString() != "")
                            {
                                totalfinal = DGDocumento.Rows[colum].Cells["CLImporte"].Value.ToString();
                                total = total + System.Convert.ToDouble(totalfinal);
                            }
                            else
                            {
                                DGDocumento.Rows[colum].Cells["CLImporte"].Value = "0";
                            }
                        }
                        else
                        {
                            DGDocumento.Rows[colum].Cells["CLImporte"].Value = "0";
                        }

                        if (DGDocumento.Rows[colum].Cells["CLValorAbono"].Value != null)
                        {
                            if (DGDocumento.Rows[colum].Cells["CLValorAbono"].Value.ToString() != "")
                            {
                                valabonoora = DGDocumento.Rows[colum].Cells["CLValorAbono"].Value.ToString();
                                valabonofinal = valabonofinal + System.Convert.ToDouble(valabonoora);
                            }
                            else
                            {
                                DGDocumento.Rows[colum].Cells["CLValorAbono"].Value = "0";
                            }
                        }
                        else
                        {
                            DGDocumento.Rows[colum].Cells["CLValorAbono"].Value = "0";
                        }

                    }
                }

                // The "N" format adds group separators and two decimals in the current culture,
                // for example 1500 becomes "1,500.00" under en-US. Because of this the boxes hold
                // formatted text from here on.
                dTOTAL_DOC = total.ToString("N");
                dTOTAL_ABONO = valabonofinal.ToString("N");
                // The pending balance is the document total minus the amounts applied now, and it
                // ignores previous payments and reconciliations.
                dTOTAL_SALDO = (total - valabonofinal).ToString("N");
                dTOTAL_RECON = recfinal.ToString("N");
                dTOTAL_PAN = abonosfinal.ToString("N");
                // Fills ValorenLetras from whatever txTotal and txMoneda hold when it is called.
                coletras();
                txSubtotal.Text = dTOTAL_DOC;
                txSaldo.Text = dTOTAL_SALDO;
                // The discount box is always reset to "0.0"; this method never computes a
                // discount.
                txDesc.Text = "0.0";
                txTotal.Text = dTOTAL_ABONO;
                txPagosAnteriores.Text = dTOTAL_PAN;
                txRecon.Text = dTOTAL_RECON;

                string totalmas;
                double totalparaarreglo;
                double totalfinas;
                totalmas = txTotal1.Text;
                totalparaarreglo = System.Convert.ToDouble(totalmas);
                totalfinas = 0;
                totalfinas = totalparaarreglo - valabonofinal;
                TXreconTotal.Text = totalfinas.ToString("N");
            } // if row count !=0
        } // SumarTotales

        /// <summary>
        /// Builds ValorenLetras from the amount in txTotal and the words of txMoneda.
        /// </summary>
        private void coletras()
        {
            Zalnotor.Qualenix.NumLetra varconvertir = new Zalnotor.Qualenix.NumLetra();
            string strvalor = txTotal.Text;
            // Group separators are stripped before the conversion, so "1,500.00" is passed on as
            // "1500.00". Only commas are removed.
            strvalor = strvalor.Replace(",", "");

            // txMoneda must contain at least three space-separated words, or the indexing below
            // throws. For example, "A B C" passes "C" to Convertir and appends " (A B)" to the
            // result.
            string[] splidoc = txMoneda.Text.Split(' ');
            ValorenLetras = varconvertir.Convertir(strvalor, true, splidoc[2]) + " (" + splidoc[0] + " " + splidoc[1] + ")";
        }

        /// <summary>
        /// Parses three boxes first, so a non-numeric value throws before any check runs. The gates
        /// then run in a fixed order: periods, reconciliation amounts, header, then both detail
        /// grids. Each failing gate shows its own message; the period check shows its message from
        /// inside verificarPeriodos.
        /// </summary>
        private void BtGuardar_Click(object sender, System.EventArgs e)
        {
            string a_ReconTotal;
            double d_ReconTotal;
            a_ReconTotal = TXreconTotal.Text;
            d_ReconTotal = System.Convert.ToDouble(a_ReconTotal);

            string a_Docvalor;
            double d_Docvalor;
            a_Docvalor = txTotal.Text;
            d_Docvalor = System.Convert.ToDouble(a_Docvalor);

            string a_Aplicado;
            double d_Aplicado;
            a_Aplicado = txTotal1.Text;
            d_Aplicado = System.Convert.ToDouble(a_Aplicado);

            if (verificarPeriodos() == true)
            {
                // All three must hold, for example TXreconTotal "0.00", txTotal "800" and txTotal1
                // "800". A leftover of "0.01" or a zero applied amount blocks the save. The
                // doubles are compared exactly.
                if (d_ReconTotal == 0 & d_Docvalor > 0 & d_Aplicado > 0)
                {
                    if (VerificarCuerpoDoc() == true)
                    {
                        // The non-short-circuit & runs verificarDetalleRel even when
                        // verificarDetalleDoc fails, so both grids get their missing cells painted
                        // in one pass.
                        if (verificarDetalleDoc() & verificarDetalleRel())
                        {
                            // Insertar
                            if (bn1 & !bm1)
                            {
                                // Guardar
                                if (saldosTesoreriaDoc() & saldosTesoreriaRel())
                                {
                                    // Insert mode needs bn1 set and bm1 clear, and edit mode needs
                                    // the reverse. With both flags equal, neither branch runs and
                                    // nothing is saved. The two saldosTesoreria checks are both
                                    // evaluated with &, and they are called again after the insert
                                    // with their results ignored.
                                    insertarTabla();
                                    saldosTesoreriaDoc();
                                    saldosTesoreriaRel();
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("ha Ocurrido un problema; debe haber un proceso de pago pendiente para los documentos; la Operacion NO puede continuar, porfavor actualizar de Nuevo.");
                                }
                            }

                            // Modificar
                            if (!bn1 & bm1)
                                ModificarTablas();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Faltan Campos en el Detalle del Documento");
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Faltan Campos en EL Cuerpo del Documento");
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("No se Puede Guardar porque el Documento no esta Bien reconciliado");
                }
            }
        } // BtGuardar_Click

        /// <summary>
        /// Returns false, after showing a message, when the period is closed for this document type
        /// either for today's month or for the month of the accounting date in DtFeCont. The
        /// union's first part puts today's period FORMULARIO values in F_fc, and its second part
        /// puts those of the DtFeCont period in F_fcon.
        /// </summary>
        private bool verificarPeriodos()
        {
            bool resultado = false;
            System.Data.DataTable dt = new System.Data.DataTable();
            string sql = "SELECT now() as 'ahora',FORMULARIO as 'F_fc','' as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH(NOW()) AND ANO =  YEAR(NOW())   UNION ALL  SELECT now() as 'ahora','' as 'F_fc',FORMULARIO as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH('" + textoSql(DtFeCont.Text) + "') AND ANO =  YEAR('" + textoSql(DtFeCont.Text) + "')  ";
            dt = dbConnect.Select(sql);

            // The document type from InfotablaDoc[0,0] is searched as "-" + type + "."; for
            // example, type "XY" matches a FORMULARIO text containing "-XY.".
            string sbuscar = "-" + InfotablaDoc[0, 0] + ".";
            string fechaconT = "";
            string fechacontF = "";
            string blo = "";

            // The values of all returned rows are joined into single strings before the search, so
            // a match could span the end of one row and the start of the next. The (string) casts
            // require non-NULL columns; a DBNull value would throw InvalidCastException.
            for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
            {
                fechaconT = fechaconT + (string)dt.Rows[iRow]["F_fc"];
                fechacontF = fechacontF + (string)dt.Rows[iRow]["F_fcon"];
                blo = blo + (string)dt.Rows[iRow]["BLOQUEADO"];
            }

            // Any "SI" in any BLOQUEADO value blocks both dates at once. If no period rows exist
            // at all, every string stays empty and the check passes.
            if (fechaconT.Contains(sbuscar) || fechacontF.Contains(sbuscar) || blo.Contains("SI"))
            {
                resultado = false;
                System.Windows.Forms.MessageBox.Show("Periodos BLoqueados para Fecha Actual o Contable,  No se ha Completado el Proceso.  ", "No se Pudo Guardar el documento");
            }
            else
            {
                resultado = true;
            }

            return resultado;
        } // verificarPeriodos

        /// <summary>
        /// Checks six required header fields. Each empty one is painted magenta and triggers a
        /// pasado call with the warning text, so that call can happen up to six times. Fields that
        /// are filled are then reset to the system Control color, which clears any earlier magenta.
        /// </summary>
        private bool VerificarCuerpoDoc()
        {
            bool resultado = false;

            if (txNITCC.Text == "")
            {
                txNITCC.BackColor = System.Drawing.Color.Magenta;
                resultado = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }

            if (txNombre.Text == "")
            {
                txNombre.BackColor = System.Drawing.Color.Magenta;
                resultado = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }

            if (txNuRef.Text == "")
            {
                txNuRef.BackColor = System.Drawing.Color.Magenta;
                resultado = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }

            // For the prefix combo, the label laConsSis is painted instead of the combo itself.
            if (CbConseSis.Text == "")
            {
                laConsSis.BackColor = System.Drawing.Color.Magenta;
                resultado = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }

            if (txNumSis.Text == "")
            {
                txNumSis.BackColor = System.Drawing.Color.Magenta;
                resultado = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }

            if (txNumInterno.Text == "")
            {
                txNumInterno.BackColor = System.Drawing.Color.Magenta;
                resultado = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }

            if (txNITCC.Text != "")
                txNITCC.BackColor = System.Drawing.Color.FromName("Control");
            if (txNombre.Text != "")
                txNombre.BackColor = System.Drawing.Color.FromName("Control");
            if (txNuRef.Text != "")
                txNuRef.BackColor = System.Drawing.Color.FromName("Control");
            if (CbConseSis.Text != "")
                laConsSis.BackColor = System.Drawing.Color.FromName("Control");
            if (txNumSis.Text != "")
                txNumSis.BackColor = System.Drawing.Color.FromName("Control");
            if (txNumInterno.Text != "")
                txNumInterno.BackColor = System.Drawing.Color.FromName("Control");

            // The result is true only when all six fields are filled; in that case pasado gets an
            // empty message in place of the warning.
            if (txNITCC.Text != ""
                & txNombre.Text != ""
                & txNuRef.Text != ""
                & CbConseSis.Text != ""
                & txNumSis.Text != ""
                & txNumInterno.Text != "")
            {
                resultado = true;
                pasado.Invoke("", false, "", "", "");
            }

            return resultado;
        } // VerificarCuerpoDoc

        /// <summary>
        /// Validates DGDocumento. It counts the checked rows, checks four cells in each checked row
        /// and paints them, then returns true only if every checked row is complete. For example,
        /// three checked rows with two complete give 3 against 2, which is false. With rows present
        /// but none checked the count is 0 against 0, which is true. An empty grid returns false.
        /// </summary>
        private bool verificarDetalleDoc()
        {
            bool resultado = false;
            if (DGDocumento.RowCount != 0)
            {
                bool valabonoing = false;
                bool metodoing = false;
                bool tipoing = false;
                bool bancoing = false;
                bool matrizing = false;
                string esta = "False";
                int contar = 0;

                // contar las filas seleccionadas
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLseleccion"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLseleccion"].Value.ToString() == "True")
                        {
                            esta = "True";
                        }
                        else
                            esta = "False";
                    }
                    else
                        esta = "False";

                    if (esta == "True")
                    {
                        contar = contar + 1;
                    }
                }

                // One completeness flag per grid row; unchecked rows always end up false.
                bool[] llenoxfila = new bool[DGDocumento.RowCount];
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLseleccion"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLseleccion"].Value.ToString() == "True")
                        {
                            esta = "True";
                        }
                        else
                            esta = "False";
                    }
                    else
                        esta = "False";

                    if (esta == "True")
                    {
                        // Validar Campos
                        if (DGDocumento.Rows[i].Cells["CLValorAbono"].Value != null)
                        {
                            // An abono counts as filled only if it is not blank and not exactly
                            // "0", "0.0" or "0.00"; any other spelling is taken as filled.
                            if (DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != ""
                                && DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0"
                                && DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0.0"
                                && DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0.00")
                                valabonoing = llenoRowCell(true, i, "CLValorAbono");
                            else
                                valabonoing = llenoRowCell(false, i, "CLValorAbono");
                        }
                        else
                            valabonoing = llenoRowCell(false, i, "CLValorAbono");

                        if (DGDocumento.Rows[i].Cells["CLMetodoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLMetodoPago"].Value.ToString() != "")
                                metodoing = llenoRowCell(true, i, "CLMetodoPago");
                            else
                                metodoing = llenoRowCell(false, i, "CLMetodoPago");
                        }
                        else
                            metodoing = llenoRowCell(false, i, "CLMetodoPago");

                        if (DGDocumento.Rows[i].Cells["CLtipoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLtipoPago"].Value.ToString() != "")
                                tipoing = llenoRowCell(true, i, "CLtipoPago");
                            else
                                tipoing = llenoRowCell(false, i, "CLtipoPago");
                        }
                        else
                            tipoing = llenoRowCell(false, i, "CLtipoPago");

                        if (DGDocumento.Rows[i].Cells["CLBancos"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLBancos"].Value.ToString() != "")
                                bancoing = llenoRowCell(true, i, "CLBancos");
                            else
                                bancoing = llenoRowCell(false, i, "CLBancos");
                        }
                        else
                            bancoing = llenoRowCell(false, i, "CLBancos");
                    }

                    // For an unchecked row the four flags are still false from the reset, so the
                    // row is recorded as incomplete.
                    if (valabonoing & metodoing & tipoing & bancoing)
                        matrizing = true;
                    else
                        matrizing = false;

                    // reiniciar	
                    valabonoing = false;
                    metodoing = false;
                    tipoing = false;
                    bancoing = false;

                    llenoxfila[i] = matrizing;
                } // fin for

                int a = 0;
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (llenoxfila[i] == true)
                    {
                        a = a + 1;
                    }
                }

                // Only the totals are compared, not which rows matched; this works because only
                // checked rows can be flagged complete.
                if (contar == a)
                    resultado = true;
                else
                    resultado = false;

                return resultado;
            }
            else
            {
                resultado = false;
                pasado.Invoke("No hay contenido en el Detalle", false, "", "", "");
                return resultado;
            }
        } // verificarDetalleDoc

        /// <summary>
        /// The same validation as verificarDetalleDoc, run against DGRelacion with its CR columns
        /// and llenoRowCellrel. Both grids must pass for a save.
        /// </summary>
        private bool verificarDetalleRel()
        {
            bool resultado = false;
            if (DGRelacion.RowCount != 0)
            {
                bool valabonoing = false;
                bool metodoing = false;
                bool tipoing = false;
                bool bancoing = false;
                bool matrizing = false;
                string esta = "False";
                int contar = 0;

                // contar las filas seleccionadas
                for (int i = 0; i < DGRelacion.RowCount; i++)
                {
                    if (DGRelacion.Rows[i].Cells["CRseleccion"].Value != null)
                    {
                        if (DGRelacion.Rows[i].Cells["CRseleccion"].Value.ToString() == "True")
                        {
                            esta = "True";
                        }
                        else
                            esta = "False";
                    }
                    else
                        esta = "False";

                    if (esta == "True")
                    {
                        contar = contar + 1;
                    }
                }

                bool[] llenoxfila = new bool[DGRelacion.RowCount];
                for (int i = 0; i < DGRelacion.RowCount; i++)
                {
                    if (DGRelacion.Rows[i].Cells["CRseleccion"].Value != null)
                    {
                        if (DGRelacion.Rows[i].Cells["CRseleccion"].Value.ToString() == "True")
                        {
                            esta = "True";
                        }
                        else
                            esta = "False";
                    }
                    else
                        esta = "False";

                    if (esta == "True")
                    {
                        // Validar Campos
                        if (DGRelacion.Rows[i].Cells["CRValorAbono"].Value != null)
                        {
                            // The zero rule matches DGDocumento: blank, "0", "0.0" and "0.00" are
                            // the only values treated as empty.
                            if (DGRelacion.Rows[i].Cells["CRValorAbono"].Value.ToString() != ""
                                && DGRelacion.Rows[i].Cells["CRValorAbono"].Value.ToString() != "0"
                                && DGRelacion.Rows[i].Cells["CRValorAbono"].Value.ToString() != "0.0"
                                && DGRelacion.Rows[i].Cells["CRValorAbono"].Value.ToString() != "0.00")
                                valabonoing = llenoRowCellrel(true, i, "CRValorAbono");
                            else
                                valabonoing = llenoRowCellrel(false, i, "CRValorAbono");
                        }
                        else
                            valabonoing = llenoRowCellrel(false, i, "CRValorAbono");

                        if (DGRelacion.Rows[i].Cells["CRMetodoPago"].Value != null)
                        {
                            if (DGRelacion.Rows[i].Cells["CRMetodoPago"].Value.ToString() != "")
                                metodoing = llenoRowCellrel(true, i, "CRMetodoPago");
                            else
                                metodoing = llenoRowCellrel(false, i, "CRMetodoPago");
                        }
                        else
                            metodoing = llenoRowCellrel(false, i, "CRMetodoPago");

                        if (DGRelacion.Rows[i].Cells["CRtipoPago"].Value != null)
                        {
                            if (DGRelacion.Rows[i].Cells["CRtipoPago"].Value.ToString() != "")
                                tipoing = llenoRowCellrel(true, i, "CRtipoPago");
                            else
                                tipoing = llenoRowCellrel(false, i, "CRtipoPago");
                        }
                        else
                            tipoing = llenoRowCellrel(false, i, "CRtipoPago");

                        if (DGRelacion.Rows[i].Cells["CRBancos"].Value != null)
                        {
                            if (DGRelacion.Rows[i].Cells["CRBancos"].Value.ToString() != "")
                                bancoing = llenoRowCellrel(true, i, "CRBancos");
                            else
                                bancoing = llenoRowCellrel(false, i, "CRBancos");
                        }
                        else
                            bancoing = llenoRowCellrel(false, i, "CRBancos");
                    }

                    if (valabonoing & metodoing & tipoing & bancoing)
                        matrizing = true;
                    else
                        matrizing = false;

                    // reiniciar	
                    valabonoing = false;
                    metodoing = false;
                    tipoing = false;
                    bancoing = false;

                    llenoxfila[i] = matrizing;
                } // fin for

                int a = 0;
                for (int i = 0; i < DGRelacion.RowCount; i++)
                {
                    if (llenoxfila[i] == true)
                    {
                        a = a + 1;
                    }
                }

                // The checked-row count must equal the complete-row count, so zero checked rows
                // with a non-empty grid still pass.
                if (contar == a)
                    resultado = true;
                else
                    resultado = false;

                return resultado;
            }
            else
            {
                resultado = false;
                pasado.Invoke("No hay contenido en el Detalle", false, "", "", "");
                return resultado;
            }
        } // verificarDetalleRel

        /// <summary>
        /// Paints one DGRelacion cell and returns lleno unchanged. A filled cell takes its row's
        /// default color (Aqua or BlanchedAlmond), which replaces any earlier magenta. A white,
        /// black or other row color falls back to White. A missing value is painted Magenta.
        /// </summary>
        private bool llenoRowCellrel(bool lleno, int i, string j)
        {
            string color = "";
            bool devuelve = false;
            if (DGRelacion.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.Aqua) color = "Aqua";
            if (DGRelacion.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.BlanchedAlmond) color = "BlanchedAlmond";
            if (DGRelacion.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.White) color = "White";
            // A row default of opaque black (0,0,0) is mapped to white as well.
            if (DGRelacion.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.FromArgb(0, 0, 0)) color = "White";

            if (lleno == true)
            {
                if (color == "Aqua") DGRelacion.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.Aqua;
                if (color == "BlanchedAlmond") DGRelacion.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.BlanchedAlmond;
                if (color == "White" || color == "") DGRelacion.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
                devuelve = true;
            }
            else
            {
                DGRelacion.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.Magenta;
                devuelve = false;
            }
            return devuelve;
        } // llenoRowCellrel

        /// <summary>
        /// The DGDocumento twin of llenoRowCellrel, with the same color mapping and the same return
        /// value.
        /// </summary>
        private bool llenoRowCell(bool lleno, int i, string j)
        {
            string color = "";
            bool devuelve = false;
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.Aqua) color = "Aqua";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.BlanchedAlmond) color = "BlanchedAlmond";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.White) color = "White";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.FromArgb(0, 0, 0)) color = "White";

            if (lleno == true)
            {
                if (color == "Aqua") DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.Aqua;
                if (color == "BlanchedAlmond") DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.BlanchedAlmond;
                if (color == "White" || color == "") DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
                devuelve = true;
            }
            else
            {
                DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.Magenta;
                devuelve = false;
            }
            return devuelve;
        } // llenoRowCell

        /// <summary>
        /// Inserts the header row of the new document into the table named by InfotablaDoc[0,2] +
        /// "_" + InfotablaDoc[0,1]. Text boxes supply the header values, and subqueries supply the
        /// consecutive numbers. It then tags the row in ID_con with IDresultado so buscarIDcon can
        /// find it again.
        /// </summary>
        private void insertarTabla()
        {
            System.DateTime fecha;
            fecha = System.DateTime.Today;
            System.DateTime hora;
            hora = System.DateTime.Now;

            // Numero de Referencia aleatorio.
            System.Random RanObj = new System.Random();
            // Next(1000, 90000) excludes its upper bound, so each part falls between 1000 and
            // 89999. The tag then reads like "4821-13007-77310-" followed by the current time text
            // and the NIT.
            int Num1Rand = RanObj.Next(1000, 90000);
            int Num2Rand = RanObj.Next(1000, 90000);
            int Num3Rand = RanObj.Next(1000, 90000);
            IDresultado = Num1Rand.ToString() + "-" + Num2Rand.ToString() + "-" + Num3Rand.ToString() + "-" + hora.ToString() + "-" + txNITCC.Text;

            // ContarFilasaINgresar and ContarFilasaINgresar1 are read after this call, and their
            // sum is written to LINE_DETALLE.
            unificar_DOC();
            int listo;
            listo = ContarFilasaINgresar + ContarFilasaINgresar1;

            string resultado = "";
            // CONSECUTIVO_INTERNO is MAX(ID)+1 padded with zeros to nine characters, so a MAX(ID)
            // of 41 gives "000000042". CONSECUTIVO_SISTEMAS is the highest number for the same
            // PREFIJO among rows with an empty ESTADO, plus 1, plus NumeroaSumarConsecutivo.
            // NUMERO_SISTEMAS repeats that number after the prefix and a dash. For example, prefix
            // "AB", a max of 15 and an addend of 0 give 16 and "AB-16". All of these numbers are
            // computed by the server within this one statement.
            string sql = "INSERT INTO  " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " " +
            "(ID,FC,FCONTABLE,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,MONEDA,ESTADO,ESTADO_DEL_DOCUMENTO,CC,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,AUTORIZACION,AUT_COMENTARIOS,USUARIO_SISTEMA,COMENTARIOS,TOTAL_DOCUMENTOS,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,PAGOS_ANTERIORES,RECONCILIACIONES,SALDO_PENDIENTE,TOTAL,VALOR_EN_LETRAS,ENC_TERCERO,CUP_TERCERO,DOC_FORMULARIO,DOC_NOMBRE,DOC_REFERENCIA,DOC_INVENTARIOS,DOC_MI,DOC_CARTERA,DOC_METODO_CARTERA,DOC_CONTABILIDAD,DOC_METODO_CONTABILIDAD,DOC_COMPORTAMIENTO,DOC_MC,DOC_ID,RET_ART,RET_TER,ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,LINE_DETALLE,TABLA_VINCULADO,IMPRESIONES,ID_con,TIPO_BUSQUEDA,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO)  " +
             "  VALUES(NULL,NOW(),'" + textoSql(DtFeCont.Text) + "','" + textoSql(txNITCC.Text) + "','" + textoSql(txNombre.Text) + "','" + textoSql(txPerContac.Text) + "','" + textoSql(txNuRef.Text) + "','" + textoSql(txMoneda.Text) + "','" + textoSql(txEstadoDocu.Text) + "','" + textoSql(txEstadoProceso.Text) + "'," +
            "'" + textForm + "',(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 ORDER BY T2.ID DESC LIMIT 1),((SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0') + 1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + textoSql(CbConseSis.Text) + "' AND T2.ESTADO = '' ) ),'" + textoSql(CbConseSis.Text) + "',concat('" + textoSql(CbConseSis.Text) + "','-',(SELECT (ifnull(MAX(T2.CONSECUTIVO_SISTEMAS),'0')+1 + " + NumeroaSumarConsecutivo + ") as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " T2 WHERE T2.PREFIJO = '" + textoSql(CbConseSis.Text) + "' AND T2.ESTADO = '' )),'" + textoSql(txAut.Text) + "','" + textoSql(txComenAut.Text) + "','" + textoSql(txUsuario.Text) + "','" + textoSql(txComentarios.Text) + "'," +
            "'" + textoSql(txSubtotal.Text) + "','" + textoSql(TxPorDes.Text) + "','','" + textoSql(txDesc.Text) + "','" + textoSql(txPagosAnteriores.Text) + "','" + textoSql(txRecon.Text) + "','" + textoSql(txSaldo.Text) + "','" + textoSql(txTotal.Text) + "','" + textoSql(ValorenLetras) + "'," +
            "'" + Tipo_tercero + "','" + Valor_tercero + "','" + InfotablaDoc[0, 0] + "','" + InfotablaDoc[0, 1] + "','" + InfotablaDoc[0, 2] + "','" + InfotablaDoc[0, 3] + "','" + InfotablaDoc[0, 4] + "','" + InfotablaDoc[0, 5] + "','" + InfotablaDoc[0, 6] + "','" + InfotablaDoc[0, 7] + "','" + InfotablaDoc[0, 8] + "'," +
            "'" + InfotablaDoc[0, 9] + "','" + InfotablaDoc[0, 10] + "','" + InfotablaDoc[0, 11] + "','','','','','','','','" + listo.ToString() + "','','','" + textoSql(IDresultado) + "','" + Tipo_actualizar + "','','','','','','','','')";
            resultado = dbConnect.Insert(sql);
            // The insert helper's text "1" is taken as success; any other text is shown to the
            // user as it is.
            if (resultado == "1")
            {
                CargarConsecutivoDI();
                cargarConsistemas();
                // Must run last, because it reads back the row just written by its ID_con tag.
                buscarIDcon();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(resultado);
            }
        } // insertarTabla

        /// <summary>
        /// Reads back the row tagged with IDresultado. If exactly one row matches, its internal and
        /// system numbers go into the header boxes and its consecutives, prefix, line count and
        /// form go to unificar_DETALLE. Zero or several matches mark every tagged row
        /// ESTADO='ERROR'.
        /// </summary>
        private void buscarIDcon()
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            string sql = " SELECT CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO " +
                         " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                         " WHERE ID_con = '" + textoSql(IDresultado) + "' ";

            dt = dbConnect.Select(sql);

            // CONSECUTIVO_SISTEMAS must come back as an int and the other five columns as non-NULL
            // strings, or the casts below throw.
            if (dt.Rows.Count == 1)
            {
                string cni = "";
                string cs = "";
                string pre = "";
                string nSis = "";
                string ld = "";
                string doc = "";

                // The loop runs exactly once here, since the count was checked to be 1.
                for (int row = 0; row < dt.Rows.Count; row++)
                {
                    txNumInterno.Text = cni = (string)dt.Rows[row]["CONSECUTIVO_INTERNO"];
                    txNumSis.Text = cs = System.Convert.ToString((int)dt.Rows[row]["CONSECUTIVO_SISTEMAS"]);
                    CbConseSis.Text = pre = (string)dt.Rows[row]["PREFIJO"];
                    nSis = (string)dt.Rows[row]["NUMERO_SISTEMAS"];
                    ld = (string)dt.Rows[row]["LINE_DETALLE"];
                    doc = (string)dt.Rows[row]["DOC_FORMULARIO"];
                }

                unificar_DETALLE(
                    cni,   // CONSECUTIVO_INTERNO
                    cs,    // CONSECUTIVO_SISTEMAS
                    pre,   // PREFIJO
                    nSis,  // NUMERO_SISTEMAS
                    ld,    // LINE_DETALLE
                    doc    // DOC_FORMULARIO
                );
            }
            else
            {
                // Rows set to 'ERROR' no longer have an empty ESTADO, so the consecutive
                // subqueries in insertarTabla skip them; ToolSpago_Click's search skips them too.
                if (IDresultado != "")
                {
                    string resultado = "";
                    string sqlUpdate = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                                       " set   ESTADO='ERROR'    where ID_con = '" + textoSql(IDresultado) + "' ";

                    resultado = dbConnect.Update(sqlUpdate);

                    if (resultado == "1")
                    {
                        // The history is reloaded only when the update reports "1"; any other
                        // result is shown in a message box.
                        cargarHistorial();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(resultado);
                    }
                }
            }
        } // buscarIDcon

        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString for use inside a single-quoted SQL
        /// literal. It does not add the quotes; every caller writes them around the result. A null
        /// value becomes the empty string.
        /// </summary>
        private static string textoSql(string valor)
        {
            if (valor == null)
                return "";
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor);
        } // textoSql

        /// <summary>
        /// Wraps a table name in backticks and doubles any backtick inside it, so "a`b" becomes
        /// "`a``b`". A null or empty name gives "``".
        /// </summary>
        private static string nombreTablaSql(string nombre)
        {
            if (nombre == null)
                nombre = "";
            return "`" + nombre.Replace("`", "``") + "`";
        } // nombreTablaSql
    }
}
