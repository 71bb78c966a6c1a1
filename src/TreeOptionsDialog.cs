using System.Windows.Forms;

/// <summary>
/// Adds a folder to the setup tree: inside the selected folder or root, or beside the selected
/// setup, as NewCustomSetupForm places a setup; then selects it and saves the tree (Label10).
/// </summary>
public sealed class TreeOptionsDialog : SetupDialog
{
    private readonly TreeView tree;

    public TreeOptionsDialog(TreeView tree) : base("Folder", "Name of the new folder:", true)
    {
        this.tree = tree;
        okButton.Enabled = false;
    }

    protected override void Accept()
    {
        TreeNode node = new TreeNode(nameBox.Text) { Name = nameBox.Text, ImageKey = StringTable.Decode(1213426572), SelectedImageKey = StringTable.Decode(1213426572) };
        if (tree.SelectedNode.ImageKey == StringTable.Decode(1213426669))
        {
            tree.SelectedNode.Parent.Nodes.Add(node);
        }
        else
        {
            tree.SelectedNode.Nodes.Add(node);
        }
        tree.SelectedNode = node;
        TreeRefresher.SaveTreeView(tree, RenderSettings.Label10());
    }
}
