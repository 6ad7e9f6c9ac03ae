/*
 * Builds a key=value text file for an electronic invoice or note by running a chain of MySQL
 * queries whose column aliases become the keys. A stored template query supplies the first keys.
 * It is chosen by the document type in InfotablaDoc and by the SFTP protocol, and its AAA_ tokens
 * are filled with the call's identifiers. Fixed queries then append, in order, the global discount
 * block (only for Factura de Venta and Factura de Exportacion), grouped taxes, totals and detail
 * lines, all written through one StreamWriter. The PosFacEle counter indexes both the file order
 * and the form-level InfotablaFacElectronica slots, so the order of the sections fixes the layout
 * of each. Failures after the writer opens are reported in a message box and not rethrown.
 */
using System;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;

namespace Zalnotor.POS.FormPOS
{
    public partial class VentasForm : Form
    {

        /// <summary>
        /// Writes the electronic-invoice text file for the current document as key=value lines in a
        /// fixed order: template fields, global discount, taxes, totals, then one block per detail
        /// line. The same values are mirrored into InfotablaFacElectronica, with values in row 0
        /// and keys in row 1.
        /// </summary>
        private void GenerarArchivoSFTP_FacElec(string aCONSECUTIVO_INTERNO, string aNUMERO_SISTEMAS, string aDOC_FORMULARIO_A, string aTABLA, String aSUFIJO)
        {

            // Each SQL string is filled in a later section. sqlcentro stays empty for document
            // types that skip the global discount block.
            string SQLObtenerQuery = "";
            string sqlcentro = "";
            string sqlimpuestos = "";
            string sqlimpuestosTot = "";
            string sqllineas = "";

            // Set from the parsed DESCUENTO percentage. It decides whether the four global
            // discount keys carry values or are written empty.
            bool CaraosDescuentos = false;
            // These numeric copies of the header columns are parsed only in the global discount
            // section, so they are filled only for Factura de Venta and Factura de Exportacion.
            double BT = 0;
            double Descuento = 0;
            double DP = 0;
            double DescuentoPeso = 0;
            double SubTotal = 0;
            double IVATot = 0;
            double ReteIVATot = 0;


            // Set to true when the document type matches none of the five known names. The rest of
            // the method is then skipped, so no query runs and no file is opened.
            bool EncontroQueryFactura = false;

            // The document type is read from InfotablaDoc[0, 29]. Any type other than these five
            // writes nothing.
            if (InfotablaDoc[0, 29] == "Factura de Venta")
            {
                // Each branch looks up the stored template for its type, limited to the SFTP
                // protocol. The text is a constant, so no argument value enters this lookup.
                SQLObtenerQuery = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Venta' and Protocolo = 'SFTP'  ";

            }
            else if (InfotablaDoc[0, 29] == "Notas Credito")
            {
                SQLObtenerQuery = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Credito' and Protocolo = 'SFTP'  ";
            }
            else if (InfotablaDoc[0, 29] == "Notas Debito")
            {
                SQLObtenerQuery = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Debito' and Protocolo = 'SFTP'  ";
            }
            else if (InfotablaDoc[0, 29] == "Factura de Exportacion")
            {
                SQLObtenerQuery = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Exportacion' and Protocolo = 'SFTP'  ";
            }
            else if (InfotablaDoc[0, 29] == "Factura de Contingencia")
            {
                SQLObtenerQuery = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Contingencia' and Protocolo = 'SFTP'  ";
            }
            else
            {
                EncontroQueryFactura = true;
            }

            if (EncontroQueryFactura == false)
            {
                // Running slot index shared by every section after the template columns. It points
                // at the last filled slot and is incremented before each write.
                int PosFacEle = 0;

                DataTable TablaObtenerQuery = new DataTable();

                // These escaped values are placed inside quoted SQL literals by the template and
                // by every query below. The table name is used as an identifier, and the matching
                // _RET and _DET tables must exist.
                string numeroSistemasSql = MySqlHelper.EscapeString(aNUMERO_SISTEMAS ?? "");
                // A null argument becomes empty text before escaping. The WHERE clauses then
                // compare against an empty value instead of throwing.
                string consecutivoSql = MySqlHelper.EscapeString(aCONSECUTIVO_INTERNO ?? "");
                string formularioSql = MySqlHelper.EscapeString(aDOC_FORMULARIO_A ?? "");
                string sufijoSql = MySqlHelper.EscapeString(aSUFIJO ?? "");

                // Runs the lookup chosen above. The Query column of the matching row holds SQL
                // text containing the AAA_ placeholders.
                TablaObtenerQuery = dbConnect.Select(SQLObtenerQuery);

                // The process only goes on when exactly one template row matches. With none or
                // with duplicates, nothing is written and no file is created.
                if (TablaObtenerQuery.Rows.Count == 1)
                {

                    string M_SELECCION = "";

                    // Runs over the single row that the count check guarantees. The direct cast
                    // needs a text column and throws on a NULL Query value.
                    for (int i = 0; i < TablaObtenerQuery.Rows.Count; i++)
                    {
                        M_SELECCION = (String)TablaObtenerQuery.Rows[i]["Query"];

                    }

                    // Placeholders are replaced by plain text substitution. A template must use
                    // exactly these tokens, and each occurrence is replaced.
                    M_SELECCION = M_SELECCION.Replace("AAA_TABLA", aTABLA);
                    // AAA_TABLA has already been replaced with the raw table name. Each remaining
                    // token is replaced with its escaped value, and aSUFIJO is used only in this
                    // substitution.
                    M_SELECCION = M_SELECCION.Replace("AAA_NUMEROFACTURA", numeroSistemasSql);
                    M_SELECCION = M_SELECCION.Replace("AAA_CONSECUTIVO_INTERNO", consecutivoSql);
                    M_SELECCION = M_SELECCION.Replace("AAA_FORMULARIO", formularioSql);
                    M_SELECCION = M_SELECCION.Replace("AAA_SUFIJO", sufijoSql);



                    // The filled template replaces the lookup text in SQLObtenerQuery, which is
                    // then reused as the statement to execute.
                    SQLObtenerQuery = M_SELECCION;

                    DataTable TablaDatos = new DataTable();

                    // The template query runs before the try block. A failing template statement,
                    // like the cast above, therefore throws to the caller before any file is
                    // opened.
                    TablaDatos = dbConnect.Select(SQLObtenerQuery);



                    // Everything from opening the writer to closing it sits inside this try. A
                    // failure there, including a system number that is not a valid file name, is
                    // shown in a message box and not thrown.
                    try
                    {
                        // The file is named after the system number and overwrites any existing
                        // file of that name in the downloads folder.
                        var archivoCliente = new StreamWriter(datosgenerales.dirDescargas + "\\" + aNUMERO_SISTEMAS + ".txt");

                        // The remaining sections are written only when the template yields at
                        // least one row. Each of them queries the same header record through
                        // NUMERO_SISTEMAS, CONSECUTIVO_INTERNO and DOC_FORMULARIO.
                        if (TablaDatos.Rows.Count != 0)
                        {
                            // Each returned row writes a full block of key lines to the file. The
                            // array slots are indexed by column, so a later row overwrites the
                            // slots of an earlier one while the file keeps both blocks.
                            foreach (DataRow row in TablaDatos.Rows)
                            {
                                // Columns are walked in the order the template selects them, so
                                // the template's column order is the order of the first keys in
                                // the file.
                                for (int i = 0; i < TablaDatos.Columns.Count; i++)
                                {
                                    // Notes take NumDocModificado differently by type. A credit
                                    // note gets it from buscarNumerorelacionado, while a debit
                                    // note uses the value the query returned.
                                    if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                                    {
                                        if (TablaDatos.Columns[i].ColumnName.ToString() == "NumDocModificado")
                                        {
                                            if (InfotablaDoc[0, 29] == "Notas Credito")
                                            {
                                                // For credit notes the template's value is discarded
                                                // and buscarNumerorelacionado's result is stored
                                                // instead.
                                                InfotablaFacElectronica[0, i] = buscarNumerorelacionado();
                                            }
                                            else if (InfotablaDoc[0, 29] == "Notas Debito")
                                            {
                                                // A debit note keeps the template's own
                                                // NumDocModificado value. The key line is then
                                                // written once, after either branch.
                                                InfotablaFacElectronica[0, i] = row[i].ToString();
                                            }

                                            // The key goes in row 1 and the value in row 0 at the
                                            // same index. The file line is composed from the
                                            // array, so file and array hold the same pair.
                                            InfotablaFacElectronica[1, i] = TablaDatos.Columns[i].ColumnName.ToString();
                                            archivoCliente.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);

                                        }
                                        else
                                        {

                                            // Other note columns pass through unchanged. DBNull
                                            // cells become empty text through ToString().
                                            InfotablaFacElectronica[0, i] = row[i].ToString();
                                            InfotablaFacElectronica[1, i] = TablaDatos.Columns[i].ColumnName.ToString();
                                            archivoCliente.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                        }

                                    }
                                    else
                                    {
                                        if (TablaDatos.Columns[i].ColumnName.ToString() == "IDConcepto1" || TablaDatos.Columns[i].ColumnName.ToString() == "NomConcepto1" || TablaDatos.Columns[i].ColumnName.ToString() == "ValorConcepto1")
                                        {
                                            InfotablaFacElectronica[0, i] = row[i].ToString();
                                            // Every '1' in the name is removed, not just the last
                                            // character, so IDConcepto1 is written as IDConcepto.
                                            // This renaming applies only to invoice types, not to
                                            // credit or debit notes.
                                            InfotablaFacElectronica[1, i] = TablaDatos.Columns[i].ColumnName.ToString().Replace("1", "");
                                            archivoCliente.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);

                                        }
                                        else
                                        {
                                            // Every other invoice column keeps its own name as the
                                            // key. Numeric cells are written with ToString(), so
                                            // their decimal format follows the current culture.
                                            InfotablaFacElectronica[0, i] = row[i].ToString();
                                            InfotablaFacElectronica[1, i] = TablaDatos.Columns[i].ColumnName.ToString();
                                            archivoCliente.WriteLine(InfotablaFacElectronica[1, i] + "=" + InfotablaFacElectronica[0, i]);
                                        }
                                    }
                                }
                            }
                            // From here on, slots start after the header columns. The lines
                            // written to the file follow the same order as the slots.
                            PosFacEle = TablaDatos.Columns.Count;

                            // Only Factura de Venta and Factura de Exportacion write the four
                            // global discount keys. Factura de Contingencia and the notes go
                            // straight to taxes, so their later slots start four positions
                            // earlier.
                            if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion")
                            {
                                // Re-reads the header amounts of the same record the template
                                // used, matched on all three identifiers. These values feed the
                                // discount decision and the GlobalImporteDesCar amount.
                                sqlcentro = "Select T0.NUMERO_SISTEMAS,T0.SUBTOTAL,T0.DESCUENTO,T0.DESCUENTO_PERMITIDO,T0.DESCUENTO_VALOR,T0.IMPUESTOS,T0.RETENCIONES,T0.TOTAL from  " + aTABLA + " T0 where  NUMERO_SISTEMAS = '" + numeroSistemasSql + "'  AND  CONSECUTIVO_INTERNO = '" + consecutivoSql + "' AND DOC_FORMULARIO =  '" + formularioSql + "'";

                                DataTable TablaDatosVarios = new DataTable();

                                TablaDatosVarios = dbConnect.Select(sqlcentro);

                                string AANUMERO_SISTEMAS = "";
                                string AASUBTOTAL = "";
                                string AADESCUENTO = "";
                                string AADESCUENTO_PERMITIDO = "";
                                string AADESCUENTO_VALOR = "";
                                string AAIMPUESTOS = "";
                                string AARETENCIONES = "";
                                string AATOTAL = "";


                                // If several header rows match, the last one wins. If none match,
                                // the strings stay empty and the conversions below throw.
                                for (int i = 0; i < TablaDatosVarios.Rows.Count; i++)
                                {
                                    AANUMERO_SISTEMAS = (String)TablaDatosVarios.Rows[i]["NUMERO_SISTEMAS"];
                                    // The direct casts require text columns. A NULL value would
                                    // throw an InvalidCastException.
                                    AASUBTOTAL = (String)TablaDatosVarios.Rows[i]["SUBTOTAL"];
                                    AADESCUENTO = (String)TablaDatosVarios.Rows[i]["DESCUENTO"];
                                    AADESCUENTO_PERMITIDO = (String)TablaDatosVarios.Rows[i]["DESCUENTO_PERMITIDO"];
                                    AADESCUENTO_VALOR = (String)TablaDatosVarios.Rows[i]["DESCUENTO_VALOR"];
                                    AAIMPUESTOS = (String)TablaDatosVarios.Rows[i]["IMPUESTOS"];
                                    AARETENCIONES = (String)TablaDatosVarios.Rows[i]["RETENCIONES"];
                                    AATOTAL = (String)TablaDatosVarios.Rows[i]["TOTAL"];
                                }

                                // Only the two discount fields default to "0" when empty, so a
                                // document without a discount still parses. SUBTOTAL and
                                // DESCUENTO_VALOR have no such default.
                                if (AADESCUENTO == "")
                                {
                                    AADESCUENTO = "0";
                                }

                                if (AADESCUENTO_PERMITIDO == "")
                                {
                                    AADESCUENTO_PERMITIDO = "0";
                                }


                                BT = Convert.ToDouble(AASUBTOTAL);
                                Descuento = Convert.ToDouble(AADESCUENTO);
                                DP = Convert.ToDouble(AADESCUENTO_PERMITIDO);
                                DescuentoPeso = Convert.ToDouble(AADESCUENTO_VALOR);
                                SubTotal = Convert.ToDouble(AAIMPUESTOS);
                                IVATot = Convert.ToDouble(AARETENCIONES);
                                ReteIVATot = Convert.ToDouble(AATOTAL);

                                double DescuentoLin;
                                // The line discount is DESCUENTO_VALOR minus SUBTOTAL. For
                                // example, 1000 - 900 gives 100. It is written as
                                // GlobalImporteDesCar only when a discount percentage exists.
                                DescuentoLin = DescuentoPeso - BT;


                                string DescuentoLin1;
                                // The "N" format gives two decimals with invariant group separators.
                                // Removing commas turns 1,234.5 into "1234.50".
                                DescuentoLin1 = DescuentoLin.ToString("N", System.Globalization.CultureInfo.InvariantCulture);
                                DescuentoLin1 = DescuentoLin1.Replace(",", "");

                                // A positive discount percentage switches on the global discount
                                // keys. Otherwise the same four keys are written with empty values
                                // so the layout stays fixed.
                                if (Descuento > 0)
                                {
                                    // Zero and negative percentages both take the else branch, so
                                    // only a positive DESCUENTO marks the document as discounted.
                                    CaraosDescuentos = true;
                                }
                                else
                                {
                                    CaraosDescuentos = false;
                                }

                                if (CaraosDescuentos == true)
                                {
                                    // With 12 template columns, PosFacEle starts at 12. These four
                                    // keys land in slots 13 to 16, and slot 12 receives nothing.
                                    PosFacEle = PosFacEle + 1;
                                    // Here "false" marks the entry as a discount rather than a
                                    // charge. The percentage fills both the code and the
                                    // description.
                                    InfotablaFacElectronica[0, PosFacEle] = "false";
                                    InfotablaFacElectronica[1, PosFacEle] = "GlobalDesCar";
                                    archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                    PosFacEle = PosFacEle + 1;
                                    InfotablaFacElectronica[0, PosFacEle] = AADESCUENTO;
                                    InfotablaFacElectronica[1, PosFacEle] = "GlobalCodDesCar";
                                    archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                    PosFacEle = PosFacEle + 1;
                                    InfotablaFacElectronica[0, PosFacEle] = AADESCUENTO;
                                    InfotablaFacElectronica[1, PosFacEle] = "GlobalDescripDesCar";
                                    archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                    PosFacEle = PosFacEle + 1;
                                    // The amount is the invariant, comma-free text built above, so
                                    // it carries a dot decimal whatever the machine culture.
                                    InfotablaFacElectronica[0, PosFacEle] = DescuentoLin1;
                                    InfotablaFacElectronica[1, PosFacEle] = "GlobalImporteDesCar";
                                    archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                }
                                else
                                {
                                    PosFacEle = PosFacEle + 1;
                                    InfotablaFacElectronica[0, PosFacEle] = "";
                                    InfotablaFacElectronica[1, PosFacEle] = "GlobalDesCar";
                                    archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                    PosFacEle = PosFacEle + 1;
                                    InfotablaFacElectronica[0, PosFacEle] = "";
                                    InfotablaFacElectronica[1, PosFacEle] = "GlobalCodDesCar";
                                    archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                    PosFacEle = PosFacEle + 1;
                                    InfotablaFacElectronica[0, PosFacEle] = "";
                                    InfotablaFacElectronica[1, PosFacEle] = "GlobalDescripDesCar";
                                    archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                    PosFacEle = PosFacEle + 1;
                                    InfotablaFacElectronica[0, PosFacEle] = "";
                                    InfotablaFacElectronica[1, PosFacEle] = "GlobalImporteDesCar";
                                    archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                }

                            }


                            // Taxes are grouped per COD_RIG, so each tax code writes one block of
                            // five keys. Auto-Retenciones rows and zero values are excluded.
                            // Commas are stripped before casting because the columns hold
                            // formatted text.
                            sqlimpuestos = "Select \r\n                            \r\n                          CAST(sum(REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalImpuesto',\r\n                          if(T1.CASILLA = 'Impuestos','false','true') AS 'EsRetenido',\r\n                          CAST(sum(REPLACE(ifnull(T1.VALOR,0),',',''))/(REPLACE(ifnull(T1.TASA,0),',','')/REPLACE(ifnull(T1.PORCENTAJE_BASE,0),',','')) AS DECIMAL(40,2)) AS 'BaseImpuesto',\r\n                          REPLACE(ifnull(T1.TASA,0),',','') AS 'TarifaImpuesto',\r\n                          substring(T2.COD_FACELEC,1,2) AS 'CodImpuesto'\r\n\r\n                          from " + aTABLA + " T0 \r\n                          inner join " + aTABLA + "_RET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                          inner JOIN RIG T2 ON  T2.CODIGO_RETENCION = T1.COD_RIG\r\n                          where   T0.NUMERO_SISTEMAS = '" + numeroSistemasSql + "'  AND  T0.CONSECUTIVO_INTERNO = '" + consecutivoSql + "' AND T0.DOC_FORMULARIO =  '" + formularioSql + "'  AND not T1.CASILLA = 'Auto-Retenciones' and (CAST((REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2))) > 0  GROUP BY T1.COD_RIG ";

                            // BaseImpuesto works back to the taxable base as the summed value
                            // divided by TASA over PORCENTAJE_BASE. For example, 190 at TASA 19
                            // and PORCENTAJE_BASE 100 gives 190 / 0.19 = 1000. EsRetenido is false
                            // only for rows in the Impuestos box, and CodImpuesto is the first two
                            // characters of the RIG row's COD_FACELEC.
                            DataTable TablaObtenerImpuestos = new DataTable();


                            // The column aliases of this query become the file keys. Renaming an
                            // alias changes the output format and must stay in line with the five
                            // keys of the fallback block below.
                            TablaObtenerImpuestos = dbConnect.Select(sqlimpuestos);

                            // PosFacEle jumps ahead by the column count before each cell also
                            // increments it. The slot index therefore keeps growing across
                            // sections, and InfotablaFacElectronica must be large enough for all
                            // header, discount, tax, total and line cells together.
                            PosFacEle = TablaObtenerImpuestos.Columns.Count + PosFacEle;

                            // With 10 template columns and the discount block, PosFacEle is 14
                            // here. The jump adds 5 to make 19, and the first tax key lands in
                            // slot 20. Without the discount block it is 10, then 15, and the first
                            // key lands in slot 16.
                            if (TablaObtenerImpuestos.Rows.Count > 0)
                            {
                                foreach (DataRow row in TablaObtenerImpuestos.Rows)
                                {
                                    // Each grouped tax row writes its five columns in order, so
                                    // two tax codes give ten lines in ten consecutive slots.
                                    for (int i = 0; i < TablaObtenerImpuestos.Columns.Count; i++)
                                    {
                                        PosFacEle = PosFacEle + 1;
                                        InfotablaFacElectronica[0, PosFacEle] = row[i].ToString();
                                        // The key is the alias text from the query, such as
                                        // TotalImpuesto or CodImpuesto, paired with the value at
                                        // the same slot.
                                        InfotablaFacElectronica[1, PosFacEle] = TablaObtenerImpuestos.Columns[i].ColumnName.ToString();
                                        archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);
                                    }
                                }

                            }
                            else
                            {
                                // When there are no tax rows, one zero-rate block is still written
                                // so the file always carries the tax keys. The base comes from the
                                // on-screen subtotal with its commas removed.
                                PosFacEle = PosFacEle + 1;
                                // The fallback keys repeat the tax query's aliases in the same
                                // order, so a document without taxes produces the same key
                                // sequence as one with a single tax code.
                                InfotablaFacElectronica[0, PosFacEle] = "0";
                                InfotablaFacElectronica[1, PosFacEle] = "TotalImpuesto";
                                archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                PosFacEle = PosFacEle + 1;
                                InfotablaFacElectronica[0, PosFacEle] = "false";
                                InfotablaFacElectronica[1, PosFacEle] = "EsRetenido";
                                archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                PosFacEle = PosFacEle + 1;
                                // This reads the form's subtotal text box, so the value depends on
                                // what the screen shows when the method runs, and the call needs
                                // the UI thread.
                                InfotablaFacElectronica[0, PosFacEle] = txSubtotal.Text.Replace(",", "");
                                InfotablaFacElectronica[1, PosFacEle] = "BaseImpuesto";
                                archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                PosFacEle = PosFacEle + 1;
                                InfotablaFacElectronica[0, PosFacEle] = "0";
                                InfotablaFacElectronica[1, PosFacEle] = "TarifaImpuesto";
                                archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);

                                PosFacEle = PosFacEle + 1;
                                InfotablaFacElectronica[0, PosFacEle] = "01";
                                InfotablaFacElectronica[1, PosFacEle] = "CodImpuesto";
                                archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);
                            }


