using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The card-by-card equity grid: a 4 x 13 grid of cards (a row per suit, a column per rank), each coloured by
/// the equity it gives against the threshold (the hand's equity now); used cards are folded. Clicking a card
/// selects it and raises CellSelected.
/// </summary>
public sealed class HandRangeGrid : UserControl
{
    private MixedValue[,] cells = new MixedValue[4, 13];
    private string selectedLabel;
    private double selectedEquity;
    private bool selectedIsFolded;
    private EventHandler cellSelected;

    public HandRangeGrid()
    {
        this.DoubleBuffered = true;
        this.CellSize = 26;
    }

    public int CellSize { get; set; }
    public double Threshold { get; set; }
    public bool IsDragging { get; set; }

    public string SelectedLabel() { return selectedLabel; }
    public void SelectedLabel(string value) { selectedLabel = value; }
    public double SelectedEquity() { return selectedEquity; }
    public void SelectedEquity(double value) { selectedEquity = value; }
    public bool SelectedIsFolded() { return selectedIsFolded; }
    public void SelectedIsFolded(bool value) { selectedIsFolded = value; }
    public void AddCellSelectedHandler(EventHandler handler) { cellSelected += handler; }

    /// <summary>Shows a grid of cards with the equity of each.</summary>
    public void SetCells(MixedValue[,] values)
    {
        cells = values;
        Invalidate();
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        int col = e.X / CellSize, row = e.Y / CellSize;
        if (row >= 4 || col >= 13 || cells[row, col] == null)
            return;
        MixedValue cell = cells[row, col];
        selectedLabel = cell.GetText();
        selectedEquity = cell.GetNumber();
        selectedIsFolded = cell.GetFlag();
        if (cellSelected != null)
            cellSelected(this, EventArgs.Empty);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        for (int row = 0; row < 4; row++)
            for (int col = 0; col < 13; col++)
            {
                MixedValue cell = cells[row, col];
                Rectangle box = new Rectangle(col * CellSize, row * CellSize, CellSize - 1, CellSize - 1);
                Brush fill = cell == null || cell.GetFlag() ? Brushes.Gainsboro : cell.GetNumber() >= Threshold ? Brushes.YellowGreen : Brushes.LightCoral;
                e.Graphics.FillRectangle(fill, box);
                e.Graphics.DrawRectangle(Pens.Silver, box);
                if (cell != null)
                    TextRenderer.DrawText(e.Graphics, cell.GetText(), this.Font, box, Color.FromArgb(64, 64, 64), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
    }
}
