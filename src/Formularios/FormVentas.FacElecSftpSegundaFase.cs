/*
 * Builds a plain-text file of name=value lines for one electronic document of the sales form. It
 * reads the document type from InfotablaDoc[0, 29] and pulls the data from MySQL through
 * dbConnect.Select. A per-type query template stored in FAC_ELECTRONICA is filled with the
 * document keys, and its columns become the first lines. Global discount, tax/retention, summary
 * totals and item blocks follow in that fixed order. Every written value is also stored in the
 * shared InfotablaFacElectronica array, with row 0 holding values and row 1 names, at the slot
 * given by the running counter contador.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;
using System.IO;



namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Returns false only when an exception inside the try block is caught, after showing a
        /// message box. An unknown document type, a template lookup that does not return exactly
        /// one row, or an empty header result all return true. aTABLA names the header table and is
        /// also the prefix of its _RET and _DET tables. The other arguments filter rows by
        /// NUMERO_SISTEMAS, CONSECUTIVO_INTERNO and DOC_FORMULARIO.
        /// </summary>
        private bool GenerarArchivoSFTP_FacElec2(string aCONSECUTIVO_INTERNO, string aNUMERO_SISTEMAS, string aDOC_FORMULARIO_A, string aTABLA, string aSUFIJO)
        {
            // query holds the filled template first and is then reused for the header totals
            // query; consulta20, consulta8 and Q2 hold the tax, summary and item queries.
            string query = "";
            string consulta23 = "";
            string Q2 = "";
            string consulta8 = "";
            string consulta20 = "";
            string consulta21 = "";
            Boolean EsGlobalDescuento = false;


            // Numeric copies of the header totals. They are filled only for sales, export and note
            // documents, so for contingency and support documents dDescuento stays 0 and the
            // no-discount query variants are chosen below.
            double valordescuento = 0;
            double dSUBTOTAL = 0;
            double Descuento_Valor = 0;
            double dDescuento = 0;
            double dDESCUENTO_PERMITIDO = 0;
            double dIMPUESTOS = 0;
            double dRETENCIONES = 0;
            double dTOTAL = 0;
            // ResValorImpDou ends up holding the sum of retention amounts that is added to
            // TotalDescuentos in the summary block.
            string ResValorImp = "0";
            Double ResValorImpDou = 0;

            // Set when the document type matches none of the six supported names; the method then
            // writes nothing and returns true.
            Boolean EsDocumentoUso = false;

            // Null arguments become empty strings, and EscapeString escapes quote characters so
            // each value can sit inside the single-quoted SQL literals built below. aTABLA is
            // inserted as it stands because it is a table name, and the file name uses the raw
            // aNUMERO_SISTEMAS.
            string sCONSECUTIVO_INTERNO = MySqlHelper.EscapeString(aCONSECUTIVO_INTERNO ?? "");
            string sNUMERO_SISTEMAS = MySqlHelper.EscapeString(aNUMERO_SISTEMAS ?? "");
            string sDOC_FORMULARIO_A = MySqlHelper.EscapeString(aDOC_FORMULARIO_A ?? "");
            string sSUFIJO = MySqlHelper.EscapeString(aSUFIJO ?? "");

            // Each supported type selects the FAC_ELECTRONICA row with the same Documento text and
            // Protocolo 'SFTP2'. The C# comparison is exact and case-sensitive, so any other
            // spelling falls to the final else.
            if (InfotablaDoc[0, 29] == "Factura de Venta")
            {
                consulta23 = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Venta' and Protocolo = 'SFTP2'  ";
            }
            else if (InfotablaDoc[0, 29] == "Notas Credito")
            {
                consulta23 = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Credito' and Protocolo = 'SFTP2'  ";
            }
            else if (InfotablaDoc[0, 29] == "Notas Debito")
            {
                consulta23 = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Debito' and Protocolo = 'SFTP2'  ";
            }
            else if (InfotablaDoc[0, 29] == "Factura de Exportacion")
            {
                consulta23 = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Exportacion' and Protocolo = 'SFTP2'  ";
            }
            else if (InfotablaDoc[0, 29] == "Factura de Contingencia")
            {
                consulta23 = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Contingencia' and Protocolo = 'SFTP2'  ";
            }
            else if (InfotablaDoc[0, 29] == "Documento Soporte")
            {
                consulta23 = "Select Query from FAC_ELECTRONICA where Documento = 'Documento Soporte' and Protocolo = 'SFTP2'  ";

            }

            else
            {
                EsDocumentoUso = true;
            }


            if (EsDocumentoUso == false)
            {
                // contador is the slot index in InfotablaFacElectronica used by the blocks after
                // the header. It is only ever increased, never reset between blocks.
                int contador = 0;

                System.Data.DataTable table234 = new System.Data.DataTable();
                // This Select and the one on the filled template run before the try block, so
                // exceptions they raise reach the caller instead of the catch below.
                table234 = dbConnect.Select(consulta23);

                // Zero or several template rows skip the whole generation: no file is created and
                // the method returns true.
                if (table234.Rows.Count == 1)
                {
                    for (int i = 0; i < table234.Rows.Count; i++)
                    {
                        // With exactly one row the loop runs once. The cast to string throws
                        // InvalidCastException if Query holds a database NULL.
                        query = (string)table234.Rows[i]["Query"];
                    }

                    // Placeholders are replaced literally, for example AAA_TABLA by the table name
                    // and AAA_NUMEROFACTURA by the escaped document number. A placeholder the
                    // template does not contain leaves the text unchanged.
                    query = query.Replace("AAA_TABLA", aTABLA).Replace("AAA_NUMEROFACTURA", sNUMERO_SISTEMAS).Replace("AAA_CONSECUTIVO_INTERNO", sCONSECUTIVO_INTERNO).Replace("AAA_FORMULARIO", sDOC_FORMULARIO_A).Replace("AAA_SUFIJO", sSUFIJO);

                    System.Data.DataTable table2334 = new System.Data.DataTable();
                    table2334 = dbConnect.Select(query);
                    try
                    {

                        // The writer is opened before the row check, so the file is created, or an
                        // existing one overwritten, even when the header query returns no rows.
                        StreamWriter streamWriter = new StreamWriter(datosgenerales.dirDescargas + "\\" + aNUMERO_SISTEMAS + ".txt");
                        if (table2334.Rows.Count != 0)
                        {
                            // Every column of every header row is written in query order and
                            // stored at the column's own index y. With more than one row, later
                            // rows overwrite the same array slots while the file receives all of
                            // them.
                            foreach (DataRow valor in table2334.Rows)
                            {

                                for (int y = 0; y < table2334.Columns.Count; y++)
                                {

                                    // Credit and debit notes keep all header column names
                                    // unchanged.
                                    if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                                    {
                                        InfotablaFacElectronica[0, y] = valor[y].ToString();
                                        InfotablaFacElectronica[1, y] = table2334.Columns[y].ColumnName.ToString();
                                        streamWriter.WriteLine(InfotablaFacElectronica[1, y] + "=" + InfotablaFacElectronica[0, y]);
                                    }
                                    else
                                    {
                                        // For the other types the three concept columns lose their
                                        // digit, so IDConcepto1 becomes IDConcepto. Replace
                                        // removes every '1' in the name, which in these three
                                        // names is only the trailing one.
                                        if (table2334.Columns[y].ColumnName.ToString() == "IDConcepto1" || table2334.Columns[y].ColumnName.ToString() == "NomConcepto1" || table2334.Columns[y].ColumnName.ToString() == "ValorConcepto1")
                                        {
                                            InfotablaFacElectronica[0, y] = valor[y].ToString();

                                            InfotablaFacElectronica[1, y] = table2334.Columns[y].ColumnName.ToString().Replace("1", "");

                                            streamWriter.WriteLine(InfotablaFacElectronica[1, y] + "=" + InfotablaFacElectronica[0, y]);
                                        }
                                        else
                                        {
                                            InfotablaFacElectronica[0, y] = valor[y].ToString();
                                            InfotablaFacElectronica[1, y] = table2334.Columns[y].ColumnName.ToString();
                                            streamWriter.WriteLine(InfotablaFacElectronica[1, y] + "=" + InfotablaFacElectronica[0, y]);
                                        }
                                    }


                                }

                            }

                            // From here contador starts at the header column count. The blocks
                            // below increment it before each write, so their first slot is one
                            // past that count.
                            contador = (table2334.Columns.Count);
                            // Only these four types read the header totals and can emit the global
                            // discount block; contingency and support documents skip it.
                            if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion" || InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                            {
                                // Uses the same three filters as the template; the totals come
                                // back as text and are converted in C#.
                                query = "Select T0.NUMERO_SISTEMAS,T0.SUBTOTAL,T0.DESCUENTO,T0.DESCUENTO_PERMITIDO,T0.DESCUENTO_VALOR,T0.IMPUESTOS,T0.RETENCIONES,T0.TOTAL from  " + aTABLA + " T0 where  NUMERO_SISTEMAS = '" + sNUMERO_SISTEMAS + "'  AND  CONSECUTIVO_INTERNO = '" + sCONSECUTIVO_INTERNO + "' AND DOC_FORMULARIO =  '" + sDOC_FORMULARIO_A + "'";

                                System.Data.DataTable table4234 = new System.Data.DataTable();
                                table4234 = dbConnect.Select(query);

                                string NUMERO_SISTEMAS2 = "";
                                string SUBTOTAL = "";
                                string DESCUENTO = "";
                                string DESCUENTO_PERMITIDO = "";
                                string DESCUENTO_VALOR = "";
                                string IMPUESTOS = "";
                                string RETENCIONES = "";
                                string TOTAL = "";

                                // If several rows match, the last row's values are kept; with no
                                // rows every variable stays an empty string.
                                for (int i = 0; i < table4234.Rows.Count; i++)
                                {
                                    NUMERO_SISTEMAS2 = table4234.Rows[i]["NUMERO_SISTEMAS"].ToString();
                                    SUBTOTAL = table4234.Rows[i]["SUBTOTAL"].ToString();
                                    DESCUENTO = table4234.Rows[i]["DESCUENTO"].ToString();
                                    DESCUENTO_PERMITIDO = table4234.Rows[i]["DESCUENTO_PERMITIDO"].ToString();
                                    DESCUENTO_VALOR = table4234.Rows[i]["DESCUENTO_VALOR"].ToString();
                                    IMPUESTOS = table4234.Rows[i]["IMPUESTOS"].ToString();
                                    RETENCIONES = table4234.Rows[i]["RETENCIONES"].ToString();
                                    TOTAL = table4234.Rows[i]["TOTAL"].ToString();
                                }


                                if (DESCUENTO == "") { DESCUENTO = "0"; }
                                if (DESCUENTO_PERMITIDO == "") { DESCUENTO_PERMITIDO = "0"; }
                                if (DESCUENTO_VALOR == "") { DESCUENTO_VALOR = "0"; }
                                if (TOTAL == "") { TOTAL = "0"; }

                                dSUBTOTAL = Convert.ToDouble(SUBTOTAL);
                                dDescuento = Convert.ToDouble(DESCUENTO);
                                dDESCUENTO_PERMITIDO = Convert.ToDouble(DESCUENTO_PERMITIDO);
                                Descuento_Valor = Convert.ToDouble(DESCUENTO_VALOR);
                                dIMPUESTOS = Convert.ToDouble(IMPUESTOS);
                                dRETENCIONES = Convert.ToDouble(RETENCIONES);
                                dTOTAL = Convert.ToDouble(TOTAL);


                                // The global discount amount is DESCUENTO_VALOR minus SUBTOTAL,
                                // e.g. 1000 - 900 = 100. The invariant "N" format gives two
                                // decimals with comma grouping, so 12345.5 becomes "12,345.50",
                                // and removing the commas leaves "12345.50".
                                valordescuento = Descuento_Valor - dSUBTOTAL;
                                consulta21 = valordescuento.ToString("N", CultureInfo.InvariantCulture);
                                consulta21 = consulta21.Replace(",", "");



                                // Only a positive DESCUENTO triggers the block. The same value is
                                // later divided by 100 in the item query, so it acts as a
                                // percentage.
                                if (dDescuento > 0)
                                {
                                    EsGlobalDescuento = true;
                                }
                                else
                                {
                                    EsGlobalDescuento = false;
                                }




                                // Writes six global lines with the fixed flag "false" and code
                                // "07". DESCUENTO fills both the description and the percentage,
                                // DESCUENTO_VALOR without commas is the base, and the computed
                                // difference is the amount. With DESCUENTO 10, DESCUENTO_VALOR
                                // 1000 and SUBTOTAL 900 the values read 10, 10, 1000 and 100.00.
                                if (EsGlobalDescuento == true)
                                {
                                    contador = contador + 1;
                                    InfotablaFacElectronica[0, contador] = "false";
                                    InfotablaFacElectronica[1, contador] = "GlobalDesCar";
                                    streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                    contador = contador + 1;
                                    InfotablaFacElectronica[0, contador] = "07";
                                    InfotablaFacElectronica[1, contador] = "GlobalCodDesCar";
                                    streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                    contador = contador + 1;
                                    InfotablaFacElectronica[0, contador] = DESCUENTO;
                                    InfotablaFacElectronica[1, contador] = "GlobalDescripDesCar";
                                    streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                    contador = contador + 1;
                                    InfotablaFacElectronica[0, contador] = DESCUENTO;
                                    InfotablaFacElectronica[1, contador] = "GlobalPorDesCar";
                                    streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                    contador = contador + 1;
                                    InfotablaFacElectronica[0, contador] = DESCUENTO_VALOR.Replace(",", "");
                                    InfotablaFacElectronica[1, contador] = "GlobalBIDesCar";
                                    streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                    contador = contador + 1;
                                    InfotablaFacElectronica[0, contador] = consulta21;
                                    InfotablaFacElectronica[1, contador] = "GlobalImporteDesCar";
                                    streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);
                                }
                            }

                            // Groups the document's aTABLA_RET rows by COD_RIG and joins RIG for
                            // the two-digit tax code, leaving out 'Auto-Retenciones' and values
                            // not above zero. CASILLA 'Impuestos' gives EsRetenido 'false';
                            // anything else gives 'true'. BaseImpuesto is the sum divided by (TASA
                            // / PORCENTAJE_BASE): 190 with TASA 19 and PORCENTAJE_BASE 100 gives
                            // 1000.00. A null TASA is reported as 19, and commas are stripped
                            // before casting to DECIMAL(40,2).
                            consulta20 = "Select \r\n                            if(T1.CASILLA = 'Impuestos','false','true') AS 'EsRetenido',\r\n                            CAST(sum(REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'SumaImpuestos',\r\n                            CAST(sum(REPLACE(ifnull(T1.VALOR,0),',',''))/(REPLACE(ifnull(T1.TASA,0),',','')/REPLACE(ifnull(T1.PORCENTAJE_BASE,0),',','')) AS DECIMAL(40,2)) AS 'BaseImpuesto',\r\n                            CAST(sum(REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalImpuesto',\r\n                            REPLACE(ifnull(T1.TASA,19),',','') AS 'TarifaImpuesto',\r\n                            substring(T2.COD_FACELEC,1,2) AS 'CodImpuesto'\r\n\r\n                            from " + aTABLA + " T0 \r\n                            inner join " + aTABLA + "_RET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                            inner JOIN RIG T2 ON  T2.CODIGO_RETENCION = T1.COD_RIG\r\n                            where   T0.NUMERO_SISTEMAS = '" + sNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + sCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + sDOC_FORMULARIO_A + "'  AND not T1.CASILLA = 'Auto-Retenciones' and (CAST((REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2))) > 0  GROUP BY T1.COD_RIG ";

                            System.Data.DataTable table234IM = new System.Data.DataTable();
                            table234IM = dbConnect.Select(consulta20);
                            //Adicionar columnas count
                            contador = table234IM.Columns.Count + contador;

                            // Result columns are read by position below: 0 EsRetenido, 1
                            // SumaImpuestos, 2 BaseImpuesto, 4 TarifaImpuesto, 5 CodImpuesto. The
                            // SELECT order must therefore stay as written.
                            if (table234IM.Rows.Count > 0)
                            {
                                foreach (DataRow valor in table234IM.Rows)
                                {
                                    // A retention row first emits its own six global lines with
                                    // code "00". The rate goes in both description and percentage,
                                    // BaseImpuesto without commas is the base, and SumaImpuestos
                                    // is the amount.
                                    if (valor[0].ToString() == "true")
                                    {
                                        contador = contador + 1;
                                        InfotablaFacElectronica[0, contador] = "false";
                                        InfotablaFacElectronica[1, contador] = "GlobalDesCar";
                                        streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                        contador = contador + 1;
                                        InfotablaFacElectronica[0, contador] = "00";
                                        InfotablaFacElectronica[1, contador] = "GlobalCodDesCar";
                                        streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                        contador = contador + 1;
                                        InfotablaFacElectronica[0, contador] = valor[4].ToString();
                                        InfotablaFacElectronica[1, contador] = "GlobalDescripDesCar";
                                        streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                        contador = contador + 1;
                                        InfotablaFacElectronica[0, contador] = valor[4].ToString();
                                        InfotablaFacElectronica[1, contador] = "GlobalPorDesCar";
                                        streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                        contador = contador + 1;
                                        InfotablaFacElectronica[0, contador] = valor[2].ToString().Replace(",", "");
                                        InfotablaFacElectronica[1, contador] = "GlobalBIDesCar";
                                        streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                        contador = contador + 1;
                                        InfotablaFacElectronica[0, contador] = valor[1].ToString();
                                        ResValorImp = valor[1].ToString();
                                        // This per-row value does not reach the file;
                                        // ResValorImpDou is reset and summed over all retention
                                        // rows before the summary block.
                                        ResValorImpDou = Convert.ToDouble(ResValorImp);
                                        InfotablaFacElectronica[1, contador] = "GlobalImporteDesCar";
                                        streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                    }



                                    // Next the row's six columns are written under their query
                                    // names, unless CodImpuesto is "07". The code test does not
                                    // depend on y, so a row is written whole or not at all, and
                                    // this applies to retention rows as well.
                                    for (int y = 0; y < table234IM.Columns.Count; y++)
                                    {
                                        if (valor[5].ToString() != "07")
                                        {

                                            // Sales and export documents write every row that
                                            // passed the "07" test.
                                            if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion")
                                            {
                                                contador = contador + 1;
                                                InfotablaFacElectronica[0, contador] = valor[y].ToString();
                                                InfotablaFacElectronica[1, contador] = table234IM.Columns[y].ColumnName.ToString();
                                                streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                            }

                                            // Notes write only rows whose code is "01";
                                            // contingency and support documents write no rows in
                                            // this loop.
                                            if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                                            {
                                                if (valor[5].ToString() == "01")
                                                {
                                                    contador = contador + 1;
                                                    InfotablaFacElectronica[0, contador] = valor[y].ToString();
                                                    InfotablaFacElectronica[1, contador] = table234IM.Columns[y].ColumnName.ToString();
                                                    streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);
                                                }
                                            }
                                        }
                                    }


                                }
                            }
                            else
                            {

                                // With no qualifying tax rows, one default block is written with
                                // the same six keys: not retained, zero amounts and base, rate 19
                                // and code "01". This branch runs for every supported document
                                // type.
                                contador = contador + 1;
                                InfotablaFacElectronica[0, contador] = "false";
                                InfotablaFacElectronica[1, contador] = "EsRetenido";
                                streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);
                                contador = contador + 1;
                                InfotablaFacElectronica[0, contador] = "0";
                                InfotablaFacElectronica[1, contador] = "SumaImpuestos";
                                streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);
                                contador = contador + 1;
                                InfotablaFacElectronica[0, contador] = "0.00";
                                InfotablaFacElectronica[1, contador] = "BaseImpuesto";
                                streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);
                                contador = contador + 1;
                                InfotablaFacElectronica[0, contador] = "0";
                                InfotablaFacElectronica[1, contador] = "TotalImpuesto";
                                streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);
                                contador = contador + 1;
                                InfotablaFacElectronica[0, contador] = "19";
                                InfotablaFacElectronica[1, contador] = "TarifaImpuesto";
                                streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);
                                contador = contador + 1;
                                InfotablaFacElectronica[0, contador] = "01";
                                InfotablaFacElectronica[1, contador] = "CodImpuesto";
                                streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                            }

                            // All six types that can reach this point are listed, so consulta8 is
                            // always built before it is run.
                            if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion" || InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito" || InfotablaDoc[0, 29] == "Factura de Contingencia" || InfotablaDoc[0, 29] == "Documento Soporte")
                            {

                                if (dDescuento > 0)
                                {

                                    // Reads the header again for the summary. With DESCUENTO_VALOR
                                    // 1000, SUBTOTAL 900, IMPUESTOS 171 and RETENCIONES 0 it gives
                                    // TotalBrutoFact 1000.00, TotalBaseImpFact 900.00 ('0' when
                                    // IMPUESTOS is not above zero), TotalDescuentos 100.00 and
                                    // TotalConImp 1171.00. TotalFact is 1000 + 171 - 0 - 100 =
                                    // 1071.00, which equals SUBTOTAL + IMPUESTOS - RETENCIONES.
                                    consulta8 = @"	Select 
                                            CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBrutoFact',
                                           IF(CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2)) > 0, CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2)),'0') AS 'TotalBaseImpFact',
                                            ( CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2))   ) AS 'TotalDescuentos',
                                              CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) + CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2))  'TotalConImp',
                                            CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) + CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.RETENCIONES,0),',',''))  AS DECIMAL(40,2))  -  ( CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2))    ) AS 'TotalFact'
                                            from " + aTABLA + @" T0 
                                            where   T0.NUMERO_SISTEMAS = '" + sNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + sCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + sDOC_FORMULARIO_A + "'  ";
                                }
                                else
                                {

                                    // Selects the same five columns with the same formulas as the
                                    // variant above.
                                    consulta8 = @"	Select 
                                            CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBrutoFact',
                                            IF(CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2)) > 0,CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2)),'0') AS 'TotalBaseImpFact',
                                            ( CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2))   ) AS 'TotalDescuentos',
                                            CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) + CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2))  'TotalConImp',
                                            CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) + CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.RETENCIONES,0),',',''))  AS DECIMAL(40,2))   -  ( CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2))    ) AS 'TotalFact'
                                            from " + aTABLA + @" T0 
                                            where   T0.NUMERO_SISTEMAS = '" + sNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + sCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + sDOC_FORMULARIO_A + "'  ";
                                }
                            }

                            System.Data.DataTable table234_2 = new System.Data.DataTable();
                            table234_2 = dbConnect.Select(consulta8);
                            // contador skips ahead by the five summary columns before any summary
                            // value is written, as it did for the tax block.
                            contador = table234_2.Columns.Count + contador;
                            if (table234IM.Rows.Count > 0)
                            {
                                // Sums SumaImpuestos over every retention row (EsRetenido "true");
                                // rows of 25.00 and 11.04 give 36.04. With no tax rows the loop is
                                // skipped and the value is still 0 from its initialization.
                                ResValorImpDou = 0;
                                foreach (DataRow valor in table234IM.Rows)
                                {

                                    if (valor[0].ToString() == "true")
                                    {
                                        ResValorImp = valor[1].ToString();
                                        ResValorImpDou = ResValorImpDou + Convert.ToDouble(ResValorImp);
                                    }
                                }
                            }

                            foreach (DataRow valor in table234_2.Rows)
                            {

                                for (int y = 0; y < table234_2.Columns.Count; y++)
                                {
                                    contador = contador + 1;
                                    // TotalDescuentos is written as the header difference plus the
                                    // retention sum, e.g. 100.00 + 36.04 = 136.04.
                                    // double.ToString() uses the current culture and drops
                                    // trailing zeros, so a result of 136 prints as "136", not
                                    // "136.00".
                                    if (table234_2.Columns[y].ColumnName.ToString() == "TotalDescuentos")
                                    {
                                        string ValorSumaImpEl = valor[y].ToString();
                                        double doubleSumImProd = Convert.ToDouble(ValorSumaImpEl);

                                        doubleSumImProd = ResValorImpDou + doubleSumImProd;

                                        InfotablaFacElectronica[0, contador] = doubleSumImProd.ToString();
                                        InfotablaFacElectronica[1, contador] = table234_2.Columns[y].ColumnName.ToString();
                                        streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);
                                        // continue keeps this column from being written a second
                                        // time by the generic lines below.
                                        continue;
                                    }

                                    InfotablaFacElectronica[0, contador] = valor[y].ToString();
                                    InfotablaFacElectronica[1, contador] = table234_2.Columns[y].ColumnName.ToString();
                                    streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                }

                            }

                            // Lists the same six types, so Q2 is always built; the C# dDescuento
                            // chooses the variant.
                            if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion" || InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito" || InfotablaDoc[0, 29] == "Factura de Contingencia" || InfotablaDoc[0, 29] == "Documento Soporte")
                            {
                                if (dDescuento > 0)
                                {
                                    // Produces one row per item in aTABLA_DET for the document,
                                    // and ImpuestoLin is TOTAL_CIR minus TOTAL_SIR.
                                    // BaseImponibleLin applies the header DESCUENTO percentage:
                                    // TOTAL_SIR 500 with DESCUENTO 10 gives 450.00, or 500.00 when
                                    // DESCUENTO is not positive. The rate and two-digit code come
                                    // from the RIG row whose CODIGO_RETENCION equals the item's
                                    // IMPUESTOS, falling back to '19' and '01' when none is found
                                    // or the value is null.
                                    Q2 = @"		Select 
                                '' AS 'NumLin',
					            '' AS 'NotasLin',
                                CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'ValorTotalLin',
					            CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'NumUnidades',
                                '' AS 'UMedida',
                                CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'ValorUnidad',

                                'false'  AS 'EsRetenidoLin',
					            (CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'ImpuestoLin',
					            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) ))   AS 'BaseImponibleLin',
					            IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'19',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1))  AS 'TarifaImpuestoLin',
                                IF(IFNULL((Select substring(AA.COD_FACELEC,1,2) from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'01',(Select substring(AA.COD_FACELEC,1,2)  from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)) AS 'CodImpLin',
					            T1.DESCRIPCION AS 'Descripcion',
					            T1.CODIGO AS 'CodProducto',
                                '999' AS 'TipoCodProd',

					            '' AS 'CodEANProduct',
                                '' AS 'NumLote',
					            '' AS 'FechVencimiento'
					           
                    
                                    from " + aTABLA + @" T0 
                                    inner join " + aTABLA + @"_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
                                    where   T0.NUMERO_SISTEMAS = '" + sNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + sCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + sDOC_FORMULARIO_A + "' ";
                                }
                                else
                                {
                                    // Differs from the discount variant only in BaseImponibleLin,
                                    // which is '0' when the header IMPUESTOS is not above zero. A
                                    // document without taxes therefore reports no taxable base per
                                    // item.
                                    Q2 = @"		Select 
                                '' AS 'NumLin',
					            '' AS 'NotasLin',
                                CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'ValorTotalLin',
					            CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'NumUnidades',
                                '' AS 'UMedida',
                                CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'ValorUnidad',
                                'false'  AS 'EsRetenidoLin',
					            (CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'ImpuestoLin',
					            IF(CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2)) > 0, IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) )),'0')   AS 'BaseImponibleLin',
					            IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'19',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1))  AS 'TarifaImpuestoLin',
                                IF(IFNULL((Select substring(AA.COD_FACELEC,1,2) from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'01',(Select substring(AA.COD_FACELEC,1,2)  from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)) AS 'CodImpLin',
					            T1.DESCRIPCION AS 'Descripcion',
					            T1.CODIGO AS 'CodProducto',
                                '999' AS 'TipoCodProd',

					            '' AS 'CodEANProduct',
                                '' AS 'NumLote',
					            '' AS 'FechVencimiento'
					           
                    
                                    from " + aTABLA + @" T0 
                                    inner join " + aTABLA + @"_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
                                    where   T0.NUMERO_SISTEMAS = '" + sNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + sCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + sDOC_FORMULARIO_A + "' ";
                                }
                            }
                            System.Data.DataTable tableQ2 = new System.Data.DataTable();
                            tableQ2 = dbConnect.Select(Q2);

                            // contador skips ahead by the item column count again before the first
                            // item is stored.
                            contador = tableQ2.Columns.Count + contador;
                            // fd numbers the items from 1 in result order and replaces the empty
                            // NumLin column. Each item block therefore starts with NumLin=1,
                            // NumLin=2 and so on.
                            int fd = 0;
                            foreach (DataRow valor in tableQ2.Rows)
                            {
                                fd = fd + 1;

                                // Each item writes all its columns in query order. The file holds
                                // one repeated key block per item, and the array keeps the items
                                // in consecutive slots.
                                for (int y = 0; y < tableQ2.Columns.Count; y++)
                                {
                                    contador = contador + 1;

                                    if (tableQ2.Columns[y].ColumnName.ToString() != "NumLin")
                                    {
                                        InfotablaFacElectronica[0, contador] = valor[y].ToString();
                                    }
                                    else
                                    {
                                        InfotablaFacElectronica[0, contador] = fd.ToString();
                                    }

                                    InfotablaFacElectronica[1, contador] = tableQ2.Columns[y].ColumnName.ToString();


                                    streamWriter.WriteLine(InfotablaFacElectronica[1, contador] + "=" + InfotablaFacElectronica[0, contador]);

                                }

                            }
                        }
                        else
                        {


                            // When the header query returns no rows, the shared array is wiped
                            // with every string set to null, and the already created file stays
                            // empty.
                            Array.Clear(InfotablaFacElectronica, 0, InfotablaFacElectronica.Length);

                        }

                        // Close flushes the buffered lines to the file and releases it.
                        streamWriter.Close();
                    }
                    catch (Exception e)
                    {
                        // Any failure inside the try, such as a parse error, an index past the end
                        // of InfotablaFacElectronica or a file error, is shown on the console and
                        // in a message box, and the method returns false.
                        Console.WriteLine("Exception: " + e.Message);
                        MessageBox.Show("No se pudo generar el archivo de factura electronica: " + e.Message);
                        return false;
                    }

                    finally
                    {
                        // Runs on both outcomes and only writes a console trace.
                        Console.WriteLine("Executing finally block.");
                    }

                }
            }
            // Reached for unknown types, for a template lookup without exactly one row, and after
            // a completed write, empty or not.
            return true;
        }
    }
}
