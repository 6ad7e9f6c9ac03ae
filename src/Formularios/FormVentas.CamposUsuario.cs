/*
 * Fills the shared grid DGtercero with the set of name/value pairs picked in cbCamposUser. Each
 * choice either rebuilds the two-column table TB_Doc_Tercero (Valor, Tipo) from an in-memory
 * two-row array or from the form's totals, or sets a RowFilter on the default view of
 * TB_retnciones_Todas. Every bound choice then points BStercero, DGtercero and binNavTercero at
 * the same source, so the grid and its navigator always show one set at a time. The "Anticipos y
 * Pagos" choice instead calls saldosTesoreriaDoc. The choices are tested one after another, but
 * the combo text can match only one of them.
 */
using System;
using System.Data;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {

        /// <summary>
        /// Reads only the current text of cbCamposUser, so it is meant to run again whenever that
        /// selection or the underlying document data changes; a text that matches no branch leaves
        /// the grid as it was.
        /// </summary>
        private void cargarcamposdeUsuario()
        {
            //carga datos de factura electronica
            if (cbCamposUser.Text == "Factura Electronica")
            {

                // Position 24 of the first row of InfotablaDoc acts as the electronic-invoice
                // switch; only the exact text "SI" enables the build, and anything else shows the
                // single notice row below.
                if (InfotablaDoc[0, 24] == "SI")
                {
                    // Resets every slot to null before the array is refilled, so a slot that is
                    // not written reads as null and is dropped by the empty-Tipo check further
                    // down.
                    Array.Clear(InfotablaFacElectronica, 0, InfotablaFacElectronica.Length);

                    //01. 2018-05-11: Llenar campos de generacion de factura electronica.               

                    factura_electronica(txNumInterno.Text,
                                           CbConseSis.Text + "-" + txNumSis.Text,
                                           InfotablaDoc[0, 0],
                                           InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1],
                                            CbConseSis.Text);

                    // For an array sized [2, 30], Length 60 divided by Rank 2 gives 30, the number
                    // of column positions the loop reads from rows 0 and 1.
                    int cl = InfotablaFacElectronica.Length / InfotablaFacElectronica.Rank;
                    TB_Doc_Tercero.Clear();
                    for (int i = 0; i < cl; i++)
                    {
                        DataRow drByrow = TB_Doc_Tercero.NewRow();
                        // The object cast lets ?? turn a null string into DBNull.Value, which a
                        // DataRow column accepts where a plain null would not be stored.
                        drByrow["Valor"] = (object)InfotablaFacElectronica[0, i] ?? DBNull.Value;
                        drByrow["Tipo"] = (object)InfotablaFacElectronica[1, i] ?? DBNull.Value;

                        // Only pairs with a non-empty Tipo become rows, so unused slots never
                        // show, while a null Valor still appears as an empty cell.
                        if (InfotablaFacElectronica[1, i] != "" && InfotablaFacElectronica[1, i] != null)
                        {
                            TB_Doc_Tercero.Rows.Add(drByrow);
                            BStercero.DataSource = TB_Doc_Tercero;
                            DGtercero.DataSource = BStercero;
                            binNavTercero.BindingSource = BStercero;
                        }
                    }
                }else{

                    // Clearing first keeps rows from an earlier selection out of the one-line
                    // notice.
                    TB_Doc_Tercero.Clear();
                    DataRow drByrow2 = TB_Doc_Tercero.NewRow();
                    drByrow2["Valor"] = "factura Electronica";
                    drByrow2["Tipo"] = "Este Documento no esta parametrizado como Factura Electronica";
                    TB_Doc_Tercero.Rows.Add(drByrow2);
                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavTercero.BindingSource = BStercero;
                }
            }

            if (cbCamposUser.Text == "Tercero")
            {
                // Same column count as above, but every position is copied without filtering, so
                // null or empty entries show as blank rows.
                int cl = InfotablaTerceros.Length / InfotablaTerceros.Rank;
                TB_Doc_Tercero.Clear();
                for (int i = 0; i < cl; i++)
                {
                    DataRow drByrow = TB_Doc_Tercero.NewRow();
                    drByrow["Valor"] = InfotablaTerceros[0, i];
                    drByrow["Tipo"] = InfotablaTerceros[1, i];
                    TB_Doc_Tercero.Rows.Add(drByrow);
                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavTercero.BindingSource = BStercero;
                }
            }

            if (cbCamposUser.Text == "Documento")
            {
                int cl = InfotablaDoc.Length / InfotablaDoc.Rank;
                TB_Doc_Tercero.Clear();
                for (int i = 0; i < cl; i++)
                {
                    DataRow drByrow = TB_Doc_Tercero.NewRow();
                    // These four keys keep their Tipo label but their value is replaced with
                    // asterisks, so they appear in the grid without their stored value.
                    if (InfotablaDoc[1, i] == "FAC_PASS" || InfotablaDoc[1, i] == "FAC_USER" || InfotablaDoc[1, i] == "FAC_SERVIDOR" || InfotablaDoc[1, i] == "FAC_PORT")
                    {
                        drByrow["Valor"] = "*********";
                        drByrow["Tipo"] = InfotablaDoc[1, i];
                    }
                    else
                    {
                        drByrow["Valor"] = InfotablaDoc[0, i];
                        drByrow["Tipo"] = InfotablaDoc[1, i];
                    }
                    TB_Doc_Tercero.Rows.Add(drByrow);
                    BStercero.DataSource = TB_Doc_Tercero;
                    DGtercero.DataSource = BStercero;
                    binNavTercero.BindingSource = BStercero;
                }
            }

            if (cbCamposUser.Text == "Retenciones")
            {
                // Square brackets let the column name be used in the RowFilter expression even if
                // it contains spaces or symbols.
                string cols = "[" + TB_retnciones_Todas.Columns["CASILLA"].ColumnName + "]";
                // DefaultView belongs to the table itself, so this filter stays in place for
                // anything else bound to TB_retnciones_Todas until another branch changes it.
                DataView dv = TB_retnciones_Todas.DefaultView;
                dv.RowFilter = cols + " = 'Retenciones'";
                BStercero.DataSource = dv;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }

            if (cbCamposUser.Text == "Impuestos")
            {
                string cols = "[" + TB_retnciones_Todas.Columns["CASILLA"].ColumnName + "]";
                DataView dv = TB_retnciones_Todas.DefaultView;
                dv.RowFilter = cols + " = 'Impuestos'";
                BStercero.DataSource = dv;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }
            if (cbCamposUser.Text == "Auto-Retenciones")
            {
                string cols = "[" + TB_retnciones_Todas.Columns["CASILLA"].ColumnName + "]";
                DataView dv = TB_retnciones_Todas.DefaultView;
                dv.RowFilter = cols + " = 'Auto-Retenciones'";
                BStercero.DataSource = dv;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }
            if (cbCamposUser.Text == "Todos RIA")
            {
                string cols = "[" + TB_retnciones_Todas.Columns["CASILLA"].ColumnName + "]";
                DataView dv = TB_retnciones_Todas.DefaultView;
                // LIKE '%%' matches every non-null CASILLA value, so only rows whose CASILLA is
                // null drop out; because a bound DataTable is presented through its DefaultView,
                // this filter applies to the grid.
                dv.RowFilter = cols + " LIKE '%%'";

                BStercero.DataSource = TB_retnciones_Todas;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }

            if (cbCamposUser.Text == "Totales del Documento")
            {
                // Builds eight fixed rows in display order: subtotal and total from the text
                // boxes, then the points, cost, last cost, weight and profitability figures held
                // in form fields.
                TB_Doc_Tercero.Clear();
                DataRow drBytsb = TB_Doc_Tercero.NewRow();
                DataRow drBytot = TB_Doc_Tercero.NewRow();
                DataRow drBytot_p = TB_Doc_Tercero.NewRow();
                DataRow drBytot_avg = TB_Doc_Tercero.NewRow();
                DataRow drBytot_utpc = TB_Doc_Tercero.NewRow();
                DataRow drBytot_peso = TB_Doc_Tercero.NewRow();
                DataRow drBytot_ren = TB_Doc_Tercero.NewRow();
                DataRow drBytot_renp = TB_Doc_Tercero.NewRow();

                drBytsb["Valor"] = txSubtotal.Text;
                drBytsb["Tipo"] = "Sub-Total";
                TB_Doc_Tercero.Rows.Add(drBytsb);

                drBytot["Valor"] = txTotal.Text;
                drBytot["Tipo"] = "Total";
                TB_Doc_Tercero.Rows.Add(drBytot);

                drBytot_p["Valor"] = dTOTAL_PUNTOS;
                drBytot_p["Tipo"] = "Total-Puntos";
                TB_Doc_Tercero.Rows.Add(drBytot_p);

                drBytot_avg["Valor"] = dTOTAL_AVG;
                drBytot_avg["Tipo"] = "Total-Costo";
                TB_Doc_Tercero.Rows.Add(drBytot_avg);

                drBytot_utpc["Valor"] = dTOTAL_UPC;
                drBytot_utpc["Tipo"] = "Total-UltCosto";
                TB_Doc_Tercero.Rows.Add(drBytot_utpc);

                drBytot_peso["Valor"] = dTOTAL_PESO;
                drBytot_peso["Tipo"] = "Total-Peso";
                TB_Doc_Tercero.Rows.Add(drBytot_peso);

                drBytot_ren["Valor"] = dRENTABILIDAD_VALOR;
                drBytot_ren["Tipo"] = "Rentabilidad";
                TB_Doc_Tercero.Rows.Add(drBytot_ren);

                drBytot_renp["Valor"] = dRENTABILIDAD_PORCENTAJE;
                drBytot_renp["Tipo"] = "Ren en %";
                TB_Doc_Tercero.Rows.Add(drBytot_renp);

                BStercero.DataSource = TB_Doc_Tercero;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }

            if (cbCamposUser.Text == "Anticipos y Pagos")
            {                
                // Tesorería balances are loaded only once a real document is shown, meaning the
                // number box no longer holds "ID" and a sequence other than "No Definido" is
                // selected.
                if (txNumInterno.Text != "ID")
                {
                    if (CbConseSis.Text != "No Definido")
                    {
                        // Both branches call saldosTesoreriaDoc whenever bn1 is false, so for
                        // example bn1 false with bm1 true or false loads balances, while bn1 true
                        // never does.
                        if (bn1 == false && bm1)
                        {
                            saldosTesoreriaDoc();
                        }
                        else if (bn1 == false && bm1 == false) {
                            saldosTesoreriaDoc();
                        }
                    }
                }
            }

            if (cbCamposUser.Text == "No Definido")
            {
                string cols = "[" + TB_retnciones_Todas.Columns["CASILLA"].ColumnName + "]";
                DataView dv = TB_retnciones_Todas.DefaultView;
                // The filter goes on the default view while the table itself is bound; the grid
                // shows it through that same default view, so only rows whose CASILLA is "No
                // Definido" appear.
                dv.RowFilter = cols + " = 'No Definido'";
                BStercero.DataSource = TB_retnciones_Todas;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;
            }

        }

    }
}
