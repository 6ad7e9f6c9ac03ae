/*
 * Runs the journal screen for one document type, whose name arrives in textForm. On load it binds
 * the grids, reads the permission method and the document type's FormulariosDetalles row into
 * InfotablaDoc, fills the form list, and resets the screen to read-only. A named document is then
 * loaded, and the history grid is filled. Nuevo clears the screen, switches it to creation mode
 * through bn1 and bm1, makes the fields editable and predicts the next internal number. The
 * partner, account and cost-centre lookups check the typed value against its table and fall back
 * to the SistemasBusquedasSimple dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class RegistroDiario1 : Form
    {
        /// <summary>
        /// Created in the constructor and used for the queries built as text; Consultar serves the
        /// parameterized ones.
        /// </summary>
        Qualenix.DBconMysql dbConnect;
        Qualenix.VariableSystem datosgenerales = Qualenix.VariableSystem.Instance();

        public event pasar pasado;

        public string textForm = "";

        /// <summary>
        /// Mode flags: BtNuevo_Click sets bn1 and clears bm1, and eventoCancelar clears both.
        /// </summary>
        bool bn1 = false;
        bool bm1 = false;

        string Valor_tercero = "";
        string Tipo_tercero = "";
        /// <summary>
        /// Row 0 holds the chosen partner's Terceros values and row 1 their column names, in column
        /// order, at most 68 columns; Borrar_Formulario empties it.
        /// </summary>
        public string[,] InfotablaTerceros = new string[2, 68];
        public DataTable MiTablaterceros = new DataTable();
        /// <summary>
        /// Filled by llamartablaComportamiento in its query's column order, so index 0 is
        /// FORMULARIO, 1 NOMBRE and 2 REFERENCIA; the document table is named [0,2] + "_" + [0,1].
        /// </summary>
        public string[,] InfotablaDoc = new string[2, 13];
        string IDresultado = "";
        string Metodo_Permisos = "";
        int ContarFilasaINgresar = 0;
        /// <summary>
        /// Its Tick handler is attached in the constructor.
        /// </summary>
        System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// The document whose journal is shown: its form name, its table (REFERENCIA_NOMBRE) and
        /// its internal number. Set by the caller to open another document's journal, or taken
        /// from the history grid.
        /// </summary>
        public string _Formulario = "";
        public string _nombre_tabla = "";
        public string _consecutivo_interno = "";
        bool copiaroArrastrar = false;
        string _idcon = "";
        string _consecutivo_sistemas = "";
        int _num_sistemas = 0;
        string _nun_ref = "";
        string _NITCC = "";
        string _nombre = "";
        string _PC = "";
        string _COMEN = "";
        string _CentroC = "";
        string _CLnunRD = "";
        DateTime _fcontable;
        DateTime _fc;

        /// <summary>
        /// Runs one SELECT with its values as parameters, on the connection the program's settings
        /// give (the same one DBconMysql builds).
        /// </summary>
        private DataTable Consultar(string sql, params MySqlParameter[] parametros)
        {
            // Each call opens its own connection and disposes it with the command when the using
            // blocks end.
            DataTable dt = new DataTable();
            using (var cn = new MySqlConnection(datosgenerales.valores))
            using (var cmd = new MySqlCommand(sql, cn))
            {
                cmd.Parameters.AddRange(parametros);
                new MySqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        public RegistroDiario1()
        {
            InitializeComponent();
            dbConnect = new Qualenix.DBconMysql();
            myTimer.Tick += new EventHandler(myTimer_Tick);
        }

        private void RegistroDiario1_Load(object sender, EventArgs e)
        {
            // The grids and navigators are bound before anything fills BSdocumento or BSRelacion.
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
            Cargar_MetodoPermisos();

            // TSCtipoDocumento must hold the document type before llamartablaComportamiento runs,
            // because that query reads it.
            this.Text = TSCtipoDocumento.Text = textForm;
            DtFeCont.Format = DateTimePickerFormat.Custom;
            DtFeCont.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            DtFC.Format = DateTimePickerFormat.Custom;
            DtFC.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            llamartablaComportamiento();
            cargarListaFormularios();
            // This must run after llamartablaComportamiento, because the window title comes from
            // InfotablaDoc[0, 0].
            eventoCancelar();

            // A caller that names a document (the shell on a "Registro Diario" request) gets its
            // journal loaded through the timer once the form is shown.
            if (_consecutivo_interno != "")
            {
                tscbform.Text = _Formulario;
                cargar_en_formulario();
            }
            else
            {
                tscbform.Text = textForm;
            }
            cargarHistorial();
        }

        /// <summary>
        /// Forms whose journal can be read here: every document type in FormulariosDetalles.
        /// </summary>
        private void cargarListaFormularios()
        {
            DataTable dt = dbConnect.Select("SELECT DISTINCT FORMULARIO FROM FormulariosDetalles ORDER BY FORMULARIO");
            tscbform.Items.Clear();
            // Without the FORMULARIO column in the result, the list stays empty.
            if (dt.Columns.Contains("FORMULARIO"))
                foreach (DataRow r in dt.Rows) tscbform.Items.Add(r["FORMULARIO"].ToString());
        }

        private void Cargar_MetodoPermisos()
        {
            DataTable dt = new DataTable();
            // Exactly one matching row sets the method; none or several rows fall back to
            // "Personalizados".
            dt = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'PermisosModulos' and ID = 3  ORDER BY servicio DESC ");
            if (dt.Rows.Count == 1 && dt.Columns.Contains("servicio"))
                Metodo_Permisos = dt.Rows[0]["servicio"].ToString();
            else
                Metodo_Permisos = "Personalizados";
        }

        private void llamartablaComportamiento()
        {
            // The selected column order fixes the indexes stored in InfotablaDoc, so reordering
            // this list moves every table-name lookup.
            string consuld = " select FORMULARIO,NOMBRE,REFERENCIA,INVENTARIOS,METODO_INVENTARIO,CARTERA,METODO_CARTERA,CONTABILIDAD,METODO_CONTABILIDAD,COMPORTAMIENTO,\tMETODO_COMPORTAMIENTO,ID  from FormulariosDetalles where FORMULARIO =  '" + EscaparSql(TSCtipoDocumento.Text) + "' ";
            DataTable dataTable = dbConnect.Select(consuld);
            if (dataTable.Rows.Count != 0 && dataTable.Columns.Contains("FORMULARIO"))
            {
                // With several matching rows, the last row's values stay in InfotablaDoc.
                foreach (DataRow dtr in dataTable.Rows)
                {
                    for (int i = 0; i < dataTable.Columns.Count; i++)
                    {
                        InfotablaDoc[0, i] = dtr[i].ToString();
                        InfotablaDoc[1, i] = dataTable.Columns[i].ColumnName.ToString();
                    }
                }
            }
            else
            {
                // Every cell becomes null, so eventoCancelar falls back to textForm for the title.
                System.Array.Clear(InfotablaDoc, 0, InfotablaDoc.Length);
            }
        }

        /// <summary>
        /// Predicts the next internal number of the journal header table (REFERENCIA_NOMBRE_DOC),
        /// left-padded to 9 digits, as insertarTabla numbers it.
        /// </summary>
        private void CargarConsecutivoDI()
        {
            txNumInterno.Clear();
            DataTable data01 = new DataTable();
            // Example: with MAX(ID) at 41 the next value is 42, its length is 2, and seven zeros
            // are prepended, giving "000000042"; an empty table gives ifnull 0 + 1, which is
            // "000000001".
            string valor_referenrafinal = "SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DOC T2";
            data01 = dbConnect.Select(valor_referenrafinal);
            if (data01.Rows.Count != 0 && data01.Columns.Contains("NUMREF"))
                txNumInterno.Text = data01.Rows[0]["NUMREF"].ToString();
            else
                txNumInterno.Text = "000000001";
            txNumInterno.Text.Trim();
        }

        private void Borrar_Formulario()
        {
            txNITCC.Text = "";
            txNombre.Text = "";
            txPerContac.Text = "";
            txNuRef.Clear();
            // "ID" marks an empty screen; BtNuevo_Click checks it to skip the data-loss warning.
            txNumInterno.Text = "ID";
            txnunDoc.Text = "";
            CbConseSis.Text = "No Definido";
            txNumSis.Text = "";
            DtFeCont.Value = System.DateTime.Now;
            DtFC.Value = System.DateTime.Now;
            txUsuario.Text = datosgenerales.usuario;
            txComentarios.Text = "";
            // All six fiscal and NIIF totals restart at "0.0".
            txCfiscal.Text = txDfiscal.Text = txCniff.Text = txDniff.Text = txTotalfical.Text = txTotalniff.Text = "0.0";
            IDresultado = "";
            _CLnunRD = "";
            // The chosen partner is forgotten along with the fields that showed it.
            System.Array.Clear(InfotablaTerceros, 0, InfotablaTerceros.Length);
            // The sources are emptied and then bound again, so the grids and navigators show the
            // cleared lists.
            BSdocumento.Clear();
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            BSRelacion.Clear();
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
        }

        private void eventoCancelar()
        {
            Borrar_Formulario();
            desabilitar_n_usuario();
            bm1 = false;
            bn1 = false;
            // InfotablaDoc[0, 0] is null when no FormulariosDetalles row was found.
            this.Text = InfotablaDoc[0, 0] ?? textForm;
            BtNuevo.Text = "Nuevo";
            BtModificar.Text = "Modificar";
            BtModificar.Enabled = true;
            BtNuevo.Enabled = true;
            BtGuardar.Enabled = false;
        }

        private void desabilitar_n_usuario()
        {
            txNITCC.ReadOnly = true;
            CbConseSis.Enabled = false;
            DtFeCont.Enabled = false;
            BNdocumento.Enabled = false;
            BtLlamarSN.Enabled = false;
            txComentarios.ReadOnly = true;
            // Annulment is offered only while the selected form is "REGISTRO DIARIO CONTABILIDAD".
            BtAnularDoc.Enabled = tscbform.Text == "REGISTRO DIARIO CONTABILIDAD";
            ToStripMasDocumento.Visible = false;
            ToStripMenosDocumento.Visible = false;
            customDeleteButton.Visible = false;
        }

        private void habilitar_n_usuario()
        {
            txNITCC.ReadOnly = false;
            CbConseSis.Enabled = true;
            DtFeCont.Enabled = true;
            BNdocumento.Enabled = true;
            BtLlamarSN.Enabled = true;
            txComentarios.ReadOnly = false;
            DGDocumento.Enabled = true;
            // These are the line columns a user may type into while creating a document.
            foreach (DataGridViewColumn c in new DataGridViewColumn[] { CLNitcc, CLCuenta, Cl_c_d, CLValor, CLCC, CLFcon, CContabilidad, CLCuentaBan, CLMetodoPago, CLtipoPago })
                c.ReadOnly = false;
            ToStripMasDocumento.Visible = true;
            ToStripMenosDocumento.Visible = true;
        }

        private void BtNuevo_Click(object sender, EventArgs e)
        {
            // The warning appears only when the screen holds a number, meaning anything other than
            // "ID"; Cancel leaves the screen as it is.
            if (txNumInterno.Text == "ID" || MessageBox.Show("Tiene Datos en el Formulario; al Crear un nuevo elemento Se Perderan los Datos", "Aviso...", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Borrar_Formulario();
                bn1 = true;
                bm1 = false;
                habilitar_n_usuario();
                // The new document's form name and table name both come from the document type's
                // row.
                _Formulario = InfotablaDoc[0, 0];
                _nombre_tabla = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                this.Text = InfotablaDoc[0, 0] + " Creacion";
                BtNuevo.Text = "(NUEVO)";
                BtNuevo.Enabled = false;
                BtModificar.Enabled = false;
                BtGuardar.Enabled = true;
                BtAnularDoc.Enabled = false;
                // This runs after Borrar_Formulario has reset the number to "ID", so the predicted
                // number replaces the placeholder.
                CargarConsecutivoDI();
                Cargar_PermisosModulo();
            }
        }

        private void btActualizar_Click(object sender, EventArgs e)
        {
            actualizardocmostrar();
        }

        private void BtLlamarSN_Click(object sender, EventArgs e)
        {
            llamar_tercero(true);
        }

        private void txNITCC_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter looks up a partner only while the NITCC box is editable.
            if (e.KeyCode == Keys.Enter && !txNITCC.ReadOnly) llamar_tercero(true);
        }

        /// <summary>
        /// An exact, active NITCC loads the partner; any other text opens the partner search.
        /// </summary>
        private void llamar_tercero(bool buscartercero)
        {
            string numeroRef = "";
            // First try: an active partner whose NITCC equals the typed text exactly.
            MiTablaterceros = Consultar("SELECT * FROM Terceros WHERE NITCC = @v AND ESTADO = 'Activo' LIMIT 1", new MySqlParameter("@v", txNITCC.Text));
            // With buscartercero false the search dialog opens even when the NITCC matched.
            if (!buscartercero || MiTablaterceros.Rows.Count == 0 || !MiTablaterceros.Columns.Contains("NITCC"))
            {
                SistemasBusquedasSimple fd = new SistemasBusquedasSimple();
                fd.NuevaVentanaTerceros = true;
                fd.valortentaticv0 = txNITCC.Text;
                if (fd.ShowDialog() != DialogResult.OK) return;
                numeroRef = fd.NUM_clienteID;
                // The dialog returns a NUMERO_DE_REF, and the partner is read again by it; a
                // cancelled dialog or a missing row leaves the fields unchanged.
                MiTablaterceros = Consultar("SELECT * FROM Terceros WHERE NUMERO_DE_REF = @v AND ESTADO = 'Activo' LIMIT 1", new MySqlParameter("@v", numeroRef));
                if (MiTablaterceros.Rows.Count == 0 || !MiTablaterceros.Columns.Contains("NITCC")) return;
            }
            foreach (DataRow dtr in MiTablaterceros.Rows)
            {
                // Columns beyond 68 are skipped so the row fits InfotablaTerceros.
                for (int i = 0; i < MiTablaterceros.Columns.Count && i < 68; i++)
                {
                    InfotablaTerceros[0, i] = dtr[i].ToString();
                    InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName.ToString();
                }
                txNITCC.Text = dtr["NITCC"].ToString();
                txNombre.Text = dtr["NOMBRES"].ToString();
                txNuRef.Text = dtr["NUMERO_DE_REF"].ToString();
                // PC is filled only when Terceros has that column.
                if (MiTablaterceros.Columns.Contains("PC")) txPerContac.Text = dtr["PC"].ToString();
            }
        }

        /// <summary>
        /// Fills DGDocumento with the journal lines the query returns (saved lines or a preview),
        /// one grid row per result row, as the load queries name their columns.
        /// </summary>
        private void adiconarDG(string consultaBuscar)
        {
            DataTable cn = new DataTable();
            cn = dbConnect.Select(consultaBuscar);
            // A result without CUENTA_CONTABLE counts as a failed query; when it carries an Error
            // column, the first row's message is raised through pasado and nothing is added.
            if (!cn.Columns.Contains("CUENTA_CONTABLE"))
            {
                if (cn.Columns.Contains("Error")) pasado?.Invoke(cn.Rows[0]["Error"].ToString(), false, "", "", "");
                return;
            }

            foreach (DataRow item in cn.Rows)
            {
                // AddNew makes the new row current, and the next line takes the current cell's row
                // as the row to fill.
                BSdocumento.AddNew();
                DataGridViewRow fila = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex];
                fila.Cells["CLMeotodoEjecucion"].Value = "-";
                fila.Cells["CLid"].Value = item["ID"].ToString();
                fila.Cells["CLNombre"].Value = item["NOMBRE"].ToString();
                fila.Cells["CLReferencia"].Value = item["REFERENCIA"].ToString();
                fila.Cells["CLFormulario"].Value = item["FORMULARIO"].ToString();
                fila.Cells["CLCuenta"].Value = item["CUENTA_CONTABLE"].ToString();
                fila.Cells["Cl_c_d"].Value = item["CRE_DEB"].ToString();
                fila.Cells["CLTipCon"].Value = item["TIPO_CONTABILIZACION"].ToString();
                fila.Cells["CLColeccion"].Value = item["COLECCION"].ToString();
                fila.Cells["CLValor"].Value = item["VALOR"].ToString();
                fila.Cells["CLValorContraer"].Value = item["VALOR_CONTRAER"].ToString();
                fila.Cells["CLCC"].Value = item["CENTRO_COSTO"].ToString();
                fila.Cells["CContabilidad"].Value = item["CONTABILIDAD"].ToString();
                fila.Cells["CLidcon"].Value = item["IDCON"].ToString();
                fila.Cells["CLintDoc"].Value = item["NUMERO_INTERNO_DOC"].ToString();
                fila.Cells["CNombreTabla"].Value = item["NOMBRE_TABLA"].ToString();
                fila.Cells["CLConsist"].Value = item["CONSECUTIVO_SISTEMA"].ToString();
                fila.Cells["CLNunrefTer"].Value = item["NUMERO_DE_REF"].ToString();
                fila.Cells["CLNitcc"].Value = item["NITCC"].ToString();
                fila.Cells["CLnombreTer"].Value = item["NOMBRE_TER"].ToString();
                fila.Cells["CLCuentaBan"].Value = item["CUENTA_BANCARIA"].ToString();
                fila.Cells["CLMetodoPago"].Value = item["METODO_PAGO"].ToString();
                fila.Cells["CLtipoPago"].Value = item["TIPO_PAGO"].ToString();
                // Dates are written in the pickers' own "yyyy-MM-dd HH:mm:ss" format; any other
                // value is copied as text.
                fila.Cells["ClFc"].Value = item["FC"] is DateTime fc ? fc.ToString("yyyy-MM-dd HH:mm:ss") : item["FC"].ToString();
                fila.Cells["CLFcon"].Value = item["FCONTABLE"] is DateTime fcon ? fcon.ToString("yyyy-MM-dd HH:mm:ss") : item["FCONTABLE"].ToString();
                fila.Cells["CLnunRD"].Value = item["NUMERO_INTERNO"].ToString();
                fila.Cells["CLobs"].Value = item["OBS"].ToString();
                fila.Cells["CLestado"].Value = item["ESTADO"].ToString();
                fila.Cells["CLuser"].Value = item["USUARIO_SISTEMA"].ToString();
                fila.Cells["CLnombreCuenta"].Value = item["NOMBRE_CUENTA"].ToString();
                // Keeps the NUMERO_INTERNO of the first line loaded since the last
                // Borrar_Formulario.
                if (_CLnunRD == "") _CLnunRD = item["NUMERO_INTERNO"].ToString();
            }
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
        }

        /// <summary>
        /// Shows or hides the bookkeeping columns that identify a line (ids, tables, numbers).
        /// </summary>
        private void coultarCol()
        {
            string[] internas = { "CLMeotodoEjecucion", "CLid", "CLNombre", "CLReferencia", "CLFormulario", "CLTipCon", "CLColeccion", "CLValorContraer", "CLidcon", "CLintDoc", "CNombreTabla", "CLConsist", "ClFc", "CLnunRD", "CLobs", "CLestado", "CLuser" };
            // The visibility of CLid decides the toggle, and every listed column follows it, so
            // the group shows and hides as one.
            bool ver = !DGDocumento.Columns["CLid"].Visible;
            foreach (string c in internas) DGDocumento.Columns[c].Visible = ver;
        }

        /// <summary>
        /// Checks the account typed in the current line against PUC; an unknown account opens the
        /// account search (or, with buscar false, always opens it).
        /// </summary>
        private void llamar_tCUENTA(bool buscar)
        {
            // Works on the grid's current row, so a cell must be selected.
            DataGridViewRow fila = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex];
            string cuenta = fila.Cells["CLCuenta"].Value?.ToString() ?? "";
            DataTable table = Consultar("SELECT CUENTA FROM PUC WHERE CUENTA = @v LIMIT 1", new MySqlParameter("@v", cuenta));
            // A match is accepted only when buscar is true; otherwise the dialog opens with the
            // typed account as its starting text.
            if (buscar && table.Rows.Count == 1 && table.Columns.Contains("CUENTA"))
            {
                fila.Cells["CLCuenta"].Value = table.Rows[0]["CUENTA"].ToString();
                return;
            }
            SistemasBusquedasSimple nuevaVentana = new SistemasBusquedasSimple();
            nuevaVentana.NuevaVentanaPUC = true;
            nuevaVentana.valortentaticv0 = cuenta;
            if (nuevaVentana.ShowDialog() == DialogResult.OK)
                fila.Cells["CLCuenta"].Value = nuevaVentana.NUM_clienteID;
            else
                fila.Cells["CLCuenta"].Value = "";
        }

        /// <summary>
        /// Shows the account's name from PUC: the fiscal name for an "F" line, the NIIF name for an
        /// "N" line.
        /// </summary>
        private void llamarnombreCuenta()
        {
            DataGridViewRow fila = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex];
            string cuenta = fila.Cells["CLCuenta"].Value?.ToString() ?? "";
            // Any CContabilidad other than "N", including an empty one, reads the fiscal NOMBRE
            // column.
            string columna = (fila.Cells["CContabilidad"].Value?.ToString() ?? "") == "N" ? "NOMBRE_NIFF" : "NOMBRE";
            // Only one of two fixed column names is concatenated, and the account itself goes in
            // as a parameter.
            DataTable table = Consultar("SELECT " + columna + " AS NOMBRE_CUENTA FROM PUC WHERE CUENTA = @v LIMIT 1", new MySqlParameter("@v", cuenta));
            if (table.Rows.Count == 1 && table.Columns.Contains("NOMBRE_CUENTA"))
                fila.Cells["CLnombreCuenta"].Value = table.Rows[0]["NOMBRE_CUENTA"].ToString();
            else
                fila.Cells["CLnombreCuenta"].Value = "";
        }

        /// <summary>
        /// Checks the cost centre typed in the current line against the CENTROS DE COSTO list; an
        /// unknown one opens the cost-centre search.
        /// </summary>
        private void llamar_CC(bool buscar)
        {
            DataGridViewRow fila = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex];
            string cc = fila.Cells["CLCC"].Value?.ToString() ?? "";
            DataTable table = Consultar("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NOMBRES = @v AND NombreTabla = 'CENTROS DE COSTO' LIMIT 1", new MySqlParameter("@v", cc));
            if (buscar && table.Rows.Count == 1 && table.Columns.Contains("NOMBRES"))
            {
                fila.Cells["CLCC"].Value = table.Rows[0]["NOMBRES"].ToString();
                return;
            }
            SistemasBusquedasSimple nuevaVentana = new SistemasBusquedasSimple();
            nuevaVentana.NuevaVentanaCC = true;
            nuevaVentana.valortentaticv0 = cc;
            if (nuevaVentana.ShowDialog() == DialogResult.OK)
                fila.Cells["CLCC"].Value = nuevaVentana.NUM_clienteID;
            else
                fila.Cells["CLCC"].Value = "No Definido";
        }
    }
}
