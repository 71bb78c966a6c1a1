using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The look shared by the strategy window's small dialogs: a framed borderless window with a
/// message, an optional name box and OK / Cancel. OK runs Apply and closes.
/// </summary>
public abstract class StrategyDialog : Form
{
    protected Label Label_Message = new Label();
    protected TextBox TextBox_Name = new TextBox();
    protected Button Button_OK = new Button();
    protected Button Button_Cancel = new Button();
    private Pen framePen = new Pen(Color.FromArgb(25, 71, 138), 1f);

    protected StrategyDialog(string message, string name)
    {
        FormBorderStyle = FormBorderStyle.None;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        BackColor = SystemColors.Window;
        ClientSize = new Size(360, 110);
        Label_Message.SetBounds(18, 13, 326, 20);
        Label_Message.Text = message;
        TextBox_Name.SetBounds(18, 40, 326, 21);
        TextBox_Name.BorderStyle = BorderStyle.FixedSingle;
        TextBox_Name.Visible = name != null;
        TextBox_Name.Text = name;
        TextBox_Name.TextChanged += delegate { Button_OK.Enabled = TextBox_Name.Text.Length > 0; };
        Button_OK.SetBounds(188, 76, 75, 23);
        Button_OK.Text = "OK";
        Button_OK.FlatStyle = FlatStyle.Flat;
        Button_OK.BackColor = SystemColors.GradientInactiveCaption;
        Button_OK.Click += delegate { Apply(); Close(); };
        Button_Cancel.SetBounds(269, 76, 75, 23);
        Button_Cancel.Text = "Cancel";
        Button_Cancel.FlatStyle = FlatStyle.Flat;
        Button_Cancel.BackColor = Color.MistyRose;
        Button_Cancel.Click += delegate { Close(); };
        Controls.AddRange(new Control[] { Label_Message, TextBox_Name, Button_OK, Button_Cancel });
        AcceptButton = Button_OK;
        CancelButton = Button_Cancel;
    }

    protected abstract void Apply();

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        e.Graphics.DrawRectangle(framePen, 0, 0, Width - 1, Height - 1);
    }
}
