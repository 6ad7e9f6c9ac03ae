using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using Zalnotor.Formularios;
using Zalnotor.Qualenix;

namespace Zalnotor.Tests
{
    public class InformesContablesTests
    {
        readonly ITestOutputHelper salida;
        public InformesContablesTests(ITestOutputHelper s) { salida = s; Ayuda.Iniciar(); Sembrar(); }

        internal const string Documento = "PRUEBA INFORMES";

        /// <summary>
        /// A document type with accounting (PRUEBA_INFORMES and its _RD lines): an invoice and a
        /// payment dated 2031-03-10, fiscal and NIIF lines, plus a journal entry in CONT_RD.
        /// </summary>
        static void Sembrar()
        {
            var db = new DBconMysql();
            db.Insert("CREATE TABLE IF NOT EXISTS PRUEBA_INFORMES LIKE CONT_RD_DOC");
            db.Insert("CREATE TABLE IF NOT EXISTS PRUEBA_INFORMES_RD LIKE PLANTILLA_RD");
            if (db.Select("SELECT ID FROM FormulariosDetalles WHERE FORMULARIO = 'PRUEBA INFORMES'").Rows.Count > 0) return;
            db.Insert("INSERT INTO FormulariosDetalles (FORMULARIO, REFERENCIA, NOMBRE, CONTABILIDAD) VALUES ('PRUEBA INFORMES', 'PRUEBA', 'INFORMES', 'SI')");
            foreach (var c in new[] {
                "1|ACTIVO", "11|DISPONIBLE", "1105|CAJA", "110505|CAJA GENERAL", "11050501|CAJA PRINCIPAL",
                "13|DEUDORES", "1305|CLIENTES", "130505|NACIONALES", "13050501|CLIENTES NACIONALES",
                "2|PASIVO", "24|IMPUESTOS", "2408|IVA POR PAGAR", "240801|IVA GENERADO", "24080101|IVA GENERADO 19",
                "4|INGRESOS", "41|OPERACIONALES", "4135|COMERCIO", "413505|VENTAS", "41350501|VENTAS GRAVADAS" })
            {
                var p = c.Split('|');
                db.Insert("INSERT INTO PUC (CUENTA, NOMBRE, NOMBRE_NIFF) SELECT '" + p[0] + "', '" + p[1] + "', '" + p[1] + " NIIF' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM PUC WHERE CUENTA = '" + p[0] + "')");
            }
            // Invoice FV-1 and payment RC-1 of the test document type.
            db.Insert("INSERT INTO PRUEBA_INFORMES (CONSECUTIVO_INTERNO, NUMERO_SISTEMAS, DOC_FORMULARIO, FORMULARIO, NITCC, NUMERO_DE_REF, ESTADO, FC, FCONTABLE, CC) VALUES " +
                "('PI-1', 'FV-1', 'PRUEBA INFORMES', 'PRUEBA INFORMES', '900100', 'C900100', '', '2031-03-10 10:00:00', '2031-03-10 10:00:00', 'Ventas')," +
                "('PI-2', 'RC-1', 'PRUEBA INFORMES', 'PRUEBA INFORMES', '900100', 'C900100', '', '2031-03-12 10:00:00', '2031-03-12 10:00:00', 'Ventas')");
            string L(string doc, string cta, string cd, string valor, string libro, string fecha) =>
                "('" + doc + "', 'PRUEBA INFORMES', '" + cta + "', '" + cd + "', '" + valor + "', '" + libro + "', '', '" + fecha + "', '" + fecha + "', 'Ventas', '900100', 'C900100', 'CLIENTE PRUEBA')";
            db.Insert("INSERT INTO PRUEBA_INFORMES_RD (NUMERO_INTERNO_DOC, FORMULARIO, CUENTA_CONTABLE, CRE_DEB, VALOR, CONTABILIDAD, ESTADO, FC, FCONTABLE, CC, NITCC, NUMERO_DE_REF, NOMBRE_TER) VALUES " + string.Join(",", new[] {
                L("PI-1", "13050501", "D", "1,190.00", "F", "2031-03-10 10:00:00"),
                L("PI-1", "41350501", "C", "1,000.00", "F", "2031-03-10 10:00:00"),
                L("PI-1", "24080101", "C", "190.00", "F", "2031-03-10 10:00:00"),
                L("PI-1", "13050501", "D", "1,000.00", "N", "2031-03-10 10:00:00"),
                L("PI-1", "41350501", "C", "1,000.00", "N", "2031-03-10 10:00:00"),
                L("PI-2", "11050501", "D", "500.00", "F", "2031-03-12 10:00:00"),
                L("PI-2", "13050501", "C", "500.00", "F", "2031-03-12 10:00:00"),
                L("PI-2", "11050501", "D", "500.00", "N", "2031-03-12 10:00:00"),
                L("PI-2", "13050501", "C", "500.00", "N", "2031-03-12 10:00:00") }));
            // A journal entry (REGISTRO DIARIO) of 100: cash against sales, fiscal book.
            db.Insert("INSERT INTO CONT_RD_DOC (NUMERO_INTERNO, FORMULARIO, NITCC, NUMERO_DE_REF, ESTADO, FC, FCONTABLE, CC) VALUES ('RDP-1', 'REGISTRO DIARIO CONTABILIDAD', '900100', 'C900100', '', '2031-03-15 10:00:00', '2031-03-15 10:00:00', 'Ventas')");
            db.Insert("INSERT INTO CONT_RD (NUMERO_INTERNO_DOC, FORMULARIO, CUENTA_CONTABLE, CRE_DEB, VALOR, CONTABILIDAD, ESTADO, FC, FCONTABLE, CC, NITCC, NUMERO_DE_REF, NOMBRE_TER) VALUES " +
                "('RDP-1', 'REGISTRO DIARIO CONTABILIDAD', '11050501', 'D', '100.00', 'F', '', '2031-03-15 10:00:00', '2031-03-15 10:00:00', 'Ventas', '900100', 'C900100', 'CLIENTE PRUEBA')," +
                "('RDP-1', 'REGISTRO DIARIO CONTABILIDAD', '41350501', 'C', '100.00', 'F', '', '2031-03-15 10:00:00', '2031-03-15 10:00:00', 'Ventas', '900100', 'C900100', 'CLIENTE PRUEBA')");
        }

