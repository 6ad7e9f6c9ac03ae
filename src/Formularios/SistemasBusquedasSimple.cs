/*
 * Shows a modal lookup dialog that runs a LIKE search over one of many MySQL tables and hands the
 * chosen row's reference back to the caller. The caller sets a NuevaVentana flag and any filter
 * fields before showing the form. Load then sets the title, may enable the create button from a
 * permission query, and runs buscar. buscar builds one SQL string from the flag, the search text
 * and the row limit, and buscarboton binds the result to the grid. Clicks and keys copy the
 * current row's NUMERO_DE_REF into txNumRef, and accepting copies it to NUM_clienteID and closes
 * with DialogResult.OK.
 */
namespace Zalnotor.Formularios
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Zalnotor.Qualenix;
    using Zalnotor.Properties;
    using MySql.Data.MySqlClient;

    public class SistemasBusquedasSimple : Form
    {
        // Instancia de la conexión a la base de datos y variables generales
        private DBconMysql dbConnect;
        /// <summary>
        /// Shared settings object whose usuario value filters the permission query and whose
        /// registro value filters the user search.
        /// </summary>
        private VariableSystem datosgenerales = VariableSystem.Instance();

        // Controles
        private Label label2;
        private Panel paSimple;
        private BindingNavigator BinNavHist;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripTextBox toolStriptxHisto;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripTextBox toolStripTextBox6;
        private ToolStripTextBox tsTXnum;
        private TextBox txBusquedaSimple;
        private DataGridView dataGHisto;
        private Button btnCancelar;
        private Button btnAceptar;
        private BindingSource bindingSource1;
        private Button button1;
        private Label label1;
        private Button BtCrear;
        /// <summary>
        /// NUMERO_DE_REF of the row last picked by click or key; while it is empty, accepting only
        /// shows a message in label1.
        /// </summary>
        private string txNumRef = "";
        /// <summary>
        /// Result read by the caller after the dialog closes: set from txNumRef on accept, reset to
        /// empty on cancel.
        /// </summary>
        public string NUM_clienteID = "";
        /// <summary>
        /// TS value of the picked row, filled only in the terceros-and-contactos mode.
        /// </summary>
        public string N_TS = "";
        /// <summary>
        /// Text placed in the search box on Load, so the first search is already filtered by it.
        /// </summary>
        public string valortentaticv0 = "";
        /// <summary>
        /// Filter inputs set by the caller: TipoPago names the detail table for the TP and BAN
        /// modes, TIPOBANCO narrows BAN by NOMBRES, and REFCLIENTE and TIPODOC drive the
        /// consecutive search.
        /// </summary>
        public string TipoPago = "";
        public string TIPOBANCO = "";
        public string REFCLIENTE = "";
        public string TIPODOC = "";

        // Variables booleanas para la selección de contextos
        public bool NuevaVentanaArticulos = false;
        /// <summary>
        /// Terceros and Tercerosycontactos are the only modes in which Ctrl+Add or BtCrear opens
        /// the new-partner form.
        /// </summary>
        public bool NuevaVentanaTerceros = false;
        public bool NuevaVentanaTercerosycontactos = false;
        public bool NuevaVentanaAlmacenes = false;
        public bool NuevaVentanaListasprecio = false;
        public bool NuevaVentanaRigIMP = false;
        public bool NuevaVentanaRigRET = false;
        public bool NuevaVentanaRigAUTO = false;
        public bool NuevaVentanaRigALL = false;
        public bool NuevaVentanaPUC = false;
        public bool NuevaVentanaUSUARIO = false;
        public bool NuevaVentanaMP = false;
        public bool NuevaVentanaTP = false;
        public bool NuevaVentanaBAN = false;
        public bool NuevaVentanaCC = false;
        public bool NuevaVentanaCCCAJA = false;
        public bool NuevaVentanaCCMK = false;
        public bool NuevaVentanaLIstas = false;
        public bool NuevaVentanaClases = false;
        /// <summary>
        /// Consecutive mode reads the document table name from FormulariosDetalles using TIPODOC,
        /// then lists that table's documents for REFCLIENTE.
        /// </summary>
        public bool NuevaVentanaBusquedaConsecuitvo = false;
        public bool NuevaVentanaMoneda = false;
        public bool NuevaVentanaano = false;
        public bool NuevaVentanaTercerosArl = false;
        public bool NuevaVentanaTercerosCaja = false;
        public bool NuevaVentanaTercerosEps = false;
        public bool NuevaVentanaTercerosPension = false;
        /// <summary>
        /// Unlike the other Terceros-family modes, this one only sets the title on Load and does
        /// not query the create permission.
        /// </summary>
        public bool NuevaVentanaREFBANCOS = false;

        /// <summary>
        /// InitializeComponent must run before Load touches the controls; the single connection
        /// created here is reused by every query in the form.
        /// </summary>
        public SistemasBusquedasSimple()
        {
            InitializeComponent();
            dbConnect = new DBconMysql();
        }

        /// <summary>
        /// Handles form-wide shortcuts before the focused control sees them: Ctrl+Add creates a
        /// partner and Escape resets the search.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg11, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
            }

            // The enum values are bit flags, so adding them equals combining them: Control 0x20000
            // plus Add 0x6B gives 0x2006B, the keyData value sent for Ctrl plus the keypad plus
            // key.
            if (Convert.ToInt32(keyData) == (Convert.ToInt32(Keys.Control) + Convert.ToInt32(Keys.Add)))
            {
                if (NuevaVentanaTerceros || NuevaVentanaTercerosycontactos)
                {
                    // BtCrear.Enabled holds the permission read on Load, so the shortcut follows
                    // the same rule as the button.
                    if (BtCrear.Enabled)
                    {
                        agregarcliente();
                    }
                }
            }

            // Escape empties the box and reruns the search, which reloads the unfiltered list up
            // to the row limit.
            if (keyData == Keys.Escape)
            {
                txBusquedaSimple.Clear();
                buscar();
            }

            // Returning false marks the key as unhandled, so normal processing goes on and the
            // focused control still receives it.
            return false;
        }

        /// <summary>
        /// Turns any value into text escaped for a quoted MySQL literal; a null value becomes an
        /// empty string first.
        /// </summary>
        private static string escaparSql(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// Reads cbActivo from modulospermisos for the current user and the partner master module,
        /// and sets BtCrear from it.
        /// </summary>
        private void cargarPermisoCrear()
        {
            string cadenaSQL = " SELECT T1.cbActivo  FROM  modulospermisos T1 where T1.USUARIO = '" + escaparSql(datosgenerales.usuario) + "' and T1.Nombre = 'MAESTRO DE TERCEROS'";
            DataTable dt = new DataTable();
            dt = dbConnect.Select(cadenaSQL);
            string co = "";
            // co grows with each row's text and Enabled is reset after every row: one row with SI
            // enables the button, and with no rows it stays disabled as Load left it.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                co = co + (string)dt.Rows[i]["cbActivo"];
                if (co == "SI")
                {
                    BtCrear.Enabled = true;
                }
                else
                {
                    BtCrear.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Sets the title for the active mode, pre-fills the search text and runs the first search;
        /// when several flags are set, the last matching title wins.
        /// </summary>
        private void SistemasBusquedasSimple_Load(object sender, EventArgs e)
        {
            // Disabled first, so only a permission row with SI can turn the create button on.
            BtCrear.Enabled = false;

            if (NuevaVentanaTerceros)
            {
                label2.Text = "Busqueda de Terceros";
                cargarPermisoCrear();
            }

            if (NuevaVentanaTercerosycontactos)
            {
                label2.Text = "Busqueda de Terceros y Contactos";
                cargarPermisoCrear();
            }

            if (NuevaVentanaTercerosArl)
            {
                label2.Text = "Busqueda de Empresas ARL";
                cargarPermisoCrear();
            }

            if (NuevaVentanaTercerosCaja)
            {
                label2.Text = "Busqueda de Empresas Caja de Compensacion";
                cargarPermisoCrear();
            }

            if (NuevaVentanaTercerosEps)
            {
                label2.Text = "Busqueda de Empresas prestadoras de Salud. Eps";
                cargarPermisoCrear();
            }

            if (NuevaVentanaTercerosPension)
            {
                label2.Text = "Busqueda de Empresas de Pensiones de Cesantias";
                cargarPermisoCrear();
            }

            if (NuevaVentanaREFBANCOS)
            {
                label2.Text = "Busqueda de referencias Bancarias";
            }

            if (NuevaVentanaArticulos)
                label2.Text = "Busqueda de Articulos/Servicios/Activos Fijos";

            if (NuevaVentanaAlmacenes)
                label2.Text = "Busqueda de Almacenes";

            if (NuevaVentanaRigIMP || NuevaVentanaRigRET || NuevaVentanaRigAUTO || NuevaVentanaRigALL)
                label2.Text = "Busqueda de Retenciones/Impuestos/Autoretenciones ";

            if (NuevaVentanaPUC)
                label2.Text = "Busqueda de Cuentas Contables";

            if (NuevaVentanaUSUARIO)
                label2.Text = "Busqueda de Usuarios del Sistema";

            if (NuevaVentanaMP)
                label2.Text = "Busqueda de Metodos de Pago";

            if (NuevaVentanaTP)
                label2.Text = "Busqueda de Detalle de Metodos de Pago";

            if (NuevaVentanaBAN)
                label2.Text = "Busqueda de Metodos Bancarios";

            if (NuevaVentanaCC)
                label2.Text = "Busqueda de todos Los Centros de Costos";

            if (NuevaVentanaLIstas)
                label2.Text = "Busqueda de Listas de Precio";

            if (NuevaVentanaClases)
                label2.Text = "Busqueda de Clases Contables";

            if (NuevaVentanaCCCAJA)
                label2.Text = "Busqueda de Centros de Costos 'Caja' ";

            if (NuevaVentanaCCMK)
                label2.Text = "Busqueda de Centros de Costos 'Marketing' ";

            if (NuevaVentanaBusquedaConsecuitvo)
                label2.Text = "Busqueda de Consecuitvos' ";

            if (NuevaVentanaMoneda)
                label2.Text = "Busqueda de Monedas Tributarias ";

            if (NuevaVentanaano)
                label2.Text = "Año Fiscal ";

            txBusquedaSimple.Text = valortentaticv0;

            buscar();
        }

        /// <summary>
        /// Builds the query for the active mode and hands it to buscarboton, which runs it and
        /// rebinds the grid.
        /// </summary>
        private void buscar()
        {
            string cadenaconect = "";
            string buscarsistemasimple = txBusquedaSimple.Text;
            // Spaces become SQL wildcards, so "juan perez" becomes "juan%perez" and also matches
            // "juan a perez".
            buscarsistemasimple = buscarsistemasimple.Replace(' ', '%');
            buscarsistemasimple = escaparSql(buscarsistemasimple);

            int numRegistros;
            // Non-numeric, overflowing or negative text falls back to 50, so "abc" and "-3" both
            // give 50, while "0" gives a limit of zero rows.
            if (!int.TryParse(tsTXnum.Text, out numRegistros) || numRegistros < 0)
                numRegistros = 50;

            // Each mode below overwrites cadenaconect, so with several flags set the last matching
            // block wins. Every query names an ID and a NUMERO_DE_REF column, because buscarboton
            // hides those columns by name and CARGARDATOS reads NUMERO_DE_REF.
            if (NuevaVentanaTerceros)
                cadenaconect = "select ID,TS,NITCC,NOMBRES,NUMERO_DE_REF  from Terceros where (TS like '%"+buscarsistemasimple+ "%' OR  NITCC like '%"+ buscarsistemasimple + "%' OR NOMBRES like '%" + buscarsistemasimple + "%') and ESTADO = 'Activo'  ORDER BY FC DESC limit 0, "+numRegistros+" ";

            // UNION ALL merges contacts and partners into one derived table, so the sort by ID and
            // the row limit apply to both sources together.
            if (NuevaVentanaTercerosycontactos)
                cadenaconect = " select * from ( select ID,TS,NITCC,NOMBRES,NUMERO_DE_REF  from TerContactos     where (TS like '%" + buscarsistemasimple + "%' OR  NITCC like '%" + buscarsistemasimple + "%' OR NOMBRES like '%" + buscarsistemasimple + "%') and ESTADO = 'Activo'   UNION ALL " +
                   "                       select ID,TS,NITCC,NOMBRES,NUMERO_DE_REF  from Terceros where (TS like '%" + buscarsistemasimple + "%' OR  NITCC like '%" + buscarsistemasimple + "%' OR NOMBRES like '%" + buscarsistemasimple + "%') and ESTADO = 'Activo'   ) as ContactosyTerceros ORDER BY ID DESC   limit 0, " + numRegistros + " ";

            if (NuevaVentanaArticulos)
                cadenaconect = "SELECT ID,TA,CODIGO_ARTICULO,DESCRIPCION1,NUMERO_DE_REF FROM ARTICULOS WHERE (TA like '%" + buscarsistemasimple + "%' or CODIGO_ARTICULO like '%" + buscarsistemasimple + "%'  or DESCRIPCION1 like '%" + buscarsistemasimple + "%' or DESCRIPCION2 like '%" + buscarsistemasimple + "%' ) and ESTADODOCU = 'Activo' ORDER BY FC DESC limit 0, " + numRegistros + " ";

            // Simple list modes reuse NOMBRES for all three columns, so the reference returned to
            // the caller is the name itself.
            if (NuevaVentanaAlmacenes)
                cadenaconect = "SELECT NOMBRES AS 'ID' , NOMBRES, NOMBRES AS 'NUMERO_DE_REF'  FROM TablaContenidosDetalles WHERE NOMBRES like '%" + buscarsistemasimple + "%' AND NombreTabla = 'ALMACENES'  ORDER BY NOMBRES DESC limit 0, " + numRegistros + " ";

            // The RIG modes differ only in TIPO_CODIGO; CONCAT of code and description lets one
            // pattern match either field.
            if (NuevaVentanaRigIMP)
                cadenaconect = "SELECT CODIGO_RETENCION AS 'ID' , CODIGO_RETENCION as 'NOMBRES', DESCRIPCION,CODIGO_RETENCION AS 'NUMERO_DE_REF'  FROM RIG WHERE CONCAT(CODIGO_RETENCION,DESCRIPCION) like '%" + buscarsistemasimple + "%'  AND ESTADO_ACTIVO = 'Activo' and  TIPO_CODIGO = 'Impuestos' and Para_Terceros = 'SI' ORDER BY CODIGO_RETENCION DESC limit 0, " + numRegistros + " ";
            if (NuevaVentanaRigRET)
                cadenaconect = "SELECT CODIGO_RETENCION AS 'ID' , CODIGO_RETENCION as 'NOMBRES', DESCRIPCION,CODIGO_RETENCION AS 'NUMERO_DE_REF'  FROM RIG WHERE CONCAT(CODIGO_RETENCION,DESCRIPCION) like '%" + buscarsistemasimple + "%'  AND ESTADO_ACTIVO = 'Activo' and TIPO_CODIGO = 'Retenciones' and Para_Terceros = 'SI' ORDER BY CODIGO_RETENCION DESC limit 0, " + numRegistros + " ";
            if (NuevaVentanaRigAUTO)
                cadenaconect = "SELECT CODIGO_RETENCION AS 'ID' , CODIGO_RETENCION as 'NOMBRES', DESCRIPCION,CODIGO_RETENCION AS 'NUMERO_DE_REF'  FROM RIG WHERE CONCAT(CODIGO_RETENCION,DESCRIPCION) like '%" + buscarsistemasimple + "%'  AND ESTADO_ACTIVO = 'Activo' and TIPO_CODIGO = 'Auto-Retenciones' and Para_Terceros = 'SI' ORDER BY CODIGO_RETENCION DESC limit 0, " + numRegistros + " ";
            // The ALL mode drops both the type filter and the Para_Terceros filter.
            if (NuevaVentanaRigALL)
                cadenaconect = "SELECT CODIGO_RETENCION AS 'ID' , CODIGO_RETENCION as 'NOMBRES', DESCRIPCION,CODIGO_RETENCION AS 'NUMERO_DE_REF'  FROM RIG WHERE CONCAT(CODIGO_RETENCION,DESCRIPCION) like '%" + buscarsistemasimple + "%'  AND ESTADO_ACTIVO = 'Activo'  ORDER BY CODIGO_RETENCION DESC limit 0, " + numRegistros + " ";

            // The account number is returned as the reference; accepting later requires it to be
            // exactly 8 characters long.
            if (NuevaVentanaPUC)
                cadenaconect = "SELECT ID , NOMBRE as 'NOMBRES', REF,CUENTA,CUENTA as 'NUMERO_DE_REF'  FROM PUC WHERE NOMBRE like '%" + buscarsistemasimple + "%' OR CUENTA like '%" + buscarsistemasimple + "%'  ORDER BY CUENTA DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaUSUARIO)
                cadenaconect = "SELECT ID , LOGIN as'NUMERO_DE_REF',LOGIN,concat(NOMBRES,' ',APELLIDOS) as 'Nombres', HABILITADO FROM beep_User  where  HABILITADO= 'Y' AND ID_EMPRESA = '" + escaparSql(datosgenerales.registro) + "' and ( LOGIN  like '%" + buscarsistemasimple + "%' or NOMBRES like '%" + buscarsistemasimple + "%'  or APELLIDOS  like '%" + buscarsistemasimple + "%') ";

            if (NuevaVentanaMP)
                cadenaconect = "SELECT distinct NOMBRE AS 'ID' , NOMBRE, NOMBRE AS 'NUMERO_DE_REF'  FROM TablaContenidos WHERE NOMBRE like '%" + buscarsistemasimple + "%' AND tipo = 'METODOS PAGO'  ORDER BY NOMBRE DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaTP)
                cadenaconect = "SELECT distinct NOMBRES AS 'ID' , NOMBRES, NOMBRES AS 'NUMERO_DE_REF'  FROM TablaContenidosDetalles WHERE NombreTabla = '" + escaparSql(TipoPago) + "' AND NOMBRES like '%" + buscarsistemasimple + "%'   ORDER BY NOMBRES DESC limit 0, " + numRegistros + " ";

            // Filters by the TipoPago table and the TIPOBANCO name, while the user's text is
            // matched against REF.
            if (NuevaVentanaBAN)
                cadenaconect = "SELECT distinct REF AS 'ID' , REF, REF as 'NUMERO_DE_REF'  FROM TablaContenidosDetalles WHERE NombreTabla = '" + escaparSql(TipoPago) + "'  AND NOMBRES like '%" + escaparSql(TIPOBANCO) + "%' AND REF like '%" + buscarsistemasimple + "%'   ORDER BY NOMBRES DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaCC)
                cadenaconect = "SELECT NOMBRES AS 'ID' , NOMBRES, NOMBRES AS 'NUMERO_DE_REF'  FROM TablaContenidosDetalles WHERE NOMBRES like '%" + buscarsistemasimple + "%' AND NombreTabla = 'CENTROS DE COSTO'  ORDER BY NOMBRES DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaLIstas)
                cadenaconect = "SELECT NOMBRE AS 'ID' , NOMBRE, NOMBRE AS 'NUMERO_DE_REF'  FROM TB_Listas_precios WHERE NOMBRE like '%" + buscarsistemasimple + "%' AND HABILITADO = 'SI'  ORDER BY NOMBRE DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaClases)
                cadenaconect = "SELECT NOMBRES AS 'ID' , NOMBRES, NOMBRES AS 'NUMERO_DE_REF'  FROM TablaContenidosDetalles WHERE NOMBRES like '%" + buscarsistemasimple + "%' AND NombreTabla = 'CLASES CONTABLES'  ORDER BY NOMBRES DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaCCCAJA)
                cadenaconect = "SELECT NOMBRES AS 'ID' , NOMBRES, NOMBRES AS 'NUMERO_DE_REF'  FROM TablaContenidosDetalles WHERE NOMBRES like '%" + buscarsistemasimple + "%' AND NombreTabla = 'CENTROS DE COSTO' and REF regexp 'CAJA|TODOS' ORDER BY NOMBRES DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaCCMK)
                cadenaconect = "SELECT NOMBRES AS 'ID' , NOMBRES, NOMBRES AS 'NUMERO_DE_REF'  FROM TablaContenidosDetalles WHERE NOMBRES like '%" + buscarsistemasimple + "%' AND NombreTabla = 'CENTROS DE COSTO' and REF regexp 'MK|TODOS'  ORDER BY NOMBRES DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaMoneda)
                cadenaconect = "SELECT ID AS 'ID' , MONEDA AS 'NOMBRES', MONEDA AS 'NUMERO_DE_REF'  FROM TB_TIPOS_MONDEDA WHERE MONEDA like '%" + buscarsistemasimple + "%' ";

            if (NuevaVentanaBusquedaConsecuitvo)
            {
                // Each FormulariosDetalles row names a document table as REFERENCIA_NOMBRE; that
                // name is used directly as the FROM target below.
                string cadenacon = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.FORMULARIO = '" + escaparSql(TIPODOC) + "'";
                DataTable dt = new DataTable();
                dt = dbConnect.Select(cadenacon);
                string co = "";
                string t0 = "";
                // The query is rebuilt for each row, so only the last matching form row decides
                // the table searched; with no rows cadenaconect keeps its earlier value.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    co = (string)dt.Rows[i]["NomTabla"];
                    t0 = (string)dt.Rows[i]["FORMULARIO"];
                    // The reference packs form, system number, table and internal consecutive into
                    // one slash-separated value, for example F/12/REF_NAME/3.
                    cadenaconect = "SELECT ID , TOTAL,NUMERO_SISTEMAS, CONCAT(DOC_FORMULARIO,'/',NUMERO_SISTEMAS,'/','" + co + "','/',CONSECUTIVO_INTERNO) AS 'NUMERO_DE_REF'  FROM " + co + "  WHERE DOC_FORMULARIO = '" + t0 + "' AND NUMERO_DE_REF = '" + escaparSql(REFCLIENTE) + "' AND NUMERO_SISTEMAS LIKE '%" + buscarsistemasimple + "%'  ORDER BY FC DESC limit 0, " + numRegistros + " ";
                }
            }

            if (NuevaVentanaano)
                cadenaconect = "SELECT DISTINCT ANO AS 'ID' , ANO AS 'NUMERO_DE_REF' , ANO FROM TB_Periodos WHERE ANO like '%" + buscarsistemasimple + "%' ";
           
            // These four modes reuse the partner search and add a SI check on the ARL, CAJA, EPS
            // or PENSION column.
            if (NuevaVentanaTercerosArl)
                cadenaconect = "select ID,TS,NITCC,NOMBRES,NUMERO_DE_REF  from Terceros where (TS like '%" + buscarsistemasimple + "%' OR  NITCC like '%" + buscarsistemasimple + "%' OR NOMBRES like '%" + buscarsistemasimple + "%') and ESTADO = 'Activo' and ARL = 'SI'  ORDER BY FC DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaTercerosCaja)
                cadenaconect = "select ID,TS,NITCC,NOMBRES,NUMERO_DE_REF  from Terceros where (TS like '%" + buscarsistemasimple + "%' OR  NITCC like '%" + buscarsistemasimple + "%' OR NOMBRES like '%" + buscarsistemasimple + "%') and ESTADO = 'Activo' and CAJA = 'SI'  ORDER BY FC DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaTercerosEps)
                cadenaconect = "select ID,TS,NITCC,NOMBRES,NUMERO_DE_REF  from Terceros where (TS like '%" + buscarsistemasimple + "%' OR  NITCC like '%" + buscarsistemasimple + "%' OR NOMBRES like '%" + buscarsistemasimple + "%') and ESTADO = 'Activo' and EPS = 'SI'  ORDER BY FC DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaTercerosPension)
                cadenaconect = "select ID,TS,NITCC,NOMBRES,NUMERO_DE_REF  from Terceros where (TS like '%" + buscarsistemasimple + "%' OR  NITCC like '%" + buscarsistemasimple + "%' OR NOMBRES like '%" + buscarsistemasimple + "%') and ESTADO = 'Activo' and PENSION = 'SI'  ORDER BY FC DESC limit 0, " + numRegistros + " ";

            if (NuevaVentanaREFBANCOS)
                cadenaconect = "SELECT NOMBRES AS 'ID' , NOMBRES, NOMBRES AS 'NUMERO_DE_REF'  FROM TablaContenidosDetalles WHERE NOMBRES like '%" + buscarsistemasimple + "%' AND NombreTabla = 'REFERENCIAS'  ORDER BY NOMBRES DESC limit 0, " + numRegistros + " ";

            buscarboton(cadenaconect);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            aceptarformulario();
        }

        /// <summary>
        /// Shared by the Aceptar button and the Enter key in the grid; it closes only when a row
        /// has been picked and, in PUC mode, only for an 8-character account.
        /// </summary>
        private void aceptarformulario()
        {
            if (txNumRef != "")
            {
                if (NuevaVentanaPUC)
                {
                    if (txNumRef.Length != 8)
                    {
                    }
                    else
                    {
                        NUM_clienteID = txNumRef;
                        // Setting DialogResult is how the caller, which opened the form as a
                        // dialog, learns that NUM_clienteID holds a value.
                        DialogResult = DialogResult.OK;
                        Close();
                        label1.Text = "...";
                    }
                }
                else
                {
                    NUM_clienteID = txNumRef;
                    DialogResult = DialogResult.OK;
                    Close();
                    label1.Text = "...";
                }
            }
            else
                label1.Text = "Debe selecionar algun dato, con double click o seleccionando y oprimiendo el boton aceptar";
        }

        /// <summary>
        /// Clears the result so the caller never reads a value left over from an earlier pick.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            NUM_clienteID = "";
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs the query and binds it through bindingSource1, so the grid and the navigator share
        /// one current position and count.
        /// </summary>
        private void buscarboton(string ValoaConsultar)
        {
            DataTable dt = new DataTable();
            dt = dbConnect.Select(ValoaConsultar);

            bindingSource1.DataSource = dt;
            dataGHisto.DataSource = bindingSource1;
            BinNavHist.BindingSource = bindingSource1;

            // Hiding keeps these columns in the data, so CARGARDATOS can still read NUMERO_DE_REF
            // from the selected row.
            dataGHisto.Columns["ID"].Visible = false;
            dataGHisto.Columns["NUMERO_DE_REF"].Visible = false;
        }

        private void dataGHisto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            CARGARDATOS();
        }

        private void dataGHisto_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Copies the current row's reference into txNumRef and shows a warning in PUC mode when
        /// the account is not 8 characters.
        /// </summary>
        private void CARGARDATOS()
        {
            if (dataGHisto.RowCount != 0)
            {
                // Uses the row of the current cell, so keyboard moves pick a row just like clicks
                // do.
                txNumRef = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_DE_REF"].Value.ToString();

                if (NuevaVentanaTercerosycontactos)
                    N_TS = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TS"].Value.ToString();


                // This check only warns; acceptance repeats the same length test before it closes
                // the form.
                if (NuevaVentanaPUC)
                {
                    if (txNumRef.Length != 8)
                    {
                        label1.Text = "NO puede escojer una cuenta que no sea de NIvel 8";
                    }
                    else
                    {
                        label1.Text = "...";
                    }
                }
                else
                    label1.Text = "...";
            }
        }

        /// <summary>
        /// CellClick runs before the double click, so txNumRef already holds this row when the
        /// checks below run.
        /// </summary>
        private void dataGHisto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (txNumRef != "")
            {
                if (NuevaVentanaPUC)
                {
                    if (txNumRef.Length != 8)
                    {
                    }
                    else
                    {
                        NUM_clienteID = txNumRef;
                        DialogResult = DialogResult.OK;
                        Close();
                        label1.Text = "...";
                    }
                }
                else
                {
                    NUM_clienteID = txNumRef;
                    DialogResult = DialogResult.OK;
                    Close();
                    label1.Text = "...";
                }
            }
            else
                label1.Text = "Debe selecionar algun dato, con double click o seleccionando y oprimiendo el boton aceptar";
        }

        private void txBusquedaSimple_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Every key release in the box reruns the query, so the grid follows the text as it is
        /// typed.
        /// </summary>
        private void txBusquedaSimple_KeyUp(object sender, KeyEventArgs e)
        {
            buscar();
        }

        private void SistemasBusquedasSimple_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Enter accepts using the txNumRef loaded by the previous click or key; CARGARDATOS then
        /// reloads it from whichever row is current after the key.
        /// </summary>
        private void dataGHisto_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                aceptarformulario();
            }
            CARGARDATOS();
        }

        /// <summary>
        /// Clears the box and reloads the list, the same as Escape.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            txBusquedaSimple.Clear();
            buscar();
        }
        private void dataGHisto_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void BtCrear_Click(object sender, EventArgs e)
        {
            agregarcliente();
        }

        /// <summary>
        /// Hides this dialog while the partner form runs as its own dialog, then shows it again
        /// whatever the outcome.
        /// </summary>
        private void agregarcliente()
        {
            if (NuevaVentanaTerceros || NuevaVentanaTercerosycontactos)
            {
                SociosNegocio fr2 = new SociosNegocio();
                fr2.show_dialog = "SI";
                this.Hide();
                // On OK, the new partner's NUM_clienteID becomes the search text, so the new
                // record is searched for right away.
                if (fr2.ShowDialog() == DialogResult.OK)
                {
                    txBusquedaSimple.Text = fr2.NUM_clienteID;
                    buscar();
                    this.Show();
                }
                else
                {
                    this.Show();
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the navigator and the binding source, before
        /// the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; tsTXnum starts at 50, the row limit that buscar reads, and the grid
        /// is read-only with no added or deleted rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SistemasBusquedasSimple));
            this.label2 = new System.Windows.Forms.Label();
            this.paSimple = new System.Windows.Forms.Panel();
            this.BtCrear = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.BinNavHist = new System.Windows.Forms.BindingNavigator(this.components);
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStriptxHisto = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox6 = new System.Windows.Forms.ToolStripTextBox();
            this.tsTXnum = new System.Windows.Forms.ToolStripTextBox();
            this.txBusquedaSimple = new System.Windows.Forms.TextBox();
            this.dataGHisto = new System.Windows.Forms.DataGridView();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.paSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).BeginInit();
            this.BinNavHist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(735, 25);
            this.label2.TabIndex = 3;
            this.label2.Text = "Listado Productos";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // paSimple
            // 
            this.paSimple.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.paSimple.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.paSimple.Controls.Add(this.BtCrear);
            this.paSimple.Controls.Add(this.button1);
            this.paSimple.Controls.Add(this.BinNavHist);
            this.paSimple.Controls.Add(this.txBusquedaSimple);
            this.paSimple.Location = new System.Drawing.Point(3, 28);
            this.paSimple.Name = "paSimple";
            this.paSimple.Size = new System.Drawing.Size(732, 63);
            this.paSimple.TabIndex = 15;
            // 
            // BtCrear
            // 
            this.BtCrear.Image = global::Zalnotor.Properties.Resources.mas11;
            this.BtCrear.Location = new System.Drawing.Point(683, 1);
            this.BtCrear.Name = "BtCrear";
            this.BtCrear.Size = new System.Drawing.Size(35, 28);
            this.BtCrear.TabIndex = 16;
            this.BtCrear.Text = "X";
            this.BtCrear.UseVisualStyleBackColor = true;
            this.BtCrear.Click += new System.EventHandler(this.BtCrear_Click);


            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.button1.Location = new System.Drawing.Point(3, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(42, 28);
            this.button1.TabIndex = 15;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BinNavHist
            // 
            this.BinNavHist.AddNewItem = null;
            this.BinNavHist.CountItem = this.toolStripLabel4;
            this.BinNavHist.DeleteItem = null;
            this.BinNavHist.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BinNavHist.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.BinNavHist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator16,
            this.toolStriptxHisto,
            this.toolStripLabel4,
            this.toolStripSeparator17,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator18,
            this.toolStripSeparator19,
            this.toolStripSeparator20,
            this.toolStripTextBox6,
            this.tsTXnum});
            this.BinNavHist.Location = new System.Drawing.Point(0, 32);
            this.BinNavHist.MoveFirstItem = this.toolStripButton1;
            this.BinNavHist.MoveLastItem = this.toolStripButton4;
            this.BinNavHist.MoveNextItem = this.toolStripButton3;
            this.BinNavHist.MovePreviousItem = this.toolStripButton2;
            this.BinNavHist.Name = "BinNavHist";
            this.BinNavHist.PositionItem = this.toolStriptxHisto;
            this.BinNavHist.Size = new System.Drawing.Size(728, 27);
            this.BinNavHist.TabIndex = 14;
            this.BinNavHist.Text = "bindingNavigator3";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(35, 24);
            this.toolStripLabel4.Text = "of {0}";
            this.toolStripLabel4.ToolTipText = "Número total de elementos";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton1.Text = "Mover primero";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton2.Text = "Mover anterior";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStriptxHisto
            // 
            this.toolStriptxHisto.AccessibleName = "Posición";
            this.toolStriptxHisto.AutoSize = false;
            this.toolStriptxHisto.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStriptxHisto.Name = "toolStriptxHisto";
            this.toolStriptxHisto.Size = new System.Drawing.Size(50, 23);
            this.toolStriptxHisto.Text = "0";
            this.toolStriptxHisto.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton3.Text = "Mover siguiente";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton4.Text = "Mover último";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripTextBox6
            // 
            this.toolStripTextBox6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox6.Name = "toolStripTextBox6";
            this.toolStripTextBox6.ReadOnly = true;
            this.toolStripTextBox6.Size = new System.Drawing.Size(200, 27);
            this.toolStripTextBox6.Text = "Cantidad de registros a Mostrar";
            // 
            // tsTXnum
            // 
            this.tsTXnum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsTXnum.Name = "tsTXnum";
            this.tsTXnum.Size = new System.Drawing.Size(100, 27);
            this.tsTXnum.Text = "50";
            // 
            // txBusquedaSimple
            // 
            this.txBusquedaSimple.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txBusquedaSimple.Location = new System.Drawing.Point(51, 3);
            this.txBusquedaSimple.Name = "txBusquedaSimple";
            this.txBusquedaSimple.Size = new System.Drawing.Size(627, 26);
            this.txBusquedaSimple.TabIndex = 0;
            this.txBusquedaSimple.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txBusquedaSimple_KeyDown);
            this.txBusquedaSimple.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txBusquedaSimple_KeyUp);
            // 
            // dataGHisto
            // 
            this.dataGHisto.AllowUserToAddRows = false;
            this.dataGHisto.AllowUserToDeleteRows = false;
            this.dataGHisto.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGHisto.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGHisto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGHisto.Location = new System.Drawing.Point(3, 97);
            this.dataGHisto.Name = "dataGHisto";
            this.dataGHisto.ReadOnly = true;
            this.dataGHisto.Size = new System.Drawing.Size(732, 202);
            this.dataGHisto.TabIndex = 0;
            this.dataGHisto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellClick);
            this.dataGHisto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellDoubleClick);
            this.dataGHisto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGHisto_KeyPress);
            this.dataGHisto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGHisto_KeyUp);
            this.dataGHisto.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGHisto_MouseUp);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(590, 304);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(140, 46);
            this.btnCancelar.TabIndex = 18;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(5, 305);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(140, 46);
            this.btnAceptar.TabIndex = 17;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(160, 317);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "...";
            // 
            // SistemasBusquedasSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 359);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.dataGHisto);
            this.Controls.Add(this.paSimple);
            this.Controls.Add(this.label2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SistemasBusquedasSimple";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SistemasBusquedasSimple";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SistemasBusquedasSimple_FormClosed);
            this.Load += new System.EventHandler(this.SistemasBusquedasSimple_Load);
            this.paSimple.ResumeLayout(false);
            this.paSimple.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BinNavHist)).EndInit();
            this.BinNavHist.ResumeLayout(false);
            this.BinNavHist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGHisto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
