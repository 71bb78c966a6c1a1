/*
 * Saves and loads tree views, lists and setup containers as binary files, and collects the setups
 * that belong to a tree's nodes. The save methods open the file with FileMode.Create and the load
 * methods with FileMode.Open. Every read and write gets its formatter from NewFormatter. That
 * formatter writes each TreeNode through TreeNodeSurrogate as a NodeRecord, and its
 * KnownTypesBinder refuses any type outside a short list. The save-with-tree methods first walk
 * the tree with CollectCustomSetups, then store the matching setups together with the root node.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UI.DLLS.HLPLib;

public sealed class TreeRefresher
{
    /// <summary>
    /// Walks the tree depth first and adds to nodeSetups the first setup whose Label2 equals a
    /// node's Name. A parent is added before its children, and the same list object is returned.
    /// The root itself is matched only when it has no children. For root R with children A (child
    /// A1) and B, the order is A, A1, B, and R is skipped. Two nodes with the same Name add the
    /// same setup twice.
    /// </summary>
    public static List<CustomSetup> CollectCustomSetups(TreeNode rootNode, List<CustomSetup> setups, List<CustomSetup> nodeSetups)
    {
        if (rootNode.Nodes.Count > 0)
        {
            foreach (TreeNode childNode in rootNode.Nodes)
            {
                if (setups.Where(z => z.Label2 == childNode.Name).Count() != 0)
                {
                    nodeSetups.Add(setups.Where(z => z.Label2 == childNode.Name).First());
                }
                if (childNode.Nodes.Count > 0)
                {
                    // The recursive call adds to the same list and returns it, so this assignment
                    // keeps the reference unchanged.
                    nodeSetups = CollectCustomSetups(childNode, setups, nodeSetups);
                }
            }
        }
        else
        {
            if (setups.Where(z => z.Label2 == rootNode.Name).Count() != 0)
            {
                nodeSetups.Add(setups.Where(z => z.Label2 == rootNode.Name).First());
            }
        }
        return nodeSetups;
    }
    public static CustomSetupEI LoadCustomSetups(string filePath)
    {
        CustomSetupEI csei = new CustomSetupEI();
        // FileMode.Open throws if the file is missing.
        using (Stream stream = File.Open(filePath, FileMode.Open))
        {
            BinaryFormatter bin = NewFormatter();
            Object obj = bin.Deserialize(stream);
            // The `as` cast gives null when the file holds another type, so the instance made
            // above is then replaced by null.
            csei = obj as CustomSetupEI;
        }
        return csei;
    }
    public static void SaveCustomSetups(TreeNode nodes, List<CustomSetup> setups, string filePath)
    {
        CustomSetupEI cse = new CustomSetupEI();
        List<CustomSetup> nodeSetups = new List<CustomSetup>();
        // The result depends on the tree's names. A setup whose Label2 matches no node is not
        // written.
        nodeSetups = CollectCustomSetups(nodes, setups, nodeSetups);

        cse.Setups = nodeSetups;
        cse.RootNode2 = nodes;//存序列化对象，带树结构
        // FileMode.Create truncates an existing file before writing.
        using (Stream stream = File.Open(filePath, FileMode.Create))
        {
            BinaryFormatter bin = NewFormatter();
            bin.Serialize(stream, cse);
        }
    }
    /// <summary>
    /// Same walk as the CustomSetup overload, but it matches on Strategy.Name2.
    /// </summary>
    public static List<Strategy> CollectCustomSetups(TreeNode nodes, List<Strategy> setups, List<Strategy> nodeSetups)
    {
        if (nodes.Nodes.Count > 0)
        {
            foreach (TreeNode childNode in nodes.Nodes)
            {
                if (setups.Where(z => z.Name2 == childNode.Name).Count() != 0)
                {
                    nodeSetups.Add(setups.Where(z => z.Name2 == childNode.Name).First());
                }
                if (childNode.Nodes.Count > 0)
                {
                    nodeSetups = CollectCustomSetups(childNode, setups, nodeSetups);
                }
            }
        }
        else
        {
            if (setups.Where(z => z.Name2 == nodes.Name).Count() != 0)
            {
                nodeSetups.Add(setups.Where(z => z.Name2 == nodes.Name).First());
            }
        }
        return nodeSetups;
    }
    public static StrategyEI LoadStrategies(string filePath)
    {
        StrategyEI csei = new StrategyEI();
        using (Stream stream = File.Open(filePath, FileMode.Open))
        {
            BinaryFormatter bin = NewFormatter();
            Object obj = bin.Deserialize(stream);
            // Returns null if the stored object is not a StrategyEI.
            csei = obj as StrategyEI;
        }
        return csei;
    }
    public static void SaveCustomSetups(TreeNode nodes, List<Strategy> setups, string filePath)
    {
        StrategyEI cse = new StrategyEI();
        List<Strategy> nodeSetups = new List<Strategy>();
        nodeSetups = CollectCustomSetups(nodes, setups, nodeSetups);

        cse.Strategies2 = nodeSetups;
        // The root node is written through TreeNodeSurrogate, so its children come back with it.
        cse.RootNode2 = nodes;//存序列化对象，带树结构
        using (Stream stream = File.Open(filePath, FileMode.Create))
        {
            BinaryFormatter bin = NewFormatter();
            bin.Serialize(stream, cse);
        }
    }
    public static EquityDifferEI LoadEquityDiffer(string filePath)
    {
        EquityDifferEI csei = new EquityDifferEI();
        using (Stream stream = File.Open(filePath, FileMode.Open))
        {
            BinaryFormatter bin = NewFormatter();
            Object obj = bin.Deserialize(stream);
            // Returns null if the stored object is not an EquityDifferEI.
            csei = obj as EquityDifferEI;
        }
        return csei;
    }
    public static void SaveEquityDiffer(EquityDifferEI cse, string filePath)
    {
        using (Stream stream = File.Open(filePath, FileMode.Create))
        {
            BinaryFormatter bin = NewFormatter();
            bin.Serialize(stream, cse);
        }
    }
    public static void SaveTreeView(TreeView tv, string filePath)
    {
        // The selected node's colours are set to plain window colours while writing. Afterwards
        // they are set to fixed highlight colours, not to the colours the node had before.
        TreeNode selected = tv.SelectedNode;
        if (selected != null)
        {
            selected.BackColor = System.Drawing.SystemColors.Window;
            selected.ForeColor = System.Drawing.SystemColors.WindowText;
        }
        using (Stream stream = File.Open(filePath, FileMode.Create))
        {
            BinaryFormatter bin = NewFormatter();
            // The roots are copied into a List<TreeNode>, which KnownTypesBinder allows because
            // List<> has a known argument.
            bin.Serialize(stream, tv.Nodes.Cast<TreeNode>().ToList());
        }
        if (selected != null)
        {
            selected.BackColor = System.Drawing.SystemColors.MenuHighlight;
            selected.ForeColor = System.Drawing.SystemColors.Window;
        }
    }
    public static void LoadTreeView(TreeView tv, string filePath)
    {
        using (Stream stream = File.Open(filePath, FileMode.Open))
        {
            BinaryFormatter bin = NewFormatter();
            Object obj = bin.Deserialize(stream);
            // Expects the object stored by SaveTreeView. AddRange appends to the view's current
            // nodes without clearing them.
            TreeNode[] tnarr = (obj as IEnumerable<TreeNode>).ToArray();
            tv.Nodes.AddRange(tnarr);
        }
    }
    public static void LoadList<T>(ref List<T> csei, string filePath)
    {
        using (Stream stream = File.Open(filePath, FileMode.Open))
        {
            BinaryFormatter bin = NewFormatter();
            Object obj = bin.Deserialize(stream);
            // Replaces the caller's list reference with a new list built from the stored sequence.
            csei = (obj as IEnumerable<T>).ToList();
        }
    }
    public static void SaveList<T>(List<T> list, string filePath)
    {
        using (Stream stream = File.Open(filePath, FileMode.Create))
        {
            BinaryFormatter bin = NewFormatter();
            // Cast and ToList write a new list rather than the caller's object.
            bin.Serialize(stream, list.Cast<T>().ToList());
        }
    }

    /// <summary>
    /// Sync&lt;T&gt; loads into the list. SerializateAdd, the TreeView Sync, SerializateTreeView
    /// and SaveTree each write to the file.
    /// </summary>
    public static void Sync<T>(ref List<T> list, string filePath) { LoadList(ref list, filePath); }
    public static void SerializateAdd<T>(List<T> list, string filePath) { SaveList(list, filePath); }
    public static void Sync(TreeView tv, string filePath) { SaveTreeView(tv, filePath); }
    public static void SerializateTreeView(TreeView tv, string filePath) { SaveTreeView(tv, filePath); }
    public static void SaveTree(TreeView tv, string filePath) { SaveTreeView(tv, filePath); }

    /// <summary>
    /// A formatter that writes each TreeNode as a plain node record (Mono's own TreeNode
    /// serialization keeps the text alone: no children, Name, ImageKey or ToolTipText).
    /// </summary>
    private static BinaryFormatter NewFormatter()
    {
        // The surrogate applies in every streaming context, so the formatter never serializes
        // TreeNode by its own rules.
        SurrogateSelector selector = new SurrogateSelector();
        selector.AddSurrogate(typeof(TreeNode), new StreamingContext(StreamingContextStates.All), new TreeNodeSurrogate());
        return new BinaryFormatter { SurrogateSelector = selector, Binder = new KnownTypesBinder() };
    }

    /// <summary>
    /// Lets a file name only the types that the project's files hold: the project's own classes,
    /// lists and arrays of them, strings, numbers, colours and tree nodes. Any other type is refused.
    /// </summary>
    internal sealed class KnownTypesBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // A name that does not resolve gives null, which IsKnown refuses.
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (!IsKnown(type))
            {
                // Throwing here stops the whole deserialization, so no part of the file is
                // returned.
                throw new SerializationException(typeName);
            }
            return type;
        }

        private static bool IsKnown(Type type)
        {
            if (type == null) return false;
            if (type.IsArray) return IsKnown(type.GetElementType());
            // The only generic type allowed is List<>, and only when each argument is known.
            // List<CustomSetup> passes, but a Dictionary<string,int> is refused even though its
            // arguments are known.
            if (type.IsGenericType) return type.GetGenericTypeDefinition() == typeof(List<>) && type.GetGenericArguments().All(IsKnown);
            // Types defined in this class's assembly are allowed, together with primitives,
            // string, decimal, Color and TreeNode.
            return type.Assembly == typeof(TreeRefresher).Assembly || type.IsPrimitive || type == typeof(string) || type == typeof(decimal)
                || type == typeof(System.Drawing.Color) || type == typeof(TreeNode);
        }
    }

    [Serializable]
    private sealed class NodeRecord
    {
        /// <summary>
        /// Holds only these five strings and the children. Other node state, such as colours, Tag
        /// or Checked, is not kept.
        /// </summary>
        public string Text, Name, ImageKey, SelectedImageKey, ToolTipText;
        public List<NodeRecord> Nodes = new List<NodeRecord>();

        public NodeRecord(TreeNode node)
        {
            Text = node.Text;
            Name = node.Name;
            ImageKey = node.ImageKey;
            SelectedImageKey = node.SelectedImageKey;
            ToolTipText = node.ToolTipText;
            // Copies the whole subtree recursively, so one record holds every node below it.
            foreach (TreeNode child in node.Nodes)
            {
                Nodes.Add(new NodeRecord(child));
            }
        }

        public void CopyTo(TreeNode node)
        {
            node.Text = Text;
            node.Name = Name;
            node.ImageKey = ImageKey;
            node.SelectedImageKey = SelectedImageKey;
            node.ToolTipText = ToolTipText;
            // Makes a new TreeNode for each child record and appends it, leaving any children the
            // target already has.
            foreach (NodeRecord record in Nodes)
            {
                TreeNode child = new TreeNode();
                record.CopyTo(child);
                node.Nodes.Add(child);
            }
        }
    }

    /// <summary>
    /// Stores a node's record as bytes, so the record is whole when the node is rebuilt.
    /// </summary>
    private sealed class TreeNodeSurrogate : ISerializationSurrogate
    {
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                // A plain formatter is enough here, since NodeRecord holds only strings and lists
                // of NodeRecord.
                new BinaryFormatter().Serialize(stream, new NodeRecord((TreeNode)obj));
                info.AddValue("record", stream.ToArray());
            }
        }

        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            // Runs the parameterless constructor on the object the formatter made, because a
            // surrogate-built object arrives without running one. Its fields are set up before
            // CopyTo fills them.
            typeof(TreeNode).GetConstructor(Type.EmptyTypes).Invoke(obj, null);
            using (MemoryStream stream = new MemoryStream((byte[])info.GetValue("record", typeof(byte[]))))
            {
                ((NodeRecord)new BinaryFormatter { Binder = new KnownTypesBinder() }.Deserialize(stream)).CopyTo((TreeNode)obj);
            }
            // Returns the same instance, so references to this node elsewhere in the stream stay
            // valid.
            return obj;
        }
    }
}
