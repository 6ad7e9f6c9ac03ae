namespace Zalnotor.Formularios
{
    public partial class Articulos : global::System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Articulos));
            this.txCodProvee.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txCodProvee.Location = new global::System.Drawing.Point(151, 288);
            this.txCodProvee.Name = "txCodProvee";
            this.txCodProvee.ReadOnly = true;
            this.txCodProvee.Size = new global::System.Drawing.Size(417, 18);
            this.txCodProvee.TabIndex = 150;
            this.vtxProveeCod.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.vtxProveeCod.Location = new global::System.Drawing.Point(6, 288);
            this.vtxProveeCod.Name = "vtxProveeCod";
            this.vtxProveeCod.ReadOnly = true;
            this.vtxProveeCod.Size = new global::System.Drawing.Size(141, 18);
            this.vtxProveeCod.TabIndex = 151;
            this.vtxProveeCod.Text = "Codigo Proveedor";
            // 
            // button1
            // 
            this.button1.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.button1.Location = new global::System.Drawing.Point(573, 303);
            this.button1.Margin = new global::System.Windows.Forms.Padding(2);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(56, 22);
            this.button1.TabIndex = 148;
            this.button1.Text = "Asignar";
            this.button1.TextAlign = global::System.Drawing.ContentAlignment.TopCenter;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // txNumCatalogo
            // 
            this.txNumCatalogo.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txNumCatalogo.Location = new global::System.Drawing.Point(151, 252);
            this.txNumCatalogo.Name = "txNumCatalogo";
            this.txNumCatalogo.ReadOnly = true;
            this.txNumCatalogo.Size = new global::System.Drawing.Size(417, 18);
            this.txNumCatalogo.TabIndex = 146;
            this.vtxCatProvee.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.vtxCatProvee.Location = new global::System.Drawing.Point(6, 252);
            this.vtxCatProvee.Name = "vtxCatProvee";
            this.vtxCatProvee.ReadOnly = true;
            this.vtxCatProvee.Size = new global::System.Drawing.Size(141, 18);
            this.vtxCatProvee.TabIndex = 147;
            this.vtxCatProvee.Text = "Numero de Catologo";
            // 
            // txProveedor
            // 
            this.txProveedor.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txProveedor.Location = new global::System.Drawing.Point(151, 270);
            this.txProveedor.Name = "txProveedor";
            this.txProveedor.ReadOnly = true;
            this.txProveedor.Size = new global::System.Drawing.Size(417, 18);
            this.txProveedor.TabIndex = 144;
            this.vtxProvee.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.vtxProvee.Location = new global::System.Drawing.Point(6, 270);
            this.vtxProvee.Name = "vtxProvee";
            this.vtxProvee.ReadOnly = true;
            this.vtxProvee.Size = new global::System.Drawing.Size(141, 18);
            this.vtxProvee.TabIndex = 145;
            this.vtxProvee.Text = "Proveedor";
            // 
            // DGProvee
            // 
            this.DGProvee.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGProvee.Location = new global::System.Drawing.Point(6, 17);
            this.DGProvee.Name = "DGProvee";
            this.DGProvee.Size = new global::System.Drawing.Size(639, 229);
            this.DGProvee.TabIndex = 139;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new global::System.Drawing.Point(6, 7);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(93, 11);
            this.label2.TabIndex = 197;
            this.label2.Text = "Mensajes de Sistema";
            // 
            // textBox1
            // 
            this.textBox1.Location = new global::System.Drawing.Point(8, 20);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new global::System.Drawing.Size(822, 30);
            this.textBox1.TabIndex = 196;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new global::System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.ToStripADsDocumento);
            this.splitContainer3.Panel1.Controls.Add(this.binNavCampos);
            this.splitContainer3.Panel1.Controls.Add(this.comboBox4);
            this.splitContainer3.Panel1.Controls.Add(this.paCampos);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer3.Panel2.Controls.Add(this.paVinculados);
            this.splitContainer3.Size = new global::System.Drawing.Size(289, 723);
            this.splitContainer3.SplitterDistance = 450;
            this.splitContainer3.TabIndex = 0;
            // 
            // ToStripADsDocumento
            // 
            this.ToStripADsDocumento.AllowUserToAddRows = false;
            this.ToStripADsDocumento.AllowUserToOrderColumns = true;
            this.ToStripADsDocumento.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ToStripADsDocumento.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ToStripADsDocumento.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ToStripADsDocumento.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] { this.CLNum, this.CLTipo, this.CLLabel, this.CLResutado, this.CLControl });
            this.ToStripADsDocumento.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.ToStripADsDocumento.Location = new global::System.Drawing.Point(0, 83);
            this.ToStripADsDocumento.Name = "ToStripADsDocumento";
            this.ToStripADsDocumento.Size = new global::System.Drawing.Size(287, 365);
            this.ToStripADsDocumento.TabIndex = 9;
            // 
            // CLNum
            // 
            this.CLNum.HeaderText = "Id";
            this.CLNum.Name = "CLNum";
            this.CLNum.Width = 41;
            // 
            // CLTipo
            // 
            this.CLTipo.HeaderText = "Tipo";
            this.CLTipo.Name = "CLTipo";
            this.CLTipo.Width = 53;
            // 
            // CLLabel
            // 
            this.CLLabel.HeaderText = "Descripcion";
            this.CLLabel.Name = "CLLabel";
            this.CLLabel.Width = 88;
            // 
            // CLResutado
            // 
            this.CLResutado.HeaderText = "Resultado";
            this.CLResutado.Name = "CLResutado";
            this.CLResutado.Width = 80;
            // 
            // CLControl
            // 
            this.CLControl.HeaderText = "Control";
            this.CLControl.Name = "CLControl";
            this.CLControl.Width = 65;
            // 
            // binNavCampos
            // 
            this.binNavCampos.AddNewItem = null;
            this.binNavCampos.CountItem = this.toolStripLabel1;
            this.binNavCampos.DeleteItem = null;
            this.binNavCampos.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.ToStripInicioCampos, this.ToStripAtCampos, this.toolStripSeparator1, this.toolStriptxcampos, this.toolStripLabel1, this.toolStripSeparator2, this.ToStripAdCampos, this.ToStripFinalCampos, this.toolStripSeparator3, this.toolStripSeparator4, this.toolStripSeparator5 });
            this.binNavCampos.Location = new global::System.Drawing.Point(0, 58);
            this.binNavCampos.MoveFirstItem = this.ToStripInicioCampos;
            this.binNavCampos.MoveLastItem = this.ToStripFinalCampos;
            this.binNavCampos.MoveNextItem = this.ToStripAdCampos;
            this.binNavCampos.MovePreviousItem = this.ToStripAtCampos;
            this.binNavCampos.Name = "binNavCampos";
            this.binNavCampos.PositionItem = this.toolStriptxcampos;
            this.binNavCampos.Size = new global::System.Drawing.Size(287, 25);
            this.binNavCampos.TabIndex = 8;
            this.binNavCampos.Text = "bindingNavigator3";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new global::System.Drawing.Size(35, 22);
            this.toolStripLabel1.Text = "of {0}";
            this.toolStripLabel1.ToolTipText = "Número total de elementos";
            // 
            // ToStripInicioCampos
            // 
            this.ToStripInicioCampos.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripInicioCampos.Image = (global::System.Drawing.Image)resources.GetObject("ToStripInicioCampos.Image");
            this.ToStripInicioCampos.Name = "ToStripInicioCampos";
            this.ToStripInicioCampos.RightToLeftAutoMirrorImage = true;
            this.ToStripInicioCampos.Size = new global::System.Drawing.Size(23, 22);
            this.ToStripInicioCampos.Text = "Mover primero";
            // 
            // ToStripAtCampos
            // 
            this.ToStripAtCampos.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripAtCampos.Image = (global::System.Drawing.Image)resources.GetObject("ToStripAtCampos.Image");
            this.ToStripAtCampos.Name = "ToStripAtCampos";
            this.ToStripAtCampos.RightToLeftAutoMirrorImage = true;
            this.ToStripAtCampos.Size = new global::System.Drawing.Size(23, 22);
            this.ToStripAtCampos.Text = "Mover anterior";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStriptxcampos
            // 
            this.toolStriptxcampos.AccessibleName = "Posición";
            this.toolStriptxcampos.AutoSize = false;
            this.toolStriptxcampos.Font = new global::System.Drawing.Font("Segoe UI", 9F);
            this.toolStriptxcampos.Name = "toolStriptxcampos";
            this.toolStriptxcampos.Size = new global::System.Drawing.Size(50, 23);
            this.toolStriptxcampos.Text = "0";
            this.toolStriptxcampos.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new global::System.Drawing.Size(6, 25);
            // 
            // ToStripAdCampos
            // 
            this.ToStripAdCampos.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripAdCampos.Image = (global::System.Drawing.Image)resources.GetObject("ToStripAdCampos.Image");
            this.ToStripAdCampos.Name = "ToStripAdCampos";
            this.ToStripAdCampos.RightToLeftAutoMirrorImage = true;
            this.ToStripAdCampos.Size = new global::System.Drawing.Size(23, 22);
            this.ToStripAdCampos.Text = "Mover siguiente";
            // 
            // ToStripFinalCampos
            // 
            this.ToStripFinalCampos.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToStripFinalCampos.Image = (global::System.Drawing.Image)resources.GetObject("ToStripFinalCampos.Image");
            this.ToStripFinalCampos.Name = "ToStripFinalCampos";
            this.ToStripFinalCampos.RightToLeftAutoMirrorImage = true;
            this.ToStripFinalCampos.Size = new global::System.Drawing.Size(23, 22);
            this.ToStripFinalCampos.Text = "Mover último";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new global::System.Drawing.Size(6, 25);
            // 
            // comboBox4
            // 
            this.comboBox4.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.comboBox4.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new global::System.Drawing.Point(0, 37);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new global::System.Drawing.Size(287, 21);
            this.comboBox4.TabIndex = 7;
            // 
            // paCampos
            // 
            this.paCampos.BackColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            this.paCampos.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.paCampos.Controls.Add(this.label6);
            this.paCampos.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paCampos.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.paCampos.ForeColor = global::System.Drawing.Color.White;
            this.paCampos.Location = new global::System.Drawing.Point(0, 0);
            this.paCampos.Name = "paCampos";
            this.paCampos.Size = new global::System.Drawing.Size(287, 37);
            this.paCampos.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label6.Location = new global::System.Drawing.Point(3, 5);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(177, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Campos Definidos x Usuario";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new global::System.Drawing.Point(0, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new global::System.Drawing.Size(287, 213);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // paVinculados
            // 
            this.paVinculados.BackColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            this.paVinculados.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.paVinculados.Controls.Add(this.bindingNavigator3);
            this.paVinculados.Controls.Add(this.label5);
            this.paVinculados.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paVinculados.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.paVinculados.ForeColor = global::System.Drawing.Color.White;
            this.paVinculados.Location = new global::System.Drawing.Point(0, 0);
            this.paVinculados.Name = "paVinculados";
            this.paVinculados.Size = new global::System.Drawing.Size(287, 54);
            this.paVinculados.TabIndex = 5;
            // 
            // bindingNavigator3
            // 
            this.bindingNavigator3.AddNewItem = this.toolStripButton29;
            this.bindingNavigator3.CountItem = this.toolStripLabel7;
            this.bindingNavigator3.DeleteItem = this.toolStripButton30;
            this.bindingNavigator3.Dock = global::System.Windows.Forms.DockStyle.None;
            this.bindingNavigator3.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.toolStripButton31, this.toolStripButton32, this.toolStripSeparator23, this.toolStripTextBox5, this.toolStripLabel7, this.toolStripSeparator24, this.toolStripButton33, this.toolStripButton34, this.toolStripSeparator25, this.toolStripButton29, this.toolStripButton30 });
            this.bindingNavigator3.Location = new global::System.Drawing.Point(0, 24);
            this.bindingNavigator3.MoveFirstItem = this.toolStripButton31;
            this.bindingNavigator3.MoveLastItem = this.toolStripButton34;
            this.bindingNavigator3.MoveNextItem = this.toolStripButton33;
            this.bindingNavigator3.MovePreviousItem = this.toolStripButton32;
            this.bindingNavigator3.Name = "bindingNavigator3";
            this.bindingNavigator3.PositionItem = this.toolStripTextBox5;
            this.bindingNavigator3.Size = new global::System.Drawing.Size(209, 25);
            this.bindingNavigator3.TabIndex = 147;
            this.bindingNavigator3.Text = "bindingNavigator3";
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton29.Image = (global::System.Drawing.Image)resources.GetObject("toolStripButton29.Image");
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.RightToLeftAutoMirrorImage = true;
            this.toolStripButton29.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton29.Text = "Agregar nuevo";
            this.toolStripButton29.Visible = false;
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new global::System.Drawing.Size(35, 22);
            this.toolStripLabel7.Text = "of {0}";
            this.toolStripLabel7.ToolTipText = "Número total de elementos";
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton30.Image = (global::System.Drawing.Image)resources.GetObject("toolStripButton30.Image");
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.RightToLeftAutoMirrorImage = true;
            this.toolStripButton30.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton30.Text = "Eliminar";
            this.toolStripButton30.Visible = false;
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton31.Image = (global::System.Drawing.Image)resources.GetObject("toolStripButton31.Image");
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.RightToLeftAutoMirrorImage = true;
            this.toolStripButton31.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton31.Text = "Mover primero";
            // 
            // toolStripButton32
            // 
            this.toolStripButton32.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton32.Image = (global::System.Drawing.Image)resources.GetObject("toolStripButton32.Image");
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.RightToLeftAutoMirrorImage = true;
            this.toolStripButton32.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton32.Text = "Mover anterior";
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox5
            // 
            this.toolStripTextBox5.AccessibleName = "Posición";
            this.toolStripTextBox5.AutoSize = false;
            this.toolStripTextBox5.Font = new global::System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox5.Name = "toolStripTextBox5";
            this.toolStripTextBox5.Size = new global::System.Drawing.Size(50, 23);
            this.toolStripTextBox5.Text = "0";
            this.toolStripTextBox5.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStripButton33
            // 
            this.toolStripButton33.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton33.Image = (global::System.Drawing.Image)resources.GetObject("toolStripButton33.Image");
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.RightToLeftAutoMirrorImage = true;
            this.toolStripButton33.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton33.Text = "Mover siguiente";
            // 
            // toolStripButton34
            // 
            this.toolStripButton34.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton34.Image = (global::System.Drawing.Image)resources.GetObject("toolStripButton34.Image");
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.RightToLeftAutoMirrorImage = true;
            this.toolStripButton34.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton34.Text = "Mover último";
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new global::System.Drawing.Size(6, 25);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new global::System.Drawing.Point(3, 5);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(52, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Imagen";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer4);
            this.tabPage2.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new global::System.Drawing.Size(1308, 733);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Busqueda";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer4.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new global::System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.panel5);
            this.splitContainer4.Panel1.Controls.Add(this.BtImprimirHist);
            this.splitContainer4.Panel1.Controls.Add(this.Buscar);
            this.splitContainer4.Panel1.Controls.Add(this.BtExpExcelHist);
            this.splitContainer4.Panel1.Controls.Add(this.BtVerForm);
            this.splitContainer4.Panel1.Controls.Add(this.paBtHist);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer9);
            this.splitContainer4.Size = new global::System.Drawing.Size(1302, 727);
            this.splitContainer4.SplitterDistance = 167;
            this.splitContainer4.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.Controls.Add(this.textBox3);
            this.panel5.Controls.Add(this.txNITCC);
            this.panel5.Controls.Add(this.txnameid);
            this.panel5.Controls.Add(this.txID);
            this.panel5.Controls.Add(this.textBox4);
            this.panel5.Controls.Add(this.txRete);
            this.panel5.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new global::System.Drawing.Point(0, 177);
            this.panel5.Name = "panel5";
            this.panel5.Size = new global::System.Drawing.Size(163, 546);
            this.panel5.TabIndex = 91;
            // 
            // textBox3
            // 
            this.textBox3.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.textBox3.Location = new global::System.Drawing.Point(3, 78);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new global::System.Drawing.Size(157, 18);
            this.textBox3.TabIndex = 170;
            this.textBox3.Text = "Descripcion";
            // 
            // txNITCC
            // 
            this.txNITCC.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.txNITCC.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txNITCC.Location = new global::System.Drawing.Point(3, 96);
            this.txNITCC.Name = "txNITCC";
            this.txNITCC.Size = new global::System.Drawing.Size(157, 18);
            this.txNITCC.TabIndex = 169;
            // 
            // txnameid
            // 
            this.txnameid.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txnameid.Location = new global::System.Drawing.Point(3, 6);
            this.txnameid.Name = "txnameid";
            this.txnameid.ReadOnly = true;
            this.txnameid.Size = new global::System.Drawing.Size(157, 18);
            this.txnameid.TabIndex = 168;
            this.txnameid.Text = "ID";
            // 
            // txID
            // 
            this.txID.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txID.Location = new global::System.Drawing.Point(3, 24);
            this.txID.Name = "txID";
            this.txID.Size = new global::System.Drawing.Size(157, 18);
            this.txID.TabIndex = 167;
            // 
            // textBox4
            // 
            this.textBox4.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.textBox4.Location = new global::System.Drawing.Point(3, 42);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new global::System.Drawing.Size(157, 18);
            this.textBox4.TabIndex = 166;
            this.textBox4.Text = "Codigo Articulo";
            // 
            // txRete
            // 
            this.txRete.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.txRete.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txRete.Location = new global::System.Drawing.Point(3, 60);
            this.txRete.Name = "txRete";
            this.txRete.Size = new global::System.Drawing.Size(157, 18);
            this.txRete.TabIndex = 165;
            // 
            // BtImprimirHist
            // 
            this.BtImprimirHist.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.BtImprimirHist.Location = new global::System.Drawing.Point(0, 142);
            this.BtImprimirHist.Name = "BtImprimirHist";
            this.BtImprimirHist.Size = new global::System.Drawing.Size(163, 35);
            this.BtImprimirHist.TabIndex = 80;
            this.BtImprimirHist.Text = "Imprimir";
            this.BtImprimirHist.UseVisualStyleBackColor = true;
            // 
            // Buscar
            // 
            this.Buscar.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.Buscar.Location = new global::System.Drawing.Point(0, 107);
            this.Buscar.Name = "Buscar";
            this.Buscar.Size = new global::System.Drawing.Size(163, 35);
            this.Buscar.TabIndex = 78;
            this.Buscar.Text = "BUSCAR";
            this.Buscar.UseVisualStyleBackColor = true;
            this.Buscar.Click += new global::System.EventHandler(this.Buscar_Click);
            // 
            // BtExpExcelHist
            // 
            this.BtExpExcelHist.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.BtExpExcelHist.Location = new global::System.Drawing.Point(0, 72);
            this.BtExpExcelHist.Name = "BtExpExcelHist";
            this.BtExpExcelHist.Size = new global::System.Drawing.Size(163, 35);
            this.BtExpExcelHist.TabIndex = 77;
            this.BtExpExcelHist.Text = "Cambiar busqueda (Avanzada)";
            this.BtExpExcelHist.UseVisualStyleBackColor = true;
            this.BtExpExcelHist.Visible = false;
            // 
            // BtVerForm
            // 
            this.BtVerForm.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.BtVerForm.Location = new global::System.Drawing.Point(0, 37);
            this.BtVerForm.Name = "BtVerForm";
            this.BtVerForm.Size = new global::System.Drawing.Size(163, 35);
            this.BtVerForm.TabIndex = 76;
            this.BtVerForm.Text = "Ver En El Formulario";
            this.BtVerForm.UseVisualStyleBackColor = true;
            this.BtVerForm.Click += new global::System.EventHandler(this.BtVerForm_Click);
            // 
            // paBtHist
            // 
            this.paBtHist.BackColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            this.paBtHist.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.paBtHist.Controls.Add(this.laBtHist);
            this.paBtHist.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.paBtHist.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.paBtHist.ForeColor = global::System.Drawing.Color.White;
            this.paBtHist.Location = new global::System.Drawing.Point(0, 0);
            this.paBtHist.Name = "paBtHist";
            this.paBtHist.Size = new global::System.Drawing.Size(163, 37);
            this.paBtHist.TabIndex = 74;
            // 
            // laBtHist
            // 
            this.laBtHist.AutoSize = true;
            this.laBtHist.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.laBtHist.Location = new global::System.Drawing.Point(3, 5);
            this.laBtHist.Name = "laBtHist";
            this.laBtHist.Size = new global::System.Drawing.Size(131, 16);
            this.laBtHist.TabIndex = 0;
            this.laBtHist.Text = "Botones del Historial";
            // 
            // splitContainer9
            // 
            this.splitContainer9.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer9.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.Location = new global::System.Drawing.Point(0, 0);
            this.splitContainer9.Name = "splitContainer9";
            this.splitContainer9.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer9.Panel1
            // 
            this.splitContainer9.Panel1.Controls.Add(this.panel3);
            // 
            // splitContainer9.Panel2
            // 
            this.splitContainer9.Panel2.Controls.Add(this.dataGHisto);
            this.splitContainer9.Size = new global::System.Drawing.Size(1131, 727);
            this.splitContainer9.SplitterDistance = 77;
            this.splitContainer9.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.paSimple);
            this.panel3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new global::System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new global::System.Drawing.Size(1127, 73);
            this.panel3.TabIndex = 89;
            // 
            // paSimple
            // 
            this.paSimple.BackColor = global::System.Drawing.Color.FromArgb(255, 255, 192);
            this.paSimple.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.paSimple.Controls.Add(this.txBusquedaSimple);
            this.paSimple.Controls.Add(this.BinNavHist);
            this.paSimple.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.paSimple.Location = new global::System.Drawing.Point(0, 0);
            this.paSimple.Name = "paSimple";
            this.paSimple.Size = new global::System.Drawing.Size(1127, 73);
            this.paSimple.TabIndex = 14;
            // 
            // txBusquedaSimple
            // 
            this.txBusquedaSimple.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.txBusquedaSimple.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.txBusquedaSimple.Location = new global::System.Drawing.Point(0, 0);
            this.txBusquedaSimple.Name = "txBusquedaSimple";
            this.txBusquedaSimple.Size = new global::System.Drawing.Size(1123, 26);
            this.txBusquedaSimple.TabIndex = 15;
            // 
            // BinNavHist
            // 
            this.BinNavHist.AddNewItem = null;
            this.BinNavHist.CountItem = this.toolStripLabel4;
            this.BinNavHist.DeleteItem = null;
            this.BinNavHist.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.BinNavHist.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator16, this.toolStriptxHisto, this.toolStripLabel4, this.toolStripSeparator17, this.toolStripButton3, this.toolStripButton4, this.toolStripSeparator18, this.toolStripSeparator19, this.toolStripSeparator20, this.toolStripTextBox6, this.tsTXnum });
            this.BinNavHist.Location = new global::System.Drawing.Point(0, 44);
            this.BinNavHist.MoveFirstItem = this.toolStripButton1;
            this.BinNavHist.MoveLastItem = this.toolStripButton4;
            this.BinNavHist.MoveNextItem = this.toolStripButton3;
            this.BinNavHist.MovePreviousItem = this.toolStripButton2;
            this.BinNavHist.Name = "BinNavHist";
            this.BinNavHist.PositionItem = this.toolStriptxHisto;
            this.BinNavHist.Size = new global::System.Drawing.Size(1123, 25);
            this.BinNavHist.TabIndex = 14;
            this.BinNavHist.Text = "bindingNavigator3";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new global::System.Drawing.Size(35, 22);
            this.toolStripLabel4.Text = "of {0}";
            this.toolStripLabel4.ToolTipText = "Número total de elementos";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = (global::System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.RightToLeftAutoMirrorImage = true;
            this.toolStripButton1.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Mover primero";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = (global::System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Mover anterior";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStriptxHisto
            // 
            this.toolStriptxHisto.AccessibleName = "Posición";
            this.toolStriptxHisto.AutoSize = false;
            this.toolStriptxHisto.Font = new global::System.Drawing.Font("Segoe UI", 9F);
            this.toolStriptxHisto.Name = "toolStriptxHisto";
            this.toolStriptxHisto.Size = new global::System.Drawing.Size(50, 23);
            this.toolStriptxHisto.Text = "0";
            this.toolStriptxHisto.ToolTipText = "Posición actual";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = (global::System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.RightToLeftAutoMirrorImage = true;
            this.toolStripButton3.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "Mover siguiente";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = (global::System.Drawing.Image)resources.GetObject("toolStripButton4.Image");
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.RightToLeftAutoMirrorImage = true;
            this.toolStripButton4.Size = new global::System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "Mover último";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new global::System.Drawing.Size(6, 25);
            // 
            // toolStripTextBox6
            // 
            this.toolStripTextBox6.Font = new global::System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox6.Name = "toolStripTextBox6";
            this.toolStripTextBox6.ReadOnly = true;
            this.toolStripTextBox6.Size = new global::System.Drawing.Size(200, 25);
            this.toolStripTextBox6.Text = "Cantidad de registros a Mostrar";
            // 
            // tsTXnum
            // 
            this.tsTXnum.Font = new global::System.Drawing.Font("Segoe UI", 9F);
            this.tsTXnum.Name = "tsTXnum";
            this.tsTXnum.Size = new global::System.Drawing.Size(100, 25);
            this.tsTXnum.Text = "50";
            // 
            // dataGHisto
            // 
            this.dataGHisto.AllowUserToAddRows = false;
            this.dataGHisto.AllowUserToOrderColumns = true;
            this.dataGHisto.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGHisto.AutoSizeRowsMode = global::System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGHisto.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGHisto.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.dataGHisto.Location = new global::System.Drawing.Point(0, 0);
            this.dataGHisto.Name = "dataGHisto";
            this.dataGHisto.Size = new global::System.Drawing.Size(1127, 642);
            this.dataGHisto.TabIndex = 13;
            this.dataGHisto.CellClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellClick);
            this.dataGHisto.CellDoubleClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dataGHisto_CellDoubleClick);
            // 
            // panel7
            // 
            this.panel7.BackColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel7.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.label40);
            this.panel7.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.panel7.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.panel7.ForeColor = global::System.Drawing.Color.White;
            this.panel7.Location = new global::System.Drawing.Point(0, 24);
            this.panel7.Name = "panel7";
            this.panel7.Size = new global::System.Drawing.Size(1318, 37);
            this.panel7.TabIndex = 4;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 14.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.label40.Location = new global::System.Drawing.Point(3, 5);
            this.label40.Name = "label40";
            this.label40.Size = new global::System.Drawing.Size(273, 24);
            this.label40.TabIndex = 0;
            this.label40.Text = "Articulos/Servicios/Activos Fijos";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.archivoToolStripMenuItem, this.acercaDeToolStripMenuItem, this.procesosToolStripMenuItem });
            this.menuStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new global::System.Drawing.Size(1318, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem, this.cerrarEsteFormularioToolStripMenuItem });
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.Size = new global::System.Drawing.Size(60, 20);
            this.archivoToolStripMenuItem.Text = "&Archivo";
            // 
            // guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem
            // 
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Name = "guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem";
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Size = new global::System.Drawing.Size(314, 22);
            this.guardarEsteDocParaEnviarloAAutorizacionToolStripMenuItem.Text = "Guardar este Doc para Enviarlo a Autorizacion";
            // 
            // cerrarEsteFormularioToolStripMenuItem
            // 
            this.cerrarEsteFormularioToolStripMenuItem.Name = "cerrarEsteFormularioToolStripMenuItem";
            this.cerrarEsteFormularioToolStripMenuItem.Size = new global::System.Drawing.Size(314, 22);
            this.cerrarEsteFormularioToolStripMenuItem.Text = "&Cerrar este Formulario";
            // 
            // acercaDeToolStripMenuItem
            // 
            this.acercaDeToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.versionFormulario1000ToolStripMenuItem });
            this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
            this.acercaDeToolStripMenuItem.Size = new global::System.Drawing.Size(74, 20);
            this.acercaDeToolStripMenuItem.Text = "Acerca de ";
            // 
            // versionFormulario1000ToolStripMenuItem
            // 
            this.versionFormulario1000ToolStripMenuItem.Name = "versionFormulario1000ToolStripMenuItem";
            this.versionFormulario1000ToolStripMenuItem.Size = new global::System.Drawing.Size(209, 22);
            this.versionFormulario1000ToolStripMenuItem.Text = "Version Formulario 1.0.0.0";
            // 
            // procesosToolStripMenuItem
            // 
            this.procesosToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.restaurarHistorialDeCodigosCodigosToolStripMenuItem });
            this.procesosToolStripMenuItem.Name = "procesosToolStripMenuItem";
            this.procesosToolStripMenuItem.Size = new global::System.Drawing.Size(66, 20);
            this.procesosToolStripMenuItem.Text = "Procesos";
            // 
            // restaurarHistorialDeCodigosCodigosToolStripMenuItem
            // 
            this.restaurarHistorialDeCodigosCodigosToolStripMenuItem.Name = "restaurarHistorialDeCodigosCodigosToolStripMenuItem";
            this.restaurarHistorialDeCodigosCodigosToolStripMenuItem.Size = new global::System.Drawing.Size(274, 22);
            this.restaurarHistorialDeCodigosCodigosToolStripMenuItem.Text = "Restaurar historial de codigos codigos";
            this.restaurarHistorialDeCodigosCodigosToolStripMenuItem.Click += new global::System.EventHandler(this.restaurarHistorialDeCodigosCodigosToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new global::System.Drawing.Point(0, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(1318, 761);
            this.panel1.TabIndex = 6;
            // 
            // Articulos
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new global::System.Drawing.Size(1318, 822);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Articulos";
            this.Text = "Articulos/Servicios/Activos Fijos";
            this.Load += new global::System.EventHandler(this.Articulos_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.paBtFormul.ResumeLayout(false);
            this.paBtFormul.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel1.PerformLayout();
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.Panel2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.tabPagos.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabAtributos.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.BNCompras)).EndInit();
            this.BNCompras.ResumeLayout(false);
            this.BNCompras.PerformLayout();
            this.panel11.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.DGCompras)).EndInit();
            this.tabFinanzas.ResumeLayout(false);
            this.tabFinanzas.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.BNVentas)).EndInit();
            this.BNVentas.ResumeLayout(false);
            this.BNVentas.PerformLayout();
            this.panel10.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.DGVentas)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.BNhistAnex)).EndInit();
            this.BNhistAnex.ResumeLayout(false);
            this.BNhistAnex.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.DGhistAnexos)).EndInit();
            this.tabDocumento.ResumeLayout(false);
            this.tabDocumento.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.DGDocumento)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.BSdocumento)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.BNdocumento)).EndInit();
            this.BNdocumento.ResumeLayout(false);
            this.BNdocumento.PerformLayout();
            this.tabProveed.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.DGProvee)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.ToStripADsDocumento)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.binNavCampos)).EndInit();
            this.binNavCampos.ResumeLayout(false);
            this.binNavCampos.PerformLayout();
            this.paCampos.ResumeLayout(false);
            this.paCampos.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.paVinculados.ResumeLayout(false);
            this.paVinculados.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingNavigator3)).EndInit();
            this.bindingNavigator3.ResumeLayout(false);
            this.bindingNavigator3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.paBtHist.ResumeLayout(false);
            this.paBtHist.PerformLayout();
            this.splitContainer9.Panel1.ResumeLayout(false);
            this.splitContainer9.Panel2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.splitContainer9)).EndInit();
            this.splitContainer9.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.paSimple.ResumeLayout(false);
            this.paSimple.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.BinNavHist)).EndInit();
            this.BinNavHist.ResumeLayout(false);
            this.BinNavHist.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dataGHisto)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.BSCompras)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.BSVentas)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.BShisAnexos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
