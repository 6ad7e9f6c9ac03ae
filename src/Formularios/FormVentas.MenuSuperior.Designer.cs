using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Must run last since it resumes all layout; panel1 added first so it fills below.
        /// </summary>
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVentas));

            // panelTop
            panelTop.BackColor = Color.FromArgb(64, 64, 64);
            panelTop.BorderStyle = BorderStyle.Fixed3D;
            panelTop.Controls.Add(LBtext);
            panelTop.Dock = DockStyle.Top;
            panelTop.Font = new Font("Tahoma", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            panelTop.ForeColor = Color.White;
            panelTop.Location = new Point(0, 28);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(1158, 37);
            panelTop.TabIndex = 4;

            // LBtext
            LBtext.AutoSize = true;
            LBtext.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LBtext.Location = new Point(3, 5);
            LBtext.Name = "LBtext";
            LBtext.Size = new Size(263, 24);
            LBtext.TabIndex = 0;
            LBtext.Text = "NOMBRE DEL DOCUMENTO";
            LBtext.TextAlign = ContentAlignment.MiddleCenter;

            // menuStrip1
            menuStrip1.ImageScalingSize = new Size(20, 20);
            menuStrip1.Items.AddRange(new ToolStripItem[]
            {
                archivoToolStripMenuItem,
                acercaDeToolStripMenuItem,
                toolStripTextBox1,
                TSCtipoDocumento,
                facturacionElectronicaToolStripMenuItem
            });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new Padding(4, 2, 0, 2);
            menuStrip1.Size = new Size(1158, 28);
            menuStrip1.TabIndex = 5;
            menuStrip1.Text = "menuStrip1";

            // archivoToolStripMenuItem
            archivoToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                guardarComoPreliminarToolStripMenuItem,
                guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem,
                cerrarEsteFormularioToolStripMenuItem,
                cerrarEsteFormularioToolStripMenuItem1
            });
            archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            archivoToolStripMenuItem.Size = new Size(60, 24);
            archivoToolStripMenuItem.Text = "&Archivo";

            guardarComoPreliminarToolStripMenuItem.Name = "guardarComoPreliminarToolStripMenuItem";
            guardarComoPreliminarToolStripMenuItem.Size = new Size(314, 22);
            guardarComoPreliminarToolStripMenuItem.Text = "Guardar como preliminar";

            guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Name = "guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem";
            guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Size = new Size(314, 22);
            guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Text = "Guardar este Doc para Enviarlo a Autorizacion";

            cerrarEsteFormularioToolStripMenuItem.Name = "cerrarEsteFormularioToolStripMenuItem";
            cerrarEsteFormularioToolStripMenuItem.Size = new Size(314, 22);
            cerrarEsteFormularioToolStripMenuItem.Text = "Cambiar de Formulario a ..";

            cerrarEsteFormularioToolStripMenuItem1.Name = "cerrarEsteFormularioToolStripMenuItem1";
            cerrarEsteFormularioToolStripMenuItem1.Size = new Size(314, 22);
            cerrarEsteFormularioToolStripMenuItem1.Text = "&Cerrar este Formulario";

            // acercaDeToolStripMenuItem
            acercaDeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                versionFormulario1000ToolStripMenuItem
            });
            acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
            acercaDeToolStripMenuItem.Size = new Size(74, 24);
            acercaDeToolStripMenuItem.Text = "Acerca de ";

            versionFormulario1000ToolStripMenuItem.Name = "versionFormulario1000ToolStripMenuItem";
            versionFormulario1000ToolStripMenuItem.Size = new Size(209, 22);
            versionFormulario1000ToolStripMenuItem.Text = "Version Formulario 1.0.0.0";

            // toolStripTextBox1
            toolStripTextBox1.Font = new Font("Segoe UI Black", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new Size(180, 24);
            toolStripTextBox1.Text = "TIPO DE DOCUMENTO";

            // TSCtipoDocumento
            TSCtipoDocumento.DropDownStyle = ComboBoxStyle.DropDownList;
            TSCtipoDocumento.Items.AddRange(new object[]
            {
                "SOLICITUD DE PEDIDO",
                "ORDEN DE PEDIDO",
                "ORDEN DE CARGA",
                "COTIZACION",
                "NOTAS CREDITO",
                "FACTURA DE VENTA",
                "DOCUMENTO GENERAL",
                "NOTA DEVOLUCIONES",
                "DESPACHO DE MERCANCIA",
                "ENTRADA DE MERCANCIAS",
                "TRASLADOS DE MERCANCIAS",
                "SALIDAS DE MERCANCIA",
                "SOLICTUD DE FABRICACION",
                "FACTURA PROVEEDOR",
                "FACTURA PROVEEDOR SERVICIOS",
                "DOCUMENTO EQUIVALENTE",
                "CAUSACION DE GASTOS",
                "NOTAS DEBITO",
                "ORDEN DE COMPRA",
                "AJUSTES DE INVENTARIO",
                "ORDEN DE PRODUCCION",
                "FV SALDOS INICIALES",
                "EM SALDOS INICIALES",
                "FP SALDOS INICIALES",
                "CG SALDOS INICIALES",
                "REVALORIZACION DE INVENTARIOS"
            });
            TSCtipoDocumento.Name = "TSCtipoDocumento";
            TSCtipoDocumento.Size = new Size(220, 24);
            TSCtipoDocumento.SelectedIndexChanged += TSCtipoDocumento_SelectedIndexChanged;

            // facturacionElectronicaToolStripMenuItem
            facturacionElectronicaToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                actualizarCamposToolStripMenuItem,
                tasaDeCambioToolStripMenuItem,
                notasCreditoDebitoSinDocRelacionadoToolStripMenuItem
            });
            facturacionElectronicaToolStripMenuItem.Name = "facturacionElectronicaToolStripMenuItem";
            facturacionElectronicaToolStripMenuItem.Size = new Size(142, 24);
            facturacionElectronicaToolStripMenuItem.Text = "Facturacion Electronica";

            actualizarCamposToolStripMenuItem.Name = "actualizarCamposToolStripMenuItem";
            actualizarCamposToolStripMenuItem.Size = new Size(298, 22);
            actualizarCamposToolStripMenuItem.Text = "Actualizar Campos";
            actualizarCamposToolStripMenuItem.Click += actualizarCamposToolStripMenuItem_Click;

            tasaDeCambioToolStripMenuItem.Name = "tasaDeCambioToolStripMenuItem";
            tasaDeCambioToolStripMenuItem.Size = new Size(298, 22);
            tasaDeCambioToolStripMenuItem.Text = "Tasa de Cambio";
            tasaDeCambioToolStripMenuItem.Click += tasaDeCambioToolStripMenuItem_Click;

            notasCreditoDebitoSinDocRelacionadoToolStripMenuItem.Name = "notasCreditoDebitoSinDocRelacionadoToolStripMenuItem";
            notasCreditoDebitoSinDocRelacionadoToolStripMenuItem.Size = new Size(298, 22);
            notasCreditoDebitoSinDocRelacionadoToolStripMenuItem.Text = "Notas Credito/Debito Sin Doc Relacionado";
            notasCreditoDebitoSinDocRelacionadoToolStripMenuItem.Click += notasCreditoDebitoSinDocRelacionadoToolStripMenuItem_Click;

            // panel1
            panel1.BackColor = SystemColors.Control;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(tabControl1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 65);
            panel1.Name = "panel1";
            panel1.Size = new Size(1158, 651);
            panel1.TabIndex = 6;

            // dataTesoreria1 / dataTesoreria2
            dataTesoreria1.DataSetName = "DataTesoreria";
            dataTesoreria1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            dataTesoreria2.DataSetName = "DataTesoreria";
            dataTesoreria2.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            // FormVentas
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new Size(1158, 716);
            Controls.Add(panel1);
            Controls.Add(panelTop);
            Controls.Add(menuStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            Name = "FormVentas";
            Text = "Ventas";
            Activated += FormVentas_Activated;
            Load += FormVentas_Load;

            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            splitContainer8.Panel1.ResumeLayout(false);
            splitContainer8.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer8).EndInit();
            splitContainer8.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            paBtFormul.ResumeLayout(false);
            paBtFormul.PerformLayout();
            paBtFinciA.ResumeLayout(false);
            paBtFinciA.PerformLayout();
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            splitContainer6.Panel1.ResumeLayout(false);
            splitContainer6.Panel1.PerformLayout();
            splitContainer6.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer6).EndInit();
            splitContainer6.ResumeLayout(false);
            splitContainer7.Panel1.ResumeLayout(false);
            splitContainer7.Panel2.ResumeLayout(false);
            splitContainer7.Panel2.PerformLayout();
            ((ISupportInitialize)splitContainer7).EndInit();
            splitContainer7.ResumeLayout(false);
            tabControl2.ResumeLayout(false);
            tabDocumento.ResumeLayout(false);
            tabDocumento.PerformLayout();
            ((ISupportInitialize)DGDocumento).EndInit();
            ((ISupportInitialize)BSdocumento).EndInit();
            ((ISupportInitialize)BNdocumento).EndInit();
            BNdocumento.ResumeLayout(false);
            BNdocumento.PerformLayout();
            tabRelacion.ResumeLayout(false);
            tabRelacion.PerformLayout();
            ((ISupportInitialize)DGRelacion).EndInit();
            ((ISupportInitialize)BNRelacion).EndInit();
            BNRelacion.ResumeLayout(false);
            BNRelacion.PerformLayout();
            tabPage4.ResumeLayout(false);
            tabControl3.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabPage6.ResumeLayout(false);
            tabPage6.PerformLayout();
            ((ISupportInitialize)BNretimpTer).EndInit();
            BNretimpTer.ResumeLayout(false);
            BNretimpTer.PerformLayout();
            ((ISupportInitialize)DGretimpTer).EndInit();
            ((ISupportInitialize)BNretimp).EndInit();
            BNretimp.ResumeLayout(false);
            BNretimp.PerformLayout();
            ((ISupportInitialize)DGretimp).EndInit();
            tabPage7.ResumeLayout(false);
            tabPage7.PerformLayout();
            tabPage8.ResumeLayout(false);
            tabPage8.PerformLayout();
            splitContainer3.Panel1.ResumeLayout(false);
            splitContainer3.Panel1.PerformLayout();
            splitContainer3.Panel2.ResumeLayout(false);
            splitContainer3.Panel2.PerformLayout();
            ((ISupportInitialize)splitContainer3).EndInit();
            splitContainer3.ResumeLayout(false);
            ((ISupportInitialize)DGtercero).EndInit();
            ((ISupportInitialize)binNavTercero).EndInit();
            binNavTercero.ResumeLayout(false);
            binNavTercero.PerformLayout();
            paCampos.ResumeLayout(false);
            paCampos.PerformLayout();
            ((ISupportInitialize)dataGVinculado).EndInit();
            ((ISupportInitialize)binNaVinculados).EndInit();
            binNaVinculados.ResumeLayout(false);
            binNaVinculados.PerformLayout();
            paVinculados.ResumeLayout(false);
            paVinculados.PerformLayout();
            tabPage2.ResumeLayout(false);
            splitContainer4.Panel1.ResumeLayout(false);
            splitContainer4.Panel2.ResumeLayout(false);
            splitContainer4.Panel2.PerformLayout();
            ((ISupportInitialize)splitContainer4).EndInit();
            splitContainer4.ResumeLayout(false);
            paBtHist.ResumeLayout(false);
            paBtHist.PerformLayout();
            ((ISupportInitialize)dataGHisto).EndInit();
            ((ISupportInitialize)BinNavHist).EndInit();
            BinNavHist.ResumeLayout(false);
            BinNavHist.PerformLayout();
            tabPage3.ResumeLayout(false);
            splitContainer5.Panel1.ResumeLayout(false);
            splitContainer5.Panel2.ResumeLayout(false);
            splitContainer5.Panel2.PerformLayout();
            ((ISupportInitialize)splitContainer5).EndInit();
            splitContainer5.ResumeLayout(false);
            paBtvincular.ResumeLayout(false);
            paBtvincular.PerformLayout();
            ((ISupportInitialize)dataGvincuHist).EndInit();
            ((ISupportInitialize)BinNavVinhist).EndInit();
            BinNavVinhist.ResumeLayout(false);
            BinNavVinhist.PerformLayout();
            panelTop.ResumeLayout(false);
            panelTop.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)BStercero).EndInit();
            ((ISupportInitialize)BSretimp).EndInit();
            ((ISupportInitialize)BSretimpTer).EndInit();
            ((ISupportInitialize)BSGHisto).EndInit();
            ((ISupportInitialize)BSGvincuHist).EndInit();
            ((ISupportInitialize)BSRelacion).EndInit();
            ((ISupportInitialize)BStabVin).EndInit();
            ((ISupportInitialize)dataTesoreria1).EndInit();
            ((ISupportInitialize)dataTesoreria2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
