/*
 * Loads a document from a header table and its _DET line table, lets the user edit a few header
 * fields and line classes, and works out how much of the document has been paid. The history grid
 * feeds the load path: BtArrastarHist_Click runs llamar_terceroenFormulario to fill the header,
 * which can close the form, then cargarInfoDetalleselectHistorial to fill DGDocumento.
 * BtModificar_Click switches to modify mode and then applies the user's module permissions.
 * ModificarTablas writes the edits back and returns the form to view mode. saldosTesoreriaDocFOMR
 * sums the amounts linked to the document across eight header/detail table pairs, shows them in
 * DGtercero with totals, and stores the balance and payment status on the header row. The methods
 * share the mode flags bn1 and bm1, the InfotablaDoc table-name parts, the header text boxes and
 * the pasado delegate.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using Zalnotor.Properties;
using MySql.Data.MySqlClient;
using System.Runtime.InteropServices;

namespace Zalnotor.Formularios
{
    public partial class Legalizaciones : Form
    {
        #region METODOS

        /// <summary>
        /// Writes the accounting date, comments and assigned advisor to the header row matching
        /// txNumInterno. Only if that succeeds does it update OP_CLASECON in the _DET table, and
        /// only for grid lines whose background is YellowGreen, matching each line by internal
        /// number and OP_REF. dbConnect.Update counts as successful only when it returns the text
        /// "1". Any other returned text is shown as a message, and the form then stays in modify
        /// mode.
        /// </summary>
        void ModificarTablas()
        {
            string hh = "";
            string jj = "";

            // The table name is InfotablaDoc[0,2] + "_" + InfotablaDoc[0,1]. With parts A and B
            // the header statement targets A_B and the line statements target A_B_DET.
            hh = dbConnect.Update("Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set   FCONTABLE = '" + MySqlHelper.EscapeString(DtFeCont.Text) + "',  COMENTARIOS = '" + MySqlHelper.EscapeString(txComentarios.Text) + "',  ASESOR_ASIGNADO = '" + MySqlHelper.EscapeString(CbComercial.Text) + "' where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "'");

            if (hh == "1")
            {
                if (DGDocumento.RowCount != 0)//Detalle doc
                {
                    foreach (DataGridViewRow row in DGDocumento.Rows)
                    {
                        if (DGDocumento.Rows[row.Index].DefaultCellStyle.BackColor == Color.YellowGreen)
                        {
                            jj = dbConnect.Update("Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set OP_CLASECON = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLClase"].Value.ToString()) + "' where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' and OP_REF = '" + MySqlHelper.EscapeString(DGDocumento.Rows[row.Index].Cells["CLref"].Value.ToString()) + "'");
                        }
                    }
                }

                MessageBox.Show("Modificado " + InfotablaDoc[0, 0] + " Numero " + txNumSis.Text);
                pasado.Invoke("Modificado " + InfotablaDoc[0, 0] + " Numero " + txNumSis.Text, false, "", "", "");
                // Returns to view mode. desabilitar_n_usuario locks the fields, both mode flags
                // are cleared, and only Nuevo and Modificar stay enabled. This is the same end
                // state BtArrastarHist_Click sets after loading a document.
                desabilitar_n_usuario();
                bm1 = false;
                bn1 = false;
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false;
                BtNuevo.Enabled = true;
                BtModificar.Enabled = true;
            }
            else
            {
                MessageBox.Show(hh);
            }
        }

        #endregion


        #region Eventos
        private void BtActHist_Click(object sender, EventArgs e)
        {
            cargarHistorial();
        }

        /// <summary>
        /// Uses the row of the grid's current cell, not e.RowIndex, and reads the TABLA,
        /// DOC_FORMULARIO and CONSECUTIVO_INTERNO values from it. Elsewhere pasado receives status
        /// text with false and empty strings. Here it gets the tag "Impresion_PEPR", true, and the
        /// three values in the order table, form name, internal number.
        /// </summary>
        private void dataGHisto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                string dff = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string tabla = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string consein = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                pasado.Invoke("Impresion_PEPR", true, tabla, dff, consein);
            }
        }

        /// <summary>
        /// Enters modify mode only when VerificarCuerpoDoc returns true. bm1 becomes true and bn1
        /// false, and the window title gets the document type followed by " Creacion".
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            if (VerificarCuerpoDoc())
            {
                bn1 = false;
                bm1 = true;
                habilitar_n_usuario_modificar();
                this.Text = InfotablaDoc[0, 0] + " Creacion";
                BtNuevo.Text = "Nuevo";
                BtModificar.Text = "(MODIFICAR)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = true;
                BtGuardar.Enabled = true;
                // Runs last so that permission rows can override the enabled state of CbComercial
                // and DtFeCont set just before by habilitar_n_usuario_modificar. Calling it first
                // would let those assignments re-enable controls the permission rows disabled.
                Cargar_PermisosModulo();
            }
        }

        /// <summary>
        /// Locks the fields that identify the document (NIT, prefix combo, lookup button,
        /// navigator) and opens the fields that ModificarTablas saves. DGDocumento is disabled and
        /// then enabled again further down, so it ends enabled.
        /// </summary>
        private void habilitar_n_usuario_modificar()
        {
            txNITCC.ReadOnly = true;
            CbConseSis.Enabled = false;
            DGDocumento.Enabled = false;
            BNdocumento.Enabled = false;
            BtLlamarSN.Enabled = false;
            CbComercial.Enabled = true;
            BtAnularDoc.Enabled = true;
            txComentarios.ReadOnly = false;
            DtFeCont.Enabled = true;
            DGDocumento.Enabled = true;
        }

        void Cargar_PermisosModulo()
        {
            //OBTIENE LOS PERMISOS POR EL USUARIO
            if (Metodo_Permisos != "TODOS")
            {
                System.Data.DataTable TB2 = new System.Data.DataTable();
                string OB2 = "  Select cbAnular,cbNuevo,cbModificar,cbGuardar,cbRD,cbManifiesto,cbEsp,cbfecConta,cbfecEnt,cbfecVen,cbCC,cbAsesorAsig,cbCodigo,cbBodega,cbCantidad,cbLP,cbPU,CLReferencia,CLdescripcion,CLBodegaEntrada,CLBodMovimiento,CLCantidad,CLListasPrecio,CLprecioUnisin,CLprecioUniscon,CLtotalSin,CLtotalCon,CLImpuestos,CLretenciones,CLclaseContable,ClTipoClase,CLStockAlmacen,CLStockTotal,CLComBodega,CLComTotal,CLDisponibleBodega,CLDisponibleTotal,CLPrecioCostoAVG,CLTotalCostoAVG,CLPrecioCostoLAST,CLSUMCostoLAST,CLPuntos,CLTotalPuntos,CLComision,CLPeso,CLpesoTotal,CLDimensiones,CLCajas,CLEmbalaje,CLLotesAlmacenamiento,CLMedidasTotal,CLinfoCabecera,CLinfoCuerpo,CLEncabezadoImp,CLCuerpoImp,CLEncabezadoRet,CLCuerpoRet,CLValorImpuesto,CLvalorRete,CLimpleImp,CLimpleRet from modulospermisos " +
                                 " WHERE cbActivo = 'SI' and USUARIO = '" + MySqlHelper.EscapeString("" + datosgenerales.usuario) + "' AND Nombre = '" + MySqlHelper.EscapeString(TSCtipoDocumento.Text) + "'    ";
                TB2 = dbConnect.Select(OB2);
                //aplicar permisos del modulo asignado
                for (int dd = 0; dd < TB2.Rows.Count; dd++)
                {
                    //ocultar boton anular
                    var vanular = (string)TB2.Rows[dd]["cbAnular"];
                    if (vanular == "SI") BtAnularDoc.Visible = true;
                    else BtAnularDoc.Visible = false;
                    //ocultar boton nuevo
                    var vnuevo = (string)TB2.Rows[dd]["cbNuevo"];
                    if (vnuevo == "SI") BtNuevo.Visible = true;
                    else BtNuevo.Visible = false;
                    //ocultar boton modificar
                    var vModificar = (string)TB2.Rows[dd]["cbModificar"];
                    if (vModificar == "SI") BtModificar.Visible = true;
                    else BtModificar.Visible = false;
                    var vGuardar = (string)TB2.Rows[dd]["cbGuardar"];
                    //ocultar boton RD
                    var vRD = (string)TB2.Rows[dd]["cbRD"];
                    // cbRD drives the visibility of BtContable.
                    if (vRD == "SI") BtContable.Visible = true;
                    else BtContable.Visible = false;
                    //habilitar Asesor Asignado
                    var vAsesor = (string)TB2.Rows[dd]["cbAsesorAsig"];
                    if (vAsesor == "SI") CbComercial.Enabled = true;
                    else CbComercial.Enabled = false;
                    //habilitar fecha contable
                    var vfechaConta = (string)TB2.Rows[dd]["cbfecConta"];
                    if (vfechaConta == "SI") DtFeCont.Enabled = true;
                    else DtFeCont.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Refills CbComercial from Terceros rows flagged ASESOR_ASIGNADO = 'SI'. Each item is the
        /// name and reference joined by a hyphen, so NOMBRES "X" with NUMERO_DE_REF "45" becomes
        /// "X-45". That is the same text ModificarTablas later saves as ASESOR_ASIGNADO.
        /// </summary>
        void cargarAsesorAsignado()
        {
            // se cargan los asesores asignados en el formulario
            DataTable TNJ = new DataTable();

            TNJ = dbConnect.Select(" SELECT Concat(NOMBRES,'-',NUMERO_DE_REF) as 'NOMBRES'  FROM Terceros where ASESOR_ASIGNADO = 'SI' ");
            CbComercial.Items.Clear();
            string MIJ;
            for (int pk = 0; pk < TNJ.Rows.Count; pk++)
            {
                MIJ = (string)TNJ.Rows[pk]["NOMBRES"];
                CbComercial.Items.Add(MIJ);
            };

            // Added after the database names, so it is always the last item and the default
            // selection. llamar_terceroenFormulario later replaces CbComercial.Text with the
            // stored ASESOR_ASIGNADO.
            CbComercial.Items.Add("No Definido");
            CbComercial.Text = "No Definido";
        }

        /// <summary>
        /// Clears TB_Doc_Tercero and then queries one sum per linked movement type. The results are
        /// shown in DGtercero through BStercero and binNavTercero. The method then reads the grid
        /// back to build three summary rows and writes the amounts and a payment status to the
        /// document's header row. It depends on txNumInterno, CbConseSis, txNumSis and txTotal
        /// already holding the loaded document, so it must run after llamar_terceroenFormulario.
        /// </summary>
        void saldosTesoreriaDocFOMR()
        {

            TB_Doc_Tercero.Clear();
            DataTable TJ = new DataTable();
            // The system number is built in the stored NUMERO_SISTEMAS form, prefix-number. Prefix
            // "P" with number "12" gives "P-12", the reverse of the stripping done when the header
            // is loaded.
            string numInterno = MySqlHelper.EscapeString(txNumInterno.Text);
            string numSistema = MySqlHelper.EscapeString(CbConseSis.Text + "-" + txNumSis.Text);
            // Eight UNION ALL branches each sum OP_VALORABONO over one detail table joined to its
            // header. Each branch filters on the document's internal number, system number, form
            // name and table name, and skips rows with ESTADO 'ANULADA'. The two
            // reconciliation-of-advance branches test ESTADO on the header (T1); the others test
            // it on the detail (T0). Commas are removed before the CAST, so "1,250.50" becomes
            // 1250.50. IFNULL turns a branch with no matching rows into 0.
            string OBTJ = @"

select 'ANTICIPO PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_ANT_P_DET T0 INNER JOIN PE_ANT_P T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
          where T0.OP_NUMEROINTERNO = '" + numInterno + @"' and T0.OP_NUMEROSISTEMA = '" + numSistema + @"' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + @"' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + @"' and not  T0.ESTADO = 'ANULADA'
  
UNION ALL
  
select 'PAGOS EFECTUADOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_PE_DET T0 INNER JOIN PE_PE T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO 
                where T0.OP_NUMEROINTERNO = '" + numInterno + @"' and T0.OP_NUMEROSISTEMA = '" + numSistema + @"' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + @"' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + @"' and not  T0.ESTADO = 'ANULADA'

UNION ALL

select 'RECONCILIACIONES ANT PROVEEDOR' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RA_DET T0 INNER JOIN PE_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
  where T0.OP_NUMEROINTERNO = '" + numInterno + @"' and T0.OP_NUMEROSISTEMA = '" + numSistema + @"' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + @"' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + @"' and not  T1.ESTADO = 'ANULADA'

UNION ALL

select 'RECONCILIACIONES NOTAS DEBITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PE_RND_DET T0 INNER JOIN PE_RND T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
 where T0.OP_NUMEROINTERNO = '" + numInterno + @"' and T0.OP_NUMEROSISTEMA = '" + numSistema + @"' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + @"' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + @"' and not  T0.ESTADO = 'ANULADA'

UNION ALL

select 'ANTICIPOS CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_ANT_C_DET T0 INNER JOIN PR_ANT_C T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
        where T0.OP_NUMEROINTERNO = '" + numInterno + @"' and T0.OP_NUMEROSISTEMA = '" + numSistema + @"' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + @"' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + @"' and not  T0.ESTADO = 'ANULADA'
  
UNION ALL

select 'PAGOS RECIBIDOS' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_PR_DET T0 INNER JOIN PR_PR T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO 
                 where T0.OP_NUMEROINTERNO = '" + numInterno + @"' and T0.OP_NUMEROSISTEMA = '" + numSistema + @"' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + @"' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + @"' and not  T0.ESTADO = 'ANULADA'
  
UNION ALL

select 'RECONCILIACIONES ANT CLIENTES' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RA_DET T0 INNER JOIN PR_RA T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
   where T0.OP_NUMEROINTERNO = '" + numInterno + @"' and T0.OP_NUMEROSISTEMA = '" + numSistema + @"' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + @"' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + @"' and not  T1.ESTADO = 'ANULADA'
  
UNION ALL

select 'RECONCILIACIONES NOTAS CREDITO' AS 'TIPO', IFNULL(SUM(CAST(REPLACE(T0.OP_VALORABONO,',','') AS decimal(40,2))),0) AS 'VALOR' from PR_RNC_DET T0 INNER JOIN PR_RNC T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO
where T0.OP_NUMEROINTERNO = '" + numInterno + @"' and T0.OP_NUMEROSISTEMA = '" + numSistema + @"' and T0.OP_TIPODOCUMENTO =  '" + InfotablaDoc[0, 0] + @"' and T0.OP_NOMBRETABLA = '" + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + @"' and not  T0.ESTADO = 'ANULADA'


";

            TJ = dbConnect.Select(OBTJ);

            for (int guik = 0; guik < TJ.Rows.Count; guik++)
            {
                DataRow dsf = TB_Doc_Tercero.NewRow();

                dsf["Valor"] = ((decimal)TJ.Rows[guik]["VALOR"]).ToString("N");
                dsf["Tipo"] = (string)TJ.Rows[guik]["TIPO"];
                TB_Doc_Tercero.Rows.Add(dsf);
            }

            BStercero.DataSource = TB_Doc_Tercero;
            DGtercero.DataSource = BStercero;
            binNavTercero.BindingSource = BStercero;
            //hago los calculos para saber el valor
            double recibo;
            double efectuado;
            double doc;
            string recibo1;
            string efectuado1;
            double doc1;
            string doc2;
            string vdd;
            recibo = 0;
            efectuado = 0;
            doc = 0;
            doc1 = 0;

            doc2 = "";

            // Each branch is an aggregate without GROUP BY, so a successful Select yields exactly
            // eight rows, and they are read from the grid before any summary row is added. PAGOS
            // RECIBIDOS adds to recibo, PAGOS EFECTUADOS adds to efectuado, and the four
            // RECONCILIACIONES types add to doc. The two anticipo types match no branch, so they
            // are shown but enter no total. doc1 collects recibo plus efectuado.
            if (DGtercero.RowCount != 0)
            {
                for (int hg = 0; hg < DGtercero.RowCount; hg++)
                {
                    if (DGtercero.Rows[hg].Cells["TIPO"].Value != null)
                    {
                        if (DGtercero.Rows[hg].Cells["TIPO"].Value.ToString() != "")
                        {
                            doc2 = DGtercero.Rows[hg].Cells["TIPO"].Value.ToString();

                            if (doc2 == "PAGOS RECIBIDOS")
                            {
                                if (DGtercero.Rows[hg].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[hg].Cells["VALOR"].Value.ToString() != "") { recibo1 = DGtercero.Rows[hg].Cells["VALOR"].Value.ToString(); recibo += Convert.ToDouble(recibo1); doc2 = DGtercero.Rows[hg].Cells["VALOR"].Value.ToString(); doc1 += Convert.ToDouble(doc2); }
                                }
                            }
                            else if (doc2 == "RECONCILIACIONES ANT PROVEEDOR" || doc2 == "RECONCILIACIONES NOTAS DEBITO" || doc2 == "RECONCILIACIONES ANT CLIENTES" || doc2 == "RECONCILIACIONES NOTAS CREDITO")
                            {
                                if (DGtercero.Rows[hg].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[hg].Cells["VALOR"].Value.ToString() != "") { vdd = DGtercero.Rows[hg].Cells["VALOR"].Value.ToString(); doc += Convert.ToDouble(vdd); }
                                }
                            }
                            else if (doc2 == "PAGOS EFECTUADOS")
                            {
                                if (DGtercero.Rows[hg].Cells["VALOR"].Value != null)
                                {
                                    if (DGtercero.Rows[hg].Cells["VALOR"].Value.ToString() != "") { efectuado1 = DGtercero.Rows[hg].Cells["VALOR"].Value.ToString(); efectuado += Convert.ToDouble(efectuado1); doc2 = DGtercero.Rows[hg].Cells["VALOR"].Value.ToString(); doc1 += Convert.ToDouble(doc2); }
                                }
                            }
                        }
                    }
                }

                // These three form fields keep the sums for use outside this method.
                // DocTotalAbonos is set further down.
                DocPagosRecibidos = recibo;
                DocPagosEfectuados = efectuado;
                DocReconciliaciones = doc;

                //agrego la fila
                DataRow dsf1 = TB_Doc_Tercero.NewRow();
                // Three summary rows follow the eight query rows: the reconciliation sum, the
                // document total copied as text from txTotal, and the balance. Example: total
                // 5,000, PAGOS RECIBIDOS 1,200, PAGOS EFECTUADOS 0 and reconciliations of 300 and
                // 500 give RECONCILIACIONES 800.00 and SALDO TOTAL 3,000.00.
                dsf1["Valor"] = doc.ToString("N");
                dsf1["Tipo"] = "RECONCILIACIONES";
                TB_Doc_Tercero.Rows.Add(dsf1);

                DataRow dsf12 = TB_Doc_Tercero.NewRow();
                DocTotalAbonos = Convert.ToDouble(txTotal.Text);
                dsf12["Valor"] = txTotal.Text;
                dsf12["Tipo"] = "TOTAL DOCUMENTO";
                TB_Doc_Tercero.Rows.Add(dsf12);

                double piii = Convert.ToDouble(txTotal.Text);
                DataRow dsf122 = TB_Doc_Tercero.NewRow();
                // DocTotalAbonos ends up holding the balance, replacing the total assigned to it
                // just above.
                DocTotalAbonos = piii - efectuado - recibo - doc;
                dsf122["Valor"] = (piii - efectuado - recibo - doc).ToString("N");
                dsf122["Tipo"] = "SALDO TOTAL";
                TB_Doc_Tercero.Rows.Add(dsf122);

                BStercero.DataSource = TB_Doc_Tercero;
                DGtercero.DataSource = BStercero;
                binNavTercero.BindingSource = BStercero;

                DateTime FECHA = System.DateTime.Now;
                string vnnf = "";
                string tablai = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                string Docrefi = tablai + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];
                string valorabono = "";
                double NumeroPena = (efectuado + recibo + doc);

                // The status comes from NumeroPena = efectuado + recibo + doc, compared with the
                // document total. Example: total 1,000, efectuado 300, recibo 0, doc 200 gives
                // NumeroPena 500, so "Abona". Efectuado 1,000 with nothing else gives "Pagado
                // Total". If the total is 0 and nothing was paid, 0 == 0 matches the third case,
                // not "Sin Pagar". Negative values or values above the total match no case, and
                // the status is written empty.
                if (NumeroPena < piii && NumeroPena == 0)
                {
                    valorabono = "Sin Pagar";
                }

                if (NumeroPena < piii && NumeroPena > 0)
                {
                    valorabono = "Abona";
                }
                if (NumeroPena == piii)
                {
                    valorabono = "Pagado Total";
                }
                // Writes the amounts and status to the header row identified by form name,
                // internal number and prefix-number. CAR_VALOR_TOTAL uses plain ToString, so 2000
                // is stored as "2000". The other amounts use "N" formatting, such as "2,000.00".
                string OJj = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set  CAR_VALOR_RECON = '" + doc.ToString("N") + "',  CAR_VALOR_PR = '" + DocPagosRecibidos.ToString("N") + "',  CAR_SALDO = '" + (piii - efectuado - recibo - doc).ToString("N") + "',  CAR_VALOR_PE = '" + DocPagosEfectuados.ToString("N") + "', ESTADO_CARTERA = '" + valorabono + "' , CAR_VALOR_TOTAL = '" + NumeroPena.ToString() + "'  where DOC_FORMULARIO\t= '" + InfotablaDoc[0, 0] + "' AND CONSECUTIVO_INTERNO = '" + numInterno + "' AND NUMERO_SISTEMAS  = '" + numSistema + "'  ";
                vnnf = dbConnect.Update(OJj);

                // Success is the text "1", which sends a log line through pasado. Any other result
                // is shown as a message instead.
                if (vnnf == "1")
                {
                    pasado.Invoke("Actualizado Saldos Cartera " + InfotablaDoc[0, 0] + " Numero " + txNumInterno.Text, false, "", "", "");


                }
                else
                {
                    MessageBox.Show(vnnf);
                }
            }
        }

        /// <summary>
        /// Loads the document selected in the history grid, replacing whatever the form held, via
        /// eventoCancelar. It then refreshes the history and link tables and leaves the form in
        /// view mode with both mode flags false.
        /// </summary>
        private void BtArrastarHist_Click(object sender, EventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                eventoCancelar();
                llamar_terceroenFormulario(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                // llamar_terceroenFormulario closes the form when the document's type is not in
                // TSCtipoDocumento. Continuing after that would work on disposed controls.
                if (IsDisposed) return;
                cargarInfoDetalleselectHistorial(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(), dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                cargarHistorial();
                cargarTablalVincular();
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
        /// Reads the first header row with the given internal number from Tabla_bus. No row cancels
        /// the form's current state. A row whose DOC_FORMULARIO is not an item of TSCtipoDocumento
        /// cancels, shows a message and closes the form. Otherwise the window title, label, type
        /// combo and textForm all take the form name, and every header field is copied into its
        /// control. Each column is cast directly to string or DateTime, so the row needs non-null
        /// values in those columns.
        /// </summary>
        void llamar_terceroenFormulario(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {
            DataTable TB2 = new DataTable();
            string OB2 = @"SELECT * FROM  " + Tabla_bus + @"  where CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(ConsecuitvoInterni_Bus ?? "") + @"'   limit 1 ";

            TB2 = dbConnect.Select(OB2);

            //verificar que el documento se esta consultando en el formulario
            if (TB2.Rows.Count == 0 || TSCtipoDocumento.Items.Contains((string)TB2.Rows[0]["DOC_FORMULARIO"]))
            {
                if (TB2.Rows.Count != 0)
                {
                    //infomracion de encabezado del documento
                    this.Text = LBtext.Text = TSCtipoDocumento.Text = textForm = (string)TB2.Rows[0]["DOC_FORMULARIO"];
                    var ENC_Tercero = "";
                    var CUP_Tercero = "";
                    ENC_Tercero = (string)TB2.Rows[0]["ENC_TERCERO"];
                    CUP_Tercero = (string)TB2.Rows[0]["CUP_TERCERO"];
                    this.ENC_Tercero.Text = "";
                    this.CUP_Tercero.Text = "";
                    this.ENC_Tercero.Text = ENC_Tercero;
                    this.CUP_Tercero.Text = CUP_Tercero;


                    // A two-index array has Rank 2, so this is half the element count. It equals
                    // the number of columns when the first dimension has two rows, as the indexes
                    // 0 and 1 used below assume.
                    var Tabla = InfotablaTerceros.Length / InfotablaTerceros.Rank;


                    // Lines are copied only when the line count is one more than Tabla, which is
                    // the case when the stored text ends with a line break. For example, with
                    // Tabla 3, text "a", "b", "c" plus a trailing break gives 4 lines; the first
                    // three are copied and the empty last line is skipped. ENC_TERCERO fills row 1
                    // and CUP_TERCERO fills row 0; on any other count the array keeps its previous
                    // contents.
                    int a = this.ENC_Tercero.Lines.Count();
                    if (Tabla == a - 1)
                    {
                        for (int i = 0; i < a - 1; i++)
                        {
                            InfotablaTerceros[1, i] = this.ENC_Tercero.Lines[i].ToString();

                        }
                    }

                    int a2 = this.CUP_Tercero.Lines.Count();
                    if (Tabla == a2 - 1)
                    {
                        for (int i = 0; i < a2 - 1; i++)
                        {
                            InfotablaTerceros[0, i] = this.CUP_Tercero.Lines[i].ToString();

                        }
                    }

                    cargarConsecutivoSistemas();

                    var Cb = (string)TB2.Rows[0]["PREFIJO"];

                    //verificar si ya existe el combo box
                    if (!CbConseSis.Text.Contains(Cb))
                    {
                        CbConseSis.Items.Add((string)TB2.Rows[0]["PREFIJO"]);
                    }
                    var numerodesistemas = (string)TB2.Rows[0]["NUMERO_SISTEMAS"];
                    txEstadoDocu.Text = (string)TB2.Rows[0]["ESTADO"];
                    txNumInterno.Text = (string)TB2.Rows[0]["CONSECUTIVO_INTERNO"];
                    CbConseSis.Text = (string)TB2.Rows[0]["PREFIJO"];
                    txNITCC.Text = (string)TB2.Rows[0]["NITCC"];
                    // Removes every "prefix-" occurrence from NUMERO_SISTEMAS, so "P-12" with
                    // prefix "P" leaves "12".
                    txNumSis.Text = numerodesistemas.Replace((Cb + "-"), "");
                    txNombre.Text = (string)TB2.Rows[0]["NOMBRE"];
                    txPerContac.Text = (string)TB2.Rows[0]["PERSONA_DE_CONTACTO"];
                    txNuRef.Text = (string)TB2.Rows[0]["NUMERO_DE_REF"];
                    txMoneda.Text = (string)TB2.Rows[0]["MONEDA"];
                    txEstadoProceso.Text = (string)TB2.Rows[0]["ESTADO_DEL_DOCUMENTO"];
                    DtFeCont.Value = (DateTime)TB2.Rows[0]["FCONTABLE"];
                    txAut.Text = (string)TB2.Rows[0]["AUTORIZACION"];
                    txComenAut.Text = (string)TB2.Rows[0]["AUT_COMENTARIOS"];
                    txUsuario.Text = (string)TB2.Rows[0]["USUARIO_SISTEMA"];
                    txComentarios.Text = (string)TB2.Rows[0]["COMENTARIOS"];

                    txRetIca.Text = (string)TB2.Rows[0]["DESCUENTO_PERMITIDO"];
                    txretIva.Text = (string)TB2.Rows[0]["DESCUENTO_VALOR"];
                    txSubtotal.Text = (string)TB2.Rows[0]["PAGOS_ANTERIORES"];
                    txImpuestos.Text = (string)TB2.Rows[0]["RECONCILIACIONES"];
                    txret.Text = (string)TB2.Rows[0]["SALDO_PENDIENTE"];
                    // txTotal gets TOTAL as text. saldosTesoreriaDocFOMR later parses it as the
                    // document total.
                    txTotal.Text = (string)TB2.Rows[0]["TOTAL"];
                    CbComercial.Text = (string)TB2.Rows[0]["ASESOR_ASIGNADO"];
                }
                else
                {
                    // No header row was found, so the form goes back to its cancelled state with
                    // no message.
                    eventoCancelar();
                }
            }
            else
            {
                eventoCancelar();
                MessageBox.Show("No Esta permitido ver este Documento");
                // Closing disposes the form. BtArrastarHist_Click checks IsDisposed right after
                // this call for that reason.
                Close();
            }
        }

        /// <summary>
        /// Loads the lines of the given document from the matching _DET table into TB_Art_arrastre
        /// and appends them to DGDocumento. A document with no lines only shows a message.
        /// </summary>
        void cargarInfoDetalleselectHistorial(string Tabla_bus, string ConsecuitvoInterni_Bus)
        {
            string OB2 = @" select OP_REF,OP_CC,OP_DESCRIPCION,OP_SUBTOTAL,OP_IVA,OP_RETENCIONES,OP_1,OP_2,OP_NITCC,OP_TOTAL,OP_CLASECON,OP_REF_CLIENTE,OP_NOMBRECLI  from " + Tabla_bus + @"_DET where CONSECUTIVO_INTERNO =  '" + MySqlHelper.EscapeString(ConsecuitvoInterni_Bus ?? "") + @"' ";

            TB_Art_arrastre = dbConnect.Select(OB2);

            if (TB_Art_arrastre.Rows.Count != 0)
            {
                tabControl1.SelectedIndex = 0;
                // For each stored line, BSdocumento.AddNew moves the binding position to the new
                // item, and the grid's current row is the row whose cells are then filled. DBNull
                // values become empty strings through ToString. The DataSource and navigator are
                // reassigned on every pass to the same BSdocumento.
                foreach (DataRow oea in TB_Art_arrastre.Rows)
                {
                    // agregar  nueva fila a la tabla detalle
                    this.BSdocumento.AddNew();
                    //asignar informacion a la fila del datagridview
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLref"].Value = oea["OP_REF"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLDescripcion"].Value = oea["OP_DESCRIPCION"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLSubtotal"].Value = oea["OP_SUBTOTAL"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLiva"].Value = oea["OP_IVA"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLRet"].Value = oea["OP_RETENCIONES"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLRetica"].Value = oea["OP_1"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLRetIva"].Value = oea["OP_2"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLTotal"].Value = oea["OP_TOTAL"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["ClNITCC"].Value = oea["OP_NITCC"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLnombreCli"].Value = oea["OP_NOMBRECLI"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLCC"].Value = oea["OP_CC"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLClase"].Value = oea["OP_CLASECON"].ToString();
                    this.DGDocumento.Rows[this.DGDocumento.CurrentCell.RowIndex].Cells["CLRefCliente"].Value = oea["OP_REF_CLIENTE"].ToString();
                    this.DGDocumento.DataSource = this.BSdocumento;
                    this.BNdocumento.BindingSource = this.BSdocumento;
                }
            }
            else
            {
                MessageBox.Show("Seleccione un item en la tabla");
            }
        }

        #endregion

    }
}
