/*
 * Copies computed combo results into a fixed set of 32 ProbabilityBar controls, then lays out,
 * clears, resets or hides those bars. ApplyResults fills each bar from several sources: counts and
 * percentages from two ComboCache objects, per-bar marks from TableMarks, and filter flags and
 * weights from sources chosen by the size of CurrentValues. LayoutBars reads those percentages to
 * decide which bars are shown, then stacks the visible ones top to bottom in rank order, with
 * colour groups separated by extra space. ClearSelection and ResetPicks reset selection state and
 * form fields, and HideBars hides every bar. Each method writes a trace entry first, and on any
 * exception it reports through ReportError and rethrows.
 */
using UI.CustomControls;
using UI.DLLS.HLPLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

public sealed partial class RangeForm : Form
{
    /// <summary>
    /// Writes data into ComboBar01 to ComboBar32 without showing or moving any bar; visibility and
    /// position are left to LayoutBars. first feeds every VillainFirst property and second every
    /// VillainSecond one, so swapping the arguments swaps the two columns on every bar.
    /// </summary>
    private void ApplyResults(TableMarks marks, ComboCache first, ComboCache second)
    {
        // Any failure part way through leaves the bars assigned so far holding new values and the
        // rest holding old ones, because nothing here is rolled back.
        try
        {
            // Trace entry whose text comes from the string table by numeric key, written before
            // any bar is touched.
            Tracer.Write(StringTable.Get(1213436780));

            // Each bar gets six values: count, percent and maximum from first, then the same three
            // from second. GetPercentMax takes no index, so all 32 bars receive the same maximum
            // from each cache.
            ComboBar01.CombosCountVillainFirst = first.GetCount01();
            ComboBar01.CombosCountVillainSecond = second.GetCount01();
            ComboBar01.PercentVillainFirst = first.GetPercent01();
            ComboBar01.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar01.PercentVillainSecond = second.GetPercent01();
            ComboBar01.PercentVillainSecondMax = second.GetPercentMax();

            // Same six-value pattern with index 02; in this block the getter index matches the bar
            // number for bars 01 to 24 and 27 to 28.
            ComboBar02.CombosCountVillainFirst = first.GetCount02();
            ComboBar02.CombosCountVillainSecond = second.GetCount02();
            ComboBar02.PercentVillainFirst = first.GetPercent02();
            ComboBar02.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar02.PercentVillainSecond = second.GetPercent02();
            ComboBar02.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar03.CombosCountVillainFirst = first.GetCount03();
            ComboBar03.CombosCountVillainSecond = second.GetCount03();
            ComboBar03.PercentVillainFirst = first.GetPercent03();
            ComboBar03.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar03.PercentVillainSecond = second.GetPercent03();
            ComboBar03.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar04.CombosCountVillainFirst = first.GetCount04();
            ComboBar04.CombosCountVillainSecond = second.GetCount04();
            ComboBar04.PercentVillainFirst = first.GetPercent04();
            ComboBar04.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar04.PercentVillainSecond = second.GetPercent04();
            ComboBar04.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar05.CombosCountVillainFirst = first.GetCount05();
            ComboBar05.CombosCountVillainSecond = second.GetCount05();
            ComboBar05.PercentVillainFirst = first.GetPercent05();
            ComboBar05.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar05.PercentVillainSecond = second.GetPercent05();
            ComboBar05.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar06.CombosCountVillainFirst = first.GetCount06();
            ComboBar06.CombosCountVillainSecond = second.GetCount06();
            ComboBar06.PercentVillainFirst = first.GetPercent06();
            ComboBar06.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar06.PercentVillainSecond = second.GetPercent06();
            ComboBar06.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar07.CombosCountVillainFirst = first.GetCount07();
            ComboBar07.CombosCountVillainSecond = second.GetCount07();
            ComboBar07.PercentVillainFirst = first.GetPercent07();
            ComboBar07.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar07.PercentVillainSecond = second.GetPercent07();
            ComboBar07.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar08.CombosCountVillainFirst = first.GetCount08();
            ComboBar08.CombosCountVillainSecond = second.GetCount08();
            ComboBar08.PercentVillainFirst = first.GetPercent08();
            ComboBar08.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar08.PercentVillainSecond = second.GetPercent08();
            ComboBar08.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar09.CombosCountVillainFirst = first.GetCount09();
            ComboBar09.CombosCountVillainSecond = second.GetCount09();
            ComboBar09.PercentVillainFirst = first.GetPercent09();
            ComboBar09.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar09.PercentVillainSecond = second.GetPercent09();
            ComboBar09.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar10.CombosCountVillainFirst = first.GetCount10();
            ComboBar10.CombosCountVillainSecond = second.GetCount10();
            ComboBar10.PercentVillainFirst = first.GetPercent10();
            ComboBar10.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar10.PercentVillainSecond = second.GetPercent10();
            ComboBar10.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar11.CombosCountVillainFirst = first.GetCount11();
            ComboBar11.CombosCountVillainSecond = second.GetCount11();
            ComboBar11.PercentVillainFirst = first.GetPercent11();
            ComboBar11.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar11.PercentVillainSecond = second.GetPercent11();
            ComboBar11.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar12.CombosCountVillainFirst = first.GetCount12();
            ComboBar12.CombosCountVillainSecond = second.GetCount12();
            ComboBar12.PercentVillainFirst = first.GetPercent12();
            ComboBar12.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar12.PercentVillainSecond = second.GetPercent12();
            ComboBar12.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar13.CombosCountVillainFirst = first.GetCount13();
            ComboBar13.CombosCountVillainSecond = second.GetCount13();
            ComboBar13.PercentVillainFirst = first.GetPercent13();
            ComboBar13.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar13.PercentVillainSecond = second.GetPercent13();
            ComboBar13.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar14.CombosCountVillainFirst = first.GetCount14();
            ComboBar14.CombosCountVillainSecond = second.GetCount14();
            ComboBar14.PercentVillainFirst = first.GetPercent14();
            ComboBar14.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar14.PercentVillainSecond = second.GetPercent14();
            ComboBar14.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar15.CombosCountVillainFirst = first.GetCount15();
            ComboBar15.CombosCountVillainSecond = second.GetCount15();
            ComboBar15.PercentVillainFirst = first.GetPercent15();
            ComboBar15.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar15.PercentVillainSecond = second.GetPercent15();
            ComboBar15.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar16.CombosCountVillainFirst = first.GetCount16();
            ComboBar16.CombosCountVillainSecond = second.GetCount16();
            ComboBar16.PercentVillainFirst = first.GetPercent16();
            ComboBar16.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar16.PercentVillainSecond = second.GetPercent16();
            ComboBar16.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar17.CombosCountVillainFirst = first.GetCount17();
            ComboBar17.CombosCountVillainSecond = second.GetCount17();
            ComboBar17.PercentVillainFirst = first.GetPercent17();
            ComboBar17.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar17.PercentVillainSecond = second.GetPercent17();
            ComboBar17.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar18.CombosCountVillainFirst = first.GetCount18();
            ComboBar18.CombosCountVillainSecond = second.GetCount18();
            ComboBar18.PercentVillainFirst = first.GetPercent18();
            ComboBar18.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar18.PercentVillainSecond = second.GetPercent18();
            ComboBar18.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar19.CombosCountVillainFirst = first.GetCount19();
            ComboBar19.CombosCountVillainSecond = second.GetCount19();
            ComboBar19.PercentVillainFirst = first.GetPercent19();
            ComboBar19.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar19.PercentVillainSecond = second.GetPercent19();
            ComboBar19.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar20.CombosCountVillainFirst = first.GetCount20();
            ComboBar20.CombosCountVillainSecond = second.GetCount20();
            ComboBar20.PercentVillainFirst = first.GetPercent20();
            ComboBar20.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar20.PercentVillainSecond = second.GetPercent20();
            ComboBar20.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar21.CombosCountVillainFirst = first.GetCount21();
            ComboBar21.CombosCountVillainSecond = second.GetCount21();
            ComboBar21.PercentVillainFirst = first.GetPercent21();
            ComboBar21.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar21.PercentVillainSecond = second.GetPercent21();
            ComboBar21.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar22.CombosCountVillainFirst = first.GetCount22();
            ComboBar22.CombosCountVillainSecond = second.GetCount22();
            ComboBar22.PercentVillainFirst = first.GetPercent22();
            ComboBar22.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar22.PercentVillainSecond = second.GetPercent22();
            ComboBar22.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar23.CombosCountVillainFirst = first.GetCount23();
            ComboBar23.CombosCountVillainSecond = second.GetCount23();
            ComboBar23.PercentVillainFirst = first.GetPercent23();
            ComboBar23.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar23.PercentVillainSecond = second.GetPercent23();
            ComboBar23.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar24.CombosCountVillainFirst = first.GetCount24();
            ComboBar24.CombosCountVillainSecond = second.GetCount24();
            ComboBar24.PercentVillainFirst = first.GetPercent24();
            ComboBar24.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar24.PercentVillainSecond = second.GetPercent24();
            ComboBar24.PercentVillainSecondMax = second.GetPercentMax();

            // Here the getter index and the bar number differ: ComboBar25 reads the index 26
            // values and ComboBar26 (next block) reads index 25. Keep this pairing if the blocks
            // are reordered or folded into a loop.
            ComboBar25.CombosCountVillainFirst = first.GetCount26();
            ComboBar25.CombosCountVillainSecond = second.GetCount26();
            ComboBar25.PercentVillainFirst = first.GetPercent26();
            ComboBar25.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar25.PercentVillainSecond = second.GetPercent26();
            ComboBar25.PercentVillainSecondMax = second.GetPercentMax();

            // ComboBar26 takes the index 25 count and percents, completing the 25/26 cross.
            ComboBar26.CombosCountVillainFirst = first.GetCount25();
            ComboBar26.CombosCountVillainSecond = second.GetCount25();
            ComboBar26.PercentVillainFirst = first.GetPercent25();
            ComboBar26.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar26.PercentVillainSecond = second.GetPercent25();
            ComboBar26.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar27.CombosCountVillainFirst = first.GetCount27();
            ComboBar27.CombosCountVillainSecond = second.GetCount27();
            ComboBar27.PercentVillainFirst = first.GetPercent27();
            ComboBar27.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar27.PercentVillainSecond = second.GetPercent27();
            ComboBar27.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar28.CombosCountVillainFirst = first.GetCount28();
            ComboBar28.CombosCountVillainSecond = second.GetCount28();
            ComboBar28.PercentVillainFirst = first.GetPercent28();
            ComboBar28.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar28.PercentVillainSecond = second.GetPercent28();
            ComboBar28.PercentVillainSecondMax = second.GetPercentMax();

            // Bars 29 to 32 read indexes 32 down to 29 in reverse, so ComboBar29 takes index 32
            // and ComboBar32 takes index 29; ComboBar30 and ComboBar31 take 31 and 30.
            ComboBar29.CombosCountVillainFirst = first.GetCount32();
            ComboBar29.CombosCountVillainSecond = second.GetCount32();
            ComboBar29.PercentVillainFirst = first.GetPercent32();
            ComboBar29.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar29.PercentVillainSecond = second.GetPercent32();
            ComboBar29.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar30.CombosCountVillainFirst = first.GetCount31();
            ComboBar30.CombosCountVillainSecond = second.GetCount31();
            ComboBar30.PercentVillainFirst = first.GetPercent31();
            ComboBar30.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar30.PercentVillainSecond = second.GetPercent31();
            ComboBar30.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar31.CombosCountVillainFirst = first.GetCount30();
            ComboBar31.CombosCountVillainSecond = second.GetCount30();
            ComboBar31.PercentVillainFirst = first.GetPercent30();
            ComboBar31.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar31.PercentVillainSecond = second.GetPercent30();
            ComboBar31.PercentVillainSecondMax = second.GetPercentMax();

            ComboBar32.CombosCountVillainFirst = first.GetCount29();
            ComboBar32.CombosCountVillainSecond = second.GetCount29();
            ComboBar32.PercentVillainFirst = first.GetPercent29();
            ComboBar32.PercentVillainFirstMax = first.GetPercentMax();
            ComboBar32.PercentVillainSecond = second.GetPercent29();
            ComboBar32.PercentVillainSecondMax = second.GetPercentMax();

            // VillainMarkNoEvent
            ComboBar01.VillainMarkNoEvent = marks.Flag02();
            // Marks follow their own order: bars 1 to 14 read flags 2 to 15 (ComboBar01 takes
            // Flag02), ComboBar15 reads Flag01, bars 16 to 19 read flags 18 to 21, and bars 20 and
            // 21 read flags 16 and 17. The weight blocks further down use this same mapping.
            ComboBar02.VillainMarkNoEvent = marks.Flag03();
            ComboBar03.VillainMarkNoEvent = marks.Flag04();
            ComboBar04.VillainMarkNoEvent = marks.Flag05();
            ComboBar05.VillainMarkNoEvent = marks.Flag06();
            ComboBar06.VillainMarkNoEvent = marks.Flag07();
            ComboBar07.VillainMarkNoEvent = marks.Flag08();
            ComboBar08.VillainMarkNoEvent = marks.Flag09();
            ComboBar09.VillainMarkNoEvent = marks.Flag10();
            ComboBar10.VillainMarkNoEvent = marks.Flag11();
            ComboBar11.VillainMarkNoEvent = marks.Flag12();
            ComboBar12.VillainMarkNoEvent = marks.Flag13();
            ComboBar13.VillainMarkNoEvent = marks.Flag14();
            ComboBar14.VillainMarkNoEvent = marks.Flag15();
            // ComboBar15 is the bar that takes Flag01, closing the one-step shift used for bars 1
            // to 14.
            ComboBar15.VillainMarkNoEvent = marks.Flag01();
            ComboBar16.VillainMarkNoEvent = marks.Flag18();
            ComboBar17.VillainMarkNoEvent = marks.Flag19();
            ComboBar18.VillainMarkNoEvent = marks.Flag20();
            ComboBar19.VillainMarkNoEvent = marks.Flag21();
            // Flags 16 and 17, skipped by bars 16 to 19 above, land on ComboBar20 and ComboBar21.
            ComboBar20.VillainMarkNoEvent = marks.Flag16();
            ComboBar21.VillainMarkNoEvent = marks.Flag17();
            ComboBar22.VillainMarkNoEvent = marks.Flag22();
            ComboBar23.VillainMarkNoEvent = marks.Flag23();
            ComboBar24.VillainMarkNoEvent = marks.Flag24();
            ComboBar25.VillainMarkNoEvent = marks.Flag25();
            ComboBar26.VillainMarkNoEvent = marks.Flag26();
            // ComboBar28 takes Flag27 and ComboBar27 takes Flag28; the filter and weight blocks
            // repeat this cross, and bars 29 to 32 return to matching numbers.
            ComboBar28.VillainMarkNoEvent = marks.Flag27();
            ComboBar27.VillainMarkNoEvent = marks.Flag28();
            ComboBar29.VillainMarkNoEvent = marks.Flag29();
            ComboBar30.VillainMarkNoEvent = marks.Flag30();
            ComboBar31.VillainMarkNoEvent = marks.Flag31();
            ComboBar32.VillainMarkNoEvent = marks.Flag32();

            // VillainFilterNoEvent
            if (this.CurrentValues.Count == 3)
            {
                // Three current values select FilterFour, four select FilterFive and five select
                // FilterSix. For any other count none of the branches runs, so every bar keeps
                // whatever VillainFilterNoEvent value an earlier call left.
                ComboBar01.VillainFilterNoEvent = FilterFour.GetFilterFlag01();
                ComboBar02.VillainFilterNoEvent = FilterFour.GetFilterFlag02();
                ComboBar03.VillainFilterNoEvent = FilterFour.GetFilterFlag03();
                ComboBar04.VillainFilterNoEvent = FilterFour.GetFilterFlag04();
                ComboBar05.VillainFilterNoEvent = FilterFour.GetFilterFlag05();
                ComboBar06.VillainFilterNoEvent = FilterFour.GetFilterFlag06();
                ComboBar07.VillainFilterNoEvent = FilterFour.GetFilterFlag07();
                ComboBar08.VillainFilterNoEvent = FilterFour.GetFilterFlag08();
                ComboBar09.VillainFilterNoEvent = FilterFour.GetFilterFlag09();
                ComboBar10.VillainFilterNoEvent = FilterFour.GetFilterFlag10();
                ComboBar11.VillainFilterNoEvent = FilterFour.GetFilterFlag11();
                ComboBar12.VillainFilterNoEvent = FilterFour.GetFilterFlag12();
                ComboBar13.VillainFilterNoEvent = FilterFour.GetFilterFlag13();
                ComboBar14.VillainFilterNoEvent = FilterFour.GetFilterFlag14();
                ComboBar15.VillainFilterNoEvent = FilterFour.GetFilterFlag15();
                ComboBar16.VillainFilterNoEvent = FilterFour.GetFilterFlag16();
                ComboBar17.VillainFilterNoEvent = FilterFour.GetFilterFlag17();
                ComboBar18.VillainFilterNoEvent = FilterFour.GetFilterFlag18();
                ComboBar19.VillainFilterNoEvent = FilterFour.GetFilterFlag19();
                ComboBar20.VillainFilterNoEvent = FilterFour.GetFilterFlag20();
                ComboBar21.VillainFilterNoEvent = FilterFour.GetFilterFlag21();
                ComboBar22.VillainFilterNoEvent = FilterFour.GetFilterFlag22();
                ComboBar23.VillainFilterNoEvent = FilterFour.GetFilterFlag23();
                ComboBar24.VillainFilterNoEvent = FilterFour.GetFilterFlag24();
                ComboBar25.VillainFilterNoEvent = FilterFour.GetFilterFlag25();
                ComboBar26.VillainFilterNoEvent = FilterFour.GetFilterFlag26();
                // Filter flags match bar numbers except at this point, where ComboBar28 takes flag
                // 27 and ComboBar27 takes flag 28.
                ComboBar28.VillainFilterNoEvent = FilterFour.GetFilterFlag27();
                ComboBar27.VillainFilterNoEvent = FilterFour.GetFilterFlag28();
                ComboBar29.VillainFilterNoEvent = FilterFour.GetFilterFlag29();
                ComboBar30.VillainFilterNoEvent = FilterFour.GetFilterFlag30();
                ComboBar31.VillainFilterNoEvent = FilterFour.GetFilterFlag31();
                ComboBar32.VillainFilterNoEvent = FilterFour.GetFilterFlag32();
            }
            else if (this.CurrentValues.Count == 4)
            {
                // Four current values read from FilterFive with the same getter order as the
                // FilterFour branch, so a change to the bar mapping has to be made in all three
                // branches.
                ComboBar01.VillainFilterNoEvent = FilterFive.GetFilterFlag01();
                ComboBar02.VillainFilterNoEvent = FilterFive.GetFilterFlag02();
                ComboBar03.VillainFilterNoEvent = FilterFive.GetFilterFlag03();
                ComboBar04.VillainFilterNoEvent = FilterFive.GetFilterFlag04();
                ComboBar05.VillainFilterNoEvent = FilterFive.GetFilterFlag05();
                ComboBar06.VillainFilterNoEvent = FilterFive.GetFilterFlag06();
                ComboBar07.VillainFilterNoEvent = FilterFive.GetFilterFlag07();
                ComboBar08.VillainFilterNoEvent = FilterFive.GetFilterFlag08();
                ComboBar09.VillainFilterNoEvent = FilterFive.GetFilterFlag09();
                ComboBar10.VillainFilterNoEvent = FilterFive.GetFilterFlag10();
                ComboBar11.VillainFilterNoEvent = FilterFive.GetFilterFlag11();
                ComboBar12.VillainFilterNoEvent = FilterFive.GetFilterFlag12();
                ComboBar13.VillainFilterNoEvent = FilterFive.GetFilterFlag13();
                ComboBar14.VillainFilterNoEvent = FilterFive.GetFilterFlag14();
                ComboBar15.VillainFilterNoEvent = FilterFive.GetFilterFlag15();
                ComboBar16.VillainFilterNoEvent = FilterFive.GetFilterFlag16();
                ComboBar17.VillainFilterNoEvent = FilterFive.GetFilterFlag17();
                ComboBar18.VillainFilterNoEvent = FilterFive.GetFilterFlag18();
                ComboBar19.VillainFilterNoEvent = FilterFive.GetFilterFlag19();
                ComboBar20.VillainFilterNoEvent = FilterFive.GetFilterFlag20();
                ComboBar21.VillainFilterNoEvent = FilterFive.GetFilterFlag21();
                ComboBar22.VillainFilterNoEvent = FilterFive.GetFilterFlag22();
                ComboBar23.VillainFilterNoEvent = FilterFive.GetFilterFlag23();
                ComboBar24.VillainFilterNoEvent = FilterFive.GetFilterFlag24();
                ComboBar25.VillainFilterNoEvent = FilterFive.GetFilterFlag25();
                ComboBar26.VillainFilterNoEvent = FilterFive.GetFilterFlag26();
                // Same 27/28 cross as in the FilterFour branch.
                ComboBar28.VillainFilterNoEvent = FilterFive.GetFilterFlag27();
                ComboBar27.VillainFilterNoEvent = FilterFive.GetFilterFlag28();
                ComboBar29.VillainFilterNoEvent = FilterFive.GetFilterFlag29();
                ComboBar30.VillainFilterNoEvent = FilterFive.GetFilterFlag30();
                ComboBar31.VillainFilterNoEvent = FilterFive.GetFilterFlag31();
                ComboBar32.VillainFilterNoEvent = FilterFive.GetFilterFlag32();
            }
            else if (this.CurrentValues.Count == 5)
            {
                // Five current values read from FilterSix, again with the identical bar-to-flag
                // order.
                ComboBar01.VillainFilterNoEvent = FilterSix.GetFilterFlag01();
                ComboBar02.VillainFilterNoEvent = FilterSix.GetFilterFlag02();
                ComboBar03.VillainFilterNoEvent = FilterSix.GetFilterFlag03();
                ComboBar04.VillainFilterNoEvent = FilterSix.GetFilterFlag04();
                ComboBar05.VillainFilterNoEvent = FilterSix.GetFilterFlag05();
                ComboBar06.VillainFilterNoEvent = FilterSix.GetFilterFlag06();
                ComboBar07.VillainFilterNoEvent = FilterSix.GetFilterFlag07();
                ComboBar08.VillainFilterNoEvent = FilterSix.GetFilterFlag08();
                ComboBar09.VillainFilterNoEvent = FilterSix.GetFilterFlag09();
                ComboBar10.VillainFilterNoEvent = FilterSix.GetFilterFlag10();
                ComboBar11.VillainFilterNoEvent = FilterSix.GetFilterFlag11();
                ComboBar12.VillainFilterNoEvent = FilterSix.GetFilterFlag12();
                ComboBar13.VillainFilterNoEvent = FilterSix.GetFilterFlag13();
                ComboBar14.VillainFilterNoEvent = FilterSix.GetFilterFlag14();
                ComboBar15.VillainFilterNoEvent = FilterSix.GetFilterFlag15();
                ComboBar16.VillainFilterNoEvent = FilterSix.GetFilterFlag16();
                ComboBar17.VillainFilterNoEvent = FilterSix.GetFilterFlag17();
                ComboBar18.VillainFilterNoEvent = FilterSix.GetFilterFlag18();
                ComboBar19.VillainFilterNoEvent = FilterSix.GetFilterFlag19();
                ComboBar20.VillainFilterNoEvent = FilterSix.GetFilterFlag20();
                ComboBar21.VillainFilterNoEvent = FilterSix.GetFilterFlag21();
                ComboBar22.VillainFilterNoEvent = FilterSix.GetFilterFlag22();
                ComboBar23.VillainFilterNoEvent = FilterSix.GetFilterFlag23();
                ComboBar24.VillainFilterNoEvent = FilterSix.GetFilterFlag24();
                ComboBar25.VillainFilterNoEvent = FilterSix.GetFilterFlag25();
                ComboBar26.VillainFilterNoEvent = FilterSix.GetFilterFlag26();
                // Same 27/28 cross as in the other two filter branches.
                ComboBar28.VillainFilterNoEvent = FilterSix.GetFilterFlag27();
                ComboBar27.VillainFilterNoEvent = FilterSix.GetFilterFlag28();
                ComboBar29.VillainFilterNoEvent = FilterSix.GetFilterFlag29();
                ComboBar30.VillainFilterNoEvent = FilterSix.GetFilterFlag30();
                ComboBar31.VillainFilterNoEvent = FilterSix.GetFilterFlag31();
                ComboBar32.VillainFilterNoEvent = FilterSix.GetFilterFlag32();
            }

            // VillainWeight
            if (this.CurrentValues.Count == 3)
            {
                // Weights use the same count-to-source rule: villainWeights3, villainWeights4 or
                // villainWeights5 for 3, 4 or 5 current values, and any other count leaves
                // VillainWeight untouched. The index mapping matches the marks, e.g. ComboBar01
                // takes Weight02 and ComboBar15 takes Weight01.
                ComboBar01.VillainWeight = villainWeights3.Weight02();
                ComboBar02.VillainWeight = villainWeights3.Weight03();
                ComboBar03.VillainWeight = villainWeights3.Weight04();
                ComboBar04.VillainWeight = villainWeights3.Weight05();
                ComboBar05.VillainWeight = villainWeights3.Weight06();
                ComboBar06.VillainWeight = villainWeights3.Weight07();
                ComboBar07.VillainWeight = villainWeights3.Weight08();
                ComboBar08.VillainWeight = villainWeights3.Weight09();
                ComboBar09.VillainWeight = villainWeights3.Weight10();
                ComboBar10.VillainWeight = villainWeights3.Weight11();
                ComboBar11.VillainWeight = villainWeights3.Weight12();
                ComboBar12.VillainWeight = villainWeights3.Weight13();
                ComboBar13.VillainWeight = villainWeights3.Weight14();
                ComboBar14.VillainWeight = villainWeights3.Weight15();
                ComboBar15.VillainWeight = villainWeights3.Weight01();
                ComboBar16.VillainWeight = villainWeights3.Weight18();
                ComboBar17.VillainWeight = villainWeights3.Weight19();
                ComboBar18.VillainWeight = villainWeights3.Weight20();
                ComboBar19.VillainWeight = villainWeights3.Weight21();

                // Bars 20 and 21 take weights 16 and 17, the two that bars 16 to 19 passed over
                // above.
                ComboBar20.VillainWeight = villainWeights3.Weight16();
                ComboBar21.VillainWeight = villainWeights3.Weight17();
                ComboBar22.VillainWeight = villainWeights3.Weight22();
                ComboBar23.VillainWeight = villainWeights3.Weight23();
                ComboBar24.VillainWeight = villainWeights3.Weight24();

                // Bars 25 to 32 take matching weight numbers except for the 27/28 cross on the
                // next lines.
                ComboBar25.VillainWeight = villainWeights3.Weight25();
                ComboBar26.VillainWeight = villainWeights3.Weight26();
                // ComboBar28 receives Weight27 and ComboBar27 receives Weight28, the same cross as
                // for marks and filters.
                ComboBar28.VillainWeight = villainWeights3.Weight27();
                ComboBar27.VillainWeight = villainWeights3.Weight28();
                ComboBar29.VillainWeight = villainWeights3.Weight29();
                ComboBar30.VillainWeight = villainWeights3.Weight30();
                ComboBar31.VillainWeight = villainWeights3.Weight31();
                ComboBar32.VillainWeight = villainWeights3.Weight32();
            }
            else if (this.CurrentValues.Count == 4)
            {
                // Four current values read from villainWeights4 with exactly the mapping of the
                // three-value branch.
                ComboBar01.VillainWeight = villainWeights4.Weight02();
                ComboBar02.VillainWeight = villainWeights4.Weight03();
                ComboBar03.VillainWeight = villainWeights4.Weight04();
                ComboBar04.VillainWeight = villainWeights4.Weight05();
                ComboBar05.VillainWeight = villainWeights4.Weight06();
                ComboBar06.VillainWeight = villainWeights4.Weight07();
                ComboBar07.VillainWeight = villainWeights4.Weight08();
                ComboBar08.VillainWeight = villainWeights4.Weight09();
                ComboBar09.VillainWeight = villainWeights4.Weight10();
                ComboBar10.VillainWeight = villainWeights4.Weight11();
                ComboBar11.VillainWeight = villainWeights4.Weight12();
                ComboBar12.VillainWeight = villainWeights4.Weight13();
                ComboBar13.VillainWeight = villainWeights4.Weight14();
                ComboBar14.VillainWeight = villainWeights4.Weight15();
                ComboBar15.VillainWeight = villainWeights4.Weight01();
                ComboBar16.VillainWeight = villainWeights4.Weight18();
                ComboBar17.VillainWeight = villainWeights4.Weight19();
                ComboBar18.VillainWeight = villainWeights4.Weight20();
                ComboBar19.VillainWeight = villainWeights4.Weight21();

                // Weights 16 and 17 again go to bars 20 and 21.
                ComboBar20.VillainWeight = villainWeights4.Weight16();
                ComboBar21.VillainWeight = villainWeights4.Weight17();
                ComboBar22.VillainWeight = villainWeights4.Weight22();
                ComboBar23.VillainWeight = villainWeights4.Weight23();
                ComboBar24.VillainWeight = villainWeights4.Weight24();

                ComboBar25.VillainWeight = villainWeights4.Weight25();
                ComboBar26.VillainWeight = villainWeights4.Weight26();
                ComboBar28.VillainWeight = villainWeights4.Weight27();
                ComboBar27.VillainWeight = villainWeights4.Weight28();
                ComboBar29.VillainWeight = villainWeights4.Weight29();
                ComboBar30.VillainWeight = villainWeights4.Weight30();
                ComboBar31.VillainWeight = villainWeights4.Weight31();
                ComboBar32.VillainWeight = villainWeights4.Weight32();
            }
            else if (this.CurrentValues.Count == 5)
            {
                // Five current values read from villainWeights5, mapping unchanged.
                ComboBar01.VillainWeight = villainWeights5.Weight02();
                ComboBar02.VillainWeight = villainWeights5.Weight03();
                ComboBar03.VillainWeight = villainWeights5.Weight04();
                ComboBar04.VillainWeight = villainWeights5.Weight05();
                ComboBar05.VillainWeight = villainWeights5.Weight06();
                ComboBar06.VillainWeight = villainWeights5.Weight07();
                ComboBar07.VillainWeight = villainWeights5.Weight08();
                ComboBar08.VillainWeight = villainWeights5.Weight09();
                ComboBar09.VillainWeight = villainWeights5.Weight10();
                ComboBar10.VillainWeight = villainWeights5.Weight11();
                ComboBar11.VillainWeight = villainWeights5.Weight12();
                ComboBar12.VillainWeight = villainWeights5.Weight13();
                ComboBar13.VillainWeight = villainWeights5.Weight14();
                ComboBar14.VillainWeight = villainWeights5.Weight15();
                ComboBar15.VillainWeight = villainWeights5.Weight01();
                ComboBar16.VillainWeight = villainWeights5.Weight18();
                ComboBar17.VillainWeight = villainWeights5.Weight19();
                ComboBar18.VillainWeight = villainWeights5.Weight20();
                ComboBar19.VillainWeight = villainWeights5.Weight21();

                // Weights 16 and 17 again go to bars 20 and 21.
                ComboBar20.VillainWeight = villainWeights5.Weight16();
                ComboBar21.VillainWeight = villainWeights5.Weight17();
                ComboBar22.VillainWeight = villainWeights5.Weight22();
                ComboBar23.VillainWeight = villainWeights5.Weight23();
                ComboBar24.VillainWeight = villainWeights5.Weight24();

                ComboBar25.VillainWeight = villainWeights5.Weight25();
                ComboBar26.VillainWeight = villainWeights5.Weight26();
                ComboBar28.VillainWeight = villainWeights5.Weight27();
                ComboBar27.VillainWeight = villainWeights5.Weight28();
                ComboBar29.VillainWeight = villainWeights5.Weight29();
                ComboBar30.VillainWeight = villainWeights5.Weight30();
                ComboBar31.VillainWeight = villainWeights5.Weight31();
                ComboBar32.VillainWeight = villainWeights5.Weight32();
            }
        }
        catch (Exception ex)
        {
            // The error is reported and then rethrown with a bare throw, which keeps the original
            // stack trace, so the caller still sees the failure.
            this.ReportError(ex);
            throw;
        }
    }

