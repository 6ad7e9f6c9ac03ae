/*
 * Edits rows of the RIG table in a Windows Forms screen whose title names retentions, taxes and
 * self-retentions, sending SQL to MySQL through DBconMysql. On load the form formats the date
 * pickers, locks the editing inputs, and either shows the record named by ID_buscar or clears to
 * blank defaults. It then fills the electronic-invoice code list from a configuration row. The
 * flags bn1 and bm1 hold the mode: Nuevo sets create (true, false), Modificar sets modify (false,
 * true), and Guardar uses the pair to choose an INSERT or an UPDATE after validation. txNumInterno
 * doubles as the loaded-record key, where the text "ID" means no record is loaded.
 */
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Dynamic;
using System.Data.SqlClient;
using System.Net.Security;
using System.Linq;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Xml.Serialization;

namespace Zalnotor.Formularios
{
    public partial class RIG : Form
    {
        // variables de conexion;
        DBconMysql dbConnect;
        /// <summary>
        /// Obtained once per form instance at field initialization, which runs before the
        /// constructor body.
        /// </summary>
        VariableSystem datosgenerales = VariableSystem.Instance();

        /// <summary>
        /// Child controls created and laid out by InitializeComponent; the methods below read their
        /// Text, ReadOnly, Enabled and Checked values to build SQL and to switch between viewing
        /// and editing.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cerrarEsteFormularioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionFormulario1000ToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button BtAceptar;
        private System.Windows.Forms.Button BtCancelar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button Btadela;
        private System.Windows.Forms.Button Btatras;
        private System.Windows.Forms.Button BtGuardar;
        private System.Windows.Forms.Button BtModificar;
        private System.Windows.Forms.Button BtNuevo;
        private System.Windows.Forms.Panel paBtFormul;
        private System.Windows.Forms.Label laBtForm;
        private System.Windows.Forms.Button Btcartera;
        private System.Windows.Forms.Panel paBtFinciA;
        private System.Windows.Forms.Label laBtVFinc;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.Label lbTipoLista;
        private System.Windows.Forms.ComboBox cbTipoLista;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton RDinactivo;
        private System.Windows.Forms.RadioButton RDactivo;
        private System.Windows.Forms.Button BtactConSis;
        private System.Windows.Forms.Label laConsSis;
        private System.Windows.Forms.ComboBox CbConseSis;
        private System.Windows.Forms.TextBox txTipoTercero;
        private System.Windows.Forms.TextBox txNumSis;
        private System.Windows.Forms.TextBox txNombre;
        private System.Windows.Forms.TextBox vtxPercontac;
        private System.Windows.Forms.TextBox vtxNombre;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.TabControl tabPagos;
        private System.Windows.Forms.TabPage tabAtributos;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txBaseMinima;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txPorcen;
        private System.Windows.Forms.ComboBox cbCodigoAplicar;
        private System.Windows.Forms.Label lbCodigoAplicar;
        private System.Windows.Forms.ComboBox cbBaseAplicar;
        private System.Windows.Forms.Label lbBaseaplicar;
        private System.Windows.Forms.ComboBox cbAfectacion;
        private System.Windows.Forms.Label lbAfectacion;
        private System.Windows.Forms.TabPage tabAnexos;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGridView DataGridview1;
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
        private System.Windows.Forms.Panel paCampos;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button BtImprimirHist;
        private System.Windows.Forms.Button BtExphis;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.Button BtExpExcelHist;
        private System.Windows.Forms.Button BtVerForm;
        private System.Windows.Forms.Panel paBtHist;
        private System.Windows.Forms.Label laBtHist;
        private System.Windows.Forms.SplitContainer splitContainer9;
        private System.Windows.Forms.Panel panel3;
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
        private System.Windows.Forms.Panel paSimple;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.TextBox txBusquedaSimple;
        private System.Windows.Forms.DataGridView dataGHisto;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txpSubtotal;
        private System.Windows.Forms.CheckBox cbTerceros;
        private System.Windows.Forms.CheckBox cbArticulos;
        private System.Windows.Forms.Label lbSumDoc;
        private System.Windows.Forms.TextBox txEstadoDocu;
        private System.Windows.Forms.TextBox txNumInterno;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.RadioButton RDSI;
        private System.Windows.Forms.RadioButton RDNO;
        private System.Windows.Forms.Label lafeEntra;
        private System.Windows.Forms.DateTimePicker DtFecCont_hasta;
        private System.Windows.Forms.Label laFecCont;
        private System.Windows.Forms.DateTimePicker DtFeCont_desde;
        private System.Windows.Forms.ComboBox cbImplementacion;
        private System.Windows.Forms.Label lbImplementacion;
        /// <summary>
        /// btPuc1 to btPuc4 are enabled and disabled together with the editing inputs. The four
        /// account text boxes declared next are written to FISCAL, FISCAL_C, NIFF and NIFF_C by
        /// both the insert and the update.
        /// </summary>
        private System.Windows.Forms.Button btPuc4;
        private System.Windows.Forms.Button btPuc3;
        private System.Windows.Forms.Button btPuc2;
        private System.Windows.Forms.Button btPuc1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txC_niff_c;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txC_niff;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txC_Local_c;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txC_Local;
        private System.Windows.Forms.TextBox txNumRef;
        private System.Windows.Forms.BindingSource bindingSource1;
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
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox6;
        private System.Windows.Forms.ToolStripTextBox tsTXnum;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Saved to BASE_MIN_SUMDOC. Neither Borrar_Formulario nor the lock and unlock methods
        /// touch this box, so its text and state carry over between records.
        /// </summary>
        private System.Windows.Forms.TextBox txSumDoc;
        private System.Windows.Forms.Label lbTasa;
        private System.Windows.Forms.TextBox txTasa;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox txID;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox txRete;
        private System.Windows.Forms.Button btElimimar;
        /// <summary>
        /// Its items are chosen by cargar_indicadoresdian, and its text is stored in COD_FACELEC.
        /// </summary>
        private System.Windows.Forms.ComboBox cbFacElecCodigo;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Mode flags read by habilitar_n_usuario and BtGuardar_Click. (true, false) means creating
        /// and (false, true) means modifying. Any other pair makes Guardar save nothing.
        /// </summary>
        bool bn1 = false;
        bool bm1 = false;

