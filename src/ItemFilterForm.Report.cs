/*
 * Builds a plain-text report from the form's current state and returns it as one string. The
 * report has a timestamp header, offset lines, a derived ratio line with the remark text, one
 * setup-specific section, and a 13 by 13 grid of values. Every literal piece of text comes from
 * StringTable by numeric id. The helpers write shared blocks into the caller's StringBuilder and
 * read the form's valueGrid, lastValueA, lastValueB, useFirstValue and useSecondValue. One
 * CultureInfo is passed down to them so that every string.Format call uses the caller's decimal
 * separator.
 */
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

public sealed partial class ItemFilterForm : Form
{
    /// <summary>
    /// Returns the whole report text and changes no form state. Only the StringBuilder it creates
    /// is written to.
    /// </summary>
    private string BuildReport(string decimalSeparator)
    {
        StringBuilder report = new StringBuilder();
        // InvariantCulture itself is read-only, so setting its separator would throw. The clone is
        // a writable copy that differs from invariant only in NumberDecimalSeparator. A null or
        // empty decimalSeparator makes the setter throw.
        CultureInfo culture = CultureInfo.InvariantCulture.Clone() as CultureInfo;
        culture.NumberFormat.NumberDecimalSeparator = decimalSeparator;

        // ToShortDateString and the Hour, Minute and Second ToString calls take no provider, so
        // they follow the current thread culture and not the report culture. The hour, minute and
        // second all use the same format string.
        report.AppendLine(string.Concat(new string[]
        {
            StringTable.Get(1213426217),
            DateTime.Now.ToShortDateString(),
            StringTable.Get(1213456922),
            DateTime.Now.Hour.ToString(StringTable.Get(1213426121)),
            StringTable.Get(1213432650),
            DateTime.Now.Minute.ToString(StringTable.Get(1213426121)),
            StringTable.Get(1213432650),
            DateTime.Now.Second.ToString(StringTable.Get(1213426121))
        }));
        report.AppendLine();
        // When neither radio button is checked, no offset lines are written and only the
        // surrounding blank lines appear. offsetX.ToString(format) here and in later sections uses
        // the current thread culture, so the chosen decimal separator does not apply to it.
        if (ratioRadio.Checked)
        {
            report.AppendLine(StringTable.Get(1213426160) + offsetX.ToString(StringTable.Get(1213460696)));
            report.AppendLine(StringTable.Get(1213426147) + offsetY.ToString(StringTable.Get(1213460696)));
        }
        else if (weightRadio.Checked)
        {
            report.AppendLine(StringTable.Get(1213426071) + offsetX.ToString(StringTable.Get(1213460696)));
            report.AppendLine(StringTable.Get(1213426059) + offsetY.ToString(StringTable.Get(1213460696)));
        }
        report.AppendLine();
        // The 2d makes this a floating-point division, so an integer scaleFactor cannot truncate it.
        // For example, 120 / (4 * 2) gives 15. A scaleFactor of zero gives Infinity, or NaN when
        // offsetY is also zero, instead of throwing.
        report.AppendLine(StringTable.Get(1213426106) + string.Format(culture, StringTable.Get(1213426002), offsetY / (scaleFactor * 2d)) + StringTable.Get(1213425984));
        // The remark text is appended exactly as typed, with no escaping. An empty box still
        // produces the label line.
        report.AppendLine(StringTable.Get(1213425995) + remarkTextBox.Text);
        report.AppendLine();

        // The flags are tested in a fixed order, and only the first one that is set writes a
        // section. If none is set, the report goes straight from the remark to the grid. Each
        // branch has the same shape: a title, value lines, range totals, a last-value summary, one
        // or two weights sections, and a closing section with branch-specific label ids.
        if (isSetupOne)
        {
            report.AppendLine(StringTable.Get(1213426040));
            report.AppendLine();
            report.AppendLine(StringTable.Get(1213425937) + offsetX.ToString(StringTable.Get(1213460696)));
            // The inner Compute turns the weight array into a value, and the outer Compute applies
            // it to the range. The same nested call is repeated as the rangeTotal argument below,
            // so both get identical inputs.
            AppendRangeTotal(report, culture, GridHelper.Compute(rangeOneB, GridHelper.Compute(setupOneWeightsB)));
            report.AppendLine(StringTable.Get(1213425972) + offsetY.ToString(StringTable.Get(1213460696)));
            AppendLastValueSummary(report, culture);
            // comboLabelId and plainLabelId are equal here. The label therefore does not change
            // with whether the weights hold any entries.
            AppendWeightsSection(report, culture, 1213425880, 1213425880, setupOneWeightsB,
                GridHelper.ComboCount(rangeOneB), GridHelper.Compute(rangeOneB, GridHelper.Compute(setupOneWeightsB)), GridHelper.RangeToText(rangeOneB));
            AppendClosingSection(report, culture, 1213425814, 1213425842, 1213426002);
        }
        else if (isSetupEight)
        {
            report.AppendLine(StringTable.Get(1213425730));
            report.AppendLine();
            report.AppendLine(StringTable.Get(1213425937) + offsetX.ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(range58F, GridHelper.Compute(setupEightWeightsB)));
            report.AppendLine(StringTable.Get(1213425972) + offsetY.ToString(StringTable.Get(1213460696)));
            AppendLastValueSummary(report, culture);
            AppendWeightsSection(report, culture, 1213425814, 1213425814, setupEightWeightsB,
                GridHelper.ComboCount(range58F), GridHelper.Compute(range58F, GridHelper.Compute(setupEightWeightsB)), GridHelper.RangeToText(range58F));
            AppendClosingSection(report, culture, 1213425880, 1213425842, 1213426002);
        }
        else if (isSetupNine)
        {
            report.AppendLine(StringTable.Get(1213425790));
            report.AppendLine();
            report.AppendLine(StringTable.Get(1213425687) + weightLow.ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(range58G, GridHelper.Compute(setupNineWeightsA)));
            report.AppendLine(StringTable.Get(1213425675) + offsetY.ToString(StringTable.Get(1213460696)));
            AppendLastValueSummary(report, culture);
            // The gap offsetY minus weightLow is written between the two range totals. For
            // example, offsetY 30 and weightLow 12 print 18.
            report.AppendLine(StringTable.Get(1213425697) + (offsetY - weightLow).ToString(StringTable.Get(1213426121)));
            AppendRangeTotal(report, culture, GridHelper.Compute(range18D, GridHelper.Compute(setupNineWeightsB)));
            AppendWeightsSection(report, culture, 1213427665, 1213427665, setupNineWeightsA,
                GridHelper.ComboCount(range58G), GridHelper.Compute(range58G, GridHelper.Compute(setupNineWeightsA)), GridHelper.RangeToText(range58G));
            AppendWeightsSection(report, culture, 1213427654, 1213427654, setupNineWeightsB,
                GridHelper.ComboCount(range18D), GridHelper.Compute(range18D, GridHelper.Compute(setupNineWeightsB)), GridHelper.RangeToText(range18D));
            AppendClosingSection(report, culture, 1213427708, 1213425842, 1213426002);
        }
        else if (isSetupTwo)
        {
            report.AppendLine(StringTable.Get(1213427605));
            report.AppendLine();
            report.AppendLine(StringTable.Get(1213425687) + weightLow.ToString(StringTable.Get(1213460696)));
            report.AppendLine(StringTable.Get(1213425675) + offsetY.ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(rangeTwoB, GridHelper.Compute(setupTwoWeightsB)));
            report.AppendLine(StringTable.Get(1213425697) + (offsetY - weightLow).ToString(StringTable.Get(1213460696)));
            AppendLastValueSummary(report, culture);
            AppendWeightsSection(report, culture, 1213427708, 1213427708, setupTwoWeightsB,
                GridHelper.ComboCount(rangeTwoB), GridHelper.Compute(rangeTwoB, GridHelper.Compute(setupTwoWeightsB)), GridHelper.RangeToText(rangeTwoB));
            AppendClosingSection(report, culture, 1213427654, 1213425842, 1213426002);
        }
        else if (isSetupThree)
        {
            report.AppendLine(StringTable.Get(1213427633));
            report.AppendLine();
            report.AppendLine(StringTable.Get(1213425687) + weightLow.ToString(StringTable.Get(1213460696)));
            report.AppendLine(StringTable.Get(1213427622) + weightHigh.ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(rangeThreeA, GridHelper.Compute(setupThreeWeightsA)));
            report.AppendLine(StringTable.Get(1213425937) + offsetX.ToString(StringTable.Get(1213460696)));
            AppendLastValueSummary(report, culture);
            report.AppendLine(StringTable.Get(1213425972) + (offsetY - weightHigh).ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(range18A, GridHelper.Compute(setupThreeWeightsB)));
            AppendWeightsSection(report, culture, 1213427546, 1213427546, setupThreeWeightsA,
                GridHelper.ComboCount(rangeThreeA), GridHelper.Compute(rangeThreeA, GridHelper.Compute(setupThreeWeightsA)), GridHelper.RangeToText(rangeThreeA));
            // This is the one call where comboLabelId and plainLabelId differ. The label printed
            // depends on whether setupThreeWeightsB holds any weights.
            AppendWeightsSection(report, culture, 1213425880, 1213427654, setupThreeWeightsB,
                GridHelper.ComboCount(range18A), GridHelper.Compute(range18A, GridHelper.Compute(setupThreeWeightsB)), GridHelper.RangeToText(range18A));
            AppendClosingSection(report, culture, 1213427571, 1213425842, 1213426002);
        }
        else if (isSetupTen)
        {
            report.AppendLine(StringTable.Get(1213427560));
            report.AppendLine();
            report.AppendLine(StringTable.Get(1213425687) + weightLow.ToString(StringTable.Get(1213460696)));
            report.AppendLine(StringTable.Get(1213427622) + weightHigh.ToString(StringTable.Get(1213460696)));
            report.AppendLine(StringTable.Get(1213425937) + offsetX.ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(rangeTenB, GridHelper.Compute(setupTenWeightsB)));
            report.AppendLine(StringTable.Get(1213425972) + (offsetY - weightHigh).ToString(StringTable.Get(1213460696)));
            AppendLastValueSummary(report, culture);
            AppendWeightsSection(report, culture, 1213427571, 1213427571, setupTenWeightsB,
                GridHelper.ComboCount(rangeTenB), GridHelper.Compute(rangeTenB, GridHelper.Compute(setupTenWeightsB)), GridHelper.RangeToText(rangeTenB));
            AppendClosingSection(report, culture, 1213425880, 1213427460, 1213426002);
        }
        else if (isSetupSix)
        {
            report.AppendLine(StringTable.Get(1213427516));
            report.AppendLine();
            // The setup six, five, four and seven branches print scaleFactor where the earlier
            // branches print offsetX or weightLow. They reuse the same label id for both the
            // scaleFactor line and the difference line.
            report.AppendLine(StringTable.Get(1213425697) + scaleFactor.ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(rangeSixA, GridHelper.Compute(setupSixWeightsA)));
            report.AppendLine(StringTable.Get(1213425675) + offsetY.ToString(StringTable.Get(1213460696)));
            AppendLastValueSummary(report, culture);
            report.AppendLine(StringTable.Get(1213425697) + (offsetY - weightLow).ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(range18C, GridHelper.Compute(setupSixWeightsB)));
            AppendWeightsSection(report, culture, 1213427410, 1213427410, setupSixWeightsA,
                GridHelper.ComboCount(rangeSixA), GridHelper.Compute(rangeSixA, GridHelper.Compute(setupSixWeightsA)), GridHelper.RangeToText(rangeSixA));
            AppendWeightsSection(report, culture, 1213427654, 1213427654, setupSixWeightsB,
                GridHelper.ComboCount(range18C), GridHelper.Compute(range18C, GridHelper.Compute(setupSixWeightsB)), GridHelper.RangeToText(range18C));
            AppendClosingSection(report, culture, 1213427708, 1213425842, 1213426002);
        }
        else if (isSetupFive)
        {
            report.AppendLine(StringTable.Get(1213427400));
            report.AppendLine();
            report.AppendLine(StringTable.Get(1213425697) + scaleFactor.ToString(StringTable.Get(1213460696)));
            report.AppendLine(StringTable.Get(1213425675) + offsetY.ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(rangeFiveB, GridHelper.Compute(setupFiveWeightsB)));
            report.AppendLine(StringTable.Get(1213425697) + (offsetY - weightLow).ToString(StringTable.Get(1213460696)));
            AppendLastValueSummary(report, culture);
            AppendWeightsSection(report, culture, 1213427708, 1213427708, setupFiveWeightsB,
                GridHelper.ComboCount(rangeFiveB), GridHelper.Compute(rangeFiveB, GridHelper.Compute(setupFiveWeightsB)), GridHelper.RangeToText(rangeFiveB));
            AppendClosingSection(report, culture, 1213427654, 1213425842, 1213426002);
        }
        else if (isSetupFour)
        {
            report.AppendLine(StringTable.Get(1213427429));
            report.AppendLine();
            report.AppendLine(StringTable.Get(1213425697) + scaleFactor.ToString(StringTable.Get(1213460696)));
            report.AppendLine(StringTable.Get(1213427622) + weightHigh.ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(range58D, GridHelper.Compute(setupFourWeightsA)));
            report.AppendLine(StringTable.Get(1213425937) + offsetX.ToString(StringTable.Get(1213460696)));
            AppendLastValueSummary(report, culture);
            report.AppendLine(StringTable.Get(1213425972) + (offsetY - weightHigh).ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(rangeFourB, GridHelper.Compute(setupFourWeightsB)));
            AppendWeightsSection(report, culture, 1213427546, 1213427546, setupFourWeightsA,
                GridHelper.ComboCount(range58D), GridHelper.Compute(range58D, GridHelper.Compute(setupFourWeightsA)), GridHelper.RangeToText(range58D));
            AppendWeightsSection(report, culture, 1213425880, 1213425880, setupFourWeightsB,
                GridHelper.ComboCount(rangeFourB), GridHelper.Compute(rangeFourB, GridHelper.Compute(setupFourWeightsB)), GridHelper.RangeToText(rangeFourB));
            AppendClosingSection(report, culture, 1213427571, 1213425842, 1213426002);
        }
        else if (isSetupSeven)
        {
            report.AppendLine(StringTable.Get(1213427356));
            report.AppendLine();
            report.AppendLine(StringTable.Get(1213425697) + scaleFactor.ToString(StringTable.Get(1213460696)));
            report.AppendLine(StringTable.Get(1213427622) + weightHigh.ToString(StringTable.Get(1213460696)));
            report.AppendLine(StringTable.Get(1213425937) + offsetX.ToString(StringTable.Get(1213460696)));
            AppendRangeTotal(report, culture, GridHelper.Compute(range8A, GridHelper.Compute(setupSevenWeightsB)));
            report.AppendLine(StringTable.Get(1213425972) + (offsetY - weightHigh).ToString(StringTable.Get(1213460696)));
            AppendLastValueSummary(report, culture);
            AppendWeightsSection(report, culture, 1213427571, 1213427571, setupSevenWeightsB,
                GridHelper.ComboCount(range8A), GridHelper.Compute(range8A, GridHelper.Compute(setupSevenWeightsB)), GridHelper.RangeToText(range8A));
            // Setup seven passes its own separator id and its own format id for lastValueB. The
            // other branches share the same pair.
            AppendClosingSection(report, culture, 1213425880, 1213427387, 1213425927);
        }

        report.AppendLine();
        report.AppendLine();
        report.AppendLine();
        // rowLabels is indexed per row from 0 to 12, so the table string needs at least 13
        // characters or the indexer throws. Adding a char to a string concatenates them and does
        // not do arithmetic.
        string rowLabels = StringTable.Get(1213427280);
        report.AppendLine(StringTable.Get(1213427268));
        // The bounds are fixed at 13 whatever size valueGrid has. A smaller grid throws
        // IndexOutOfRangeException, and a larger one is only partly printed.
        for (int row = 0; row < 13; row++)
        {
            string line = rowLabels[row] + StringTable.Get(1213431898);
            for (int col = 0; col < 13; col++)
            {
                var cell = valueGrid[row, col];
                int formatId;
                // The format is picked by the number of digits before the decimal point. For
                // example, 7.5 takes the first format, 42 the second, 999.9 the third, and 1000 or
                // more the fourth. Negative values take the first format. NaN fails every
                // comparison, so it takes the last.
                if (cell < 10d)
                {
                    formatId = 1213427302;
                }
                else if (cell < 100d)
                {
                    formatId = 1213425927;
                }
                else if (cell < 1000d)
                {
                    formatId = 1213426002;
                }
                else
                {
                    formatId = 1213427222;
                }
                // Each formatted cell is followed by the same separator used after the row label.
                // Every row therefore ends with a trailing separator.
                line = line + string.Format(culture, StringTable.Get(formatId), cell) + StringTable.Get(1213431898);
            }
            report.AppendLine(line);
        }
        return report.ToString();
    }

