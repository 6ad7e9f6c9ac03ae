/*
 * Builds and binds the line table behind DGDocumento for the Articulos form. The lines come either
 * from stored detail rows read by CONSECUTIVO_INTERNO, or from a local table of string columns
 * that dragged rows are appended to. Both sources end up with the same CL column names, so
 * ConfigurarColumnasDGDocumento and MapearFilaArrastreADocumento work on whichever table
 * BSdocumento holds. The local table needs the columns InicializarTablaDocumento adds before rows
 * are mapped into it. The rest of the code stores four checkboxes as SI/NO flags, filters
 * keystrokes and reformats amounts in the price list boxes, and fills the purchases grid from
 * three detail tables for the reference in txNumRef.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MySql.Data.MySqlClient;

using DataTable = System.Data.DataTable;

namespace Zalnotor.Formularios
{
    public partial class Articulos : Form
    {
        #region ACCIONES DE VALIDACION DGDOCUMENTO 

        /// <summary>
        /// Runs after every rebind so the designer columns keep their mapping. Only the
        /// designer-defined columns are shown because AutoGenerateColumns is off. Each
        /// DataPropertyName must match a column of the bound table: the CL names of the local
        /// table, which the detail query's columns are renamed to, or ID and Metodo_Ejecucion,
        /// which only the detail query returns. A name missing on either side leaves that grid
        /// column empty without any error.
        /// </summary>
        private void ConfigurarColumnasDGDocumento()
        {
            DGDocumento.AutoGenerateColumns = false;

            // CLRef_Producto is filled from REFERENCIA and stays hidden, while the shown
            // CLReferencia is filled from CODIGO (see MapearFilaArrastreADocumento).
            DGDocumento.Columns["CLRef_Producto"].Visible = false;

            DGDocumento.Columns["CLRef_Producto"].DataPropertyName = "CLRef_Producto";
            DGDocumento.Columns["CLReferencia"].DataPropertyName = "CLReferencia";
            DGDocumento.Columns["CLdescripcion"].DataPropertyName = "CLdescripcion";
            DGDocumento.Columns["CLBodegaEntrada"].DataPropertyName = "CLBodegaEntrada";
            DGDocumento.Columns["CLBodMovimiento"].DataPropertyName = "CLBodMovimiento";
            DGDocumento.Columns["CLCantidad"].DataPropertyName = "CLCantidad";
            DGDocumento.Columns["CLListasPrecio"].DataPropertyName = "CLListasPrecio";
            DGDocumento.Columns["CLListasPrecio"].Visible = false;
            DGDocumento.Columns["CLprecioUnisin"].DataPropertyName = "CLprecioUnisin";
            DGDocumento.Columns["CLprecioUnisin"].Visible = false;
            DGDocumento.Columns["CLprecioUniscon"].DataPropertyName = "CLprecioUniscon";
            DGDocumento.Columns["CLprecioUniscon"].Visible = false;
            DGDocumento.Columns["CLtotalSin"].DataPropertyName = "CLtotalSin";
            DGDocumento.Columns["CLtotalSin"].Visible = false;
            DGDocumento.Columns["CLtotalCon"].DataPropertyName = "CLtotalCon";
            DGDocumento.Columns["CLtotalCon"].Visible = false;
            DGDocumento.Columns["CLImpuestos"].DataPropertyName = "CLImpuestos";
            DGDocumento.Columns["CLImpuestos"].Visible = false;
            DGDocumento.Columns["CLretenciones"].DataPropertyName = "CLretenciones";
            DGDocumento.Columns["CLretenciones"].Visible = false;
            DGDocumento.Columns["CLclaseContable"].DataPropertyName = "CLclaseContable";
            DGDocumento.Columns["CLclaseContable"].Visible = false;
            DGDocumento.Columns["ClTipoClase"].DataPropertyName = "ClTipoClase";
            DGDocumento.Columns["ClTipoClase"].Visible = false;
            DGDocumento.Columns["CLStockAlmacen"].DataPropertyName = "CLStockAlmacen";
            DGDocumento.Columns["CLStockAlmacen"].Visible = false;
            DGDocumento.Columns["CLStockTotal"].DataPropertyName = "CLStockTotal";
            DGDocumento.Columns["CLStockTotal"].Visible = false;
            DGDocumento.Columns["CLComBodega"].DataPropertyName = "CLComBodega";
            DGDocumento.Columns["CLComBodega"].Visible = false;
            DGDocumento.Columns["CLComTotal"].DataPropertyName = "CLComTotal";
            DGDocumento.Columns["CLComTotal"].Visible = false;
            DGDocumento.Columns["CLDisponibleBodega"].DataPropertyName = "CLDisponibleBodega";
            DGDocumento.Columns["CLDisponibleBodega"].Visible = false;
            DGDocumento.Columns["CLDisponibleTotal"].DataPropertyName = "CLDisponibleTotal";
            DGDocumento.Columns["CLDisponibleTotal"].Visible = false;
            // Unlike the other cost columns, CLPrecioCostoAVG gets no Visible setting here, so it
            // keeps whatever visibility the designer gave it.
            DGDocumento.Columns["CLPrecioCostoAVG"].DataPropertyName = "CLPrecioCostoAVG";
            DGDocumento.Columns["CLTotalCostoAVG"].DataPropertyName = "CLTotalCostoAVG";
            DGDocumento.Columns["CLTotalCostoAVG"].Visible = false;
            DGDocumento.Columns["CLPrecioCostoLAST"].DataPropertyName = "CLPrecioCostoLAST";
            DGDocumento.Columns["CLPrecioCostoLAST"].Visible = false;
            DGDocumento.Columns["CLSUMCostoLAST"].DataPropertyName = "CLSUMCostoLAST";
            DGDocumento.Columns["CLSUMCostoLAST"].Visible = false;

            DGDocumento.Columns["CLPuntos"].DataPropertyName = "CLPuntos";
            DGDocumento.Columns["CLPuntos"].Visible = false;
            DGDocumento.Columns["CLTotalPuntos"].DataPropertyName = "CLTotalPuntos";
            DGDocumento.Columns["CLTotalPuntos"].Visible = false;
            DGDocumento.Columns["CLComision"].DataPropertyName = "CLComision";
            DGDocumento.Columns["CLComision"].Visible = false;
            DGDocumento.Columns["CLPeso"].DataPropertyName = "CLPeso";
            DGDocumento.Columns["CLPeso"].Visible = false;
            DGDocumento.Columns["CLpesoTotal"].DataPropertyName = "CLpesoTotal";
            DGDocumento.Columns["CLpesoTotal"].Visible = false;
            DGDocumento.Columns["CLDimensiones"].DataPropertyName = "CLDimensiones";
            DGDocumento.Columns["CLDimensiones"].Visible = false;
            DGDocumento.Columns["CLCajas"].DataPropertyName = "CLCajas";
            DGDocumento.Columns["CLCajas"].Visible = false;
            DGDocumento.Columns["CLEmbalaje"].DataPropertyName = "CLEmbalaje";
            DGDocumento.Columns["CLEmbalaje"].Visible = false;
            DGDocumento.Columns["CLLotesAlmacenamiento"].DataPropertyName = "CLLotesAlmacenamiento";
            DGDocumento.Columns["CLLotesAlmacenamiento"].Visible = false;
            DGDocumento.Columns["CLMedidasTotal"].DataPropertyName = "CLMedidasTotal";
            DGDocumento.Columns["CLMedidasTotal"].Visible = false;

            DGDocumento.Columns["CLinfoCabecera"].DataPropertyName = "CLinfoCabecera";
            DGDocumento.Columns["CLinfoCabecera"].Visible = false;
            DGDocumento.Columns["CLinfoCuerpo"].DataPropertyName = "CLinfoCuerpo";
            DGDocumento.Columns["CLinfoCuerpo"].Visible = false;
            DGDocumento.Columns["CLEncabezadoImp"].DataPropertyName = "CLEncabezadoImp";
            DGDocumento.Columns["CLEncabezadoImp"].Visible = false;
            DGDocumento.Columns["CLCuerpoImp"].DataPropertyName = "CLCuerpoImp";
            DGDocumento.Columns["CLCuerpoImp"].Visible = false;
            DGDocumento.Columns["CLEncabezadoRet"].DataPropertyName = "CLEncabezadoRet";
            DGDocumento.Columns["CLEncabezadoRet"].Visible = false;
            DGDocumento.Columns["CLCuerpoRet"].DataPropertyName = "CLCuerpoRet";
            DGDocumento.Columns["CLCuerpoRet"].Visible = false;
            DGDocumento.Columns["CLValorImpuesto"].DataPropertyName = "CLValorImpuesto";
            DGDocumento.Columns["CLValorImpuesto"].Visible = false;
            DGDocumento.Columns["CLvalorRete"].DataPropertyName = "CLvalorRete";
            DGDocumento.Columns["CLvalorRete"].Visible = false;
            DGDocumento.Columns["CLimpleImp"].DataPropertyName = "CLimpleImp";
            DGDocumento.Columns["CLimpleImp"].Visible = false;
            DGDocumento.Columns["CLimpleRet"].DataPropertyName = "CLimpleRet";
            DGDocumento.Columns["CLimpleRet"].Visible = false;

            // This column and CLMeotodoEjecucion are the two whose DataPropertyName differs from
            // the column name. It is made visible explicitly, so stored lines show their ID and
            // lines without one show a blank cell.
            DGDocumento.Columns["CLID"].DataPropertyName = "ID";
            DGDocumento.Columns["CLID"].Visible = true;
            DGDocumento.Columns["CLTablaDet"].DataPropertyName = "CLTablaDet";
            DGDocumento.Columns["CLTablaDet"].Visible = false;
            DGDocumento.Columns["CLnumInt"].DataPropertyName = "CLnumInt";
            DGDocumento.Columns["CLnumInt"].Visible = false;
            DGDocumento.Columns["CLformularioCopia"].DataPropertyName = "CLformularioCopia";
            DGDocumento.Columns["CLformularioCopia"].Visible = false;
            // CLConcatCopia is mapped but not hidden here, so its visibility is the one set in the
            // designer.
            DGDocumento.Columns["CLConcatCopia"].DataPropertyName = "CLConcatCopia";

            // Every row loaded by cargarInfoDetalleselectHistorial carries the literal Modificar
            // in this column. MapearFilaArrastreADocumento never sets it, so dragged rows show it
            // blank.
            DGDocumento.Columns["CLMeotodoEjecucion"].DataPropertyName = "Metodo_Ejecucion";
        }

        /// <summary>
        /// Loads the saved lines of one document from the detail table tablaBus and binds them to
        /// DGDocumento. When nothing comes back, it falls back to the cleared table held in dt.
        /// </summary>
        private void cargarInfoDetalleselectHistorial(string tablaBus, string consecutivoInternoBus)
        {
            // A null consecutivo is turned into an empty string before escaping, and the escaped
            // text is placed inside single quotes in the WHERE clause.
            string consecutivoSeguro = MySqlHelper.EscapeString(consecutivoInternoBus ?? "");

            // Every column is cast to CHAR, so the result columns are strings, the same type that
            // Columns.Add(name) gives the local table. Values therefore move between the two
            // tables without conversion.
            string sql = $@" SELECT 
                            CAST(ID AS CHAR) AS ID,
                            CAST(REFERENCIA AS CHAR) AS REFERENCIA,
                            CAST(CODIGO AS CHAR) AS CODIGO,
                            CAST(DESCRIPCION AS CHAR) AS DESCRIPCION,
                            CAST(BE AS CHAR) AS BE,
                            CAST(BS AS CHAR) AS BS,
                            CAST(CANTIDAD AS CHAR) AS CANTIDAD,
                            CAST(LISTA AS CHAR) AS LISTA,
                            CAST(PRICE_SIR AS CHAR) AS PRICE_SIR,
                            CAST(PRICE_CIR AS CHAR) AS PRICE_CIR,
                            CAST(TOTAL_SIR AS CHAR) AS TOTAL_SIR,
                            CAST(TOTAL_CIR AS CHAR) AS TOTAL_CIR,
                            CAST(IMPUESTOS AS CHAR) AS IMPUESTOS,
                            CAST(RETENCIONES AS CHAR) AS RETENCIONES,
                            CAST(CLASE_CON AS CHAR) AS CLASE_CON,
                            CAST(TIPO_CLASE AS CHAR) AS TIPO_CLASE,
                            CAST(STOCK_B AS CHAR) AS STOCK_B,
                            CAST(STOCK_T AS CHAR) AS STOCK_T,
                            CAST(COMP_BODEGA AS CHAR) AS COMP_BODEGA,
                            CAST(COMP_TOTAL AS CHAR) AS COMP_TOTAL,
                            CAST(DIS_BODEGA AS CHAR) AS DIS_BODEGA,
                            CAST(DIS_TOTAL AS CHAR) AS DIS_TOTAL,
                            CAST(PC_PROMEDIO AS CHAR) AS PC_PROMEDIO,
                            CAST(TOTAL_PC AS CHAR) AS TOTAL_PC,
                            CAST(ULTIMO_PC AS CHAR) AS ULTIMO_PC,
                            CAST(TOTAL_UPC AS CHAR) AS TOTAL_UPC,
                            CAST(PUNTOS AS CHAR) AS PUNTOS,
                            CAST(TOTAL_PUNTOS AS CHAR) AS TOTAL_PUNTOS,
                            CAST(COMISION AS CHAR) AS COMISION,
                            CAST(PESO AS CHAR) AS PESO,
                            CAST(PESO_TOTAL AS CHAR) AS PESO_TOTAL,
                            CAST(DIMENSIONES AS CHAR) AS DIMENSIONES,
                            CAST(CAJAS AS CHAR) AS CAJAS,
                            CAST(EMBALAJE AS CHAR) AS EMBALAJE,
                            CAST(L_ALMACENAMIENTO AS CHAR) AS L_ALMACENAMIENTO,
                            CAST(MEDIDA_TOTAL AS CHAR) AS MEDIDA_TOTAL,
                            CAST(ENCABEZADO AS CHAR) AS ENCABEZADO,
                            CAST(CUERPO AS CHAR) AS CUERPO,
                            CAST(ENC_IMP AS CHAR) AS ENC_IMP,
                            CAST(CUP_IMP AS CHAR) AS CUP_IMP,
                            CAST(ENC_RET AS CHAR) AS ENC_RET,
                            CAST(CUP_RET AS CHAR) AS CUP_RET,
                            CAST(VALOR_IMPUESTO AS CHAR) AS VALOR_IMPUESTO,
                            CAST(VALOR_RETENCIONES AS CHAR) AS VALOR_RETENCIONES,
                            CAST(CASILLA_IMP AS CHAR) AS CASILLA_IMP,
                            CAST(CASILLA_RET AS CHAR) AS CASILLA_RET,
                            CAST(ID_REL AS CHAR) AS ID_REL,
                            CAST(COPIA_TABLA AS CHAR) AS COPIA_TABLA,
                            CAST(COPIA_NUM_INT AS CHAR) AS COPIA_NUM_INT,
                            CAST(COPIA_FORMULARIO AS CHAR) AS COPIA_FORMULARIO,
                            CAST(COPIA_TOTAL AS CHAR) AS COPIA_TOTAL,
                            'Modificar' AS Metodo_Ejecucion
                            FROM {tablaBus}
                            WHERE CONSECUTIVO_INTERNO = '{consecutivoSeguro}'";

            // Select may hand back null. Both checks below treat that like an empty result and
            // take the else branch.
            DataTable dtDetalle = dbConnect.Select(sql);
            // The stored columns take the CL names of the local table (InicializarTablaDocumento),
            // so saved and dragged lines share one schema and one column mapping. They also take
            // empty values, as a line added to the stored ones has no ID yet.
            if (dtDetalle != null)
            {
                foreach (DataColumn columna in dtDetalle.Columns) columna.AllowDBNull = true;
                // ColumnasReceta pairs names per row: index 1 is the query column, index 0 the CL
                // name. The collection indexer returns null for a name the result lacks, so an
                // absent query name throws NullReferenceException, and a target name already
                // present throws DuplicateNameException.
                for (int c = 0; c < ColumnasReceta.GetLength(0); c++)
                    dtDetalle.Columns[ColumnasReceta[c, 1]].ColumnName = ColumnasReceta[c, 0];
                // ID_REL is renamed on its own to CLIDrelacion, the name
                // MapearFilaArrastreADocumento writes. ID and Metodo_Ejecucion keep their names
                // because the grid maps them directly.
                dtDetalle.Columns["ID_REL"].ColumnName = "CLIDrelacion";
            }

            if (dtDetalle != null && dtDetalle.Rows.Count > 0)
            {
                // Also before binding: Mono's grid binds its columns when the source is set.
                ConfigurarColumnasDGDocumento();
                // From here on, BSdocumento holds the renamed detail table, and later dragged rows
                // are added to it instead of to the local table.
                EnlazarDocumento(dtDetalle);
            }
            else
            {
                // Clear drops rows but keeps columns. dt is whatever table it last pointed at,
                // which after a drag onto a loaded document is that detail table, not the one
                // InicializarTablaDocumento built.
                dt.Clear();
                EnlazarDocumento(dt);
            }
            // Runs in both branches. In the empty branch it is the only call, made once the table
            // is already bound.
            ConfigurarColumnasDGDocumento();

        }

        /// <summary>
        /// Appends one dragged row to the table now behind BSdocumento, copying fields by name from
        /// the source row through GetValorFila. It writes no ID or Metodo_Ejecucion, so on a loaded
        /// detail table those cells stay DBNull.
        /// </summary>
        private void MapearFilaArrastreADocumento(DataRow fila1)
        {
            // A null source row adds nothing and shows no message.
            if (fila1 == null) return;

            // Reassigning the field makes every later use of dt, including the Clear in
            // cargarInfoDetalleselectHistorial, act on the bound table. A DataSource that is null
            // or not a DataTable yields null and the message below.
            dt = BSdocumento.DataSource as DataTable;
            if (dt == null)
            {
                MessageBox.Show("DataTable no inicializado");
                return;
            }

            // NewRow takes the bound table's schema. Each indexer below throws ArgumentException
            // if that table lacks the CL column.
            DataRow row = dt.NewRow();

            row["CLRef_Producto"] = GetValorFila(fila1, "REFERENCIA");
            row["CLReferencia"] = GetValorFila(fila1, "CODIGO");
            row["CLdescripcion"] = GetValorFila(fila1, "DESCRIPCION");
            row["CLBodegaEntrada"] = GetValorFila(fila1, "BE");
            row["CLBodMovimiento"] = GetValorFila(fila1, "BS");
            row["CLCantidad"] = GetValorFila(fila1, "CANTIDAD");
            row["CLListasPrecio"] = GetValorFila(fila1, "LISTA");
            row["CLprecioUnisin"] = GetValorFila(fila1, "PRICE_SIR");
            row["CLprecioUniscon"] = GetValorFila(fila1, "PRICE_CIR");
            row["CLtotalSin"] = GetValorFila(fila1, "TOTAL_SIR");
            row["CLtotalCon"] = GetValorFila(fila1, "TOTAL_CIR");
            row["CLImpuestos"] = GetValorFila(fila1, "IMPUESTOS");
            row["CLretenciones"] = GetValorFila(fila1, "RETENCIONES");
            row["CLclaseContable"] = GetValorFila(fila1, "CLASE_CON");
            row["ClTipoClase"] = GetValorFila(fila1, "TIPO_CLASE");
            row["CLStockAlmacen"] = GetValorFila(fila1, "STOCK_B");
            row["CLStockTotal"] = GetValorFila(fila1, "STOCK_T");
            row["CLComBodega"] = GetValorFila(fila1, "COMP_BODEGA");
            row["CLComTotal"] = GetValorFila(fila1, "COMP_TOTAL");
            row["CLDisponibleBodega"] = GetValorFila(fila1, "DIS_BODEGA");
            row["CLDisponibleTotal"] = GetValorFila(fila1, "DIS_TOTAL");
            row["CLPrecioCostoAVG"] = GetValorFila(fila1, "PC_PROMEDIO");
            row["CLTotalCostoAVG"] = GetValorFila(fila1, "TOTAL_PC");
            row["CLPrecioCostoLAST"] = GetValorFila(fila1, "ULTIMO_PC");
            row["CLSUMCostoLAST"] = GetValorFila(fila1, "TOTAL_UPC");
            row["CLPuntos"] = GetValorFila(fila1, "PUNTOS");
            row["CLTotalPuntos"] = GetValorFila(fila1, "TOTAL_PUNTOS");
            row["CLComision"] = GetValorFila(fila1, "COMISION");
            row["CLPeso"] = GetValorFila(fila1, "PESO");
            row["CLpesoTotal"] = GetValorFila(fila1, "PESO_TOTAL");
            row["CLDimensiones"] = GetValorFila(fila1, "DIMENSIONES");
            row["CLCajas"] = GetValorFila(fila1, "CAJAS");
            row["CLEmbalaje"] = GetValorFila(fila1, "EMBALAJE");
            row["CLLotesAlmacenamiento"] = GetValorFila(fila1, "L_ALMACENAMIENTO");
            row["CLMedidasTotal"] = GetValorFila(fila1, "MEDIDA_TOTAL");
            row["CLinfoCabecera"] = GetValorFila(fila1, "ENCABEZADO");
            row["CLinfoCuerpo"] = GetValorFila(fila1, "CUERPO");
            row["CLEncabezadoImp"] = GetValorFila(fila1, "ENC_IMP");
            row["CLCuerpoImp"] = GetValorFila(fila1, "CUP_IMP");
            row["CLEncabezadoRet"] = GetValorFila(fila1, "ENC_RET");
            row["CLCuerpoRet"] = GetValorFila(fila1, "CUP_RET");
            row["CLValorImpuesto"] = GetValorFila(fila1, "VALOR_IMPUESTO");
            row["CLvalorRete"] = GetValorFila(fila1, "VALOR_RETENCIONES");
            row["CLimpleImp"] = GetValorFila(fila1, "CASILLA_IMP");
            row["CLimpleRet"] = GetValorFila(fila1, "CASILLA_RET");
            row["CLIDrelacion"] = GetValorFila(fila1, "ID_REL");
            row["CLTablaDet"] = GetValorFila(fila1, "COPIA_TABLA");
            row["CLnumInt"] = GetValorFila(fila1, "COPIA_NUM_INT");
            row["CLformularioCopia"] = GetValorFila(fila1, "COPIA_FORMULARIO");
            row["CLConcatCopia"] = GetValorFila(fila1, "COPIA_TOTAL");

            // Adding the row to the bound table is enough for DGDocumento to show the line;
            // nothing is rebound.
            dt.Rows.Add(row);
        }

        /// <summary>
        /// Adds the untyped, hence string, columns of the local table, with the same names in the
        /// same order that MapearFilaArrastreADocumento writes. There is no ID or Metodo_Ejecucion
        /// column, so CLID and CLMeotodoEjecucion stay blank on this table. Running it twice on one
        /// table throws DuplicateNameException.
        /// </summary>
        private void InicializarTablaDocumento()
        {
            dt.Columns.Add("CLRef_Producto");
            dt.Columns.Add("CLReferencia");
            dt.Columns.Add("CLdescripcion");
            dt.Columns.Add("CLBodegaEntrada");
            dt.Columns.Add("CLBodMovimiento");
            dt.Columns.Add("CLCantidad");
            dt.Columns.Add("CLListasPrecio");
            dt.Columns.Add("CLprecioUnisin");
            dt.Columns.Add("CLprecioUniscon");
            dt.Columns.Add("CLtotalSin");
            dt.Columns.Add("CLtotalCon");
            dt.Columns.Add("CLImpuestos");
            dt.Columns.Add("CLretenciones");
            dt.Columns.Add("CLclaseContable");
            dt.Columns.Add("ClTipoClase");
            dt.Columns.Add("CLStockAlmacen");
            dt.Columns.Add("CLStockTotal");
            dt.Columns.Add("CLComBodega");
            dt.Columns.Add("CLComTotal");
            dt.Columns.Add("CLDisponibleBodega");
            dt.Columns.Add("CLDisponibleTotal");
            dt.Columns.Add("CLPrecioCostoAVG");
            dt.Columns.Add("CLTotalCostoAVG");
            dt.Columns.Add("CLPrecioCostoLAST");
            dt.Columns.Add("CLSUMCostoLAST");
            dt.Columns.Add("CLPuntos");
            dt.Columns.Add("CLTotalPuntos");
            dt.Columns.Add("CLComision");
            dt.Columns.Add("CLPeso");
            dt.Columns.Add("CLpesoTotal");
            dt.Columns.Add("CLDimensiones");
            dt.Columns.Add("CLCajas");
            dt.Columns.Add("CLEmbalaje");
            dt.Columns.Add("CLLotesAlmacenamiento");
            dt.Columns.Add("CLMedidasTotal");
            dt.Columns.Add("CLinfoCabecera");
            dt.Columns.Add("CLinfoCuerpo");
            dt.Columns.Add("CLEncabezadoImp");
            dt.Columns.Add("CLCuerpoImp");
            dt.Columns.Add("CLEncabezadoRet");
            dt.Columns.Add("CLCuerpoRet");
            dt.Columns.Add("CLValorImpuesto");
            dt.Columns.Add("CLvalorRete");
            dt.Columns.Add("CLimpleImp");
            dt.Columns.Add("CLimpleRet");
            dt.Columns.Add("CLIDrelacion");
            dt.Columns.Add("CLTablaDet");
            dt.Columns.Add("CLnumInt");
            dt.Columns.Add("CLformularioCopia");
            dt.Columns.Add("CLConcatCopia");
        }


        #endregion

        /// <summary>
        /// Switches to the second tab and retitles the window for the search view.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedIndex = 1;
            this.Text = "Retenciones/Impuestos/AutoRetenciones Busqueda";
        }


        /// <summary>
        /// Each of these four handlers keeps its box as the text SI or NO in a form field rather
        /// than a bool, so code reading the flags must compare strings.
        /// </summary>
        private void CHBExistenciasN_CheckedChanged(object sender, EventArgs e)
        {
            if (CHBExistenciasN.Checked == true) para_ExiNegativas = "SI";
            else para_ExiNegativas = "NO";
        }

        private void CHBinventariar_CheckedChanged(object sender, EventArgs e)
        {
            if (CHBinventariar.Checked == true) para_Inventariar = "SI";
            else para_Inventariar = "NO";
        }

        private void CHBVentas_CheckedChanged(object sender, EventArgs e)
        {
            if (CHBVentas.Checked == true) para_Ventas = "SI";
            else para_Ventas = "NO";
        }

        private void CHBCompras_CheckedChanged(object sender, EventArgs e)
        {
            if (CHBCompras.Checked == true) para_Compras = "SI";
            else para_Compras = "NO";
        }

        /// <summary>
        /// Lets through digits, the '.' and ',' separators, Backspace and the character whose code
        /// equals the Keys.EraseEof value. Any other key, '-' included, is swallowed by setting
        /// Handled. Separators are not counted, so 1.2.3 can be typed and is only caught in
        /// txLista1_Leave, which resets it to 0. Pasted text never passes through here.
        /// </summary>
        private void txLista1_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Validar que los datos sean numericos
            if (char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar(Keys.Back))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar(Keys.EraseEof))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txLista1_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista1.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                // montoNum1 is a form field written by all twelve Leave handlers, so it holds the
                // amount from whichever box was left last. A failed parse throws before assignment
                // and leaves it unchanged.
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista1.Text = montoTxt1;
            }
            catch
            {
                // Unparsable text, such as 1.2.3 or pasted letters, resets the box to plain 0
                // rather than to the N format.
                txLista1.Text = "0";
            }
        }

        /// <summary>
        /// Same steps as txLista1_Leave for the second box. Because % is stripped and not restored,
        /// 15% is shown as 15.00.
        /// </summary>
        private void txLista2_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista2.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista2.Text = montoTxt1;
            }
            catch
            {
                txLista2.Text = "0";
            }
        }

        /// <summary>
        /// Same steps for the third box. Inner spaces are removed before parsing, so 1 500 is read
        /// as 1500.
        /// </summary>
        private void txLista3_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista3.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista3.Text = montoTxt1;
            }
            catch
            {
                txLista3.Text = "0";
            }
        }

        /// <summary>
        /// Same steps for the fourth box. A blank box takes the $ 0 path and ends as zero in the N
        /// format, not the plain 0 of the catch.
        /// </summary>
        private void txLista4_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista4.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista4.Text = montoTxt1;
            }
            catch
            {
                txLista4.Text = "0";
            }
        }

        /// <summary>
        /// Same steps for the fifth box. Separators are read under the current culture, so which of
        /// '.' and ',' is the decimal point depends on it.
        /// </summary>
        private void txLista5_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista5.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista5.Text = montoTxt1;
            }
            catch
            {
                txLista5.Text = "0";
            }
        }

        /// <summary>
        /// Same steps for the sixth box, which also overwrites montoNum1.
        /// </summary>
        private void txLista6_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista6.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista6.Text = montoTxt1;
            }
            catch
            {
                txLista6.Text = "0";
            }
        }

        /// <summary>
        /// Same steps for the seventh box. Leading and trailing whitespace goes first, then inner
        /// spaces, before parsing.
        /// </summary>
        private void txLista7_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista7.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista7.Text = montoTxt1;
            }
            catch
            {
                txLista7.Text = "0";
            }
        }

        /// <summary>
        /// Same steps for the eighth box. A failed parse leaves montoNum1 holding the previous
        /// box's amount.
        /// </summary>
        private void txLista8_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista8.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista8.Text = montoTxt1;
            }
            catch
            {
                txLista8.Text = "0";
            }
        }

        /// <summary>
        /// Same steps for the ninth box. Reformatting is stable, so leaving twice gives the same
        /// text.
        /// </summary>
        private void txLista9_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista9.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista9.Text = montoTxt1;
            }
            catch
            {
                txLista9.Text = "0";
            }
        }

        /// <summary>
        /// Same steps for the tenth box, with the same $ 0 default for blank input.
        /// </summary>
        private void txLista10_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista10.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista10.Text = montoTxt1;
            }
            catch
            {
                txLista10.Text = "0";
            }
        }

        /// <summary>
        /// Same steps for the eleventh box. The $ sign is stripped and not added back by the N
        /// format.
        /// </summary>
        private void txLista11_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista11.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista11.Text = montoTxt1;
            }
            catch
            {
                txLista11.Text = "0";
            }
        }

        /// <summary>
        /// Same steps for the twelfth and last price list box.
        /// </summary>
        private void txLista12_Leave(object sender, EventArgs e)
        {
            string montoTxt1 = "";

            string valor = "";
            valor = txLista12.Text.Trim().Trim();
            if (valor == "") { valor = "$ 0"; }
            valor = valor.Replace("$", "");
            valor = valor.Replace(" ", "");
            valor = valor.Replace("%", "");

            try
            {
                montoNum1 = Convert.ToDouble(valor.Trim()); //convertidor a numero
                montoTxt1 = montoNum1.ToString("N");
                txLista12.Text = montoTxt1;
            }
            catch
            {
                txLista12.Text = "0";
            }
        }

        /// <summary>
        /// Refreshes both history grids for the current reference, purchases first. Each call
        /// builds its own query and binding.
        /// </summary>
        private void buscaRCV()
        {
            BuscarCompras();
            BuscarVentas();
        }

        /// <summary>
        /// Fills DGCompras with the lines whose REFERENCIA matches txNumRef. The lines are gathered
        /// from three detail tables, each joined on CONSECUTIVO_INTERNO to its header for NITCC and
        /// NOMBRE.
        /// </summary>
        private void BuscarCompras()
        {
            string filtro = "";

            // The reference text is escaped and then placed inside single quotes in each of the
            // three WHERE clauses.
            string referencia = MySqlHelper.EscapeString(txNumRef.Text ?? "");
            int limite;
            // TryParse leaves limite at 0 when tsTXnumC is not a number, so each subquery gets
            // limit 0, 0 and the grid comes back empty.
            int.TryParse(tsTXnumC.Text, out limite);

            // Each subquery is capped separately, so with 20 in tsTXnumC up to 20 rows come from
            // each table, 60 in all. The outer ORDER BY Fecha_Creacion DESC sorts only the rows
            // already kept. UNION ALL keeps duplicates and needs the three selects to keep the
            // same columns in the same order. The quoted aliases become the result's column names.
            filtro = " select * from ( " +
            "                        (SELECT " +
            " T0.CODIGO,T0.DESCRIPCION,T0.BE as 'Bodega',T0.CANTIDAD,T0.LISTA,T0.PRICE_SIR as 'Precio Unitario Sin Iva' ,T0.PRICE_CIR as 'Precio Unitario Con Iva',T0.TOTAL_SIR as 'Total Sin Iva',T0.TOTAL_CIR as 'Total Con Iva',T0.FC as 'Fecha_Creacion',T0.FCONTABLE as 'Fecha Contable',T0.FENTREGA as 'Fecha Entrega',T0.FVENCIMIENTO as 'Fecha Vencimiento',T0.NUMERO_SISTEMAS," +
            "  T1.NITCC,T1.NOMBRE FROM MK_FP_DET T0 INNER JOIN " +
            "  MK_FP T1  ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO WHERE " +
            " T0.REFERENCIA = '" + referencia + "' " +
            " limit 0, " + limite + " )" +
            "               union all (SELECT " +
            " T0.CODIGO,T0.DESCRIPCION,T0.BE as 'Bodega',T0.CANTIDAD,T0.LISTA,T0.PRICE_SIR as 'Precio Unitario Sin Iva' ,T0.PRICE_CIR as 'Precio Unitario Con Iva',T0.TOTAL_SIR as 'Total Sin Iva',T0.TOTAL_CIR as 'Total Con Iva',T0.FC as 'Fecha_Creacion',T0.FCONTABLE as 'Fecha Contable',T0.FENTREGA as 'Fecha Entrega',T0.FVENCIMIENTO as 'Fecha Vencimiento',T0.NUMERO_SISTEMAS,  " +
            "  " +
            "  T1.NITCC,T1.NOMBRE FROM MK_DE_DET T0 INNER JOIN  " +
            "  MK_DE T1          ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO WHERE " +
            " T0.REFERENCIA = '" + referencia + "' " +
            " limit 0, " + limite + " )" +
            "               union all (SELECT " +
            " T0.CODIGO,T0.DESCRIPCION,T0.BE as 'Bodega',T0.CANTIDAD,T0.LISTA,T0.PRICE_SIR as 'Precio Unitario Sin Iva' ,T0.PRICE_CIR as 'Precio Unitario Con Iva',T0.TOTAL_SIR as 'Total Sin Iva',T0.TOTAL_CIR as 'Total Con Iva',T0.FC as 'Fecha_Creacion',T0.FCONTABLE as 'Fecha Contable',T0.FENTREGA as 'Fecha Entrega',T0.FVENCIMIENTO as 'Fecha Vencimiento',T0.NUMERO_SISTEMAS,  " +
            "  " +
            "  T1.NITCC,T1.NOMBRE FROM MK_CG_DET T0 INNER JOIN  " +
            "  MK_CG T1          ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO WHERE " +
            " T0.REFERENCIA = '" + referencia + "' limit 0, " + limite + " )  ) as A000 ORDER BY Fecha_Creacion DESC ";

            // This local dt hides the form's dt field, so the document table is not touched. The
            // new DataTable is replaced by the query result on the next line.
            System.Data.DataTable dt = new System.Data.DataTable();
            dt = dbConnect.Select(filtro);

            // The grid and the navigator share BSCompras, so the navigator's position and count
            // follow the grid's rows.
            BSCompras.DataSource = dt;
            DGCompras.DataSource = BSCompras;
            BNCompras.BindingSource = BSCompras;
        }
    }
}