        /// <summary>
        /// Set by infogenralvalidado before each save; Guardar continues only while it is false.
        /// </summary>
        bool generalmess = false;
        /// <summary>
        /// Escaped and written to the Para_Terceros and Para_Articulos columns by both the insert
        /// and the update. Borrar_Formulario does not reset them, so they keep their last values
        /// when a new record is started.
        /// </summary>
        string para_Terceros = "";
        string para_Articulos = "";
        string rdsino = "";
        string rdact = "";

        /// <summary>
        /// The opener must set these before the form loads. When NuevaVentana is true, RIG_Load
        /// looks up ID_buscar and shows that record, then clears the flag so the lookup happens
        /// only once.
        /// </summary>
        public bool NuevaVentana = false;
        public string ID_buscar = "";
        bool bselected = false;

        double montoNum1 = 0;



        /// <summary>
        /// Controls are built first, then the database helper that every query on this form goes
        /// through.
        /// </summary>
        public RIG()
        {
            InitializeComponent();
            dbConnect = new DBconMysql();
        }

        private void RIG_Load(object sender, EventArgs e)
        {
            // The custom yyyy-MM-dd format makes each picker's Text a plain date string. The
            // insert and update paste that string into a datetime literal with a time suffix
            // appended.
            DtFeCont_desde.Format = DateTimePickerFormat.Custom;
            DtFeCont_desde.CustomFormat = "yyyy-MM-dd";
            DtFecCont_hasta.Format = DateTimePickerFormat.Custom;
            DtFecCont_hasta.CustomFormat = "yyyy-MM-dd";

            cargarRIGcodigoaplicar();

            // Delete stays off until BtModificar_Click enables it for a loaded record.
            btElimimar.Enabled = false;

            // Both branches end with the inputs locked; they differ only in whether a stored
            // record or blank defaults are shown.
            if (NuevaVentana)
            {
                buscarboton(ID_buscar);
                cargardatos_nuevo();
                desabilitar_n_usuario();
                NuevaVentana = false;
            }
            else
            {
                Borrar_Formulario();
                desabilitar_n_usuario();
            }
            // Runs after either branch, so the code list is rebuilt the same way whether or not a
            // record was opened.
            cargar_indicadoresdian();
        }