    /// <summary>
    /// total is typed as object. If it is IFormattable, string.Format applies the culture's decimal
    /// separator to it; otherwise its ToString result is used as is. The same suffix follows the
    /// number on every range-total line.
    /// </summary>
    private static void AppendRangeTotal(StringBuilder report, CultureInfo culture, object total)
    {
        report.AppendLine(string.Format(culture, StringTable.Get(1213425927), total) + StringTable.Get(1213463541));
    }

    /// <summary>
    /// Writes one percentage line for the last value. It writes nothing when neither flag is set.
    /// </summary>
    private void AppendLastValueSummary(StringBuilder report, CultureInfo culture)
    {
        // useFirstValue is checked first, so lastValueA wins when both flags are set. This matches
        // the order in AppendClosingSection.
        if (useFirstValue)
        {
            report.AppendLine(string.Format(culture, StringTable.Get(1213425927), GridHelper.PercentAbove(valueGrid, lastValueA)) + StringTable.Get(1213463541));
        }
        else if (useSecondValue)
        {
            report.AppendLine(string.Format(culture, StringTable.Get(1213425927), GridHelper.PercentAbove(valueGrid, lastValueB)) + StringTable.Get(1213463541));
        }
    }

    /// <summary>
    /// comboLabelId is used only when HasWeights holds for the weights, and plainLabelId only otherwise.
    /// The caller computes rangeValue, rangeTotal and rangeDetails before the call, whichever
    /// branch runs.
    /// </summary>
    private void AppendWeightsSection(StringBuilder report, CultureInfo culture, int comboLabelId, int plainLabelId, ComboWeight[,] weights, object rangeValue, object rangeTotal, string rangeDetails)
    {
        // When HasWeights is false, no marked-weight lines are written. Only the label, rangeValue
        // and rangeDetails appear.
        if (GridHelper.HasWeights(weights))
        {
            bool hasFirst, hasSecond, hasThird;
            double first, second, third;
            // The marked values are found before any text is written. At most three extra lines
            // follow rangeDetails, always in first, second, third order whatever their grid
            // positions.
            FindMarkedWeights(weights, out hasFirst, out first, out hasSecond, out second, out hasThird, out third);
            report.AppendLine(StringTable.Get(1213425956));
            // rangeValue and rangeTotal both go through the same format id, joined by one
            // separator string.
            report.AppendLine(StringTable.Get(comboLabelId)
                + string.Format(culture, StringTable.Get(1213425927), rangeValue)
                + StringTable.Get(1213425870)
                + string.Format(culture, StringTable.Get(1213425927), rangeTotal)
                + StringTable.Get(1213423473));
            report.AppendLine();
            report.AppendLine(rangeDetails);
            if (hasFirst)
            {
                AppendMarkedWeight(report, culture, weights, first);
            }
            if (hasSecond)
            {
                AppendMarkedWeight(report, culture, weights, second);
            }
            if (hasThird)
            {
                AppendMarkedWeight(report, culture, weights, third);
            }
        }
        else
        {
            report.AppendLine(StringTable.Get(1213425956));
            // The plain branch prints rangeValue only and leaves out rangeTotal.
            report.AppendLine(StringTable.Get(plainLabelId) + string.Format(culture, StringTable.Get(1213425927), rangeValue) + StringTable.Get(1213423473));
            report.AppendLine();
            report.AppendLine(rangeDetails);
        }
    }

