using System.Collections.Generic;
using UI.DLLS.HLPLib;

/// <summary>
/// A range sorted into the 32 hand categories of the range window's bars on one board: for each category the
/// combos it holds (weighted count), their percent of the range and a 13 x 13 grid of them; and the largest
/// percent, the scale of every bar. Category NN is the one bar ComboBarNN shows.
/// </summary>
public sealed class ComboCache
{
    public const int CategoryCount = 32;
    private readonly double[] counts = new double[CategoryCount];
    private readonly double[] percents = new double[CategoryCount];
    private readonly List<ComboResult>[][,] grids = new List<ComboResult>[CategoryCount][,];
    private double percentMax;

    public ComboCache()
    {
        Clear();
    }

    /// <summary>Empties every category; its percents stand below zero until built, so a bar shows its other set.</summary>
    public void Clear()
    {
        for (int i = 0; i < CategoryCount; i++)
        {
            counts[i] = 0d;
            percents[i] = -1d;
            grids[i] = GridHelper.CreateEmptyGrid();
        }
        percentMax = 0d;
    }

    /// <summary>Puts a combo of cell (row, col) into category (1 to 32), counted by its weight.</summary>
    public void Add(int category, int row, int col, ComboResult combo)
    {
        counts[category - 1] += combo.Payoff2;
        grids[category - 1][row, col].Add(combo);
    }

    /// <summary>Turns the counts into shares (0 to 1, as the bars read them) of a range of the given weighted size.</summary>
    public void Complete(double total)
    {
        percentMax = 0d;
        for (int i = 0; i < CategoryCount; i++)
        {
            percents[i] = total > 0 ? counts[i] / total : 0d;
            if (percents[i] > percentMax)
                percentMax = percents[i];
        }
    }

    public double GetPercentMax() { return percentMax; }

    public double GetCount01() { return counts[0]; }
    public double GetPercent01() { return percents[0]; }
    public List<ComboResult>[,] GetComboGrid01() { return grids[0]; }
    public double GetCount02() { return counts[1]; }
    public double GetPercent02() { return percents[1]; }
    public List<ComboResult>[,] GetComboGrid02() { return grids[1]; }
    public double GetCount03() { return counts[2]; }
    public double GetPercent03() { return percents[2]; }
    public List<ComboResult>[,] GetComboGrid03() { return grids[2]; }
    public double GetCount04() { return counts[3]; }
    public double GetPercent04() { return percents[3]; }
    public List<ComboResult>[,] GetComboGrid04() { return grids[3]; }
    public double GetCount05() { return counts[4]; }
    public double GetPercent05() { return percents[4]; }
    public List<ComboResult>[,] GetComboGrid05() { return grids[4]; }
    public double GetCount06() { return counts[5]; }
    public double GetPercent06() { return percents[5]; }
    public List<ComboResult>[,] GetComboGrid06() { return grids[5]; }
    public double GetCount07() { return counts[6]; }
    public double GetPercent07() { return percents[6]; }
    public List<ComboResult>[,] GetComboGrid07() { return grids[6]; }
    public double GetCount08() { return counts[7]; }
    public double GetPercent08() { return percents[7]; }
    public List<ComboResult>[,] GetComboGrid08() { return grids[7]; }
    public double GetCount09() { return counts[8]; }
    public double GetPercent09() { return percents[8]; }
    public List<ComboResult>[,] GetComboGrid09() { return grids[8]; }
    public double GetCount10() { return counts[9]; }
    public double GetPercent10() { return percents[9]; }
    public List<ComboResult>[,] GetComboGrid10() { return grids[9]; }
    public double GetCount11() { return counts[10]; }
    public double GetPercent11() { return percents[10]; }
    public List<ComboResult>[,] GetComboGrid11() { return grids[10]; }
    public double GetCount12() { return counts[11]; }
    public double GetPercent12() { return percents[11]; }
    public List<ComboResult>[,] GetComboGrid12() { return grids[11]; }
    public double GetCount13() { return counts[12]; }
    public double GetPercent13() { return percents[12]; }
    public List<ComboResult>[,] GetComboGrid13() { return grids[12]; }
    public double GetCount14() { return counts[13]; }
    public double GetPercent14() { return percents[13]; }
    public List<ComboResult>[,] GetComboGrid14() { return grids[13]; }
    public double GetCount15() { return counts[14]; }
    public double GetPercent15() { return percents[14]; }
    public List<ComboResult>[,] GetComboGrid15() { return grids[14]; }
    public double GetCount16() { return counts[15]; }
    public double GetPercent16() { return percents[15]; }
    public List<ComboResult>[,] GetComboGrid16() { return grids[15]; }
    public double GetCount17() { return counts[16]; }
    public double GetPercent17() { return percents[16]; }
    public List<ComboResult>[,] GetComboGrid17() { return grids[16]; }
    public double GetCount18() { return counts[17]; }
    public double GetPercent18() { return percents[17]; }
    public List<ComboResult>[,] GetComboGrid18() { return grids[17]; }
    public double GetCount19() { return counts[18]; }
    public double GetPercent19() { return percents[18]; }
    public List<ComboResult>[,] GetComboGrid19() { return grids[18]; }
    public double GetCount20() { return counts[19]; }
    public double GetPercent20() { return percents[19]; }
    public List<ComboResult>[,] GetComboGrid20() { return grids[19]; }
    public double GetCount21() { return counts[20]; }
    public double GetPercent21() { return percents[20]; }
    public List<ComboResult>[,] GetComboGrid21() { return grids[20]; }
    public double GetCount22() { return counts[21]; }
    public double GetPercent22() { return percents[21]; }
    public List<ComboResult>[,] GetComboGrid22() { return grids[21]; }
    public double GetCount23() { return counts[22]; }
    public double GetPercent23() { return percents[22]; }
    public List<ComboResult>[,] GetComboGrid23() { return grids[22]; }
    public double GetCount24() { return counts[23]; }
    public double GetPercent24() { return percents[23]; }
    public List<ComboResult>[,] GetComboGrid24() { return grids[23]; }
    public double GetCount25() { return counts[24]; }
    public double GetPercent25() { return percents[24]; }
    public List<ComboResult>[,] GetComboGrid25() { return grids[24]; }
    public double GetCount26() { return counts[25]; }
    public double GetPercent26() { return percents[25]; }
    public List<ComboResult>[,] GetComboGrid26() { return grids[25]; }
    public double GetCount27() { return counts[26]; }
    public double GetPercent27() { return percents[26]; }
    public List<ComboResult>[,] GetComboGrid27() { return grids[26]; }
    public double GetCount28() { return counts[27]; }
    public double GetPercent28() { return percents[27]; }
    public List<ComboResult>[,] GetComboGrid28() { return grids[27]; }
    public double GetCount29() { return counts[28]; }
    public double GetPercent29() { return percents[28]; }
    public List<ComboResult>[,] GetComboGrid29() { return grids[28]; }
    public double GetCount30() { return counts[29]; }
    public double GetPercent30() { return percents[29]; }
    public List<ComboResult>[,] GetComboGrid30() { return grids[29]; }
    public double GetCount31() { return counts[30]; }
    public double GetPercent31() { return percents[30]; }
    public List<ComboResult>[,] GetComboGrid31() { return grids[30]; }
    public double GetCount32() { return counts[31]; }
    public double GetPercent32() { return percents[31]; }
    public List<ComboResult>[,] GetComboGrid32() { return grids[31]; }
}
