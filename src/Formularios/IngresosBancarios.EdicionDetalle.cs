/*
 * Handles the detail side of a bank income document form: it computes the next system consecutive
 * number, filters and normalises grid edits, resolves grid codes against reference tables, and
 * checks the document before saving. Edits in DGDocumento are routed by column name to the Bus*
 * lookup methods, which query through dbConnect.Select, write the resolved value back into the
 * current row and fall back to a SistemasBusquedasSimple dialog when a lookup is not unique. The
 * payment columns form a chain: the bank lookup is filtered by payment type and method, the type
 * lookup by method, and editing an earlier column clears the later ones. Saving checks the
 * accounting period, then the header fields, then every detail row, and only then inserts or
 * modifies.
 */
using Zalnotor.Qualenix;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace Zalnotor.Formularios
{
    public partial class IngresosBancarios : Form
    {
        /// <summary>
        /// Fills txNumSis with the next system number for the prefix chosen in CbConseSis, bounded
        /// by the NUMERO and NUMERO_LIMITE of the matching MiTablaConsecutivos row. It also sets
        /// NumeroaSumarConsecutivo, and it reports through pasado whether a number could be
        /// assigned.
        /// </summary>
        private void cargarConsistemas()
        {
            // Stays 0 when no number can be assigned, and 0 is also what triggers the error
            // message further down.
            double valor = 0;

            // An empty prefix or "No Definido" means there is no consecutive to compute, so the
            // number box is simply cleared.
            if (CbConseSis.Text != "" & CbConseSis.Text != "No Definido")
            {
                System.Data.DataTable maxConsecutivo = new System.Data.DataTable();
                // The table name is built from InfotablaDoc[0, 2] and InfotablaDoc[0, 1] joined by
                // an underscore. Only rows with an empty ESTADO and this PREFIJO count, and ifnull
                // makes a prefix with no rows yet start at 0 + 1 = 1.
                string cadenaConsecutivo = "(SELECT (ifnull(MAX(CONSECUTIVO_SISTEMAS),'0')+1) as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE PREFIJO = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "' AND ESTADO = '' )";
                maxConsecutivo = dbConnect.Select(cadenaConsecutivo);
                if (maxConsecutivo.Rows.Count != 0)
                {
                    foreach (DataRow row in maxConsecutivo.Rows)
                    {
                        // Only the first result row is read. The cast requires the NUMERO_SISTEMAS
                        // column to come back as a double.
                        valor = (Double)maxConsecutivo.Rows[0]["NUMERO_SISTEMAS"];
                        foreach (DataRow rowC in MiTablaConsecutivos.Rows)
                        {
                            // The prefix text is matched against the SUFIJO column. If no row
                            // matches, valor keeps the raw database value with no start offset or
                            // limit applied.
                            if (CbConseSis.Text == rowC["SUFIJO"].ToString())
                            {
                                int val = (int)rowC["NUMERO"];
                                int valHasta = (int)rowC["NUMERO_LIMITE"];
                                // On the first document of a series (valor 1),
                                // NumeroaSumarConsecutivo takes the series start NUMERO when that
                                // start is above 1. Otherwise it is set to "0". When valor is 1
                                // and NUMERO is 1 or less, the field is left unchanged.
                                if (valor == 1)
                                {
                                    if (valor < val)
                                        NumeroaSumarConsecutivo = Convert.ToString((int)rowC["NUMERO"]);
                                }
                                else
                                {
                                    NumeroaSumarConsecutivo = "0";
                                }
                                // The first time through, valor is shifted by the series start.
                                // With NUMERO 100 and NUMERO_LIMITE 200, a first document gives 1
                                // < 100, so valor becomes 101.
                                if (val > valor)
                                {
                                    valor = valor + val;
                                }
                                else
                                {
                                    // Once valor has reached the start, it is kept while it is
                                    // within the limit. With a stored maximum of 150, valor 151 is
                                    // kept. With a stored maximum of 200, valor 201 exceeds 200
                                    // and becomes 0.
                                    if (valor <= valHasta)
                                    {
                                        valor = valor + 0;
                                    }
                                    else
                                    {
                                        valor = 0;
                                    }

                                }
                            }
                        }
                    }
                    // A zero result leaves the box empty rather than showing "0", which lets the
                    // header check treat it as a missing field.
                    if (valor != 0)
                        txNumSis.Text = Convert.ToString(valor);
                    else
                        txNumSis.Text = "";
                }
                else
                {
                    txNumSis.Text = "";
                }
                // This one message covers both an unconfigured prefix and an exhausted range,
                // because both end with valor at 0. A successful result clears any earlier status
                // text.
                if (valor == 0)
                {
                    pasado("Error No se ha asigando el tipo de Consecutivo o Se ha superado el Numero Limite", false, "", "", "");
                }
                else
                {
                    pasado("", false, "", "", "");
                }
            }
            else
                txNumSis.Text = "";

        }


        /// <summary>
        /// Cancel only delegates, so the reset logic in eventoCancelar can also be called from
        /// elsewhere.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            eventoCancelar();
        }

        /// <summary>
        /// Returns the form to its idle state: it clears and disables the inputs, restores the
        /// button captions, and enables Nuevo and Modificar with Guardar disabled, so nothing can
        /// be saved until a new or modify cycle starts.
        /// </summary>
        private void eventoCancelar()
        {
            Borrar_Formulario();
            desabilitar_n_usuario();
            BtNuevo.Text = "Nuevo";
            BtModificar.Text = "Modificar";
            BtModificar.Enabled = true;
            BtNuevo.Enabled = true;
            BtGuardar.Enabled = false;
        }

        /// <summary>
        /// Limits typing in the CLValorAbono column to digits, '.', ',', Backspace and the
        /// character for Keys.EraseEof. Every other key is swallowed by setting Handled. Other
        /// columns accept any key.
        /// </summary>
        private void DGDocumento_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The column is taken from CurrentCell, so the filter applies to whichever cell has
            // focus when the key arrives.
            string nombreColumna = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;
            if (nombreColumna == "CLValorAbono")
            {
                if (System.Char.IsDigit(e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                if (e.KeyChar == '.')
                {
                    e.Handled = false;
                }
                else
                if (e.KeyChar == ',')
                {
                    e.Handled = false;
                }
                else
                if (e.KeyChar == Convert.ToChar(Keys.Back))
                {
                    e.Handled = false;
                }
                else
                if (e.KeyChar == Convert.ToChar(Keys.EraseEof))
                {
                    e.Handled = false;
                }
                else e.Handled = true;
            }
        }


        /// <summary>
        /// Normalises or resolves the edited cell by column name. Row and column are read from
        /// CurrentCell rather than from e, so this relies on the current cell still being the one
        /// that was just edited.
        /// </summary>
        private void DGDocumento_CellEndEdit(System.Object sender, DataGridViewCellEventArgs e)
        {
            string nombreColumna = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;

            if (nombreColumna == "CLe_s")
            {
                
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value != null)
                    {
                        // Any 'E' or 'e' in the text takes precedence over 'S', so text containing
                        // both letters maps to "Entran", except text holding the word "Salen" in
                        // any case, which becomes "Salen". An empty or unrecognised value also
                        // defaults to "Entran".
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
                        // A cell left null after editing is also set to "Entran", so this column
                        // never stays empty after an edit.
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLe_s"].Value = "Entran";
                    }
                
                
            }
            // A cost centre code is resolved by BusCentrosCostos. A null cell is turned into an
            // empty string, which verificarDetalleDoc later reports as missing.
            if (nombreColumna == "CLCC")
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
            // The lookup may replace the method text. The type and bank are then blanked because
            // BusTipoPago and BusBanco filter by the method, so values picked under the old method
            // would no longer be valid.
            if (nombreColumna == "CLMetodoPago")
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
            if (nombreColumna == "CLtipoPago")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
                {
                    BusTipoPago(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString(), "CLtipoPago");
                    // A new payment type invalidates the bank, because BusBanco filters by method
                    // and type together.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
                }
            }
            // Resolves the bank only against the method and type already in the row. BusBanco
            // refuses and clears the cell if either of them is missing.
            if (nombreColumna == "CLBancos")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value != null)
                    BusBanco(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value.ToString(), "CLBancos");
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBancos"].Value = "";
            }
            // Reformats a typed amount as a number. Currency signs, spaces and percent signs are
            // stripped first, and the result is parsed and printed with the current culture.
            if (nombreColumna == "CLValorAbono")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value.ToString() != "")
                    {
                        string corrige = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value.ToString();
                        //10.696,00
                        if (corrige == "0") DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = "0.0";

                        if (corrige == "") corrige = "$ 0";
                        // Stripping lets pasted text such as "$ 1500" or "1500 %" still parse as
                        // 1500.
                        corrige = corrige.Replace("$", "");
                        corrige = corrige.Replace(" ", "");
                        corrige = corrige.Replace("%", "");

                        try
                        {
                            // In a culture with a comma decimal separator, "1500" becomes
                            // "1.500,00". With a dot decimal separator it becomes "1,500.00". The
                            // same parse also rewrites a plain "0" as the culture's formatted
                            // zero.
                            double corrigeButeno = Convert.ToDouble(corrige);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = corrigeButeno.ToString("N");
                        }
                        catch
                        {
                            // Text that still fails to parse, such as "1.2.3,4,5" in some
                            // cultures, is replaced by "0", and verificarDetalleDoc then treats
                            // that cell as empty.
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorAbono"].Value = "0";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a cost centre name typed into grid column Bodega. An exact match in
        /// TablaContenidosDetalles under 'CENTROS DE COSTO' is written back directly. Otherwise a
        /// search dialog seeded with the typed text is opened, and the chosen value is written
        /// back.
        /// </summary>
        private void BusCentrosCostos(string CODIGOART, string Bodega)
        {
            DataTable tablaArt = new DataTable();
            string Cadena = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(CODIGOART) + "' AND NombreTabla = 'CENTROS DE COSTO'  ORDER BY NOMBRES DESC ";

            tablaArt = dbConnect.Select(Cadena);
            // Exactly one row is needed to accept the typed text. Zero or several matches both
            // fall through to the dialog.
            if (tablaArt.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)tablaArt.Rows[0]["NOMBRES"];

            }
            else
            {
                // NuevaVentanaCCCAJA selects the dialog mode. The current cell text is passed in
                // as valortentaticv0, which the dialog receives as the starting search text.
                SistemasBusquedasSimple sistemasBusquedasSimple = new SistemasBusquedasSimple();
                sistemasBusquedasSimple.NuevaVentanaCCCAJA = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    sistemasBusquedasSimple.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    sistemasBusquedasSimple.valortentaticv0 = "";

                // Cancelling the dialog empties the cell, so an unresolved name never stays in the
                // grid.
                if (sistemasBusquedasSimple.ShowDialog() == DialogResult.OK)
                {
                    string NumeroElemento = sistemasBusquedasSimple.NUM_clienteID;
                    DataTable valvoltera = new DataTable();
                    // The dialog's choice in NUM_clienteID is checked again against the same table
                    // and NombreTabla. If that check finds nothing, the cell keeps whatever text
                    // the user typed.
                    valvoltera = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(NumeroElemento ?? "") + "' AND NombreTabla = 'CENTROS DE COSTO' ");
                    if (valvoltera.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)valvoltera.Rows[0]["NOMBRES"];
                    }
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }

        /// <summary>
        /// Resolves a payment method name in grid column Bodega against TablaContenidos rows of
        /// tipo 'METODOS PAGO'. It uses the same pattern as BusCentrosCostos: a single exact match
        /// is written directly, and anything else opens the dialog, this time in NuevaVentanaMP
        /// mode.
        /// </summary>
        private void BusMetodoPago(string CODIGOART, string Bodega)
        {
            DataTable tablaArt = new DataTable();
            string Cadena = "SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = '" + MySqlHelper.EscapeString(CODIGOART) + "' AND tipo = 'METODOS PAGO'  ORDER BY NOMBRE DESC ";

            tablaArt = dbConnect.Select(Cadena);
            if (tablaArt.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)tablaArt.Rows[0]["NOMBRE"];

            }
            else
            {
                SistemasBusquedasSimple sistemasBusquedasSimple = new SistemasBusquedasSimple();
                sistemasBusquedasSimple.NuevaVentanaMP = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    sistemasBusquedasSimple.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    sistemasBusquedasSimple.valortentaticv0 = "";

                if (sistemasBusquedasSimple.ShowDialog() == DialogResult.OK)
                {
                    string NumeroElemento = sistemasBusquedasSimple.NUM_clienteID;
                    DataTable valvoltera = new DataTable();
                    // The recheck after the dialog filters on NOMBRE alone, without the tipo
                    // condition.
                    valvoltera = dbConnect.Select("SELECT NOMBRE FROM TablaContenidos WHERE NOMBRE = '" + MySqlHelper.EscapeString(NumeroElemento ?? "") + "' ");
                    if (valvoltera.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)valvoltera.Rows[0]["NOMBRE"];
                    }
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }

        /// <summary>
        /// Resolves a payment type within the method already chosen in the row. The method's name
        /// is used as the NombreTabla of TablaContenidosDetalles, so each method has its own list
        /// of types.
        /// </summary>
        private void BusTipoPago(string CODIGOART, string Bodega)
        {
            // A method is a precondition. Without one, the cell is cleared and the user is told to
            // choose the method first, and no query runs.
            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                {
                    DataTable tablaArt = new DataTable();
                    // This is a substring match, so typing "Tra" is accepted directly if exactly
                    // one type under this method contains it, and the full name is written back.
                    string Cadena = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES like '%" + MySqlHelper.EscapeString(CODIGOART) + "%' AND NombreTabla = '" + MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value?.ToString() ?? "") + "'  ORDER BY NOMBRES DESC  ";

                    tablaArt = dbConnect.Select(Cadena);
                    if (tablaArt.Rows.Count == 1)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)tablaArt.Rows[0]["NOMBRES"];

                        // After an accepted direct match, a Timelap form is created and shown
                        // non-modally.
                        Timelap Salida = new Timelap();
                        Salida.Show();
                    }
                    else
                    {
                        // The dialog gets the method through TipoPago so it can list only that
                        // method's types. The recheck after the dialog uses an exact name and
                        // LIMIT 1.
                        SistemasBusquedasSimple sistemasBusquedasSimple = new SistemasBusquedasSimple();
                        sistemasBusquedasSimple.NuevaVentanaTP = true;
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                            {
                                sistemasBusquedasSimple.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString();
                            }
                            else
                                sistemasBusquedasSimple.TipoPago = "";
                        }
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                            sistemasBusquedasSimple.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                        else
                            sistemasBusquedasSimple.valortentaticv0 = "";

                        if (sistemasBusquedasSimple.ShowDialog() == DialogResult.OK)
                        {
                            string NumeroElemento = sistemasBusquedasSimple.NUM_clienteID;
                            DataTable valvoltera = new DataTable();
                            valvoltera = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(NumeroElemento ?? "") + "' AND NombreTabla = '" + MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value?.ToString() ?? "") + "'  LIMIT 1");
                            if (valvoltera.Rows.Count != 0)
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)valvoltera.Rows[0]["NOMBRES"];
                            }
                        }
                        else
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    }
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    System.Windows.Forms.MessageBox.Show("Primero Seleccione El metodo de pago ");
                }
            }
            else
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                System.Windows.Forms.MessageBox.Show("Primero Seleccione El metodo de pago ");
            }
        }

        /// <summary>
        /// Resolves a bank reference, stored in the REF column, for the row's method and type. Rows
        /// are filtered by NombreTabla equal to the method and NOMBRES equal to the type, so a bank
        /// is only valid under that exact pair.
        /// </summary>
        private void BusBanco(string CODIGOART, string Bodega)
        {
            // Both cells must be present and non-empty. Otherwise the bank cell is cleared and the
            // user is asked to choose the method and type first.
            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null &
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "" &
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString() != "")
                {
                    DataTable tablaArt = new DataTable();
                    // Like the type lookup, this is a substring match on REF, and a single hit is
                    // expanded to the full stored reference.
                    string Cadena = "SELECT REF FROM TablaContenidosDetalles WHERE REF like '%" + MySqlHelper.EscapeString(CODIGOART) + "%' AND NombreTabla = '" + MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString()) + "' AND NOMBRES = '" + MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString()) + "'  ORDER BY REF DESC  ";

                    tablaArt = dbConnect.Select(Cadena);
                    if (tablaArt.Rows.Count == 1)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)tablaArt.Rows[0]["REF"];
                    }
                    else
                    {
                        // The dialog receives the method in TipoPago and the payment type in
                        // TIPOBANCO, so its list can be restricted to the same pair the query
                        // uses.
                        SistemasBusquedasSimple sistemasBusquedasSimple = new SistemasBusquedasSimple();
                        sistemasBusquedasSimple.NuevaVentanaBAN = true;

                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString() != "")
                            {
                                sistemasBusquedasSimple.TipoPago = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString();
                            }
                            else
                                sistemasBusquedasSimple.TipoPago = "";
                        }

                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value != null)
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString() != "")
                            {
                                sistemasBusquedasSimple.TIPOBANCO = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString();
                            }
                            else
                                sistemasBusquedasSimple.TIPOBANCO = "";
                        }
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                            sistemasBusquedasSimple.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                        else
                            sistemasBusquedasSimple.valortentaticv0 = "";

                        if (sistemasBusquedasSimple.ShowDialog() == DialogResult.OK)
                        {
                            string NumeroElemento = sistemasBusquedasSimple.NUM_clienteID;
                            DataTable valvoltera = new DataTable();
                            // The chosen reference is rechecked under the same method and type. If
                            // the recheck finds no row, the typed text stays in the cell.
                            valvoltera = dbConnect.Select("SELECT REF FROM TablaContenidosDetalles WHERE REF = '" + MySqlHelper.EscapeString(NumeroElemento ?? "") + "' AND NombreTabla = '" + MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value.ToString()) + "' AND NOMBRES = '" + MySqlHelper.EscapeString(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value.ToString()) + "'");
                            if (valvoltera.Rows.Count != 0)
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)valvoltera.Rows[0]["REF"];
                            }
                        }
                        else
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    }
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                    System.Windows.Forms.MessageBox.Show("Primero Seleccione El metodo de pago y tipo de pago");
                }
            }
            else
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                System.Windows.Forms.MessageBox.Show("Primero Seleccione El metodo de pago y tipo de pago");
            }
        }


        private void DGDocumento_Click(object sender, EventArgs e)
        {
        }

        private void DGDocumento_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void ToStripMenosDocumento_Click(System.Object sender, System.EventArgs e)
        {
        }




        // VERIFICAR PERIODOS
        private bool verificarPeriodos()
        {
            // Returns false and shows a message when the accounting period is locked for either
            // today's month or the month of DtFeCont. A month with no TB_Periodos row counts as
            // open.
            bool noLisoto = false;
            DataTable tablaSession = new DataTable();
            // UNION ALL returns today's period rows with FORMULARIO in F_fc and the accounting
            // date's rows with FORMULARIO in F_fcon. DtFeCont.Text must be in a form MySQL reads
            // as a date, or the second half matches nothing.
            string cadenaPeriodo = "SELECT now() as 'ahora',FORMULARIO as 'F_fc','' as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH(NOW()) AND ANO =  YEAR(NOW())   UNION ALL  SELECT now() as 'ahora','' as 'F_fc',FORMULARIO as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH('" + MySqlHelper.EscapeString(DtFeCont.Text) + "') AND ANO =  YEAR('" + MySqlHelper.EscapeString(DtFeCont.Text) + "')  ";

            tablaSession = dbConnect.Select(cadenaPeriodo);
            // The delimiters make the token match a whole entry. If InfotablaDoc[0, 0] is "12",
            // the token is "-12.", which matches inside "-05.-12." but not inside "-125.".
            string valuelipo = "-" + InfotablaDoc[0, 0] + ".";
            string formulario = "";
            string formularioCont = "";

            string Activo = "";
            // The strings from all rows are concatenated, so a match in any single row blocks the
            // save.
            for (int i = 0; i < tablaSession.Rows.Count; i++)
            {
                formulario += (string)tablaSession.Rows[i]["F_fc"];
                formularioCont += (string)tablaSession.Rows[i]["F_fcon"];
                Activo += (string)tablaSession.Rows[i]["BLOQUEADO"];
            }
            // Any BLOQUEADO value containing "SI" locks the save regardless of FORMULARIO.
            if (formulario.Contains(valuelipo) || formularioCont.Contains(valuelipo) || Activo.Contains("SI"))
            {
                noLisoto = false;
                System.Windows.Forms.MessageBox.Show("Periodos BLoqueados para Fecha Actual o Contable,  No se ha Completado el Proceso.  ", "No se Pudo Guardar el documento");
            }
            else
            {
                noLisoto = true;
            }
            return noLisoto;
        }

        /// <summary>
        /// Checks run in a fixed order: period, header, then detail. A failing check stops the
        /// later ones, and only the header and detail failures show a "Faltan Campos" box here.
        /// </summary>
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            if (verificarPeriodos())
            {
                if (VerificarCuerpoDoc())
                {
                    if (verificarDetalleDoc())
                    {
                        // insertarTabla runs only when bn1 is set and bm1 is not, and
                        // ModificarTablas only in the opposite case. If both or neither are set,
                        // nothing is saved and no message appears.
                        if (bn1 & !bm1)
                        {
                            insertarTabla();
                        }
                        if (!bn1 & bm1) ModificarTablas();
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
        }

        /// <summary>
        /// Requires six header fields to be non-empty. Each empty one is painted magenta, each
        /// filled one gets back the system "Control" colour, and the method returns true only when
        /// all six are filled.
        /// </summary>
        private bool VerificarCuerpoDoc()
        {
            bool estado = false;
            // Every check runs even after one fails, so all missing fields are highlighted at once
            // instead of only the first.
            if (txNITCC.Text == "")
            {
                txNITCC.BackColor = System.Drawing.Color.Magenta;
                estado = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNombre.Text == "")
            {
                txNombre.BackColor = System.Drawing.Color.Magenta;
                estado = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNuRef.Text == "")
            {
                txNuRef.BackColor = System.Drawing.Color.Magenta;
                estado = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            // For the consecutive combo, the label laConsSis is highlighted instead of the combo
            // box.
            if (CbConseSis.Text == "")
            {
                laConsSis.BackColor = System.Drawing.Color.Magenta;
                estado = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNumSis.Text == "")
            {
                txNumSis.BackColor = System.Drawing.Color.Magenta;
                estado = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNumInterno.Text == "")
            {
                txNumInterno.BackColor = System.Drawing.Color.Magenta;
                estado = false;
                pasado("Es obligatorio los campos realtados", false, "", "", "");
            }




            // This second pass undoes the magenta on fields that have since been filled, so the
            // highlighting always reflects the current contents.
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

            // Only this final test can make the result true, and it also clears the status message
            // that the earlier checks may have set.
            if (txNITCC.Text != "" & txNombre.Text != "" & txNuRef.Text != "" & CbConseSis.Text != "" & txNumSis.Text != "" & txNumInterno.Text != "")
            {
                estado = true;
                pasado("", false, "", "", "");
            }

            return estado;
        }

        /// <summary>
        /// Returns true only if every grid row has all six detail cells filled. Each cell is
        /// recoloured through llenoRowCell on the way, so the user sees every gap.
        /// </summary>
        private bool verificarDetalleDoc()
        {
            bool estado = false;
            // An empty grid is rejected with a status message, and BtGuardar_Click then also shows
            // its own message box.
            if (DGDocumento.RowCount != 0)
            {
                bool lleno1 = false;
                bool lleno2 = false;
                bool lleno3 = false;
                bool lleno4 = false;
                bool lleno5 = false;
                bool lleno6 = false;
                bool rowLleno = false;
                // Records, per row, whether every checked cell was filled, and is counted
                // afterwards.
                bool[] FilaLLena = new bool[DGDocumento.RowCount];
                #region Verificar que no se encuentran celda vacias

                // All six cells of a row are checked without stopping at the first failure, so
                // every empty cell is painted magenta.
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLValorAbono"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != ""
                            & DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0"
                            & DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0.0"
                            & DGDocumento.Rows[i].Cells["CLValorAbono"].Value.ToString() != "0.00")
                            lleno1 = llenoRowCell(true, i, "CLValorAbono");
                        else
                            lleno1 = llenoRowCell(false, i, "CLValorAbono");
                    }
                    else
                        lleno1 = llenoRowCell(false, i, "CLValorAbono");
                    if (DGDocumento.Rows[i].Cells["CLMetodoPago"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLMetodoPago"].Value.ToString() != "")
                            lleno2 = llenoRowCell(true, i, "CLMetodoPago");
                        else
                            lleno2 = llenoRowCell(false, i, "CLMetodoPago");
                    }
                    else
                        lleno2 = llenoRowCell(false, i, "CLMetodoPago");
                    if (DGDocumento.Rows[i].Cells["CLtipoPago"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLtipoPago"].Value.ToString() != "")
                            lleno3 = llenoRowCell(true, i, "CLtipoPago");
                        else
                            lleno3 = llenoRowCell(false, i, "CLtipoPago");
                    }
                    else
                        lleno3 = llenoRowCell(false, i, "CLtipoPago");
                    if (DGDocumento.Rows[i].Cells["CLBancos"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLBancos"].Value.ToString() != "")
                            lleno4 = llenoRowCell(true, i, "CLBancos");
                        else
                            lleno4 = llenoRowCell(false, i, "CLBancos");
                    }
                    else
                        lleno4 = llenoRowCell(false, i, "CLBancos");

                    if (DGDocumento.Rows[i].Cells["CLe_s"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLe_s"].Value.ToString() != "")
                            lleno5 = llenoRowCell(true, i, "CLe_s");
                        else
                            lleno5 = llenoRowCell(false, i, "CLe_s");
                    }
                    else
                        lleno5 = llenoRowCell(false, i, "CLe_s");

                    if (DGDocumento.Rows[i].Cells["CLCC"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLCC"].Value.ToString() != "")
                            lleno6 = llenoRowCell(true, i, "CLCC");
                        else
                            lleno6 = llenoRowCell(false, i, "CLCC");
                    }
                    else
                        lleno6 = llenoRowCell(false, i, "CLCC");


                    // A row is complete only if all six flags are true.
                    if (lleno1 == true & lleno2 == true & lleno3 == true & lleno4 == true & lleno5 == true & lleno6 == true)
                        rowLleno = true;
                    else
                        rowLleno = false;

                    lleno1 = false;
                    lleno2 = false;
                    lleno3 = false;
                    lleno4 = false;


                    FilaLLena[i] = rowLleno;
                }

                int Row;
                int ContFilaLlena;

                Row = DGDocumento.RowCount;
                ContFilaLlena = 0;
                // Counting the complete rows and comparing the count with RowCount means a single
                // incomplete row makes the whole detail fail.
                for (int j = 0; j < DGDocumento.RowCount; j++)
                {
                    if (FilaLLena[j])
                    {
                        ContFilaLlena = ContFilaLlena + 1;
                    }
                }
                if (Row == ContFilaLlena)
                    estado = true;
                else
                    estado = false;
                return estado;
                #endregion
            }
            else
            {
                estado = false;
                pasado("No hay contenido en el Detalle", false, "", "", "");
                return estado;
            }
        }

        /// <summary>
        /// Colours cell j of row i and returns lleno unchanged. An empty cell turns magenta, and a
        /// filled cell takes the row's own Aqua or BlanchedAlmond background, or white for any
        /// other row colour.
        /// </summary>
        private bool llenoRowCell(bool lleno, int i, string j)
        {
            string colorate = "";
            bool colorea = false;
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.Aqua)
                colorate = "Aqua";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.BlanchedAlmond)
                colorate = "BlanchedAlmond";
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.White)
                colorate = "White";
            // A row background of FromArgb(0, 0, 0), as well as an unset one, gives filled cells a
            // white background.
            if (DGDocumento.Rows[i].DefaultCellStyle.BackColor == System.Drawing.Color.FromArgb(0, 0, 0))
                colorate = "White";

            if (lleno)
            {
                if (colorate == "Aqua")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.Aqua;
                if (colorate == "BlanchedAlmond")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.BlanchedAlmond;
                if (colorate == "White" || colorate == "")
                    DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.White;
                colorea = true;
            }
            else
            {
                // Magenta is the same marker that VerificarCuerpoDoc uses for missing header
                // fields.
                DGDocumento.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.Magenta;
                colorea = false;
            }

            return colorea;
        }

        
    }
}
