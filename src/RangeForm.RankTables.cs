/*
 * Maps a probability bar, matched by its Rank, to a combination grid, a display label or a filter
 * flag, drawing on the form's combo caches and six filter sets. Every lookup compares the bar's
 * Rank against the ComboBar fields in one fixed order and takes the first match, so the order of
 * the if-chains decides which branch wins. Two boolean switches pick the source: primary wins over
 * secondary, and leaving both false raises DivideByZeroException. CreateFilters replaces the
 * FilterOne to FilterSix sets, so what a filter lookup returns depends on when it last ran. Each
 * method traces its entry, passes any exception to HandleException and then rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using UI.CustomControls;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm : Form
{
    /// <summary>
    /// Returns a copy of grid, made by GridHelper.CloneGrid, in which every ComboResult in every
    /// non-empty cell has been passed through FlagSetter.ApplyFlags using firstFlag and secondFlag.
    /// The walk goes through the clone, not the argument, so whether the caller's grid also changes
    /// depends on how deeply CloneGrid copies.
    /// </summary>
    private List<ComboResult>[,] ProcessResults(List<ComboResult>[,] grid, bool firstFlag, bool secondFlag)
    {
        List<ComboResult>[,] resug = default(List<ComboResult>[,]);
        List<ComboResult> list = default(List<ComboResult>);
        Action<ComboResult> action = null;
        // The flags are stored on a FlagSetter instance so that ApplyFlags, used as an Action
        // delegate, can read them without extra parameters.
        FlagSetter flagSetter = new FlagSetter();
        flagSetter.firstFlag = firstFlag;
        flagSetter.secondFlag = secondFlag;
        try
        {
            // Writes a trace entry whose text comes from StringTable by numeric key, as every
            // method here does on entry; each method uses its own key.
            Tracer.Trace(StringTable.GetString(1213437420));
            resug = GridHelper.CloneGrid(grid, true);
            List<ComboResult>[,] resugClone = resug;
            // Bounds come from GetLowerBound and GetUpperBound, so the loops reach every cell even
            // if the array is not zero-based; for a 3 by 4 grid that is rows 0 to 2 and columns 0
            // to 3, twelve cells in all.
            for (int row = resugClone.GetLowerBound(0); row <= resugClone.GetUpperBound(0); row++)
            {
                for (int column = resugClone.GetLowerBound(1); column <= resugClone.GetUpperBound(1); column++)
                {
                    list = resugClone[row, column];
                    // Count is read directly, so each cell must hold a list; a null cell raises
                    // NullReferenceException, which is logged and rethrown below. Empty lists are
                    // skipped without building the delegate.
                    if (list.Count > 0)
                    {
                        // The delegate is built on first use and kept in action, so one Action
                        // instance serves every cell instead of one per cell.
                        list.ForEach(action ?? (action = new Action<ComboResult>(flagSetter.ApplyFlags)));
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // HandleException sees the error first; throw without an operand then rethrows it with
            // its original stack trace, so callers still get the failure and no grid is returned.
            HandleException(ex);
            throw;
        }
        // Reached only when every cell was processed; a failure part way through leaves by the
        // rethrow above, so a partly flagged clone is never returned.
        return resug;
    }

    /// <summary>
    /// Replaces filter sets with new TableFilters instances: primary resets FilterOne to
    /// FilterThree, secondary resets FilterFour to FilterSix, both true resets all six and both
    /// false changes nothing. Later calls to GetFilteredTable and MatchesFilter read the new
    /// instances, not the state held in the replaced ones.
    /// </summary>
    public void CreateFilters(bool primary, bool secondary)
    {
        try
        {
            Tracer.Trace(StringTable.GetString(1213437323));
            // The two switches are independent here, unlike the lookups below where primary takes
            // precedence over secondary.
            if (primary)
            {
                FilterOne = new TableFilters();
                FilterTwo = new TableFilters();
                FilterThree = new TableFilters();
            }
            if (secondary)
            {
                FilterFour = new TableFilters();
                FilterFive = new TableFilters();
                FilterSix = new TableFilters();
            }
        }
        catch (Exception ex)
        {
            HandleException(ex);
            throw;
        }
    }
    /// <summary>
    /// Returns the checked state of the chart model matching the number of CurrentValues: 3 picks
    /// chartModelOne, 4 chartModelTwo and 5 chartModelThree. Any other count, including 0, yields
    /// false without touching a chart model. The same 3, 4, 5 split selects the filter set in
    /// MatchesFilter.
    /// </summary>
    private bool ValidateSelection()
    {
        bool result;
        try
        {
            Tracer.Trace(StringTable.GetString(1213437349));
            if (CurrentValues.Count == 3)
            {
                // Only one model is asked; the other two chart models are not consulted for this
                // count.
                result = chartModelOne.GetChecked();
            }
            else if (CurrentValues.Count == 4)
            {
                result = chartModelTwo.GetChecked();
            }
            else if (CurrentValues.Count == 5)
            {
                result = chartModelThree.GetChecked();
            }
            else
            {
                result = false;
            }
        }
        catch (Exception ex)
        {
            HandleException(ex);
            throw;
        }
        return result;
    }

    /// <summary>
    /// Chooses one of four combo caches, then returns the grid that cache keeps for the bar's rank.
    /// primary is checked first, so primary and secondary both true behaves as primary alone;
    /// filtered then picks firstFilteredCache or firstCombosCache on the primary side, and
    /// primaryTablesD or primaryBoardB on the secondary side.
    /// </summary>
    private List<ComboResult>[,] GetRankTable(ProbabilityBar bar, bool primary, bool secondary, bool filtered)
    {
        ComboCache cache = default(ComboCache);
        List<ComboResult>[,] result;
        try
        {
            Tracer.Trace(StringTable.GetString(1213437249));
            cache = new ComboCache();
            if (primary)
            {
                if (filtered)
                {
                    cache = firstFilteredCache;
                }
                else
                {
                    cache = firstCombosCache;
                }
            }
            else if (secondary)
            {
                if (filtered)
                {
                    cache = primaryTablesD;
                }
                else
                {
                    cache = primaryBoardB;
                }
            }
            else
            {
                // With neither switch set there is no cache to read, so the method fails with
                // DivideByZeroException; the catch below logs and rethrows it.
                throw new DivideByZeroException();
            }
            // The bar is matched by Rank in a fixed order: ComboBar15 first, then 01 to 14, 20,
            // 21, 16 to 19, and 22 upward. The first equal Rank wins, so if two ComboBar fields
            // share a Rank, the one checked earlier decides.
            if (ComboBar15.Rank == bar.Rank)
            {
                result = cache.GetComboGrid15();
            }
            else if (ComboBar01.Rank == bar.Rank)
            {
                result = cache.GetComboGrid01();
            }
            else if (ComboBar02.Rank == bar.Rank)
            {
                result = cache.GetComboGrid02();
            }
            else if (ComboBar03.Rank == bar.Rank)
            {
                result = cache.GetComboGrid03();
            }
            else if (ComboBar04.Rank == bar.Rank)
            {
                result = cache.GetComboGrid04();
            }
            else if (ComboBar05.Rank == bar.Rank)
            {
                result = cache.GetComboGrid05();
            }
            else if (ComboBar06.Rank == bar.Rank)
            {
                result = cache.GetComboGrid06();
            }
            else if (ComboBar07.Rank == bar.Rank)
            {
                result = cache.GetComboGrid07();
            }
            else if (ComboBar08.Rank == bar.Rank)
            {
                result = cache.GetComboGrid08();
            }
            else if (ComboBar09.Rank == bar.Rank)
            {
                result = cache.GetComboGrid09();
            }
            else if (ComboBar10.Rank == bar.Rank)
            {
                result = cache.GetComboGrid10();
            }
            else if (ComboBar11.Rank == bar.Rank)
            {
                result = cache.GetComboGrid11();
            }
            else if (ComboBar12.Rank == bar.Rank)
            {
                result = cache.GetComboGrid12();
            }
            else if (ComboBar13.Rank == bar.Rank)
            {
                result = cache.GetComboGrid13();
            }
            else if (ComboBar14.Rank == bar.Rank)
            {
                result = cache.GetComboGrid14();
            }
            else if (ComboBar20.Rank == bar.Rank)
            {
                result = cache.GetComboGrid20();
            }
            else if (ComboBar21.Rank == bar.Rank)
            {
                result = cache.GetComboGrid21();
            }
            else if (ComboBar16.Rank == bar.Rank)
            {
                result = cache.GetComboGrid16();
            }
            else if (ComboBar17.Rank == bar.Rank)
            {
                result = cache.GetComboGrid17();
            }
            else if (ComboBar18.Rank == bar.Rank)
            {
                result = cache.GetComboGrid18();
            }
            else if (ComboBar19.Rank == bar.Rank)
            {
                result = cache.GetComboGrid19();
            }
            else if (ComboBar22.Rank == bar.Rank)
            {
                result = cache.GetComboGrid22();
            }
            else if (ComboBar23.Rank == bar.Rank)
            {
                result = cache.GetComboGrid23();
            }
            else if (ComboBar24.Rank == bar.Rank)
            {
                result = cache.GetComboGrid24();
            }
            else if (ComboBar25.Rank == bar.Rank)
            {
                // This branch and the next map crosswise: ComboBar25 returns grid 26 and
                // ComboBar26 returns grid 25. Keep the pairing when editing, because the filter
                // lookups pair these two bars straight.
                result = cache.GetComboGrid26();
            }
            else if (ComboBar26.Rank == bar.Rank)
            {
                result = cache.GetComboGrid25();
            }
            else if (ComboBar28.Rank == bar.Rank)
            {
                result = cache.GetComboGrid28();
            }
            else if (ComboBar27.Rank == bar.Rank)
            {
                result = cache.GetComboGrid27();
            }
            else if (ComboBar29.Rank == bar.Rank)
            {
                // The last four bars run in reverse: ComboBar29 gives grid 32, 30 gives 31, 31
                // gives 30 and 32 gives 29.
                result = cache.GetComboGrid32();
            }
            else if (ComboBar30.Rank == bar.Rank)
            {
                result = cache.GetComboGrid31();
            }
            else if (ComboBar31.Rank == bar.Rank)
            {
                result = cache.GetComboGrid30();
            }
            else if (ComboBar32.Rank == bar.Rank)
            {
                result = cache.GetComboGrid29();
            }
            else
            {
                // A bar whose Rank matches none of the ComboBar fields gets null, so callers must
                // check for null before reading the grid.
                result = null;
            }
        }
        catch (Exception ex)
        {
            HandleException(ex);
            throw;
        }
        return result;
    }
    /// <summary>
    /// Returns the display text for a bar by matching its Rank against the same ordered ComboBar
    /// chain as the grid lookups and reading the paired StringTable entry. It has no source switch,
    /// so unlike the grid and flag lookups it has no DivideByZeroException path.
    /// </summary>
    private string GetBarLabel(ProbabilityBar bar)
    {
        string result;
        try
        {
            Tracer.Trace(StringTable.GetString(1213437202));
            // Each ComboBar field has its own StringTable key here, so adding a bar means adding a
            // branch to this chain as well as to the grid and flag lookups.
            if (ComboBar15.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437225);
            }
            else if (ComboBar01.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437146);
            }
            else if (ComboBar02.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437169);
            }
            else if (ComboBar03.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437153);
            }
            else if (ComboBar04.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437072);
            }
            else if (ComboBar05.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437084);
            }
            else if (ComboBar06.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437069);
            }
            else if (ComboBar07.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437117);
            }
            else if (ComboBar08.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437098);
            }
            else if (ComboBar09.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437019);
            }
            else if (ComboBar10.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437000);
            }
            else if (ComboBar11.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437053);
            }
            else if (ComboBar12.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213437039);
            }
            else if (ComboBar13.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213436928);
            }
            else if (ComboBar14.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213436979);
            }
            else if (ComboBar20.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213436960);
            }
            else if (ComboBar21.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213436973);
            }
            else if (ComboBar16.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213443035);
            }
            else if (ComboBar17.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213443018);
            }
            else if (ComboBar18.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213443069);
            }
            else if (ComboBar19.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213442963);
            }
            else if (ComboBar22.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213442950);
            }
            else if (ComboBar23.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213443002);
            }
            else if (ComboBar24.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213442990);
            }
            else if (ComboBar25.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213442885);
            }
            else if (ComboBar26.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213442932);
            }
            else if (ComboBar28.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213442919);
            }
            else if (ComboBar27.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213442839);
            }
            else if (ComboBar29.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213442822);
            }
            else if (ComboBar30.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213442873);
            }
            else if (ComboBar31.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213442856);
            }
            else if (ComboBar32.Rank == bar.Rank)
            {
                result = StringTable.GetString(1213442778);
            }
            else
            {
                // Unknown ranks give null rather than an empty string, so callers that format the
                // label should expect null.
                result = null;
            }
        }
        catch (Exception ex)
        {
            HandleException(ex);
            throw;
        }
        return result;
    }
    /// <summary>
    /// Performs the same rank-to-grid lookup as GetRankTable, but reads secondaryTablesA for
    /// primary and secondaryTablesB for secondary, with no filtered choice. primary wins when both
    /// switches are true, and leaving both false throws DivideByZeroException.
    /// </summary>
    private List<ComboResult>[,] GetRankTableAlt(ProbabilityBar bar, bool primary, bool secondary)
    {
        ComboCache cache = default(ComboCache);
        List<ComboResult>[,] result;
        try
        {
            Tracer.Trace(StringTable.GetString(1213442764));
            cache = new ComboCache();
            if (primary)
            {
                cache = secondaryTablesA;
            }
            else if (secondary)
            {
                cache = secondaryTablesB;
            }
            else
            {
                throw new DivideByZeroException();
            }
            // The order of checks mirrors GetRankTable, so a given bar resolves to the same grid
            // number in both cache families.
            if (ComboBar15.Rank == bar.Rank)
            {
                result = cache.GetComboGrid15();
            }
            else if (ComboBar01.Rank == bar.Rank)
            {
                result = cache.GetComboGrid01();
            }
            else if (ComboBar02.Rank == bar.Rank)
            {
                result = cache.GetComboGrid02();
            }
            else if (ComboBar03.Rank == bar.Rank)
            {
                result = cache.GetComboGrid03();
            }
            else if (ComboBar04.Rank == bar.Rank)
            {
                result = cache.GetComboGrid04();
            }
            else if (ComboBar05.Rank == bar.Rank)
            {
                result = cache.GetComboGrid05();
            }
            else if (ComboBar06.Rank == bar.Rank)
            {
                result = cache.GetComboGrid06();
            }
            else if (ComboBar07.Rank == bar.Rank)
            {
                result = cache.GetComboGrid07();
            }
            else if (ComboBar08.Rank == bar.Rank)
            {
                result = cache.GetComboGrid08();
            }
            else if (ComboBar09.Rank == bar.Rank)
            {
                result = cache.GetComboGrid09();
            }
            else if (ComboBar10.Rank == bar.Rank)
            {
                result = cache.GetComboGrid10();
            }
            else if (ComboBar11.Rank == bar.Rank)
            {
                result = cache.GetComboGrid11();
            }
            else if (ComboBar12.Rank == bar.Rank)
            {
                result = cache.GetComboGrid12();
            }
            else if (ComboBar13.Rank == bar.Rank)
            {
                result = cache.GetComboGrid13();
            }
            else if (ComboBar14.Rank == bar.Rank)
            {
                result = cache.GetComboGrid14();
            }
            else if (ComboBar20.Rank == bar.Rank)
            {
                result = cache.GetComboGrid20();
            }
            else if (ComboBar21.Rank == bar.Rank)
            {
                result = cache.GetComboGrid21();
            }
            else if (ComboBar16.Rank == bar.Rank)
            {
                result = cache.GetComboGrid16();
            }
            else if (ComboBar17.Rank == bar.Rank)
            {
                result = cache.GetComboGrid17();
            }
            else if (ComboBar18.Rank == bar.Rank)
            {
                result = cache.GetComboGrid18();
            }
            else if (ComboBar19.Rank == bar.Rank)
            {
                result = cache.GetComboGrid19();
            }
            else if (ComboBar22.Rank == bar.Rank)
            {
                result = cache.GetComboGrid22();
            }
            else if (ComboBar23.Rank == bar.Rank)
            {
                result = cache.GetComboGrid23();
            }
            else if (ComboBar24.Rank == bar.Rank)
            {
                result = cache.GetComboGrid24();
            }
            else if (ComboBar25.Rank == bar.Rank)
            {
                // ComboBar25 and ComboBar26 pair crosswise with grids 26 and 25 here, as in
                // GetRankTable, so both cache lookups agree for those bars.
                result = cache.GetComboGrid26();
            }
            else if (ComboBar26.Rank == bar.Rank)
            {
                result = cache.GetComboGrid25();
            }
            else if (ComboBar28.Rank == bar.Rank)
            {
                result = cache.GetComboGrid28();
            }
            else if (ComboBar27.Rank == bar.Rank)
            {
                result = cache.GetComboGrid27();
            }
            else if (ComboBar29.Rank == bar.Rank)
            {
                // As in GetRankTable, bars 29 to 32 read grids 32 down to 29.
                result = cache.GetComboGrid32();
            }
            else if (ComboBar30.Rank == bar.Rank)
            {
                result = cache.GetComboGrid31();
            }
            else if (ComboBar31.Rank == bar.Rank)
            {
                result = cache.GetComboGrid30();
            }
            else if (ComboBar32.Rank == bar.Rank)
            {
                result = cache.GetComboGrid29();
            }
            else
            {
                // Unmatched ranks return null, as in the other grid lookups.
                result = null;
            }
        }
        catch (Exception ex)
        {
            HandleException(ex);
            throw;
        }
        return result;
    }
    /// <summary>
    /// Picks one of six filter sets and returns the filter grid it holds for the bar's rank.
    /// primary selects among FilterOne to FilterThree, otherwise secondary selects among FilterFour
    /// to FilterSix. Within a side, first beats second and second beats third, so first and third
    /// both true yields FilterOne or FilterFour.
    /// </summary>
    private List<ComboResult>[,] GetFilteredTable(ProbabilityBar bar, bool primary, bool secondary, bool first, bool second, bool third)
    {
        TableFilters tableFilters = default(TableFilters);
        List<ComboResult>[,] result;
        try
        {
            Tracer.Trace(StringTable.GetString(1213442694));
            tableFilters = new TableFilters();
            if (primary)
            {
                if (first)
                {
                    // FilterOne also serves count 3 in MatchesFilter, so first on this path and
                    // count 3 there read the same set.
                    tableFilters = FilterOne;
                }
                else
                {
                    if (second)
                    {
                        tableFilters = FilterTwo;
                    }
                    else
                    {
                        if (third)
                        {
                            tableFilters = FilterThree;
                        }
                        else
                        {
                            // With no position flag set on the primary side, the method fails with
                            // DivideByZeroException; the same happens on the secondary side and
                            // when neither side is chosen.
                            throw new DivideByZeroException();
                        }
                    }
                }
            }
            else
            {
                if (secondary)
                {
                    if (first)
                    {
                        // On the secondary side, first, second and third map to FilterFour,
                        // FilterFive and FilterSix, matching counts 3, 4 and 5 in MatchesFilter.
                        tableFilters = FilterFour;
                    }
                    else
                    {
                        if (second)
                        {
                            tableFilters = FilterFive;
                        }
                        else
                        {
                            if (third)
                            {
                                tableFilters = FilterSix;
                            }
                            else
                            {
                                throw new DivideByZeroException();
                            }
                        }
                    }
                }
                else
                {
                    throw new DivideByZeroException();
                }
            }
            // Rank matching follows the same order as the cache lookups, but the pairing differs:
            // bars 25, 26 and 29 to 32 map straight to their numbered filter grids here.
            if (ComboBar15.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid15();
            }
            else if (ComboBar01.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid01();
            }
            else if (ComboBar02.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid02();
            }
            else if (ComboBar03.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid03();
            }
            else if (ComboBar04.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid04();
            }
            else if (ComboBar05.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid05();
            }
            else if (ComboBar06.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid06();
            }
            else if (ComboBar07.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid07();
            }
            else if (ComboBar08.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid08();
            }
            else if (ComboBar09.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid09();
            }
            else if (ComboBar10.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid10();
            }
            else if (ComboBar11.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid11();
            }
            else if (ComboBar12.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid12();
            }
            else if (ComboBar13.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid13();
            }
            else if (ComboBar14.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid14();
            }
            else if (ComboBar20.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid20();
            }
            else if (ComboBar21.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid21();
            }
            else if (ComboBar16.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid16();
            }
            else if (ComboBar17.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid17();
            }
            else if (ComboBar18.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid18();
            }
            else if (ComboBar19.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid19();
            }
            else if (ComboBar22.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid22();
            }
            else if (ComboBar23.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid23();
            }
            else if (ComboBar24.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid24();
            }
            else if (ComboBar25.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid25();
            }
            else if (ComboBar26.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid26();
            }
            else if (ComboBar28.Rank == bar.Rank)
            {
                // ComboBar28 reads filter grid 27 and ComboBar27 reads filter grid 28, the
                // crosswise pair on this path; MatchesFilter pairs its flags the same way.
                result = tableFilters.GetFilterGrid27();
            }
            else if (ComboBar27.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid28();
            }
            else if (ComboBar29.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid29();
            }
            else if (ComboBar30.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid30();
            }
            else if (ComboBar31.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid31();
            }
            else if (ComboBar32.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterGrid32();
            }
            else
            {
                // Unmatched ranks return null.
                result = null;
            }
        }
        catch (Exception ex)
        {
            HandleException(ex);
            throw;
        }
        return result;
    }
    /// <summary>
    /// Returns the flag the chosen filter set holds for the bar's rank. count picks the set within
    /// a side: 3, 4 and 5 give FilterOne, FilterTwo and FilterThree on the primary side, or
    /// FilterFour, FilterFive and FilterSix on the secondary side. For example, primary with count
    /// 4 and ComboBar10's rank reads FilterTwo.GetFilterFlag10().
    /// </summary>
    private bool MatchesFilter(ProbabilityBar bar, bool primary, bool secondary, int count)
    {
        TableFilters tableFilters = default(TableFilters);
        bool result;
        try
        {
            Tracer.Trace(StringTable.GetString(1213442653));
            tableFilters = new TableFilters();
            if (primary)
            {
                if (count == 3)
                {
                    tableFilters = FilterOne;
                }
                else if (count == 4)
                {
                    tableFilters = FilterTwo;
                }
                else if (count == 5)
                {
                    tableFilters = FilterThree;
                }
                else
                {
                    // A count outside 3 to 5 throws DivideByZeroException, as does leaving both
                    // primary and secondary false; the catch logs and rethrows.
                    throw new DivideByZeroException();
                }
            }
            else if (secondary)
            {
                if (count == 3)
                {
                    tableFilters = FilterFour;
                }
                else if (count == 4)
                {
                    tableFilters = FilterFive;
                }
                else if (count == 5)
                {
                    tableFilters = FilterSix;
                }
                else
                {
                    throw new DivideByZeroException();
                }
            }
            else
            {
                throw new DivideByZeroException();
            }
            // The first matching Rank wins, in the same order as the grid lookups, and a rank that
            // matches no ComboBar field returns false rather than throwing.
            if (ComboBar15.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag15();
            }
            else if (ComboBar01.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag01();
            }
            else if (ComboBar02.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag02();
            }
            else if (ComboBar03.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag03();
            }
            else if (ComboBar04.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag04();
            }
            else if (ComboBar05.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag05();
            }
            else if (ComboBar06.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag06();
            }
            else if (ComboBar07.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag07();
            }
            else if (ComboBar08.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag08();
            }
            else if (ComboBar09.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag09();
            }
            else if (ComboBar10.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag10();
            }
            else if (ComboBar11.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag11();
            }
            else if (ComboBar12.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag12();
            }
            else if (ComboBar13.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag13();
            }
            else if (ComboBar14.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag14();
            }
            else if (ComboBar20.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag20();
            }
            else if (ComboBar21.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag21();
            }
            else if (ComboBar16.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag16();
            }
            else if (ComboBar17.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag17();
            }
            else if (ComboBar18.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag18();
            }
            else if (ComboBar19.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag19();
            }
            else if (ComboBar22.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag22();
            }
            else if (ComboBar23.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag23();
            }
            else if (ComboBar24.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag24();
            }
            else if (ComboBar25.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag25();
            }
            else if (ComboBar26.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag26();
            }
            else if (ComboBar28.Rank == bar.Rank)
            {
                // ComboBar28 reads flag 27 and ComboBar27 reads flag 28, matching the filter grids
                // GetFilteredTable picks for these bars.
                result = tableFilters.GetFilterFlag27();
            }
            else if (ComboBar27.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag28();
            }
            else if (ComboBar29.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag29();
            }
            else if (ComboBar30.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag30();
            }
            else if (ComboBar31.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag31();
            }
            else if (ComboBar32.Rank == bar.Rank)
            {
                result = tableFilters.GetFilterFlag32();
            }
            else
            {
                // An unknown bar reads as an unset flag, so callers cannot tell it apart from a
                // bar whose filter flag is false.
                result = false;
            }
        }
        catch (Exception ex)
        {
            HandleException(ex);
            throw;
        }
        return result;
    }
}
