using System.Windows.Forms;

/// <summary>
/// A side window of the push/fold window; the window only keeps, moves and closes it.
/// </summary>
public sealed class HistoryPanel : Form
{
}
