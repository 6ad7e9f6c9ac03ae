using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net.Mail;
using MySql.Data.MySqlClient;
using System.Security.Cryptography;
using System.Security;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Packaging;
using DataTable = System.Data.DataTable;
using Image = System.Drawing.Image;
using Renci.SshNet;

namespace Zalnotor.Formularios
{
    public partial class FormVentas : Form
    {
        /// <summary>
        /// Builds the layout. The line grid binds BSdocumento with AutoGenerateColumns off, so only
        /// listed columns show. Payment fields start hidden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVentas));
            CBMedioPago.Items.AddRange(new object[] { "1-Instrumento no definido", "2-Crédito ACH", "3-Débito ACH", "4-Reversión débito de demanda ACH", "5-Reversión crédito de demanda ACH", "6-Crédito de demanda ACH", "7-Débito de demanda ACH", "8-Mantener", "9-Clearing Nacional o Regional", "10-Efectivo", "11-Reversión Crédito Ahorro", "12-Reversión Débito Ahorro", "13-Crédito Ahorro", "14-Débito Ahorro", "15-Bookentry Crédito", "16-Bookentry Débito", "17-Concentración de la demanda en efectivo /Desembolso Crédito (CCD)", "18-Concentración de la demanda en efectivo /Desembolso (CCD) débito\"", "19-Crédito Pago negocio corporativo (CTP)", "20-Cheque", "21-Poyecto bancario", "22-Proyecto bancario certificado", "23-Cheque bancario", "24-Nota cambiaria esperando aceptación", "25-Cheque certificado", "26-Cheque Local", "27-Débito Pago Neogcio Corporativo (CTP)", "28-Crédito Negocio Intercambio Corporativo (CTX)", "29-Débito Negocio Intercambio Corporativo (CTX)", "30-Transferecia Crédito", "31-Transferencia Débito", "32-Concentración Efectivo / Desembolso Crédito plus(CCD+)", "33-Concentración Efectivo / Desembolso Débito plus (CCD+)", "34-Pago y depósito pre acordado (PPD)", "35-Concentración efectivo ahorros / Desembolso Crédito (CCD)", "36-Concentración efectivo ahorros / Desembolso Drédito (CCD)", "37-Pago Negocio Corporativo Ahorros Crédito (CTP)", "38-Pago Neogcio Corporativo Ahorros Débito (CTP)", "39-Crédito Negocio Intercambio Corporativo (CTX)", "40-Débito Negocio Intercambio Corporativo (CTX)", "41-Concentración efectivo/Desembolso Crédito plus (CCD+)", "42-Consiganción bancaria", "43-Concentración efectivo / Desembolso Débito plus (CCD+)", "44-Nota cambiaria", "45-Transferencia Crédito Bancario", "46-Transferencia Débito Interbancario", "47-Transferencia Débito Bancaria", "48-Tarjeta Crédito", "49-Tarjeta Débito", "50-Postgiro", "51-Telex estándar bancario francés", "52-Pago comercial urgente", "53-Pago Tesorería Urgente", "60-Nota promisoria", "61-Nota promisoria firmada por el acreedor", "62-Nota promisoria firmada por el acreedor, avalada por el banco", "63-Nota promisoria firmada por el acreedor, avalada por un tercero", "64-Nota promisoria firmada pro el banco", "65-Nota promisoria firmada por un banco avalada por otro banco", "66-Nota promisoria firmada", "67-Nota promisoria firmada por un tercero avalada por un banco", "70-Retiro de nota por el por el acreedor", "74-Retiro de nota por el por el acreedor sobre un banco", "75-Retiro de nota por el acreedor, avalada por otro banco", "76-Retiro de nota por el acreedor, sobre un banco avalada por un tercero", "77-Retiro de una nota por el acreedor sobre un tercero", "78-Retiro de una nota por el acreedor sobre un tercero avalada por un banco", "91-Nota bancaria tranferible", "92-Cheque local traferible", "93-Giro referenciado", "94-Giro urgente", "95-Giro formato abierto", "96-Método de pago solicitado no usuado", "97-Clearing entre partners", "ZZZ-Acuerdo mutuo", "No Definido" });
            this.CBMedioPago.Location = new System.Drawing.Point(409, 152);
            this.CBMedioPago.Name = "CBMedioPago";
            this.CBMedioPago.Size = new System.Drawing.Size(278, 19);
            this.CBMedioPago.TabIndex = 223;
            this.CBMedioPago.Visible = false;
            this.txMedioPago.Font = new System.Drawing.Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.txMedioPago.Location = new System.Drawing.Point(323, 151);
            this.txMedioPago.Name = "txMedioPago";
            this.txMedioPago.ReadOnly = true;
            this.txMedioPago.Size = new System.Drawing.Size(81, 18);
            this.txMedioPago.TabIndex = 224;
            this.txMedioPago.Text = "Medio de Pago";
            this.txMedioPago.Visible = false;
            this.CBFormapago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBFormapago.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.CBFormapago.FormattingEnabled = true;
            this.CBFormapago.Items.AddRange(new object[] {
            "1-Contado",
            "2-Credito",
            "No Definido"});
            this.CBFormapago.Location = new System.Drawing.Point(409, 133);
            this.CBFormapago.Name = "CBFormapago";
            this.CBFormapago.Size = new System.Drawing.Size(232, 19);
            this.CBFormapago.TabIndex = 221;
            this.CBFormapago.Visible = false;
            this.txFormaPago.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txFormaPago.Location = new System.Drawing.Point(323, 133);
            this.txFormaPago.Name = "txFormaPago";
            this.txFormaPago.ReadOnly = true;
            this.txFormaPago.Size = new System.Drawing.Size(81, 18);
            this.txFormaPago.TabIndex = 222;
            this.txFormaPago.Text = "Forma de Pago";
            this.txFormaPago.Visible = false;
            this.btAnexosFE.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.btAnexosFE.Location = new System.Drawing.Point(641, 113);
            this.btAnexosFE.Margin = new System.Windows.Forms.Padding(2);
            this.btAnexosFE.Name = "btAnexosFE";
            this.btAnexosFE.Size = new System.Drawing.Size(25, 17);
            this.btAnexosFE.TabIndex = 220;
            this.btAnexosFE.Text = "...";
            this.btAnexosFE.UseVisualStyleBackColor = true;
            this.btAnexosFE.Click += new System.EventHandler(this.btAnexosFE_Click);
            // 
            // cbTipoNCND
            // 
            this.cbTipoNCND.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTipoNCND.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.cbTipoNCND.FormattingEnabled = true;
            this.cbTipoNCND.Items.AddRange(new object[] {
            "No Definido",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.cbTipoNCND.Location = new Point(436, 171);
            this.cbTipoNCND.Name = "cbTipoNCND";
            this.cbTipoNCND.Size = new Size(205, 19);
            this.cbTipoNCND.TabIndex = 4;
            this.cbTipoNCND.SelectedIndexChanged += new EventHandler(this.cbTipoNCND_SelectedIndexChanged);
            // 
            // lbMDV
            // 
            this.lbMDV.AutoSize = true;
            this.lbMDV.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.lbMDV.Location = new Point(320, 175);
            this.lbMDV.Name = "lbMDV";
            this.lbMDV.Size = new Size(111, 11);
            this.lbMDV.TabIndex = 218;
            this.lbMDV.Text = "Motivo Devolucion FE";
            this.button2.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.button2.Location = new Point(251, 114);
            this.button2.Margin = new Padding(2);
            this.button2.Name = "button2";
            this.button2.Size = new Size(66, 18);
            this.button2.TabIndex = 144;
            this.button2.Text = "Ac Precio Lista";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // RBaddc
            // 
            this.RBaddc.AutoSize = true;
            this.RBaddc.Location = new Point(676, 39);
            this.RBaddc.Margin = new Padding(2);
            this.RBaddc.Name = "RBaddc";
            this.RBaddc.Size = new Size(79, 17);
            this.RBaddc.TabIndex = 217;
            this.RBaddc.Text = "Adicionales";
            this.RBaddc.UseVisualStyleBackColor = true;
            this.RBaddc.CheckedChanged += new EventHandler(this.RBaddc_CheckedChanged);
            // 
            // RBimp
            // 
            this.RBimp.AutoSize = true;
            this.RBimp.Location = new Point(676, 22);
            this.RBimp.Margin = new Padding(2);
            this.RBimp.Name = "RBimp";
            this.RBimp.Size = new Size(73, 17);
            this.RBimp.TabIndex = 216;
            this.RBimp.Text = "Impuestos";
            this.RBimp.UseVisualStyleBackColor = true;
            this.RBimp.CheckedChanged += new EventHandler(this.RBimp_CheckedChanged);
            // 
            // RBArticulos
            // 
            this.RBArticulos.AutoSize = true;
            this.RBArticulos.Checked = true;
            this.RBArticulos.Location = new Point(676, 5);
            this.RBArticulos.Margin = new Padding(2);
            this.RBArticulos.Name = "RBArticulos";
            this.RBArticulos.Size = new Size(113, 17);
            this.RBArticulos.TabIndex = 215;
            this.RBArticulos.TabStop = true;
            this.RBArticulos.Text = "Articulos/Servicios";
            this.RBArticulos.UseVisualStyleBackColor = true;
            this.RBArticulos.CheckedChanged += new EventHandler(this.RBArticulos_CheckedChanged);
            // 
            // CBcc
            // 
            this.CBcc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBcc.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.CBcc.FormattingEnabled = true;
            this.CBcc.Location = new Point(436, 96);
            this.CBcc.Name = "CBcc";
            this.CBcc.Size = new Size(205, 19);
            this.CBcc.TabIndex = 4;
            // 
            // vtxCC
            // 
            this.vtxCC.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.vtxCC.Location = new Point(322, 97);
            this.vtxCC.Name = "vtxCC";
            this.vtxCC.ReadOnly = true;
            this.vtxCC.Size = new Size(104, 18);
            this.vtxCC.TabIndex = 213;
            this.vtxCC.Text = "Centros de Costos";
            // 
            // txFacProveedor
            // 
            this.txFacProveedor.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txFacProveedor.Location = new Point(436, 115);
            this.txFacProveedor.Name = "txFacProveedor";
            this.txFacProveedor.ReadOnly = true;
            this.txFacProveedor.Size = new Size(205, 18);
            this.txFacProveedor.TabIndex = 2;
            // 
            // txNITCC
            // 
            this.txNITCC.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txNITCC.Location = new Point(118, 5);
            this.txNITCC.Name = "txNITCC";
            this.txNITCC.ReadOnly = true;
            this.txNITCC.Size = new Size(164, 18);
            this.txNITCC.TabIndex = 0;
            this.txNITCC.TextChanged += new EventHandler(this.txNITCC_TextChanged);
            this.txNITCC.KeyDown += new KeyEventHandler(this.txNITCC_KeyDown);
            // 
            // LbFp
            // 
            this.LbFp.AutoSize = true;
            this.LbFp.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.LbFp.Location = new Point(323, 118);
            this.LbFp.Name = "LbFp";
            this.LbFp.Size = new Size(99, 11);
            this.LbFp.TabIndex = 173;
            this.LbFp.Text = "Factura Proveedor";
            // 
            // btMoneda
            // 
            this.btMoneda.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.btMoneda.Location = new Point(282, 76);
            this.btMoneda.Margin = new Padding(2);
            this.btMoneda.Name = "btMoneda";
            this.btMoneda.Size = new Size(25, 18);
            this.btMoneda.TabIndex = 143;
            this.btMoneda.Text = "...";
            this.btMoneda.UseVisualStyleBackColor = true;
            this.btMoneda.Click += new EventHandler(this.btMoneda_Click);
            // 
            // vtxestpro
            // 
            this.vtxestpro.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.vtxestpro.Location = new Point(2, 131);
            this.vtxestpro.Name = "vtxestpro";
            this.vtxestpro.ReadOnly = true;
            this.vtxestpro.Size = new Size(117, 18);
            this.vtxestpro.TabIndex = 142;
            this.vtxestpro.Text = "Estado del Proceso";
            // 
            // txEstadoProceso
            // 
            this.txEstadoProceso.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txEstadoProceso.Location = new Point(118, 131);
            this.txEstadoProceso.Name = "txEstadoProceso";
            this.txEstadoProceso.ReadOnly = true;
            this.txEstadoProceso.Size = new Size(164, 18);
            this.txEstadoProceso.TabIndex = 141;
            // 
            // CbListasprecio
            // 
            this.CbListasprecio.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbListasprecio.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.CbListasprecio.FormattingEnabled = true;
            this.CbListasprecio.Location = new Point(118, 113);
            this.CbListasprecio.Name = "CbListasprecio";
            this.CbListasprecio.Size = new Size(133, 19);
            this.CbListasprecio.TabIndex = 138;
            this.CbListasprecio.SelectedIndexChanged += new EventHandler(this.CbListasprecio_SelectedIndexChanged);
            // 
            // vtxListas
            // 
            this.vtxListas.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.vtxListas.Location = new Point(2, 113);
            this.vtxListas.Name = "vtxListas";
            this.vtxListas.ReadOnly = true;
            this.vtxListas.Size = new Size(117, 18);
            this.vtxListas.TabIndex = 137;
            this.vtxListas.Text = "Listas de Precio";
            // 
            // vtxAut
            // 
            this.vtxAut.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.vtxAut.Location = new Point(5, 149);
            this.vtxAut.Name = "vtxAut";
            this.vtxAut.ReadOnly = true;
            this.vtxAut.Size = new Size(114, 18);
            this.vtxAut.TabIndex = 136;
            this.vtxAut.Text = "Autorizacion";
            // 
            // txAut
            // 
            this.txAut.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txAut.Location = new Point(119, 149);
            this.txAut.Name = "txAut";
            this.txAut.ReadOnly = true;
            this.txAut.Size = new Size(163, 18);
            this.txAut.TabIndex = 1;
            // 
            // vtxestDoc
            // 
            this.vtxestDoc.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.vtxestDoc.Location = new Point(2, 95);
            this.vtxestDoc.Name = "vtxestDoc";
            this.vtxestDoc.ReadOnly = true;
            this.vtxestDoc.Size = new Size(117, 18);
            this.vtxestDoc.TabIndex = 134;
            this.vtxestDoc.Text = "Estado del Documento";
            // 
            // txEstadoDocu
            // 
            this.txEstadoDocu.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txEstadoDocu.Location = new Point(118, 95);
            this.txEstadoDocu.Name = "txEstadoDocu";
            this.txEstadoDocu.ReadOnly = true;
            this.txEstadoDocu.Size = new Size(164, 18);
            this.txEstadoDocu.TabIndex = 133;
            // 
            // lafecDocu
            // 
            this.lafecDocu.AutoSize = true;
            this.lafecDocu.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.lafecDocu.Location = new Point(320, 79);
            this.lafecDocu.Name = "lafecDocu";
            this.lafecDocu.Size = new Size(113, 11);
            this.lafecDocu.TabIndex = 132;
            this.lafecDocu.Text = "Fecha de Vencimiento";
            // 
            // DtfecVencimiento
            // 
            this.DtfecVencimiento.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.DtfecVencimiento.Location = new Point(436, 77);
            this.DtfecVencimiento.Name = "DtfecVencimiento";
            this.DtfecVencimiento.Size = new Size(205, 18);
            this.DtfecVencimiento.TabIndex = 7;
            // 
            // lafeEntra
            // 
            this.lafeEntra.AutoSize = true;
            this.lafeEntra.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.lafeEntra.Location = new Point(320, 60);
            this.lafeEntra.Name = "lafeEntra";
            this.lafeEntra.Size = new Size(91, 11);
            this.lafeEntra.TabIndex = 130;
            this.lafeEntra.Text = "Fecha de Entrega";
            // 
            // DtFecEntrega
            // 
            this.DtFecEntrega.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.DtFecEntrega.Location = new Point(436, 59);
            this.DtFecEntrega.Name = "DtFecEntrega";
            this.DtFecEntrega.Size = new Size(205, 18);
            this.DtFecEntrega.TabIndex = 6;
            // 
            // laFecCont
            // 
            this.laFecCont.AutoSize = true;
            this.laFecCont.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.laFecCont.Location = new Point(320, 43);
            this.laFecCont.Name = "laFecCont";
            this.laFecCont.Size = new Size(84, 11);
            this.laFecCont.TabIndex = 128;
            this.laFecCont.Text = "Fecha Contable ";
            // 
            // DtFeCont
            // 
            this.DtFeCont.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.DtFeCont.Location = new Point(436, 41);
            this.DtFeCont.Name = "DtFeCont";
            this.DtFeCont.Size = new Size(205, 18);
            this.DtFeCont.TabIndex = 5;
            // 
            // vtxCliente
            // 
            this.vtxCliente.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.vtxCliente.Location = new Point(2, 5);
            this.vtxCliente.Name = "vtxCliente";
            this.vtxCliente.ReadOnly = true;
            this.vtxCliente.Size = new Size(117, 18);
            this.vtxCliente.TabIndex = 0;
            this.vtxCliente.Text = "NIT/CC/CE";
            // 
            // BtactConSis
            // 
            this.BtactConSis.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.BtactConSis.Location = new Point(642, 23);
            this.BtactConSis.Margin = new Padding(2);
            this.BtactConSis.Name = "BtactConSis";
            this.BtactConSis.Size = new Size(25, 17);
            this.BtactConSis.TabIndex = 126;
            this.BtactConSis.Text = "...";
            this.BtactConSis.UseVisualStyleBackColor = true;
            this.BtactConSis.Click += new EventHandler(this.BtactConSis_Click);
            // 
            // txNumInterno
            // 
            this.txNumInterno.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txNumInterno.Location = new Point(436, 5);
            this.txNumInterno.Name = "txNumInterno";
            this.txNumInterno.ReadOnly = true;
            this.txNumInterno.Size = new Size(205, 18);
            this.txNumInterno.TabIndex = 6;
            // 
            // BtactConInt
            // 
            this.BtactConInt.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.BtactConInt.Location = new Point(642, 5);
            this.BtactConInt.Margin = new Padding(2);
            this.BtactConInt.Name = "BtactConInt";
            this.BtactConInt.Size = new Size(25, 17);
            this.BtactConInt.TabIndex = 110;
            this.BtactConInt.Text = "...";
            this.BtactConInt.UseVisualStyleBackColor = true;
            this.BtactConInt.Visible = false;
            this.BtactConInt.Click += new EventHandler(this.BtactConInt_Click);
            // 
            // laConsSis
            // 
            this.laConsSis.AutoSize = true;
            this.laConsSis.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.laConsSis.Location = new Point(320, 27);
            this.laConsSis.Name = "laConsSis";
            this.laConsSis.Size = new Size(107, 11);
            this.laConsSis.TabIndex = 3;
            this.laConsSis.Text = "Consecutivo Sistema";
            // 
            // laConseInt
            // 
            this.laConseInt.AutoSize = true;
            this.laConseInt.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.laConseInt.Location = new Point(320, 8);
            this.laConseInt.Name = "laConseInt";
            this.laConseInt.Size = new Size(106, 11);
            this.laConseInt.TabIndex = 111;
            this.laConseInt.Text = "Consecutivo Interno";
            // 
            // CbConseSis
            // 
            this.CbConseSis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CbConseSis.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.CbConseSis.FormattingEnabled = true;
            this.CbConseSis.Location = new Point(436, 23);
            this.CbConseSis.Name = "CbConseSis";
            this.CbConseSis.Size = new Size(96, 19);
            this.CbConseSis.TabIndex = 3;
            this.CbConseSis.SelectedIndexChanged += new EventHandler(this.CbConseSis_SelectedIndexChanged);
            // 
            // txNumSis
            // 
            this.txNumSis.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txNumSis.Location = new Point(538, 23);
            this.txNumSis.Name = "txNumSis";
            this.txNumSis.ReadOnly = true;
            this.txNumSis.Size = new Size(103, 18);
            this.txNumSis.TabIndex = 2;
            // 
            // txNombre
            // 
            this.txNombre.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txNombre.Location = new Point(118, 23);
            this.txNombre.Name = "txNombre";
            this.txNombre.ReadOnly = true;
            this.txNombre.Size = new Size(164, 18);
            this.txNombre.TabIndex = 113;
            // 
            // vtxMoneda
            // 
            this.vtxMoneda.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.vtxMoneda.Location = new Point(2, 77);
            this.vtxMoneda.Name = "vtxMoneda";
            this.vtxMoneda.ReadOnly = true;
            this.vtxMoneda.Size = new Size(117, 18);
            this.vtxMoneda.TabIndex = 122;
            this.vtxMoneda.Text = "Moneda";
            // 
            // txPerContac
            // 
            this.txPerContac.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txPerContac.Location = new Point(118, 41);
            this.txPerContac.Name = "txPerContac";
            this.txPerContac.ReadOnly = true;
            this.txPerContac.Size = new Size(164, 18);
            this.txPerContac.TabIndex = 114;
            // 
            // vtxNumRef
            // 
            this.vtxNumRef.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.vtxNumRef.Location = new Point(2, 59);
            this.vtxNumRef.Name = "vtxNumRef";
            this.vtxNumRef.ReadOnly = true;
            this.vtxNumRef.Size = new Size(117, 18);
            this.vtxNumRef.TabIndex = 121;
            this.vtxNumRef.Text = "Numero de ref";
            // 
            // txNuRef
            // 
            this.txNuRef.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txNuRef.Location = new Point(118, 59);
            this.txNuRef.Name = "txNuRef";
            this.txNuRef.ReadOnly = true;
            this.txNuRef.Size = new Size(164, 18);
            this.txNuRef.TabIndex = 115;
            // 
            // vtxPercontac
            // 
            this.vtxPercontac.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.vtxPercontac.Location = new Point(2, 41);
            this.vtxPercontac.Name = "vtxPercontac";
            this.vtxPercontac.ReadOnly = true;
            this.vtxPercontac.Size = new Size(117, 18);
            this.vtxPercontac.TabIndex = 120;
            this.vtxPercontac.Text = "Persona de Contacto";
            // 
            // txMoneda
            // 
            this.txMoneda.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.txMoneda.Location = new Point(118, 77);
            this.txMoneda.Name = "txMoneda";
            this.txMoneda.ReadOnly = true;
            this.txMoneda.Size = new Size(164, 18);
            this.txMoneda.TabIndex = 116;
            this.txMoneda.Text = "COLOMBIA PESOS COP";
            // 
            // vtxNombre
            // 
            this.vtxNombre.Font = new Font("Tahoma", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)0));
            this.vtxNombre.Location = new Point(2, 23);
            this.vtxNombre.Name = "vtxNombre";
            this.vtxNombre.ReadOnly = true;
            this.vtxNombre.Size = new Size(117, 18);
            this.vtxNombre.TabIndex = 119;
            this.vtxNombre.Text = "Nombre";
            // 
            // BtLlamarSN
            // 
            this.BtLlamarSN.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.BtLlamarSN.Location = new Point(282, 6);
            this.BtLlamarSN.Margin = new Padding(2);
            this.BtLlamarSN.Name = "BtLlamarSN";
            this.BtLlamarSN.Size = new Size(25, 18);
            this.BtLlamarSN.TabIndex = 1;
            this.BtLlamarSN.Text = "f3";
            this.BtLlamarSN.UseVisualStyleBackColor = true;
            this.BtLlamarSN.Click += new EventHandler(this.BtLlamarSN_Click);
            // 
            // splitContainer7
            // 
            this.splitContainer7.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer7.Dock = DockStyle.Fill;
            this.splitContainer7.Location = new Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = Orientation.Horizontal;
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.tabControl2);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.AutoScroll = true;
            this.splitContainer7.Panel2.BackColor = Color.Transparent;
            this.splitContainer7.Panel2.Controls.Add(this.checkBox1);
            this.splitContainer7.Panel2.Controls.Add(this.button4);
            this.splitContainer7.Panel2.Controls.Add(this.button5);
            this.splitContainer7.Panel2.Controls.Add(this.button6);
            this.splitContainer7.Panel2.Controls.Add(this.txpTotal);
            this.splitContainer7.Panel2.Controls.Add(this.txpRet);
            this.splitContainer7.Panel2.Controls.Add(this.txpimpu);
            this.splitContainer7.Panel2.Controls.Add(this.vtxComenAut);
            this.splitContainer7.Panel2.Controls.Add(this.txComenAut);
            this.splitContainer7.Panel2.Controls.Add(this.txpgasAdic);
            this.splitContainer7.Panel2.Controls.Add(this.txpAnti);
            this.splitContainer7.Panel2.Controls.Add(this.txpDes);
            this.splitContainer7.Panel2.Controls.Add(this.txpSubtotal);
            this.splitContainer7.Panel2.Controls.Add(this.txComentarios);
            this.splitContainer7.Panel2.Controls.Add(this.lacoment);
            this.splitContainer7.Panel2.Controls.Add(this.CbComercial);
            this.splitContainer7.Panel2.Controls.Add(this.laAsesor);
            this.splitContainer7.Panel2.Controls.Add(this.txUsuario);
            this.splitContainer7.Panel2.Controls.Add(this.lausuario);
            this.splitContainer7.Panel2.Controls.Add(this.txTotal);
            this.splitContainer7.Panel2.Controls.Add(this.label16);
            this.splitContainer7.Panel2.Controls.Add(this.Btret);
            this.splitContainer7.Panel2.Controls.Add(this.BtImpuestos);
            this.splitContainer7.Panel2.Controls.Add(this.BtGasAdic);
            this.splitContainer7.Panel2.Controls.Add(this.BtAnticipos);
            this.splitContainer7.Panel2.Controls.Add(this.TxPorDes);
            this.splitContainer7.Panel2.Controls.Add(this.vtxret);
            this.splitContainer7.Panel2.Controls.Add(this.txret);
            this.splitContainer7.Panel2.Controls.Add(this.vtxSubtotal);
            this.splitContainer7.Panel2.Controls.Add(this.txSubtotal);
            this.splitContainer7.Panel2.Controls.Add(this.txDesc);
            this.splitContainer7.Panel2.Controls.Add(this.vtxImpues);
            this.splitContainer7.Panel2.Controls.Add(this.txAnticipos);
            this.splitContainer7.Panel2.Controls.Add(this.vtxGasAdici);
            this.splitContainer7.Panel2.Controls.Add(this.txAutorretenciones);
            this.splitContainer7.Panel2.Controls.Add(this.vtxAntici);
            this.splitContainer7.Panel2.Controls.Add(this.txImpuestos);
            this.splitContainer7.Panel2.Controls.Add(this.vtxDes);
            this.splitContainer7.Size = new Size(784, 378);
            this.splitContainer7.SplitterDistance = 224;
            this.splitContainer7.TabIndex = 0;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabDocumento);
            this.tabControl2.Controls.Add(this.tabRelacion);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Dock = DockStyle.Fill;
            this.tabControl2.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)0));
            this.tabControl2.Location = new Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(782, 222);
            this.tabControl2.TabIndex = 2;
            this.tabControl2.TabStop = false;
            // 
            // tabDocumento
            // 
            this.tabDocumento.Controls.Add(this.DGDocumento);
            this.tabDocumento.Controls.Add(this.BNdocumento);
            this.tabDocumento.Location = new Point(4, 20);
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Padding = new Padding(3);
            this.tabDocumento.Size = new Size(774, 198);
            this.tabDocumento.TabIndex = 0;
            this.tabDocumento.Text = "Contenido";
            this.tabDocumento.UseVisualStyleBackColor = true;
            // 
            // DGDocumento
            // 
            this.DGDocumento.AllowUserToAddRows = false;
            this.DGDocumento.AllowUserToDeleteRows = false;
            this.DGDocumento.AutoGenerateColumns = false;
            this.DGDocumento.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGDocumento.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.DGDocumento.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDocumento.Columns.AddRange(new DataGridViewColumn[] {
            this.CLRef_Producto,
            this.CLReferencia,
            this.CLdescripcion,
            this.CLBodegaEntrada,
            this.CLBodMovimiento,
            this.CLCantidad,
            this.CLListasPrecio,
            this.CLprecioUnisin,
            this.CLprecioUniscon,
            this.CLtotalSin,
            this.CLtotalCon,
            this.CLImpuestos,
            this.CLretenciones,
            this.CLclaseContable,
            this.ClTipoClase,
            this.CLStockAlmacen,
            this.CLStockTotal,
            this.CLComBodega,
            this.CLComTotal,
            this.CLDisponibleBodega,
            this.CLDisponibleTotal,
            this.CLPrecioCostoAVG,
            this.CLTotalCostoAVG,
            this.CLPrecioCostoLAST,
            this.CLSUMCostoLAST,
            this.CLPuntos,
            this.CLTotalPuntos,
            this.CLComision,
            this.CLPeso,
            this.CLpesoTotal,
            this.CLDimensiones,
            this.CLCajas,
            this.CLEmbalaje,
            this.CLLotesAlmacenamiento,
            this.CLMedidasTotal,
            this.CLinfoCabecera,
            this.CLinfoCuerpo,
            this.CLEncabezadoImp,
            this.CLCuerpoImp,
            this.CLEncabezadoRet,
            this.CLCuerpoRet,
            this.CLValorImpuesto,
            this.CLvalorRete,
            this.CLimpleImp,
            this.CLimpleRet,
            this.CLIDrelacion,
            this.CLTablaDet,
            this.CLnumInt,
            this.CLformularioCopia,
            this.CLConcatCopia,
            this.CLSistemaMetrico});
            this.DGDocumento.DataSource = this.BSdocumento;
            this.DGDocumento.Dock = DockStyle.Fill;
            this.DGDocumento.Location = new Point(3, 30);
            this.DGDocumento.Name = "DGDocumento";
            this.DGDocumento.RowHeadersWidth = 51;
            this.DGDocumento.Size = new Size(768, 165);
            this.DGDocumento.TabIndex = 0;
            this.DGDocumento.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.DGDocumento_CellBeginEdit);
            this.DGDocumento.CellClick += new DataGridViewCellEventHandler(this.DGDocumento_CellClick);
            this.DGDocumento.CellEndEdit += new DataGridViewCellEventHandler(this.DGDocumento_CellEndEdit);
            this.DGDocumento.CellValueChanged += new DataGridViewCellEventHandler(this.DGDocumento_CellValueChanged);
            this.DGDocumento.DataError += new DataGridViewDataErrorEventHandler(this.DGDocumento_DataError);
            this.DGDocumento.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DGDocumento_EditingControlShowing);
            this.DGDocumento.KeyDown += new KeyEventHandler(this.DGDocumento_KeyDown);
            this.DGDocumento.KeyPress += new KeyPressEventHandler(this.DGDocumento_KeyPress);
            this.DGDocumento.KeyUp += new KeyEventHandler(this.DGDocumento_KeyUp);
            // 
            // CLRef_Producto
            // 
            this.CLRef_Producto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLRef_Producto.HeaderText = "Ref Producto";
            this.CLRef_Producto.MinimumWidth = 6;
            this.CLRef_Producto.Name = "CLRef_Producto";
            this.CLRef_Producto.Width = 77;
            // 
            // CLReferencia
            // 
            this.CLReferencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLReferencia.HeaderText = "Codigo/Referencia";
            this.CLReferencia.MinimumWidth = 6;
            this.CLReferencia.Name = "CLReferencia";
            this.CLReferencia.Width = 105;
            // 
            // CLdescripcion
            // 
            this.CLdescripcion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLdescripcion.HeaderText = "Descripcion";
            this.CLdescripcion.MinimumWidth = 6;
            this.CLdescripcion.Name = "CLdescripcion";
            this.CLdescripcion.ReadOnly = true;
            this.CLdescripcion.Width = 76;
            // 
            // CLBodegaEntrada
            // 
            this.CLBodegaEntrada.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLBodegaEntrada.HeaderText = "Bodega";
            this.CLBodegaEntrada.MinimumWidth = 6;
            this.CLBodegaEntrada.Name = "CLBodegaEntrada";
            this.CLBodegaEntrada.Width = 61;
            // 
            // CLBodMovimiento
            // 
            this.CLBodMovimiento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLBodMovimiento.HeaderText = "Movimiento Bodega";
            this.CLBodMovimiento.MinimumWidth = 6;
            this.CLBodMovimiento.Name = "CLBodMovimiento";
            this.CLBodMovimiento.Width = 104;
            // 
            // CLCantidad
            // 
            this.CLCantidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLCantidad.HeaderText = "Cantidad";
            this.CLCantidad.MinimumWidth = 6;
            this.CLCantidad.Name = "CLCantidad";
            this.CLCantidad.Width = 67;
            // 
            // CLListasPrecio
            // 
            this.CLListasPrecio.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLListasPrecio.HeaderText = "Listas Precio";
            this.CLListasPrecio.MinimumWidth = 6;
            this.CLListasPrecio.Name = "CLListasPrecio";
            this.CLListasPrecio.ReadOnly = true;
            this.CLListasPrecio.Width = 74;
            // 
            // CLprecioUnisin
            // 
            this.CLprecioUnisin.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLprecioUnisin.HeaderText = "Precio Unitario sin Impuesto y Retenciones";
            this.CLprecioUnisin.MinimumWidth = 6;
            this.CLprecioUnisin.Name = "CLprecioUnisin";
            this.CLprecioUnisin.Width = 144;
            // 
            // CLprecioUniscon
            // 
            this.CLprecioUniscon.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLprecioUniscon.HeaderText = "Precio Unitario Con Impuestos y Retenciones";
            this.CLprecioUniscon.MinimumWidth = 6;
            this.CLprecioUniscon.Name = "CLprecioUniscon";
            this.CLprecioUniscon.ReadOnly = true;
            this.CLprecioUniscon.Width = 153;
            // 
            // CLtotalSin
            // 
            this.CLtotalSin.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLtotalSin.HeaderText = "Total Sin Impuesto y Retenciones";
            this.CLtotalSin.MinimumWidth = 6;
            this.CLtotalSin.Name = "CLtotalSin";
            this.CLtotalSin.ReadOnly = true;
            this.CLtotalSin.Width = 111;
            // 
            // CLtotalCon
            // 
            this.CLtotalCon.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLtotalCon.HeaderText = "Total Con Impuesto y Retenciones";
            this.CLtotalCon.MinimumWidth = 6;
            this.CLtotalCon.Name = "CLtotalCon";
            this.CLtotalCon.ReadOnly = true;
            this.CLtotalCon.Width = 115;
            // 
            // CLImpuestos
            // 
            this.CLImpuestos.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLImpuestos.HeaderText = "Impuestos";
            this.CLImpuestos.MinimumWidth = 6;
            this.CLImpuestos.Name = "CLImpuestos";
            this.CLImpuestos.ReadOnly = true;
            this.CLImpuestos.Width = 73;
            // 
            // CLretenciones
            // 
            this.CLretenciones.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLretenciones.HeaderText = "Retenciones";
            this.CLretenciones.MinimumWidth = 6;
            this.CLretenciones.Name = "CLretenciones";
            this.CLretenciones.ReadOnly = true;
            this.CLretenciones.Width = 79;
            // 
            // CLclaseContable
            // 
            this.CLclaseContable.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLclaseContable.HeaderText = "Clase Contable";
            this.CLclaseContable.MinimumWidth = 6;
            this.CLclaseContable.Name = "CLclaseContable";
            this.CLclaseContable.ReadOnly = true;
            this.CLclaseContable.Width = 86;
            // 
            // ClTipoClase
            // 
            this.ClTipoClase.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ClTipoClase.HeaderText = "Tipo de Clase";
            this.ClTipoClase.MinimumWidth = 6;
            this.ClTipoClase.Name = "ClTipoClase";
            this.ClTipoClase.ReadOnly = true;
            this.ClTipoClase.Width = 80;
            // 
            // CLStockAlmacen
            // 
            this.CLStockAlmacen.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLStockAlmacen.HeaderText = "Stock  Almacen";
            this.CLStockAlmacen.MinimumWidth = 6;
            this.CLStockAlmacen.Name = "CLStockAlmacen";
            this.CLStockAlmacen.ReadOnly = true;
            this.CLStockAlmacen.Width = 88;
            // 
            // CLStockTotal
            // 
            this.CLStockTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLStockTotal.HeaderText = "Stock Total";
            this.CLStockTotal.MinimumWidth = 6;
            this.CLStockTotal.Name = "CLStockTotal";
            this.CLStockTotal.ReadOnly = true;
            this.CLStockTotal.Width = 71;
            // 
            // CLComBodega
            // 
            this.CLComBodega.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLComBodega.HeaderText = "Comprometido Bodega";
            this.CLComBodega.MinimumWidth = 6;
            this.CLComBodega.Name = "CLComBodega";
            this.CLComBodega.ReadOnly = true;
            this.CLComBodega.Width = 115;
            // 
            // CLComTotal
            // 
            this.CLComTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLComTotal.HeaderText = "Comprometido Total";
            this.CLComTotal.MinimumWidth = 6;
            this.CLComTotal.Name = "CLComTotal";
            this.CLComTotal.ReadOnly = true;
            this.CLComTotal.Width = 106;
            // 
            // CLDisponibleBodega
            // 
            this.CLDisponibleBodega.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLDisponibleBodega.HeaderText = "Disponible Bodega";
            this.CLDisponibleBodega.MinimumWidth = 6;
            this.CLDisponibleBodega.Name = "CLDisponibleBodega";
            this.CLDisponibleBodega.ReadOnly = true;
            this.CLDisponibleBodega.Width = 97;
            // 
            // CLDisponibleTotal
            // 
            this.CLDisponibleTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLDisponibleTotal.HeaderText = "Disponible Total";
            this.CLDisponibleTotal.MinimumWidth = 6;
            this.CLDisponibleTotal.Name = "CLDisponibleTotal";
            this.CLDisponibleTotal.ReadOnly = true;
            this.CLDisponibleTotal.Width = 88;
            // 
            // CLPrecioCostoAVG
            // 
            this.CLPrecioCostoAVG.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLPrecioCostoAVG.HeaderText = "Precio Costo Promedio";
            this.CLPrecioCostoAVG.MinimumWidth = 6;
            this.CLPrecioCostoAVG.Name = "CLPrecioCostoAVG";
            this.CLPrecioCostoAVG.ReadOnly = true;
            this.CLPrecioCostoAVG.Width = 114;
            // 
            // CLTotalCostoAVG
            // 
            this.CLTotalCostoAVG.HeaderText = "Total CP";
            this.CLTotalCostoAVG.MinimumWidth = 6;
            this.CLTotalCostoAVG.Name = "CLTotalCostoAVG";
            this.CLTotalCostoAVG.ReadOnly = true;
            this.CLTotalCostoAVG.Width = 51;
            // 
            // CLPrecioCostoLAST
            // 
            this.CLPrecioCostoLAST.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLPrecioCostoLAST.HeaderText = "Ultimo Precio Costo ";
            this.CLPrecioCostoLAST.MinimumWidth = 6;
            this.CLPrecioCostoLAST.Name = "CLPrecioCostoLAST";
            this.CLPrecioCostoLAST.ReadOnly = true;
            this.CLPrecioCostoLAST.Width = 106;
            // 
            // CLSUMCostoLAST
            // 
            this.CLSUMCostoLAST.HeaderText = "TOTAL UC";
            this.CLSUMCostoLAST.MinimumWidth = 6;
            this.CLSUMCostoLAST.Name = "CLSUMCostoLAST";
            this.CLSUMCostoLAST.ReadOnly = true;
            this.CLSUMCostoLAST.Width = 72;
            // 
            // CLPuntos
            // 
            this.CLPuntos.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLPuntos.HeaderText = "Puntos";
            this.CLPuntos.MinimumWidth = 6;
            this.CLPuntos.Name = "CLPuntos";
            this.CLPuntos.ReadOnly = true;
            this.CLPuntos.Width = 58;
            // 
            // CLTotalPuntos
            // 
            this.CLTotalPuntos.HeaderText = "Total Puntos";
            this.CLTotalPuntos.MinimumWidth = 6;
            this.CLTotalPuntos.Name = "CLTotalPuntos";
            this.CLTotalPuntos.ReadOnly = true;
            this.CLTotalPuntos.Width = 76;
            // 
            // CLComision
            // 
            this.CLComision.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLComision.HeaderText = "Comision";
            this.CLComision.MinimumWidth = 6;
            this.CLComision.Name = "CLComision";
            this.CLComision.ReadOnly = true;
            this.CLComision.Width = 68;
            // 
            // CLPeso
            // 
            this.CLPeso.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLPeso.HeaderText = "Peso";
            this.CLPeso.MinimumWidth = 6;
            this.CLPeso.Name = "CLPeso";
            this.CLPeso.ReadOnly = true;
            this.CLPeso.Width = 50;
            // 
            // CLpesoTotal
            // 
            this.CLpesoTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLpesoTotal.HeaderText = "Peso Total";
            this.CLpesoTotal.MinimumWidth = 6;
            this.CLpesoTotal.Name = "CLpesoTotal";
            this.CLpesoTotal.ReadOnly = true;
            this.CLpesoTotal.Width = 69;
            // 
            // CLDimensiones
            // 
            this.CLDimensiones.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLDimensiones.HeaderText = "Dimensiones (Largo - Ancho - Alto)";
            this.CLDimensiones.MinimumWidth = 6;
            this.CLDimensiones.Name = "CLDimensiones";
            this.CLDimensiones.ReadOnly = true;
            this.CLDimensiones.Width = 141;
            // 
            // CLCajas
            // 
            this.CLCajas.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLCajas.HeaderText = "No Cajas";
            this.CLCajas.MinimumWidth = 6;
            this.CLCajas.Name = "CLCajas";
            this.CLCajas.ReadOnly = true;
            this.CLCajas.Width = 64;
            // 
            // CLEmbalaje
            // 
            this.CLEmbalaje.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLEmbalaje.HeaderText = "Embalaje";
            this.CLEmbalaje.MinimumWidth = 6;
            this.CLEmbalaje.Name = "CLEmbalaje";
            this.CLEmbalaje.ReadOnly = true;
            this.CLEmbalaje.Width = 69;
            // 
            // CLLotesAlmacenamiento
            // 
            this.CLLotesAlmacenamiento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLLotesAlmacenamiento.HeaderText = "Lotes de Almacenamiento";
            this.CLLotesAlmacenamiento.MinimumWidth = 6;
            this.CLLotesAlmacenamiento.Name = "CLLotesAlmacenamiento";
            this.CLLotesAlmacenamiento.ReadOnly = true;
            this.CLLotesAlmacenamiento.Width = 124;
            // 
            // CLMedidasTotal
            // 
            this.CLMedidasTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.CLMedidasTotal.HeaderText = "Medidas Total";
            this.CLMedidasTotal.MinimumWidth = 6;
            this.CLMedidasTotal.Name = "CLMedidasTotal";
            this.CLMedidasTotal.ReadOnly = true;
            this.CLMedidasTotal.Width = 81;
            // 
            // CLinfoCabecera
            // 
            this.CLinfoCabecera.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CLinfoCabecera.HeaderText = "Encabezado";
            this.CLinfoCabecera.MinimumWidth = 6;
            this.CLinfoCabecera.Name = "CLinfoCabecera";
            this.CLinfoCabecera.ReadOnly = true;
            this.CLinfoCabecera.Width = 79;
            // 
            // CLinfoCuerpo
            // 
            this.CLinfoCuerpo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CLinfoCuerpo.HeaderText = "Cuerpo";
            this.CLinfoCuerpo.MinimumWidth = 6;
            this.CLinfoCuerpo.Name = "CLinfoCuerpo";
            this.CLinfoCuerpo.ReadOnly = true;
            this.CLinfoCuerpo.Width = 60;
            // 
            // CLEncabezadoImp
            // 
            this.CLEncabezadoImp.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CLEncabezadoImp.HeaderText = "Encabezado Impuestos";
            this.CLEncabezadoImp.MinimumWidth = 6;
            this.CLEncabezadoImp.Name = "CLEncabezadoImp";
            this.CLEncabezadoImp.ReadOnly = true;
            this.CLEncabezadoImp.Width = 125;
            // 
            // CLCuerpoImp
            // 
            this.CLCuerpoImp.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CLCuerpoImp.HeaderText = "Cuerpo Impuestos";
            this.CLCuerpoImp.MinimumWidth = 6;
            this.CLCuerpoImp.Name = "CLCuerpoImp";
            this.CLCuerpoImp.ReadOnly = true;
            this.CLCuerpoImp.Width = 125;
            // 
            // CLEncabezadoRet
            // 
            this.CLEncabezadoRet.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CLEncabezadoRet.HeaderText = "Encabezado Retenciones";
            this.CLEncabezadoRet.MinimumWidth = 6;
            this.CLEncabezadoRet.Name = "CLEncabezadoRet";
            this.CLEncabezadoRet.ReadOnly = true;
            this.CLEncabezadoRet.Width = 125;
            // 
            // CLCuerpoRet
            // 
            this.CLCuerpoRet.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.CLCuerpoRet.HeaderText = "Cuerpo Retenciones";
            this.CLCuerpoRet.MinimumWidth = 6;
            this.CLCuerpoRet.Name = "CLCuerpoRet";
            this.CLCuerpoRet.ReadOnly = true;
            this.CLCuerpoRet.Width = 125;
            // 
            // CLValorImpuesto
            // 
            this.CLValorImpuesto.HeaderText = "Valor Impuestos";
            this.CLValorImpuesto.MinimumWidth = 6;
            this.CLValorImpuesto.Name = "CLValorImpuesto";
            this.CLValorImpuesto.ReadOnly = true;
            this.CLValorImpuesto.Width = 90;
            // 
            // CLvalorRete
            // 
            this.CLvalorRete.HeaderText = "Valor Retenciones";
            this.CLvalorRete.MinimumWidth = 6;
            this.CLvalorRete.Name = "CLvalorRete";
            this.CLvalorRete.ReadOnly = true;
            this.CLvalorRete.Width = 96;
            // 
            // CLimpleImp
            // 
            this.CLimpleImp.HeaderText = "Casilla Impuestos";
            this.CLimpleImp.MinimumWidth = 6;
            this.CLimpleImp.Name = "CLimpleImp";
            this.CLimpleImp.ReadOnly = true;
            this.CLimpleImp.Width = 95;
            // 
            // CLimpleRet
            // 
            this.CLimpleRet.HeaderText = "Casilla Retenciones";
            this.CLimpleRet.MinimumWidth = 6;
            this.CLimpleRet.Name = "CLimpleRet";
            this.CLimpleRet.ReadOnly = true;
            // 
            // CLIDrelacion
            // 
            this.CLIDrelacion.HeaderText = "ID Relacion";
            this.CLIDrelacion.MinimumWidth = 6;
            this.CLIDrelacion.Name = "CLIDrelacion";
            this.CLIDrelacion.ReadOnly = true;
            this.CLIDrelacion.Width = 72;
            // 
            // CLTablaDet
            // 
            this.CLTablaDet.HeaderText = "Tabla Det";
            this.CLTablaDet.MinimumWidth = 6;
            this.CLTablaDet.Name = "CLTablaDet";
            this.CLTablaDet.ReadOnly = true;
            this.CLTablaDet.Width = 66;
            // 
            // CLnumInt
            // 
            this.CLnumInt.HeaderText = "Numero Interno Copia";
            this.CLnumInt.MinimumWidth = 6;
            this.CLnumInt.Name = "CLnumInt";
            this.CLnumInt.ReadOnly = true;
            this.CLnumInt.Width = 91;
            // 
            // CLformularioCopia
            // 
            this.CLformularioCopia.HeaderText = "Formulario Copia";
            this.CLformularioCopia.MinimumWidth = 6;
            this.CLformularioCopia.Name = "CLformularioCopia";
            this.CLformularioCopia.ReadOnly = true;
            this.CLformularioCopia.Width = 93;
            // 
            // CLConcatCopia
            // 
            this.CLConcatCopia.HeaderText = "Concatenado Copia";
            this.CLConcatCopia.MinimumWidth = 6;
            this.CLConcatCopia.Name = "CLConcatCopia";
            this.CLConcatCopia.ReadOnly = true;
            this.CLConcatCopia.Width = 102;
            // 
            // CLSistemaMetrico
            // 
            this.CLSistemaMetrico.HeaderText = "Sistema Metrico";
            this.CLSistemaMetrico.MinimumWidth = 6;
            this.CLSistemaMetrico.Name = "CLSistemaMetrico";
            this.CLSistemaMetrico.ReadOnly = true;
            this.CLSistemaMetrico.Width = 88;
            // 
            // BNdocumento
            // 
            this.BNdocumento.AddNewItem = this.ToStripMasDocumento;
            this.BNdocumento.CountItem = this.toolStripLabel3;
            this.BNdocumento.DeleteItem = this.ToStripMenosDocumento;
            this.BNdocumento.ImageScalingSize = new Size(20, 20);
            this.BNdocumento.Items.AddRange(new ToolStripItem[] {
            this.ToStripInicioDocumento,
            this.ToStripAtDocumento,
            this.toolStripSeparator7,
            this.toolStriptxdocu,
            this.toolStripLabel3,
            this.toolStripSeparator8,
            this.ToStripADDocumento,
            this.ToStripFinalDocumento,
            this.toolStripSeparator9,
            this.ToStripMasDocumento,
            this.ToStripMenosDocumento,
            this.toolStripSeparator10,
            this.toolStripSeparator11,
            this.guardarToolStripButton1,
            this.imprimirToolStripButton1,
            this.toolStripSeparator35,
            this.copiarToolStripButton1,
            this.pegarToolStripButton1,
            this.toolStripSeparator36,
            this.ayudaToolStripButton1});
            this.BNdocumento.Location = new Point(3, 3);
            this.BNdocumento.MoveFirstItem = this.ToStripInicioDocumento;
            this.BNdocumento.MoveLastItem = this.ToStripFinalDocumento;
            this.BNdocumento.MoveNextItem = this.ToStripADDocumento;
            this.BNdocumento.MovePreviousItem = this.ToStripAtDocumento;
            this.BNdocumento.Name = "BNdocumento";
            this.BNdocumento.PositionItem = this.toolStriptxdocu;
            this.BNdocumento.Size = new Size(768, 27);
            this.BNdocumento.TabIndex = 4;
            this.BNdocumento.Text = "bindingNavigator3";
            // 
            // ToStripMasDocumento
            // 
            this.ToStripMasDocumento.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToStripMasDocumento.Image = ((Image)(resources.GetObject("ToStripMasDocumento.Image")));
            this.ToStripMasDocumento.Name = "ToStripMasDocumento";
            this.ToStripMasDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripMasDocumento.Size = new Size(24, 24);
            this.ToStripMasDocumento.Text = "Agregar nuevo";
            this.ToStripMasDocumento.Click += new EventHandler(this.ToStripMasDocumento_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(35, 24);
            this.toolStripLabel3.Text = "of {0}";
            this.toolStripLabel3.ToolTipText = "Número total de elementos";
            // 
            // ToStripMenosDocumento
            // 
            this.ToStripMenosDocumento.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToStripMenosDocumento.Image = ((Image)(resources.GetObject("ToStripMenosDocumento.Image")));
            this.ToStripMenosDocumento.Name = "ToStripMenosDocumento";
            this.ToStripMenosDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripMenosDocumento.Size = new Size(24, 24);
            this.ToStripMenosDocumento.Text = "Eliminar";
            this.ToStripMenosDocumento.Click += new EventHandler(this.ToStripMenosDocumento_Click);
            // 
            // ToStripInicioDocumento
            // 
            this.ToStripInicioDocumento.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToStripInicioDocumento.Image = ((Image)(resources.GetObject("ToStripInicioDocumento.Image")));
            this.ToStripInicioDocumento.Name = "ToStripInicioDocumento";
            this.ToStripInicioDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripInicioDocumento.Size = new Size(24, 24);
            this.ToStripInicioDocumento.Text = "Mover primero";
            // 
            // ToStripAtDocumento
            // 
            this.ToStripAtDocumento.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToStripAtDocumento.Image = ((Image)(resources.GetObject("ToStripAtDocumento.Image")));
            this.ToStripAtDocumento.Name = "ToStripAtDocumento";
            this.ToStripAtDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripAtDocumento.Size = new Size(24, 24);
            this.ToStripAtDocumento.Text = "Mover anterior";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(6, 27);
            // 
            // toolStriptxdocu
            // 
            this.toolStriptxdocu.AccessibleName = "Posición";
            this.toolStriptxdocu.AutoSize = false;
            this.toolStriptxdocu.Font = new Font("Segoe UI", 9F);
            this.toolStriptxdocu.Name = "toolStriptxdocu";
            this.toolStriptxdocu.Size = new Size(50, 23);
            this.toolStriptxdocu.Text = "0";
            this.toolStriptxdocu.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 27);
            // 
            // ToStripADDocumento
            // 
            this.ToStripADDocumento.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToStripADDocumento.Image = ((Image)(resources.GetObject("ToStripADDocumento.Image")));
            this.ToStripADDocumento.Name = "ToStripADDocumento";
            this.ToStripADDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripADDocumento.Size = new Size(24, 24);
            this.ToStripADDocumento.Text = "Mover siguiente";
            // 
            // ToStripFinalDocumento
            // 
            this.ToStripFinalDocumento.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToStripFinalDocumento.Image = ((Image)(resources.GetObject("ToStripFinalDocumento.Image")));
            this.ToStripFinalDocumento.Name = "ToStripFinalDocumento";
            this.ToStripFinalDocumento.RightToLeftAutoMirrorImage = true;
            this.ToStripFinalDocumento.Size = new Size(24, 24);
            this.ToStripFinalDocumento.Text = "Mover último";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(6, 27);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(6, 27);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(6, 27);
            // 
            // guardarToolStripButton1
            // 
            this.guardarToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.guardarToolStripButton1.Image = ((Image)(resources.GetObject("guardarToolStripButton1.Image")));
            this.guardarToolStripButton1.ImageTransparentColor = Color.Magenta;
            this.guardarToolStripButton1.Name = "guardarToolStripButton1";
            this.guardarToolStripButton1.Size = new Size(24, 24);
            this.guardarToolStripButton1.Text = "&Guardar";
            // 
            // imprimirToolStripButton1
            // 
            this.imprimirToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.imprimirToolStripButton1.Image = ((Image)(resources.GetObject("imprimirToolStripButton1.Image")));
            this.imprimirToolStripButton1.ImageTransparentColor = Color.Magenta;
            this.imprimirToolStripButton1.Name = "imprimirToolStripButton1";
            this.imprimirToolStripButton1.Size = new Size(24, 24);
            this.imprimirToolStripButton1.Text = "&Imprimir";
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new Size(6, 27);
            // 
            // copiarToolStripButton1
            // 
            this.copiarToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.copiarToolStripButton1.Image = ((Image)(resources.GetObject("copiarToolStripButton1.Image")));
            this.copiarToolStripButton1.ImageTransparentColor = Color.Magenta;
            this.copiarToolStripButton1.Name = "copiarToolStripButton1";
            this.copiarToolStripButton1.Size = new Size(24, 24);
            this.copiarToolStripButton1.Text = "&Copiar";
            // 
            // pegarToolStripButton1
            // 
            this.pegarToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.pegarToolStripButton1.Image = ((Image)(resources.GetObject("pegarToolStripButton1.Image")));
            this.pegarToolStripButton1.ImageTransparentColor = Color.Magenta;
            this.pegarToolStripButton1.Name = "pegarToolStripButton1";
            this.pegarToolStripButton1.Size = new Size(24, 24);
            this.pegarToolStripButton1.Text = "&Pegar";
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new Size(6, 27);
            // 
            // ayudaToolStripButton1
            // 
            this.ayudaToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ayudaToolStripButton1.Image = ((Image)(resources.GetObject("ayudaToolStripButton1.Image")));
            this.ayudaToolStripButton1.ImageTransparentColor = Color.Magenta;
            this.ayudaToolStripButton1.Name = "ayudaToolStripButton1";
            this.ayudaToolStripButton1.Size = new Size(24, 24);
            this.ayudaToolStripButton1.Text = "Ay&uda";
            // 
            // tabRelacion
            // 
            this.tabRelacion.Controls.Add(this.DGRelacion);
            this.tabRelacion.Controls.Add(this.BNRelacion);
            this.tabRelacion.Location = new Point(4, 20);
            this.tabRelacion.Name = "tabRelacion";
            this.tabRelacion.Size = new Size(774, 198);
            this.tabRelacion.TabIndex = 1;
            this.tabRelacion.Text = "Relacion de Documentos";
            this.tabRelacion.UseVisualStyleBackColor = true;
            // 
            // DGRelacion
            // 
            this.DGRelacion.AllowUserToAddRows = false;
            this.DGRelacion.AllowUserToDeleteRows = false;
            this.DGRelacion.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.DGRelacion.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.DGRelacion.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGRelacion.Columns.AddRange(new DataGridViewColumn[] {
            this.RLRef_Producto,
            this.RLReferencia,
            this.RLdescripcion,
            this.RLBodegaEntrada,
            this.RLBodMovimiento,
            this.RLCantidad,
            this.RLListasPrecio,
            this.RLprecioUnisin,
            this.RLprecioUniscon,
            this.RLtotalSin,
            this.RLtotalCon,
            this.RLImpuestos,
            this.RLretenciones,
            this.RLRLaseContable,
            this.RLTipoRLase,
            this.RLStockAlmacen,
            this.RLStockTotal,
            this.RLComBodega,
            this.RLComTotal,
            this.RLDisponibleBodega,
            this.RLDisponibleTotal,
            this.RLPrecioCostoAVG,
            this.RLTotalCostoAVG,
            this.RLPrecioCostoLAST,
            this.RLSUMCostoLAST,
            this.RLPuntos,
            this.RLTotalPuntos,
            this.RLComision,
            this.RLPeso,
            this.RLpesoTotal,
            this.RLDimensiones,
            this.RLCajas,
            this.RLEmbalaje,
            this.RLLotesAlmacenamiento,
            this.RLMedidasTotal,
            this.RLinfoCabecera,
            this.RLinfoCuerpo,
            this.RLEncabezadoImp,
            this.RLCuerpoImp,
            this.RLEncabezadoRet,
            this.RLCuerpoRet,
            this.RLValorImpuesto,
            this.RLvalorRete,
            this.RLimpleImp,
            this.RLimpleRet,
            this.RLIDrelacion,
            this.RLTablaDet,
            this.RLCantAnt,
            this.RLsaldoCantidades,
            this.RLPeso_ant,
            this.RLsalPeso});
            this.DGRelacion.Dock = DockStyle.Fill;
            this.DGRelacion.Location = new Point(0, 27);
            this.DGRelacion.Name = "DGRelacion";
            this.DGRelacion.ReadOnly = true;
            this.DGRelacion.RowHeadersWidth = 51;
            this.DGRelacion.Size = new Size(774, 171);
            this.DGRelacion.TabIndex = 7;
            // 
            // RLRef_Producto
            // 
            this.RLRef_Producto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.RLRef_Producto.HeaderText = "Ref Producto";
            this.RLRef_Producto.MinimumWidth = 6;
            this.RLRef_Producto.Name = "RLRef_Producto";
            this.RLRef_Producto.ReadOnly = true;
            this.RLRef_Producto.Width = 77;
            // 
            // RLReferencia
            // 
            this.RLReferencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.RLReferencia.HeaderText = "Codigo/Referencia";
            this.RLReferencia.MinimumWidth = 6;
            this.RLReferencia.Name = "RLReferencia";
            this.RLReferencia.ReadOnly = true;
            this.RLReferencia.Width = 105;
            // 
            // RLdescripcion
            // 
            this.RLdescripcion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.RLdescripcion.HeaderText = "Descripcion";
            this.RLdescripcion.MinimumWidth = 6;
            this.RLdescripcion.Name = "RLdescripcion";
            this.RLdescripcion.ReadOnly = true;
            this.RLdescripcion.Width = 76;
            // 
            // RLBodegaEntrada
            // 
            this.RLBodegaEntrada.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.RLBodegaEntrada.HeaderText = "Bodega";
            this.RLBodegaEntrada.MinimumWidth = 6;
            this.RLBodegaEntrada.Name = "RLBodegaEntrada";
        }
    }
}