        /// <summary>
        /// Picks one of three fixed code lists from the pass, servicio and servidor columns of the
        /// sys_conf row with ID 5. The values are read only when exactly one row comes back. With
        /// zero or several rows the three strings stay empty, no branch matches, and the combo
        /// keeps whatever items it already had.
        /// </summary>
        private void cargar_indicadoresdian()
        {
            DataTable dt = new DataTable();
            string cod_ind = "";
            string cod_int = "";
            string sql_sel_nivel = "";
            dt = dbConnect.Select("SELECT usuario,pass,servicio,servidor  FROM sys_conf WHERE ID = '5' ");
            if (dt.Rows.Count == 1)
            {
                // With the count check above requiring exactly one row, this loop runs exactly
                // once.
                for (int b = 0; b < dt.Rows.Count; b++)
                {
                    cod_ind = (string)dt.Rows[b]["pass"];
                    cod_int = (string)dt.Rows[b]["servicio"];
                    sql_sel_nivel = (string)dt.Rows[b]["servidor"];
                }
            }

            // The non-short-circuit & still evaluates all three comparisons, and each branch needs
            // an exact, case-sensitive match on every value. The three value combinations all
            // differ, so at most one branch rebuilds the list.
            if (cod_ind == "WebService" & cod_int == "Fase2" & sql_sel_nivel == "ateb")
            {
                cbFacElecCodigo.Items.Clear();
                cbFacElecCodigo.Items.Add("00-IVA-Impuesto de Valor Excluido");
                cbFacElecCodigo.Items.Add("01-IVA-Impuesto de Valor Agregado");
                cbFacElecCodigo.Items.Add("02-IC-Impuesto al Consumo");
                cbFacElecCodigo.Items.Add("03-ICA-Impuesto de Industria, Comercio y Aviso");
                cbFacElecCodigo.Items.Add("04-INC-Impuesto Nacional al Consumo");
                cbFacElecCodigo.Items.Add("05-ReteIVA-Retención sobre el IVA");
                cbFacElecCodigo.Items.Add("06-RETE-Retención sobre Renta");
                cbFacElecCodigo.Items.Add("07-ReteICA-Retención sobre el ICA");
                cbFacElecCodigo.Items.Add("20-FtoHorticultura-Cuota de Fomento Hortifrutícula");
                cbFacElecCodigo.Items.Add("21-Timbre-Impuesto de Timbre");
                cbFacElecCodigo.Items.Add("22-Bolsas-Impuesto al Consumo de Bolsa Plástica");
                cbFacElecCodigo.Items.Add("23-INCarbono-Impuesto Nacional al Carbono");
                cbFacElecCodigo.Items.Add("24-INCombustibles-Impuesto Nacional a los Combustibles");
                cbFacElecCodigo.Items.Add("25-Sobretasa Combustibles-Sobretasa a los combustibles");
                cbFacElecCodigo.Items.Add("26-Sordicom-Contribución minoristas (Combustibles)");
                cbFacElecCodigo.Items.Add("ZZ-Nombre de la figura tributaria-Otros tributos, tasas, contribuciones, y similares");
                // Each list ends with "No Definido", the text Borrar_Formulario puts in this combo
                // as the empty choice.
                cbFacElecCodigo.Items.Add("No Definido");
            }

            // This branch has the same pass and servidor values as the next one. Only servicio
            // chooses between this shorter list and the longer list below.
            if (cod_ind == "Ftp"  & cod_int == "Fase1" & sql_sel_nivel == "seres")
            {
                cbFacElecCodigo.Items.Clear();
                cbFacElecCodigo.Items.Add("01-VALOR TOTAL DEL IVA");
                cbFacElecCodigo.Items.Add("02-VALOR TOTAL DEL ICA");
                cbFacElecCodigo.Items.Add("03-VALOR TOTAL DE IMPUESTO AL CONSUMO");
                cbFacElecCodigo.Items.Add("04-CONTRIBUCIONES");
                cbFacElecCodigo.Items.Add("05-RETENCION DE LA FUENTE POR RENTA");
                cbFacElecCodigo.Items.Add("06-RETENCION EN LA FUENTE POR IVA");
                cbFacElecCodigo.Items.Add("07-RETENCION EN LA FUENTE POR ICA");
                cbFacElecCodigo.Items.Add("08-CODIGO RESERVADO PARA LA DIAN");
                cbFacElecCodigo.Items.Add("09-CODIGO RESERVADO PARA LA DIAN");
                cbFacElecCodigo.Items.Add("No Definido");
            }

            if (cod_ind == "Ftp" & cod_int == "Fase2" & sql_sel_nivel == "seres")
            {
                cbFacElecCodigo.Items.Clear();
                cbFacElecCodigo.Items.Add("01-IVA-Impuesto de Valor Agregado");
                cbFacElecCodigo.Items.Add("02-IC-Impuesto al Consumo");
                cbFacElecCodigo.Items.Add("03-ICA-Impuesto de Industria, Comercio y Aviso");
                cbFacElecCodigo.Items.Add("04-INC-Impuesto Nacional al Consumo");
                cbFacElecCodigo.Items.Add("05-ReteIVA-Retención sobre el IVA");
                cbFacElecCodigo.Items.Add("06-RETE-Retención sobre Renta");
                cbFacElecCodigo.Items.Add("07-ReteICA-Retención sobre el ICA");
                cbFacElecCodigo.Items.Add("20-FtoHorticultura-Cuota de Fomento Hortifrutícula");
                cbFacElecCodigo.Items.Add("21-Timbre-Impuesto de Timbre");
                cbFacElecCodigo.Items.Add("22-Bolsas-Impuesto al Consumo de Bolsa Plástica");
                cbFacElecCodigo.Items.Add("23-INCarbono-Impuesto Nacional al Carbono");
                cbFacElecCodigo.Items.Add("24-INCombustibles-Impuesto Nacional a los Combustibles");
                cbFacElecCodigo.Items.Add("25-Sobretasa Combustibles-Sobretasa a los combustibles");
                cbFacElecCodigo.Items.Add("26-Sordicom-Contribución minoristas (Combustibles)");
                cbFacElecCodigo.Items.Add("ZY-No Causa");
                cbFacElecCodigo.Items.Add("ZZ-Nombre de la figura tributaria-Otros tributos, tasas, contribuciones, y similares");
                cbFacElecCodigo.Items.Add("No Definido");
            }

        }