                            DataTable TablaObtenerImpuestosTo = new DataTable();

                            // Only the three invoice types and the two note types have a totals
                            // query here.
                            if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion" || InfotablaDoc[0, 29] == "Factura de Contingencia")
                            {

                                // TotalDescuentos is DESCUENTO_VALOR minus SUBTOTAL, the same
                                // difference as the global discount amount. For example, 1000 -
                                // 900 gives 100. TotalCargos is always '0' here.
                                sqlimpuestosTot = "\tSelect \r\n                                            CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBrutoFact',\r\n                                            CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBaseImpFact',\r\n                                          \r\n                                            ( CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2))   ) AS 'TotalDescuentos',\r\n                                            '0' AS 'TotalCargos',\r\n                                            CAST((REPLACE(ifnull(T0.TOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalFact'\r\n                                            from " + aTABLA + " T0 \r\n                                            where   T0.NUMERO_SISTEMAS = '" + numeroSistemasSql + "'  AND  T0.CONSECUTIVO_INTERNO = '" + consecutivoSql + "' AND T0.DOC_FORMULARIO =  '" + formularioSql + "'  ";
                            }
                            else if (InfotablaDoc[0, 29] == "Notas Credito")
                            {

                                // Credit notes write their total under TotalNC, and debit notes
                                // write it under TotalND, in place of TotalFact.
                                sqlimpuestosTot = "\tSelect \r\n                                            CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBrutoFact',\r\n                                            CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBaseImpFact',\r\n                                            CAST((REPLACE(ifnull(T0.TOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalNC'\r\n                                            from " + aTABLA + " T0 \r\n                                            where   T0.NUMERO_SISTEMAS = '" + numeroSistemasSql + "'  AND  T0.CONSECUTIVO_INTERNO = '" + consecutivoSql + "' AND T0.DOC_FORMULARIO =  '" + formularioSql + "'  ";

                            }
                            else if (InfotablaDoc[0, 29] == "Notas Debito")
                            {

                                // Notes write three total keys, TotalBrutoFact, TotalBaseImpFact
                                // and the note total, where invoices write five. The totals block
                                // is therefore shorter for notes.
                                sqlimpuestosTot = "\tSelect \r\n                                            CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBrutoFact',\r\n                                            CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBaseImpFact',\r\n                                            CAST((REPLACE(ifnull(T0.TOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalND'\r\n                                            from " + aTABLA + " T0 \r\n                                            where   T0.NUMERO_SISTEMAS = '" + numeroSistemasSql + "'  AND  T0.CONSECUTIVO_INTERNO = '" + consecutivoSql + "' AND T0.DOC_FORMULARIO =  '" + formularioSql + "'  ";
                            }



