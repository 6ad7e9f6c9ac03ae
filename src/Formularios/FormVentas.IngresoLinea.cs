/*
 * Fills in and checks the grid line under DGDocumento's current cell. AlingresarLinea is reached
 * from the add-line toolbar button. It writes per-document-type defaults into the row and, when
 * POS1 is "SI", asks BuscarUnSoloAlmacen for a warehouse to prefill. BusBodega and BusLista match
 * the text in a named column against the ALMACENES entries or the enabled price lists, and open
 * SistemasBusquedasSimple when the text has no exact match. BusBodega and BuscarUnSoloAlmacen both
 * read the user's row in modulospermisos, keyed by datosgenerales.usuario and InfotablaDoc[0, 0],
 * to decide whether warehouses are restricted. Queries go through dbConnect.Select, and every
 * value placed inside them passes through EscaparSql first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{ 
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Matches the current row's text in the column named by Bodega to a stored warehouse name
        /// and writes that name back. CODIGOART is the text to look up, and Bodega is a grid column
        /// name, not a warehouse. An exact match is used at once, and anything else opens the
        /// search dialog. When the user's permission row has CLValores_P = "SI", the name must also
        /// be listed in VP_Almacenes, or the cell is emptied and a message is shown.
        /// </summary>
        private void BusBodega(string CODIGOART, string Bodega)
        {
            // Both values stay empty when the user has no permission row for this form, and an
            // empty Valores_P means the whitelist check below is skipped.
            string Valores_P = "";
            string Bodegas = "";
            //Usuario
            string HABCOMA = $@" SELECT T1.Nombre as 'Nombre_Formulario',T1.USUARIO,T1.CLValores_P, T1.VP_Almacenes  FROM  modulospermisos T1 " +
                $@" where  T1.USUARIO = '" + EscaparSql(datosgenerales.usuario) + "' and T1.Nombre = '" + EscaparSql(InfotablaDoc[0, 0]) + "' ";
            DataTable dua = new DataTable();
            // The query filters on both user and form name, so normally at most one row comes
            // back.
            dua = dbConnect.Select(HABCOMA);

            // If several rows do come back, each pass overwrites the two values, so the last row's
            // settings are the ones used.
            for (int t = 0; t < dua.Rows.Count; t++)
            {
                // Both columns are cast to string: CLValores_P is compared with "SI", and
                // VP_Almacenes is treated as a '|'-joined list of names.
                Valores_P = (string)dua.Rows[t]["CLValores_P"];
                Bodegas = (string)dua.Rows[t]["VP_Almacenes"];
            }

            //Fin Usuario
            DataTable tann = new DataTable();
            // This is an equality match, so partial text such as "Nor" finds nothing and goes to
            // the search dialog. LIMIT 1 keeps only the first matching name.
            string MysQl123 = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + EscaparSql(CODIGOART) + "' AND NombreTabla = 'ALMACENES'  LIMIT 1";
            tann = dbConnect.Select(MysQl123);
            if (tann.Rows.Count != 0)
            {
                // Any value other than "SI", including the empty default, means no restriction,
                // and the stored name is written as found.
                if (Valores_P != "SI")
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)tann.Rows[0]["NOMBRES"];
                else
                {
                    string prende = (string)tann.Rows[0]["NOMBRES"];
                    // VP_Almacenes holds the allowed names joined with '|'; only a whole name
                    // of that list passes.
                    if (Bodegas.Split('|').Contains(prende))
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)tann.Rows[0]["NOMBRES"];
                    }
                    else
                    {
                        // The typed text is replaced with an empty string, so a warehouse outside
                        // the user's list is not kept on the line.
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                        MessageBox.Show("Esta Bodega o Almacen NO esta permitida, consulte con el administrador para su permisos y valores propuestos.");
                    }
                }
            }
            else
            {
                // No exact match was found, so the search window opens in warehouse mode.
                SistemasBusquedasSimple formulas = new SistemasBusquedasSimple
                {
                    NuevaVentanaAlmacenes = true
                };
                // The cell's current text is handed to the dialog in valortentaticv0. A null cell
                // is sent as an empty string so that ToString is never called on null.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    formulas.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    formulas.valortentaticv0 = "";
                // On OK the selection comes back in NUM_clienteID and is checked against the table
                // again before use. On cancel the cell is emptied.
                if (formulas.ShowDialog() == DialogResult.OK)
                {
                    string code = formulas.NUM_clienteID;
                    DataTable tan1 = new DataTable();
                    string MysQl1231 = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + EscaparSql(code) + "' AND NombreTabla = 'ALMACENES'  LIMIT 1";
                    tan1 = dbConnect.Select(MysQl1231);
                    // If the dialog's value is not a stored ALMACENES name, nothing is written, no
                    // message appears, and the cell keeps the typed text.
                    if (tan1.Rows.Count != 0)
                    {
                        if (Valores_P != "SI")
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)tan1.Rows[0]["NOMBRES"];
                        else
                        {
                            string prende = (string)tan1.Rows[0]["NOMBRES"];
                            // This is the same whole-name rule as the direct match. For example,
                            // VP_Almacenes "Centro|Norte" splits to {"Centro", "Norte"}, which
                            // accepts "Norte" and rejects "Nort".
                            if (Bodegas.Split('|').Contains(prende))
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)tan1.Rows[0]["NOMBRES"];
                            }
                            else
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                                MessageBox.Show("Esta Bodega o Almacen NO esta permitida, consulte con el administrador para su permisos y valores propuestos.");
                            }
                        }
                    }
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }

        /// <summary>
        /// Matches the current row's price-list text, in the column named by Bodega, against
        /// TB_Listas_precios. It uses the same exact-match-then-dialog flow as BusBodega but has no
        /// per-user restriction. Only rows with HABILITADO = 'SI' count, so the name of a disabled
        /// list is treated like an unknown one and opens the dialog.
        /// </summary>
        private void BusLista(string CODIGOART, string Bodega)
        {
            DataTable tann = new DataTable();
            string MysQl123 = "SELECT NOMBRE FROM TB_Listas_precios WHERE NOMBRE = '" + EscaparSql(CODIGOART) + "' AND HABILITADO = 'SI'  LIMIT 1";
            tann = dbConnect.Select(MysQl123);
            if (tann.Rows.Count != 0)
            {
                // A direct hit writes the stored NOMBRE back, which replaces the typed text with
                // the database's own spelling of the name.
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)tann.Rows[0]["NOMBRE"];
            }
            else
            {
                // The same search window opens, this time switched to price-list mode through
                // NuevaVentanaLIstas.
                SistemasBusquedasSimple formulas = new SistemasBusquedasSimple
                {
                    NuevaVentanaLIstas = true
                };
                // The current cell text, or an empty string when the cell is null, seeds the
                // dialog exactly as in BusBodega.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    formulas.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    formulas.valortentaticv0 = "";
                // Unlike BusBodega, cancelling does not empty the cell. It falls back to the
                // header's CbListasprecio text, so the line always ends up with some list name.
                if (formulas.ShowDialog() == DialogResult.OK)
                {
                    string code = formulas.NUM_clienteID;
                    DataTable tan1 = new DataTable();
                    string MysQl1231 = "SELECT NOMBRE FROM TB_Listas_precios WHERE NOMBRE = '" + EscaparSql(code) + "' AND " +
                        " HABILITADO = 'SI'  LIMIT 1";
                    tan1 = dbConnect.Select(MysQl1231);
                    // A dialog value that is not an enabled list leaves the cell as it was, with
                    // no message.
                    if (tan1.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)tan1.Rows[0]["NOMBRE"];
                    }
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = CbListasprecio.Text;
            }
        }

        /// <summary>
        /// Delegates to AlingresarLinea, which applies the defaults to the row that holds the
        /// grid's current cell at click time.
        /// </summary>
        private void ToStripMasDocumento_Click(object sender, EventArgs e)
        {
            AlingresarLinea();
        }

        /// <summary>
        /// Returns a warehouse name to prefill only when the ALMACENES list has exactly one entry.
        /// With no entries or with two or more, the result is an empty string. It first reads the
        /// same permission row as BusBodega to choose between the restricted and unrestricted
        /// branches.
        /// </summary>
        private string BuscarUnSoloAlmacen()
        {
            string resultado = "";
            string Valores_P = "";
            string Bodegas = "";
            string HABCOMA = $@" SELECT T1.Nombre as 'Nombre_Formulario',T1.USUARIO,T1.CLValores_P, T1.VP_Almacenes  FROM  modulospermisos T1 " +
                $@" where  T1.USUARIO = '" + EscaparSql(datosgenerales.usuario) + "' and T1.Nombre = '" + EscaparSql(InfotablaDoc[0, 0]) + "' ";
            DataTable dua = new DataTable();
            dua = dbConnect.Select(HABCOMA);

            // As in BusBodega, the last permission row returned decides Valores_P and Bodegas.
            for (int t = 0; t < dua.Rows.Count; t++)
            {
                Valores_P = (string)dua.Rows[t]["CLValores_P"];
                Bodegas = (string)dua.Rows[t]["VP_Almacenes"];
            }

            // For a restricted user, the single warehouse is returned only if its name contains
            // the whole VP_Almacenes text. For example, one row "Principal" with VP_Almacenes
            // "Principal" returns "Principal". With "Principal|Norte" the containment fails and
            // the result is empty.
            if (Valores_P == "SI")
            {
                string quita = "";
                // LIKE '%%' matches every non-null NOMBRES, so all ALMACENES entries come back.
                // The descending order only decides which row the loop sees last.
                string MysQl123 = " SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES like '%%' AND NombreTabla = 'ALMACENES'  ORDER BY NOMBRES DESC ";
                string pon = "";
                DataTable tann = new DataTable();
                tann = dbConnect.Select(MysQl123);
                for (int t = 0; t < tann.Rows.Count; t++)
                {
                    quita = (string)tann.Rows[t]["NOMBRES"];
                    // This tests the whole list string as a substring, not its '|' parts. An empty
                    // VP_Almacenes is contained in every name, which sets pon to an empty string
                    // anyway.
                    if (quita.Contains(Bodegas))
                    {
                        pon = Bodegas;
                    }
                }

                // The count is checked after the loop, so with more than one warehouse any match
                // found above is discarded.
                if (tann.Rows.Count == 1)
                {
                    resultado = pon;
                }
            }
            else
            {
                string quita = "";
                string MysQl123 = " SELECT NOMBRES " +
                    " FROM TablaContenidosDetalles WHERE NOMBRES like '%%' AND NombreTabla = 'ALMACENES'  ORDER BY NOMBRES DESC ";
                DataTable tann = new DataTable();
                tann = dbConnect.Select(MysQl123);
                // For an unrestricted user the loop leaves quita holding the last row's name, and
                // that name is returned only when it is the sole row.
                for (int t = 0; t < tann.Rows.Count; t++)
                {
                    quita = (string)tann.Rows[t]["NOMBRES"];
                }

                if (tann.Rows.Count == 1)
                {
                    resultado = quita;
                }
            }

            // Callers put this string straight into CLBodegaEntrada, so an empty result leaves
            // that column blank.
            return resultado;
        }

        /// <summary>
        /// Writes defaults into the row under the current cell according to Tipo_Documento_detalle.
        /// These are the stock direction in CLBodMovimiento, the price list, "Manual" markers in
        /// the origin columns, and "0" in the retention, tax, total and unit-price columns.
        /// Branches are tested top to bottom and the first match wins: "Ventas Con Listas" and
        /// "Compras" are matched with Contains, the rest need the exact value. Nothing happens
        /// while ToStripMasDocumento is hidden.
        /// </summary>
        private void AlingresarLinea()
        {
            if (ToStripMasDocumento.Visible)
            {

                if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
                {
                    // Sales with price lists need both a third party in txNITCC and a list other
                    // than "No Definido". The non-short-circuit & evaluates both text checks, and
                    // neither has side effects.
                    if (CbListasprecio.Text != "No Definido" & txNITCC.Text != "")
                    {
                        // The header's selected list is copied into the line. Only this branch and
                        // Despachos do so; the other branches write "Manual" here.
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = CbListasprecio.Text;
                        // Sales branches mark stock as leaving with "Salen".
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Salen";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = "0";
                        // In POS mode (POS1 = "SI") the line starts with quantity "1.00" and, when
                        // only one warehouse exists, that warehouse. Otherwise BuscarUnSoloAlmacen
                        // yields "" and the column stays blank.
                        if (POS1 == "SI")
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = "1.00";
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value = BuscarUnSoloAlmacen();
                        }
                    }
                    else
                    {
                        // Clearing BSdocumento empties the whole list bound to the grid, not just
                        // the new row. The grid and the navigator are then rebound to it before
                        // the message is shown.
                        this.BSdocumento.Clear();
                        this.DGDocumento.DataSource = this.BSdocumento;
                        this.BNdocumento.BindingSource = this.BSdocumento;
                        MessageBox.Show("Escoja primero el cliente o lista de precio no debe ser 'No Definido'");
                    }
                }
                else if (Tipo_Documento_detalle == "Ventas Sin Listas")
                {
                    // Sales without lists only require a third party, and the price-list column is
                    // marked "Manual".
                    if (txNITCC.Text != "")
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Salen";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = "0";
                        // This is the same POS prefill of quantity and single warehouse as the
                        // list-based sales branch.
                        if (POS1 == "SI")
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = "1.00";
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value = BuscarUnSoloAlmacen();
                        }
                    }
                    else
                    {
                        this.BSdocumento.Clear();
                        this.DGDocumento.DataSource = this.BSdocumento;
                        this.BNdocumento.BindingSource = this.BSdocumento;
                        MessageBox.Show("Escoja primero el cliente o lista de precio no debe ser 'No Definido'");
                    }
                }
                else if (Tipo_Documento_detalle.Contains("Compras"))
                {
                    // Purchases mark stock as entering ("Entran") and, unlike the sales branches,
                    // skip the POS quantity and warehouse prefill.
                    if (txNITCC.Text != "")
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Entran";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = "0";
                    }
                    else
                    {
                        this.BSdocumento.Clear();
                        this.DGDocumento.DataSource = this.BSdocumento;
                        this.BNdocumento.BindingSource = this.BSdocumento;
                        MessageBox.Show("Escoja primero el Tercero'");
                    }
                }
                else if (Tipo_Documento_detalle == "Despachos")
                {
                    // Despachos also mark "Entran", but they copy the header's price list like
                    // list-based sales and apply the POS prefill.
                    if (txNITCC.Text != "")
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Entran";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = CbListasprecio.Text;
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = "0";
                        if (POS1 == "SI")
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = "1.00";
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value = BuscarUnSoloAlmacen();
                        }
                    }
                    else
                    {
                        this.BSdocumento.Clear();
                        this.DGDocumento.DataSource = this.BSdocumento;
                        this.BNdocumento.BindingSource = this.BSdocumento;
                        MessageBox.Show("Escoja primero el Tercero'");
                    }
                }
                else if (Tipo_Documento_detalle == "Ajustes")
                {
                    // Ajustes write "Entran" as the movement. The cells are assigned in a
                    // different order here, but each write is independent, so the order has no
                    // effect.
                    if (txNITCC.Text != "")
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Entran";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = "0";
                        // The POS prefill also applies to adjustments.
                        if (POS1 == "SI")
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = "1.00";
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value = BuscarUnSoloAlmacen();
                        }
                    }
                    else
                    {
                        this.BSdocumento.Clear();
                        this.DGDocumento.DataSource = this.BSdocumento;
                        this.BNdocumento.BindingSource = this.BSdocumento;
                        MessageBox.Show("Escoja primero el Tercero'");
                    }
                }
                else if (Tipo_Documento_detalle == "Traslados")
                {
                    // Traslados set CLBodMovimiento to an empty string and have no POS prefill.
                    if (txNITCC.Text != "")
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = "0";
                    }
                    else
                    {
                        this.BSdocumento.Clear();
                        this.DGDocumento.DataSource = this.BSdocumento;
                        this.BNdocumento.BindingSource = this.BSdocumento;
                        MessageBox.Show("Escoja primero el Tercero'");
                    }
                }
                else if (Tipo_Documento_detalle == "Sin Afectacion")
                {
                    // Sin Afectacion writes "Manual" as the movement value and still applies the
                    // POS prefill.
                    if (txNITCC.Text != "")
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = "0";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = "0";
                        if (POS1 == "SI")
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = "1.00";
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value = BuscarUnSoloAlmacen();
                        }
                    }
                    else
                    {
                        this.BSdocumento.Clear();
                        this.DGDocumento.DataSource = this.BSdocumento;
                        this.BNdocumento.BindingSource = this.BSdocumento;
                        MessageBox.Show("Escoja primero el Tercero'");
                    }
                }
                else if (Tipo_Documento_detalle == "No Definido")
                {
                    // A document type of "No Definido" never keeps a line: the list is cleared and
                    // a message is shown without checking the third party.
                    this.BSdocumento.Clear();
                    this.DGDocumento.DataSource = this.BSdocumento;
                    this.BNdocumento.BindingSource = this.BSdocumento;
                    MessageBox.Show("Este Documento no esta Parametrizado...'");
                }
                else
                {
                    // Any other type gets the common defaults with no third-party check and no
                    // write to CLBodMovimiento, so that cell keeps whatever value it already had.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = "0";
                }
                // This runs after every branch inside the visibility check, including the branches
                // that have just cleared the list.
                comprobar_siestallenosloscamposTODOS();
            }
        }

        /// <summary>
        /// Each change of selection in cbCamposUser reloads the user fields through
        /// cargarcamposdeUsuario.
        /// </summary>
        private void cbCamposUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarcamposdeUsuario();
        }
    }
}
