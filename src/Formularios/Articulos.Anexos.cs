/*
 * Extends the Articulos form with three areas that share its fields: a sales history grid for the
 * current article reference, a file-attachment store in ARTICULOS_ADJUNTOS, and cell validation
 * for the DGDocumento grid. Attachments are saved in two steps: insertarTablaanexos inserts an
 * empty row tagged with a generated key in IDresultadoanexos, buscarIDconanexos reads it back and
 * sets flagAnexos, and only then is the file body written as Base64 by an UPDATE on that key.
 * Downloads reverse this, decoding the stored text into a new file under
 * datosgenerales.dirDescargas. The code-restore menu action rewrites detail rows and stores its
 * own log through the same attachment path. Queries are built as text, with typed values passed
 * through LimpiarSql and row limits through LimiteSql, and most Insert and Update results count as
 * success only when they equal "1".
 */
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;
using Renci.SshNet.Messages;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;

namespace Zalnotor.Formularios
{
    public partial class Articulos : Form
    {
        /// <summary>
        /// Escapes quotes and other special characters with MySqlHelper.EscapeString so the value
        /// can sit between single quotes in the SQL text; null becomes the empty string, so a blank
        /// value yields ''.
        /// </summary>
        string LimpiarSql(string valor)
        {
            return MySqlHelper.EscapeString(valor ?? "");
        }

        /// <summary>
        /// Turns a text box value into the row count for a LIMIT clause. Only a non-negative
        /// integer passes through: "25" stays "25", while "-3", "abc", "" or null all become "0",
        /// and LIMIT 0, 0 returns no rows.
        /// </summary>
        string LimiteSql(string valor)
        {
            int vaLimite;
            if (int.TryParse(valor, out vaLimite) && vaLimite >= 0)
                return vaLimite.ToString();
            return "0";
        }

        /// <summary>
        /// Loads the sales lines for the reference in txNumRef from two detail/header table pairs,
        /// MK_FV and MK_DG, and shows them newest first.
        /// </summary>
        private void BuscarVentas()
        {

            string vasql = "";


            // Each branch joins detail to header on CONSECUTIVO_INTERNO and carries its own LIMIT,
            // which applies before the outer sort. With tsTXnumV = 10, up to 10 rows come from
            // each table, so at most 20 reach the grid. The outer ORDER BY refers to the alias
            // Fecha_Creacion by that exact name. UNION ALL needs both branches to keep the same
            // column list and order.
            vasql = " select * from (        " +
                "    (SELECT T0.CODIGO,T0.DESCRIPCION," +
    "T0.BE as 'Bodega',T0.CANTIDAD,T0.LISTA,T0.PRICE_SIR as 'Precio Unitario Sin Iva' ,T0.PRICE_CIR as 'Precio Unitario Con Iva',T0.TOTAL_SIR as 'Total Sin Iva',T0.TOTAL_CIR as 'Total Con Iva',T0.FC as 'Fecha_Creacion',T0.FCONTABLE as 'Fecha Contable',T0.FENTREGA as 'Fecha Entrega',T0.FVENCIMIENTO as 'Fecha Vencimiento',T0.NUMERO_SISTEMAS,T1.NITCC,T1.NOMBRE " +

        "           FROM MK_FV_DET T0    " +

       "    INNER JOIN   MK_FV T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +

        "    WHERE  T0.REFERENCIA = '" + LimpiarSql(txNumRef.Text) + "'  limit 0, " + LimiteSql(tsTXnumV.Text) + " )" +


       "             union all (SELECT T0.CODIGO,T0.DESCRIPCION," +

    "T0.BE as 'Bodega',T0.CANTIDAD,T0.LISTA,T0.PRICE_SIR as 'Precio Unitario Sin Iva' ,T0.PRICE_CIR as 'Precio Unitario Con Iva',T0.TOTAL_SIR as 'Total Sin Iva',T0.TOTAL_CIR as 'Total Con Iva',T0.FC as 'Fecha_Creacion',T0.FCONTABLE as 'Fecha Contable',T0.FENTREGA as 'Fecha Entrega',T0.FVENCIMIENTO as 'Fecha Vencimiento',T0.NUMERO_SISTEMAS,T1.NITCC,T1.NOMBRE " +

        "           FROM MK_DG_DET T0    " +

       "    INNER JOIN   MK_DG T1 ON T0.CONSECUTIVO_INTERNO = T1.CONSECUTIVO_INTERNO " +

        "    WHERE  T0.REFERENCIA = '" + LimpiarSql(txNumRef.Text) + "'  limit 0, " + LimiteSql(tsTXnumV.Text) + " ) ) as A000 ORDER BY Fecha_Creacion DESC ";


            DataTable DT_origen = new DataTable();

            DT_origen = dbConnect.Select(vasql);

            // The grid and the navigator share BSVentas, so moving in the navigator moves the grid
            // selection, and both pick up the new table on every search.
            BSVentas.DataSource = DT_origen;
            DGVentas.DataSource = BSVentas;
            BNVentas.BindingSource = BSVentas;

        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            BuscarVentas();
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            BuscarCompras();
        }

