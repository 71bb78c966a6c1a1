using System.Collections.Generic;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

/// <summary>
/// Renames the selected strategy's node (the strategy keeps its key) and saves the tree.
/// </summary>
public sealed class RenameStrategyForm : SetupDialog
{
    private TreeView tree;

    public RenameStrategyForm(TreeView tree, Strategy current, List<Strategy> strategies)
        : base("Rename", "Strategy name:", true)
    {
        nameBox.Text = tree.SelectedNode.Text;
        this.tree = tree;
    }

    protected override void Accept()
    {
        tree.SelectedNode.Text = nameBox.Text;
        TreeRefresher.SaveTreeView(tree, RenderSettings.Label12());
    }
}
