/*
 * Builds the tax and retention tables of the sales form from its grids and shows them in side
 * grids. organizarreteimp_det walks the document lines in DGDocumento. For each line whose tax
 * cell is set and whose required columns are filled for the current Tipo_Documento_detalle, it
 * appends a row to TB_retnciones_Finales, mixing grid values with the values looked up for that
 * line. sumartablaretter reads the DGretimpTer grid and adds each VALOR to one of three running
 * totals shown in text boxes, chosen by its CASILLA_IMPLEMENTA. It also records every counted row
 * in TB_retnciones_Todas, which the retention, tax and auto-retention views of
 * cargarcamposdeUsuario filter, so those views show rows only after sumartablaretter has run.
 * coletras builds ValorenLetras from the total and currency fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.POS.FormPOS
{
    public partial class VentasForm : Form
    {

        /// <summary>
        /// Goes through every line of DGDocumento and, for each line that qualifies, appends one
        /// row to TB_retnciones_Finales and rebinds DGretimp to it. Which columns must be filled
        /// depends on Tipo_Documento_detalle. Sales, purchases, entries and dispatches need the
        /// reference, movement warehouse, tax value and tax column. Ajustes and Traslados also need
        /// the entry warehouse. Sin Afectacion needs only the reference, and instead of adding rows
        /// it binds both retention grids to an empty table. The table is not cleared here, so each
        /// run appends to whatever it already holds.
        /// </summary>
        private void organizarreteimp_det()
        {
            // Every row is visited, including empty ones. A row whose CLImpuestos cell is null,
            // such as a blank placeholder row, fails the first check below and is skipped.
            for (int i = 0; i < DGDocumento.RowCount; i++)
            {
                // The flags and strings are declared inside the loop, so they restart for each
                // line. A value found on one line can never satisfy the checks of the next.
                bool bRef = false;
                bool bBM = false;
                bool bBE = false;
                bool bVI = false;
                bool bLI = false;



                // Each string keeps the text of one grid cell once the matching check below has
                // passed. They stay empty when a check fails.
                string dREF = ""; string dBM = ""; string dBE = ""; string dVI = ""; string dLI = "";
                string codimp = ""; string tipoclase = ""; string Tclase = "";

                // A line takes part only if its tax cell is non-null, non-empty and not the
                // literal "No Definido". All three checks must pass before any other cell of the
                // line is read.
                if (DGDocumento.Rows[i].Cells["CLImpuestos"].Value != null)
                {
                    if (DGDocumento.Rows[i].Cells["CLImpuestos"].Value.ToString() != "")
                    {
                        if (DGDocumento.Rows[i].Cells["CLImpuestos"].Value.ToString() != "No Definido")
                        {
                            codimp = DGDocumento.Rows[i].Cells["CLImpuestos"].Value.ToString();
                            // CLRef_Producto is read without a null check. On any line that has a
                            // tax code, this cell must hold a value, or ToString throws a
                            // NullReferenceException and the whole pass stops.
                            tipoclase = DGDocumento.Rows[i].Cells["CLRef_Producto"].Value.ToString();

                            // Each of the five blocks below follows the same rule: the flag
                            // becomes true only when the cell is non-null and its text is not
                            // empty. The text is then copied into the matching string. Otherwise
                            // the flag stays false and the string stays "".
                            if (DGDocumento.Rows[i].Cells["CLimpleImp"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLimpleImp"].Value.ToString() != "")
                                {
                                    dLI = DGDocumento.Rows[i].Cells["CLimpleImp"].Value.ToString(); bLI = true;
                                }
                                else { bLI = false; }
                            }
                            else { bLI = false; }

                            // Same check for the tax value cell. Its text is kept as a string and
                            // is not parsed here, so any non-empty text passes.
                            if (DGDocumento.Rows[i].Cells["CLValorImpuesto"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLValorImpuesto"].Value.ToString() != "")
                                {
                                    dVI = DGDocumento.Rows[i].Cells["CLValorImpuesto"].Value.ToString(); bVI = true;
                                }
                                else { bVI = false; }
                            }
                            else { bVI = false; }

                            // The reference flag is the one condition shared by every document
                            // type, including Sin Afectacion.
                            if (DGDocumento.Rows[i].Cells["CLReferencia"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLReferencia"].Value.ToString() != "")
                                {
                                    dREF = DGDocumento.Rows[i].Cells["CLReferencia"].Value.ToString(); bRef = true;
                                }
                                else { bRef = false; }
                            }
                            else { bRef = false; }

                            // The movement warehouse is required by every type except Sin
                            // Afectacion. Its text is stored in TB_Almacen.
                            if (DGDocumento.Rows[i].Cells["CLBodMovimiento"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLBodMovimiento"].Value.ToString() != "")
                                {
                                    dBM = DGDocumento.Rows[i].Cells["CLBodMovimiento"].Value.ToString(); bBM = true;
                                }
                                else { bBM = false; }
                            }
                            else { bBM = false; }

                            // The entry warehouse only affects the Ajustes and Traslados
                            // conditions. Those are the only branches that test bBE.
                            if (DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value.ToString() != "")
                                {
                                    dBE = DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value.ToString(); bBE = true;
                                }
                                else { bBE = false; }
                            }
                            else { bBE = false; }

                            //***************************************************************************
                            //**********************************Ventas***********************************
                            if (Tipo_Documento_detalle == "Ventas Con Listas")
                            {
                                // Exact match on "Ventas Con Listas". Four of the five flags must
                                // be true; the entry warehouse is not required here. Lines that
                                // fail are skipped silently, with no row and no message.
                                if (bRef && bBM && bVI && bLI)
                                {
                                    // extraerinforetDet receives the grid row index. infoimpestos
                                    // is read right after the call, so the array must hold this
                                    // line's lookup results by the time the loop below runs.
                                    extraerinforetDet(i);
                                    string infodetTa = "";
                                    string infodettemp = ""; string codigoAplicar = ""; string TASA = ""; string PorcenBase = ""; string BaseMin = "";
                                    // For a two-dimensional array, Length divided by Rank gives
                                    // the number of columns only when the first dimension is 2.
                                    // For example, a [2, 5] array has Length 10 and Rank 2, which
                                    // gives 5 value/key pairs. That matches the [0, f] and [1, f]
                                    // reads below.
                                    int nufilasimp = infoimpestos.Length / infoimpestos.Rank;
                                    // Row 0 of infoimpestos holds a value and row 1 holds its key.
                                    // Only the four keys tested below are taken. Any other key is
                                    // ignored, a key that appears twice keeps its last value, and
                                    // a missing key leaves its string as "".
                                    for (int f = 0; f < nufilasimp; f++)
                                    {
                                        infodettemp = infoimpestos[0, f];
                                        infodetTa = infoimpestos[1, f];
                                        if (infodetTa == "TASA") { TASA = infodettemp; }
                                        else if (infodetTa == "CODIGO_APLICAR") { codigoAplicar = infodettemp; }
                                        else if (infodetTa == "PORCENTAJE_BASE") { PorcenBase = infodettemp; }
                                        else if (infodetTa == "BASE_MINIMA") { BaseMin = infodettemp; }
                                    }



                                    // The new row takes its values from three places: the grid
                                    // cells checked above, the shared txNuRef, and the four
                                    // looked-up values. It is built completely before it is added
                                    // to the table.
                                    DataRow ObDR = TB_retnciones_Finales.NewRow();
                                    ObDR["TB_Atributo"] = tipoclase;
                                    // txNuRef is written unchanged into every row this method
                                    // creates, so all rows from one pass share the same NIT/REF
                                    // value.
                                    ObDR["TB_NIT/REF"] = txNuRef;
                                    // CLclaseContable is stored in TB_TipoClase and ClTipoClase in
                                    // TB_Clase. Neither cell is checked for null, so an empty one
                                    // throws at this point.
                                    ObDR["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    ObDR["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    ObDR["TB_Imp"] = dLI;
                                    ObDR["TB_Valor"] = dVI;
                                    ObDR["TB_Almacen"] = dBM;
                                    ObDR["COD_IMPUESTO"] = codimp;
                                    ObDR["CODIGO_APLICAR"] = codigoAplicar;
                                    ObDR["TASA"] = TASA;
                                    ObDR["PORCENTAJE_BASE"] = PorcenBase;
                                    ObDR["BASE_MINIMA"] = BaseMin;


                                    // The row is appended to the existing table. Running the
                                    // method again over the same lines adds the same rows a second
                                    // time.
                                    TB_retnciones_Finales.Rows.Add(ObDR);
                                    // The binding chain is set again after every added row.
                                    // Assigning the same table each time keeps DGretimp and its
                                    // navigator pointing at TB_retnciones_Finales.
                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (Tipo_Documento_detalle == "Ventas Sin Listas")
                            {
                                // Exact match on "Ventas Sin Listas". It has the same four-flag
                                // requirement and builds the row the same way as the list-priced
                                // sales branch.
                                if (bRef && bBM && bVI && bLI)
                                {
                                    extraerinforetDet(i);
                                    string infodetTa = "";
                                    string infodettemp = ""; string codigoAplicar = ""; string TASA = ""; string PorcenBase = ""; string BaseMin = "";
                                    int nufilasimp = infoimpestos.Length / infoimpestos.Rank;
                                    for (int f = 0; f < nufilasimp; f++)
                                    {
                                        infodettemp = infoimpestos[0, f];
                                        infodetTa = infoimpestos[1, f];
                                        if (infodetTa == "TASA") { TASA = infodettemp; }
                                        else if (infodetTa == "CODIGO_APLICAR") { codigoAplicar = infodettemp; }
                                        else if (infodetTa == "PORCENTAJE_BASE") { PorcenBase = infodettemp; }
                                        else if (infodetTa == "BASE_MINIMA") { BaseMin = infodettemp; }
                                    }


                                    DataRow ObDR = TB_retnciones_Finales.NewRow();
                                    ObDR["TB_Atributo"] = tipoclase;
                                    ObDR["TB_NIT/REF"] = txNuRef;
                                    ObDR["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    ObDR["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    ObDR["TB_Imp"] = dLI;
                                    ObDR["TB_Valor"] = dVI;
                                    ObDR["TB_Almacen"] = dBM;
                                    ObDR["COD_IMPUESTO"] = codimp;
                                    ObDR["CODIGO_APLICAR"] = codigoAplicar;
                                    ObDR["TASA"] = TASA;
                                    ObDR["PORCENTAJE_BASE"] = PorcenBase;
                                    ObDR["BASE_MINIMA"] = BaseMin;

                                    TB_retnciones_Finales.Rows.Add(ObDR);
                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            //***************************************************************************
                            //**********************************compras**********************************
                            else if (Tipo_Documento_detalle.Contains("Compras"))
                            {
                                // This branch uses Contains, not equality, so any document type
                                // whose text includes "Compras" lands here. It is tested only
                                // after the two exact sales names have failed to match. The row
                                // built is the same as for sales.
                                if (bRef && bBM && bVI && bLI)
                                {
                                    extraerinforetDet(i);
                                    string infodetTa = "";
                                    string infodettemp = ""; string codigoAplicar = ""; string TASA = ""; string PorcenBase = ""; string BaseMin = "";
                                    int nufilasimp = infoimpestos.Length / infoimpestos.Rank;
                                    for (int f = 0; f < nufilasimp; f++)
                                    {
                                        infodettemp = infoimpestos[0, f];
                                        infodetTa = infoimpestos[1, f];
                                        if (infodetTa == "TASA") { TASA = infodettemp; }
                                        else if (infodetTa == "CODIGO_APLICAR") { codigoAplicar = infodettemp; }
                                        else if (infodetTa == "PORCENTAJE_BASE") { PorcenBase = infodettemp; }
                                        else if (infodetTa == "BASE_MINIMA") { BaseMin = infodettemp; }
                                    }

                                    DataRow ObDR = TB_retnciones_Finales.NewRow();
                                    ObDR["TB_Atributo"] = tipoclase;
                                    ObDR["TB_NIT/REF"] = txNuRef;
                                    ObDR["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    ObDR["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    ObDR["TB_Imp"] = dLI;
                                    ObDR["TB_Valor"] = dVI;
                                    ObDR["TB_Almacen"] = dBM;
                                    ObDR["COD_IMPUESTO"] = codimp;
                                    ObDR["CODIGO_APLICAR"] = codigoAplicar;
                                    ObDR["TASA"] = TASA;
                                    ObDR["PORCENTAJE_BASE"] = PorcenBase;
                                    ObDR["BASE_MINIMA"] = BaseMin;

                                    TB_retnciones_Finales.Rows.Add(ObDR);
                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            } //***************************************************************************
                            //*********************************entrada***********************************
                            else if (Tipo_Documento_detalle == "Entradas")
                            {
                                // Exact match on "Entradas". It needs the same four flags as sales
                                // and purchases; the entry warehouse is not checked.
                                if (bRef && bBM && bVI && bLI)
                                {
                                    extraerinforetDet(i);
                                    string infodetTa = "";
                                    string infodettemp = ""; string codigoAplicar = ""; string TASA = ""; string PorcenBase = ""; string BaseMin = "";
                                    int nufilasimp = infoimpestos.Length / infoimpestos.Rank;
                                    for (int f = 0; f < nufilasimp; f++)
                                    {
                                        infodettemp = infoimpestos[0, f];
                                        infodetTa = infoimpestos[1, f];
                                        if (infodetTa == "TASA") { TASA = infodettemp; }
                                        else if (infodetTa == "CODIGO_APLICAR") { codigoAplicar = infodettemp; }
                                        else if (infodetTa == "PORCENTAJE_BASE") { PorcenBase = infodettemp; }
                                        else if (infodetTa == "BASE_MINIMA") { BaseMin = infodettemp; }
                                    }

                                    DataRow ObDR = TB_retnciones_Finales.NewRow();
                                    ObDR["TB_Atributo"] = tipoclase;
                                    ObDR["TB_NIT/REF"] = txNuRef;
                                    ObDR["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    ObDR["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    ObDR["TB_Imp"] = dLI;
                                    ObDR["TB_Valor"] = dVI;
                                    ObDR["TB_Almacen"] = dBM;
                                    ObDR["COD_IMPUESTO"] = codimp;
                                    ObDR["CODIGO_APLICAR"] = codigoAplicar;
                                    ObDR["TASA"] = TASA;
                                    ObDR["PORCENTAJE_BASE"] = PorcenBase;
                                    ObDR["BASE_MINIMA"] = BaseMin;

                                    TB_retnciones_Finales.Rows.Add(ObDR);
                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            //***************************************************************************
                            //*********************************Despachos*********************************
                            else if (Tipo_Documento_detalle == "Despachos")
                            {
                                // Exact match on "Despachos". It has the same four-flag
                                // requirement and builds the same row as the branches above.
                                if (bRef && bBM && bVI && bLI)
                                {
                                    extraerinforetDet(i);
                                    string infodetTa = "";
                                    string infodettemp = ""; string codigoAplicar = ""; string TASA = ""; string PorcenBase = ""; string BaseMin = "";
                                    int nufilasimp = infoimpestos.Length / infoimpestos.Rank;
                                    for (int f = 0; f < nufilasimp; f++)
                                    {
                                        infodettemp = infoimpestos[0, f];
                                        infodetTa = infoimpestos[1, f];
                                        if (infodetTa == "TASA") { TASA = infodettemp; }
                                        else if (infodetTa == "CODIGO_APLICAR") { codigoAplicar = infodettemp; }
                                        else if (infodetTa == "PORCENTAJE_BASE") { PorcenBase = infodettemp; }
                                        else if (infodetTa == "BASE_MINIMA") { BaseMin = infodettemp; }
                                    }



                                    DataRow ObDR = TB_retnciones_Finales.NewRow();
                                    ObDR["TB_Atributo"] = tipoclase;
                                    ObDR["TB_NIT/REF"] = txNuRef;
                                    ObDR["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    ObDR["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    ObDR["TB_Imp"] = dLI;
                                    ObDR["TB_Valor"] = dVI;
                                    ObDR["TB_Almacen"] = dBM;
                                    ObDR["COD_IMPUESTO"] = codimp;
                                    ObDR["CODIGO_APLICAR"] = codigoAplicar;
                                    ObDR["TASA"] = TASA;
                                    ObDR["PORCENTAJE_BASE"] = PorcenBase;
                                    ObDR["BASE_MINIMA"] = BaseMin;

                                    TB_retnciones_Finales.Rows.Add(ObDR);
                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            //***************************************************************************
                            //**********************************Ajustes**********************************
                            else if (Tipo_Documento_detalle == "Ajustes")
                            {
                                // Ajustes adds bBE to the condition, so a line without an entry
                                // warehouse produces no row even when the other four cells are
                                // filled. Only the movement warehouse is written to TB_Almacen.
                                if (bRef && bBE && bBM && bVI && bLI)
                                {
                                    extraerinforetDet(i);
                                    string infodetTa = "";
                                    string infodettemp = ""; string codigoAplicar = ""; string TASA = ""; string PorcenBase = ""; string BaseMin = "";
                                    int nufilasimp = infoimpestos.Length / infoimpestos.Rank;
                                    for (int f = 0; f < nufilasimp; f++)
                                    {
                                        infodettemp = infoimpestos[0, f];
                                        infodetTa = infoimpestos[1, f];
                                        if (infodetTa == "TASA") { TASA = infodettemp; }
                                        else if (infodetTa == "CODIGO_APLICAR") { codigoAplicar = infodettemp; }
                                        else if (infodetTa == "PORCENTAJE_BASE") { PorcenBase = infodettemp; }
                                        else if (infodetTa == "BASE_MINIMA") { BaseMin = infodettemp; }
                                    }



                                    DataRow ObDR = TB_retnciones_Finales.NewRow();
                                    ObDR["TB_Atributo"] = tipoclase;
                                    ObDR["TB_NIT/REF"] = txNuRef;
                                    ObDR["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    ObDR["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    ObDR["TB_Imp"] = dLI;
                                    ObDR["TB_Valor"] = dVI;
                                    ObDR["TB_Almacen"] = dBM;
                                    ObDR["COD_IMPUESTO"] = codimp;
                                    ObDR["CODIGO_APLICAR"] = codigoAplicar;
                                    ObDR["TASA"] = TASA;
                                    ObDR["PORCENTAJE_BASE"] = PorcenBase;
                                    ObDR["BASE_MINIMA"] = BaseMin;

                                    TB_retnciones_Finales.Rows.Add(ObDR);
                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            //***************************************************************************
                            //*********************************Traslados*********************************
                            else if (Tipo_Documento_detalle == "Traslados")
                            {
                                // Traslados uses the same five-flag condition as Ajustes. A line
                                // is added only when both warehouse cells are filled.
                                if (bRef && bBE && bBM && bVI && bLI)
                                {
                                    extraerinforetDet(i);
                                    string infodetTa = "";
                                    string infodettemp = ""; string codigoAplicar = ""; string TASA = ""; string PorcenBase = ""; string BaseMin = "";
                                    int nufilasimp = infoimpestos.Length / infoimpestos.Rank;
                                    for (int f = 0; f < nufilasimp; f++)
                                    {
                                        infodettemp = infoimpestos[0, f];
                                        infodetTa = infoimpestos[1, f];
                                        if (infodetTa == "TASA") { TASA = infodettemp; }
                                        else if (infodetTa == "CODIGO_APLICAR") { codigoAplicar = infodettemp; }
                                        else if (infodetTa == "PORCENTAJE_BASE") { PorcenBase = infodettemp; }
                                        else if (infodetTa == "BASE_MINIMA") { BaseMin = infodettemp; }
                                    }


                                    DataRow ObDR = TB_retnciones_Finales.NewRow();
                                    ObDR["TB_Atributo"] = tipoclase;
                                    ObDR["TB_NIT/REF"] = txNuRef;
                                    ObDR["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    ObDR["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    ObDR["TB_Imp"] = dLI;
                                    ObDR["TB_Valor"] = dVI;
                                    ObDR["TB_Almacen"] = dBM;
                                    ObDR["COD_IMPUESTO"] = codimp;
                                    ObDR["CODIGO_APLICAR"] = codigoAplicar;
                                    ObDR["TASA"] = TASA;
                                    ObDR["PORCENTAJE_BASE"] = PorcenBase;
                                    ObDR["BASE_MINIMA"] = BaseMin;

                                    TB_retnciones_Finales.Rows.Add(ObDR);
                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            //***************************************************************************
                            //*******************************Sin Afectacion******************************
                            else if (Tipo_Documento_detalle == "Sin Afectacion")
                            {
                                // A Sin Afectacion line needs only a reference. It then binds a
                                // new empty DataTable in place of TB_retnciones_Finales. The old
                                // table is detached from the grid but keeps its rows. This repeats
                                // for each qualifying line, with the same visible result.
                                if (bRef)
                                {
                                    DataTable rr = new DataTable();
                                    BSretimp.DataSource = rr;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;

                                    // The DGretimpTer grid is emptied the same way. After this,
                                    // sumartablaretter finds no rows and leaves the three total
                                    // text boxes unchanged.
                                    BSretimpTer.DataSource = rr;
                                    DGretimpTer.DataSource = BSretimpTer;
                                    BNretimpTer.BindingSource = BSretimpTer;
                                }

                            }
                            //***************************************************************************
                            //********************************No Definido********************************
                            else if (Tipo_Documento_detalle == "No Definido")
                            {

                            }
                            //***************************************************************************

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds the values in DGretimpTer to the auto-retention, retention and tax totals shown in
        /// text boxes. Each counted grid row is also appended to TB_retnciones_Todas, tagged with
        /// its category, for the filtered views in cargarcamposdeUsuario.
        /// </summary>
        private void sumartablaretter()
        {
            double auto_ret = Convert.ToDouble(txAutorretenciones.Text);
            double ret = Convert.ToDouble(txret.Text);
            double imp = Convert.ToDouble(txImpuestos.Text);

            // With an empty grid, nothing is added and the boxes keep their text exactly as typed.
            // They are reformatted only when there is at least one row.
            if (DGretimpTer.RowCount != 0)
            {
                string infodettemp;
                for (int i = 0; i < DGretimpTer.RowCount; i++)
                {
                    // A row with a null or empty VALOR is neither summed nor recorded, whatever
                    // its category.
                    if (DGretimpTer.Rows[i].Cells["VALOR"].Value != null)
                    {
                        if (DGretimpTer.Rows[i].Cells["VALOR"].Value.ToString() != "")
                        {
                            infodettemp = DGretimpTer.Rows[i].Cells["VALOR"].Value.ToString();

                            // The three category checks are separate ifs on exact strings, so a
                            // row can match at most one. A row whose CASILLA_IMPLEMENTA is null or
                            // holds any other text adds nothing and is not copied into
                            // TB_retnciones_Todas.
                            if (DGretimpTer.Rows[i].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[i].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Auto-Retenciones")
                                {
                                    auto_ret = auto_ret + Convert.ToDouble(infodettemp);
                                    DataRow dr = TB_retnciones_Todas.NewRow();
                                    // COD_RET from the grid becomes COD_RIG in the table. The row
                                    // keeps VALOR as the original text, not the parsed number.
                                    // These cells are read without null checks, so an empty code
                                    // or rate cell throws.
                                    dr["COD_RIG"] = DGretimpTer.Rows[i].Cells["COD_RET"].Value.ToString();
                                    dr["VALOR"] = infodettemp;
                                    dr["CASILLA"] = "Auto-Retenciones";
                                    dr["CODIGO_APLICAR"] = DGretimpTer.Rows[i].Cells["CODIGO_APLICAR"].Value.ToString();
                                    dr["TASA"] = DGretimpTer.Rows[i].Cells["TASA"].Value.ToString();
                                    dr["PORCENTAJE_BASE"] = DGretimpTer.Rows[i].Cells["PORCENTAJE_BASE"].Value.ToString();
                                    dr["BASE_MINIMA"] = DGretimpTer.Rows[i].Cells["BASE_MINIMA"].Value.ToString();
                                    TB_retnciones_Todas.Rows.Add(dr);
                                }
                            }

                            if (DGretimpTer.Rows[i].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[i].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Retenciones")
                                {
                                    // Retention rows follow the same path as auto-retention rows.
                                    // They go into the ret total and into a table row tagged
                                    // "Retenciones".
                                    ret = ret + Convert.ToDouble(infodettemp);

                                    DataRow dr = TB_retnciones_Todas.NewRow();
                                    dr["COD_RIG"] = DGretimpTer.Rows[i].Cells["COD_RET"].Value.ToString();
                                    dr["VALOR"] = infodettemp;
                                    dr["CASILLA"] = "Retenciones";
                                    dr["CODIGO_APLICAR"] = DGretimpTer.Rows[i].Cells["CODIGO_APLICAR"].Value.ToString();
                                    dr["TASA"] = DGretimpTer.Rows[i].Cells["TASA"].Value.ToString();
                                    dr["PORCENTAJE_BASE"] = DGretimpTer.Rows[i].Cells["PORCENTAJE_BASE"].Value.ToString();
                                    dr["BASE_MINIMA"] = DGretimpTer.Rows[i].Cells["BASE_MINIMA"].Value.ToString();
                                    TB_retnciones_Todas.Rows.Add(dr);
                                }
                            }

                            if (DGretimpTer.Rows[i].Cells["CASILLA_IMPLEMENTA"].Value != null)
                            {
                                if (DGretimpTer.Rows[i].Cells["CASILLA_IMPLEMENTA"].Value.ToString() == "Impuestos")
                                {
                                    // Tax rows go into imp. Their table row copies the same
                                    // columns as the two branches above except PORCENTAJE_BASE,
                                    // which is not set here.
                                    imp = imp + Convert.ToDouble(infodettemp);
                                    DataRow dr = TB_retnciones_Todas.NewRow();
                                    dr["COD_RIG"] = DGretimpTer.Rows[i].Cells["COD_RET"].Value.ToString();
                                    dr["VALOR"] = infodettemp;
                                    dr["CASILLA"] = "Impuestos";
                                    dr["CODIGO_APLICAR"] = DGretimpTer.Rows[i].Cells["CODIGO_APLICAR"].Value.ToString();
                                    dr["TASA"] = DGretimpTer.Rows[i].Cells["TASA"].Value.ToString();
                                    dr["BASE_MINIMA"] = DGretimpTer.Rows[i].Cells["BASE_MINIMA"].Value.ToString();
                                    TB_retnciones_Todas.Rows.Add(dr);
                                }
                            }

                        }
                    }
                }

                txAutorretenciones.Text = auto_ret.ToString("N");
                txImpuestos.Text = imp.ToString("N");
                txret.Text = ret.ToString("N");
            }
        }
        /// <summary>
        /// Sets ValorenLetras from the text of txTotal and txMoneda, using the Convertir method of
        /// NumLetra.
        /// </summary>
        private void coletras()
        {
            Zalnotor.Qualenix.NumLetra clle = new Zalnotor.Qualenix.NumLetra();
            string letraStr = txTotal.Text;
            // Commas are removed before conversion. For example, "1,234.50" becomes "1234.50",
            // which drops the separators that the "N" format adds.
            letraStr = letraStr.Replace(",", "");
            // txMoneda must split on single spaces into at least three parts. Otherwise the [2]
            // index below throws an IndexOutOfRangeException.
            string[] txtMoneda = txMoneda.Split(' ');

            // For a txMoneda value with parts A, B and C, the result is Convertir(total, true,
            // "C") followed by " (A B)". The third part is passed to Convertir, and the first two
            // are shown in parentheses.
            ValorenLetras = clle.Convertir(letraStr, true, txtMoneda[2]) + " (" + txtMoneda[0] + " " + txtMoneda[1] + ")";
        }
        /// <summary>
        /// Fills DGtercero according to the exact text of cbCamposUser. Each option is a separate
        /// if on an exact string, so an unknown text changes nothing. Some options rebuild
        /// TB_Doc_Tercero from arrays. Others bind filtered views of TB_retnciones_Todas, or call
        /// saldosTesoreriaDoc.
        /// </summary>
        private void cargarcamposdeUsuario()
        {
            if (cbCamposUser.Text == "Factura Electronica")
            {
                // Electronic invoice data is loaded only when InfotablaDoc[0, 24] is exactly "SI".
                // Any other value shows a single explanatory row instead.
                if (InfotablaDoc[0, 24] == "SI")
                {
                    // Array.Clear sets every element to null. Pairs left in
                    // InfotablaFacElectronica from an earlier call therefore fail the null check
                    // below, unless factura_electronica fills them again.
                    Array.Clear(InfotablaFacElectronica, 0, InfotablaFacElectronica.Length);
                    //Extraer Factura_electronica Necesaria
                    factura_electronica(txNumInterno.Text, CbConseSis.Text + "-" + txNumSis.Text, InfotablaDoc[0, 0], InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1], CbConseSis.Text);

                    // The same Length divided by Rank count as elsewhere gives the number of pairs
                    // when the first dimension is 2. Row 0 holds the value and row 1 holds its
                    // label.
                    int longTerEmpre = InfotablaFacElectronica.Length / InfotablaFacElectronica.Rank;
                    TB_Doc_Tercero.Clear();
                    for (int i = 0; i < longTerEmpre; i++)
                    {
                        DataRow irow = TB_Doc_Tercero.NewRow();
                        irow["Valor"] = InfotablaFacElectronica[0, i];
                        irow["Tipo"] = InfotablaFacElectronica[1, i];

                        // Only pairs with a non-null, non-empty label are added. Binding happens
                        // only when a row is added, so if no pair qualifies, DGtercero keeps the
                        // source it had before, for example a filtered retention view.
                        if (InfotablaFacElectronica[1, i] != "" && InfotablaFacElectronica[1, i] != null)
                        {
                            TB_Doc_Tercero.Rows.Add(irow);
                            BStercero.DataSource = TB_Doc_Tercero;
                            DGtercero.DataSource = BStercero;
                            binNavTercero.BindingSource = BStercero;
                        }
                    }
                }
                else
                {
                    // Shows one fixed row in place of the data, so the grid still explains why
                    // nothing was loaded.
                    TB_Doc_Tercero.Clear();
                    DataRow irow = TB_Doc_Tercero.NewRow();
                    irow["Valor"] = "factura Electronica";
                    irow["Tipo"] = "Este Documento no esta parametrizado como Factura Electronica";
                    TB_Doc_Tercero.Rows.Add(irow);
                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavTercero.BindingSource = BStercero;
                }
            }
            if (cbCamposUser.Text == "Tercero")
            {
                // Every pair of InfotablaTerceros is copied, including those with empty labels.
                // Unlike the electronic invoice branch, nothing is filtered here.
                int longTerEmpre = InfotablaTerceros.Length / InfotablaTerceros.Rank;
                TB_Doc_Tercero.Clear();
                for (int i = 0; i < longTerEmpre; i++)
                {
                    DataRow irow = TB_Doc_Tercero.NewRow();
                    irow["Valor"] = InfotablaTerceros[0, i];
                    irow["Tipo"] = InfotablaTerceros[1, i];
                    TB_Doc_Tercero.Rows.Add(irow);
                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavTercero.BindingSource = BStercero;
                }


            }
            if (cbCamposUser.Text == "Documento")
            {
                int longTerEmpre = InfotablaDoc.Length / InfotablaDoc.Rank;
                TB_Doc_Tercero.Clear();
                for (int i = 0; i < longTerEmpre; i++)
                {
                    DataRow irow = TB_Doc_Tercero.NewRow();
                    // For these four keys, the grid shows asterisks in place of the stored value.
                    // The key name is still displayed. The array itself is not changed.
                    if (InfotablaDoc[1, i] == "FAC_PASS" || InfotablaDoc[1, i] == "FAC_USER" || InfotablaDoc[1, i] == "FAC_SERVIDOR" || InfotablaDoc[1, i] == "FAC_PORT")
                    {
                        irow["Valor"] = "*********";
                        irow["Tipo"] = InfotablaDoc[1, i];
                    }
                    else {
                        irow["Valor"] = InfotablaDoc[0, i];
                        irow["Tipo"] = InfotablaDoc[1, i];
                    }

                    TB_Doc_Tercero.Rows.Add(irow);
                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavTercero.BindingSource = BStercero;
                }
            }
            if (cbCamposUser.Text == "Retenciones")
            {

                // The column name is wrapped in brackets so it is read as a column in the filter
                // expression.
                string a = "[" + TB_retnciones_Todas.Columns["CASILLA"].ColumnName + "]";
                // DefaultView belongs to the table, so this RowFilter stays in effect for every
                // binding that uses the table's default view. It lasts until another option
                // replaces the filter.
                DataView dv = TB_retnciones_Todas.DefaultView;
                dv.RowFilter = a + " = 'Retenciones'";

                // The filtered view is bound directly, so the grid lists only rows tagged
                // "Retenciones" by sumartablaretter.
                BStercero.DataSource = dv;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }
            if (cbCamposUser.Text == "Impuestos")
            {
                // Same as above for rows tagged "Impuestos". Those rows carry no PORCENTAJE_BASE
                // value.
                string a = "[" + TB_retnciones_Todas.Columns["CASILLA"].ColumnName + "]";
                DataView dv = TB_retnciones_Todas.DefaultView;
                dv.RowFilter = a + " = 'Impuestos'";
                BStercero.DataSource = dv;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }
            if (cbCamposUser.Text == "Auto-Retenciones")
            {
                // Same as above for rows tagged "Auto-Retenciones".
                string a = "[" + TB_retnciones_Todas.Columns["CASILLA"].ColumnName + "]";
                DataView dv = TB_retnciones_Todas.DefaultView;
                dv.RowFilter = a + " = 'Auto-Retenciones'";
                BStercero.DataSource = dv;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }
            if (cbCamposUser.Text == "Todos RIA")
            {
                string a = "[" + TB_retnciones_Todas.Columns["CASILLA"].ColumnName + "]";
                DataView dv = TB_retnciones_Todas.DefaultView;
                // LIKE '%%' matches any CASILLA text, so this filter clears the category
                // restriction left by the options above.
                dv.RowFilter = a + " LIKE '%%'";
                // Binding a DataTable shows its DefaultView, so the filter set on the line above
                // is the one that applies here.
                BStercero.DataSource = TB_retnciones_Todas;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }
            if (cbCamposUser.Text == "Totales del Documento")
            {
                // Builds a fixed list of eight label/value rows in a set order. Two come from the
                // subtotal and total text boxes, and six come from the form's stored totals and
                // profitability fields.
                TB_Doc_Tercero.Clear();
                DataRow irow0 = TB_Doc_Tercero.NewRow();
                DataRow irow = TB_Doc_Tercero.NewRow();
                DataRow irow1 = TB_Doc_Tercero.NewRow();
                DataRow irow2 = TB_Doc_Tercero.NewRow();
                DataRow irow3 = TB_Doc_Tercero.NewRow();
                DataRow irow4 = TB_Doc_Tercero.NewRow();
                DataRow irow5 = TB_Doc_Tercero.NewRow();
                DataRow irow6 = TB_Doc_Tercero.NewRow();

                irow0["Valor"] = txSubtotal.Text;
                irow0["Tipo"] = "Sub-Total";
                TB_Doc_Tercero.Rows.Add(irow0);

                irow["Valor"] = txTotal.Text;
                irow["Tipo"] = "Total";
                TB_Doc_Tercero.Rows.Add(irow);

                // These values are taken from fields of the form and stored as they are. Their
                // text depends on how each field converts to the Valor column.
                irow1["Valor"] = dTOTAL_PUNTOS;
                irow1["Tipo"] = "Total-Puntos";
                TB_Doc_Tercero.Rows.Add(irow1);

                irow2["Valor"] = dTOTAL_AVG;
                irow2["Tipo"] = "Total-Costo";
                TB_Doc_Tercero.Rows.Add(irow2);

                irow3["Valor"] = dTOTAL_UPC;
                irow3["Tipo"] = "Total-UltCosto";
                TB_Doc_Tercero.Rows.Add(irow3);

                irow4["Valor"] = dTOTAL_PESO;
                irow4["Tipo"] = "Total-Peso";
                TB_Doc_Tercero.Rows.Add(irow4);

                irow5["Valor"] = dRENTABILIDAD_VALOR;
                irow5["Tipo"] = "Rentabilidad";
                TB_Doc_Tercero.Rows.Add(irow5);

                irow6["Valor"] = dRENTABILIDAD_PORCENTAJE;
                irow6["Tipo"] = "Ren en %";
                TB_Doc_Tercero.Rows.Add(irow6);


                BStercero.DataSource = TB_Doc_Tercero;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;


            }
            if (cbCamposUser.Text == "Anticipos y Pagos")
            {
                // Balances are loaded only when txNumInterno is not the literal "ID" and a
                // numbering series other than "No Definido" is selected.
                if (txNumInterno.Text != "ID")
                {
                    if (CbConseSis.Text != "No Definido")
                    {
                        // Both branches call the same method. Together they mean
                        // saldosTesoreriaDoc runs whenever bn1 is false, whatever the value of
                        // bm1.
                        if (bn1 == false && bm1 == true)
                        {
                            saldosTesoreriaDoc();
                        }
                        else if (bn1 == false && bm1 == false)
                        {
                            saldosTesoreriaDoc();
                        }
                    }
                }
            }
            if (cbCamposUser.Text == "No Definido")
            {
                // The filter keeps only rows whose CASILLA is "No Definido". sumartablaretter
                // never writes that tag.
                string a = "[" + TB_retnciones_Todas.Columns["CASILLA"].ColumnName + "]";
                DataView dv = TB_retnciones_Todas.DefaultView;
                dv.RowFilter = a + " = 'No Definido'";

                // The table is bound directly, but its DefaultView carries the filter just set, so
                // the grid shows only rows matching that filter.
                BStercero.DataSource = TB_retnciones_Todas;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }
        }
    }
}
