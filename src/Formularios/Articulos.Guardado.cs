/*
 * Edits one row of the ARTICULOS table and its recipe lines in ARTICULOS_REC_DET through a Windows
 * Forms screen that stays read-only until the user asks to create or modify. Nuevo and Modificar
 * set the bn1/bm1 pair, unlock the inputs and arm Guardar. Guardar runs infogenralvalidado and
 * then either the INSERT or the UPDATE; both take the same parameter dictionary from
 * ValoresArticulo and run through EjecutarConParametros. When the server reports one affected row,
 * the form reloads its grid and current item, rewrites the recipe lines from DGDocumento and locks
 * itself again. The shared state is the form's controls plus the mode flags, the "SI"/"NO" flag
 * strings and the local table dt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// The state, the start and the create / modify / save cycle of the item form, in the pattern
    /// of its sibling master forms (SociosNegocio, RIG): bn1/bm1 select insert or update, the
    /// literal "ID" in txNumInterno means that no item is loaded.
    /// </summary>
    public partial class Articulos
    {
        /// <summary>
        /// Built once in the constructor; the statements below open their own MySqlConnection and
        /// do not use it.
        /// </summary>
        DBconMysql dbConnect;
        /// <summary>
        /// The single shared instance from VariableSystem.Instance(); its valores field is used
        /// here as the MySQL connection string and its usuario field is written to USUARIO.
        /// </summary>
        VariableSystem datosgenerales = VariableSystem.Instance();

        /// <summary>
        /// Mode pair: bn1 true with bm1 false makes Guardar insert, and bn1 false with bm1 true
        /// makes it update. With both false, as after load, Guardar validates and then writes
        /// nothing.
        /// </summary>
        bool bn1 = false;
        bool bm1 = false;
        /// <summary>
        /// infogenralvalidado sets this to true while any required field is empty and back to false
        /// only when all four are filled; BtGuardar_Click saves only when it is false.
        /// </summary>
        bool generalmess = false;

        /// <summary>Picker mode for other forms: NuevaVentana loads the item ID_buscar,
        /// NuevaVentanaBuscar returns the accepted item's reference in NUM_clienteID.</summary>
        public bool NuevaVentana = false;
        public bool NuevaVentanaBuscar = false;
        public string ID_buscar = "";
        public string NUM_clienteID = "";

        // "SI"/"NO" flags of the four check boxes, saved as EXISTENCIASN, INVENTARIAR, VENTAS, COMPRAS.
        string para_ExiNegativas = "NO";
        string para_Inventariar = "NO";
        string para_Ventas = "NO";
        string para_Compras = "NO";

        double montoNum1 = 0;

        // Local table of the recipe lines shown in DGDocumento (columns from InicializarTablaDocumento).
        DataTable dt = new DataTable();
        string Tipo_Documento_detalle = "";
        bool hab_llenarcampodata = false;
        string[,] infoArticulos;
        string largoArt = "0";
        string AnchoArt = "0";
        string AlturaArt = "0";

        // Attachments: the file chosen to upload and the one chosen to open.
        string IDresultadoanexos = "";
        bool flagAnexos = false;
        string filePath = "";
        string fileName = "";
        string directory = "";
        string extension = "";
        string Directorio_arch = "";
        string Con_carga_ConINter = "";
        string Con_carga_Filename = "";
        string Con_carga_Ext = "";

        public Articulos()
        {
            InitializeComponent();
            dbConnect = new DBconMysql();
        }

        /// <summary>
        /// Prepares the recipe grid, fills the item list through cargarTabla, then shows either a
        /// requested item or an empty form. Both paths end with desabilitar_n_usuario, so the user
        /// must press Nuevo or Modificar before anything can be edited.
        /// </summary>
        private void Articulos_Load(object sender, EventArgs e)
        {
            // InicializarTablaDocumento runs before EnlazarDocumento, so dt already has its
            // columns when the grid binds to it.
            InicializarTablaDocumento();
            EnlazarDocumento(dt);
            if (NuevaVentanaBuscar)
            {
                // In picker mode the form opens on the second tab with a search title, set before
                // cargarTabla runs.
                tabControl1.SelectedIndex = 1;
                this.Text = "Busqueda de Articulos/Servicios/Activos Fijos";
            }
            cargarTabla();
            if (NuevaVentana)
            {
                // Loads the requested item by ID_buscar. NuevaVentana is cleared afterwards, so
                // the request is used only once.
                buscarboton(ID_buscar);
                cargardatos_nuevo();
                desabilitar_n_usuario();
                NuevaVentana = false;
            }
            else
            {
                // Without a requested item the form starts empty with txNumInterno at "ID", so
                // Modificar refuses until a row is loaded.
                Borrar_Formulario();
                desabilitar_n_usuario();
            }
        }

        /// <summary>Shows the given recipe-line table in DGDocumento and its navigator.</summary>
        private void EnlazarDocumento(DataTable tabla)
        {
            // The navigator shares BSdocumento with the grid, so moving or adding rows in either
            // one acts on the same table.
            BSdocumento.DataSource = tabla;
            // Through null, so Mono's grid binds its columns to this table (it keeps the old binding otherwise).
            DGDocumento.DataSource = null;
            DGDocumento.DataSource = BSdocumento;
            BNdocumento.BindingSource = BSdocumento;
        }

        /// <summary>
        /// Returns every input to its empty state: text boxes cleared, combos at "No Definido",
        /// radio buttons and check boxes off. Used by Load and by Nuevo.
        /// </summary>
        private void Borrar_Formulario()
        {
            txTipoArticulo.Clear();
            txDes1.Clear();
            txDes2.Clear();
            txLastPrice.Clear();
            txMinPrice.Clear();
            txAVGPrice.Clear();
            txNumRef.Clear();
            txNumSis.Clear();
            txGrupo1.Clear();
            txGrupo2.Clear();
            txGrupo3.Clear();
            txLargo.Clear();
            txAnesp.Clear();
            txAltura.Clear();
            txVolumen.Clear();
            txPeso.Clear();
            txMinimos.Clear();
            txMaximos.Clear();
            txCantreOrden.Clear();
            txLinea1.Clear();
            txLinea2.Clear();
            txLinea3.Clear();
            txComentarios.Clear();
            txCB.Clear();
            txRFID.Clear();
            txNumCatalogo.Clear();
            txProveedor.Clear();
            txCodProvee.Clear();
            txRefProvee.Clear();
            txLista1.Clear();
            txLista2.Clear();
            txLista3.Clear();
            txLista4.Clear();
            txLista5.Clear();
            txLista6.Clear();
            txLista7.Clear();
            txLista8.Clear();
            txLista9.Clear();
            txLista10.Clear();
            txLista11.Clear();
            txLista12.Clear();
            txpocen1.Clear();
            txpocen2.Clear();
            txpocen3.Clear();
            txpocen4.Clear();
            txpocen5.Clear();
            txpocen6.Clear();
            txpocen7.Clear();
            txpocen8.Clear();
            txpocen9.Clear();
            txpocen10.Clear();
            txpocen11.Clear();
            txpocen12.Clear();
            // Writing "ID" marks the form as having no loaded item: BtNuevo_Click then skips its
            // warning and BtModificar_Click refuses.
            txNumInterno.Text = "ID";
            // A cbTipoLista left at "No Definido" fails infogenralvalidado, so a type must be
            // chosen before saving.
            cbTipoLista.Text = "No Definido";
            CbTipoClase.Text = "No Definido";
            cbSisteMetrico.Text = "No Definido";
            cbImpuestos.Text = "No Definido";
            cbRetenciones.Text = "No Definido";
            CbConseSis.Text = "No Definido";
            cbClaseContabilizacion.Text = "No Definido";
            // txEstadoDocu is required, but it is never unlocked for typing and both radio buttons
            // are cleared here, so a new item has no status until one is filled in.
            txEstadoDocu.Clear();
            RDactivo.Checked = false;
            RDinactivo.Checked = false;
            CHBExistenciasN.Checked = false;
            CHBinventariar.Checked = false;
            CHBVentas.Checked = false;
            CHBCompras.Checked = false;
            // Clear removes the rows but keeps the columns, so the grid binding made by
            // EnlazarDocumento stays valid and a new item starts with no recipe lines.
            dt.Clear();
        }

        /// <summary>
        /// Locks the whole form: text boxes become read-only, and combos, check boxes and radio
        /// buttons are disabled. Called after load and after every successful save.
        /// </summary>
        private void desabilitar_n_usuario()
        {
            txNumInterno.ReadOnly = true;
            txTipoArticulo.ReadOnly = true;
            txDes1.ReadOnly = true;
            txDes2.ReadOnly = true;
            txLastPrice.ReadOnly = true;
            txMinPrice.ReadOnly = true;
            txAVGPrice.ReadOnly = true;
            txNumRef.ReadOnly = true;
            txNumSis.ReadOnly = true;
            txEstadoDocu.ReadOnly = true;
            txGrupo1.ReadOnly = true;
            txGrupo2.ReadOnly = true;
            txGrupo3.ReadOnly = true;
            txLargo.ReadOnly = true;
            txAnesp.ReadOnly = true;
            txAltura.ReadOnly = true;
            txVolumen.ReadOnly = true;
            txPeso.ReadOnly = true;
            txMinimos.ReadOnly = true;
            txMaximos.ReadOnly = true;
            txCantreOrden.ReadOnly = true;
            txLinea1.ReadOnly = true;
            txLinea2.ReadOnly = true;
            txLinea3.ReadOnly = true;
            txComentarios.ReadOnly = true;
            txCB.ReadOnly = true;
            txRFID.ReadOnly = true;
            txNumCatalogo.ReadOnly = true;
            txProveedor.ReadOnly = true;
            txCodProvee.ReadOnly = true;
            txRefProvee.ReadOnly = true;
            txLista1.ReadOnly = true;
            txLista2.ReadOnly = true;
            txLista3.ReadOnly = true;
            txLista4.ReadOnly = true;
            txLista5.ReadOnly = true;
            txLista6.ReadOnly = true;
            txLista7.ReadOnly = true;
            txLista8.ReadOnly = true;
            txLista9.ReadOnly = true;
            txLista10.ReadOnly = true;
            txLista11.ReadOnly = true;
            txLista12.ReadOnly = true;
            txpocen1.ReadOnly = true;
            txpocen2.ReadOnly = true;
            txpocen3.ReadOnly = true;
            txpocen4.ReadOnly = true;
            txpocen5.ReadOnly = true;
            txpocen6.ReadOnly = true;
            txpocen7.ReadOnly = true;
            txpocen8.ReadOnly = true;
            txpocen9.ReadOnly = true;
            txpocen10.ReadOnly = true;
            txpocen11.ReadOnly = true;
            txpocen12.ReadOnly = true;
            cbTipoLista.Enabled = false;
            CbTipoClase.Enabled = false;
            cbSisteMetrico.Enabled = false;
            cbImpuestos.Enabled = false;
            cbRetenciones.Enabled = false;
            CbConseSis.Enabled = false;
            cbClaseContabilizacion.Enabled = false;
            CHBExistenciasN.Enabled = false;
            CHBinventariar.Enabled = false;
            CHBVentas.Enabled = false;
            CHBCompras.Enabled = false;
            RDactivo.Enabled = false;
            RDinactivo.Enabled = false;
        }

        /// <summary>
        /// Unlocks the inputs the user may edit. txNumInterno, the three price boxes, txNumRef,
        /// txNumSis and txEstadoDocu stay read-only, so their values come only from loaded data or
        /// from code. Set bn1/bm1 before calling it: with Nuevo (true, false) the item code is
        /// editable, and with Modificar (false, true) it is read-only.
        /// </summary>
        private void habilitar_n_usuario()
        {
            // A new item takes its code; an item being modified keeps it.
            txTipoArticulo.ReadOnly = bn1 == false & bm1 == true;
            txDes1.ReadOnly = false;
            txDes2.ReadOnly = false;
            txGrupo1.ReadOnly = false;
            txGrupo2.ReadOnly = false;
            txGrupo3.ReadOnly = false;
            txLargo.ReadOnly = false;
            txAnesp.ReadOnly = false;
            txAltura.ReadOnly = false;
            txVolumen.ReadOnly = false;
            txPeso.ReadOnly = false;
            txMinimos.ReadOnly = false;
            txMaximos.ReadOnly = false;
            txCantreOrden.ReadOnly = false;
            txLinea1.ReadOnly = false;
            txLinea2.ReadOnly = false;
            txLinea3.ReadOnly = false;
            txComentarios.ReadOnly = false;
            txCB.ReadOnly = false;
            txRFID.ReadOnly = false;
            txNumCatalogo.ReadOnly = false;
            txProveedor.ReadOnly = false;
            txCodProvee.ReadOnly = false;
            txRefProvee.ReadOnly = false;
            txLista1.ReadOnly = false;
            txLista2.ReadOnly = false;
            txLista3.ReadOnly = false;
            txLista4.ReadOnly = false;
            txLista5.ReadOnly = false;
            txLista6.ReadOnly = false;
            txLista7.ReadOnly = false;
            txLista8.ReadOnly = false;
            txLista9.ReadOnly = false;
            txLista10.ReadOnly = false;
            txLista11.ReadOnly = false;
            txLista12.ReadOnly = false;
            txpocen1.ReadOnly = false;
            txpocen2.ReadOnly = false;
            txpocen3.ReadOnly = false;
            txpocen4.ReadOnly = false;
            txpocen5.ReadOnly = false;
            txpocen6.ReadOnly = false;
            txpocen7.ReadOnly = false;
            txpocen8.ReadOnly = false;
            txpocen9.ReadOnly = false;
            txpocen10.ReadOnly = false;
            txpocen11.ReadOnly = false;
            txpocen12.ReadOnly = false;
            cbTipoLista.Enabled = true;
            CbTipoClase.Enabled = true;
            cbSisteMetrico.Enabled = true;
            cbImpuestos.Enabled = true;
            cbRetenciones.Enabled = true;
            CbConseSis.Enabled = true;
            cbClaseContabilizacion.Enabled = true;
            CHBExistenciasN.Enabled = true;
            CHBinventariar.Enabled = true;
            CHBVentas.Enabled = true;
            CHBCompras.Enabled = true;
            RDactivo.Enabled = true;
            RDinactivo.Enabled = true;
        }

        /// <summary>
        /// Starts a new item. With no item loaded it goes ahead at once; otherwise it asks for OK,
        /// and Cancel leaves the form and the mode untouched.
        /// </summary>
        private void BtNuevo_Click(object sender, EventArgs e)
        {
            if (txNumInterno.Text == "ID" || MessageBox.Show("Tiene Datos en el Formulario; al Crear un nuevo elemento Se Perderan los Datos", "Aviso...", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The flags are set before habilitar_n_usuario because that method reads them to
                // decide whether txTipoArticulo can be edited.
                bn1 = true;
                bm1 = false;
                habilitar_n_usuario();
                Borrar_Formulario();
                this.Text = "Articulos/Servicios/Activos Fijos Creacion";
                // Modificar stays disabled during creation; insertarTabla enables it again after a
                // successful insert.
                BtModificar.Enabled = false;
                BtGuardar.Enabled = true;
            }
        }

        private void BtModificar_Click(object sender, EventArgs e)
        {
            // Only a loaded item can be modified, meaning one whose txNumInterno is no longer the
            // "ID" marker.
            if (txNumInterno.Text != "ID")
            {
                // The flags are set before habilitar_n_usuario, so the item code stays read-only
                // while the item is modified.
                bn1 = false;
                bm1 = true;
                habilitar_n_usuario();
                this.Text = "Articulos/Servicios/Activos Fijos Modificar " + txTipoArticulo.Text;
                // Nuevo stays disabled until ModificarTablas succeeds and enables it again.
                BtNuevo.Enabled = false;
                BtGuardar.Enabled = true;
            }
            else MessageBox.Show("Debe Seleccionar primero Un Articulo/Servicio/Activo Fijo");
        }

        private void BtGuardar_Click(object sender, EventArgs e)
        {
            // Validation runs first and decides generalmess. The & between the bool tests
            // evaluates both sides and gives the same truth value as &&. If both mode flags are
            // false, neither branch runs.
            infogenralvalidado();
            if (generalmess == false)
            {
                if (bn1 == true & bm1 == false) insertarTabla();
                if (bn1 == false & bm1 == true) ModificarTablas();
            }
        }

        /// <summary>Marks each empty required field in pink and sets generalmess; clears it when
        /// every field is filled.</summary>
        private void infogenralvalidado()
        {
            // There are four required fields: a cbTipoLista other than "No Definido", plus a
            // non-empty item code, first description and status. Each empty one is tinted pink
            // (RGB 243, 194, 206).
            if (cbTipoLista.Text == "No Definido")
            {
                lbTipoLista.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
            }
            if (txTipoArticulo.Text == "")
            {
                txTipoArticulo.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
            }
            if (txDes1.Text == "")
            {
                txDes1.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
            }
            if (txEstadoDocu.Text == "")
            {
                txEstadoDocu.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
            }
            // Fields that are now filled get their system colors back, Control for the label and
            // Window for the text boxes, which removes the tint left by an earlier failed save.
            if (cbTipoLista.Text != "No Definido") lbTipoLista.BackColor = Color.FromName("Control");
            if (txTipoArticulo.Text != "") txTipoArticulo.BackColor = Color.FromName("Window");
            if (txDes1.Text != "") txDes1.BackColor = Color.FromName("Window");
            if (txEstadoDocu.Text != "") txEstadoDocu.BackColor = Color.FromName("Window");
            // Example: with the code and description filled but the status empty, generalmess
            // stays true from the check above and the message appears once, however many fields
            // are empty.
            if (cbTipoLista.Text != "No Definido" && txTipoArticulo.Text != "" && txDes1.Text != "" && txEstadoDocu.Text != "")
                generalmess = false;
            else
                MessageBox.Show("Es obligatorio los campos resaltados");
        }

        /// <summary>Loads the grid's current row into the form, as cargardatos_nuevo does for a
        /// matching row.</summary>
        private void cargaramodifica()
        {
            // Every value comes from the row under the grid's current cell and is looked up by
            // column name, so dataGHisto needs a current cell and columns with exactly these
            // names. The four flag columns go into the para_ strings first and become check marks
            // at the end.
            txNumInterno.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
            cbTipoLista.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TA"].Value.ToString();
            txTipoArticulo.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CODIGO_ARTICULO"].Value.ToString();
            txDes1.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DESCRIPCION1"].Value.ToString();
            txDes2.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DESCRIPCION2"].Value.ToString();
            txLastPrice.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LASTPRICE"].Value.ToString();
            txMinPrice.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["MINPRICE"].Value.ToString();
            txAVGPrice.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["AVGPRICE"].Value.ToString();
            txNumRef.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_DE_REF"].Value.ToString();
            CbTipoClase.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TIPO_CLASE"].Value.ToString();
            txNumSis.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_DE_SISTEMA"].Value.ToString();
            para_ExiNegativas = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["EXISTENCIASN"].Value.ToString();
            para_Inventariar = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["INVENTARIAR"].Value.ToString();
            para_Ventas = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["VENTAS"].Value.ToString();
            para_Compras = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["COMPRAS"].Value.ToString();
            txEstadoDocu.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ESTADODOCU"].Value.ToString();
            txGrupo1.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["GRUPO1"].Value.ToString();
            txGrupo2.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["GRUPO2"].Value.ToString();
            txGrupo3.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["GRUPO3"].Value.ToString();
            txLargo.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LARGO"].Value.ToString();
            txAnesp.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ANCHO_ESPESOR"].Value.ToString();
            txAltura.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ALTURA"].Value.ToString();
            txVolumen.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["VOLUMEN"].Value.ToString();
            txPeso.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["PESO"].Value.ToString();
            cbSisteMetrico.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["SISTEMA_METRICO"].Value.ToString();
            txMinimos.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["MINIMOS"].Value.ToString();
            txMaximos.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["MAXIMOS"].Value.ToString();
            txCantreOrden.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CANTREORDEN"].Value.ToString();
            txLinea1.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LINEA1"].Value.ToString();
            txLinea2.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LINEA2"].Value.ToString();
            txLinea3.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LINEA3"].Value.ToString();
            txComentarios.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["COMENTARIOS"].Value.ToString();
            txCB.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CB"].Value.ToString();
            txRFID.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["RFID"].Value.ToString();
            txNumCatalogo.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMCATALOGO"].Value.ToString();
            txProveedor.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["PROVEEDOR"].Value.ToString();
            txCodProvee.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CDO_PROVEEDOR"].Value.ToString();
            txRefProvee.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["REF_PROVEEDOR"].Value.ToString();
            cbImpuestos.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["IMPUESTOS"].Value.ToString();
            cbRetenciones.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["RETENCIONES"].Value.ToString();
            CbConseSis.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_SISTEMAS"].Value.ToString();
            cbClaseContabilizacion.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CLASE_CONTABILIDAD"].Value.ToString();
            txLista1.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA1"].Value.ToString();
            txLista2.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA2"].Value.ToString();
            txLista3.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA3"].Value.ToString();
            txLista4.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA4"].Value.ToString();
            txLista5.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA5"].Value.ToString();
            txLista6.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA6"].Value.ToString();
            txLista7.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA7"].Value.ToString();
            txLista8.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA8"].Value.ToString();
            txLista9.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA9"].Value.ToString();
            txLista10.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA10"].Value.ToString();
            txLista11.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA11"].Value.ToString();
            txLista12.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["LISTA12"].Value.ToString();
            txpocen1.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent01"].Value.ToString();
            txpocen2.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent02"].Value.ToString();
            txpocen3.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent03"].Value.ToString();
            txpocen4.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent04"].Value.ToString();
            txpocen5.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent05"].Value.ToString();
            txpocen6.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent06"].Value.ToString();
            txpocen7.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent07"].Value.ToString();
            txpocen8.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent08"].Value.ToString();
            txpocen9.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent09"].Value.ToString();
            txpocen10.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent10"].Value.ToString();
            txpocen11.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent11"].Value.ToString();
            txpocen12.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["Porcent12"].Value.ToString();
            // Any status other than "Activo", an empty one included, is rewritten as "Inactivo"
            // and selects RDinactivo.
            if (txEstadoDocu.Text == "Activo")
            {
                RDactivo.Checked = true;
                RDinactivo.Checked = false;
            }
            else
            {
                txEstadoDocu.Text = "Inactivo";
                RDactivo.Checked = false;
                RDinactivo.Checked = true;
            }
            // A box is checked only for the exact text "SI"; "NO", an empty value or any other
            // text leaves it clear.
            CHBExistenciasN.Checked = para_ExiNegativas == "SI";
            CHBinventariar.Checked = para_Inventariar == "SI";
            CHBVentas.Checked = para_Ventas == "SI";
            CHBCompras.Checked = para_Compras == "SI";
        }

        private Dictionary<string, string> ValoresArticulo()
        {
            return new Dictionary<string, string>
            {
                { "@TA", cbTipoLista.Text },
                { "@CODIGO_ARTICULO", txTipoArticulo.Text },
                { "@DESCRIPCION1", txDes1.Text },
                { "@DESCRIPCION2", txDes2.Text },
                { "@LASTPRICE", txLastPrice.Text },
                { "@MINPRICE", txMinPrice.Text },
                { "@AVGPRICE", txAVGPrice.Text },
                { "@TIPO_CLASE", CbTipoClase.Text },
                { "@NUMERO_DE_SISTEMA", txNumSis.Text },
                { "@EXISTENCIASN", para_ExiNegativas },
                { "@INVENTARIAR", para_Inventariar },
                { "@VENTAS", para_Ventas },
                { "@COMPRAS", para_Compras },
                { "@ESTADODOCU", txEstadoDocu.Text },
                { "@GRUPO1", txGrupo1.Text },
                { "@GRUPO2", txGrupo2.Text },
                { "@GRUPO3", txGrupo3.Text },
                { "@LARGO", txLargo.Text },
                { "@ANCHO_ESPESOR", txAnesp.Text },
                { "@ALTURA", txAltura.Text },
                { "@VOLUMEN", txVolumen.Text },
                { "@PESO", txPeso.Text },
                { "@SISTEMA_METRICO", cbSisteMetrico.Text },
                { "@MINIMOS", txMinimos.Text },
                { "@MAXIMOS", txMaximos.Text },
                { "@CANTREORDEN", txCantreOrden.Text },
                { "@LINEA1", txLinea1.Text },
                { "@LINEA2", txLinea2.Text },
                { "@LINEA3", txLinea3.Text },
                { "@COMENTARIOS", txComentarios.Text },
                { "@CB", txCB.Text },
                { "@RFID", txRFID.Text },
                { "@NUMCATALOGO", txNumCatalogo.Text },
                { "@PROVEEDOR", txProveedor.Text },
                { "@CDO_PROVEEDOR", txCodProvee.Text },
                { "@REF_PROVEEDOR", txRefProvee.Text },
                { "@IMPUESTOS", cbImpuestos.Text },
                { "@RETENCIONES", cbRetenciones.Text },
                { "@CONSECUTIVO_SISTEMAS", CbConseSis.Text },
                { "@CLASE_CONTABILIDAD", cbClaseContabilizacion.Text },
                { "@LISTA1", txLista1.Text },
                { "@LISTA2", txLista2.Text },
                { "@LISTA3", txLista3.Text },
                { "@LISTA4", txLista4.Text },
                { "@LISTA5", txLista5.Text },
                { "@LISTA6", txLista6.Text },
                { "@LISTA7", txLista7.Text },
                { "@LISTA8", txLista8.Text },
                { "@LISTA9", txLista9.Text },
                { "@LISTA10", txLista10.Text },
                { "@LISTA11", txLista11.Text },
                { "@LISTA12", txLista12.Text },
                { "@Porcent01", txpocen1.Text },
                { "@Porcent02", txpocen2.Text },
                { "@Porcent03", txpocen3.Text },
                { "@Porcent04", txpocen4.Text },
                { "@Porcent05", txpocen5.Text },
                { "@Porcent06", txpocen6.Text },
                { "@Porcent07", txpocen7.Text },
                { "@Porcent08", txpocen8.Text },
                { "@Porcent09", txpocen9.Text },
                { "@Porcent10", txpocen10.Text },
                { "@Porcent11", txpocen11.Text },
                { "@Porcent12", txpocen12.Text },
                { "@USUARIO", datosgenerales.usuario },
                { "@ID", txNumInterno.Text },
            };
        }

        /// <summary>Runs one statement with its values as parameters; returns the affected row
        /// count as text, or the error, as DBconMysql.Insert does.</summary>
        private string EjecutarConParametros(string sql, Dictionary<string, string> valores)
        {
            // Each call opens and disposes its own connection from datosgenerales.valores, so
            // separate calls share no connection or transaction. A null value is sent as an empty
            // string. Only MySqlException is turned into text; any other exception reaches the
            // caller.
            try
            {
                using (var con = new MySqlConnection(datosgenerales.valores))
                using (var cmd = new MySqlCommand(sql, con))
                {
                    foreach (var v in valores) cmd.Parameters.AddWithValue(v.Key, v.Value ?? "");
                    con.Open();
                    // ExecuteNonQuery returns the affected row count, so one inserted or updated
                    // row comes back as "1", the value both save methods test for.
                    return Convert.ToString(cmd.ExecuteNonQuery());
                }
            }
            catch (MySqlException ex)
            {
                // A failure comes back as "mensaje: " followed by the server error number and
                // message, and insertarTabla and ModificarTablas show that text as it is.
                return "mensaje: " + ex.Number.ToString() + " " + ex.Message;
            }
        }

        // Recipe-line columns of DGDocumento and the ARTICULOS_REC_DET columns
        // ConfigurarColumnasDGDocumento binds them to.
        static readonly string[,] ColumnasReceta = {
            { "CLRef_Producto", "REFERENCIA" }, { "CLReferencia", "CODIGO" }, { "CLdescripcion", "DESCRIPCION" }, { "CLBodegaEntrada", "BE" }, { "CLBodMovimiento", "BS" },
            { "CLCantidad", "CANTIDAD" }, { "CLListasPrecio", "LISTA" }, { "CLprecioUnisin", "PRICE_SIR" }, { "CLprecioUniscon", "PRICE_CIR" }, { "CLtotalSin", "TOTAL_SIR" },
            { "CLtotalCon", "TOTAL_CIR" }, { "CLImpuestos", "IMPUESTOS" }, { "CLretenciones", "RETENCIONES" }, { "CLclaseContable", "CLASE_CON" }, { "ClTipoClase", "TIPO_CLASE" },
            { "CLStockAlmacen", "STOCK_B" }, { "CLStockTotal", "STOCK_T" }, { "CLComBodega", "COMP_BODEGA" }, { "CLComTotal", "COMP_TOTAL" }, { "CLDisponibleBodega", "DIS_BODEGA" },
            { "CLDisponibleTotal", "DIS_TOTAL" }, { "CLPrecioCostoAVG", "PC_PROMEDIO" }, { "CLTotalCostoAVG", "TOTAL_PC" }, { "CLPrecioCostoLAST", "ULTIMO_PC" }, { "CLSUMCostoLAST", "TOTAL_UPC" },
            { "CLPuntos", "PUNTOS" }, { "CLTotalPuntos", "TOTAL_PUNTOS" }, { "CLComision", "COMISION" }, { "CLPeso", "PESO" }, { "CLpesoTotal", "PESO_TOTAL" },
            { "CLDimensiones", "DIMENSIONES" }, { "CLCajas", "CAJAS" }, { "CLEmbalaje", "EMBALAJE" }, { "CLLotesAlmacenamiento", "L_ALMACENAMIENTO" }, { "CLMedidasTotal", "MEDIDA_TOTAL" },
            { "CLinfoCabecera", "ENCABEZADO" }, { "CLinfoCuerpo", "CUERPO" }, { "CLEncabezadoImp", "ENC_IMP" }, { "CLCuerpoImp", "CUP_IMP" }, { "CLEncabezadoRet", "ENC_RET" },
            { "CLCuerpoRet", "CUP_RET" }, { "CLValorImpuesto", "VALOR_IMPUESTO" }, { "CLvalorRete", "VALOR_RETENCIONES" }, { "CLimpleImp", "CASILLA_IMP" }, { "CLimpleRet", "CASILLA_RET" },
            { "CLTablaDet", "COPIA_TABLA" }, { "CLnumInt", "COPIA_NUM_INT" }, { "CLformularioCopia", "COPIA_FORMULARIO" }, { "CLConcatCopia", "COPIA_TOTAL" } };

        /// <summary>Writes the recipe lines of DGDocumento to ARTICULOS_REC_DET under the item's
        /// NUMERO_DE_REF, where arrastrarcontenido reads them back: the item's stored lines are
        /// replaced by the grid's rows, less those marked "Eliminar" and those with no item.</summary>
        private void GuardarReceta()
        {
            // Lines are keyed by txNumRef.Text, so this needs the saved item's reference already
            // in the form. The delete and each insert are separate calls whose results are not
            // checked, so an insert that fails after the delete leaves only the lines written
            // before it.
            EjecutarConParametros("DELETE FROM ARTICULOS_REC_DET WHERE CONSECUTIVO_INTERNO = @CONSECUTIVO_INTERNO", new Dictionary<string, string> { { "@CONSECUTIVO_INTERNO", txNumRef.Text } });
            string columnas = "", parametros = "";
            // The column and parameter lists are built once from ColumnasReceta, and each database
            // column name doubles as its parameter name. For example, the first two pairs give ",
            // REFERENCIA, CODIGO" and ", @REFERENCIA, @CODIGO".
            for (int c = 0; c < ColumnasReceta.GetLength(0); c++)
            {
                columnas += ", " + ColumnasReceta[c, 1];
                parametros += ", @" + ColumnasReceta[c, 1];
            }
            // Grid rows are written in display order. Three kinds are skipped: the grid's new-row
            // placeholder, rows whose CLMeotodoEjecucion cell reads "Eliminar", and rows with a
            // blank CLRef_Producto.
            foreach (DataGridViewRow fila in DGDocumento.Rows)
            {
                // Rows without an item reference are the blank rows Mono's grid leaves after its last row is edited.
                if (fila.IsNewRow || Convert.ToString(fila.Cells["CLMeotodoEjecucion"].Value) == "Eliminar" || string.IsNullOrWhiteSpace(Convert.ToString(fila.Cells["CLRef_Producto"].Value))) continue;
                // Each row gets a fresh dictionary holding the item reference plus one value for
                // each of the 49 ColumnasReceta pairs.
                var valores = new Dictionary<string, string> { { "@CONSECUTIVO_INTERNO", txNumRef.Text } };
                // Convert.ToString turns a null or DBNull cell into an empty string, so every
                // column receives a value.
                for (int c = 0; c < ColumnasReceta.GetLength(0); c++)
                    valores.Add("@" + ColumnasReceta[c, 1], Convert.ToString(fila.Cells[ColumnasReceta[c, 0]].Value));
                // FC takes the server's NOW() at each insert, not a value from the grid.
                EjecutarConParametros("INSERT INTO ARTICULOS_REC_DET (FC, CONSECUTIVO_INTERNO" + columnas + ") VALUES (NOW(), @CONSECUTIVO_INTERNO" + parametros + ")", valores);
            }
        }

        private void insertarTabla()
        {
            // The database computes NUMERO_DE_REF as the largest ID plus one, left-padded with
            // zeros to nine characters. With MAX(ID) at 41 the next value is 42; LENGTH gives 2,
            // REPEAT adds seven zeros, and the result is "000000042". On an empty table IFNULL
            // makes it "000000001".
            string sql = "INSERT INTO ARTICULOS (FC, USUARIO, TA, CODIGO_ARTICULO, DESCRIPCION1, DESCRIPCION2, LASTPRICE, MINPRICE, AVGPRICE, NUMERO_DE_REF, TIPO_CLASE, NUMERO_DE_SISTEMA, EXISTENCIASN, INVENTARIAR, VENTAS, COMPRAS, ESTADODOCU, GRUPO1, GRUPO2, GRUPO3, LARGO, ANCHO_ESPESOR, ALTURA, VOLUMEN, PESO, SISTEMA_METRICO, MINIMOS, MAXIMOS, CANTREORDEN, LINEA1, LINEA2, LINEA3, COMENTARIOS, CB, RFID, NUMCATALOGO, PROVEEDOR, CDO_PROVEEDOR, REF_PROVEEDOR, IMPUESTOS, RETENCIONES, CONSECUTIVO_SISTEMAS, CLASE_CONTABILIDAD, LISTA1, LISTA2, LISTA3, LISTA4, LISTA5, LISTA6, LISTA7, LISTA8, LISTA9, LISTA10, LISTA11, LISTA12, Porcent01, Porcent02, Porcent03, Porcent04, Porcent05, Porcent06, Porcent07, Porcent08, Porcent09, Porcent10, Porcent11, Porcent12) VALUES (NOW(), @USUARIO, @TA, @CODIGO_ARTICULO, @DESCRIPCION1, @DESCRIPCION2, @LASTPRICE, @MINPRICE, @AVGPRICE, (SELECT CONCAT(REPEAT('0',9 - LENGTH(IFNULL(MAX(T2.ID),0)+1)),IFNULL(MAX(T2.ID),0)+1) FROM ARTICULOS T2), @TIPO_CLASE, @NUMERO_DE_SISTEMA, @EXISTENCIASN, @INVENTARIAR, @VENTAS, @COMPRAS, @ESTADODOCU, @GRUPO1, @GRUPO2, @GRUPO3, @LARGO, @ANCHO_ESPESOR, @ALTURA, @VOLUMEN, @PESO, @SISTEMA_METRICO, @MINIMOS, @MAXIMOS, @CANTREORDEN, @LINEA1, @LINEA2, @LINEA3, @COMENTARIOS, @CB, @RFID, @NUMCATALOGO, @PROVEEDOR, @CDO_PROVEEDOR, @REF_PROVEEDOR, @IMPUESTOS, @RETENCIONES, @CONSECUTIVO_SISTEMAS, @CLASE_CONTABILIDAD, @LISTA1, @LISTA2, @LISTA3, @LISTA4, @LISTA5, @LISTA6, @LISTA7, @LISTA8, @LISTA9, @LISTA10, @LISTA11, @LISTA12, @Porcent01, @Porcent02, @Porcent03, @Porcent04, @Porcent05, @Porcent06, @Porcent07, @Porcent08, @Porcent09, @Porcent10, @Porcent11, @Porcent12)";
            string addConsulta = EjecutarConParametros(sql, ValoresArticulo());
            // Success means exactly one row was reported. The reload calls come before
            // GuardarReceta because the recipe lines are keyed by txNumRef.Text; Borrar_Formulario
            // emptied that box and the INSERT never writes to it.
            if (addConsulta == "1")
            {
                cargarTabla();
                cargardatos_nuevo();
                GuardarReceta();
                MessageBox.Show("Dato Ingresado");
                // The form is locked again, while bn1 and bm1 keep their values.
                desabilitar_n_usuario();
                BtModificar.Enabled = true;
                BtGuardar.Enabled = true;
            }
            else MessageBox.Show(addConsulta);
        }

        private void ModificarTablas()
        {
            // Updates the row whose ID equals txNumInterno.Text. NUMERO_DE_REF and FC are not in
            // the SET list, so the reference and creation stamp are kept and the recipe lines stay
            // under the same reference. USUARIO is overwritten with the current user.
            string sql = "UPDATE ARTICULOS SET TA = @TA, CODIGO_ARTICULO = @CODIGO_ARTICULO, DESCRIPCION1 = @DESCRIPCION1, DESCRIPCION2 = @DESCRIPCION2, LASTPRICE = @LASTPRICE, MINPRICE = @MINPRICE, AVGPRICE = @AVGPRICE, TIPO_CLASE = @TIPO_CLASE, NUMERO_DE_SISTEMA = @NUMERO_DE_SISTEMA, EXISTENCIASN = @EXISTENCIASN, INVENTARIAR = @INVENTARIAR, VENTAS = @VENTAS, COMPRAS = @COMPRAS, ESTADODOCU = @ESTADODOCU, GRUPO1 = @GRUPO1, GRUPO2 = @GRUPO2, GRUPO3 = @GRUPO3, LARGO = @LARGO, ANCHO_ESPESOR = @ANCHO_ESPESOR, ALTURA = @ALTURA, VOLUMEN = @VOLUMEN, PESO = @PESO, SISTEMA_METRICO = @SISTEMA_METRICO, MINIMOS = @MINIMOS, MAXIMOS = @MAXIMOS, CANTREORDEN = @CANTREORDEN, LINEA1 = @LINEA1, LINEA2 = @LINEA2, LINEA3 = @LINEA3, COMENTARIOS = @COMENTARIOS, CB = @CB, RFID = @RFID, NUMCATALOGO = @NUMCATALOGO, PROVEEDOR = @PROVEEDOR, CDO_PROVEEDOR = @CDO_PROVEEDOR, REF_PROVEEDOR = @REF_PROVEEDOR, IMPUESTOS = @IMPUESTOS, RETENCIONES = @RETENCIONES, CONSECUTIVO_SISTEMAS = @CONSECUTIVO_SISTEMAS, CLASE_CONTABILIDAD = @CLASE_CONTABILIDAD, LISTA1 = @LISTA1, LISTA2 = @LISTA2, LISTA3 = @LISTA3, LISTA4 = @LISTA4, LISTA5 = @LISTA5, LISTA6 = @LISTA6, LISTA7 = @LISTA7, LISTA8 = @LISTA8, LISTA9 = @LISTA9, LISTA10 = @LISTA10, LISTA11 = @LISTA11, LISTA12 = @LISTA12, Porcent01 = @Porcent01, Porcent02 = @Porcent02, Porcent03 = @Porcent03, Porcent04 = @Porcent04, Porcent05 = @Porcent05, Porcent06 = @Porcent06, Porcent07 = @Porcent07, Porcent08 = @Porcent08, Porcent09 = @Porcent09, Porcent10 = @Porcent10, Porcent11 = @Porcent11, Porcent12 = @Porcent12, USUARIO = @USUARIO WHERE ID = @ID";
            string addConsulta = EjecutarConParametros(sql, ValoresArticulo());
            // Follows the same sequence as insertarTabla: reload, rewrite the recipe, report and
            // lock. BtNuevo is enabled again here because BtModificar_Click disabled it.
            if (addConsulta == "1")
            {
                cargarTabla();
                cargardatos_nuevo();
                GuardarReceta();
                MessageBox.Show("Dato Modificado");
                desabilitar_n_usuario();
                BtNuevo.Enabled = true;
                BtGuardar.Enabled = true;
            }
            else MessageBox.Show(addConsulta);
        }
    }
}
