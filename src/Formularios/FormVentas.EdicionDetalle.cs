/*
 * Handles edits to the detail grid DGDocumento. F12 on the reference column builds autocompletion
 * for autotext_var. The end of each cell edit normalizes the typed value or runs a lookup chosen
 * by the column name. In the item, additional or tax mode, reference edits replace the shared
 * infoArticulos array with the lookup result, and hab_llenarcampodata then decides whether the row
 * is filled or deleted. Tipo_Documento_detalle decides when price lists are checked and how the
 * movement column is read. In item mode each edit then mirrors the row's item, retention and tax
 * texts into the info text boxes and the two-row arrays, quantity edits are capped by the balance
 * of the matching DGRelacion row, and every edit ends with comprobar_siestallenosloscampos.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Text box that receives the F12 autocompletion; in the reference column a null value here
        /// makes F12 do nothing.
        /// </summary>
        TextBox autotext_var;

        /// <summary>
        /// Its Text is what CLListasPrecio receives when that cell is left null after an edit.
        /// </summary>
        private ComboBox CbListasprecio;
        /// <summary>
        /// Body box for the selected row's item: cargararticuloSeleccionado copies CLinfoCuerpo
        /// into it and then splits its Lines into row 0 of infoArticulos.
        /// </summary>
        private TextBox txInfoCuerpoArt;
        /// <summary>
        /// Header box for the item: it receives CLinfoCabecera and its Lines go into row 1 of
        /// infoArticulos.
        /// </summary>
        private TextBox txInfoCabeceraArt;
        /// <summary>
        /// Retention body box, fed from CLCuerpoRet, whose Lines go into row 0 of infoRetenciones;
        /// its header partner below receives CLEncabezadoRet and feeds row 1.
        /// </summary>
        private TextBox txInfoCuerpoRet;
        private TextBox txInfoCabeceraRet;
        /// <summary>
        /// Tax body box, fed from CLCuerpoImp into row 0 of infoimpestos; the header box below
        /// receives CLEncabezadoImp and feeds row 1.
        /// </summary>
        private TextBox txInfoCuerpoImp;
        private TextBox txInfoCabeceraImp;
        /// <summary>
        /// Relation grid whose rows are matched to the current document row by reference, relation
        /// id and detail table; seleccionarDataRelacionEditar selects the matches and reads their
        /// balance as a ceiling for CLCantidad.
        /// </summary>
        private DataGridView DGRelacion;
        private DataGridViewTextBoxColumn RLReferencia;
        private DataGridViewTextBoxColumn RLIDrelacion;
        private DataGridViewTextBoxColumn RLTablaDet;
        private DataGridViewTextBoxColumn RLsaldoCantidades;
        /// <summary>
        /// Suggestion list attached to autotext_var on F12; being readonly, the same instance is
        /// cleared and reattached each time suggestions are turned off or on.
        /// </summary>
        readonly AutoCompleteStringCollection sourceArt = new AutoCompleteStringCollection();
        /// <summary>
        /// Read right after cargarAutocompleRefArticulo runs: true attaches sourceArt as
        /// suggestions, while false, or a failure while attaching, disables suggestions and leaves
        /// the flag false.
        /// </summary>
        bool autocomplArt;

        /// <summary>
        /// Mode buttons: RBArticulos or RBaddc send reference edits to Buscarref, RBimp sends them
        /// to Buscaimpuestos, and only RBArticulos refreshes the info boxes and relation selection
        /// after each edit.
        /// </summary>
        private RadioButton RBaddc;
        private RadioButton RBimp;
        private RadioButton RBArticulos;
        /// <summary>
        /// Two-row array with row 0 for body lines and row 1 for header lines, one column per line.
        /// Its column count is taken as Length / Rank, which matches only because the first
        /// dimension is 2: a [2,5] array gives 10 / 2 = 5. Every reference lookup, tax lookups
        /// included, replaces the whole array.
        /// </summary>
        public string[,] infoArticulos;
        /// <summary>
        /// Same two-row layout as infoArticulos, filled from the tax header and body boxes.
        /// </summary>
        public string[,] infoimpestos;
        /// <summary>
        /// Same two-row layout, filled from the retention header and body boxes.
        /// </summary>
        public string[,] infoRetenciones;
        /// <summary>
        /// Document type: a value containing "Ventas Con Listas" or equal to "Despachos" triggers
        /// verificarlistasprecio after reference, price-list and unit-price edits. "Traslados"
        /// turns CLBodMovimiento into a warehouse lookup instead of an in/out choice.
        /// </summary>
        private string Tipo_Documento_detalle;
        /// <summary>
        /// Read right after Buscarref or Buscaimpuestos returns: true fills the row with
        /// llenarArticulo, and false removes the row being edited.
        /// </summary>
        private bool hab_llenarcampodata;

        /// <summary>
        /// Mirrors three sections of one DGDocumento row into the info boxes and arrays: item,
        /// retentions and taxes, in that order and each on its own. A section with usable text
        /// fills its header and body boxes and splits their lines into rows 1 and 0 of its array. A
        /// section without it clears the array and boxes and rewrites its cells. Nothing happens
        /// when the grid has no rows, and indexabuscar must be a valid row index.
        /// </summary>
        private void cargararticuloSeleccionado(int indexabuscar)
        {
            //Manejo de lo que se pone cuando hay variacion en la referencia //

            // Primero vamos a llenar el cabecero y cuerpo de Articulo //

            if (DGDocumento.RowCount != 0)
            {
                // Only a row with a non-empty reference keeps its item text; CLinfoCabecera and
                // CLinfoCuerpo are then read with ToString, so they must hold values.
                if (DGDocumento.Rows[indexabuscar].Cells["CLReferencia"].Value != null)
                {
                    if (DGDocumento.Rows[indexabuscar].Cells["CLReferencia"].Value.ToString() != "")
                    {
                        txInfoCabeceraArt.Text = "";
                        txInfoCuerpoArt.Text = "";
                        txInfoCabeceraArt.Text = DGDocumento.Rows[indexabuscar].Cells["CLinfoCabecera"].Value.ToString();
                        txInfoCuerpoArt.Text = DGDocumento.Rows[indexabuscar].Cells["CLinfoCuerpo"].Value.ToString();

                        int colArreglo = (infoArticulos.Length) / (infoArticulos.Rank);
                        int colBox = txInfoCabeceraArt.Lines.Count();

                        // The header is copied only when the box has exactly one line more than
                        // the array has columns, and that last line is skipped. With 5 columns a
                        // 6-line header fills infoArticulos[1,0] to [1,4]; any other count leaves
                        // row 1 as it was.
                        if (colArreglo == colBox - 1)
                        {
                            for (int i = 0; i < colBox - 1; i++)
                            {
                                infoArticulos[1, i] = txInfoCabeceraArt.Lines[i].ToString();
                            }
                        }

                        int colBox1 = txInfoCuerpoArt.Lines.Count();

                        // The body follows the same one-extra-line rule into row 0; header and
                        // body are checked separately, so one may be copied while the other keeps
                        // its old values.
                        if (colArreglo == colBox1 - 1)
                        {
                            for (int i = 0; i < colBox1 - 1; i++)
                            {
                                infoArticulos[0, i] = txInfoCuerpoArt.Lines[i].ToString();
                            }
                        }
                    }
                    else
                    {
                        // An empty reference sets every element of infoArticulos to null and
                        // blanks both item info cells.
                        Array.Clear(infoArticulos, 0, infoArticulos.Length);
                        txInfoCabeceraArt.Text = "";
                        txInfoCuerpoArt.Text = "";
                        DGDocumento.Rows[indexabuscar].Cells["CLinfoCabecera"].Value = "";
                        DGDocumento.Rows[indexabuscar].Cells["CLinfoCuerpo"].Value = "";

                    }
                }
                else
                {
                    // A null reference is handled the same way as an empty one.
                    Array.Clear(infoArticulos, 0, infoArticulos.Length);
                    txInfoCabeceraArt.Text = "";
                    txInfoCuerpoArt.Text = "";
                    DGDocumento.Rows[indexabuscar].Cells["CLinfoCabecera"].Value = "";
                    DGDocumento.Rows[indexabuscar].Cells["CLinfoCuerpo"].Value = "";

                }

                // Ahora vamos a llenar el cabecero y cuerpo de Retenciones //

                if (DGDocumento.Rows[indexabuscar].Cells["CLretenciones"].Value != null)
                {
                    if (DGDocumento.Rows[indexabuscar].Cells["CLretenciones"].Value.ToString() != "")
                    {
                        // Retention text is shown only when CLretenciones is neither empty nor "No
                        // Definido" and both CLEncabezadoRet and CLCuerpoRet are non-null and
                        // non-empty. Every failing check after the null test leads to the same
                        // reset.
                        if (DGDocumento.Rows[indexabuscar].Cells["CLretenciones"].Value.ToString() != "No Definido")
                        {
                            if (DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value != null)
                            {
                                if (DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value != null)
                                {
                                    if (DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value.ToString() != "")
                                    {
                                        if (DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value.ToString() != "")
                                        {
                                            txInfoCabeceraRet.Text = "";
                                            txInfoCuerpoRet.Text = "";
                                            txInfoCabeceraRet.Text = DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value.ToString();
                                            txInfoCuerpoRet.Text = DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value.ToString();

                                            int colArreglo = (infoRetenciones.Length) / (infoRetenciones.Rank);
                                            int colBox = txInfoCabeceraRet.Lines.Count();

                                            // Unlike the item section, the line count must equal
                                            // the column count exactly. With 3 columns a 3-line
                                            // header fills infoRetenciones[1,0] to [1,2], while a
                                            // 4-line header is not copied.
                                            if (colArreglo == colBox)
                                            {
                                                for (int i = 0; i < colBox; i++)
                                                {
                                                    infoRetenciones[1, i] = txInfoCabeceraRet.Lines[i].ToString();
                                                }
                                            }

                                            int colBox1 = txInfoCuerpoRet.Lines.Count();

                                            // Body lines go to row 0 under the same exact-count
                                            // rule.
                                            if (colArreglo == colBox1)
                                            {
                                                for (int i = 0; i < colBox1; i++)
                                                {
                                                    infoRetenciones[0, i] = txInfoCuerpoRet.Lines[i].ToString();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A failing check clears the array and both boxes and
                                            // stores "No Definido" in both retention cells.
                                            Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                                            txInfoCabeceraRet.Text = "";
                                            txInfoCuerpoRet.Text = "";
                                            DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                                            DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                                        }
                                    }
                                    else
                                    {
                                        Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                                        txInfoCabeceraRet.Text = "";
                                        txInfoCuerpoRet.Text = "";
                                        DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                                        DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                                    }
                                }
                                else
                                {
                                    Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                                    txInfoCabeceraRet.Text = "";
                                    txInfoCuerpoRet.Text = "";
                                    DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                                    DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                                }
                            }
                            else
                            {
                                Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                                txInfoCabeceraRet.Text = "";
                                txInfoCuerpoRet.Text = "";
                                DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                                DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                            }
                        }
                        else
                        {
                            Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                            txInfoCabeceraRet.Text = "";
                            txInfoCuerpoRet.Text = "";
                            DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                            DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                        }
                    }
                    else
                    {
                        Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                        txInfoCabeceraRet.Text = "";
                        txInfoCuerpoRet.Text = "";
                        DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                        DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                    }
                }
                else
                {
                    // Only a null CLretenciones writes empty strings, rather than "No Definido",
                    // into the retention cells.
                    Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                    txInfoCabeceraRet.Text = "";
                    txInfoCuerpoRet.Text = "";
                    DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "";
                    DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "";

                }

                // Ahora vamos a llenar el cabecero y cuerpo de Impuestos //

                if (DGDocumento.Rows[indexabuscar].Cells["CLImpuestos"].Value != null)
                {
                    if (DGDocumento.Rows[indexabuscar].Cells["CLImpuestos"].Value.ToString() != "")
                    {
                        // Taxes follow the retention checks, using CLImpuestos, CLEncabezadoImp
                        // and CLCuerpoImp.
                        if (DGDocumento.Rows[indexabuscar].Cells["CLImpuestos"].Value.ToString() != "No Definido")
                        {
                            if (DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value != null)
                            {
                                if (DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value != null)
                                {
                                    if (DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value.ToString() != "")
                                    {
                                        if (DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value.ToString() != "")
                                        {
                                            txInfoCabeceraImp.Text = "";
                                            txInfoCuerpoImp.Text = "";

                                            txInfoCabeceraImp.Text = DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value.ToString();
                                            txInfoCuerpoImp.Text = DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value.ToString();


                                            int colArreglo = (infoimpestos.Length) / (infoimpestos.Rank);
                                            int colBox = txInfoCabeceraImp.Lines.Count();

                                            // An exact line count is required here too: header
                                            // lines go to row 1 and body lines to row 0 of
                                            // infoimpestos.
                                            if (colArreglo == colBox)
                                            {
                                                for (int i = 0; i < colBox; i++)
                                                {
                                                    infoimpestos[1, i] = txInfoCabeceraImp.Lines[i].ToString();
                                                }
                                            }
                                            int colBox1 = txInfoCuerpoImp.Lines.Count();

                                            if (colArreglo == colBox1)
                                            {
                                                for (int i = 0; i < colBox1; i++)
                                                {
                                                    infoimpestos[0, i] = txInfoCuerpoImp.Lines[i].ToString();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Array.Clear(infoimpestos, 0, infoimpestos.Length);
                                            txInfoCabeceraImp.Text = "";
                                            txInfoCuerpoImp.Text = "";
                                            DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                                            DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                                        }
                                    }
                                    else
                                    {
                                        Array.Clear(infoimpestos, 0, infoimpestos.Length);
                                        txInfoCabeceraImp.Text = "";
                                        txInfoCuerpoImp.Text = "";
                                        DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                                        DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                                    }
                                }
                                else
                                {
                                    Array.Clear(infoimpestos, 0, infoimpestos.Length);
                                    txInfoCabeceraImp.Text = "";
                                    txInfoCuerpoImp.Text = "";
                                    DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                                    DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                                }
                            }
                            else
                            {
                                Array.Clear(infoimpestos, 0, infoimpestos.Length);
                                txInfoCabeceraImp.Text = "";
                                txInfoCuerpoImp.Text = "";
                                DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                                DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                            }
                        }
                        else
                        {
                            Array.Clear(infoimpestos, 0, infoimpestos.Length);
                            txInfoCabeceraImp.Text = "";
                            txInfoCuerpoImp.Text = "";
                            DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                            DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                        }
                    }
                    else
                    {
                        Array.Clear(infoimpestos, 0, infoimpestos.Length);
                        txInfoCabeceraImp.Text = "";
                        txInfoCuerpoImp.Text = "";
                        DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                        DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                    }
                }
                else
                {
                    // Unlike retentions, a null CLImpuestos also writes "No Definido" into both
                    // tax cells.
                    Array.Clear(infoimpestos, 0, infoimpestos.Length);
                    txInfoCabeceraImp.Text = "";
                    txInfoCuerpoImp.Text = "";
                    DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                    DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                }

            }
        }
        /// <summary>
        /// Only F12 is handled. On the reference column it builds suggestions for autotext_var from
        /// its current text; on any other column it turns suggestions off on autotext_var.
        /// </summary>
        private void DGDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                string dgDCampo = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;
                if (dgDCampo == "CLReferencia")
                {
                    if (autotext_var != null)
                    {
                        // At least three characters are needed: "ab" does nothing, while "abc"
                        // runs cargarAutocompleRefArticulo.
                        if (autotext_var.Text.Count() > 2)
                        {
                            cargarAutocompleRefArticulo(autotext_var.Text);
                            // The flag is read only after cargarAutocompleRefArticulo has run with
                            // the typed text.
                            if (autocomplArt)
                            {
                                try
                                {
                                    autotext_var.AutoCompleteCustomSource = sourceArt;
                                    autotext_var.AutoCompleteMode = AutoCompleteMode.Suggest;
                                    autotext_var.AutoCompleteSource = AutoCompleteSource.CustomSource;
                                }
                                catch
                                {
                                    // If attaching the suggestions throws, the list is emptied,
                                    // suggestions are disabled and the typed text is cleared as
                                    // well.
                                    sourceArt.Clear();
                                    autotext_var.AutoCompleteCustomSource = sourceArt;
                                    autotext_var.AutoCompleteMode = AutoCompleteMode.None;
                                    autotext_var.AutoCompleteSource = AutoCompleteSource.None;
                                    autotext_var.Text = "";
                                    autocomplArt = false;
                                }
                            }
                            else
                            {
                                // When the flag is false, the list is emptied and detached but the
                                // typed text is kept.
                                sourceArt.Clear();
                                autotext_var.AutoCompleteCustomSource = sourceArt;
                                autotext_var.AutoCompleteMode = AutoCompleteMode.None;
                                autotext_var.AutoCompleteSource = AutoCompleteSource.None;
                                autocomplArt = false;
                            }
                        }
                    }
                }
                else
                {
                    // F12 on any column other than the reference resets the suggestions on
                    // autotext_var the same way.
                    sourceArt.Clear();
                    autotext_var.AutoCompleteCustomSource = sourceArt;
                    autotext_var.AutoCompleteMode = AutoCompleteMode.None;
                    autotext_var.AutoCompleteSource = AutoCompleteSource.None;
                    autocomplArt = false;
                }

            }
        }
        /// <summary>
        /// Takes the column from DGDocumento.CurrentCell, not from e, and acts on that cell's row.
        /// Each column branch normalizes the typed value or resolves it with a lookup. Afterwards,
        /// in item mode, the row's info sections and the relation selection are refreshed, and
        /// comprobar_siestallenosloscampos runs after every edit.
        /// </summary>
        private void DGDocumento_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string dgDCampo = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;
            //Buscar Articulo
            if (dgDCampo == "CLReferencia")
            {
                // Item and additional modes look the reference up with Buscarref; a null cell is
                // looked up as an empty string.
                if (RBArticulos.Checked == true || RBaddc.Checked == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value != null)
                        infoArticulos = Buscarref(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString());
                    else
                        infoArticulos = Buscarref("");

                    // The flag is read after the lookup. True copies the result into the row and,
                    // for price-list and dispatch documents, checks its price list. False removes
                    // the edited row, and any exception from that removal is ignored.
                    if (hab_llenarcampodata)
                    {
                        llenarArticulo(infoArticulos, DGDocumento.CurrentCell.RowIndex);
                        if (Tipo_Documento_detalle.Contains("Ventas Con Listas") || Tipo_Documento_detalle == "Despachos")
                        {
                            verificarlistasprecio(infoArticulos, DGDocumento.CurrentCell.RowIndex);
                        }
                    }
                    else
                    {
                        try
                        {
                            DGDocumento.Rows.Remove(DGDocumento.CurrentRow);
                        }
                        catch
                        {
                        }
                    }
                }
                // Tax mode uses Buscaimpuestos, stores its result in infoArticulos as well, and
                // fills the row without the price-list check.
                if (RBimp.Checked == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value != null)
                        infoArticulos = Buscaimpuestos(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString());
                    else
                        infoArticulos = Buscaimpuestos("");
                    if (hab_llenarcampodata)
                    {
                        llenarArticulo(infoArticulos, DGDocumento.CurrentCell.RowIndex);
                    }
                    else
                    {
                        try
                        {
                            DGDocumento.Rows.Remove(DGDocumento.CurrentRow);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            if (dgDCampo == "CLBodegaEntrada")
            {
                // The row turns YellowGreen when bn1 is false and bm1 is true; the same test
                // recurs on the accounting class and both cost columns.
                if (!bn1 && bm1)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                }

                // The value is resolved by BusBodega under this column's name, and a null cell
                // becomes an empty string.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value != null)
                    BusBodega(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value.ToString(), "CLBodegaEntrada");
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value = "";
            }

            //Busqueda de clase Contable
            if (dgDCampo == "CLclaseContable")
            {
                if (!bn1 && bm1)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                }

                // Same pattern using BusClasesContables: a null cell becomes an empty string.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLclaseContable"].Value != null)
                {
                    BusClasesContables(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLclaseContable"].Value.ToString(), "CLclaseContable");
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLclaseContable"].Value = "";
                }
            }
            if (dgDCampo == "ClTipoClase")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value != null)
                {
                    // Any value containing an A, in either case, that does not name the class
                    // level becomes the warehouse level.
                    // Anything else, including empty input, defaults to the class level.
                    if ((DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value.ToString().Contains("A") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value.ToString().Contains("a")) && !DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value.ToString().ToLowerInvariant().Contains("clase"))
                    {
                        // For example "almacen" becomes "Nivel de Almacenes". "Nivel de Clase"
                        // contains an a but also "clase", so it stays at the class level. "Nivel
                        // de Almacenes" maps to itself, so editing it again keeps it.
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value = "Nivel de Almacenes";
                    }
                    else
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value.ToString().Contains("C") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value.ToString().Contains("c"))
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value = "Nivel de Clase";
                        }
                        else
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value = "Nivel de Clase";
                        }
                    }
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value = "Nivel de Clase";
                }

            }
            //Busqueda de Listas de Precios
            if (dgDCampo == "CLListasPrecio")
            {
                // A null list cell takes the text of CbListasprecio, and any other value is
                // resolved by BusLista. For price-list and dispatch documents, the shared
                // infoArticulos left by the latest reference lookup is then passed to
                // verificarlistasprecio.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value != null)
                    BusLista(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value.ToString(), "CLListasPrecio");
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = CbListasprecio.Text;
                if (Tipo_Documento_detalle.Contains("Ventas Con Listas") || Tipo_Documento_detalle == "Despachos")
                {
                    verificarlistasprecio(infoArticulos, DGDocumento.CurrentCell.RowIndex);
                }
            }
            if (dgDCampo == "CLListasPrecio")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value != null)
                    BusLista(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value.ToString(), "CLListasPrecio");
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = CbListasprecio.Text;
                if (Tipo_Documento_detalle.Contains("Ventas Con Listas") || Tipo_Documento_detalle == "Despachos")
                {
                    verificarlistasprecio(infoArticulos, DGDocumento.CurrentCell.RowIndex);
                }
            }

            //Busqueda de Bodega
            if (dgDCampo == "CLBodMovimiento")
            {
                // Outside transfers the movement cell is normalized to "Entran" or "Salen"; in
                // transfers it names a warehouse that BusBodega resolves.
                if (Tipo_Documento_detalle != "Traslados")
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value != null)
                    {
                        // Worked cases: "e" or "Entran" give "Entran". "Salen" has an e but also
                        // contains "salen", so it falls through to the S test and stays "Salen".
                        // "s" gives "Salen", and "x" or a null cell gives "Entran".
                        if ((DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString().Contains("E") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString().Contains("e")) && !DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString().ToLowerInvariant().Contains("salen"))
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Entran";
                        }
                        else
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString().Contains("S") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString().Contains("s"))
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Salen";
                            }
                            else
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Entran";
                            }
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Entran";
                    }
                }
                else
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value != null)
                        BusBodega(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString(), "CLBodMovimiento");
                    else
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "";
                }
            }

            //Busqueda del Precio Sin Impuestos
            if (dgDCampo == "CLprecioUnisin")
            {
                // A null or empty unit price is left untouched.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value.ToString() != "")
                    {
                        string pretext = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value.ToString();
                        if (pretext == "") pretext = "$ 0";
                        pretext = pretext.Replace("$", "");
                        pretext = pretext.Replace(" ", "");
                        pretext = pretext.Replace("%", "");
                        try
                        {
                            double varConvert = Convert.ToDouble(pretext);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = varConvert.ToString("N");
                            // The price-list check runs only after a successful parse.
                            if (Tipo_Documento_detalle.Contains("Ventas Con Listas") || Tipo_Documento_detalle == "Despachos")
                            {
                                verificarlistasprecio(infoArticulos, DGDocumento.CurrentCell.RowIndex);
                            }
                        }
                        catch
                        {
                            // Text that still fails to parse, such as "abc", becomes "0", and no
                            // list check runs.
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = "0";
                        }
                    }
                }
            }

            //Busqueda del precioCostoavg
            if (dgDCampo == "CLPrecioCostoAVG")
            {
                if (!bn1 && bm1)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                }

                // Average cost is cleaned and shown in "N" format like the unit price, with "0" on
                // failure and no list check.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoAVG"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoAVG"].Value.ToString() != "")
                    {
                        string pretext = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoAVG"].Value.ToString();
                        if (pretext == "") pretext = "$ 0";
                        pretext = pretext.Replace("$", "");
                        pretext = pretext.Replace(" ", "");
                        pretext = pretext.Replace("%", "");
                        try
                        {
                            double varConvert = Convert.ToDouble(pretext);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoAVG"].Value = varConvert.ToString("N");
                        }
                        catch
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoAVG"].Value = "0";
                        }
                    }
                }
            }

            //Busqueda del precio prediccion Last
            if (dgDCampo == "CLPrecioCostoLAST")
            {
                if (!bn1 && bm1)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                }

                // Last cost uses the same cleaning, "N" formatting and "0" fallback.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoLAST"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoLAST"].Value.ToString() != "")
                    {
                        string pretext = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoLAST"].Value.ToString();
                        if (pretext == "") pretext = "$ 0";
                        pretext = pretext.Replace("$", "");
                        pretext = pretext.Replace(" ", "");
                        pretext = pretext.Replace("%", "");
                        try
                        {
                            double varConvert = Convert.ToDouble(pretext);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoLAST"].Value = varConvert.ToString("N");
                        }
                        catch
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoLAST"].Value = "0";
                        }
                    }
                }
            }

            //Busqueda de la cantidad 
            if (dgDCampo == "CLCantidad")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value.ToString() != "")
                    {
                        // Quantities use the same cleaning but are shown in "F" format, with no
                        // group separators: "$ 12" becomes "12.00" under a dot-decimal culture.
                        string pretext = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value.ToString();
                        if (pretext == "") pretext = "$ 0";
                        pretext = pretext.Replace("$", "");
                        pretext = pretext.Replace(" ", "");
                        pretext = pretext.Replace("%", "");
                        double cantidad = 0;
                        try
                        {
                            cantidad = Convert.ToDouble(pretext);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = cantidad.ToString("F");
                        }
                        catch
                        {
                            // On failure the cell becomes "0" and cantidad stays 0, and that 0 is
                            // still passed to the relation check.
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = "0";
                        }
                        // The parsed amount is checked against the matching relation balance,
                        // which may lower CLCantidad again.
                        seleccionarDataRelacionEditar(cantidad);
                    }
                }
            }

            // In item mode the row's info sections are reloaded, with any exception from that
            // ignored, and then seleccionarDataRelacion runs.
            if (RBArticulos.Checked == true)
            {
                try
                {
                    cargararticuloSeleccionado(DGDocumento.CurrentCell.RowIndex);
                }
                catch { }
                seleccionarDataRelacion();
            }
            // Runs after every cell edit, whatever the column or mode.
            comprobar_siestallenosloscampos();
        }
        /// <summary>
        /// Walks DGRelacion, selecting each row whose reference, relation id and detail table all
        /// equal those of the current DGDocumento row and deselecting the rest. For each match,
        /// monto is subtracted from RLsaldoCantidades, and a negative result lowers CLCantidad to
        /// the balance. With balance 10, monto 12 gives -2 and the cell becomes "10.00"; monto 8
        /// leaves 2 and the cell unchanged.
        /// </summary>
        private void seleccionarDataRelacionEditar(double monto)
        {
            // An empty relation grid leaves the quantity and the selection as they are.
            if (DGRelacion.RowCount != 0)
            {
                foreach (DataGridViewRow renglon in DGRelacion.Rows)
                {
                    // The key cells are compared as strings, so "5" and "5.0" do not match.
                    if (DGRelacion.Rows[renglon.Index].Cells["RLReferencia"].Value.ToString() == DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString())
                    {
                        if (DGRelacion.Rows[renglon.Index].Cells["RLIDrelacion"].Value.ToString() == DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value.ToString())
                        {
                            if (DGRelacion.Rows[renglon.Index].Cells["RLTablaDet"].Value.ToString() == DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value.ToString())
                            {
                                double cantidadrestante = 0;
                                string pretext = "";
                                double cantidadsaldoactual = 0;
                                string pretext1 = "";
                                double cantidadactual = 0;

                                pretext = DGRelacion.Rows[renglon.Index].Cells["RLsaldoCantidades"].Value.ToString();
                                cantidadsaldoactual = Convert.ToDouble(pretext);

                                pretext1 = monto.ToString();
                                cantidadactual = Convert.ToDouble(pretext1);
                                cantidadrestante = cantidadsaldoactual - cantidadactual;

                                // A remaining amount of zero or more keeps the typed quantity.
                                if (cantidadrestante >= 0)
                                {
                                }
                                else
                                {
                                    // The capped quantity is written in "N" format, unlike the "F"
                                    // format used when a quantity is typed.
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = cantidadsaldoactual.ToString("N");
                                }
                                // A matching row is selected whether or not the quantity was
                                // capped; several matching rows are all selected, and each is
                                // checked against monto in turn.
                                renglon.Selected = true;
                            }
                            else
                            {
                                renglon.Selected = false;
                            }
                        }
                        else
                        {
                            renglon.Selected = false;
                        }
                    }
                    else
                    {
                        renglon.Selected = false;
                    }
                }
            }
        }
    }
}
