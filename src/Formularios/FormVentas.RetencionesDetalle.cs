/*
 * Builds the per-line withholding and tax rows of the sales form, and totals them.
 * organizarreteRet_det walks the document grid DGDocumento. For each line that names a retention
 * and has the cells its document type requires, it appends a row to TB_retnciones_Finales, filling
 * the rate and base columns from infoRetenciones after calling extraerinforetDet. It binds that
 * table to DGretimp through BSretimp and BNretimp. sumartablaret reads DGretimp back, copies each
 * Auto-Retenciones, Retenciones or Impuestos row into TB_retnciones_Todas and shows the three sums
 * in text boxes. The two methods share the grid column names TB_Imp, TB_Valor, COD_IMPUESTO,
 * CODIGO_APLICAR, TASA, PORCENTAJE_BASE and BASE_MINIMA, and pass amounts as strings that are
 * parsed to double only when summed.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Totals DGretimp by category and rebuilds TB_retnciones_Todas from it. A row counts only
        /// if its TB_Valor holds text and its TB_Imp is exactly "Auto-Retenciones", "Retenciones"
        /// or "Impuestos" (ordinal, case-sensitive). A counted row is added to its own total and
        /// copied into the table. Rows with any other TB_Imp, or a null or empty value, are skipped
        /// entirely. Example: rows Retenciones 100, Retenciones 50.5 and Impuestos 19 give txret
        /// 150.50, txImpuestos 19.00 and txAutorretenciones 0.00, under a culture with "." as
        /// decimal separator.
        /// </summary>
        private void sumartablaret()
        {
            // One running total per category. They start at zero on every call, so the text boxes
            // reflect only what the grid holds now.
            double valR = 0.0;
            double valA = 0.0;
            double valI = 0.0;
            // Compares the row count with zero. When the grid is empty the whole block is skipped:
            // TB_retnciones_Todas is not cleared and the three text boxes keep whatever they
            // showed before.
            if (DGretimp.RowCount != Convert.ToInt32("0"))
            {
                // Clearing first makes the table a fresh snapshot of the grid. Without it, every
                // call would append the same rows again.
                this.TB_retnciones_Todas.Clear();
                string val = "";
                // RowCount includes an uncommitted new row if the grid shows one. Such a row has a
                // null TB_Valor and is dropped by the next check.
                for (int i = 0; i < DGretimp.RowCount; i++)
                {
                    // Null is tested before ToString, so ToString is never called on a missing
                    // value. An empty string is rejected next.
                    if (DGretimp.Rows[i].Cells["TB_Valor"].Value != null)
                    {
                        if (DGretimp.Rows[i].Cells["TB_Valor"].Value.ToString() != "")
                        {
                            val = DGretimp.Rows[i].Cells["TB_Valor"].Value.ToString();
                            
                            // TB_Imp is re-read from the cell for each of the three tests, so a
                            // row whose TB_Imp is null passes none of them and adds nothing.
                            if (DGretimp.Rows[i].Cells["TB_Imp"].Value != null)
                            {
                                // The three category tests are independent ifs. A string can equal
                                // only one of the literals, so each row lands in at most one
                                // category.
                                if (DGretimp.Rows[i].Cells["TB_Imp"].Value.ToString() == "Auto-Retenciones")
                                {
                                    // An amount of 25 on an auto-retention row raises valA by 25
                                    // and leaves the other two totals unchanged.
                                    valA += Convert.ToDouble(val);
                                    DataRow fila = this.TB_retnciones_Todas.NewRow();
                                    // The next five cells are read with .Value.ToString() without
                                    // a null test. A counted row must have all five set, or a
                                    // NullReferenceException stops the loop with the table only
                                    // partly rebuilt. The grid's COD_IMPUESTO is stored under the
                                    // name COD_RIG.
                                    fila["COD_RIG"] = DGretimp.Rows[i].Cells["COD_IMPUESTO"].Value.ToString();
                                    fila["VALOR"] = val;
                                    // CASILLA records which category the row was filed under,
                                    // matching its TB_Imp text.
                                    fila["CASILLA"] = "Auto-Retenciones";
                                    fila["CODIGO_APLICAR"] = DGretimp.Rows[i].Cells["CODIGO_APLICAR"].Value.ToString();
                                    fila["TASA"] = DGretimp.Rows[i].Cells["TASA"].Value.ToString();
                                    fila["PORCENTAJE_BASE"] = DGretimp.Rows[i].Cells["PORCENTAJE_BASE"].Value.ToString();
                                    fila["BASE_MINIMA"] = DGretimp.Rows[i].Cells["BASE_MINIMA"].Value.ToString();
                                    // NewRow only creates a detached row with the table's schema.
                                    // The row becomes part of the table when it is added here.
                                    this.TB_retnciones_Todas.Rows.Add(fila);
                                }
                            }
                            if (DGretimp.Rows[i].Cells["TB_Imp"].Value != null)
                            {
                                if (DGretimp.Rows[i].Cells["TB_Imp"].Value.ToString() == "Retenciones")
                                {
                                    // Same copy as the auto-retention branch, with the amount
                                    // going to the retention total.
                                    valR += Convert.ToDouble(val);
                                    DataRow fila = this.TB_retnciones_Todas.NewRow();
                                    fila["COD_RIG"] = DGretimp.Rows[i].Cells["COD_IMPUESTO"].Value.ToString();
                                    fila["VALOR"] = val;
                                    fila["CASILLA"] = "Retenciones";
                                    fila["CODIGO_APLICAR"] = DGretimp.Rows[i].Cells["CODIGO_APLICAR"].Value.ToString();
                                    fila["TASA"] = DGretimp.Rows[i].Cells["TASA"].Value.ToString();
                                    fila["PORCENTAJE_BASE"] = DGretimp.Rows[i].Cells["PORCENTAJE_BASE"].Value.ToString();
                                    fila["BASE_MINIMA"] = DGretimp.Rows[i].Cells["BASE_MINIMA"].Value.ToString();
                                    this.TB_retnciones_Todas.Rows.Add(fila);
                                }
                            }
                            if (DGretimp.Rows[i].Cells["TB_Imp"].Value != null)
                            {
                                if (DGretimp.Rows[i].Cells["TB_Imp"].Value.ToString() == "Impuestos")
                                {
                                    // Tax rows go to the third total. Every other column of the
                                    // copied row is filled as in the branches above.
                                    valI += Convert.ToDouble(val);
                                    DataRow fila = this.TB_retnciones_Todas.NewRow();
                                    fila["COD_RIG"] = DGretimp.Rows[i].Cells["COD_IMPUESTO"].Value.ToString();
                                    fila["VALOR"] = val;
                                    fila["CASILLA"] = "Impuestos";
                                    fila["CODIGO_APLICAR"] = DGretimp.Rows[i].Cells["CODIGO_APLICAR"].Value.ToString();
                                    fila["TASA"] = DGretimp.Rows[i].Cells["TASA"].Value.ToString();
                                    fila["PORCENTAJE_BASE"] = DGretimp.Rows[i].Cells["PORCENTAJE_BASE"].Value.ToString();
                                    fila["BASE_MINIMA"] = DGretimp.Rows[i].Cells["BASE_MINIMA"].Value.ToString();
                                    this.TB_retnciones_Todas.Rows.Add(fila);
                                }
                            }                       
                        }
                    }
                }                

                // Format "N" gives group separators and two decimals in the current culture. For
                // example, 1234.5 shows as 1,234.50 under an English culture.
                txAutorretenciones.Text = valA.ToString("N");
                txImpuestos.Text = valI.ToString("N");
                txret.Text = valR.ToString("N");
            }
        }
        /// <summary>
        /// Walks the document lines in DGDocumento and appends one row per qualifying line to
        /// TB_retnciones_Finales, then binds that table to the retention grid. A line qualifies
        /// when CLretenciones holds a code other than "No Definido" and the cells required by
        /// Tipo_Documento_detalle are filled. Nothing here clears TB_retnciones_Finales, so calling
        /// the method again appends the same lines a second time.
        /// </summary>
        private void organizarreteRet_det()
        {
            // RowCount includes an uncommitted new row if the grid shows one. Its CLretenciones is
            // null, so it is passed over.
            for (int i = 0; i < DGDocumento.RowCount; i++)
            {
                // Each flag records whether the matching cell held non-empty text. They are
                // redeclared per line, so one line's data never satisfies another line's checks.
                bool boCodi = false;
                bool BoBodeOrigen = false;
                bool BoBodeDestino = false;
                bool BoValor = false;
                bool BoVeri = false;
                string _Codigo = "";
                string _BodeOrigen = "";
                string _BodeDestino = "";
                string _Valor = "";
                string _Impuesto = "";

                // codImpu receives the line's retention code, which becomes COD_IMPUESTO.
                // Ref_Product receives the product reference, which becomes TB_Atributo.
                string codImpu = "";
                string Ref_Product = "";

                // Null, empty and the literal "No Definido" all mean the line carries no
                // retention, and nothing else on it is read.
                if (DGDocumento.Rows[i].Cells["CLretenciones"].Value != null)
                {
                    if (DGDocumento.Rows[i].Cells["CLretenciones"].Value.ToString() != "")
                    {
                        if (DGDocumento.Rows[i].Cells["CLretenciones"].Value.ToString() != "No Definido")
                        {
                            codImpu = DGDocumento.Rows[i].Cells["CLretenciones"].Value.ToString();
                            // CLRef_Producto is read without a null test, so every line that
                            // passes the retention check must have it set.
                            Ref_Product = DGDocumento.Rows[i].Cells["CLRef_Producto"].Value.ToString();

                            // The next five blocks share one pattern. A null or empty cell leaves
                            // the string empty and the flag false; otherwise the text is kept and
                            // the flag set true. CLimpleRet becomes TB_Imp, the category
                            // sumartablaret groups by.
                            if (DGDocumento.Rows[i].Cells["CLimpleRet"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLimpleRet"].Value.ToString() != "")
                                {
                                    _Impuesto = DGDocumento.Rows[i].Cells["CLimpleRet"].Value.ToString();
                                    BoVeri = true;
                                }
                                else { BoVeri = false; }
                            }
                            else { BoVeri = false; }

                            // CLvalorRete becomes TB_Valor, the amount sumartablaret parses and
                            // sums. It must be numeric text in the current culture for the totals
                            // to work.
                            if (DGDocumento.Rows[i].Cells["CLvalorRete"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLvalorRete"].Value.ToString() != "")
                                {
                                    _Valor = DGDocumento.Rows[i].Cells["CLvalorRete"].Value.ToString();
                                    BoValor = true;
                                }
                                else { BoValor = false; }
                            }
                            else { BoValor = false; }


                            // CLReferencia is the only cell the Sin Afectacion branch checks.
                            if (DGDocumento.Rows[i].Cells["CLReferencia"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLReferencia"].Value.ToString() != "")
                                {
                                    _Codigo = DGDocumento.Rows[i].Cells["CLReferencia"].Value.ToString();
                                    boCodi = true;
                                }
                                else { boCodi = false; }
                            }
                            else { boCodi = false; }

                            // CLBodMovimiento is the warehouse written to the output row, as
                            // TB_Almacen.
                            if (DGDocumento.Rows[i].Cells["CLBodMovimiento"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLBodMovimiento"].Value.ToString() != "")
                                {
                                    _BodeOrigen = DGDocumento.Rows[i].Cells["CLBodMovimiento"].Value.ToString();
                                    BoBodeOrigen = true;
                                }
                                else { BoBodeOrigen = false; }
                            }
                            else { BoBodeOrigen = false; }

                            // CLBodegaEntrada enters the conditions only for Ajustes and
                            // Traslados.
                            if (DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value != null)
                            {
                                if (DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value.ToString() != "")
                                {
                                    _BodeDestino = DGDocumento.Rows[i].Cells["CLBodegaEntrada"].Value.ToString();
                                    BoBodeDestino = true;
                                }
                                else { BoBodeDestino = false; }
                            }
                            else { BoBodeDestino = false; }
                            // Document types are matched by exact, case-sensitive equality, except
                            // the Compras branch. Tipo_Documento_detalle must be non-null once a
                            // line qualifies: the == tests return false for null, but the Contains
                            // call further down would then throw. A type matching no branch adds
                            // nothing.
                            if (this.Tipo_Documento_detalle == "Ventas Con Listas")
                            {
                                // Sales, purchases, entries and dispatches need reference, origin
                                // warehouse, value and tax category. A line missing any of them is
                                // skipped without a message.
                                if (boCodi && BoBodeOrigen && BoValor && BoVeri)
                                {
                                    // The loop right after reads infoRetenciones as it stands once
                                    // this call returns for line i.
                                    extraerinforetDet(i);
                                    string _Codigoapl = "";
                                    string tasaV = "";
                                    string porcenV = "";
                                    string bamiV = "";

                                    // Length / Rank equals the column count only when the first
                                    // dimension is 2. A string[2,4] has Length 8 and Rank 2, so f
                                    // runs 0 to 3. Row 0 of the array holds values and row 1 the
                                    // matching key names.
                                    for (int f = 0; f < this.infoRetenciones.Length / this.infoRetenciones.Rank; f++)
                                    {
                                        string info_valor = infoRetenciones[0, f];
                                        string info = infoRetenciones[1, f];

                                        // Only these four keys are used. Other keys are ignored, a
                                        // repeated key overwrites the earlier value, and a missing
                                        // key leaves its column as an empty string.
                                        if (info == "TASA")
                                            tasaV = info_valor;
                                        else if (info == "CODIGO_APLICAR")
                                            _Codigoapl = info_valor;
                                        else if (info == "PORCENTAJE_BASE")
                                            porcenV = info_valor;
                                        else if (info == "BASE_MINIMA")
                                            bamiV = info_valor;
                                    }
                                    // The row follows the column layout that sumartablaret reads
                                    // back from DGretimp.
                                    DataRow row;
                                    row = this.TB_retnciones_Finales.NewRow();
                                    row["TB_Atributo"] = Ref_Product;
                                    // Every line gets the same TB_NIT/REF, taken from txNuRef at
                                    // the moment the method runs.
                                    row["TB_NIT/REF"] = this.txNuRef.Text;
                                    // TB_TipoClase takes CLclaseContable and TB_Clase takes
                                    // ClTipoClase. Both cells are read without a null test.
                                    row["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    row["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    row["TB_Imp"] = _Impuesto;
                                    row["TB_Valor"] = _Valor;
                                    row["TB_Almacen"] = _BodeOrigen;
                                    row["COD_IMPUESTO"] = codImpu;
                                    row["CODIGO_APLICAR"] = _Codigoapl;
                                    row["TASA"] = tasaV;
                                    row["PORCENTAJE_BASE"] = porcenV;
                                    row["BASE_MINIMA"] = bamiV;
                                    TB_retnciones_Finales.Rows.Add(row);
                                    // The binding is assigned again after each added row. It
                                    // points at the same table each time, so the grid shows every
                                    // accumulated row, including those from earlier calls.
                                    BSretimp.DataSource = this.TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Ventas Sin Listas")
                            {
                                // Same conditions and row layout as the Ventas Con Listas branch.
                                if (boCodi && BoBodeOrigen && BoValor && BoVeri)
                                {
                                    extraerinforetDet(i);
                                    string _Codigoapl = "";
                                    string tasaV = "";
                                    string porcenV = "";
                                    string bamiV = "";

                                    // Same key lookup as above. Values absent from infoRetenciones
                                    // stay empty strings in the row.
                                    for (int f = 0; f < this.infoRetenciones.Length / this.infoRetenciones.Rank; f++)
                                    {
                                        string info_valor = infoRetenciones[0, f];
                                        string info = infoRetenciones[1, f];

                                        if (info == "TASA")
                                            tasaV = info_valor;
                                        else if (info == "CODIGO_APLICAR")
                                            _Codigoapl = info_valor;
                                        else if (info == "PORCENTAJE_BASE")
                                            porcenV = info_valor;
                                        else if (info == "BASE_MINIMA")
                                            bamiV = info_valor;
                                    }
                                    DataRow row;
                                    row = this.TB_retnciones_Finales.NewRow();
                                    row["TB_Atributo"] = Ref_Product;
                                    row["TB_NIT/REF"] = this.txNuRef.Text;
                                    row["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    row["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    row["TB_Imp"] = _Impuesto;
                                    row["TB_Valor"] = _Valor;
                                    row["TB_Almacen"] = _BodeOrigen;
                                    row["COD_IMPUESTO"] = codImpu;
                                    row["CODIGO_APLICAR"] = _Codigoapl;
                                    row["TASA"] = tasaV;
                                    row["PORCENTAJE_BASE"] = porcenV;
                                    row["BASE_MINIMA"] = bamiV;
                                    TB_retnciones_Finales.Rows.Add(row);
                                    BSretimp.DataSource = this.TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle.Contains("Compras"))
                            {
                                // Contains matches any type with "Compras" anywhere in it,
                                // case-sensitive. It is tested after the two Ventas literals, so
                                // those never reach this branch.
                                if (boCodi && BoBodeOrigen && BoValor && BoVeri)
                                {
                                    extraerinforetDet(i);
                                    string _Codigoapl = "";
                                    string tasaV = "";
                                    string porcenV = "";
                                    string bamiV = "";

                                    for (int f = 0; f < this.infoRetenciones.Length / this.infoRetenciones.Rank; f++)
                                    {
                                        string info_valor = infoRetenciones[0, f];
                                        string info = infoRetenciones[1, f];

                                        if (info == "TASA")
                                            tasaV = info_valor;
                                        else if (info == "CODIGO_APLICAR")
                                            _Codigoapl = info_valor;
                                        else if (info == "PORCENTAJE_BASE")
                                            porcenV = info_valor;
                                        else if (info == "BASE_MINIMA")
                                            bamiV = info_valor;
                                    }
                                    DataRow row;
                                    row = this.TB_retnciones_Finales.NewRow();
                                    row["TB_Atributo"] = Ref_Product;
                                    row["TB_NIT/REF"] = this.txNuRef.Text;
                                    row["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    row["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    row["TB_Imp"] = _Impuesto;
                                    row["TB_Valor"] = _Valor;
                                    row["TB_Almacen"] = _BodeOrigen;
                                    row["COD_IMPUESTO"] = codImpu;
                                    row["CODIGO_APLICAR"] = _Codigoapl;
                                    row["TASA"] = tasaV;
                                    row["PORCENTAJE_BASE"] = porcenV;
                                    row["BASE_MINIMA"] = bamiV;
                                    TB_retnciones_Finales.Rows.Add(row);
                                    BSretimp.DataSource = this.TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Entradas")
                            {
                                // Entries use the same four conditions as sales.
                                if (boCodi && BoBodeOrigen && BoValor && BoVeri)
                                {
                                    extraerinforetDet(i);
                                    string _Codigoapl = "";
                                    string tasaV = "";
                                    string porcenV = "";
                                    string bamiV = "";

                                    for (int f = 0; f < this.infoRetenciones.Length / this.infoRetenciones.Rank; f++)
                                    {
                                        string info_valor = infoRetenciones[0, f];
                                        string info = infoRetenciones[1, f];

                                        if (info == "TASA")
                                            tasaV = info_valor;
                                        else if (info == "CODIGO_APLICAR")
                                            _Codigoapl = info_valor;
                                        else if (info == "PORCENTAJE_BASE")
                                            porcenV = info_valor;
                                        else if (info == "BASE_MINIMA")
                                            bamiV = info_valor;
                                    }
                                    DataRow row;
                                    row = this.TB_retnciones_Finales.NewRow();
                                    row["TB_Atributo"] = Ref_Product;
                                    row["TB_NIT/REF"] = this.txNuRef.Text;
                                    row["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    row["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    row["TB_Imp"] = _Impuesto;
                                    row["TB_Valor"] = _Valor;
                                    row["TB_Almacen"] = _BodeOrigen;
                                    row["COD_IMPUESTO"] = codImpu;
                                    row["CODIGO_APLICAR"] = _Codigoapl;
                                    row["TASA"] = tasaV;
                                    row["PORCENTAJE_BASE"] = porcenV;
                                    row["BASE_MINIMA"] = bamiV;
                                    TB_retnciones_Finales.Rows.Add(row);
                                    BSretimp.DataSource = this.TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Despachos")
                            {
                                // Dispatches also use the four sale conditions; the destination
                                // warehouse is not required.
                                if (boCodi && BoBodeOrigen && BoValor && BoVeri)
                                {
                                    extraerinforetDet(i);
                                    string _Codigoapl = "";
                                    string tasaV = "";
                                    string porcenV = "";
                                    string bamiV = "";

                                    for (int f = 0; f < this.infoRetenciones.Length / this.infoRetenciones.Rank; f++)
                                    {
                                        string info_valor = infoRetenciones[0, f];
                                        string info = infoRetenciones[1, f];

                                        if (info == "TASA")
                                            tasaV = info_valor;
                                        else if (info == "CODIGO_APLICAR")
                                            _Codigoapl = info_valor;
                                        else if (info == "PORCENTAJE_BASE")
                                            porcenV = info_valor;
                                        else if (info == "BASE_MINIMA")
                                            bamiV = info_valor;
                                    }
                                    DataRow row;
                                    row = this.TB_retnciones_Finales.NewRow();
                                    row["TB_Atributo"] = Ref_Product;
                                    row["TB_NIT/REF"] = this.txNuRef.Text;
                                    row["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    row["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    row["TB_Imp"] = _Impuesto;
                                    row["TB_Valor"] = _Valor;
                                    row["TB_Almacen"] = _BodeOrigen;
                                    row["COD_IMPUESTO"] = codImpu;
                                    row["CODIGO_APLICAR"] = _Codigoapl;
                                    row["TASA"] = tasaV;
                                    row["PORCENTAJE_BASE"] = porcenV;
                                    row["BASE_MINIMA"] = bamiV;
                                    TB_retnciones_Finales.Rows.Add(row);
                                    BSretimp.DataSource = this.TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Ajustes")
                            {
                                // Adjustments also require the destination warehouse. A line with
                                // only an origin warehouse is skipped here, though it would
                                // qualify for a sale.
                                if (boCodi && BoBodeDestino && BoBodeOrigen && BoValor && BoVeri)
                                {
                                    // The row still stores only the origin warehouse in
                                    // TB_Almacen, as in the other branches.
                                    extraerinforetDet(i);
                                    string _Codigoapl = "";
                                    string tasaV = "";
                                    string porcenV = "";
                                    string bamiV = "";

                                    for (int f = 0; f < this.infoRetenciones.Length / this.infoRetenciones.Rank; f++)
                                    {
                                        string info_valor = infoRetenciones[0, f];
                                        string info = infoRetenciones[1, f];

                                        if (info == "TASA")
                                            tasaV = info_valor;
                                        else if (info == "CODIGO_APLICAR")
                                            _Codigoapl = info_valor;
                                        else if (info == "PORCENTAJE_BASE")
                                            porcenV = info_valor;
                                        else if (info == "BASE_MINIMA")
                                            bamiV = info_valor;
                                    }
                                    DataRow row;
                                    row = this.TB_retnciones_Finales.NewRow();
                                    row["TB_Atributo"] = Ref_Product;
                                    row["TB_NIT/REF"] = this.txNuRef.Text;
                                    row["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    row["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    row["TB_Imp"] = _Impuesto;
                                    row["TB_Valor"] = _Valor;
                                    row["TB_Almacen"] = _BodeOrigen;
                                    row["COD_IMPUESTO"] = codImpu;
                                    row["CODIGO_APLICAR"] = _Codigoapl;
                                    row["TASA"] = tasaV;
                                    row["PORCENTAJE_BASE"] = porcenV;
                                    row["BASE_MINIMA"] = bamiV;
                                    TB_retnciones_Finales.Rows.Add(row);
                                    BSretimp.DataSource = this.TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Traslados")
                            {
                                // Transfers use the same five conditions as adjustments.
                                if (boCodi && BoBodeDestino && BoBodeOrigen && BoValor && BoVeri)
                                {
                                    extraerinforetDet(i);
                                    string _Codigoapl = "";
                                    string tasaV = "";
                                    string porcenV = "";
                                    string bamiV = "";

                                    for (int f = 0; f < this.infoRetenciones.Length / this.infoRetenciones.Rank; f++)
                                    {
                                        string info_valor = infoRetenciones[0, f];
                                        string info = infoRetenciones[1, f];

                                        if (info == "TASA")
                                            tasaV = info_valor;
                                        else if (info == "CODIGO_APLICAR")
                                            _Codigoapl = info_valor;
                                        else if (info == "PORCENTAJE_BASE")
                                            porcenV = info_valor;
                                        else if (info == "BASE_MINIMA")
                                            bamiV = info_valor;
                                    }
                                    DataRow row;
                                    row = this.TB_retnciones_Finales.NewRow();
                                    row["TB_Atributo"] = Ref_Product;
                                    row["TB_NIT/REF"] = this.txNuRef.Text;
                                    row["TB_TipoClase"] = DGDocumento.Rows[i].Cells["CLclaseContable"].Value.ToString();
                                    row["TB_Clase"] = DGDocumento.Rows[i].Cells["ClTipoClase"].Value.ToString();
                                    row["TB_Imp"] = _Impuesto;
                                    row["TB_Valor"] = _Valor;
                                    row["TB_Almacen"] = _BodeOrigen;
                                    row["COD_IMPUESTO"] = codImpu;
                                    row["CODIGO_APLICAR"] = _Codigoapl;
                                    row["TASA"] = tasaV;
                                    row["PORCENTAJE_BASE"] = porcenV;
                                    row["BASE_MINIMA"] = bamiV;
                                    TB_retnciones_Finales.Rows.Add(row);
                                    BSretimp.DataSource = this.TB_retnciones_Finales;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;
                                }
                            }
                            else if (this.Tipo_Documento_detalle == "Sin Afectacion")
                            {
                                // For this type only the reference is checked, and no row is added
                                // to TB_retnciones_Finales.
                                if (boCodi)
                                {
                                    // A new table with no columns and no rows. Binding the
                                    // retention grid to it empties what the grid shows without
                                    // touching TB_retnciones_Finales or TB_retnciones_Todas.
                                    DataTable TB_info = new DataTable();
                                    BSretimp.DataSource = TB_info;
                                    DGretimp.DataSource = BSretimp;
                                    BNretimp.BindingSource = BSretimp;

                                    // The same empty table instance also backs DGretimpTer and its
                                    // navigator, so both retention grids are emptied together.
                                    BSretimpTer.DataSource = TB_info;
                                    DGretimpTer.DataSource = BSretimpTer;
                                    BNretimpTer.BindingSource = BSretimpTer;
                                }
                            }
                            else if (Tipo_Documento_detalle == "No Definido")
                            {
                            }
                        }
                    }
                }
            }
        }
    }
}
