/*
 * Manages the class, tax and attachment parts of a business partner form, and deletes, imports and
 * formats partner records. Most handlers build SQL from txNumRef.Text and the list type in
 * cbTipoLista. They send it through dbConnect.Select, Insert or Update and treat a returned "1" as
 * success, showing any other returned text in a message box. After each change a cargarTabla... or
 * cargarHistorialAnexos method reloads its grid by binding a fresh DataTable to a BindingSource
 * shared by the grid and its navigator. State kept across handlers includes the bn1 and bm1 flags,
 * the selected file path parts, lista_precioID and the para_* flags.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Media;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using Renci.SshNet;
using System.Web.UI;
using System.IO;
using System.Management;
using Zalnotor.Qualenix;


namespace Zalnotor.Formularios
{
    public partial class SociosNegocio : Form
    {
        /// <summary>
        /// Syncs the highlighted item of CHKlistClase to TerClases: a checked item is inserted and
        /// an unchecked item is deleted. It reads SelectedIndex, so it acts on the selected item,
        /// and the check state is read at the moment of the call.
        /// </summary>
        private void verificarelemento()
        {
            int indice = CHKlistClase.SelectedIndex;
            bool EstadoAnterior = true;


            // SelectedIndex is -1 when nothing is selected; in that case no SQL runs and only the
            // status box is updated.
            if (indice != -1)
            {
                if (CHKlistClase.GetItemCheckState(indice) == CheckState.Checked)
                {
                    string Valor = CHKlistClase.Items[indice].ToString();
                    IngresarTablasClases(Valor);

                }
                else
                {
                    string Valor = CHKlistClase.Items[indice].ToString();
                    EliminarTablasClases(Valor);
                }

            }
            else
            {
                textBox1.Text = " No hay nada seleccionado";
            }



        }

        /// <summary>
        /// Removes the TerClases row that pairs the current reference number with this class name.
        /// Only the Tercero list type builds a statement.
        /// </summary>
        private void EliminarTablasClases(string Valor)
        {

            string insertar = "";

            string SQL = "";

            

            if (cbTipoLista.Text == "Tercero") SQL = "DELETE FROM TerClases WHERE NUMERO_DE_REF = '" + txNumRef.Text + "' and CLASES = '" + Valor + "'  ";
            

            insertar = dbConnect.Insert(SQL);
            // dbConnect.Insert is used for DELETE as well; "1" counts as success and any other
            // returned text is shown to the user.
            if (insertar == "1")
            {
                textBox1.Text = "Clase Eliminada";
            }
            else MessageBox.Show(insertar);
        }

        /// <summary>
        /// Looks up the class code in TablaContenidosDetalles, matching the rows with NombreTabla
        /// 'clase' and this name, then inserts a TerClases row that carries the class name, the
        /// reference number and that code.
        /// </summary>
        private void IngresarTablasClases(string Valor)
        {

            string insertar = "";
            string SQL = "";

            string SQL1 = "SELECT REF FROM TablaContenidosDetalles where NombreTabla = 'clase' and NOMBRES = '" + Valor + "'";

            DataTable dt2 = new DataTable();


            dt2 = dbConnect.Select(SQL1);
            string Codigo = "";

            // Each pass overwrites Codigo, so the last matching row wins. For example, rows "A1"
            // and "A2" give "A2", and no matching row leaves Codigo as "". The (string) cast
            // throws if REF is not text.
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                Codigo = (string)dt2.Rows[i]["REF"];
            }

            SQL = "";

            // ID is sent as null so the database assigns it, and FC takes the server time from
            // NOW(). The \t characters only act as SQL whitespace.
            if (cbTipoLista.Text == "Tercero") SQL = "INSERT INTO  TerClases     (ID,FC,CLASES,NUMERO_DE_REF,CODIGO) VALUES( null, NOW(),\t'" + Valor + "',\t'" + txNumRef.Text + "' , '"+ Codigo + "'  )";
            

            insertar = dbConnect.Insert(SQL);
            if (insertar == "1")
            {
                textBox1.Text = "Clase Ingresada";
            }
            else MessageBox.Show(insertar);
        }


        /// <summary>
        /// Rebuilds the check marks from TerClases. It runs only when both bn1 and bm1 are false or
        /// when valor forces it; otherwise the list is left as it is. For any list type other than
        /// Tercero, every item is unchecked.
        /// </summary>
        private void cargarTablaClases(bool valor)
        {
            string SQL = "";

            if ((!bn1 & !bm1) || valor)
            {

            
            if (cbTipoLista.Text == "Tercero")
            {
                    SQL = " select  ID,CLASES,NUMERO_DE_REF from TerClases where  NUMERO_DE_REF = " + txNumRef.Text + " ";

                DataTable dtp = new DataTable();
                dtp = dbConnect.Select(SQL);


                // Each item is first unchecked, then checked if any returned row's CLASES text
                // equals the item text, so items with no row end up unchecked. The cost is items
                // times rows.
                for (int i = 0; i < CHKlistClase.Items.Count; i++)
                {
                    CHKlistClase.SetItemChecked(i, false);
                    foreach (DataRow dr in dtp.Rows)
                    {
                        if (CHKlistClase.Items[i].ToString() == dr["CLASES"].ToString())

                        {

                            CHKlistClase.SetItemChecked(i, true);
                        }
                    }
                }

                }
            else
            {
                for (int i = 0; i < CHKlistClase.Items.Count; i++)
                {
                    CHKlistClase.SetItemChecked(i, false);
                }
            }

            }

        }

        /// <summary>
        /// Maps the chosen price list name to its ID through InfotablaListasPrecio, where row 1
        /// holds names and row 0 holds the matching IDs. For example, a name found at [1,3] sets
        /// lista_precioID to [0,3]. The loop reads 12 columns, so the array needs at least that
        /// many. A name with no match leaves the previous ID in place.
        /// </summary>
        private void CBlistasPrecio_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (CBlistasPrecio.Text != "No Definido")
            {
                for (int i = 0; i < 12; i++)
                {

                    if (CBlistasPrecio.Text == InfotablaListasPrecio[1, i]) lista_precioID = InfotablaListasPrecio[0, i];


                }
            }
            else
            {
                lista_precioID = "No Definido";
            }
        }

        /// <summary>
        /// Opens the search window in retention mode; on OK, links the chosen code to this partner
        /// as a TerRIG row and reloads the retention grid. Cancelling writes nothing.
        /// </summary>
        private void btAgreRte_Click(object sender, EventArgs e)
        {
            SistemasBusquedasSimple nuevo = new SistemasBusquedasSimple();
            nuevo.NuevaVentanaRigRET = true;
            nuevo.valortentaticv0 = "";

            DialogResult result1 = nuevo.ShowDialog();

            if (result1 == DialogResult.OK)
            {
                string insertar = "";
                string SQL = "";

                // Retentions, taxes and auto-retentions all share TerRIG and differ only in
                // CLASE_IMPUESTO. The text 'Retenciones' must match the filter in
                // cargarTablaRIGretenciones, or the new row will not appear in that grid.
                SQL = "INSERT INTO  TerRIG (ID,FC,COD_RET,NUMERO_DE_REF,CLASE_IMPUESTO) VALUES( null, NOW(),\t'" + nuevo.NUM_clienteID + "','" + txNumRef.Text + "','Retenciones')";
                insertar = dbConnect.Insert(SQL);
                if (insertar == "1")
                {
                    cargarTablaRIGretenciones();

                }
                else MessageBox.Show(insertar);
            }

        }

        /// <summary>
        /// Loads this partner's retention links, newest FC first, with the AFECTACION column taken
        /// from RIG. Because of the inner join, TerRIG rows whose COD_RET has no RIG row are not
        /// shown. Only the Tercero type reloads; other types leave the grid as it was.
        /// </summary>
        private void cargarTablaRIGretenciones()
        {

            string SQL = "";



            if (cbTipoLista.Text == "Tercero")
            {
                    // The row cap comes from tsTXnum through EnteroSql. For example, "25" gives
                    // limit 0 , 25, while "abc" or "-3" give limit 0 , 0 and so an empty grid.
                    SQL = " select T0.ID,T0.COD_RET,T1.AFECTACION from TerRIG T0 inner join RIG T1 ON T0.COD_RET = T1.CODIGO_RETENCION  Where T0.NUMERO_DE_REF = '" + txNumRef.Text + "' and T0.CLASE_IMPUESTO = 'Retenciones' order by T0.FC desc limit 0 , " + EnteroSql(tsTXnum.Text) + " ";
                    DataTable dt = new DataTable();
                    dt = dbConnect.Select(SQL);
                    BSret.DataSource = dt;
                    DGRetenciones.DataSource = BSret;
                    BNRetenciones.BindingSource = BSret;

                }

            
        }

        /// <summary>
        /// Deletes the TerRIG row whose ID is in the grid's current row, then reloads the grid. The
        /// RowCount check skips the delete on an empty grid. A failed delete shows no message and
        /// leaves the grid unchanged.
        /// </summary>
        private void btMenoRte_Click(object sender, EventArgs e)
        {

            if (DGRetenciones.RowCount != 0)
            {
                string insertar = "";
                string SQL = "";

                // The ID cell exists because the loader selects T0.ID; dropping that column from
                // the query would make this lookup fail.
                SQL = "DELETE FROM  TerRIG where  ID ='" + DGRetenciones.Rows[DGRetenciones.CurrentCell.RowIndex].Cells["ID"].Value.ToString() + "'";
                insertar = dbConnect.Insert(SQL);
                if (insertar == "1")
                {
                    cargarTablaRIGretenciones();

                }
            }

        }

        /// <summary>
        /// Same flow as the retention add, with the search window in tax mode and the row tagged
        /// 'Impuestos' so that cargarTablaRIGimpuestos picks it up.
        /// </summary>
        private void btAgreImp_Click(object sender, EventArgs e)
        {
            SistemasBusquedasSimple nuevo = new SistemasBusquedasSimple();
            nuevo.NuevaVentanaRigIMP = true;
            nuevo.valortentaticv0 = "";

            DialogResult result1 = nuevo.ShowDialog();

            if (result1 == DialogResult.OK)
            {
                string insertar = "";
                string SQL = "";

                SQL = "INSERT INTO  TerRIG (ID,FC,COD_RET,NUMERO_DE_REF,CLASE_IMPUESTO) VALUES( null, NOW(),\t'" + nuevo.NUM_clienteID + "','" + txNumRef.Text + "','Impuestos')";
                insertar = dbConnect.Insert(SQL);
                if (insertar == "1")
                {
                    cargarTablaRIGimpuestos();

                }
                else MessageBox.Show(insertar);
            }

        }
        /// <summary>
        /// Loads the tax links the same way as the retention loader, filtered on 'Impuestos' and
        /// bound through BSimp to DGImpuestos and BNImpuestos.
        /// </summary>
        private void cargarTablaRIGimpuestos()
        {

            string SQL = "";



            if (cbTipoLista.Text == "Tercero")
                {
                    SQL = " select T0.ID,T0.COD_RET,T1.AFECTACION from TerRIG T0 inner join RIG T1 ON T0.COD_RET = T1.CODIGO_RETENCION Where T0.NUMERO_DE_REF = '" + txNumRef.Text + "' and T0.CLASE_IMPUESTO = 'Impuestos' order by T0.FC desc limit 0 , " + EnteroSql(tsTXnum.Text) + " ";
                    DataTable dt = new DataTable();
                    dt = dbConnect.Select(SQL);
                    BSimp.DataSource = dt;
                    DGImpuestos.DataSource = BSimp;
                    BNImpuestos.BindingSource = BSimp;

                }

            
        }

        /// <summary>
        /// Deletes the tax link in the current grid row by ID and reloads the tax grid only on
        /// success.
        /// </summary>
        private void btMenoImp_Click(object sender, EventArgs e)
        {
            if (DGImpuestos.RowCount != 0)
            {
                string insertar = "";
                string SQL = "";

                SQL = "DELETE FROM  TerRIG where  ID ='" + DGImpuestos.Rows[DGImpuestos.CurrentCell.RowIndex].Cells["ID"].Value.ToString() + "'";
                insertar = dbConnect.Insert(SQL);
                if (insertar == "1")
                {
                    cargarTablaRIGimpuestos();

                }
            }
        }

        /// <summary>
        /// Opens the search window in auto mode and stores the chosen code as an 'Auto-Retenciones'
        /// link, which is the tag cargarTablaRIGAuto filters on.
        /// </summary>
        private void btAgreGadi_Click(object sender, EventArgs e)
        {
            SistemasBusquedasSimple nuevo = new SistemasBusquedasSimple();
            nuevo.NuevaVentanaRigAUTO = true;
            nuevo.valortentaticv0 = "";

            DialogResult result1 = nuevo.ShowDialog();

            if (result1 == DialogResult.OK)
            {
                string insertar = "";
                string SQL = "";

                SQL = "INSERT INTO  TerRIG (ID,FC,COD_RET,NUMERO_DE_REF,CLASE_IMPUESTO) VALUES( null, NOW(),\t'" + nuevo.NUM_clienteID + "','" + txNumRef.Text + "','Auto-Retenciones')";
                insertar = dbConnect.Insert(SQL);
                if (insertar == "1")
                {
                    cargarTablaRIGAuto();

                }
                else MessageBox.Show(insertar);
            }
        }

        /// <summary>
        /// Loads the auto-retention links into DGGastosAdicionales through BSauto, with the same
        /// join, ordering and EnteroSql cap as the other two loaders.
        /// </summary>
        private void cargarTablaRIGAuto()
        {

            string SQL = "";



            if (cbTipoLista.Text == "Tercero")
            {
                    SQL = " select T0.ID,T0.COD_RET,T1.AFECTACION from TerRIG T0 inner join RIG T1 ON T0.COD_RET = T1.CODIGO_RETENCION Where T0.NUMERO_DE_REF = '" + txNumRef.Text + "' and T0.CLASE_IMPUESTO = 'Auto-Retenciones' order by T0.FC desc limit 0 , " + EnteroSql(tsTXnum.Text) + " ";
                    DataTable dt = new DataTable();
                    dt = dbConnect.Select(SQL);
                    BSauto.DataSource = dt;
                    DGGastosAdicionales.DataSource = BSauto;
                    BNArre.BindingSource = BSauto;

                }

            
        }

        /// <summary>
        /// Deletes the auto-retention link in the current row of DGGastosAdicionales by ID, then
        /// reloads that grid.
        /// </summary>
        private void btMenoAdi_Click(object sender, EventArgs e)
        {
            if (DGGastosAdicionales.RowCount != 0)
            {
                string insertar = "";
                string SQL = "";

                SQL = "DELETE FROM  TerRIG where  ID ='" + DGGastosAdicionales.Rows[DGGastosAdicionales.CurrentCell.RowIndex].Cells["ID"].Value.ToString() + "'";
                insertar = dbConnect.Insert(SQL);
                if (insertar == "1")
                {
                    cargarTablaRIGAuto();

                }
            }
        }

        /// <summary>
        /// Picks a system user for this partner. It switches both datosgenerales.dDb and the
        /// connection to the mysql database, opens the user picker only when the switch returns
        /// "-", then switches back. The back-switch must come before the Terceros query, since that
        /// table is read from the original database.
        /// </summary>
        private void btUsuario_Click(object sender, EventArgs e)
        {

            string DBoriginal = datosgenerales.dDb;

            datosgenerales.dDb = "mysql";
            if (dbConnect.ChangueDatabases("mysql") == "-") llamar_tercero(false);
            datosgenerales.dDb = DBoriginal;
            if (dbConnect.ChangueDatabases(DBoriginal) == "-") textBox1.Text = "";



            string SQL = "";



            // The picked user name goes through EscaparSql before it is placed in the query.
            SQL = " select \tNOMBRES" +
                " from Terceros " +
                "Where USUARIO_SISTEMA = '" + EscaparSql(txUsuario.Text) + "' ";

            DataTable dt = new DataTable();
            dt = dbConnect.Select(SQL);

            // The query does not filter on txNumRef, so a match on any Terceros row counts. Any
            // match clears the field and names the partner that already holds the user.
            if (dt.Rows.Count > 0)
            {

                txUsuario.Text = "";
                MessageBox.Show("Este usuario ya lo tiene - " + (string)dt.Rows[0]["NOMBRES"] + " Si quiere reasignarlo debe primero borrarlo en el Tercero");
            }

            
        }

        /// <summary>
        /// Opens the search window in user mode. On OK the chosen value is copied into txUsuario;
        /// on cancel the field is cleared.
        /// </summary>
        private void llamar_tercero(bool buscartercero)
        {




            SistemasBusquedasSimple nuevo = new SistemasBusquedasSimple();
            nuevo.NuevaVentanaUSUARIO = true;
            nuevo.valortentaticv0 = "";

            DialogResult result1 = nuevo.ShowDialog();

            if (result1 == DialogResult.OK)
            {
                string Nitcc = nuevo.NUM_clienteID;
                txUsuario.Text = nuevo.NUM_clienteID;
            }

            else
            {
                txUsuario.Text = "";
            }




        }

        /// <summary>
        /// Clears the assigned system user on the form; nothing is written to the database here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            txUsuario.Text = "";

        }

        /// <summary>
        /// Deletes the current partner only when no document or accounting entry refers to its
        /// reference number. If any reference is found, it lists them in a MensajeCompleto dialog
        /// and deletes nothing.
        /// </summary>
        private void BtEliminar_Click(object sender, EventArgs e)
        {

            // Gets the table names as REFERENCIA_NOMBRE from FormulariosDetalles, leaving out
            // CONT_RD, which is queried on its own below with its own columns.
            string DT = "Select" +
        " concat(REFERENCIA,'_',NOMBRE) AS " +
        "'NombreTabla'" +
        " from FormulariosDetalles where not concat(REFERENCIA,'_',NOMBRE) = " +
        " 'CONT_RD' ";

            string INSERTARr = "";
            string insertar1r = "";
            string insertarr = "";

            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            DataTable dt2r = new DataTable();
            DataTable dtr2r = new DataTable();

            string _Nmaestro = "";
            string _NmaestroRD = "";
            string _NmaestroRDCON = "";


            dt = dbConnect.Select(DT);
            string CampCant = "";




            // Builds two UNION ALL queries, one over each base table and one over each table with
            // the _RD suffix. For example, tables VEN_FAC and COM_ORD give "select ... from
            // VEN_FAC WHERE ... UNION ALL  select ... from COM_ORD WHERE ...". UNION ALL is added
            // after every table except the last, and the first two branches produce the same text.
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                CampCant = (string)dt.Rows[i]["NombreTabla"];



                if (dt.Rows.Count == 1) INSERTARr += " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO from " + CampCant + " WHERE  NUMERO_DE_REF = '" + txNumRef.Text + "' ";
                else if (dt.Rows.Count == i + 1) INSERTARr += " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO from " + CampCant + " WHERE  NUMERO_DE_REF = '" + txNumRef.Text + "'  ";
                else INSERTARr += " select CONSECUTIVO_INTERNO,NUMERO_SISTEMAS,DOC_FORMULARIO from " + CampCant + " WHERE  NUMERO_DE_REF = '" + txNumRef.Text + "' UNION ALL ";



                if (dt.Rows.Count == 1) insertar1r += " select NUMERO_INTERNO,CONSECUTIVO_SISTEMA,FORMULARIO from " + CampCant + "_RD WHERE  NUMERO_DE_REF = '" + txNumRef.Text + "' ";
                else if (dt.Rows.Count == i + 1) insertar1r += " select NUMERO_INTERNO,CONSECUTIVO_SISTEMA,FORMULARIO from " + CampCant + "_RD WHERE  NUMERO_DE_REF = '" + txNumRef.Text + "' ";
                else insertar1r += " select NUMERO_INTERNO,CONSECUTIVO_SISTEMA,FORMULARIO from " + CampCant + "_RD WHERE  NUMERO_DE_REF = '" + txNumRef.Text + "' UNION ALL ";

            }

            insertarr = " select NUMERO_INTERNO,CONSECUTIVO_SISTEMA,FORMULARIO from CONT_RD WHERE  NUMERO_DE_REF = '" + txNumRef.Text + "' ";


            dt2 = dbConnect.Select(INSERTARr);
            dt2r = dbConnect.Select(insertar1r);
            dtr2r = dbConnect.Select(insertarr);


            if ((dt2.Rows.Count != 0) || (dt2r.Rows.Count != 0) || (dtr2r.Rows.Count != 0))
            {



                for (int i = 0; i < dt2.Rows.Count; i++)
                {

                    // The (string) casts need these columns to hold text; a DBNull or a numeric
                    // value throws InvalidCastException.
                    _Nmaestro += (string)dt2.Rows[i]["CONSECUTIVO_INTERNO"] + " " + (string)dt2.Rows[i]["NUMERO_SISTEMAS"] + " " + (string)dt2.Rows[i]["DOC_FORMULARIO"] + Environment.NewLine;

                }

                for (int i = 0; i < dt2r.Rows.Count; i++)
                {

                    _NmaestroRD += (string)dt2r.Rows[i]["NUMERO_INTERNO"] + " " + (string)dt2r.Rows[i]["CONSECUTIVO_SISTEMA"] + " " + (string)dt2r.Rows[i]["FORMULARIO"] + Environment.NewLine;

                }
                for (int i = 0; i < dtr2r.Rows.Count; i++)
                {

                    _NmaestroRDCON += (string)dtr2r.Rows[i]["NUMERO_INTERNO"] + " " + (string)dtr2r.Rows[i]["CONSECUTIVO_SISTEMA"] + " " + (string)dtr2r.Rows[i]["FORMULARIO"] + Environment.NewLine;

                }

                string pp = "No se puede Eliminar valores Encontrados en documentos: " + Environment.NewLine + _Nmaestro + Environment.NewLine + "Asientos Contables : " + Environment.NewLine + _NmaestroRD + Environment.NewLine + "Asientos Contables Manuales : " + Environment.NewLine + _NmaestroRDCON;
                MensajeCompleto mens = new MensajeCompleto();

                mens.Consulta = pp;
                mens.ShowDialog();







            } else
            {




                string insertarArticulo = "";
                string insertarArtTelefonos = "";
                string insertarArtDirecciones = "";
                string insertarArtCodBarras = "";

                string insertarTer = "";

                string SQLa = "";
                string SQLaa = " ";
                string SQLaaaa = " ";

                // Tercero removes four tables, including its TerClases rows; Empleado and Contacto
                // remove three each. For any other list type nothing runs and insertarArticulo
                // stays "", so the else branch shows an empty message.
                if (cbTipoLista.Text == "Tercero")
                {
                    insertarTer = "delete from Terceros WHERE  NUMERO_DE_REF  = '" + txNumRef.Text + "'  ";
                    SQLa = "delete from TerTelefonos WHERE  NUMERO_DE_REF  = '" + txNumRef.Text + "'  ";
                    SQLaa = "delete from TerDirecciones WHERE  NUMERO_DE_REF  = '" + txNumRef.Text + "'  ";
                    SQLaaaa = "delete from TerClases WHERE  NUMERO_DE_REF  = '" + txNumRef.Text + "'  ";

                    // Only the result of the master delete in insertarArticulo decides success;
                    // the results of the child deletes are stored but not checked.
                    insertarArticulo = dbConnect.Insert(insertarTer);
                    insertarArtTelefonos = dbConnect.Insert(SQLa);
                    insertarArtDirecciones = dbConnect.Insert(SQLaa);
                    insertarArtCodBarras = dbConnect.Insert(SQLaaaa);

                }

                else if (cbTipoLista.Text == "Empleado")
                {
                    insertarTer = "delete from Empleados WHERE  NUMERO_DE_REF  = '" + txNumRef.Text + "'  ";
                    SQLa = "delete from EmpTelefonosCon WHERE  NUMERO_DE_REF  = '" + txNumRef.Text + "'  ";
                    SQLaa = "delete from EmpDireccionesCon WHERE  NUMERO_DE_REF  = '" + txNumRef.Text + "'  ";

                    insertarArticulo = dbConnect.Insert(insertarTer);
                    insertarArtTelefonos = dbConnect.Insert(SQLa);
                    insertarArtDirecciones = dbConnect.Insert(SQLaa);
                }
                else if (cbTipoLista.Text == "Contacto")
                {
                    insertarTer = "delete from TerContactos WHERE  NUMERO_DE_REF  = '" + txNumRef.Text + "'  ";
                    SQLa = "delete from TerTelefonosCon WHERE  NUMERO_DE_REF  = '" + txNumRef.Text + "'  ";
                    SQLaa = "delete from TerDireccionesCon WHERE  NUMERO_DE_REF  = '" + txNumRef.Text + "'  ";

                    insertarArticulo = dbConnect.Insert(insertarTer);
                    insertarArtTelefonos = dbConnect.Insert(SQLa);
                    insertarArtDirecciones = dbConnect.Insert(SQLaa);
                }


                // On success the form is reset: user controls are disabled, the form is cleared,
                // bn1 and bm1 are set back to false, and the search reruns with the current search
                // text so the deleted partner leaves the results.
                if (insertarArticulo == "1")
                {
                    desabilitar_n_usuario();
                    Borrar_Formulario();
                    BtModificar.Enabled = true;
                    BtNuevo.Enabled = true;
                    bn1 = false;
                    bm1 = false;

                    buscarboton(txBusquedaSimple.Text);

                    MessageBox.Show("Dato Elminado");
                }
                else MessageBox.Show(insertarArticulo);
            }
        }

        private void btUserOpera_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a currency and keeps it only if TB_TIPOS_MONDEDA has exactly one row
        /// for it. Zero or several rows, or cancelling the window, set the default "COLOMBIA PESOS
        /// COP".
        /// </summary>
        private void btMoneda_Click(object sender, EventArgs e)
        {


            SistemasBusquedasSimple nuevo = new SistemasBusquedasSimple();
            nuevo.NuevaVentanaMoneda = true;

            DialogResult result1 = nuevo.ShowDialog();

            if (result1 == DialogResult.OK)
            {


                string Nitcc = nuevo.NUM_clienteID;

                DataTable dt = new DataTable();
                dt = dbConnect.Select("SELECT MONEDA  FROM TB_TIPOS_MONDEDA WHERE MONEDA = '" + Nitcc + "' ");
                if (dt.Rows.Count == 1)
                {
                    // Count is exactly 1 here, so this loop sets the text once.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        txMoneda.Text = (string)dt.Rows[i]["MONEDA"];
                    }
                } else
                {
                    txMoneda.Text = "COLOMBIA PESOS COP";
                }

               

            } else
            {
                txMoneda.Text = "COLOMBIA PESOS COP";
            }
        }

        private void btEmpresa_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the class checklist for Tercero and the company field and button for Empleado and
        /// Contacto; vtxEmpresa is visible only for Empleado. Any other list type leaves every
        /// control as it was.
        /// </summary>
        private void ConfigurarCHyempresavista()
        {
            if (cbTipoLista.Text == "Empleado")
            {

                CHKlistClase.Enabled = false;
                txEmpresa.ReadOnly = false;
                btEmpresa.Enabled = true;

                CHKlistClase.Visible = false;
                txEmpresa.Visible = true;
                btEmpresa.Visible = true;
                vtxEmpresa.Visible = true;
            }
            else if ((cbTipoLista.Text == "Tercero"))
            {

                CHKlistClase.Enabled = true;
                txEmpresa.ReadOnly = true;
                btEmpresa.Enabled = false;


                CHKlistClase.Visible = true;
                txEmpresa.Visible = false;
                btEmpresa.Visible = false;
                vtxEmpresa.Visible = false;
            }
            else if ((cbTipoLista.Text == "Contacto"))
            {

                CHKlistClase.Enabled = false;
                txEmpresa.ReadOnly = false;
                btEmpresa.Enabled = true;

                CHKlistClase.Visible = false;
                txEmpresa.Visible = true;
                btEmpresa.Visible = true;
                vtxEmpresa.Visible = false;
            }
            
        }

        /// <summary>
        /// The payroll flags for pension, EPS, caja and ARL are kept as the strings "SI" and "NO".
        /// </summary>
        private void CHKPension_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKPension.Checked)
            {
                para_pension = "SI";
            }
            else
            {
                para_pension = "NO";
            }
        }

        private void CHKeps_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKeps.Checked)
            {
                para_eps = "SI";
            }
            else
            {
                para_eps = "NO";
            }
        }

        private void CHKCaja_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKCaja.Checked)
            {
                para_caja = "SI";
            }
            else
            {
                para_caja = "NO";
            }
        }

        private void CHKarl_CheckedChanged(object sender, EventArgs e)
        {
            if (CHKarl.Checked)
            {
                para_arl = "SI";
            }
            else
            {
                para_arl = "NO";
            }
        }

        private void btEmpresa_Click_1(object sender, EventArgs e)
        {
        }

        private void txNomina_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Choosing "Actualizar Empleados" imports each mtra_terceros person that has a
        /// nom_contrato row and whose nit is not yet an Empleados NITCC. Each one gets an Empleados
        /// row filled with fixed defaults.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (comboBox4.Text == "Actualizar Empleados")
            {
                DataTable dt1 = new DataTable();
                // The NOT IN subquery lets the import be rerun, since people imported earlier are
                // skipped. The list is read once, before any insert.
                dt1 = dbConnect.Select("select t0.nit as 'nit',t0.Nombres_completos,t0.Telefono,t0.mail,t0.Fecha_creacion as fecha_creacion_tercero ,t1.Contrato,t1.Nomina,t1.Id_empresa \r\nfrom mtra_terceros t0 \r\nINNER JOIN nom_contrato t1 ON t0.nit=t1.Nit\r\n\r\nwhere not t0.nit in \r\n(\r\nselect NITCC\r\nfrom Empleados  \r\n)\r\n");

                long CEDULA = 0;
                string RAZONSOCIAL = "";
                string MAIL = "";
                int Contrato = 0;
                int Nomina = 0;



                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // These unboxing casts need exact types: nit must be long, and Contrato and
                    // Nomina must be int, or the cast throws. mail is read with as, so a DBNull
                    // becomes null instead of throwing.
                    CEDULA = (long)dt1.Rows[i]["nit"];
                    RAZONSOCIAL = EscaparSql((string)dt1.Rows[i]["Nombres_completos"]);
                    Contrato = (int)dt1.Rows[i]["Contrato"];
                    Nomina = (int)dt1.Rows[i]["Nomina"];

                    MAIL = EscaparSql(dt1.Rows[i]["mail"] as string);




                    string insertarArticulo = "";

                    string SQLinsertarEmpleado = "";

                    // NUMERO_DE_REF is MAX(ID)+1 padded on the left with zeros to 9 characters.
                    // For example, a MAX of 41 gives '000000042', and an empty table gives ifnull
                    // 0 and so '000000001'. PC gets the contract number, TECNICO the nit, NOMINA
                    // the payroll number, and CLAVE_ACCESO the MySQL MD5 of a value read from
                    // AppConfig_Var.
                    SQLinsertarEmpleado = "\r\nINSERT INTO  Empleados \r\n      (ID   ,FC    ,TS            ,NITCC    ,NOMBRES  ,\tPC   ,\r\n      NUMERO_DE_REF,\t\r\n      MONEDA              ,\tESTADO  ,\tSC          ,\tEST_PROCESO,\tCON_SIS,\tPROVEEDOR,\tCLIENTES,\tCRM,\tUSUARIO_SISTEMA,\tNOMBRE_SISTEMA,\tFC_ACTUALIZACION,\tASESOR_ASIGNADO,\tPUNTO_VENTA,\tEMPRESA,\tRESPONSABLE,\tCOD_PAIS,\tCOD_DEPTO,\tCOD_CIUDAD,\tPAIS     ,\tDEPTO       ,\tCIUDAD       ,\tCORREO1,CORREO2,\tMEDIOPUBLICITARIO,\tPROYECTO     ,\tRAMO         ,\tWEB1,\tWEB2,\tTECNICO,\tCLAVE_ACCESO          ,\tUASIGNADO    ,\tCLASE      ,\tCONDICIONES_DE_PAGO,\tDIAS_PAGO,\tDESCUENTO_VALIDO,\tLISTAS_DE_PRECIO,\tLIMITE_DE_CREDITO,\tRETENCIIONES,\tIMPUESTOS ,\tAUTORRETENCIONES,\tANEXOS     ,\tNOMBRES_COM,\tPRIMER_APELLIDO,\tSEGUNDO_APELLIDO,\tREGIMEN_TRIBUTARIO,\tNACIONALIDAD,\tTIPO_PERSONA,\tCOMENTARIOS,TIPO_DOC      ,OFICINA_VIRTUAL,GRUPO_EMP    ,NOMBRE_EMP,ACTIVIDAD_ECO,ARL,CAJA,PENSION,EPS,NOMINA)    \r\n      \r\nvalues (  null, NOW(),\t'Empleado',\t'" + CEDULA.ToString() + "',\t'" + RAZONSOCIAL + "',\t'" + Contrato.ToString() + "', \r\n      (SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM Empleados T2 ORDER BY T2.ID DESC LIMIT 1),\r\n      'COLOMBIA PESOS COP',\t'Activo',\t'No Definido',\t''         ,\t''     ,\t'SI'     ,\t'SI'    ,\t'SI',\t'sistemas'     ,\t''            ,\tNOW()           ,\t'No Definido'  ,\t'No Definido',\t''     ,\t''          ,\t'169'   ,\t''       ,\t''        ,\t'COLOMBIA',\t'No Definido',\t'No Definido',\t'" + MAIL + "',\t'' ,\t'No Definido'    ,\t'No Definido',\t'No Definido',\t''  ,\t''  ,\t'" + CEDULA.ToString() + "'     ,\tMD5('" + EscaparSql(AppConfig_Var.RecuperarValor("claveEmpleadosImportados", "")) + "')     ,\t'No Definido',\t'000000001',\t'No Definido'      ,\t''       ,\t''              ,\t'No Definido'   ,\t''               ,\t'000000001' ,\t'000000001',\t'000000001' ,\t'000000001',\t''         ,\t''             ,\t''             ,\t'No Definido'     ,\t'No Definido',\t'No Definido',\t''         ,'No Definido' ,'No Definido'  ,'No Definido',''        ,''           ,'' ,''  ,''     ,'' ,'" + Nomina.ToString() + "' )\r\n\r\n\r\n";

                    insertarArticulo = dbConnect.Insert(SQLinsertarEmpleado);
                    // Timelap is shown after each successful insert, so once per imported person.
                    // A failed insert shows the returned text and the loop goes on with the next
                    // person.
                    if (insertarArticulo == "1")
                    {
               
                        Timelap nuevo1= new Timelap();
                        nuevo1.ShowDialog();

  

                    } else
                    {
                        MessageBox.Show(insertarArticulo);
                    }

}
            }
        }

        /// <summary>
        /// Normalizes the field on leave. Empty text becomes "$ 0"; the $, space and % characters
        /// are removed; the rest is parsed with the current culture and rewritten in "N" format.
        /// For example, "$ 1234.5" in an en-US culture becomes "1,234.50". The default parse allows
        /// group separators, so that output parses again on the next leave. Text that cannot be
        /// parsed becomes "0".
        /// </summary>
        private void txDias_Leave(object sender, EventArgs e)
        {

            string xValor = txDias.Text.Trim();
            if (xValor == "") xValor = "$ 0";
            xValor = xValor.Replace("$", "");
            xValor = xValor.Replace(" ", "");
            xValor = xValor.Replace("%", "");

            try
            {
                Double xValor1 = Convert.ToDouble(xValor);
                txDias.Text = xValor1.ToString("N");
            }
            catch
            {
                txDias.Text = "0";
            }
        }

        /// <summary>
        /// Same normalization as txDias_Leave, applied to the discount field.
        /// </summary>
        private void txDescuento_Leave(object sender, EventArgs e)
        {
            string xValor = txDescuento.Text.Trim();
            if (xValor == "") xValor = "$ 0";
            xValor = xValor.Replace("$", "");
            xValor = xValor.Replace(" ", "");
            xValor = xValor.Replace("%", "");

            try
            {
                Double xValor1 = Convert.ToDouble(xValor);
                txDescuento.Text = xValor1.ToString("N");
            }
            catch
            {
                txDescuento.Text = "0";
            }
        }

        /// <summary>
        /// Same normalization as txDias_Leave, applied to the credit limit field.
        /// </summary>
        private void txLimiteCredito_Leave(object sender, EventArgs e)
        {
            string xValor = txLimiteCredito.Text.Trim();
            if (xValor == "") xValor = "$ 0";
            xValor = xValor.Replace("$", "");
            xValor = xValor.Replace(" ", "");
            xValor = xValor.Replace("%", "");

            try
            {
                Double xValor1 = Convert.ToDouble(xValor);
                txLimiteCredito.Text = xValor1.ToString("N");
            }
            catch
            {
                txLimiteCredito.Text = "0";
            }
        }

        /// <summary>
        /// Passes digits, '.', ',', Backspace and the EraseEof key value and suppresses every other
        /// key. Pasted text does not raise KeyPress, so the Leave handler is what finally cleans
        /// the value.
        /// </summary>
        private void txDias_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar(Keys.Back))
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

        /// <summary>
        /// Same key filter as txDias_KeyPress, for the discount field.
        /// </summary>
        private void txDescuento_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar(Keys.Back))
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

        /// <summary>
        /// Same key filter as txDias_KeyPress, for the credit limit field.
        /// </summary>
        private void txLimiteCredito_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',')
            {
                e.Handled = false;
            }
            else if (e.KeyChar == Convert.ToChar(Keys.Back))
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

        /// <summary>
        /// Works only when bn1 is false and bm1 is true. It stores the chosen file's full path,
        /// name, folder and extension in fields that BtAdjuntarAceptar reads later. Cancelling, or
        /// an exception from the dialog, leaves those fields unchanged.
        /// </summary>
        private void BtAdjuntar_Click(object sender, EventArgs e)
        {


            if ((!bn1 & bm1))
            {
                {
                    try
                    {
                        OpenFileDialog op = new OpenFileDialog();

                        DialogResult result1 = op.ShowDialog();


                        if (result1 == DialogResult.OK)
                        {
                            filePath = op.FileName;
                            fileName = Path.GetFileName(filePath);
                            directory = Path.GetDirectoryName(filePath);
                            extension = Path.GetExtension(filePath);

                            txPath.Text = filePath;
                            txNombreArchivo.Text = fileName;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("El archivo seleccionado no es un tipo de imagen válido");
                    }
                }
            }
        }

        /// <summary>
        /// Needs the same flag state and all four file fields filled in. insertarTablaanexos is
        /// called first; the upload runs only when flagAnexos is then true and targets the
        /// TERCEROS_ADJUNTOS row with ID_con equal to IDresultadoanexos.
        /// </summary>
        private void BtAdjuntarAceptar_Click(object sender, EventArgs e)
        {
            if ((!bn1 & bm1))
            {

                if ((filePath != "") && (fileName != "") && (directory != "") && (extension != ""))
                {
                    insertarTablaanexos();


                    if (flagAnexos)
                    {
                        // The whole file is read into memory and stored as Base64 text, which is
                        // about 4/3 of the byte count: 3000 bytes become 4000 characters.
                        byte[] mybyte = System.IO.File.ReadAllBytes(filePath);
                        string file = Convert.ToBase64String(mybyte);
                        string SQL1 = "";
                        string INSERTAR = "UPDATE TERCEROS_ADJUNTOS SET CUERPO = '" + file + "', EXT = '" + extension + "'  ,nombre  = '" + fileName + "'  where ID_con = '" + IDresultadoanexos + "' and NUMERO_REF_ART = '" + txNumRef.Text + "'  ";
                        SQL1 = dbConnect.Update(INSERTAR);
                        // On success the message shows the returned "1" and the attachment history
                        // reloads.
                        if (SQL1 == "1")
                        {
                            MessageBox.Show("Archivo adjunto lineas en este archivo: " + SQL1);
                            cargarHistorialAnexos();


                        }


                    }



                }
            }
        }

        /// <summary>
        /// Turns user text into a non-negative integer string for LIMIT clauses. " 50 " gives "50",
        /// while null, "-5", "1e3" and values beyond int range give "0".
        /// </summary>
        private static string EnteroSql(string s)
        {
            int n;
            return (int.TryParse((s ?? "").Trim(), out n) && n >= 0) ? n.ToString() : "0";
        }

        private void btActualizar_Click(object sender, EventArgs e)
        {

            cargarHistorialAnexos();

        }

        /// <summary>
        /// Lists this partner's attachments, capped by toCanMaxAnexos through EnteroSql, and marks
        /// every row whose ESTADO is "ANULADA" with a magenta background.
        /// </summary>
        private void cargarHistorialAnexos()
        {
            string SQL = "";
            SQL = "SELECT CONSECUTIVO_INTERNO,FC,nombre,EXT,ESTADO,OBS " +
                " from TERCEROS_ADJUNTOS where NUMERO_REF_ART = '" + txNumRef.Text + "'  limit 0 , " + EnteroSql(toCanMaxAnexos.Text) + "  ";
            DataTable dt = new DataTable();
            dt = dbConnect.Select(SQL);
            BShisAnexos.DataSource = dt;
            DGhistAnexos.DataSource = BShisAnexos;

            BNhistAnex.BindingSource = BShisAnexos;

            // Coloring has to come after binding, because the grid rows exist only once DataSource
            // is set. The null check keeps ToString off empty ESTADO cells.
            foreach (DataGridViewRow rowDGV in DGhistAnexos.Rows)
            {
                if (DGhistAnexos.Rows[rowDGV.Index].Cells["ESTADO"].Value != null) if (DGhistAnexos.Rows[rowDGV.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        DGhistAnexos.Rows[rowDGV.Index].DefaultCellStyle.BackColor = System.Drawing.Color.Magenta;
                    }


            }
        }

    }

}
