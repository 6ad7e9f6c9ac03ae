/*
 * Adds an item picked in the search grid (DGbusquedaArt) as a new line of the document grid
 * (DGDocumento), and holds the form's new-document, exit, default POS client and single-line
 * recalculation routines. ConsultarAutProducto asks for a quantity, then buscarAutProducto calls
 * Buscarref to load the ARTICULOS row into a two-row array of values and column names, and
 * llenarArticulo copies that array into the new line's cells. Buscarref sets the shared flag
 * hab_llenarcampodata when it finds an item, and llenarArticulo clears it again. ConsultaOtraer
 * and cantidadconsulta pass the quantity from the first dialog into llenarArticulo. The document
 * type in Tipo_Documento_detalle decides which price, tax and retention steps run for a line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Zalnotor.Qualenix;
using Zalnotor.Formularios;
using RJCodeAdvance.RJControls;
using MySql.Data.MySqlClient;



namespace Zalnotor.POS.FormPOS
{
    public partial class VentasForm : Form
    {
        ///////////////////
        ///////////// <Buscardor teclado u código de barras >

        private void ConsultarAutProducto()
        {
            // Does nothing when the search grid is empty. Otherwise it reads the current row, asks
            // for a quantity, and on OK adds the item through buscarAutProducto.
            if (DGbusquedaArt.RowCount > 0)
            {
                // autocomf11af12 stays true only while this lookup runs and is reset at the end on
                // both outcomes.
                autocomf11af12 = true;

                // These are the defaults when a cell is null: empty code and description, and
                // "0.00" for price and metric system.
                string aslog = "", noq = "";
                string valporipol = "0.00";
                string sismetrico = "0.00";

                // Every read uses the search grid's current row, so CurrentCell must be set
                // whenever the grid has rows.
                if (DGbusquedaArt.Rows[DGbusquedaArt.CurrentCell.RowIndex].Cells["CODIGO_ARTICULO"].Value != null)
                { aslog = DGbusquedaArt.Rows[DGbusquedaArt.CurrentCell.RowIndex].Cells["CODIGO_ARTICULO"].Value.ToString(); }
                if (DGbusquedaArt.Rows[DGbusquedaArt.CurrentCell.RowIndex].Cells["PRECIO_ARTICULO"].Value != null)
                { valporipol = DGbusquedaArt.Rows[DGbusquedaArt.CurrentCell.RowIndex].Cells["PRECIO_ARTICULO"].Value.ToString(); }
                if (DGbusquedaArt.Rows[DGbusquedaArt.CurrentCell.RowIndex].Cells["DESCRIPCION1"].Value != null)
                { noq = DGbusquedaArt.Rows[DGbusquedaArt.CurrentCell.RowIndex].Cells["DESCRIPCION1"].Value.ToString(); }
                if (DGbusquedaArt.Rows[DGbusquedaArt.CurrentCell.RowIndex].Cells["SISTEMA_METRICO"].Value != null)
                { sismetrico = DGbusquedaArt.Rows[DGbusquedaArt.CurrentCell.RowIndex].Cells["SISTEMA_METRICO"].Value.ToString(); ; }

                // The dialog opens in "Consultar" mode with the item's metric type, price, code
                // and description. On OK its resultado becomes cantidadconsulta, which
                // llenarArticulo writes into CLCantidad when ConsultaOtraer is true.
                BalanzaMuestreo frm = new BalanzaMuestreo();
                frm.Tipo = sismetrico;
                frm.metconsulta = "Consultar";
                frm.precio = valporipol;
                frm.referencia = aslog;
                frm.dscripcionsa = noq;


                if (frm.ShowDialog() == DialogResult.OK)
                {
                    cantidadconsulta = frm.resultado;

                    // When neither bn1 nor bm1 is set, BotonNuevo runs before the line is added;
                    // on its plain or confirmed path it sets bn1 to true.
                    if (bn1 == false && bm1 == false)
                    { BotonNuevo(); }

                    buscarAutProducto();
                    // The search box is cleared and refocused so the next code or scan can be
                    // entered straight away.
                    TextBusqueda.Clear();
                    TextBusqueda.Focus();
                }
                else
                {
                    // Clearing ConsultaOtraer here means a later fill asks for the quantity
                    // through llenarArticulo's own dialogs rather than using cantidadconsulta.
                    ConsultaOtraer = false;
                }
                autocomf11af12 = false;
            }
        }
        private void buscarAutProducto()
        {

            // The item code comes from the search grid's current row; if that cell is null, an
            // empty code is looked up instead.
            if (DGbusquedaArt.Rows[DGbusquedaArt.CurrentCell.RowIndex].Cells["CODIGO_ARTICULO"].Value != null)
            {
                infoArticulos = Buscarref(DGbusquedaArt.Rows[DGbusquedaArt.CurrentCell.RowIndex].Cells["CODIGO_ARTICULO"].Value.ToString());
            }
            else
            {
                infoArticulos = Buscarref("");
            }

            // The line is added only when Buscarref found the item. If it found nothing, no line
            // was added, so the lines already in the sale stay as they are.
            if (hab_llenarcampodata)
            {
                // AddNew moves the binding position to a new item, so the document grid's current
                // cell is on the new line that llenarArticulo then fills.
                BSdocumento.AddNew();
                llenarArticulo(infoArticulos, DGDocumento.CurrentCell.RowIndex);
            }
        }
        /// <Final--Buscardor teclado u código de barras >
        /////////////////////// <Llenar Articulo consultado>

        private void llenarArticulo(string[,] valoresArticulos, int posision_datagrid)
        {
            // Set when the line is removed, either because the item is inactive or because a
            // quantity dialog was cancelled. It stops the price steps after the loop.
            bool eliminar_seleccionado = false;
            // Clearing the flag here means the next Buscarref call must find an item again before
            // buscarAutProducto adds another line.
            hab_llenarcampodata  = false;
            // Length divided by Rank gives the number of columns. For the [2, 59] array from
            // Buscarref that is 118 / 2 = 59, so all 59 slots are visited, including trailing
            // slots that the query leaves null.
            int cantidad_campos_eltable = valoresArticulos.Length / valoresArticulos.Rank;

            // Both cells are emptied first because the loop below appends to them.
            DGDocumento.Rows[posision_datagrid].Cells["CLinfoCuerpo"].Value = "";
            DGDocumento.Rows[posision_datagrid].Cells["CLinfoCabecera"].Value = "";

            for (int i = 0; i < cantidad_campos_eltable; i++)
            {
                // Each pass appends one value to CLinfoCuerpo and its column name to
                // CLinfoCabecera, one per line. A null slot adds only a line break.
                System.Windows.Forms.DataGridViewCell fila_datagrid_nombre = DGDocumento.Rows[posision_datagrid].Cells["CLinfoCuerpo"];
                fila_datagrid_nombre.Value = fila_datagrid_nombre.Value?.ToString() + valoresArticulos[0, i] + Environment.NewLine;

                System.Windows.Forms.DataGridViewCell fila_datagrid_valor = DGDocumento.Rows[posision_datagrid].Cells["CLinfoCabecera"];
                fila_datagrid_valor.Value = fila_datagrid_valor.Value?.ToString() + valoresArticulos[1, i] + Environment.NewLine;

                // Slot 18 holds ESTADODOCU in the query's column order. The same test runs on
                // every pass, so an inactive item is rejected on the first pass.
                if (valoresArticulos[0, 18] == "Activo")
                {
                    //VALIDACION TIPO Y LINEAS DE COLORES PARA SELECCION
                    if (valoresArticulos[1, i] == "TA")
                    {
                        // The row colour follows the TA value: "Articulos" gives aqua and
                        // "Servicios" gives blanched almond. Any other value leaves the colour
                        // unchanged.
                        if (valoresArticulos[0, i] == "Articulos")
                        { DGDocumento.Rows[posision_datagrid].DefaultCellStyle.BackColor = Color.Aqua; }

                        if (valoresArticulos[0, i] == "Servicios")
                        { DGDocumento.Rows[posision_datagrid].DefaultCellStyle.BackColor = Color.BlanchedAlmond; }
                    }
                    ////////////////


                    if (ConsultaOtraer)
                    {
                        // When the quantity was already taken by ConsultarAutProducto, the metric
                        // system is copied and CLCantidad gets cantidadconsulta, with no further
                        // dialog.
                        if (valoresArticulos[1, i] == "SISTEMA_METRICO")
                        {
                            DGDocumento.Rows[posision_datagrid].Cells["CLSistemaMetrico"].Value = valoresArticulos[0, i];

                            DGDocumento.Rows[posision_datagrid].Cells["CLCantidad"].Value = cantidadconsulta;
                        }
                    }
                    else
                    {
                        if (valoresArticulos[1, i] == "SISTEMA_METRICO")
                        {
                            DGDocumento.Rows[posision_datagrid].Cells["CLSistemaMetrico"].Value = valoresArticulos[0, i];

                            // A "BASCULA" item opens the dialog in BASCULA mode with
                            // validarbatnidad set from cbDimp. Any other metric system opens it in
                            // "Cantidad" mode.
                            if (DGDocumento.Rows[posision_datagrid].Cells["CLSistemaMetrico"].Value.ToString() == "BASCULA")
                            {
                                BalanzaMuestreo frm = new BalanzaMuestreo();
                                frm.Tipo = "BASCULA";
                                frm.validarbatnidad = cbDimp;
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    DGDocumento.Rows[posision_datagrid].Cells["CLCantidad"].Value = frm.resultado;
                                }
                                else
                                {
                                    try
                                    {
                                        // On cancel the current row is removed. When called from
                                        // buscarAutProducto, posision_datagrid is the current row,
                                        // so the new line itself is removed, and break stops
                                        // filling it.
                                        DGDocumento.Rows.Remove(DGDocumento.CurrentRow);
                                        eliminar_seleccionado = true;
                                        break;
                                    }
                                    catch
                                    { }
                                }
                            }
                            else
                            {
                                // For non-scale items the dialog asks for a plain quantity, and a
                                // cancel removes the line the same way as above.
                                BalanzaMuestreo frm = new BalanzaMuestreo();
                                frm.Tipo = "Cantidad";
                                if (frm.ShowDialog() == DialogResult.OK)
                                {
                                    DGDocumento.Rows[posision_datagrid].Cells["CLCantidad"].Value = frm.resultado;
                                }
                                else
                                {
                                    try
                                    {
                                        DGDocumento.Rows.Remove(DGDocumento.CurrentRow);
                                        eliminar_seleccionado = true;
                                        break;
                                    }
                                    catch
                                    { }
                                }

                            }
                        }
                    }



                    // Each column name in row 1 of the array selects the grid cell that receives
                    // the matching value from row 0. Names not listed here only reach the info
                    // cells above.
                    if (valoresArticulos[1, i] == "NUMERO_DE_REF")
                    { DGDocumento.Rows[posision_datagrid].Cells["CLRef_Producto"].Value = valoresArticulos[0, i]; }

                    if (valoresArticulos[1, i] == "CODIGO_ARTICULO")
                    { DGDocumento.Rows[posision_datagrid].Cells["CLReferencia"].Value = valoresArticulos[0, i]; }

                    if (valoresArticulos[1, i] == "DESCRIPCION1")
                    { DGDocumento.Rows[posision_datagrid].Cells["CLdescripcion"].Value = valoresArticulos[0, i]; }

                    if (valoresArticulos[1, i] == "RETENCIONES")
                    { DGDocumento.Rows[posision_datagrid].Cells["CLretenciones"].Value = valoresArticulos[0, i]; }

                    if (valoresArticulos[1, i] == "IMPUESTOS")
                    { DGDocumento.Rows[posision_datagrid].Cells["CLImpuestos"].Value = valoresArticulos[0, i]; }

                    if (valoresArticulos[1, i] == "CLASE_CONTABILIDAD")
                    { DGDocumento.Rows[posision_datagrid].Cells["CLclaseContable"].Value = valoresArticulos[0, i]; }

                    if (valoresArticulos[1, i] == "TIPO_CLASE")
                    { DGDocumento.Rows[posision_datagrid].Cells["ClTipoClase"].Value = valoresArticulos[0, i]; }

                    if (valoresArticulos[1, i] == "PESO")
                    { DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value = valoresArticulos[0, i]; }

                    if (valoresArticulos[1, i] == "puntos")
                    { DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value = valoresArticulos[0, i]; }

                    if (valoresArticulos[1, i] == "AVGPRICE")
                    { DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = valoresArticulos[0, i]; }

                    if (valoresArticulos[1, i] == "LASTPRICE")
                    { DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = valoresArticulos[0, i]; }


                    // These defaults, and the ones further down, are rewritten on every pass, so
                    // they hold their final values once the loop ends.
                    DGDocumento.Rows[posision_datagrid].Cells["CLStockTotal"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLComTotal"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLDisponibleTotal"].Value = "0";

                    // An empty or null weight is stored as "0".
                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value != null)
                    {
                        if (DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value.ToString() == "")
                        { DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value = "0"; }
                    }
                    else
                    {
                        DGDocumento.Rows[posision_datagrid].Cells["CLPeso"].Value = "0";
                    }

                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value != null)
                    {
                        if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value.ToString() == "")
                        {
                            DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = "0";
                        }

                        else
                        {
                            string valortxt = DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value.ToString();

                            if (valortxt == "") valortxt = "0";
                            double myvalor = Convert.ToDouble(valortxt);
                            DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = myvalor.ToString("N");

                        }
                    }
                    else
                    {
                        DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value = "0";
                    }


                    // The last cost price is normalised the same way as the average cost: "0" when
                    // empty or null, otherwise reformatted with "N".
                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value != null)
                    {
                        if (DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value.ToString() == "")
                        {
                            DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = "0";
                        }
                        else
                        {
                            string valortxt = DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value.ToString();
                            double myvalor = Convert.ToDouble(valortxt);
                            DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = myvalor.ToString("N");

                        }
                    }
                    else
                    {
                        DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoLAST"].Value = "0";
                    }


                    // largoArt, AnchoArt and AlturaArt are form fields, and an empty value becomes
                    // "0".
                    if (valoresArticulos[1, i] == "LARGO")
                    {
                        largoArt = valoresArticulos[0, i];
                        if (largoArt == "") largoArt = "0";

                    }
                    if (valoresArticulos[1, i] == "ANCHO_ESPESOR")
                    {
                        AnchoArt = valoresArticulos[0, i];
                        if (AnchoArt == "") AnchoArt = "0";
                    }
                    if (valoresArticulos[1, i] == "ALTURA")
                    {
                        AlturaArt = valoresArticulos[0, i];
                        if (AlturaArt == "") AlturaArt = "0";
                    }

                    // This is rebuilt on every pass from the current field values. After the loop
                    // it reflects this item: LARGO "2", ANCHO_ESPESOR "" and ALTURA "5" give
                    // "2-0-5". On earlier passes it can show values left over from a previous
                    // item.
                    DGDocumento.Rows[posision_datagrid].Cells["CLDimensiones"].Value = largoArt + "-" + AnchoArt + "-" + AlturaArt;
                    DGDocumento.Rows[posision_datagrid].Cells["CLCajas"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLEmbalaje"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLLotesAlmacenamiento"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLMedidasTotal"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLStockAlmacen"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLComBodega"].Value = "0";
                    DGDocumento.Rows[posision_datagrid].Cells["CLDisponibleBodega"].Value = "0";
                    // Tax and retention header, body and simple cells start as "No Definido".
                    DGDocumento.Rows[posision_datagrid].Cells["CLEncabezadoImp"].Value = "No Definido"; ;
                    DGDocumento.Rows[posision_datagrid].Cells["CLCuerpoImp"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLEncabezadoRet"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLCuerpoRet"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLimpleImp"].Value = "No Definido";
                    DGDocumento.Rows[posision_datagrid].Cells["CLimpleRet"].Value = "No Definido";

                    // puntos is reformatted with "N" when present, and an empty value becomes
                    // 0.00.
                    if (DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value != null)
                    {
                        string valortxt = DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value.ToString();
                        if (valortxt == "") valortxt = "0";
                        double myvalor = Convert.ToDouble(valortxt);
                        DGDocumento.Rows[posision_datagrid].Cells["CLPuntos"].Value = myvalor.ToString("N");
                    }
                    DGDocumento.Rows[posision_datagrid].Cells["CLComision"].Value = "0";
                }
                else
                {
                    // An inactive item shows the message, and its line is removed before any other
                    // field is filled.
                    MessageBox.Show("Este Articulo/Servicio/Activo Fijo No esta habilitado para est");
                    DGDocumento.Rows.Remove(DGDocumento.CurrentRow);
                    eliminar_seleccionado = true;
                    break;
                }
            }


            // For purchase, dispatch, adjustment, transfer and no-effect documents, the unit price
            // starts as the average cost. That cost is already "N"-formatted text, or "0".
            if (eliminar_seleccionado == false && (Tipo_Documento_detalle.Contains("Compras") || Tipo_Documento_detalle == "Despachos" || Tipo_Documento_detalle == "Ajustes" || Tipo_Documento_detalle == "Sin Afectacion" || Tipo_Documento_detalle == "Traslados"))
            {
                DGDocumento.Rows[posision_datagrid].Cells["CLprecioUnisin"].Value = DGDocumento.Rows[posision_datagrid].Cells["CLPrecioCostoAVG"].Value;
            }

            // Only price-list sales and dispatches run AlingresarLinea and the price-list check,
            // and only when the line was kept. The check receives infoArticulos, which is the same
            // array as valoresArticulos when called from buscarAutProducto.
            if (Tipo_Documento_detalle.Contains("Ventas Con Listas") || Tipo_Documento_detalle == "Despachos")
            {
                if (eliminar_seleccionado == false)
                {
                    AlingresarLinea();
                    verificarlistasprecio(infoArticulos, DGDocumento.CurrentCell.RowIndex);
                }

            }
        }
        private string[,] Buscarref(string CODIGOART)
        {
            // Row 0 holds the column values and row 1 the column names, in select order. Slots
            // past the selected columns stay null.
            string[,] codigosss = new string[2, 59];

            System.Data.DataTable MishcRow = new System.Data.DataTable();

            // The code is escaped with MySqlHelper.EscapeString before being put into the literal.
            // Only an item with ESTADODOCU 'Activo' matches, and LIMIT 1 returns at most one row.
            string codSQLReferencia = "SELECT ID,FC,TA,CODIGO_ARTICULO,DESCRIPCION1,DESCRIPCION2,LASTPRICE,MINPRICE,MAXPRICE,AVGPRICE,NUMERO_DE_REF,TIPO_CLASE," +
                "CONSECUTIVO_SISTEMAS,NUMERO_DE_SISTEMA,EXISTENCIASN,INVENTARIAR,VENTAS,COMPRAS,ESTADODOCU,GRUPO1,GRUPO2,GRUPO3," +
                "LARGO,ANCHO_ESPESOR,ALTURA,VOLUMEN,PESO,SISTEMA_METRICO,MINIMOS,MAXIMOS,CANTREORDEN,LINEA1,LINEA2,LINEA3," +
                "CB,RFID,NUMCATALOGO,PROVEEDOR,CDO_PROVEEDOR,REF_PROVEEDOR,IMPUESTOS,RETENCIONES,CLASE_CONTABILIDAD,USUARIO,LISTA1," +
                "LISTA2,LISTA3,LISTA4,LISTA5,LISTA6,LISTA7,LISTA8,LISTA9,LISTA10,LISTA11,LISTA12,puntos FROM ARTICULOS WHERE CODIGO_ARTICULO = '" + MySqlHelper.EscapeString(CODIGOART ?? "") + "' and ESTADODOCU = 'Activo'  LIMIT 1";
            MishcRow = dbConnect.Select(codSQLReferencia);

            if (MishcRow.Rows.Count != 0)

            {
                // With LIMIT 1 this loop runs at most once, so the array holds a single item.
                foreach (System.Data.DataRow rowm in MishcRow.Rows)
                {
                    for (int i = 0; i < MishcRow.Columns.Count; i++)
                    {
                        codigosss[0, i] = rowm[i].ToString();
                        codigosss[1, i] = MishcRow.Columns[i].ColumnName.ToString();
                    }
                }

                // This tells buscarAutProducto that there is an item to add.
                hab_llenarcampodata = true;
            }
            else
            {
                // When no active item has the code, a search window opens so the user can pick an
                // item instead.
                SistemasBusquedasSimple fs = new SistemasBusquedasSimple() { NuevaVentanaArticulos = true };


                // A sale with no lines yet has no current cell; the window then opens empty.
                if (DGDocumento.CurrentCell != null && DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value != null)
                {
                    fs.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString();
                }
                else
                {
                    fs.valortentaticv0 = "";
                }

                // The NUM_clienteID from the window is used as a NUMERO_DE_REF, and that query has
                // no ESTADODOCU filter. An inactive item found this way is rejected later by
                // llenarArticulo's "Activo" test.
                if (fs.ShowDialog() == DialogResult.OK)
                {
                    string numrefclienteselecccionado = fs.NUM_clienteID;

                    System.Data.DataTable valor1 = new System.Data.DataTable();
                    valor1 = dbConnect.Select("SELECT  ID,FC,TA,CODIGO_ARTICULO,DESCRIPCION1,DESCRIPCION2,LASTPRICE,MINPRICE,MAXPRICE,AVGPRICE,NUMERO_DE_REF,TIPO_CLASE," +
                         "CONSECUTIVO_SISTEMAS,NUMERO_DE_SISTEMA,EXISTENCIASN,INVENTARIAR,VENTAS,COMPRAS,ESTADODOCU,GRUPO1,GRUPO2,GRUPO3," +
                     "LARGO,ANCHO_ESPESOR,ALTURA,VOLUMEN,PESO,SISTEMA_METRICO,MINIMOS,MAXIMOS,CANTREORDEN,LINEA1,LINEA2,LINEA3," +
                   "CB,RFID,NUMCATALOGO,PROVEEDOR,CDO_PROVEEDOR,REF_PROVEEDOR,IMPUESTOS,RETENCIONES,CLASE_CONTABILIDAD,USUARIO,LISTA1," +
                   "LISTA2,LISTA3,LISTA4,LISTA5,LISTA6,LISTA7,LISTA8,LISTA9,LISTA10,LISTA11,LISTA12,puntos FROM ARTICULOS WHERE NUMERO_DE_REF = '" + MySqlHelper.EscapeString(numrefclienteselecccionado ?? "") + "'  LIMIT 1");
                    if (valor1.Rows.Count != 0)
                    {
                        foreach (System.Data.DataRow kjj in valor1.Rows)
                        {
                            for (int i = 0; i < valor1.Columns.Count; i++)
                            {
                                codigosss[0, i] = kjj[i].ToString();
                                // Column names are read from the first query's table, whose select
                                // list matches this one column for column.
                                codigosss[1, i] = MishcRow.Columns[i].ColumnName.ToString();
                            }
                        }

                        hab_llenarcampodata = true;
                    }
                }
            }
            // If nothing was found or the window was cancelled, the array is all nulls and
            // hab_llenarcampodata is not set here.
            return codigosss;
        }
        /// <Final--Llenar Articulo consultado>

        ///////// <Funciones Basicas >

        private void salirdelsistemaesc()
        {
            // When txNumInterno reads "ID" the form closes at once. Any other text needs
            // confirmation, because the message warns that the data would be lost.
            if (txNumInterno.Text == "ID")
            {
                Close();
            }
            else
            {
                if (MessageBox.Show("Tiene Datos en el Formulario; al salir perdera todos los datos... quiere salir", "Aviso...", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Close();
                }
            }

        }

        //////////////
        private void BotonNuevo()
        {
            // With txNumInterno at "ID" a new document starts directly. Otherwise the user must
            // confirm, and a cancel leaves both bn1 and bm1 false with the normal buttons enabled.
            if (txNumInterno.Text == "ID")
            {
                bn1 = true; bm1 = false;
                habilitar_n_usuario();
                Borrar_Formulario();
                // The window title is built from InfotablaDoc[0, 0] plus " Creacion". Only Guardar
                // stays enabled while creating.
                this.Text = InfotablaDoc[0, 0] + " Creacion";
                BtNuevo.Text = "(NUEVO)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = false; BtGuardar.Enabled = true;
                CargarConsecutivoDI();
                Cargar_PermisosModulo();
                cargarlistasPrecio();
                MostrarOpcionesNC = true;
                // EVentoPos may load a default POS client into the new document.
                EVentoPos();
            }
            else
            {
                if (MessageBox.Show("Tiene Datos en el Formulario; al Crear un nuevo elemento Se Perderan los Datos", "Aviso...", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The chained assignment gives textForm, LBtext and the form Text the selected
                    // document type. The Text is then overwritten a little later with the
                    // "Creacion" title.
                    textForm = LBtext = Text = TSCtipoDocumento.Text;
                    // On the confirmed path, llamartablaComportamiento and eventoCancelar run
                    // before the same start-up steps as the direct path.
                    llamartablaComportamiento();           eventoCancelar();                  bn1 = true; bm1 = false; habilitar_n_usuario();
                    Borrar_Formulario(); this.Text = InfotablaDoc[0, 0] + " Creacion";         BtNuevo.Text = "(NUEVO)";
                    BtNuevo.Enabled = false;                 BtModificar.Enabled = false;    BtGuardar.Enabled = true;
                    CargarConsecutivoDI();                          Cargar_PermisosModulo();              cargarlistasPrecio();
                    MostrarOpcionesNC = true;
                    EVentoPos();
                }
                else
                {
                    // On cancel the form returns to its idle state with Nuevo and Modificar
                    // enabled and Guardar disabled.
                    desabilitar_n_usuario();
                    bm1 = false; bn1 = false;
                    BtNuevo.Text = "Nuevo (F5)";
                    BtModificar.Text = "Modificar";
                    BtGuardar.Enabled = false;
                    BtNuevo.Enabled = true;
                    BtModificar.Enabled = true;
                }
            }
        }
        private void EVentoPos()
        {
            // InfotablaDoc[0, 34] must contain a '-'. For example, "SI-C100" gives POS1 "SI" and
            // POS2 "C100".
            POSpartes = InfotablaDoc[0, 34].Split('-');
            POS1 = POSpartes[0];
            POS2 = POSpartes[1];

            // A client is loaded only when POS1 is "SI" and POS2 is neither empty nor "No
            // Definido".
            if (POS1 == "SI")
            {
                if (POS2 != "" & POS2 != "No Definido")
                {
                    PosCliente();
                }
            }
        }

        private void PosCliente()
        {
            // The client reference is escaped before use, and only an active third party matches.
            // If there is no match, the form is left unchanged.
            MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + MySqlHelper.EscapeString(POS2 ?? "") + "' and  ESTADO = 'Activo' limit 1 ");

            if (MiTablaterceros.Rows.Count != 0)
            {
                // At most one row is returned, and it is copied into InfotablaTerceros as values
                // in row 0 and column names in row 1, in the same layout Buscarref uses.
                foreach (System.Data.DataRow rowm in MiTablaterceros.Rows)
                {
                    for (int i = 0; i < MiTablaterceros.Columns.Count; i++)
                    {
                        InfotablaTerceros[0, i] = rowm[i].ToString();
                        InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                    }
                }

                // After the client is shown, CARGARNUEVALISTASendetalle and the all-lines check
                // run so the existing lines are updated for this client.
                cargarinfoalformulario(true);
                CARGARNUEVALISTASendetalle();

                comprobar_siestallenosloscamposTODOS();
            }
        }

        private void comprobar_siestallenosloscamposdelsoloel_escogido(int drindex)
        {
            // Recalculates the line at drindex according to the document type. Each branch reads
            // CLReferencia and CLBodegaEntrada with ToString, so both cells must be non-null.
            if (DGDocumento.RowCount != 0)
            {
                // Price-list sales are matched with Contains and tested first. Only this branch
                // and Despachos run verificarlistasprecio, between loading the item and filling
                // tax data.
                if (Tipo_Documento_detalle.Contains("Ventas Con Listas"))
                {
                    llenarcamposfaltantes(DGDocumento.Rows[drindex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[drindex].Cells["CLBodegaEntrada"].Value.ToString(), drindex);

                    cargararticuloSeleccionado(drindex);

                    verificarlistasprecio(infoArticulos, drindex);

                    llenarinfoImpuestosyretenciones(drindex);          //llenar informacion de los impuestos y retenciones

                    calcularImpuesto(drindex);
                    calcularretenciones(drindex);
                    calculaPesoyTotales(drindex);
                }
                else
                if (Tipo_Documento_detalle == "Ventas Sin Listas")
                {
                    // Sales without lists follow the same steps as price-list sales but skip the
                    // price-list check.
                    llenarcamposfaltantes(DGDocumento.Rows[drindex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[drindex].Cells["CLBodegaEntrada"].Value.ToString(), drindex);
                    cargararticuloSeleccionado(drindex); //carga los articulos.

                    llenarinfoImpuestosyretenciones(drindex);          //llenar informacion de los impuestos y retenciones

                    calcularImpuesto(drindex);
                    calcularretenciones(drindex);
                    calculaPesoyTotales(drindex);
                }
                else
                if (Tipo_Documento_detalle.Contains("Compras"))
                {
                    // Every type containing "Compras" lands here. Plain "Compras" computes tax and
                    // retentions, "Compras Sin Iva" computes retentions only, and any other
                    // purchase variant computes neither. All of them then compute weight and
                    // totals.
                    llenarcamposfaltantes(DGDocumento.Rows[drindex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[drindex].Cells["CLBodegaEntrada"].Value.ToString(), drindex);
                    cargararticuloSeleccionado(drindex); //carga los articulos.

                    if (Tipo_Documento_detalle == "Compras")
                    {
                        llenarinfoImpuestosyretenciones(drindex);          //llenar informacion de los impuestos y retenciones
                        calcularImpuesto(drindex);
                        calcularretenciones(drindex);
                    }
                    if (Tipo_Documento_detalle == "Compras Sin Iva")
                    {
                        llenarinfoImpuestosyretenciones(drindex);          //llenar informacion de los impuestos y retenciones
                        calcularretenciones(drindex);
                    }
                    if (Tipo_Documento_detalle == "Compras Sin Afectacion")
                    {
                        //nada
                    }


                    calculaPesoyTotales(drindex);
                }
                else
                if (Tipo_Documento_detalle == "Despachos")
                {
                    // Dispatches run the same steps as price-list sales, including the price-list
                    // check.
                    llenarcamposfaltantes(DGDocumento.Rows[drindex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[drindex].Cells["CLBodegaEntrada"].Value.ToString(), drindex);

                    cargararticuloSeleccionado(drindex);
                    verificarlistasprecio(infoArticulos, drindex);

                    llenarinfoImpuestosyretenciones(drindex);          //llenar informacion de los impuestos y retenciones

                    calcularImpuesto(drindex);
                    calcularretenciones(drindex);
                    calculaPesoyTotales(drindex);
                }
                else
                if (Tipo_Documento_detalle == "Ajustes")
                {
                    // Adjustments and transfers load tax data and compute tax, retentions, weight
                    // and totals, without the price-list check.
                    llenarcamposfaltantes(DGDocumento.Rows[drindex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[drindex].Cells["CLBodegaEntrada"].Value.ToString(), drindex);
                    cargararticuloSeleccionado(drindex);

                    llenarinfoImpuestosyretenciones(drindex);          //llenar informacion de los impuestos y retenciones
                    calcularImpuesto(drindex);
                    calcularretenciones(drindex);

                    calculaPesoyTotales(drindex);
                }
                else
                if (Tipo_Documento_detalle == "Traslados")
                {
                    llenarcamposfaltantes(DGDocumento.Rows[drindex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[drindex].Cells["CLBodegaEntrada"].Value.ToString(), drindex);
                    cargararticuloSeleccionado(drindex);

                    llenarinfoImpuestosyretenciones(drindex);          //llenar informacion de los impuestos y retenciones

                    calcularImpuesto(drindex);
                    calcularretenciones(drindex);
                    calculaPesoyTotales(drindex);
                }
                else
                if (Tipo_Documento_detalle == "Sin Afectacion")
                {
                    // Sin Afectacion does not call llenarinfoImpuestosyretenciones, but it still
                    // runs the tax and retention calculations on whatever the line already holds.
                    llenarcamposfaltantes(DGDocumento.Rows[drindex].Cells["CLReferencia"].Value.ToString(), DGDocumento.Rows[drindex].Cells["CLBodegaEntrada"].Value.ToString(), drindex);

                    cargararticuloSeleccionado(drindex);

                    calcularImpuesto(drindex);
                    calcularretenciones(drindex);
                    calculaPesoyTotales(drindex);
                }
                else
                if (Tipo_Documento_detalle == "No Definido")
                {
                }
                // The document totals are summed whenever the grid has rows, including for "No
                // Definido" and any type matched by no branch.
                SumarTotales_REt_IMP();
            }
        }


    }
}
