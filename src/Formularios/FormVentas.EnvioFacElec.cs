/*
 * Computes an article's stock from inventory documents and runs the electronic-invoice flow for
 * the sales form. configurarQuery builds one MySQL UNION ALL query over every inventory form's
 * detail table, then rolls it up into stock, committed and available quantities. The sending path
 * starts at ConexionFacturaELectronica or the toolbar button and picks SFTP upload or a
 * web-service call from row 0 of InfotablaDoc. The web-service reply lands in txResfe and goes to
 * GuardarInfoFacElectroniWSFase2, which records it in FAC_ARCHIVOS and then marks the document row
 * accepted or rejected. Most methods share InfotablaDoc and the form's number boxes, and they
 * build the same "<CbConseSis>-<txNumSis>" name for files and database keys.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using Zalnotor.COFIDIWS_CA;
using MySql.Data.MySqlClient;


namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Returns four strings. Index 0 always stays "0", and indexes 1 to 3 hold Stock,
        /// Comprometido and Disponible formatted with "N". It reads the forms that take part in
        /// inventory and builds one SELECT per form, or two for warehouse transfers. These are
        /// joined with UNION ALL and wrapped in an outer query grouped by article. Metodo_informe
        /// decides how the committed quantity is worked out.
        /// </summary>
        private string[] configurarQuery(string BuscarelArticulo, string BuscarBodega)
        {
            // The article code is placed inside every sub-select, so it is escaped once here
            // before the loop.
            BuscarelArticulo = EscaparSql(BuscarelArticulo);

            if (BuscarBodega == "TODOS")
            {
                BuscarBodega = "";

            }
            else
            {
                BuscarBodega = " and T0.BE = '" + EscaparSql(BuscarBodega) + "' ";
            }

            DateTime fecha = System.DateTime.Now;
            // The range runs from a fixed early bound up to the current moment in MySQL datetime
            // format, so lines dated in the future are left out of the totals.
            string Busquedafecha = " AND T0.FC BETWEEN '1889-01-01 00:00:00' AND '" + fecha.ToString("yyyy-MM-dd HH:mm:ss") + "'";

            // The defaults are "0" so that the caller still gets usable strings when the query
            // returns no row for the article.
            string[] Result = new string[4];
            Result[0] = "0";
            Result[1] = "0";
            Result[2] = "0";
            Result[3] = "0";

            string Data = "";
            string _Metodo = "";

            // In FACTURA_VENTA mode, only lines whose DOC_MI is 'Comprometido' count as committed.
            // Their quantity is reduced by what has already been copied into MK_DM_DET lines
            // tagged MK_FV or MK_DG, depending on the header's form.
            if (Metodo_informe == "FACTURA_VENTA")
            {
                // Quantities are stored as text with thousands commas. Each replace(',','') strips
                // them before any arithmetic, so '1,250' is used as 1250.
                _Metodo = " if( DOC_MI = 'Comprometido',              ((replace(T0.CANTIDAD,',',''))   -  IFNULL((   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_DM_DET TT WHERE TT.ID_REL = T0.ID  and IF(TA.DOC_FORMULARIO REGEXP 'FACTURA DE VENTA|FV EXPORTACION',  TT.COPIA_TABLA = 'MK_FV',IF(TA.DOC_FORMULARIO = 'DOCUMENTO GENERAL',TT.COPIA_TABLA = 'MK_DG','RERR'))  AND TT.ESTADO = ''),0)   ),0) AS 'Comprometido' ";
            }
            else 
            {
                // In every other mode, only ORDEN DE CARGA lines are committed, less what has been
                // pulled into invoice and general-document lines tagged MK_ODC. For example, an
                // order line of 100 with 30 invoiced and 20 on a general document leaves 50
                // committed.
                _Metodo = " if(TA.DOC_FORMULARIO = 'ORDEN DE CARGA',  ((replace(T0.CANTIDAD,',',''))   -  IFNULL((   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_FV_DET TT WHERE TT.ID_REL = T0.ID  and TT.COPIA_TABLA = 'MK_ODC' AND TT.ESTADO = ''),0) - IFNULL((   SELECT sum(replace(TT.CANTIDAD,',','')) FROM MK_DG_DET TT WHERE TT.ID_REL = T0.ID  and TT.COPIA_TABLA = 'MK_ODC' AND TT.ESTADO = ''),0)  ),0) AS 'Comprometido'  ";            
            }

            DataTable dt = new DataTable();
            DataTable dt_Cantidad_Comprometida = new DataTable();
            DataTable dt_lis = new DataTable();
            // Lists each form with INVENTARIOS = 'SI'. NomTabla is REFERENCIA_NOMBRE, which is
            // used as the header table name, and the same name with "_DET" is its detail table.
            string qq = "Select A0.FORMULARIO , concat(A0.REFERENCIA,'_',A0.NOMBRE) as 'NomTabla' FROM FormulariosDetalles A0 WHERE A0.INVENTARIOS= 'SI' ";
            dt_lis = dbConnect.Select(qq);
            string _NomTabla = "";
            string _DOC_FORMULARIO = "";

            // Each form's SQL ends with ';'. That marker is later turned into the UNION ALL
            // separator, so every fragment must end with it.
            for (int i = 0; i < dt_lis.Rows.Count; i++)
            {
                _NomTabla = (string)dt_lis.Rows[i]["NomTabla"];
                _DOC_FORMULARIO = (string)dt_lis.Rows[i]["FORMULARIO"];
                // For ordinary forms, 'Ajustes' lines are split by T0.BS: 'Entran' counts as an
                // entry adjustment and 'Salen' as an exit adjustment. All selects return the same
                // seven columns so they can be unioned.
                if (_DOC_FORMULARIO != "TRASLADOS DE ALMACENES")
                {
                    // GROUP BY T0.ID yields one row per detail line, which the outer query then
                    // sums.
                    Data = Data + @"
                                            SELECT    T1.CODIGO_ARTICULO,T1.DESCRIPCION1,T1.AVGPRICE as 'Precio Costo', 
                                            if(  DOC_MI = 'Entrada'      ,(((REPLACE(ifnull(T0.CANTIDAD,0),',','')))),0) AS 'Entradas', 
                                            if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Entran',(((REPLACE(ifnull(T0.CANTIDAD,0),',','')))),0)),0)  AS 'Entradas_Ajustes', 
                                            if(  DOC_MI = 'Salida'      ,(((REPLACE(ifnull(T0.CANTIDAD,0),',','') ))),0) AS 'Salidas',
                                            if(  DOC_MI = 'Ajustes'      ,(if(T0.BS='Salen' ,(((REPLACE(ifnull(T0.CANTIDAD,0),',','')))),0)),0) AS 'Salidas_Ajustes'," + _Metodo + @"
                                            FROM " + _NomTabla + @"_DET T0 
                                            INNER JOIN " + _NomTabla + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                            INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                            WHERE T1.CODIGO_ARTICULO = '" + BuscarelArticulo + "' AND T0.ESTADO = ''  AND TA.DOC_FORMULARIO = '" + _DOC_FORMULARIO + "' and T1.INVENTARIAR = 'SI' and TA.DOC_INVENTARIOS = 'SI'  " + Busquedafecha + "   " + BuscarBodega + @"      GROUP BY T0.ID
                                            ;";
                }
                else // para traslados de almacenes
                {
                    // A transfer moves goods between two warehouses, so it adds two selects. The
                    // first treats the source warehouse T0.BE as an exit adjustment, and the
                    // second treats the destination T0.BS as an entry adjustment.
                    string BS = "";
                    // With no warehouse filter, LIKE '%%' matches any non-null warehouse. Each
                    // transfer then adds the same quantity as both exit and entry and nets to zero
                    // in the total.
                    if (BuscarBodega == "")
                    {
                        BS = " LIKE '%%' ";
                    }
                    else
                    {
                        // Removing " and T0.BE " leaves "= '<warehouse>' ", which can follow
                        // either T0.BE or T0.BS inside the IF.
                        BS = BuscarBodega.Replace(" and T0.BE ", "");
                    }

                    // This select counts transfer lines as exits when the source warehouse
                    // matches. Its entry-adjustment column is the constant '0'.
                    Data = Data + @"
                                                SELECT    T1.CODIGO_ARTICULO,T1.DESCRIPCION1,T1.AVGPRICE as 'Precio Costo', 
                                                if(  DOC_MI = 'Entrada'      ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ,
                                                '0'  AS 'Entradas_Ajustes', 
                                                if(  DOC_MI = 'Salida'       ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas',
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BE  " + BS + ",(SUM((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0) AS 'Salidas_Ajustes'," + _Metodo + @"
                                                FROM " + _NomTabla + @"_DET T0 
                                                INNER JOIN " + _NomTabla + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                                WHERE T1.CODIGO_ARTICULO = '" + BuscarelArticulo + "' AND T0.ESTADO = ''  AND TA.DOC_FORMULARIO = '" + _DOC_FORMULARIO + "' and T1.INVENTARIAR = 'SI' and TA.DOC_INVENTARIOS = 'SI'  " + Busquedafecha + "   " + BuscarBodega + @"      GROUP BY T0.ID
                                                ;";

                    // This select counts the same lines as entries when the destination matches.
                    // Its exit-adjustment column is '0', and the warehouse filter is switched from
                    // BE to BS so rows are picked by destination.
                    Data = Data + @"
                                              SELECT    T1.CODIGO_ARTICULO,T1.DESCRIPCION1,T1.AVGPRICE as 'Precio Costo', 
                                                if(  DOC_MI = 'Entrada'      ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Entradas' ,
                                                if(  DOC_MI = 'Ajustes'      ,(if(T0.BS  " + BS + ",(SUM((ifnull((replace(T0.CANTIDAD,',','')),0)))),0)),0)  AS 'Entradas_Ajustes', " + @"
                                                if(  DOC_MI = 'Salida'       ,(SUM(((ifnull(replace(T0.CANTIDAD,',',''),0)) ))),0) AS 'Salidas',
                                                '0' AS 'Salidas_Ajustes'," + _Metodo + @"
                                                FROM " + _NomTabla + @"_DET T0 
                                                INNER JOIN " + _NomTabla + @" TA     ON TA.CONSECUTIVO_INTERNO = T0.CONSECUTIVO_INTERNO 
                                                INNER JOIN ARTICULOS T1 ON T0.CODIGO = T1.CODIGO_ARTICULO 
                                                WHERE T1.CODIGO_ARTICULO = '" + BuscarelArticulo + "' AND T0.ESTADO = ''  AND TA.DOC_FORMULARIO = '" + _DOC_FORMULARIO + "' and T1.INVENTARIAR = 'SI' and TA.DOC_INVENTARIOS = 'SI'  " + Busquedafecha + "   " + BuscarBodega.Replace("BE", "BS") + @"      GROUP BY T0.ID
                                                ;";
                }

            }

            // The trailing ';' is removed first so the last select is not followed by a dangling
            // UNION ALL.
            Data = Data.TrimEnd(';');
            Data = Data.Replace(";", " UNION ALL ");

            // Stock is entries plus entry adjustments, minus exits and exit adjustments, and
            // Disponible is Stock minus Comprometido. For example, 100 in, 10 adjusted in, 40 out,
            // 5 adjusted out and 15 committed give Stock 65 and Disponible 50.
            Data = @"SELECT CODIGO_ARTICULO,DESCRIPCION1, IFNULL(SUM(Entradas),0) + IFNULL(SUM(Entradas_Ajustes),0) AS 'Entradas', IFNULL(SUM(Salidas),0) + IFNULL(SUM(Salidas_Ajustes),0) AS 'Salidas' ,IFNULL(SUM(Comprometido),0) AS 'Comprometido', IFNULL(SUM(Entradas),0) + IFNULL(SUM(Entradas_Ajustes),0) - IFNULL(SUM(Salidas),0) - IFNULL(SUM(Salidas_Ajustes),0) as 'Stock', ( IFNULL(SUM(Entradas),0) + IFNULL(SUM(Entradas_Ajustes),0) - IFNULL(SUM(Salidas),0) - IFNULL(SUM(Salidas_Ajustes),0) ) - IFNULL(SUM(Comprometido),0) as 'Disponible'   " +
                    "FROM ( " + Data + @" ) as A000 GROUP BY CODIGO_ARTICULO";
            // The query filters on a single article code and groups by article, so it returns at
            // most one row.
            dt = dbConnect.Select(Data);

            // If several rows came back, the last one's values would win. The casts require the
            // server to return these sums as double.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Result[1] = ((Double)dt.Rows[i]["Stock"]).ToString("N");
                Result[2] = ((Double)dt.Rows[i]["Comprometido"]).ToString("N");
                Result[3] = ((Double)dt.Rows[i]["Disponible"]).ToString("N");

            }

            return Result;
        }
       


        /// <summary>
        /// Dispatches on column 30 of InfotablaDoc when column 24 is "SI". Any transport value
        /// other than "SFTP" or "WebService" does nothing and shows no message.
        /// </summary>
        private void ConexionFacturaELectronica()
        {
            if (InfotablaDoc[0, 24] == "SI") // validar que la facturacion sea electronica
            {
                if (InfotablaDoc[0, 30] == "SFTP") //verificar si el metodo es sftp
                {
                    Subir_Archivo(); //Rutina para subir factura electronica sftp
                }
                else if (InfotablaDoc[0, 30] == "WebService") // verificar si el metodo es webservice
                {
                    Subir_ArchivoWS(); //Rutina para subir factura electronica webservice
                }
                else
                {
                }
            }
        }


        //Enviar Facturas Electronicas'
        private void ToolEnviarFacElectronica_Click(object sender, EventArgs e) //Boton donde inicia el todo el proceso de subir factura electronica
        {
            // Uses the same checks and dispatch as ConexionFacturaELectronica, so the manual
            // button and the automatic path behave the same way.
            if (InfotablaDoc[0, 24] == "SI") // validar que la facturacion sea electronica
            {
                if (InfotablaDoc[0, 30] == "SFTP") //verificar si el metodo es sftp
                {
                    Subir_Archivo(); //Rutina para subir factura electronica sftp
                }
                else if (InfotablaDoc[0, 30] == "WebService") // verificar si el metodo es webservice
                {
                    Subir_ArchivoWS(); //Rutina para subir factura electronica webservice
                }
                else
                {
                }
            }
        }
        

        /// <summary>
        /// Reads the already generated "&lt;CbConseSis&gt;-&lt;txNumSis&gt;.xml" from the downloads
        /// folder into txmlFe and sends it through GeneraCFD. It shows the raw reply in txResfe and
        /// passes that reply straight to GuardarInfoFacElectroniWSFase2 for parsing and storage.
        /// </summary>
        private void Subir_ArchivoWS()
        {
            servicioFtpProvElec myFTP = new servicioFtpProvElec();

            string _rutaArchivoXML = "";
            string _usuario        = "";
            string _pass           = "";
            string _DirDescarga    = "";

            _rutaArchivoXML = InfotablaDoc[0, 27];
            _usuario = InfotablaDoc[0, 25];
            _pass = InfotablaDoc[0, 28];

            

            _DirDescarga = datosgenerales.dirDescargas + "\\" + CbConseSis.Text + "-" + txNumSis.Text + ".xml";

            // The XML file must already exist here. StreamReader throws if it is missing, and the
            // send then stops before any service call.
            System.IO.StreamReader fileReader = new System.IO.StreamReader(_DirDescarga, System.Text.Encoding.ASCII);
            txmlFe.Text = fileReader.ReadToEnd();

            cofidi4_ws_co web = new cofidi4_ws_co();
            // The service URL comes from column 27, the same column that Subir_Archivo uses as the
            // SFTP host.
            web.Url = _rutaArchivoXML;
            string idUsuario = _usuario;
            string clave = _usuario;
            string nitEmpresa = _pass;
            string arregloXmlPlano = txmlFe.Text;
            // Stays "0" unless column 29 holds one of the six document types listed below, all of
            // which send "02".
            string AplicaEnvio = "0";

            if (InfotablaDoc[0, 29] == "Factura de Venta")
            {
                AplicaEnvio = "02";// 02 factura de altos obligados o 04 de otros facturadores electronicos 
            }

            if (InfotablaDoc[0, 29] == "Factura de Exportacion")
            {
                AplicaEnvio = "02";// 02 factura de altos obligados o 04 de otros facturadores electronicos 
            }

            if (InfotablaDoc[0, 29] == "Notas Credito")
            {
                AplicaEnvio = "02";// 02 factura de altos obligados o 04 de otros facturadores electronicos 
            }

            if (InfotablaDoc[0, 29] == "Notas Debito")
            {
                AplicaEnvio = "02";// 02 factura de altos obligados o 04 de otros facturadores electronicos 
            }

            if (InfotablaDoc[0, 29] == "Documento Soporte")
            {
                AplicaEnvio = "02";// 02 factura de altos obligados o 04 de otros facturadores electronicos 
            }

            if (InfotablaDoc[0, 29] == "Nota de Devolucion DS")
            {
                AplicaEnvio = "02";// 02 factura de altos obligados o 04 de otros facturadores electronicos 
            }

            

            string nombreArchivo = CbConseSis.Text + txNumSis.Text;

            // The document name sent to the service removes the degree sign, spaces and dashes.
            // For example, "F°V" plus "00-1" becomes "FV001".
            string nFacturap = nombreArchivo.Replace("°", "").Replace(" ", "").Replace("-", "");
            string Resultado = String.Empty;

            Resultado = Convert.ToString(web.GeneraCFD(idUsuario, clave, nitEmpresa, arregloXmlPlano, AplicaEnvio, nFacturap));

            txResfe.Text = Resultado;
            // The master table name is column 2, an underscore, then column 1. The accept and
            // reject updates build the same name.
            string _Tabla = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            // The system number is passed with a dash, "<CbConseSis>-<txNumSis>". This stored
            // value is later used to name the PDF when the history grid opens the verification
            // dialog.
            GuardarInfoFacElectroniWSFase2(Resultado,
                                                  txNumInterno.Text,
                                                  CbConseSis.Text + "-" + txNumSis.Text,
                                                  InfotablaDoc[0, 0],
                                                  _Tabla,
                                                  CbConseSis.Text,
                                                  txNuRef.Text);

        }

        /// <summary>
        /// Uploads "&lt;CbConseSis&gt;-&lt;txNumSis&gt;.txt" from the downloads folder to the SFTP
        /// server configured in columns 25 to 28 of InfotablaDoc. The remote folder depends on the
        /// document type.
        /// </summary>
        private void Subir_Archivo()
        {
            servicioFtpProvElec myFTP = new servicioFtpProvElec();

            string _ruta            = "";
            int    _puerto          = 21;
            string _usuario         = "";
            string _pass            = "";


            _ruta = InfotablaDoc[0, 27];
            
            // The default port 21 is always replaced here. Convert.ToInt32 throws if column 26 is
            // not a number.
            _puerto = Convert.ToInt32(InfotablaDoc[0, 26]);
            _usuario = InfotablaDoc[0, 25];
            _pass = InfotablaDoc[0, 28];

            string _DirectorioDestino = "";

            string Automitco_Origen = datosgenerales.dirDescargas + "\\" + CbConseSis.Text + "-" + txNumSis.Text + ".txt";
           

            // Invoices and export invoices go to the factura folder, credit and debit notes go to
            // their own folders, and any other type leaves the destination empty.
            if (InfotablaDoc[0, 29] == "Factura de Venta" || InfotablaDoc[0, 29] == "Factura de Exportacion")
                _DirectorioDestino = "/envio/factura/";
            else if (InfotablaDoc[0, 29] == "Notas Credito")
                _DirectorioDestino = "/envio/notacre";
            else if (InfotablaDoc[0, 29] == "Notas Debito")
                _DirectorioDestino = "/envio/notadeb";

            myFTP.UploadSFTPFile(_ruta, _usuario, _pass, Automitco_Origen, _DirectorioDestino, _puerto);

        }
              

        private void cbTipoNCND_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Three reason lists are kept: six for credit notes, three for debit notes and five
            // for support-document returns. Each message shows the chosen code and then the full
            // list for that type.
            string Mesage1 = "1 - Devolucion de parte de los bienes; no aceptacion de partes del servicio " + Environment.NewLine +
                             "2 - Anulacion de Factura Electronica " + Environment.NewLine +
                             "3 - Rebaja total Aplicada " + Environment.NewLine +
                             "4 - Descuento total Aplicado " + Environment.NewLine +
                             "5 - Recision: nulidad por falta de requisitos " + Environment.NewLine +
                             "6 - Otros " + Environment.NewLine;
            string Mesage2 = "1 - Interes " + Environment.NewLine +
                             "2 - Gastos por Cobrar " + Environment.NewLine +
                             "3 - Cambio del valor " + Environment.NewLine;
            string Mesage3 = "1 - Devolución parcial de los bienes y/o no aceptación parcial del servicio " + Environment.NewLine +
                             "2 - Anulación del documento soporte en adquisiciones efectuadas a sujetos no obligados a expedir factura de venta o documento equivalente " + Environment.NewLine +
                             "3 - Rebaja o descuento parcial o total " + Environment.NewLine +
                             "4 - Ajuste de precio " + Environment.NewLine +
                             "5 - Otros " + Environment.NewLine;

            // Nothing is shown unless MostrarOpcionesNC is true. A code outside a type's list
            // shows no message.
            if (MostrarOpcionesNC)
            {
                if (InfotablaDoc[0, 29] == "Notas Credito")
                {
                    if (cbTipoNCND.Text == "1")
                        MessageBox.Show(" Ha escojido: '1 - Devolucion de parte de los bienes; no aceptacion de partes del servicio.  otras opciones son: '" + Environment.NewLine + Environment.NewLine + Mesage1);
                    if (cbTipoNCND.Text == "2")
                        MessageBox.Show(" Ha escojido: '2 - Anulacion de Factura Electronica. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage1);
                    if (cbTipoNCND.Text == "3")
                        MessageBox.Show(" Ha escojido: '3 - Rebaja total Aplicada. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage1);
                    if (cbTipoNCND.Text == "4")
                        MessageBox.Show(" Ha escojido: '4 - Descuento total Aplicado. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage1);
                    if (cbTipoNCND.Text == "5")
                        MessageBox.Show(" Ha escojido: '5 - Recision: nulidad por falta de requisitos. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage1);
                    if (cbTipoNCND.Text == "6")
                        MessageBox.Show(" Ha escojido: '6 - Otros. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage1);
                }
                else if (InfotablaDoc[0, 29] == "Notas Debito")
                {
                    if (cbTipoNCND.Text == "1")
                        MessageBox.Show(" Ha escojido: '1 - Interes. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage2);
                    if (cbTipoNCND.Text == "2")
                        MessageBox.Show(" Ha escojido: '2 - Gastos por Cobrar. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage2);
                    if (cbTipoNCND.Text == "3")
                        MessageBox.Show(" Ha escojido: '3 - Cambio del valor. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage2);
                }
                // This check is separate from the chain above. Column 29 can hold only one value,
                // though, so at most one of the branches shows a message.
                if (InfotablaDoc[0, 29] == "Nota de Devolucion DS")
                {
                    if (cbTipoNCND.Text == "1")
                        MessageBox.Show(" Ha escojido: '1 - Devolución parcial de los bienes y/o no aceptación parcial del servicio.  otras opciones son: '" + Environment.NewLine + Environment.NewLine + Mesage3);
                    if (cbTipoNCND.Text == "2")
                        MessageBox.Show(" Ha escojido: '2 - Anulación del documento soporte en adquisiciones efectuadas a sujetos no obligados a expedir factura de venta o documento equivalente. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage3);
                    if (cbTipoNCND.Text == "3")
                        MessageBox.Show(" Ha escojido: '3 - Rebaja o descuento parcial o total. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage3);
                    if (cbTipoNCND.Text == "4")
                        MessageBox.Show(" Ha escojido: '4 - Ajuste de precio. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage3);
                    if (cbTipoNCND.Text == "5")
                        MessageBox.Show(" Ha escojido: '5 - Otros. otras opciones son:'" + Environment.NewLine + Environment.NewLine + Mesage3);
                }
            }
        }

        /// <summary>
        /// Scans dataGVinculado and lets each row with a non-empty "Tipo Vinculacion" overwrite the
        /// result. A "-&gt; Vinculado." row supplies its NUMERO_SISTEMAS and any other value clears
        /// it, so the last such row decides the outcome. Dashes are removed, so "FV-105" becomes
        /// "FV105".
        /// </summary>
        private string buscarNumerorelacionado() 
       {

            string Numerorelacionado = "";

            if (dataGVinculado.RowCount > 0)
            {
                for (int i = 0; i < dataGVinculado.RowCount; i++)
                {
                    // Rows with a null or empty link type are skipped and keep whatever value an
                    // earlier row set.
                    if (dataGVinculado.Rows[i].Cells["Tipo Vinculacion"].Value != null)
                    {
                        if (dataGVinculado.Rows[i].Cells["Tipo Vinculacion"].Value.ToString() != "")
                        {
                            string col2Value = dataGVinculado.Rows[i].Cells["Tipo Vinculacion"].Value.ToString();

                            if (col2Value == "-> Vinculado.")
                            {
                                Numerorelacionado = dataGVinculado.Rows[i].Cells["NUMERO_SISTEMAS"].Value.ToString();// ahora que es vinculado se pasa el numero del vinculado
                            }
                            else
                            {
                                Numerorelacionado = "";//si no no se pasa el guion
                            }
                        }                       
                    }


                }
            }
            else
            {
                Numerorelacionado = "";// si no no se pasa el guion
            }

            Numerorelacionado = Numerorelacionado.Replace("-", "");

            return Numerorelacionado;
        }

        /// <summary>
        /// Opens the search dialog in currency mode and checks the chosen value against
        /// TB_TIPOS_MONDEDA. Only an exact single match is copied into txMoneda; no match, several
        /// matches or a cancelled dialog all fall back to the default currency text.
        /// </summary>
        private void btMoneda_Click(object sender, EventArgs e)
        {
            SistemasBusquedasSimple SBS = new SistemasBusquedasSimple();
            SBS.NuevaVentanaMoneda = true;


            if (SBS.ShowDialog() == DialogResult.OK)
            {
                string NUM_cliente = SBS.NUM_clienteID;
                DataTable dt = new DataTable();

                dt = dbConnect.Select("SELECT MONEDA  FROM TB_TIPOS_MONDEDA WHERE MONEDA = '" + EscaparSql(NUM_cliente) + "' ");
                if (dt.Rows.Count == 1)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        txMoneda.Text = (string)dt.Rows[i]["MONEDA"];
                    }
                }

                else
                {
                    txMoneda.Text = "COLOMBIA PESOS COP";
                }
            }
            else
            {
                txMoneda.Text = "COLOMBIA PESOS COP";
            }
        }

        /// <summary>
        /// Runs the save step again on whatever reply is currently in txResfe, with the same
        /// arguments as Subir_ArchivoWS, and does not call the web service again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string _Tabla = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            GuardarInfoFacElectroniWSFase2(txResfe.Text,
                                                  txNumInterno.Text,
                                                  CbConseSis.Text + "-" + txNumSis.Text,
                                                  InfotablaDoc[0, 0],
                                                  _Tabla,
                                                  CbConseSis.Text,
                                                  txNuRef.Text);
        }

        /// <summary>
        /// Parses the service reply and records it. The XML must produce at least three tables:
        /// results, stamp data and files or messages. With fewer tables, the Tables[n] lookups
        /// throw before anything is written.
        /// </summary>
        private void GuardarInfoFacElectroniWSFase2(string aTextoxml,
                                                            string aCONSECUTIVO_INTERNO,
                                                            string aNUMERO_SISTEMAS,
                                                            string aDOC_FORMULARIO_A,
                                                            string aTABLA,
                                                            string aSUFIJO,
                                                            string aNUM_REF
                                                            )
        {

            System.IO.StringReader data = new System.IO.StringReader(aTextoxml);
            DataSet fileInDataSet = new DataSet();
            fileInDataSet.ReadXml(data);

            DataTable aXML_result = fileInDataSet.Tables[0];
            DataTable bXML_FechaTimbrado = fileInDataSet.Tables[1];
            DataTable cXML_Descarga = fileInDataSet.Tables[2];

            string errormessage = "";
            string code = "";
            string rangoFinal = "";
            string rangoInicial = "";
            string noAutorizacion = "";
            string fechaHoraExpedicion = "";
            string noCertificado = "";
            string serie_fiscal = "";
            string folio_fiscal = "";
            string status = "";
            string TipoDeComprobante = "";
            string FolioInterno = "";
            string FechaTimbrado = "";
            string UUID = "";
            string Archivo_xml = "";
            string Archivo_pdf = "";

            // Fields are matched by column name, so a column missing from the reply leaves its
            // value "". If there are several rows, the last one wins.
            foreach (DataRow pp in aXML_result.Rows)
            {
                for (int i = 0; i < aXML_result.Columns.Count; i++)
                {
                    if (aXML_result.Columns[i].ColumnName.ToString() == "code")
                        code = pp[i].ToString();

                    if (aXML_result.Columns[i].ColumnName.ToString() == "rangoFinal")
                        rangoFinal = pp[i].ToString();

                    if (aXML_result.Columns[i].ColumnName.ToString() == "rangoInicial")
                        rangoInicial = pp[i].ToString();

                    if (aXML_result.Columns[i].ColumnName.ToString() == "noAutorizacion")
                        noAutorizacion = pp[i].ToString();

                    if (aXML_result.Columns[i].ColumnName.ToString() == "fechaHoraExpedicion")
                        fechaHoraExpedicion = pp[i].ToString();

                    if (aXML_result.Columns[i].ColumnName.ToString() == "noCertificado")
                        noCertificado = pp[i].ToString();

                    if (aXML_result.Columns[i].ColumnName.ToString() == "serie_fiscal")
                        serie_fiscal = pp[i].ToString();

                    if (aXML_result.Columns[i].ColumnName.ToString() == "folio_fiscal")
                        folio_fiscal = pp[i].ToString();

                    if (aXML_result.Columns[i].ColumnName.ToString() == "status")
                        status = pp[i].ToString();

                    if (aXML_result.Columns[i].ColumnName.ToString() == "TipoDeComprobante")
                        TipoDeComprobante = pp[i].ToString();

                    if (aXML_result.Columns[i].ColumnName.ToString() == "FolioInterno")
                        FolioInterno = pp[i].ToString();

                    if (aXML_result.Columns[i].ColumnName.ToString() == "errormessage")
                        errormessage = pp[i].ToString();
                }
            }
            foreach (DataRow pp in bXML_FechaTimbrado.Rows)
            {
                for (int i = 0; i < bXML_FechaTimbrado.Columns.Count; i++)
                {
                    if (bXML_FechaTimbrado.Columns[i].ColumnName.ToString() == "FechaTimbrado")
                        FechaTimbrado = pp[i].ToString();
                    if (bXML_FechaTimbrado.Columns[i].ColumnName.ToString() == "UUID")
                        UUID = pp[i].ToString();
                }
            }

            // This loop depends on status, which was parsed above. On "00" it collects the XML and
            // PDF content by Tipo; otherwise it replaces errormessage with the Mensaje from the
            // row whose Modulo is ValidaDatos.
            foreach (DataRow pp in cXML_Descarga.Rows)
            {
                if (status == "00")
                {
                    if (pp["Tipo"].ToString() == "XML") Archivo_xml = (string)pp["Archivo"];
                    if (pp["Tipo"].ToString() == "PDF") Archivo_pdf = (string)pp["Archivo"];
                }
                else
                {
                    if (pp["Modulo"].ToString() == "ValidaDatos") errormessage = (string)pp["Mensaje"];
                }
            }
           
            // Only the status "00" is treated as accepted. Any other value, including an empty
            // one, leads to the rejected update.
            if (status == "00")
            {
                String xIdt = "0";

                // ID is NULL so the database can assign it, FC is NOW() and USUARIO is MySQL's
                // user(). Each value from the reply is escaped, and the stamp UUID is stored in
                // the ClCUFE column.
                string q = @"INSERT INTO FAC_ARCHIVOS " +
                        @" (ID," +
                        @"FC," +
                        @"NUMERO_DE_REF," +
                        @"CONSECUTIVO_INTERNO," +
                        @"NUMERO_SISTEMAS," +
                        @"TABLA," +
                        @"DOC_FORMULARIO," +
                        @"USUARIO," +
                        @"Clcode," +
                        @"ClrangoFinal," +
                        @"ClrangoInicial," +
                        @"ClnoAutorizacion," +
                        @"ClfechaHoraExpedicion," +
                        @"ClnoCertificado," +
                        @"Clserie_fiscal," +
                        @"Clfolio_fiscal," +
                        @"Clstatus," +
                        @"ClTipoDeComprobante," +
                        @"ClFolioInterno," +
                        @"ClFechaTimbrado," +
                        @"ClCUFE," +
                        @"ClXML," +
                        @"ClPDF) " +
                        @"   VALUES(NULL,	NOW(),'" + EscaparSql(aNUM_REF) + "','" + EscaparSql(aCONSECUTIVO_INTERNO) + "','" + EscaparSql(aNUMERO_SISTEMAS) + "','" + EscaparSql(aTABLA) + "','" + EscaparSql(aDOC_FORMULARIO_A) + "',user()," +
                        @"'" + EscaparSql(code) + "'," +
                        @"'" + EscaparSql(rangoFinal) + "'," +
                        @"'" + EscaparSql(rangoInicial) + "'," +
                        @"'" + EscaparSql(noAutorizacion) + "'," +
                        @"'" + EscaparSql(fechaHoraExpedicion) + "'," +
                        @"'" + EscaparSql(noCertificado) + "'," +
                        @"'" + EscaparSql(serie_fiscal) + "'," +
                        @"'" + EscaparSql(folio_fiscal) + "'," +
                        @"'" + EscaparSql(status) + "'," +
                        @"'" + EscaparSql(TipoDeComprobante) + "'," +
                        @"'" + EscaparSql(FolioInterno) + "'," +
                        @"'" + EscaparSql(FechaTimbrado) + "'," +
                        @"'" + EscaparSql(UUID) + "'," +
                        @"'" + EscaparSql(Archivo_xml) + "'," +
                        @"'" + EscaparSql(Archivo_pdf) + "')";

                // The accepted mark is written only when Insert returns "1". Any other result
                // leaves the document row unchanged and does not mark it rejected.
                xIdt = dbConnect.Insert(q);

                if (xIdt == "1")
                {
                    ActualizarFacUpdateaCEPTADA();
                }
            }
            else
            {
                ActualizarFacUpdateaRECHAZADA();
            }
        }

        /// <summary>
        /// Sets AUT_COMENTARIOS on the master row found by form name, internal consecutive and
        /// "&lt;CbConseSis&gt;-&lt;txNumSis&gt;". If Update returns anything but "1", that text is
        /// shown in a message box.
        /// </summary>
        private void ActualizarFacUpdateaRECHAZADA()
        {
            string resultado = "";

            string _TablaMaster = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string _KeyADD = _TablaMaster + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

            string q = @"Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + @" set   AUT_COMENTARIOS	 = 'RECHAZADA POR LA DIAN'    where DOC_FORMULARIO	= '" + EscaparSql(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + @"'  ";

            resultado = dbConnect.Update(q);
            if (resultado == "1")
            {

            }
            else
            {
                MessageBox.Show(resultado);
            }
        }

        /// <summary>
        /// Works like the rejected update but writes the accepted text. generarinformacionFE later
        /// compares that exact text, read from the history grid's "ACEPTACION DIAN" column, to
        /// enable verification.
        /// </summary>
        private void ActualizarFacUpdateaCEPTADA()
        {
            string resultado = "";

            string _TablaMaster = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];

            string _KeyADD = _TablaMaster + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];
            string q = @"Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + @" set   AUT_COMENTARIOS	 = 'ACEPTADA POR LA DIAN'    where DOC_FORMULARIO	= '" + EscaparSql(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + @"'  ";

            resultado = dbConnect.Update(q);
            if (resultado == "1")
            {

            }
            else
            {
                MessageBox.Show(resultado);
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Decodes txResfe as base64 before checking for the file. Text that is not valid
            // base64 throws even when the PDF already exists on disk.
            string _RutaSaleFile = datosgenerales.dirDescargas + "\\" + CbConseSis.Text + "-" + txNumSis.Text + ".pdf";
            byte[] arregloEnBytes = Convert.FromBase64String(txResfe.Text);

            // Writes "<CbConseSis>-<txNumSis>.pdf" only the first time. Later clicks just open the
            // existing file without rewriting it.
            if (!File.Exists(_RutaSaleFile))
            {
                // CreateNew throws if the file has been created between the existence check and
                // this line.
                FileStream outputFileStreamCSV = new FileStream(_RutaSaleFile, FileMode.CreateNew);
                BinaryWriter outputFileWriter = new BinaryWriter(outputFileStreamCSV);
                outputFileWriter.Write(arregloEnBytes, 0, arregloEnBytes.Length);
                outputFileWriter.Close();

                Process p = new Process();
                p.StartInfo.FileName = _RutaSaleFile;
                p.Start();
                p.Close();
            }

            else if (File.Exists(_RutaSaleFile))
            {
                Process p = new Process();
                p.StartInfo.FileName = _RutaSaleFile;
                p.Start();
                p.Close();
            }
        }

        /// <summary>
        /// Click and KeyUp both refresh the button state, so moving through the grid with the
        /// keyboard updates it too.
        /// </summary>
        private void dataGHisto_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            generarinformacionFE();
        }

        private void dataGHisto_KeyUp(object sender, KeyEventArgs e)
        {
            generarinformacionFE();       
        }

        /// <summary>
        /// Enables verification only when the transport is WebService and the selected history row
        /// reads "ACEPTADA POR LA DIAN". It needs a current cell and a non-null value in that
        /// column, or the lookup throws.
        /// </summary>
        private void generarinformacionFE() 
        {
            string _aceptaesd = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ACEPTACION DIAN"].Value.ToString();

            if (InfotablaDoc[0, 30] == "WebService")
            {
                if (_aceptaesd == "ACEPTADA POR LA DIAN")
                {

                    btFacElectronicaVerificar.Enabled = true;
                }
                else
                {

                    btFacElectronicaVerificar.Enabled = false;
                }
            }
            else
            {
                btFacElectronicaVerificar.Enabled = false;
            }
        }

        private void btFacElectronicaVerificar_Click(object sender, EventArgs e)
        {

            // Every field is copied from the current history row. A null value in any of these
            // cells throws before the dialog opens.
            string _Forumalrio_Carga = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
            string _Tabla_Carga = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
            string _Con_carga = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
            string _Con_Aceptacion = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ACEPTACION DIAN"].Value.ToString();
            string _Con_NumeroSistemas = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_SISTEMAS"].Value.ToString();
            string _Con_NITCC = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NITCC"].Value.ToString();
            string _Con_NOMBRE = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NOMBRE"].Value.ToString();
            string _Con_NUMERO_DE_REF = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["NUMERO_DE_REF"].Value.ToString();
            string _Con_FCONTABLE = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["FCONTABLE"].Value.ToString();
            string _Con_FC = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["FC"].Value.ToString();
            // Assumes the PDF was saved under its NUMERO_SISTEMAS. That matches button7_Click's
            // naming, because the save step stores "<CbConseSis>-<txNumSis>" as the system number.
            string _Directorio_arch = datosgenerales.dirDescargas + "\\" + _Con_NumeroSistemas + ".pdf";


            InformacionFE FE = new InformacionFE();
            FE.Forumalrio_Carga = _Forumalrio_Carga;
            FE.Tabla_Carga = _Tabla_Carga;
            FE.Con_carga = _Con_carga;
            FE.Con_Aceptacion = _Con_Aceptacion;
            FE.Con_NumeroSistemas = _Con_NumeroSistemas;
            FE.Con_NITCC = _Con_NITCC;
            FE.Con_NOMBRE = _Con_NOMBRE;
            FE.Con_NUMERO_DE_REF = _Con_NUMERO_DE_REF;
            FE.Con_FCONTABLE = _Con_FCONTABLE;
            FE.Con_FC = _Con_FC;
            FE.Directorio_arch = _Directorio_arch;
            FE.ShowDialog();


        }

        private void btAnexosFE_Click(object sender, EventArgs e)
        {
            DocAnexoFe _docAnxFe = new DocAnexoFe();
            // Only an OK result copies the supplier document; any other result clears
            // txFacProveedor.
            if (_docAnxFe.ShowDialog() == DialogResult.OK)
            {
                txFacProveedor.Text = _docAnxFe.DocProveedor;
            }
            else 
            {
                txFacProveedor.Text = "";
            }
        }

        private void Btcartera_Click(object sender, EventArgs e)
        {
            // An empty reference does nothing. A non-empty one shows a message even when the
            // lookup finds no row, and in that case the message is blank.
            if (txNuRef.Text != "")
            {
                SimpleConCartera cartera = new SimpleConCartera();
                DataTable dt = new DataTable();
                dt = cartera.Previsualizar_Doc(txNuRef.Text);
                string _mesageCartera = "";

                // The balance text is built only when exactly one row comes back; zero or several
                // rows leave the message empty.
                if (dt.Rows.Count == 1)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Double _Credito = 0;
                        Double _Debitos = 0;
                        Double _Saldo = 0; ;

                        try
                        {
                            // A DBNull or non-double value makes the cast throw
                            // InvalidCastException, which the catch turns into 0. Debitos and
                            // Saldo use the same fallback.
                            if (dt.Rows[i]["Creditos"] != null)
                                if (dt.Rows[i]["Creditos"].ToString() != null)
                                    _Credito = (Double)dt.Rows[i]["Creditos"];
                        }
                        catch
                        {
                            _Credito = 0;
                        }

                        try
                        {
                            if (dt.Rows[i]["Debitos"] != null)
                                if (dt.Rows[i]["Debitos"].ToString() != null)
                                    _Debitos = (Double)dt.Rows[i]["Debitos"];
                        }
                        catch
                        {
                            _Debitos = 0;
                        }

                        try
                        {
                            if (dt.Rows[i]["Saldo"] != null)
                                if (dt.Rows[i]["Saldo"].ToString() != null)
                                    _Saldo = (Double)dt.Rows[i]["Saldo"];
                        }
                        catch
                        {
                            _Saldo = 0;
                        }


                        // The "C" format uses the current culture's currency symbol and decimals.
                        _mesageCartera = " Creditos " + _Credito.ToString("C") + " Debitos " + _Debitos.ToString("C") + " Saldos " + _Saldo.ToString("C");



                    }
                }
                MessageBox.Show(_mesageCartera);
            }
        }
    }
}
