/*
 * Provides FTP download, upload, listing and delete against a folder named after the current
 * database. It uses the FTP server, user and password held in VariableSystem. Every public method
 * re-reads those settings into the instance fields before building its request, so the values set
 * by the constructor are replaced on each call. Download and listing report problems as result
 * strings, while upload and delete let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms; 
 

namespace Zalnotor.Qualenix
{
    class servicioFtp
    {

        /// <summary>
        /// Set by Initialize and then overwritten by each public method, so the most recent call
        /// decides what these fields hold.
        /// </summary>
        string server;
        string user;
        string password; 
        VariableSystem datosgenerales = VariableSystem.Instance(); 
        public servicioFtp()
        {
            Initialize(); 
        }
        void Initialize()
        {

            server = datosgenerales.ftp_Servidor;
            user = datosgenerales.ftp_Usuario;
            password = datosgenerales.ftp_Pass; 
        }



        /// <summary>
        /// Fetches Nom_Documento from ftp_Servidor + dDb + "/" and saves it under Path_String with
        /// the same name. The whole file is buffered in memory before it is written. Returns
        /// "Descarga Completa" on success or "error" on any exception.
        /// </summary>
        public string Descargar_archivo(string Nom_Documento, string Path_String) 
        {
            string archivos = "";

            try
            {
                 // The parts are joined without a separator, so ftp_Servidor must already end with
                 // whatever separator the URL needs before dDb.
                 server = datosgenerales.ftp_Servidor + datosgenerales.dDb + "/";
                user = datosgenerales.ftp_Usuario;
                password = datosgenerales.ftp_Pass;
                NetworkCredential credentials = new NetworkCredential(user, password);

                // Adds "//" between the folder and the file name; Windows path handling treats the
                // doubled separator as one.
                string Path = Path_String + "//";
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(server + Nom_Documento);
                request.Credentials = credentials;
                request.Method = WebRequestMethods.Ftp.DownloadFile;

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (Stream responseStream = request.GetResponse().GetResponseStream())
                    {
                        responseStream.CopyTo(memoryStream);
                        File.WriteAllBytes(Path + Nom_Documento, memoryStream.ToArray());
                        archivos = "Descarga Completa";
                    }
                }
            }
            catch
            {
                archivos = "error";
            }

            return archivos;
        }

        /// <summary>
        /// Sends Path_String\Nom_Documento to the UPLOAD folder under the database folder, keeping
        /// the file name. There is no catch, so a missing local file or an FTP error throws. On
        /// success the returned string is empty.
        /// </summary>
        public string Subir_archivo(string Path_String, string Nom_Documento) 
        {
            server = datosgenerales.ftp_Servidor + datosgenerales.dDb + "UPLOAD/"; 
            user = datosgenerales.ftp_Usuario;
            password = datosgenerales.ftp_Pass;
            string result = "";

            NetworkCredential credentials = new NetworkCredential(user, password);
            string Path = Path_String;
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(server + Nom_Documento);
            request.Credentials = credentials;
            request.Method = WebRequestMethods.Ftp.UploadFile;

            byte[] fileContents = File.ReadAllBytes(Path_String + "\\" + Nom_Documento);

            request.ContentLength = fileContents.Length;
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(fileContents, 0, fileContents.Length);
            requestStream.Close();
            return result;
        }

        /// <summary>
        /// Returns the server's raw name listing for the database folder, typically one name per
        /// line. A WebException returns "error " followed by the exception text.
        /// </summary>
        public string Listas_archivos() 
        {
            string result = "";

            try
            {
                server = datosgenerales.ftp_Servidor + datosgenerales.dDb + "/";
                user = datosgenerales.ftp_Usuario;
                password = datosgenerales.ftp_Pass;
                NetworkCredential credentials = new NetworkCredential(user, password);
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(server);
                request.Credentials = credentials;
                request.Method = WebRequestMethods.Ftp.ListDirectory;

                using (StreamReader streamReader = new StreamReader(request.GetResponse().GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();

                    streamReader.Close();
                }
            }
            catch (WebException ex)
            {
                result = "error " + ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Deletes one file in the database folder and returns nothing. GetResponse throws
        /// WebException when the server refuses the delete.
        /// </summary>
        public void Eliminar_archivos(string Nom_Documento)
        {
            server = datosgenerales.ftp_Servidor + datosgenerales.dDb + "/";
            user = datosgenerales.ftp_Usuario;
            password = datosgenerales.ftp_Pass;
            NetworkCredential credentials = new NetworkCredential(user, password);
            string Path = Nom_Documento;
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(server + Path);
            request.Credentials = credentials;
            request.Method = WebRequestMethods.Ftp.DeleteFile;
            request.GetResponse();
        }

    }
}
