using System;
using System.Collections.Generic;
using System.Linq;
using UI.DLLS.HLPLib;

/// <summary>
/// The 13 x 13 starting-hand grids of the range windows. Cell [row, column] holds the combos of one hand: ranks
/// run from the ace (0) to the deuce (12); above the diagonal the suited hands, below it the offsuit ones, on it
/// the pairs. A combo is in the range when IsPaired2 is set, still counted when IsSuited2 is set, dead (holds a
/// card already out) when IsSelected is set; Payoff2 is its weight.
/// </summary>
public static partial class GridHelper
{
    private const string RankLetters = "AKQJT98765432";
    private const string SuitLetters = "SHCD";
    private const double AllCombos = 1326d;

    /// <summary>The rank letter of a grid row or column.</summary>
    public static string RankLetter(int index)
    {
        return RankLetters[index].ToString();
    }

    /// <summary>The grid row or column of a rank letter.</summary>
    public static int CharToIndex(char rank)
    {
        return RankLetters.IndexOf(char.ToUpperInvariant(rank));
    }

    /// <summary>The grid rows of a hand's two rank letters ("AK").</summary>
    public static int[] RankIndices(string ranks)
    {
        return new int[] { CharToIndex(ranks[0]), CharToIndex(ranks[1]) };
    }

    /// <summary>The name of the hand in a cell: "AA", "AKs", "AKo".</summary>
    public static string Make(int column, int row)
    {
        if (row == column)
            return RankLetter(row) + RankLetter(column);
        if (row < column)
            return RankLetter(row) + RankLetter(column) + "s";
        return RankLetter(column) + RankLetter(row) + "o";
    }

    /// <summary>A grid holding every combo, all in or all out of the range.</summary>
    public static List<ComboResult>[,] CreateGrid(bool inRange)
    {
        List<ComboResult>[,] grid = new List<ComboResult>[13, 13];
        for (int row = 0; row < 13; row++)
            for (int column = 0; column < 13; column++)
                grid[row, column] = Make(row, column, inRange);
        return grid;
    }

    /// <summary>The combos of one cell (6 for a pair, 4 suited, 12 offsuit), in or out of the range.</summary>
    public static List<ComboResult> Make(int row, int column, bool inRange)
    {
        List<ComboResult> combos = new List<ComboResult>();
        int high = Math.Min(row, column), low = Math.Max(row, column);
        for (int first = 0; first < 4; first++)
            for (int second = 0; second < 4; second++)
            {
                bool keep = row == column ? first < second : row < column ? first == second : first != second;
                if (!keep)
                    continue;
                string one = RankLetter(high) + SuitLetters[first], two = RankLetter(low) + SuitLetters[second];
                ComboResult combo = new ComboResult();
                combo.Name = one + two;
                combo.Id = RankProbabilityEstimator.ParseHand(combo.Name);
                combo.Description2 = one;
                combo.Tag2 = two;
                combo.IsPaired2 = inRange;
                combo.IsSuited2 = true;
                combo.IsSelected = false;
                combo.Payoff2 = 1d;
                combos.Add(combo);
            }
        return combos;
    }

    public static List<ComboResult> Create(int row, int column, bool inRange) { return Make(row, column, inRange); }

    /// <summary>A copy of a grid; with deep set its combos are copied too, else shared.</summary>
    public static List<ComboResult>[,] CopyGrid(List<ComboResult>[,] grid, bool deep)
    {
        List<ComboResult>[,] copy = new List<ComboResult>[13, 13];
        for (int row = 0; row < 13; row++)
            for (int column = 0; column < 13; column++)
                copy[row, column] = deep ? grid[row, column].Select(combo => combo.Clone()).ToList() : new List<ComboResult>(grid[row, column]);
        return copy;
    }

    public static List<ComboResult>[,] CloneGrid(List<ComboResult>[,] grid, bool deep) { return CopyGrid(grid, deep); }
    public static List<ComboResult>[,] Make(List<ComboResult>[,] grid, bool deep) { return CopyGrid(grid, deep); }
    public static List<ComboResult>[,] Create(List<ComboResult>[,] grid, bool deep) { return CopyGrid(grid, deep); }
    public static List<ComboResult>[,] Snapshot(List<ComboResult>[,] grid) { return CopyGrid(grid, true); }

    /// <summary>A copy of a grid whose combos are all counted or not (IsSuited2) and picked or not (IsPremium2).</summary>
    public static List<ComboResult>[,] CopyWithFlags(List<ComboResult>[,] grid, bool counted, bool picked)
    {
        List<ComboResult>[,] copy = CopyGrid(grid, true);
        foreach (List<ComboResult> cell in copy)
            cell.ForEach(combo => { combo.IsSuited2 = counted; combo.IsPremium2 = picked; });
        return copy;
    }