        /// <summary>
        /// Resets the inputs to blank or "No Definido" and writes the placeholder "ID" into
        /// txNumInterno, which BtNuevo_Click and BtModificar_Click test to tell whether a record is
        /// loaded. It leaves ReadOnly and Enabled states, the date pickers, the account boxes and
        /// the para_ fields as they were.
        /// </summary>
        private void Borrar_Formulario()
        {

            txTipoTercero.Clear();

            txNumRef.Clear();
            txNumSis.Clear();
            txTasa.Clear();
            txNumInterno.Text = "ID";
            txEstadoDocu.Clear();
            cbImplementacion.Text = "No Definido";
            txNumRef.Clear();
            txNombre.Clear();

            // The afectacion and base-to-apply lists are rebuilt with "No Definido" as their only
            // item, so any options they held are dropped. The other combos keep their items and
            // only have their text reset.
            cbBaseAplicar.Items.Clear();
            cbAfectacion.Items.Clear();
            cbAfectacion.Items.Add("No Definido");
            cbBaseAplicar.Items.Add("No Definido");

            cbAfectacion.Text = "No Definido";
            cbBaseAplicar.Text = "No Definido";
            cbCodigoAplicar.Text = "No Definido";
            CbConseSis.Text = "No Definido";
            cbFacElecCodigo.Text = "No Definido";

            txPorcen.Clear();
            txBaseMinima.Clear();
            cbTipoLista.Text = "No Definido";

            cbTerceros.Checked = false;

            cbArticulos.Checked = false;

            // With both radio buttons unchecked, neither active nor inactive is selected.
            RDactivo.Checked = false;

            RDinactivo.Checked = false;

        }

