/*
 * Dialog that builds a new Strategy from a typed name and one of five radio choices, adds it to
 * the caller's list and tree, and saves both. A click on OK, or Enter in the name box or on OK,
 * runs OK() and then closes the dialog. Cancel, the close label and Escape only close it. OK()
 * saves the strategy list first, then adds the tree node and saves the tree, each to a separate
 * RenderSettings location.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using UI.DLLS.HLPLib;
using UI.Properties;


public sealed partial class NewStrategyForm : Form
{
    #region variables
    TreeView Tree;
    TreeNode Node;
    /// <summary>
    /// The caller's list. OK() appends to it and saves the whole list.
    /// </summary>
    List<Strategy> Strats;
    Pen framePen;
    #endregion

    #region Fixed Methods

    public NewStrategyForm(TreeView tree, List<Strategy> strats)
    {
        InitializeComponent();
        Tree = tree;
        TextBox_Name.Text = Resources.NEW;
        Strats = strats;
        TextBox_Name.Focus();
        framePen = new Pen(Color.FromArgb(25, 71, 138), 1f);
    }
    // Close the window
    private void PictureBox_Close_MouseDown(object sender, MouseEventArgs e)
    {
        Close();
    }
    // Close the window
    private void Button_Cancel_Click(object sender, EventArgs e)
    {
        Close();
    }
    // ESC or ENTER - to close window
    private void Button_Cancel_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Escape
            || e.KeyData == Keys.Return)
        {
            Close();
        }
    }
    // Create new Strategy and close window
    private void Button_OK_Click(object sender, EventArgs e)
    {
        OK();
        Close();
    }
    // ENTER - to create new Strategy || Esc - to close window
    private void Button_OK_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Return)
        {
            OK();
            Close();
        }
        else if (e.KeyData == Keys.Escape)
        {
            Close();
        }
    }
    // Text box Length changed (Button OK enable|disable)
    private void TextBox_Name_TextChanged(object sender, EventArgs e)
    {
        if (TextBox_Name.Text.Length > 0)
        {
            Button_OK.Enabled = true;
        }
        else
        {
            Button_OK.Enabled = false; 
        }
    }
    // ENTER - to create new Strategy || Esc - to close window
    private void TextBox_Name_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Return)
        {
            OK();
            Close();
        }
        else if (e.KeyData == Keys.Escape)
        {
            Close();
        }
    }

    // This will create new Strategy and set a TreeNode list
    private void OK()
    {
        // The length is checked again here because the Enter handlers call OK() whether or not the
        // button is enabled.
        if (TextBox_Name.Text.Length > 0)
        {
            Strategy strat = new Strategy();
            string storeGuid = Guid.NewGuid().ToString();
            strat.Name2 = storeGuid;
            // The five radio buttons share the form as their container, so exactly one of these
            // flags is true. HLF is checked by default.
            strat.IsPreflop2 = RadioButton_HLF.Checked;
            strat.IsFinal2 = RadioButton_HLU.Checked;
            strat.IsShared2 = RadioButton_HLLF.Checked;
            strat.IsBalanced2 = RadioButton_HLLU.Checked;
            strat.IsOptimal2 = RadioButton_HLLUF.Checked;
            // Each of the 169 cells in the 13 by 13 grid gets its own empty list, so no cell is
            // left null.
            strat.MatrixCells2 = new List<StrategyMatrixCell>[13, 13];

            for (int i = 0; i < 13; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    strat.MatrixCells2[i, j] = new List<StrategyMatrixCell>();
                }
            }
            Strats.Add(strat);
            TreeRefresher.SerializateAdd(Strats, RenderSettings.Label13());
            // Node.Name takes the same GUID as strat.Name2, which links the tree entry to the
            // strategy. The typed name is stored only in the node's Text.
            Node = new TreeNode();
            Node.Name = storeGuid;
            Node.Text = TextBox_Name.Text;
            Node.ImageKey = Resources.ITEM;
            Node.SelectedImageKey = Resources.ITEM;

            // A selected node is required. An item node gets the new node as a sibling, and any
            // other node gets it as a child.
            string folderTest = Tree.SelectedNode.ImageKey;
            if (folderTest == Resources.ITEM) //--check if selected node is an item
            {
                Tree.SelectedNode.Parent.Nodes.Add(Node);
            }
            else
            {
                Tree.SelectedNode.Nodes.Add(Node);
            }
            Tree.SelectedNode = Node;
            TreeRefresher.SerializateTreeView(Tree, RenderSettings.Label12());
        }
    }
    #endregion

    #region Events
    // Paint Form
    private void StrategyForm_Paint(object sender, PaintEventArgs e)
    {
        // Subtracting 1 keeps the 1-pixel frame's right and bottom edges inside the borderless
        // form.
        e.Graphics.DrawRectangle(framePen, 0, 0, Width - 1, Height - 1);
    }
    #endregion

    #region CodeCoach Methods
    private void PictureBox_Close_MouseEnter(object sender, EventArgs e)
    {
        PictureBox_Close.Image = (Image)ImageResources.LoadBitmap35();
    }

    private void PictureBox_Close_MouseLeave(object sender, EventArgs e)
    {
        PictureBox_Close.Image = (Image)ImageResources.LoadBitmap37();
    }
    #endregion
}
