/*
 * Drives the editing and saving of a movement document on this form. It proposes the next system
 * consecutive for the prefix picked in CbConseSis, cleans up and resolves each DGDocumento cell
 * when its edit ends, and runs a chain of checks before anything is saved. The cell lookups share
 * one pattern: a lookup-table query that returns exactly one row is written straight into the
 * cell; otherwise a SistemasBusquedasSimple picker opens with the typed text, and the picker's
 * choice is read back from the database. The payment cells depend on each other: the method must
 * be filled before the type, and both before the bank, and editing an earlier cell clears the
 * later ones. Every lookup works on the row of DGDocumento.CurrentCell, and every query goes
 * through dbConnect.Select with cell or user text passed through Escapar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class DepositosTraslados : Form
    {
        /// <summary>
        /// Turns a value that may be null into text for a single-quoted SQL literal. Null becomes
        /// an empty string, and anything else goes through MySqlHelper.EscapeString, so quotes and
        /// backslashes in typed text are escaped before being placed between quotes. Every query in
        /// this code that embeds cell or user text uses it.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }
        /// <summary>
        /// Recomputes the proposed system number each time the prefix selection changes.
        /// </summary>
        private void CbConseSis_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarConsistemas();
        }
        #region Busquedas De Consecutivos de Sistemas
        /// <summary>
        /// Proposes the next system consecutive for the selected prefix and shows it in txNumSis,
        /// or blanks the box when there is no valid number. The database supplies
        /// MAX(CONSECUTIVO_SISTEMAS)+1 over rows with that prefix and an empty ESTADO.
        /// MiTablaConsecutivos then adjusts that value using its NUMERO start and NUMERO_LIMITE
        /// ceiling. As a side effect, the method also sets NumeroaSumarConsecutivo.
        /// </summary>
        private void cargarConsistemas()
        {
            double NumeroSistemas = 0;
            // Empty text or "No Definido" means no prefix is chosen, so the box is simply cleared
            // and pasado is not called.
            if (CbConseSis.Text != "" & CbConseSis.Text != "No Definido")
            {
                DataTable Consecutivos = new DataTable();
                // The table name is built from InfotablaDoc[0, 2] and InfotablaDoc[0, 1] joined by
                // an underscore. MAX without GROUP BY returns one row even when nothing matches,
                // and ifnull turns that case into 0, so a prefix with no saved documents yields 1.
                string buscarConsecutivos = "(SELECT (ifnull(MAX(CONSECUTIVO_SISTEMAS),'0')+1) as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE PREFIJO = '" + Escapar(CbConseSis.Text) + "' AND ESTADO = '' )";
                Consecutivos = dbConnect.Select(buscarConsecutivos);
                if (Consecutivos.Rows.Count != 0)
                {
                    // The loop reads Rows[0] on each pass, and the single aggregate row means it
                    // runs once.
                    foreach (DataRow row in Consecutivos.Rows)
                    {
                        // The cast expects the column to come back boxed as a double, and the
                        // arithmetic below stays in double.
                        NumeroSistemas = (double)Consecutivos.Rows[0]["NUMERO_SISTEMAS"];
                        foreach (DataRow row1 in MiTablaConsecutivos.Rows)
                        {
                            // Only a MiTablaConsecutivos row whose SUFIJO equals the selected
                            // prefix text adjusts the number. If no row matches, the raw database
                            // value is kept and shown.
                            if (CbConseSis.Text == row1["SUFIJO"].ToString())
                            {
                                int MG = (int)row1["NUMERO"];
                                int MGG = (int)row1["NUMERO_LIMITE"];
                                // A value of 1 means no earlier document with this prefix exists.
                                // In that case, if the configured start MG is above 1,
                                // NumeroaSumarConsecutivo records MG as text; if MG is 1 or less,
                                // it keeps whatever value it had. For any other number it is reset
                                // to "0".
                                if (NumeroSistemas == 1)
                                {
                                    if (NumeroSistemas < MG)
                                        NumeroaSumarConsecutivo = Convert.ToString((int)row1["NUMERO"]);

                                }
                                else
                                {
                                    NumeroaSumarConsecutivo = "0";
                                }
                                // Worked cases. With no earlier documents (value 1) and NUMERO
                                // 100, 1 is below 100, so the proposal becomes 101. With MAX 150
                                // (value 151) and NUMERO 100, the value 151 is kept if
                                // NUMERO_LIMITE is 151 or more. If the limit is 150, the value
                                // becomes 0, which blanks the box and raises the limit message.
                                if (MG > NumeroSistemas)
                                {
                                    NumeroSistemas += MG;
                                }
                                else
                                {
                                    if (NumeroSistemas <= MGG)
                                    {
                                        NumeroSistemas += 0;
                                    }
                                    else
                                    {
                                        NumeroSistemas = 0;
                                    }
                                }
                            }
                        }
                    }
                    // Zero marks "no valid number". It is shown as an empty box, which
                    // VerificarCuerpoDoc then treats as a missing required field.
                    if (NumeroSistemas != 0)
                        txNumSis.Text = Convert.ToString(NumeroSistemas);
                    else
                        txNumSis.Text = "";
                }
                else
                {
                    txNumSis.Text = "";
                }
                // The error text goes to pasado with the other arguments fixed at false and empty
                // strings; a valid number passes an empty message instead.
                if (NumeroSistemas == 0)
                {
                    pasado("Error No se ha asigando el tipo de Consecutivo o Se ha superado el Numero Limite", false, "", "", "");
                }
                else
                {
                    pasado("", false, "", "", "");
                }
            }
            else txNumSis.Text = "";
        }
        #endregion
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            eventoCancelar();
        }
        #region Eventos De La Tabla Documentos
        /// <summary>
        /// Returns the form to its idle state. Borrar_Formulario runs first, then
        /// desabilitar_n_usuario. After that, the buttons are reset: Nuevo and Modificar are
        /// enabled with their default captions, and Guardar is disabled, so it cannot be clicked
        /// until another action enables it.
        /// </summary>
        private void eventoCancelar()
        {
            #region    Borrar Los controles y Los Cuadros de Texto        
            Borrar_Formulario();
            #endregion
            #region Desabitar Segun Niveles de Usuario
            desabilitar_n_usuario();
            #endregion
            BtNuevo.Text = "Nuevo";
            BtModificar.Text = "Modificar";
            BtModificar.Enabled = true;
            BtNuevo.Enabled = true;
            BtGuardar.Enabled = false;
        }
        /// <summary>
        /// Filters keystrokes only while the current column is CLValorAbono. Digits, '.', ',',
        /// Backspace and the character converted from Keys.EraseEof pass through. Every other
        /// character is marked handled, so it never reaches the cell. Other columns accept any key.
        /// </summary>
        private void DGDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            string val = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;
            if (val == "CLValorAbono")
            {
                if (Char.IsDigit(e.KeyChar))
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == '.')
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == ',')
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == Convert.ToChar(Keys.Back))
                {
                    e.Handled = false;
                }
                else if (e.KeyChar == Convert.ToChar(Keys.EraseEof))
                {
                    e.Handled = false;
                }
                else
                    e.Handled = true;
            }
        }
        /// <summary>
        /// Cleans up or resolves the cell just left, depending on the name of the current column.
        /// Row and column are read from DGDocumento.CurrentCell, not from e, so the current cell
        /// must still be the edited one when this runs. Each branch either rewrites the cell itself
        /// or hands it to one of the lookups below, which may open a modal picker in the middle of
        /// the edit cycle.
        /// </summary>
        private void DGDocumento_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string val = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;

            if (val == "CLe_s")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value != null)
                {
                    // Any text containing E/e is taken as "Entran" before S/s is checked, so an
                    // entry containing both letters becomes "Entran", except text holding the
                    // word "Salen" in any case, which becomes "Salen"; anything else, including
                    // an empty cell, defaults to "Entran".
                    if ((DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value.ToString().Contains("E") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value.ToString().Contains("e")) && !DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value.ToString().ToLowerInvariant().Contains("salen"))
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value = "Entran";
                    }
                    else if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value.ToString().Contains("S") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value.ToString().Contains("s"))
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value = "Salen";
                    }
                    else
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value = "Entran";
                    }
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value = "Entran";
                }
            }
            // Cost centre: a null cell becomes an empty string. Any other value, including empty
            // text, goes to BusCentrosCostos, which accepts it directly only on a unique exact
            // match.
            if (val == "CLCC")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value != null)
                {
                    BusCentrosCostos(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value.ToString(), "CLCC");
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value = "";
                }
            }
            // Payment method: after it is resolved, the type and bank cells are emptied. Their
            // valid values are looked up under the chosen method, so an old type or bank would no
            // longer belong to it.
            if (val == "CLMetodoPago")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
                {
                    BusMetodoPago(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString(), "CLMetodoPago");
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
            }
            // Payment type: resolving it clears the bank, because BusBanco looks the bank up under
            // both the method and the type.
            if (val == "CLtipoPago")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
                {
                    BusTipoPago(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString(), "CLtipoPago");
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
            }
            // The bank lookup depends on the document kind in InfotablaDoc[0, 0]. For "DEPOSITOS Y
            // TRASLADOS CAJA", BusBanco requires the bank to belong to the row's method and type.
            // For any other kind, BusRefBancos matches the text against the REFERENCIAS list,
            // independent of the other cells.
            if (val == "CLBancos")
            {
                if (InfotablaDoc[0, 0] == "DEPOSITOS Y TRASLADOS CAJA")
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value != null)
                        BusBanco(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value.ToString(), "CLBancos");
                    else
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
                else
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value != null)
                        BusRefBancos(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value.ToString(), "CLBancos");
                    else
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
            }

            if (val == "CLValorAbono")
            {

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value.ToString() != "")
                    {
                        string x = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value.ToString();
                        // A plain "0" is first set to "0.0", but the parse below then overwrites
                        // the cell with the formatted zero, for example "0.00" under en-US.
                        if (x == "0") DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = "0.0";
                        if (x == "") { x = "$ 0"; }
                        x = x.Replace("$", "");
                        x = x.Replace(" ", "");
                        x = x.Replace("%", "");
                        try
                        {
                            double cv = Convert.ToDouble(x);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = cv.ToString("N");
                        }
                        catch (Exception)
                        {
                            // Any text that fails to parse is replaced by "0", which
                            // verificarsumasiguales skips as an empty amount.
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = "0";
                        }
                    }
                }
            }

            // Third party: a value goes to BusclIENTE. A null cell clears the reference, NIT and
            // name cells together.
            if (val == "CLNitcc")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value != null)
                {
                    BusclIENTE(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value.ToString(), "CLNitcc");
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombres"].Value = "";
                }
            }
        }
        #endregion
        #region BUSQUEDAS POR CELDA
        /// <summary>
        /// Fills the row's third-party cells from Terceros. An active record whose NITCC equals the
        /// typed text fills CLRefCliente, the cell named by the second argument and CLNombres. With
        /// no such record, a terceros search dialog opens. The NUM_clienteID it returns is treated
        /// as a NUMERO_DE_REF and looked up again among active records.
        /// </summary>
        private void BusclIENTE(string CODIGOART, string Bodega)
        {
            DataTable Conductor = new DataTable();
            string buscProducto = " SELECT NUMERO_DE_REF,NITCC,NOMBRES FROM  Terceros  where NITCC = '" + Escapar(CODIGOART) + "' and  ESTADO = 'Activo' limit 1 ";
            Conductor = dbConnect.Select(buscProducto);
            // Because of limit 1, the count can only be 0 or 1, so this branch runs whenever any
            // active record has that NITCC.
            if (Conductor.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = (string)Conductor.Rows[0]["NUMERO_DE_REF"];
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)Conductor.Rows[0]["NITCC"];
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombres"].Value = (string)Conductor.Rows[0]["NOMBRES"];
            }
            else
            {
                SistemasBusquedasSimple modal = new SistemasBusquedasSimple
                {
                    NuevaVentanaTerceros = true
                };
                // The current cell text becomes the dialog's starting search; a null cell is
                // passed as an empty string.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    modal.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else modal.valortentaticv0 = "";
                // If the chosen record is not found or is not active, the cells are left
                // unchanged. Cancelling the dialog clears all three cells.
                if (modal.ShowDialog() == DialogResult.OK)
                {
                    string valorDevuelto = modal.NUM_clienteID;
                    DataTable temblor = new DataTable();
                    temblor = dbConnect.Select("SELECT NUMERO_DE_REF,NITCC,NOMBRES FROM  Terceros  where NUMERO_DE_REF = '" + Escapar(valorDevuelto) + "' and  ESTADO = 'Activo' limit 1  ");
                    if (temblor.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = (string)temblor.Rows[0]["NUMERO_DE_REF"];
                        // This branch writes the NIT into the column named "ClNITCC" rather than
                        // into the column passed as the second argument.
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value = (string)temblor.Rows[0]["NITCC"];
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombres"].Value = (string)temblor.Rows[0]["NOMBRES"];
                    }
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombres"].Value = "";
                }
            }
        }
        /// <summary>
        /// Accepts a bank reference for non-cash documents only when exactly one
        /// TablaContenidosDetalles row with NombreTabla 'REFERENCIAS' has exactly that NOMBRES. The
        /// query has no LIMIT, so both zero rows and duplicated names open the REFBANCOS picker,
        /// seeded with the cell text. Cancelling the picker empties the cell.
        /// </summary>
        private void BusRefBancos(string CODIGOART, string Bodega)
        {
            DataTable Conductor = new DataTable();
            string buscProducto = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + Escapar(CODIGOART) + "' AND NombreTabla = 'REFERENCIAS'  ORDER BY NOMBRES DESC ";
            Conductor = dbConnect.Select(buscProducto);
            if (Conductor.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)Conductor.Rows[0]["NOMBRES"];
            }
            else
            {
                SistemasBusquedasSimple modal = new SistemasBusquedasSimple
                {
                    NuevaVentanaREFBANCOS = true
                };
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    modal.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else modal.valortentaticv0 = "";
                if (modal.ShowDialog() == DialogResult.OK)
                {
                    string valorDevuelto = modal.NUM_clienteID;
                    DataTable CenteroCost = new DataTable();
                    // Reading the chosen name back confirms it is in the REFERENCIAS list. If it
                    // is not, the cell keeps the text that was typed.
                    CenteroCost = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + Escapar(valorDevuelto) + "' AND NombreTabla = 'REFERENCIAS' ");
                    if (CenteroCost.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)CenteroCost.Rows[0]["NOMBRES"];
                    }
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }
        /// <summary>
        /// Same pattern as BusRefBancos, applied to the 'CENTROS DE COSTO' list with the
        /// cost-centre picker. Because a unique exact NOMBRES match is required, a duplicated name
        /// always goes through the dialog.
        /// </summary>
        private void BusCentrosCostos(string CODIGOART, string Bodega)
        {
            DataTable Conductor = new DataTable();
            string buscProducto = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + Escapar(CODIGOART) + "' AND NombreTabla = 'CENTROS DE COSTO'  ORDER BY NOMBRES DESC ";
            Conductor = dbConnect.Select(buscProducto);
            if (Conductor.Rows.Count == 1)
            {
        
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)Conductor.Rows[0]["NOMBRES"];
            }
            else
            {
                SistemasBusquedasSimple modal = new SistemasBusquedasSimple
                {
                    NuevaVentanaCCCAJA = true
                };
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    modal.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else modal.valortentaticv0 = "";
                if (modal.ShowDialog() == DialogResult.OK)
                {
                    string valorDevuelto = modal.NUM_clienteID;
                    DataTable CenteroCost = new DataTable();
                    CenteroCost = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + Escapar(valorDevuelto) + "' AND NombreTabla = 'CENTROS DE COSTO' ");
                    if (CenteroCost.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)CenteroCost.Rows[0]["NOMBRES"];
                    }
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }
        /// <summary>
        /// Resolves a payment method against TablaContenidos rows of tipo 'METODOS PAGO' and needs
        /// exactly one exact NOMBRE match. The resolved text matters beyond this cell: BusTipoPago
        /// and BusBanco use it as the NombreTabla holding the method's types and banks.
        /// </summary>
        private void BusMetodoPago(string CODIGOART, string Bodega)
        {
            DataTable Conductor = new DataTable();
            string buscProducto = "SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = '" + Escapar(CODIGOART) + "' AND tipo = 'METODOS PAGO'  ORDER BY NOMBRE DESC ";
            Conductor = dbConnect.Select(buscProducto);
            if (Conductor.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)Conductor.Rows[0]["NOMBRE"];
            }
            else
            {
                SistemasBusquedasSimple modal = new SistemasBusquedasSimple
                {
                    NuevaVentanaMP = true
                };
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    modal.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else modal.valortentaticv0 = "";
                if (modal.ShowDialog() == DialogResult.OK)
                {
                    string valorDevuelto = modal.NUM_clienteID;
                    DataTable CenteroCost = new DataTable();
                    // This confirmation filters by NOMBRE only, with no tipo condition, so it
                    // succeeds for a name stored under any tipo.
                    CenteroCost = dbConnect.Select("SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = '" + Escapar(valorDevuelto) + "' ");
                    if (CenteroCost.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)CenteroCost.Rows[0]["NOMBRE"];
                    }
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }
        /// <summary>
        /// Resolves a payment type among the detail rows whose NombreTabla is the row's payment
        /// method. A missing or empty method clears the cell and asks for the method first. The
        /// search uses LIKE with wildcards on both sides. For example, typing "cred" under a method
        /// with types "credito" and "debito" finds one row and writes "credito". An empty entry
        /// matches every type, so it resolves directly only when the method has a single type.
        /// </summary>
        private void BusTipoPago(string CODIGOART, string Bodega)
        {
            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                {
                    DataTable Conductor = new DataTable();
                    // The typed text and the method name are both escaped. The method cell's value
                    // names the detail table to search.
                    string buscProducto = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES like '%" + Escapar(CODIGOART) + "%' AND NombreTabla = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value?.ToString()) + "'  ORDER BY NOMBRES DESC  ";
                    Conductor = dbConnect.Select(buscProducto);
                    if (Conductor.Rows.Count == 1)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)Conductor.Rows[0]["NOMBRES"];
                        // On a direct match a Timelap window is also shown, non-modally, so the
                        // edit continues without waiting for it.
                        Timelap modal1 = new Timelap();
                        modal1.Show();
                    }
                    else
                    {
                        // The picker receives the method as TipoPago and the typed text as its
                        // starting search. On OK the choice is confirmed by exact name under the
                        // same method with LIMIT 1. Cancelling empties the cell.
                        SistemasBusquedasSimple modal = new SistemasBusquedasSimple
                        {
                            NuevaVentanaTP = true
                        };
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                            {
                                modal.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString();
                            }
                            else modal.TipoPago = "";
                        }
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                            modal.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                        else modal.valortentaticv0 = "";
                        if (modal.ShowDialog() == DialogResult.OK)
                        {
                            string valorDevuelto = modal.NUM_clienteID;
                            DataTable CenteroCost = new DataTable();
                            CenteroCost = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + Escapar(valorDevuelto) + "' AND NombreTabla = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value?.ToString()) + "'  LIMIT 1");
                            if (CenteroCost.Rows.Count != 0)
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)CenteroCost.Rows[0]["NOMBRES"];
                            }
                        }
                        else
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    }
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    MessageBox.Show("Primero Seleccione El metodo de pago ");
                }
            }
            else
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                MessageBox.Show("Primero Seleccione El metodo de pago ");
            }
        }
        /// <summary>
        /// Resolves a bank for cash documents among the REF values of detail rows filed under both
        /// the row's payment method (as NombreTabla) and its payment type (as NOMBRES). Both cells
        /// must be non-null and non-empty; otherwise the bank is cleared and the user is told to
        /// choose them first. REF is matched with LIKE, so a single partial hit is written directly
        /// and anything else opens the bank picker.
        /// </summary>
        private void BusBanco(string CODIGOART, string Bodega)
        {
            // The null test is the outer check, so the ToString calls in the inner check only run
            // on non-null cells.
            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null & DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "" & DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString() != "")
                {
                    DataTable Conductor = new DataTable();
                    string buscProducto = "SELECT REF FROM TablaContenidosDetalles WHERE REF like '%" + Escapar(CODIGOART) + "%' AND NombreTabla = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString()) + "' AND NOMBRES = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString()) + "'  ORDER BY REF DESC  ";
                    Conductor = dbConnect.Select(buscProducto);
                    if (Conductor.Rows.Count == 1)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)Conductor.Rows[0]["REF"];
                    }
                    else
                    {
                        // The picker gets the method as TipoPago and the type as TIPOBANCO, so its
                        // list can be limited to that pair. On OK the returned value must match a
                        // REF exactly under both. Cancelling empties the cell.
                        SistemasBusquedasSimple modal = new SistemasBusquedasSimple
                        {
                            NuevaVentanaBAN = true
                        };
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                            {
                                modal.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString();
                            }
                            else modal.TipoPago = "";
                        }
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString() != "")
                            {
                                modal.TIPOBANCO = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString();
                            }
                            else modal.TIPOBANCO = "";
                        }
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                            modal.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                        else modal.valortentaticv0 = "";
                        if (modal.ShowDialog() == DialogResult.OK)
                        {
                            string valorDevuelto = modal.NUM_clienteID;
                            DataTable CenteroCost = new DataTable();
                            CenteroCost = dbConnect.Select("SELECT REF FROM TablaContenidosDetalles WHERE REF = '" + Escapar(valorDevuelto) + "' AND NombreTabla = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString()) + "' AND NOMBRES = '" + Escapar(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString()) + "'");
                            if (CenteroCost.Rows.Count != 0)
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)CenteroCost.Rows[0]["REF"];
                            }
                        }
                        else
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    }
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    MessageBox.Show("Primero Seleccione El metodo de pago y tipo de pago");
                }
            }
            else
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                MessageBox.Show("Primero Seleccione El metodo de pago y tipo de pago");
            }
        }

        #endregion
        private void DGDocumento_Click(object sender, EventArgs e)
        {
          
        }
   
        private void DGDocumento_KeyUp(object sender, KeyEventArgs e)
        {
          
        }
        private void ToStripMenosDocumento_Click(object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// Returns true when saving is allowed for both the current date and the accounting date in
        /// DtFeCont. One query returns TB_Periodos rows for the current month and year, with
        /// FORMULARIO in F_fc. A UNION ALL adds the rows for the month and year of DtFeCont.Text,
        /// with FORMULARIO in F_fcon. Saving is refused, with a message, when either list names
        /// this document kind or any BLOQUEADO contains "SI". If no period rows exist at all, the
        /// method returns true.
        /// </summary>
        private bool verificarPeriodos()
        {
            bool veriGuardar = false;
            DataTable Periodos = new DataTable();
            // DtFeCont.Text is embedded as a string inside MONTH and YEAR. Its text must be in a
            // form MySQL reads as a date for the second half of the query to match any period.
            string comandoP = "SELECT now() as 'ahora',FORMULARIO as 'F_fc','' as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH(NOW()) AND ANO =  YEAR(NOW())   UNION ALL  SELECT now() as 'ahora','' as 'F_fc',FORMULARIO as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH('" + Escapar(DtFeCont.Text) + "') AND ANO =  YEAR('" + Escapar(DtFeCont.Text) + "')  ";
            Periodos = dbConnect.Select(comandoP);
            // FORMULARIO is searched for the document kind framed by a leading "-" and a trailing
            // ".". For example, "-DEPOSITOS Y TRASLADOS CAJA." blocks that kind.
            string F1 = "-" + InfotablaDoc[0, 0] + ".";
            string ss = "";
            string ss1 = "";
            string Bloquear = "";
            // The values of all rows are concatenated, so one matching row anywhere is enough to
            // block. Each value is cast to string, so these columns are expected to hold text.
            for (int i = 0; i < Periodos.Rows.Count; i++)
            {
                ss = ss + (string)Periodos.Rows[i]["F_fc"];
                ss1 = ss1 + (string)Periodos.Rows[i]["F_fcon"];
                Bloquear = Bloquear + (string)Periodos.Rows[i]["BLOQUEADO"];
            }
            if (ss.Contains(F1) || ss1.Contains(F1) || Bloquear.Contains("SI"))
            {
                veriGuardar = false;
                MessageBox.Show("Periodos BLoqueados para Fecha Actual o Contable,  No se ha Completado el Proceso.  ", "No se Pudo Guardar el documento");
            }
            else
            {
                veriGuardar = true;
            }
            return veriGuardar;
        }
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure: locked periods (which
        /// show their own message), header fields, detail fields, then the in/out balance. Only
        /// when all pass does it save. It calls insertarTabla when bn1 is set without bm1, and
        /// ModificarTablas in the opposite case. If both flags are equal, nothing is saved and no
        /// message appears.
        /// </summary>
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            if (verificarPeriodos())
            {
                if (VerificarCuerpoDoc())
                {
                    if (verificarDetalleDoc())
                    {
                        if (verificarsumasiguales())
                        {
                            if (bn1 & !bm1)
                            {
                                insertarTabla();
                            }
                            if (!bn1 & bm1)
                                ModificarTablas();
                        }
                        else
                        {
                            MessageBox.Show("Este Documento no se puede guardar porque las entradas y salidas deben ser Iguales");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Faltan Campos en el Detalle del Documento");
                    }
                }
                else
                {
                    MessageBox.Show("Faltan Campos en EL Cuerpo del Documento");
                }
            }
        }
        /// <summary>
        /// Checks that amounts leaving and entering balance, but only when cbClasecontable is "SI";
        /// any other value returns true without looking at the grid. An empty grid fails, as does a
        /// row with a null amount, or a row with a non-zero amount and a null direction. Amounts of
        /// "", "0", "0.0" or "0.00" are skipped.
        /// </summary>
        private bool verificarsumasiguales()
        {

            if (cbClasecontable == "SI")
            {
                if (DGDocumento.RowCount != 0)
                {
                    double sumaingresos = 0;
                    double sumaegresos = 0;
                    double Totalsumas = 0;
                    string VlorPAGACOM = "0";
                    string VlorPAGACOMX = "0";
                    bool[] verificarfila = new bool[DGDocumento.RowCount];
                    for (int i = 0; i < DGDocumento.RowCount; i++)
                    {
                        if (DGDocumento.Rows[i].Cells["CLValorAbono"].Value != null)
                        {
                            if (DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "" & DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0" & DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0.0" & DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0.00")
                            {
                                if (DGDocumento.Rows[i].Cells["CLe_s"].Value != null)
                                {
                                    // A row adds to sumaingresos when its direction is not
                                    // "Entran" and to sumaegresos when it is not "Salen".
                                    // CellEndEdit only writes those two words, so each row lands
                                    // on exactly one side; any other text would be added to both.
                                    if (DGDocumento.Rows[i].Cells["CLe_s"].Value.ToString() != "Entran")
                                    {
                                        VlorPAGACOM = DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString();
                                        // The amount is parsed from the text CellEndEdit formatted
                                        // with "N", under the same current culture, so group
                                        // separators such as the one in "1,500.00" parse back.
                                        sumaingresos += Convert.ToDouble(VlorPAGACOM);


                                    }
                                    if (DGDocumento.Rows[i].Cells["CLe_s"].Value.ToString() != "Salen")
                                    {
                                        VlorPAGACOMX = DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString();
                                        sumaegresos += Convert.ToDouble(VlorPAGACOMX);
                                    }

                                }
                                else return false;
                            }
                        }
                        else return false;
                    }

                    // Balanced means the two sums match once their difference is rounded to cents,
                    // e.g. 1,500.00 in and 1,000.00 + 500.00 out gives 0. The rounding drops the
                    // residue that sums of fractional amounts can leave.
                    Totalsumas = Math.Round(sumaingresos - sumaegresos, 2);
                    if (Totalsumas == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
        
                }
                else
                {
                    return false;
                }

            }
            else
            {
                return true;

            }

        }
        /// <summary>
        /// Validates six header fields: NIT, name, reference number, prefix, system number and
        /// internal number. Each empty field is highlighted in magenta (the prefix through its
        /// label laConsSis), and the required-fields message goes to pasado. Every filled field is
        /// then reset to the Control color, so a corrected field loses its mark on the next
        /// attempt. Returns true, with an empty message, only when all six hold text.
        /// </summary>
        private bool VerificarCuerpoDoc()
        {
            bool Faltan = false;
            if (txNITCC.Text == "")
            {
              
                txNITCC.BackColor = Color.Magenta;
                Faltan = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNombre.Text == "")
            {
       
                txNombre.BackColor = Color.Magenta;
                Faltan = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNuRef.Text == "")
            {
              
                txNuRef.BackColor = Color.Magenta;
                Faltan = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (CbConseSis.Text == "")
            {
              
                laConsSis.BackColor = Color.Magenta;
                Faltan = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            // txNumSis is empty whenever cargarConsistemas found no valid number, including when
            // the limit was exceeded, so that case also blocks saving here.
            if (txNumSis.Text == "")
            {
                 
                txNumSis.BackColor = Color.Magenta;
                Faltan = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNumInterno.Text == "")
            {
               
                txNumInterno.BackColor = Color.Magenta;
                Faltan = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }

            if (txNITCC.Text != "")
                txNITCC.BackColor = Color.FromName("Control");
            if (txNombre.Text != "")
                txNombre.BackColor = Color.FromName("Control");
            if (txNuRef.Text != "")
                txNuRef.BackColor = Color.FromName("Control");
            if (CbConseSis.Text != "")
                laConsSis.BackColor = Color.FromName("Control");
            if (txNumSis.Text != "")
                txNumSis.BackColor = Color.FromName("Control");
            if (txNumInterno.Text != "")
                txNumInterno.BackColor = Color.FromName("Control");
            if (txNITCC.Text != "" & txNombre.Text != "" & txNuRef.Text != "" & CbConseSis.Text != "" & txNumSis.Text != "" & txNumInterno.Text != "")
            {
                Faltan = true;
                pasado("", false, "", "", "");
            }

            return Faltan;
        }
    }
}
