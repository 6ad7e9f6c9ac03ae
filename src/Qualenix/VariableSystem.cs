namespace Zalnotor.Qualenix
{
    /// <summary>
    /// Session settings shared by every form: the MySQL server, database and login (the login is
    /// also the ERP user that modulospermisos names), the company, the folders and the SFTP
    /// account. Program fills it from the config file at start.
    /// </summary>
    public class VariableSystem
    {
        private static VariableSystem instancia;

        public string servidor;
        public string dDb;
        public string usuario;
        public string clave;
        public string valores;
        public string registro;
        public string dirDescargas;
        public string dirReportes;
        public string Info_namePC;
        public string ftp_Servidor;
        public string ftp_Usuario;
        public string ftp_Pass;

        private VariableSystem() { }

        public static VariableSystem Instance()
        {
            if (instancia == null) instancia = new VariableSystem();
            return instancia;
        }
    }
}
