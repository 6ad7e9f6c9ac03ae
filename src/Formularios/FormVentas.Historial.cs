/*
 * Loads the saved documents of the current form into a history grid, and re-runs the per-line
 * calculations of the document being edited. cargarHistorial reads the reference filter and the
 * row limit from the toolbar, queries a table whose name is built from InfotablaDoc, binds the
 * result through one BindingSource to the grid and its navigator, and then colours annulled and
 * finalized rows. comprobar_siestallenosloscamposTODOS walks every line of DGDocumento and checks
 * which required cells are filled. For each complete line it runs a sequence of fill, tax,
 * withholding and total steps chosen by Tipo_Documento_detalle. After each line, and once when the
 * grid is empty, it re-sums the document totals.
 */
using System.Windows.Forms;
using Zalnotor.Qualenix;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Rebuilds the history grid from the database; the exact-match and partial-match branches
        /// differ only in the WHERE test on NUMERO_DE_REF.
        /// </summary>
        private void cargarHistorial()
        {
            // The reference is escaped because it is placed inside a quoted SQL literal in both
            // branches.
            string referencia = MySqlHelper.EscapeString(txNuRef.Text);
            int limite;
            // The TryParse result is ignored, so a non-numeric limit leaves limite at 0. For
            // example, "50" gives "limit 0, 50", while "abc" gives "limit 0, 0" and the grid shows
            // no rows.
            int.TryParse(tsTXnum.Text, out limite);

            // With a reference typed, only documents whose NUMERO_DE_REF equals it are listed.
            // With the box empty, the else branch uses LIKE '%%', which matches every non-null
            // reference, so it lists the latest documents of this form up to the limit.
            if (txNuRef.Text != "")
            {
                String sql = "";

                // The first column turns an empty or null AUT_COMENTARIOS into the text 'IMPRESA
                // EN PAPEL'. The table name joins InfotablaDoc[0,2] and InfotablaDoc[0,1] with an
                // underscore, and rows are limited to DOC_FORMULARIO equal to InfotablaDoc[0,0],
                // newest FC first.
                sql = "SELECT if(AUT_COMENTARIOS = '' or AUT_COMENTARIOS IS NULL, 'IMPRESA EN PAPEL',AUT_COMENTARIOS) as 'ACEPTACION DIAN',FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,FCONTABLE,FAC_PROVEE,e_s_p,"
                    + "\te_s_p_obs,manifiesto,obs_mani "
                 + "FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " "
                 + "WHERE NUMERO_DE_REF = '" + referencia + "' "
                 + "AND DOC_FORMULARIO = '" + InfotablaDoc[0, 0] + "' " +
                 " ORDER BY FC DESC limit 0, " + limite + " ";

                DataTable data = new DataTable();

                data = dbConnect.Select(sql);
                // The grid and the BindingNavigator share BSGHisto, so moving with the navigator
                // moves the current row of the grid.
                BSGHisto.DataSource = data;
                dataGHisto.DataSource = BSGHisto;
                BinNavHist.BindingSource = BSGHisto;

                // TABLA joins DOC_REFERENCIA and DOC_NOMBRE with an underscore; it stays in the
                // data source but is not shown.
                dataGHisto.Columns["TABLA"].Visible = false;


                // The acceptance column is shown only when InfotablaDoc[0,24] is "SI" and
                // InfotablaDoc[0,30] is "WebService". Both comparisons are always evaluated
                // because & is used on the two bools.
                if (InfotablaDoc[0, 24] == "SI" & InfotablaDoc[0, 30] == "WebService")
                    dataGHisto.Columns["ACEPTACION DIAN"].Visible = true;
                else
                    dataGHisto.Columns["ACEPTACION DIAN"].Visible = false;




            }
            else
            {
                String sql = "";

                // Same query as the exact-match branch, except that the reference is wrapped in %
                // wildcards for a LIKE match.
                sql = "SELECT if(AUT_COMENTARIOS = '' or AUT_COMENTARIOS IS NULL, 'IMPRESA EN PAPEL',AUT_COMENTARIOS) as 'ACEPTACION DIAN',FC,FCONTABLE,NITCC,NOMBRE,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,TOTAL,ESTADO,DOC_FORMULARIO,CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA',NUMERO_DE_REF,FCONTABLE,FAC_PROVEE,e_s_p,"
                    + "\te_s_p_obs,manifiesto,obs_mani "
                 + "FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " "
                 + "WHERE NUMERO_DE_REF like '%"+ referencia + "%' "
                 + "AND DOC_FORMULARIO = '" + InfotablaDoc[0, 0] + "' " +
                 " ORDER BY FC DESC limit 0, " + limite + " ";

                DataTable data = new DataTable();

                data = dbConnect.Select(sql);
                BSGHisto.DataSource = data;
                dataGHisto.DataSource = BSGHisto;
                BinNavHist.BindingSource = BSGHisto;

                dataGHisto.Columns["TABLA"].Visible = false;


                if (InfotablaDoc[0, 24] == "SI" & InfotablaDoc[0, 30] == "WebService")
                    dataGHisto.Columns["ACEPTACION DIAN"].Visible = true;
                else
                    dataGHisto.Columns["ACEPTACION DIAN"].Visible = false;

            }

            // Colouring runs after binding because it works on the grid rows that binding creates.
            // Rows with a null ESTADO, such as the grid's new-row placeholder, are skipped before
            // ToString is called.
            foreach (DataGridViewRow row in dataGHisto.Rows)
            {
                if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {

                        dataGHisto.Rows[row.Index].DefaultCellStyle.BackColor = Color.Magenta;


                    }
            }

            // A second pass for finalized rows. A row has one ESTADO, so it cannot match both
            // passes, and the order of the two loops does not matter.
            foreach (DataGridViewRow row in dataGHisto.Rows)
            {
                if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "FINALIZADA")
                    {

                        dataGHisto.Rows[row.Index].DefaultCellStyle.BackColor = Color.Yellow;


                    }
            }
        }



        /// <summary>
        /// Recomputes every complete line of the document and then the totals. Lines that are not
        /// complete are left as they are, but the totals are still summed after them.
        /// </summary>
        private void comprobar_siestallenosloscamposTODOS()
        {


            // RowCount can include the grid's new-row placeholder; its null cells make every flag
            // false, so it is never calculated.
            if (DGDocumento.RowCount != 0)
            {
                bool _bool;
                bool _refe;
                bool _bbodega;
                bool _bodMOve;
                bool _listprecS;
                bool _cantVendida;

                // Each flag is true only when its cell is non-null and its text is not empty. For
                // example, CLCantidad holding "3" sets _cantVendida, and a null or "" value clears
                // it.
                foreach (DataGridViewRow row in DGDocumento.Rows)
                {
                    //Esto se hace una vez por renglón que el Dg tenga 

                    if (DGDocumento.Rows[row.Index].Cells["CLCantidad"].Value != null)
                    {
                        if (DGDocumento.Rows[row.Index].Cells["CLCantidad"].Value.ToString() != "")
                        {
                            _cantVendida = true;
                        }
                        else
                        {
                            _cantVendida = false;
                        }
                    }
                    else
                    {
                        _cantVendida = false;
                    }

                    if (DGDocumento.Rows[row.Index].Cells["CLprecioUnisin"].Value != null)
                    {
                        if (DGDocumento.Rows[row.Index].Cells["CLprecioUnisin"].Value.ToString() != "")
                        {
                            _bool = true;
                        }
                        else
                        {
                            _bool = false;
                        }
                    }
                    else
                    {
                        _bool = false;
                    }

                    if (DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value != null)
                    {
                        if (DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString() != "")
                        {
                            _refe = true;
                        }
                        else
                        {
                            _refe = false;
                        }
                    }
                    else
                    {
                        _refe = false;
                    }

                    if (DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value != null)
                    {
                        if (DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value.ToString() != "")
                        {
                            _bodMOve = true;
                        }
                        else
                        {
                            _bodMOve = false;
                        }
                    }
                    else
                    {
                        _bodMOve = false;
                    }

                    if (DGDocumento.Rows[row.Index].Cells["CLBodegaEntrada"].Value != null)
                    {
                        if (DGDocumento.Rows[row.Index].Cells["CLBodegaEntrada"].Value.ToString() != "")
                        {
                            _bbodega = true;
                        }
                        else
                        {
                            _bbodega = false;
                        }
                    }
                    else
                    {
                        _bbodega = false;
                    }

                    if (DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value != null)
                    {
                        // A price list of "Manual" counts as not filled. For list-based types, a
                        // line priced manually is therefore not recalculated here.
                        if (DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value.ToString() != "Manual")
                        {
                            if (DGDocumento.Rows[row.Index].Cells["CLListasPrecio"].Value.ToString() != "")
                            {
                                _listprecS = true;
                            }
                            else
                            {
                                _listprecS = false;
                            }
                        }
                        else
                        {
                            _listprecS = false;
                        }
                    }
                    else
                    {
                        _listprecS = false;
                    }


                    // Contains is checked first, so any type whose text includes "Ventas Con
                    // Listas" takes this branch before the exact comparisons below.
                    if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
                    {
                        // All six flags are required, so the ToString calls on CLReferencia and
                        // CLBodegaEntrada below cannot meet a null. The steps run in a fixed
                        // order: fill missing fields, load the article, check the price list
                        // against infoArticulos, load tax and withholding info, compute tax,
                        // compute withholdings, and finally weight and totals.
                        if (_bool & _refe & _bbodega & _bodMOve & _listprecS & _cantVendida)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[row.Index].Cells["CLBodegaEntrada"].Value.ToString(), row.Index);
                            cargararticuloSeleccionado(row.Index);
                            verificarlistasprecio(infoArticulos, row.Index);
                            llenarinfoImpuestosyretenciones(row.Index);
                            calcularImpuesto(row.Index);
                            calcularretenciones(row.Index);
                            calculaPesoyTotales(row.Index);

                        }
                    }
                    else if (Tipo_Documento_detalle == "Ventas Sin Listas")
                    {
                        // Without price lists, the price-list flag and verificarlistasprecio are
                        // left out; the other steps keep the same order.
                        if (_bool & _refe & _bbodega & _bodMOve & _cantVendida)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[row.Index].Cells["CLBodegaEntrada"].Value.ToString(), row.Index);
                            cargararticuloSeleccionado(row.Index);
                            llenarinfoImpuestosyretenciones(row.Index);
                            calcularImpuesto(row.Index);
                            calcularretenciones(row.Index);
                            calculaPesoyTotales(row.Index);

                        }

                    }
                    else if (Tipo_Documento_detalle.Contains("Compras"))
                    {
                        // Any type containing "Compras" enters this branch, but only the two exact
                        // names below get tax or withholding steps. Other purchase types get only
                        // the fill, load and totals steps.
                        if (_bool & _refe & _bbodega & _bodMOve & _cantVendida)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[row.Index].Cells["CLBodegaEntrada"].Value.ToString(), row.Index);
                            cargararticuloSeleccionado(row.Index);

                            if (Tipo_Documento_detalle == "Compras")
                            {
                                llenarinfoImpuestosyretenciones(row.Index);
                                calcularImpuesto(row.Index);
                                calcularretenciones(row.Index);
                            }

                            // Without VAT, the tax info is still loaded so that withholdings can
                            // be computed, but calcularImpuesto is skipped.
                            if (Tipo_Documento_detalle == "Compras Sin Iva")
                            {
                                llenarinfoImpuestosyretenciones(row.Index);
                                calcularretenciones(row.Index);
                            }


                            calculaPesoyTotales(row.Index);

                        }
                    }
                    else if (Tipo_Documento_detalle == "Despachos")
                    {
                        // Dispatches use the same checks and steps as list-based sales, including
                        // the price-list check.
                        if (_bool & _refe & _bbodega & _bodMOve & _listprecS & _cantVendida)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[row.Index].Cells["CLBodegaEntrada"].Value.ToString(), row.Index);
                            cargararticuloSeleccionado(row.Index);
                            verificarlistasprecio(infoArticulos, row.Index);
                            llenarinfoImpuestosyretenciones(row.Index);
                            calcularImpuesto(row.Index);
                            calcularretenciones(row.Index);
                            calculaPesoyTotales(row.Index);

                        }
                    }
                    else if (Tipo_Documento_detalle == "Ajustes")
                    {
                        // Adjustments require a price list like the list-based types, but they
                        // skip verificarlistasprecio.
                        if (_bool & _refe & _bbodega & _bodMOve & _listprecS & _cantVendida)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[row.Index].Cells["CLBodegaEntrada"].Value.ToString(), row.Index);
                            cargararticuloSeleccionado(row.Index);
                            llenarinfoImpuestosyretenciones(row.Index);
                            calcularImpuesto(row.Index);
                            calcularretenciones(row.Index);
                            calculaPesoyTotales(row.Index);


                        }
                    }
                    else if (Tipo_Documento_detalle == "Traslados")
                    {
                        if (_bool & _refe & _bbodega & _bodMOve & _listprecS & _cantVendida)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[row.Index].Cells["CLBodegaEntrada"].Value.ToString(), row.Index);
                            cargararticuloSeleccionado(row.Index);
                            llenarinfoImpuestosyretenciones(row.Index);
                            calcularImpuesto(row.Index);
                            calcularretenciones(row.Index);
                            calculaPesoyTotales(row.Index);


                        }
                    }
                    else if (Tipo_Documento_detalle == "Sin Afectacion")
                    {
                       
                        // Only reference and quantity are required here; a null warehouse cell
                        // is passed on as an empty string.
                        if (_refe & _cantVendida)
                        {
                            // The tax and withholding info is not loaded in this branch, yet
                            // calcularImpuesto and calcularretenciones still run on whatever the
                            // row already holds.
                            llenarcamposfaltantes(DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString(), Convert.ToString(DGDocumento.Rows[row.Index].Cells["CLBodegaEntrada"].Value), row.Index);
                            cargararticuloSeleccionado(row.Index);
                            calcularImpuesto(row.Index);
                            calcularretenciones(row.Index);
                            calculaPesoyTotales(row.Index);
                        }
                    }
                    else if(Tipo_Documento_detalle == "No Definido")
                    {
                      
                    }

                    // This call is inside the loop, so the totals are re-summed after every line,
                    // including lines that were skipped. The last call therefore covers the whole
                    // grid.
                    SumarTotales_REt_IMP();


                }
            }
            else
            {
                // The last line was removed: the totals are recalculated with none.
                SumarTotales_REt_IMP();
            }
        }

        /// <summary>
        /// Reloads the linked-document history when the refresh button of that tab is clicked.
        /// </summary>
        private void BtActVincular_Click(object sender, EventArgs e)
        {
            cargarHistorialVincular();
        }
    }
}
