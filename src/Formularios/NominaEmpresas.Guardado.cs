/*
 * Creates, edits and reloads company records of the NominaEmpresas MySQL table through a WinForms
 * form, with side grids for departments, addresses, phones and tax lines keyed by the company's
 * NUMERO_DE_REF. The pair bn1/bm1 is the shared mode: BtNuevo sets create (true,false),
 * BtModificar sets modify (false,true), and BtGuardar reads it after infogenralvalidado has set
 * generalmess and generalDep, saving only when both are false. Create runs insertarTabla, which
 * inserts with concatenated escaped SQL, finds the new row again through the random IDresultado
 * tag in buscarIDcon, and only then writes department rows with preparardep using the reference
 * read back. Modify runs the parameterized UPDATE in actualizarTabla by txNumInterno, while the
 * loaders fill combos and grids filtered by the reference in txNumRef.
 */
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class NominaEmpresas : Form
    {
        #region Cargadatos
        /// <summary>
        /// Startup order matters: the department grid and its navigator are bound first, then the
        /// catalogs and the history grid are loaded, then the form is cleared and locked, and only
        /// at the end do the three in-memory tables get their columns. DataTable.Columns.Add throws
        /// on a duplicate name, so these columns are added once per table instance and a second
        /// Load on the same tables would fail.
        /// </summary>
        void NominaEmpresas_Load(object sender, EventArgs e)
        {
            // DGdep and BNDep share the one BindingSource, so rows typed into the grid are the
            // same rows that infogenralvalidado checks and preparardep saves.
            DGdep.DataSource = BSDep;
            BNDep.BindingSource = BSDep;

            cargarPuntosdeVenta();
            cargarMedio_Publicictario();
            cargarProyecto();
            cargarRamo();
            CargarDepto();
            cargarTablaHistorialEmpresas();
            splitContainer1.SplitterDistance = 110;

            Borrar_Formulario();
            desabilitar_n_usuario();
            // Delete stays off at start; only BtModificar turns it on once a stored record is on
            // screen.
            BtEliminar.Enabled = false;
            Cargar_Usuario();

            // Column names here are the keys preparardep and prepararDir use when they copy saved
            // grid rows into these tables; renaming one means renaming it in those methods too.
            MiDeptempor.Columns.Add("D_NumeroCliente");
            MiDeptempor.Columns.Add("D_NumeroID");
            MiDeptempor.Columns.Add("D_Nombre");
            MiDeptempor.Columns.Add("D_LineasCantidas");

            MiDirtempor.Columns.Add("DI_NumeroCliente");
            MiDirtempor.Columns.Add("DI_NumeroID");
            MiDirtempor.Columns.Add("DI_Nombre");
            MiDirtempor.Columns.Add("DI_Direccion");
            MiDirtempor.Columns.Add("DI_LineasCantidas");

            MiTeltempor.Columns.Add("T_NumeroCliente");
            MiTeltempor.Columns.Add("T_NumeroID");
            MiTeltempor.Columns.Add("T_Nombre");
            MiTeltempor.Columns.Add("T_Direccion");
            MiTeltempor.Columns.Add("T_LineasCantidas");
        }
        #endregion
        
        #region controlesFormulario
        
        #region Botones
        

        /// <summary>
        /// Every branch that goes ahead does the same reset into create mode (bn1 true, bm1 false,
        /// fields enabled and cleared, Modify and Delete off, Save on); the branches only differ in
        /// which confirmation is asked first.
        /// </summary>
        private void BtNuevo_Click(object sender, EventArgs e)
        {
            // The code treats the literal "ID" in txNumInterno as "no stored record on screen";
            // BtModificar refuses to start for the same value.
            if (txNumInterno.Text == "ID")
            {
                // Already in create mode: the user is asked before what was typed is wiped, and
                // answering No leaves the form and mode as they are.
                if (bn1 == true && bm1 == false)
                {
                    if (MessageBox.Show("Ya esta Creando una Empresa quiere refrescar todo el fomulario ?", "Aviso...", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        bn1 = true; bm1 = false;
                        habilitar_n_usuario();
                        Borrar_Formulario();
                        Text = "Tercero Contacto Creacion";
                        BtModificar.Enabled = false;
                        BtGuardar.Enabled = true;
                        BtEliminar.Enabled = false;
                        CargarConsecutivoDI();
                    }
                }
                else
                {
                    // No record on screen and not creating yet, so the form is reset without any
                    // prompt.
                    bn1 = true; bm1 = false;
                    habilitar_n_usuario();
                    Borrar_Formulario();
                    Text = "Tercero Contacto Creacion";
                    BtModificar.Enabled = false;
                    BtGuardar.Enabled = true;
                    BtEliminar.Enabled = false;
                    CargarConsecutivoDI();
                }
            }
            else
            {
                // A stored record is on screen; Cancel keeps it and the current mode.
                if (MessageBox.Show("Tiene Datos en el Formulario; al Crear un nuevo elemento Se Perderan los Datos", "Aviso...", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    bn1 = true; bm1 = false;
                    habilitar_n_usuario();
                    Borrar_Formulario();
                    Text = "Tercero/Contacto Creacion";
                    BtModificar.Enabled = false;
                    BtGuardar.Enabled = true;
                    BtEliminar.Enabled = false;
                    CargarConsecutivoDI();
                }
            }
        }
        /// <summary>
        /// AvisoEstadoForm is derived from the mode before this click changes it, so the title
        /// shows the previous mode. Worked case: viewing a record (bn1 false, bm1 false) gives ".",
        /// and the title becomes ". " + NIT + " -" + name. If both flags were true, none of the
        /// three tests match and the previous text stays.
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            if (bn1 == true && bm1 == false) AvisoEstadoForm = "Crear";
            if (bn1 == false && bm1 == true) AvisoEstadoForm = "Modificar";
            if (bn1 == false && bm1 == false) AvisoEstadoForm = ".";
            // Modify only starts with a stored record loaded; it sets bm1, and BtNuevo is disabled
            // so create mode cannot be entered while editing.
            if (txNumInterno.Text != "ID")
            {
                bn1 = false; bm1 = true;
                habilitar_n_usuario();
                Text = AvisoEstadoForm + " " + txTipoTercero.Text + " -" + txNombre.Text;
                BtNuevo.Enabled = false;
                BtGuardar.Enabled = true;
                BtEliminar.Enabled = true;
            }
            else MessageBox.Show("Debe Seleccionar primero Una Tercero/Contacto");
        }
        /// <summary>
        /// Save works only in the two defined modes: create calls insertarTabla, which reloads the
        /// history grid itself, and modify calls actualizarTabla and then reloads the history here.
        /// With both flags false nothing is written even when validation passes.
        /// </summary>
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            if (bn1 == true && bm1 == false) AvisoEstadoForm = "Crear";
            if (bn1 == false && bm1 == true) AvisoEstadoForm = "Modificar";
            if (bn1 == false && bm1 == false) AvisoEstadoForm = ".";

            // The validation must run first because it is what sets generalmess and generalDep,
            // which are read on the next line.
            infogenralvalidado();
            if (generalmess == false && generalDep == false)
            {
                if (bn1 == true && bm1 == false)
                {
                    insertarTabla();
                }
                if (bn1 == false && bm1 == true)
                {
                    actualizarTabla();
                    cargarTablaHistorialEmpresas();
                }
            }
        }
        #endregion
         #region insertar y actualizar funciones

        /// <summary>
        /// A null becomes an empty string, and MySqlHelper.EscapeString escapes quote and backslash
        /// characters so that the text can be placed inside a single-quoted SQL literal; it does
        /// not add the surrounding quotes, so every caller writes them around the result.
        /// </summary>
        private static string Esc(string valor)
        {
            return MySqlHelper.EscapeString(valor ?? "");
        }

        /// <summary>
        /// Reads the row limit for the RIG queries from the toolbar box. TryParse leaves 0 when the
        /// text is not an integer, so "50" gives 50, while "" or "abc" give 0 and the queries end
        /// in "limit 0 , 0" and return no rows.
        /// </summary>
        private int LimiteConsulta()
        {
            int limite;
            int.TryParse(tsTXnum.Text, out limite);
            return limite;
        }

        /// <summary>
        /// Inserts a new company with every field concatenated into one statement. NUMERO_DE_REF is
        /// computed by the server, not taken from the form, so the method tags the row with a
        /// random IDresultado value in ID_con and reads the row back by that tag before it saves
        /// the dependent department rows.
        /// </summary>
        private void insertarTabla()
         {
             string Mivalor = "";
             string mysq = "";
            DateTime Dt = DateTime.Today;
            DateTime Dts = DateTime.Now;

            
            // Random.Next excludes its upper bound, so each of the three parts is between 1000 and
            // 89999.
            Random rnd = new Random();
            var num = rnd.Next(1000, 90000);
            var num2 = rnd.Next(1000, 90000);
            var num3 = rnd.Next(1000, 90000);

            // The tag is three random numbers, the current local date and time as
            // DateTime.ToString formats it for the current culture, then the NIT and the
            // reference, for example 4521-88010-1307-(date time)-900123_000000042. It is kept in
            // the field IDresultado because buscarIDcon reads it after the insert.
            IDresultado = num+"-"+num2+"-"+num3+"-"+ Dts + "-" + txTipoTercero.Text +"_"+ txNumRef.Text;


            // ID goes in as null, so the server assigns it. NUMERO_DE_REF is MAX(ID)+1 left-padded
            // with zeros to nine characters: with a highest ID of 41 it becomes 42 and then
            // '000000042', and an empty table gives IFNULL '0'+1 = 1, so '000000001'. MySQL REPEAT
            // returns an empty string for a negative count, so numbers longer than nine digits get
            // no padding. CLAVE_ACCESO is stored as the MD5 of the typed text, and CLASE,
            // RETENCIIONES, IMPUESTOS, AUTORRETENCIONES and ANEXOS all receive the text of
            // txNumRef.
            mysq = "INSERT INTO NominaEmpresas (ID  ,FC    ,TS       ,NITCC                       ,NOMBRES                ,PC                        ,NUMERO_DE_REF                                                                                                                                                  ,MONEDA                 ,ESTADO                     ,SC                 ,EST_PROCESO                   ,USUARIO_SISTEMA                 ,FC_ACTUALIZACION,ASESOR_ASIGNADO           ,PUNTO_VENTA                ,RESPONSABLE                 ,COD_PAIS             ,COD_DEPTO             ,COD_CIUDAD             ,PAIS                 ,DEPTO                 ,CIUDAD                 ,CORREO1                 ,CORREO2                 ,MEDIOPUBLICITARIO                 ,PROYECTO                 ,RAMO                 ,WEB1                 ,WEB2                 ,TECNICO                 ,CLAVE_ACCESO                     ,UASIGNADO                     ,CLASE                  ,DIAS_PAGO            ,DESCUENTO_VALIDO          ,LIMITE_DE_CREDITO             ,RETENCIIONES           ,IMPUESTOS              ,AUTORRETENCIONES       ,ANEXOS                ,NOMBRES_COM                ,PRIMER_APELLIDO              ,SEGUNDO_APELLIDO             ,REGIMEN_TRIBUTARIO                ,NACIONALIDAD                 ,TIPO_PERSONA                ,COMENTARIOS                 ,TIPO_DOC                  ,OFICINA_VIRTUAL        ,GRUPO_EMP                        ,NOMBRE_EMP                             ,ACTIVIDAD_ECO            ,ARL                 ,CAJA                             ,PENSION,EPS,NOMINA , RL                           , NRL                    ,ID_con, CON_SIS, PROVEEDOR,CLIENTES,CRM,NOMBRE_SISTEMA,EMPRESA,CONDICIONES_DE_PAGO)" +
                "    VALUES              (null, NOW(),'" + "EMPRESA" + "','" + Esc(txTipoTercero.Text) + "','" + Esc(txNombre.Text) + "','" + Esc(txPerContac.Text) + "',(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM NominaEmpresas     T2 ORDER BY T2.ID DESC LIMIT 1),'" + Esc(txMoneda.Text) + "','" + Esc(txEstadoDocu.Text) + "','" + Esc(cbSC.Text) + "','" + Esc(txEstadoProceso.Text) + "','" + datosgenerales.usuario + "',\tNOW()       ,'" + Esc(CbComercial.Text) + "','" + Esc(cbPuntoVenta.Text) + "','" + Esc(cbResponsable.Text) + "','" + Esc(txPais.Text) + "','" + Esc(txDepto.Text) + "','" + Esc(txCiudad.Text) + "','" + Esc(Cbpais.Text) + "','" + Esc(cbDepto.Text) + "','" + Esc(cbCiudad.Text) + "','" + Esc(txCorreo1.Text) + "','" + Esc(txCorreo2.Text) + "','" + Esc(CBmedioPublicitario.Text) + "','" + Esc(CBproyecto.Text) + "','" + Esc(CBRamo.Text) + "','" + Esc(txWeb1.Text) + "','" + Esc(txWeb2.Text) + "','" + Esc(txTecnico.Text) + "',MD5('" + Esc(txClaveAcceso.Text) + "'),'" + Esc(cbuserOperativo.Text) + "','" + Esc(txNumRef.Text) + "','" + Esc(txDias.Text) + "','" + Esc(txDescuento.Text) + "','" + Esc(txLimiteCredito.Text) + "','" + Esc(txNumRef.Text) + "','" + Esc(txNumRef.Text) + "','" + Esc(txNumRef.Text) + "','" + Esc(txNumRef.Text) + "','" + Esc(txNombreExo.Text) + "','" + Esc(tx1apellidoExo.Text) + "','" + Esc(tx2ApellidoExo.Text) + "','" + Esc(cbRegimenTributario.Text) + "','" + Esc(cbNacionalidad.Text) + "','" + Esc(cbTipoPersona.Text) + "','" + Esc(txComentarios.Text) + "','" + Esc(CBtipoNITCC.Text) + "','" + Esc(cbActiOF.Text) + "','" + Esc(cbGrupoEmpresarial.Text) + "','" + Esc(txNombreGrupoEmpresarial.Text) + "','" + Esc(TxActEcono.Text) + "','" + Esc(txArl.Text) + "','" + Esc(txCajaCompensacion.Text) + "',''      ,'','', '" + Esc(txRepresentanteLegal.Text) + "','" + Esc(txNitRrelegal.Text) + "','" + Esc(IDresultado) + "','','','','','','',''   )";

            CargarConsecutivoDI();
           // The reply from dbConnect.Insert is a string; below, a reply that parses as an int
           // counts as success and any other reply is shown to the user as the error text.
           Mivalor = dbConnect.Insert(mysq);


            bool res;
             int num1;
             res = int.TryParse(Mivalor, out num1);

             // This runs before the success check. On success it replaces txNumRef with the
             // server-built NUMERO_DE_REF, which preparardep then writes into each department row.
             // When the tag does not match exactly one row, rows carrying that tag are marked
             // ESTADO='ERROR' instead.
             buscarIDcon();

            if (res == true) 
             {
                // Department rows are written only after the insert is confirmed and the reference
                // has been read back; the history grid reload comes after that.
                preparardep();
                cargarTablaHistorialEmpresas();
                cargarEmpresa();
               MessageBox.Show("Dato Ingresado");
                // After a successful insert the form goes back to read-only, with Modify available
                // for the new record.
                desabilitar_n_usuario();
                BtModificar.Enabled = true;
                BtGuardar.Enabled = true;
            }
            else MessageBox.Show(Mivalor);
        }

        // The company's row by its ID, with the fields insertarTabla writes. CLAVE_ACCESO keeps its
        // stored hash when the box still shows it (cargardatos_nuevo loads the hash).
        private void actualizarTabla()
        {
            string Mivalor;
            using (var con = new MySqlConnection(datosgenerales.valores))
            using (var cmd = new MySqlCommand("UPDATE NominaEmpresas SET NITCC=@NITCC, NOMBRES=@NOMBRES, PC=@PC, MONEDA=@MONEDA, ESTADO=@ESTADO, SC=@SC, EST_PROCESO=@EST_PROCESO, USUARIO_SISTEMA=@USUARIO, FC_ACTUALIZACION=NOW(), ASESOR_ASIGNADO=@ASESOR, PUNTO_VENTA=@PUNTO_VENTA, RESPONSABLE=@RESPONSABLE, COD_PAIS=@COD_PAIS, COD_DEPTO=@COD_DEPTO, COD_CIUDAD=@COD_CIUDAD, PAIS=@PAIS, DEPTO=@DEPTO, CIUDAD=@CIUDAD, CORREO1=@CORREO1, CORREO2=@CORREO2, MEDIOPUBLICITARIO=@MEDIO, PROYECTO=@PROYECTO, RAMO=@RAMO, WEB1=@WEB1, WEB2=@WEB2, TECNICO=@TECNICO, CLAVE_ACCESO=IF(CLAVE_ACCESO=@CLAVE, CLAVE_ACCESO, MD5(@CLAVE)), UASIGNADO=@UASIGNADO, CLASE=@REF, DIAS_PAGO=@DIAS, DESCUENTO_VALIDO=@DESCUENTO, LIMITE_DE_CREDITO=@LIMITE, RETENCIIONES=@REF, IMPUESTOS=@REF, AUTORRETENCIONES=@REF, ANEXOS=@REF, NOMBRES_COM=@NOMBRES_COM, PRIMER_APELLIDO=@APELLIDO1, SEGUNDO_APELLIDO=@APELLIDO2, REGIMEN_TRIBUTARIO=@REGIMEN, NACIONALIDAD=@NACIONALIDAD, TIPO_PERSONA=@TIPO_PERSONA, COMENTARIOS=@COMENTARIOS, TIPO_DOC=@TIPO_DOC, OFICINA_VIRTUAL=@OFICINA, GRUPO_EMP=@GRUPO_EMP, NOMBRE_EMP=@NOMBRE_EMP, ACTIVIDAD_ECO=@ACTIVIDAD, ARL=@ARL, CAJA=@CAJA, RL=@RL, NRL=@NRL WHERE ID=@ID", con))
            {
                // Flat list of name/value pairs: each even index holds a parameter name and the
                // next index holds its value. A new field needs its placeholder in the SQL and its
                // pair here; @REF appears five times in the SQL but is bound once, so CLASE,
                // RETENCIIONES, IMPUESTOS, AUTORRETENCIONES and ANEXOS all get txNumRef.
                var valores = new[] { "@NITCC", txTipoTercero.Text, "@NOMBRES", txNombre.Text, "@PC", txPerContac.Text, "@MONEDA", txMoneda.Text, "@ESTADO", txEstadoDocu.Text, "@SC", cbSC.Text, "@EST_PROCESO", txEstadoProceso.Text, "@USUARIO", datosgenerales.usuario, "@ASESOR", CbComercial.Text, "@PUNTO_VENTA", cbPuntoVenta.Text, "@RESPONSABLE", cbResponsable.Text, "@COD_PAIS", txPais.Text, "@COD_DEPTO", txDepto.Text, "@COD_CIUDAD", txCiudad.Text, "@PAIS", Cbpais.Text, "@DEPTO", cbDepto.Text, "@CIUDAD", cbCiudad.Text, "@CORREO1", txCorreo1.Text, "@CORREO2", txCorreo2.Text, "@MEDIO", CBmedioPublicitario.Text, "@PROYECTO", CBproyecto.Text, "@RAMO", CBRamo.Text, "@WEB1", txWeb1.Text, "@WEB2", txWeb2.Text, "@TECNICO", txTecnico.Text, "@CLAVE", txClaveAcceso.Text, "@UASIGNADO", cbuserOperativo.Text, "@REF", txNumRef.Text, "@DIAS", txDias.Text, "@DESCUENTO", txDescuento.Text, "@LIMITE", txLimiteCredito.Text, "@NOMBRES_COM", txNombreExo.Text, "@APELLIDO1", tx1apellidoExo.Text, "@APELLIDO2", tx2ApellidoExo.Text, "@REGIMEN", cbRegimenTributario.Text, "@NACIONALIDAD", cbNacionalidad.Text, "@TIPO_PERSONA", cbTipoPersona.Text, "@COMENTARIOS", txComentarios.Text, "@TIPO_DOC", CBtipoNITCC.Text, "@OFICINA", cbActiOF.Text, "@GRUPO_EMP", cbGrupoEmpresarial.Text, "@NOMBRE_EMP", txNombreGrupoEmpresarial.Text, "@ACTIVIDAD", TxActEcono.Text, "@ARL", txArl.Text, "@CAJA", txCajaCompensacion.Text, "@RL", txRepresentanteLegal.Text, "@NRL", txNitRrelegal.Text, "@ID", txNumInterno.Text };
                // Null control text is bound as an empty string, so no column is set to SQL NULL
                // by this update.
                for (int i = 0; i < valores.Length; i += 2) cmd.Parameters.AddWithValue(valores[i], valores[i + 1] ?? "");
                // ExecuteNonQuery returns the row count as text, and only "1" counts as success. A
                // MySqlException becomes "mensaje: " plus the server error number and message,
                // which the else branch then shows; an ID that matches no row gives "0" and that
                // is what appears in the message box.
                try { con.Open(); Mivalor = Convert.ToString(cmd.ExecuteNonQuery()); }
                catch (MySqlException ex) { Mivalor = "mensaje: " + ex.Number + " " + ex.Message; }
            }
            if (Mivalor == "1")
            {
                MessageBox.Show("Dato Modificado");
                desabilitar_n_usuario();
                // New is enabled again here because BtModificar disabled it when editing began.
                BtNuevo.Enabled = true;
            }
            else MessageBox.Show(Mivalor);
        }




        /// <summary>
        /// Finds the company just inserted through the unique tag in ID_con and copies back NIT,
        /// name and the server-generated reference. Only exactly one match counts; the loop then
        /// runs once. The string casts need those three columns to hold non-NULL text.
        /// </summary>
        private void buscarIDcon()
        {
            DataTable dt = new DataTable();
            string Mivalor = " SELECT NITCC,NOMBRES,NUMERO_DE_REF  FROM NominaEmpresas where ID_con = '" + Esc(IDresultado) + "' ";
            dt = dbConnect.Select(Mivalor);
            if (dt.Rows.Count == 1)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    txTipoTercero.Text = (string)dt.Rows[i]["NITCC"];
                    txNombre.Text = (string)dt.Rows[i]["NOMBRES"];
                    txNumRef.Text = (string)dt.Rows[i]["NUMERO_DE_REF"];
                }
            }
            else
            {
                // With no tag set there is nothing to mark. Otherwise every row with the tag is
                // set to ESTADO='ERROR', and the history grid is reloaded only when
                // dbConnect.Update replies "1"; any other reply is shown as it is.
                if (IDresultado != "")
                {
                    string valor = "";
                    string sq = "Update NominaEmpresas set ESTADO='ERROR'    where ID_con = '" + Esc(IDresultado) + "' ";
                    valor = dbConnect.Update(sq);
                    if (valor == "1")
                    {
                        cargarTablaHistorialEmpresas();
                    }
                    else MessageBox.Show(valor);
                }
            }
        }
         /// <summary>
         /// Builds one script with an INSERT into NomEmpDep for each department row whose number,
         /// name and DGDepModificar cells are all non-null, and sends the whole script in a single
         /// dbConnect.Update call; the reply is kept in Mivalor but not checked. Each saved row is
         /// also copied into MiDeptempor, which is cleared first so it holds only this save.
         /// </summary>
         private void preparardep()
         {
             if (DGdep.RowCount != 0)
             {
                 string sqllocal = "";
                 string Mivalor = "";
                 MiDeptempor.Clear();
                 foreach (DataGridViewRow Row in DGdep.Rows)
                 {

                     // This filter is stricter than the validation, which checks only number and
                     // name, so a row that passes validation but has a null DGDepModificar cell is
                     // skipped silently.
                     if (DGdep.Rows[Row.Index].Cells["DGDepNumber"].Value != null && DGdep.Rows[Row.Index].Cells["DGDepNombre"].Value != null && DGdep.Rows[Row.Index].Cells["DGDepModificar"].Value != null)
                     {
                         // The number cell is stored as IDTIPO and the company link is the current
                         // txNumRef. lineas gets the grid's total RowCount and not the number of
                         // rows inserted: with 3 grid rows of which 2 are complete, two rows are
                         // inserted and each gets lineas '3'.
                         sqllocal = sqllocal + "" 
                             + "INSERT INTO NomEmpDep (ID,FC,IDTIPO,NOMBRES,NUMERO_DE_REF,lineas) "
                             + "VALUES (NULL, NOW(),'" + Esc(DGdep.Rows[Row.Index].Cells["DGDepNumber"].Value.ToString()) + "','" + Esc(DGdep.Rows[Row.Index].Cells["DGDepNombre"].Value.ToString()) + "','"
                             + "" + Esc(txNumRef.Text) + "','"
                             + "" + DGdep.RowCount.ToString() + "'" 
                             + " );"
                             //fin de insert
                             + Environment.NewLine;
                         DataRow miTempRowdep = MiDeptempor.NewRow();
                         miTempRowdep["D_NumeroCliente"] = txNumRef.Text;
                         miTempRowdep["D_NumeroID"] = DGdep.Rows[Row.Index].Cells["DGDepNumber"].Value.ToString();
                         miTempRowdep["D_Nombre"] = DGdep.Rows[Row.Index].Cells["DGDepNombre"].Value.ToString();
                         miTempRowdep["D_LineasCantidas"] = DGdep.RowCount.ToString();
                         MiDeptempor.Rows.Add(miTempRowdep);
                     }
                 }
                 Mivalor = dbConnect.Update(sqllocal);
             }
         }
        /// <summary>
        /// Same pattern as preparardep for addresses in NomEmpDir. A row needs non-null number,
        /// name and address cells; the name cell is stored as TIPO, and the number is kept only in
        /// the MiDirtempor copy and is not inserted.
        /// </summary>
        private void prepararDir()
         {
             if (DGDir.RowCount != 0)
             {
                 string sqllocal = "";
                 string Mivalor = "";
                 MiDirtempor.Clear();
                 foreach (DataGridViewRow Row in DGDir.Rows)
                 {

                     if (DGDir.Rows[Row.Index].Cells["DGDirNumber"].Value != null && DGDir.Rows[Row.Index].Cells["DGDirNombre"].Value != null && DGDir.Rows[Row.Index].Cells["DGDirDireccion"].Value != null)
                     {
                         sqllocal = sqllocal + ""
                             + "INSERT INTO NomEmpDir (ID,FC,TIPO,DIRECCION,NUMERO_DE_REF) "
                             + "VALUES (NULL, NOW(),'" + Esc(DGDir.Rows[Row.Index].Cells["DGDirNombre"].Value.ToString()) + "','" + Esc(DGDir.Rows[Row.Index].Cells["DGDirDireccion"].Value.ToString()) + "','"
                             + "" + Esc(txNumRef.Text) + "'"
                             + " );"
                             //fin de insert
                             + Environment.NewLine;
                         DataRow miTempRowdep = MiDirtempor.NewRow();
                         miTempRowdep["DI_NumeroCliente"] = txNumRef.Text;
                         miTempRowdep["DI_NumeroID"] = DGDir.Rows[Row.Index].Cells["DGDirNumber"].Value.ToString();
                         miTempRowdep["DI_Nombre"] = DGDir.Rows[Row.Index].Cells["DGDirNombre"].Value.ToString();
                         miTempRowdep["DI_Direccion"] = DGDir.Rows[Row.Index].Cells["DGDirDireccion"].Value.ToString();
                         miTempRowdep["DI_LineasCantidas"] = DGDir.RowCount.ToString();
                         MiDirtempor.Rows.Add(miTempRowdep);
                     }
                 }
                 Mivalor = dbConnect.Update(sqllocal);
             }
         }
        /// <summary>
        /// Reloads the address grid for the company in txNumRef. While creating or modifying, the
        /// grid is left alone unless the caller passes true. The SELECT must keep the ID and
        /// NUMERO_DE_REF columns: the DataGridView column lookup by name returns null for a missing
        /// name, and setting Visible on it would throw.
        /// </summary>
        private void cargarTablaDir(bool valor)
         {
             string MiValor = "";
             if ((bn1 == false && bm1 == false) || valor == true)
             {
                 DataTable dt = new DataTable();
                 MiValor = " select  ID,TIPO,DIRECCION,NUMERO_DE_REF from NomEmpDir where  NUMERO_DE_REF = '" + Esc(txNumRef.Text) + "' ";
                 
                 dt = dbConnect.Select(MiValor);
                 BSdir.DataSource = dt;
                 DGDir.DataSource = BSdir;
                 BNDir.BindingSource = BSdir;
                DGDir.Columns["ID"].Visible = false;
                DGDir.Columns["NUMERO_DE_REF"].Visible = false;
             }
         }
        /// <summary>
        /// Phone counterpart of cargarTablaDir, reading NomEmpTel with the same mode gate and the
        /// same columns that must be present.
        /// </summary>
        private void cargarTablaTel(bool valor)
         {
             string MiValor = "";
             if ((bn1 == false && bm1 == false) || valor == true)
             {
                 DataTable dt = new DataTable();
                 MiValor = " select  ID,TIPO,TELEFONO,NUMERO_DE_REF from NomEmpTel where  NUMERO_DE_REF = '" + Esc(txNumRef.Text) + "' ";
                 dt = dbConnect.Select(MiValor);
                 BStel.DataSource = dt;
                 DGTel.DataSource = BStel;
                 BNTel.BindingSource = BStel;
                 DGTel.Columns["ID"].Visible = false;
                 DGTel.Columns["NUMERO_DE_REF"].Visible = false;
             }
         }

        /// <summary>
        /// Each tax-line loader joins NomEmpRIG to RIG on the retention code to get AFECTACION,
        /// filters by the company reference and one CLASE_IMPUESTO value, orders newest first by
        /// FC, and keeps at most LimiteConsulta() rows. This one binds the 'Auto-Retenciones' lines
        /// to DGGastosAdicionales through BSauto and BNArre.
        /// </summary>
        private void cargarTablaRIGAuto() 
        {
            string MiValor = "";
            MiValor = " select T0.ID,T0.COD_RET,T1.AFECTACION from NomEmpRIG T0 " +
                "inner join RIG T1 ON T0.COD_RET = T1.CODIGO_RETENCION " +
                "Where T0.NUMERO_DE_REF = '"+Esc(txNumRef.Text)+"' and T0.CLASE_IMPUESTO = 'Auto-Retenciones' order by T0.FC desc limit 0 , "+LimiteConsulta()+" ";

            DataTable dt = new DataTable();
            dt = dbConnect.Select(MiValor);
            BSauto.DataSource = dt;
            DGGastosAdicionales.DataSource = BSauto;
            BNArre.BindingSource = BSauto;
        }
        /// <summary>
        /// Same query with CLASE_IMPUESTO = 'Impuestos', bound to DGImpuestos through BSimp.
        /// </summary>
        private void cargarTablaRIGimpuestos()
        {
            string MiValor = "";
            MiValor = " select T0.ID,T0.COD_RET,T1.AFECTACION from NomEmpRIG T0 " +
                "inner join RIG T1 ON T0.COD_RET = T1.CODIGO_RETENCION " +
                "Where T0.NUMERO_DE_REF = '" + Esc(txNumRef.Text) + "' and T0.CLASE_IMPUESTO = 'Impuestos' order by T0.FC desc limit 0 , " + LimiteConsulta() + " ";

            DataTable dt = new DataTable();
            dt = dbConnect.Select(MiValor);
            BSimp.DataSource = dt;
            DGImpuestos.DataSource = BSimp;
            BNImpuestos.BindingSource = BSimp;
        }
        /// <summary>
        /// Same query with CLASE_IMPUESTO = 'Retenciones', bound to DGRetenciones through BSret.
        /// </summary>
        private void cargarTablaRIGretenciones()
        {
            string MiValor = "";
            MiValor = " select T0.ID,T0.COD_RET,T1.AFECTACION from NomEmpRIG T0 " +
                "inner join RIG T1 ON T0.COD_RET = T1.CODIGO_RETENCION " +
                " Where T0.NUMERO_DE_REF = '" + Esc(txNumRef.Text) + "' and T0.CLASE_IMPUESTO = 'Retenciones' order by T0.FC desc limit 0 , " + LimiteConsulta() + " ";

            DataTable dt = new DataTable();
            dt = dbConnect.Select(MiValor);
            BSret.DataSource = dt;
            DGRetenciones.DataSource = BSret;
            BNRetenciones.BindingSource = BSret;
        }
        
        /// <summary>
        /// Fills the form from the history grid row whose NUMERO_DE_REF equals txNumRef, so
        /// txNumRef must be set before the call. If no row matches, the form stays as it was; if
        /// several match, the last one wins. Value.ToString() needs every listed cell to be
        /// non-null; a DBNull cell gives an empty string.
        /// </summary>
        private void cargardatos_nuevo()
         {
             if (NuevaVentana == false)
             {
                 
                 foreach (DataGridViewRow Row in dataGHisto.Rows)
                 {
                     if (Row.Cells["NUMERO_DE_REF"].Value.ToString() == txNumRef.Text)
                     {
                         txNumInterno.Text = dataGHisto.Rows[Row.Index].Cells["ID"].Value.ToString();
                         txTipoTercero.Text = dataGHisto.Rows[Row.Index].Cells["NITCC"].Value.ToString();
                         txNombre.Text = dataGHisto.Rows[Row.Index].Cells["NOMBRES"].Value.ToString();
                         txPerContac.Text = dataGHisto.Rows[Row.Index].Cells["PC"].Value.ToString();
                         // The reference is also copied to tooldir and tooltel, the tool-strip
                         // boxes beside the address and phone grids.
                         tooldir.Text = tooltel.Text = txNumRef.Text = dataGHisto.Rows[Row.Index].Cells["NUMERO_DE_REF"].Value.ToString();
                         txMoneda.Text = dataGHisto.Rows[Row.Index].Cells["MONEDA"].Value.ToString();
                         rdact = dataGHisto.Rows[Row.Index].Cells["ESTADO"].Value.ToString();
                         cbSC.Text = dataGHisto.Rows[Row.Index].Cells["SC"].Value.ToString();
                         txEstadoProceso.Text = dataGHisto.Rows[Row.Index].Cells["EST_PROCESO"].Value.ToString();
                         txUsuario.Text = dataGHisto.Rows[Row.Index].Cells["USUARIO_SISTEMA"].Value.ToString();
                         CbComercial.Text = dataGHisto.Rows[Row.Index].Cells["ASESOR_ASIGNADO"].Value.ToString();
                         cbPuntoVenta.Text = dataGHisto.Rows[Row.Index].Cells["PUNTO_VENTA"].Value.ToString();
                         cbResponsable.Text = dataGHisto.Rows[Row.Index].Cells["RESPONSABLE"].Value.ToString();
                         txPais.Text = dataGHisto.Rows[Row.Index].Cells["COD_PAIS"].Value.ToString();
                         txDepto.Text = dataGHisto.Rows[Row.Index].Cells["COD_DEPTO"].Value.ToString();
                         txCiudad.Text = dataGHisto.Rows[Row.Index].Cells["COD_CIUDAD"].Value.ToString();
                         Cbpais.Text = dataGHisto.Rows[Row.Index].Cells["PAIS"].Value.ToString();
                         cbDepto.Text = dataGHisto.Rows[Row.Index].Cells["DEPTO"].Value.ToString();
                         cbCiudad.Text = dataGHisto.Rows[Row.Index].Cells["CIUDAD"].Value.ToString();
                         txCorreo1.Text = dataGHisto.Rows[Row.Index].Cells["CORREO1"].Value.ToString();
                         txCorreo2.Text = dataGHisto.Rows[Row.Index].Cells["CORREO2"].Value.ToString();
                         CBmedioPublicitario.Text = dataGHisto.Rows[Row.Index].Cells["MEDIOPUBLICITARIO"].Value.ToString();
                         CBproyecto.Text = dataGHisto.Rows[Row.Index].Cells["PROYECTO"].Value.ToString();
                         CBRamo.Text = dataGHisto.Rows[Row.Index].Cells["RAMO"].Value.ToString();
                         txWeb1.Text = dataGHisto.Rows[Row.Index].Cells["WEB1"].Value.ToString();
                         txWeb2.Text = dataGHisto.Rows[Row.Index].Cells["WEB2"].Value.ToString();
                         txTecnico.Text = dataGHisto.Rows[Row.Index].Cells["TECNICO"].Value.ToString();
                         // CLAVE_ACCESO is loaded as the stored hash, not the typed password;
                         // actualizarTabla compares against that value to decide whether to hash
                         // again.
                         txClaveAcceso.Text = dataGHisto.Rows[Row.Index].Cells["CLAVE_ACCESO"].Value.ToString();
                         cbuserOperativo.Text = dataGHisto.Rows[Row.Index].Cells["UASIGNADO"].Value.ToString();
                         txDias.Text = dataGHisto.Rows[Row.Index].Cells["DIAS_PAGO"].Value.ToString();
                         txDescuento.Text = dataGHisto.Rows[Row.Index].Cells["DESCUENTO_VALIDO"].Value.ToString();
                         txLimiteCredito.Text = dataGHisto.Rows[Row.Index].Cells["LIMITE_DE_CREDITO"].Value.ToString();
                         txNombreExo.Text = dataGHisto.Rows[Row.Index].Cells["NOMBRES_COM"].Value.ToString();
                         tx1apellidoExo.Text = dataGHisto.Rows[Row.Index].Cells["PRIMER_APELLIDO"].Value.ToString();
                         tx2ApellidoExo.Text = dataGHisto.Rows[Row.Index].Cells["SEGUNDO_APELLIDO"].Value.ToString();
                         cbRegimenTributario.Text = dataGHisto.Rows[Row.Index].Cells["REGIMEN_TRIBUTARIO"].Value.ToString();
                         cbNacionalidad.Text = dataGHisto.Rows[Row.Index].Cells["NACIONALIDAD"].Value.ToString();
                         cbTipoPersona.Text = dataGHisto.Rows[Row.Index].Cells["TIPO_PERSONA"].Value.ToString();
                         txComentarios.Text = dataGHisto.Rows[Row.Index].Cells["COMENTARIOS"].Value.ToString();
                         CBtipoNITCC.Text = dataGHisto.Rows[Row.Index].Cells["TIPO_DOC"].Value.ToString();
                         cbActiOF.Text = dataGHisto.Rows[Row.Index].Cells["OFICINA_VIRTUAL"].Value.ToString();
                         cbGrupoEmpresarial.Text = dataGHisto.Rows[Row.Index].Cells["GRUPO_EMP"].Value.ToString();
                         txNombreGrupoEmpresarial.Text = dataGHisto.Rows[Row.Index].Cells["NOMBRE_EMP"].Value.ToString();
                         TxActEcono.Text = dataGHisto.Rows[Row.Index].Cells["ACTIVIDAD_ECO"].Value.ToString();
                         txArl.Text = dataGHisto.Rows[Row.Index].Cells["ARL"].Value.ToString();
                         txCajaCompensacion.Text = dataGHisto.Rows[Row.Index].Cells["CAJA"].Value.ToString();
                         txRepresentanteLegal.Text = dataGHisto.Rows[Row.Index].Cells["RL"].Value.ToString();
                         txNitRrelegal.Text = dataGHisto.Rows[Row.Index].Cells["NRL"].Value.ToString();
                         // Only the exact text "Activo" counts as active; any other ESTADO,
                         // including "ERROR" or an empty value, shows as Inactivo with the
                         // matching radio button checked.
                         if (rdact == "Activo")
                         {
                             txEstadoDocu.Text = "Activo";
                             RDactivo.Checked = true;
                             RDinactivo.Checked = false;
                         }
                            else
                         {
                             txEstadoDocu.Text = "Inactivo";
                             RDactivo.Checked = false;
                             RDinactivo.Checked = true;
                         }
                     }
                 }
             }
            else
             {
                MessageBox.Show("No se encontro el tercero porfavor Comuniquese con el Administrador del sistemas.");
             }
         }
         #endregion 

         #region validaciones
         /// <summary>
         /// Checks the required company fields and the department grid, and sets generalmess and
         /// generalDep, which BtGuardar reads. Each blank required box is painted pink, its message
         /// is appended to txMenajeDelForm, and generalmess is set; filled boxes go back to
         /// Gainsboro. For example, with NIT and ARL blank the message reads "El Nit es
         /// Obligatorio, Es Obligatorio Arl a la que Esta Afiliada la Empresa, " and saving is
         /// blocked.
         /// </summary>
         private void infogenralvalidado()
         {
            // The message box is cleared on every call, so it lists only what is missing now.
            txMenajeDelForm.Clear();
            if (txTipoTercero.Text == "")
            {
                txTipoTercero.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                txMenajeDelForm.Text = txMenajeDelForm.Text + "El Nit es Obligatorio, ";
            }
            if (txNombre.Text == "")
            {
                txNombre.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                txMenajeDelForm.Text = txMenajeDelForm.Text + "El Nombre de la Empresa es Obligatorio, ";
            }
            #region mensaje obligatorio
            if (txNumRef.Text == "")
            {
                txNumRef.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                txMenajeDelForm.Text = txMenajeDelForm.Text + "El Numero de Referencia es Obligatorio, ";
            }
            if (txNumInterno.Text == "")
            {
                txNumInterno.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                txMenajeDelForm.Text = txMenajeDelForm.Text + "El ID es Obligatorio, ";
            }
            if (txEstadoDocu.Text == "")
            {
                txEstadoDocu.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                txMenajeDelForm.Text = txMenajeDelForm.Text + "Debe Escojer entre Activo o Inactivo, ";
            }
            if (txRepresentanteLegal.Text == "")
            {
                txRepresentanteLegal.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                txMenajeDelForm.Text = txMenajeDelForm.Text + "Es Obligatorio el Representante Legal, ";
            }
            if (txNitRrelegal.Text == "")
            {
                txNitRrelegal.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                txMenajeDelForm.Text = txMenajeDelForm.Text + "Es Obligatorio Nit del Representante Legal, ";
            }
            if (TxActEcono.Text == "")
            {
                TxActEcono.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                txMenajeDelForm.Text = txMenajeDelForm.Text + "Es Obligatorio la Actividad Economica de la Empresa, ";
            }
            if (txArl.Text == "")
            {
                txArl.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                txMenajeDelForm.Text = txMenajeDelForm.Text + "Es Obligatorio Arl a la que Esta Afiliada la Empresa, ";
            }
            if (txCajaCompensacion.Text == "")
            {
                txCajaCompensacion.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                txMenajeDelForm.Text = txMenajeDelForm.Text + "Es Obligatorio la Caja de Compensacion que esta afiliada la Empresa.";
            }
            #endregion
            if (txTipoTercero.Text != "")
            {
                txTipoTercero.BackColor = Color.FromName("Gainsboro");
                txMenajeDelForm.Text.Replace("El Nit es Obligatorio, ", "");
            }
            if (txNombre.Text != "")
            {
                txNombre.BackColor = Color.FromName("Gainsboro");
                txMenajeDelForm.Text.Replace("El Nombre de la Empresa es Obligatorio, ", "");
            }
            #region conslo
            if (txNumRef.Text != "")
            {
                txNumRef.BackColor = Color.FromName("Gainsboro");
                txMenajeDelForm.Text.Replace("El Numero de Referencia es Obligatorio, ", "");
            }
            if (txNumInterno.Text != "")
            {
                txNumInterno.BackColor = Color.FromName("Gainsboro");
                txMenajeDelForm.Text.Replace("El ID es Obligatorio, ", "");
            }
            if (txEstadoDocu.Text != "")
            {
                txEstadoDocu.BackColor = Color.FromName("Gainsboro");
                txMenajeDelForm.Text.Replace("Debe Escojer entre Activo o Inactivo, ", "");
            }
            if (txRepresentanteLegal.Text != "")
            {
                txRepresentanteLegal.BackColor = Color.FromName("Gainsboro");
                txMenajeDelForm.Text.Replace("Es Obligatorio el Representante Legal, ", "");
            }
            if (txNitRrelegal.Text != "")
            {
                txNitRrelegal.BackColor = Color.FromName("Gainsboro");
                txMenajeDelForm.Text.Replace("Es Obligatorio Nit del Representante Legal, ", "");
            }
            if (TxActEcono.Text != "")
            {
                TxActEcono.BackColor = Color.FromName("Gainsboro");
            }
            if (txArl.Text != "") txArl.BackColor = Color.FromName("Gainsboro");
            if (txCajaCompensacion.Text != "") txCajaCompensacion.BackColor = Color.FromName("Gainsboro");
            #endregion
            // generalmess goes back to false only here, when every required box has text, and the
            // message is emptied at the same time; any single blank box leaves it true.
            if (txTipoTercero.Text != "" && txTipoTercero.Text != "" && txNombre.Text != "" && txNumRef.Text != "" && txNumInterno.Text != "" && txEstadoDocu.Text != "" && txRepresentanteLegal.Text != "" && txNitRrelegal.Text != "" && TxActEcono.Text != "" && txArl.Text != "" && txCajaCompensacion.Text != "")
            {
                generalmess = false;
                txMenajeDelForm.Text = "";
            }
          
            // Each department row with a null or empty number or name has its name cell painted
            // pink and sets generalDep to true; a complete row is painted white and sets it to
            // false. An empty grid sets it to false, so departments are optional.
            if (DGdep.RowCount != 0)
            {

                foreach (DataGridViewRow Row in DGdep.Rows)
                {
                    if (DGdep.Rows[Row.Index].Cells["DGDepNumber"].Value == null || DGdep.Rows[Row.Index].Cells["DGDepNombre"].Value == null)
                    {
                        DGdep.Rows[Row.Index].Cells["DGDepNombre"].Style.BackColor = Color.FromArgb(243, 194, 206);
                        generalDep = true;
                    }
                    else if (DGdep.Rows[Row.Index].Cells["DGDepNumber"].Value.ToString() == "" || DGdep.Rows[Row.Index].Cells["DGDepNombre"].Value.ToString() == "")
                    {
                        DGdep.Rows[Row.Index].Cells["DGDepNombre"].Style.BackColor = Color.FromArgb(243, 194, 206);
                        generalDep = true;
                    }
                    else
                    {
                        DGdep.Rows[Row.Index].Cells["DGDepNombre"].Style.BackColor = Color.White;
                        generalDep = false;
                    }
                }
            }
            else
            {
                generalDep = false;
            }
            if (DGdep.RowCount != 0)
            {
                foreach (DataGridViewRow Row in DGdep.Rows)
                {
                    if (DGdep.Rows[Row.Index].Cells["DGDepNumber"].Value == null || DGdep.Rows[Row.Index].Cells["DGDepNombre"].Value == null)
                    {
                        DGdep.Rows[Row.Index].Cells["DGDepNombre"].Style.BackColor = Color.FromArgb(243, 194, 206);
                        generalDep = true;
                    }
                    else if (DGdep.Rows[Row.Index].Cells["DGDepNumber"].Value.ToString() == "" || DGdep.Rows[Row.Index].Cells["DGDepNombre"].Value.ToString() == "")
                    {
                        DGdep.Rows[Row.Index].Cells["DGDepNombre"].Style.BackColor = Color.FromArgb(243, 194, 206);
                        generalDep = true;
                    }
                    else
                    {
                        DGdep.Rows[Row.Index].Cells["DGDepNombre"].Style.BackColor = Color.White;
                        generalDep = false;
                    }
                }
            }
            else
            {
                generalDep = false;
            }
        }
        #endregion
        

        #region cargarDatos compobox
        
        /// <summary>
        /// Fills the point-of-sale combo with the NOMBRES of catalog rows whose NombreTabla is
        /// 'Punto de Venta', clearing old items first. The cast needs each NOMBRES value to be
        /// non-NULL text. "No Definido" is appended last, so the combo has at least that one choice
        /// even when the catalog query returns no rows.
        /// </summary>
        private void cargarPuntosdeVenta()
        {
            DataTable dt2 = new DataTable();
            dt2 = dbConnect.Select(" SELECT NOMBRES  FROM TablaContenidosDetalles where  NombreTabla = 'Punto de Venta' ");
            cbPuntoVenta.Items.Clear();
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                string valor = (string)dt2.Rows[i]["NOMBRES"];
                cbPuntoVenta.Items.Add(valor);

            }
            cbPuntoVenta.Items.Add("No Definido");

            
        }


        #endregion
        #endregion
        
    }
}
