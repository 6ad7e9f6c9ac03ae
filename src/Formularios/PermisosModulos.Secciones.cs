/*
 * Lets an operator view and edit per-user module permission records. actualizarhistorial loads
 * rows from the modulospermisos table into DGhistorial through BShistorial, filtered by the user
 * and module picked in the toolbar. A double click copies the current row into the SI/NO combos,
 * the CL column combos and five checklists. The section buttons switch whole groups of combos
 * between granted and denied values, and the md1 to md5 and bt2 flags record which state each
 * group is in. BtNuevo and BtModificar set the bn1/bm1 flags, and BtGuardar_Click_1 reads them to
 * choose insert or update, then resets the form and reloads the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Deployment.Application;
using Renci.SshNet;
using Zalnotor.Formularios;



namespace Zalnotor.Formularios
{
    public partial class PermisosModulos : Form
    {
        /// <summary>
        /// Copies the grid's current row into every editor on the form. Each cell is found by
        /// column name, so renaming a column in modulospermisos breaks the matching line here. A
        /// cell holding DBNull becomes an empty string through ToString. Every read goes back to
        /// DGhistorial.CurrentCell.RowIndex, so all values come from one row only while the current
        /// cell does not move during the call.
        /// </summary>
        private void CARGARDATOS()
        {
            // With an empty grid nothing is loaded and the editors and button states stay as they
            // were.
            if (DGhistorial.RowCount != 0)
            {
             string US = ""; string AL = ""; string CC = ""; string LP = ""; string NS = ""; string Campo = "";

                // Checks the user entry whose text equals the row's USUARIO and unchecks every
                // other entry. If two entries had the same text, both would be checked.
                for (int i = 0; i < CHLAU.Items.Count; i++) // Recorre los items que tienen las lista check box 
                {
                     US = CHLAU.Items[i].ToString();
                    string usuario = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["USUARIO"].Value.ToString();
                    if (usuario == US)
                        CHLAU.SetItemChecked(i, true);
                    else
                        CHLAU.SetItemChecked(i, false);
                }


                // Replacing the "ID" placeholder with the row's key is what later lets
                // BtModificar_Click_1 enter edit mode and makes BtNuevo_Click ask for
                // confirmation.
                txNumInterno.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
                cbFormulario.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["Nombre"].Value.ToString();
                // Each combo is filled from the column of the same name. cblpD is the exception
                // and reads column cbLP.
                cbActivo.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbActivo"].Value.ToString();
                cbAnular.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbAnular"].Value.ToString();
                cbNuevo.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbNuevo"].Value.ToString();
                cbModificar.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbModificar"].Value.ToString();
                cbGuardar.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbGuardar"].Value.ToString();
                cbRD.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbRD"].Value.ToString();
                cbManifiesto.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbManifiesto"].Value.ToString();
                cbEsp.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbEsp"].Value.ToString();
                cbfecConta.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbfecConta"].Value.ToString();
                cbfecEnt.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbfecEnt"].Value.ToString();
                cbfecVen.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbfecVen"].Value.ToString();
                cbCC.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbCC"].Value.ToString();
                cblpD.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbLP"].Value.ToString();
                cbAsesorAsig.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbAsesorAsig"].Value.ToString();

                // The CL combos hold per-column settings such as "SI"/"NO" or "Visible y
                // Editable", in whatever text the column stores.
                CLReferencia.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString();
                CLdescripcion.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLdescripcion"].Value.ToString();
                CLBodegaEntrada.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value.ToString();
                CLBodMovimiento.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString();
                CLCantidad.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLCantidad"].Value.ToString();
                CLListasPrecio.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value.ToString();
                CLprecioUnisin.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value.ToString();
                CLprecioUniscon.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value.ToString();
                CLtotalSin.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLtotalSin"].Value.ToString();
                CLtotalCon.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLtotalCon"].Value.ToString();
                CLImpuestos.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLImpuestos"].Value.ToString();
                CLretenciones.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLretenciones"].Value.ToString();
                CLclaseContable.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLclaseContable"].Value.ToString();
                ClTipoClase.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["ClTipoClase"].Value.ToString();
                CLStockAlmacen.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLStockAlmacen"].Value.ToString();
                CLStockTotal.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLStockTotal"].Value.ToString();
                CLComBodega.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLComBodega"].Value.ToString();
                CLComTotal.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLComTotal"].Value.ToString();
                CLDisponibleBodega.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLDisponibleBodega"].Value.ToString();
                CLDisponibleTotal.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLDisponibleTotal"].Value.ToString();
                CLPrecioCostoAVG.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLPrecioCostoAVG"].Value.ToString();
                CLTotalCostoAVG.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLTotalCostoAVG"].Value.ToString();
                CLPrecioCostoLAST.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLPrecioCostoLAST"].Value.ToString();
                CLSUMCostoLAST.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLSUMCostoLAST"].Value.ToString();
                CLPuntos.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLPuntos"].Value.ToString();
                CLTotalPuntos.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLTotalPuntos"].Value.ToString();
                CLComision.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLComision"].Value.ToString();
                CLPeso.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLPeso"].Value.ToString();
                CLpesoTotal.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLpesoTotal"].Value.ToString();
                CLDimensiones.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLDimensiones"].Value.ToString();
                CLCajas.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLCajas"].Value.ToString();
                CLEmbalaje.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLEmbalaje"].Value.ToString();
                CLLotesAlmacenamiento.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLLotesAlmacenamiento"].Value.ToString();
                CLMedidasTotal.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLMedidasTotal"].Value.ToString();
                CLinfoCabecera.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLinfoCabecera"].Value.ToString();
                CLinfoCuerpo.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLinfoCuerpo"].Value.ToString();
                CLEncabezadoImp.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLEncabezadoImp"].Value.ToString();
                CLCuerpoImp.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLCuerpoImp"].Value.ToString();
                CLEncabezadoRet.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLEncabezadoRet"].Value.ToString();
                CLCuerpoRet.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLCuerpoRet"].Value.ToString();
                CLValorImpuesto.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value.ToString();
                CLvalorRete.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLvalorRete"].Value.ToString();
                CLimpleImp.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLimpleImp"].Value.ToString();
                CLimpleRet.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLimpleRet"].Value.ToString();
                cargarConsecutivoSistemas();
                CLComProceso.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLComProceso"].Value.ToString();
                CLValores_P.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CLValores_P"].Value.ToString();

              // The loops below read these same cells from the grid again for each item.
              string Vip_cc = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["VP_CentrosCosto"].Value.ToString();
              string Vip_alm= DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["VP_Almacenes"].Value.ToString();
              string Cip_NS = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CP_Consecutivos"].Value.ToString();
              string Vip_lp = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["VP_ListasPrecio"].Value.ToString();
              string Vip_cu = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["VP_CamposUsuarios"].Value.ToString();


                for (int i = 0; i < CHL_cc.Items.Count; i++) // Recorre los items que tienen las lista check box 
                {
                    // Removes the display suffixes before the comparison, so an item shown as
                    // "Centro A->CAJA" is looked for as "Centro A" in VP_CentrosCosto.
                    AL = CHL_cc.Items[i].ToString().Replace("->TODOS","").Replace("->CAJA", "").Replace("->MK", "").Replace("->DESABILITADO", "");
                    string Vip_cc2 = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["VP_CentrosCosto"].Value.ToString();
                    // The stored value joins the saved names with '|', and an item is checked only
                    // when its text is one whole element of it, not part of a longer name.
                    if (Vip_cc2.Split('|').Contains(AL))
                        CHL_cc.SetItemChecked(i, true);
                    else
                        CHL_cc.SetItemChecked(i, false);
                }

                // Warehouses use the same whole-element test against VP_Almacenes. No suffixes are
                // stripped here, so each item's text is looked for exactly as it is shown.
                for (int i = 0; i < CHL_alm.Items.Count; i++) // Recorre los items que tienen las lista check box 
                {
                     CC = CHL_alm.Items[i].ToString();
                    string Vip_alm2 = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["VP_Almacenes"].Value.ToString();
                    // An empty cell splits into a single empty element, so every item with
                    // non-empty text ends up unchecked.
                    if (Vip_alm2.Split('|').Contains(CC))
                        CHL_alm.SetItemChecked(i, true);
                    else
                        CHL_alm.SetItemChecked(i, false);
                }

                // Numbering series are matched against the elements of CP_Consecutivos, so an
                // item is checked when its text is one of them.
                for (int i = 0; i < CHL_NS.Items.Count; i++) // Recorre los items que tienen las lista check box 
                {
                     LP = CHL_NS.Items[i].ToString();
                    string Cip_NS2 = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["CP_Consecutivos"].Value.ToString();
                    if (Cip_NS2.Split('|').Contains(LP))
                        CHL_NS.SetItemChecked(i, true);
                    else
                        CHL_NS.SetItemChecked(i, false);
                }

                // Price lists are matched against the elements of VP_ListasPrecio, so an item is
                // checked when its text is one of them.
                for (int i = 0; i < CHL_lp.Items.Count; i++) // Recorre los items que tienen las lista check box 
                {
                     NS = CHL_lp.Items[i].ToString();
                    string Vip_lp2 = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["VP_ListasPrecio"].Value.ToString();
                    if (Vip_lp2.Split('|').Contains(NS))
                        CHL_lp.SetItemChecked(i, true);
                    else
                        CHL_lp.SetItemChecked(i, false);
                }

                // Custom fields are matched against the elements of VP_CamposUsuarios, so an item
                // is checked when its text is one of them.
                for (int i = 0; i < CHL_cu.Items.Count; i++) // Recorre los items que tienen las lista check box 
                {
                     Campo = CHL_cu.Items[i].ToString();
                    string Vip_cu2 = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["VP_CamposUsuarios"].Value.ToString();
                    if (Vip_cu2.Split('|').Contains(Campo))
                        CHL_cu.SetItemChecked(i, true);
                    else
                        CHL_cu.SetItemChecked(i, false);
                }


                // The point-of-sale option combos are filled the same way, from columns named like
                // the controls.
                cbEsc.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbEsc"].Value.ToString();
                cbCtrE.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbCtrE"].Value.ToString();
                cbSprm.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbSprm"].Value.ToString();
                cbCloseCerrar.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbCloseCerrar"].Value.ToString();
                cbDimp.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbDimp"].Value.ToString();
                cbModoBuscar.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbModoBuscar"].Value.ToString();
                cbAbrirCajon.Text = DGhistorial.Rows[DGhistorial.CurrentCell.RowIndex].Cells["cbAbrirCajon"].Value.ToString();

                 // Returns to the first tab and leaves the form ready to edit or save the loaded
                 // record, with Nuevo disabled until the form is cancelled.
                 tabControl1.SelectedIndex = 0;
                BtNuevo.Enabled = false;
                BtModificar.Enabled = true;
                BtGuardar.Enabled = true;
            }
        }

        /// <summary>
        /// While cbModificar reads "NO", cbGuardar is forced to "No Definido" and locked. Any other
        /// value only unlocks it and keeps its current text.
        /// </summary>
        private void cbsnInvemtarios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbModificar.Text== "NO")
            {
                cbGuardar.Text = "No Definido";
                cbGuardar.Enabled = false;
            }
            else
            {
                cbGuardar.Enabled = true;
            }
        }

        /// <summary>
        /// While cbRD reads "NO", cbManifiesto is forced to "No Definido" and locked. Any other
        /// value unlocks it.
        /// </summary>
        private void cbsncartera_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRD.Text == "NO")
            {
                cbManifiesto.Text = "No Definido";
                cbManifiesto.Enabled = false;
            }
            else
            {
                cbManifiesto.Enabled = true;
            }
        }

        /// <summary>
        /// While cbEsp reads "NO", cbCC is forced to "No Definido" and locked. Any other value
        /// unlocks it.
        /// </summary>
        private void cbsncontabilidad_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbEsp.Text == "NO")
            {
                cbCC.Text = "No Definido";
                cbCC.Enabled = false;
            }
            else
            {
                cbCC.Enabled = true;
            }
        }

        private void cbsnComportamiento_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbAsesorAsig.Text == "NO")
            {
            }
            else
            {
            }
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
         
        }

        /// <summary>
        /// Loads the row and then locks the editors, so a record is only viewed until
        /// BtModificar_Click_1 unlocks it. The tab reset here also covers an empty grid, where
        /// CARGARDATOS returns without touching the tab.
        /// </summary>
        private void dataGridView2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CARGARDATOS();
            deshabilitarcontroles();
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Locks the editors and clears bm1, so a later save will not run the update branch of
        /// BtGuardar_Click_1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            deshabilitarcontroles();
            bm1 = false;
        }

        /// <summary>
        /// Toggles every user entry at once. bt3 remembers the last bulk action, and the caption
        /// shows the next one. With an empty list neither bt3 nor the caption changes.
        /// </summary>
        private void btau_Click(object sender, EventArgs e)
        {
            if (CHLAU.Items.Count > 0)
            {
                if (!bt3)
                {
                    for (int i = 0; i < CHLAU.Items.Count; i++)
                    {
                        CHLAU.SetItemChecked(i, true);
                    }
                    bt3 = true;
                    btau.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int i = 0; i < CHLAU.Items.Count; i++)
                    {
                        CHLAU.SetItemChecked(i, false);
                    }
                    bt3 = false;
                    btau.Text = "Marcar Todos";
                }
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // parte para cancelar
            eventocancelar();

        }
        /// <summary>
        /// Puts the form back into its idle state. Only Nuevo stays enabled, the bulk permission
        /// buttons are disabled, the editors are locked and the fields and user checks are cleared.
        /// BtGuardar_Click_1 calls this after every successful save.
        /// </summary>
        private void eventocancelar()
        {
            BtNuevo.Enabled = true;
            BtModificar.Enabled = false;
            BtGuardar.Enabled = false;
            BtActivar.Enabled = false;
            btMc1.Enabled = false; btMc2.Enabled = false; btMd2.Enabled = false; btMd1.Enabled = false; btMd5.Enabled = false;
            btau.Enabled = false;
            deshabilitarcontroles();
            // "ID" is the sentinel for "no record loaded", and BtNuevo_Click and
            // BtModificar_Click_1 test for it.
            txNumInterno.Text = "ID";

            progressBar1.Value = 0;
            cbFormulario.Text = "No Definido";
            txNumInterno.Text = "ID";
            BorrarFormulario();
            // Unchecks all users so that the next new record starts with no user selected.
            for (int i = 0; i < CHLAU.Items.Count; i++)
            {
                CHLAU.SetItemChecked(i, false);
            }

        }

        /// <summary>
        /// Switches every permission section at once. bt2 holds the global state. md1 to md5 are
        /// set to the same value, so each section button's next click does the opposite of what
        /// this click did, and all captions are changed to match.
        /// </summary>
        private void BtActivar_Click(object sender, EventArgs e)
        {
            if (!bt2)
            {
                ActivarFormnulario();
                bt2 = true;
                // Each flag belongs to one button: md1 to btMc1, md2 to btMc2, md3 to btMd2, md4
                // to btMd1 and md5 to btMd5.
                md1 = true; md2 = true; md3 = true; md4 = true; md5 = true;
                BtActivar.Text = "Quitar Todos los Permisos";
                btMc1.Text = "Quitar Todos los Permisos";
                btMc2.Text = "Quitar Todos los Permisos";
                btMd2.Text = "Quitar Todos los Permisos";
                btMd1.Text = "Quitar Todos los Permisos";
                btMd5.Text = "Quitar Todos los Permisos";
            }
            else
            {
                BorrarFormulario();
                bt2 = false;
                md1 = false; md2 = false; md3 = false; md4 = false; md5 = false;
                BtActivar.Text = "Todos los Permisos";
                btMc1.Text = "Todos los Permisos";
                btMc2.Text = "Todos los Permisos";
                btMd2.Text = "Todos los Permisos";
                btMd1.Text = "Todos los Permisos";
                btMd5.Text = "Todos los Permisos";
            }
        }
        /// <summary>
        /// Rebuilds the WHERE clause from the two toolbar combos and rebinds the grid and its
        /// navigator to the new result.
        /// </summary>
        private void actualizarhistorial()
        {
            string form = "";
            string usu = "";
            // Strips the module suffix shown in the combo, so "Factura-Ventas" becomes "Factura"
            // and is compared with the Nombre column.
            Formulariobuiscar_actu = tscbform.Text.Replace("-Ventas", "").Replace("-Compras", "").Replace("-CRM", "").Replace("-Contabilidad", "").Replace("-Informes", "").Replace("-Caja", "").Replace("-Inventarios", "").Replace("-Gestion", "");

            if (tscbUser.Text == "TODOS")
            {
                // LIKE '%%' matches any non-null USUARIO. Under SQL rules, rows where the column
                // is NULL are still left out.
                usu = " USUARIO like '%%'";
            }
            else
            {
                // The selected text is escaped before it is placed inside the quoted literal.
                usu = " USUARIO = '" + MySqlHelper.EscapeString(tscbUser.Text) + "'";
            }

            if (tscbform.Text == "TODOS")
            {
                form = " Nombre like '%%'";
            }
            else
            {
                form = " Nombre = '" + MySqlHelper.EscapeString(Formulariobuiscar_actu) + "' ";
            }

            string consulta = " select *  from modulospermisos  where " + form + " AND " + usu + "  ";
            DataTable tablaH = new DataTable();
            tablaH = dbConnect.Select(consulta);
            // Binding the grid and the navigator to the same BindingSource keeps their positions
            // in step.
            BShistorial.DataSource = tablaH;
            DGhistorial.DataSource = BShistorial;
            BNhistorial.BindingSource = BShistorial;
        }
        private void btActualizar_Click(object sender, EventArgs e)
        {
            actualizarhistorial();
        }

        /// <summary>
        /// Starts a new record. bn1 true with bm1 false is the combination BtGuardar_Click_1 takes
        /// as an insert.
        /// </summary>
        private void BtNuevo_Click(object sender, EventArgs e)
        {
            // When no record is loaded the form is cleared and unlocked right away. Otherwise the
            // user must first confirm losing the loaded data.
            if (txNumInterno.Text == "ID")
            {
                bn1 = true;
                bm1 = false;
                habilitarcontroles();
                BorrarFormulario();
                BtNuevo.Text = "(NUEVO)";
                BtModificar.Text = "Modificar";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = false;
                BtGuardar.Enabled = true;


                BtActivar.Enabled = true;
                btau.Enabled = true;
                btMc1.Enabled = true; btMc2.Enabled = true; btMd2.Enabled = true; btMd1.Enabled = true; btMd5.Enabled = true; 
            }
            else
            {
                // OK discards the loaded record and sets the same new-record flags and button
                // states as the branch above.
                if (MessageBox.Show("Tiene Datos en el Formulario; al Crear un nuevo elemento Se Perderan los Datos", "Aviso...", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    bn1 = true; bm1 = false;
                    deshabilitarcontroles();
                    BorrarFormulario();
                    BtNuevo.Text = "(NUEVO)";
                    BtModificar.Text = "Modificar";
                    BtNuevo.Enabled = false;
                    BtModificar.Enabled = false;
                    BtGuardar.Enabled = true;

                    BtActivar.Enabled = true;
                    btau.Enabled = true;
                    btMc1.Enabled = true; btMc2.Enabled = true; btMd2.Enabled = true; btMd1.Enabled = true; btMd5.Enabled = true; 
                }
                else
                {
                    // On cancel both flags are cleared and Guardar is disabled, so no save can
                    // happen until Nuevo or Modificar is pressed again.
                    bm1 = false;
                    bn1 = false;
                    BtNuevo.Text = "Nuevo";
                    BtModificar.Text = "Modificar";
                    BtGuardar.Enabled = false;
                    BtNuevo.Enabled = true; BtModificar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Enters edit mode only when a record has been loaded. With the "ID" placeholder still
        /// present the click does nothing.
        /// </summary>
        private void BtModificar_Click_1(object sender, EventArgs e)
        {
            // modificar
            if (txNumInterno.Text != "ID")
            {
                // bn1 false with bm1 true is the combination BtGuardar_Click_1 takes as an update
                // of the loaded record.
                bn1 = false; bm1 = true;
               
                BtActivar.Enabled = true;
                btMc1.Enabled = true; btMc2.Enabled = true; btMd2.Enabled = true; btMd1.Enabled = true; btMd5.Enabled = true;
                btau.Enabled = true;
                 habilitarcontroles();
            }


        }

        /// <summary>
        /// Toggles the first group of action combos. md1 records which of the two states it was
        /// last set to.
        /// </summary>
        private void btMc1_Click(object sender, EventArgs e)
        {
            if (!md1)
            {
                ActivarFormMc1();
                md1 = true;
                btMc1.Text = "Quitar Todos los Permisos";
            }
            else
            {
                BorrarForMc1();
                md1 = false;
                btMc1.Text = "Todos los Permisos";
            }
        }
        /// <summary>
        /// Grants every point-of-sale option by setting its combo to "SI". BorrarActivarPOS sets
        /// the same seven combos back to "NO".
        /// </summary>
        private void ActivarPOS()
        {
            cbEsc.Text = "SI";
            cbCtrE.Text = "SI"; cbSprm.Text = "SI"; cbCloseCerrar.Text = "SI"; cbDimp.Text = "SI";
            cbModoBuscar.Text = "SI"; cbAbrirCajon.Text = "SI";
        }
        private void BorrarActivarPOS()
        {
            cbEsc.Text = "NO";
            cbCtrE.Text = "NO"; cbSprm.Text = "NO"; cbCloseCerrar.Text = "NO"; cbDimp.Text = "NO";
            cbModoBuscar.Text = "NO"; cbAbrirCajon.Text = "NO";
        }
        /// <summary>
        /// Denies the first group of action permissions, from cbActivo through cbEsp. The date,
        /// cost centre, advisor and price list combos belong to the second group.
        /// </summary>
        private void BorrarForMc1()
        {
            cbActivo.Text = "NO";
            cbAnular.Text = "NO"; cbNuevo.Text = "NO"; cbModificar.Text = "NO"; cbGuardar.Text = "NO";
            cbRD.Text = "NO"; cbManifiesto.Text = "NO";
            cbEsp.Text = "NO";

        }
        private void ActivarFormMc1()
        {
            cbActivo.Text = "SI";
            cbAnular.Text = "SI"; cbNuevo.Text = "SI"; cbModificar.Text = "SI"; cbGuardar.Text = "SI";
            cbRD.Text = "SI"; cbManifiesto.Text = "SI";
            cbEsp.Text = "SI";
        }

        /// <summary>
        /// Toggles the second group of combos. md2 records its last state.
        /// </summary>
        private void btMc2_Click(object sender, EventArgs e)
        {
            if (!md2)
            {
                ActivarFormMc2();
                md2 = true;
                btMc2.Text = "Quitar Todos los Permisos";
            }
            else
            {
                BorrarForMc2();
                md2 = false;
                btMc2.Text = "Todos los Permisos";
            }
        }

        /// <summary>
        /// Denies the date, cost centre, advisor and price list options by setting each to "NO".
        /// </summary>
        private void BorrarForMc2()
        {
            cbfecConta.Text = "NO"; cbfecEnt.Text = "NO"; cbfecVen.Text = "NO";
            cbCC.Text = "NO";
            cbAsesorAsig.Text = "NO"; cblpD.Text = "NO";

        }
        private void ActivarFormMc2()
        {
            cbfecConta.Text = "SI"; cbfecEnt.Text = "SI"; cbfecVen.Text = "SI";
            cbCC.Text = "SI";
            cbAsesorAsig.Text = "SI"; cblpD.Text = "SI";

        }

        /// <summary>
        /// Toggles the first group of CL column combos. This button uses md3.
        /// </summary>
        private void btMd2_Click(object sender, EventArgs e)
        {
            if (!md3)
            {
                ActivarFormMd2();
                md3 = true;
                btMd2.Text = "Quitar Todos los Permisos";
            }
            else
            {
                BorrarForMd2();
                md3 = false;
                btMd2.Text = "Todos los Permisos";
            }
        }

        /// <summary>
        /// Resets these columns to "Visible y No editable", except CLdescripcion, which takes "NO".
        /// ActivarFormMd2 uses "Visible y Editable" and "SI" for the same controls.
        /// </summary>
        private void BorrarForMd2()
        {
            CLReferencia.Text = "Visible y No editable"; CLdescripcion.Text = "NO"; CLBodegaEntrada.Text = "Visible y No editable"; CLCantidad.Text = "Visible y No editable";
            CLListasPrecio.Text = "Visible y No editable"; CLprecioUnisin.Text = "Visible y No editable";
        }
        private void ActivarFormMd2()
        {
            CLReferencia.Text = "Visible y Editable"; CLdescripcion.Text = "SI"; CLBodegaEntrada.Text = "Visible y Editable"; CLCantidad.Text = "Visible y Editable";
            CLListasPrecio.Text = "Visible y Editable"; CLprecioUnisin.Text = "Visible y Editable";
        }

        /// <summary>
        /// Toggles the larger group of CL column combos. This button uses md4.
        /// </summary>
        private void btMd1_Click(object sender, EventArgs e)
        {
            if (!md4)
            {
                ActivarForMd1();
                md4 = true;
                btMd1.Text = "Quitar Todos los Permisos";
            }
            else
            {
                BorrarForMd1();
                md4 = false;
                btMd1.Text = "Todos los Permisos";
            }
        }

        /// <summary>
        /// Grants every column in the second CL group. CLValores_P and the columns handled by the
        /// Md2 pair are not touched here.
        /// </summary>
        private void ActivarForMd1()
        {
            CLprecioUniscon.Text = "SI"; CLBodMovimiento.Text = "SI"; CLtotalSin.Text = "SI"; CLtotalCon.Text = "SI";
            CLImpuestos.Text = "SI"; CLretenciones.Text = "SI"; CLclaseContable.Text = "SI"; ClTipoClase.Text = "SI";
            CLStockAlmacen.Text = "SI"; CLStockTotal.Text = "SI"; CLComBodega.Text = "SI"; CLComTotal.Text = "SI";
            CLDisponibleBodega.Text = "SI"; CLDisponibleTotal.Text = "SI"; CLPrecioCostoAVG.Text = "SI"; CLTotalCostoAVG.Text = "SI";
            CLPrecioCostoLAST.Text = "SI"; CLSUMCostoLAST.Text = "SI"; CLPuntos.Text = "SI"; CLTotalPuntos.Text = "SI";
            CLComision.Text = "SI"; CLPeso.Text = "SI"; CLpesoTotal.Text = "SI"; CLDimensiones.Text = "SI"; CLCajas.Text = "SI"; CLEmbalaje.Text = "SI";
            CLLotesAlmacenamiento.Text = "SI"; CLMedidasTotal.Text = "SI"; CLinfoCabecera.Text = "SI"; CLinfoCuerpo.Text = "SI";
            CLEncabezadoImp.Text = "SI"; CLCuerpoImp.Text = "SI"; CLEncabezadoRet.Text = "SI"; CLCuerpoRet.Text = "SI"; CLimpleRet.Text = "SI";
            CLValorImpuesto.Text = "SI"; CLvalorRete.Text = "SI"; CLimpleImp.Text = "SI";
            ClTipoClase.Text = "SI";
            CLComProceso.Text = "SI";
        }
        /// <summary>
        /// Denies the second CL group by setting each combo to "NO".
        /// </summary>
        private void BorrarForMd1()
        {
            CLprecioUniscon.Text = "NO"; CLBodMovimiento.Text = "NO"; CLtotalSin.Text = "NO"; CLtotalCon.Text = "NO";
            CLImpuestos.Text = "NO"; CLretenciones.Text = "NO"; CLclaseContable.Text = "NO"; ClTipoClase.Text = "NO";
            CLStockAlmacen.Text = "NO"; CLStockTotal.Text = "NO"; CLComBodega.Text = "NO"; CLComTotal.Text = "NO";
            CLDisponibleBodega.Text = "NO"; CLDisponibleTotal.Text = "NO"; CLPrecioCostoAVG.Text = "NO"; CLTotalCostoAVG.Text = "NO";
            CLPrecioCostoLAST.Text = "NO"; CLSUMCostoLAST.Text = "NO"; CLPuntos.Text = "NO"; CLTotalPuntos.Text = "NO";
            CLComision.Text = "NO"; CLPeso.Text = "NO"; CLpesoTotal.Text = "NO"; CLDimensiones.Text = "NO"; CLCajas.Text = "NO"; CLEmbalaje.Text = "NO";
            CLLotesAlmacenamiento.Text = "NO"; CLMedidasTotal.Text = "NO"; CLinfoCabecera.Text = "NO"; CLinfoCuerpo.Text = "NO";
            CLEncabezadoImp.Text = "NO"; CLCuerpoImp.Text = "NO"; CLEncabezadoRet.Text = "NO"; CLCuerpoRet.Text = "NO"; CLimpleRet.Text = "NO";
            CLValorImpuesto.Text = "NO"; CLvalorRete.Text = "NO"; CLimpleImp.Text = "NO";
            ClTipoClase.Text = "NO";
            // CLComProceso uses "No Visible" as its denied value, not "NO".
            CLComProceso.Text = "No Visible";
        }

        /// <summary>
        /// Saves the form only when VerificarUsuarios passes and a module is chosen. The bn1/bm1
        /// pair then picks an insert or an update. If both flags are false or both are true,
        /// nothing is written and no message is shown.
        /// </summary>
        private void BtGuardar_Click_1(object sender, EventArgs e)
        {
            if (VerificarUsuarios())
            {
                // "No Definido" is the text eventocancelar leaves in cbFormulario, so this check
                // rejects a form that was never filled in. The single & evaluates both
                // comparisons, which has no side effect here.
                if (cbFormulario.Text != "No Definido" & cbFormulario.Text != "")
                {
                    // llenar_parametros runs before the write, so the insert gets the current
                    // editor values.
                    if (bn1 == true && bm1 == false)
                    {
                        llenar_parametros();
                        insertarTabla();
                        // The flags are cleared before the second test, so an insert is never
                        // followed by an update in the same click.
                        bn1 = false;
                        bm1 = false;
                        // Resets the form first and then reloads the grid, so the inserted row
                        // appears with the current toolbar filter applied.
                        eventocancelar();
                        actualizarhistorial();
                    }

                    // The update path follows the same order: parameters are built from the
                    // editors, the loaded record is modified, then the form is reset and the grid
                    // reloaded.
                    if (bn1 == false && bm1 == true)
                    {
                        llenar_parametros();
                       
                        ModificarTabla();
                        bn1 = false;
                        bm1 = false;
                        eventocancelar();
                        actualizarhistorial();
                    }
                }
                else
                {
                    MessageBox.Show("Debe Escojer El formulario .?");
                }
            }
            else
            {
                MessageBox.Show("Debe Escojer Algun usuario. ? ");
            }



        }
    }
}
