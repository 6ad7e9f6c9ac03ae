/*
 * Looks up how a stored document should be printed, loads it into a report viewer, and prints it.
 * The constructor reads the view type, report name, system number and print version for the
 * document from TablaConsecutivosSistemas. cargarimpresion then picks a layout path and a view.
 * CambiarReporte hands off to the version 1 path, which binds two Previsualizar_Doc results, or
 * the version 2 path, which binds four SQL query tables. For the Tirilla type, Print and
 * PrintByPrinter render the report to EMF pages. Export and CreateStream collect these pages in
 * m_streams, PrintPage walks them with m_currentPageIndex, and LiberarStreams disposes them before
 * the next render or when the window closes. Other view types print through PrintReportViewer.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Data.SqlClient;
using Zalnotor.Qualenix;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using RJCodeAdvance.RJControls;

namespace Zalnotor.ReporteDirectoMK
{
    /// <summary>
    /// Interaction logic for ReportPersonali.xaml
    /// </summary>
    public partial class ReportPersonali : Window
    {
        //gobales para la conexion 
        private DBconMysql dbConnect;

        // Variables para la impresión en lotes
        private IList<Stream> m_streams; // lista de los archivos en memoria que se van a imprimir
        /// <summary>
        /// Index into m_streams of the page PrintPage draws next; it is reset to 0 before each
        /// Tirilla print job.
        /// </summary>
        private int m_currentPageIndex; //numero de la pagina actual

        //ohmio elementos para le reporteador
        public string TipoDeVista = "";
        public string txtNombreDefinido = "";
        public string txtRefTercero = "";
        /// <summary>
        /// Report path that the Tirilla branch of versionimpresion1 assigns as the viewer's
        /// ReportPath.
        /// </summary>
        private string txOtraIm = "";

        /// <summary>
        /// Form name as given to the constructor; with the "Impresion " prefix removed, it is
        /// matched against NombreTabla and DOC_FORMULARIO.
        /// </summary>
        private string txtNombreFormulario = "";
        /// <summary>
        /// Name of the document table; the detail and retention tables are found by adding "_DET"
        /// and "_RET" to it.
        /// </summary>
        private string txtTABLA = "";
        /// <summary>
        /// Internal consecutive number that picks the single document in every query.
        /// </summary>
        private string txtNumeroConsecutivo = "";

        /* valor para la  impresion de Print*/
        bool nosenipaquees = false;

        //datos generales
        private VariableSystem datosgenerales = VariableSystem.Instance();


        /* variabñes para la version de impresion*/
        string tipo_VISTA = "";
        string NUN_SISTEMA = "";
        string nombre_report = "";
        /// <summary>
        /// Must be exactly "Version 1" or "Version 2"; any other value, including the empty default
        /// when the lookup finds no row, leaves the viewer with no report and no data sources.
        /// </summary>
        string VersionImpresionL ="";

        // campos de las consultas de la version 2
        private string campos1 = " T0.ID as 'ID1',T0.FC as 'FC1',T0.FCONTABLE AS 'FCONTABLE1',T0.FENTREGA AS 'FENTREGA1',T0.FVENCIMIENTO,T0.NITCC,T0.NOMBRE,T0.PERSONA_DE_CONTACTO,T0.NUMERO_DE_REF,T0.MONEDA,T0.ESTADO,T0.ESTADO_DEL_DOCUMENTO,T0.LISTA,T0.CONSECUTIVO_INTERNO,T0.CONSECUTIVO_SISTEMAS,T0.PREFIJO,T0.NUMERO_SISTEMAS as 'NUMERO_SISTEMASdoc',T0.AUTORIZACION,T0.AUT_COMENTARIOS,T0.USUARIO_SISTEMA,T0.ASESOR_ASIGNADO,T0.COMENTARIOS,T0.SUBTOTAL,T0.DESCUENTO,T0.DESCUENTO_PERMITIDO,T0.DESCUENTO_VALOR,T0.ANTICIPOS,T0.AUTORETENCIONES,T0.IMPUESTOS,T0.RETENCIONES,T0.TOTAL,T0.TOTAL_PUNTOS,T0.TOTAL_AVG,T0.TOTAL_UPC,T0.TOTAL_PESO,T0.RENTABILIDAD,T0.RENT_PORCEN,T0.VALOR_EN_LETRAS,T0.ENC_TERCERO,T0.CUP_TERCERO,T0.DOC_FORMULARIO,T0.DOC_NOMBRE,T0.DOC_REFERENCIA,T0.DOC_INVENTARIOS,T0.DOC_MI,T0.DOC_CARTERA,T0.DOC_METODO_CARTERA,T0.DOC_CONTABILIDAD,T0.DOC_METODO_CONTABILIDAD,T0.DOC_COMPORTAMIENTO,T0.DOC_MC,T0.DOC_ID,T0.RET_ART,T0.RET_TER,T0.ESTADO_CARTERA,T0.CAR_VALOR_RECON,T0.CAR_VALOR_PR,T0.CAR_VALOR_PE,T0.CAR_VALOR_TOTAL,T0.LINE_DETALLE,T0.TABLA_VINCULADO,T0.IMPRESIONES,T0.FAC_PROVEE,T0.CC,T0.ID_con,T0.COPIA_TOTAL,T0.COPIA_NUM_INT,T0.COPIA_TABLA,T0.COPIA_FORMULARIO,T0.aCOPIA_TOTAL,T0.aCOPIA_NUM_INT,T0.aCOPIA_TABLA,T0.aCOPIA_FORMULARIO,T0.CAR_SALDO,T0.e_s_p,T0.e_s_p_obs,T0.manifiesto,T0.obs_mani,T0.telefonos,T0.dir_entrega,T0.TPDOC ";
        /// <summary>
        /// Detail column list; ID, FC, FCONTABLE and NUMERO_SISTEMAS get a per-table suffix (1
        /// header, 2 detail, 3 retentions, 4 payments), so the four report datasets expose distinct
        /// field names for these shared columns.
        /// </summary>
        private string campos2 = " T0.ID as 'ID2',T0.FC as 'FC2',T0.FCONTABLE AS 'FCONTABLE2',T0.FENTREGA AS 'FENTREGA2',T0.FVENCIMIENTO,T0.CONSECUTIVO_INTERNO,T0.CONSECUTIVO_SISTEMAS,T0.PREFIJO,T0.NUMERO_SISTEMAS as 'NUMERO_SISTEMASdet',T0.REFERENCIA,T0.CODIGO,T0.DESCRIPCION,T0.BE,T0.BS,T0.CANTIDAD,T0.LISTA,T0.PRICE_SIR,T0.PRICE_CIR,T0.TOTAL_SIR,T0.TOTAL_CIR,T0.IMPUESTOS,T0.RETENCIONES,T0.CLASE_CON,T0.TIPO_CLASE,T0.STOCK_B,T0.STOCK_T,T0.COMP_BODEGA,T0.COMP_TOTAL,T0.DIS_BODEGA,T0.DIS_TOTAL,T0.SOL_BODEGA,T0.SOL_TOTAL,T0.PC_PROMEDIO,T0.TOTAL_PC,T0.ULTIMO_PC,T0.TOTAL_UPC,T0.PUNTOS,T0.TOTAL_PUNTOS,T0.COMISION,T0.PESO,T0.PESO_TOTAL,T0.DIMENSIONES,T0.CAJAS,T0.EMBALAJE,T0.L_ALMACENAMIENTO,T0.MEDIDA_TOTAL,T0.ENCABEZADO,T0.CUERPO,T0.ENC_IMP,T0.CUP_IMP,T0.ENC_RET,T0.CUP_RET,T0.VALOR_IMPUESTO,T0.VALOR_RETENCIONES,T0.CASILLA_IMP,T0.CASILLA_RET,T0.ID_con,T0.ESTADO,T0.ID_REL,T0.COPIA_TOTAL,T0.COPIA_NUM_INT,T0.COPIA_TABLA,T0.COPIA_FORMULARIO  ";
        /// <summary>
        /// Retention column list, read from the "_RET" table in versionimpresion2.
        /// </summary>
        private string campos3 = " T0.ID as 'ID3',T0.FC as 'FC3',T0.FCONTABLE AS 'FCONTABLE3',T0.COD_RIG,T0.VALOR,T0.CASILLA,T0.CONSECUTIVO_INTERNO,T0.CONSECUTIVO_SISTEMAS,T0.PREFIJO,T0.NUMERO_SISTEMAS as 'NUMERO_SISTEMASret',T0.LINE_DETALLE,T0.DOC_FORMULARIO_A,T0.NUMERO_DE_REF,T0.NITCC,T0.NOMBRE,T0.ID_con,T0.CODIGO_APLICAR,T0.PORCENTAJE_BASE,T0.BASE_MINIMA,T0.TASA ";
        /// <summary>
        /// Payment column list; here T0 is PR_PR_DET, joined to the header table in the payments
        /// query.
        /// </summary>
        private string campos4 = " T0.ID as 'ID4',T0.FC as 'FC4',T0.FCONTABLE AS 'FCONTABLE4',T0.CONSECUTIVO_INTERNO,T0.CONSECUTIVO_SISTEMAS,T0.PREFIJO,T0.NUMERO_SISTEMAS as 'NUMERO_SISTEMASpag',T0.OP_NUMEROINTERNO,T0.OP_NUMEROSISTEMA,T0.OP_TIPODOCUMENTO,T0.OP_NOMBRETABLA,T0.OP_VALORDOC,T0.OP_MONEDA,T0.OP_PAGOSANTERIORES,T0.OP_RECONCILIACIONES,T0.OP_VALORABONO,T0.OP_METODOPAGO,T0.OP_TIPOPAGO,T0.OP_BANCOS,T0.OP_ABONOTOTAL,T0.OP_SALDOFACTURA,T0.OP_VALORESTADOCARTERA,T0.OP_SOCIONEGOCIO,T0.OP_NOMBRETER,T0.ID_CON,T0.TIPO_BUSQUEDA,T0.COPIA_TOTAL,T0.COPIA_NUM_INT,T0.COPIA_TABLA,T0.COPIA_FORMULARIO,T0.ACOPIA_TOTAL,T0.ACOPIA_NUM_INT,T0.ACOPIA_TABLA,T0.ACOPIA_FORMULARIO,T0.ESTADO ";

        /// <summary>
        /// Full path of the .rdlc layout, built in cargarimpresion from dirReportes and
        /// nombre_report, for example dirReportes + "\\" + name + ".rdlc".
        /// </summary>
        private string toolPath = "";
        /// <summary>
        /// Makes CreateStreamEMFPrintOnly return a stream only on its first call; every later call
        /// gets null.
        /// </summary>
        private bool streamed = false;


        /// <summary>
        /// For "Por Defecto" and "Personalizado" the caller's bprint is replaced by true, so the
        /// argument only counts for "Tirilla" or an unrecognised type. The final value decides
        /// whether a RenderingComplete handler that opens the print dialog is attached.
        /// </summary>
        public ReportPersonali(bool bprint,string txtNombreFormulario1, string txtTABLA1, string txtNumeroConsecutivo1)
        {
            InitializeComponent();
            dbConnect = new DBconMysql();

            txtNombreFormulario = txtNombreFormulario1;
            txtTABLA = txtTABLA1;
            txtNumeroConsecutivo = txtNumeroConsecutivo1;

            // Strips the prefix, e.g. "Impresion Factura" becomes "Factura"; that text must match
            // NombreTabla in the lookup.
            string nombre_tabla = txtNombreFormulario.Replace("Impresion ", "");

            // The join has no ON clause, so all matching happens in WHERE: the configured SUFIJO
            // equals the document PREFIJO, DOC_REFERENCIA + '_' + DOC_NOMBRE equals the table
            // name, and the consecutive matches. Values are quoted through Escapar and the table
            // name through Identificador.
            String COMS = " select T0.TIPO_VISTA,T0.NOMBRE_REPORT,T1.NUMERO_SISTEMAS,T0.VersionImpresion from TablaConsecutivosSistemas T0 inner join " + Identificador(txtTABLA) + " T1  where T0.NombreTabla = '" + Escapar(nombre_tabla) + "' and T0.SUFIJO = T1.PREFIJO AND CONCAT(T1.DOC_REFERENCIA,'_',T1.DOC_NOMBRE) = '" + Escapar(txtTABLA) + "' AND  T1.CONSECUTIVO_INTERNO = '" + Escapar(txtNumeroConsecutivo) + "' ";
            DataTable dtDatosReporte = new DataTable();
            dtDatosReporte = dbConnect.Select(COMS);
            // If several rows match, the last row's values are kept; if none match, the four
            // fields stay empty.
            for (int i = 0; i < dtDatosReporte.Rows.Count; i++)
            {
                // The direct string casts throw InvalidCastException when a column holds DBNull.
                tipo_VISTA = (string)dtDatosReporte.Rows[i]["TIPO_VISTA"];
                nombre_report = (string)dtDatosReporte.Rows[i]["NOMBRE_REPORT"];
                NUN_SISTEMA = (string)dtDatosReporte.Rows[i]["NUMERO_SISTEMAS"];
                VersionImpresionL = (string)dtDatosReporte.Rows[i]["VersionImpresion"];
            }

            //break type
            if (tipo_VISTA == "Por Defecto")
            {
                bprint = true;
            }
            else if (tipo_VISTA == "Personalizado")
            {
                bprint = true;
            }
            else if (tipo_VISTA == "Tirilla")
            {
            }

            // Stored so that the version 1 and version 2 paths know whether to hook
            // RenderingComplete.
            nosenipaquees = bprint;
            // Must run after the lookup, because it branches on tipo_VISTA, VersionImpresionL and
            // nombre_report.
            cargarimpresion();
        }

        // escapa los valores que se insertan en las consultas
        private static string Escapar(string valor)
        {
            // MySqlHelper.EscapeString backslash-escapes quotes and backslashes so the value can
            // sit inside single quotes in the SQL text; null is treated as an empty string.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(valor ?? "");
        }

        // delimita los nombres de tabla que se insertan en las consultas
        private static string Identificador(string nombre)
        {
            // Wraps the name in backticks and doubles any backtick inside it, e.g. ab`c becomes
            // `ab``c`; null gives an empty quoted name.
            return "`" + (nombre ?? "").Replace("`", "``") + "`";
        }


        /// <summary>
        /// In both versions "Tirilla" is sent to the "Default" view. In Version 1, "Por Defecto"
        /// does not set toolPath, because the Default view of that version loads an embedded
        /// resource instead of a file.
        /// </summary>
        private void cargarimpresion()
        {
            if (VersionImpresionL == "Version 1")
            {
                if (tipo_VISTA == "Por Defecto")
                {
                    CambiarReporte("Default");
                }
                else if (tipo_VISTA == "Personalizado")
                {
                    toolPath = datosgenerales.dirReportes + "\\" + nombre_report + ".rdlc";
                    CambiarReporte("Definido");
                }
                else if (tipo_VISTA == "Tirilla")
                {
                    toolPath = datosgenerales.dirReportes + "\\" + nombre_report + ".rdlc";
                    CambiarReporte("Default");
                }
            }
            // A separate if rather than else-if, but VersionImpresionL can equal only one of the
            // two strings, so at most one block runs.
            if (VersionImpresionL == "Version 2")
            {
                if (tipo_VISTA == "Por Defecto")
                {
                    toolPath = datosgenerales.dirReportes + "\\" + nombre_report + ".rdlc";
                    CambiarReporte("Default");
                }
                else if (tipo_VISTA == "Personalizado")
                {
                    toolPath = datosgenerales.dirReportes + "\\" + nombre_report + ".rdlc";
                    CambiarReporte("Definido");
                }
                else if (tipo_VISTA == "Tirilla")
                {
                    toolPath = datosgenerales.dirReportes + "\\" + nombre_report + ".rdlc";
                    CambiarReporte("Default");
                }
            }

        }

        /// <summary>
        /// The view name passed in is only meaningful to versionimpresion1; versionimpresion2
        /// ignores it and always uses toolPath.
        /// </summary>
        private void CambiarReporte(string Vista)
        {
            if (VersionImpresionL == "Version 1")
                versionimpresion1(Vista);
            else if (VersionImpresionL == "Version 2")
                versionimpresion2(Vista);
        }


        /// <summary>
        /// Data comes from the two Previsualizar_Doc calls rather than from SQL run here. The view
        /// only chooses the layout source: an embedded resource for Default, txOtraIm for Tirilla,
        /// or toolPath for Definido, which also switches the viewer to print layout.
        /// </summary>
        private void versionimpresion1(string Vista)
        {

            BindingSource bindingSource1 = new BindingSource(); //datg 1 sql
            BindingSource bindingSource2 = new BindingSource(); //datg 2 sql
            string nombre_tabla = txtNombreFormulario.Replace("Impresion ", "");

            if (Vista == "Default")
            {
                Microsoft.Reporting.WinForms.ReportDataSource datos1 = new Microsoft.Reporting.WinForms.ReportDataSource();
                Microsoft.Reporting.WinForms.ReportDataSource datos2 = new Microsoft.Reporting.WinForms.ReportDataSource();
                // Cleared first, so a second load replaces the earlier data sources instead of
                // adding to them.
                viewer.LocalReport.DataSources.Clear();
                bindingSource1.DataSource = Zalnotor.Qualenix.Clase_Imprimir_MK_exe.Previsualizar_Doc(datosgenerales.valores, txtNumeroConsecutivo, txtTABLA, nombre_tabla);
                bindingSource2.DataSource = Zalnotor.Qualenix.Clase_Imprimir_RET_exe.Previsualizar_Doc(datosgenerales.valores, txtNumeroConsecutivo, txtTABLA, nombre_tabla);
                // The embedded resource name is built from nombre_report, so that resource must be
                // compiled into the assembly under the Zalnotor.Impresiones_Default namespace.
                viewer.LocalReport.ReportEmbeddedResource = "Zalnotor.Impresiones_Default." + nombre_report + ".rdlc";
                // The handler is added on each call rather than replaced.
                if (nosenipaquees)
                    viewer.RenderingComplete += new RenderingCompleteEventHandler(viewer_RenderingComplete);

                // These names must match the dataset names in the .rdlc. The Clase_Imprimir_MK_exe
                // result is bound as DataSet2 and the Clase_Imprimir_RET_exe result as DataSet1.
                datos1.Name = "DataSet2";
                datos1.Value = bindingSource1.DataSource;
                datos2.Name = "DataSet1";
                datos2.Value = bindingSource2.DataSource;
                viewer.LocalReport.DataSources.Add(datos1);
                viewer.LocalReport.DataSources.Add(datos2);
            }
            else if (Vista == "Tirilla")
            {
                Microsoft.Reporting.WinForms.ReportDataSource datos1 = new Microsoft.Reporting.WinForms.ReportDataSource();
                Microsoft.Reporting.WinForms.ReportDataSource datos2 = new Microsoft.Reporting.WinForms.ReportDataSource();
                viewer.LocalReport.DataSources.Clear();

                bindingSource1.DataSource = Zalnotor.Qualenix.Clase_Imprimir_MK_exe.Previsualizar_Doc(datosgenerales.valores, txtNumeroConsecutivo, txtTABLA, nombre_tabla);
                bindingSource2.DataSource = Zalnotor.Qualenix.Clase_Imprimir_RET_exe.Previsualizar_Doc(datosgenerales.valores, txtNumeroConsecutivo, txtTABLA, nombre_tabla);
                // The layout here comes from a file path rather than an embedded resource.
                viewer.LocalReport.ReportPath = txOtraIm;
                if (nosenipaquees)
                    viewer.RenderingComplete += new RenderingCompleteEventHandler(viewer_RenderingComplete);
                datos1.Name = "DataSet2";
                datos1.Value = bindingSource1.DataSource;
                datos2.Name = "DataSet1";
                datos2.Value = bindingSource2.DataSource;
                viewer.LocalReport.DataSources.Add(datos1);
                viewer.LocalReport.DataSources.Add(datos2);
            }
            else if (Vista == "Definido")
            {
                Microsoft.Reporting.WinForms.ReportDataSource datos1 = new Microsoft.Reporting.WinForms.ReportDataSource();
                Microsoft.Reporting.WinForms.ReportDataSource datos2 = new Microsoft.Reporting.WinForms.ReportDataSource();
                viewer.LocalReport.DataSources.Clear();
                bindingSource1.DataSource = Zalnotor.Qualenix.Clase_Imprimir_MK_exe.Previsualizar_Doc(datosgenerales.valores, txtNumeroConsecutivo, txtTABLA, nombre_tabla);
                bindingSource2.DataSource = Zalnotor.Qualenix.Clase_Imprimir_RET_exe.Previsualizar_Doc(datosgenerales.valores, txtNumeroConsecutivo, txtTABLA, nombre_tabla);
                viewer.LocalReport.ReportPath = toolPath;

                if (nosenipaquees)
                    viewer.RenderingComplete += new RenderingCompleteEventHandler(viewer_RenderingComplete);

                datos1.Name = "DataSet2";
                datos1.Value = bindingSource1.DataSource;
                datos2.Name = "DataSet1";
                datos2.Value = bindingSource2.DataSource;
                viewer.LocalReport.DataSources.Add(datos1);
                viewer.LocalReport.DataSources.Add(datos2);
                // Only the Definido view forces print layout; the other views keep the viewer's
                // display mode.
                viewer.SetDisplayMode(DisplayMode.PrintLayout);
            }
        }

        /// <summary>
        /// Runs four separate queries: the header from txtTABLA, lines from txtTABLA_DET,
        /// retentions from txtTABLA_RET, and payments from PR_PR_DET joined to the header. Each
        /// result is bound under a fixed dataset name.
        /// </summary>
        private void versionimpresion2(string Vista)
        {
            viewer.LocalReport.DataSources.Clear();
            string nombre_Documento = txtNombreFormulario.Replace("Impresion ", "");

            Microsoft.Reporting.WinForms.ReportDataSource datos1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource datos2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource datos3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource datos4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            //NUNBRE DE LAS TABLAS DONDE ME LO TRAERE
            DataTable Tenc = new DataTable();
            DataTable Tdet = new DataTable();
            DataTable Tret = new DataTable();
            DataTable Tpagos = new DataTable();

            // Only the header query also filters on DOC_FORMULARIO; the detail and retention
            // queries match on the consecutive alone.
            string consultaTablaENC = "Select " + campos1 + " FROM " + Identificador(txtTABLA) + "     T0 WHERE T0.CONSECUTIVO_INTERNO = '" + Escapar(txtNumeroConsecutivo) + "' AND T0.DOC_FORMULARIO = '" + Escapar(nombre_Documento) + "' ";
            string consultaDet = "Select " + campos2 + " FROM " + Identificador(txtTABLA + "_DET") + " T0 WHERE T0.CONSECUTIVO_INTERNO = '" + Escapar(txtNumeroConsecutivo) + "'  ";
            string consultaRet = "Select " + campos3 + " FROM " + Identificador(txtTABLA + "_RET") + " T0 WHERE T0.CONSECUTIVO_INTERNO = '" + Escapar(txtNumeroConsecutivo) + "'  ";
            // A payment row belongs to the document when OP_NUMEROSISTEMA equals the header's
            // NUMERO_SISTEMAS and OP_NOMBRETABLA equals DOC_REFERENCIA + '_' + DOC_NOMBRE of that
            // header.
            string consultaPagos = "Select " + campos4 + "  FROM " + Identificador(txtTABLA) + " T1  INNER JOIN PR_PR_DET T0 ON T1.NUMERO_SISTEMAS = T0.OP_NUMEROSISTEMA   WHERE T1.CONSECUTIVO_INTERNO = '" + Escapar(txtNumeroConsecutivo) + "' AND T1.DOC_FORMULARIO = '" + Escapar(nombre_Documento) + "' AND concat(T1.DOC_REFERENCIA,'_',T1.DOC_NOMBRE) = T0.OP_NOMBRETABLA ";


            // A query that matches nothing still yields a table, so the report gets an empty
            // dataset rather than a missing one.
            Tenc = dbConnect.Select(consultaTablaENC);
            Tdet = dbConnect.Select(consultaDet);
            Tret = dbConnect.Select(consultaRet);
            Tpagos = dbConnect.Select(consultaPagos);


            // In this version every view type loads its layout from toolPath.
            viewer.LocalReport.ReportPath = toolPath;

            // As in version 1, a handler is added on each call when printing was requested.
            if (nosenipaquees)
                viewer.RenderingComplete += new RenderingCompleteEventHandler(viewer_RenderingComplete);


            BindingSource bindingSource1 = new BindingSource();
            BindingSource bindingSource2 = new BindingSource();
            BindingSource bindingSource3 = new BindingSource();
            BindingSource bindingSource4 = new BindingSource();

            bindingSource1.DataSource = Tenc;
            bindingSource2.DataSource = Tdet;
            bindingSource3.DataSource = Tret;
            bindingSource4.DataSource = Tpagos;

            // MK_ENC, MK_DET, MK_RET and PAGO_DET must match the dataset names declared in the
            // .rdlc at toolPath.
            datos1.Name = "MK_ENC";
            datos1.Value = bindingSource1.DataSource;
            datos2.Name = "MK_DET";
            datos2.Value = bindingSource2.DataSource;
            datos3.Name = "MK_RET";
            datos3.Value = bindingSource3.DataSource;
            datos4.Name = "PAGO_DET";
            datos4.Value = bindingSource4.DataSource;


            viewer.LocalReport.DataSources.Add(datos1);
            viewer.LocalReport.DataSources.Add(datos2);
            viewer.LocalReport.DataSources.Add(datos3);
            viewer.LocalReport.DataSources.Add(datos4);
        }

        #region Imprimirporprint

        //PARAMATEROS PARA LA CLASE REPORT VIEVER LLAMADA PRINTSPECIAL

        private void OnRenderingCompletePrintOnly(object sender, System.ComponentModel.AsyncCompletedEventArgs args)
            => PrintReportViewer.ExecuteFunction(viewer, new object[] { sender, args }, "OnRenderingCompletePrintOnly");

        /// <summary>
        /// Forwards the call by name to PrintReportViewer.ExecuteFunction on the viewer. The
        /// streamed flag limits it to a single stream for the life of this window.
        /// </summary>
        private Stream CreateStreamEMFPrintOnly(string name, string extension,
            System.Text.Encoding encoding, string mimeType, bool useChunking,
            Microsoft.ReportingServices.Interfaces.StreamOper operation)
        {
            // After the first stream, null is returned.
            if (streamed) return null;
            streamed = true;
            var res = (Stream)PrintReportViewer.ExecuteFunction(viewer, new object[] { name, extension, encoding, mimeType, useChunking, operation }, "CreateStreamEMFPrintOnly");
            return res;
        }

        /// <summary>
        /// Wraps the private stream factory in a public delegate so outside code can hand it to a
        /// renderer.
        /// </summary>
        public Microsoft.ReportingServices.Interfaces.CreateAndRegisterStream CreateAndRegisterStream
            => new Microsoft.ReportingServices.Interfaces.CreateAndRegisterStream(CreateStreamEMFPrintOnly);

        /// <summary>
        /// Exposes OnRenderingCompletePrintOnly as a public completion callback.
        /// </summary>
        public System.ComponentModel.AsyncCompletedEventHandler AsyncCompletedEventHandler
            => new System.ComponentModel.AsyncCompletedEventHandler(OnRenderingCompletePrintOnly);


        /// <summary>
        /// For "Por Defecto" and "Personalizado" this only refreshes the viewer; printing then
        /// depends on the RenderingComplete handler attached when nosenipaquees was true. For
        /// "Tirilla" it renders to EMF pages and sends them straight to the named printer.
        /// ValorIntHeigth is used only for Tirilla.
        /// </summary>
        public void Print(string Printername, string ValorIntHeigth)
        {
            if (tipo_VISTA == "Por Defecto")
            {
                viewer.RefreshReport(); // Preview / Al refrescar se ejecuta el formula para ubicar la impresora
            }
            else if (tipo_VISTA == "Personalizado")
            {
                viewer.RefreshReport(); // Preview / Al refrescar se ejecuta el formula para ubicar la impresora
            }
            else if (tipo_VISTA == "Tirilla")
            {
                // Export must run before the index is reset and before the count check, since it
                // rebuilds m_streams.
                Export(viewer.LocalReport, ValorIntHeigth);

                m_currentPageIndex = 0;

                // Nothing was rendered, so no print job is started.
                if (m_streams == null || m_streams.Count == 0)
                    return;

                // Se inicializa el objeto de impresión
                PrintDocument printDoc = new PrintDocument();

                // Se asigna el nombre de la impresora
                printDoc.PrinterSettings.PrinterName = Printername;

                // If the printer name does not resolve to a valid printer, the method returns
                // without printing or reporting anything to the caller.
                if (!printDoc.PrinterSettings.IsValid)
                {
                    string msg = String.Format("Can't find printer \"{0}\".", Printername);
                    return;
                }

                // Controlador de evento PrintPage
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);

                // Se ejecuta el método PrintPage en cada página a imprimir
                printDoc.Print();
            }
        }

        /// <summary>
        /// Same as Print, except that "Por Defecto" and "Personalizado" print through
        /// PrintReportViewer.PrintByPriner with the given printer name instead of only refreshing
        /// the viewer.
        /// </summary>
        public void PrintByPrinter(string Printername, string ValorIntHeigth)
        {
            if (tipo_VISTA == "Por Defecto")
            {
                PrintReportViewer.PrintByPriner(this, viewer, Printername);
            }
            else if (tipo_VISTA == "Personalizado")
            {
                PrintReportViewer.PrintByPriner(this, viewer, Printername);
            }
            else if (tipo_VISTA == "Tirilla")
            {
                Export(viewer.LocalReport, ValorIntHeigth);

                m_currentPageIndex = 0;

                if (m_streams == null || m_streams.Count == 0)
                    return;

                // Se inicializa el objeto de impresión
                PrintDocument printDoc = new PrintDocument();

                // Se asigna el nombre de la impresora
                printDoc.PrinterSettings.PrinterName = Printername;

                if (!printDoc.PrinterSettings.IsValid)
                {
                    string msg = String.Format("Can't find printer \"{0}\".", Printername);
                    return;
                }

                // Controlador de evento PrintPage
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);

                // Se ejecuta el método PrintPage en cada página a imprimir
                printDoc.Print();
            }


        }

        #endregion Imprimirporprint

        #region Listo


        /// <summary>
        /// Attached only when nosenipaquees is true; it opens the print dialog through
        /// PrintReportViewer each time the viewer finishes rendering.
        /// </summary>
        private void viewer_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            PrintReportViewer.PrintwithDialog(viewer);
        }

        /// <summary>
        /// The page is 72 mm wide, and its height is ValorIntHeigth in millimetres, e.g. "150"
        /// gives &lt;PageHeight&gt;150mm&lt;/PageHeight&gt;. The value is inserted into the XML as
        /// given, so it must be a number.
        /// </summary>
        private void Export(LocalReport report,string ValorIntHeigth)
        {
            string deviceInfo =
              "<DeviceInfo>" +
              "<OutputFormat>EMF</OutputFormat>" +
              "<PageWidth>72mm</PageWidth>" +                                                         /* para configurar el tamaño de la impresion si es necesario*/
            "<PageHeight>" + ValorIntHeigth + "mm</PageHeight>" +
              "<MarginTop>0.1in</MarginTop>" +
              "<MarginLeft>0.0in</MarginLeft>" +
              "<MarginRight>0.0in</MarginRight>" +
              "<MarginBottom>0.1in</MarginBottom>" +
              "</DeviceInfo>";
            Warning[] warnings;
            // Disposes the previous job's streams, whose files are deleted on close, before a new
            // list is built.
            LiberarStreams();
            m_streams = new List<Stream>();
            // The "Image" renderer calls CreateStream once per page; each page lands in m_streams
            // in page order.
            report.Render("Image", deviceInfo, CreateStream, out warnings);
            // Rewinds each stream after writing, so Metafile reads it from the start in PrintPage.
            foreach (Stream stream in m_streams)
                stream.Position = 0;
        }

        // Controlador de eventos PrintPage
        // Imprime el contenido de un stream
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {

            // Reads one EMF page per PrintPage event, taken from the stream at the current index.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);

            // Shifts the rectangle by the hard margins so the image starts at the physical paper
            // edge rather than the printable-area origin.
            Rectangle adjustedRect = new Rectangle(
                           ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                           ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                           ev.PageBounds.Width,
                           ev.PageBounds.Height);

            // Draw a white background for the report
            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);



            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);

            // Prepare for the next page. Make sure we haven't hit the end.
            m_currentPageIndex++;
            // With 3 pages, the third call raises the index to 3, which equals the count, so the
            // job ends.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);

        }


        // Controlador del evento CreateStream
        // Crea un stream con el que se cargará la página
        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding,
             string mimeType, bool willSeek)
        {
            DateTime datenow = System.DateTime.Today;
            DateTime datenow1 = System.DateTime.Now;

            // A new Random is created on each call. Three values from 1000 to 89999 plus the
            // current time form a file-name suffix, e.g. 12345, 6789 and 45678 followed by the
            // time digits.
            Random aleatorio = new Random();
            int valor1 = aleatorio.Next(1000, 90000);
            int valor2 = aleatorio.Next(1000, 90000);
            int valor3 = aleatorio.Next(1000, 90000);

            // DateTime.ToString uses the current culture; the replacements strip the separators so
            // that mostly digits and any culture-specific AM/PM text remain.
            string fecha_completa = datenow1.ToString();
            fecha_completa = fecha_completa.Replace("-", "");
            fecha_completa = fecha_completa.Replace("/", "");
            fecha_completa = fecha_completa.Replace(" ", "");
            fecha_completa = fecha_completa.Replace(":", "");
            fecha_completa = fecha_completa.Replace(".", "");

            string nombre_file_tottal = valor1.ToString() + valor2.ToString() + valor3.ToString() + fecha_completa;


            // The file is created relative to the working directory. DeleteOnClose removes it when
            // the stream is disposed, and FileShare.None locks it while open.
            Stream stream = new FileStream(name + nombre_file_tottal + "." + fileNameExtension, FileMode.Create, FileAccess.ReadWrite, FileShare.None, 4096, FileOptions.DeleteOnClose);
            // Registering the stream here is what lets Export rewind it and PrintPage read it
            // later.
            m_streams.Add(stream);
            return stream;
        }

        // Cierra los streams de la impresion anterior
        private void LiberarStreams()
        {
            // Nothing to free before the first render.
            if (m_streams == null)
                return;
            foreach (Stream s in m_streams)
                s.Dispose();
            // Set to null so Print's null check skips printing if Export fails before creating a
            // new list.
            m_streams = null;
        }

        /// <summary>
        /// Closing the window disposes the page streams, which deletes their temporary files.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            LiberarStreams();
            base.OnClosed(e);
        }


        #endregion
    }
}
