using System;
using System.Windows.Forms;
using UI.Properties;

/// <summary>
/// Names a new folder and adds it inside the selected folder (beside the selected item), then
/// saves the tree.
/// </summary>
public sealed class NodeNameDialog : StrategyDialog
{
    private TreeView tree;

    public NodeNameDialog(TreeView tree)
        : base("Folder name:", Resources.NEW)
    {
        this.tree = tree;
    }

    protected override void Apply()
    {
        TreeNode node = new TreeNode(TextBox_Name.Text);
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
