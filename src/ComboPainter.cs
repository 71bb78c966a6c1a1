using System.Drawing;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

/// <summary>
/// A side window of the push/fold window that paints the active kind's two ranges as 13×13 grids,
/// each cell filled by its weight (in its tint when it has one). Compact it shows the first grid;
/// expanded both.
/// </summary>
public sealed class ComboPainter : Form
{
    private const int CellSize = 14;
    private readonly ItemFilterForm owner;
    private Point markedCell;

    public ComboPainter(ItemFilterForm owner, Point location, bool expanded, int column, int row)
    {
        this.owner = owner;
        markedCell = new Point(column, row);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        StartPosition = FormStartPosition.Manual;
        ShowInTaskbar = false;
        Location = location;
        BackColor = SystemColors.Window;
        DoubleBuffered = true;
        SetExpanded(expanded);
        Paint += PaintGrids;
        owner.AddOwnedForm(this);
    }

    public bool IsOnTop()
    {
        return TopMost;
    }

    public void SetExpanded(bool expanded)
    {
        ClientSize = new Size(CellSize * 13 * (expanded ? 2 : 1) + (expanded ? 30 : 20), CellSize * 13 + 20);
        Invalidate();
    }

    public void BringToView()
    {
        TopMost = true;
        BringToFront();
    }

    private void PaintGrids(object sender, PaintEventArgs e)
    {
        owner.GetActiveRanges(out bool[,] first, out bool[,] second, out ComboWeight[,] weightsA, out ComboWeight[,] weightsB);
        PaintGrid(e.Graphics, 10, first, weightsA);
        PaintGrid(e.Graphics, 20 + CellSize * 13, second, weightsB);
    }

    private void PaintGrid(Graphics graphics, int left, bool[,] range, ComboWeight[,] weights)
    {
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                Rectangle cell = new Rectangle(left + column * CellSize, 10 + row * CellSize, CellSize, CellSize);
                if (range[row, column])
                {
                    ComboWeight weight = weights[row, column];
                    Color tint = weight == null || weight.Tint2.IsEmpty ? Color.YellowGreen : weight.Tint2;
                    int height = weight == null ? CellSize : (int)(CellSize * weight.Value2);
                    using (SolidBrush brush = new SolidBrush(tint))
                    {
                        graphics.FillRectangle(brush, cell.X, cell.Bottom - height, CellSize, height);
                    }
                }
                graphics.DrawRectangle(markedCell == new Point(column, row) ? Pens.Black : Pens.LightGray, cell);
            }
        }
    }
}