        /// <summary>
        /// Locks the editing inputs. It runs after load and after each successful save.
        /// </summary>
        private void desabilitar_n_usuario()
        {
            // txNumSis, txNumInterno and txEstadoDocu are locked here, and habilitar_n_usuario
            // never unlocks them, so they stay read-only in every mode.
            txTipoTercero.ReadOnly = true;
            txNumRef.ReadOnly = true;
            txNumSis.ReadOnly = true;
            txTasa.ReadOnly = true;
            txNumInterno.ReadOnly = true;
            txEstadoDocu.ReadOnly = true;
            txNombre.ReadOnly = true;
            cbImplementacion.Enabled = false;
            txNumRef.Enabled = false;
            cbAfectacion.Enabled = false;
            cbBaseAplicar.Enabled = false;
            cbCodigoAplicar.Enabled = false;
            cbTipoLista.Enabled = false;
            txPorcen.ReadOnly = true;
            txBaseMinima.ReadOnly = true;
            btPuc1.Enabled = false;
            btPuc2.Enabled = false;
            btPuc3.Enabled = false;
            btPuc4.Enabled = false;

            RDactivo.Enabled = false;
            RDinactivo.Enabled = false;
            cbTerceros.Enabled = false;
            cbArticulos.Enabled = false;
            cbFacElecCodigo.Enabled = false;

        }

        /// <summary>
        /// Unlocks the inputs the user may edit. The flags must already be set, because they decide
        /// whether the code field opens.
        /// </summary>
        private void habilitar_n_usuario()
        {

            // In modify mode (bn1 false, bm1 true) the code field stays read-only, so the code
            // cannot be changed while editing. In create mode, or with any other pair, the field
            // is editable.
            if (bn1 == false & bm1 == true)
                txTipoTercero.ReadOnly = true;
            else
                txTipoTercero.ReadOnly = false;

            txNombre.ReadOnly = false;
            txTasa.ReadOnly = false;
            cbImplementacion.Enabled = true;
            txNumRef.Enabled = true;
            cbAfectacion.Enabled = true;
            cbBaseAplicar.Enabled = true;
            cbCodigoAplicar.Enabled = true;
            cbTipoLista.Enabled = true;
            txPorcen.ReadOnly = false;
            txBaseMinima.ReadOnly = false;
            btPuc1.Enabled = true;
            btPuc2.Enabled = true;
            btPuc3.Enabled = true;
            btPuc4.Enabled = true;

            RDactivo.Enabled = true;
            RDinactivo.Enabled = true;
            cbTerceros.Enabled = true;
            cbArticulos.Enabled = true;
            cbFacElecCodigo.Enabled = true;
        }

        /// <summary>
        /// With no record loaded ("ID" placeholder), it switches straight to create mode. Otherwise
        /// it asks first, and Cancel leaves the form unchanged.
        /// </summary>
        private void BtNuevo_Click(object sender, EventArgs e)
        {

            if (txNumInterno.Text == "ID")
            {

                // The flags are set before habilitar_n_usuario runs, so the code field is made
                // editable for a new entry.
                bn1 = true;
                bm1 = false;
                habilitar_n_usuario();
                // Clearing after unlocking leaves an empty, editable form. CargarConsecutivoDI
                // runs after the clear, so anything it puts on the form is not wiped.
                Borrar_Formulario();
                this.Text = "Retenciones/Impuestos/Autorretenciones Creacion";
                // Modificar and Eliminar stay off while creating. insertarTabla turns Modificar
                // back on after a successful insert.
                BtModificar.Enabled = false;
                BtGuardar.Enabled = true;
                btElimimar.Enabled = false;
                CargarConsecutivoDI();

            }
            else
            {
                if (MessageBox.Show("Tiene Datos en el Formulario; al Crear un nuevo elemento Se Perderan los Datos", "Aviso...", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {

                    // This path is the same as the no-record path and runs only after the user
                    // confirms with OK.
                    bn1 = true;
                    bm1 = false;
                    habilitar_n_usuario();
                    Borrar_Formulario();
                    this.Text = "Retenciones/Impuestos/Autorretenciones Creacion";
                    BtModificar.Enabled = false;
                    BtGuardar.Enabled = true;
                    btElimimar.Enabled = false;
                    CargarConsecutivoDI();
                }
            }
        }

        /// <summary>
        /// Requires a loaded record, detected by txNumInterno holding something other than "ID".
        /// Nuevo is disabled during editing and re-enabled by ModificarTablas when the update
        /// succeeds.
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            if (txNumInterno.Text != "ID")
            {
                bn1 = false;
                bm1 = true;
                habilitar_n_usuario();
                this.Text = "Retenciones/Impuestos/Autorretenciones Modificar " + txTipoTercero.Text;
                BtNuevo.Enabled = false;
                BtGuardar.Enabled = true;
                btElimimar.Enabled = true;
            }
            else MessageBox.Show("Debe Seleccionar primero Una Retencion/Impuestos/Autorretenciones");
        }

        /// <summary>
        /// Validation runs first and reports through generalmess. The flag pair then chooses insert
        /// or update, and with neither pair set nothing is written.
        /// </summary>
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            infogenralvalidado();

            if (generalmess == false)
            {
                if (bn1 == true & bm1 == false) insertarTabla();
                if (bn1 == false & bm1 == true) ModificarTablas();
            }
        }

