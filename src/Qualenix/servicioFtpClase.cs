/*
 * Performs the same FTP operations as servicioFtp, but each method takes user, password and server
 * arguments. Descargar_archivo, Listas_archivos and Eliminar_archivos replace those three
 * arguments with the VariableSystem values before use. Only Subir_archivo connects with the values
 * the caller passed. Between calls the class keeps no state beyond the shared settings object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;

namespace Zalnotor.Qualenix
{
    class servicioFtpClase
    {
        VariableSystem datosgenerales = VariableSystem.Instance();
        public servicioFtpClase()
        {
            Initialize();
        }
        void Initialize()
        {


        }

        /// <summary>
        /// Downloads to Path_String + "//" + Nom_Documento, holding the whole file in memory first.
        /// Any exception yields "error"; success yields "Descarga Completa".
        /// </summary>
        public string Descargar_archivo(string Nom_Documento, string Path_String, string user, string password, string server)
        {
            string archivos = "";

            try
            {
                // Overwrites the server, user and password arguments, so the caller's values have
                // no effect here.
                server = datosgenerales.ftp_Servidor + datosgenerales.dDb + "/";
                user = datosgenerales.ftp_Usuario;
                password = datosgenerales.ftp_Pass;
                NetworkCredential credentials = new NetworkCredential(user, password);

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
        /// Uploads the local file at the full path Path_String to server + PathLocal +
        /// Nom_Documento. With PathLocal "in/" and the name "a.txt", the target is server +
        /// "in/a.txt". Returns "OK " plus the byte count, such as "OK 1024", or "FAIL" when the
        /// transfer throws.
        /// </summary>
        public string Subir_archivo(string Path_String, string Nom_Documento, string PathLocal, string user, string password, string server)
        {
            string fileName = System.IO.Path.GetDirectoryName(Path_String);

            server += PathLocal;

            string result = "";

            NetworkCredential credentials = new NetworkCredential(user, password);
            string Path = Path_String;
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(server + Nom_Documento);
                request.Credentials = credentials;
                request.Method = WebRequestMethods.Ftp.UploadFile;

                // The local read sits outside the try, so a missing file throws to the caller
                // instead of returning "FAIL".
                byte[] fileContents = File.ReadAllBytes(Path);

                request.ContentLength = fileContents.Length;

                try
                {
                    Stream requestStream = request.GetRequestStream();
                    requestStream.Write(fileContents, 0, fileContents.Length);
                    requestStream.Close();

                    result = "OK " + fileContents.Length.ToString() ;
                }
                catch
                {
                    result = "FAIL";
                }
            

            return result;
        }

        /// <summary>
        /// Lists the database folder named by the settings, overwriting the arguments before use. A
        /// WebException comes back as "error " plus its text.
        /// </summary>
        public string Listas_archivos(string user, string password, string server)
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
        /// Deletes one file from the database folder named by the settings, also replacing the
        /// passed credentials. Failures throw WebException to the caller.
        /// </summary>
        public void Eliminar_archivos(string Nom_Documento, string user, string password, string server)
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
