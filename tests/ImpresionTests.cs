/*
 * Seeds rows keyed by Num straight into the tables, raises a print request through a freshly shown
 * shell, and checks the data sources the print view's ReportViewer received. The constructor first
 * ensures every table exists, then clears Num rows left by an earlier run, and Dispose clears them
 * again after each test. Pedir is the only path from seeded rows to the viewer. Each test casts a
 * named data source to its row class and asserts on the fields the builder copied from header,
 * lines and withholdings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Reporting.WinForms;
using Xunit;
using Zalnotor.Com_eldarel;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    /// <summary>
    /// The shell's print requests (a form's pasado "Impresion_MK" / "Impresion_PEPR" /
    /// "Impresion_RD") on a saved invoice, payment and journal entry: the print view shows the
    /// rows the document's row builder hands back. The documents are seeded here (number 900001)
    /// and removed afterwards, since the forms that save them are other issues' work.
    /// </summary>
    public class ImpresionTests : IDisposable
    {
        /// <summary>
        /// Shared key for every seeded row: CONSECUTIVO_INTERNO in the document tables and
        /// NUMERO_INTERNO / NUMERO_INTERNO_DOC in the journal tables. Borrar deletes by it, and
        /// Pedir passes it as the document to print.
        /// </summary>
        const string Num = "900001";
        /// <summary>
        /// Connection behind Sql, used for all table creation, inserts and cleanup of this
        /// instance.
        /// </summary>
        readonly DBconMysql db;

        public ImpresionTests()
        {
            Ayuda.Iniciar();
            db = new DBconMysql();
            Crear("MK_FV", "FC,FCONTABLE,FENTREGA,FVENCIMIENTO,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,MONEDA,ESTADO,ESTADO_DEL_DOCUMENTO,LISTA,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,AUTORIZACION,AUT_COMENTARIOS,USUARIO_SISTEMA,ASESOR_ASIGNADO,COMENTARIOS,SUBTOTAL,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,ANTICIPOS,AUTORETENCIONES,IMPUESTOS,RETENCIONES,TOTAL,TOTAL_PUNTOS,TOTAL_AVG,TOTAL_UPC,TOTAL_PESO,RENTABILIDAD,RENT_PORCEN,VALOR_EN_LETRAS,ENC_TERCERO,CUP_TERCERO,DOC_FORMULARIO,DOC_NOMBRE,DOC_REFERENCIA,DOC_INVENTARIOS,DOC_MI,DOC_CARTERA,DOC_METODO_CARTERA,DOC_CONTABILIDAD,DOC_METODO_CONTABILIDAD,DOC_COMPORTAMIENTO,DOC_MC,DOC_ID,RET_ART,RET_TER,ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,LINE_DETALLE,TABLA_VINCULADO,IMPRESIONES,FAC_PROVEE,CC,ID_con,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO,CAR_SALDO,e_s_p,e_s_p_obs,manifiesto,obs_mani,telefonos,dir_entrega,TPDOC");
            Crear("MK_FV_DET", "FC,FCONTABLE,FENTREGA,FVENCIMIENTO,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,REFERENCIA,CODIGO,DESCRIPCION,BE,BS,CANTIDAD,LISTA,PRICE_SIR,PRICE_CIR,TOTAL_SIR,TOTAL_CIR,IMPUESTOS,RETENCIONES,CLASE_CON,TIPO_CLASE,STOCK_B,STOCK_T,COMP_BODEGA,COMP_TOTAL,DIS_BODEGA,DIS_TOTAL,SOL_BODEGA,SOL_TOTAL,PC_PROMEDIO,TOTAL_PC,ULTIMO_PC,TOTAL_UPC,PUNTOS,TOTAL_PUNTOS,COMISION,PESO,PESO_TOTAL,DIMENSIONES,CAJAS,EMBALAJE,L_ALMACENAMIENTO,MEDIDA_TOTAL,ENCABEZADO,CUERPO,ENC_IMP,CUP_IMP,ENC_RET,CUP_RET,VALOR_IMPUESTO,VALOR_RETENCIONES,CASILLA_IMP,CASILLA_RET,ID_con,ESTADO,ID_REL,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO");
            Crear("MK_FV_RET", "FC,FCONTABLE,COD_RIG,VALOR,CASILLA,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,LINE_DETALLE,DOC_FORMULARIO_A,NUMERO_DE_REF,NITCC,NOMBRE,ID_con,CODIGO_APLICAR,PORCENTAJE_BASE,BASE_MINIMA,TASA");
            Crear("TerTelefonos", "NUMERO_DE_REF,TIPO,TELEFONO");
            Crear("TerDirecciones", "NUMERO_DE_REF,TIPO,DIRECCION");
            Crear("PR_PR", "FC,FCONTABLE,NITCC,NOMBRE,PERSONA_DE_CONTACTO,NUMERO_DE_REF,MONEDA,ESTADO,ESTADO_DEL_DOCUMENTO,CC,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,AUTORIZACION,AUT_COMENTARIOS,USUARIO_SISTEMA,TIPO_BUSQUEDA,COMENTARIOS,TOTAL_DOCUMENTOS,DESCUENTO,DESCUENTO_PERMITIDO,DESCUENTO_VALOR,PAGOS_ANTERIORES,RECONCILIACIONES,SALDO_PENDIENTE,TOTAL,VALOR_EN_LETRAS,ENC_TERCERO,CUP_TERCERO,DOC_FORMULARIO,DOC_NOMBRE,DOC_REFERENCIA,DOC_INVENTARIOS,DOC_MI,DOC_CARTERA,DOC_METODO_CARTERA,DOC_CONTABILIDAD,DOC_METODO_CONTABILIDAD,DOC_COMPORTAMIENTO,DOC_MC,DOC_ID,RET_ART,RET_TER,ESTADO_CARTERA,CAR_VALOR_RECON,CAR_VALOR_PR,CAR_VALOR_PE,CAR_VALOR_TOTAL,CAR_SALDO,LINE_DETALLE,TABLA_VINCULADO,IMPRESIONES,ID_con,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,aCOPIA_TOTAL,aCOPIA_NUM_INT,aCOPIA_TABLA,aCOPIA_FORMULARIO");
            Crear("PR_PR_DET", "FC,FCONTABLE,CONSECUTIVO_INTERNO,CONSECUTIVO_SISTEMAS,PREFIJO,NUMERO_SISTEMAS,OP_NUMEROINTERNO,OP_NUMEROSISTEMA,OP_TIPODOCUMENTO,OP_NOMBRETABLA,OP_VALORDOC,OP_MONEDA,OP_PAGOSANTERIORES,OP_RECONCILIACIONES,OP_VALORABONO,OP_METODOPAGO,OP_TIPOPAGO,OP_BANCOS,OP_ABONOTOTAL,OP_SALDOFACTURA,OP_VALORESTADOCARTERA,OP_SOCIONEGOCIO,OP_NOMBRETER,ID_CON,TIPO_BUSQUEDA,COPIA_TOTAL,COPIA_NUM_INT,COPIA_TABLA,COPIA_FORMULARIO,ACOPIA_TOTAL,ACOPIA_NUM_INT,ACOPIA_TABLA,ACOPIA_FORMULARIO,ESTADO");
            // MK_FV_RD takes PLANTILLA_RD's structure instead of going through Crear, so it has
            // the journal columns (CUENTA_CONTABLE, CRE_DEB, VALOR, ...) that the RD theory
            // inserts into.
            Sql("CREATE TABLE IF NOT EXISTS MK_FV_RD LIKE PLANTILLA_RD");
            // Clearing at construction removes Num rows left by a run that stopped before Dispose,
            // so duplicate rows cannot break the Single assertions.
            Borrar();
        }

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so every test ends
        /// by removing its Num rows.
        /// </summary>
        public void Dispose() { Borrar(); }

        void Crear(string tabla, string columnas)
        {
            // Turns each name into a text column with an empty default, e.g. "A,B" becomes "A
            // VARCHAR(150) DEFAULT '', B VARCHAR(150) DEFAULT ''". Amounts such as "100,000.00"
            // are therefore stored and returned exactly as written.
            string cols = string.Join(", ", columnas.Split(',').Select(c => c + " VARCHAR(150) DEFAULT ''"));
            // IF NOT EXISTS leaves an existing table as it is, columns included; only a missing
            // table gets the ID primary key plus these columns.
            Sql("CREATE TABLE IF NOT EXISTS " + tabla + " (ID INT AUTO_INCREMENT PRIMARY KEY, " + cols + ")");
        }

        void Borrar()
        {
            // Only rows carrying Num are deleted, so other data in these shared tables stays.
            foreach (string t in new[] { "MK_FV", "MK_FV_DET", "MK_FV_RET", "PR_PR", "PR_PR_DET" })
                Sql("DELETE FROM " + t + " WHERE CONSECUTIVO_INTERNO = '" + Num + "'");
            // The journal tables are keyed by different columns: CONT_RD and CONT_RD_DOC by
            // NUMERO_INTERNO, MK_FV_RD by NUMERO_INTERNO_DOC. The RD theory fills both columns, so
            // either delete finds its rows.
            Sql("DELETE FROM CONT_RD WHERE NUMERO_INTERNO = '" + Num + "'");
            Sql("DELETE FROM MK_FV_RD WHERE NUMERO_INTERNO_DOC = '" + Num + "'");
            Sql("DELETE FROM CONT_RD_DOC WHERE NUMERO_INTERNO = '" + Num + "'");
        }

        void Sql(string sql)
        {
            string r = db.Insert(sql);
            // A result starting with "mensaje", or exactly "-", fails the test, and the assertion
            // message carries the statement and that result.
            Assert.False(r.StartsWith("mensaje") || r == "-", sql + " -> " + r);
        }

        /// <summary>Raises the request as a form's pasado does and returns the sources the viewer got.</summary>
        static Dictionary<string, object> Pedir(string dato, string tabla, string formulario)
        {
            var shell = new SapLikeLayoutForm();
            shell.Show();
            // Passes the data name, a true flag, the table, the form name and Num to the shell's
            // Formulario_pasado.
            Ayuda.Llamar(shell, "Formulario_pasado", dato, true, tabla, formulario, Num);
            // Lets queued window messages run before the view and its viewer are inspected.
            System.Windows.Forms.Application.DoEvents();
            Ayuda.SinErrores();
            var vista = Assert.IsType<VistaImpresion>(shell.FormularioActivo);
            Assert.True(vista.Visible);
            var viewer = Ayuda.Campo<ReportViewer>(vista, "viewer");
            // The sources are copied into a dictionary keyed by data set name before the shell
            // closes, so the tests can still read them afterwards.
            var fuentes = viewer.LocalReport.DataSources.ToDictionary(d => d.Name, d => d.Value);
            shell.Close();
            return fuentes;
        }

        [Fact]
        public void ImpresionMKMuestraEncabezadoLineasTotalesYRetencionesDeLaFactura()
        {
            // The header totals agree with each other: subtotal 100,000.00 + taxes 19,000.00 −
            // withholdings 2,500.00 = 116,500.00.
            Sql("INSERT INTO MK_FV (FC, NITCC, NOMBRE, NUMERO_DE_REF, CONSECUTIVO_INTERNO, PREFIJO, NUMERO_SISTEMAS, SUBTOTAL, IMPUESTOS, RETENCIONES, TOTAL, DOC_FORMULARIO, DOC_REFERENCIA, DOC_NOMBRE) " +
                "VALUES ('2026-12-01', '222222222222', 'CLIENTE GENERAL', '000000001', '" + Num + "', 'FV', 'FV-" + Num + "', '100,000.00', '19,000.00', '2,500.00', '116,500.00', 'FACTURA DE VENTA', 'MK', 'FV')");
            // Two lines: 2 × 30,000.00 = 60,000.00 and 1 × 40,000.00 = 40,000.00, which add up to
            // the 100,000.00 subtotal.
            Sql("INSERT INTO MK_FV_DET (CONSECUTIVO_INTERNO, CODIGO, DESCRIPCION, CANTIDAD, PRICE_SIR, TOTAL_SIR) VALUES " +
                "('" + Num + "', 'ART001', 'ARTICULO', '2', '30,000.00', '60,000.00'), ('" + Num + "', 'SERV001', 'SERVICIO', '1', '40,000.00', '40,000.00')");
            Sql("INSERT INTO MK_FV_RET (CONSECUTIVO_INTERNO, COD_RIG, VALOR, CASILLA, NITCC) VALUES ('" + Num + "', 'RTF25', '2,500.00', 'Retenciones', '222222222222')");

            var fuentes = Pedir("Impresion_MK", "MK_FV", "FACTURA DE VENTA");

            // DataSet2 holds one row per invoice line. Each row also repeats the header fields (c_
            // prefix) and the third party's name, which is why the Assert.All below checks them on
            // every line.
            var lineas = ((IEnumerable<Clase_Imprimir_MK>)fuentes["DataSet2"]).ToList();
            // Codes are sorted before comparing, so the order in which the builder returns lines
            // does not matter.
            Assert.Equal(new[] { "ART001", "SERV001" }, lineas.Select(l => l.d_CODIGO).OrderBy(c => c));
            Assert.Equal("60,000.00", lineas.Single(l => l.d_CODIGO == "ART001").d_TOTAL_SIR);
            Assert.All(lineas, l =>
            {
                Assert.Equal("FV-" + Num, l.c_NUMERO_SISTEMAS);
                Assert.Equal("CLIENTE GENERAL", l.T_NOMBRES);
                Assert.Equal("100,000.00", l.c_SUBTOTAL);
                Assert.Equal("116,500.00", l.c_TOTAL);
            });
            // DataSet1 holds the withholding rows; the single seeded row must come back with its
            // code and value.
            var retenciones = ((IEnumerable<Clase_Imprimir_RET>)fuentes["DataSet1"]).ToList();
            Assert.Equal("RTF25", Assert.Single(retenciones).RET_COD_RIG);
            Assert.Equal("2,500.00", retenciones[0].RET_VALOR);
        }

        [Fact]
        public void ImpresionPEPRMuestraElPagoYLasFacturasQuePaga()
        {
            Sql("INSERT INTO PR_PR (FC, NITCC, NOMBRE, NUMERO_DE_REF, CONSECUTIVO_INTERNO, PREFIJO, NUMERO_SISTEMAS, TOTAL, DOC_FORMULARIO) " +
                "VALUES ('2026-12-02', '222222222222', 'CLIENTE GENERAL', '000000001', '" + Num + "', 'PR', 'PR-" + Num + "', '116,500.00', 'PAGOS RECIBIDOS')");
            // The payment fully pays invoice FV-Num: 116,500.00 paid against a document value of
            // 116,500.00, leaving a balance of 0.
            Sql("INSERT INTO PR_PR_DET (CONSECUTIVO_INTERNO, OP_NUMEROSISTEMA, OP_TIPODOCUMENTO, OP_NOMBRETABLA, OP_VALORDOC, OP_VALORABONO, OP_METODOPAGO, OP_SALDOFACTURA) " +
                "VALUES ('" + Num + "', 'FV-" + Num + "', 'FACTURA DE VENTA', 'MK_FV', '116,500.00', '116,500.00', 'EFECTIVO', '0')");

            var fuentes = Pedir("Impresion_PEPR", "PR_PR", "PAGOS RECIBIDOS");

            // One detail row means exactly one printed row, which joins the payment header with
            // the paid invoice.
            var fila = Assert.Single((IEnumerable<Clase_Imprimir_PEPR>)fuentes["DataSet1"]);
            Assert.Equal("PR-" + Num, fila.c_NUMERO_SISTEMAS);
            Assert.Equal("CLIENTE GENERAL", fila.c_NOMBRE);
            Assert.Equal("116,500.00", fila.c_TOTAL);
            // IMPRESIONES is not seeded and keeps the column's empty default, yet the printed row
            // must read ORIGINAL.
            Assert.Equal("ORIGINAL", fila.c_IMPRESIONES);
            Assert.Equal("FV-" + Num, fila.d_OP_NUMEROSISTEMA);
            Assert.Equal("116,500.00", fila.d_OP_VALORABONO);
            Assert.Equal("EFECTIVO", fila.d_OP_METODOPAGO);
        }

        /// <summary>A manual journal entry reads CONT_RD itself; a document's journal reads its table's _RD.</summary>
        [Theory]
        [InlineData("CONT_RD", "REGISTRO DIARIO CONTABILIDAD", "CONT_RD")]
        [InlineData("MK_FV", "FACTURA DE VENTA", "MK_FV_RD")]
        public void ImpresionRDMuestraLasLineasDelAsientoConSusCuentas(string tabla, string formulario, string diario)
        {
            // Only the manual journal case seeds a CONT_RD_DOC header row. The invoice case relies
            // on the MK_FV_RD lines alone.
            if (tabla == "CONT_RD")
                Sql("INSERT INTO CONT_RD_DOC (FORMULARIO, NOMBRE_TABLA, NITCC, NOMBRE_TER, FC, NUMERO_INTERNO) " +
                    "VALUES ('REGISTRO DIARIO CONTABILIDAD', 'CONT_RD', '222222222222', 'CLIENTE GENERAL', '2026-12-03', '" + Num + "')");
            // Two balanced lines, a 50,000.00 credit to 413505 and a 50,000.00 debit to 110505.
            // The credit is inserted first.
            Sql("INSERT INTO " + diario + " (FORMULARIO, CUENTA_CONTABLE, CRE_DEB, VALOR, CONTABILIDAD, NOMBRE_TABLA, NUMERO_INTERNO, NUMERO_INTERNO_DOC, NITCC, FC) VALUES " +
                "('" + formulario + "', '413505', 'C', '50,000.00', 'F', '" + tabla + "', '" + Num + "', '" + Num + "', '222222222222', '2026-12-03'), " +
                "('" + formulario + "', '110505', 'D', '50,000.00', 'F', '" + tabla + "', '" + Num + "', '" + Num + "', '222222222222', '2026-12-03')");

            var fuentes = Pedir("Impresion_RD", tabla, formulario);

            var lineas = ((IEnumerable<Clase_Imprimir_RD>)fuentes["DataSet1"]).ToList();
            // 110505 must come back first, the reverse of insertion order.
            Assert.Equal(new[] { "110505", "413505" }, lineas.Select(l => l.CUENTA_CONTABLE));
            Assert.Equal(new[] { "CAJA GENERAL", "VENTA DE MERCANCIAS" }, lineas.Select(l => l.NOMBRE_CUENTA));
            // VALOR is numeric on the row class, so each book side sums to 50000 from its single
            // "50,000.00" line.
            Assert.Equal(50000d, lineas.Where(l => l.CRE_DEB == "D").Sum(l => l.VALOR));
            Assert.Equal(50000d, lineas.Where(l => l.CRE_DEB == "C").Sum(l => l.VALOR));
        }
    }
}
