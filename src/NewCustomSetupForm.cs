/*
 * Dialog that creates a tree node for a custom setup passed in by the caller, adds the node to the
 * caller's tree, and saves both the tree and the setup list. A click on OK, or Enter in the name
 * box or on OK, runs OK() and then closes the dialog. Cancel, the close label and Escape only
 * close it. The name box's text length enables or disables OK. OK() checks the length again
 * because the Enter handlers call it whatever the button's state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using UI.DLLS.HLPLib;
using UI.Properties;


public sealed partial class NewCustomSetupForm : Form
{
    #region variables
    /// <summary>
    /// The caller's tree. OK() reads its selected node and adds the new node beside it or under it.
    /// </summary>
    TreeView Tree;
    TreeNode Node;
    List<CustomSetup> Setups;
    CustomSetup Setup;
    Pen framePen;
    #endregion

    #region Fixed Methods

    public NewCustomSetupForm(TreeView tree, List<CustomSetup> setups, CustomSetup setup)
    {
        InitializeComponent();
        Tree = tree;
        // Setting Text raises TextChanged, so a non-empty default name already enables OK before
        // the dialog is shown.
        TextBox_Name.Text = Resources.NEW;
        Setups = setups;
        Setup = setup;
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
    // Create new Solver and close window
    private void Button_OK_Click(object sender, EventArgs e)
    {
        OK();
        Close();
    }
    // ENTER - to create new Solver || Esc - to close window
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
    // ENTER - to create new Solver || Esc - to close window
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
    // This will create new Solver and set a TreeNode list
    private void OK()
    {
        // The node's Name and the setup's Label2 get the same new GUID string. That string is the
        // only link the code makes between the tree entry and the setup.
        if (TextBox_Name.Text.Length > 0)
        {
            string storeGuid = Guid.NewGuid().ToString();
            Node = new TreeNode();
            Node.Name = storeGuid;
            Node.Text = TextBox_Name.Text;
            Node.ImageKey = StringTable.Decode(1213426669);
            Node.SelectedImageKey = StringTable.Decode(1213426669);

            // A selected node is required. If it has the same image key as new items, the new node
            // becomes its sibling under its parent. Any other node gets the new node as a child.
            string folderTest = Tree.SelectedNode.ImageKey;
            if (folderTest == StringTable.Decode(1213426669)) //--check if selected node is an item
            {
                Tree.SelectedNode.Parent.Nodes.Add(Node);
            }
            else
            {
                Tree.SelectedNode.Nodes.Add(Node);
            }
            Tree.SelectedNode = Node;
            Setup.Label2 = storeGuid;
            Setups.Add(Setup);
            // The tree is saved before the setup list, and each goes to the location returned by
            // its own RenderSettings call.
            TreeRefresher.SaveTreeView(Tree, RenderSettings.Label10());
            TreeRefresher.SaveList(Setups, RenderSettings.Label11());
        }
    }
    #endregion

    #region Events
    // Paint Form
    private void SolverForm_Paint(object sender, PaintEventArgs e)
    {
        // Subtracting 1 keeps the right and bottom edges inside the borderless form. At a width of
        // 320 the right edge is drawn at x = 319.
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
