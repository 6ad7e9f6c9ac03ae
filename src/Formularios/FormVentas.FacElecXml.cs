/*
 * Builds one electronic-invoice XML file for a sales document by running SQL queries and turning
 * each result column into an attribute of a fixed-name element. The element is chosen by a suffix
 * in the column name. A query template is fetched from FAC_ELECTRONICA by the document type in
 * InfotablaDoc[0, 29] and its AAA_ placeholders are filled. Its single result row, or several,
 * becomes the header elements. Further queries then supply the tax and withholding elements, one
 * D01 group per detail line, and, for the three note types, a reference to the earlier document.
 * Every value written is also stored in the shared InfotablaFacElectronica table, with values in
 * row 0 and attribute names in row 1. The method returns false only when an exception inside its
 * try block is caught.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security;
using System.Web;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    //Inicio de la Clase
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Writes datosgenerales.dirDescargas\&lt;aNUMERO_SISTEMAS&gt;.xml and returns true on
        /// every path that does not throw inside the try, including the paths that write nothing:
        /// an unrecognised document type, or a template lookup that does not find exactly one row.
        /// The first two dbConnect.Select calls and the template cast run outside the try, so
        /// exceptions they raise are not caught here and reach the caller.
        /// </summary>
        private bool GenerarArchivoWebService2_FacElec2(string aCONSECUTIVO_INTERNO, string aNUMERO_SISTEMAS, string aDOC_FORMULARIO_A, string aTABLA, string aSUFIJO)
        {
            
            // Holds three different SQL texts in turn: the template lookup, then the template with
            // its placeholders filled, and later, for the note types, the query that finds the
            // referenced document.
            string Queerconsulta = "";
            string QUERER_RET_COUNT = "";
            string Queer_CD = "";

            // Becomes true as soon as any header row has Descuentos_SIIBEE greater than zero and
            // never goes back to false. It picks the line-query variants that carry discount
            // columns, and it decides whether a DA9 element follows each line.
            Boolean No_dto = false;
            // Holds the parsed Descuentos_SIIBEE of the latest row read. It matters only through
            // the check that sets No_dto.
            Double VAlor_umbral = 0;


            // Despite its name, true means "skip": the document type matched none of the seven
            // known names, so no query runs and no file is written.
            Boolean Procesar = false;


            // Each branch selects the FAC_ELECTRONICA template whose Documento equals the type
            // name, with Protocolo 'WS'. The seven branches differ only in that literal, and the
            // comparison is exact and case-sensitive.
            if (InfotablaDoc[0, 29] == "Factura de Venta")
            {
                Queerconsulta = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Venta' and Protocolo = 'WS'  ";
            }
            else if (InfotablaDoc[0, 29] == "Notas Credito")
            {
                Queerconsulta = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Credito' and Protocolo = 'WS'  ";
            }
            else if (InfotablaDoc[0, 29] == "Notas Debito")
            {
                Queerconsulta = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Debito' and Protocolo = 'WS'  ";
            }
            else if (InfotablaDoc[0, 29] == "Factura de Exportacion")
            {
                Queerconsulta = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Exportacion' and Protocolo = 'WS'  ";
            }
            else if (InfotablaDoc[0, 29] == "Factura de Contingencia")
            {
                Queerconsulta = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Contingencia' and Protocolo = 'WS'  ";
            }
            else if (InfotablaDoc[0, 29] == "Documento Soporte")
            {
                Queerconsulta = "Select Query from FAC_ELECTRONICA where Documento = 'Documento Soporte' and Protocolo = 'WS'  ";
            }
            else if (InfotablaDoc[0, 29] == "Nota de Devolucion DS")
            {
                Queerconsulta = "Select Query from FAC_ELECTRONICA where Documento = 'Nota de Devolucion DS' and Protocolo = 'WS'  ";
            }
            else
            {
                // Any other type name, including an empty or null InfotablaDoc[0, 29], ends here
                // and leads straight to the final return true.
                Procesar = true;
            }


            if (Procesar == false)
            {
                DataTable dt_0 = new DataTable();
                // Runs the template lookup. The returned table replaces the empty one created on
                // the line above.
                dt_0 = dbConnect.Select(Queerconsulta);

                // Exactly one template row is required. With none, or with duplicates for the same
                // Documento and Protocolo, nothing is generated and the method still returns true.
                if (dt_0.Rows.Count == 1)
                {


                    // The loop runs once, because the count was just checked to be 1. The cast
                    // requires the Query column to hold a string, so a NULL there throws outside
                    // the try.
                    for (Int32 i = 0; i < dt_0.Rows.Count; i++)
                    {
                        Queerconsulta = (string)dt_0.Rows[i]["Query"];
                    }

                    // Fills the template by plain text replacement, applied in this order. For
                    // example, aTABLA "VENTAS" and aNUMERO_SISTEMAS "1001" turn "from AAA_TABLA
                    // where NUMERO_SISTEMAS = 'AAA_NUMEROFACTURA'" into "from VENTAS where
                    // NUMERO_SISTEMAS = '1001'". AAA_NUMEROFACTURA receives aNUMERO_SISTEMAS. A
                    // value that itself contains a later placeholder's text would also be
                    // replaced.
                    Queerconsulta = Queerconsulta.Replace("AAA_TABLA", aTABLA).Replace("AAA_NUMEROFACTURA", aNUMERO_SISTEMAS).Replace("AAA_CONSECUTIVO_INTERNO", aCONSECUTIVO_INTERNO).Replace("AAA_FORMULARIO", aDOC_FORMULARIO_A).Replace("AAA_SUFIJO", aSUFIJO);

                    DataTable dt = new DataTable();
                    // The header query's column names drive the output. A suffix such as _E01 or
                    // _EOB routes a column to that element, and _VAR columns only feed local
                    // variables.
                    dt = dbConnect.Select(Queerconsulta);

                    // From here on, any exception shows a message box, writes to the console and
                    // makes the method return false. The output file may then be left partly
                    // written.
                    try
                    {
                        // Create a new file     
                        StreamWriter sw_1 = new StreamWriter(datosgenerales.dirDescargas + "\\" + aNUMERO_SISTEMAS + ".xml");

                        // StreamWriter encodes UTF-8 by default, which matches this declaration.
                        // An existing file with the same name is overwritten.
                        sw_1.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");

                        // The root element is opened before the row check. It is closed only on
                        // the branch that finds header rows, so an empty header result leaves a
                        // file holding just the declaration and this opening tag.
                        sw_1.WriteLine("<FE>");


                        // The whole body of the document depends on the header query returning at
                        // least one row. Otherwise the shared table is cleared in the else branch
                        // below.
                        if (dt.Rows.Count != 0)
                        {



                            // Each of these strings accumulates attribute fragments of the form `
                            // Name="value"` for one header element. Each starts empty, so an
                            // element with no matching columns is written as, for example,
                            // `<E03/>`.
                            String string_E01 = "";
                            String string_E02 = "";
                            String string_E03 = "";
                            String string_E04 = "";
                            String string_EA1 = "";
                            String string_EOB = "";
                            String string_EBC = "";
                            String string_EDR = "";
                            String string_DFB = "";
                            String string_DOR = "";

                            // Running slot index into InfotablaFacElectronica for everything after
                            // the header. It is set to the header column count later, so those
                            // slots follow the ones the header uses.
                            Int32 td_E02 = 0;
                            // Values from the _VAR columns that identify the referenced document.
                            // They are used only in the note-type section, to build the reference
                            // query's table name and filters.
                            String COPIA_TOTAL = "";
                            String COPIA_NUM_INT = "";
                            String COPIA_NUM_TABLA = "";
                            String COPIA_FOMULARIO = "";






                            // With several header rows, each row's attributes are appended to the
                            // same strings. The elements then carry every row's attributes in row
                            // order, and the shared-table slots keep the last row's values.
                            foreach (DataRow row in dt.Rows)
                            {

                                for (Int32 col = 0; col < dt.Columns.Count; col++)
                                {
                                    if (dt.Columns[col].ColumnName.ToString() == "Descuentos_SIIBEE")
                                    {
                                        VAlor_umbral = Convert.ToDouble(row[col].ToString());

                                        if (VAlor_umbral > 0)
                                        {
                                            No_dto = true;
                                        }

                                    }



                                    // Contains, not EndsWith, is used. A column matches if the
                                    // suffix appears anywhere in its name, and Replace removes
                                    // every occurrence. A name holding two suffixes feeds both
                                    // elements. For header columns the slot in the shared table
                                    // equals the column ordinal, with the value in row 0 and the
                                    // attribute name in row 1.
                                    if (dt.Columns[col].ColumnName.ToString().Contains("_E01"))
                                    {
                                        InfotablaFacElectronica[0, col] = row[col].ToString();
                                        InfotablaFacElectronica[1, col] = dt.Columns[col].ColumnName.ToString().Replace("_E01", "");


                                        // SecurityElement.Escape turns &, <, >, quote and
                                        // apostrophe into entities so the value is safe inside the
                                        // double-quoted attribute. For example, column Nombre_E01
                                        // with value A&B adds ` Nombre="A&amp;B"`.
                                        string_E01 = string_E01 + " " + InfotablaFacElectronica[1, col] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, col]) + "\"";

                                    }


                                    // Same pattern as E01. Columns are tested against every suffix
                                    // in turn, so the order of the columns in the query decides
                                    // the order of the attributes.
                                    if (dt.Columns[col].ColumnName.ToString().Contains("_E02"))
                                    {
                                        InfotablaFacElectronica[0, col] = row[col].ToString();
                                        InfotablaFacElectronica[1, col] = dt.Columns[col].ColumnName.ToString().Replace("_E02", "");


                                        string_E02 = string_E02 + " " + InfotablaFacElectronica[1, col] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, col]) + "\"";


                                    }



                                    if (dt.Columns[col].ColumnName.ToString().Contains("_E03"))
                                    {
                                        InfotablaFacElectronica[0, col] = row[col].ToString();
                                        InfotablaFacElectronica[1, col] = dt.Columns[col].ColumnName.ToString().Replace("_E03", "");

                                        string_E03 = string_E03 + " " + InfotablaFacElectronica[1, col] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, col]) + "\"";
                                    }

                                    if (dt.Columns[col].ColumnName.ToString().Contains("_E04"))
                                    {
                                        InfotablaFacElectronica[0, col] = row[col].ToString();
                                        InfotablaFacElectronica[1, col] = dt.Columns[col].ColumnName.ToString().Replace("_E04", "");

                                        string_E04 = string_E04 + " " + InfotablaFacElectronica[1, col] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, col]) + "\"";
                                    }

                                    if (dt.Columns[col].ColumnName.ToString().Contains("_EA1"))
                                    {
                                        InfotablaFacElectronica[0, col] = row[col].ToString();
                                        InfotablaFacElectronica[1, col] = dt.Columns[col].ColumnName.ToString().Replace("_EA1", "");

                                        string_EA1 = string_EA1 + " " + InfotablaFacElectronica[1, col] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, col]) + "\"";
                                    }

                                    if (dt.Columns[col].ColumnName.ToString().Contains("_EOB"))
                                    {
                                        InfotablaFacElectronica[0, col] = row[col].ToString();
                                        InfotablaFacElectronica[1, col] = dt.Columns[col].ColumnName.ToString().Replace("_EOB", "");

                                        string_EOB = string_EOB + " " + InfotablaFacElectronica[1, col] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, col]) + "\"";
                                    }

                                    if (dt.Columns[col].ColumnName.ToString().Contains("_EBC"))
                                    {
                                        InfotablaFacElectronica[0, col] = row[col].ToString();
                                        InfotablaFacElectronica[1, col] = dt.Columns[col].ColumnName.ToString().Replace("_EBC", "");

                                        string_EBC = string_EBC + " " + InfotablaFacElectronica[1, col] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, col]) + "\"";
                                    }

                                    if (dt.Columns[col].ColumnName.ToString().Contains("_EDR"))
                                    {
                                        InfotablaFacElectronica[0, col] = row[col].ToString();
                                        InfotablaFacElectronica[1, col] = dt.Columns[col].ColumnName.ToString().Replace("_EDR", "");

                                        string_EDR = string_EDR + " " + InfotablaFacElectronica[1, col] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, col]) + "\"";
                                    }


                                    // Unlike the groups above, DFB skips empty values, so blank
                                    // columns produce no attribute at all. If every DFB column is
                                    // empty, no DFB element is written.
                                    if (dt.Columns[col].ColumnName.ToString().Contains("_DFB"))
                                    {
                                        if (row[col].ToString() != "")
                                        {
                                            InfotablaFacElectronica[0, col] = row[col].ToString();
                                            InfotablaFacElectronica[1, col] = dt.Columns[col].ColumnName.ToString().Replace("_DFB", "");

                                            string_DFB = string_DFB + " " + InfotablaFacElectronica[1, col] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, col]) + "\"";
                                        }
                                    }

                                    // DOR also skips empty values. It is the only header element
                                    // emitted conditionally on content (see the check before
                                    // writing DOR).
                                    if (dt.Columns[col].ColumnName.ToString().Contains("_DOR"))
                                    {
                                        if (row[col].ToString() != "")
                                        {
                                            InfotablaFacElectronica[0, col] = row[col].ToString();
                                            InfotablaFacElectronica[1, col] = dt.Columns[col].ColumnName.ToString().Replace("_DOR", "");

                                            string_DOR = string_DOR + " " + InfotablaFacElectronica[1, col] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, col]) + "\"";
                                        }
                                    }

                                    // _VAR columns never reach the XML. Only the four exact names
                                    // below are captured, and with several rows the last row's
                                    // value is kept.
                                    if (dt.Columns[col].ColumnName.ToString().Contains("_VAR"))
                                    {

                                        if (dt.Columns[col].ColumnName.ToString() == "COPIA_TOTAL_VAR")
                                            COPIA_TOTAL = row[col].ToString();
                                        if (dt.Columns[col].ColumnName.ToString() == "COPIA_NUM_INT_VAR")
                                            COPIA_NUM_INT = row[col].ToString();
                                        if (dt.Columns[col].ColumnName.ToString() == "COPIA_TABLA_VAR")
                                            COPIA_NUM_TABLA = row[col].ToString();
                                        if (dt.Columns[col].ColumnName.ToString() == "COPIA_FOMULARIO_VAR")
                                            COPIA_FOMULARIO = row[col].ToString();


                                    }



                                }

                            }



                            // Fixed element order: E01 to E04, optional DOR, the E05/E15 pairs,
                            // EA1, EOB, optional EBC, one D01 group per line, then EDR and EIR for
                            // notes. The first four are written even when empty.
                            sw_1.WriteLine("  <E01" + string_E01 + "/>");
                            sw_1.WriteLine("  <E02" + string_E02 + "/>");
                            sw_1.WriteLine("  <E03" + string_E03 + "/>");
                            sw_1.WriteLine("  <E04" + string_E04 + "/>");


                            // DOR is written only if at least one DOR column had a non-empty
                            // value.
                            if (string_DOR != "")
                            {
                                sw_1.WriteLine("  <DOR" + string_DOR + "/>");
                            }



                            // Slot numbering continues after the header columns. The counter is
                            // pre-incremented before each use, so with 40 header columns the first
                            // tax value goes to slot 41 and slot 40 stays untouched.
                            td_E02 = dt.Columns.Count;

                            // These three InfotablaDoc[0, 0] values pick the tax-query variant
                            // that leaves out the unidadBase_E05 and unidadMedida_E05 columns.
                            // Apart from those two columns the variants are identical.
                            if (InfotablaDoc[0, 0] == "DOCUMENTO EQUIVALENTE" || (InfotablaDoc[0, 0] == "DOCUMENTO SOPORTE") || (InfotablaDoc[0, 0] == "NOTAS CREDITO DS"))
                            {


                                // The first part lists _RET rows whose CASILLA is not
                                // 'Auto-Retenciones' and whose VALOR is above zero. It strips
                                // thousands commas before the numeric casts. The base is VALOR /
                                // (TASA / PORCENTAJE_BASE): VALOR 190, TASA 19 and PORCENTAJE_BASE
                                // 100 give 190 / 0.19 = 1000.00. CASILLA 'Impuestos' is labelled
                                // TRA and anything else RET. The identification and name are
                                // pieces 1 and 2 of COD_FACELEC as returned by SPLIT_STR, falling
                                // back to 'Elemento no Encontrado'.
                                QUERER_RET_COUNT = "Select \r\n                            T1.CASILLA AS 'CASILLA',\r\n                            CAST((REPLACE(ifnull(T1.VALOR,0),',',''))/(REPLACE(ifnull(T1.TASA,0),',','')/REPLACE(ifnull(T1.PORCENTAJE_BASE,0),',','')) AS DECIMAL(40,2)) AS 'BaseImpuesto_E05',\r\n                            CAST((REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'MontoImpuesto_E05',\r\n                            REPLACE(ifnull(T1.TASA,0),',','') AS 'PorcentajeImpuesto_E05',\r\n                            if(T1.CASILLA = 'Impuestos','TRA','RET') AS 'Impuesto_E05',\r\n                            IF(SPLIT_STR(T2.COD_FACELEC,'-',2) IS NULL or SPLIT_STR(T2.COD_FACELEC,'-',1) = '','Elemento no Encontrado',SPLIT_STR(T2.COD_FACELEC,'-',1)) as 'IdentificacionImpuesto_E05',\r\n                            IF(SPLIT_STR(T2.COD_FACELEC,'-',2) IS NULL or SPLIT_STR(T2.COD_FACELEC,'-',2) = '','Elemento no Encontrado',SPLIT_STR(T2.COD_FACELEC,'-',2)) as 'nombreImpuesto_E05',\r\n                            'T' AS 'tipoFactor_E05'\r\n\r\n                            from " + aTABLA + " T0 \r\n                            inner join " + aTABLA + "_RET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                            inner JOIN RIG T2 ON  T2.CODIGO_RETENCION = T1.COD_RIG\r\n                            where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + "' AND not T1.CASILLA = 'Auto-Retenciones'  and (CAST((REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2))) > 0    ";


                                // The union adds one zero-rate 'Impuestos' row per detail line
                                // whose IMPUESTOS is 'No Definido'. Its base is the line's
                                // TOTAL_SIR, its amount and rate are '0.00', and it carries '01'
                                // and 'IVA' as its identification and name.
                                QUERER_RET_COUNT = QUERER_RET_COUNT + " union all " + " Select \r\n                            'Impuestos' AS 'CASILLA',\r\n                            T1.TOTAL_SIR AS 'BaseImpuesto_E05',\r\n                            '0.00' AS  'MontoImpuesto_E05',\r\n                            '0.00' AS 'PorcentajeImpuesto_E05',\r\n                            'TRA' AS 'Impuesto_E05',\r\n                            '01' as 'IdentificacionImpuesto_E05',\r\n                            'IVA' as 'nombreImpuesto_E05',\r\n                            'T' AS 'tipoFactor_E05'\r\n\r\n                            from " + aTABLA + " T0 \r\n                            inner join " + aTABLA + "_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                            where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + "'  and T1.IMPUESTOS =  'No Definido'      ";

                            }
                            else
                            {


                                // Same two-part query as the branch above, plus the constant
                                // unidadBase_E05 '1' and unidadMedida_E05 'NIU', which therefore
                                // appear in every E05 and E15 element for the other document
                                // types.
                                QUERER_RET_COUNT = "Select \r\n                            T1.CASILLA AS 'CASILLA',\r\n                            CAST((REPLACE(ifnull(T1.VALOR,0),',',''))/(REPLACE(ifnull(T1.TASA,0),',','')/REPLACE(ifnull(T1.PORCENTAJE_BASE,0),',','')) AS DECIMAL(40,2)) AS 'BaseImpuesto_E05',\r\n                            CAST((REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'MontoImpuesto_E05',\r\n                            REPLACE(ifnull(T1.TASA,0),',','') AS 'PorcentajeImpuesto_E05',\r\n                            if(T1.CASILLA = 'Impuestos','TRA','RET') AS 'Impuesto_E05',\r\n                            IF(SPLIT_STR(T2.COD_FACELEC,'-',2) IS NULL or SPLIT_STR(T2.COD_FACELEC,'-',1) = '','Elemento no Encontrado',SPLIT_STR(T2.COD_FACELEC,'-',1)) as 'IdentificacionImpuesto_E05',\r\n                            IF(SPLIT_STR(T2.COD_FACELEC,'-',2) IS NULL or SPLIT_STR(T2.COD_FACELEC,'-',2) = '','Elemento no Encontrado',SPLIT_STR(T2.COD_FACELEC,'-',2)) as 'nombreImpuesto_E05',\r\n                            '1' AS 'unidadBase_E05',\r\n                            'NIU' AS 'unidadMedida_E05',\r\n                            'T' AS 'tipoFactor_E05'\r\n\r\n                            from " + aTABLA + " T0 \r\n                            inner join " + aTABLA + "_RET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                            inner JOIN RIG T2 ON  T2.CODIGO_RETENCION = T1.COD_RIG\r\n                            where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + "' AND not T1.CASILLA = 'Auto-Retenciones'  and (CAST((REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2))) > 0    ";


                                QUERER_RET_COUNT = QUERER_RET_COUNT + " union all " + " Select \r\n                            'Impuestos' AS 'CASILLA',\r\n                            T1.TOTAL_SIR AS 'BaseImpuesto_E05',\r\n                            '0.00' AS  'MontoImpuesto_E05',\r\n                            '0.00' AS 'PorcentajeImpuesto_E05',\r\n                            'TRA' AS 'Impuesto_E05',\r\n                            '01' as 'IdentificacionImpuesto_E05',\r\n                            'IVA' as 'nombreImpuesto_E05',\r\n                            '1' AS 'unidadBase_E05',\r\n                            'NIU' AS 'unidadMedida_E05',\r\n                            'T' AS 'tipoFactor_E05'\r\n\r\n                            from " + aTABLA + " T0 \r\n                            inner join " + aTABLA + "_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                            where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + "'  and T1.IMPUESTOS =  'No Definido'      ";


                            }


                            DataTable dt1_RET = new DataTable();
                            // Each returned row becomes at most one E05 and one E15 element.
                            // Column 0 (CASILLA) decides which ones and is not itself written,
                            // because its name lacks the _E05 suffix.
                            dt1_RET = dbConnect.Select(QUERER_RET_COUNT);

                            // Arrays are indexed by result row. E05 fragments go in split_log and
                            // E15 fragments in split_log2. Both are sized to the row count, so
                            // index x stays in range, and slots of rows that produce nothing stay
                            // null.
                            string[] split_log2 = new string[dt1_RET.Rows.Count];
                            string[] split_log = new string[dt1_RET.Rows.Count];
                            Int32 x = 0;





                            if (dt1_RET.Rows.Count > 0)
                            {
                                foreach (DataRow row in dt1_RET.Rows)
                                {
                                    // Withholding rows produce both elements from the same values.
                                    // The E15 copy adds "1" to each attribute name, so
                                    // BaseImpuesto_E05 becomes BaseImpuesto1.
                                    if (row[0].ToString() == "Retenciones")
                                    {
                                        for (int col = 0; col < dt1_RET.Columns.Count; col++)
                                        {
                                            if (dt1_RET.Columns[col].ColumnName.ToString().Contains("_E05"))
                                            {
                                                td_E02 = td_E02 + 1;
                                                InfotablaFacElectronica[0, td_E02] = row[col].ToString();
                                                // The name with "1" appended goes into the slot only
                                                // long enough to build the E15 fragment. The next
                                                // lines overwrite the same slot with the plain name.
                                                InfotablaFacElectronica[1, td_E02] = dt1_RET.Columns[col].ColumnName.ToString().Replace("_E05", "")+"1";


                                                split_log2[x] = split_log2[x] + " " + InfotablaFacElectronica[1, td_E02] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, td_E02]) + "\"";

                                                // Reuses the slot just written, so each withholding
                                                // column takes one slot, and the shared table ends
                                                // with the plain E05 name and value.
                                                InfotablaFacElectronica[0, td_E02] = row[col].ToString();
                                                InfotablaFacElectronica[1, td_E02] = dt1_RET.Columns[col].ColumnName.ToString().Replace("_E05", "");

                                                split_log[x] = split_log[x] + " " + InfotablaFacElectronica[1, td_E02] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, td_E02]) + "\"";

                                            }
                                        }
                                    }
                                    else if (row[0].ToString() == "Impuestos")
                                    {
                                        for (int col = 0; col < dt1_RET.Columns.Count; col++)
                                        {
                                            if (dt1_RET.Columns[col].ColumnName.ToString().Contains("_E05"))
                                            {
                                                td_E02 = td_E02 + 1;
                                                InfotablaFacElectronica[0, td_E02] = row[col].ToString();
                                                InfotablaFacElectronica[1, td_E02] = dt1_RET.Columns[col].ColumnName.ToString().Replace("_E05", "");

                                                split_log[x] = split_log[x] + " " + InfotablaFacElectronica[1, td_E02] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, td_E02]) + "\"";
                                            }
                                        }
                                    }

                                    x = x + 1;

                                }

                                // The second pass writes each row's E05 followed by its E15, so
                                // the two elements of a withholding stay adjacent in the file.
                                Int32 ar_2 = 0;
                                foreach (DataRow row in dt1_RET.Rows)
                                {
                                    // IsNullOrEmpty skips rows that built no fragment, such as
                                    // rows whose CASILLA matched neither branch.
                                    if (!string.IsNullOrEmpty(split_log[ar_2]))
                                        sw_1.WriteLine("  <E05" + split_log[ar_2] + "/>");

                                    if (!string.IsNullOrEmpty(split_log2[ar_2]))
                                        sw_1.WriteLine("  <E15" + split_log2[ar_2] + "/>");


                                    ar_2 = ar_2 + 1;
                                }
                            }





                            // The slot is advanced even when the three excluded types skip the
                            // TipoCambio entry, so for them one slot is left unused.
                            td_E02 = td_E02 + 1;
                            // The non-short-circuit & gives the same result as && here, since all
                            // three operands are plain comparisons. TipoCambio="1.00" is appended
                            // to EOB unescaped because it is a constant.
                            if (InfotablaDoc[0, 0] != "DOCUMENTO EQUIVALENTE" & InfotablaDoc[0, 0] != "DOCUMENTO SOPORTE" & InfotablaDoc[0, 0] != "NOTAS CREDITO DS")
                            {
                                InfotablaFacElectronica[0, td_E02] = "1.00";
                                InfotablaFacElectronica[1, td_E02] = "TipoCambio";

                                string_EOB = string_EOB + " " + InfotablaFacElectronica[1, td_E02] + "=" + "\"" + InfotablaFacElectronica[0, td_E02] + "\"";
                            }


                            // EA1 and EOB are written for every type. EBC is written only for
                            // types other than the three listed.
                            sw_1.WriteLine("  <EA1" + string_EA1 + "/>");
                            sw_1.WriteLine("  <EOB" + string_EOB + "/>");

                            if (InfotablaDoc[0, 0] != "DOCUMENTO EQUIVALENTE" & InfotablaDoc[0, 0] != "DOCUMENTO SOPORTE" & InfotablaDoc[0, 0] != "NOTAS CREDITO DS")
                                sw_1.WriteLine("  <EBC" + string_EBC + "/>");


                            // Four line-query variants: the document group (the three
                            // InfotablaDoc[0, 0] types or the rest) times No_dto. The other group
                            // adds Bodega_D01 from T1.BE. The discount variants add Descuento_D01
                            // and the DA9 columns. Only the first variant leaves out
                            // unidadMedida_DA6.
                            if (InfotablaDoc[0, 0] == "DOCUMENTO EQUIVALENTE" || InfotablaDoc[0, 0] == "DOCUMENTO SOPORTE" || InfotablaDoc[0, 0] == "NOTAS CREDITO DS")
                            {


                                if (No_dto != true)
                                {

                                    // baseImpuesto_DA6 is zero unless the header's IMPUESTOS is
                                    // above zero; then TOTAL_SIR is reduced by DESCUENTO percent
                                    // when that is positive, so 1000 with 10 gives 900.00.
                                    // MontoImpuesto_DA6 is TOTAL_CIR minus TOTAL_SIR, so 1190 -
                                    // 1000 gives 190.00. With no RIG row the rate becomes
                                    // 'Elemento No Encontrado', which differs from 'IVA', so the
                                    // NULL subquery result is returned and the outer IFNULL gives
                                    // '0.00'.
                                    Queer_CD = "\t\tSelect \r\n                               \r\n\t\t\t\t\t            T1.CODIGO AS 'Producto_D01',\r\n                                T1.DESCRIPCION AS 'SKU_D01',\r\n                                T1.DESCRIPCION AS 'Descripcion_D01',\r\n                                CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'Cantidad_D01',\r\n                                CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'Precio_D01',\r\n                                CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'Importe_D01',\r\n                                '' AS 'Brand_D01',\r\n                                '' AS 'Model_D01',\r\n                                '999'  AS 'TipoItemId_D01',\r\n                                'CO' AS 'paisOrigen_D01',\r\n                                'NIU' AS 'unidadMedida_D01',\r\n                                IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',1) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1) = '','01',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1))  as 'COD_FACELEC_DAA6',\r\n                                IF((CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2))) >0,  IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) )),'0.00')   AS 'baseImpuesto_DA6',\r\n                                ( CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'MontoImpuesto_DA6',\r\n                                IFNULL(IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'IVA' ,'0',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)),'0.00')  AS 'PorcentajeImpuesto_DA6',\r\n                                if((Select AA.CASILLA_IMPLEMENTA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)= 'Retenciones','RET','TRA') AS 'tipoImpuesto_DA6',\r\n                                IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',1) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1) = '','01',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1)) as 'IdentificacionImpuesto_DA6',\r\n                                IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',2) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2) = '','IVA',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2)) as 'nombreImpuesto_DA6',\r\n                                '1' AS 'unidadBase_DA6',\r\n                                'T' AS 'tipoFactor_DA6'\r\n\r\n                    \r\n                               from " + aTABLA + " T0 \r\n                               inner join " + aTABLA + "_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                               where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + "' ";
                                }
                                else
                                {

                                    // Discount variant for the three types. Descuento_D01 and
                                    // ImporteCD_DA9 both equal TOTAL_SIR * DESCUENTO / 100, so
                                    // 1000 at 10 gives 100.00. PorcentajeCD is the header
                                    // DESCUENTO and RazonCD is 'Dto ' plus the description. This
                                    // variant has no unidadMedida_D01 but adds unidadMedida_DA6.
                                    Queer_CD = "\t\tSelect \r\n                               \r\n\t\t\t\t\t            T1.CODIGO AS 'Producto_D01',\r\n                                    T1.DESCRIPCION AS 'SKU_D01',\r\n                                    T1.DESCRIPCION AS 'Descripcion_D01',\r\n                                    CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'Cantidad_D01',\r\n                                    CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'Precio_D01',\r\n                                    CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'Importe_D01',\r\n                                    '' AS 'Brand_D01',\r\n                                    '' AS 'Model_D01',\r\n                                    cast(\r\n                                    (((CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) * (CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2))) ) /100)\r\n                                        as decimal(40,2)\r\n\r\n                                    ) AS 'Descuento_D01',\r\n                                    '999'  AS 'TipoItemId_D01',\r\n                                    'CO' AS 'paisOrigen_D01',\r\n                                    'false' as 'IndicadorCD_DA9' ,\r\n                                    '11' as 'CodigoCD_DA9' ,\r\n                                    CONCAT('Dto ',  T1.DESCRIPCION ) as 'RazonCD_DA9' ,\r\n                                    (CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2))) as 'PorcentajeCD_DA9' ,\r\n                                    cast(\r\n                                    (((CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) * (CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2))) ) /100)\r\n                                        as decimal(40,2)\r\n\r\n                                    ) AS  'ImporteCD_DA9' ,\r\n                                    'T' as 'tipoFactor_DA9' ,\r\n                                    CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'montoBase_DA9',\r\nIF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',1) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1) = '','01',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1))  as 'COD_FACELEC_DAA6',\r\n\r\n                                    IF((CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2))) >0,  IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) )),'0.00')   AS 'baseImpuesto_DA6',\r\n                                    ( CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'MontoImpuesto_DA6',\r\n                                    IFNULL(IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'IVA' ,'0',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)),'0.00')  AS 'PorcentajeImpuesto_DA6',\r\n                                    if((Select AA.CASILLA_IMPLEMENTA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)= 'Retenciones','RET','TRA') AS 'tipoImpuesto_DA6',\r\n                                    IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',1) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1) = '','01',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1)) as 'IdentificacionImpuesto_DA6',\r\n                                    IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',2) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2) = '','IVA',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2)) as 'nombreImpuesto_DA6',\r\n                                    '1' AS 'unidadBase_DA6',\r\n                                    'NIU' AS 'unidadMedida_DA6',\r\n                                    'T' AS 'tipoFactor_DA6'\r\n\r\n                    \r\n                               from " + aTABLA + " T0 \r\n                               inner join " + aTABLA + "_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                               where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + "' ";

                                }
                            }
                            else
                            {

                                if (No_dto != true)
                                {
                                    // Non-discount variant for the other types. It matches the
                                    // first variant plus Bodega_D01 and unidadMedida_DA6.
                                    // COD_FACELEC_DAA6 is present in all four variants because the
                                    // writing loop reads it by name.
                                    Queer_CD = "\t\tSelect \r\n                               \r\n\t\t\t\t\t            T1.CODIGO AS 'Producto_D01',\r\n                                T1.DESCRIPCION AS 'SKU_D01',\r\n                                T1.DESCRIPCION AS 'Descripcion_D01',\r\n                                CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'Cantidad_D01',\r\n                                CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'Precio_D01',\r\n                                CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'Importe_D01',\r\n                                T1.BE AS 'Bodega_D01',\r\n                                '' AS 'Brand_D01',\r\n                                '' AS 'Model_D01',\r\n                                '999'  AS 'TipoItemId_D01',\r\n                                'CO' AS 'paisOrigen_D01',\r\n                                'NIU' AS 'unidadMedida_D01',\r\nIF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',1) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1) = '','01',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1))  as 'COD_FACELEC_DAA6',\r\n                                IF((CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2))) >0,  IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) )),'0.00')   AS 'baseImpuesto_DA6',\r\n                                ( CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'MontoImpuesto_DA6',\r\n                                IFNULL(IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'IVA' ,'0',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)),'0.00')  AS 'PorcentajeImpuesto_DA6',\r\n                                if((Select AA.CASILLA_IMPLEMENTA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)= 'Retenciones','RET','TRA') AS 'tipoImpuesto_DA6',\r\n                                IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',1) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1) = '','01',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1)) as 'IdentificacionImpuesto_DA6',\r\n                                IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',2) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2) = '','IVA',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2)) as 'nombreImpuesto_DA6',\r\n                                '1' AS 'unidadBase_DA6',\r\n                                'NIU' AS 'unidadMedida_DA6',\r\n                                'T' AS 'tipoFactor_DA6'\r\n\r\n                    \r\n                               from " + aTABLA + " T0 \r\n                               inner join " + aTABLA + "_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                               where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + "' ";
                                }
                                else
                                {
                                    // Discount variant for the other types: Bodega_D01,
                                    // Descuento_D01 and unidadMedida_D01 on the line, plus the
                                    // same DA9 and DA6 columns as the other discount variant.
                                    Queer_CD = "\t\tSelect \r\n                               \r\n\t\t\t\t\t            T1.CODIGO AS 'Producto_D01',\r\n                                    T1.DESCRIPCION AS 'SKU_D01',\r\n                                    T1.DESCRIPCION AS 'Descripcion_D01',\r\n                                    CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'Cantidad_D01',\r\n                                    CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'Precio_D01',\r\n                                    CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'Importe_D01',\r\n                                    T1.BE AS 'Bodega_D01',\r\n                                    '' AS 'Brand_D01',\r\n                                    '' AS 'Model_D01',\r\n                                    cast(\r\n                                    (((CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) * (CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2))) ) /100)\r\n                                        as decimal(40,2)\r\n\r\n                                    ) AS 'Descuento_D01',\r\n                                    '999'  AS 'TipoItemId_D01',\r\n                                    'CO' AS 'paisOrigen_D01',\r\n                                    'NIU' AS 'unidadMedida_D01',\r\n                                    'false' as 'IndicadorCD_DA9' ,\r\n                                    '11' as 'CodigoCD_DA9' ,\r\n                                    CONCAT('Dto ',  T1.DESCRIPCION ) as 'RazonCD_DA9' ,\r\n                                    (CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2))) as 'PorcentajeCD_DA9' ,\r\n                                    cast(\r\n                                    (((CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) * (CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2))) ) /100)\r\n                                        as decimal(40,2)\r\n\r\n                                    ) AS  'ImporteCD_DA9' ,\r\n                                    'T' as 'tipoFactor_DA9' ,\r\n                                    CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'montoBase_DA9',\r\nIF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',1) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1) = '','01',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1))  as 'COD_FACELEC_DAA6',\r\n\r\n                                    IF((CAST((REPLACE(ifnull(T0.IMPUESTOS,0),',',''))  AS DECIMAL(40,2))) >0,  IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) )),'0.00')   AS 'baseImpuesto_DA6',\r\n                                    ( CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'MontoImpuesto_DA6',\r\n                                    IFNULL(IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'IVA' ,'0',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)),'0.00')  AS 'PorcentajeImpuesto_DA6',\r\n                                    if((Select AA.CASILLA_IMPLEMENTA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)= 'Retenciones','RET','TRA') AS 'tipoImpuesto_DA6',\r\n                                    IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',1) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1) = '','01',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',1)) as 'IdentificacionImpuesto_DA6',\r\n                                    IF(SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1) ,'-',2) IS NULL or SPLIT_STR( (Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2) = '','IVA',SPLIT_STR((Select AA.COD_FACELEC from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'-',2)) as 'nombreImpuesto_DA6',\r\n                                    '1' AS 'unidadBase_DA6',\r\n                                    'NIU' AS 'unidadMedida_DA6',\r\n                                    'T' AS 'tipoFactor_DA6'\r\n                                    \r\n\r\n                    \r\n                               from " + aTABLA + " T0 \r\n                               inner join " + aTABLA + "_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                               where   T0.NUMERO_SISTEMAS = '" + aNUMERO_SISTEMAS + "'  AND  T0.CONSECUTIVO_INTERNO = '" + aCONSECUTIVO_INTERNO + "' AND T0.DOC_FORMULARIO =  '" + aDOC_FORMULARIO_A + "' ";

                                }
                            }


                            DataTable dt1_CD = new DataTable();
                            // Each returned row is one document line. COD_FACELEC_DAA6 does not
                            // contain the substring _DA6, so it never becomes an attribute and
                            // only controls whether DA6 is written.
                            dt1_CD = dbConnect.Select(Queer_CD);


                            // 1-based line counter written as the Consecutivo attribute of each
                            // D01.
                            Int32 td_AD6 = 0;



                            // Per-line fragment arrays, all indexed by row position:
                            // string_samples_1 for D01, string_CD for DA9 and QUERER_CO for DA6.
                            String[] string_samples_1 = new string[dt1_CD.Rows.Count];


                            String[] string_CD = new string[dt1_CD.Rows.Count];

                            String[] QUERER_CO = new string[dt1_CD.Rows.Count];

                            x = 0;
                            foreach (DataRow row in dt1_CD.Rows)
                            {
                                for (int col = 0; col < dt1_CD.Columns.Count; col++)
                                {

                                    // Every _D01, _DA6 and _DA9 column takes a new slot in the
                                    // shared table, continuing after the tax slots, so the slots
                                    // used grow with lines times columns.
                                    if (dt1_CD.Columns[col].ColumnName.ToString().Contains("_D01"))
                                    {
                                        td_E02 = td_E02 + 1;
                                        InfotablaFacElectronica[0, td_E02] = row[col].ToString();
                                        InfotablaFacElectronica[1, td_E02] = dt1_CD.Columns[col].ColumnName.ToString().Replace("_D01", "");

                                        string_samples_1[x] = string_samples_1[x] + " " + InfotablaFacElectronica[1, td_E02] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, td_E02]) + "\"";
                                    }

                                    if (dt1_CD.Columns[col].ColumnName.ToString().Contains("_DA6"))
                                    {
                                        td_E02 = td_E02 + 1;
                                        InfotablaFacElectronica[0, td_E02] = row[col].ToString();
                                        InfotablaFacElectronica[1, td_E02] = dt1_CD.Columns[col].ColumnName.ToString().Replace("_DA6", "");

                                        QUERER_CO[x] = QUERER_CO[x] + " " + InfotablaFacElectronica[1, td_E02] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, td_E02]) + "\"";
                                    }

                                    // DA9 columns exist only in the discount variants. Without a
                                    // discount the string_CD entries stay null and are never
                                    // written, because DA9 output also requires No_dto.
                                    if (dt1_CD.Columns[col].ColumnName.ToString().Contains("_DA9"))
                                    {
                                        td_E02 = td_E02 + 1;
                                        InfotablaFacElectronica[0, td_E02] = row[col].ToString();
                                        InfotablaFacElectronica[1, td_E02] = dt1_CD.Columns[col].ColumnName.ToString().Replace("_DA9", "");

                                        string_CD[x] = string_CD[x] + " " + InfotablaFacElectronica[1, td_E02] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, td_E02]) + "\"";
                                    }

                                }
                                x = x + 1;
                            }





                            Int32 ar = 0;
                            x = 0;

                            foreach (DataRow row in dt1_CD.Rows)
                            {

                                // Pre-incremented, so the first line gets Consecutivo="1".
                                // Consecutivo is written ahead of the query-supplied attributes.
                                td_AD6 = td_AD6 + 1;

                                // Concatenating a null fragment yields an empty string in C#, so a
                                // line with no _D01 columns still gives a valid `<D01
                                // Consecutivo="1"/>`.
                                sw_1.WriteLine("  <D01 Consecutivo=" + "\"" + td_AD6.ToString() + "\"" + string_samples_1[ar] + "/>");

                                // The same header-derived DFB element is repeated after every D01.
                                // Each ó is written as the character reference &#243;, which
                                // SecurityElement.Escape leaves unchanged.
                                if (string_DFB != "")
                                {
                                    sw_1.WriteLine("  <DFB" + string_DFB.Replace("ó", "&#243;") + "/>");
                                }

                                // DA6 is written for every line except those whose code is exactly
                                // "00". An empty or missing code was already turned into '01' by
                                // the query, so such lines still get DA6.
                                string Coci = row["COD_FACELEC_DAA6"].ToString();

                                if (Coci != "00")
                                {

                                    sw_1.WriteLine("  <DA6" + QUERER_CO[ar] + "/>");


                                }

                                // DA9 follows DA6 only when a header discount was found. That same
                                // flag chose the query variant that fills string_CD, so the
                                // fragment is present when it is written.
                                if (No_dto == true)
                                {
                                    sw_1.WriteLine("  <DA9" + string_CD[ar] + "/>");
                                }





                                ar = ar + 1;

                            }



                            // The reference section depends on InfotablaDoc[0, 29], the same value
                            // that chose the template, not on InfotablaDoc[0, 0]. EDR is written
                            // even when it has no attributes.
                            if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito" || (InfotablaDoc[0, 29] == "Nota de Devolucion DS"))
                            {
                                sw_1.WriteLine("  <EDR" + string_EDR + "/>");

                                // Environment.NewLine pieces are removed from the copied
                                // identifiers before they are spliced into the reference SQL as
                                // table name and filter values.
                                COPIA_TOTAL = COPIA_TOTAL.Replace(Environment.NewLine, "");
                                COPIA_NUM_INT = COPIA_NUM_INT.Replace(Environment.NewLine, "");
                                COPIA_NUM_TABLA = COPIA_NUM_TABLA.Replace(Environment.NewLine, "");
                                COPIA_FOMULARIO = COPIA_FOMULARIO.Replace(Environment.NewLine, "");



                                if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                                {
                                    // Finds the referenced document in the table named by
                                    // COPIA_NUM_TABLA, joined to FAC_ARCHIVOS. DOC_FORMULARIO maps
                                    // to DRDescripcion: 'FACTURA DE VENTA' gives '01', 'NOTAS
                                    // CREDITO' '91', 'FV EXPORTACION' '02', 'NOTAS DEBITO' '92',
                                    // and either soporte or equivalente form gives 'SO'. ORDER BY
                                    // FC DESC LIMIT 1 keeps only the newest archive row.
                                    Queerconsulta = "\tSelect T1.ClCUFE AS 'ReferenceUUID_EIR',CONCAT(T1.Clserie_fiscal,T1.Clfolio_fiscal) AS 'ReferenceNumber_EIR',\r\nCASE WHEN T0.DOC_FORMULARIO = 'FACTURA DE VENTA' THEN '01'\r\nWHEN T0.DOC_FORMULARIO = 'NOTAS CREDITO' THEN '91'\r\nWHEN T0.DOC_FORMULARIO = 'FV EXPORTACION' THEN '02'\r\nWHEN T0.DOC_FORMULARIO = 'NOTAS DEBITO' THEN '92'\r\nWHEN T0.DOC_FORMULARIO REGEXP 'DOCUMENTO SOPORTE|DOCUMENTO EQUIVALENTE' THEN 'SO'\r\nELSE 'Elemento No Encontrado'\r\nEND AS 'DRDescripcion_EIR' ,\r\n date_format(T0.FC,'%Y-%m-%d') as 'ReferenceDate_EIR'\r\n\r\nfrom " + COPIA_NUM_TABLA + " T0 INNER JOIN FAC_ARCHIVOS T1 ON T0.CONSECUTIVO_INTERNO =T1.CONSECUTIVO_INTERNO where T0.CONSECUTIVO_INTERNO='" + COPIA_NUM_INT + "'AND T0.DOC_FORMULARIO = '" + COPIA_FOMULARIO + "' AND T0.NUMERO_SISTEMAS = T1.NUMERO_SISTEMAS AND T0.DOC_FORMULARIO = T1.DOC_FORMULARIO ORDER BY T1.FC DESC LIMIT 1 ";
                                }
                                if (InfotablaDoc[0, 29] == "Nota de Devolucion DS")
                                {
                                    // The DS variant returns the same reference UUID, number and
                                    // date but no DRDescripcion.
                                    Queerconsulta = "\tSelect T1.ClCUFE AS 'ReferenceUUID_EIR',CONCAT(T1.Clserie_fiscal,T1.Clfolio_fiscal) AS 'ReferenceNumber_EIR',\r\n                                                date_format(T0.FC,'%Y-%m-%d') AS 'ReferenceDate_EIR' from " + COPIA_NUM_TABLA + " T0 INNER JOIN FAC_ARCHIVOS T1 ON T0.CONSECUTIVO_INTERNO =T1.CONSECUTIVO_INTERNO where T0.CONSECUTIVO_INTERNO='" + COPIA_NUM_INT + "'AND T0.DOC_FORMULARIO = '" + COPIA_FOMULARIO + "' AND T0.NUMERO_SISTEMAS = T1.NUMERO_SISTEMAS AND T0.DOC_FORMULARIO = T1.DOC_FORMULARIO ORDER BY T1.FC DESC LIMIT 1 ";
                                }



                                DataTable dt_EIR = new DataTable();
                                dt_EIR = dbConnect.Select(Queerconsulta);

                                // One fragment per result row. Because of LIMIT 1 the array has at
                                // most one entry.
                                string[] samplesEIER = new string[dt_EIR.Rows.Count];

                                x = 0;

                                if (dt_EIR.Rows.Count != 0)
                                {

                                    foreach (DataRow row in dt_EIR.Rows)
                                    {

                                        for (int col = 0; col < dt_EIR.Columns.Count; col++)
                                        {

                                            // Each _EIR column becomes an attribute with the
                                            // suffix removed, for example ReferenceUUID_EIR gives
                                            // ReferenceUUID.
                                            if (dt_EIR.Columns[col].ColumnName.ToString().Contains("_EIR"))
                                            {
                                                td_E02 = td_E02 + 1;
                                                InfotablaFacElectronica[0, td_E02] = row[col].ToString();
                                                InfotablaFacElectronica[1, td_E02] = dt_EIR.Columns[col].ColumnName.ToString().Replace("_EIR", "");

                                                samplesEIER[x] = samplesEIER[x] + " " + InfotablaFacElectronica[1, td_E02] + "=" + "\"" + SecurityElement.Escape(InfotablaFacElectronica[0, td_E02]) + "\"";
                                            }

                                        }
                                        x = x + 1;
                                    }

                                    ar = 0;
                                    td_AD6 = 0;
                                    // Writes one EIR element per result row, which means a single
                                    // element given the LIMIT 1 query.
                                    foreach (DataRow row in dt_EIR.Rows)
                                    {
                                        td_AD6 = td_AD6 + 1;
                                        sw_1.WriteLine("  <EIR" + samplesEIER[ar] + "/>");
                                        ar = ar + 1;
                                    }
                                }

                                else
                                {

                                    // Repeats the enclosing condition, so this fallback runs
                                    // whenever the reference lookup returns no rows.
                                    if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito" || (InfotablaDoc[0, 29] == "Nota de Devolucion DS"))
                                    {
                                        // Builds `<EIR ReferenceNumber="" ReferenceUUID=""
                                        // tipoDocumentoRef=""/>`. The element always appears for
                                        // notes, but this path uses the attribute name
                                        // tipoDocumentoRef where the found path uses
                                        // DRDescripcion.
                                        String samples_2 = "";
                                        td_E02 = td_E02 + 1;
                                        InfotablaFacElectronica[0, td_E02] = "";
                                        InfotablaFacElectronica[1, td_E02] = "ReferenceNumber";

                                        samples_2 = samples_2 + " " + InfotablaFacElectronica[1, td_E02] + "=" + "\"" + InfotablaFacElectronica[0, td_E02] + "\"";

                                        td_E02 = td_E02 + 1;
                                        InfotablaFacElectronica[0, td_E02] = "";
                                        InfotablaFacElectronica[1, td_E02] = "ReferenceUUID";

                                        samples_2 = samples_2 + " " + InfotablaFacElectronica[1, td_E02] + "=" + "\"" + InfotablaFacElectronica[0, td_E02] + "\"";


                                        td_E02 = td_E02 + 1;
                                        InfotablaFacElectronica[0, td_E02] = "";
                                        InfotablaFacElectronica[1, td_E02] = "tipoDocumentoRef";

                                        samples_2 = samples_2 + " " + InfotablaFacElectronica[1, td_E02] + "=" + "\"" + InfotablaFacElectronica[0, td_E02] + "\"";

                                        sw_1.WriteLine("  <EIR" + samples_2 + "/>");

                                    }
                                }
                            }



                            // The root is closed only here, inside the branch where the header
                            // query returned rows.
                            sw_1.WriteLine("</FE>");

                        }
                        else
                        {
                            // With no header rows, every element of the shared table is reset to
                            // null. In the other branch the table keeps the values and names just
                            // written.
                            Array.Clear(InfotablaFacElectronica, 0, InfotablaFacElectronica.Length);
                        }

                        // Close flushes and releases the file. It is reached only when nothing in
                        // the try threw.
                        sw_1.Close();
                    }
                    catch (Exception D)
                    {
                        Console.WriteLine("Exception: " + D.Message);
                        // The user sees the exception text, and the false return tells the caller
                        // the file could not be produced.
                        MessageBox.Show("No se pudo generar el archivo de factura electronica: " + D.Message);
                        return false;
                    }
                    finally
                    {
                        // Runs after both the success path and the catch, only writing a trace
                        // line to the console.
                        Console.WriteLine("Executing finally block.");
                    }

                }
            }
            // Reached after successful generation and also when generation was skipped, so true
            // does not by itself mean a file was written.
            return true;
        }
        
    }//Fin de la clase
}//Fin del Namespace
