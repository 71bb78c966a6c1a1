using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

/// <summary>
/// The 13x13 strategy matrix: each cell is filled with its colour shares side by side (width by
/// frequency, in the cell's order) and carries its hand name. Row = Y, column = X, cell size =
/// Height / 13, as the window's mouse handlers read it.
/// </summary>
public sealed class StrategyGridView : UserControl
{
    private List<RangeColorType> rangeColors;
    private List<StrategyMatrixCell>[,] board;

    public StrategyGridView()
    {
        DoubleBuffered = true;
    }

    public void SetRangeColors(List<RangeColorType> colors)
    {
        rangeColors = colors;
    }

    public void SetBoard(List<StrategyMatrixCell>[,] cells)
    {
        board = cells;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        int size = Height / 13;
        string[,] hands = GridHelper.DrawBoard(AllCells());
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                Rectangle cell = new Rectangle(column * size, row * size, size, size);
                int left = cell.X;
                if (board != null && board[row, column] != null)
                {
                    foreach (StrategyMatrixCell share in board[row, column])
                    {
                        if (share.Shade2 == null)
                        {
                            continue;
                        }
                        int width = (int)(size * share.Frequency2);
                        using (SolidBrush brush = new SolidBrush(share.Shade2.Tint2))
                        {
                            e.Graphics.FillRectangle(brush, left, cell.Y, width, size);
                        }
                        left += width;
                    }
                }
                e.Graphics.DrawRectangle(Pens.Gray, cell.X, cell.Y, size - 1, size - 1);
                TextRenderer.DrawText(e.Graphics, hands[row, column], Font, cell, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    private static bool[,] AllCells()
    {
        bool[,] all = new bool[13, 13];
        for (int i = 0; i < 13; i++)
        {
            for (int j = 0; j < 13; j++)
            {
                all[i, j] = true;
            }
        }
        return all;
    }
}
