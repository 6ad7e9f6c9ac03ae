/*
 * Handles line entry, customer lookup, payment and printing for the document grid on VentasForm. A
 * customer lookup loads one active Terceros row into InfotablaTerceros, either by exact NIT or
 * through a search dialog, and then refreshes the form. Adding a line fills default cells on the
 * grid's current row according to Tipo_Documento_detalle, and may prefill a warehouse from
 * BuscarUnSoloAlmacen. The payment and save buttons both lead to pagoinemdiato, which opens the
 * payment dialog, stores its results on form fields, runs the inserts, then prints through
 * imprsion or opens the drawer, and finally calls eventoCancelar. imprsion reads the saved header
 * row and either opens a stored PDF from the downloads folder or hands the document to
 * ImprimirEnPapel; quoted values in every SQL string here pass through EscaparSql.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Office2013.Excel;
using Zalnotor.Formularios;
using Zalnotor.POS.FormPOS;
using Renci.SshNet.Security;

namespace Zalnotor.POS.FormPOS
{
    public partial class VentasForm : Form
    {
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each backslash
        /// and then each single quote, so O'Brien becomes O''Brien and a\b becomes a\\b; a null
        /// value comes back as null.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            if (valor == null)
                return valor;
            return valor.Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// Loads one active tercero into InfotablaTerceros and refreshes the form. With
        /// buscartercero true it first tries an exact NITCC match on txNITCC and falls back to the
        /// search dialog only when no row is found; with false it goes straight to the dialog.
        /// Cancelling the dialog calls eventoCancelar, while an OK whose chosen reference matches
        /// no active row leaves the form as it was.
        /// </summary>
        private void llamar_tercero(Boolean buscartercero)
        {
            if (buscartercero)
            {
                // LIMIT 1 returns at most one row, so the copy loop below runs once: row 0 of
                // InfotablaTerceros takes each value as text and row 1 takes the matching column
                // name, both by column position, so the array needs at least as many columns as
                // the Terceros table.
                MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NITCC = '" + EscaparSql(txNITCC) + "' and  ESTADO = 'Activo'  limit 1 ");
                if (MiTablaterceros.Rows.Count != 0)
                {
                    foreach (DataRow dr in MiTablaterceros.Rows)
                    {
                        for (int j = 0; j < MiTablaterceros.Columns.Count; j++)
                        {
                            InfotablaTerceros[0, j] = dr[j].ToString();
                            InfotablaTerceros[1, j] = MiTablaterceros.Columns[j].ColumnName.ToString();
                        }
                    }
                    // A direct NIT match passes false to cargarinfoalformulario, whereas a choice
                    // made in the dialog passes true; after that the detail price lists are
                    // reloaded and every field is rechecked, in that order.
                    cargarinfoalformulario(false);
                    CARGARNUEVALISTASendetalle();
                    comprobar_siestallenosloscamposTODOS();
                }
                else
                {
                    // The dialog opens with the typed NIT as its starting value; on OK its
                    // NUM_clienteID is looked up by NUMERO_DE_REF rather than by NIT, and still
                    // only among active terceros.
                    Formularios.SistemasBusquedasSimple BUSCARIDTERERO = new Formularios.SistemasBusquedasSimple();
                    BUSCARIDTERERO.NuevaVentanaTerceros = true;
                    BUSCARIDTERERO.valortentaticv0 = txNITCC;

                    if (BUSCARIDTERERO.ShowDialog() == DialogResult.OK)
                    {
                        string NUM_CLIENTEBUSCAR = BUSCARIDTERERO.NUM_clienteID;
                        MiTablaterceros =
                            dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + EscaparSql(NUM_CLIENTEBUSCAR) + "' and  ESTADO = 'Activo' limit 1 ");
                        if (MiTablaterceros.Rows.Count != 0)
                        {
                            foreach (DataRow dr in MiTablaterceros.Rows)
                            {
                                for (int j = 0; j < MiTablaterceros.Columns.Count; j++)
                                {
                                    InfotablaTerceros[0, j] = dr[j].ToString();
                                    InfotablaTerceros[1, j] = MiTablaterceros.Columns[j].ColumnName.ToString();
                                }
                            }

                            cargarinfoalformulario(true);
                            CARGARNUEVALISTASendetalle();
                            comprobar_siestallenosloscamposTODOS();
                        }
                    }
                    else
                    {
                        // Cancelling the search resets the screen through eventoCancelar instead
                        // of leaving a partly loaded customer.
                        eventoCancelar();
                    }
                }
            }
            else
            {
                // Same dialog path as the fallback above, taken when the caller asks not to try
                // the NIT first.
                Formularios.SistemasBusquedasSimple BUSCARIDTERERO = new Formularios.SistemasBusquedasSimple();
                BUSCARIDTERERO.NuevaVentanaTerceros = true;
                BUSCARIDTERERO.valortentaticv0 = txNITCC;

                if (BUSCARIDTERERO.ShowDialog() == DialogResult.OK)
                {
                    string NUM_CLIENTEBUSCAR = BUSCARIDTERERO.NUM_clienteID;
                    MiTablaterceros =
                        dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + EscaparSql(NUM_CLIENTEBUSCAR) + "' and  ESTADO = 'Activo' limit 1 ");
                    if (MiTablaterceros.Rows.Count != 0)
                    {
                        foreach (DataRow dr in MiTablaterceros.Rows)
                        {
                            for (int j = 0; j < MiTablaterceros.Columns.Count; j++)
                            {
                                InfotablaTerceros[0, j] = dr[j].ToString();
                                InfotablaTerceros[1, j] = MiTablaterceros.Columns[j].ColumnName.ToString();
                            }
                        }

                        cargarinfoalformulario(true);
                        CARGARNUEVALISTASendetalle();
                        comprobar_siestallenosloscamposTODOS();
                    }
                }
                else
                {
                    eventoCancelar();
                }
            }
        }
        /// <summary>
        /// eventos de clicks
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToStripMasDocumento_Click(object sender, EventArgs e)
        {
            // AlingresarLinea writes its defaults into whichever grid row holds the current cell.
            AlingresarLinea();
        }
        private void AlingresarLinea()
        {
            // Nothing happens while the add button is hidden, so calls from other places do
            // nothing in that state.
            if (this.ToStripMasDocumento.Visible)
            {
                // Branches are tested in order and the first match wins: Contains is used for
                // 'Ventas Con Listas' and 'Compras', exact equality for every other type, so a
                // detail such as 'Compras X' still lands in the Compras branch. Each branch writes
                // 'Manual' into the tracking cells and '0' into the amount cells; they differ in
                // CLBodMovimiento, CLListasPrecio, the tercero check and whether a warehouse is
                // prefilled.
                if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
                {

                    // Both conditions must hold: a chosen price list other than 'No Definido' and
                    // a non-empty tercero. The non-short-circuit & evaluates both sides, which
                    // changes nothing here because neither side has side effects.
                    if (CbListasprecio.Text != "No Definido" & txNITCC != "")
                    {
                        // Listed sales stamp the selected price list on the line and mark the
                        // stock as leaving ('Salen').
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = CbListasprecio.Text;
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
                        // With POS1 equal to 'SI' the line's warehouse is prefilled with whatever
                        // BuscarUnSoloAlmacen returns, which is an empty string unless it can
                        // settle on exactly one warehouse.
                        if (POS1 == "SI")
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value =
                                BuscarUnSoloAlmacen();
                        }

                    }
                    else
                    {
                        // When a precondition fails, the whole document grid is emptied, not only
                        // the new line, and both the grid and the navigator are rebound to the
                        // cleared source before the message appears.
                        BSdocumento.Clear();
                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                        MessageBox.Show("Escoja primero el cliente o lista de precio no debe ser 'No Definido'");

                    }

                }
                else if (Tipo_Documento_detalle == "Ventas Sin Listas")
                {
                    // Unlisted sales only need a tercero; the price list cell gets 'Manual'
                    // instead of the combo text, and the message still mentions the price list
                    // although only the tercero is checked.
                    if (txNITCC != "")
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
                        if (POS1 == "SI")
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value =
                                BuscarUnSoloAlmacen();
                        }

                    }
                    else
                    {
                        BSdocumento.Clear();
                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                        MessageBox.Show("Escoja primero el cliente o lista de precio no debe ser 'No Definido'");
                    }
                }
                else if (Tipo_Documento_detalle.Contains("Compras"))
                {

                    // Compras lines enter stock ('Entran') and never get a prefilled warehouse,
                    // even when POS1 is 'SI'.
                    if (txNITCC != "")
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
                        BSdocumento.Clear();
                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                        MessageBox.Show("Escoja primero el Tercero'");
                    }

                }
                else if (Tipo_Documento_detalle == "Despachos")
                {
                    // Despachos mark the stock as 'Entran' and copy the selected price list like
                    // the listed sales, but without rejecting 'No Definido'.
                    if (txNITCC != "")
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
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value =
                                BuscarUnSoloAlmacen();
                        }
                    }
                    else
                    {
                        BSdocumento.Clear();
                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                        MessageBox.Show("Escoja primero el Tercero'");
                    }

                }
                else if (Tipo_Documento_detalle == "Ajustes")
                {
                    // Ajustes also mark 'Entran' and prefill the warehouse under POS1 'SI', but
                    // set the price list to 'Manual'.
                    if (txNITCC != "")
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
                        if (POS1 == "SI")
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value =
                                BuscarUnSoloAlmacen();
                        }
                    }
                    else
                    {
                        BSdocumento.Clear();
                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                        MessageBox.Show("Escoja primero el Tercero'");
                    }

                }
                else if (Tipo_Documento_detalle == "Traslados")
                {
                    if (txNITCC != "")
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = "Manual";
                        // Traslados leave the movement direction blank and get no prefilled
                        // warehouse.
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
                        BSdocumento.Clear();
                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                        MessageBox.Show("Escoja primero el Tercero'");
                    }
                }
                else if (Tipo_Documento_detalle == "Sin Afectacion")
                {
                    if (txNITCC != "")
                    {
                        // Sin Afectacion writes 'Manual' into the movement column rather than a
                        // direction, yet still prefills the warehouse under POS1 'SI'.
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
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value =
                                BuscarUnSoloAlmacen();
                        }

                    }
                    else
                    {
                        BSdocumento.Clear();
                        DGDocumento.DataSource = BSdocumento;
                        BNdocumento.BindingSource = BSdocumento;
                        MessageBox.Show("Escoja primero el Tercero'");
                    }
                }
                else if (Tipo_Documento_detalle == "No Definido")
                {
                    // A detail type of 'No Definido' always empties the grid, whether or not a
                    // tercero is set.
                    BSdocumento.Clear();
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;
                    MessageBox.Show("Este Documento no esta Parametrizado...'");


                }
                else
                {
                    // Any other type gets the defaults with no tercero check, and neither
                    // CLBodMovimiento nor the warehouse is written.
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

                // Runs after every branch, including those that just emptied the grid, to check
                // the fields of the row holding the current cell.
                comprobar_siestallenosloscamposdelsoloel_escogido(DGDocumento.CurrentCell.RowIndex);
            }
        }
        /// <summary>
        /// Returns a warehouse name only when the ALMACENES list has exactly one entry, otherwise
        /// an empty string. The user's permission row for this form decides the source: with
        /// CLValores_P 'SI' the vendor's own VP_Almacenes value is returned when the single entry
        /// contains it, otherwise the single listed name itself.
        /// </summary>
        private String BuscarUnSoloAlmacen()
        {

            String AlmacenCerrados = "";
            String LlevaAlmaceenes = "";
            String AlmacenVendedor = "";
            // Reads the current user's permission row for this form, keyed by
            // datosgenerales.usuario and the form name in InfotablaDoc[0, 0].
            string sentenciasent =
                " SELECT T1.Nombre as 'Nombre_Formulario',T1.USUARIO,T1.CLValores_P, T1.VP_Almacenes  FROM  modulospermisos T1  where  T1.USUARIO = '" +
                EscaparSql(datosgenerales.usuario) + "' and T1.Nombre = '" + EscaparSql(InfotablaDoc[0, 0]) + "' ";
            DataTable seleccionentabla = new DataTable();
            seleccionentabla = dbConnect.Select(sentenciasent);
            // If several permission rows come back, the values of the last one are kept; with
            // none, LlevaAlmaceenes stays empty and the else branch below runs.
            for (int i = 0; i < seleccionentabla.Rows.Count; i++)
            {
                LlevaAlmaceenes = (String)seleccionentabla.Rows[i]["CLValores_P"];
                AlmacenVendedor = (String)seleccionentabla.Rows[i]["VP_Almacenes"];
            }

            if (LlevaAlmaceenes == "SI")
            {

                string AlmacenPosi = "";
                // LIKE '%%' matches every non-null name, so this lists all entries of the
                // ALMACENES table in descending name order.
                string sentenciaAlmCerrado =
                    " SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES like '%%' AND NombreTabla = 'ALMACENES'  ORDER BY NOMBRES DESC ";
                string AlmacenUltimo = "";
                DataTable EntablaZa = new DataTable();
                EntablaZa = dbConnect.Select(sentenciaAlmCerrado);
                for (int j = 0; j < EntablaZa.Rows.Count; j++)
                {
                    AlmacenPosi = (String)EntablaZa.Rows[j]["NOMBRES"];

                    // The value stored is the vendor's text, not the listed name: with the single
                    // entry 'ALMACEN NORTE' and VP_Almacenes 'NORTE', the result is 'NORTE'. An
                    // empty VP_Almacenes is contained in every name and gives an empty result.
                    if (AlmacenPosi.Contains(AlmacenVendedor))
                    {
                        AlmacenUltimo = AlmacenVendedor;
                    }
                }

                // Two or more warehouses give an empty result; so does a single entry that does
                // not contain the vendor's warehouse.
                if (EntablaZa.Rows.Count == 1)
                {
                    AlmacenCerrados = AlmacenUltimo;
                }
            }
            else
            {
                string AlmacenP = "";
                string sentenciaAlmCerrado =
                    " SELECT NOMBRES  FROM TablaContenidosDetalles WHERE NOMBRES like '%%' AND NombreTabla = 'ALMACENES'  ORDER BY NOMBRES DESC ";
                DataTable EntablaZa = new DataTable();
                EntablaZa = dbConnect.Select(sentenciaAlmCerrado);
                // Only the last name read is kept, and it is returned only when it is also the
                // only row.
                for (int j = 0; j < EntablaZa.Rows.Count; j++)
                {
                    AlmacenP = (String)EntablaZa.Rows[j]["NOMBRES"];
                }

                if (EntablaZa.Rows.Count == 1)
                {
                    AlmacenCerrados = AlmacenP;
                }
            }

            return AlmacenCerrados;
        }
        private void ToStripMenosDocumento_Click(object sender, EventArgs e)
        {
            // The minus button only rechecks every field of the document; no row is touched here.
            comprobar_siestallenosloscamposTODOS();
        }
        private void DGDocumento_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError keeps the grid from showing its default error dialog, and
            // ThrowException false stops the data error from being raised as an exception.
            e.ThrowException = false;
        }
        private void btnPago_Click(object sender, EventArgs e)
        {
            // Payment needs a reference in txNuRef and bn1 true with bm1 false; in any other state
            // the click does nothing.
            if (txNuRef.Trim() != "")
            {

                if (bn1 & !bm1)
                    pagoinemdiato();
            }
        }
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            // Saving follows exactly the same route and conditions as the payment button.
            if (txNuRef.Trim() != "")
            {
                if (bn1 & !bm1)
                    pagoinemdiato();
            }
        }
        /// <summary>
        /// Opens the payment dialog for the current document and, when it is accepted, stores the
        /// dialog's queries and results on form fields, runs the inserts, offers printing and
        /// resets the screen. A cancelled dialog clears the stored payment fields and leaves the
        /// document on screen.
        /// </summary>
        private void pagoinemdiato()
        {
            // Only documents whose InfotablaDoc[0, 6] is one of these two values can be paid here;
            // any other value just shows a message.
            if (InfotablaDoc[0, 6] == "Pagos Recibidos" || InfotablaDoc[0, 6] == "Pagos Efectuados")
            {
                double valordoc = Convert.ToDouble(txTotal.Text);
                if (valordoc > 0)
                {
                    Formularios.PagoInmediato_Pos PagAnti = new Formularios.PagoInmediato_Pos();
                    PagAnti.NumRefCliente = txNuRef;
                    PagAnti.RecivoEfec = InfotablaDoc[0, 6];
                    PagAnti.DocumentoPago = InfotablaDoc[0, 0];
                    // consecutivoInterno and numerosistema are sent as these literal strings, not
                    // as the document's own numbers.
                    PagAnti.consecutivoInterno = "numerointernoDOC";
                    PagAnti.totaldoc = txTotal.Text;
                    // The table name joins InfotablaDoc columns 2 and 1 with an underscore, so 'A'
                    // and 'B' give 'A_B'; imprsion reads its header row from the same table.
                    PagAnti.tablaFormulario = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                    PagAnti.numerosistema = "numerosistemaDOC";

                    if (PagAnti.ShowDialog() == DialogResult.OK)
                    {
                        string documentoacredito = "NO";
                        // The dialog's results are copied onto form fields before
                        // insertartablareal and insertarTabla run; the cancel branch below resets
                        // the same fields, except RecivoEfec.
                        QueryPagoFinaldoc = PagAnti.QueryPagoFinaldoc;
                        QueryPagoFinaldet = PagAnti.QueryPagoFinaldet;
                        QueryPagoFinalIDCON = PagAnti.QueryPagoFinalIDCON;
                        IDresultadoPago = PagAnti.IDresultado;
                        EstadoDocumentoCartera = PagAnti.EstadoDocumentoCartera;
                        ContarFilasaINgresaPagos = PagAnti.ContarFilasaINgresar;
                        RecivoEfec = PagAnti.RecivoEfec;
                        documentoacredito = PagAnti.documentoaCredito;

                        // The change value returned by the dialog is shown as it arrives, without
                        // formatting.
                        label2.Text = "SU CAMBIO es de: " + PagAnti.ValorConvueltase;

                        // insertartablareal always runs; insertarTabla is skipped when the dialog
                        // reports a credit document ('SI').
                        insertartablareal();
                        if (documentoacredito != "SI")
                            insertarTabla();

                        // Accepting the prompt prints through imprsion and declining opens the
                        // cash drawer instead; either way eventoCancelar runs last.
                        Formularios.IMprimirSiNo NuevaVentanas = new Formularios.IMprimirSiNo();
                        if (NuevaVentanas.ShowDialog() == DialogResult.OK)
                        {
                            imprsion();
                        }
                        else
                        {
                            AbrirCajon();
                        }
                        eventoCancelar();


                    }
                    else
                    {
                        // Clears what a previous accepted payment may have left, so stale queries
                        // are not reused.
                        QueryPagoFinaldoc = "";
                        QueryPagoFinaldet = "";
                        QueryPagoFinalIDCON = "";
                        IDresultadoPago = "";
                        EstadoDocumentoCartera = "";
                        ContarFilasaINgresaPagos = 0;
                    }
                }
            }
            else
                MessageBox.Show("Documento No habilitado para Pago");

        }
        /// <summary>
        /// Prints the saved document identified by txNuRef, the system number and the internal
        /// consecutive. Documents handled by web service open their stored PDF when accepted, or go
        /// to paper when marked as paper; every other document goes to paper through
        /// ImprimirEnPapel.
        /// </summary>
        private void imprsion()
        {
            // Printing needs a reference and bn1 false; in any other state nothing happens.
            if (txNuRef.Trim() != "")
            {
                if (!bn1)
                {
                    string nombreformulario = "", TABLA = "", numerosistema = "", consecutivointerno = "", respuestadian = "",
                        RutaPDFgenerado = "", lineadetalle = "";

                    // Picks the newest header row matching the reference, the system number built
                    // as CbConseSis + '-' + txNumSis ('FE' and '15' give 'FE-15'), and the
                    // internal consecutive. An empty or null AUT_COMENTARIOS comes back as
                    // 'IMPRESA EN PAPEL', one of the two answers handled below.
                    String RespuestasaImprimir =
                        "SELECT if(AUT_COMENTARIOS = '' or AUT_COMENTARIOS IS NULL, 'IMPRESA EN PAPEL'," +
                        "AUT_COMENTARIOS) as 'ACEPTACION DIAN',FC,FCONTABLE,NITCC,NOMBRE," +
                        "CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO," +
                        "CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,FCONTABLE," +
                        "FAC_PROVEE,e_s_p,\te_s_p_obs,manifiesto,obs_mani,LINE_DETALLE" +
                        " FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                        " WHERE NUMERO_DE_REF = '" + EscaparSql(txNuRef) + "' and  NUMERO_SISTEMAS = '" + EscaparSql(CbConseSis.Text) +
                        "-" + EscaparSql(txNumSis.Text) + "' AND CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) +
                        "' ORDER BY FC DESC limit 1 ";
                    DataTable llamartabla = new DataTable();
                    llamartabla = dbConnect.Select(RespuestasaImprimir);
                    // Fields are read only when exactly one row comes back; otherwise they stay
                    // empty strings.
                    if (llamartabla.Rows.Count == 1)
                    {
                        for (int i = 0; i < llamartabla.Rows.Count; i++)
                        {
                            nombreformulario = (String)llamartabla.Rows[i]["DOC_FORMULARIO"];
                            TABLA = (String)llamartabla.Rows[i]["TABLA"];
                            consecutivointerno = (String)llamartabla.Rows[i]["CONSECUTIVO_INTERNO"];
                            respuestadian = (String)llamartabla.Rows[i]["ACEPTACION DIAN"];
                            numerosistema = (String)llamartabla.Rows[i]["NUMERO_SISTEMAS"];
                            lineadetalle = (String)llamartabla.Rows[i]["LINE_DETALLE"];
                        }
                    }

                    // The PDF name is the system number without degree signs, dots or hyphens, so
                    // 'FE-15' becomes FE15.pdf in the downloads folder.
                    RutaPDFgenerado = datosgenerales.dirDescargas + "\\" +
                                      numerosistema.Replace("°", "").Replace(".", "").Replace("-", "") + ".pdf";
                    // The paper width is 273 × 1.5 plus LINE_DETALLE: a LINE_DETALLE of '10' gives
                    // 409.5 + 10 = 419.5. It is passed on as text through ToString, so the decimal
                    // separator follows the current culture.
                    double convierte = 273;
                    double convierancho = Convert.ToDouble(lineadetalle);
                    double anchouanox = ((convierte * 1.5) + (convierancho));
                    // For documents whose InfotablaDoc[0, 30] is 'WebService', the stored answer
                    // decides between opening the PDF, printing on paper or refusing.
                    if (InfotablaDoc[0, 30] == "WebService")
                    {
                        if (respuestadian == "ACEPTADA POR LA DIAN")
                        {
                            // Fetches the newest stored PDF, held as Base64 text, for this form,
                            // internal consecutive and system number; with several rows the loop
                            // keeps the last.
                            string capturarPDFB64 =
                                " select T0.ClPDF  from FAC_ARCHIVOS T0  where " +
                                " T0.CONSECUTIVO_INTERNO = '" + EscaparSql(consecutivointerno) + "' and T0.DOC_FORMULARIO =  '" +
                                EscaparSql(nombreformulario) + "' and T0.NUMERO_SISTEMAS = '" + EscaparSql(numerosistema) +
                                "' ORDER BY T0.FC DESC LIMIT 1 ";
                            DataTable llamards = new DataTable();
                            llamards = dbConnect.Select(capturarPDFB64);
                            String Base64 = "";
                            for (int i = 0; i < llamards.Rows.Count; i++)
                            {
                                Base64 = (String)llamards.Rows[i]["ClPDF"];
                            }

                            // Convert.FromBase64String throws FormatException when the stored text
                            // is not valid Base64.
                            byte[] bytes = Convert.FromBase64String(Base64);
                            ///cuando ya existe el nombre del archivo en descargas se numera
                            if (File.Exists(RutaPDFgenerado))
                            {
                                // With FE15.pdf already present it tries FE15(1).pdf, then
                                // FE15(2).pdf, and so on until a name is free, so earlier
                                // downloads are never overwritten.
                                int i = 0;
                                do
                                {
                                    i++;
                                    RutaPDFgenerado = datosgenerales.dirDescargas + "\\" +
                                                      numerosistema.Replace("°", "").Replace(".", "").Replace("-", "") +
                                                      "(" +
                                                      i.ToString() + ").pdf";
                                } while (File.Exists(RutaPDFgenerado));
                            }

                            ///cuando no existe mira si el nombre existe y descargalo
                            if (!File.Exists(RutaPDFgenerado))
                            {
                                // FileMode.CreateNew refuses to overwrite an existing file; the
                                // loop above has just chosen a name that did not exist.
                                FileStream stream = new FileStream(RutaPDFgenerado, FileMode.CreateNew);
                                System.IO.BinaryWriter writer =
                                    new System.IO.BinaryWriter(stream);
                                writer.Write(bytes, 0, bytes.Length);
                                writer.Close();
                                // Starts a process on the written PDF path; Close only releases
                                // this Process object and leaves the started program running.
                                System.Diagnostics.Process ImpSalida = new System.Diagnostics.Process();
                                ImpSalida.StartInfo.FileName = RutaPDFgenerado;
                                ImpSalida.Start();
                                ImpSalida.Close();
                            }
                        }
                        else if (respuestadian == "IMPRESA EN PAPEL")
                        {
                            // The default printer's name is written into a buffer of capacity
                            // 5000, whose size is passed by ref; on success the paper print goes
                            // to that printer with the computed width.
                            StringBuilder impresora = new StringBuilder(5000);
                            int iva = impresora.Capacity;
                            if (GetDefaultPrinter(impresora, ref iva))
                            {
                                ImprimirEnPapel(false, nombreformulario, TABLA, consecutivointerno,
                                    impresora.ToString().Trim(), anchouanox.ToString());
                            }
                            else
                            {
                                // With no default printer, ImprimirEnPapel gets bprint true, no
                                // printer name and a fixed width of '150' instead of the computed
                                // one.
                                ImprimirEnPapel(true, nombreformulario, TABLA, consecutivointerno, "", "150");
                            }
                        }
                        else
                            MessageBox.Show("No se Puede imprimir, No cumple los requisitos de la Dian");
                    }
                    else
                    {
                        // Documents not handled by web service skip the acceptance check and
                        // always print on paper, with the same fallback when no default printer is
                        // found.
                        StringBuilder impresora = new StringBuilder(5000);
                        int iva = impresora.Capacity;
                        if (GetDefaultPrinter(impresora, ref iva))
                        {
                            ImprimirEnPapel(false, nombreformulario, TABLA, consecutivointerno,
                                impresora.ToString().Trim(), anchouanox.ToString());
                        }
                        else
                        {
                            ImprimirEnPapel(true, nombreformulario, TABLA, consecutivointerno, "", "150");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Creates the print window ReportPersonali and prints through it: to the named printer
        /// (PrintByPrinter), or with bprint through Print. Kept apart from imprsion because
        /// ReportPersonali is WPF, which Mono cannot load, so the rest of imprsion runs there.
        /// </summary>
        private void ImprimirEnPapel(bool bprint, string nombreformulario, string TABLA, string consecutivointerno,
            string impresora, string ancho)
        {
            Zalnotor.ReporteDirectoMK.ReportPersonali ImpSalida;
            ImpSalida = new Zalnotor.ReporteDirectoMK.ReportPersonali(bprint, nombreformulario, TABLA,
                consecutivointerno);
            // imprsion sets bprint only when no default printer was found, and then passes an
            // empty printer name and a width of '150'.
            if (bprint)
                ImpSalida.Print(impresora, ancho);
            else
                ImpSalida.PrintByPrinter(impresora, ancho);
        }
    }
}
