/*
 * Copies the detail lines of an earlier linked document into the current sales form. It also works
 * out how much of each copied quantity has already been used by other documents.
 * cargarInfoDetalleselect_old takes the row selected in dataGvincuHist, queries that document's
 * _DET table into the shared field TB_Art_arrastre, and appends one DGDocumento row per detail
 * line. When AgregarRelacion is true, it also appends a matching DGRelacion row and calls
 * LlenarValoresanteriosresCantidades for it. That second method relies on the relation row just
 * added being the grid's current row. It picks the detail tables to sum by the document type held
 * in InfotablaDoc[0, 0], then writes the previous and remaining quantities back into that row.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using Zalnotor.Properties;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using Renci.SshNet;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using DataRow = System.Data.DataRow;
using DataTable = System.Data.DataTable;
using Path = System.IO.Path;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {

        /// <summary>
        /// Loads the selected linked document's detail lines into DGDocumento and, when
        /// AgregarRelacion is true, into DGRelacion as well. It uses the selected document's TABLA,
        /// CONSECUTIVO_INTERNO and DOC_FORMULARIO cells to find the lines and to tag each copied
        /// row with where it came from.
        /// </summary>
        private void cargarInfoDetalleselect_old(bool AgregarRelacion)
        {

            // With an empty txNuRef the method does nothing at all and shows no message.
            if (txNuRef.Text != "")
            {
                // An empty history grid shows the "choose a third party" message instead. Every
                // read of dataGvincuHist below goes through CurrentCell.RowIndex, so a current
                // cell must exist whenever the grid has rows.
                if (dataGvincuHist.RowCount != 0)  //Si hay registros 
                {

                    // The source detail table is named by the selected row's TABLA cell plus
                    // "_DET"; for example, TABLA "MK_FV" reads MK_FV_DET. The CONSECUTIVO_INTERNO
                    // value is escaped with MySqlHelper.EscapeString before it is put in quotes.
                    // The column list is read back by name in both loops below, so any column
                    // renamed here must be renamed in those loops too.
                    string qry = " " +
                        "select " +
                        "REFERENCIA,CODIGO,DESCRIPCION,BE,BS,CANTIDAD,LISTA,PRICE_SIR,PRICE_CIR,TOTAL_SIR,TOTAL_CIR,IMPUESTOS," +
                        "RETENCIONES,CLASE_CON,TIPO_CLASE,STOCK_B,\t" +
                        "STOCK_T,COMP_BODEGA,COMP_TOTAL,DIS_BODEGA,DIS_TOTAL,PC_PROMEDIO,TOTAL_PC,ULTIMO_PC,TOTAL_UPC,PUNTOS," +
                        "TOTAL_PUNTOS,COMISION,PESO,PESO_TOTAL,DIMENSIONES,CAJAS,EMBALAJE,L_ALMACENAMIENTO,MEDIDA_TOTAL,ENCABEZADO,CUERPO," +
                        "ENC_IMP,CUP_IMP,ENC_RET,CUP_RET,VALOR_IMPUESTO,VALOR_RETENCIONES,CASILLA_IMP,CASILLA_RET,ID  " +
                        "from " + dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString() + "_DET where CONSECUTIVO_INTERNO =  '" + MySqlHelper.EscapeString(dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString()) + "' ";

                    // TB_Art_arrastre is a form-level field, so the fetched lines remain available
                    // after this method returns. The same table drives both the document loop and
                    // the relation loop.
                    TB_Art_arrastre = dbConnect.Select(qry);

                    // When the query returns no rows, the "select an item in the table" message is
                    // shown and neither grid changes.
                    if (TB_Art_arrastre.Rows.Count != 0)  //aqui de lo contrario no encontro referencias
                    {
                        /*-###############################################################-*/
                        /*-# Informacion que va en el Detalle del Formulario de la Factura #-*/

                        string doc_tablaArrastre = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();  //ANTERIOR
                        // Builds a single string in the form
                        // TABLA/CONSECUTIVO_INTERNO/DOC_FORMULARIO followed by
                        // Environment.NewLine. For example, MK_FV, 120 and FV gives "MK_FV/120/FV"
                        // plus a newline. Every copied line stores this string in CLConcatCopia.
                        string idRelacion = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString() + "/" + dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString() + "/" + dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString() + Environment.NewLine;  //ANTERIOR
                        // The consecutive number and form name are read once here, before the
                        // loop, so every copied row gets the same origin values.
                        string consecutivoAnterior = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                        string docAnterior = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();

                        // Switches to the first page of tabControl1 before rows are added to
                        // DGDocumento.
                        tabControl1.SelectedIndex = 0;

                        // Adds exactly one DGDocumento row for each source detail line, in the
                        // order the query returned them.
                        foreach (DataRow r in TB_Art_arrastre.Rows)
                        {

                            // The writes below address DGDocumento.CurrentCell.RowIndex. They rely
                            // on AddNew making the new row the current one; otherwise the values
                            // would overwrite whichever row is current.
                            BSdocumento.AddNew();

                            // Each value is copied as text through ToString(). Numbers therefore
                            // reach the grid in their string form, and DBNull becomes an empty
                            // string.
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRef_Producto"].Value = r["REFERENCIA"].ToString();  //Campo de la referenscia
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value = r["CODIGO"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLdescripcion"].Value = r["DESCRIPCION"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value = r["BE"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = r["BS"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = r["CANTIDAD"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLListasPrecio"].Value = r["LISTA"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUnisin"].Value = r["PRICE_SIR"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLprecioUniscon"].Value = r["PRICE_CIR"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalSin"].Value = r["TOTAL_SIR"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLtotalCon"].Value = r["TOTAL_CIR"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLImpuestos"].Value = r["IMPUESTOS"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLretenciones"].Value = r["RETENCIONES"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLclaseContable"].Value = r["CLASE_CON"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClTipoClase"].Value = r["TIPO_CLASE"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLStockAlmacen"].Value = r["STOCK_B"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLStockTotal"].Value = r["STOCK_T"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLComBodega"].Value = r["COMP_BODEGA"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLComTotal"].Value = r["COMP_TOTAL"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDisponibleBodega"].Value = r["DIS_BODEGA"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDisponibleTotal"].Value = r["DIS_TOTAL"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoAVG"].Value = r["PC_PROMEDIO"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTotalCostoAVG"].Value = r["TOTAL_PC"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPrecioCostoLAST"].Value = r["ULTIMO_PC"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSUMCostoLAST"].Value = r["TOTAL_UPC"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPuntos"].Value = r["PUNTOS"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTotalPuntos"].Value = r["TOTAL_PUNTOS"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLComision"].Value = r["COMISION"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPeso"].Value = r["PESO"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLpesoTotal"].Value = r["PESO_TOTAL"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDimensiones"].Value = r["DIMENSIONES"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCajas"].Value = r["CAJAS"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLEmbalaje"].Value = r["EMBALAJE"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLLotesAlmacenamiento"].Value = r["L_ALMACENAMIENTO"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMedidasTotal"].Value = r["MEDIDA_TOTAL"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLinfoCabecera"].Value = r["ENCABEZADO"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLinfoCuerpo"].Value = r["CUERPO"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLEncabezadoImp"].Value = r["ENC_IMP"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuerpoImp"].Value = r["CUP_IMP"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLEncabezadoRet"].Value = r["ENC_RET"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCuerpoRet"].Value = r["CUP_RET"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorImpuesto"].Value = r["VALOR_IMPUESTO"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLvalorRete"].Value = r["VALOR_RETENCIONES"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLimpleImp"].Value = r["CASILLA_IMP"].ToString();
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLimpleRet"].Value = r["CASILLA_RET"].ToString();
                            // The ID of the source detail row is stored so that each new line
                            // keeps a link to the exact line it was copied from.
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLIDrelacion"].Value = r["ID"].ToString();
                            // These four columns record the source table, its consecutive number,
                            // its form name and the combined origin string. Together they identify
                            // where the line was copied from.
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTablaDet"].Value = doc_tablaArrastre;
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnumInt"].Value = consecutivoAnterior;
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLformularioCopia"].Value = docAnterior;
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLConcatCopia"].Value = idRelacion;


                            // Binds the grid and its navigator to BSdocumento. Because this sits
                            // inside the loop, the binding is assigned again for every copied
                            // line.
                            DGDocumento.DataSource = BSdocumento;
                            BNdocumento.BindingSource = BSdocumento;

                        }
                        // tabControl2 is set to page 1 while DGRelacion is filled and back to page
                        // 0 afterwards. This switch happens even when AgregarRelacion is false.
                        tabControl2.SelectedIndex = 1;
                        /*-###############################################################-*/
                        /*-#                      Relacion de Documentos                 #-*/
                        if (AgregarRelacion)
                        {
                            // Walks the same TB_Art_arrastre rows a second time, so each document
                            // line gets a parallel relation row.
                            foreach (DataRow r in TB_Art_arrastre.Rows)
                            {

                                // As with BSdocumento, the cell writes that follow assume AddNew
                                // left the new DGRelacion row as the current one.
                                BSRelacion.AddNew();
                                // Fills the same fields as the document loop, under RL-prefixed
                                // column names. Unlike the document rows, the relation rows get
                                // only the source table and not the consecutive or form name.
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLRef_Producto"].Value = r["REFERENCIA"].ToString();  //Campo de la referenscia
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLReferencia"].Value = r["CODIGO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLdescripcion"].Value = r["DESCRIPCION"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLBodegaEntrada"].Value = r["BE"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLBodMovimiento"].Value = r["BS"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCantidad"].Value = r["CANTIDAD"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLListasPrecio"].Value = r["LISTA"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLprecioUnisin"].Value = r["PRICE_SIR"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLprecioUniscon"].Value = r["PRICE_CIR"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLtotalSin"].Value = r["TOTAL_SIR"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLtotalCon"].Value = r["TOTAL_CIR"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLImpuestos"].Value = r["IMPUESTOS"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLretenciones"].Value = r["RETENCIONES"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLRLaseContable"].Value = r["CLASE_CON"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTipoRLase"].Value = r["TIPO_CLASE"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLStockAlmacen"].Value = r["STOCK_B"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLStockTotal"].Value = r["STOCK_T"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLComBodega"].Value = r["COMP_BODEGA"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLComTotal"].Value = r["COMP_TOTAL"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLDisponibleBodega"].Value = r["DIS_BODEGA"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLDisponibleTotal"].Value = r["DIS_TOTAL"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLPrecioCostoAVG"].Value = r["PC_PROMEDIO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTotalCostoAVG"].Value = r["TOTAL_PC"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLPrecioCostoLAST"].Value = r["ULTIMO_PC"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLSUMCostoLAST"].Value = r["TOTAL_UPC"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLPuntos"].Value = r["PUNTOS"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTotalPuntos"].Value = r["TOTAL_PUNTOS"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLComision"].Value = r["COMISION"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLPeso"].Value = r["PESO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLpesoTotal"].Value = r["PESO_TOTAL"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLDimensiones"].Value = r["DIMENSIONES"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCajas"].Value = r["CAJAS"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLEmbalaje"].Value = r["EMBALAJE"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLLotesAlmacenamiento"].Value = r["L_ALMACENAMIENTO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLMedidasTotal"].Value = r["MEDIDA_TOTAL"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLinfoCabecera"].Value = r["ENCABEZADO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLinfoCuerpo"].Value = r["CUERPO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLEncabezadoImp"].Value = r["ENC_IMP"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCuerpoImp"].Value = r["CUP_IMP"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLEncabezadoRet"].Value = r["ENC_RET"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCuerpoRet"].Value = r["CUP_RET"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLValorImpuesto"].Value = r["VALOR_IMPUESTO"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLvalorRete"].Value = r["VALOR_RETENCIONES"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLimpleImp"].Value = r["CASILLA_IMP"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLimpleRet"].Value = r["CASILLA_RET"].ToString();
                                // RLIDrelacion and RLTablaDet are the two keys
                                // LlenarValoresanteriosresCantidades uses as ID_REL and
                                // COPIA_TABLA. Both must be written before that call.
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value = r["ID"].ToString();
                                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value = doc_tablaArrastre;
                                // Binds DGRelacion and its navigator to BSRelacion; this runs once
                                // per copied line.
                                DGRelacion.DataSource = BSRelacion;
                                BNRelacion.BindingSource = BSRelacion;
                                // Runs once for each relation row, immediately after the row is
                                // filled. This works because the called method reads only the
                                // current DGRelacion row.
                                LlenarValoresanteriosresCantidades();
                            }
                        }
                        // Returns tabControl2 to its first page once the relation rows are in
                        // place.
                        tabControl2.SelectedIndex = 0;
                        /*-# Informacion que va en el Detalle del Formulario de la Factura #-*/
                        /*-################################################################-*/

                    }
                    else
                    {
                        // This is reached when the detail query for the selected document returns
                        // no rows.
                        MessageBox.Show("Seleccione un item en la tabla");
                    }
                }
                else //aqui si no se encontro nada en el cliente
                {

                    // This is reached when txNuRef has text but dataGvincuHist has no rows.
                    MessageBox.Show("Debe escojer Un Tercero/Contacto en el formulario");
                }
            }

        }//-Cargar info en detalle
        /// <summary>
        /// Works out the previously used quantity and the remaining balance for the current
        /// DGRelacion row. It sums CANTIDAD from the detail tables tied to the current form's
        /// document type, counting only rows whose ID_REL and COPIA_TABLA match the row's
        /// RLIDrelacion and RLTablaDet and whose ESTADO is empty. It writes the sum to RLCantAnt
        /// and the difference from RLCantidad to RLsaldoCantidades, then passes that difference to
        /// seleccionarDataRelacionViculado.
        /// </summary>
        private void LlenarValoresanteriosresCantidades()
        {
            // This empty table is replaced by the result of dbConnect.Select further down.
            DataTable TB_VPendiente = new DataTable();
            string qry_CantPendientes = "";
            // CantidadOpedido_DG holds the row's quantity as text, and cantidadOpedido_DG holds
            // the same quantity after conversion to a number.
            double cantidadPendiente_DG = 0; string CantidadOpedido_DG = "";
            double cantidadOpedido_DG = 0;
            double resultado_cantiAnt_DG = 0;

            // InfotablaDoc[0, 0] holds the current document type and decides which _DET tables are
            // summed. When no branch matches, qry_CantPendientes keeps its initial value.
            if (InfotablaDoc[0, 0] == "FV EXPORTACION" || InfotablaDoc[0, 0] == "FACTURA DE VENTA" || InfotablaDoc[0, 0] == "DOCUMENTO GENERAL")
            {


                // replace(CANTIDAD,',','') removes commas from the stored text before summing, so
                // "1,500" is counted as 1500. Each inner ifnull turns a sum over no rows into 0.
                qry_CantPendientes = " SELECT ifnull(sum(can_ANT),0) AS 'can_ANT' FROM (" +
               "           SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_FV_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                // The sales types add the MK_FV_DET sum to the MK_DG_DET sum through UNION ALL,
                // and the outer SUM combines the two. For example, 3 linked in MK_FV_DET and 2 in
                // MK_DG_DET gives can_ANT = 5. The result is a single aggregate row, so the ORDER
                // BY has only one row to sort.
                qry_CantPendientes += "                                                  UNION all SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_DG_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ) AS A0 ORDER BY can_ANT ";

            }
            else if (InfotablaDoc[0, 0] == "NOTA DEVOLUCIONES")
            {

                // Returns use a single sum over mk_NDV_DET with the same ID_REL, COPIA_TABLA and
                // ESTADO filter as the other branches.
                qry_CantPendientes = " SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM mk_NDV_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";

            }
            else if (InfotablaDoc[0, 0] == "FACTURA PROVEEDOR" || InfotablaDoc[0, 0] == "FACTURA PROVEEDOR EXP" || InfotablaDoc[0, 0] == "FACTURA PROVEEDOR DG" || InfotablaDoc[0, 0] == "CAUSACION DE GASTOS" || InfotablaDoc[0, 0] == "DOCUMENTO EQUIVALENTE" || InfotablaDoc[0, 0] == "FP SALDOS INICIALES")
            {


                // The supplier and expense types combine three sums, from MK_FP_DET, MK_CG_DET and
                // MK_DE_DET, in the same wrapped UNION ALL shape used for the sales types.
                qry_CantPendientes = " SELECT ifnull(sum(can_ANT),0) AS 'can_ANT' FROM (" +
               "           SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_FP_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                qry_CantPendientes += "                                                  UNION all SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_CG_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                qry_CantPendientes += "                                                  UNION all SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_DE_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ) AS A0 ORDER BY can_ANT ";

            }
            else if (InfotablaDoc[0, 0] == "NOTAS CREDITO" || InfotablaDoc[0, 0] == "NOTAS CREDITO DG" || InfotablaDoc[0, 0] == "NOTAS CREDITO DS")
            {
                // For credit notes the choice depends on the row's source table. MK_FV, MK_DG,
                // MK_NDV, MK_ND and MK_DE all build the same MK_NC_DET query. Any other RLTablaDet
                // value leaves qry_CantPendientes as it was.
                if (DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString() == "MK_FV" || DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString() == "MK_DG")
                    qry_CantPendientes = "  SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_NC_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                if (DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString() == "MK_NDV")
                    qry_CantPendientes = "  SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_NC_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                if (DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString() == "MK_ND")
                    qry_CantPendientes = "  SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_NC_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                if (DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString() == "MK_DE")
                    qry_CantPendientes = "  SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_NC_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";


            }
            else if (InfotablaDoc[0, 0] == "DESPACHO DE MERCANCIA" || InfotablaDoc[0, 0] == "ORDEN DE CARGA")
            {

                // For dispatch and loading orders, a source table of MK_DG or MK_FV starts a
                // wrapped sum over MK_DM_DET. Only this first part is conditional, because the if
                // covers just the next statement.
                if (DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString() == "MK_DG" || DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString() == "MK_FV")
                    qry_CantPendientes = " SELECT ifnull(sum(can_ANT),0) AS 'can_ANT' FROM (" +
                    "           SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_DM_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                // This closing text is appended whatever the source table is.
                qry_CantPendientes += "                                                   ) AS A0 ORDER BY can_ANT ";
                // A source table of MK_ODC replaces the whole string, including the closing text
                // appended above, with a plain sum over MK_ODC_DET.
                if (DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString() == "MK_ODC")
                    qry_CantPendientes = "  SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_ODC_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
            }
            else if (InfotablaDoc[0, 0] == "NOTAS DEBITO" || InfotablaDoc[0, 0] == "NOTAS DEBITO DG")
            {

                // Debit notes sum only MK_ND_DET.
                qry_CantPendientes = " SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_ND_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";

            }
            else if (InfotablaDoc[0, 0].Contains("ENTRADA DE MERCANCIAS"))
            {

                // This branch uses Contains instead of equality, so any document type whose text
                // includes "ENTRADA DE MERCANCIAS" sums MK_EM_DET.
                qry_CantPendientes = " SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_EM_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";

            }

            // Sends the assembled query to the database and replaces the empty table created above
            // with the result.
            TB_VPendiente = dbConnect.Select(qry_CantPendientes);//traer la consulta del mysql

            if (!(TB_VPendiente.Rows.Count < 0))//Validacion si la cantidad anterior no esta en cero 
            {
                // Each branch's query is an aggregate with no GROUP BY, so it returns a single row
                // and the loop below runs once. With no rows, RLCantAnt is set to "0" and
                // RLsaldoCantidades is left unchanged.
                if (TB_VPendiente.Rows.Count != 0) //Aqui se verifico que se agrego ya que no esta en cero, como puede o puede que no tenga cantidad anterior
                {

                    for (int i = 0; i < TB_VPendiente.Rows.Count; i++)
                    {

                        // The cast unboxes the cell directly, so can_ANT must arrive in the
                        // DataTable as a double. A sum over comma-stripped text is returned as a
                        // floating-point value.
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCantAnt"].Value = (double)TB_VPendiente.Rows[i]["can_ANT"];
                        // RLCantidad holds the text copied from the source CANTIDAD in
                        // cargarInfoDetalleselect_old.
                        CantidadOpedido_DG = DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCantidad"].Value.ToString();

                        cantidadOpedido_DG = Convert.ToDouble(CantidadOpedido_DG);
                        resultado_cantiAnt_DG = (double)TB_VPendiente.Rows[i]["can_ANT"];
                        // The remaining balance is the ordered quantity minus the quantity already
                        // linked. For example, 10 ordered and 4 already linked leaves 6. If more
                        // has been linked than ordered, the result is negative.
                        cantidadPendiente_DG = cantidadOpedido_DG - resultado_cantiAnt_DG;

                        // The "N" format uses the current culture and two decimals by default, so
                        // 6 is shown as "6.00" when the period is the decimal separator.
                        DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLsaldoCantidades"].Value = cantidadPendiente_DG.ToString("N");
                        // The computed balance is passed on as a number, not as the formatted text
                        // stored in the grid.
                        seleccionarDataRelacionViculado(cantidadPendiente_DG);
                    }


                }
                else
                    DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCantAnt"].Value = "0";
            }
            else
            {
                // In this path RLCantAnt is written as the string "0", not a double, and
                // RLsaldoCantidades is not changed.
                DGRelacion.Rows[DGRelacion.CurrentCell.RowIndex].Cells["RLCantAnt"].Value = "0";
            }
        }//-LLenarValoresanteriosresCantidades


    }//-public partial class FormVentas : Form
}//-namespace Zalnotor.Formularios
