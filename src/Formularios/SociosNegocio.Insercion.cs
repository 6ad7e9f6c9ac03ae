/*
 * Saves the form's current record as a new row in Terceros, Empleados or TerContactos, picked by
 * the exact text of cbTipoLista. Each field value passes through Escapar and sits inside single
 * quotes. The server computes the new NUMERO_DE_REF from the target table's highest ID. In edit
 * mode, a record flagged by cambio_Contacto_a_Tercero and saved as a Tercero instead runs a batch.
 * That batch inserts the Tercero, marks the contact row as converted and copies its phones and
 * addresses under the new reference. If the database reply parses as an integer, the form reloads
 * its grids and re-enables editing; otherwise the reply is shown as the error.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    public partial class SociosNegocio : Form
    {
        #region "inserta"
        /// <summary>
        /// Converts any value to text and escapes it with MySqlHelper.EscapeString so it can be
        /// placed between single quotes in the SQL text. A null value becomes an empty string, so
        /// the column receives '' and not NULL.
        /// </summary>
        private static string Escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

        /// <summary>
        /// The whole SQL text is assembled from the current control values before any database
        /// call. CargarConsecutivoDI runs only afterwards, so every txNumRef value in the statement
        /// is read as it stood when this method was entered.
        /// </summary>
        private void insertarTabla()
        {

            // resultado_insert receives the database reply. inserted stays empty when no branch
            // below matches, for example with a type other than Tercero, Empleado or Contacto.
            // That empty text is still passed to dbConnect.Insert.
            string resultado_insert = "";
            string inserted = "";
            // In every insert below, CLASE, RETENCIIONES, IMPUESTOS, AUTORRETENCIONES and ANEXOS
            // all receive txNumRef.Text, while NUMERO_DE_REF receives the number computed in SQL.
            // The two match only when txNumRef already holds that next number.
            if (cbTipoLista.Text == "Tercero")
            {
                // The else further down belongs to this if, not to the inner one. In new mode, or
                // any state other than bm1 true with bn1 false, a Tercero gets the plain insert.
                // In edit mode it is inserted only through the conversion batch, and with
                // cambio_Contacto_a_Tercero false inserted stays empty.
                if (bm1 == true && bn1 == false )
                {
                    // cargaramodifica sets cambio_Contacto_a_Tercero for loaded Contacto and
                    // Empleado records. The batch runs four statements in order: insert the
                    // Tercero, set CONVERTIDO_TC on the contact row found by numtc, then copy
                    // TerTelefonosCon and TerDireccionesCon rows into TerTelefonos and
                    // TerDirecciones under txNumRef. numtc must still hold the contact's own
                    // reference, as saved by cbTipoLista_SelectedIndexChanged before the
                    // consecutive was reloaded.
                    if (cambio_Contacto_a_Tercero==true && cbTipoLista.Text == "Tercero")
                    {
                        // The contact's stored hash, still in the box, is copied as it is.
                        inserted = " INSERT INTO  Terceros     (ID,FC,TS,NITCC,NOMBRES,	PC,	NUMERO_DE_REF,	MONEDA,	ESTADO,	SC,	EST_PROCESO,	CON_SIS,	PROVEEDOR,	CLIENTES,	CRM,	USUARIO_SISTEMA,	NOMBRE_SISTEMA,	FC_ACTUALIZACION,	ASESOR_ASIGNADO,	PUNTO_VENTA,	EMPRESA,	RESPONSABLE,	COD_PAIS,	COD_DEPTO,	COD_CIUDAD,	PAIS,	DEPTO,	CIUDAD,	CORREO1,	CORREO2,	MEDIOPUBLICITARIO,	PROYECTO,	RAMO,	WEB1,	WEB2,	TECNICO,	CLAVE_ACCESO,	UASIGNADO,	CLASE,	CONDICIONES_DE_PAGO,	DIAS_PAGO,	DESCUENTO_VALIDO,	LISTAS_DE_PRECIO,	LIMITE_DE_CREDITO,	RETENCIIONES,	IMPUESTOS,	AUTORRETENCIONES,	ANEXOS,	NOMBRES_COM,	PRIMER_APELLIDO,	SEGUNDO_APELLIDO,	REGIMEN_TRIBUTARIO,	NACIONALIDAD,	TIPO_PERSONA,	COMENTARIOS,CONVERTIDO_TC,TIPO_DOC,OFICINA_VIRTUAL,GRUPO_EMP,NOMBRE_EMP,ACTIVIDAD_ECO,ARL,CAJA,PENSION,EPS,NOMINA)    VALUES( null, NOW(),	'" + Escapar(cbTipoLista.Text) + "',	'" + Escapar(txTipoTercero.Text) + "',	'" + Escapar(txNombre.Text) + "',	'" + Escapar(txPerContac.Text) + "',(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM Terceros     T2 ORDER BY T2.ID DESC LIMIT 1),	'" + Escapar(txMoneda.Text) + "',	'" + Escapar(txEstadoDocu.Text) + "',	'" + Escapar(cbSC.Text) + "',	'" + Escapar(txEstadoProceso.Text) + "',	'" + Escapar(txNumSis.Text) + "',	'" + para_Proveedores + "',	'" + para_Clientes + "',	'" + para_CRM + "',	'" + Escapar(datosgenerales.usuario) + "',	'" + Escapar(txNombreUsuario.Text) + "',	NOW(),	'" + Escapar(CbComercial.Text) + "',	'" + Escapar(cbPuntoVenta.Text) + "',	'" + Escapar(txEmpresa.Text) + "',	'" + Escapar(cbResponsable.Text) + "',	'" + Escapar(txPais.Text) + "',	'" + Escapar(txDepto.Text) + "',	'" + Escapar(txCiudad.Text) + "',	'" + Escapar(Cbpais.Text) + "',	'" + Escapar(cbDepto.Text) + "',	'" + Escapar(cbCiudad.Text) + "',	'" + Escapar(txCorreo1.Text) + "',	'" + Escapar(txCorreo2.Text) + "',	'" + Escapar(CBmedioPublicitario.Text) + "',	'" + Escapar(CBproyecto.Text) + "',	'" + Escapar(CBRamo.Text) + "',	'" + Escapar(txWeb1.Text) + "',	'" + Escapar(txWeb2.Text) + "',	'" + Escapar(txTecnico.Text) + "',	IF('" + Escapar(txClaveAcceso.Text) + "' IN (SELECT CLAVE_ACCESO FROM TerContactos WHERE NUMERO_DE_REF = '" + Escapar(numtc) + "'), '" + Escapar(txClaveAcceso.Text) + "', MD5('" + Escapar(txClaveAcceso.Text) + "')),	'" + Escapar(cbuserOperativo.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(CBcondicionesPago.Text) + "',	'" + Escapar(txDias.Text) + "',	'" + Escapar(txDescuento.Text) + "',	'" + Escapar(lista_precioID) + "',	'" + Escapar(txLimiteCredito.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNombreExo.Text) + "',	'" + Escapar(tx1apellidoExo.Text) + "',	'" + Escapar(tx2ApellidoExo.Text) + "',	'" + Escapar(cbRegimenTributario.Text) + "',	'" + Escapar(cbNacionalidad.Text) + "',	'" + Escapar(cbTipoPersona.Text) + "',	'" + Escapar(txComentarios.Text) + "','" + Escapar(numtc) + "','" + Escapar(CBtipoNITCC.Text) + "'  ,'" + Escapar(cbActiOF.Text) + "','" + Escapar(cbGrupoEmpresarial.Text) + "','" + Escapar(txNombreGrupoEmpresarial.Text) + "','" + Escapar(txActividadEconomica.Text) + "','"+ para_arl + "','" + para_caja + "','" + para_pension + "','" + para_eps + "','"+ Escapar(txNomina.Text) + "'  ) ;      Update TerContactos set   CONVERTIDO_TC = '" + Escapar(txNumRef.Text) + "' where   NUMERO_DE_REF = '" + Escapar(numtc) + "' ; INSERT INTO  TerTelefonos (ID,FC,TIPO,TELEFONO,NUMERO_DE_REF) Select null, NOW(), TIPO,TELEFONO, '" + Escapar(txNumRef.Text) + "' from TerTelefonosCon where NUMERO_DE_REF = '" + Escapar(numtc) + "';  INSERT INTO  TerDirecciones (ID,FC,TIPO,DIRECCION,NUMERO_DE_REF) Select null, NOW(), TIPO,DIRECCION,'" + Escapar(txNumRef.Text) + "' from TerDireccionesCon where NUMERO_DE_REF = '" + Escapar(numtc) + "'; ";

                    }
                }
                else
                inserted = "INSERT INTO      Terceros      (ID,FC,TS,NITCC,NOMBRES,	PC,	NUMERO_DE_REF,	MONEDA,	ESTADO,	SC,	EST_PROCESO,	CON_SIS,	PROVEEDOR,	CLIENTES,	CRM,	USUARIO_SISTEMA,	NOMBRE_SISTEMA,	FC_ACTUALIZACION,	ASESOR_ASIGNADO,	PUNTO_VENTA,	EMPRESA,	RESPONSABLE,	COD_PAIS,	COD_DEPTO,	COD_CIUDAD,	PAIS,	DEPTO,	CIUDAD,	CORREO1,	CORREO2,	MEDIOPUBLICITARIO,	PROYECTO,	RAMO,	WEB1,	WEB2,	TECNICO,	CLAVE_ACCESO,	UASIGNADO,	CLASE,	CONDICIONES_DE_PAGO,	DIAS_PAGO,	DESCUENTO_VALIDO,	LISTAS_DE_PRECIO,	LIMITE_DE_CREDITO,	RETENCIIONES,	IMPUESTOS,	AUTORRETENCIONES,	ANEXOS,	NOMBRES_COM,	PRIMER_APELLIDO,	SEGUNDO_APELLIDO,	REGIMEN_TRIBUTARIO,	NACIONALIDAD,	TIPO_PERSONA,	COMENTARIOS              ,TIPO_DOC,OFICINA_VIRTUAL,GRUPO_EMP,NOMBRE_EMP,ACTIVIDAD_ECO,ARL,CAJA,PENSION,EPS,NOMINA)    VALUES( null, NOW(),	'" + Escapar(cbTipoLista.Text) + "',	'" + Escapar(txTipoTercero.Text) + "',	'" + Escapar(txNombre.Text) + "',	'" + Escapar(txPerContac.Text) + "',(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM Terceros     T2 ORDER BY T2.ID DESC LIMIT 1),	'" + Escapar(txMoneda.Text) + "',	'" + Escapar(txEstadoDocu.Text) + "',	'" + Escapar(cbSC.Text) + "',	'" + Escapar(txEstadoProceso.Text) + "',	'" + Escapar(txNumSis.Text) + "',	'" + para_Proveedores + "',	'" + para_Clientes + "',	'" + para_CRM + "',	'" + Escapar(datosgenerales.usuario) + "',	'" + Escapar(txNombreUsuario.Text) + "',	NOW(),	'" + Escapar(CbComercial.Text) + "',	'" + Escapar(cbPuntoVenta.Text) + "',	'" + Escapar(txEmpresa.Text) + "',	'" + Escapar(cbResponsable.Text) + "',	'" + Escapar(txPais.Text) + "',	'" + Escapar(txDepto.Text) + "',	'" + Escapar(txCiudad.Text) + "',	'" + Escapar(Cbpais.Text) + "',	'" + Escapar(cbDepto.Text) + "',	'" + Escapar(cbCiudad.Text) + "',	'" + Escapar(txCorreo1.Text) + "',	'" + Escapar(txCorreo2.Text) + "',	'" + Escapar(CBmedioPublicitario.Text) + "',	'" + Escapar(CBproyecto.Text) + "',	'" + Escapar(CBRamo.Text) + "',	'" + Escapar(txWeb1.Text) + "',	'" + Escapar(txWeb2.Text) + "',	'" + Escapar(txTecnico.Text) + "',	MD5('" + Escapar(txClaveAcceso.Text) + "'),	'" + Escapar(cbuserOperativo.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(CBcondicionesPago.Text) + "',	'" + Escapar(txDias.Text) + "',	'" + Escapar(txDescuento.Text) + "',	'" + Escapar(lista_precioID) + "',	'" + Escapar(txLimiteCredito.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNombreExo.Text) + "',	'" + Escapar(tx1apellidoExo.Text) + "',	'" + Escapar(tx2ApellidoExo.Text) + "',	'" + Escapar(cbRegimenTributario.Text) + "',	'" + Escapar(cbNacionalidad.Text) + "',	'" + Escapar(cbTipoPersona.Text) + "',	'" + Escapar(txComentarios.Text) + "'                ,'" + Escapar(CBtipoNITCC.Text) + "'  ,'" + Escapar(cbActiOF.Text) + "','" + Escapar(cbGrupoEmpresarial.Text) + "','" + Escapar(txNombreGrupoEmpresarial.Text) + "','" + Escapar(txActividadEconomica.Text) + "','" + para_arl + "','" + para_caja + "','" + para_pension + "','" + para_eps + "','" + Escapar(txNomina.Text) + "'  )";
            }


            // The three type checks are separate ifs with exact, case-sensitive comparisons. Only
            // one can match a given text, so inserted is written by at most one of them.
            if (cbTipoLista.Text == "Empleado")
            {
                
                // NUMERO_DE_REF is MAX(ID)+1 left-padded with zeros to nine characters. With a
                // highest ID of 41 the value is 42, LENGTH gives 2 and REPEAT adds seven zeros,
                // producing "000000042". An empty table gives IFNULL '0', plus 1, so "000000001".
                // From nine digits on, REPEAT gets a count below one and adds nothing. Each of the
                // three tables numbers from its own IDs.
                inserted = "INSERT INTO  Empleados             (ID,FC,TS,NITCC,NOMBRES,	PC,	NUMERO_DE_REF,	MONEDA,	ESTADO,	SC,	EST_PROCESO,	CON_SIS,	PROVEEDOR,	CLIENTES,	CRM,	USUARIO_SISTEMA,	NOMBRE_SISTEMA,	FC_ACTUALIZACION,	ASESOR_ASIGNADO,	PUNTO_VENTA,	EMPRESA,	RESPONSABLE,	COD_PAIS,	COD_DEPTO,	COD_CIUDAD,	PAIS,	DEPTO,	CIUDAD,	CORREO1,	CORREO2,	MEDIOPUBLICITARIO,	PROYECTO,	RAMO,	WEB1,	WEB2,	TECNICO,	CLAVE_ACCESO,	UASIGNADO,	CLASE,	CONDICIONES_DE_PAGO,	DIAS_PAGO,	DESCUENTO_VALIDO,	LISTAS_DE_PRECIO,	LIMITE_DE_CREDITO,	RETENCIIONES,	IMPUESTOS,	AUTORRETENCIONES,	ANEXOS,	NOMBRES_COM,	PRIMER_APELLIDO,	SEGUNDO_APELLIDO,	REGIMEN_TRIBUTARIO,	NACIONALIDAD,	TIPO_PERSONA,	COMENTARIOS              ,TIPO_DOC,OFICINA_VIRTUAL,GRUPO_EMP,NOMBRE_EMP,ACTIVIDAD_ECO,ARL,CAJA,PENSION,EPS,NOMINA)    VALUES( null, NOW(),	'" + Escapar(cbTipoLista.Text) + "',	'" + Escapar(txTipoTercero.Text) + "',	'" + Escapar(txNombre.Text) + "',	'" + Escapar(txPerContac.Text) + "',(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM Empleados    T2 ORDER BY T2.ID DESC LIMIT 1),	'" + Escapar(txMoneda.Text) + "',	'" + Escapar(txEstadoDocu.Text) + "',	'" + Escapar(cbSC.Text) + "',	'" + Escapar(txEstadoProceso.Text) + "',	'" + Escapar(txNumSis.Text) + "',	'" + para_Proveedores + "',	'" + para_Clientes + "',	'" + para_CRM + "',	'" + Escapar(datosgenerales.usuario) + "',	'" + Escapar(txNombreUsuario.Text) + "',	NOW(),	'" + Escapar(CbComercial.Text) + "',	'" + Escapar(cbPuntoVenta.Text) + "',	'" + Escapar(txEmpresa.Text) + "',	'" + Escapar(cbResponsable.Text) + "',	'" + Escapar(txPais.Text) + "',	'" + Escapar(txDepto.Text) + "',	'" + Escapar(txCiudad.Text) + "',	'" + Escapar(Cbpais.Text) + "',	'" + Escapar(cbDepto.Text) + "',	'" + Escapar(cbCiudad.Text) + "',	'" + Escapar(txCorreo1.Text) + "',	'" + Escapar(txCorreo2.Text) + "',	'" + Escapar(CBmedioPublicitario.Text) + "',	'" + Escapar(CBproyecto.Text) + "',	'" + Escapar(CBRamo.Text) + "',	'" + Escapar(txWeb1.Text) + "',	'" + Escapar(txWeb2.Text) + "',	'" + Escapar(txTecnico.Text) + "',	MD5('" + Escapar(txClaveAcceso.Text) + "'),	'" + Escapar(cbuserOperativo.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(CBcondicionesPago.Text) + "',	'" + Escapar(txDias.Text) + "',	'" + Escapar(txDescuento.Text) + "',	'" + Escapar(lista_precioID) + "',	'" + Escapar(txLimiteCredito.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNombreExo.Text) + "',	'" + Escapar(tx1apellidoExo.Text) + "',	'" + Escapar(tx2ApellidoExo.Text) + "',	'" + Escapar(cbRegimenTributario.Text) + "',	'" + Escapar(cbNacionalidad.Text) + "',	'" + Escapar(cbTipoPersona.Text) + "',	'" + Escapar(txComentarios.Text) + "'                ,'" + Escapar(CBtipoNITCC.Text) + "'  ,'" + Escapar(cbActiOF.Text) + "','" + Escapar(cbGrupoEmpresarial.Text) + "','" + Escapar(txNombreGrupoEmpresarial.Text) + "','" + Escapar(txActividadEconomica.Text) + "','" + para_arl + "','" + para_caja + "','" + para_pension + "','" + para_eps + "','" + Escapar(txNomina.Text) + "' )";
            }


            // A Contacto is inserted the same way into TerContactos. Its access key is always
            // hashed with MD5 here, with no lookup of an existing hash.
            if (cbTipoLista.Text == "Contacto")
            {
                // This statement has the same column list and value order as the Tercero and
                // Empleado inserts. A column added to one of them must be added in the same
                // position in all three values lists.
                inserted = "INSERT INTO  TerContactos          (ID,FC,TS,NITCC,NOMBRES,	PC,	NUMERO_DE_REF,	MONEDA,	ESTADO,	SC,	EST_PROCESO,	CON_SIS,	PROVEEDOR,	CLIENTES,	CRM,	USUARIO_SISTEMA,	NOMBRE_SISTEMA,	FC_ACTUALIZACION,	ASESOR_ASIGNADO,	PUNTO_VENTA,	EMPRESA,	RESPONSABLE,	COD_PAIS,	COD_DEPTO,	COD_CIUDAD,	PAIS,	DEPTO,	CIUDAD,	CORREO1,	CORREO2,	MEDIOPUBLICITARIO,	PROYECTO,	RAMO,	WEB1,	WEB2,	TECNICO,	CLAVE_ACCESO,	UASIGNADO,	CLASE,	CONDICIONES_DE_PAGO,	DIAS_PAGO,	DESCUENTO_VALIDO,	LISTAS_DE_PRECIO,	LIMITE_DE_CREDITO,	RETENCIIONES,	IMPUESTOS,	AUTORRETENCIONES,	ANEXOS,	NOMBRES_COM,	PRIMER_APELLIDO,	SEGUNDO_APELLIDO,	REGIMEN_TRIBUTARIO,	NACIONALIDAD,	TIPO_PERSONA,	COMENTARIOS              ,TIPO_DOC,OFICINA_VIRTUAL,GRUPO_EMP,NOMBRE_EMP,ACTIVIDAD_ECO,ARL,CAJA,PENSION,EPS,NOMINA)    VALUES( null, NOW(),	'" + Escapar(cbTipoLista.Text) + "',	'" + Escapar(txTipoTercero.Text) + "',	'" + Escapar(txNombre.Text) + "',	'" + Escapar(txPerContac.Text) + "',(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM TerContactos T2 ORDER BY T2.ID DESC LIMIT 1),	'" + Escapar(txMoneda.Text) + "',	'" + Escapar(txEstadoDocu.Text) + "',	'" + Escapar(cbSC.Text) + "',	'" + Escapar(txEstadoProceso.Text) + "',	'" + Escapar(txNumSis.Text) + "',	'" + para_Proveedores + "',	'" + para_Clientes + "',	'" + para_CRM + "',	'" + Escapar(datosgenerales.usuario) + "',	'" + Escapar(txNombreUsuario.Text) + "',	NOW(),	'" + Escapar(CbComercial.Text) + "',	'" + Escapar(cbPuntoVenta.Text) + "',	'" + Escapar(txEmpresa.Text) + "',	'" + Escapar(cbResponsable.Text) + "',	'" + Escapar(txPais.Text) + "',	'" + Escapar(txDepto.Text) + "',	'" + Escapar(txCiudad.Text) + "',	'" + Escapar(Cbpais.Text) + "',	'" + Escapar(cbDepto.Text) + "',	'" + Escapar(cbCiudad.Text) + "',	'" + Escapar(txCorreo1.Text) + "',	'" + Escapar(txCorreo2.Text) + "',	'" + Escapar(CBmedioPublicitario.Text) + "',	'" + Escapar(CBproyecto.Text) + "',	'" + Escapar(CBRamo.Text) + "',	'" + Escapar(txWeb1.Text) + "',	'" + Escapar(txWeb2.Text) + "',	'" + Escapar(txTecnico.Text) + "',	MD5('" + Escapar(txClaveAcceso.Text) + "'),	'" + Escapar(cbuserOperativo.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(CBcondicionesPago.Text) + "',	'" + Escapar(txDias.Text) + "',	'" + Escapar(txDescuento.Text) + "',	'" + Escapar(lista_precioID) + "',	'" + Escapar(txLimiteCredito.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNumRef.Text) + "',	'" + Escapar(txNombreExo.Text) + "',	'" + Escapar(tx1apellidoExo.Text) + "',	'" + Escapar(tx2ApellidoExo.Text) + "',	'" + Escapar(cbRegimenTributario.Text) + "',	'" + Escapar(cbNacionalidad.Text) + "',	'" + Escapar(cbTipoPersona.Text) + "',	'" + Escapar(txComentarios.Text) + "'                ,'" + Escapar(CBtipoNITCC.Text) + "'  ,'" + Escapar(cbActiOF.Text) + "','" + Escapar(cbGrupoEmpresarial.Text) + "','" + Escapar(txNombreGrupoEmpresarial.Text) + "','" + Escapar(txActividadEconomica.Text) + "','" + para_arl + "','" + para_caja + "','" + para_pension + "','" + para_eps + "','" + Escapar(txNomina.Text) + "' )";
            }
          

            // inserted is already a finished string at this point, so nothing CargarConsecutivoDI
            // changes on the form can affect the statement sent next.
            CargarConsecutivoDI();
            // The single call carries either one INSERT or, for a conversion, the whole
            // four-statement batch. The reply is text, interpreted by the check below.
            resultado_insert = dbConnect.Insert(inserted);
            int j = 0;
            // Success means the reply parses as an int, so any integer such as "1", "0" or a
            // negative number counts. The phone and address editors accept only the exact text
            // "1".
            bool t = int.TryParse(resultado_insert, out j);
            if (t == true)
            {
                // After success the search grid and the record's side tables are reloaded for the
                // current type. cargarTablaTel and cargarTablaDir receive false, so they requery
                // only when bn1 and bm1 are both false.
                cargarTabla();
                cargardatos_nuevo(cbTipoLista.Text);
                cargarTablaRIGAuto();
                cargarTablaRIGimpuestos();
                cargarTablaRIGretenciones();
                cargarTablaTel(false);
                cargarTablaDir(false);
                // Only a Tercero has classes, the same rule CHKlistClase_SelectedIndexChanged
                // enforces, so the class list is reloaded only for that type.
                if (cbTipoLista.Text == "Tercero") { cargarTablaClases(false); }
        
                // The confirmation is shown before the fields are disabled and the Modificar and
                // Guardar buttons are turned back on.
                MessageBox.Show("Dato Ingresado");
                desabilitar_n_usuario();
                BtModificar.Enabled = true;
                BtGuardar.Enabled = true;
            }
            else
            {
                // Any reply that does not parse as an integer, such as an error message, is shown
                // as it is. The fields keep their values and no grid is reloaded, so the record
                // can be corrected and saved again.
                MessageBox.Show(resultado_insert);
            }


        }

        #endregion
    }
}
