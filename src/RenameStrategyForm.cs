using System.Collections.Generic;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

/// <summary>
/// Renames the selected strategy's node (the strategy keeps its key) and saves the tree.
/// </summary>
public sealed class RenameStrategyForm : StrategyDialog
{
    private TreeView tree;

    public RenameStrategyForm(TreeView tree, Strategy current, List<Strategy> strategies)
        : base("Strategy name:", tree.SelectedNode.Text)
    {
        this.tree = tree;
    }

    protected override void Apply()
    {
        tree.SelectedNode.Text = TextBox_Name.Text;
        TreeRefresher.SaveTreeView(tree, RenderSettings.Label12());
    }
}
