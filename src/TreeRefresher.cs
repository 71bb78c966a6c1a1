using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using UI.DLLS.HLPLib;

public sealed class TreeRefresher
{
    public static List<CustomSetup> CollectCustomSetups(TreeNode rootNode, List<CustomSetup> setups, List<CustomSetup> nodeSetups)
    {
        if (rootNode.Nodes.Count > 0)
        {
            foreach (TreeNode childNode in rootNode.Nodes)
            {
                if (setups.Where(z => z.Attribute1 == childNode.Text).Count() != 0)
                {
                    nodeSetups.Add(setups.Where(z => z.Attribute1 == childNode.Text).First());
                }
                if (childNode.Nodes.Count > 0)
                {
                    nodeSetups = CollectCustomSetups(childNode, setups, nodeSetups);
                }
            }
        }
        else
        {
            if (setups.Where(z => z.Attribute1 == rootNode.Text).Count() != 0)
            {
                nodeSetups.Add(setups.Where(z => z.Attribute1 == rootNode.Text).First());
            }
        }
        return nodeSetups;
    }
    public static CustomSetupEI LoadCustomSetups(string filePath)
    {
        CustomSetupEI csei = new CustomSetupEI();
        using (Stream stream = File.Open(filePath, FileMode.Open))
        {
            BinaryFormatter bin = new BinaryFormatter();
            Object obj = bin.Deserialize(stream);
            csei = obj as CustomSetupEI;
        }
        return csei;
    }
    public static void SaveCustomSetups(TreeNode nodes, List<CustomSetup> setups, string filePath)
    {
        CustomSetupEI cse = new CustomSetupEI();
        List<CustomSetup> nodeSetups = new List<CustomSetup>();
        nodeSetups = CollectCustomSetups(nodes, setups, nodeSetups);

        cse.Setups(nodeSetups);
        cse.RootNode2(nodes);//存序列化对象，带树结构
        using (Stream stream = File.Open(filePath, FileMode.Create))
        {
            BinaryFormatter bin = new BinaryFormatter();
            bin.Serialize(stream, cse);
        }
    }
    public static List<Strategy> CollectCustomSetups(TreeNode nodes, List<Strategy> setups, List<Strategy> nodeSetups)
    {
        if (nodes.Nodes.Count > 0)
        {
            foreach (TreeNode childNode in nodes.Nodes)
            {
                if (setups.Where(z => z.awqk == childNode.Text).Count() != 0)
                {
                    nodeSetups.Add(setups.Where(z => z.awqk == childNode.Text).First());
                }
                if (childNode.Nodes.Count > 0)
                {
                    nodeSetups = CollectCustomSetups(childNode, setups, nodeSetups);
                }
            }
        }
        else
        {
            if (setups.Where(z => z.awqk == nodes.Text).Count() != 0)
            {
                nodeSetups.Add(setups.Where(z => z.awqk == nodes.Text).First());
            }
        }
        return nodeSetups;
    }
    public static StrategyEI LoadStrategies(string filePath)
    {
        StrategyEI csei = new StrategyEI();
        using (Stream stream = File.Open(filePath, FileMode.Open))
        {
            BinaryFormatter bin = new BinaryFormatter();
            Object obj = bin.Deserialize(stream);
            csei = obj as StrategyEI;
        }
        return csei;
    }
    public static void SaveCustomSetups(TreeNode nodes, List<Strategy> setups, string filePath)
    {
        StrategyEI cse = new StrategyEI();
        List<Strategy> nodeSetups = new List<Strategy>();
        nodeSetups = CollectCustomSetups(nodes, setups, nodeSetups);

        cse.Strategies2(nodeSetups);
        cse.RootNode2(nodes);//存序列化对象，带树结构
        using (Stream stream = File.Open(filePath, FileMode.Create))
        {
            BinaryFormatter bin = new BinaryFormatter();
            bin.Serialize(stream, cse);
        }
    }
    public static EquityDifferEI LoadEquityDiffer(string filePath)
    {
        EquityDifferEI csei = new EquityDifferEI();
        using (Stream stream = File.Open(filePath, FileMode.Open))
        {
            BinaryFormatter bin = new BinaryFormatter();
            Object obj = bin.Deserialize(stream);
            csei = obj as EquityDifferEI;
        }
        return csei;
    }
    public static void SaveEquityDiffer(EquityDifferEI cse, string filePath)
    {
        using (Stream stream = File.Open(filePath, FileMode.Create))
        {
            BinaryFormatter bin = new BinaryFormatter();
            bin.Serialize(stream, cse);
        }
    }
    public static void SaveTreeView(TreeView tv, string filePath)
    {
        tv.SelectedNode.BackColor = System.Drawing.SystemColors.Window;
        tv.SelectedNode.ForeColor = System.Drawing.SystemColors.WindowText;
        using (Stream stream = File.Open(filePath, FileMode.Create))
        {
            BinaryFormatter bin = new BinaryFormatter();
            bin.Serialize(stream, tv.Nodes.Cast<TreeNode>().ToList());
        }
        tv.SelectedNode.BackColor = System.Drawing.SystemColors.MenuHighlight;
        tv.SelectedNode.ForeColor = System.Drawing.SystemColors.Window;
    }
    public static void LoadTreeView(TreeView tv, string filePath)
    {
        using (Stream stream = File.Open(filePath, FileMode.Open))
        {
            BinaryFormatter bin = new BinaryFormatter();
            Object obj = bin.Deserialize(stream);
            TreeNode[] tnarr = (obj as IEnumerable<TreeNode>).ToArray();
            tv.Nodes.AddRange(tnarr);
        }
    }
    public static void LoadList<T>(ref List<T> csei, string filePath)
    {
        using (Stream stream = File.Open(filePath, FileMode.Open))
        {
            BinaryFormatter bin = new BinaryFormatter();
            Object obj = bin.Deserialize(stream);
            csei = (obj as IEnumerable<T>).ToList();
        }
    }
    public static void SaveList<T>(List<T> list, string filePath)
    {
        using (Stream stream = File.Open(filePath, FileMode.Create))
        {
            BinaryFormatter bin = new BinaryFormatter();
            bin.Serialize(stream, list.Cast<T>().ToList());
        }
    }

}
