using System.Windows.Forms;

/// <summary>
/// A side window of the push/fold window; the window only keeps, hands out and closes it.
/// </summary>
public sealed class FloatingPanel : Form
{
}
