using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UI.DLLS.HLPLib;
using Xunit;

/// <summary>
/// The push/fold window, opened from the main window and driven through its own handlers.
/// </summary>
public class PushFoldTests : PrivateMembers
{
    private static void Set(object o, string name, object value)
    {
        o.GetType().GetField(name, Any).SetValue(o, value);
    }

    /// <summary>
    /// Starts with fresh data files (or the given tree and list), opens the window from the main
    /// window's button and picks the node at the path.
    /// </summary>
    private static ItemFilterForm Open(bool full, List<CustomSetup> setups = null, params TreeNode[] items)
    {
        RenderSettings.ShowGrid(full);
        Program.Start().Dispose();
        File.Delete(RenderSettings.Label10());
        File.Delete(RenderSettings.Label11());
        MainForm main = Program.Start();
        if (setups != null)
        {
            TreeView tree = new TreeView();
            TreeRefresher.LoadTreeView(tree, RenderSettings.Label10());
            tree.Nodes[0].Nodes.AddRange(items);
            tree.SelectedNode = tree.Nodes[0];
            TreeRefresher.SaveTreeView(tree, RenderSettings.Label10());
            TreeRefresher.SaveList(setups, RenderSettings.Label11());
        }
        main.Show();
        ((Button)main.Controls.Find("Push/fold setups", true)[0]).PerformClick();
        return Application.OpenForms.OfType<ItemFilterForm>().Last();
    }

    private static void Close(ItemFilterForm form)
    {
        form.Close();
        RenderSettings.ShowGrid(false);
    }

    private static TreeNode Item(string name)
    {
        return new TreeNode(name) { Name = name, ImageKey = StringTable.Decode(1213426669), SelectedImageKey = StringTable.Decode(1213426669) };
    }

