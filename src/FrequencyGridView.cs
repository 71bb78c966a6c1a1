using System.Windows.Forms;

/// <summary>
/// A panel whose display switches the range window's designer sets; the window never shows it.
/// </summary>
public sealed class FrequencyGridView : Panel
{
    public bool ShowMask { get; set; }
    public bool ShowHighlight { get; set; }
    public bool ShowFrequencies { get; set; }
    public bool ShowDisabled { get; set; }
}
