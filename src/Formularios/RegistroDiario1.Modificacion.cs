/*
 * Saves and prepares edits of a daily accounting register shown in the DGDocumento grid.
 * BtModificar_Click switches the form into modify mode (bm1 true, bn1 false), applies per-user
 * permissions and unlocks the editable columns. ToStripMasDocumento_Click fills the current grid
 * row with defaults and, in modify mode, paints it light blue. A row's back colour carries its
 * pending action: yellow-green for update, light blue for insert, magenta for delete.
 * ModificarTablas walks the grid, builds one SQL statement per coloured row through the builder
 * helpers, runs it through dbConnect, turns saved rows white and then returns the form to browse
 * mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Zalnotor.Formularios;

namespace Zalnotor.Formularios
{
    public partial class RegistroDiario1 : Form
    {
        /// <summary>
        /// Persists the pending grid edits. For a document type other than the RD title, the header
        /// row is updated first, and its result decides whether anything else runs. The RD title
        /// skips the header and goes straight to the rows. Only a failed header update stops the
        /// method; after the rows are processed the form returns to browse mode however many rows
        /// were saved.
        /// </summary>
        private void ModificarTablas()
        {
            // Holds the header update result. The text "1" lets the row loop run, and any other
            // text is shown as a message at the end.
            string m_insert_tercero = "";
            string tabla = "";
            // Raised by every delete row and by each insert whose ID lookup does not return
            // exactly one row; it triggers the radio reset and the actualizardocmostrar call after
            // the loop.
            bool sin_correcciones = false;
            // The document type combo picks this branch, while the per-row SQL below is chosen by
            // _Formulario; the two are read independently.
            if (TSCtipoDocumento.Text != "REGISTRO DIARIO CONTABILIDAD")
            {
                // The header table name is built from InfotablaDoc as <column 2>_<column 1>_DOC,
                // so VEN and FAC give VEN_FAC_DOC. The accounting date is written exactly as the
                // date picker shows it, together with the comments, keyed by the internal document
                // number.
                tabla = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DOC set   FCONTABLE = '" + MySqlHelper.EscapeString(DtFeCont.Text) + "', \t  OBS = '" + MySqlHelper.EscapeString(txComentarios.Text) + "'   where NUMERO_INTERNO = '" + MySqlHelper.EscapeString(txnunDoc.Text) + "' ";
                m_insert_tercero = dbConnect.Update(tabla);
            }
            else
            {
                // Sets the success text by hand so the row loop still runs for the register
                // itself.
                m_insert_tercero = "1";
            }

            if (m_insert_tercero == "1")
            {
                // With an empty grid only the closing messages and the mode reset run.
                if (DGDocumento.RowCount != 0)
                {
                    foreach (DataGridViewRow row in DGDocumento.Rows)
                    {
                        // Each row runs at most one of the three branches, since the colour tests
                        // are exclusive and a branch only ever changes the colour to white.
                        if (DGDocumento.Rows[row.Index].DefaultCellStyle.BackColor == Color.YellowGreen) // modificar
                        {
                            // Convert.ToDateTime parses the cell in the current culture. The value
                            // is then rewritten as yyyy-MM-dd HH:mm:ss, so MySQL reads the same
                            // date on any machine.
                            DateTime FCON = Convert.ToDateTime(DGDocumento.Rows[row.Index].Cells["CLFcon"].Value);
                            string m_insert_articulo = "";
                            string intertar_detalle = "";
                            // The RD title targets the document table <column 2>_<column 1>, keyed
                            // by NUMERO_INTERNO and the row ID. Other forms target _nombre_tabla
                            // plus _RD, keyed by NUMERO_INTERNO_DOC = _consecutivo_interno and the
                            // row ID.
                            if (_Formulario == "REGISTRO DIARIO CONTABILIDAD")
                            {
                                // Convert.ToDecimal reads the amount in the current culture, as the
                                // grid shows it, and VALOR gets it with a '.' decimal point
                                // whatever the machine's decimal separator.
                                intertar_detalle = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set CONTABILIDAD = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CContabilidad"].Value.ToString()) + "', \tCRE_DEB = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["Cl_c_d"].Value.ToString()) + "',  CUENTA_CONTABLE = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLCuenta"].Value.ToString()) + "', FCONTABLE = '" + FCON.ToString("yyyy-MM-dd HH:mm:ss") + "', VALOR = '" + Convert.ToDecimal(DGDocumento.Rows[row.Index].Cells["CLValor"].Value.ToString()).ToString(CultureInfo.InvariantCulture) + "',  METODO_PAGO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLMetodoPago"].Value.ToString()) + "', TIPO_PAGO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLtipoPago"].Value.ToString()) + "', CUENTA_BANCARIA = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLCuentaBan"].Value.ToString()) + "',  CC = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLCC"].Value.ToString()) + "',   NITCC = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLNitcc"].Value.ToString()) + "',  NOMBRE_TER = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLnombreTer"].Value.ToString()) + "'  , FC = NOW() where NUMERO_INTERNO      = '" + MySqlHelper.EscapeString(txnunDoc.Text) + "'        and ID = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLid"].Value.ToString()) + "'";

                            }
                            else
                            {
                                // Same column list as the branch above, with only the table and
                                // the document key changed, so a column added to one statement has
                                // to be added to the other.
                                intertar_detalle = "Update " + _nombre_tabla + "_RD                              set CONTABILIDAD = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CContabilidad"].Value.ToString()) + "', \tCRE_DEB = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["Cl_c_d"].Value.ToString()) + "',  CUENTA_CONTABLE = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLCuenta"].Value.ToString()) + "', FCONTABLE = '" + FCON.ToString("yyyy-MM-dd HH:mm:ss") + "', VALOR = '" + Convert.ToDecimal(DGDocumento.Rows[row.Index].Cells["CLValor"].Value.ToString()).ToString(CultureInfo.InvariantCulture) + "',  METODO_PAGO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLMetodoPago"].Value.ToString()) + "', TIPO_PAGO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLtipoPago"].Value.ToString()) + "', CUENTA_BANCARIA = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLCuentaBan"].Value.ToString()) + "',  CC = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLCC"].Value.ToString()) + "',   NITCC = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLNitcc"].Value.ToString()) + "',  NOMBRE_TER = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLnombreTer"].Value.ToString()) + "'  , FC = NOW() where NUMERO_INTERNO_DOC  = '" + _consecutivo_interno + "' and ID = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLid"].Value.ToString()) + "'";

                            }


                            // Only a result of "1" clears the row. Any other result leaves it
                            // yellow-green, so it is sent again on the next save.
                            m_insert_articulo = dbConnect.Update(intertar_detalle);



                            if (m_insert_articulo == "1")
                            {
                                // White with "-" marks the row as having no pending action; no
                                // colour test reacts to white.
                                DGDocumento.Rows[row.Index].Cells["CLMeotodoEjecucion"].Value = "-";
                                DGDocumento.Rows[row.Index].DefaultCellStyle.BackColor = Color.White;

                            }
                        }


                        // Rows added through ToStripMasDocumento_Click in modify mode arrive here,
                        // still holding Nuevo in CLid.
                        if (DGDocumento.Rows[row.Index].DefaultCellStyle.BackColor == Color.LightBlue) // insertar
                        {
                            DateTime FCON = Convert.ToDateTime(DGDocumento.Rows[row.Index].Cells["CLFcon"].Value);
                            string m_insert_articulo = "";
                            string intertar_detalle = "";
                            string tabla0 = "";
                            if (_Formulario == "REGISTRO DIARIO CONTABILIDAD")
                            {

                                // For the RD title the builder gets the bare document table. After
                                // the call, tabla0 no longer holds a table name but the SELECT
                                // that finds the new row.
                                tabla0 = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                                (intertar_detalle, tabla0) = inisertartablamodificado(tabla0, row.Index);

                            }
                            else
                            {
                                // Other forms pass the register table, _nombre_tabla with _RD
                                // appended, to the same builder.
                                tabla0 = _nombre_tabla;
                                (intertar_detalle, tabla0) = inisertartablamodificado(tabla0 + "_RD", row.Index);
                            }

                            // The insert result is parsed as an integer and only 1 counts as
                            // success. Non-numeric text and any other count take the path that
                            // raises sin_correcciones.
                            m_insert_articulo = dbConnect.Insert(intertar_detalle);

                            string insertm = m_insert_articulo;
                            int m = 0;
                            bool isitanumber3 = int.TryParse(insertm, out m);

                            if (isitanumber3)
                            {
                                if (m == 1)
                                {
                                    // Runs the lookup SELECT returned by inisertartablamodificado.
                                    // That query matches every inserted column, and it reads back
                                    // the database-assigned ID and FC, which the insert status
                                    // alone does not give.
                                    DataTable tbRD = dbConnect.Select(tabla0);
                                    // Exactly one match is required. No match, or several
                                    // identical lines, leaves CLid as Nuevo and raises the flag
                                    // instead.
                                    if (tbRD.Rows.Count == 1)
                                    {
                                        for (int i = 0; i < tbRD.Rows.Count; i++)
                                        {
                                            // The casts need FC to come back as a DateTime and ID
                                            // as a 32-bit int. Given the count check, the loop
                                            // body runs once.
                                            DGDocumento.Rows[row.Index].Cells["ClFc"].Value = (DateTime)tbRD.Rows[i]["FC"];
                                            DGDocumento.Rows[row.Index].Cells["CLid"].Value = (int)tbRD.Rows[i]["ID"];
                                            DGDocumento.Rows[row.Index].Cells["CLMeotodoEjecucion"].Value = "-";
                                            DGDocumento.Rows[row.Index].DefaultCellStyle.BackColor = Color.White;
                                        }
                                    }
                                    else sin_correcciones = true;
                                }
                                else sin_correcciones = true;
                            }
                            else sin_correcciones = true;
                        }


                        // For the RD title, rows are deleted from the document table itself; for
                        // other forms, from _nombre_tabla plus _RD. Both branches raise
                        // sin_correcciones.
                        if (DGDocumento.Rows[row.Index].DefaultCellStyle.BackColor == Color.Magenta) // borrar
                        {
                            DateTime FCON = Convert.ToDateTime(DGDocumento.Rows[row.Index].Cells["CLFcon"].Value);
                            string m_insert_articulo = "";
                            string intertar_detalle = "";
                            string tabla0 = "";

                            if (_Formulario == "REGISTRO DIARIO CONTABILIDAD")
                            {
                                tabla0 = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                                intertar_detalle = DeletetablamodificadoRD(tabla0, row.Index);
                                sin_correcciones = true;
                            }
                            else
                            {
                                tabla0 = _nombre_tabla;
                                intertar_detalle = Deletetablamodificado(tabla0, row.Index);

                                sin_correcciones = true;
                            }

                            // The delete goes through dbConnect.Update and its result is not read.
                            // The row keeps its magenta colour here, and the raised flag makes the
                            // method call actualizardocmostrar after the loop.
                            m_insert_articulo = dbConnect.Update(intertar_detalle);



                        }
                    }





                    // After any delete or unconfirmed insert, the save radios return to Guarda
                    // checked and Prev unchecked, and CHKsaldoPos ends enabled and cleared. These
                    // lines run after any checked-changed handler reacts to the radio change, so
                    // their values stand.
                    if (sin_correcciones)
                    {
                        RDBInfoGuarda.Enabled = true;
                        RDBInfoPrev.Enabled = true;
                        RDBInfoGuarda.Checked = true;
                        RDBInfoPrev.Checked = false;
                        CHKsaldoPos.Enabled = true;
                        CHKsaldoPos.Checked = false;
                        actualizardocmostrar();
                    }

                }

                // The confirmation wording is chosen by the document type combo. The RD title
                // names the InfotablaDoc title and txnunDoc; other types name _Formulario and
                // txNumSis.
                if (TSCtipoDocumento.Text == "REGISTRO DIARIO CONTABILIDAD")
                {
                    MessageBox.Show("Modificado " + InfotablaDoc[0, 0] + " Numero " + txnunDoc.Text);
                }
                else
                {
                    MessageBox.Show("Modificado Registro de Diario de Contabilidad " + _Formulario + " Numero " + txNumSis.Text);
                }

                // Reached whenever the header step succeeded. Both mode flags are cleared and the
                // button captions and states restored, so the form is back in browse mode.
                pasado("Modificado " + InfotablaDoc[0, 0] + " Numero " + txNumSis.Text, false, "", "", "");
                desabilitar_n_usuario();
                bm1 = false;
                bn1 = false;
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;
            }
            else MessageBox.Show(m_insert_tercero);





        }



        /// <summary>
        /// Builds a DELETE for one grid row by its CLid, appending _RD to the given name; for
        /// example, VEN_FAC gives Delete from VEN_FAC_RD where ID = '...'. Only the statement is
        /// returned, and the caller runs it.
        /// </summary>
        private string Deletetablamodificado(string stabla, int indexe)
        {
            string SQLupdate = "";
            string m_insert_articulo = "";

            SQLupdate = "Delete from " + stabla + "_RD where ID = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLid"].Value.ToString()) + "' ";

            return SQLupdate;
        }
        /// <summary>
        /// Same DELETE as Deletetablamodificado, but against the table name exactly as given, for
        /// callers that already pass the full table.
        /// </summary>
        private string DeletetablamodificadoRD(string stabla, int indexe)
        {
            string SQLupdate = "";
            string m_insert_articulo = "";

            SQLupdate = "Delete from " + stabla + " where ID = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLid"].Value.ToString()) + "' ";

            return SQLupdate;
        }
        /// <summary>
        /// Builds two statements from the same grid row: the INSERT as the first element and, as
        /// the second, a SELECT of ID and FC whose WHERE repeats every inserted value. Both read
        /// the same cells with the same escaping, including the raw CLFcon text for FCONTABLE, so
        /// the SELECT finds the row the INSERT just wrote.
        /// </summary>
        private (string SQLupdate, string m_insert_articulo) inisertartablamodificado(string stabla, int indexe)
        {
            string SQLupdate = "";
            string m_insert_articulo = "";

            // ID is NULL so the database assigns it. FC is NOW(), and USUARIO_SISTEMA is the MySQL
            // USER() of the connection. VALOR is read in the current culture and written plain,
            // with a '.' decimal point.
            SQLupdate = "INSERT INTO " + stabla + " (ID,NOMBRE,REFERENCIA,FORMULARIO,CUENTA_CONTABLE,CRE_DEB,TIPO_CONTABILIZACION,COLECCION,VALOR,VALOR_CONTRAER,CC,CONTABILIDAD,IDCON,NUMERO_INTERNO_DOC,NOMBRE_TABLA,CONSECUTIVO_SISTEMA,NUMERO_DE_REF,NITCC,NOMBRE_TER,CUENTA_BANCARIA,METODO_PAGO,TIPO_PAGO,FC,FCONTABLE,NUMERO_INTERNO,OBS,ESTADO,USUARIO_SISTEMA) VALUES (NULL,'" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLNombre"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLReferencia"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLFormulario"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLCuenta"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["Cl_c_d"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLTipCon"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLColeccion"].Value.ToString()) + "','" + MySqlHelper.EscapeString(Convert.ToDecimal(DGDocumento.Rows[indexe].Cells["CLValor"].Value.ToString()).ToString(CultureInfo.InvariantCulture)) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLValorContraer"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLCC"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CContabilidad"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLidcon"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLintDoc"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CNombreTabla"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLConsist"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLNunrefTer"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLNitcc"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLnombreTer"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLCuentaBan"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLMetodoPago"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLtipoPago"].Value.ToString()) + "', NOW(),'" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLFcon"].Value.ToString()) + "','" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLnunRD"].Value.ToString()) + "','Ingreso manual','',USER() );" + System.Environment.NewLine;

            // VALOR is written as in the INSERT, so the values compare equal.
            // Identical lines entered by the same database user return several rows, which the
            // caller treats as not found.
            m_insert_articulo = "select ID,FC from  " + stabla + " where        NOMBRE = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLNombre"].Value.ToString()) + "' AND           REFERENCIA = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLReferencia"].Value.ToString()) + "' AND           FORMULARIO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLFormulario"].Value.ToString()) + "' AND      CUENTA_CONTABLE = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLCuenta"].Value.ToString()) + "' AND              CRE_DEB = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["Cl_c_d"].Value.ToString()) + "' AND TIPO_CONTABILIZACION = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLTipCon"].Value.ToString()) + "' AND            COLECCION = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLColeccion"].Value.ToString()) + "' AND                VALOR = '" + MySqlHelper.EscapeString(Convert.ToDecimal(DGDocumento.Rows[indexe].Cells["CLValor"].Value.ToString()).ToString(CultureInfo.InvariantCulture)) + "' AND       VALOR_CONTRAER = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLValorContraer"].Value.ToString()) + "' AND                   CC = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLCC"].Value.ToString()) + "' AND         CONTABILIDAD = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CContabilidad"].Value.ToString()) + "' AND                IDCON = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLidcon"].Value.ToString()) + "' AND   NUMERO_INTERNO_DOC = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLintDoc"].Value.ToString()) + "' AND         NOMBRE_TABLA = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CNombreTabla"].Value.ToString()) + "' AND  CONSECUTIVO_SISTEMA = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLConsist"].Value.ToString()) + "' AND        NUMERO_DE_REF = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLNunrefTer"].Value.ToString()) + "' AND                NITCC = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLNitcc"].Value.ToString()) + "' AND           NOMBRE_TER = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLnombreTer"].Value.ToString()) + "' AND      CUENTA_BANCARIA = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLCuentaBan"].Value.ToString()) + "' AND          METODO_PAGO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLMetodoPago"].Value.ToString()) + "' AND            TIPO_PAGO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLtipoPago"].Value.ToString()) + "' AND            FCONTABLE = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLFcon"].Value.ToString()) + "' AND       NUMERO_INTERNO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[indexe].Cells["CLnunRD"].Value.ToString()) + "' AND                  OBS = 'Ingreso manual' AND               ESTADO = ''  AND      USUARIO_SISTEMA = USER() ; " + System.Environment.NewLine;



            // The caller runs the first element with dbConnect.Insert and passes the second to
            // dbConnect.Select.
            return (SQLupdate, m_insert_articulo);
        }





        /// <summary>
        /// When RDBInfoGuarda is checked, CHKsaldoPos is forced off and locked; nothing happens
        /// when it is being unchecked.
        /// </summary>
        private void RDBdocTer_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBInfoGuarda.Checked)
            {
                CHKsaldoPos.Checked = false;
                CHKsaldoPos.Enabled = false;
            }
        }
        /// <summary>
        /// When RDBInfoPrev is checked, CHKsaldoPos is turned on and unlocked; nothing happens when
        /// it is being unchecked.
        /// </summary>
        private void RDBdocAnt_CheckedChanged(object sender, EventArgs e)
        {
            if (RDBInfoPrev.Checked)
            {
                CHKsaldoPos.Checked = true;
                CHKsaldoPos.Enabled = true;
            }
        }
        private void BtActHist_Click(object sender, EventArgs e)
        {
            cargarHistorial();
        }
        /// <summary>
        /// Only gives myTimer a 500 ms interval, starts it and returns at once, leaving the loading
        /// to whatever handles the timer's ticks.
        /// </summary>
        private void cargar_en_formulario()
        {
            myTimer.Interval = 500;
            myTimer.Start();




        }

        /// <summary>
        /// Entering modify mode requires VerificarCuerpoDoc to pass; otherwise nothing on the form
        /// changes.
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {


            if (VerificarCuerpoDoc())
            {
                // bm1 true with bn1 false is the modify state that ToStripMasDocumento_Click and
                // Cargar_PermisosModulo test.
                bn1 = false;
                bm1 = true;
                habilitar_n_usuario_modificar();
                // While editing, the caption shows the InfotablaDoc title followed by
                // Modificacion.
                this.Text = InfotablaDoc[0, 0] + " Modificacion";
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "(MODIFICAR)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = true;
                BtGuardar.Enabled = true;

                // In modify mode the grid toolstrip shows only its add button, and the custom
                // delete button is shown and enabled.
                ToStripMasDocumento.Visible = true;
                ToStripMenosDocumento.Visible = false;
                customDeleteButton.Visible = true;
                customDeleteButton.Enabled = true;


                // Permissions are applied after the buttons are enabled above, so they can hide
                // buttons or lock the date and saving again.
                Cargar_PermisosModulo();
                cargarformaFornularioalmodificar();

            }
        }

        /// <summary>
        /// Makes ten grid columns editable for modify mode; columns not listed keep whatever
        /// ReadOnly state they already had.
        /// </summary>
        private void cargarformaFornularioalmodificar()
        {
            CLCuenta.ReadOnly = false;
            CLValor.ReadOnly = false;
            CLMetodoPago.ReadOnly = false;
            CLtipoPago.ReadOnly = false;
            CLCuentaBan.ReadOnly = false;
            CLCC.ReadOnly = false;
            CLFcon.ReadOnly = false;
            CContabilidad.ReadOnly = false;
            Cl_c_d.ReadOnly = false;
            CLNitcc.ReadOnly = false;
        }

        /// <summary>
        /// Sets the modify-mode control states: txNITCC, CbConseSis and BtLlamarSN are locked so
        /// the selection they hold stays fixed during the edit. The grid, its navigator, the annul
        /// button, the comments and the accounting date are unlocked.
        /// </summary>
        private void habilitar_n_usuario_modificar()
        {
            RDBInfoGuarda.Enabled = true;
            RDBInfoPrev.Enabled = true;
            RDBInfoGuarda.Checked = true;
            RDBInfoPrev.Checked = false;
            CHKsaldoPos.Enabled = true;
            CHKsaldoPos.Checked = false;
            txNITCC.ReadOnly = true;
            CbConseSis.Enabled = false;
            DGDocumento.Enabled = true;
            BNdocumento.Enabled = true;
            BtLlamarSN.Enabled = false;
            BtAnularDoc.Enabled = true;
            txComentarios.ReadOnly = false;
            DtFeCont.Enabled = true;
        }




        private void Cargar_PermisosModulo()
        {

            if (Metodo_Permisos != "TODOS")
            {

                //==================================================================================
                // CARGAMOS PERMISOS
                //=========================================================

                DataTable tbm = new DataTable();
                string SQLString;
                // Of the selected columns, the loop applies cbAnular, cbNuevo, cbModificar,
                // cbGuardar and cbfecConta.
                SQLString = "  Select cbAnular,cbNuevo,cbModificar,cbGuardar,cbRD,cbManifiesto,cbEsp,cbfecConta,cbfecEnt,cbfecVen,cbCC,cbLP,cbAsesorAsig,cbCodigo,cbBodega,cbCantidad,cbLP,cbPU,CLReferencia,CLdescripcion,CLBodegaEntrada,CLBodMovimiento,CLCantidad,CLListasPrecio,CLprecioUnisin,CLprecioUniscon,CLtotalSin,CLtotalCon,CLImpuestos,CLretenciones,CLclaseContable,ClTipoClase,CLStockAlmacen,CLStockTotal,CLComBodega,CLComTotal,CLDisponibleBodega,CLDisponibleTotal,CLPrecioCostoAVG,CLTotalCostoAVG,CLPrecioCostoLAST,CLSUMCostoLAST,CLPuntos,CLTotalPuntos,CLComision,CLPeso,CLpesoTotal,CLDimensiones,CLCajas,CLEmbalaje,CLLotesAlmacenamiento,CLMedidasTotal,CLinfoCabecera,CLinfoCuerpo,CLEncabezadoImp,CLCuerpoImp,CLEncabezadoRet,CLCuerpoRet,CLValorImpuesto,CLvalorRete,CLimpleImp,CLimpleRet,CLComProceso from modulospermisos  WHERE cbActivo = 'SI' and USUARIO = '" + MySqlHelper.EscapeString(datosgenerales.usuario) + "' AND Nombre = '" + MySqlHelper.EscapeString(TSCtipoDocumento.Text) + "'    ";

                tbm = dbConnect.Select(SQLString);

                // With no matching row nothing changes. With several, each row overwrites the
                // previous one and the last decides. Each column read must hold a string, since
                // the cast throws on DBNull.
                for (int i = 0; i < tbm.Rows.Count; i++)
                {
                    // Any value other than exactly SI, including a different case, hides or
                    // disables the control.
                    string cbAnular = (string)tbm.Rows[i]["cbAnular"];
                    if (cbAnular == "SI") BtAnularDoc.Visible = true; else BtAnularDoc.Visible = false;
                    string cbNuevo = (string)tbm.Rows[i]["cbNuevo"];
                    if (cbNuevo == "SI") BtNuevo.Visible = true; else BtNuevo.Visible = false;
                    string cbModificar = (string)tbm.Rows[i]["cbModificar"];
                    if (cbModificar == "SI") BtModificar.Visible = true; else BtModificar.Visible = false;
                    string cbGuardar = (string)tbm.Rows[i]["cbGuardar"];
                    // Saving goes with the modify right: in modify mode it needs cbGuardar too.
                    if (bm1) BtGuardar.Enabled = cbGuardar == "SI";
                    string cbfecConta = (string)tbm.Rows[i]["cbfecConta"];
                    // This runs after habilitar_n_usuario_modificar, so a right other than SI
                    // locks the date picker that method enabled.
                    if (cbfecConta == "SI") DtFeCont.Enabled = true; else DtFeCont.Enabled = false;





                }
            }
        }


        /// <summary>
        /// Prepares the current grid row as a new manual line. In modify mode the row is first
        /// painted light blue so that ModificarTablas inserts it; in other modes the colour is left
        /// alone. Every write goes to CurrentCell.RowIndex, so a current cell must exist.
        /// </summary>
        private void ToStripMasDocumento_Click(object sender, EventArgs e) // agregar 
        {
            if (bn1 == false && bm1 == true)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
            }

            // An empty txNITCC clears and rebinds BSdocumento instead, which empties the bound
            // grid, including a row just painted above.
            if (txNITCC.Text != "")
            {

                string s_nombre = "-";
                string s_referencia = "-";

                if (bn1 == false && bm1 == true)
                {
                    // Splits _nombre_tabla at '_' and takes the first part as reference and the
                    // second as name; for example, VEN_FAC gives reference VEN and name FAC. A
                    // name without '_' throws IndexOutOfRangeException here.
                    string[] pasar = _nombre_tabla.Split('_');
                    s_nombre = pasar[1];
                    s_referencia = pasar[0];
                }
                // In new mode, _Formulario is refreshed from the InfotablaDoc title, and that
                // value decides the branch below.
                if (bn1 == true && bm1 == false)
                {
                    _Formulario = InfotablaDoc[0, 0];
                }


                // For the RD title, name, reference, form and table come from InfotablaDoc.
                // CNombreTabla is the document table without the _RD suffix.
                if (_Formulario == "REGISTRO DIARIO CONTABILIDAD")
                {
                    // CLid holds Nuevo until ModificarTablas replaces it with the ID read back
                    // after the insert.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value = "Nuevo";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Insertar";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombre"].Value = InfotablaDoc[0, 1];
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value = InfotablaDoc[0, 2];
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLFormulario"].Value = InfotablaDoc[0, 0];
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTipCon"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLColeccion"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTipCon"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLColeccion"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorContraer"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLidcon"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLintDoc"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CNombreTabla"].Value = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConsist"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNunrefTer"].Value = txNuRef.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value = txNITCC.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTer"].Value = txNombre.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuentaBan"].Value = "No Definido";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value = "No Definido";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "No Definido";
                    // CLFcon takes the date picker's text, which the insert later writes to
                    // FCONTABLE unchanged.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLFcon"].Value = DtFeCont.Text;
                    // Modify mode ties the line to the open document through txnunDoc and _idcon;
                    // any other mode stores Manual in both.
                    if (bn1 == false && bm1 == true)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnunRD"].Value = txnunDoc.Text;
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLidcon"].Value = _idcon;
                    }
                    else if (bn1 == false && bm1 == true)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnunRD"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLidcon"].Value = "Manual";
                    }
                    else
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnunRD"].Value = "Manual";
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLidcon"].Value = "Manual";
                    }
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLobs"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLestado"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLuser"].Value = txUsuario.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value = "No Definido";



                }
                else
                {
                    // Other forms need a register number: _CLnunRD when it is set, otherwise the
                    // next one computed by the query below.
                    string m_nunRD = "";
                    if (_CLnunRD == "")
                    {
                        string m_faprRD;
                        // Takes MAX(NUMERO_INTERNO)+1 from the _RD table and left-pads it with
                        // zeros to nine characters. For example, a maximum of 41 gives 42, which
                        // has two digits, so seven zeros are added: 000000042. An empty table
                        // gives 000000001 through the ifnull.
                        m_faprRD = "SELECT (CONCAT(REPEAT('0', 9 - LENGTH((ifnull(MAX(T2.NUMERO_INTERNO), '0') + 1))), ifnull(MAX(T2.NUMERO_INTERNO), '0') + 1)) AS 'NUMREF' FROM " + _nombre_tabla + "_RD T2 ORDER BY T2.NUMERO_INTERNO DESC LIMIT 1";

                        DataTable mm_faprRD = new DataTable();
                        mm_faprRD = dbConnect.Select(m_faprRD);
                        // If the query returns no row, m_nunRD stays empty and CLnunRD is set to
                        // an empty string.
                        if (mm_faprRD.Rows.Count != 0)
                        {
                            m_nunRD = (string)mm_faprRD.Rows[0]["NUMREF"];
                        }
                    }
                    else
                        m_nunRD = _CLnunRD;


                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value = "Nuevo";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Insertar";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombre"].Value = s_nombre;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value = s_referencia;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLFormulario"].Value = _Formulario;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTipCon"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLColeccion"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTipCon"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLColeccion"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorContraer"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLidcon"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLintDoc"].Value = txnunDoc.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CNombreTabla"].Value = _nombre_tabla;
                    // CLConsist joins the system consecutive and number with a hyphen, so FV and
                    // 12 give FV-12.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConsist"].Value = _consecutivo_sistemas + "-" + _num_sistemas;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNunrefTer"].Value = txNuRef.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNitcc"].Value = txNITCC.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTer"].Value = txNombre.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuentaBan"].Value = "No Definido";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMetodoPago"].Value = "No Definido";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtipoPago"].Value = "No Definido";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLFcon"].Value = DtFeCont.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnunRD"].Value = m_nunRD;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLobs"].Value = "Manual";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLestado"].Value = "";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLuser"].Value = txUsuario.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value = "No Definido";
                    // Overwrites the Manual written to CLidcon above, so lines from this branch
                    // carry _idcon.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLidcon"].Value = _idcon;
                }
            }
            else
            {
                BSdocumento.Clear();
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;

                MessageBox.Show("Escoja primero el Tercero"); ;
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            coultarCol();
        }

        private void DGDocumento_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {

        }
        private void BtactConInt_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Annulling is allowed only when tscbform shows the RD title. This reads tscbform, not the
        /// TSCtipoDocumento combo that ModificarTablas tests.
        /// </summary>
        private void BtAnularDoc_Click(object sender, EventArgs e)
        {
            if (tscbform.Text == "REGISTRO DIARIO CONTABILIDAD")
            {
                anularDoc();
            }
            else MessageBox.Show("No se puede anular este documento de marketing, debe ir a restauracion de registro contable y borrar contabilizacion. ");
        }



    }
}
