using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

/// <summary>
/// The helpers of the strategy window and of the HLPLib tables.
/// </summary>
public static partial class GridHelper
{
    /// <summary>
    /// A new 13x13 grid of empty combo lists.
    /// </summary>
    public static List<ComboResult>[,] CreateEmptyGrid()
    {
        List<ComboResult>[,] grid = new List<ComboResult>[13, 13];
        for (int i = 0; i < 13; i++)
        {
            for (int j = 0; j < 13; j++)
            {
                grid[i, j] = new List<ComboResult>();
            }
        }
        return grid;
    }

    /// <summary>
    /// A deep copy of a strategy matrix: new lists holding new cells, so painting the copy leaves
    /// the original untouched.
    /// </summary>
    public static List<StrategyMatrixCell>[,] CloneMatrix(List<StrategyMatrixCell>[,] matrix)
    {
        List<StrategyMatrixCell>[,] copy = new List<StrategyMatrixCell>[13, 13];
        for (int i = 0; i < 13; i++)
        {
            for (int j = 0; j < 13; j++)
            {
                copy[i, j] = new List<StrategyMatrixCell>();
                foreach (StrategyMatrixCell cell in matrix[i, j])
                {
                    copy[i, j].Add(new StrategyMatrixCell { Frequency2 = cell.Frequency2, Shade2 = cell.Shade2 });
                }
            }
        }
        return copy;
    }

    /// <summary>
    /// The colour made darker (factor below 0) or lighter (factor above 0) by that share.
    /// </summary>
    public static Color ChangeBrightness(Color color, float factor)
    {
        float red = color.R, green = color.G, blue = color.B;
        if (factor < 0)
        {
            red *= 1 + factor;
            green *= 1 + factor;
            blue *= 1 + factor;
        }
        else
        {
            red += (255 - red) * factor;
            green += (255 - green) * factor;
            blue += (255 - blue) * factor;
        }
        return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
    }

    /// <summary>
    /// Brings a window that has just been shown in front of the main window.
    /// </summary>
    public static void BringToFront(Form form)
    {
        form.BringToFront();
    }

    /// <summary>
    /// The hand names of the marked cells (row = first rank; above the diagonal suited, below
    /// offsuit), null where a cell is not marked.
    /// </summary>
    public static string[,] DrawBoard(bool[,] mask)
    {
        string[,] hands = new string[13, 13];
        for (int i = 0; i < 13; i++)
        {
            for (int j = 0; j < 13; j++)
            {
                if (mask[i, j])
                {
                    hands[i, j] = Make(j, i);
                }
            }
        }
        return hands;
    }

    /// <summary>
    /// The range text of the named hands, limited to pairs, suited and offsuit hands as chosen;
    /// with weights, a hand whose weight is not 1 is followed by ":weight".
    /// </summary>
    public static string GetHand(string[,] hands, bool pairs, bool suited, bool offsuit, bool withWeights, ComboWeight[,] weights)
    {
        List<string> text = new List<string>();
        for (int i = 0; i < 13; i++)
        {
            for (int j = 0; j < 13; j++)
            {
                if (hands[i, j] == null || (i == j && !pairs) || (i < j && !suited) || (i > j && !offsuit))
                {
                    continue;
                }
                if (withWeights && weights[i, j] != null && weights[i, j].Value2 != 1)
                {
                    text.Add(hands[i, j] + ":" + weights[i, j].Value2.ToString("0.##", CultureInfo.InvariantCulture));
                }
                else
                {
                    text.Add(hands[i, j]);
                }
            }
        }
        return string.Join(", ", text);
    }
}
