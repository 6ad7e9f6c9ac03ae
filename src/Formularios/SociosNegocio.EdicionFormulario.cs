/*
 * Loads the lookup lists, resets the form, switches it between read-only and editable, and runs
 * the create, modify, save and cancel buttons of the business-partner form. The mode lives in two
 * flags: BtNuevo_Click sets bn1 for create, BtModificar_Click sets bm1 for modify, and
 * BtGuardar_Click reads them to choose between insertarTabla and ModificarTablas. BtCancelar_Click
 * clears both flags. txNumInterno showing the literal "ID" marks that no record is loaded, and
 * both Nuevo and Modificar test for it. Reference numbers come from CargarConsecutivoDI as
 * MAX(ID)+1 padded to nine digits. Saving a modification builds one UPDATE, keyed by
 * NUMERO_DE_REF, against the table chosen by the text of cbTipoLista.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class SociosNegocio : Form
    {
        #region Datagridview

        /// <summary>
        /// Fills the class checklist from the 'Clase' rows of TablaContenidosDetalles. The rows are
        /// kept in the field MiTablaClases, with their ID column, so item i of CHKlistClase lines
        /// up with row i of that table.
        /// </summary>
        private void CargarClase()
        {
            // Unlike the other loaders, this one selects ID as well and stores the result in a
            // field rather than a local, so other code can map a checked name back to its row.
            MiTablaClases = dbConnect.Select(
                " SELECT NOMBRES,ID  FROM TablaContenidosDetalles where  NombreTabla = 'Clase' ");
            // The items are cleared first so that calling this again replaces the list instead of
            // appending duplicates.
            CHKlistClase.Items.Clear();

            for (var i = 0; i < MiTablaClases.Rows.Count; i++)
            {
                // The direct cast requires NOMBRES to be a non-null string, because a DBNull value
                // would throw InvalidCastException. The same holds in every loader below.
                var NOMBRES = (string) MiTablaClases.Rows[i]["NOMBRES"];
                CHKlistClase.Items.Add(NOMBRES);
            }
        }

        /// <summary>
        /// Fills CBRamo with the 'Ramo' names and then appends "No Definido". That extra entry is
        /// the same text Borrar_Formulario writes into the box as its default.
        /// </summary>
        private void cargarRamo()
        {
            // The new DataTable is replaced at once by the result of dbConnect.Select, so only the
            // returned table is used.
            var MiTablaRamo = new DataTable();
            MiTablaRamo = dbConnect.Select(
                " SELECT NOMBRES  FROM TablaContenidosDetalles where  NombreTabla = 'Ramo' ");
            CBRamo.Items.Clear();
            for (var i = 0; i < MiTablaRamo.Rows.Count; i++)
            {
                var NOMBRES = (string) MiTablaRamo.Rows[i]["NOMBRES"];
                CBRamo.Items.Add(NOMBRES);
            }

            // "No Definido" is always the last item. With three Ramo rows it sits at index 3,
            // after the database names.
            CBRamo.Items.Add("No Definido");
        }

        /// <summary>
        /// Fills CBproyecto from the 'Proyecto' rows the same way, ending with the "No Definido"
        /// default.
        /// </summary>
        private void cargarProyecto()
        {
            var MiTablaProyecto = new DataTable();
            MiTablaProyecto = dbConnect.Select(
                " SELECT NOMBRES  FROM TablaContenidosDetalles where  NombreTabla = 'Proyecto' ");
            CBproyecto.Items.Clear();
            for (var i = 0; i < MiTablaProyecto.Rows.Count; i++)
            {
                var NOMBRES = (string) MiTablaProyecto.Rows[i]["NOMBRES"];
                CBproyecto.Items.Add(NOMBRES);
            }

            CBproyecto.Items.Add("No Definido");
        }

        /// <summary>
        /// Fills CBmedioPublicitario from the 'Medio Publicitario' rows, then appends "No
        /// Definido".
        /// </summary>
        private void cargarMedio_Publicictario()
        {
            var MiTablaMedio_Publicictario = new DataTable();
            MiTablaMedio_Publicictario = dbConnect.Select(
                " SELECT NOMBRES  FROM TablaContenidosDetalles where  NombreTabla = 'Medio Publicitario' ");
            CBmedioPublicitario.Items.Clear();
            for (var i = 0; i < MiTablaMedio_Publicictario.Rows.Count; i++)
            {
                var NOMBRES = (string) MiTablaMedio_Publicictario.Rows[i]["NOMBRES"];
                CBmedioPublicitario.Items.Add(NOMBRES);
            }

            CBmedioPublicitario.Items.Add("No Definido");
        }

        /// <summary>
        /// Loads the enabled price lists, those with HABILITADO = 'SI', into CBlistasPrecio. It
        /// also records each ID and name in InfotablaListasPrecio, so a combo index can be turned
        /// back into a list ID.
        /// </summary>
        private void cargarlistasPrecio()
        {
            var MiTablaListas_precio = new DataTable();
            MiTablaListas_precio = dbConnect.Select(
                " SELECT ID, NOMBRE  FROM TB_Listas_precios where HABILITADO = 'SI' ");
            // Only the combo is cleared. Entries of InfotablaListasPrecio beyond the new row count
            // keep whatever an earlier load put there.
            CBlistasPrecio.Items.Clear();
            for (var i = 0; i < MiTablaListas_precio.Rows.Count; i++)
            {
                // Row 0 of the array holds the IDs as strings and row 1 holds the names, with
                // column i matching combo item i. The (int) cast requires ID to come back as a
                // 32-bit integer.
                InfotablaListasPrecio[0, i] = Convert.ToString((int) MiTablaListas_precio.Rows[i]["ID"]);
                var NOMBRE = (string) MiTablaListas_precio.Rows[i]["NOMBRE"];
                InfotablaListasPrecio[1, i] = NOMBRE;
                CBlistasPrecio.Items.Add(NOMBRE);
            }

            // "No Definido" is added after the loop, so its combo index equals the row count and
            // it has no column in InfotablaListasPrecio. For example, with two lists it is item 2
            // while the array fills only columns 0 and 1.
            CBlistasPrecio.Items.Add("No Definido");
        }

        /// <summary>
        /// Fills cbPuntoVenta from the 'Punto de Venta' rows, then appends "No Definido".
        /// </summary>
        private void cargarPuntosdeVenta()
        {
            var MiTablacbPuntoVenta = new DataTable();
            MiTablacbPuntoVenta = dbConnect.Select(
                " SELECT NOMBRES  FROM TablaContenidosDetalles where  NombreTabla = 'Punto de Venta' ");
            cbPuntoVenta.Items.Clear();
            for (var i = 0; i < MiTablacbPuntoVenta.Rows.Count; i++)
            {
                var NOMBRES = (string) MiTablacbPuntoVenta.Rows[i]["NOMBRES"];
                cbPuntoVenta.Items.Add(NOMBRES);
            }

            cbPuntoVenta.Items.Add("No Definido");
        }

        /// <summary>
        /// Returns every input to its empty or default state. Text boxes are cleared, most combos
        /// are set to "No Definido", and all check boxes and radio buttons are unchecked.
        /// </summary>
        private void Borrar_Formulario()
        {
            txTipoTercero.Clear();
            txNombre.Clear();
            txPerContac.Clear();
            // txNumRef is cleared here, so any caller that wants a fresh reference number must
            // call CargarConsecutivoDI after this method, as BtNuevo_Click does.
            txNumRef.Clear();
            // Currency and country get fixed defaults rather than blanks.
            txMoneda.Text = "COLOMBIA PESOS COP";
            txEstadoDocu.Clear();
            txEstadoProceso.Clear();
            // Writing "ID" back into txNumInterno puts the form in its "no record loaded" state,
            // which BtNuevo_Click and BtModificar_Click test for.
            txNumInterno.Text = "ID";
            txSalCompras.Clear();
            txSalVentas.Clear();
            txNumSis.Clear();
            txIngresoTel.Clear();
            txIngresoDir.Clear();
            txUsuario.Clear();
            txEmpresa.Clear();
            txComentarios.Clear();
            txCorreo1.Clear();
            txCorreo2.Clear();
            txWeb1.Clear();
            txWeb2.Clear();
            txTecnico.Clear();
            txClaveAcceso.Clear();
            // Setting Text on the combos leaves their item lists as loaded. Only the shown text
            // changes.
            cbuserOperativo.Text = "No Definido";
            txDias.Clear();
            txDescuento.Clear();
            txNombreExo.Clear();
            txLimiteCredito.Clear();
            tx1apellidoExo.Clear();
            tx2ApellidoExo.Clear();

            // cbTipoLista is also reset, and CargarConsecutivoDI only acts on Contacto, Tercero or
            // Empleado. So after this reset, a consecutive is produced only if the box still reads
            // one of those three.
            cbTipoLista.Text = "No Definido";
            CbConseSis.Text = "No Definido";
            cbSC.Text = "No Definido";
            cbClaseTel.Text = "No Definido";
            cbClaseDir.Text = "No Definido";
            CbComercial.Text = "No Definido";
            cbPuntoVenta.Text = "No Definido";
            cbResponsable.Text = "No Definido";
            // The code boxes txPais, txDepto and txCiudad, and txNombreUsuario, are not touched
            // here, so they keep their previous text until something else overwrites them.
            Cbpais.Text = "COLOMBIA";
            cbDepto.Text = "No Definido";
            cbCiudad.Text = "No Definido";
            CBmedioPublicitario.Text = "No Definido";
            CBproyecto.Text = "No Definido";
            CBRamo.Text = "No Definido";
            CBcondicionesPago.Text = "No Definido";
            CBlistasPrecio.Text = "No Definido";
            cbRegimenTributario.Text = "No Definido";
            cbNacionalidad.Text = "No Definido";
            cbTipoPersona.Text = "No Definido";
            CBtipoNITCC.Text = "No Definido";
            // The grids and the class checklist are not cleared by this method. BtCancelar_Click
            // reloads them separately.
            CHBcliente.Checked = false;
            CHBproveedor.Checked = false;
            CHBcrm.Checked = false;

            // All four list-type radio buttons are unchecked, leaving no list type selected until
            // the user picks one.
            RDactivo.Checked = false;
            RDinactivo.Checked = false;
            RBestaticas.Checked = false;
            RBDinamica.Checked = false;
            RBDinamicaArt.Checked = false;
            RBDmanual.Checked = false;

            // These fields cover the virtual office, business group, economic activity, payroll
            // and the ARL, Caja, EPS and Pension check boxes that feed para_arl, para_caja,
            // para_eps and para_pension in the UPDATE.
            cbActiOF.Text = "No Definido";
            cbGrupoEmpresarial.Text = "No Definido";
            txNombreGrupoEmpresarial.Clear();
            txActividadEconomica.Clear();
            txNomina.Clear();
            CHKarl.Checked = false;
            CHKCaja.Checked = false;
            CHKeps.Checked = false;
            CHKPension.Checked = false;
        }

        /// <summary>
        /// Puts the form into view-only mode. Text boxes become read-only and combos, radios, check
        /// boxes, grids and action buttons are disabled.
        /// </summary>
        private void desabilitar_n_usuario()
        {
            // ConfigurarCHyempresavista runs before any control is locked. In habilitar_n_usuario
            // it is called only after the radios have been re-enabled.
            ConfigurarCHyempresavista();
            txTipoTercero.ReadOnly = true;
            txNombre.ReadOnly = true;
            txPerContac.ReadOnly = true;
            txNumRef.ReadOnly = true;
            txMoneda.ReadOnly = true;
            txEstadoDocu.ReadOnly = true;
            txEstadoProceso.ReadOnly = true;
            txNumInterno.ReadOnly = true;
            txSalCompras.ReadOnly = true;
            txSalVentas.ReadOnly = true;
            txNumSis.ReadOnly = true;
            txIngresoTel.ReadOnly = true;
            txIngresoDir.ReadOnly = true;
            txUsuario.ReadOnly = true;
            txEmpresa.ReadOnly = true;
            txComentarios.ReadOnly = true;
            txCorreo1.ReadOnly = true;
            txCorreo2.ReadOnly = true;
            txWeb1.ReadOnly = true;
            txWeb2.ReadOnly = true;
            txTecnico.ReadOnly = true;
            txClaveAcceso.ReadOnly = true;
            // cbuserOperativo is a combo, so it is disabled instead of made read-only.
            cbuserOperativo.Enabled = false;
            txDias.ReadOnly = true;
            txDescuento.ReadOnly = true;
            txNombreExo.ReadOnly = true;
            txLimiteCredito.ReadOnly = true;
            tx1apellidoExo.ReadOnly = true;
            tx2ApellidoExo.ReadOnly = true;

            cbTipoLista.Enabled = false;
            CbConseSis.Enabled = false;
            cbSC.Enabled = false;
            cbClaseTel.Enabled = false;
            cbClaseDir.Enabled = false;
            CbComercial.Enabled = false;
            cbPuntoVenta.Enabled = false;
            cbResponsable.Enabled = false;
            Cbpais.Enabled = false;
            cbDepto.Enabled = false;
            cbCiudad.Enabled = false;
            CBmedioPublicitario.Enabled = false;
            CBproyecto.Enabled = false;
            CBRamo.Enabled = false;
            CBcondicionesPago.Enabled = false;
            CBlistasPrecio.Enabled = false;
            cbRegimenTributario.Enabled = false;
            cbNacionalidad.Enabled = false;
            cbTipoPersona.Enabled = false;
            CBtipoNITCC.Enabled = false;
            RDactivo.Enabled = false;
            RDinactivo.Enabled = false;
            RBestaticas.Enabled = false;
            RBDinamicaArt.Enabled = false;
            RBDinamica.Enabled = false;
            RBDmanual.Enabled = false;

            // The grids and their navigators are disabled too, so telephone, address, withholding,
            // tax and extra-cost rows cannot change while viewing.
            CHKlistClase.Enabled = false;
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
            BtSalCompras.Enabled = false;
            btSalVentas.Enabled = false;
            BtConSis.Enabled = false;
            btAgregarTel.Enabled = false;
            btDeftel.Enabled = false;
            btAgregarDir.Enabled = false;
            btDefDir.Enabled = false;
            btUsuario.Enabled = false;
            btEmpresa.Enabled = false;
            btUserOpera.Enabled = false;
            btAgreRte.Enabled = false;
            btMenoRte.Enabled = false;
            btAgreImp.Enabled = false;
            btMenoImp.Enabled = false;
            btAgreGadi.Enabled = false;
            btMenoAdi.Enabled = false;

            btmenoTEl.Enabled = false;
            btmenoDir.Enabled = false;
            // BtEliminar, the record navigation buttons and the Cartera, Contable and NIIF buttons
            // are locked here. BtNuevo, BtModificar and BtGuardar are not touched, and callers set
            // those themselves.
            BtEliminar.Enabled = false;
            Btatras.Enabled = false;
            Btadela.Enabled = false;
            Btcartera.Enabled = false;
            BtContable.Enabled = false;
            Btniff.Enabled = false;
            CHBproveedor.Enabled = false;
            CHBcliente.Enabled = false;
            CHBcrm.Enabled = false;

            cbActiOF.Enabled = false;
            cbGrupoEmpresarial.Enabled = false;
            txNombreGrupoEmpresarial.ReadOnly = true;
            txActividadEconomica.ReadOnly = true;
            txNomina.ReadOnly = true;
            CHKarl.Enabled = false;
            CHKCaja.Enabled = false;
            CHKeps.Enabled = false;
            CHKPension.Enabled = false;
        }

        /// <summary>
        /// Puts the form into editing mode. This is not the exact reverse of desabilitar_n_usuario,
        /// because some controls stay locked.
        /// </summary>
        private void habilitar_n_usuario()
        {
            //codigo habilitar
            txTipoTercero.ReadOnly = false;
            // txNumRef, txMoneda, txEstadoDocu, txEstadoProceso, txNumInterno, txSalCompras,
            // txSalVentas, txNumSis and txEmpresa stay read-only in edit mode. The reference
            // number can only come from CargarConsecutivoDI.
            txNombre.ReadOnly = false;
            txPerContac.ReadOnly = false;
            txIngresoTel.ReadOnly = false;
            txIngresoDir.ReadOnly = false;
            txUsuario.ReadOnly = false;
            txComentarios.ReadOnly = false;
            txCorreo1.ReadOnly = false;
            txCorreo2.ReadOnly = false;
            txWeb1.ReadOnly = false;
            txWeb2.ReadOnly = false;
            txTecnico.ReadOnly = false;
            txClaveAcceso.ReadOnly = false;
            // cbuserOperativo is re-enabled here, but its button btEmpresa and the CHKlistClase
            // checklist are not re-enabled by this method.
            cbuserOperativo.Enabled = true;
            txDias.ReadOnly = false;
            txDescuento.ReadOnly = false;
            txNombreExo.ReadOnly = false;
            txLimiteCredito.ReadOnly = false;
            tx1apellidoExo.ReadOnly = false;
            tx2ApellidoExo.ReadOnly = false;

            // Every combo locked by desabilitar_n_usuario is re-enabled, so items loaded by the
            // cargar* methods become selectable.
            cbTipoLista.Enabled = true;
            CbConseSis.Enabled = true;
            cbSC.Enabled = true;
            cbClaseTel.Enabled = true;
            cbClaseDir.Enabled = true;
            CbComercial.Enabled = true;
            cbPuntoVenta.Enabled = true;
            cbResponsable.Enabled = true;
            Cbpais.Enabled = true;
            cbDepto.Enabled = true;
            cbCiudad.Enabled = true;
            CBmedioPublicitario.Enabled = true;
            CBproyecto.Enabled = true;
            CBRamo.Enabled = true;
            CBcondicionesPago.Enabled = true;
            CBlistasPrecio.Enabled = true;
            cbRegimenTributario.Enabled = true;
            cbNacionalidad.Enabled = true;
            cbTipoPersona.Enabled = true;
            CBtipoNITCC.Enabled = true;

            cbActiOF.Enabled = true;
            cbGrupoEmpresarial.Enabled = true;
            txNombreGrupoEmpresarial.ReadOnly = false;
            txActividadEconomica.ReadOnly = false;
            txNomina.ReadOnly = false;
            CHKarl.Enabled = true;
            CHKCaja.Enabled = true;
            CHKeps.Enabled = true;
            CHKPension.Enabled = true;

            // The radio buttons are enabled before ConfigurarCHyempresavista runs, so that call
            // sees them already enabled.
            RDactivo.Enabled = true;
            RDinactivo.Enabled = true;
            RBestaticas.Enabled = true;
            RBDinamica.Enabled = true;
            RBDinamicaArt.Enabled = true;
            RBDmanual.Enabled = true;
            ConfigurarCHyempresavista();
            // Grids, navigators and the add and remove buttons for each grid are opened so the
            // detail rows can be edited.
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
            BtSalCompras.Enabled = true;
            btSalVentas.Enabled = true;
            BtConSis.Enabled = true;
            btAgregarTel.Enabled = true;
            btDeftel.Enabled = true;
            btAgregarDir.Enabled = true;
            btDefDir.Enabled = true;
            btUsuario.Enabled = true;
            btUserOpera.Enabled = true;
            btAgreRte.Enabled = true;
            btMenoRte.Enabled = true;
            btAgreImp.Enabled = true;
            btMenoImp.Enabled = true;
            btAgreGadi.Enabled = true;
            btMenoAdi.Enabled = true;
            // All five main action buttons are turned on here. BtNuevo_Click and BtModificar_Click
            // then switch off whichever one does not fit the chosen mode.
            BtNuevo.Enabled = true;
            BtModificar.Enabled = true;
            BtGuardar.Enabled = true;
            BtCancelar.Enabled = true;
            BtAceptar.Enabled = true;
            Btatras.Enabled = true;
            Btadela.Enabled = true;
            btmenoTEl.Enabled = true;
            btmenoDir.Enabled = true;
            CHBproveedor.Enabled = true;
            CHBcliente.Enabled = true;
            CHBcrm.Enabled = true;
        }

        #endregion

        #region botones

        /// <summary>
        /// Switches the view to the search tab (index 1) and retitles the window. Nothing on the
        /// form is cleared.
        /// </summary>
        private void BtBuscar_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
            Text = @" Busqueda de Terceros/Contacto";
        }

        /// <summary>
        /// After a yes/no confirmation, throws away the pending create or modify. It locks and
        /// clears the form, resets the mode flags and reloads the tables.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // ModOCrea only names the action for the message. When both flags are false, or both
            // are true, it stays empty and the prompt reads "...los cambios al  se perderan".
            var ModOCrea = "";
            // bn1 true with bm1 false means create mode. The reverse means modify mode.
            if (bn1 && bm1 == false) ModOCrea = "Crear";
            if (bn1 == false && bm1) ModOCrea = "Modificar";

            // A "No" answer leaves the form and both flags exactly as they were.
            if (MessageBox.Show(
                    @"Al cancelar este Fomrulario los cambios al " + ModOCrea + @" se perderan, quiere cancelarlo",
                    @"Aviso de Cancelacion..", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The form is locked before it is cleared, so the reset happens in view-only mode.
                desabilitar_n_usuario();
                Borrar_Formulario();
                // BtModificar and BtNuevo are set explicitly because desabilitar_n_usuario does
                // not touch them. BtEliminar stays off because no record remains loaded.
                BtModificar.Enabled = true;
                BtNuevo.Enabled = true;
                BtEliminar.Enabled = false;
                // Clearing bn1 and bm1 means a later Guardar click matches neither branch in
                // BtGuardar_Click.
                bn1 = false;
                bm1 = false;
                ingresaContacaTercero = false;
                cambio_Contacto_a_Tercero = false;
                ingresaContacaTercero = false;

                // The class, address and telephone tables and the main list are reloaded so grids
                // left with unsaved rows show stored data again.
                cargarTablaClases(true);
                cargarTablaDir(true);
                cargarTablaTel(true);
                cargarTabla();

                // When show_dialog is "SI", setting DialogResult to Cancel makes ShowDialog return
                // Cancel to the code that opened this form, and Close ends it.
                if (show_dialog == "SI")
                {
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }


        /// <summary>
        /// Lets the user request a new reference number by hand, for example after choosing the
        /// list type.
        /// </summary>
        private void btNumInterneo_Click(object sender, EventArgs e)
        {
            CargarConsecutivoDI();
        }

        /// <summary>
        /// Proposes the next reference number for the table that matches cbTipoLista. It writes the
        /// number into txNumRef as a nine-digit zero-padded string. Any other list type leaves
        /// txNumRef untouched.
        /// </summary>
        private void CargarConsecutivoDI()
        {
            // Only these three values pick a table. "No Definido" or any other text skips the
            // whole method.
            if (cbTipoLista.Text == "Contacto" || cbTipoLista.Text == "Tercero" || cbTipoLista.Text == "Empleado")
            {
                // txNumRef is cleared first, so if the query returns a row the box holds only the
                // new value.
                txNumRef.Clear();
                var ConsecutivoTercero = new DataTable();
                // The SQL takes MAX(ID)+1 and left-pads it with zeros to nine characters. With
                // MAX(ID)=41 the next value is 42, LENGTH('42') is 2, and REPEAT('0',7) gives
                // "000000042". On an empty table MAX is NULL, ifnull turns it into '0', and the
                // result is "000000001". Once the next value has more than nine digits, REPEAT
                // gets a count below one and returns an empty string, so the number comes out
                // unpadded.
                if (cbTipoLista.Text == "Tercero")
                    ConsecutivoTercero = dbConnect.Select(
                        "(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM Terceros T2 ORDER BY T2.ID DESC LIMIT 1)");
                if (cbTipoLista.Text == "Empleado")
                    ConsecutivoTercero = dbConnect.Select(
                        "(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM Empleados T2 ORDER BY T2.ID DESC LIMIT 1)");
                if (cbTipoLista.Text == "Contacto")
                    ConsecutivoTercero = dbConnect.Select(
                        "(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM TerContactos T2 ORDER BY T2.ID DESC LIMIT 1)");

                // An aggregate query with no GROUP BY returns one row, so the NUMREF value from
                // that row is used.
                if (ConsecutivoTercero.Rows.Count != 0)
                {
                    // CONCAT yields text, so the cast to string matches the returned column type.
                    txNumRef.Text = (string) ConsecutivoTercero.Rows[0]["NUMREF"];
                }
                else
                {
                    // This fallback gives the same "000000001" that the SQL produces for an empty
                    // table.
                    txNumRef.Text = "000000001";
                }

                txNumRef.Text.Trim();
            }
        }


        /// <summary>
        /// Switches to modify mode, but only when a record is loaded, meaning txNumInterno no
        /// longer shows "ID".
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            if (txNumInterno.Text != "ID")
            {
                // bm1 = true with bn1 = false is the combination that BtGuardar_Click turns into
                // ModificarTablas.
                bn1 = false;
                bm1 = true;
                // habilitar_n_usuario turns BtNuevo on, so the next lines must run after it to
                // switch BtNuevo back off.
                habilitar_n_usuario();
                // The title joins list type, document number and name. For a Tercero with document
                // 123 named Nombre it reads "Tercero a Modificar 123-Nombre".
                Text = cbTipoLista.Text + " a Modificar " + txTipoTercero.Text + "-" + txNombre.Text;
                // BtEliminar is enabled only in modify mode, since only an existing record can be
                // deleted.
                BtNuevo.Enabled = false;
                BtGuardar.Enabled = true;
                BtEliminar.Enabled = true;
                ConfigurarCHyempresavista();
            }
            else
            {
                // With no record loaded, modify mode is not entered and the flags keep their
                // values.
                MessageBox.Show("Debe Seleccionar primero Una Tercero/Contacto");
            }
        }

        /// <summary>
        /// Switches to create mode. If a record is already showing, the user must first confirm
        /// that its data will be discarded.
        /// </summary>
        private void BtNuevo_Click(object sender, EventArgs e)
        {
            // "ID" in txNumInterno means the form holds no loaded record, so no confirmation is
            // needed.
            if (txNumInterno.Text == "ID")
            {
                {
                    // bn1 = true with bm1 = false is the combination that BtGuardar_Click turns
                    // into insertarTabla.
                    bn1 = true;
                    bm1 = false;
                    // Editing is enabled before the reset. Borrar_Formulario then runs on unlocked
                    // controls, and the buttons below override the ones habilitar_n_usuario
                    // enabled.
                    habilitar_n_usuario();
                    Borrar_Formulario();
                    Text = "Tercero Contacto Creacion";
                    BtModificar.Enabled = false;
                    BtGuardar.Enabled = true;
                    BtEliminar.Enabled = false;
                    // This must follow Borrar_Formulario, which clears txNumRef. Called earlier,
                    // the new number would be wiped.
                    CargarConsecutivoDI();
                    ConfigurarCHyempresavista();
                }
            }
            else
            {
                // OK proceeds with the same steps as the empty-form case. Cancel leaves the loaded
                // record and the mode flags unchanged.
                if (MessageBox.Show(
                        "Tiene Datos en el Formulario; al Crear un nuevo elemento Se Perderan los Datos", "Aviso...",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    {
                        // The confirmed path sets the same flags and runs the same reset and
                        // numbering order as the branch above.
                        bn1 = true;
                        bm1 = false;
                        habilitar_n_usuario();
                        Borrar_Formulario();
                        Text = "Tercero/Contacto Creacion";
                        BtModificar.Enabled = false;
                        BtGuardar.Enabled = true;
                        BtEliminar.Enabled = false;
                        CargarConsecutivoDI();
                    }
                }
            }
        }

        /// <summary>
        /// Validates the form first, then writes either an insert or an update depending on the
        /// mode flags, and finally reloads the main table.
        /// </summary>
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            // infogenralvalidado sets generalmess. When generalmess is true nothing is written and
            // the table is not reloaded.
            infogenralvalidado();
            if (generalmess != true)
            {
                // If both flags are false (view mode) or both are true, neither branch runs, but
                // cargarTabla below still reloads the list.
                if (bn1 && bm1 == false) insertarTabla();
                if (bn1 == false && bm1) ModificarTablas();
                // The reload runs after the write, so the list reflects the insert or update just
                // made.
                cargarTabla();
            }
        }

        /// <summary>
        /// Prepares a value for placement inside single quotes in a SQL string.
        /// MySqlHelper.EscapeString escapes quote and backslash characters, and a null value
        /// becomes an empty string.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            // para_Proveedores, para_Clientes, para_CRM, lista_precioID, rdEstyDina and the
            // para_arl, para_caja, para_pension and para_eps values are concatenated into the
            // statements below without going through this method.
            return MySqlHelper.EscapeString(valor ?? "");
        }

        // CLAVE_ACCESO keeps its stored hash when the box still shows it (loading a record puts the
        // hash there); any other text is stored as its MD5.
        private void ModificarTablas()
        {
            // ingresaContacaTercero diverts modify mode into insertarTabla, so the record is
            // written as a new row instead of updating one. All related flags are cleared
            // afterwards.
            if (ingresaContacaTercero)
            {
                // The insert runs before the flags are cleared, so insertarTabla still sees them
                // set.
                insertarTabla();
                ingresaContacaTercero = false;
                cambio_Contacto_a_Tercero = false;
                ingresaContacaTercero = false;
            }
            else
            {
                // Updates stays empty unless cbTipoLista reads Tercero, Empleado or Contacto, and
                // that empty string is what reaches dbConnect.Update.
                var Updates = "";
                // The Terceros, Empleados and TerContactos statements list the same columns in the
                // same order and differ only in the table name. A column change has to be made in
                // all three. The row is found by NUMERO_DE_REF, and that same value is written
                // back, so the key does not change. FC_ACTUALIZACION takes the database server's
                // NOW() rather than the client clock.
                if (cbTipoLista.Text == "Tercero")
                    Updates =
                        "Update Terceros     set   \tTS='" + EscaparSql(cbTipoLista.Text) + "'," +
                        "\tNITCC='" + EscaparSql(txTipoTercero.Text) + "'," +
                        "\tNOMBRES='" + EscaparSql(txNombre.Text) + "'," +
                        "\tPC='" + EscaparSql(txPerContac.Text) + "'," +
                        "\tNUMERO_DE_REF='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tMONEDA='" + EscaparSql(txMoneda.Text) + "'," +
                        "\tESTADO='" + EscaparSql(txEstadoDocu.Text) + "'," +
                        "\tSC='" + EscaparSql(cbSC.Text) + "'," +
                        "\tEST_PROCESO='" + EscaparSql(txEstadoProceso.Text) + "'," +
                        "\tCON_SIS='" + EscaparSql(txNumSis.Text) + "'," +
                        "\tPROVEEDOR='" + para_Proveedores + "'," +
                        "\tCLIENTES='" + para_Clientes + "'," +
                        "\tCRM='" + para_CRM + "'," +
                        "\tUSUARIO_SISTEMA='" + EscaparSql(txUsuario.Text) + "'," +
                        "\tNOMBRE_SISTEMA='" + EscaparSql(txNombreUsuario.Text) + "'," +
                        "\tFC_ACTUALIZACION=NOW()," +
                        "\tASESOR_ASIGNADO='" + EscaparSql(CbComercial.Text) + "'," +
                        "\tPUNTO_VENTA='" + EscaparSql(cbPuntoVenta.Text) + "'," +
                        "\tEMPRESA='" + EscaparSql(txEmpresa.Text) + "'," +
                        "\tRESPONSABLE='" + EscaparSql(cbResponsable.Text) + "'," +
                        "\tCOD_PAIS='" + EscaparSql(txPais.Text) + "'," +
                        "\tCOD_DEPTO='" + EscaparSql(txDepto.Text) + "'," +
                        "\tCOD_CIUDAD='" + EscaparSql(txCiudad.Text) + "'," +
                        "\tPAIS='" + EscaparSql(Cbpais.Text) + "'," +
                        "\tDEPTO='" + EscaparSql(cbDepto.Text) + "'," +
                        "\tCIUDAD='" + EscaparSql(cbCiudad.Text) + "'," +
                        "\tCORREO1='" + EscaparSql(txCorreo1.Text) + "'," +
                        "\tCORREO2='" + EscaparSql(txCorreo2.Text) + "'," +
                        "\tMEDIOPUBLICITARIO='" + EscaparSql(CBmedioPublicitario.Text) + "'," +
                        "\tPROYECTO='" + EscaparSql(CBproyecto.Text) + "'," +
                        "\tRAMO='" + EscaparSql(CBRamo.Text) + "'," +
                        "\tWEB1='" + EscaparSql(txWeb1.Text) + "'," +
                        "\tWEB2='" + EscaparSql(txWeb2.Text) + "'," +
                        "\tTECNICO='" + EscaparSql(txTecnico.Text) + "'," +
                        "\tCLAVE_ACCESO=IF(CLAVE_ACCESO='" + EscaparSql(txClaveAcceso.Text) + "', CLAVE_ACCESO, MD5('" + EscaparSql(txClaveAcceso.Text) + "'))," +
                        "\tUASIGNADO='" + EscaparSql(cbuserOperativo.Text) + "'," +
                        "\tCLASE='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tCONDICIONES_DE_PAGO='" + EscaparSql(CBcondicionesPago.Text) + "'," +
                        "\tDIAS_PAGO='" + EscaparSql(txDias.Text) + "'," +
                        "\tDESCUENTO_VALIDO='" + EscaparSql(txDescuento.Text) + "'," +
                        "\tLISTAS_DE_PRECIO='" + lista_precioID + "'," +
                        "\tLIMITE_DE_CREDITO='" + EscaparSql(txLimiteCredito.Text) + "'," +
                        "\tTIPO_LISTA='" + rdEstyDina + "'," +
                        "\tRETENCIIONES='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tIMPUESTOS='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tAUTORRETENCIONES='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tANEXOS='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tNOMBRES_COM='" + EscaparSql(txNombreExo.Text) + "'," +
                        "\tPRIMER_APELLIDO='" + EscaparSql(tx1apellidoExo.Text) + "'," +
                        "\tSEGUNDO_APELLIDO='" + EscaparSql(tx2ApellidoExo.Text) + "'," +
                        "\tREGIMEN_TRIBUTARIO='" + EscaparSql(cbRegimenTributario.Text) + "'," +
                        "\tNACIONALIDAD='" + EscaparSql(cbNacionalidad.Text) + "'," +
                        "\tTIPO_PERSONA='" + EscaparSql(cbTipoPersona.Text) + "'," +
                        "\tCOMENTARIOS='" + EscaparSql(txComentarios.Text) + "' ," +
                        "\tTIPO_DOC='" + EscaparSql(CBtipoNITCC.Text) + "', OFICINA_VIRTUAL='" + EscaparSql(cbActiOF.Text) +
                        "', GRUPO_EMP='" + EscaparSql(cbGrupoEmpresarial.Text) + "', NOMBRE_EMP='" +
                        EscaparSql(txNombreGrupoEmpresarial.Text) + "', ACTIVIDAD_ECO='" + EscaparSql(txActividadEconomica.Text) +
                        "' , ARL='" + para_arl + "', CAJA='" + para_caja + "',PENSION='" + para_pension +
                        "',EPS='" + para_eps + "',NOMINA='" + EscaparSql(txNomina.Text) + "'   where NUMERO_DE_REF = '" +
                        EscaparSql(txNumRef.Text) + "' ";

                // Same UPDATE aimed at Empleados, chosen when the list type is Empleado.
                if (cbTipoLista.Text == "Empleado")
                    Updates =
                        "Update Empleados     set   TS='" + EscaparSql(cbTipoLista.Text) + "'," +
                        "\tNITCC='" + EscaparSql(txTipoTercero.Text) + "'," +
                        "\tNOMBRES='" + EscaparSql(txNombre.Text) + "'," +
                        "\tPC='" + EscaparSql(txPerContac.Text) + "'," +
                        "\tNUMERO_DE_REF='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tMONEDA='" + EscaparSql(txMoneda.Text) + "'," +
                        "\tESTADO='" + EscaparSql(txEstadoDocu.Text) + "'," +
                        "\tSC='" + EscaparSql(cbSC.Text) + "'," +
                        "\tEST_PROCESO='" + EscaparSql(txEstadoProceso.Text) + "'," +
                        "\tCON_SIS='" + EscaparSql(txNumSis.Text) + "'," +
                        "\tPROVEEDOR='" + para_Proveedores + "'," +
                        "\tCLIENTES='" + para_Clientes + "'," +
                        "\tCRM='" + para_CRM + "'," +
                        "\tUSUARIO_SISTEMA='" + EscaparSql(txUsuario.Text) + "'," +
                        "\tNOMBRE_SISTEMA='" + EscaparSql(txNombreUsuario.Text) + "'," +
                        "\tFC_ACTUALIZACION=NOW()," +
                        "\tASESOR_ASIGNADO='" + EscaparSql(CbComercial.Text) + "'," +
                        "\tPUNTO_VENTA='" + EscaparSql(cbPuntoVenta.Text) + "'," +
                        "\tEMPRESA='" + EscaparSql(txEmpresa.Text) + "'," +
                        "\tRESPONSABLE='" + EscaparSql(cbResponsable.Text) + "'," +
                        "\tCOD_PAIS='" + EscaparSql(txPais.Text) + "'," +
                        "\tCOD_DEPTO='" + EscaparSql(txDepto.Text) + "'," +
                        "\tCOD_CIUDAD='" + EscaparSql(txCiudad.Text) + "'," +
                        "\tPAIS='" + EscaparSql(Cbpais.Text) + "'," +
                        "\tDEPTO='" + EscaparSql(cbDepto.Text) + "'," +
                        "\tCIUDAD='" + EscaparSql(cbCiudad.Text) + "'," +
                        "\tCORREO1='" + EscaparSql(txCorreo1.Text) + "'," +
                        "\tCORREO2='" + EscaparSql(txCorreo2.Text) + "'," +
                        "\tMEDIOPUBLICITARIO='" + EscaparSql(CBmedioPublicitario.Text) + "'," +
                        "\tPROYECTO='" + EscaparSql(CBproyecto.Text) + "'," +
                        "\tRAMO='" + EscaparSql(CBRamo.Text) + "'," +
                        "\tWEB1='" + EscaparSql(txWeb1.Text) + "'," +
                        "\tWEB2='" + EscaparSql(txWeb2.Text) + "'," +
                        "\tTECNICO='" + EscaparSql(txTecnico.Text) + "'," +
                        "\tCLAVE_ACCESO=IF(CLAVE_ACCESO='" + EscaparSql(txClaveAcceso.Text) + "', CLAVE_ACCESO, MD5('" + EscaparSql(txClaveAcceso.Text) + "'))," +
                        "\tUASIGNADO='" + EscaparSql(cbuserOperativo.Text) + "'," +
                        "\tCLASE='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tCONDICIONES_DE_PAGO='" + EscaparSql(CBcondicionesPago.Text) + "'," +
                        "\tDIAS_PAGO='" + EscaparSql(txDias.Text) + "'," +
                        "\tDESCUENTO_VALIDO='" + EscaparSql(txDescuento.Text) + "'," +
                        "\tLISTAS_DE_PRECIO='" + lista_precioID + "'," +
                        "\tLIMITE_DE_CREDITO='" + EscaparSql(txLimiteCredito.Text) + "'," +
                        "\tTIPO_LISTA='" + rdEstyDina + "'," +
                        "\tRETENCIIONES='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tIMPUESTOS='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tAUTORRETENCIONES='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tANEXOS='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tNOMBRES_COM='" + EscaparSql(txNombreExo.Text) + "'," +
                        "\tPRIMER_APELLIDO='" + EscaparSql(tx1apellidoExo.Text) + "'," +
                        "\tSEGUNDO_APELLIDO='" + EscaparSql(tx2ApellidoExo.Text) + "'," +
                        "\tREGIMEN_TRIBUTARIO='" + EscaparSql(cbRegimenTributario.Text) + "'," +
                        "\tNACIONALIDAD='" + EscaparSql(cbNacionalidad.Text) + "'," +
                        "\tTIPO_PERSONA='" + EscaparSql(cbTipoPersona.Text) + "'," +
                        "\tCOMENTARIOS='" + EscaparSql(txComentarios.Text) + "' ," +
                        "\tTIPO_DOC='" + EscaparSql(CBtipoNITCC.Text) + "', OFICINA_VIRTUAL='" + EscaparSql(cbActiOF.Text) +
                        "', GRUPO_EMP='" + EscaparSql(cbGrupoEmpresarial.Text) + "', NOMBRE_EMP='" +
                        EscaparSql(txNombreGrupoEmpresarial.Text) + "', ACTIVIDAD_ECO='" + EscaparSql(txActividadEconomica.Text) +
                        "' , ARL='" + para_arl + "', CAJA='" + para_caja + "',PENSION='" + para_pension +
                        "',EPS='" + para_eps + "',NOMINA='" + EscaparSql(txNomina.Text) + "'   where NUMERO_DE_REF = '" +
                        EscaparSql(txNumRef.Text) + "' ";

                // Same UPDATE aimed at TerContactos, chosen when the list type is Contacto.
                if (cbTipoLista.Text == "Contacto")
                    Updates =
                        "Update TerContactos set   \tTS='" + EscaparSql(cbTipoLista.Text) + "'," +
                        "\tNITCC='" + EscaparSql(txTipoTercero.Text) + "'," +
                        "\tNOMBRES='" + EscaparSql(txNombre.Text) + "'," +
                        "\tPC='" + EscaparSql(txPerContac.Text) + "'," +
                        "\tNUMERO_DE_REF='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tMONEDA='" + EscaparSql(txMoneda.Text) + "'," +
                        "\tESTADO='" + EscaparSql(txEstadoDocu.Text) + "'," +
                        "\tSC='" + EscaparSql(cbSC.Text) + "'," +
                        "\tEST_PROCESO='" + EscaparSql(txEstadoProceso.Text) + "'," +
                        "\tCON_SIS='" + EscaparSql(txNumSis.Text) + "'," +
                        "\tPROVEEDOR='" + para_Proveedores + "'," +
                        "\tCLIENTES='" + para_Clientes + "'," +
                        "\tCRM='" + para_CRM + "'," +
                        "\tUSUARIO_SISTEMA='" + EscaparSql(txUsuario.Text) + "'," +
                        "\tNOMBRE_SISTEMA='" + EscaparSql(txNombreUsuario.Text) + "'," +
                        "\tFC_ACTUALIZACION=NOW()," +
                        "\tASESOR_ASIGNADO='" + EscaparSql(CbComercial.Text) + "'," +
                        "\tPUNTO_VENTA='" + EscaparSql(cbPuntoVenta.Text) + "'," +
                        "\tEMPRESA='" + EscaparSql(txEmpresa.Text) + "'," +
                        "\tRESPONSABLE='" + EscaparSql(cbResponsable.Text) + "'," +
                        "\tCOD_PAIS='" + EscaparSql(txPais.Text) + "'," +
                        "\tCOD_DEPTO='" + EscaparSql(txDepto.Text) + "'," +
                        "\tCOD_CIUDAD='" + EscaparSql(txCiudad.Text) + "'," +
                        "\tPAIS='" + EscaparSql(Cbpais.Text) + "'," +
                        "\tDEPTO='" + EscaparSql(cbDepto.Text) + "'," +
                        "\tCIUDAD='" + EscaparSql(cbCiudad.Text) + "'," +
                        "\tCORREO1='" + EscaparSql(txCorreo1.Text) + "'," +
                        "\tCORREO2='" + EscaparSql(txCorreo2.Text) + "'," +
                        "\tMEDIOPUBLICITARIO='" + EscaparSql(CBmedioPublicitario.Text) + "'," +
                        "\tPROYECTO='" + EscaparSql(CBproyecto.Text) + "'," +
                        "\tRAMO='" + EscaparSql(CBRamo.Text) + "'," +
                        "\tWEB1='" + EscaparSql(txWeb1.Text) + "'," +
                        "\tWEB2='" + EscaparSql(txWeb2.Text) + "'," +
                        "\tTECNICO='" + EscaparSql(txTecnico.Text) + "'," +
                        "\tCLAVE_ACCESO=IF(CLAVE_ACCESO='" + EscaparSql(txClaveAcceso.Text) + "', CLAVE_ACCESO, MD5('" + EscaparSql(txClaveAcceso.Text) + "'))," +
                        "\tUASIGNADO='" + EscaparSql(cbuserOperativo.Text) + "'," +
                        "\tCLASE='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tCONDICIONES_DE_PAGO='" + EscaparSql(CBcondicionesPago.Text) + "'," +
                        "\tDIAS_PAGO='" + EscaparSql(txDias.Text) + "'," +
                        "\tDESCUENTO_VALIDO='" + EscaparSql(txDescuento.Text) + "'," +
                        "\tLISTAS_DE_PRECIO='" + lista_precioID + "'," +
                        "\tLIMITE_DE_CREDITO='" + EscaparSql(txLimiteCredito.Text) + "'," +
                        "\tTIPO_LISTA='" + rdEstyDina + "'," +
                        "\tRETENCIIONES='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tIMPUESTOS='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tAUTORRETENCIONES='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tANEXOS='" + EscaparSql(txNumRef.Text) + "'," +
                        "\tNOMBRES_COM='" + EscaparSql(txNombreExo.Text) + "'," +
                        "\tPRIMER_APELLIDO='" + EscaparSql(tx1apellidoExo.Text) + "'," +
                        "\tSEGUNDO_APELLIDO='" + EscaparSql(tx2ApellidoExo.Text) + "'," +
                        "\tREGIMEN_TRIBUTARIO='" + EscaparSql(cbRegimenTributario.Text) + "'," +
                        "\tNACIONALIDAD='" + EscaparSql(cbNacionalidad.Text) + "'," +
                        "\tTIPO_PERSONA='" + EscaparSql(cbTipoPersona.Text) + "'," +
                        "\tCOMENTARIOS='" + EscaparSql(txComentarios.Text) + "'," +
                        "\tTIPO_DOC='" + EscaparSql(CBtipoNITCC.Text) + "', OFICINA_VIRTUAL='" + EscaparSql(cbActiOF.Text) +
                        "', GRUPO_EMP='" + EscaparSql(cbGrupoEmpresarial.Text) + "', NOMBRE_EMP='" +
                        EscaparSql(txNombreGrupoEmpresarial.Text) + "', ACTIVIDAD_ECO='" + EscaparSql(txActividadEconomica.Text) +
                        "' , ARL='" + para_arl + "', CAJA='" + para_caja + "',PENSION='" + para_pension +
                        "',EPS='" + para_eps + "',NOMINA='" + EscaparSql(txNomina.Text) + "'  where NUMERO_DE_REF = '" +
                        EscaparSql(txNumRef.Text) + "' ";

                // dbConnect.Update returns its outcome as a string, and only the exact text "1" is
                // treated as success.
                var resultado = dbConnect.Update(Updates);
                // On success the form reloads the main table, the record for this list type and
                // the three RIG tables, confirms to the user, and then locks the form again.
                if (resultado == "1")
                {
                    // cargardatos_nuevo gets the list-type text so it can reload the record from
                    // the same table the UPDATE used.
                    cargarTabla();
                    cargardatos_nuevo(cbTipoLista.Text);
                    cargarTablaRIGAuto();
                    cargarTablaRIGimpuestos();
                    cargarTablaRIGretenciones();
                    MessageBox.Show(@"Dato Modificado");
                    // After locking, BtNuevo and BtGuardar are switched back on. bn1 and bm1 are
                    // not cleared, so the form stays in modify mode.
                    desabilitar_n_usuario();
                    BtNuevo.Enabled = true;
                    BtGuardar.Enabled = true;
                }
                else
                {
                    // Any result other than "1" is shown to the user as-is, and the form stays
                    // editable with its current values so the save can be retried.
                    MessageBox.Show(resultado);
                }
            }
        }
        #endregion
    }
}
