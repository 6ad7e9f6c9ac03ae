/*
 * Builds the detail withholding table for the current document by scanning each row of the
 * DGDocumento grid and appending one DataRow to TB_retnciones_Finales for every row that
 * qualifies. A row qualifies when its withholding cell holds a code and the optional cells
 * required for the document type in Tipo_Documento_detalle are filled. For each qualifying row,
 * extraerinforetDet(i) is called first, and the shared infoimpestos array it leaves behind is
 * scanned for TASA, CODIGO_APLICAR, PORCENTAJE_BASE and BASE_MINIMA. Those values are stored next
 * to the grid values, and the table is rebound through BSretimp to the DGretimp grid and the
 * BNretimp navigator. For the "Sin Afectacion" type no row is written; an empty table is bound to
 * both withholding grids instead.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Zalnotor.POS.FormPOS
{
    public partial class VentasForm : Form
    {
        /// <summary>
        /// Walks DGDocumento from the first row to the last and only ever appends to
        /// TB_retnciones_Finales. Nothing here clears that table, so a second call adds the
        /// qualifying rows again after the ones already present. When Tipo_Documento_detalle
        /// matches none of the handled values, each row is still read but nothing is written or
        /// rebound.
        /// </summary>
        private void organizarreteRet_det()
        {
            for (int i = 0; i < DGDocumento.RowCount; i++)
            {
                // Every flag and value is declared inside the loop, so each grid row starts from
                // false and "" and nothing leaks from the previous row. Each control_ flag records
                // whether its cell held a non-empty value, and the document-type branches below
                // combine the flags to decide whether the row qualifies.
                bool control_Tercero = false;
                bool control_Almacen = false;
                bool control_EncabezadoDocumento = false;
                bool control_impuesto = false;
                bool control_Impuesto_flag = false;

                string control_Nit = "";
                string bodega_destino = "";

                // info_retenciones is the withholding code from CLretenciones and is stored as
                // COD_IMPUESTO. Clase_replicar comes from CLRef_Producto and is stored as
                // TB_Atributo.
                string info_retenciones = "";
                string Clase_replicar = "";
                string bodega = "";
                string valor_retencion = "";
                string Nombre_impuesto = "";


                // Three nested checks gate the row: the withholding cell must be non-null,
                // non-empty and not the literal "No Definido". A row that fails any of them
                // contributes nothing and touches no binding.
                if (DGDocumento.Rows[i].Cells[CLretenciones.Index].Value != null)
                {



                    // The null check above has to come first, because calling ToString on a null
                    // cell value would throw before the empty-string test could run.
                    if (DGDocumento.Rows[i].Cells[CLretenciones.Index].Value.ToString() != "")
                    {
                        // This literal test applies to the withholding cell. The separate "No
                        // Definido" comparison further down applies to the document type and does
                        // nothing.
                        if (DGDocumento.Rows[i].Cells[CLretenciones.Index].Value.ToString() != "No Definido")
                        {


                            info_retenciones = DGDocumento.Rows[i].Cells[CLretenciones.Index].Value.ToString();
                            // CLRef_Producto is read with ToString and no null check. Once the
                            // withholding cell passes, the product reference cell must therefore
                            // hold a value, or the method throws for that row.
                            Clase_replicar = DGDocumento.Rows[i].Cells[CLRef_Producto.Index].Value.ToString();




                            // Each of the five blocks below follows one pattern. A non-null,
                            // non-empty cell stores its text and sets its flag to true; a null or
                            // empty cell leaves the text at "" and the flag false. The type
                            // branches test only the flags, never the text.
                            if (DGDocumento.Rows[i].Cells[CLimpleRet.Index].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells[CLimpleRet.Index].Value.ToString() != "")
                                {
                                    // CLimpleRet supplies the tax name written as TB_Imp, and
                                    // control_Impuesto_flag records that it was present.
                                    Nombre_impuesto = DGDocumento.Rows[i].Cells[CLimpleRet.Index].Value.ToString();
                                    control_Impuesto_flag = true;
                                } else
                                {
                                    control_Impuesto_flag = false;
                                }
                            } else
                            {
                                control_Impuesto_flag = false;
                            }




                            // CLvalorRete supplies TB_Valor as raw text with no parsing, and its
                            // presence sets control_impuesto. That flag differs from
                            // control_Impuesto_flag above only in case and suffix, and the two
                            // track different cells.
                            if (DGDocumento.Rows[i].Cells[CLvalorRete.Index].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells[CLvalorRete.Index].Value.ToString() != "")
                                {
                                    valor_retencion = DGDocumento.Rows[i].Cells[CLvalorRete.Index].Value.ToString();
                                    control_impuesto = true;
                                } else
                                {
                                    control_impuesto = false;
                                }
                            } else
                            {
                                control_impuesto = false;
                            }

                            // CLReferencia sets control_Tercero, the one flag that every handled
                            // document type requires, including "Sin Afectacion".
                            if (DGDocumento.Rows[i].Cells[CLReferencia.Index].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells[CLReferencia.Index].Value.ToString() != "")
                                {
                                    control_Nit = DGDocumento.Rows[i].Cells[CLReferencia.Index].Value.ToString();
                                    control_Tercero = true;
                                } else
                                {
                                    control_Tercero = false;
                                }
                            } else
                            {
                                control_Tercero = false;
                            }

                            // CLBodMovimiento supplies the warehouse written as TB_Almacen.
                            // control_Almacen is required by every branch that writes a row.
                            if (DGDocumento.Rows[i].Cells[CLBodMovimiento.Index].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells[CLBodMovimiento.Index].Value.ToString() != "")
                                {
                                    bodega = DGDocumento.Rows[i].Cells[CLBodMovimiento.Index].Value.ToString();
                                    control_Almacen = true;
                                } else
                                {
                                    control_Almacen = false;
                                }
                            } else
                            {
                                control_Almacen = false;
                            }


                            // CLBodegaEntrada matters only through control_EncabezadoDocumento,
                            // which only "Ajustes" and "Traslados" require. For the other types an
                            // empty entry-warehouse cell does not block the row.
                            if (DGDocumento.Rows[i].Cells[CLBodegaEntrada.Index].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells[CLBodegaEntrada.Index].Value.ToString() != "")
                                {
                                    bodega_destino = DGDocumento.Rows[i].Cells[CLBodegaEntrada.Index].Value.ToString();
                                    control_EncabezadoDocumento = true;
                                } else
                                {
                                    control_EncabezadoDocumento = false;
                                }
                            } else
                            {
                                control_EncabezadoDocumento = false;
                            }




                            // Tipo_Documento_detalle is compared to exact strings, except
                            // "Compras", which matches any value containing that text. The tests
                            // run in order and the first match wins. Example: for "Ventas Con
                            // Listas" with reference, warehouse, value and tax name filled, the
                            // row qualifies even when CLBodegaEntrada is empty.
                            if (Tipo_Documento_detalle == "Ventas Con Listas")
                            {
                                // The & operators do not short-circuit, but every operand is a
                                // plain bool with no side effects, so the result equals &&: all
                                // four flags must be true.
                                if (control_Tercero & control_Almacen & control_impuesto & control_Impuesto_flag)
                                {


                                    // extraerinforetDet is called with this row's index
                                    // immediately before infoimpestos is read, so the scan below
                                    // sees whatever that call leaves in the shared array for row
                                    // i.
                                    extraerinforetDet(i);

                                    string clave_impuesto = "";
                                    string valor_impuesto = "";
                                    string CODIGO_APLICAR_Rete_get_retencion = "";
                                    string TASA_Rete_get_retencion = "";
                                    string PORCENTAJE_BASE_get_retencion = "";
                                    string BASE_MINIMA_get_retencion = "";

                                    // FilasInfo is Length divided by Rank, and Rank is 2 for this
                                    // two-dimensional array. Example: with infoimpestos sized [2,
                                    // 4], Length is 8 and FilasInfo is 4, the number of key/value
                                    // entries. The count equals the second dimension only when the
                                    // first dimension is 2, which is what the [0, i2] and [1, i2]
                                    // indexing assumes.
                                    int FilasInfo = infoimpestos.Length / infoimpestos.Rank;
                                    for (int i2 = 0; i2 < FilasInfo; i2++)
                                    {
                                        // Index 1 holds the key and index 0 the value of each
                                        // entry. Keys other than the four below are ignored. If a
                                        // key appears twice, the later entry overwrites the
                                        // earlier one. A key that never appears leaves its
                                        // variable at "", and that empty text is stored.
                                        clave_impuesto = infoimpestos[1, i2];
                                        valor_impuesto = infoimpestos[0, i2];

                                        if (clave_impuesto == "TASA")
                                        {
                                            TASA_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "CODIGO_APLICAR")
                                        {
                                            CODIGO_APLICAR_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "PORCENTAJE_BASE")
                                        {
                                            PORCENTAJE_BASE_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "BASE_MINIMA")
                                        {
                                            BASE_MINIMA_get_retencion = valor_impuesto;
                                        }
                                    }





                                    // The new row combines three sources: text captured from the
                                    // grid above, two cells read directly below, and the four
                                    // values picked out of infoimpestos.
                                    DataRow fila = TB_retnciones_Finales.NewRow();
                                    fila["TB_Atributo"] = Clase_replicar;
                                    // TB_NIT/REF is filled from txNuRef, not from the CLReferencia
                                    // cell that set control_Tercero.
                                    fila["TB_NIT/REF"] = txNuRef;
                                    // TB_TipoClase comes from CLclaseContable and TB_Clase from
                                    // ClTipoClase. Both cells are read with ToString and no null
                                    // check, so a qualifying row needs both filled.
                                    fila["TB_TipoClase"] = DGDocumento.Rows[i].Cells[CLclaseContable.Index].Value.ToString();
                                    fila["TB_Clase"] = DGDocumento.Rows[i].Cells[ClTipoClase.Index].Value.ToString();
                                    fila["TB_Imp"] = Nombre_impuesto;
                                    fila["TB_Valor"] = valor_retencion;
                                    fila["TB_Almacen"] = bodega;

                                    fila["COD_IMPUESTO"] = info_retenciones;
                                    fila["CODIGO_APLICAR"] = CODIGO_APLICAR_Rete_get_retencion;
                                    fila["TASA"] = TASA_Rete_get_retencion;
                                    fila["PORCENTAJE_BASE"] = PORCENTAJE_BASE_get_retencion;
                                    fila["BASE_MINIMA"] = BASE_MINIMA_get_retencion;

                                    // TB_retnciones_Finales is a field, so added rows accumulate
                                    // across every qualifying grid row in this pass and across
                                    // calls.
                                    TB_retnciones_Finales.Rows.Add(fila);


                                    // Setting BSretimp to the table and handing that one source to
                                    // DGretimp and BNretimp keeps grid and navigator on the same
                                    // binding. This runs again after every added row.
                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }

                            } else if (Tipo_Documento_detalle == "Ventas Sin Listas")
                            {
                                // "Ventas Sin Listas" applies the same four-flag test as "Ventas
                                // Con Listas" and produces an identical row.
                                if (control_Tercero & control_Almacen & control_impuesto & control_Impuesto_flag)
                                {


                                    // Same order as the sales branch above: load infoimpestos for
                                    // row i, scan it, then write and rebind.
                                    extraerinforetDet(i);

                                    string clave_impuesto = "";
                                    string valor_impuesto = "";
                                    string CODIGO_APLICAR_Rete_get_retencion = "";
                                    string TASA_Rete_get_retencion = "";
                                    string PORCENTAJE_BASE_get_retencion = "";
                                    string BASE_MINIMA_get_retencion = "";

                                    // Same Length / Rank count, taken after the fresh
                                    // extraerinforetDet call for this row.
                                    int FilasInfo = infoimpestos.Length / infoimpestos.Rank;
                                    for (int i2 = 0; i2 < FilasInfo; i2++)
                                    {
                                        clave_impuesto = infoimpestos[1, i2];
                                        valor_impuesto = infoimpestos[0, i2];

                                        if (clave_impuesto == "TASA")
                                        {
                                            TASA_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "CODIGO_APLICAR")
                                        {
                                            CODIGO_APLICAR_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "PORCENTAJE_BASE")
                                        {
                                            PORCENTAJE_BASE_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "BASE_MINIMA")
                                        {
                                            BASE_MINIMA_get_retencion = valor_impuesto;
                                        }
                                    }



                                    // The columns match the first branch one for one, so every
                                    // sales row has the same shape in TB_retnciones_Finales.
                                    DataRow fila = TB_retnciones_Finales.NewRow();
                                    fila["TB_Atributo"] = Clase_replicar;
                                    fila["TB_NIT/REF"] = txNuRef;
                                    fila["TB_TipoClase"] = DGDocumento.Rows[i].Cells[CLclaseContable.Index].Value.ToString();
                                    fila["TB_Clase"] = DGDocumento.Rows[i].Cells[ClTipoClase.Index].Value.ToString();
                                    fila["TB_Imp"] = Nombre_impuesto;
                                    fila["TB_Valor"] = valor_retencion;
                                    fila["TB_Almacen"] = bodega;

                                    fila["COD_IMPUESTO"] = info_retenciones;
                                    fila["CODIGO_APLICAR"] = CODIGO_APLICAR_Rete_get_retencion;
                                    fila["TASA"] = TASA_Rete_get_retencion;
                                    fila["PORCENTAJE_BASE"] = PORCENTAJE_BASE_get_retencion;
                                    fila["BASE_MINIMA"] = BASE_MINIMA_get_retencion;

                                    TB_retnciones_Finales.Rows.Add(fila);

                                    // The rebinding again targets BSretimp, so purchases, sales
                                    // and the other types all feed the same grid.
                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }





                            } else if (Tipo_Documento_detalle.Contains("Compras"))
                            {
                                // Reached for any type containing "Compras" that did not already
                                // equal one of the two sales values. It requires the same four
                                // flags.
                                if (control_Tercero & control_Almacen & control_impuesto & control_Impuesto_flag)
                                {

                                    // extraerinforetDet runs per qualifying row here as well, so
                                    // infoimpestos is reloaded before every scan.
                                    extraerinforetDet(i);

                                    string clave_impuesto = "";
                                    string valor_impuesto = "";
                                    string CODIGO_APLICAR_Rete_get_retencion = "";
                                    string TASA_Rete_get_retencion = "";
                                    string PORCENTAJE_BASE_get_retencion = "";
                                    string BASE_MINIMA_get_retencion = "";

                                    int FilasInfo = infoimpestos.Length / infoimpestos.Rank;
                                    for (int i2 = 0; i2 < FilasInfo; i2++)
                                    {
                                        clave_impuesto = infoimpestos[1, i2];
                                        valor_impuesto = infoimpestos[0, i2];

                                        if (clave_impuesto == "TASA")
                                        {
                                            TASA_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "CODIGO_APLICAR")
                                        {
                                            CODIGO_APLICAR_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "PORCENTAJE_BASE")
                                        {
                                            PORCENTAJE_BASE_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "BASE_MINIMA")
                                        {
                                            BASE_MINIMA_get_retencion = valor_impuesto;
                                        }
                                    }



                                    // The purchase row uses the same columns and sources as the
                                    // sales rows, including txNuRef for TB_NIT/REF.
                                    DataRow fila = TB_retnciones_Finales.NewRow();
                                    fila["TB_Atributo"] = Clase_replicar;
                                    fila["TB_NIT/REF"] = txNuRef;
                                    fila["TB_TipoClase"] = DGDocumento.Rows[i].Cells[CLclaseContable.Index].Value.ToString();
                                    fila["TB_Clase"] = DGDocumento.Rows[i].Cells[ClTipoClase.Index].Value.ToString();
                                    fila["TB_Imp"] = Nombre_impuesto;
                                    fila["TB_Valor"] = valor_retencion;
                                    fila["TB_Almacen"] = bodega;

                                    fila["COD_IMPUESTO"] = info_retenciones;
                                    fila["CODIGO_APLICAR"] = CODIGO_APLICAR_Rete_get_retencion;
                                    fila["TASA"] = TASA_Rete_get_retencion;
                                    fila["PORCENTAJE_BASE"] = PORCENTAJE_BASE_get_retencion;
                                    fila["BASE_MINIMA"] = BASE_MINIMA_get_retencion;

                                    TB_retnciones_Finales.Rows.Add(fila);

                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }





                            } else if (Tipo_Documento_detalle == "Entradas")
                            {
                                // "Entradas" uses the same four-flag test as sales and purchases.
                                // The entry-warehouse cell is not required here.
                                if (control_Tercero & control_Almacen & control_impuesto & control_Impuesto_flag)
                                {

                                    // Called before infoimpestos is scanned, as in every writing
                                    // branch.
                                    extraerinforetDet(i);

                                    string clave_impuesto = "";
                                    string valor_impuesto = "";
                                    string CODIGO_APLICAR_Rete_get_retencion = "";
                                    string TASA_Rete_get_retencion = "";
                                    string PORCENTAJE_BASE_get_retencion = "";
                                    string BASE_MINIMA_get_retencion = "";

                                    int FilasInfo = infoimpestos.Length / infoimpestos.Rank;
                                    for (int i2 = 0; i2 < FilasInfo; i2++)
                                    {
                                        clave_impuesto = infoimpestos[1, i2];
                                        valor_impuesto = infoimpestos[0, i2];

                                        if (clave_impuesto == "TASA")
                                        {
                                            TASA_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "CODIGO_APLICAR")
                                        {
                                            CODIGO_APLICAR_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "PORCENTAJE_BASE")
                                        {
                                            PORCENTAJE_BASE_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "BASE_MINIMA")
                                        {
                                            BASE_MINIMA_get_retencion = valor_impuesto;
                                        }
                                    }

                                    // Written exactly as in the branches above; only the gate
                                    // decides which rows reach this point.
                                    DataRow fila = TB_retnciones_Finales.NewRow();
                                    fila["TB_Atributo"] = Clase_replicar;
                                    fila["TB_NIT/REF"] = txNuRef;
                                    fila["TB_TipoClase"] = DGDocumento.Rows[i].Cells[CLclaseContable.Index].Value.ToString();
                                    fila["TB_Clase"] = DGDocumento.Rows[i].Cells[ClTipoClase.Index].Value.ToString();
                                    fila["TB_Imp"] = Nombre_impuesto;
                                    fila["TB_Valor"] = valor_retencion;
                                    fila["TB_Almacen"] = bodega;

                                    fila["COD_IMPUESTO"] = info_retenciones;
                                    fila["CODIGO_APLICAR"] = CODIGO_APLICAR_Rete_get_retencion;
                                    fila["TASA"] = TASA_Rete_get_retencion;
                                    fila["PORCENTAJE_BASE"] = PORCENTAJE_BASE_get_retencion;
                                    fila["BASE_MINIMA"] = BASE_MINIMA_get_retencion;

                                    TB_retnciones_Finales.Rows.Add(fila);

                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }





                            } else if (Tipo_Documento_detalle == "Despachos")
                            {
                                // "Despachos" likewise needs reference, warehouse, value and tax
                                // name, and ignores CLBodegaEntrada.
                                if (control_Tercero & control_Almacen & control_impuesto & control_Impuesto_flag)
                                {


                                    extraerinforetDet(i);

                                    string clave_impuesto = "";
                                    string valor_impuesto = "";
                                    string CODIGO_APLICAR_Rete_get_retencion = "";
                                    string TASA_Rete_get_retencion = "";
                                    string PORCENTAJE_BASE_get_retencion = "";
                                    string BASE_MINIMA_get_retencion = "";

                                    int FilasInfo = infoimpestos.Length / infoimpestos.Rank;
                                    for (int i2 = 0; i2 < FilasInfo; i2++)
                                    {
                                        clave_impuesto = infoimpestos[1, i2];
                                        valor_impuesto = infoimpestos[0, i2];

                                        if (clave_impuesto == "TASA")
                                        {
                                            TASA_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "CODIGO_APLICAR")
                                        {
                                            CODIGO_APLICAR_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "PORCENTAJE_BASE")
                                        {
                                            PORCENTAJE_BASE_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "BASE_MINIMA")
                                        {
                                            BASE_MINIMA_get_retencion = valor_impuesto;
                                        }
                                    }


                                    // Same column mapping; TB_Almacen takes the CLBodMovimiento
                                    // warehouse even for dispatches.
                                    DataRow fila = TB_retnciones_Finales.NewRow();
                                    fila["TB_Atributo"] = Clase_replicar;
                                    fila["TB_NIT/REF"] = txNuRef;
                                    fila["TB_TipoClase"] = DGDocumento.Rows[i].Cells[CLclaseContable.Index].Value.ToString();
                                    fila["TB_Clase"] = DGDocumento.Rows[i].Cells[ClTipoClase.Index].Value.ToString();
                                    fila["TB_Imp"] = Nombre_impuesto;
                                    fila["TB_Valor"] = valor_retencion;
                                    fila["TB_Almacen"] = bodega;

                                    fila["COD_IMPUESTO"] = info_retenciones;
                                    fila["CODIGO_APLICAR"] = CODIGO_APLICAR_Rete_get_retencion;
                                    fila["TASA"] = TASA_Rete_get_retencion;
                                    fila["PORCENTAJE_BASE"] = PORCENTAJE_BASE_get_retencion;
                                    fila["BASE_MINIMA"] = BASE_MINIMA_get_retencion;

                                    TB_retnciones_Finales.Rows.Add(fila);

                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }





                            } else if (Tipo_Documento_detalle == "Ajustes")
                            {
                                // "Ajustes" adds control_EncabezadoDocumento to the test, so
                                // CLBodegaEntrada must also be non-empty. With the other four
                                // flags set but that cell empty, the row is skipped.
                                if (control_Tercero & control_EncabezadoDocumento & control_Almacen & control_impuesto & control_Impuesto_flag)
                                {


                                    // The fifth flag only widens the gate; loading infoimpestos
                                    // and building the row work as in the four-flag branches.
                                    extraerinforetDet(i);

                                    string clave_impuesto = "";
                                    string valor_impuesto = "";
                                    string CODIGO_APLICAR_Rete_get_retencion = "";
                                    string TASA_Rete_get_retencion = "";
                                    string PORCENTAJE_BASE_get_retencion = "";
                                    string BASE_MINIMA_get_retencion = "";

                                    int FilasInfo = infoimpestos.Length / infoimpestos.Rank;
                                    for (int i2 = 0; i2 < FilasInfo; i2++)
                                    {
                                        clave_impuesto = infoimpestos[1, i2];
                                        valor_impuesto = infoimpestos[0, i2];

                                        if (clave_impuesto == "TASA")
                                        {
                                            TASA_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "CODIGO_APLICAR")
                                        {
                                            CODIGO_APLICAR_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "PORCENTAJE_BASE")
                                        {
                                            PORCENTAJE_BASE_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "BASE_MINIMA")
                                        {
                                            BASE_MINIMA_get_retencion = valor_impuesto;
                                        }
                                    }



                                    // The value read from CLBodegaEntrada is not written to any
                                    // column here; its cell acts only as a condition.
                                    DataRow fila = TB_retnciones_Finales.NewRow();
                                    fila["TB_Atributo"] = Clase_replicar;
                                    fila["TB_NIT/REF"] = txNuRef;
                                    fila["TB_TipoClase"] = DGDocumento.Rows[i].Cells[CLclaseContable.Index].Value.ToString();
                                    fila["TB_Clase"] = DGDocumento.Rows[i].Cells[ClTipoClase.Index].Value.ToString();
                                    fila["TB_Imp"] = Nombre_impuesto;
                                    fila["TB_Valor"] = valor_retencion;
                                    fila["TB_Almacen"] = bodega;

                                    fila["COD_IMPUESTO"] = info_retenciones;
                                    fila["CODIGO_APLICAR"] = CODIGO_APLICAR_Rete_get_retencion;
                                    fila["TASA"] = TASA_Rete_get_retencion;
                                    fila["PORCENTAJE_BASE"] = PORCENTAJE_BASE_get_retencion;
                                    fila["BASE_MINIMA"] = BASE_MINIMA_get_retencion;

                                    TB_retnciones_Finales.Rows.Add(fila);

                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }





                            } else if (Tipo_Documento_detalle == "Traslados")
                            {
                                // "Traslados" uses the same five-flag test as "Ajustes", requiring
                                // both warehouse cells.
                                if (control_Tercero & control_EncabezadoDocumento & control_Almacen & control_impuesto & control_Impuesto_flag)
                                {


                                    extraerinforetDet(i);

                                    string clave_impuesto = "";
                                    string valor_impuesto = "";
                                    string CODIGO_APLICAR_Rete_get_retencion = "";
                                    string TASA_Rete_get_retencion = "";
                                    string PORCENTAJE_BASE_get_retencion = "";
                                    string BASE_MINIMA_get_retencion = "";

                                    int FilasInfo = infoimpestos.Length / infoimpestos.Rank;
                                    for (int i2 = 0; i2 < FilasInfo; i2++)
                                    {
                                        clave_impuesto = infoimpestos[1, i2];
                                        valor_impuesto = infoimpestos[0, i2];

                                        if (clave_impuesto == "TASA")
                                        {
                                            TASA_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "CODIGO_APLICAR")
                                        {
                                            CODIGO_APLICAR_Rete_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "PORCENTAJE_BASE")
                                        {
                                            PORCENTAJE_BASE_get_retencion = valor_impuesto;
                                        } else if (clave_impuesto == "BASE_MINIMA")
                                        {
                                            BASE_MINIMA_get_retencion = valor_impuesto;
                                        }
                                    }

                                    // Built like every other row, so a transfer differs in the
                                    // table only by the grid values it carries.
                                    DataRow fila = TB_retnciones_Finales.NewRow();
                                    fila["TB_Atributo"] = Clase_replicar;
                                    fila["TB_NIT/REF"] = txNuRef;
                                    fila["TB_TipoClase"] = DGDocumento.Rows[i].Cells[CLclaseContable.Index].Value.ToString();
                                    fila["TB_Clase"] = DGDocumento.Rows[i].Cells[ClTipoClase.Index].Value.ToString();
                                    fila["TB_Imp"] = Nombre_impuesto;
                                    fila["TB_Valor"] = valor_retencion;
                                    fila["TB_Almacen"] = bodega;

                                    fila["COD_IMPUESTO"] = info_retenciones;
                                    fila["CODIGO_APLICAR"] = CODIGO_APLICAR_Rete_get_retencion;
                                    fila["TASA"] = TASA_Rete_get_retencion;
                                    fila["PORCENTAJE_BASE"] = PORCENTAJE_BASE_get_retencion;
                                    fila["BASE_MINIMA"] = BASE_MINIMA_get_retencion;

                                    TB_retnciones_Finales.Rows.Add(fila);

                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }





                            } else if (Tipo_Documento_detalle == "Sin Afectacion")
                            {
                                // "Sin Afectacion" writes no row. It needs only control_Tercero
                                // and replaces what both withholding grids show with a new empty
                                // DataTable. TB_retnciones_Finales keeps its rows and is only
                                // detached from BSretimp.
                                if (control_Tercero)
                                {
                                    // One column-less table is shared by both binding sources, so
                                    // both grids and navigators show nothing.
                                    DataTable dtClear = new DataTable();

                                    BSretimp.DataSource = dtClear;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;


                                    // Only this branch touches BSretimpTer, DGretimpTer and
                                    // BNretimpTer.
                                    BSretimpTer.DataSource = dtClear;
                                    DGretimpTer.DataSource = BSretimpTer;
                                    BNretimpTer.BindingSource = BSretimpTer;

                                }
                            } else if (Tipo_Documento_detalle == "No Definido")
                            {

                            }
                        }
                    }



                }

            }

        }

    }
}
