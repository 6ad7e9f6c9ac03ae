using System;

namespace Zalnotor.Formularios
{
    partial class PermisosModulos
    {
        private static string EscaparSql(string valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor ?? "");
        }

        private void llenar_parametros()
        {

            opcseleccionada0 = "";
            opcseleccionada1 = "";
            opcseleccionada2 = "";
            opcseleccionada3 = "";
            opcseleccionada4 = "";

            if (CHL_cc.CheckedItems.Count != 0)
            {
                for (int x = 0; x <= CHL_cc.CheckedItems.Count - 1; x++)
                {
                    if (x == CHL_cc.CheckedItems.Count - 1)
                    {
                        string[] xAsesor = CHL_cc.CheckedItems[x].ToString().Split('>');
                        opcseleccionada0 = opcseleccionada0 + xAsesor[0].TrimEnd('-');
                    }
                    else
                    {
                        string[] xValidador = CHL_cc.CheckedItems[x].ToString().Split('>');
                        opcseleccionada0 = opcseleccionada0 + xValidador[0].TrimEnd('-') + "|";
                    }

                }
            }
            else
            {
                opcseleccionada0 = "";
            }


            if (CHL_alm.CheckedItems.Count != 0)
            {
                for (int x = 0; x <= CHL_alm.CheckedItems.Count - 1; x++)
                {
                    if (x == CHL_alm.CheckedItems.Count - 1)
                    {
                        opcseleccionada1 = opcseleccionada1 + CHL_alm.CheckedItems[x].ToString();

                    }
                    else
                    {
                        opcseleccionada1 = opcseleccionada1 + CHL_alm.CheckedItems[x].ToString() + "|";
                    }

                }
            }
            else
            {
                opcseleccionada1 = "";
            }

            if (CHL_NS.CheckedItems.Count != 0)
            {
                for (int x = 0; x <= CHL_NS.CheckedItems.Count - 1; x++)
                {
                    if (x == CHL_NS.CheckedItems.Count - 1)
                    {
                        opcseleccionada2 = opcseleccionada2 + CHL_NS.CheckedItems[x].ToString();

                    }
                    else
                    {
                        opcseleccionada2 = opcseleccionada2 + CHL_NS.CheckedItems[x].ToString() + "|";
                    }

                }
            }
            else
            {
                opcseleccionada2 = "";
            }

            if (CHL_lp.CheckedItems.Count != 0)
            {
                for (int x = 0; x <= CHL_lp.CheckedItems.Count - 1; x++)
                {
                    if (x == CHL_lp.CheckedItems.Count - 1)
                    {
                        opcseleccionada3 = opcseleccionada3 + CHL_lp.CheckedItems[x].ToString();

                    }
                    else
                    {
                        opcseleccionada3 = opcseleccionada3 + CHL_lp.CheckedItems[x].ToString() + "|";
                    }

                }
            }
            else
            {
                opcseleccionada3 = "";
            }

            if (CHL_cu.CheckedItems.Count != 0)
            {
                for (int x = 0; x <= CHL_cu.CheckedItems.Count - 1; x++)
                {
                    if (x == CHL_cu.CheckedItems.Count - 1)
                    {
                        opcseleccionada4 = opcseleccionada4 + CHL_cu.CheckedItems[x].ToString();

                    }
                    else
                    {
                        opcseleccionada4 = opcseleccionada4 + CHL_cu.CheckedItems[x].ToString() + "|";
                    }

                }
            }
            else
            {
                opcseleccionada4 = "";
            }
        }
        //insertar
        private void insertarTabla()
        {
            string Usuario = "";
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            int progreso = 0;
            if (CHLAU.CheckedItems.Count != 0)
            {
                progressBar1.Maximum = CHLAU.CheckedItems.Count;
                for (int x = 0; x <= CHLAU.CheckedItems.Count - 1; x++)
                {
                    Usuario = CHLAU.CheckedItems[x].ToString();
                    progreso += 1;
                    progressBar1.Value = progreso;
                    txmensaje.Text += $"Inicando Proceso de Verificacion...." + Environment.NewLine;
                    txmensaje.Text += $"Verificando Usuario en la Base de Datos... " + Environment.NewLine;


                    System.Data.DataTable Verificar = new System.Data.DataTable();
                    string cad = $"Select ID FROM modulospermisos where Nombre = '{EscaparSql(Formulariobuiscar)}' AND USUARIO = '{EscaparSql(Usuario)}' ";

                    Verificar = dbConnect.Select(cad);
                    int ID = 0;
                    bool Verificacion = false;
                    if (Verificar.Rows.Count > 0)
                    {
                        for (int i = 0; i < Verificar.Rows.Count; i++)
                        {
                            ID = (int)Verificar.Rows[i]["ID"];

                            string cads_eliminar = $" delete from  modulospermisos  WHERE ID = '{ID.ToString()}'  ";
                            string cads_eliminar_r = dbConnect.Update(cads_eliminar);

                            if (cads_eliminar_r == "1")
                            {
                                Verificacion = true;
                                txmensaje.Text += $"Permisos del Usuario:" + Usuario + " ID:" + ID.ToString() + Environment.NewLine;

                            }
                            else
                            {
                                Verificacion = false;
                                txmensaje.Text += $"Usuario no se ha Podido Elimnar ? :" + Usuario + " ID:" + ID.ToString() + Environment.NewLine;
                            }

                        }
                    }
                    else
                    {
                        txmensaje.Text += $"No se encontro datos del usaurio :" + Usuario + Environment.NewLine;
                        Verificacion = true;
                    }



                    if (Verificacion)
                    {
                        txmensaje.Text += $" Insertando Permisos del Usuario:" + Usuario + " ID:" + ID.ToString() + Environment.NewLine;

                        string cad1s =
                            $"Insert into modulospermisos (ID,Nombre,USUARIO,cbActivo,cbAnular,cbNuevo,cbModificar,cbGuardar,cbRD,cbManifiesto,cbEsp,cbfecConta,cbfecEnt,cbfecVen,cbCC,cbLP,cbAsesorAsig,CLReferencia,CLdescripcion,CLBodegaEntrada,CLBodMovimiento,CLCantidad,CLListasPrecio,CLprecioUnisin,CLprecioUniscon,CLtotalSin,CLtotalCon,CLImpuestos,CLretenciones,CLclaseContable,ClTipoClase,CLStockAlmacen,CLStockTotal,CLComBodega,CLComTotal,CLDisponibleBodega,CLDisponibleTotal,CLPrecioCostoAVG,CLTotalCostoAVG,CLPrecioCostoLAST,CLSUMCostoLAST,CLPuntos,CLTotalPuntos,CLComision,CLPeso,CLpesoTotal,CLDimensiones,CLCajas,CLEmbalaje,CLLotesAlmacenamiento,CLMedidasTotal,CLinfoCabecera,CLinfoCuerpo,CLEncabezadoImp,CLCuerpoImp,CLEncabezadoRet,CLCuerpoRet,CLValorImpuesto,CLvalorRete,CLimpleImp,CLimpleRet,CLComProceso,CLValores_P,VP_CentrosCosto,VP_Almacenes,CP_Consecutivos,VP_ListasPrecio,VP_CamposUsuarios,cbEsc,cbCtrE,cbSprm,cbCloseCerrar,cbDimp,cbModoBuscar,cbAbrirCajon) values (Null, '{EscaparSql(Formulariobuiscar)}','{EscaparSql(Usuario)}','{EscaparSql(cbActivo.Text)}','{EscaparSql(cbAnular.Text)}','{EscaparSql(cbNuevo.Text)}','{EscaparSql(cbModificar.Text)}','{EscaparSql(cbGuardar.Text)}',	 '{EscaparSql(cbRD.Text)}','{EscaparSql(cbManifiesto.Text)}','{EscaparSql(cbEsp.Text)}','{EscaparSql(cbfecConta.Text)}','{EscaparSql(cbfecEnt.Text)}','{EscaparSql(cbfecVen.Text)}','{EscaparSql(cbCC.Text)}','{EscaparSql(cblpD.Text)}','{EscaparSql(cbAsesorAsig.Text)}','{EscaparSql(CLReferencia.Text)}',	 '{EscaparSql(CLdescripcion.Text)}',	 '{EscaparSql(CLBodegaEntrada.Text)}','{EscaparSql(CLBodMovimiento.Text)}','{EscaparSql(CLCantidad.Text)}','{EscaparSql(CLListasPrecio.Text)}','{EscaparSql(CLprecioUnisin.Text)}','{EscaparSql(CLprecioUniscon.Text)}','{EscaparSql(CLtotalSin.Text)}','{EscaparSql(CLtotalCon.Text)}','{EscaparSql(CLImpuestos.Text)}','{EscaparSql(CLretenciones.Text)}','{EscaparSql(CLclaseContable.Text)}','{EscaparSql(ClTipoClase.Text)}','{EscaparSql(CLStockAlmacen.Text)}','{EscaparSql(CLStockTotal.Text)}','{EscaparSql(CLComBodega.Text)}','{EscaparSql(CLComTotal.Text)}','{EscaparSql(CLDisponibleBodega.Text)}','{EscaparSql(CLDisponibleTotal.Text)}','{EscaparSql(CLPrecioCostoAVG.Text)}','{EscaparSql(CLTotalCostoAVG.Text)}','{EscaparSql(CLPrecioCostoLAST.Text)}','{EscaparSql(CLSUMCostoLAST.Text)}','{EscaparSql(CLPuntos.Text)}','{EscaparSql(CLTotalPuntos.Text)}','{EscaparSql(CLComision.Text)}','{EscaparSql(CLPeso.Text)}','{EscaparSql(CLpesoTotal.Text)}','{EscaparSql(CLDimensiones.Text)}',	 '{EscaparSql(CLCajas.Text)}','{EscaparSql(CLEmbalaje.Text)}','{EscaparSql(CLLotesAlmacenamiento.Text)}','{EscaparSql(CLMedidasTotal.Text)}','{EscaparSql(CLinfoCabecera.Text)}','{EscaparSql(CLinfoCuerpo.Text)}','{EscaparSql(CLEncabezadoImp.Text)}','{EscaparSql(CLCuerpoImp.Text)}','{EscaparSql(CLEncabezadoRet.Text)}','{EscaparSql(CLCuerpoRet.Text)}','{EscaparSql(CLValorImpuesto.Text)}','{EscaparSql(CLvalorRete.Text)}','{EscaparSql(CLimpleImp.Text)}','{EscaparSql(CLimpleRet.Text)}' ,'{EscaparSql(CLComProceso.Text)}','{EscaparSql(CLValores_P.Text)}','{EscaparSql(opcseleccionada0)}','{EscaparSql(opcseleccionada1)}','{EscaparSql(opcseleccionada2)}','{EscaparSql(opcseleccionada3)}','{EscaparSql(opcseleccionada4)}','{EscaparSql(cbEsc.Text)}','{EscaparSql(cbCtrE.Text)}','{EscaparSql(cbSprm.Text)}','{EscaparSql(cbCloseCerrar.Text)}','{EscaparSql(cbDimp.Text)}','{EscaparSql(cbModoBuscar.Text)}','{EscaparSql(cbAbrirCajon.Text)}' )";

                        string cad1 = dbConnect.Update(cad1s);

                        if (cad1 == "1")
                        {
                            txmensaje.Text += $"Permisos del Usuario:" + Usuario + " ID:" + ID.ToString() + Environment.NewLine;

                        }
                        else
                        {
                            Verificacion = false;
                            txmensaje.Text += $"Usuario no se ha Podido Elimnar ? :" + Usuario + " ID:" + ID.ToString() + Environment.NewLine;

                        }
                    }
                }

            }

        }
        // modificar
        private void ModificarTabla()
        {
            string Usuario = "";
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            int progreso = 0;
            if (CHLAU.CheckedItems.Count != 0)
            {
                progressBar1.Maximum = CHLAU.CheckedItems.Count;
                for (int x = 0; x <= CHLAU.CheckedItems.Count - 1; x++)
                {
                    Usuario = CHLAU.CheckedItems[x].ToString();
                    progreso += 1;
                    progressBar1.Value = progreso;
                    txmensaje.Text += $"Inicando Proceso de Verificacion...." + Environment.NewLine;
                    txmensaje.Text += $"Verificando Usuario en la Base de Datos... " + Environment.NewLine;

                    System.Data.DataTable Verificar = new System.Data.DataTable();
                    string cad = $"Select ID FROM modulospermisos where Nombre = '{EscaparSql(Formulariobuiscar)}' AND USUARIO = '{EscaparSql(Usuario)}' ";

                    Verificar = dbConnect.Select(cad);
                    int ID = 0;
                    bool Verificacion = false;
                    if (Verificar.Rows.Count > 0)
                    {
                        for (int i = 0; i < Verificar.Rows.Count; i++)
                        {
                            ID = (int)Verificar.Rows[i]["ID"];
                            txmensaje.Text += $" Modificando Permisos del Usuario:" + Usuario + " ID:" + ID.ToString() + Environment.NewLine;

                            string cads_eliminar =
                                $" update modulospermisos set Nombre = '{EscaparSql(Formulariobuiscar)}',USUARIO ='{EscaparSql(Usuario)}',cbActivo ='{EscaparSql(cbActivo.Text)}',cbAnular ='{EscaparSql(cbAnular.Text)}',cbNuevo ='{EscaparSql(cbNuevo.Text)}',cbModificar ='{EscaparSql(cbModificar.Text)}',cbGuardar ='{EscaparSql(cbGuardar.Text)}',cbRD ='{EscaparSql(cbRD.Text)}',cbManifiesto ='{EscaparSql(cbManifiesto.Text)}',cbEsp ='{EscaparSql(cbEsp.Text)}',cbfecConta ='{EscaparSql(cbfecConta.Text)}',cbfecEnt ='{EscaparSql(cbfecEnt.Text)}',cbfecVen ='{EscaparSql(cbfecVen.Text)}',cbCC ='{EscaparSql(cbCC.Text)}',cbLP ='{EscaparSql(cblpD.Text)}',cbAsesorAsig ='{EscaparSql(cbAsesorAsig.Text)}',CLReferencia ='{EscaparSql(CLReferencia.Text)}',CLdescripcion = '{EscaparSql(CLdescripcion.Text)}',CLBodegaEntrada ='{EscaparSql(CLBodegaEntrada.Text)}',CLBodMovimiento ='{EscaparSql(CLBodMovimiento.Text)}',CLCantidad ='{EscaparSql(CLCantidad.Text)}',CLListasPrecio ='{EscaparSql(CLListasPrecio.Text)}',CLprecioUnisin ='{EscaparSql(CLprecioUnisin.Text)}',CLprecioUniscon ='{EscaparSql(CLprecioUniscon.Text)}',CLtotalSin ='{EscaparSql(CLtotalSin.Text)}',CLtotalCon ='{EscaparSql(CLtotalCon.Text)}',CLImpuestos ='{EscaparSql(CLImpuestos.Text)}',CLretenciones ='{EscaparSql(CLretenciones.Text)}',CLclaseContable ='{EscaparSql(CLclaseContable.Text)}',ClTipoClase ='{EscaparSql(ClTipoClase.Text)}',CLStockAlmacen ='{EscaparSql(CLStockAlmacen.Text)}',CLStockTotal ='{EscaparSql(CLStockTotal.Text)}',CLComBodega ='{EscaparSql(CLComBodega.Text)}',CLComTotal ='{EscaparSql(CLComTotal.Text)}',CLDisponibleBodega ='{EscaparSql(CLDisponibleBodega.Text)}',CLDisponibleTotal ='{EscaparSql(CLDisponibleTotal.Text)}',CLPrecioCostoAVG ='{EscaparSql(CLPrecioCostoAVG.Text)}',CLTotalCostoAVG ='{EscaparSql(CLTotalCostoAVG.Text)}',CLPrecioCostoLAST ='{EscaparSql(CLPrecioCostoLAST.Text)}',CLSUMCostoLAST ='{EscaparSql(CLSUMCostoLAST.Text)}',CLPuntos ='{EscaparSql(CLPuntos.Text)}',CLTotalPuntos ='{EscaparSql(CLTotalPuntos.Text)}',CLComision ='{EscaparSql(CLComision.Text)}',CLPeso ='{EscaparSql(CLPeso.Text)}',CLpesoTotal ='{EscaparSql(CLpesoTotal.Text)}',CLDimensiones ='{EscaparSql(CLDimensiones.Text)}',CLCajas = '{EscaparSql(CLCajas.Text)}',CLEmbalaje ='{EscaparSql(CLEmbalaje.Text)}',CLLotesAlmacenamiento ='{EscaparSql(CLLotesAlmacenamiento.Text)}',CLMedidasTotal ='{EscaparSql(CLMedidasTotal.Text)}',CLinfoCabecera ='{EscaparSql(CLinfoCabecera.Text)}',CLinfoCuerpo ='{EscaparSql(CLinfoCuerpo.Text)}',CLEncabezadoImp ='{EscaparSql(CLEncabezadoImp.Text)}',CLCuerpoImp ='{EscaparSql(CLCuerpoImp.Text)}',CLEncabezadoRet ='{EscaparSql(CLEncabezadoRet.Text)}',CLCuerpoRet ='{EscaparSql(CLCuerpoRet.Text)}',CLValorImpuesto ='{EscaparSql(CLValorImpuesto.Text)}',CLvalorRete ='{EscaparSql(CLvalorRete.Text)}',CLimpleImp ='{EscaparSql(CLimpleImp.Text)}',CLimpleRet ='{EscaparSql(CLimpleRet.Text)}',   CLComProceso ='{EscaparSql(CLComProceso.Text)}',CLValores_P ='{EscaparSql(CLValores_P.Text)}',VP_CentrosCosto    ='{EscaparSql(opcseleccionada0)}',VP_Almacenes  ='{EscaparSql(opcseleccionada1)}',CP_Consecutivos ='{EscaparSql(opcseleccionada2)}',VP_ListasPrecio    ='{EscaparSql(opcseleccionada3)}', VP_CamposUsuarios ='{EscaparSql(opcseleccionada4)}', cbEsc ='{EscaparSql(cbEsc.Text)}', cbCtrE ='{EscaparSql(cbCtrE.Text)}', cbSprm ='{EscaparSql(cbSprm.Text)}', cbCloseCerrar ='{EscaparSql(cbCloseCerrar.Text)}', cbDimp ='{EscaparSql(cbDimp.Text)}', cbModoBuscar ='{EscaparSql(cbModoBuscar.Text)}' , cbAbrirCajon ='{EscaparSql(cbAbrirCajon.Text)}' where ID = {ID.ToString()} ";

                            string cads_actualizar = dbConnect.Update(cads_eliminar);

                            if (cads_actualizar == "1")
                            {
                                txmensaje.Text += $"Permisos del Usuario:" + Usuario + " ID:" + ID.ToString() + Environment.NewLine;
                                Verificacion = false;

                            }
                            else
                            {
                                Verificacion = false;
                                txmensaje.Text += $"Usuario no se ha Podido Elimnar ? :" + Usuario + " ID:" + ID.ToString() + Environment.NewLine;
                            }

                        }
                    }
                    else
                    {
                        txmensaje.Text += $"No se encontro datos del usaurio :" + Usuario + Environment.NewLine;
                        Verificacion = true;
                    }

                    if (Verificacion)
                    {
                        txmensaje.Text += $" Insertando Permisos del Usuario:" + Usuario + " ID:" + ID.ToString() + Environment.NewLine;
                        string cad1s =
                            $"Insert into modulospermisos (ID,Nombre,USUARIO,cbActivo,cbAnular,cbNuevo,cbModificar,cbGuardar,cbRD,cbManifiesto,cbEsp,cbfecConta,cbfecEnt,cbfecVen,cbCC,cbLP,cbAsesorAsig,CLReferencia,CLdescripcion,CLBodegaEntrada,CLBodMovimiento,CLCantidad,CLListasPrecio,CLprecioUnisin,CLprecioUniscon,CLtotalSin,CLtotalCon,CLImpuestos,CLretenciones,CLclaseContable,ClTipoClase,CLStockAlmacen,CLStockTotal,CLComBodega,CLComTotal,CLDisponibleBodega,CLDisponibleTotal,CLPrecioCostoAVG,CLTotalCostoAVG,CLPrecioCostoLAST,CLSUMCostoLAST,CLPuntos,CLTotalPuntos,CLComision,CLPeso,CLpesoTotal,CLDimensiones,CLCajas,CLEmbalaje,CLLotesAlmacenamiento,CLMedidasTotal,CLinfoCabecera,CLinfoCuerpo,CLEncabezadoImp,CLCuerpoImp,CLEncabezadoRet,CLCuerpoRet,CLValorImpuesto,CLvalorRete,CLimpleImp,CLimpleRet,CLComProceso,CLValores_P,VP_CentrosCosto,VP_Almacenes,CP_Consecutivos,VP_ListasPrecio,VP_CamposUsuarios,cbEsc,cbCtrE,cbSprm,cbCloseCerrar,cbDimp,cbModoBuscar,cbAbrirCajon) values (Null, '{EscaparSql(Formulariobuiscar)}','{EscaparSql(Usuario)}','{EscaparSql(cbActivo.Text)}','{EscaparSql(cbAnular.Text)}','{EscaparSql(cbNuevo.Text)}','{EscaparSql(cbModificar.Text)}','{EscaparSql(cbGuardar.Text)}',	 '{EscaparSql(cbRD.Text)}','{EscaparSql(cbManifiesto.Text)}','{EscaparSql(cbEsp.Text)}','{EscaparSql(cbfecConta.Text)}','{EscaparSql(cbfecEnt.Text)}','{EscaparSql(cbfecVen.Text)}','{EscaparSql(cbCC.Text)}','{EscaparSql(cblpD.Text)}','{EscaparSql(cbAsesorAsig.Text)}','{EscaparSql(CLReferencia.Text)}',	 '{EscaparSql(CLdescripcion.Text)}',	 '{EscaparSql(CLBodegaEntrada.Text)}','{EscaparSql(CLBodMovimiento.Text)}','{EscaparSql(CLCantidad.Text)}','{EscaparSql(CLListasPrecio.Text)}','{EscaparSql(CLprecioUnisin.Text)}','{EscaparSql(CLprecioUniscon.Text)}','{EscaparSql(CLtotalSin.Text)}','{EscaparSql(CLtotalCon.Text)}','{EscaparSql(CLImpuestos.Text)}','{EscaparSql(CLretenciones.Text)}','{EscaparSql(CLclaseContable.Text)}','{EscaparSql(ClTipoClase.Text)}','{EscaparSql(CLStockAlmacen.Text)}','{EscaparSql(CLStockTotal.Text)}','{EscaparSql(CLComBodega.Text)}','{EscaparSql(CLComTotal.Text)}','{EscaparSql(CLDisponibleBodega.Text)}','{EscaparSql(CLDisponibleTotal.Text)}','{EscaparSql(CLPrecioCostoAVG.Text)}','{EscaparSql(CLTotalCostoAVG.Text)}','{EscaparSql(CLPrecioCostoLAST.Text)}','{EscaparSql(CLSUMCostoLAST.Text)}','{EscaparSql(CLPuntos.Text)}','{EscaparSql(CLTotalPuntos.Text)}','{EscaparSql(CLComision.Text)}','{EscaparSql(CLPeso.Text)}','{EscaparSql(CLpesoTotal.Text)}','{EscaparSql(CLDimensiones.Text)}',	 '{EscaparSql(CLCajas.Text)}','{EscaparSql(CLEmbalaje.Text)}','{EscaparSql(CLLotesAlmacenamiento.Text)}','{EscaparSql(CLMedidasTotal.Text)}','{EscaparSql(CLinfoCabecera.Text)}','{EscaparSql(CLinfoCuerpo.Text)}','{EscaparSql(CLEncabezadoImp.Text)}','{EscaparSql(CLCuerpoImp.Text)}','{EscaparSql(CLEncabezadoRet.Text)}','{EscaparSql(CLCuerpoRet.Text)}','{EscaparSql(CLValorImpuesto.Text)}','{EscaparSql(CLvalorRete.Text)}','{EscaparSql(CLimpleImp.Text)}','{EscaparSql(CLimpleRet.Text)}','{EscaparSql(CLComProceso.Text)}','{EscaparSql(CLValores_P.Text)}','{EscaparSql(opcseleccionada0)}','{EscaparSql(opcseleccionada1)}','{EscaparSql(opcseleccionada2)}','{EscaparSql(opcseleccionada3)}','{EscaparSql(opcseleccionada4)}','{EscaparSql(cbEsc.Text)}','{EscaparSql(cbCtrE.Text)}','{EscaparSql(cbSprm.Text)}','{EscaparSql(cbCloseCerrar.Text)}','{EscaparSql(cbDimp.Text)}','{EscaparSql(cbModoBuscar.Text)}','{EscaparSql(cbAbrirCajon.Text)}'  )";

                        string cad1 = dbConnect.Update(cad1s);

                        if (cad1 == "1")
                        {
                            txmensaje.Text += $"Permisos del Usuario:" + Usuario + " ID:" + ID.ToString() + Environment.NewLine;

                        }
                        else
                        {
                            txmensaje.Text += $"Usuario no se ha Podido Insertar ? :" + Usuario + " ID:" + ID.ToString() + Environment.NewLine;

                        }
                    }
                }
            }

        }
        //fin
        private bool VerificarUsuarios()
        {
            bool Verificacion = false;
            int t = 0;

            if (CHLAU.CheckedItems.Count != 0)
            {
                for (int x = 0; x <= CHLAU.CheckedItems.Count - 1; x++)
                {
                    t += 1;
                }
            }
            else
            {
                t = 0;
            }
            if (t > 0) Verificacion = true; else Verificacion = false;
            return Verificacion;
        }
        private void bt_cc_Click(object sender, EventArgs e)
        {
            if (CHL_cc.Items.Count > 0)
            {
                if (vd1 == false)
                {
                    for (int Nx = 0; Nx < CHL_cc.Items.Count; Nx++)
                    {
                        CHL_cc.SetItemChecked(Nx, true);
                    }
                    vd1 = true;
                    bt_cc.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int Nx = 0; Nx < CHL_cc.Items.Count; Nx++)
                    {
                        CHL_cc.SetItemChecked(Nx, false);
                    }
                    vd1 = false;
                    bt_cc.Text = "Marcar Todos";
                }
            }
        }
        private void bt_alm_Click(object sender, EventArgs e)
        {
            if (CHL_alm.Items.Count > 0)
            {
                if (vd2 == false)
                {
                    for (int Nx = 0; Nx < CHL_alm.Items.Count; Nx++)
                    {
                        CHL_alm.SetItemChecked(Nx, true);
                    }
                    vd2 = true;
                    bt_alm.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int Nx = 0; Nx < CHL_alm.Items.Count; Nx++)
                    {
                        CHL_alm.SetItemChecked(Nx, false);
                    }
                    vd2 = false;
                    bt_alm.Text = "Marcar Todos";
                }
            }
        }
        private void bt_consecutivos_Click(object sender, EventArgs e)
        {
            if (CHL_NS.Items.Count > 0)
            {
                if (vd3 == false)
                {
                    for (int Nx = 0; Nx < CHL_NS.Items.Count; Nx++)
                    {
                        CHL_NS.SetItemChecked(Nx, true);
                    }
                    vd3 = true;
                    bt_consecutivos.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int Nx = 0; Nx < CHL_NS.Items.Count; Nx++)
                    {
                        CHL_NS.SetItemChecked(Nx, false);
                    }
                    vd3 = false;
                    bt_consecutivos.Text = "Marcar Todos";
                }
            }
        }
        private void cb_listas_Click(object sender, EventArgs e)
        {
            if (CHL_lp.Items.Count > 0)
            {
                if (vd4 == false)
                {
                    for (int Nx = 0; Nx < CHL_lp.Items.Count; Nx++)
                    {
                        CHL_lp.SetItemChecked(Nx, true);
                    }
                    vd4 = true;
                    bt_listas.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int Nx = 0; Nx < CHL_lp.Items.Count; Nx++)
                    {
                        CHL_lp.SetItemChecked(Nx, false);
                    }
                    vd4 = false;
                    bt_listas.Text = "Marcar Todos";
                }
            }
        }
        private void cb_cu_Click(object sender, EventArgs e)
        {
            if (CHL_cu.Items.Count > 0)
            {
                if (vd5 == false)
                {
                    for (int Nx = 0; Nx < CHL_cu.Items.Count; Nx++)
                    {
                        CHL_cu.SetItemChecked(Nx, true);
                    }
                    vd5 = true;
                    cb_cu.Text = "Des-Marcar Todos";
                }
                else
                {
                    for (int Nx = 0; Nx < CHL_cu.Items.Count; Nx++)
                    {
                        CHL_cu.SetItemChecked(Nx, false);
                    }
                    vd5 = false;
                    cb_cu.Text = "Marcar Todos";
                }
            }
        }
        private void cbFormulario_SelectedIndexChanged(object sender, EventArgs e)
        {

            Formulariobuiscar = cbFormulario.Text.Replace("-Ventas", "").
                                                  Replace("-Compras", "").
                                                  Replace("-CRM", "").
                                                  Replace("-Contabilidad", "").
                                                  Replace("-Informes", "").
                                                  Replace("-Caja", "").
                                                  Replace("-Inventarios", "").
                                                  Replace("-Gestion", "");
            cargarConsecutivoSistemas();
            CARGARMUNICIPOIO();
            if(cbFormulario.Text == "DEPOSITOS Y TRASLADOS CAJA")
            {
                textBox10.Text = "Sumas iguales";
            }
            else
            {
                textBox10.Text = "Clase Contable";
            }
        }

        private void CARGARMUNICIPOIO()
        {
            string cadm = $"SELECT DISTINCT MODULO FROM  modulos WHERE Nombre = '{EscaparSql(Formulariobuiscar)}' ";
            System.Data.DataTable dtm = new System.Data.DataTable();
            dtm = dbConnect.Select(cadm);
            string modulo = "";
            LBmodulo.Text = "Permisos para el Modulo de: ";
            for (int x = 0; x < dtm.Rows.Count; x++)
            {
                 modulo = (string)dtm.Rows[x]["MODULO"];
            }
            LBmodulo.Text = "Permisos para el Modulo de: " + modulo;

        }

        private void btMd5_Click(object sender, EventArgs e)
        {
            if (md5 == false)
            {
                ActivarPOS();
                md5 = true;
                btMd5.Text = "Quitar Todos los Permisos";
            }
            else
            {
                BorrarActivarPOS();
                md5 = false;
                btMd5.Text = "Todos los Permisos";
            }
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
