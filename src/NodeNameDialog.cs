using System;
using System.Windows.Forms;
using UI.Properties;

/// <summary>
/// Names a new folder and adds it inside the selected folder (beside the selected item), then
/// saves the tree.
/// </summary>
public sealed class NodeNameDialog : SetupDialog
{
    private TreeView tree;

    public NodeNameDialog(TreeView tree)
        : base("Folder", "Folder name:", true)
    {
        nameBox.Text = Resources.NEW;
        this.tree = tree;
    }

    protected override void Accept()
    {
        TreeNode node = new TreeNode(nameBox.Text);
        node.Name = Guid.NewGuid().ToString();
        node.ImageKey = "StrategyTypeType";
        node.SelectedImageKey = "StrategyTypeType";
        if (tree.SelectedNode.ImageKey == Resources.ITEM)
        {
            tree.SelectedNode.Parent.Nodes.Add(node);
        }
        else
        {
            tree.SelectedNode.Nodes.Add(node);
        }
        tree.SelectedNode = node;
        TreeRefresher.SaveTreeView(tree, RenderSettings.Label12());
    }
}
