using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UI.DLLS.HLPLib;
using Xunit;

public class StrategyTests
{
    [Fact]
    public void TreeSurvivesSaveAndLoadWithChildrenNamesImageKeysAndTooltips()
    {
        string path = Path.GetTempFileName();
        TreeView saved = new TreeView();
        TreeNode root = saved.Nodes.Add("root", "Root", "RootKey");
        TreeNode leaf = root.Nodes.Add("guid-1", "Leaf", "Primitive");
        leaf.ToolTipText = "about";
        saved.SelectedNode = root;
        TreeRefresher.SaveTreeView(saved, path);

        TreeView loaded = new TreeView();
        TreeRefresher.LoadTreeView(loaded, path);
        TreeNode back = loaded.Nodes[0].Nodes[0];
        Assert.Equal(new[] { "root", "RootKey", "guid-1", "Leaf", "Primitive", "about" },
            new[] { loaded.Nodes[0].Name, loaded.Nodes[0].ImageKey, back.Name, back.Text, back.ImageKey, back.ToolTipText });

        // An exported node carries its subtree and the strategies its leaves name.
        TreeRefresher.SaveCustomSetups(root, new List<Strategy> { new Strategy { Name2 = "guid-1" }, new Strategy { Name2 = "other" } }, path);
        StrategyEI export = TreeRefresher.LoadStrategies(path);
        Assert.Equal("guid-1", export.Strategies2.Single().Name2);
        Assert.Equal("Primitive", export.RootNode2.Nodes["guid-1"].ImageKey);
        File.Delete(path);
    }
}
