/*
 * Adds a nested public delegate type to the partial Legalizaciones form, so methods with its
 * signature can be stored and invoked through it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Management;
using System.Drawing.Imaging;
using DataTable = System.Data.DataTable;
using Visibility = System.Windows.Visibility;
using Application = System.Windows.Forms.Application;
using Rectangle = System.Drawing.Rectangle;
using Action = System.Action;

namespace Zalnotor.Formularios
{
    public partial class Legalizaciones : Form
    {
        /// <summary>
        /// Matches any void method that takes four strings and a bool in this order; a combined
        /// instance calls each of its handlers in turn.
        /// </summary>
        public delegate void pasar(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern);
    }
}
