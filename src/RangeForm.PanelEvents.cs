/*
 * Handles mouse, paint, chart, background-worker and toolbar events for a form that shows two
 * 13-by-13 grids, heroGrid and legendSetTwo, with result panels beside them. Every handler wraps
 * its body so that any exception goes to ReportError and is then rethrown, and most handlers write
 * a trace entry first. A left-button drag over legendSetTwo edits either the marked grid or the
 * villain selection and keeps the last cell in pointTwo. The villain worker later reads that cell
 * together with CurrentValues to build its toolbar list. The bar handlers either overlay a chosen
 * toolbar's combo on a grid or restore the saved board grid and stored results, then rebuild that
 * side's selection and call RecalculateResults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm : Form
{
    /// <summary>
    /// Acts on a mouse event over legendSetTwo only while the left button is down, and handles at
    /// most one new cell per call. The cell comes from Control.MousePosition converted to client
    /// coordinates, not from b.Location.
    /// </summary>
    private void HandleVillainBoardMove(object a, MouseEventArgs b)
    {
        try
        {
            if (b.Button == MouseButtons.Left)
            {
                Tracer.Write(StringTable.Get(1213438635));
                // The cell size comes from the height alone, so cells are taken as square and the
                // width is divided by the same value. With a height of 260 the cell size is 20,
                // and a cursor at client point (45, 130) gives column 2 and row 6. A control
                // shorter than 13 pixels yields 0 here, and the divisions below then throw
                // DivideByZeroException, which is reported and rethrown.
                int cellSize = legendSetTwo.Size.Height / 13;
                int column = legendSetTwo.PointToClient(Control.MousePosition).X / cellSize;
                int row = legendSetTwo.PointToClient(Control.MousePosition).Y / cellSize;
                // Drops positions past the last row or column. With a cell size of 20, x = 270
                // gives column 13 and nothing happens.
                if (row >= 0 && row < 13 && column >= 0 && column < 13)
                {
                    // pointTwo holds the last handled cell, with X as the row and Y as the column.
                    // That is the same [row, column] order OnVillainWorkerDoWork uses when it
                    // indexes the grids, so moving inside one cell does no work after the first
                    // call.
                    if (pointTwo.X != row || pointTwo.Y != column)
                    {
                        // With a focused bar the drag edits entries of the marked grid; otherwise
                        // it edits the villain selection and the villain marks.
                        if (focusedBar != null)
                        {
                            // Edits happen only when ValidateSelection returns false and the
                            // filtered grid holds at least one entry for this cell.
                            if (!ValidateSelection())
                            {
                                if (legendSetTwo.GetFilteredGrid()[row, column].Count > 0)
                                {
                                    // isHoveringOne picks one action for every entry in the cell:
                                    // SetSecondFlagF when true, RestoreDefaultFirstFlagB when
                                    // false.
                                    if (isHoveringOne)
                                    {
                                        legendSetTwo.GetMarkedGrid()[row, column].ForEach(SetSecondFlagF);
                                    }
                                    else
                                    {
                                        legendSetTwo.GetMarkedGrid()[row, column].ForEach(RestoreDefaultFirstFlagB);
                                    }
                                    // Saves the marked grid under the key (false, true,
                                    // CurrentValues.Count). The OnVillainBar handlers read that
                                    // key back with GetStoredResults, so on deselection they
                                    // restore these drag edits instead of recomputing with
                                    // MarkGrid.
                                    StoreResults(false, true, CurrentValues.Count, GridHelper.Create(legendSetTwo.GetMarkedGrid(), true));
                                    legendSetTwo.Refresh();
                                    // Runs only while the bar's VillainFilter is false. It sets
                                    // the filter flag for this side and count, and sets the bar's
                                    // VillainFilterNoEvent before redrawing the bar.
                                    if (!focusedBar.VillainFilter)
                                    {
                                        SetFilterFlag(false, true, CurrentValues.Count, true);
                                        focusedBar.VillainFilterNoEvent = true;
                                        focusedBar.Refresh();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In this mode isDraggingOne sets the direction. When it is false, a
                            // cell with any entry passing HasThirdFlagH is replaced by
                            // GridHelper.Create(row, column, false). When it is true, a cell with
                            // no entry passing HasThirdFlagI is replaced by GridHelper.Create(row,
                            // column, true), and each entry goes through MarkIfNotListedG. Cells
                            // already in the target state stay as they are, and the cell's mark is
                            // cleared in every case.
                            if (flagTen)
                            {
                                if (GetVillainSelection()[row, column].Count(HasThirdFlagH) > 0 && !isDraggingOne)
                                {
                                    GetVillainSelection()[row, column] = GridHelper.Create(row, column, false);
                                }
                                else if (GetVillainSelection()[row, column].Count(HasThirdFlagI) == 0 && isDraggingOne)
                                {
                                    GetVillainSelection()[row, column] = GridHelper.Create(row, column, true);
                                    GetVillainSelection()[row, column].ForEach(MarkIfNotListedG);
                                }
                                GetVillainMarks()[row, column] = null;
                            }
                            else
                            {
                                // Without flagTen, a pending mark fills a cell that has no entry
                                // passing HasThirdFlagJ and sets isDraggingOne to true, which the
                                // flagTen branch reads on later calls. The cell's mark is then set
                                // to pendingMark, so a null pendingMark clears it.
                                if (pendingMark != null)
                                {
                                    if (GetVillainSelection()[row, column].Count(HasThirdFlagJ) == 0)
                                    {
                                        GetVillainSelection()[row, column] = GridHelper.Create(row, column, true);
                                        GetVillainSelection()[row, column].ForEach(MarkIfNotListedH);
                                        isDraggingOne = true;
                                    }
                                }
                                GetVillainMarks()[row, column] = pendingMark;
                            }
                            // Pushes the edited selection into the grid overlay, then redraws the
                            // grid and the summaries so they agree with it.
                            legendSetTwo.SetOverlayGrid(GridHelper.Create(GetVillainSelection(), true));
                            legendSetTwo.Refresh();
                            UpdateSummaries();
                        }
                        // Recorded after both branches, including when ValidateSelection was true
                        // or the cell had no filtered entries, so the same cell is not handled
                        // again until the cursor leaves it.
                        pointTwo.X = row; pointTwo.Y = column;
                        UpdateSecondaryStats();
                    }
                }
            }
        }
        catch (Exception error)
        {
            // throw; rethrows the same exception with its stack trace kept after it has been
            // reported; every other handler here ends the same way.
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Opens a top-level ComboBoardForm owned by this form, so it stays above the form. Nothing
    /// happens while a board from either side is still visible, because both open methods share
    /// floatingPanel.
    /// </summary>
    private void OpenHeroBoard(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438569));
            if (!(floatingPanel != null && floatingPanel.Visible))
            {
                // The hero board gets a snapshot of GetResultGridOne, the hero marks and
                // heroGrid's two options. The two booleans are true, false here and false, true in
                // OpenVillainBoard.
                floatingPanel = new ComboBoardForm(this, true, false, GridHelper.Snapshot(GetResultGridOne()), GetHeroMarks(), heroGrid.GetPrimaryOption(), heroGrid.GetSecondaryOption());
                floatingPanel.TopLevel = true;
                floatingPanel.Show(this);
                // The view state is updated only when the hero filter is active, but the panels
                // are reset every time a board opens.
                if (heroFilterActive)
                {
                    UpdateViewState(true, false, false);
                }
                ResetPanels(true, false);
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Villain counterpart of OpenHeroBoard. It follows the same steps with GetVillainSelection,
    /// the villain marks, legendSetTwo's options and villainFilterActive.
    /// </summary>
    private void OpenVillainBoard(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438469));
            if (!(floatingPanel != null && floatingPanel.Visible))
            {
                floatingPanel = new ComboBoardForm(this, false, true, GridHelper.Snapshot(GetVillainSelection()), GetVillainMarks(), legendSetTwo.GetPrimaryOption(), legendSetTwo.GetSecondaryOption());
                floatingPanel.TopLevel = true;
                floatingPanel.Show(this);
                if (villainFilterActive)
                {
                    UpdateViewState(false, true, false);
                }
                ResetPanels(false, true);
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Runs on the BackgroundWorker's thread and stores its list in b.Result for
    /// OnHeroWorkerCompleted. It builds results for the hero cell at pointOne against CurrentValues
    /// and legendSetTwo's full grid. When a bar is focused it takes the cell from the marked grid
    /// and passes true; otherwise it uses the plain grid and passes false.
    /// </summary>
    private void OnHeroWorkerDoWork(object a, DoWorkEventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438498));
            if (focusedBar != null) { b.Result = BuildResults(heroGrid.GetMarkedGrid()[pointOne.X, pointOne.Y], CurrentValues, legendSetTwo.GetGrid(), true, backgroundWorker); }
            else { b.Result = BuildResults(heroGrid.GetGrid()[pointOne.X, pointOne.Y], CurrentValues, legendSetTwo.GetGrid(), false, backgroundWorker); }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Runs when the hero worker finishes. If DoWork threw, reading b.Result raises a
    /// TargetInvocationException that wraps that error, and the catch below reports it. A null
    /// result leaves the loading image showing and the panel unchanged; otherwise the list is cast
    /// back to List&lt;MetricsToolbar&gt; and laid out.
    /// </summary>
    private void OnHeroWorkerCompleted(object a, RunWorkerCompletedEventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438410));
            if (b.Result != null)
            {
                firstLoadingImage.Visible = false;
                ArrangeFirstPanel((List<MetricsToolbar>)b.Result);
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Villain counterpart of OnHeroWorkerDoWork. The cell comes from legendSetTwo at pointTwo,
    /// which HandleVillainBoardMove keeps up to date, and heroGrid's full grid is the opposing
    /// side.
    /// </summary>
    private void OnVillainWorkerDoWork(object a, DoWorkEventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438366));
            if (focusedBar != null) { b.Result = BuildResults(legendSetTwo.GetMarkedGrid()[pointTwo.X, pointTwo.Y], CurrentValues, heroGrid.GetGrid(), true, backgroundWorker); }
            else { b.Result = BuildResults(legendSetTwo.GetGrid()[pointTwo.X, pointTwo.Y], CurrentValues, heroGrid.GetGrid(), false, backgroundWorker); }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Same as OnHeroWorkerCompleted for the villain side: it hides pictureTwo and lays the list
    /// out with ArrangeSecondPanel.
    /// </summary>
    private void OnVillainWorkerCompleted(object a, RunWorkerCompletedEventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438379));
            if (b.Result != null)
            {
                pictureTwo.Visible = false;
                ArrangeSecondPanel((List<MetricsToolbar>)b.Result);
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Draws a filled, gray-edged rounded box at labelFive's bounds during the panel's paint.
    /// Location is relative to the label's parent, so the box lines up with the label only when the
    /// label sits on the control being painted.
    /// </summary>
    private void PaintFirstPanel(object a, PaintEventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438304));
            b.Graphics.FillRoundedRect((Brush)brushOne, labelFive.Location.X, labelFive.Location.Y, labelFive.Width, labelFive.Height, 3);
            b.Graphics.DrawRoundedRect(new Pen(Brushes.Gray), labelFive.Location.X, labelFive.Location.Y, labelFive.Width, labelFive.Height, 3);
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }

    }

    /// <summary>
    /// Same as PaintFirstPanel, for labelSix with brushTwo.
    /// </summary>
    private void PaintSecondPanel(object a, PaintEventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438212));
            b.Graphics.FillRoundedRect((Brush)brushTwo, labelSix.Location.X, labelSix.Location.Y, labelSix.Width, labelSix.Height, 3);
            b.Graphics.DrawRoundedRect(new Pen(Brushes.Gray), labelSix.Location.X, labelSix.Location.Y, labelSix.Width, labelSix.Height, 3);
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Draws two boxes in one pass: labelTwo with brushOne and labelOne with brushTwo. Each box is
    /// filled before its outline so the gray edge ends up on top. Unlike the other paint handlers,
    /// this one writes no trace entry.
    /// </summary>
    private void PaintLabelPanels(object a, PaintEventArgs b)
    {
        try
        {
            b.Graphics.FillRoundedRect((Brush)brushOne, labelTwo.Location.X, labelTwo.Location.Y, labelTwo.Width, labelTwo.Height, 3);
            b.Graphics.DrawRoundedRect(new Pen(Brushes.Gray), labelTwo.Location.X, labelTwo.Location.Y, labelTwo.Width, labelTwo.Height, 3);

            b.Graphics.FillRoundedRect((Brush)brushTwo, labelOne.Location.X, labelOne.Location.Y, labelOne.Width, labelOne.Height, 3);
            b.Graphics.DrawRoundedRect(new Pen(Brushes.Gray), labelOne.Location.X, labelOne.Location.Y, labelOne.Width, labelOne.Height, 3);
        }
        catch (Exception error)
        { ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Filtering is on for both grids when any of the three chart options is checked and off when
    /// none is, so the two grids always share one state. The view is then rebuilt in a fixed order:
    /// selection cleared, results recalculated, picks reset, grids redrawn, summaries updated.
    /// OnFilterOptionTwoChanged and OnFilterOptionThreeChanged have the same body apart from the
    /// trace entry, so a change here must be made in all three.
    /// </summary>
    private void OnFilterOptionOneChanged(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438253));
            if (chartModelOne.IsChecked() || chartModelTwo.IsChecked() || chartModelThree.IsChecked()) { heroGrid.SetFilterEnabled(true); legendSetTwo.SetFilterEnabled(true); }
            else { heroGrid.SetFilterEnabled(false); legendSetTwo.SetFilterEnabled(false); }
            ClearSelection();
            RecalculateResults();
            ResetPicks();
            RedrawGrids();
            UpdateSummaries();
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Same body as OnFilterOptionOneChanged.
    /// </summary>
    private void OnFilterOptionTwoChanged(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438199));
            if (chartModelOne.IsChecked() || chartModelTwo.IsChecked() || chartModelThree.IsChecked()) { heroGrid.SetFilterEnabled(true); legendSetTwo.SetFilterEnabled(true); }
            else { heroGrid.SetFilterEnabled(false); legendSetTwo.SetFilterEnabled(false); }
            ClearSelection();
            RecalculateResults();
            ResetPicks();
            RedrawGrids();
            UpdateSummaries();
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Same body as OnFilterOptionOneChanged.
    /// </summary>
    private void OnFilterOptionThreeChanged(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438081));
            if (chartModelOne.IsChecked() || chartModelTwo.IsChecked() || chartModelThree.IsChecked()) { heroGrid.SetFilterEnabled(true); legendSetTwo.SetFilterEnabled(true); }
            else { heroGrid.SetFilterEnabled(false); legendSetTwo.SetFilterEnabled(false); }
            ClearSelection();
            RecalculateResults();
            ResetPicks();
            RedrawGrids();
            UpdateSummaries();
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// With fewer than five values and a filter flag set, this plots combos for that side's summary
    /// selection, and the hero side is checked first. When neither flag is set, or when there are
    /// five or more values, it opens a ResultWindow with both grids, the values and the result of
    /// BuildEquityDiffer.
    /// </summary>
    private void ShowResultsOnClick(object a, MouseEventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438122));
            if (CurrentValues.Count < 5)
            {
                if (heroFilterActive)
                {
                    // This needs exactly two selected entries, joined with no separator, so "X"
                    // and "Y" become the combo "XY". The grid is built against the opposite side's
                    // full grid. Only three or four values lead to a plot; zero to two values do
                    // nothing, and so does any other selection count.
                    if (leftSummary.GetSelection().Count == 2)
                    {
                        string combo = string.Join(string.Empty, leftSummary.GetSelection());
                        double value = Convert.ToDouble(leftSummary.GetValue());
                        MixedValue[,] grid = BuildComboGrid(combo, CurrentValues, legendSetTwo.GetGrid());
                        if (CurrentValues.Count == 3)
                        {
                            PlotFlopCombos(grid, combo, value);
                        }
                        else if (CurrentValues.Count == 4)
                        {
                            PlotTurnCombos(grid, combo, value);
                        }
                    }
                }
                else if (villainFilterActive)
                {
                    // Villain version of the branch above: it uses rightSummary and takes
                    // heroGrid's grid as the opposing side.
                    if (rightSummary.GetSelection().Count == 2)
                    {
                        string combo = string.Join(string.Empty, rightSummary.GetSelection());
                        double value = Convert.ToDouble(rightSummary.GetValue());
                        MixedValue[,] grid = BuildComboGrid(combo, CurrentValues, heroGrid.GetGrid());
                        if (CurrentValues.Count == 3)
                        {
                            PlotFlopCombos(grid, combo, value);
                        }
                        else if (CurrentValues.Count == 4)
                        {
                            PlotTurnCombos(grid, combo, value);
                        }
                    }
                }
                else
                {
                    ResultWindow window = new ResultWindow(this, heroGrid.GetGrid(), legendSetTwo.GetGrid(), CurrentValues, BuildEquityDiffer());
                    window.Show();
                }
            }
            else
            {
                ResultWindow window = new ResultWindow(this, heroGrid.GetGrid(), legendSetTwo.GetGrid(), CurrentValues, BuildEquityDiffer());
                window.Show();
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Outlines labelThirtyFour, then handles two groups of five labels the same way. In each group
    /// at most one label gets a gold fill: the first one whose flag is set, checking flagFive to
    /// flagNine, then flagTen to flagFourteen. All five are outlined afterwards so the border is
    /// drawn over the fill. Each box starts one pixel left of its label, and the first label of
    /// each group is one pixel narrower.
    /// </summary>
    private void PaintSelectionLabels(object a, PaintEventArgs b)
    {
        try
        {
            b.Graphics.DrawRoundedRect(borderPen, labelThirtyFour.Location.X, labelThirtyFour.Location.Y, labelThirtyFour.Size.Width - 1, labelThirtyFour.Size.Height - 1, 3);
            if (flagFive)
            {
                b.Graphics.FillRoundedRect(Brushes.Gold, labelFiftySeven.Location.X - 1, labelFiftySeven.Location.Y, labelFiftySeven.Width - 1, labelFiftySeven.Height, 3);
            }
            else if (flagSix)
            {
                b.Graphics.FillRoundedRect(Brushes.Gold, labelFiftySix.Location.X - 1, labelFiftySix.Location.Y, labelFiftySix.Width, labelFiftySix.Height, 3);
            }
            else if (flagSeven)
            {
                b.Graphics.FillRoundedRect(Brushes.Gold, labelFiftyFour.Location.X - 1, labelFiftyFour.Location.Y, labelFiftyFour.Width, labelFiftyFour.Height, 3);
            }
            else if (flagEight)
            {
                b.Graphics.FillRoundedRect(Brushes.Gold, labelFiftyFive.Location.X - 1, labelFiftyFive.Location.Y, labelFiftyFive.Width, labelFiftyFive.Height, 3);
            }
            else if (flagNine)
            {
                b.Graphics.FillRoundedRect(Brushes.Gold, labelEightyFive.Location.X - 1, labelEightyFive.Location.Y, labelEightyFive.Width, labelEightyFive.Height, 3);
            }
            b.Graphics.DrawRoundedRect(borderPen, labelFiftySeven.Location.X - 1, labelFiftySeven.Location.Y, labelFiftySeven.Width - 1, labelFiftySeven.Height, 3);
            b.Graphics.DrawRoundedRect(borderPen, labelFiftySix.Location.X - 1, labelFiftySix.Location.Y, labelFiftySix.Width, labelFiftySix.Height, 3);
            b.Graphics.DrawRoundedRect(borderPen, labelFiftyFour.Location.X - 1, labelFiftyFour.Location.Y, labelFiftyFour.Width, labelFiftyFour.Height, 3);
            b.Graphics.DrawRoundedRect(borderPen, labelFiftyFive.Location.X - 1, labelFiftyFive.Location.Y, labelFiftyFive.Width, labelFiftyFive.Height, 3);
            b.Graphics.DrawRoundedRect(borderPen, labelEightyFive.Location.X - 1, labelEightyFive.Location.Y, labelEightyFive.Width, labelEightyFive.Height, 3);
            // flagTen is also the flag HandleVillainBoardMove reads to choose between its
            // clear-or-fill mode and its pending-mark mode.
            if (flagTen)
            {
                b.Graphics.FillRoundedRect(Brushes.Gold, labelSixtyTwo.Location.X - 1, labelSixtyTwo.Location.Y, labelSixtyTwo.Width - 1, labelSixtyTwo.Height, 3);
            }
            else if (flagEleven)
            {
                b.Graphics.FillRoundedRect(Brushes.Gold, labelSixtyOne.Location.X - 1, labelSixtyOne.Location.Y, labelSixtyOne.Width, labelSixtyOne.Height, 3);
            }
            else if (flagTwelve)
            {
                b.Graphics.FillRoundedRect(Brushes.Gold, labelFiftyNine.Location.X - 1, labelFiftyNine.Location.Y, labelFiftyNine.Width, labelFiftyNine.Height, 3);
            }
            else if (flagThirteen)
            {
                b.Graphics.FillRoundedRect(Brushes.Gold, labelSixty.Location.X - 1, labelSixty.Location.Y, labelSixty.Width, labelSixty.Height, 3);
            }
            else if (flagFourteen)
            {
                b.Graphics.FillRoundedRect(Brushes.Gold, labelEightySix.Location.X - 1, labelEightySix.Location.Y, labelEightySix.Width, labelEightySix.Height, 3);
            }
            b.Graphics.DrawRoundedRect(borderPen, labelSixtyTwo.Location.X - 1, labelSixtyTwo.Location.Y, labelSixtyTwo.Width - 1, labelSixtyTwo.Height, 3);
            b.Graphics.DrawRoundedRect(borderPen, labelSixtyOne.Location.X - 1, labelSixtyOne.Location.Y, labelSixtyOne.Width, labelSixtyOne.Height, 3);
            b.Graphics.DrawRoundedRect(borderPen, labelFiftyNine.Location.X - 1, labelFiftyNine.Location.Y, labelFiftyNine.Width, labelFiftyNine.Height, 3);
            b.Graphics.DrawRoundedRect(borderPen, labelSixty.Location.X - 1, labelSixty.Location.Y, labelSixty.Width, labelSixty.Height, 3);
            b.Graphics.DrawRoundedRect(borderPen, labelEightySix.Location.X - 1, labelEightySix.Location.Y, labelEightySix.Width, labelEightySix.Height, 3);
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Maps the click's x pixel to an axis value and acts only for values from 0 to 100.
    /// </summary>
    private void OnChartClicked(object a, MouseEventArgs b)
    {
        try
        {
            double target = chartOne.ChartAreas[0].AxisX.PixelPositionToValue(b.Location.X);
            if (target >= 0 && target <= 100)
            {
                // Picks the point with the smallest distance between its XValue and the click;
                // OrderBy is stable, so on a tie the earlier point wins. With points at 10, 20 and
                // 30 and a click at 24, the distances are 14, 4 and 6, so the point at 20 is
                // chosen. An empty series makes First throw.
                DataPoint nearest = chartOne.Series[0].Points.Select(items => new { items, distance = Math.Abs(items.XValue - target) }).OrderBy(items => items.distance).First().items;
                // Hides every marker before enlarging the chosen one, so exactly one marker shows.
                foreach (DataPoint point in chartOne.Series[0].Points)
                {
                    point.MarkerSize = 0;
                }
                nearest.MarkerSize = 8;
                comboSetTwo.SetText(nearest.LegendText);
                comboSetTwo.UpdateDisplay();
                // The label shows a fixed prefix from StringTable followed by the point's tooltip
                // text.
                labelTwentyFive.Text = StringTable.Get(1213438027) + nearest.ToolTip;
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    private void ShowBarContainer(object a, MouseEventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438072));
            // Only shows the bar container; each bar handler below also shows it before doing its
            // work.
            barContainer.Visible = true;
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// The sender must be a HandRangeGrid, or the cast throws. A folded selection clears the combo
    /// text and shows a fixed message. Otherwise the label shows a prefix, the selected equity
    /// formatted with a format string from StringTable, and a suffix.
    /// </summary>
    private void OnGridCellSelected(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213437955));
            HandRangeGrid grid = (HandRangeGrid)(a);
            comboSetTwo.SetText(grid.SelectedLabel());
            comboSetTwo.UpdateDisplay();
            if (grid.SelectedIsFolded())
            {
                comboSetTwo.SetText(string.Empty);
                comboSetTwo.UpdateDisplay();
                labelTwentyFive.Text = StringTable.Get(1213439948);
            }
            else
            {
                comboSetTwo.SetText(grid.SelectedLabel());
                comboSetTwo.UpdateDisplay();
                labelTwentyFive.Text = StringTable.Get(1213438027) + grid.SelectedEquity().ToString(StringTable.Get(1213460773)) + StringTable.Get(1213463541);
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    private void OnShowComboBoard(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213439999));
            ShowComboBoard();
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    private void OnRefreshRequested(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213439902));
            // The status display is refreshed before results are recalculated.
            RefreshStatusDisplay();
            RecalculateResults();
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Applies or removes a villain toolbar's primary combo on legendSetTwo, and does nothing
    /// unless CurrentValues holds more than two entries. cards starts as a new list of
    /// CurrentValues, and the combo's card names are added when the toolbar is selected. Either way
    /// the villain selection is rebuilt from cards, so after a deselection it reflects
    /// CurrentValues alone. Then flagFifteen is set and results are recalculated.
    /// </summary>
    private void OnVillainBarPrimary(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213439913));
            if (CurrentValues.Count > 2)
            {
                barContainer.Visible = true;
                MetricsToolbar toolbar = (MetricsToolbar)(a);
                List<string> cards = new List<string>(CurrentValues);
                if (toolbar.IsSelected())
                {
                    // ParseCombo reads the toolbar title and ToCardNames turns the result into
                    // names appended after the values, so cards lists CurrentValues first and then
                    // the combo's names.
                    cards.AddRange(RankProbabilityEstimator.ToCardNames(RankProbabilityEstimator.ParseCombo(toolbar.GetTitleText())).ToList());
                    legendSetTwo.SetResults(toolbar.GetComboResultsPrimary());
                    legendSetTwo.SetOverlayVisible(true);
                    legendSetTwo.SetResultsVisible(false);
                    // Saves legendSetTwo's current grid as the board grid before the overlay
                    // changes, and a later deselection restores the overlay from it. The hero
                    // handlers call the same SetBoardGrid, so the board grid holds whatever the
                    // last selection on either side saved.
                    SetBoardGrid(GridHelper.Create(legendSetTwo.GetGrid(), true));
                    // The overlay is built from cards over the checked grid when ValidateSelection
                    // is true, or over the open grid otherwise.
                    if (ValidateSelection())
                    {
                        legendSetTwo.SetOverlayGrid(GridHelper.Create(cards, GetVillainCheckedGrid()));
                    }
                    else
                    {
                        legendSetTwo.SetOverlayGrid(GridHelper.Create(cards, GetVillainOpenGrid()));
                    }
                }
                else
                {
                    // Deselection hides the overlay and the results and puts the saved board grid
                    // back as the overlay.
                    legendSetTwo.SetOverlayVisible(false);
                    legendSetTwo.SetResultsVisible(false);
                    legendSetTwo.SetOverlayGrid(GridHelper.Create(GetBoardGrid(), true));
                    // With a focused bar, results and overlay are shown again using
                    // GetMainResults. The marked grid comes from the results
                    // HandleVillainBoardMove stored for this count. When nothing is stored, it is
                    // recomputed with MarkGrid from the filtered grid and the bar's VillainMark
                    // and VillainBlocked.
                    if (focusedBar != null)
                    {
                        legendSetTwo.SetResultsVisible(true);
                        legendSetTwo.SetOverlayVisible(true);
                        legendSetTwo.SetResults(GetMainResults(false, true, ValidateSelection()));
                        if (GetStoredResults(false, true, CurrentValues.Count) == null)
                        {
                            legendSetTwo.SetMarkedGrid(MarkGrid(legendSetTwo.GetFilteredGrid(), focusedBar.VillainMark, focusedBar.VillainBlocked));
                        }
                        else
                        {
                            legendSetTwo.SetMarkedGrid(GetStoredResults(false, true, CurrentValues.Count));
                        }
                    }
                }
                // The grid is redrawn before the selection changes, and RecalculateResults runs
                // last with flagFifteen already set.
                legendSetTwo.Refresh();
                SetVillainSelection(GridHelper.Create(cards, GetVillainSelection()));
                flagFifteen = true;
                RecalculateResults();
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Same as OnVillainBarPrimary, but it checks IsHighlighted and uses the toolbar's secondary
    /// combo results.
    /// </summary>
    private void OnVillainBarSecondary(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213439856));
            if (CurrentValues.Count > 2)
            {
                barContainer.Visible = true;
                MetricsToolbar toolbar = (MetricsToolbar)(a);
                List<string> cards = new List<string>();
                cards.AddRange(CurrentValues);
                if (toolbar.IsHighlighted())
                {
                    cards.AddRange(RankProbabilityEstimator.ToCardNames(RankProbabilityEstimator.ParseCombo(toolbar.GetTitleText())).ToList());
                    legendSetTwo.SetResults(toolbar.GetComboResultsSecondary());
                    legendSetTwo.SetOverlayVisible(true);
                    legendSetTwo.SetResultsVisible(false);
                    SetBoardGrid(GridHelper.Create(legendSetTwo.GetGrid(), true));
                    if (ValidateSelection())
                    {
                        legendSetTwo.SetOverlayGrid(GridHelper.Create(cards, GetVillainCheckedGrid()));
                    }
                    else
                    {
                        legendSetTwo.SetOverlayGrid(GridHelper.Create(cards, GetVillainOpenGrid()));
                    }
                }
                else
                {
                    legendSetTwo.SetOverlayVisible(false);
                    legendSetTwo.SetResultsVisible(false);
                    legendSetTwo.SetOverlayGrid(GridHelper.Create(GetBoardGrid(), true));
                    if (focusedBar != null)
                    {
                        legendSetTwo.SetResultsVisible(true);
                        legendSetTwo.SetOverlayVisible(true);
                        legendSetTwo.SetResults(GetMainResults(false, true, ValidateSelection()));
                        if (GetStoredResults(false, true, CurrentValues.Count) == null)
                        {
                            legendSetTwo.SetMarkedGrid(MarkGrid(legendSetTwo.GetFilteredGrid(), focusedBar.VillainMark, focusedBar.VillainBlocked));
                        }
                        else
                        {
                            legendSetTwo.SetMarkedGrid(GetStoredResults(false, true, CurrentValues.Count));
                        }
                    }
                }
                legendSetTwo.Refresh();
                SetVillainSelection(GridHelper.Create(cards, GetVillainSelection()));
                flagFifteen = true;
                RecalculateResults();
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Same as OnVillainBarPrimary, but it checks IsActive and uses the toolbar's tertiary combo
    /// results.
    /// </summary>
    private void OnVillainBarTertiary(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213439770));
            if (CurrentValues.Count > 2)
            {
                barContainer.Visible = true;
                MetricsToolbar toolbar = (MetricsToolbar)(a);
                List<string> cards = new List<string>();
                cards.AddRange(CurrentValues);
                if (toolbar.IsActive())
                {
                    cards.AddRange(RankProbabilityEstimator.ToCardNames(RankProbabilityEstimator.ParseCombo(toolbar.GetTitleText())).ToList());
                    legendSetTwo.SetResults(toolbar.GetComboResultsTertiary());
                    legendSetTwo.SetOverlayVisible(true);
                    legendSetTwo.SetResultsVisible(false);
                    SetBoardGrid(GridHelper.Create(legendSetTwo.GetGrid(), true));
                    if (ValidateSelection())
                    {
                        legendSetTwo.SetOverlayGrid(GridHelper.Create(cards, GetVillainCheckedGrid()));
                    }
                    else
                    {
                        legendSetTwo.SetOverlayGrid(GridHelper.Create(cards, GetVillainOpenGrid()));
                    }
                }
                else
                {
                    legendSetTwo.SetOverlayVisible(false);
                    legendSetTwo.SetResultsVisible(false);
                    legendSetTwo.SetOverlayGrid(GridHelper.Create(GetBoardGrid(), true));
                    if (focusedBar != null)
                    {
                        legendSetTwo.SetResultsVisible(true);
                        legendSetTwo.SetOverlayVisible(true);
                        legendSetTwo.SetResults(GetMainResults(false, true, ValidateSelection()));
                        if (GetStoredResults(false, true, CurrentValues.Count) == null)
                        {
                            legendSetTwo.SetMarkedGrid(MarkGrid(legendSetTwo.GetFilteredGrid(), focusedBar.VillainMark, focusedBar.VillainBlocked));
                        }
                        else
                        {
                            legendSetTwo.SetMarkedGrid(GetStoredResults(false, true, CurrentValues.Count));
                        }
                    }
                }
                legendSetTwo.Refresh();
                SetVillainSelection(GridHelper.Create(cards, GetVillainSelection()));
                flagFifteen = true;
                RecalculateResults();
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Hero counterpart of OnVillainBarPrimary, working on heroGrid. The overlay is built over
    /// GetHeroCheckedGrid or GetResultGridTwo. Deselection restores the results stored under (true,
    /// false, count) or recomputes them with HeroMark and HeroBlocked. The hero selection is
    /// rebuilt from cards over GetResultGridOne.
    /// </summary>
    private void OnHeroBarPrimary(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213439781));
            if (CurrentValues.Count > 2)
            {
                barContainer.Visible = true;
                MetricsToolbar toolbar = (MetricsToolbar)(a);
                List<string> cards = new List<string>();
                cards.AddRange(CurrentValues);
                if (toolbar.IsSelected())
                {
                    cards.AddRange(RankProbabilityEstimator.ToCardNames(RankProbabilityEstimator.ParseCombo(toolbar.GetTitleText())).ToList());
                    heroGrid.SetResults(toolbar.GetComboResultsPrimary());
                    heroGrid.SetOverlayVisible(true);
                    heroGrid.SetResultsVisible(false);
                    // Overwrites the same board grid the villain handlers save, this time with
                    // heroGrid's grid.
                    SetBoardGrid(GridHelper.Create(heroGrid.GetGrid(), true));
                    if (ValidateSelection())
                    {
                        heroGrid.SetOverlayGrid(GridHelper.Create(cards, GetHeroCheckedGrid()));
                    }
                    else
                    {
                        heroGrid.SetOverlayGrid(GridHelper.Create(cards, GetResultGridTwo()));
                    }
                }
                else
                {
                    heroGrid.SetOverlayVisible(false);
                    heroGrid.SetResultsVisible(false);
                    heroGrid.SetOverlayGrid(GridHelper.Create(GetBoardGrid(), true));
                    if (focusedBar != null)
                    {
                        heroGrid.SetResultsVisible(true);
                        heroGrid.SetOverlayVisible(true);
                        heroGrid.SetResults(GetMainResults(true, false, ValidateSelection()));
                        if (GetStoredResults(true, false, CurrentValues.Count) == null)
                        {
                            heroGrid.SetMarkedGrid(MarkGrid(heroGrid.GetFilteredGrid(), focusedBar.HeroMark, focusedBar.HeroBlocked));
                        }
                        else
                        {
                            heroGrid.SetMarkedGrid(GetStoredResults(true, false, CurrentValues.Count));
                        }
                    }
                }
                heroGrid.Refresh();
                // As on the villain side, heroGrid is refreshed before the selection is rebuilt
                // and results are recalculated.
                SetHeroSelection(GridHelper.Create(cards, GetResultGridOne()));
                flagFifteen = true;
                RecalculateResults();
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }

    /// <summary>
    /// Same as OnHeroBarPrimary, but it checks IsHighlighted and uses the toolbar's secondary combo
    /// results.
    /// </summary>
    private void OnHeroBarSecondary(object a, EventArgs b)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213439729));
            if (CurrentValues.Count > 2)
            {
                barContainer.Visible = true;
                MetricsToolbar toolbar = (MetricsToolbar)(a);
                List<string> cards = new List<string>();
                cards.AddRange(CurrentValues);
                if (toolbar.IsHighlighted())
                {
                    cards.AddRange(RankProbabilityEstimator.ToCardNames(RankProbabilityEstimator.ParseCombo(toolbar.GetTitleText())).ToList());
                    heroGrid.SetResults(toolbar.GetComboResultsSecondary());
                    heroGrid.SetOverlayVisible(true);
                    heroGrid.SetResultsVisible(false);
                    SetBoardGrid(GridHelper.Create(heroGrid.GetGrid(), true));
                    if (ValidateSelection())
                    {
                        heroGrid.SetOverlayGrid(GridHelper.Create(cards, GetHeroCheckedGrid()));
                    }
                    else
                    {
                        heroGrid.SetOverlayGrid(GridHelper.Create(cards, GetResultGridTwo()));
                    }
                }
                else
                {
                    heroGrid.SetOverlayVisible(false);
                    heroGrid.SetResultsVisible(false);
                    heroGrid.SetOverlayGrid(GridHelper.Create(GetBoardGrid(), true));
                    if (focusedBar != null)
                    {
                        heroGrid.SetResultsVisible(true);
                        heroGrid.SetOverlayVisible(true);
                        heroGrid.SetResults(GetMainResults(true, false, ValidateSelection()));
                        if (GetStoredResults(true, false, CurrentValues.Count) == null)
                        {
                            heroGrid.SetMarkedGrid(MarkGrid(heroGrid.GetFilteredGrid(), focusedBar.HeroMark, focusedBar.HeroBlocked));
                        }
                        else
                        {
                            heroGrid.SetMarkedGrid(GetStoredResults(true, false, CurrentValues.Count));
                        }
                    }
                }
                heroGrid.Refresh();
                SetHeroSelection(GridHelper.Create(cards, GetResultGridOne()));
                flagFifteen = true;
                RecalculateResults();
            }
        }
        catch (Exception error)
        {
            ReportError(error);
            throw;
        }
    }
}