        /// <summary>
        /// Builds a single UPDATE for the row whose ID equals txNumInterno, escaping each text
        /// value with MySqlHelper.EscapeString before quoting it. The dates come from the pickers'
        /// yyyy-MM-dd text and are widened to whole days: VALIDO_DESDE gets 00:00:00 and
        /// VALIDO_HASTA gets 23:59:59. So two pickers showing the same day cover that entire day.
        /// NUMERO_INTERNO takes txNumRef exactly as typed, whereas insertarTabla computes it.
        /// </summary>
        private void ModificarTablas()
        {
            string addConsulta = "";
            string Empresa = "Update RIG set "
              + "  TIPO_CODIGO='" + MySqlHelper.EscapeString(cbTipoLista.Text)
              + "',	CODIGO_RETENCION='" + MySqlHelper.EscapeString(txTipoTercero.Text)
              + "',	ESTADO_ACTIVO='" + MySqlHelper.EscapeString(txEstadoDocu.Text)
              + "',	DESCRIPCION='" + MySqlHelper.EscapeString(txNombre.Text)
              + "', NUMERO_INTERNO='" + MySqlHelper.EscapeString(txNumRef.Text)
              + "',	AFECTACION='" + MySqlHelper.EscapeString(cbAfectacion.Text)

              + "',	VALIDO_DESDE='" + DtFeCont_desde.Text + " 00:00:00"
              + "',	VALIDO_HASTA='" + DtFecCont_hasta.Text + " 23:59:59"
              
              + "',	BASE_A_APLICAR='" + MySqlHelper.EscapeString(cbBaseAplicar.Text)
              + "',	CODIGO_APLICAR='" + MySqlHelper.EscapeString(cbCodigoAplicar.Text)
              + "',	TASA='" + MySqlHelper.EscapeString(txTasa.Text) + "',"
              + "	PORCENTAJE_BASE='" + MySqlHelper.EscapeString(txPorcen.Text)
              + "',	CASILLA_IMPLEMENTA='" + MySqlHelper.EscapeString(cbImplementacion.Text)
              + "',	BASE_MINIMA='" + MySqlHelper.EscapeString(txBaseMinima.Text)
              + "',	BASE_MIN_SUMDOC='" + MySqlHelper.EscapeString(txSumDoc.Text)
              + "',	FISCAL='" + MySqlHelper.EscapeString(txC_Local.Text)
              + "',	FISCAL_C='" + MySqlHelper.EscapeString(txC_Local_c.Text)
              + "',	NIFF='" + MySqlHelper.EscapeString(txC_niff.Text)
              + "',	NIFF_C='" + MySqlHelper.EscapeString(txC_niff_c.Text)
              + "',	Para_Terceros='" + MySqlHelper.EscapeString(para_Terceros)
              + "',	Para_Articulos='" + MySqlHelper.EscapeString(para_Articulos)
              + "',	COD_FACELEC='" + MySqlHelper.EscapeString(cbFacElecCodigo.Text)
              + "'  where ID = '" + MySqlHelper.EscapeString(txNumInterno.Text) + "' ";

            // A returned "1" is treated as success. Any other returned text is shown to the user
            // as the message, and the form stays in modify mode.
            addConsulta = dbConnect.Update(Empresa);
            if (addConsulta == "1")
            {
                // Runs cargarTabla and cargardatos_nuevo before the confirmation, then locks the
                // inputs. bn1 and bm1 stay in modify mode and Guardar stays enabled, so the mode
                // pair is still set for another save.
                cargarTabla();
                cargardatos_nuevo();
                MessageBox.Show("Dato Modificado");
                desabilitar_n_usuario();
                BtNuevo.Enabled = true;
                BtGuardar.Enabled = true;
            }
            else MessageBox.Show(addConsulta);
        }

