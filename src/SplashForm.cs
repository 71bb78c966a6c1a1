/*
 * Shows a borderless, topmost splash window centred on screen and sized to the background image
 * from its resources. HostedView is a LiteralToken whose constructor only passes its ParseContext
 * to the base.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class HostedView : LiteralToken
{
    public HostedView(ParseContext ep)
        : base(ep)
    {
    }
}

public sealed class SplashForm : Form
{
    private IContainer components = null;

    public SplashForm()
    {
        InitializeComponent();
        // Replaces the designer's ClientSize so the window exactly fits the image. It relies on
        // InitializeComponent having already loaded BackgroundImage.
        Size = BackgroundImage.Size;
        TopMost = true;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashForm));
        SuspendLayout();
        AutoScaleDimensions = new SizeF(96f, 96f);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackgroundImage = (Image)resources.GetObject(StringTable.Get(1213422583));
        BackgroundImageLayout = ImageLayout.Center;
        ClientSize = new Size(788, 167);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject(StringTable.Get(1213461085));
        Name = StringTable.Get(1213422225);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = StringTable.Get(1213422469);
        TopMost = true;
        ResumeLayout(false);
    }
}