    /// <summary>
    /// Scans the whole array for the first weight carrying each of three Key2 strings and returns
    /// its Value2. It reports through the flags whether each key was found.
    /// </summary>
    private static void FindMarkedWeights(ComboWeight[,] weights, out bool hasFirst, out double first, out bool hasSecond, out double second, out bool hasThird, out double third)
    {
        // Out parameters must be assigned on every path. An empty array or one with no matching
        // keys returns all three flags false and all three values 0.
        hasFirst = false;
        hasSecond = false;
        hasThird = false;
        first = 0d;
        second = 0d;
        third = 0d;
        // Bounds come from GetLowerBound and GetUpperBound, so arrays that are not zero-based are
        // walked correctly. The scan is row-major, and "first" means the lowest row, then the
        // lowest column.
        int lastRow = weights.GetUpperBound(0);
        int lastCol = weights.GetUpperBound(1);
        for (int row = weights.GetLowerBound(0); row <= lastRow; row++)
        {
            for (int col = weights.GetLowerBound(1); col <= lastCol; col++)
            {
                ComboWeight weight = weights[row, col];
                // Null cells are skipped, so a sparse array does not throw on Key2.
                if (weight == null)
                {
                    continue;
                }
                // Each key is captured only once. Once a flag is set, later weights with the same
                // key go on to the next else-if test and are ignored. The StringTable lookups are
                // repeated for every cell.
                if (!hasFirst && weight.Key2 == StringTable.Get(1213437791))
                {
                    hasFirst = true;
                    first = weight.Value2;
                }
                else if (!hasSecond && weight.Key2 == StringTable.Get(1213437766))
                {
                    hasSecond = true;
                    second = weight.Value2;
                }
                else if (!hasThird && weight.Key2 == StringTable.Get(1213437809))
                {
                    hasThird = true;
                    third = weight.Value2;
                }
            }
        }
    }

