/*
 * Load fills the shared cuentas table and puts a Sel checkbox column in front of it. Typing in
 * txBuscar narrows only its DefaultView, while Aceptar walks every underlying row, so ticks hidden
 * by the current filter still count. Callers read tablafiltro and ResultadoBusqueda after the
 * dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Zalnotor.Qualenix;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Selective search of the accounting reports: lists the chart of accounts (TipoBusqueda
    /// "Cuentas") with the fiscal or NIIF names (FiscaloNiff), and the accounts ticked on Aceptar
    /// come back in tablafiltro (CUENTA, NOMBRE) with ResultadoBusqueda = "Filtro"; with none
    /// ticked, or on Cancelar, ResultadoBusqueda is "Sin Filtro".
    /// </summary>
    public partial class Busqueda_Selectiva : Form
    {
        public string TipoBusqueda = "";
        public string FiscaloNiff = "Fiscal";
        public string ResultadoBusqueda = "Sin Filtro";
        public DataTable tablafiltro = new DataTable();

        /// <summary>
        /// When TipoBusqueda is not "Cuentas" this stays an empty table, so the grid shows only the
        /// Sel column and Aceptar returns "Sin Filtro".
        /// </summary>
        DataTable cuentas = new DataTable();

        public Busqueda_Selectiva()
        {
            InitializeComponent();
            tablafiltro.Columns.Add("CUENTA", typeof(string));
            tablafiltro.Columns.Add("NOMBRE", typeof(string));
        }

        private void Busqueda_Selectiva_Load(object sender, EventArgs e)
        {
            Text = "Búsqueda Selectiva - " + TipoBusqueda;
            if (TipoBusqueda == "Cuentas")
            {
                string nombre = FiscaloNiff == "Niff" ? "NOMBRE_NIFF" : "NOMBRE";
                cuentas = new DBconMysql().Select("SELECT CUENTA, " + nombre + " AS 'NOMBRE' FROM PUC ORDER BY CUENTA");
            }
            DataColumn sel = new DataColumn("Sel", typeof(bool)) { DefaultValue = false };
            cuentas.Columns.Add(sel);
            // Moves the checkbox to the first grid column; the loop below sets every loaded row to
            // false so each starts unticked.
            sel.SetOrdinal(0);
            foreach (DataRow r in cuentas.Rows) r["Sel"] = false;
            DGBusqueda.DataSource = cuentas;
        }

        private void txBuscar_TextChanged(object sender, EventArgs e)
        {
            // Escapes the text for RowFilter: a quote is doubled so the literal stays closed, and
            // [, * and % are bracketed so LIKE matches them literally, e.g. "10%" becomes "10[%]".
            string t = txBuscar.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // Account codes match as a prefix and names anywhere, e.g. "11" gives CUENTA LIKE
            // '11*' OR NOMBRE LIKE '*11*'; empty text clears the filter.
            cuentas.DefaultView.RowFilter = t == "" ? "" : "CUENTA LIKE '" + t + "*' OR NOMBRE LIKE '*" + t + "*'";
        }

        private void btAceptar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still in edit, without which the last tick would be missed.
            DGBusqueda.EndEdit();
            tablafiltro.Clear();
            foreach (DataRow r in cuentas.Rows)
            {
                // The type pattern skips DBNull or non-bool values.
                if (r["Sel"] is bool b && b)
                    tablafiltro.Rows.Add(r["CUENTA"].ToString(), r["NOMBRE"].ToString());
            }
            ResultadoBusqueda = tablafiltro.Rows.Count > 0 ? "Filtro" : "Sin Filtro";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            ResultadoBusqueda = "Sin Filtro";
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
