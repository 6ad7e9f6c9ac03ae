/*
 * Keeps a business partner's attachments in TERCEROS_ADJUNTOS and lets the user download them
 * again. insertarTablaanexos adds a placeholder row tagged with a generated key in
 * IDresultadoanexos, and buscarIDconanexos reads that key back to set flagAnexos, or marks the row
 * ERROR. Double-clicking a history grid row decodes its base64 CUERPO into the downloads folder
 * and opens it. selelcionaritem must run first, because the download reads the Con_carga_* fields
 * and Directorio_arch that it fills from the current grid row.
 */
using Zalnotor.Qualenix;
using MySql.Data.MySqlClient;
using System;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    public partial class SociosNegocio : Form
    {
        private void insertarTablaanexos()
        {
            DateTime FechaM = System.DateTime.Today;
            DateTime FechaH = DateTime.Now;

            Random rnd = new Random();
            int a = rnd.Next(1000, 90000);
            int b = rnd.Next(1000, 90000);
            int c = rnd.Next(1000, 90000);
            // The key joins three random numbers in 1000..89999, since Next excludes its upper
            // bound, then the current date-time text and the reference number. buscarIDconanexos
            // later searches by this key.
            IDresultadoanexos = Convert.ToString(a) + '-' + Convert.ToString(b) + '-' + Convert.ToString(c) + '-' + Convert.ToString(FechaH) + '-' + txNumRef.Text;

            string APIINSERT = "";

            // The subquery builds the next consecutive as MAX(ID)+1, left-padded with zeros to
            // nine characters. For example, a max ID of 41 gives 000000042, and an empty table
            // gives 000000001. CUERPO, EXT and nombre start empty.
            string sentenciaSQLinserTA = "INSERT INTO  TERCEROS_ADJUNTOS  (ID  ,FC    ,  CONSECUTIVO_INTERNO                                                                                                                                                   ,NUMERO_REF_ART              ,CUERPO ,EXT  ,nombre     ,ESTADO,OBS,ID_con  )  VALUES             (NULL,NOW() , (  SELECT (CONCAT(REPEAT('0',9 -LENGTH((ifnull(MAX(T2.ID),'0')+1))),ifnull(MAX(T2.ID),'0')+1 ) )  AS 'NUMREF' FROM TERCEROS_ADJUNTOS T2 ORDER BY T2.ID DESC LIMIT 1)  ,'" + MySqlHelper.EscapeString(txNumRef.Text) + "'     ,''     ,''   ,''         ,''    ,'', '" + MySqlHelper.EscapeString(IDresultadoanexos) + "'  )";

            APIINSERT = dbConnect.Insert(sentenciaSQLinserTA);   


            // Only the text "1" counts as success, and any other returned text is shown to the
            // user as is.
            if (APIINSERT == "1")
            {
                buscarIDconanexos();

            }
            else
            {
                MessageBox.Show(APIINSERT);
            }


        }

        private void buscarIDconanexos()
        {

            DataTable Datosrecibe = new DataTable();
            string queryselbuscarID = " SELECT ID_con  FROM TERCEROS_ADJUNTOS where ID_con = '" + MySqlHelper.EscapeString(IDresultadoanexos) + "' ";
            Datosrecibe = dbConnect.Select(queryselbuscarID);


            // Exactly one row must match the key. Zero or several matches take the error branch.
            if (Datosrecibe.Rows.Count == 1)
            {
                String ID = "";
                for (int aa = 0; aa < Datosrecibe.Rows.Count; aa++)
                {
                    ID = (string)Datosrecibe.Rows[aa]["ID_con"];
                }

                // flagAnexos is set only when the stored key equals the generated one.
                if (ID == IDresultadoanexos)
                    flagAnexos = true;
                else
                    flagAnexos = false;
            }
            else
            {
                // The row is marked ERROR by its key and the history grid is reloaded. An empty
                // key skips this.
                if (IDresultadoanexos != "")
                {
                    string APIINSERTER = "";
                    string queryAdjuntosER = "Update TERCEROS_ADJUNTOS set   ESTADO='ERROR'    where ID_con = '" + MySqlHelper.EscapeString(IDresultadoanexos) + "' ";
                    APIINSERTER = dbConnect.Update(queryAdjuntosER);

                    if (APIINSERTER == "1")
                    {
                        cargarHistorialAnexos();

                    }
                    else
                    {
                        MessageBox.Show(APIINSERTER);
                    }
                }
            }

        }

        private void DGhistAnexos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            selelcionaritem();

            if (Con_carga_ConINter != "")
            {
                // When several rows share the consecutive, the newest by FC is taken.
                string queryselbase64 = " select T0.CUERPO  from TERCEROS_ADJUNTOS T0  where  T0.CONSECUTIVO_INTERNO = '" + MySqlHelper.EscapeString(Con_carga_ConINter) + "' ORDER BY T0.FC DESC LIMIT 1 ";
                DataTable EnvioCOnReceptClase = new DataTable();
                EnvioCOnReceptClase = dbConnect.Select(queryselbase64);
                String cadena_base = "";
                Byte[] MiConvertido;
                for (int i = 0; i < EnvioCOnReceptClase.Rows.Count; i++)
                {
                    cadena_base = (string)EnvioCOnReceptClase.Rows[i]["CUERPO"];
                }

                MiConvertido = Convert.FromBase64String(cadena_base);

                // The counter starts at 1 and rises until a free path is found. The extension text
                // is removed from the name by Replace and added back after a dot and the "(n)"
                // suffix.
                if (File.Exists(Directorio_arch))
                {
                    //10/10/2022 - Proceso para crear nuevo archivo y no sobre escribir el ya existente


                    int contfile = 0;
                    do
                    {
                        contfile = contfile + 1;
                        Directorio_arch = datosgenerales.dirDescargas + "\\" + Con_carga_Filename.Replace(Con_carga_Ext, "") + "(" + contfile.ToString() + ")" + "." + Con_carga_Ext;

                    } while (File.Exists(Directorio_arch));

                    //10/10/2022 - Proceso para crear nuevo archivo y no sobre escribir el ya existente
                }




                FileStream fs;

                // FileMode.CreateNew throws if the file already exists, so this check comes first.
                if (!File.Exists(Directorio_arch))
                {
                    fs = new FileStream(Directorio_arch, FileMode.CreateNew);
                    BinaryWriter wr = new BinaryWriter(fs);
                    wr.Write(MiConvertido, 0, MiConvertido.Length);
                    wr.Close();

                    // The saved file is started by its path so it opens in its associated program.
                    // Close frees the handle but does not end that program.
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

        private void selelcionaritem()
        {
            // All values come from the grid's current cell row. Path.GetFileName drops any folder
            // part of the stored name and extension.
            Con_carga_ConINter = DGhistAnexos.Rows[DGhistAnexos.CurrentCell.RowIndex].Cells["CONSECUTIVO_INTERNO"].Value.ToString();
            Con_carga_Filename = Path.GetFileName(DGhistAnexos.Rows[DGhistAnexos.CurrentCell.RowIndex].Cells["nombre"].Value.ToString());
            Con_carga_Ext = Path.GetFileName(DGhistAnexos.Rows[DGhistAnexos.CurrentCell.RowIndex].Cells["EXT"].Value.ToString());

            Directorio_arch = datosgenerales.dirDescargas + "\\" + Con_carga_Filename;
        }

        /// <summary>
        /// Selection is refreshed on key release, so moving with the arrow keys changes the row to
        /// download.
        /// </summary>
        private void DGhistAnexos_KeyUp(object sender, KeyEventArgs e)
        {
            selelcionaritem();
        }

        /// <summary>
        /// The form's components container is released first, then base Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
