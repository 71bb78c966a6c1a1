using System.Collections.Generic;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

/// <summary>
/// Confirms, then deletes the selected node with every strategy under it, and saves the
/// strategy list and the tree.
/// </summary>
public sealed class StrategyDeleteForm : SetupDialog
{
    private TreeView tree;
    private List<Strategy> strategies;

    public StrategyDeleteForm(TreeView tree, List<Strategy> strategies)
        : base(tree.SelectedNode.Text, "Delete \"" + tree.SelectedNode.Text + "\"?", false)
    {
        this.tree = tree;
        this.strategies = strategies;
    }

    protected override void Accept()
    {
        TreeNode node = tree.SelectedNode;
        RemoveStrategies(node);
        TreeRefresher.SaveList(strategies, RenderSettings.Label13());
        tree.SelectedNode = node.Parent;
        node.Remove();
        TreeRefresher.SaveTreeView(tree, RenderSettings.Label12());
    }

    private void RemoveStrategies(TreeNode node)
    {
        strategies.RemoveAll(s => s.Name2 == node.Name);
        foreach (TreeNode child in node.Nodes)
        {
            RemoveStrategies(child);
        }
    }
}
