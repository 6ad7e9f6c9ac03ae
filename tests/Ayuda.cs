using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Zalnotor.Com_eldarel;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Zalnotor.Tests
{
    /// <summary>
    /// What the tests share: the program's settings, the shell, reflection on the forms' private
    /// members, and answering the modal boxes the forms show.
    /// </summary>
    static class Ayuda
    {
        static Ayuda()
        {
            Program.CargarConfiguracion();
            string db = Environment.GetEnvironmentVariable("ZALNOTOR_DB");
            if (!string.IsNullOrEmpty(db)) Qualenix.VariableSystem.Instance().dDb = db;
            Application.ThreadException += (s, e) => Errores.Add(e.Exception);
        }

        /// <summary>Exceptions that the forms' event handlers let through (Mono would exit on them).</summary>
        public static readonly List<Exception> Errores = new List<Exception>();

        /// <summary>Fails with the first exception a handler let through since the last call.</summary>
        public static void SinErrores()
        {
            var copia = Errores.ToArray();
            Errores.Clear();
            if (copia.Length > 0) throw new Exception("Un manejador falló", copia[0]);
        }

        public static void Iniciar() { }

        /// <summary>Starts the shell as Program does and opens a form through its sidebar entry.</summary>
        public static (SapLikeLayoutForm shell, T form) AbrirDesdeMenu<T>(string texto) where T : Form
        {
            var shell = new SapLikeLayoutForm();
            shell.Show();
            var form = (T)shell.AbrirFormulario(texto);
            Application.DoEvents();
            return (shell, form);
        }

        public static T Campo<T>(object o, string nombre)
        {
            return (T)Buscar(o.GetType(), nombre).GetValue(o);
        }

        public static void Asignar(object o, string nombre, object valor)
        {
            Buscar(o.GetType(), nombre).SetValue(o, valor);
        }

        public static object Llamar(object o, string metodo, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(metodo, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, metodo);
        }

        /// <summary>Clicks a button of a form by its field name, as a person would.</summary>
        public static void Clic(object o, string nombre)
        {
            object c = Campo<object>(o, nombre);
            if (c is Button b) b.PerformClick();
            else if (c is ToolStripItem ti) ti.PerformClick();
            else throw new ArgumentException(nombre + " no es un botón");
            Application.DoEvents();
        }

        /// <summary>Types a value into a cell of the form's document grid and ends the edit.</summary>
        public static void Celda(Form form, int fila, string columna, string valor)
        {
            var grid = Campo<DataGridView>(form, "DGDocumento");
            grid.CurrentCell = grid.Rows[fila].Cells[columna];
            grid.CurrentCell.Value = valor;
            Llamar(form, "DGDocumento_CellEndEdit", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, fila));
            Application.DoEvents();
        }

        static FieldInfo Buscar(Type tipo, string nombre)
        {
            for (Type t = tipo; t != null; t = t.BaseType)
            {
                var f = t.GetField(nombre, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            throw new MissingFieldException(tipo.Name, nombre);
        }

        /// <summary>
        /// Runs accion while answering every modal box that opens (MessageBox or dialog) by
        /// pressing its button with the given result; returns the texts those boxes showed.
        /// </summary>
        public static List<string> Responder(Action accion, DialogResult respuesta = DialogResult.OK)
        {
            var textos = new List<string>();
            var abiertos = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) abiertos.Add(f);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in CopiaFormularios())
                {
                    if (abiertos.Contains(f) || !f.Modal) continue;
                    textos.Add(f.Text + "|" + MensajeDe(f) + TextoDe(f));
                    f.DialogResult = respuesta;
                    f.Close();
                }
            };
            timer.Start();
            try { accion(); }
            finally { timer.Stop(); timer.Dispose(); }
            return textos;
        }

        static Form[] CopiaFormularios()
        {
            var l = new List<Form>();
            foreach (Form f in Application.OpenForms) l.Add(f);
            return l.ToArray();
        }

        /// <summary>Mono's MessageBox draws its text itself and keeps it in a private field.</summary>
        static string MensajeDe(Form f)
        {
            var campo = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return campo == null ? "" : campo.GetValue(f) as string;
        }

        static string TextoDe(Control c)
        {
            string s = "";
            foreach (Control h in c.Controls) s += " " + h.Text + TextoDe(h);
            return s;
        }
    }
}
