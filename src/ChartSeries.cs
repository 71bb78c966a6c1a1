using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A horizontal range strip from 0 to 100 % of the starting hands with two thumbs, the low and the high end.
/// Dragging a thumb raises SelectionChanged at each step; letting it go raises Cleared (the range is committed).
/// </summary>
public sealed class ChartSeries : UserControl
{
    private const int Pad = 8;
    private double low;
    private double high;
    private double valueC;
    private double valueD;
    private double step = 1d;
    private int selectedIndex;
    private int barHeight = 30;
    private bool highlighted;
    private bool dragging;
    private EventHandler selectionChanged;
    private EventHandler cleared;

    public ChartSeries()
    {
        this.DoubleBuffered = true;
    }

    public double GetLow() { return low; }
    public double GetHigh() { return high; }
    public double GetFirstValue() { return low; }
    public double GetSecondValue() { return high; }
    public void SetValueA(double value) { low = value; Invalidate(); }
    public void SetValueB(double value) { high = value; Invalidate(); }
    public void SetValueC(double value) { valueC = value; }
    public void SetValueD(double value) { valueD = value; }
    public void SetValueE(double value) { SetStep(value); }
    public void SetStep(double value) { step = value; }
    public void SetSelectedIndex(int value) { selectedIndex = value; }
    public void SetBarHeight(int value) { barHeight = value; Invalidate(); }
    public void SetHighlighted(bool value) { highlighted = value; Invalidate(); }
    public void AddSelectionChangedHandler(EventHandler handler) { selectionChanged += handler; }
    public void AddClearedHandler(EventHandler handler) { cleared += handler; }

    private double ValueAt(int x)
    {
        double value = (x - Pad) * 100d / Math.Max(1, this.Width - 2 * Pad);
        if (step > 0)
            value = Math.Round(value / step) * step;
        return Math.Max(0d, Math.Min(100d, value));
    }

    private int XOf(double value)
    {
        return Pad + (int)(value * (this.Width - 2 * Pad) / 100d);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            double value = ValueAt(e.X);
            // Where the two thumbs stand together, the one that can move towards the press is taken.
            if (low == high)
                selectedIndex = value < low || high >= 100d ? 0 : 1;
            else
                selectedIndex = Math.Abs(value - low) <= Math.Abs(value - high) && value <= high ? 0 : 1;
            dragging = true;
            MoveThumb(value);
        }
        base.OnMouseDown(e);
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        if (dragging)
            MoveThumb(ValueAt(e.X));
        base.OnMouseMove(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        if (dragging)
        {
            dragging = false;
            if (cleared != null)
                cleared(this, EventArgs.Empty);
        }
        base.OnMouseUp(e);
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        SetHighlighted(true);
        base.OnMouseEnter(e);
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        SetHighlighted(false);
        base.OnMouseLeave(e);
    }

    private void MoveThumb(double value)
    {
        if (selectedIndex == 0)
            low = Math.Min(value, high);
        else
            high = Math.Max(value, low);
        Invalidate();
        if (selectionChanged != null)
            selectionChanged(this, EventArgs.Empty);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        int height = Math.Min(barHeight, this.Height) / 3;
        int top = (this.Height - height) / 2;
        e.Graphics.FillRectangle(Brushes.Gainsboro, Pad, top, this.Width - 2 * Pad, height);
        e.Graphics.FillRectangle(highlighted ? Brushes.YellowGreen : Brushes.OliveDrab, XOf(low), top, XOf(high) - XOf(low), height);
        foreach (double value in new[] { low, high })
            e.Graphics.FillRectangle(Brushes.DimGray, XOf(value) - 3, 1, 6, this.Height - 3);
        string text = low.ToString("0.#") + " - " + high.ToString("0.#") + " %";
        TextRenderer.DrawText(e.Graphics, text, this.Font, new Point(Pad, 0), Color.FromArgb(64, 64, 64));
    }
}
