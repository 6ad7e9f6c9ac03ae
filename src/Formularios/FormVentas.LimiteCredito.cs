/*
 * Decides whether a sale fits within the customer's credit limit, edits single header fields of a
 * saved document, finalizes sales orders, and prints or opens documents chosen in the history grid
 * dataGHisto. The methods read configuration columns from the first row of InfotablaDoc, such as
 * the document name (column 0) and the table name, which is built from columns 2 and 1. Branches
 * depend on the form flags bn1 and bm1. When bn1 is true and bm1 false, the methods usually only
 * fill form fields. When bn1 is false and bm1 true, they write to the document row through
 * dbConnect, where an Update result of "1" counts as success. Electronic invoice PDFs are fetched
 * from a web service and stored as base64 in FAC_ARCHIVOS. The print handlers later decode them
 * into the downloads folder.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Zalnotor.COFIDIWS_CA;
using Zalnotor.Qualenix;
using Zalnotor.ReporteDirectoMK;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios

{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Returns true when the credit limit is strictly greater than the outstanding balance plus
        /// the current total. Example: limit "5000", balance 3000 and total 1500 give 5000 &gt;
        /// 4500, which is true. A total of 2000 gives 5000 &gt; 5000, which is false.
        /// </summary>
        private bool verificarlimitecredito(string NumeroDerefter) {
            if (InfotablaDoc[0, 33] == "SI") {
                var verificado = false;
                var dt = new DataTable();
                dt = dbConnect.Select(
                                      "SELECT LIMITE_DE_CREDITO,CONDICIONES_DE_PAGO  FROM Terceros WHERE NUMERO_DE_REF = '" + EscaparSql(NumeroDerefter) +
                                      "' ");
                var aCxC = "";
                var aCPAGO = "";
                var cre = 0.0;

                // If several rows match, the last one wins. With no row, aCxC stays empty and
                // later becomes a limit of 0.
                for (var i = 0; i < dt.Rows.Count; i++) {
                    aCxC = (string)dt.Rows[i]["LIMITE_DE_CREDITO"];
                    aCPAGO = (string)dt.Rows[i]["CONDICIONES_DE_PAGO"];
                }

                var scc = new SimpleConCartera();
                var dt1 = new DataTable();
                // The balance comes from the reference typed in txNuRef, while the limit above
                // uses the NumeroDerefter argument.
                dt1 = scc.Previsualizar_Doc(txNuRef.Text);

                var aCre = 0.0;
                var aDe = 0.0;
                var aSal = 0.0;
                // Values are read only when exactly one row comes back. With zero or several rows
                // the balance stays 0.
                if (dt1.Rows.Count == 1) {
                    for (var i = 0; i < dt1.Rows.Count; i++) {
                        // An empty database cell turns into an empty string through ToString, so
                        // it is counted as 0 instead of being cast.
                        if (dt1.Rows[i]["Creditos"] != null)
                            if (dt1.Rows[i]["Creditos"].ToString() == string.Empty)
                                aCre = 0.0;
                            else
                                aCre = (double)dt1.Rows[i]["Creditos"];
                        if (dt1.Rows[i]["Debitos"] != null)
                            if (dt1.Rows[i]["Debitos"].ToString() == string.Empty)
                                aDe = 0.0;
                            else
                                aDe = (double)dt1.Rows[i]["Debitos"];
                        if (dt1.Rows[i]["Saldo"] != null)
                            if (dt1.Rows[i]["Saldo"].ToString() == string.Empty)
                                aSal = 0.0;
                            else
                                aSal = (double)dt1.Rows[i]["Saldo"];
                    }
                }

                // A blank limit or "No Definido" becomes "0". A limit of 0 then fails the check
                // for any balance plus total of 0 or more.
                aCxC = aCxC.Trim();
                if ((aCxC == "") || (aCxC == "No Definido"))
                    aCxC = "0";

                try {
                    cre = Convert.ToDouble(aCxC);
                    var va = 0.0;

                    va = Convert.ToDouble(txTotal.Text);
                    // Only the balance and the total enter the comparison. Credits and debits are
                    // read but don't change the result.
                    if (cre > aSal + va)
                        verificado = true;
                    else
                        verificado = false;
                }
                catch {
                    verificado = false;
                    MessageBox.Show("verifique  El limite de Credito en el tercero.");
                }

                return verificado;
            }
            else {
                return true;
            }
        }


        /// <summary>
        /// This repeats the credit check regardless of column 33 of InfotablaDoc. As there, an empty
        /// credits, debits or balance cell (a partner with no documents) counts as 0.
        /// </summary>
        private bool verificarlimitecreditosinverificardocumento(string NumeroDerefter) {
            // Starts as false, so a sale passes only when the comparison sets it to true.
            var verificado = false;


            var dt = new DataTable();
            dt = dbConnect.Select(
                                  "SELECT LIMITE_DE_CREDITO,CONDICIONES_DE_PAGO  FROM Terceros WHERE NUMERO_DE_REF = '" + EscaparSql(NumeroDerefter) +
                                  "' ");
            var aCxC = "";
            var aCPAGO = "";
            var cre = 0.0;

            // As in the gated check, the last matching row supplies the limit and payment terms.
            for (var i = 0; i < dt.Rows.Count; i++) {
                aCxC = (string)dt.Rows[i]["LIMITE_DE_CREDITO"];
                aCPAGO = (string)dt.Rows[i]["CONDICIONES_DE_PAGO"];
            }

            var scc = new SimpleConCartera();
            var dt1 = new DataTable();
            dt1 = scc.Previsualizar_Doc(txNuRef.Text);

            var aCre = 0.0;
            var aDe = 0.0;
            var aSal = 0.0;
            // Exactly one row is required here as well. Otherwise credits, debits and balance stay
            // 0.
            if (dt1.Rows.Count == 1) {
                for (var i = 0; i < dt1.Rows.Count; i++) {
                    // A filled cell holds a double; an empty one counts as 0.
                    aCre = dt1.Rows[i]["Creditos"] is DBNull ? 0.0 : (double)dt1.Rows[i]["Creditos"];
                    aDe = dt1.Rows[i]["Debitos"] is DBNull ? 0.0 : (double)dt1.Rows[i]["Debitos"];
                    aSal = dt1.Rows[i]["Saldo"] is DBNull ? 0.0 : (double)dt1.Rows[i]["Saldo"];
                }
            }

            // Same normalization as the gated check: a blank limit or "No Definido" is treated as
            // "0".
            aCxC = aCxC.Trim();
            if ((aCxC == "") || (aCxC == "No Definido"))
                aCxC = "0";

            try {
                cre = Convert.ToDouble(aCxC);
                var va = 0.0;
                va = Convert.ToDouble(txTotal.Text);
                // Strict comparison: a sale that would exactly reach the limit is rejected.
                if (cre > aSal + va)
                    verificado = true;
                else
                    verificado = false;
            }
            catch {
                verificado = false;
                MessageBox.Show("verifique  El limite de Credito en el tercero.");
            }

            return verificado;
        }


        /// <summary>
        /// Lets the user set the FAC_PROVEE value (the "OC" in the messages) for invoices, support
        /// documents and equivalent documents. This path needs column 24 "SI", column 31 "Fase 2"
        /// and column 30 "WebService". Other configurations fall to the else branch, which only
        /// fills the form field.
        /// </summary>
        private void actualizarCamposToolStripMenuItem_Click(object sender, EventArgs e) {
            if ((InfotablaDoc[0, 24] == "SI") & (InfotablaDoc[0, 31] == "Fase 2") & (InfotablaDoc[0, 30] == "WebService")) {
                if ((InfotablaDoc[0, 0] == "FACTURA DE VENTA") || (InfotablaDoc[0, 0] == "DOCUMENTO SOPORTE") ||
                    InfotablaDoc[0, 0] == "DOCUMENTO EQUIVALENTE") {
                    // With bn1 true and bm1 false, an OK from the dialog only fills txFacProveedor
                    // and shows it. Any other dialog result takes the else branch and writes the
                    // dialog's value straight to the saved row.
                    if (bn1 & (bm1 == false)) {
                        var dtt = new CamposUsuarioFE();
                        dtt.TipodeValor = "Ateb";
                        dtt.TipodeDOC = InfotablaDoc[0, 0];
                        if (dtt.ShowDialog() == DialogResult.OK) {
                            txFacProveedor.Text = dtt.Valor_dfevuelto;
                            txFacProveedor.Visible = true;
                            LbFp.Visible = true;
                        }
                        else {
                            var aValuer = dtt.Valor_dfevuelto;
                            var error = "";

                            // The row is found by document name, internal number and system
                            // number. The system number is prefix, dash and number, e.g. "FV" and
                            // "120" give "FV-120". The table name is columns 2 and 1 joined by an
                            // underscore.
                            var sqlQuery = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   FAC_PROVEE ='" + EscaparSql(aValuer) +
                                           "'    where DOC_FORMULARIO = '" + EscaparSql(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" +
                                           EscaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
                            error = dbConnect.Update(sqlQuery);
                            if (error == "1") {
                                MessageBox.Show("Se ha cambiado La OC de este documento");
                            }
                            else
                                MessageBox.Show(error);
                        }
                    }
                    else {
                        // With bn1 false and bm1 true, only an OK from the dialog writes the value
                        // to the database.
                        if ((bn1 == false) & bm1) {
                            var dtt = new CamposUsuarioFE();
                            dtt.TipodeValor = "Ateb";
                            dtt.TipodeDOC = InfotablaDoc[0, 0];
                            if (dtt.ShowDialog() == DialogResult.OK) {
                                var aValuer = dtt.Valor_dfevuelto;
                                var error = "";

                                var sqlQuery = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   FAC_PROVEE ='" + EscaparSql(aValuer) +
                                               "'    where DOC_FORMULARIO = '" + EscaparSql(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" +
                                               EscaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) +
                                               "'  ";
                                error = dbConnect.Update(sqlQuery);
                                if (error == "1") {
                                    MessageBox.Show("Se ha cambiado La OC de este documento");
                                }
                                else
                                    MessageBox.Show(error);
                            }
                        }
                    }
                }
            }
            else {
                // Outside the Fase 2 web-service setup, the dialog opens with an empty value type.
                // An OK only fills the form field and never touches the database.
                if (bn1 & (bm1 == false)) {
                    var dtt = new CamposUsuarioFE();
                    dtt.TipodeValor = "";
                    dtt.TipodeDOC = InfotablaDoc[0, 0];
                    if (dtt.ShowDialog() == DialogResult.OK) txFacProveedor.Text = dtt.Valor_dfevuelto;
                }
            }
        }

        /// <summary>
        /// Marks the order selected in dataGHisto as FINALIZADA in both the header table and its
        /// _DET detail table.
        /// </summary>
        private void btFinalizarOP_Click(object sender, EventArgs e) {
            {
                // Only sales orders ("ORDEN DE PEDIDO") can be finalized. Other document types do
                // nothing.
                if (InfotablaDoc[0, 0] == "ORDEN DE PEDIDO") {
                    var error = "";
                    var sqlQuery = "";

                    // The keys come from the current cell's row of dataGHisto, so a row must be
                    // selected before the click.
                    sqlQuery = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   ESTADO ='FINALIZADA'    where DOC_FORMULARIO = '" +
                               EscaparSql(InfotablaDoc[0, 0]) + "' AND NUMERO_SISTEMAS = '" +
                               EscaparSql(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_SISTEMAS"].Value.ToString()) + "' AND CONSECUTIVO_INTERNO  = '" +
                               EscaparSql(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString()) + "' ; ";


                    // The detail update is appended after a semicolon, so both statements go to
                    // dbConnect.Update in one call.
                    sqlQuery = sqlQuery + "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set   ESTADO ='FINALIZADA'    where  NUMERO_SISTEMAS = '" +
                               EscaparSql(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_SISTEMAS"].Value.ToString()) + "' AND CONSECUTIVO_INTERNO  = '" +
                               EscaparSql(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString()) + "' ; ";

                    error = dbConnect.Update(sqlQuery);
                    var NResultado = 0;
                    // A result that isn't numeric becomes 0 and is shown to the user as the error
                    // text.
                    try {
                        NResultado = Convert.ToInt32(error);
                    }
                    catch {
                        NResultado = 0;
                    }

                    if (NResultado > 0) {
                        MessageBox.Show("Se ha Finalizado El Documento " +
                                        dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString() + "  //  " +
                                        dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_SISTEMAS"].Value.ToString());
                        // On success the history grid is reloaded, so the finalized state shows at
                        // once.
                        cargarHistorial();
                    }
                    else
                        MessageBox.Show(error);
                }
            }
        }

        /// <summary>
        /// Prints the document selected in dataGHisto. For web-service setups, accepted documents
        /// have their stored PDF written to disk and opened. Paper-printed ones, and every document
        /// outside a web-service setup, go through ReportPersonali on the default printer.
        /// </summary>
        private void imprsion1() {
            if (dataGHisto.RowCount != 0) {
                var FormImp = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                var TableDoc_Imp = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                var consInter = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                var resultado = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ACEPTACION DIAN"].Value.ToString();
                var nusi = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_SISTEMAS"].Value.ToString();
                // The file name is the system number without "°", "." or "-". For example,
                // "FV-120" becomes "FV120.pdf" in the downloads folder.
                var filePath = datosgenerales.dirDescargas + "\\" + nusi.Replace("°", "").Replace(".", "").Replace("-", "") + ".pdf";
                filePath = datosgenerales.dirDescargas + "\\" + nusi.Replace("°", "").Replace(".", "").Replace("-", "") + ".pdf";

                if (InfotablaDoc[0, 30] == "WebService") {
                    if (resultado == "ACEPTADA POR LA DIAN") {
                        // Takes the newest FAC_ARCHIVOS entry for the document by ordering FC
                        // descending with LIMIT 1.
                        var sqlQue = " select T0.ClPDF  from FAC_ARCHIVOS T0  where  T0.CONSECUTIVO_INTERNO = '" + EscaparSql(consInter) +
                                     "' and T0.DOC_FORMULARIO =  '" + EscaparSql(FormImp) + "' and T0.NUMERO_SISTEMAS = '" + EscaparSql(nusi) +
                                     "' ORDER BY T0.FC DESC LIMIT 1 ";
                        var dt = new DataTable();
                        dt = dbConnect.Select(sqlQue);
                        var aName = "";
                        for (var i = 0; i < dt.Rows.Count; i++) {
                            aName = (string)dt.Rows[i]["ClPDF"];
                        }


                        // ClPDF holds the PDF as base64, the form in which
                        // GuardarInfoFacElectronPDF stores it.
                        var bytes = Convert.FromBase64String(aName);
                        // An existing file is never overwritten. The name gains a counter such as
                        // "FV120(1).pdf", "FV120(2).pdf" and so on until a free name is found.
                        if (File.Exists(filePath)) {
                            var n = 0;
                            do {
                                n++;
                                filePath = datosgenerales.dirDescargas + "\\" + nusi.Replace("°", "").Replace(".", "").Replace("-", "") + "(" +
                                           n + ").pdf";
                            } while (File.Exists(filePath));
                        }

                        if (File.Exists(filePath) == false) {
                            // FileMode.CreateNew throws if the file appears between the check and
                            // the open.
                            var fs = new FileStream(filePath, FileMode.CreateNew);
                            var bw = new BinaryWriter(fs);
                            bw.Write(bytes, 0, bytes.Length);
                            bw.Close();
                            var pc = new Process();
                            // The path of the written PDF is handed to Process.Start, so the
                            // system opens the file rather than running a program.
                            pc.StartInfo.FileName = filePath;
                            pc.Start();
                            pc.Close();
                        }
                    }
                    else if (resultado == "IMPRESA EN PAPEL") {
                        var dObjeto = new StringBuilder(256);
                        var size1 = dObjeto.Capacity;
                        // GetDefaultPrinter fills dObjeto with the printer name and returns
                        // whether a default printer was found. The trimmed name and that flag
                        // decide how ImprimirReportPersonali prints.
                        ImprimirReportPersonali(GetDefaultPrinter(dObjeto, ref size1), dObjeto.ToString().Trim(), FormImp, TableDoc_Imp, consInter);
                    }
                    else {
                        // Documents neither accepted nor printed on paper can't be printed.
                        MessageBox.Show("No se Puede imprimir, No cumple los requisitos de la Dian");
                    }
                }
                else {
                    var dObjeto = new StringBuilder(256);
                    var size1 = dObjeto.Capacity;
                    ImprimirReportPersonali(GetDefaultPrinter(dObjeto, ref size1), dObjeto.ToString().Trim(), FormImp, TableDoc_Imp, consInter);
                }
            }
        }

        /// <summary>
        /// Prints the document through the WPF window ReportPersonali. In a method of its own, so
        /// that its callers' other branches (the stored PDFs) run where WPF can't be loaded (Mono).
        /// </summary>
        private void ImprimirReportPersonali(bool hayImpresora, string impresora, string FormImp, string TableDoc_Imp, string consInter) {
            if (hayImpresora) //si obtiene una impresora predefinida
            {
                // The first constructor argument is false when a named printer is known and true
                // in the other branch, where Print gets an empty printer name.
                var rp = new ReportPersonali(false, FormImp, TableDoc_Imp, consInter);
                rp.PrintByPrinter(impresora, textBox1.Text);
            }
            else {
                var rp = new ReportPersonali(true, FormImp, TableDoc_Imp, consInter);
                rp.Print("", textBox1.Text);
            }
        }

        /// <summary>
        /// Double-clicking a history row opens or prints that document like imprsion1. Here the
        /// FAC_ARCHIVOS row is first found by its ID, and non-PDF printing goes through
        /// pasado.Invoke with "Impresion_MK" instead of ReportPersonali.
        /// </summary>
        private void dataGHisto_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            if (dataGHisto.RowCount != 0) {
                var FormImp = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                var TableDoc_Imp = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                var consInter = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                var resultado = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ACEPTACION DIAN"].Value.ToString();
                var nusi = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_SISTEMAS"].Value.ToString();
                var filePath = datosgenerales.dirDescargas + "\\" + nusi.Replace("°", "").Replace(".", "").Replace("-", "") + ".pdf";
                if (InfotablaDoc[0, 30] == "WebService") {
                    if (resultado == "ACEPTADA POR LA DIAN") {
                        var sqlqu = " select concat(T0.ID,'_ID') as 'ID' from FAC_ARCHIVOS T0  where  T0.CONSECUTIVO_INTERNO = '" + EscaparSql(consInter) + "' and T0.DOC_FORMULARIO =  '" + EscaparSql(FormImp) +
                                    "' and T0.NUMERO_SISTEMAS = '" + EscaparSql(nusi) + "' ORDER BY T0.FC DESC LIMIT 1 ";
                        var dt1 = new DataTable();
                        dt1 = dbConnect.Select(sqlqu);
                        var IDs = "";
                        for (var i = 0; i < dt1.Rows.Count; i++) {
                            IDs = (string)dt1.Rows[i]["ID"];
                        }

                        // Stripping the suffix and parsing as int means only a whole number is put
                        // into the next query. If no row is found, IDs stays empty, the parse
                        // fails and the user is asked to resend the invoice.
                        var aFCNUM = IDs.Replace("_ID", "");
                        var aResultNumber = 0;
                        var parsed = int.TryParse(aFCNUM, out aResultNumber);

                        if (parsed) {
                            // The PDF is read by primary key, the newest entry found above.
                            var sqlQue = " select T0.ClPDF  from FAC_ARCHIVOS T0  where  T0.ID = " + IDs.Replace("_ID", "") +
                                         "  LIMIT 1 ";
                            var dt = new DataTable();
                            dt = dbConnect.Select(sqlQue);
                            var aName = "";
                            for (var i = 0; i < dt.Rows.Count; i++) {
                                aName = (string)dt.Rows[i]["ClPDF"];
                            }


                            var bytes = Convert.FromBase64String(aName);
                            // Same free-name search as in imprsion1, e.g. "FV120.pdf" and then
                            // "FV120(1).pdf".
                            if (File.Exists(filePath)) {
                                var n = 0;
                                do {
                                    n++;
                                    filePath = datosgenerales.dirDescargas + "\\" + nusi.Replace("°", "").Replace(".", "").Replace("-", "") + "(" +
                                               n + ").pdf";
                                } while (File.Exists(filePath));
                            }

                            if (File.Exists(filePath) == false) {
                                var fs = new FileStream(filePath, FileMode.CreateNew);
                                var bw = new BinaryWriter(fs);
                                bw.Write(bytes, 0, bytes.Length);
                                bw.Close();
                                var pc = new Process();
                                pc.StartInfo.FileName = filePath;
                                pc.Start();
                                pc.Close();
                            }
                        }
                        else {
                            MessageBox.Show("Reenvie la factura para su descarga correctamente");
                        }
                    }
                    else if (resultado == "IMPRESA EN PAPEL") {
                        FormImp = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                        TableDoc_Imp = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                        consInter = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();

                        // The arguments are the table, the document name and the internal number
                        // of the selected row.
                        pasado.Invoke("Impresion_MK", true, TableDoc_Imp, FormImp, consInter);
                    }
                    else {
                        MessageBox.Show("No se Puede imprimir, No cumple los requisitos de la Dian");
                    }
                }
                else {
                    FormImp = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                    TableDoc_Imp = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                    consInter = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();


                    pasado.Invoke("Impresion_MK", true, TableDoc_Imp, FormImp, consInter);
                }
            }
        }

        /// <summary>
        /// Starts pagoinemdiato only when a reference is entered and bn1 is false.
        /// </summary>
        private void BTpAGAR_Click(object sender, EventArgs e) {
            if (txNuRef.Text.Trim() != "") {
                if (bn1 == false)
                    pagoinemdiato();
            }
        }

        private void button8_Click(object sender, EventArgs e) {
            imprsion1();
        }

        /// <summary>
        /// A download runs only for electronic invoicing (column 24 "SI") through the web service
        /// (column 30), with both bn1 and bm1 false.
        /// </summary>
        private void ToolDonwloadFacElec_Click(object sender, EventArgs e) {
            if (InfotablaDoc[0, 24] == "SI") {
                if (InfotablaDoc[0, 30] == "WebService") {
                    if ((bn1 == false) & (bm1 == false)) {
                        // Sets the user-field selector to "Factura Electronica" before the
                        // download.
                        cbCamposUser.Text = "Factura Electronica";
                        DescargarPdf_Archivo();
                    }
                }
            }
        }

        /// <summary>
        /// Downloads the PDF of the current document from the web service at the URL in column 27.
        /// The bytes are base64-encoded and handed to GuardarInfoFacElectronPDF, which stores them
        /// in FAC_ARCHIVOS.
        /// </summary>
        private void DescargarPdf_Archivo() {
            var serrr = new servicioFtpProvElec();
            var URLWCF = "";
            var username = "";
            var pass = "";
            URLWCF = InfotablaDoc[0, 27];
            username = InfotablaDoc[0, 25];
            pass = InfotablaDoc[0, 28];
            var detino_xml = datosgenerales.dirDescargas + "\\" + CbConseSis.Text + "-" + txNumSis.Text + ".xml";
            var wb = new cofidi4_ws_co();
            wb.Url = URLWCF;
            var usuario = username;
            var contraseña = username;
            var nit1 = pass;
            var XML_txt = txmlFe.Text;
            var aTipoDoc = "0";
            // Maps column 29 to the service's document type code. Both invoice kinds give "01",
            // credit notes "02", debit notes "03", support documents "SO" and support-document
            // returns "95". Any other value leaves "0".
            if (InfotablaDoc[0, 29] == "Factura de Venta") aTipoDoc = "01";
            if (InfotablaDoc[0, 29] == "Factura de Exportacion") aTipoDoc = "01";
            if (InfotablaDoc[0, 29] == "Notas Credito") aTipoDoc = "02";
            if (InfotablaDoc[0, 29] == "Notas Debito") aTipoDoc = "03";
            if (InfotablaDoc[0, 29] == "Documento Soporte") aTipoDoc = "SO";
            if (InfotablaDoc[0, 29] == "Nota de Devolucion DS") aTipoDoc = "95";

            var NumeroFactu = CbConseSis.Text + txNumSis.Text;
            var devolucion1 = NumeroFactu.Replace("°", "").Replace(" ", "").Replace("-", "");
            var VSTRING = string.Empty;
            // The year sent to the service is parsed from InfotablaFacElectronica[0, 1], which
            // must hold a date that Convert.ToDateTime can read.
            var aDateTimeeq = Convert.ToDateTime(InfotablaFacElectronica[0, 1]);
            var Tyear = Convert.ToInt32(aDateTimeeq.Year);
            var byFile = wb.DescargaPDF(usuario, contraseña, nit1, CbConseSis.Text + txNumSis.Text, aTipoDoc, Tyear);
            var TablaFacturacion = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            VSTRING = Convert.ToBase64String(byFile);
            GuardarInfoFacElectronPDF(VSTRING, txNumInterno.Text, CbConseSis.Text + "-" + txNumSis.Text, InfotablaDoc[0, 0],
                                      TablaFacturacion, CbConseSis.Text, txNuRef.Text);
        }

        /// <summary>
        /// Stores lRes in ClPDF of the FAC_ARCHIVOS row keyed by reference, internal number, system
        /// number and document name. If no such row exists, nothing is stored and no message is
        /// shown.
        /// </summary>
        private void GuardarInfoFacElectronPDF(string lRes, string aCONSECUTIVO_INTERNO, string aNUMERO_SISTEMAS, string aDOC_FORMULARIO_A,
                                               string aTABLA, string aSUFIJO, string aNUM_REF) {
            {
                var digitodeVerificacion = "";
                var aCufe1 = "";
                var aDatainvoicexml = "";
                var aDatainvoiceenconde = "";
                var retorno = "0";
                var aMensaje = "";
                var FSRCDocucmento = "";
                var aURLREsponse1 = "";
                var aPDFENBASE64 = "";
                var aQRImagenbase64 = "";
                var aUUID = "";
                var aRangodian = "";
                var aPrefix = "";
                var aFrom = "";
                var aTo = "";
                var aResolucion = "";

                var sqlquRR = "Select `ID`,`FC`,`NUMERO_DE_REF`,`CONSECUTIVO_INTERNO`,`NUMERO_SISTEMAS`,`TABLA`,`DOC_FORMULARIO`,`USUARIO` from  FAC_ARCHIVOS where   NUMERO_DE_REF = '" + EscaparSql(aNUM_REF) +
                              "' and CONSECUTIVO_INTERNO = '" + EscaparSql(aCONSECUTIVO_INTERNO) + "'  and NUMERO_SISTEMAS = '" + EscaparSql(aNUMERO_SISTEMAS) +
                              "' and DOC_FORMULARIO =  '" + EscaparSql(aDOC_FORMULARIO_A) + "';";

                var dt2_21 = new DataTable();
                dt2_21 = dbConnect.Select(sqlquRR);
                if (dt2_21.Rows.Count > 0) {
                    for (var i = 0; i < dt2_21.Rows.Count; i++) {
                        var aa = (string)dt2_21.Rows[i]["NUMERO_DE_REF"];
                        var ab = (string)dt2_21.Rows[i]["CONSECUTIVO_INTERNO"];
                        var ac = (string)dt2_21.Rows[i]["NUMERO_SISTEMAS"];
                        var ad = (string)dt2_21.Rows[i]["DOC_FORMULARIO"];
                        // Each key is compared again in memory, and the first row that matches
                        // exactly triggers the update.
                        if ((aa == aNUM_REF) && (ab == aCONSECUTIVO_INTERNO) && (ac == aNUMERO_SISTEMAS) && (ad == aDOC_FORMULARIO_A)) {
                            // The update uses the same four keys, so it changes every row that
                            // shares them, not just the one found.
                            var W1s = "update  FAC_ARCHIVOS set ClPDF = '" + EscaparSql(lRes) + "'  where   NUMERO_DE_REF = '" + EscaparSql(aNUM_REF) + "' and CONSECUTIVO_INTERNO = '" + EscaparSql(aCONSECUTIVO_INTERNO) +
                                      "'  and NUMERO_SISTEMAS = '" + EscaparSql(aNUMERO_SISTEMAS) + "' and DOC_FORMULARIO =  '" + EscaparSql(aDOC_FORMULARIO_A) + "';";
                            retorno = dbConnect.Insert(W1s);
                            MessageBox.Show("Documento Descargado Ya esta disponible en el historial, ");


                            // Stops after one update so the message appears only once.
                            break;
                        }
                    }
                }
                else {
                }
            }
        }

        /// <summary>
        /// Opens the rate-and-date dialog and puts the returned value in the authorization field
        /// txAut. The two blocks need opposite bn1 and bm1 values, so at most one of them runs.
        /// </summary>
        private void tasaDeCambioToolStripMenuItem_Click(object sender, EventArgs e) {
            if (bn1 & (bm1 == false)) {
                var dtt = new SeleccionarTasayFecha();
                dtt.TipodeDOC = InfotablaDoc[0, 0];
                if (dtt.ShowDialog() == DialogResult.OK) {
                    txAut.Visible = true;
                    vtxAut.Visible = true;
                    txAut.Text = dtt.Valor_dfevuelto;
                }
            }

            // In this state the value is also saved to the AUTORIZACION column of the stored
            // document, keyed like the FAC_PROVEE updates.
            if ((bn1 == false) & bm1) {
                var dtt = new SeleccionarTasayFecha();
                dtt.TipodeDOC = InfotablaDoc[0, 0];
                if (dtt.ShowDialog() == DialogResult.OK) {
                    txAut.Visible = true;
                    vtxAut.Visible = true;
                    txAut.Text = dtt.Valor_dfevuelto;

                    var aValuer = dtt.Valor_dfevuelto;
                    var error = "";

                    var sqlQuery = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   AUTORIZACION ='" + EscaparSql(aValuer) +
                                   "'    where DOC_FORMULARIO = '" + EscaparSql(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) +
                                   "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
                    error = dbConnect.Update(sqlQuery);
                    if (error == "1") {
                        MessageBox.Show("Se ha cambiado la Tasa y la Fecha de la Tasa de este documento");
                    }
                    else
                        MessageBox.Show(error);
                }
            }
        }

        /// <summary>
        /// Marks a credit or debit note as having no related document by setting FAC_PROVEE to
        /// "Sin_referenciar". This needs the same Fase 2 web-service setup as
        /// actualizarCamposToolStripMenuItem_Click.
        /// </summary>
        private void notasCreditoDebitoSinDocRelacionadoToolStripMenuItem_Click(object sender, EventArgs e) {
            if ((InfotablaDoc[0, 24] == "SI") & (InfotablaDoc[0, 31] == "Fase 2") & (InfotablaDoc[0, 30] == "WebService")) {
                if ((InfotablaDoc[0, 0] == "NOTAS CREDITO") || InfotablaDoc[0, 0] == "NOTAS DEBITO") {
                    // With bn1 true and bm1 false, only the form field changes. With bn1 false and
                    // bm1 true, the value is written to the saved row.
                    if (bn1 & (bm1 == false)) {
                        txFacProveedor.Text = "Sin_referenciar";
                        txFacProveedor.Visible = true;
                        LbFp.Visible = true;
                        MessageBox.Show("Este Documento ha cambiado el Tipo de Operacion a Documento sin relacion de Documento");
                    }
                    else {
                        if ((bn1 == false) & bm1) {
                            var aValuer = "Sin_referenciar";
                            var error = "";

                            var sqlQuery = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   FAC_PROVEE ='" + aValuer +
                                           "'    where DOC_FORMULARIO = '" + EscaparSql(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" +
                                           EscaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
                            error = dbConnect.Update(sqlQuery);
                            if (error == "1") {
                                MessageBox.Show("Este Documento ha cambiado el Tipo de Operacion a Documento sin relacion de Documento");
                            }
                            else
                                MessageBox.Show(error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// always lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