    /// <summary>
    /// Shows bars that have a positive first percentage and stacks them from Y 15 in steps of 18,
    /// adding another 18 wherever the main colour differs from the previous visible bar. For
    /// example, visible bars coloured A, A, B land at Y 33, 51 and 87, and location.Y ends at 105.
    /// </summary>
    private void LayoutBars()
    {
        try
        {
            // Trace entry from the string table, written before any bar moves.
            Tracer.Write(StringTable.Get(1213436680));

            // Only ProbabilityBar children of barContainer take part; any other control in the
            // container is neither moved nor hidden.
            IEnumerable<ProbabilityBar> items = barContainer.Controls.OfType<ProbabilityBar>();

            // OrderBy() is stable, so equal-rank bars stay in their original insertion order.
            IList<ProbabilityBar> bars = (IList<ProbabilityBar>)items
                .OrderBy(x => GetBarRank(x))
                .ToList();

            // Fixed top-left vertical start
            var location = new Point(1, 15);

            // Vertical gap between bars
            int gap = 18;

            // lastColor starts as the default Color, which is Color.Empty, so the first visible
            // bar with any other colour also gets the extra gap and lands at Y 33 rather than 15.
            Color lastColor = new Color();

            // Hidden bars neither advance location nor update lastColor, so bars of one colour
            // separated only by hidden bars still form one group with no extra gap.
            foreach (ProbabilityBar bar in bars)
            {
                // A bar is shown only when its first hero or first villain percentage is above
                // zero; a bar with only second percentages set is hidden.
                if ((bar.PercentHeroFirst > 0) || (bar.PercentVillainFirst > 0))
                {
                    // Hero "Enabled", depending on the 1st and the 2nd value
                    if (((bar.PercentHeroFirst > 0) || (bar.PercentHeroSecond > 0)) && !flagOne)
                    {
                        // The hero part is enabled when either hero percentage is positive and
                        // flagOne is false; while flagOne is set it is disabled on every visible
                        // bar whatever the values.
                        bar.PercentHeroEnabled = true;
                    }
                    else
                    {
                        bar.PercentHeroEnabled = false;
                    }

                    // Villain "Enabled", depending on the 1st and the 2nd value
                    if (((bar.PercentVillainFirst > 0) || (bar.PercentVillainSecond > 0)) && !flagThree)
                    {
                        // Same rule for the villain part, gated by flagThree instead of flagOne.
                        bar.PercentVillainEnabled = true;
                    }
                    else
                    {
                        bar.PercentVillainEnabled = false;
                    }

                    // Extra vertical gap where the bar colour changes
                    if (lastColor != bar.ColorBarMain)
                    {
                        // Remembering the new colour means the next bar of that colour gets only
                        // the normal gap, e.g. A at 33 then A at 51.
                        lastColor = bar.ColorBarMain;
                        // Point is a struct, so the bar.Location assignment below stores a copy,
                        // and later changes to location do not move bars already placed.
                        location.Y += gap;
                    }

                    // Setting the location
                    bar.Location = location;

                    // Vertical gap between bars
                    location.Y += gap;

                    // Displaying the item
                    bar.Visible = true;
                    // Both Visible and Enabled are set, which undoes an earlier hidden state,
                    // including one left by HideBars.
                    bar.Enabled = true;
                }
                else
                {
                    // Hiding the item
                    bar.Visible = false;
                    // Hidden bars are also disabled, so they take no mouse or keyboard input while
                    // out of view.
                    bar.Enabled = false;
                }
            }

            // Labels row at the bottom
            heroTotalLabel.Location = new Point(heroTotalLabel.Location.X, location.Y + 3);
            // Both labels keep their X position and sit 3 pixels below the next free Y, just under
            // the last visible bar: with location.Y at 105 they go to Y 108.
            labelFortyEight.Location = new Point(labelFortyEight.Location.X, location.Y + 3);

            // Reserves the labels' row: 105 becomes 126, and with no visible bars 15 becomes 36.
            location.Y += gap + 3;

            // emptyStateLabel is shown while the stacked content ends at or above Y 535 and hidden
            // once it passes 535; with no visible bars location.Y is 36, so the label shows.
            if (location.Y > 535)
            {
                emptyStateLabel.Visible = false;
            }
            else
            {
                emptyStateLabel.Visible = true;
            }
        }
        catch (Exception ex)
        {
            // Reported and rethrown as in ApplyResults, so a failure may leave some bars placed
            // and others not.
            this.ReportError(ex);
            throw;
        }
    }

