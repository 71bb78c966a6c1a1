using System;
using System.Drawing;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

public sealed partial class ItemFilterForm : Form
{
    // The partial files name several fields differently; each name below hands on to the field of
    // ItemFilterForm.cs that it stands for.
    private ValuePickerForm activePopup { get { return valuePicker; } set { valuePicker = value; } }
    // The two bet thresholds.
    private double firstThreshold { get { return weightLow; } set { weightLow = value; } }
    private double secondThreshold { get { return weightHigh; } set { weightHigh = value; } }
    // Ranges and weight grids under their other names.
    private bool[,] rangeOne => range58A;
    private bool[,] rangeOneB => range58A;
    private bool[,] rangeTwo => range58B;
    private bool[,] rangeTwoB => range58B;
    private bool[,] rangeThreeA => range58C;
    private bool[,] rangeFourB => range18B;
    private bool[,] rangeFive => range28A;
    private bool[,] rangeFiveB => range28A;
    private bool[,] rangeSixA => range58E;
    private bool[,] rangeTen => range18E;
    private bool[,] rangeTenB => range18E;
    // Flags, values and state.
    private bool isEditingText { get { return needsRedraw; } set { needsRedraw = value; } }
    private double unitSize { get { return scaleFactor; } set { scaleFactor = value; } }
    private bool useRatioScale { get { return useSecondValue; } set { useSecondValue = value; } }
    private bool useAbsoluteScale { get { return useFirstValue; } set { useFirstValue = value; } }
    private System.Collections.Generic.List<TaggedItem> unitItems => sizeOptions;
    private double[,] valueGrid => cellValues;
    // Controls and drawing tools under their other names.
    private TextBox offsetXBox => lowWeightBox;
    private TextBox offsetYBox => highWeightBox;
    private TextBox remarkTextBox => nameBox;
    private RadioButton firstModeButton => ratioRadio;
    private RadioButton secondModeButton => weightRadio;
    private Label firstModeLabel => ratioLabel;
    private Label secondModeLabel => absoluteLabel;
    private Label headerPanel => headerLabel;
    private Label topValueLabel => topLabel;
    private StringFormat labelFormat => stringFormat;
    private SolidBrush activeBrush => greenBrush;
    private SolidBrush inactiveBrush => redBrush;
    private int leftFrameX => lowBoxX;
    private int leftFrameY => lowBoxY;
    private int leftFrameWidth => lowBoxWidth;
    private int leftFrameHeight => lowBoxHeight;
    private int rightFrameX => highBoxX;
    private int rightFrameY => highBoxY;
    private int rightFrameWidth => highBoxWidth;
    private int rightFrameHeight => highBoxHeight;
    private int noteBoxX => titleLabelX;
    private int noteBoxY => titleLabelY;
    private int noteBoxWidth => titleLabelWidth;
    private int noteBoxHeight => titleLabelHeight;
    private int hintBoxX => infoLabelX;
    private int hintBoxY => infoLabelY;
    private int hintBoxWidth => infoLabelWidth;
    private int hintBoxHeight => infoLabelHeight;

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        setupGroup = new GroupBox { Location = new Point(8, 4), Size = new Size(262, 420), Text = "Setups" };
        setupTree = new TreeView { Location = new Point(8, 18), Size = new Size(246, 360), AllowDrop = true, HideSelection = false };
        treeImages = new ImageList(components);
        treeImages.Images.Add(StringTable.Get(1213426234), ImageResources.LoadBitmap17());
        treeImages.Images.Add(StringTable.Decode(1213426572), new Bitmap(16, 16));
        treeImages.Images.Add(StringTable.Decode(1213426669), new Bitmap(16, 16));
        setupTree.ImageList = treeImages;
        setupTree.AfterSelect += OnTreeNodeSelected;
        setupTree.MouseDown += OnTreeMouseUp;
        setupTree.ItemDrag += OnItemDrag;
        setupTree.DragOver += OnDragOver;
        setupTree.DragDrop += OnDragDrop;
        setupTree.DragEnter += OnDragEnter;
        setupTree.DragLeave += OnDragLeave;
        setupTree.GiveFeedback += OnGiveFeedback;
        scrollTimer = new Timer(components) { Interval = 200 };
        scrollTimer.Tick += OnScrollTimerTick;
        addButton = TreeButton("New", 8, AddSetup);
        saveButton = TreeButton("Save", 38, EditSetup);
        renameButton = TreeButton("Del", 68, RemoveSetup);
        removeButton = TreeButton("Fold", 98, OpenTreeOptions);
        manageButton = TreeButton("Imp", 128, ImportSetupFiles);
        exportButton = TreeButton("Up", 158, null);
        exportButton.MouseClick += MoveNodeUp;
        importButton = TreeButton("Dn", 188, null);
        importButton.MouseClick += MoveNodeDown;
        collapseButton = TreeButton("Ref", 218, OnRefreshClick);
        setupGroup.Controls.AddRange(new Control[] { setupTree, addButton, saveButton, renameButton, removeButton, manageButton, exportButton, importButton, collapseButton });
        treeMenu = new ContextMenuStrip(components);
        treeOptionsItem = new ToolStripMenuItem();
        treeOptionsItem.Click += ShowPreferences;
        treeMenu.Items.Add(treeOptionsItem);
        searchGroup = new GroupBox { Location = new Point(8, 428), Size = new Size(262, 96), Text = "Description" };
        searchBox = new TextBox { Location = new Point(8, 18), Size = new Size(246, 70), Multiline = true };
        searchBox.TextChanged += OnTipTextChanged;
        searchBox.Enter += OnSearchEnter;
        searchBox.Leave += OnSearchLeave;
        searchGroup.Controls.Add(searchBox);

