using System;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.POS.FormPOS
{
    partial class VentasForm
    {
        private void comprobar_siestallenosloscamposTODOS()
        {

            if (DGDocumento.RowCount != 0)
            {
                Boolean prin = false;
                Boolean sec = false;
                Boolean terc = false;
                Boolean cuart = false;
                Boolean quin = false;
                Boolean sex = false;

                foreach (DataGridViewRow col in DGDocumento.Rows)
                {

                    if (DGDocumento.Rows[col.Index].Cells["CLCantidad"].Value != null)
                    {
                        if (DGDocumento.Rows[col.Index].Cells["CLCantidad"].Value.ToString() != "")
                        {
                            sex = true;
                        }
                        else
                        {
                            sex = false;
                        }
                    }
                    else
                    {
                        sex = false;
                    }
                    if (DGDocumento.Rows[col.Index].Cells["CLprecioUnisin"].Value != null)
                    {
                        if (DGDocumento.Rows[col.Index].Cells["CLprecioUnisin"].Value.ToString() != "")
                        {
                            prin = true;
                        }
                        else
                        {
                            prin = false;
                        }
                    }
                    else
                    {
                        prin = false;
                    }

                    if (DGDocumento.Rows[col.Index].Cells["CLReferencia"].Value != null)
                    {
                        if (DGDocumento.Rows[col.Index].Cells["CLReferencia"].Value.ToString() != "")
                        {
                            sec = true;
                        }
                        else
                        {
                            sec = false;
                        }
                    }
                    else
                    {
                        sec = false;
                    }

                    if (DGDocumento.Rows[col.Index].Cells["CLBodMovimiento"].Value != null)
                    {
                        if (DGDocumento.Rows[col.Index].Cells["CLBodMovimiento"].Value.ToString() != "")
                        {
                            terc = true;
                        }
                        else
                        {
                            terc = false;
                        }
                    }
                    else
                    {
                        terc = false;
                    }

                    if (DGDocumento.Rows[col.Index].Cells["CLBodegaEntrada"].Value != null)
                    {
                        if (DGDocumento.Rows[col.Index].Cells["CLBodegaEntrada"].Value.ToString() != "")
                        {
                            cuart = true;
                        }
                        else
                        {
                            cuart = false;
                        }
                    }
                    else
                    {
                        cuart = false;
                    }

                    if (DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value != null)
                    {
                        if (DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value.ToString() != "Manual")
                        {
                            if (DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value.ToString() != "")
                            {
                                quin = true;
                            }
                            else
                            {
                                quin = false;
                            }
                        }
                        else
                        {
                            quin = false;
                        }

                    }
                    else
                    {
                        quin = false;
                    }

                    if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
                    {
                        if (prin == true & sec == true & cuart == true & terc == true & quin == true & sex == true)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[col.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[col.Index].Cells["CLBodegaEntrada"].Value.ToString(), col.Index);
                            cargararticuloSeleccionado(col.Index);
                            verificarlistasprecio(infoArticulos, col.Index);

                            llenarinfoImpuestosyretenciones(col.Index);
                            calcularImpuesto(col.Index);
                            calcularretenciones(col.Index);
                            calculaPesoyTotales(col.Index);
                        }

                    }
                    else if (Tipo_Documento_detalle == "Ventas Sin Listas")
                    {

                        if (prin == true & sec == true & cuart == true & terc == true & sex == true)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[col.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[col.Index].Cells["CLBodegaEntrada"].Value.ToString(), col.Index);
                            cargararticuloSeleccionado(col.Index);

                            llenarinfoImpuestosyretenciones(col.Index);
                            calcularImpuesto(col.Index);
                            calcularretenciones(col.Index);
                            calculaPesoyTotales(col.Index);
                        }
                    }
                    else if (Tipo_Documento_detalle.Contains("Compras"))
                    {
                        if (prin == true & sec == true & cuart == true & terc == true & sex == true)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[col.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[col.Index].Cells["CLBodegaEntrada"].Value.ToString(), col.Index);
                            cargararticuloSeleccionado(col.Index);

                            if (Tipo_Documento_detalle == "Compras")
                            {
                                llenarinfoImpuestosyretenciones(col.Index);
                                calcularImpuesto(col.Index);
                                calcularretenciones(col.Index);
                            }
                            if (Tipo_Documento_detalle == "Compras Sin Iva")
                            {
                                llenarinfoImpuestosyretenciones(col.Index);
                                calcularretenciones(col.Index);
                            }

                            calculaPesoyTotales(col.Index);
                        }
                    }
                    else if (Tipo_Documento_detalle == "Despachos")
                    {
                        if (prin == true & sec == true & cuart == true & terc == true & quin == true & sex == true)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[col.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[col.Index].Cells["CLBodegaEntrada"].Value.ToString(), col.Index);
                            cargararticuloSeleccionado(col.Index);
                            verificarlistasprecio(infoArticulos, col.Index);

                            llenarinfoImpuestosyretenciones(col.Index);
                            calcularImpuesto(col.Index);
                            calcularretenciones(col.Index);
                            calculaPesoyTotales(col.Index);
                        }
                    }
                    else if (Tipo_Documento_detalle == "Ajustes")
                    {
                        if (prin == true & sec == true & cuart == true & terc == true & sex == true)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[col.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[col.Index].Cells["CLBodegaEntrada"].Value.ToString(), col.Index);
                            cargararticuloSeleccionado(col.Index);

                            llenarinfoImpuestosyretenciones(col.Index);
                            calcularImpuesto(col.Index);
                            calcularretenciones(col.Index);
                            calculaPesoyTotales(col.Index);
                        }
                    }
                    else if (Tipo_Documento_detalle == "Traslados")
                    {
                        if (prin == true & sec == true & cuart == true & terc == true & sex == true)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[col.Index].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[col.Index].Cells["CLBodegaEntrada"].Value.ToString(), col.Index);
                            cargararticuloSeleccionado(col.Index);

                            llenarinfoImpuestosyretenciones(col.Index);
                            calcularImpuesto(col.Index);
                            calcularretenciones(col.Index);
                            calculaPesoyTotales(col.Index);
                        }
                    }
                    else if (Tipo_Documento_detalle == "Sin Afectacion")
                    {
                        if (sec == true & sex == true)
                        {
                            llenarcamposfaltantes(DGDocumento.Rows[col.Index].Cells["CLReferencia"].Value.ToString(), Convert.ToString(DGDocumento.Rows[col.Index].Cells["CLBodegaEntrada"].Value), col.Index);
                            cargararticuloSeleccionado(col.Index);

                            calcularImpuesto(col.Index);
                            calcularretenciones(col.Index);
                            calculaPesoyTotales(col.Index);
                        }
                    }

                    SumarTotales_REt_IMP();

                }
            }
            else
            {
                // The last line was removed: the totals are recalculated with none.
                SumarTotales_REt_IMP();
            }
        }


        private void CARGARNUEVALISTASendetalle()
        {

            if (DGDocumento.RowCount != 0)
            {
                if (CbListasprecio.Text != "No Definido" & txNITCC != "")
                {
                    foreach (DataGridViewRow col in DGDocumento.Rows)
                    {



                        if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
                        {
                            DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value = CbListasprecio.Text;
                            DGDocumento.Rows[col.Index].Cells["CLBodMovimiento"].Value = "Salen";

                            if (DGDocumento.Rows[col.Index].Cells["CLReferencia"].Value != null)
                            {
                                if (DGDocumento.Rows[col.Index].Cells["CLReferencia"].Value.ToString() != "")
                                {
                                    if (DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value != null)
                                    {
                                        if (DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value.ToString() != "Manual")
                                        {
                                            if (DGDocumento.Rows[col.Index].Cells["CLinfoCabecera"].Value != null)
                                            {
                                                if (DGDocumento.Rows[col.Index].Cells["CLinfoCabecera"].Value.ToString() != "")
                                                {

                                                    if (DGDocumento.Rows[col.Index].Cells["CLinfoCuerpo"].Value != null)
                                                    {
                                                        if (DGDocumento.Rows[col.Index].Cells["CLinfoCuerpo"].Value.ToString() != "")
                                                        {
                                                            int artcabece = infoArticulos.Length / infoArticulos.Rank;

                                                            txInfoCabeceraArt.Text = "";
                                                            txInfoCuerpoArt.Text = "";
                                                            txInfoCabeceraArt.Text = DGDocumento.Rows[col.Index].Cells["CLinfoCabecera"].Value.ToString();
                                                            txInfoCuerpoArt.Text = DGDocumento.Rows[col.Index].Cells["CLinfoCuerpo"].Value.ToString();

                                                            int countcb = txInfoCabeceraArt.Lines.Count();
                                                            int countimp;
                                                            if (artcabece == countcb - 1)
                                                            {
                                                                for (int a = 0; a < countcb - 1; a++)
                                                                {
                                                                    infoArticulos[1, a] = txInfoCabeceraArt.Lines[a].ToString();
                                                                }
                                                            }

                                                            countimp = txInfoCuerpoArt.Lines.Count();
                                                            if (artcabece == countimp - 1)
                                                            {
                                                                for (int a = 0; a < countimp - 1; a++)
                                                                {
                                                                    infoArticulos[0, a] = txInfoCuerpoArt.Lines[a].ToString();
                                                                }
                                                            }

                                                            verificarlistasprecio(infoArticulos, col.Index);


                                                        }
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }

                        if (Tipo_Documento_detalle == "Ventas Sin Listas")
                        {
                            DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[col.Index].Cells["CLBodMovimiento"].Value = "Salen";
                        }
                        if (Tipo_Documento_detalle.Contains("Compras"))
                        {
                            DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[col.Index].Cells["CLBodMovimiento"].Value = "Entran";
                        }
                        if (Tipo_Documento_detalle == "Despachos")
                        {
                            DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[col.Index].Cells["CLBodMovimiento"].Value = "Salen";
                        }
                        if (Tipo_Documento_detalle == "Ajustes")
                        {
                            DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[col.Index].Cells["CLBodMovimiento"].Value = "";
                        }
                        if (Tipo_Documento_detalle == "Traslados")
                        {
                            DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[col.Index].Cells["CLBodMovimiento"].Value = "";
                        }
                        if (Tipo_Documento_detalle == "Sin Afectacion")
                        {
                            DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value = "Manual";
                            DGDocumento.Rows[col.Index].Cells["CLBodMovimiento"].Value = "Manual";
                        }
                        if (Tipo_Documento_detalle == "No Definido")
                        {
                            DGDocumento.Rows[col.Index].Cells["CLListasPrecio"].Value = "";
                            DGDocumento.Rows[col.Index].Cells["CLBodMovimiento"].Value = "";
                        }
                    }

                }
                else
                {
                    BSdocumento.Clear();
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;
                }
            }
        }



        private void cargarinfoalformulario(Boolean llenarNITCC)
        {
            for (int a = 0; a < 58; a++)
            {
                if (llenarNITCC)
                {
                    if (InfotablaTerceros[1, a] == "NITCC")
                        txNITCC = InfotablaTerceros[0, a];

                }


                if (InfotablaTerceros[1, a] == "NOMBRES")
                    txNombre = InfotablaTerceros[0, a];

                if (InfotablaTerceros[1, a] == "PC")
                    txPerContac = InfotablaTerceros[0, a];

                if (InfotablaTerceros[1, a] == "NUMERO_DE_REF")
                    txNuRef = InfotablaTerceros[0, a];

                if (InfotablaTerceros[1, a] == "MONEDA")
                    txMoneda = InfotablaTerceros[0, a];

                if (InfotablaTerceros[1, a] == "UASIGNADO")
                {
                    if (CbComercial.Items.Contains(InfotablaTerceros[0, a]))
                        CbComercial.Text = InfotablaTerceros[0, a];
                    else
                        CbComercial.Text = "No Definido";
                }

                if (InfotablaTerceros[1, a] == "LISTAS_DE_PRECIO")
                {
                    if (InfotablaTerceros[0, a] != "No Definido")
                    {
                        for (int b = 0; b < 12; b++)
                        {
                            if (InfotablaTerceros[0, a] == InfotablaListasPrecio[0, b])
                            {
                                lista_precioID = InfotablaTerceros[0, a];
                                CbListasprecio.Text = InfotablaListasPrecio[1, b];
                            }
                        }

                    }
                    else
                    {
                        lista_precioID = "No Definido";
                        CbListasprecio.Text = "No Definido";
                    }

                }



            }
            LBdatosCliente.Text = txNITCC + " -- " + txNombre + " -- " + lista_precioID;

            cargarTablaRIG("Vincular");
        }




        private void llenarcamposfaltantes(string Articuloporllenar, string Alamacensele, int index_ou)
        {
            DGDocumento.Rows[index_ou].Cells["CLStockTotal"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLComTotal"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLDisponibleTotal"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLStockAlmacen"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLComBodega"].Value = "0";
            DGDocumento.Rows[index_ou].Cells["CLDisponibleBodega"].Value = "0";

            if (existencias)
            {
                string[] articuloinfo = { "0", "0", "0", "0" };

                DGDocumento.Rows[index_ou].Cells["CLStockTotal"].Value = articuloinfo[1];
                DGDocumento.Rows[index_ou].Cells["CLComTotal"].Value = articuloinfo[2];
                DGDocumento.Rows[index_ou].Cells["CLDisponibleTotal"].Value = articuloinfo[3];


                articuloinfo = configurarQuery(Articuloporllenar, Alamacensele);

                DGDocumento.Rows[index_ou].Cells["CLStockAlmacen"].Value = articuloinfo[1];
                DGDocumento.Rows[index_ou].Cells["CLComBodega"].Value = articuloinfo[2];
                DGDocumento.Rows[index_ou].Cells["CLDisponibleBodega"].Value = articuloinfo[3];
            }

        }

        private void cargararticuloSeleccionado(int indexabuscar)
        {
            if (DGDocumento.RowCount != 0)
            {
                if (DGDocumento.Rows[indexabuscar].Cells["CLReferencia"].Value != null)
                {
                    if (DGDocumento.Rows[indexabuscar].Cells["CLReferencia"].Value.ToString() != "")
                    {

                        txInfoCabeceraArt.Text = "";
                        txInfoCuerpoArt.Text = "";
                        txInfoCabeceraArt.Text = DGDocumento.Rows[indexabuscar].Cells["CLinfoCabecera"].Value.ToString();
                        txInfoCuerpoArt.Text = DGDocumento.Rows[indexabuscar].Cells["CLinfoCuerpo"].Value.ToString();

                        int artcabece = infoArticulos.Length / infoArticulos.Rank;

                        int countcb = txInfoCabeceraArt.Lines.Count();
                        int countimp;
                        if (artcabece == countcb - 1)
                        {
                            for (int a = 0; a < countcb - 1; a++)
                            {
                                infoArticulos[1, a] = txInfoCabeceraArt.Lines[a].ToString();
                            }
                        }

                        countimp = txInfoCuerpoArt.Lines.Count();
                        if (artcabece == countimp - 1)
                        {
                            for (int a = 0; a < countimp - 1; a++)
                            {
                                infoArticulos[0, a] = txInfoCuerpoArt.Lines[a].ToString();
                            }
                        }
                    }
                    else
                    {
                        Array.Clear(infoArticulos, 0, infoArticulos.Length);
                        txInfoCabeceraArt.Text = "";
                        txInfoCuerpoArt.Text = "";
                        DGDocumento.Rows[indexabuscar].Cells["CLinfoCabecera"].Value = "";
                        DGDocumento.Rows[indexabuscar].Cells["CLinfoCuerpo"].Value = "";
                    }


                }
                else
                {
                    Array.Clear(infoArticulos, 0, infoArticulos.Length);
                    txInfoCabeceraArt.Text = "";
                    txInfoCuerpoArt.Text = "";
                    DGDocumento.Rows[indexabuscar].Cells["CLinfoCabecera"].Value = "";
                    DGDocumento.Rows[indexabuscar].Cells["CLinfoCuerpo"].Value = "";
                }




                if (DGDocumento.Rows[indexabuscar].Cells["CLretenciones"].Value != null)
                {
                    if (DGDocumento.Rows[indexabuscar].Cells["CLretenciones"].Value.ToString() != "")
                    {
                        if (DGDocumento.Rows[indexabuscar].Cells["CLretenciones"].Value.ToString() != "No Definido")
                        {

                            if (DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value != null)
                            {

                                if (DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value != null)
                                {
                                    if (DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value.ToString() != "")
                                    {


                                        if (DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value.ToString() != "")
                                        {
                                            txInfoCabeceraRet.Text = "";
                                            txInfoCuerpoRet.Text = "";
                                            txInfoCabeceraRet.Text = DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value.ToString();
                                            txInfoCuerpoRet.Text = DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value.ToString();

                                            int retcab = infoRetenciones.Length / infoRetenciones.Rank;

                                            int countcb = txInfoCabeceraRet.Lines.Count();
                                            int countimp;
                                            if (retcab == countcb)
                                            {
                                                for (int a = 0; a < countcb; a++)
                                                {
                                                    infoRetenciones[1, a] = txInfoCabeceraRet.Lines[a].ToString();
                                                }
                                            }

                                            countimp = txInfoCuerpoRet.Lines.Count();
                                            if (retcab == countimp)
                                            {
                                                for (int a = 0; a < countimp; a++)
                                                {
                                                    infoRetenciones[0, a] = txInfoCuerpoRet.Lines[a].ToString();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                                            txInfoCabeceraRet.Text = "";
                                            txInfoCuerpoRet.Text = "";
                                            DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                                            DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                                        }
                                    }
                                    else
                                    {
                                        Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                                        txInfoCabeceraRet.Text = "";
                                        txInfoCuerpoRet.Text = "";
                                        DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                                        DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                                    }


                                }
                                else
                                {
                                    Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                                    txInfoCabeceraRet.Text = "";
                                    txInfoCuerpoRet.Text = "";
                                    DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                                    DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                                }


                            }
                            else
                            {
                                Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                                txInfoCabeceraRet.Text = "";
                                txInfoCuerpoRet.Text = "";
                                DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                                DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                            }
                        }
                        else
                        {
                            Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                            txInfoCabeceraRet.Text = "";
                            txInfoCuerpoRet.Text = "";
                            DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                            DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                        }

                    }
                    else
                    {
                        Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                        txInfoCabeceraRet.Text = "";
                        txInfoCuerpoRet.Text = "";
                        DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "No Definido";
                        DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "No Definido";
                    }
                }
                else
                {
                    Array.Clear(infoRetenciones, 0, infoRetenciones.Length);
                    txInfoCabeceraRet.Text = "";
                    txInfoCuerpoRet.Text = "";
                    DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoRet"].Value = "";
                    DGDocumento.Rows[indexabuscar].Cells["CLCuerpoRet"].Value = "";
                }





                if (DGDocumento.Rows[indexabuscar].Cells["CLImpuestos"].Value != null)
                {
                    if (DGDocumento.Rows[indexabuscar].Cells["CLImpuestos"].Value.ToString() != "")
                    {
                        if (DGDocumento.Rows[indexabuscar].Cells["CLImpuestos"].Value.ToString() != "No Definido")
                        {
                            if (DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value != null)
                            {
                                if (DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value != null)
                                {


                                    if (DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value.ToString() != "")
                                    {


                                        if (DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value.ToString() != "")
                                        {
                                            txInfoCabeceraImp.Text = "";
                                            txInfoCuerpoImp.Text = "";
                                            txInfoCabeceraImp.Text = DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value.ToString();
                                            txInfoCuerpoImp.Text = DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value.ToString();

                                            int impucabece = infoimpestos.Length / infoimpestos.Rank;

                                            int countcb = txInfoCabeceraImp.Lines.Count();
                                            int countimp;
                                            if (impucabece == countcb)
                                            {
                                                for (int a = 0; a < countcb; a++)
                                                {
                                                    infoimpestos[1, a] = txInfoCabeceraImp.Lines[a].ToString();
                                                }
                                            }

                                            countimp = txInfoCuerpoImp.Lines.Count();
                                            if (impucabece == countimp)
                                            {
                                                for (int a = 0; a < countimp; a++)
                                                {
                                                    infoimpestos[0, a] = txInfoCuerpoImp.Lines[a].ToString();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            Array.Clear(infoimpestos, 0, infoimpestos.Length);
                                            txInfoCabeceraImp.Text = "";
                                            txInfoCuerpoImp.Text = "";
                                            DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                                            DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                                        }
                                    }
                                    else
                                    {
                                        Array.Clear(infoimpestos, 0, infoimpestos.Length);
                                        txInfoCabeceraImp.Text = "";
                                        txInfoCuerpoImp.Text = "";
                                        DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                                        DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                                    }
                                }
                                else
                                {
                                    Array.Clear(infoimpestos, 0, infoimpestos.Length);
                                    txInfoCabeceraImp.Text = "";
                                    txInfoCuerpoImp.Text = "";
                                    DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                                    DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                                }
                            }
                            else
                            {
                                Array.Clear(infoimpestos, 0, infoimpestos.Length);
                                txInfoCabeceraImp.Text = "";
                                txInfoCuerpoImp.Text = "";
                                DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                                DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                            }
                        }
                        else
                        {
                            Array.Clear(infoimpestos, 0, infoimpestos.Length);
                            txInfoCabeceraImp.Text = "";
                            txInfoCuerpoImp.Text = "";
                            DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                            DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                        }
                    }
                    else
                    {
                        Array.Clear(infoimpestos, 0, infoimpestos.Length);
                        txInfoCabeceraImp.Text = "";
                        txInfoCuerpoImp.Text = "";
                        DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                        DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                    }
                }
                else
                {
                    Array.Clear(infoimpestos, 0, infoimpestos.Length);
                    txInfoCabeceraImp.Text = "";
                    txInfoCuerpoImp.Text = "";
                    DGDocumento.Rows[indexabuscar].Cells["CLEncabezadoImp"].Value = "No Definido";
                    DGDocumento.Rows[indexabuscar].Cells["CLCuerpoImp"].Value = "No Definido";
                }


            }

        }
    }
}
