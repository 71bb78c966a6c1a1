/*
 * Holds a set of 13-by-13 boolean range grids and paired weight grids, one pair for each of ten
 * setup kinds, and hands them to callers through plain getter and setter pairs. The constructor
 * builds the designer controls, caches label and text-box geometry for painting, and seeds default
 * numbers and flags. It then fills twenty range grids from one shared combo ordering and runs the
 * Update methods once. After that, the handlers keep the view in step with input: the numeric
 * control stores a value and redraws the ranges, hovering moves the highlighted cell, right-click
 * opens a per-cell menu, and left-click recomputes one range grid for the active setup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

public sealed partial class ItemFilterForm : Form
{
    /// <summary>
    /// Seventeen choices whose first argument runs 0 to 16 in list order, so an entry's first value
    /// equals its list position; the third argument rises from 10 to 500, and display text comes
    /// from StringTable by key.
    /// </summary>
    private List<TaggedItem> sizeOptions = new List<TaggedItem>
    {
        new TaggedItem(0, StringTable.Get(1213420685), 10),
        new TaggedItem(1, StringTable.Get(1213420729), 15),
        new TaggedItem(2, StringTable.Get(1213420709), 20),
        new TaggedItem(3, StringTable.Get(1213420625), 25),
        new TaggedItem(4, StringTable.Get(1213420637), 30),
        new TaggedItem(5, StringTable.Get(1213420617), 40),
        new TaggedItem(6, StringTable.Get(1213420661), 50),
        new TaggedItem(7, StringTable.Get(1213420640), 60),
        new TaggedItem(8, StringTable.Get(1213420655), 75),
        new TaggedItem(9, StringTable.Get(1213420570), 100),
        new TaggedItem(10, StringTable.Get(1213420552), 125),
        new TaggedItem(11, StringTable.Get(1213420598), 150),
        new TaggedItem(12, StringTable.Get(1213420580), 200),
        new TaggedItem(13, StringTable.Get(1213426642), 250),
        new TaggedItem(14, StringTable.Get(1213426624), 300),
        new TaggedItem(15, StringTable.Get(1213426638), 400),
        new TaggedItem(16, StringTable.Get(1213426684), 500),
    };

    /// <summary>
    /// Set once from the constructor argument.
    /// </summary>
    private MainForm mainForm;
    /// <summary>
    /// Returned as-is by GetSetupStore.
    /// </summary>
    private FloatingPanel setupStore;
    private ComboPainter comboPainter;
    private ValuePickerForm valuePicker;
    private HistoryPanel historyPanel;
    private TreeNode rootNode;
    /// <summary>
    /// Allocated as 13 by 13 in the constructor, the same shape as every other grid in this form.
    /// </summary>
    private bool[,] currentRange;
    // The ten scenario kinds.
    private bool isSetupOne;
    private bool isSetupTwo;
    private bool isSetupThree;
    private bool isSetupFour;
    private bool isSetupFive;
    private bool isSetupSix;
    private bool isSetupSeven;
    private bool isSetupEight;
    private bool isSetupNine;
    private bool isSetupTen;
    /// <summary>
    /// Both start at 500 and are read and written only through GetWeightLow/SetWeightLow and
    /// GetWeightHigh/SetWeightHigh.
    /// </summary>
    private double weightLow;
    private double weightHigh;
    /// <summary>
    /// Each grid is named after the percentage the constructor passes to GridHelper.RangeByPercent,
    /// e.g. range58A comes from 58d. The letters only tell apart grids that share a percentage:
    /// seven use 58, six use 100, five use 18, and one each use 28 and 8, for twenty in all.
    /// </summary>
    private bool[,] range100A;
    private bool[,] range58A;
    private bool[,] range100B;
    private bool[,] range58B;
    private bool[,] range58C;
    private bool[,] range18A;
    private bool[,] range58D;
    private bool[,] range18B;
    private bool[,] range100C;
    private bool[,] range28A;
    private bool[,] range58E;
    private bool[,] range18C;
    private bool[,] range100D;
    private bool[,] range8A;
    private bool[,] range100E;
    private bool[,] range58F;
    private bool[,] range58G;
    private bool[,] range18D;
    private bool[,] range100F;
    private bool[,] range18E;
    /// <summary>
    /// Two weight grids per setup kind, each allocated as 13 by 13 with every element left at its
    /// default. The public accessors use letters in field order: GetWeightGridA returns
    /// setupOneWeightsA, B returns setupOneWeightsB, C returns setupTwoWeightsA, and so on through
    /// T, which returns setupTenWeightsB.
    /// </summary>
    private ComboWeight[,] setupOneWeightsA;
    private ComboWeight[,] setupOneWeightsB;
    private ComboWeight[,] setupTwoWeightsA;
    private ComboWeight[,] setupTwoWeightsB;
    private ComboWeight[,] setupThreeWeightsA;
    private ComboWeight[,] setupThreeWeightsB;
    private ComboWeight[,] setupFourWeightsA;
    private ComboWeight[,] setupFourWeightsB;
    private ComboWeight[,] setupFiveWeightsA;
    private ComboWeight[,] setupFiveWeightsB;
    private ComboWeight[,] setupSixWeightsA;
    private ComboWeight[,] setupSixWeightsB;
    private ComboWeight[,] setupSevenWeightsA;
    private ComboWeight[,] setupSevenWeightsB;
    private ComboWeight[,] setupEightWeightsA;
    private ComboWeight[,] setupEightWeightsB;
    private ComboWeight[,] setupNineWeightsA;
    private ComboWeight[,] setupNineWeightsB;
    private ComboWeight[,] setupTenWeightsA;
    private ComboWeight[,] setupTenWeightsB;
    /// <summary>
    /// The constructor sets needsRedraw and canRedraw to true; isSuspended is true only while the
    /// constructor seeds fields and is false again before the first Update call.
    /// </summary>
    private bool needsRedraw;
    private bool isSuspended;
    private bool canRedraw;
    /// <summary>
    /// Drawing resources created once in the constructor; both pens are gray and one pixel wide.
    /// </summary>
    private Pen gridPen;
    private SolidBrush blueBrush;
    private SolidBrush greenBrush;
    private SolidBrush redBrush;
    private Pen borderPen;
    private StringFormat stringFormat;
    private Font labelFont;
    /// <summary>
    /// Copies of designer control bounds, taken in the constructor so painting can use fixed
    /// rectangles. The split fields start 65% of the way across a label, e.g. a label at X 20 and
    /// width 100 gives splitX 85 and splitWidth 35.
    /// </summary>
    private int headerLabelX;
    private int headerLabelY;
    private int headerLabelWidth;
    private int headerLabelHeight;
    private int topLabelX;
    private int topLabelY;
    private int topLabelWidth;
    private int topLabelHeight;
    private int topLabelSplitX;
    private int topLabelSplitWidth;
    private int upperLabelX;
    private int upperLabelY;
    private int upperLabelWidth;
    private int upperLabelHeight;
    private int upperLabelSplitX;
    private int upperLabelSplitWidth;
    private int lowerLabelX;
    private int lowerLabelY;
    private int lowerLabelWidth;
    private int lowerLabelHeight;
    private int lowerLabelSplitX;
    private int lowerLabelSplitWidth;
    private int bottomLabelX;
    private int bottomLabelY;
    private int bottomLabelWidth;
    private int bottomLabelHeight;
    private int bottomLabelSplitX;
    private int bottomLabelSplitWidth;
    private int titleLabelX;
    private int titleLabelY;
    private int titleLabelWidth;
    private int titleLabelHeight;
    private int infoLabelX;
    private int infoLabelY;
    private int infoLabelWidth;
    private int infoLabelHeight;
    /// <summary>
    /// Outlines for the weight text boxes, grown around each box: X and Y minus 2, width plus 3,
    /// height plus 5. A box at (50, 30) sized 60 by 20 gives (48, 28) sized 63 by 25.
    /// </summary>
    private int lowBoxX;
    private int lowBoxY;
    private int lowBoxWidth;
    private int lowBoxHeight;
    private int highBoxX;
    private int highBoxY;
    private int highBoxWidth;
    private int highBoxHeight;
    /// <summary>
    /// Seeded in the constructor: maxValue 5000, offsetX, offsetY and baseValue 500, scaleFactor
    /// 10. offsetX and offsetY are exposed as GetStepSizeA and GetStepSizeB.
    /// </summary>
    private double maxValue;
    private double offsetX;
    private double offsetY;
    private double baseValue;
    private double scaleFactor;
    /// <summary>
    /// These choose which of lastValueA and lastValueB OnValueChanged writes. useSecondValue is
    /// tested first, so it wins if both are true. The constructor sets only useFirstValue, so the
    /// first value is the one recorded at start.
    /// </summary>
    private bool useSecondValue;
    private bool useFirstValue;
    /// <summary>
    /// Starts at -1 and is stored as a double, though callers set it through SetSelectedIndex.
    /// </summary>
    private double selectedIndex;
    private double lastValueA;
    private double lastValueB;
    /// <summary>
    /// Built once by ComboIndexBuilder().OrderAgainstOne() and passed to every RangeByPercent call
    /// in the constructor, so all twenty range grids share one ordering.
    /// </summary>
    private List<int[]> comboIndexList;
    /// <summary>
    /// Per-cell data, all allocated 13 by 13 in the constructor to match the cell grid.
    /// </summary>
    private double[,] cellValues;
    private RegisterBlock[,] cellGrid;
    private ParameterBlock[,] statGrid;
    /// <summary>
    /// menuCell records the column and row of the last right-click so the cell menu's items know
    /// their target. hoverCell holds the last hovered cell so hover handling reacts only when the
    /// cursor crosses into another cell.
    /// </summary>
    private Point menuCell;
    private Point hoverCell;
    /// <summary>
    /// Tree drag state; it starts with no node dragged, no drop target and isDragging false.
    /// </summary>
    private TreeNode draggedNode;
    private TreeNode dropTargetNode;
    private bool isDragging;
    /// <summary>
    /// Starts empty.
    /// </summary>
    private List<CustomSetup> customSetups;
    /// <summary>
    /// Designer controls created by InitializeComponent; the constructor reads several of their
    /// bounds.
    /// </summary>
    private NumericUpDown scaleNumeric;
    private Label scaleLabel;
    private GroupBox summaryGroup;
    private FrequencyGridView gridPanel;
    private ContextMenuStrip cellMenu;
    private ToolStripSeparator cellMenuSeparator;
    private ToolStripMenuItem cellLabelItem;
    private ToolStripMenuItem clearMenuItem;
    private ToolStripMenuItem cellActionItem;
    private TreeView setupTree;
    private Button removeButton;
    private Button saveButton;
    private Button renameButton;
    private Button addButton;
    private Label statusLabel;
    private Timer scrollTimer;
    private Button exportButton;
    private Button importButton;
    private ComboBox presetCombo;
    private Label presetLabel;
    private Label weightLabel;
    private Label rangeLabel;
    private Label headerLabel;
    private Label comboLabel;
    private Label percentLabel;
    private GroupBox setupGroup;
    private GroupBox optionsGroup;
    private RadioButton rangeRadio;
    private RadioButton weightRadio;
    private Label handsLabel;
    private Label bottomLabel;
    private Label lowerLabel;
    private Label upperLabel;
    private Label topLabel;
    private Label leftLabel;
    private Label rightLabel;
    private TextBox lowWeightBox;
    private TextBox highWeightBox;
    private Label ratioLabel;
    private Label absoluteLabel;
    private RadioButton ratioRadio;
    private RadioButton absoluteRadio;
    private Button collapseButton;
    private ContextMenuStrip treeMenu;
    private ToolStripMenuItem treeOptionsItem;
    private Label titleLabel;
    private Button manageButton;
    private CheckBox tooltipCheck;
    private CheckBox labelsCheck;
    private CheckBox gridCheck;
    private TextBox nameBox;
    private Label infoLabel;
    private ImageList treeImages;
    private Label hintLabel;
    private Label presetCaption;
    private ToolStripSeparator menuSeparator;
    private ToolStripMenuItem treeDeleteItem;
    private GroupBox searchGroup;
    private TextBox searchBox;
    /// <summary>
    /// Container the designer uses for components that need disposal.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Sets up controls, geometry, defaults and grids in a fixed order, then applies the grid
    /// visibility setting.
    /// </summary>
    public ItemFilterForm(MainForm mainForm)
    {
        // Must come first, because the geometry fields below read Location and Size from designer
        // controls that exist only after this call.
        InitializeComponent();
        this.DoubleBuffered = true;
        // These paint styles together with DoubleBuffered draw the form off-screen and then copy
        // it in one step. UpdateStyles applies the new style bits to the existing window.
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        this.UpdateStyles();
        this.mainForm = mainForm;
        needsRedraw = true;
        // Kept true while fields are seeded and cleared before the Update calls.
        isSuspended = true;
        canRedraw = true;
        rootNode = new TreeNode();
        gridPen = new Pen(Color.Gray, 1f);
        greenBrush = new SolidBrush(Color.FromArgb(190, 230, 105));
        blueBrush = new SolidBrush(Color.FromArgb(195, 225, 255));
        redBrush = new SolidBrush(Color.FromArgb(255, 200, 200));
        borderPen = new Pen(Color.Gray, 1f);
        stringFormat = new StringFormat(StringFormatFlags.FitBlackBox);
        // Family name comes from StringTable; 7 point bold.
        labelFont = new Font(StringTable.Get(1213461101), 7f, FontStyle.Bold);
        // The header rectangle starts one pixel left of the label itself.
        headerLabelX = headerLabel.Location.X - 1;
        headerLabelY = headerLabel.Location.Y;
        headerLabelWidth = headerLabel.Size.Width;
        headerLabelHeight = headerLabel.Size.Height;
        topLabelX = topLabel.Location.X;
        topLabelY = topLabel.Location.Y;
        topLabelWidth = topLabel.Size.Width;
        topLabelHeight = topLabel.Size.Height;
        // The cast truncates toward zero, so for odd widths splitX plus splitWidth can differ from
        // the label's right edge by a pixel.
        topLabelSplitX = (int)(topLabel.Location.X + topLabel.Size.Width * 0.65);
        topLabelSplitWidth = (int)(topLabel.Size.Width - topLabel.Size.Width * 0.65);
        upperLabelX = upperLabel.Location.X;
        upperLabelY = upperLabel.Location.Y;
        upperLabelWidth = upperLabel.Size.Width;
        upperLabelHeight = upperLabel.Size.Height;
        upperLabelSplitX = (int)(upperLabel.Location.X + upperLabel.Size.Width * 0.65);
        upperLabelSplitWidth = (int)(upperLabel.Size.Width - upperLabel.Size.Width * 0.65);
        lowerLabelX = lowerLabel.Location.X;
        lowerLabelY = lowerLabel.Location.Y;
        lowerLabelWidth = lowerLabel.Size.Width;
        lowerLabelHeight = lowerLabel.Size.Height;
        lowerLabelSplitX = (int)(lowerLabel.Location.X + lowerLabel.Size.Width * 0.65);
        lowerLabelSplitWidth = (int)(lowerLabel.Size.Width - lowerLabel.Size.Width * 0.65);
        bottomLabelX = bottomLabel.Location.X;
        bottomLabelY = bottomLabel.Location.Y;
        bottomLabelWidth = bottomLabel.Size.Width;
        bottomLabelHeight = bottomLabel.Size.Height;
        bottomLabelSplitX = (int)(bottomLabel.Location.X + bottomLabel.Size.Width * 0.65);
        bottomLabelSplitWidth = (int)(bottomLabel.Size.Width - bottomLabel.Size.Width * 0.65);
        titleLabelX = titleLabel.Location.X;
        titleLabelY = titleLabel.Location.Y;
        titleLabelWidth = titleLabel.Size.Width;
        titleLabelHeight = titleLabel.Size.Height;
        infoLabelX = infoLabel.Location.X;
        infoLabelY = infoLabel.Location.Y;
        infoLabelWidth = infoLabel.Size.Width;
        infoLabelHeight = infoLabel.Size.Height;
        // Worked example: a box at (50, 30) sized 60 by 20 gives an outline at (48, 28) sized 63
        // by 25.
        lowBoxX = lowWeightBox.Location.X - 2;
        lowBoxY = lowWeightBox.Location.Y - 2;
        lowBoxWidth = lowWeightBox.Width + 3;
        lowBoxHeight = lowWeightBox.Height + 5;
        highBoxX = highWeightBox.Location.X - 2;
        highBoxY = highWeightBox.Location.Y - 2;
        highBoxWidth = highWeightBox.Width + 3;
        highBoxHeight = highWeightBox.Height + 5;
        useFirstValue = true;
        // Only isSetupOne starts true, so OnCellClick takes its first branch until a flag changes.
        isSetupOne = true;
        isSetupTwo = false;
        isSetupThree = false;
        isSetupFour = false;
        isSetupFive = false;
        isSetupSix = false;
        isSetupSeven = false;
        isSetupEight = false;
        isSetupNine = false;
        isSetupTen = false;
        maxValue = 5000d;
        weightLow = 500d;
        weightHigh = 500d;
        offsetX = 500d;
        offsetY = 500d;
        baseValue = 500d;
        scaleFactor = 10d;
        lastValueA = 0d;
        lastValueB = 0d;
        // -1 is the starting selection value.
        selectedIndex = -1d;
        // Must be built before the RangeByPercent calls below, which all read it.
        comboIndexList = new ComboIndexBuilder().OrderAgainstOne();
        // Each grid is 13 by 13, the same size the click and hover handlers assume when they map
        // the mouse to a column and row.
        currentRange = new bool[13, 13];
        range100A = new bool[13, 13];
        range58A = new bool[13, 13];
        range100B = new bool[13, 13];
        range58B = new bool[13, 13];
        range58C = new bool[13, 13];
        range18A = new bool[13, 13];
        range58D = new bool[13, 13];
        range18B = new bool[13, 13];
        range100C = new bool[13, 13];
        range28A = new bool[13, 13];
        range58E = new bool[13, 13];
        range18C = new bool[13, 13];
        range100D = new bool[13, 13];
        range8A = new bool[13, 13];
        range100E = new bool[13, 13];
        range58F = new bool[13, 13];
        range58G = new bool[13, 13];
        range18D = new bool[13, 13];
        range100F = new bool[13, 13];
        range18E = new bool[13, 13];
        // The arrays returned by RangeByPercent replace the empty ones allocated above, so after
        // this block each field holds the grid computed for its percentage.
        range100A = GridHelper.RangeByPercent(100d, comboIndexList);
        range58A = GridHelper.RangeByPercent(58d, comboIndexList);
        range100B = GridHelper.RangeByPercent(100d, comboIndexList);
        range58B = GridHelper.RangeByPercent(58d, comboIndexList);
        range58C = GridHelper.RangeByPercent(58d, comboIndexList);
        range18A = GridHelper.RangeByPercent(18d, comboIndexList);
        range58D = GridHelper.RangeByPercent(58d, comboIndexList);
        range18B = GridHelper.RangeByPercent(18d, comboIndexList);
        range100C = GridHelper.RangeByPercent(100d, comboIndexList);
        range28A = GridHelper.RangeByPercent(28d, comboIndexList);
        range58E = GridHelper.RangeByPercent(58d, comboIndexList);
        range18C = GridHelper.RangeByPercent(18d, comboIndexList);
        range100D = GridHelper.RangeByPercent(100d, comboIndexList);
        range8A = GridHelper.RangeByPercent(8d, comboIndexList);
        range100E = GridHelper.RangeByPercent(100d, comboIndexList);
        range58F = GridHelper.RangeByPercent(58d, comboIndexList);
        range58G = GridHelper.RangeByPercent(58d, comboIndexList);
        range18D = GridHelper.RangeByPercent(18d, comboIndexList);
        range100F = GridHelper.RangeByPercent(100d, comboIndexList);
        range18E = GridHelper.RangeByPercent(18d, comboIndexList);
        // Weight grids for all ten setups, with elements at their defaults until a setter or other
        // code replaces them.
        setupOneWeightsA = new ComboWeight[13, 13];
        setupOneWeightsB = new ComboWeight[13, 13];
        setupTwoWeightsA = new ComboWeight[13, 13];
        setupTwoWeightsB = new ComboWeight[13, 13];
        setupThreeWeightsA = new ComboWeight[13, 13];
        setupThreeWeightsB = new ComboWeight[13, 13];
        setupFourWeightsA = new ComboWeight[13, 13];
        setupFourWeightsB = new ComboWeight[13, 13];
        setupFiveWeightsA = new ComboWeight[13, 13];
        setupFiveWeightsB = new ComboWeight[13, 13];
        setupSixWeightsA = new ComboWeight[13, 13];
        setupSixWeightsB = new ComboWeight[13, 13];
        setupSevenWeightsA = new ComboWeight[13, 13];
        setupSevenWeightsB = new ComboWeight[13, 13];
        setupEightWeightsA = new ComboWeight[13, 13];
        setupEightWeightsB = new ComboWeight[13, 13];
        setupNineWeightsA = new ComboWeight[13, 13];
        setupNineWeightsB = new ComboWeight[13, 13];
        setupTenWeightsA = new ComboWeight[13, 13];
        setupTenWeightsB = new ComboWeight[13, 13];
        cellValues = new double[13, 13];
        cellGrid = new RegisterBlock[13, 13];
        statGrid = new ParameterBlock[13, 13];
        menuCell = new Point(0, 0);
        hoverCell = new Point(0, 0);
        draggedNode = null;
        dropTargetNode = null;
        isDragging = false;
        customSetups = new List<CustomSetup>();
        // Cleared here so the Update calls below run with every field already assigned.
        isSuspended = false;
        // These labels start blank.
        lowerLabel.Text = string.Empty;
        bottomLabel.Text = string.Empty;
        topLabel.Text = string.Empty;
        upperLabel.Text = string.Empty;
        titleLabel.Text = string.Empty;
        infoLabel.Text = string.Empty;
        // Called only after every grid, flag and number above is in place.
        UpdateFormatSelection();
        UpdateRangeView();
        UpdateWeightView();
        UpdateValueFields();
        UpdateOptionFields();
        UpdateStatusView();

        // When RenderSettings.ShowGrid() returns false, the editing controls are disabled. The
        // cell grid, the check boxes and the search box keep their designer state.
        bool showGrid = RenderSettings.ShowGrid();
        if (!showGrid)
        {
            highWeightBox.Enabled = false;
            lowWeightBox.Enabled = false;
            saveButton.Enabled = false;
            addButton.Enabled = false;
            renameButton.Enabled = false;
            manageButton.Enabled = false;
            removeButton.Enabled = false;
            importButton.Enabled = false;
            exportButton.Enabled = false;
            collapseButton.Enabled = false;
            collapseButton.Enabled = false;
            absoluteRadio.Enabled = false;
            ratioRadio.Enabled = false;
            weightRadio.Enabled = false;
            rangeRadio.Enabled = false;
            presetCombo.Enabled = false;
            scaleNumeric.Enabled = false;
        }
    }

    /// <summary>
    /// Returns the flag unchanged. The constructor sets only isSetupOne true and the other nine
    /// false.
    /// </summary>
    public bool IsSetupOne()
    {
        return isSetupOne;
    }

    public bool IsSetupTwo()
    {
        return isSetupTwo;
    }

    public bool IsSetupThree()
    {
        return isSetupThree;
    }

    public bool IsSetupFour()
    {
        return isSetupFour;
    }

    public bool IsSetupFive()
    {
        return isSetupFive;
    }

    public bool IsSetupSix()
    {
        return isSetupSix;
    }

    public bool IsSetupSeven()
    {
        return isSetupSeven;
    }

    public bool IsSetupEight()
    {
        return isSetupEight;
    }

    public bool IsSetupNine()
    {
        return isSetupNine;
    }

    public bool IsSetupTen()
    {
        return isSetupTen;
    }

    /// <summary>
    /// Returns the live array reference, so writes through it change the form's own grid. Each
    /// setter replaces the reference without checks; every grid created here is 13 by 13.
    /// </summary>
    public bool[,] GetRange100A()
    {
        return range100A;
    }

    public void SetRange100A(bool[,] a)
    {
        range100A = a;
    }

    public bool[,] GetRange58A()
    {
        return range58A;
    }

    public void SetRange58A(bool[,] a)
    {
        range58A = a;
    }

    public bool[,] GetRange100B()
    {
        return range100B;
    }

    public void SetRange100B(bool[,] a)
    {
        range100B = a;
    }

    public bool[,] GetRange58B()
    {
        return range58B;
    }

    public void SetRange58B(bool[,] a)
    {
        range58B = a;
    }

    /// <summary>
    /// Same pattern as the pairs above: the getter returns the field and the setter swaps the
    /// reference.
    /// </summary>
    public bool[,] GetRange58C()
    {
        return range58C;
    }

    public void SetRange58C(bool[,] a)
    {
        range58C = a;
    }

    public bool[,] GetRange18A()
    {
        return range18A;
    }

    public void SetRange18A(bool[,] a)
    {
        range18A = a;
    }

    public bool[,] GetRange58D()
    {
        return range58D;
    }

    public void SetRange58D(bool[,] a)
    {
        range58D = a;
    }

    public bool[,] GetRange18B()
    {
        return range18B;
    }

    public void SetRange18B(bool[,] a)
    {
        range18B = a;
    }

    public bool[,] GetRange100C()
    {
        return range100C;
    }

    public void SetRange100C(bool[,] a)
    {
        range100C = a;
    }

    public bool[,] GetRange28A()
    {
        return range28A;
    }

    public void SetRange28A(bool[,] a)
    {
        range28A = a;
    }

    public bool[,] GetRange58E()
    {
        return range58E;
    }

    public void SetRange58E(bool[,] a)
    {
        range58E = a;
    }

    public bool[,] GetRange18C()
    {
        return range18C;
    }

    public void SetRange18C(bool[,] a)
    {
        range18C = a;
    }

    /// <summary>
    /// range100D starts as the RangeByPercent(100d) grid.
    /// </summary>
    public bool[,] GetRange100D()
    {
        return range100D;
    }

    public void SetRange100D(bool[,] a)
    {
        range100D = a;
    }

    /// <summary>
    /// range8A is the only grid built from 8 percent.
    /// </summary>
    public bool[,] GetRange8A()
    {
        return range8A;
    }

    public void SetRange8A(bool[,] a)
    {
        range8A = a;
    }

    public bool[,] GetRange100E()
    {
        return range100E;
    }

    public void SetRange100E(bool[,] a)
    {
        range100E = a;
    }

    public bool[,] GetRange58F()
    {
        return range58F;
    }

    public void SetRange58F(bool[,] a)
    {
        range58F = a;
    }

    /// <summary>
    /// range58G and range58F are separate arrays, though both start from RangeByPercent(58d).
    /// </summary>
    public bool[,] GetRange58G()
    {
        return range58G;
    }

    public void SetRange58G(bool[,] a)
    {
        range58G = a;
    }

    public bool[,] GetRange18D()
    {
        return range18D;
    }

    public void SetRange18D(bool[,] a)
    {
        range18D = a;
    }

    public bool[,] GetRange100F()
    {
        return range100F;
    }

    public void SetRange100F(bool[,] a)
    {
        range100F = a;
    }

    public bool[,] GetRange18E()
    {
        return range18E;
    }

    public void SetRange18E(bool[,] a)
    {
        range18E = a;
    }

    /// <summary>
    /// Letter A maps to setupOneWeightsA; each following letter moves one field down the
    /// declaration list, alternating A and B per setup.
    /// </summary>
    public ComboWeight[,] GetWeightGridA()
    {
        return setupOneWeightsA;
    }

    public void SetWeightGridA(ComboWeight[,] a)
    {
        setupOneWeightsA = a;
    }

    public ComboWeight[,] GetWeightGridB()
    {
        return setupOneWeightsB;
    }

    public void SetWeightGridB(ComboWeight[,] a)
    {
        setupOneWeightsB = a;
    }

    public ComboWeight[,] GetWeightGridC()
    {
        return setupTwoWeightsA;
    }

    public void SetWeightGridC(ComboWeight[,] a)
    {
        setupTwoWeightsA = a;
    }

    public ComboWeight[,] GetWeightGridD()
    {
        return setupTwoWeightsB;
    }

    public void SetWeightGridD(ComboWeight[,] a)
    {
        setupTwoWeightsB = a;
    }

    public ComboWeight[,] GetWeightGridE()
    {
        return setupThreeWeightsA;
    }

    public void SetWeightGridE(ComboWeight[,] a)
    {
        setupThreeWeightsA = a;
    }

    public ComboWeight[,] GetWeightGridF()
    {
        return setupThreeWeightsB;
    }

    public void SetWeightGridF(ComboWeight[,] a)
    {
        setupThreeWeightsB = a;
    }

    public ComboWeight[,] GetWeightGridG()
    {
        return setupFourWeightsA;
    }

    public void SetWeightGridG(ComboWeight[,] a)
    {
        setupFourWeightsA = a;
    }

    public ComboWeight[,] GetWeightGridH()
    {
        return setupFourWeightsB;
    }

    public void SetWeightGridH(ComboWeight[,] a)
    {
        setupFourWeightsB = a;
    }

    public ComboWeight[,] GetWeightGridI()
    {
        return setupFiveWeightsA;
    }

    public void SetWeightGridI(ComboWeight[,] a)
    {
        setupFiveWeightsA = a;
    }

    public ComboWeight[,] GetWeightGridJ()
    {
        return setupFiveWeightsB;
    }

    public void SetWeightGridJ(ComboWeight[,] a)
    {
        setupFiveWeightsB = a;
    }

    public ComboWeight[,] GetWeightGridK()
    {
        return setupSixWeightsA;
    }

    public void SetWeightGridK(ComboWeight[,] a)
    {
        setupSixWeightsA = a;
    }

    public ComboWeight[,] GetWeightGridL()
    {
        return setupSixWeightsB;
    }

    public void SetWeightGridL(ComboWeight[,] a)
    {
        setupSixWeightsB = a;
    }

    /// <summary>
    /// Letters M and N map to setup seven's pair.
    /// </summary>
    public ComboWeight[,] GetWeightGridM()
    {
        return setupSevenWeightsA;
    }

    public void SetWeightGridM(ComboWeight[,] a)
    {
        setupSevenWeightsA = a;
    }

    public ComboWeight[,] GetWeightGridN()
    {
        return setupSevenWeightsB;
    }

    public void SetWeightGridN(ComboWeight[,] a)
    {
        setupSevenWeightsB = a;
    }

    public ComboWeight[,] GetWeightGridO()
    {
        return setupEightWeightsA;
    }

    public void SetWeightGridO(ComboWeight[,] a)
    {
        setupEightWeightsA = a;
    }

    public ComboWeight[,] GetWeightGridP()
    {
        return setupEightWeightsB;
    }

    public void SetWeightGridP(ComboWeight[,] a)
    {
        setupEightWeightsB = a;
    }

    public ComboWeight[,] GetWeightGridQ()
    {
        return setupNineWeightsA;
    }

    public void SetWeightGridQ(ComboWeight[,] a)
    {
        setupNineWeightsA = a;
    }

    public ComboWeight[,] GetWeightGridR()
    {
        return setupNineWeightsB;
    }

    public void SetWeightGridR(ComboWeight[,] a)
    {
        setupNineWeightsB = a;
    }

    /// <summary>
    /// Letters S and T map to setup ten's pair, the last two weight grids.
    /// </summary>
    public ComboWeight[,] GetWeightGridS()
    {
        return setupTenWeightsA;
    }

    public void SetWeightGridS(ComboWeight[,] a)
    {
        setupTenWeightsA = a;
    }

    public ComboWeight[,] GetWeightGridT()
    {
        return setupTenWeightsB;
    }

    public void SetWeightGridT(ComboWeight[,] a)
    {
        setupTenWeightsB = a;
    }

    /// <summary>
    /// Returns the setupStore field as-is.
    /// </summary>
    public FloatingPanel GetSetupStore()
    {
        return setupStore;
    }

    /// <summary>
    /// Updated by OnValueChanged from scaleNumeric when useFirstValue is set and useSecondValue is
    /// not; it starts at 0.
    /// </summary>
    public double GetLastValueA()
    {
        return lastValueA;
    }

    /// <summary>
    /// Updated by OnValueChanged whenever useSecondValue is set; it starts at 0.
    /// </summary>
    public double GetLastValueB()
    {
        return lastValueB;
    }

    public bool IsUseFirstValue()
    {
        return useFirstValue;
    }

    public bool IsUseSecondValue()
    {
        return useSecondValue;
    }

    /// <summary>
    /// Starts at -1.
    /// </summary>
    public double GetSelectedIndex()
    {
        return selectedIndex;
    }

    public void SetSelectedIndex(double a)
    {
        selectedIndex = a;
    }

    /// <summary>
    /// Starts at 500.
    /// </summary>
    public double GetWeightLow()
    {
        return weightLow;
    }

    public void SetWeightLow(double a)
    {
        weightLow = a;
    }

    public double GetWeightHigh()
    {
        return weightHigh;
    }

    public void SetWeightHigh(double a)
    {
        weightHigh = a;
    }

    /// <summary>
    /// Starts at 10.
    /// </summary>
    public double GetScaleFactor()
    {
        return scaleFactor;
    }

    public void SetScaleFactor(double a)
    {
        scaleFactor = a;
    }

    /// <summary>
    /// Reads offsetX, which starts at 500.
    /// </summary>
    public double GetStepSizeA()
    {
        return offsetX;
    }

    public void SetStepSizeA(double a)
    {
        offsetX = a;
    }

    /// <summary>
    /// Reads offsetY, which starts at 500.
    /// </summary>
    public double GetStepSizeB()
    {
        return offsetY;
    }

    public void SetStepSizeB(double a)
    {
        offsetY = a;
    }

    #region Events
    /// <summary>
    /// Copies the numeric control's decimal value into whichever value field is active, then
    /// redraws the range view. For example, a value of 12.5 with only useFirstValue set makes
    /// lastValueA 12.5. If neither flag is set, nothing is stored, but the redraw still runs.
    /// </summary>
    private void OnValueChanged(object a, EventArgs b)
    {
        if (useSecondValue)
        {
            lastValueB = (double)scaleNumeric.Value;
        }
        else if (useFirstValue)
        {
            lastValueA = (double)scaleNumeric.Value;
        }

        UpdateRangeView();
    }

    /// <summary>
    /// Setting SuppressKeyPress also marks the key handled, so Enter in the numeric box produces no
    /// KeyPress and is not passed on by this control.
    /// </summary>
    private void OnValueKeyDown(object a, KeyEventArgs b)
    {
        if (b.KeyCode == Keys.Return)
        {
            b.SuppressKeyPress = true;
        }
    }
    #endregion

    #region Events
    /// <summary>
    /// Cells are treated as squares whose side is the panel height divided by 13, and the mouse
    /// position is divided by that side to get the column and row. For example, with a height of
    /// 390, each cell is 30, and a point at (95, 61) gives column 3 and row 2. The menu opens at
    /// the cursor's screen position.
    /// </summary>
    private void OnCellRightClick(object a, MouseEventArgs b)
    {
        int c = gridPanel.Size.Height / 13;
        int d = gridPanel.PointToClient(Control.MousePosition).X / c;
        int e = gridPanel.PointToClient(Control.MousePosition).Y / c;
        if (b.Button == MouseButtons.Right)
        {
            menuCell.X = d;
            menuCell.Y = e;
            // The menu's label item shows the cell name GridHelper builds from the column and row.
            string f = GridHelper.Make(d, e);
            cellLabelItem.Text = f;
            cellMenu.Show(Cursor.Position);
        }
    }

    /// <summary>
    /// Uses the same mapping as the right-click handler, then discards results outside 0 to 12. A
    /// wider-than-tall panel can give columns of 13 or more. Because integer division truncates
    /// toward zero, points just left of or above the panel, less than one cell away, still map to
    /// 0.
    /// </summary>
    private void OnCellHover(object a, MouseEventArgs b)
    {
        int c = gridPanel.Size.Height / 13;
        int d = gridPanel.PointToClient(Control.MousePosition).X / c;
        int e = gridPanel.PointToClient(Control.MousePosition).Y / c;
        if (d >= 0 && d < 13 && e >= 0 && e < 13)
        {
            // Skips the refresh while the cursor stays in the same cell, so UpdateWeightView runs
            // once per cell entered rather than once per mouse move.
            if (hoverCell.X != d || hoverCell.Y != e)
            {
                hoverCell.X = d;
                hoverCell.Y = e;
                UpdateWeightView();
            }
        }
    }
    #endregion

    #region Events
    /// <summary>
    /// Hands the StringTable entry to Process.Start, which opens it through the shell. If the
    /// target cannot be opened, the exception is not caught here.
    /// </summary>
    private void OnHelpLinkClicked(object a, EventArgs b)
    {
        System.Diagnostics.Process.Start(StringTable.Get(1213463905));
    }

    /// <summary>
    /// Sets the cursor on the whole form, not on the link control, and the matching leave handler
    /// restores the default.
    /// </summary>
    private void OnLinkMouseEnter(object a, EventArgs b)
    {
        this.Cursor = Cursors.Hand;
    }

    private void OnLinkMouseLeave(object a, EventArgs b)
    {
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Works the same as the first link's enter and leave pair.
    /// </summary>
    private void OnSecondLinkMouseEnter(object a, EventArgs b)
    {
        this.Cursor = Cursors.Hand;
    }

    private void OnSecondLinkMouseLeave(object a, EventArgs b)
    {
        this.Cursor = Cursors.Default;
    }
    #endregion

    #region Events
    /// <summary>
    /// Responds to any mouse button, since the button is never checked. If neither setup flag
    /// tested here is true, the click does nothing.
    /// </summary>
    private void OnCellClick(object a, MouseEventArgs b)
    {
        // isSetupOne is checked first, so the isSetupEight branch runs only when isSetupOne is false.
        // The constructor sets isSetupOne to true.
        if (isSetupOne)
        {
            // SearchBestMatrix(false) returns a new grid that replaces range58A. The status and
            // range views are then updated, and Refresh forces an immediate repaint so the new
            // grid shows at once.
            range58A = SearchBestMatrix(false);
            UpdateStatusView();
            UpdateRangeView();
            this.Refresh();
        }
        else if (isSetupEight)
        {
            // The eighth setup passes true and stores the result in range58F, then follows the
            // same update and repaint sequence.
            range58F = SearchBestMatrix(true);
            UpdateStatusView();
            UpdateRangeView();
            this.Refresh();
        }
    }
    #endregion
}
