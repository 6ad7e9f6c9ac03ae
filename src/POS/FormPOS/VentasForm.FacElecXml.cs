/*
 * Writes an electronic-invoice XML file for one stored sales document, reading every value from
 * the database and laying it out as flat elements under an FE root. The document type held in
 * InfotablaDoc[0, 29] selects a stored query template in FAC_ELECTRONICA. That template's column
 * names carry suffixes such as _E01 or _EOB, which decide the element each value joins; the suffix
 * is stripped to form the attribute name. Tax summary lines, detail lines and, for credit and
 * debit notes, the referenced original come from further queries built in code from the same
 * identifying arguments. Every value and attribute name also passes through the form-level
 * InfotablaFacElectronica array (row 0 values, row 1 names), and the running index columnas gives
 * each later section slots past the header entries.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FontAwesome.Sharp;
using System.Security.Cryptography;
using Zalnotor.Qualenix;
using Microsoft.Reporting.WinForms;
using System.Deployment.Application;
using MySql.Data.MySqlClient;
using System.IO;

namespace Zalnotor.POS.FormPOS
{
    public partial class VentasForm : Form
    {
        /// <summary>
        /// Takes the internal consecutive number, system number, form name, base table name and
        /// suffix that identify one stored document; the system number also names the output file.
        /// Nothing is returned, and failures surface only as a message box, so a caller cannot tell
        /// from the call whether a complete file was written.
        /// </summary>
        private void GenerarArchivoWebService2_FacElec2(string aCONSECUTIVO_INTERNO, string aNUMERO_SISTEMAS, string aDOC_FORMULARIO_A, string aTABLA,  string aSUFIJO)
        {

            // query ends up holding the filled-in header template. queryN holds the template
            // lookup, queryD the detail-line query and queryE the lookup of the referenced
            // original document.
            string query = "";
            string queryN = "";
            string queryE = "";
            string queryD = "";
            // descuento becomes true as soon as any header row carries a Descuentos_SIIBEE above
            // zero and is never reset. One discounted row therefore switches the whole detail
            // section to the discount query and to DA9 output.
            bool descuento = false;
            double valorDescuento = 0;

            // Set when the document type is none of the five recognised names; the rest of the
            // method is then skipped, and no file is created and no message is shown.
            bool mensaje = false;


            // The template is chosen by the exact text in InfotablaDoc[0, 29]. The comparison is
            // ordinal and case-sensitive, and only FAC_ELECTRONICA rows whose Protocolo is 'WS'
            // can match.
            if (InfotablaDoc[0, 29] == "Factura de Venta")
                queryN = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Venta' and Protocolo = 'WS'  ";
            else if (InfotablaDoc[0, 29] == "Notas Credito")
                queryN = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Credito' and Protocolo = 'WS'  ";
            else if (InfotablaDoc[0, 29] == "Notas Debito")
                queryN = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Debito' and Protocolo = 'WS'  ";
            else if (InfotablaDoc[0, 29] == "Factura de Exportacion")
                queryN = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Exportacion' and Protocolo = 'WS'  ";
            else if (InfotablaDoc[0, 29] == "Factura de Contingencia")
                queryN = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Contingencia' and Protocolo = 'WS'  ";
            else
                mensaje = true;



            if (mensaje == false)
            {
      

                // columnas is later set to the header column count and then grows by one before
                // every appended value, giving tax, detail and reference values their own slots in
                // InfotablaFacElectronica.
                int columnas = 0;
                DataTable datN = new DataTable();
                datN = dbConnect.Select(queryN);
                // Exactly one template row is required. Zero or several matching rows make the
                // method return without a file and without any message.
                if (datN.Rows.Count == 1)
                {
                    // Because of the check above this loop runs once, so query is simply that
                    // row's Query text.
                    for (int i = 0; i < datN.Rows.Count; i++)
                    {
                        query = (string)datN.Rows[i]["Query"];
                    }
                    // Each placeholder token is replaced by the matching argument wherever it
                    // occurs in the template. A token the template lacks is simply not found, and
                    // the argument values go into the SQL text exactly as passed.
                    query = query.Replace("AAA_TABLA", aTABLA).Replace("AAA_NUMEROFACTURA", aNUMERO_SISTEMAS).Replace("AAA_CONSECUTIVO_INTERNO", aCONSECUTIVO_INTERNO).Replace("AAA_FORMULARIO", aDOC_FORMULARIO_A).Replace("AAA_SUFIJO", aSUFIJO);
                    DataTable dat = new DataTable();
                    // The filled template yields the header rows. Only the column names, not their
                    // order, decide which element a value joins.
                    dat = dbConnect.Select(query);
                    try
                    {


                        string nombrearchivo = "";
                        // The file goes into the configured downloads folder and is named after
                        // the system number; for example a system number of 12345 gives
                        // dirDescargas\12345.xml.
                        nombrearchivo = datosgenerales.dirDescargas + @"\" + aNUMERO_SISTEMAS + ".xml";



                        // Opened with append set to false, so an existing file of the same name is
                        // overwritten. StreamWriter's default UTF-8 encoding agrees with the
                        // declaration written next.
                        StreamWriter xml = new StreamWriter(nombrearchivo, false);
                        xml.WriteLine(@"<?xml version=""1.0"" encoding=""utf-8""?>");
                        xml.WriteLine(@"<FE>");

                        #region

                        // All remaining sections, including the closing FE tag, are written only
                        // when the header query returned rows. Otherwise the else branch clears
                        // the shared array, and the file keeps just the declaration and the
                        // opening tag.
                        if (dat.Rows.Count != 0)
                        {
                            // Each encabezado string accumulates the attributes of one header
                            // element as space-prefixed name="value" pairs. The copia variables
                            // hold values used later to find the original of a credit or debit
                            // note.
                            string encabezado_E01 = "";
                            string encabezado_E02 = "";
                            string encabezado_E03 = "";
                            string encabezado_E04 = "";
                            string encabezado_EA1 = "";
                            string encabezado_EOB = "";
                            string encabezado_EBC = "";
                            string encabezado_EDR = "";
                            string encabezado_DOR = "";
                            string copia_total = "";
                            string copia_num_int = "";
                            string copia_tabla = "";
                            string copia_formulario = "";
                            // With several header rows, pairs from every row are appended to the
                            // same strings, so an element gets repeated attribute names. In the
                            // shared array each index keeps only the last row's value.
                            foreach (DataRow row in dat.Rows)
                            {
                                // Each column is tested against every tag separately, and the
                                // tests use Contains. A column whose name held two tags would
                                // therefore feed both elements.
                                for (int x = 0; x < dat.Columns.Count; x++)
                                {

                                    if (dat.Columns[x].ColumnName.ToString() == "Descuentos_SIIBEE")
                                    {
                                        valorDescuento =Convert.ToDouble( row[x].ToString());

                                        if (valorDescuento> 0)
                                        {
                                            descuento = true;
                                        }
                                    }


                                    //************************************************************
                                    //**************************E01*************************
                                    //************************************************************
                                    if (dat.Columns[x].ColumnName.ToString().Contains("_E01"))
                                    {
                                        // The raw value goes into row 0 and the tag-less column
                                        // name into row 1, both at the column's own index x. For
                                        // example, a column Serie_E01 holding A&B adds
                                        // Serie="A&amp;B" to E01, because SecurityElement.Escape
                                        // encodes the ampersand.
                                        InfotablaFacElectronica[0, x] = row[x].ToString();
                                        // Replace removes every occurrence of the tag, not just a
                                        // trailing one, and the remaining text becomes the
                                        // attribute name unchanged.
                                        InfotablaFacElectronica[1, x] = dat.Columns[x].ColumnName.ToString().Replace("_E01", "");
                                        encabezado_E01 = encabezado_E01 + " " + InfotablaFacElectronica[1, x] + "=\"" + System.Security.SecurityElement.Escape(InfotablaFacElectronica[0, x]) + "\"";
                                    }

                                    //************************************************************
                                    //**************************E02*************************
                                    //************************************************************
                                    if (dat.Columns[x].ColumnName.ToString().Contains("_E02"))
                                    {
                                        InfotablaFacElectronica[0, x] = row[x].ToString();
                                        InfotablaFacElectronica[1, x] = dat.Columns[x].ColumnName.ToString().Replace("_E02", "");
                                        encabezado_E02 = encabezado_E02 + " " + InfotablaFacElectronica[1, x] + "=\"" + System.Security.SecurityElement.Escape(InfotablaFacElectronica[0, x]) + "\"";
                                    }
                                    //************************************************************
                                    //**************************E03*************************
                                    //************************************************************
                                    if (dat.Columns[x].ColumnName.ToString().Contains("_E03"))
                                    {
                                        InfotablaFacElectronica[0, x] = row[x].ToString();
                                        InfotablaFacElectronica[1, x] = dat.Columns[x].ColumnName.ToString().Replace("_E03", "");
                                        encabezado_E03 = encabezado_E03 + " " + InfotablaFacElectronica[1, x] + "=\"" + System.Security.SecurityElement.Escape(InfotablaFacElectronica[0, x]) + "\"";
                                    }
                                    //************************************************************
                                    //**************************E04*************************
                                    //************************************************************
                                    if (dat.Columns[x].ColumnName.ToString().Contains("_E04"))
                                    {
                                        InfotablaFacElectronica[0, x] = row[x].ToString();
                                        InfotablaFacElectronica[1, x] = dat.Columns[x].ColumnName.ToString().Replace("_E04", "");
                                        encabezado_E04 = encabezado_E04 + " " + InfotablaFacElectronica[1, x] + "=\"" + System.Security.SecurityElement.Escape(InfotablaFacElectronica[0, x]) + "\"";
                                    }
                                    //************************************************************
                                    //**************************EA1*************************
                                    //************************************************************
                                    if (dat.Columns[x].ColumnName.ToString().Contains("_EA1"))
                                    {
                                        // EA1 attributes are collected here but written only after
                                        // the tax section. EOB attributes are also held back, and
                                        // EOB gains a TipoCambio attribute before it is written.
                                        InfotablaFacElectronica[0, x] = row[x].ToString();
                                        InfotablaFacElectronica[1, x] = dat.Columns[x].ColumnName.ToString().Replace("_EA1", "");
                                        encabezado_EA1 = encabezado_EA1 + " " + InfotablaFacElectronica[1, x] + "=\"" + System.Security.SecurityElement.Escape(InfotablaFacElectronica[0, x]) + "\"";
                                    }
                                    //************************************************************
                                    //**************************EOB*************************
                                    //************************************************************
                                    if (dat.Columns[x].ColumnName.ToString().Contains("_EOB"))
                                    {
                                        InfotablaFacElectronica[0, x] = row[x].ToString();
                                        InfotablaFacElectronica[1, x] = dat.Columns[x].ColumnName.ToString().Replace("_EOB", "");
                                        encabezado_EOB = encabezado_EOB + " " + InfotablaFacElectronica[1, x] + "=\"" + System.Security.SecurityElement.Escape(InfotablaFacElectronica[0, x]) + "\"";
                                    }

                                    if (dat.Columns[x].ColumnName.ToString().Contains("_EBC"))
                                    {
                                        // EBC is written immediately after EOB, once the tax lines
                                        // are out.
                                        InfotablaFacElectronica[0, x] = row[x].ToString();
                                        InfotablaFacElectronica[1, x] = dat.Columns[x].ColumnName.ToString().Replace("_EBC", "");
                                        encabezado_EBC = encabezado_EBC + " " + InfotablaFacElectronica[1, x] + "=\"" + System.Security.SecurityElement.Escape(InfotablaFacElectronica[0, x]) + "\"";
                                    }

                                    if (dat.Columns[x].ColumnName.ToString().Contains("_EDR"))
                                    {
                                        // EDR attributes are gathered for every document type, but
                                        // the EDR element is written only for credit and debit
                                        // notes.
                                        InfotablaFacElectronica[0, x] = row[x].ToString();
                                        InfotablaFacElectronica[1, x] = dat.Columns[x].ColumnName.ToString().Replace("_EDR", "");
                                        encabezado_EDR = encabezado_EDR + " " + InfotablaFacElectronica[1, x] + "=\"" + System.Security.SecurityElement.Escape(InfotablaFacElectronica[0, x]) + "\"";
                                    }
                                       
                                    if (dat.Columns[x].ColumnName.ToString().Contains("_DOR"))
                                    {
                                        // Empty _DOR values are skipped, so the DOR element
                                        // appears only when at least one of its columns is
                                        // non-empty.
                                        if (row[x].ToString() != "")
                                        {
                                            InfotablaFacElectronica[0, x] = row[x].ToString();
                                            InfotablaFacElectronica[1, x] = dat.Columns[x].ColumnName.ToString().Replace("_DOR", "");
                                            encabezado_DOR = encabezado_DOR + " " + InfotablaFacElectronica[1, x] + "=\"" + System.Security.SecurityElement.Escape(InfotablaFacElectronica[0, x]) + "\"";
                                        }
                                    }

                                    // _VAR columns never reach the XML. Only the four exact names
                                    // below are kept, for the referenced-document lookup, and a
                                    // name spelled any other way is ignored.
                                    if (dat.Columns[x].ColumnName.ToString().Contains("_VAR"))
                                    {
                                        if (dat.Columns[x].ColumnName.ToString() == "COPIA_TOTAL_VAR")
                                            copia_total = row[x].ToString();
                                        if (dat.Columns[x].ColumnName.ToString() == "COPIA_NUM_INT_VAR")
                                            copia_num_int = row[x].ToString();
                                        if (dat.Columns[x].ColumnName.ToString() == "COPIA_TABLA_VAR")
                                            copia_tabla = row[x].ToString();
                                        if (dat.Columns[x].ColumnName.ToString() == "COPIA_FOMULARIO_VAR")
                                            copia_formulario = row[x].ToString();
                                    }
                                }
                            }
                            // E01 to E04 are written even when no matching columns exist, as bare
                            // elements with no attributes.
                            xml.WriteLine(@"  <E01" + encabezado_E01 + @"/>");
                            xml.WriteLine(@"  <E02" + encabezado_E02 + @"/>");
                            xml.WriteLine(@"  <E03" + encabezado_E03 + @"/>");
                            xml.WriteLine(@"  <E04" + encabezado_E04 + @"/>");



                            if (encabezado_DOR!= "")
                                xml.WriteLine(@"  <DOR" + encabezado_DOR + @"/>");

                            // From here on the shared array is filled past the header columns.
                            // columnas starts at the header column count and is incremented before
                            // each use, so with 40 header columns the first appended value goes to
                            // index 41.
                            columnas = dat.Columns.Count;


                            int f = 0;
                            // The tax summary's first branch reads the document's _RET rows joined
                            // to RIG by retention code. It skips Auto-Retenciones and amounts not
                            // above zero, and strips commas before casting. The base is VALOR /
                            // (TASA / PORCENTAJE_BASE); for VALOR 19, TASA 19 and PORCENTAJE_BASE
                            // 100 that is 19 / 0.19 = 100.00. A _RET row whose code has no RIG
                            // entry is dropped by the inner join.
                            string totalimp = @"Select 
                            T1.CASILLA AS 'CASILLA',
                            CAST((REPLACE(ifnull(T1.VALOR,0),',',''))/(REPLACE(ifnull(T1.TASA,0),',','')/REPLACE(ifnull(T1.PORCENTAJE_BASE,0),',','')) AS DECIMAL(40,2)) AS 'BaseImpuesto_E05',
                            CAST((REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'MontoImpuesto_E05',
                            REPLACE(ifnull(T1.TASA,0),',','') AS 'PorcentajeImpuesto_E05',
                            if(T1.CASILLA = 'Impuestos','TRA','RET') AS 'Impuesto_E05',
                            IF(SPLIT_STR(T2.COD_FACELEC,'-',2) IS NULL or SPLIT_STR(T2.COD_FACELEC,'-',1) = '','Elemento no Encontrado',SPLIT_STR(T2.COD_FACELEC,'-',1)) as 'IdentificacionImpuesto_E05',
                            IF(SPLIT_STR(T2.COD_FACELEC,'-',2) IS NULL or SPLIT_STR(T2.COD_FACELEC,'-',2) = '','Elemento no Encontrado',SPLIT_STR(T2.COD_FACELEC,'-',2)) as 'nombreImpuesto_E05',
                            '1' AS 'unidadBase_E05',
                            'NIU' AS 'unidadMedida_E05',
                            'T' AS 'tipoFactor_E05'

                            from " + aTABLA + @" T0 
                            inner join " + aTABLA + @"_RET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
                            inner JOIN RIG T2 ON  T2.CODIGO_RETENCION = T1.COD_RIG
                            where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + @"' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + @"' AND not T1.CASILLA = 'Auto-Retenciones'  and (CAST((REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2))) > 0    ";
                            // The second branch has no RIG join. Each detail line whose IMPUESTOS
                            // is 'No Definido' contributes one Impuestos row with its TOTAL_SIR as
                            // base, zero amount and rate, and fixed literal codes.
                            totalimp = totalimp + @" union all  Select 
                            'Impuestos' AS 'CASILLA',
                            T1.TOTAL_SIR AS 'BaseImpuesto_E05',
                            '0.00' AS  'MontoImpuesto_E05',
                            '0.00' AS 'PorcentajeImpuesto_E05',
                            'TRA' AS 'Impuesto_E05',
                            '01' as 'IdentificacionImpuesto_E05',
                            'IVA' as 'nombreImpuesto_E05',
                            '1' AS 'unidadBase_E05',
                            'NIU' AS 'unidadMedida_E05',
                            'T' AS 'tipoFactor_E05'

                            from " + aTABLA + @" T0 
                            inner join " + aTABLA + @"_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
                            where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + @"' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + @"'  and T1.IMPUESTOS =  'No Definido'      ";

                            DataTable dattotalimp = new DataTable();
                            dattotalimp = dbConnect.Select(totalimp);


                            // Both arrays are indexed by the row's position in the result. Each
                            // row fills at most one of them, and the write loop below keeps the
                            // query order.
                            string[] filaimp = new string[dattotalimp.Rows.Count];
                            string[] filaimpRET = new string[dattotalimp.Rows.Count];

                            f = 0;
                            // With no tax rows, neither E05 nor E15 appears and columnas is
                            // unchanged.
                            if (dattotalimp.Rows.Count > 0)
                            {
                                foreach (DataRow row in dattotalimp.Rows)
                                {
                                    // The first column, CASILLA, routes the row. 'Retenciones'
                                    // becomes an E15 element whose attribute names gain a trailing
                                    // 1, and 'Impuestos' becomes E05. Any other value leaves both
                                    // slots null, so nothing is written for that row.
                                    if (row[0].ToString() == "Retenciones")
                                    {
                                        for (int x = 0; x < dattotalimp.Columns.Count; x++)
                                        {
                                            if (dattotalimp.Columns[x].ColumnName.ToString().Contains("_E05"))
                                            {

                                                columnas++;
                                                InfotablaFacElectronica[0, columnas] = row[x].ToString();
                                                // For example, BaseImpuesto_E05 becomes the
                                                // attribute BaseImpuesto1 here.
                                                InfotablaFacElectronica[1, columnas] = dattotalimp.Columns[x].ColumnName.ToString().Replace("_E05", "")+"1";
                                                filaimpRET[f] = filaimpRET[f] + " " + InfotablaFacElectronica[1, columnas] + "=\"" + InfotablaFacElectronica[0, columnas] + "\"";

                                            }
                                        }
                                    }
                                    else if (row[0].ToString() == "Impuestos")
                                    {
                                        for (int x = 0; x < dattotalimp.Columns.Count; x++)
                                        {
                                            if (dattotalimp.Columns[x].ColumnName.ToString().Contains("_E05"))
                                            {

                                                columnas++;
                                                InfotablaFacElectronica[0, columnas] = row[x].ToString();
                                                InfotablaFacElectronica[1, columnas] = dattotalimp.Columns[x].ColumnName.ToString().Replace("_E05", "");
                                                filaimp[f] = filaimp[f] + " " + InfotablaFacElectronica[1, columnas] + "=\"" + InfotablaFacElectronica[0, columnas] + "\"";

                                            }
                                        }
                                    }
                                    // f advances for every row, including ignored ones, so array
                                    // positions stay aligned with result rows.
                                    f++;
                                }

                                // Null and empty entries are both skipped. A single pass emits the
                                // E05 and E15 lines interleaved in result order.
                                int xw = 0;
                                foreach (DataRow row in dattotalimp.Rows)
                                {
                                    if (filaimp[xw]!=null && filaimp[xw] != "")
                                        xml.WriteLine(@"  <E05" + filaimp[xw] + @"/>");

                                    if (filaimpRET[xw] !=null  && filaimpRET[xw] != "")
                                        xml.WriteLine(@"  <E15" + filaimpRET[xw] + @"/>");

                                    xw++;
                                }

                            }

                // TipoCambio is the literal 1.00. It is appended after any attributes taken from
                // _EOB columns, just before EOB is written.
                columnas++;
                                InfotablaFacElectronica[0, columnas] = "1.00";
                                InfotablaFacElectronica[1, columnas] = "TipoCambio";
                                encabezado_EOB = encabezado_EOB + " " + InfotablaFacElectronica[1, columnas] + "=\"" + InfotablaFacElectronica[0, columnas] + "\"";
                // Because EA1, EOB and EBC are written here, they come after every E05 and E15
                // element in the file.
                xml.WriteLine(@"  <EA1" + encabezado_EA1 + @"/>");

                xml.WriteLine(@"  <EOB" + encabezado_EOB + @"/>");
                xml.WriteLine(@"  <EBC" + encabezado_EBC + @"/>");

                #endregion
                // The two detail queries differ only in the discount columns. When descuento is
                // set, each line also gets Descuento_D01 and the DA9 block, both from the
                // header-level percentage DESCUENTO: TOTAL_SIR * DESCUENTO / 100, so a line of
                // 200.00 at 10 gives 20.00. montoBase_DA9 is the undiscounted TOTAL_SIR.
                if(descuento == false)
                queryD = @"		Select 
                               
					            T1.CODIGO AS 'Producto_D01',
T1.DESCRIPCION AS 'SKU_D01',
T1.DESCRIPCION AS 'Descripcion_D01',
CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'Cantidad_D01',
CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'Precio_D01',
CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'Importe_D01',
T1.BE AS 'Bodega_D01',
'' AS 'Brand_D01',
'' AS 'Model_D01',
'999'  AS 'TipoItemId_D01',
'CO' AS 'paisOrigen_D01',
'NIU' AS 'unidadMedida_D01',
IF((CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2))) >0,  IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) )),'0.00')   AS 'baseImpuesto_DA6',
( CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'MontoImpuesto_DA6',
IFNULL(IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'IVA' ,'0',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)),'0.00')  AS 'PorcentajeImpuesto_DA6',
if((Select AA.CASILLA_IMPLEMENTA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)= 'Retenciones','RET','TRA') AS 'tipoImpuesto_DA6',
IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',1) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1) = '','01',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1)) as 'IdentificacionImpuesto_DA6',
IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',2) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2) = '','IVA',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2)) as 'nombreImpuesto_DA6',
'1' AS 'unidadBase_DA6',
'NIU' AS 'unidadMedida_DA6',
'T' AS 'tipoFactor_DA6'

                    
                               from " + aTABLA + @" T0 
                               inner join " + aTABLA + @"_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
                               where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + @"' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + @"' ";
                else
                queryD = @"		Select 
                               
					            T1.CODIGO AS 'Producto_D01',
T1.DESCRIPCION AS 'SKU_D01',
T1.DESCRIPCION AS 'Descripcion_D01',
CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'Cantidad_D01',
CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'Precio_D01',
CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'Importe_D01',
T1.BE AS 'Bodega_D01',
'' AS 'Brand_D01',
'' AS 'Model_D01',
cast(
(((CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) * (CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2))) ) /100)
    as decimal(40,2)

) AS 'Descuento_D01',
'999'  AS 'TipoItemId_D01',
'CO' AS 'paisOrigen_D01',
'NIU' AS 'unidadMedida_D01',
'false' as 'IndicadorCD_DA9' ,
'11' as 'CodigoCD_DA9' ,
CONCAT('Dto ',  T1.DESCRIPCION ) as 'RazonCD_DA9' ,
(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2))) as 'PorcentajeCD_DA9' ,
cast(
(((CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) * (CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2))) ) /100)
    as decimal(40,2)

) AS  'ImporteCD_DA9' ,
'T' as 'tipoFactor_DA9' ,
CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'montoBase_DA9',

IF((CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2))) >0,  IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) )),'0.00')   AS 'baseImpuesto_DA6',
( CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'MontoImpuesto_DA6',
IFNULL(IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'IVA' ,'0',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)),'0.00')  AS 'PorcentajeImpuesto_DA6',
if((Select AA.CASILLA_IMPLEMENTA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)= 'Retenciones','RET','TRA') AS 'tipoImpuesto_DA6',
IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',1) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1) = '','01',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1)) as 'IdentificacionImpuesto_DA6',
IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',2) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2) = '','IVA',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2)) as 'nombreImpuesto_DA6',
'1' AS 'unidadBase_DA6',
'NIU' AS 'unidadMedida_DA6',
'T' AS 'tipoFactor_DA6'

                    
                               from " + aTABLA + @" T0 
                               inner join " + aTABLA + @"_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
                               where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + @"' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + @"' ";


                            // In both queries baseImpuesto_DA6 is '0.00' unless the header
                            // IMPUESTOS is above zero. In that case it is TOTAL_SIR, reduced by
                            // the header discount percentage when one is set, so 200.00 at 10
                            // gives 180.00. MontoImpuesto_DA6 is TOTAL_CIR minus TOTAL_SIR.
                            DataTable datD = new DataTable();
                            // The other DA6 tax fields come from the RIG row whose
                            // CODIGO_RETENCION equals the line's IMPUESTOS. Without such a row,
                            // PorcentajeImpuesto falls to '0.00' and tipoImpuesto to TRA. A TASA
                            // equal to the text 'IVA' is written as 0. The identifier and name are
                            // the first and second pieces SPLIT_STR gives for COD_FACELEC on '-',
                            // defaulting to '01' and 'IVA' when a piece is null or empty.
                            datD = dbConnect.Select(queryD);

                            
                            int fu = 0;

                            // Each detail row builds its three attribute strings at its own index
                            // fu, and every value also takes a fresh slot in the shared array
                            // through columnas.
                            string[] filaD01 = new string[datD.Rows.Count];
                            string[] filaDA6 = new string[datD.Rows.Count];
                            string[] filaDA9 = new string[datD.Rows.Count];
                            foreach (DataRow row in datD.Rows)
                            {
                                for (int x = 0; x < datD.Columns.Count; x++)
                                {
                                    if (datD.Columns[x].ColumnName.ToString().Contains("_D01"))
                                    {
                                        columnas++;
                                        InfotablaFacElectronica[0, columnas] = row[x].ToString();
                                        InfotablaFacElectronica[1, columnas] = datD.Columns[x].ColumnName.ToString().Replace("_D01", "");
                                        filaD01[fu] = filaD01[fu] + " " + InfotablaFacElectronica[1, columnas] + "=\"" + System.Security.SecurityElement.Escape(InfotablaFacElectronica[0, columnas]) + "\"";
                                    }
                                    if (datD.Columns[x].ColumnName.ToString().Contains("_DA6"))
                                    {
                                        columnas++;
                                        InfotablaFacElectronica[0, columnas] = row[x].ToString();
                                        InfotablaFacElectronica[1, columnas] = datD.Columns[x].ColumnName.ToString().Replace("_DA6", "");
                                        filaDA6[fu] = filaDA6[fu] + " " + InfotablaFacElectronica[1, columnas] + "=\"" + InfotablaFacElectronica[0, columnas] + "\"";
                                    }
                                    // The non-discount query has no _DA9 columns, so filaDA9 stays
                                    // all null. It is read only when descuento is set, and that
                                    // same flag chose the query carrying those columns.
                                    if (datD.Columns[x].ColumnName.ToString().Contains("_DA9"))
                                    {
                                        columnas++;
                                        InfotablaFacElectronica[0, columnas] = row[x].ToString();
                                        InfotablaFacElectronica[1, columnas] = datD.Columns[x].ColumnName.ToString().Replace("_DA9", "");
                                        filaDA9[fu] = filaDA9[fu] + " " + InfotablaFacElectronica[1, columnas] + "=\"" + System.Security.SecurityElement.Escape(InfotablaFacElectronica[0, columnas]) + "\"";
                                    }
 
                                }
                                fu++;
                            }


                            int v2 = 0;
                            int v = 0;

                            // Consecutivo numbers the lines from 1 in query order, since v is
                            // incremented before writing while v2 indexes the arrays from 0. Each
                            // line's D01, DA6 and optional DA9 are written together.
                            foreach (DataRow row in datD.Rows)
                            {
                                v++;
                                xml.WriteLine(@"  <D01 Consecutivo=""" + v.ToString() + @"""" + filaD01[v2] + @"/>");
                                xml.WriteLine(@"  <DA6" + filaDA6[v2] + @"/>");
                                if (descuento)
                                xml.WriteLine(@"  <DA9" + filaDA9[v2] + @"/>");
                                v2++;
                            }
                    
					// Only credit and debit notes get the reference section: EDR from the header
					// attributes, then one EIR describing the referenced original.
					if (InfotablaDoc[0,29]== "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                    {
                        xml.WriteLine(@"  <EDR" + encabezado_EDR + @"/>");
                        // These copied values are spliced into the SQL below, so line breaks are
                        // removed first. Replace with Environment.NewLine removes only the full
                        // platform sequence, which on Windows is CR LF.
                        copia_total = copia_total.Replace(System.Environment.NewLine, "");
                        copia_num_int = copia_num_int.Replace(System.Environment.NewLine, "");
                        copia_tabla = copia_tabla.Replace(System.Environment.NewLine, "");
                        copia_formulario = copia_formulario.Replace(System.Environment.NewLine, "");

                        if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                        {
                            // The original is looked up in the table named by COPIA_TABLA_VAR and
                            // joined to FAC_ARCHIVOS on consecutive number, system number and
                            // form. ORDER BY FC DESC LIMIT 1 keeps only the row with the highest
                            // FC. DRDescripcion_EIR maps the original's DOC_FORMULARIO to a fixed
                            // code, and any unlisted form yields 'Elemento No Encontrado'.
                            queryE = @"	Select T1.ClCUFE AS 'ReferenceUUID_EIR',CONCAT(T1.Clserie_fiscal,T1.Clfolio_fiscal) AS 'ReferenceNumber_EIR',
CASE WHEN T0.DOC_FORMULARIO = 'FACTURA DE VENTA' THEN '01'
WHEN T0.DOC_FORMULARIO = 'NOTAS CREDITO' THEN '91'
WHEN T0.DOC_FORMULARIO = 'FV EXPORTACION' THEN '02'
WHEN T0.DOC_FORMULARIO = 'NOTAS DEBITO' THEN '92'
ELSE 'Elemento No Encontrado'
END AS 'DRDescripcion_EIR' from " + copia_tabla + @" T0 INNER JOIN FAC_ARCHIVOS T1 ON T0.CONSECUTIVO_INTERNO =T1.CONSECUTIVO_INTERNO where T0.CONSECUTIVO_INTERNO='" + copia_num_int + @"'AND T0.DOC_FORMULARIO = '" + copia_formulario + "' AND T0.NUMERO_SISTEMAS = T1.NUMERO_SISTEMAS AND T0.DOC_FORMULARIO = T1.DOC_FORMULARIO ORDER BY T1.FC DESC LIMIT 1 ";

                        }

                        DataTable datE = new DataTable();
                        datE = dbConnect.Select(queryE);
                        // LIMIT 1 leaves this table with at most one row, so the found branch
                        // writes a single EIR line.
                        string[] filaE = new string[datE.Rows.Count];
                        f = 0;

                        // A found original produces EIR attributes in query column order:
                        // ReferenceUUID, ReferenceNumber, then DRDescripcion.
                        if (datE.Rows.Count != 0)
                        {
                            foreach (DataRow row in datE.Rows)
                            {
                                for (int x = 0; x < datE.Columns.Count; x++)
                                {
                                    if (datE.Columns[x].ColumnName.ToString().Contains("_EIR"))
                                    {
                                        columnas++;
                                        InfotablaFacElectronica[0, columnas] = row[x].ToString();
                                        InfotablaFacElectronica[1, columnas] = datE.Columns[x].ColumnName.ToString().Replace("_EIR", "");
                                        filaE[f] = filaE[f] + " " + InfotablaFacElectronica[1, columnas] + "=\"" + InfotablaFacElectronica[0, columnas] + "\"";

                                    }
                                }
                                f++;
                            }
                            int fw = 0;
                            int v3 = 0;
                            foreach (DataRow row in datE.Rows)
                            {
                                v3++;
                                xml.WriteLine(@"  <EIR" + filaE[fw] + @"/>");
                                fw++;
                            }

                        }
                        else
                        {
                            // When no original is found, an EIR element is still written, with
                            // ReferenceNumber, ReferenceUUID and tipoDocumentoRef all empty, so a
                            // credit or debit note gets exactly one EIR line. These names and
                            // their order differ from the found case.
                            if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                            {
                                string encabezado_EIR_2 = "";
                                // Each fallback attribute still takes a slot in the shared array,
                                // moving columnas on by three.
                                columnas++;
                                InfotablaFacElectronica[0, columnas] = "";
                                InfotablaFacElectronica[1, columnas] = "ReferenceNumber";
                                encabezado_EIR_2 = encabezado_EIR_2 + " " + InfotablaFacElectronica[1, columnas] + "=\"" + InfotablaFacElectronica[0, columnas] + "\"";
                                columnas++;
                                InfotablaFacElectronica[0, columnas] = "";
                                InfotablaFacElectronica[1, columnas] = "ReferenceUUID";
                                encabezado_EIR_2 = encabezado_EIR_2 + " " + InfotablaFacElectronica[1, columnas] + "=\"" + InfotablaFacElectronica[0, columnas] + "\"";
                                columnas++;
                                InfotablaFacElectronica[0, columnas] = "";
                                InfotablaFacElectronica[1, columnas] = "tipoDocumentoRef";
                                encabezado_EIR_2 = encabezado_EIR_2 + " " + InfotablaFacElectronica[1, columnas] + "=\"" + InfotablaFacElectronica[0, columnas] + "\"";
                                xml.WriteLine(@"  <EIR" + encabezado_EIR_2 + @"/>");
                            }
                        }


                    }

                        // The closing FE tag is written only on this path, after every section for
                        // the document type.
                        xml.WriteLine(@"</FE>");
                    }
                        else
                        {
                            // Array.Clear sets every entry in both rows of the shared array to
                            // null, so no values from an earlier call remain once the header query
                            // comes back empty.
                            Array.Clear(InfotablaFacElectronica, 0, InfotablaFacElectronica.Length);
                        }
                        // Close flushes the buffered text to disk and releases the file; until it
                        // runs the file on disk may be incomplete.
                        xml.Close();
                    }
                    catch (Exception Exp)
                    {
                        // Failures raised inside the try land here: conversion errors, file
                        // errors, and an index beyond InfotablaFacElectronica's bounds. The
                        // message goes to the console and a message box, and the exception is not
                        // rethrown.
                        Console.WriteLine("Exception: " + Exp.Message);
                        MessageBox.Show("No se pudo generar el archivo de factura electronica: " + Exp.Message);
                    }
                    finally
                    {
                        // Runs whether or not the file was written and only logs to the console.
                        Console.WriteLine("Executing finally block.");
                    }

                }



            }
        }
    }
}
