/*
 * Handles the Terceros-record and system-number side of the reconciliation form: it clears and
 * locks the controls, looks up a record by NIT/CC or through a search dialog, works out the next
 * system number for the chosen prefix, and loads the open documents to reconcile. A lookup fills
 * the two-row array InfotablaTerceros, and cargarinfoalformulario copies it into text boxes,
 * including txNuRef. btActualizar_Click then filters every document query by txNuRef, so a record
 * must be loaded before refreshing. textForm decides which tables are queried. Cancel paths go
 * through eventoCancelar, which clears the form and then locks it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Drawing.Diagrams;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;
using static System.Net.Mime.MediaTypeNames;

namespace Zalnotor.Formularios
{
    public partial class Reconciliaciones : System.Windows.Forms.Form
    {

        /// <summary>
        /// Puts every field back to its empty state and empties both grids, so no data from the
        /// previous document remains. Numeric totals are reset to "0", the currency to the default
        /// peso value and the user box to the logged-in user.
        /// </summary>
        private void Borrar_Formulario()
        {
                    txNITCC.Text = "";
                    txNombre.Text = "";
                    txPerContac.Text = "";
                    txNuRef.Clear();
                    txMoneda.Text = "COLOMBIA PESOS COP";
                    txEstadoDocu.Text = "";
                    txEstadoProceso.Text = "";
                    txNumInterno.Text = "ID";
                    // The prefix list is reloaded before cargarConsistemas runs, so the number
                    // lookup sees the refreshed combo text.
                    cargarConsecutivoSistemas();
                    cargarConsistemas();
                    // Cleared after cargarConsistemas, so the form opens with a blank system
                    // number even when a prefix gave a valid next number.
                    txNumSis.Text = "";

                    DtFeCont.Value = System.DateTime.Now;

                    txAut.Text = "";
                    txUsuario.Text = datosgenerales.usuario;
                    txComentarios.Text = "";
                    txComenAut.Text = "";
                    txSubtotal.Text = "0";
                    txDesc.Text = "0";
                    TxPorDes.Text = "0 %";
                    txPagosAnteriores.Text = "0";
                    txRecon.Text = "0";
                    txSaldo.Text = "0";
                    txTotal.Text = "0";
                    txTotal1.Text = "0";
                    TXreconTotal.Text = "0";

                    // Each BindingSource is cleared and then bound again to its grid and
                    // navigator, so all three stay attached to the same empty source.
                    BSdocumento.Clear();
                    DGDocumento.DataSource = BSdocumento;
                    BNdocumento.BindingSource = BSdocumento;

                    BSRelacion.Clear();
                    DGRelacion.DataSource = BSRelacion;
                    BNRelacion.BindingSource = BSRelacion;

        }

        /// <summary>
        /// Read-only state used after a cancel: the NIT box, prefix combo, date, grids, navigator
        /// and every action button are locked. BtNuevo, BtModificar and BtGuardar are not changed
        /// here; eventoCancelar sets those.
        /// </summary>
        private void desabilitar_n_usuario()
        {

            txNITCC.ReadOnly = true;

            CbConseSis.Enabled = false;

            DtFeCont.Enabled = false;

            BNdocumento.Enabled = false;
            BtLlamarSN.Enabled = false;

            txComentarios.ReadOnly = true;

            btActualizar.Enabled = false;
            btMoneda.Enabled = false;

            BtEstpro.Enabled = false;
            BtactConInt.Enabled = false;
            BtactConSis.Enabled = false;

            DGDocumento.Enabled = false;
            DGRelacion.Enabled = false;
            BtAnularDoc.Enabled = false;
        }

        /// <summary>
        /// Edit state for an existing document. Identity fields (NIT, prefix) and the document grid
        /// stay locked, while the date and comments can be changed and the document can be voided.
        /// Controls not listed keep whatever state they had before.
        /// </summary>
        private void habilitar_n_usuario_modificar()
        {

            txNITCC.ReadOnly = true;

            CbConseSis.Enabled = false;

            DGDocumento.Enabled = false;

            BNdocumento.Enabled = false;
            BtLlamarSN.Enabled = false;
            BtAnularDoc.Enabled = true;
            txComentarios.ReadOnly = false;

            DtFeCont.Enabled = true;


        }


        /// <summary>
        /// Full-entry state for a new document. It reverses desabilitar_n_usuario for every control
        /// except BtAnularDoc, which keeps its current state.
        /// </summary>
        private void habilitar_n_usuario()
        {

            txNITCC.ReadOnly = false;

            CbConseSis.Enabled = true;

            DtFeCont.Enabled = true;

            BNdocumento.Enabled = true;
            BtLlamarSN.Enabled = true;

            txComentarios.ReadOnly = false;

            btActualizar.Enabled = true;
            btMoneda.Enabled = true;

            BtEstpro.Enabled = true;
            BtactConInt.Enabled = true;
            BtactConSis.Enabled = true;


            DGDocumento.Enabled = true;
            DGRelacion.Enabled = true;

        }


        /// <summary>
        /// Autocomplete only starts after more than three characters, which keeps short inputs from
        /// querying Terceros on every keystroke.
        /// </summary>
        private void txNITCC_TextChanged(object sender, EventArgs e)
        {

            if (txNITCC.Text.Count() > 3)
            {

                cargarAutocompleNITCC();

                // autocompl is set by cargarAutocompleNITCC just above. It is true only when at
                // least one NITCC matched.
                if (autocompl == true)
                {
                    try
                    {
                        txNITCC.AutoCompleteCustomSource = sourceauto;
                        txNITCC.AutoCompleteMode = AutoCompleteMode.Suggest;
                        txNITCC.AutoCompleteSource = AutoCompleteSource.CustomSource;
                    }
                    catch
                    {
                        // If attaching the suggestion source throws, autocomplete is switched off
                        // and the typed text is discarded.
                        sourceauto.Clear();
                        txNITCC.AutoCompleteCustomSource = sourceauto;
                        txNITCC.AutoCompleteMode = AutoCompleteMode.None;
                        txNITCC.AutoCompleteSource = AutoCompleteSource.None;
                        txNITCC.Text = "";
                    }

                }
                else
                {
                    // No match: suggestions are switched off, so values from an earlier query are
                    // no longer offered.
                    sourceauto.Clear();
                    txNITCC.AutoCompleteCustomSource = sourceauto;
                    txNITCC.AutoCompleteMode = AutoCompleteMode.None;
                    txNITCC.AutoCompleteSource = AutoCompleteSource.None;
                }
            }
        }


        /// <summary>
        /// Runs a substring match (LIKE '%text%') on NITCC, capped at 5 rows, and appends the
        /// results to the shared sourceauto collection. It reports through the autocompl field
        /// instead of a return value. The typed text is escaped with MySqlHelper.EscapeString
        /// before it is put into the SQL.
        /// </summary>
        private void cargarAutocompleNITCC()
        {
            DataTable Misoucetabla = new DataTable();
            Misoucetabla = dbConnect.Select("SELECT NITCC  FROM  Terceros  where NITCC Like '%" + MySqlHelper.EscapeString(txNITCC.Text) + "%' limit 5 ");

            if (Misoucetabla.Rows.Count != 0)
            {

                for (int i = 0; i < Misoucetabla.Rows.Count; i++)
                {
                    sourceauto.Add((string)Misoucetabla.Rows[i]["NITCC"]);
                }
                autocompl = true;
            }
            else
            {

                autocompl = false;
            }
        }

        /// <summary>
        /// Enter (key value 13) runs a direct lookup, but only while the NIT box is editable, that
        /// is, in new-document mode.
        /// </summary>
        private void txNITCC_KeyDown(object sender, KeyEventArgs e)
        {
            if (txNITCC.ReadOnly == false)
            {
                if (e.KeyValue == 13)
                {
                    llamar_tercero(true);
                }
            }
        }

        /// <summary>
        /// With buscartercero true it first tries an exact match on the typed NITCC among active
        /// records. Only if that fails does it open the search dialog. With false it goes straight
        /// to the dialog. Cancelling the dialog in either path resets the whole form through
        /// eventoCancelar. If the dialog returns OK but no active record has that reference,
        /// nothing on the form changes.
        /// </summary>
        private void llamar_tercero(bool buscartercero)
        {
            if (buscartercero == true)
            {
                MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NITCC = '" + MySqlHelper.EscapeString(txNITCC.Text) + "' and  ESTADO = 'Activo'  limit 1 ");

                if (MiTablaterceros.Rows.Count != 0)
                {

                    // Row 0 of InfotablaTerceros holds each column's value and row 1 its column
                    // name. This lets cargarinfoalformulario find fields by name rather than by
                    // position.
                    foreach (DataRow row in MiTablaterceros.Rows)
                    {
                        for (int vr = 0; vr < MiTablaterceros.Columns.Count; vr++)
                        {
                            InfotablaTerceros[0, vr] = row[vr].ToString();
                            InfotablaTerceros[1, vr] = MiTablaterceros.Columns[vr].ColumnName.ToString();
                        }
                    }
                    // false because the NIT box already holds the exact value the user typed.
                    cargarinfoalformulario(false);
                }
                else
                {
                    // The dialog is pre-filled with the typed text. It returns a reference number,
                    // not a NIT, so the second query searches on NUMERO_DE_REF.
                    SistemasBusquedasSimple f = new SistemasBusquedasSimple();
                    f.NuevaVentanaTerceros = true;
                    f.valortentaticv0 = txNITCC.Text;

                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        string numNumeroref = f.NUM_clienteID;

                        MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + MySqlHelper.EscapeString(numNumeroref ?? "") + "' and  ESTADO = 'Activo' limit 1 ");

                        if (MiTablaterceros.Rows.Count != 0)
                        {

                            foreach (DataRow row in MiTablaterceros.Rows)
                            {
                                for (int vr = 0; vr < MiTablaterceros.Columns.Count; vr++)
                                {
                                    InfotablaTerceros[0, vr] = row[vr].ToString();
                                    InfotablaTerceros[1, vr] = MiTablaterceros.Columns[vr].ColumnName.ToString();
                                }
                            }
                            // true so the NIT box is overwritten with the NITCC of the record the
                            // user picked.
                            cargarinfoalformulario(true);
                        }
                    }
                    else
                    {
                        eventoCancelar();
                    }
                }
            }
            else
            {
                SistemasBusquedasSimple f = new SistemasBusquedasSimple();
                f.NuevaVentanaTerceros = true;
                f.valortentaticv0 = txNITCC.Text;

                if (f.ShowDialog() == DialogResult.OK)
                {
                    string numNumeroref = f.NUM_clienteID;
                    MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + MySqlHelper.EscapeString(numNumeroref ?? "") + "' and  ESTADO = 'Activo' limit 1 ");

                    if (MiTablaterceros.Rows.Count != 0)
                    {
                        foreach (DataRow row in MiTablaterceros.Rows)
                        {
                            for (int vr = 0; vr < MiTablaterceros.Columns.Count; vr++)
                            {
                                InfotablaTerceros[0, vr] = row[vr].ToString();
                                InfotablaTerceros[1, vr] = MiTablaterceros.Columns[vr].ColumnName.ToString();
                            }
                        }
                        cargarinfoalformulario(true);
                    }
                }

                else
                {
                    eventoCancelar();
                }
            }


        }

        /// <summary>
        /// Scans a fixed 58 slots of InfotablaTerceros and copies the values whose column name
        /// matches one of the form fields. For example, if NOMBRES is the fourth column of
        /// Terceros, slot 3 holds it and txNombre gets InfotablaTerceros[0, 3]. The array's second
        /// dimension must be at least 58 wide. Slots past the current table's column count keep
        /// values from an earlier lookup.
        /// </summary>
        private void cargarinfoalformulario(bool llenarNITCC)
        {

            for (int i = 0; i < 58; i++)
            {

                // The NIT is only copied when the record came from the search dialog, so a typed
                // NIT is never replaced by itself.
                if (llenarNITCC == true)
                {
                    if (InfotablaTerceros[1, i] == "NITCC")
                        txNITCC.Text = InfotablaTerceros[0, i];

                }

                if (InfotablaTerceros[1, i] == "NOMBRES")
                    txNombre.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "PC")
                    txPerContac.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "NUMERO_DE_REF")
                    txNuRef.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "MONEDA")
                    txMoneda.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "ASESOR_ASIGNADO")
                    txAsesorA.Text = InfotablaTerceros[0, i];

                if (InfotablaTerceros[1, i] == "USUARIO_SISTEMA")
                    txusuarioInfo.Text = InfotablaTerceros[0, i];

            }
        }


        private void Borrar_Vinculo()
        {
        }

        private void BtLlamarSN_Click(object sender, EventArgs e)
        {
            llamar_tercero(false);
        }

        /// <summary>
        /// Changing the prefix recalculates the proposed system number at once.
        /// </summary>
        private void CbConseSis_SelectedIndexChanged(object sender, EventArgs e)
        {
            cargarConsistemas();
        }

        /// <summary>
        /// Works out the next system number for the prefix chosen in CbConseSis and shows it in
        /// txNumSis, or leaves txNumSis blank and reports an error through pasado. The table
        /// queried is named from InfotablaDoc[0, 2] and InfotablaDoc[0, 1] joined by an underscore.
        /// Only rows with that prefix and an empty ESTADO are counted. With no such rows, ifnull
        /// gives 0, so the first candidate is 1.
        /// </summary>
        private void cargarConsistemas()
        {
            double Numero = 0;

            if (CbConseSis.Text != "" & CbConseSis.Text != "No Definido")
            {
                DataTable valorinterno = new DataTable();
                string consultarlocal = "(SELECT (ifnull(MAX(CONSECUTIVO_SISTEMAS),'0')+1) as 'NUMERO_SISTEMAS' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " WHERE PREFIJO = '" + MySqlHelper.EscapeString(CbConseSis.Text) + "' AND ESTADO = '' )";
                valorinterno = dbConnect.Select(consultarlocal);

                if (valorinterno.Rows.Count != 0)
                {
                    foreach (DataRow row in valorinterno.Rows)
                    {
                        // The aggregate query yields one row, so the value is always read from row
                        // 0.
                        Numero = (double)valorinterno.Rows[0]["NUMERO_SISTEMAS"];

                        // The matching consecutive definition is the one whose SUFIJO equals the
                        // prefix text. NUMERO is its starting number and NUMERO_LIMITE its upper
                        // limit.
                        foreach (DataRow fil in MiTablaConsecutivos.Rows)
                        {
                            if (CbConseSis.Text == fil["SUFIJO"].ToString())
                            {
                                int valornumero = (int)fil["NUMERO"];
                                int valorNumerolimite = (int)fil["NUMERO_LIMITE"];

                                // NumeroaSumarConsecutivo keeps the starting number only for the
                                // first document of a prefix whose start is above 1. Example: no
                                // documents yet and NUMERO = 100 gives Numero 1, so
                                // NumeroaSumarConsecutivo is "100". In every other case it is "0".
                                if (Numero == 1)
                                {
                                    if (Numero < valornumero)
                                        NumeroaSumarConsecutivo = Convert.ToString((int)fil["NUMERO"]);
                                    else
                                        NumeroaSumarConsecutivo = "0";
                                }
                                else
                                {
                                    NumeroaSumarConsecutivo = "0";
                                }

                                // Below the starting number, the start is added. Continuing the
                                // example, 1 + 100 gives 101. At or past the start, the candidate
                                // is checked against the limit. For example, a max of 150 gives
                                // 151, which is kept if NUMERO_LIMITE is 500 and becomes 0 if it
                                // is 140. The limit is only compared in this second branch.
                                if (valornumero > Numero)
                                {
                                    Numero = Numero + valornumero;
                                }
                                else
                                {
                                    if (Numero <= valorNumerolimite)
                                    {
                                        Numero = Numero + 0;
                                    }
                                    else
                                    {
                                        Numero = 0;
                                    }
                                }
                            }
                        }

                    }
                    // 0 means "no valid number", either because no consecutive definition matched
                    // the prefix or because the limit was exceeded.
                    if (Numero != 0)
                        txNumSis.Text = Convert.ToString(Numero);
                    else
                        txNumSis.Text = "";
                }
        
                else
                {
                    txNumSis.Text = "";
                }

                if (Numero == 0)
                {
                    pasado("Error No se ha asigando el tipo de Consecutivo o Se ha superado el Numero Limite", false, "", "", "");
                }
                else
                {
                    // An empty message is sent on success, replacing any earlier error text.
                    pasado("", false, "", "", "");
                }
            }
            else
                txNumSis.Text = "";
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            eventoCancelar();
        }

        /// <summary>
        /// Clears first and locks second, then returns the button captions and states to idle so
        /// only Nuevo and Modificar can be used.
        /// </summary>
        private void eventoCancelar()
        {
            Borrar_Formulario();
            desabilitar_n_usuario();
            BtNuevo.Text = "Nuevo";
            BtModificar.Text = "Modificar";
            BtModificar.Enabled = true;
            BtNuevo.Enabled = true;
            BtGuardar.Enabled = false;
        }

        /// <summary>
        /// Reloads the documents that still have a balance for the reference number in txNuRef.
        /// Both grids and both sets of totals are emptied first, with totals reset to "0.0".
        /// textForm picks one of four reconciliation types; any other value just leaves the grids
        /// empty. The document-side query is passed to adiconarDG, and each related-side query to
        /// adiconarDR.
        /// </summary>
        private void btActualizar_Click(object sender, EventArgs e)
        {
            
            BSdocumento.Clear();
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            BSRelacion.Clear();
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
            txSubtotal.Text = "0.0";
            txSaldo.Text = "0.0";
            txDesc.Text = "0.0";
            txTotal.Text = "0.0";
            txPagosAnteriores.Text = "0.0";
            txRecon.Text = "0.0";

            txSubtotal1.Text = "0.0";
            txSaldo1.Text = "0.0";
            txDesc1.Text = "0.0";
            txTotal1.Text = "0.0";
            txPagosAnteriores1.Text = "0.0";
            txRecon1.Text = "0.0";
            TXreconTotal.Text = "0.0";

            string BTablaanterior = "";
            string Bconsulta = "";
            
            string aconsul = "";
            if (textForm == "RECONCIALICION ANTICIPOS CLIENTES")
            {
                

                // Lists every form that tracks receivables (CARTERA = 'SI') under 'Pagos
                // Recibidos'. Each row gives the physical table name (REFERENCIA_NOMBRE) and the
                // form name that filters it.
                string consultartablas = "Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where METODO_CARTERA = 'Pagos Recibidos' and CARTERA = 'SI' ";

                DataTable nombreTablas = new DataTable();
                nombreTablas = dbConnect.Select(consultartablas);
                string BTabla = "";
                string FORM = "";
             

                // Document side: customer advances from PR_ANT_C that are not voided (ESTADO
                // empty) and not fully paid. Refund documents are excluded here because they are
                // loaded on the related side below.
                BTablaanterior = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PR AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from PR_ANT_C WHERE ( ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) and not ( DOC_FORMULARIO = 'DEVOLUCIONES ANT CLIENTES' ) ";
                adiconarDG(BTablaanterior);

                for (int i = 0; i < nombreTablas.Rows.Count; i++)
                {
                    BTabla = (string)nombreTablas.Rows[i]["NombreTabla"];
                    FORM = (string)nombreTablas.Rows[i]["FORMULARIO"];

                    // FORM is escaped, but BTabla is joined into the SQL unescaped as a table
                    // name, so it has to be a valid table name as stored in FormulariosDetalles.
                    Bconsulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PR AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from " + BTabla + " WHERE (DOC_METODO_CARTERA = 'Pagos Recibidos' and ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = '" + MySqlHelper.EscapeString(FORM) + "' ";
                    adiconarDR(Bconsulta);
                }

                // Same table as the document side but limited to refund documents, which are
                // reconciled against the advances.
                aconsul = "select CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, concat(DOC_REFERENCIA, '_', DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PR AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from PR_ANT_C WHERE(ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not(ESTADO_CARTERA = 'Pagado Total') and (DOC_FORMULARIO = 'DEVOLUCIONES ANT CLIENTES') ";
                adiconarDR(aconsul);
            }
            else if (textForm == "RECONCIALICION ANTICIPOS PROVEDORES")
            {
                // Mirror of the customer case for suppliers, using 'Pagos Efectuados', PE_ANT_P
                // and supplier refunds.
                string consultartablas = "Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where METODO_CARTERA = 'Pagos Efectuados' and CARTERA = 'SI' ";

                DataTable nombreTablas = new DataTable();
                nombreTablas = dbConnect.Select(consultartablas);
                string BTabla = "";
                string FORM = "";

                // CAR_VALOR_PE is aliased to CAR_VALOR_PR so every query returns the same column
                // names whichever side of the ledger it reads.
                BTablaanterior = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from PE_ANT_P WHERE ( ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) and not ( DOC_FORMULARIO = 'DEVOLUCIONES ANT PROVEEDORES' )  ";
                adiconarDG(BTablaanterior);

                for (int i = 0; i < nombreTablas.Rows.Count; i++)
                {
                    BTabla = (string)nombreTablas.Rows[i]["NombreTabla"];
                    FORM = (string)nombreTablas.Rows[i]["FORMULARIO"];

                    Bconsulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from " + BTabla + " WHERE (DOC_METODO_CARTERA = 'Pagos Efectuados' and ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = '" + MySqlHelper.EscapeString(FORM) + "' ";
                    adiconarDR(Bconsulta);
                }

                aconsul = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from PE_ANT_P WHERE ( ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) and ( DOC_FORMULARIO = 'DEVOLUCIONES ANT PROVEEDORES' )  ";
                adiconarDR(aconsul);
            }
            else if (textForm == "RECONCILIACION NOTAS CREDITO")
            {
                string consultartablas = "Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where METODO_CARTERA = 'Pagos Recibidos' and CARTERA = 'SI' ";
                // Besides the 'Pagos Recibidos' forms, this also lists forms named DOCUMENTO
                // SOPORTE. The loop below still filters those tables by DOC_METODO_CARTERA =
                // 'Pagos Recibidos'.
                consultartablas += " Union all Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where FORMULARIO = 'DOCUMENTO SOPORTE' and CARTERA = 'SI' ";

                
                DataTable nombreTablas = new DataTable();
                nombreTablas = dbConnect.Select(consultartablas);
                string BTabla = "";
                string FORM = "";


                // Document side for credit notes: open, non-voided rows from MK_NC.
                BTablaanterior = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from MK_NC WHERE ( ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) ";
                adiconarDG(BTablaanterior);

                for (int i = 0; i < nombreTablas.Rows.Count; i++)
                {
                    BTabla = (string)nombreTablas.Rows[i]["NombreTabla"];
                    FORM = (string)nombreTablas.Rows[i]["FORMULARIO"];

                    // Rows whose form is 'NOTAS CREDITO DS' are left out of the related side.
                    Bconsulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PR AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from " + BTabla + " WHERE (DOC_METODO_CARTERA = 'Pagos Recibidos' and ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = '" + MySqlHelper.EscapeString(FORM) + "'  AND not ( DOC_FORMULARIO = 'NOTAS CREDITO DS' ) ";
                    adiconarDR(Bconsulta);
                }

                // Support and equivalent documents in MK_DE are added separately under 'Pagos
                // Efectuados'. REGEXP matches either form name anywhere in DOC_FORMULARIO.
                Bconsulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from MK_DE WHERE (DOC_METODO_CARTERA = 'Pagos Efectuados' and ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO REGEXP 'DOCUMENTO SOPORTE|DOCUMENTO EQUIVALENTE'  AND not ( DOC_FORMULARIO = 'NOTAS CREDITO DS' ) ";
                adiconarDR(Bconsulta);
            }
            else if (textForm == "RECONCILIACION NOTAS DEBITO")
            {
                string consultartablas = "Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where METODO_CARTERA = 'Pagos Efectuados' and CARTERA = 'SI' ";

                DataTable nombreTablas = new DataTable();
                nombreTablas = dbConnect.Select(consultartablas);
                string BTabla = "";
                string FORM = "";
             

                // Document side for debit notes: open rows from MK_ND, matched below against the
                // 'Pagos Efectuados' tables. This type has no separate refund query.
                BTablaanterior = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PR AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from MK_ND WHERE ( ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) ";
                adiconarDG(BTablaanterior);

                for (int i = 0; i < nombreTablas.Rows.Count; i++)
                {
                    BTabla = (string)nombreTablas.Rows[i]["NombreTabla"];
                    FORM = (string)nombreTablas.Rows[i]["FORMULARIO"];

                    Bconsulta = " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO,concat(DOC_REFERENCIA,'_',DOC_NOMBRE) as 'NOMBRE_TABLA', TOTAL, MONEDA,NOMBRE,NITCC,CAR_VALOR_PE AS 'CAR_VALOR_PR',CAR_VALOR_RECON,ESTADO_CARTERA from " + BTabla + " WHERE (DOC_METODO_CARTERA = 'Pagos Efectuados' and ESTADO = '' AND NUMERO_DE_REF = '" + MySqlHelper.EscapeString(txNuRef.Text) + "') and not ( ESTADO_CARTERA = 'Pagado Total' ) AND DOC_FORMULARIO = '" + MySqlHelper.EscapeString(FORM) + "' ";
                    adiconarDR(Bconsulta);
                }
            }
            else
            {  
                BSdocumento.Clear();
                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                BSRelacion.Clear();
                DGRelacion.DataSource = BSRelacion;
                BNRelacion.BindingSource = BSRelacion;
            }
        }

        /// <summary>
        /// Asks for an amount in F_ImporteAnticipo and, on OK, adds a new row to BSdocumento and
        /// returns the amount. Cancelling returns the literal "Cancelarimporte" so callers can tell
        /// a cancel apart from any amount.
        /// </summary>
        private string adiconarDGAnticipo()
        {
            F_ImporteAnticipo f = new F_ImporteAnticipo();
            
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The cell writes that follow target the row holding DGDocumento's current cell
                // after AddNew.
                BSdocumento.AddNew();
                // Only the two advance form types fill the row. For any other textForm the new row
                // stays empty but the amount is still returned.
                if (textForm == "ANTICIPOS CLIENTES")
                {

                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroInterno"].Value = txNumInterno.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroSistema"].Value = txNumSis.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTipoDocumento"].Value = "ANTICIPOS CLIENTES";
                    // The table name is fixed by the advance type: PR_ANT_C for customers,
                    // PE_ANT_P for suppliers. These are the same tables btActualizar_Click reads.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTabla"].Value = "PR_ANT_C";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLImporte"].Value = f.valor;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClMoneda"].Value = "COLOMBIA PESOS COP";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSocioNegocio"].Value = txNITCC.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombreter"].Value = txNombre.Text;
                    // A new advance starts with no prior payments or reconciliations and an unpaid
                    // status.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPagosAnteriores"].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReconciliaciones"].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorEstadoCartera"].Value = "Sin Pagar";

                }
                if (textForm == "ANTICIPOS PROVEEDOR")
                {

                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroInterno"].Value = txNumInterno.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNumeroSistema"].Value = txNumSis.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLTipoDocumento"].Value = "ANTICIPOS PROVEEDOR";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLnombreTabla"].Value = "PE_ANT_P";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLImporte"].Value = f.valor;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["ClMoneda"].Value = "COLOMBIA PESOS COP";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLSocioNegocio"].Value = txNITCC.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLNombreter"].Value = txNombre.Text;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLPagosAnteriores"].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReconciliaciones"].Value = "0";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLValorEstadoCartera"].Value = "Sin Pagar";

                }


                DGDocumento.DataSource = BSdocumento;
                BNdocumento.BindingSource = BSdocumento;
                return f.valor;
            }
            else
            {
                return "Cancelarimporte";
            }


        }

    }
}
