

/*
 * Edits the phone and address lists of the business partner shown on the form, and also copies a
 * row picked in the history grid into the form's fields. The partner type in cbTipoLista
 * ("Tercero", "Empleado" or "Contacto") picks which of three table sets each query reads and
 * writes, and NUMERO_DE_REF (txNumRef) ties each phone or address to its partner. Form-wide flags
 * set the mode: bn1/bm1 for the form, btn1/btm1 for phones, bdn1/bdm1 for addresses, and
 * ingresaContacaTercero. A grid click puts a phone or address into edit mode and a button saves or
 * deletes it, and every successful write reloads the grid.
 */
using MySql.Data.MySqlClient;



using System;
using System.Data;
using System.Data.Common;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class SociosNegocio : Form
    {
        /// <summary>
        /// Copies every column of the history grid's current row into the form's controls and into
        /// the string fields that other handlers read. It then sets the radio buttons, check boxes
        /// and price-list combo from those strings. A column name missing from the grid makes
        /// Cells[...] throw, and a DBNull cell gives an empty string.
        /// </summary>
        void cargaramodifica()
        {
            // The row comes from CurrentCell, not from any event argument, so a grid with no
            // current cell throws here.
            txNumInterno.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
            // vCbListaTercero keeps the type as loaded, and cbTipoLista_SelectedIndexChanged later
            // uses it to put a changed type back.
            cbTipoLista.Text = vCbListaTercero = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TS"].Value.ToString();
            txTipoTercero.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NITCC"].Value.ToString();
            txNombre.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NOMBRES"].Value.ToString();
            txPerContac.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["PC"].Value.ToString();
            // tooltel and tooldir both get the loaded reference, so the add buttons can check that
            // txNumRef still equals the last reference loaded into each list.
            tooldir.Text = tooltel.Text = txNumRef.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_DE_REF"].Value.ToString();
            txMoneda.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["MONEDA"].Value.ToString();
            // rdact, rdEstyDina and the para_* fields hold the raw texts here, and the blocks
            // after the copy turn them into checked controls.
            rdact = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ESTADO"].Value.ToString();
            cbSC.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["SC"].Value.ToString();
            txEstadoProceso.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["EST_PROCESO"].Value.ToString();
            txNumSis.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CON_SIS"].Value.ToString();
            // These flags are stored as "SI" or "NO" text, and the CheckedChanged handlers below
            // write the same two values back.
            para_Proveedores = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["PROVEEDOR"].Value.ToString();
            para_Clientes = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CLIENTES"].Value.ToString();
            para_CRM = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CRM"].Value.ToString();
            txUsuario.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["USUARIO_SISTEMA"].Value.ToString();
            txNombreUsuario.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NOMBRE_SISTEMA"].Value.ToString();
            CbComercial.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
            cbPuntoVenta.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["PUNTO_VENTA"].Value.ToString();
            txEmpresa.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["EMPRESA"].Value.ToString();
            cbResponsable.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["RESPONSABLE"].Value.ToString();
            txPais.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["COD_PAIS"].Value.ToString();
            txDepto.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["COD_DEPTO"].Value.ToString();
            txCiudad.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["COD_CIUDAD"].Value.ToString();
            Cbpais.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["PAIS"].Value.ToString();
            cbDepto.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DEPTO"].Value.ToString();
            cbCiudad.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CIUDAD"].Value.ToString();
            txCorreo1.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CORREO1"].Value.ToString();
            txCorreo2.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CORREO2"].Value.ToString();
            CBmedioPublicitario.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["MEDIOPUBLICITARIO"].Value.ToString();
            CBproyecto.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["PROYECTO"].Value.ToString();
            CBRamo.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["RAMO"].Value.ToString();
            txWeb1.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["WEB1"].Value.ToString();
            txWeb2.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["WEB2"].Value.ToString();
            txTecnico.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TECNICO"].Value.ToString();
            txClaveAcceso.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CLAVE_ACCESO"].Value.ToString();
            cbuserOperativo.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["UASIGNADO"].Value.ToString();
            CBcondicionesPago.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONDICIONES_DE_PAGO"].Value.ToString();
            txDias.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DIAS_PAGO"].Value.ToString();
            txDescuento.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DESCUENTO_VALIDO"].Value.ToString();
            // This keeps the price-list ID and not its name; the name is looked up in
            // InfotablaListasPrecio at the end of this method.
            lista_precioID = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTAS_DE_PRECIO"].Value.ToString();
            txLimiteCredito.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LIMITE_DE_CREDITO"].Value.ToString();
            // Only "Estatica", "Dinamica" and "Dinamica x Articulos" are matched below. Any other
            // value, the empty string included, falls through to "Manual".
            rdEstyDina = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TIPO_LISTA"].Value.ToString();
            txNombreExo.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NOMBRES_COM"].Value.ToString();
            tx1apellidoExo.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["PRIMER_APELLIDO"].Value.ToString();
            tx2ApellidoExo.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["SEGUNDO_APELLIDO"].Value.ToString();
            cbRegimenTributario.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["REGIMEN_TRIBUTARIO"].Value.ToString();
            cbNacionalidad.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NACIONALIDAD"].Value.ToString();
            cbTipoPersona.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TIPO_PERSONA"].Value.ToString();
            txComentarios.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
            CBtipoNITCC.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TIPO_DOC"].Value.ToString();
            cbActiOF.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["OFICINA_VIRTUAL"].Value.ToString();
            cbGrupoEmpresarial.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["GRUPO_EMP"].Value.ToString();
            txNombreGrupoEmpresarial.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NOMBRE_EMP"].Value.ToString();
            txActividadEconomica.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ACTIVIDAD_ECO"].Value.ToString();
            para_arl = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ARL"].Value.ToString();
            para_caja = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CAJA"].Value.ToString();
            para_pension = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["PENSION"].Value.ToString();
            para_eps = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["EPS"].Value.ToString();
            txNomina.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NOMINA"].Value.ToString();

            // Builds the window title from type, document and name, for example "Tercero
            // 900123-Acme" when the row holds those three values.
            this.Text = cbTipoLista.Text + " " + txTipoTercero.Text + "-" + txNombre.Text;

            // Contacto and Empleado both set cambio_Contacto_a_Tercero to true, and every other
            // type, "Tercero" included, sets it to false.
            if (cbTipoLista.Text == "Contacto") { cambio_Contacto_a_Tercero = true; }
            else if (cbTipoLista.Text == "Empleado") { cambio_Contacto_a_Tercero = true; }
            else { cambio_Contacto_a_Tercero = false; }

            // Exactly one of the four list-type radio buttons ends up checked, and txDinEst shows
            // the same text. For example, "Dinamica x Articulos" checks only RBDinamicaArt.
            if (rdEstyDina == "Estatica")
            {
                txDinEst.Text = "Estatica";
                RBDinamica.Checked = false;
                RBDinamicaArt.Checked = false;
                RBestaticas.Checked = true;
                RBDmanual.Checked = false;

            }
            else if (rdEstyDina == "Dinamica")
            {
                txDinEst.Text = "Dinamica";
                RBDinamica.Checked = true;
                RBDinamicaArt.Checked = false;
                RBestaticas.Checked = false;
                RBDmanual.Checked = false;

            }
            else if (rdEstyDina == "Dinamica x Articulos")
            {
                txDinEst.Text = "Dinamica x Articulos";
                RBDinamica.Checked = false;
                RBDinamicaArt.Checked = true;
                RBestaticas.Checked = false;
                RBDmanual.Checked = false;


            }
            else
            {
                // The fallback covers any unmatched text, so a blank TIPO_LISTA is shown as
                // Manual.
                txDinEst.Text = "Manual";
                RBDinamica.Checked = false;
                RBDinamicaArt.Checked = false;
                RBestaticas.Checked = false;
                RBDmanual.Checked = true;
            }
            // Only the exact text "Activo" counts as active. Any other value, blanks included, is
            // shown as Inactivo.
            if (rdact == "Activo")
            {
                txEstadoDocu.Text = "Activo";
                RDactivo.Checked = true;
                RDinactivo.Checked = false;

            }
            else
            {
                txEstadoDocu.Text = "Inactivo";
                RDactivo.Checked = false;
                RDinactivo.Checked = true;
            }

            // Each check box is checked only when its field is exactly "SI"; "si", "NO" or an
            // empty value all leave it unchecked.
            if (para_Proveedores == "SI") CHBproveedor.Checked = true; else CHBproveedor.Checked = false;
            if (para_Clientes == "SI") CHBcliente.Checked = true; else CHBcliente.Checked = false;
            if (para_CRM == "SI") CHBcrm.Checked = true; else CHBcrm.Checked = false;
            if (para_arl == "SI") CHKarl.Checked = true; else CHKarl.Checked = false;
            if (para_caja == "SI") CHKCaja.Checked = true; else CHKCaja.Checked = false;
            if (para_pension == "SI") CHKPension.Checked = true; else CHKPension.Checked = false;
            if (para_eps == "SI") CHKeps.Checked = true; else CHKeps.Checked = false;

            // "No Definido" skips the lookup, so CBlistasPrecio keeps whatever text it already
            // had.
            if (lista_precioID != "No Definido")
            {
                // The loop reads a fixed 12 entries, row 0 holding IDs and row 1 the names shown.
                // If an ID appears more than once, the last match sets the text, and if none
                // matches the combo is left as it was.
                for (int i = 0; i < 12; i++)
                {
                    if (lista_precioID == InfotablaListasPrecio[0, i]) CBlistasPrecio.Text = InfotablaListasPrecio[1, i];
                }
            }

        }

        /// <summary>
        /// Reacts to a change of partner type. In creation mode it sets up the form for the new
        /// type. In edit mode it refuses type changes and restores the stored type, as traced in
        /// the comments below.
        /// </summary>
        private void cbTipoLista_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is creation mode (bn1 true, bm1 false): each of the three types reconfigures
            // the view and reloads the consecutive number through CargarConsecutivoDI.
            if (bm1 == false && bn1 == true)
            {
                if (cbTipoLista.Text == "Tercero") { ConfigurarCHyempresavista(); CargarConsecutivoDI(); }
                if (cbTipoLista.Text == "Empleado") { ConfigurarCHyempresavista(); CargarConsecutivoDI(); }
                // For a Contacto, the document field takes the reference number, so a contact
                // created here carries its reference in txTipoTercero.
                if (cbTipoLista.Text == "Contacto") { ConfigurarCHyempresavista(); CargarConsecutivoDI(); txTipoTercero.Text = txNumRef.Text; }

            }
            // This is edit mode. The three ifs run in sequence on cbTipoLista.Text, and a block
            // that rewrites the text can make a later block run in the same call.
            if (bm1 == true && bn1 == false)
            {
                // Trace: stored type "Empleado", user picks "Tercero". The text goes back to
                // "Empleado", this block finishes, and then the "Empleado" block below also runs
                // and shows its message.
                if (cbTipoLista.Text == "Tercero")
                {
                    // A stored "Contacto" keeps "Tercero" as chosen, which allows a contact to
                    // change into a third party. A stored "Tercero" leaves the text unchanged.
                    if (vCbListaTercero == "Empleado") cbTipoLista.Text = "Empleado";
                    else if (vCbListaTercero == "Contacto") cbTipoLista.Text = "Tercero";
                    ConfigurarCHyempresavista();
                    textBox1.Text = "";
                    numtc = txNumRef.Text.ToString();
                    CargarConsecutivoDI();
                    // Setting ingresaContacaTercero to true blocks the phone, address and class
                    // editors, since each of them requires it to be false.
                    ingresaContacaTercero = true;
                }
                // Trace: stored "Tercero", user picks "Empleado". The text goes back to "Tercero",
                // and the "Contacto" block below does not run because the text no longer matches.
                if (cbTipoLista.Text == "Empleado")
                {
                    // With a stored "Contacto" the text goes back to "Contacto", so the next block
                    // also runs and leaves it as Contacto.
                    if (vCbListaTercero == "Contacto") cbTipoLista.Text = "Contacto"; else if (vCbListaTercero == "Tercero") cbTipoLista.Text = "Tercero";
                    ConfigurarCHyempresavista();
                    textBox1.Text = "";
                    numtc = txNumRef.Text.ToString();
                    CargarConsecutivoDI();
                    ingresaContacaTercero = true;
                    // This message replaces the empty text written a few lines above, so it is
                    // what the user sees.
                    textBox1.Text = "No se Puede Modificar el Tercero/Empleado a Contacto";
                }
                // Choosing Contacto in edit mode is always undone for a stored Empleado or
                // Tercero. A record already stored as Contacto keeps its type.
                if (cbTipoLista.Text == "Contacto")
                {
                    ConfigurarCHyempresavista();
                    // ConfigurarCHyempresavista runs before the type is restored here, while the
                    // text still reads "Contacto".
                    if (vCbListaTercero == "Empleado") cbTipoLista.Text = "Empleado"; else if (vCbListaTercero == "Tercero") cbTipoLista.Text = "Tercero";
                    textBox1.Text = "No se Puede Modificar el Tercero/Empleado a Contacto";
                }
            }

        }

        /// <summary>
        /// Sets the window title for the selected tab. Tab 0 shows the record according to the mode
        /// flags, and tab 1 shows a fixed search title.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (tabControl1.SelectedIndex == 0)
            {
                if (bn1 == true && bm1 == false)
                {
                    // "ID" in txNumInterno is the value used in this file for "no record loaded",
                    // so a fresh form shows the creation title.
                    if (txNumInterno.Text == "ID") this.Text = "Terceros o Contacto Creacion";
                    else
                        this.Text = "Terceros o Contacto " + txTipoTercero.Text + "-" + txNombre.Text;
                }
                if (bn1 == false && bm1 == true)
                {
                    this.Text = cbTipoLista.Text + " " + txTipoTercero.Text + "-" + txNombre.Text;
                }

            }
            // Any tab index other than 0 or 1 leaves the title unchanged.
            if (tabControl1.SelectedIndex == 1)
            {
                this.Text = "Terceros o Contacto Busqueda";
            }
        }

        /// <summary>
        /// The three CheckedChanged handlers for provider, client and CRM keep the para_* strings
        /// in step with their boxes, using the same "SI"/"NO" values that cargaramodifica reads.
        /// </summary>
        private void CHBproveedor_CheckedChanged(object sender, EventArgs e)
        {

            if (CHBproveedor.Checked == true)
            {
                para_Proveedores = "SI";
            }
            else
            {
                para_Proveedores = "NO";
            }
        }

        private void CHBcliente_CheckedChanged(object sender, EventArgs e)
        {
            if (CHBcliente.Checked == true)
            {
                para_Clientes = "SI";
            }
            else
            {
                para_Clientes = "NO";
            }
        }

        private void CHBcrm_CheckedChanged(object sender, EventArgs e)
        {
            if (CHBcrm.Checked == true)
            {
                para_CRM = "SI";
            }
            else
            {
                para_CRM = "NO";
            }

        }

        /// <summary>
        /// Only the button being checked writes its own caption into txEstadoDocu; the event fired
        /// for the button being unchecked does nothing.
        /// </summary>
        private void RDactivo_CheckedChanged(object sender, EventArgs e)
        {
            if (RDactivo.Checked == true) txEstadoDocu.Text = RDactivo.Text;
        }

        private void RDinactivo_CheckedChanged(object sender, EventArgs e)
        {
            if (RDinactivo.Checked == true) txEstadoDocu.Text = RDinactivo.Text;
        }

        /// <summary>
        /// Like the other three list-type handlers, this copies the checked button's caption into
        /// rdEstyDina and txDinEst. The stored value is therefore the caption text, which
        /// cargaramodifica compares against "Estatica", "Dinamica" and "Dinamica x Articulos".
        /// </summary>
        private void RBestaticas_CheckedChanged(object sender, EventArgs e)
        {
            if (RBestaticas.Checked == true)
            {
                rdEstyDina = RBestaticas.Text;
                txDinEst.Text = RBestaticas.Text;
            }


        }

        private void RBDinamica_CheckedChanged(object sender, EventArgs e)
        {
            if (RBDinamica.Checked == true)
            {
                rdEstyDina = RBDinamica.Text;
                txDinEst.Text = RBDinamica.Text;
            }

        }

        private void RBDinamicaArt_CheckedChanged(object sender, EventArgs e)
        {
            if (RBDinamicaArt.Checked == true)
            {
                rdEstyDina = RBDinamicaArt.Text;
                txDinEst.Text = RBDinamicaArt.Text;
            }
        }

        private void RBDmanual_CheckedChanged(object sender, EventArgs e)
        {
            if (RBDmanual.Checked == true)
            {
                rdEstyDina = RBDmanual.Text;
                txDinEst.Text = RBDmanual.Text;
            }
        }

        /// <summary>
        /// Saves the phone in the editor. If a grid row was picked (btn1 false, btm1 true) it
        /// updates that row, otherwise it inserts a new phone for the loaded partner.
        /// </summary>
        private void btAgregarTel_Click(object sender, EventArgs e)
        {
            txIngresoTel.Text.Trim();
            // A record must be loaded first; "ID" in txNumInterno means none is.
            if (txNumInterno.Text != "ID")
            {
                // Phone edits are allowed only in edit mode (bn1 false, bm1 true), when no type
                // change is pending, and with a non-empty number.
                if (bn1 == false && bm1 == true && ingresaContacaTercero == false && txIngresoTel.Text != "")
                {
                    // The phone grid click sets btn1 false and btm1 true, which selects the update
                    // path. Reset and every successful write set them back to true and false.
                    if (btn1 == false && btm1 == true)
                    {
                        ModificarTablasTel();
                    }
                    else
                    {
                        // A new phone is inserted only if txNumRef still equals tooltel, the
                        // reference last loaded with the record or with a phone row. If they
                        // differ, the user is asked to reload.
                        if (txNumRef.Text == tooltel.Text) IngresarTablasTel(); else MessageBox.Show("Ha ocurrido un error porfavor recargue el Tercero/Contacto");
                    }

                }
                else MessageBox.Show("Modifique o Campo Vacio");
            }
            else MessageBox.Show("Escoja al tercero antes de agregar o modificar");

        }
        /// <summary>
        /// Updates the phone row whose ID is in lbIDtel, in the table chosen by partner type. Each
        /// value is escaped with MySqlHelper.EscapeString and placed inside single quotes.
        /// </summary>
        private void ModificarTablasTel()
        {
            string entregaResult = "";
            string queryinsert = "";
            // Tercero uses TerTelefonos, Empleado uses EmpTelefonos and Contacto uses
            // TerTelefonosCon. For any other type queryinsert stays empty.
            if (cbTipoLista.Text == "Tercero") queryinsert =
               "Update TerTelefonos     set   \tTIPO='" + MySqlHelper.EscapeString(cbClaseTel.Text) + "'" +
                                            ",\tTELEFONO='" + MySqlHelper.EscapeString(txIngresoTel.Text) + "' " +
               " where ID = '" + MySqlHelper.EscapeString(lbIDtel.Text) + "' ";
            if (cbTipoLista.Text == "Empleado") queryinsert =
                "Update EmpTelefonos     set   \tTIPO='" + MySqlHelper.EscapeString(cbClaseTel.Text) + "'" +
                                            ",\tTELEFONO='" + MySqlHelper.EscapeString(txIngresoTel.Text) + "' " +
                 " where ID = '" + MySqlHelper.EscapeString(lbIDtel.Text) + "' ";
            if (cbTipoLista.Text == "Contacto") queryinsert =
                 "Update TerTelefonosCon set   \tTIPO='" + MySqlHelper.EscapeString(cbClaseTel.Text) + "'" +
                                             ",\tTELEFONO='" + MySqlHelper.EscapeString(txIngresoTel.Text) + "' " +
                  " where ID = '" + MySqlHelper.EscapeString(lbIDtel.Text) + "' ";
            // dbConnect.Update returns a string. "1" counts as success, and anything else is shown
            // to the user as it is.
            entregaResult = dbConnect.Update(queryinsert);
            if (entregaResult == "1")
            {
                // The grid is reloaded before the editor is reset. Passing true forces the reload
                // whatever the mode flags are.
                cargarTablaTel(true);
                btAgregarTel.Text = "+";
                btn1 = true;
                btm1 = false;
                cbClaseTel.Text = "No Definido";
                // lbIDtel is cleared only on this update path, so the ID of the edited row is not
                // carried into the next edit.
                txIngresoTel.Text = ""; lbIDtel.Text = "";

            }
            else
            {
                MessageBox.Show(entregaResult);
            }
        }



        /// <summary>
        /// Adds a phone for the partner in txNumRef, using the same three-way table choice as the
        /// update. ID is sent as null and FC as the server's NOW().
        /// </summary>
        private void IngresarTablasTel()
        {
            string entregaResult = "";
            string queryinsert = "";
            // The column order is ID, FC, TIPO, TELEFONO, NUMERO_DE_REF, and the VALUES list
            // follows it, with the escaped strings inside quotes.
            if (cbTipoLista.Text == "Tercero") queryinsert =
                 "INSERT INTO  TerTelefonos     (ID,FC,TIPO,TELEFONO,NUMERO_DE_REF) " +
                 "VALUES( null, NOW(),\t'" + MySqlHelper.EscapeString(cbClaseTel.Text) + "',\t'" + MySqlHelper.EscapeString(txIngresoTel.Text) + "',\t'" + MySqlHelper.EscapeString(txNumRef.Text) + "')";
            if (cbTipoLista.Text == "Empleado") queryinsert =
                 "INSERT INTO  EmpTelefonos     (ID,FC,TIPO,TELEFONO,NUMERO_DE_REF) " +
                 "VALUES( null, NOW(),\t'" + MySqlHelper.EscapeString(cbClaseTel.Text) + "',\t'" + MySqlHelper.EscapeString(txIngresoTel.Text) + "',\t'" + MySqlHelper.EscapeString(txNumRef.Text) + "')";
            if (cbTipoLista.Text == "Contacto") queryinsert =
                 "INSERT INTO  TerTelefonosCon  (ID,FC,TIPO,TELEFONO,NUMERO_DE_REF) " +
                 "VALUES( null, NOW(),\t'" + MySqlHelper.EscapeString(cbClaseTel.Text) + "',\t'" + MySqlHelper.EscapeString(txIngresoTel.Text) + "',\t'" + MySqlHelper.EscapeString(txNumRef.Text) + "')";

            // As with updates, only the returned string "1" counts as success, and any other
            // result is shown in a message box.
            entregaResult = dbConnect.Insert(queryinsert);
            if (entregaResult == "1")
            {
                btAgregarTel.Text = "+";
                btn1 = true;
                btm1 = false;
                cbClaseTel.Text = "No Definido";
                txIngresoTel.Text = "";
                // After a successful insert the editor goes back to add mode ("+", btn1 true, btm1
                // false) before the grid is reloaded.
                cargarTablaTel(true);
            }
            else
            {
                MessageBox.Show(entregaResult);
            }
        }

        private void cbClaseTel_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txIngresoTel_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Loads the current phone row into the editor and switches to edit mode, with the button
        /// caption "G". With an empty grid nothing happens.
        /// </summary>
        private void DGTel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGTel.RowCount != 0)
            {
                // The hidden ID and NUMERO_DE_REF columns are still readable here, since
                // cargarTablaTel only hides them and does not remove them.
                lbIDtel.Text = DGTel.Rows[DGTel.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
                cbClaseTel.Text = DGTel.Rows[DGTel.CurrentCell.RowIndex].Cells["TIPO"].Value.ToString();
                txIngresoTel.Text = DGTel.Rows[DGTel.CurrentCell.RowIndex].Cells["TELEFONO"].Value.ToString();
                // tooltel takes the row's reference, which the insert path later compares against
                // txNumRef.
                tooltel.Text = DGTel.Rows[DGTel.CurrentCell.RowIndex].Cells["NUMERO_DE_REF"].Value.ToString();
                btAgregarTel.Text = "G";
                btn1 = false;
                btm1 = true;
            }
        }

        /// <summary>
        /// Deletes the selected phone. This needs a loaded record, edit mode, no pending type
        /// change, a row picked from the grid and a non-empty number in the editor.
        /// </summary>
        private void btmenoTEl_Click(object sender, EventArgs e)
        {
            txIngresoTel.Text.Trim();
            if (txNumInterno.Text != "ID")
            {
                // This is the same mode check as the add button. Here the empty-text check comes
                // in the inner condition instead.
                if (bn1 == false && bm1 == true && ingresaContacaTercero == false)
                {
                    if (btn1 == false && btm1 == true && txIngresoTel.Text != "")
                    {
                        EliminarTablasTel();
                    }
                    else MessageBox.Show("Seleccione el telefono Antes de proceder");
                }
                else MessageBox.Show("Seleccione Boton Modificar o recargue el tercero");
            }
            else MessageBox.Show("Seleccione el telefono Antes de proceder");
        }
        
        /// <summary>
        /// Deletes the phone whose ID is in lbIDtel from the table chosen by partner type. A type
        /// outside the three leaves the query empty.
        /// </summary>
        private void EliminarTablasTel()
        {
            string entregaResult = "";
            string queryinsert = "";
            if (cbTipoLista.Text == "Tercero") queryinsert =
                "DELETE FROM TerTelefonos WHERE ID = '" + MySqlHelper.EscapeString(lbIDtel.Text) + "'";
            if (cbTipoLista.Text == "Empleado") queryinsert =
                "DELETE FROM EmpTelefonos WHERE ID = '" + MySqlHelper.EscapeString(lbIDtel.Text) + "'";
            if (cbTipoLista.Text == "Contacto") queryinsert =
                 "DELETE FROM TerTelefonosCon WHERE ID = '" + MySqlHelper.EscapeString(lbIDtel.Text) + "'";
            // The delete is sent through dbConnect.Insert, and its result is read the same way as
            // for the other writes: "1" is success.
            entregaResult = dbConnect.Insert(queryinsert);
            if (entregaResult == "1")
            {
                btAgregarTel.Text = "+";
                btn1 = true;
                btm1 = false;
                cbClaseTel.Text = "No Definido";
                txIngresoTel.Text = "";
                cargarTablaTel(true);
            }
            else
            {
                MessageBox.Show(entregaResult);
            }
        }

        /// <summary>
        /// Puts the phone editor back into add mode without writing anything. lbIDtel keeps its
        /// text, but the add path does not read it once btn1 is true.
        /// </summary>
        private void btDeftel_Click(object sender, EventArgs e)
        {
            btAgregarTel.Text = "+";
            btn1 = true;
            btm1 = false;
            cbClaseTel.Text = "No Definido";
            txIngresoTel.Text = "";
        }

        /// <summary>
        /// This is the address version of the phone add button. It uses bdn1/bdm1 as the
        /// row-selection flags and tooldir as the reference check.
        /// </summary>
        private void btAgregarDir_Click(object sender, EventArgs e)
        {
            txIngresoDir.Text.Trim();
            if (txNumInterno.Text != "ID")
            {
                if (bn1 == false && bm1 == true && ingresaContacaTercero == false && txIngresoDir.Text != "")
                {
                    // The address grid click sets bdn1 false and bdm1 true, so Save updates the
                    // picked address. Otherwise a new address is inserted.
                    if (bdn1 == false && bdm1 == true)
                    {
                        ModificarTablasDir();
                    }
                    else
                    {
                        // An insert goes ahead only while txNumRef matches tooldir, the reference
                        // stored with the loaded record or with the last address row clicked.
                        if (txNumRef.Text == tooldir.Text) IngresarTablasDir(); else MessageBox.Show("Ha ocurrido un error porfavor recargue el Tercero/Contacto");
                    }

                }
                else MessageBox.Show("Modifique o Campo Vacio");
            }
            else MessageBox.Show("Escoja al tercero antes de agregar o modificar");
        }
        /// <summary>
        /// Deletes the selected address. The checks are the same as for phone deletion but use the
        /// address flags, and the messages are the same texts as the phone handler.
        /// </summary>
        private void btmenoDir_Click(object sender, EventArgs e)
        {
            txIngresoDir.Text.Trim();
            if (txNumInterno.Text != "ID")
            {
                if (bn1 == false && bm1 == true && ingresaContacaTercero == false)
                {
                    if (bdn1 == false && bdm1 == true && txIngresoDir.Text != "")
                    {
                        EliminarTablasDir();
                    }
                    else MessageBox.Show("Seleccione el telefono Antes de proceder");
                }
                else MessageBox.Show("Seleccione Boton Modificar o recargue el tercero");
            }
            else MessageBox.Show("Seleccione el telefono Antes de proceder");
        }

        /// <summary>
        /// Puts the address editor back into add mode and clears its fields, without touching the
        /// database.
        /// </summary>
        private void btDefDir_Click(object sender, EventArgs e)
        {
            btAgregarDir.Text = "+";
            bdn1 = true;
            bdm1 = false;
            cbClaseDir.Text = "No Definido";
            txIngresoDir.Text = "";
        }
        /// <summary>
        /// Updates the address row named by lbIDdir in TerDirecciones, EmpDirecciones or
        /// TerDireccionesCon, depending on partner type. The values are escaped and quoted as in
        /// the phone queries.
        /// </summary>
        private void ModificarTablasDir()
        {
            string entregaResult = "";
            string queryinsert = "";
            if (cbTipoLista.Text == "Tercero") queryinsert =
                "Update TerDirecciones     set   TIPO='" + MySqlHelper.EscapeString(cbClaseDir.Text) + "'" +
                                            ",\tDIRECCION='" + MySqlHelper.EscapeString(txIngresoDir.Text) + "' " +
                 " where ID = '" + MySqlHelper.EscapeString(lbIDdir.Text) + "' ";
            if (cbTipoLista.Text == "Empleado") queryinsert =
                "Update EmpDirecciones     set   TIPO='" + MySqlHelper.EscapeString(cbClaseDir.Text) + "'" +
                                            ",\tDIRECCION='" + MySqlHelper.EscapeString(txIngresoDir.Text) + "' " +
                 " where ID = '" + MySqlHelper.EscapeString(lbIDdir.Text) + "' ";
            if (cbTipoLista.Text == "Contacto") queryinsert =
                "Update TerDireccionesCon  set   TIPO='" + MySqlHelper.EscapeString(cbClaseDir.Text) + "'" +
                                            ",\tDIRECCION='" + MySqlHelper.EscapeString(txIngresoDir.Text) + "' " +
                 " where ID = '" + MySqlHelper.EscapeString(lbIDdir.Text) + "' ";
            // On "1" the grid is reloaded, the editor is reset and lbIDdir is cleared. Any other
            // result string is shown unchanged.
            entregaResult = dbConnect.Update(queryinsert);
            if (entregaResult == "1")
            {
                cargarTablaDir(true);
                btAgregarDir.Text = "+";
                bdn1 = true;
                bdm1 = false;
                cbClaseDir.Text = "No Definido";
                txIngresoDir.Text = ""; lbIDdir.Text = "";
            }
            else
            {
                MessageBox.Show(entregaResult);
            }
        }

        /// <summary>
        /// Inserts a new address for the partner in txNumRef. ID is sent as null, FC as NOW(), and
        /// TIPO, DIRECCION and NUMERO_DE_REF come from the editor.
        /// </summary>
        private void IngresarTablasDir()
        {
            string entregaResult = "";
            string queryinsert = "";
            if (cbTipoLista.Text == "Tercero") queryinsert =
                "INSERT INTO  TerDirecciones     (ID,FC,TIPO,DIRECCION,NUMERO_DE_REF) " +
                 "VALUES( null, " + "NOW(),\t'" +
                 MySqlHelper.EscapeString(cbClaseDir.Text) + "',\t'" +
                 MySqlHelper.EscapeString(txIngresoDir.Text) + "',\t'" +
                 MySqlHelper.EscapeString(txNumRef.Text) + "')";
            if (cbTipoLista.Text == "Empleado") queryinsert =
                "INSERT INTO  EmpDirecciones     (ID,FC,TIPO,DIRECCION,NUMERO_DE_REF) " +
                 "VALUES( null, " + "NOW(),\t'" +
                 MySqlHelper.EscapeString(cbClaseDir.Text) + "',\t'" +
                 MySqlHelper.EscapeString(txIngresoDir.Text) + "',\t'" +
                 MySqlHelper.EscapeString(txNumRef.Text) + "')";
            if (cbTipoLista.Text == "Contacto") queryinsert =
                "INSERT INTO  TerDireccionesCon  (ID,FC,TIPO,DIRECCION,NUMERO_DE_REF) " +
                 "VALUES( null, " + "NOW(),\t'" +
                 MySqlHelper.EscapeString(cbClaseDir.Text) + "',\t'" +
                 MySqlHelper.EscapeString(txIngresoDir.Text) + "',\t'" +
                 MySqlHelper.EscapeString(txNumRef.Text) + "')";
            // The address list is reloaded only after a "1" result. A failure leaves the editor
            // contents in place so the user can retry.
            entregaResult = dbConnect.Insert(queryinsert);
            if (entregaResult == "1")
            {
                btAgregarDir.Text = "+";
                bdn1 = true;
                bdm1 = false;
                cbClaseDir.Text = "No Definido";
                txIngresoDir.Text = "";
                cargarTablaDir(true);
            }
            else
            {
                MessageBox.Show(entregaResult);
            }
        }
        /// <summary>
        /// Fills the address grid with the rows whose NUMERO_DE_REF equals txNumRef, from the table
        /// for the partner type. BSdir is bound to both the grid and the navigator.
        /// </summary>
        private void cargarTablaDir(bool valor)
        {

            string queryguardar = "";
            // It loads when both bn1 and bm1 are false, or when the caller passes true. Every
            // write in this file passes true, so it reloads whatever the mode.
            if ((bn1 == false && bm1 == false) || valor == true)
            {
                DataTable result = new DataTable();
                // For any type outside the three, an empty table is bound instead, so the grid
                // shows no rows and does not query.
                if (cbTipoLista.Text == "Tercero" || cbTipoLista.Text == "Contacto" || cbTipoLista.Text == "Empleado")
                {
                    if (cbTipoLista.Text == "Contacto") queryguardar =
                        " select  ID,TIPO,DIRECCION,NUMERO_DE_REF " +
                        "from TerDireccionesCon " +
                        "where  NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNumRef.Text) + "' ";
                    if (cbTipoLista.Text == "Tercero") queryguardar =
                        " select  ID,TIPO,DIRECCION,NUMERO_DE_REF " +
                        "from TerDirecciones " +
                        "where  NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNumRef.Text) + "' ";
                    if (cbTipoLista.Text == "Empleado") queryguardar =
                        " select  ID,TIPO,DIRECCION,NUMERO_DE_REF " +
                        "from EmpDirecciones " +
                        "where  NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNumRef.Text) + "' ";
                    // All three queries select ID, TIPO, DIRECCION and NUMERO_DE_REF. The column
                    // hiding and DGDir_CellClick depend on those names.
                    result = dbConnect.Select(queryguardar);
                    BSdir.DataSource = result;
                    DGDir.DataSource = BSdir;
                    BNDir.BindingSource = BSdir;
                    // The ID and reference stay in the bound data for the click handler but are
                    // hidden from the user. A missing column name here would make Columns[...]
                    // return null and throw.
                    DGDir.Columns["ID"].Visible = false;
                    DGDir.Columns["NUMERO_DE_REF"].Visible = false;
                }
                else
                {
                    // The table was created a few lines above and is still empty, so clearing it
                    // leaves the grid bound to an empty source.
                    result.Clear();
                    BSdir.DataSource = result;
                    DGDir.DataSource = BSdir;
                    BNDir.BindingSource = BSdir;
                }
            }
        }

        /// <summary>
        /// This is the phone version of cargarTablaDir. It uses the same mode check and the same
        /// three-way table choice, and binds the result through BStel to DGTel and BNTel.
        /// </summary>
        private void cargarTablaTel(bool valor)
        {

            string queryguardar = "";
            if ((bn1 == false && bm1 == false) || valor == true)
            {
                DataTable result = new DataTable();
                if (cbTipoLista.Text == "Tercero" || cbTipoLista.Text == "Contacto" || cbTipoLista.Text == "Empleado")
                {
                    if (cbTipoLista.Text == "Contacto") queryguardar =
                        " select  ID,TIPO,TELEFONO,NUMERO_DE_REF " +
                        "from TerTelefonosCon " +
                        "where  NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNumRef.Text) + "' ";
                    if (cbTipoLista.Text == "Tercero") queryguardar =
                        " select  ID,TIPO,TELEFONO,NUMERO_DE_REF " +
                        "from TerTelefonos " +
                        "where  NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNumRef.Text) + "' ";
                    if (cbTipoLista.Text == "Empleado") queryguardar =
                        " select  ID,TIPO,TELEFONO,NUMERO_DE_REF " +
                        "from EmpTelefonos " +
                        "where  NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNumRef.Text) + "' ";
                    // DGTel_CellClick reads the ID, TIPO, TELEFONO and NUMERO_DE_REF columns
                    // selected here, and the two lines after the binding hide two of them.
                    result = dbConnect.Select(queryguardar);
                    BStel.DataSource = result;
                    DGTel.DataSource = BStel;
                    BNTel.BindingSource = BStel;
                    DGTel.Columns["ID"].Visible = false;
                    DGTel.Columns["NUMERO_DE_REF"].Visible = false;
                }
                else
                {
                    result.Clear();
                    BStel.DataSource = result;
                    DGTel.DataSource = BStel;
                    BNTel.BindingSource = BStel;
                }
            }
        }

        /// <summary>
        /// Copies the current address row into the editor and switches to edit mode with the
        /// caption "G". An empty grid is ignored.
        /// </summary>
        private void DGDir_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DGDir.RowCount != 0)
            {
                lbIDdir.Text = DGDir.Rows[DGDir.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
                cbClaseDir.Text = DGDir.Rows[DGDir.CurrentCell.RowIndex].Cells["TIPO"].Value.ToString();
                txIngresoDir.Text = DGDir.Rows[DGDir.CurrentCell.RowIndex].Cells["DIRECCION"].Value.ToString();
                // tooldir takes the row's reference, which btAgregarDir_Click compares with
                // txNumRef before inserting.
                tooldir.Text = DGDir.Rows[DGDir.CurrentCell.RowIndex].Cells["NUMERO_DE_REF"].Value.ToString();
                btAgregarDir.Text = "G";
                bdn1 = false;
                bdm1 = true;

            }
        }
        /// <summary>
        /// Removes the address with the ID in lbIDdir from the table for the current type. On "1"
        /// it resets the editor to add mode and reloads the grid.
        /// </summary>
        private void EliminarTablasDir()
        {
            string entregaResult = "";
            string queryinsert = "";
            if (cbTipoLista.Text == "Tercero") queryinsert =
                "DELETE FROM TerDirecciones WHERE ID = '" + MySqlHelper.EscapeString(lbIDdir.Text) + "'";
            if (cbTipoLista.Text == "Empleado") queryinsert =
                "DELETE FROM EmpDirecciones WHERE ID = '" + MySqlHelper.EscapeString(lbIDdir.Text) + "'";
            if (cbTipoLista.Text == "Contacto") queryinsert =
                 "DELETE FROM TerDireccionesCon WHERE ID = '" + MySqlHelper.EscapeString(lbIDdir.Text) + "'";
            // As in the phone delete, the statement is sent through dbConnect.Insert, and only "1"
            // counts as success.
            entregaResult = dbConnect.Insert(queryinsert);
            if (entregaResult == "1")
            {
                btAgregarDir.Text = "+";
                bdn1 = true;
                bdm1 = false;
                cbClaseDir.Text = "No Definido";
                txIngresoDir.Text = "";
                cargarTablaDir(true);
            }
            else
            {
                MessageBox.Show(entregaResult);
            }
        }

        /// <summary>
        /// Reacts to a change in the class list. Classes apply only to Tercero records, and only
        /// with a record loaded, in edit mode and with no type change pending. When all of these
        /// hold, it calls verificarelemento.
        /// </summary>
        private void CHKlistClase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTipoLista.Text == "Tercero")
            {
                if (txNumInterno.Text != "ID")
                {
                    // The guard requires bn1 false, bm1 true and ingresaContacaTercero false. Any
                    // other state shows the "Modifique o Campo Vacio" message.
                    if (bn1 == false && bm1 == true && ingresaContacaTercero == false && cbTipoLista.Text == "Tercero")
                    {
                        verificarelemento();
                    }
                    else MessageBox.Show("Modifique o Campo Vacio");
                }
                else MessageBox.Show("Escoja al tercero antes de agregar o modificar");
            }
            else MessageBox.Show("Las Clases son unicamente para Terceros");
            
        }
    }
}
