/*
 * Builds a text file of Name=Value lines describing one sales invoice, credit note, debit note,
 * export invoice or contingency invoice, using the templates stored for the SFTP protocol. The
 * document type read from InfotablaDoc[0, 29] picks a stored template query in FAC_ELECTRONICA.
 * That template's placeholders are filled and its result becomes the header lines. Further blocks
 * follow in fixed order: a global discount block (sales and export invoices only), a tax and
 * retention block, a totals block and one block per detail line. Each value written is also kept
 * in InfotablaFacElectronica, with the value in row 0 and the field name in row 1, at an index
 * driven by a running counter shared by all blocks.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Writes the file named after aNUMERO_SISTEMAS into datosgenerales.dirDescargas. aTABLA
        /// names the header table, and with the suffixes _RET and _DET it also names the retention
        /// and detail tables. Returns false only when an exception inside the writing block is
        /// caught and shown to the user. An unknown document type, or a template count other than
        /// one, skips the file and still returns true.
        /// </summary>
        private bool GenerarArchivoSFTP_FacElec(
           string aCONSECUTIVO_INTERNO,
           string aNUMERO_SISTEMAS,
          string aDOC_FORMULARIO_A,
           string aTABLA,
           string aSUFIJO)
        {
            // Holds the template fetched from FAC_ELECTRONICA; it is later reused to hold the
            // retention query text.
            string consulta_maestro_ifel = "";
            // Reused for the header totals query and then for the detail query of sales and export
            // invoices.
            string sql_getpex = "";
            string Buscar_formato = "";
            // Set when the header DESCUENTO is above zero; it chooses between filled and empty
            // global discount fields.
            bool varDescuebtoGlobal = false;
            // The varDB* doubles receive the parsed header amounts, but only subtotal, discount
            // and discount value feed the output.
            double varDBsubtotal = 0;
            double varDBdescuento = 0;
            double varDBdescuento_permitido = 0;
            double varDBdescuento_valor = 0;
            double varDBimpuestos = 0;
            double varDBretenciones = 0;
            double varDBtotal = 0;
            // Set when the document type matches none of the known strings, which skips all work.
            bool Descartar = false;
            // These EscaparSql results, not the raw parameters, are spliced into every SQL string
            // below. aTABLA does not pass through EscaparSql, and aNUMERO_SISTEMAS is still used
            // unchanged for the file name.
            string sqlConsecutivo = EscaparSql(aCONSECUTIVO_INTERNO);
            string sqlNumero = EscaparSql(aNUMERO_SISTEMAS);
            string sqlFormulario = EscaparSql(aDOC_FORMULARIO_A);
            string sqlSufijo = EscaparSql(aSUFIJO);
            // The comparison is exact and case-sensitive, so any other spelling of the type falls
            // through to Descartar. Each branch differs only in the Documento value used to pick
            // the template row.
            if (InfotablaDoc[0, 29] == "Factura de Venta")
            {
                Buscar_formato = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Venta' and Protocolo = 'SFTP'  ";
            }
            else if (InfotablaDoc[0, 29] == "Notas Credito")
            {
                Buscar_formato = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Credito' and Protocolo = 'SFTP'  ";
            }
            else if (InfotablaDoc[0, 29] == "Notas Debito")
            {
                Buscar_formato = "Select Query from FAC_ELECTRONICA where Documento = 'Notas Debito' and Protocolo = 'SFTP'  ";
            }
            else if (InfotablaDoc[0, 29] == "Factura de Exportacion")
            {
                Buscar_formato = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Exportacion' and Protocolo = 'SFTP'  ";
            }

            else if (InfotablaDoc[0, 29] == "Factura de Contingencia")
            {
                Buscar_formato = "Select Query from FAC_ELECTRONICA where Documento = 'Factura de Contingencia' and Protocolo = 'SFTP'  ";
            }

            else { Descartar = true; }

            // Only the five known document types reach the database.
            if (Descartar == false)
            {
                int varContador = 0;
                DataTable dtMSSQLMAE = new DataTable();
                dtMSSQLMAE = dbConnect.Select(Buscar_formato);
                // Exactly one template row is required. With zero rows or with duplicates for the
                // same Documento and Protocolo pair, nothing is written and the method still
                // returns true.
                if (dtMSSQLMAE.Rows.Count == 1)
                {
                    // Given the check above, this loop runs once. The (string) cast needs Query to
                    // hold text.
                    for (int i = 0; i < dtMSSQLMAE.Rows.Count; i++)
                    {
                        consulta_maestro_ifel = (string)dtMSSQLMAE.Rows[i]["Query"];
                    }

                    // Placeholders are replaced as plain substrings. For example, a template
                    // containing NUMERO_SISTEMAS = 'AAA_NUMEROFACTURA' ends up with the escaped
                    // document number in that spot. A placeholder spelled any other way stays in
                    // the SQL unchanged.
                    consulta_maestro_ifel = consulta_maestro_ifel.Replace("AAA_TABLA", aTABLA).Replace("AAA_NUMEROFACTURA", sqlNumero).Replace("AAA_CONSECUTIVO_INTERNO", sqlConsecutivo).Replace("AAA_FORMULARIO", sqlFormulario).Replace("AAA_SUFIJO", sqlSufijo);
                    DataTable dtMSSQL = new DataTable();
                    // The column names of this result become the header field names in the file,
                    // in column order.
                    dtMSSQL = dbConnect.Select(consulta_maestro_ifel);

                    try
                    {
                        // StreamWriter with only a path creates the file or overwrites an existing
                        // one with the same name. The file is created before the header result is
                        // checked, so an empty header result still leaves an empty file.
                        StreamWriter outputFile = new StreamWriter(this.datosgenerales.dirDescargas + @"\" + aNUMERO_SISTEMAS + ".txt");
                        // When the header query returns no rows, the shared array is cleared and
                        // only the empty file remains.
                        if (dtMSSQL.Rows.Count != 0)
                        {
                            // The column index doubles as the slot in InfotablaFacElectronica. If
                            // several header rows come back, every row is written to the file, but
                            // later rows overwrite the same slots.
                            foreach (DataRow r in dtMSSQL.Rows)
                            {

                                for (int col = 0; col < dtMSSQL.Columns.Count; col++)
                                {
                                    // Notes need special handling only for the NumDocModificado
                                    // column, which names the document being modified.
                                    if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                                    {
                                        if (dtMSSQL.Columns[col].ColumnName.ToString() == "NumDocModificado")
                                        {
                                            if (InfotablaDoc[0, 29] == "Notas Credito")
                                            {
                                                // For credit notes, the value returned by
                                                // buscarNumerorelacionado replaces whatever the
                                                // template query produced for NumDocModificado.
                                                InfotablaFacElectronica[0, col] = this.buscarNumerorelacionado();
                                            }
                                            else if (InfotablaDoc[0, 29] == "Notas Debito")
                                            {
                                                // Debit notes keep the value the template query
                                                // produced.
                                                InfotablaFacElectronica[0, col] = r[col].ToString();
                                            }
                                            InfotablaFacElectronica[1, col] = dtMSSQL.Columns[col].ColumnName.ToString();
                                            outputFile.WriteLine(InfotablaFacElectronica[1, col] + "=" + InfotablaFacElectronica[0, col]);
                                        }
                                        else
                                        {
                                            InfotablaFacElectronica[0, col] = r[col].ToString();
                                            InfotablaFacElectronica[1, col] = dtMSSQL.Columns[col].ColumnName.ToString();
                                            outputFile.WriteLine(InfotablaFacElectronica[1, col] + "=" + InfotablaFacElectronica[0, col]);
                                        }
                                    }
                                    else
                                    {
                                        //Dejamos concepto sin numeracion
                                        if (dtMSSQL.Columns[col].ColumnName.ToString() == "IDConcepto1" || dtMSSQL.Columns[col].ColumnName.ToString() == "NomConcepto1" || dtMSSQL.Columns[col].ColumnName.ToString() == "ValorConcepto1")
                                        {
                                            InfotablaFacElectronica[0, col] = r[col].ToString();
                                            // Replace("1", "") removes every '1' in the name, so
                                            // IDConcepto1 becomes IDConcepto and ValorConcepto1
                                            // becomes ValorConcepto. Only these three names are
                                            // checked, so other numbered columns keep their
                                            // digits.
                                            InfotablaFacElectronica[1, col] = dtMSSQL.Columns[col].ColumnName.ToString().Replace("1", "");
                                            outputFile.WriteLine(InfotablaFacElectronica[1, col] + "=" + InfotablaFacElectronica[0, col]);
                                        }
                                        else
                                        {
                                            InfotablaFacElectronica[0, col] = r[col].ToString();
                                            InfotablaFacElectronica[1, col] = dtMSSQL.Columns[col].ColumnName.ToString();
                                            outputFile.WriteLine(InfotablaFacElectronica[1, col] + "=" + InfotablaFacElectronica[0, col]);
                                        }
                                    }
                                }
                            }
                            // Later blocks count on from the number of header columns. For
                            // example, with 40 header columns, slots 0 to 39 are used and the
                            // first global discount field goes to slot 41, because each block
                            // increments the counter before writing.
                            varContador = dtMSSQL.Columns.Count;

                            // The global discount block exists only for sales and export invoices;
                            // notes go straight to the retention block.
                            if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion")
                            {
                                //* PRIMERO BUSCAMOS LOS DATOS DE LA CABECERA DE LA FACTURA PARA TENER LOS DATOS DE TOTALES *//
                                //* COMPRA Y RESTA LOS DATOS CON EL FIN DE CREAR IMPUESTO GLOBAL
                                sql_getpex = $"Select T0.NUMERO_SISTEMAS,T0.SUBTOTAL,T0.DESCUENTO,T0.DESCUENTO_PERMITIDO,T0.DESCUENTO_VALOR,T0.IMPUESTOS,T0.RETENCIONES,T0.TOTAL from  {aTABLA} T0 where  NUMERO_SISTEMAS = '{sqlNumero}'  AND  CONSECUTIVO_INTERNO = '{sqlConsecutivo}' AND DOC_FORMULARIO =  '{sqlFormulario}'";

                                DataTable dtlineasreten = new DataTable();
                                dtlineasreten = dbConnect.Select(sql_getpex);
                                string varNUMERO_SISTEMAS_RW = "";
                                string varSUBTOTAL = "";
                                string varDESCUENTO = "";
                                string varDESCUENTO_PERMITIDO = "";
                                string varDESCUENTO_VALOR = "";
                                string varIMPUESTOS = "";
                                string varRETENCIONES = "";
                                string varTOTAL = "";
                                // If several rows match, the last one wins. If none match, every
                                // string stays empty.
                                for (int i = 0; i < dtlineasreten.Rows.Count; i++)
                                {
                                    varNUMERO_SISTEMAS_RW = dtlineasreten.Rows[i]["NUMERO_SISTEMAS"].ToString();
                                    varSUBTOTAL = dtlineasreten.Rows[i]["SUBTOTAL"].ToString();
                                    varDESCUENTO = dtlineasreten.Rows[i]["DESCUENTO"].ToString();
                                    varDESCUENTO_PERMITIDO = dtlineasreten.Rows[i]["DESCUENTO_PERMITIDO"].ToString();
                                    varDESCUENTO_VALOR = dtlineasreten.Rows[i]["DESCUENTO_VALOR"].ToString();
                                    varIMPUESTOS = dtlineasreten.Rows[i]["IMPUESTOS"].ToString();
                                    varRETENCIONES = dtlineasreten.Rows[i]["RETENCIONES"].ToString();
                                    varTOTAL = dtlineasreten.Rows[i]["TOTAL"].ToString();
                                }
                                if (varDESCUENTO == "") { varDESCUENTO = "0"; }
                                if (varDESCUENTO_PERMITIDO == "") { varDESCUENTO_PERMITIDO = "0"; }
                                if (varDESCUENTO_VALOR == "") { varDESCUENTO_VALOR = "0"; }
                                if (varTOTAL == "") { varTOTAL = "0"; }
                                varDBsubtotal = Convert.ToDouble(varSUBTOTAL);
                                varDBdescuento = Convert.ToDouble(varDESCUENTO);
                                varDBdescuento_permitido = Convert.ToDouble(varDESCUENTO_PERMITIDO);
                                varDBdescuento_valor = Convert.ToDouble(varDESCUENTO_VALOR);
                                varDBimpuestos = Convert.ToDouble(varIMPUESTOS);
                                varDBretenciones = Convert.ToDouble(varRETENCIONES);
                                varDBtotal = Convert.ToDouble(varTOTAL);
                                // The discount amount is DESCUENTO_VALOR minus SUBTOTAL, the same
                                // difference the totals query later writes as TotalDescuentos.
                                // Example: 1000 minus 900 gives 100, written as "100.00".
                                var impvalue = varDBdescuento_valor - varDBsubtotal;
                                // The "N" format with the invariant culture gives two decimals and
                                // comma group separators. For example, 1234.5 becomes "1,234.50",
                                // and removing the commas leaves "1234.50".
                                var impvaluestring = impvalue.ToString("N", CultureInfo.InvariantCulture);
                                impvaluestring = impvaluestring.Replace(",", "");
                                // DESCUENTO is treated as a rate, not an amount: the detail query
                                // divides it by 100. Any positive rate turns on the global
                                // discount fields.
                                if (varDBdescuento > 0)
                                {
                                    varDescuebtoGlobal = true;
                                }
                                else
                                {
                                    varDescuebtoGlobal = false;
                                }
                                // Both branches write the same four keys in the same order, so the
                                // file layout does not depend on whether a discount exists.
                                if (varDescuebtoGlobal == true)
                                {
                                    varContador++;
                                    // "false" is the value of GlobalDesCar. The code and
                                    // description fields that follow both carry the DESCUENTO text
                                    // itself, and the amount field carries the formatted
                                    // difference.
                                    InfotablaFacElectronica[0, varContador] = "false";
                                    InfotablaFacElectronica[1, varContador] = "GlobalDesCar";
                                    outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                    varContador++;
                                    InfotablaFacElectronica[0, varContador] = varDESCUENTO;
                                    InfotablaFacElectronica[1, varContador] = "GlobalCodDesCar";
                                    outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                    varContador++;
                                    InfotablaFacElectronica[0, varContador] = varDESCUENTO;
                                    InfotablaFacElectronica[1, varContador] = "GlobalDescripDesCar";
                                    outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                    varContador++;
                                    InfotablaFacElectronica[0, varContador] = impvaluestring;
                                    InfotablaFacElectronica[1, varContador] = "GlobalImporteDesCar";
                                    outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);

                                }
                                else
                                {/// de lo contrario siempre enviamos los valores vacíos
                                    // Without a discount, the same four keys are written with
                                    // empty values.
                                    varContador++;
                                    InfotablaFacElectronica[0, varContador] = "";
                                    InfotablaFacElectronica[1, varContador] = "GlobalDesCar";
                                    outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                    varContador++;
                                    InfotablaFacElectronica[0, varContador] = "";
                                    InfotablaFacElectronica[1, varContador] = "GlobalCodDesCar";
                                    outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                    varContador++;
                                    InfotablaFacElectronica[0, varContador] = "";
                                    InfotablaFacElectronica[1, varContador] = "GlobalDescripDesCar";
                                    outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                    varContador++;
                                    InfotablaFacElectronica[0, varContador] = "";
                                    InfotablaFacElectronica[1, varContador] = "GlobalImporteDesCar";
                                    outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                }
                            }
                            //* PARA LAS RETENCIONES DEBEMOS DE APLICAR ESTE PEDAZO DE CODIGO *//
                            consulta_maestro_ifel = $@"Select 
                            
                          CAST(sum(REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalImpuesto',
                          if(T1.CASILLA = 'Impuestos','false','true') AS 'EsRetenido',
                          CAST(sum(REPLACE(ifnull(T1.VALOR,0),',',''))/(REPLACE(ifnull(T1.TASA,0),',','')/REPLACE(ifnull(T1.PORCENTAJE_BASE,0),',','')) AS DECIMAL(40,2)) AS 'BaseImpuesto',
                          REPLACE(ifnull(T1.TASA,0),',','') AS 'TarifaImpuesto',
                          substring(T2.COD_FACELEC,1,2) AS 'CodImpuesto'

                          from {aTABLA} T0 
                          inner join {aTABLA}_RET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
                          inner JOIN RIG T2 ON  T2.CODIGO_RETENCION = T1.COD_RIG
                          where   T0.NUMERO_SISTEMAS = '{sqlNumero}'  AND  T0.CONSECUTIVO_INTERNO = '{sqlConsecutivo}' AND T0.DOC_FORMULARIO =  '{sqlFormulario}'  AND not T1.CASILLA = 'Auto-Retenciones' and (CAST((REPLACE(ifnull(T1.VALOR,0),',',''))  AS DECIMAL(40,2))) > 0  GROUP BY T1.COD_RIG ";
                            // The retention query groups the _RET rows by COD_RIG joined to RIG.
                            // It skips rows whose CASILLA is 'Auto-Retenciones' and rows whose
                            // value is not positive. Commas are stripped before summing, and
                            // EsRetenido is 'false' only for CASILLA 'Impuestos'. BaseImpuesto is
                            // the sum divided by TASA over PORCENTAJE_BASE; for example, 190 with
                            // TASA 19 and PORCENTAJE_BASE 100 gives 190 / 0.19 = 1000. CodImpuesto
                            // is the first two characters of COD_FACELEC.
                            DataTable dtlinea = new DataTable();
                            dtlinea = dbConnect.Select(consulta_maestro_ifel);
                            // The counter is first advanced by the column count and then again for
                            // each value written. For example, a counter of 44 with 5 columns
                            // moves to 49, so the first retention value lands in slot 50.
                            varContador = dtlinea.Columns.Count + varContador;
                            if (dtlinea.Rows.Count > 0)
                            {
                                // Each grouped retention code writes its own run of five lines,
                                // one per column.
                                foreach (DataRow r in dtlinea.Rows)
                                {

                                    for (int col = 0; col < dtlinea.Columns.Count; col++)
                                    {
                                        varContador++;
                                        InfotablaFacElectronica[0, varContador] = r[col].ToString();
                                        InfotablaFacElectronica[1, varContador] = dtlinea.Columns[col].ColumnName.ToString();
                                        outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                    }
                                }
                            }
                            else
                            {
                                // With no qualifying retention rows, one default group is written
                                // with the same five keys the query would produce, so the file
                                // always carries a tax block.
                                varContador++;
                                InfotablaFacElectronica[0, varContador] = "0";
                                InfotablaFacElectronica[1, varContador] = "TotalImpuesto";
                                outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                varContador++;
                                InfotablaFacElectronica[0, varContador] = "false";
                                InfotablaFacElectronica[1, varContador] = "EsRetenido";
                                outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                varContador++;
                                // This base comes from the on-screen subtotal text with commas
                                // removed, not from the database.
                                InfotablaFacElectronica[0, varContador] = txSubtotal.Text.Replace(",", "");
                                InfotablaFacElectronica[1, varContador] = "BaseImpuesto";
                                outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                varContador++;
                                InfotablaFacElectronica[0, varContador] = "0";
                                InfotablaFacElectronica[1, varContador] = "TarifaImpuesto";
                                outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                varContador++;
                                InfotablaFacElectronica[0, varContador] = "01";
                                InfotablaFacElectronica[1, varContador] = "CodImpuesto";
                                outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                            }
                            /***************************************************************************/
                            //* DE ACUERDO AL TIPO DE DOCUMENTO ALISTAMOS LA PRIMERA CONSULTA***//
                            string sql_getpex_WN = "";
                            // Builds the totals query for the document type. Sales and export
                            // invoices get gross, taxable base, discounts (DESCUENTO_VALOR minus
                            // SUBTOTAL), a fixed '0' for charges and the total. Commas are removed
                            // before each cast to two decimals.
                            if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion")
                            {
                                sql_getpex_WN = $@"	Select 
                                            CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBrutoFact',
                                            CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBaseImpFact',
                                          
                                            ( CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2))   ) AS 'TotalDescuentos',
                                            '0' AS 'TotalCargos',
                                            CAST((REPLACE(ifnull(T0.TOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalFact'
                                            from {aTABLA} T0 
                                            where   T0.NUMERO_SISTEMAS = '{sqlNumero}'  AND  T0.CONSECUTIVO_INTERNO = '{sqlConsecutivo}' AND T0.DOC_FORMULARIO =  '{sqlFormulario}'  ";
                            }
                            else if (InfotablaDoc[0, 29] == "Notas Credito")
                            {
                                // Credit notes get gross, taxable base and the total under the
                                // name TotalNC, with no discount or charge fields.
                                sql_getpex_WN = $@"	Select 
                                            CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBrutoFact',
                                            CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBaseImpFact',
                                            CAST((REPLACE(ifnull(T0.TOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalNC'
                                            from {aTABLA} T0 
                                            where   T0.NUMERO_SISTEMAS = '{sqlNumero}'  AND  T0.CONSECUTIVO_INTERNO = '{sqlConsecutivo}' AND T0.DOC_FORMULARIO =  '{sqlFormulario}'  ";
                            }
                            else if (InfotablaDoc[0, 29] == "Notas Debito")
                            {
                                // Debit notes mirror credit notes but name the total TotalND.
                                sql_getpex_WN = $@"	Select 
                                            CAST((REPLACE(ifnull(T0.DESCUENTO_VALOR,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBrutoFact',
                                            CAST((REPLACE(ifnull(T0.SUBTOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalBaseImpFact',
                                            CAST((REPLACE(ifnull(T0.TOTAL,0),',',''))  AS DECIMAL(40,2)) AS 'TotalND'
                                            from {aTABLA} T0 
                                            where   T0.NUMERO_SISTEMAS = '{sqlNumero}'  AND  T0.CONSECUTIVO_INTERNO = '{sqlConsecutivo}' AND T0.DOC_FORMULARIO =  '{sqlFormulario}'  ";
                            }
                            /*TERMINO LA PRIMERA CONSULTA PARA NC, ND Y FV*/
                            /*CONTINUO LA SEGUNDA PARTE PARA PODER HACER TODA LA CONSULTA*/
                            DataTable dtlinea_WN = new DataTable();
                            // The totals come from the stored header, so they can differ from what
                            // the form shows if the form was not saved.
                            dtlinea_WN = dbConnect.Select(sql_getpex_WN);
                            // Same counter pattern as the retention block: skip by the column
                            // count, then increment per value.
                            varContador = dtlinea_WN.Columns.Count + varContador;
                            // One header row is expected, but every matching row is written.
                            foreach (DataRow r in dtlinea_WN.Rows)
                            {

                                for (int col = 0; col < dtlinea_WN.Columns.Count; col++)
                                {
                                    varContador++;
                                    InfotablaFacElectronica[0, varContador] = r[col].ToString();
                                    InfotablaFacElectronica[1, varContador] = dtlinea_WN.Columns[col].ColumnName.ToString();
                                    outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                }
                            }

                            // The detail query returns one row per _DET line. The discount columns
                            // are filled only when the header DESCUENTO is above zero.
                            // ImporteDesCar is TOTAL_SIR times DESCUENTO over 100, and
                            // BaseImponibleLin is TOTAL_SIR minus that amount, otherwise TOTAL_SIR
                            // unchanged; for example, 200 at 10 gives 20 and 180. ImpuestoLin is
                            // TOTAL_CIR minus TOTAL_SIR. The rate and tax code are looked up in
                            // RIG by the line's IMPUESTOS code, falling back to the literals '19'
                            // and '01' when no row is found.
                            if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion")
                            {
                                //*PARA LA PARTE DEL DETALLE DE LA FACEXPOR Y FV, HAY SUTILES CAMBIOS*//
                                sql_getpex = $@"		Select 
                                '' AS 'NumLin',
					            '' AS 'NotasLin',
					            '' AS 'UMedida',
					            CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'NumUnidades',
                                CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'ValorTotalLin',
					            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,'false','') AS 'DesOCargo',
					            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,T0.DESCUENTO,'') AS 'CodDesCar',
					            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,T0.DESCUENTO,'') AS 'DescripDesCar',
                                IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0, (CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ) ,'')   AS 'ImporteDesCar',
					            ( CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'ImpuestoLin',
					            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) ))   AS 'BaseImponibleLin',
					            IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'19',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1))  AS 'TarifaImpuestoLin',
                                IF(IFNULL((Select substring(AA.COD_FACELEC,1,2) from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'01',(Select substring(AA.COD_FACELEC,1,2)  from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)) AS 'CodImpLin',
					            T1.DESCRIPCION AS 'Descripcion',
					            T1.CODIGO AS 'CodProducto',
					            '' AS 'CodEANProduct',
                                '' AS 'NumLote',
					            '' AS 'FechVencimiento',
					            CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'ValorUnidad'
                    
                               from {aTABLA} T0 
                               inner join {aTABLA}_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
                            where   T0.NUMERO_SISTEMAS = '{sqlNumero}'  AND  T0.CONSECUTIVO_INTERNO = '{sqlConsecutivo}' AND T0.DOC_FORMULARIO =  '{sqlFormulario}' ";
                            }
                            else if (InfotablaDoc[0, 29] == "Notas Credito" || InfotablaDoc[0, 29] == "Notas Debito")
                            {//* PARA NOTAS DÉBITO Y NOTAS CRÉDITO POSEEN UN CAMPO ADICONAL *//
                                // The note detail has no discount fields, NumLote or
                                // FechVencimiento. CentroCoste becomes 'false' when the header
                                // DESCUENTO is positive and is empty otherwise. The base, tax,
                                // rate and code columns are computed exactly as for invoices.
                                sql_getpex = $@"		Select 
                                '' AS 'NumLin',
					            '' AS 'NotasLin',
					            '' AS 'UMedida',
					            CAST((REPLACE(ifnull(T1.CANTIDAD,0),',',''))  AS DECIMAL(40,2)) AS 'NumUnidades',
                                CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) AS 'ValorTotalLin',
					            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,'false','') AS 'CentroCoste',
					            ( CAST((REPLACE(ifnull(T1.TOTAL_CIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2))) AS 'ImpuestoLin',
					            IF(CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) > 0,(CAST( CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) - CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2)) * CAST((REPLACE(ifnull(T0.DESCUENTO,0),',',''))  AS DECIMAL(40,2)) / 100  AS DECIMAL(40,2)) ),   CAST((REPLACE(ifnull(T1.TOTAL_SIR,0),',',''))  AS DECIMAL(40,2) ))   AS 'BaseImponibleLin',
					            IF(IFNULL((Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'19',(Select AA.TASA from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1))  AS 'TarifaImpuestoLin',
                                IF(IFNULL((Select substring(AA.COD_FACELEC,1,2) from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1),'Elemento No Encontrado') =  'Elemento No Encontrado' ,'01',(Select substring(AA.COD_FACELEC,1,2)  from RIG AA where AA.CODIGO_RETENCION = T1.IMPUESTOS  LIMIT 1)) AS 'CodImpLin',
					            T1.DESCRIPCION AS 'Descripcion',
					            T1.CODIGO AS 'CodProducto',
					            '' AS 'CodEANProduct',
					            CAST((REPLACE(ifnull(T1.PRICE_SIR,0),',',''))  AS DECIMAL(40,2))  AS 'ValorUnidad'
                    
                               from {aTABLA} T0 
                               inner join {aTABLA}_DET T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
                            where   T0.NUMERO_SISTEMAS = '{sqlNumero}'  AND  T0.CONSECUTIVO_INTERNO = '{sqlConsecutivo}' AND T0.DOC_FORMULARIO =  '{sqlFormulario}' ";

                            }

                            DataTable dtlogisticaval = new DataTable();
                            dtlogisticaval = dbConnect.Select(sql_getpex);
                            // Same counter pattern again; detail rows keep advancing the counter,
                            // so every line's fields get distinct slots.
                            varContador = dtlogisticaval.Columns.Count + varContador;
                            // Numbers the detail lines from 1 in query order, because the query
                            // itself returns NumLin empty.
                            int varProvisionalConsLIneas = 0;
                            foreach (DataRow r in dtlogisticaval.Rows)
                            {
                                varProvisionalConsLIneas++;
                                for (int col = 0; col < dtlogisticaval.Columns.Count; col++)
                                {
                                    varContador++;
                                    // Only NumLin is replaced: the first detail row gets 1, the
                                    // second 2, and so on. All other columns are written as
                                    // returned.
                                    if (dtlogisticaval.Columns[col].ColumnName.ToString() != "NumLin")
                                    { InfotablaFacElectronica[0, varContador] = r[col].ToString(); }
                                    else
                                    { InfotablaFacElectronica[0, varContador] = varProvisionalConsLIneas.ToString(); }
                                    InfotablaFacElectronica[1, varContador] = dtlogisticaval.Columns[col].ColumnName.ToString();
                                    outputFile.WriteLine(InfotablaFacElectronica[1, varContador] + "=" + InfotablaFacElectronica[0, varContador]);
                                }
                            }

                        }
                        else
                        { Array.Clear(InfotablaFacElectronica, 0, InfotablaFacElectronica.Length); }
                        // Closing flushes the buffered lines to disk. It is reached only when
                        // nothing in the block threw.
                        outputFile.Close();
                    }
                    catch (Exception ex)
                    {
                        // The error goes both to the console and to a message box in Spanish, and
                        // the caller receives false.
                        Console.WriteLine("Exception: " + ex.Message);
                        MessageBox.Show("No se pudo generar el archivo de factura electronica: " + ex.Message);
                        return false;
                    }
                    finally
                    {
                        // The finally block only logs; it neither closes the file nor changes the
                        // result.
                        Console.WriteLine("Executing finally block.");
                    }
                }
            }
            // True here also covers skipped cases: an unknown document type, a template count
            // other than one, or an empty header result.
            return true;
        }
    }
}
