/*
 * Keeps the detail grid of a sales or inventory document in step with its header. It reapplies
 * price list and stock movement values to each row by document type, fills header controls from a
 * third-party lookup table, maps price list names to ids, and proposes the next system consecutive
 * number from the database. It also manages the grid's shared editing TextBox, attaching key
 * handlers and switching autocomplete per column, and selects relation rows that match the clicked
 * document row. The methods share form-level state: infoArticulos, which is filled before
 * verificarlistasprecio runs, the sourceArt list with the autocomplArt and autocomplBod flags,
 * autotext_var, lista_precioID and NumeroaSumarConsecutivo.
 */
#region 

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

#endregion

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Reapplies the selected price list and the stock movement direction to every detail row,
        /// chosen by Tipo_Documento_detalle. For price-list sales it also splits the row's two info
        /// cells into lines, copies them into infoArticulos and passes the row to
        /// verificarlistasprecio. When the price list is "No Definido" or no NIT/CC is entered, all
        /// detail rows are dropped instead.
        /// </summary>
        private void CARGARNUEVALISTASendetalle()
        {
            // An empty grid is left alone, and in that case the clearing branch below does not run
            // either.
            if (DGDocumento.RowCount != 0)
            {
                // The single & evaluates both sides. The foreach is this if's whole body, so the
                // else further down belongs to this test.
                if (CbListasprecio.Text != "No Definido" & txNITCC.Text != "")
                    foreach (DataGridViewRow row in DGDocumento.Rows)
                    {
                        // Contains, not equality, so any document type whose name includes this
                        // phrase takes the price-list path. The type checks below are separate ifs
                        // rather than an else chain, and a type that matches none of them leaves
                        // the row's cells untouched.
                        if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
                        {
                            // The price list cell is overwritten first, so the null and "Manual"
                            // checks further down test the combo's current text: choosing a list
                            // named "Manual" skips verification for every row.
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = CbListasprecio.Text;
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "Salen";

                            // Each nested check guards the next ToString call; a null or empty
                            // reference, list or info cell skips verification for that row only.
                            if (DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value != null)
                            {
                                if (DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString() != "")
                                {
                                    if (DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value != null)
                                    {
                                        if (DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value.ToString() !=
                                            "Manual")
                                        {
                                            if (DGDocumento.Rows[row.Index].Cells["CLinfoCabecera"].Value != null)
                                            {
                                                if (DGDocumento.Rows[row.Index].Cells["CLinfoCabecera"].Value
                                                        .ToString() != "")
                                                {
                                                    if (DGDocumento.Rows[row.Index].Cells["CLinfoCuerpo"].Value != null)
                                                    {
                                                        if (DGDocumento.Rows[row.Index].Cells["CLinfoCuerpo"].Value
                                                                .ToString() != "")
                                                        {
                                                            // For a two-dimensional array Rank is 2, so Length /
                                                            // Rank gives the second dimension when the first has
                                                            // exactly two rows; e.g. a [2,10] array has Length
                                                            // 20, giving dim2 = 10.
                                                            var dim2 = infoArticulos.Length / infoArticulos.Rank;

                                                            txInfoCabeceraArt.Text = "";
                                                            txInfoCuerpoArt.Text = "";
                                                            // The two TextBoxes are used here to split the cell
                                                            // text into lines through their Lines property.
                                                            txInfoCabeceraArt.Text = DGDocumento.Rows[row.Index]
                                                                .Cells["CLinfoCabecera"].Value.ToString();
                                                            txInfoCuerpoArt.Text = DGDocumento.Rows[row.Index]
                                                                .Cells["CLinfoCuerpo"].Value.ToString();
                                                            var k1 = txInfoCabeceraArt.Lines.Count();


                                                            if (dim2 == k1 - 1)
                                                            {
                                                                for (var k = 0; k < k1 - 1; k++)
                                                                    infoArticulos[1, k] = txInfoCabeceraArt.Lines[k];
                                                            }

                                                            // Same rule for the body text, whose lines go into
                                                            // row 0.
                                                            var k2 = txInfoCuerpoArt.Lines.Count();

                                                            if (dim2 == k2 - 1)
                                                            {
                                                                for (var k = 0; k < k2 - 1; k++)
                                                                    infoArticulos[0, k] = txInfoCuerpoArt.Lines[k];
                                                            }

                                                            // Verification runs only when both texts had the
                                                            // expected line count, so a row with a mismatched
                                                            // count is skipped rather than checked against
                                                            // values left from a previous row.
                                                            if (dim2 == k1 - 1 && dim2 == k2 - 1)
                                                                verificarlistasprecio(infoArticulos, row.Index);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        } // Ventas...

                        // The remaining types set a fixed list value of "Manual" or empty and a
                        // movement of "Salen", "Entran", "Manual" or empty; among them only the
                        // "Compras" check uses Contains.
                        if (Tipo_Documento_detalle == "Ventas Sin Listas")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "Salen";
                        } // Ventas sin Listas...
                        if (Tipo_Documento_detalle.Contains("Compras"))
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "Entran";
                        } // Compras...
                        if (Tipo_Documento_detalle == "Despachos")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "Salen";
                        } // Despachos...
                        if (Tipo_Documento_detalle == "Ajustes")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "";
                        } // Ajustes...
                        if (Tipo_Documento_detalle == "Traslados")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "";
                        } // Traslados...

                        if (Tipo_Documento_detalle == "Sin Afectacion")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "Manual";
                        } // Sin Afectacion...

                        // "No Definido" blanks both cells rather than leaving the old values.
                        if (Tipo_Documento_detalle == "No Definido")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "";
                        } // Sin Detalle...
                    }
                else
                {
                    // Clearing the binding source removes every detail row; the grid and its
                    // navigator are then pointed at the same emptied source again.
                    BSdocumento.Clear();
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;
                }
            }
        }

        /// <summary>
        /// Same pass as the method above with one difference: verificarlistasprecio is called for
        /// every row that reaches the innermost check, whether or not the line counts matched.
        /// </summary>
        private void CARGARNUEVALISTAS_ctualizar()
        {
            if (DGDocumento.RowCount != 0)
            {
                if (CbListasprecio.Text != "No Definido" & txNITCC.Text != "")
                    foreach (DataGridViewRow row in DGDocumento.Rows)
                    {
                        if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = CbListasprecio.Text;
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "Salen";

                            if (DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value != null)
                            {
                                if (DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString() != "")
                                {
                                    if (DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value != null)
                                    {
                                        if (DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value.ToString() !=
                                            "Manual")
                                        {
                                            if (DGDocumento.Rows[row.Index].Cells["CLinfoCabecera"].Value != null)
                                            {
                                                if (DGDocumento.Rows[row.Index].Cells["CLinfoCabecera"].Value
                                                        .ToString() != "")
                                                {
                                                    if (DGDocumento.Rows[row.Index].Cells["CLinfoCuerpo"].Value != null)
                                                    {
                                                        if (DGDocumento.Rows[row.Index].Cells["CLinfoCuerpo"].Value
                                                                .ToString() != "")
                                                        {
                                                            var dim2 = infoArticulos.Length / infoArticulos.Rank;

                                                            txInfoCabeceraArt.Text = "";
                                                            txInfoCuerpoArt.Text = "";
                                                            txInfoCabeceraArt.Text = DGDocumento.Rows[row.Index]
                                                                .Cells["CLinfoCabecera"].Value.ToString();
                                                            txInfoCuerpoArt.Text = DGDocumento.Rows[row.Index]
                                                                .Cells["CLinfoCuerpo"].Value.ToString();
                                                            var k1 = txInfoCabeceraArt.Lines.Count();


                                                            if (dim2 == k1 - 1)
                                                            {
                                                                for (var k = 0; k < k1 - 1; k++)
                                                                    infoArticulos[1, k] = txInfoCabeceraArt.Lines[k];
                                                            }

                                                            var k2 = txInfoCuerpoArt.Lines.Count();

                                                            if (dim2 == k2 - 1)
                                                            {
                                                                for (var k = 0; k < k2 - 1; k++)
                                                                    infoArticulos[0, k] = txInfoCuerpoArt.Lines[k];
                                                            }

                                                            // This call is not gated on the line counts, so when
                                                            // neither count matched, infoArticulos still holds
                                                            // what an earlier row or call left in it.
                                                            verificarlistasprecio(infoArticulos, row.Index);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        } // Ventas...

                        if (Tipo_Documento_detalle == "Ventas Sin Listas")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "Salen";
                        } // Ventas sin Listas...
                        if (Tipo_Documento_detalle.Contains("Compras"))
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "Entran";
                        } // Compras...
                        if (Tipo_Documento_detalle == "Despachos")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "Salen";
                        } // Despachos...
                        if (Tipo_Documento_detalle == "Ajustes")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "";
                        } // Ajustes...
                        if (Tipo_Documento_detalle == "Traslados")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "";
                        } // Traslados...

                        if (Tipo_Documento_detalle == "Sin Afectacion")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "Manual";
                        } // Sin Afectacion...

                        if (Tipo_Documento_detalle == "No Definido")
                        {
                            DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value = "";
                            DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value = "";
                        } // Sin Detalle...
                    }
                else
                {
                    // Same clearing as above, taken when the list is "No Definido" or the NIT/CC
                    // box is empty.
                    BSdocumento.Clear();
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;
                }
            }
        }

        #region funciones del menu: guardar, cancelar, actualizar, redireccioanr según el formulario abierto
        /// <summary>
        /// The chained assignment runs right to left, so textForm, the form's title and the label
        /// all receive the toolbar combo's text before llamartablaComportamiento and then
        /// eventoCancelar run.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            LBtext.Text = Text = textForm = TSCtipoDocumento.Text;
            llamartablaComportamiento();
            eventoCancelar();
        }
        #endregion

        #region cargarinfoalformulario

        /// <summary>
        /// Copies one third-party record into the header controls. InfotablaTerceros is read as
        /// pairs: row 1 holds a field name and row 0 the value at the same index. With llenarNITCC
        /// false the NIT/CC box keeps its current text.
        /// </summary>
        private void cargarinfoalformulario(bool llenarNITCC)
        {
            // Only the first 58 slots are scanned, so the array needs at least 58 columns; any
            // field names past that are ignored.
            for (var i = 0; i < 58; i++)
            {
                if (llenarNITCC)
                    if (InfotablaTerceros[1, i] == "NITCC")
                        txNITCC.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "NOMBRES")
                    txNombre.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "PC")
                    txPerContac.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "NUMERO_DE_REF")
                    txNuRef.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "MONEDA") txMoneda.Text = InfotablaTerceros[0, i];

                // The assigned user is shown only if it is one of the combo's items; otherwise the
                // combo shows "No Definido".
                if (InfotablaTerceros[1, i] == "UASIGNADO")
                {
                    if (CbComercial.Items.Contains(InfotablaTerceros[0, i]))
                        CbComercial.Text = InfotablaTerceros[0, i];
                    else
                        CbComercial.Text = "No Definido";
                }

                // The stored value is a price list id; it is looked up in row 0 of
                // InfotablaListasPrecio and the matching name from row 1 goes into the combo.
                if (InfotablaTerceros[1, i] == "LISTAS_DE_PRECIO")
                    if (InfotablaTerceros[0, i] != "No Definido")
                    {
                        // Only 12 lists are searched and the loop does not stop at a hit, so a
                        // later duplicate id wins; if no id matches, the combo text is left
                        // unchanged.
                        for (var k = 0; k < 12; k++)
                            if (InfotablaTerceros[0, i] == InfotablaListasPrecio[0, k])
                                CbListasprecio.Text = InfotablaListasPrecio[1, k];
                    }
                    else
                    {
                        // lista_precioID is set only on this branch; when a list is found above,
                        // this method does not touch it.
                        lista_precioID = "No Definido";
                        CbListasprecio.Text = "No Definido";
                    }
            }

            // Runs once, after every field has been copied.
            cargarTablaRIG("Vincular");
        }

        #endregion

        #region listas deprecios

        /// <summary>
        /// Maps the chosen price list name back to its id in row 0 of InfotablaListasPrecio, the
        /// reverse of the lookup in cargarinfoalformulario.
        /// </summary>
        private void CbListasprecio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbListasprecio.Text != "No Definido")
            {
                // Same 12-entry scan with the last match winning; a name not in the table leaves
                // lista_precioID at its previous value.
                for (var k = 0; k < 12; k++)
                    if (CbListasprecio.Text == InfotablaListasPrecio[1, k])
                        lista_precioID = InfotablaListasPrecio[0, k];
            }
            else
            {
                lista_precioID = "No Definido";
            }
        }

        #endregion

        #region consecutivos sistemas

        private void CbConseSis_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarConsistemas();
        }


        /// <summary>
        /// Proposes the next system consecutive number for the selected prefix and writes it to
        /// txNumSis, or blanks the box and reports an error through pasado when the result is 0.
        /// </summary>
        private void cargarConsistemas()
        {
            // Stays 0 when the query returns no rows; 0 is the value that marks failure further
            // down.
            double numeroconsecutivo = 0;
            // A blank or "No Definido" selection only empties the number box, with no query and no
            // message.
            if (CbConseSis.Text != "" & CbConseSis.Text != "No Definido")
            {
                var MiTablax = new DataTable();
                // The table name is built from two entries of InfotablaDoc joined by an
                // underscore, and the prefix is escaped with MySqlHelper.EscapeString. IFNULL
                // turns a missing maximum into '0', so the query returns 1 when no document with
                // this prefix exists yet.
                var ConsultaConsecutivos = "(SELECT (ifnull(MAX(CONSECUTIVO_SISTEMAS),'0')+1) as 'NUMERO_SISTEMAS' " +
                                           "FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] +
                                           " WHERE PREFIJO = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "'  )";

                MiTablax = dbConnect.Select(ConsultaConsecutivos);
                if (MiTablax.Rows.Count != 0)
                {
                    foreach (DataRow row in MiTablax.Rows)
                    {
                        // This is an unboxing cast: the column must come back as a double or it
                        // throws InvalidCastException. The aggregate query yields a single row, so
                        // Rows[0] is read.
                        numeroconsecutivo = (double)MiTablax.Rows[0]["NUMERO_SISTEMAS"];

                        // The configured range is found by comparing the combo text with SUFIJO.
                        // If no range row matches, the query value is used unchanged.
                        foreach (DataRow row2 in MiTablaConsecutivos.Rows)
                            if (CbConseSis.Text == row2["SUFIJO"].ToString())
                            {
                                // NUMERO is treated as the start of the range and NUMERO_LIMITE as
                                // its upper bound; both must be stored as int or these casts
                                // throw.
                                var NumeroConsec = (int)row2["NUMERO"];
                                var NumeroConsecLi = (int)row2["NUMERO_LIMITE"];
                                // Only when the query value is 1 and the start is above 1 is the
                                // start recorded in NumeroaSumarConsecutivo; any larger value sets
                                // it to "0". With value 1 and NUMERO of 1 or less it keeps its
                                // earlier value.
                                if (numeroconsecutivo == 1)
                                {
                                    if (numeroconsecutivo < NumeroConsec)
                                        NumeroaSumarConsecutivo = Convert.ToString((int)row2["NUMERO"]);
                                }
                                else
                                {
                                    NumeroaSumarConsecutivo = "0";
                                }

                                // While the value is below the start, the start is added as an
                                // offset: with no documents (value 1) and NUMERO 100 the result is
                                // 101; with a stored maximum of 5 (value 6) it is 106. The limit
                                // is not compared on this branch.
                                if (NumeroConsec > numeroconsecutivo)
                                {
                                    numeroconsecutivo += NumeroConsec;
                                }
                                else
                                {
                                    // Once the value has reached the start it is kept as is up to
                                    // the limit: with a limit of 500 and a stored maximum of 500,
                                    // the value 501 becomes 0, which blanks the box and raises the
                                    // error below.
                                    if (numeroconsecutivo <= NumeroConsecLi)
                                        numeroconsecutivo += 0;
                                    else
                                        numeroconsecutivo = 0;
                                }
                            }
                    }

                    if (numeroconsecutivo != 0)
                        txNumSis.Text = Convert.ToString(numeroconsecutivo);
                    else txNumSis.Text = "";
                }
                else
                {
                    txNumSis.Text = "";
                }

                // The failure message is sent whenever the value ended at 0, whether from no rows
                // or from passing the limit; otherwise pasado receives an empty message.
                if (numeroconsecutivo == 0)
                    pasado("Error No se ha asigando el tipo de Consecutivo o Se ha superado el Numero Limite", false, "",
                        "", "");
                else
                    pasado("", false, "", "", "");
            }

            else txNumSis.Text = "";
        }
        #endregion

        #region edicion de los celdas del documento

        private void DGDocumento_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (DGDocumento.RowCount != 0)
            {
                var columnaedit = DGDocumento.Columns[e.ColumnIndex].Name;
                if (columnaedit == "CLCantidad")
                {
                }
            }
        }


        private void DGDocumento_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        #region funciones que cargan los autompletados en la cuadricucla
        /// <summary>
        /// Fills sourceArt with up to five article codes that contain the typed text anywhere; a
        /// null text is searched as empty, which matches any code. Results are appended to the
        /// list, which is emptied in DGDocumento_EditingControlShowing, and autocomplArt records
        /// whether any came back. The (string) cast throws if a code is NULL.
        /// </summary>
        private void cargarAutocompleRefArticulo(string Textoabuscar)
        {
            var dt = new DataTable();
            var ConsultaCart = "SELECT CODIGO_ARTICULO FROM  ARTICULOS  where CODIGO_ARTICULO Like '%" +
                               MySqlHelper.EscapeString(Textoabuscar ?? "") + "%' limit 5 ";

            dt = dbConnect.Select(ConsultaCart);
            if (dt.Rows.Count != 0)
            {
                for (var i = 0; i < dt.Rows.Count; i++)
                    sourceArt.Add((string)dt.Rows[i]["CODIGO_ARTICULO"]);
                autocomplArt = true;
            }
            else
            {
                autocomplArt = false;
            }
        }

        /// <summary>
        /// Same search over NOMBRES in TablaContenidosDetalles, also limited to five rows. The
        /// names go into sourceArt, the same list used for article codes, while autocomplBod
        /// records whether any came back.
        /// </summary>
        private void cargarAutocompleRefBodegas(string Textoabuscar)
        {
            var dt = new DataTable();
            var ConsultaCart = "SELECT NOMBRES FROM  TablaContenidosDetalles  where NOMBRES Like '%" +
                               MySqlHelper.EscapeString(Textoabuscar ?? "") +
                               "%' limit 5 ";

            dt = dbConnect.Select(ConsultaCart);
            if (dt.Rows.Count != 0)
            {
                for (var i = 0; i < dt.Rows.Count; i++)
                    sourceArt.Add((string)dt.Rows[i]["NOMBRES"]);
                autocomplBod = true;
            }
            else
            {
                autocomplBod = false;
            }
        }
        #endregion

        /// <summary>
        /// DataGridView reuses one editing TextBox for its text columns, so settings made for one
        /// column stay on it for the next. This handler attaches key handlers when the reference,
        /// warehouse or quantity column starts editing and switches autocomplete off when another
        /// column does.
        /// </summary>
        private void DGDocumento_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (DGDocumento.RowCount != 0)
            {
                // The event args carry no column, so the current cell's column decides the
                // branches; a current cell must exist.
                var columna = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;

                if (columna == "CLReferencia")
                {
                    if (e.Control is TextBox t)
                    {
                        autotext_var = t;
                        // Removing before adding keeps the handler from being attached twice to
                        // the reused TextBox.
                        autotext_var.KeyDown -= DGDocumento_KeyDown;
                        autotext_var.KeyDown += DGDocumento_KeyDown;
                    }
                }
                else
                {
                    // Leaving the reference column with suggestions active empties sourceArt and
                    // turns autocomplete off on the remembered TextBox, so article codes are not
                    // offered in other columns.
                    if (autocomplArt)
                    {
                        sourceArt.Clear();
                        autotext_var.AutoCompleteCustomSource = sourceArt;
                        autotext_var.AutoCompleteMode = AutoCompleteMode.None;
                        autotext_var.AutoCompleteSource = AutoCompleteSource.None;
                        autocomplArt = false;
                    }
                }

                // For the warehouse column the editing TextBox is remembered and given the KeyDown
                // handler.
                if (columna == "CLBodegaEntrada")
                {
                    if (e.Control is TextBox o)
                    {
                        autotext_var = o;
                        autotext_var.KeyDown += DGDocumento_KeyDown;
                    }
                }
                else
                {
                    // Mirrors the reset above for warehouse suggestions, using sourceBod. This
                    // else also runs while the reference column is edited, so that column starts
                    // with warehouse suggestions off.
                    if (autocomplBod)
                    {
                        sourceBod.Clear();
                        autotext_var.AutoCompleteCustomSource = sourceBod;
                        autotext_var.AutoCompleteMode = AutoCompleteMode.None;
                        autotext_var.AutoCompleteSource = AutoCompleteSource.None;
                        autocomplBod = false;
                    }
                }

                // The quantity column gets the key filter below, with the same remove-then-add
                // step.
                if (columna == "CLCantidad")
                    if (e.Control is TextBox g)
                    {
                        g.KeyPress -= DGDocumento_KeyPress;
                        g.KeyPress += DGDocumento_KeyPress;
                    }
            }
        }

        #endregion

        #region funcion que permite solo escribir numeros en decimal en los cuadros de texto de la cuadricula de documento
        /// <summary>
        /// Limits typing in the quantity cell to digits, '.', ',', backspace and the character
        /// converted from Keys.EraseEof; setting Handled to true discards every other key.
        /// Separators are not counted, so more than one can be typed.
        /// </summary>
        private void DGDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            var columna = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;

            // The handler stays on the shared editing TextBox after quantity editing ends, and
            // this check keeps it from filtering keys in other columns.
            if (columna == "CLCantidad")
            {
                if (char.IsDigit(e.KeyChar))
                    e.Handled = false;
                else if (e.KeyChar == '.')
                    e.Handled = false;
                else if (e.KeyChar == ',')
                    e.Handled = false;
                else if (e.KeyChar == Convert.ToChar(Keys.Back)) //if 'Backspace'
                    e.Handled = false;
                else if (e.KeyChar == Convert.ToChar(Keys.EraseEof))
                    e.Handled = false;
                else e.Handled = true;
            }
        }
        #endregion

        private void DGDocumento_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #region evento de la seleccion de la cuadricula de las celdas. su correspondiente carga en la cuadricula de realcion
        /// <summary>
        /// Acts only when RBArticulos is checked: it loads the article of the current row first and
        /// then selects the matching relation rows.
        /// </summary>
        private void DGDocumento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (RBArticulos.Checked)
            {
                cargararticuloSeleccionado(DGDocumento.CurrentCell.RowIndex);
                seleccionarDataRelacion();
            }
        } //end cellClick

        /// <summary>
        /// Selects the relation rows whose reference, relation id and detail table all match the
        /// current document row. Every other row is deselected. Any null cell among the compared
        /// cells is read as empty text.
        /// </summary>
        private void seleccionarDataRelacion()
        {
            // DGDocumento.CurrentCell is read in every comparison, so the document grid must have
            // a current cell.
            if (DGRelacion.RowCount != 0)
                foreach (DataGridViewRow rowrelacion in DGRelacion.Rows)
                    if (Convert.ToString(DGRelacion.Rows[rowrelacion.Index].Cells["RLReferencia"].Value) ==
                        Convert.ToString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value))
                    {
                        if (Convert.ToString(DGRelacion.Rows[rowrelacion.Index].Cells["RLIDrelacion"].Value) ==
                            Convert.ToString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value))
                        {
                            if (Convert.ToString(DGRelacion.Rows[rowrelacion.Index].Cells["RLTablaDet"].Value) ==
                                Convert.ToString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value))
                            {
                                var columnaInOf = 0;
                                var columnaOf = DGRelacion.ColumnCount - DGDocumento.CurrentCell.ColumnIndex;

                                if (columnaOf >= 0)
                                    columnaInOf = DGRelacion.CurrentCell.ColumnIndex;
                                else
                                    columnaInOf = DGRelacion.ColumnCount;

                                // Rows are marked one at a time, so several relation rows end up
                                // selected when several match.
                                rowrelacion.Selected = true;
                            }
                            else
                            {
                                rowrelacion.Selected = false;
                            }
                        }
                        else
                        {
                            rowrelacion.Selected = false;
                        }
                    }
                    else
                    {
                        rowrelacion.Selected = false;
                    }
        }
        #endregion
    } //end class 
}
