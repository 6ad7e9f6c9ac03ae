/*
 * Drives the third-party and pending-document parts of a payments and advances form whose
 * behaviour switches on the textForm caption, with payment modes on one side and advance and
 * return modes on the other. Typing in txNITCC feeds suggestions from the Terceros table, and
 * Enter or the search button calls llamar_tercero, which copies one active Terceros row into the
 * shared InfotablaTerceros array and then into the header text boxes through
 * cargarinfoalformulario. The refresh button then clears both grids and lets
 * actualizardocmarketing build its queries from txNuRef or txusuarioInfo, so a third party has to
 * be loaded before a refresh finds anything. Numbering comes from the document table's
 * AUTO_INCREMENT and from the ranges in MiTablaConsecutivos. Borrar_Formulario,
 * desabilitar_n_usuario and habilitar_n_usuario move the controls between the idle and editing
 * states.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    public partial class Pagosrecibidos : Form
    {
        /// <summary>
        /// Shows the next internal number for the current document table, whose name is built as
        /// InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] inside the schema datosgenerales.dDb. The
        /// value is read from information_schema rather than from the table itself, so nothing is
        /// inserted or reserved.
        /// </summary>
        void CargarConsecutivoDI()
        {
            txNumInterno.Clear();
            DataTable Consulta = new DataTable();
            // The SQL left-pads AUTO_INCREMENT with zeros to nine characters. A value of 42 has
            // length 2, so REPEAT adds 7 zeros and the result is "000000042". A NULL
            // AUTO_INCREMENT falls back to "000000001" through IFNULL.
            string consulta = "SELECT ifnull((CONCAT(REPEAT('0',9 -LENGTH(AUTO_INCREMENT)),AUTO_INCREMENT)),'000000001') AS 'NUMREF' FROM information_schema.TABLES WHERE TABLE_SCHEMA = '" + datosgenerales.dDb + "' AND TABLE_NAME = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "'";
            Consulta = dbConnect.Select(consulta);
            // No row comes back when no table of that name exists in the schema, and that case
            // also ends in "000000001".
            if (Consulta.Rows.Count != 0)
            {
                if ((string)Consulta.Rows[0]["NUMREF"] != null)
                    txNumInterno.Text = (string)Consulta.Rows[0]["NUMREF"];
                else
                    txNumInterno.Text = "000000001";
            }
            else
            {
                txNumInterno.Text = "000000001";
            }
   

            txNumInterno.Text.Trim();
        }
        /// <summary>
        /// Returns the form to an empty document: header fields, totals and both grids are cleared,
        /// the numbering lists are reloaded and default option buttons are set by mode.
        /// eventoCancelar runs this before desabilitar_n_usuario, which then unchecks every option
        /// button again, so after a cancel no option is checked in any mode.
        /// </summary>
        void Borrar_Formulario()
        {
            ContarFilasaINgresar = 0;
            txNITCC.Text = "";
            txNombre.Text = "";
            txPerContac.Text = "";
            txNuRef.Clear();
            txMoneda.Text = "COLOMBIA PESOS COP";
            txEstadoDocu.Text = "";
            txEstadoProceso.Text = "";
            // "ID" is only a placeholder here; the padded number is written by
            // CargarConsecutivoDI.
            txNumInterno.Text = "ID";
            cargarConsecutivoSistemas();
            cargarConsistemas();
            cargarCentrosdecosto();
            // This blank is written after the cargarConsistemas call above, so it replaces any
            // system number that call placed in txNumSis.
            txNumSis.Text = "";
            DtFeCont.Value = System.DateTime.Now;
            txAut.Text = "";
            txUsuario.Text = datosgenerales.usuario;
            txComentarios.Text = "";
            txComenAut.Text = "";
            // Totals restart at the text "0" here, while the refresh methods below write "0.0".
            txSubtotal.Text = "0";
            txDesc.Text = "0";
            TxPorDes.Text = "0 %";
            txPagosAnteriores.Text = "0";
            txRecon.Text = "0";
            txSaldo.Text = "0";
            txTotal.Text = "0";
            // Clearing the binding source and assigning it again leaves DGDocumento and its
            // navigator bound to the now empty BSdocumento.
            BSdocumento.Clear();
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource= BSdocumento;
            // The two payment modes start with no option chosen. The five advance and return modes
            // below check RDBdocAnt, which is the only option habilitar_n_usuario enables for
            // them. Any other caption leaves the option buttons as they were.
            if (textForm == "PAGOS EFECTUADOS")
            {
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = false;
                RDBdocAsignado.Checked = false;
            }
            if (textForm == "PAGOS RECIBIDOS")
            {
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = false;
                RDBdocAsignado.Checked = false;
            }
            if (textForm == "ANTICIPOS PROVEEDORES")
            {
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = true;
                RDBdocAsignado.Checked = false;
            }
            if (textForm == "ANTICIPOS NOMINA")
            {
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = true;
                RDBdocAsignado.Checked = false;
            }
            if (textForm == "ANTICIPOS CLIENTES")
            {
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = true;
                RDBdocAsignado.Checked = false;
            }

            if (textForm == "DEVOLUCIONES ANT CLIENTES")
            {
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = true;
                RDBdocAsignado.Checked = false;
            }

            if (textForm == "DEVOLUCIONES ANT PROVEEDORES")
            {
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = true;
                RDBdocAsignado.Checked = false;
            }
            // Borrar_Vinculo empties the relation grid as well, so neither grid keeps rows from
            // the previous document.
            Borrar_Vinculo();
        }
        
        /// <summary>
        /// Idle state: header inputs, the grid, the navigator and the action buttons are locked.
        /// All four option buttons are both disabled and unchecked, so no document filter stays
        /// selected.
        /// </summary>
        void desabilitar_n_usuario()
        {
            txNITCC.ReadOnly = true;
            CbConseSis.Enabled = false;
            DtFeCont.Enabled = false;
            BNdocumento.Enabled = false;
            BtLlamarSN.Enabled = false;
            txComentarios.ReadOnly = true;
            btActualizar.Enabled = false;
            RDBdocTer.Enabled = false;
            RDBdocUser.Enabled = false;
            RDBdocAnt.Enabled = false;
            RDBdocAsignado.Enabled = false;
            RDBdocTer.Checked = false;
            RDBdocUser.Checked = false;
            RDBdocAnt.Checked = false;
            RDBdocAsignado.Checked = false;
            btMoneda.Enabled = false;
            BtEstpro.Enabled = false;
            BtactConInt.Enabled = false;
            BtactConSis.Enabled = false;
            CBcc.Enabled = false;
            ToolSpago.Enabled = false;
            DGDocumento.Enabled = false;
            BtAnularDoc.Enabled = false;
        }

        /// <summary>
        /// Editing state. The shared inputs are always enabled, while the option buttons and
        /// ToolSpago depend on textForm. BtAnularDoc is not touched here, so it keeps the disabled
        /// state from desabilitar_n_usuario. Any caption not listed leaves the option buttons and
        /// ToolSpago as they were.
        /// </summary>
        void habilitar_n_usuario()
        {
            txNITCC.ReadOnly = false;
            CbConseSis.Enabled = true;
            DtFeCont.Enabled = true;
            BNdocumento.Enabled = true;
            BtLlamarSN.Enabled = true;
            txComentarios.ReadOnly = false;
            btActualizar.Enabled = true;
            btMoneda.Enabled = true;
            BtEstpro.Enabled = true;
            BtactConInt.Enabled = true;
            BtactConSis.Enabled = true;
            CBcc.Enabled = true;
            DGDocumento.Enabled = true;

            // Payment modes let the user filter by third party, by system user or by assigned
            // adviser, and keep the advance option disabled. Every option starts unchecked, so a
            // refresh adds no document rows until one is picked.
            if (textForm == "PAGOS EFECTUADOS")
            {
                RDBdocTer.Enabled = true;
                RDBdocUser.Enabled =true;
                RDBdocAnt.Enabled = false;
                RDBdocAsignado.Enabled = true;
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = false;
                RDBdocAsignado.Checked = false;
                ToolSpago.Enabled = true;
            }               
            if (textForm == "PAGOS RECIBIDOS")
            {
                RDBdocTer.Enabled = true;
                RDBdocUser.Enabled = true;
                RDBdocAnt.Enabled = false;
                RDBdocAsignado.Enabled = true;
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = false;
                RDBdocAsignado.Checked = false;
                ToolSpago.Enabled = true;
            }
            // Advance and return modes have a single filter: only RDBdocAnt is enabled, it is
            // checked at once, and the ToolSpago strip stays disabled.
            if (textForm == "ANTICIPOS PROVEEDORES")
            {
                RDBdocTer.Enabled = false;
                RDBdocUser.Enabled = false;
                RDBdocAnt.Enabled = true;
                RDBdocAsignado.Enabled = false;
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = true;
                RDBdocAsignado.Checked = false;
                ToolSpago.Enabled = false;
            }
            if (textForm == "ANTICIPOS NOMINA")
            {
                RDBdocTer.Enabled = false;
                RDBdocUser.Enabled = false;
                RDBdocAnt.Enabled = true;
                RDBdocAsignado.Enabled = false;
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = true;
                RDBdocAsignado.Checked = false;
                ToolSpago.Enabled = false;
            }
            if (textForm == "ANTICIPOS CLIENTES")
            {
                RDBdocTer.Enabled = false;
                RDBdocUser.Enabled = false;
                RDBdocAnt.Enabled = true;
                RDBdocAsignado.Enabled = false;
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = true;
                RDBdocAsignado.Checked = false;
                ToolSpago.Enabled = false;
            }
            if (textForm == "DEVOLUCIONES ANT PROVEEDORES")
            {
                RDBdocTer.Enabled = false;
                RDBdocUser.Enabled = false;
                RDBdocAnt.Enabled = true;
                RDBdocAsignado.Enabled = false;
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = true;
                RDBdocAsignado.Checked = false;
                ToolSpago.Enabled = false;
            }

            if (textForm == "DEVOLUCIONES ANT CLIENTES")
            {
                RDBdocTer.Enabled = false;
                RDBdocUser.Enabled = false;
                RDBdocAnt.Enabled = true;
                RDBdocAsignado.Enabled = false;
                RDBdocTer.Checked = false;
                RDBdocUser.Checked = false;
                RDBdocAnt.Checked = true;
                RDBdocAsignado.Checked = false;
                ToolSpago.Enabled = false;
            }
        }

        /// <summary>
        /// Suggestions are looked up only once the text is longer than three characters, so "8001"
        /// triggers a query and "800" does not. The lookup runs again on every further keystroke.
        /// </summary>
        private void txNITCC_TextChanged(object sender, EventArgs e)
        {
            if (txNITCC.Text.Length > 3)
            {
                // cargarAutocompleNITCC appends to sourceauto without clearing it, so suggestions
                // from earlier keystrokes stay in the list until a search with no match, or a
                // failure below, clears it.
                cargarAutocompleNITCC();
                if (autocompl)
                {
                    try
                    {
                        txNITCC.AutoCompleteCustomSource = sourceauto;
                        txNITCC.AutoCompleteMode = AutoCompleteMode.Suggest;
                        txNITCC.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    }
                    catch
                    {
                        // If assigning the source throws, the suggestions are dropped,
                        // autocompletion is turned off and the typed text is erased. Erasing the
                        // text raises TextChanged again with length 0, which does nothing.
                        sourceauto.Clear();
                        txNITCC.AutoCompleteCustomSource = sourceauto;
                        txNITCC.AutoCompleteMode = AutoCompleteMode.None;
                        txNITCC.AutoCompleteSource = AutoCompleteSource.None;
                        txNITCC.Text = "";
                    }
                }
                else
                {
                    // With no match the list is emptied and suggestions are switched off, so
                    // earlier NITCC values are not offered for the new text.
                    sourceauto.Clear();
                    txNITCC.AutoCompleteCustomSource = sourceauto;
                    txNITCC.AutoCompleteMode = AutoCompleteMode.None;
                    txNITCC.AutoCompleteSource = AutoCompleteSource.None;
                }
            }
        }

        /// <summary>
        /// Fills sourceauto with at most five NITCC values that contain the typed text anywhere,
        /// because of LIKE '%...%'. Typing "8001" can return both "800123" and "1800100". The
        /// autocompl flag tells the caller whether any row was found.
        /// </summary>
        void cargarAutocompleNITCC()
        {
            DataTable MiTabla2;
            MiTabla2 = new DataTable();
            // The typed text passes through MySqlHelper.EscapeString before it is placed inside
            // the quoted LIKE pattern.
            MiTabla2 = dbConnect.Select("SELECT NITCC  FROM  Terceros  where NITCC Like '%" + MySqlHelper.EscapeString(txNITCC.Text) + "%' limit 5 ");
            if (MiTabla2.Rows.Count != 0)
            {
                for (int i = 0; i < MiTabla2.Rows.Count; i++)
                    sourceauto.Add((string)MiTabla2.Rows[i]["NITCC"]);
                autocompl = true;
            }
            else
            {
                autocompl = false;
            }
        }

        private void txNITCC_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is the Enter key. The ReadOnly check means Enter only searches while the
            // form is in the editing state.
            if (!txNITCC.ReadOnly)
            {
                if (e.KeyValue == 13)
                {
                    // The relation grid is cleared before the lookup, so rows tied to the previous
                    // third party do not stay beside the new one.
                    Borrar_Vinculo();
                    llamar_tercero(true);
                }
            }
        }

        /// <summary>
        /// Loads one active third party into InfotablaTerceros: row 0 holds the field values and
        /// row 1 the matching column names, so cargarinfoalformulario can find fields by name. With
        /// buscartercero true, an exact NITCC match is tried first and the search dialog opens only
        /// if none is found. With false, the dialog opens straight away. Cancelling the dialog
        /// resets the whole form through eventoCancelar, while accepting a choice that has no
        /// active row changes nothing.
        /// </summary>
        void llamar_tercero(bool buscartercero)
        {
            if (buscartercero)
            {
                // limit 1 returns at most one row, so the foreach below runs at most once. DBNull
                // values become empty strings through ToString.
                MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NITCC = '" + MySqlHelper.EscapeString(txNITCC.Text) + "' and  ESTADO = 'Activo'  limit 1 ");
                if (MiTablaterceros.Rows.Count != 0)
                {
                    foreach (DataRow row in MiTablaterceros.Rows)
                    {
                        for (int i = 0; i < MiTablaterceros.Columns.Count; i++)
                        {
                            InfotablaTerceros[0, i] = row[i].ToString();
                            InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                        }
                    }
                    // The typed NITCC already matches the row, so the text box is not rewritten.
                    cargarinfoalformulario(false);

                }
                else
                {
                    SistemasBusquedasSimple buscador = new SistemasBusquedasSimple();
                    buscador.NuevaVentanaTerceros = true;
                    // The dialog is seeded with the typed text, and its NUM_clienteID result is
                    // matched against NUMERO_DE_REF, not NITCC.
                    buscador.valortentaticv0 = txNITCC.Text;
                    if (buscador.ShowDialog() == DialogResult.OK)
                    {
                        string resultado = buscador.NUM_clienteID;
                        MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + MySqlHelper.EscapeString(resultado) + "' and  ESTADO = 'Activo' limit 1 ");
                        if (MiTablaterceros.Rows.Count != 0)
                        {
                            foreach (DataRow row in MiTablaterceros.Rows)
                            {
                                for (int i = 0; i < MiTablaterceros.Columns.Count; i++)
                                {
                                    InfotablaTerceros[0, i] = row[i].ToString();
                                    InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                                }
                            }
                            // Here the row was chosen in the dialog, so txNITCC is filled with
                            // that row's NITCC.
                            cargarinfoalformulario(true);

                        }
                    }
                    else
                    {
                        // A cancelled search clears the document and returns the form to its idle,
                        // disabled state.
                        eventoCancelar();
                    }
                }
            }
            else
            {

                // This is the same dialog path as the fallback above, used by the search button
                // without trying a direct match first.
                SistemasBusquedasSimple buscador = new SistemasBusquedasSimple();
                buscador.NuevaVentanaTerceros = true;
                buscador.valortentaticv0 = txNITCC.Text;
                if (buscador.ShowDialog() == DialogResult.OK)
                {
                    string resultado = buscador.NUM_clienteID;
                    MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + MySqlHelper.EscapeString(resultado) + "' and  ESTADO = 'Activo' limit 1 ");
                    if (MiTablaterceros.Rows.Count != 0)
                    {
                        foreach (DataRow row in MiTablaterceros.Rows)
                        {
                            for (int i = 0; i < MiTablaterceros.Columns.Count; i++)
                            {
                                InfotablaTerceros[0, i] = row[i].ToString();
                                InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                            }
                        }
                        cargarinfoalformulario(true);

                    }
                }
                else
                {
                    eventoCancelar();
                }

            }
        }

        /// <summary>
        /// Copies selected Terceros fields into the header by scanning indexes 0 to 57 of
        /// InfotablaTerceros and comparing each stored column name. InfotablaTerceros must
        /// therefore have room for at least 58 columns, and entries past the last column of the
        /// query keep whatever they held before. A field whose column is not found leaves its text
        /// box unchanged.
        /// </summary>
        void cargarinfoalformulario(bool llenarNITCC)
        {
            for (int i = 0; i < 58; i++)
            {
                // llenarNITCC is false when the user typed an exact NITCC, so only a choice made
                // in the dialog overwrites txNITCC.
                if (llenarNITCC)
                {
                    if (InfotablaTerceros[1, i] == "NITCC")
                        txNITCC.Text = InfotablaTerceros[0, i];
                }

                if (InfotablaTerceros[1, i] == "NOMBRES")
                    txNombre.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "PC")
                    txPerContac.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "NUMERO_DE_REF")
                    txNuRef.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "MONEDA")
                    txMoneda.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "ASESOR_ASIGNADO")
                    txAsesorA.Text = InfotablaTerceros[0, i];
                if (InfotablaTerceros[1, i] == "USUARIO_SISTEMA")
                    txusuarioInfo.Text = InfotablaTerceros[0, i];
            }
        }
        /// <summary>
        /// Empties the relation grid and binds it and its navigator again to the empty BSRelacion.
        /// </summary>
        void Borrar_Vinculo()
        {
            BSRelacion.Clear();
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
        }
        private void BtLlamarSN_Click(object sender, EventArgs e)
        {
            Borrar_Vinculo();
            llamar_tercero(false);
        }

        /// <summary>
        /// Every change of prefix recomputes the system number and the message passed to pasado.
        /// </summary>
        private void CbConseSis_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarConsistemas();
        }

        /// <summary>
        /// Computes the next system number for the prefix chosen in CbConseSis. The table is
        /// queried for MAX(CONSECUTIVO_SISTEMAS) + 1 among rows with that PREFIJO and an empty
        /// ESTADO. Then the MiTablaConsecutivos row whose SUFIJO equals the same text supplies
        /// NUMERO as the lower bound and NUMERO_LIMITE as the upper bound. An empty combo or "No
        /// Definido" only blanks txNumSis, without calling pasado.
        /// </summary>
        void cargarConsistemas()
        {
            double resultado = 0; int limite;
            if (CbConseSis.Text != "" & CbConseSis.Text != "No Definido")
            {
                DataTable Consulta = new DataTable();
                string consulta = "(SELECT (ifnull(MAX(CONSECUTIVO_SISTEMAS),'0')+1) as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE PREFIJO = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "' AND ESTADO = '' )";
                Consulta = dbConnect.Select(consulta);
                if (Consulta.Rows.Count != 0)
                {
                    // An aggregate query returns a single row, so this loop runs once and reads
                    // row 0.
                    foreach (DataRow row in Consulta.Rows)
                    {
                        resultado = (double)Consulta.Rows[0]["NUMERO_SISTEMAS"];
                        // If no MiTablaConsecutivos row matches the prefix, resultado keeps the
                        // raw MAX + 1 value, NumeroaSumarConsecutivo is left unchanged and no
                        // error is raised.
                        foreach (DataRow row2 in MiTablaConsecutivos.Rows)
                        {
                            if (CbConseSis.Text == row2["SUFIJO"].ToString())
                            {
                                int limiteminimo = (int)row2["NUMERO"];
                                limite = (int)row2["NUMERO_LIMITE"];


                                // NumeroaSumarConsecutivo receives NUMERO only for the first
                                // document of a prefix whose range starts above 1; every other
                                // case stores "0".
                                if (resultado == 1)
                                {
                                    if (resultado < limiteminimo)
                                        NumeroaSumarConsecutivo = Convert.ToString((int)row2["NUMERO"]);
                                    else
                                        NumeroaSumarConsecutivo = "0";
                                }
                                else
                                {
                                    NumeroaSumarConsecutivo = "0";
                                }

                                // Example with NUMERO 1000 and NUMERO_LIMITE 2000. With no earlier
                                // documents, resultado is 1, which is below 1000, so it becomes
                                // 1001. With a stored maximum of 1500 it is 1501, which is inside
                                // the limit, so it stays. With a limit of 1500 instead, 1501
                                // exceeds it and resultado drops to 0.
                                if (limiteminimo > resultado)
                                {
                                    resultado = resultado + limiteminimo;
                                }
                                else
                                {
                                    if (resultado <= limite)
                                    {
                                        resultado = resultado + 0;
                                    }
                                    else
                                    {
                                        resultado = 0;
                                    }
                                }
                            }
                        }
                    }
                    // Zero means no number could be assigned, so the text box is left empty
                    // instead of showing 0.
                    if (resultado != 0)
                        txNumSis.Text = Convert.ToString(resultado);
                    else
                        txNumSis.Text = "";
                }
                else
                {
                    txNumSis.Text = "";
                }

                // An empty query result and a number past the limit both end here with the error
                // text; a valid number sends an empty text instead.
                if (resultado == 0)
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

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            eventoCancelar();
        }

        /// <summary>
        /// Order matters here. Borrar_Formulario sets the default options first, and
        /// desabilitar_n_usuario then unchecks and locks them. After that only Nuevo and Modificar
        /// stay usable, and Guardar is disabled.
        /// </summary>
        void eventoCancelar()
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
        /// Both grids are emptied and bound again first, so the reload in actualizardocmarketing
        /// starts from empty binding sources.
        /// </summary>
        private void btActualizar_Click(object sender, EventArgs e)
        {
            BSdocumento.Clear();
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            BSRelacion.Clear();
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
            actualizardocmarketing();
        }

        /// <summary>
        /// Lists open LEGALIZACIONES documents from LEG_LEG, only for the PAGOS EFECTUADOS caption;
        /// other captions reset the totals and load nothing. Each checked option builds one query,
        /// filtered by reference number, by system user or by adviser. Each query excludes rows
        /// whose ESTADO is not empty or whose ESTADO_CARTERA is 'Pagado Total'. Every query goes to
        /// both adiconarDG and adiconarDR.
        /// </summary>
        void actualizardocleg()
        {
            txSubtotal.Text = "0.0";
            txSaldo.Text = "0.0";
            txDesc.Text = "0.0";
            txTotal.Text = "0.0";
            txPagosAnteriores.Text = "0.0";
            txRecon.Text = "0.0";
            string consulta = "";
            if (textForm == "PAGOS EFECTUADOS")
            {
                if (RDBdocTer.Checked)
                {
                    // CAR_VALOR_PE is aliased to CAR_VALOR_PR, so these rows carry the same column
                    // names as the PAGOS RECIBIDOS queries.
                    consulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from LEG_LEG WHERE (DOC_METODO_CARTERA = 'Pagos Efectuados' AND ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = 'LEGALIZACIONES' ";
                    adiconarDG(consulta);
                    adiconarDR(consulta);
                }

                if (RDBdocUser.Checked)
                {
                    consulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from LEG_LEG  WHERE (DOC_METODO_CARTERA = 'Pagos Efectuados' AND ESTADO = '' AND USUARIO_SISTEMA = '" + MySqlHelper.EscapeString(txusuarioInfo.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = 'LEGALIZACIONES' ";
                    adiconarDG(consulta);
                    adiconarDR(consulta);
                }
                if (RDBdocAsignado.Checked)
                {
                    // The adviser filter matches ASESOR_ASIGNADO against txNuRef with LIKE
                    // '%...%', so any adviser value containing the reference text qualifies.
                    consulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from LEG_LEG  WHERE (DOC_METODO_CARTERA = 'Pagos Efectuados' AND ESTADO = '' AND ASESOR_ASIGNADO like '%" + MySqlHelper.EscapeString(txNuRef.Text) + "%') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = 'LEGALIZACIONES'  ";
                    adiconarDG(consulta);
                    adiconarDR(consulta);
                }
            }
        }


        /// <summary>
        /// Reloads the pending documents for the current mode. The payment modes read
        /// FormulariosDetalles to find every document table with CARTERA = 'SI' for their method.
        /// They then run one query per table and per checked option, and feed each result to
        /// adiconarDG and adiconarDR. The advance and return modes skip that list and use
        /// adiconarDGAnticipo and adiconarDRAnticipo instead.
        /// </summary>
        void actualizardocmarketing()
        {
            txSubtotal.Text = "0.0";
            txSaldo.Text = "0.0";
            txDesc.Text = "0.0";
            txTotal.Text = "0.0";
            txPagosAnteriores.Text = "0.0";
            txRecon.Text = "0.0";
            string consulta = "";
            if (textForm == "PAGOS EFECTUADOS")
            {
                // Table names are built as REFERENCIA_NOMBRE, so a row with REFERENCIA 'AB' and
                // NOMBRE 'PEDIDOS' gives table AB_PEDIDOS, queried with DOC_FORMULARIO set to that
                // row's FORMULARIO.
                string consulta1 = "Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where METODO_CARTERA = 'Pagos Efectuados' and CARTERA = 'SI'  ";
                DataTable Consulta1 = new DataTable();
                Consulta1 = dbConnect.Select(consulta1);

                string nombreTabla = "";
                string formularioNombre = "";
                for (int i = 0; i < Consulta1.Rows.Count; i++)
                {
                    nombreTabla = (string)Consulta1.Rows[i]["NombreTabla"];
                    formularioNombre = (string)Consulta1.Rows[i]["FORMULARIO"];

                    // With no option checked, the loop still walks every table but builds no
                    // query.
                    if (RDBdocTer.Checked)
                    {
                        consulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from " + nombreTabla + " WHERE (DOC_METODO_CARTERA = 'Pagos Efectuados' AND ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = '" + formularioNombre + "' ";
                        adiconarDG(consulta);
                        adiconarDR(consulta);
                    }

                    if (RDBdocUser.Checked)
                    {
                        consulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from " + nombreTabla + "  WHERE (DOC_METODO_CARTERA = 'Pagos Efectuados' AND ESTADO = '' AND USUARIO_SISTEMA = '" + MySqlHelper.EscapeString(txusuarioInfo.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = '" + formularioNombre + "' ";
                        adiconarDG(consulta);
                        adiconarDR(consulta);
                    }
                    if (RDBdocAsignado.Checked)
                    {
                        consulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from " + nombreTabla + "  WHERE (DOC_METODO_CARTERA = 'Pagos Efectuados' AND ESTADO = '' AND ASESOR_ASIGNADO like '%" + MySqlHelper.EscapeString(txNuRef.Text) + "%') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = '" + formularioNombre + "'  ";
                        adiconarDG(consulta);
                        adiconarDR(consulta);
                    }
                }


            }
            if (textForm == "PAGOS RECIBIDOS")
            {
                // For PAGOS RECIBIDOS the table name is always 'MK_' plus NOMBRE, leaving
                // REFERENCIA aside, and the queries read CAR_VALOR_PR directly.
                string consulta1 = "Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where METODO_CARTERA = 'Pagos Recibidos' and CARTERA = 'SI' ";
                DataTable Consulta1 = new DataTable();
                Consulta1 = dbConnect.Select(consulta1);
                string nombreTabla = "";
                string formularioNombre = "";
                for (int i = 0; i < Consulta1.Rows.Count; i++)
                {
                    nombreTabla = (string)Consulta1.Rows[i]["NombreTabla"];
                    formularioNombre = (string)Consulta1.Rows[i]["FORMULARIO"];

                    if (RDBdocTer.Checked)
                    {
                        consulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PR,CAR_VALOR_RECON,ESTADO_CARTERA from " + nombreTabla + "  WHERE (DOC_METODO_CARTERA = 'Pagos Recibidos' AND ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = '" + formularioNombre + "'  ";
                        adiconarDG(consulta);
                        adiconarDR(consulta);
                    }
                    if (RDBdocUser.Checked)
                    {
                        consulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PR,CAR_VALOR_RECON,ESTADO_CARTERA from " + nombreTabla + "  WHERE (DOC_METODO_CARTERA = 'Pagos Recibidos' AND ESTADO = '' AND USUARIO_SISTEMA = '" + MySqlHelper.EscapeString(txusuarioInfo.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = '" + formularioNombre + "'  ";
                        adiconarDG(consulta);
                        adiconarDR(consulta);
                    }
                    if (RDBdocAsignado.Checked)
                    {
                        consulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PR,CAR_VALOR_RECON,ESTADO_CARTERA from " + nombreTabla + "  WHERE (DOC_METODO_CARTERA = 'Pagos Recibidos' AND ESTADO = '' AND ASESOR_ASIGNADO like '%" + MySqlHelper.EscapeString(txNuRef.Text) + "%') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = '" + formularioNombre + "'  ";
                        adiconarDG(consulta);
                        adiconarDR(consulta);
                    }

                }

            }
            if (textForm == "ANTICIPOS PROVEEDORES")
            {
                // adiconarDGAnticipo returns either the text "Cancelarimporte" or a value that is
                // handed on to adiconarDRAnticipo. On "Cancelarimporte", the relation grid is
                // emptied and bound again instead.
                string cuota = adiconarDGAnticipo();
                if (cuota != "Cancelarimporte")
                    adiconarDRAnticipo(cuota);
                else
                {
                    BSRelacion.Clear();
                    DGRelacion.DataSource = BSRelacion;
                    BNRelacion.BindingSource = BSRelacion;
                }
            }
            // The payroll, client and return captions below repeat the same two-step load and the
            // same handling of "Cancelarimporte".
            if (textForm == "ANTICIPOS NOMINA")
            {
                string cuota = adiconarDGAnticipo();
                if (cuota != "Cancelarimporte")
                    adiconarDRAnticipo(cuota);
                else
                {
                    BSRelacion.Clear();
                    DGRelacion.DataSource = BSRelacion;
                    BNRelacion.BindingSource = BSRelacion;
                }
            }
            if (textForm == "ANTICIPOS CLIENTES")
            {
                string cuota = adiconarDGAnticipo();
                if (cuota != "Cancelarimporte")
                    adiconarDRAnticipo(cuota);
                else
                {
                    BSRelacion.Clear();
                    DGRelacion.DataSource = BSRelacion;
                    BNRelacion.BindingSource = BSRelacion;
                }
            }
            if (textForm == "DEVOLUCIONES ANT PROVEEDORES")
            {
                string cuota = adiconarDGAnticipo();
                if (cuota != "Cancelarimporte")
                    adiconarDRAnticipo(cuota);
                else
                {
                    BSRelacion.Clear();
                    DGRelacion.DataSource = BSRelacion;
                    BNRelacion.BindingSource = BSRelacion;
                }
            }

            if (textForm == "DEVOLUCIONES ANT CLIENTES")
            {
                string cuota = adiconarDGAnticipo();
                if (cuota != "Cancelarimporte")
                    adiconarDRAnticipo(cuota);
                else
                {
                    BSRelacion.Clear();
                    DGRelacion.DataSource = BSRelacion;
                    BNRelacion.BindingSource = BSRelacion;
                }
            }

        }
    }
}