    /// <summary>A copy of a grid where the combos holding one of the given cards are dead, the others alive.</summary>
    public static List<ComboResult>[,] FilterGrid(List<string> cards, List<ComboResult>[,] grid)
    {
        List<ComboResult>[,] copy = CopyGrid(grid, true);
        foreach (List<ComboResult> cell in copy)
            foreach (ComboResult combo in cell)
                combo.IsSelected = cards.Any(card => string.Equals(card, combo.Description2, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(card, combo.Tag2, StringComparison.OrdinalIgnoreCase));
        return copy;
    }

    public static List<ComboResult>[,] Filter(List<string> cards, List<ComboResult>[,] grid) { return FilterGrid(cards, grid); }
    public static List<ComboResult>[,] Make(List<string> cards, List<ComboResult>[,] grid) { return FilterGrid(cards, grid); }
    public static List<ComboResult>[,] Create(List<string> cards, List<ComboResult>[,] grid) { return FilterGrid(cards, grid); }

    /// <summary>A copy of a grid whose combos carry their cell's category weight (a cell with no category keeps its own).</summary>
    public static List<ComboResult>[,] Combine(List<ComboResult>[,] grid, ComboWeight[,] weights)
    {
        List<ComboResult>[,] copy = CopyGrid(grid, true);
        for (int row = 0; row < 13; row++)
            for (int column = 0; column < 13; column++)
                if (weights != null && weights[row, column] != null)
                    foreach (ComboResult combo in copy[row, column])
                        combo.Payoff2 *= weights[row, column].Value2;
        return copy;
    }

    /// <summary>
    /// The range of the hands whose share of all combos, counted along the given order of the 169 cells
    /// ({row, column}, strongest first), ends between low and high percent.
    /// </summary>
    public static List<ComboResult>[,] BuildRange(double low, double high, List<int[]> order)
    {
        List<ComboResult>[,] grid = CreateGrid(false);
        double count = 0d;
        foreach (int[] cell in order)
        {
            count += grid[cell[0], cell[1]].Count;
            double end = count * 100d / AllCombos;
            if (end > low + 1e-9 && end <= high + 1e-9)
                grid[cell[0], cell[1]].ForEach(combo => combo.IsPaired2 = true);
        }
        return grid;
    }

    public static List<ComboResult>[,] BuildGrid(double low, double high, List<int[]> order) { return BuildRange(low, high, order); }

    /// <summary>
    /// The figures of a range: [0] its combos, [1] their weighted count, [2] the weighted count of the live ones,
    /// [3] the weighted share of all combos in percent, [4] the share of the live ones.
    /// </summary>
    public static double[] ComputeStats(List<ComboResult>[,] grid)
    {
        double[] stats = new double[5];
        foreach (List<ComboResult> cell in grid)
            foreach (ComboResult combo in cell.Where(combo => combo.IsPaired2))
            {
                stats[0]++;
                stats[1] += combo.Payoff2;
                if (combo.IsSuited2 && !combo.IsSelected)
                    stats[2] += combo.Payoff2;
            }
        stats[3] = stats[1] * 100d / AllCombos;
        stats[4] = stats[2] * 100d / AllCombos;
        return stats;
    }

    public static double[] CountCombos(List<ComboResult>[,] grid) { return ComputeStats(grid); }

    /// <summary>True when no combo of the range is alive.</summary>
    public static bool HasNoLiveCombo(List<ComboResult>[,] grid)
    {
        foreach (List<ComboResult> cell in grid)
            if (cell.Any(combo => combo.IsPaired2 && combo.IsSuited2 && !combo.IsSelected))
                return false;
        return true;
    }

    /// <summary>A copy of a weight grid (the cells keep their categories); no grid gives an empty one.</summary>
    public static ComboWeight[,] CopyWeights(ComboWeight[,] weights)
    {
        return weights == null ? new ComboWeight[13, 13] : (ComboWeight[,])weights.Clone();
    }

    /// <summary>A range as the weight clipboard holds it: each cell's weight (1 without a category), 0 out of the range.</summary>
    public static double[,] ToClipboardWeights(List<ComboResult>[,] grid, ComboWeight[,] weights)
    {
        double[,] values = new double[13, 13];
        for (int row = 0; row < 13; row++)
            for (int column = 0; column < 13; column++)
                if (grid[row, column].Any(combo => combo.IsPaired2))
                    values[row, column] = weights != null && weights[row, column] != null ? weights[row, column].Value2 : 1d;
        return values;
    }

    /// <summary>The range of a clipboard grid: the cells with a weight.</summary>
    public static List<ComboResult>[,] FromClipboardWeights(double[,] values)
    {
        List<ComboResult>[,] grid = new List<ComboResult>[13, 13];
        for (int row = 0; row < 13; row++)
            for (int column = 0; column < 13; column++)
                grid[row, column] = Make(row, column, values[row, column] > 0d);
        return grid;
    }

    /// <summary>How many cells of a clipboard grid hold the given weight.</summary>
    public static int CountCellsOfWeight(double[,] values, double value)
    {
        return values.Cast<double>().Count(entry => entry == value);
    }
}
