/*
 * Builds the print-preview data for one stored document. It reads the document's header row and
 * its detail rows from a table whose name is passed in, then the linked third party's record,
 * phone, addresses and a form text, and flattens all of it into one Clase_Imprimir_MK per detail
 * line. Every value is copied as a string through fixed-size arrays addressed by column position,
 * so each SELECT's column order and the array indices must stay in step. For the dispatch form,
 * several header fields are replaced by values gathered from other documents that reference it.
 * Any exception produces blank items instead, one per detail row already loaded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;

namespace Zalnotor.Qualenix
{
    /// <summary>
    /// Holds only static members, so there are no fields to share. Each call creates its own
    /// database helper, DataTables and working arrays, so nothing is carried from one call to the
    /// next through this class.
    /// </summary>
    class Clase_Imprimir_MK_exe
    {
        /// <summary>
        /// Prepares a value for placement between single quotes in the SQL text. A null value
        /// becomes an empty string, so a null consecutive number produces WHERE
        /// CONSECUTIVO_INTERNO='' rather than an exception. Any other value goes through
        /// MySqlHelper.EscapeString, which backslash-escapes quote and backslash characters so they
        /// stay inside the literal.
        /// </summary>
        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

		/// <summary>
		/// Returns one print item per row of the detail table named Tabla_Form plus "_DET" whose
		/// CONSECUTIVO_INTERNO equals numerodeconsecutivo. Every item carries the same header,
		/// third-party and contact values plus the values of its own detail row. Tabla_Form goes
		/// into the FROM clauses exactly as given, while numerodeconsecutivo, Formulario and the
		/// looked-up keys pass through Escapar. With no detail rows the list is empty, even when a
		/// header exists.
		/// </summary>
		public static List<Clase_Imprimir_MK> Previsualizar_Doc(string Valores, string numerodeconsecutivo, string Tabla_Form, string Formulario)
        {
            // Items are added only in the detail loop and in the catch, and both add to this same
            // list.
            List<Clase_Imprimir_MK> Lista_val_imprimir = new List<Clase_Imprimir_MK>();
            VariableSystem variable = VariableSystem.Instance();
            // One helper serves every query in this call. Each result is read only through its
            // Rows, by column position.
            DBconMysql mysql = new DBconMysql();
            //****************************************************************************
            DataTable table_principal = new DataTable();
            // Each table starts out empty so the catch can iterate table_detalle even when its
            // query never ran. An early failure therefore yields an empty list rather than a
            // second exception.
            DataTable table_detalle = new DataTable();
            DataTable table_ter = new DataTable();
            DataTable table_telefonos = new DataTable();
            DataTable table_direccion = new DataTable();
            // Holds two different results in turn: first the dispatch aggregate, then the
            // TablaConsecutivosSistemas text. The dispatch values are copied into doc_encabezado
            // before the second query replaces this table.
            DataTable table_encab_form = new DataTable();
            DataTable table_DIRENTREGA = new DataTable();
            //===================================================
            string[] doc_encabezado = new string[80];
            // These buffers hold one row each, addressed by the column's position in its SELECT.
            // doc_encabezado takes header columns 0 to 78, doc_pie takes detail columns 0 to 62,
            // and table_datos_ter takes third-party columns 0 to 25. A slot that is never written
            // stays null, and calling ToString on it throws, which sends control to the catch.
            string[] doc_pie = new string[64];
            string[] table_datos_ter = new string[27];
            // Element 0 receives the DIRECCION from the 'Visualizar Impresion' address query and
            // ends up in T_DIRECCION. The phone goes into direccion_tel instead.
            string[] encabezado_telefono = new string[8];
            // In these one-value holders only element 0 is written. Each ends up as the last row
            // of its query, or as "-" when that query returns no rows.
            string[] direccion_tel = new string[2];
            string[] encab_texto = new string[2];
            string[] direccion_entrega = new string[2];
            // Element 0 receives the 'Direccion de Entrega' address and is copied to
            // c_dir_entregaOtra.
            string[] dir_entrega_num = new string[1];
            // An exception anywhere below, whether from a query or from ToString on a null slot,
            // is handled by the catch. The catch returns placeholder items instead of letting the
            // exception reach the caller.
            try
            {
                // Selects 79 header columns in a fixed order, and the indices 0 to 78 used below
                // depend on it. Adding, removing or reordering a column here shifts every later
                // index. The IF returns 'ORIGINAL' when IMPRESIONES is an empty string. A NULL
                // IMPRESIONES makes the comparison unknown, so the NULL passes through and later
                // becomes an empty string.
                string consulta1 = " " +
                    " SELECT " +
                    " ID,FC,FCONTABLE,FENTREGA,FVENCIMIENTO,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,MONEDA,ESTADO,ESTADO_DEL_DOCUMENTO,LISTA, " +
                    " CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,AUTORIZACION,AUT_COMENTARIOS,USUARIO_SISTEMA,ASESOR_ASIGNADO,COMENTARIOS,SUBTOTAL, " +
                    " DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,ANTICIPOS,AUTORETENCIONES,IMPUESTOS,RETENCIONES,TOTAL,TOTAL_PUNTOS,TOTAL_AVG,TOTAL_UPC,TOTAL_PESO,RENTABILIDAD,RENT_PORCEN, " +
                    " VALOR_EN_LETRAS,ENC_TERCERO,CUP_TERCERO,DOC_FORMULARIO,DOC_NOMBRE,DOC_REFERENCIA,DOC_INVENTARIOS,DOC_MI,DOC_CARTERA,DOC_METODO_CARTERA, " +
                    " DOC_CONTABILIDAD,DOC_METODO_CONTABILIDAD,DOC_COMPORTAMIENTO,DOC_MC,DOC_ID,RET_ART,RET_TER,ESTADO_CARTERA, " +
                    " CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,LINE_DETALLE,TABLA_VINCULADO, if(IMPRESIONES='','ORIGINAL',IMPRESIONES) AS 'iMPRESIONES', " +
                    " FAC_PROVEE,ID_con,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO,CAR_SALDO,e_s_p,e_s_p_obs,manifiesto,obs_mani,telefonos,dir_entrega " +
                    " FROM " + Tabla_Form + "      WHERE CONSECUTIVO_INTERNO='" + Escapar(numerodeconsecutivo) + "'";
                // If several header rows share the consecutive number, the copy loop overwrites
                // the slots on each pass, so the last row's values are the ones kept.
                table_principal = mysql.Select(consulta1);
                //******************************************************************************************************************************
                string consulta2 = " " +
                    " SELECT " +
                    " ID,FC,FCONTABLE,FENTREGA,FVENCIMIENTO,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,REFERENCIA,CODIGO, " +
                    " DESCRIPCION,BE,BS,CANTIDAD,LISTA,PRICE_SIR,PRICE_CIR,TOTAL_SIR,TOTAL_CIR,IMPUESTOS,RETENCIONES,CLASE_CON,TIPO_CLASE, " +
                    " STOCK_B,STOCK_T,COMP_BODEGA,COMP_TOTAL,DIS_BODEGA,DIS_TOTAL,SOL_BODEGA,SOL_TOTAL,PC_PROMEDIO,TOTAL_PC,ULTIMO_PC,TOTAL_UPC,PUNTOS, " +
                    " TOTAL_PUNTOS,COMISION,PESO,PESO_TOTAL,DIMENSIONES,CAJAS,EMBALAJE,L_ALMACENAMIENTO,MEDIDA_TOTAL,ENCABEZADO,CUERPO,ENC_IMP,CUP_IMP, " +
                    " ENC_RET,CUP_RET,VALOR_IMPUESTO,VALOR_RETENCIONES,CASILLA_IMP,CASILLA_RET,ID_con,ESTADO,ID_REL,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO " +
                    " FROM " + Tabla_Form + "_DET  WHERE CONSECUTIVO_INTERNO='" + Escapar(numerodeconsecutivo) + "'";
                // Uses the same filter on the companion "_DET" table. Its 63 columns line up with
                // doc_pie indices 0 to 62, and each returned row becomes exactly one print item.
                table_detalle = mysql.Select(consulta2);
                //*********************************************************************************************************************************
                foreach (DataRow row in table_principal.Rows)
                {
                    // Each column is copied as text, and a database NULL becomes an empty string
                    // through DBNull.ToString. When no header row matched, the loop body never
                    // runs and every slot stays null.
                    doc_encabezado[0] = row[0].ToString();//ID
                    doc_encabezado[1] = row[1].ToString();
                    doc_encabezado[2] = row[2].ToString();
                    doc_encabezado[3] = row[3].ToString();
                    doc_encabezado[4] = row[4].ToString();
                    doc_encabezado[5] = row[5].ToString();
                    doc_encabezado[6] = row[6].ToString();
                    doc_encabezado[7] = row[7].ToString();
                    doc_encabezado[8] = row[8].ToString();
                    doc_encabezado[9] = row[9].ToString();
                    doc_encabezado[10] = row[10].ToString();
                    doc_encabezado[11] = row[11].ToString();
                    doc_encabezado[12] = row[12].ToString();
                    doc_encabezado[13] = row[13].ToString();
                    doc_encabezado[14] = row[14].ToString();
                    doc_encabezado[15] = row[15].ToString();
                    doc_encabezado[16] = row[16].ToString();
                    doc_encabezado[17] = row[17].ToString();
                    doc_encabezado[18] = row[18].ToString();
                    doc_encabezado[19] = row[19].ToString();
                    doc_encabezado[20] = row[20].ToString();
                    doc_encabezado[21] = row[21].ToString();
                    doc_encabezado[22] = row[22].ToString();
                    doc_encabezado[23] = row[23].ToString();
                    doc_encabezado[24] = row[24].ToString();
                    doc_encabezado[25] = row[25].ToString();
                    doc_encabezado[26] = row[26].ToString();
                    doc_encabezado[27] = row[27].ToString();
                    doc_encabezado[28] = row[28].ToString();
                    doc_encabezado[29] = row[29].ToString();
                    doc_encabezado[30] = row[30].ToString();
                    doc_encabezado[31] = row[31].ToString();
                    doc_encabezado[32] = row[32].ToString();
                    doc_encabezado[33] = row[33].ToString();
                    doc_encabezado[34] = row[34].ToString();
                    doc_encabezado[35] = row[35].ToString();
                    doc_encabezado[36] = row[36].ToString();
                    doc_encabezado[37] = row[37].ToString();
                    doc_encabezado[38] = row[38].ToString();
                    doc_encabezado[39] = row[39].ToString();
                    doc_encabezado[40] = row[40].ToString();
                    doc_encabezado[41] = row[41].ToString();
                    doc_encabezado[42] = row[42].ToString();
                    doc_encabezado[43] = row[43].ToString();
                    doc_encabezado[44] = row[44].ToString();
                    doc_encabezado[45] = row[45].ToString();
                    doc_encabezado[46] = row[46].ToString();
                    doc_encabezado[47] = row[47].ToString();
                    doc_encabezado[48] = row[48].ToString();
                    doc_encabezado[49] = row[49].ToString();
                    doc_encabezado[50] = row[50].ToString();
                    doc_encabezado[51] = row[51].ToString();
                    doc_encabezado[52] = row[52].ToString();
                    doc_encabezado[53] = row[53].ToString();
                    doc_encabezado[54] = row[54].ToString();
                    doc_encabezado[55] = row[55].ToString();
                    doc_encabezado[56] = row[56].ToString();
                    doc_encabezado[57] = row[57].ToString();
                    doc_encabezado[58] = row[58].ToString();
                    doc_encabezado[59] = row[59].ToString();
                    doc_encabezado[60] = row[60].ToString();
                    doc_encabezado[61] = row[61].ToString();
                    doc_encabezado[62] = row[62].ToString();
                    doc_encabezado[63] = row[63].ToString();
                    doc_encabezado[64] = row[64].ToString();
                    doc_encabezado[65] = row[65].ToString();
                    doc_encabezado[66] = row[66].ToString();
                    doc_encabezado[67] = row[67].ToString();
                    doc_encabezado[68] = row[68].ToString();
                    doc_encabezado[69] = row[69].ToString();
                    doc_encabezado[70] = row[70].ToString();
                    doc_encabezado[71] = row[71].ToString();
                    doc_encabezado[72] = row[72].ToString();
                    doc_encabezado[73] = row[73].ToString();
                    doc_encabezado[74] = row[74].ToString();
                    doc_encabezado[75] = row[75].ToString();
                    doc_encabezado[76] = row[76].ToString();
                    doc_encabezado[77] = row[77].ToString();
                    doc_encabezado[78] = row[78].ToString();
                }
                //============================================================================================================
                //============================================================================================================
                if (Formulario == "DESPACHO DE MERCANCIA")
                {
                    // Builds the composite key matched against aCOPIA_TOTAL. For example,
                    // Tabla_Form "X", consecutive "125" and this form give "X/125/DESPACHO DE
                    // MERCANCIA".
                    string Prefijo_Tabla_Sufijo = Tabla_Form + "/" + numerodeconsecutivo + "/" + Formulario;
                    // Gathers data from invoices in MK_FV and general documents in MK_DG whose
                    // aCOPIA_* fields mention this dispatch and whose ESTADO is empty. The listed
                    // columns are joined with commas by GROUP_CONCAT. Each LIKE '%…%' matches the
                    // value anywhere inside the stored text, and UNION ALL keeps rows from both
                    // tables, duplicates included. Because it is an aggregate without GROUP BY,
                    // the query returns one row even when nothing matches, and that row holds
                    // NULLs.
                    string Consulta_dig = " " +
                        " \r\n                                                SELECT GROUP_CONCAT(NUMERO_SISTEMAS),GROUP_CONCAT(obs_mani),GROUP_CONCAT(manifiesto),GROUP_CONCAT(e_s_p),GROUP_CONCAT(e_s_p_obs),GROUP_CONCAT(telefonos),GROUP_CONCAT(dir_entrega) " +
                        " \r\n                                                FROM " +
                        " \r\n                                                ( SELECT NUMERO_SISTEMAS,obs_mani,manifiesto,e_s_p,e_s_p_obs,telefonos,dir_entrega FROM MK_FV " +
                        " \r\n                                                  WHERE aCOPIA_FORMULARIO LIKE '%" + Escapar(Formulario) + "%' " +
                        " \r\n                                                  AND aCOPIA_NUM_INT like '%" + Escapar(numerodeconsecutivo) + "%' " +
                        " \r\n                                                  AND aCOPIA_TABLA  LIKE '%" + Escapar(Tabla_Form) + "%' AND   ESTADO = '' AND aCOPIA_TOTAL like '%" + Escapar(Prefijo_Tabla_Sufijo) + "%' " +
                        " and DOC_FORMULARIO = 'FACTURA DE VENTA'  " +
                        " \r\n                                                  UNION ALL\r\n                                                  SELECT NUMERO_SISTEMAS,obs_mani,manifiesto,e_s_p,e_s_p_obs,telefonos,dir_entrega FROM MK_DG " +
                        " \r\n                                                  WHERE aCOPIA_FORMULARIO LIKE '%" + Escapar(Formulario) + "%' " +
                        " \r\n                                                  AND aCOPIA_NUM_INT like '%" + Escapar(numerodeconsecutivo) + "%' " +
                        " \r\n                                                  AND aCOPIA_TABLA  LIKE '%" + Escapar(Tabla_Form) + "%' AND   ESTADO = '' AND aCOPIA_TOTAL like '%" + Escapar(Prefijo_Tabla_Sufijo) + "%' " +
                        " and DOC_FORMULARIO = 'DOCUMENTO GENERAL'  " +
                        " \r\n                                                )" +
                        " as a000 ";
                    // The result lands in table_encab_form, which consulta7 later reuses. That is
                    // why the copy loop right below has to run first.
                    table_encab_form = mysql.Select(Consulta_dig);
                    // The single row overwrites header slots read from this document's own
                    // columns. Slot 62, printed as c_FAC_PROVEE, gets the joined NUMERO_SISTEMAS,
                    // and slots 73 to 78 get the joined e_s_p, e_s_p_obs, manifiesto, obs_mani,
                    // telefonos and dir_entrega. The aggregate lists its columns in a different
                    // order from the slots, so the row indices below are not in sequence. When no
                    // linked document matched, these slots become empty strings.
                    foreach (DataRow row in table_encab_form.Rows)
                    {
                        doc_encabezado[62] = row[0].ToString();
                        doc_encabezado[73] = row[3].ToString();
                        doc_encabezado[74] = row[4].ToString();
                        doc_encabezado[75] = row[2].ToString();
                        doc_encabezado[76] = row[1].ToString();
                        doc_encabezado[77] = row[5].ToString();
                        doc_encabezado[78] = row[6].ToString();
                    }
                }
                //**********************************************************************************************************************************************
                string consulta3 = " " +
                    " SELECT " +
                    " ID,NITCC,NOMBRES,PC,NUMERO_DE_REF,USUARIO_SISTEMA,NOMBRE_SISTEMA,FC_ACTUALIZACION, " +
                    " ASESOR_ASIGNADO,PUNTO_VENTA,EMPRESA,RESPONSABLE,COD_PAIS,COD_DEPTO,COD_CIUDAD,PAIS,DEPTO,CIUDAD,CORREO1,CORREO2,NOMBRES_COM, " +
                    " PRIMER_APELLIDO,SEGUNDO_APELLIDO,REGIMEN_TRIBUTARIO,NACIONALIDAD,TIPO_PERSONA FROM Terceros  " +
                    " WHERE NUMERO_DE_REF='" + Escapar(doc_encabezado[8].ToString()) + "'";
                // consulta3 and the three queries that follow key on header slot 8, NUMERO_DE_REF.
                // When no header row was read that slot is null, ToString throws while the query
                // text is built, and the catch takes over before any lookup runs.
                table_ter = mysql.Select(consulta3);
                //**********************************************************************************************************************************************
                string consulta4 = " " +
                    " SELECT " +
                    " TELEFONO FROM TerTelefonos  WHERE NUMERO_DE_REF='" + Escapar(doc_encabezado[8].ToString()) + "' " +
                    " and TIPO = 'Visualizar Impresion' ";
                // Only phones tagged TIPO 'Visualizar Impresion' are read. If there are several,
                // the last row returned is the one printed.
                table_telefonos = mysql.Select(consulta4);
                //**********************************************************************************************************************************************
                string consulta5 = " " +
                    " SELECT " +
                    " DIRECCION FROM TerDirecciones  WHERE NUMERO_DE_REF='" + Escapar(doc_encabezado[8].ToString()) + "' " +
                    " and TIPO = 'Visualizar Impresion' ";
                // Same tag for addresses. The last matching DIRECCION becomes T_DIRECCION, and an
                // empty result becomes "-".
                table_direccion = mysql.Select(consulta5);
                //**********************************************************************************************************************************************
                string consulta9 = " " +
                    " SELECT " +
                    " DIRECCION FROM TerDirecciones  WHERE NUMERO_DE_REF='" + Escapar(doc_encabezado[8].ToString()) + "' " +
                    " and TIPO = 'Direccion de Entrega' ";
                // Addresses tagged 'Direccion de Entrega' feed c_dir_entregaOtra. This is separate
                // from c_dir_entrega, which comes from header slot 78.
                table_DIRENTREGA = mysql.Select(consulta9);
                //**********************************************************************************************************************************************
                string consulta7 = " " +
                    " SELECT " +
                    " TEXTO FROM TablaConsecutivosSistemas  WHERE NombreTabla ='" + Escapar(Formulario) + "' and SUFIJO = '" + Escapar(doc_encabezado[15].ToString()) + "' ";
                // Finds the form text by matching NombreTabla to Formulario and SUFIJO to the
                // header's PREFIJO (slot 15). This replaces the dispatch result held in the same
                // variable.
                table_encab_form = mysql.Select(consulta7);
                //============================================================================================================
                //============================================================================================================
                foreach (DataRow row in table_ter.Rows)
                {
                    // Copies the 26 third-party columns, and with several Terceros rows sharing
                    // NUMERO_DE_REF the last one wins. With none, the slots stay null, so building
                    // the first detail item throws at T_ID and the catch returns blank items.
                    table_datos_ter[0] = row[0].ToString();
                    table_datos_ter[1] = row[1].ToString();
                    table_datos_ter[2] = row[2].ToString();
                    table_datos_ter[3] = row[3].ToString();
                    table_datos_ter[4] = row[4].ToString();
                    table_datos_ter[5] = row[5].ToString();
                    table_datos_ter[6] = row[6].ToString();
                    table_datos_ter[7] = row[7].ToString();
                    table_datos_ter[8] = row[8].ToString();
                    table_datos_ter[9] = row[9].ToString();
                    table_datos_ter[10] = row[10].ToString();
                    table_datos_ter[11] = row[11].ToString();
                    table_datos_ter[12] = row[12].ToString();
                    table_datos_ter[13] = row[13].ToString();
                    table_datos_ter[14] = row[14].ToString();
                    table_datos_ter[15] = row[15].ToString();
                    table_datos_ter[16] = row[16].ToString();
                    table_datos_ter[17] = row[17].ToString();
                    table_datos_ter[18] = row[18].ToString();
                    table_datos_ter[19] = row[19].ToString();
                    table_datos_ter[20] = row[20].ToString();
                    table_datos_ter[21] = row[21].ToString();
                    table_datos_ter[22] = row[22].ToString();
                    table_datos_ter[23] = row[23].ToString();
                    table_datos_ter[24] = row[24].ToString();
                    table_datos_ter[25] = row[25].ToString();
                }
                // Each of these four blocks keeps the last row of its query, or writes "-" when
                // the query returned no rows. Either way, element 0 of each holder is set before
                // the detail loop reads it.
                if (table_telefonos.Rows.Count != 0)
                {
                    foreach (DataRow row in table_telefonos.Rows)
                    {
                        direccion_tel[0] = row[0].ToString();
                    }
                }
                else
                {
                    direccion_tel[0] = "-";
                }
                // At this point table_encab_form holds the TablaConsecutivosSistemas TEXT, not the
                // dispatch aggregate, and that text becomes N_texto.
                if (table_encab_form.Rows.Count != 0)
                {
                    foreach (DataRow row in table_encab_form.Rows)
                    {
                        encab_texto[0] = row[0].ToString();
                    }
                }
                else
                {
                    encab_texto[0] = "-";
                }
                // This is the 'Visualizar Impresion' address, stored in encabezado_telefono.
                if (table_direccion.Rows.Count != 0)
                {
                    foreach (DataRow row in table_direccion.Rows)
                    {
                        encabezado_telefono[0] = row[0].ToString();
                    }
                }
                else
                {
                    encabezado_telefono[0] = "-";
                }
                // This is the 'Direccion de Entrega' result. With no row, c_dir_entregaOtra prints
                // "-".
                if (table_DIRENTREGA.Rows.Count != 0)
                {
                    foreach (DataRow row in table_DIRENTREGA.Rows)
                    {
                        dir_entrega_num[0] = row[0].ToString();
                    }
                }
                else
                {
                    dir_entrega_num[0] = "-";
                }
                //============================================================================================================
                //============================================================================================================
                foreach (DataRow row in table_detalle.Rows)
                {
                    // All of doc_pie, indices 0 to 62, is overwritten on every pass, so no value
                    // carries over from the previous detail line into the next item.
                    doc_pie[0] = row[0].ToString();
                    doc_pie[1] = row[1].ToString();
                    doc_pie[2] = row[2].ToString();
                    doc_pie[3] = row[3].ToString();
                    doc_pie[4] = row[4].ToString();
                    doc_pie[5] = row[5].ToString();
                    doc_pie[6] = row[6].ToString();
                    doc_pie[7] = row[7].ToString();
                    doc_pie[8] = row[8].ToString();
                    doc_pie[9] = row[9].ToString();
                    doc_pie[10] = row[10].ToString();
                    doc_pie[11] = row[11].ToString();
                    doc_pie[12] = row[12].ToString();
                    doc_pie[13] = row[13].ToString();
                    doc_pie[14] = row[14].ToString();
                    doc_pie[15] = row[15].ToString();
                    doc_pie[16] = row[16].ToString();
                    doc_pie[17] = row[17].ToString();
                    doc_pie[18] = row[18].ToString();
                    doc_pie[19] = row[19].ToString();
                    doc_pie[20] = row[20].ToString();
                    doc_pie[21] = row[21].ToString();
                    doc_pie[22] = row[22].ToString();
                    doc_pie[23] = row[23].ToString();
                    doc_pie[24] = row[24].ToString();
                    doc_pie[25] = row[25].ToString();
                    doc_pie[26] = row[26].ToString();
                    doc_pie[27] = row[27].ToString();
                    doc_pie[28] = row[28].ToString();
                    doc_pie[29] = row[29].ToString();
                    doc_pie[30] = row[30].ToString();
                    doc_pie[31] = row[31].ToString();
                    doc_pie[32] = row[32].ToString();
                    doc_pie[33] = row[33].ToString();
                    doc_pie[34] = row[34].ToString();
                    doc_pie[35] = row[35].ToString();
                    doc_pie[36] = row[36].ToString();
                    doc_pie[37] = row[37].ToString();
                    doc_pie[38] = row[38].ToString();
                    doc_pie[39] = row[39].ToString();
                    doc_pie[40] = row[40].ToString();
                    doc_pie[41] = row[41].ToString();
                    doc_pie[42] = row[42].ToString();
                    doc_pie[43] = row[43].ToString();
                    doc_pie[44] = row[44].ToString();
                    doc_pie[45] = row[45].ToString();
                    doc_pie[46] = row[46].ToString();
                    doc_pie[47] = row[47].ToString();
                    doc_pie[48] = row[48].ToString();
                    doc_pie[49] = row[49].ToString();
                    doc_pie[50] = row[50].ToString();
                    doc_pie[51] = row[51].ToString();
                    doc_pie[52] = row[52].ToString();
                    doc_pie[53] = row[53].ToString();
                    doc_pie[54] = row[54].ToString();
                    doc_pie[55] = row[55].ToString();
                    doc_pie[56] = row[56].ToString();
                    doc_pie[57] = row[57].ToString();
                    doc_pie[58] = row[58].ToString();
                    doc_pie[59] = row[59].ToString();
                    doc_pie[60] = row[60].ToString();
                    doc_pie[61] = row[61].ToString();
                    doc_pie[62] = row[62].ToString();
                    //==============================================================
                    Clase_Imprimir_MK vsd_i = null;
                    // A fresh item is made for each detail row. The c_, T_ and N_texto values are
                    // the same in every item, and only the d_ fields differ from line to line.
                    vsd_i = new Clase_Imprimir_MK();
                    //===========================
                    //Para el formulario ANTERIOR
                    //===========================
                    vsd_i.N_texto = encab_texto[0].ToString();
                    //============
                    //DOCUMENTO 1
                    //============
                    vsd_i.c_ID = doc_encabezado[0].ToString();
                    vsd_i.c_FC = doc_encabezado[1].ToString();
                    vsd_i.c_FCONTABLE = doc_encabezado[2].ToString();
                    vsd_i.c_FENTREGA = doc_encabezado[3].ToString();
                    vsd_i.c_FVENCIMIENTO = doc_encabezado[4].ToString();
                    vsd_i.c_NITCC = doc_encabezado[5].ToString();
                    vsd_i.c_NOMBRE = doc_encabezado[6].ToString();
                    vsd_i.c_PERSONA_DE_CONTACTO = doc_encabezado[7].ToString();
                    // This is the reference that was used above to find the third party and its
                    // phones and addresses.
                    vsd_i.c_NUMERO_DE_REF = doc_encabezado[8].ToString();
                    vsd_i.c_MONEDA = doc_encabezado[9].ToString();
                    vsd_i.c_ESTADO = doc_encabezado[10].ToString();
                    vsd_i.c_ESTADO_DEL_DOCUMENTO = doc_encabezado[11].ToString();
                    vsd_i.c_LISTA = doc_encabezado[12].ToString();
                    vsd_i.c_CONSECUTIVO_INTERNO = doc_encabezado[13].ToString();
                    vsd_i.c_CONSECUTIVO_SISTEMAS = doc_encabezado[14].ToString();
                    // The same value is used as SUFIJO when looking up N_texto.
                    vsd_i.c_PREFIJO = doc_encabezado[15].ToString();
                    vsd_i.c_NUMERO_SISTEMAS = doc_encabezado[16].ToString();
                    vsd_i.c_AUTORIZACION = doc_encabezado[17].ToString();
                    vsd_i.c_AUT_COMENTARIOS = doc_encabezado[18].ToString();
                    vsd_i.c_USUARIO_SISTEMA = doc_encabezado[19].ToString();
                    vsd_i.c_ASESOR_ASIGNADO = doc_encabezado[20].ToString();
                    vsd_i.c_COMENTARIOS = doc_encabezado[21].ToString();
                    vsd_i.c_SUBTOTAL = doc_encabezado[22].ToString();
                    vsd_i.c_DESCUENTO = doc_encabezado[23].ToString();
                    vsd_i.c_DESCUENTO_PERMITIDO = doc_encabezado[24].ToString();
                    vsd_i.c_DESCUENTO_VALOR = doc_encabezado[25].ToString();
                    vsd_i.c_ANTICIPOS = doc_encabezado[26].ToString();
                    vsd_i.c_AUTORETENCIONES = doc_encabezado[27].ToString();
                    vsd_i.c_IMPUESTOS = doc_encabezado[28].ToString();
                    vsd_i.c_RETENCIONES = doc_encabezado[29].ToString();
                    vsd_i.c_TOTAL = doc_encabezado[30].ToString();
                    vsd_i.c_TOTAL_PUNTOS = doc_encabezado[31].ToString();
                    vsd_i.c_TOTAL_AVG = doc_encabezado[32].ToString();
                    vsd_i.c_TOTAL_UPC = doc_encabezado[33].ToString();
                    vsd_i.c_TOTAL_PESO = doc_encabezado[34].ToString();
                    vsd_i.c_RENTABILIDAD = doc_encabezado[35].ToString();
                    vsd_i.c_RENT_PORCEN = doc_encabezado[36].ToString();
                    vsd_i.c_VALOR_EN_LETRAS = doc_encabezado[37].ToString();
                    vsd_i.c_ENC_TERCERO = doc_encabezado[38].ToString();
                    vsd_i.c_CUP_TERCERO = doc_encabezado[39].ToString();
                    vsd_i.c_DOC_FORMULARIO = doc_encabezado[40].ToString();
                    vsd_i.c_DOC_NOMBRE = doc_encabezado[41].ToString();
                    vsd_i.c_DOC_REFERENCIA = doc_encabezado[42].ToString();
                    vsd_i.c_DOC_INVENTARIOS = doc_encabezado[43].ToString();
                    vsd_i.c_DOC_MI = doc_encabezado[44].ToString();
                    vsd_i.c_DOC_CARTERA = doc_encabezado[45].ToString();
                    vsd_i.c_DOC_METODO_CARTERA = doc_encabezado[46].ToString();
                    vsd_i.c_DOC_CONTABILIDAD = doc_encabezado[47].ToString();
                    vsd_i.c_DOC_METODO_CONTABILIDAD = doc_encabezado[48].ToString();
                    vsd_i.c_DOC_COMPORTAMIENTO = doc_encabezado[49].ToString();
                    vsd_i.c_DOC_MC = doc_encabezado[50].ToString();
                    vsd_i.c_DOC_ID = doc_encabezado[51].ToString();
                    vsd_i.c_RET_ART = doc_encabezado[52].ToString();
                    vsd_i.c_RET_TER = doc_encabezado[53].ToString();
                    vsd_i.c_ESTADO_CARTERA = doc_encabezado[54].ToString();
                    vsd_i.c_CAR_VALOR_RECON = doc_encabezado[55].ToString();
                    vsd_i.c_CAR_VALOR_PR = doc_encabezado[56].ToString();
                    vsd_i.c_CAR_VALOR_PE = doc_encabezado[57].ToString();
                    vsd_i.c_CAR_VALOR_TOTAL = doc_encabezado[58].ToString();
                    vsd_i.c_LINE_DETALLE = doc_encabezado[59].ToString();
                    vsd_i.c_TABLA_VINCULADO = doc_encabezado[60].ToString();
                    // This holds 'ORIGINAL' when the stored IMPRESIONES was an empty string, and
                    // an empty string when it was NULL.
                    vsd_i.c_IMPRESIONES = doc_encabezado[61].ToString();
                    // For the dispatch form this is the comma-joined NUMERO_SISTEMAS of the linked
                    // documents. For any other form it is the header's own FAC_PROVEE.
                    vsd_i.c_FAC_PROVEE = doc_encabezado[62].ToString();
                    vsd_i.c_ID_con = doc_encabezado[63].ToString();
                    vsd_i.c_COPIA_TOTAL = doc_encabezado[64].ToString();
                    vsd_i.c_COPIA_NUM_INT = doc_encabezado[65].ToString();
                    vsd_i.c_COPIA_TABLA = doc_encabezado[66].ToString();
                    vsd_i.c_COPIA_FORMULARIO = doc_encabezado[67].ToString();
                    vsd_i.c_aCOPIA_TOTAL = doc_encabezado[68].ToString();
                    vsd_i.c_aCOPIA_NUM_INT = doc_encabezado[69].ToString();
                    vsd_i.c_aCOPIA_TABLA = doc_encabezado[70].ToString();
                    vsd_i.c_aCOPIA_FORMULARIO = doc_encabezado[71].ToString();
                    vsd_i.c_CAR_SALDO = doc_encabezado[72].ToString();
                    // Slots 73 to 78 come from the linked MK_FV and MK_DG documents when
                    // Formulario is the dispatch form, and from this document's own columns
                    // otherwise.
                    vsd_i.c_e_s_p = doc_encabezado[73].ToString();
                    vsd_i.c_e_s_p_obs = doc_encabezado[74].ToString();
                    vsd_i.c_manifiesto = doc_encabezado[75].ToString();
                    vsd_i.c_obs_mani = doc_encabezado[76].ToString();
                    vsd_i.c_telefonos = doc_encabezado[77].ToString();
                    vsd_i.c_dir_entrega = doc_encabezado[78].ToString();
                    //============
                    //DOCUMENTO 2
                    //============
                    vsd_i.d_ID = doc_pie[0].ToString();
                    // The d_ fields follow the detail SELECT order: ID at 0 up to COPIA_FORMULARIO
                    // at 62.
                    vsd_i.d_FC = doc_pie[1].ToString();
                    vsd_i.d_FCONTABLE = doc_pie[2].ToString();
                    vsd_i.d_FENTREGA = doc_pie[3].ToString();
                    vsd_i.d_FVENCIMIENTO = doc_pie[4].ToString();
                    vsd_i.d_CONSECUTIVO_INTERNO = doc_pie[5].ToString();
                    vsd_i.d_CONSECUTIVO_SISTEMAS = doc_pie[6].ToString();
                    vsd_i.d_PREFIJO = doc_pie[7].ToString();
                    vsd_i.d_NUMERO_SISTEMAS = doc_pie[8].ToString();
                    vsd_i.d_REFERENCIA = doc_pie[9].ToString();
                    vsd_i.d_CODIGO = doc_pie[10].ToString();
                    vsd_i.d_DESCRIPCION = doc_pie[11].ToString();
                    vsd_i.d_BE = doc_pie[12].ToString();
                    vsd_i.d_BS = doc_pie[13].ToString();
                    // This is the quantity of this detail row only. The header totals sit in the
                    // c_ fields and repeat in every item.
                    vsd_i.d_CANTIDAD = doc_pie[14].ToString();
                    vsd_i.d_LISTA = doc_pie[15].ToString();
                    vsd_i.d_PRICE_SIR = doc_pie[16].ToString();
                    vsd_i.d_PRICE_CIR = doc_pie[17].ToString();
                    vsd_i.d_TOTAL_SIR = doc_pie[18].ToString();
                    vsd_i.d_TOTAL_CIR = doc_pie[19].ToString();
                    vsd_i.d_IMPUESTOS = doc_pie[20].ToString();
                    vsd_i.d_RETENCIONES = doc_pie[21].ToString();
                    vsd_i.d_CLASE_CON = doc_pie[22].ToString();
                    vsd_i.d_TIPO_CLASE = doc_pie[23].ToString();
                    vsd_i.d_STOCK_B = doc_pie[24].ToString();
                    vsd_i.d_STOCK_T = doc_pie[25].ToString();
                    vsd_i.d_COMP_BODEGA = doc_pie[26].ToString();
                    vsd_i.d_COMP_TOTAL = doc_pie[27].ToString();
                    vsd_i.d_DIS_BODEGA = doc_pie[28].ToString();
                    vsd_i.d_DIS_TOTAL = doc_pie[29].ToString();
                    vsd_i.d_SOL_BODEGA = doc_pie[30].ToString();
                    vsd_i.d_SOL_TOTAL = doc_pie[31].ToString();
                    vsd_i.d_PC_PROMEDIO = doc_pie[32].ToString();
                    vsd_i.d_TOTAL_PC = doc_pie[33].ToString();
                    vsd_i.d_ULTIMO_PC = doc_pie[34].ToString();
                    vsd_i.d_TOTAL_UPC = doc_pie[35].ToString();
                    vsd_i.d_PUNTOS = doc_pie[36].ToString();
                    vsd_i.d_TOTAL_PUNTOS = doc_pie[37].ToString();
                    vsd_i.d_COMISION = doc_pie[38].ToString();
                    vsd_i.d_PESO = doc_pie[39].ToString();
                    vsd_i.d_PESO_TOTAL = doc_pie[40].ToString();
                    vsd_i.d_DIMENSIONES = doc_pie[41].ToString();
                    vsd_i.d_CAJAS = doc_pie[42].ToString();
                    vsd_i.d_EMBALAJE = doc_pie[43].ToString();
                    vsd_i.d_L_ALMACENAMIENTO = doc_pie[44].ToString();
                    vsd_i.d_MEDIDA_TOTAL = doc_pie[45].ToString();
                    vsd_i.d_ENCABEZADO = doc_pie[46].ToString();
                    vsd_i.d_CUERPO = doc_pie[47].ToString();
                    vsd_i.d_ENC_IMP = doc_pie[48].ToString();
                    vsd_i.d_CUP_IMP = doc_pie[49].ToString();
                    vsd_i.d_ENC_RET = doc_pie[50].ToString();
                    vsd_i.d_CUP_RET = doc_pie[51].ToString();
                    vsd_i.d_VALOR_IMPUESTO = doc_pie[52].ToString();
                    vsd_i.d_VALOR_RETENCIONES = doc_pie[53].ToString();
                    vsd_i.d_CASILLA_IMP = doc_pie[54].ToString();
                    vsd_i.d_CASILLA_RET = doc_pie[55].ToString();
                    vsd_i.d_ID_con = doc_pie[56].ToString();
                    vsd_i.d_ESTADO = doc_pie[57].ToString();
                    vsd_i.d_ID_REL = doc_pie[58].ToString();
                    vsd_i.d_COPIA_TOTAL = doc_pie[59].ToString();
                    vsd_i.d_COPIA_NUM_INT = doc_pie[60].ToString();
                    vsd_i.d_COPIA_TABLA = doc_pie[61].ToString();
                    vsd_i.d_COPIA_FORMULARIO = doc_pie[62].ToString();
                    //============
                    //DOCUMENTO 3
                    //============
                    vsd_i.T_ID = table_datos_ter[0].ToString(); //ccliente
                    // The T_ fields follow the Terceros SELECT order, indices 0 to 25, and hold
                    // the last matching third-party row.
                    vsd_i.T_NITCC = table_datos_ter[1].ToString();
                    vsd_i.T_NOMBRES = table_datos_ter[2].ToString();
                    vsd_i.T_PC = table_datos_ter[3].ToString();
                    vsd_i.T_NUMERO_DE_REF = table_datos_ter[4].ToString();
                    vsd_i.T_USUARIO_SISTEMA = table_datos_ter[5].ToString();
                    vsd_i.T_NOMBRE_SISTEMA = table_datos_ter[6].ToString();
                    vsd_i.T_FC_ACTUALIZACION = table_datos_ter[7].ToString();
                    vsd_i.T_ASESOR_ASIGNADO = table_datos_ter[8].ToString();
                    vsd_i.T_PUNTO_VENTA = table_datos_ter[9].ToString();
                    vsd_i.T_EMPRESA = table_datos_ter[10].ToString();
                    vsd_i.T_RESPONSABLE = table_datos_ter[11].ToString();
                    vsd_i.T_COD_PAIS = table_datos_ter[12].ToString();
                    vsd_i.T_COD_DEPTO = table_datos_ter[13].ToString();
                    vsd_i.T_COD_CIUDAD = table_datos_ter[14].ToString();
                    vsd_i.T_PAIS = table_datos_ter[15].ToString();
                    vsd_i.T_DEPTO = table_datos_ter[16].ToString();
                    vsd_i.T_CIUDAD = table_datos_ter[17].ToString();
                    vsd_i.T_CORREO1 = table_datos_ter[18].ToString();
                    vsd_i.T_CORREO2 = table_datos_ter[19].ToString();
                    vsd_i.T_NOMBRES_COM = table_datos_ter[20].ToString();
                    vsd_i.T_PRIMER_APELLIDO = table_datos_ter[21].ToString();
                    vsd_i.T_SEGUNDO_APELLIDO = table_datos_ter[22].ToString();
                    vsd_i.T_REGIMEN_TRIBUTARIO = table_datos_ter[23].ToString();
                    vsd_i.T_NACIONALIDAD = table_datos_ter[24].ToString();
                    vsd_i.T_TIPO_PERSONA = table_datos_ter[25].ToString();
                    // The phone is the last 'Visualizar Impresion' phone, or "-" when there is
                    // none. c_telefonos holds the value from the document or the dispatch
                    // aggregate instead.
                    vsd_i.T_TELEFONO = direccion_tel[0].ToString();
                    // This is the last 'Visualizar Impresion' address, or "-". It is taken from
                    // encabezado_telefono.
                    vsd_i.T_DIRECCION = encabezado_telefono[0].ToString();
                    // This is the delivery address from TerDirecciones, or "-". c_dir_entrega
                    // above holds this document's own value or the dispatch-derived one.
                    vsd_i.c_dir_entregaOtra = dir_entrega_num[0].ToString();
                    // Items are added in detail-row order, so the list follows the row order
                    // returned by the detail query.
                    Lista_val_imprimir.Add(vsd_i);
                }
                // This is reached only after every detail row has produced an item. The list is
                // empty when the detail query found no rows.
                return Lista_val_imprimir;
            }
            catch
            {
                // On any failure the items are left unfilled. One new Clase_Imprimir_MK with
                // nothing assigned by this method is appended per row in table_detalle. Items
                // added by the loop before the exception stay in the list ahead of them. If the
                // detail query itself never completed, table_detalle is still the empty table
                // created at the start, and nothing is added.
                Clase_Imprimir_MK vsd_i = null;
                foreach (DataRow row in table_detalle.Rows)
                {
                    // No field is set, so every property keeps whatever value the
                    // Clase_Imprimir_MK constructor gives it.
                    vsd_i = new Clase_Imprimir_MK();
                    Lista_val_imprimir.Add(vsd_i);
                }
                // The caller receives blank items, or an empty list, and no exception or message
                // says that anything failed.
                return Lista_val_imprimir;
            }
        }

    }
}
