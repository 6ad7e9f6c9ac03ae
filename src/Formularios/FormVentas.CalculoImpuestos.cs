/*
 * Works out tax and withholding for each line of the DGDocumento grid and gathers them into a
 * summary table. llenarinfoImpuestosyretenciones loads a line's rules from RIG into the shared
 * arrays infoimpestos and infoRetenciones; calcularImpuesto and calcularretenciones read those
 * arrays to write CLValorImpuesto and CLvalorRete, and calculaPesoyTotales turns the stored
 * amounts into unit prices, totals, weight, costs and points. The arrays keep only the last rule
 * loaded, so for each line the lookup has to run before the two calculations, and both have to run
 * before the totals. organizarreteimp_det walks every line, calls extraerinforetDet and then reads
 * infoimpestos to add rows to TB_retnciones_Finales.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Builds one withholding summary row per document line in TB_retnciones_Finales and binds
        /// it to DGretimp. Rows are only appended and the table is not cleared here, so running
        /// this twice over the same grid adds every qualifying line again. Lines whose CLImpuestos
        /// is null, empty or "No Definido" are skipped entirely.
        /// </summary>
        private void organizarreteimp_det()
        {
            // RowCount includes the grid's new-row placeholder when adding rows is enabled. Its
            // cells are usually null, so the CLImpuestos check below filters it out.
            int ar = DGDocumento.RowCount;

            // Flags and strings are declared inside the loop, so each line starts with every flag
            // false and every value "". Nothing read from one line can satisfy the checks of the
            // next; only infoimpestos, a field, carries over between lines.
            for (int i = 0; i < ar; i++)
            {

                // A flag is true only when its cell held a non-null, non-empty value, and the
                // matching string then holds that text. When a flag is false, its string is still
                // "", which is why each branch below tests the flags rather than the strings.
                Boolean refeband = false;
                Boolean bodequeband = false;
                Boolean bodegaentband = false;
                Boolean valorimpband = false;
                Boolean impleband = false;

                string referen = "";
                string clacodi = "";
                string bodequeref = "";
                string bodegaentref = "";
                string valorimpref = "";
                string impleref = "";

                // codimpref gets the tax code exactly as typed in CLImpuestos and becomes
                // COD_IMPUESTO in the summary row; it is set only after the three checks below
                // pass.
                string codimpref = "";

                // The lookups below need a real tax code, so null, "" and the "No Definido" marker
                // all exclude the line.
                if (DGDocumento.Rows[i].Cells["CLImpuestos"].Value != null)
                {
                    if (DGDocumento.Rows[i].Cells["CLImpuestos"].Value.ToString() != "")
                    {
                        if (DGDocumento.Rows[i].Cells["CLImpuestos"].Value.ToString() != "No Definido")
                        {
                            codimpref = DGDocumento.Rows[i].Cells["CLImpuestos"].Value.ToString();
                            // CLRef_Producto is read with no null check, so every line that
                            // carries a usable tax code must also carry a product reference, or
                            // ToString throws here. Its text becomes TB_Atributo.
                            clacodi = DGDocumento.Rows[i].Cells["CLRef_Producto"].Value.ToString();

                            // In this document, CLimpleImp is written only by calcularImpuesto,
                            // and only when the rule had both TASA and PORCENTAJE_BASE. A line
                            // whose tax was never calculated that way leaves the cell empty and so
                            // adds no summary row in any branch.
                            if (DGDocumento.Rows[i].Cells["CLimpleImp"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLimpleImp"].Value.ToString() != "")
                                {
                                    impleref = DGDocumento.Rows[i].Cells["CLimpleImp"].Value.ToString();
                                    impleband = true;
                                }
                                else { impleband = false; }
                            }
                            else { impleband = false; }

                            // A stored tax of "0" is a non-empty string, so lines with zero tax
                            // still pass this check; only a null or blank cell clears the flag.
                            if (DGDocumento.Rows[i].Cells["CLValorImpuesto"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLValorImpuesto"].Value.ToString() != "")
                                {
                                    // valorimpref keeps the text exactly as stored, for example
                                    // "51.30", so TB_Valor receives formatted text rather than a
                                    // number.
                                    valorimpref = DGDocumento.Rows[i].Cells["CLValorImpuesto"].Value.ToString();
                                    valorimpband = true;
                                }
                                else { valorimpband = false; }
                            }
                            else { valorimpband = false; }

                            // CLReferencia is the one cell every branch asks for, including Sin
                            // Afectacion, which asks for nothing else. Its text is only tested and
                            // is never copied into the summary row.
                            if (DGDocumento.Rows[i].Cells["CLReferencia"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLReferencia"].Value.ToString() != "")
                                {
                                    referen = DGDocumento.Rows[i].Cells["CLReferencia"].Value.ToString();
                                    refeband = true;
                                }
                                else { refeband = false; }
                            }
                            else { refeband = false; }

                            // The movement warehouse is required by every branch that builds a
                            // row, and it is what the row stores as TB_Almacen.
                            if (DGDocumento.Rows[i].Cells["CLBodMovimiento"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLBodMovimiento"].Value.ToString() != "")
                                {
                                    bodequeref = DGDocumento.Rows[i].Cells["CLBodMovimiento"].Value.ToString();
                                    bodequeband = true;
                                }
                                else { bodequeband = false; }
                            }
                            else { bodequeband = false; }

                            // Only the Ajustes and Traslados branches test bodegaentband; the
                            // others accept a line whether or not the entry warehouse is filled.
                            if (DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value.ToString() != "")
                                {
                                    bodegaentref = DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value.ToString();
                                    bodegaentband = true;
                                }
                                else { bodegaentband = false; }
                            }
                            else { bodegaentband = false; }



                            // Each document type has its own branch. The branches differ only in
                            // which cells must be filled before a summary row is added.
                            if (this.Tipo_Documento_detalle == "Ventas Con Listas")
                            {

                                // All four cells must be non-empty: reference, movement warehouse,
                                // tax value and tax implementation. A line missing any of them
                                // adds no summary row.
                                if (refeband == true & bodequeband == true & valorimpband == true & impleband == true)
                                {

                                    // The loop below reads infoimpestos right after this call for
                                    // line i, so this call has to stay ahead of it.
                                    extraerinforetDet(i);

                                    String infosds;
                                    String ValorRET;
                                    String CODIAPLICAR = "";
                                    String CODIGOVAL = "";
                                    String PORBASE = "";
                                    String BASEMIN = "";

                                    // infoimpestos is a [2, n] array: row 0 holds values and row 1
                                    // holds column names. Length / Rank equals n only because the
                                    // first dimension is 2. For example, a [2, 40] array has
                                    // Length 80 and Rank 2, giving 40.
                                    int lon = infoimpestos.Length / infoimpestos.Rank;

                                    // Values are matched by column name rather than position. If a
                                    // name appears more than once, the last one wins, and a name
                                    // that is missing leaves its field as "".
                                    for (int id = 0; id < lon; id++)
                                    {


                                        ValorRET = infoimpestos[0, id];
                                        infosds = infoimpestos[1, id];

                                        // The TASA value is kept in CODIGOVAL and ends up in the
                                        // TASA column, while CODIAPLICAR holds CODIGO_APLICAR.
                                        // Because the variable names do not match their columns, a
                                        // change here has to follow the column, not the variable
                                        // name.
                                        if (infosds == "TASA")
                                        {
                                            CODIGOVAL = ValorRET;
                                        }
                                        else if (infosds == "CODIGO_APLICAR")
                                        {
                                            CODIAPLICAR = ValorRET;

                                        }
                                        else if (infosds == "PORCENTAJE_BASE") { PORBASE = ValorRET; }
                                        else if (infosds == "BASE_MINIMA") { BASEMIN = ValorRET; }

                                    }

                                    DataRow dr1;

                                    // NewRow creates a detached row with the table's columns. Each
                                    // name assigned below must exist in TB_retnciones_Finales,
                                    // since the DataRow indexer throws on an unknown column name,
                                    // and the row is not in the table until Rows.Add.
                                    dr1 = TB_retnciones_Finales.NewRow();
                                    dr1["TB_Atributo"] = clacodi;
                                    // TB_NIT/REF comes from the document-level txNuRef box, not
                                    // from the line, so every row this method adds in one run
                                    // carries the same text.
                                    dr1["TB_NIT/REF"] = txNuRef.Text;
                                    // CLclaseContable and ClTipoClase are read without null checks
                                    // and must hold values on every qualifying line.
                                    // CLclaseContable fills TB_TipoClase and ClTipoClase fills
                                    // TB_Clase, so each value goes to the column of the other
                                    // name.
                                    dr1["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    dr1["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    dr1["TB_Imp"] = impleref;
                                    // TB_Imp and TB_Valor copy the line's stored implementation
                                    // text and tax amount. The summary therefore shows the latest
                                    // calcularImpuesto result for the line only if that method ran
                                    // before this one.
                                    dr1["TB_Valor"] = valorimpref;
                                    dr1["TB_Almacen"] = bodequeref;
                                    // COD_IMPUESTO holds the code as typed in the line.
                                    // llenarinfoImpuestosyretenciones appends twelve zeros before
                                    // its RIG lookup for some document types, but no such suffix
                                    // is added here.
                                    dr1["COD_IMPUESTO"] = codimpref;
                                    dr1["CODIGO_APLICAR"] = CODIAPLICAR;
                                    dr1["TASA"] = CODIGOVAL;
                                    dr1["PORCENTAJE_BASE"] = PORBASE;
                                    dr1["BASE_MINIMA"] = BASEMIN;

                                    TB_retnciones_Finales.Rows.Add(dr1);

                                    // Rebinding after every add keeps the grid and its navigator
                                    // showing the same table.
                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;

                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Ventas Sin Listas")
                            {

                                // Ventas Sin Listas asks for the same four cells as Ventas Con
                                // Listas, so a line qualifies for both types or for neither. The &
                                // operator evaluates every flag, which changes nothing here since
                                // they are plain bools already computed.
                                if (refeband == true & bodequeband == true & valorimpband == true & impleband == true)
                                {

                                    extraerinforetDet(i);

                                    String infosds;
                                    String ValorRET;
                                    String CODIAPLICAR = "";
                                    String CODIGOVAL = "";
                                    String PORBASE = "";
                                    String BASEMIN = "";

                                    int lon = infoimpestos.Length / infoimpestos.Rank;

                                    for (int id = 0; id < lon; id++)
                                    {


                                        ValorRET = infoimpestos[0, id];
                                        infosds = infoimpestos[1, id];

                                        if (infosds == "TASA")
                                        {
                                            CODIGOVAL = ValorRET;
                                        }
                                        else if (infosds == "CODIGO_APLICAR")
                                        {
                                            CODIAPLICAR = ValorRET;

                                        }
                                        else if (infosds == "PORCENTAJE_BASE") { PORBASE = ValorRET; }
                                        else if (infosds == "BASE_MINIMA") { BASEMIN = ValorRET; }

                                    }

                                    DataRow dr1;

                                    // The row gets the same twelve columns here as in every other
                                    // branch. A column added to TB_retnciones_Finales has to be
                                    // set in each branch separately, or it keeps the column's
                                    // default value.
                                    dr1 = TB_retnciones_Finales.NewRow();
                                    dr1["TB_Atributo"] = clacodi;
                                    dr1["TB_NIT/REF"] = txNuRef.Text;
                                    dr1["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    dr1["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    dr1["TB_Imp"] = impleref;
                                    dr1["TB_Valor"] = valorimpref;
                                    dr1["TB_Almacen"] = bodequeref;
                                    dr1["COD_IMPUESTO"] = codimpref;
                                    dr1["CODIGO_APLICAR"] = CODIAPLICAR;
                                    dr1["TASA"] = CODIGOVAL;
                                    dr1["PORCENTAJE_BASE"] = PORBASE;
                                    dr1["BASE_MINIMA"] = BASEMIN;

                                    TB_retnciones_Finales.Rows.Add(dr1);

                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle.Contains("Compras"))
                            {

                                // The enclosing test uses Contains, so every type whose name
                                // includes Compras, such as "Compras Sin Iva", lands here. It runs
                                // after the two exact Ventas comparisons, so names tested there
                                // never reach it, and Tipo_Documento_detalle must not be null at
                                // this point.
                                if (refeband == true & bodequeband == true & valorimpband == true & impleband == true)
                                {

                                    // extraerinforetDet is called with the grid index i, the same
                                    // index used to read the line's cells here, so the rule and
                                    // the cells it is paired with belong to the same line.
                                    extraerinforetDet(i);

                                    String infosds;
                                    String ValorRET;
                                    String CODIAPLICAR = "";
                                    String CODIGOVAL = "";
                                    String PORBASE = "";
                                    String BASEMIN = "";

                                    int lon = infoimpestos.Length / infoimpestos.Rank;

                                    for (int id = 0; id < lon; id++)
                                    {


                                        ValorRET = infoimpestos[0, id];
                                        infosds = infoimpestos[1, id];

                                        if (infosds == "TASA")
                                        {
                                            CODIGOVAL = ValorRET;
                                        }
                                        else if (infosds == "CODIGO_APLICAR")
                                        {
                                            CODIAPLICAR = ValorRET;

                                        }
                                        else if (infosds == "PORCENTAJE_BASE") { PORBASE = ValorRET; }
                                        else if (infosds == "BASE_MINIMA") { BASEMIN = ValorRET; }

                                    }

                                    DataRow dr1;

                                    dr1 = TB_retnciones_Finales.NewRow();
                                    dr1["TB_Atributo"] = clacodi;
                                    dr1["TB_NIT/REF"] = txNuRef.Text;
                                    dr1["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    dr1["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    dr1["TB_Imp"] = impleref;
                                    dr1["TB_Valor"] = valorimpref;
                                    dr1["TB_Almacen"] = bodequeref;
                                    dr1["COD_IMPUESTO"] = codimpref;
                                    dr1["CODIGO_APLICAR"] = CODIAPLICAR;
                                    dr1["TASA"] = CODIGOVAL;
                                    dr1["PORCENTAJE_BASE"] = PORBASE;
                                    dr1["BASE_MINIMA"] = BASEMIN;

                                    TB_retnciones_Finales.Rows.Add(dr1);

                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;

                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Entradas")
                            {
                                // Entradas asks for the same four cells as the sales branches; the
                                // entry warehouse flag is not part of its test.
                                if (refeband == true & bodequeband == true & valorimpband == true & impleband == true)
                                {

                                    extraerinforetDet(i);

                                    String infosds;
                                    String ValorRET;
                                    String CODIAPLICAR = "";
                                    String CODIGOVAL = "";
                                    String PORBASE = "";
                                    String BASEMIN = "";

                                    // lon is the full width of the array, so the loop also scans
                                    // slots the last lookup did not fill. A slot whose name is
                                    // null matches none of the four names and is passed over.
                                    int lon = infoimpestos.Length / infoimpestos.Rank;

                                    for (int id = 0; id < lon; id++)
                                    {


                                        ValorRET = infoimpestos[0, id];
                                        infosds = infoimpestos[1, id];

                                        if (infosds == "TASA")
                                        {
                                            CODIGOVAL = ValorRET;
                                        }
                                        else if (infosds == "CODIGO_APLICAR")
                                        {
                                            CODIAPLICAR = ValorRET;

                                        }
                                        else if (infosds == "PORCENTAJE_BASE") { PORBASE = ValorRET; }
                                        else if (infosds == "BASE_MINIMA") { BASEMIN = ValorRET; }

                                    }

                                    DataRow dr1;

                                    // None of the twelve values written here records the document
                                    // type, so rows built under different types look alike apart
                                    // from their data.
                                    dr1 = TB_retnciones_Finales.NewRow();
                                    dr1["TB_Atributo"] = clacodi;
                                    dr1["TB_NIT/REF"] = txNuRef.Text;
                                    dr1["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    dr1["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    dr1["TB_Imp"] = impleref;
                                    dr1["TB_Valor"] = valorimpref;
                                    dr1["TB_Almacen"] = bodequeref;
                                    dr1["COD_IMPUESTO"] = codimpref;
                                    dr1["CODIGO_APLICAR"] = CODIAPLICAR;
                                    dr1["TASA"] = CODIGOVAL;
                                    dr1["PORCENTAJE_BASE"] = PORBASE;
                                    dr1["BASE_MINIMA"] = BASEMIN;

                                    TB_retnciones_Finales.Rows.Add(dr1);

                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Despachos")
                            {
                                // Despachos uses the same four-cell test as Entradas and the two
                                // Ventas types.
                                if (refeband == true & bodequeband == true & valorimpband == true & impleband == true)
                                {

                                    // The array holds one rule at a time, so even two lines that
                                    // share a tax code each go through their own call here before
                                    // the array is read.
                                    extraerinforetDet(i);

                                    String infosds;
                                    String ValorRET;
                                    String CODIAPLICAR = "";
                                    String CODIGOVAL = "";
                                    String PORBASE = "";
                                    String BASEMIN = "";

                                    int lon = infoimpestos.Length / infoimpestos.Rank;

                                    for (int id = 0; id < lon; id++)
                                    {


                                        ValorRET = infoimpestos[0, id];
                                        infosds = infoimpestos[1, id];

                                        if (infosds == "TASA")
                                        {
                                            CODIGOVAL = ValorRET;
                                        }
                                        else if (infosds == "CODIGO_APLICAR")
                                        {
                                            CODIAPLICAR = ValorRET;

                                        }
                                        else if (infosds == "PORCENTAJE_BASE") { PORBASE = ValorRET; }
                                        else if (infosds == "BASE_MINIMA") { BASEMIN = ValorRET; }

                                    }

                                    DataRow dr1;

                                    dr1 = TB_retnciones_Finales.NewRow();
                                    dr1["TB_Atributo"] = clacodi;
                                    dr1["TB_NIT/REF"] = txNuRef.Text;
                                    dr1["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    dr1["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    dr1["TB_Imp"] = impleref;
                                    dr1["TB_Valor"] = valorimpref;
                                    dr1["TB_Almacen"] = bodequeref;
                                    dr1["COD_IMPUESTO"] = codimpref;
                                    dr1["CODIGO_APLICAR"] = CODIAPLICAR;
                                    dr1["TASA"] = CODIGOVAL;
                                    dr1["PORCENTAJE_BASE"] = PORBASE;
                                    dr1["BASE_MINIMA"] = BASEMIN;

                                    TB_retnciones_Finales.Rows.Add(dr1);

                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Ajustes")
                            {
                                // Adjustments also require an entry warehouse, since stock leaves
                                // one warehouse and enters another. Without CLBodegaEntrada the
                                // line is skipped.
                                if (refeband == true & bodegaentband == true & bodequeband == true & valorimpband == true & impleband == true)
                                {

                                    extraerinforetDet(i);

                                    String infosds;
                                    String ValorRET;
                                    String CODIAPLICAR = "";
                                    String CODIGOVAL = "";
                                    String PORBASE = "";
                                    String BASEMIN = "";

                                    int lon = infoimpestos.Length / infoimpestos.Rank;

                                    for (int id = 0; id < lon; id++)
                                    {


                                        ValorRET = infoimpestos[0, id];
                                        infosds = infoimpestos[1, id];

                                        if (infosds == "TASA")
                                        {
                                            CODIGOVAL = ValorRET;
                                        }
                                        else if (infosds == "CODIGO_APLICAR")
                                        {
                                            CODIAPLICAR = ValorRET;

                                        }
                                        else if (infosds == "PORCENTAJE_BASE") { PORBASE = ValorRET; }
                                        else if (infosds == "BASE_MINIMA") { BASEMIN = ValorRET; }

                                    }

                                    DataRow dr1;

                                    dr1 = TB_retnciones_Finales.NewRow();
                                    dr1["TB_Atributo"] = clacodi;
                                    dr1["TB_NIT/REF"] = txNuRef.Text;
                                    dr1["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    dr1["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    dr1["TB_Imp"] = impleref;
                                    dr1["TB_Valor"] = valorimpref;
                                    // Although this branch demands CLBodegaEntrada, TB_Almacen
                                    // still gets the movement warehouse. bodegaentref is checked
                                    // through its flag but is never stored in any branch.
                                    dr1["TB_Almacen"] = bodequeref;
                                    dr1["COD_IMPUESTO"] = codimpref;
                                    dr1["CODIGO_APLICAR"] = CODIAPLICAR;
                                    dr1["TASA"] = CODIGOVAL;
                                    dr1["PORCENTAJE_BASE"] = PORBASE;
                                    dr1["BASE_MINIMA"] = BASEMIN;

                                    TB_retnciones_Finales.Rows.Add(dr1);

                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Traslados")
                            {
                                // Transfers carry the same five-cell requirement as adjustments,
                                // entry warehouse included.
                                if (refeband == true & bodegaentband == true & bodequeband == true & valorimpband == true & impleband == true)
                                {

                                    extraerinforetDet(i);

                                    String infosds;
                                    String ValorRET;
                                    String CODIAPLICAR = "";
                                    String CODIGOVAL = "";
                                    String PORBASE = "";
                                    String BASEMIN = "";

                                    int lon = infoimpestos.Length / infoimpestos.Rank;

                                    for (int id = 0; id < lon; id++)
                                    {


                                        ValorRET = infoimpestos[0, id];
                                        infosds = infoimpestos[1, id];

                                        if (infosds == "TASA")
                                        {
                                            CODIGOVAL = ValorRET;
                                        }
                                        else if (infosds == "CODIGO_APLICAR")
                                        {
                                            CODIAPLICAR = ValorRET;

                                        }
                                        else if (infosds == "PORCENTAJE_BASE") { PORBASE = ValorRET; }
                                        else if (infosds == "BASE_MINIMA") { BASEMIN = ValorRET; }

                                    }

                                    DataRow dr1;

                                    dr1 = TB_retnciones_Finales.NewRow();
                                    // TB_Atributo gets clacodi, the CLRef_Producto text read
                                    // before a branch was chosen.
                                    dr1["TB_Atributo"] = clacodi;
                                    dr1["TB_NIT/REF"] = txNuRef.Text;
                                    dr1["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    dr1["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    dr1["TB_Imp"] = impleref;
                                    dr1["TB_Valor"] = valorimpref;
                                    dr1["TB_Almacen"] = bodequeref;
                                    dr1["COD_IMPUESTO"] = codimpref;
                                    dr1["CODIGO_APLICAR"] = CODIAPLICAR;
                                    dr1["TASA"] = CODIGOVAL;
                                    dr1["PORCENTAJE_BASE"] = PORBASE;
                                    dr1["BASE_MINIMA"] = BASEMIN;

                                    TB_retnciones_Finales.Rows.Add(dr1);

                                    BSretimp.DataSource = TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Sin Afectacion")
                            {
                                // For this type no withholding is summarised. Both summary grids
                                // are bound to an empty table instead, once for each line that has
                                // a reference.
                                if (refeband == true)
                                {


                                    // This branch sits inside the CLImpuestos checks, so it only
                                    // runs for lines with a usable tax code, and it runs again for
                                    // each such line that has a reference. A new DataTable has no
                                    // columns, so the grids show nothing, while
                                    // TB_retnciones_Finales keeps any rows added before.
                                    DataTable new_re_info = new DataTable();

                                    BSretimp.DataSource = new_re_info;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;

                                    // DGretimpTer is bound only in this branch, and both binding
                                    // sources share the same empty table instance.
                                    BSretimpTer.DataSource = new_re_info;
                                    DGretimpTer.DataSource = BSretimpTer;
                                    BNretimpTer.BindingSource = BSretimpTer;

                                }
                            }
                            else if (this.Tipo_Documento_detalle == "No Definido")
                            {

                            }

                        }
                    }
                }
            }

        }

        /// <summary>
        /// Computes the line's tax into CLValorImpuesto from the rule currently held in
        /// infoimpestos. When RBimp is checked, the method does nothing and the cell keeps whatever
        /// it holds.
        /// </summary>
        private void calcularImpuesto(int index_ou)
        {

            // Only an unchecked RBimp leads to a calculation. The rule comes from infoimpestos, so
            // the lookup for this line has to run first; otherwise the rule of whichever line was
            // looked up last is applied.
            if (RBimp.Checked == false)
            {
                String infosds;
                String ValorRET;

                // Price, quantity and tax code are read with no null check, so the line must have
                // all three before this runs. imipuestos_cod is used only for the "No Definido"
                // test at the end.
                String precio_bruto = DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value.ToString();
                String Cantidad = DGDocumento.Rows[index_ou].Cells["CLCantidad"].Value.ToString();
                String imipuestos_cod = DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString();

                String impuestos_tasa_codigo = "";
                String impuestos_pprcentajebase_codigo = "";
                String impuestos_casilla_codigo = "";
                String impuestos_min_codigo = "";

                // The count of columns in the [2, n] array is found the same way as in
                // organizarreteimp_det.
                int lon = infoimpestos.Length / infoimpestos.Rank;

                for (int i = 0; i < lon; i++)
                {


                    ValorRET = infoimpestos[0, i];
                    infosds = infoimpestos[1, i];

                    if (infosds == "TASA")
                    {
                        impuestos_tasa_codigo = ValorRET;
                    }
                    else if (infosds == "PORCENTAJE_BASE") { impuestos_pprcentajebase_codigo = ValorRET; }
                    else if (infosds == "CASILLA_IMPLEMENTA") { impuestos_casilla_codigo = ValorRET; }
                    else if (infosds == "BASE_MINIMA") { if (checkBox1.Checked == false) impuestos_min_codigo = ValorRET; else impuestos_min_codigo = "0"; }

                }

                double proc_val = Convert.ToDouble(precio_bruto);
                double cant_val = Convert.ToDouble(Cantidad);

                double des_val = 0;
                double prec_desc = 0;
                double valor_descon = 0;

                // TxPorDes is reformatted with "N" and read back below. Text that does not parse
                // becomes "0", so the discount then counts as none.
                try
                {
                    // Formatting with "N" adds group separators and two decimals, so 1500 becomes
                    // "1,500.00" in an en-US culture, and that text parses back to 1500 on the
                    // next read.
                    valor_descon = Convert.ToDouble(TxPorDes.Text);
                    TxPorDes.Text = valor_descon.ToString("N");
                }
                catch
                {
                    TxPorDes.Text = "0";
                }

                // The text parsed here is either the "N" form of a number or "0", so in the same
                // culture this parse does not fail.
                des_val = Convert.ToDouble(TxPorDes.Text);

                // Metodo_Descuento is the exclusive upper limit for the discount percentage.
                double vval = Convert.ToDouble(Metodo_Descuento);


                // A discount at or above the limit is rejected, the box is reset to "0", and the
                // gross price is used. For example, with a limit of 50, a 10% discount on 100
                // gives 90, while 50% leaves 100.
                if (des_val < vval)
                {
                    // Any value below the limit is applied, negative ones included; for example, a
                    // discount of −10 on 100 gives 110.
                    prec_desc = proc_val - ((proc_val * des_val) / 100);
                    proc_val = prec_desc;
                }
                else
                {
                    // TxPorDes is a single box for the whole form, so clearing it here also
                    // removes the discount for every line calculated afterwards.
                    TxPorDes.Text = "0";
                    proc_val = Convert.ToDouble(precio_bruto);
                }

                // With TASA but no PORCENTAJE_BASE, the inner else stores "0". This differs from
                // the missing-rate case at the bottom, which keeps the existing value.
                if (impuestos_tasa_codigo != "")
                {
                    if (impuestos_pprcentajebase_codigo != "")
                    {
                        // CLimpleImp gets CASILLA_IMPLEMENTA, with "Impuestos" as the fallback, so
                        // on this path it is never left empty. organizarreteimp_det needs it
                        // non-empty before a line can get a summary row.
                        if (impuestos_casilla_codigo == "")
                        {
                            DGDocumento.Rows[index_ou].Cells["CLimpleImp"].Value = "Impuestos";
                        }
                        else
                        {
                            DGDocumento.Rows[index_ou].Cells["CLimpleImp"].Value = impuestos_casilla_codigo;
                        }

                        // These parses follow the same culture rules as the price. A
                        // PORCENTAJE_BASE of 0 does not throw: the double division gives Infinity,
                        // or NaN when price or rate is 0, and since neither equals 0, the result
                        // is formatted and stored.
                        double tasa_values = Convert.ToDouble(impuestos_tasa_codigo);
                        double porcent_values = Convert.ToDouble(impuestos_pprcentajebase_codigo);
                        double base_values = Convert.ToDouble(impuestos_min_codigo);

                        double resp_imp = 0;

                        // The minimum base is compared against the discounted unit price, not the
                        // line total. A price equal to the minimum is not taxed.
                        if (proc_val > base_values)
                        {
                            // Tax is unit price × rate / percentage base × quantity. For example,
                            // 90 × 19 / 100 × 3 gives 51.30.
                            resp_imp = ((proc_val * tasa_values) / porcent_values) * cant_val;
                        }

                        // A code of "No Definido" always stores "0", even when a rate was found.
                        if (resp_imp == 0 || imipuestos_cod == "No Definido")
                        {
                            // Zero results are stored as the plain "0" rather than "0.00";
                            // calculaPesoyTotales parses either form.
                            DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = "0";
                        }
                        else
                        {
                            // "N" rounds to the culture's default number of decimals, two in most
                            // cultures, so 51.296 is stored as "51.30". The stored text is what
                            // calculaPesoyTotales reads back.
                            DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = resp_imp.ToString("N");
                        }
                    }
                    else DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = "0";
                }
                else
                {

                    // Without a rate, a value that is already present is kept. Only a null cell is
                    // set to "0", so later totals always find a number.
                    if (DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value == null)
                        DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = "0";
                }
            }
        }

        /// <summary>
        /// Computes the line's withholding into CLvalorRete from infoRetenciones. It applies the
        /// same discount and minimum-base rules as calcularImpuesto, but RBimp does not gate it and
        /// "No Definido" is not checked here.
        /// </summary>
        private void calcularretenciones(int index_ou)
        {
            String infosds;
            String ValorRET;

            // infoRetenciones must already hold this line's withholding rule. When the last lookup
            // found none, the rule loaded before stays in the array and is applied here.
            String precio_bruto = DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value.ToString();
            String Cantidad = DGDocumento.Rows[index_ou].Cells["CLCantidad"].Value.ToString();

            String reten_tasa_codigo = "";
            String reten_pprcentajebase_codigo = "";
            String reten_casilla_codigo = "";
            String reten_min_codigo = "";

            int lon = infoRetenciones.Length / infoRetenciones.Rank;

            // This scan differs from the tax scan only in the array it reads and the variables it
            // fills. A new RIG column has to be added to both scans to be used by both
            // calculations.
            for (int i = 0; i < lon; i++)
            {


                ValorRET = infoRetenciones[0, i];
                infosds = infoRetenciones[1, i];

                if (infosds == "TASA")
                {
                    reten_tasa_codigo = ValorRET;
                }
                else if (infosds == "PORCENTAJE_BASE") { reten_pprcentajebase_codigo = ValorRET; }
                else if (infosds == "CASILLA_IMPLEMENTA") { reten_casilla_codigo = ValorRET; }
                else if (infosds == "BASE_MINIMA") { if (checkBox1.Checked == false) reten_min_codigo = ValorRET; else reten_min_codigo = "0"; }

            }

            // Parsing depends on the culture as in calcularImpuesto. A quantity of 0 gives a
            // withholding of 0, stored as "0", provided the rate and base parse.
            double proc_val = Convert.ToDouble(precio_bruto);
            double cant_val = Convert.ToDouble(Cantidad);

            double des_val = 0;
            double prec_desc = 0;
            double valor_descon = 0;

            // As in calcularImpuesto, this may rewrite TxPorDes, so calling both methods
            // normalizes the box twice with the same result.
            try
            {
                valor_descon = Convert.ToDouble(TxPorDes.Text);
                TxPorDes.Text = valor_descon.ToString("N");
            }
            catch
            {
                TxPorDes.Text = "0";
            }

            des_val = Convert.ToDouble(TxPorDes.Text);

            // Metodo_Descuento is parsed on every call and must hold a number. For example, a
            // limit of 30 accepts a discount of 29.99 and rejects 30.
            double vval = Convert.ToDouble(Metodo_Descuento);

            // The same limit as for tax applies: a discount at or above Metodo_Descuento resets
            // the box to "0" and falls back to the gross price.
            if (des_val < vval)
            {
                // prec_desc is only an intermediate value; proc_val carries the discounted price
                // into the minimum-base test and the formula below.
                prec_desc = proc_val - ((proc_val * des_val) / 100);
                proc_val = prec_desc;
            }
            else
            {
                // Because TxPorDes is shared, the reset here means calcularImpuesto, or this
                // method for another line, sees no discount if it runs afterwards.
                TxPorDes.Text = "0";
                proc_val = Convert.ToDouble(precio_bruto);
            }


            // Both TASA and PORCENTAJE_BASE have to be non-empty for a withholding to be computed.
            // The single & evaluates both comparisons, which has no side effect here.
            if (reten_tasa_codigo != "" & reten_pprcentajebase_codigo != "")
            {

                if (reten_pprcentajebase_codigo != "")
                {
                    if (reten_casilla_codigo == "")
                    {
                        // Without CASILLA_IMPLEMENTA, "Retenciones" is written, so CLimpleRet is
                        // never empty once a withholding is computed.
                        DGDocumento.Rows[index_ou].Cells["CLimpleRet"].Value = "Retenciones";
                    }
                    else
                    {
                        DGDocumento.Rows[index_ou].Cells["CLimpleRet"].Value = reten_casilla_codigo;
                    }

                    double tasa_value = Convert.ToDouble(reten_tasa_codigo);
                    double porcent_value = Convert.ToDouble(reten_pprcentajebase_codigo);
                    double basemin_value = Convert.ToDouble(reten_min_codigo);

                    double resp_retf = 0;


                    // A unit price equal to the minimum base yields no withholding.
                    if (proc_val > basemin_value)
                    {
                        // For example, 90 × 2.5 / 100 × 3 gives 6.75.
                        resp_retf = (proc_val * tasa_value / porcent_value) * cant_val;
                    }

                    // A zero rate, a zero quantity or a price at or below the minimum all end here
                    // and store the plain "0".
                    if (resp_retf == 0)
                    {
                        DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = "0";
                    }
                    else
                    {
                        // For example, 6.75 is stored as "6.75", and larger amounts get group
                        // separators, such as "1,250.00" in an en-US culture.
                        DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = resp_retf.ToString("N");
                    }
                }
                else DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = "0";
            }
            else
            {

                // Without a rate or base, an existing withholding value is kept, and only a null
                // cell is set to "0".
                if (DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value == null)
                    DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = "0";
            }
        }

        /// <summary>
        /// Fills weight, unit price with tax and withholding, line totals, cost totals and points
        /// for one line. Tax and withholding cells that are null or empty are written back as "0"
        /// before use.
        /// </summary>
        private void calculaPesoyTotales(int index_ou)
        {
            // This method reads the tax and withholding already stored in the line rather than
            // recomputing them, so calcularImpuesto and calcularretenciones have to run first for
            // new values to count.
            String precio_bruto = DGDocumento.Rows[index_ou].Cells["CLprecioUnisin"].Value.ToString();
            String Cantidad = DGDocumento.Rows[index_ou].Cells["CLCantidad"].Value.ToString();
            // CLprecioUnisin, CLCantidad, CLPeso and both cost cells are read without a null
            // check, so they must already hold values.
            String peso_uni = DGDocumento.Rows[index_ou].Cells["CLPeso"].Value.ToString();

            // valor_imp starts as "0" and each path sets it again, so it always ends as either the
            // cell text or "0".
            String valor_imp = "0";
            if (DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value.ToString() != "")
                {
                    // The text is whatever the tax cell holds, usually the "N" form written by
                    // calcularImpuesto, and it is parsed with the current culture below.
                    valor_imp = DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value.ToString();
                }
                else
                {
                    DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = "0";
                    valor_imp = "0";
                }
            }
            else
            {
                // A null cell is written back as "0" as well as read as 0, so the grid shows a
                // number afterwards instead of a blank.
                DGDocumento.Rows[index_ou].Cells["CLValorImpuesto"].Value = "0";
                valor_imp = "0";
            }



            // The withholding cell gets the same null-or-empty handling as the tax cell, so after
            // this call neither is null or empty.
            String valor_ret = "0";

            if (DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value.ToString() != "")
                {
                    valor_ret = DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value.ToString();
                }
                else
                {
                    DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = "0";
                    valor_ret = "0";
                }
            }
            else
            {
                DGDocumento.Rows[index_ou].Cells["CLvalorRete"].Value = "0";
                valor_ret = "0";
            }

            String vvala = DGDocumento.Rows[index_ou].Cells["CLPrecioCostoAVG"].Value.ToString();
            String vvalla = DGDocumento.Rows[index_ou].Cells["CLPrecioCostoLAST"].Value.ToString();

            // CLPuntos is optional like the tax cells: a missing or empty value is stored back as
            // "0" and counts as zero points.
            String vvalua = "0";
            if (DGDocumento.Rows[index_ou].Cells["CLPuntos"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLPuntos"].Value.ToString() != "")
                {
                    vvalua = DGDocumento.Rows[index_ou].Cells["CLPuntos"].Value.ToString();
                }
                else
                {
                    DGDocumento.Rows[index_ou].Cells["CLPuntos"].Value = "0";
                    vvalua = "0";
                }
            }
            else
            {
                DGDocumento.Rows[index_ou].Cells["CLPuntos"].Value = "0";
                vvalua = "0";
            }


            // Empty cost cells count as zero. A cell holding "0.00" parses only where "." is the
            // decimal separator of the current culture.
            if (vvala == "")
                vvala = "0.00";

            if (vvalla == "")
                vvalla = "0.00";

            double fravg = Convert.ToDouble(vvala);
            double flast = Convert.ToDouble(vvalla);
            // Points in CLPuntos are per unit, so 2 points on a quantity of 3 give a CLTotalPuntos
            // of 6.00.
            double vall = Convert.ToDouble(vvalua);

            // Totals use the gross unit price from CLprecioUnisin. The discount affects only the
            // stored tax and withholding amounts.
            double proc_val = Convert.ToDouble(precio_bruto);
            double cant_val = Convert.ToDouble(Cantidad);
            // imp_val and ret_val are line totals, as written by the two calculate methods, not
            // per-unit amounts; the per-unit figures come from dividing by the quantity below.
            double imp_val = Convert.ToDouble(valor_imp);
            double ret_val = Convert.ToDouble(valor_ret);

            // Tax and withholding are spread back per unit. With double arithmetic a quantity of 0
            // gives Infinity, or NaN for 0/0, rather than an exception.
            double imp_cal = imp_val / cant_val;
            double ret_cal = ret_val / cant_val;

            // CLPeso holds a unit weight, so 1.5 on a quantity of 3 gives a CLpesoTotal of 4.50.
            double pesomat = cant_val * Convert.ToDouble(peso_uni);
            // With price 100, tax 51.30, withholding 6.75 and quantity 3, the unit price comes to
            // 100 + 17.10 − 2.25 = 114.85.
            double pre_stotadicimpret = Convert.ToDouble(proc_val) + imp_cal - ret_cal;
            // CLtotalSin is price times quantity, with no tax, withholding or discount.
            double pre_stot = cant_val * Convert.ToDouble(proc_val);
            // With the same numbers the total is 300 + 51.30 − 6.75 = 344.55, while CLtotalSin
            // stays 300.
            double pre_ctot = cant_val * Convert.ToDouble(proc_val) + imp_val - ret_val;


            // Cost totals multiply unit cost by quantity. An average cost of 40 on 3 units gives
            // 120.00 in CLTotalCostoAVG, and the last cost goes the same way into CLSUMCostoLAST.
            double pretotavg = fravg * cant_val;
            double prelastot = flast * cant_val;
            double pretota = vall * cant_val;

            // Every result is stored as "N" text, so each of these cells holds a formatted string
            // that later readers must parse back with the same culture.
            DGDocumento.Rows[index_ou].Cells["CLpesoTotal"].Value = pesomat.ToString("N");
            // CLprecioUniscon times the quantity equals CLtotalCon apart from rounding; for
            // example, 114.85 × 3 = 344.55.
            DGDocumento.Rows[index_ou].Cells["CLprecioUniscon"].Value = pre_stotadicimpret.ToString("N");
            DGDocumento.Rows[index_ou].Cells["CLtotalSin"].Value = pre_stot.ToString("N");
            DGDocumento.Rows[index_ou].Cells["CLtotalCon"].Value = pre_ctot.ToString("N");
            DGDocumento.Rows[index_ou].Cells["CLTotalCostoAVG"].Value = pretotavg.ToString("N");
            DGDocumento.Rows[index_ou].Cells["CLSUMCostoLAST"].Value = prelastot.ToString("N");
            // None of the seven cells written here is read back by this method, so calling it
            // twice on an unchanged line gives the same values.
            DGDocumento.Rows[index_ou].Cells["CLTotalPuntos"].Value = pretota.ToString("N");
        }

        /// <summary>
        /// Loads the tax and withholding rule rows for one line from RIG into infoimpestos and
        /// infoRetenciones. It also writes the values and column names as newline-separated lists
        /// into the line's Cuerpo and Encabezado cells.
        /// </summary>
        private void llenarinfoImpuestosyretenciones(int index_ou)
        {

            // Lines with no tax code, an empty one or "No Definido" skip the tax lookup, which
            // leaves infoimpestos and both tax text cells as they were.
            if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value != null)
            {
                if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString() != "")
                {
                    if (DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString() != "No Definido")
                    {

                        String COMANDOSQLITAA;
                        // The code is escaped because it is concatenated into the query text
                        // below.
                        String IMPUTO_COD = MySqlHelper.EscapeString(DGDocumento.Rows[index_ou].Cells["CLImpuestos"].Value.ToString());

                        // For "Compras Sin Iva" and "Sin Afectacion", twelve zeros are appended to
                        // the code, so a different RIG row is looked up than for other document
                        // types.
                        if (this.Tipo_Documento_detalle == "Compras Sin Iva")
                        {
                            COMANDOSQLITAA = " select *  from RIG where CODIGO_RETENCION =  '" + IMPUTO_COD + "000000000000' and  ESTADO_ACTIVO = 'Activo' limit 1 ";

                        }
                        else if (Tipo_Documento_detalle.Contains("Sin Afectacion"))
                        {
                            // Contains matches any name that includes Sin Afectacion, while the
                            // Compras Sin Iva test above needs the exact name.
                            COMANDOSQLITAA = " select *  from RIG where CODIGO_RETENCION =  '" + IMPUTO_COD + "000000000000' and  ESTADO_ACTIVO = 'Activo' limit 1 ";

                        }
                        else
                        {
                            // Only an active rule is used, and "limit 1" means the foreach below
                            // runs at most once.
                            COMANDOSQLITAA = " select *  from RIG where CODIGO_RETENCION =  '" + IMPUTO_COD + "' and  ESTADO_ACTIVO = 'Activo' limit 1 ";
                        }
                        // The result table is local, so once the method returns the rule survives
                        // only in the array slots and the two text cells.
                        DataTable new_re_info = new DataTable();

                        new_re_info = dbConnect.Select(COMANDOSQLITAA);

                        if (new_re_info.Rows.Count != 0)
                        {
                            // Both cells are cleared first because the loop appends to them.
                            // Without this, a repeated lookup would stack the old lists onto the
                            // new ones.
                            DGDocumento.Rows[index_ou].Cells["CLCuerpoImp"].Value = "";
                            DGDocumento.Rows[index_ou].Cells["CLEncabezadoImp"].Value = "";
                            foreach (DataRow dr in new_re_info.Rows)
                            {
                                // The loop bound is the result's column count, while the readers
                                // of the array scan its full width, so slots beyond this count
                                // keep what they held before.
                                for (int i = 0; i < new_re_info.Columns.Count; i++)
                                {
                                    // Column i fills slot i in both rows of the array, which keeps
                                    // value and name aligned. The array must have at least as many
                                    // slots as RIG has columns.
                                    infoimpestos[0, i] = dr[i].ToString();
                                    infoimpestos[1, i] = new_re_info.Columns[i].ColumnName.ToString();

                                    DataGridViewCell INFOCUER;
                                    DataGridViewCell INFOENS;

                                    // Adding text to the object Value turns it into a string.
                                    // Every entry, including the last, ends with
                                    // Environment.NewLine, so splitting the text on it gives one
                                    // empty item at the end.
                                    INFOCUER = DGDocumento.Rows[index_ou].Cells["CLCuerpoImp"];
                                    // Line k of CLCuerpoImp is the value for line k of
                                    // CLEncabezadoImp.
                                    INFOCUER.Value = INFOCUER.Value + infoimpestos[0, i] + Environment.NewLine;

                                    INFOENS = DGDocumento.Rows[index_ou].Cells["CLEncabezadoImp"];
                                    INFOENS.Value = INFOENS.Value + infoimpestos[1, i] + Environment.NewLine;
                                }
                            }
                        }
                        else
                        {
                            // When no rule is found, only the cells are marked. infoimpestos keeps
                            // the rule from the previous lookup.
                            DGDocumento.Rows[index_ou].Cells["CLCuerpoImp"].Value = "No Definido";
                            DGDocumento.Rows[index_ou].Cells["CLEncabezadoImp"].Value = "No Definido";
                        }
                    }
                }
            }

            // The withholding lookup does not depend on the tax lookup above, so a line may get
            // either rule, both or neither, and each array is touched only when its own code is
            // usable.
            if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value != null)
            {

                if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value.ToString() != "")
                {
                    if (DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value.ToString() != "No Definido")
                    {

                        String COMANDOSQLITAA;
                        String RETENCION_COD = MySqlHelper.EscapeString(DGDocumento.Rows[index_ou].Cells["CLretenciones"].Value.ToString());

                        // For withholdings, only "Sin Afectacion" appends the zeros; "Compras Sin
                        // Iva" uses the code as entered.
                        if (Tipo_Documento_detalle.Contains("Sin Afectacion"))
                        {
                            COMANDOSQLITAA = " select *  from RIG where CODIGO_RETENCION =  '" + RETENCION_COD + "000000000000' and  ESTADO_ACTIVO = 'Activo' limit 1 ";

                        }
                        else
                        {
                            COMANDOSQLITAA = " select *  from RIG where CODIGO_RETENCION =  '" + RETENCION_COD + "' and  ESTADO_ACTIVO = 'Activo' limit 1 ";
                        }


                        DataTable new_re_info = new DataTable();

                        // Each lookup runs its own query through dbConnect.Select, so a line with
                        // both codes queries RIG twice.
                        new_re_info = dbConnect.Select(COMANDOSQLITAA);

                        if (new_re_info.Rows.Count != 0)
                        {
                            // These cells are cleared before appending for the same reason as the
                            // tax cells above.
                            DGDocumento.Rows[index_ou].Cells["CLCuerpoRet"].Value = "";
                            DGDocumento.Rows[index_ou].Cells["CLEncabezadoRet"].Value = "";
                            foreach (DataRow dr in new_re_info.Rows)
                            {
                                for (int i = 0; i < new_re_info.Columns.Count; i++)
                                {
                                    // calcularretenciones later finds TASA, PORCENTAJE_BASE,
                                    // CASILLA_IMPLEMENTA and BASE_MINIMA in this array by name, so
                                    // their position among RIG's columns does not matter.
                                    infoRetenciones[0, i] = dr[i].ToString();
                                    infoRetenciones[1, i] = new_re_info.Columns[i].ColumnName.ToString();

                                    DataGridViewCell INFOCUER;
                                    DataGridViewCell INFOENS;

                                    INFOCUER = DGDocumento.Rows[index_ou].Cells["CLCuerpoRet"];
                                    // The withholding cells are built the same way as the tax
                                    // cells, with one value or one name per line, each ending in
                                    // Environment.NewLine.
                                    INFOCUER.Value = INFOCUER.Value + infoRetenciones[0, i] + Environment.NewLine;

                                    INFOENS = DGDocumento.Rows[index_ou].Cells["CLEncabezadoRet"];
                                    INFOENS.Value = INFOENS.Value + infoRetenciones[1, i] + Environment.NewLine;
                                }
                            }
                        }
                        else
                        {
                            // When no rule is found, infoRetenciones is left holding the previous
                            // lookup's values.
                            DGDocumento.Rows[index_ou].Cells["CLCuerpoRet"].Value = "No Definido";
                            DGDocumento.Rows[index_ou].Cells["CLEncabezadoRet"].Value = "No Definido";
                        }

                    }
                }
            }
        }

    }
}
