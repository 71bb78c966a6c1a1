using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

public static class Program
{
    [STAThread]
    public static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(Start());
    }

    /// <summary>
    /// Shows the splash while it sets the data file paths to the Data folder beside the executable and
    /// creates the main window; closes the splash before handing the main window on.
    /// </summary>
    public static MainForm Start()
    {
        SplashForm splash = new SplashForm();
        splash.Show();
        Application.DoEvents();
        string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        Directory.CreateDirectory(data);
        RenderSettings.Label10(Path.Combine(data, "SetupTree.dat"));
        RenderSettings.Label11(Path.Combine(data, "Setups.dat"));
        RenderSettings.Label12(Path.Combine(data, "StrategyTree.dat"));
        RenderSettings.Label13(Path.Combine(data, "Strategies.dat"));
        RenderSettings.Label14(Path.Combine(data, "CustomRanges.dat"));
        RenderSettings.Label15(Path.Combine(data, "ComboBoardPresets.dat"));
        RenderSettings.Label16(Path.Combine(data, "ColorTypes1.dat"));
        RenderSettings.Label17(Path.Combine(data, "ColorTypes2.dat"));
        RenderSettings.Label18(Path.Combine(data, "ColorTypes3.dat"));
        RenderSettings.Label19(Path.Combine(data, "ColorTypes4.dat"));
        RenderSettings.Label20(Path.Combine(data, "ColorTypes5.dat"));
        CreateSetupFiles();
        CreateComboBoardPresets();
        CreateStrategyFiles();
        MainForm main = new MainForm();
        splash.Close();
        return main;
    }

    /// <summary>
    /// Writes the push/fold window's files when they are absent: a setup tree holding its root
    /// node, and an empty setup list.
    /// </summary>
    private static void CreateSetupFiles()
    {
        if (!File.Exists(RenderSettings.Label10()))
        {
            TreeView tree = new TreeView();
            TreeNode root = new TreeNode("Setups") { Name = "Setups", ImageKey = StringTable.Get(1213426234), SelectedImageKey = StringTable.Get(1213426234) };
            tree.Nodes.Add(root);
            TreeRefresher.SaveTreeView(tree, RenderSettings.Label10());
        }
        if (!File.Exists(RenderSettings.Label11()))
        {
            TreeRefresher.SaveList(new List<UI.DLLS.HLPLib.CustomSetup>(), RenderSettings.Label11());
        }
    }

    /// <summary>
    /// The combo board's presets file (Label15) opens with the board; it starts as an empty list.
    /// </summary>
    private static void CreateComboBoardPresets()
    {
        if (!File.Exists(RenderSettings.Label15()))
            TreeRefresher.SaveList(new List<UI.DLLS.HLPLib.CustomRangeAdvanced>(), RenderSettings.Label15());
    }

    /// <summary>
    /// Writes the strategy window's files that are absent: the tree with its root node, an empty
    /// strategy list and the five colour lists holding the colours that the window names.
    /// </summary>
    private static void CreateStrategyFiles()
    {
        if (!File.Exists(RenderSettings.Label12()))
        {
            TreeView tree = new TreeView();
            tree.Nodes.Add("Strategies", "Strategies", StringTable.Get(1213426234), StringTable.Get(1213426234));
            TreeRefresher.SaveTreeView(tree, RenderSettings.Label12());
        }
        if (!File.Exists(RenderSettings.Label13()))
        {
            TreeRefresher.SaveList(new List<Strategy>(), RenderSettings.Label13());
        }
        string[] preflop = new[] { 1213429183, 1213429162, 1213429081, 1213429060, 1213429106, 1213429090, 1213429015, 1213429000, 1213429053,
            1213428957, 1213428941, 1213428990, 1213428883, 1213428868, 1213428916, 1213428900, 1213428825, 1213428810, 1213428863, 1213401673,
            1213401722, 1213401711, 1213401600, 1213401653, 1213401638, 1213401828, 1213401844, 1213401839, 1213401759 }
            .Select(id => StringTable.Get(id)).Concat(new[] { "Common Color", "Strict Color" }).ToArray();
        CreateColorFile(RenderSettings.Label16(), preflop);
        CreateColorFile(RenderSettings.Label17(), new[] { 1213428847, 1213428740, 1213428797, 1213428782, 1213401743 }.Select(id => StringTable.Get(id)).ToArray());
        CreateColorFile(RenderSettings.Label18(), new[] { 1213402078, 1213402100, 1213402090, 1213402012, 1213401763 }.Select(id => StringTable.Get(id)).ToArray());
        CreateColorFile(RenderSettings.Label19(), new[] { 1213401998, 1213402020, 1213401946, 1213401932, 1213401684 }.Select(id => StringTable.Get(id)).ToArray());
        CreateColorFile(RenderSettings.Label20(), new[] { StringTable.Get(1213401982) });
    }

    private static void CreateColorFile(string path, string[] titles)
    {
        if (File.Exists(path))
        {
            return;
        }
        Color[] tints = { Color.IndianRed, Color.SteelBlue, Color.MediumSeaGreen, Color.Goldenrod, Color.MediumOrchid, Color.Coral, Color.CadetBlue, Color.OliveDrab };
        TreeRefresher.SaveList(titles.Select((title, i) => new RangeColorType { Code2 = title, Title2 = title, Tint2 = tints[i % tints.Length] }).ToList(), path);
    }
}
