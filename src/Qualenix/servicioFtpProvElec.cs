/*
 * Uploads one local file over SFTP with SSH.NET, connecting with the given host, port, user and
 * password and storing the file under its own name in destinationpath.
 */
using Renci.SshNet;
using System.IO;

namespace Zalnotor.Qualenix
{
    class servicioFtpProvElec
    {
        VariableSystem datosgenerales = VariableSystem.Instance();
        public servicioFtpProvElec()
        {
            Initialize();
        }
        void Initialize()
        {


        }
        public void UploadSFTPFile(string host,string username,string password ,
              string sourcefile,string destinationpath, int port)
        {
            //host - SFTP SERVER
            //username - YOUR CLIENT USERNAME
            //PASSWORD - YOUR CLIENT PASSWORD
            

            using (var client = new SftpClient(host, port, username, password))
            {
                client.Connect();
                // Changing directory first lets UploadFile take just the file name. A missing
                // destination directory throws here, before the local file is opened.
                client.ChangeDirectory(destinationpath);

                using (var fileStream = new FileStream(sourcefile, FileMode.Open))
                {
                    // Data is sent in 4 KiB chunks. The using blocks close the file and disconnect
                    // the client even when the upload throws.
                    client.BufferSize = 4 * 1024; // bypass Payload error large files
                    client.UploadFile(fileStream, System.IO.Path.GetFileName(sourcefile));
                }
            }
        }



    }
}
