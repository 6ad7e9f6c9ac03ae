/*
 * Computes the credit, debit and balance totals for one reference number. The totals cover every
 * document table tied to the portfolio forms listed in FormulariosDetalles, plus the payment
 * documents applied against those tables. Previsualizar_Doc escapes the reference and then calls
 * configurarQuery, which builds one SQL string of payment rows: eight payment header and detail
 * table pairs, each joined to every document table. configurarQuery1 reads the same form list
 * again and adds one plain select per document table to that string. It joins all parts with UNION
 * ALL and wraps them in a single sum query. The two methods share no fields; the payment SQL
 * passes between them only as a return value.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Qualenix
{
    /// <summary>
    /// Holds no state; every call opens its own DBconMysql instances, so calls do not depend on one
    /// another or on call order.
    /// </summary>
    class SimpleConCartera
    
    {
        /// <summary>
        /// Returns the DataTable from the final aggregate query, with columns Creditos, Debitos and
        /// Saldo; because that query has no GROUP BY, a valid run yields a single row.
        /// </summary>
        public DataTable Previsualizar_Doc(string NumeroDeref)
        {
            DataTable Tabla = new DataTable();

            // Both later methods paste the reference into single-quoted SQL literals, so it is
            // escaped once here before either runs. A null reference becomes an empty string,
            // which matches only rows whose NUMERO_DE_REF is empty.
            NumeroDeref = MySqlHelper.EscapeString(NumeroDeref ?? "");

            // The payment SQL must be built first because configurarQuery1 places it at the head
            // of its own union; an empty string means no payment part is added.
            string ValorAseguir = configurarQuery(NumeroDeref);
            Tabla = configurarQuery1(NumeroDeref,ValorAseguir);

            return Tabla;
        }
        #region Configurar Consulta
        private string configurarQuery(string NumeroDeref)
        {
            // The date window runs from a fixed start date to today's local date at 23:59:59, so
            // documents stamped at any time today still fall inside it.
            DateTime FechaActual = DateTime.Now;
            string fecha = FechaActual.ToString("yyyy-MM-dd");

            // T0 is the document table alias; the same text with T0 replaced by TT is applied to
            // the payment header as well, so both dates must fall in the window.
            string patronFecha = @" AND T0.FC BETWEEN '2012-01-01 00:00:00' AND '" + fecha + @" 23:59:59' ";
           

            // One DBconMysql instance serves the form list, the per-form table lookups and the
            // final run of the built SQL.
            DBconMysql a = new DBconMysql();

            DataTable listaqueryformularios = new DataTable();
            string queryver = "";
            string queryxpaso = "";
            string formulario = "";
            queryxpaso = "";

            // The list of forms is the carteras marked CARTERA = 'SI' with a payment method, plus
            // the two advance forms. UNION drops duplicates, so a form that matches both parts or
            // has several detail rows is processed only once.
            string query6 = "Select FORMULARIO from FormulariosDetalles where METODO_CARTERA regexp 'Pagos Efectuados|Pagos Recibidos' and CARTERA = 'SI' ";
            query6 += " UNION Select FORMULARIO from FormulariosDetalles where FORMULARIO = 'ANTICIPOS PROVEEDORES' OR FORMULARIO = 'ANTICIPOS CLIENTES'  ";
            // Each result row carries one form name; the list decides which document tables are
            // scanned in both this method and configurarQuery1.
            listaqueryformularios = a.Select(query6);

            // With an empty form list no SQL is built and the method returns an empty string.
            if(listaqueryformularios.Rows.Count != 0)
            {
                for (int i= 0; i < listaqueryformularios.Rows.Count; i++)
                {
                    
                    // FORMULARIO must hold text; a DBNull value would make this string cast throw
                    // InvalidCastException.
                    formulario = (string)listaqueryformularios.Rows[i]["FORMULARIO"];

                    DataTable doctablafomulario = new DataTable();
                    // Each detail row of the form names one document table as REFERENCIA joined to
                    // NOMBRE with an underscore. MySQL CONCAT returns NULL if either part is NULL,
                    // and the NomTabla cast below would then throw.
                    doctablafomulario = a.Select("Select CONCAT(REFERENCIA,'_',NOMBRE) AS 'NomTabla',FORMULARIO from FormulariosDetalles where FORMULARIO = '" + formulario + "' ");

                    string NomTabla = "";
                    string Formulario = "";

                    // A form can map to several tables, and each table appends its own set of
                    // eight payment blocks to queryxpaso.
                    for (int j = 0; j < doctablafomulario.Rows.Count; j++)
                    {
                        // Reset for every table so that a side chosen for an earlier table never
                        // carries over to a table that matches none of the names.
                        string DocTableCartera = "";
                        NomTabla = (string)doctablafomulario.Rows[j]["NomTabla"];
                        Formulario = (string)doctablafomulario.Rows[j]["FORMULARIO"];

                        // Fixes the side for payments against these tables when the table name
                        // lacks MK_. A payment against a Pagos Recibidos table lands in Creditos
                        // and one against Pagos Efectuados in Debitos; for example, an abono of 40
                        // on PE_ANT_P gives Creditos 40 and Debitos 0. Any other name leaves the
                        // string empty, so neither IF matches and the abono fills both columns,
                        // netting to zero in Saldo.
                        if (NomTabla == "LEG_LEG")
                            DocTableCartera = "Pagos Efectuados";
                        else if (NomTabla == "PE_ANT_P")
                            DocTableCartera = "Pagos Recibidos";
                        else if (NomTabla == "PR_ANT_C")
                            DocTableCartera = "Pagos Efectuados";

                        // Tables whose name contains MK_ take their tax columns, subtotal and EST
                        // from the document row, and their side from DOC_METODO_CARTERA. Other
                        // tables get blank tax columns and the fixed EST chosen above. Every
                        // branch must keep the same 19 columns in the same order, since UNION ALL
                        // matches columns by position.
                        if(!NomTabla.Contains("MK_"))
                        queryxpaso = queryxpaso + @"

 SELECT  T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA','' as 'AUTORETENCIONES', '' as 'IMPUESTOS' ,'' as 'RETENCIONES', '' as 'DESCUENTO_VALOR','' as 'SUBTOTAL','0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO', TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, '" + DocTableCartera + @"' as  'EST' , if('" + DocTableCartera + @"'= 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if('" + DocTableCartera + @"' = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PE_ANT_P TT 
 INNER JOIN PE_ANT_P_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " +NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.")  + @"
 
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA','' as 'AUTORETENCIONES', '' as 'IMPUESTOS' ,'' as 'RETENCIONES', '' as 'DESCUENTO_VALOR','' as 'SUBTOTAL','0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, '" + DocTableCartera + @"' as  'EST'  , if('" + DocTableCartera + @"'= 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if('" + DocTableCartera + @"' = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PE_PE TT 
 INNER JOIN PE_PE_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"
 
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA','' as 'AUTORETENCIONES', '' as 'IMPUESTOS' ,'' as 'RETENCIONES', '' as 'DESCUENTO_VALOR','' as 'SUBTOTAL','0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, '" + DocTableCartera + @"' as  'EST'  , if('" + DocTableCartera + @"'= 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if('" + DocTableCartera + @"' = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PE_RA TT 
 INNER JOIN PE_RA_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
  
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA','' as 'AUTORETENCIONES', '' as 'IMPUESTOS' ,'' as 'RETENCIONES', '' as 'DESCUENTO_VALOR','' as 'SUBTOTAL','0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, '" + DocTableCartera + @"' as  'EST'  , if('" + DocTableCartera + @"'= 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if('" + DocTableCartera + @"' = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PE_RND TT 
 INNER JOIN PE_RND_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
 
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA','' as 'AUTORETENCIONES', '' as 'IMPUESTOS' ,'' as 'RETENCIONES', '' as 'DESCUENTO_VALOR','' as 'SUBTOTAL','0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, '" + DocTableCartera + @"' as  'EST'  , if('" + DocTableCartera + @"'= 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if('" + DocTableCartera + @"' = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PR_ANT_C TT 
 INNER JOIN PR_ANT_C_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
 
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA','' as 'AUTORETENCIONES', '' as 'IMPUESTOS' ,'' as 'RETENCIONES', '' as 'DESCUENTO_VALOR','' as 'SUBTOTAL','0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, '" + DocTableCartera + @"' as  'EST'  , if('" + DocTableCartera + @"'= 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if('" + DocTableCartera + @"' = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PR_PR TT 
 INNER JOIN PR_PR_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
 
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA','' as 'AUTORETENCIONES', '' as 'IMPUESTOS' ,'' as 'RETENCIONES', '' as 'DESCUENTO_VALOR','' as 'SUBTOTAL','0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, '" + DocTableCartera + @"' as  'EST'  , if('" + DocTableCartera + @"'= 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if('" + DocTableCartera + @"' = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PR_RA TT 
 INNER JOIN PR_RA_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
  
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA','' as 'AUTORETENCIONES', '' as 'IMPUESTOS' ,'' as 'RETENCIONES', '' as 'DESCUENTO_VALOR','' as 'SUBTOTAL','0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, '" + DocTableCartera + @"' as  'EST'  , if('" + DocTableCartera + @"'= 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if('" + DocTableCartera + @"' = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PR_RNC TT 
 INNER JOIN PR_RNC_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
 
                      ;";
                        else
                            queryxpaso = queryxpaso + @"

 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA',T0.AUTORETENCIONES, T0.IMPUESTOS ,T0.RETENCIONES,T0.DESCUENTO_VALOR,T0.SUBTOTAL,'0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO', TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, T0.DOC_METODO_CARTERA as  'EST' , if(T0.DOC_METODO_CARTERA = 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if(T0.DOC_METODO_CARTERA = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'  
 FROM PE_ANT_P TT 
 INNER JOIN PE_ANT_P_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"
 
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA',T0.AUTORETENCIONES, T0.IMPUESTOS ,T0.RETENCIONES,T0.DESCUENTO_VALOR,T0.SUBTOTAL,'0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, T0.DOC_METODO_CARTERA as  'EST'  , if(T0.DOC_METODO_CARTERA = 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if(T0.DOC_METODO_CARTERA = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PE_PE TT 
 INNER JOIN PE_PE_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"
 
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA',T0.AUTORETENCIONES, T0.IMPUESTOS ,T0.RETENCIONES,T0.DESCUENTO_VALOR,T0.SUBTOTAL,'0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, T0.DOC_METODO_CARTERA as  'EST'  , if(T0.DOC_METODO_CARTERA = 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if(T0.DOC_METODO_CARTERA = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PE_RA TT 
 INNER JOIN PE_RA_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
  
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA',T0.AUTORETENCIONES, T0.IMPUESTOS ,T0.RETENCIONES,T0.DESCUENTO_VALOR,T0.SUBTOTAL,'0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, T0.DOC_METODO_CARTERA as  'EST'  , if(T0.DOC_METODO_CARTERA = 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if(T0.DOC_METODO_CARTERA = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PE_RND TT 
 INNER JOIN PE_RND_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
 
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA',T0.AUTORETENCIONES, T0.IMPUESTOS ,T0.RETENCIONES,T0.DESCUENTO_VALOR,T0.SUBTOTAL,'0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, T0.DOC_METODO_CARTERA as  'EST'  , if(T0.DOC_METODO_CARTERA = 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if(T0.DOC_METODO_CARTERA = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PR_ANT_C TT 
 INNER JOIN PR_ANT_C_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
 
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA',T0.AUTORETENCIONES, T0.IMPUESTOS ,T0.RETENCIONES,T0.DESCUENTO_VALOR,T0.SUBTOTAL,'0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, T0.DOC_METODO_CARTERA as  'EST'  , if(T0.DOC_METODO_CARTERA = 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if(T0.DOC_METODO_CARTERA = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PR_PR TT 
 INNER JOIN PR_PR_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
 
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA',T0.AUTORETENCIONES, T0.IMPUESTOS ,T0.RETENCIONES,T0.DESCUENTO_VALOR,T0.SUBTOTAL,'0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, T0.DOC_METODO_CARTERA as  'EST'  , if(T0.DOC_METODO_CARTERA = 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if(T0.DOC_METODO_CARTERA = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PR_RA TT 
 INNER JOIN PR_RA_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
  
 UNION ALL
 
 SELECT T0.NUMERO_SISTEMAS, TT.CC as 'Centro Costo', TT.DOC_FORMULARIO,TT.NUMERO_SISTEMAS as 'NUMERO_SISTEMA',T0.AUTORETENCIONES, T0.IMPUESTOS ,T0.RETENCIONES,T0.DESCUENTO_VALOR,T0.SUBTOTAL,'0' AS 'TOTAL',ifnull(T1.OP_VALORABONO,0) as 'ABONO',TT.FC,TT.FCONTABLE,T0.NITCC,T0.NOMBRE,T0.NUMERO_DE_REF, T0.DOC_METODO_CARTERA as  'EST'  , if(T0.DOC_METODO_CARTERA = 'Pagos Efectuados',0,ifnull(T1.OP_VALORABONO,0)) as 'Creditos', if(T0.DOC_METODO_CARTERA = 'Pagos Recibidos',0,ifnull(T1.OP_VALORABONO,0)) as 'Debitos'
 FROM PR_RNC TT 
 INNER JOIN PR_RNC_DET T1  ON TT.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   
 INNER JOIN " + NomTabla+ @" T0 ON T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS
 WHERE TT.ESTADO = '' and T0.ESTADO = '' AND OP_TIPODOCUMENTO = T1.OP_TIPODOCUMENTO AND T1.OP_NUMEROINTERNO = T0.CONSECUTIVO_INTERNO AND T1.OP_NUMEROSISTEMA = T0.NUMERO_SISTEMAS AND T1.OP_NOMBRETABLA = concat(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE)  AND T0.DOC_FORMULARIO = '" + Formulario + @"' AND  T0.NUMERO_DE_REF = '" + NumeroDeref + @"' " + queryver.Replace("ASESOR_ASIGNADO","USUARIO_SISTEMA") + @"  " + patronFecha + @"   " + patronFecha.Replace("T0.","TT.") + @"  
 
                      ;";
                    }
                }
                // Every table's block ends with ';'. Trimming the last one and turning the others
                // into UNION ALL merges all tables into one statement; with two tables, A;B;
                // becomes A UNION ALL B.
                queryxpaso = queryxpaso.TrimEnd(';');
                queryxpaso = queryxpaso.Replace(";", " UNION ALL ");
                listaqueryformularios = a.Select(queryxpaso);
            }
            else
            {
                formulario = "";
                queryxpaso = "";
            }

 

            // Returns the SQL text itself, not its rows, without a trailing ';'. It is empty when
            // the form list is empty.
            return queryxpaso;
        }

        /// <summary>
        /// Builds and runs the final aggregate. The union combines the payment SQL from
        /// configurarQuery with one select per document table, filtered by reference, empty ESTADO,
        /// form and date window.
        /// </summary>
        private DataTable configurarQuery1(string NumeroDeref, string ValorAseguir)
        {
            // Opens its own DBconMysql instance, separate from the one used in configurarQuery.
            DBconMysql a = new DBconMysql();

            DateTime FechaActual = DateTime.Now;
            string fecha = FechaActual.ToString("yyyy-MM-dd");

            // Uses the same window as configurarQuery, but FC is unqualified here because each
            // select reads a single table.
            string patronFecha = @" AND FC BETWEEN '2012-01-01 00:00:00' AND '" + fecha + @" 23:59:59' ";

            DataTable listaqueryformularios = new DataTable();
            string queryver = "";
            string queryxpaso = "";

            // The ';' added here becomes UNION ALL in the Replace below, so the payment rows come
            // first and their column names label the whole union. When the payment SQL is empty no
            // separator is added and the union starts with the first document select.
            if (ValorAseguir != "")
                queryxpaso = ValorAseguir + @";";

            string formulario = "";

            // Identical to the list query in configurarQuery. Both must stay the same so that
            // documents and their payments are drawn from the same forms.
            string query6 = "Select FORMULARIO from FormulariosDetalles where METODO_CARTERA regexp 'Pagos Efectuados|Pagos Recibidos' and CARTERA = 'SI' ";
            query6 += " UNION Select FORMULARIO from FormulariosDetalles where FORMULARIO = 'ANTICIPOS PROVEEDORES' OR FORMULARIO = 'ANTICIPOS CLIENTES'  ";
            listaqueryformularios = a.Select(query6);

            if (listaqueryformularios.Rows.Count != 0)
            {
                for (int i = 0; i < listaqueryformularios.Rows.Count; i++)
                {

                    formulario = (string)listaqueryformularios.Rows[i]["FORMULARIO"];

                    DataTable doctablafomulario = new DataTable();
                    // Reads the form's document tables the same way configurarQuery does; a NULL
                    // part in the CONCAT would make the cast below throw.
                    doctablafomulario = a.Select("Select CONCAT(REFERENCIA,'_',NOMBRE) AS 'NomTabla',FORMULARIO from FormulariosDetalles where FORMULARIO = '" + formulario + "' ");

                    string NomTabla = "";
                    string Formulario = "";

                    for (int j = 0; j < doctablafomulario.Rows.Count; j++)
                    {
                        string DocTableCartera = "";
                        NomTabla = (string)doctablafomulario.Rows[j]["NomTabla"];
                        Formulario = (string)doctablafomulario.Rows[j]["FORMULARIO"];

                        // The side mapping matches configurarQuery. Document rows are then placed
                        // on the side opposite their payments, so each payment offsets its
                        // document inside Saldo.
                        if (NomTabla == "LEG_LEG")
                            DocTableCartera = "Pagos Efectuados";
                        else if (NomTabla == "PE_ANT_P")
                            DocTableCartera = "Pagos Recibidos";
                        else if (NomTabla == "PR_ANT_C")
                            DocTableCartera = "Pagos Efectuados";


                        NomTabla = (string)doctablafomulario.Rows[j]["NomTabla"];
                        Formulario = (string)doctablafomulario.Rows[j]["FORMULARIO"];

                        // Documents count their TOTAL on the side opposite their payments. For
                        // example, a document of TOTAL 100 on PE_ANT_P (Pagos Recibidos) gives
                        // Debitos 100, and a payment of 40 against it gives Creditos 40, so Saldo
                        // is 60. A table with no mapped side puts TOTAL in both columns.
                        if (!NomTabla.Contains("MK_"))
                            queryxpaso = queryxpaso + @"Select NUMERO_SISTEMAS, CC as 'Centro Costo', DOC_FORMULARIO,'' as 'NUMERO_SISTEMA','' as 'AUTORETENCIONES', '' as 'IMPUESTOS' ,'' as 'RETENCIONES','' as 'DESCUENTO_VALOR','' as 'SUBTOTAL',TOTAL,'' as 'ABONO', FC,FCONTABLE,NITCC,NOMBRE,NUMERO_DE_REF, '" + DocTableCartera + @"' as 'EST', if('" + DocTableCartera + @"' = 'Pagos Recibidos',0,TOTAL) as 'Creditos', if('" + DocTableCartera + @"' = 'Pagos Efectuados',0,TOTAL) as 'Debitos'
                                            FROM " + NomTabla + @" WHERE ESTADO = '' AND DOC_FORMULARIO = '" + Formulario + @"'  AND  NUMERO_DE_REF = '" + NumeroDeref + @"'" + queryver + " " + queryver.Replace("ASESOR_ASIGNADO", "USUARIO_SISTEMA") + " " + patronFecha + @" ;";
                        else
                            //Esta linea es cuando la tabla no sea de reglas de contabilidad entonces en eeste caso pues no tiene los campos de 
                            // autoretenciones menos impuestos menos retenciones menos subtotal
                            queryxpaso = queryxpaso + @"Select NUMERO_SISTEMAS, CC as 'Centro Costo', DOC_FORMULARIO,'' as 'NUMERO_SISTEMA','' as 'AUTORETENCIONES', '' as 'IMPUESTOS' ,'' as 'RETENCIONES',  DESCUENTO_VALOR as 'DESCUENTO_VALOR',SUBTOTAL as 'SUBTOTAL',TOTAL,'' as 'ABONO', FC,FCONTABLE,NITCC,NOMBRE,NUMERO_DE_REF,DOC_METODO_CARTERA as 'EST' , if(DOC_METODO_CARTERA = 'Pagos Recibidos',0,TOTAL) as 'Creditos', if(DOC_METODO_CARTERA = 'Pagos Efectuados',0,TOTAL) as 'Debitos'
                                            FROM " + NomTabla + @"  WHERE ESTADO = '' AND DOC_FORMULARIO = '" + Formulario + @"'  AND  NUMERO_DE_REF = '" + NumeroDeref + @"'" + queryver + " " + queryver + " " + patronFecha + @" ;";

                    }
                }
                // Turns the chain of ';'-terminated selects, including the joint after the payment
                // SQL, into a single UNION ALL statement.
                queryxpaso = queryxpaso.TrimEnd(';');
                queryxpaso = queryxpaso.Replace(";", " UNION ALL ");

                // Commas are stripped from each value before summing, so a value stored as 1,200
                // adds 1200. Saldo is total Debitos minus total Creditos. MySQL requires an alias
                // on a derived table, which is why the inner union is named a0000.
                queryxpaso = "Select sum(replace(Creditos,',','')) as 'Creditos' , sum(replace(Debitos,',','')) as 'Debitos' ,sum(replace(Debitos,',',''))  - sum(replace(Creditos,',','')) as 'Saldo'  from (" + queryxpaso + ") as a0000 order by NUMERO_SISTEMAS,DOC_FORMULARIO asc ";
            }
            else
            {
                // An empty form list also discards the payment SQL received from configurarQuery,
                // since the text is reset to empty here.
                formulario = "";
                queryxpaso = "";
            }
            DataTable x = new DataTable();
            // The text, empty or not, goes to DBconMysql.Select, and the resulting table is
            // returned to Previsualizar_Doc unchanged.
            x = a.Select(queryxpaso);

            return x;
        }

        #endregion
    }
}
