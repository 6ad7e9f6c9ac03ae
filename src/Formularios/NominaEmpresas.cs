/*
 * Declares the fields of a partial Windows Forms class: a large set of UI controls, grid columns
 * and BindingSources, along with DataTables, flags and strings that hold form state, and a
 * database-connection object created in the constructor. C# runs the field initializers first,
 * then the Form base constructor, then the constructor body. So the VariableSystem reference, the
 * empty DataTables and the false flags already exist when InitializeComponent starts. The
 * constructor calls InitializeComponent and only afterwards creates the DBconMysql instance, so
 * dbConnect is still null while InitializeComponent runs.
 */
using Zalnotor.Qualenix;
using System.Data;
using System.Windows.Forms;
namespace Zalnotor.Formularios
{
    public partial class NominaEmpresas : Form
    {
        /// <summary>
        /// Has no initializer, so it stays null from construction until the constructor's last
        /// statement; any member reached from InitializeComponent, including event handlers raised
        /// while controls are being set up, cannot use it yet.
        /// </summary>
        DBconMysql dbConnect;
        /// <summary>
        /// None of the control fields from here down has an initializer, so each is null until code
        /// assigns it; code that touches a control has to run after that assignment.
        /// </summary>
        private Panel panel7;
        private Label label40;
        /// <summary>
        /// tabControl1 and tabPagos are two separate TabControl fields; declaring a TabPage field
        /// does not place it in either, so which control holds which page depends on how the pages
        /// are added.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        /// <summary>
        /// A SplitContainer always has exactly two panels, Panel1 and Panel2, with a movable
        /// splitter between them; setting Panel1Collapsed or Panel2Collapsed hides that panel and
        /// hands its space to the other.
        /// </summary>
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer8;
        private Button BtBuscar;
        private Panel panel4;
        private Button BtAceptar;
        private Button BtCancelar;
        private Button BtGuardar;
        private Button BtModificar;
        private Button BtNuevo;
        private Panel paBtFormul;
        private Label laBtForm;
        private Button BtEliminar;
        private Button Btniff;
        private Button BtContable;
        private Button Btcartera;
        private Panel paBtFinciA;
        private Label laBtVFinc;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer6;
        private Button btMoneda;
        private Button btNumInterneo;
        private TextBox txNumInterno;
        private Label label30;
        private GroupBox groupBox16;
        /// <summary>
        /// RadioButtons with AutoCheck on exclude each other only among siblings in the same parent
        /// container, so these two act as one either-or choice only if they share a parent.
        /// </summary>
        private RadioButton RDinactivo;
        private RadioButton RDactivo;
        private TextBox txEstadoDocu;
        private TextBox vtxestpro;
        private TextBox txEstadoProceso;
        private ComboBox cbSC;
        private TextBox vtxListas;
        private TextBox txTipoTercero;
        private TextBox txNombre;
        private TextBox vtxMoneda;
        private TextBox txPerContac;
        private TextBox vtxNumRef;
        private TextBox txNumRef;
        private TextBox vtxPercontac;
        private TextBox txMoneda;
        private TextBox vtxNombre;
        private SplitContainer splitContainer7;
        private TabControl tabPagos;
        private TabPage tabGeneral;
        private GroupBox groupBox11;
        private TextBox txCiudad;
        private TextBox txDepto;
        private TextBox txPais;
        /// <summary>
        /// For a bound ComboBox, SelectedValue comes from the ValueMember column of the selected
        /// row and is null when nothing is selected, so code that reads it must handle an empty
        /// selection.
        /// </summary>
        private ComboBox cbCiudad;
        private Label label18;
        private ComboBox cbDepto;
        private Label label23;
        private ComboBox Cbpais;
        private Label label28;
        private GroupBox groupBox4;
        private TextBox txComentarios;
        private GroupBox groupBox3;
        private Button BtBorrarUsersis;
        private Button btUsuario;
        private ComboBox cbResponsable;
        private Label label7;
        private ComboBox cbPuntoVenta;
        private Label label3;
        private Label lausuario;
        private TextBox txUsuario;
        private ComboBox CbComercial;
        private Label laAsesor;
        private GroupBox groupBox2;
        /// <summary>
        /// A BindingNavigator moves through the BindingSource set in its BindingSource property;
        /// declaring it binds nothing, and without a source its buttons and position box have no
        /// rows to act on.
        /// </summary>
        private BindingNavigator BNDir;
        private ToolStripButton toolStripButton23;
        private ToolStripLabel toolStripLabel6;
        private ToolStripButton toolStripButton24;
        private ToolStripButton toolStripButton25;
        private ToolStripButton toolStripButton26;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripTextBox toolStripTextBox4;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripButton toolStripButton27;
        private ToolStripButton toolStripButton28;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStripLabel tooldir;
        /// <summary>
        /// A DataGridView bound to a BindingSource shares that source's current position, so the
        /// grid's selected row and the navigator's position item follow each other.
        /// </summary>
        private DataGridView DGDir;
        private Label lbIDdir;
        private GroupBox groupBox1;
        private BindingNavigator BNTel;
        private ToolStripButton toolStripButton17;
        private ToolStripLabel toolStripLabel5;
        private ToolStripButton toolStripButton18;
        private ToolStripButton toolStripButton19;
        private ToolStripButton toolStripButton20;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButton21;
        private ToolStripButton toolStripButton22;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripLabel tooltel;
        private DataGridView DGTel;
        private Label lbIDtel;
        private TabPage tabAtributos;
        private GroupBox groupBox14;
        private CheckBox CHKPension;
        private CheckBox CHKeps;
        private CheckBox CHKCaja;
        private CheckBox CHKarl;
        private ComboBox cbGrupoEmpresarial;
        private Label label16;
        private TextBox txNombreGrupoEmpresarial;
        private GroupBox groupBox6;
        private ComboBox cbActiOF;
        private Label label35;
        private ComboBox cbuserOperativo;
        private TextBox textBox9;
        private Button btUserOpera;
        private Label label17;
        private TextBox txClaveAcceso;
        private Label label20;
        private Label label21;
        private TextBox txTecnico;
        private Label label4;
        private GroupBox groupBox5;
        private Label label14;
        private TextBox txWeb2;
        private Label label13;
        private TextBox txWeb1;
        private Label label12;
        private TextBox txCorreo2;
        private ComboBox CBRamo;
        private Label label8;
        private ComboBox CBproyecto;
        private Label label9;
        private ComboBox CBmedioPublicitario;
        private Label label10;
        private Label label11;
        private TextBox txCorreo1;
        private TabPage tabPage5;
        private GroupBox groupBox7;
        /// <summary>
        /// Like the other radio groups, these three exclude each other only if they share one
        /// parent container; the checked one is found by testing each Checked property in turn.
        /// </summary>
        private RadioButton RBDmanual;
        private TextBox txDinEst;
        private Label label31;
        private TextBox txDias;
        private RadioButton RBDinamica;
        private RadioButton RBestaticas;
        private Label label29;
        /// <summary>
        /// TextBox contents are strings, so any numeric use needs parsing; int.Parse or
        /// decimal.Parse on an empty box throws FormatException, while TryParse returns false.
        /// </summary>
        private TextBox txLimiteCredito;
        private Label label22;
        private TextBox txDescuento;
        private Label label24;
        private ComboBox CBlistasPrecio;
        private Label label25;
        private TabPage tabFinanzas;
        private ComboBox cbTipoPersona;
        private TextBox textBox2;
        private ComboBox cbNacionalidad;
        private ComboBox cbRegimenTributario;
        private TextBox textBox41;
        private TextBox txNombreExo;
        private TextBox textBox44;
        private TextBox tx1apellidoExo;
        private TextBox textBox46;
        private TextBox tx2ApellidoExo;
        private TextBox textBox48;
        private TextBox textBox50;
        private GroupBox groupBox10;
        /// <summary>
        /// The navigators declared in this file each come with their own set of ToolStrip items; a
        /// navigator drives an item only if that item is assigned to one of its item properties.
        /// </summary>
        private BindingNavigator BNArre;
        private ToolStripButton toolStripButton11;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton12;
        private ToolStripButton toolStripButton13;
        private ToolStripButton toolStripButton14;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton toolStripButton15;
        private ToolStripButton toolStripButton16;
        private ToolStripSeparator toolStripSeparator11;
        private Button btMenoAdi;
        private DataGridView DGGastosAdicionales;
        private Button btAgreGadi;
        private GroupBox groupBox9;
        private BindingNavigator BNImpuestos;
        private ToolStripButton toolStripButton5;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton9;
        private ToolStripButton toolStripButton10;
        private ToolStripSeparator toolStripSeparator8;
        private Button btMenoImp;
        private DataGridView DGImpuestos;
        private Button btAgreImp;
        private GroupBox groupBox8;
        private BindingNavigator BNRetenciones;
        /// <summary>
        /// The navigator acts on these items only through its AddNewItem, DeleteItem,
        /// MoveFirstItem, MovePreviousItem, MoveNextItem, MoveLastItem, PositionItem and CountItem
        /// properties; a field name alone wires nothing. Once assigned, add calls AddNew on the
        /// source and delete calls RemoveCurrent.
        /// </summary>
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private Button btMenoRte;
        private DataGridView DGRetenciones;
        private Button btAgreRte;
        private TabPage tabAnexos;
        private GroupBox groupBox12;
        /// <summary>
        /// This navigator, like the others, only moves through data once its BindingSource property
        /// is set; until then the count label shows no rows.
        /// </summary>
        private BindingNavigator bnnavAdj;
        private ToolStripButton toolStripButton35;
        private ToolStripLabel toolStripLabel8;
        private ToolStripButton toolStripButton36;
        private ToolStripButton toolStripButton37;
        private ToolStripButton toolStripButton38;
        private ToolStripSeparator toolStripSeparator26;
        private ToolStripTextBox toolStripTextBox7;
        private ToolStripSeparator toolStripSeparator27;
        private ToolStripButton toolStripButton39;
        private ToolStripButton toolStripButton40;
        private ToolStripSeparator toolStripSeparator28;
        private ToolStripLabel toolStripLabel9;
        private DataGridView DGadjuntos;
        private TextBox textBox40;
        private TextBox textBox39;
        private Button btAdjuntar;
        private Button btAgregarAdjunto;
        private TextBox textBox21;
        private TextBox textBox38;
        private TabPage tabPage3;
        private BindingNavigator bnDirectorio;
        private ToolStripButton toolStripButton41;
        private ToolStripLabel toolStripLabel10;
        private ToolStripButton toolStripButton42;
        private ToolStripButton toolStripButton43;
        private ToolStripButton toolStripButton44;
        private ToolStripSeparator toolStripSeparator29;
        private ToolStripTextBox toolStripTextBox8;
        private ToolStripSeparator toolStripSeparator30;
        private ToolStripButton toolStripButton45;
        private ToolStripButton toolStripButton46;
        private ToolStripSeparator toolStripSeparator31;
        private ToolStripLabel toolStripLabel11;
        private DataGridView DGDirectorios;
        private Button btAgregard;
        private Button btDirSn;
        private TextBox txDirectrorio;
        private ComboBox cbpropiedadesDir;
        private Label label1;
        private TextBox txMenajeDelForm;
        private SplitContainer splitContainer3;
        private PictureBox pictureBox1;
        private TabPage tabPage2;
        private SplitContainer splitContainer4;
        private Panel panel5;
        private TextBox textBox3;
        private TextBox txNITCC;
        private TextBox txnameid;
        private TextBox txID;
        private TextBox textBox4;
        private TextBox txRete;
        private Button BtImprimirHist;
        private Button BtExphis;
        private Button Buscar;
        private Button BtVerForm;
        private Panel paBtHist;
        private Label laBtHist;
        private SplitContainer splitConHIst;
        private Panel panel3;
        private Panel paSimple;
        private TextBox txBusquedaSimple;
        private Panel panel9;
        private Label label27;
        private Panel paAvanza;
        private ComboBox comboBox16;
        private Panel panel8;
        private Label label19;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private TextBox textBox37;
        private CheckBox checkBox29;
        private TextBox textBox36;
        private CheckBox checkBox28;
        private TextBox textBox35;
        private CheckBox checkBox27;
        private TextBox textBox34;
        private CheckBox checkBox26;
        private CheckBox checkBox9;
        /// <summary>
        /// CheckedItems reflects check state, not selection. With CheckOnClick left false, the
        /// first click on an item only selects it and a second click toggles its check.
        /// </summary>
        private CheckedListBox checkedListBox1;
        private CheckBox checkBox30;
        private CheckedListBox checkedListBox5;
        private CheckBox checkBox25;
        private CheckedListBox checkedListBox4;
        private CheckBox checkBox24;
        private CheckedListBox checkedListBox3;
        private CheckBox checkBox23;
        private CheckedListBox checkedListBox2;
        private TextBox textBox33;
        private CheckBox checkBox22;
        private TextBox textBox32;
        private CheckBox checkBox21;
        private TextBox textBox31;
        private CheckBox checkBox20;
        private TextBox textBox30;
        private CheckBox checkBox19;
        private ComboBox comboBox15;
        private CheckBox checkBox18;
        private ComboBox comboBox14;
        private CheckBox checkBox17;
        private ComboBox comboBox13;
        private CheckBox checkBox16;
        private TextBox textBox28;
        private CheckBox checkBox15;
        private TextBox textBox27;
        private CheckBox checkBox14;
        private TextBox textBox26;
        private CheckBox checkBox13;
        private TextBox textBox25;
        private CheckBox checkBox12;
        private TextBox textBox24;
        private CheckBox checkBox11;
        private TextBox textBox23;
        private CheckBox checkBox10;
        private TextBox textBox22;
        private CheckBox checkBox8;
        private CheckBox checkBox7;
        private TextBox textBox20;
        private CheckBox checkBox6;
        private TextBox textBox19;
        private TextBox textBox15;
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        /// <summary>
        /// The grid fields in this file are declared only; columns they show come either from the
        /// column fields declared below or from automatic generation when a DataSource is bound.
        /// </summary>
        private DataGridView dataGHisto;
        /// <summary>
        /// Only four ToolStripButton fields follow this navigator, against six after the retention
        /// navigator; whichever items are assigned to its properties decide what it can do.
        /// </summary>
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
        private TabPage tabPage4;
        private Button btCentroCostos;
        private TextBox textBox10;
        private Label label2;
        private ComboBox CBtipoNITCC;
        private TabPage tabInfoNom;
        private Panel paVinculados;
        private Button button13;
        private Label label5;
        private Panel panel1;
        private Button button2;
        private Label label6;
        private GroupBox grupoDepartamentosAdmin;
        private BindingNavigator BNDep;
        private ToolStripButton toButDepMas;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toButDepDel;
        private ToolStripButton toolStripButton31;
        private ToolStripButton toolStripButton32;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox toolStripTextBox5;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton33;
        private ToolStripButton toolStripButton34;
        private ToolStripSeparator toolStripSeparator3;
        private DataGridView DGdep;
        private Label label15;
        private TextBox textBox13;
        private TextBox txCajaCompensacion;
        private TextBox textBox6;
        private TextBox txArl;
        private TextBox vtxestDoc;
        private TextBox TxActEcono;
        private TextBox txRepresentanteLegal;
        private TextBox textBox8;
        private TextBox txNitRrelegal;
        private TextBox textBox11;
        private Button BtBuscarCCompen;
        private Button BtBuscarArl;
        /// <summary>
        /// A BindingSource passes its DataSource's rows and current position to every grid and
        /// navigator bound to it, so moving in one moves the others.
        /// </summary>
        private BindingSource bindingSource1;
        private SplitContainer splitContainer5;
        private Panel panel2;
        private TextBox textBox5;
        private TextBox textBox7;
        private TextBox textBox12;
        private TextBox textBox14;
        private TextBox textBox17;
        private TextBox textBox18;
        private Button button8;
        private Button button9;
        private Button button10;
        private Button button11;
        private Panel panel6;
        private Label label26;
        private SplitContainer splitContainer9;
        private Panel panel10;
        private Panel panel11;
        private TextBox textBox29;
        private Panel panel12;
        private Label label32;
        private Panel panel13;
        private ComboBox comboBox2;
        private Panel panel14;
        private Label label33;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private TextBox textBox42;
        private CheckBox checkBox1;
        private TextBox textBox43;
        private CheckBox checkBox2;
        private TextBox textBox45;
        private CheckBox checkBox3;
        private TextBox textBox47;
        private CheckBox checkBox31;
        private CheckBox checkBox32;
        private CheckedListBox checkedListBox6;
        private CheckBox checkBox33;
        private CheckedListBox checkedListBox7;
        private CheckBox checkBox34;
        private CheckedListBox checkedListBox8;
        private CheckBox checkBox35;
        private CheckedListBox checkedListBox9;
        private CheckBox checkBox36;
        private CheckedListBox checkedListBox10;
        private TextBox textBox49;
        private CheckBox checkBox37;
        private TextBox textBox51;
        private CheckBox checkBox38;
        private TextBox textBox52;
        private CheckBox checkBox39;
        private TextBox textBox53;
        private CheckBox checkBox40;
        private ComboBox comboBox3;
        private CheckBox checkBox41;
        private ComboBox comboBox4;
        private CheckBox checkBox42;
        private ComboBox comboBox5;
        private CheckBox checkBox43;
        private TextBox textBox54;
        private CheckBox checkBox44;
        private TextBox textBox55;
        private CheckBox checkBox45;
        private TextBox textBox56;
        private CheckBox checkBox46;
        private TextBox textBox57;
        private CheckBox checkBox47;
        private TextBox textBox58;
        private CheckBox checkBox48;
        private TextBox textBox59;
        private CheckBox checkBox49;
        private TextBox textBox60;
        private CheckBox checkBox50;
        private CheckBox checkBox51;
        private TextBox textBox61;
        private CheckBox checkBox52;
        private TextBox textBox62;
        private TextBox textBox63;
        private CheckBox checkBox53;
        private CheckBox checkBox54;
        private DataGridView dataGridView2;
        private BindingNavigator bindingNavigator2;
        private ToolStripLabel toolStripLabel12;
        private ToolStripButton toolStripButton47;
        private ToolStripButton toolStripButton48;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripTextBox toolStripTextBox9;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton49;
        private ToolStripButton toolStripButton50;
        private ToolStripSeparator toolStripSeparator23;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripTextBox toolStripTextBox10;
        private ToolStripTextBox toolStripTextBox11;
        /// <summary>
        /// Each BindingSource here is a separate object, so position and filter changes on one do
        /// not affect the others even when they point at the same DataTable.
        /// </summary>
        private BindingSource BSDep;
        private BindingSource BSret;
        private BindingSource BStel;
        private BindingSource BSdir;
        private BindingSource BSimp;
        private BindingSource BSauto;
        /// <summary>
        /// A text-box column shows its cell values as text; if its DataPropertyName matches a
        /// column in the bound table, the grid fills it from that column, and automatic generation
        /// does not add a duplicate column.
        /// </summary>
        private DataGridViewTextBoxColumn DGDepNumber;
        private DataGridViewTextBoxColumn DGDepNombre;
        private DataGridViewTextBoxColumn DGDepModificar;
        private DataGridViewTextBoxColumn DGDirNumber;
        private DataGridViewTextBoxColumn DGDirNombre;
        private DataGridViewTextBoxColumn DGDirDireccion;
        private DataGridViewTextBoxColumn DGDirModificar;
        private DataGridViewTextBoxColumn DGTelNumber;
        private DataGridViewTextBoxColumn DGTelNombre;
        private DataGridViewTextBoxColumn DGTelTelefono;
        private DataGridViewTextBoxColumn DGTelModificar;
        /// <summary>
        /// Set by the static Instance call while field initializers run, before the Form base
        /// constructor and InitializeComponent, so it is already available to code reached from
        /// InitializeComponent.
        /// </summary>
        VariableSystem datosgenerales = VariableSystem.Instance();
        /// <summary>
        /// Like the other bool fields below, these start false, so any test on them before
        /// assignment takes the false branch.
        /// </summary>
        bool bn1 = false;
        bool bm1 = false;
        /// <summary>
        /// Each new DataTable starts with no columns and no rows; reading Rows[0] before it is
        /// filled throws IndexOutOfRangeException. Each initializer makes a separate instance, so
        /// filling one table leaves the others empty.
        /// </summary>
        DataTable MiTablapais = new DataTable();
        DataTable MiTablaDepto = new DataTable();
        DataTable MiDeptempor = new DataTable();
        DataTable MiDirtempor = new DataTable();
        DataTable MiTeltempor = new DataTable();
        /// <summary>
        /// Starts as an empty string rather than null, so Length, comparison and concatenation work
        /// on it before any assignment.
        /// </summary>
        string AvisoEstadoForm = "";
        bool generalmess = false;
        bool generalDep = false;
        bool generalTel = false;
        bool generalDir = false;
        /// <summary>
        /// Public, so the code that creates the form can set this and NuevaVentanaBuscar before
        /// showing it; both start false.
        /// </summary>
        public bool NuevaVentana = false;
        string rdact = "";
        public bool NuevaVentanaBuscar = false;
        /// <summary>
        /// A separate table from MiDeptempor, so rows added to one do not appear in the other
        /// unless they are copied across.
        /// </summary>
        DataTable tmpDep = new DataTable();
        string IDresultado = "";
        /// <summary>
        /// Starts null, so code that disposes it has to test for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs in a fixed order: field initializers, the Form base constructor,
        /// InitializeComponent, then the connection object. If the DBconMysql constructor throws,
        /// new NominaEmpresas() throws after the controls already exist, and the caller gets no
        /// form reference.
        /// </summary>
        public NominaEmpresas() {
            // The control fields remain null unless this call assigns them, so statements that use
            // controls belong after it.
            InitializeComponent();
            // Assigned last, so anything that runs during InitializeComponent sees dbConnect as
            // null; the field is not readonly, so later code can still replace it.
            dbConnect = new DBconMysql();
        }
    }
}
