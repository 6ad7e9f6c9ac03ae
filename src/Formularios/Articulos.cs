/*
 * Loads article records from the ARTICULOS table into the search grid and copies a chosen row into
 * the edit controls of the same form. cargarTabla and buscarboton run a query through
 * dbConnect.Select and bind the resulting DataTable to bindingSource1, which the grid dataGHisto
 * and the navigator BinNavHist share, so both move over the same rows. cargardatos_nuevo and
 * arrastrarcontenido then read grid cells by column name into text boxes, combo boxes, radio
 * buttons and check boxes. The flags bn1 and bm1 hold the create and modify state; they shape the
 * cancel prompt and the window title, and are cleared whenever the form is reset. The helpers near
 * the end read and write grid cells and DataRow values, returning early instead of throwing on bad
 * indexes, missing columns or empty values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    public partial class Articulos : Form
    {
        /// <summary>
        /// Fills the edit controls from a row already present in dataGHisto, so the grid must be
        /// loaded first. Outside NuevaVentana the row is found by article code; inside it, by
        /// ID_buscar. Each listed column must exist in the grid and hold a non-null value, because
        /// every cell is read with Value.ToString().
        /// </summary>
        private void cargardatos_nuevo()
        {
            // Without NuevaVentana, the code typed in txTipoArticulo is the search key. With it,
            // the ID passed into the form is the key.
            if (!(NuevaVentana))
            {
                // The loop has no break, so when several rows share the code the fields end up
                // holding the last matching row.
                foreach (DataGridViewRow oXrRow in dataGHisto.Rows)
                {
                    // Exact, case-sensitive string comparison. "A-10" will not match "a-10" or
                    // "A-10 ".
                    if (oXrRow.Cells["CODIGO_ARTICULO"].Value.ToString() == txTipoArticulo.Text)
                    {
                        txNumInterno.Text = dataGHisto.Rows[oXrRow.Index].Cells["ID"].Value.ToString();
                        cbTipoLista.Text = dataGHisto.Rows[oXrRow.Index].Cells["TA"].Value.ToString();
                        // Writes the same value that was just matched, so the search key keeps its
                        // value for later rows of the loop.
                        txTipoArticulo.Text = dataGHisto.Rows[oXrRow.Index].Cells["CODIGO_ARTICULO"].Value.ToString();
                        txDes1.Text = dataGHisto.Rows[oXrRow.Index].Cells["DESCRIPCION1"].Value.ToString();
                        txDes2.Text = dataGHisto.Rows[oXrRow.Index].Cells["DESCRIPCION2"].Value.ToString();
                        txLastPrice.Text = dataGHisto.Rows[oXrRow.Index].Cells["LASTPRICE"].Value.ToString();
                        txMinPrice.Text = dataGHisto.Rows[oXrRow.Index].Cells["MINPRICE"].Value.ToString();
                        txAVGPrice.Text = dataGHisto.Rows[oXrRow.Index].Cells["AVGPRICE"].Value.ToString();
                        txNumRef.Text = dataGHisto.Rows[oXrRow.Index].Cells["NUMERO_DE_REF"].Value.ToString();
                        CbTipoClase.Text = dataGHisto.Rows[oXrRow.Index].Cells["TIPO_CLASE"].Value.ToString();
                        txNumSis.Text = dataGHisto.Rows[oXrRow.Index].Cells["NUMERO_DE_SISTEMA"].Value.ToString();
                        // These four flags are kept as raw strings here and only turned into check
                        // box states after all the other fields are copied.
                        para_ExiNegativas = dataGHisto.Rows[oXrRow.Index].Cells["EXISTENCIASN"].Value.ToString();
                        para_Inventariar = dataGHisto.Rows[oXrRow.Index].Cells["INVENTARIAR"].Value.ToString();
                        para_Ventas = dataGHisto.Rows[oXrRow.Index].Cells["VENTAS"].Value.ToString();
                        para_Compras = dataGHisto.Rows[oXrRow.Index].Cells["COMPRAS"].Value.ToString();
                        txEstadoDocu.Text = dataGHisto.Rows[oXrRow.Index].Cells["ESTADODOCU"].Value.ToString();
                        txGrupo1.Text = dataGHisto.Rows[oXrRow.Index].Cells["GRUPO1"].Value.ToString();
                        txGrupo2.Text = dataGHisto.Rows[oXrRow.Index].Cells["GRUPO2"].Value.ToString();
                        txGrupo3.Text = dataGHisto.Rows[oXrRow.Index].Cells["GRUPO3"].Value.ToString();
                        txLargo.Text = dataGHisto.Rows[oXrRow.Index].Cells["LARGO"].Value.ToString();
                        txAnesp.Text = dataGHisto.Rows[oXrRow.Index].Cells["ANCHO_ESPESOR"].Value.ToString();
                        txAltura.Text = dataGHisto.Rows[oXrRow.Index].Cells["ALTURA"].Value.ToString();
                        txVolumen.Text = dataGHisto.Rows[oXrRow.Index].Cells["VOLUMEN"].Value.ToString();
                        txPeso.Text = dataGHisto.Rows[oXrRow.Index].Cells["PESO"].Value.ToString();
                        cbSisteMetrico.Text = dataGHisto.Rows[oXrRow.Index].Cells["SISTEMA_METRICO"].Value.ToString();
                        txMinimos.Text = dataGHisto.Rows[oXrRow.Index].Cells["MINIMOS"].Value.ToString();
                        txMaximos.Text = dataGHisto.Rows[oXrRow.Index].Cells["MAXIMOS"].Value.ToString();
                        txCantreOrden.Text = dataGHisto.Rows[oXrRow.Index].Cells["CANTREORDEN"].Value.ToString();
                        txLinea1.Text = dataGHisto.Rows[oXrRow.Index].Cells["LINEA1"].Value.ToString();
                        txLinea2.Text = dataGHisto.Rows[oXrRow.Index].Cells["LINEA2"].Value.ToString();
                        txLinea3.Text = dataGHisto.Rows[oXrRow.Index].Cells["LINEA3"].Value.ToString();
                        txComentarios.Text = dataGHisto.Rows[oXrRow.Index].Cells["COMENTARIOS"].Value.ToString();
                        txCB.Text = dataGHisto.Rows[oXrRow.Index].Cells["CB"].Value.ToString();
                        txRFID.Text = dataGHisto.Rows[oXrRow.Index].Cells["RFID"].Value.ToString();
                        txNumCatalogo.Text = dataGHisto.Rows[oXrRow.Index].Cells["NUMCATALOGO"].Value.ToString();
                        txProveedor.Text = dataGHisto.Rows[oXrRow.Index].Cells["PROVEEDOR"].Value.ToString();
                        txCodProvee.Text = dataGHisto.Rows[oXrRow.Index].Cells["CDO_PROVEEDOR"].Value.ToString();
                        txRefProvee.Text = dataGHisto.Rows[oXrRow.Index].Cells["REF_PROVEEDOR"].Value.ToString();
                        cbImpuestos.Text = dataGHisto.Rows[oXrRow.Index].Cells["IMPUESTOS"].Value.ToString();
                        cbRetenciones.Text = dataGHisto.Rows[oXrRow.Index].Cells["RETENCIONES"].Value.ToString();
                        CbConseSis.Text = dataGHisto.Rows[oXrRow.Index].Cells["CONSECUTIVO_SISTEMAS"].Value.ToString();
                        cbClaseContabilizacion.Text = dataGHisto.Rows[oXrRow.Index].Cells["CLASE_CONTABILIDAD"].Value.ToString();
                        txLista1.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA1"].Value.ToString();
                        txLista2.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA2"].Value.ToString();
                        txLista3.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA3"].Value.ToString();
                        txLista4.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA4"].Value.ToString();
                        txLista5.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA5"].Value.ToString();
                        txLista6.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA6"].Value.ToString();
                        txLista7.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA7"].Value.ToString();
                        txLista8.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA8"].Value.ToString();
                        txLista9.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA9"].Value.ToString();
                        txLista10.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA10"].Value.ToString();
                        txLista11.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA11"].Value.ToString();
                        txLista12.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA12"].Value.ToString();
                        // The twelve percentage fields pair up by number with the twelve list
                        // fields above: Porcent01 goes to txpocen1, and so on.
                        txpocen1.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent01"].Value.ToString();
                        txpocen2.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent02"].Value.ToString();
                        txpocen3.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent03"].Value.ToString();
                        txpocen4.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent04"].Value.ToString();
                        txpocen5.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent05"].Value.ToString();
                        txpocen6.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent06"].Value.ToString();
                        txpocen7.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent07"].Value.ToString();
                        txpocen8.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent08"].Value.ToString();
                        txpocen9.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent09"].Value.ToString();
                        txpocen10.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent10"].Value.ToString();
                        txpocen11.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent11"].Value.ToString();
                        txpocen12.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent12"].Value.ToString();
                        // Any status other than exactly "Activo" is normalized to "Inactivo". For
                        // example "activo" or an empty cell both end up as Inactivo, with
                        // RDinactivo checked.
                        if (txEstadoDocu.Text == "Activo")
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
                        // Only the exact text "SI" checks the box; "si", "S" or an empty value
                        // leave it unchecked. The same rule applies to the three flags below.
                        if (para_ExiNegativas == "SI")
                            CHBExistenciasN.Checked = true;
                        else
                            CHBExistenciasN.Checked = false;
                        if (para_Inventariar == "SI")
                            CHBinventariar.Checked = true;
                        else
                            CHBinventariar.Checked = false;
                        if (para_Ventas == "SI")
                            CHBVentas.Checked = true;
                        else
                            CHBVentas.Checked = false;
                        if (para_Compras == "SI")
                            CHBCompras.Checked = true;
                        else
                            CHBCompras.Checked = false;
                    }
                }
            }
            else
            {
                // Same copy as the branch above, but matching on the ID column. When ID_buscar is
                // null, no row matches and the controls keep their previous values.
                foreach (DataGridViewRow oXrRow in dataGHisto.Rows)
                {
                    // The ID is compared as text, so "7" and "07" do not match.
                    if (oXrRow.Cells["ID"].Value.ToString() == ID_buscar)
                    {
                        txNumInterno.Text = dataGHisto.Rows[oXrRow.Index].Cells["ID"].Value.ToString();
                        cbTipoLista.Text = dataGHisto.Rows[oXrRow.Index].Cells["TA"].Value.ToString();
                        txTipoArticulo.Text = dataGHisto.Rows[oXrRow.Index].Cells["CODIGO_ARTICULO"].Value.ToString();
                        txDes1.Text = dataGHisto.Rows[oXrRow.Index].Cells["DESCRIPCION1"].Value.ToString();
                        txDes2.Text = dataGHisto.Rows[oXrRow.Index].Cells["DESCRIPCION2"].Value.ToString();
                        txLastPrice.Text = dataGHisto.Rows[oXrRow.Index].Cells["LASTPRICE"].Value.ToString();
                        txMinPrice.Text = dataGHisto.Rows[oXrRow.Index].Cells["MINPRICE"].Value.ToString();
                        txAVGPrice.Text = dataGHisto.Rows[oXrRow.Index].Cells["AVGPRICE"].Value.ToString();
                        txNumRef.Text = dataGHisto.Rows[oXrRow.Index].Cells["NUMERO_DE_REF"].Value.ToString();
                        CbTipoClase.Text = dataGHisto.Rows[oXrRow.Index].Cells["TIPO_CLASE"].Value.ToString();
                        txNumSis.Text = dataGHisto.Rows[oXrRow.Index].Cells["NUMERO_DE_SISTEMA"].Value.ToString();
                        para_ExiNegativas = dataGHisto.Rows[oXrRow.Index].Cells["EXISTENCIASN"].Value.ToString();
                        para_Inventariar = dataGHisto.Rows[oXrRow.Index].Cells["INVENTARIAR"].Value.ToString();
                        para_Ventas = dataGHisto.Rows[oXrRow.Index].Cells["VENTAS"].Value.ToString();
                        para_Compras = dataGHisto.Rows[oXrRow.Index].Cells["COMPRAS"].Value.ToString();
                        txEstadoDocu.Text = dataGHisto.Rows[oXrRow.Index].Cells["ESTADODOCU"].Value.ToString();
                        txGrupo1.Text = dataGHisto.Rows[oXrRow.Index].Cells["GRUPO1"].Value.ToString();
                        txGrupo2.Text = dataGHisto.Rows[oXrRow.Index].Cells["GRUPO2"].Value.ToString();
                        txGrupo3.Text = dataGHisto.Rows[oXrRow.Index].Cells["GRUPO3"].Value.ToString();
                        txLargo.Text = dataGHisto.Rows[oXrRow.Index].Cells["LARGO"].Value.ToString();
                        txAnesp.Text = dataGHisto.Rows[oXrRow.Index].Cells["ANCHO_ESPESOR"].Value.ToString();
                        txAltura.Text = dataGHisto.Rows[oXrRow.Index].Cells["ALTURA"].Value.ToString();
                        txVolumen.Text = dataGHisto.Rows[oXrRow.Index].Cells["VOLUMEN"].Value.ToString();
                        txPeso.Text = dataGHisto.Rows[oXrRow.Index].Cells["PESO"].Value.ToString();
                        cbSisteMetrico.Text = dataGHisto.Rows[oXrRow.Index].Cells["SISTEMA_METRICO"].Value.ToString();
                        txMinimos.Text = dataGHisto.Rows[oXrRow.Index].Cells["MINIMOS"].Value.ToString();
                        txMaximos.Text = dataGHisto.Rows[oXrRow.Index].Cells["MAXIMOS"].Value.ToString();
                        txCantreOrden.Text = dataGHisto.Rows[oXrRow.Index].Cells["CANTREORDEN"].Value.ToString();
                        txLinea1.Text = dataGHisto.Rows[oXrRow.Index].Cells["LINEA1"].Value.ToString();
                        txLinea2.Text = dataGHisto.Rows[oXrRow.Index].Cells["LINEA2"].Value.ToString();
                        txLinea3.Text = dataGHisto.Rows[oXrRow.Index].Cells["LINEA3"].Value.ToString();
                        txComentarios.Text = dataGHisto.Rows[oXrRow.Index].Cells["COMENTARIOS"].Value.ToString();
                        txCB.Text = dataGHisto.Rows[oXrRow.Index].Cells["CB"].Value.ToString();
                        txRFID.Text = dataGHisto.Rows[oXrRow.Index].Cells["RFID"].Value.ToString();
                        txNumCatalogo.Text = dataGHisto.Rows[oXrRow.Index].Cells["NUMCATALOGO"].Value.ToString();
                        txProveedor.Text = dataGHisto.Rows[oXrRow.Index].Cells["PROVEEDOR"].Value.ToString();
                        txCodProvee.Text = dataGHisto.Rows[oXrRow.Index].Cells["CDO_PROVEEDOR"].Value.ToString();
                        txRefProvee.Text = dataGHisto.Rows[oXrRow.Index].Cells["REF_PROVEEDOR"].Value.ToString();
                        cbImpuestos.Text = dataGHisto.Rows[oXrRow.Index].Cells["IMPUESTOS"].Value.ToString();
                        cbRetenciones.Text = dataGHisto.Rows[oXrRow.Index].Cells["RETENCIONES"].Value.ToString();
                        CbConseSis.Text = dataGHisto.Rows[oXrRow.Index].Cells["CONSECUTIVO_SISTEMAS"].Value.ToString();
                        cbClaseContabilizacion.Text = dataGHisto.Rows[oXrRow.Index].Cells["CLASE_CONTABILIDAD"].Value.ToString();
                        txLista1.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA1"].Value.ToString();
                        txLista2.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA2"].Value.ToString();
                        txLista3.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA3"].Value.ToString();
                        txLista4.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA4"].Value.ToString();
                        txLista5.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA5"].Value.ToString();
                        txLista6.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA6"].Value.ToString();
                        txLista7.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA7"].Value.ToString();
                        txLista8.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA8"].Value.ToString();
                        txLista9.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA9"].Value.ToString();
                        txLista10.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA10"].Value.ToString();
                        txLista11.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA11"].Value.ToString();
                        txLista12.Text = dataGHisto.Rows[oXrRow.Index].Cells["LISTA12"].Value.ToString();
                        txpocen1.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent01"].Value.ToString();
                        txpocen2.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent02"].Value.ToString();
                        txpocen3.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent03"].Value.ToString();
                        txpocen4.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent04"].Value.ToString();
                        txpocen5.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent05"].Value.ToString();
                        txpocen6.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent06"].Value.ToString();
                        txpocen7.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent07"].Value.ToString();
                        txpocen8.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent08"].Value.ToString();
                        txpocen9.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent09"].Value.ToString();
                        txpocen10.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent10"].Value.ToString();
                        txpocen11.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent11"].Value.ToString();
                        txpocen12.Text = dataGHisto.Rows[oXrRow.Index].Cells["Porcent12"].Value.ToString();
                        if (txEstadoDocu.Text == "Activo")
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
                        if (para_ExiNegativas == "SI")
                            CHBExistenciasN.Checked = true;
                        else
                            CHBExistenciasN.Checked = false;
                        if (para_Inventariar == "SI")
                            CHBinventariar.Checked = true;
                        else
                            CHBinventariar.Checked = false;
                        if (para_Ventas == "SI")
                            CHBVentas.Checked = true;
                        else
                            CHBVentas.Checked = false;
                        if (para_Compras == "SI")
                            CHBCompras.Checked = true;
                        else
                            CHBCompras.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the row count typed in the toolbar box into text for a LIMIT clause. For example
        /// "50" gives "50", while "-3", "abc" or an empty box give "0". The result is always the
        /// digits of a non-negative int, which keeps the SQL numeric. A limit of 0 makes the query
        /// return no rows.
        /// </summary>
        private string LimiteConsulta()
        {
            int limite;
            return int.TryParse(tsTXnum.Text, out limite) && limite >= 0 ? limite.ToString() : "0";
        }

        /// <summary>
        /// Shows the most recent articles, newest FC first, starting at offset 0, up to the toolbar
        /// limit.
        /// </summary>
        void cargarTabla()
        {
            string consulta = " select * from ARTICULOS order by FC desc limit 0 , " + LimiteConsulta() + " ";
            DataTable dt = new DataTable();
            // The empty DataTable created above is replaced by the one Select returns.
            dt = dbConnect.Select(consulta);
            // The grid and the navigator are both pointed at the one BindingSource, so paging in
            // the navigator moves the grid's current row too.
            bindingSource1.DataSource = dt;
            dataGHisto.DataSource = bindingSource1;
            BinNavHist.BindingSource = bindingSource1;
        }

        private void Buscar_Click(object sender, EventArgs e)
        {
            buscarboton(txBusquedaSimple.Text);
        }

        /// <summary>
        /// Rebinds the grid to the results of a search, and then calls buscaRCV.
        /// </summary>
        void buscarboton(String ValoaConsultar)
        {
            // Each space becomes a % wildcard, so "tornillo acero" inside '%...%' also matches
            // "tornillo de acero". The escaping is applied after this replacement.
            ValoaConsultar = ValoaConsultar.Replace(' ', '%');
            ValoaConsultar = MySqlHelper.EscapeString(ValoaConsultar);
            string consulta = "";
            // In NuevaVentana mode the typed text is ignored and the single article with ID_buscar
            // is loaded; a null ID is sent as an empty string.
            if (NuevaVentana)
            {
                consulta = " select *  from ARTICULOS where ID = '" + MySqlHelper.EscapeString(ID_buscar ?? "") + "' ";
            }
            else
            {
                // The search matches text anywhere in the type, the code or either description,
                // sorts newest first by FC, and is capped by the toolbar limit.
                consulta = "SELECT * FROM ARTICULOS WHERE TA like '%" + ValoaConsultar + "%' or CODIGO_ARTICULO like '%" + ValoaConsultar + "%'  or DESCRIPCION1 like '%" + ValoaConsultar + "%' or DESCRIPCION2 like '%" + ValoaConsultar + "%' ORDER BY FC DESC limit 0, " + LimiteConsulta() + " ";
            }
            DataTable dt = new DataTable();
            dt = dbConnect.Select(consulta);
            bindingSource1.DataSource = dt;
            dataGHisto.DataSource = bindingSource1;
            BinNavHist.BindingSource = bindingSource1;
            // Runs only after the grid has been rebound, so buscaRCV sees the new result set.
            buscaRCV();
        }



        /// <summary>
        /// Asks the user to confirm before dropping unsaved changes and returning the form to its
        /// idle state.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            string modocargado = "";
            // The mode shown in the prompt comes from the flags. bn1 alone gives "Crear", bm1
            // alone gives "Modificar", and both or neither leave the word empty.
            if (bn1 & !(bm1))
                modocargado = "Crear";
            else
            {
                if (!(bn1) & bm1)
                    modocargado = "Modificar";
            }
            if (MessageBox.Show("Al cancelar este Fomrulario los cambios al " + modocargado + " se perderan, quiere cancelarlo", "Aviso de Cancelacion..", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // On Yes: disable inputs, clear fields, re-enable New and Modify, and clear both
                // mode flags. This is the same reset arrastrarcontenido performs. On No nothing
                // changes.
                desabilitar_n_usuario();
                Borrar_Formulario();
                BtModificar.Enabled = true;
                BtNuevo.Enabled = true;
                bn1 = false;
                bm1 = false;
            }
        }

        /// <summary>
        /// Acts only when the form was opened for lookup (NuevaVentanaBuscar). If validation leaves
        /// generalmess false, the reference number is handed back through NUM_clienteID and the
        /// dialog closes with OK.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (NuevaVentanaBuscar)
            {
                // infogenralvalidado must run first, because generalmess is read right after it.
                infogenralvalidado();
                if (!(generalmess))
                {
                    NUM_clienteID = txNumRef.Text;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// Sets the window title for the tab now selected. Tab 0 shows the article code and first
        /// description; tab 1 shows a search title.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                if (bn1 & !bm1)
                {
                    // In create mode, a txNumInterno that still reads "ID" means no record has
                    // been loaded yet, so a generic creation title is shown instead of code and
                    // description.
                    if (this.txNumInterno.Text == "ID")
                        this.Text = "Articulos/Servicios/Activos Fijos Creacion";
                    else
                        this.Text = "Articulos/Servicios/Activos Fijos -" + txTipoArticulo.Text + "-" + txDes1.Text;
                }
                // When bn1 and bm1 are both true, none of these three cases match and the title on
                // tab 0 stays unchanged.
                if (!(bn1) & bm1)
                {
                    this.Text = "Articulos/Servicios/Activos Fijos -" + txTipoArticulo.Text + "-" + txDes1.Text;
                }
                if (!(bn1) & !(bm1))
                {
                    this.Text = "Articulos/Servicios/Activos Fijos -" + txTipoArticulo.Text + "-" + txDes1.Text;
                }

            }

            if (tabControl1.SelectedIndex == 1)
            {
                this.Text = "Articulos/Servicios/Activos Busqueda";
            }
        }

        /// <summary>
        /// Mirrors the selected radio's caption into the status box. Only the radio becoming
        /// checked writes, so the event raised when the other radio is unchecked changes nothing.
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
        /// A single click only previews the row in three summary boxes. The full load into the edit
        /// controls happens on a double click.
        /// </summary>
        private void dataGHisto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                CARGARDATOS();
            }
        }
        /// <summary>
        /// Copies ID, code and first description of the grid's current row into txID, txRete and
        /// txNITCC. It relies on CurrentCell being set whenever the grid has rows.
        /// </summary>
        void CARGARDATOS()
        {
            if (dataGHisto.RowCount != 0)
            {
                txID.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
                txRete.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CODIGO_ARTICULO"].Value.ToString();
                txNITCC.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DESCRIPCION1"].Value.ToString();
            }
        }

        private void dataGHisto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            arrastrarcontenido();
        }
        /// <summary>
        /// Loads the double-clicked row for viewing. The form is reset first with the same steps as
        /// a confirmed cancel, so no data from a previous article or pending edit mode is left
        /// behind.
        /// </summary>
        void arrastrarcontenido()
        {
            if (dataGHisto.RowCount != 0)
            {
                desabilitar_n_usuario();
                Borrar_Formulario();
                BtModificar.Enabled = true;
                BtNuevo.Enabled = true;
                bn1 = false;
                bm1 = false;
                // The article data, attachment history, tab switch and buscaRCV run in this order
                // before the detail lines are loaded.
                cargaramodifica();
                cargarHistorialAnexos();
                tabControl1.SelectedIndex = 0;
                buscaRCV();
                // Row count is checked again after the reloads above, and the current row's
                // NUMERO_DE_REF selects the lines shown from ARTICULOS_REC_DET.
                if (dataGHisto.RowCount != 0)
                    cargarInfoDetalleselectHistorial("ARTICULOS_REC_DET", dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_DE_REF"].Value.ToString());
            }
        }

        /// <summary>
        /// Picks a row index to work on, trying the current cell, then the current row, then the
        /// last row, and returns -1 for a null or empty grid. For example, a grid of 5 rows with no
        /// selection gives 4. That last row can be the new-row placeholder when the grid allows
        /// adding rows.
        /// </summary>
        private int GetFilaActualSegura(DataGridView dg)
        {
            if (dg == null)
                return -1;

            if (dg.CurrentCell != null && dg.CurrentCell.RowIndex >= 0)
                return dg.CurrentCell.RowIndex;

            if (dg.CurrentRow != null && dg.CurrentRow.Index >= 0)
                return dg.CurrentRow.Index;

            if (dg.Rows.Count > 0)
                return dg.Rows.Count - 1;

            return -1;
        }

        /// <summary>
        /// Writes a cell only when the grid, the row index and the column name are all valid;
        /// otherwise it returns without doing anything. A null value is stored as an empty string.
        /// </summary>
        private void SetCellValueSeguro(DataGridView dg, int rowIndex, string cellName, string value)
        {
            if (dg == null || rowIndex < 0 || rowIndex >= dg.Rows.Count)
                return;

            if (!dg.Columns.Contains(cellName))
                return;

            dg.Rows[rowIndex].Cells[cellName].Value = value ?? "";
        }

        /// <summary>
        /// Reads a DataRow column as text. A null row, a missing column, DBNull or a blank or
        /// whitespace value all give "".
        /// </summary>
        private string GetValorFila(DataRow fila, string columna, bool limpiarTexto = false)
        {
            if (fila == null)
                return "";

            if (fila.Table == null || !fila.Table.Columns.Contains(columna))
                return "";

            if (fila[columna] == DBNull.Value || fila[columna] == null)
                return "";

            string valor = fila[columna].ToString();

            if (string.IsNullOrWhiteSpace(valor))
                return "";

            if (limpiarTexto)
            {
                // With limpiarTexto, each backtick becomes a backslash plus backtick, and each
                // single quote also becomes a backslash plus backtick. For example O'Brien becomes
                // O\`Brien.
                valor = valor.Replace("`", "\\`").Replace("'", "\\`");
            }

            return valor;
        }

        // FUNCION PARA DETECTAR LA ULTIMA FILA VALIDA
        private int GetUltimaFilaValida(DataGridView dg)
        {
            // Returns -1 for a null grid or one with no rows at all.
            if (dg == null || dg.Rows.Count == 0)
                return -1;

            // Starts from the last row. Example: 3 rows where the last is the new-row placeholder
            // gives 1. A grid holding only the placeholder gives -1.
            int index = dg.Rows.Count - 1;

            // Ignorar la fila virtual de nuevo registro
            if (dg.AllowUserToAddRows &&
                index >= 0 &&
                dg.Rows[index].IsNewRow)
            {
                index--;
            }

            return index;
        }

        // REFRESCAR GRID Y BINDING SIN CAMBIAR CURRENT ROW
        private void RefrescarGrid(DataGridView dg, BindingSource bs)
        {
            // Passing false tells the bound controls that values changed, not the column layout,
            // so the grid keeps its columns and current position.
            if (bs != null)
                bs.ResetBindings(false);

            if (dg != null)
            {
                dg.Refresh();
                // Processes pending window messages so the repaint is visible before the caller
                // goes on; other queued UI events can run at this point too.
                Application.DoEvents();
            }
        }



        /// <summary>
        /// The timer is stopped on its first tick, so each start yields exactly one tick.
        /// </summary>
        private void miTimer_Tick(object sender, EventArgs e)
        {
            this.miTimer.Stop();


        }
    }
}
