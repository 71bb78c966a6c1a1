using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The plain layout shared by the small dialogs of the push/fold and strategy windows: a text, an optional name
/// box, OK and Cancel. OK runs Accept and closes; Cancel, Esc or the close glyph close unchanged.
/// </summary>
public abstract class SetupDialog : Form
{
    protected readonly TextBox nameBox;
    protected readonly Button okButton;

    protected SetupDialog(string title, string text, bool withNameBox, bool withCancel = true)
    {
        Text = title;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(320, withNameBox ? 110 : 90);
        Label label = new Label { Location = new Point(12, 10), Size = new Size(296, withNameBox ? 30 : 44), Text = text };
        nameBox = new TextBox { Location = new Point(12, 44), Size = new Size(296, 20), Visible = withNameBox };
        okButton = new Button { Text = "OK", Location = new Point(withCancel ? 152 : 233, ClientSize.Height - 32), Size = new Size(75, 23), DialogResult = DialogResult.OK };
        okButton.Click += delegate { Accept(); Close(); };
        Button cancelButton = new Button { Text = "Cancel", Location = new Point(233, ClientSize.Height - 32), Size = new Size(75, 23), DialogResult = DialogResult.Cancel, Visible = withCancel };
        nameBox.TextChanged += delegate { okButton.Enabled = nameBox.Text.Length > 0; };
        Controls.AddRange(new Control[] { label, nameBox, okButton, cancelButton });
        AcceptButton = okButton;
        CancelButton = cancelButton;
    }

    /// <summary>
    /// The dialog's job, run by OK.
    /// </summary>
    protected virtual void Accept()
    {
    }
}
