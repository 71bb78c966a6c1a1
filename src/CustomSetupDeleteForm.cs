using System.Collections.Generic;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

/// <summary>
/// Asks before it deletes the selected node with its setups and those of every node below it:
/// the list is saved (Label11), the node taken out of the tree and the tree saved (Label10).
/// </summary>
public sealed class CustomSetupDeleteForm : SetupDialog
{
    private readonly TreeView tree;
    private readonly List<CustomSetup> setups;

    public CustomSetupDeleteForm(TreeView tree, List<CustomSetup> setups) : base(tree.SelectedNode.Text, "Delete \"" + tree.SelectedNode.Text + "\"?", false)
    {
        this.tree = tree;
        this.setups = setups;
    }

    protected override void Accept()
    {
        TreeNode node = tree.SelectedNode;
        RemoveSetups(node);
        TreeRefresher.SaveList(setups, RenderSettings.Label11());
        tree.SelectedNode = node.Parent;
        node.Remove();
        TreeRefresher.SaveTreeView(tree, RenderSettings.Label10());
    }

    private void RemoveSetups(TreeNode node)
    {
        setups.RemoveAll(s => s.Label2 == node.Name);
        foreach (TreeNode child in node.Nodes)
        {
            RemoveSetups(child);
        }
    }
}
