/*
 * Loads the row selected in the dataGvincuHist grid into the sales form, either as the form's
 * whole detail or as one more entry in a running list of linked documents. The click handler
 * checks two form flags and that the grid has rows, and then reads the row's cells. For
 * invoice-type rows pulled into a DESPACHO DE MERCANCIA, it first requires payment or a passing
 * credit check. It then branches on the form's document type in InfotablaDoc[0, 0] and on the
 * row's TABLA. Accepted links are appended, one line each, to four parallel txCOP text boxes, and
 * txCOPconca doubles as the duplicate check.
 */
using System;
using System.Windows.Forms;

namespace Zalnotor.Formularios {
    public partial class FormVentas : Form {
        /// <summary>
        /// Runs on the button click. It returns nothing and reports each refusal through a
        /// MessageBox. The state it works on comes from controls and fields (InfotablaDoc,
        /// txCOPconca, BSdocumento) rather than parameters, so what a click does depends on what
        /// earlier clicks left in the txCOP text boxes.
        /// </summary>
        private void BtIArrastrarVincular_Click(object sender, EventArgs e) {
            // Both operands of & are evaluated, which for two bools gives the same result as &&.
            // The handler goes on only when bm1 is false and bn1 is true. Any other combination
            // jumps to the message at the end of the method and leaves the form untouched.
            if (!bm1 & bn1) {
                // An empty history grid makes the click do nothing at all, not even a message.
                // Every read below goes through CurrentCell.RowIndex, so the grid must also have a
                // current cell when rows exist.
                if (dataGvincuHist.RowCount != 0) {
                    // Called once per click with the fixed argument "Vincular", before any cell is
                    // read and before any branch is chosen. Whatever it loads is therefore in
                    // place before any cargarInfoDetalleselect call further down.
                    cargarTablaRIG("Vincular");
                    // Ttable is the key for one linked document: TABLA, CONSECUTIVO_INTERNO and
                    // DOC_FORMULARIO joined by slashes and ended with Environment.NewLine. For
                    // TABLA "MK_FV", consecutive "15" and form "FACTURA DE VENTA", it is
                    // "MK_FV/15/FACTURA DE VENTA" plus a newline. Every accepted link appends
                    // exactly this string to txCOPconca, and the branches test
                    // txCOPconca.Text.Contains(Ttable) to refuse a row already added. The format
                    // built here and the text appended later must therefore stay identical.
                    String Ttable = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString()+ "/" +dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString() + "/" + dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString() + Environment.NewLine;
                    // The same three cells are read again as separate values. Each goes into
                    // txCOPNumInt, txCOPtabla or txCOPFormulario as one line, and tabla and
                    // formulario also drive the branching below.
                    String numerointerno = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                    String tabla = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                    String formulario = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                    // e_s_p and CAR_SALDO feed the payment check at the top of the dispatch. The
                    // branches that store link data read these cells again into the *_vin fields
                    // rather than reusing these locals.
                    String e_s_p = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                    // CAR_SALDO may be replaced below by the TOTAL column's text. So once the
                    // conversion block finishes without an exception, it no longer holds an empty
                    // string.
                    String CAR_SALDO = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                    String TOTALn = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["TOTAL"].Value.ToString();
                    // codigo (NUMERO_DE_REF) is used only as the argument to
                    // verificarlimitecreditosinverificardocumento, and only when the payment check
                    // reaches that call.
                    String codigo = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["NUMERO_DE_REF"].Value.ToString();



                    // These two controls are filled before any branch runs. So even when the
                    // payment check refuses the row, or no document type matches, the form already
                    // shows the row's comments and assigned advisor. Only DESCUENTO is tested for
                    // null below. Every other column read in this method must hold a value,
                    // because calling ToString on a null cell Value throws NullReferenceException.
                    txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                    CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                    // Desg is the discount text later written to TxPorDes: the DESCUENTO cell as
                    // text, or "0" when the cell is null or holds an empty string. A cell holding
                    // "5" gives "5", and an empty or null cell gives "0". TxPorDes itself is only
                    // written inside the branches, not here.
                    String Desg;
                    if (dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["DESCUENTO"].Value != null) {
                        if (dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["DESCUENTO"].Value.ToString() != "")
                            Desg = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["DESCUENTO"].Value.ToString();
                        else
                            Desg = "0";
                    } else
                        Desg = "0";
                    double TOTAL = 0;
                    // Example: CAR_SALDO "" and TOTAL "250000" set CAR_SALDO to "250000" and TOTAL
                    // to 250000. CAR_SALDO "0" gives TOTAL 0 whatever the TOTAL column holds. Both
                    // branches end in the same conversion, and only its source text differs.
                    if (CAR_SALDO == "") {
                        CAR_SALDO = TOTALn;
                        TOTAL = Convert.ToDouble(CAR_SALDO);
                    } else {
                        TOTAL = Convert.ToDouble(CAR_SALDO);
                    }
                    // The payment check applies only when the selected row comes from a FV
                    // EXPORTACION, FACTURA DE VENTA or DOCUMENTO GENERAL form and the form's own
                    // type in InfotablaDoc[0, 0] is DESPACHO DE MERCANCIA. With &, both sides are
                    // evaluated, and the result equals that of &&. Every other combination skips
                    // the check and goes to the else branch, which runs a near copy of the same
                    // type dispatch.
                    if (((formulario== "FV EXPORTACION" || formulario== "FACTURA DE VENTA") || formulario== "DOCUMENTO GENERAL") & InfotablaDoc[0, 0] == "DESPACHO DE MERCANCIA") {
                        // The row passes when e_s_p is "OK" or TOTAL is 0, since !(A && B) equals
                        // !A || !B. Only when e_s_p is not "OK" and TOTAL is non-zero does ||
                        // evaluate verificarlimitecreditosinverificardocumento(codigo), and then
                        // its result decides. Example: e_s_p "OK" with TOTAL 500 passes without
                        // the call, and e_s_p "" with TOTAL 0 passes too. e_s_p "" with TOTAL 300
                        // calls the method with NUMERO_DE_REF. A false result shows the refusal
                        // message.
                        if (!(e_s_p != "OK" && TOTAL != 0) || verificarlimitecreditosinverificardocumento(codigo)) {
                                // The dispatch compares InfotablaDoc[0, 0] with each known type in
                                // order and runs the first match. A type that matches none leaves
                                // the form with only the comments and advisor set above. For
                                // COTIZACION, the row is not added to the linked list: the
                                // discount is copied and the detail is loaded without clearing
                                // BSdocumento first.
                                if (InfotablaDoc[0, 0] == "COTIZACION") {
                                    txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                    CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                    TxPorDes.Text = Desg;
                                    // In every branch of this method, the detail load comes first
                                    // and comprobar_siestallenosloscamposTODOS second, so the
                                    // completeness check sees the freshly loaded detail. False is
                                    // passed in the branches that do not record the row in the
                                    // txCOP boxes. The exception is the ENTRADA DE MERCANCIAS /
                                    // ORDEN DE COMPRA branch at the end, which passes true.
                                    cargarInfoDetalleselect(false);
                                    comprobar_siestallenosloscamposTODOS();
                                } else if (InfotablaDoc[0, 0] == "FV EXPORTACION" || InfotablaDoc[0, 0] == "FACTURA DE VENTA" || InfotablaDoc[0, 0] == "DOCUMENTO GENERAL") {
                                    // Only MK_OP, MK_ODC and MK_ODP rows become links here. Tables
                                    // are compared by exact string equality, so case or spacing
                                    // differences send the row to the replacement path.
                                    if (tabla == "MK_OP" || tabla == "MK_ODC" || tabla == "MK_ODP") {
                                        // In this branch the duplicate test comes before anything
                                        // is copied. Re-selecting a row already listed only shows
                                        // "ya esta en el contenido" and leaves the *_vin fields,
                                        // comments, advisor and discount as they were. Contains is
                                        // a plain substring test against the whole txCOPconca
                                        // text.
                                        if (!txCOPconca.Text.Contains(Ttable)) {
                                            // Seven cells of the linked row are kept in form-level
                                            // fields: e_s_p, CAR_SALDO, e_s_p_obs, manifiesto,
                                            // obs_mani, telefonos and dir_entrega. Each accepted
                                            // link overwrites all seven, so after several links
                                            // they hold the values of the most recently added row.
                                            e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                            CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                            e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                            manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                            obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                            telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                            dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                            // Comments, advisor and discount also follow the
                                            // latest accepted row. A second link replaces the
                                            // values the first one wrote.
                                            txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                            CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                            TxPorDes.Text = Desg;

                                            // A non-empty txCOPconca means at least one document
                                            // is already linked. The new one is appended to the
                                            // four boxes and its detail is loaded with true,
                                            // without clearing BSdocumento first. Example:
                                            // txCOPNumInt "7\r\n" becomes "7\r\n8\r\n" after
                                            // linking consecutive 8.
                                            if (txCOPconca.Text != "") {
                                                txCOPconca.Text += Ttable;
                                                // The four boxes are always appended together and in
                                                // the same order, so line n of txCOPNumInt,
                                                // txCOPtabla and txCOPFormulario belongs to the n-th
                                                // key in txCOPconca. Each line ends with
                                                // Environment.NewLine, matching the newline that
                                                // ends Ttable.
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            } else {
                                                // First link: the detail BindingSource is emptied
                                                // and then assigned again to DGDocumento and
                                                // BNdocumento, so the grid and its navigator start
                                                // from an empty list before the first linked
                                                // document's detail is loaded.
                                                BSdocumento.Clear();
                                                DGDocumento.DataSource = BSdocumento;
                                                BNdocumento.BindingSource = BSdocumento;
                                                // Appending to an empty box makes Ttable its whole
                                                // text, so the next click on the same row is caught
                                                // by the Contains test.
                                                txCOPconca.Text += Ttable;
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                // True is passed here as in the append case. Whether
                                                // a link is the first one only decides whether
                                                // BSdocumento is cleared beforehand.
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            }
                                        } else
                                            MessageBox.Show("ya esta en el contenido");
                                    } else {
                                        // A row whose table is not in the accepted list is not
                                        // linked. The detail is cleared and rebound, then loaded
                                        // with false, and the txCOP boxes keep whatever they held
                                        // from earlier links.
                                        BSdocumento.Clear();
                                        DGDocumento.DataSource = BSdocumento;
                                        BNdocumento.BindingSource = BSdocumento;
                                        // False marks this load as a replacement, the same flag
                                        // COTIZACION and ORDEN DE PEDIDO use, but here it follows
                                        // a clear.
                                        cargarInfoDetalleselect(false);
                                        comprobar_siestallenosloscamposTODOS();
                                    }
                                } else if (InfotablaDoc[0, 0] == "ORDEN DE PEDIDO" || InfotablaDoc[0, 0] == "ORDEN DE CARGA") {
                                    // ORDEN DE PEDIDO and ORDEN DE CARGA take the same path as
                                    // COTIZACION: no link bookkeeping, no clear, and a detail load
                                    // with false.
                                    txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                    CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                    TxPorDes.Text = Desg;

                                    cargarInfoDetalleselect(false);
                                    comprobar_siestallenosloscamposTODOS();
                                } else if (InfotablaDoc[0, 0] == "NOTA DEVOLUCIONES") {
                                    // For NOTA DEVOLUCIONES, only MK_FV and MK_DG rows are linked.
                                    // Unlike the invoice branch, the *_vin fields, comments,
                                    // advisor and discount are copied before the duplicate test.
                                    // Picking a row already listed still overwrites them, even
                                    // though the message then refuses to list it again.
                                    if (tabla == "MK_FV" || tabla == "MK_DG") {
                                        e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                        CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                        e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                        manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                        obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                        telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                        dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                        txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                        CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                        TxPorDes.Text = Desg;

                                        // The duplicate test and the split between appending and
                                        // first link work as in the invoice branch. Only their
                                        // order relative to the field copies differs.
                                        if (!txCOPconca.Text.Contains(Ttable)) {
                                            if (txCOPconca.Text != "") {
                                                txCOPconca.Text += Ttable;
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                // Later NOTA DEVOLUCIONES links load with true on
                                                // top of the current detail.
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            } else {
                                                // The first NOTA DEVOLUCIONES link empties and
                                                // rebinds BSdocumento before its detail is loaded.
                                                BSdocumento.Clear();
                                                DGDocumento.DataSource = BSdocumento;
                                                BNdocumento.BindingSource = BSdocumento;
                                                txCOPconca.Text += Ttable;
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            }
                                        } else
                                            MessageBox.Show("ya esta en el contenido");
                                    } else {
                                        // Rows from other tables replace the detail rather than
                                        // being linked. The existing txCOP lists are left
                                        // untouched.
                                        BSdocumento.Clear();
                                        DGDocumento.DataSource = BSdocumento;
                                        BNdocumento.BindingSource = BSdocumento;
                                        cargarInfoDetalleselect(false);
                                        comprobar_siestallenosloscamposTODOS();
                                    }
                                } else if (InfotablaDoc[0, 0] == "FACTURA PROVEEDOR" || InfotablaDoc[0, 0] == "FACTURA PROVEEDOR EXP" || InfotablaDoc[0, 0] == "FACTURA PROVEEDOR DG" || InfotablaDoc[0, 0] == "CAUSACION DE GASTOS" || InfotablaDoc[0, 0] == "DOCUMENTO EQUIVALENTE" || InfotablaDoc[0, 0] == "FP SALDOS INICIALES") {
                                    //seria un medio de Envio
                                    if (tabla == "MK_EM") {
                                        // As in NOTA DEVOLUCIONES, the seven *_vin fields and the
                                        // three form fields are copied before the duplicate test
                                        // runs.
                                        e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                        CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                        e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                        manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                        obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                        telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                        dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                        txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                        CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                        TxPorDes.Text = Desg;

                                        // A duplicate MK_EM key shows the same message. Otherwise
                                        // the first link clears BSdocumento and later ones append.
                                        if (!txCOPconca.Text.Contains(Ttable)) {
                                            if (txCOPconca.Text != "") {
                                                txCOPconca.Text += Ttable;
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            } else {
                                                // Clearing happens only when txCOPconca is empty,
                                                // which is the first MK_EM link since the boxes were
                                                // last emptied.
                                                BSdocumento.Clear();
                                                DGDocumento.DataSource = BSdocumento;
                                                BNdocumento.BindingSource = BSdocumento;
                                                txCOPconca.Text += Ttable;
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            }
                                        } else
                                            MessageBox.Show("ya esta en el contenido");
                                    } else {
                                        // Any table other than MK_EM is loaded as a replacement
                                        // detail with false and is not listed.
                                        BSdocumento.Clear();
                                        DGDocumento.DataSource = BSdocumento;
                                        BNdocumento.BindingSource = BSdocumento;
                                        cargarInfoDetalleselect(false);
                                        comprobar_siestallenosloscamposTODOS();
                                    }
                                } else if (InfotablaDoc[0, 0] == "NOTAS CREDITO" || InfotablaDoc[0, 0] == "NOTAS CREDITO DG" || InfotablaDoc[0, 0] == "NOTAS CREDITO DS") {
                                    // The NOTAS CREDITO types accept the widest set of source
                                    // tables, seven in all. The comparison is exact equality on
                                    // each name.
                                    if (tabla == "MK_FV" || tabla == "MK_DG" || tabla == "MK_NDV" || tabla == "MK_ND" || tabla == "MK_FP" || tabla == "MK_DE" || tabla == "MK_CG") {
                                        // As in the invoice branch, the duplicate test precedes
                                        // the copies, so a repeated row changes nothing but shows
                                        // the message.
                                        if (!txCOPconca.Text.Contains(Ttable)) {
                                            e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                            CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                            e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                            manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                            obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                            telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                            dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                            txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                            CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                            TxPorDes.Text = Desg;

                                            if (txCOPconca.Text != "") {
                                                txCOPconca.Text += Ttable;
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            } else {
                                                BSdocumento.Clear();
                                                DGDocumento.DataSource = BSdocumento;
                                                BNdocumento.BindingSource = BSdocumento;
                                                txCOPconca.Text += Ttable;
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            }
                                        } else
                                            MessageBox.Show("ya esta en el contenido");
                                    } else {
                                        // Outside the seven tables, the row becomes the whole
                                        // detail: cleared, rebound and loaded with false.
                                        BSdocumento.Clear();
                                        DGDocumento.DataSource = BSdocumento;
                                        BNdocumento.BindingSource = BSdocumento;
                                        cargarInfoDetalleselect(false);
                                        comprobar_siestallenosloscamposTODOS();
                                    }
                                } else if (InfotablaDoc[0, 0] == "NOTAS DEBITO" || InfotablaDoc[0, 0] == "NOTAS DEBITO DG") {
                                    // NOTAS DEBITO accepts six tables. Compared with the NOTAS
                                    // CREDITO list, it drops MK_NDV and MK_ND and adds MK_NC.
                                    if (tabla == "MK_FV" || tabla == "MK_DG" || tabla == "MK_FP" || tabla == "MK_DE" || tabla == "MK_CG" || tabla == "MK_NC") {
                                        // In this gated copy, the duplicate test comes first, so a
                                        // refused row leaves the *_vin fields untouched.
                                        if (!txCOPconca.Text.Contains(Ttable)) {
                                            e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                            CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                            e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                            manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                            obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                            telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                            dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                            txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                            CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                            TxPorDes.Text = Desg;

                                            if (txCOPconca.Text != "") {
                                                txCOPconca.Text += Ttable;
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            } else {
                                                BSdocumento.Clear();
                                                DGDocumento.DataSource = BSdocumento;
                                                BNdocumento.BindingSource = BSdocumento;
                                                txCOPconca.Text += Ttable;
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            }
                                        } else
                                            MessageBox.Show("ya esta en el contenido");
                                    } else {
                                        // Tables outside the six are not linked and replace the
                                        // detail.
                                        BSdocumento.Clear();
                                        DGDocumento.DataSource = BSdocumento;
                                        BNdocumento.BindingSource = BSdocumento;
                                        cargarInfoDetalleselect(false);
                                        comprobar_siestallenosloscamposTODOS();
                                    }
                                } else if (InfotablaDoc[0, 0] == "DESPACHO DE MERCANCIA" || InfotablaDoc[0, 0] == "ORDEN DE CARGA") {
                                    // For DESPACHO DE MERCANCIA, the row is linked only when it
                                    // comes from MK_FV or MK_DG. The field copies again come
                                    // before the duplicate test.
                                    if (tabla== "MK_FV" || tabla == "MK_DG") {
                                        e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                        // The chained assignment stores the row's CAR_SALDO both
                                        // in CAR_SALDO_vin and in txFacProveedor. The matching
                                        // branch on the unchecked path stores it only in
                                        // CAR_SALDO_vin. Each later accepted link here overwrites
                                        // txFacProveedor with its own balance, so the box shows
                                        // the latest linked row's CAR_SALDO, not a sum.
                                        txFacProveedor.Text = CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                        e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                        manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                        obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                        telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                        dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                        txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                        CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                        TxPorDes.Text = Desg;
                                        // Duplicate handling and list appends match the other link
                                        // branches. The first DESPACHO link clears the detail
                                        // before loading.
                                        if (!txCOPconca.Text.Contains(Ttable)) {
                                            if (txCOPconca.Text != "") {
                                                txCOPconca.Text += Ttable;
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            } else {
                                                BSdocumento.Clear();
                                                DGDocumento.DataSource = BSdocumento;
                                                BNdocumento.BindingSource = BSdocumento;
                                                txCOPconca.Text += Ttable;
                                                txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                                txCOPtabla.Text += tabla + Environment.NewLine;
                                                txCOPFormulario.Text += formulario + Environment.NewLine;
                                                cargarInfoDetalleselect(true);
                                                comprobar_siestallenosloscamposTODOS();
                                            }
                                        } else
                                            MessageBox.Show("ya esta en el contenido");
                                    } else {
                                        // Other tables are not linked, and the detail is replaced
                                        // with a false load.
                                        BSdocumento.Clear();
                                        DGDocumento.DataSource = BSdocumento;
                                        BNdocumento.BindingSource = BSdocumento;
                                        cargarInfoDetalleselect(false);
                                        comprobar_siestallenosloscamposTODOS();
                                    }
                                }
                            }
                            else {
                                // Reached when e_s_p is not "OK", the balance is non-zero and the
                                // credit check returned false. Only the comments and advisor from
                                // the top of the method have been written, and neither the lists
                                // nor the detail change.
                                MessageBox.Show("Este Documento Debe Tener Pago Total, Credito Aprobado ó habilitarlo Contraentrega para seguir con el proceso. ");
                            }
                        } else {
                            // Unchecked path: the type dispatch used when the row's form or the
                            // current document type does not call for the payment check. Its
                            // branches mostly mirror the gated ones. They differ in where the
                            // field copies sit relative to the duplicate test, in the missing
                            // txFacProveedor write, and in the extra ENTRADA DE MERCANCIAS / ORDEN
                            // DE COMPRA branch at the end.
                            if (InfotablaDoc[0, 0] == "COTIZACION") {
                                txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                TxPorDes.Text = Desg;

                                cargarInfoDetalleselect(false);
                                comprobar_siestallenosloscamposTODOS();
                            } else if (InfotablaDoc[0, 0] == "FV EXPORTACION" || InfotablaDoc[0, 0] == "FACTURA DE VENTA" || InfotablaDoc[0, 0] == "DOCUMENTO GENERAL") {
                                // Invoice-type forms again link MK_OP, MK_ODC and MK_ODP rows. On
                                // this path, though, the *_vin fields, comments, advisor and
                                // discount are copied before the duplicate test, so they change
                                // even when the row is refused as already listed.
                                if (tabla == "MK_OP" || tabla == "MK_ODC" || tabla == "MK_ODP") {
                                e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                TxPorDes.Text = Desg;

                                // Example: with txCOPconca holding "MK_ODP/3/FACTURA DE VENTA"
                                // plus a newline, choosing that row again finds the key and shows
                                // the message. Choosing MK_ODP/4 appends a second line to each of
                                // the four boxes.
                                if (!txCOPconca.Text.Contains(Ttable)) {
                                        if (txCOPconca.Text != "")
                                        {
                                            txCOPconca.Text += Ttable;
                                            txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                            txCOPtabla.Text += tabla + Environment.NewLine;
                                            txCOPFormulario.Text += formulario + Environment.NewLine;
                                            cargarInfoDetalleselect(true);
                                            comprobar_siestallenosloscamposTODOS();
                                        }
                                        else
                                        {
                                            // An empty txCOPconca means nothing is linked yet, so
                                            // the detail is cleared and rebound first.
                                            BSdocumento.Clear();
                                            DGDocumento.DataSource = BSdocumento;
                                            BNdocumento.BindingSource = BSdocumento;
                                            txCOPconca.Text += Ttable;
                                            txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                            txCOPtabla.Text += tabla + Environment.NewLine;
                                            txCOPFormulario.Text += formulario + Environment.NewLine;
                                            cargarInfoDetalleselect(true);
                                            comprobar_siestallenosloscamposTODOS();
                                        }
                                } else
                                    MessageBox.Show("ya esta en el contenido");
                            }
                            else
                            {
                                // Unaccepted tables replace the detail with a false load and leave
                                // the lists alone.
                                BSdocumento.Clear();
                                DGDocumento.DataSource = BSdocumento;
                                BNdocumento.BindingSource = BSdocumento;
                                cargarInfoDetalleselect(false);
                                comprobar_siestallenosloscamposTODOS();
                            }
                        } else if (InfotablaDoc[0, 0] == "ORDEN DE PEDIDO" || InfotablaDoc[0, 0] == "ORDEN DE CARGA") {
                                // As in the gated path, ORDEN DE PEDIDO and ORDEN DE CARGA neither
                                // clear the detail nor record the row in the lists.
                                txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                TxPorDes.Text = Desg;

                                cargarInfoDetalleselect(false);
                                comprobar_siestallenosloscamposTODOS();
                        } else if (InfotablaDoc[0, 0] == "NOTA DEVOLUCIONES") {
                                // Same as the gated NOTA DEVOLUCIONES branch: MK_FV or MK_DG only,
                                // with the fields copied before the duplicate test.
                                if (tabla == "MK_FV" || tabla == "MK_DG") {
                                    e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                    CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                    e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                    manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                    obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                    telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                    dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                    txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                    CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                    TxPorDes.Text = Desg;

                                    // A repeated key shows the message. A new one is appended,
                                    // with a clear first only when the list is empty.
                                    if (!txCOPconca.Text.Contains(Ttable))
                                    {
                                        if (txCOPconca.Text != "")
                                        {
                                            txCOPconca.Text += Ttable;
                                            txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                            txCOPtabla.Text += tabla + Environment.NewLine;
                                            txCOPFormulario.Text += formulario + Environment.NewLine;
                                            cargarInfoDetalleselect(true);
                                            comprobar_siestallenosloscamposTODOS();
                                        }
                                        else
                                        {
                                            // First link for this type: the grid and navigator are
                                            // rebound to the emptied BindingSource.
                                            BSdocumento.Clear();
                                            DGDocumento.DataSource = BSdocumento;
                                            BNdocumento.BindingSource = BSdocumento;
                                            txCOPconca.Text += Ttable;
                                            txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                            txCOPtabla.Text += tabla + Environment.NewLine;
                                            txCOPFormulario.Text += formulario + Environment.NewLine;
                                            cargarInfoDetalleselect(true);
                                            comprobar_siestallenosloscamposTODOS();
                                        }
                                    } else
                                        MessageBox.Show("ya esta en el contenido");
                                }
                            else
                            {
                                // Other tables replace the detail and are not listed.
                                BSdocumento.Clear();
                                DGDocumento.DataSource = BSdocumento;
                                BNdocumento.BindingSource = BSdocumento;
                                cargarInfoDetalleselect(false);
                                comprobar_siestallenosloscamposTODOS();
                            }
                        } else if (InfotablaDoc[0, 0] == "FACTURA PROVEEDOR" || InfotablaDoc[0, 0] == "FACTURA PROVEEDOR EXP" || InfotablaDoc[0, 0] == "FACTURA PROVEEDOR DG" || InfotablaDoc[0, 0] == "CAUSACION DE GASTOS" || InfotablaDoc[0, 0] == "DOCUMENTO EQUIVALENTE" || InfotablaDoc[0, 0] == "FP SALDOS INICIALES") {
                                // MK_EM is again the only table linked for the six document types
                                // in this condition.
                                if (tabla == "MK_EM") {
                                    e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                    CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                    e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                    manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                    obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                    telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                    dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                    txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                    CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                    TxPorDes.Text = Desg;

                                    // The duplicate test follows the field copies, so a refused
                                    // MK_EM row still updates the *_vin fields.
                                    if (!txCOPconca.Text.Contains(Ttable)) {
                                        if (txCOPconca.Text != "") {
                                            txCOPconca.Text += Ttable;
                                        txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                        txCOPtabla.Text += tabla + Environment.NewLine;
                                        txCOPFormulario.Text += formulario + Environment.NewLine;
                                        cargarInfoDetalleselect(true);
                                            comprobar_siestallenosloscamposTODOS();
                                        } else {
                                            // The first MK_EM link clears BSdocumento, and later
                                            // ones append without clearing.
                                            BSdocumento.Clear();
                                            DGDocumento.DataSource = BSdocumento;
                                            BNdocumento.BindingSource = BSdocumento;
                                            txCOPconca.Text += Ttable;
                                            txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                            txCOPtabla.Text += tabla + Environment.NewLine;
                                            txCOPFormulario.Text += formulario + Environment.NewLine;
                                            cargarInfoDetalleselect(true);
                                            comprobar_siestallenosloscamposTODOS();
                                        }
                                    } else
                                        MessageBox.Show("ya esta en el contenido");
                                } else {
                                    // Non-MK_EM rows are loaded with false after a clear.
                                    BSdocumento.Clear();
                                    DGDocumento.DataSource = BSdocumento;
                                    BNdocumento.BindingSource = BSdocumento;
                                    cargarInfoDetalleselect(false);
                                    comprobar_siestallenosloscamposTODOS();
                                }
                        } else if (InfotablaDoc[0, 0] == "NOTAS CREDITO" || InfotablaDoc[0, 0] == "NOTAS CREDITO DG" || InfotablaDoc[0, 0] == "NOTAS CREDITO DS") {
                                // On this path the NOTAS CREDITO branch keeps the gated order: the
                                // duplicate test comes first, then the copies, so a refused row
                                // leaves the form's fields unchanged.
                                if (tabla == "MK_FV" || tabla == "MK_DG" || tabla == "MK_NDV" || tabla == "MK_ND" || tabla == "MK_FP" || tabla == "MK_DE" || tabla == "MK_CG") {
                                    if (!txCOPconca.Text.Contains(Ttable)) {
                                        e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                        CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                        e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                        manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                        obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                        telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                        dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                        txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                        CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                        TxPorDes.Text = Desg;

                                    // Append when other documents are already linked; otherwise
                                    // clear and rebind, then append. Both cases load the detail
                                    // with true.
                                    if (txCOPconca.Text != "") {
                                            txCOPconca.Text += Ttable;
                                            txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                            txCOPtabla.Text += tabla + Environment.NewLine;
                                            txCOPFormulario.Text += formulario + Environment.NewLine;
                                            cargarInfoDetalleselect(true);
                                        comprobar_siestallenosloscamposTODOS();
                                    }
                                        else {
                                            BSdocumento.Clear();
                                            DGDocumento.DataSource = BSdocumento;
                                            BNdocumento.BindingSource = BSdocumento;
                                            txCOPconca.Text += Ttable;
                                            txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                            txCOPtabla.Text += tabla + Environment.NewLine;
                                            txCOPFormulario.Text += formulario + Environment.NewLine;
                                            cargarInfoDetalleselect(true);
                                            comprobar_siestallenosloscamposTODOS();
                                    }
                                    } else
                                        MessageBox.Show("ya esta en el contenido");
                            }
                            else
                            {
                                // Tables outside the seven replace the detail.
                                BSdocumento.Clear();
                                DGDocumento.DataSource = BSdocumento;
                                BNdocumento.BindingSource = BSdocumento;
                                cargarInfoDetalleselect(false);
                                comprobar_siestallenosloscamposTODOS();
                            }
                        } else if (InfotablaDoc[0, 0] == "NOTAS DEBITO" || InfotablaDoc[0, 0] == "NOTAS DEBITO DG") {
                                // Here NOTAS DEBITO copies the fields before the duplicate test,
                                // the reverse of its gated counterpart. Re-selecting a listed row
                                // still overwrites the *_vin fields, comments, advisor and
                                // discount.
                                if (tabla == "MK_FV" || tabla == "MK_DG" || tabla == "MK_FP" || tabla == "MK_DE" || tabla == "MK_CG" || tabla == "MK_NC") {
                                    e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                    CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                    e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                    manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                    obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                    telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                    dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                    txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                    CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                    TxPorDes.Text = Desg;

                                    // New keys are appended to all four boxes, and a repeated key
                                    // shows the message.
                                    if (!txCOPconca.Text.Contains(Ttable)) {
                                    if (txCOPconca.Text != "") {
                                            txCOPconca.Text += Ttable;
                                            txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                            txCOPtabla.Text += tabla + Environment.NewLine;
                                            txCOPFormulario.Text += formulario + Environment.NewLine;
                                            cargarInfoDetalleselect(true);
                                        comprobar_siestallenosloscamposTODOS();
                                    }
                                        else {
                                            BSdocumento.Clear();
                                            DGDocumento.DataSource = BSdocumento;
                                            BNdocumento.BindingSource = BSdocumento;
                                            txCOPconca.Text += Ttable;
                                            txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                            txCOPtabla.Text += tabla + Environment.NewLine;
                                            txCOPFormulario.Text += formulario + Environment.NewLine;
                                            cargarInfoDetalleselect(true);
                                            comprobar_siestallenosloscamposTODOS();
                                    }
                                    } else
                                        MessageBox.Show("ya esta en el contenido");
                            }
                            else
                            {
                                // Tables outside the six are loaded as a replacement detail.
                                BSdocumento.Clear();
                                DGDocumento.DataSource = BSdocumento;
                                BNdocumento.BindingSource = BSdocumento;
                                cargarInfoDetalleselect(false);
                                comprobar_siestallenosloscamposTODOS();
                            }
                        } else if (InfotablaDoc[0, 0] == "DESPACHO DE MERCANCIA" || InfotablaDoc[0, 0] == "ORDEN DE CARGA") {
                                // DESPACHO DE MERCANCIA on this path links the same two tables,
                                // MK_FV and MK_DG.
                                if (tabla== "MK_FV" || tabla == "MK_DG") {
                                    e_s_p_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p"].Value.ToString();
                                    // Unlike the gated branch, CAR_SALDO is stored only in
                                    // CAR_SALDO_vin, and txFacProveedor keeps whatever it held.
                                    CAR_SALDO_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["CAR_SALDO"].Value.ToString();
                                    e_s_p_obs_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["e_s_p_obs"].Value.ToString();
                                    manifiesto_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["manifiesto"].Value.ToString();
                                    obs_mani_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["obs_mani"].Value.ToString();
                                    telefonos_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["telefonos"].Value.ToString();
                                    dir_entrega_vin = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["dir_entrega"].Value.ToString();

                                    txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                    CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                    TxPorDes.Text = Desg;
                                    // Duplicate test and appends as in the other link branches.
                                    if (!txCOPconca.Text.Contains(Ttable)) {
                                        if (txCOPconca.Text != "") {
                                            txCOPconca.Text += Ttable;
                                            txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                            txCOPtabla.Text += tabla + Environment.NewLine;
                                            txCOPFormulario.Text += formulario + Environment.NewLine;
                                            cargarInfoDetalleselect(true);
                                            comprobar_siestallenosloscamposTODOS();
                                        } else {
                                            BSdocumento.Clear();
                                            DGDocumento.DataSource = BSdocumento;
                                            BNdocumento.BindingSource = BSdocumento;
                                            txCOPconca.Text += Ttable;
                                            txCOPNumInt.Text += numerointerno + Environment.NewLine;
                                            txCOPtabla.Text += tabla + Environment.NewLine;
                                            txCOPFormulario.Text += formulario + Environment.NewLine;
                                            cargarInfoDetalleselect(true);
                                            comprobar_siestallenosloscamposTODOS();
                                        }
                                    } else
                                        MessageBox.Show("ya esta en el contenido");
                                } else {
                                    // Other tables replace the detail with a false load.
                                    BSdocumento.Clear();
                                    DGDocumento.DataSource = BSdocumento;
                                    BNdocumento.BindingSource = BSdocumento;
                                    cargarInfoDetalleselect(false);
                                    comprobar_siestallenosloscamposTODOS();
                                }
                        } else if (InfotablaDoc[0, 0].Contains("ENTRADA DE MERCANCIAS") || InfotablaDoc[0, 0] == "ORDEN DE COMPRA") {
                                // This branch runs for any document type whose text contains
                                // ENTRADA DE MERCANCIAS (a substring match, not equality), or that
                                // equals ORDEN DE COMPRA. It copies comments, advisor and discount
                                // and loads the detail, with no table filter, no duplicate test
                                // and no entry in the txCOP lists.
                                txComentarios.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
                                CbComercial.Text = dataGvincuHist.Rows[dataGvincuHist.CurrentCell.RowIndex].Cells["ASESOR_ASIGNADO"].Value.ToString();
                                TxPorDes.Text = Desg;

                                // This is the one branch that passes true without recording the
                                // row in the link lists and without clearing BSdocumento first.
                                cargarInfoDetalleselect(true);

                                // The completeness check runs last here too, after the detail
                                // load.
                                comprobar_siestallenosloscamposTODOS();

                            }

                    }
                }
            } else {
                // Shown when the bm1/bn1 test at the top fails. Nothing else on the form is
                // changed.
                MessageBox.Show("Este Solo se puede arrastrar si va crear un documento....  tiene informacion en el formulario.");
            }
        }
    }
}
