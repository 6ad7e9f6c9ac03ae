/*
 * Fills and edits the rows of the DGDocumento grid on the Articulos form. llenarArticulo copies an
 * article's key/value array into one grid row, normalizes its numeric cells and seeds default
 * stock and tax cells. The add button seeds the current row with "Insertar" defaults and then runs
 * comprobar_siestallenosloscamposTODOS, which calls llenarcamposfaltantes for each complete row of
 * a "Ventas Con Listas" document. Removal goes through two toolbar handlers and the grid's
 * UserDeletingRow event: rows that already have a CLID are usually kept and marked "Eliminar" in
 * CLMeotodoEjecucion, while unsaved rows are taken out of the grid. The flags bn1 and bm1, the
 * document type in Tipo_Documento_detalle, and the dimension fields largoArt, AnchoArt and
 * AlturaArt are form-level state shared by these methods.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class Articulos : Form
    {
        // =====================================================
        //  LLENAR DATOS DE LA FILA
        // =====================================================
        private void llenarArticulo(string[,] valoresArticulos, int posision_datagrid)
        {
            // Cleared on entry. Nothing later in this method sets it back, so it stays false after
            // the call returns, including after the early return for an inactive article.
            hab_llenarcampodata = false;

            // Row 0 of the array holds values and row 1 holds the matching field keys. For a [2,
            // 20] array, Length 40 divided by Rank 2 gives 20 loop passes, one per column.
            int longitud_val = valoresArticulos.Length / valoresArticulos.Rank;

            // LIMPIEZA DE CELDAS DE INFORMACIÓN
            DGDocumento.Rows[posision_datagrid].Cells["CLinfoCuerpo"].Value = "";
            // Both info cells are blanked before the activity check, so they end up empty even
            // when the article is rejected.
            DGDocumento.Rows[posision_datagrid].Cells["CLinfoCabecera"].Value = "";

            // Each pass handles one key/value column. The activity check, default cells and
            // numeric clean-up below run again on every pass, not once per article. The check
            // reads the fixed cell [0, 18], so the array needs at least 19 columns. An article
            // whose cell is not "Activo" is rejected on the very first pass.
            for (int le = 0; le < longitud_val; le++)
            {
                // Verificamos si el artículo está "Activo"
                if (valoresArticulos[0, 18] == "Activo")
                {
                    // --- Lógica de Colores y Asignación ---

                    if (valoresArticulos[1, le] == "TA")
                    {
                        // Color de fondo según tipo de artículo
                        if (valoresArticulos[0, le] == "Articulos")
                            DGDocumento.Rows[posision_datagrid].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;

                        // Only these two type values change the back color; any other TA value
                        // leaves the row's current color.
                        if (valoresArticulos[0, le] == "Servicios")
                            DGDocumento.Rows[posision_datagrid].DefaultCellStyle.BackColor = System.Drawing.Color.BlanchedAlmond;
                    }

                    // Keys are compared exactly and case-sensitively, so "puntos" must arrive
                    // lower-case while the others are upper-case. A key that matches none of these
                    // lines copies nothing.
                    if (valoresArticulos[1, le] == "SISTEMA_METRICO") DGDocumento.Rows[posision_datagrid].Cells["CLSistemaMetrico"].Value = valoresArticulos[0, le];
                    if (valoresArticulos[1, le] == "NUMERO_DE_REF") DGDocumento.Rows[posision_datagrid].Cells["CLRef_Producto"].Value = valoresArticulos[0, le];
                    if (valoresArticulos[1, le] == "CODIGO_ARTICULO") DGDocumento.Rows[posision_datagrid].Cells["CLReferencia"].Value = valoresArticulos[0, le];
                    if (valoresArticulos[1, le] == "DESCRIPCION1") DGDocumento.Rows[posision_datagrid].Cells["CLdescripcion"].Value = valoresArticulos[0, le];
                    if (valoresArticulos[1, le] == "RETENCIONES") DGDocumento.Rows[posision_datagrid].Cells["CLretenciones"].Value = valoresArticulos[0, le];
                    if (valoresArticulos[1, le] == "IMPUESTOS") DGDocumento.Rows[posision_datagrid].Cells["CLImpuestos"].Value = valoresArticulos[0, le];
                    if (valoresArticulos[1, le] == "CLASE_CONTABILIDAD") DGDocumento.Rows[posision_datagrid].Cells["CLclaseContable"].Value = valoresArticulos[0, le];
                    if (valoresArticulos[1, le] == "TIPO_CLASE") DGDocumento.Rows[posision_datagrid].Cells["ClTipoClase"].Value = valoresArticulos[0, le];
                    if (valoresArticulos[1, le] == "PESO") DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value = valoresArticulos[0, le];
                    if (valoresArticulos[1, le] == "puntos") DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value = valoresArticulos[0, le];
                    if (valoresArticulos[1, le] == "AVGPRICE") DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = valoresArticulos[0, le];
                    if (valoresArticulos[1, le] == "LASTPRICE") DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = valoresArticulos[0, le];

                    // --- Valores por defecto ---
                    DGDocumento.Rows[posision_datagrid].Cells["CLStockTotal"].Value = "0";
                    // Stock, committed and available totals are reset to "0" here.
                    // llenarcamposfaltantes later writes the same cells for complete sales rows.
                    DGDocumento.Rows[posision_datagrid].Cells["CLComTotal"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLDisponibleTotal"].Value = "0";

                    // --- Validaciones numéricas y limpieza ---
                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value != null)
                    {
                        // Peso ends as "0" when it is null or empty. Any other text is kept as it
                        // came, with no numeric check.
                        if (DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value.ToString() == "")
                            DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value = "0";
                    }
                    else { DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value = "0"; }

                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value != null)
                    {
                        if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value.ToString() == "")
                            DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = "0";
                        else
                        {
                            string val = DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value.ToString();
                            if (val == "") val = "0";
                            double valor = Convert.ToDouble(val);
                            DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = valor.ToString("N");
                        }
                    }
                    else { DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = "0"; }

                    // Same rule as the average cost: null or empty becomes "0", and anything else
                    // is reparsed and reformatted with "N".
                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value != null)
                    {
                        if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value.ToString() == "")
                            DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = "0";
                        else
                        {
                            string val2 = DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value.ToString();
                            double valor2 = Convert.ToDouble(val2);
                            DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = valor2.ToString("N");
                        }
                    }
                    else { DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = "0"; }

                    // --- Dimensiones ---
                    if (valoresArticulos[1, le] == "LARGO")
                    {
                        // The dimension parts live in form fields, not locals. A key missing from
                        // this array leaves the value set by an earlier pass or an earlier
                        // article.
                        largoArt = valoresArticulos[0, le];
                        if (largoArt == "") largoArt = "0";
                    }
                    if (valoresArticulos[1, le] == "ANCHO_ESPESOR")
                    {
                        AnchoArt = valoresArticulos[0, le];
                        if (AnchoArt == "") AnchoArt = "0";
                    }
                    if (valoresArticulos[1, le] == "ALTURA")
                    {
                        AlturaArt = valoresArticulos[0, le];
                        if (AlturaArt == "") AlturaArt = "0";
                    }

                    // Written on every pass as length-width-height, e.g. "10-5-2". Before all
                    // three keys have been seen it holds whatever the fields contain, and a null
                    // field adds nothing, giving text such as "10--".
                    DGDocumento.Rows[posision_datagrid].Cells["CLDimensiones"].Value = largoArt + "-" + AnchoArt + "-" + AlturaArt;
                    // The packaging, storage and per-warehouse cells are seeded with "0",
                    // overwriting whatever the row held.
                    DGDocumento.Rows[posision_datagrid].Cells["CLCajas"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLEmbalaje"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLLotesAlmacenamiento"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLMedidasTotal"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLStockAlmacen"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLComBodega"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLDisponibleBodega"].Value = "0";
                    // The tax and withholding header, body and simple cells all start as "No
                    // Definido" on every fill.
                    DGDocumento.Rows[posision_datagrid].Cells["CLEncabezadoImp"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLCuerpoImp"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLEncabezadoRet"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLCuerpoRet"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLimpleImp"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLimpleRet"].Value = "No Definido";

                    // Points stay null when never supplied. Otherwise empty text becomes 0 before
                    // the "N" formatting, so an empty value ends as a formatted zero such as
                    // "0.00".
                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value != null)
                    {
                        string val = DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value.ToString();
                        if (val == "") val = "0";
                        double c = Convert.ToDouble(val);
                        DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value = c.ToString("N");
                    }

                    DGDocumento.Rows[posision_datagrid].Cells["CLComision"].Value = "0";

                    // Lógica de precios para compras/ajustes
                    if (Tipo_Documento_detalle.Contains("Compras") || Tipo_Documento_detalle == "Despachos" || Tipo_Documento_detalle == "Ajustes" || Tipo_Documento_detalle == "Sin Afectacion" || Tipo_Documento_detalle == "Traslados")
                    {
                        // For these document types the unit price without tax copies the average
                        // cost, which by now is already "N"-formatted text or "0". Contains lets
                        // any type with "Compras" in its name match, while the other four must
                        // match exactly.
                        DGDocumento.Rows[posision_datagrid].Cells["CLprecioUnisin"].Value = DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value;
                    }
                }
                else
                {
                    // The message is shown once and the method returns, since the activity cell
                    // never changes between passes. Cells set on earlier passes keep their values.
                    MessageBox.Show("Este Articulo/Servicio/Activo Fijo No esta habilitado para est");
                    return;
                }
            }
        }

        // =====================================================
        //  MENÚ CONTEXTUAL / BOTONES DE TOOLBAR (+/- Doc)
        // =====================================================
        private void ToStripMasDocumento_Click(object sender, EventArgs e)
        {
            // Both flag branches write the same defaults to the current row and differ only in the
            // back color. CurrentCell must be set, since its RowIndex is read without a null
            // check.
            if (bn1 && !bm1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;
                // CLID gets the text "Nuevo", not an empty value. The removal handlers treat
                // "Nuevo" like a blank CLID, so a row prepared here is removed rather than
                // marked "Eliminar".
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLID"].Value = "Nuevo";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Insertar";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Salen";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = "Manual";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = "Manual";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = "Manual";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = "Manual";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = "Manual";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = "0";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = "0";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = "0";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = "0";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = "0";
                // Runs after the defaults so this row is scanned along with all the others. With
                // CLListasPrecio set to "Manual", this row itself does not count as complete yet.
                comprobar_siestallenosloscamposTODOS();
            }
            else if (!bn1 && bm1)
            {
                // Same defaults as the branch above, with YellowGreen as the color.
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLID"].Value = "Nuevo";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Insertar";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Salen";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = "Manual";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = "Manual";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = "Manual";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = "Manual";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = "Manual";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = "0";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = "0";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = "0";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = "0";
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = "0";
                comprobar_siestallenosloscamposTODOS();
            }
            else
            {
                // When neither flag combination holds, dt is cleared and handed to
                // EnlazarDocumento instead of a row being prepared.
                dt.Clear();
                EnlazarDocumento(dt);
            }
        }

        // =====================================================
        //  AUTO-COMPLETAR
        // =====================================================
        private void comprobar_siestallenosloscamposTODOS()
        {
            // Scans every row, including the placeholder new row, whose empty cells leave the
            // flags false.
            if (DGDocumento.RowCount != 0)
            {
                // The six flags are reassigned for each row before they are read, so no result
                // carries over from the previous row.
                bool resss = false;
                bool reff = false;
                bool bodmove = false;
                bool alliin = false;
                bool reslist = false;
                bool restrasact = false;

                foreach (DataGridViewRow fil in DGDocumento.Rows)
                {
                    if (DGDocumento.Rows[fil.Index].Cells["CLCantidad"].Value != null)
                    {
                        if (DGDocumento.Rows[fil.Index].Cells["CLCantidad"].Value.ToString() != "")
                        { restrasact = true; }
                        else { restrasact = false; }
                    }
                    else { restrasact = false; }

                    if (DGDocumento.Rows[fil.Index].Cells["CLprecioUnisin"].Value != null)
                    {
                        if (DGDocumento.Rows[fil.Index].Cells["CLprecioUnisin"].Value.ToString() != "")
                        { resss = true; }
                        else { resss = false; }
                    }
                    else { resss = false; }

                    if (DGDocumento.Rows[fil.Index].Cells["CLReferencia"].Value != null)
                    {
                        if (DGDocumento.Rows[fil.Index].Cells["CLReferencia"].Value.ToString() != "")
                        { reff = true; }
                        else { reff = false; }
                    }
                    else { reff = false; }

                    if (DGDocumento.Rows[fil.Index].Cells["CLBodMovimiento"].Value != null)
                    {
                        if (DGDocumento.Rows[fil.Index].Cells["CLBodMovimiento"].Value.ToString() != "")
                        { bodmove = true; }
                        else { bodmove = false; }
                    }
                    else { bodmove = false; }

                    if (DGDocumento.Rows[fil.Index].Cells["CLBodegaEntrada"].Value != null)
                    {
                        if (DGDocumento.Rows[fil.Index].Cells["CLBodegaEntrada"].Value.ToString() != "")
                        { alliin = true; }
                        else { alliin = false; }
                    }
                    else { alliin = false; }

                    // A price list counts only when it is set and is neither empty nor "Manual",
                    // the value the add button writes.
                    if (DGDocumento.Rows[fil.Index].Cells["CLListasPrecio"].Value != null)
                    {
                        if (DGDocumento.Rows[fil.Index].Cells["CLListasPrecio"].Value.ToString() != "Manual")
                        {
                            if (DGDocumento.Rows[fil.Index].Cells["CLListasPrecio"].Value.ToString() != "")
                            { reslist = true; }
                            else { reslist = false; }
                        }
                        else { reslist = false; }
                    }
                    else { reslist = false; }

                    // Rows are auto-filled only in documents whose type contains "Ventas Con
                    // Listas". All six values must also be present: quantity, unit price,
                    // reference, warehouse movement, entry warehouse and price list. CLReferencia
                    // and CLBodegaEntrada are known non-null here, so their ToString calls cannot
                    // meet a null.
                    if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
                    {
                        if (resss && reff && alliin && bodmove && reslist && restrasact)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[fil.Index].Cells["CLReferencia"].Value.ToString(),
                                                  DGDocumento.Rows[fil.Index].Cells["CLBodegaEntrada"].Value.ToString(),
                                                  fil.Index);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes the stock, committed and available cells for the row at index_ou. All four stocks
        /// entries are "0", and entries 1 to 3 go to both the total and the per-warehouse cells, so
        /// all six cells end as "0".
        /// </summary>
        private void llenarcamposfaltantes(string Articuloporllenar, string Alamacensele, int index_ou)
        {
            DGDocumento.Rows[index_ou].Cells["CLStockTotal"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLComTotal"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLDisponibleTotal"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLStockAlmacen"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLComBodega"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLDisponibleBodega"].Value = "0";
            DataTable dtl = new DataTable();
            string[] stocks = new string[4];
            stocks[0] = "0";
            stocks[1] = "0";
            stocks[2] = "0";
            stocks[3] = "0";

            DGDocumento.Rows[index_ou].Cells["CLStockTotal"].Value = stocks[1];
            DGDocumento.Rows[index_ou].Cells["CLComTotal"].Value = stocks[2];
            DGDocumento.Rows[index_ou].Cells["CLDisponibleTotal"].Value = stocks[3];

            DGDocumento.Rows[index_ou].Cells["CLStockAlmacen"].Value = stocks[1];
            DGDocumento.Rows[index_ou].Cells["CLComBodega"].Value = stocks[2];
            DGDocumento.Rows[index_ou].Cells["CLDisponibleBodega"].Value = stocks[3];
        }
        // =====================================================
        //  DGDocumento — eventos (DataError / UserDeleting)
        // =====================================================
        private void DGDocumento_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// While bm1 is true and bn1 false, the user's delete on DGhistAnexos is cancelled. The row
        /// at the current cell, not e.Row, is then tinted and marked "Modificar". In any other flag
        /// state the row is deleted normally.
        /// </summary>
        private void DGhistAnexos_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (bn1 == false && bm1 == true)
            {
                e.Cancel = true;
                DGhistAnexos.Rows[DGhistAnexos.CurrentCell.RowIndex].DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
                DGhistAnexos.Rows[DGhistAnexos.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
            }
        }
        private void ToStripMenosDocumento_Click(object sender, EventArgs e)
        {
            // Unlike toolStripButton20_Click, this handler checks no flags, so the same
            // remove-or-mark rule applies whatever bn1 and bm1 hold.
            if (DGDocumento.CurrentRow == null || DGDocumento.CurrentRow.IsNewRow)
                return;

            var row = DGDocumento.CurrentRow;
            object idObj = row.Cells["CLID"].Value;
            // Convert.ToString turns a null cell into an empty string, so the comparison below
            // never meets a null.
            string metodo = Convert.ToString(row.Cells["CLMeotodoEjecucion"].Value);

            // Ya marcada para eliminar -> no hacer nada
            if (metodo == "Eliminar") return;

            // Si es fila NUEVA (sin ID): remover directamente
            if (idObj == null || idObj == DBNull.Value || string.IsNullOrWhiteSpace(Convert.ToString(idObj)) || Convert.ToString(idObj) == "Nuevo")
            {
                DGDocumento.Rows.Remove(row);
                return;
            }

            // Si ya existe: marcar en lugar de remover
            row.DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
            // The row stays in the grid with this marker. A second click on it returns at the
            // check above, so repeated clicks change nothing.
            row.Cells["CLMeotodoEjecucion"].Value = "Eliminar";

            DGDocumento.ClearSelection();
            row.Selected = true;
            // Assigning CurrentCell to a hidden cell throws InvalidOperationException, hence the
            // visibility check before focus moves to the marker column.
            if (row.Cells["CLMeotodoEjecucion"].Visible)
                DGDocumento.CurrentCell = row.Cells["CLMeotodoEjecucion"];
        }

        private void DGDocumento_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Only in this flag state is the key deletion cancelled. Every non-new row is then
            // marked "Eliminar", including rows whose CLID is empty or "Nuevo", which the toolbar
            // handlers would remove instead. In other states the grid deletes the row itself.
            if (!bn1 && bm1)
            {
                e.Cancel = true;

                if (e.Row != null && !e.Row.IsNewRow)
                {
                    e.Row.DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
                    e.Row.Cells["CLMeotodoEjecucion"].Value = "Eliminar";
                }
            }
        }

        private void toolStripButton20_Click(object sender, EventArgs e)
        {
            // Repeats the remove-or-mark rule of ToStripMenosDocumento_Click, but only in this
            // flag state. The return keeps this branch from reaching the outright removal below.
            if (!bn1 && bm1)
            {
                if (DGDocumento.CurrentRow == null || DGDocumento.CurrentRow.IsNewRow)
                    return;

                var row = DGDocumento.CurrentRow;
                object idObj = row.Cells["CLID"].Value;
                string metodo = Convert.ToString(row.Cells["CLMeotodoEjecucion"].Value);

                // Ya está marcada: no hacemos nada
                if (metodo == "Eliminar") return;

                // Fila nueva (aún sin guardar) → eliminar de una vez
                if (idObj == null || idObj == DBNull.Value || string.IsNullOrWhiteSpace(Convert.ToString(idObj)) || Convert.ToString(idObj) == "Nuevo")
                {
                    DGDocumento.Rows.Remove(row);
                    return;
                }

                // Fila existente → marcar para ELIMINAR (no remover)
                row.DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
                row.Cells["CLMeotodoEjecucion"].Value = "Eliminar";

                DGDocumento.ClearSelection();
                row.Selected = true;
                if (row.Cells["CLMeotodoEjecucion"].Visible)
                    DGDocumento.CurrentCell = row.Cells["CLMeotodoEjecucion"];

                return;
            }

            // In this mode the current row is removed outright with no marking. An empty
            // selection or the placeholder new row is ignored.
            if (bn1 && !bm1 && DGDocumento.CurrentRow != null && !DGDocumento.CurrentRow.IsNewRow)
            {
                // CurrentCell's row index is the same row as the CurrentRow checked just above.
                DGDocumento.Rows.RemoveAt(DGDocumento.CurrentCell.RowIndex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose (disposing true) and only when
            // the container exists. The base Form then disposes its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
