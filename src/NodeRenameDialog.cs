using System.Windows.Forms;

/// <summary>
/// Renames the selected node of the setup tree and saves the tree to its own file (Label10).
/// </summary>
public sealed class NodeRenameDialog : SetupDialog
{
    private readonly TreeView tree;

    public NodeRenameDialog(TreeView tree) : base("Rename", "New name:", true)
    {
        this.tree = tree;
        nameBox.Text = tree.SelectedNode.Text;
    }

    protected override void Accept()
    {
        tree.SelectedNode.Text = nameBox.Text;
        TreeRefresher.SaveTreeView(tree, RenderSettings.Label10());
    }
}
