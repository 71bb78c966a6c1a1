/*
 * A Windows Forms dialog that keeps a tree of named strategies, each holding a 13 by 13 grid of
 * cell lists, and shows one of them as a working copy. The constructor builds the controls, an
 * empty working strategy and a flat strategy list, and disables the editing buttons when
 * RenderSettings.ShowGrid returns false. Tree helpers rename nodes, drop strategies whose names
 * match a subtree, test ancestry and classify a node by its root. SelectStrategyByName copies a
 * listed strategy's flags, name and matrix into the working copy. RefreshRangeList then reads
 * those flags to choose the visible panel, the board's colour list and the contents of the range
 * list.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Linq;

using UI.DLLS.HLPLib;

#endregion




public sealed partial class ColorSchemeDialog : Form
{
	private MainForm parentForm;
	/// <summary>
	/// Flat list of strategies looked up by Name2. SelectStrategyByName and
	/// RemoveStrategiesFromNodes match its entries against tree node names, so these lookups find a
	/// strategy only while its Name2 equals its node's Name.
	/// </summary>
	private List<Strategy> strategies;
	/// <summary>
	/// Five colour lists, one per strategy kind. RefreshRangeList hands one of them to the board
	/// and the range list, picked by the first true flag in the order IsPreflop2, IsFinal2,
	/// IsShared2, IsBalanced2, IsOptimal2.
	/// </summary>
	private List<RangeColorType> colorsFirst;
	private List<RangeColorType> SecondaryRanges;
	private List<RangeColorType> colorsThird;
	private List<RangeColorType> colorsFourth;
	private List<RangeColorType> colorsFifth;
	private RangeColorType activeColor;
	/// <summary>
	/// Working strategy shown in the editor. SelectStrategyByName overwrites its fields instead of
	/// replacing the object, so anything already holding this object sees the new values.
	/// </summary>
	private Strategy currentStrategy;
	private decimal activeWeight;
	private RangeColorType FirstRange;
	private RangeColorType secondCellColor;
	private RangeColorType thirdCellColor;
	private double firstCellWeight;
	private double secondCellWeight;
	private double thirdCellWeight;
	private Strategy pendingStrategy;
	private string filterText;
	private bool isFirstEntry;
	private bool isModified;
	private TreeNode pendingLoadNode;
	private System.Drawing.Point selectedCell;
	private TreeNode dragNode;
	private TreeNode dropTargetNode;
	/// <summary>
	/// Rectangles for the four panels, each one pixel narrower and shorter than its panel, set once
	/// in the constructor.
	/// </summary>
	private Rectangle leftPanelBounds;
	private Rectangle middlePanelBounds;
	private Rectangle rightPanelBounds;
	private Rectangle bottomPanelBounds;
	private bool showCellTooltip;
	private Button clearButton;
	private Button moveDownButton;
	private Button moveUpButton;
	private Button addNodeButton;
	private Button manageGroupsButton;
	private Button createStrategyButton;
	private Button copyButton;
	private TreeView strategyTree;
	private StrategyGridView boardPanel;
	private ComboBox rangeListBox;
	private GroupBox editorGroupBox;
	private TextBox EditorBox;
	private Label hintLabel;
	private ContextMenuStrip nodeContextMenu;
	private ToolStripMenuItem contextMenuItem1;
	private Timer dragScrollTimer;
	private Label valueLabel1;
	private Label valueLabel2;
	private Label valueLabel3;
	private Label valueLabel4;
	private Label valueLabel5;
	private Label valueLabel6;
	private Label valueLabel7;
	private Label valueLabel8;
	private Label valueLabel9;
	private Label valueLabel10;
	private Label valueLabel11;
	private Label valueLabel12;
	private Label valueLabel13;
	private Button openListButton;
	private Label valueLabel14;
	private Label valueLabel15;
	private Label valueLabel16;
	private Label valueLabel17;
	private Label valueLabel18;
	private Label valueLabel19;
	private Label valueLabel20;
	private Label valueLabel21;
	private Label valueLabel22;
	private Label valueLabel23;
	private Label valueLabel24;
	private Panel leftPanel;
	private Panel centerPanel;
	private Label valueLabel25;
	private Label valueLabel26;
	private Label valueLabel27;
	private Label valueLabel28;
	private Label valueLabel29;
	private Label valueLabel30;
	private Label valueLabel31;
	private Label valueLabel32;
	private Label valueLabel33;
	private Label valueLabel34;
	private Label valueLabel35;
	private Label valueLabel36;
	private Label valueLabel37;
	private Label valueLabel38;
	private Label valueLabel39;
	private Label valueLabel40;
	private Label valueLabel41;
	private Label valueLabel42;
	private Label valueLabel43;
	private ContextMenuStrip cellContextMenu;
	private Label statusPanel;
	private VerticalSlider rangeSlider;
	private Label valueLabel45;
	private Label valueLabel46;
	private Label valueLabel47;
	private Label valueLabel48;
	private Label RightTab;
	private Panel sliderPanel;
	private CheckBox filterCheckBox1;
	private CheckBox filterCheckBox2;
	private CheckBox filterCheckBox3;
	private Label valueLabel50;
	private Label valueLabel51;
	private Label valueLabel52;
	private Panel rightPanel;
	private Label valueLabel53;
	private Label valueLabel54;
	private Label valueLabel55;
	private Label valueLabel56;
	private Label valueLabel57;
	private Label valueLabel58;
	private Label valueLabel59;
	private Label valueLabel60;
	private Label valueLabel61;
	private Label valueLabel62;
	private Label valueLabel63;
	private Label valueLabel64;
	private Panel bottomPanel;
	private Label valueLabel65;
	private Label valueLabel66;
	private Label valueLabel67;
	private Label valueLabel68;
	private Label valueLabel69;
	private ToolStripMenuItem contextMenuItem2;
	private Label valueLabel70;
	private ToolStripMenuItem contextMenuItem3;
	private ToolStripMenuItem ScaleMenuOne;
	private ToolStripMenuItem ScaleMenuTwo;
	private ToolStripMenuItem ScaleMenuThree;
	private ToolStripSeparator contextMenuSeparator1;
	private ToolStripMenuItem ScaleMenuFour;
	private ToolStripMenuItem ScaleMenuFive;
	private ToolStripMenuItem ScaleMenuSix;
	private ToolStripSeparator contextMenuSeparator2;
	private ToolStripMenuItem ScaleMenuSeven;
	private ToolStripMenuItem ScaleMenuEight;
	private ToolStripMenuItem ScaleMenuNine;
	private ToolStripSeparator contextMenuSeparator3;
	private ToolStripMenuItem ScaleMenuTen;
	private ToolStripMenuItem contextMenuItem14;
	private ToolStripMenuItem PageMenuOne;
	private ToolStripMenuItem menuItemThree;
	private ToolStripMenuItem ViewMenuOne;
	private ToolStripMenuItem contextMenuItem18;
	private ToolStripMenuItem ExportMenuOne;
	private ToolStripSeparator contextMenuSeparator4;
	private ToolStripMenuItem contextMenuItem20;
	private ToolStripMenuItem contextMenuItem21;
	private ToolStripMenuItem contextMenuItem22;
	private ToolStripMenuItem contextMenuItem23;
	private ToolStripMenuItem contextMenuItem24;
	private ToolStripMenuItem contextMenuItem25;
	private ToolStripSeparator contextMenuSeparator5;
	private ToolStripMenuItem contextMenuItem26;
	private ToolStripMenuItem contextMenuItem27;
	private ToolStripSeparator contextMenuSeparator6;
	private ToolStripMenuItem contextMenuItem28;
	private ToolStripMenuItem contextMenuItem29;
	private ToolStripMenuItem contextMenuItem30;
	private ToolStripMenuItem contextMenuItem31;
	private ToolStripMenuItem contextMenuItem32;
	private ToolStripMenuItem contextMenuItem33;
	private ToolStripMenuItem contextMenuItem34;
	private ToolStripMenuItem contextMenuItem35;
	private ToolStripSeparator contextMenuSeparator7;
	private ToolStripMenuItem contextMenuItem36;
	private ToolStripMenuItem menuItemSeven;
	private ToolStripMenuItem contextMenuItem38;
	private ToolStripMenuItem contextMenuItem39;
	private ToolStripMenuItem contextMenuItem40;
	private ToolStripMenuItem contextMenuItem41;
	private ToolStripMenuItem menuItemEight;
	private ToolStripMenuItem contextMenuItem43;
	private ToolStripMenuItem contextMenuItem44;
	private ToolStripMenuItem contextMenuItem45;
	private ToolStripMenuItem contextMenuItem46;
	private ToolStripMenuItem menuItemNine;
	private ToolStripMenuItem contextMenuItem48;
	private ToolStripMenuItem contextMenuItem49;
	private ToolStripMenuItem contextMenuItem50;
	private ToolStripMenuItem contextMenuItem51;
	private ToolStripMenuItem menuItemTen;
	private ToolStripMenuItem ScaleMenuEleven;
	private ToolStripMenuItem contextMenuItem54;
	private ToolStripMenuItem contextMenuItem55;
	private Label valueLabel71;
	private ImageList treeImageList;
	private GroupBox commentGroupBox;
	private TextBox commentBox;
	private Label firstWeightLabel;
	private Label firstNameLabel;
	private Label secondNameLabel;
	private Label thirdNameLabel;
	private Label secondWeightLabel;
	private Label thirdWeightLabel;
	private ToolStripMenuItem contextMenuItem56;
	private ToolStripSeparator contextMenuSeparator8;
	private ToolStripMenuItem contextMenuItem57;
	private ToolStripSeparator contextMenuSeparator9;
	private ToolStripMenuItem contextMenuItem58;
	private ToolStripMenuItem contextMenuItem59;
	private ToolStripMenuItem contextMenuItem60;
	private ToolStripSeparator contextMenuSeparator10;
	private ToolStripMenuItem contextMenuItem61;
	private ToolStripSeparator contextMenuSeparator11;
	private ToolStripMenuItem contextMenuItem62;
	private ToolStripMenuItem contextMenuItem63;
	private ToolStripMenuItem contextMenuItem64;
	private ToolStripSeparator contextMenuSeparator12;
	private ToolStripMenuItem contextMenuItem65;
	private ToolStripSeparator contextMenuSeparator13;
	private ToolStripMenuItem contextMenuItem66;
	private ToolStripMenuItem contextMenuItem67;
	private ToolStripMenuItem menuItemFive;
	private CheckBox filterCheckBox4;
	private System.ComponentModel.IContainer components = null;

	public ColorSchemeDialog(MainForm parent)
	{
		// InitializeComponent must run first, because it creates every control used below,
		// including the panels whose sizes feed the bounds.
		this.InitializeComponent();

		DoubleBuffered = true;

		// Turns on user painting with double buffering and AllPaintingInWmPaint, so the form skips
		// background erasing and draws through an off-screen buffer. UpdateStyles applies the new
		// styles at once.
		SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        UpdateStyles();

		parentForm = parent;

        currentStrategy = new Strategy();
        // The matrix is 13 by 13 and every cell gets its own empty list, so code reading a cell
        // never meets null and adding to one cell leaves the others unchanged.
        currentStrategy.MatrixCells2 = new List<StrategyMatrixCell>[13, 13];
        for (int i = 0; i < 13; i++)
        {
            for (int j = 0; j < 13; j++)
            {
                currentStrategy.MatrixCells2[i, j] = new List<StrategyMatrixCell>();
            }
        }

        // Start state: nothing pending, no filter text, unmodified and no drag in progress, with
        // isFirstEntry set to true.
        pendingStrategy = null;
        isFirstEntry = true;
        filterText = string.Empty;
        isModified = false;
        dragNode = null;
        dropTargetNode = null;

        strategies = new List<Strategy>();
        // The minus one keeps a DrawRectangle border inside the panel, because GDI+ draws a
        // rectangle of width w across w + 1 pixels.
        leftPanelBounds = new Rectangle(0, 0, leftPanel.Width - 1, leftPanel.Height - 1);
		middlePanelBounds = new Rectangle(0, 0, centerPanel.Width - 1, centerPanel.Height - 1);
		rightPanelBounds = new Rectangle(0, 0, rightPanel.Width - 1, rightPanel.Height - 1);
		bottomPanelBounds = new Rectangle(0, 0, bottomPanel.Width - 1, bottomPanel.Height - 1);

		activeWeight = (decimal)(rangeSlider.GetValue() / 100);

		// With OwnerDrawFixed the combo box paints no items itself. Each item is drawn through its
		// DrawItem event at one fixed height.
		rangeListBox.DrawMode = DrawMode.OwnerDrawFixed;

		pendingLoadNode = new TreeNode();

        selectedCell = new System.Drawing.Point();

        valueLabel1.Enabled = false;
        valueLabel1.Visible = false;
        valueLabel2.Enabled = false;
        valueLabel2.Visible = false;

        // When RenderSettings.ShowGrid returns false, all eight buttons below are disabled, and
        // nothing later in the constructor re-enables them.
        if (!(RenderSettings.ShowGrid()))
        {
            openListButton.Enabled = false;
            copyButton.Enabled = false;
            createStrategyButton.Enabled = false;
            addNodeButton.Enabled = false;
            manageGroupsButton.Enabled = false;
            clearButton.Enabled = false;
            moveUpButton.Enabled = false;
            moveDownButton.Enabled = false;
        }
	}

    /// <summary>
    /// Switches the detail area to a single-entry layout. It hides the slider panel and the second
    /// and third name and weight labels, restyles the first pair in 9 point black, halves the
    /// status panel and grows the board by 13 pixels each way. Every position change is relative to
    /// the current location, so each call moves the controls again by the same offsets.
    /// </summary>
    private void ResetDetailLayout()
    {
        sliderPanel.Visible = false;
        firstWeightLabel.Font = new System.Drawing.Font(firstWeightLabel.Font.FontFamily, 9.0F);
        firstWeightLabel.ForeColor = System.Drawing.Color.Black;
        firstWeightLabel.Location = new System.Drawing.Point(firstWeightLabel.Location.X + 2, firstWeightLabel.Location.Y + 2);

        // firstNameLabel takes its font family from firstWeightLabel, whose font was rebuilt just
        // above, not from its own font.
        firstNameLabel.Font = new System.Drawing.Font(firstWeightLabel.Font.FontFamily, 9.0F);
        firstNameLabel.ForeColor = System.Drawing.Color.Black;
        firstNameLabel.Location = new System.Drawing.Point(firstNameLabel.Location.X + 15, firstNameLabel.Location.Y + 2);

        secondWeightLabel.Visible = false;
        thirdWeightLabel.Visible = false;
        secondNameLabel.Visible = false;
        thirdNameLabel.Visible = false;

        statusPanel.Height = statusPanel.Height / 2;
        statusPanel.Location = new System.Drawing.Point(statusPanel.Location.X + 2, statusPanel.Location.Y - 1);

        boardPanel.Height += 13;
        boardPanel.Width += 13;
        // The 16 pixel upward shift is larger than the 13 pixel growth, so the board's bottom edge
        // rises 3 pixels while its right edge moves 15 pixels to the right.
        boardPanel.Location = new System.Drawing.Point(boardPanel.Location.X + 2, boardPanel.Location.Y - 16);

    }

	/// <summary>
	/// Recursively renames every node named oldcode below node to newcode, at any depth. The node
	/// passed in is checked only when it has no children, so a parent passed directly keeps its own
	/// Name even when it matches.
	/// </summary>
	private void RenameNodes(string oldcode, string newcode, TreeNode node)
	{
		if (node.Nodes.Count > 0)
		{
			foreach (TreeNode tnode in node.Nodes)
			{
				if (tnode.Name == oldcode)
				{
					tnode.Name = newcode;
				}
				// The recursive call checks tnode's children; tnode itself was already checked
				// just above.
				if (tnode.Nodes.Count > 0)
				{
					RenameNodes(oldcode, newcode, tnode);
				}
			}
		}
		else
		{
			if (node.Name == oldcode)
			{
				node.Name = newcode;
			}
		}
	}
	
	/// <summary>
	/// Removes from strategylist every strategy whose Name2 matches the Name of any descendant of
	/// fromnode. Matches are found by name only, so all duplicates go. fromnode's own strategy is
	/// left in the list.
	/// </summary>
	private void RemoveStrategiesFromNodes(TreeNode fromnode, List<Strategy> strategylist)
	{
		// Walks the direct children depth-first. Removing entries from strategylist leaves the
		// tree's node collection untouched, so this foreach is not disturbed.
		foreach (TreeNode node in ((IEnumerable) fromnode.Nodes))
		{
			// RemoveAll runs the predicate right away, so it always compares against the current
			// node. When nothing matches, the list is left as it was and the walk goes on.
			strategylist.RemoveAll(delegate(Strategy s) { return s.Name2 == node.Name; });
			if (node.Nodes.Count > 0)
			{
				//' There are children
				RemoveStrategiesFromNodes(node, strategylist);
			}
		}
        return;
	}
	
	/// <summary>
	/// Returns true when node2 is an ancestor of node1 at any level, found by walking up the Parent
	/// chain; a node is not its own descendant. Example: with node1 under A under B, the call
	/// (node1, B) sees A differ from B, recurses on (A, B) and returns true at A.Parent. If node2
	/// is null, the walk reaches the root, whose Parent is null, and returns true.
	/// </summary>
	private bool IsDescendantOf(TreeNode node1, TreeNode node2)
	{
		if (node1.Parent != node2)
		{
			if ((node1.Parent == null))
			{
				return false;
			}
			else
			{
                return IsDescendantOf(node1.Parent, node2);
			}
		}
		else
		{
			return true;
		}
	}
	
	/// <summary>
	/// Climbs to the root, passing along the node it came from as chknode. At the root it returns 0
	/// unless the root's ImageKey equals the StringTable entry. In that case it returns 1 if the
	/// call started at the root with chknode null, and 2 otherwise. Every node below such a root
	/// therefore gets 2, whatever its real depth.
	/// </summary>
	private int GetNodeDepth(TreeNode fromnode, TreeNode chknode)
	{
		if ((fromnode.Parent != null))
		{
			return GetNodeDepth(fromnode.Parent, fromnode);
		}
		if (fromnode.ImageKey == StringTable.Get(1213426234))
		{
			if (chknode == null)
			{
				return 1;
			}
			else
			{
				return 2;
			}
		}
		return 0;
	}
	
	/// <summary>
	/// Lays out the editor for the working strategy's kind. The first true flag picks one branch,
	/// and if none is true nothing changes. Each branch titles valueLabel71 with the selected tree
	/// node's text, so strategyTree.SelectedNode must not be null. It then shows one panel, hands
	/// the matching colour list to the board, refills rangeListBox with each entry's Code2 and
	/// selects the first item.
	/// </summary>
	private void RefreshRangeList()
	{
        if (currentStrategy.IsPreflop2 == true)
		{
			valueLabel71.Text = StringTable.Get(1213429351) + strategyTree.SelectedNode.Text + StringTable.Get(1213463159);
			leftPanel.Visible = true;
			centerPanel.Visible = false;
			rightPanel.Visible = false;
			bottomPanel.Visible = false;
			boardPanel.SetRangeColors(colorsFirst);
			int ctr = 0;
			rangeListBox.Items.Clear();
			foreach (RangeColorType rct in colorsFirst)
			{
				rangeListBox.Items.Add(rct.Code2);
				ctr += 1;
				// Here an extra StringTable entry goes after the 5th, 10th and 15th colours
				// instead of once at the end. Example: 12 colours give 5, extra, 5, extra, 2, for
				// 14 items; 15 colours give 18.
				switch (ctr)
				{
					case 5:
					case 10:
					case 15:
						rangeListBox.Items.Add(StringTable.Get(1213429275));
						break;
				}
			}
			// This branch adds no trailing item, so colorsFirst must hold at least one colour.
			// With an empty list, setting SelectedIndex to 0 throws ArgumentOutOfRangeException.
			rangeListBox.SelectedIndex = 0;
		}
		else if (currentStrategy.IsFinal2 == true)
		{
			valueLabel71.Text = StringTable.Get(1213429284) + strategyTree.SelectedNode.Text + StringTable.Get(1213463159);
			leftPanel.Visible = false;
			centerPanel.Visible = true;
			rightPanel.Visible = false;
			bottomPanel.Visible = false;
			boardPanel.SetRangeColors(SecondaryRanges);
			rangeListBox.Items.Clear();
			foreach (RangeColorType rct in SecondaryRanges)
			{
				rangeListBox.Items.Add(rct.Code2);
			}
			// The trailing entry keeps the list non-empty, so selecting index 0 works even when
			// the colour list is empty.
			rangeListBox.Items.Add(StringTable.Get(1213429275));
            rangeListBox.SelectedIndex = 0;
        } 
		else if (currentStrategy.IsShared2 == true)
		{
			valueLabel71.Text = StringTable.Get(1213429214) + strategyTree.SelectedNode.Text + StringTable.Get(1213463159);
			leftPanel.Visible = false;
			centerPanel.Visible = false;
			// Shared and balanced strategies both use the right panel; only the colour list given
			// to the board differs.
			rightPanel.Visible = true;
			bottomPanel.Visible = false;
            boardPanel.SetRangeColors(colorsThird);
			rangeListBox.Items.Clear();
            foreach (RangeColorType rct in colorsThird)
			{
				rangeListBox.Items.Add(rct.Code2);
			}
			rangeListBox.Items.Add(StringTable.Get(1213429275));
			rangeListBox.SelectedIndex = 0;
        }
		else if (currentStrategy.IsBalanced2 == true)
		{
			valueLabel71.Text = StringTable.Get(1213429247) + strategyTree.SelectedNode.Text + StringTable.Get(1213463159);
			leftPanel.Visible = false;
			centerPanel.Visible = false;
			rightPanel.Visible = true;
			bottomPanel.Visible = false;
            boardPanel.SetRangeColors(colorsFourth);
			rangeListBox.Items.Clear();
            foreach (RangeColorType rct in colorsFourth)
			{
				rangeListBox.Items.Add(rct.Code2);
			}
			rangeListBox.Items.Add(StringTable.Get(1213429275));
            rangeListBox.SelectedIndex = 0;
		}
		else if (currentStrategy.IsOptimal2 == true)
		{
			valueLabel71.Text = StringTable.Get(1213429151) + strategyTree.SelectedNode.Text + StringTable.Get(1213463159);
			leftPanel.Visible = false;
			centerPanel.Visible = false;
			rightPanel.Visible = false;
			bottomPanel.Visible = true;
            boardPanel.SetRangeColors(colorsFifth);
			rangeListBox.Items.Clear();
            foreach (RangeColorType rct in colorsFifth)
			{
				rangeListBox.Items.Add(rct.Code2);
			}
			rangeListBox.Items.Add(StringTable.Get(1213429275));
			rangeListBox.SelectedIndex = 0;
		}
	}
	
	/// <summary>
	/// Copies the first strategy whose Name2 equals selectedcode into currentStrategy, field by
	/// field: the five flags, the name and the matrix. The matrix is replaced by what
	/// GridHelper.CloneMatrix returns, not by the listed strategy's own array. With no match it
	/// returns early, and the working copy keeps its previous content.
	/// </summary>
	private void SelectStrategyByName(List<Strategy> strategylist, string selectedcode)
	{
		// The filter runs over the list twice, once to test and once to fetch. When several
		// strategies share the name, the first one wins.
		if ((strategylist.Where(s => s.Name2 == selectedcode).Count() == 0))
		{
			return;
		}
        Strategy logicalstrategy = strategylist.Where(s => s.Name2 == selectedcode).First();
		currentStrategy.IsPreflop2 = logicalstrategy.IsPreflop2;
		currentStrategy.IsFinal2 = logicalstrategy.IsFinal2;
		currentStrategy.IsShared2 = logicalstrategy.IsShared2;
		currentStrategy.IsBalanced2 = logicalstrategy.IsBalanced2;
		currentStrategy.IsOptimal2 = logicalstrategy.IsOptimal2;
		// string.Clone returns the same instance, so the name is shared rather than copied. Since
		// strings are immutable, it cannot change through either strategy.
		currentStrategy.Name2 = (string) logicalstrategy.Name2.Clone();
		currentStrategy.MatrixCells2 = GridHelper.CloneMatrix(logicalstrategy.MatrixCells2);

	}
}
