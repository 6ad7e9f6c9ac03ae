/*
 * Copies a DataTable into a newly created MySQL table and then defines a view that selects every
 * column of that table. On one connection it first drops any existing view and table with the
 * given names. It then builds CREATE TABLE from the column types and sends one parameterized
 * INSERT per row. Last, it creates the view. No transaction wraps these statements, so an
 * exception partway through leaves the steps already run in place.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Text;

namespace Zalnotor.Qualenix
{
    public static class MySqlVistaHelper
    {
        /// <summary>
        /// Throws before touching the database when dt is null or has no rows, or when either name
        /// is blank. Any existing table or view with these names is replaced.
        /// </summary>
        public static void PasarDataTableATablaYCrearVista(DataTable dt, string cadenaConexion, string nombreTabla, string nombreVista)
        {
            if (dt == null || dt.Rows.Count == 0)
                throw new Exception("El DataTable está vacío.");

            if (string.IsNullOrWhiteSpace(nombreTabla))
                throw new Exception("El nombre de la tabla no puede estar vacío.");

            if (string.IsNullOrWhiteSpace(nombreVista))
                throw new Exception("El nombre de la vista no puede estar vacío.");

            using (MySqlConnection conn = new MySqlConnection(cadenaConexion))
            {
                conn.Open();

                // Eliminar tabla y vista si ya existen
                using (MySqlCommand dropView = new MySqlCommand($"DROP VIEW IF EXISTS `{Identificador(nombreVista)}`;", conn))
                {
                    // CommandTimeout is in seconds, so each statement in this method may run for
                    // up to 2000 seconds.
                    dropView.CommandTimeout = 2000;
                    dropView.ExecuteNonQuery();
                }

                using (MySqlCommand dropTable = new MySqlCommand($"DROP TABLE IF EXISTS `{Identificador(nombreTabla)}`;", conn))
                {
                    dropTable.CommandTimeout = 2000;
                    dropTable.ExecuteNonQuery();
                }

                // Crear la tabla
                StringBuilder createTable = new StringBuilder();
                createTable.Append($"CREATE TABLE `{Identificador(nombreTabla)}` (");

                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    DataColumn col = dt.Columns[i];
                    // Column names are quoted and their types come from ObtenerTipoMySql. For
                    // example, columns Id (int) and Name (string) give CREATE TABLE `t` (`Id` INT,
                    // `Name` TEXT);.
                    createTable.Append($"`{Identificador(col.ColumnName)}` {ObtenerTipoMySql(col.DataType)}");
                    if (i < dt.Columns.Count - 1) createTable.Append(", ");
                }

                createTable.Append(");");

                using (MySqlCommand cmd = new MySqlCommand(createTable.ToString(), conn))
                {
                    cmd.CommandTimeout = 2000;
                    cmd.ExecuteNonQuery();
                }

                // Insertar datos
                foreach (DataRow row in dt.Rows)
                {
                    StringBuilder cols = new StringBuilder();
                    StringBuilder vals = new StringBuilder();
                    using (MySqlCommand cmdInsert = new MySqlCommand())
                    {
                        cmdInsert.Connection = conn;
                        cmdInsert.CommandTimeout = 2000;
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            string colName = dt.Columns[i].ColumnName;
                            // Parameters are numbered by column position as @p0, @p1 and so on.
                            // The values travel separately from the SQL text and need no escaping.
                            string paramName = $"@p{i}";

                            cols.Append($"`{Identificador(colName)}`");
                            vals.Append(paramName);

                            // DataRow returns DBNull.Value for empty cells, which the driver sends
                            // as SQL NULL; the ?? covers only a null reference.
                            object value = row[i] ?? DBNull.Value;
                            cmdInsert.Parameters.AddWithValue(paramName, value);

                            if (i < dt.Columns.Count - 1)
                            {
                                cols.Append(", ");
                                vals.Append(", ");
                            }
                        }

                        cmdInsert.CommandText = $"INSERT INTO `{Identificador(nombreTabla)}` ({cols}) VALUES ({vals});";
                        cmdInsert.ExecuteNonQuery();
                    }
                }



                // Crear la vista
                string createView = $"CREATE VIEW `{Identificador(nombreVista)}` AS SELECT * FROM `{Identificador(nombreTabla)}`;";
                using (MySqlCommand viewCmd = new MySqlCommand(createView, conn))
                {
                    viewCmd.CommandTimeout = 2000;
                    viewCmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Doubles each backtick so the name can sit inside backtick quotes; a`b becomes a``b. Null
        /// becomes an empty name.
        /// </summary>
        private static string Identificador(string nombre)
        {
            return (nombre ?? "").Replace("`", "``");
        }

        /// <summary>
        /// Maps .NET column types to MySQL types. Any type not listed, such as Guid or byte[],
        /// falls back to TEXT, and decimals are stored with two places after the point.
        /// </summary>
        private static string ObtenerTipoMySql(Type tipo)
        {
            if (tipo == typeof(string)) return "TEXT";
            if (tipo == typeof(int)) return "INT";
            if (tipo == typeof(long)) return "BIGINT";
            if (tipo == typeof(decimal)) return "DECIMAL(18,2)";
            if (tipo == typeof(double)) return "DOUBLE";
            if (tipo == typeof(float)) return "FLOAT";
            if (tipo == typeof(DateTime)) return "DATETIME";
            if (tipo == typeof(bool)) return "BIT";
            return "TEXT"; // Por defecto
        }
    }
}