                            // Each of the five recognised types sets this query text above, and
                            // unknown types never reach this point.
                            TablaObtenerImpuestosTo = dbConnect.Select(sqlimpuestosTot);

                            // Jumps past as many slots as the totals query has columns, then each
                            // cell advances one slot, as in the tax section.
                            PosFacEle = TablaObtenerImpuestosTo.Columns.Count + PosFacEle;

                            // With one matching header record the loop writes once. TotalBrutoFact
                            // carries DESCUENTO_VALOR and TotalBaseImpFact carries SUBTOTAL, both
                            // with commas removed and cast to two decimals.
                            foreach (DataRow row in TablaObtenerImpuestosTo.Rows)
                            {
                                for (int i = 0; i < TablaObtenerImpuestosTo.Columns.Count; i++)
                                {
                                    PosFacEle = PosFacEle + 1;
                                    InfotablaFacElectronica[0, PosFacEle] = row[i].ToString();
                                    InfotablaFacElectronica[1, PosFacEle] = TablaObtenerImpuestosTo.Columns[i].ColumnName.ToString();
                                    archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);
                                }
                            }



                            DataTable TablaObtenerLineas = new DataTable();

                            // Both line queries join the _DET table on CONSECUTIVO_INTERNO and
                            // take the discount percentage from the header, so the same DESCUENTO
                            // applies to every line.
                            if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion" || InfotablaDoc[0, 29] == "Factura de Contingencia")
                            {

                                // ImporteDesCar is TOTAL_SIR * DESCUENTO / 100, and
                                // BaseImponibleLin is TOTAL_SIR minus that amount. For example,
                                // 500 at 10% gives a discount of 50 and a base of 450. ImpuestoLin
                                // is TOTAL_CIR minus TOTAL_SIR.
                                sqllineas = "\t\tSelect \r\n                                '' AS 'NumLin',\r\n\t\t\t\t\t            '' AS 'NotasLin',\r\n\t\t\t\t\t            '' AS 'UMedida',\r\n\t\t\t\t\t            CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'NumUnidades',\r\n                                CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'ValorTotalLin',\r\n\t\t\t\t\t            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,'false','') AS 'DesOCargo',\r\n\t\t\t\t\t            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,T0.DESCUENTO,'') AS 'CodDesCar',\r\n\t\t\t\t\t            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,T0.DESCUENTO,'') AS 'DescripDesCar',\r\n                                IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0, (CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ) ,'')   AS 'ImporteDesCar',\r\n\t\t\t\t\t            ( CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'ImpuestoLin',\r\n\t\t\t\t\t            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) ))   AS 'BaseImponibleLin',\r\n\t\t\t\t\t            IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'19',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1))  AS 'TarifaImpuestoLin',\r\n                                IF(IFNULL((Select substring(AA.COD_FACELEC,1,2) from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'01',(Select substring(AA.COD_FACELEC,1,2)  from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)) AS 'CodImpLin',\r\n\t\t\t\t\t            T1.DESCRIPCION AS 'Descripcion',\r\n\t\t\t\t\t            T1.CODIGO AS 'CodProducto',\r\n\t\t\t\t\t            '' AS 'CodEANProduct',\r\n                                '' AS 'NumLote',\r\n\t\t\t\t\t            '' AS 'FechVencimiento',\r\n\t\t\t\t\t            CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'ValorUnidad'\r\n                    \r\n                               from " + aTABLA + " T0 \r\n                               inner join " + aTABLA + "_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                            where   T0.NUMERO_SISTEMAS = '" + numeroSistemasSql + "'  AND  T0.CONSECUTIVO_INTERNO = '" + consecutivoSql + "' AND T0.DOC_FORMULARIO =  '" + formularioSql + "' ";
                            }
                            else if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                            {

                                // Note lines carry CentroCoste instead of the discount keys, and
                                // they have no lot or expiry fields.
                                sqllineas = "\t\tSelect \r\n                                '' AS 'NumLin',\r\n\t\t\t\t\t            '' AS 'NotasLin',\r\n\t\t\t\t\t            '' AS 'UMedida',\r\n\t\t\t\t\t            CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'NumUnidades',\r\n                                CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'ValorTotalLin',\r\n\t\t\t\t\t            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,'false','') AS 'CentroCoste',\r\n\t\t\t\t\t            ( CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'ImpuestoLin',\r\n\t\t\t\t\t            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) ))   AS 'BaseImponibleLin',\r\n\t\t\t\t\t            IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'19',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1))  AS 'TarifaImpuestoLin',\r\n                                IF(IFNULL((Select substring(AA.COD_FACELEC,1,2) from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'01',(Select substring(AA.COD_FACELEC,1,2)  from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)) AS 'CodImpLin',\r\n\t\t\t\t\t            T1.DESCRIPCION AS 'Descripcion',\r\n\t\t\t\t\t            T1.CODIGO AS 'CodProducto',\r\n\t\t\t\t\t            '' AS 'CodEANProduct',\r\n\t\t\t\t\t            CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'ValorUnidad'\r\n                    \r\n                               from " + aTABLA + " T0 \r\n                               inner join " + aTABLA + "_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO\r\n                            where   T0.NUMERO_SISTEMAS = '" + numeroSistemasSql + "'  AND  T0.CONSECUTIVO_INTERNO = '" + consecutivoSql + "' AND T0.DOC_FORMULARIO =  '" + formularioSql + "' ";
                            }



