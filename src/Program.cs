using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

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
        CreateComboBoardPresets();
        MainForm main = new MainForm();
        splash.Close();
        return main;
    }

    /// <summary>
    /// The combo board's presets file (Label15) opens with the board; it starts as an empty list.
    /// </summary>
    private static void CreateComboBoardPresets()
    {
        if (!File.Exists(RenderSettings.Label15()))
            TreeRefresher.SaveList(new List<UI.DLLS.HLPLib.CustomRangeAdvanced>(), RenderSettings.Label15());
    }
}
