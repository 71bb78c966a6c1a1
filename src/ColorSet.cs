using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A small colour swatch of a weight category: the category's colour, filled up to its weight level (0 to 1).
/// </summary>
public sealed class ColorSet : UserControl
{
    private Color swatchColor = Color.White;
    private double swatchLevel = 1d;

    public ColorSet()
    {
        this.DoubleBuffered = true;
    }

    public void SetSwatchColor(Color value)
    {
        swatchColor = value;
        Invalidate();
    }

    public void SetSwatchLevel(double value)
    {
        swatchLevel = value;
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        int height = (int)((this.Height - 2) * System.Math.Max(0d, System.Math.Min(1d, swatchLevel)));
        using (SolidBrush brush = new SolidBrush(swatchColor))
            e.Graphics.FillRectangle(brush, 1, this.Height - 1 - height, this.Width - 2, height);
        e.Graphics.DrawRectangle(Pens.Gray, 0, 0, this.Width - 1, this.Height - 1);
    }
}