                            // TarifaImpuestoLin and CodImpLin come from the RIG row that matches
                            // the line's IMPUESTOS code. When no row or a NULL value is found,
                            // they fall back to '19' and '01'. ImpuestoLin example: TOTAL_CIR 595
                            // minus TOTAL_SIR 500 gives 95.
                            TablaObtenerLineas = dbConnect.Select(sqllineas);

                            // Same jump as in the earlier sections. The line block starts after
                            // the totals slots and grows by one slot for each cell of every detail
                            // row.
                            PosFacEle = TablaObtenerLineas.Columns.Count + PosFacEle;

                            // A 1-based detail line counter, raised once per row before that row's
                            // columns are written.
                            int i2 = 0;
                            foreach (DataRow row in TablaObtenerLineas.Rows)
                            {
                                i2 = i2 + 1;
                                // Each detail row writes every column as one key, so the same keys
                                // repeat for each line. A reader tells lines apart by the NumLin
                                // key, which opens each block.
                                for (int i = 0; i < TablaObtenerLineas.Columns.Count; i++)
                                {
                                    PosFacEle = PosFacEle + 1;

                                    if (TablaObtenerLineas.Columns[i].ColumnName.ToString() != "NumLin")
                                    {
                                        // Every column except NumLin takes the query value. DBNull
                                        // cells, such as a missing DESCRIPCION, become empty text.
                                        InfotablaFacElectronica[0, PosFacEle] = row[i].ToString();
                                    }
                                    else
                                    {
                                        // The query returns NumLin as an empty string, so each
                                        // line gets a 1-based counter instead. The first detail
                                        // row is written as NumLin=1, the second as NumLin=2.
                                        InfotablaFacElectronica[0, PosFacEle] = i2 + "";
                                    }

                                    InfotablaFacElectronica[1, PosFacEle] = TablaObtenerLineas.Columns[i].ColumnName.ToString();
                                    archivoCliente.WriteLine(InfotablaFacElectronica[1, PosFacEle] + "=" + InfotablaFacElectronica[0, PosFacEle]);
                                }
                            }
                        }


                        else
                        {
                            // With no header data, the slot array is emptied, but the file already
                            // created by the writer is left empty.
                            Array.Clear(InfotablaFacElectronica, 0, InfotablaFacElectronica.Length);

                        }

                        // Close flushes the buffered lines and releases the file. The lines are
                        // complete on disk only after this call.
                        archivoCliente.Close();


                    }
                    catch (Exception e)
                    {
                        // Errors from opening the file, parsing header amounts or running the
                        // section queries land here. The method reports them and returns normally,
                        // so callers get no signal that the file is incomplete or missing.
                        Console.WriteLine("Exception: " + e.Message);
                        MessageBox.Show("No se pudo generar el archivo de factura electronica: " + e.Message);
                    }
                    finally
                    {
                        // Runs after both the normal and the failing path, and only writes to the
                        // console.
                        Console.WriteLine("Executing finally block.");
                    }
                }

            }
        }
    }
}
