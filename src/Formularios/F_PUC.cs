/*
 * Lets the user search the PUC table and pick one account. Loading the form runs a first search
 * with an empty filter, and Buscar or Enter in the text box runs it again; each search replaces
 * the grid's data source with up to 500 rows ordered by CUENTA. Aceptar and a double-click both
 * call Escoger, which copies the current row into stringArray. Cancelar closes with Cancel and
 * leaves stringArray unchanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Account picker over the chart of accounts (PUC). A double-click or Aceptar on a row puts
    /// the row in stringArray (ID, CUENTA, NOMBRE, NOMBRE_NIFF); with cerrarform set the picker
    /// then closes with OK.
    /// </summary>
    public class F_PUC : Form
    {
        public bool cerrarform = false;
        public string[] stringArray = new string[4];

        private readonly Qualenix.DBconMysql dbConnect = new Qualenix.DBconMysql();
        private readonly Qualenix.VariableSystem datosgenerales = Qualenix.VariableSystem.Instance();
        private readonly TextBox txBuscar = new TextBox { Dock = DockStyle.Fill };
        private readonly Button btBuscar = new Button { Text = "Buscar", Dock = DockStyle.Right, Width = 80 };
        private readonly DataGridView dgPUC = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        private readonly Button btAceptar = new Button { Text = "Aceptar", Dock = DockStyle.Right, Width = 90 };
        private readonly Button btCancelar = new Button { Text = "Cancelar", Dock = DockStyle.Right, Width = 90, DialogResult = DialogResult.Cancel };

        public F_PUC()
        {
            Text = "Plan de Cuentas";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 480);
            var arriba = new Panel { Dock = DockStyle.Top, Height = 28 };
            arriba.Controls.Add(txBuscar);
            arriba.Controls.Add(btBuscar);
            var abajo = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            abajo.Controls.Add(btAceptar);
            abajo.Controls.Add(btCancelar);
            // The grid is added before the two panels, which puts it first in the z-order, so it
            // is docked last and Fill takes only the space the top and bottom panels leave.
            Controls.Add(dgPUC);
            Controls.Add(arriba);
            Controls.Add(abajo);
            CancelButton = btCancelar;
            btBuscar.Click += (s, e) => Buscar();
            txBuscar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Buscar(); };
            btAceptar.Click += (s, e) => Escoger();
            dgPUC.CellDoubleClick += (s, e) => Escoger();
            Load += (s, e) => Buscar();
        }

        /// <summary>Accounts whose code or name contains the search text.</summary>
        private void Buscar()
        {
            DataTable dt = new DataTable();
            using (var cn = new MySqlConnection(datosgenerales.valores))
            using (var cmd = new MySqlCommand("SELECT ID, CUENTA, NOMBRE, NOMBRE_NIFF FROM PUC WHERE CUENTA LIKE @b OR NOMBRE LIKE @b ORDER BY CUENTA LIMIT 500", cn))
            {
                // The text is passed as a parameter, but any % or _ typed into the box still acts
                // as a LIKE wildcard; an empty box gives "%%", which matches every account.
                cmd.Parameters.AddWithValue("@b", "%" + txBuscar.Text + "%");
                new MySqlDataAdapter(cmd).Fill(dt);
            }
            dgPUC.DataSource = dt;
        }

        private void Escoger()
        {
            if (dgPUC.CurrentRow == null) return;
            // Cells are read by position, so this depends on the SELECT column order; a null cell
            // becomes "".
            for (int i = 0; i < stringArray.Length; i++)
                stringArray[i] = dgPUC.CurrentRow.Cells[i].Value?.ToString() ?? "";
            if (cerrarform)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
