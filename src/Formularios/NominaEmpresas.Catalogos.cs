/*
 * Fills the company payroll form's combo boxes from MySQL catalog tables, clears the form, and
 * locks or unlocks it, all through dbConnect.Select queries built as strings. It also handles
 * cancelling, picking ARL and compensation-fund third parties in a search dialog, and the country,
 * department and city cascade. The cascade shares two result tables between handlers:
 * MiTablaDepto, filled by CargarDepto, and MiTablapais, filled by the country handler and then
 * replaced by CARGARMUNICIPOIO. So a department has to be chosen after CargarDepto, and a city
 * after its municipalities are loaded. The flags bn1 and bm1 choose the cancel message wording and
 * whether edited grid rows are marked "Insert". The history grid, number search and row numbering
 * of the detail grids complete the file.
 */
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class NominaEmpresas : Form
    {
       

        /// <summary>
        /// Fills cbuserOperativo with every third party flagged ASESOR_ASIGNADO = 'SI', each shown
        /// as NOMBRES and NUMERO_DE_REF joined by a hyphen, and then selects the added "No
        /// Definido" entry as the default.
        /// </summary>
        private void Cargar_Usuario()
        {
           
            System.Data.DataTable MiTablaUsuario = new System.Data.DataTable();
            // The alias keeps the column name NOMBRES, which the loop below reads by name, so the
            // alias and the indexer must match.
            MiTablaUsuario = dbConnect.Select(" SELECT Concat(NOMBRES,'-',NUMERO_DE_REF) as 'NOMBRES'  FROM Terceros where ASESOR_ASIGNADO = 'SI' ");
            cbuserOperativo.Items.Clear();
            string NOMBRESUsuario;

            for (int i = 0; i < MiTablaUsuario.Rows.Count; i++)
            {
                // The value is cast straight to string, so the concatenated column is expected to
                // hold text for every row.
                NOMBRESUsuario = (String)MiTablaUsuario.Rows[i]["NOMBRES"];
                cbuserOperativo.Items.Add(NOMBRESUsuario);
            }
            // "No Definido" is appended after the database rows, so it is always the last item and
            // exists even when the query returns nothing.
            cbuserOperativo.Items.Add("No Definido");
            cbuserOperativo.Text = "No Definido";
        }
       

        /// <summary>
        /// Proposes the next reference number by reading the table's AUTO_INCREMENT counter from
        /// information_schema, zero-padded to nine characters.
        /// </summary>
        private void CargarConsecutivoDI()
        {
            txNumRef.Clear();
            System.Data.DataTable Tablanumref = new System.Data.DataTable();
            // The padding repeats '0' (9 minus the counter's digit count) times before the
            // counter; for example, an AUTO_INCREMENT of 42 has length 2, so seven zeros give
            // "000000042". The schema name comes from datosgenerales.dDb.
            Tablanumref = dbConnect.Select("SELECT (CONCAT(REPEAT('0',9 -LENGTH(AUTO_INCREMENT)),AUTO_INCREMENT)) AS 'NUMREF'" + " FROM information_schema.TABLES WHERE TABLE_SCHEMA = '" + datosgenerales.dDb + "'" + " AND TABLE_NAME = 'NominaEmpresas'");

            // With no matching information_schema row, for example a wrong schema name, the first
            // number "000000001" is used instead.
            if (Tablanumref.Rows.Count != 0)
            {
                txNumRef.Text = (String)Tablanumref.Rows[0]["NUMREF"];
            }
            else
            { txNumRef.Text = "000000001"; }
           txNumRef.Text.Trim();

        }
        /// <summary>
        /// Loads department names into cbDepto and keeps the full name/code table in the field
        /// MiTablaDepto, which cbDepto_SelectedIndexChanged later searches to turn the chosen name
        /// into its CODIGO_DEP.
        /// </summary>
        private void CargarDepto()
        {
           
            // DISTINCT removes the repeats that come from each department appearing once per city
            // in TB_CIUDADES.
            MiTablaDepto = dbConnect.Select(" SELECT DISTINCT  NOM_DEP, CODIGO_DEP FROM  TB_CIUDADES ");
            cbDepto.Items.Clear();
            string NOMBREDepto, CODIGODepto;

            for (int i = 0; i < MiTablaDepto.Rows.Count; i++)
            {
                NOMBREDepto = (String)MiTablaDepto.Rows[i]["NOM_DEP"];
                CODIGODepto = (String)MiTablaDepto.Rows[i]["CODIGO_DEP"];
                cbDepto.Items.Add(NOMBREDepto);
            }

            // Unlike Cargar_Usuario, this only adds "No Definido" and does not select it;
            // Borrar_Formulario sets that text.
            cbDepto.Items.Add("No Definido");          
        }


        /// <summary>
        /// Fills CBmedioPublicitario from the generic catalog TablaContenidosDetalles, taking the
        /// rows whose NombreTabla is 'Medio Publicitario', and appends "No Definido".
        /// </summary>
        private void cargarMedio_Publicictario()
        {

            System.Data.DataTable MiMedio = new System.Data.DataTable();
            MiMedio = dbConnect.Select(" SELECT NOMBRES  FROM TablaContenidosDetalles where  NombreTabla = 'Medio Publicitario' ");
            CBmedioPublicitario.Items.Clear();
            string NOMBREMedio;

            for (int i = 0; i < MiMedio.Rows.Count; i++)
            {
                NOMBREMedio = (String)MiMedio.Rows[i]["NOMBRES"];
                CBmedioPublicitario.Items.Add(NOMBREMedio);
            }

            CBmedioPublicitario.Items.Add("No Definido");
        }
        /// <summary>
        /// Same catalog pattern as the other loaders, for NombreTabla = 'Ramo' into CBRamo.
        /// </summary>
        private void cargarRamo()
        {

            System.Data.DataTable MiRamo = new System.Data.DataTable();
            MiRamo = dbConnect.Select(" SELECT NOMBRES  FROM TablaContenidosDetalles where  NombreTabla = 'Ramo' ");
            CBRamo.Items.Clear();
            string NOMBRERamo;

            for (int i = 0; i < MiRamo.Rows.Count; i++)
            {
                NOMBRERamo = (String)MiRamo.Rows[i]["NOMBRES"];
                CBRamo.Items.Add(NOMBRERamo);
            }

            CBRamo.Items.Add("No Definido");
        }
        /// <summary>
        /// Shows the most recent companies (by FC, newest first) in the history grid, with the row
        /// count taken from the tsTXnum box.
        /// </summary>
        private void cargarTablaHistorialEmpresas()
        {
            string cadena = "";
            int limite;
            // When tsTXnum is not a valid integer, TryParse leaves limite at 0, so the query
            // becomes LIMIT 0, 0 and the grid is empty rather than failing.
            int.TryParse(tsTXnum.Text, out limite);
            
            cadena = " select * from NominaEmpresas order by FC desc limit 0 , " + limite + "";

            System.Data.DataTable Micadena = new System.Data.DataTable();
            Micadena = dbConnect.Select(cadena);
            // bindingSource1 is shared by the grid and the navigator, so both move together over
            // the new result; buscarboton rebinds the same way.
            bindingSource1.DataSource = Micadena;
            dataGHisto.DataSource = bindingSource1;
            BinNavHist.BindingSource = bindingSource1;
        }
        /// <summary>
        /// Same catalog pattern for NombreTabla = 'Proyecto' into CBproyecto.
        /// </summary>
        private void cargarProyecto()
        {

            System.Data.DataTable Miproyecto = new System.Data.DataTable();
            Miproyecto = dbConnect.Select(" SELECT NOMBRES  FROM TablaContenidosDetalles where  NombreTabla = 'Proyecto' ");
            CBproyecto.Items.Clear();
            string NOMBREproyecto;

            for (int i = 0; i < Miproyecto.Rows.Count; i++)
            {
                NOMBREproyecto = (String)Miproyecto.Rows[i]["NOMBRES"];
                CBproyecto.Items.Add(NOMBREproyecto);
            }

            CBproyecto.Items.Add("No Definido");
        }

        /// <summary>
        /// Resets every input to its empty or default state: "No Definido" for catalog combos,
        /// COLOMBIA for the country, "COLOMBIA PESOS COP" for currency, "ID" as the internal number
        /// placeholder. All status and radio choices are left unchecked.
        /// </summary>
        private void Borrar_Formulario()
        {
            txRepresentanteLegal.Clear();
            txNitRrelegal.Clear();
            TxActEcono.Clear();
            txArl.Clear();
            txCajaCompensacion.Clear();
            // BSDep is cleared here, which empties whatever list it is bound to, not just a text
            // field.
            BSDep.Clear();
            txTipoTercero.Clear();
            txNombre.Clear();
            txPerContac.Clear();
            txNumRef.Clear();
            // Currency is reset to a fixed default text instead of being cleared, so a new record
            // starts in Colombian pesos.
            txMoneda.Text = "COLOMBIA PESOS COP";
            txEstadoDocu.Clear();
            txEstadoProceso.Clear();
            txNumInterno.Text = "ID";                     
            // The main identity fields go back to the Gainsboro background, so any highlight
            // colour set elsewhere is undone.
            txTipoTercero.BackColor = Color.FromName("Gainsboro");
            txNombre.BackColor = Color.FromName("Gainsboro");
            txNumRef.BackColor = Color.FromName("Gainsboro");
            txNumInterno.BackColor = Color.FromName("Gainsboro");
            txEstadoDocu.BackColor = Color.FromName("Gainsboro");
            txRepresentanteLegal.BackColor = Color.FromName("Gainsboro");
            txNitRrelegal.BackColor = Color.FromName("Gainsboro");
            TxActEcono.BackColor = Color.FromName("Gainsboro");
            txArl.BackColor = Color.FromName("Gainsboro");
            txCajaCompensacion.BackColor = Color.FromName("Gainsboro");
            txUsuario.Clear();
            txComentarios.Clear();
            txCorreo1.Clear();
            txCorreo2.Clear();
            txWeb1.Clear();
            txWeb2.Clear();
            txTecnico.Clear();
            txClaveAcceso.Clear();
            cbuserOperativo.Text = "No Definido";
            txDias.Clear();
            txDescuento.Clear();
            txNombreExo.Clear();
            txLimiteCredito.Clear();
            tx1apellidoExo.Clear();
            tx2ApellidoExo.Clear();
            cbSC.Text = "No Definido";
            CbComercial.Text = "No Definido";
            cbPuntoVenta.Text = "No Definido";
            cbResponsable.Text = "No Definido";
            // The country is reset before the department and city so that, if this raises the
            // country's SelectedIndexChanged, its resets run before the department and city
            // defaults below.
            Cbpais.Text = "COLOMBIA";
            cbDepto.Text = "No Definido";
            cbCiudad.Text = "No Definido";
            CBmedioPublicitario.Text = "No Definido";
            CBproyecto.Text = "No Definido";
            CBRamo.Text = "No Definido";
            CBlistasPrecio.Text = "No Definido";
            cbRegimenTributario.Text = "No Definido";
            cbNacionalidad.Text = "No Definido";
            cbTipoPersona.Text = "No Definido";
            CBtipoNITCC.Text = "No Definido";
            // Both status radios are unchecked, so txEstadoDocu (cleared above) stays empty until
            // one is picked again.
            RDactivo.Checked = false;
            RDinactivo.Checked = false;            
            RBestaticas.Checked = false;
            RBDinamica.Checked = false;
            RBDmanual.Checked = false;
            cbActiOF.Text = "No Definido";
            cbGrupoEmpresarial.Text = "No Definido";
            txNombreGrupoEmpresarial.Clear();
            CHKarl.Checked = false;
            CHKCaja.Checked = false;
            CHKeps.Checked = false;
            CHKPension.Checked = false;
            
        }
        /// <summary>
        /// Unlocks the form for entering or editing a company, enabling the inputs, grids, their
        /// navigators and the add/remove buttons, and the main action buttons.
        /// </summary>
        private void habilitar_n_usuario()
        {
            txRepresentanteLegal.Enabled = true;
            txNitRrelegal.Enabled = true;
            TxActEcono.Enabled = true;
            txArl.Enabled = true;
            txCajaCompensacion.Enabled = true;
            BtBuscarArl.Enabled = true;
            BtBuscarCCompen.Enabled = true;
            BNDir.Enabled = true;
            BNDep.Enabled = true;
            BNTel.Enabled = true;
            toButDepMas.Enabled = true;
            toButDepDel.Enabled = true;
            toButDepMas.Visible = true;
            toButDepDel.Visible = true;
            txRepresentanteLegal.ReadOnly = false;
            txNitRrelegal.ReadOnly = false;
            TxActEcono.ReadOnly = false;
            // ARL and compensation fund stay read-only while enabled, so their text can only come
            // from the search dialogs behind BtBuscarArl and BtBuscarCCompen.
            txArl.ReadOnly = true;
            txCajaCompensacion.ReadOnly = true;
            grupoDepartamentosAdmin.Enabled = true;
            btMoneda.Enabled = true;
            btCentroCostos.Enabled = true;
            BtBorrarUsersis.Enabled = true;
            btAdjuntar.Enabled = true;
            // txNumRef, txMoneda, txEstadoDocu, txEstadoProceso and txNumInterno are not unlocked
            // here, so the read-only state set by desabilitar_n_usuario stays on those fields.
            txTipoTercero.ReadOnly = false;
            txNombre.ReadOnly = false;
            txPerContac.ReadOnly = false;
            txUsuario.ReadOnly = false;
            txComentarios.ReadOnly = false;
            txCorreo1.ReadOnly = false;
            txCorreo2.ReadOnly = false;
            txWeb1.ReadOnly = false;
            txWeb2.ReadOnly = false;
            txTecnico.ReadOnly = false;
            txClaveAcceso.ReadOnly = false;
            cbuserOperativo.Enabled = true;
            txDias.ReadOnly = false;
            txDescuento.ReadOnly = false;
            txNombreExo.ReadOnly = false;
            txLimiteCredito.ReadOnly = false;
            tx1apellidoExo.ReadOnly = false;
            tx2ApellidoExo.ReadOnly = false;
            cbSC.Enabled = true;
            CbComercial.Enabled = true;
            cbPuntoVenta.Enabled = true;
            cbResponsable.Enabled = true;
            Cbpais.Enabled = true;
            cbDepto.Enabled = true;
            cbCiudad.Enabled = true;
            CBmedioPublicitario.Enabled = true;
            CBproyecto.Enabled = true;
            CBRamo.Enabled = true;
            CBlistasPrecio.Enabled = true;
            cbRegimenTributario.Enabled = true;
            cbNacionalidad.Enabled = true;
            cbTipoPersona.Enabled = true;
            CBtipoNITCC.Enabled = true;
            cbActiOF.Enabled = true;
            cbGrupoEmpresarial.Enabled = true;
            txNombreGrupoEmpresarial.ReadOnly = false;
            CHKarl.Enabled = true;
            CHKCaja.Enabled = true;
            CHKeps.Enabled = true;
            CHKPension.Enabled = true;
            RDactivo.Enabled = true;
            RDinactivo.Enabled = true;
            RBestaticas.Enabled = true;
            RBDinamica.Enabled = true;
            RBDmanual.Enabled = true;
            DGTel.Enabled = true;
            DGDir.Enabled = true;
            DGRetenciones.Enabled = true;
            DGImpuestos.Enabled = true;
            DGGastosAdicionales.Enabled = true;
            BNTel.Enabled = true;
            BNDir.Enabled = true;
            BNRetenciones.Enabled = true;
            BNImpuestos.Enabled = true;
            BNArre.Enabled = true;
            btNumInterneo.Enabled = true;
            btUsuario.Enabled = true;
            btUserOpera.Enabled = true;
            btAgreRte.Enabled = true;
            btMenoRte.Enabled = true;
            btAgreImp.Enabled = true;
            btMenoImp.Enabled = true;
            btAgreGadi.Enabled = true;
            btMenoAdi.Enabled = true;
            btAgregarAdjunto.Enabled = true;
            // BtEliminar, Btcartera, BtContable and Btniff are not re-enabled here, so after
            // desabilitar_n_usuario they stay disabled until other code turns them on.
            BtNuevo.Enabled = true;
            BtModificar.Enabled = true;
            BtGuardar.Enabled = true;
            BtCancelar.Enabled = true;
            BtAceptar.Enabled = true;
        }
        /// <summary>
        /// Puts the form in view-only mode: text boxes become read-only or disabled, and combos,
        /// radios, checkboxes, grids and their buttons are disabled. BtNuevo, BtModificar,
        /// BtGuardar, BtCancelar and BtAceptar are left as they were, so callers set those
        /// themselves.
        /// </summary>
        private void desabilitar_n_usuario()
        {
            txRepresentanteLegal.Enabled = false;
            txNitRrelegal.Enabled = false;
            TxActEcono.Enabled = false;
            txArl.Enabled = false;
            txCajaCompensacion.Enabled = false;
            BtBuscarArl.Enabled = false;
            BtBuscarCCompen.Enabled = false;
            BNDir.Enabled = false;
            BNDep.Enabled = false;
            BNTel.Enabled = false;
            toButDepMas.Enabled = false;
            toButDepDel.Enabled = false;
            toButDepMas.Visible = false;
            toButDepDel.Visible = false;
            txRepresentanteLegal.Enabled = false;
            txNitRrelegal.Enabled = false;
            TxActEcono.Enabled = false;
            txArl.Enabled = false;
            txCajaCompensacion.Enabled = false;
            grupoDepartamentosAdmin.Enabled = false;
            btMoneda.Enabled = false;
            btCentroCostos.Enabled = false;
            BtBorrarUsersis.Enabled = false;
            btAdjuntar.Enabled = false;
            txTipoTercero.ReadOnly = true;
            txNombre.ReadOnly = true;
            txPerContac.ReadOnly = true;
            // These identity and status boxes are locked here but not unlocked by
            // habilitar_n_usuario, so they stay read-only in both modes.
            txNumRef.ReadOnly = true;
            txMoneda.ReadOnly = true;
            txEstadoDocu.ReadOnly = true;
            txEstadoProceso.ReadOnly = true;
            txNumInterno.ReadOnly = true;
            txUsuario.ReadOnly = true;
            txComentarios.ReadOnly = true;
            txCorreo1.ReadOnly = true;
            txCorreo2.ReadOnly = true;
            txWeb1.ReadOnly = true;
            txWeb2.ReadOnly = true;
            txTecnico.ReadOnly = true;
            txClaveAcceso.ReadOnly = true;
            cbuserOperativo.Enabled = false;
            txDias.ReadOnly = true;
            txDescuento.ReadOnly = true;
            txNombreExo.ReadOnly = true;
            txLimiteCredito.ReadOnly = true;
            tx1apellidoExo.ReadOnly  = true;
            tx2ApellidoExo.ReadOnly = true;
            cbSC.Enabled = false;
            CbComercial.Enabled = false;
            cbPuntoVenta.Enabled = false;
            cbResponsable.Enabled = false;
            Cbpais.Enabled = false;
            cbDepto.Enabled = false;
            cbCiudad.Enabled = false;
            CBmedioPublicitario.Enabled = false;
            CBproyecto.Enabled = false;
            CBRamo.Enabled = false;
            CBlistasPrecio.Enabled = false;
            cbRegimenTributario.Enabled = false;
            cbNacionalidad.Enabled = false;
            cbTipoPersona.Enabled = false;
            CBtipoNITCC.Enabled = false;
            RDactivo.Enabled = false;
            RDinactivo.Enabled= false;
            RBestaticas.Enabled = false;
            RBDinamica.Enabled = false;
            RBDmanual.Enabled = false;
            DGTel.Enabled = false;
            DGDir.Enabled = false;
            DGRetenciones.Enabled = false;
            DGImpuestos.Enabled = false;
            DGGastosAdicionales.Enabled = false;
            BNTel.Enabled = false;
            BNDir.Enabled = false;
            BNRetenciones.Enabled = false;
            BNImpuestos.Enabled = false;
            BNArre.Enabled = false;
            btNumInterneo.Enabled = false;
            btUsuario.Enabled = false;
            btUserOpera.Enabled = false;
            btAgreRte.Enabled = false;
            btMenoRte.Enabled = false;
            btAgreImp.Enabled = false;
            btMenoImp.Enabled = false;
            btAgreGadi.Enabled = false;
            btMenoAdi.Enabled = false;
            btAgregarAdjunto.Enabled = false;
            // These four buttons are only switched off here and not in habilitar_n_usuario.
            BtEliminar.Enabled = false;
            Btcartera.Enabled = false;
            BtContable.Enabled = false;
            Btniff.Enabled = false;
            cbActiOF.Enabled = false;
            cbGrupoEmpresarial.Enabled = false;
            txNombreGrupoEmpresarial.ReadOnly = true;
            CHKarl.Enabled = false;
            CHKCaja.Enabled = false;
            CHKeps.Enabled = false;
            CHKPension.Enabled = false;

        }
              

        /// <summary>
        /// Copies the radio's caption into txEstadoDocu only when it becomes checked; the uncheck
        /// event of the other radio does not overwrite the value.
        /// </summary>
        private void RDactivo_CheckedChanged(object sender, EventArgs e)
        {
            if (RDactivo.Checked)
                txEstadoDocu.Text = RDactivo.Text;
        }

        private void RDinactivo_CheckedChanged(object sender, EventArgs e)
        {
            if (RDinactivo.Checked)
                txEstadoDocu.Text = RDinactivo.Text;
        }

        /// <summary>
        /// Asks for confirmation and, on Yes, discards the edit: the form is locked and cleared,
        /// the flags are reset and the history grid is reloaded.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // The word in the message comes from the two flags: bn1 alone gives "Crear", bm1 alone
            // gives "Modificar", neither gives "."; when both are set none of the branches runs
            // and the previous AvisoEstadoForm text is reused.
            if (bn1 & !bm1)
                AvisoEstadoForm = "Crear";
            if (!bn1 & bm1)
                AvisoEstadoForm = "Modificar";
            if (!bn1 & !bm1)
                AvisoEstadoForm = ".";
            if (MessageBox.Show("Al cancelar este Fomrulario los cambios al " + AvisoEstadoForm + " se perderan, quiere cancelarlo", "Aviso de Cancelacion..", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The form is locked before it is cleared, and BtNuevo and BtModificar are then
                // re-enabled for the next action.
                desabilitar_n_usuario();
                Borrar_Formulario();
                BtModificar.Enabled = true;
                BtNuevo.Enabled = true;
                BtEliminar.Enabled = false;
                bn1 = false;
                // Resetting both flags stops later grid edits from being marked "Insert" by the
                // CellEndEdit handlers.
                bm1 = false;
                cargarTablaHistorialEmpresas();
            }
        }

        private void BtBuscarArl_Click(object sender, EventArgs e)
        {
            llamar_terceroArl(false);
        }

        private void BtBuscarCCompen_Click(object sender, EventArgs e)
        {
            llamar_terceroCaja(false);
        }

        /// <summary>
        /// Opens the simple search dialog in its ARL third-party mode, pre-filled with the current
        /// NITCC. On OK it looks up the selected third party among active records and writes it
        /// into txArl as "NITCC//NOMBRES//NUMERO_DE_REF".
        /// </summary>
        private void llamar_terceroArl(bool buscartercero)
        {
            SistemasBusquedasSimple BR = new SistemasBusquedasSimple();
            BR.NuevaVentanaTercerosArl = true;
            BR.valortentaticv0 = txNITCC.Text;
            if (BR.ShowDialog() == DialogResult.OK)
            {
                // A null selection becomes an empty string, and the value is escaped because it is
                // pasted into the SQL text.
                string num_Tercero = MySqlHelper.EscapeString(BR.NUM_clienteID ?? "");
                System.Data.DataTable terceros1 = dbConnect.Select("SELECT NITCC,NOMBRES,NUMERO_DE_REF FROM  Terceros " + " where NUMERO_DE_REF = '" + num_Tercero + "' and " + " ESTADO = 'Activo' limit 1 ");
                // If the chosen reference is not an active third party, txArl keeps its previous
                // text; only closing the dialog without OK clears it.
                if (terceros1.Rows.Count != 0)
                {
                    foreach (DataRow row in terceros1.Rows)
                    {  
                        // Because of LIMIT 1 this loop runs at most once, for example giving
                        // "900123//NAME//000000015".
                        txArl.Text = row[0].ToString()+"//"+ row[1].ToString() + "//" + row[2].ToString();
                    }
                }
            }
            else
            {
                txArl.Clear();
            }
        }

        /// <summary>
        /// Same flow as llamar_terceroArl, but the dialog runs in compensation-fund mode and the
        /// result goes to txCajaCompensacion.
        /// </summary>
        private void llamar_terceroCaja(bool buscartercero)
        {
            SistemasBusquedasSimple BR = new SistemasBusquedasSimple();
            BR.NuevaVentanaTercerosCaja = true;
            BR.valortentaticv0 = txNITCC.Text;
            if (BR.ShowDialog() == DialogResult.OK)
            {
                string num_Tercero = MySqlHelper.EscapeString(BR.NUM_clienteID ?? "");
                System.Data.DataTable terceros1 = dbConnect.Select("SELECT NITCC,NOMBRES,NUMERO_DE_REF FROM  Terceros " + " where NUMERO_DE_REF = '" + num_Tercero + "' and " + " ESTADO = 'Activo' limit 1 ");
                if (terceros1.Rows.Count != 0)
                {
                    foreach (DataRow row in terceros1.Rows)
                    {

                        txCajaCompensacion.Text = row[0].ToString() + "//" + row[1].ToString() + "//" + row[2].ToString();
                    }
                }
            }
            else
            {
                txCajaCompensacion.Clear();
            }
        }

        /// <summary>
        /// Turns the chosen country into its DIAN code in txPais, resets department and city, and
        /// switches both combos between list-only (Colombia) and free text (any other country).
        /// </summary>
        private void Cbpais_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (Cbpais.Text == "No Definido")
            {
                txPais.Text = "";
                
            }
            else
            { 
                String Consulta = "SELECT CODIGO   FROM  `TB_PAISES_DIAN` WHERE PAIS = '" + MySqlHelper.EscapeString(Cbpais.Text) + "' ";
                // The result goes into the shared field MiTablapais, the same table
                // cbCiudad_SelectedIndexChanged later searches, so until CARGARMUNICIPOIO reloads
                // it the table holds country codes, not municipalities.
                MiTablapais = dbConnect.Select(Consulta);
                string NOMBRECiudad;
                // The city list is emptied here, and for Colombia it is refilled only after a
                // department is chosen.
                cbCiudad.Items.Clear();


                // Each row overwrites txPais, so with several matches the last code wins, and with
                // none txPais keeps its old value.
                for (int i = 0; i < MiTablapais.Rows.Count; i++)
                {
                    NOMBRECiudad = (String)MiTablapais.Rows[i]["CODIGO"];

                    txPais.Text = NOMBRECiudad;

                }
                cbDepto.Text = "No Definido";
                cbCiudad.Text = "No Definido";
                txDepto.Text = "";
                txCiudad.Text = "";
                // Only Colombia has department and city catalogs; other countries get Simple style
                // so department and city can be typed freely.
                if (Cbpais.Text == "COLOMBIA")
                {
                    cbCiudad.DropDownStyle = ComboBoxStyle.DropDownList;
                    cbDepto.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                else
                {
                    cbCiudad.DropDownStyle = ComboBoxStyle.Simple;
                    cbDepto.DropDownStyle = ComboBoxStyle.Simple;
                }
            }
           
        }

        /// <summary>
        /// Handles a department choice: "No Definido" clears the codes and leaves the city list
        /// with only "No Definido"; for Colombia it resolves the department code and loads its
        /// municipalities; for other countries nothing is looked up.
        /// </summary>
        private void cbDepto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDepto.Text == "No Definido")
            {
                txDepto.Text = "";
                txCiudad.Text = "";
                cbCiudad.Items.Clear();
                cbCiudad.Items.Add("No Definido");
                cbCiudad.Text = "No Definido";
            }
            else
            {
                 if (Cbpais.Text == "COLOMBIA")
                {
                    // Searches MiTablaDepto, so CargarDepto must have run first. If a name appears
                    // with more than one code, each match reloads the cities and the last code
                    // stays.
                    for (int i = 0; i < MiTablaDepto.Rows.Count; i++)
                    {
                        if (cbDepto.Text == MiTablaDepto.Rows[i]["NOM_DEP"].ToString())
                        {
                            // txDepto must be set before CARGARMUNICIPOIO runs, because that
                            // method reads the department code from it.
                            txDepto.Text = (String)MiTablaDepto.Rows[i]["CODIGO_DEP"];
                            CARGARMUNICIPOIO();

                        }
                    }
                    // The city is reset after the list is reloaded, so a city from the old
                    // department is never kept.
                    txCiudad.Text = "";
                    cbCiudad.Text = "No Definido";
                }
                else
                { }
            }
           
        }

        /// <summary>
        /// Writes the DANE-style municipality code of the chosen city into txCiudad by searching
        /// MiTablapais. This expects the table to hold the rows loaded by CARGARMUNICIPOIO; if no
        /// name matches, txCiudad keeps its old value.
        /// </summary>
        private void cbCiudad_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCiudad.Text == "No Definido")
            {
                txCiudad.Text = "";
            }
            else
            {
                for (int i = 0; i < MiTablapais.Rows.Count; i++)
                {
                    if (cbCiudad.Text == MiTablapais.Rows[i]["NOMBRE MUNICIPIO"].ToString())
                    {
                        txCiudad.Text = (String)MiTablapais.Rows[i]["COD_MUNICIPIO"];
                    }
                }
            }
              
        }

        /// <summary>
        /// For Colombia only, loads the municipalities of the department code in txDepto into
        /// cbCiudad, plus "No Definido", and replaces MiTablapais with those rows for the city
        /// handler.
        /// </summary>
        private void CARGARMUNICIPOIO()
        {
            if (Cbpais.Text == "COLOMBIA")
            {
                String Consulta = "SELECT DISTINCT  `NOMBRE MUNICIPIO`, `COD_MUNICIPIO` FROM  `TB_CIUDADES` WHERE CODIGO_DEP = '" + MySqlHelper.EscapeString(txDepto.Text) + "' ";
                MiTablapais = dbConnect.Select(Consulta);
                cbCiudad.Items.Clear();
                string NOMBREciudad, CODIGOciudad;

                for (int i = 0; i < MiTablapais.Rows.Count; i++)
                {
                    NOMBREciudad = (String)MiTablapais.Rows[i]["NOMBRE MUNICIPIO"];
                    CODIGOciudad = (String)MiTablapais.Rows[i]["COD_MUNICIPIO"];
                    cbCiudad.Items.Add(NOMBREciudad);
                }

                cbCiudad.Items.Add("No Definido");
            }
            else
            { }
        }
        //ENUMERAR LAS FILAS DE LA GRILLA
        private void DGdep_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number centred in the row header. For example, row index 9
            // shows "10".
            DataGridView OBJdgw = sender as DataGridView;
            string indice = (e.RowIndex + 1).ToString();
            StringFormat Formato = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            Size sz = TextRenderer.MeasureText(indice, this.Font);

            // The header is only ever widened, to the measured text width plus 40 pixels, so a
            // growing row count keeps numbers readable and the width never shrinks back.
            if (OBJdgw.RowHeadersWidth < (sz.Width + 40))
            {
                OBJdgw.RowHeadersWidth = sz.Width + 40;
            }
            Rectangle rc = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, OBJdgw.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(indice, this.Font, SystemBrushes.ControlText, rc, Formato);
            // The same 1-based number is also written into the row's number cell, not only drawn
            // in the header.
            // Written only when it differs and not on the new row (Mono keeps no value there): under Mono
            // every write repaints the row, which would paint again forever.
            if (!DGdep.Rows[Convert.ToInt32(indice) - 1].IsNewRow && !indice.Equals(DGdep.Rows[Convert.ToInt32(indice) - 1].Cells["DGDepNumber"].Value))
                DGdep.Rows[Convert.ToInt32(indice) - 1].Cells["DGDepNumber"].Value = indice;
        }
        private void DGTel_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Same header numbering as DGdep_RowPostPaint, applied to DGTel and its DGTelNumber
            // cell.
            DataGridView OBJdgw = sender as DataGridView;
            string indice = (e.RowIndex + 1).ToString();
            StringFormat Formato = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            Size sz = TextRenderer.MeasureText(indice, this.Font);

            if (OBJdgw.RowHeadersWidth < (sz.Width + 40))
            {
                OBJdgw.RowHeadersWidth = sz.Width + 40;
            }
            Rectangle rc = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, OBJdgw.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(indice, this.Font, SystemBrushes.ControlText, rc, Formato);
            // Written only when it differs and not on the new row (Mono keeps no value there): under Mono
            // every write repaints the row, which would paint again forever.
            if (!DGTel.Rows[Convert.ToInt32(indice) - 1].IsNewRow && !indice.Equals(DGTel.Rows[Convert.ToInt32(indice) - 1].Cells["DGTelNumber"].Value))
                DGTel.Rows[Convert.ToInt32(indice) - 1].Cells["DGTelNumber"].Value = indice;
        }
        private void DGDir_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Same header numbering as DGdep_RowPostPaint, applied to DGDir and its DGDirNumber
            // cell.
            DataGridView OBJdgw = sender as DataGridView;
            string indice = (e.RowIndex + 1).ToString();
            StringFormat Formato = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            Size sz = TextRenderer.MeasureText(indice, this.Font);

            if (OBJdgw.RowHeadersWidth < (sz.Width + 40))
            {
                OBJdgw.RowHeadersWidth = sz.Width + 40;
            }
            Rectangle rc = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, OBJdgw.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(indice, this.Font, SystemBrushes.ControlText, rc, Formato);
            // Written only when it differs and not on the new row (Mono keeps no value there): under Mono
            // every write repaints the row, which would paint again forever.
            if (!DGDir.Rows[Convert.ToInt32(indice) - 1].IsNewRow && !indice.Equals(DGDir.Rows[Convert.ToInt32(indice) - 1].Cells["DGDirNumber"].Value))
                DGDir.Rows[Convert.ToInt32(indice) - 1].Cells["DGDirNumber"].Value = indice;
        }
        //BUSQUEDA SIMPLE  TXT BUSQUEDA SIMPLE
        private void Buscar_Click(object sender, EventArgs e)
        {
            buscarboton(txBusquedaSimple.Text);
        }
        /// <summary>
        /// Filters the history grid to companies whose NITCC or NOMBRES contain the text, newest
        /// first, limited by tsTXnum in the same way as cargarTablaHistorialEmpresas.
        /// </summary>
        private void buscarboton(string ValoaConsultar)
        {
            // Spaces are turned into the LIKE wildcard %, so "ana lopez" becomes "ana%lopez"
            // before escaping.
            ValoaConsultar = ValoaConsultar.Replace(' ', '%');
            ValoaConsultar = MySqlHelper.EscapeString(ValoaConsultar);
            string cadena = "";
            int limite;
            // A non-numeric tsTXnum gives 0 here too, so the search then returns no rows.
            int.TryParse(tsTXnum.Text, out limite);

            cadena = "select * from NominaEmpresas where NITCC like '%" + ValoaConsultar + "%' or NOMBRES like '%" + ValoaConsultar + "%'   ORDER BY FC DESC limit 0, " + limite + " ";
            System.Data.DataTable Micadena = new System.Data.DataTable();
            Micadena = dbConnect.Select(cadena);
            bindingSource1.DataSource = Micadena;
            dataGHisto.DataSource = bindingSource1;
            BinNavHist.BindingSource = bindingSource1;
        }
        // The company of txNumRef into the form, with its accounting, tax, withholding, phone and address grids.
        private void cargarEmpresa()
        {
            cargardatos_nuevo();
            cargarTablaRIGAuto();
            cargarTablaRIGimpuestos();
            cargarTablaRIGretenciones();
            cargarTablaTel(false);
            cargarTablaDir(false);
        }
        // "Ver En El Formulario" and a double-click on the history grid load the selected company
        // into the form, locked until Modificar.
        private void BtVerForm_Click(object sender, EventArgs e)
        {
            if (dataGHisto.CurrentRow != null)
            {
                // Clearing both flags means a viewed record is neither new nor under modification,
                // so grid edits are not marked "Insert" and cancelling shows ".".
                bn1 = false; bm1 = false;
                // The reference number is put in txNumRef before cargarEmpresa runs, because the
                // load works from that field.
                txNumRef.Text = dataGHisto.CurrentRow.Cells["NUMERO_DE_REF"].Value.ToString();
                cargarEmpresa();
                desabilitar_n_usuario();
                // desabilitar_n_usuario leaves these two buttons alone, so they are set here to
                // allow starting a new record or editing the one shown.
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;
                tabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// After a name cell is edited while bn1 is set and bm1 is clear, the row's DGDepModificar
        /// cell is marked "Insert"; in any other state the row is left unmarked.
        /// </summary>
        private void DGdep_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // This grid takes the column from CurrentCell, while the DGTel and DGDir handlers use
            // the event's ColumnIndex.
            string nombrecolumna = DGdep.Columns[DGdep.CurrentCell.ColumnIndex].Name;

            if (nombrecolumna == "DGDepNombre")
            { 
                if (bn1 & !bm1)
                {
                    DGdep.Rows[DGdep.CurrentCell.RowIndex].Cells["DGDepModificar"].Value  = "Insert";
                }
            }
        }

        /// <summary>
        /// Same "Insert" marking as DGdep_CellEndEdit, for the DGTelNombre column and the
        /// DGTelModificar cell.
        /// </summary>
        private void DGTel_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string nombrecolumna = DGTel.Columns[e.ColumnIndex].Name;

            if (nombrecolumna == "DGTelNombre")
            {
                if (bn1 & !bm1)
                {
                    DGTel.Rows[DGTel.CurrentCell.RowIndex].Cells["DGTelModificar"].Value = "Insert";
                }
            }
        }

        /// <summary>
        /// Same "Insert" marking, for the DGDirNombre column and the DGDirModificar cell.
        /// </summary>
        private void DGDir_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string nombrecolumna = DGDir.Columns[e.ColumnIndex].Name;

            if (nombrecolumna == "DGDirNombre")
            {
                if (bn1 & !bm1)
                {
                    DGDir.Rows[DGDir.CurrentCell.RowIndex].Cells["DGDirModificar"].Value = "Insert";
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container only during an explicit dispose, then lets
        /// the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
