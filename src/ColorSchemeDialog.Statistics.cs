/*
 * Summarises and edits a 13 by 13 grid of strategy cells, where each cell holds a list of
 * StrategyMatrixCell entries, each with a RangeColorType in Shade2 and a decimal frequency in
 * Frequency2. The percentage helpers weight each cell by its position (12 below the diagonal, 4
 * above it, 6 on it) and divide by 13.26, so their results are percentages of a 1326-unit total.
 * RecalculateAndDisplay is the refresh path: it redraws boardPanel, updates hintLabel and
 * EditorBox from currentStrategy and activeColor, then calls UpdateStatisticLabels, which picks a
 * label set from the strategy's kind flags. ApplyRangeWeights writes a grid of doubles back into a
 * strategy's cells, and FindNodeTextByName fills the filterText field from a TreeView.
 */
using UI.DLLS.HLPLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

public sealed partial class ColorSchemeDialog : Form
{

    /// <summary>
    /// Fills the statistic labels from currentStrategy.MatrixCells2. The first true flag, checked
    /// in the order IsPreflop2, IsFinal2, IsShared2, IsBalanced2, IsOptimal2, chooses the branch.
    /// Each value is a ComputeComboPercent result, formatted with the shared format string and
    /// followed by the percent suffix.
    /// </summary>
    private void UpdateStatisticLabels()
    {
        string format = StringTable.Get(1213460782);
        string percent = StringTable.Get(1213463541);
        string blank = StringTable.Get(1213429037);
        var cells = currentStrategy.MatrixCells2;

        if (currentStrategy.IsPreflop2)
        {
            // Four top-level shares, each a percent of the 1326 weighted total. For example, 30,
            // 20, 10 and 5 give a total of 65 and a rest of 35.
            double p_first = ComputeComboPercent(cells, StringTable.Get(1213429183));
            double p_second = ComputeComboPercent(cells, StringTable.Get(1213429162));
            double p_third = ComputeComboPercent(cells, StringTable.Get(1213429081));
            double p_fourth = ComputeComboPercent(cells, StringTable.Get(1213429060));
            double p_total = p_first + p_second + p_third + p_fourth;
            double p_rest = 100 - p_total;

            valueLabel14.Text = p_first.ToString(format) + percent;
            valueLabel18.Text = p_second.ToString(format) + percent;
            valueLabel36.Text = p_third.ToString(format) + percent;
            valueLabel22.Text = p_fourth.ToString(format) + percent;
            valueLabel21.Text = p_total.ToString(format) + percent;
            valueLabel23.Text = p_rest.ToString(format) + percent;

            // Breakdowns are shown as shares of their parent, so this guard avoids dividing by
            // zero. For example, a p_first of 20 and a p_a of 5 show 25. With no parent share, the
            // three labels get the blank text instead.
            if (p_first > 0)
            {
                double p_a = ComputeComboPercent(cells, StringTable.Get(1213429106));
                // The middle figure adds three separate titles together before it is divided by
                // the parent.
                double p_b = ComputeComboPercent(cells, StringTable.Get(1213429090)) + ComputeComboPercent(cells, StringTable.Get(1213429015)) + ComputeComboPercent(cells, StringTable.Get(1213429000));
                double p_c = ComputeComboPercent(cells, StringTable.Get(1213429053));

                valueLabel15.Text = (p_a / p_first * 100).ToString(format) + percent;
                valueLabel16.Text = (p_b / p_first * 100).ToString(format) + percent;
                valueLabel17.Text = (p_c / p_first * 100).ToString(format) + percent;
            }
            else
            {
                valueLabel15.Text = blank;
                valueLabel16.Text = blank;
                valueLabel17.Text = blank;
            }
            // Same breakdown for the second share, using its own titles and labels.
            if (p_second > 0)
            {
                double p_a = ComputeComboPercent(cells, StringTable.Get(1213428957));
                double p_b = ComputeComboPercent(cells, StringTable.Get(1213428941)) + ComputeComboPercent(cells, StringTable.Get(1213428990)) + ComputeComboPercent(cells, StringTable.Get(1213428883));
                double p_c = ComputeComboPercent(cells, StringTable.Get(1213428868));

                valueLabel19.Text = (p_a / p_second * 100).ToString(format) + percent;
                valueLabel24.Text = (p_b / p_second * 100).ToString(format) + percent;
                valueLabel20.Text = (p_c / p_second * 100).ToString(format) + percent;
            }
            else
            {
                valueLabel19.Text = blank;
                valueLabel24.Text = blank;
                valueLabel20.Text = blank;
            }
            // Same breakdown for the third share. The fourth share has no breakdown.
            if (p_third > 0)
            {
                double p_a = ComputeComboPercent(cells, StringTable.Get(1213428916));
                double p_b = ComputeComboPercent(cells, StringTable.Get(1213428900)) + ComputeComboPercent(cells, StringTable.Get(1213428825)) + ComputeComboPercent(cells, StringTable.Get(1213428810));
                double p_c = ComputeComboPercent(cells, StringTable.Get(1213428863));

                valueLabel42.Text = (p_a / p_third * 100).ToString(format) + percent;
                valueLabel38.Text = (p_b / p_third * 100).ToString(format) + percent;
                valueLabel40.Text = (p_c / p_third * 100).ToString(format) + percent;
            }
            else
            {
                valueLabel42.Text = blank;
                valueLabel38.Text = blank;
                valueLabel40.Text = blank;
            }
        }
        else if (currentStrategy.IsFinal2)
        {
            // For the final kind, the labels show the third share, the sum of the first two, the
            // first share's part of that sum, and all three together.
            double first_action = ComputeComboPercent(cells, StringTable.Get(1213428847));
            double second_action = ComputeComboPercent(cells, StringTable.Get(1213428740));
            double third_action = ComputeComboPercent(cells, StringTable.Get(1213428797));

            valueLabel30.Text = third_action.ToString(format) + percent;
            valueLabel28.Text = (first_action + second_action).ToString(format) + percent;
            // When the first two shares are both zero, a fixed table string replaces the ratio
            // instead of dividing by zero. For example, 15 and 5 give 75.
            if (first_action + second_action > 0)
            {
                valueLabel34.Text = (first_action / (first_action + second_action) * 100).ToString(format) + percent;
            }
            else
            {
                valueLabel34.Text = StringTable.Get(1213464547);
            }
            valueLabel26.Text = (first_action + second_action + third_action).ToString(format) + percent;
            // The last label reads one more title that is not counted in the totals above.
            valueLabel32.Text = ComputeComboPercent(cells, StringTable.Get(1213428782)).ToString(format) + percent;
        }
        else if (currentStrategy.IsShared2)
        {
            // The Shared and Balanced kinds fill the same labels in the same layout. They differ
            // only in the titles looked up and in what valueLabel61 shows when the first two
            // shares are zero: a table string here, an empty string in the Balanced branch.
            double first_action = ComputeComboPercent(cells, StringTable.Get(1213402078));
            double second_action = ComputeComboPercent(cells, StringTable.Get(1213402100));
            double third_action = ComputeComboPercent(cells, StringTable.Get(1213402090));
            double fourth_action = ComputeComboPercent(cells, StringTable.Get(1213402012));

            valueLabel60.Text = third_action.ToString(format) + percent;
            valueLabel62.Text = (first_action + second_action).ToString(format) + percent;
            if (first_action + second_action > 0)
            {
                valueLabel61.Text = (first_action / (first_action + second_action) * 100).ToString(format) + percent;
            }
            else
            {
                valueLabel61.Text = StringTable.Get(1213464547);
            }
            valueLabel57.Text = (first_action + second_action + third_action).ToString(format) + percent;
            valueLabel54.Text = fourth_action.ToString(format) + percent;
            // Sum of all four shares.
            valueLabel53.Text = (first_action + second_action + third_action + fourth_action).ToString(format) + percent;
        }
        else if (currentStrategy.IsBalanced2)
        {
            double first_action = ComputeComboPercent(cells, StringTable.Get(1213401998));
            double second_action = ComputeComboPercent(cells, StringTable.Get(1213402020));
            double third_action = ComputeComboPercent(cells, StringTable.Get(1213401946));
            double fourth_action = ComputeComboPercent(cells, StringTable.Get(1213401932));

            valueLabel60.Text = third_action.ToString(format) + percent;
            valueLabel62.Text = (first_action + second_action).ToString(format) + percent;
            if (first_action + second_action > 0)
            {
                valueLabel61.Text = (first_action / (first_action + second_action) * 100).ToString(format) + percent;
            }
            else
            {
                valueLabel61.Text = string.Empty;
            }
            valueLabel57.Text = (first_action + second_action + third_action).ToString(format) + percent;
            valueLabel54.Text = fourth_action.ToString(format) + percent;
            valueLabel53.Text = (first_action + second_action + third_action + fourth_action).ToString(format) + percent;
        }
        else if (currentStrategy.IsOptimal2)
        {
            // The Optimal kind shows one share and its complement to 100, for example 35 and 65.
            double p_optimal = ComputeComboPercent(cells, StringTable.Get(1213401982));
            valueLabel67.Text = p_optimal.ToString(format) + percent;
            valueLabel66.Text = (100 - p_optimal).ToString(format) + percent;
        }
        else
        {
            // With no kind flag set, this branch blanks the preflop and final labels. Labels
            // written only by the Shared, Balanced and Optimal branches are not touched here, so
            // they keep their last text.
            valueLabel14.Text = blank;
            valueLabel18.Text = blank;
            valueLabel36.Text = blank;
            valueLabel22.Text = blank;
            valueLabel21.Text = blank;
            valueLabel23.Text = blank;
            valueLabel15.Text = blank;
            valueLabel16.Text = blank;
            valueLabel17.Text = blank;
            valueLabel19.Text = blank;
            valueLabel24.Text = blank;
            valueLabel20.Text = blank;
            valueLabel42.Text = blank;
            valueLabel38.Text = blank;
            valueLabel40.Text = blank;
            valueLabel32.Text = blank;
            valueLabel26.Text = blank;
            valueLabel28.Text = blank;
            valueLabel30.Text = blank;
            valueLabel34.Text = blank;
            valueLabel36.Text = blank;
        }
    }

