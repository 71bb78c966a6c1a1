/*
 * Dialog that renames the tree's selected node and saves the tree. The constructor copies the
 * node's current text into the name box. A click on OK, or Enter on OK or in the box, runs
 * ApplyRename() and then closes the dialog. Cancel, the close label and Escape only close it. An
 * empty name disables OK and makes ApplyRename() do nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using UI.DLLS.HLPLib;


public sealed partial class RenameNodeForm : Form
{
    #region variables
    // Get original data
    TreeView Tree;
    Pen framePen;
    #endregion

    #region Fixed Methods
    public RenameNodeForm(TreeView tree)
    {
        InitializeComponent();

        Tree = tree;
        // A node must be selected when the dialog is constructed. Setting this text raises
        // TextChanged, which enables OK when the node's text is non-empty.
        TextBox_Name.Text = Tree.SelectedNode.Text;
        TextBox_Name.Focus();
        framePen = new Pen(Color.FromArgb(25, 71, 138), 1f);
    }
    // Close the window
    void PictureBox_Close_MouseDown(object sender, MouseEventArgs e)
    {
        Close();
    }
    // Close the window
    void Button_Cancel_Click(object sender, EventArgs e)
    {
        Close();
    }
    // ESC key --> close window
    void Rename_Cancel_KeyDown(object sender, KeyEventArgs e)
    {
        // On the Cancel button, Escape and Enter both close the dialog without renaming.
        if (e.KeyData == Keys.Escape
            || e.KeyData == Keys.Return) 
        {
            Close();
        }
    }
    // Rename and close window
    void Button_OK_Click(object sender, EventArgs e)
    {
        ApplyRename();
        Close();
    }
    // ENTER - to rename || Esc - to close window
    void Button_OK_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Return)
        {
            ApplyRename();
            Close();
        }
        else if (e.KeyData == Keys.Escape)
        {
            Close();
        }
    }
    // Text changed | zreo lenght
    void TextBox_Name_TextChanged(object sender, EventArgs e)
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
    // ENTER - to rename || Esc - to close window
    void TextBox_Name_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyData == Keys.Return)
        {
            ApplyRename();
            Close();
        }
        else if (e.KeyData == Keys.Escape)
        {
            Close();
        }
    }
    /// <summary>
    /// Rename current choosed name
    /// </summary>
    public void ApplyRename()
    {
        if (TextBox_Name.Text.Length > 0)
        {
            // Only the node's Text changes. Its Name, which the creation dialogs set to a GUID,
            // stays the same, and then the whole tree is saved.
            Tree.SelectedNode.Text = TextBox_Name.Text;
            TreeRefresher.SerializateTreeView(Tree, RenderSettings.Label12());
        }
    }
    #endregion
    
    #region Events
    // Paint Form
    void TemplateForm_Paint(object sender, PaintEventArgs e)
    {
        // Subtracting 1 keeps the frame's right and bottom edges inside the borderless form.
        e.Graphics.DrawRectangle(framePen, 0, 0, Width - 1, Height - 1);
    }

    private void PictureBox_Close_MouseEnter(object sender, EventArgs e)
    {
        // Swaps in a different close image while the pointer is over the label. MouseLeave
        // restores the image the designer assigned.
        PictureBox_Close.Image = (Image)ImageResources.LoadBitmap35();
    }

    private void PictureBox_Close_MouseLeave(object sender, EventArgs e)
    {
        PictureBox_Close.Image = (Image)ImageResources.LoadBitmap37();
    }
    #endregion
}
