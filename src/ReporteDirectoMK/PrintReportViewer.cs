using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Zalnotor.ReporteDirectoMK
{
    /// <summary>
    /// Prints the data a report viewer was given: straight to a named printer, or through the
    /// print dialog. ReportPersonali calls it once the report is loaded.
    /// </summary>
    public static class PrintReportViewer
    {
        /// <summary>
        /// Calls the viewer's own method named functionName (public or not) with args and returns
        /// its result; a viewer without that method gives null.
        /// </summary>
        public static object ExecuteFunction(ReportViewer viewer, object[] args, string functionName)
        {
            MethodInfo metodo = viewer.GetType().GetMethod(functionName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (metodo == null) return null;
            return metodo.Invoke(viewer, args);
        }

        /// <summary>
        /// Sends the report to the printer named Printername (the default printer when empty)
        /// without asking. An unknown printer, or none at all, prints nothing.
        /// </summary>
        public static void PrintByPriner(ReportPersonali ventana, ReportViewer viewer, string Printername)
        {
            PrintDocument printDoc = Documento(viewer, ventana.Title);
            if (!string.IsNullOrEmpty(Printername))
                printDoc.PrinterSettings.PrinterName = Printername;
            if (!printDoc.PrinterSettings.IsValid)
                return;
            printDoc.Print();
        }

        /// <summary>
        /// Opens the print dialog on the report and prints when the user accepts it.
        /// </summary>
        public static void PrintwithDialog(ReportViewer viewer)
        {
            PrintDocument printDoc = Documento(viewer, viewer.Name);
            using (PrintDialog dialogo = new PrintDialog { Document = printDoc, UseEXDialog = true })
            {
                if (dialogo.ShowDialog() == DialogResult.OK && printDoc.PrinterSettings.IsValid)
                    printDoc.Print();
            }
        }

        /// <summary>
        /// The report's data sources as printed lines: each source's name, then one line per row
        /// with the row's non-empty values, over as many pages as they take.
        /// </summary>
        private static PrintDocument Documento(ReportViewer viewer, string nombre)
        {
            List<string> lineas = new List<string>();
            foreach (ReportDataSource fuente in viewer.LocalReport.DataSources)
            {
                lineas.Add(fuente.Name);
                foreach (object fila in Filas(fuente.Value))
                    lineas.Add(Texto(fila));
                lineas.Add("");
            }
            int siguiente = 0;
            PrintDocument printDoc = new PrintDocument { DocumentName = nombre ?? "" };
            printDoc.BeginPrint += (sender, ev) => siguiente = 0;
            printDoc.PrintPage += (sender, ev) =>
            {
                using (Font letra = new Font(FontFamily.GenericMonospace, 8f))
                {
                    float alto = letra.GetHeight(ev.Graphics);
                    for (float y = ev.MarginBounds.Top; siguiente < lineas.Count && y + alto <= ev.MarginBounds.Bottom; y += alto)
                        ev.Graphics.DrawString(lineas[siguiente++], letra, Brushes.Black, new RectangleF(ev.MarginBounds.Left, y, ev.MarginBounds.Width, alto));
                }
                ev.HasMorePages = siguiente < lineas.Count;
            };
            return printDoc;
        }

        private static IEnumerable Filas(object valor)
        {
            if (valor is BindingSource origen) return origen.List;
            if (valor is DataTable tabla) return tabla.DefaultView;
            return valor as IEnumerable ?? new object[0];
        }

        private static string Texto(object fila)
        {
            IEnumerable<object> valores = fila is DataRowView vista
                ? vista.Row.ItemArray
                : fila.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0).Select(p => p.GetValue(fila));
            return string.Join(" | ", valores.Select(v => Convert.ToString(v)).Where(v => v != ""));
        }
    }
}
