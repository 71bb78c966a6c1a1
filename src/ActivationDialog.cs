using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shown by the licence gates when activation is needed: the two texts and a button that closes it.
/// </summary>
public sealed class ActivationDialog : Form
{
    public ActivationDialog(string title, string message)
    {
        Text = title;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new Size(360, 120);
        Label label = new Label { Text = message, Location = new Point(12, 12), Size = new Size(336, 60) };
        Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(273, 84) };
        Controls.Add(label);
        Controls.Add(okButton);
        AcceptButton = okButton;
    }
}
