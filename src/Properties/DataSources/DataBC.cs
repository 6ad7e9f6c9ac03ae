using System;
using System.Data;

namespace Zalnotor.Properties.DataSources
{
    /// <summary>
    /// Data set of the balance reports (ReportBC1): TablaCuentasRD holds the accounts with their
    /// debits, credits and balance as text, TablaParametros the company header and the report's
    /// options. Clase_Imprimir_BC_exe fills TablaCuentasRD and rolls it up.
    /// </summary>
    [Serializable]
    public partial class DataBC : DataSet
    {
        private TablaCuentasRDDataTable tableTablaCuentasRD;
        private TablaParametrosDataTable tableTablaParametros;

        public DataBC()
        {
            DataSetName = "DataBC";
            tableTablaCuentasRD = new TablaCuentasRDDataTable();
            tableTablaParametros = new TablaParametrosDataTable();
            Tables.Add(tableTablaCuentasRD);
            Tables.Add(tableTablaParametros);
        }

        public TablaCuentasRDDataTable TablaCuentasRD
        {
            get { return tableTablaCuentasRD; }
        }

        public TablaParametrosDataTable TablaParametros
        {
            get { return tableTablaParametros; }
        }


        /// <summary>Accounts of the report; the amounts are "N"-formatted text.</summary>
        [Serializable]
        public class TablaCuentasRDDataTable : DataTable
        {
            public TablaCuentasRDDataTable() : base("TablaCuentasRD")
            {
                foreach (string c in new[] { "CUENTA", "NOMBRE", "Nivel", "NATURALEZA", "Debitos", "Creditos", "Saldo_DyC" })
                    Columns.Add(c, typeof(string));
            }
        }

        /// <summary>Company header and report options: one row.</summary>
        [Serializable]
        public class TablaParametrosDataTable : DataTable
        {
            public TablaParametrosDataTable() : base("TablaParametros")
            {
                foreach (string c in new[] { "NITCC", "NOMBRES", "LOGO", "F_ini", "F_Final", "Usuario", "TipoConsulta",
                    "PAproxMiles", "PMostrarVCero", "PMostrarCuenta", "TActivoCorriente", "TActivoNoCorriente", "TActivo",
                    "TC2223", "TPasivos", "TPatrimonio", "TPasivoyPatrimonio" })
                    Columns.Add(c, typeof(string));
            }
        }
    }
}