    /// <summary>
    /// Writes one line per marked value. The same CellsWithWeight(weights, value) result is computed twice,
    /// once for the count text and once for RangeToText.
    /// </summary>
    private static void AppendMarkedWeight(StringBuilder report, CultureInfo culture, ComboWeight[,] weights, double value)
    {
        // Each line shows the count of cells holding this value, the value itself and the cells as
        // text. The value uses ToString(format), so it follows the current thread culture, not the
        // report culture.
        report.AppendLine(StringTable.Get(1213463335)
            + string.Format(culture, StringTable.Get(1213425927), GridHelper.ComboCount(GridHelper.CellsWithWeight(weights, value)))
            + StringTable.Get(1213425870)
            + value.ToString(StringTable.Get(1213460696))
            + StringTable.Get(1213425913)
            + GridHelper.RangeToText(GridHelper.CellsWithWeight(weights, value)));
    }

    /// <summary>
    /// The header and blank line are always written. The body appears only when useFirstValue or
    /// useSecondValue is set, and the first wins if both are.
    /// </summary>
    private void AppendClosingSection(StringBuilder report, CultureInfo culture, int labelId, int separatorId, int lastValueBFormatId)
    {
        report.AppendLine(StringTable.Get(1213425890));
        report.AppendLine();
        // The lastValueA line formats lastValueA with ToString and the fixed format. It ends with
        // a different suffix from the lastValueB line.
        if (useFirstValue)
        {
            report.AppendLine(StringTable.Get(labelId)
                + string.Format(culture, StringTable.Get(1213425927), GridHelper.PercentAbove(valueGrid, lastValueA))
                + StringTable.Get(separatorId)
                + lastValueA.ToString(StringTable.Get(1213460696))
                + StringTable.Get(1213425834));
            report.AppendLine();
            // HandsAboveText writes its text after a blank line. It reads valueGrid with the same
            // threshold used for the percentage above.
            report.AppendLine(GridHelper.HandsAboveText(valueGrid, lastValueA));
        }
        else if (useSecondValue)
        {
            // Here lastValueB is formatted with string.Format and the caller's format id, so the
            // report culture's decimal separator applies. Setup seven is the only caller that
            // passes a different id.
            report.AppendLine(StringTable.Get(labelId)
                + string.Format(culture, StringTable.Get(1213425927), GridHelper.PercentAbove(valueGrid, lastValueB))
                + StringTable.Get(separatorId)
                + string.Format(culture, StringTable.Get(lastValueBFormatId), lastValueB)
                + StringTable.Get(1213425752));
            report.AppendLine();
            report.AppendLine(GridHelper.HandsAboveText(valueGrid, lastValueB));
        }
    }
}
