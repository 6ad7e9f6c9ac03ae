using System;
using System.Reflection;
using System.Windows.Forms;

namespace Zalnotor.Com_eldarel
{
    /// <summary>
    /// Opens the program's forms in the content panel and answers their pasado messages.
    /// </summary>
    public partial class SapLikeLayoutForm
    {
        public Form FormularioActivo { get; private set; }

        public Form AbrirFormulario(string texto)
        {
            MenuFormularios.Entrada entrada = MenuFormularios.Entradas.Find(x => x.Texto == texto);
            return entrada == null ? null : MostrarFormulario(entrada.Crear(), entrada.Texto);
        }

        public Form MostrarFormulario(Form formulario, string titulo)
        {
            panelContent.Controls.Clear();
            FormularioActivo?.Dispose();
            FormularioActivo = formulario;
            formulario.TopLevel = false;
            formulario.FormBorderStyle = FormBorderStyle.None;
            formulario.Dock = DockStyle.Fill;
            SuscribirPasado(formulario);
            lblSectionTitle.Text = titulo;
            panelContent.Controls.Add(formulario);
            formulario.Show();
            return formulario;
        }

        /// <summary>
        /// Every form declares its own pasar delegate with the same five parameters, so the
        /// handler is bound to whichever delegate type the form's pasado event has.
        /// </summary>
        private void SuscribirPasado(Form formulario)
        {
            // The point of sale also hands its F1-F4 keys and its closing to the host.
            EventInfo eventoPos = formulario.GetType().GetEvent("pasadoMenuPos");
            if (eventoPos != null)
                eventoPos.AddEventHandler(formulario, Delegate.CreateDelegate(eventoPos.EventHandlerType, this,
                    typeof(SapLikeLayoutForm).GetMethod(nameof(Formulario_pasadoMenuPos), BindingFlags.Instance | BindingFlags.NonPublic)));
            EventInfo evento = formulario.GetType().GetEvent("pasado");
            if (evento == null) return;
            MethodInfo manejador = typeof(SapLikeLayoutForm).GetMethod(nameof(Formulario_pasado), BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                evento.AddEventHandler(formulario, Delegate.CreateDelegate(evento.EventHandlerType, this, manejador));
            }
            catch (ArgumentException)
            {
                // A pasado with another signature carries no messages for the shell.
            }
        }

        private void Formulario_pasado(string dato, bool mensaj, string TABL, string Formulari, string Numero_Intern)
        {
            if (MenuFormularios.Solicitudes.TryGetValue(dato ?? "", out var abrir))
            {
                Form formulario = abrir(TABL, Formulari, Numero_Intern);
                if (formulario != null) MostrarFormulario(formulario, dato);
                return;
            }
            lblStatusLeft.Text = dato;
        }

        private void Formulario_pasadoMenuPos(string dato)
        {
            lblStatusLeft.Text = dato;
        }

        private void Sidebar_NodoFormulario(TreeNode nodo)
        {
            if (nodo.Tag is MenuFormularios.Entrada entrada)
                MostrarFormulario(entrada.Crear(), entrada.Texto);
            else
                LoadDummyModule(nodo.Text);
        }
    }
}
