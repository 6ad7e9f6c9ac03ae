namespace Zalnotor.Formularios
{
    partial class Articulos
    {
        /// <summary>
        /// Second part of the designer code: the identification fields of the upper panel, the
        /// General, Attributes and price-list pages.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.laConsSis.Location = new System.Drawing.Point(620, 5);
            this.laConsSis.Name = "laConsSis";
            this.laConsSis.Text = "Consecutivo";
            // 
            // CbConseSis
            // 
            this.CbConseSis.Location = new System.Drawing.Point(620, 20);
            this.CbConseSis.Size = new System.Drawing.Size(80, 21);
            this.CbConseSis.Name = "CbConseSis";
            // 
            // txNumSis
            // 
            this.txNumSis.Location = new System.Drawing.Point(702, 20);
            this.txNumSis.Size = new System.Drawing.Size(78, 20);
            this.txNumSis.Name = "txNumSis";
            // 
            // txTipoArticulo
            // 
            this.txTipoArticulo.Location = new System.Drawing.Point(149, 20);
            this.txTipoArticulo.Size = new System.Drawing.Size(217, 20);
            this.txTipoArticulo.Name = "txTipoArticulo";
            // 
            // vtxDes1
            // 
            this.vtxDes1.Location = new System.Drawing.Point(6, 41);
            this.vtxDes1.Size = new System.Drawing.Size(141, 20);
            this.vtxDes1.Name = "vtxDes1";
            this.vtxDes1.ReadOnly = true;
            this.vtxDes1.Text = "Des1";
            // 
            // txDes1
            // 
            this.txDes1.Location = new System.Drawing.Point(149, 41);
            this.txDes1.Size = new System.Drawing.Size(217, 20);
            this.txDes1.Name = "txDes1";
            // 
            // vtxDes2
            // 
            this.vtxDes2.Location = new System.Drawing.Point(6, 61);
            this.vtxDes2.Size = new System.Drawing.Size(141, 20);
            this.vtxDes2.Name = "vtxDes2";
            this.vtxDes2.ReadOnly = true;
            this.vtxDes2.Text = "Des2";
            // 
            // txDes2
            // 
            this.txDes2.Location = new System.Drawing.Point(149, 61);
            this.txDes2.Size = new System.Drawing.Size(217, 20);
            this.txDes2.Name = "txDes2";
            // 
            // vtxLastPrice
            // 
            this.vtxLastPrice.Location = new System.Drawing.Point(6, 81);
            this.vtxLastPrice.Size = new System.Drawing.Size(141, 20);
            this.vtxLastPrice.Name = "vtxLastPrice";
            this.vtxLastPrice.ReadOnly = true;
            this.vtxLastPrice.Text = "LastPrice";
            // 
            // txLastPrice
            // 
            this.txLastPrice.Location = new System.Drawing.Point(149, 81);
            this.txLastPrice.Size = new System.Drawing.Size(217, 20);
            this.txLastPrice.Name = "txLastPrice";
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer7.Panel1.Controls.Add(this.tabPagos);
            this.splitContainer7.Panel2.Controls.Add(this.label2);
            this.splitContainer7.Panel2.Controls.Add(this.textBox1);
            this.splitContainer7.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer7.Size = new System.Drawing.Size(839, 501);
            this.splitContainer7.SplitterDistance = 440;
            this.splitContainer7.Name = "splitContainer7";
            // 
            // tabPagos
            // 
            this.tabPagos.Controls.Add(this.tabGeneral);
            this.tabPagos.Controls.Add(this.tabAtributos);
            this.tabPagos.Controls.Add(this.tabPage5);
            this.tabPagos.Controls.Add(this.tabFinanzas);
            this.tabPagos.Controls.Add(this.tabPage3);
            this.tabPagos.Controls.Add(this.tabPage9);
            this.tabPagos.Controls.Add(this.tabDocumento);
            this.tabPagos.Controls.Add(this.tabProveed);
            this.tabPagos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPagos.Name = "tabPagos";
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.groupBox7);
            this.tabGeneral.Controls.Add(this.groupBox11);
            this.tabGeneral.Controls.Add(this.groupBox4);
            this.tabGeneral.Controls.Add(this.groupBox3);
            this.tabGeneral.Controls.Add(this.groupBox2);
            this.tabGeneral.Controls.Add(this.groupBox1);
            this.tabGeneral.AutoScroll = true;
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Text = "General";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button2);
            this.groupBox7.Controls.Add(this.textBox2);
            this.groupBox7.Controls.Add(this.txPuntos);
            this.groupBox7.Controls.Add(this.vtxRFID);
            this.groupBox7.Controls.Add(this.txRFID);
            this.groupBox7.Controls.Add(this.vtxCB);
            this.groupBox7.Controls.Add(this.txCB);
            this.groupBox7.Location = new System.Drawing.Point(6, 4);
            this.groupBox7.Size = new System.Drawing.Size(790, 44);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Text = "Codigos y Puntos";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(752, 15);
            this.button2.Size = new System.Drawing.Size(32, 22);
            this.button2.Name = "button2";
            this.button2.Text = "...";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(506, 16);
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.Name = "textBox2";
            this.textBox2.Text = "Puntos";
            this.textBox2.ReadOnly = true;
            // 
            // txPuntos
            // 
            this.txPuntos.Location = new System.Drawing.Point(608, 16);
            this.txPuntos.Size = new System.Drawing.Size(140, 20);
            this.txPuntos.Name = "txPuntos";
            // 
            // vtxRFID
            // 
            this.vtxRFID.Location = new System.Drawing.Point(6, 16);
            this.vtxRFID.Size = new System.Drawing.Size(100, 20);
            this.vtxRFID.Name = "vtxRFID";
            this.vtxRFID.ReadOnly = true;
            this.vtxRFID.Text = "RFID";
            // 
            // txRFID
            // 
            this.txRFID.Location = new System.Drawing.Point(108, 16);
            this.txRFID.Size = new System.Drawing.Size(140, 20);
            this.txRFID.Name = "txRFID";
            // 
            // vtxCB
            // 
            this.vtxCB.Location = new System.Drawing.Point(256, 16);
            this.vtxCB.Size = new System.Drawing.Size(100, 20);
            this.vtxCB.Name = "vtxCB";
            this.vtxCB.ReadOnly = true;
            this.vtxCB.Text = "CB";
            // 
            // txCB
            // 
            this.txCB.Location = new System.Drawing.Point(358, 16);
            this.txCB.Size = new System.Drawing.Size(140, 20);
            this.txCB.Name = "txCB";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.txPeso);
            this.groupBox11.Controls.Add(this.textBox5);
            this.groupBox11.Controls.Add(this.cbSisteMetrico);
            this.groupBox11.Controls.Add(this.label4);
            this.groupBox11.Controls.Add(this.txVolumen);
            this.groupBox11.Controls.Add(this.vtxVolumen);
            this.groupBox11.Controls.Add(this.txAltura);
            this.groupBox11.Controls.Add(this.vtxAltura);
            this.groupBox11.Controls.Add(this.txAnesp);
            this.groupBox11.Controls.Add(this.vtxAnEsp);
            this.groupBox11.Controls.Add(this.txLargo);
            this.groupBox11.Controls.Add(this.vtxLargo);
            this.groupBox11.Location = new System.Drawing.Point(6, 52);
            this.groupBox11.Size = new System.Drawing.Size(790, 68);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Text = "Medidas";
            // 
            // txPeso
            // 
            this.txPeso.Location = new System.Drawing.Point(358, 40);
            this.txPeso.Size = new System.Drawing.Size(140, 20);
            this.txPeso.Name = "txPeso";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(256, 40);
            this.textBox5.Size = new System.Drawing.Size(100, 20);
            this.textBox5.Name = "textBox5";
            this.textBox5.Text = "Peso";
            this.textBox5.ReadOnly = true;
            // 
            // cbSisteMetrico
            // 
            this.cbSisteMetrico.Location = new System.Drawing.Point(608, 40);
            this.cbSisteMetrico.Size = new System.Drawing.Size(140, 21);
            this.cbSisteMetrico.Name = "cbSisteMetrico";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(506, 43);
            this.label4.Size = new System.Drawing.Size(100, 18);
            this.label4.Name = "label4";
            this.label4.Text = "Sistema Metrico";
            this.label4.AutoSize = true;
            // 
            // txVolumen
            // 
            this.txVolumen.Location = new System.Drawing.Point(108, 40);
            this.txVolumen.Size = new System.Drawing.Size(140, 20);
            this.txVolumen.Name = "txVolumen";
            // 
            // vtxVolumen
            // 
            this.vtxVolumen.Location = new System.Drawing.Point(6, 40);
            this.vtxVolumen.Size = new System.Drawing.Size(100, 20);
            this.vtxVolumen.Name = "vtxVolumen";
            this.vtxVolumen.ReadOnly = true;
            this.vtxVolumen.Text = "Volumen";
            // 
            // txAltura
            // 
            this.txAltura.Location = new System.Drawing.Point(608, 16);
            this.txAltura.Size = new System.Drawing.Size(140, 20);
            this.txAltura.Name = "txAltura";
            // 
            // vtxAltura
            // 
            this.vtxAltura.Location = new System.Drawing.Point(506, 16);
            this.vtxAltura.Size = new System.Drawing.Size(100, 20);
            this.vtxAltura.Name = "vtxAltura";
            this.vtxAltura.ReadOnly = true;
            this.vtxAltura.Text = "Altura";
            // 
            // txAnesp
            // 
            this.txAnesp.Location = new System.Drawing.Point(358, 16);
            this.txAnesp.Size = new System.Drawing.Size(140, 20);
            this.txAnesp.Name = "txAnesp";
            // 
            // vtxAnEsp
            // 
            this.vtxAnEsp.Location = new System.Drawing.Point(256, 16);
            this.vtxAnEsp.Size = new System.Drawing.Size(100, 20);
            this.vtxAnEsp.Name = "vtxAnEsp";
            this.vtxAnEsp.ReadOnly = true;
            this.vtxAnEsp.Text = "AnEsp";
            // 
            // txLargo
            // 
            this.txLargo.Location = new System.Drawing.Point(108, 16);
            this.txLargo.Size = new System.Drawing.Size(140, 20);
            this.txLargo.Name = "txLargo";
            // 
            // vtxLargo
            // 
            this.vtxLargo.Location = new System.Drawing.Point(6, 16);
            this.vtxLargo.Size = new System.Drawing.Size(100, 20);
            this.vtxLargo.Name = "vtxLargo";
            this.vtxLargo.ReadOnly = true;
            this.vtxLargo.Text = "Largo";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txComentarios);
            this.groupBox4.Location = new System.Drawing.Point(6, 124);
            this.groupBox4.Size = new System.Drawing.Size(790, 44);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "Comentarios";
            // 
            // txComentarios
            // 
            this.txComentarios.Location = new System.Drawing.Point(6, 16);
            this.txComentarios.Size = new System.Drawing.Size(770, 20);
            this.txComentarios.Name = "txComentarios";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txCantreOrden);
            this.groupBox3.Controls.Add(this.vtxCanReOrde);
            this.groupBox3.Controls.Add(this.txMinimos);
            this.groupBox3.Controls.Add(this.vtxMInimos);
            this.groupBox3.Controls.Add(this.txMaximos);
            this.groupBox3.Controls.Add(this.vtxMaximos);
            this.groupBox3.Location = new System.Drawing.Point(6, 172);
            this.groupBox3.Size = new System.Drawing.Size(790, 44);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "Niveles de Inventario";
            // 
            // txCantreOrden
            // 
            this.txCantreOrden.Location = new System.Drawing.Point(108, 16);
            this.txCantreOrden.Size = new System.Drawing.Size(140, 20);
            this.txCantreOrden.Name = "txCantreOrden";
            // 
            // vtxCanReOrde
            // 
            this.vtxCanReOrde.Location = new System.Drawing.Point(6, 16);
            this.vtxCanReOrde.Size = new System.Drawing.Size(100, 20);
            this.vtxCanReOrde.Name = "vtxCanReOrde";
            this.vtxCanReOrde.ReadOnly = true;
            this.vtxCanReOrde.Text = "CanReOrde";
            // 
            // txMinimos
            // 
            this.txMinimos.Location = new System.Drawing.Point(358, 16);
            this.txMinimos.Size = new System.Drawing.Size(140, 20);
            this.txMinimos.Name = "txMinimos";
            // 
            // vtxMInimos
            // 
            this.vtxMInimos.Location = new System.Drawing.Point(256, 16);
            this.vtxMInimos.Size = new System.Drawing.Size(100, 20);
            this.vtxMInimos.Name = "vtxMInimos";
            this.vtxMInimos.ReadOnly = true;
            this.vtxMInimos.Text = "MInimos";
            // 
            // txMaximos
            // 
            this.txMaximos.Location = new System.Drawing.Point(608, 16);
            this.txMaximos.Size = new System.Drawing.Size(140, 20);
            this.txMaximos.Name = "txMaximos";
            // 
            // vtxMaximos
            // 
            this.vtxMaximos.Location = new System.Drawing.Point(506, 16);
            this.vtxMaximos.Size = new System.Drawing.Size(100, 20);
            this.vtxMaximos.Name = "vtxMaximos";
            this.vtxMaximos.ReadOnly = true;
            this.vtxMaximos.Text = "Maximos";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txLinea3);
            this.groupBox2.Controls.Add(this.vtxLinea3);
            this.groupBox2.Controls.Add(this.txLinea2);
            this.groupBox2.Controls.Add(this.vtxLinea2);
            this.groupBox2.Controls.Add(this.txLinea1);
            this.groupBox2.Controls.Add(this.vtxLinea1);
            this.groupBox2.Location = new System.Drawing.Point(6, 220);
            this.groupBox2.Size = new System.Drawing.Size(790, 44);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "Lineas";
            // 
            // txLinea3
            // 
            this.txLinea3.Location = new System.Drawing.Point(608, 16);
            this.txLinea3.Size = new System.Drawing.Size(140, 20);
            this.txLinea3.Name = "txLinea3";
            // 
            // vtxLinea3
            // 
            this.vtxLinea3.Location = new System.Drawing.Point(506, 16);
            this.vtxLinea3.Size = new System.Drawing.Size(100, 20);
            this.vtxLinea3.Name = "vtxLinea3";
            this.vtxLinea3.ReadOnly = true;
            this.vtxLinea3.Text = "Linea3";
            // 
            // txLinea2
            // 
            this.txLinea2.Location = new System.Drawing.Point(358, 16);
            this.txLinea2.Size = new System.Drawing.Size(140, 20);
            this.txLinea2.Name = "txLinea2";
            // 
            // vtxLinea2
            // 
            this.vtxLinea2.Location = new System.Drawing.Point(256, 16);
            this.vtxLinea2.Size = new System.Drawing.Size(100, 20);
            this.vtxLinea2.Name = "vtxLinea2";
            this.vtxLinea2.ReadOnly = true;
            this.vtxLinea2.Text = "Linea2";
            // 
            // txLinea1
            // 
            this.txLinea1.Location = new System.Drawing.Point(108, 16);
            this.txLinea1.Size = new System.Drawing.Size(140, 20);
            this.txLinea1.Name = "txLinea1";
            // 
            // vtxLinea1
            // 
            this.vtxLinea1.Location = new System.Drawing.Point(6, 16);
            this.vtxLinea1.Size = new System.Drawing.Size(100, 20);
            this.vtxLinea1.Name = "vtxLinea1";
            this.vtxLinea1.ReadOnly = true;
            this.vtxLinea1.Text = "Linea1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txGrupo3);
            this.groupBox1.Controls.Add(this.vtxGrupo3);
            this.groupBox1.Controls.Add(this.txGrupo2);
            this.groupBox1.Controls.Add(this.vtxGrupo2);
            this.groupBox1.Controls.Add(this.txGrupo1);
            this.groupBox1.Controls.Add(this.vtxGrupo1);
            this.groupBox1.Location = new System.Drawing.Point(6, 268);
            this.groupBox1.Size = new System.Drawing.Size(790, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "Grupos";
            // 
            // txGrupo3
            // 
            this.txGrupo3.Location = new System.Drawing.Point(608, 16);
            this.txGrupo3.Size = new System.Drawing.Size(140, 20);
            this.txGrupo3.Name = "txGrupo3";
            // 
            // vtxGrupo3
            // 
            this.vtxGrupo3.Location = new System.Drawing.Point(506, 16);
            this.vtxGrupo3.Size = new System.Drawing.Size(100, 20);
            this.vtxGrupo3.Name = "vtxGrupo3";
            this.vtxGrupo3.ReadOnly = true;
            this.vtxGrupo3.Text = "Grupo3";
            // 
            // txGrupo2
            // 
            this.txGrupo2.Location = new System.Drawing.Point(358, 16);
            this.txGrupo2.Size = new System.Drawing.Size(140, 20);
            this.txGrupo2.Name = "txGrupo2";
            // 
            // vtxGrupo2
            // 
            this.vtxGrupo2.Location = new System.Drawing.Point(256, 16);
            this.vtxGrupo2.Size = new System.Drawing.Size(100, 20);
            this.vtxGrupo2.Name = "vtxGrupo2";
            this.vtxGrupo2.ReadOnly = true;
            this.vtxGrupo2.Text = "Grupo2";
            // 
            // txGrupo1
            // 
            this.txGrupo1.Location = new System.Drawing.Point(108, 16);
            this.txGrupo1.Size = new System.Drawing.Size(140, 20);
            this.txGrupo1.Name = "txGrupo1";
            // 
            // vtxGrupo1
            // 
            this.vtxGrupo1.Location = new System.Drawing.Point(6, 16);
            this.vtxGrupo1.Size = new System.Drawing.Size(100, 20);
            this.vtxGrupo1.Name = "vtxGrupo1";
            this.vtxGrupo1.ReadOnly = true;
            this.vtxGrupo1.Text = "Grupo1";
            // 
            // tabAtributos
            // 
            this.tabAtributos.Controls.Add(this.groupBox8);
            this.tabAtributos.Controls.Add(this.groupBox13);
            this.tabAtributos.AutoScroll = true;
            this.tabAtributos.Name = "tabAtributos";
            this.tabAtributos.Text = "Precios e Impuestos";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label8);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.textBox9);
            this.groupBox8.Controls.Add(this.txpocen12);
            this.groupBox8.Controls.Add(this.txpocen11);
            this.groupBox8.Controls.Add(this.txpocen10);
            this.groupBox8.Controls.Add(this.txpocen9);
            this.groupBox8.Controls.Add(this.txpocen8);
            this.groupBox8.Controls.Add(this.txpocen7);
            this.groupBox8.Controls.Add(this.txpocen6);
            this.groupBox8.Controls.Add(this.txpocen5);
            this.groupBox8.Controls.Add(this.txpocen4);
            this.groupBox8.Controls.Add(this.txpocen3);
            this.groupBox8.Controls.Add(this.txpocen2);
            this.groupBox8.Controls.Add(this.txpocen1);
            this.groupBox8.Controls.Add(this.textBox7);
            this.groupBox8.Controls.Add(this.txLista12);
            this.groupBox8.Controls.Add(this.vtxlista12);
            this.groupBox8.Controls.Add(this.textBox14);
            this.groupBox8.Controls.Add(this.txLista11);
            this.groupBox8.Controls.Add(this.vtxlista11);
            this.groupBox8.Controls.Add(this.textBox34);
            this.groupBox8.Controls.Add(this.txLista10);
            this.groupBox8.Controls.Add(this.vtxlista10);
            this.groupBox8.Controls.Add(this.textBox25);
            this.groupBox8.Controls.Add(this.txLista9);
            this.groupBox8.Controls.Add(this.textBox27);
            this.groupBox8.Controls.Add(this.txLista8);
            this.groupBox8.Controls.Add(this.textBox29);
            this.groupBox8.Controls.Add(this.txLista7);
            this.groupBox8.Controls.Add(this.vtxlista9);
            this.groupBox8.Controls.Add(this.vtxlista8);
            this.groupBox8.Controls.Add(this.vtxlista7);
            this.groupBox8.Controls.Add(this.textBox12);
            this.groupBox8.Controls.Add(this.txLista6);
            this.groupBox8.Controls.Add(this.textBox15);
            this.groupBox8.Controls.Add(this.txLista5);
            this.groupBox8.Controls.Add(this.textBox20);
            this.groupBox8.Controls.Add(this.txLista4);
            this.groupBox8.Controls.Add(this.vtxlista6);
            this.groupBox8.Controls.Add(this.vtxlista5);
            this.groupBox8.Controls.Add(this.vtxlista4);
            this.groupBox8.Controls.Add(this.textBox10);
            this.groupBox8.Controls.Add(this.txLista3);
            this.groupBox8.Controls.Add(this.textBox8);
            this.groupBox8.Controls.Add(this.txLista2);
            this.groupBox8.Controls.Add(this.txpSubtotal);
            this.groupBox8.Controls.Add(this.txLista1);
            this.groupBox8.Controls.Add(this.vtxlista3);
            this.groupBox8.Controls.Add(this.vtxlista2);
            this.groupBox8.Controls.Add(this.vtxlista1);
            this.groupBox8.Location = new System.Drawing.Point(6, 4);
            this.groupBox8.Size = new System.Drawing.Size(364, 306);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Text = "Listas de Precio";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(88, 19);
            this.label8.Size = new System.Drawing.Size(60, 18);
            this.label8.Name = "label8";
            this.label8.Text = "Precio $";
            this.label8.AutoSize = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(236, 19);
            this.label3.Size = new System.Drawing.Size(80, 18);
            this.label3.Name = "label3";
            this.label3.Text = "Porcentaje";
            this.label3.AutoSize = true;
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(6, 16);
            this.textBox9.Size = new System.Drawing.Size(80, 20);
            this.textBox9.Name = "textBox9";
            this.textBox9.Text = "Lista";
            this.textBox9.ReadOnly = true;
            // 
            // txpocen12
            // 
            this.txpocen12.Location = new System.Drawing.Point(236, 280);
            this.txpocen12.Size = new System.Drawing.Size(120, 20);
            this.txpocen12.Name = "txpocen12";
            // 
            // txpocen11
            // 
            this.txpocen11.Location = new System.Drawing.Point(236, 258);
            this.txpocen11.Size = new System.Drawing.Size(120, 20);
            this.txpocen11.Name = "txpocen11";
            // 
            // txpocen10
            // 
            this.txpocen10.Location = new System.Drawing.Point(236, 236);
            this.txpocen10.Size = new System.Drawing.Size(120, 20);
            this.txpocen10.Name = "txpocen10";
            // 
            // txpocen9
            // 
            this.txpocen9.Location = new System.Drawing.Point(236, 214);
            this.txpocen9.Size = new System.Drawing.Size(120, 20);
            this.txpocen9.Name = "txpocen9";
            // 
            // txpocen8
            // 
            this.txpocen8.Location = new System.Drawing.Point(236, 192);
            this.txpocen8.Size = new System.Drawing.Size(120, 20);
            this.txpocen8.Name = "txpocen8";
            // 
            // txpocen7
            // 
            this.txpocen7.Location = new System.Drawing.Point(236, 170);
            this.txpocen7.Size = new System.Drawing.Size(120, 20);
            this.txpocen7.Name = "txpocen7";
            // 
            // txpocen6
            // 
            this.txpocen6.Location = new System.Drawing.Point(236, 148);
            this.txpocen6.Size = new System.Drawing.Size(120, 20);
            this.txpocen6.Name = "txpocen6";
            // 
            // txpocen5
            // 
            this.txpocen5.Location = new System.Drawing.Point(236, 126);
            this.txpocen5.Size = new System.Drawing.Size(120, 20);
            this.txpocen5.Name = "txpocen5";
            // 
            // txpocen4
            // 
            this.txpocen4.Location = new System.Drawing.Point(236, 104);
            this.txpocen4.Size = new System.Drawing.Size(120, 20);
            this.txpocen4.Name = "txpocen4";
            // 
            // txpocen3
            // 
            this.txpocen3.Location = new System.Drawing.Point(236, 82);
            this.txpocen3.Size = new System.Drawing.Size(120, 20);
            this.txpocen3.Name = "txpocen3";
            // 
            // txpocen2
            // 
            this.txpocen2.Location = new System.Drawing.Point(236, 60);
            this.txpocen2.Size = new System.Drawing.Size(120, 20);
            this.txpocen2.Name = "txpocen2";
            // 
            // txpocen1
            // 
            this.txpocen1.Location = new System.Drawing.Point(236, 38);
            this.txpocen1.Size = new System.Drawing.Size(120, 20);
            this.txpocen1.Name = "txpocen1";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(88, 280);
            this.textBox7.Size = new System.Drawing.Size(22, 20);
            this.textBox7.Name = "textBox7";
            this.textBox7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox7.Text = "$";
            this.textBox7.ReadOnly = true;
            // 
            // txLista12
            // 
            this.txLista12.Location = new System.Drawing.Point(112, 280);
            this.txLista12.Size = new System.Drawing.Size(120, 20);
            this.txLista12.Name = "txLista12";
            // 
            // vtxlista12
            // 
            this.vtxlista12.Location = new System.Drawing.Point(6, 280);
            this.vtxlista12.Size = new System.Drawing.Size(80, 20);
            this.vtxlista12.Name = "vtxlista12";
            this.vtxlista12.ReadOnly = true;
            this.vtxlista12.Text = "lista12";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(88, 258);
            this.textBox14.Size = new System.Drawing.Size(22, 20);
            this.textBox14.Name = "textBox14";
            this.textBox14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox14.Text = "$";
            this.textBox14.ReadOnly = true;
            // 
            // txLista11
            // 
            this.txLista11.Location = new System.Drawing.Point(112, 258);
            this.txLista11.Size = new System.Drawing.Size(120, 20);
            this.txLista11.Name = "txLista11";
            // 
            // vtxlista11
            // 
            this.vtxlista11.Location = new System.Drawing.Point(6, 258);
            this.vtxlista11.Size = new System.Drawing.Size(80, 20);
            this.vtxlista11.Name = "vtxlista11";
            this.vtxlista11.ReadOnly = true;
            this.vtxlista11.Text = "lista11";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(88, 236);
            this.textBox34.Size = new System.Drawing.Size(22, 20);
            this.textBox34.Name = "textBox34";
            this.textBox34.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox34.Text = "$";
            this.textBox34.ReadOnly = true;
            // 
            // txLista10
            // 
            this.txLista10.Location = new System.Drawing.Point(112, 236);
            this.txLista10.Size = new System.Drawing.Size(120, 20);
            this.txLista10.Name = "txLista10";
            // 
            // vtxlista10
            // 
            this.vtxlista10.Location = new System.Drawing.Point(6, 236);
            this.vtxlista10.Size = new System.Drawing.Size(80, 20);
            this.vtxlista10.Name = "vtxlista10";
            this.vtxlista10.ReadOnly = true;
            this.vtxlista10.Text = "lista10";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(88, 214);
            this.textBox25.Size = new System.Drawing.Size(22, 20);
            this.textBox25.Name = "textBox25";
            this.textBox25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox25.Text = "$";
            this.textBox25.ReadOnly = true;
            // 
            // txLista9
            // 
            this.txLista9.Location = new System.Drawing.Point(112, 214);
            this.txLista9.Size = new System.Drawing.Size(120, 20);
            this.txLista9.Name = "txLista9";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(88, 192);
            this.textBox27.Size = new System.Drawing.Size(22, 20);
            this.textBox27.Name = "textBox27";
            this.textBox27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox27.Text = "$";
            this.textBox27.ReadOnly = true;
            // 
            // txLista8
            // 
            this.txLista8.Location = new System.Drawing.Point(112, 192);
            this.txLista8.Size = new System.Drawing.Size(120, 20);
            this.txLista8.Name = "txLista8";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(88, 170);
            this.textBox29.Size = new System.Drawing.Size(22, 20);
            this.textBox29.Name = "textBox29";
            this.textBox29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox29.Text = "$";
            this.textBox29.ReadOnly = true;
            // 
            // txLista7
            // 
            this.txLista7.Location = new System.Drawing.Point(112, 170);
            this.txLista7.Size = new System.Drawing.Size(120, 20);
            this.txLista7.Name = "txLista7";
            // 
            // vtxlista9
            // 
            this.vtxlista9.Location = new System.Drawing.Point(6, 214);
            this.vtxlista9.Size = new System.Drawing.Size(80, 20);
            this.vtxlista9.Name = "vtxlista9";
            this.vtxlista9.ReadOnly = true;
            this.vtxlista9.Text = "lista9";
            // 
            // vtxlista8
            // 
            this.vtxlista8.Location = new System.Drawing.Point(6, 192);
            this.vtxlista8.Size = new System.Drawing.Size(80, 20);
            this.vtxlista8.Name = "vtxlista8";
            this.vtxlista8.ReadOnly = true;
            this.vtxlista8.Text = "lista8";
            // 
            // vtxlista7
            // 
            this.vtxlista7.Location = new System.Drawing.Point(6, 170);
            this.vtxlista7.Size = new System.Drawing.Size(80, 20);
            this.vtxlista7.Name = "vtxlista7";
            this.vtxlista7.ReadOnly = true;
            this.vtxlista7.Text = "lista7";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(88, 148);
            this.textBox12.Size = new System.Drawing.Size(22, 20);
            this.textBox12.Name = "textBox12";
            this.textBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox12.Text = "$";
            this.textBox12.ReadOnly = true;
            // 
            // txLista6
            // 
            this.txLista6.Location = new System.Drawing.Point(112, 148);
            this.txLista6.Size = new System.Drawing.Size(120, 20);
            this.txLista6.Name = "txLista6";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(88, 126);
            this.textBox15.Size = new System.Drawing.Size(22, 20);
            this.textBox15.Name = "textBox15";
            this.textBox15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox15.Text = "$";
            this.textBox15.ReadOnly = true;
            // 
            // txLista5
            // 
            this.txLista5.Location = new System.Drawing.Point(112, 126);
            this.txLista5.Size = new System.Drawing.Size(120, 20);
            this.txLista5.Name = "txLista5";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(88, 104);
            this.textBox20.Size = new System.Drawing.Size(22, 20);
            this.textBox20.Name = "textBox20";
            this.textBox20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox20.Text = "$";
            this.textBox20.ReadOnly = true;
            // 
            // txLista4
            // 
            this.txLista4.Location = new System.Drawing.Point(112, 104);
            this.txLista4.Size = new System.Drawing.Size(120, 20);
            this.txLista4.Name = "txLista4";
            // 
            // vtxlista6
            // 
            this.vtxlista6.Location = new System.Drawing.Point(6, 148);
            this.vtxlista6.Size = new System.Drawing.Size(80, 20);
            this.vtxlista6.Name = "vtxlista6";
            this.vtxlista6.ReadOnly = true;
            this.vtxlista6.Text = "lista6";
            // 
            // vtxlista5
            // 
            this.vtxlista5.Location = new System.Drawing.Point(6, 126);
            this.vtxlista5.Size = new System.Drawing.Size(80, 20);
            this.vtxlista5.Name = "vtxlista5";
            this.vtxlista5.ReadOnly = true;
            this.vtxlista5.Text = "lista5";
            // 
            // vtxlista4
            // 
            this.vtxlista4.Location = new System.Drawing.Point(6, 104);
            this.vtxlista4.Size = new System.Drawing.Size(80, 20);
            this.vtxlista4.Name = "vtxlista4";
            this.vtxlista4.ReadOnly = true;
            this.vtxlista4.Text = "lista4";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(88, 82);
            this.textBox10.Size = new System.Drawing.Size(22, 20);
            this.textBox10.Name = "textBox10";
            this.textBox10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox10.Text = "$";
            this.textBox10.ReadOnly = true;
            // 
            // txLista3
            // 
            this.txLista3.Location = new System.Drawing.Point(112, 82);
            this.txLista3.Size = new System.Drawing.Size(120, 20);
            this.txLista3.Name = "txLista3";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(88, 60);
            this.textBox8.Size = new System.Drawing.Size(22, 20);
            this.textBox8.Name = "textBox8";
            this.textBox8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox8.Text = "$";
            this.textBox8.ReadOnly = true;
            // 
            // txLista2
            // 
            this.txLista2.Location = new System.Drawing.Point(112, 60);
            this.txLista2.Size = new System.Drawing.Size(120, 20);
            this.txLista2.Name = "txLista2";
            // 
            // txpSubtotal
            // 
            this.txpSubtotal.Location = new System.Drawing.Point(88, 38);
            this.txpSubtotal.Size = new System.Drawing.Size(22, 20);
            this.txpSubtotal.Name = "txpSubtotal";
            this.txpSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txpSubtotal.Text = "$";
            this.txpSubtotal.ReadOnly = true;
            // 
            // txLista1
            // 
            this.txLista1.Location = new System.Drawing.Point(112, 38);
            this.txLista1.Size = new System.Drawing.Size(120, 20);
            this.txLista1.Name = "txLista1";
            // 
            // vtxlista3
            // 
            this.vtxlista3.Location = new System.Drawing.Point(6, 82);
            this.vtxlista3.Size = new System.Drawing.Size(80, 20);
            this.vtxlista3.Name = "vtxlista3";
            this.vtxlista3.ReadOnly = true;
            this.vtxlista3.Text = "lista3";
            // 
            // vtxlista2
            // 
            this.vtxlista2.Location = new System.Drawing.Point(6, 60);
            this.vtxlista2.Size = new System.Drawing.Size(80, 20);
            this.vtxlista2.Name = "vtxlista2";
            this.vtxlista2.ReadOnly = true;
            this.vtxlista2.Text = "lista2";
            // 
            // vtxlista1
            // 
            this.vtxlista1.Location = new System.Drawing.Point(6, 38);
            this.vtxlista1.Size = new System.Drawing.Size(80, 20);
            this.vtxlista1.Name = "vtxlista1";
            this.vtxlista1.ReadOnly = true;
            this.vtxlista1.Text = "lista1";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.cbClaseContabilizacion);
            this.groupBox13.Controls.Add(this.vtxAutorretenciones);
            this.groupBox13.Controls.Add(this.cbRetenciones);
            this.groupBox13.Controls.Add(this.cbImpuestos);
            this.groupBox13.Controls.Add(this.vtxretenciones);
            this.groupBox13.Controls.Add(this.vtxImpuestos);
            this.groupBox13.Location = new System.Drawing.Point(376, 4);
            this.groupBox13.Size = new System.Drawing.Size(414, 92);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Text = "Impuestos y Retenciones";
            // 
            // cbClaseContabilizacion
            // 
            this.cbClaseContabilizacion.Location = new System.Drawing.Point(148, 16);
            this.cbClaseContabilizacion.Size = new System.Drawing.Size(256, 21);
            this.cbClaseContabilizacion.Name = "cbClaseContabilizacion";
            // 
            // vtxAutorretenciones
            // 
            this.vtxAutorretenciones.Location = new System.Drawing.Point(6, 16);
            this.vtxAutorretenciones.Size = new System.Drawing.Size(140, 20);
            this.vtxAutorretenciones.Name = "vtxAutorretenciones";
            this.vtxAutorretenciones.ReadOnly = true;
            this.vtxAutorretenciones.Text = "Clase Contabilizacion";
            // 
            // cbRetenciones
            // 
            this.cbRetenciones.Location = new System.Drawing.Point(148, 64);
            this.cbRetenciones.Size = new System.Drawing.Size(256, 21);
            this.cbRetenciones.Name = "cbRetenciones";
            // 
            // cbImpuestos
            // 
            this.cbImpuestos.Location = new System.Drawing.Point(148, 40);
            this.cbImpuestos.Size = new System.Drawing.Size(256, 21);
            this.cbImpuestos.Name = "cbImpuestos";
            // 
            // vtxretenciones
            // 
            this.vtxretenciones.Location = new System.Drawing.Point(6, 64);
            this.vtxretenciones.Size = new System.Drawing.Size(140, 20);
            this.vtxretenciones.Name = "vtxretenciones";
            this.vtxretenciones.ReadOnly = true;
            this.vtxretenciones.Text = "retenciones";
            // 
            // vtxImpuestos
            // 
            this.vtxImpuestos.Location = new System.Drawing.Point(6, 40);
            this.vtxImpuestos.Size = new System.Drawing.Size(140, 20);
            this.vtxImpuestos.Name = "vtxImpuestos";
            this.vtxImpuestos.ReadOnly = true;
            this.vtxImpuestos.Text = "Impuestos";
        }

        /// <summary>
        /// Third part of the designer code: purchase and sales history, stock, attachments, recipe
        /// lines and supplier pages, and the handlers of these controls.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.BNCompras);
            this.tabPage5.Controls.Add(this.panel11);
            this.tabPage5.AutoScroll = true;
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Compras";
            // 
            // BNCompras
            // 
            this.BNCompras.AddNewItem = null;
            this.BNCompras.CountItem = null;
            this.BNCompras.DeleteItem = null;
            this.BNCompras.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton5, this.toolStripButton6, this.toolStripSeparator6, this.toolStripTextBox8, this.toolStripLabel2, this.toolStripSeparator7, this.toolStripButton7, this.toolStripButton8, this.toolStripSeparator8, this.toolStripSeparator14, this.toolStripSeparator15, this.toolStripTextBox1, this.tsTXnumC, this.toolStripButton10 });
            this.BNCompras.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNCompras.Name = "BNCompras";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.ToolTipText = "Número total de elementos";
            this.toolStripLabel2.Text = "of {0}";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Text = "Mover primero";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Text = "Mover anterior";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripTextBox8
            // 
            this.toolStripTextBox8.Name = "toolStripTextBox8";
            this.toolStripTextBox8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox8.ToolTipText = "Posición actual";
            this.toolStripTextBox8.Text = "0";
            this.toolStripTextBox8.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox8.AutoSize = false;
            this.toolStripTextBox8.AccessibleName = "Posición";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Text = "Mover siguiente";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Text = "Mover último";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox1.Text = "Cantidad de registros a Mostrar";
            this.toolStripTextBox1.Size = new System.Drawing.Size(200, 25);
            this.toolStripTextBox1.ReadOnly = true;
            // 
            // tsTXnumC
            // 
            this.tsTXnumC.Name = "tsTXnumC";
            this.tsTXnumC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsTXnumC.Text = "50";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "Actualizar";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.DGCompras);
            this.panel11.AutoScroll = true;
            this.panel11.Location = new System.Drawing.Point(6, 31);
            this.panel11.Size = new System.Drawing.Size(790, 282);
            this.panel11.Name = "panel11";
            // 
            // DGCompras
            // 
            this.DGCompras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGCompras.Location = new System.Drawing.Point(6, 6);
            this.DGCompras.Size = new System.Drawing.Size(760, 260);
            this.DGCompras.Name = "DGCompras";
            // 
            // tabFinanzas
            // 
            this.tabFinanzas.Controls.Add(this.BNVentas);
            this.tabFinanzas.Controls.Add(this.panel10);
            this.tabFinanzas.AutoScroll = true;
            this.tabFinanzas.Name = "tabFinanzas";
            this.tabFinanzas.Text = "Ventas";
            // 
            // BNVentas
            // 
            this.BNVentas.AddNewItem = null;
            this.BNVentas.CountItem = null;
            this.BNVentas.DeleteItem = null;
            this.BNVentas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton11, this.toolStripButton12, this.toolStripSeparator9, this.toolStripTextBox4, this.toolStripLabel3, this.toolStripSeparator10, this.toolStripButton13, this.toolStripButton14, this.toolStripSeparator11, this.toolStripSeparator12, this.toolStripSeparator13, this.toolStripTextBox2, this.tsTXnumV, this.toolStripButton9 });
            this.BNVentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNVentas.Name = "BNVentas";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.ToolTipText = "Número total de elementos";
            this.toolStripLabel3.Text = "of {0}";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Text = "Mover primero";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Text = "Mover anterior";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripTextBox4
            // 
            this.toolStripTextBox4.Name = "toolStripTextBox4";
            this.toolStripTextBox4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox4.ToolTipText = "Posición actual";
            this.toolStripTextBox4.Text = "0";
            this.toolStripTextBox4.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox4.AutoSize = false;
            this.toolStripTextBox4.AccessibleName = "Posición";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Text = "Mover siguiente";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Text = "Mover último";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox2.Text = "Cantidad de registros a Mostrar";
            this.toolStripTextBox2.Size = new System.Drawing.Size(200, 25);
            this.toolStripTextBox2.ReadOnly = true;
            // 
            // tsTXnumV
            // 
            this.tsTXnumV.Name = "tsTXnumV";
            this.tsTXnumV.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsTXnumV.Text = "50";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "Actualizar";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.DGVentas);
            this.panel10.AutoScroll = true;
            this.panel10.Location = new System.Drawing.Point(6, 31);
            this.panel10.Size = new System.Drawing.Size(790, 282);
            this.panel10.Name = "panel10";
            // 
            // DGVentas
            // 
            this.DGVentas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVentas.Location = new System.Drawing.Point(6, 6);
            this.DGVentas.Size = new System.Drawing.Size(760, 260);
            this.DGVentas.Name = "DGVentas";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel6);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Inventario";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dataGridView3);
            this.panel6.Controls.Add(this.dataGridView2);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.CBinventarios);
            this.panel6.AutoScroll = true;
            this.panel6.Location = new System.Drawing.Point(6, 6);
            this.panel6.Size = new System.Drawing.Size(790, 345);
            this.panel6.Name = "panel6";
            // 
            // dataGridView3
            // 
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Location = new System.Drawing.Point(6, 189);
            this.dataGridView3.Size = new System.Drawing.Size(760, 150);
            this.dataGridView3.Name = "dataGridView3";
            // 
            // dataGridView2
            // 
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.BDAlmacen, this.BDStock, this.BDSolicitado, this.BDComprometido, this.BDPedido, this.BDTotal });
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(6, 33);
            this.dataGridView2.Size = new System.Drawing.Size(760, 150);
            this.dataGridView2.Name = "dataGridView2";
            // 
            // BDAlmacen
            // 
            this.BDAlmacen.Name = "BDAlmacen";
            this.BDAlmacen.HeaderText = "Almacen";
            // 
            // BDStock
            // 
            this.BDStock.Name = "BDStock";
            this.BDStock.HeaderText = "Stock";
            // 
            // BDSolicitado
            // 
            this.BDSolicitado.Name = "BDSolicitado";
            this.BDSolicitado.HeaderText = "Solicitado";
            // 
            // BDComprometido
            // 
            this.BDComprometido.Name = "BDComprometido";
            this.BDComprometido.HeaderText = "Comprometido";
            // 
            // BDPedido
            // 
            this.BDPedido.Name = "BDPedido";
            this.BDPedido.HeaderText = "Pedido";
            // 
            // BDTotal
            // 
            this.BDTotal.Name = "BDTotal";
            this.BDTotal.HeaderText = "Total";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Size = new System.Drawing.Size(100, 18);
            this.label7.Name = "label7";
            this.label7.Text = "Inventarios";
            this.label7.AutoSize = true;
            // 
            // CBinventarios
            // 
            this.CBinventarios.Location = new System.Drawing.Point(108, 6);
            this.CBinventarios.Size = new System.Drawing.Size(200, 21);
            this.CBinventarios.Name = "CBinventarios";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.splitContainer5);
            this.tabPage9.AutoScroll = true;
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "Anexos";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Panel1.Controls.Add(this.panel8);
            this.splitContainer5.Panel2Collapsed = true;
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Panel1.AutoScroll = true;
            this.splitContainer5.Location = new System.Drawing.Point(6, 6);
            this.splitContainer5.Size = new System.Drawing.Size(790, 407);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel9);
            this.panel8.AutoScroll = true;
            this.panel8.Location = new System.Drawing.Point(6, 6);
            this.panel8.Size = new System.Drawing.Size(770, 350);
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.BtAdjuntarAceptar);
            this.panel9.Controls.Add(this.lbTextNameFile);
            this.panel9.Controls.Add(this.BNhistAnex);
            this.panel9.Controls.Add(this.lbtextDireccionPC);
            this.panel9.Controls.Add(this.txPath);
            this.panel9.Controls.Add(this.BtAdjuntar);
            this.panel9.Controls.Add(this.txNombreArchivo);
            this.panel9.Controls.Add(this.DGhistAnexos);
            this.panel9.AutoScroll = true;
            this.panel9.Location = new System.Drawing.Point(6, 6);
            this.panel9.Size = new System.Drawing.Size(750, 340);
            this.panel9.Name = "panel9";
            // 
            // BtAdjuntarAceptar
            // 
            this.BtAdjuntarAceptar.Location = new System.Drawing.Point(532, 55);
            this.BtAdjuntarAceptar.Size = new System.Drawing.Size(120, 24);
            this.BtAdjuntarAceptar.Name = "BtAdjuntarAceptar";
            this.BtAdjuntarAceptar.Text = "Aceptar";
            // 
            // lbTextNameFile
            // 
            this.lbTextNameFile.Location = new System.Drawing.Point(6, 57);
            this.lbTextNameFile.Size = new System.Drawing.Size(120, 20);
            this.lbTextNameFile.Name = "lbTextNameFile";
            this.lbTextNameFile.Text = "Nombre del Archivo";
            this.lbTextNameFile.ReadOnly = true;
            // 
            // BNhistAnex
            // 
            this.BNhistAnex.AddNewItem = null;
            this.BNhistAnex.CountItem = null;
            this.BNhistAnex.DeleteItem = null;
            this.BNhistAnex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton15, this.toolStripButton16, this.toolStripSeparator21, this.toolStripTextBox3, this.toolStripLabel5, this.toolStripSeparator22, this.toolStripButton17, this.toolStripButton18, this.toolStripSeparator26, this.toolStripSeparator27, this.toolStripSeparator28, this.toolStripTextBox7, this.toCanMaxAnexos, this.btActualizar });
            this.BNhistAnex.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNhistAnex.Name = "BNhistAnex";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.ToolTipText = "Número total de elementos";
            this.toolStripLabel5.Text = "of {0}";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Text = "Mover primero";
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Text = "Mover anterior";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox3.ToolTipText = "Posición actual";
            this.toolStripTextBox3.Text = "0";
            this.toolStripTextBox3.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox3.AutoSize = false;
            this.toolStripTextBox3.AccessibleName = "Posición";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Text = "Mover siguiente";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Text = "Mover último";
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            // 
            // toolStripTextBox7
            // 
            this.toolStripTextBox7.Name = "toolStripTextBox7";
            this.toolStripTextBox7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox7.Text = "Cantidad de registros a Mostrar";
            this.toolStripTextBox7.Size = new System.Drawing.Size(200, 25);
            this.toolStripTextBox7.ReadOnly = true;
            // 
            // toCanMaxAnexos
            // 
            this.toCanMaxAnexos.Name = "toCanMaxAnexos";
            this.toCanMaxAnexos.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toCanMaxAnexos.Text = "50";
            // 
            // btActualizar
            // 
            this.btActualizar.Name = "btActualizar";
            this.btActualizar.Text = "Actualizar";
            // 
            // lbtextDireccionPC
            // 
            this.lbtextDireccionPC.Location = new System.Drawing.Point(6, 31);
            this.lbtextDireccionPC.Size = new System.Drawing.Size(120, 20);
            this.lbtextDireccionPC.Name = "lbtextDireccionPC";
            this.lbtextDireccionPC.Text = "Direccion en el PC";
            this.lbtextDireccionPC.ReadOnly = true;
            // 
            // txPath
            // 
            this.txPath.Location = new System.Drawing.Point(128, 31);
            this.txPath.Size = new System.Drawing.Size(400, 20);
            this.txPath.Name = "txPath";
            // 
            // BtAdjuntar
            // 
            this.BtAdjuntar.Location = new System.Drawing.Point(532, 29);
            this.BtAdjuntar.Size = new System.Drawing.Size(120, 24);
            this.BtAdjuntar.Name = "BtAdjuntar";
            this.BtAdjuntar.Text = "Buscar Archivo";
            // 
            // txNombreArchivo
            // 
            this.txNombreArchivo.Location = new System.Drawing.Point(128, 57);
            this.txNombreArchivo.Size = new System.Drawing.Size(400, 20);
            this.txNombreArchivo.Name = "txNombreArchivo";
            // 
            // DGhistAnexos
            // 
            this.DGhistAnexos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGhistAnexos.Location = new System.Drawing.Point(6, 83);
            this.DGhistAnexos.Size = new System.Drawing.Size(730, 250);
            this.DGhistAnexos.Name = "DGhistAnexos";
            // 
            // tabDocumento
            // 
            this.tabDocumento.Controls.Add(this.DGDocumento);
            this.tabDocumento.Controls.Add(this.BNdocumento);
            this.tabDocumento.AutoScroll = true;
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Text = "Receta";
            // 
            // DGDocumento
            // 
            this.DGDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.CLRef_Producto, this.CLReferencia, this.CLdescripcion, this.CLBodegaEntrada, this.CLBodMovimiento, this.CLCantidad, this.CLListasPrecio, this.CLprecioUnisin, this.CLprecioUniscon, this.CLtotalSin, this.CLtotalCon, this.CLImpuestos, this.CLretenciones, this.CLclaseContable, this.ClTipoClase, this.CLStockAlmacen, this.CLStockTotal, this.CLComBodega, this.CLComTotal, this.CLDisponibleBodega, this.CLDisponibleTotal, this.CLPrecioCostoAVG, this.CLTotalCostoAVG, this.CLPrecioCostoLAST, this.CLSUMCostoLAST, this.CLPuntos, this.CLTotalPuntos, this.CLComision, this.CLPeso, this.CLpesoTotal, this.CLDimensiones, this.CLCajas, this.CLEmbalaje, this.CLLotesAlmacenamiento, this.CLMedidasTotal, this.CLinfoCabecera, this.CLinfoCuerpo, this.CLEncabezadoImp, this.CLCuerpoImp, this.CLEncabezadoRet, this.CLCuerpoRet, this.CLValorImpuesto, this.CLvalorRete, this.CLimpleImp, this.CLimpleRet, this.CLTablaDet, this.CLnumInt, this.CLformularioCopia, this.CLConcatCopia, this.CLSistemaMetrico, this.CLID, this.CLMeotodoEjecucion });
            this.DGDocumento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGDocumento.Location = new System.Drawing.Point(6, 31);
            this.DGDocumento.Size = new System.Drawing.Size(760, 260);
            this.DGDocumento.Name = "DGDocumento";
            // 
            // CLRef_Producto
            // 
            this.CLRef_Producto.Name = "CLRef_Producto";
            this.CLRef_Producto.HeaderText = "Ref Producto";
            this.CLRef_Producto.DataPropertyName = "CLRef_Producto";
            // 
            // CLReferencia
            // 
            this.CLReferencia.Name = "CLReferencia";
            this.CLReferencia.HeaderText = "Codigo/Referencia";
            this.CLReferencia.DataPropertyName = "CLReferencia";
            // 
            // CLdescripcion
            // 
            this.CLdescripcion.Name = "CLdescripcion";
            this.CLdescripcion.HeaderText = "Descripcion";
            this.CLdescripcion.DataPropertyName = "CLdescripcion";
            // 
            // CLBodegaEntrada
            // 
            this.CLBodegaEntrada.Name = "CLBodegaEntrada";
            this.CLBodegaEntrada.HeaderText = "Bodega";
            this.CLBodegaEntrada.DataPropertyName = "CLBodegaEntrada";
            // 
            // CLBodMovimiento
            // 
            this.CLBodMovimiento.Name = "CLBodMovimiento";
            this.CLBodMovimiento.HeaderText = "Movimiento Bodega";
            this.CLBodMovimiento.DataPropertyName = "CLBodMovimiento";
            // 
            // CLCantidad
            // 
            this.CLCantidad.Name = "CLCantidad";
            this.CLCantidad.HeaderText = "Cantidad";
            this.CLCantidad.DataPropertyName = "CLCantidad";
            // 
            // CLListasPrecio
            // 
            this.CLListasPrecio.Name = "CLListasPrecio";
            this.CLListasPrecio.HeaderText = "Listas Precio";
            this.CLListasPrecio.DataPropertyName = "CLListasPrecio";
            // 
            // CLprecioUnisin
            // 
            this.CLprecioUnisin.Name = "CLprecioUnisin";
            this.CLprecioUnisin.HeaderText = "Precio Unitario sin Impuesto y Retenciones";
            this.CLprecioUnisin.DataPropertyName = "CLprecioUnisin";
            // 
            // CLprecioUniscon
            // 
            this.CLprecioUniscon.Name = "CLprecioUniscon";
            this.CLprecioUniscon.HeaderText = "Precio Unitario Con Impuestos y Retenciones";
            this.CLprecioUniscon.DataPropertyName = "CLprecioUniscon";
            // 
            // CLtotalSin
            // 
            this.CLtotalSin.Name = "CLtotalSin";
            this.CLtotalSin.HeaderText = "Total Sin Impuesto y Retenciones";
            this.CLtotalSin.DataPropertyName = "CLtotalSin";
            // 
            // CLtotalCon
            // 
            this.CLtotalCon.Name = "CLtotalCon";
            this.CLtotalCon.HeaderText = "Total Con Impuesto y Retenciones";
            this.CLtotalCon.DataPropertyName = "CLtotalCon";
            // 
            // CLImpuestos
            // 
            this.CLImpuestos.Name = "CLImpuestos";
            this.CLImpuestos.HeaderText = "Impuestos";
            this.CLImpuestos.DataPropertyName = "CLImpuestos";
            // 
            // CLretenciones
            // 
            this.CLretenciones.Name = "CLretenciones";
            this.CLretenciones.HeaderText = "Retenciones";
            this.CLretenciones.DataPropertyName = "CLretenciones";
            // 
            // CLclaseContable
            // 
            this.CLclaseContable.Name = "CLclaseContable";
            this.CLclaseContable.HeaderText = "Clase Contable";
            this.CLclaseContable.DataPropertyName = "CLclaseContable";
            // 
            // ClTipoClase
            // 
            this.ClTipoClase.Name = "ClTipoClase";
            this.ClTipoClase.HeaderText = "Tipo de Clase";
            this.ClTipoClase.DataPropertyName = "ClTipoClase";
            // 
            // CLStockAlmacen
            // 
            this.CLStockAlmacen.Name = "CLStockAlmacen";
            this.CLStockAlmacen.HeaderText = "Stock  Almacen";
            this.CLStockAlmacen.DataPropertyName = "CLStockAlmacen";
            // 
            // CLStockTotal
            // 
            this.CLStockTotal.Name = "CLStockTotal";
            this.CLStockTotal.HeaderText = "Stock Total";
            this.CLStockTotal.DataPropertyName = "CLStockTotal";
            // 
            // CLComBodega
            // 
            this.CLComBodega.Name = "CLComBodega";
            this.CLComBodega.HeaderText = "Comprometido Bodega";
            this.CLComBodega.DataPropertyName = "CLComBodega";
            // 
            // CLComTotal
            // 
            this.CLComTotal.Name = "CLComTotal";
            this.CLComTotal.HeaderText = "Comprometido Total";
            this.CLComTotal.DataPropertyName = "CLComTotal";
            // 
            // CLDisponibleBodega
            // 
            this.CLDisponibleBodega.Name = "CLDisponibleBodega";
            this.CLDisponibleBodega.HeaderText = "Disponible Bodega";
            this.CLDisponibleBodega.DataPropertyName = "CLDisponibleBodega";
            // 
            // CLDisponibleTotal
            // 
            this.CLDisponibleTotal.Name = "CLDisponibleTotal";
            this.CLDisponibleTotal.HeaderText = "Disponible Total";
            this.CLDisponibleTotal.DataPropertyName = "CLDisponibleTotal";
            // 
            // CLPrecioCostoAVG
            // 
            this.CLPrecioCostoAVG.Name = "CLPrecioCostoAVG";
            this.CLPrecioCostoAVG.HeaderText = "Precio Costo Promedio";
            this.CLPrecioCostoAVG.DataPropertyName = "CLPrecioCostoAVG";
            // 
            // CLTotalCostoAVG
            // 
            this.CLTotalCostoAVG.Name = "CLTotalCostoAVG";
            this.CLTotalCostoAVG.HeaderText = "Total CP";
            this.CLTotalCostoAVG.DataPropertyName = "CLTotalCostoAVG";
            // 
            // CLPrecioCostoLAST
            // 
            this.CLPrecioCostoLAST.Name = "CLPrecioCostoLAST";
            this.CLPrecioCostoLAST.HeaderText = "Ultimo Precio Costo ";
            this.CLPrecioCostoLAST.DataPropertyName = "CLPrecioCostoLAST";
            // 
            // CLSUMCostoLAST
            // 
            this.CLSUMCostoLAST.Name = "CLSUMCostoLAST";
            this.CLSUMCostoLAST.HeaderText = "TOTAL UC";
            this.CLSUMCostoLAST.DataPropertyName = "CLSUMCostoLAST";
            // 
            // CLPuntos
            // 
            this.CLPuntos.Name = "CLPuntos";
            this.CLPuntos.HeaderText = "Puntos";
            this.CLPuntos.DataPropertyName = "CLPuntos";
            // 
            // CLTotalPuntos
            // 
            this.CLTotalPuntos.Name = "CLTotalPuntos";
            this.CLTotalPuntos.HeaderText = "Total Puntos";
            this.CLTotalPuntos.DataPropertyName = "CLTotalPuntos";
            // 
            // CLComision
            // 
            this.CLComision.Name = "CLComision";
            this.CLComision.HeaderText = "Comision";
            this.CLComision.DataPropertyName = "CLComision";
            // 
            // CLPeso
            // 
            this.CLPeso.Name = "CLPeso";
            this.CLPeso.HeaderText = "Peso";
            this.CLPeso.DataPropertyName = "CLPeso";
            // 
            // CLpesoTotal
            // 
            this.CLpesoTotal.Name = "CLpesoTotal";
            this.CLpesoTotal.HeaderText = "Peso Total";
            this.CLpesoTotal.DataPropertyName = "CLpesoTotal";
            // 
            // CLDimensiones
            // 
            this.CLDimensiones.Name = "CLDimensiones";
            this.CLDimensiones.HeaderText = "Dimensiones (Largo - Ancho - Alto)";
            this.CLDimensiones.DataPropertyName = "CLDimensiones";
            // 
            // CLCajas
            // 
            this.CLCajas.Name = "CLCajas";
            this.CLCajas.HeaderText = "No Cajas";
            this.CLCajas.DataPropertyName = "CLCajas";
            // 
            // CLEmbalaje
            // 
            this.CLEmbalaje.Name = "CLEmbalaje";
            this.CLEmbalaje.HeaderText = "Embalaje";
            this.CLEmbalaje.DataPropertyName = "CLEmbalaje";
            // 
            // CLLotesAlmacenamiento
            // 
            this.CLLotesAlmacenamiento.Name = "CLLotesAlmacenamiento";
            this.CLLotesAlmacenamiento.HeaderText = "Lotes de Almacenamiento";
            this.CLLotesAlmacenamiento.DataPropertyName = "CLLotesAlmacenamiento";
            // 
            // CLMedidasTotal
            // 
            this.CLMedidasTotal.Name = "CLMedidasTotal";
            this.CLMedidasTotal.HeaderText = "Medidas Total";
            this.CLMedidasTotal.DataPropertyName = "CLMedidasTotal";
            // 
            // CLinfoCabecera
            // 
            this.CLinfoCabecera.Name = "CLinfoCabecera";
            this.CLinfoCabecera.HeaderText = "Encabezado";
            this.CLinfoCabecera.DataPropertyName = "CLinfoCabecera";
            // 
            // CLinfoCuerpo
            // 
            this.CLinfoCuerpo.Name = "CLinfoCuerpo";
            this.CLinfoCuerpo.HeaderText = "Cuerpo";
            this.CLinfoCuerpo.DataPropertyName = "CLinfoCuerpo";
            // 
            // CLEncabezadoImp
            // 
            this.CLEncabezadoImp.Name = "CLEncabezadoImp";
            this.CLEncabezadoImp.HeaderText = "Encabezado Impuestos";
            this.CLEncabezadoImp.DataPropertyName = "CLEncabezadoImp";
            // 
            // CLCuerpoImp
            // 
            this.CLCuerpoImp.Name = "CLCuerpoImp";
            this.CLCuerpoImp.HeaderText = "Cuerpo Impuestos";
            this.CLCuerpoImp.DataPropertyName = "CLCuerpoImp";
            // 
            // CLEncabezadoRet
            // 
            this.CLEncabezadoRet.Name = "CLEncabezadoRet";
            this.CLEncabezadoRet.HeaderText = "Encabezado Retenciones";
            this.CLEncabezadoRet.DataPropertyName = "CLEncabezadoRet";
            // 
            // CLCuerpoRet
            // 
            this.CLCuerpoRet.Name = "CLCuerpoRet";
            this.CLCuerpoRet.HeaderText = "Cuerpo Retenciones";
            this.CLCuerpoRet.DataPropertyName = "CLCuerpoRet";
            // 
            // CLValorImpuesto
            // 
            this.CLValorImpuesto.Name = "CLValorImpuesto";
            this.CLValorImpuesto.HeaderText = "Valor Impuestos";
            this.CLValorImpuesto.DataPropertyName = "CLValorImpuesto";
            // 
            // CLvalorRete
            // 
            this.CLvalorRete.Name = "CLvalorRete";
            this.CLvalorRete.HeaderText = "Valor Retenciones";
            this.CLvalorRete.DataPropertyName = "CLvalorRete";
            // 
            // CLimpleImp
            // 
            this.CLimpleImp.Name = "CLimpleImp";
            this.CLimpleImp.HeaderText = "Casilla Impuestos";
            this.CLimpleImp.DataPropertyName = "CLimpleImp";
            // 
            // CLimpleRet
            // 
            this.CLimpleRet.Name = "CLimpleRet";
            this.CLimpleRet.HeaderText = "Casilla Retenciones";
            this.CLimpleRet.DataPropertyName = "CLimpleRet";
            // 
            // CLTablaDet
            // 
            this.CLTablaDet.Name = "CLTablaDet";
            this.CLTablaDet.HeaderText = "Tabla Det";
            this.CLTablaDet.DataPropertyName = "CLTablaDet";
            // 
            // CLnumInt
            // 
            this.CLnumInt.Name = "CLnumInt";
            this.CLnumInt.HeaderText = "Numero Interno Copia";
            this.CLnumInt.DataPropertyName = "CLnumInt";
            // 
            // CLformularioCopia
            // 
            this.CLformularioCopia.Name = "CLformularioCopia";
            this.CLformularioCopia.HeaderText = "Formulario Copia";
            this.CLformularioCopia.DataPropertyName = "CLformularioCopia";
            // 
            // CLConcatCopia
            // 
            this.CLConcatCopia.Name = "CLConcatCopia";
            this.CLConcatCopia.HeaderText = "Concatenado Copia";
            this.CLConcatCopia.DataPropertyName = "CLConcatCopia";
            // 
            // CLSistemaMetrico
            // 
            this.CLSistemaMetrico.Name = "CLSistemaMetrico";
            this.CLSistemaMetrico.HeaderText = "Sistema Metrico";
            this.CLSistemaMetrico.DataPropertyName = "CLSistemaMetrico";
            // 
            // CLID
            // 
            this.CLID.Name = "CLID";
            this.CLID.HeaderText = "ID";
            this.CLID.DataPropertyName = "CLID";
            // 
            // CLMeotodoEjecucion
            // 
            this.CLMeotodoEjecucion.Name = "CLMeotodoEjecucion";
            this.CLMeotodoEjecucion.HeaderText = "Metodo Ejecucion";
            this.CLMeotodoEjecucion.DataPropertyName = "CLMeotodoEjecucion";
            // 
            // BNdocumento
            // 
            this.BNdocumento.AddNewItem = null;
            this.BNdocumento.CountItem = null;
            this.BNdocumento.DeleteItem = null;
            this.BNdocumento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToStripInicioDocumento, this.ToStripAtDocumento, this.toolStripSeparator29, this.toolStriptxdocu, this.toolStripLabel6, this.toolStripSeparator30, this.ToStripADDocumento, this.ToStripFinalDocumento, this.toolStripSeparator31, this.ToStripMasDocumento, this.ToStripMenosDocumento, this.toolStripButton20, this.toolStripSeparator32, this.toolStripSeparator33, this.guardarToolStripButton1, this.imprimirToolStripButton1, this.toolStripSeparator35, this.copiarToolStripButton1, this.pegarToolStripButton1, this.toolStripSeparator36, this.ayudaToolStripButton1, this.toolRecetas });
            this.BNdocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNdocumento.Name = "BNdocumento";
            // 
            // ToStripMasDocumento
            // 
            this.ToStripMasDocumento.Name = "ToStripMasDocumento";
            this.ToStripMasDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripMasDocumento.Text = "Agregar nuevo";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.ToolTipText = "Número total de elementos";
            this.toolStripLabel6.Text = "of {0}";
            // 
            // ToStripMenosDocumento
            // 
            this.ToStripMenosDocumento.Name = "ToStripMenosDocumento";
            this.ToStripMenosDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripMenosDocumento.Text = "Eliminar";
            // 
            // ToStripInicioDocumento
            // 
            this.ToStripInicioDocumento.Name = "ToStripInicioDocumento";
            this.ToStripInicioDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripInicioDocumento.Text = "Mover primero";
            // 
            // ToStripAtDocumento
            // 
            this.ToStripAtDocumento.Name = "ToStripAtDocumento";
            this.ToStripAtDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripAtDocumento.Text = "Mover anterior";
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            // 
            // toolStriptxdocu
            // 
            this.toolStriptxdocu.Name = "toolStriptxdocu";
            this.toolStriptxdocu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStriptxdocu.ToolTipText = "Posición actual";
            this.toolStriptxdocu.Text = "0";
            this.toolStriptxdocu.Size = new System.Drawing.Size(50, 23);
            this.toolStriptxdocu.AutoSize = false;
            this.toolStriptxdocu.AccessibleName = "Posición";
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            // 
            // ToStripADDocumento
            // 
            this.ToStripADDocumento.Name = "ToStripADDocumento";
            this.ToStripADDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripADDocumento.Text = "Mover siguiente";
            // 
            // ToStripFinalDocumento
            // 
            this.ToStripFinalDocumento.Name = "ToStripFinalDocumento";
            this.ToStripFinalDocumento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripFinalDocumento.Text = "Mover último";
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Text = "Eliminar Fila";
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            // 
            // guardarToolStripButton1
            // 
            this.guardarToolStripButton1.Name = "guardarToolStripButton1";
            this.guardarToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.guardarToolStripButton1.Text = "&Guardar";
            // 
            // imprimirToolStripButton1
            // 
            this.imprimirToolStripButton1.Name = "imprimirToolStripButton1";
            this.imprimirToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imprimirToolStripButton1.Text = "&Imprimir";
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            // 
            // copiarToolStripButton1
            // 
            this.copiarToolStripButton1.Name = "copiarToolStripButton1";
            this.copiarToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copiarToolStripButton1.Text = "&Copiar";
            // 
            // pegarToolStripButton1
            // 
            this.pegarToolStripButton1.Name = "pegarToolStripButton1";
            this.pegarToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pegarToolStripButton1.Text = "&Pegar";
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            // 
            // ayudaToolStripButton1
            // 
            this.ayudaToolStripButton1.Name = "ayudaToolStripButton1";
            this.ayudaToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ayudaToolStripButton1.Text = "Ay&uda";
            // 
            // toolRecetas
            // 
            this.toolRecetas.Name = "toolRecetas";
            this.toolRecetas.Text = "Recetas";
            // 
            // tabProveed
            // 
            this.tabProveed.Controls.Add(this.groupBox5);
            this.tabProveed.AutoScroll = true;
            this.tabProveed.Name = "tabProveed";
            this.tabProveed.Text = "Proveedor";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txRefProvee);
            this.groupBox5.Controls.Add(this.vtxProveeRef);
            this.groupBox5.Controls.Add(this.txCodProvee);
            this.groupBox5.Controls.Add(this.vtxProveeCod);
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.txNumCatalogo);
            this.groupBox5.Controls.Add(this.vtxCatProvee);
            this.groupBox5.Controls.Add(this.txProveedor);
            this.groupBox5.Controls.Add(this.vtxProvee);
            this.groupBox5.Controls.Add(this.DGProvee);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Size = new System.Drawing.Size(790, 335);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Text = "Datos del Proveedor";
            // 
            // txRefProvee
            // 
            this.txRefProvee.Location = new System.Drawing.Point(151, 306);
            this.txRefProvee.Size = new System.Drawing.Size(417, 18);
            this.txRefProvee.Name = "txRefProvee";
            this.txRefProvee.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            // 
            // vtxProveeRef
            // 
            this.vtxProveeRef.Location = new System.Drawing.Point(6, 306);
            this.vtxProveeRef.Size = new System.Drawing.Size(141, 18);
            this.vtxProveeRef.Name = "vtxProveeRef";
            this.vtxProveeRef.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.vtxProveeRef.ReadOnly = true;
            this.vtxProveeRef.Text = "Referencia Proveedor";
            // 
            // miTimer
            // 
            this.miTimer = new System.Windows.Forms.Timer(this.components);
            this.miTimer.Tick += new System.EventHandler(this.miTimer_Tick);
            // 
            // handlers of the controls above
            // 
            this.BtAdjuntar.Click += new System.EventHandler(this.BtAdjuntar_Click);
            this.BtAdjuntarAceptar.Click += new System.EventHandler(this.BtAdjuntarAceptar_Click);
            this.DGDocumento.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGDocumento_CellEndEdit);
            this.DGDocumento.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DGDocumento_DataError);
            this.DGDocumento.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGDocumento_UserDeletingRow);
            this.DGhistAnexos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGhistAnexos_CellDoubleClick);
            this.DGhistAnexos.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DGhistAnexos_KeyUp);
            this.DGhistAnexos.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DGhistAnexos_UserDeletingRow);
            this.ToStripMasDocumento.Click += new System.EventHandler(this.ToStripMasDocumento_Click);
            this.ToStripMenosDocumento.Click += new System.EventHandler(this.ToStripMenosDocumento_Click);
            this.btActualizar.Click += new System.EventHandler(this.btActualizar_Click);
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            this.toolStripButton20.Click += new System.EventHandler(this.toolStripButton20_Click);
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            this.txLista1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txLista1_KeyPress);
            this.txLista1.Leave += new System.EventHandler(this.txLista1_Leave);
            this.txLista10.Leave += new System.EventHandler(this.txLista10_Leave);
            this.txLista11.Leave += new System.EventHandler(this.txLista11_Leave);
            this.txLista12.Leave += new System.EventHandler(this.txLista12_Leave);
            this.txLista2.Leave += new System.EventHandler(this.txLista2_Leave);
            this.txLista3.Leave += new System.EventHandler(this.txLista3_Leave);
            this.txLista4.Leave += new System.EventHandler(this.txLista4_Leave);
            this.txLista5.Leave += new System.EventHandler(this.txLista5_Leave);
            this.txLista6.Leave += new System.EventHandler(this.txLista6_Leave);
            this.txLista7.Leave += new System.EventHandler(this.txLista7_Leave);
            this.txLista8.Leave += new System.EventHandler(this.txLista8_Leave);
            this.txLista9.Leave += new System.EventHandler(this.txLista9_Leave);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button BtAceptar;
        private System.Windows.Forms.Button BtCancelar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button Btadela;
        private System.Windows.Forms.Button Btatras;
        private System.Windows.Forms.Button BtGuardar;
        private System.Windows.Forms.Button BtModificar;
        private System.Windows.Forms.Button BtNuevo;
        private System.Windows.Forms.Panel paBtFormul;
        private System.Windows.Forms.Label laBtForm;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.TextBox vtxMaxPrice;
        private System.Windows.Forms.TextBox txMaxPrice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txNumInterno;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox vtxNumRef;
        private System.Windows.Forms.TextBox txNumRef;
        private System.Windows.Forms.Button btMinPrice;
        private System.Windows.Forms.TextBox vtxMinPrice;
        private System.Windows.Forms.TextBox txMinPrice;
        private System.Windows.Forms.Button btAVGPrice;
        private System.Windows.Forms.Button btLastPrice;
        private System.Windows.Forms.Label lbTipoLista;
        private System.Windows.Forms.ComboBox cbTipoLista;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.TextBox txEstadoDocu;
        private System.Windows.Forms.CheckBox CHBCompras;
        private System.Windows.Forms.RadioButton RDinactivo;
        private System.Windows.Forms.RadioButton RDactivo;
        private System.Windows.Forms.CheckBox CHBVentas;
        private System.Windows.Forms.CheckBox CHBinventariar;
        private System.Windows.Forms.CheckBox CHBExistenciasN;
        private System.Windows.Forms.ComboBox CbTipoClase;
        private System.Windows.Forms.TextBox vtxMetConta;
        private System.Windows.Forms.TextBox vtxAVGprice;
        private System.Windows.Forms.TextBox txAVGPrice;
        private System.Windows.Forms.Button btConSis;
        private System.Windows.Forms.Label laConsSis;
        private System.Windows.Forms.ComboBox CbConseSis;
        private System.Windows.Forms.TextBox txTipoArticulo;
        private System.Windows.Forms.TextBox txNumSis;
        private System.Windows.Forms.TextBox txDes1;
        private System.Windows.Forms.TextBox txDes2;
        private System.Windows.Forms.TextBox vtxLastPrice;
        private System.Windows.Forms.TextBox txLastPrice;
        private System.Windows.Forms.TextBox vtxDes2;
        private System.Windows.Forms.TextBox vtxDes1;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.TabControl tabPagos;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox txPuntos;
        private System.Windows.Forms.TextBox vtxRFID;
        private System.Windows.Forms.TextBox txRFID;
        private System.Windows.Forms.TextBox vtxCB;
        private System.Windows.Forms.TextBox txCB;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox txPeso;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.ComboBox cbSisteMetrico;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txVolumen;
        private System.Windows.Forms.TextBox vtxVolumen;
        private System.Windows.Forms.TextBox txAltura;
        private System.Windows.Forms.TextBox vtxAltura;
        private System.Windows.Forms.TextBox txAnesp;
        private System.Windows.Forms.TextBox vtxAnEsp;
        private System.Windows.Forms.TextBox txLargo;
        private System.Windows.Forms.TextBox vtxLargo;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txComentarios;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txCantreOrden;
        private System.Windows.Forms.TextBox vtxCanReOrde;
        private System.Windows.Forms.TextBox txMinimos;
        private System.Windows.Forms.TextBox vtxMInimos;
        private System.Windows.Forms.TextBox txMaximos;
        private System.Windows.Forms.TextBox vtxMaximos;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txLinea3;
        private System.Windows.Forms.TextBox vtxLinea3;
        private System.Windows.Forms.TextBox txLinea2;
        private System.Windows.Forms.TextBox vtxLinea2;
        private System.Windows.Forms.TextBox txLinea1;
        private System.Windows.Forms.TextBox vtxLinea1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txGrupo3;
        private System.Windows.Forms.TextBox vtxGrupo3;
        private System.Windows.Forms.TextBox txGrupo2;
        private System.Windows.Forms.TextBox vtxGrupo2;
        private System.Windows.Forms.TextBox txGrupo1;
        private System.Windows.Forms.TextBox vtxGrupo1;
        private System.Windows.Forms.TabPage tabAtributos;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox txpocen12;
        private System.Windows.Forms.TextBox txpocen11;
        private System.Windows.Forms.TextBox txpocen10;
        private System.Windows.Forms.TextBox txpocen9;
        private System.Windows.Forms.TextBox txpocen8;
        private System.Windows.Forms.TextBox txpocen7;
        private System.Windows.Forms.TextBox txpocen6;
        private System.Windows.Forms.TextBox txpocen5;
        private System.Windows.Forms.TextBox txpocen4;
        private System.Windows.Forms.TextBox txpocen3;
        private System.Windows.Forms.TextBox txpocen2;
        private System.Windows.Forms.TextBox txpocen1;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox txLista12;
        private System.Windows.Forms.TextBox vtxlista12;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox txLista11;
        private System.Windows.Forms.TextBox vtxlista11;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox txLista10;
        private System.Windows.Forms.TextBox vtxlista10;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.TextBox txLista9;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.TextBox txLista8;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.TextBox txLista7;
        private System.Windows.Forms.TextBox vtxlista9;
        private System.Windows.Forms.TextBox vtxlista8;
        private System.Windows.Forms.TextBox vtxlista7;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox txLista6;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox txLista5;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.TextBox txLista4;
        private System.Windows.Forms.TextBox vtxlista6;
        private System.Windows.Forms.TextBox vtxlista5;
        private System.Windows.Forms.TextBox vtxlista4;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox txLista3;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox txLista2;
        private System.Windows.Forms.TextBox txpSubtotal;
        private System.Windows.Forms.TextBox txLista1;
        private System.Windows.Forms.TextBox vtxlista3;
        private System.Windows.Forms.TextBox vtxlista2;
        private System.Windows.Forms.TextBox vtxlista1;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.ComboBox cbClaseContabilizacion;
        private System.Windows.Forms.TextBox vtxAutorretenciones;
        private System.Windows.Forms.ComboBox cbRetenciones;
        private System.Windows.Forms.ComboBox cbImpuestos;
        private System.Windows.Forms.TextBox vtxretenciones;
        private System.Windows.Forms.TextBox vtxImpuestos;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.BindingNavigator BNCompras;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripTextBox tsTXnumC;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.DataGridView DGCompras;
        private System.Windows.Forms.TabPage tabFinanzas;
        private System.Windows.Forms.BindingNavigator BNVentas;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripTextBox tsTXnumV;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.DataGridView DGVentas;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn BDAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn BDStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn BDSolicitado;
        private System.Windows.Forms.DataGridViewTextBoxColumn BDComprometido;
        private System.Windows.Forms.DataGridViewTextBoxColumn BDPedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn BDTotal;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CBinventarios;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button BtAdjuntarAceptar;
        private System.Windows.Forms.TextBox lbTextNameFile;
        private System.Windows.Forms.BindingNavigator BNhistAnex;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox7;
        private System.Windows.Forms.ToolStripTextBox toCanMaxAnexos;
        private System.Windows.Forms.ToolStripButton btActualizar;
        private System.Windows.Forms.TextBox lbtextDireccionPC;
        private System.Windows.Forms.TextBox txPath;
        private System.Windows.Forms.Button BtAdjuntar;
        private System.Windows.Forms.TextBox txNombreArchivo;
        private System.Windows.Forms.DataGridView DGhistAnexos;
        private System.Windows.Forms.TabPage tabDocumento;
        private System.Windows.Forms.DataGridView DGDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLRef_Producto;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLdescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLBodegaEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLBodMovimiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLListasPrecio;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLprecioUnisin;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLprecioUniscon;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLtotalSin;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLtotalCon;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLImpuestos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLretenciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLclaseContable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClTipoClase;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLStockAlmacen;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLStockTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLComBodega;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLComTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLDisponibleBodega;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLDisponibleTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLPrecioCostoAVG;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLTotalCostoAVG;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLPrecioCostoLAST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLSUMCostoLAST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLPuntos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLTotalPuntos;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLComision;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLPeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLpesoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLDimensiones;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLCajas;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLEmbalaje;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLLotesAlmacenamiento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLMedidasTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLinfoCabecera;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLinfoCuerpo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLEncabezadoImp;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLCuerpoImp;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLEncabezadoRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLCuerpoRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLValorImpuesto;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLvalorRete;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLimpleImp;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLimpleRet;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLTablaDet;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLnumInt;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLformularioCopia;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLConcatCopia;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLSistemaMetrico;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLMeotodoEjecucion;
        private System.Windows.Forms.BindingSource BSdocumento;
        private System.Windows.Forms.BindingNavigator BNdocumento;
        private System.Windows.Forms.ToolStripButton ToStripMasDocumento;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripButton ToStripMenosDocumento;
        private System.Windows.Forms.ToolStripButton ToStripInicioDocumento;
        private System.Windows.Forms.ToolStripButton ToStripAtDocumento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripTextBox toolStriptxdocu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripButton ToStripADDocumento;
        private System.Windows.Forms.ToolStripButton ToStripFinalDocumento;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripButton guardarToolStripButton1;
        private System.Windows.Forms.ToolStripButton imprimirToolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripButton copiarToolStripButton1;
        private System.Windows.Forms.ToolStripButton pegarToolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripButton ayudaToolStripButton1;
        private System.Windows.Forms.ToolStripLabel toolRecetas;
        private System.Windows.Forms.TabPage tabProveed;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txRefProvee;
        private System.Windows.Forms.TextBox vtxProveeRef;
        private System.Windows.Forms.TextBox txCodProvee;
        private System.Windows.Forms.TextBox vtxProveeCod;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txNumCatalogo;
        private System.Windows.Forms.TextBox vtxCatProvee;
        private System.Windows.Forms.TextBox txProveedor;
        private System.Windows.Forms.TextBox vtxProvee;
        private System.Windows.Forms.DataGridView DGProvee;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGridView ToStripADsDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLResutado;
        private System.Windows.Forms.DataGridViewTextBoxColumn CLControl;
        private System.Windows.Forms.BindingNavigator binNavCampos;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton ToStripInicioCampos;
        private System.Windows.Forms.ToolStripButton ToStripAtCampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStriptxcampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton ToStripAdCampos;
        private System.Windows.Forms.ToolStripButton ToStripFinalCampos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Panel paCampos;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel paVinculados;
        private System.Windows.Forms.BindingNavigator bindingNavigator3;
        private System.Windows.Forms.ToolStripButton toolStripButton29;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        private System.Windows.Forms.ToolStripButton toolStripButton31;
        private System.Windows.Forms.ToolStripButton toolStripButton32;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripButton toolStripButton33;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox txNITCC;
        private System.Windows.Forms.TextBox txnameid;
        private System.Windows.Forms.TextBox txID;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox txRete;
        private System.Windows.Forms.Button BtImprimirHist;
        private System.Windows.Forms.Button Buscar;
        private System.Windows.Forms.Button BtExpExcelHist;
        private System.Windows.Forms.Button BtVerForm;
        private System.Windows.Forms.Panel paBtHist;
        private System.Windows.Forms.Label laBtHist;
        private System.Windows.Forms.SplitContainer splitContainer9;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel paSimple;
        private System.Windows.Forms.TextBox txBusquedaSimple;
        private System.Windows.Forms.BindingNavigator BinNavHist;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripTextBox toolStriptxHisto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox6;
        private System.Windows.Forms.ToolStripTextBox tsTXnum;
        private System.Windows.Forms.DataGridView dataGHisto;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cerrarEsteFormularioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionFormulario1000ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem procesosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restaurarHistorialDeCodigosCodigosToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource BSCompras;
        private System.Windows.Forms.BindingSource BSVentas;
        private System.Windows.Forms.BindingSource BShisAnexos;
        private System.Windows.Forms.Timer miTimer;
    }
}