        // The painted boxes: PaintCanvas draws onto the form at these labels' places.
        headerLabel = BoxLabel(280, 8, 300);
        topLabel = BoxLabel(280, 36, 300);
        lowerLabel = BoxLabel(280, 60, 300);
        upperLabel = BoxLabel(280, 84, 300);
        bottomLabel = BoxLabel(280, 108, 300);
        titleLabel = BoxLabel(280, 136, 145);
        infoLabel = BoxLabel(435, 136, 145);
        comboLabel = BoxLabel(280, 164, 300);
        topLabel.MouseDown += OpenThresholdPicker;
        lowerLabel.MouseDown += OpenThresholdPicker;
        titleLabel.MouseDown += OnCellClick;
        infoLabel.MouseDown += OnHelpClick;
        infoLabel.MouseEnter += OnSecondLinkMouseEnter;
        infoLabel.MouseLeave += OnSecondLinkMouseLeave;

        // The two stacks; PaintCanvas frames both boxes.
        leftLabel = new Label { Location = new Point(280, 196), Size = new Size(110, 16), Text = "Stack" };
        rightLabel = new Label { Location = new Point(410, 196), Size = new Size(110, 16), Text = "Opponent stack" };
        lowWeightBox = new TextBox { Location = new Point(282, 214), Size = new Size(100, 20), BorderStyle = BorderStyle.None };
        highWeightBox = new TextBox { Location = new Point(412, 214), Size = new Size(100, 20), BorderStyle = BorderStyle.None };
        lowWeightBox.Leave += ShowScaleText;
        lowWeightBox.MouseWheel += WheelScaleX;
        lowWeightBox.TextChanged += ApplyScaleXText;
        highWeightBox.Leave += ShowScaleYText;
        highWeightBox.MouseWheel += WheelScaleY;
        highWeightBox.TextChanged += ApplyScaleYText;

        // Blind size and display unit.
        optionsGroup = new GroupBox { Location = new Point(280, 244), Size = new Size(300, 74), Text = "Blinds" };
        presetLabel = new Label { Location = new Point(8, 22), Size = new Size(60, 16), Text = "Small blind" };
        presetCombo = new ComboBox { Location = new Point(70, 19), Size = new Size(90, 21), DropDownStyle = ComboBoxStyle.DropDownList };
        foreach (TaggedItem item in sizeOptions)
        {
            presetCombo.Items.Add(item.Label());
        }
        presetCombo.SelectedIndexChanged += RecalculateLayout;
        rangeRadio = new RadioButton { Location = new Point(8, 46), Size = new Size(130, 20), Text = "Big blinds" };
        absoluteRadio = new RadioButton { Location = new Point(150, 46), Size = new Size(130, 20), Text = "Chips", Checked = true };
        rangeRadio.CheckedChanged += SelectRatioScale;
        absoluteRadio.CheckedChanged += SelectAbsoluteScale;
        optionsGroup.Controls.AddRange(new Control[] { presetLabel, presetCombo, rangeRadio, absoluteRadio });

        // The two grid modes: only the button of the mode that is not active shows.
        summaryGroup = new GroupBox { Location = new Point(280, 322), Size = new Size(300, 50), Text = "Grid" };
        ratioRadio = new RadioButton { Location = new Point(8, 20), Size = new Size(20, 20), Checked = true, Visible = false };
        ratioLabel = new Label { Location = new Point(30, 22), Size = new Size(200, 16), Text = "Show the first player's EV", Visible = false };
        weightRadio = new RadioButton { Location = new Point(8, 20), Size = new Size(20, 20) };
        absoluteLabel = new Label { Location = new Point(30, 22), Size = new Size(200, 16), Text = "Show the second player's EV" };
        ratioRadio.CheckedChanged += SelectFirstMode;
        weightRadio.CheckedChanged += SelectSecondMode;
        summaryGroup.Controls.AddRange(new Control[] { ratioRadio, ratioLabel, weightRadio, absoluteLabel });

