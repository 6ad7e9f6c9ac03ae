namespace Zalnotor.Formularios
{
    partial class FormVentas
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVentas));
            // 
            // RLBodegaEntrada
            // 
            this.RLBodegaEntrada.ReadOnly = true;
            this.RLBodegaEntrada.Width = 61;
            // 
            // RLBodMovimiento
            // 
            this.RLBodMovimiento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLBodMovimiento.HeaderText = "Movimiento Bodega";
            this.RLBodMovimiento.MinimumWidth = 6;
            this.RLBodMovimiento.Name = "RLBodMovimiento";
            this.RLBodMovimiento.ReadOnly = true;
            this.RLBodMovimiento.Width = 104;
            // 
            // RLCantidad
            // 
            this.RLCantidad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLCantidad.HeaderText = "Cantidad";
            this.RLCantidad.MinimumWidth = 6;
            this.RLCantidad.Name = "RLCantidad";
            this.RLCantidad.ReadOnly = true;
            this.RLCantidad.Width = 67;
            // 
            // RLListasPrecio
            // 
            this.RLListasPrecio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLListasPrecio.HeaderText = "Listas Precio";
            this.RLListasPrecio.MinimumWidth = 6;
            this.RLListasPrecio.Name = "RLListasPrecio";
            this.RLListasPrecio.ReadOnly = true;
            this.RLListasPrecio.Width = 74;
            // 
            // RLprecioUnisin
            // 
            this.RLprecioUnisin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLprecioUnisin.HeaderText = "Precio Unitario sin Impuesto y Retenciones";
            this.RLprecioUnisin.MinimumWidth = 6;
            this.RLprecioUnisin.Name = "RLprecioUnisin";
            this.RLprecioUnisin.ReadOnly = true;
            this.RLprecioUnisin.Width = 144;
            // 
            // RLprecioUniscon
            // 
            this.RLprecioUniscon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLprecioUniscon.HeaderText = "Precio Unitario Con Impuestos y Retenciones";
            this.RLprecioUniscon.MinimumWidth = 6;
            this.RLprecioUniscon.Name = "RLprecioUniscon";
            this.RLprecioUniscon.ReadOnly = true;
            this.RLprecioUniscon.Width = 153;
            // 
            // RLtotalSin
            // 
            this.RLtotalSin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLtotalSin.HeaderText = "Total Sin Impuesto y Retenciones";
            this.RLtotalSin.MinimumWidth = 6;
            this.RLtotalSin.Name = "RLtotalSin";
            this.RLtotalSin.ReadOnly = true;
            this.RLtotalSin.Width = 111;
            // 
            // RLtotalCon
            // 
            this.RLtotalCon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLtotalCon.HeaderText = "Total Con Impuesto y Retenciones";
            this.RLtotalCon.MinimumWidth = 6;
            this.RLtotalCon.Name = "RLtotalCon";
            this.RLtotalCon.ReadOnly = true;
            this.RLtotalCon.Width = 115;
            // 
            // RLImpuestos
            // 
            this.RLImpuestos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLImpuestos.HeaderText = "Impuestos";
            this.RLImpuestos.MinimumWidth = 6;
            this.RLImpuestos.Name = "RLImpuestos";
            this.RLImpuestos.ReadOnly = true;
            this.RLImpuestos.Width = 73;
            // 
            // RLretenciones
            // 
            this.RLretenciones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLretenciones.HeaderText = "Retenciones";
            this.RLretenciones.MinimumWidth = 6;
            this.RLretenciones.Name = "RLretenciones";
            this.RLretenciones.ReadOnly = true;
            this.RLretenciones.Width = 79;
            // 
            // RLRLaseContable
            // 
            this.RLRLaseContable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLRLaseContable.HeaderText = "Clase Contable";
            this.RLRLaseContable.MinimumWidth = 6;
            this.RLRLaseContable.Name = "RLRLaseContable";
            this.RLRLaseContable.ReadOnly = true;
            this.RLRLaseContable.Width = 86;
            // 
            // RLTipoRLase
            // 
            this.RLTipoRLase.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLTipoRLase.HeaderText = "Tipo de Clase";
            this.RLTipoRLase.MinimumWidth = 6;
            this.RLTipoRLase.Name = "RLTipoRLase";
            this.RLTipoRLase.ReadOnly = true;
            this.RLTipoRLase.Width = 80;
            // 
            // RLStockAlmacen
            // 
            this.RLStockAlmacen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLStockAlmacen.HeaderText = "Stock  Almacen";
            this.RLStockAlmacen.MinimumWidth = 6;
            this.RLStockAlmacen.Name = "RLStockAlmacen";
            this.RLStockAlmacen.ReadOnly = true;
            this.RLStockAlmacen.Width = 88;
            // 
            // RLStockTotal
            // 
            this.RLStockTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLStockTotal.HeaderText = "Stock Total";
            this.RLStockTotal.MinimumWidth = 6;
            this.RLStockTotal.Name = "RLStockTotal";
            this.RLStockTotal.ReadOnly = true;
            this.RLStockTotal.Width = 71;
            // 
            // RLComBodega
            // 
            this.RLComBodega.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLComBodega.HeaderText = "Comprometido Bodega";
            this.RLComBodega.MinimumWidth = 6;
            this.RLComBodega.Name = "RLComBodega";
            this.RLComBodega.ReadOnly = true;
            this.RLComBodega.Width = 115;
            // 
            // RLComTotal
            // 
            this.RLComTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLComTotal.HeaderText = "Comprometido Total";
            this.RLComTotal.MinimumWidth = 6;
            this.RLComTotal.Name = "RLComTotal";
            this.RLComTotal.ReadOnly = true;
            this.RLComTotal.Width = 106;
            // 
            // RLDisponibleBodega
            // 
            this.RLDisponibleBodega.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLDisponibleBodega.HeaderText = "Disponible Bodega";
            this.RLDisponibleBodega.MinimumWidth = 6;
            this.RLDisponibleBodega.Name = "RLDisponibleBodega";
            this.RLDisponibleBodega.ReadOnly = true;
            this.RLDisponibleBodega.Width = 97;
            // 
            // RLDisponibleTotal
            // 
            this.RLDisponibleTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLDisponibleTotal.HeaderText = "Disponible Total";
            this.RLDisponibleTotal.MinimumWidth = 6;
            this.RLDisponibleTotal.Name = "RLDisponibleTotal";
            this.RLDisponibleTotal.ReadOnly = true;
            this.RLDisponibleTotal.Width = 88;
            // 
            // RLPrecioCostoAVG
            // 
            this.RLPrecioCostoAVG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLPrecioCostoAVG.HeaderText = "Precio Costo Promedio";
            this.RLPrecioCostoAVG.MinimumWidth = 6;
            this.RLPrecioCostoAVG.Name = "RLPrecioCostoAVG";
            this.RLPrecioCostoAVG.ReadOnly = true;
            this.RLPrecioCostoAVG.Width = 114;
            // 
            // RLTotalCostoAVG
            // 
            this.RLTotalCostoAVG.HeaderText = "Total CP";
            this.RLTotalCostoAVG.MinimumWidth = 6;
            this.RLTotalCostoAVG.Name = "RLTotalCostoAVG";
            this.RLTotalCostoAVG.ReadOnly = true;
            this.RLTotalCostoAVG.Width = 51;
            // 
            // RLPrecioCostoLAST
            // 
            this.RLPrecioCostoLAST.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLPrecioCostoLAST.HeaderText = "Ultimo Precio Costo ";
            this.RLPrecioCostoLAST.MinimumWidth = 6;
            this.RLPrecioCostoLAST.Name = "RLPrecioCostoLAST";
            this.RLPrecioCostoLAST.ReadOnly = true;
            this.RLPrecioCostoLAST.Width = 106;
            // 
            // RLSUMCostoLAST
            // 
            this.RLSUMCostoLAST.HeaderText = "Total UPC";
            this.RLSUMCostoLAST.MinimumWidth = 6;
            this.RLSUMCostoLAST.Name = "RLSUMCostoLAST";
            this.RLSUMCostoLAST.ReadOnly = true;
            this.RLSUMCostoLAST.Width = 51;
            // 
            // RLPuntos
            // 
            this.RLPuntos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLPuntos.HeaderText = "Puntos";
            this.RLPuntos.MinimumWidth = 6;
            this.RLPuntos.Name = "RLPuntos";
            this.RLPuntos.ReadOnly = true;
            this.RLPuntos.Width = 58;
            // 
            // RLTotalPuntos
            // 
            this.RLTotalPuntos.HeaderText = "Total Puntos";
            this.RLTotalPuntos.MinimumWidth = 6;
            this.RLTotalPuntos.Name = "RLTotalPuntos";
            this.RLTotalPuntos.ReadOnly = true;
            this.RLTotalPuntos.Width = 76;
            // 
            // RLComision
            // 
            this.RLComision.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLComision.HeaderText = "Comision";
            this.RLComision.MinimumWidth = 6;
            this.RLComision.Name = "RLComision";
            this.RLComision.ReadOnly = true;
            this.RLComision.Width = 68;
            // 
            // RLPeso
            // 
            this.RLPeso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLPeso.HeaderText = "Peso";
            this.RLPeso.MinimumWidth = 6;
            this.RLPeso.Name = "RLPeso";
            this.RLPeso.ReadOnly = true;
            this.RLPeso.Width = 50;
            // 
            // RLpesoTotal
            // 
            this.RLpesoTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLpesoTotal.HeaderText = "Peso Total";
            this.RLpesoTotal.MinimumWidth = 6;
            this.RLpesoTotal.Name = "RLpesoTotal";
            this.RLpesoTotal.ReadOnly = true;
            this.RLpesoTotal.Width = 69;
            // 
            // RLDimensiones
            // 
            this.RLDimensiones.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLDimensiones.HeaderText = "Dimensiones";
            this.RLDimensiones.MinimumWidth = 6;
            this.RLDimensiones.Name = "RLDimensiones";
            this.RLDimensiones.ReadOnly = true;
            this.RLDimensiones.Width = 82;
            // 
            // RLCajas
            // 
            this.RLCajas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLCajas.HeaderText = "No Cajas";
            this.RLCajas.MinimumWidth = 6;
            this.RLCajas.Name = "RLCajas";
            this.RLCajas.ReadOnly = true;
            this.RLCajas.Width = 64;
            // 
            // RLEmbalaje
            // 
            this.RLEmbalaje.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLEmbalaje.HeaderText = "Embalaje";
            this.RLEmbalaje.MinimumWidth = 6;
            this.RLEmbalaje.Name = "RLEmbalaje";
            this.RLEmbalaje.ReadOnly = true;
            this.RLEmbalaje.Width = 69;
            // 
            // RLLotesAlmacenamiento
            // 
            this.RLLotesAlmacenamiento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLLotesAlmacenamiento.HeaderText = "Lotes de Almacenamiento";
            this.RLLotesAlmacenamiento.MinimumWidth = 6;
            this.RLLotesAlmacenamiento.Name = "RLLotesAlmacenamiento";
            this.RLLotesAlmacenamiento.ReadOnly = true;
            this.RLLotesAlmacenamiento.Width = 124;
            // 
            // RLMedidasTotal
            // 
            this.RLMedidasTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RLMedidasTotal.HeaderText = "Medidas Total";
            this.RLMedidasTotal.MinimumWidth = 6;
            this.RLMedidasTotal.Name = "RLMedidasTotal";
            this.RLMedidasTotal.ReadOnly = true;
            this.RLMedidasTotal.Width = 81;
            // 
            // RLinfoCabecera
            // 
            this.RLinfoCabecera.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RLinfoCabecera.HeaderText = "Encabezado";
            this.RLinfoCabecera.MinimumWidth = 6;
            this.RLinfoCabecera.Name = "RLinfoCabecera";
            this.RLinfoCabecera.ReadOnly = true;
            this.RLinfoCabecera.Width = 79;
            // 
            // RLinfoCuerpo
            // 
            this.RLinfoCuerpo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RLinfoCuerpo.HeaderText = "Cuerpo";
            this.RLinfoCuerpo.MinimumWidth = 6;
            this.RLinfoCuerpo.Name = "RLinfoCuerpo";
            this.RLinfoCuerpo.ReadOnly = true;
            this.RLinfoCuerpo.Width = 60;
            // 
            // RLEncabezadoImp
            // 
            this.RLEncabezadoImp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RLEncabezadoImp.HeaderText = "Encabezado Impuestos";
            this.RLEncabezadoImp.MinimumWidth = 6;
            this.RLEncabezadoImp.Name = "RLEncabezadoImp";
            this.RLEncabezadoImp.ReadOnly = true;
            this.RLEncabezadoImp.Width = 125;
            // 
            // RLCuerpoImp
            // 
            this.RLCuerpoImp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RLCuerpoImp.HeaderText = "Cuerpo Impuestos";
            this.RLCuerpoImp.MinimumWidth = 6;
            this.RLCuerpoImp.Name = "RLCuerpoImp";
            this.RLCuerpoImp.ReadOnly = true;
            this.RLCuerpoImp.Width = 125;
            // 
            // RLEncabezadoRet
            // 
            this.RLEncabezadoRet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RLEncabezadoRet.HeaderText = "Encabezado Retenciones";
            this.RLEncabezadoRet.MinimumWidth = 6;
            this.RLEncabezadoRet.Name = "RLEncabezadoRet";
            this.RLEncabezadoRet.ReadOnly = true;
            this.RLEncabezadoRet.Width = 125;
            // 
            // RLCuerpoRet
            // 
            this.RLCuerpoRet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RLCuerpoRet.HeaderText = "Cuerpo Retenciones";
            this.RLCuerpoRet.MinimumWidth = 6;
            this.RLCuerpoRet.Name = "RLCuerpoRet";
            this.RLCuerpoRet.ReadOnly = true;
            this.RLCuerpoRet.Width = 125;
            // 
            // RLValorImpuesto
            // 
            this.RLValorImpuesto.HeaderText = "Valor Impuestos";
            this.RLValorImpuesto.MinimumWidth = 6;
            this.RLValorImpuesto.Name = "RLValorImpuesto";
            this.RLValorImpuesto.ReadOnly = true;
            this.RLValorImpuesto.Width = 90;
            // 
            // RLvalorRete
            // 
            this.RLvalorRete.HeaderText = "Valor Retenciones";
            this.RLvalorRete.MinimumWidth = 6;
            this.RLvalorRete.Name = "RLvalorRete";
            this.RLvalorRete.ReadOnly = true;
            this.RLvalorRete.Width = 96;
            // 
            // RLimpleImp
            // 
            this.RLimpleImp.HeaderText = "Casilla Impuestos";
            this.RLimpleImp.MinimumWidth = 6;
            this.RLimpleImp.Name = "RLimpleImp";
            this.RLimpleImp.ReadOnly = true;
            this.RLimpleImp.Width = 95;
            // 
            // RLimpleRet
            // 
            this.RLimpleRet.HeaderText = "Casilla Retenciones";
            this.RLimpleRet.MinimumWidth = 6;
            this.RLimpleRet.Name = "RLimpleRet";
            this.RLimpleRet.ReadOnly = true;
            // 
            // RLIDrelacion
            // 
            this.RLIDrelacion.HeaderText = "ID Relacion";
            this.RLIDrelacion.MinimumWidth = 6;
            this.RLIDrelacion.Name = "RLIDrelacion";
            this.RLIDrelacion.ReadOnly = true;
            this.RLIDrelacion.Width = 72;
            // 
            // RLTablaDet
            // 
            this.RLTablaDet.HeaderText = "Tabla Det";
            this.RLTablaDet.MinimumWidth = 6;
            this.RLTablaDet.Name = "RLTablaDet";
            this.RLTablaDet.ReadOnly = true;
            this.RLTablaDet.Width = 66;
            // 
            // RLCantAnt
            // 
            this.RLCantAnt.HeaderText = "Cantuidades Anteriores";
            this.RLCantAnt.MinimumWidth = 6;
            this.RLCantAnt.Name = "RLCantAnt";
            this.RLCantAnt.ReadOnly = true;
            this.RLCantAnt.Width = 115;
            // 
            // RLsaldoCantidades
            // 
            this.RLsaldoCantidades.HeaderText = "Saldo Cantidades";
            this.RLsaldoCantidades.MinimumWidth = 6;
            this.RLsaldoCantidades.Name = "RLsaldoCantidades";
            this.RLsaldoCantidades.ReadOnly = true;
            this.RLsaldoCantidades.Width = 94;
            // 
            // RLPeso_ant
            // 
            this.RLPeso_ant.HeaderText = "Peso Anteriores";
            this.RLPeso_ant.MinimumWidth = 6;
            this.RLPeso_ant.Name = "RLPeso_ant";
            this.RLPeso_ant.ReadOnly = true;
            this.RLPeso_ant.Width = 88;
            // 
            // RLsalPeso
            // 
            this.RLsalPeso.HeaderText = "Saldo Peso";
            this.RLsalPeso.MinimumWidth = 6;
            this.RLsalPeso.Name = "RLsalPeso";
            this.RLsalPeso.ReadOnly = true;
            this.RLsalPeso.Width = 70;
            // 
            // BNRelacion
            // 
            this.BNRelacion.AddNewItem = this.toolStripButton15;
            this.BNRelacion.CountItem = this.toolStripLabel7;
            this.BNRelacion.DeleteItem = this.toolStripButton16;
            this.BNRelacion.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.BNRelacion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton17,
            this.toolStripButton18,
            this.toolStripSeparator29,
            this.toolStripTextBox3,
            this.toolStripLabel7,
            this.toolStripSeparator30,
            this.toolStripButton19,
            this.toolStripButton20,
            this.toolStripSeparator31,
            this.toolStripButton15,
            this.toolStripButton16,
            this.toolStripSeparator32,
            this.toolStripSeparator33,
            this.guardarToolStripButton,
            this.imprimirToolStripButton,
            this.toolStripSeparator,
            this.ayudaToolStripButton});
            this.BNRelacion.Location = new System.Drawing.Point(0, 0);
            this.BNRelacion.MoveFirstItem = this.toolStripButton17;
            this.BNRelacion.MoveLastItem = this.toolStripButton20;
            this.BNRelacion.MoveNextItem = this.toolStripButton19;
            this.BNRelacion.MovePreviousItem = this.toolStripButton18;
            this.BNRelacion.Name = "BNRelacion";
            this.BNRelacion.PositionItem = this.toolStripTextBox3;
            this.BNRelacion.Size = new System.Drawing.Size(774, 27);
            this.BNRelacion.TabIndex = 6;
            this.BNRelacion.Text = "bindingNavigator3";
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton15.Image")));
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.RightToLeftAutoMirrorImage = true;
            this.toolStripButton15.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton15.Text = "Agregar nuevo";
            this.toolStripButton15.Visible = false;
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(35, 24);
            this.toolStripLabel7.Text = "of {0}";
            this.toolStripLabel7.ToolTipText = "Número total de elementos";
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.RightToLeftAutoMirrorImage = true;
            this.toolStripButton16.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton16.Text = "Eliminar";
            this.toolStripButton16.Visible = false;
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.RightToLeftAutoMirrorImage = true;
            this.toolStripButton17.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton17.Text = "Mover primero";
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.RightToLeftAutoMirrorImage = true;
            this.toolStripButton18.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton18.Text = "Mover anterior";
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.AccessibleName = "Posición";
            this.toolStripTextBox3.AutoSize = false;
            this.toolStripTextBox3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox3.Text = "0";
            this.toolStripTextBox3.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.RightToLeftAutoMirrorImage = true;
            this.toolStripButton19.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton19.Text = "Mover siguiente";
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton20.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton20.Image")));
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.RightToLeftAutoMirrorImage = true;
            this.toolStripButton20.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton20.Text = "Mover último";
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(6, 27);
            // 
            // guardarToolStripButton
            // 
            this.guardarToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.guardarToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("guardarToolStripButton.Image")));
            this.guardarToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.guardarToolStripButton.Name = "guardarToolStripButton";
            this.guardarToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.guardarToolStripButton.Text = "&Guardar";
            // 
            // imprimirToolStripButton
            // 
            this.imprimirToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.imprimirToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("imprimirToolStripButton.Image")));
            this.imprimirToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.imprimirToolStripButton.Name = "imprimirToolStripButton";
            this.imprimirToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.imprimirToolStripButton.Text = "&Imprimir";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // ayudaToolStripButton
            // 
            this.ayudaToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ayudaToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ayudaToolStripButton.Image")));
            this.ayudaToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ayudaToolStripButton.Name = "ayudaToolStripButton";
            this.ayudaToolStripButton.Size = new System.Drawing.Size(24, 24);
            this.ayudaToolStripButton.Text = "Ay&uda";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tabControl3);
            this.tabPage4.Location = new System.Drawing.Point(4, 20);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(774, 198);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "Info Datos Tablas";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(774, 198);
            this.tabControl3.TabIndex = 177;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.CUP_Tercero);
            this.tabPage5.Controls.Add(this.ENC_Tercero);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.txCOPFormulario);
            this.tabPage5.Controls.Add(this.label9);
            this.tabPage5.Controls.Add(this.label8);
            this.tabPage5.Controls.Add(this.txCOPtabla);
            this.tabPage5.Controls.Add(this.txCOPNumInt);
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.txCOPconca);
            this.tabPage5.Controls.Add(this.label1);
            this.tabPage5.Controls.Add(this.label3);
            this.tabPage5.Controls.Add(this.txInfoCabeceraArt);
            this.tabPage5.Controls.Add(this.label2);
            this.tabPage5.Controls.Add(this.txInfoCuerpoArt);
            this.tabPage5.Controls.Add(this.txInfoCabeceraImp);
            this.tabPage5.Controls.Add(this.txInfoCuerpoRet);
            this.tabPage5.Controls.Add(this.txInfoCuerpoImp);
            this.tabPage5.Controls.Add(this.txInfoCabeceraRet);
            this.tabPage5.Location = new System.Drawing.Point(4, 20);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(766, 174);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Datos Temporales de Detalle";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(428, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 11);
            this.label12.TabIndex = 188;
            this.label12.Text = "Info Tercero";
            // 
            // CUP_Tercero
            // 
            this.CUP_Tercero.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CUP_Tercero.Location = new System.Drawing.Point(393, 125);
            this.CUP_Tercero.Multiline = true;
            this.CUP_Tercero.Name = "CUP_Tercero";
            this.CUP_Tercero.ReadOnly = true;
            this.CUP_Tercero.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.CUP_Tercero.Size = new System.Drawing.Size(129, 107);
            this.CUP_Tercero.TabIndex = 187;
            // 
            // ENC_Tercero
            // 
            this.ENC_Tercero.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ENC_Tercero.Location = new System.Drawing.Point(393, 18);
            this.ENC_Tercero.Multiline = true;
            this.ENC_Tercero.Name = "ENC_Tercero";
            this.ENC_Tercero.ReadOnly = true;
            this.ENC_Tercero.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ENC_Tercero.Size = new System.Drawing.Size(129, 107);
            this.ENC_Tercero.TabIndex = 186;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(794, 199);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 11);
            this.label11.TabIndex = 185;
            this.label11.Text = "Formulario";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(794, 145);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 11);
            this.label10.TabIndex = 184;
            this.label10.Text = "Numero Sistema";
            // 
            // txCOPFormulario
            // 
            this.txCOPFormulario.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txCOPFormulario.Location = new System.Drawing.Point(528, 178);
            this.txCOPFormulario.Multiline = true;
            this.txCOPFormulario.Name = "txCOPFormulario";
            this.txCOPFormulario.ReadOnly = true;
            this.txCOPFormulario.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txCOPFormulario.Size = new System.Drawing.Size(154, 53);
            this.txCOPFormulario.TabIndex = 183;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(794, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 11);
            this.label9.TabIndex = 182;
            this.label9.Text = "Numero Ref";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(794, 39);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 11);
            this.label8.TabIndex = 181;
            this.label8.Text = "Numero Total";
            // 
            // txCOPtabla
            // 
            this.txCOPtabla.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txCOPtabla.Location = new System.Drawing.Point(528, 125);
            this.txCOPtabla.Multiline = true;
            this.txCOPtabla.Name = "txCOPtabla";
            this.txCOPtabla.ReadOnly = true;
            this.txCOPtabla.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txCOPtabla.Size = new System.Drawing.Size(154, 53);
            this.txCOPtabla.TabIndex = 180;
            // 
            // txCOPNumInt
            // 
            this.txCOPNumInt.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txCOPNumInt.Location = new System.Drawing.Point(528, 72);
            this.txCOPNumInt.Multiline = true;
            this.txCOPNumInt.Name = "txCOPNumInt";
            this.txCOPNumInt.ReadOnly = true;
            this.txCOPNumInt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txCOPNumInt.Size = new System.Drawing.Size(154, 53);
            this.txCOPNumInt.TabIndex = 179;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(564, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 11);
            this.label7.TabIndex = 178;
            this.label7.Text = "Vinculacion de Doc";
            // 
            // txCOPconca
            // 
            this.txCOPconca.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txCOPconca.Location = new System.Drawing.Point(528, 19);
            this.txCOPconca.Multiline = true;
            this.txCOPconca.Name = "txCOPconca";
            this.txCOPconca.ReadOnly = true;
            this.txCOPconca.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txCOPconca.Size = new System.Drawing.Size(154, 53);
            this.txCOPconca.TabIndex = 177;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 11);
            this.label1.TabIndex = 174;
            this.label1.Text = "Info Articulos";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(291, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 11);
            this.label3.TabIndex = 176;
            this.label3.Text = "Info Retenciones";
            // 
            // txInfoCabeceraArt
            // 
            this.txInfoCabeceraArt.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txInfoCabeceraArt.Location = new System.Drawing.Point(6, 18);
            this.txInfoCabeceraArt.Multiline = true;
            this.txInfoCabeceraArt.Name = "txInfoCabeceraArt";
            this.txInfoCabeceraArt.ReadOnly = true;
            this.txInfoCabeceraArt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txInfoCabeceraArt.Size = new System.Drawing.Size(129, 107);
            this.txInfoCabeceraArt.TabIndex = 168;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 11);
            this.label2.TabIndex = 175;
            this.label2.Text = "Info Impuestos";
            // 
            // txInfoCuerpoArt
            // 
            this.txInfoCuerpoArt.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txInfoCuerpoArt.Location = new System.Drawing.Point(6, 125);
            this.txInfoCuerpoArt.Multiline = true;
            this.txInfoCuerpoArt.Name = "txInfoCuerpoArt";
            this.txInfoCuerpoArt.ReadOnly = true;
            this.txInfoCuerpoArt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txInfoCuerpoArt.Size = new System.Drawing.Size(129, 107);
            this.txInfoCuerpoArt.TabIndex = 169;
            // 
            // txInfoCabeceraImp
            // 
            this.txInfoCabeceraImp.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txInfoCabeceraImp.Location = new System.Drawing.Point(135, 18);
            this.txInfoCabeceraImp.Multiline = true;
            this.txInfoCabeceraImp.Name = "txInfoCabeceraImp";
            this.txInfoCabeceraImp.ReadOnly = true;
            this.txInfoCabeceraImp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txInfoCabeceraImp.Size = new System.Drawing.Size(129, 107);
            this.txInfoCabeceraImp.TabIndex = 170;
            // 
            // txInfoCuerpoRet
            // 
            this.txInfoCuerpoRet.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txInfoCuerpoRet.Location = new System.Drawing.Point(264, 125);
            this.txInfoCuerpoRet.Multiline = true;
            this.txInfoCuerpoRet.Name = "txInfoCuerpoRet";
            this.txInfoCuerpoRet.ReadOnly = true;
            this.txInfoCuerpoRet.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txInfoCuerpoRet.Size = new System.Drawing.Size(129, 107);
            this.txInfoCuerpoRet.TabIndex = 173;
            // 
            // txInfoCuerpoImp
            // 
            this.txInfoCuerpoImp.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txInfoCuerpoImp.Location = new System.Drawing.Point(135, 125);
            this.txInfoCuerpoImp.Multiline = true;
            this.txInfoCuerpoImp.Name = "txInfoCuerpoImp";
            this.txInfoCuerpoImp.ReadOnly = true;
            this.txInfoCuerpoImp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txInfoCuerpoImp.Size = new System.Drawing.Size(129, 107);
            this.txInfoCuerpoImp.TabIndex = 171;
            // 
            // txInfoCabeceraRet
            // 
            this.txInfoCabeceraRet.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txInfoCabeceraRet.Location = new System.Drawing.Point(264, 18);
            this.txInfoCabeceraRet.Multiline = true;
            this.txInfoCabeceraRet.Name = "txInfoCabeceraRet";
            this.txInfoCabeceraRet.ReadOnly = true;
            this.txInfoCabeceraRet.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txInfoCabeceraRet.Size = new System.Drawing.Size(129, 107);
            this.txInfoCabeceraRet.TabIndex = 172;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.BNretimpTer);
            this.tabPage6.Controls.Add(this.DGretimpTer);
            this.tabPage6.Controls.Add(this.BNretimp);
            this.tabPage6.Controls.Add(this.DGretimp);
            this.tabPage6.Location = new System.Drawing.Point(4, 20);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(766, 174);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Retenciones e Impuestos";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // BNretimpTer
            // 
            this.BNretimpTer.AddNewItem = this.toolStripButton9;
            this.BNretimpTer.CountItem = this.toolStripLabel6;
            this.BNretimpTer.DeleteItem = this.toolStripButton10;
            this.BNretimpTer.Dock = System.Windows.Forms.DockStyle.None;
            this.BNretimpTer.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.BNretimpTer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton11,
            this.toolStripButton12,
            this.toolStripSeparator26,
            this.toolStripTextBox2,
            this.toolStripLabel6,
            this.toolStripSeparator27,
            this.toolStripButton13,
            this.toolStripButton14,
            this.toolStripSeparator28,
            this.toolStripButton9,
            this.toolStripButton10});
            this.BNretimpTer.Location = new System.Drawing.Point(454, 11);
            this.BNretimpTer.MoveFirstItem = this.toolStripButton11;
            this.BNretimpTer.MoveLastItem = this.toolStripButton14;
            this.BNretimpTer.MoveNextItem = this.toolStripButton13;
            this.BNretimpTer.MovePreviousItem = this.toolStripButton12;
            this.BNretimpTer.Name = "BNretimpTer";
            this.BNretimpTer.PositionItem = this.toolStripTextBox2;
            this.BNretimpTer.Size = new System.Drawing.Size(213, 27);
            this.BNretimpTer.TabIndex = 3;
            this.BNretimpTer.Text = "bindingNavigator1";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.RightToLeftAutoMirrorImage = true;
            this.toolStripButton9.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton9.Text = "Agregar nuevo";
            this.toolStripButton9.Visible = false;
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(35, 24);
            this.toolStripLabel6.Text = "of {0}";
            this.toolStripLabel6.ToolTipText = "Número total de elementos";
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.RightToLeftAutoMirrorImage = true;
            this.toolStripButton10.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton10.Text = "Eliminar";
            this.toolStripButton10.Visible = false;
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.RightToLeftAutoMirrorImage = true;
            this.toolStripButton11.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton11.Text = "Mover primero";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.RightToLeftAutoMirrorImage = true;
            this.toolStripButton12.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton12.Text = "Mover anterior";
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.AccessibleName = "Posición";
            this.toolStripTextBox2.AutoSize = false;
            this.toolStripTextBox2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(50, 23);
            this.toolStripTextBox2.Text = "0";
            this.toolStripTextBox2.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.RightToLeftAutoMirrorImage = true;
            this.toolStripButton13.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton13.Text = "Mover siguiente";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.RightToLeftAutoMirrorImage = true;
            this.toolStripButton14.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton14.Text = "Mover último";
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(6, 27);
            // 
            // DGretimpTer
            // 
            this.DGretimpTer.AllowUserToAddRows = false;
            this.DGretimpTer.AllowUserToDeleteRows = false;
            this.DGretimpTer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGretimpTer.Location = new System.Drawing.Point(446, 38);
            this.DGretimpTer.Name = "DGretimpTer";
            this.DGretimpTer.ReadOnly = true;
            this.DGretimpTer.RowHeadersWidth = 51;
            this.DGretimpTer.Size = new System.Drawing.Size(437, 191);
            this.DGretimpTer.TabIndex = 2;
            // 
            // BNretimp
            // 
            this.BNretimp.AddNewItem = this.bindingNavigatorAddNewItem;
            this.BNretimp.CountItem = this.bindingNavigatorCountItem;
            this.BNretimp.DeleteItem = this.bindingNavigatorDeleteItem;
            this.BNretimp.Dock = System.Windows.Forms.DockStyle.None;
            this.BNretimp.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.BNretimp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
            this.BNretimp.Location = new System.Drawing.Point(14, 11);
            this.BNretimp.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.BNretimp.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.BNretimp.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.BNretimp.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.BNretimp.Name = "BNretimp";
            this.BNretimp.PositionItem = this.bindingNavigatorPositionItem;
            this.BNretimp.Size = new System.Drawing.Size(213, 27);
            this.BNretimp.TabIndex = 1;
            this.BNretimp.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorAddNewItem.Text = "Agregar nuevo";
            this.bindingNavigatorAddNewItem.Visible = false;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(35, 24);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Número total de elementos";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorDeleteItem.Text = "Eliminar";
            this.bindingNavigatorDeleteItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMoveFirstItem.Text = "Mover primero";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMovePreviousItem.Text = "Mover anterior";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 27);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Posición";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posición actual";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMoveNextItem.Text = "Mover siguiente";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(24, 24);
            this.bindingNavigatorMoveLastItem.Text = "Mover último";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // DGretimp
            // 
            this.DGretimp.AllowUserToAddRows = false;
            this.DGretimp.AllowUserToDeleteRows = false;
            this.DGretimp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGretimp.Location = new System.Drawing.Point(6, 38);
            this.DGretimp.Name = "DGretimp";
            this.DGretimp.ReadOnly = true;
            this.DGretimp.RowHeadersWidth = 51;
            this.DGretimp.Size = new System.Drawing.Size(437, 191);
            this.DGretimp.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.txmlFe);
            this.tabPage7.Location = new System.Drawing.Point(4, 20);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(774, 198);
            this.tabPage7.TabIndex = 3;
            this.tabPage7.Text = "Consultas";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // txmlFe
            // 
            this.txmlFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txmlFe.Location = new System.Drawing.Point(0, 0);
            this.txmlFe.MaxLength = 1000000;
            this.txmlFe.Multiline = true;
            this.txmlFe.Name = "txmlFe";
            this.txmlFe.ReadOnly = true;
            this.txmlFe.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txmlFe.Size = new System.Drawing.Size(774, 198);
            this.txmlFe.TabIndex = 0;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.textBox1);
            this.tabPage8.Controls.Add(this.button7);
            this.tabPage8.Controls.Add(this.button1);
            this.tabPage8.Controls.Add(this.txResfe);
            this.tabPage8.Location = new System.Drawing.Point(4, 20);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(774, 198);
            this.tabPage8.TabIndex = 4;
            this.tabPage8.Text = "Respuestas";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(633, 59);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(60, 18);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = "150";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(633, 33);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 2;
            this.button7.Text = "Cargar Archivo fe pdf";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(633, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Enviar Fe";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txResfe
            // 
            this.txResfe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txResfe.Location = new System.Drawing.Point(0, 0);
            this.txResfe.MaxLength = 1000000;
            this.txResfe.Multiline = true;
            this.txResfe.Name = "txResfe";
            this.txResfe.ReadOnly = true;
            this.txResfe.Size = new System.Drawing.Size(774, 198);
            this.txResfe.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(100, 129);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(191, 17);
            this.checkBox1.TabIndex = 172;
            this.checkBox1.Text = "Aplicar Impuestos Con Bases Cero ";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(666, 102);
            this.button4.Margin = new System.Windows.Forms.Padding(2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(32, 17);
            this.button4.TabIndex = 171;
            this.button4.Text = "+/-";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Location = new System.Drawing.Point(666, 85);
            this.button5.Margin = new System.Windows.Forms.Padding(2);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(32, 17);
            this.button5.TabIndex = 170;
            this.button5.Text = "+/-";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.Location = new System.Drawing.Point(666, 68);
            this.button6.Margin = new System.Windows.Forms.Padding(2);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(32, 17);
            this.button6.TabIndex = 169;
            this.button6.Text = "+/-";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // txpTotal
            // 
            this.txpTotal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpTotal.Location = new System.Drawing.Point(487, 121);
            this.txpTotal.Name = "txpTotal";
            this.txpTotal.ReadOnly = true;
            this.txpTotal.Size = new System.Drawing.Size(31, 23);
            this.txpTotal.TabIndex = 167;
            this.txpTotal.Text = "$";
            this.txpTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txpRet
            // 
            this.txpRet.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpRet.Location = new System.Drawing.Point(487, 103);
            this.txpRet.Name = "txpRet";
            this.txpRet.ReadOnly = true;
            this.txpRet.Size = new System.Drawing.Size(31, 18);
            this.txpRet.TabIndex = 166;
            this.txpRet.Text = "$";
            this.txpRet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txpimpu
            // 
            this.txpimpu.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpimpu.Location = new System.Drawing.Point(487, 85);
            this.txpimpu.Name = "txpimpu";
            this.txpimpu.ReadOnly = true;
            this.txpimpu.Size = new System.Drawing.Size(31, 18);
            this.txpimpu.TabIndex = 165;
            this.txpimpu.Text = "$";
            this.txpimpu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // vtxComenAut
            // 
            this.vtxComenAut.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vtxComenAut.Location = new System.Drawing.Point(10, 86);
            this.vtxComenAut.Multiline = true;
            this.vtxComenAut.Name = "vtxComenAut";
            this.vtxComenAut.ReadOnly = true;
            this.vtxComenAut.Size = new System.Drawing.Size(72, 35);
            this.vtxComenAut.TabIndex = 140;
            this.vtxComenAut.Text = "Comentarios \r\nAutorizacion";
            this.vtxComenAut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txComenAut
            // 
            this.txComenAut.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txComenAut.Location = new System.Drawing.Point(100, 86);
            this.txComenAut.Multiline = true;
            this.txComenAut.Name = "txComenAut";
            this.txComenAut.ReadOnly = true;
            this.txComenAut.Size = new System.Drawing.Size(256, 35);
            this.txComenAut.TabIndex = 139;
            // 
            // txpgasAdic
            // 
            this.txpgasAdic.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpgasAdic.Location = new System.Drawing.Point(487, 67);
            this.txpgasAdic.Name = "txpgasAdic";
            this.txpgasAdic.ReadOnly = true;
            this.txpgasAdic.Size = new System.Drawing.Size(31, 18);
            this.txpgasAdic.TabIndex = 164;
            this.txpgasAdic.Text = "$";
            this.txpgasAdic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txpAnti
            // 
            this.txpAnti.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpAnti.Location = new System.Drawing.Point(487, 49);
            this.txpAnti.Name = "txpAnti";
            this.txpAnti.ReadOnly = true;
            this.txpAnti.Size = new System.Drawing.Size(31, 18);
            this.txpAnti.TabIndex = 163;
            this.txpAnti.Text = "$";
            this.txpAnti.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txpDes
            // 
            this.txpDes.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpDes.Location = new System.Drawing.Point(487, 13);
            this.txpDes.Name = "txpDes";
            this.txpDes.ReadOnly = true;
            this.txpDes.Size = new System.Drawing.Size(31, 18);
            this.txpDes.TabIndex = 162;
            this.txpDes.Text = "$";
            this.txpDes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txpSubtotal
            // 
            this.txpSubtotal.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txpSubtotal.Location = new System.Drawing.Point(487, 31);
            this.txpSubtotal.Name = "txpSubtotal";
            this.txpSubtotal.ReadOnly = true;
            this.txpSubtotal.Size = new System.Drawing.Size(31, 18);
            this.txpSubtotal.TabIndex = 161;
            this.txpSubtotal.Text = "$";
            this.txpSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txComentarios
            // 
            this.txComentarios.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txComentarios.Location = new System.Drawing.Point(100, 45);
            this.txComentarios.Multiline = true;
            this.txComentarios.Name = "txComentarios";
            this.txComentarios.ReadOnly = true;
            this.txComentarios.Size = new System.Drawing.Size(256, 41);
            this.txComentarios.TabIndex = 160;
            this.txComentarios.TextChanged += new System.EventHandler(this.txComentarios_TextChanged);
            // 
            // lacoment
            // 
            this.lacoment.AutoSize = true;
            this.lacoment.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lacoment.Location = new System.Drawing.Point(8, 63);
            this.lacoment.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lacoment.Name = "lacoment";
            this.lacoment.Size = new System.Drawing.Size(68, 11);
            this.lacoment.TabIndex = 159;
            this.lacoment.Text = "Comentarios";
            // 
            // CbComercial
            // 
            this.CbComercial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbComercial.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CbComercial.FormattingEnabled = true;
            this.CbComercial.Items.AddRange(new object[] {
            "No Definido"});
            this.CbComercial.Location = new System.Drawing.Point(100, 26);
            this.CbComercial.Margin = new System.Windows.Forms.Padding(2);
            this.CbComercial.Name = "CbComercial";
            this.CbComercial.Size = new System.Drawing.Size(256, 19);
            this.CbComercial.TabIndex = 157;
            // 
            // laAsesor
            // 
            this.laAsesor.AutoSize = true;
            this.laAsesor.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.laAsesor.Location = new System.Drawing.Point(7, 31);
            this.laAsesor.Name = "laAsesor";
            this.laAsesor.Size = new System.Drawing.Size(89, 11);
            this.laAsesor.TabIndex = 156;
            this.laAsesor.Text = "Asesor Asignado";
            // 
            // txUsuario
            // 
            this.txUsuario.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txUsuario.Location = new System.Drawing.Point(100, 8);
            this.txUsuario.Name = "txUsuario";
            this.txUsuario.ReadOnly = true;
            this.txUsuario.Size = new System.Drawing.Size(256, 18);
            this.txUsuario.TabIndex = 155;
            // 
            // lausuario
            // 
            this.lausuario.AutoSize = true;
            this.lausuario.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lausuario.Location = new System.Drawing.Point(7, 9);
            this.lausuario.Name = "lausuario";
            this.lausuario.Size = new System.Drawing.Size(85, 11);
            this.lausuario.TabIndex = 154;
            this.lausuario.Text = "Usuario Sistema";
            // 
            // txTotal
            // 
            this.txTotal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txTotal.Location = new System.Drawing.Point(518, 121);
            this.txTotal.Name = "txTotal";
            this.txTotal.ReadOnly = true;
            this.txTotal.Size = new System.Drawing.Size(147, 23);
            this.txTotal.TabIndex = 153;
            this.txTotal.Text = "0";
            this.txTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(431, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 16);
            this.label16.TabIndex = 152;
            this.label16.Text = "TOTAL";
            // 
            // Btret
            // 
            this.Btret.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btret.Location = new System.Drawing.Point(359, 102);
            this.Btret.Margin = new System.Windows.Forms.Padding(2);
            this.Btret.Name = "Btret";
            this.Btret.Size = new System.Drawing.Size(25, 17);
            this.Btret.TabIndex = 151;
            this.Btret.Text = "...";
            this.Btret.UseVisualStyleBackColor = true;
            this.Btret.Click += new System.EventHandler(this.Btret_Click);
            // 
            // BtImpuestos
            // 
            this.BtImpuestos.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtImpuestos.Location = new System.Drawing.Point(359, 84);
            this.BtImpuestos.Margin = new System.Windows.Forms.Padding(2);
            this.BtImpuestos.Name = "BtImpuestos";
            this.BtImpuestos.Size = new System.Drawing.Size(25, 17);
            this.BtImpuestos.TabIndex = 150;
            this.BtImpuestos.Text = "...";
            this.BtImpuestos.UseVisualStyleBackColor = true;
            this.BtImpuestos.Click += new System.EventHandler(this.BtImpuestos_Click);
            // 
            // BtGasAdic
            // 
            this.BtGasAdic.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtGasAdic.Location = new System.Drawing.Point(359, 67);
            this.BtGasAdic.Margin = new System.Windows.Forms.Padding(2);
            this.BtGasAdic.Name = "BtGasAdic";
            this.BtGasAdic.Size = new System.Drawing.Size(25, 17);
            this.BtGasAdic.TabIndex = 149;
            this.BtGasAdic.Text = "...";
            this.BtGasAdic.UseVisualStyleBackColor = true;
            this.BtGasAdic.Click += new System.EventHandler(this.BtGasAdic_Click);
        }
    }
}