    /// <summary>
    /// Returns the percent of the weighted 1326 total covered by one colour or, when colortype is
    /// null, not covered by any entry. Each cell's weight depends on its side of the diagonal: 78
    /// cells below at 12, 78 above at 4 and 13 on it at 6 add up to 1326, so dividing by 13.26
    /// turns the sum into a percent.
    /// </summary>
    private double ComputeRangeColorPercent(System.Collections.Generic.List<StrategyMatrixCell>[,] strategyMatrix, RangeColorType colortype)
    {
        decimal sum = 0;
        // With a null colour, each cell adds its weight times one minus the sum of all its
        // frequencies. For example, a below-diagonal cell whose frequencies sum to 0.25 adds 12 ×
        // 0.75 = 9, and an empty cell adds its full weight.
        if (colortype == null)
        {
            for (int i = 0; i < 13; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    if (i > j)
                    {
                        sum += 12 - 12 * strategyMatrix[i, j].Sum(o => o.Frequency2);
                    }
                    else if (i < j)
                    {
                        sum += 4 - 4 * strategyMatrix[i, j].Sum(o => o.Frequency2);
                    }
                    else
                    {
                        sum += 6 - 6 * strategyMatrix[i, j].Sum(o => o.Frequency2);
                    }
                }
            }
        }
        else
        {
            string title = colortype.Title2;
            for (int i = 0; i < 13; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    // Cells without the colour are skipped, so First below never runs on an empty
                    // sequence.
                    if (strategyMatrix[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == title).Count() == 0)
                    {
                        continue;
                    }
                    if (i > j)
                    {
                        // Only the first matching entry's frequency counts here.
                        // ComputeComboPercent, by contrast, sums every matching entry.
                        sum += 12 * strategyMatrix[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == title).First().Frequency2;
                    }
                    else if (i < j)
                    {
                        sum += 4 * strategyMatrix[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == title).First().Frequency2;
                    }
                    else
                    {
                        sum += 6 * strategyMatrix[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == title).First().Frequency2;
                    }
                }
            }
        }

        // Arithmetic stays in decimal until this final conversion. A full matrix at frequency 1
        // gives 1326 / 13.26 = 100.
        return (double)(sum / 13.26M);
    }

    /// <summary>
    /// Uses the same weighting as ComputeRangeColorPercent, but matches entries whose Shade2.Title2
    /// equals parentPath and sums all of them in each cell. Entries with a null Shade2 never match,
    /// and a title that no entry carries yields 0.
    /// </summary>
    private double ComputeComboPercent(System.Collections.Generic.List<StrategyMatrixCell>[,] strategyMatrix, string parentPath)
    {
        decimal sum = 0;

        for (int i = 0; i < 13; i++)
        {
            for (int j = 0; j < 13; j++)
            {
                var count = strategyMatrix[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == parentPath).Count();
                if (count == 0)
                {
                    continue;
                }
                if (i > j)
                {
                    sum += 12 * strategyMatrix[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == parentPath).Sum(o => o.Frequency2);
                }
                else if (i < j)
                {
                    sum += 4 * strategyMatrix[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == parentPath).Sum(o => o.Frequency2);
                }
                else
                {
                    sum += 6 * strategyMatrix[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == parentPath).Sum(o => o.Frequency2);
                }
            }
        }

        return (double)(sum / 13.26M);
    }
    /// <summary>
    /// Reports whether any cell holds an infoset entry. With a non-empty parentPath, that cell must
    /// also have no parentPath entry. parentPath must not be null, because its Length is read
    /// first.
    /// </summary>
    private bool ContainsStrategyAction(Strategy strategy, string infoset, string parentPath)
    {
        if (parentPath.Length == 0)
        {
            for (int i = 0; i < 13; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    if (strategy.MatrixCells2[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == infoset).Count() > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        else
        {
            for (int i = 0; i < 13; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    // The scan stops at the first qualifying cell. A cell that holds both titles
                    // is passed over.
                    if (strategy.MatrixCells2[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == infoset).Count() > 0 && strategy.MatrixCells2[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == parentPath).Count() <= 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }


    /// <summary>
    /// Returns, for each cell, the summed frequency of entries titled infoset, with empty cells set
    /// to 0. When parentPath is non-empty, cells that also hold a parentPath entry are zeroed.
    /// RecalculateAndDisplay passes an empty parentPath to get the plain weights.
    /// </summary>
    private  double[,] BuildCellWeightMatrix(Strategy strategy, string infoset, string parentPath)
    {
        double[,] sumProb = new double[13, 13];

        if (parentPath.Length == 0)
        {
            for (int i = 0; i < 13; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    if (strategy.MatrixCells2[i, j].Count == 0)
                    {
                        sumProb[i, j] = 0;
                        continue;
                    }

                    sumProb[i, j] = (double)strategy.MatrixCells2[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == infoset).Sum(o => o.Frequency2);
                }
            }
        }
        else
        {
            for (int i = 0; i < 13; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    if (strategy.MatrixCells2[i, j].Count == 0)
                    {
                        sumProb[i, j] = 0;
                        continue;
                    }

                    // As in ContainsStrategyAction: a cell counts only when it has no parentPath entry.
                    sumProb[i, j] = strategy.MatrixCells2[i, j].Any(o => o.Shade2 != null && o.Shade2.Title2 == parentPath) ? 0 : (double)strategy.MatrixCells2[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == infoset).Sum(o => o.Frequency2);
                }
            }
        }
        return sumProb;
    }
    /// <summary>
    /// Writes a weight grid back into strategy. Every cell with a positive weight is cleared and
    /// replaced by one entry of the colour titled path, while cells at 0 or below keep their
    /// existing entries.
    /// </summary>
    private void ApplyRangeWeights(Strategy strategy, double[,] newProb, List<RangeColorType> colorTypes, string path)
    {
        // pendingStrategy is set from currentStrategy, not from the strategy argument, before any
        // cell changes.
        pendingStrategy = currentStrategy;
        // First throws InvalidOperationException if no colour in colorTypes has this title. That
        // happens before any cell is changed.
        RangeColorType colortype = colorTypes.Where(o => o.Title2 == path).First();
        for (int i = 0; i < 13; i++)
        {
            for (int j = 0; j < 13; j++)
            {
                if (newProb[i, j] > 0)
                {
                    strategy.MatrixCells2[i, j].Clear();
                    // With showCellTooltip set, the entry gets frequency 1 whatever the weight, so
                    // 0.4 becomes 1.0. Otherwise the weight itself is stored.
                    if (showCellTooltip)
                    {
                        var cell = new StrategyMatrixCell();
                        cell.Shade2 = colortype;
                        cell.Frequency2 = 1.0M;
                        strategy.MatrixCells2[i, j].Add(cell);
                    }
                    else
                    {
                        var cell = new StrategyMatrixCell();
                        cell.Shade2 = colortype;
                        cell.Frequency2 = (decimal)newProb[i, j];
                        strategy.MatrixCells2[i, j].Add(cell);
                    }
                }
            }

        }
    }
    /// <summary>
    /// Marks cells for GridHelper.DrawBoard. With a null colour, the empty cells are true;
    /// otherwise, the cells that hold an entry of that colour are true.
    /// </summary>
    private bool[,] BuildPresenceMatrix(System.Collections.Generic.List<StrategyMatrixCell>[,] strategyMatrix, RangeColorType colortype)
    {
        bool[,] answer = new bool[13, 13];
        if (colortype == null)
        {
            for (int i = 0; i < 13; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    if (strategyMatrix[i, j].Count == 0)
                    {
                        answer[i, j] = true;
                    }
                }
            }
        }
        else
        {
            for (int i = 0; i < 13; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    if (strategyMatrix[i, j].Where(o => o.Shade2 != null && o.Shade2.Title2 == colortype.Title2).Count() > 0)
                    {
                        answer[i, j] = true;
                    }
                }
            }
        }
        return answer;
    }

    /// <summary>
    /// Walks cur's descendants depth-first and copies the Text of any node whose Name equals index
    /// into filterText. It does not stop at a match, so the last match in walk order wins. cur
    /// itself is not compared, and with no match filterText keeps its old value.
    /// </summary>
    private  void FindNodeTextByName(TreeNode cur, string index)
    {
        foreach (TreeNode node in cur.Nodes)
        {
            if (node.Name == index)
            {
                filterText = node.Text;
            }
            if (node.Nodes.Count > 0)
            {
                FindNodeTextByName(node, index);
            }
        }
    }

    /// <summary>
    /// Refreshes the display after the matrix or activeColor changes: the board first, then the
    /// hint, then the editor text, and finally the statistic labels.
    /// </summary>
    private void RecalculateAndDisplay()
    {
        boardPanel.SetBoard(currentStrategy.MatrixCells2);
        boardPanel.Refresh();
        // With activeColor null, the hint shows the uncovered share rather than one colour's
        // share.
        hintLabel.Text = StringTable.Get(1213401964) + ComputeRangeColorPercent(currentStrategy.MatrixCells2, activeColor).ToString(StringTable.Get(1213435689)) + StringTable.Get(1213463541);
        // When this box is checked, each cell with a positive weight for activeColor gets a
        // ComboWeight carrying that weight, and the other cells stay null. With no active colour,
        // every entry of the grid stays null.
        if (filterCheckBox4.Checked)
        {
            var comboWeights = new ComboWeight[13, 13];
            if (activeColor != null)
            {
                var p = BuildCellWeightMatrix(currentStrategy, activeColor.Title2, string.Empty);
                for (var i = 0; i < 13; i++)
                {
                    for (var j = 0; j < 13; j++)
                    {
                        if (p[i, j] > 0)
                        {
                            comboWeights[i, j] = new ComboWeight();
                            comboWeights[i, j].Value2 = p[i, j];
                        }
                    }
                }
            }

            // The presence matrix becomes the drawn board, and GridHelper.GetHand turns it into
            // EditorBox text. The three filter checkboxes are passed in the order 1, 3, 2.
            EditorBox.Text = GridHelper.GetHand(GridHelper.DrawBoard(BuildPresenceMatrix(currentStrategy.MatrixCells2, activeColor)), filterCheckBox1.Checked, filterCheckBox3.Checked, filterCheckBox2.Checked, true, comboWeights);
        }
        else
        {
            EditorBox.Text = GridHelper.GetHand(GridHelper.DrawBoard(BuildPresenceMatrix(currentStrategy.MatrixCells2, activeColor)), filterCheckBox1.Checked, filterCheckBox3.Checked, filterCheckBox2.Checked, false, null);
        }
        // The labels are refreshed last and always use currentStrategy, whatever activeColor is.
        UpdateStatisticLabels();
    }

}
