// TEMPORARY (issue 5 helper, delete when issue 13 brings ReportPersonali.xaml.cs in): only the
// members FormVentas calls, so FormVentas compiles before the printing part lands.
namespace Zalnotor.ReporteDirectoMK
{
    public partial class ReportPersonali
    {
        public ReportPersonali(bool bprint, string txtNombreFormulario1, string txtTABLA1, string txtNumeroConsecutivo1) { }
        public void PrintByPrinter(string impresora, string copias) { throw new System.NotImplementedException("ReportPersonali: issue 13"); }
        public void Print(string impresora, string copias) { throw new System.NotImplementedException("ReportPersonali: issue 13"); }
    }
}
