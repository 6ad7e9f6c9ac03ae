/*
 * A window filled by one tab control, whose add button opens a menu at the mouse pointer to create
 * a quote, sales invoice or general document form and add it as a new tab. Ctrl+W is intercepted
 * before normal key routing and handed to the tab control. InitializeComponent builds and styles
 * the control, and the Load handler then calls ApplyChromeStyle and wires the add button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalnotor.Com_eldarel;
namespace Zalnotor.Formularios
{
    public class MenuParent4 : Form
    {
        private NewTabControl newTabControl1;
            private System.ComponentModel.IContainer components = null;
        public MenuParent4()
        {
            InitializeComponent();
        }
    
        private void MenuParent4_Load(object sender, EventArgs e)
        {
            newTabControl1.Dock = DockStyle.Fill;
            newTabControl1.ApplyChromeStyle();            
            // The handler is attached only on Load, so the add button opens no menu before the
            // form has loaded.
            newTabControl1.AddButtonClick += NewTabControl1_AddButtonClick;
            this.Controls.Add(newTabControl1);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Compruebe si la tecla presionada es Ctrl+W
            if (newTabControl1 != null && keyData == (Keys.W | Keys.Control))
            {
                // Pase la tecla presionada a su método HandleShortcut
                newTabControl1.HandleShortcut(keyData);
                // Returning true stops Ctrl+W from also reaching the base handler and the focused
                // control.
                return true; // Indica que hemos manejado la tecla
            }

            // Si no, deje que el comportamiento predeterminado maneje la tecla
            return base.ProcessCmdKey(ref msg, keyData);
        }

    
        private void NewTabControl1_AddButtonClick(object sender, EventArgs e)
        {
            // A new menu is built on each click, and each item creates a fresh form when picked.
            ContextMenuStrip contextMenu = new ContextMenuStrip();
            contextMenu.Items.Add("Cotización", null, (s, ev) =>
            {
                 probador o = new probador();
                newTabControl1.AddForm(o, "COTIZACION", true);
            });
            contextMenu.Items.Add("Factura", null, (s, ev) =>
            {
                // textForm is set in the initializer, so it is in place before AddForm receives
                // the form.
                FormVentas o = new FormVentas { textForm = "FACTURA DE VENTA" };
                newTabControl1.AddForm(o, "FACTURA DE VENTA", true);
            });
            contextMenu.Items.Add("Documento General", null, (s, ev) =>
            {
                FormVentas frm = new FormVentas { textForm = "DOCUMENTO GENERAL" };
                newTabControl1.AddForm(frm, "DOCUMENTO GENERAL", true);
            });

            contextMenu.Show(Cursor.Position); // Mostrar donde está el mouse
        }
        
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.newTabControl1 = new NewTabControl();
            this.SuspendLayout();
            // 
            // newTabControl1
            // 
            this.newTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTabControl1.HeaderBackColorCustom = System.Drawing.Color.FromArgb(((int) (((byte) (230)))), ((int) (((byte) (230)))), ((int) (((byte) (230)))));
            this.newTabControl1.Location = new System.Drawing.Point(0, 0);
            this.newTabControl1.Name = "newTabControl1";
            this.newTabControl1.Size = new System.Drawing.Size(800, 450);
            this.newTabControl1.TabBorderColor = System.Drawing.Color.Silver;
            this.newTabControl1.TabHeight = 32;
            this.newTabControl1.TabHoverColor = System.Drawing.Color.FromArgb(((int) (((byte) (235)))), ((int) (((byte) (235)))), ((int) (((byte) (235)))));
            this.newTabControl1.TabIndex = 0;
            this.newTabControl1.TabNormalColor = System.Drawing.Color.FromArgb(((int) (((byte) (210)))), ((int) (((byte) (210)))), ((int) (((byte) (210)))));
            this.newTabControl1.TabSelectedColor = System.Drawing.Color.White;
            this.newTabControl1.TabSpacing = 4;
            this.newTabControl1.TabTextColor = System.Drawing.Color.Black;
            this.newTabControl1.TabWidth = 180;
            // 
            // MenuParent4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.newTabControl1);
            this.Name = "MenuParent4";
            this.Text = "MenuParent4";
            this.Load += new System.EventHandler(this.MenuParent4_Load);
            this.ResumeLayout(false);

        }
    }
}
