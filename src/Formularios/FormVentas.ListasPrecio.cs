/*
 * Fills and prices the item rows of the document grid DGDocumento. Buscarref and Buscaimpuestos
 * look an item up in ARTICULOS or RIG, falling back to a search dialog, and return a 2-by-71 array
 * whose row 0 holds values and row 1 the matching column names. llenarArticulo copies that array
 * into a grid row and rejects items whose status is not Activo. verificarlistasprecio then raises
 * or overrides the row's unit price from the price list named in the row, reading the cost cells
 * llenarArticulo wrote. The form fields hab_llenarcampodata and actualizasinimportar are set by
 * the lookups and cleared or read by the other methods, so a lookup runs before the fill and the
 * pricing; BusClasesContables separately validates an accounting class name.
 */
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Security.Cryptography;
using System.Windows.Forms;
using static Zalnotor.Qualenix.MathParser;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Adjusts the unit price cell CLprecioUnisin of row index_ou from the price list named in
        /// the row's CLListasPrecio cell. InfoArtSelect_temp is the item's value/name array as
        /// built by Buscarref; InfotablaTerceros has the same two-row layout for the third party,
        /// and its TIPO_LISTA entry chooses how the list price is found.
        /// </summary>
        private void verificarlistasprecio(string[,] InfoArtSelect_temp, int index_ou)
        {
            // Length divided by Rank gives the column count only because the first dimension is 2:
            // a [2,71] array has Length 142 and Rank 2, giving 71.
            int tablaTerceLengh = InfotablaTerceros.Length / InfotablaTerceros.Rank;
            int ArtSelectLengh = InfoArtSelect_temp.Length / InfoArtSelect_temp.Rank;
            string valorArttabla1 = "";
            string valorArttabla2 = "";
            string valorArttabla3 = "";
            string valorArttabla4 = "";
            string valorArttabla5 = "";
            string valorArttabla6 = "";
            string valorArttabla7 = "";
            string valorArttabla8 = "";
            string valorArttabla9 = "";
            string valorArttabla10 = "";
            // valorArttabla10 holds the current unit price, 9 the list name, 8 the average cost,
            // PrecioCostoLast the last cost, 4 the formula, 5 the list ID and 6 the computed list
            // price; a null or empty price cell counts as zero.
            string PrecioCostoLast = "";
            if (DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value.ToString() != "")
                {
                    valorArttabla10 = DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value.ToString();
                }
                else
                {
                    valorArttabla10 = "0";
                }
            }
            else
            {
                valorArttabla10 = "0";
            }
            // A list name of Manual, or a null list cell, leaves verificarListas false, so the
            // typed price is kept untouched.
            bool verificarListas = false;
            if (DGDocumento.Rows[index_ou].Cells["CLListasPrecio"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLListasPrecio"].Value.ToString() != "Manual")
                {
                    verificarListas = true;
                    valorArttabla9 = DGDocumento.Rows[index_ou].Cells["CLListasPrecio"].Value.ToString();
                    if (DGDocumento.Rows[index_ou].Cells["CLPrecioCostoAVG"].Value != null)
                        valorArttabla8 = DGDocumento.Rows[index_ou].Cells["CLPrecioCostoAVG"].Value.ToString();
                    else valorArttabla8 = "0";
                    PrecioCostoLast = DGDocumento.Rows[index_ou].Cells["CLPrecioCostoLAST"].Value.ToString();
                }
                else
                {
                    verificarListas = false;
                }
            }

            // Pricing only applies to document types containing Ventas Con Listas or equal to
            // Despachos, and only when a non-manual list is set.
            if ((Tipo_Documento_detalle.Contains("Ventas Con Listas") || (Tipo_Documento_detalle == "Despachos")) & verificarListas)
            {
                // Scans the third party's fields; only the one named TIPO_LISTA triggers pricing,
                // and its value (Dinamica, Estatica or Dinamica x Articulos) picks the method.
                for (int dd = 0; dd < tablaTerceLengh; dd++)
                {
                    valorArttabla2 = "";
                    valorArttabla3 = "";
                    valorArttabla1 = InfotablaTerceros[0, dd];
                    valorArttabla7 = InfotablaTerceros[1, dd];



                    if (valorArttabla7 == "TIPO_LISTA")
                    {
                        //consultar formula lista
                        string so16 = " select FORMULA,ID  from TB_Listas_precios where NOMBRE =  '" + MySqlHelper.EscapeString(valorArttabla9 ?? "") + "' limit 1 ";
                        // A missing list leaves both the formula and the ID empty. Neither formula
                        // branch then fires, and the list price falls back to the current price.
                        DataTable dttt = new DataTable();
                        dttt = dbConnect.Select(so16);
                        if (dttt.Rows.Count != 0)
                        {
                            // With LIMIT 1 at most one row comes back, so the loop just copies
                            // that row's formula and ID.
                            foreach (DataRow row in dttt.Rows)
                            {
                                valorArttabla4 = row["FORMULA"].ToString();
                                valorArttabla5 = row["ID"].ToString();
                            }
                        }
                        else
                        {
                            valorArttabla4 = "";
                            valorArttabla5 = "";
                        }

                        // Dinamica evaluates the list's own formula, in which UP is replaced by
                        // the last cost and PC by the average cost.
                        if (valorArttabla1 == "Dinamica")
                        {
                            // Each % is first expanded to a fraction of the base, then the base is
                            // written in invariant form, so the decimal point is a period whatever
                            // the current culture. Example: UP+20% with last cost 1000 becomes
                            // UP+20*UP/100, then 1000+20*1000/100, which evaluates to 1200.
                            if (valorArttabla4.Contains("UP"))
                            {
                                valorArttabla4 = valorArttabla4.Replace("%", "*UP/100");
                                valorArttabla4 = valorArttabla4.Replace("UP", Convert.ToDouble(PrecioCostoLast).ToString(CultureInfo.InvariantCulture));
                                valorArttabla6 = mp.Calculate(valorArttabla4).ToString();
                            }
                            // If the formula names both bases, this branch runs after UP was
                            // already substituted, and its result overwrites valorArttabla6, so
                            // the value of the fully substituted formula is kept.
                            if (valorArttabla4.Contains("PC"))
                            {
                                valorArttabla4 = valorArttabla4.Replace("%", "*PC/100");
                                valorArttabla4 = valorArttabla4.Replace("PC", Convert.ToDouble(valorArttabla8).ToString(CultureInfo.InvariantCulture));
                                valorArttabla6 = mp.Calculate(valorArttabla4).ToString();
                            }

                            // If neither base appeared, valorArttabla6 is still empty here and
                            // falls back to the current price, so convertir2 equals convertir1 and
                            // nothing is raised.
                            double convertir1 = Convert.ToDouble(valorArttabla10);
                            if (valorArttabla6 == "") valorArttabla6 = valorArttabla10;
                            double convertir2 = Convert.ToDouble(valorArttabla6);

                            // Three writes apply in order and the last one whose condition holds
                            // wins: a lower current price is raised to the list price,
                            // actualizasinimportar restores the current price, and
                            // actualizasinimportar_ingresardato forces the list price. Example:
                            // current 1000, list 1200, no flags gives 1200 formatted with N; with
                            // only actualizasinimportar set it stays 1000; current 1500 against
                            // list 1200 is left as it is.
                            if (convertir1 < convertir2)
                            {
                                DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                            }
                            if (actualizasinimportar == true)
                            {
                                DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir1.ToString("N"); ;
                            }
                            if (actualizasinimportar_ingresardato == true)
                            {
                                DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                            }

                        }
                        else if (valorArttabla1 == "Estatica")
                        {
                            // Estatica reads a fixed price stored on the item, in the field named
                            // LISTA plus the list ID, for example LISTA3 for ID 3. A missing list
                            // leaves the ID empty, and no field in the lookups' select lists is
                            // named just LISTA, so the price is then left alone.
                            for (int eee = 0; eee < ArtSelectLengh; eee++)
                            {
                                valorArttabla2 = InfoArtSelect_temp[0, eee];
                                valorArttabla3 = InfoArtSelect_temp[1, eee];
                                if (valorArttabla3 == "LISTA" + valorArttabla5)
                                {
                                    valorArttabla6 = valorArttabla2;

                                    double convertir1 = Convert.ToDouble(valorArttabla10);
                                    // An empty stored price counts as zero; with
                                    // actualizasinimportar_ingresardato set, that zero is written
                                    // to the cell.
                                    if (valorArttabla6 == "") valorArttabla6 = "0";
                                    double convertir2 = Convert.ToDouble(valorArttabla6);

                                    if (convertir1 < convertir2)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                                    }
                                    if (actualizasinimportar == true)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir1.ToString("N"); ;
                                    }
                                    if (actualizasinimportar_ingresardato == true)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                                    }


                                }
                            }
                        }
                        else if (valorArttabla1 == "Dinamica x Articulos")
                        {
                            // Dinamica x Articulos keeps the formula on the item rather than on
                            // the list: finding the LISTA field for the list ID confirms the list,
                            // then the formula is read from the matching Porcent column of
                            // ARTICULOS.
                            for (int eee = 0; eee < ArtSelectLengh; eee++)
                            {
                                valorArttabla2 = InfoArtSelect_temp[0, eee];
                                valorArttabla3 = InfoArtSelect_temp[1, eee];

                                if (valorArttabla3 == "LISTA" + valorArttabla5)
                                {
                                    //consultar formula lista
                                    string porce = "";
                                    // The suffix is always two digits: ID 3 gives Porcent03, ID 12
                                    // gives Porcent12.
                                    if ((Convert.ToInt32(valorArttabla5) < 10))
                                        porce = "Porcent0" + valorArttabla5;
                                    else
                                        porce = "Porcent" + valorArttabla5;

                                    // The item is looked up by the row's CLReferencia, which
                                    // llenarArticulo fills from CODIGO_ARTICULO.
                                    string so16SS = " select " + porce + ",CODIGO_ARTICULO  from ARTICULOS where CODIGO_ARTICULO =  '" + MySqlHelper.EscapeString(DGDocumento.Rows[index_ou].Cells["CLReferencia"].Value.ToString()) + "' limit 1 ";
                                    dttt = new DataTable();
                                    dttt = dbConnect.Select(so16SS);
                                    if (dttt.Rows.Count != 0)
                                    {
                                        foreach (DataRow row in dttt.Rows)
                                        {
                                            valorArttabla4 = row[porce].ToString();
                                        }
                                    }
                                    else
                                    {
                                        // Clearing the ID also keeps later fields of this scan
                                        // from matching, since no field is named just LISTA.
                                        valorArttabla4 = "";
                                        valorArttabla5 = "";
                                    }
                                    // Same substitution as the Dinamica branch, applied to the
                                    // item's own formula; for example PC*1.1 with average cost 500
                                    // becomes 500*1.1, giving 550.
                                    if (valorArttabla4.Contains("UP"))
                                    {
                                        valorArttabla4 = valorArttabla4.Replace("%", "*UP/100");
                                        valorArttabla4 = valorArttabla4.Replace("UP", Convert.ToDouble(PrecioCostoLast).ToString(CultureInfo.InvariantCulture));
                                        valorArttabla6 = mp.Calculate(valorArttabla4).ToString();
                                    }
                                    if (valorArttabla4.Contains("PC"))
                                    {
                                        valorArttabla4 = valorArttabla4.Replace("%", "*PC/100");
                                        valorArttabla4 = valorArttabla4.Replace("PC", Convert.ToDouble(valorArttabla8).ToString(CultureInfo.InvariantCulture));
                                        valorArttabla6 = mp.Calculate(valorArttabla4).ToString();
                                    }

                                    // Same fallback to the current price and the same three
                                    // ordered writes as in the Dinamica branch.
                                    double convertir1 = Convert.ToDouble(valorArttabla10);
                                    if (valorArttabla6 == "") valorArttabla6 = valorArttabla10;
                                    double convertir2 = Convert.ToDouble(valorArttabla6);

                                    if (convertir1 < convertir2)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                                    }
                                    if (actualizasinimportar == true)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir1.ToString("N"); ;
                                    }
                                    if (actualizasinimportar_ingresardato == true)
                                    {
                                        DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value = convertir2.ToString("N"); ;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the lookup array into grid row posision_datagrid. Every pass appends the value
        /// and name to CLinfoCuerpo and CLinfoCabecera, so those cells end up holding the whole
        /// record one entry per line, and known field names are copied into their own columns.
        /// </summary>
        private void llenarArticulo(string[,] valoresArticulos, int posision_datagrid)
        {
            // Cleared here; Buscarref and Buscaimpuestos set it back to true after a successful
            // lookup.
            hab_llenarcampodata = false;
            int ArtSelectLengh = valoresArticulos.Length / valoresArticulos.Rank;
            // Emptied first because the loop appends to these cells.
            DGDocumento.Rows[posision_datagrid].Cells["CLinfoCuerpo"].Value = "";
            DGDocumento.Rows[posision_datagrid].Cells["CLinfoCabecera"].Value = "";

            for (int eee = 0; eee < ArtSelectLengh; eee++)
            {
                // The arrays are 71 wide but the queries return 69 or 70 columns, so the trailing
                // slots are null and append as empty lines.
                DGDocumento.Rows[posision_datagrid].Cells["CLinfoCuerpo"].Value = DGDocumento.Rows[posision_datagrid].Cells["CLinfoCuerpo"].Value?.ToString() + valoresArticulos[0, eee] + System.Environment.NewLine;
                DGDocumento.Rows[posision_datagrid].Cells["CLinfoCabecera"].Value = DGDocumento.Rows[posision_datagrid].Cells["CLinfoCabecera"].Value?.ToString() + valoresArticulos[1, eee] + System.Environment.NewLine;
                // Index 18 is ESTADODOCU in both lookups' select lists, aliased from ESTADO_ACTIVO
                // for RIG. An array from a lookup that found nothing is all null, so it fails this
                // test too and the row is removed.
                if (valoresArticulos[0, 18] == "Activo")
                {
                    // The TA value tints the row: Articulos gives Aqua, Servicios gives
                    // BlanchedAlmond, any other value keeps the current colour.
                    if (valoresArticulos[1, eee] == "TA")
                    {
                        string ccs1 = valoresArticulos[0, eee];
                        if (ccs1 == "Articulos")
                            DGDocumento.Rows[posision_datagrid].DefaultCellStyle.BackColor = Color.Aqua;
                        if (ccs1 == "Servicios")
                            DGDocumento.Rows[posision_datagrid].DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                    }
                    if (valoresArticulos[1, eee] == "SISTEMA_METRICO") DGDocumento.Rows[posision_datagrid].Cells["CLSistemaMetrico"].Value = valoresArticulos[0, eee];
                    if (valoresArticulos[1, eee] == "NUMERO_DE_REF") DGDocumento.Rows[posision_datagrid].Cells["CLRef_Producto"].Value = valoresArticulos[0, eee];
                    if (valoresArticulos[1, eee] == "CODIGO_ARTICULO") DGDocumento.Rows[posision_datagrid].Cells["CLReferencia"].Value = valoresArticulos[0, eee];

                    if (valoresArticulos[1, eee] == "DESCRIPCION1") DGDocumento.Rows[posision_datagrid].Cells["CLdescripcion"].Value = valoresArticulos[0, eee];
                    if (valoresArticulos[1, eee] == "RETENCIONES") DGDocumento.Rows[posision_datagrid].Cells["CLretenciones"].Value = valoresArticulos[0, eee];
                    if (valoresArticulos[1, eee] == "IMPUESTOS") DGDocumento.Rows[posision_datagrid].Cells["CLImpuestos"].Value = valoresArticulos[0, eee];
                    if (valoresArticulos[1, eee] == "CLASE_CONTABILIDAD") DGDocumento.Rows[posision_datagrid].Cells["CLclaseContable"].Value = valoresArticulos[0, eee];
                    if (valoresArticulos[1, eee] == "TIPO_CLASE") DGDocumento.Rows[posision_datagrid].Cells["ClTipoClase"].Value = valoresArticulos[0, eee];
                    if (valoresArticulos[1, eee] == "PESO") DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value = valoresArticulos[0, eee];
                    if (valoresArticulos[1, eee] == "puntos") DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value = valoresArticulos[0, eee];
                    if (valoresArticulos[1, eee] == "AVGPRICE") DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = valoresArticulos[0, eee];
                    if (valoresArticulos[1, eee] == "LASTPRICE") DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = valoresArticulos[0, eee];

                    // These defaults and normalisations run on every pass of the loop, not once,
                    // so each must give the same result when repeated.
                    DGDocumento.Rows[posision_datagrid].Cells["CLStockTotal"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLComTotal"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLDisponibleTotal"].Value = "0";
                    // A null or empty weight becomes 0.
                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value != null)
                    {
                        if (DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value.ToString() == "") DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value = "0";
                    }
                    else DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value = "0";

                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value != null)
                    {
                        if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value.ToString() == "") DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = "0"; else
                        {
                            string cccc = DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value.ToString();
                            if (cccc == "") cccc = "0";
                            double dd = Convert.ToDouble(cccc);

                            DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = dd.ToString("N");
                        }
                    }
                    else DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = "0";

                    // Same handling for the last cost; these two cells are what
                    // verificarlistasprecio reads as average and last cost.
                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value != null)
                    {
                        if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value.ToString() == "") DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = "0"; else
                        {
                            string cccc = DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value.ToString();
                            double dd = Convert.ToDouble(cccc);
                            DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = dd.ToString("N");
                        }
                    }
                    else DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = "0";

                    // largoArt, AnchoArt and AlturaArt are form fields, so until this record's
                    // LARGO, ANCHO_ESPESOR and ALTURA fields are reached they still hold the
                    // previous item's values; by the end of the loop all three come from this
                    // record. Example: 120, 40 and empty give 120-40-0.
                    if (valoresArticulos[1, eee] == "LARGO")
                    {
                        largoArt = valoresArticulos[0, eee];
                        if (largoArt == "") largoArt = "0";
                    }
                    if (valoresArticulos[1, eee] == "ANCHO_ESPESOR")
                    {
                        AnchoArt = valoresArticulos[0, eee];
                        if (AnchoArt == "") AnchoArt = "0";
                    }
                    if (valoresArticulos[1, eee] == "ALTURA")
                    {
                        AlturaArt = valoresArticulos[0, eee];
                        if (AlturaArt == "") AlturaArt = "0";
                    }

                    DGDocumento.Rows[posision_datagrid].Cells["CLDimensiones"].Value = largoArt + "-" + AnchoArt + "-" + AlturaArt;
                    DGDocumento.Rows[posision_datagrid].Cells["CLCajas"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLEmbalaje"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLLotesAlmacenamiento"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLMedidasTotal"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLStockAlmacen"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLComBodega"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLDisponibleBodega"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLEncabezadoImp"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLCuerpoImp"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLEncabezadoRet"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLCuerpoRet"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLimpleImp"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLimpleRet"].Value = "No Definido";
                    // Points are reformatted with N only when the cell is set; an empty value
                    // becomes 0.
                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value != null)
                    {
                        string ab = DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value.ToString();
                        if (ab == "") ab = "0";
                        double dd = Convert.ToDouble(ab);
                        DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value = dd.ToString("N");
                    }
                    DGDocumento.Rows[posision_datagrid].Cells["CLComision"].Value = "0";


                    // For purchases, dispatches, adjustments, transfers and Sin Afectacion
                    // documents the unit price starts as the average cost; dispatches can then
                    // still be repriced by verificarlistasprecio.
                    if (Tipo_Documento_detalle.Contains("Compras") || (Tipo_Documento_detalle == "Despachos") || (Tipo_Documento_detalle == "Ajustes") || (Tipo_Documento_detalle == "Sin Afectacion") || Tipo_Documento_detalle == "Traslados")
                    {
                        DGDocumento.Rows[posision_datagrid].Cells["CLprecioUnisin"].Value = DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value;
                    }
                }
                else
                {

                    // The status test fails on the first pass, so only the first value and name
                    // are appended before the return. The row removed is DGDocumento.CurrentRow,
                    // which is posision_datagrid only when that row is current.
                    MessageBox.Show("Este Articulo/Servicio/Activo Fijo No esta habilitado para est");
                    DGDocumento.Rows.Remove(DGDocumento.CurrentRow);
                    return;
                }
            }
        }

        /// <summary>
        /// Looks up an active RIG entry by TIPO_CODIGO and returns it in the same value/name layout
        /// as Buscarref, so llenarArticulo can fill a grid row from either.
        /// </summary>
        private string[,] Buscaimpuestos(string CODIGOART)
        {
            string[,] entregado = new string[2, 71];
            DataTable dtsup = new DataTable();
            // Fields RIG lacks are supplied as constants and its own columns are aliased to the
            // ARTICULOS names, giving 70 columns whose positions match Buscarref's through
            // ESTADODOCU at index 18; the extra COMENTARIOS after LINEA3 shifts later positions,
            // and llenarArticulo finds those fields by name.
            string so16 = "SELECT ID AS 'ID',FC AS 'FC',TIPO_CODIGO AS 'TA',CODIGO_RETENCION AS 'CODIGO_ARTICULO',DESCRIPCION AS 'DESCRIPCION1','' AS 'DESCRIPCION2','0' AS 'LASTPRICE','0' AS 'MINPRICE','0' AS 'MAXPRICE','0' AS 'AVGPRICE',NUMERO_INTERNO AS 'NUMERO_DE_REF','No Definido' AS 'TIPO_CLASE','No Definido' AS 'CONSECUTIVO_SISTEMAS','0' AS 'NUMERO_DE_SISTEMA','0' AS 'EXISTENCIASN','SI' AS 'INVENTARIAR','SI' AS 'VENTAS','SI' AS 'COMPRAS',ESTADO_ACTIVO AS 'ESTADODOCU','0' AS 'GRUPO1',	'0' AS 'GRUPO2','0' AS 'GRUPO3','0' AS 'LARGO','0' AS 'ANCHO_ESPESOR','0' AS 'ALTURA','0' AS 'VOLUMEN','0' AS 'PESO','No Definido' AS 'SISTEMA_METRICO','0' AS 'MINIMOS','0' AS 'MAXIMOS','0' AS 'CANTREORDEN','0' AS 'LINEA1','0' AS 'LINEA2','0' AS 'LINEA3','0' AS 'COMENTARIOS','0' AS 'CB','0' AS 'RFID','0' AS 'NUMCATALOGO','0' AS 'PROVEEDOR','0' AS 'CDO_PROVEEDOR','0' AS 'REF_PROVEEDOR','No Definido' AS 'IMPUESTOS','No Definido' AS 'RETENCIONES','No Definido' AS 'CLASE_CONTABILIDAD','No Definido' AS 'USUARIO','0' AS 'LISTA1','0' AS 'LISTA2','0' AS 'LISTA3','0' AS 'LISTA4','0' AS 'LISTA5','0' AS 'LISTA6','0' AS 'LISTA7','0' AS 'LISTA8','0' AS 'LISTA9','0' AS 'LISTA10','0' AS 'LISTA11','0' AS 'LISTA12', '0' AS 'puntos','0' AS Porcent01,'0' AS Porcent02,'0' AS Porcent03,'0' AS Porcent04,'0' AS Porcent05,'0' AS Porcent06,'0' AS Porcent07,'0' AS Porcent08,'0' AS Porcent09,'0' AS Porcent10,'0' AS Porcent11,'0' AS Porcent12  FROM RIG WHERE TIPO_CODIGO = '" + MySqlHelper.EscapeString(CODIGOART ?? "") + "' and ESTADO_ACTIVO = 'Activo'  LIMIT 1";
            dtsup = dbConnect.Select(so16);
            if (dtsup.Rows.Count != 0)
            {
                // LIMIT 1 yields at most one row, so the array holds that single record.
                foreach (DataRow row in dtsup.Rows)
                {
                    int j = 0;
                    while (j < dtsup.Columns.Count)
                    {
                        entregado[0, j] = row[j].ToString();
                        entregado[1, j] = dtsup.Columns[j].ColumnName.ToString();
                        j++;
                    }
                }
                // Setting actualizasinimportar makes verificarlistasprecio restore the row's
                // current price over any list price.
                hab_llenarcampodata = true;
                actualizasinimportar = true;
            }
            else
            {
                // Without a match a search dialog opens, preset with the current row's
                // CLReferencia; on OK the chosen ID is looked up by CODIGO_RETENCION. A cancelled
                // dialog leaves the array all null, which llenarArticulo rejects as inactive.
                SistemasBusquedasSimple f2 = new SistemasBusquedasSimple();
                f2.NuevaVentanaRigALL = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value != null)
                    f2.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString();
                else f2.valortentaticv0 = "";
                if (f2.ShowDialog() == DialogResult.OK)
                {
                    string NUMID22 = f2.NUM_clienteID;
                    DataTable dt22 = new DataTable();

                    string s1622 = "SELECT ID AS 'ID',FC AS 'FC',TIPO_CODIGO AS 'TA',CODIGO_RETENCION AS 'CODIGO_ARTICULO',DESCRIPCION AS 'DESCRIPCION1','' AS 'DESCRIPCION2','0' AS 'LASTPRICE','0' AS 'MINPRICE','0' AS 'MAXPRICE','0' AS 'AVGPRICE',NUMERO_INTERNO AS 'NUMERO_DE_REF','No Definido' AS 'TIPO_CLASE','No Definido' AS 'CONSECUTIVO_SISTEMAS','0' AS 'NUMERO_DE_SISTEMA','0' AS 'EXISTENCIASN','SI' AS 'INVENTARIAR','SI' AS 'VENTAS','SI' AS 'COMPRAS',ESTADO_ACTIVO AS 'ESTADODOCU','0' AS 'GRUPO1',	'0' AS 'GRUPO2','0' AS 'GRUPO3','0' AS 'LARGO','0' AS 'ANCHO_ESPESOR','0' AS 'ALTURA','0' AS 'VOLUMEN','0' AS 'PESO','No Definido' AS 'SISTEMA_METRICO','0' AS 'MINIMOS','0' AS 'MAXIMOS','0' AS 'CANTREORDEN','0' AS 'LINEA1','0' AS 'LINEA2','0' AS 'LINEA3','0' AS 'COMENTARIOS','0' AS 'CB','0' AS 'RFID','0' AS 'NUMCATALOGO','0' AS 'PROVEEDOR','0' AS 'CDO_PROVEEDOR','0' AS 'REF_PROVEEDOR','No Definido' AS 'IMPUESTOS','No Definido' AS 'RETENCIONES','No Definido' AS 'CLASE_CONTABILIDAD','No Definido' AS 'USUARIO','0' AS 'LISTA1','0' AS 'LISTA2','0' AS 'LISTA3','0' AS 'LISTA4','0' AS 'LISTA5','0' AS 'LISTA6','0' AS 'LISTA7','0' AS 'LISTA8','0' AS 'LISTA9','0' AS 'LISTA10','0' AS 'LISTA11','0' AS 'LISTA12', '0' AS 'puntos','0' AS Porcent01,'0' AS Porcent02,'0' AS Porcent03,'0' AS Porcent04,'0' AS Porcent05,'0' AS Porcent06,'0' AS Porcent07,'0' AS Porcent08,'0' AS Porcent09,'0' AS Porcent10,'0' AS Porcent11,'0' AS Porcent12   FROM RIG WHERE CODIGO_RETENCION = '" + MySqlHelper.EscapeString(NUMID22 ?? "") + "' and ESTADO_ACTIVO = 'Activo'  LIMIT 1";
                    dt22 = dbConnect.Select(s1622);
                    if (dt22.Rows.Count != 0)
                    {
                        foreach (DataRow row in dt22.Rows)
                        {
                            int j = 0;
                            while (j < dt22.Columns.Count)
                            {
                                entregado[0, j] = row[j].ToString();
                                // Names are taken from the first query's table; both select lists
                                // are identical, so the aliases line up with the values.
                                entregado[1, j] = dtsup.Columns[j].ColumnName.ToString();
                                j++;
                            }
                        }
                        hab_llenarcampodata = true;
                        actualizasinimportar = true;
                    }
                }
            }
            return entregado;
        }

        /// <summary>
        /// Looks up an active item by CODIGO_ARTICULO in ARTICULOS and returns its 69 columns as
        /// value/name pairs in a 2-by-71 array; only hab_llenarcampodata is set on success, and
        /// actualizasinimportar is left as it was.
        /// </summary>
        private string[,] Buscarref(string CODIGOART)
        {
            string[,] entregado = new string[2, 71];
            DataTable dtsup = new DataTable();
            string so16 = "SELECT ID,FC,TA,CODIGO_ARTICULO,DESCRIPCION1,DESCRIPCION2,LASTPRICE,MINPRICE,MAXPRICE,AVGPRICE,NUMERO_DE_REF,TIPO_CLASE,CONSECUTIVO_SISTEMAS,NUMERO_DE_SISTEMA,EXISTENCIASN,INVENTARIAR,VENTAS,COMPRAS,ESTADODOCU,GRUPO1,GRUPO2,GRUPO3,LARGO,ANCHO_ESPESOR,ALTURA,VOLUMEN,PESO,SISTEMA_METRICO,MINIMOS,MAXIMOS,CANTREORDEN,LINEA1,LINEA2,LINEA3,CB,RFID,NUMCATALOGO,PROVEEDOR,CDO_PROVEEDOR,REF_PROVEEDOR,IMPUESTOS,RETENCIONES,CLASE_CONTABILIDAD,USUARIO,LISTA1,LISTA2,LISTA3,LISTA4,LISTA5,LISTA6,LISTA7,LISTA8,LISTA9,LISTA10,LISTA11,LISTA12,puntos,Porcent01,Porcent02,Porcent03,Porcent04,Porcent05,Porcent06,Porcent07,Porcent08,Porcent09,Porcent10,Porcent11,Porcent12 FROM ARTICULOS WHERE CODIGO_ARTICULO = '" + MySqlHelper.EscapeString(CODIGOART ?? "") + "' and ESTADODOCU = 'Activo'  LIMIT 1";
            dtsup = dbConnect.Select(so16);
            if (dtsup.Rows.Count != 0)
            {
                foreach (DataRow row in dtsup.Rows)
                {
                    int j = 0;
                    while (j < dtsup.Columns.Count)
                    {
                        entregado[0, j] = row[j].ToString();
                        entregado[1, j] = dtsup.Columns[j].ColumnName.ToString();
                        j++;
                    }
                }
                hab_llenarcampodata = true;
            }
            else
            {
                // The dialog fallback searches by NUMERO_DE_REF without a status filter, so an
                // inactive item can come back here; llenarArticulo's Activo test then removes the
                // row.
                SistemasBusquedasSimple f2 = new SistemasBusquedasSimple();
                f2.NuevaVentanaArticulos = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value != null)
                    f2.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString();
                else f2.valortentaticv0 = "";
                if (f2.ShowDialog() == DialogResult.OK)
                {
                    string NUMID22 = f2.NUM_clienteID;
                    DataTable dt22 = new DataTable();
                    dt22 = dbConnect.Select("SELECT  ID,FC,TA,CODIGO_ARTICULO,DESCRIPCION1,DESCRIPCION2,LASTPRICE,MINPRICE,MAXPRICE,AVGPRICE,NUMERO_DE_REF,TIPO_CLASE,CONSECUTIVO_SISTEMAS,NUMERO_DE_SISTEMA,EXISTENCIASN,INVENTARIAR,VENTAS,COMPRAS,ESTADODOCU,GRUPO1,GRUPO2,GRUPO3,LARGO,ANCHO_ESPESOR,ALTURA,VOLUMEN,PESO,SISTEMA_METRICO,MINIMOS,MAXIMOS,CANTREORDEN,LINEA1,LINEA2,LINEA3,CB,RFID,NUMCATALOGO,PROVEEDOR,CDO_PROVEEDOR,REF_PROVEEDOR,IMPUESTOS,RETENCIONES,CLASE_CONTABILIDAD,USUARIO,LISTA1,LISTA2,LISTA3,LISTA4,LISTA5,LISTA6,LISTA7,LISTA8,LISTA9,LISTA10,LISTA11,LISTA12,puntos,Porcent01,Porcent02,Porcent03,Porcent04,Porcent05,Porcent06,Porcent07,Porcent08,Porcent09,Porcent10,Porcent11,Porcent12 FROM ARTICULOS WHERE NUMERO_DE_REF = '" + MySqlHelper.EscapeString(NUMID22 ?? "") + "'  LIMIT 1");
                    if (dt22.Rows.Count != 0)
                    {
                        foreach (DataRow row in dt22.Rows)
                        {
                            int j = 0;
                            while (j < dt22.Columns.Count)
                            {
                                entregado[0, j] = row[j].ToString();
                                entregado[1, j] = dtsup.Columns[j].ColumnName.ToString();
                                j++;
                            }
                        }
                        hab_llenarcampodata = true;
                    }
                }
            }

            return entregado;
        }

        /// <summary>
        /// Checks that CODIGOART is an existing name in the CLASES CONTABLES table and writes it
        /// into the current row's cell whose column name is passed in Bodega.
        /// </summary>
        private void BusClasesContables(string CODIGOART, string Bodega)
        {
            DataTable dt1 = new DataTable();
            string so17 = "SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(CODIGOART ?? "") + "' AND NombreTabla = 'CLASES CONTABLES'  ORDER BY NOMBRES DESC ";
            dt1 = dbConnect.Select(so17);
            // Only exactly one match is accepted directly; zero or several matches open the class
            // search dialog, preset with the cell's current value.
            if (dt1.Rows.Count == 1)
            {
                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = dt1.Rows[0]["NOMBRES"];
            }
            else
            {
                SistemasBusquedasSimple f2 = new SistemasBusquedasSimple();
                f2.NuevaVentanaClases = true;
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    f2.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else f2.valortentaticv0 = "";
                // On OK the chosen name is checked again and written when found; a cancelled
                // dialog empties the cell.
                if (f2.ShowDialog() == DialogResult.OK)
                {
                    string NUMID22 = f2.NUM_clienteID;
                    DataTable dt22 = new DataTable();
                    dt22 = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = '" + MySqlHelper.EscapeString(NUMID22 ?? "") + "' AND NombreTabla = 'CLASES CONTABLES' ");
                    if (dt22.Rows.Count != 0)
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = dt22.Rows[0]["NOMBRES"];
                    }
                }
                else DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
            }
        }
    }
}
