using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UI.DLLS.HLPLib;
using Xunit;

public class StrategyTests : IDisposable
{
    private MainForm main;
    private ColorSchemeDialog dialog;

    // Opens the strategy window from the main window's button, on fresh data files.
    private ColorSchemeDialog Open(bool fullEdition)
    {
        string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        if (Directory.Exists(data))
        {
            Directory.Delete(data, true);
        }
        RenderSettings.ShowGrid(fullEdition);
        main = Program.Start();
        main.Show();
        ((Button)main.Controls.Find("Strategies", true)[0]).PerformClick();
        dialog = main.OwnedForms.OfType<ColorSchemeDialog>().Single();
        return dialog;
    }

    public void Dispose()
    {
        RenderSettings.ShowGrid(false);
        RenderSettings.UseCache(false);
        main?.Dispose();
    }

    private T Get<T>(string name)
    {
        return (T)typeof(ColorSchemeDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
    }

    private object Call(string name, params object[] args)
    {
        return typeof(ColorSchemeDialog).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, args);
    }

    private TreeView Tree { get { return Get<TreeView>("strategyTree"); } }

    // Runs the action on the next dialog of type T that opens.
    private static void Answer<T>(Action<T> act, Func<T, bool> which = null) where T : Form
    {
        EventHandler idle = null;
        idle = delegate
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault(which ?? (f => true));
            if (form != null)
            {
                Application.Idle -= idle;
                act(form);
            }
        };
        Application.Idle += idle;
    }

    private static void Click(Form form, string button)
    {
        ((Button)form.Controls.Find(button, true)[0]).PerformClick();
    }

    // Creates a strategy of the kind given by its radio button through the create button.
    private TreeNode NewStrategy(string name, string kind)
    {
        Answer<NewStrategyForm>(form =>
        {
            form.Controls.Find("TextBox_Name", true)[0].Text = name;
            ((RadioButton)form.Controls.Find(kind, true)[0]).Checked = true;
            Click(form, "Button_OK");
        });
        Get<Button>("openListButton").PerformClick();
        return Tree.SelectedNode;
    }

    private void Paint(int row, int column)
    {
        StrategyGridView board = Get<StrategyGridView>("boardPanel");
        int size = board.Height / 13;
        Cursor.Position = board.PointToScreen(new Point(column * size + size / 2, row * size + size / 2));
        Call("OnMatrixMouseDown", board, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
    }

    private static TreeView SavedTree()
    {
        TreeView tree = new TreeView();
        TreeRefresher.LoadTreeView(tree, RenderSettings.Label12());
        return tree;
    }

    private static List<Strategy> SavedStrategies()
    {
        List<Strategy> list = null;
        TreeRefresher.LoadList(ref list, RenderSettings.Label13());
        return list;
    }

    [Fact]
    public void OpensFromMainWindowRestrictedWithTreeAndColourLists()
    {
        Open(false);
        Assert.True(dialog.Visible);
        Assert.Equal(StringTable.Get(1213426234), Tree.SelectedNode.ImageKey);
        List<RangeColorType> written = null;
        TreeRefresher.LoadList(ref written, RenderSettings.Label16());
        Assert.Equal(written.Select(c => c.Code2), Get<List<RangeColorType>>("colorsFirst").Select(c => c.Code2));
        Assert.False(Get<Button>("openListButton").Enabled);
        ((Button)main.Controls.Find("Strategies", true)[0]).PerformClick();
        Assert.Empty(main.OwnedForms);
    }

    [Fact]
    public void CreatedStrategyIsSavedAndSelectingItShowsItsKind()
    {
        Open(true);
        TreeNode node = NewStrategy("Open", "RadioButton_HLU");
        Assert.Equal("Primitive", SavedTree().Nodes[0].Nodes[node.Name].ImageKey);
        Assert.True(SavedStrategies().Single(s => s.Name2 == node.Name).IsFinal2);
        Assert.Equal("Open", SavedTree().Nodes[0].Nodes[node.Name].Text);
        Assert.Contains("Open", Get<Label>("valueLabel71").Text);
        Assert.True(Get<Panel>("centerPanel").Visible);
        Assert.Equal(StringTable.Get(1213428847), Get<ComboBox>("rangeListBox").Items[0]);
    }

    [Fact]
    public void AddedFolderRenamedAndDeletedWithItsStrategies()
    {
        Open(true);
        Answer<NodeNameDialog>(form => { form.Controls.OfType<TextBox>().Single().Text = "Folder"; ((Button)form.AcceptButton).PerformClick(); });
        Get<Button>("addNodeButton").PerformClick();
        TreeNode folder = Tree.SelectedNode;
        Assert.Equal("Folder", SavedTree().Nodes[0].Nodes[folder.Name].Text);

        Answer<RenameNodeForm>(form => { form.Controls.Find("TextBox_Name", true)[0].Text = "Renamed"; Click(form, "Button_OK"); });
        Get<Button>("manageGroupsButton").PerformClick();
        Assert.Equal("Renamed", SavedTree().Nodes[0].Nodes[folder.Name].Text);

        NewStrategy("Inside", "RadioButton_HLF");
        Tree.SelectedNode = folder;
        Answer<StrategyDeleteForm>(form => ((Button)form.AcceptButton).PerformClick());
        Get<Button>("createStrategyButton").PerformClick();
        Assert.Empty(SavedStrategies());
        Assert.Empty(SavedTree().Nodes[0].Nodes);
        Assert.Empty(Tree.Nodes[0].Nodes);
    }

    [Fact]
    public void NodesMoveUpDownAndByDragAndDrop()
    {
        Open(true);
        TreeNode first = NewStrategy("First", "RadioButton_HLF");
        Tree.SelectedNode = Tree.Nodes[0];
        TreeNode second = NewStrategy("Second", "RadioButton_HLF");
        Call("MoveNodeUp", null, null);
        Assert.Equal(new[] { "Second", "First" }, SavedTree().Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        Call("MoveNodeDown", null, null);
        Assert.Equal(new[] { "First", "Second" }, SavedTree().Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));

        typeof(ColorSchemeDialog).GetField("dragNode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, second);
        typeof(ColorSchemeDialog).GetField("dropTargetNode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, first);
        Call("OnTreeDragDrop", Tree, null);
        Assert.Equal(new[] { "Second", "First" }, SavedTree().Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
    }

    [Fact]
    public void PaintedCellsAreSavedWithTheChosenColourAndWeight()
    {
        Open(true);
        TreeNode node = NewStrategy("Painted", "RadioButton_HLF");
        Get<ComboBox>("rangeListBox").SelectedIndex = 1;
        Call("ZoomTo50", null, null);
        Paint(0, 1);
        Answer<StrategyEditDialog>(form => ((Button)form.AcceptButton).PerformClick());
        Get<Button>("copyButton").PerformClick();
        StrategyMatrixCell cell = SavedStrategies().Single().MatrixCells2[0, 1].Single();
        Assert.Equal(StringTable.Get(1213429162), cell.Shade2.Title2);
        Assert.Equal(0.5m, cell.Frequency2);

        // The range text lists the hands of the chosen colour, with their weight when asked.
        Get<CheckBox>("filterCheckBox4").Checked = true;
        Assert.Equal("AKs:0.5", Get<TextBox>("EditorBox").Text);
        // The statistics show the colour's share of the 1326 combos: half of AKs' 4.
        Assert.Equal((2 / 1326d * 100).ToString(StringTable.Get(1213460782)) + StringTable.Get(1213463541), Get<Label>("valueLabel18").Text);
    }

    [Fact]
    public void CopiedWeightsArePastedAsAColourIntoAnotherStrategy()
    {
        Open(true);
        TreeNode source = NewStrategy("Source", "RadioButton_HLLUF");
        Call("ZoomTo75", null, null);
        Paint(2, 2);
        Call("ShowReport", null, null);
        Assert.True(RenderSettings.UseCache());
        Tree.SelectedNode = Tree.Nodes[0];
        // The painted source is pending, so creating asks first whether to save it.
        Answer<StrategyEditDialog>(form => ((Button)form.CancelButton).PerformClick());
        NewStrategy("Target", "RadioButton_HLLUF");
        Call("ApplyQuinaryOption1", null, null);
        StrategyMatrixCell cell = Get<Strategy>("currentStrategy").MatrixCells2[2, 2].Single();
        Assert.Equal(StringTable.Get(1213401982), cell.Shade2.Title2);
        Assert.Equal(0.75m, cell.Frequency2);
    }

    [Fact]
    public void DescriptionIsKeptAsTheNodeTooltip()
    {
        Open(true);
        TreeNode node = NewStrategy("Described", "RadioButton_HLF");
        Get<TextBox>("commentBox").Text = "about";
        Assert.Equal("about", SavedTree().Nodes[0].Nodes[node.Name].ToolTipText);
    }

    [Fact]
    public void StrategyRenamedFromTheNodeMenu()
    {
        Open(true);
        TreeNode node = NewStrategy("Old", "RadioButton_HLF");
        Answer<RenameStrategyForm>(form => { form.Controls.OfType<TextBox>().Single().Text = "New name"; ((Button)form.AcceptButton).PerformClick(); });
        Call("OnManageStrategiesClick", null, EventArgs.Empty);
        Assert.Equal("New name", SavedTree().Nodes[0].Nodes[node.Name].Text);
    }

    [Fact]
    public void CellTakesAtMostThreeColoursTrimmingTheSmallestShares()
    {
        Open(false);
        List<StrategyMatrixCell>[,] cells = GridHelper.CloneMatrix(Get<Strategy>("currentStrategy").MatrixCells2);
        RangeColorType[] colors = Get<List<RangeColorType>>("colorsFirst").Take(4).ToArray();
        Call("ApplyRangeWeightBackwards", 0, 0, cells, colors[0], 0.5m);
        Call("ApplyRangeWeightBackwards", 0, 0, cells, colors[1], 0.3m);
        Call("ApplyRangeWeightBackwards", 0, 0, cells, colors[2], 0.1m);
        Call("ApplyRangeWeightBackwards", 0, 0, cells, colors[3], 0.5m);
        Assert.Equal(new[] { 0.5m, 0.5m }, cells[0, 0].Select(c => c.Frequency2));
        Assert.Equal(new[] { colors[0], colors[3] }, cells[0, 0].Select(c => c.Shade2));

        // A colour raised in place takes its extra share from the others, smallest first.
        Call("ApplyRangeWeightBackwards", 0, 0, cells, colors[3], 0.8m);
        Assert.Equal(new[] { 0.8m, 0.2m }, cells[0, 0].Select(c => c.Frequency2));
        // The percentage of the 1326 combos: AA holds 6 combos, here 0.8 of them in colors[3].
        Assert.Equal(6 * 0.8 / 1326 * 100, (double)Call("ComputeComboPercent", cells, colors[3].Title2), 6);
    }

    // Answers the next file dialog with the path.
    private static void AnswerFile(string path)
    {
        // Mono's file dialog opens in the folder it used last, kept in the user's settings; where that folder is
        // gone it stops on a message box, and it can hang on closing where the folder holds images, so the dialog
        // is pointed at the file's own empty folder first.
        typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")?.GetMethod("SetValue")?.Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetDirectoryName(path) });
        Answer<Form>(form =>
        {
            List<Control> controls = new List<Control>();
            Action<Control> walk = null;
            walk = c => { foreach (Control child in c.Controls) { controls.Add(child); walk(child); } };
            walk(form);
            controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }, form => form.GetType().DeclaringType == typeof(CommonDialog));
    }

    [Fact]
    public void ExportedFolderIsImportedUnderANewFolderWithNewKeys()
    {
        Open(true);
        Answer<NodeNameDialog>(form => ((Button)form.AcceptButton).PerformClick());
        Get<Button>("addNodeButton").PerformClick();
        TreeNode folder = Tree.SelectedNode;
        NewStrategy("One", "RadioButton_HLF");
        NewStrategy("Two", "RadioButton_HLF");
        Tree.SelectedNode = folder;
        string path = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "exported.hst");
        AnswerFile(path);
        Call("OnExportClick", null, EventArgs.Empty);

        AnswerFile(path);
        Get<Button>("clearButton").PerformClick();
        TreeNode imported = Tree.Nodes[0].Nodes[1];
        Assert.Equal("StrategyTypeType", imported.ImageKey);
        string[] keys = imported.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray();
        Assert.Equal(2, keys.Length);
        Assert.Equal(folder.Nodes.Cast<TreeNode>().Select(n => n.Name).Concat(keys), SavedStrategies().Select(s => s.Name2));
        Assert.Equal(keys, SavedTree().Nodes[0].Nodes[1].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name));

        // A file that names a type no strategy file holds is refused before that type is built.
        using (Stream stream = File.Create(path))
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, new System.Collections.ArrayList());
        Assert.Throws<System.Runtime.Serialization.SerializationException>(() => TreeRefresher.LoadStrategies(path));
    }
}