        /// <summary>
        /// Inserts a new row with FC set to the server's NOW() and the same field-to-column mapping
        /// as the update, apart from NUMERO_INTERNO, which a subquery computes.
        /// </summary>
        private void insertarTabla()
        {
            string addConsulta = "";
            // The subquery yields MAX(ID)+1 left-padded with zeros to nine characters. For
            // example, a highest ID of 41 gives 42, LENGTH is 2, REPEAT adds seven zeros, and the
            // stored value is 000000042. An empty table gives ifnull '0' plus 1, that is 1, stored
            // as 000000001. The aggregate already returns one row, so ORDER BY and LIMIT do not
            // change the value.
            string Empresa = "INSERT INTO " +
                " RIG (FC,TIPO_CODIGO, CODIGO_RETENCION,ESTADO_ACTIVO,DESCRIPCION,AFECTACION,VALIDO_DESDE,VALIDO_HASTA,BASE_A_APLICAR,CODIGO_APLICAR,TASA,PORCENTAJE_BASE,CASILLA_IMPLEMENTA,BASE_MINIMA,BASE_MIN_SUMDOC,FISCAL,FISCAL_C,NIFF,NIFF_C,Para_Terceros,Para_Articulos,NUMERO_INTERNO,COD_FACELEC)" +
             "    VALUES(" +
             " NOW()" +
             ",'" + MySqlHelper.EscapeString(cbTipoLista.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(txTipoTercero.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(txEstadoDocu.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(txNombre.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(cbAfectacion.Text) + "'" +
             ",'" + DtFeCont_desde.Text + " 00:00:00'" +
             ",'" + DtFecCont_hasta.Text + " 23:59:59'" +
             ",'" + MySqlHelper.EscapeString(cbBaseAplicar.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(cbCodigoAplicar.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(txTasa.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(txPorcen.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(cbImplementacion.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(txBaseMinima.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(txSumDoc.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(txC_Local.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(txC_Local_c.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(txC_niff.Text) + "'" +
             ",'" + MySqlHelper.EscapeString(txC_niff_c.Text) + "'" +
             ", '" + MySqlHelper.EscapeString(para_Terceros) + "','" + MySqlHelper.EscapeString(para_Articulos) + "'" +
             ",( " +
             " SELECT " +
             " (CONCAT(REPEAT('0',9 -  LENGTH( ( ifnull( MAX( T2.ID ) , '0'  )+1 )) ),  ifnull( MAX( T2.ID ) , '0'  )+1 ) )  AS 'NUMREF'" +
             "  FROM RIG T2" +
             " ORDER BY T2.ID DESC  LIMIT 1" +
             " ) " +
             ",'" + MySqlHelper.EscapeString(cbFacElecCodigo.Text) + "'" +
             "   )";



            // Success is signalled by "1", as with the update. Any other text is shown as-is, and
            // the form stays in create mode with its entries intact.
            addConsulta = dbConnect.Insert(Empresa);
            if (addConsulta == "1")
            {
                cargarTabla();
                cargardatos_nuevo();
                MessageBox.Show("Dato Ingresado");
                desabilitar_n_usuario();
                // Clearing bn1 leaves no valid mode pair, and the Guardar button is disabled. A
                // further save needs Nuevo or Modificar to set a mode again.
                bn1 = false;
                BtModificar.Enabled = true;
                BtGuardar.Enabled = false;


            }
            else MessageBox.Show(addConsulta);
        }

    }
}
