using System;
using System.Linq;

using System.Data;
using System.Windows.Forms;
using Zalnotor.Properties;
//reportes
using Renci.SshNet;
using System.Drawing.Printing;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Reads the current row of DGDocumento into six flags, one per required cell, and uses
        /// them to decide whether that row may be recalculated. The flags are checked as a set
        /// chosen by document type. Whatever the outcome, document totals are recomputed at the
        /// end, so editing any cell refreshes the footer even when the line is still incomplete.
        /// </summary>
        private void comprobar_siestallenosloscampos()
        {
            // With no rows there is no current line to inspect and no totals to refresh; the whole
            // method does nothing.
            if (DGDocumento.RowCount != 0)
            {
                bool COdefault = false;
                bool ADC = false;
                bool BM = false;
                bool BE = false;
                bool LC = false;
                bool CA = false;

                // A cell counts as filled only when its Value is non-null and its text is
                // non-empty; a cell holding "0" still counts as filled.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value.ToString() != "")
                    {

                        CA = true;
                    }
                    else
                    {
                        CA = false;
                    }
                }
                else
                {
                    CA = false;
                }


                // The unit price without tax must be present before the price, tax and total steps
                // can run on this line.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value.ToString() != "")
                    {

                        COdefault = true;
                    }
                    else
                    {
                        COdefault = false;
                    }
                }
                else
                {
                    COdefault = false;
                }

                // The reference is passed to llenarcamposfaltantes below, so every branch that
                // calls it requires ADC.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString() != "")
                    {

                        ADC = true;
                    }
                    else
                    {
                        ADC = false;
                    }
                }
                else
                {
                    ADC = false;
                }

                // The movement warehouse is required by every branch except "Sin Afectacion".
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString() != "")
                    {

                        BM = true;
                    }
                    else
                    {
                        BM = false;
                    }
                }
                else
                {
                    BM = false;
                }

                // The entry warehouse is passed to llenarcamposfaltantes; only "Sin Afectacion"
                // can run without it.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value.ToString() != "")
                    {

                        BE = true;
                    }
                    else
                    {
                        BE = false;
                    }
                }
                else
                {
                    BE = false;
                }

                // A price list counts as chosen only when it is non-empty and not "Manual". A
                // manually priced line therefore never satisfies LC, so branches that require LC
                // skip it.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value.ToString() != "Manual")
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value.ToString() != "")
                        {
                            LC = true;
                        }
                        else
                        {
                            LC = false;
                        }
                    }
                    else
                    {
                        LC = false;
                    }
                }
                else
                {
                    LC = false;
                }

                // Contains is used here, so any type whose name includes "Ventas Con Listas" takes
                // this branch. The exact "Ventas Sin Listas" test comes later and is reached only
                // when this one fails.
                if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
                {
                    // Sales with price lists need all six cells, including a non-manual price
                    // list.
                    if (COdefault == true & ADC == true & BE == true & BM == true & LC == true & CA == true)
                    {
                        // Order matters: missing fields are filled first, then the price list is
                        // checked, then tax and withholding info is loaded before tax and
                        // withholdings are calculated, and weight and totals come last.
                        llenarcamposfaltantes(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value.ToString(), DGDocumento.CurrentCell.RowIndex);
                        verificarlistasprecio(infoArticulos, DGDocumento.CurrentCell.RowIndex);
                        llenarinfoImpuestosyretenciones(DGDocumento.CurrentCell.RowIndex);
                        calcularImpuesto(DGDocumento.CurrentCell.RowIndex);
                        calcularretenciones(DGDocumento.CurrentCell.RowIndex);
                        calculaPesoyTotales(DGDocumento.CurrentCell.RowIndex);
                    }
                }
                else if (Tipo_Documento_detalle == "Ventas Sin Listas")
                {

                    // Sales without price lists skip the price-list check and
                    // verificarlistasprecio; the other five cells are still required.
                    if (COdefault == true & ADC == true & BE == true & BM == true & CA == true)
                    {
                        llenarcamposfaltantes(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value.ToString(), DGDocumento.CurrentCell.RowIndex);
                        llenarinfoImpuestosyretenciones(DGDocumento.CurrentCell.RowIndex);
                        calcularImpuesto(DGDocumento.CurrentCell.RowIndex);
                        calcularretenciones(DGDocumento.CurrentCell.RowIndex);
                        calculaPesoyTotales(DGDocumento.CurrentCell.RowIndex);
                    }
                }
                else if (Tipo_Documento_detalle.Contains("Compras"))
                {

                    // Every type containing "Compras" lands here, so the sub-types are separated
                    // inside. None of them needs a price list.
                    if (COdefault == true & ADC == true & BE == true & BM == true & CA == true)
                    {
                        llenarcamposfaltantes(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value.ToString(), DGDocumento.CurrentCell.RowIndex);

                        // Plain purchases get the full tax and withholding treatment.
                        if (Tipo_Documento_detalle == "Compras")
                        {
                            llenarinfoImpuestosyretenciones(DGDocumento.CurrentCell.RowIndex);
                            calcularImpuesto(DGDocumento.CurrentCell.RowIndex);
                            calcularretenciones(DGDocumento.CurrentCell.RowIndex);
                        }


                        // "Compras Sin Iva" loads tax and withholding info and calculates
                        // withholdings, but calcularImpuesto is not called.
                        if (Tipo_Documento_detalle == "Compras Sin Iva")
                        {
                            llenarinfoImpuestosyretenciones(DGDocumento.CurrentCell.RowIndex);
                            calcularretenciones(DGDocumento.CurrentCell.RowIndex);
                        }

                        // "Compras Sin Afectacion" gets no tax or withholding step; only the
                        // missing-field fill and the weight and totals run.
                        if (Tipo_Documento_detalle == "Compras Sin Afectacion")
                        {
                        }

                        // This runs for every purchase sub-type once the five cells are filled.
                        calculaPesoyTotales(DGDocumento.CurrentCell.RowIndex);
                    }
                }
                else if (Tipo_Documento_detalle == "Despachos")
                {
                    // Despachos needs the same six cells as sales with lists and also runs the
                    // price-list check.
                    if (COdefault == true & ADC == true & BE == true & LC == true & BM == true & CA == true)
                    {
                        llenarcamposfaltantes(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value.ToString(), DGDocumento.CurrentCell.RowIndex);
                        verificarlistasprecio(infoArticulos, DGDocumento.CurrentCell.RowIndex);
                        llenarinfoImpuestosyretenciones(DGDocumento.CurrentCell.RowIndex);
                        calcularImpuesto(DGDocumento.CurrentCell.RowIndex);
                        calcularretenciones(DGDocumento.CurrentCell.RowIndex);
                        calculaPesoyTotales(DGDocumento.CurrentCell.RowIndex);
                    }
                }
                else if (Tipo_Documento_detalle == "Ajustes")
                {
                    // Ajustes requires a non-manual price list, yet it does not call
                    // verificarlistasprecio.
                    if (COdefault == true & ADC == true & BE == true & BM == true & LC == true & CA == true)
                    {
                        llenarcamposfaltantes(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value.ToString(), DGDocumento.CurrentCell.RowIndex);
                        llenarinfoImpuestosyretenciones(DGDocumento.CurrentCell.RowIndex);
                        calcularImpuesto(DGDocumento.CurrentCell.RowIndex);
                        calcularretenciones(DGDocumento.CurrentCell.RowIndex);
                        calculaPesoyTotales(DGDocumento.CurrentCell.RowIndex);
                    }
                }
                else if (Tipo_Documento_detalle == "Traslados")
                {
                    // Traslados uses the same requirement set and step order as Ajustes.
                    if (COdefault == true & ADC == true & BE == true & BM == true & LC == true & CA == true)
                    {
                        llenarcamposfaltantes(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value.ToString(), DGDocumento.CurrentCell.RowIndex);
                        llenarinfoImpuestosyretenciones(DGDocumento.CurrentCell.RowIndex);
                        calcularImpuesto(DGDocumento.CurrentCell.RowIndex);
                        calcularretenciones(DGDocumento.CurrentCell.RowIndex);
                        calculaPesoyTotales(DGDocumento.CurrentCell.RowIndex);
                    }
                }

                else if (Tipo_Documento_detalle == "Sin Afectacion")
                {
                    // Only price, reference and quantity are needed here; warehouses and price
                    // list are not checked, and llenarinfoImpuestosyretenciones is not called.
                    if (COdefault == true & ADC == true & CA == true)
                    {
                        // The entry warehouse may be null for this type, so Convert.ToString is
                        // used; it yields an empty string for null where .ToString() would throw.
                        llenarcamposfaltantes(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString(), Convert.ToString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value), DGDocumento.CurrentCell.RowIndex);

                        calcularImpuesto(DGDocumento.CurrentCell.RowIndex);
                        calcularretenciones(DGDocumento.CurrentCell.RowIndex);
                        calculaPesoyTotales(DGDocumento.CurrentCell.RowIndex);

                    }
                }
                else if (Tipo_Documento_detalle == "No Definido")
                {

                }

                // Runs for every document type and whether or not the line qualified, including
                // "No Definido" and unknown types.
                SumarTotales_REt_IMP();
            }
        }

        /// <summary>
        /// Rebuilds the document footer from DGDocumento. It sums five line columns, applies the
        /// percentage discount to get the subtotal and computes profitability. It then runs the tax
        /// and withholding chain, which fills txImpuestos, txret and txAutorretenciones, and sets
        /// the grand total from those boxes.
        /// </summary>
        private void SumarTotales_REt_IMP()
        {
            string CLtotalsi;
            double tolsin = 0;

            // The three tax and withholding boxes restart at zero on every call. The chain below
            // accumulates into them, so without this reset each call would add on top of the
            // previous result.
            txAutorretenciones.Text = "0";
            txImpuestos.Text = "0";
            txret.Text = "0";

            double TotalPeso = 0;
            string CLtotalpeso;

            double TotalAVG = 0;
            string CLAVG;

            double TotalUPC = 0;
            string CLSUMUCP;

            double TotalPuntos = 0;
            string CLTotalPuntos;

            // An empty grid goes to the else branch, which zeroes the remaining footer boxes.
            if (DGDocumento.RowCount != 0)
            {
                for (int consumatoria = 0; consumatoria < DGDocumento.RowCount; consumatoria++)
                {
                    if (DGDocumento.Rows[consumatoria].Cells["CLtotalSin"].Value != null)
                    {
                        if (DGDocumento.Rows[consumatoria].Cells["CLtotalSin"].Value.ToString() != "")
                        {
                            CLtotalsi = DGDocumento.Rows[consumatoria].Cells["CLtotalSin"].Value.ToString();
                            tolsin += Convert.ToDouble(CLtotalsi);
                        }
                        else
                        {
                            // Writing "0" into blank cells also normalizes the grid for later
                            // readers of these columns.
                            DGDocumento.Rows[consumatoria].Cells["CLtotalSin"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[consumatoria].Cells["CLtotalSin"].Value = "0";
                    }

                    if (DGDocumento.Rows[consumatoria].Cells["CLpesoTotal"].Value != null)
                    {
                        if (DGDocumento.Rows[consumatoria].Cells["CLpesoTotal"].Value.ToString() != "")
                        {
                            CLtotalpeso = DGDocumento.Rows[consumatoria].Cells["CLpesoTotal"].Value.ToString();
                            TotalPeso += Convert.ToDouble(CLtotalpeso);
                        }
                        else
                        {
                            DGDocumento.Rows[consumatoria].Cells["CLpesoTotal"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[consumatoria].Cells["CLpesoTotal"].Value = "0";
                    }

                    if (DGDocumento.Rows[consumatoria].Cells["CLTotalCostoAVG"].Value != null)
                    {
                        if (DGDocumento.Rows[consumatoria].Cells["CLTotalCostoAVG"].Value.ToString() != "")
                        {
                            CLAVG = DGDocumento.Rows[consumatoria].Cells["CLTotalCostoAVG"].Value.ToString();
                            TotalAVG += Convert.ToDouble(CLAVG);
                        }
                        else
                        {
                            DGDocumento.Rows[consumatoria].Cells["CLTotalCostoAVG"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[consumatoria].Cells["CLTotalCostoAVG"].Value = "0";
                    }

                    if (DGDocumento.Rows[consumatoria].Cells["CLSUMCostoLAST"].Value != null)
                    {
                        if (DGDocumento.Rows[consumatoria].Cells["CLSUMCostoLAST"].Value.ToString() != "")
                        {
                            CLSUMUCP = DGDocumento.Rows[consumatoria].Cells["CLSUMCostoLAST"].Value.ToString();
                            TotalUPC += Convert.ToDouble(CLSUMUCP);
                        }
                        else
                        {
                            DGDocumento.Rows[consumatoria].Cells["CLSUMCostoLAST"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[consumatoria].Cells["CLSUMCostoLAST"].Value = "0";
                    }

                    if (DGDocumento.Rows[consumatoria].Cells["CLTotalPuntos"].Value != null)
                    {
                        if (DGDocumento.Rows[consumatoria].Cells["CLTotalPuntos"].Value.ToString() != "")
                        {
                            CLTotalPuntos = DGDocumento.Rows[consumatoria].Cells["CLTotalPuntos"].Value.ToString();
                            TotalPuntos += Convert.ToDouble(CLTotalPuntos);
                        }
                        else
                        {
                            DGDocumento.Rows[consumatoria].Cells["CLTotalPuntos"].Value = "0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[consumatoria].Cells["CLTotalPuntos"].Value = "0";
                    }
                }
                // The combined list of tax and withholding rows is rebuilt from scratch;
                // sumartablaretter appends to it later in this call.
                TB_retnciones_Todas.Clear();

                // The "N" format rounds to the culture's default number of decimals and adds group
                // separators; these strings are what other code reads as the document totals.
                dTOTAL_PESO = TotalPeso.ToString("N");
                dTOTAL_AVG = TotalAVG.ToString("N");
                dTOTAL_UPC = TotalUPC.ToString("N");
                dTOTAL_PUNTOS = TotalPuntos.ToString("N");
                // txDesc receives the gross sum of line totals, before the discount is applied.
                txDesc.Text = tolsin.ToString("N");

                double porcentaje = 0;
                try
                {
                    porcentaje = Convert.ToDouble(TxPorDes.Text);
                    TxPorDes.Text = porcentaje.ToString("N");
                }
                catch
                {
                    TxPorDes.Text = "0";
                }


                double rentabilidad_porcentaje = 0;
                double rentabilidad_valor = 0;

                // Variable con el valor del descuento del documento
                double porc_descuento_calc = 0;
                // Variable con el valor del subtotal despues de descuento
                double subtotalnoIVA = 0;

                // This reads the text normalized above, so it is always numeric at this point.
                porc_descuento_calc = Convert.ToDouble(TxPorDes.Text);

                // Metodo_Descuento is the exclusive upper bound for the discount percentage. A
                // percentage equal to or above it is rejected.
                double Meo_calc_desc = Convert.ToDouble(Metodo_Descuento);

                //Verificar si el porcentaje del descuento es menor al tipo de metodo de calculo del descuento
                if (porc_descuento_calc < Meo_calc_desc)
                {
                    // Se calcula el descuento si este es correcto
                    subtotalnoIVA = tolsin - ((tolsin * porc_descuento_calc) / 100);
                    // Example: gross 1,000, discount 10 and bound 50 give 1,000 − 1,000 × 10 / 100
                    // = 900 in txSubtotal.
                    txSubtotal.Text = subtotalnoIVA.ToString("N");
                }
                else
                {
                    // Si el descuento es mayor al tipo de metodo de calculo del descuento este se devuelve
                    TxPorDes.Text = "0";
                    // A rejected percentage leaves the subtotal equal to the gross sum; for
                    // example, a 60 percent discount with bound 50 gives a subtotal of 1,000.
                    txSubtotal.Text = tolsin.ToString("N");
                }

                // Profitability is measured on the gross sum, not the discounted subtotal.
                // Example: gross 1,000 and average cost 700 give a value of 300.
                rentabilidad_valor = (tolsin - TotalAVG);
                // With the same numbers, the percentage is 100 − 700 × 100 / 1,000 = 30.
                rentabilidad_porcentaje = (100 - ((TotalAVG * 100) / tolsin));

                dRENTABILIDAD_VALOR = rentabilidad_valor.ToString("N");
                dRENTABILIDAD_PORCENTAJE = rentabilidad_porcentaje.ToString("N");

                // The final table is emptied and rebound to DGretimp through BSretimp, with
                // BNretimp as its navigator. The helpers below work on DGretimp, so they start
                // from an empty grid on each call.
                TB_retnciones_Finales.Clear();
                BSretimp.DataSource = TB_retnciones_Finales;
                DGretimp.DataSource = BSretimp;
                BNretimp.BindingSource = BSretimp;

                // The detail tables are organized and summed first. SumarCodRet in the third-party
                // pass reads DGretimp, so these must run before it.
                organizarreteRet_det();

                organizarreteimp_det();

                sumartablaret();

                // SubTotal-based third-party rows are valued from txSubtotal, which is already set
                // at this point.
                calcule_reteimp_Tercero();

                // Code-based rows run after SubTotal-based rows, so a code-based row that depends
                // on a SubTotal-based one sees its freshly computed value.
                calcule_reteimp_TerceroCODanidado();

                // Adds the third-party row values into the three footer boxes and into
                // TB_retnciones_Todas. It must come after both valuation passes so the added
                // values are current.
                sumartablaretter();

                double totalf_si = 0;
                double totalf_cs = 0;
                double totalf_ri = 0;

                totalf_si = Convert.ToDouble(txSubtotal.Text);
                totalf_cs = Convert.ToDouble(txret.Text);
                totalf_ri = Convert.ToDouble(txImpuestos.Text);
                // Auto-withholdings are not part of the total. Example: subtotal 900, taxes 171
                // and withholdings 22.5 give 900 + 171 − 22.5 = 1,048.50.
                txTotal.Text = (totalf_si + totalf_ri - totalf_cs).ToString("N");

                // Both calls run after txTotal holds the final figure.
                coletras();
                cargarcamposdeUsuario();
            }
            else
            {
                // With no lines left, the withholdings and totals of the removed lines go too.
                TB_retnciones_Todas.Clear();
                TB_retnciones_Finales.Clear();
                // Together with the reset at the top of the method, an empty grid leaves every
                // footer amount at "0".
                txDesc.Text = txSubtotal.Text = txTotal.Text = "0";
            }
        }

        /// <summary>
        /// Adds each third-party row's VALOR to the footer box named by its CASILLA_IMPLEMENTA and
        /// records the row in TB_retnciones_Todas. The three boxes are parsed as starting values,
        /// so the earlier amounts in them are kept and the third-party amounts are added on top.
        /// </summary>
        private void sumartablaretter()
        {
            double sumAutorretencione = Convert.ToDouble(txAutorretenciones.Text);
            double sumretenciones = Convert.ToDouble(txret.Text);
            double sumimp = Convert.ToDouble(txImpuestos.Text);

            // With no third-party rows, the boxes keep their current text and are not reformatted.
            if (DGretimpTer.RowCount != 0)
            {
                string rounpu;
                for (int UFRAN_10 = 0; UFRAN_10 < DGretimpTer.RowCount; UFRAN_10++)
                {
                    if (DGretimpTer.Rows[UFRAN_10].Cells["VALOR"].Value != null)
                    {
                        if (DGretimpTer.Rows[UFRAN_10].Cells["VALOR"].Value.ToString() != "")
                        {
                            rounpu = DGretimpTer.Rows[UFRAN_10].Cells["VALOR"].Value.ToString();
                            // Only the three known categories contribute; a row with any other
                            // CASILLA_IMPLEMENTA, or none, is skipped. Rows with a null or empty
                            // VALOR are skipped as well.
                            if (DGretimpTer.Rows[UFRAN_10].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[UFRAN_10].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Auto-Retenciones")
                                {
                                    sumAutorretencione += Convert.ToDouble(rounpu);
                                    // The recorded row keeps the value as text, exactly as shown
                                    // in the grid, with the category written as a literal.
                                    DataRow dr_4 = TB_retnciones_Todas.NewRow();
                                    dr_4["COD_RIG"] = DGretimpTer.Rows[UFRAN_10].Cells["COD_RET"].Value.ToString();
                                    dr_4["VALOR"] = rounpu;
                                    dr_4["CASILLA"] = "Auto-Retenciones";
                                    dr_4["CODIGO_APLICAR"] = DGretimpTer.Rows[UFRAN_10].Cells["CODIGO_APLICAR"].Value.ToString();
                                    dr_4["TASA"] = DGretimpTer.Rows[UFRAN_10].Cells["TASA"].Value.ToString();
                                    dr_4["PORCENTAJE_BASE"] = DGretimpTer.Rows[UFRAN_10].Cells["PORCENTAJE_BASE"].Value.ToString();
                                    dr_4["BASE_MINIMA"] = DGretimpTer.Rows[UFRAN_10].Cells["BASE_MINIMA"].Value.ToString();
                                    TB_retnciones_Todas.Rows.Add(dr_4);
                                }
                            }

                            if (DGretimpTer.Rows[UFRAN_10].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[UFRAN_10].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Retenciones")
                                {
                                    sumretenciones += Convert.ToDouble(rounpu);
                                    DataRow dr_3 = TB_retnciones_Todas.NewRow();
                                    dr_3["COD_RIG"] = DGretimpTer.Rows[UFRAN_10].Cells["COD_RET"].Value.ToString();
                                    dr_3["VALOR"] = rounpu;
                                    dr_3["CASILLA"] = "Retenciones";
                                    dr_3["CODIGO_APLICAR"] = DGretimpTer.Rows[UFRAN_10].Cells["CODIGO_APLICAR"].Value.ToString();
                                    dr_3["TASA"] = DGretimpTer.Rows[UFRAN_10].Cells["TASA"].Value.ToString();
                                    dr_3["PORCENTAJE_BASE"] = DGretimpTer.Rows[UFRAN_10].Cells["PORCENTAJE_BASE"].Value.ToString();
                                    dr_3["BASE_MINIMA"] = DGretimpTer.Rows[UFRAN_10].Cells["BASE_MINIMA"].Value.ToString();
                                    TB_retnciones_Todas.Rows.Add(dr_3);
                                }
                            }

                            if (DGretimpTer.Rows[UFRAN_10].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[UFRAN_10].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Impuestos")
                                {
                                    sumimp += Convert.ToDouble(rounpu);
                                    // Tax rows are recorded without PORCENTAJE_BASE; the
                                    // withholding categories carry it.
                                    DataRow dr_5 = TB_retnciones_Todas.NewRow();
                                    dr_5["COD_RIG"] = DGretimpTer.Rows[UFRAN_10].Cells["COD_RET"].Value.ToString();
                                    dr_5["VALOR"] = rounpu;
                                    dr_5["CASILLA"] = "Impuestos";
                                    dr_5["CODIGO_APLICAR"] = DGretimpTer.Rows[UFRAN_10].Cells["CODIGO_APLICAR"].Value.ToString();
                                    dr_5["TASA"] = DGretimpTer.Rows[UFRAN_10].Cells["TASA"].Value.ToString();
                                    dr_5["BASE_MINIMA"] = DGretimpTer.Rows[UFRAN_10].Cells["BASE_MINIMA"].Value.ToString();
                                    TB_retnciones_Todas.Rows.Add(dr_5);
                                }
                            }
                        }
                    }
                }

                // The sums are written back in "N" form, the same form SumarTotales_REt_IMP parses
                // for the grand total.
                txAutorretenciones.Text = sumAutorretencione.ToString("N");
                txImpuestos.Text = sumimp.ToString("N");
                txret.Text = sumretenciones.ToString("N");
            }
        }
        /// <summary>
        /// Returns the formatted sum of VALOR over DGretimpTer rows whose COD_RET equals the given
        /// code and whose category is any of the three known ones. The three category blocks add
        /// the same way, so the category only decides whether a row counts at all. With no match
        /// the result is the formatted zero.
        /// </summary>
        private string SumarCodRetter(string CODIGO_APLICAR)
        {
            double CLRT = 0;
            string cancelado;
            string suma_ret = "0";

            if (DGretimpTer.RowCount != 0)
            {
                for (int TotalRec = 0; TotalRec < DGretimpTer.RowCount; TotalRec++)
                {
                    if (DGretimpTer.Rows[TotalRec].Cells["VALOR"].Value != null)
                    {
                        if (DGretimpTer.Rows[TotalRec].Cells["VALOR"].Value.ToString() != "")
                        {
                            cancelado = DGretimpTer.Rows[TotalRec].Cells["VALOR"].Value.ToString();

                            // Each of the three blocks tests a different category, so a row is
                            // added at most once.
                            if (DGretimpTer.Rows[TotalRec].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[TotalRec].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Auto-Retenciones")
                                {
                                    if (DGretimpTer.Rows[TotalRec].Cells["COD_RET"].Value != null)
                                    {
                                        if (DGretimpTer.Rows[TotalRec].Cells["COD_RET"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            CLRT += Convert.ToDouble(cancelado);
                                        }
                                    }
                                }
                            }
                            if (DGretimpTer.Rows[TotalRec].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[TotalRec].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Retenciones")
                                {
                                    if (DGretimpTer.Rows[TotalRec].Cells["COD_RET"].Value != null)
                                    {
                                        if (DGretimpTer.Rows[TotalRec].Cells["COD_RET"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            CLRT += Convert.ToDouble(cancelado);
                                        }
                                    }
                                }
                            }
                            if (DGretimpTer.Rows[TotalRec].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[TotalRec].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Impuestos")
                                {
                                    if (DGretimpTer.Rows[TotalRec].Cells["COD_RET"].Value != null)
                                    {
                                        if (DGretimpTer.Rows[TotalRec].Cells["COD_RET"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            CLRT += Convert.ToDouble(cancelado);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Formatting here rounds the sum, so the caller works with the rounded figure.
            suma_ret = CLRT.ToString("N");

            return suma_ret;
        }
        /// <summary>
        /// Same sum as SumarCodRetter, but over DGretimp, where the value, category and code are in
        /// TB_Valor, TB_Imp and COD_IMPUESTO. Example: rows with that code valued 190 and 10 return
        /// 200 in "N" form.
        /// </summary>
        private string SumarCodRet(string CODIGO_APLICAR)
        {
            double CLRT = 0;

            string suma_ret = "0";
            string cancelado;
            if (DGretimp.RowCount != 0)
            {
                for (int TotalRec = 0; TotalRec < DGretimp.RowCount; TotalRec++)
                {
                    if (DGretimp.Rows[TotalRec].Cells["TB_Valor"].Value != null)
                    {
                        if (DGretimp.Rows[TotalRec].Cells["TB_Valor"].Value.ToString() != "")
                        {
                            cancelado = DGretimp.Rows[TotalRec].Cells["TB_Valor"].Value.ToString();

                            if (DGretimp.Rows[TotalRec].Cells["TB_Imp"].Value != null)
                            {
                                if (DGretimp.Rows[TotalRec].Cells["TB_Imp"].Value.ToString() == "Auto-Retenciones")
                                {
                                    if (DGretimp.Rows[TotalRec].Cells["COD_IMPUESTO"].Value != null)
                                    {
                                        if (DGretimp.Rows[TotalRec].Cells["COD_IMPUESTO"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            CLRT += Convert.ToDouble(cancelado);
                                        }
                                    }
                                }
                            }
                            if (DGretimp.Rows[TotalRec].Cells["TB_Imp"].Value != null)
                            {
                                if (DGretimp.Rows[TotalRec].Cells["TB_Imp"].Value.ToString() == "Retenciones")
                                {
                                    if (DGretimp.Rows[TotalRec].Cells["COD_IMPUESTO"].Value != null)
                                    {
                                        if (DGretimp.Rows[TotalRec].Cells["COD_IMPUESTO"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            CLRT += Convert.ToDouble(cancelado);
                                        }
                                    }
                                }
                            }
                            if (DGretimp.Rows[TotalRec].Cells["TB_Imp"].Value != null)
                            {
                                if (DGretimp.Rows[TotalRec].Cells["TB_Imp"].Value.ToString() == "Impuestos")
                                {
                                    if (DGretimp.Rows[TotalRec].Cells["COD_IMPUESTO"].Value != null)
                                    {
                                        if (DGretimp.Rows[TotalRec].Cells["COD_IMPUESTO"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            CLRT += Convert.ToDouble(cancelado);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            suma_ret = CLRT.ToString("N");

            return suma_ret;
        }
        /// <summary>
        /// Values third-party rows whose base is another tax or withholding code rather than the
        /// subtotal. The base is the sum of that code's amounts in DGretimp plus those in
        /// DGretimpTer. Rows are handled in grid order and each result is written back at once, so
        /// a later row sees earlier rows' new values and an earlier row sees later rows' old ones.
        /// </summary>
        private void calcule_reteimp_TerceroCODanidado()
        {
            if (DGretimpTer.RowCount != 0)
            {
                foreach (DataGridViewRow idRow in DGretimpTer.Rows)
                {

                    // Each of these cells must hold a value, since .ToString() is called on it
                    // directly.
                    string CLCODIGO = DGretimpTer.Rows[idRow.Index].Cells["COD_RET"].Value.ToString();
                    string TBREtClaseimpuesto = DGretimpTer.Rows[idRow.Index].Cells["CLASE_IMPUESTO"].Value.ToString();
                    string TBREtnumref = DGretimpTer.Rows[idRow.Index].Cells["NUMERO_DE_REF"].Value.ToString();
                    string CL_SubTotal = DGretimpTer.Rows[idRow.Index].Cells["SUBTOTAL"].Value.ToString();
                    string TotalRec = DGretimpTer.Rows[idRow.Index].Cells["VALOR"].Value.ToString();
                    string TBREtBaseapl = DGretimpTer.Rows[idRow.Index].Cells["BASE_A_APLICAR"].Value.ToString();
                    string TBREtCodapl = DGretimpTer.Rows[idRow.Index].Cells["CODIGO_APLICAR"].Value.ToString();
                    string TBREtTasa = DGretimpTer.Rows[idRow.Index].Cells["TASA"].Value.ToString();
                    string TBREtPorBase = DGretimpTer.Rows[idRow.Index].Cells["PORCENTAJE_BASE"].Value.ToString();
                    string Casilla = DGretimpTer.Rows[idRow.Index].Cells["CASILLA_IMPLEMENTA"].Value.ToString();

                    string MB = "0";
                    // When checkBox1 is checked the minimum base is treated as zero, so any
                    // positive base produces a value.
                    if (checkBox1.Checked == false)
                        MB = DGretimpTer.Rows[idRow.Index].Cells["BASE_MINIMA"].Value.ToString();
                    else
                        MB = "0";

                    string nuevos_num = "";
                    string SumBase = "";
                    string sumacodRet3 = "";

                    // SubTotal-based rows are left to calcule_reteimp_Tercero; here they are
                    // written back unchanged.
                    if (TBREtCodapl != "SubTotal")
                    {
                        // Both sums come back as "N" text and are parsed again, so the base is
                        // built from rounded amounts.
                        SumBase = SumarCodRet(TBREtCodapl);
                        sumacodRet3 = SumarCodRetter(TBREtCodapl);

                        double TResultado = Convert.ToDouble(SumBase);
                        double TResultado2 = Convert.ToDouble(sumacodRet3);

                        double Final = TResultado + TResultado2;


                        // The computed base replaces the row's SUBTOTAL even when the rate is
                        // empty and VALOR is kept.
                        nuevos_num = CL_SubTotal = Final.ToString("N");


                        // With an empty rate, VALOR keeps its previous value. With a rate but an
                        // empty base percentage or category, VALOR becomes "0".
                        if (TBREtTasa != "")
                        {
                            if (TBREtPorBase != "")
                            {
                                if (Casilla != "")
                                {
                                    double TR1 = Convert.ToDouble(TBREtTasa);
                                    double TR2 = Convert.ToDouble(TBREtPorBase);
                                    double TR3 = Convert.ToDouble(MB);
                                    double TR4 = 0;
                                    // The base must strictly exceed the minimum. Example: base
                                    // 1,000, rate 19, base percentage 100 and minimum 500 give
                                    // 1,000 × 19 / 100 = 190; a minimum of 1,000 gives 0.
                                    if (Final > TR3)
                                    {
                                        TR4 = ((Final) * TR1 / TR2);
                                    }
                                    // A zero result is stored as plain "0" rather than in "N"
                                    // form.
                                    if (TR4 == 0)
                                    {
                                        TotalRec = "0";
                                    }
                                    else
                                    {
                                        TotalRec = TR4.ToString("N");
                                    }
                                }
                                else
                                    TotalRec = "0";
                            }
                            else
                                TotalRec = "0";
                        }

                    }

                    // Both cells are written for every row, including rows this pass does not
                    // value.
                    DGretimpTer.Rows[idRow.Index].Cells["SUBTOTAL"].Value = CL_SubTotal;
                    DGretimpTer.Rows[idRow.Index].Cells["VALOR"].Value = TotalRec;

                }
            }
        }

        /// <summary>
        /// Values the third-party rows whose base is the document subtotal (CODIGO_APLICAR
        /// "SubTotal"); every other row is written back unchanged. It reads txSubtotal, so it must
        /// run after the discount step in SumarTotales_REt_IMP.
        /// </summary>
        private void calcule_reteimp_Tercero()
        {
            if (DGretimpTer.RowCount != 0)
            {
                foreach (DataGridViewRow idRow in DGretimpTer.Rows)
                {

                    string CLCODIGO = DGretimpTer.Rows[idRow.Index].Cells["COD_RET"].Value.ToString();
                    string TBREtClaseimpuesto = DGretimpTer.Rows[idRow.Index].Cells["CLASE_IMPUESTO"].Value.ToString();
                    string TBREtnumref = DGretimpTer.Rows[idRow.Index].Cells["NUMERO_DE_REF"].Value.ToString();
                    string CL_SubTotal = DGretimpTer.Rows[idRow.Index].Cells["SUBTOTAL"].Value.ToString();
                    string TotalRec = DGretimpTer.Rows[idRow.Index].Cells["VALOR"].Value.ToString();
                    string TBREtBaseapl = DGretimpTer.Rows[idRow.Index].Cells["BASE_A_APLICAR"].Value.ToString();
                    string TBREtCodapl = DGretimpTer.Rows[idRow.Index].Cells["CODIGO_APLICAR"].Value.ToString();
                    string TBREtTasa = DGretimpTer.Rows[idRow.Index].Cells["TASA"].Value.ToString();
                    string TBREtPorBase = DGretimpTer.Rows[idRow.Index].Cells["PORCENTAJE_BASE"].Value.ToString();
                    string Casilla = DGretimpTer.Rows[idRow.Index].Cells["CASILLA_IMPLEMENTA"].Value.ToString();

                    string MB = "0";
                    if (checkBox1.Checked == false)
                        MB = DGretimpTer.Rows[idRow.Index].Cells["BASE_MINIMA"].Value.ToString();
                    else
                        MB = "0";

                    string nuevos_num = "";

                    // Only the literal "SubTotal" matches; rows with any other code keep their
                    // previous SUBTOTAL and VALOR here.
                    if (TBREtCodapl == "SubTotal")
                    {

                        double subtotaln;


                        // The subtotal text is copied as shown, already discounted and in "N"
                        // form, into the row's SUBTOTAL cell.
                        nuevos_num = CL_SubTotal = txSubtotal.Text;
                        subtotaln = Convert.ToDouble(nuevos_num);


                        if (TBREtTasa != "")
                        {
                            if (TBREtPorBase != "")
                            {
                                if (Casilla != "")
                                {
                                    double TR1 = Convert.ToDouble(TBREtTasa);
                                    double TR2 = Convert.ToDouble(TBREtPorBase);
                                    double TR3 = Convert.ToDouble(MB);
                                    double TR4 = 0;
                                    // Example: subtotal 900, rate 2.5, base percentage 100 and
                                    // minimum 500 give 900 × 2.5 / 100 = 22.50. With a minimum of
                                    // 900 or more the result is "0".
                                    if (subtotaln > TR3)
                                    {
                                        TR4 = ((subtotaln) * TR1 / TR2);
                                    }
                                    if (TR4 == 0)
                                    {
                                        TotalRec = "0";
                                    }
                                    else
                                    {
                                        TotalRec = TR4.ToString("N");
                                    }
                                }
                                else
                                    TotalRec = "0";
                            }
                            else
                                TotalRec = "0";
                        }

                    }



                    // Writing back every row keeps SUBTOTAL and VALOR consistent for the
                    // code-based pass that follows.
                    DGretimpTer.Rows[idRow.Index].Cells["SUBTOTAL"].Value = CL_SubTotal;
                    DGretimpTer.Rows[idRow.Index].Cells["VALOR"].Value = TotalRec;

                }
            }
        }
    }
}
