/// <summary>
/// Shows a title and a text with an OK button.
/// </summary>
public sealed class MessageDialog : SetupDialog
{
    public MessageDialog(string title, string text) : base(title, text, false, false)
    {
    }
}
