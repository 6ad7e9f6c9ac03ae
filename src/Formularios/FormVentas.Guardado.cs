/*
 * Checks and saves sales and purchase documents on the form. BotonGuardar runs a fixed chain of
 * checks (open accounting periods, balanced entries versus exits, credit limit, header and detail
 * completeness) and then inserts a new document or modifies the loaded one, depending on the
 * bn1/bm1 mode flags. BotonNuevo, BtModificar and BtArrastarHist set those flags. For new
 * documents it can also require a supplier invoice number not used before and, when existencias is
 * set, enough stock on every row. Separately, LlenarValoresanteriosresCantidadesagrabar asks the
 * database how much of each related source line saved documents have already used, and writes the
 * remaining balance into DGRelacion and the matching DGDocumento rows. InfotablaDoc[0, 0] holds
 * the document type, which picks the tables queried and the rules applied.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;
using Zalnotor.Formularios;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        #region RELACIONAR CANTIDADES ANTERIORES.
        //TRAER SALDO DE CANTIDADADES
        void LlenarValoresanteriosresCantidadesagrabar()
        {
            // For every detail row, builds a query chosen by document type that sums CANTIDAD
            // already recorded against the same relation id (RLIDrelacion) and source table
            // (RLTablaDet), counting only rows with an empty ESTADO. The DGDocumento row index is
            // used to address DGRelacion, so DGRelacion needs a row at every index that
            // DGDocumento has, or the indexer throws.
            System.Data.DataTable DtPV = new System.Data.DataTable();
            string LLvalor = "";

            // Reused across iterations: PASAR holds the related line's original quantity as text,
            // can_FINT the quantity already used, and costo the balance between them.
            string PASAR; double can_FINT; double costo;
            foreach (DataGridViewRow row in this.DGDocumento.Rows)
            {
                // Sales-side types add what sales invoices and general documents already took.
                // Each inner SELECT returns one summed row and the outer SUM adds them, giving a
                // single can_ANT row; e.g. 3 units in MK_FV_DET plus 2 in MK_DG_DET give 5.
                // replace strips commas, so a text quantity such as '1,200' sums as 1200.
                if (InfotablaDoc[0, 0] == "FV EXPORTACION" || InfotablaDoc[0, 0] == "FACTURA DE VENTA" || InfotablaDoc[0, 0] == "DOCUMENTO GENERAL")
                { LLvalor = " SELECT ifnull(sum(can_ANT),0) AS 'can_ANT' FROM (" +
                           "     SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_FV_DET " +
                           "     WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                    LLvalor += "             UNION all SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_DG_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and " +
                            "COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ) AS A0 ORDER BY can_ANT "; }
                else if (InfotablaDoc[0, 0] == "NOTA DEVOLUCIONES")
                { LLvalor = " SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM mk_NDV_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' "; }
                else if (InfotablaDoc[0, 0] == "FACTURA PROVEEDOR" || InfotablaDoc[0, 0] == "FACTURA PROVEEDOR EXP" || InfotablaDoc[0, 0] == "FACTURA PROVEEDOR DG" ||
                         InfotablaDoc[0, 0] == "CAUSACION DE GASTOS" || InfotablaDoc[0, 0] == "DOCUMENTO EQUIVALENTE" || InfotablaDoc[0, 0] == "FP SALDOS INICIALES")
                { LLvalor = " SELECT ifnull(sum(can_ANT),0) AS 'can_ANT' FROM (" +
                           "     SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_FP_DET " +
                           "     WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                    // Purchase-side types add three consumer tables (supplier invoices, expense
                    // postings and equivalent documents) inside one outer SUM, in the same way as
                    // the sales branch.
                    LLvalor += "             UNION all SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_CG_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and " +
                               "COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                    LLvalor += "             UNION all SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_DE_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and " +
                           "COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ) AS A0 ORDER BY can_ANT "; }
                else if (InfotablaDoc[0, 0] == "NOTAS CREDITO")
                {
                    // For a credit note, both source kinds are counted in MK_NC_DET with the same
                    // query text. If RLTablaDet matches neither test, LLvalor is not reassigned
                    // for this row.
                    if (DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString() == "MK_FV" || DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString() == "MK_DG")
                        LLvalor = "  SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_NC_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                    if (DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString() == "MK_NDV")
                        LLvalor = "  SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_NC_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                }
                else if (InfotablaDoc[0, 0] == "DESPACHO DE MERCANCIA" || InfotablaDoc[0, 0] == "ORDEN DE CARGA")
                {
                    // Dispatches and load orders choose the consumer table by source: invoices are
                    // counted in MK_DM_DET, load orders in MK_ODC_DET and general documents in
                    // MK_DG_DET.
                    if (DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString() == "MK_FV")
                        LLvalor = "  SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_DM_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                    if (DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString() == "MK_ODC")
                        LLvalor = "  SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_ODC_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                    if (DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString() == "MK_DG")
                        LLvalor = "  SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_DG_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' ";
                }
                else if (InfotablaDoc[0, 0] == "NOTAS DEBITO" || InfotablaDoc[0, 0] == "NOTAS DEBITO DG")
                { LLvalor = " SELECT ifnull(sum(replace(CANTIDAD,',','')),0) AS 'can_ANT' FROM MK_ND_DET WHERE ID_REL = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLIDrelacion"].Value.ToString()) + "' and COPIA_TABLA = '" + MySqlHelper.EscapeString(DGRelacion.Rows[row.Index].Cells["RLTablaDet"].Value.ToString()) + "' AND  ESTADO = '' "; }

                // Runs the query built above. When no branch matched the document type or source
                // table, LLvalor keeps its earlier value.
                DtPV = dbConnect.Select(LLvalor);
                //llenar el datagrid del formulario
                if (DtPV.Rows.Count >= 0)
                {
                    // When rows come back, the balance is computed from them. When none come back,
                    // RLCantAnt shows 0 and the detail rows are left untouched.
                    if (DtPV.Rows.Count != 0)
                    {
                        for (int u = 0; u < DtPV.Rows.Count; u++)
                        {
                            // The cast unboxes can_ANT as a double, so the query's sum must come
                            // back as a double value.
                            DGRelacion.Rows[row.Index].Cells["RLCantAnt"].Value = (double)DtPV.Rows[u]["can_ANT"];//CARGANOS A LA TABLA LA CANTIDAD ANTERIOR
                            PASAR = DGRelacion.Rows[row.Index].Cells["RLCantidad"].Value.ToString();
                            can_FINT = (double)DtPV.Rows[u]["can_ANT"];//cantidad final de las tablas
                            // Balance = original related quantity minus what saved documents
                            // already used; e.g. RLCantidad 10 and can_ANT 5 give 5, which the 'N'
                            // format shows as 5.00 under an en-US culture.
                            costo = Convert.ToDouble(PASAR) - can_FINT; //OPERACION 
                            DGRelacion.Rows[row.Index].Cells["RLsaldoCantidades"].Value = costo.ToString("N");
                            // This writes the balance to the detail rows matching the relation
                            // row being processed in this loop.
                            seleccionarDataRelacionViculado(costo, row.Index);
                        }
                    }
                    else
                        DGRelacion.Rows[row.Index].Cells["RLCantAnt"].Value = "0";
                }
                else
                {
                    DGRelacion.Rows[row.Index].Cells["RLCantAnt"].Value = "0";
                }
            }
        }

        //Relacion entre documeentos
        void seleccionarDataRelacionViculado(double Valor_Saldo)
        {
            //SELECCIONAR Valor EN EL DATAGRIDVIEW FORMULARIO
            if (DGRelacion.RowCount != 0)
            {
                // Finds detail rows that match the DGRelacion row under its current cell on
                // reference, relation id and source table together, and overwrites their
                // CLCantidad with the formatted balance. Every row whose three values match is
                // set, so duplicate lines all receive the same value.
                foreach (DataGridViewRow row in this.DGDocumento.Rows)
                {
                    if (DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString() == DGRelacion.Rows[(DGRelacion.CurrentCell.RowIndex)].Cells["RLReferencia"].Value.ToString())
                    {
                        #region seleccion de la REL
                        if (DGDocumento.Rows[row.Index].Cells["CLIDrelacion"].Value.ToString() == DGRelacion.Rows[(DGRelacion.CurrentCell.RowIndex)].Cells["RLIDrelacion"].Value.ToString())//rel
                        {
                            if (DGDocumento.Rows[row.Index].Cells["CLTablaDet"].Value.ToString() == DGRelacion.Rows[(DGRelacion.CurrentCell.RowIndex)].Cells["RLTablaDet"].Value.ToString())//seleccion de relacion de documento
                            {
                                DGDocumento.Rows[row.Index].Cells["CLCantidad"].Value = Valor_Saldo.ToString("N"); ;
                            }//seleccion de relacion de documento
                        }
                        #endregion
                    }
                }
            };
        }

        /// <summary>
        /// Uses the same three-key match as the overload above, but takes the relation row as
        /// filaRelacion instead of reading DGRelacion.CurrentCell. The loop in
        /// LlenarValoresanteriosresCantidadesagrabar can therefore update the rows for each
        /// relation line without moving the grid selection.
        /// </summary>
        private void seleccionarDataRelacionViculado(double Valor_Saldo, int filaRelacion)
        {
            foreach (DataGridViewRow row in this.DGDocumento.Rows)
            {
                if (row.Cells["CLReferencia"].Value.ToString() == DGRelacion.Rows[filaRelacion].Cells["RLReferencia"].Value.ToString()
                    && row.Cells["CLIDrelacion"].Value.ToString() == DGRelacion.Rows[filaRelacion].Cells["RLIDrelacion"].Value.ToString()
                    && row.Cells["CLTablaDet"].Value.ToString() == DGRelacion.Rows[filaRelacion].Cells["RLTablaDet"].Value.ToString())
                    row.Cells["CLCantidad"].Value = Valor_Saldo.ToString("N");
            }
        }

        /// <summary>
        /// Works the same way as seleccionarDataRelacionViculado(double): it matches against the
        /// current DGRelacion row and does nothing when DGRelacion has no rows.
        /// </summary>
        void seleccionarDataRelacionViculadoalgrabar(double Valor_Saldo)
        {
            //SELECCIONAR Valor EN EL DATAGRIDVIEW FORMULARIO
            if (DGRelacion.RowCount != 0)
            {
                foreach (DataGridViewRow row in this.DGDocumento.Rows)
                {
                    if (DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString() == DGRelacion.Rows[(DGRelacion.CurrentCell.RowIndex)].Cells["RLReferencia"].Value.ToString())
                    {
                        #region seleccion de la REL
                        if (DGDocumento.Rows[row.Index].Cells["CLIDrelacion"].Value.ToString() == DGRelacion.Rows[(DGRelacion.CurrentCell.RowIndex)].Cells["RLIDrelacion"].Value.ToString())//rel
                        {
                            if (DGDocumento.Rows[row.Index].Cells["CLTablaDet"].Value.ToString() == DGRelacion.Rows[(DGRelacion.CurrentCell.RowIndex)].Cells["RLTablaDet"].Value.ToString())//seleccion de relacion de documento
                            {
                                DGDocumento.Rows[row.Index].Cells["CLCantidad"].Value = Valor_Saldo.ToString("N"); ;
                            }//seleccion de relacion de documento
                        }
                        #endregion
                    }
                }
            };
        }
        #endregion


        #region EVENTOS
        /// <summary>
        /// Hands the menu action to comprobar_siestallenosloscamposTODOS.
        /// </summary>
        private void ToStripMenosDocumento_Click(object sender, EventArgs e)
        {
            comprobar_siestallenosloscamposTODOS();
        }

        private void BtNuevo_Click(object sender, EventArgs e)
        {
            BotonNuevo();
        }
        private void BotonNuevo()
        {
            //CODIGO DE FORMULARIO
            if (this.txNumInterno.Text == "ID")
            {
                // A txNumInterno value of 'ID' is taken as no document loaded, so the form goes
                // straight into new mode. bn1 true with bm1 false is the pair BotonGuardar reads
                // to insert.
                bn1 = true; bm1 = false;
                habilitar_n_usuario();
                Borrar_Formulario();
                this.Text = InfotablaDoc[0, 0] + " Creacion";
                BtNuevo.Text = "(NUEVO)";
                // Only BtGuardar stays enabled while creating; BtNuevo and BtModificar stay
                // disabled until the mode is reset.
                BtNuevo.Enabled = false; BtModificar.Enabled = false; BtGuardar.Enabled = true;
                CargarConsecutivoDI();
                cargarHistorialVincular();
                cargarTablalVincular();
                Cargar_PermisosModulo();
                cargarlistasPrecio();
                MostrarOpcionesNC = true;
                // Focus moves to txNITCC only on this path; the confirmed branch below leaves
                // focus where it is.
                EVentoPos(); txNITCC.Focus();
            }
            else
            {
                // With a document on the form, the user must confirm losing it. OK rebuilds the
                // same new-document state, and Cancel returns to browse mode.
                if (MessageBox.Show("Tiene Datos en el Formulario; al Crear un nuevo elemento Se Perderan los Datos", "Aviso...", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Before clearing, this resets the title, LBtext and textForm from the type
                    // chosen in TSCtipoDocumento. It then runs llamartablaComportamiento and
                    // eventoCancelar ahead of the same setup steps as the first branch.
                    this.Text = LBtext.Text = textForm = this.TSCtipoDocumento.Text;
                    llamartablaComportamiento();
                    eventoCancelar();
                    bn1 = true; bm1 = false;
                    habilitar_n_usuario();
                    Borrar_Formulario();
                    this.Text = InfotablaDoc[0, 0] + " Creacion";
                    BtNuevo.Text = "(NUEVO)";
                    BtNuevo.Enabled = false; BtModificar.Enabled = false; BtGuardar.Enabled = true;
                    CargarConsecutivoDI();
                    cargarHistorialVincular();
                    cargarTablalVincular();
                    Cargar_PermisosModulo();
                    cargarlistasPrecio();
                    MostrarOpcionesNC = true;
                    EVentoPos();
                }
                else
                {
                    // Cancel leaves both bn1 and bm1 false and disables BtGuardar, so no save can
                    // run until Nuevo or Modificar is pressed again.
                    desabilitar_n_usuario();
                    bm1 = false; bn1 = false;
                    BtNuevo.Text = "Nuevo (F4)";
                    BtModificar.Text = "Modificar";
                    BtGuardar.Enabled = false; BtNuevo.Enabled = true; BtModificar.Enabled = true;
                }
            }
        }
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            BotonGuardar();
        }
        private void BotonGuardar()
        {
            #region valido los periodos.
            // The checks run in a fixed order, and each must pass before the next: periods,
            // entries versus exits, credit limit for txNuRef, header, then detail.
            // verificarPeriodos shows its own message on failure; the others get their message
            // here.
            if (verificarPeriodos() == true) //aqui validamos los periados 
            {
                #region Verificar Entradas X Salidas
                if (verificarEntradasxSalidas() == true)
                {
                    #region valido el limite de credito.
                    if (verificarlimitecredito(txNuRef.Text) == true)//true segira//false enviara mensaje
                    {
                        if (VerificarCuerpoDoc() == true)
                        {
                            #region valido el detalle
                            if (verificarDetalleDoc() == true)
                            {
                                #region si es nuevo se procede
                                // New mode. When InfotablaDoc[0, 18] is 'NO' the supplier invoice
                                // check is skipped; otherwise RefFacturaProveedor must pass first.
                                // In both cases, when existencias is true, validarExistencias must
                                // also pass before insertarTabla runs.
                                if (bn1 == true && bm1 == false)
                                {
                                    if (InfotablaDoc[0, 18] == "NO")
                                    {
                                        if (existencias == false)
                                        {
                                            insertarTabla();
                                        }
                                        else
                                        {
                                            if (validarExistencias() == true)
                                            {
                                                insertarTabla();
                                            }
                                            else { MessageBox.Show("Hay existencias negativas no se Puede Continuar."); }
                                        }
                                    }
                                    else
                                    {
                                        if (RefFacturaProveedor() == true)
                                        {
                                            if (existencias == false)
                                            {
                                                insertarTabla();
                                            }
                                            else
                                            {
                                                if (validarExistencias() == true)
                                                {
                                                    insertarTabla();
                                                }
                                                else { MessageBox.Show("Hay existencias negativas no se Puede Continuar."); }
                                            }
                                        }
                                        else
                                            MessageBox.Show("El campo Factura de Proveedor es Obligatorio en este Documento.");
                                    }
                                }
                                #endregion
                                #region si es modificar continuamos
                                // Modify mode goes straight to ModificarTablas and skips the
                                // supplier invoice and stock checks. With both flags false neither
                                // branch runs and nothing is saved.
                                if (bn1 == false && bm1 == true)
                                {
                                    ModificarTablas();
                                }
                                #endregion
                            }// VERIFICAR LOS DATOS DEL DETALLE
                            else
                            {
                                MessageBox.Show("Faltan Campos en el Detalle del Documento");
                            }//VERIFICAR LOS DATOS DEL DETALLE
                            #endregion
                        }//VERIFICAR DATOS CABEZERA
                        else
                        {
                            MessageBox.Show("Faltan Campos en EL Cuerpo del Documento");
                        }//VERIFICAR DATOS CABEZERA
                    }
                    else
                        MessageBox.Show("Exede el limite de credito ... $$$... ");
                    #endregion
                }
                else
                    MessageBox.Show("Hay articulos que no cuadran, deben ser unidaddes exactas.  ");
                #endregion
            } //aqui validamos los periados
            #endregion
        }
        bool verificarPeriodos()
        {
            // Returns false and shows a message when the period for today's date or for the
            // accounting date (DtFeCont) lists this document type or is blocked. Otherwise it
            // returns true, including when TB_Periodos has no row for either month.
            bool V = false; System.Data.DataTable DtCE = new System.Data.DataTable();
            // The first SELECT fills F_fc from today's period and the second fills F_fcon from the
            // accounting date's period, each leaving the other column blank, so the two sources
            // stay apart after concatenation. DtFeCont.Text must be a date that MySQL's MONTH and
            // YEAR can read, or the second part matches no row.
            string selecionar = "SELECT now() as 'ahora',FORMULARIO as 'F_fc','' as 'F_fcon',BLOQUEADO " +
                                " FROM TB_Periodos WHERE MES_NUMBER = MONTH(NOW()) AND ANO =  YEAR(NOW()) " +
                                "  UNION ALL " +
                                "  SELECT now() as 'ahora','' as 'F_fc',FORMULARIO as 'F_fcon',BLOQUEADO " +
                                " FROM TB_Periodos WHERE MES_NUMBER = MONTH('" + MySqlHelper.EscapeString(DtFeCont.Text) + "') AND ANO =  YEAR('" + MySqlHelper.EscapeString(DtFeCont.Text) + "')  ";
            DtCE = dbConnect.Select(selecionar);
            // FORMULARIO is searched for the type wrapped as '-TYPE.', e.g. '-FACTURA DE VENTA.',
            // so the type must appear between a hyphen and a period to count as closed.
            string numero = "-" + InfotablaDoc[0, 0] + ".";
            string F_fc = ""; string F_fcon = ""; string BLOQUEADO = "";
            for (int u = 0; u < DtCE.Rows.Count; u++)
            {
                F_fc += (string)DtCE.Rows[u]["F_fc"];
                F_fcon += (string)DtCE.Rows[u]["F_fcon"];
                BLOQUEADO += (string)DtCE.Rows[u]["BLOQUEADO"];
            }
            // The BLOQUEADO values are concatenated, so 'SI' in the row for either month blocks
            // saving.
            if (F_fc.Contains(numero) || F_fcon.Contains(numero)|| BLOQUEADO.Contains("SI"))
            {
                V = false;
                MessageBox.Show("Periodos BLoqueados para Fecha Actual o Contable,  No se ha Completado el Proceso.  ", "No se Pudo Guardar el documento");
            }else { V = true;}
            return V;
        }
        bool verificarEntradasxSalidas()
        {
            bool V = false;
            // The balance check applies only to 'ENTRADAS X SALIDAS'; every other type passes at
            // once. For each outgoing row, the units leaving a warehouse under a metric system
            // must equal the units entering that warehouse under the same metric. Units are
            // quantity times the first part of CLDimensiones before '-'.
            if (InfotablaDoc[0, 0] == "ENTRADAS X SALIDAS")
            {
                foreach (DataGridViewRow row in this.DGDocumento.Rows)
                {
                    string bodega = ""; string referencia = ""; string metrico = ""; string cantidad = ""; string Dimensiones = "";
                    double valorcantidad = 0; double Dimencionescompletas; int Calcularporsalidas = 0;
                    // With no 'Salen' row at all, V keeps its initial false, so a document made
                    // only of entries fails.
                    if (DGDocumento.Rows[row.Index].Cells["CLBodMovimiento"].Value.ToString() == "Salen")
                    {
                        bodega = DGDocumento.Rows[row.Index].Cells["CLBodegaEntrada"].Value.ToString();
                        referencia = DGDocumento.Rows[row.Index].Cells["CLReferencia"].Value.ToString();
                        metrico = DGDocumento.Rows[row.Index].Cells["CLSistemaMetrico"].Value.ToString();
                        cantidad = DGDocumento.Rows[row.Index].Cells["CLCantidad"].Value.ToString();
                        Dimensiones = DGDocumento.Rows[row.Index].Cells["CLDimensiones"].Value.ToString();
                        valorcantidad = Convert.ToDouble(cantidad);
                        // Only the first '-' segment (the length) is used; e.g. quantity 3 with
                        // dimensions '2.5-1-1' gives 7.5, which Convert.ToInt32 rounds to even as
                        // 8.
                        string[] Dimension = Dimensiones.Split('-');
                        string primeroDimen = Dimension[0];//LARGO EN EL METRICO
                        Dimencionescompletas = Convert.ToDouble(primeroDimen);
                        Calcularporsalidas = Convert.ToInt32(valorcantidad*Dimencionescompletas);
                        // An outgoing row whose metric is 'No Definido' fails the whole check and
                        // stops the loop.
                        if (metrico != "No Definido")
                        {
                            //COMPARAR SI BODEGA EN SALIDAS ES = A BODEGA EN ENTRADAS, SI ESTO ES ASI ENTONCES "COMPARAR METRICO;
                            string bodega2 = ""; string referencia2 = "";string metrico2 = "";string Dimensiones2 = "";string cantidad2 = "";
                            double valorcantidad2 = 0; double Dimencionescompletas2;int Calcularporentradas=0;
                            // Sums units over 'Entran' rows with the same warehouse and metric,
                            // rounding each row on its own before adding. E.g. two entering rows
                            // of 1 × 2.5 give 2 + 2 = 4, while one outgoing row of 2 × 2.5 gives
                            // 5, so they do not match. An entering row with 'No Definido' stops
                            // this sum, and the comparison below still sets V.
                            foreach (DataGridViewRow row2 in this.DGDocumento.Rows)
                            {
                                if (DGDocumento.Rows[row2.Index].Cells["CLBodMovimiento"].Value.ToString() == "Entran")
                                {
                                    bodega2 = DGDocumento.Rows[row2.Index].Cells["CLBodegaEntrada"].Value.ToString();
                                    referencia2 = DGDocumento.Rows[row2.Index].Cells["CLReferencia"].Value.ToString();
                                    metrico2 = DGDocumento.Rows[row2.Index].Cells["CLSistemaMetrico"].Value.ToString();
                                    Dimensiones2 = DGDocumento.Rows[row2.Index].Cells["CLDimensiones"].Value.ToString();
                                    cantidad2 = DGDocumento.Rows[row2.Index].Cells["CLCantidad"].Value.ToString();
                                    string[] Dimension2 = Dimensiones2.Split('-');
                                    string primeroDimen2 = Dimension2[0];//LARGO EN EL METRICO
                                    Dimencionescompletas2 = Convert.ToDouble(primeroDimen2);
                                    if (metrico2 != "No Definido")
                                    {
                                        if (bodega2 == bodega && metrico2 == metrico)
                                        {
                                            valorcantidad2 = Convert.ToDouble(cantidad2);
                                            Calcularporentradas = Calcularporentradas + (Convert.ToInt32(valorcantidad2* Dimencionescompletas2));
                                        }
                                    }
                                    else
                                    { V = false; break; }
                                }
                            }
                            // The outgoing side is recomputed as the total of all 'Salen' rows
                            // that share this warehouse and metric, with the same per-row
                            // rounding, so several outgoing lines are compared together against
                            // the entries.
                            Calcularporsalidas = 0;
                            foreach (DataGridViewRow row3 in this.DGDocumento.Rows)
                            {
                                if (row3.Cells["CLBodMovimiento"].Value.ToString() == "Salen" && row3.Cells["CLBodegaEntrada"].Value.ToString() == bodega && row3.Cells["CLSistemaMetrico"].Value.ToString() == metrico)
                                    Calcularporsalidas += Convert.ToInt32(Convert.ToDouble(row3.Cells["CLCantidad"].Value.ToString()) * Convert.ToDouble(row3.Cells["CLDimensiones"].Value.ToString().Split('-')[0]));
                            }
                            // An outgoing total for this warehouse and metric that differs ends the check as false. A
                            // matching row sets V true, and a later row can still turn it back to
                            // false.
                            if(Calcularporentradas==Calcularporsalidas)
                            {
                                V = true;
                            }
                            else
                            { V = false; break; }
                        }
                        else
                        { V = false; break; }
                    }
                }
            }
            else
                V = true;
            return V;
        }
        bool validarExistencias()
        { 
            // Returns true only when the grid has rows, and every row has stock, available and
            // quantity values and, for inventoried articles, a quantity not above the stock it is
            // checked against. A blank or null cell returns false with no message; an excess shows
            // which article failed and returns false.
            bool V = false;
            if (DGDocumento.RowCount != 0)
            {
                // Datos is overwritten for every row, so its starting 'SI' never carries over from
                // one row to the next.
                bool StkAlm = false; bool StkBode = false; bool cantidadSacar = false; double StkAlmv = 0; double StkBodev = 0; double cantidadSacarv = 0; string Datos = "SI";
                for (int u = 0; u < DGDocumento.RowCount; u++)
                {
                    // Reads the article's INVENTARIAR flag with one query per detail row.
                    string Comprobarinventario = "SELECT INVENTARIAR FROM ARTICULOS  where CODIGO_ARTICULO = '" + MySqlHelper.EscapeString(DGDocumento.Rows[u].Cells["CLReferencia"].Value.ToString()) + "' ";
                    System.Data.DataTable Comprobar_NInv = new System.Data.DataTable();
                    Comprobar_NInv = dbConnect.Select(Comprobarinventario);
                    // An article found exactly once uses its INVENTARIAR flag. A missing or
                    // duplicated code counts as 'NO', which exempts that row from the stock limit
                    // below.
                    if (Comprobar_NInv.Rows.Count == 1)
                    {
                        for (int j = 0; j < Comprobar_NInv.Rows.Count; j++)
                        {
                            Datos = (string)Comprobar_NInv.Rows[j]["INVENTARIAR"];
                        }
                    }
                    else
                    {
                        Datos = "NO";
                    }

                    //COMPROBARS STOCK ALMACEN
                    if (DGDocumento.Rows[u].Cells["CLStockAlmacen"].Value != null)
                    {
                        // All three cells (stock, available and quantity) are required on every
                        // row, even though only one of the two stock values is compared later.
                        if (DGDocumento.Rows[u].Cells["CLStockAlmacen"].Value.ToString() != "")
                        {
                            StkAlm = true;
                            StkAlmv = Convert.ToDouble(DGDocumento.Rows[u].Cells["CLStockAlmacen"].Value);
                        }
                        else
                        { V = false; return V; }
                    }
                    else { V = false; return V; }
                    //COMPROBAR DISPONIBLE EN BODEGA
                    if (DGDocumento.Rows[u].Cells["CLDisponibleBodega"].Value != null)
                    {
                        if (DGDocumento.Rows[u].Cells["CLDisponibleBodega"].Value.ToString() != "")
                        {
                            StkBode = true;
                            StkBodev = Convert.ToDouble(DGDocumento.Rows[u].Cells["CLDisponibleBodega"].Value);
                        }
                        else
                        { V = false; return V; }
                    }
                    else { V = false; return V; }
                    //COMPROBAR CANTIDAD A SACAR
                    if (DGDocumento.Rows[u].Cells["CLCantidad"].Value != null)
                    {
                        if (DGDocumento.Rows[u].Cells["CLCantidad"].Value.ToString() != "")
                        {
                            cantidadSacar = true;
                            cantidadSacarv = Convert.ToDouble(DGDocumento.Rows[u].Cells["CLCantidad"].Value);
                        }
                        else
                        { V = false; return V; }
                    }
                    else { V = false; return V; }
                    //EVALUAR SI SE PUEDE SACAR
                    if (InfotablaDoc[0, 0] != "DESPACHO DE MERCANCIA")
                    {
                        // Every type except dispatches is limited by CLDisponibleBodega;
                        // dispatches use CLStockAlmacen instead. E.g. a quantity of 5 against 3
                        // available fails with a message when INVENTARIAR is 'SI' and passes when
                        // it is 'NO'.
                        if (cantidadSacar && StkBode)
                        {
                            if (cantidadSacarv <= StkBodev || Datos == "NO")
                            { V = true; }
                            else
                            {
                                MessageBox.Show("En esta Bodega no tienen Cantidad en Disponible para hacer este documento revise este articulo:  "
                            + DGDocumento.Rows[u].Cells["CLReferencia"].Value + " - " + DGDocumento.Rows[u].Cells["CLdescripcion"].Value);
                                V = false; return V;
                            }
                        }
                    }
                    else
                    {
                        if (cantidadSacar && StkAlm)
                        {
                            if (cantidadSacarv <= StkAlmv || Datos == "NO")
                            { V = true; }
                            else
                            {
                                MessageBox.Show("En esta Bodega no tienen Cantidad en Stock para hacer este documento revise este articulo:  "
                                + DGDocumento.Rows[u].Cells["CLReferencia"].Value + " - " + DGDocumento.Rows[u].Cells["CLdescripcion"].Value);
                                V = false; return V;
                            }
                        }
                    }
                }
            }
            else
            { V = false; return V; }
            return V;
        }
        private void BtModificar_Click(object sender, EventArgs e)
        {
            // Enters modify mode only when the header passes VerificarCuerpoDoc. bm1 true with bn1
            // false makes BotonGuardar call ModificarTablas.
            if (VerificarCuerpoDoc() == true)
            {
                bn1 = false; bm1 = true;
                habilitar_n_usuario_modificar();
                this.Text = InfotablaDoc[0, 0] + " Creacion";
                BtNuevo.Text = "Nuevo (F4)";
                BtModificar.Text = "(MODIFICAR)";
                BtNuevo.Enabled = false; BtModificar.Enabled = true; BtGuardar.Enabled = true;
                Cargar_PermisosModulo();
                cargarformaFornularioalmodificar();
            }
        }
        private void BtArrastarHist_Click(object sender, EventArgs e)
        {
            // Loads the document selected in the history grid, read from its TABLA and
            // CONSECUTIVO_INTERNO cells: header first, then details, then totals recomputed from
            // those details. Afterwards both mode flags are false, so the loaded document is only
            // viewed until Nuevo or Modificar is pressed.
            if (dataGHisto.RowCount != 0)
            {
                eventoCancelar();
                llamar_terceroenFormulario(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(),
                    dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                cargarTablaRIG("No Vincular");
                cargarInfoDetalleselectHistorial(dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString(),
                    dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString());
                SumarTotales_REt_IMP();
                cargarHistorial();
                cargarTablalVincular();
                bm1 = false; bn1 = false;
                BtNuevo.Text = "Nuevo (F4)";
                BtModificar.Text = "Modificar";
                BtGuardar.Enabled = false; BtNuevo.Enabled = true; BtModificar.Enabled = true;
            }
        }
        //VALIDA QUE LA FACTURA DEL PROVEEDOR NO ESTE REPETIDA
        bool RefFacturaProveedor()
        {
            // A supplier invoice number is required. A value made only of spaces passes this test
            // but is trimmed to nothing in the query.
            if (txFacProveedor.Text != "")
            {
                System.Data.DataTable DtFP = new System.Data.DataTable();
                // Looks for the same trimmed invoice number with the same NUMERO_DE_REF as txNuRef
                // (untrimmed) in MK_CG, MK_DE and MK_FP, among rows with an empty ESTADO. Any hit
                // blocks saving; no hit returns true.
                string consultaFP = "SELECT DOC_FORMULARIO,NUMERO_SISTEMAS FROM  MK_CG  where FAC_PROVEE = '" + MySqlHelper.EscapeString(txFacProveedor.Text.Trim()) + "' and NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "'  AND ESTADO = '' UNION ALL  ";
                consultaFP += "      SELECT DOC_FORMULARIO,NUMERO_SISTEMAS FROM  MK_DE  where FAC_PROVEE = '" + MySqlHelper.EscapeString(txFacProveedor.Text.Trim()) + "' and NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "' AND ESTADO = '' UNION ALL ";
                consultaFP += "      SELECT DOC_FORMULARIO,NUMERO_SISTEMAS FROM  MK_FP  where FAC_PROVEE = '" + MySqlHelper.EscapeString(txFacProveedor.Text.Trim()) + "' and NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "' AND ESTADO = '' ";
                DtFP = dbConnect.Select(consultaFP);
                string documentos = "";
                if (DtFP.Rows.Count == 0)
                {
                    return true;
                }
                else
                {
                    for (int u = 0; u < DtFP.Rows.Count; u++)
                    {
                        // Each match adds one line giving the form type and system number to the
                        // message.
                        documentos += (string)DtFP.Rows[u]["DOC_FORMULARIO"] + " numero: " + (string)DtFP.Rows[u]["NUMERO_SISTEMAS"] + Environment.NewLine;
                    }
                    MessageBox.Show("Este Numero de Factura ya ha Sido utilizado en otro documento y no puede ser duplicado, los documentos que ya existes son los siguientes: " + documentos);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("El campo Factura de Proveedor esta vacio es Obligatorio...  puede poner el numero de factura o cuenta de cobro del Proveedor");
                return false;
            }
        }
        #endregion
    }
}