    /// <summary>
    /// Runs the action on the next modal dialog of type T once it shows.
    /// </summary>
    private static void OnDialog<T>(Action<T> action) where T : Form
    {
        EventHandler idle = null;
        idle = delegate
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (dialog != null)
            {
                Application.Idle -= idle;
                action(dialog);
            }
        };
        Application.Idle += idle;
    }

    private static void Press(Form dialog, string name)
    {
        Control control = dialog.Controls.Cast<Control>().First(c => c.Name == name || c.Text == name);
        ((Button)control).PerformClick();
    }

    [Fact]
    public void OpensWithTheRootAndAppliesAPickedSetup()
    {
        CustomSetup setup = new CustomSetup { Label2 = "s1", Alpha = 300, Beta2 = 700, Gamma2 = 25, Delta = 100, IsVisible2 = true, Mask2 = new bool[13, 13], ExcludeMask2 = new bool[13, 13] };
        ItemFilterForm form = Open(false, new List<CustomSetup> { setup }, Item("s1"));
        TreeView tree = Get<TreeView>(form, "setupTree");
        Assert.Equal(tree.Nodes[0], tree.SelectedNode);
        Assert.Equal(1, Call(form, "GetNodeLevel", tree.SelectedNode, null));
        tree.SelectedNode = tree.Nodes[0].Nodes[0];
        Assert.Equal(300d, Get<double>(form, "offsetX"));
        Assert.Equal(25d, form.GetScaleFactor());
        Assert.True(Get<bool>(form, "isSetupTwo"));
        Assert.False(Get<bool>(form, "isSetupOne"));
        Assert.Equal(3, Get<ComboBox>(form, "presetCombo").SelectedIndex);
        Close(form);
    }

    [Fact]
    public void AddsEditsAndDeletesASetup()
    {
        ItemFilterForm form = Open(true);
        TreeView tree = Get<TreeView>(form, "setupTree");
        OnDialog<NewCustomSetupForm>(d => Press(d, "Button_OK"));
        Get<Button>(form, "addButton").PerformClick();
        TreeNode node = tree.Nodes[0].Nodes[0];
        Assert.Equal(node, tree.SelectedNode);
        List<CustomSetup> saved = new List<CustomSetup>();
        TreeRefresher.LoadList(ref saved, RenderSettings.Label11());
        Assert.Equal(node.Name, saved.Single().Label2);

        Get<TextBox>(form, "highWeightBox").Text = "1236";
        OnDialog<SetupEditDialog>(d => Press(d, "OK"));
        Get<Button>(form, "saveButton").PerformClick();
        TreeRefresher.LoadList(ref saved, RenderSettings.Label11());
        Assert.Equal(1236d, saved.Single().Beta2);

        OnDialog<CustomSetupDeleteForm>(d => Press(d, "OK"));
        Get<Button>(form, "renameButton").PerformClick();
        TreeRefresher.LoadList(ref saved, RenderSettings.Label11());
        Assert.Empty(saved);
        Assert.Empty(tree.Nodes[0].Nodes);
        Close(form);
    }

    [Fact]
    public void AddsAFolderRenamesMovesAndDragsNodes()
    {
        ItemFilterForm form = Open(true, new List<CustomSetup>(), Item("a"), Item("b"));
        TreeView tree = Get<TreeView>(form, "setupTree");
        TreeNode a = tree.Nodes[0].Nodes[0], b = tree.Nodes[0].Nodes[1];
        tree.SelectedNode = a;
        OnDialog<TreeOptionsDialog>(d => { d.Controls.OfType<TextBox>().First().Text = "F"; Press(d, "OK"); });
        Get<Button>(form, "removeButton").PerformClick();
        TreeNode folder = tree.Nodes[0].Nodes[2];
        Assert.Equal(folder, tree.SelectedNode);
        OnDialog<NodeRenameDialog>(d => { d.Controls.OfType<TextBox>().First().Text = "G"; Press(d, "OK"); });
        Call(form, "ShowPreferences", null, EventArgs.Empty);
        Assert.Equal("G", folder.Text);

        tree.SelectedNode = b;
        Call(form, "MoveNodeUp", null, null);
        Assert.Equal(0, b.Index);
        Call(form, "MoveNodeDown", null, null);
        Assert.Equal(1, b.Index);

        Set(form, "draggedNode", a);
        Set(form, "dropTargetNode", folder);
        Call(form, "OnDragDrop", null, null);
        Assert.Equal(folder, a.Parent);
        TreeView reloaded = new TreeView();
        TreeRefresher.LoadTreeView(reloaded, RenderSettings.Label10());
        Assert.Equal(new[] { "b", "G" }, reloaded.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal("a", reloaded.Nodes[0].Nodes[1].Nodes[0].Text);
        Close(form);
    }

    [Fact]
    public void DescribesASetupInTheRestrictedEdition()
    {
        ItemFilterForm form = Open(false, new List<CustomSetup>(), Item("a"));
        TreeView tree = Get<TreeView>(form, "setupTree");
        tree.SelectedNode = tree.Nodes[0].Nodes[0];
        Get<TextBox>(form, "searchBox").Text = "tight";
        TreeView reloaded = new TreeView();
        TreeRefresher.LoadTreeView(reloaded, RenderSettings.Label10());
        Assert.Equal("tight", reloaded.Nodes[0].Nodes[0].ToolTipText);
        Close(form);
    }

    [Fact]
    public void BlindRescalesStacksInBigBlindsAndEachKindClampsItsThresholds()
    {
        ItemFilterForm form = Open(true);
        ComboBox blind = Get<ComboBox>(form, "presetCombo");
        Get<RadioButton>(form, "rangeRadio").Checked = true;
        blind.SelectedIndex = 1;
        Assert.Equal(750d, form.GetStepSizeA());
        Assert.Equal(15d, form.GetScaleFactor());
        Get<RadioButton>(form, "absoluteRadio").Checked = true;

        Set(form, "isSetupOne", false);
        Set(form, "isSetupTwo", true);
        form.SetWeightLow(20);
        blind.SelectedIndex = 0;
        Assert.Equal(40d, form.GetWeightLow());
        Set(form, "isSetupTwo", false);
        Set(form, "isSetupThree", true);
        form.SetWeightLow(20);
        form.SetWeightHigh(30);
        blind.SelectedIndex = 1;
        Assert.Equal(60d, form.GetWeightLow());
        Assert.Equal(90d, form.GetWeightHigh());
        Set(form, "isSetupThree", false);
        Set(form, "isSetupFour", true);
        form.SetWeightHigh(500);
        blind.SelectedIndex = 0;
        Assert.Equal(20d, form.GetWeightLow());
        Assert.Equal(500d, form.GetWeightHigh());
        Close(form);
    }

    [Fact]
    public void StackBoxesAcceptValidInputAndFlagTheRest()
    {
        ItemFilterForm form = Open(true);
        TextBox own = Get<TextBox>(form, "lowWeightBox"), other = Get<TextBox>(form, "highWeightBox");
        own.Text = "1244";
        other.Text = "2113";
        Assert.Equal(1244d, form.GetStepSizeA());
        Assert.Equal(2113d, form.GetStepSizeB());
        // All in, only the smaller stack changes hands: both players' tables win, tie or lose the own stack.
        RegisterBlock first = Get<RegisterBlock[,]>(form, "cellGrid")[0, 0];
        ParameterBlock second = Get<ParameterBlock[,]>(form, "statGrid")[0, 0];
        Assert.Equal(new[] { 2 * first.Register10(), 0 }, new[] { first.Register8(), first.Register12() });
        Assert.Equal(second.Slot4() - second.Slot6(), second.Slot6() - second.Slot8(), 9);
        Assert.Equal(first.Register10(), second.Slot6() - second.Slot8(), 9);
        other.Text = "12";
        Assert.Equal(Color.Crimson, other.ForeColor);
        Assert.Equal(2113d, form.GetStepSizeB());
        Close(form);
    }

    [Fact]
    public void ThresholdPickerHandsTheChosenValueBack()
    {
        ItemFilterForm form = Open(true);
        Set(form, "isSetupOne", false);
        Set(form, "isSetupTwo", true);
        Call(form, "OpenThresholdPicker", Get<Label>(form, "topLabel"), null);
        ValuePickerForm picker = Application.OpenForms.OfType<ValuePickerForm>().Single();
        Press(picker, StringTable.Get(1213422205));
        Assert.Equal(500d, form.GetWeightLow());
        Assert.Null(Get<ValuePickerForm>(form, "valuePicker"));
        Close(form);
    }

    [Fact]
    public void ModeSwapsItsButtonsAndTheGridShowsTheOtherPlayersEv()
    {
        ItemFilterForm form = Open(true);
        RadioButton second = Get<RadioButton>(form, "weightRadio");
        Assert.Equal(Get<RegisterBlock[,]>(form, "cellGrid")[0, 0].Register3(), Get<double[,]>(form, "cellValues")[0, 0]);
        second.Checked = true;
        Assert.False(second.Visible);
        Assert.True(Get<RadioButton>(form, "ratioRadio").Visible);
        Assert.Equal(Get<ParameterBlock[,]>(form, "statGrid")[0, 0].Slot3(), Get<double[,]>(form, "cellValues")[0, 0]);
        Close(form);
    }

    [Fact]
    public void InspectsACellAndOpensItsTables()
    {
        ItemFilterForm form = Open(false);
        object[] ranges = new object[4];
        Call(form, "GetActiveRanges", ranges);
        bool[,] second = (bool[,])ranges[1];
        Array.Clear(second, 0, 169);
        second[0, 0] = second[0, 1] = true;
        ((ComboWeight[,])ranges[3])[0, 1] = new ComboWeight { Value2 = 0.5 };
        Control grid = Get<Control>(form, "gridPanel");
        Cursor.Position = grid.PointToScreen(new Point(grid.Height / 13 + 2, 2));
        Call(form, "OnCellHover", grid, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
        Assert.StartsWith("AKs", Get<Label>(form, "comboLabel").Text);
        Call(form, "OnCellRightClick", grid, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        Assert.Equal("AKs", Get<ToolStripMenuItem>(form, "cellLabelItem").Text);
        Get<ContextMenuStrip>(form, "cellMenu").Close();
        Get<ToolStripMenuItem>(form, "clearMenuItem").PerformClick();
        Get<ToolStripMenuItem>(form, "cellActionItem").PerformClick();
        // The push table takes the share of the second range's combos, each counted with its weight: AA's 6, half AKs' 4.
        Assert.Equal(8d / 1326d, Get<double>(Application.OpenForms.OfType<SummaryForm>().Single(), "shareRatio"), 9);
        Assert.Single(Application.OpenForms.OfType<ResultForm>());
        Application.OpenForms.OfType<SummaryForm>().Single().Close();
        Application.OpenForms.OfType<ResultForm>().Single().Close();
        Close(form);
    }

    [Fact]
    public void EquilibriumOfAllInBlindsCallsEveryHand()
    {
        ItemFilterForm form = Open(false);
        form.SetStepSizeA(20);
        form.SetStepSizeB(20);
        Call(form, "OnCellClick", Get<Label>(form, "titleLabel"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Assert.Equal(1326d, GridHelper.ComboCount(form.GetRange58A()));
        Close(form);
    }

    [Fact]
    public void CopiesTheGridToTheWeightClipboard()
    {
        ItemFilterForm form = Open(false);
        RenderSettings.UseCache(false);
        Call(form, "OnScaleChanged", null, EventArgs.Empty);
        Assert.True(RenderSettings.UseCache());
        Assert.Equal(1d, RenderSettings.Weights()[0, 0]);
        Assert.Equal(0d, RenderSettings.Weights()[12, 11]);
        Close(form);
    }

    [Fact]
    public void HelpShowsItsMessageAndTogglesThePopup()
    {
        ItemFilterForm form = Open(false);
        bool shown = false;
        OnDialog<MessageDialog>(d => { shown = true; Press(d, "OK"); });
        Call(form, "OnHelpClick", null, null);
        Assert.True(shown);
        Call(form, "OpenHelpPopup", null, null);
        ComboPainter popup = Application.OpenForms.OfType<ComboPainter>().Single();
        Call(form, "OpenHelpPopup", null, null);
        Assert.True(popup.IsOnTop());
        Call(form, "OpenHelpPopup", null, null);
        Assert.False(popup.Visible);
        Close(form);
    }
}
