/*
 * The caller fills the public fields before showing the form; on Load they are joined into one
 * read-only, line-per-value text block, and the PDF button is enabled only when Directorio_arch
 * names an existing file, which the click handler then opens.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Zalnotor.Formularios
{
    /// <summary>
    /// Shows the e-invoice state of a document chosen in the history (form, table, numbers,
    /// third party, dates, provider answer) and opens its downloaded PDF.
    /// </summary>
    public class InformacionFE : Form
    {
        /// <summary>
        /// Set these before Show or ShowDialog, because Load reads them once; a field left unset
        /// prints as nothing after its label.
        /// </summary>
        public string Forumalrio_Carga = "";
        public string Tabla_Carga = "";
        public string Con_carga = "";
        public string Con_Aceptacion = "";
        public string Con_NumeroSistemas = "";
        public string Con_NITCC = "";
        public string Con_NOMBRE = "";
        public string Con_NUMERO_DE_REF = "";
        public string Con_FCONTABLE = "";
        public string Con_FC = "";
        public string Directorio_arch = "";

        private TextBox txInfo;
        private Button btPdf;
        private Button btCerrar;

        public InformacionFE()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txInfo = new System.Windows.Forms.TextBox();
            this.btPdf = new System.Windows.Forms.Button();
            this.btCerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.txInfo.Location = new System.Drawing.Point(12, 12);
            this.txInfo.Multiline = true;
            this.txInfo.Name = "txInfo";
            this.txInfo.ReadOnly = true;
            this.txInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txInfo.Size = new System.Drawing.Size(400, 200);
            this.btPdf.Location = new System.Drawing.Point(256, 220);
            this.btPdf.Name = "btPdf";
            this.btPdf.Size = new System.Drawing.Size(75, 23);
            this.btPdf.Text = "Ver PDF";
            this.btPdf.Click += new System.EventHandler(this.btPdf_Click);
            this.btCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCerrar.Location = new System.Drawing.Point(337, 220);
            this.btCerrar.Name = "btCerrar";
            this.btCerrar.Size = new System.Drawing.Size(75, 23);
            this.btCerrar.Text = "Cerrar";
            this.CancelButton = this.btCerrar;
            this.ClientSize = new System.Drawing.Size(424, 255);
            this.Controls.Add(this.txInfo);
            this.Controls.Add(this.btPdf);
            this.Controls.Add(this.btCerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "InformacionFE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informacion Factura Electronica";
            this.Load += new System.EventHandler(this.InformacionFE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void InformacionFE_Load(object sender, EventArgs e)
        {
            txInfo.Text = "Documento: " + Forumalrio_Carga + Environment.NewLine
                + "Tabla: " + Tabla_Carga + Environment.NewLine
                + "Consecutivo Interno: " + Con_carga + Environment.NewLine
                + "Numero: " + Con_NumeroSistemas + Environment.NewLine
                + "NIT/CC: " + Con_NITCC + Environment.NewLine
                + "Nombre: " + Con_NOMBRE + Environment.NewLine
                + "Referencia: " + Con_NUMERO_DE_REF + Environment.NewLine
                + "Fecha Contable: " + Con_FCONTABLE + Environment.NewLine
                + "Fecha Creacion: " + Con_FC + Environment.NewLine
                + "Estado: " + Con_Aceptacion;
            // The check runs only at load, so a file deleted afterwards still leaves the button
            // enabled.
            btPdf.Enabled = File.Exists(Directorio_arch);
        }

        private void btPdf_Click(object sender, EventArgs e)
        {
            // The path is passed as is to Process.Start, so the operating system picks the program
            // that opens it.
            Process.Start(Directorio_arch);
        }
    }
}
