using System.Collections.Generic;
using System.Configuration;

namespace Zalnotor.Qualenix
{
    class AppConfig_Var
    {
        public static void establecervalor(string pLlave, string PValor)
        {
            // Edits the exe's own .config file; writing it can fail when the install folder is not
            // writable.
            Configuration treeview_appSettings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            //Remover el valor del app.config con el metodo remover
            treeview_appSettings.AppSettings.Settings.Remove(pLlave);
            //Guardar los valores en el app.config
            treeview_appSettings.Save(ConfigurationSaveMode.Modified);
            //Actualizar propiedad de app.config
            ConfigurationManager.RefreshSection("appSettings");

            //Establecer los nuevos valores, primero agregando el valor
            treeview_appSettings.AppSettings.Settings.Add(pLlave, PValor);
            //Guardar los valores en el app.config
            treeview_appSettings.Save(ConfigurationSaveMode.Modified);
            //Actualizar propiedad de app.config
            ConfigurationManager.RefreshSection("appSettings");
        }


        /// <summary>
        /// Only a missing key falls back to the default; a key that is present with an empty value
        /// returns an empty string.
        /// </summary>
        public static string RecuperarValor(string pLlave, string pPredeterminado)
        {
            // Obtener el valor espesificado en el app.config
            string Valores = ConfigurationManager.AppSettings[pLlave];
            //Si no encuentra el valor devolverá el valor pasado por parametro
            if (Valores == null)
            {
                Valores = pPredeterminado;
            }
            //retorna el valor espesificado
            return Valores;
        }
    }
}
