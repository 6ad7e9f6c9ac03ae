/*
 * Backs a Windows Forms screen for setting per-user module permissions, where most settings are
 * combo boxes holding "SI"/"NO" or a visibility choice and a few are checked lists. On load it
 * fills the module selectors, the user list, and the checked lists of price lists, sequence
 * numbers, cost centers and warehouses from MySQL through the shared dbConnect, then calls
 * eventocancelar between the user and list loads. The user query runs against the mysql database,
 * so Cargar_Usuario switches both the connection and the shared datosgenerales.dDb value there and
 * back. The remaining helpers act on the permission controls in bulk: enabling or disabling them
 * together, resetting them to defaults, or setting them to "SI".
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios {
    public partial class PermisosModulos : Form {
        /// <summary>
        /// Connection wrapper used by every loader in this form. Cargar_Usuario points it at the
        /// mysql database and then back, so any query issued between that switch and the restore
        /// runs against mysql.
        /// </summary>
        Qualenix.DBconMysql dbConnect;
        private BindingSource BShistorial;
        private SplitContainer splitContainer3;
        private Panel panel2;
        private Label label2;
        private ComboBox cbCC;
        private TextBox textBox8;
        private ComboBox cbEsp;
        private TextBox textBox9;
        private ComboBox cbManifiesto;
        private TextBox textBox6;
        private ComboBox cbRD;
        private TextBox textBox7;
        private ComboBox cbGuardar;
        private TextBox textBox5;
        private ComboBox cbModificar;
        private TextBox textBox4;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox1;
        private ComboBox cbAsesorAsig;
        private TextBox textBox11;
        private Panel paBtFormul;
        private Label laBtForm;
        private GroupBox groupBox2;
        private TextBox textBox14;
        private TextBox textBox15;
        private TextBox textBox16;
        private TextBox textBox17;
        private TextBox textBox18;
        private TextBox textBox19;
        private GroupBox groupBox1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox3;
        private ComboBox cbfecVen;
        private ComboBox cbfecEnt;
        private ComboBox cbfecConta;
        private TextBox textBox12;
        private TextBox textBox13;
        private TextBox textBox20;
        private Label label1;
        private Panel panel4;
        private ComboBox cbFormulario;
        private CheckedListBox CHLAU;
        private Panel panel5;
        private Button btau;
        private ComboBox ClTipoClase;
        private ComboBox CLimpleRet;
        private ComboBox CLimpleImp;
        private ComboBox CLvalorRete;
        private ComboBox CLValorImpuesto;
        private ComboBox CLCuerpoRet;
        private ComboBox CLEncabezadoRet;
        private ComboBox CLCuerpoImp;
        private ComboBox CLEncabezadoImp;
        private ComboBox CLinfoCuerpo;
        private ComboBox CLinfoCabecera;
        private ComboBox CLMedidasTotal;
        private ComboBox CLLotesAlmacenamiento;
        private ComboBox CLEmbalaje;
        private ComboBox CLCajas;
        private TextBox textBox32;
        private TextBox textBox34;
        private TextBox textBox10;
        private TextBox textBox21;
        private TextBox textBox22;
        private TextBox textBox23;
        private TextBox textBox24;
        private TextBox textBox25;
        private GroupBox groupBox4;
        private ComboBox CLprecioUnisin;
        private ComboBox CLListasPrecio;
        private ComboBox CLCantidad;
        private ComboBox CLBodegaEntrada;
        private ComboBox CLReferencia;
        private TextBox textBox46;
        private TextBox textBox47;
        private TextBox textBox48;
        private TextBox textBox49;
        private TextBox textBox50;
        private TextBox textBox37;
        private TextBox textBox38;
        private TextBox textBox39;
        private TextBox textBox40;
        private TextBox textBox41;
        private TextBox textBox42;
        private TextBox textBox43;
        private TextBox textBox44;
        private TextBox textBox45;
        private TextBox textBox51;
        private TextBox textBox52;
        private TextBox textBox53;
        private TextBox textBox54;
        private TextBox textBox65;
        private TextBox textBox66;
        private TextBox textBox55;
        private TextBox textBox56;
        private TextBox textBox57;
        private TextBox textBox58;
        private TextBox textBox59;
        private TextBox textBox60;
        private TextBox textBox61;
        private TextBox textBox62;
        private TextBox textBox63;
        private TextBox textBox64;
        private ComboBox CLDimensiones;
        private ComboBox CLpesoTotal;
        private ComboBox CLPeso;
        private ComboBox CLComision;
        private ComboBox CLTotalPuntos;
        private ComboBox CLPuntos;
        private ComboBox CLSUMCostoLAST;
        private ComboBox CLPrecioCostoLAST;
        private ComboBox CLTotalCostoAVG;
        private ComboBox CLPrecioCostoAVG;
        private ComboBox CLDisponibleTotal;
        private ComboBox CLDisponibleBodega;
        private ComboBox CLComTotal;
        private ComboBox CLComBodega;
        private ComboBox CLStockTotal;
        private ComboBox CLStockAlmacen;
        private ComboBox CLclaseContable;
        private ComboBox CLretenciones;
        private ComboBox CLImpuestos;
        private ComboBox CLtotalCon;
        private ComboBox CLtotalSin;
        private ComboBox CLprecioUniscon;
        private ComboBox CLBodMovimiento;
        private ComboBox CLdescripcion;
        private ComboBox cbActivo;
        private ComboBox cbAnular;
        private ComboBox cbNuevo;
        private TabPage tabPage3;
        private Panel panel3;
        private DataGridView DGhistorial;
        private Panel panel1;
        private BindingNavigator BNhistorial;
        private ToolStripButton toolStripButton1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator3;
        private Button button1;
        private Button BtGuardar;
        private Button BtModificar;
        private Button BtNuevo;
        private TextBox txNumInterno;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox tscbUser;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox tscbform;
        private ToolStripButton btActualizar;
        private Button btMd2;
        private Button btMc2;
        private Button btMd1;
        private Button btMc1;
        private ProgressBar progressBar1;
        private TabPage tabPage2;
        private TextBox txmensaje;
        private ComboBox CLComProceso;
        private TextBox textBox26;
        private TabControl tabControl2;
        private TabPage tabPage4;
        private Button BtActivar;
        private TabPage tabPage5;
        private TextBox textBox29;
        private TextBox textBox28;
        private TextBox textBox27;
        private ComboBox CLValores_P;
        private TextBox textBox31;
        private CheckedListBox CHL_lp;
        private CheckedListBox CHL_NS;
        private CheckedListBox CHL_alm;
        private CheckedListBox CHL_cc;
        private TextBox textBox30;
        private CheckedListBox CHL_cu;
        private TextBox textBox33;
        private Button cb_cu;
        private Button bt_listas;
        private Button bt_consecutivos;
        private Button bt_alm;
        private Button bt_cc;
        private Label LBmodulo;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ComboBox cblpD;
        private TextBox txlp;
        private GroupBox groupBox5;
        private Button btMd5;
        private ComboBox cbModoBuscar;
        private ComboBox cbDimp;
        private ComboBox cbCloseCerrar;
        private ComboBox cbSprm;
        private ComboBox cbCtrE;
        private TextBox textBox35;
        private TextBox textBox36;
        private ComboBox cbEsc;
        private TextBox textBox67;
        private TextBox textBox68;
        private TextBox textBox69;
        private TextBox textBox70;
        private ComboBox cbAbrirCajon;
        private TextBox textBox71;
        /// <summary>
        /// Shared instance returned by VariableSystem.Instance(). This form reads registro as the
        /// company filter for users, and temporarily replaces dDb while users load, so anything
        /// reading dDb during that window sees "mysql".
        /// </summary>
        Zalnotor.Qualenix.VariableSystem datosgenerales = Zalnotor.Qualenix.VariableSystem.Instance();
        private bool bn1 = false, bm1 = false, bt3 = false, bt2 = false, md1 = false, md2 = false, md3 = false, md4 = false,md5=false, vd1 = false, vd2 = false, vd3 = false, vd4 = false, vd5 = false;
        private String opcseleccionada0 = "", opcseleccionada1 = "", opcseleccionada2 = "", opcseleccionada3 = "", opcseleccionada4 = "";
        /// <summary>
        /// Formulariobuiscar is the NombreTabla value that cargarConsecutivoSistemas filters on. It
        /// is escaped before going into the SQL text, and a null is turned into an empty string
        /// first.
        /// </summary>
        private String Formulariobuiscar = "", Formulariobuiscar_actu = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent builds the controls before dbConnect exists. That order is enough
        /// because the loaders only run from ContenidoTablas_Load, which fires once the form is
        /// shown, after the constructor has finished.
        /// </summary>
        public PermisosModulos() {
            InitializeComponent();
            dbConnect = new Qualenix.DBconMysql();
        }

        /// <summary>
        /// Load handler that fills every selector before the user edits anything. It runs in this
        /// order: modules, users, uncheck all users, eventocancelar, then the four checked lists.
        /// Each loader clears its target first, so running the handler again rebuilds the lists
        /// instead of appending duplicates.
        /// </summary>
        private void ContenidoTablas_Load(object sender, EventArgs e) {
            llamartabla();
            llamartablaMODULO();
            Cargar_Usuario();
            // Cargar_Usuario only clears and refills CHLAU when its database switch succeeds;
            // otherwise the old items remain. This pass leaves no user preselected in either case.
            for (int a = 0; a < CHLAU.Items.Count; a++) { CHLAU.SetItemChecked(a, false); }
            eventocancelar();
            // The checked lists are filled after eventocancelar. cargarConsecutivoSistemas uses
            // Formulariobuiscar as it stands at this point, so that list needs reloading after the
            // field changes if it is to follow a new form.
            cargarlistasPrecio();
            cargarConsecutivoSistemas();
            cargarCentrosdecosto();
            cargarAlmacenes();
        }
        /// <summary>
        /// Rebuilds CHL_lp with the NOMBRE of each price list whose HABILITADO is 'SI'. There is no
        /// ORDER BY, so items appear in whatever order the server returns, and item index i matches
        /// row i only for this load. The (String) cast throws InvalidCastException if a NOMBRE
        /// comes back as DBNull.
        /// </summary>
        private void cargarlistasPrecio() {
            DataTable TablaBaild = new DataTable();
            TablaBaild = dbConnect.Select(" SELECT ID,NOMBRE  FROM TB_Listas_precios where HABILITADO = 'SI' ");
            CHL_lp.Items.Clear();
            String DATOS;
            for (int i = 0; i < TablaBaild.Rows.Count; i++) {
                DATOS = (String)TablaBaild.Rows[i]["NOMBRE"];
                CHL_lp.Items.Add(DATOS);
            }
        }
        /// <summary>
        /// Warehouses are rows of the generic TablaContenidosDetalles table tagged NombreTabla =
        /// 'ALMACENES'. Only their NOMBRES text goes into CHL_alm, so later code that matches a
        /// checked item back to a warehouse can only go by that name.
        /// </summary>
        private void cargarAlmacenes() {
            DataTable TablaBaild = new DataTable();
            TablaBaild = dbConnect.Select("SELECT NOMBRES FROM TablaContenidosDetalles WHERE NombreTabla = 'ALMACENES' ");
            CHL_alm.Items.Clear();
            String DATOS;
            for (int i = 0; i < TablaBaild.Rows.Count; i++) {
                DATOS = (String)TablaBaild.Rows[i]["NOMBRES"];
                CHL_alm.Items.Add(DATOS);
            }
        }

        /// <summary>
        /// Lists the enabled sequence-number series whose NombreTabla equals Formulariobuiscar,
        /// which makes the result depend on that field at call time. An empty result simply leaves
        /// CHL_NS empty after the Clear.
        /// </summary>
        private void cargarConsecutivoSistemas() {
            DataTable TablaBaild = new DataTable();
            // MySqlHelper.EscapeString escapes quote characters in the value. That keeps a name
            // containing an apostrophe from ending the SQL literal early, and the ?? turns a null
            // field into an empty filter value.
            String mysql = " SELECT SUFIJO,NUMERO,NUMERO_LIMITE,NombreTabla  FROM TablaConsecutivosSistemas where HABILITADO = 'SI' and NombreTabla = '" + MySqlHelper.EscapeString(Formulariobuiscar ?? "") + "'  order by NombreTabla asc  ";
            TablaBaild = dbConnect.Select(mysql);
            CHL_NS.Items.Clear();
            String DATOS;
            for (int i = 0; i < TablaBaild.Rows.Count; i++) {
                // Each item reads "SUFIJO->NombreTabla". For example, suffix "FV" on table
                // "FACTURAS" gives "FV->FACTURAS". Code that splits a checked item back into its
                // parts has to split on "->".
                DATOS = (String)TablaBaild.Rows[i]["SUFIJO"] + "->" + (String)TablaBaild.Rows[i]["NombreTabla"];
                CHL_NS.Items.Add(DATOS);
            }
        }
        /// <summary>
        /// Cost centers come from the same generic table, tagged 'CENTROS DE COSTO', and are listed
        /// by REF in descending order. Both columns are cast to String, so either one coming back
        /// as DBNull or as a non-string type throws.
        /// </summary>
        private void cargarCentrosdecosto() {
            String mysql = "  SELECT NOMBRES,REF  FROM TablaContenidosDetalles where NombreTabla = 'CENTROS DE COSTO'  order by REF DESC";
            DataTable TablaBaild = new DataTable();
            TablaBaild = dbConnect.Select(mysql);
            CHL_cc.Items.Clear();
            String DATOS;
            for (int i = 0; i < TablaBaild.Rows.Count; i++) {
                // Item text is "NOMBRES->REF". For example, NOMBRES "VENTAS" with REF "05" shows
                // as "VENTAS->05", the same separator the sequence list uses.
                DATOS = (String)TablaBaild.Rows[i]["NOMBRES"] + "->" + (String)TablaBaild.Rows[i]["REF"];
                CHL_cc.Items.Add(DATOS);
            }
        }

        /// <summary>
        /// Fills CHLAU and the tscbUser filter with the logins of enabled users for the current
        /// company. Those users live in the mysql database, so the method switches the database,
        /// queries, and then restores both the datosgenerales.dDb setting and the connection to the
        /// previous value.
        /// </summary>
        private void Cargar_Usuario() {
            // Keeps the current database name so both the shared setting and the connection can be
            // put back at the end, even when the switch below does not return "-".
            String a = datosgenerales.dDb;
            datosgenerales.dDb = "mysql";
            // The lists are cleared and reloaded only when ChangueDatabases returns "-". Any other
            // return skips the query and leaves both lists with their previous items.
            if (dbConnect.ChangueDatabases("mysql") == "-") {
                DataTable TablaBaild = new DataTable();
                // Users are filtered on HABILITADO = 'Y', unlike the 'SI' used by the other
                // lookups. ID_EMPRESA is compared with datosgenerales.registro converted to text
                // and escaped, and a null conversion becomes an empty filter value.
                TablaBaild = dbConnect.Select(" SELECT LOGIN  FROM beep_User  where  HABILITADO= 'Y' and ID_EMPRESA = '" + MySqlHelper.EscapeString(Convert.ToString(datosgenerales.registro) ?? "") + "'  ");
                CHLAU.Items.Clear();
                tscbUser.Items.Clear();
                String DATOS;
                // The same login goes into both lists in the same order, so CHLAU index i and
                // tscbUser index i name the same user. tscbUser then gets one extra entry at the
                // end.
                for (int i = 0; i < TablaBaild.Rows.Count; i++) {
                    DATOS = (String)TablaBaild.Rows[i]["LOGIN"];
                    CHLAU.Items.Add(DATOS);
                    tscbUser.Items.Add(DATOS);
                }
                tscbUser.Items.Add("TODOS");
            }
            tscbUser.Text = "TODOS";
            // The shared setting is restored before the connection is switched back. The
            // connection switch runs whatever the earlier switch returned.
            datosgenerales.dDb = a;
            dbConnect.ChangueDatabases(a);
        }
        /// <summary>
        /// Locks every permission control, the form selector, CHLAU and the checked-list buttons in
        /// one step. habilitarcontroles mirrors it, so a control added to the form needs a line in
        /// both methods or it stays stuck in one state.
        /// </summary>
        private void deshabilitarcontroles() {
            cbFormulario.Enabled = false;
            CHLAU.Enabled = false;
            cbActivo.Enabled = false;
            cbAnular.Enabled = false;
            cbNuevo.Enabled = false;
            cbModificar.Enabled = false;
            cbGuardar.Enabled = false;
            cbRD.Enabled = false;
            cbManifiesto.Enabled = false;
            cbEsp.Enabled = false;
            cbfecConta.Enabled = false;
            cbfecEnt.Enabled = false;
            cbfecVen.Enabled = false;
            cbCC.Enabled = false;
            cblpD.Enabled = false;
            cbAsesorAsig.Enabled = false;
            CLReferencia.Enabled = false;
            CLBodegaEntrada.Enabled = false;
            CLCantidad.Enabled = false;
            CLListasPrecio.Enabled = false;
            CLprecioUnisin.Enabled = false;
            CLdescripcion.Enabled = false;
            CLBodMovimiento.Enabled = false;
            CLprecioUniscon.Enabled = false;
            CLtotalSin.Enabled = false;
            CLtotalCon.Enabled = false;
            CLImpuestos.Enabled = false;
            CLretenciones.Enabled = false;
            CLclaseContable.Enabled = false;
            ClTipoClase.Enabled = false;
            CLStockAlmacen.Enabled = false;
            CLStockTotal.Enabled = false;
            CLComBodega.Enabled = false;
            CLComTotal.Enabled = false;
            CLDisponibleBodega.Enabled = false;
            CLDisponibleTotal.Enabled = false;
            CLPrecioCostoAVG.Enabled = false;
            CLTotalCostoAVG.Enabled = false;
            CLPrecioCostoLAST.Enabled = false;
            CLSUMCostoLAST.Enabled = false;
            CLPuntos.Enabled = false;
            CLTotalPuntos.Enabled = false;
            CLComision.Enabled = false;
            CLPeso.Enabled = false;
            CLpesoTotal.Enabled = false;
            CLDimensiones.Enabled = false;
            CLCajas.Enabled = false;
            CLEmbalaje.Enabled = false;
            CLLotesAlmacenamiento.Enabled = false;
            CLMedidasTotal.Enabled = false;
            CLinfoCabecera.Enabled = false;
            CLinfoCuerpo.Enabled = false;
            CLEncabezadoImp.Enabled = false;
            CLCuerpoImp.Enabled = false;
            CLEncabezadoRet.Enabled = false;
            CLimpleRet.Enabled = false;
            CLCuerpoRet.Enabled = false;
            CLValorImpuesto.Enabled = false;
            CLvalorRete.Enabled = false;
            CLimpleImp.Enabled = false;
            ClTipoClase.Enabled = false;
            cbEsc.Enabled = false;
            cbCtrE.Enabled = false;
            cbSprm.Enabled = false;
            cbCloseCerrar.Enabled = false;
            cbDimp.Enabled = false;
            cbModoBuscar.Enabled = false;
            cbAbrirCajon.Enabled = false;
            CHL_cc.Enabled = false;
            CHL_alm.Enabled = false;
            CHL_NS.Enabled = false;
            CHL_lp.Enabled = false;
            CHL_cu.Enabled = false;
            CLComProceso.Enabled = false;
            bt_cc.Enabled = false;
            bt_alm.Enabled = false;
            bt_consecutivos.Enabled = false;
            bt_listas.Enabled = false;
            cb_cu.Enabled = false;
            CLValores_P.Enabled = false;
        }
        /// <summary>
        /// Unlocks the same set of controls that deshabilitarcontroles locks.
        /// </summary>
        private void habilitarcontroles() {
            cbFormulario.Enabled = true;
            CHLAU.Enabled = true;
            cbActivo.Enabled = true;
            cbAnular.Enabled = true;
            cbNuevo.Enabled = true;
            cbModificar.Enabled = true;
            cbGuardar.Enabled = true;
            cbRD.Enabled = true;
            cbManifiesto.Enabled = true;
            cbEsp.Enabled = true;
            cbfecConta.Enabled = true;
            cbfecEnt.Enabled = true;
            cbfecVen.Enabled = true;
            cbCC.Enabled = true;
            cblpD.Enabled = true;
            cbAsesorAsig.Enabled = true;
            CLReferencia.Enabled = true;
            CLBodegaEntrada.Enabled = true;
            CLCantidad.Enabled = true;
            CLListasPrecio.Enabled = true;
            CLprecioUnisin.Enabled = true;
            CLdescripcion.Enabled = true;
            CLprecioUniscon.Enabled = true;
            CLtotalSin.Enabled = true;
            CLtotalCon.Enabled = true;
            CLImpuestos.Enabled = true;
            CLretenciones.Enabled = true;
            CLclaseContable.Enabled = true;
            ClTipoClase.Enabled = true;
            CLStockAlmacen.Enabled = true;
            CLStockTotal.Enabled = true;
            CLComBodega.Enabled = true;
            CLComTotal.Enabled = true;
            CLDisponibleBodega.Enabled = true;
            CLBodMovimiento.Enabled = true;
            CLDisponibleTotal.Enabled = true;
            CLPrecioCostoAVG.Enabled = true;
            CLTotalCostoAVG.Enabled = true;
            CLPrecioCostoLAST.Enabled = true;
            CLSUMCostoLAST.Enabled = true;
            CLPuntos.Enabled = true;
            CLTotalPuntos.Enabled = true;
            CLComision.Enabled = true;
            CLPeso.Enabled = true;
            CLpesoTotal.Enabled = true;
            CLDimensiones.Enabled = true;
            CLCajas.Enabled = true;
            CLEmbalaje.Enabled = true;
            CLLotesAlmacenamiento.Enabled = true;
            CLMedidasTotal.Enabled = true;
            CLinfoCabecera.Enabled = true;
            CLinfoCuerpo.Enabled = true;
            CLEncabezadoImp.Enabled = true;
            CLCuerpoImp.Enabled = true;
            CLEncabezadoRet.Enabled = true;
            CLCuerpoRet.Enabled = true;
            CLimpleRet.Enabled = true;
            CLValorImpuesto.Enabled = true;
            CLvalorRete.Enabled = true;
            CLimpleImp.Enabled = true;
            ClTipoClase.Enabled = true;
            CHL_cc.Enabled = true;
            CHL_alm.Enabled = true;
            CHL_NS.Enabled = true;
            CHL_lp.Enabled = true;
            CHL_cu.Enabled = true;
            CLComProceso.Enabled = true;
            cbEsc.Enabled = true;
            cbCtrE.Enabled = true;
            cbSprm.Enabled = true;
            cbCloseCerrar.Enabled = true;
            cbDimp.Enabled = true;
            cbModoBuscar.Enabled = true;
            cbAbrirCajon.Enabled = true;
            bt_cc.Enabled = true;
            bt_alm.Enabled = true;
            bt_consecutivos.Enabled = true;
            bt_listas.Enabled = true;
            cb_cu.Enabled = true;
            CLValores_P.Enabled = true;
        }
        /// <summary>
        /// Resets the permission controls to their defaults without touching the database or
        /// changing which controls are enabled. Most combos go to "NO". The five line-column combos
        /// from CLReferencia to CLprecioUnisin instead take the visibility value "Visible y No
        /// editable", and cbAbrirCajon goes to "SI".
        /// </summary>
        private void BorrarFormulario() {
            cbActivo.Text = "NO";
            cbAnular.Text = "NO";
            cbNuevo.Text = "NO";
            cbModificar.Text = "NO";
            cbGuardar.Text = "NO";
            cbRD.Text = "NO";
            cbManifiesto.Text = "NO";
            cbEsp.Text = "NO";
            cbfecConta.Text = "NO";
            cbfecEnt.Text = "NO";
            cbfecVen.Text = "NO";
            cbCC.Text = "NO";
            cblpD.Text = "NO";
            cbAsesorAsig.Text = "NO";
            // These combos hold a visibility level rather than SI/NO, so their reset value is the
            // read-only variant "Visible y No editable".
            CLReferencia.Text = "Visible y No editable";
            CLdescripcion.Text = "NO";
            CLBodegaEntrada.Text = "Visible y No editable";
            CLBodMovimiento.Text = "NO";
            CLCantidad.Text = "Visible y No editable";
            CLListasPrecio.Text = "Visible y No editable";
            CLprecioUnisin.Text = "Visible y No editable";
            CLprecioUniscon.Text = "NO";
            CLtotalSin.Text = "NO";
            CLtotalCon.Text = "NO";
            CLImpuestos.Text = "NO";
            CLretenciones.Text = "NO";
            CLclaseContable.Text = "NO";
            ClTipoClase.Text = "NO";
            CLStockAlmacen.Text = "NO";
            CLStockTotal.Text = "NO";
            CLComBodega.Text = "NO";
            CLComTotal.Text = "NO";
            CLDisponibleBodega.Text = "NO";
            CLDisponibleTotal.Text = "NO";
            CLPrecioCostoAVG.Text = "NO";
            CLTotalCostoAVG.Text = "NO";
            CLPrecioCostoLAST.Text = "NO";
            CLSUMCostoLAST.Text = "NO";
            CLPuntos.Text = "NO";
            CLTotalPuntos.Text = "NO";
            CLComision.Text = "NO";
            CLPeso.Text = "NO";
            CLpesoTotal.Text = "NO";
            CLDimensiones.Text = "NO";
            CLCajas.Text = "NO";
            CLEmbalaje.Text = "NO";
            CLLotesAlmacenamiento.Text = "NO";
            CLMedidasTotal.Text = "NO";
            CLinfoCabecera.Text = "NO";
            CLinfoCuerpo.Text = "NO";
            CLEncabezadoImp.Text = "NO";
            CLCuerpoImp.Text = "NO";
            CLEncabezadoRet.Text = "NO";
            CLCuerpoRet.Text = "NO";
            CLimpleRet.Text = "NO";
            CLValorImpuesto.Text = "NO";
            CLvalorRete.Text = "NO";
            CLimpleImp.Text = "NO";
            ClTipoClase.Text = "NO";
            CLComProceso.Text = "NO";
            CLValores_P.Text = "NO";
            cbEsc.Text = "NO";
            cbCtrE.Text = "NO";
            cbSprm.Text = "NO";
            cbCloseCerrar.Text = "NO";
            cbDimp.Text = "NO";
            cbModoBuscar.Text = "NO";
            // cbAbrirCajon is the one SI/NO combo whose default is "SI".
            cbAbrirCajon.Text = "SI";

            // Unchecks the five option lists. CHLAU is not touched here; its user selection is
            // cleared separately, as in the Load handler.
            for (int a = 0; a < CHL_cc.Items.Count; a++) { CHL_cc.SetItemChecked(a, false); }
            for (int a = 0; a < CHL_alm.Items.Count; a++) { CHL_alm.SetItemChecked(a, false); }
            for (int a = 0; a < CHL_NS.Items.Count; a++) { CHL_NS.SetItemChecked(a, false); }
            for (int a = 0; a < CHL_lp.Items.Count; a++) { CHL_lp.SetItemChecked(a, false); }
            for (int a = 0; a < CHL_cu.Items.Count; a++) { CHL_cu.SetItemChecked(a, false); }
        }
        /// <summary>
        /// Sets the permission combos to their most permissive value: "SI", or "Visible y Editable"
        /// for the five line-column combos. It leaves CLComProceso, CLValores_P and the checked
        /// lists as they are, so those still need setting by hand after calling it.
        /// </summary>
        private void ActivarFormnulario() {
            cbActivo.Text = "SI";
            cbAnular.Text = "SI";
            cbNuevo.Text = "SI";
            cbModificar.Text = "SI";
            cbGuardar.Text = "SI";
            cbRD.Text = "SI";
            cbManifiesto.Text = "SI";
            cbEsp.Text = "SI";
            cbfecConta.Text = "SI";
            cbfecEnt.Text = "SI";
            cbfecVen.Text = "SI";
            cbCC.Text = "SI";
            cblpD.Text = "SI";
            cbAsesorAsig.Text = "SI";
            // Same five combos that BorrarFormulario resets to "Visible y No editable". Here they
            // get the editable variant.
            CLReferencia.Text = "Visible y Editable";
            CLdescripcion.Text = "SI";
            CLBodegaEntrada.Text = "Visible y Editable";
            CLBodMovimiento.Text = "SI";
            CLCantidad.Text = "Visible y Editable";
            CLListasPrecio.Text = "Visible y Editable";
            CLprecioUnisin.Text = "Visible y Editable";
            CLprecioUniscon.Text = "SI";
            CLtotalSin.Text = "SI";
            CLtotalCon.Text = "SI";
            CLImpuestos.Text = "SI";
            CLretenciones.Text = "SI";
            CLclaseContable.Text = "SI";
            ClTipoClase.Text = "SI";
            CLStockAlmacen.Text = "SI";
            CLStockTotal.Text = "SI";
            CLComBodega.Text = "SI";
            CLComTotal.Text = "SI";
            CLDisponibleBodega.Text = "SI";
            CLDisponibleTotal.Text = "SI";
            CLPrecioCostoAVG.Text = "SI";
            CLTotalCostoAVG.Text = "SI";
            CLPrecioCostoLAST.Text = "SI";
            CLSUMCostoLAST.Text = "SI";
            CLPuntos.Text = "SI";
            CLTotalPuntos.Text = "SI";
            CLComision.Text = "SI";
            CLPeso.Text = "SI";
            CLpesoTotal.Text = "SI";
            CLDimensiones.Text = "SI";
            CLCajas.Text = "SI";
            CLEmbalaje.Text = "SI";
            CLLotesAlmacenamiento.Text = "SI";
            CLMedidasTotal.Text = "SI";
            CLinfoCabecera.Text = "SI";
            CLinfoCuerpo.Text = "SI";
            CLEncabezadoImp.Text = "SI";
            CLCuerpoImp.Text = "SI";
            CLEncabezadoRet.Text = "SI";
            CLCuerpoRet.Text = "SI";
            CLimpleRet.Text = "SI";
            CLValorImpuesto.Text = "SI";
            CLvalorRete.Text = "SI";
            CLimpleImp.Text = "SI";
            ClTipoClase.Text = "SI";
            cbEsc.Text = "SI";
            cbCtrE.Text = "SI";
            cbSprm.Text = "SI";
            cbCloseCerrar.Text = "SI";
            cbDimp.Text = "SI";
            cbModoBuscar.Text = "SI";
            cbAbrirCajon.Text = "SI";
        }

        /// <summary>
        /// Fills both module selectors from the modulos table in name order. Each loaded name goes
        /// into cbFormulario and tscbform at the same index, before each list gets its own extra
        /// entry.
        /// </summary>
        private void llamartabla() {
            String mysql = " select Nombre from modulos  order by Nombre asc ";
            DataTable TablaBaild = new DataTable();
            TablaBaild = dbConnect.Select(mysql);
            String DATOS = "";
            cbFormulario.Items.Clear();
            tscbform.Items.Clear();
            for (int i = 0; i < TablaBaild.Rows.Count; i++) {
                DATOS = (String)TablaBaild.Rows[i]["Nombre"];
                cbFormulario.Items.Add(DATOS);
                tscbform.Items.Add(DATOS);
            }
            // cbFormulario ends with "No Definido" and starts on it, so no real module is selected
            // until the user picks one.
            cbFormulario.Items.Add("No Definido");
            cbFormulario.Text = "No Definido";
            tscbform.Items.Add("TODOS");
            tscbform.Text = "TODOS";
        }
        private void llamartablaMODULO() {
        }
        private void dataGridView2_Click(object sender, EventArgs e) {

        }
    }
}
