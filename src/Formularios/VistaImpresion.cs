using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Zalnotor.Qualenix;
using Zalnotor.ReporteDirectoMK;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// The print view the shell opens for the forms' print requests: the report viewer gets the
    /// rows the document's row builder hands back. Impresion_MK (commercial document) binds the
    /// document rows as DataSet2 and its withholdings as DataSet1, as ReportPersonali does;
    /// Impresion_PEPR (payment or receipt) and Impresion_RD (journal entry) bind theirs as
    /// DataSet1.
    /// </summary>
    public partial class VistaImpresion : Form
    {
        private VariableSystem datosgenerales = VariableSystem.Instance();

        public VistaImpresion(string solicitud, string tabla, string formulario, string numeroInterno)
        {
            InitializeComponent();
            Text = formulario + " " + numeroInterno;
            viewer.LocalReport.DataSources.Clear();
            if (solicitud == "Impresion_MK")
            {
                Agregar("DataSet2", Clase_Imprimir_MK_exe.Previsualizar_Doc(datosgenerales.valores, numeroInterno, tabla, formulario));
                Agregar("DataSet1", Clase_Imprimir_RET_exe.Previsualizar_Doc(datosgenerales.valores, numeroInterno, tabla, formulario));
            }
            else if (solicitud == "Impresion_PEPR")
                Agregar("DataSet1", Clase_Imprimir_PEPR_exe.Previsualizar_Doc(datosgenerales.valores, numeroInterno, tabla, formulario));
            else if (solicitud == "Impresion_RD")
                Agregar("DataSet1", Clase_Imprimir_RD_exe.Previsualizar_Doc(datosgenerales.valores, numeroInterno, tabla, formulario));
        }

        private void Agregar(string nombre, object filas)
        {
            viewer.LocalReport.DataSources.Add(new ReportDataSource { Name = nombre, Value = filas });
        }

        private void VistaImpresion_Load(object sender, EventArgs e)
        {
            viewer.RefreshReport();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            PrintReportViewer.PrintwithDialog(viewer);
        }
    }
}