    /// <summary>
    /// Removes all the current filters
    /// </summary>
    public void ClearSelection()
    {
        // Only bars whose FilterMain is set are touched; if none is set, focusedBar, the grids and
        // the panels keep their current state.
        try
        {
            // Trace entry from the string table, written before any selection state changes.
            Tracer.Write(StringTable.Get(1213436713));

            // ToList takes a snapshot of the bars before the loop starts.
            List<ProbabilityBar> bars = barContainer.Controls.OfType<ProbabilityBar>().ToList();

            // Processing each hand filter
            foreach (ProbabilityBar bar in bars)
            {
                // Checking whether the current hand filter is active
                if (bar.FilterMain)
                {
                    // For each active bar the shared selection state is reset: focusedBar cleared,
                    // selected and hovered highlighting turned off on heroGrid and legendSetTwo,
                    // and all four filter panels hidden. These shared resets repeat for every
                    // active bar, so several active bars end in the same state as one.
                    focusedBar = null;
                    // The bar's main filter flag is cleared through FilterMainNoEvent, and its
                    // hover state is cleared along with it.
                    bar.FilterMainNoEvent = false;
                    bar.MouseOverBar = false;
                    heroGrid.SetShowSelected(false);
                    legendSetTwo.SetShowSelected(false);

                    // Hovered highlighting is cleared as well as selected highlighting, so neither
                    // grid keeps either kind of mark.
                    heroGrid.SetShowHovered(false);
                    legendSetTwo.SetShowHovered(false);

                    // All four filter panels are hidden together, whichever of them was open.
                    heroFilterPanel.Visible = false;
                    filterPanelTwo.Visible = false;
                    filterPanelThree.Visible = false;
                    filterPanelFour.Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
            this.ReportError(ex);
            throw;
        }
    }

    /// <summary>
    /// Resets the picks when any of the chart toggles is checked
    /// </summary>
    private void ResetPicks()
    {
        // Acts only if at least one of the three chart model toggles is checked; with none checked
        // no field changes.
        try
        {
            // Trace entry from the string table, written whether or not any toggle is checked.
            Tracer.Write(StringTable.Get(1213436616));
            if ((chartModelOne.GetChecked() || chartModelTwo.GetChecked()) || chartModelThree.GetChecked())
            {
                // Resetting all the current filters
                flagFive = true;
                // Two parallel groups are reset the same way: flagFive and flagTen set true, the
                // next four flags of each group set false, weightOne and weightTwo set to null,
                // and each filter set put to 100 and disabled.
                flagSix = false;
                flagSeven = false;
                flagEight = false;
                flagNine = false;
                weightOne = null;
                // The value is set to 100 before the control is disabled, so the disabled control
                // shows 100.
                filterSetOne.SetValue(100);
                filterSetOne.Enabled = false;

                flagTen = true;
                flagEleven = false;
                flagTwelve = false;
                flagThirteen = false;
                flagFourteen = false;
                weightTwo = null;
                // Second group mirrors the first: filterSetTwo set to 100, then disabled.
                filterSetTwo.SetValue(100);
                filterSetTwo.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            // Reported and rethrown; if a setter throws, the flags assigned before it keep their
            // new values.
            this.ReportError(ex);
            throw;
        }
    }

    /// <summary>
    /// Hides all the bars
    /// </summary>
    private void HideBars()
    {
        // Only Visible is cleared; Enabled and positions stay as they were, and LayoutBars shows
        // bars again by its percentage rule.
        try
        {
            // Trace entry from the string table, written before the bars are hidden.
            Tracer.Write(StringTable.Get(1213436648));
            foreach (ProbabilityBar c in barContainer.Controls.OfType<ProbabilityBar>())
            {
                c.Visible = false;
            }
            // Refresh invalidates the container and repaints it at once instead of waiting for the
            // next paint message.
            barContainer.Refresh();
        }
        catch (Exception ex)
        {
            // Reported and rethrown, so the caller sees the failure even if some bars were already
            // hidden.
            this.ReportError(ex);
            throw;
        }
    }
}
