/*
 * Routes a setting or lookup for one ProbabilityBar into one of six tables held on the form,
 * chosen by side and option flags. Each of the five methods first picks a table: one of three hero
 * tables when b is true, otherwise one of three villain tables when d is true, with e checked
 * before f and f before h. It then compares the bar's Rank with the form's ComboBar fields in a
 * fixed order and calls the member tied to the first match. Flags and combo grids share FilterOne
 * to FilterSix, while weights and marks have their own six fields each. All five methods share the
 * same selection order and the same error path through HandleException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UI.CustomControls;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm
{
    /// <summary>
    /// Hands flag i to the filter set picked by b, d, e, f and h, at the slot tied to bar a. Worked
    /// case: b = true, e = false and f = true select FilterTwo whatever d is, and a bar whose Rank
    /// equals ComboBar07.Rank gets SetFilterFlag07(i).
    /// </summary>
    private void ApplyFilters(ProbabilityBar a, bool b, bool d, bool e, bool f, bool h, bool i)
    {
        try
        {
            // The trace entry is written before any selection, so it appears even when the flags
            // select no set and the method throws.
            Tracer.Write(StringTable.Get(1213442577));
            TableFilters j = new TableFilters();
            // b takes precedence over d, so with both true only the first three sets can be
            // chosen. Within a side e beats f and f beats h, so only the first true option counts.
            if (b)
            {
                if (e)
                {
                    j = FilterOne;
                }
                else if (f)
                {
                    j = FilterTwo;
                }
                else if (h)
                {
                    j = FilterThree;
                }
                else
                {
                    // Every flag combination that selects no set throws here. The catch below
                    // passes the exception to HandleException and rethrows it, so callers must supply exactly
                    // one side and one option.
                    throw new DivideByZeroException();
                }
            }
            else if (d)
            {
                // The second side keeps the same order: FilterFour for e, FilterFive for f,
                // FilterSix for h.
                if (e)
                {
                    j = FilterFour;
                }
                else if (f)
                {
                    j = FilterFive;
                }
                else if (h)
                {
                    j = FilterSix;
                }
                else
                {
                    throw new DivideByZeroException();
                }
            }
            else
            {
                // Reached when neither b nor d is true, and the option flags are not read at all
                // in that case.
                throw new DivideByZeroException();
            }
            // The first bar whose Rank matches wins, so if two bars share a rank the later one is
            // never reached. If no bar matches, nothing is changed and no error is raised. The
            // flag index follows the bar name here, except that ComboBar11, ComboBar24, ComboBar25, ComboBar26, ComboBar29, ComboBar30
            // and ComboBar31 map to 11, 24, 25, 26, 29, 30 and 31, and ComboBar28 and ComboBar27 map
            // crosswise to 27 and 28.
            if (ComboBar15.Rank == a.Rank) j.SetFilterFlag15(i);
            else if (ComboBar01.Rank == a.Rank) j.SetFilterFlag01(i);           
            else if (ComboBar02.Rank == a.Rank) j.SetFilterFlag02(i);                
            else if (ComboBar03.Rank == a.Rank) j.SetFilterFlag03(i);    
            else if (ComboBar04.Rank == a.Rank) j.SetFilterFlag04(i);   
            else if (ComboBar05.Rank == a.Rank) j.SetFilterFlag05(i);
            else if (ComboBar06.Rank == a.Rank) j.SetFilterFlag06(i);            
            else if (ComboBar07.Rank == a.Rank) j.SetFilterFlag07(i);         
            else if (ComboBar08.Rank == a.Rank) j.SetFilterFlag08(i);              
            else if (ComboBar09.Rank == a.Rank) j.SetFilterFlag09(i);                
            else if (ComboBar10.Rank == a.Rank) j.SetFilterFlag10(i);     
            else if (ComboBar11.Rank == a.Rank) j.SetFilterFlag11(i);             
            else if (ComboBar12.Rank == a.Rank) j.SetFilterFlag12(i);               
            else if (ComboBar13.Rank == a.Rank) j.SetFilterFlag13(i);        
            else if (ComboBar14.Rank == a.Rank) j.SetFilterFlag14(i);
            else if (ComboBar20.Rank == a.Rank) j.SetFilterFlag20(i);         
            else if (ComboBar21.Rank == a.Rank) j.SetFilterFlag21(i);           
            else if (ComboBar16.Rank == a.Rank) j.SetFilterFlag16(i);           
            else if (ComboBar17.Rank == a.Rank) j.SetFilterFlag17(i); 
            else if (ComboBar18.Rank == a.Rank) j.SetFilterFlag18(i);
            else if (ComboBar19.Rank == a.Rank) j.SetFilterFlag19(i);           
            else if (ComboBar22.Rank == a.Rank) j.SetFilterFlag22(i);              
            else if (ComboBar23.Rank == a.Rank) j.SetFilterFlag23(i);               
            else if (ComboBar24.Rank == a.Rank) j.SetFilterFlag24(i);
            else if (ComboBar25.Rank == a.Rank) j.SetFilterFlag25(i);           
            else if (ComboBar26.Rank == a.Rank) j.SetFilterFlag26(i);             
            else if (ComboBar28.Rank == a.Rank) j.SetFilterFlag27(i);              
            else if (ComboBar27.Rank == a.Rank) j.SetFilterFlag28(i);                 
            else if (ComboBar29.Rank == a.Rank) j.SetFilterFlag29(i);
            else if (ComboBar30.Rank == a.Rank) j.SetFilterFlag30(i);            
            else if (ComboBar31.Rank == a.Rank) j.SetFilterFlag31(i);             
            else if (ComboBar32.Rank == a.Rank) j.SetFilterFlag32(i); 
        }
        catch (Exception n)
        {
            // The bare throw keeps the original stack trace after HandleException has seen the exception.
            HandleException(n);
            throw;
        }
    }

    /// <summary>
    /// Uses the same set selection as ApplyFilters, but passes the two-dimensional array of
    /// ComboResult lists to the SetFilterGrid member for the matched bar. The array is handed on
    /// without any check of its bounds or contents here.
    /// </summary>
    private void ApplyComboResults(ProbabilityBar a, bool b, bool d, bool e, bool f, bool h, List<ComboResult>[,] i)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213442592));
            TableFilters j = new TableFilters();
            if (b)
            {
                if (e)
                {
                    j = FilterOne;
                }
                else if (f)
                {
                    j = FilterTwo;
                }
                else if (h)
                {
                    j = FilterThree;
                }
                else
                {
                    throw new DivideByZeroException();
                }
            }
            else if (d)
            {
                if (e)
                {
                    j = FilterFour;
                }
                else if (f)
                {
                    j = FilterFive;
                }
                else if (h)
                {
                    j = FilterSix;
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
            // The bar-to-grid mapping matches the one ApplyFilters uses for flags, including
            // ComboBar28 going to SetFilterGrid27 and ComboBar27 to SetFilterGrid28, so a bar's
            // flag and its grid share an index.
            if (ComboBar15.Rank == a.Rank) j.SetFilterGrid15(i);
            else if (ComboBar01.Rank == a.Rank) j.SetFilterGrid01(i);
            else if (ComboBar02.Rank == a.Rank) j.SetFilterGrid02(i);
            else if (ComboBar03.Rank == a.Rank) j.SetFilterGrid03(i);
            else if (ComboBar04.Rank == a.Rank) j.SetFilterGrid04(i);
            else if (ComboBar05.Rank == a.Rank) j.SetFilterGrid05(i);
            else if (ComboBar06.Rank == a.Rank) j.SetFilterGrid06(i);
            else if (ComboBar07.Rank == a.Rank) j.SetFilterGrid07(i);
            else if (ComboBar08.Rank == a.Rank) j.SetFilterGrid08(i);
            else if (ComboBar09.Rank == a.Rank) j.SetFilterGrid09(i);
            else if (ComboBar10.Rank == a.Rank) j.SetFilterGrid10(i);
            else if (ComboBar11.Rank == a.Rank) j.SetFilterGrid11(i);
            else if (ComboBar12.Rank == a.Rank) j.SetFilterGrid12(i);
            else if (ComboBar13.Rank == a.Rank) j.SetFilterGrid13(i);
            else if (ComboBar14.Rank == a.Rank) j.SetFilterGrid14(i);
            else if (ComboBar20.Rank == a.Rank) j.SetFilterGrid20(i);
            else if (ComboBar21.Rank == a.Rank) j.SetFilterGrid21(i);
            else if (ComboBar16.Rank == a.Rank) j.SetFilterGrid16(i);
            else if (ComboBar17.Rank == a.Rank) j.SetFilterGrid17(i);
            else if (ComboBar18.Rank == a.Rank) j.SetFilterGrid18(i);
            else if (ComboBar19.Rank == a.Rank) j.SetFilterGrid19(i);
            else if (ComboBar22.Rank == a.Rank) j.SetFilterGrid22(i);
            else if (ComboBar23.Rank == a.Rank) j.SetFilterGrid23(i);
            else if (ComboBar24.Rank == a.Rank) j.SetFilterGrid24(i);
            else if (ComboBar25.Rank == a.Rank) j.SetFilterGrid25(i);
            else if (ComboBar26.Rank == a.Rank) j.SetFilterGrid26(i);
            else if (ComboBar28.Rank == a.Rank) j.SetFilterGrid27(i);
            else if (ComboBar27.Rank == a.Rank) j.SetFilterGrid28(i);
            else if (ComboBar29.Rank == a.Rank) j.SetFilterGrid29(i);
            else if (ComboBar30.Rank == a.Rank) j.SetFilterGrid30(i);
            else if (ComboBar31.Rank == a.Rank) j.SetFilterGrid31(i);
            else if (ComboBar32.Rank == a.Rank) j.SetFilterGrid32(i);
        }
        catch (Exception n)
        {
            // Any exception goes to HandleException first and then reaches the caller. This
            // includes the DivideByZeroException raised when no set was selected.
            HandleException(n);
            throw;
        }
    }
    
    /// <summary>
    /// Stores weight i for bar a in one of six weight tables. heroWeightsA to heroWeightsC are used
    /// when b is true, and villainWeights3 to villainWeights5 when only d is true. The value i is
    /// passed through without a range check.
    /// </summary>
    private void ApplyWeights(ProbabilityBar a, bool b, bool d, bool e, bool f, bool h, double i)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213442546));
            TableWeights j = new TableWeights();
            // The precedence is the same as in the filter methods: b over d, then e over f over h.
            // Any combination with no true side or no true option throws.
            if (b)
            {
                if (e)
                {
                    j = heroWeightsA;
                }
                else if (f)
                {
                    j = heroWeightsB;
                }
                else if (h)
                {
                    j = heroWeightsC;
                }
                else
                {
                    throw new DivideByZeroException();
                }
            }
            else
            {
                // The villain branch sits in a nested else here, but it selects exactly as the
                // else-if form in the filter methods does.
                if (d)
                {
                    if (e)
                    {
                        j = villainWeights3;
                    }
                    else if (f)
                    {
                        j = villainWeights4;
                    }
                    else if (h)
                    {
                        j = villainWeights5;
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
            }
            // Here the weight index is the bar's position in this check order, not the number in
            // its name. ComboBar15 comes first and gets Weight01, ComboBar01 to ComboBar14 get
            // Weight02 to Weight15, ComboBar20 gets Weight16, and ComboBar16 gets Weight18.
            // ComboBar28 and ComboBar27 get Weight27 and Weight28. GetWeight and ApplyMarks use
            // the same positions.
            if (ComboBar15.Rank == a.Rank) j.Weight01(i);
            else if (ComboBar01.Rank == a.Rank) j.Weight02(i);
            else if (ComboBar02.Rank == a.Rank) j.Weight03(i);
            else if (ComboBar03.Rank == a.Rank) j.Weight04(i);
            else if (ComboBar04.Rank == a.Rank) j.Weight05(i);
            else if (ComboBar05.Rank == a.Rank) j.Weight06(i);
            else if (ComboBar06.Rank == a.Rank) j.Weight07(i);
            else if (ComboBar07.Rank == a.Rank) j.Weight08(i);
            else if (ComboBar08.Rank == a.Rank) j.Weight09(i);
            else if (ComboBar09.Rank == a.Rank) j.Weight10(i);
            else if (ComboBar10.Rank == a.Rank) j.Weight11(i);
            else if (ComboBar11.Rank == a.Rank) j.Weight12(i);
            else if (ComboBar12.Rank == a.Rank) j.Weight13(i);
            else if (ComboBar13.Rank == a.Rank) j.Weight14(i);
            else if (ComboBar14.Rank == a.Rank) j.Weight15(i);
            else if (ComboBar20.Rank == a.Rank) j.Weight16(i);
            else if (ComboBar21.Rank == a.Rank) j.Weight17(i);
            else if (ComboBar16.Rank == a.Rank) j.Weight18(i);
            else if (ComboBar17.Rank == a.Rank) j.Weight19(i);
            else if (ComboBar18.Rank == a.Rank) j.Weight20(i);
            else if (ComboBar19.Rank == a.Rank) j.Weight21(i);
            else if (ComboBar22.Rank == a.Rank) j.Weight22(i);
            else if (ComboBar23.Rank == a.Rank) j.Weight23(i);
            else if (ComboBar24.Rank == a.Rank) j.Weight24(i);
            else if (ComboBar25.Rank == a.Rank) j.Weight25(i);
            else if (ComboBar26.Rank == a.Rank) j.Weight26(i);
            else if (ComboBar28.Rank == a.Rank) j.Weight27(i);
            else if (ComboBar27.Rank == a.Rank) j.Weight28(i);
            else if (ComboBar29.Rank == a.Rank) j.Weight29(i);
            else if (ComboBar30.Rank == a.Rank) j.Weight30(i);
            else if (ComboBar31.Rank == a.Rank) j.Weight31(i);
            else if (ComboBar32.Rank == a.Rank) j.Weight32(i);
        }
        catch (Exception n)
        {
            HandleException(n);
            throw;
        }
    }

    /// <summary>
    /// Reads the weight for bar a from the table picked by the same flags as ApplyWeights. It uses
    /// the same bar-to-index positions, so for identical flags and the same bar both methods
    /// address the same Weight member.
    /// </summary>
    private double GetWeight(ProbabilityBar a, bool b, bool d, bool e, bool f, bool h)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213442462));
            TableWeights i = new TableWeights();
            if (b)
            {
                if (e)
                {
                    i = heroWeightsA;
                }
                else if (f)
                {
                    i = heroWeightsB;
                }
                else if (h)
                {
                    i = heroWeightsC;
                }
                else
                {
                    throw new DivideByZeroException();
                }
            }
            else
            {
                if (d)
                {
                    if (e)
                    {
                        i = villainWeights3;
                    }
                    else if (f)
                    {
                        i = villainWeights4;
                    }
                    else if (h)
                    {
                        i = villainWeights5;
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
            }
            // Each check returns at once, so the first bar whose Rank equals a.Rank decides the
            // result. A later bar with the same Rank is never consulted.
            if (ComboBar15.Rank == a.Rank) return i.Weight01();
            if (ComboBar01.Rank == a.Rank) return i.Weight02();
            if (ComboBar02.Rank == a.Rank) return i.Weight03();
            if (ComboBar03.Rank == a.Rank) return i.Weight04();
            if (ComboBar04.Rank == a.Rank) return i.Weight05();
            if (ComboBar05.Rank == a.Rank) return i.Weight06();
            if (ComboBar06.Rank == a.Rank) return i.Weight07();
            if (ComboBar07.Rank == a.Rank) return i.Weight08();
            if (ComboBar08.Rank == a.Rank) return i.Weight09();
            if (ComboBar09.Rank == a.Rank) return i.Weight10();
            if (ComboBar10.Rank == a.Rank) return i.Weight11();
            if (ComboBar11.Rank == a.Rank) return i.Weight12();
            if (ComboBar12.Rank == a.Rank) return i.Weight13();
            if (ComboBar13.Rank == a.Rank) return i.Weight14();
            if (ComboBar14.Rank == a.Rank) return i.Weight15();
            if (ComboBar20.Rank == a.Rank) return i.Weight16();
            if (ComboBar21.Rank == a.Rank) return i.Weight17();
            if (ComboBar16.Rank == a.Rank) return i.Weight18();
            if (ComboBar17.Rank == a.Rank) return i.Weight19();
            if (ComboBar18.Rank == a.Rank) return i.Weight20();
            if (ComboBar19.Rank == a.Rank) return i.Weight21();
            if (ComboBar22.Rank == a.Rank) return i.Weight22();
            if (ComboBar23.Rank == a.Rank) return i.Weight23();
            if (ComboBar24.Rank == a.Rank) return i.Weight24();
            if (ComboBar25.Rank == a.Rank) return i.Weight25();
            if (ComboBar26.Rank == a.Rank) return i.Weight26();
            // The crossed order carries over to reads: a bar sharing ComboBar28's Rank reads
            // Weight27, matching what ApplyWeights writes for it.
            if (ComboBar28.Rank == a.Rank) return i.Weight27();
            if (ComboBar27.Rank == a.Rank) return i.Weight28();
            if (ComboBar29.Rank == a.Rank) return i.Weight29();
            if (ComboBar30.Rank == a.Rank) return i.Weight30();
            if (ComboBar31.Rank == a.Rank) return i.Weight31();
            if (ComboBar32.Rank == a.Rank) return i.Weight32();
            // This fallback applies when a.Rank matches none of the 32 bars. The caller then gets
            // a weight of 1.00 instead of an exception.
            return 1.00;

        }
        catch (Exception n1)
        {
            // Invalid flags never reach the 1.00 fallback, because their DivideByZeroException is
            // handed to HandleException and rethrown. A value is returned only after a table has
            // been selected.
            HandleException(n1);
            throw;
        }
    }
    /// <summary>
    /// Sets mark i for the matched bar in one of six mark sets. The hero sets are marksOne, marksTwo
    /// and marksThree, and the villain sets are marksFour..marksSix.
    /// </summary>
    private void ApplyMarks(ProbabilityBar a, bool b, bool d, bool e, bool f, bool h, bool i)
    {
        try
        {
            // As in the other methods, the trace entry is written before the flags are checked.
            Tracer.Write(StringTable.Get(1213442479));
            TableMarks j = new TableMarks();
            // Mark sets for the first side are chosen only when b is true, and d is read only when
            // b is false.
            if (b)
            {
                if (e)
                {
                    j = marksOne;
                }
                else if (f)
                {
                    j = marksTwo;
                }
                else if (h)
                {
                    j = marksThree;
                }
                else
                {
                    throw new DivideByZeroException();
                }
            }
            else
            {
                if (d)
                {
                    if (e)
                    {
                        j = marksFour;
                    }
                    else if (f)
                    {
                        j = marksFive;
                    }
                    else if (h)
                    {
                        j = marksSix;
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
            }
            // Follows the same position-based mapping as ApplyWeights. For example, a bar sharing
            // ComboBar20's Rank sets Flag16(i), and one sharing ComboBar21's Rank sets Flag17(i).
            // If no bar matches, no mark is set and no error is raised.
            if (ComboBar15.Rank == a.Rank) j.Flag01(i);
            else if (ComboBar01.Rank == a.Rank) j.Flag02(i);
            else if (ComboBar02.Rank == a.Rank) j.Flag03(i);
            else if (ComboBar03.Rank == a.Rank) j.Flag04(i);
            else if (ComboBar04.Rank == a.Rank) j.Flag05(i);
            else if (ComboBar05.Rank == a.Rank) j.Flag06(i);
            else if (ComboBar06.Rank == a.Rank) j.Flag07(i);
            else if (ComboBar07.Rank == a.Rank) j.Flag08(i);
            else if (ComboBar08.Rank == a.Rank) j.Flag09(i);
            else if (ComboBar09.Rank == a.Rank) j.Flag10(i);
            else if (ComboBar10.Rank == a.Rank) j.Flag11(i);
            else if (ComboBar11.Rank == a.Rank) j.Flag12(i);
            else if (ComboBar12.Rank == a.Rank) j.Flag13(i);
            else if (ComboBar13.Rank == a.Rank) j.Flag14(i);
            else if (ComboBar14.Rank == a.Rank) j.Flag15(i);
            else if (ComboBar20.Rank == a.Rank) j.Flag16(i);
            else if (ComboBar21.Rank == a.Rank) j.Flag17(i);
            else if (ComboBar16.Rank == a.Rank) j.Flag18(i);
            else if (ComboBar17.Rank == a.Rank) j.Flag19(i);
            else if (ComboBar18.Rank == a.Rank) j.Flag20(i);
            else if (ComboBar19.Rank == a.Rank) j.Flag21(i);
            else if (ComboBar22.Rank == a.Rank) j.Flag22(i);
            else if (ComboBar23.Rank == a.Rank) j.Flag23(i);
            else if (ComboBar24.Rank == a.Rank) j.Flag24(i);
            else if (ComboBar25.Rank == a.Rank) j.Flag25(i);
            else if (ComboBar26.Rank == a.Rank) j.Flag26(i);
            else if (ComboBar28.Rank == a.Rank) j.Flag27(i);
            else if (ComboBar27.Rank == a.Rank) j.Flag28(i);
            else if (ComboBar29.Rank == a.Rank) j.Flag29(i);
            else if (ComboBar30.Rank == a.Rank) j.Flag30(i);
            else if (ComboBar31.Rank == a.Rank) j.Flag31(i);
            else if (ComboBar32.Rank == a.Rank) j.Flag32(i);
        }
        catch (Exception n)
        {
            // The exception is logged through HandleException and then rethrown unchanged, as in the other
            // methods.
            HandleException(n);
            throw;
        }
    }
}
