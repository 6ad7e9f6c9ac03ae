/*
 * Handles the retention-rate form's row selection, numeric input filtering and formatting, and
 * deletion of a retention code. Double-clicking a grid row loads that row's ID and code into the
 * edit fields. The delete handler reads the code back from txRete and looks for it in every MK_
 * document retention table, in ARTICULOS and in ParametrizacionFN. It removes the RIG row only
 * when none of those lookups returns a row; otherwise it lists every reference it found. The three
 * Leave handlers share the montoNum1 field as scratch space for parsing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Zalnotor.Qualenix;


namespace Zalnotor.Formularios
{
    public partial class RIG : Form
    {
        /// <summary>
        /// Copies the ID and CODIGO_RETENCION cells of the row holding the current cell into txID
        /// and txRete. It sets bselected to say whether a row was loaded. The RowCount check keeps
        /// an empty grid from being indexed; in that case the text boxes keep their old values and
        /// only the flag is cleared.
        /// </summary>
        void CARGARDATOS()
        {
            if (dataGHisto.RowCount != 0)
            {
                txID.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["ID"].Value.ToString();
                txRete.Text = dataGHisto.Rows[dataGHisto.CurrentCell.RowIndex].Cells["CODIGO_RETENCION"].Value.ToString();
                bselected = true;
            }
            else
            {
                bselected = false;
            }


        }

      
        /// <summary>
        /// A double-click resets the form and new/modify flags before loading the row, then moves
        /// to the first tab so the loaded record is visible. The row's code also goes to txRete,
        /// which is what Eliminar acts on.
        /// </summary>
        private void dataGHisto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            desabilitar_n_usuario();
            Borrar_Formulario();
            BtModificar.Enabled = true;
            BtNuevo.Enabled = true;
            bn1 = false; bm1 = false;
            cargaramodifica();
            CARGARDATOS();
            tabControl1.SelectedIndex = 0;
        }

        private void cbCodigoAplicar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the base is "SubTotal", any other pick in the code combo is immediately set
            // back to "SubTotal", so the two combos stay paired.
            if(cbBaseAplicar.Text == "SubTotal")
            {
                cbCodigoAplicar.Text = "SubTotal";
            }
        }

        private void cbBaseAplicar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing "SubTotal" as the base also fixes the code to "SubTotal". Any other base
            // reloads the code choices through cargarRIGcodigoaplicar instead.
            if (cbBaseAplicar.Text == "SubTotal")
            {
                cbCodigoAplicar.Text = "SubTotal";
            }
            else
            {
                cargarRIGcodigoaplicar();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {

        } 

        private void txPorcen_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.', ',', backspace and Keys.EraseEof get through; setting Handled to
            // true drops every other character. The number of separators is not limited, so text
            // such as "1.2.3" can still be typed, and txPorcen_Leave turns text that does not
            // parse into "0".
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.') // PUNTO DE SEPARACION DECIMAL
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',') // COMA DE SEPARARCION DECIMAL
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar(Keys.Back)) // BACKSPACE
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar(Keys.EraseEof))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txBaseMinima_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same character filter as txPorcen_KeyPress; txBaseMinima_Leave then normalises the
            // text.
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.') // PUNTO DE SEPARACION DECIMAL
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',') // COMA DE SEPARARCION DECIMAL
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar(Keys.Back)) // BACKSPACE
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar(Keys.EraseEof))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txTasa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same character filter as txPorcen_KeyPress; txTasa_Leave then normalises the text.
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.') // PUNTO DE SEPARACION DECIMAL
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',') // COMA DE SEPARARCION DECIMAL
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar(Keys.Back)) // BACKSPACE
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar(Keys.EraseEof))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txPorcen_Leave(object sender, EventArgs e)
        {
            // Blank text becomes "$ 0". The '$', space and '%' characters are then stripped, so a
            // blank box parses as 0.
            string s1 = txPorcen.Text.Trim();
            if (s1 == "") s1 = "$ 0";
            s1 = s1.Replace("$", "");
            s1 = s1.Replace(" ", "");
            s1 = s1.Replace("%", "");
            try
            {
                montoNum1 = Convert.ToDouble(s1);
                txPorcen.Text = montoNum1.ToString("N");
            }
            catch
            {

                txPorcen.Text = "0";
            }
          
        }

        private void txBaseMinima_Leave(object sender, EventArgs e)
        {
            // Same normalisation as txPorcen_Leave: blank becomes 0, and '$', spaces and '%' are
            // removed before parsing.
            string s1 = txBaseMinima.Text.Trim();
            if (s1 == "") s1 = "$ 0";
            s1 = s1.Replace("$", "");
            s1 = s1.Replace(" ", "");
            s1 = s1.Replace("%", "");
            try
            {
                montoNum1 = Convert.ToDouble(s1);
                txBaseMinima.Text = montoNum1.ToString("N");
            }
            catch
            {

                txBaseMinima.Text = "0";
            }
            
        }

        private void txTasa_Leave(object sender, EventArgs e)
        {
            // Same normalisation as txPorcen_Leave. Because montoNum1 is shared, it holds the
            // value of whichever of the three boxes was left last.
            string s1 = txTasa.Text.Trim();
            if (s1 == "") s1 = "$ 0";
            s1 = s1.Replace("$", "");
            s1 = s1.Replace(" ", "");
            s1 = s1.Replace("%", "");
            try
            {
                montoNum1 = Convert.ToDouble(s1);
                txTasa.Text = montoNum1.ToString("N");
            }
            catch
            {

                txTasa.Text = "0";
            }
         
        }

        private void btElimimar_Click(object sender, EventArgs e)
        {
            // Each FormulariosDetalles row with REFERENCIA 'MK' yields a table name 'MK_' +
            // NOMBRE, and the loop below appends '_RET'. For example, NOMBRE 'FAC' is searched as
            // MK_FAC_RET.
            string consulGENERAL = "Select concat('MK_',NOMBRE) AS 'NombreTabla' from FormulariosDetalles where REFERENCIA = 'MK' ";
            var consulParameFN = ""; var consulArti = "";
            var consulRIG = "";
            var insertarProcedimimiento = "";
            // The code is escaped because it is concatenated straight into the SQL text of all
            // four statements below. It comes from txRete, which is where CARGARDATOS loads the
            // selected code.
            string codigo = MySqlHelper.EscapeString(txRete.Text ?? "");
         
            DataTable consuGENERAL = new DataTable();
            DataTable consulimpuestolis = new DataTable();
            DataTable consuArticuloslis = new DataTable();
            DataTable consuParametroFing = new DataTable();


            var MUESTRAFormulariogeneral = ""; 
            var MUESTRAFormularioparametroFing = "";
            var MUESTRAFormularioarticulo = "";


            consuGENERAL = dbConnect.Select(consulGENERAL);
            // Builds one statement that joins a select per table with UNION ALL. Only rows before
            // the last get the trailing UNION ALL, so with three tables the first two selects end
            // in UNION ALL and the third does not. The single-table branch produces the same text
            // as the last-row branch.
            for (var i = 0; i < consuGENERAL.Rows.Count; i++)
            {
                string TABLAG = (string)consuGENERAL.Rows[i]["NombreTabla"];
                if (consuGENERAL.Rows.Count == 1)
                {

                    consulRIG = consulRIG + " select ID,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO_A from " + TABLAG + "_RET WHERE " +
                        " COD_RIG = '" + codigo + "' ";
                }

                else if (consuGENERAL.Rows.Count == (i + 1))
                {

                    consulRIG = consulRIG + " select ID,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO_A from " + TABLAG + "_RET WHERE " +
                       " COD_RIG = '" + codigo + "'  ";
                }
                else
                {
                    consulRIG = consulRIG + " select ID,CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO_A from " + TABLAG + "_RET WHERE " +
                          " COD_RIG = '" + codigo + "' UNION ALL ";
                }


            }

            consulimpuestolis = dbConnect.Select(consulRIG);

            // Finds articles that use the code either as their tax or as their retention.
            consulArti = " select ID,TA,CODIGO_ARTICULO,DESCRIPCION1 from ARTICULOS WHERE " +
               " IMPUESTOS = '" + codigo + "' OR RETENCIONES = '" + codigo + "' ";
            consuArticuloslis = dbConnect.Select(consulArti);


            // Finds accounting parametrization rows whose COLECCION equals the code.
            consulParameFN = " select ID,FORMULARIO,CUENTA_CONTABLE,CRE_DEB from ParametrizacionFN WHERE " +
               " COLECCION = '" + codigo + "'  ";
            consuParametroFing = dbConnect.Select(consulParameFN);






            // The condition is true when any of the three lookups found a row, so deletion is
            // refused if the code is used anywhere. The delete branch runs only when all three
            // results are empty.
            if (!(consulimpuestolis.Rows.Count == 0 && consuArticuloslis.Rows.Count == 0) || consuParametroFing.Rows.Count != 0)
            {

                for (int j = 0; j < consulimpuestolis.Rows.Count; j++)
                {

                    // Each reference becomes one line made of three columns joined by spaces. The
                    // (string) casts expect those columns to come back as strings.
                    MUESTRAFormulariogeneral = MUESTRAFormulariogeneral + (string)consulimpuestolis.Rows[j]["CONSECUTIVO_INTERNO"] + " " +
                                                                        (string)consulimpuestolis.Rows[j]["NUMERO_SISTEMAS"] + " " +
                                                                        (string)consulimpuestolis.Rows[j]["DOC_FORMULARIO_A"] + System.Environment.NewLine;

                }

                for (int w = 0; w < consuArticuloslis.Rows.Count; w++)
                {

                    MUESTRAFormularioarticulo = MUESTRAFormularioarticulo + (string)consuArticuloslis.Rows[w]["TA"] + " " +
                                                                      (string)consuArticuloslis.Rows[w]["CODIGO_ARTICULO"] + " " +
                                                                      (string)consuArticuloslis.Rows[w]["DESCRIPCION1"] + System.Environment.NewLine;

                }

                for (int k = 0; k < consuParametroFing.Rows.Count; k++)
                {

                    MUESTRAFormularioparametroFing = MUESTRAFormularioparametroFing + (string)consuParametroFing.Rows[k]["FORMULARIO"] + " " +
                                                                       (string)consuParametroFing.Rows[k]["CUENTA_CONTABLE"] + " " +
                                                                       (string)consuParametroFing.Rows[k]["CRE_DEB"] + System.Environment.NewLine;

                }



                // The message lists references under three headings: documents, articles and
                // accounting parametrization. A heading whose lookup found nothing still appears,
                // with no lines under it.
                var consultagene = "No se puede Eliminar valores Encontrados en documentos: " + System.Environment.NewLine + MUESTRAFormulariogeneral + System.Environment.NewLine +
                                    " En la Tabla de Articulos:  " + System.Environment.NewLine + MUESTRAFormularioarticulo + System.Environment.NewLine +
                                    " En Parametrizacion Contables " + System.Environment.NewLine + MUESTRAFormularioparametroFing;

                // The long text goes to MensajeCompleto through Consulta and is shown modally, so
                // the handler waits until that window closes.
                MensajeCompleto elmensaje = new MensajeCompleto();
                elmensaje.Consulta = consultagene;
                elmensaje.ShowDialog();


            }
            else
            {
                var respuesta = "";
                // The delete matches on CODIGO_RETENCION, so every RIG row carrying that code is
                // removed, not only the selected ID.
                insertarProcedimimiento = "delete from RIG WHERE " +
                    " CODIGO_RETENCION  = '" + codigo + "'  ";



                // The delete is sent through dbConnect.Insert. Only the returned string "1" is
                // treated as success; any other return is shown to the user exactly as received.
                respuesta = dbConnect.Insert(insertarProcedimimiento);

                if (respuesta == "1")
                {
                  
                    // On success, the form goes through the same reset as a grid double-click. The
                    // search is then run again with the current simple-search text before the
                    // confirmation is shown.
                    desabilitar_n_usuario();
                    Borrar_Formulario();
                    BtModificar.Enabled = true;
                    BtNuevo.Enabled = true;
                    bn1 = false; bm1 = false;
                    buscarboton(txBusquedaSimple.Text);
                    MessageBox.Show("Dato Elminado");
                }
                else MessageBox.Show(respuesta);



            }



        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only when disposing is true, that is, on an
            // explicit Dispose rather than from a finalizer. Base disposal always runs last.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
