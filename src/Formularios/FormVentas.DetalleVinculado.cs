/*
 * Copies the detail lines of a saved document, picked in the dataGvincuHist history grid, into
 * this sales form's DGDocumento grid, and optionally into the DGRelacion grid.
 * cargarInfoDetalleselect first reads the user's warehouse-restriction flag and allowed-warehouse
 * list from modulospermisos. It then reads the picked document's lines from its "<TABLA>_DET"
 * table into the shared TB_Art_arrastre field. Credit and debit notes get every source column
 * copied as is and set actualizasinimportar. Other document types rebuild each line from the
 * article catalog through Buscarref and llenarArticulo, then copy only quantities, warehouses,
 * price list, net price and link data. EscaparSql escapes every value that is placed inside a
 * quoted literal of both queries.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Turns any value into text that can sit between single quotes in a MySQL statement. Both
        /// SQL strings in this method splice user and grid values through it instead of using
        /// parameters, so each quoted value must pass through here.
        /// </summary>
        private static string EscaparSql(object valor)
        {
            // Convert.ToString returns an empty string for a null object, and the ?? "" keeps
            // EscapeString from ever receiving null. MySqlHelper.EscapeString backslash-escapes
            // quotes and backslashes, so a value such as O'Neil reaches the query as O\'Neil and
            // cannot close the literal early.
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// Fills DGDocumento, and DGRelacion when AgregarRelacion is true, with the lines of the
        /// row currently selected in dataGvincuHist. It works through the form's binding sources,
        /// so rows are appended after existing lines and not replaced. Any message box it shows
        /// ends the work with nothing added.
        /// </summary>
        private void cargarInfoDetalleselect(bool AgregarRelacion)
        {
            // An empty txNuRef makes the whole method a silent no-op, with no query run and no
            // message shown.
            if (txNuRef.Text != "")
            {
                // Both strings start empty so that a user with no matching permission row keeps
                // VisFormMDE != "SI", which turns the warehouse filter off and copies BE
                // unchanged.
                string VisFormMDE = "";
                string VisFormMBE = "";
                // Looks up the permission row for the current user and this form's name,
                // InfotablaDoc[0, 0]. Both values go through EscaparSql because they are
                // concatenated inside quoted literals.
                string StrConexP = " SELECT T1.Nombre as 'Nombre_Formulario'" +
                                     ",T1.USUARIO" +
                                     ",T1.CLValores_P" +
                                     ", T1.VP_Almacenes " +
                                     " FROM  modulospermisos T1  where  T1.USUARIO = '" + EscaparSql(datosgenerales.usuario) +
                                     "' and T1.Nombre = '" + EscaparSql(InfotablaDoc[0, 0]) + "' ";
                System.Data.DataTable d_tPERM = new System.Data.DataTable();
                d_tPERM = dbConnect.Select(StrConexP);
                // If the query returns more than one row, each pass overwrites the two strings, so
                // only the last row's values take effect. With zero rows the loop body never runs.
                for (int rowIndexp = 0; rowIndexp < d_tPERM.Rows.Count; rowIndexp++)
                {
                    // CLValores_P is compared later only against the exact text "SI". Any other
                    // value, including "si" or "SI " with a trailing space, leaves the warehouse
                    // filter off.
                    VisFormMDE = (string)d_tPERM.Rows[rowIndexp]["CLValores_P"];
                    // VP_Almacenes is read as a '|'-separated list of allowed warehouse names, for
                    // example "B01|B02". It is only consulted when VisFormMDE is "SI".
                    VisFormMBE = (string)d_tPERM.Rows[rowIndexp]["VP_Almacenes"];
                }
                // With no rows in the history grid there is no source document to copy, and the
                // user gets the third-party/contact message in the else branch.
                if (dataGvincuHist.RowCount != 0)
                {
                    // Builds the detail query for the selected history row. The table name is the
                    // TABLA cell with "_DET" appended, so TABLA "VENTAS" reads from `VENTAS_DET`.
                    // Backticks in the cell are doubled so the name stays inside its backtick
                    // quotes, and the internal consecutive is escaped as a string literal. The 46
                    // selected columns are exactly those the loops below read by name, so renaming
                    // one here requires the same change in every dr[...] lookup.
                    string strfvincular = " select REFERENCIA" +
                                                              ",CODIGO" +
                                                              ",DESCRIPCION" +
                                                        ",BE" +
                                                        ",BS" +
                                                        ",CANTIDAD" +
                                                        ",LISTA" +
                                                        ",PRICE_SIR" +
                                                        ",PRICE_CIR" +
                                                        ",TOTAL_SIR" +
                                                        ",TOTAL_CIR" +
                                                        ",IMPUESTOS" +
                                                        ",RETENCIONES" +
                                                        ",CLASE_CON" +
                                                        ",TIPO_CLASE" +
                                                        ",STOCK_B" +
                                                        ",	STOCK_T" +
                                                        ",COMP_BODEGA" +
                                                        ",COMP_TOTAL" +
                                                        ",DIS_BODEGA" +
                                                        ",DIS_TOTAL" +
                                                        ",PC_PROMEDIO" +
                                                        ",TOTAL_PC" +
                                                        ",ULTIMO_PC" +
                                                        ",TOTAL_UPC" +
                                                        ",PUNTOS" +
                                                        ",TOTAL_PUNTOS" +
                                                        ",COMISION" +
                                                        ",PESO" +
                                                        ",PESO_TOTAL" +
                                                        ",DIMENSIONES" +
                                                        ",CAJAS" +
                                                        ",EMBALAJE" +
                                                        ",L_ALMACENAMIENTO" +
                                                        ",MEDIDA_TOTAL" +
                                                        ",ENCABEZADO" +
                                                        ",CUERPO" +
                                                        ",ENC_IMP" +
                                                        ",CUP_IMP" +
                                                        ",ENC_RET" +
                                                        ",CUP_RET" +
                                                        ",VALOR_IMPUESTO" +
                                                        ",VALOR_RETENCIONES" +
                                                        ",CASILLA_IMP" +
                                                        ",CASILLA_RET" +
                                                        ",ID " +
                                       " from `" +
                                       dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString().Replace("`", "``") +
                                       "_DET` where CONSECUTIVO_INTERNO =  '" +
                                       EscaparSql(dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"]
                                           .Value.ToString()) + "' ";
                    // TB_Art_arrastre is a field rather than a local. Its rows stay available
                    // after this method returns, and each call replaces them.
                    TB_Art_arrastre = dbConnect.Select(strfvincular);
                    // A source document whose detail table has no lines for that consecutive shows
                    // "Seleccione un item en la tabla", and no grid is touched.
                    if (TB_Art_arrastre.Rows.Count != 0)
                    {
                        //Se recogen la información de la tabla seleccionada para saber cual tabla hay que guardar
                        string Clm_TablaDet = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["TABLA"].Value
                            .ToString();
                        //se recoge el concatenado del formulario seleccionado
                        string ConcatCopia =
                            dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString() + "/" +
                            dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value
                                .ToString() + "/" +
                            dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString() +
                            Environment.NewLine;
                        //se recoge el consecutivo interno del formulario seleccionado
                        string ConsccultivoCopia = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"]
                            .Value.ToString();
                        //se recoge el Documento Origen del formulario seleccionado
                        string FromDocCopia = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"]
                            .Value.ToString();
                        //Se elige el primer index de la tabMaster
                        tabControl1.SelectedIndex = 0;
                        // se valida si es nota debito o nota credito para que no importe los datos sino que solo actualice
                        if (InfotablaDoc[0, 0].Contains("NOTAS CREDITO") || InfotablaDoc[0, 0].Contains("NOTAS DEBITO"))
                        {
                            //se marca la variable que no tiene que ingresar datos sino que solo vincula
                            actualizasinimportar = true;
                            //se elige el tabmaster index 0
                            tabControl1.SelectedIndex = 0;
                            //se ejecuta el ciclo for para insertar las filas
                            foreach (System.Data.DataRow dr in TB_Art_arrastre.Rows)
                            {
                                //al dr detalle le agregamos la nueva linea
                                BSdocumento.AddNew();
                                //se le ingresan los datos el dr maestro
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRef_Producto"].Value = dr["REFERENCIA"]
                                    .ToString();
                                // The source's REFERENCIA goes to CLRef_Producto and CODIGO goes
                                // to CLReferencia. The names cross over, and the relation grid
                                // below keeps the same mapping.
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value = dr["CODIGO"]
                                    .ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLdescripcion"].Value = dr["DESCRIPCION"]
                                    .ToString();
                                // With warehouse restriction "SI", the entry warehouse is copied
                                // only if it is a whole name of the '|'-joined VisFormMBE list.
                                if (VisFormMDE == "SI")
                                {
                                    // ValCelBE holds the source row's entry warehouse. A database
                                    // NULL becomes "" through DataRow value ToString, and the same
                                    // holds for every dr[...] copied in this method.
                                    string ValCelBE = dr["BE"].ToString();/*recorrido que valida cuales almacenes estan configurados en el usuario que solo pueda ver los permitidos para saber donde debitar los articulos*/
                                    // Split produces whole names, and LINQ Contains compares whole
                                    // strings. With VisFormMBE "B01|B02", a BE of "B02" is copied,
                                    // while "B0" or "B021" is not. An empty VisFormMBE splits into
                                    // one empty name, so only an empty BE would match it.
                                    if (VisFormMBE.Split('|').Contains(ValCelBE))
                                    {
                                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value =
                                         dr["BE"].ToString();
                                    }
                                    else
                                    {
                                        // A warehouse the user may not see is blanked rather than
                                        // skipped, so the line is still added and the user must
                                        // pick an allowed warehouse.
                                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value =
                                        "";
                                    }
                                }
                                else
                                {
                                    // Without the restriction flag the source warehouse is copied
                                    // even when the user's list does not include it.
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value =
                                        dr["BE"].ToString();
                                }
                                // BS, the movement warehouse, is never filtered against VisFormMBE
                                // in either branch. Only BE is.
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value =
                                    dr["BS"].ToString();
                                // Values are stored as text, so a numeric CANTIDAD such as 3.5
                                // enters the cell in its ToString form under the current culture.
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value =
                                    dr["CANTIDAD"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value =
                                    dr["LISTA"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value =
                                    dr["PRICE_SIR"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value =
                                    dr["PRICE_CIR"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalSin"].Value =
                                    dr["TOTAL_SIR"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value =
                                    dr["TOTAL_CIR"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLImpuestos"].Value =
                                    dr["IMPUESTOS"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLretenciones"].Value =
                                    dr["RETENCIONES"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLclaseContable"].Value =
                                    dr["CLASE_CON"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value =
                                    dr["TIPO_CLASE"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLStockAlmacen"].Value =
                                    dr["STOCK_B"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLStockTotal"].Value =
                                    dr["STOCK_T"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLComBodega"].Value =
                                    dr["COMP_BODEGA"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLComTotal"].Value =
                                    dr["COMP_TOTAL"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDisponibleBodega"].Value =
                                    dr["DIS_BODEGA"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDisponibleTotal"].Value =
                                    dr["DIS_TOTAL"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoAVG"].Value =
                                    dr["PC_PROMEDIO"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTotalCostoAVG"].Value =
                                    dr["TOTAL_PC"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoLAST"].Value =
                                    dr["ULTIMO_PC"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSUMCostoLAST"].Value =
                                    dr["TOTAL_UPC"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPuntos"].Value =
                                    dr["PUNTOS"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTotalPuntos"].Value =
                                    dr["TOTAL_PUNTOS"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLComision"].Value =
                                    dr["COMISION"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPeso"].Value = dr["PESO"]
                                    .ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLpesoTotal"].Value =
                                    dr["PESO_TOTAL"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDimensiones"].Value =
                                    dr["DIMENSIONES"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCajas"].Value = dr["CAJAS"]
                                    .ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLEmbalaje"].Value =
                                    dr["EMBALAJE"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLLotesAlmacenamiento"].Value =
                                    dr["L_ALMACENAMIENTO"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMedidasTotal"].Value =
                                    dr["MEDIDA_TOTAL"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLinfoCabecera"].Value =
                                    dr["ENCABEZADO"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLinfoCuerpo"].Value =
                                    dr["CUERPO"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLEncabezadoImp"].Value =
                                    dr["ENC_IMP"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuerpoImp"].Value =
                                    dr["CUP_IMP"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLEncabezadoRet"].Value =
                                    dr["ENC_RET"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuerpoRet"].Value =
                                    dr["CUP_RET"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value =
                                    dr["VALOR_IMPUESTO"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value =
                                    dr["VALOR_RETENCIONES"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLimpleImp"].Value =
                                    dr["CASILLA_IMP"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLimpleRet"].Value =
                                    dr["CASILLA_RET"].ToString();
                                // CLIDrelacion keeps the source detail line's ID. Together with
                                // CLTablaDet and CLnumInt, it is the only link from the new line
                                // back to the exact line it was copied from.
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value =
                                    dr["ID"].ToString();
                                // Clm_TablaDet is the bare TABLA value without "_DET", so a
                                // consumer wanting the detail table must append the suffix again.
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value =
                                    Clm_TablaDet;
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value =
                                    ConsccultivoCopia;
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value =
                                    FromDocCopia;
                                // ConcatCopia is "TABLA/CONSECUTIVO_INTERNO/DOC_FORMULARIO" plus
                                // Environment.NewLine. For example, VENTAS, 15 and FV-15 give
                                // "VENTAS/15/FV-15\r\n" on Windows. The same string is written to
                                // every line copied from this document.
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value =
                                    ConcatCopia;
                                // The grid and navigator are reassigned to the same binding source
                                // on every pass of the loop, after the cells of that pass are set.
                                DGDocumento.DataSource = this.BSdocumento;
                                BNdocumento.BindingSource = BSdocumento;
                            }
                        }
                        else
                        {
                            // For documents that are not credit or debit notes, each line is
                            // rebuilt from the article catalog. Only the columns written after
                            // llenarArticulo come from the source line; the costs, stock, taxes
                            // and totals listed in the query are not copied from it here.
                            foreach (System.Data.DataRow dr in TB_Art_arrastre.Rows)
                            {
                                //al dr detalle le agregamos la nueva linea
                                BSdocumento.AddNew();

                                //se le ingresan los datos el dr maestro
                                infoArticulos = Buscarref(dr["CODIGO"].ToString());
                                // Writing to DGDocumento.CurrentCell.RowIndex depends on AddNew
                                // having made the new item current. Adding a row without AddNew
                                // would overwrite whatever line the user last selected. The cells
                                // set afterwards must follow this call, because they replace what
                                // llenarArticulo wrote for BE, BS, quantity, price list, net price
                                // and the link columns.
                                llenarArticulo(infoArticulos, DGDocumento.CurrentCell.RowIndex);

                                // The condition is written as != here and == in the notes branch,
                                // but both branches send the same values to CLBodegaEntrada.
                                if (VisFormMDE != "SI")
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value =
                                        dr["BE"].ToString();
                                else
                                {
                                    // The same whole-name test applies here.
                                    string ValCelBE = dr["BE"].ToString();/*recorrido que valida cuales almacenes estan configurados en el usuario que solo pueda ver los permitidos para saber donde debitar los articulos*/
                                    // With VisFormMBE "B01|B02" and BE "B03", the line is added
                                    // with an empty entry warehouse, exactly as in the notes
                                    // branch.
                                    if (VisFormMBE.Split('|').Contains(ValCelBE))
                                    {
                                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value =
                                         dr["BE"].ToString();
                                    }
                                    else
                                    {
                                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value =
                                        "";
                                    }
                                }
                                // Only the net unit price PRICE_SIR is copied from the source.
                                // PRICE_CIR and the totals are not set in this branch.
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value =
                                    dr["BS"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value =
                                    dr["CANTIDAD"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value =
                                    dr["LISTA"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value =
                                    dr["PRICE_SIR"].ToString();
                                // The ID and the three copy-origin columns carry the same values
                                // as in the notes branch, so both paths link lines back to their
                                // source identically.
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value =
                                    dr["ID"].ToString();
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value =
                                    Clm_TablaDet;
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value =
                                    ConsccultivoCopia;
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value =
                                    FromDocCopia;
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value =
                                    ConcatCopia;
                                // Same per-row rebinding as in the notes loop. It runs once for
                                // each source line.
                                DGDocumento.DataSource = this.BSdocumento;
                                BNdocumento.BindingSource = BSdocumento;
                            }
                        }

                        //se elige el segundo tabMaster Index 1
                        tabControl2.SelectedIndex = 1;
                        //se valida que el valor enviado de la funcion se prenda o true para saber si tiene que agregar 
                        if (AgregarRelacion)
                        {
                            //se agrega el ciclo para recorrer la tabla
                            foreach (System.Data.DataRow dr in TB_Art_arrastre.Rows)
                            {
                                //al dr detalle le agregamos la nueva linea
                                BSRelacion.AddNew();
                                //se le ingresan los datos el dr maestro
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLRef_Producto"].Value =
                                    dr["REFERENCIA"].ToString();
                                // In the relation grid, REFERENCIA and CODIGO follow the same
                                // crossed mapping as in DGDocumento. AddNew on BSRelacion has to
                                // precede these writes for CurrentCell to point at the new row.
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLReferencia"].Value = dr["CODIGO"]
                                    .ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLdescripcion"].Value =
                                    dr["DESCRIPCION"].ToString();
                                // The relation grid always gets the raw source BE. The
                                // VisFormMDE/VisFormMBE filter is not applied here, so it can hold
                                // a warehouse that DGDocumento blanked.
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLBodegaEntrada"].Value = dr["BE"]
                                    .ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLBodMovimiento"].Value = dr["BS"]
                                    .ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCantidad"].Value =
                                    dr["CANTIDAD"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLListasPrecio"].Value =
                                    dr["LISTA"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLprecioUnisin"].Value =
                                    dr["PRICE_SIR"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLprecioUniscon"].Value =
                                    dr["PRICE_CIR"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLtotalSin"].Value =
                                    dr["TOTAL_SIR"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLtotalCon"].Value =
                                    dr["TOTAL_CIR"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLImpuestos"].Value =
                                    dr["IMPUESTOS"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLretenciones"].Value =
                                    dr["RETENCIONES"].ToString();
                                // The target column names RLRLaseContable and RLTipoRLase are used
                                // exactly as spelled. A cell name that does not exist in
                                // DGRelacion would make this indexer throw.
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLRLaseContable"].Value =
                                    dr["CLASE_CON"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTipoRLase"].Value =
                                    dr["TIPO_CLASE"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLStockAlmacen"].Value =
                                    dr["STOCK_B"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLStockTotal"].Value =
                                    dr["STOCK_T"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLComBodega"].Value =
                                    dr["COMP_BODEGA"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLComTotal"].Value =
                                    dr["COMP_TOTAL"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLDisponibleBodega"].Value =
                                    dr["DIS_BODEGA"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLDisponibleTotal"].Value =
                                    dr["DIS_TOTAL"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLPrecioCostoAVG"].Value =
                                    dr["PC_PROMEDIO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTotalCostoAVG"].Value =
                                    dr["TOTAL_PC"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLPrecioCostoLAST"].Value =
                                    dr["ULTIMO_PC"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLSUMCostoLAST"].Value =
                                    dr["TOTAL_UPC"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLPuntos"].Value = dr["PUNTOS"]
                                    .ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTotalPuntos"].Value =
                                    dr["TOTAL_PUNTOS"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLComision"].Value =
                                    dr["COMISION"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLPeso"].Value = dr["PESO"]
                                    .ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLpesoTotal"].Value = dr["PESO_TOTAL"]
                                    .ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLDimensiones"].Value =
                                    dr["DIMENSIONES"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCajas"].Value = dr["CAJAS"]
                                    .ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLEmbalaje"].Value = dr["EMBALAJE"]
                                    .ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLLotesAlmacenamiento"].Value =
                                    dr["L_ALMACENAMIENTO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLMedidasTotal"].Value =
                                    dr["MEDIDA_TOTAL"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLinfoCabecera"].Value =
                                    dr["ENCABEZADO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLinfoCuerpo"].Value =
                                    dr["CUERPO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLEncabezadoImp"].Value =
                                    dr["ENC_IMP"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCuerpoImp"].Value =
                                    dr["CUP_IMP"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLEncabezadoRet"].Value =
                                    dr["ENC_RET"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCuerpoRet"].Value =
                                    dr["CUP_RET"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLValorImpuesto"].Value =
                                    dr["VALOR_IMPUESTO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLvalorRete"].Value =
                                    dr["VALOR_RETENCIONES"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLimpleImp"].Value =
                                    dr["CASILLA_IMP"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLimpleRet"].Value =
                                    dr["CASILLA_RET"].ToString();
                                // RLIDrelacion and RLTablaDet are the only link columns written to
                                // the relation grid. The consecutive, origin form and concatenated
                                // copy text go only to DGDocumento.
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value = dr["ID"]
                                    .ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value =
                                    Clm_TablaDet;

                                // As in the document grid, the relation grid and its navigator are
                                // reassigned to BSRelacion on each pass.
                                DGRelacion.DataSource = this.BSRelacion;
                                BNRelacion.BindingSource = BSRelacion;
                                // LlenarValoresanteriosresCantidades runs once per copied line,
                                // right after that line's cells are filled, so a document with 5
                                // lines calls it 5 times.
                                LlenarValoresanteriosresCantidades();
                            }
                        }
                        //se regresa al primer tabMaster
                        tabControl2.SelectedIndex = 0;
                    }
                    else MessageBox.Show("Seleccione un item en la tabla");
                }
                else
                {
                    // This message appears when the history grid has no rows. A filled txNuRef
                    // alone is not enough, and nothing is queried beyond the permission row.
                    MessageBox.Show("Debe escojer Un Tercero/Contacto en el formulario");
                }
            }
        }
    }
}
