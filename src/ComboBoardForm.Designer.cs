partial class ComboBoardForm
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComboBoardForm));
        this.buttonMoveDown = new System.Windows.Forms.Button();
        this.buttonMoveUp = new System.Windows.Forms.Button();
        this.buttonDelete = new System.Windows.Forms.Button();
        this.buttonEdit = new System.Windows.Forms.Button();
        this.buttonSave = new System.Windows.Forms.Button();
        this.listBoxPresets = new System.Windows.Forms.ListBox();
        this.buttonApply = new System.Windows.Forms.Button();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.labelCombos = new System.Windows.Forms.Label();
        this.labelPercent = new System.Windows.Forms.Label();
        this.panelWeights = new System.Windows.Forms.Panel();
        this.labelWeight4 = new System.Windows.Forms.Label();
        this.labelWeight2 = new System.Windows.Forms.Label();
        this.labelWeight3 = new System.Windows.Forms.Label();
        this.labelWeight1 = new System.Windows.Forms.Label();
        this.labelFull = new System.Windows.Forms.Label();
        this.labelWeightValue = new System.Windows.Forms.Label();
        this.comboBoxOrder = new System.Windows.Forms.ComboBox();
        this.panelTitle = new System.Windows.Forms.Panel();
        this.labelTitle = new System.Windows.Forms.Label();
        this.labelClose = new System.Windows.Forms.Label();
        this.contextMenuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.menuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
        this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.menuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
        this.menuItemUser = new System.Windows.Forms.ToolStripMenuItem();
        this.sliderWeight = new VerticalSlider();
        this.handGrid = new HandGridControl();
        this.chartSeries = new ChartSeries();
        this.panelWeights.SuspendLayout();
        this.panelTitle.SuspendLayout();
        this.contextMenuGrid.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttonMoveDown
        // 
        this.buttonMoveDown.AutoSize = true;
        this.buttonMoveDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonMoveDown.Font = new System.Drawing.Font(StringTable.Get(1213418516), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.buttonMoveDown.ForeColor = System.Drawing.Color.Gray;
        this.buttonMoveDown.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1213415817))));
        this.buttonMoveDown.Location = new System.Drawing.Point(574, 455);
        this.buttonMoveDown.Name = StringTable.Get(1213415870);
        this.buttonMoveDown.Size = new System.Drawing.Size(28, 28);
        this.buttonMoveDown.TabIndex = 75;
        this.buttonMoveDown.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.buttonMoveDown.UseVisualStyleBackColor = true;
        this.buttonMoveDown.Click += new System.EventHandler(this.ButtonMoveDown_Click);
        // 
        // buttonMoveUp
        // 
        this.buttonMoveUp.AutoSize = true;
        this.buttonMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonMoveUp.Font = new System.Drawing.Font(StringTable.Get(1213418516), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.buttonMoveUp.ForeColor = System.Drawing.Color.Gray;
        this.buttonMoveUp.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1213415761))));
        this.buttonMoveUp.Location = new System.Drawing.Point(536, 455);
        this.buttonMoveUp.Name = StringTable.Get(1213415750);
        this.buttonMoveUp.Size = new System.Drawing.Size(28, 28);
        this.buttonMoveUp.TabIndex = 74;
        this.buttonMoveUp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.buttonMoveUp.UseVisualStyleBackColor = true;
        this.buttonMoveUp.Click += new System.EventHandler(this.ButtonMoveUp_Click);
        // 
        // buttonDelete
        // 
        this.buttonDelete.AutoSize = true;
        this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonDelete.Font = new System.Drawing.Font(StringTable.Get(1213418516), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.buttonDelete.ForeColor = System.Drawing.Color.Gray;
        this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1213415801))));
        this.buttonDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonDelete.Location = new System.Drawing.Point(499, 455);
        this.buttonDelete.Name = StringTable.Get(1213415696);
        this.buttonDelete.Size = new System.Drawing.Size(28, 28);
        this.buttonDelete.TabIndex = 72;
        this.buttonDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.buttonDelete.UseVisualStyleBackColor = true;
        this.buttonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
        // 
        // buttonEdit
        // 
        this.buttonEdit.AutoSize = true;
        this.buttonEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonEdit.Font = new System.Drawing.Font(StringTable.Get(1213418516), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.buttonEdit.ForeColor = System.Drawing.Color.Gray;
        this.buttonEdit.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1213415685))));
        this.buttonEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonEdit.Location = new System.Drawing.Point(462, 455);
        this.buttonEdit.Name = StringTable.Get(1213415740);
        this.buttonEdit.Size = new System.Drawing.Size(28, 28);
        this.buttonEdit.TabIndex = 73;
        this.buttonEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.buttonEdit.UseVisualStyleBackColor = true;
        this.buttonEdit.Click += new System.EventHandler(this.ButtonEdit_Click);
        // 
        // buttonSave
        // 
        this.buttonSave.AutoSize = true;
        this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonSave.Font = new System.Drawing.Font(StringTable.Get(1213418516), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.buttonSave.ForeColor = System.Drawing.Color.Gray;
        this.buttonSave.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1213415633))));
        this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonSave.Location = new System.Drawing.Point(425, 455);
        this.buttonSave.Name = StringTable.Get(1213415622);
        this.buttonSave.Size = new System.Drawing.Size(28, 28);
        this.buttonSave.TabIndex = 71;
        this.buttonSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.buttonSave.UseVisualStyleBackColor = true;
        this.buttonSave.Click += new System.EventHandler(this.ButtonSave_Click);
        // 
        // listBoxPresets
        // 
        this.listBoxPresets.Font = new System.Drawing.Font(StringTable.Get(1213463789), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.listBoxPresets.FormattingEnabled = true;
        this.listBoxPresets.Location = new System.Drawing.Point(425, 30);
        this.listBoxPresets.Name = StringTable.Get(1213415673);
        this.listBoxPresets.Size = new System.Drawing.Size(177, 420);
        this.listBoxPresets.TabIndex = 70;
        this.listBoxPresets.SelectedIndexChanged += new System.EventHandler(this.ListBoxPresets_SelectedIndexChanged);
        // 
        // buttonApply
        // 
        this.buttonApply.AutoSize = true;
        this.buttonApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonApply.Font = new System.Drawing.Font(StringTable.Get(1213463789), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.buttonApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.buttonApply.Image = ImageResources.LoadBitmap67();
        this.buttonApply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonApply.Location = new System.Drawing.Point(196, 457);
        this.buttonApply.Name = StringTable.Get(1213415571);
        this.buttonApply.Size = new System.Drawing.Size(85, 25);
        this.buttonApply.TabIndex = 77;
        this.buttonApply.Text = StringTable.Get(1213415557);
        this.buttonApply.UseVisualStyleBackColor = true;
        this.buttonApply.Click += new System.EventHandler(this.ButtonApply_Click);
        // 
        // buttonCancel
        // 
        this.buttonCancel.AutoSize = true;
        this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.buttonCancel.Font = new System.Drawing.Font(StringTable.Get(1213463789), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.buttonCancel.Location = new System.Drawing.Point(287, 457);
        this.buttonCancel.Name = StringTable.Get(1213418949);
        this.buttonCancel.Size = new System.Drawing.Size(85, 25);
        this.buttonCancel.TabIndex = 78;
        this.buttonCancel.Text = StringTable.Get(1213418999);
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
        // 
        // labelCombos
        // 
        this.labelCombos.AutoSize = true;
        this.labelCombos.Font = new System.Drawing.Font(StringTable.Get(1213463789), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.labelCombos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.labelCombos.Location = new System.Drawing.Point(22, 461);
        this.labelCombos.Name = StringTable.Get(1213444680);
        this.labelCombos.Size = new System.Drawing.Size(106, 13);
        this.labelCombos.TabIndex = 374;
        this.labelCombos.Text = StringTable.Get(1213415601);
        // 
        // labelPercent
        // 
        this.labelPercent.AutoSize = true;
        this.labelPercent.Font = new System.Drawing.Font(StringTable.Get(1213463789), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.labelPercent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.labelPercent.Location = new System.Drawing.Point(22, 442);
        this.labelPercent.Name = StringTable.Get(1213444795);
        this.labelPercent.Size = new System.Drawing.Size(143, 13);
        this.labelPercent.TabIndex = 373;
        this.labelPercent.Text = StringTable.Get(1213415592);
        // 
        // panelWeights
        // 
        this.panelWeights.Controls.Add(this.labelWeight4);
        this.panelWeights.Controls.Add(this.labelWeight2);
        this.panelWeights.Controls.Add(this.labelWeight3);
        this.panelWeights.Controls.Add(this.labelWeight1);
        this.panelWeights.Controls.Add(this.labelFull);
        this.panelWeights.Controls.Add(this.labelWeightValue);
        this.panelWeights.Controls.Add(this.sliderWeight);
        this.panelWeights.Location = new System.Drawing.Point(384, 30);
        this.panelWeights.Name = StringTable.Get(1213415499);
        this.panelWeights.Size = new System.Drawing.Size(40, 453);
        this.panelWeights.TabIndex = 409;
        this.panelWeights.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelWeights_Paint);
        // 
        // labelWeight4
        // 
        this.labelWeight4.BackColor = System.Drawing.Color.Transparent;
        this.labelWeight4.Font = new System.Drawing.Font(StringTable.Get(1213446045), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.labelWeight4.Location = new System.Drawing.Point(8, 80);
        this.labelWeight4.Name = StringTable.Get(1213415548);
        this.labelWeight4.Size = new System.Drawing.Size(15, 15);
        this.labelWeight4.TabIndex = 88;
        this.labelWeight4.Text = StringTable.Get(1213457176);
        this.labelWeight4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.labelWeight4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabelWeight4_MouseDown);
        // 
        // labelWeight2
        // 
        this.labelWeight2.BackColor = System.Drawing.Color.Transparent;
        this.labelWeight2.Font = new System.Drawing.Font(StringTable.Get(1213446045), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.labelWeight2.Location = new System.Drawing.Point(8, 44);
        this.labelWeight2.Name = StringTable.Get(1213415535);
        this.labelWeight2.Size = new System.Drawing.Size(15, 15);
        this.labelWeight2.TabIndex = 87;
        this.labelWeight2.Text = StringTable.Get(1213457160);
        this.labelWeight2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.labelWeight2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabelWeight2_MouseDown);
        // 
        // labelWeight3
        // 
        this.labelWeight3.BackColor = System.Drawing.Color.Transparent;
        this.labelWeight3.Font = new System.Drawing.Font(StringTable.Get(1213446045), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.labelWeight3.Location = new System.Drawing.Point(8, 62);
        this.labelWeight3.Name = StringTable.Get(1213415455);
        this.labelWeight3.Size = new System.Drawing.Size(15, 15);
        this.labelWeight3.TabIndex = 86;
        this.labelWeight3.Text = StringTable.Get(1213457152);
        this.labelWeight3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.labelWeight3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabelWeight3_MouseDown);
        // 
        // labelWeight1
        // 
        this.labelWeight1.BackColor = System.Drawing.Color.Transparent;
        this.labelWeight1.Font = new System.Drawing.Font(StringTable.Get(1213446045), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.labelWeight1.Location = new System.Drawing.Point(8, 26);
        this.labelWeight1.Name = StringTable.Get(1213415438);
        this.labelWeight1.Size = new System.Drawing.Size(15, 15);
        this.labelWeight1.TabIndex = 85;
        this.labelWeight1.Text = StringTable.Get(1213445435);
        this.labelWeight1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
        this.labelWeight1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabelWeight1_MouseDown);
        // 
        // labelFull
        // 
        this.labelFull.BackColor = System.Drawing.Color.Transparent;
        this.labelFull.Location = new System.Drawing.Point(7, 3);
        this.labelFull.Name = StringTable.Get(1213415486);
        this.labelFull.Size = new System.Drawing.Size(18, 18);
        this.labelFull.TabIndex = 84;
        this.labelFull.Text = StringTable.Get(1213445341);
        this.labelFull.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.labelFull.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LabelFull_MouseDoubleClick);
        this.labelFull.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabelFull_MouseDown);
        // 
        // labelWeightValue
        // 
        this.labelWeightValue.Font = new System.Drawing.Font(StringTable.Get(1213463789), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.labelWeightValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
        this.labelWeightValue.Location = new System.Drawing.Point(1, 104);
        this.labelWeightValue.Name = StringTable.Get(1213415471);
        this.labelWeightValue.Size = new System.Drawing.Size(36, 13);
        this.labelWeightValue.TabIndex = 83;
        this.labelWeightValue.Text = StringTable.Get(1213445344);
        this.labelWeightValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // comboBoxOrder
        // 
        this.comboBoxOrder.BackColor = System.Drawing.SystemColors.Window;
        this.comboBoxOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.comboBoxOrder.Font = new System.Drawing.Font(StringTable.Get(1213463789), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.comboBoxOrder.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.comboBoxOrder.FormattingEnabled = true;
        this.comboBoxOrder.Items.AddRange(new object[] {
        StringTable.Get(1213440062),
        StringTable.Get(1213440046),
        StringTable.Get(1213440111),
        StringTable.Get(1213440007)});
        this.comboBoxOrder.Location = new System.Drawing.Point(243, 430);
        this.comboBoxOrder.Name = StringTable.Get(1213417409);
        this.comboBoxOrder.Size = new System.Drawing.Size(130, 21);
        this.comboBoxOrder.TabIndex = 410;
        this.comboBoxOrder.SelectedIndexChanged += new System.EventHandler(this.ComboBoxOrder_SelectedIndexChanged);
        this.comboBoxOrder.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxOrder_SelectionChangeCommitted);
        // 
        // panelTitle
        // 
        this.panelTitle.BackColor = System.Drawing.Color.WhiteSmoke;
        this.panelTitle.Controls.Add(this.labelTitle);
        this.panelTitle.Controls.Add(this.labelClose);
        this.panelTitle.Location = new System.Drawing.Point(1, 1);
        this.panelTitle.Name = StringTable.Get(1213417466);
        this.panelTitle.Size = new System.Drawing.Size(610, 21);
        this.panelTitle.TabIndex = 411;
        // 
        // labelTitle
        // 
        this.labelTitle.AutoSize = true;
        this.labelTitle.BackColor = System.Drawing.Color.Transparent;
        this.labelTitle.Font = new System.Drawing.Font(StringTable.Get(1213463789), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.labelTitle.Location = new System.Drawing.Point(9, 4);
        this.labelTitle.Name = StringTable.Get(1213433479);
        this.labelTitle.Size = new System.Drawing.Size(134, 13);
        this.labelTitle.TabIndex = 90;
        this.labelTitle.Text = StringTable.Get(1213417452);
        // 
        // labelClose
        // 
        this.labelClose.BackColor = System.Drawing.Color.Transparent;
        this.labelClose.Image = ImageResources.LoadBitmap37();
        this.labelClose.Location = new System.Drawing.Point(594, 5);
        this.labelClose.Name = StringTable.Get(1213433492);
        this.labelClose.Size = new System.Drawing.Size(10, 10);
        this.labelClose.TabIndex = 92;
        this.labelClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LabelClose_MouseDown);
        this.labelClose.MouseEnter += new System.EventHandler(this.LabelClose_MouseEnter);
        this.labelClose.MouseLeave += new System.EventHandler(this.LabelClose_MouseLeave);
        // 
        // contextMenuGrid
        // 
        this.contextMenuGrid.BackColor = System.Drawing.SystemColors.Window;
        this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.menuItemCopy,
        this.menuSeparator,
        this.menuItemPaste,
        this.menuItemUser});
        this.contextMenuGrid.Name = StringTable.Get(1213417357);
        this.contextMenuGrid.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
        this.contextMenuGrid.Size = new System.Drawing.Size(103, 76);
        // 
        // menuItemCopy
        // 
        this.menuItemCopy.Image = ImageResources.LoadBitmap51();
        this.menuItemCopy.Name = StringTable.Get(1213417391);
        this.menuItemCopy.Size = new System.Drawing.Size(102, 22);
        this.menuItemCopy.Text = StringTable.Get(1213417291);
        this.menuItemCopy.Click += new System.EventHandler(this.MenuItemCopy_Click);
        // 
        // menuSeparator
        // 
        this.menuSeparator.Name = StringTable.Get(1213417332);
        this.menuSeparator.Size = new System.Drawing.Size(99, 6);
        // 
        // menuItemPaste
        // 
        this.menuItemPaste.Image = ImageResources.LoadBitmap52();
        this.menuItemPaste.Name = StringTable.Get(1213417327);
        this.menuItemPaste.Size = new System.Drawing.Size(102, 22);
        this.menuItemPaste.Text = StringTable.Get(1213417226);
        this.menuItemPaste.Click += new System.EventHandler(this.MenuItemPaste_Click);
        // 
        // menuItemUser
        // 
        this.menuItemUser.Name = StringTable.Get(1213417270);
        this.menuItemUser.Size = new System.Drawing.Size(102, 22);
        this.menuItemUser.Text = StringTable.Get(1213417171);
        this.menuItemUser.Visible = false;
        this.menuItemUser.Click += new System.EventHandler(this.MenuItemUser_Click);
        // 
        // sliderWeight
        // 
        this.sliderWeight.BackColor = System.Drawing.SystemColors.Window;
        this.sliderWeight.SetBorderColor(System.Drawing.Color.SteelBlue);
        this.sliderWeight.SetFillColor(System.Drawing.Color.LightSkyBlue);
        this.sliderWeight.SetTrackColor(System.Drawing.Color.White);
        this.sliderWeight.Enabled = false;
        this.sliderWeight.Location = new System.Drawing.Point(6, 121);
        this.sliderWeight.Name = StringTable.Get(1213432717);
        this.sliderWeight.Size = new System.Drawing.Size(30, 217);
        this.sliderWeight.SetStepCount(20);
        this.sliderWeight.TabIndex = 82;
        this.sliderWeight.SetValueAndNotify(0);
        this.sliderWeight.AddValueChangedHandler(new System.EventHandler(this.SliderWeight_ValueChanged));
        // 
        // handGrid
        // 
        this.handGrid.BackColor = System.Drawing.Color.Transparent;
        this.handGrid.SetHeatLowColor(System.Drawing.Color.Empty);
        this.handGrid.SetHeatHighColor(System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(235)))), ((int)(((byte)(130))))));
        this.handGrid.SetHeatMapEnabled(false);
        this.handGrid.Location = new System.Drawing.Point(12, 30);
        this.handGrid.SetWeights(null);
        this.handGrid.SetShowHovered(false);
        this.handGrid.SetShowSelected(false);
        this.handGrid.SetIsPressed(false);
        this.handGrid.SetIsSelecting(true);
        this.handGrid.Name = StringTable.Get(1213417181);
        this.handGrid.Size = new System.Drawing.Size(365, 365);
        this.handGrid.TabIndex = 76;
        this.handGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.HandGrid_MouseDown);
        this.handGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandGrid_MouseMove);
        // 
        // chartSeries
        // 
        this.chartSeries.BackColor = System.Drawing.SystemColors.Window;
        this.chartSeries.Location = new System.Drawing.Point(16, 399);
        this.chartSeries.Name = StringTable.Get(1213417193);
        this.chartSeries.SetHighlighted(false);
        this.chartSeries.Size = new System.Drawing.Size(359, 30);
        this.chartSeries.TabIndex = 375;
        this.chartSeries.SetSelectedIndex(0);
        this.chartSeries.SetValueC(0d);
        this.chartSeries.SetValueA(0d);
        this.chartSeries.SetValueB(0d);
        this.chartSeries.SetValueE(1d);
        this.chartSeries.SetBarHeight(30);
        this.chartSeries.SetValueD(0d);
        this.chartSeries.AddSelectionChangedHandler(new System.EventHandler(this.ChartSeries_RangeChanged));
        this.chartSeries.AddClearedHandler(new System.EventHandler(this.ChartSeries_RangeCommitted));
        this.chartSeries.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChartSeries_MouseUp);
        // 
        // ComboBoardForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(612, 490);
        this.Controls.Add(this.panelTitle);
        this.Controls.Add(this.comboBoxOrder);
        this.Controls.Add(this.panelWeights);
        this.Controls.Add(this.listBoxPresets);
        this.Controls.Add(this.labelCombos);
        this.Controls.Add(this.labelPercent);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonApply);
        this.Controls.Add(this.handGrid);
        this.Controls.Add(this.buttonMoveDown);
        this.Controls.Add(this.buttonMoveUp);
        this.Controls.Add(this.buttonEdit);
        this.Controls.Add(this.buttonDelete);
        this.Controls.Add(this.buttonSave);
        this.Controls.Add(this.chartSeries);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.Get(1213461085))));
        this.Name = StringTable.Get(1213417091);
        this.ShowInTaskbar = false;
        this.Text = StringTable.Get(1213417140);
        this.Load += new System.EventHandler(this.ComboBoardForm_Load);
        this.Paint += new System.Windows.Forms.PaintEventHandler(this.ComboBoardForm_Paint);
        this.panelWeights.ResumeLayout(false);
        this.panelTitle.ResumeLayout(false);
        this.panelTitle.PerformLayout();
        this.contextMenuGrid.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private HandGridControl handGrid;
    private System.Windows.Forms.Button buttonMoveDown;
    private System.Windows.Forms.Button buttonMoveUp;
    private System.Windows.Forms.Button buttonDelete;
    private System.Windows.Forms.Button buttonEdit;
    private System.Windows.Forms.Button buttonSave;
    private System.Windows.Forms.ListBox listBoxPresets;
    private System.Windows.Forms.Button buttonApply;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Label labelCombos;
    private System.Windows.Forms.Label labelPercent;
    private ChartSeries chartSeries;
    private System.Windows.Forms.Panel panelWeights;
    private System.Windows.Forms.Label labelWeight2;
    private System.Windows.Forms.Label labelWeight3;
    private System.Windows.Forms.Label labelWeight1;
    private System.Windows.Forms.Label labelFull;
    private System.Windows.Forms.Label labelWeightValue;
    private VerticalSlider sliderWeight;
    private System.Windows.Forms.ComboBox comboBoxOrder;
    private System.Windows.Forms.Panel panelTitle;
    private System.Windows.Forms.Label labelTitle;
    private System.Windows.Forms.Label labelClose;
    private System.Windows.Forms.ContextMenuStrip contextMenuGrid;
    private System.Windows.Forms.ToolStripMenuItem menuItemPaste;
    private System.Windows.Forms.ToolStripMenuItem menuItemUser;
    private System.Windows.Forms.ToolStripMenuItem menuItemCopy;
    private System.Windows.Forms.ToolStripSeparator menuSeparator;
    private System.Windows.Forms.Label labelWeight4;
}
