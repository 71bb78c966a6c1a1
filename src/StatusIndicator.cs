using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The board picker's strip of five card slots. The fourth and fifth slots can be flagged (not dealt yet);
/// clicking a slot that holds a card selects it and raises SelectionChanged.
/// </summary>
public sealed class StatusIndicator : UserControl
{
    private readonly string[] values = { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
    private bool slot4Flagged;
    private bool slot5Flagged;
    private string selected;
    private EventHandler selectionChanged;

    public StatusIndicator()
    {
        this.DoubleBuffered = true;
    }

    public void SetValue1(string value) { values[0] = value; }
    public void SetValue2(string value) { values[1] = value; }
    public void SetValue3(string value) { values[2] = value; }
    public void SetValue4(string value) { values[3] = value; }
    public void SetValue5(string value) { values[4] = value; }
    public void SetSlot4Flagged(bool value) { slot4Flagged = value; }
    public void SetSlot5Flagged(bool value) { slot5Flagged = value; }
    public void SetSelected(string value) { selected = value; }
    public string GetSelected() { return selected; }

    public void AddSelectionChanged(EventHandler handler)
    {
        selectionChanged += handler;
    }

    public void RefreshSlotIcons()
    {
        Invalidate();
    }

    private int SlotWidth()
    {
        return Math.Max(1, this.Width / 5);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        int slot = e.X / SlotWidth();
        if (slot < 0 || slot > 4 || string.IsNullOrEmpty(values[slot]))
            return;
        selected = values[slot];
        if (selectionChanged != null)
            selectionChanged(this, EventArgs.Empty);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        int width = SlotWidth();
        for (int slot = 0; slot < 5; slot++)
        {
            Rectangle box = new Rectangle(slot * width + 1, 1, width - 3, this.Height - 3);
            bool flagged = (slot == 3 && slot4Flagged) || (slot == 4 && slot5Flagged);
            e.Graphics.FillRectangle(flagged ? Brushes.Gainsboro : Brushes.White, box);
            e.Graphics.DrawRectangle(Pens.Gray, box);
            TextRenderer.DrawText(e.Graphics, values[slot], this.Font, box, Color.FromArgb(64, 64, 64),
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