        // The EV threshold of the grid and the copy to the weight clipboard.
        percentLabel = new Label { Location = new Point(280, 382), Size = new Size(90, 16), Text = "EV above" };
        scaleNumeric = new NumericUpDown { Location = new Point(372, 380), Size = new Size(70, 20), Minimum = -1000, Maximum = 1000, DecimalPlaces = 1 };
        scaleNumeric.ValueChanged += OnValueChanged;
        scaleNumeric.KeyDown += OnValueKeyDown;
        scaleLabel = new Label { Location = new Point(452, 380), Size = new Size(128, 20), Text = "Copy weights", TextAlign = ContentAlignment.MiddleCenter };
        scaleLabel.Click += OnScaleChanged;
        scaleLabel.Paint += OnLabelPaint;
        scaleLabel.MouseEnter += OnLinkMouseEnter;
        scaleLabel.MouseLeave += OnLinkMouseLeave;
        nameBox = new TextBox { Location = new Point(280, 410), Size = new Size(300, 60), Multiline = true };
        nameBox.TextChanged += OnNoteTextChanged;
        hintLabel = new Label { Location = new Point(280, 478), Size = new Size(60, 20), Text = "Help", TextAlign = ContentAlignment.MiddleCenter };
        hintLabel.Click += OnHelpLinkClicked;
        hintLabel.Paint += OnLabelPaint;
        hintLabel.MouseEnter += OnLinkMouseEnter;
        hintLabel.MouseLeave += OnLinkMouseLeave;
        handsLabel = new Label { Location = new Point(350, 478), Size = new Size(60, 20), Text = "Weights", TextAlign = ContentAlignment.MiddleCenter };
        handsLabel.MouseDown += OpenHelpPopup;
        handsLabel.Paint += OnLabelPaint;
        handsLabel.MouseEnter += ShowHandCursor;
        handsLabel.MouseLeave += ShowDefaultCursor;
        statusLabel = new Label { Location = new Point(420, 478), Size = new Size(160, 20), TextAlign = ContentAlignment.MiddleLeft };
        statusLabel.Click += OnBlankClick;

        // The hand grid with its cell menu.
        gridPanel = new FrequencyGridView { Location = new Point(596, 8), Size = new Size(390, 390) };
        gridPanel.Paint += PaintGridCells;
        gridPanel.MouseMove += OnCellHover;
        gridPanel.MouseUp += OnCellRightClick;
        cellMenu = new ContextMenuStrip(components);
        cellLabelItem = new ToolStripMenuItem { Enabled = false };
        cellMenuSeparator = new ToolStripSeparator();
        clearMenuItem = new ToolStripMenuItem("Push EV ...");
        clearMenuItem.Click += OpenCellSummary;
        cellActionItem = new ToolStripMenuItem("Call EV ...");
        cellActionItem.Click += OpenCellResult;
        cellMenu.Items.AddRange(new ToolStripItem[] { cellLabelItem, cellMenuSeparator, clearMenuItem, cellActionItem });

        AutoScaleMode = AutoScaleMode.None;
        BackColor = SystemColors.Window;
        ClientSize = new Size(996, 532);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        StartPosition = FormStartPosition.Manual;
        Text = "Push/fold setups";
        Controls.AddRange(new Control[] { setupGroup, searchGroup, headerLabel, topLabel, lowerLabel, upperLabel, bottomLabel, titleLabel, infoLabel, comboLabel, leftLabel, rightLabel, lowWeightBox, highWeightBox, optionsGroup, summaryGroup, percentLabel, scaleNumeric, scaleLabel, nameBox, hintLabel, handsLabel, statusLabel, gridPanel });
        Load += OnFormLoad;
        Paint += PaintCanvas;
        FormClosing += HideOnClosing;
        Move += RepositionPopups;
        Activated += OnFormActivated;
    }

    private static Button TreeButton(string text, int x, EventHandler click)
    {
        Button button = new Button { Location = new Point(x, 386), Size = new Size(30, 26), Text = text, Font = new Font(FontFamily.GenericSansSerif, 6.5f), Padding = Padding.Empty };
        if (click != null)
        {
            button.Click += click;
        }
        return button;
    }

    private static Label BoxLabel(int x, int y, int width)
    {
        return new Label { Location = new Point(x, y), Size = new Size(width, 20), BackColor = Color.Transparent };
    }
}
