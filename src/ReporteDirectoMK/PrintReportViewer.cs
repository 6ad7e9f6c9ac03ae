using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Zalnotor.ReporteDirectoMK
{
    /// <summary>
    /// Prints what a report viewer shows: straight to a named printer, or through the print
    /// dialog. ReportPersonali calls it once the report is loaded.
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
        /// One page holding the viewer as it is drawn on screen, scaled into the page margins.
        /// </summary>
        private static PrintDocument Documento(ReportViewer viewer, string nombre)
        {
            PrintDocument printDoc = new PrintDocument { DocumentName = nombre ?? "" };
            printDoc.PrintPage += (sender, ev) =>
            {
                using (Bitmap imagen = new Bitmap(Math.Max(1, viewer.Width), Math.Max(1, viewer.Height)))
                {
                    viewer.DrawToBitmap(imagen, new Rectangle(0, 0, imagen.Width, imagen.Height));
                    float escala = Math.Min(1f, Math.Min((float)ev.MarginBounds.Width / imagen.Width, (float)ev.MarginBounds.Height / imagen.Height));
                    ev.Graphics.DrawImage(imagen, ev.MarginBounds.Left, ev.MarginBounds.Top, imagen.Width * escala, imagen.Height * escala);
                }
                ev.HasMorePages = false;
            };
            return printDoc;
        }
    }
}
