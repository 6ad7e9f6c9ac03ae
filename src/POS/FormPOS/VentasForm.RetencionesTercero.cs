/*
 * Works out stock figures for one article and recalculates the withholding and tax amounts shown
 * in the sales form's grids. configurarQuery reads the inventory-bearing forms from
 * FormulariosDetalles and builds one SELECT per form table. It joins those SELECTs with UNION ALL
 * and aggregates entries, exits, committed quantity, stock and availability. The two
 * calcule_reteimp_Tercero methods walk DGretimpTer and rewrite each row's SUBTOTAL and VALOR
 * cells: one handles rows based on the form subtotal, the other rows based on other codes.
 * sumartablaret totals DGretimp by category into three text boxes and rebuilds the shared
 * TB_retnciones_Todas table.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace Zalnotor.POS.FormPOS

{


    public partial class VentasForm : Form
    {
        private string[] configurarQuery(string BuscarelArticulo, string BuscarBodega)
        {

            // Escaped because the code is spliced straight into SQL text; a null code becomes an
            // empty one.
            BuscarelArticulo = MySqlHelper.EscapeString(BuscarelArticulo ?? "");

            // From here on BuscarBodega is either empty or the fragment " and T0.BE = 'X' ". The
            // transfer branch below edits that exact text with Replace, so its spacing and wording
            // must stay as they are.
            if (BuscarBodega == "TODOS") { BuscarBodega = ""; } else { BuscarBodega = " and T0.BE = '" + MySqlHelper.EscapeString(BuscarBodega ?? "") + "' "; }

            DateTime fechaActual_ = DateTime.Now;
            // The lower bound is a fixed early date, so in practice only documents dated after the
            // current machine time are left out.
            string qr_fehca = " AND T0.FC BETWEEN '1889-01-01 00:00:00' AND '" + fechaActual_.ToString("yyyy-MM-dd HH:mm:ss") + "'";

            string[] TablaJuntada = new string[4];
            TablaJuntada[0] = "0";
            TablaJuntada[1] = "0";
            TablaJuntada[2] = "0";
            TablaJuntada[3] = "0";

            string queryAlarrayTablaEntrad = "";
            string Query_ = "";
            // Committed quantity for each detail row in FACTURA_VENTA mode. A row whose DOC_MI is
            // 'Comprometido' counts its quantity minus what has already been copied from it into
            // active MK_DM_DET rows. Those copy rows must be tagged MK_FV or MK_DG, depending on
            // the header's form; other rows count 0. Commas are stripped so that quantities
            // written with group separators can be summed.
            if (Metodo_informe == "FACTURA_VENTA") { Query_ = ( " if( DOC_MI = 'Comprometido',              ((replace(T0.CANTIDAD,',',''))"+" "+
                        " -  IFNULL(("+" "+
                        "   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_DM_DET TT "+" "+
                        " WHERE TT.ID_REL = T0.ID  and "+
                        " IF(TA.DOC_FORMULARIO REGEXP 'FACTURA DE VENTA|FV EXPORTACION',  "+
                                "TT.COPIA_TABLA = 'MK_FV',IF(TA.DOC_FORMULARIO = 'DOCUMENTO GENERAL',"+
                                    "TT.COPIA_TABLA = 'MK_DG','RERR'))  "+
                                    " AND TT.ESTADO = ''),0)   ),0) AS 'Comprometido' ");
            } else {
                // In every other mode only 'ORDEN DE CARGA' documents commit stock: their quantity
                // minus the active MK_ODC copies found in MK_FV_DET and in MK_DG_DET. Example: a
                // load order of 10 with 4 invoiced and 3 in a general document leaves 10 - 4 - 3 =
                // 3 committed.
                Query_ = (" if(TA.DOC_FORMULARIO = 'ORDEN DE CARGA',  ((replace(T0.CANTIDAD,',',''))" + " " +
                  " -  IFNULL((" + " " +
                  "   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_FV_DET TT " + " " +
                  " WHERE TT.ID_REL = T0.ID  and " +
                  " TT.COPIA_TABLA = 'MK_ODC' " +
                  " AND TT.ESTADO = ''),0) - "+
                  " IFNULL((   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_DG_DET TT " +
                  " WHERE TT.ID_REL = T0.ID  and "+
                  " TT.COPIA_TABLA = 'MK_ODC' " +
                  " AND TT.ESTADO = ''),0)  ),0) AS 'Comprometido'  ");
            }

            DataTable listaIntFormulariosQR = new DataTable();
            DataTable lisInt = new DataTable();

            DataTable TB_ListaDocumentos = new DataTable();
            // Only forms flagged INVENTARIOS = 'SI' take part. NomTabla, built as
            // REFERENCIA_NOMBRE, names the header table, and "_DET" is appended to it for the
            // detail table.
            string QUery_FormularioTOdo = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.INVENTARIOS= 'SI' ";
            TB_ListaDocumentos = dbConnect.Select(QUery_FormularioTOdo);

            string tablaSeleccionada = "";
            string formularioQR = "";

            // Adds one SELECT per form, or two for transfers, each ending in ';'. That ';' acts as
            // a separator and is turned into UNION ALL after the loop.
            for (int i = 0; i < TB_ListaDocumentos.Rows.Count; i++)
            {

                tablaSeleccionada = (string)TB_ListaDocumentos.Rows[i]["NomTabla"];
                formularioQR = (string)TB_ListaDocumentos.Rows[i]["FORMULARIO"];

                // For forms other than transfers, each detail row lands in whichever column its
                // DOC_MI selects, and Ajustes rows are split by BS being 'Entran' or 'Salen'.
                // Every branch must yield the same seven columns in the same order for UNION ALL
                // to work.
                if (formularioQR != "TRASLADOS DE ALMACENES")
                {
                    queryAlarrayTablaEntrad = queryAlarrayTablaEntrad + "\r\n"+
                                            "                                            SELECT    T1.CODIGO_ARTICULO,T1.DESCRIPCION1,T1.AVGPRICE as 'Precio Costo', " +
                                            "                                            if(  DOC_MI = 'Entrada'      ,(((REPLACE(ifnull(T0.CANTIDAD,0),',','')))),0) AS 'Entradas', " +
                                            "                                            if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Entran',(((REPLACE(ifnull(T0.CANTIDAD,0),',','')))),0)),0)  AS 'Entradas_Ajustes', " +
                                            "                                            if(  DOC_MI = 'Salida'      ,(((REPLACE(ifnull(T0.CANTIDAD,0),',','') ))),0) AS 'Salidas'," +
                                            "                                            if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Salen' ,(((REPLACE(ifnull(T0.CANTIDAD,0),',','')))),0)),0) AS 'Salidas_Ajustes'," +

                                            Query_ +
                                $"\r\n                                            FROM {tablaSeleccionada}_DET T0 " +
                                            $"\r\n                                            INNER JOIN {tablaSeleccionada} TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO " +
                                            "\r\n                                            INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO " +
                                           $"\r\n                                            WHERE T1.CODIGO_ARTICULO = '{BuscarelArticulo}' AND T0.ESTADO = ''  AND TA.DOC_FORMULARIO = '{formularioQR}' and T1.INVENTARIAR = 'SI' and TA.DOC_INVENTARIOS = 'SI'  " + qr_fehca+ $"   {BuscarBodega}      GROUP BY T0.ID" +
                                            ";";
                }
                else
                {
                    string QR_LETra_BE = "";
                    if (BuscarBodega == "") 
                        QR_LETra_BE = " LIKE '%%' ";
                    else
                        QR_LETra_BE = BuscarBodega.Replace(" and T0.BE ", "");

                    // First transfer SELECT: Ajustes rows whose BE matches count as
                    // Salidas_Ajustes, Entradas_Ajustes is fixed at '0', and the rows are filtered
                    // on T0.BE.
                    queryAlarrayTablaEntrad = queryAlarrayTablaEntrad + "\r\n" +
                                                "                                                SELECT    T1.CODIGO_ARTICULO,T1.DESCRIPCION1,T1.AVGPRICE as 'Precio Costo', " +
                                                "                                                if(  DOC_MI = 'Entrada'      ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ," +
                                                "                                                '0'  AS 'Entradas_Ajustes', " +
                                                 "                                               if(  DOC_MI = 'Salida'       ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas'," +
                                                $"                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BE  {QR_LETra_BE},(SUM((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0) AS 'Salidas_Ajustes'," +

                                                Query_ +
                                    $"\r\n                                                FROM {tablaSeleccionada}_DET T0 " +
                                                $"\r\n                                                INNER JOIN {tablaSeleccionada} TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO " +
                                                "\r\n                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO " +
                                               $"\r\n                                                WHERE T1.CODIGO_ARTICULO = '{BuscarelArticulo}' AND T0.ESTADO = ''  AND TA.DOC_FORMULARIO = '{formularioQR}' and T1.INVENTARIAR = 'SI' and TA.DOC_INVENTARIOS = 'SI'  " +
                                                qr_fehca + $"   {BuscarBodega}      GROUP BY T0.ID" +
                                                ";";




                    queryAlarrayTablaEntrad = queryAlarrayTablaEntrad + "\r\n" +
                                              "                                              SELECT    T1.CODIGO_ARTICULO,T1.DESCRIPCION1,T1.AVGPRICE as 'Precio Costo', " +
                                              "                                                if(  DOC_MI = 'Entrada'      ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ," +
                                              $"                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS  {QR_LETra_BE},(SUM((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0)  AS 'Entradas_Ajustes', " +
                                              "                                                if(  DOC_MI = 'Salida'       ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas'," +
                                              $"                                                '0' AS 'Salidas_Ajustes'," +

                                              Query_ +
                                  $"\r\n                                                FROM {tablaSeleccionada}_DET T0 " +
                                              $"\r\n                                                INNER JOIN {tablaSeleccionada} TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO " +
                                              "\r\n                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO " +
                                             $"\r\n                                                WHERE T1.CODIGO_ARTICULO = '{BuscarelArticulo}' AND T0.ESTADO = ''  AND TA.DOC_FORMULARIO = '{formularioQR}' and T1.INVENTARIAR = 'SI' and TA.DOC_INVENTARIOS = 'SI'  " +
                                              qr_fehca + $"   {BuscarBodega.Replace("T0.BE =", "T0.BS =")}      GROUP BY T0.ID" +
                                              ";";
                }
            }

            // The final separator is removed first so that the replacement below leaves no
            // trailing UNION ALL.
            queryAlarrayTablaEntrad = queryAlarrayTablaEntrad.TrimEnd(';');

            // Each remaining ';' now marks a boundary between two SELECTs.
            queryAlarrayTablaEntrad = queryAlarrayTablaEntrad.Replace(";", " UNION ALL ");

            // Outer aggregate over all the SELECTs. Example: Entradas 10, Entradas_Ajustes 2,
            // Salidas 4, Salidas_Ajustes 1 and Comprometido 3 give Stock 10 + 2 - 4 - 1 = 7 and
            // Disponible 7 - 3 = 4.
            queryAlarrayTablaEntrad = "SELECT CODIGO_ARTICULO,DESCRIPCION1, IFNULL(SUM(Entradas),0) + IFNULL(SUM(Entradas_Ajustes),0) AS 'Entradas', IFNULL(SUM(Salidas),0) + IFNULL(SUM(Salidas_Ajustes),0) AS 'Salidas' ,IFNULL(SUM(Comprometido),0) AS 'Comprometido', IFNULL(SUM(Entradas),0) + IFNULL(SUM(Entradas_Ajustes),0) - IFNULL(SUM(Salidas),0) - IFNULL(SUM(Salidas_Ajustes),0) as 'Stock', ( IFNULL(SUM(Entradas),0) + IFNULL(SUM(Entradas_Ajustes),0) - IFNULL(SUM(Salidas),0) - IFNULL(SUM(Salidas_Ajustes),0) ) - IFNULL(SUM(Comprometido),0) as 'Disponible'   FROM ( " + queryAlarrayTablaEntrad + " ) as A000 GROUP BY CODIGO_ARTICULO";

            listaIntFormulariosQR = dbConnect.Select(queryAlarrayTablaEntrad);

            // The WHERE clauses limit the rows to one article, so grouping normally yields at most
            // one row; if more came back, the last one would overwrite the slots.
            for (int i = 0; i < listaIntFormulariosQR.Rows.Count; i++)
            {
                // Unboxing with (double) requires the column to hold a double; a value of any
                // other numeric type throws InvalidCastException.
                TablaJuntada[1] = ((double)listaIntFormulariosQR.Rows[i]["Stock"]).ToString("N");
                TablaJuntada[2] = ((double)listaIntFormulariosQR.Rows[i]["Comprometido"]).ToString("N");
                TablaJuntada[3] = ((double)listaIntFormulariosQR.Rows[i]["Disponible"]).ToString("N");
            }

            return TablaJuntada;
        }


        /// <summary>
        /// Recalculates the DGretimpTer rows whose CODIGO_APLICAR is anything but "SubTotal". The
        /// base for such a row is SumarCodRet plus SumarCodRetter for that code, and that base goes
        /// into SUBTOTAL. Rows with CODIGO_APLICAR "SubTotal" are written back unchanged, because
        /// calcule_reteimp_Tercero handles them.
        /// </summary>
        private void calcule_reteimp_TerceroCODanidado()
        {



            if (DGretimpTer.RowCount != 0)
            {
                foreach (DataGridViewRow row in DGretimpTer.Rows)
                {
                    // Every cell read here must hold a non-null Value, since calling ToString on a
                    // null Value throws NullReferenceException.
                    string COD_RET = DGretimpTer.Rows[row.Index].Cells["COD_RET"].Value.ToString();
                    string CLASE_IMPUESTO = DGretimpTer.Rows[row.Index].Cells["CLASE_IMPUESTO"].Value.ToString();
                    string NUMERO_DE_REF = DGretimpTer.Rows[row.Index].Cells["NUMERO_DE_REF"].Value.ToString();
                    string SUBTOTAL = DGretimpTer.Rows[row.Index].Cells["SUBTOTAL"].Value.ToString();
                    string VALOR = DGretimpTer.Rows[row.Index].Cells["VALOR"].Value.ToString();
                    string BASE_A_APLICAR = DGretimpTer.Rows[row.Index].Cells["BASE_A_APLICAR"].Value.ToString();
                    string CODIGO_APLICAR = DGretimpTer.Rows[row.Index].Cells["CODIGO_APLICAR"].Value.ToString();
                    string TASA = DGretimpTer.Rows[row.Index].Cells["TASA"].Value.ToString();
                    string PORCENTAJE_BASE = DGretimpTer.Rows[row.Index].Cells["PORCENTAJE_BASE"].Value.ToString();
                    string CASILLA_IMPLEMENTA = DGretimpTer.Rows[row.Index].Cells["CASILLA_IMPLEMENTA"].Value.ToString();


                    string COD_BASE = "0";
                    // When checkBox1 is checked the minimum base drops to 0, so any positive base
                    // is charged.
                    if (!checkBox1.Checked) COD_BASE = DGretimpTer.Rows[row.Index].Cells["BASE_MINIMA"].Value.ToString(); else COD_BASE = "0";


                    string TBADEX = "";
                    string COD_IMPUESTO = "";
                    string COD_impuesto = "";

                    if (CODIGO_APLICAR != "SubTotal")
                    {
                        COD_IMPUESTO = SumarCodRet(CODIGO_APLICAR);
                        COD_impuesto = SumarCodRetter(CODIGO_APLICAR);


                        double retencionesprin = Convert.ToDouble(COD_IMPUESTO);
                        double retencionesantesSubtotal = Convert.ToDouble(COD_impuesto);
                        double sumaret = retencionesprin + retencionesantesSubtotal;

                        TBADEX = SUBTOTAL = sumaret.ToString("N");



                        // VALOR is recomputed only when TASA, PORCENTAJE_BASE and
                        // CASILLA_IMPLEMENTA are all filled. An empty PORCENTAJE_BASE or
                        // CASILLA_IMPLEMENTA sets it to "0", while an empty TASA leaves the cell's
                        // previous VALOR in place.
                        if (TASA != "")
                        {
                            if (PORCENTAJE_BASE != "")
                            {


                                if (CASILLA_IMPLEMENTA != "")
                                {
                                    double TAZA_Per = Convert.ToDouble(TASA);
                                    double PORCENTAJE_BASE_Per = Convert.ToDouble(PORCENTAJE_BASE);
                                    double COD_BASE_base = Convert.ToDouble(COD_BASE);


                                    double valorR = 0;

                                    // The comparison is strict, so a base equal to the minimum
                                    // gives 0. Example: a base of 1,000,000 with TASA 2.5,
                                    // PORCENTAJE_BASE 100 and a minimum of 500,000 gives 1,000,000
                                    // × 2.5 / 100 = 25,000.
                                    if (sumaret > COD_BASE_base)
                                    {
                                        valorR = (sumaret * TAZA_Per) / PORCENTAJE_BASE_Per;
                                    }

                                    // A zero result is written as plain "0" rather than in "N"
                                    // format.
                                    if (valorR == 0)
                                    {
                                        VALOR = "0";
                                    }
                                    else
                                    {
                                        VALOR = valorR.ToString("N");
                                    }

                                }

                                else VALOR = "0";
                            }

                            else VALOR = "0";
                        }
                    }


                    // Both cells are written for every row; rows that skipped the calculation just
                    // get their own values back.
                    DGretimpTer.Rows[row.Index].Cells["SUBTOTAL"].Value = SUBTOTAL;
                    DGretimpTer.Rows[row.Index].Cells["VALOR"].Value = VALOR;


                }
            }
        }


        /// <summary>
        /// Counterpart for rows whose CODIGO_APLICAR is exactly "SubTotal", which use the form
        /// subtotal as their base under the same rate and minimum-base rule. All other rows are
        /// written back unchanged.
        /// </summary>
        private void calcule_reteimp_Tercero()
        {
            if (DGretimpTer.RowCount != 0)
            {
                foreach (DataGridViewRow row in DGretimpTer.Rows)
                {
                    string COD_RET = DGretimpTer.Rows[row.Index].Cells["COD_RET"].Value.ToString();
                    string CLASE_IMPUESTO = DGretimpTer.Rows[row.Index].Cells["CLASE_IMPUESTO"].Value.ToString();
                    string NUMERO_DE_REF = DGretimpTer.Rows[row.Index].Cells["NUMERO_DE_REF"].Value.ToString();
                    string SUBTOTAL = DGretimpTer.Rows[row.Index].Cells["SUBTOTAL"].Value.ToString();
                    string VALOR = DGretimpTer.Rows[row.Index].Cells["VALOR"].Value.ToString();
                    string BASE_A_APLICAR = DGretimpTer.Rows[row.Index].Cells["BASE_A_APLICAR"].Value.ToString();
                    string CODIGO_APLICAR = DGretimpTer.Rows[row.Index].Cells["CODIGO_APLICAR"].Value.ToString();
                    string TASA = DGretimpTer.Rows[row.Index].Cells["TASA"].Value.ToString();
                    string PORCENTAJE_BASE = DGretimpTer.Rows[row.Index].Cells["PORCENTAJE_BASE"].Value.ToString();
                    string CASILLA_IMPLEMENTA = DGretimpTer.Rows[row.Index].Cells["CASILLA_IMPLEMENTA"].Value.ToString();


                    string COD_BASE = "0";
                    if (!checkBox1.Checked) COD_BASE = DGretimpTer.Rows[row.Index].Cells["BASE_MINIMA"].Value.ToString(); else COD_BASE = "0";

                    string TBADEX = "";


                    if (CODIGO_APLICAR == "SubTotal")
                    {
                        TBADEX = SUBTOTAL = txSubtotal.Text;

                        double TotBa = Convert.ToDouble(TBADEX);

                        if (TASA != "")
                        {
                            if (PORCENTAJE_BASE != "")
                            {


                                if (CASILLA_IMPLEMENTA != "")
                                {
                                    double TAZA_Per = Convert.ToDouble(TASA);
                                    double PORCENTAJE_BASE_Per = Convert.ToDouble(PORCENTAJE_BASE);
                                    double COD_BASE_base = Convert.ToDouble(COD_BASE);


                                    double valorR = 0;

                                    // Example: a subtotal of 300,000 against a minimum of 500,000
                                    // gives 0. With checkBox1 checked the minimum is 0, so TASA 11
                                    // and PORCENTAJE_BASE 100 give 300,000 × 11 / 100 = 33,000.
                                    if (TotBa > COD_BASE_base)
                                    {
                                        valorR = (TotBa * TAZA_Per) / PORCENTAJE_BASE_Per;
                                    }

                                    if (valorR == 0)
                                    {
                                        VALOR = "0";
                                    }
                                    else
                                    {
                                        VALOR = valorR.ToString("N");
                                    }

                                }

                                else VALOR = "0";
                            }

                            else VALOR = "0";
                        }
                    }


                    DGretimpTer.Rows[row.Index].Cells["SUBTOTAL"].Value = SUBTOTAL;
                    DGretimpTer.Rows[row.Index].Cells["VALOR"].Value = VALOR;


                }
            }

        }

        /// <summary>
        /// Sums DGretimp values by their TB_Imp category into txAutorretenciones, txImpuestos and
        /// txret, and rebuilds TB_retnciones_Todas as a flat list with the category in CASILLA.
        /// When the grid has no rows nothing is cleared or written, so the text boxes and the table
        /// keep their earlier values.
        /// </summary>
        private void sumartablaret()
        {
            double totalAutoRetenciones = 0;
            double totalImpuestos = 0;
            double total_retenciones = 0;

            if (DGretimp.RowCount != 0)
            {
                // Cleared before the loop so that repeated calls do not add duplicate rows.
                TB_retnciones_Todas.Clear();
                for (int i = 0; i < DGretimp.RowCount; ++i)
                {
                    // Rows whose TB_Valor is null or empty are skipped completely and reach
                    // neither the totals nor the table.
                    if (DGretimp.Rows[i].Cells["TB_Valor"].Value != null)
                    {
                        if (DGretimp.Rows[i].Cells["TB_Valor"].Value.ToString() != "")
                        {
                            string valor = DGretimp.Rows[i].Cells["TB_Valor"].Value.ToString();

                            if (DGretimp.Rows[i].Cells["TB_Imp"].Value != null)
                            {
                                // The three category checks are separate ifs on the same cell, and
                                // a given value matches at most one of them; any other TB_Imp
                                // value is ignored. Matched rows must have non-null COD_IMPUESTO,
                                // CODIGO_APLICAR, TASA, PORCENTAJE_BASE and BASE_MINIMA cells.
                                if (DGretimp.Rows[i].Cells["TB_Imp"].Value.ToString() == "Auto-Retenciones")
                                {
                                    totalAutoRetenciones += Convert.ToDouble(valor);

                                    DataRow filarret = TB_retnciones_Todas.NewRow();
                                    filarret["COD_RIG"] = DGretimp.Rows[i].Cells["COD_IMPUESTO"].Value.ToString();
                                    // VALOR is stored as the grid's text, not the parsed number
                                    // used for the total.
                                    filarret["VALOR"] = valor;
                                    filarret["CASILLA"] = "Auto-Retenciones";
                                    filarret["CODIGO_APLICAR"] = DGretimp.Rows[i].Cells["CODIGO_APLICAR"].Value.ToString();
                                    filarret["TASA"] = DGretimp.Rows[i].Cells["TASA"].Value.ToString();
                                    filarret["PORCENTAJE_BASE"] = DGretimp.Rows[i].Cells["PORCENTAJE_BASE"].Value.ToString();
                                    filarret["BASE_MINIMA"] = DGretimp.Rows[i].Cells["BASE_MINIMA"].Value.ToString();

                                    TB_retnciones_Todas.Rows.Add(filarret);
                                }
                            }

                            if (DGretimp.Rows[i].Cells["TB_Imp"].Value != null)
                            {
                                if (DGretimp.Rows[i].Cells["TB_Imp"].Value.ToString() == "Retenciones")
                                {
                                    total_retenciones += Convert.ToDouble(valor);

                                    DataRow filarret = TB_retnciones_Todas.NewRow();
                                    filarret["COD_RIG"] = DGretimp.Rows[i].Cells["COD_IMPUESTO"].Value.ToString();
                                    filarret["VALOR"] = valor;
                                    filarret["CASILLA"] = "Retenciones";
                                    filarret["CODIGO_APLICAR"] = DGretimp.Rows[i].Cells["CODIGO_APLICAR"].Value.ToString();
                                    filarret["TASA"] = DGretimp.Rows[i].Cells["TASA"].Value.ToString();
                                    filarret["PORCENTAJE_BASE"] = DGretimp.Rows[i].Cells["PORCENTAJE_BASE"].Value.ToString();
                                    filarret["BASE_MINIMA"] = DGretimp.Rows[i].Cells["BASE_MINIMA"].Value.ToString();

                                    TB_retnciones_Todas.Rows.Add(filarret);
                                }
                            }

                            if (DGretimp.Rows[i].Cells["TB_Imp"].Value != null)
                            {
                                if (DGretimp.Rows[i].Cells["TB_Imp"].Value.ToString() == "Impuestos")
                                {
                                    totalImpuestos += Convert.ToDouble(valor);

                                    DataRow filarret = TB_retnciones_Todas.NewRow();
                                    filarret["COD_RIG"] = DGretimp.Rows[i].Cells["COD_IMPUESTO"].Value.ToString();
                                    filarret["VALOR"] = valor;
                                    filarret["CASILLA"] = "Impuestos";
                                    filarret["CODIGO_APLICAR"] = DGretimp.Rows[i].Cells["CODIGO_APLICAR"].Value.ToString();
                                    filarret["TASA"] = DGretimp.Rows[i].Cells["TASA"].Value.ToString();
                                    filarret["PORCENTAJE_BASE"] = DGretimp.Rows[i].Cells["PORCENTAJE_BASE"].Value.ToString();
                                    filarret["BASE_MINIMA"] = DGretimp.Rows[i].Cells["BASE_MINIMA"].Value.ToString();

                                    TB_retnciones_Todas.Rows.Add(filarret);
                                }
                            }
                        }
                    }
                }

                // The totals are written with "N" formatting, and only after all rows are
                // processed.
                txAutorretenciones.Text = totalAutoRetenciones.ToString("N");
                txImpuestos.Text = totalImpuestos.ToString("N");
                txret.Text = total_retenciones.ToString("N");
            }
        }

    }

}
