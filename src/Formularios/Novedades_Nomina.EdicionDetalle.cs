/*
 * Fills in and checks the detail grid of the document on this form, and works out the next system
 * number for the document header. cargarConsistemas asks the database for the highest number used
 * with the chosen prefix, adds one, then moves the result up to the prefix's start number or sets
 * it to zero when it passes the limit. When a grid cell finishes editing, DGDocumento_CellEndEdit
 * looks the typed value up as an article, cost centre, accounting class or third party, opening a
 * search dialog when there is no direct match, or tidies an amount cell, and then recalculates the
 * row total and the document totals. The hab_llenarcampodata flag links Buscarref, llenarArticulo
 * and the edit handler, while bn1 and bm1 pick whether saving inserts or modifies. Status text is
 * sent through the pasado delegate.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class Novedades_Nomina : Form
    {
        /// <summary>
        /// Empties the relation binding source and attaches the relation grid and its navigator to
        /// it again, so both show the now empty list.
        /// </summary>
        private void Borrar_Vinculo()
        {
            BSRelacion.Clear();
            DGRelacion.DataSource= BSRelacion;
            BNRelacion.BindingSource = BSRelacion;

        }

        private void BtLlamarSN_Click(object sender, EventArgs e)
        {
            // The relation list is cleared before llamar_tercero runs; what the false argument
            // selects is decided inside llamar_tercero.
            Borrar_Vinculo();
            llamar_tercero(false);
        }

        private void CbConseSis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of prefix recalculates the proposed system number right away.
            cargarConsistemas();
        }
        private void cargarConsistemas()
        {
            // numero stays 0 when the query returns no row or the limit is passed, and 0 is what
            // triggers the error message at the end.
            double numero=0;
            // Empty text and the "No Definido" entry skip the database and only clear the number
            // box.
            if (CbConseSis.Text != "" & CbConseSis.Text != "No Definido")
            {
                DataTable MyTableConse = new DataTable();
                // The table name is made from two InfotablaDoc entries joined by an underscore,
                // and only the prefix is escaped. MAX over no rows is NULL, ifnull turns that into
                // '0' and adding 1 gives 1, so a prefix that has never been used yields 1.
                string queryWhere = "(SELECT (ifnull(MAX(CONSECUTIVO_SISTEMAS),'0')+1) as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE PREFIJO = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "' AND ESTADO = '' )";
                MyTableConse = dbConnect.Select(queryWhere);



                // An aggregate without GROUP BY returns one row, so this branch normally runs; if
                // Select hands back an empty table the box is cleared instead.
                if (MyTableConse.Rows.Count != 0)
                {

                    foreach (DataRow row in MyTableConse.Rows)
                    {
                        // The value is read from Rows[0] on every pass, and the (double) unboxing
                        // needs the provider to return a double for this expression; any other
                        // type throws InvalidCastException.
                        numero = (double)MyTableConse.Rows[0]["NUMERO_SISTEMAS"];

                        // Only consecutive definitions whose SUFIJO equals the selected prefix
                        // affect numero.
                        foreach (DataRow row2 in MiTablaConsecutivos.Rows)
                        {

                            if (CbConseSis.Text == row2["SUFIJO"].ToString())
                            {
                            
                              // These (int) unboxings need NUMERO and NUMERO_LIMITE to be held as
                              // int in MiTablaConsecutivos.
                              int NumeroCM = (int)row2["NUMERO"];
                              int NumeroCML = (int)row2["NUMERO_LIMITE"];


                                // Only for the first document of a prefix (numero 1) whose start
                                // number is above 1 is NumeroaSumarConsecutivo set to that start;
                                // for example NUMERO 100 gives "100". Every other numero sets it
                                // to "0".
                                if (numero==1)
                                {
                                    if (numero < NumeroCM)
                                        NumeroaSumarConsecutivo = Convert.ToString((int)row2["NUMERO"]);
                                }
                                else
                                {
                                    NumeroaSumarConsecutivo = "0";
                                }

                                // Worked with NUMERO 100 and NUMERO_LIMITE 200: a query result of
                                // 1 becomes 101, 6 becomes 106, 151 stays 151 because it is within
                                // the limit, and 201 becomes 0. The limit is compared only in the
                                // else branch.
                                if (NumeroCM > numero)
                                {
                                    numero += NumeroCM;               
                                }
                                else
                                {
                                    if (numero <= NumeroCML)
                                    {
                                      // Adding 0 keeps the value: a number between the start and
                                      // the limit is used as it is.
                                      numero += 0;
                                    }
                                    else
                                    {
                                       numero = 0;
                                    }
                                }
                            }
                        }
                    }
                    // Zero is shown as an empty box, which VerificarCuerpoDoc then marks as a
                    // missing field.
                    if(numero != 0)
                    {
                        txNumSis.Text = Convert.ToString(numero);

                    }
                    else
                    {
                        txNumSis.Text = "";
                    }

                }
                else
                {
                    txNumSis.Text = "";
                }



                // The first pasado argument is the message text. An empty string is sent on
                // success, just as VerificarCuerpoDoc does when every header field is filled.
                if (numero==0)
                {
                    pasado.Invoke("Error No se ha asigando el tipo de Consecutivo o Se ha superado el Numero Limite", false, "", "", "");

                }
                else
                {

                    pasado.Invoke("", false, "", "", "");

                }
            }
            else
            {
                txNumSis.Text = "";

            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            eventoCancelar();
        }
        /// <summary>
        /// Clears the form through Borrar_Formulario and desabilitar_n_usuario, puts the button
        /// captions back, enables Nuevo and Modificar again and leaves Guardar disabled.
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
        private void DGDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The filter applies only while the current cell is in the CLValorAbono column; keys
            // typed in other columns pass unchanged.
            string bus = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;
            if (bus == "CLValorAbono") // en estas columnas se coloca el nombre de las columnas que se desea buscar
            {
                // Digits, '.', ',' and Backspace get through, plus the character made from
                // Keys.EraseEof; every other key is swallowed by setting Handled. Both separators
                // are allowed, and nothing limits how many are typed.
                if (Char.IsDigit(e.KeyChar) == true)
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
                {
                    e.Handled = true;
                }
            }
        }
        //*************************************************************************fin validadores*********************************************++

        //*************************************************************************busqueda de los items en la base de datos****************
        private string[,] Buscarref(string CODIGOART)
        {
            // Row 0 holds the values and row 1 the matching column names, both in query column
            // order. The 59 slots cap the column count, so a wider ARTICULOS table throws
            // IndexOutOfRangeException, and unused slots stay null.
            string[,] TActivos = new string[2, 59];

            DataTable MyTable2 = new DataTable();
            // First try: an exact CODIGO_ARTICULO match limited to active articles.
            string queryWhere2 = "SELECT * FROM ARTICULOS WHERE CODIGO_ARTICULO = '" + MySqlHelper.EscapeString(CODIGOART ?? "") + "' and ESTADODOCU = 'Activo'  LIMIT 1";
            MyTable2 = dbConnect.Select(queryWhere2);

            if (MyTable2.Rows.Count != 0)
            {

                // LIMIT 1 allows at most one row, so this loop body runs once.
                foreach (System.Data.DataRow row in MyTable2.Rows)
                {
                    for (int i = 0; i < MyTable2.Columns.Count; i++)
                    {
                        TActivos[0, i] = row[i].ToString();
                        TActivos[1, i] = MyTable2.Columns[i].ColumnName.ToString();
                    }
                }
                // DGDocumento_CellEndEdit reads this flag to choose between filling the row and
                // removing it; llenarArticulo sets it back to false.
                hab_llenarcampodata = true;
            }
            else
            {
                // With no active match, the search dialog opens in article mode, seeded with the
                // reference typed in the current CLref cell.
                SistemasBusquedasSimple formb2 = new SistemasBusquedasSimple();
                formb2.NuevaVentanaArticulos = true;

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value != null)
                    formb2.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value.ToString();
                else
                    formb2.valortentaticv0 = "";

                if (formb2.ShowDialog() == DialogResult.OK)
                {
                    string numeroreff = formb2.NUM_clienteID;
                    DataTable MyTable3 = new DataTable();
                    // The second lookup uses the NUMERO_DE_REF returned by the dialog and has no
                    // ESTADODOCU filter; llenarArticulo then checks the value at index 18 against
                    // "Activo".
                    MyTable3 = dbConnect.Select("SELECT * FROM ARTICULOS WHERE NUMERO_DE_REF = '" + MySqlHelper.EscapeString(numeroreff ?? "") + "'  LIMIT 1");


                    if (MyTable3.Rows.Count != 0)
                    {
                        foreach (System.Data.DataRow row in MyTable3.Rows)
                        {
                            for (int i = 0; i < MyTable3.Columns.Count; i++)
                            {

                                TActivos[0, i] = row[i].ToString();
                                // The names are read from MyTable2, the first query's table; both
                                // queries select every ARTICULOS column.
                                TActivos[1, i] = MyTable2.Columns[i].ColumnName.ToString();
                            }
                        }
                        hab_llenarcampodata = true;
                    }
                }
            }

          
            // When the dialog is cancelled or the second lookup finds nothing, the array comes
            // back all null and hab_llenarcampodata is not set here.
            return TActivos;
        }
        /// <summary>
        /// Walks the names in row 1 and copies the matching values from row 0 into the current grid
        /// row. TA chooses the row colour (Aqua for "Articulos", BlanchedAlmond for "Servicios"),
        /// CODIGO_ARTICULO goes to CLref and DESCRIPCION1 goes to CLDescripcion.
        /// </summary>
        private void llenarArticulo(string[,] valoresArticulos)
        {
            // The flag is cleared first, so the next CLref edit starts from false.
            hab_llenarcampodata = false;
            // Length / Rank gives 118 / 2 = 59, which equals the second dimension only because the
            // first dimension is 2.
            int lenteviat = valoresArticulos.Length / valoresArticulos.Rank;
            for (int i = 0; i < lenteviat; i++)
            {
                // The same status slot is checked on every pass, so the first pass already decides
                // between filling and removing.
                if (valoresArticulos[0,18] == "Activo")
                {
                    if ((valoresArticulos[1, i] == "TA"))
                    {
                        if ((valoresArticulos[0, i] == "Articulos"))
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Aqua;
                        if ((valoresArticulos[0, i] == "Servicios"))
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.BlanchedAlmond;

                    }
                    if ((valoresArticulos[1, i] == "CODIGO_ARTICULO"))
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value = (string)valoresArticulos[0, i];

                    if ((valoresArticulos[1, i] == "DESCRIPCION1"))
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDescripcion"].Value = (string)valoresArticulos[0, i];

                }
                else
                {
                    MessageBox.Show("Este Articulo/Servicio/Activo Fijo No esta habilitado para est");
                    // The grid rejects removing a row while its edit is ending, so the removal
                    // runs once this handler returns; the return stops filling the row.
                    DataGridViewRow filaInactiva = this.DGDocumento.CurrentRow;
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        // By the time the deferred call runs, the row may be gone or may be the
                        // new-row placeholder, which cannot be removed; both cases are skipped.
                        if (filaInactiva != null && filaInactiva.DataGridView != null && !filaInactiva.IsNewRow)
                            DGDocumento.Rows.Remove(filaInactiva);
                    }));
                    return;
                }
            }
        }
        /// <summary>
        /// Picks the work by the name of the current cell's column; each branch handles one column,
        /// and the totals are recalculated after every edit.
        /// </summary>
        private void DGDocumento_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string bus = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;
            
            if (bus == "CLref") // en estas columnas se coloca el nombre de las columnas que se desea buscar
            {
                // With "SI" in InfotablaDoc[0, 12] the description is locked and the reference
                // must resolve to an article; otherwise the description stays free text.
                if ((InfotablaDoc[0, 12] == "SI")) //Codigo de items catalogar
                {
                    CLDescripcion.ReadOnly = true;

                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value != null)
                        infoArticulos = Buscarref(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value.ToString());
                    else infoArticulos = Buscarref("");

                    // If Buscarref found nothing, the row is removed. Remove throws for the
                    // uncommitted new row or for a reentrant call made during the edit, and the
                    // empty catch then leaves the row in place.
                    if (hab_llenarcampodata == true)
                    {
                        llenarArticulo(infoArticulos);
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
                else
                {
                    CLDescripcion.ReadOnly = false;
                }
            }

            // A cost centre entry is resolved through BusCentrosCostos; a null cell is set to
            // empty text.
            if (bus == "CLCC") // en estas columnas se coloca el nombre de las columnas que se desea buscar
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
            // A NIT entry is resolved through BusclIENTE, which fills three cells; a null value
            // clears all three.
            if (bus == "ClNITCC") // en estas columnas se coloca el nombre de las columnas que se desea buscar
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value != null)
                {

                    BusclIENTE(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value.ToString(), "ClNITCC");
                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = "";

                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreCli"].Value = "";
                }

            }
            //evento de texto ha numerico llas columnas donde se tiene que hacer la transformacion 
            if (bus == "CLSubtotal") // en estas columnas se coloca el nombre de las columnas que se desea buscar
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value.ToString()!="")
                    {
                        string valorexit = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value.ToString();
                           // "0" is first set to "0.0", but the parse below overwrites it with the
                           // "N" form of zero.
                           if (valorexit == "0")
                                 DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value = "0.0";


                        if (valorexit == "")
                            valorexit = "$ 0";

                        valorexit = valorexit.Replace("$", "");
                        valorexit = valorexit.Replace(" ", "");
                        valorexit = valorexit.Replace("%", "");
                        try
                        {
                            double valord = Convert.ToDouble(valorexit);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value = valord.ToString("N");
                        }
                        catch
                        {

                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value = "0.0";
                        }

                    }
                   

                }

            }
            // Same cleanup and "N" formatting as CLSubtotal, applied to the CLRetica column.
            if (bus == "CLRetica") // en estas columnas se coloca el nombre de las columnas que se desea buscar
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value.ToString() != "")
                    {
                        string valorexit = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value.ToString();
                         if (valorexit == "0")
                             DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value = "0.0";


                        if (valorexit == "")
                            valorexit = "$ 0";

                        valorexit = valorexit.Replace("$", "");
                        valorexit = valorexit.Replace(" ", "");
                        valorexit = valorexit.Replace("%", "");
                        try
                        {
                            double valord = Convert.ToDouble(valorexit);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value = valord.ToString("N");
                        }
                        catch
                        {

                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value = "0.0";
                        }

                    }
                  

                }

            }
            // Same cleanup and "N" formatting as CLSubtotal, applied to the CLRetIva column.
            if (bus == "CLRetIva") // en estas columnas se coloca el nombre de las columnas que se desea buscar
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value.ToString() != "")
                    {
                        string valorexit = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value.ToString();
                        if (valorexit == "0")
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value = "0.0";


                        if (valorexit == "")
                            valorexit = "$ 0";

                        valorexit = valorexit.Replace("$", "");
                        valorexit = valorexit.Replace(" ", "");
                        valorexit = valorexit.Replace("%", "");
                        try
                        {
                            double valord = Convert.ToDouble(valorexit);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value = valord.ToString("N");
                        }
                        catch
                        {

                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value = "0.0";
                        }

                    }
                  
                }

            }
            // Same cleanup and "N" formatting as CLSubtotal, applied to the CLiva column.
            if (bus == "CLiva") // en estas columnas se coloca el nombre de las columnas que se desea buscar
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value.ToString() != "")
                    {
                        string valorexit = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value.ToString();
                        if (valorexit == "0")
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value = "0.0";


                        if (valorexit == "")
                            valorexit = "$ 0";

                        valorexit = valorexit.Replace("$", "");
                        valorexit = valorexit.Replace(" ", "");
                        valorexit = valorexit.Replace("%", "");
                        try
                        {
                            double valord = Convert.ToDouble(valorexit);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value = valord.ToString("N");
                        }
                        catch
                        {

                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value = "0.0";
                        }

                    }
                   
                }

            }
            // Same cleanup and "N" formatting as CLSubtotal, applied to the CLRet column.
            if (bus == "CLRet") // en estas columnas se coloca el nombre de las columnas que se desea buscar
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value.ToString() != "")
                    {
                        string valorexit = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value.ToString();
                    if (valorexit == "0")
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value = "0.0";


                    if (valorexit == "")
                        valorexit = "$ 0";

                    valorexit = valorexit.Replace("$", "");
                    valorexit = valorexit.Replace(" ", "");
                    valorexit = valorexit.Replace("%", "");
                    try
                    {
                        double valord = Convert.ToDouble(valorexit);
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value = valord.ToString("N");
                    }
                    catch
                    {

                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value = "0.0";
                    }

                    }
                 
                }

            }

            // When the flags show modify mode (bn1 false, bm1 true, the same test BtGuardar_Click
            // uses), an edited class turns the row YellowGreen before the class is resolved.
            if (bus == "CLClase") // en estas columnas se coloca el nombre de las columnas que se desea buscar
            {
                if ((bn1 == false) & (bm1 == true))
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                }
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLClase"].Value != null)
                {
                    BusClasesContables(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLClase"].Value.ToString(), "CLClase");

                }
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLClase"].Value = "";
                }
            }
            // Runs after every column branch, so any edit refreshes the current row total and the
            // document totals.
            sumarvaloresxdetalle();
        }
        /// <summary>
        /// Reads five amounts from the current row; a null cell (NullReferenceException on
        /// ToString) or text that does not parse (FormatException) counts as 0. Then total =
        /// Subtotal + iva - ret - retica - retiva, for example 1,000.00 + 190.00 - 25.00 - 10.00 -
        /// 15.00 = 1,140.00.
        /// </summary>
        private void sumarvaloresxdetalle()
        {
            double Subtotal = 0, iva = 0, ret = 0, total = 0,retica=0,retiva=0;

            try
            {
                Subtotal = Convert.ToDouble(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value.ToString());
            }
            catch
            {
                Subtotal = 0;
            }
            try
            {
                iva = Convert.ToDouble(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cliva"].Value.ToString());
            }
            catch
            {
                iva = 0;
            }
            try
            {
                ret = Convert.ToDouble(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value.ToString());
            }
            catch
            {
                ret = 0;
            }
            try
            {
                retica = Convert.ToDouble(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value.ToString());
            }
            catch
            {
                retica = 0;
            }
            try
            {
                retiva = Convert.ToDouble(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value.ToString());
            }
            catch
            {
                retiva = 0;
            }
            try
            {
                total = Subtotal + iva - ret - retica - retiva;
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTotal"].Value = total.ToString("N");

                // A negative total resets all six amount cells of the row to "0.0", not only the
                // total, before the message is shown.
                if (total < 0)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value =  "0.0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cliva"].Value = "0.0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value = "0.0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTotal"].Value =  "0.0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value =  "0.0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value =  "0.0";
                    MessageBox.Show("No se Permite Valores Negativos");
                }


                
            }
            catch
            {
                // This catch is reached only if writing the cells fails, and total is not used
                // after it.
                total = 0;
            }

            // The document totals are recalculated after every row change, including after a
            // negative reset.
            SumarTotales();
        }

        private void SumarTotales()
        {
            double Subtotal = 0, iva = 0, ret = 0, total = 0, Reticaja =0, RetivaFin = 0;
            string Subto = "", iv = "", reti = "", tot = "",Reticajad="",RetivaFinAD="";

            // With no rows, the total boxes keep whatever they showed before.
            if (DGDocumento.RowCount != 0)
            {
                for (int i = 0; i < DGDocumento.RowCount; i++)
                {
                    if (DGDocumento.Rows[i].Cells["CLRetica"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLRetica"].Value.ToString() != "")
                        {
                            Reticajad = DGDocumento.Rows[i].Cells["CLRetica"].Value.ToString();
                            Reticaja += Convert.ToDouble(Reticajad);

                        }
                        else
                        { DGDocumento.Rows[i].Cells["CLRetica"].Value = "0.0"; }

                    }
                    else
                    { DGDocumento.Rows[i].Cells["CLRetica"].Value = "0.0"; }
                    //retencioniva
                    if (DGDocumento.Rows[i].Cells["CLRetIva"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLRetIva"].Value.ToString() != "")
                        {
                            RetivaFinAD = DGDocumento.Rows[i].Cells["CLRetIva"].Value.ToString();
                            RetivaFin += Convert.ToDouble(RetivaFinAD);

                        }
                        else
                        { DGDocumento.Rows[i].Cells["CLRetIva"].Value = "0.0"; }

                    }
                    else
                    { DGDocumento.Rows[i].Cells["CLRetIva"].Value = "0.0"; }
                    if (DGDocumento.Rows[i].Cells["CLSubtotal"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLSubtotal"].Value.ToString() != "")
                        {
                            Subto = DGDocumento.Rows[i].Cells["CLSubtotal"].Value.ToString();
                            Subtotal += Convert.ToDouble(Subto);

                        }
                        else
                        { DGDocumento.Rows[i].Cells["CLSubtotal"].Value = "0.0"; }

                    }
                    else
                    { DGDocumento.Rows[i].Cells["CLSubtotal"].Value = "0.0"; }
                    if (DGDocumento.Rows[i].Cells["Cliva"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["Cliva"].Value.ToString() != "")
                        {
                            iv = DGDocumento.Rows[i].Cells["Cliva"].Value.ToString();
                            iva += Convert.ToDouble(iv);

                        }
                        else
                        { DGDocumento.Rows[i].Cells["Cliva"].Value = "0.0"; }

                    }
                    else
                    { DGDocumento.Rows[i].Cells["Cliva"].Value = "0.0"; }
                    if (DGDocumento.Rows[i].Cells["CLRet"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLRet"].Value.ToString() != "")
                        {
                            reti = DGDocumento.Rows[i].Cells["CLRet"].Value.ToString();
                            ret += Convert.ToDouble(reti);
                        }
                        else
                        { DGDocumento.Rows[i].Cells["CLRet"].Value = "0.0"; }

                    }
                    else
                    { DGDocumento.Rows[i].Cells["CLRet"].Value = "0.0"; }
                    if (DGDocumento.Rows[i].Cells["CLTotal"].Value != null)
                    {
                        if (DGDocumento.Rows[i].Cells["CLTotal"].Value.ToString() != "")
                        {
                            tot = DGDocumento.Rows[i].Cells["CLTotal"].Value.ToString();
                            total += Convert.ToDouble(tot);

                        }
                        else
                        { DGDocumento.Rows[i].Cells["CLTotal"].Value = "0.0"; }

                    }
                    else
                    { DGDocumento.Rows[i].Cells["CLTotal"].Value = "0.0"; }

                }

                // BtGuardar_Click parses txSubtotal and txTotal back from this "N" text.
                txSubtotal.Text = Subtotal.ToString("N");
                txImpuestos.Text = iva.ToString("N");
                txret.Text = ret.ToString("N");
                txRetIca.Text = Reticaja.ToString("N");
                txretIva.Text = RetivaFin.ToString("N");
                txTotal.Text = total.ToString("N");
                                                      
            }
          

        }
        /// <summary>
        /// Exactly one exact NOMBRES match in the 'CENTROS DE COSTO' list writes that name into the
        /// column named by Bodega. Zero or several matches open the search dialog in cost centre
        /// mode, seeded with the cell text. OK with a match writes the chosen name, OK without a
        /// match leaves the cell as typed, and Cancel clears it.
        /// </summary>
        private void BusCentrosCostos(string CODIGOART, string Bodega)
        {

            DataTable MyTable2 = new DataTable();
            string queryWhere2 = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(CODIGOART ?? "") + "' AND NombreTabla = 'CENTROS DE COSTO'  ORDER BY NOMBRES DESC ";
            MyTable2 = dbConnect.Select(queryWhere2);

            if (MyTable2.Rows.Count == 1)
            {

                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)MyTable2.Rows[0]["NOMBRES"];
            }
            else
            {

                SistemasBusquedasSimple formb2 = new SistemasBusquedasSimple();
                formb2.NuevaVentanaCCMK = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    formb2.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    formb2.valortentaticv0 = "";

                if (formb2.ShowDialog() == DialogResult.OK)
                {
                    string numeroreff = formb2.NUM_clienteID;
                    DataTable MyTable3 = new DataTable();
                    MyTable3 = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(numeroreff ?? "") + "'  AND NombreTabla = 'CENTROS DE COSTO'  ");
                    if (MyTable3.Rows.Count != 0)
                    {

                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)MyTable3.Rows[0]["NOMBRES"];
                    }
                }

                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";

            }
        }

        /// <summary>
        /// Works the same way as BusCentrosCostos, but against the 'CLASES CONTABLES' list and with
        /// the dialog in class mode.
        /// </summary>
        private void BusClasesContables(string CODIGOART, string Bodega)
        {

            DataTable MyTable2 = new DataTable();
            string queryWhere2 = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(CODIGOART ?? "") + "' AND NombreTabla = 'CLASES CONTABLES'  ORDER BY NOMBRES DESC ";
            MyTable2 = dbConnect.Select(queryWhere2);

            if (MyTable2.Rows.Count == 1)
            {

                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)MyTable2.Rows[0]["NOMBRES"];
            }
            else
            {

                SistemasBusquedasSimple formb2 = new SistemasBusquedasSimple();
                formb2.NuevaVentanaClases= true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    formb2.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    formb2.valortentaticv0 = "";
                if (formb2.ShowDialog() == DialogResult.OK)
                {
                    string numeroreff = formb2.NUM_clienteID;
                    DataTable MyTable3 = new DataTable();
                    MyTable3 = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(numeroreff ?? "") + "' AND NombreTabla = 'CLASES CONTABLES' ");
                    if (MyTable3.Rows.Count != 0)
                    {

                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)MyTable3.Rows[0]["NOMBRES"];
                    }
                }

                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";

            }
        }
       


        /// <summary>
        /// Finds an active third party by NITCC and fills CLRefCliente, the Bodega column and
        /// CLnombreCli. Otherwise the dialog opens in third party mode and its NUMERO_DE_REF is
        /// looked up; Cancel clears all three cells. A NULL in any selected column makes the
        /// (string) cast throw InvalidCastException.
        /// </summary>
        private void BusclIENTE(string CODIGOART, string Bodega)
        {

            DataTable MyTable2 = new DataTable();
            string queryWhere2 = " SELECT NUMERO_DE_REF,NITCC,NOMBRES FROM  Terceros  where NITCC = '" + MySqlHelper.EscapeString(CODIGOART ?? "") + "' and  ESTADO = 'Activo' limit 1 ";
            MyTable2 = dbConnect.Select(queryWhere2);

            if (MyTable2.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = (string)MyTable2.Rows[0]["NUMERO_DE_REF"];
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (string)MyTable2.Rows[0]["NITCC"];
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreCli"].Value = (string)MyTable2.Rows[0]["NOMBRES"];

                

            }
            else
            {

                SistemasBusquedasSimple formb2 = new SistemasBusquedasSimple();
                formb2.NuevaVentanaTerceros = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    formb2.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    formb2.valortentaticv0 = "";
                if (formb2.ShowDialog() == DialogResult.OK)
                {
                    string numeroreff = formb2.NUM_clienteID;
                    DataTable MyTable3 = new DataTable();
                    MyTable3 = dbConnect.Select("SELECT NUMERO_DE_REF,NITCC,NOMBRES FROM  Terceros  where NUMERO_DE_REF = '" + MySqlHelper.EscapeString(numeroreff ?? "") + "' and  ESTADO = 'Activo' limit 1  ");
                    if (MyTable3.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = (string)MyTable3.Rows[0]["NUMERO_DE_REF"];
                        // After the dialog, the NIT goes to ClNITCC by name rather than to the
                        // Bodega column; the two are the same in the only call shown.
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value = (string)MyTable3.Rows[0]["NITCC"];
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreCli"].Value = (string)MyTable3.Rows[0]["NOMBRES"];
                        
                    }
                }

                else
                {

                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreCli"].Value = "";
                    
                }
            }
        }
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
        /// Save happens only when both parsed totals are above zero, the header checks pass and
        /// verificarDetalleDoc passes. The flags then pick insert (bn1 true, bm1 false) or modify
        /// (bn1 false, bm1 true); if both flags are equal, nothing is saved and no message appears.
        /// </summary>
        private void BtGuardar_Click(object sender, EventArgs e)
        {
         
                string numdelsubto = txSubtotal.Text;
                double subto=  Convert.ToDouble(numdelsubto);
                string numdeltotal = txTotal.Text;
                double totalg=  Convert.ToDouble(numdeltotal);

                // Example: a subtotal of 1,000.00 whose withholdings bring the total to 0.00 is
                // refused with the zero-value message.
                if ((subto>0) &( totalg>0))
                {
                    if (VerificarCuerpoDoc())
                    {
                        if (verificarDetalleDoc())
                        {
                            if ((bn1 == true) & (bm1 == false))
                            {

                                insertarTabla();
                            }

                            if ((bn1 == false) & (bm1 == true)) //cuando el campo esta habilitados las caja de texto y es modifiacion
                            {
                                ModificarTablas();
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
                else
                MessageBox.Show("No se puede Guaradar con Valor Cero");

        }
        /// <summary>
        /// Each empty header field is painted magenta (for the prefix combo, its label laConsSis)
        /// and the same message is sent once per missing field. The method returns true only when
        /// all six fields have text.
        /// </summary>
        private bool VerificarCuerpoDoc()
        {
            bool bandera = false;
          
            if(txNITCC.Text=="")
            {
                txNITCC.BackColor = Color.Magenta;
                bandera = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNombre.Text == "")
            {
                txNombre.BackColor = Color.Magenta;
                bandera = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNuRef.Text == "")
            {
                txNuRef.BackColor = Color.Magenta;
                bandera = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }
           
            if (CbConseSis.Text == "")
            {
               laConsSis.BackColor = Color.Magenta;
                bandera = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNumSis.Text == "")
            {
                txNumSis.BackColor = Color.Magenta;
                bandera = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }
            if (txNumInterno.Text == "")
            {
                txNumInterno.BackColor = Color.Magenta;
                bandera = false;
                pasado.Invoke("Es obligatorio los campos realtados", false, "", "", "");
            }
            
            

            // This pass runs after the marking pass, so a field filled since the last attempt
            // returns to the system Control colour.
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
           

            // The non-short-circuit & checks all six conditions and gives the same result as &&;
            // success also sends an empty status message.
            if ((txNITCC.Text != "") & (txNombre.Text != "")  &
                (txNuRef.Text != "") & (CbConseSis.Text != "") & (txNumSis.Text != "") & (txNumInterno.Text != ""))
            {
                bandera = true;
                pasado.Invoke("", false, "", "", "");
            }
            return bandera;
        }
    }
}
