using System;
using System.Collections.Generic;
using UI.DLLS.HLPLib;

/// <summary>
/// The figures RecalculateResults reads, worked out by the window's own range work
/// the way RefreshResults does it. Each call gives one side's figures on one street, GridHelper.ComputeStats of the side's
/// grid: [2] the weighted live combos (the street toggle's value) and [4] their share of all combos (its level).
/// The side and street are those of the marks handed in (hero marksOne-Three, villain marksFour-Six, flop to
/// river); the cache is the side's combo cache (firstCombosCache: the hero's, primaryBoardB: the villain's) as the stage's rebuild left
/// it. The flag, the toggle's figure and the grid handed in are not read: the stage's grids already stand in the
/// side's fields. A call reads only its own side's fields and writes only its own array, so the two calls of one
/// Parallel.Invoke share nothing that either writes.
/// </summary>
public sealed partial class RangeForm
{
    /// <summary>The board's last street: the grid its filter wrote (three or six).</summary>
    private void LastStreetFigures(TableMarks marks, bool isChecked, ComboCache cache, double value, List<ComboResult>[,] grid, ref double[] figures)
    {
        figures = GridHelper.ComputeStats(IsHeroMarks(marks) ? GetResultGridThree() : GetResultGridSix());
    }

    /// <summary>An earlier street whose filter was written back: the open grid (two or five).</summary>
    private void OpenGridFigures(TableMarks marks, bool isChecked, ComboCache cache, double value, List<ComboResult>[,] grid, ref double[] figures)
    {
        figures = GridHelper.ComputeStats(IsHeroMarks(marks) ? GetResultGridTwo() : GetResultGridFive());
    }

    /// <summary>The street before the marks' one, not written back: the open grid narrowed by that street's bars.</summary>
    private void OneStreetBackFigures(TableMarks marks, bool isChecked, ComboCache cache, double value, List<ComboResult>[,] grid, ref double[] figures)
    {
        figures = GridHelper.ComputeStats(NarrowOpenGrid(marks, 1, cache));
    }

    /// <summary>Two streets before the marks' one, likewise.</summary>
    private void TwoStreetsBackFigures(TableMarks marks, bool isChecked, ComboCache cache, double value, List<ComboResult>[,] grid, ref double[] figures)
    {
        figures = GridHelper.ComputeStats(NarrowOpenGrid(marks, 2, cache));
    }

    private bool IsHeroMarks(TableMarks marks)
    {
        return marks == marksOne || marks == marksTwo || marks == marksThree;
    }

    private List<ComboResult>[,] NarrowOpenGrid(TableMarks marks, int back, ComboCache cache)
    {
        if (IsHeroMarks(marks))
        {
            int street = Array.IndexOf(new[] { marksOne, marksTwo, marksThree }, marks) - back;
            return FilterCombos(GetResultGridTwo(), cache, new[] { marksOne, marksTwo, marksThree }[street], new[] { FilterOne, FilterTwo, FilterThree }[street], new[] { heroWeightsA, heroWeightsB, heroWeightsC }[street]);
        }
        int villainStreet = Array.IndexOf(new[] { marksFour, marksFive, marksSix }, marks) - back;
        return FilterCombos(GetResultGridFive(), cache, new[] { marksFour, marksFive, marksSix }[villainStreet], new[] { FilterFour, FilterFive, FilterSix }[villainStreet], new[] { villainWeights3, villainWeights4, villainWeights5 }[villainStreet]);
    }
}
