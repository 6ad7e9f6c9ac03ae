/*
 * Supports editing a document's detail in the Legalizaciones form. It loads a third party's fields
 * into the header, works out the next system consecutive for the chosen prefix, and validates each
 * finished cell edit in DGDocumento against database lookups for articles, cost centers,
 * accounting classes and third parties. Every lookup goes through dbConnect.Select, and when the
 * typed value finds no single match, a SistemasBusquedasSimple dialog opens so the user can pick a
 * record. After each cell edit, sumarvaloresxdetalle recomputes the row total and then calls
 * SumarTotales to refresh the header totals. Saving checks periods, non-zero totals and required
 * fields, then calls insertarTabla or ModificarTablas depending on bn1 and bm1.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Windows.Forms;
using Zalnotor;
using MySql.Data.MySqlClient;

#endregion

namespace Zalnotor.Formularios
{
    public partial class Legalizaciones : Form
    {
        /// <summary>
        /// Copies one third party's values into the header controls. InfotablaTerceros is read as
        /// pairs: row 1 holds a column name and row 0 holds that column's value, so the loop
        /// matches names instead of fixed positions. It must have at least 58 columns, or the loop
        /// throws. When llenarNITCC is false, the NITCC text box keeps whatever it already shows,
        /// so callers that searched by NITCC can keep the typed value.
        /// </summary>
        private void cargarinfoalformulario(Boolean llenarNITCC)
        {
            for (int inf = 0; inf < 58; inf++)
            {
                if (llenarNITCC == true)
                {
                    if (InfotablaTerceros[1, inf] == "NITCC")
                        txNITCC.Text = InfotablaTerceros[0, inf];
                }
                if (InfotablaTerceros[1, inf] == "NOMBRES")
                    txNombre.Text = InfotablaTerceros[0, inf];
                // The combo box only takes a value it already lists. For example, if the stored
                // UASIGNADO value is not among CbComercial.Items, the box shows "No Definido"
                // instead of an unknown name.
                if (InfotablaTerceros[1, inf] == "UASIGNADO")
                    if (CbComercial.Items.Contains(InfotablaTerceros[0, inf]))
                        CbComercial.Text = InfotablaTerceros[0, inf];
                    else
                        CbComercial.Text = "No Definido";
                if (InfotablaTerceros[1, inf] == "PC")
                    txPerContac.Text = InfotablaTerceros[0, inf];
                if (InfotablaTerceros[1, inf] == "NUMERO_DE_REF")
                    txNuRef.Text = InfotablaTerceros[0, inf];
                if (InfotablaTerceros[1, inf] == "MONEDA")
                    txMoneda.Text = InfotablaTerceros[0, inf];
                if (InfotablaTerceros[1, inf] == "ASESOR_ASIGNADO")
                    txAsesorA.Text = InfotablaTerceros[0, inf].ToString();
                if (InfotablaTerceros[1, inf] == "USUARIO_SISTEMA")
                    txusuarioInfo.Text = InfotablaTerceros[0, inf];

            }
            

        }


        #region ayuda tercero
        /// <summary>
        /// Empties the relation binding source and rebinds both the grid and its navigator to it,
        /// so no rows from a previous third party remain visible.
        /// </summary>
        private void Borrar_Vinculo()
        {
            BSRelacion.Clear();
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;

        }
        #endregion

        #region Clientes


        private void BtLlamarSN_Click(object sender, EventArgs e)
        {
            // The old relation rows are cleared before llamar_tercero runs, so a cancelled or
            // failed search leaves an empty relation grid rather than stale data.
            Borrar_Vinculo();
            llamar_tercero(false);
        }
        #endregion

        #region FACTURACIÓN ENCABEZADO
        private void CbConseSis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of the selected prefix recalculates the proposed system number straight
            // away.
            cargarConsistemas();
        }

        /// <summary>
        /// Computes the next system consecutive for the selected prefix and writes it to txNumSis,
        /// or clears txNumSis when no valid number exists. The base number is
        /// MAX(CONSECUTIVO_SISTEMAS)+1 over rows with that PREFIJO and an empty ESTADO; it is 1
        /// when no rows exist. It is then adjusted against the NUMERO and NUMERO_LIMITE of the
        /// matching MiTablaConsecutivos row. A result of 0 means "no number" and triggers the error
        /// message through pasado.
        /// </summary>
        private void cargarConsistemas()
        {
            double inumsis = 0;

            // An empty selection and the "No Definido" placeholder both skip the query and just
            // clear the number.
            if (CbConseSis.Text != "" & CbConseSis.Text != "No Definido")
            {
                DataTable dtconsSis = new DataTable();
                // The table name is built as InfotablaDoc[0,2] + "_" + InfotablaDoc[0,1]. Only the
                // prefix is passed through MySqlHelper.EscapeString, which escapes it for use
                // inside the quoted literal.
                String querysis = "(SELECT (ifnull(MAX(CONSECUTIVO_SISTEMAS),'0')+1) as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE PREFIJO = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "' AND ESTADO = '' )";
                dtconsSis = dbConnect.Select(querysis);


                // An aggregate query without GROUP BY returns one row, so this branch and the loop
                // below normally run once, reading Rows[0].
                if (dtconsSis.Rows.Count != 0)
                {
                    foreach (DataRow rowsis in dtconsSis.Rows)
                    {
                        // The cast expects the expression to come back as a double. A different
                        // numeric type in the result would make this unboxing throw.
                        inumsis = (Double)dtconsSis.Rows[0]["NUMERO_SISTEMAS"];

                        foreach (DataRow row in MiTablaConsecutivos.Rows)
                        {

                            // Only the consecutive definition whose SUFIJO equals the selected
                            // prefix affects the number; when none matches, inumsis stays at the
                            // raw MAX+1.
                            if (CbConseSis.Text == row["SUFIJO"].ToString())
                            {
                                int ContInicial = (int)row["NUMERO"];
                                int ContLimite = (int)row["NUMERO_LIMITE"];

                                // NumeroaSumarConsecutivo records the starting number only when
                                // this is the first document for the prefix and the start is above
                                // 1; in every other case it becomes "0".
                                if (inumsis == 1)
                                {
                                    if (inumsis < ContInicial)
                                        NumeroaSumarConsecutivo = Convert.ToString(row["NUMERO"]);
                                }
                                else
                                    NumeroaSumarConsecutivo = "0";

                                // Worked example: with NUMERO=100 and NUMERO_LIMITE=500, an empty
                                // table gives 1, which becomes 1+100=101. A MAX of 499 gives 500,
                                // which is within the limit and kept. A MAX of 500 gives 501,
                                // which is over the limit and becomes 0.
                                if (ContInicial > inumsis)
                                {
                                    inumsis = inumsis + ContInicial;
                                }
                                else
                                {
                                    if (inumsis <= ContLimite)
                                    {
                                        inumsis = inumsis + 0;
                                    }
                                    else
                                    {
                                        inumsis = 0;
                                    }
                                }
                            }
                        }

                    }
                    if (inumsis != 0)
                        txNumSis.Text = Convert.ToString(inumsis);
                    else
                        txNumSis.Text = "";
                }
                else
                {
                    txNumSis.Text = "";
                }

                // The error text is passed when the number is 0, whether that came from the limit
                // check or from a missing definition. An empty message is passed otherwise, so a
                // previous error shown through pasado is replaced.
                if (inumsis == 0)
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

        #endregion


        #region btn Cancelar

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            eventoCancelar();
        }

        /// <summary>
        /// Returns the form to its idle state: the form is cleared first, then the user controls
        /// are disabled, and then the button captions and enabled states are reset so that only
        /// Nuevo and Modificar can be pressed.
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
        #endregion






        #region Encabezado DG Documento 

        /// <summary>
        /// Validar campos de Documento permitidos
        /// </summary>
        private void DGDocumento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The column is taken from CurrentCell, so the filter applies to whichever column has
            // focus when the key is pressed.
            String celda = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;

            // Only the CLValorAbono column is restricted. It accepts digits, both decimal
            // separators ('.' and ','), Backspace and the EraseEof key character; every other
            // character is swallowed by setting Handled. Other columns accept any key.
            if (celda == "CLValorAbono")
            {
                //--------------- Validar caracteres permitidos---------------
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
                    e.Handled = false; //permite eliminar letras
                }
                else if (e.KeyChar == Convert.ToChar(Keys.EraseEof))
                {
                    e.Handled = false; //permite eliminar letras
                }
                else
                {
                    e.Handled = true; //no permite ingresar realmente ningun caracter
                }
            }
        }

        /// <summary>
        /// Archivado siempre Editar busques y items
        /// </summary>
        private String[,] Buscarref(String CODIGOART)
        {
            // The result uses the same two-row layout as InfotablaTerceros: row 0 holds values and
            // row 1 holds column names, with room for 71 columns. An ARTICULOS table with more
            // than 71 columns would make the copy loops throw. When nothing is found, every
            // element stays null.
            String[,] valoresArticulos = new String[2, 71];
            DataTable dtarti = new DataTable();
            // The first attempt is an exact match on CODIGO_ARTICULO, limited to articles whose
            // ESTADODOCU is 'Activo'. LIMIT 1 means the copy loop below runs at most once.
            string queryEmpresa = "SELECT * FROM ARTICULOS WHERE CODIGO_ARTICULO = '" + MySqlHelper.EscapeString(CODIGOART) + "' and ESTADODOCU = 'Activo'  LIMIT 1";
            dtarti = dbConnect.Select(queryEmpresa);

            if (dtarti.Rows.Count != 0)
            {
                foreach (DataRow row in dtarti.Rows)
                {
                    for (int j = 0; j < dtarti.Columns.Count; j++)
                    {
                        valoresArticulos[0, j] = row[j].ToString();
                        valoresArticulos[1, j] = dtarti.Columns[j].ColumnName.ToString();
                    }
                }
                // This method only ever sets hab_llenarcampodata to true. The caller reads the
                // flag after the call to decide between filling the row and removing it, and
                // llenarArticulo sets it back to false.
                hab_llenarcampodata = true;
            }
            else
            {
                // Fallback when the typed code has no active match: the search dialog opens
                // prefilled with the current CLref text, so the user can pick an article from a
                // list.
                SistemasBusquedasSimple Busq = new SistemasBusquedasSimple();
                Busq.NuevaVentanaArticulos = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value != null)
                    Busq.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value.ToString();
                else
                    Busq.valortentaticv0 = "";

                if (Busq.ShowDialog() == DialogResult.OK) // si elije uno de las opciones
                {


                    String numcliente = Busq.NUM_clienteID;
                    DataTable dtarti1 = new DataTable();

                    // The record chosen in the dialog is re-read by NUMERO_DE_REF without the
                    // ESTADODOCU filter. Its status is checked later, in llenarArticulo, through
                    // element [0,18].
                    dtarti1 = dbConnect.Select("SELECT * FROM ARTICULOS WHERE NUMERO_DE_REF = '" + MySqlHelper.EscapeString(numcliente) + "'  LIMIT 1");
                    if (dtarti1.Rows.Count != 0)
                    {
                        foreach (DataRow row in dtarti1.Rows)
                        {
                            for (int j = 0; j < dtarti1.Columns.Count; j++)
                            {
                                valoresArticulos[0, j] = row[j].ToString();
                                valoresArticulos[1, j] = dtarti1.Columns[j].ColumnName.ToString();
                            }
                        }
                        hab_llenarcampodata = true;
                    }

                }
            }
            return valoresArticulos;
        }

        private void llenarArticulo(String[,] valoresArticulos)
        {
            hab_llenarcampodata = false;
            // Length divided by Rank gives the width of the two-row array: 142 / 2 = 71 columns
            // for an array built by Buscarref.
            int columns = valoresArticulos.Length / valoresArticulos.Rank;
            for (int j = 0; j < columns; j++)
            {
                // Element [0,18] is compared with "Activo" on every pass. Any other value stops
                // the fill at the first column, so a non-active record never writes CLref or
                // CLDescripcion.
                if (valoresArticulos[0, 18] == "Activo")
                {
                    // The TA value sets the row color: "Articulos" rows turn Aqua and "Servicios"
                    // rows turn BlanchedAlmond. Any other TA value leaves the color as it is.
                    if (valoresArticulos[1, j] == "TA")
                    {
                        if (valoresArticulos[0, j] == "Articulos")
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.Aqua;

                        if (valoresArticulos[0, j] == "Servicios")
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                    }
                    if (valoresArticulos[1, j] == "CODIGO_ARTICULO")
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value = valoresArticulos[0, j];
                    if (valoresArticulos[1, j] == "DESCRIPCION1")
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDescripcion"].Value = valoresArticulos[0, j];
                }
                else
                {
                    MessageBox.Show("Este Articulo/Servicio/Activo Fijo No esta habilitado para est");
                    DataGridViewRow filaInactiva = this.DGDocumento.CurrentRow;
                    // The row removal is deferred with BeginInvoke so that it runs after the grid
                    // has finished the edit event that led here. The grid rejects row removal from
                    // inside its own cell events. The checks skip a row that has already gone, and
                    // the new-row placeholder, which cannot be removed.
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        if (filaInactiva != null && filaInactiva.Index >= 0 && !filaInactiva.IsNewRow)
                            DGDocumento.Rows.Remove(filaInactiva);
                    }));
                    return;
                }
            }
        }

        /// <summary>
        /// verificar la CELDA MODIFICADA DIFERENTES VERIFICACIONES PARA QUE CUMPLA 
        /// </summary>
        private void DGDocumento_CellEndEdit(object sender, DataGridViewCellEventArgs e) //--termina de editar campos de la tabla
        {
            // Dispatches on the column of the current cell, not on e.ColumnIndex. Each branch
            // below validates or looks up one column. Whichever branch runs, the row and header
            // totals are recomputed at the end.
            String celda = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;

            // si editan el código
            if (celda == "CLref")
            {
                // InfotablaDoc[0,12] decides how CLref behaves. With "SI", the typed code must
                // resolve to an article, and CLDescripcion becomes read-only because the article
                // supplies it. With any other value, the description stays free text and no lookup
                // happens.
                if (InfotablaDoc[0, 12] == "SI") // si es permitido llenar manualmente
                {
                    CLDescripcion.ReadOnly = true;
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value != null)
                        infoArticulos = Buscarref(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value.ToString());
                    else
                        infoArticulos = Buscarref("");

                    // If no article was found, or the dialog was cancelled, the row is removed.
                    // Any exception from the removal is swallowed, so the edit ends with the row
                    // still present instead of an error.
                    if (hab_llenarcampodata == true)
                    {
                        llenarArticulo(infoArticulos);
                    }
                    else
                    {
                        try
                        {
                            DGDocumento.Rows.Remove(this.DGDocumento.CurrentRow);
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

            // A cleared cost-center cell is stored as an empty string rather than null. Any other
            // value is resolved through BusCentrosCostos, which writes back into the CLCC column.
            if (celda == "CLCC")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value != null)
                    BusCentrosCostos(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value.ToString(), "CLCC");
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value = "";
            }


            // Emptying the third-party cell also clears the reference and name cells, so the three
            // cells never describe different third parties.
            if (celda == "ClNITCC")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value != null)
                    BusclIENTE(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value.ToString(), "ClNITCC");
                else
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreCli"].Value = "";
                }

            }
            //si se modifica Subtotal
            if (celda == "CLSubtotal")
            {
                // Normalizes a typed amount into formatted text. The "$", space and "%" characters
                // are removed, the rest is parsed, and the value is rewritten with format "N". For
                // example, "$ 1500" becomes "1500" and then 1500, shown as "1,500.00" under an
                // en-US culture. Text that does not parse becomes "0.0". Null or empty cells are
                // left for SumarTotales to fill.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value.ToString() != "")
                    {
                        String vr = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value.ToString();
                        if (vr == "0")
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value = "0.0";
                        if (vr == "")
                            vr = "$ 0";
                        vr = vr.Replace("$", "");
                        vr = vr.Replace(" ", "");
                        vr = vr.Replace("%", "");

                        try
                        {
                            double valor = Convert.ToDouble(vr);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value = valor.ToString("N");
                        }
                        catch
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value = "0.0";
                        }
                    }
                }

            }

            //si se modifica Retica
            if (celda == "CLRetica")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value.ToString() != "")
                    {
                        String vr = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value.ToString();
                        if (vr == "0")
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value = "0.0";
                        if (vr == "")
                            vr = "$ 0";
                        vr = vr.Replace("$", "");
                        vr = vr.Replace(" ", "");
                        vr = vr.Replace("%", "");

                        try
                        {
                            double valor = Convert.ToDouble(vr);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value = valor.ToString("N");
                        }
                        catch
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value = "0.0";
                        }
                    }
                }
            }

            //si se modifica CLRetIva
            if (celda == "CLRetIva")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value.ToString() != "")
                    {
                        String vr = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value.ToString();
                        if (vr == "0")
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value = "0.0";
                        if (vr == "")
                            vr = "$ 0";
                        vr = vr.Replace("$", "");
                        vr = vr.Replace(" ", "");
                        vr = vr.Replace("%", "");

                        try
                        {
                            double valor = Convert.ToDouble(vr);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value = valor.ToString("N");
                        }
                        catch
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value = "0.0";
                        }
                    }
                }
            }



            //si se modifica IVA
            if (celda == "CLiva")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value.ToString() != "")
                    {
                        String vr = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value.ToString();
                        if (vr == "0")
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value = "0.0";
                        if (vr == "")
                            vr = "$ 0";
                        vr = vr.Replace("$", "");
                        vr = vr.Replace(" ", "");
                        vr = vr.Replace("%", "");

                        try
                        {
                            double valor = Convert.ToDouble(vr);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value = valor.ToString("N");
                        }
                        catch
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value = "0.0";
                        }
                    }
                }
            }

            //si se modifica RET
            if (celda == "CLRet")
            {
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value.ToString() != "")
                    {
                        String vr = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value.ToString();
                        if (vr == "0")
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value = "0.0";
                        if (vr == "")
                            vr = "$ 0";
                        vr = vr.Replace("$", "");
                        vr = vr.Replace(" ", "");
                        vr = vr.Replace("%", "");

                        try
                        {
                            double valor = Convert.ToDouble(vr);
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value = valor.ToString("N");
                        }
                        catch
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value = "0.0";
                        }
                    }
                }
            }

            if (celda == "CLClase")
            {
                // With bn1 false and bm1 true — the combination under which BtGuardar calls
                // ModificarTablas — an edited class cell marks its row YellowGreen.
                if (!bn1 & bm1)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                }

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLClase"].Value != null)
                    BusClasesContables(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLClase"].Value.ToString(), "CLClase");
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLClase"].Value = "";
            }

            // Runs after every end of edit, including edits of columns not handled above, so the
            // totals always reflect the grid's current contents.
            sumarvaloresxdetalle();
        }

        /// <summary>
        /// Sumar valores de la terceta arriba
        /// </summary>
        private void sumarvaloresxdetalle()
        {
            // Recomputes CLTotal for the current row only, and then refreshes the grid-wide
            // totals. Each input that is null or does not parse counts as 0, because the exception
            // from ToString or Convert is caught and the value is reset.
            double subt = 0, iva = 0, ret = 0, total = 0, Retic = 0, RetIvical = 0; ;

            try
            {
                subt = Convert.ToDouble(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value.ToString());
            }
            catch
            {
                subt = 0;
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
                Retic = Convert.ToDouble(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value.ToString());
            }
            catch
            {
                Retic = 0;
            }
            try
            {
                RetIvical = Convert.ToDouble(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value.ToString());
            }
            catch
            {
                RetIvical = 0;
            }

            try
            {
                total = (subt + iva) - ret - Retic - RetIvical;
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTotal"].Value = total.ToString("N");
                // A negative total is not allowed. All six amount cells of the row are reset to
                // "0.0" before the user is warned, so the totals computed next count this row as
                // zero.
                if (total < 0)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value = "0.0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["Cliva"].Value = "0.0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value = "0.0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTotal"].Value = "0.0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value = "0.0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value = "0.0";

                    MessageBox.Show("No se Permite Valores Negativos");
                }
            }
            catch
            {
                total = 0;

            }

            // SumarTotales is called after the row's own total is final, because it sums the
            // CLTotal cells of every row.
            SumarTotales();
        }

        /// <summary>
        /// Sumatoria de la tabla con los resultados de la terceta arriba
        /// </summary>
        private void SumarTotales() //paso2
        {
            double sumasubt = 0;
            string sr;
            string iv = "";
            double sumIva = 0;
            string Ret = "";
            double sumRet = 0;
            string val = "";
            double sumRetIca = 0;
            string valort = "";
            double sumRetstca = 0;

            string val2 = "";
            double sumTotal = 0;

            if (DGDocumento.RowCount != 0)
            {
                for (int j = 0; j < DGDocumento.RowCount; j++)
                {

                    if (DGDocumento.Rows[j].Cells["CLRetica"].Value != null)
                    {
                        if (DGDocumento.Rows[j].Cells["CLRetica"].Value.ToString() != "")
                        {
                            val = DGDocumento.Rows[j].Cells["CLRetica"].Value.ToString();
                            sumRetIca = sumRetIca + Convert.ToDouble(val);
                        }
                        else
                        {
                            DGDocumento.Rows[j].Cells["CLRetica"].Value = "0.0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[j].Cells["CLRetica"].Value = "0.0";
                    }

                    if (DGDocumento.Rows[j].Cells["CLRetIva"].Value != null)
                    {
                        if (DGDocumento.Rows[j].Cells["CLRetIva"].Value.ToString() != "")
                        {
                            valort = DGDocumento.Rows[j].Cells["CLRetIva"].Value.ToString();
                            sumRetstca = sumRetstca + Convert.ToDouble(valort);
                        }
                        else
                        {
                            DGDocumento.Rows[j].Cells["CLRetIva"].Value = "0.0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[j].Cells["CLRetIva"].Value = "0.0";
                    }




                    if (DGDocumento.Rows[j].Cells["CLSubtotal"].Value != null)
                    {
                        if (DGDocumento.Rows[j].Cells["CLSubtotal"].Value.ToString() != "")
                        {
                            sr = DGDocumento.Rows[j].Cells["CLSubtotal"].Value.ToString();
                            sumasubt = sumasubt + Convert.ToDouble(sr);
                        }
                        else
                        {
                            DGDocumento.Rows[j].Cells["CLSubtotal"].Value = "0.0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[j].Cells["CLSubtotal"].Value = "0.0";
                    }

                    if (DGDocumento.Rows[j].Cells["Cliva"].Value != null)
                    {
                        if (DGDocumento.Rows[j].Cells["Cliva"].Value.ToString() != "")
                        {
                            iv = DGDocumento.Rows[j].Cells["Cliva"].Value.ToString();
                            sumIva = sumIva + Convert.ToDouble(iv);
                        }
                        else
                        {
                            DGDocumento.Rows[j].Cells["Cliva"].Value = "0.0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[j].Cells["Cliva"].Value = "0.0";
                    }

                    if (DGDocumento.Rows[j].Cells["CLRet"].Value != null)
                    {
                        if (DGDocumento.Rows[j].Cells["CLRet"].Value.ToString() != "")
                        {
                            Ret = DGDocumento.Rows[j].Cells["CLRet"].Value.ToString();
                            sumRet = sumRet + Convert.ToDouble(Ret);
                        }
                        else
                        {
                            DGDocumento.Rows[j].Cells["CLRet"].Value = "0.0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[j].Cells["CLRet"].Value = "0.0";
                    }

                    if (DGDocumento.Rows[j].Cells["CLTotal"].Value != null)
                    {
                        if (DGDocumento.Rows[j].Cells["CLTotal"].Value.ToString() != "")
                        {
                            val2 = DGDocumento.Rows[j].Cells["CLTotal"].Value.ToString();
                            sumTotal = sumTotal + Convert.ToDouble(val2);
                        }
                        else
                        {
                            DGDocumento.Rows[j].Cells["CLTotal"].Value = "0.0";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[j].Cells["CLTotal"].Value = "0.0";
                    }
                }

                txSubtotal.Text = sumasubt.ToString("N");
                txImpuestos.Text = sumIva.ToString("N");
                txret.Text = sumRet.ToString("N");
                txRetIca.Text = sumRetIca.ToString("N");
                txretIva.Text = sumRetstca.ToString("N");
                txTotal.Text = sumTotal.ToString("N");
            }
        }

        /// <summary>
        /// Resolves a cost-center name typed into the column named by Bodega. Exactly one exact
        /// match in TablaContenidosDetalles under 'CENTROS DE COSTO' is written back directly. Zero
        /// matches or several matches open the search dialog instead.
        /// </summary>
        private void BusCentrosCostos(String CODIGOART, String Bodega)
        {

            DataTable dtCopcos = new DataTable();
            string queryEmpresa = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(CODIGOART) + "' AND NombreTabla = 'CENTROS DE COSTO'  ORDER BY NOMBRES DESC ";
            dtCopcos = dbConnect.Select(queryEmpresa);

            if (dtCopcos.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)dtCopcos.Rows[0]["NOMBRES"];
            }
            else
            {
                SistemasBusquedasSimple Busq = new SistemasBusquedasSimple();
                Busq.NuevaVentanaCCMK = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    Busq.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    Busq.valortentaticv0 = "";

                // Cancelling the dialog clears the cell. Confirming a choice that the second query
                // cannot find leaves the typed text in place.
                if (Busq.ShowDialog() == DialogResult.OK) // si elije uno de las opciones
                {
                    String numcliente = Busq.NUM_clienteID;
                    DataTable dtarti1 = new DataTable();

                    dtarti1 = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(numcliente) + "'  AND NombreTabla = 'CENTROS DE COSTO'  ");
                    if (dtarti1.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)dtarti1.Rows[0]["NOMBRES"];
                    }
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }

        /// <summary>
        /// Works like BusCentrosCostos, but against the 'CLASES CONTABLES' entries, with the dialog
        /// opened in its class mode.
        /// </summary>
        private void BusClasesContables(String CODIGOART, String Bodega)
        {

            DataTable dtCopcos = new DataTable();
            string queryEmpresa = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(CODIGOART) + "' AND NombreTabla = 'CLASES CONTABLES'  ORDER BY NOMBRES DESC ";
            dtCopcos = dbConnect.Select(queryEmpresa);

            if (dtCopcos.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)dtCopcos.Rows[0]["NOMBRES"];
            }
            else
            {
                SistemasBusquedasSimple Busq = new SistemasBusquedasSimple();
                Busq.NuevaVentanaClases = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    Busq.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    Busq.valortentaticv0 = "";

                // Cancelling clears the cell. A confirmed choice that the query cannot find leaves
                // the typed text unchanged.
                if (Busq.ShowDialog() == DialogResult.OK) // si elije uno de las opciones
                {
                    String numcliente = Busq.NUM_clienteID;
                    DataTable dtarti1 = new DataTable();

                    dtarti1 = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(numcliente) + "' AND NombreTabla = 'CLASES CONTABLES' ");
                    if (dtarti1.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)dtarti1.Rows[0]["NOMBRES"];
                    }
                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }

        /// <summary>
        /// busca cliente terceros
        /// </summary>
        private void BusclIENTE(String CODIGOART, String Bodega)
        {
            // Looks up an active third party by NITCC. A match fills the reference, NITCC and name
            // cells together. The fallback dialog returns a NUMERO_DE_REF, so the second query
            // searches by reference instead of by NITCC.
            DataTable dtCopcos = new DataTable();
            string queryEmpresa = " SELECT NUMERO_DE_REF,NITCC,NOMBRES FROM  Terceros  where NITCC = '" + MySqlHelper.EscapeString(CODIGOART) + "' and  ESTADO = 'Activo' limit 1 ";
            dtCopcos = dbConnect.Select(queryEmpresa);

            if (dtCopcos.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = (String)dtCopcos.Rows[0]["NUMERO_DE_REF"];
                // The NITCC is written to the column named by Bodega here, but the dialog path
                // below writes to "ClNITCC" by name. The two agree only when the caller passes
                // "ClNITCC", as DGDocumento_CellEndEdit does.
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (String)dtCopcos.Rows[0]["NITCC"];
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreCli"].Value = (String)dtCopcos.Rows[0]["NOMBRES"];
            }
            else // Provedor no existe en bd
            {
                SistemasBusquedasSimple Busq = new SistemasBusquedasSimple();
                Busq.NuevaVentanaTerceros = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    Busq.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    Busq.valortentaticv0 = "";

                if (Busq.ShowDialog() == DialogResult.OK) // si elije uno de las opciones
                {
                    String numcliente = Busq.NUM_clienteID;
                    DataTable dtarti1 = new DataTable();

                    dtarti1 = dbConnect.Select("SELECT NUMERO_DE_REF,NITCC,NOMBRES FROM  Terceros  where NUMERO_DE_REF = '" + MySqlHelper.EscapeString(numcliente) + "' and  ESTADO = 'Activo' limit 1  ");
                    if (dtarti1.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = (String)dtarti1.Rows[0]["NUMERO_DE_REF"];
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value = (String)dtarti1.Rows[0]["NITCC"];
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreCli"].Value = (String)dtarti1.Rows[0]["NOMBRES"];
                    }
                }
                else
                {
                    // Cancelling clears all three third-party cells together, so a partial or
                    // stale identity is not left in the row.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreCli"].Value = "";
                }
            }


        }


        #endregion
        #region tablas

        private void DGDocumento_Click(object sender, EventArgs e)
        {
        }

        private void DGDocumento_KeyUp(object sender, KeyEventArgs e)
        {
        }

        #endregion
        #region Cerrar Ventana 

        private void ToStripMenosDocumento_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Insertar en Tablas
        /// <summary>
        /// Saving runs through a chain of checks in order: open periods first, then positive
        /// subtotal and total, then the document body, then the detail rows. Each failure shows its
        /// own message and stops there.
        /// </summary>
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            //verificar Subtotal Mayor a Cero para poder guardar
            String ss = txSubtotal.Text;
            double val = Convert.ToDouble(ss);

            //verificar Total Mayor a Cero para poder guardar
            String tt = txTotal.Text;
            double fin = Convert.ToDouble(tt);


            if (verificarPeriodos())
            {

                if (val > 0 & fin > 0)
                {
                    if (VerificarCuerpoDoc())
                    {
                        if (verificarDetalleDoc())
                        {
                            // Only these two flag combinations save anything. With both flags
                            // equal, the method passes every check and then does nothing.
                            if (bn1 & !bm1)
                            {
                                insertarTabla();
                            }
                            if (!bn1 & bm1)
                                ModificarTablas();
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
        }

        /// <summary>
        /// Returns true only when neither the current month nor the month of the accounting date
        /// DtFeCont is closed for this document type. Both periods are read in one UNION ALL query.
        /// The first half fills F_fc, the second half fills F_fcon, and each half leaves the other
        /// column as an empty string.
        /// </summary>
        private Boolean verificarPeriodos()
        {
            Boolean noper = false;
            DataTable dtPeriodos = new DataTable();
            string fechaContable = MySqlHelper.EscapeString(DtFeCont.Text);
            string queryPeriodos = "SELECT now() as 'ahora',FORMULARIO as 'F_fc','' as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH(NOW()) AND ANO =  YEAR(NOW())   UNION ALL " +
                " SELECT now() as 'ahora','' as 'F_fc',FORMULARIO as 'F_fcon',BLOQUEADO  FROM TB_Periodos WHERE MES_NUMBER = MONTH('" + fechaContable + "') AND ANO =  YEAR('" + fechaContable + "')  ";

            dtPeriodos = dbConnect.Select(queryPeriodos);
            // A period lists the document types it blocks in FORMULARIO, and each type is written
            // as "-code.". For a document code X, the search string is "-X.", and the dot stops
            // one code from matching inside a longer one.
            string caracD = "-" + InfotablaDoc[0, 0] + ".";
            string F_fc = "";
            string F_fcon = "";
            string bloq = "";

            // The values of all returned rows are joined into one string per column, so a single
            // Contains check covers both periods. No rows at all, such as when a period has not
            // been defined, leaves the strings empty, and the check passes.
            for (int inde = 0; inde < dtPeriodos.Rows.Count; inde++)
            {
                F_fc += (string)dtPeriodos.Rows[inde]["F_fc"];
                F_fcon += (string)dtPeriodos.Rows[inde]["F_fcon"];
                bloq += (string)dtPeriodos.Rows[inde]["BLOQUEADO"];
            }
            // Any period with BLOQUEADO containing "SI" blocks every document type. Otherwise, the
            // document is blocked only if its own marker appears in either period.
            if (F_fc.Contains(caracD) || F_fcon.Contains(caracD) || bloq.Contains("SI"))
            {
                noper = false;
                MessageBox.Show("Periodos BLoqueados para Fecha Actual o Contable,  No se ha Completado el Proceso.  ", "No se Pudo Guardar el documento");
            }
            else
            {
                noper = true;

            }
            return noper;
        }
        #endregion
    }
}
