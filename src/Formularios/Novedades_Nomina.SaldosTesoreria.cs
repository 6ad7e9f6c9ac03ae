/*
 * Handles treasury balances, permissions, history loading and annulment for one document on the
 * form. The form's shared fields hold the current document's identity: InfotablaDoc[0, 0] is the
 * document type, and InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] is the header table name, with
 * the same name plus "_DET" for the detail rows. Picking a history row loads the header into the
 * text boxes, then the detail lines into the grid, then refreshes the history and the list of
 * linked documents. saldosTesoreriaDocFOMR sums the treasury movements that point at the current
 * document, shows them in DGtercero and writes the resulting balance back to the header row.
 * Annulment first rebuilds the linked list and goes ahead only when that list is empty.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Xml.Serialization;
using Renci.SshNet;
using Renci.SshNet.Sftp;
using System.Xml.Xsl;
using System.Drawing.Imaging;
using System.Dynamic;
using System.Net.Mail;
using Mysqlx.Crud;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Drawing.Diagrams;

namespace Zalnotor.Formularios
{
    public partial class Novedades_Nomina : Form
    {


        private void Cargar_PermisosModulo()
        {
            if (Metodo_Permisos != "TODOS")
            {
                DataTable dt = new DataTable();
                // Only a few of the selected columns are read below. Each flag is compared with
                // the exact text "SI", so any other value, including a different case, counts as
                // denied.
                string select1 = "  Select cbAnular,cbNuevo,cbModificar,cbGuardar,cbRD,cbManifiesto,cbEsp,cbfecConta,cbfecEnt,cbfecVen,cbCC,cbAsesorAsig,cbCodigo,cbBodega,cbCantidad,cbLP,cbPU," +
                    "CLReferencia,CLdescripcion,CLBodegaEntrada,CLBodMovimiento,CLCantidad,CLListasPrecio,CLprecioUnisin,CLprecioUniscon," +
                    "CLtotalSin,CLtotalCon,CLImpuestos,CLretenciones,CLclaseContable,ClTipoClase,CLStockAlmacen,CLStockTotal,CLComBodega,CLComTotal,CLDisponibleBodega,CLDisponibleTotal,CLPrecioCostoAVG,CLTotalCostoAVG," +
                    "CLPrecioCostoLAST,CLSUMCostoLAST,CLPuntos,CLTotalPuntos,CLComision,CLPeso,CLpesoTotal,CLDimensiones,CLCajas,CLEmbalaje,CLLotesAlmacenamiento,CLMedidasTotal,CLinfoCabecera," +
                    "CLinfoCuerpo,CLEncabezadoImp,CLCuerpoImp,CLEncabezadoRet,CLCuerpoRet,CLValorImpuesto,CLvalorRete,CLimpleImp,CLimpleRet " +
                    "from modulospermisos  WHERE cbActivo = 'SI' and USUARIO = '" + MySqlHelper.EscapeString(datosgenerales.usuario) + "' AND Nombre = '" + MySqlHelper.EscapeString(TSCtipoDocumento.Text) + "'    "; dt = dbConnect.Select(select1);
                // The casts to string require each column to hold a non-null text value, because a
                // DBNull cell makes the cast throw.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string CbAnular = (string)dt.Rows[i]["cbAnular"];
                    if (CbAnular == "SI")
                        BtAnularDoc.Visible = ((bool)(true));
                    else
                        BtAnularDoc.Visible = ((bool)(false));
                    string CbNuevo = (string)dt.Rows[i]["cbNuevo"];
                    if (CbNuevo == "SI")
                        BtNuevo.Visible = ((bool)(true));
                    else
                        BtNuevo.Visible = ((bool)(false));
                    string CbModi = (string)dt.Rows[i]["cbModificar"];
                    if (CbModi == "SI")
                        BtModificar.Visible = ((bool)(true));
                    else
                        BtModificar.Visible = ((bool)(false));

                    string CbGuardar = (string)dt.Rows[i]["cbGuardar"];

                    string CbRD = (string)dt.Rows[i]["cbRD"];
                    if (CbRD == "SI")
                        BtContable.Visible = ((bool)(true));
                    else
                        BtContable.Visible = ((bool)(false));



                    // This flag enables or disables the advisor combo rather than hiding it, so
                    // the assigned advisor stays visible either way.
                    string Cbcom = (string)dt.Rows[i]["cbAsesorAsig"];
                    if (Cbcom == "SI")
                        CbComercial.Enabled = ((bool)(true));
                    else
                        CbComercial.Enabled = ((bool)(false));



                    // The same rule applies to the accounting date picker: without "SI" the loaded
                    // date can be seen but not changed.
                    string FConta = (string)dt.Rows[i]["cbfecConta"];
                    if (FConta == "SI")
                        DtFeCont.Enabled = ((bool)(true));
                    else
                        DtFeCont.Enabled = ((bool)(false));
                 

                }
            }
        }


        /// <summary>
        /// Fills CbComercial with every third party flagged ASESOR_ASIGNADO = 'SI'. Each entry has
        /// the form NOMBRES-NUMERO_DE_REF, built by the SQL CONCAT.
        /// </summary>
        private void cargarAsesorAsignado()// asesor comercial
        {
            DataTable data = new DataTable();
            // CONCAT returns NULL if either part is NULL, and the cast below would then throw for
            // that row.
            data = dbConnect.Select(" SELECT Concat(NOMBRES,'-',NUMERO_DE_REF) as 'NOMBRES'  FROM Terceros where ASESOR_ASIGNADO = 'SI' ");
            // The list is cleared first, so calling this again does not add duplicate names.
            CbComercial.Items.Clear();
            string txtcodben;
            for (int i = 0; i < data.Rows.Count; i++)
            {
                txtcodben = ((string)data.Rows[i]["NOMBRES"]);
                CbComercial.Items.Add((object)txtcodben);
            }
            // "No Definido" is always added last and selected, so a new document starts with no
            // advisor chosen. llamar_terceroenFormulario later replaces the text with the value
            // stored in the header.
            CbComercial.Items.Add((object)("No Definido"));
            CbComercial.Text = "No Definido";

        }


        /// <summary>
        /// Works out how much of the current document has been paid or reconciled and writes the
        /// outcome to the header row. It needs txNumInterno, CbConseSis, txNumSis, txTotal and
        /// InfotablaDoc to describe a document that is already loaded.
        /// </summary>
        private void saldosTesoreriaDocFOMR()
        {
            // TB_Doc_Tercero is rebuilt from scratch on every call, so the grid never shows
            // summary rows from an earlier document.
            TB_Doc_Tercero.Clear();
            string numInterno = MySqlHelper.EscapeString(txNumInterno.Text);
            // The system number is stored as prefix-number, so prefix "FV" and number "123" give
            // "FV-123". The detail filters below match this exact text.
            string numSistema = MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text);
            DataTable Saldo = new DataTable();
            // Eight sub-queries are joined with UNION ALL, one per kind of treasury movement. Each
            // sums OP_VALORABONO over the detail rows that point at this document by internal
            // number, system number, document type and table name. The commas are stripped before
            // the cast to decimal. IFNULL turns an empty sum into 0, so the result always has
            // eight rows, even when nothing has been paid. The two anticipo-reconciliation blocks
            // exclude annulled rows by the header status T1.ESTADO, while the other blocks use the
            // detail status T0.ESTADO.
            string SelecAnti = "\r\n\r\n select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' " +
                                 "from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                                 "         where " +
                                 "T0.OP_NUMEROINTERNO = '" + numInterno + "' and " +
                                 "T0.OP_NUMEROSISTEMA = '" + numSistema + "' and " +
                                 "T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and " +
                                 "T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and " +
                                 "not  T0.ESTADO = 'ANULADA' " +
                                 "  UNION ALL " +
                                  "select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                                "                 where " +
                                "T0.OP_NUMEROINTERNO = '" + numInterno + "' and " +
                                "T0.OP_NUMEROSISTEMA = '" + numSistema + "' and " +
                                "T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and " +
                                "T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and " +
                                "not  T0.ESTADO = 'ANULADA' " +
                                "  UNION ALL " +
                                "select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  " +
                                " where " +
                                "T0.OP_NUMEROINTERNO = '" + numInterno + "' and " +
                                "T0.OP_NUMEROSISTEMA = '" + numSistema + "' and " +
                                "T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and " +
                                "T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and " +
                                "not  T1.ESTADO = 'ANULADA' " +
                                " UNION ALL " +
                                " select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                                " where " +
                                "T0.OP_NUMEROINTERNO = '" + numInterno + "' and " +
                                "T0.OP_NUMEROSISTEMA = '" + numSistema + "' and " +
                                "T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and " +
                                "T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and " +
                                "not  T0.ESTADO = 'ANULADA' " +
                                " UNION ALL " +
                                "select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                                "         where " +
                                "T0.OP_NUMEROINTERNO = '" + numInterno + "' and " +
                                "T0.OP_NUMEROSISTEMA = '" + numSistema + "' and " +
                                "T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and " +
                                "T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and " +
                                "not  T0.ESTADO = 'ANULADA' " +
                                "  UNION ALL " +
                                "select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                                " where " +
                                "T0.OP_NUMEROINTERNO = '" + numInterno + "' and " +
                                "T0.OP_NUMEROSISTEMA = '" + numSistema + "' and " +
                                "T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and " +
                                "T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and " +
                                "not  T0.ESTADO = 'ANULADA' " +
                                "  UNION ALL " +
                                "select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   " +
                                "where " +
                                "T0.OP_NUMEROINTERNO = '" + numInterno + "' and " +
                                "T0.OP_NUMEROSISTEMA = '" + numSistema + "' and " +
                                "T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and " +
                                "T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and " +
                                "not  T1.ESTADO = 'ANULADA' " +
                                "  UNION ALL " +
                                "select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +
                                "where " +
                                "T0.OP_NUMEROINTERNO = '" + numInterno + "' and " +
                                "T0.OP_NUMEROSISTEMA = '" + numSistema + "' and " +
                                "T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + "' and " +
                                "T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "' and " +
                                "not  T0.ESTADO = 'ANULADA' " +
                        "  ";
            // VALOR comes back as decimal because of the CAST, and the cast on the VALOR line
            // relies on that.
            Saldo = dbConnect.Select(SelecAnti);
            for (int i = 0; i < Saldo.Rows.Count; i++)
            {
                DataRow row = TB_Doc_Tercero.NewRow();


                row["Valor"] = ((decimal)Saldo.Rows[i]["VALOR"]).ToString("N");
                row["Tipo"] = (string)Saldo.Rows[i]["TIPO"];


                TB_Doc_Tercero.Rows.Add(row);
            }
            // The table is bound to the grid before the totals are worked out, because the loop
            // below reads the values from DGtercero's cells rather than from Saldo.
            BStercero.DataSource = TB_Doc_Tercero;
            DGtercero.DataSource = BStercero;
            binNavTercero.BindingSource = BStercero;


            // Only three buckets are summed: PAGOS RECIBIDOS, PAGOS EFECTUADOS and the four
            // RECONCILIACIONES kinds together. The ANTICIPO PROVEEDOR and ANTICIPOS CLIENTES rows
            // are shown in the grid but never subtract from the balance.
            double PagRecibidos = 0; double PagEfectua = 0; double Recon = 0; string Recibos = ""; string Efectuados = "";
            // The grid always has the eight query rows at this point, so the totals block runs
            // whenever the query returns its normal result.
            if (DGtercero.RowCount != 0)
            {
                for (int i = 0; i < DGtercero.RowCount; i++)
                {
                    if (DGtercero.Rows[i].Cells["TIPO"].Value != null)
                    {
                        if (DGtercero.Rows[i].Cells["TIPO"].Value.ToString() != "")
                        {
                            Recibos = DGtercero.Rows[i].Cells["TIPO"].Value.ToString();
                            if (Recibos == "PAGOS RECIBIDOS")
                            {

                                if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                    {
                                        Efectuados = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        PagRecibidos = PagRecibidos + Convert.ToDouble(Efectuados);
                                    }
                                }
                            }
                            else if ((Recibos == "RECONCILIACIONES ANT PROVEEDOR" || Recibos == "RECONCILIACIONES NOTAS DEBITO" || Recibos == "RECONCILIACIONES ANT CLIENTES" || Recibos == "RECONCILIACIONES NOTAS CREDITO"))
                            {

                                if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                    {
                                        Efectuados = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();
                                        Recon = Recon + Convert.ToDouble(Efectuados);
                                    }
                                }
                            }
                            else if (Recibos == "PAGOS EFECTUADOS")
                            {

                                if (DGtercero.Rows[i].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[i].Cells["VALOR"].Value.ToString() != "")
                                    {
                                        Efectuados = DGtercero.Rows[i].Cells["VALOR"].Value.ToString();

                                        PagEfectua = PagEfectua + Convert.ToDouble(Efectuados);
                                    }
                                }
                            }

                        }
                    }
                }

                // These form fields keep the three totals for other code of the form to use after
                // this method returns.
                DocPagosRecibidos = PagRecibidos;
                DocPagosEfectuados = PagEfectua;
                DocReconciliaciones = Recon;


                // Three summary rows are added under the eight query rows: the combined
                // reconciliations, the document total taken as typed in txTotal, and the balance
                // left to pay.
                DataRow Recibo = TB_Doc_Tercero.NewRow();

                Recibo["Valor"] = Recon.ToString("N");
                Recibo["Tipo"] = ("RECONCILIACIONES");

                TB_Doc_Tercero.Rows.Add(Recibo);

                DataRow row2 = TB_Doc_Tercero.NewRow();
                DocTotalAbonos = Convert.ToDouble(txTotal.Text);
                row2["Valor"] = txTotal.Text;
                row2["Tipo"] = ("TOTAL DOCUMENTO");
                TB_Doc_Tercero.Rows.Add(row2);
                // saldo total
                double SuTot = Convert.ToDouble(txTotal.Text);
                DataRow row3 = TB_Doc_Tercero.NewRow();
                // The balance is total minus payments made, payments received and reconciliations.
                // For example, 1,000 − 200 − 300 − 100 = 400.
                DocTotalAbonos = SuTot - PagEfectua - PagRecibidos - Recon;
                row3["Valor"] = (SuTot - PagEfectua - PagRecibidos - Recon).ToString("N");
                row3["Tipo"] = ("SALDO TOTAL");
                TB_Doc_Tercero.Rows.Add(row3);

                // The data source is assigned again so the grid and the navigator pick up the
                // three summary rows.
                BStercero.DataSource = TB_Doc_Tercero;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;


                // actualizar el saldo

                string EstadoCarteraCab = "";
                // SaldoCab is the amount already covered, not the amount still owed. In the
                // example above it is 200 + 300 + 100 = 600.
                double SaldoCab = PagEfectua + PagRecibidos + Recon;
                // States are chosen by comparing the covered amount with the total. 0 gives "Sin
                // Pagar", anything between 0 and the total gives "Abona" (600 of 1,000 is
                // "Abona"), and an exact match gives "Pagado Total". A covered amount above the
                // total matches none of the tests, so ESTADO_CARTERA is written as an empty
                // string.
                if (SaldoCab < SuTot && SaldoCab == 0)
                    EstadoCarteraCab = "Sin Pagar";
                if (SaldoCab < SuTot && SaldoCab > 0)
                    EstadoCarteraCab = "Abona";
                if (SaldoCab == SuTot)
                    EstadoCarteraCab = "Pagado Total";

                // The header row is found by document type, internal number and system number. The
                // monetary columns are written as "N" formatted text, while CAR_VALOR_TOTAL is
                // written from the double's default string form.
                string update = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set  CAR_VALOR_RECON = '" + Recon.ToString("N") + "'"
                    +
                    ",  CAR_VALOR_PR = '" + DocPagosRecibidos.ToString("N") + "'" +
                        ",  CAR_SALDO = '" + (SuTot - PagEfectua - PagRecibidos - Recon).ToString("N") + "'" +
                        ",  CAR_VALOR_PE = '" + DocPagosEfectuados.ToString("N") + "'" +
                        ", ESTADO_CARTERA = '" + EstadoCarteraCab + "' " +
                        ", CAR_VALOR_TOTAL = '" + SaldoCab + "' " +
                         " where DOC_FORMULARIO" + "\t" + "= '" + InfotablaDoc[0, 0] + "' AND " +
                                "CONSECUTIVO_INTERNO" + " = '" + numInterno + "' AND " +
                                "NUMERO_SISTEMAS" + "  = '" + numSistema + "'  ";
                string guardado = dbConnect.Update(update);
                // dbConnect.Update returns "1" on success. Any other returned text is shown to the
                // user as it stands.
                if (guardado == "1")
                {
                    pasado("Actualizado Saldos Cartera " + InfotablaDoc[0, 0] + " Numero " + txNumInterno.Text, false, "", "", "");
                }
                else
                    MessageBox.Show(guardado);// mensaje error

            }

        }


        /// <summary>
        /// Loads the document selected in the history grid into the form in read-only mode. The
        /// current edit is cancelled first so that the loaded data is not mixed with unsaved input.
        /// </summary>
        private void BtArrastarHist_Click(object sender, EventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                eventoCancelar();
                // The TABLA and CONSECUTIVO_INTERNO cells of the current history row identify the
                // header table and the record. The same pair is passed to the detail loader below.
                llamar_terceroenFormulario(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                // llamar_terceroenFormulario closes the form when the user may not view this
                // document type. The rest must then be skipped, because it would touch controls
                // that have already been disposed.
                if (IsDisposed) return;
                cargarInfoDetalleselectHistorial(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                cargarHistorial();
                // The linked list is refreshed after the header is loaded, because it builds its
                // filters from txNuRef, txNumInterno and the prefix and number just filled in.
                cargarTablalVincular();
                // bm1 and bn1 are cleared and the button captions are reset, putting the form back
                // in browse state with saving disabled until Nuevo or Modificar is pressed.
                bm1 = false;
                bn1 = false;
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;
            }
        }

        /// <summary>
        /// Reads one header row from Tabla_bus and copies its columns into the form's controls.
        /// When the table has no such row, the form is only cancelled.
        /// </summary>
        private void llamar_terceroenFormulario(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {
            DataTable data = new DataTable();
            string select = "SELECT * FROM  " + Tabla_bus + "  where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(ConsecuitvoInterni_Bus) + "'   limit 1 ";

            data = dbConnect.Select(select);
            // A found row is shown only if its DOC_FORMULARIO is among the document types listed
            // in TSCtipoDocumento. Otherwise the form is cancelled and closed.
            if (data.Rows.Count == 0 || TSCtipoDocumento.Items.Contains((string)data.Rows[0]["DOC_FORMULARIO"]))
            {
                if (data.Rows.Count != 0)
                {
                    // The chained assignment sets the window title, the label, textForm and the
                    // type selector to the same document type.
                    this.Text = LBtext.Text = textForm = TSCtipoDocumento.Text = (string)data.Rows[0]["DOC_FORMULARIO"];
                    string ENC_Tercero = "";
                    string CUP_Tercero = "";
                    ENC_Tercero = (string)data.Rows[0]["ENC_TERCERO"];
                    CUP_Tercero = (string)data.Rows[0]["CUP_TERCERO"];
                    //limpiar las linea 
                    this.ENC_Tercero.Text = "";
                    this.CUP_Tercero.Text = "";
                    // pasar info a las variables
                    this.ENC_Tercero.Text = ENC_Tercero;
                    this.CUP_Tercero.Text = CUP_Tercero;
                    // Length / Rank gives the column count only for a two-row array. For example,
                    // a 2x10 array has Length 20 and Rank 2, which gives colu = 10.
                    int colu = InfotablaTerceros.Length / InfotablaTerceros.Rank;
                    int Enc = this.ENC_Tercero.Lines.Count();
                    // The stored text is expected to end with a line break, which gives one extra
                    // empty line, so Enc - 1 lines must equal the column count. On any other count
                    // InfotablaTerceros keeps its previous values.
                    if (colu == Enc - 1)
                    {
                        for (int i = 0; i < Enc - 1; i++)
                        {
                            InfotablaTerceros[1, i] = this.ENC_Tercero.Lines[i].ToString();
                        }
                    }

                    int Cup = this.CUP_Tercero.Lines.Count();
                    if (colu == Cup - 1)
                    {
                        for (int i = 0; i < Cup - 1; i++)
                        {
                            // Row 0 of InfotablaTerceros takes the CUP_TERCERO lines and row 1
                            // takes the ENC_TERCERO lines.
                            InfotablaTerceros[0, i] = this.CUP_Tercero.Lines[i].ToString();
                        }
                    }


                    // cargar el consecutivo del documento y el prefijo y el consecutivo del sistema
                    //validar si el prefijo existe en sino agregarlo
                    cargarConsecutivoSistemas();
                    string preFijCon =  (string)data.Rows[0]["PREFIJO"];
                    if (!CbConseSis.Text.Contains(preFijCon))
                    {
                        CbConseSis.Items.Add((object)(preFijCon));
                    }
                    string NumSis = (string)data.Rows[0]["NUMERO_SISTEMAS"];
                    txEstadoDocu.Text = (string)data.Rows[0]["ESTADO"];
                    txNumInterno.Text = (string)data.Rows[0]["CONSECUTIVO_INTERNO"];
                    CbConseSis.Text = (string)data.Rows[0]["PREFIJO"];
                    txNITCC.Text = (string)data.Rows[0]["NITCC"];
                    // The stored system number includes the prefix, so with prefix "FV", "FV-123"
                    // becomes "123" in txNumSis.
                    txNumSis.Text = NumSis.Replace(preFijCon + "-", "");
                    // TERCEROS
                    txNombre.Text = (string)data.Rows[0]["NOMBRE"];
                    txPerContac.Text = (string)data.Rows[0]["PERSONA_DE_CONTACTO"];
                    txNuRef.Text = (string)data.Rows[0]["NUMERO_DE_REF"];
                    // MONEDA 

                    txMoneda.Text = (string)data.Rows[0]["MONEDA"];

                    // estado

                    txEstadoProceso.Text = (string)data.Rows[0]["ESTADO_DEL_DOCUMENTO"];
                    // Fechas
                    DtFeCont.Value = (DateTime)data.Rows[0]["FCONTABLE"];

                    // autoriza comnetari
                    txAut.Text = (string)data.Rows[0]["AUTORIZACION"];
                    txComenAut.Text = (string)data.Rows[0]["AUT_COMENTARIOS"];
                    txUsuario.Text = (string)data.Rows[0]["USUARIO_SISTEMA"];
                    txComentarios.Text = (string)data.Rows[0]["COMENTARIOS"];
                    //totales

                    txRetIca.Text = (string)data.Rows[0]["DESCUENTO_PERMITIDO"];

                    txretIva.Text = (string)data.Rows[0]["DESCUENTO_VALOR"];
                    txSubtotal.Text = (string)data.Rows[0]["PAGOS_ANTERIORES"];
                    txImpuestos.Text = (string)data.Rows[0]["RECONCILIACIONES"];
                    txret.Text = (string)data.Rows[0]["SALDO_PENDIENTE"];
                    txTotal.Text = (string)data.Rows[0]["TOTAL"];
                    CbComercial.Text = (string)data.Rows[0]["ASESOR_ASIGNADO"];
                }
                else
                {
                    eventoCancelar();
                }
            }
            else
            {
                eventoCancelar();
                MessageBox.Show("No Esta permitido ver este Documento");
                Close();
            }
        }

        /// <summary>
        /// Adds the detail lines of the chosen document to the DGDocumento grid through
        /// BSdocumento, one new binding row per line of Tabla_bus_DET.
        /// </summary>
        private void cargarInfoDetalleselectHistorial(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {
            string ItemsDoc = " select OP_REF,OP_CC,OP_DESCRIPCION,OP_SUBTOTAL,OP_IVA,OP_RETENCIONES,OP_1,OP_2,OP_NITCC,OP_TOTAL,OP_CLASECON,OP_REF_CLIENTE,OP_NOMBRECLI  from " + Tabla_bus + "_DET where CONSECUTIVO_INTERNO =  '" + MySqlHelper.EscapeString(ConsecuitvoInterni_Bus) + "' ";
            // TB_Art_arrastre keeps the loaded lines as a form field, so they are still available
            // after this method returns.
            TB_Art_arrastre = dbConnect.Select(ItemsDoc);
            if (TB_Art_arrastre.Rows.Count != 0)
            {
                // The first tab is selected before rows are added, so the grid the loop writes
                // into is the visible one.
                tabControl1.SelectedIndex = 0;
                foreach (DataRow row in TB_Art_arrastre.Rows)
                {
                    // AddNew makes the new row current, and each cell assignment below writes into
                    // DGDocumento's current row. The loop therefore depends on the grid moving its
                    // current cell to the row just added.
                    BSdocumento.AddNew();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value = (string)row["OP_REF"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLDescripcion"].Value = (string)row["OP_DESCRIPCION"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value = (string)row["OP_SUBTOTAL"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value = (string)row["OP_IVA"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value = (string)(row["OP_RETENCIONES"].ToString());
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value = (string)row["OP_1"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value = (string)row["OP_2"].ToString();

                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTotal"].Value = (string)row["OP_TOTAL"].ToString();

                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value = (string)row["OP_NITCC"].ToString();

                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreCli"].Value = (string)row["OP_NOMBRECLI"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value = (string)row["OP_CC"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLClase"].Value = (string)row["OP_CLASECON"].ToString();
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = (string)(row["OP_REF_CLIENTE"].ToString());
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;

                }
            }
            else MessageBox.Show("Seleccione un item en la tabla");
        }



        /// <summary>
        /// Builds the "Vinculados" grid, which lists other documents linked to the current one.
        /// These are copies made from it, documents it was copied to, and cash documents that
        /// reference it. BtAnularDoc relies on this grid's row count.
        /// </summary>
        private void cargarTablalVincular()
        {
            // With no reference number the grid is bound to an empty table, which shows no links
            // and lets annulment go ahead.
            if (txNuRef.Text != "")
            {
                string TablaySis = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                string DocForm = InfotablaDoc[0, 0];
                // ConsecuSis has the form table/internal number/type, for example
                // "PR_FAC/45/FACTURA". The copy fields of the MK tables are matched against it.
                string ConsecuSis = MySqlHelper.EscapeString(TablaySis + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0]);
                string numInterno = MySqlHelper.EscapeString(txNumInterno.Text);
                string numSistema = MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text);

                string ConsulTot = "";
                // Every MK form listed in FormulariosDetalles has its own table named MK_ plus
                // NOMBRE. One SELECT is appended per table, and each is ended with ';' so the
                // pieces can be joined later.
                string Select1 = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";
                DataTable nuTablas = new DataTable();
                nuTablas = dbConnect.Select(Select1);

                string NuTb = "";
                string NuFo = "";
                for (int i = 0; i < nuTablas.Rows.Count; i++)
                {
                    NuTb = ((string)nuTablas.Rows[i]["NombreTabla"]);
                    NuFo = ((string)nuTablas.Rows[i]["FORMULARIO"]);
                    // The '-> Vinculado.' rows are documents whose aCOPIA_ fields contain this
                    // document's type, number and table, matched with LIKE. Only rows with an
                    // empty ESTADO are counted.
                    ConsulTot = ConsulTot +
                        " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', '-> Vinculado.'   as 'Tipo Vinculacion' FROM " + NuTb + "  WHERE " +
                "aCOPIA_FORMULARIO LIKE '%" + DocForm + "%' " +
                        " AND aCOPIA_NUM_INT like '%" + numInterno + "%' " +
                "AND aCOPIA_TABLA  LIKE '%" + TablaySis + "%'" +
                " AND   ESTADO = '' " +
                " AND aCOPIA_TOTAL like '%" + ConsecuSis + "%' ;";
                }

                string Select2 = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";
                DataTable nuTablas1 = new DataTable();
                nuTablas1 = dbConnect.Select(Select2);
                string NuTb1 = "";
                string NuFo1 = "";
                for (int i = 0; i < nuTablas1.Rows.Count; i++)
                {
                    NuTb1 = ((string)nuTablas1.Rows[i]["NombreTabla"]);
                    NuFo1 = ((string)nuTablas1.Rows[i]["FORMULARIO"]);
                    // The '<- Copiado a.' rows use the COPIA_ fields of the same MK tables, with
                    // the same LIKE and empty-ESTADO rules.
                    ConsulTot = ConsulTot + " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', '<- Copiado a.'   as 'Tipo Vinculacion' FROM " + NuTb1 + "  WHERE " +
                " COPIA_FORMULARIO LIKE '%" + DocForm + "%'" +
                " AND COPIA_NUM_INT like '%" + numInterno + "%' " +
                "AND COPIA_TABLA  LIKE '%" + TablaySis + "%'" +
                " AND  ESTADO = '' " +
                " AND COPIA_TOTAL like '%" + ConsecuSis + "%' ;";
                }
                // para las cajas 
                string Select3 = " Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA REGEXP 'PE|PR' ";
                DataTable nuTablas2 = new DataTable();
                nuTablas2 = dbConnect.Select(Select3);
                string NuTb2 = "";
                string NuFo2 = "";
                for (int i = 0; i < nuTablas2.Rows.Count; i++)
                {
                    NuTb2 = ((string)nuTablas2.Rows[i]["NombreTabla"]);
                    NuFo2 = ((string)nuTablas2.Rows[i]["FORMULARIO"]);
                    // Cash documents in PE and PR tables are matched exactly through their detail
                    // rows. DISTINCT keeps one row per document even when several of its lines
                    // point at this one.
                    ConsulTot = ConsulTot + " SELECT distinct T0.CONSECUTIVO_INTERNO as 'Num Int',T0.NUMERO_SISTEMAS,T0.DOC_FORMULARIO as 'TD',CONCAT(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE) AS 'TABLA', '<-> CAJA.'  as 'Tipo Vinculacion' FROM " + NuTb2 + " T0 INNER JOIN " + NuTb2 + "_DET T1 " +
                        " ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO  " +
                        " WHERE" +
                " T0.ESTADO = '' " +
                " AND OP_TIPODOCUMENTO = '" + DocForm + "' " +
                " AND T1.OP_NUMEROINTERNO = '" + numInterno + "' " +
                " AND OP_NUMEROSISTEMA = '" + numSistema + "' " +
                " AND OP_NOMBRETABLA = '" + TablaySis + "' ;";
                }
                // The final ';' is removed and the rest become UNION ALL, so "A;B;C;" turns into
                // "A UNION ALL B UNION ALL C". This works because every sub-query returns the same
                // five columns in the same order.
                ConsulTot = ConsulTot.TrimEnd((';'));
                ConsulTot = ConsulTot.Replace(";", " UNION ALL ");
                DataTable selecT = new DataTable();
                selecT = dbConnect.Select(ConsulTot);
                BStabVin.DataSource = selecT;
                dataGVinculado.DataSource = BStabVin;
                binNaVinculados.BindingSource = BStabVin;
            }
            else
            {
                DataTable data = new DataTable();
                BStabVin.DataSource = data;
                dataGVinculado.DataSource = BStabVin;
                binNaVinculados.BindingSource = BStabVin;
            }
        }

        /// <summary>
        /// Annuls the current document after a Yes answer, but only while it has no linked
        /// documents. The linked list is rebuilt first so the check sees the current state of the
        /// database.
        /// </summary>
        private void BtAnularDoc_Click(object sender, EventArgs e)
        {
            cargarTablalVincular();
            if (MessageBox.Show("Quiere Anular este Documento ? " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".", "Anulacion Documento", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Any row in the linked grid blocks annulment, whatever its link type.
                if (dataGVinculado.RowCount == 0)
                {
                    anularDoc();
                }
                else
                {
                    MessageBox.Show("Lo sentimos mientrans halla documentos vinculados no se puede anular.");
                }
            }
        }
        /// <summary>
        /// Marks the header row as ANULADA and records the user and time in AUT_COMENTARIOS. The
        /// detail rows are then handled and the history is reloaded.
        /// </summary>
        private void anularDoc()
        {
            // The timestamp is written into the comment using the current culture's default date
            // and time format.
            System.DateTime fecha = System.DateTime.Now;
            string Mensaje = "";

            // Once ESTADO is 'ANULADA', the treasury balance queries and the link queries no
            // longer count this document, because they exclude annulled rows or require an empty
            // ESTADO.
            string update = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set  ESTADO = 'ANULADA',  AUT_COMENTARIOS" + "\t" + " = ' Documento Anulado por  " + MySqlHelper.EscapeString(datosgenerales.usuario) + " hora: " + fecha + "'" +
                         "    where DOC_FORMULARIO" + "\t" + "= '" + InfotablaDoc[0, 0] + "' AND " +
                                "CONSECUTIVO_INTERNO" + " = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' AND " +
                                "NUMERO_SISTEMAS" + "  = '" + MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            Mensaje = dbConnect.Update(update);
            // The detail step and the history refresh run only after the header update returns
            // "1". When the update fails, the lines are left untouched and the error text is
            // shown.
            if (Mensaje == "1")
            {
                anularDet();// me anula los items y termina de actualizar saldos
                // actualizar historial
                cargarHistorial();
            }
            else
                MessageBox.Show(Mensaje);
        }
    }
}
