/*
 * Wraps one MySqlConnection built from the shared VariableSystem settings and runs raw SQL text
 * through it. Each query method calls OpenConnection, runs a command on that shared connection,
 * and on most paths calls CloseConnection before returning, so one instance can serve call after
 * call. Failures mostly come back as values rather than exceptions: strings starting "mensaje:", a
 * DataTable with an "Error" column, or -1. SelectReader throws instead. Backup and Restore do not
 * use the connection; they start the mysqldump and mysql command-line tools with the same
 * credentials, each quoted by ArgumentoSeguro.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Windows.Forms; 
using System.Data; 

namespace Zalnotor.Qualenix
{
    class DBconMysql 
    {
    
        /// <summary>
        /// Single connection shared by every method. Its connection string is fixed when Initialize
        /// runs, so changed VariableSystem values take effect only after Initialize runs again, as
        /// ChangueDatabases does.
        /// </summary>
        MySqlConnection connection;
        string server;
        string database;
        string uid;
        string password;
        /// <summary>
        /// Settings object returned by VariableSystem.Instance(). Server, database, user and
        /// password are read from it, and the finished connection text is written back to its
        /// valores field.
        /// </summary>
        VariableSystem datosgenerales = VariableSystem.Instance(); 
        public DBconMysql()  
        {
            Initialize();
        }

        //Initialize values
        private void Initialize() 
        {
            server = datosgenerales.servidor;
            database = datosgenerales.dDb;
            uid = datosgenerales.usuario;
            password = datosgenerales.clave;

            // Stores the same text as connectionString in the shared settings object, where other
            // holders of that object can read it.
            datosgenerales.valores=string.Format("database={0};Data Source={1};User Id={2};PASSWORD={3};", database, server, uid, password);
            string connectionString = string.Format("database={0};Data Source={1};User Id={2};PASSWORD={3};",database , server,uid,password);
            // Creating the connection does not contact the server; the first network attempt
            // happens in OpenConnection.
            connection = new MySqlConnection(connectionString); 
  
        }


        /// <summary>
        /// Opens the current connection as a check. Only if that succeeds does it close the
        /// connection and rebuild it from the current settings; when the open fails, the old
        /// connection string stays. The returned status is "-" on every path.
        /// </summary>
        public string ChangueDatabases(string query1) 
        {
            string status = "-";
            if (this.OpenConnection() == true)
            {
                CloseConnection();
                Initialize();
            }
            return status;
        }

        /// <summary>
        /// Returns true when the connection is already open or opens now, and false when the driver
        /// raises MySqlException. Other exception types reach the caller.
        /// </summary>
        public bool OpenConnection() 
        {
            try
            {
                if (connection.State != System.Data.ConnectionState.Open)
                {
                    connection.Open();
                    return true;
                }
                else
                {
                    return true; 
                }

            }
            catch (MySqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// Closing an already closed ADO.NET connection does not throw, so this can follow any
        /// path. A MySqlException is shown in a message box and reported as false.
        /// </summary>
        public bool CloseConnection() 
        {
            try
            {
                connection.Close(); 
                return true;
            }
            catch (MySqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message); 
                return false;
            }
        }
        

        /// <summary>
        /// Runs any non-query text, not only INSERT, and returns the affected row count as text,
        /// for example "1". A driver error returns "mensaje: " plus the error number and message,
        /// and a failed open returns "-". The connection is closed after both success and error.
        /// </summary>
        public string Insert(string query) 
        {
            string dd = "-"; 
            if (this.OpenConnection() == true)
            {

                MySqlCommand cmd = new MySqlCommand(query, connection);
                try
                {
                    dd = System.Convert.ToString(cmd.ExecuteNonQuery());
                }
                catch (MySqlException ex)
                {
                    dd = "mensaje: " + ex.Number.ToString() + " " + ex.Message.ToString();
                }

                this.CloseConnection();
            }
            return dd;
        }

        /// <summary>
        /// Same result format as Insert, but with a 40000-second command timeout (about 11 hours)
        /// for long-running updates.
        /// </summary>
        public string Update(string query)
        {
            string dd = "-";
            if (this.OpenConnection() == true)
            {
                try
                {
                    var updatecmd = new MySqlCommand
                    {
                        CommandTimeout = 40000,
                        CommandText = query,
                        Connection = connection
                    };
                    dd = System.Convert.ToString(updatecmd.ExecuteNonQuery());
                    // This close runs only on success; after a MySqlException the method returns
                    // the error text with the connection still open.
                    this.CloseConnection();
                }
                catch (MySqlException ex)
                {
                    dd = "mensaje: " + ex.Number.ToString() + " " + ex.Message.ToString();
                }
            }
            return dd;
        }
        /// <summary>
        /// Runs a fixed DELETE on tableinfo for one hard-coded name. It has no catch, so a
        /// MySqlException reaches the caller.
        /// </summary>
        public void Delete() 
        {
            string query = @"DELETE FROM tableinfo WHERE name='John Smith'";

            if (this.OpenConnection() == true)
            {
                MySqlCommand cmd = new MySqlCommand(query, connection);
                cmd.ExecuteNonQuery();

                this.CloseConnection();
            }
        }

        /// <summary>
        /// Loads the whole result into a DataTable and then closes the connection. Callers tell
        /// outcomes apart by the columns. An empty query gives one row whose Error column holds
        /// "valor Vacio". A driver error gives one row with columns Error, Number and mensaje. A
        /// failed open gives a table with no columns.
        /// </summary>
        public DataTable Select(string query)
        {
            DataTable dt=new DataTable();
            if (query != "")
            {
                if (this.OpenConnection())
                {
                    try
                    {
                        var cmd = new MySqlCommand(query, connection)
                        {
                            CommandTimeout = 40000
                        };
                        //ESTO PERMITE LLENAR UN DTATATABLE
                        MySqlDataReader dataReader = cmd.ExecuteReader();
                        dt.Clear();
                        // Load reads the reader to its end, which is why the reader can be closed
                        // right after.
                        dt.Load(dataReader, LoadOption.OverwriteChanges);
                        dataReader.Close();
                    }
                    catch (MySqlException ex)
                    {
                        dt.Columns.Add("Error");
                        dt.Columns.Add("Number");
                        dt.Columns.Add("mensaje");
                        DataRow dr = dt.NewRow();
                        // Packs the error number, message, driver error code and the Data
                        // collection's text into one string, with a line break after the number.
                        dr["Error"] = ex.Number.ToString() + " \n " + ex.Message + " " + ex.ErrorCode.ToString() + " " + ex.Data?.ToString();
                        dr["Number"] = ex.Number;
                        dr["mensaje"] = ex.Message;
                        dt.Rows.Add(dr);
                        return dt;
                    }
                }
            }
            else
            {
                dt.Columns.Add("Error");
                DataRow dr = dt.NewRow();
                dr["Error"] = "valor Vacio" ;
                dt.Rows.Add(dr);
                
            }
            this.CloseConnection();
            return dt;
             
        }

        /// <summary>
        /// Returns an open reader instead of a table. The caller must close or dispose it, and
        /// because CommandBehavior.CloseConnection is set, doing so also closes this instance's
        /// connection. MySql.Data allows only one open reader per connection, so other queries on
        /// this instance must wait until then. An empty query, a failed open and driver errors all
        /// throw Exception with a Spanish message.
        /// </summary>
        public MySqlDataReader SelectReader(string query)
        {
            if (query == "")
                throw new Exception("La consulta está vacía");

            if (this.OpenConnection())
            {
                try
                {
                    var cmd = new MySqlCommand(query, connection);
                    cmd.CommandTimeout = 40000;

                    // 🔹 Devuelve el DataReader pero cierra la conexión automáticamente
                    MySqlDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    return reader;
                }
                catch (MySqlException ex)
                {
                    throw new Exception("Error MySQL: " + ex.Number + " - " + ex.Message);
                }
            }
            else
            {
                throw new Exception("No se pudo abrir la conexión");
            }
        }
        /// <summary>
        /// Counts the rows of tableinfo. ExecuteScalar's result is joined with "" to get text that
        /// int.Parse reads; a count of 42 becomes "42" and then 42. Returns -1 when the connection
        /// cannot open.
        /// </summary>
        public int Count() 
        {
            string query = "SELECT Count(*) FROM tableinfo";
            int Count = -1;
            if (this.OpenConnection() == true)
            {
                MySqlCommand cmd = new MySqlCommand(query, connection);
                Count = int.Parse(cmd.ExecuteScalar()+"");
                this.CloseConnection();
                return Count;
            }
            else
            {
                return Count;
            }
        }

        /// <summary>
        /// Writes a dump of the whole database to a new .sql file in the root of C:, named from the
        /// current time. The time parts are not zero-padded, so 9:05:03.007 contributes 9-5-3-7 to
        /// the name. Any failure, including mysqldump not being found on the PATH, shows one
        /// message box.
        /// </summary>
        public void Backup()
        {
            try
            {
                DateTime Time = DateTime.Now;
                int year = Time.Year;
                int month = Time.Month;
                int day = Time.Day;
                int hour = Time.Hour;
                int minute = Time.Minute;
                int second = Time.Second;
                int millisecond = Time.Millisecond;
                //Save file to C:\ with the current date as a filename
                string path;
                path = "C:\\" + year + "-" + month + "-" + day + "-" + hour + "-" + minute + "-" + second + "-" + millisecond + ".sql";
                StreamWriter file = new StreamWriter(path);


                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = "mysqldump";
                psi.RedirectStandardInput = false;
                psi.RedirectStandardOutput = true;
                psi.Arguments = string.Format(@"-u{0} -p{1} -h{2} {3}", ArgumentoSeguro(uid), ArgumentoSeguro(password), ArgumentoSeguro(server), ArgumentoSeguro(database));
                psi.UseShellExecute = false;

                Process process = Process.Start(psi);

                string output;
                // All of standard output is read before WaitForExit because waiting first could
                // block forever once the tool fills the output pipe.
                output = process.StandardOutput.ReadToEnd();
                file.WriteLine(output);
                process.WaitForExit();
                file.Close();
                process.Close();
            }
            catch
            {
                MessageBox.Show("Error , unable to backup!");
            }
        }

        /// <summary>
        /// Replays a fixed script file from the root of C: into the mysql client. The whole file is
        /// read into memory and then written to the tool's standard input.
        /// </summary>
        public void Restore()
        {
            try
            {
                //Read file from C:\
                string path;
                path = "C:\\MySqlBackup.sql";
                StreamReader file = new StreamReader(path);
                string input = file.ReadToEnd();
                file.Close();


                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = "mysql";
                psi.RedirectStandardInput = true;
                psi.RedirectStandardOutput = false;
                psi.Arguments = string.Format(@"-u{0} -p{1} -h{2} {3}",
                    ArgumentoSeguro(uid), ArgumentoSeguro(password), ArgumentoSeguro(server), ArgumentoSeguro(database));
                psi.UseShellExecute = false;

                Process process = Process.Start(psi);
                process.StandardInput.WriteLine(input);
                // Closing standard input marks the end of the script. Without it mysql keeps
                // waiting for more input and WaitForExit never returns.
                process.StandardInput.Close();
                process.WaitForExit();
                process.Close();
            }
            catch
            {
                MessageBox.Show("Error , unable to Restore!");
            }
        }

        /// <summary>
        /// Wraps one value in quotes as a single command-line argument under the Windows backslash
        /// rules. Backslashes before a quote are doubled plus one, and the quote is escaped.
        /// Backslashes before the closing quote are doubled, and all other backslashes stay as they
        /// are. Example: a\"b becomes "a\\\"b" and c\ becomes "c\\". Null is treated as empty and
        /// gives just two quote marks.
        /// </summary>
        private static string ArgumentoSeguro(string valor)
        {
            if (valor == null) valor = "";
            StringBuilder sb = new StringBuilder("\"");
            int barras = 0;
            foreach (char ch in valor)
            {
                // Backslashes are held back in barras until the next character shows whether they
                // come before a quote.
                if (ch == '\\') { barras++; continue; }
                sb.Append('\\', ch == '"' ? barras * 2 + 1 : barras);
                sb.Append(ch);
                barras = 0;
            }
            sb.Append('\\', barras * 2).Append('"');
            return sb.ToString();
        }


    }
}