        /// <summary>Sets the period and the book and leaves only the test document type ticked.</summary>
        static void Filtrar(Form f, string de, string hasta, bool niif = false)
        {
            Ayuda.Campo<DateTimePicker>(f, "DTfechaDE").Value = DateTime.Parse(de, CultureInfo.InvariantCulture);
            Ayuda.Campo<DateTimePicker>(f, "DTfechaHASTA").Value = DateTime.Parse(hasta, CultureInfo.InvariantCulture);
            if (niif) Ayuda.Campo<RadioButton>(f, "RDBNiff").Checked = true;
            else Ayuda.Campo<RadioButton>(f, "RDBFiscal").Checked = true;
            var docs = Ayuda.Campo<CheckedListBox>(f, "CHLdoc");
            for (int i = 0; i < docs.Items.Count; i++) docs.SetItemChecked(i, docs.Items[i].ToString() == Documento);
        }

        /// <summary>The table the report grid shows (through its BindingSource).</summary>
        static DataTable Grid(Form f, string campo = "DGDocumento")
        {
            object ds = Ayuda.Campo<DataGridView>(f, campo).DataSource;
            if (ds is BindingSource bs) ds = bs.DataSource;
            if (ds is DataView dv) return dv.ToTable();
            return ((DataTable)ds).DefaultView.ToTable();
        }

        void Volcar(DataTable t, string nombre)
        {
            var l = new List<string>();
            l.Add(string.Join(" | ", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            foreach (DataRow r in t.Rows) l.Add(string.Join(" | ", r.ItemArray));
            File.WriteAllLines("/tmp/explorar_" + nombre.Replace(" ", "_") + ".txt", l);
        }

        [Theory]
        [InlineData("Balance de Prueba")]
        [InlineData("Balance de Prueba con Vista")]
        [InlineData("Balance de Prueba por Tercero")]
        [InlineData("Balance de Cuentas")]
        [InlineData("Libros Contables")]
        [InlineData("Movimientos por Tercero")]
        [InlineData("Balance General")]
        [InlineData("Estado de Resultados")]
        public void Explorar(string nodo)
        {
            var (shell, f) = Ayuda.AbrirDesdeMenu<Form>(nodo);
            try
            {
                Ayuda.SinErrores();
                Filtrar(f, "2031-03-01", "2031-03-31");
                Ayuda.Clic(f, "BtEjecutar");
                Ayuda.SinErrores();
                Volcar(Grid(f), nodo);
                var g = Ayuda.Campo<DataGridView>(f, "DGDocumento");
                File.AppendAllText("/tmp/explorar_dbg.txt", nodo + " rows=" + g.RowCount + " cols=" + g.Columns.Count + " vis=" + g.Visible + " h=" + g.IsHandleCreated + " fvis=" + f.Visible + " bc=" + (g.BindingContext != null) + "\n");
            }
            finally { shell.Close(); }
        }
    }
}
