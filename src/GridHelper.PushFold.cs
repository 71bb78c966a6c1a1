using System;
using System.Collections.Generic;
using System.Linq;
using UI.DLLS.HLPLib;

/// <summary>
/// The 13×13 grid rules of the push/fold window. A cell is [row, column] with row 0 the ace; a
/// cell above the diagonal is a suited hand (4 combos), below it an offsuit hand (12 combos), and
/// on it a pair (6 combos): 1326 combos in all.
/// </summary>
public static partial class GridHelper
{
    /// <summary>
    /// The number of two-card combos of the cell.
    /// </summary>
    public static int ComboCount(int row, int column)
    {
        return row == column ? 6 : row < column ? 4 : 12;
    }

    /// <summary>
    /// The first hands of the order (each entry {row, column}) until they hold the given percentage
    /// of the 1326 combos.
    /// </summary>
    public static bool[,] RangeByPercent(double percent, List<int[]> order)
    {
        bool[,] range = new bool[13, 13];
        double count = 0d;
        foreach (int[] cell in order)
        {
            if (count >= percent * 13.26d)
            {
                break;
            }
            range[cell[0], cell[1]] = true;
            count += ComboCount(cell[0], cell[1]);
        }
        return range;
    }

    /// <summary>
    /// True when the text is not empty and each of its characters occurs in the allowed set.
    /// </summary>
    public static bool HasOnlyAllowedChars(string text, string allowed)
    {
        return text.Length > 0 && text.All(c => allowed.IndexOf(c) >= 0);
    }

    /// <summary>
    /// A copy of the range with one hand more (the first of the order that the range allows and
    /// the copy lacks), or with one hand less (the last of the order that the copy holds).
    /// </summary>
    public static bool[,] StepRange(bool[,] current, bool[,] range, List<int[]> order, bool add)
    {
        bool[,] result = (bool[,])current.Clone();
        IEnumerable<int[]> cells = add ? order : Enumerable.Reverse(order);
        foreach (int[] cell in cells)
        {
            if (add && range[cell[0], cell[1]] && !result[cell[0], cell[1]])
            {
                result[cell[0], cell[1]] = true;
                break;
            }
            if (!add && result[cell[0], cell[1]])
            {
                result[cell[0], cell[1]] = false;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// The cells whose value is above the threshold.
    /// </summary>
    public static bool[,] CellsAbove(double[,] values, double threshold)
    {
        bool[,] result = new bool[13, 13];
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                result[row, column] = values[row, column] > threshold;
            }
        }
        return result;
    }

    /// <summary>
    /// The number of combos in the range.
    /// </summary>
    public static double ComboCount(bool[,] range)
    {
        double count = 0d;
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                if (range[row, column])
                {
                    count += ComboCount(row, column);
                }
            }
        }
        return count;
    }

    /// <summary>
    /// The played share of each cell: a cell with no weight is played in full.
    /// </summary>
    public static double[,] Compute(ComboWeight[,] weights)
    {
        double[,] result = new double[13, 13];
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                result[row, column] = weights[row, column] == null ? 1d : weights[row, column].Value2;
            }
        }
        return result;
    }

    /// <summary>
    /// The cells whose weight has the given value.
    /// </summary>
    public static bool[,] CellsWithWeight(ComboWeight[,] weights, double value)
    {
        bool[,] result = new bool[13, 13];
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                result[row, column] = weights[row, column] != null && weights[row, column].Value2 == value;
            }
        }
        return result;
    }

    /// <summary>
    /// The clipboard weights of a grid: the share of each cell's combos that are selected with a
    /// value above the threshold.
    /// </summary>
    public static double[,] SelectedShares(List<ComboResult>[,] values, double threshold)
    {
        double[,] result = new double[13, 13];
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                List<ComboResult> combos = values[row, column];
                if (combos != null && combos.Count > 0)
                {
                    result[row, column] = combos.Count(c => c.IsSelected && c.Payoff2 > threshold) / (double)combos.Count;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// One combo result per hand of the grid, selected when its value is above the threshold.
    /// </summary>
    public static List<ComboResult>[,] ToComboGrid(double[,] values, double threshold, bool[,] range)
    {
        List<ComboResult>[,] result = new List<ComboResult>[13, 13];
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                ComboResult combo = new ComboResult { Name = Make(column, row), Payoff2 = values[row, column], Weight = ComboCount(row, column), IsSelected = range[row, column] && values[row, column] > threshold };
                result[row, column] = new List<ComboResult> { combo };
            }
        }
        return result;
    }

    /// <summary>
    /// Applies the window's rule to a form that comes to the front: it repaints its boxes.
    /// </summary>
    public static void RepaintBoxes(ItemFilterForm form)
    {
        form.Invalidate();
    }

    public static double Compute(bool[,] range, double[,] weights)
    {
        return Compute(range, weights, null);
    }

    /// <summary>
    /// The share in percent of the 1326 combos that the range holds, each cell counted with its
    /// weight, and with its second weight too when one is given.
    /// </summary>
    public static double Compute(bool[,] range, double[,] weights, double[,] secondWeights)
    {
        double count = 0d;
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                if (range[row, column])
                {
                    count += ComboCount(row, column) * weights[row, column] * (secondWeights == null ? 1d : secondWeights[row, column]);
                }
            }
        }
        return count * 100d / 1326d;
    }

    /// <summary>
    /// The range as text: its hand names in grid order, comma separated.
    /// </summary>
    public static string RangeToText(bool[,] range)
    {
        List<string> hands = new List<string>();
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                if (range[row, column])
                {
                    hands.Add(Make(column, row));
                }
            }
        }
        return string.Join(", ", hands);
    }

    /// <summary>
    /// True when any cell of the grid carries a weight.
    /// </summary>
    public static bool HasWeights(ComboWeight[,] weights)
    {
        return weights.Cast<ComboWeight>().Any(w => w != null);
    }

    /// <summary>
    /// The share in percent of the 1326 combos whose value is above the threshold.
    /// </summary>
    public static double PercentAbove(double[,] values, double threshold)
    {
        return ComboCount(CellsAbove(values, threshold)) * 100d / 1326d;
    }

    /// <summary>
    /// The hands whose value is above the threshold, as text.
    /// </summary>
    public static string HandsAboveText(double[,] values, double threshold)
    {
        return RangeToText(CellsAbove(values, threshold));
    }

    /// <summary>
    /// Hands the grid the push/fold window shows: the combo results of each cell, kept in its Tag.
    /// </summary>
    public static void SetValues(this FrequencyGridView view, List<ComboResult>[,] values)
    {
        view.Tag = values;
        view.Invalidate();
    }

    public static List<ComboResult>[,] GetValues(this FrequencyGridView view)
    {
        return view.Tag as List<ComboResult>[,] ?? new List<ComboResult>[13, 13];
    }

    public static bool IsInteger(string text, IFormatProvider provider)
    {
        return int.TryParse(text, System.Globalization.NumberStyles.Integer, provider, out int value);
    }
}