        private void BtVerForm_Click(object sender, EventArgs e)
        {
            arrastrarcontenido();
        }

        /// <summary>
        /// Rewrites the CODIGO column of each detail table listed in FormulariosDetalles under
        /// reference MK so it matches the current ARTICULOS code for this reference. It logs each
        /// table's result to a text file and stores that log as an attachment. It runs only when
        /// bn1 is false and bm1 is true, the same condition the attachment methods check.
        /// </summary>
        private void restaurarHistorialDeCodigosCodigosToolStripMenuItem_Click(object sender, EventArgs e)
        {



            if (bn1 == false & bm1==true)
            {
                
                // 1 paso busca todas las ventas en compras y ventas facturas y  documento sopo
                string verTablasGrid = "Select DISTINCT concat(REFERENCIA,'_',NOMBRE) AS 'NombreTabla' from FormulariosDetalles where REFERENCIA = 'MK' ";
                DataTable DT_VERTABLASEST = new DataTable();

                // Each row gives a table prefix such as MK_FV for NOMBRE FV. The loop appends _DET
                // to reach the detail table, so NOMBRE FV targets MK_FV_DET. DISTINCT keeps a
                // table from being listed twice.
                DT_VERTABLASEST = dbConnect.Select(verTablasGrid);
                string TNVTABLA = "";

                DateTime vadtb = DateTime.Now;
                // The log name is the timestamp plus the article type text with dots, commas,
                // spaces, colons and slashes removed; for example, "TUBO 1/2." becomes "TUBO12".
                // Hyphens and underscores from the timestamp format remain. Two runs in the same
                // second with the same type give the same name, and the StreamWriter then
                // overwrites the earlier file.
                string concatRBNumber = vadtb.ToString("yyyy-MM-dd_HH-mm-ss") + "_" +txTipoArticulo.Text;

                concatRBNumber = concatRBNumber.Replace(".", "");
                concatRBNumber = concatRBNumber.Replace(",", "");
                concatRBNumber = concatRBNumber.Replace(" ", "");
                concatRBNumber = concatRBNumber.Replace("p\u00A0m", "");
                concatRBNumber = concatRBNumber.Replace("a m", "");
                concatRBNumber = concatRBNumber.Replace(":", "");
                concatRBNumber = concatRBNumber.Replace("/", "");




                // The log goes to the download folder, which must exist; otherwise the
                // StreamWriter constructor throws before any table is updated.
                string vadireccionDescargas = datosgenerales.dirDescargas + "\\" + concatRBNumber + ".txt";

                //generamos documento 

                StreamWriter InfoLog = new StreamWriter(vadireccionDescargas);


                for (int TBGVTG = 0; TBGVTG < DT_VERTABLASEST.Rows.Count; TBGVTG++)
                {
                    TNVTABLA = (((string)DT_VERTABLASEST.Rows[TBGVTG]["NombreTabla"]));

                    // Every row of the detail table whose REFERENCIA equals this article's
                    // reference gets the CODIGO_ARTICULO of the ARTICULOS row with that
                    // NUMERO_DE_REF. The table name is inserted exactly as read from
                    // FormulariosDetalles.
                    string vasql = " update " + TNVTABLA + "_DET SET CODIGO = ( select CODIGO_ARTICULO from ARTICULOS where NUMERO_DE_REF = '" + LimpiarSql(txNumRef.Text) + "')   WHERE  REFERENCIA  = '" + LimpiarSql(txNumRef.Text) + "' ";


                    // The Update result is not compared with anything here; whatever text it
                    // returns is written to the log as that table's change count.
                    string ejecutarSql = dbConnect.Update(vasql);

                    InfoLog.WriteLine(" Restauracion de Codigo: " + txTipoArticulo.Text+" Descripcion: "+txDes1.Text+" ");


                    InfoLog.WriteLine(" resultado en la tabla: " + TNVTABLA + " Cambios Efectuados: " + ejecutarSql + " ");

                }

                // The writer must be closed before the file is attached. Closing flushes the
                // buffered lines, so File.ReadAllBytes in aceptardocuemntoRefactoracionde reads
                // the whole log.
                InfoLog.Close();
                aceptardocuemntoRefactoracionde(vadireccionDescargas);

                // The sales grid is reloaded and BuscarCompras is called after the codes change,
                // so the rewritten codes show up.
                BuscarVentas();

                BuscarCompras();
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Inserts a placeholder attachment row for the current reference, then checks it through
        /// buscarIDconanexos. The later UPDATE that stores the file body finds this row by
        /// IDresultadoanexos.
        /// </summary>
        private void insertarTablaanexos()
        {
            DateTime Now = DateTime.Now;
            Random GeoNumber = new Random();
            int RNumber;
            int RNumber1;
            int RNumber2;
            RNumber = GeoNumber.Next(1000, 90000);
            RNumber1 = GeoNumber.Next(1000, 90000);
            RNumber2 = GeoNumber.Next(1000, 90000);
            // The key joins three random numbers from 1000 to 89999 (Next excludes its upper
            // bound), the current time in the local format and the reference, for example
            // 4521-87000-1203-<time>-REF01.
            IDresultadoanexos = RNumber.ToString() + "-" + RNumber1.ToString() + "-" + RNumber2.ToString() + "-" + Now.ToString() + "-" + txNumRef.Text;


            string vaClavePrimaria = "";

            // ID is sent as NULL and FC as NOW(). CONSECUTIVO_INTERNO is the highest existing ID
            // plus one, left-padded with zeros to nine characters. With MAX(ID) = 41, the value is
            // 42 with length 2, REPEAT adds seven zeros, and the result is 000000042. On an empty
            // table, IFNULL gives 0, so the first row gets 000000001. At ten digits or more,
            // REPEAT gets a count of zero or less and returns an empty string, so the number stays
            // unpadded.
            string insertArticulos_Adjuntos = " " +
                 "INSERT INTO  ARTICULOS_ADJUNTOS " +
         " (ID         " +
         " ,FC         " +
         " ,  CONSECUTIVO_INTERNO         " +
         " ,NUMERO_REF_ART         " +
         " ,CUERPO         " +

         " ,EXT          " +
         " ,nombre         " +
         " ,ESTADO         " +
         " ,OBS         " +
         " ,ID_con         " +
         " ) "
             + " " +
    "VALUES " +
    "(NULL " +
    ",NOW() " +

         ",(  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM ARTICULOS_ADJUNTOS T2 ORDER BY T2.ID DESC LIMIT 1)  " +


    ",'" + LimpiarSql(txNumRef.Text) + "'     " +

    ",''     " +
    ",''   " +
    ",''         " +
    ",''    " +
    ",'', '" + LimpiarSql(IDresultadoanexos) + "'  )";

            vaClavePrimaria = dbConnect.Insert(insertArticulos_Adjuntos);

            // Only the result "1" counts as success and leads to the check that sets flagAnexos.
            // Any other text is shown as is, and flagAnexos is not assigned on that path.
            if (vaClavePrimaria == "1")
            {

                buscarIDconanexos();

            }
            else
            {
                MessageBox.Show(vaClavePrimaria);
            }

        }

        /// <summary>
        /// Reads back the row tagged with IDresultadoanexos. Exactly one match sets flagAnexos from
        /// an exact, ordinal comparison of the stored key with the generated one; callers need this
        /// to be true before they write the file body. Zero or several matches mark every row
        /// carrying the key with ESTADO 'ERROR' and leave flagAnexos unassigned.
        /// </summary>
        private void buscarIDconanexos()
        {

            DataTable DT_Olsen = new DataTable();
           
            string sal1 = " SELECT ID_con  FROM ARTICULOS_ADJUNTOS where ID_con = '" + LimpiarSql(IDresultadoanexos) + "' ";

            DT_Olsen = dbConnect.Select(sal1);



            if (DT_Olsen.Rows.Count == 1)
            {
                string ID_con = "";
                for (int i = 0; i < DT_Olsen.Rows.Count; i++)
                {
                    ID_con = (((string)DT_Olsen.Rows[i]["ID_con"]));
                }

                if (ID_con == IDresultadoanexos)
                    flagAnexos = true;
                else
                    flagAnexos = false;

            }
            else

            {

                // A blank key is skipped, so the update cannot reach rows whose ID_con is empty.
                // The history grid is reloaded only when Update returns "1"; any other result is
                // shown in a message.
                if (IDresultadoanexos != "")
                {
                    string deleteQuery = "";

                    string deleteConsulta = "Update ARTICULOS_ADJUNTOS set   ESTADO='ERROR'    where ID_con = '" + LimpiarSql(IDresultadoanexos) + "' ";

                    deleteQuery = dbConnect.Update(deleteConsulta);

                    if (deleteQuery == "1")
                    {
                        cargarHistorialAnexos();
                    }
                    else
                    {
                        MessageBox.Show(deleteQuery);
                    }
                }


            }

        }


        /// <summary>
        /// Fills the attachment history grid for the current reference, up to the count in
        /// toCanMaxAnexos; a blank or invalid count gives zero rows through LimiteSql. The query
        /// has no ORDER BY, so rows come in the order the server returns them. Each row gets the
        /// constant 'State_Files' in column CLMeotodoEjecucion.
        /// </summary>
        private void cargarHistorialAnexos()
        {



            string sqlcargar = "";

            sqlcargar = "SELECT CONSECUTIVO_INTERNO,FC,nombre,EXT,ESTADO,OBS, 'State_Files' as 'CLMeotodoEjecucion'  from ARTICULOS_ADJUNTOS where NUMERO_REF_ART = '" + LimpiarSql(txNumRef.Text) + "'  limit 0 , " + LimiteSql(toCanMaxAnexos.Text) + "  ";


            DataTable DT_2 = new DataTable();

            DT_2 = dbConnect.Select(sqlcargar);

            BShisAnexos.DataSource = DT_2;
            DGhistAnexos.DataSource = BShisAnexos;
            BNhistAnex.BindingSource = BShisAnexos;



            // After binding, rows whose ESTADO is ANULADA are tinted MistyRose, while rows marked
            // ERROR by buscarIDconanexos keep the default colour. The null check skips empty cells
            // before ToString is called.
            foreach (DataGridViewRow row in DGhistAnexos.Rows)
            {
                if (DGhistAnexos.Rows[row.Index].Cells["ESTADO"].Value != null)
                    if (DGhistAnexos.Rows[row.Index].Cells["ESTADO"].Value.ToString() == "ANULADA")
                    {
                        DGhistAnexos.Rows[row.Index].DefaultCellStyle.BackColor = Color.MistyRose;

                    }
            }
        }

        /// <summary>
        /// Lets the user pick a file and stores its full path, name, folder and extension in form
        /// fields that BtAdjuntarAceptar_Click reads later. Cancelling the dialog leaves the
        /// previous values in place. Any exception in this block shows the same fixed message.
        /// </summary>
        private void BtAdjuntar_Click(object sender, EventArgs e)
        {
            if (bn1 == false & bm1 == true)
            {
                try
                {
                    OpenFileDialog file = new OpenFileDialog();

                    if (file.ShowDialog() == DialogResult.OK)
                    {
                        filePath = file.FileName;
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



        private void BtAdjuntarAceptar_Click(object sender, EventArgs e)
        {


            if (bn1 == false & bm1 == true)
            {

                if (filePath != "" & fileName != "" & directory != "" & extension != "")
                {

                    // Upload order: insert the placeholder row, check it through flagAnexos, then
                    // read the whole file into memory and store it as Base64 text. Base64 turns
                    // every 3 bytes into 4 characters, so a 3,000-byte file becomes 4,000
                    // characters in CUERPO.
                    insertarTablaanexos();

                    if (flagAnexos == true)
                    {

                        byte[] bytes = File.ReadAllBytes(filePath);

                        String file = Convert.ToBase64String(bytes);

                        string deleteQuery = "";

                        // The update matches on both the generated key and the reference, so it
                        // targets the placeholder just inserted for this article.
                        string deleteConsulta = "UPDATE ARTICULOS_ADJUNTOS SET CUERPO = '" + file + "', EXT = '" + LimpiarSql(extension) + "'  ,nombre  = '" + LimpiarSql(fileName) + "'  where ID_con = '" + LimpiarSql(IDresultadoanexos) + "' and NUMERO_REF_ART = '" + LimpiarSql(txNumRef.Text) + "'  ";


                        deleteQuery = dbConnect.Update(deleteConsulta);

                        // The message shows the Update result, which is always "1" here; the
                        // history grid is then reloaded so the new file is listed.
                        if (deleteQuery == "1")
                        {
                            MessageBox.Show("Archivo adjunto lineas en este archivo: " + deleteQuery);

                            cargarHistorialAnexos();
                        }
                    }

                }

            }

        }

        private void btActualizar_Click(object sender, EventArgs e)
        {
            cargarHistorialAnexos();
        }





        /// <summary>
        /// Attaches a file given by path, without a dialog, using the same insert, check and update
        /// sequence as BtAdjuntarAceptar_Click and adding a fixed note in OBS. It overwrites the
        /// shared fileName, directory and extension fields but leaves filePath and the path text
        /// boxes unchanged.
        /// </summary>
        private void aceptardocuemntoRefactoracionde(string vaPath)
        {



            if (bn1 == false & bm1 == true)
            {



                try
                {


                    fileName = Path.GetFileName(vaPath);
                    directory = Path.GetDirectoryName(vaPath);
                    extension = Path.GetExtension(vaPath);


                }
                catch
                {
                    MessageBox.Show("El archivo seleccionado no es un tipo de imagen válido");
                }

                // vaPath is tested here instead of filePath, so the method works with whatever
                // file the caller passes, such as the restore log.
                if (vaPath != "" & fileName != "" & directory != "" & extension != "")
                {

                    insertarTablaanexos();

                    if (flagAnexos == true)
                    {

                        byte[] bytes = File.ReadAllBytes(vaPath);

                        String file = Convert.ToBase64String(bytes);

                        string deleteQuery = "";

                        string deleteConsulta = "UPDATE ARTICULOS_ADJUNTOS SET CUERPO = '" + file + "', EXT = '" + LimpiarSql(extension) + "'  ,nombre  = '" + LimpiarSql(fileName) + "', OBS = 'Archivo subido Actomaticamente por el proceso de Sincronizacion de articulos'  where ID_con = '" + LimpiarSql(IDresultadoanexos) + "' and NUMERO_REF_ART = '" + LimpiarSql(txNumRef.Text) + "'  ";


                        deleteQuery = dbConnect.Update(deleteConsulta);

                        if (deleteQuery == "1")
                        {
                            MessageBox.Show("Archivo adjunto lineas en este archivo: " + deleteQuery);

                            cargarHistorialAnexos();
                        }
                    }

                }

            }

        }


        /// <summary>
        /// Downloads the attachment in the current row. It decodes the stored Base64 text of the
        /// newest row with that CONSECUTIVO_INTERNO, writes it under the download folder, and
        /// starts a process on the new file path.
        /// </summary>
        private void DGhistAnexos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            selelcionaritem();


            if (Con_carga_ConINter != "")
            {

                string vasqlcargarformato = " select T0.CUERPO  from ARTICULOS_ADJUNTOS T0  where  T0.CONSECUTIVO_INTERNO = '" + LimpiarSql(Con_carga_ConINter) + "' ORDER BY T0.FC DESC LIMIT 1 ";

                DataTable DT_2 = new DataTable();

                DT_2 = dbConnect.Select(vasqlcargarformato);

                string vaCUERPO = "";

                for (int i = 0; i < DT_2.Rows.Count; i++)
                {
                    vaCUERPO = (((string)DT_2.Rows[i]["CUERPO"]));
                }

                // If no row matches, vaCUERPO stays empty and FromBase64String returns an empty
                // array, so an empty file is written.
                byte[] bytes = Convert.FromBase64String(vaCUERPO);





                // When the target name is taken, a counter j is placed before the extension and
                // raised until the path does not exist.
                if (File.Exists(Directorio_arch))
                {

                    int j = 0;


                    do
                    {
                        j++;
                        Directorio_arch = datosgenerales.dirDescargas + "\\" + Con_carga_Filename.Replace(Con_carga_Ext, "") + "(" + (j).ToString() + ")." + Con_carga_Ext;
                    } while (File.Exists(Directorio_arch));



                }



                if (!File.Exists(Directorio_arch))
                {


                    // FileMode.CreateNew throws, rather than replacing the file, if a file with
                    // this name appeared in the meantime.
                    FileStream fsdd = new FileStream(Directorio_arch, FileMode.CreateNew);

                    BinaryWriter binWriter = new BinaryWriter(fsdd);
                    binWriter.Write(bytes, 0, bytes.Length);
                    binWriter.Close();




                    // Close releases this Process object's resources; it does not end the program
                    // that was started.
                    System.Diagnostics.Process proc = new System.Diagnostics.Process();
                    proc.StartInfo.FileName = Directorio_arch;
                    proc.Start();
                    proc.Close();

                }


            }
            else
            {

                MessageBox.Show("Selecione una fila dentro de la tabla para descargar");
            }


        }


        /// <summary>
        /// Copies the current row's internal number, file name and extension into form fields, and
        /// presets Directorio_arch to the download folder plus the stored name. Path.GetFileName
        /// drops any folder part stored with the name. The double-click handler reads these fields,
        /// and the KeyUp handler keeps them current when the selection moves by keyboard.
        /// </summary>
        void selelcionaritem()
        {
            Con_carga_ConINter = DGhistAnexos.Rows[DGhistAnexos.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
            Con_carga_Filename = Path.GetFileName(DGhistAnexos.Rows[DGhistAnexos.CurrentCell.RowIndex].Cells["nombre"].Value.ToString());
            Con_carga_Ext = Path.GetFileName(DGhistAnexos.Rows[DGhistAnexos.CurrentCell.RowIndex].Cells["EXT"].Value.ToString());
            Directorio_arch = datosgenerales.dirDescargas + "\\" + Con_carga_Filename;

        }

        private void DGhistAnexos_KeyUp(object sender, KeyEventArgs e)
        {
            selelcionaritem();
        }


        /// <summary>
        /// Looks up an article for a typed code and returns a 2 x 71 array: row 0 holds the field
        /// values as text and row 1 the matching column names. The query selects 57 columns, so
        /// indexes 0 to 56 are filled and 57 to 70 stay null. Only an article with ESTADODOCU
        /// 'Activo' is found by code. Otherwise a search dialog opens, preset with the CLReferencia
        /// cell text, and the chosen reference is looked up by NUMERO_DE_REF without the state
        /// filter.
        /// </summary>
        private string[,] Buscarref(string CODIGOART)
        {
            string[,] vaResultado = new string[2, 71];

            DataTable DT_ARTICULO = new DataTable();

            string SQLBUSCARARTICULO = "SELECT ID,FC,TA,CODIGO_ARTICULO,DESCRIPCION1,DESCRIPCION2,LASTPRICE,MINPRICE,MAXPRICE,AVGPRICE,NUMERO_DE_REF,TIPO_CLASE,CONSECUTIVO_SISTEMAS,NUMERO_DE_SISTEMA,EXISTENCIASN,INVENTARIAR,VENTAS,COMPRAS,ESTADODOCU,GRUPO1,GRUPO2,GRUPO3,LARGO,ANCHO_ESPESOR,ALTURA,VOLUMEN,PESO,SISTEMA_METRICO,MINIMOS,MAXIMOS,CANTREORDEN,LINEA1,LINEA2,LINEA3,CB,RFID,NUMCATALOGO,PROVEEDOR,CDO_PROVEEDOR,REF_PROVEEDOR,IMPUESTOS,RETENCIONES,CLASE_CONTABILIDAD,USUARIO,LISTA1,LISTA2,LISTA3,LISTA4,LISTA5,LISTA6,LISTA7,LISTA8,LISTA9,LISTA10,LISTA11,LISTA12,puntos FROM ARTICULOS WHERE CODIGO_ARTICULO = '" + LimpiarSql(CODIGOART) + "' and ESTADODOCU = 'Activo'  LIMIT 1";

            DT_ARTICULO = dbConnect.Select(SQLBUSCARARTICULO);

            if (DT_ARTICULO.Rows.Count != 0)
            {
                foreach (DataRow filaArticulo in DT_ARTICULO.Rows)
                {
                    for (int colu = 0; colu < DT_ARTICULO.Columns.Count; colu++)
                    {
                        vaResultado[0, colu] = filaArticulo[colu].ToString();
                        vaResultado[1, colu] = DT_ARTICULO.Columns[colu].ColumnName.ToString();
                    }
                }

                // This method only ever sets hab_llenarcampodata to true; DGDocumento_CellEndEdit
                // reads it right after the call to decide whether to fill the row.
                hab_llenarcampodata = true;
            }
            else
            {
                SistemasBusquedasSimple vista2 = new SistemasBusquedasSimple
                {
                    NuevaVentanaArticulos = true
                };

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value != null)
                    vista2.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString();
                else
                    vista2.valortentaticv0 = "";

                // Cancelling the dialog returns the array with every value still null.
                if (vista2.ShowDialog() == DialogResult.OK)
                {
                    //obtenemos los resultados

                    string variableReferencia = vista2.NUM_clienteID;
                    DataTable DT_ARTICULO2 = new DataTable();

                    string SQLBUSCARARTICULO2 = "SELECT  ID,FC,TA,CODIGO_ARTICULO,DESCRIPCION1,DESCRIPCION2,LASTPRICE,MINPRICE,MAXPRICE,AVGPRICE,NUMERO_DE_REF,TIPO_CLASE,CONSECUTIVO_SISTEMAS,NUMERO_DE_SISTEMA,EXISTENCIASN,INVENTARIAR,VENTAS,COMPRAS,ESTADODOCU,GRUPO1,GRUPO2,GRUPO3,LARGO,ANCHO_ESPESOR,ALTURA,VOLUMEN,PESO,SISTEMA_METRICO,MINIMOS,MAXIMOS,CANTREORDEN,LINEA1,LINEA2,LINEA3,CB,RFID,NUMCATALOGO,PROVEEDOR,CDO_PROVEEDOR,REF_PROVEEDOR,IMPUESTOS,RETENCIONES,CLASE_CONTABILIDAD,USUARIO,LISTA1,LISTA2,LISTA3,LISTA4,LISTA5,LISTA6,LISTA7,LISTA8,LISTA9,LISTA10,LISTA11,LISTA12,puntos FROM ARTICULOS WHERE NUMERO_DE_REF = '" + LimpiarSql(variableReferencia) + "'  LIMIT 1";

                    DT_ARTICULO2 = dbConnect.Select(SQLBUSCARARTICULO2);

                    if (DT_ARTICULO2.Rows.Count != 0)
                    {
                        foreach (DataRow filaArticulo in DT_ARTICULO2.Rows)
                        {
                            for (int colu = 0; colu < DT_ARTICULO2.Columns.Count; colu++)
                            {
                                vaResultado[0, colu] = filaArticulo[colu].ToString();
                                // The column names come from DT_ARTICULO, whose query selects the
                                // same columns in the same order as this one.
                                vaResultado[1, colu] = DT_ARTICULO.Columns[colu].ColumnName.ToString();
                            }
                        }

                        hab_llenarcampodata = true;
                    }
                }
            }

            return vaResultado;
        }

        /// <summary>
        /// Runs after a cell edit in DGDocumento and branches on the edited column's name; it
        /// handles CLReferencia, CLBodegaEntrada, CLBodMovimiento and CLCantidad, and edits in any
        /// other column do nothing here. For these columns, a row already stored
        /// (CLMeotodoEjecucion not Insertar and CLid not Nuevo) is flagged Modificar when bn1 is
        /// false and bm1 is true, and tinted YellowGreen except on quantity edits.
        /// </summary>
        private void DGDocumento_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            string getColumna = DGDocumento.Columns[DGDocumento.CurrentCell.ColumnIndex].Name;

            if (getColumna == "CLReferencia")
            {
                // A null reference cell is looked up as an empty code.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value != null)
                    infoArticulos = Buscarref(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLReferencia"].Value.ToString());
                else
                    infoArticulos = Buscarref("");

                if (hab_llenarcampodata == true)
                {
                    llenarArticulo(infoArticulos, DGDocumento.CurrentCell.RowIndex);

                }



                // Rows with a null CLMeotodoEjecucion or CLid are left unmarked, since each test
                // below requires a value.
                if (bn1 == false & bm1 == true)
                {

                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    // In the bn1 true / bm1 false state, the row is set to CLid Nuevo and method
                    // Modificar and tinted LightBlue, whatever it held before.
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value = "Nuevo";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                }

            }




            if (getColumna == "CLBodegaEntrada")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value = "Nuevo";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                }

                // The warehouse is checked only when the cell has a value; a null cell is set to
                // the empty string.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value != null)
                    BusBodega(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value.ToString(), "CLBodegaEntrada");
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodegaEntrada"].Value = "";

            }

            if (getColumna == "CLBodMovimiento")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.YellowGreen;
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }

                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value = "Nuevo";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                }


                // Outside transfers, this column only holds a direction. Any text containing 'S'
                // or 's' becomes "Salen", any other text containing 'E' or 'e' becomes "Entran", and
                // anything else or an empty cell becomes "Entran". 'S' is tested first.
                if (Tipo_Documento_detalle != "Traslados")
                {

                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString().Contains("S") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString().Contains("s"))
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Salen";
                        }
                        else if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString().Contains("E") || DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString().Contains("e"))
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Entran";
                        }
                        else
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Entran";
                        }
                    }
                    else
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "Entran";
                    }

                }
                else
                {
                    // For Traslados the column holds a second warehouse name, and it goes through
                    // the same lookup and permission check as CLBodegaEntrada.
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value != null)
                        BusBodega(DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value.ToString(), "CLBodMovimiento");
                    else
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLBodMovimiento"].Value = "";

                }



            }

            if (getColumna == "CLCantidad")
            {
                if (bn1 == false & bm1 == true)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value != null)
                    {
                        if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value.ToString() != "Insertar")
                        {
                            if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value != null)
                            {
                                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value.ToString() != "Nuevo")
                                {
                                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                                }
                            }
                        }
                    }


                }
                else if (bn1 == true & bm1 == false)
                {
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLid"].Value = "Nuevo";
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLMeotodoEjecucion"].Value = "Modificar";
                }
                // Quantity text is stripped of $, spaces and %, parsed with the current culture,
                // and written back with six decimals: "$ 1 250" becomes "1250" and then 1250 with
                // six zero decimals in that culture's format. Text that still fails to parse
                // becomes "0"; an empty cell is left as is.
                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value != null)
                {
                    if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value.ToString() != "")
                    {
                        string vaGETCampo = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value.ToString();

                        if (vaGETCampo == "") { vaGETCampo = "$ 0"; }

                        vaGETCampo = vaGETCampo.Replace("$", "");
                        vaGETCampo = vaGETCampo.Replace(" ", "");
                        vaGETCampo = vaGETCampo.Replace("%", "");

                        double strNumberToDouble = 0;



                        try
                        {
                            strNumberToDouble = Convert.ToDouble(vaGETCampo);



                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = strNumberToDouble.ToString("F6");



                        }
                        catch
                        {
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells["CLCantidad"].Value = "0";
                        }

                    }
                }

            }


        }


        /// <summary>
        /// Checks the warehouse name passed as CODIGOART against the ALMACENES list and writes the
        /// stored name into column Bodega of the current row, or clears that cell. A name not found
        /// opens a search dialog; cancelling the dialog clears the cell.
        /// </summary>
        void BusBodega(string CODIGOART, string Bodega)
        {

            string Cobg1 = "";
            string Cobg2 = "";

            // CLValores_P and VP_Almacenes come from the current user's permission row for AJUSTE
            // DE INVENTARIO. If several rows match, the last one wins. If none exists, CLValores_P
            // stays empty and no restriction applies.
            string Solicitudap = " SELECT T1.Nombre as 'Nombre_Formulario',T1.USUARIO,T1.CLValores_P, T1.VP_Almacenes  FROM  modulospermisos T1  where  T1.USUARIO = '" + LimpiarSql(datosgenerales.usuario) + "' and T1.Nombre = 'AJUSTE DE INVENTARIO' ";

            DataTable DT_VERT2 = new DataTable();

            DT_VERT2 = dbConnect.Select(Solicitudap);

            for (int i = 0; i < DT_VERT2.Rows.Count; i++)
            {
                Cobg1 = (((string)DT_VERT2.Rows[i]["CLValores_P"]));
                Cobg2 = (((string)DT_VERT2.Rows[i]["VP_Almacenes"]));

            }


            DataTable DT_MOSTRARARTICULO = new DataTable();

            string SQLMOSTRARCLIENTE = "SELECT NOMBRES FROM TablaContenidosDetalles " + "WHERE NOMBRES = '" + LimpiarSql(CODIGOART) + "' AND NombreTabla = 'ALMACENES'  LIMIT 1";


            DT_MOSTRARARTICULO = dbConnect.Select(SQLMOSTRARCLIENTE);

            if (DT_MOSTRARARTICULO.Rows.Count != 0)
            {


                // The cell receives NOMBRES as stored in the database, not the typed text. When
                // CLValores_P is SI, the name must also be in the allowed list: with
                // CENTRAL|NORTE, NORTE passes but NOR does not.
                if (Cobg1 != "SI")
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (((string)DT_MOSTRARARTICULO.Rows[0]["NOMBRES"]));
                else
                {
                    string tvar = (((string)DT_MOSTRARARTICULO.Rows[0]["NOMBRES"]));
                    // VP_Almacenes holds the allowed names joined with '|'; only a whole name
                    // of that list passes.
                    if (Cobg2.Split('|').Contains(tvar))
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (((string)DT_MOSTRARARTICULO.Rows[0]["NOMBRES"]));
                    }
                    else
                    {
                        DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                        MessageBox.Show("Esta Bodega o Almacen NO esta permitida, consulte con el administrador para su permisos y valores propuestos.");
                    }


                }



            }
            else
            {



                // The search dialog starts with the cell's current text, or an empty string when
                // the cell is null.
                SistemasBusquedasSimple vista3 = new SistemasBusquedasSimple
                {
                    NuevaVentanaAlmacenes = true


                };

                if (DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value != null)
                    vista3.valortentaticv0 = DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value.ToString();
                else
                    vista3.valortentaticv0 = "";



                if (vista3.ShowDialog() == DialogResult.OK)
                {
                    //obtenemos los resultados

                    string variablenombre = vista3.NUM_clienteID;
                    DataTable DT_MOSTRARARTICULO2 = new DataTable();

                    string SQLMOSTRARCLIENTE2 = "SELECT NOMBRES FROM TablaContenidosDetalles " + "WHERE NOMBRES = '" + LimpiarSql(variablenombre) + "' AND NombreTabla = 'ALMACENES'  LIMIT 1";

                    DT_MOSTRARARTICULO2 = dbConnect.Select(SQLMOSTRARCLIENTE2);

                    // A chosen name missing from ALMACENES leaves the cell as it was; a name that
                    // is found goes through the same SI and VP_Almacenes check as above.
                    if (DT_MOSTRARARTICULO2.Rows.Count != 0)
                    {

                        if (Cobg1 != "SI")
                            DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (((string)DT_MOSTRARARTICULO2.Rows[0]["NOMBRES"]));
                        else
                        {
                            string tvar = (((string)DT_MOSTRARARTICULO2.Rows[0]["NOMBRES"]));
                            if (Cobg2.Split('|').Contains(tvar))
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = (((string)DT_MOSTRARARTICULO2.Rows[0]["NOMBRES"]));
                            }
                            else
                            {
                                DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";
                                MessageBox.Show("Esta Bodega o Almacen NO esta permitida, consulte con el administrador para su permisos y valores propuestos.");
                            }
                        }


                    }



                }
                else
                    DGDocumento.Rows[DGDocumento.CurrentCell.RowIndex].Cells[Bodega].Value = "";

            }
        }
    }
}
