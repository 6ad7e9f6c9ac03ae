/*
 * Finds the documents linked to the one shown in the form, and lets the user cancel it only when
 * none are linked. One UNION ALL query is built from every MK table listed in FormulariosDetalles,
 * plus every PE or PR table joined to its _DET table. Its result feeds dataGVinculado, which the
 * cancel button checks before marking the header and then the detail rows as ANULADA. Table names
 * and keys come from InfotablaDoc row 0 and the txNumInterno, CbConseSis and txNumSis controls, so
 * those must be filled before these methods run. The other handlers colour cancelled history rows,
 * open documents through the pasado delegate and read the permission method from sys_conf.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;


namespace Zalnotor.Formularios
{
    public partial class Legalizaciones : Form
    {
        /// <summary>
        /// Rebuilds the linked-documents grid for the current document; with no reference number in
        /// txNuRef it binds an empty table instead of querying.
        /// </summary>
        void cargarTablalVincular()
        {
            if (txNuRef.Text != "")
            {
                // Example: with InfotablaDoc[0,2] "A", [0,1] "B", [0,0] "C" and internal number
                // 15, TablaCopiaMK is "A_B" and CadenaCopiaTotal is "A_B/15/C", the values matched
                // against the copy columns below.
                string TablaCopiaMK = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
                string NumeroDoc = InfotablaDoc[0, 0];
                string CadenaCopiaTotal = TablaCopiaMK + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];
                string FormularioTiene = "";

                // Each returned row names one MK table, and one SELECT per table is appended, each
                // ending in ';' so the pieces can be joined later; ESTADO = '' leaves out rows
                // whose state is set, such as ANULADA.
                string NombreTablaM = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";
                DataTable ConsultaTablaM = new DataTable();
                ConsultaTablaM = dbConnect.Select(NombreTablaM);
                string TablaM = "";
                string documento = "";
                for (int i = 0; i < ConsultaTablaM.Rows.Count; i++)
                {
                    TablaM = (string)ConsultaTablaM.Rows[i]["NombreTabla"];
                    documento = (string)ConsultaTablaM.Rows[i]["FORMULARIO"];

                    // The aCOPIA_* columns are matched with LIKE and wildcards on both sides, so a
                    // row counts when the field contains the value anywhere; such rows are tagged
                    // '-> Vinculado.'.
                    FormularioTiene = FormularioTiene + " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', '-> Vinculado.'   as 'Tipo Vinculacion' FROM " + TablaM + "  WHERE aCOPIA_FORMULARIO LIKE '%" + EscaparSql(NumeroDoc) + "%'  AND aCOPIA_NUM_INT like '%" + EscaparSql(txNumInterno.Text) + "%'  AND aCOPIA_TABLA  LIKE '%" + EscaparSql(TablaCopiaMK) + "%' AND   ESTADO = '' AND aCOPIA_TOTAL like '%" + EscaparSql(CadenaCopiaTotal) + "%' ;";
                }

                string NombreTablaA = " Select concat('MK_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA = 'MK' ";
                DataTable ConsultaTablaA = new DataTable();
                ConsultaTablaA = dbConnect.Select(NombreTablaA);
                string TablaA = "";
                string documentoA = "";
                for (int i = 0; i < ConsultaTablaA.Rows.Count; i++)
                {
                    TablaA = (string)ConsultaTablaA.Rows[i]["NombreTabla"];
                    documentoA = (string)ConsultaTablaA.Rows[i]["FORMULARIO"];

                    // This mirrors the query above but tests the COPIA_* columns, so it finds
                    // copies made from this document.
                    FormularioTiene = FormularioTiene + " SELECT CONSECUTIVO_INTERNO as 'Num Int',NUMERO_SISTEMAS,DOC_FORMULARIO as 'TD',CONCAT(DOC_REFERENCIA,'_',DOC_NOMBRE) AS 'TABLA', '<- Copiado a.'   as 'Tipo Vinculacion' FROM " + TablaA + "  WHERE COPIA_FORMULARIO LIKE '%" + EscaparSql(NumeroDoc) + "%'  AND COPIA_NUM_INT like '%" + EscaparSql(txNumInterno.Text) + "%'  AND COPIA_TABLA  LIKE '%" + EscaparSql(TablaCopiaMK) + "%' AND  ESTADO = '' AND COPIA_TOTAL like '%" + EscaparSql(CadenaCopiaTotal) + "%' ;";
                }

                // PE and PR tables are joined to their _DET table on CONSECUTIVO_INTERNO and
                // matched exactly on document type, internal number, system number and table name;
                // distinct folds several matching detail lines of one header into one row.
                string NombreTabla = " Select concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla',FORMULARIO from FormulariosDetalles where REFERENCIA REGEXP 'PE|PR' ";
                DataTable ConsultaTabla = new DataTable();
                ConsultaTabla = dbConnect.Select(NombreTabla);
                string Tabla = "";
                string documentotdpe = "";
                for (int i = 0; i < ConsultaTabla.Rows.Count; i++)
                {
                    Tabla = (string)ConsultaTabla.Rows[i]["NombreTabla"];
                    documentotdpe = (string)ConsultaTabla.Rows[i]["FORMULARIO"];
                    FormularioTiene = FormularioTiene + " SELECT distinct T0.CONSECUTIVO_INTERNO as 'Num Int',T0.NUMERO_SISTEMAS,T0.DOC_FORMULARIO as 'TD',CONCAT(T0.DOC_REFERENCIA,'_',T0.DOC_NOMBRE) AS 'TABLA', '<-> CAJA.'  as 'Tipo Vinculacion' FROM " + Tabla + " T0 INNER JOIN " + Tabla + "_DET T1  ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO   WHERE T0.ESTADO = '' AND OP_TIPODOCUMENTO = '" + EscaparSql(NumeroDoc) + "' AND T1.OP_NUMEROINTERNO = '" + EscaparSql(txNumInterno.Text) + "' AND OP_NUMEROSISTEMA = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "' AND OP_NOMBRETABLA = '" + EscaparSql(TablaCopiaMK) + "' ;";
                }
                // Dropping the final ';' and turning the remaining ones into UNION ALL gives one
                // statement, e.g. "S1 ;S2 ;" becomes "S1  UNION ALL S2 ". Every SELECT uses the
                // same five column aliases, which the union and the double-click handler rely on.
                // If FormulariosDetalles returns no rows, the string stays empty.
                FormularioTiene = FormularioTiene.TrimEnd(';');
                FormularioTiene = FormularioTiene.Replace(";", " UNION ALL ");
                DataTable DTFormularioTiene = new DataTable();
                DTFormularioTiene = dbConnect.Select(FormularioTiene);
                // The grid and its navigator share one BindingSource, so moving in one moves the
                // other.
                BStabVin.DataSource = DTFormularioTiene;
                dataGVinculado.DataSource = BStabVin;
                binNaVinculados.BindingSource = BStabVin;
            }
            else
            {
                // Binding an empty table clears rows left from a previously shown document.
                DataTable DTFormularioTiene = new DataTable();
                BStabVin.DataSource = DTFormularioTiene;
                dataGVinculado.DataSource = BStabVin;
                binNaVinculados.BindingSource = BStabVin;
            }

        }

        private void BtAnularDoc_Click(object sender, EventArgs e)
        {
            // Links are reloaded first so the check below reflects the current database, not an
            // older grid.
            cargarTablalVincular();
            if (MessageBox.Show("Quiere Anular este Documento ? " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".",
                "Anulacion Documento", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Any linked, copied or cash row blocks cancellation.
                if (dataGVinculado.RowCount == 0)
                {
                    anularDoc();
                }
                else
                {
                    MessageBox.Show("Lo sentimos mientrans halla documentos vinculados no se puede anular.");
                }
            }
        }
        /// <summary>
        /// Marks the header row ANULADA and stamps AUT_COMENTARIOS with the user and local time.
        /// Detail rows are updated only when dbConnect.Update returns "1", meaning one header row
        /// changed; any other reply is shown to the user as is.
        /// </summary>
        void anularDoc()
        {
            DateTime fechaHoy = System.DateTime.Now;
            string rpta = "";

            string TablaCopiaMK = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string CadenaCopiaTotal = TablaCopiaMK + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

            // The row is found by form code, internal number and a system number built as
            // CbConseSis-txNumSis, e.g. "F1" and "200" give "F1-200".
            string Sentencia = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + " set  ESTADO = 'ANULADA',  AUT_COMENTARIOS" + '\t' + " = ' Documento Anulado por  " + EscaparSql(datosgenerales.usuario) + " hora: " + fechaHoy.ToString() + "'    where DOC_FORMULARIO" + '\t' + "= '" + EscaparSql(InfotablaDoc[0, 0]) + "' AND CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            rpta = dbConnect.Update(Sentencia);
            if (rpta == "1")
            {
                anularDet();
                cargarHistorial();
            }
            else MessageBox.Show(rpta);


        }

        /// <summary>
        /// Marks every detail row of the document ANULADA. Success means the reply equals the row
        /// count of DGDocumento, e.g. three grid rows need "3", and only then is the history
        /// reloaded and a confirmation shown.
        /// </summary>
        void anularDet()
        {
            string rpta = "";

            string TablaCopiaMK = InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1];
            string CadenaCopiaTotal = TablaCopiaMK + "/" + txNumInterno.Text + "/" + InfotablaDoc[0, 0];

            string Sentencia = "Update " + InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1] + "_DET set   ESTADO = 'ANULADA'    where CONSECUTIVO_INTERNO = '" + EscaparSql(txNumInterno.Text) + "' AND NUMERO_SISTEMAS  = '" + EscaparSql(CbConseSis.Text + "-" + txNumSis.Text) + "'  ";
            rpta = dbConnect.Update(Sentencia);
            if (rpta == Convert.ToString(DGDocumento.RowCount))
            {
                cargarHistorial();
                MessageBox.Show("Anulado " + InfotablaDoc[0, 0] + " Numero " + CbConseSis.Text + "-" + txNumSis.Text + ".");
            }
            else MessageBox.Show(rpta);
        }

        /// <summary>
        /// Reads the permission method from sys_conf. Exactly one row is required, and zero or
        /// several rows fall back to "Personalizados"; given that check, the loop runs once.
        /// </summary>
        void Cargar_MetodoPermisos()
        {
            DataTable tablaProv = new DataTable();
            tablaProv = dbConnect.Select("SELECT servicio  FROM sys_conf WHERE usuario = 'PermisosModulos' and ID = 3  ORDER BY servicio DESC ");
            if (tablaProv.Rows.Count == 1)
            {
                for (int i = 0; i < tablaProv.Rows.Count; i++)
                {
                    Metodo_Permisos = (string)tablaProv.Rows[i]["servicio"];
                }
            }
            else
            {
                Metodo_Permisos = "Personalizados";
            }
        }

        /// <summary>
        /// After each sort of the history grid, rows whose ESTADO is ANULADA are painted magenta;
        /// the null check skips cells that hold no value.
        /// </summary>
        private void dataGHisto_Sorted(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGHisto.Rows)
            {
                if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value != null)
                    if (dataGHisto.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        dataGHisto.Rows[row.Index].DefaultCellStyle.BackColor = Color.Magenta;
                    }
            }
        }

        /// <summary>
        /// Opens the selected linked document, reading the current cell's row rather than
        /// e.RowIndex, and relies on the column aliases from the union query. Rows tagged
        /// '&lt;-&gt; CAJA.' come from PE/PR tables and go to "Impresion_PEPR"; all others go to
        /// "Impresion_MK".
        /// </summary>
        private void dataGVinculado_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGVinculado.RowCount != 0)
            {
                string documento = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["TD"].Value.ToString();
                string tabla = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string InterVin = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["Num Int"].Value.ToString();
                string TipoVin = dataGVinculado.Rows[dataGVinculado.CurrentCell.RowIndex].Cells["Tipo Vinculacion"].Value.ToString();

                if (TipoVin.Contains("<->"))
                    pasado.Invoke("Impresion_PEPR", true, tabla, documento, InterVin);
                else
                    pasado.Invoke("Impresion_MK", true, tabla, documento, InterVin);
            }
        }

        /// <summary>
        /// Opens the document selected in the history grid under the "FormLeg" key, passing its
        /// table, form code and internal number.
        /// </summary>
        private void BtVerForm_Click(object sender, EventArgs e)
        {
            if (dataGHisto.RowCount != 0)
            {
                string documento = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["DOC_FORMULARIO"].Value.ToString();
                string tabla = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["TABLA"].Value.ToString();
                string InterVin = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
                pasado.Invoke("FormLeg", true, tabla, documento, InterVin);
            }

        }

        /// <summary>
        /// Passes the current document's table, form code and internal number under the "Registro
        /// Diario" key.
        /// </summary>
        private void BtContable_Click(object sender, EventArgs e)
        {
            pasado.Invoke("Registro Diario", true, InfotablaDoc[0, 2] + "_" + InfotablaDoc[0, 1], InfotablaDoc[0, 0], txNumInterno.Text);
        }

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created resources and is null when none were created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
