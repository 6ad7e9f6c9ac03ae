using System;
using System.Windows.Forms;
using Zalnotor.Com_eldarel;
using Zalnotor.Qualenix;

namespace Zalnotor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // As on Windows, an error in an event handler is reported and the program goes on
            // (Mono would otherwise close every window).
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "Error");
            CargarConfiguracion();
            Application.Run(new SapLikeLayoutForm());
        }

        /// <summary>
        /// Copies the connection and folder settings of the config file into VariableSystem.
        /// </summary>
        public static void CargarConfiguracion()
        {
            VariableSystem datos = VariableSystem.Instance();
            datos.servidor = AppConfig_Var.RecuperarValor("servidor", "127.0.0.1");
            datos.dDb = AppConfig_Var.RecuperarValor("dDb", "zalnotor");
            datos.usuario = AppConfig_Var.RecuperarValor("usuario", "sistemas");
            datos.clave = AppConfig_Var.RecuperarValor("clave", "");
            datos.registro = AppConfig_Var.RecuperarValor("registro", "1");
            datos.dirDescargas = AppConfig_Var.RecuperarValor("dirDescargas", System.IO.Path.GetTempPath());
            datos.dirReportes = AppConfig_Var.RecuperarValor("dirReportes", System.IO.Path.GetTempPath());
            datos.ftp_Servidor = AppConfig_Var.RecuperarValor("ftp_Servidor", "127.0.0.1");
            datos.ftp_Usuario = AppConfig_Var.RecuperarValor("ftp_Usuario", "");
            datos.ftp_Pass = AppConfig_Var.RecuperarValor("ftp_Pass", "");
            datos.Info_namePC = Environment.MachineName;
        }
    }
}
