/*
 * Totals retention and tax amounts for one code from either of two grids, fills shared header and
 * body arrays from the text of a chosen document row, and starts electronic invoice output
 * according to settings. The two summing methods read only grid cells and return a formatted
 * string, so they can be called in any order. extraerinforetDet writes the form fields
 * infoimpestos and infoRetenciones and four text boxes, which act as its working buffers.
 * factura_electronica reads configuration from InfotablaDoc row 0 and passes its five arguments
 * unchanged to the chosen generator.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.POS.FormPOS
{
    public partial class VentasForm : Form
    {
        /// <summary>
        /// Adds up VALOR over the rows of DGretimpTer whose COD_RET equals CODIGO_APLICAR and whose
        /// CASILLA_IMPLEMENTA is "Auto-Retenciones", "Retenciones" or "Impuestos". The three
        /// category tests are mutually exclusive, so a row counts at most once. Example: matching
        /// rows with 1500 and 250.5 give 1750.5, returned as "1,750.50" under an en-US culture.
        /// </summary>
        private string SumarCodRetter(string CODIGO_APLICAR)
        {
            // Running total kept as double, so decimal cents may carry binary rounding before the
            // final formatting.
            double totalValorEfectivo = 0;
            string txValor = "";
            string SumaValor = "0";
            if (DGretimpTer.RowCount != 0)
            {
                for (int r = 0; r < DGretimpTer.RowCount; r++)
                {
                    if (DGretimpTer.Rows[r].Cells["VALOR"].Value != null)
                    {
                        if (DGretimpTer.Rows[r].Cells["VALOR"].Value.ToString() != "")
                        {
                            // The raw text is kept here and converted only when a row matches, so
                            // a non-numeric VALOR throws a FormatException only on a matching row.
                            txValor = DGretimpTer.Rows[r].Cells["VALOR"].Value.ToString();

                            if (DGretimpTer.Rows[r].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[r].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Auto-Retenciones")
                                {
                                    if (DGretimpTer.Rows[r].Cells["COD_RET"].Value != null)
                                    {
                                        if (DGretimpTer.Rows[r].Cells["COD_RET"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            totalValorEfectivo = totalValorEfectivo + Convert.ToDouble(txValor);
                                        }
                                    }
                                }
                            }

                            // Rows whose category is not one of the three listed values, or is
                            // null, add nothing even when the code matches.
                            if (DGretimpTer.Rows[r].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[r].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Retenciones")
                                {
                                    if (DGretimpTer.Rows[r].Cells["COD_RET"].Value != null)
                                    {
                                        if (DGretimpTer.Rows[r].Cells["COD_RET"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            totalValorEfectivo = totalValorEfectivo + Convert.ToDouble(txValor);
                                        }
                                    }
                                }
                            }

                            if (DGretimpTer.Rows[r].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[r].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Impuestos")
                                {
                                    if (DGretimpTer.Rows[r].Cells["COD_RET"].Value != null)
                                    {
                                        if (DGretimpTer.Rows[r].Cells["COD_RET"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            totalValorEfectivo = totalValorEfectivo + Convert.ToDouble(txValor);
                                        }
                                    }
                                }
                            }
                        }

                    }


                }
            }

            // The "N" format uses the current culture's group and decimal separators with two
            // decimals. An empty grid or no match returns zero in that format, not the "0" held in
            // SumaValor.
            return SumaValor = totalValorEfectivo.ToString("N");
        }

        /// <summary>
        /// Same totaling as SumarCodRetter but over DGretimp, with the amount in TB_Valor, the
        /// category in TB_Imp and the code in COD_IMPUESTO. The result has the same
        /// culture-dependent "N" format, so callers that parse it back must use the same culture.
        /// </summary>
        private string SumarCodRet(string CODIGO_APLICAR)
        {
            double totalValorEfectivo = 0;
            string txValor = "";
            string SumaValor = "0";
            if (DGretimp.RowCount != 0)
            {
                for (int r = 0; r < DGretimp.RowCount; r++)
                {
                    if (DGretimp.Rows[r].Cells["TB_Valor"].Value != null)
                    {
                        if (DGretimp.Rows[r].Cells["TB_Valor"].Value.ToString() != "")
                        {
                            txValor = DGretimp.Rows[r].Cells["TB_Valor"].Value.ToString();

                            if (DGretimp.Rows[r].Cells["TB_Imp"].Value != null)
                            {
                                if (DGretimp.Rows[r].Cells["TB_Imp"].Value.ToString() == "Auto-Retenciones")
                                {
                                    if (DGretimp.Rows[r].Cells["COD_IMPUESTO"].Value != null)
                                    {
                                        if (DGretimp.Rows[r].Cells["COD_IMPUESTO"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            totalValorEfectivo = totalValorEfectivo + Convert.ToDouble(txValor);
                                        }
                                    }
                                }
                            }

                            if (DGretimp.Rows[r].Cells["TB_Imp"].Value != null)
                            {
                                if (DGretimp.Rows[r].Cells["TB_Imp"].Value.ToString() == "Retenciones")
                                {
                                    if (DGretimp.Rows[r].Cells["COD_IMPUESTO"].Value != null)
                                    {
                                        if (DGretimp.Rows[r].Cells["COD_IMPUESTO"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            totalValorEfectivo = totalValorEfectivo + Convert.ToDouble(txValor);
                                        }
                                    }
                                }
                            }

                            if (DGretimp.Rows[r].Cells["TB_Imp"].Value != null)
                            {
                                if (DGretimp.Rows[r].Cells["TB_Imp"].Value.ToString() == "Impuestos")
                                {
                                    if (DGretimp.Rows[r].Cells["COD_IMPUESTO"].Value != null)
                                    {
                                        if (DGretimp.Rows[r].Cells["COD_IMPUESTO"].Value.ToString() == CODIGO_APLICAR)
                                        {
                                            totalValorEfectivo = totalValorEfectivo + Convert.ToDouble(txValor);
                                        }
                                    }
                                }
                            }
                        }

                    }


                }
            }

            return SumaValor = totalValorEfectivo.ToString("N");
        }

        /// <summary>
        /// For the document row index_ou, loads the tax text and then the retention text into the
        /// text boxes and splits each text by line into a two-row array. Row 1 holds header lines
        /// and row 0 holds body lines. index_ou must be a valid row index of DGDocumento.
        /// </summary>
        private void extraerinforetDet(int index_ou)
         {
        
             // A null or empty CLImpuestos leaves the tax text boxes and infoimpestos exactly as
             // they were from the previous call.
             if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value != null)
             {
                 if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString() != "")
                 {
                    if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString() != "No Definido")
                    {
                        this.txInfoCabeceraImp.Text = "";
                        this.txInfoCuerpoImp.Text = "";
                        // CLEncabezadoImp and CLCuerpoImp are read through ToString with no null
                        // check, so these cells are expected to be filled whenever CLImpuestos
                        // holds a real value.
                        this.txInfoCabeceraImp.Text = DGDocumento.Rows[index_ou].Cells["CLEncabezadoImp"].Value.ToString();
                        this.txInfoCuerpoImp.Text = DGDocumento.Rows[index_ou].Cells["CLCuerpoImp"].Value.ToString();

                        // For a 2-by-n array, Length is 2n and Rank is 2, so this gives n, the
                        // number of slots per row. Example: a [2,5] array gives 10 / 2 = 5.
                        int ColumnaArray = (infoimpestos.Length / infoimpestos.Rank);
                        int RowCabezaRet = txInfoCabeceraImp.Lines.Count();
                        // Lines are copied only when their count equals the slot count exactly. On
                        // a mismatch, that array row keeps its old contents, so header and body
                        // can come from different documents.
                        if (ColumnaArray == RowCabezaRet)
                        {
                            for (int i = 0; i < RowCabezaRet; i++)
                            {
                                infoimpestos[1, i] = txInfoCabeceraImp.Lines[i].ToString();
                            }
                        }
                        int RowCuerpoRet = txInfoCuerpoImp.Lines.Count();
                        if (ColumnaArray == RowCuerpoRet)
                        {
                            for (int i = 0; i < RowCuerpoRet; i++)
                            {
                                infoimpestos[0, i] = txInfoCuerpoImp.Lines[i].ToString();
                            }
                        }
                    }
                    else 
                    {
                        // "No Definido" wipes every slot of both rows to null along with both text
                        // boxes, unlike the empty case, which leaves everything untouched.
                        Array.Clear(infoimpestos, 0, infoimpestos.Length);
                        txInfoCabeceraImp.Text = "";
                        txInfoCuerpoImp.Text = "";
                    }
                 }
             }
             // The retention block repeats the tax logic on CLretenciones, CLEncabezadoRet and
             // CLCuerpoRet, filling infoRetenciones. It runs whatever the outcome of the tax
             // block.
             if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value != null)
             {
                 if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value.ToString() != "")
                 {
                    if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value.ToString() != "No Definido")
                    {
                        this.txInfoCabeceraRet.Text = "";
                        this.txInfoCuerpoRet.Text = "";
                        this.txInfoCabeceraRet.Text = DGDocumento.Rows[index_ou].Cells["CLEncabezadoRet"].Value.ToString();
                        this.txInfoCuerpoRet.Text = DGDocumento.Rows[index_ou].Cells["CLCuerpoRet"].Value.ToString();

                        // Same slot count rule as for taxes: the line counts must equal Length /
                        // Rank of infoRetenciones, or the matching row is left unchanged.
                        int ColumnaArray = (infoRetenciones.Length / infoRetenciones.Rank);
                        int RowCabezaRet = txInfoCabeceraRet.Lines.Count();
                        if (ColumnaArray == RowCabezaRet)
                        {
                            for (int i = 0; i < RowCabezaRet; i++)
                            {
                                infoRetenciones[1, i] = txInfoCabeceraRet.Lines[i].ToString();
                            }
                        }
                        int RowCuerpoRet = txInfoCuerpoRet.Lines.Count();
                        if (ColumnaArray == RowCuerpoRet)
                        {
                            for (int i = 0; i < RowCuerpoRet; i++)
                            {
                                infoRetenciones[0, i] = txInfoCuerpoRet.Lines[i].ToString();
                            }
                        }
                    }
                    else 
                    {
                        Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                        txInfoCabeceraRet.Text = "";
                        txInfoCuerpoRet.Text = "";
                    }
                 }
             }
             
         }

        /// <summary>
        /// Sends the saved document to one generator chosen by InfotablaDoc row 0: column 24 must
        /// be "SI", column 30 selects "SFTP" or "WebService", and column 31 selects "Fase 1" or
        /// "Fase 2". Comparisons are exact and case-sensitive, and any combination not matched
        /// below makes no call and returns quietly.
        /// </summary>
        private void factura_electronica(string aCONSECUTIVO_INTERNO, string aNUMERO_SISTEMAS, string aDOC_FORMULARIO_A, string aTABLA, string aSUFIJO)
        {
            if (InfotablaDoc[0, 24] == "SI")
            {
                if (InfotablaDoc[0, 30] == "SFTP")
                {
                    if (InfotablaDoc[0, 31] == "Fase 1")
                    {
                        // SFTP with phase 1 uses the first SFTP generator, and phase 2 uses the
                        // second.
                        GenerarArchivoSFTP_FacElec(aCONSECUTIVO_INTERNO, aNUMERO_SISTEMAS, aDOC_FORMULARIO_A, aTABLA, aSUFIJO);
                    }
                    else if (InfotablaDoc[0, 31] == "Fase 2")
                    {
                        GenerarArchivoSFTP_FacElec2(aCONSECUTIVO_INTERNO, aNUMERO_SISTEMAS, aDOC_FORMULARIO_A, aTABLA, aSUFIJO);
                    }
                    
                }
                else if (InfotablaDoc[0, 30] == "WebService")
                {
                    if (InfotablaDoc[0, 31] == "Fase 1")
                    {
                    }
                    else if (InfotablaDoc[0, 31] == "Fase 2")
                    {
                        // The web service path calls a generator only for "Fase 2", with the same
                        // five arguments as the SFTP generators.
                        GenerarArchivoWebService2_FacElec2(aCONSECUTIVO_INTERNO, aNUMERO_SISTEMAS, aDOC_FORMULARIO_A, aTABLA, aSUFIJO);
                    }
   
                }
            }

        }
    }
}
