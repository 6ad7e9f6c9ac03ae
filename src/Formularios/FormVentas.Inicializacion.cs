using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// State of the document form, its construction and loading, and the helpers that the other
    /// parts call: document type behaviour, numbering, permissions, enabling and clearing.
    /// </summary>
    public partial class FormVentas : Form
    {
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
        public event pasar pasado;

        readonly VariableSystem datosgenerales = VariableSystem.Instance();
        public string textForm = "";

        // Opening the form on a stored document: the shell sets these before Show.
        public bool CargarInicial = false;
        public string Tabla_Inicial = "";
        public string Numero_Interni_incial = "";
        readonly Timer myTimer = new Timer();

        public string[,] InfotablaTerceros = new string[2, 68];
        public string[,] InfotablaFacElectronica = new string[2, 2000];
        public string[,] InfotablaListasPrecio = new string[2, 13];
        public DataTable MiTablaterceros = new DataTable();
        private DataTable TB_retnciones_Finales = new DataTable();
        private DataTable TB_retnciones_Todas = new DataTable();
        private DataTable TB_Doc_Tercero = new DataTable();
        private DataTable MiTablaConsecutivos = new DataTable();
        private DataTable TB_Art_arrastre = new DataTable();

        private string NumeroaSumarConsecutivo = "0";
        private string Metodo_Permisos = "";
        private string Metodo_Descuento = "";
        private string Metodo_informe = "";
        private string lista_precioID = "";
        private string largoArt = "0";
        private string AnchoArt = "0";
        private string AlturaArt = "0";
        private string ValorenLetras = "";
        private string Valor_tercero = "";
        private string Tipo_tercero = "";
        private string dTOTAL_PESO = "";
        private string dTOTAL_AVG = "";
        private string dTOTAL_UPC = "";
        private string dTOTAL_PUNTOS = "";
        private string dRENTABILIDAD_VALOR = "";
        private string dRENTABILIDAD_PORCENTAJE = "";
        private string TPDOC = "Articulos/Servicios";
        private string CAR_SALDO_vin = "";
        private string e_s_p_vin = "";
        private string e_s_p_obs_vin = "";
        private string manifiesto_vin = "";
        private string obs_mani_vin = "";
        private string telefonos_vin = "";
        private string dir_entrega_vin = "";
        private string[] POSpartes;

        private bool existencias = false;
        private bool autocompl = false;
        private bool autocomplBod = false;
        private bool actualizasinimportar = false;
        private bool actualizasinimportar_ingresardato = false;
        private bool MostrarOpcionesNC = false;

        private double DocPagosEfectuados = 0;
        private double DocPagosRecibidos = 0;
        private double DocTotalAbonos = 0;
        private double DocReconciliaciones = 0;

        readonly AutoCompleteStringCollection sourceauto = new AutoCompleteStringCollection();
        readonly AutoCompleteStringCollection sourceBod = new AutoCompleteStringCollection();
        private readonly MathParser mp = new MathParser();

        public FormVentas()
        {
            InitializeComponent();
            dbConnect = new DBconMysql();
            InfotablaDoc = new string[2, 35];
            infoArticulos = new string[2, 59];
            infoimpestos = new string[2, 24];
            infoRetenciones = new string[2, 24];
            myTimer.Tick += new EventHandler(myTimer_Tick);
        }

        /// <summary>
        /// textForm must be set before the form loads: it is the document type, the title and the
        /// FormulariosDetalles row that decides the tables.
        /// </summary>
        private void FormVentas_Load(object sender, EventArgs e)
        {
            TB_retnciones_Finales.Columns.Add("TB_Atributo");
            TB_retnciones_Finales.Columns.Add("TB_NIT/REF");
            TB_retnciones_Finales.Columns.Add("TB_TipoClase");
            TB_retnciones_Finales.Columns.Add("TB_Clase");
            TB_retnciones_Finales.Columns.Add("TB_Imp");
            TB_retnciones_Finales.Columns.Add("TB_Valor");
            TB_retnciones_Finales.Columns.Add("TB_Almacen");
            TB_retnciones_Finales.Columns.Add("COD_IMPUESTO");
            TB_retnciones_Finales.Columns.Add("CODIGO_APLICAR");
            TB_retnciones_Finales.Columns.Add("TASA");
            TB_retnciones_Finales.Columns.Add("PORCENTAJE_BASE");
            TB_retnciones_Finales.Columns.Add("BASE_MINIMA");

            TB_retnciones_Todas.Columns.Add("COD_RIG");
            TB_retnciones_Todas.Columns.Add("VALOR");
            TB_retnciones_Todas.Columns.Add("CASILLA");
            TB_retnciones_Todas.Columns.Add("CODIGO_APLICAR");
            TB_retnciones_Todas.Columns.Add("TASA");
            TB_retnciones_Todas.Columns.Add("PORCENTAJE_BASE");
            TB_retnciones_Todas.Columns.Add("BASE_MINIMA");

            TB_Doc_Tercero.Columns.Add("Tipo");
            TB_Doc_Tercero.Columns.Add("Valor");

            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;

            // The dates go into the SQL as their text, so they are shown in MySQL's format.
            DtFeCont.Format = DateTimePickerFormat.Custom;
            DtFeCont.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            DtFecEntrega.Format = DateTimePickerFormat.Custom;
            DtFecEntrega.CustomFormat = "yyyy-MM-dd";
            DtfecVencimiento.Format = DateTimePickerFormat.Custom;
            DtfecVencimiento.CustomFormat = "yyyy-MM-dd";

            Cargar_MetodoPermisos();
            Cargar_MetodoInventario();
            Cargar_MetodoDescuento();
            // Choosing the type in the combo runs TSCtipoDocumento_SelectedIndexChanged, which
            // loads the type's behaviour; it is run by hand when the text selects nothing new.
            string anterior = TSCtipoDocumento.Text;
            TSCtipoDocumento.Text = textForm;
            if (anterior == TSCtipoDocumento.Text || TSCtipoDocumento.Text != textForm)
            {
                CargarTipoDocumento(textForm);
            }
            // Opened on a stored document: its load is deferred to the timer (as on Activated,
            // which a form shown inside the shell's panel does not receive).
            if (CargarInicial)
            {
                cargar_en_formulario();
            }
        }

        private void TSCtipoDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarTipoDocumento(TSCtipoDocumento.Text);
        }

        /// <summary>
        /// Makes the chosen type the form's document type and reloads everything that depends on
        /// it, leaving the form in view mode.
        /// </summary>
        private void CargarTipoDocumento(string tipo)
        {
            this.Text = LBtext.Text = textForm = tipo;
            llamartablaComportamiento();
            cargarlistasPrecio();
            eventoCancelar();
            Cargar_PermisosModulo();
            cargarHistorial();
        }

        /// <summary>
        /// Loads the FormulariosDetalles row of the current type into InfotablaDoc: row 0 the
        /// values, row 1 the column names, in the positions Enumeraciones_eldarel.ifPara_Cual
        /// names. With no row the array is cleared.
        /// </summary>
        private void llamartablaComportamiento()
        {
            string BoseCar = " select FORMULARIO,NOMBRE,REFERENCIA,INVENTARIOS,METODO_INVENTARIO,CARTERA,METODO_CARTERA,CONTABILIDAD,METODO_CONTABILIDAD,COMPORTAMIENTO,"
                + " METODO_COMPORTAMIENTO,ID,CODLEG,SI_N_DOC,REQ_FP_MP,PARAM_15,PARAM_16,PARAM_17,VALIDA_FAC_PROVEEDOR,PARAM_19,PARAM_20,PARAM_21,PARAM_22,PARAM_23,"
                + " FAC_ELECTRONICA,FAC_USER,FAC_PORT,FAC_SERVIDOR,FAC_PASS,FAC_DOCUMENTO,ENVIO_TABLET,FAC_FASE,PARAM_32,LIMITE_CREDITO,POS "
                + " from FormulariosDetalles where FORMULARIO = @formulario ";
            DataTable MiTablainfo = SelectConParametros(BoseCar, new MySqlParameter("@formulario", TSCtipoDocumento.Text));
            if (MiTablainfo.Rows.Count != 0)
            {
                foreach (DataRow reader in MiTablainfo.Rows)
                {
                    for (int i = 0; i < MiTablainfo.Columns.Count; i++)
                    {
                        InfotablaDoc[0, i] = reader[i].ToString();
                        InfotablaDoc[1, i] = MiTablainfo.Columns[i].ColumnName.ToString();
                    }
                }
                // PARAM_15 = "SI" checks the stock of every line before saving; the behaviour method
                // decides how lines take prices and warehouse movement.
                existencias = InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.PARAM_15] == "SI";
                Tipo_Documento_detalle = InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.METODO_COMPORTAMIENTO];
            }
            else
            {
                Array.Clear(InfotablaDoc, 0, InfotablaDoc.Length);
                existencias = false;
                Tipo_Documento_detalle = "";
            }
        }

        /// <summary>Runs a SELECT with parameters; an error gives an empty table.</summary>
        private DataTable SelectConParametros(string sql, params MySqlParameter[] parametros)
        {
            DataTable dt = new DataTable();
            using (var conexion = new MySqlConnection(datosgenerales.valores))
            using (var cmd = new MySqlCommand(sql, conexion))
            {
                cmd.Parameters.AddRange(parametros);
                try
                {
                    conexion.Open();
                    using (var lector = cmd.ExecuteReader())
                    {
                        dt.Load(lector);
                    }
                }
                catch (MySqlException)
                {
                    dt = new DataTable();
                }
            }
            return dt;
        }

        /// <summary>
        /// Leaves the form out of new and edit mode, with only Nuevo and Modificar enabled.
        /// </summary>
        private void eventoCancelar()
        {
            bn1 = false;
            bm1 = false;
            Borrar_Formulario();
            desabilitar_n_usuario();
            BtNuevo.Text = "Nuevo (F4)";
            BtModificar.Text = "Modificar";
            BtModificar.Enabled = true;
            BtNuevo.Enabled = true;
            BtGuardar.Enabled = false;
            actualizasinimportar = false;
            actualizasinimportar_ingresardato = false;
            MostrarOpcionesNC = false;
        }

        /// <summary>
        /// Clears the header, totals, lines and links. The series list is reloaded before the
        /// next number is proposed.
        /// </summary>
        private void Borrar_Formulario()
        {
            txNITCC.Text = "";
            txNumSis.Text = "";
            CbListasprecio.Text = "No Definido";
            lista_precioID = "No Definido";
            cargarConsecutivoSistemas();
            cargarConsistemas();
            txNumInterno.Text = "ID";
            txNombre.Text = "";
            txPerContac.Text = "";
            txNuRef.Text = "";
            txMoneda.Text = "COLOMBIA PESOS COP";
            txEstadoDocu.Text = "";
            cbTipoNCND.Text = "No Definido";
            CBFormapago.Text = "No Definido";
            CBMedioPago.Text = "No Definido";
            txEstadoProceso.Text = "";
            DtFeCont.Value = DateTime.Now;
            DtFecEntrega.Value = DateTime.Now;
            DtfecVencimiento.Value = DateTime.Now;
            txAut.Text = "";
            txComenAut.Text = "";
            txUsuario.Text = datosgenerales.usuario;
            txComentarios.Text = "";
            txSubtotal.Text = "0";
            TxPorDes.Text = "0";
            txDesc.Text = "0";
            txAnticipos.Text = "0";
            txAutorretenciones.Text = "0";
            txImpuestos.Text = "0";
            txret.Text = "0";
            txTotal.Text = "0";
            CbComercial.Text = "No Definido";
            txFacProveedor.Text = "";
            txCOPconca.Text = "";
            txCOPNumInt.Text = "";
            txCOPtabla.Text = "";
            txCOPFormulario.Text = "";
            TPDOC = "Articulos/Servicios";
            e_s_p_vin = ""; e_s_p_obs_vin = ""; manifiesto_vin = ""; obs_mani_vin = ""; telefonos_vin = ""; dir_entrega_vin = "";
            Array.Clear(InfotablaTerceros, 0, InfotablaTerceros.Length);
            BSdocumento.Clear();
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
            TB_retnciones_Finales.Clear();
            TB_retnciones_Todas.Clear();
            TB_Doc_Tercero.Clear();
            BSretimpTer.DataSource = null;
            Borrar_Vinculo();
        }

        /// <summary>Empties the relation grid and rebinds it with its navigator.</summary>
        private void Borrar_Vinculo()
        {
            BSRelacion.Clear();
            DGRelacion.DataSource = BSRelacion;
            BNRelacion.BindingSource = BSRelacion;
        }

        /// <summary>Locks every editing control; used while no document is being edited.</summary>
        private void desabilitar_n_usuario()
        {
            txNITCC.ReadOnly = true;
            CbConseSis.Enabled = false;
            DtFeCont.Enabled = false;
            DtFecEntrega.Enabled = false;
            DtfecVencimiento.Enabled = false;
            BNdocumento.Enabled = false;
            BtLlamarSN.Enabled = false;
            txComentarios.ReadOnly = true;
            CbListasprecio.Enabled = false;
            CbComercial.Enabled = false;
            CBcc.Enabled = false;
            TxPorDes.ReadOnly = true;
            DGDocumento.ReadOnly = true;
            BtAnularDoc.Enabled = false;
            RBArticulos.Enabled = false;
            RBimp.Enabled = false;
            RBaddc.Enabled = false;
        }

        /// <summary>Opens the header and the lines for a new document.</summary>
        private void habilitar_n_usuario()
        {
            txNITCC.ReadOnly = false;
            CbConseSis.Enabled = true;
            DtFeCont.Enabled = true;
            DtFecEntrega.Enabled = true;
            DtfecVencimiento.Enabled = true;
            BNdocumento.Enabled = true;
            BtLlamarSN.Enabled = true;
            txComentarios.ReadOnly = false;
            CbListasprecio.Enabled = true;
            CbComercial.Enabled = true;
            CBcc.Enabled = true;
            TxPorDes.ReadOnly = false;
            DGDocumento.ReadOnly = false;
            RBArticulos.Enabled = true;
            RBimp.Enabled = true;
            RBaddc.Enabled = true;
        }

        /// <summary>
        /// Editing a stored document: third party and series stay fixed, lines and comments open.
        /// </summary>
        private void habilitar_n_usuario_modificar()
        {
            txNITCC.ReadOnly = true;
            CbConseSis.Enabled = false;
            DGDocumento.ReadOnly = false;
            BNdocumento.Enabled = false;
            BtLlamarSN.Enabled = false;
            BtAnularDoc.Enabled = true;
            txComentarios.ReadOnly = false;
            DtFeCont.Enabled = true;
            CBcc.Enabled = true;
        }

        /// <summary>Lines of a stored document can't be added or removed while modifying.</summary>
        private void cargarformaFornularioalmodificar()
        {
            ToStripMasDocumento.Visible = false;
            ToStripMenosDocumento.Visible = false;
        }

        /// <summary>
        /// Previews the next internal number, the table's AUTO_INCREMENT padded to nine digits.
        /// </summary>
        private void CargarConsecutivoDI()
        {
            txNumInterno.Clear();
            DataTable Consulta = SelectConParametros(
                "SELECT ifnull((CONCAT(REPEAT('0',9 -LENGTH(AUTO_INCREMENT)),AUTO_INCREMENT)),'000000001') AS 'NUMREF' FROM information_schema.TABLES WHERE TABLE_SCHEMA = @esquema AND TABLE_NAME = @tabla",
                new MySqlParameter("@esquema", datosgenerales.dDb),
                new MySqlParameter("@tabla", InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1]));
            if (Consulta.Rows.Count != 0)
                txNumInterno.Text = Consulta.Rows[0]["NUMREF"].ToString();
            else
                txNumInterno.Text = "000000001";
        }

        /// <summary>
        /// Loads the enabled number series of the current type into MiTablaConsecutivos and lists
        /// the suffixes this user may use.
        /// </summary>
        private void cargarConsecutivoSistemas()
        {
            string Comando_Base = " SELECT distinct T0.SUFIJO,T0.NUMERO,T0.NUMERO_LIMITE,T1.Nombre as 'Nombre_Formulario',T1.USUARIO,T1.CLValores_P, T1.CP_Consecutivos  "
             + " FROM TablaConsecutivosSistemas T0, modulospermisos T1 where T0.HABILITADO = 'SI' AND T0.NombreTabla = @tipo AND "
             + " T1.USUARIO = @usuario and T1.Nombre = @formulario";
            MiTablaConsecutivos = SelectConParametros(Comando_Base,
                new MySqlParameter("@tipo", TSCtipoDocumento.Text),
                new MySqlParameter("@usuario", datosgenerales.usuario),
                new MySqlParameter("@formulario", InfotablaDoc[0, 0] ?? ""));
            CbConseSis.Items.Clear();
            for (int i = 0; i < MiTablaConsecutivos.Rows.Count; i++)
            {
                if (MiTablaConsecutivos.Rows[i]["CLValores_P"].ToString() != "SI")
                {
                    CbConseSis.Items.Add(MiTablaConsecutivos.Rows[i]["SUFIJO"].ToString());
                }
                else
                {
                    // Restricted users carry "SUFIJO->Type" entries in CP_Consecutivos.
                    string permitido = MiTablaConsecutivos.Rows[i]["SUFIJO"] + "->" + TSCtipoDocumento.Text;
                    if (MiTablaConsecutivos.Rows[i]["CP_Consecutivos"].ToString().Contains(permitido))
                        CbConseSis.Items.Add(MiTablaConsecutivos.Rows[i]["SUFIJO"].ToString());
                }
            }
            if (CbConseSis.Items.Count == 1)
            {
                CbConseSis.Text = CbConseSis.Items[0].ToString();
                CbConseSis.Items.Add("No Definido");
            }
            else
            {
                CbConseSis.Items.Add("No Definido");
                CbConseSis.Text = "No Definido";
            }
        }

        /// <summary>Reads the permission method from sys_conf; "TODOS" skips per-user rows.</summary>
        private void Cargar_MetodoPermisos()
        {
            DataTable MTpermisos = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'PermisosModulos' and ID = 3  ORDER BY servicio DESC ");
            if (MTpermisos.Rows.Count == 1 && MTpermisos.Columns.Contains("servicio"))
                Metodo_Permisos = MTpermisos.Rows[0]["servicio"].ToString();
            else
                Metodo_Permisos = "Personalizados";
        }

        /// <summary>
        /// Stock report method from sys_conf (Reportes_Inventarios, ID 2); FACTURA_VENTA when unset.
        /// </summary>
        private void Cargar_MetodoInventario()
        {
            DataTable dt = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'Reportes_Inventarios' and ID = 2  ORDER BY servicio DESC ");
            if (dt.Rows.Count == 1 && dt.Columns.Contains("servicio"))
                Metodo_informe = dt.Rows[0]["servicio"].ToString();
            else
                Metodo_informe = "FACTURA_VENTA";
        }

        /// <summary>
        /// Highest document discount percentage, from the pass column of sys_conf's sys row
        /// ID 6; "0.1" when unset.
        /// </summary>
        private void Cargar_MetodoDescuento()
        {
            DataTable dt = dbConnect.Select("SELECT pass  FROM sys_conf WHERE usuario = 'sys' and ID = 6  ORDER BY servicio DESC ");
            if (dt.Rows.Count == 1 && dt.Columns.Contains("pass"))
                Metodo_Descuento = dt.Rows[0]["pass"].ToString();
            else
                Metodo_Descuento = "0.1";
        }

        /// <summary>
        /// Applies the user's permission row for this document type: which actions show, which
        /// header fields and which line columns may be edited or seen.
        /// </summary>
        private void Cargar_PermisosModulo()
        {
            if (Metodo_Permisos == "TODOS") return;
            DataTable MTpermisos = SelectConParametros(
                "Select * from modulospermisos WHERE cbActivo = 'SI' and USUARIO = @usuario AND Nombre = @tipo",
                new MySqlParameter("@usuario", datosgenerales.usuario),
                new MySqlParameter("@tipo", TSCtipoDocumento.Text));
            foreach (DataRow fila in MTpermisos.Rows)
            {
                BtAnularDoc.Visible = Permiso(fila, "cbAnular");
                BtNuevo.Visible = Permiso(fila, "cbNuevo");
                BtModificar.Visible = Permiso(fila, "cbModificar");
                BtContable.Visible = Permiso(fila, "cbRD");
                btManifiesto.Visible = Permiso(fila, "cbManifiesto");
                btEsp.Visible = Permiso(fila, "cbEsp");
                if (bn1 || bm1)
                {
                    DtFeCont.Enabled = Permiso(fila, "cbfecConta");
                    DtFecEntrega.Enabled = Permiso(fila, "cbfecEnt");
                    DtfecVencimiento.Enabled = Permiso(fila, "cbfecVen");
                    CBcc.Enabled = Permiso(fila, "cbCC");
                    CbComercial.Enabled = Permiso(fila, "cbAsesorAsig");
                    CLReferencia.ReadOnly = !Permiso(fila, "cbCodigo");
                    CLBodegaEntrada.ReadOnly = !Permiso(fila, "cbBodega");
                    CLCantidad.ReadOnly = !Permiso(fila, "cbCantidad");
                    CLListasPrecio.ReadOnly = !Permiso(fila, "cbLP");
                    CLprecioUnisin.ReadOnly = !Permiso(fila, "cbPU");
                }
                foreach (DataGridViewColumn columna in DGDocumento.Columns)
                {
                    if (MTpermisos.Columns.Contains(columna.Name))
                    {
                        // PermisosModulos writes "Visible y Editable" / "Visible y No editable" for some line columns.
                        columna.Visible = Permiso(fila, columna.Name) || fila[columna.Name].ToString().StartsWith("Visible y");
                        if (fila[columna.Name].ToString() == "Visible y No editable") columna.ReadOnly = true;
                    }
                }
            }
        }

        private static bool Permiso(DataRow fila, string columna)
        {
            return fila.Table.Columns.Contains(columna) && fila[columna].ToString() == "SI";
        }

        /// <summary>
        /// Loads the enabled price lists: row 0 ids, row 1 names, the names also in the combo.
        /// </summary>
        private void cargarlistasPrecio()
        {
            DataTable MiTablaListas_precio = dbConnect.Select(" SELECT ID, NOMBRE  FROM TB_Listas_precios where HABILITADO = 'SI' ");
            CbListasprecio.Items.Clear();
            Array.Clear(InfotablaListasPrecio, 0, InfotablaListasPrecio.Length);
            if (MiTablaListas_precio.Columns.Contains("NOMBRE"))
            {
                for (int i = 0; i < MiTablaListas_precio.Rows.Count && i < 12; i++)
                {
                    InfotablaListasPrecio[0, i] = MiTablaListas_precio.Rows[i]["ID"].ToString();
                    InfotablaListasPrecio[1, i] = MiTablaListas_precio.Rows[i]["NOMBRE"].ToString();
                    CbListasprecio.Items.Add(InfotablaListasPrecio[1, i]);
                }
            }
            CbListasprecio.Items.Add("No Definido");
        }

        /// <summary>
        /// Loads the third party's taxes and withholdings (TerRIG joined to RIG) into the grid the
        /// totals read. "Vincular" is a new or linked document whose amounts are computed again;
        /// "No Vincular" shows a stored document, so the rows come with no amounts to add.
        /// </summary>
        private void cargarTablaRIG(string modo)
        {
            string sql = "SELECT T0.COD_RET, T0.CLASE_IMPUESTO, T0.NUMERO_DE_REF, '0' AS 'SUBTOTAL', '0' AS 'VALOR', "
                + " T1.BASE_A_APLICAR, T1.CODIGO_APLICAR, T1.TASA, T1.PORCENTAJE_BASE, T1.CASILLA_IMPLEMENTA, T1.BASE_MINIMA "
                + " FROM TerRIG T0 INNER JOIN RIG T1 ON T0.COD_RET = T1.CODIGO_RETENCION "
                + " WHERE T0.NUMERO_DE_REF = @ref AND T1.ESTADO_ACTIVO = 'Activo' ";
            DataTable retimpTer = SelectConParametros(sql, new MySqlParameter("@ref", txNuRef.Text));
            // The totals write the computed SUBTOTAL and VALOR back into these rows.
            foreach (DataColumn columna in retimpTer.Columns)
            {
                columna.ReadOnly = false;
                columna.MaxLength = -1;
            }
            if (modo != "Vincular")
            {
                retimpTer.Clear();
            }
            BSretimpTer.DataSource = retimpTer;
            DGretimpTer.DataSource = BSretimpTer;
            BNretimpTer.BindingSource = BSretimpTer;
        }

        /// <summary>
        /// Column POS is "SI-reference" for point-of-sale types: the POS flag, then an
        /// optional default customer, which is loaded into the header.
        /// </summary>
        private void EVentoPos()
        {
            POSpartes = (InfotablaDoc[0, (int)Enumeraciones_eldarel.ifPara_Cual.POS] ?? "").Split('-');
            POS1 = POSpartes[0];
            if (POS1 == "SI" && POSpartes.Length > 1 && POSpartes[1] != "" && POSpartes[1] != "No Definido")
            {
                txNITCC.Text = POSpartes[1];
                llamar_tercero(true);
            }
        }

        /// <summary>
        /// Pays the saved document at once through PagoInmediato, for types whose cartera method
        /// (column 6) receives or makes payments and whose total is above zero.
        /// </summary>
        private void pagoinemdiato()
        {
            if (InfotablaDoc[0, 6] == "Pagos Recibidos" || InfotablaDoc[0, 6] == "Pagos Efectuados")
            {
                double valordoc = Convert.ToDouble(txTotal.Text);
                if (valordoc > 0)
                {
                    PagoInmediato PagAnti = new PagoInmediato();
                    PagAnti.NumRefCliente = txNuRef.Text;
                    PagAnti.RecivoEfec = InfotablaDoc[0, 6];
                    PagAnti.DocumentoPago = InfotablaDoc[0, 0];
                    PagAnti.consecutivoInterno = txNumInterno.Text;
                    PagAnti.totaldoc = txTotal.Text;
                    PagAnti.tablaFormulario = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                    PagAnti.numerosistema = CbConseSis.Text + "-" + txNumSis.Text;
                    PagAnti.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reads the third party by NITCC (Enter in the box) or through the search dialog (the
        /// button, or no exact match). Row 0 of InfotablaTerceros holds values, row 1 names.
        /// </summary>
        private void llamar_tercero(bool buscartercero)
        {
            if (buscartercero)
            {
                MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NITCC = '" + MySqlHelper.EscapeString(txNITCC.Text) + "' and  ESTADO = 'Activo'  limit 1 ");
                if (MiTablaterceros.Rows.Count != 0 && MiTablaterceros.Columns.Contains("NITCC"))
                {
                    LlenarTercero();
                    cargarinfoalformulario(false);
                    return;
                }
            }
            SistemasBusquedasSimple buscador = new SistemasBusquedasSimple();
            buscador.NuevaVentanaTerceros = true;
            buscador.valortentaticv0 = txNITCC.Text;
            if (buscador.ShowDialog() == DialogResult.OK)
            {
                MiTablaterceros = dbConnect.Select("SELECT * FROM  Terceros  where NUMERO_DE_REF = '" + MySqlHelper.EscapeString(buscador.NUM_clienteID) + "' and  ESTADO = 'Activo' limit 1 ");
                if (MiTablaterceros.Rows.Count != 0 && MiTablaterceros.Columns.Contains("NITCC"))
                {
                    LlenarTercero();
                    cargarinfoalformulario(true);
                }
            }
        }

        private void LlenarTercero()
        {
            foreach (DataRow row in MiTablaterceros.Rows)
            {
                for (int i = 0; i < MiTablaterceros.Columns.Count && i < InfotablaTerceros.GetLength(1); i++)
                {
                    InfotablaTerceros[0, i] = row[i].ToString();
                    InfotablaTerceros[1, i] = MiTablaterceros.Columns[i].ColumnName;
                }
            }
        }

        private void BtLlamarSN_Click(object sender, EventArgs e)
        {
            Borrar_Vinculo();
            llamar_tercero(false);
        }

        private void txNITCC_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter looks the third party up while the box is editable.
            if (!txNITCC.ReadOnly && e.KeyValue == 13)
            {
                Borrar_Vinculo();
                llamar_tercero(true);
            }
        }

        private void txNITCC_TextChanged(object sender, EventArgs e)
        {
            // Suggestions are queried only after more than three characters.
            if (txNITCC.Text.Length > 3 && !txNITCC.ReadOnly)
            {
                DataTable MiTabla2 = dbConnect.Select("SELECT NITCC  FROM  Terceros  where NITCC Like '%" + MySqlHelper.EscapeString(txNITCC.Text) + "%' limit 5 ");
                autocompl = MiTabla2.Rows.Count != 0 && MiTabla2.Columns.Contains("NITCC");
                if (autocompl)
                {
                    for (int i = 0; i < MiTabla2.Rows.Count; i++)
                        sourceauto.Add(MiTabla2.Rows[i]["NITCC"].ToString());
                    txNITCC.AutoCompleteCustomSource = sourceauto;
                    txNITCC.AutoCompleteMode = AutoCompleteMode.Suggest;
                    txNITCC.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
        }

        /// <summary>Recomputes taxes, withholdings and totals of the lines.</summary>
        private void BtCalcularImpuestos_Click(object sender, EventArgs e)
        {
            SumarTotales_REt_IMP();
        }

        /// <summary>The tax, withholding and additional-cost buttons show the computed rows.</summary>
        private void BtImpuestos_Click(object sender, EventArgs e)
        {
            SumarTotales_REt_IMP();
            tabControl2.SelectedTab = tabPage4;
        }

        private void Btret_Click(object sender, EventArgs e)
        {
            SumarTotales_REt_IMP();
            tabControl2.SelectedTab = tabPage4;
        }

        private void BtGasAdic_Click(object sender, EventArgs e)
        {
            SumarTotales_REt_IMP();
            tabControl2.SelectedTab = tabPage4;
        }

        /// <summary>Asks the shell to open the journal lines of this document.</summary>
        private void BtContable_Click(object sender, EventArgs e)
        {
            pasado("Registro Diario", true, InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1], InfotablaDoc[0, 0], txNumInterno.Text);
        }

        /// <summary>Previews the next internal number again.</summary>
        private void BtactConInt_Click(object sender, EventArgs e)
        {
            CargarConsecutivoDI();
        }

        /// <summary>
        /// Win32 GetDefaultPrinter reads the name of the default printer (Windows only).
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool GetDefaultPrinter(System.Text.StringBuilder pszBuffer, ref int size);
    }
}
