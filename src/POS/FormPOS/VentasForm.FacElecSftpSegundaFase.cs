/*
 * Writes an electronic-invoice data file for a sales document as plain `Name=Value` lines, using
 * the query templates whose FAC_ELECTRONICA protocol is 'SFTP2'. The document type in
 * InfotablaDoc[0, 29] selects a stored header query. The method then runs, in order, inline
 * queries for totals, taxes, grand totals and item lines against the document table and its `_RET`
 * and `_DET` companions. Every pair written is also stored in the form's InfotablaFacElectronica
 * array, with the value in row 0 and the name in row 1. Discount and retained-tax figures found
 * early decide which later queries run and adjust the written TotalDescuentos. Failures are
 * reported in a message box instead of being thrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;
using System.IO;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;

namespace Zalnotor.POS.FormPOS
{
    public partial class VentasForm : Form
    {
        /// <summary>
        /// aTABLA names the header table, and `_RET` and `_DET` are appended to it for the tax and
        /// detail tables. The other arguments filter to one document, and aNUMERO_SISTEMAS also
        /// names the output file. Sections are written in a fixed order: stored header fields,
        /// global discount, taxes, totals, then item lines. Later sections rely on values read in
        /// earlier ones, so the order cannot be changed freely.
        /// </summary>
        private void GenerarArchivoSFTP_FacElec2(string aCONSECUTIVO_INTERNO, string aNUMERO_SISTEMAS, string aDOC_FORMULARIO_A, string aTABLA, string aSUFIJO)
        {
            //Key Word que identifica los campos de la Factura
            string Consulta = "";
            string Sql_Ver_Tipo_Factura = "";
            string Consultando_Info_Totales_Factura = "";
            string Consultando_Brutos_Facturas = "";
            string Consultando_Info_Lineas_Facturas = "";
            // Set from the header DESCUENTO percentage; when true, the six GlobalDesCar entries
            // for the commercial discount are written.
            bool mostrar_descuento = false;
            double TotalBrutoFactura = 0;
            double TotalDescuentoFact = 0;
            double TotalBaseImpFact = 0;
            double TotalDescuento = 0;
            double TotalConImpuestos = 0;
            double TotalRetenciones = 0;
            double TotalFact = 0;
            // These two carry the retained-tax amount from the tax section into the totals
            // section, where it is added to TotalDescuentos.
            string VarDesCarImpretenido = "0";
            double DesCarImporteIres = 0;

            // Inputs are escaped before being substituted into the quoted SQL literals. A null
            // argument stays null, and string.Replace with a null replacement removes the
            // placeholder, so the literal becomes ''. aTABLA is substituted unescaped, as an
            // identifier.
            string sqlConsecutivo = aCONSECUTIVO_INTERNO == null ? null : MySqlHelper.EscapeString(aCONSECUTIVO_INTERNO);
            string sqlNumero = aNUMERO_SISTEMAS == null ? null : MySqlHelper.EscapeString(aNUMERO_SISTEMAS);
            string sqlFormulario = aDOC_FORMULARIO_A == null ? null : MySqlHelper.EscapeString(aDOC_FORMULARIO_A);
            string sqlSufijo = aSUFIJO == null ? null : MySqlHelper.EscapeString(aSUFIJO);

            // Only these five document type labels produce output; any other value returns before
            // a query runs or a file is created.
            if (InfotablaDoc[0, 29] == "Factura de Venta")
            {
                Sql_Ver_Tipo_Factura = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Venta' and Protocolo = 'SFTP2'  ";
            }
            else if (InfotablaDoc[0, 29] == "Notas Credito")
            {
                Sql_Ver_Tipo_Factura = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Credito' and Protocolo = 'SFTP2'  ";
            }
            else if (InfotablaDoc[0, 29] == "Notas Debito")
            {
                Sql_Ver_Tipo_Factura = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Debito' and Protocolo = 'SFTP2'  ";
            }
            else if (InfotablaDoc[0, 29] == "Factura de Exportacion")
            {
                Sql_Ver_Tipo_Factura = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Exportacion' and Protocolo = 'SFTP2'  ";
            }
            else if (InfotablaDoc[0, 29] == "Factura de Contingencia")
            {
                Sql_Ver_Tipo_Factura = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Contingencia' and Protocolo = 'SFTP2'  ";
            }
            else
            {
                return;
            }

            // Running write index into InfotablaFacElectronica; it is set after the header section
            // and then only grows, so each later section writes past the earlier ones.
            int i = 0;
            System.Data.DataTable dt1 = new System.Data.DataTable();
            dt1 = dbConnect.Select(Sql_Ver_Tipo_Factura);
            // Exactly one stored template must match. With zero or several rows nothing is
            // queried, no file is created and the method simply ends.
            if (dt1.Rows.Count == 1)
            {
                for (int v = 0; v < dt1.Rows.Count; v++)
                {
                    // Runs once given the check above; the Query column is cast directly, so it
                    // must hold a string.
                    Consulta = ((string)dt1.Rows[v]["Query"]);
                }
                //Ajustemos la consulta
                Consulta = Consulta.Replace("AAA_TABLA", aTABLA).Replace("AAA_NUMEROFACTURA", sqlNumero).Replace("AAA_CONSECUTIVO_INTERNO", sqlConsecutivo).Replace("AAA_FORMULARIO", sqlFormulario).Replace("AAA_SUFIJO", sqlSufijo);
                System.Data.DataTable dt2 = new System.Data.DataTable();
                // Header query built from the stored template; its column names become the keys
                // written in the first section.
                dt2 = dbConnect.Select(Consulta);

                try
                {
                    // The file is named after the unescaped system number, e.g.
                    // `<dirDescargas>\FV123.txt`. This constructor overwrites any existing file
                    // with that name rather than appending.
                    StreamWriter sw = new StreamWriter(datosgenerales.dirDescargas + "\\" + aNUMERO_SISTEMAS + ".txt");

                    // When the header query returns no rows, nothing is written to the file and
                    // the shared array is cleared (see the else branch).
                    if (dt2.Rows.Count!=0)
                    {
                        // Header values go to array slots 0..Columns-1 by column index, so a
                        // second row would overwrite the first row's slots, though both rows are
                        // still written to the file.
                        foreach (System.Data.DataRow row in dt2.Rows)
                        {
                            for (int x = 0; x < dt2.Columns.Count; x++)
                            {
                                // Credit and debit notes keep every column name exactly as the
                                // template returns it.
                                if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                                {
                                    InfotablaFacElectronica[0, x] = row[x].ToString();
                                    InfotablaFacElectronica[1, x] = dt2.Columns[x].ColumnName.ToString();
                                    sw.WriteLine(InfotablaFacElectronica[1, x] + "=" + InfotablaFacElectronica[0, x]);
                                }
                                else
                                {
                                    // For the other types, the three concept columns lose their
                                    // digit: Replace removes every "1", so IDConcepto1 is written
                                    // as IDConcepto=....
                                    if (dt2.Columns[x].ColumnName.ToString() == "IDConcepto1" || dt2.Columns[x].ColumnName.ToString() == "NomConcepto1" || dt2.Columns[x].ColumnName.ToString() == "ValorConcepto1")
                                    {
                                        InfotablaFacElectronica[0, x] = row[x].ToString();
                                        InfotablaFacElectronica[1, x] = dt2.Columns[x].ColumnName.ToString().Replace("1","");
                                        sw.WriteLine(InfotablaFacElectronica[1, x] + "=" + InfotablaFacElectronica[0, x]);
                                    }
                                    else
                                    {
                                        InfotablaFacElectronica[0, x] = row[x].ToString();
                                        InfotablaFacElectronica[1, x] = dt2.Columns[x].ColumnName.ToString();
                                        sw.WriteLine(InfotablaFacElectronica[1, x] + "=" + InfotablaFacElectronica[0, x]);
                                    }
                                }
                            }
                        }

                        // Later sections start from the header column count; with 20 header
                        // columns, the next i = i + 1 writes slot 21.
                        i = dt2.Columns.Count;

                        // Contingency invoices skip this block, so TotalDescuentoFact stays 0 for
                        // them, and the no-discount variants of the later queries are used.
                        if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion" || InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                        {
                            // Header totals come from the same row the filters select; the values
                            // are kept as text, so thousands separators may be present.
                            Consultando_Info_Totales_Factura = "Select T0.NUMERO_SISTEMAS,T0.SUBTOTAL,T0.DESCUENTO,T0.DESCUENTO_PERMITIDO,T0.DESCUENTO_VALOR,T0.IMPUESTOS,T0.RETENCIONES,T0.TOTAL from  " + aTABLA + " T0 where  NUMERO_SISTEMAS = '" + sqlNumero + "'  AND  CONSECUTIVO_INTERNO = '" + sqlConsecutivo + "' AND DOC_FORMULARIO =  '" + sqlFormulario + "'";

                            System.Data.DataTable dt3 = new System.Data.DataTable();
                            dt3 = dbConnect.Select(Consultando_Info_Totales_Factura);

                            string SUBTOTAL = "";
                            string DESCUENTO = "";
                            string DESCUENTO_PERMITIDO = "";
                            string DESCUENTO_VALOR = "";
                            string IMPUESTOS = "";
                            string RETENCIONES = "";
                            string TOTAL = "";
                            string NUMERO_SISTEMAS = "";
                            // If several rows match, the last one wins; if none match, every field
                            // stays "" and the conversion of SUBTOTAL below throws.
                            for (int x = 0; x < dt3.Rows.Count; x++)
                            {
                                // The direct string casts require these columns to come back as
                                // text; a NULL (DBNull) raises InvalidCastException, which the
                                // catch block reports.
                                NUMERO_SISTEMAS = ((string)dt3.Rows[x]["NUMERO_SISTEMAS"]);
                                SUBTOTAL = ((string)dt3.Rows[x]["SUBTOTAL"]);
                                DESCUENTO = ((string)dt3.Rows[x]["DESCUENTO"]);
                                DESCUENTO_PERMITIDO = ((string)dt3.Rows[x]["DESCUENTO_PERMITIDO"]);
                                DESCUENTO_VALOR = ((string)dt3.Rows[x]["DESCUENTO_VALOR"]);
                                IMPUESTOS = ((string)dt3.Rows[x]["IMPUESTOS"]);
                                RETENCIONES = ((string)dt3.Rows[x]["RETENCIONES"]);
                                TOTAL = ((string)dt3.Rows[x]["TOTAL"]);
                            }

                            //Desglose de Totales
                            if (DESCUENTO == "") DESCUENTO = "0";
                            if(DESCUENTO_PERMITIDO == "") DESCUENTO_PERMITIDO = "0";

                            // SUBTOTAL, DESCUENTO and DESCUENTO_VALOR feed the discount entries
                            // below; DESCUENTO decides whether they are written at all.
                            TotalBrutoFactura = Convert.ToDouble(SUBTOTAL);
                            TotalDescuentoFact = Convert.ToDouble(DESCUENTO);
                            TotalBaseImpFact = Convert.ToDouble(DESCUENTO_PERMITIDO);
                            TotalDescuento = Convert.ToDouble(DESCUENTO_VALOR);
                            TotalConImpuestos = Convert.ToDouble(IMPUESTOS);
                            TotalRetenciones = Convert.ToDouble(RETENCIONES);
                            TotalFact = Convert.ToDouble(TOTAL);

                            // The global discount amount is DESCUENTO_VALOR minus SUBTOTAL. For
                            // example, 900 - 1000 gives -100. The "N" format adds group separators
                            // in the invariant culture, and the commas are then stripped, so
                            // -1,250.50 becomes -1250.50.
                            var VarTotalDescuentos = (TotalDescuento - TotalBrutoFactura);
                            var TotalDescuentos = VarTotalDescuentos.ToString("N", System.Globalization.CultureInfo.InvariantCulture);
                            TotalDescuentos = TotalDescuentos.Replace(",", "");

                            // A positive DESCUENTO percentage, e.g. "10", turns on the global
                            // discount block; "0" or a negative value leaves it off.
                            if(TotalDescuentoFact > 0)
                            {
                                mostrar_descuento = true;
                            }
                            else
                            {
                                mostrar_descuento = false;
                            }

                            if (mostrar_descuento == true)
                            {
                                // Six entries describe the commercial discount: the flag false,
                                // code 07, and DESCUENTO as both description and percentage. For
                                // example, with DESCUENTO 10, DESCUENTO_VALOR 900 and SUBTOTAL
                                // 1000, it writes GlobalPorDesCar=10, GlobalBIDesCar=900 and
                                // GlobalImporteDesCar=-100.00.
                                i = i + 1; InfotablaFacElectronica[0, i] = "false"; InfotablaFacElectronica[1, i] = "GlobalDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                i = i + 1; InfotablaFacElectronica[0, i] = "07"; InfotablaFacElectronica[1, i] = "GlobalCodDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                i = i + 1; InfotablaFacElectronica[0, i] = DESCUENTO; InfotablaFacElectronica[1, i] = "GlobalDescripDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                i = i + 1; InfotablaFacElectronica[0, i] = DESCUENTO; InfotablaFacElectronica[1, i] = "GlobalPorDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                // Thousands commas are stripped from the stored discounted value
                                // before it is written as the base.
                                i = i + 1; InfotablaFacElectronica[0, i] = DESCUENTO_VALOR.Replace(",", ""); InfotablaFacElectronica[1, i] = "GlobalBIDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                i = i + 1; InfotablaFacElectronica[0, i] = TotalDescuentos; InfotablaFacElectronica[1, i] = "GlobalImporteDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                            
                            }
                            else
                            {
                            }


                        }
                   

                        //Impuestos
                        string Sql_Impuestos = "Select \r\n" +
                            "if(T1.CASILLA = 'Impuestos','false','true') AS 'EsRetenido',\r\n" +
                            "CAST(sum(REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'SumaImpuestos',\r\n" +
                            "CAST(sum(REPLACE(ifnull(T1.VALOR,0),',',''))/(REPLACE(ifnull(T1.TASA,0),',','')/REPLACE(ifnull(T1.PORCENTAJE_BASE,0),',','')) AS DECIMAL(40,2)) AS 'BaseImpuesto',\r\n" +
                            "CAST(sum(REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalImpuesto',\r\n" +
                            "REPLACE(ifnull(T1.TASA,19),',','') AS 'TarifaImpuesto',\r\n" +
                            "substring(T2.COD_FACELEC,1,2) AS 'CodImpuesto'\r\n" +
                            "\r\n" +
                            "from AAA_TABLA T0 \r\n" +
                            "inner join AAA_TABLA_RET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n" +
                            "inner JOIN RIG T2 ON  T2.CODIGO_RETENCION = T1.COD_RIG\r\n" +
                            "where   T0.NUMERO_SISTEMAS = 'AAA_NUMEROFACTURA'  AND  T0.CONSECUTIVO_INTERNO = 'AAA_CONSECUTIVO_INTERNO' AND T0.DOC_FORMULARIO =  'AAA_FORMULARIO' " +
                            " AND not T1.CASILLA = 'Auto-Retenciones' and (CAST((REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2))) > 0" +
                            " GROUP BY T1.COD_RIG ";

                        // Replacing AAA_TABLA first also turns AAA_TABLA_RET into aTABLA_RET (e.g.
                        // FACTURAS_RET). The query groups tax rows by COD_RIG and excludes
                        // Auto-Retenciones rows and non-positive values. BaseImpuesto is the sum
                        // divided by TASA/PORCENTAJE_BASE; a sum of 190 with rate 19 and base 100
                        // gives 190/0.19 = 1000.00.
                        Sql_Impuestos = Sql_Impuestos.Replace("AAA_TABLA", aTABLA).Replace("AAA_NUMEROFACTURA", sqlNumero).Replace("AAA_CONSECUTIVO_INTERNO", sqlConsecutivo).Replace("AAA_FORMULARIO", sqlFormulario).Replace("AAA_SUFIJO", sqlSufijo);
                        System.Data.DataTable dt4 = new System.Data.DataTable();
                        // Columns come back in this order: 0 EsRetenido, 1 SumaImpuestos, 2
                        // BaseImpuesto, 3 TotalImpuesto, 4 TarifaImpuesto, 5 CodImpuesto. The code
                        // below reads them by position, so reordering the SELECT changes what is
                        // written.
                        dt4 = dbConnect.Select(Sql_Impuestos);
                        // Like the header, this skips ahead by the tax column count before any tax
                        // entry is written.
                        i = dt4.Columns.Count + i;

                        if (dt4.Rows.Count > 0)
                        {
                            foreach (System.Data.DataRow row in dt4.Rows)
                            {
                                //Goblal Descuento de Impuesto IRes
                                if (row[0].ToString() == "true")
                                {
                                    i = i + 1; InfotablaFacElectronica[0, i] = "false"; InfotablaFacElectronica[1, i] = "GlobalDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                    i = i + 1; InfotablaFacElectronica[0, i] = "00"; InfotablaFacElectronica[1, i] = "GlobalCodDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                    i = i + 1; InfotablaFacElectronica[0, i] = row[4].ToString(); InfotablaFacElectronica[1, i] = "GlobalDescripDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                    i = i + 1; InfotablaFacElectronica[0, i] = row[4].ToString(); InfotablaFacElectronica[1, i] = "GlobalPorDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                    i = i + 1; InfotablaFacElectronica[0, i] = row[2].ToString().Replace(",",""); InfotablaFacElectronica[1, i] = "GlobalBIDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                    // The retained sum is written as the amount and kept in
                                    // DesCarImporteIres. That variable holds only the last
                                    // retained row here, but the totals section recomputes it over
                                    // all rows.
                                    i = i + 1; InfotablaFacElectronica[0, i] = row[1].ToString(); VarDesCarImpretenido = row[1].ToString(); DesCarImporteIres = Convert.ToDouble(VarDesCarImpretenido); InfotablaFacElectronica[1, i] = "GlobalImporteDesCar"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                }



                                // Each tax row that passes the filters writes all six columns as
                                // its own block of entries, in column order.
                                for (int x = 0; x < dt4.Columns.Count; x++)
                                {
                                    // Rows with tax code 07 are left out of the tax list for every
                                    // document type, even if the block above was written for them.
                                    if (row[5].ToString() != "07")
                                    {


                                        // Sales and export invoices list every tax code except 07.
                                        if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion")
                                        {
                                            i = i + 1;
                                            InfotablaFacElectronica[0, i] = row[x].ToString();
                                            InfotablaFacElectronica[1, i] = dt4.Columns[x].ColumnName.ToString();
                                            sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                        }


                                        // Credit and debit notes list only tax code 01;
                                        // contingency invoices list no tax rows from the query.
                                        if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                                        {
                                            if (row[5].ToString() == "01")
                                            {
                                                i = i + 1;
                                                InfotablaFacElectronica[0, i] = row[x].ToString();
                                                InfotablaFacElectronica[1, i] = dt4.Columns[x].ColumnName.ToString();
                                                sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                            }
                                        }
                                    }

                                }
                            }

                        }
                        else
                        {
                            //min 1 valor retenido
                            i = i + 1; InfotablaFacElectronica[0, i] = "false"; InfotablaFacElectronica[1, i] = "EsRetenido"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                            // Together with EsRetenido=false just above, these write a zero-valued
                            // default tax block with rate 19 and code 01, so the file always
                            // contains at least one tax entry.
                            i = i + 1; InfotablaFacElectronica[0, i] = "0"; InfotablaFacElectronica[1, i] = "SumaImpuestos"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                            i = i + 1; InfotablaFacElectronica[0, i] = "0.00"; InfotablaFacElectronica[1, i] = "BaseImpuesto"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                            i = i + 1; InfotablaFacElectronica[0, i] = "0"; InfotablaFacElectronica[1, i] = "TotalImpuesto"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                            i = i + 1; InfotablaFacElectronica[0, i] = "19"; InfotablaFacElectronica[1, i] = "TarifaImpuesto"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                            i = i + 1; InfotablaFacElectronica[0, i] = "01"; InfotablaFacElectronica[1, i] = "CodImpuesto"; sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);

                        }




                        // The condition covers all five accepted types. Both branches compute the
                        // same columns, so an edit to the formulas must be made in both to keep
                        // the output identical.
                        if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion" || InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito" || InfotablaDoc[0, 29] == "Factura de Contingencia")
                        {
                            if(TotalDescuentoFact > 0)
                            {
                                // For DESCUENTO_VALOR 900, SUBTOTAL 1000, IMPUESTOS 171 and
                                // RETENCIONES 0, this gives: TotalBrutoFact 900, TotalBaseImpFact
                                // 1000, TotalDescuentos -100, TotalConImp 1071 and TotalFact
                                // 900+171-0-(-100) = 1171. The text values have their commas
                                // removed before the cast.
                                Consultando_Brutos_Facturas = 
                                    "	Select \r\n" +
                                    "CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBrutoFact',\r\n" +
                                    
                                "IF(CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2)) > 0, CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2)),'0') AS 'TotalBaseImpFact',\r\n" +
                                "" +
                                "( CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2))   ) AS 'TotalDescuentos',\r\n" +
                                "" +
                                "" +
                                "  CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) + CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2))  'TotalConImp',\r\n" +

                                "CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) + CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.RETENCIONES,0),',',''))  AS DECIMAL(40,2))  -  ( CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2))    ) AS 'TotalFact'\r\n" +
                                    
                                "" +
                                " from AAA_TABLA T0 \r\n" +
                                    "where   T0.NUMERO_SISTEMAS = 'AAA_NUMEROFACTURA'  AND  T0.CONSECUTIVO_INTERNO = 'AAA_CONSECUTIVO_INTERNO' AND T0.DOC_FORMULARIO =  'AAA_FORMULARIO'  ";
                            }
                            else
                            {
                                // TotalBaseImpFact is SUBTOTAL only when IMPUESTOS is positive; an
                                // untaxed document reports '0' as its taxable base.
                                Consultando_Brutos_Facturas = 
                                    "	Select \r\n" +
                                    "CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBrutoFact',\r\n" +
                                    
                                "IF(CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2)) > 0,CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2)),'0') AS 'TotalBaseImpFact',\r\n" +
                                "" +
                                "( CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2))   ) AS 'TotalDescuentos',\r\n" +
                                "" +
                                "" +
                                "  CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) + CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2))  'TotalConImp',\r\n" +

                                "CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) + CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.RETENCIONES,0),',',''))  AS DECIMAL(40,2))   -  ( CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2))    ) AS 'TotalFact'\r\n" +
                                    
                                "" +
                                " from AAA_TABLA T0 \r\n" +
                                    "where   T0.NUMERO_SISTEMAS = 'AAA_NUMEROFACTURA'  AND  T0.CONSECUTIVO_INTERNO = 'AAA_CONSECUTIVO_INTERNO' AND T0.DOC_FORMULARIO =  'AAA_FORMULARIO'  ";
                            
                            }
                            
                        }

                        // Contingency invoices take the invoice totals query, so this string is
                        // never empty.
                        Consultando_Brutos_Facturas = Consultando_Brutos_Facturas.Replace("AAA_TABLA", aTABLA).Replace("AAA_NUMEROFACTURA", sqlNumero).Replace("AAA_CONSECUTIVO_INTERNO", sqlConsecutivo).Replace("AAA_FORMULARIO", sqlFormulario).Replace("AAA_SUFIJO", sqlSufijo);
                        System.Data.DataTable dt5 = new System.Data.DataTable();
                        // Each totals column is written once per matching header row, normally a
                        // single row.
                        dt5 = dbConnect.Select(Consultando_Brutos_Facturas);

                        // Skips ahead by the totals column count, as in the earlier sections.
                        i = dt5.Columns.Count + i;
                        if(dt4.Rows.Count > 0)
                        {
                            // The sum restarts from zero and adds every retained tax row, not just
                            // the last. Two retained rows of 20 and 10 give 30.
                            DesCarImporteIres = 0;
                            foreach (System.Data.DataRow row in dt4.Rows)
                            {
                                if (row[0].ToString() == "true")
                                {
                                    VarDesCarImpretenido = row[1].ToString(); DesCarImporteIres += Convert.ToDouble(VarDesCarImpretenido);
                                }
                            }
                        }
                        // Only TotalDescuentos is adjusted; the other totals are written exactly
                        // as the database formats them.
                        foreach (System.Data.DataRow row in dt5.Rows)
                        {
                            for (int x = 0; x < dt5.Columns.Count; x++)
                            {
                                i = i + 1;
                                if (dt5.Columns[x].ColumnName.ToString() == "TotalDescuentos")
                                {
                                    string TotalDescuentosAux = row[x].ToString();
                                    double TotalDescuentosInt = Convert.ToDouble(TotalDescuentosAux);
                                    // The retained-tax sum is added to the database discount. For
                                    // example, -100 plus 30 retained gives -70. double.ToString()
                                    // uses the current culture and no fixed decimals, so "-70" is
                                    // written rather than "-70.00".
                                    TotalDescuentosInt = DesCarImporteIres + TotalDescuentosInt;
                                    InfotablaFacElectronica[0, i] = TotalDescuentosInt.ToString(); InfotablaFacElectronica[1, i] = dt5.Columns[x].ColumnName.ToString(); sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                }
                                else
                                {
                                    InfotablaFacElectronica[0, i] = row[x].ToString();InfotablaFacElectronica[1, i] = dt5.Columns[x].ColumnName.ToString(); sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                }   
                            }
                        }

                        if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion" || InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito" || InfotablaDoc[0, 29] == "Factura de Contingencia")
                        {
                            if(TotalDescuentoFact > 0)
                            {
                                // With DESCUENTO 10, a line with TOTAL_SIR 200 has
                                // BaseImponibleLin 200 - 200*10/100 = 180.00. ImpuestoLin is
                                // TOTAL_CIR minus TOTAL_SIR. Replacing AAA_TABLA turns
                                // AAA_TABLA_DET into aTABLA_DET.
                                Consultando_Info_Lineas_Facturas =
                                    "		Select \r\n" +
                                    "'' AS 'NumLin',\r\n" +
                                    
                                "\t\t\t\t\t            '' AS 'NotasLin',\r\n" +
                                    
                                "CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'ValorTotalLin',\r\n" +
                                "\t\t\t\t\t            CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'NumUnidades',\r\n" +
                                    
                                "'' AS 'UMedida',\r\n" +
                                "CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'ValorUnidad',\r\n" +

                                "'false'  AS 'EsRetenidoLin',\r\n" +
                                "\t\t\t\t\t            (CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'ImpuestoLin',\r\n" +

                                "\t\t\t\t\t            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) ))   AS 'BaseImponibleLin',\r\n" +

                                "" +
                                "\t\t\t\t\t            IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'19',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1))  AS 'TarifaImpuestoLin',\r\n" +

                                "IF(IFNULL((Select substring(AA.COD_FACELEC,1,2) from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'01',(Select substring(AA.COD_FACELEC,1,2)  from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)) AS 'CodImpLin',\r\n" +
                                
                                "\t\t\t\t\t            T1.DESCRIPCION AS 'Descripcion',\r\n" +
                                "\t\t\t\t\t            T1.CODIGO AS 'CodProducto',\r\n" +
                                "'999' AS 'TipoCodProd',\r\n" +

                                "\t\t\t\t\t            '' AS 'CodEANProduct',\r\n" +
                                "'' AS 'NumLote',\r\n" +
                                "\t\t\t\t\t            '' AS 'FechVencimiento'\r\n" +
                                "\t\t\t\t\t           \r\n" +
                                
                                "                    \r\n" +
                                    "                    from AAA_TABLA T0 \r\n" +
                                    "                    inner join AAA_TABLA_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n" +
                                    "                    where   T0.NUMERO_SISTEMAS = 'AAA_NUMEROFACTURA'  AND  T0.CONSECUTIVO_INTERNO = 'AAA_CONSECUTIVO_INTERNO' AND T0.DOC_FORMULARIO =  'AAA_FORMULARIO' ";
                            }
                    else
                            {
                                // This variant adds a header IMPUESTOS check, so lines of an
                                // untaxed document get base '0'. Otherwise the line base is
                                // TOTAL_SIR, or the discounted value if DESCUENTO is positive, as
                                // happens for contingency invoices.
                                Consultando_Info_Lineas_Facturas =
                                    "		Select \r\n" +
                                    "'' AS 'NumLin',\r\n" +
                                    
                                "\t\t\t\t\t            '' AS 'NotasLin',\r\n" +
                                    
                                "CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'ValorTotalLin',\r\n" +
                                "\t\t\t\t\t            CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'NumUnidades',\r\n" +
                                    
                                "'' AS 'UMedida',\r\n" +
                                "CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'ValorUnidad',\r\n" +

                                "'false'  AS 'EsRetenidoLin',\r\n" +
                                "\t\t\t\t\t            (CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'ImpuestoLin',\r\n" +

                                "\t\t\t\t\t            IF(CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2)) > 0, IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) )),'0')   AS 'BaseImponibleLin',\r\n" +

                                "" +
                                "\t\t\t\t\t            IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'19',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1))  AS 'TarifaImpuestoLin',\r\n" +

                                "IF(IFNULL((Select substring(AA.COD_FACELEC,1,2) from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'01',(Select substring(AA.COD_FACELEC,1,2)  from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)) AS 'CodImpLin',\r\n" +
                                
                                "\t\t\t\t\t            T1.DESCRIPCION AS 'Descripcion',\r\n" +
                                "\t\t\t\t\t            T1.CODIGO AS 'CodProducto',\r\n" +
                                "'999' AS 'TipoCodProd',\r\n" +

                                "\t\t\t\t\t            '' AS 'CodEANProduct',\r\n" +
                                "'' AS 'NumLote',\r\n" +
                                "\t\t\t\t\t            '' AS 'FechVencimiento'\r\n" +
                                "\t\t\t\t\t           \r\n" +
                                
                                "                    \r\n" +
                                    "                    from AAA_TABLA T0 \r\n" +
                                    "                    inner join AAA_TABLA_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n" +
                                    "                    where   T0.NUMERO_SISTEMAS = 'AAA_NUMEROFACTURA'  AND  T0.CONSECUTIVO_INTERNO = 'AAA_CONSECUTIVO_INTERNO' AND T0.DOC_FORMULARIO =  'AAA_FORMULARIO' ";
                            }
                            
                        }

                        // Each line's rate and tax code come from the RIG row whose code matches
                        // the line's IMPUESTOS. When no row is found, they fall back to '19' and
                        // '01'; TipoCodProd is always '999'.
                        Consultando_Info_Lineas_Facturas = Consultando_Info_Lineas_Facturas.Replace("AAA_TABLA", aTABLA).Replace("AAA_NUMEROFACTURA", sqlNumero).Replace("AAA_CONSECUTIVO_INTERNO", sqlConsecutivo).Replace("AAA_FORMULARIO", sqlFormulario).Replace("AAA_SUFIJO", sqlSufijo);
                        System.Data.DataTable dt6 = new System.Data.DataTable();
                        dt6 = dbConnect.Select(Consultando_Info_Lineas_Facturas);
                        // Skips ahead by the line column count before the first line entry is
                        // written.
                        i = dt6.Columns.Count + i;

                        // Line numbers start at 1 and replace the empty NumLin column, so the
                        // first item writes NumLin=1 and the third NumLin=3.
                        int NumLinea = 0;
                        foreach (System.Data.DataRow row in dt6.Rows)
                        {
                            NumLinea = NumLinea + 1;
                            for (int x = 0; x < dt6.Columns.Count; x++)
                            {
                                // Every line writes every column, so a document with 3 lines and
                                // 17 columns adds 51 entries.
                                i = i + 1;

                                if (dt6.Columns[x].ColumnName.ToString() != "NumLin")
                                    InfotablaFacElectronica[0, i] = row[x].ToString();
                                else
                                    InfotablaFacElectronica[0, i] = NumLinea.ToString();
                                InfotablaFacElectronica[1, i] = dt6.Columns[x].ColumnName.ToString();sw.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                            }
                        }






                    }
                    else
                    {
                        // Array.Clear over the full Length sets every slot in both rows to null,
                        // so stale values from an earlier document do not remain.
                        System.Array.Clear(InfotablaFacElectronica, 0, InfotablaFacElectronica.Length);
                    }
                    // Close flushes the buffered lines to disk; it is reached only when no
                    // exception occurred.
                    sw.Close();
                }
                catch (Exception ex)
                {
                    // Whatever was written before the error stays in the file.
                    Console.WriteLine("Exception: " + ex.Message);
                    // The exception is reported to the user rather than rethrown, so the caller
                    // cannot tell from a return value that the file was not completed.
                    MessageBox.Show("No se pudo generar el archivo de factura electronica: " + ex.Message);
                }
                finally
                {
                    // This console trace runs whether or not an exception occurred.
                    Console.WriteLine("Executing finally block.");
                }
            }
        }
    }
}
