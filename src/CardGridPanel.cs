using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

/// <summary>
/// A hand against a range: a 4 x 13 card picker where the two hole cards ("tiles") are placed, the board cards
/// being the tiles that cannot be taken, then the hand's figures: its equity (total) and the range's (count),
/// the win, lose and tie shares (middle, lower, bottom), and three rows (the range's combos the hand beats, loses
/// to and ties with) with a combo grid each; holding a row down (First/Second/ThirdHeld) shows its grid.
/// </summary>
public sealed class CardGridPanel : UserControl
{
    private const int CellWidth = 25;
    private const int CellHeight = 22;
    private List<string> candidateTiles = new List<string>();
    private readonly List<string> placedTiles = new List<string>();
    private string totalValue = string.Empty, countValue = string.Empty;
    private string middleValue = string.Empty, lowerValue = string.Empty, bottomValue = string.Empty;
    private readonly string[] rowValues = { string.Empty, string.Empty, string.Empty };
    private readonly List<ComboResult>[][,] comboGrids = new List<ComboResult>[3][,];
    private readonly bool[] held = new bool[3];
    private EventHandler tilesChanged;
    private readonly EventHandler[] heldChanged = new EventHandler[3];

    public CardGridPanel()
    {
        this.DoubleBuffered = true;
    }

    public void SetCandidateTiles(List<string> tiles)
    {
        candidateTiles = new List<string>(tiles);
        placedTiles.RemoveAll(tile => candidateTiles.Contains(tile));
        Invalidate();
    }

    /// <summary>Opens the panel on the given board: the board's cards cannot be placed, nothing is placed yet.</summary>
    public void ApplyState(List<string> board)
    {
        placedTiles.Clear();
        SetCandidateTiles(board);
    }

    public List<string> GetPlacedTileNames() { return new List<string>(placedTiles); }
    public List<string> GetSelection() { return GetPlacedTileNames(); }
    public string GetValue() { return totalValue; }

    /// <summary>Clears the placed tiles and the figures; with notify set the owner hears of it.</summary>
    public void Reset(bool notify)
    {
        placedTiles.Clear();
        ResetDisplay(notify);
        if (notify && tilesChanged != null)
            tilesChanged(this, EventArgs.Empty);
    }

    /// <summary>Lets the held rows go.</summary>
    public void ResetDisplay(bool notify)
    {
        for (int row = 0; row < 3; row++)
        {
            held[row] = false;
            if (notify && heldChanged[row] != null)
                heldChanged[row](this, EventArgs.Empty);
        }
        Invalidate();
    }

    public void SetTotalValue(string value) { totalValue = value; }
    public void SetCountValue(string value) { countValue = value; }
    public void SetMiddleValue(string value) { middleValue = value; }
    public void SetLowerValue(string value) { lowerValue = value; }
    public void SetBottomValue(string value) { bottomValue = value; }
    public void SetFirstRowValues(string value) { rowValues[0] = value; }
    public void SetSecondRowValues(string value) { rowValues[1] = value; }
    public void SetThirdRowValues(string value) { rowValues[2] = value; }
    public void SetFirstComboGrid(List<ComboResult>[,] grid) { comboGrids[0] = grid; }
    public void SetSecondComboGrid(List<ComboResult>[,] grid) { comboGrids[1] = grid; }
    public void SetThirdComboGrid(List<ComboResult>[,] grid) { comboGrids[2] = grid; }
    public List<ComboResult>[,] GetFirstComboGrid() { return comboGrids[0]; }
    public List<ComboResult>[,] GetSecondComboGrid() { return comboGrids[1]; }
    public List<ComboResult>[,] GetThirdComboGrid() { return comboGrids[2]; }
    public void SetFirstHeld(bool value) { held[0] = value; }
    public void SetSecondHeld(bool value) { held[1] = value; }
    public void SetThirdHeld(bool value) { held[2] = value; }
    public bool GetFirstHeld() { return held[0]; }
    public bool GetSecondHeld() { return held[1]; }
    public bool GetThirdHeld() { return held[2]; }
    public void AddTilesChangedHandler(EventHandler handler) { tilesChanged += handler; }
    public void AddFirstHeldChangedHandler(EventHandler handler) { heldChanged[0] += handler; }
    public void AddSecondHeldChangedHandler(EventHandler handler) { heldChanged[1] += handler; }
    public void AddThirdHeldChangedHandler(EventHandler handler) { heldChanged[2] += handler; }

    private int RowTop(int row)
    {
        return 4 * CellHeight + 60 + row * 24;
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        int col = e.X / CellWidth, row = e.Y / CellHeight;
        if (row < 4 && col < 13)
        {
            string tile = KeywordLookup.GetKeywordTable()[row, col];
            if (placedTiles.Contains(tile))
                placedTiles.Remove(tile);
            else if (!candidateTiles.Contains(tile) && placedTiles.Count < 2)
                placedTiles.Add(tile);
            else
                return;
            Invalidate();
            if (tilesChanged != null)
                tilesChanged(this, EventArgs.Empty);
            return;
        }
        for (int line = 0; line < 3; line++)
            if (e.Y >= RowTop(line) && e.Y < RowTop(line) + 22)
                SetHeld(line, true);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
        for (int line = 0; line < 3; line++)
            if (held[line])
                SetHeld(line, false);
    }

    private void SetHeld(int line, bool value)
    {
        held[line] = value;
        Invalidate();
        if (heldChanged[line] != null)
            heldChanged[line](this, EventArgs.Empty);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Color text = Color.FromArgb(64, 64, 64);
        for (int row = 0; row < 4; row++)
            for (int col = 0; col < 13; col++)
            {
                string tile = KeywordLookup.GetKeywordTable()[row, col];
                Rectangle cell = new Rectangle(col * CellWidth, row * CellHeight, CellWidth - 1, CellHeight - 1);
                Brush fill = placedTiles.Contains(tile) ? Brushes.Gold : candidateTiles.Contains(tile) ? Brushes.Gainsboro : Brushes.White;
                e.Graphics.FillRectangle(fill, cell);
                e.Graphics.DrawRectangle(Pens.Silver, cell);
                TextRenderer.DrawText(e.Graphics, tile, this.Font, cell, text, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        int top = 4 * CellHeight + 8;
        TextRenderer.DrawText(e.Graphics, string.Join(" ", placedTiles) + "  " + totalValue + " / " + countValue, this.Font, new Point(4, top), text);
        TextRenderer.DrawText(e.Graphics, middleValue + "  " + lowerValue + "  " + bottomValue, this.Font, new Point(4, top + 24), text);
        for (int line = 0; line < 3; line++)
        {
            Rectangle box = new Rectangle(4, RowTop(line), this.Width - 10, 22);
            e.Graphics.FillRectangle(held[line] ? Brushes.LightSteelBlue : Brushes.WhiteSmoke, box);
            TextRenderer.DrawText(e.Graphics, rowValues[line], this.Font, box, text, TextFormatFlags.VerticalCenter);
        }
    }
}
