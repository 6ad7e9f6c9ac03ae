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
            this.splitContainer7.Panel1.Controls.Add(this.tabPagos);
            this.splitContainer7.Panel2Collapsed = true;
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
            this.tabGeneral.Text = "tabGeneral";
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
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Size = new System.Drawing.Size(790, 84);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Text = "groupBox7";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 18);
            this.button2.Size = new System.Drawing.Size(100, 24);
            this.button2.Name = "button2";
            this.button2.Text = "button2";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(112, 18);
            this.textBox2.Size = new System.Drawing.Size(150, 20);
            this.textBox2.Name = "textBox2";
            // 
            // txPuntos
            // 
            this.txPuntos.Location = new System.Drawing.Point(268, 18);
            this.txPuntos.Size = new System.Drawing.Size(150, 20);
            this.txPuntos.Name = "txPuntos";
            // 
            // vtxRFID
            // 
            this.vtxRFID.Location = new System.Drawing.Point(424, 18);
            this.vtxRFID.Size = new System.Drawing.Size(150, 20);
            this.vtxRFID.Name = "vtxRFID";
            this.vtxRFID.ReadOnly = true;
            this.vtxRFID.Text = "RFID";
            // 
            // txRFID
            // 
            this.txRFID.Location = new System.Drawing.Point(580, 18);
            this.txRFID.Size = new System.Drawing.Size(150, 20);
            this.txRFID.Name = "txRFID";
            // 
            // vtxCB
            // 
            this.vtxCB.Location = new System.Drawing.Point(6, 48);
            this.vtxCB.Size = new System.Drawing.Size(150, 20);
            this.vtxCB.Name = "vtxCB";
            this.vtxCB.ReadOnly = true;
            this.vtxCB.Text = "CB";
            // 
            // txCB
            // 
            this.txCB.Location = new System.Drawing.Point(162, 48);
            this.txCB.Size = new System.Drawing.Size(150, 20);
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
            this.groupBox11.Location = new System.Drawing.Point(6, 96);
            this.groupBox11.Size = new System.Drawing.Size(790, 107);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Text = "groupBox11";
            // 
            // txPeso
            // 
            this.txPeso.Location = new System.Drawing.Point(6, 18);
            this.txPeso.Size = new System.Drawing.Size(150, 20);
            this.txPeso.Name = "txPeso";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(162, 18);
            this.textBox5.Size = new System.Drawing.Size(150, 20);
            this.textBox5.Name = "textBox5";
            // 
            // cbSisteMetrico
            // 
            this.cbSisteMetrico.Location = new System.Drawing.Point(318, 18);
            this.cbSisteMetrico.Size = new System.Drawing.Size(150, 21);
            this.cbSisteMetrico.Name = "cbSisteMetrico";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(474, 18);
            this.label4.Size = new System.Drawing.Size(120, 18);
            this.label4.Name = "label4";
            this.label4.Text = "label4";
            this.label4.AutoSize = true;
            // 
            // txVolumen
            // 
            this.txVolumen.Location = new System.Drawing.Point(600, 18);
            this.txVolumen.Size = new System.Drawing.Size(150, 20);
            this.txVolumen.Name = "txVolumen";
            // 
            // vtxVolumen
            // 
            this.vtxVolumen.Location = new System.Drawing.Point(6, 45);
            this.vtxVolumen.Size = new System.Drawing.Size(150, 20);
            this.vtxVolumen.Name = "vtxVolumen";
            this.vtxVolumen.ReadOnly = true;
            this.vtxVolumen.Text = "Volumen";
            // 
            // txAltura
            // 
            this.txAltura.Location = new System.Drawing.Point(162, 45);
            this.txAltura.Size = new System.Drawing.Size(150, 20);
            this.txAltura.Name = "txAltura";
            // 
            // vtxAltura
            // 
            this.vtxAltura.Location = new System.Drawing.Point(318, 45);
            this.vtxAltura.Size = new System.Drawing.Size(150, 20);
            this.vtxAltura.Name = "vtxAltura";
            this.vtxAltura.ReadOnly = true;
            this.vtxAltura.Text = "Altura";
            // 
            // txAnesp
            // 
            this.txAnesp.Location = new System.Drawing.Point(474, 45);
            this.txAnesp.Size = new System.Drawing.Size(150, 20);
            this.txAnesp.Name = "txAnesp";
            // 
            // vtxAnEsp
            // 
            this.vtxAnEsp.Location = new System.Drawing.Point(630, 45);
            this.vtxAnEsp.Size = new System.Drawing.Size(150, 20);
            this.vtxAnEsp.Name = "vtxAnEsp";
            this.vtxAnEsp.ReadOnly = true;
            this.vtxAnEsp.Text = "AnEsp";
            // 
            // txLargo
            // 
            this.txLargo.Location = new System.Drawing.Point(6, 71);
            this.txLargo.Size = new System.Drawing.Size(150, 20);
            this.txLargo.Name = "txLargo";
            // 
            // vtxLargo
            // 
            this.vtxLargo.Location = new System.Drawing.Point(162, 71);
            this.vtxLargo.Size = new System.Drawing.Size(150, 20);
            this.vtxLargo.Name = "vtxLargo";
            this.vtxLargo.ReadOnly = true;
            this.vtxLargo.Text = "Largo";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txComentarios);
            this.groupBox4.Location = new System.Drawing.Point(6, 209);
            this.groupBox4.Size = new System.Drawing.Size(172, 54);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "groupBox4";
            // 
            // txComentarios
            // 
            this.txComentarios.Location = new System.Drawing.Point(6, 18);
            this.txComentarios.Size = new System.Drawing.Size(150, 20);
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
            this.groupBox3.Location = new System.Drawing.Point(6, 269);
            this.groupBox3.Size = new System.Drawing.Size(790, 80);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "groupBox3";
            // 
            // txCantreOrden
            // 
            this.txCantreOrden.Location = new System.Drawing.Point(6, 18);
            this.txCantreOrden.Size = new System.Drawing.Size(150, 20);
            this.txCantreOrden.Name = "txCantreOrden";
            // 
            // vtxCanReOrde
            // 
            this.vtxCanReOrde.Location = new System.Drawing.Point(162, 18);
            this.vtxCanReOrde.Size = new System.Drawing.Size(150, 20);
            this.vtxCanReOrde.Name = "vtxCanReOrde";
            this.vtxCanReOrde.ReadOnly = true;
            this.vtxCanReOrde.Text = "CanReOrde";
            // 
            // txMinimos
            // 
            this.txMinimos.Location = new System.Drawing.Point(318, 18);
            this.txMinimos.Size = new System.Drawing.Size(150, 20);
            this.txMinimos.Name = "txMinimos";
            // 
            // vtxMInimos
            // 
            this.vtxMInimos.Location = new System.Drawing.Point(474, 18);
            this.vtxMInimos.Size = new System.Drawing.Size(150, 20);
            this.vtxMInimos.Name = "vtxMInimos";
            this.vtxMInimos.ReadOnly = true;
            this.vtxMInimos.Text = "MInimos";
            // 
            // txMaximos
            // 
            this.txMaximos.Location = new System.Drawing.Point(630, 18);
            this.txMaximos.Size = new System.Drawing.Size(150, 20);
            this.txMaximos.Name = "txMaximos";
            // 
            // vtxMaximos
            // 
            this.vtxMaximos.Location = new System.Drawing.Point(6, 44);
            this.vtxMaximos.Size = new System.Drawing.Size(150, 20);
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
            this.groupBox2.Location = new System.Drawing.Point(6, 355);
            this.groupBox2.Size = new System.Drawing.Size(790, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "groupBox2";
            // 
            // txLinea3
            // 
            this.txLinea3.Location = new System.Drawing.Point(6, 18);
            this.txLinea3.Size = new System.Drawing.Size(150, 20);
            this.txLinea3.Name = "txLinea3";
            // 
            // vtxLinea3
            // 
            this.vtxLinea3.Location = new System.Drawing.Point(162, 18);
            this.vtxLinea3.Size = new System.Drawing.Size(150, 20);
            this.vtxLinea3.Name = "vtxLinea3";
            this.vtxLinea3.ReadOnly = true;
            this.vtxLinea3.Text = "Linea3";
            // 
            // txLinea2
            // 
            this.txLinea2.Location = new System.Drawing.Point(318, 18);
            this.txLinea2.Size = new System.Drawing.Size(150, 20);
            this.txLinea2.Name = "txLinea2";
            // 
            // vtxLinea2
            // 
            this.vtxLinea2.Location = new System.Drawing.Point(474, 18);
            this.vtxLinea2.Size = new System.Drawing.Size(150, 20);
            this.vtxLinea2.Name = "vtxLinea2";
            this.vtxLinea2.ReadOnly = true;
            this.vtxLinea2.Text = "Linea2";
            // 
            // txLinea1
            // 
            this.txLinea1.Location = new System.Drawing.Point(630, 18);
            this.txLinea1.Size = new System.Drawing.Size(150, 20);
            this.txLinea1.Name = "txLinea1";
            // 
            // vtxLinea1
            // 
            this.vtxLinea1.Location = new System.Drawing.Point(6, 44);
            this.vtxLinea1.Size = new System.Drawing.Size(150, 20);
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
            this.groupBox1.Location = new System.Drawing.Point(6, 441);
            this.groupBox1.Size = new System.Drawing.Size(790, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "groupBox1";
            // 
            // txGrupo3
            // 
            this.txGrupo3.Location = new System.Drawing.Point(6, 18);
            this.txGrupo3.Size = new System.Drawing.Size(150, 20);
            this.txGrupo3.Name = "txGrupo3";
            // 
            // vtxGrupo3
            // 
            this.vtxGrupo3.Location = new System.Drawing.Point(162, 18);
            this.vtxGrupo3.Size = new System.Drawing.Size(150, 20);
            this.vtxGrupo3.Name = "vtxGrupo3";
            this.vtxGrupo3.ReadOnly = true;
            this.vtxGrupo3.Text = "Grupo3";
            // 
            // txGrupo2
            // 
            this.txGrupo2.Location = new System.Drawing.Point(318, 18);
            this.txGrupo2.Size = new System.Drawing.Size(150, 20);
            this.txGrupo2.Name = "txGrupo2";
            // 
            // vtxGrupo2
            // 
            this.vtxGrupo2.Location = new System.Drawing.Point(474, 18);
            this.vtxGrupo2.Size = new System.Drawing.Size(150, 20);
            this.vtxGrupo2.Name = "vtxGrupo2";
            this.vtxGrupo2.ReadOnly = true;
            this.vtxGrupo2.Text = "Grupo2";
            // 
            // txGrupo1
            // 
            this.txGrupo1.Location = new System.Drawing.Point(630, 18);
            this.txGrupo1.Size = new System.Drawing.Size(150, 20);
            this.txGrupo1.Name = "txGrupo1";
            // 
            // vtxGrupo1
            // 
            this.vtxGrupo1.Location = new System.Drawing.Point(6, 44);
            this.vtxGrupo1.Size = new System.Drawing.Size(150, 20);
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
            this.tabAtributos.Text = "tabAtributos";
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
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Size = new System.Drawing.Size(790, 314);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Text = "groupBox8";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 18);
            this.label8.Size = new System.Drawing.Size(120, 18);
            this.label8.Name = "label8";
            this.label8.Text = "label8";
            this.label8.AutoSize = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(132, 18);
            this.label3.Size = new System.Drawing.Size(120, 18);
            this.label3.Name = "label3";
            this.label3.Text = "label3";
            this.label3.AutoSize = true;
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(258, 18);
            this.textBox9.Size = new System.Drawing.Size(150, 20);
            this.textBox9.Name = "textBox9";
            // 
            // txpocen12
            // 
            this.txpocen12.Location = new System.Drawing.Point(414, 18);
            this.txpocen12.Size = new System.Drawing.Size(150, 20);
            this.txpocen12.Name = "txpocen12";
            // 
            // txpocen11
            // 
            this.txpocen11.Location = new System.Drawing.Point(570, 18);
            this.txpocen11.Size = new System.Drawing.Size(150, 20);
            this.txpocen11.Name = "txpocen11";
            // 
            // txpocen10
            // 
            this.txpocen10.Location = new System.Drawing.Point(6, 44);
            this.txpocen10.Size = new System.Drawing.Size(150, 20);
            this.txpocen10.Name = "txpocen10";
            // 
            // txpocen9
            // 
            this.txpocen9.Location = new System.Drawing.Point(162, 44);
            this.txpocen9.Size = new System.Drawing.Size(150, 20);
            this.txpocen9.Name = "txpocen9";
            // 
            // txpocen8
            // 
            this.txpocen8.Location = new System.Drawing.Point(318, 44);
            this.txpocen8.Size = new System.Drawing.Size(150, 20);
            this.txpocen8.Name = "txpocen8";
            // 
            // txpocen7
            // 
            this.txpocen7.Location = new System.Drawing.Point(474, 44);
            this.txpocen7.Size = new System.Drawing.Size(150, 20);
            this.txpocen7.Name = "txpocen7";
            // 
            // txpocen6
            // 
            this.txpocen6.Location = new System.Drawing.Point(630, 44);
            this.txpocen6.Size = new System.Drawing.Size(150, 20);
            this.txpocen6.Name = "txpocen6";
            // 
            // txpocen5
            // 
            this.txpocen5.Location = new System.Drawing.Point(6, 70);
            this.txpocen5.Size = new System.Drawing.Size(150, 20);
            this.txpocen5.Name = "txpocen5";
            // 
            // txpocen4
            // 
            this.txpocen4.Location = new System.Drawing.Point(162, 70);
            this.txpocen4.Size = new System.Drawing.Size(150, 20);
            this.txpocen4.Name = "txpocen4";
            // 
            // txpocen3
            // 
            this.txpocen3.Location = new System.Drawing.Point(318, 70);
            this.txpocen3.Size = new System.Drawing.Size(150, 20);
            this.txpocen3.Name = "txpocen3";
            // 
            // txpocen2
            // 
            this.txpocen2.Location = new System.Drawing.Point(474, 70);
            this.txpocen2.Size = new System.Drawing.Size(150, 20);
            this.txpocen2.Name = "txpocen2";
            // 
            // txpocen1
            // 
            this.txpocen1.Location = new System.Drawing.Point(630, 70);
            this.txpocen1.Size = new System.Drawing.Size(150, 20);
            this.txpocen1.Name = "txpocen1";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(6, 96);
            this.textBox7.Size = new System.Drawing.Size(150, 20);
            this.textBox7.Name = "textBox7";
            // 
            // txLista12
            // 
            this.txLista12.Location = new System.Drawing.Point(162, 96);
            this.txLista12.Size = new System.Drawing.Size(150, 20);
            this.txLista12.Name = "txLista12";
            // 
            // vtxlista12
            // 
            this.vtxlista12.Location = new System.Drawing.Point(318, 96);
            this.vtxlista12.Size = new System.Drawing.Size(150, 20);
            this.vtxlista12.Name = "vtxlista12";
            this.vtxlista12.ReadOnly = true;
            this.vtxlista12.Text = "lista12";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(474, 96);
            this.textBox14.Size = new System.Drawing.Size(150, 20);
            this.textBox14.Name = "textBox14";
            // 
            // txLista11
            // 
            this.txLista11.Location = new System.Drawing.Point(630, 96);
            this.txLista11.Size = new System.Drawing.Size(150, 20);
            this.txLista11.Name = "txLista11";
            // 
            // vtxlista11
            // 
            this.vtxlista11.Location = new System.Drawing.Point(6, 122);
            this.vtxlista11.Size = new System.Drawing.Size(150, 20);
            this.vtxlista11.Name = "vtxlista11";
            this.vtxlista11.ReadOnly = true;
            this.vtxlista11.Text = "lista11";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(162, 122);
            this.textBox34.Size = new System.Drawing.Size(150, 20);
            this.textBox34.Name = "textBox34";
            // 
            // txLista10
            // 
            this.txLista10.Location = new System.Drawing.Point(318, 122);
            this.txLista10.Size = new System.Drawing.Size(150, 20);
            this.txLista10.Name = "txLista10";
            // 
            // vtxlista10
            // 
            this.vtxlista10.Location = new System.Drawing.Point(474, 122);
            this.vtxlista10.Size = new System.Drawing.Size(150, 20);
            this.vtxlista10.Name = "vtxlista10";
            this.vtxlista10.ReadOnly = true;
            this.vtxlista10.Text = "lista10";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(630, 122);
            this.textBox25.Size = new System.Drawing.Size(150, 20);
            this.textBox25.Name = "textBox25";
            // 
            // txLista9
            // 
            this.txLista9.Location = new System.Drawing.Point(6, 148);
            this.txLista9.Size = new System.Drawing.Size(150, 20);
            this.txLista9.Name = "txLista9";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(162, 148);
            this.textBox27.Size = new System.Drawing.Size(150, 20);
            this.textBox27.Name = "textBox27";
            // 
            // txLista8
            // 
            this.txLista8.Location = new System.Drawing.Point(318, 148);
            this.txLista8.Size = new System.Drawing.Size(150, 20);
            this.txLista8.Name = "txLista8";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(474, 148);
            this.textBox29.Size = new System.Drawing.Size(150, 20);
            this.textBox29.Name = "textBox29";
            // 
            // txLista7
            // 
            this.txLista7.Location = new System.Drawing.Point(630, 148);
            this.txLista7.Size = new System.Drawing.Size(150, 20);
            this.txLista7.Name = "txLista7";
            // 
            // vtxlista9
            // 
            this.vtxlista9.Location = new System.Drawing.Point(6, 174);
            this.vtxlista9.Size = new System.Drawing.Size(150, 20);
            this.vtxlista9.Name = "vtxlista9";
            this.vtxlista9.ReadOnly = true;
            this.vtxlista9.Text = "lista9";
            // 
            // vtxlista8
            // 
            this.vtxlista8.Location = new System.Drawing.Point(162, 174);
            this.vtxlista8.Size = new System.Drawing.Size(150, 20);
            this.vtxlista8.Name = "vtxlista8";
            this.vtxlista8.ReadOnly = true;
            this.vtxlista8.Text = "lista8";
            // 
            // vtxlista7
            // 
            this.vtxlista7.Location = new System.Drawing.Point(318, 174);
            this.vtxlista7.Size = new System.Drawing.Size(150, 20);
            this.vtxlista7.Name = "vtxlista7";
            this.vtxlista7.ReadOnly = true;
            this.vtxlista7.Text = "lista7";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(474, 174);
            this.textBox12.Size = new System.Drawing.Size(150, 20);
            this.textBox12.Name = "textBox12";
            // 
            // txLista6
            // 
            this.txLista6.Location = new System.Drawing.Point(630, 174);
            this.txLista6.Size = new System.Drawing.Size(150, 20);
            this.txLista6.Name = "txLista6";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(6, 200);
            this.textBox15.Size = new System.Drawing.Size(150, 20);
            this.textBox15.Name = "textBox15";
            // 
            // txLista5
            // 
            this.txLista5.Location = new System.Drawing.Point(162, 200);
            this.txLista5.Size = new System.Drawing.Size(150, 20);
            this.txLista5.Name = "txLista5";
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(318, 200);
            this.textBox20.Size = new System.Drawing.Size(150, 20);
            this.textBox20.Name = "textBox20";
            // 
            // txLista4
            // 
            this.txLista4.Location = new System.Drawing.Point(474, 200);
            this.txLista4.Size = new System.Drawing.Size(150, 20);
            this.txLista4.Name = "txLista4";
            // 
            // vtxlista6
            // 
            this.vtxlista6.Location = new System.Drawing.Point(630, 200);
            this.vtxlista6.Size = new System.Drawing.Size(150, 20);
            this.vtxlista6.Name = "vtxlista6";
            this.vtxlista6.ReadOnly = true;
            this.vtxlista6.Text = "lista6";
            // 
            // vtxlista5
            // 
            this.vtxlista5.Location = new System.Drawing.Point(6, 226);
            this.vtxlista5.Size = new System.Drawing.Size(150, 20);
            this.vtxlista5.Name = "vtxlista5";
            this.vtxlista5.ReadOnly = true;
            this.vtxlista5.Text = "lista5";
            // 
            // vtxlista4
            // 
            this.vtxlista4.Location = new System.Drawing.Point(162, 226);
            this.vtxlista4.Size = new System.Drawing.Size(150, 20);
            this.vtxlista4.Name = "vtxlista4";
            this.vtxlista4.ReadOnly = true;
            this.vtxlista4.Text = "lista4";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(318, 226);
            this.textBox10.Size = new System.Drawing.Size(150, 20);
            this.textBox10.Name = "textBox10";
            // 
            // txLista3
            // 
            this.txLista3.Location = new System.Drawing.Point(474, 226);
            this.txLista3.Size = new System.Drawing.Size(150, 20);
            this.txLista3.Name = "txLista3";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(630, 226);
            this.textBox8.Size = new System.Drawing.Size(150, 20);
            this.textBox8.Name = "textBox8";
            // 
            // txLista2
            // 
            this.txLista2.Location = new System.Drawing.Point(6, 252);
            this.txLista2.Size = new System.Drawing.Size(150, 20);
            this.txLista2.Name = "txLista2";
            // 
            // txpSubtotal
            // 
            this.txpSubtotal.Location = new System.Drawing.Point(162, 252);
            this.txpSubtotal.Size = new System.Drawing.Size(150, 20);
            this.txpSubtotal.Name = "txpSubtotal";
            // 
            // txLista1
            // 
            this.txLista1.Location = new System.Drawing.Point(318, 252);
            this.txLista1.Size = new System.Drawing.Size(150, 20);
            this.txLista1.Name = "txLista1";
            // 
            // vtxlista3
            // 
            this.vtxlista3.Location = new System.Drawing.Point(474, 252);
            this.vtxlista3.Size = new System.Drawing.Size(150, 20);
            this.vtxlista3.Name = "vtxlista3";
            this.vtxlista3.ReadOnly = true;
            this.vtxlista3.Text = "lista3";
            // 
            // vtxlista2
            // 
            this.vtxlista2.Location = new System.Drawing.Point(630, 252);
            this.vtxlista2.Size = new System.Drawing.Size(150, 20);
            this.vtxlista2.Name = "vtxlista2";
            this.vtxlista2.ReadOnly = true;
            this.vtxlista2.Text = "lista2";
            // 
            // vtxlista1
            // 
            this.vtxlista1.Location = new System.Drawing.Point(6, 278);
            this.vtxlista1.Size = new System.Drawing.Size(150, 20);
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
            this.groupBox13.Location = new System.Drawing.Point(6, 326);
            this.groupBox13.Size = new System.Drawing.Size(790, 81);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Text = "groupBox13";
            // 
            // cbClaseContabilizacion
            // 
            this.cbClaseContabilizacion.Location = new System.Drawing.Point(6, 18);
            this.cbClaseContabilizacion.Size = new System.Drawing.Size(150, 21);
            this.cbClaseContabilizacion.Name = "cbClaseContabilizacion";
            // 
            // vtxAutorretenciones
            // 
            this.vtxAutorretenciones.Location = new System.Drawing.Point(162, 18);
            this.vtxAutorretenciones.Size = new System.Drawing.Size(150, 20);
            this.vtxAutorretenciones.Name = "vtxAutorretenciones";
            this.vtxAutorretenciones.ReadOnly = true;
            this.vtxAutorretenciones.Text = "Autorretenciones";
            // 
            // cbRetenciones
            // 
            this.cbRetenciones.Location = new System.Drawing.Point(318, 18);
            this.cbRetenciones.Size = new System.Drawing.Size(150, 21);
            this.cbRetenciones.Name = "cbRetenciones";
            // 
            // cbImpuestos
            // 
            this.cbImpuestos.Location = new System.Drawing.Point(474, 18);
            this.cbImpuestos.Size = new System.Drawing.Size(150, 21);
            this.cbImpuestos.Name = "cbImpuestos";
            // 
            // vtxretenciones
            // 
            this.vtxretenciones.Location = new System.Drawing.Point(630, 18);
            this.vtxretenciones.Size = new System.Drawing.Size(150, 20);
            this.vtxretenciones.Name = "vtxretenciones";
            this.vtxretenciones.ReadOnly = true;
            this.vtxretenciones.Text = "retenciones";
            // 
            // vtxImpuestos
            // 
            this.vtxImpuestos.Location = new System.Drawing.Point(6, 45);
            this.vtxImpuestos.Size = new System.Drawing.Size(150, 20);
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
            this.tabPage5.Text = "tabPage5";
            // 
            // BNCompras
            // 
            this.BNCompras.AddNewItem = null;
            this.BNCompras.CountItem = null;
            this.BNCompras.DeleteItem = null;
            this.BNCompras.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel2, this.toolStripButton5, this.toolStripButton6, this.toolStripSeparator6, this.toolStripTextBox8, this.toolStripSeparator7, this.toolStripButton7, this.toolStripButton8, this.toolStripSeparator8, this.toolStripSeparator14, this.toolStripSeparator15, this.toolStripTextBox1, this.tsTXnumC, this.toolStripButton10 });
            this.BNCompras.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNCompras.Name = "BNCompras";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Text = "toolStripLabel2";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "toolStripButton5";
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "toolStripButton6";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripTextBox8
            // 
            this.toolStripTextBox8.Name = "toolStripTextBox8";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Text = "toolStripButton7";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Text = "toolStripButton8";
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
            // 
            // tsTXnumC
            // 
            this.tsTXnumC.Name = "tsTXnumC";
            this.tsTXnumC.Text = "50";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Text = "toolStripButton10";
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
            this.tabFinanzas.Text = "tabFinanzas";
            // 
            // BNVentas
            // 
            this.BNVentas.AddNewItem = null;
            this.BNVentas.CountItem = null;
            this.BNVentas.DeleteItem = null;
            this.BNVentas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel3, this.toolStripButton11, this.toolStripButton12, this.toolStripSeparator9, this.toolStripTextBox4, this.toolStripSeparator10, this.toolStripButton13, this.toolStripButton14, this.toolStripSeparator11, this.toolStripSeparator12, this.toolStripSeparator13, this.toolStripTextBox2, this.tsTXnumV, this.toolStripButton9 });
            this.BNVentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNVentas.Name = "BNVentas";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Text = "toolStripLabel3";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Text = "toolStripButton11";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Text = "toolStripButton12";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripTextBox4
            // 
            this.toolStripTextBox4.Name = "toolStripTextBox4";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Text = "toolStripButton13";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Text = "toolStripButton14";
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
            // 
            // tsTXnumV
            // 
            this.tsTXnumV.Name = "tsTXnumV";
            this.tsTXnumV.Text = "50";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Text = "toolStripButton9";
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
            this.tabPage3.Text = "tabPage3";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.dataGridView3);
            this.panel6.Controls.Add(this.dataGridView2);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.CBinventarios);
            this.panel6.AutoScroll = true;
            this.panel6.Location = new System.Drawing.Point(6, 6);
            this.panel6.Size = new System.Drawing.Size(790, 575);
            this.panel6.Name = "panel6";
            // 
            // dataGridView3
            // 
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Location = new System.Drawing.Point(6, 6);
            this.dataGridView3.Size = new System.Drawing.Size(760, 260);
            this.dataGridView3.Name = "dataGridView3";
            // 
            // dataGridView2
            // 
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.BDAlmacen, this.BDStock, this.BDSolicitado, this.BDComprometido, this.BDPedido, this.BDTotal });
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(6, 272);
            this.dataGridView2.Size = new System.Drawing.Size(760, 260);
            this.dataGridView2.Name = "dataGridView2";
            // 
            // BDAlmacen
            // 
            this.BDAlmacen.Name = "BDAlmacen";
            this.BDAlmacen.HeaderText = "BDAlmacen";
            // 
            // BDStock
            // 
            this.BDStock.Name = "BDStock";
            this.BDStock.HeaderText = "BDStock";
            // 
            // BDSolicitado
            // 
            this.BDSolicitado.Name = "BDSolicitado";
            this.BDSolicitado.HeaderText = "BDSolicitado";
            // 
            // BDComprometido
            // 
            this.BDComprometido.Name = "BDComprometido";
            this.BDComprometido.HeaderText = "BDComprometido";
            // 
            // BDPedido
            // 
            this.BDPedido.Name = "BDPedido";
            this.BDPedido.HeaderText = "BDPedido";
            // 
            // BDTotal
            // 
            this.BDTotal.Name = "BDTotal";
            this.BDTotal.HeaderText = "BDTotal";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 538);
            this.label7.Size = new System.Drawing.Size(120, 18);
            this.label7.Name = "label7";
            this.label7.Text = "label7";
            this.label7.AutoSize = true;
            // 
            // CBinventarios
            // 
            this.CBinventarios.Location = new System.Drawing.Point(132, 538);
            this.CBinventarios.Size = new System.Drawing.Size(150, 21);
            this.CBinventarios.Name = "CBinventarios";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.splitContainer5);
            this.tabPage9.AutoScroll = true;
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Text = "tabPage9";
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
            this.panel8.Size = new System.Drawing.Size(770, 385);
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
            this.panel9.Size = new System.Drawing.Size(750, 363);
            this.panel9.Name = "panel9";
            // 
            // BtAdjuntarAceptar
            // 
            this.BtAdjuntarAceptar.Location = new System.Drawing.Point(6, 31);
            this.BtAdjuntarAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAdjuntarAceptar.Name = "BtAdjuntarAceptar";
            this.BtAdjuntarAceptar.Text = "BtAdjuntarAceptar";
            // 
            // lbTextNameFile
            // 
            this.lbTextNameFile.Location = new System.Drawing.Point(112, 31);
            this.lbTextNameFile.Size = new System.Drawing.Size(150, 20);
            this.lbTextNameFile.Name = "lbTextNameFile";
            // 
            // BNhistAnex
            // 
            this.BNhistAnex.AddNewItem = null;
            this.BNhistAnex.CountItem = null;
            this.BNhistAnex.DeleteItem = null;
            this.BNhistAnex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel5, this.toolStripButton15, this.toolStripButton16, this.toolStripSeparator21, this.toolStripTextBox3, this.toolStripSeparator22, this.toolStripButton17, this.toolStripButton18, this.toolStripSeparator26, this.toolStripSeparator27, this.toolStripSeparator28, this.toolStripTextBox7, this.toCanMaxAnexos, this.btActualizar });
            this.BNhistAnex.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNhistAnex.Name = "BNhistAnex";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Text = "toolStripLabel5";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Text = "toolStripButton15";
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Text = "toolStripButton16";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Text = "toolStripButton17";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Text = "toolStripButton18";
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
            // 
            // toCanMaxAnexos
            // 
            this.toCanMaxAnexos.Name = "toCanMaxAnexos";
            this.toCanMaxAnexos.Text = "50";
            // 
            // btActualizar
            // 
            this.btActualizar.Name = "btActualizar";
            this.btActualizar.Text = "btActualizar";
            // 
            // lbtextDireccionPC
            // 
            this.lbtextDireccionPC.Location = new System.Drawing.Point(268, 31);
            this.lbtextDireccionPC.Size = new System.Drawing.Size(150, 20);
            this.lbtextDireccionPC.Name = "lbtextDireccionPC";
            // 
            // txPath
            // 
            this.txPath.Location = new System.Drawing.Point(424, 31);
            this.txPath.Size = new System.Drawing.Size(150, 20);
            this.txPath.Name = "txPath";
            // 
            // BtAdjuntar
            // 
            this.BtAdjuntar.Location = new System.Drawing.Point(580, 31);
            this.BtAdjuntar.Size = new System.Drawing.Size(100, 24);
            this.BtAdjuntar.Name = "BtAdjuntar";
            this.BtAdjuntar.Text = "BtAdjuntar";
            // 
            // txNombreArchivo
            // 
            this.txNombreArchivo.Location = new System.Drawing.Point(6, 61);
            this.txNombreArchivo.Size = new System.Drawing.Size(150, 20);
            this.txNombreArchivo.Name = "txNombreArchivo";
            // 
            // DGhistAnexos
            // 
            this.DGhistAnexos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGhistAnexos.Location = new System.Drawing.Point(6, 87);
            this.DGhistAnexos.Size = new System.Drawing.Size(760, 260);
            this.DGhistAnexos.Name = "DGhistAnexos";
            // 
            // tabDocumento
            // 
            this.tabDocumento.Controls.Add(this.DGDocumento);
            this.tabDocumento.Controls.Add(this.BNdocumento);
            this.tabDocumento.AutoScroll = true;
            this.tabDocumento.Name = "tabDocumento";
            this.tabDocumento.Text = "tabDocumento";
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
            this.CLRef_Producto.HeaderText = "CLRef_Producto";
            this.CLRef_Producto.DataPropertyName = "CLRef_Producto";
            // 
            // CLReferencia
            // 
            this.CLReferencia.Name = "CLReferencia";
            this.CLReferencia.HeaderText = "CLReferencia";
            this.CLReferencia.DataPropertyName = "CLReferencia";
            // 
            // CLdescripcion
            // 
            this.CLdescripcion.Name = "CLdescripcion";
            this.CLdescripcion.HeaderText = "CLdescripcion";
            this.CLdescripcion.DataPropertyName = "CLdescripcion";
            // 
            // CLBodegaEntrada
            // 
            this.CLBodegaEntrada.Name = "CLBodegaEntrada";
            this.CLBodegaEntrada.HeaderText = "CLBodegaEntrada";
            this.CLBodegaEntrada.DataPropertyName = "CLBodegaEntrada";
            // 
            // CLBodMovimiento
            // 
            this.CLBodMovimiento.Name = "CLBodMovimiento";
            this.CLBodMovimiento.HeaderText = "CLBodMovimiento";
            this.CLBodMovimiento.DataPropertyName = "CLBodMovimiento";
            // 
            // CLCantidad
            // 
            this.CLCantidad.Name = "CLCantidad";
            this.CLCantidad.HeaderText = "CLCantidad";
            this.CLCantidad.DataPropertyName = "CLCantidad";
            // 
            // CLListasPrecio
            // 
            this.CLListasPrecio.Name = "CLListasPrecio";
            this.CLListasPrecio.HeaderText = "CLListasPrecio";
            this.CLListasPrecio.DataPropertyName = "CLListasPrecio";
            // 
            // CLprecioUnisin
            // 
            this.CLprecioUnisin.Name = "CLprecioUnisin";
            this.CLprecioUnisin.HeaderText = "CLprecioUnisin";
            this.CLprecioUnisin.DataPropertyName = "CLprecioUnisin";
            // 
            // CLprecioUniscon
            // 
            this.CLprecioUniscon.Name = "CLprecioUniscon";
            this.CLprecioUniscon.HeaderText = "CLprecioUniscon";
            this.CLprecioUniscon.DataPropertyName = "CLprecioUniscon";
            // 
            // CLtotalSin
            // 
            this.CLtotalSin.Name = "CLtotalSin";
            this.CLtotalSin.HeaderText = "CLtotalSin";
            this.CLtotalSin.DataPropertyName = "CLtotalSin";
            // 
            // CLtotalCon
            // 
            this.CLtotalCon.Name = "CLtotalCon";
            this.CLtotalCon.HeaderText = "CLtotalCon";
            this.CLtotalCon.DataPropertyName = "CLtotalCon";
            // 
            // CLImpuestos
            // 
            this.CLImpuestos.Name = "CLImpuestos";
            this.CLImpuestos.HeaderText = "CLImpuestos";
            this.CLImpuestos.DataPropertyName = "CLImpuestos";
            // 
            // CLretenciones
            // 
            this.CLretenciones.Name = "CLretenciones";
            this.CLretenciones.HeaderText = "CLretenciones";
            this.CLretenciones.DataPropertyName = "CLretenciones";
            // 
            // CLclaseContable
            // 
            this.CLclaseContable.Name = "CLclaseContable";
            this.CLclaseContable.HeaderText = "CLclaseContable";
            this.CLclaseContable.DataPropertyName = "CLclaseContable";
            // 
            // ClTipoClase
            // 
            this.ClTipoClase.Name = "ClTipoClase";
            this.ClTipoClase.HeaderText = "ClTipoClase";
            this.ClTipoClase.DataPropertyName = "ClTipoClase";
            // 
            // CLStockAlmacen
            // 
            this.CLStockAlmacen.Name = "CLStockAlmacen";
            this.CLStockAlmacen.HeaderText = "CLStockAlmacen";
            this.CLStockAlmacen.DataPropertyName = "CLStockAlmacen";
            // 
            // CLStockTotal
            // 
            this.CLStockTotal.Name = "CLStockTotal";
            this.CLStockTotal.HeaderText = "CLStockTotal";
            this.CLStockTotal.DataPropertyName = "CLStockTotal";
            // 
            // CLComBodega
            // 
            this.CLComBodega.Name = "CLComBodega";
            this.CLComBodega.HeaderText = "CLComBodega";
            this.CLComBodega.DataPropertyName = "CLComBodega";
            // 
            // CLComTotal
            // 
            this.CLComTotal.Name = "CLComTotal";
            this.CLComTotal.HeaderText = "CLComTotal";
            this.CLComTotal.DataPropertyName = "CLComTotal";
            // 
            // CLDisponibleBodega
            // 
            this.CLDisponibleBodega.Name = "CLDisponibleBodega";
            this.CLDisponibleBodega.HeaderText = "CLDisponibleBodega";
            this.CLDisponibleBodega.DataPropertyName = "CLDisponibleBodega";
            // 
            // CLDisponibleTotal
            // 
            this.CLDisponibleTotal.Name = "CLDisponibleTotal";
            this.CLDisponibleTotal.HeaderText = "CLDisponibleTotal";
            this.CLDisponibleTotal.DataPropertyName = "CLDisponibleTotal";
            // 
            // CLPrecioCostoAVG
            // 
            this.CLPrecioCostoAVG.Name = "CLPrecioCostoAVG";
            this.CLPrecioCostoAVG.HeaderText = "CLPrecioCostoAVG";
            this.CLPrecioCostoAVG.DataPropertyName = "CLPrecioCostoAVG";
            // 
            // CLTotalCostoAVG
            // 
            this.CLTotalCostoAVG.Name = "CLTotalCostoAVG";
            this.CLTotalCostoAVG.HeaderText = "CLTotalCostoAVG";
            this.CLTotalCostoAVG.DataPropertyName = "CLTotalCostoAVG";
            // 
            // CLPrecioCostoLAST
            // 
            this.CLPrecioCostoLAST.Name = "CLPrecioCostoLAST";
            this.CLPrecioCostoLAST.HeaderText = "CLPrecioCostoLAST";
            this.CLPrecioCostoLAST.DataPropertyName = "CLPrecioCostoLAST";
            // 
            // CLSUMCostoLAST
            // 
            this.CLSUMCostoLAST.Name = "CLSUMCostoLAST";
            this.CLSUMCostoLAST.HeaderText = "CLSUMCostoLAST";
            this.CLSUMCostoLAST.DataPropertyName = "CLSUMCostoLAST";
            // 
            // CLPuntos
            // 
            this.CLPuntos.Name = "CLPuntos";
            this.CLPuntos.HeaderText = "CLPuntos";
            this.CLPuntos.DataPropertyName = "CLPuntos";
            // 
            // CLTotalPuntos
            // 
            this.CLTotalPuntos.Name = "CLTotalPuntos";
            this.CLTotalPuntos.HeaderText = "CLTotalPuntos";
            this.CLTotalPuntos.DataPropertyName = "CLTotalPuntos";
            // 
            // CLComision
            // 
            this.CLComision.Name = "CLComision";
            this.CLComision.HeaderText = "CLComision";
            this.CLComision.DataPropertyName = "CLComision";
            // 
            // CLPeso
            // 
            this.CLPeso.Name = "CLPeso";
            this.CLPeso.HeaderText = "CLPeso";
            this.CLPeso.DataPropertyName = "CLPeso";
            // 
            // CLpesoTotal
            // 
            this.CLpesoTotal.Name = "CLpesoTotal";
            this.CLpesoTotal.HeaderText = "CLpesoTotal";
            this.CLpesoTotal.DataPropertyName = "CLpesoTotal";
            // 
            // CLDimensiones
            // 
            this.CLDimensiones.Name = "CLDimensiones";
            this.CLDimensiones.HeaderText = "CLDimensiones";
            this.CLDimensiones.DataPropertyName = "CLDimensiones";
            // 
            // CLCajas
            // 
            this.CLCajas.Name = "CLCajas";
            this.CLCajas.HeaderText = "CLCajas";
            this.CLCajas.DataPropertyName = "CLCajas";
            // 
            // CLEmbalaje
            // 
            this.CLEmbalaje.Name = "CLEmbalaje";
            this.CLEmbalaje.HeaderText = "CLEmbalaje";
            this.CLEmbalaje.DataPropertyName = "CLEmbalaje";
            // 
            // CLLotesAlmacenamiento
            // 
            this.CLLotesAlmacenamiento.Name = "CLLotesAlmacenamiento";
            this.CLLotesAlmacenamiento.HeaderText = "CLLotesAlmacenamiento";
            this.CLLotesAlmacenamiento.DataPropertyName = "CLLotesAlmacenamiento";
            // 
            // CLMedidasTotal
            // 
            this.CLMedidasTotal.Name = "CLMedidasTotal";
            this.CLMedidasTotal.HeaderText = "CLMedidasTotal";
            this.CLMedidasTotal.DataPropertyName = "CLMedidasTotal";
            // 
            // CLinfoCabecera
            // 
            this.CLinfoCabecera.Name = "CLinfoCabecera";
            this.CLinfoCabecera.HeaderText = "CLinfoCabecera";
            this.CLinfoCabecera.DataPropertyName = "CLinfoCabecera";
            // 
            // CLinfoCuerpo
            // 
            this.CLinfoCuerpo.Name = "CLinfoCuerpo";
            this.CLinfoCuerpo.HeaderText = "CLinfoCuerpo";
            this.CLinfoCuerpo.DataPropertyName = "CLinfoCuerpo";
            // 
            // CLEncabezadoImp
            // 
            this.CLEncabezadoImp.Name = "CLEncabezadoImp";
            this.CLEncabezadoImp.HeaderText = "CLEncabezadoImp";
            this.CLEncabezadoImp.DataPropertyName = "CLEncabezadoImp";
            // 
            // CLCuerpoImp
            // 
            this.CLCuerpoImp.Name = "CLCuerpoImp";
            this.CLCuerpoImp.HeaderText = "CLCuerpoImp";
            this.CLCuerpoImp.DataPropertyName = "CLCuerpoImp";
            // 
            // CLEncabezadoRet
            // 
            this.CLEncabezadoRet.Name = "CLEncabezadoRet";
            this.CLEncabezadoRet.HeaderText = "CLEncabezadoRet";
            this.CLEncabezadoRet.DataPropertyName = "CLEncabezadoRet";
            // 
            // CLCuerpoRet
            // 
            this.CLCuerpoRet.Name = "CLCuerpoRet";
            this.CLCuerpoRet.HeaderText = "CLCuerpoRet";
            this.CLCuerpoRet.DataPropertyName = "CLCuerpoRet";
            // 
            // CLValorImpuesto
            // 
            this.CLValorImpuesto.Name = "CLValorImpuesto";
            this.CLValorImpuesto.HeaderText = "CLValorImpuesto";
            this.CLValorImpuesto.DataPropertyName = "CLValorImpuesto";
            // 
            // CLvalorRete
            // 
            this.CLvalorRete.Name = "CLvalorRete";
            this.CLvalorRete.HeaderText = "CLvalorRete";
            this.CLvalorRete.DataPropertyName = "CLvalorRete";
            // 
            // CLimpleImp
            // 
            this.CLimpleImp.Name = "CLimpleImp";
            this.CLimpleImp.HeaderText = "CLimpleImp";
            this.CLimpleImp.DataPropertyName = "CLimpleImp";
            // 
            // CLimpleRet
            // 
            this.CLimpleRet.Name = "CLimpleRet";
            this.CLimpleRet.HeaderText = "CLimpleRet";
            this.CLimpleRet.DataPropertyName = "CLimpleRet";
            // 
            // CLTablaDet
            // 
            this.CLTablaDet.Name = "CLTablaDet";
            this.CLTablaDet.HeaderText = "CLTablaDet";
            this.CLTablaDet.DataPropertyName = "CLTablaDet";
            // 
            // CLnumInt
            // 
            this.CLnumInt.Name = "CLnumInt";
            this.CLnumInt.HeaderText = "CLnumInt";
            this.CLnumInt.DataPropertyName = "CLnumInt";
            // 
            // CLformularioCopia
            // 
            this.CLformularioCopia.Name = "CLformularioCopia";
            this.CLformularioCopia.HeaderText = "CLformularioCopia";
            this.CLformularioCopia.DataPropertyName = "CLformularioCopia";
            // 
            // CLConcatCopia
            // 
            this.CLConcatCopia.Name = "CLConcatCopia";
            this.CLConcatCopia.HeaderText = "CLConcatCopia";
            this.CLConcatCopia.DataPropertyName = "CLConcatCopia";
            // 
            // CLSistemaMetrico
            // 
            this.CLSistemaMetrico.Name = "CLSistemaMetrico";
            this.CLSistemaMetrico.HeaderText = "CLSistemaMetrico";
            this.CLSistemaMetrico.DataPropertyName = "CLSistemaMetrico";
            // 
            // CLID
            // 
            this.CLID.Name = "CLID";
            this.CLID.HeaderText = "CLID";
            this.CLID.DataPropertyName = "CLID";
            // 
            // CLMeotodoEjecucion
            // 
            this.CLMeotodoEjecucion.Name = "CLMeotodoEjecucion";
            this.CLMeotodoEjecucion.HeaderText = "CLMeotodoEjecucion";
            this.CLMeotodoEjecucion.DataPropertyName = "CLMeotodoEjecucion";
            // 
            // BNdocumento
            // 
            this.BNdocumento.AddNewItem = null;
            this.BNdocumento.CountItem = null;
            this.BNdocumento.DeleteItem = null;
            this.BNdocumento.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToStripMasDocumento, this.toolStripLabel6, this.ToStripMenosDocumento, this.ToStripInicioDocumento, this.ToStripAtDocumento, this.toolStripSeparator29, this.toolStriptxdocu, this.toolStripSeparator30, this.ToStripADDocumento, this.ToStripFinalDocumento, this.toolStripSeparator31, this.toolStripButton20, this.toolStripSeparator32, this.toolStripSeparator33, this.guardarToolStripButton1, this.imprimirToolStripButton1, this.toolStripSeparator35, this.copiarToolStripButton1, this.pegarToolStripButton1, this.toolStripSeparator36, this.ayudaToolStripButton1, this.toolRecetas });
            this.BNdocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.BNdocumento.Name = "BNdocumento";
            // 
            // ToStripMasDocumento
            // 
            this.ToStripMasDocumento.Name = "ToStripMasDocumento";
            this.ToStripMasDocumento.Text = "ToStripMasDocumento";
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Text = "toolStripLabel6";
            // 
            // ToStripMenosDocumento
            // 
            this.ToStripMenosDocumento.Name = "ToStripMenosDocumento";
            this.ToStripMenosDocumento.Text = "ToStripMenosDocumento";
            // 
            // ToStripInicioDocumento
            // 
            this.ToStripInicioDocumento.Name = "ToStripInicioDocumento";
            this.ToStripInicioDocumento.Text = "ToStripInicioDocumento";
            // 
            // ToStripAtDocumento
            // 
            this.ToStripAtDocumento.Name = "ToStripAtDocumento";
            this.ToStripAtDocumento.Text = "ToStripAtDocumento";
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            // 
            // toolStriptxdocu
            // 
            this.toolStriptxdocu.Name = "toolStriptxdocu";
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            // 
            // ToStripADDocumento
            // 
            this.ToStripADDocumento.Name = "ToStripADDocumento";
            this.ToStripADDocumento.Text = "ToStripADDocumento";
            // 
            // ToStripFinalDocumento
            // 
            this.ToStripFinalDocumento.Name = "ToStripFinalDocumento";
            this.ToStripFinalDocumento.Text = "ToStripFinalDocumento";
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Text = "toolStripButton20";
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
            this.guardarToolStripButton1.Text = "guardarToolStripButton1";
            // 
            // imprimirToolStripButton1
            // 
            this.imprimirToolStripButton1.Name = "imprimirToolStripButton1";
            this.imprimirToolStripButton1.Text = "imprimirToolStripButton1";
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            // 
            // copiarToolStripButton1
            // 
            this.copiarToolStripButton1.Name = "copiarToolStripButton1";
            this.copiarToolStripButton1.Text = "copiarToolStripButton1";
            // 
            // pegarToolStripButton1
            // 
            this.pegarToolStripButton1.Name = "pegarToolStripButton1";
            this.pegarToolStripButton1.Text = "pegarToolStripButton1";
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            // 
            // ayudaToolStripButton1
            // 
            this.ayudaToolStripButton1.Name = "ayudaToolStripButton1";
            this.ayudaToolStripButton1.Text = "ayudaToolStripButton1";
            // 
            // toolRecetas
            // 
            this.toolRecetas.Name = "toolRecetas";
            this.toolRecetas.Text = "toolRecetas";
            // 
            // tabProveed
            // 
            this.tabProveed.Controls.Add(this.groupBox5);
            this.tabProveed.AutoScroll = true;
            this.tabProveed.Name = "tabProveed";
            this.tabProveed.Text = "tabProveed";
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
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.textBox1);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Size = new System.Drawing.Size(790, 376);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Text = "groupBox5";
            // 
            // txRefProvee
            // 
            this.txRefProvee.Location = new System.Drawing.Point(6, 18);
            this.txRefProvee.Size = new System.Drawing.Size(150, 20);
            this.txRefProvee.Name = "txRefProvee";
            // 
            // vtxProveeRef
            // 
            this.vtxProveeRef.Location = new System.Drawing.Point(162, 18);
            this.vtxProveeRef.Size = new System.Drawing.Size(150, 20);
            this.vtxProveeRef.Name = "vtxProveeRef";
            this.vtxProveeRef.ReadOnly = true;
            this.vtxProveeRef.Text = "ProveeRef";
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
