using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

/// <summary>
/// The analysis laid out on its own: the hero and the villain range side by side, each with its weight
/// categories, under the board they were worked out on.
/// </summary>
public sealed class ResultWindow : Form
{
    public ResultWindow(RangeForm owner, List<ComboResult>[,] heroResults, List<ComboResult>[,] villainResults, List<string> board, EquityDifferEI state)
    {
        this.Owner = owner;
        this.Text = string.Join(" ", board);
        this.StartPosition = FormStartPosition.CenterParent;
        this.ClientSize = new Size(820, 410);
        this.Controls.Add(CreateGrid(heroResults, state.FirstWeights2, new Point(5, 5)));
        this.Controls.Add(CreateGrid(villainResults, state.SecondWeights2, new Point(410, 5)));
    }

    private static HandGridControl CreateGrid(List<ComboResult>[,] results, ComboWeight[,] weights, Point location)
    {
        HandGridControl grid = new HandGridControl();
        grid.SetWeights(weights ?? new ComboWeight[13, 13]);
        grid.SetAllResults(GridHelper.CopyGrid(results, true));
        grid.Location = location;
        grid.Size = new Size(400, 400);
        return grid;
    }
}
