/*
 * Loads, validates and searches records of the RIG retention and tax form. RIG rows come back from
 * dbConnect.Select as a DataTable, and bindingSource1 shares that table between dataGHisto and
 * BinNavHist. The loaders copy a chosen grid row into the edit controls, then rebuild the
 * Afectacion and Base a aplicar lists from the Para_Terceros and Para_Articulos flags. The flags
 * bn1 and bm1 mark create and modify mode, and they gate the consecutive-number button, the cancel
 * prompt and the window title. infogenralvalidado highlights missing fields and sets generalmess,
 * and llamarPUC opens F_PUC so an account code can be picked for the four account boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class RIG : Form
    {// OPCIONES adicionales del SISTEMA
        //
        #region CARGAR DATOS AL TABLE
        private void cargardatos_nuevo()
        {
            // NuevaVentana picks the lookup key. When false, the row is found by matching
            // CODIGO_RETENCION against the code in txTipoTercero; when true, by matching ID
            // against ID_buscar. Both branches copy the same columns. Neither loop stops at the
            // first hit, so if several rows match, the controls keep the values of the last one;
            // if none matches, the form is left as it was.
            if (!NuevaVentana)
            {
                foreach (DataGridViewRow row in dataGHisto.Rows)
                {
                    // The comparison is exact, case-sensitive string equality on the cell's text,
                    // so only rows already loaded into the grid by cargarTabla or buscarboton can
                    // be found.
                    if (row.Cells["CODIGO_RETENCION"].Value.ToString() == txTipoTercero.Text)
                    {
                        // dataGHisto.Rows[row.Index] is the same row as row. Every column name
                        // read here must exist in the bound DataTable, because the cells are
                        // looked up by name.
                        txNumInterno.Text = dataGHisto.Rows[row.Index].Cells["ID"].Value.ToString();
                        cbTipoLista.Text = dataGHisto.Rows[row.Index].Cells["TIPO_CODIGO"].Value.ToString();
                        txTipoTercero.Text = dataGHisto.Rows[row.Index].Cells["CODIGO_RETENCION"].Value.ToString();
                        // rdact and rdsino are held in fields instead of going straight to
                        // controls, so that each radio pair and its mirror textbox can be set
                        // together further down.
                        rdact = dataGHisto.Rows[row.Index].Cells["ESTADO_ACTIVO"].Value.ToString();
                        txNombre.Text = dataGHisto.Rows[row.Index].Cells["DESCRIPCION"].Value.ToString();
                        txNumRef.Text = dataGHisto.Rows[row.Index].Cells["NUMERO_INTERNO"].Value.ToString();
                        DtFeCont_desde.Text = dataGHisto.Rows[row.Index].Cells["VALIDO_DESDE"].Value.ToString();
                        DtFecCont_hasta.Text = dataGHisto.Rows[row.Index].Cells["VALIDO_HASTA"].Value.ToString();
                        txTasa.Text = dataGHisto.Rows[row.Index].Cells["TASA"].Value.ToString();
                        txPorcen.Text = dataGHisto.Rows[row.Index].Cells["PORCENTAJE_BASE"].Value.ToString();
                        cbImplementacion.Text = dataGHisto.Rows[row.Index].Cells["CASILLA_IMPLEMENTA"].Value.ToString();
                        txBaseMinima.Text = dataGHisto.Rows[row.Index].Cells["BASE_MINIMA"].Value.ToString();
                        rdsino = dataGHisto.Rows[row.Index].Cells["BASE_MIN_SUMDOC"].Value.ToString();
                        txC_Local.Text = dataGHisto.Rows[row.Index].Cells["FISCAL"].Value.ToString();
                        txC_Local_c.Text = dataGHisto.Rows[row.Index].Cells["FISCAL_C"].Value.ToString();
                        txC_niff.Text = dataGHisto.Rows[row.Index].Cells["NIFF"].Value.ToString();
                        txC_niff_c.Text = dataGHisto.Rows[row.Index].Cells["NIFF_C"].Value.ToString();
                        // para_Terceros and para_Articulos are the same fields the checkbox
                        // handlers write, so after loading they reflect the stored row rather than
                        // the last click.
                        para_Terceros = dataGHisto.Rows[row.Index].Cells["Para_Terceros"].Value.ToString();
                        para_Articulos = dataGHisto.Rows[row.Index].Cells["Para_Articulos"].Value.ToString();

                        // Any value other than the exact text Activo, including an empty cell, is
                        // shown as Inactivo. Both radios and txEstadoDocu are set together so the
                        // three always agree.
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

                        // Same rule for the base-minimum flag: only the exact text SI selects
                        // RDSI, and anything else, blank included, becomes NO.
                        if (rdsino == "SI")
                        {
                            txSumDoc.Text = "SI";
                            RDSI.Checked = true;
                            RDNO.Checked = false;
                        }
                        else
                        {
                            txSumDoc.Text = "NO";
                            RDSI.Checked = false;
                            RDNO.Checked = true;
                        }

                        // For a Terceros row, the Articulos box is unchecked and both dropdowns
                        // are rebuilt with the Terceros choices, each list ending in No Definido
                        // and starting on it. cbCodigoAplicar is enabled.
                        if (para_Terceros == "SI")
                        {
                            cbTerceros.Checked = true;
                            cbArticulos.Checked = false;
                            cbAfectacion.Items.Clear();
                            cbAfectacion.Items.Add("Ventas");
                            cbAfectacion.Items.Add("Compras");
                            cbAfectacion.Items.Add("Productos");
                            cbAfectacion.Items.Add("Pago");
                            cbAfectacion.Items.Add("No Definido");
                            cbAfectacion.Text = "No Definido";
                            cbBaseAplicar.Items.Clear();
                            cbBaseAplicar.Items.Add("SubTotal");
                            cbBaseAplicar.Items.Add("Auto-Retenciones");
                            cbBaseAplicar.Items.Add("Retenciones");
                            cbBaseAplicar.Items.Add("Impuestos");
                            cbBaseAplicar.Items.Add("No Definido");
                            cbBaseAplicar.Text = "No Definido";
                            cbCodigoAplicar.Text = "No Definido";
                            cbCodigoAplicar.Enabled = true;
                        }
                        else
                        {
                            cbTerceros.Checked = false;
                        }

                        // This check runs after the Terceros block. A row with both flags at SI
                        // therefore ends up with the Articulos lists, with only Articulos checked
                        // and cbCodigoAplicar disabled.
                        if (para_Articulos == "SI")
                        {
                            cbArticulos.Checked = true;
                            cbTerceros.Checked = false;
                            cbAfectacion.Items.Clear();
                            cbAfectacion.Items.Add("Articulos");
                            cbAfectacion.Items.Add("No Definido");
                            cbAfectacion.Text = "No Definido";
                            cbBaseAplicar.Items.Clear();
                            cbBaseAplicar.Items.Add("Precio Unitario");
                            cbBaseAplicar.Items.Add("No Definido");
                            cbBaseAplicar.Text = "No Definido";
                            cbCodigoAplicar.Text = "No Definido";
                            cbCodigoAplicar.Enabled = false;
                        }
                        else
                        {
                            cbArticulos.Checked = false;
                        }

                        // The stored AFECTACION, BASE_A_APLICAR and CODIGO_APLICAR values are
                        // applied only after the lists are rebuilt. Setting them earlier would let
                        // Items.Clear and the No Definido defaults above overwrite them.
                        cbAfectacion.Text = dataGHisto.Rows[row.Index].Cells["AFECTACION"].Value.ToString();
                        cbBaseAplicar.Text = dataGHisto.Rows[row.Index].Cells["BASE_A_APLICAR"].Value.ToString();
                        cbCodigoAplicar.Text = dataGHisto.Rows[row.Index].Cells["CODIGO_APLICAR"].Value.ToString();

                    }
                }
            }
            else
            {
                // ID is matched as text for equality, not as a substring. For example, ID_buscar
                // 15 matches only the row whose ID prints as 15, never 115.
                foreach (DataGridViewRow row in dataGHisto.Rows)
                {
                    if (row.Cells["ID"].Value.ToString() == ID_buscar)
                    {
                        txNumInterno.Text = dataGHisto.Rows[row.Index].Cells["ID"].Value.ToString();
                        cbTipoLista.Text = dataGHisto.Rows[row.Index].Cells["TIPO_CODIGO"].Value.ToString();
                        txTipoTercero.Text = dataGHisto.Rows[row.Index].Cells["CODIGO_RETENCION"].Value.ToString();
                        rdact = dataGHisto.Rows[row.Index].Cells["ESTADO_ACTIVO"].Value.ToString();
                        txNombre.Text = dataGHisto.Rows[row.Index].Cells["DESCRIPCION"].Value.ToString();
                        txNumRef.Text = dataGHisto.Rows[row.Index].Cells["NUMERO_INTERNO"].Value.ToString();
                        DtFeCont_desde.Text = dataGHisto.Rows[row.Index].Cells["VALIDO_DESDE"].Value.ToString();
                        DtFecCont_hasta.Text = dataGHisto.Rows[row.Index].Cells["VALIDO_HASTA"].Value.ToString();
                        txTasa.Text = dataGHisto.Rows[row.Index].Cells["TASA"].Value.ToString();
                        txPorcen.Text = dataGHisto.Rows[row.Index].Cells["PORCENTAJE_BASE"].Value.ToString();
                        cbImplementacion.Text = dataGHisto.Rows[row.Index].Cells["CASILLA_IMPLEMENTA"].Value.ToString();
                        txBaseMinima.Text = dataGHisto.Rows[row.Index].Cells["BASE_MINIMA"].Value.ToString();
                        rdsino = dataGHisto.Rows[row.Index].Cells["BASE_MIN_SUMDOC"].Value.ToString();
                        txC_Local.Text = dataGHisto.Rows[row.Index].Cells["FISCAL"].Value.ToString();
                        txC_Local_c.Text = dataGHisto.Rows[row.Index].Cells["FISCAL_C"].Value.ToString();
                        txC_niff.Text = dataGHisto.Rows[row.Index].Cells["NIFF"].Value.ToString();
                        txC_niff_c.Text = dataGHisto.Rows[row.Index].Cells["NIFF_C"].Value.ToString();
                        para_Terceros = dataGHisto.Rows[row.Index].Cells["Para_Terceros"].Value.ToString();
                        para_Articulos = dataGHisto.Rows[row.Index].Cells["Para_Articulos"].Value.ToString();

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

                        if (rdsino == "SI")
                        {
                            txSumDoc.Text = "SI";
                            RDSI.Checked = true;
                            RDNO.Checked = false;
                        }
                        else
                        {
                            txSumDoc.Text = "NO";
                            RDSI.Checked = false;
                            RDNO.Checked = true;
                        }

                        if (para_Terceros == "SI")
                        {
                            cbTerceros.Checked = true;
                            cbArticulos.Checked = false;
                            cbAfectacion.Items.Clear();
                            cbAfectacion.Items.Add("Ventas");
                            cbAfectacion.Items.Add("Compras");
                            cbAfectacion.Items.Add("Productos");
                            cbAfectacion.Items.Add("Pago");
                            cbAfectacion.Items.Add("No Definido");
                            cbAfectacion.Text = "No Definido";
                            cbBaseAplicar.Items.Clear();
                            cbBaseAplicar.Items.Add("SubTotal");
                            cbBaseAplicar.Items.Add("Auto-Retenciones");
                            cbBaseAplicar.Items.Add("Retenciones");
                            cbBaseAplicar.Items.Add("Impuestos");
                            cbBaseAplicar.Items.Add("No Definido");
                            cbBaseAplicar.Text = "No Definido";
                            cbCodigoAplicar.Text = "No Definido";
                            cbCodigoAplicar.Enabled = true;
                        }
                        else
                        {
                            cbTerceros.Checked = false;
                        }

                        if (para_Articulos == "SI")
                        {
                            cbArticulos.Checked = true;
                            cbTerceros.Checked = false;
                            cbAfectacion.Items.Clear();
                            cbAfectacion.Items.Add("Articulos");
                            cbAfectacion.Items.Add("No Definido");
                            cbAfectacion.Text = "No Definido";
                            cbBaseAplicar.Items.Clear();
                            cbBaseAplicar.Items.Add("Precio Unitario");
                            cbBaseAplicar.Items.Add("No Definido");
                            cbBaseAplicar.Text = "No Definido";
                            cbCodigoAplicar.Text = "No Definido";
                            cbCodigoAplicar.Enabled = false;
                        }
                        else
                        {
                            cbArticulos.Checked = false;
                        }

                        cbAfectacion.Text = dataGHisto.Rows[row.Index].Cells["AFECTACION"].Value.ToString();
                        cbBaseAplicar.Text = dataGHisto.Rows[row.Index].Cells["BASE_A_APLICAR"].Value.ToString();
                        cbCodigoAplicar.Text = dataGHisto.Rows[row.Index].Cells["CODIGO_APLICAR"].Value.ToString();
                    }
                }
            }
        }

        private void cargarTabla() //  GRID PRINCIPAL 
        {
            // If tsTXnum does not hold a valid integer, TryParse leaves limite at 0. The query
            // then ends in limit 0 , 0 and returns no rows.
            int limite;
            int.TryParse(tsTXnum.Text, out limite);
            // Rows are sorted descending by FC, starting at offset 0 and taking limite rows. For
            // example, tsTXnum 50 gives limit 0 , 50.
            string Consulta = " select * from RIG order by FC desc limit 0 , " + limite + " ";
            DataTable dt = new DataTable();
            dt = dbConnect.Select(Consulta);
            // Binding the grid and BinNavHist to the one bindingSource1 keeps the navigator
            // position and the grid row in step. Each call replaces the previous results with a
            // new DataTable.
            bindingSource1.DataSource = dt;
            dataGHisto.DataSource = bindingSource1;
            BinNavHist.BindingSource = bindingSource1;
        }

        /// <summary>
        /// Checks the mandatory fields of the general information area. Each missing value, meaning
        /// empty text or No Definido in a combo, turns its box or label pink, sets generalmess and
        /// shows the warning in textBox1. A second pass then restores the colour of every filled
        /// field. Only when all the conditions at the end hold is generalmess cleared and the
        /// warning erased.
        /// </summary>
        private void infogenralvalidado()
        {
            //  validacion adicionales 
            if (cbTipoLista.Text == "No Definido")
            {
                // For combo boxes the label beside the combo is coloured, not the combo itself.
                // The same RGB pink marks every failed field in this method.
                lbTipoLista.BackColor = Color.FromArgb(243, 194, 206);
                // generalmess becomes true only in these blocks and false only in the final check.
                // After the call it is therefore true exactly when at least one checked field is
                // missing.
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            //  validacion adicionales 
            if (txTipoTercero.Text == "")
            {
                txTipoTercero.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            //  validacion adicionales 
            if (txNombre.Text == "")
            {
                txNombre.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            //  validacion adicionales 
            if (txNumRef.Text == "")
            {
                txNumRef.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            //  validacion adicionales 
            if (txNumInterno.Text == "")
            {
                txNumInterno.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            //  validacion adicionales 
            if (txEstadoDocu.Text == "")
            {
                txEstadoDocu.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            if (cbImplementacion.Text == "No Definido")
            {
                lbImplementacion.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            if (cbAfectacion.Text == "No Definido")
            {
                lbAfectacion.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            if (cbBaseAplicar.Text == "No Definido")
            {
                lbBaseaplicar.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            //  validacion adicionales 
            if (txPorcen.Text == "")
            {
                txPorcen.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            //  validacion adicionales 
            if (txBaseMinima.Text == "")
            {
                txBaseMinima.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            //  validacion adicionales 
            if (txSumDoc.Text == "")
            {
                // txSumDoc and txTasa are judged by their own text but flagged through the labels
                // lbSumDoc and lbTasa.
                lbSumDoc.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            //  validacion adicionales 
            if (txTasa.Text == "")
            {
                lbTasa.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }



            //---------------------- refrescar area-  Informcion General
            if (cbTipoLista.Text != "No Definido") lbTipoLista.BackColor = Color.FromName("Control");
            // Restoring colours is a separate pass so that a field filled in since the last
            // attempt loses its highlight. txNumRef, txNumInterno and txEstadoDocu go back to
            // Gainsboro; the others go back to the system Control colour.
            if (cbImplementacion.Text != "No Definido") lbImplementacion.BackColor = Color.FromName("Control");
            if (cbAfectacion.Text != "No Definido") lbAfectacion.BackColor = Color.FromName("Control");
            if (cbBaseAplicar.Text != "No Definido") lbBaseaplicar.BackColor = Color.FromName("Control");
            if (txTipoTercero.Text != "") txTipoTercero.BackColor = Color.FromName("Control");
            if (txNombre.Text != "") txNombre.BackColor = Color.FromName("Control");
            if (txNumRef.Text != "") txNumRef.BackColor = Color.FromName("Gainsboro");
            if (txNumInterno.Text != "") txNumInterno.BackColor = Color.FromName("Gainsboro");
            if (txEstadoDocu.Text != "") txEstadoDocu.BackColor = Color.FromName("Gainsboro");
            if (txPorcen.Text != "") txPorcen.BackColor = Color.FromName("Control");
            if (txBaseMinima.Text != "") txBaseMinima.BackColor = Color.FromName("Control");
            if (txNumInterno.Text != "") txNumInterno.BackColor = Color.FromName("Gainsboro");
            if (txSumDoc.Text != "") lbSumDoc.BackColor = Color.FromName("Control");
            if (txTasa.Text != "") lbTasa.BackColor = Color.FromName("Control");


            // The single & operators evaluate every term. This condition mirrors the checks above,
            // so a field added there must be added here too. Otherwise this branch would reset
            // generalmess to false and erase the warning while that field is still missing.
            if (cbTipoLista.Text != "No Definido" & cbImplementacion.Text != "No Definido" & cbAfectacion.Text != "No Definido" & cbBaseAplicar.Text != "No Definido" & txTipoTercero.Text != "" &
               txNombre.Text != "" & txNumRef.Text != "" & txNumInterno.Text != "" & txEstadoDocu.Text != "" & txPorcen.Text != "" &
              txBaseMinima.Text != "" & txNumInterno.Text != "" & txSumDoc.Text != "" & txTasa.Text != "")
            {
                generalmess = false;
                textBox1.Text = "";
            }

        }

        // Boton de Busqueda- cambio de pagina  --
        private void button15_Click(object sender, EventArgs e)
        {
            // Index 1 is the search tab, the same index that tabControl1_SelectedIndexChanged
            // titles as Busqueda.
            tabControl1.SelectedIndex = 1;
            this.Text = "Retenciones/Impuestos/AutoRetenciones Busqueda";
        }
        #endregion

        #region CREACION DEL CONSECUTIVO DEL SISTEMA
        // consecutivo del registro, holo podra utilizarse en el boton de registror nuevo
        private void BtactConSis_Click(object sender, EventArgs e)
        {
            // Acts only in create mode: bn1 set and bm1 clear, the same pair BtCancelar_Click
            // treats as Crear. In modify mode the existing txNumRef is kept.
            if (bn1 & !bm1)
            {
                CargarConsecutivoDI();
            }
        }
        // se subdividio para que se actualizara cada vez que lo necesitemos
        private void CargarConsecutivoDI()
        {
            // txNumRef is cleared first, so if the number falls into none of the padding ranges
            // below, the box stays empty.
            txNumRef.Clear();
            int consecutivo1 = 0;
            DataTable dt = new DataTable();
            // The database computes MAX(ID) + 1 and left-pads it with zeros to nine characters.
            // For example, MAX(ID) 41 gives 42, LENGTH 2, seven zeros, and NUMREF 000000042. On an
            // empty table, ifnull turns the maximum into 0 and the result is 000000001. The
            // consecutive follows the highest ID, not the stored NUMERO_INTERNO values.
            string se1 = "(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM RIG  T2 ORDER BY T2.ID DESC LIMIT 1)";
            dt = dbConnect.Select(se1);
            if (dt.Rows.Count != 0)
            {
                string s = (string)dt.Rows[0]["NUMREF"];
                // The padded text is parsed back to an integer, so 000000042 becomes 42. The if
                // chain below pads it again in C#: 42 is below 100, so seven zeros are prepended,
                // giving 000000042 once more. A value of 1000000000 or more matches no branch and
                // leaves the box empty.
                consecutivo1 = Convert.ToInt32(s);
            }
            else consecutivo1 = 1;

            //numero generico 
            if (consecutivo1 < 10) txNumRef.Text = "00000000" + consecutivo1.ToString();
            else if (consecutivo1 < 100) txNumRef.Text = "0000000" + consecutivo1.ToString();
            else if (consecutivo1 < 1000) txNumRef.Text = "000000" + consecutivo1.ToString();
            else if (consecutivo1 < 10000) txNumRef.Text = "00000" + consecutivo1.ToString();
            else if (consecutivo1 < 100000) txNumRef.Text = "0000" + consecutivo1.ToString();
            else if (consecutivo1 < 1000000) txNumRef.Text = "000" + consecutivo1.ToString();
            else if (consecutivo1 < 10000000) txNumRef.Text = "00" + consecutivo1.ToString();
            else if (consecutivo1 < 100000000) txNumRef.Text = "0" + consecutivo1.ToString();
            else if (consecutivo1 < 1000000000) txNumRef.Text = consecutivo1.ToString();
            ///correciones extras
            txNumRef.Text.Trim();
        }
        #endregion

        #region  Eventos de txt activo/ inactivo / Sumar al Documento form
        /// <summary>
        /// Each radio writes its own caption into txEstadoDocu only when it becomes checked. The
        /// radio turning off leaves the text alone, so the box always shows the selected radio's
        /// Text.
        /// </summary>
        private void RDinactivo_CheckedChanged(object sender, EventArgs e)
        {
            if (RDinactivo.Checked)
                txEstadoDocu.Text = RDinactivo.Text;
        }

        private void RDactivo_CheckedChanged(object sender, EventArgs e)
        {
            if (RDactivo.Checked)
                txEstadoDocu.Text = RDactivo.Text;
        }
        #endregion

        #region Busqueda de informacion
        // cuando no se escriba nada en la consulta
        private void Buscar_Click(object sender, EventArgs e)
        {
            // Passes the raw search text; buscarboton escapes it and builds the query.
            buscarboton(txBusquedaSimple.Text);
        }

        private void buscarboton(string ValoaConsultar)
        {
            // The text is escaped for a MySQL string literal, and each space becomes the %
            // wildcard. A search such as iva compra becomes the pattern %iva%compra%, matching
            // those words in that order with anything between them. An empty search gives %% and
            // returns every row up to the limit.
            ValoaConsultar = MySqlHelper.EscapeString(ValoaConsultar).Replace(' ', '%');
            int limite;
            int.TryParse(tsTXnum.Text, out limite);
            // With NuevaVentana only ID is searched, as a substring, so 12 also finds 112 and 120.
            // Otherwise the pattern is tried against TIPO_CODIGO, CODIGO_RETENCION, DESCRIPCION
            // and CODIGO_APLICAR, and a match in any one column is enough. Both queries sort
            // descending by FC and use the same limite as cargarTabla, so an unparsable tsTXnum
            // yields no rows.
            string Consulta = "";
            // ventana Nueva 
            if (NuevaVentana) Consulta = " select * from RIG where ID like '%" + ValoaConsultar + "%' order by FC desc limit 0, " + limite + "  ";
            else Consulta = " select * from RIG where TIPO_CODIGO like '%" + ValoaConsultar + "%' OR CODIGO_RETENCION like '%"
                    + ValoaConsultar + "%' OR DESCRIPCION like '%" + ValoaConsultar + "%' OR  CODIGO_APLICAR like '%" + ValoaConsultar + "%' order by FC desc limit 0, " + limite + " ";
            DataTable dt = new DataTable();
            dt = dbConnect.Select(Consulta);
            bindingSource1.DataSource = dt;
            dataGHisto.DataSource = bindingSource1;
            BinNavHist.BindingSource = bindingSource1;
            // The grid has been rebound, so an earlier selection no longer applies. Clearing
            // bselected makes BtVerForm_Click show its prompt.
            bselected = false;
        }

        #endregion                                              
        #region Botones de Busqueda Avanzada de Cuenta Contable
        /// <summary>
        /// The four account buttons share llamarPUC and differ only in the target box: txC_Local,
        /// txC_Local_c, txC_niff and txC_niff_c. llamarPUC returns an empty string when the dialog
        /// is not confirmed, so cancelling blanks that box.
        /// </summary>
        private void btPuc1_Click(object sender, EventArgs e)
        {
            txC_Local.Text = llamarPUC();
        }

        private void btPuc2_Click(object sender, EventArgs e)
        {
            txC_Local_c.Text = llamarPUC();
        }

        private void btPuc3_Click(object sender, EventArgs e)
        {
            txC_niff.Text = llamarPUC();
        }

        private void btPuc4_Click(object sender, EventArgs e)
        {
            txC_niff_c.Text = llamarPUC();
        }
        /// <summary>
        /// Opens F_PUC as a modal dialog with cerrarform raised for the duration of the call. On OK
        /// it returns element 1 of the dialog's stringArray; any other result returns an empty
        /// string. The cursor shows AppStarting while the dialog is open and is set back to Default
        /// on both paths.
        /// </summary>
        private string llamarPUC()
        {
            string te1 = "";
            F_PUC f_p = new F_PUC();
            f_p.cerrarform = true;
            this.Cursor = Cursors.AppStarting;
            if (f_p.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.Default;
                // Only index 1 of stringArray is read, so F_PUC must hold at least two elements
                // there when it closes with OK.
                te1 = f_p.stringArray[1];
            }
            else
            {
                te1 = "";
            }
            f_p.cerrarform = false;
            this.Cursor = Cursors.Default;
            return te1;
        }
        #endregion 
        //   INICIO DEL PROCESO 
        #region Eventos Implemetnacion, Sumar al Documento, Para Terceros, Para Articulos, Afectacion, Base a aplicar
        // evento del sumar al documeto   
        private void RDNO_CheckedChanged(object sender, EventArgs e)
        {
            // Like the Activo and Inactivo pair, txSumDoc mirrors the caption of whichever of RDSI
            // or RDNO is checked. infogenralvalidado requires this box to be non-empty.
            if (RDNO.Checked) txSumDoc.Text = RDNO.Text;
        }

        private void RDSI_CheckedChanged(object sender, EventArgs e)
        {
            if (RDSI.Checked) txSumDoc.Text = RDSI.Text;
        }

        /// <summary>
        /// Refills cbCodigoAplicar with the CODIGO_RETENCION of every RIG row whose ESTADO_ACTIVO
        /// is exactly Activo, in query order. SubTotal and No Definido are then appended as the
        /// last two choices. The cast expects each code to come back as a string.
        /// </summary>
        private void cargarRIGcodigoaplicar()
        {
            DataTable dt = new DataTable();
            dt = dbConnect.Select(" SELECT CODIGO_RETENCION  FROM RIG where ESTADO_ACTIVO = 'Activo' ");
            cbCodigoAplicar.Items.Clear();
            string codaplicarIVA;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                codaplicarIVA = (string)dt.Rows[i]["CODIGO_RETENCION"];
                cbCodigoAplicar.Items.Add(codaplicarIVA);
            }
            cbCodigoAplicar.Items.Add("SubTotal");
            cbCodigoAplicar.Items.Add("No Definido");
        }
        #endregion 
        //   CANCELAR SI SE SALE DEL FORMULARIO -- O NO  
        #region Boton Cancelar
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // textcancel stays empty when bn1 and bm1 are both set or both clear, so the prompt
            // then names no action.
            string textcancel = "";
            if (bn1 && !bm1) textcancel = "Crear";
            if (!bn1 && bm1) textcancel = "Modificar";
            DialogResult dr = MessageBox.Show("Al cancelar este Fomrulario los cambios al " + textcancel + " se perderan, quiere cancelarlo", "Aviso de Cancelacion..", MessageBoxButtons.YesNo);
            // The form is reset only on Yes. desabilitar_n_usuario and Borrar_Formulario run, the
            // New and Modify buttons are re-enabled, and both mode flags are cleared. No leaves
            // the edit in progress untouched.
            if (dr == DialogResult.Yes)
            {
                // ajuste para cambio de usuario 1
                desabilitar_n_usuario();
                Borrar_Formulario();
                BtModificar.Enabled = true;
                BtNuevo.Enabled = true;
                bn1 = false;
                bm1 = false;
            }
        }
        #endregion 
        //   CAMBIO DE VARIABLES /  OPERACIONES DF VARIABLES    
        #region Eventos de Terceros / Articulos
        private void cbArticulos_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Articulos unchecks Terceros, so the two targets are exclusive. It limits
            // Afectacion to Articulos and Base a aplicar to Precio Unitario, resets all three
            // combos to No Definido and disables cbCodigoAplicar. Unchecking only records NO and
            // leaves the lists as they were.
            if (cbArticulos.Checked)
            {
                para_Articulos = "SI";
                cbTerceros.Checked = false;
                cbAfectacion.Items.Clear();
                cbAfectacion.Items.Add("Articulos");
                cbAfectacion.Items.Add("No Definido");
                cbAfectacion.Text = "No Definido";
                cbBaseAplicar.Items.Clear();
                cbBaseAplicar.Items.Add("Precio Unitario");
                cbBaseAplicar.Items.Add("No Definido");
                cbBaseAplicar.Text = "No Definido";
                cbCodigoAplicar.Text = "No Definido";
                cbCodigoAplicar.Enabled = false;
            }
            else
            {
                para_Articulos = "NO";
            }
        }

        private void cbTerceros_CheckedChanged(object sender, EventArgs e)
        {
            // The Terceros side offers six Afectacion choices, including Ventas-Compras, and four
            // bases, and it re-enables cbCodigoAplicar. Both handlers reset the combos to No
            // Definido, so switching type forces a new choice, which infogenralvalidado flags
            // until one is made.
            if (cbTerceros.Checked)
            {
                para_Terceros = "SI";
                cbArticulos.Checked = false;
                cbAfectacion.Items.Clear();
                cbAfectacion.Items.Add("Ventas");
                cbAfectacion.Items.Add("Ventas-Compras");
                cbAfectacion.Items.Add("Compras");
                cbAfectacion.Items.Add("Productos");
                cbAfectacion.Items.Add("Pago");
                cbAfectacion.Items.Add("No Definido");
                cbAfectacion.Text = "No Definido";
                cbBaseAplicar.Items.Clear();
                cbBaseAplicar.Items.Add("SubTotal");
                cbBaseAplicar.Items.Add("Auto-Retenciones");
                cbBaseAplicar.Items.Add("Retenciones");
                cbBaseAplicar.Items.Add("Impuestos");
                cbBaseAplicar.Items.Add("No Definido");
                cbBaseAplicar.Text = "No Definido";
                cbCodigoAplicar.Text = "No Definido";
                cbCodigoAplicar.Enabled = true;
            }
            else
            {
                para_Terceros = "NO";
            }
        }
        #endregion

        #region Carga de datos y permiso para modificar
        /// <summary>
        /// Copies the grid's current row into the edit controls for modification. It reads the same
        /// columns as cargardatos_nuevo plus COD_FACELEC. A current cell must exist, since its
        /// RowIndex picks the row.
        /// </summary>
        private void cargaramodifica()
        {
            txNumInterno.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
            cbTipoLista.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TIPO_CODIGO"].Value.ToString();
            txTipoTercero.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CODIGO_RETENCION"].Value.ToString();
            rdact = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ESTADO_ACTIVO"].Value.ToString();
            txNombre.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DESCRIPCION"].Value.ToString();
            txNumRef.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_INTERNO"].Value.ToString();
            DtFeCont_desde.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["VALIDO_DESDE"].Value.ToString();
            DtFecCont_hasta.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["VALIDO_HASTA"].Value.ToString();
            txTasa.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TASA"].Value.ToString();
            txPorcen.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["PORCENTAJE_BASE"].Value.ToString();
            cbImplementacion.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CASILLA_IMPLEMENTA"].Value.ToString();
            txBaseMinima.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["BASE_MINIMA"].Value.ToString();
            rdsino = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["BASE_MIN_SUMDOC"].Value.ToString();
            txC_Local.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["FISCAL"].Value.ToString();
            txC_Local_c.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["FISCAL_C"].Value.ToString();
            txC_niff.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NIFF"].Value.ToString();
            txC_niff_c.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NIFF_C"].Value.ToString();
            para_Terceros = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Para_Terceros"].Value.ToString();
            para_Articulos = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Para_Articulos"].Value.ToString();
            cbFacElecCodigo.Text= dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["COD_FACELEC"].Value.ToString();

            // The title uses the code just loaded into txTipoTercero, so it must come after that
            // assignment.
            this.Text = "Retenciones/Impuestos/AutoRetenciones " + txTipoTercero.Text;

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

            if (rdsino == "SI")
            {
                txSumDoc.Text = "SI";
                RDSI.Checked = true;
                RDNO.Checked = false;
            }
            else
            {
                txSumDoc.Text = "NO";
                RDSI.Checked = false;
                RDNO.Checked = true;
            }

            // Here the Terceros lists include Ventas-Compras, the same six entries that
            // cbTerceros_CheckedChanged builds.
            if (para_Terceros == "SI")
            {
                cbTerceros.Checked = true;
                cbArticulos.Checked = false;
                cbAfectacion.Items.Clear();
                cbAfectacion.Items.Add("Ventas");
                cbAfectacion.Items.Add("Ventas-Compras");
                cbAfectacion.Items.Add("Compras");
                cbAfectacion.Items.Add("Productos");
                cbAfectacion.Items.Add("Pago");
                cbAfectacion.Items.Add("No Definido");
                cbAfectacion.Text = "No Definido";
                cbBaseAplicar.Items.Clear();
                cbBaseAplicar.Items.Add("SubTotal");
                cbBaseAplicar.Items.Add("Auto-Retenciones");
                cbBaseAplicar.Items.Add("Retenciones");
                cbBaseAplicar.Items.Add("Impuestos");
                cbBaseAplicar.Items.Add("No Definido");
                cbBaseAplicar.Text = "No Definido";
                cbCodigoAplicar.Text = "No Definido";
                cbCodigoAplicar.Enabled = true;
            }
            else
            {
                cbTerceros.Checked = false;
            }

            if (para_Articulos == "SI")
            {
                cbArticulos.Checked = true;
                cbTerceros.Checked = false;
                cbAfectacion.Items.Clear();
                cbAfectacion.Items.Add("Articulos");
                cbAfectacion.Items.Add("No Definido");
                cbAfectacion.Text = "No Definido";
                cbBaseAplicar.Items.Clear();
                cbBaseAplicar.Items.Add("Precio Unitario");
                cbBaseAplicar.Items.Add("No Definido");
                cbBaseAplicar.Text = "No Definido";
                cbCodigoAplicar.Text = "No Definido";
                cbCodigoAplicar.Enabled = false;
            }
            else
            {
                cbArticulos.Checked = false;
            }

            // Stored combo values are applied last because the rebuilt lists above reset each
            // combo to No Definido.
            cbAfectacion.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["AFECTACION"].Value.ToString();
            cbBaseAplicar.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["BASE_A_APLICAR"].Value.ToString();
            cbCodigoAplicar.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CODIGO_APLICAR"].Value.ToString();
        }

        // carga de los datos de origen en el nuevo lugar  
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 is the form, and its title depends on the mode flags. Create mode shows
            // Creacion while txNumInterno still reads the literal ID, and otherwise the code.
            // Modify mode adds Modificar and the code. With both flags clear, only the code is
            // shown.
            if (tabControl1.SelectedIndex == 0)
            {
                if (bn1 && !bm1)
                {
                    if (txNumInterno.Text == "ID") this.Text = "Retenciones/Impuestos/AutoRetenciones Creacion";
                    else this.Text = "Retenciones/Impuestos/Autorretenciones " + txTipoTercero.Text;
                }
                if (!bn1 & bm1)
                {
                    this.Text = "Retenciones/Impuestos/AutoRetenciones Modificar " + txTipoTercero.Text;
                }
                if (!bn1 & !bm1)
                {
                    this.Text = "Retenciones/Impuestos/AutoRetenciones " + txTipoTercero.Text;
                }
            }
            // Tab 1 is the search tab, given the same title that button15_Click sets.
            if (tabControl1.SelectedIndex == 1)
            {
                this.Text = "Retenciones/Impuestos/AutoRetenciones Busqueda";
            }
        }
        #endregion

        #region Boton de mostrar formulario o mostrar datos
        // Ver el formulario elemento
        private void BtVerForm_Click(object sender, EventArgs e)
        {
            // When bselected is clear, the user is asked to select a row first.
            if (bselected)
            {
            }
            else MessageBox.Show("Seleccione uno para mostrar...->");
        }

        // evento de click sobre la grid
        private void dataGHisto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on an empty grid are ignored; otherwise CARGARDATOS is called.
            if (dataGHisto.RowCount != 0)
            {
                CARGARDATOS();
            }
        }

        #endregion

    }
}
