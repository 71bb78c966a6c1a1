using System.Reflection;

/// <summary>
/// Shared helpers of the windows.
/// </summary>
public static partial class GridHelper
{
    /// <summary>
    /// The program's title and description, from its own assembly information.
    /// </summary>
    public static string GetSystemDescription()
    {
        Assembly assembly = typeof(GridHelper).Assembly;
        AssemblyTitleAttribute title = assembly.GetCustomAttribute<AssemblyTitleAttribute>();
        AssemblyDescriptionAttribute description = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>();
        string text = title != null ? title.Title : assembly.GetName().Name;
        if (description != null && description.Description.Length > 0)
        {
            text += " - " + description.Description;
        }
        return text;
    }

    /// <summary>
    /// The program's version, from its own assembly information.
    /// </summary>
    public static string GetSystemVersion()
    {
        return typeof(GridHelper).Assembly.GetName().Version.ToString();
    }
}
