/*
 * Loads business-partner records into this form and lets the user browse, search and pick them.
 * cargarTabla and buscarboton query a UNION ALL of Terceros, unconverted TerContactos and
 * Empleados, newest first by FC and capped by the number in tsTXnum, and bind the result through
 * bindingSource1 to dataGHisto and BinNavHist. cargardatos_nuevo then searches that grid for the
 * row whose NUMERO_DE_REF plus TS matches txNumRef plus a given type, and copies its cells into
 * the controls, turning text flags into radio buttons and checkboxes. The country, department and
 * city combos cascade: a country lookup resets the lower levels, a department fills the city list
 * from TB_CIUDADES into the shared MiTablapais, and a city reads its code back from that table.
 * infogenralvalidado highlights empty required fields and sets generalmess, which BtAceptar_Click
 * checks before returning a reference through NUM_clienteID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class SociosNegocio : Form
    {
        /// <summary>
        /// Copies one grid record into the form. The key is NUMERO_DE_REF followed by TS, compared
        /// with txNumRef.Text followed by TipoDeTercero. For example, txNumRef "100" with
        /// TipoDeTercero "Tercero" gives "100Tercero" and matches a row whose reference is "100"
        /// and whose TS is "Tercero". The loop does not stop at a match, so if several rows match,
        /// the values of the last one remain in the controls. If no row matches, every control
        /// keeps its previous content.
        /// </summary>
        private void cargardatos_nuevo(string TipoDeTercero)
        {
            
            // When NuevaVentana is false, this branch fills the full set of fields: the shared
            // fields plus office, business group, economic activity, the four social-security
            // flags and payroll. The else branch fills only the shared fields and leaves those
            // extra controls as they were.
            if (NuevaVentana==false)
            {
                {
                    // Only rows currently bound to dataGHisto are searched. That is the last
                    // result set loaded by cargarTabla or buscarboton, so a record outside the
                    // current page or search cannot be loaded here.
                    foreach (DataGridViewRow dataRow in dataGHisto.Rows)
                    {
                        if ((dataRow.Cells["NUMERO_DE_REF"].Value.ToString() + dataGHisto.Rows[dataRow.Index].Cells["TS"].Value.ToString()) == (txNumRef.Text + TipoDeTercero))
                        {
                            // The ID column goes to txNumInterno. TS goes to cbTipoLista, and that
                            // text later decides the value of cambio_Contacto_a_Tercero.
                            txNumInterno.Text = dataGHisto.Rows[dataRow.Index].Cells["ID"].Value.ToString();
                            cbTipoLista.Text = dataGHisto.Rows[dataRow.Index].Cells["TS"].Value.ToString();
                            txTipoTercero.Text = dataGHisto.Rows[dataRow.Index].Cells["NITCC"].Value.ToString();
                            txNombre.Text = dataGHisto.Rows[dataRow.Index].Cells["NOMBRES"].Value.ToString();
                            txPerContac.Text = dataGHisto.Rows[dataRow.Index].Cells["PC"].Value.ToString();
                            // A single NUMERO_DE_REF value is assigned through the chain to
                            // txNumRef, tooltel and tooldir, so all three controls show the same
                            // reference after loading.
                            tooldir.Text = tooltel.Text = txNumRef.Text = dataGHisto.Rows[dataRow.Index].Cells["NUMERO_DE_REF"].Value.ToString();
                            txMoneda.Text = dataGHisto.Rows[dataRow.Index].Cells["MONEDA"].Value.ToString();
                            // ESTADO, PROVEEDOR, CLIENTES and CRM are stored as text in fields
                            // first. They are converted into radio-button and checkbox states
                            // further down, after every cell has been read.
                            rdact = dataGHisto.Rows[dataRow.Index].Cells["ESTADO"].Value.ToString();
                            cbSC.Text = dataGHisto.Rows[dataRow.Index].Cells["SC"].Value.ToString();
                            txEstadoProceso.Text = dataGHisto.Rows[dataRow.Index].Cells["EST_PROCESO"].Value.ToString();
                            txNumSis.Text = dataGHisto.Rows[dataRow.Index].Cells["CON_SIS"].Value.ToString();
                            para_Proveedores = dataGHisto.Rows[dataRow.Index].Cells["PROVEEDOR"].Value.ToString();
                            para_Clientes = dataGHisto.Rows[dataRow.Index].Cells["CLIENTES"].Value.ToString();
                            para_CRM = dataGHisto.Rows[dataRow.Index].Cells["CRM"].Value.ToString();

                            txUsuario.Text = dataGHisto.Rows[dataRow.Index].Cells["USUARIO_SISTEMA"].Value.ToString();
                            txNombreUsuario.Text = dataGHisto.Rows[dataRow.Index].Cells["NOMBRE_SISTEMA"].Value.ToString();
                            CbComercial.Text = dataGHisto.Rows[dataRow.Index].Cells["ASESOR_ASIGNADO"].Value.ToString();
                            cbPuntoVenta.Text = dataGHisto.Rows[dataRow.Index].Cells["PUNTO_VENTA"].Value.ToString();
                            txEmpresa.Text = dataGHisto.Rows[dataRow.Index].Cells["EMPRESA"].Value.ToString();
                            cbResponsable.Text = dataGHisto.Rows[dataRow.Index].Cells["RESPONSABLE"].Value.ToString();
                            txPais.Text = dataGHisto.Rows[dataRow.Index].Cells["COD_PAIS"].Value.ToString();
                            txDepto.Text = dataGHisto.Rows[dataRow.Index].Cells["COD_DEPTO"].Value.ToString();
                            txCiudad.Text = dataGHisto.Rows[dataRow.Index].Cells["COD_CIUDAD"].Value.ToString();
                            Cbpais.Text = dataGHisto.Rows[dataRow.Index].Cells["PAIS"].Value.ToString();
                            cbDepto.Text = dataGHisto.Rows[dataRow.Index].Cells["DEPTO"].Value.ToString();
                            cbCiudad.Text = dataGHisto.Rows[dataRow.Index].Cells["CIUDAD"].Value.ToString();
                            txCorreo1.Text = dataGHisto.Rows[dataRow.Index].Cells["CORREO1"].Value.ToString();
                            txCorreo2.Text = dataGHisto.Rows[dataRow.Index].Cells["CORREO2"].Value.ToString();
                            CBmedioPublicitario.Text = dataGHisto.Rows[dataRow.Index].Cells["MEDIOPUBLICITARIO"].Value.ToString();
                            CBproyecto.Text = dataGHisto.Rows[dataRow.Index].Cells["PROYECTO"].Value.ToString();
                            CBRamo.Text = dataGHisto.Rows[dataRow.Index].Cells["RAMO"].Value.ToString();
                            txWeb1.Text = dataGHisto.Rows[dataRow.Index].Cells["WEB1"].Value.ToString();
                            txWeb2.Text = dataGHisto.Rows[dataRow.Index].Cells["WEB2"].Value.ToString();
                            txTecnico.Text = dataGHisto.Rows[dataRow.Index].Cells["TECNICO"].Value.ToString();
                            txClaveAcceso.Text = dataGHisto.Rows[dataRow.Index].Cells["CLAVE_ACCESO"].Value.ToString();
                            cbuserOperativo.Text = dataGHisto.Rows[dataRow.Index].Cells["UASIGNADO"].Value.ToString();
                            CBcondicionesPago.Text = dataGHisto.Rows[dataRow.Index].Cells["CONDICIONES_DE_PAGO"].Value.ToString();
                            txDias.Text = dataGHisto.Rows[dataRow.Index].Cells["DIAS_PAGO"].Value.ToString();
                            txDescuento.Text = dataGHisto.Rows[dataRow.Index].Cells["DESCUENTO_VALIDO"].Value.ToString();
                            // The stored price-list identifier is kept in lista_precioID. The
                            // lookup loop at the end of this block translates it into the text
                            // shown in CBlistasPrecio.
                            lista_precioID = dataGHisto.Rows[dataRow.Index].Cells["LISTAS_DE_PRECIO"].Value.ToString();
                            txLimiteCredito.Text = dataGHisto.Rows[dataRow.Index].Cells["LIMITE_DE_CREDITO"].Value.ToString();
                            // rdEstyDina keeps the TIPO_LISTA text. The chain below uses it to
                            // choose exactly one of the four list-type radio buttons.
                            rdEstyDina = dataGHisto.Rows[dataRow.Index].Cells["TIPO_LISTA"].Value.ToString();
                            txNombreExo.Text = dataGHisto.Rows[dataRow.Index].Cells["NOMBRES_COM"].Value.ToString();
                            tx1apellidoExo.Text = dataGHisto.Rows[dataRow.Index].Cells["PRIMER_APELLIDO"].Value.ToString();
                            tx2ApellidoExo.Text = dataGHisto.Rows[dataRow.Index].Cells["SEGUNDO_APELLIDO"].Value.ToString();
                            cbRegimenTributario.Text = dataGHisto.Rows[dataRow.Index].Cells["REGIMEN_TRIBUTARIO"].Value.ToString();
                            cbNacionalidad.Text = dataGHisto.Rows[dataRow.Index].Cells["NACIONALIDAD"].Value.ToString();
                            cbTipoPersona.Text = dataGHisto.Rows[dataRow.Index].Cells["TIPO_PERSONA"].Value.ToString();
                            txComentarios.Text = dataGHisto.Rows[dataRow.Index].Cells["COMENTARIOS"].Value.ToString();
                            CBtipoNITCC.Text = dataGHisto.Rows[dataRow.Index].Cells["TIPO_DOC"].Value.ToString();
                            cbActiOF.Text = dataGHisto.Rows[dataRow.Index].Cells["OFICINA_VIRTUAL"].Value.ToString();
                            cbGrupoEmpresarial.Text = dataGHisto.Rows[dataRow.Index].Cells["GRUPO_EMP"].Value.ToString();
                            txNombreGrupoEmpresarial.Text = dataGHisto.Rows[dataRow.Index].Cells["NOMBRE_EMP"].Value.ToString();
                            txActividadEconomica.Text = dataGHisto.Rows[dataRow.Index].Cells["ACTIVIDAD_ECO"].Value.ToString();
                            
                            // These four flags exist only in this branch. Each one drives its own
                            // checkbox through the "SI" comparisons below.
                            para_arl = dataGHisto.Rows[dataRow.Index].Cells["ARL"].Value.ToString();
                            para_caja = dataGHisto.Rows[dataRow.Index].Cells["CAJA"].Value.ToString();
                            para_pension = dataGHisto.Rows[dataRow.Index].Cells["PENSION"].Value.ToString();
                            para_eps = dataGHisto.Rows[dataRow.Index].Cells["EPS"].Value.ToString();
                            txNomina.Text = dataGHisto.Rows[dataRow.Index].Cells["NOMINA"].Value.ToString();
                            // Both Contacto and Empleado set cambio_Contacto_a_Tercero to true.
                            // Any other TS, including Tercero and empty, sets it to false, so the
                            // flag always reflects the record loaded last.
                            if (cbTipoLista.Text == "Contacto")   cambio_Contacto_a_Tercero = true; 
                            else if (cbTipoLista.Text == "Empleado") cambio_Contacto_a_Tercero = true; 
                            else cambio_Contacto_a_Tercero = false;
                            
                            // Exactly one radio button ends up checked, and txDinEst mirrors that
                            // choice. The comparisons are exact and case-sensitive. Any value
                            // other than the three listed, including empty, falls through to
                            // Manual; for example, "dinamica" in lower case shows as Manual.
                            if (rdEstyDina == "Estatica")
                            {
                                txDinEst.Text = "Estatica";
                                RBDinamica.Checked = false;
                                RBDinamicaArt.Checked = false;
                                RBestaticas.Checked = true;
                                RBDmanual.Checked = false;
                            }
                            else if(rdEstyDina =="Dinamica")
                            {
                                txDinEst.Text = "Dinamica";
                                RBDinamica.Checked = true;
                                RBDinamicaArt.Checked = false;
                                RBestaticas.Checked = false;
                                RBDmanual.Checked = false;
                            }
                            else if (rdEstyDina == "Dinamica x Articulos")
                            {
                                txDinEst.Text = "Dinamica x Articulos";
                                RBDinamicaArt.Checked = true;
                                RBDinamica.Checked = false;
                                RBestaticas.Checked = false;
                                RBDmanual.Checked = false;
                            }
                            else
                            {
                                txDinEst.Text = "Manual";
                                RBDinamica.Checked = false;
                                RBDinamicaArt.Checked = false;
                                RBestaticas.Checked = false;
                                RBDmanual.Checked = true;
                            }
                            // Only the exact text "Activo" marks the record as active. Any other
                            // ESTADO value, empty included, shows "Inactivo" and checks
                            // RDinactivo.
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
                            // Each checkbox is checked only for the exact text "SI". Values such
                            // as "NO", "si" or an empty string all leave it unchecked.
                            if (para_Proveedores == "SI") CHBproveedor.Checked = true; else CHBproveedor.Checked = false;
                            if (para_Clientes == "SI") CHBcliente.Checked = true; else CHBcliente.Checked = false;
                            if (para_CRM == "SI") CHBcrm.Checked = true; else CHBcrm.Checked = false;
                            if (para_arl == "SI") CHKarl.Checked = true; else CHKarl.Checked = false;
                            if (para_caja == "SI") CHKCaja.Checked = true; else CHKCaja.Checked = false;
                            if (para_pension == "SI") CHKPension.Checked = true; else CHKPension.Checked = false;
                            if (para_eps == "SI") CHKeps.Checked = true; else CHKeps.Checked = false;
                            
                            // Scans columns 0 through 11 of InfotablaListasPrecio. Row 0 is
                            // compared with the stored identifier, and on a match row 1 of the
                            // same column becomes the CBlistasPrecio text. If the identifier is
                            // "No Definido" or matches no column, CBlistasPrecio keeps its
                            // previous text.
                            for (int i = 0; i < 12; i++)
                            {
                                if (lista_precioID != "No Definido")
                                {
                                    if (lista_precioID == InfotablaListasPrecio[0, i])
                                        CBlistasPrecio.Text = InfotablaListasPrecio[1, i];
                                }
                            }
                        }
                        
                    }
                }
            }
            else
            {
                {
                    // Used when NuevaVentana is true. It runs the same key search and copies the
                    // same shared columns as the branch above.
                    foreach (DataGridViewRow dataRow in dataGHisto.Rows)
                    {
                        if ((dataRow.Cells["NUMERO_DE_REF"].Value.ToString() + dataGHisto.Rows[dataRow.Index].Cells["TS"].Value.ToString()) == (txNumRef.Text + TipoDeTercero))
                        {
                            txNumInterno.Text = dataGHisto.Rows[dataRow.Index].Cells["ID"].Value.ToString();
                            cbTipoLista.Text = dataGHisto.Rows[dataRow.Index].Cells["TS"].Value.ToString();
                            txTipoTercero.Text = dataGHisto.Rows[dataRow.Index].Cells["NITCC"].Value.ToString();
                            txNombre.Text = dataGHisto.Rows[dataRow.Index].Cells["NOMBRES"].Value.ToString();
                            txPerContac.Text = dataGHisto.Rows[dataRow.Index].Cells["PC"].Value.ToString();
                            tooldir.Text = tooltel.Text = txNumRef.Text = dataGHisto.Rows[dataRow.Index].Cells["NUMERO_DE_REF"].Value.ToString();
                            txMoneda.Text = dataGHisto.Rows[dataRow.Index].Cells["MONEDA"].Value.ToString();
                            rdact = dataGHisto.Rows[dataRow.Index].Cells["ESTADO"].Value.ToString();
                            cbSC.Text = dataGHisto.Rows[dataRow.Index].Cells["SC"].Value.ToString();
                            txEstadoProceso.Text = dataGHisto.Rows[dataRow.Index].Cells["EST_PROCESO"].Value.ToString();
                            txNumSis.Text = dataGHisto.Rows[dataRow.Index].Cells["CON_SIS"].Value.ToString();
                            para_Proveedores = dataGHisto.Rows[dataRow.Index].Cells["PROVEEDOR"].Value.ToString();
                            para_Clientes = dataGHisto.Rows[dataRow.Index].Cells["CLIENTES"].Value.ToString();
                            para_CRM = dataGHisto.Rows[dataRow.Index].Cells["CRM"].Value.ToString();

                            txUsuario.Text = dataGHisto.Rows[dataRow.Index].Cells["USUARIO_SISTEMA"].Value.ToString();
                            txNombreUsuario.Text = dataGHisto.Rows[dataRow.Index].Cells["NOMBRE_SISTEMA"].Value.ToString();
                            CbComercial.Text = dataGHisto.Rows[dataRow.Index].Cells["ASESOR_ASIGNADO"].Value.ToString();
                            cbPuntoVenta.Text = dataGHisto.Rows[dataRow.Index].Cells["PUNTO_VENTA"].Value.ToString();
                            txEmpresa.Text = dataGHisto.Rows[dataRow.Index].Cells["EMPRESA"].Value.ToString();
                            cbResponsable.Text = dataGHisto.Rows[dataRow.Index].Cells["RESPONSABLE"].Value.ToString();
                            txPais.Text = dataGHisto.Rows[dataRow.Index].Cells["COD_PAIS"].Value.ToString();
                            txDepto.Text = dataGHisto.Rows[dataRow.Index].Cells["COD_DEPTO"].Value.ToString();
                            txCiudad.Text = dataGHisto.Rows[dataRow.Index].Cells["COD_CIUDAD"].Value.ToString();
                            Cbpais.Text = dataGHisto.Rows[dataRow.Index].Cells["PAIS"].Value.ToString();
                            cbDepto.Text = dataGHisto.Rows[dataRow.Index].Cells["DEPTO"].Value.ToString();
                            cbCiudad.Text = dataGHisto.Rows[dataRow.Index].Cells["CIUDAD"].Value.ToString();
                            txCorreo1.Text = dataGHisto.Rows[dataRow.Index].Cells["CORREO1"].Value.ToString();
                            txCorreo2.Text = dataGHisto.Rows[dataRow.Index].Cells["CORREO2"].Value.ToString();
                            CBmedioPublicitario.Text = dataGHisto.Rows[dataRow.Index].Cells["MEDIOPUBLICITARIO"].Value.ToString();
                            CBproyecto.Text = dataGHisto.Rows[dataRow.Index].Cells["PROYECTO"].Value.ToString();
                            CBRamo.Text = dataGHisto.Rows[dataRow.Index].Cells["RAMO"].Value.ToString();
                            txWeb1.Text = dataGHisto.Rows[dataRow.Index].Cells["WEB1"].Value.ToString();
                            txWeb2.Text = dataGHisto.Rows[dataRow.Index].Cells["WEB2"].Value.ToString();
                            txTecnico.Text = dataGHisto.Rows[dataRow.Index].Cells["TECNICO"].Value.ToString();
                            txClaveAcceso.Text = dataGHisto.Rows[dataRow.Index].Cells["CLAVE_ACCESO"].Value.ToString();
                            cbuserOperativo.Text = dataGHisto.Rows[dataRow.Index].Cells["UASIGNADO"].Value.ToString();
                            CBcondicionesPago.Text = dataGHisto.Rows[dataRow.Index].Cells["CONDICIONES_DE_PAGO"].Value.ToString();
                            txDias.Text = dataGHisto.Rows[dataRow.Index].Cells["DIAS_PAGO"].Value.ToString();
                            txDescuento.Text = dataGHisto.Rows[dataRow.Index].Cells["DESCUENTO_VALIDO"].Value.ToString();
                            lista_precioID = dataGHisto.Rows[dataRow.Index].Cells["LISTAS_DE_PRECIO"].Value.ToString();
                            txLimiteCredito.Text = dataGHisto.Rows[dataRow.Index].Cells["LIMITE_DE_CREDITO"].Value.ToString();
                            rdEstyDina = dataGHisto.Rows[dataRow.Index].Cells["TIPO_LISTA"].Value.ToString();
                            txNombreExo.Text = dataGHisto.Rows[dataRow.Index].Cells["NOMBRES_COM"].Value.ToString();
                            tx1apellidoExo.Text = dataGHisto.Rows[dataRow.Index].Cells["PRIMER_APELLIDO"].Value.ToString();
                            tx2ApellidoExo.Text = dataGHisto.Rows[dataRow.Index].Cells["SEGUNDO_APELLIDO"].Value.ToString();
                            cbRegimenTributario.Text = dataGHisto.Rows[dataRow.Index].Cells["REGIMEN_TRIBUTARIO"].Value.ToString();
                            cbNacionalidad.Text = dataGHisto.Rows[dataRow.Index].Cells["NACIONALIDAD"].Value.ToString();
                            cbTipoPersona.Text = dataGHisto.Rows[dataRow.Index].Cells["TIPO_PERSONA"].Value.ToString();
                            txComentarios.Text = dataGHisto.Rows[dataRow.Index].Cells["COMENTARIOS"].Value.ToString();
                            // TIPO_DOC is the last column copied in this branch. The office,
                            // group, activity, social-security and payroll controls are not
                            // touched.
                            CBtipoNITCC.Text = dataGHisto.Rows[dataRow.Index].Cells["TIPO_DOC"].Value.ToString();

                            // The same rule as in the other branch: Contacto and Empleado set the
                            // flag to true, and every other type sets it to false.
                            if (cbTipoLista.Text == "Contacto") cambio_Contacto_a_Tercero = true;
                            else if (cbTipoLista.Text == "Empleado") cambio_Contacto_a_Tercero = true;
                            else cambio_Contacto_a_Tercero = false;
                            
                            // The same four-way list-type mapping as above; unknown or empty
                            // values again fall to Manual.
                            if (rdEstyDina == "Estatica")
                            {
                                txDinEst.Text = "Estatica";
                                RBDinamica.Checked = false;
                                RBDinamicaArt.Checked = false;
                                RBestaticas.Checked = true;
                                RBDmanual.Checked = false;
                            }
                            else if (rdEstyDina == "Dinamica")
                            {
                                txDinEst.Text = "Dinamica";
                                RBDinamica.Checked = true;
                                RBDinamicaArt.Checked = false;
                                RBestaticas.Checked = false;
                                RBDmanual.Checked = false;
                            }
                            else if (rdEstyDina == "Dinamica x Articulos")
                            {
                                txDinEst.Text = "Dinamica x Articulos";
                                RBDinamica.Checked = false;
                                RBDinamicaArt.Checked = true;
                                RBestaticas.Checked = false;
                                RBDmanual.Checked = false;
                            }
                            else
                            {
                                txDinEst.Text = "Manual";
                                RBDinamica.Checked = false;
                                RBDinamicaArt.Checked = false;
                                RBestaticas.Checked = false;
                                RBDmanual.Checked = true;
                            }
                            // An exact "Activo" shows the record as active; anything else shows it
                            // as inactive.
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
                            // Only the supplier, customer and CRM checkboxes are set here. The
                            // social-security checkboxes keep their earlier state.
                            if (para_Proveedores == "SI") CHBproveedor.Checked = true; else CHBproveedor.Checked = false;
                            if (para_Clientes == "SI") CHBcliente.Checked = true; else CHBcliente.Checked = false;
                            if (para_CRM == "SI") CHBcrm.Checked = true; else CHBcrm.Checked = false;
                            // The same price-list lookup over columns 0 through 11, with row 0 as
                            // the identifier and row 1 as the display text.
                            for (int i = 0; i < 12; i++)
                            {
                                if (lista_precioID != "No Definido")
                                {
                                    if (lista_precioID == InfotablaListasPrecio[0, i])
                                        CBlistasPrecio.Text = InfotablaListasPrecio[1, i];
                                }
                            }
                        }
                        
                    }
                }
            }
        }
        /// <summary>
        /// Loads the default history list. It combines all Terceros, the TerContactos rows with
        /// CONVERTIDO_TC = 'NO', and all Empleados with UNION ALL, so the three tables must return
        /// the same number and order of columns. The combined rows are sorted by FC newest first,
        /// and MySQL "limit 0, n" keeps the first n of them.
        /// </summary>
        private void cargarTabla()
        {
                    //CONSULTA SQL PARA MOSTRAR DATOS EN LAS TABLAS TERCEROS
            string consulta_sql = "";
            int limite;
            // When tsTXnum does not hold a valid integer, TryParse leaves limite at 0 and the
            // query returns no rows. For example, "50" gives 50 rows at most, while "abc" or an
            // empty box gives an empty grid.
            int.TryParse(tsTXnum.Text, out limite);
            consulta_sql = " select * from  (select * from Terceros  union all  select * from TerContactos where CONVERTIDO_TC = 'NO' union all select * from Empleados    ) as A0  order by FC desc limit 0 , " + limite;

            DataTable consulta_tabla = new DataTable();
            //ejecuta la consulta anterior y resive los dats en la variable consulta_tabla
            consulta_tabla = dbConnect.Select(consulta_sql);
            //Pone los valores de la columna que se encuntra en consulta en el bindingSource1
            this.bindingSource1.DataSource = consulta_tabla;
            //Carga la vaiable da values de la tabla en bindSource
            dataGHisto.DataSource = bindingSource1;
            // The grid and the navigator share bindingSource1, so they move through the same
            // position. cargardatos_nuevo and CARGARDATOS read their data from this grid
            // afterwards.
            BinNavHist.BindingSource = bindingSource1;
        }
        /// <summary>
        /// Checks the required header fields. For each missing value it paints the field pink (RGB
        /// 243, 194, 206), sets generalmess to true and writes a message in textBox1. It then
        /// restores normal colors on filled fields. generalmess is not reset at the start, so a
        /// previous failure stays set until the final check finds every required field filled.
        /// </summary>
        private void infogenralvalidado()
        {
            // "No Definido" in cbTipoLista counts as a missing type, and the label rather than the
            // combo gets the warning color.
            if (cbTipoLista.Text == "No Definido")
            {
                lbTipoLista.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }
            // An empty txTipoTercero is highlighted only for Tercero. For Contacto or Empleado, an
            // empty value gets no color here, but it still prevents the reset of generalmess in
            // the final check below.
            if(cbTipoLista.Text=="Tercero")
            {
                if (txTipoTercero.Text == "")
                {
                    txTipoTercero.BackColor = Color.FromArgb(243, 194, 206);
                    generalmess = true;
                    textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
                }
            }
            if (txNombre.Text == "")
            {
                txNombre.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }
            if (txNumRef.Text == "")
            {
                txNumRef.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }
            if (txNumInterno.Text == "")
            {
                txNumInterno.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }
            if (txEstadoDocu.Text == "")
            {
                txEstadoDocu.BackColor = Color.FromArgb(243, 194, 206);
                generalmess = true;
                textBox1.Text = "Es obligatorio los campos realtados¡¡¡";
            }

            // Reset phase. The type label and the editable fields go back to Control. The
            // reference, internal number and status fields go back to Gainsboro, which matches the
            // colors set by dejarloscolores.
            if (cbTipoLista.Text != "No Definido") lbTipoLista.BackColor = Color.FromName("Control");
            // For types other than Tercero, Contacto and Empleado, txTipoTercero is not required,
            // so its color is always restored.
            if (cbTipoLista.Text == "Tercero" || cbTipoLista.Text == "Contacto" || cbTipoLista.Text == "Empleado")
            {
                if (txTipoTercero.Text != "") txTipoTercero.BackColor = Color.FromName("Control");
            }
            else
            {
                txTipoTercero.BackColor = Color.FromName("Control");
            }
            if (txNombre.Text != "") txNombre.BackColor = Color.FromName("Control");
            if (txNumRef.Text != "") txNumRef.BackColor = Color.FromName("Gainsboro");
            if (txNumInterno.Text != "") txNumInterno.BackColor = Color.FromName("Gainsboro");
            if (txEstadoDocu.Text != "") txEstadoDocu.BackColor = Color.FromName("Gainsboro");
            // generalmess and the message are cleared only when every required field for the
            // current type holds a value. The & operator evaluates all comparisons. For example, a
            // Tercero with name, reference, internal number and status filled but txTipoTercero
            // empty keeps generalmess true.
            if (cbTipoLista.Text == "Tercero" || cbTipoLista.Text == "Contacto" || cbTipoLista.Text == "Empleado")
            {
                    if ((cbTipoLista.Text != "No Definido") & (txTipoTercero.Text != "") & (txNombre.Text != "") & (txNumRef.Text != "") & (txNumInterno.Text != "") & (txEstadoDocu.Text != ""))
                    {
                        generalmess = false;
                        textBox1.Text = "";
                    }
            }
            else
            {
                // For other types, the check is the same except that txTipoTercero is left out.
                if ((cbTipoLista.Text != "No Definido")  & (txNombre.Text != "") & (txNumRef.Text != "") & (txNumInterno.Text != "") & (txEstadoDocu.Text != ""))
                {
                    generalmess = false;
                    textBox1.Text = "";
                }
            }
        }
        /// <summary>
        /// Runs the search with the text from the simple search box.
        /// </summary>
        private void Buscar_Click(object sender, EventArgs e)
        {
            buscarboton(txBusquedaSimple.Text);
        }
        /// <summary>
        /// Searches NITCC and NOMBRES in the three partner tables. Each space becomes the SQL
        /// wildcard %, so "juan perez" becomes "juan%perez" and matches text with "juan" followed
        /// anywhere later by "perez". The value is escaped with MySqlHelper.EscapeString before it
        /// is placed between quotes.
        /// </summary>
        private void buscarboton(string ValoaConsultar)
        {
            ValoaConsultar = ValoaConsultar.Replace(' ', '%');
            ValoaConsultar = MySqlHelper.EscapeString(ValoaConsultar);
            int limite;
            // As in cargarTabla, a non-numeric tsTXnum gives a limit of 0 and an empty result.
            int.TryParse(tsTXnum.Text, out limite);
            string consulta_sql = "";
            // Both branches of this NuevaVentana test build the same query text.
            if (NuevaVentana == true)
            {
                // Each table is filtered with LIKE '%value%'. In TerContactos the OR is wrapped in
                // parentheses so that CONVERTIDO_TC = 'NO' applies to both conditions. An empty
                // search becomes '%%', which matches every non-null value, up to the limit.
                consulta_sql = "SELECT * FROM ( select *  from Empleados where NITCC like '%" + ValoaConsultar + "%' or NOMBRES like '%" + ValoaConsultar + "%'  UNION ALL select *  from Terceros where NITCC like '%" + ValoaConsultar + "%' or NOMBRES like '%" + ValoaConsultar + "%'  union all select * from TerContactos where (NITCC like '%" + ValoaConsultar + "%' or NOMBRES  like '%" + ValoaConsultar + "%') AND CONVERTIDO_TC = 'NO') AS A0 ORDER BY FC DESC limit 0, " + limite + " ";
            }
            else
            {
                consulta_sql = "SELECT * FROM ( select *  from Empleados where NITCC like '%" + ValoaConsultar + "%' or NOMBRES like '%" + ValoaConsultar + "%'  UNION ALL select *  from Terceros where NITCC like '%" + ValoaConsultar + "%' or NOMBRES like '%" + ValoaConsultar + "%'  union all select * from TerContactos where (NITCC like '%" + ValoaConsultar + "%' or NOMBRES  like '%" + ValoaConsultar + "%') AND CONVERTIDO_TC = 'NO') AS A0 ORDER BY FC DESC limit 0, " + limite + " ";
            }
            DataTable consulta_tabla = new DataTable();
            //ejecuta la consulta anterior y resive los dats en la variable consulta_tabla
            consulta_tabla = dbConnect.Select(consulta_sql);
            //Pone los valores de la columna que se encuntra en consulta en el bindingSource1
            this.bindingSource1.DataSource = consulta_tabla;
            //Carga la vaiable da values de la tabla en bindSource
            dataGHisto.DataSource = bindingSource1;
            // Binds the search result the same way as cargarTabla, replacing the previous contents
            // of the grid.
            BinNavHist.BindingSource = bindingSource1;
        }
        /// <summary>
        /// Keeps the department code and city list in step with the selected department. "No
        /// Definido" clears both codes and leaves only that entry in the city list. Otherwise, for
        /// COLOMBIA only, the department name is looked up in MiTablaDepto to get its code and load
        /// its cities. For other countries the code boxes are left untouched.
        /// </summary>
        private void cbDepto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDepto.Text == "No Definido")
            {
                txDepto.Text = "";
                txCiudad.Text = "";

                cbCiudad.Items.Clear();
                cbCiudad.Items.Add("No Definido");
                cbCiudad.Text = "No Definido";
            }
            else
            {
                if (Cbpais.Text == "COLOMBIA")
                {
                    for (int i = 0; i < MiTablaDepto.Rows.Count; i++)
                    {
                        if (cbDepto.Text == MiTablaDepto.Rows[i]["NOM_DEP"].ToString())
                        {
                            // The direct cast requires CODIGO_DEP to hold a string.
                            // CARGARMUNICIPOIO reads txDepto, so the code must be set before that
                            // call.
                            txDepto.Text = (String)MiTablaDepto.Rows[i]["CODIGO_DEP"];
                            CARGARMUNICIPOIO();
                        }
                    }

                    // Runs whether or not a department matched, so a newly chosen department never
                    // keeps the previous city or city code.
                    txCiudad.Text = "";
                    cbCiudad.Text = "No Definido";
                }
                else
                {

                } 
            }
        }
        /// <summary>
        /// Loads the distinct municipalities for the department code in txDepto into MiTablapais.
        /// cbCiudad_SelectedIndexChanged later maps names back to codes using that table. The city
        /// list is rebuilt with the names followed by a final "No Definido" entry. This only
        /// happens for COLOMBIA, and txDepto must already hold the code.
        /// </summary>
        private void CARGARMUNICIPOIO()
        {
            if (Cbpais.Text == "COLOMBIA")
            {
                // The column name NOMBRE MUNICIPIO contains a space, so it is quoted with
                // backticks. The department code is escaped before it is embedded in the query.
                string consulta = "SELECT DISTINCT  `NOMBRE MUNICIPIO`, `COD_MUNICIPIO` FROM  `TB_CIUDADES` WHERE CODIGO_DEP = '" + MySqlHelper.EscapeString(txDepto.Text) + "' ";
                MiTablapais = dbConnect.Select(consulta);
                cbCiudad.Items.Clear();

                String NomMunicipio, CodMuni;
                for (int i = 0; i < MiTablapais.Rows.Count; ++i)
                {
                    NomMunicipio = (String)MiTablapais.Rows[i]["NOMBRE MUNICIPIO"];
                    CodMuni = (String)MiTablapais.Rows[i]["COD_MUNICIPIO"];
                    cbCiudad.Items.Add(NomMunicipio);
                }
                cbCiudad.Items.Add("No Definido");
            }
            else
            {

            }
        }

        /// <summary>
        /// Copies the code of the selected municipality into txCiudad by matching its name in
        /// MiTablapais. With duplicate names, the last match wins. With no match, txCiudad keeps
        /// its value. This depends on CARGARMUNICIPOIO having filled MiTablapais after the last
        /// country lookup, because Cbpais_SelectedIndexChanged also stores its result there.
        /// </summary>
        private void cbCiudad_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCiudad.Text == "No Definido")
            {
                txCiudad.Text = "";
            }
            else
            {
                for (int i = 0; i < MiTablapais.Rows.Count; i++)
                {
                    if (cbCiudad.Text == MiTablapais.Rows[i]["NOMBRE MUNICIPIO"].ToString())
                    {
                        txCiudad.Text = (String)MiTablapais.Rows[i]["COD_MUNICIPIO"];
                    }
                }
            }
        }

        /// <summary>
        /// Handles a country change. It looks up the country's CODIGO in TB_PAISES_DIAN; the last
        /// returned row wins, and if no rows come back txPais is left unchanged. It then clears the
        /// city list and resets department, city and their codes.
        /// </summary>
        private void Cbpais_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cbpais.Text == "No Definido")
            {
                txPais.Text = "";
            }
            else
            {
                string consulta = "SELECT CODIGO   FROM  `TB_PAISES_DIAN` WHERE PAIS = '" + MySqlHelper.EscapeString(Cbpais.Text) + "' ";
                MiTablapais = dbConnect.Select(consulta);
                String Codigo = "";
                cbCiudad.Items.Clear();
                for (int i = 0; i < MiTablapais.Rows.Count; ++i)
                {
                    Codigo = (String)MiTablapais.Rows[i]["CODIGO"];
                    txPais.Text = Codigo;
                }
                cbDepto.Text = "No Definido";
                cbCiudad.Text = "No Definido";
                txDepto.Text = "";
                txCiudad.Text = "";
                // For COLOMBIA, DropDownList limits department and city to the loaded list
                // entries. For any other country, Simple lets the user type free text, because no
                // list is loaded for them.
                if (Cbpais.Text == "COLOMBIA")
                {
                    cbCiudad.DropDownStyle = ComboBoxStyle.DropDownList;
                    cbDepto.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                else
                {
                    cbCiudad.DropDownStyle =  ComboBoxStyle.Simple;
                    cbDepto.DropDownStyle = ComboBoxStyle.Simple;
                }
            }
        }

        /// <summary>
        /// Returns a selection to the opening form. In search mode, the form closes with OK and
        /// txNumRef only after infogenralvalidado leaves generalmess false. The show_dialog check
        /// runs independently. Since Close does not leave the method, when both conditions apply
        /// the txTipoTercero value is what remains in NUM_clienteID.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (NuevaVentanaBuscar == true)
            {
                infogenralvalidado();
                if (generalmess == false)
                {
                    NUM_clienteID = txNumRef.Text;
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }

            if (show_dialog == "SI")
            {
                NUM_clienteID = txTipoTercero.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void txSalCompras_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A single click only fills the summary boxes. The RowCount check skips empty grids.
        /// </summary>
        private void dataGHisto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                CARGARDATOS();
            }
        }
        /// <summary>
        /// Copies ID, NOMBRES and NITCC from the row of the current cell into txID, txRete and
        /// txNITCC. The RowCount guard avoids reading a row when the grid is empty.
        /// </summary>
        private void CARGARDATOS()
        {
            if (dataGHisto.RowCount != 0)
            {
                txID.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
                txRete.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NOMBRES"].Value.ToString();
                txNITCC.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NITCC"].Value.ToString();
            }
        }
        /// <summary>
        /// Opens a record for viewing. The order matters: the form is cleared, buttons and the
        /// bn1/bm1 flags are reset, colors are restored, and cargaramodifica runs before the phone,
        /// address, tax, class and attachment tables load. The Tercero check reads cbTipoLista only
        /// after cargaramodifica, so it sees the value that call left there. Finally the first tab
        /// is shown.
        /// </summary>
        private void dataGHisto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Borrar_Formulario();
            BtModificar.Enabled = true;
            BtNuevo.Enabled = true;
            bn1 = false;
            bm1 = false;
            dejarloscolores();
            cargaramodifica();
            cargarTablaTel(false);
            cargarTablaDir(false);
            cargarTablaRIGretenciones();
            cargarTablaRIGimpuestos();
            cargarTablaRIGAuto();
            if (cbTipoLista.Text == "Tercero") cargarTablaClases(false);
            tabControl1.SelectedIndex = 0;
            cargarHistorialAnexos();
            desabilitar_n_usuario();
        }
        /// <summary>
        /// Restores the default colors of the required fields without changing generalmess or
        /// textBox1. Editable fields return to Control, and the reference, internal number and
        /// status fields return to Gainsboro.
        /// </summary>
        private void dejarloscolores()
        {
            lbTipoLista.BackColor = Color.FromName("Control");
            txTipoTercero.BackColor = Color.FromName("Control");
            txNombre.BackColor = Color.FromName("Control");
            txNumRef.BackColor = Color.FromName("Gainsboro");
            txNumInterno.BackColor = Color.FromName("Gainsboro");
            txEstadoDocu.BackColor = Color.FromName("Gainsboro");
        }
    }
}
