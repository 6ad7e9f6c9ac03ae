/*
 * Windows Forms screen for third parties and contacts, backed by MySQL through a DBconMysql
 * instance that the constructor creates. The caller can set the public fields show_dialog and
 * NuevaVentanaBuscar before the form loads. The first decides whether BtAceptar is shown, and the
 * second opens the second tab and retitles the window for searching. Loading then runs a fixed
 * sequence of list loaders, sets the first split container's divider, calls Borrar_Formulario and
 * desabilitar_n_usuario, disables BtEliminar and finally fills the operative-user combo. The two
 * loaders shown here query through dbConnect.Select, copy one string column per row into a combo
 * box and add a trailing "No Definido" entry, so rows and items stay in the same order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;// permite manejar el sistema de archivos
using System.Security.Cryptography;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class SociosNegocio : Form
    {
        /// <summary>
        /// Database gateway for this form, created once per form instance in the constructor; every
        /// query here goes through its Select method, which hands back a DataTable, so it must be
        /// assigned before the load handler runs.
        /// </summary>
        Qualenix.DBconMysql dbConnect;
        /// <summary>
        /// Control fields from here down are null until something assigns them; the constructor
        /// calls InitializeComponent as its first step, so event handlers such as the load handler
        /// can touch them without null checks.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.ComboBox cbSC;
        private System.Windows.Forms.TextBox vtxListas;
        private System.Windows.Forms.TextBox txEstadoDocu;
        private System.Windows.Forms.Button BtConSis;
        private System.Windows.Forms.Label laConsSis;
        private System.Windows.Forms.ComboBox CbConseSis;
        private System.Windows.Forms.TextBox txTipoTercero;
        private System.Windows.Forms.TextBox txNumSis;
        private System.Windows.Forms.TextBox txNombre;
        private System.Windows.Forms.TextBox vtxMoneda;
        private System.Windows.Forms.TextBox txPerContac;
        private System.Windows.Forms.TextBox vtxNumRef;
        private System.Windows.Forms.TextBox txNumRef;
        private System.Windows.Forms.TextBox vtxPercontac;
        private System.Windows.Forms.TextBox txMoneda;
        private System.Windows.Forms.TextBox vtxNombre;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.TabControl tabPagos;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BtGuardar;
        private System.Windows.Forms.Button BtModificar;
        private System.Windows.Forms.Button BtNuevo;
        private System.Windows.Forms.Panel paBtFormul;
        private System.Windows.Forms.Label laBtForm;
        private System.Windows.Forms.Panel paBtFinciA;
        private System.Windows.Forms.Label laBtVFinc;
        private System.Windows.Forms.TextBox txComentarios;
        private System.Windows.Forms.ComboBox CbComercial;
        private System.Windows.Forms.Label laAsesor;
        private System.Windows.Forms.TextBox txUsuario;
        private System.Windows.Forms.Label lausuario;
        private System.Windows.Forms.Panel paCampos;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel paVinculados;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button BtImprimirHist;
        private System.Windows.Forms.Button BtExphis;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.Button BtVistaBusqueda;
        private System.Windows.Forms.Button BtVerForm;
        private System.Windows.Forms.Panel paBtHist;
        private System.Windows.Forms.Label laBtHist;
        private System.Windows.Forms.TextBox vtxestpro;
        private System.Windows.Forms.TextBox txEstadoProceso;
        private System.Windows.Forms.DataGridView ToStripADsDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLResutado;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLControl;
        private System.Windows.Forms.BindingNavigator binNavCampos;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton ToStripInicioCampos;
        private System.Windows.Forms.ToolStripButton ToStripAtCampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStriptxcampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ToStripAdCampos;
        private System.Windows.Forms.ToolStripButton ToStripFinalCampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Button Btcartera;
        private System.Windows.Forms.ToolStripMenuItem guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cerrarEsteFormularioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionFormulario1000ToolStripMenuItem;
        private System.Windows.Forms.Button Btniff;
        private System.Windows.Forms.Button BtContable;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button Btadela;
        private System.Windows.Forms.Button Btatras;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage tabAtributos;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbPuntoVenta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView DGTel;
        private System.Windows.Forms.Button btAgregarTel;
        private System.Windows.Forms.TextBox txIngresoTel;
        private System.Windows.Forms.ComboBox cbClaseTel;
        private System.Windows.Forms.TabPage tabFinanzas;
        private System.Windows.Forms.TextBox txSalVentas;
        private System.Windows.Forms.Button btSalVentas;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton RDinactivo;
        private System.Windows.Forms.RadioButton RDactivo;
        private System.Windows.Forms.CheckBox CHBcrm;
        private System.Windows.Forms.CheckBox CHBcliente;
        private System.Windows.Forms.CheckBox CHBproveedor;
        private System.Windows.Forms.TextBox txSalCompras;
        private System.Windows.Forms.Button BtSalCompras;
        private System.Windows.Forms.Label laConseInt;
        private System.Windows.Forms.ComboBox cbResponsable;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btDefDir;
        private System.Windows.Forms.DataGridView DGDir;
        private System.Windows.Forms.Button btAgregarDir;
        private System.Windows.Forms.TextBox txIngresoDir;
        private System.Windows.Forms.ComboBox cbClaseDir;
        private System.Windows.Forms.Button btDeftel;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Button btUserOpera;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txClaveAcceso;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txTecnico;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txWeb2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txWeb1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txCorreo2;
        private System.Windows.Forms.ComboBox CBRamo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox CBproyecto;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox CBmedioPublicitario;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txCorreo1;
        private System.Windows.Forms.Label lbTipoLista;
        private System.Windows.Forms.ComboBox cbTipoLista;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txLimiteCredito;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txDescuento;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox CBlistasPrecio;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btMenoAdi;
        private System.Windows.Forms.DataGridView DGGastosAdicionales;
        private System.Windows.Forms.Button btAgreGadi;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btMenoImp;
        private System.Windows.Forms.DataGridView DGImpuestos;
        private System.Windows.Forms.Button btAgreImp;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btMenoRte;
        private System.Windows.Forms.DataGridView DGRetenciones;
        private System.Windows.Forms.Button btAgreRte;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.SplitContainer splitConHIst;
        private System.Windows.Forms.DataGridView dataGHisto;
        private System.Windows.Forms.BindingNavigator BinNavHist;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripTextBox toolStriptxHisto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button BtAceptar;
        private System.Windows.Forms.Button BtCancelar;
        private System.Windows.Forms.Button BtBuscar;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ComboBox cbCiudad;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbDepto;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox Cbpais;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabPage tabAnexos;
        private System.Windows.Forms.BindingNavigator BNArre;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.BindingNavigator BNImpuestos;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.BindingNavigator BNRetenciones;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckedListBox CHKlistClase;
        private System.Windows.Forms.ComboBox cbNacionalidad;
        private System.Windows.Forms.ComboBox cbRegimenTributario;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.TextBox txNombreExo;
        private System.Windows.Forms.TextBox textBox44;
        private System.Windows.Forms.TextBox tx1apellidoExo;
        private System.Windows.Forms.TextBox textBox46;
        private System.Windows.Forms.TextBox tx2ApellidoExo;
        private System.Windows.Forms.TextBox textBox48;
        private System.Windows.Forms.TextBox textBox50;
        private System.Windows.Forms.RadioButton RBDinamica;
        private System.Windows.Forms.RadioButton RBestaticas;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btNumInterneo;
        private System.Windows.Forms.TextBox txNumInterno;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txDias;
        private System.Windows.Forms.ComboBox CBcondicionesPago;
        private System.Windows.Forms.ComboBox cbTipoPersona;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.BindingNavigator BNDir;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripButton toolStripButton27;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.BindingNavigator BNTel;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripButton toolStripButton22;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel paSimple;
        private System.Windows.Forms.Panel paAvanza;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.CheckBox checkBox29;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.CheckBox checkBox28;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.CheckBox checkBox27;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.CheckBox checkBox30;
        private System.Windows.Forms.CheckedListBox checkedListBox5;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.CheckedListBox checkedListBox4;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckedListBox checkedListBox3;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.CheckedListBox checkedListBox2;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton toolStripButton29;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        private System.Windows.Forms.ToolStripButton toolStripButton31;
        private System.Windows.Forms.ToolStripButton toolStripButton32;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripButton toolStripButton33;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.Button btmenoDir;
        private System.Windows.Forms.Button btmenoTEl;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox6;
        private System.Windows.Forms.ToolStripTextBox tsTXnum;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.TextBox txCiudad;
        private System.Windows.Forms.TextBox txDepto;
        private System.Windows.Forms.TextBox txPais;
        private System.Windows.Forms.TextBox txnameid;
        private System.Windows.Forms.TextBox txID;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox txRete;
        private System.Windows.Forms.TextBox txNombreUsuario;
        private System.Windows.Forms.TextBox txDinEst;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox txNITCC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ToolStripLabel tooltel;
        private System.Windows.Forms.BindingSource BStel;
        private System.Windows.Forms.ToolStripLabel tooldir;
        private System.Windows.Forms.Label lbIDtel;
        private System.Windows.Forms.Label lbIDdir;
        private System.Windows.Forms.BindingSource BSdir;
        private System.Windows.Forms.RadioButton RBDmanual;
        private System.Windows.Forms.BindingSource BSret;
        private System.Windows.Forms.BindingSource BSimp;
        private System.Windows.Forms.BindingSource BSauto;
        private System.Windows.Forms.Button btUsuario;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BtEliminar;
        private System.Windows.Forms.TextBox txBusquedaSimple;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cbuserOperativo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CBtipoNITCC;
        private System.Windows.Forms.Button btMoneda;
        private System.Windows.Forms.Button btEmpresa;
        private System.Windows.Forms.TextBox txEmpresa;
        private System.Windows.Forms.Label vtxEmpresa;
        private System.Windows.Forms.ComboBox cbGrupoEmpresarial;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txNombreGrupoEmpresarial;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btAgregard;
        private System.Windows.Forms.Button btDirSn;
        private System.Windows.Forms.TextBox txDirectrorio;
        private System.Windows.Forms.ComboBox cbpropiedadesDir;
        private System.Windows.Forms.ComboBox cbActiOF;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txActividadEconomica;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.DataGridView DGDirectorios;
        private System.Windows.Forms.BindingNavigator bnDirectorio;
        private System.Windows.Forms.ToolStripButton toolStripButton41;
        private System.Windows.Forms.ToolStripLabel toolStripLabel10;
        private System.Windows.Forms.ToolStripButton toolStripButton42;
        private System.Windows.Forms.ToolStripButton toolStripButton43;
        private System.Windows.Forms.ToolStripButton toolStripButton44;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripButton toolStripButton45;
        private System.Windows.Forms.ToolStripButton toolStripButton46;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripLabel toolStripLabel11;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.CheckBox CHKeps;
        private System.Windows.Forms.CheckBox CHKCaja;
        private System.Windows.Forms.CheckBox CHKarl;
        private System.Windows.Forms.CheckBox CHKPension;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox txNomina;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button BtAdjuntarAceptar;
        private System.Windows.Forms.TextBox lbTextNameFile;
        private System.Windows.Forms.BindingNavigator BNhistAnex;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStripButton toolStripButton35;
        private System.Windows.Forms.ToolStripButton toolStripButton36;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripButton toolStripButton37;
        private System.Windows.Forms.ToolStripButton toolStripButton38;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox9;
        private System.Windows.Forms.ToolStripTextBox toCanMaxAnexos;
        private System.Windows.Forms.ToolStripButton btActualizar;
        private System.Windows.Forms.TextBox lbtextDireccionPC;
        private System.Windows.Forms.TextBox txPath;
        private System.Windows.Forms.Button BtAdjuntar;
        private System.Windows.Forms.TextBox txNombreArchivo;
        private System.Windows.Forms.DataGridView DGhistAnexos;
        private System.Windows.Forms.BindingSource BShisAnexos;
        private System.Windows.Forms.RadioButton RBDinamicaArt;

        /// <summary>
        /// Obtained once from VariableSystem.Instance() when the form object is built, before the
        /// constructor body runs, so it is available to every handler of this form.
        /// </summary>
        VariableSystem datosgenerales = VariableSystem.Instance();
        /// <summary>
        /// The lookup tables start as empty DataTable objects rather than null, so reading
        /// Rows.Count on them before a loader fills them gives zero instead of throwing.
        /// </summary>
        DataTable MiTablapais = new DataTable();
        /// <summary>
        /// Replaced wholesale by CargarDepto with the result of its query; row i of this table
        /// corresponds to item i of cbDepto, and the extra "No Definido" item sits one past the
        /// last row.
        /// </summary>
        DataTable MiTablaDepto = new DataTable();
        DataTable MiTablaClases = new DataTable();

        /// <summary>
        /// Public two-row by thirteen-column grid of strings, 26 cells in all, each starting as
        /// null until assigned; being public, code outside the form can read or fill it.
        /// </summary>
        public string[,] InfotablaListasPrecio = new string[2, 13];

        bool bn1 = false;
        bool bm1 = false;

        /// <summary>
        /// The string fields below start as "" rather than null, so equality checks such as
        /// show_dialog == "SI" work before anything is assigned.
        /// </summary>
        bool generalmess = false;
        string para_Proveedores = "";
        string para_Clientes = "";
        string para_CRM = "";
        string rdEstyDina = "";
        string lista_precioID = "";
        string rdact = "";
        string numtc = "";
        /// <summary>
        /// Public so that the code opening this form can read or set it directly on the instance.
        /// </summary>
        public string NUM_clienteID = "";
        /// <summary>
        /// Public flags are meant to be set by the caller after construction and before the form is
        /// shown, because the load handler reads them only once.
        /// </summary>
        public bool NuevaVentana = false;
        /// <summary>
        /// When true at load time, the form opens on its second tab and changes its title to the
        /// search caption; setting it after the form has loaded has no effect on that.
        /// </summary>
        public bool NuevaVentanaBuscar = false;
        public string ID_buscar = "";
        public string vCbListaTercero = "";
        bool cambio_Contacto_a_Tercero = false;
        bool ingresaContacaTercero = false;

        bool btn1 = false;
        bool btm1 = false;
        bool bdn1 = false;
        bool bdm1 = false;
        string para_arl = "";
        string para_caja = "";
        string para_pension = "";
        string para_eps = "";
        /// <summary>
        /// Only the exact, case-sensitive value "SI" makes the load handler show BtAceptar; "",
        /// "si" or any other text hides it. For example, a caller that sets it to "SI" before Show
        /// or ShowDialog gets the accept button.
        /// </summary>
        public string show_dialog = "";

        string filePath = "";
        string fileName = "";
        string directory = "";
        string extension = "";


        string Con_carga_ConINter = "";
        string Con_carga_Filename = "";
        string Con_carga_Ext = "";
        string Con_carga_NumeroArt = "";

        string Directorio_arch = "";
        bool flagAnexos = false;
        string IDresultadoanexos = "";

        /// <summary>
        /// Designer container for components; it stays null unless something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Building the controls comes first so that every control field is set before the database
        /// helper exists and before any load or click handler can fire.
        /// </summary>
        public SociosNegocio()
        {
            InitializeComponent();

            // A fresh DBconMysql per form means that two open instances of this screen do not
            // share the same helper object.
            dbConnect = new DBconMysql();
        }

        /// <summary>
        /// Runs once when the form loads. It first applies the caller's public flags, then fills
        /// the lookup lists, then resets the form and adjusts buttons. Because Borrar_Formulario
        /// comes after the loaders, any clearing it does runs on combos that are already populated.
        /// </summary>
        private void FormCompras_Load(object sender, EventArgs e)
        {
            // Visibility is set in both branches, so whatever the designer chose for BtAceptar is
            // always overridden at load time.
            if (show_dialog == "SI")
                BtAceptar.Visible = true;
            else
                BtAceptar.Visible = false;

            // The search mode is applied before the lists are loaded, so the tab switch and new
            // title already hold while the queries below run.
            if (NuevaVentanaBuscar)
            {
                // Index 1 is the second tab page because TabControl indexes are zero-based.
                tabControl1.SelectedIndex = 1;
                this.Text = " Busqueda de Terceros/Contacto";
            }
            // Each loader runs its own query in turn; a database exception thrown by any of them
            // ends the handler there, and the steps after it are not reached.
            cargarPuntosdeVenta();
            cargarMedio_Publicictario();
            cargarProyecto();
            cargarRamo();
            CargarClase();


            cargarlistasPrecio();
            CargarDepto();



            // The table load sits after every lookup loader, so the combos and the department
            // table are filled by the time it runs.
            cargarTabla();
            // Moves the divider of splitContainer1 to 110 pixels from its fixed edge. WinForms
            // throws if this value conflicts with the panels' minimum sizes, so changing the
            // layout and this number must be done together.
            splitContainer1.SplitterDistance = 110;
            // Runs after the lists are loaded, so the reset starts from combos that already hold
            // their items.
            Borrar_Formulario();

            desabilitar_n_usuario();

            // The delete button starts disabled on every load, whatever state the designer left it
            // in.
            BtEliminar.Enabled = false;
            // Loaded last, after the reset, so the "No Definido" text set inside Cargar_Usuario is
            // what the combo shows once loading finishes.
            Cargar_Usuario();

        }

        /// <summary>
        /// Rebuilds cbuserOperativo from every third party flagged ASESOR_ASIGNADO = 'SI', showing
        /// each as name and reference number joined by a hyphen. It always adds a final "No
        /// Definido" choice and selects it. With two flagged rows the combo ends with three items,
        /// and an empty result leaves "No Definido" as the only item.
        /// </summary>
        private void Cargar_Usuario()
        {
            DataTable Mytable = new DataTable();
            // MySQL's CONCAT builds the label in the query, so a row with NOMBRES "NAME" and
            // NUMERO_DE_REF "7" arrives as "NAME-7". CONCAT yields NULL when either column is
            // NULL, and the string cast below expects a value in every row. The Items.Clear at the
            // end of the line keeps a repeat call from doubling the list.
            Mytable = dbConnect.Select($@" SELECT Concat(NOMBRES,'-',NUMERO_DE_REF) as 'NOMBRES'  FROM Terceros where ASESOR_ASIGNADO = 'SI' "); cbuserOperativo.Items.Clear();
            string IniNom;
            // Rows are added in the order the query returns them, since the statement has no ORDER
            // BY.
            for (int i = 0; i < Mytable.Rows.Count; i++)
            {
                // The direct (string) cast expects a real string; a DBNull value in the column
                // would make it throw InvalidCastException instead of giving an empty text.
                IniNom = (string)Mytable.Rows[i]["NOMBRES"];
                cbuserOperativo.Items.Add(IniNom);
            }

            // The fallback entry is added after the loop, so it is always the last item, one index
            // past the final asesor.
            cbuserOperativo.Items.Add("No Definido");
            // Setting Text to the fallback entry makes the combo start on "No Definido" rather
            // than on the first asesor.
            cbuserOperativo.Text = "No Definido";
        }

        /// <summary>
        /// Fills cbDepto with department names from TB_CIUDADES and keeps the whole result in
        /// MiTablaDepto so that the codes remain available. The combo then holds one item per row,
        /// in row order, plus a final "No Definido". For example, query rows (DEPA, 05) and (DEPB,
        /// 08) give the items DEPA, DEPB and "No Definido". Item index i maps back to
        /// MiTablaDepto.Rows[i] for every i below Rows.Count.
        /// </summary>
        private void CargarDepto()
        {
            string nomDep;
            string codDep;
            // DISTINCT acts on the name and code pair, so it collapses the many city rows of one
            // department into one row. A name stored with two different codes would still appear
            // twice.
            MiTablaDepto = dbConnect.Select($@" SELECT DISTINCT  NOM_DEP, CODIGO_DEP FROM  TB_CIUDADES ");
            // Clearing first means that a second call replaces the items instead of appending a
            // duplicate set.
            cbDepto.Items.Clear();
            // The loop runs once per department row; an empty result skips it and leaves only the
            // fallback entry in the combo.
            for (int i = 0; i < MiTablaDepto.Rows.Count; i++)
            {
                // Both columns are read with a direct string cast, so the query must return them
                // as text. A NULL value, or a code column that comes back numeric, would throw
                // InvalidCastException and stop the load.
                nomDep = (string)MiTablaDepto.Rows[i]["NOM_DEP"];
                // The code is read on each pass but not put into the combo; it is still reachable
                // later through MiTablaDepto at the same row index.
                codDep = (string)MiTablaDepto.Rows[i]["CODIGO_DEP"];
                cbDepto.Items.Add(nomDep);
            }
            // Added after all department names, so the "No Definido" entry sits at index
            // MiTablaDepto.Rows.Count and has no matching row in the table.
            cbDepto.Items.Add("No Definido");
        }



    }
}
