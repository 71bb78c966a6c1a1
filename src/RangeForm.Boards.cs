/*
 * Handles resets and mouse events for two 13-by-13 boards on the form, heroGrid and legendSetTwo.
 * The rebuild handlers fill a result grid from a chart series and a range list, merge it with
 * CurrentValues, and push it to a board. The click handlers turn the cursor position into a cell.
 * When focusedBar is set, a click cycles flag marks that feed that bar's filter. When focusedBar
 * is null, a click toggles cells and colour marks in the result and mark grids. State left by a
 * click is read later by the hover and mouse-up handlers while the button stays down: pointOne,
 * pointTwo, pointThree, isHoveringOne, isDraggingOne and the last-mark fields.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Xml.Linq;
using System.Drawing.Drawing2D;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm : System.Windows.Forms.Form
{

    /// <summary>
    /// Rebuilds the hero board. The first SetResultGridOne stores a grid built from
    /// chartSeriesOne's two values and rangeListOne. The second replaces it with a merge against
    /// CurrentValues that reads the grid just stored, so the two calls must stay in this order.
    /// </summary>
    private void InitializeBoards(object sender, EventArgs e)
    {
        try
        {
            // Each handler writes a trace entry from StringTable before doing any work, so the log
            // shows which handler ran.
            Tracer.Write(StringTable.Get(1213432913));
            this.SetResultGridOne(GridHelper.BuildGrid(chartSeriesOne.GetFirstValue(), chartSeriesOne.GetSecondValue(), rangeListOne));
            this.SetResultGridOne(GridHelper.Make(CurrentValues, GetResultGridOne()));
            // heroGrid receives a grid made by GridHelper.Make from the stored result, and is then
            // deactivated and repainted. UpdatePrimaryStats runs last, so it sees the final grid.
            heroGrid.ApplyGrid(GridHelper.Make(GetResultGridOne(), true));
            heroGrid.SetActive(false);
            heroGrid.Refresh();
            this.UpdatePrimaryStats();
        }
        catch (Exception error)
        {
            // The error is shown to the user and then rethrown with a bare throw, which keeps the
            // original stack trace, so the failure still reaches whatever raised the event.
            this.showError(error);
            throw;
        }
    }

    /// <summary>
    /// Rebuilds legendSetTwo from chartSeriesTwo and rangeListTwo through result grid four, using
    /// the same sequence as InitializeBoards, and finishes with UpdateSecondaryStats instead of the
    /// primary stats.
    /// </summary>
    private void ResetHeroBoard(object sender, EventArgs e)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213432959));
            this.SetResultGridFour(GridHelper.BuildGrid(chartSeriesTwo.GetFirstValue(), chartSeriesTwo.GetSecondValue(), rangeListTwo));
            this.SetResultGridFour(GridHelper.Make(CurrentValues, this.GetResultGridFour()));
            legendSetTwo.ApplyGrid(GridHelper.Make(this.GetResultGridFour(), true));
            legendSetTwo.SetActive(false);
            legendSetTwo.Refresh();
            this.UpdateSecondaryStats();
        }
        catch (Exception error)
        {
            this.showError(error);
            throw;
        }
    }

    /// <summary>
    /// Runs exactly the same steps as ResetHeroBoard apart from the traced string, so both handlers
    /// leave legendSetTwo and result grid four in the same state.
    /// </summary>
    private void ResetVillainBoard(object sender, EventArgs e)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213432842));
            this.SetResultGridFour(GridHelper.BuildGrid(chartSeriesTwo.GetFirstValue(), chartSeriesTwo.GetSecondValue(), rangeListTwo));
            this.SetResultGridFour(GridHelper.Make(CurrentValues, this.GetResultGridFour()));
            legendSetTwo.ApplyGrid(GridHelper.Make(this.GetResultGridFour(), true));
            legendSetTwo.SetActive(false);
            legendSetTwo.Refresh();
            this.UpdateSecondaryStats();
        }
        catch (Exception error)
        {
            this.showError(error);
            throw;
        }
    }

    /// <summary>
    /// Refreshes legendSetTwo for the focused bar. The board is activated when a chart model is
    /// pressed, and results are recalculated. When focusedBar is set, the board's grid and marks
    /// are enabled, loaded with villain-side main results, and then overwritten by ProcessResults
    /// using the bar's VillainMark and VillainBlocked.
    /// </summary>
    private void ShowVillainMarks(object sender, MouseEventArgs e)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438972));
            // is_condition is true only when none of the three chart models is pressed; the board
            // is activated in the opposite case and is never deactivated here.
            bool is_condition = !chartModelOne.IsPressed() && !chartModelTwo.IsPressed() && !chartModelThree.IsPressed();
            if (!is_condition)
            {
                legendSetTwo.SetActive(true);
            }
            // RecalculateResults sits before the focusedBar check, so it runs on every call, even
            // when no bar is focused.
            this.RecalculateResults();
            if (focusedBar != null)
            {
                legendSetTwo.ApplyGrid(true);
                legendSetTwo.ApplyMarks(true);
                // The flag pair (false, true) selects the villain side, while ShowHeroMarks passes
                // (true, false). Marks applied from the raw results are then replaced by the
                // processed ones, so Marks must come after ApplyMarks.
                legendSetTwo.ApplyMarks(GetMainResults(false, true, ValidateSelection()));
                legendSetTwo.Marks(this.ProcessResults(GetMainResults(false, true, ValidateSelection()), focusedBar.VillainMark, focusedBar.VillainBlocked));
                legendSetTwo.Refresh();
            }
        }
        catch (Exception error)
        {
            this.showError(error);
            throw;
        }
    }

    /// <summary>
    /// Does the same as ShowVillainMarks, but for heroGrid, using the hero-side results and the
    /// bar's HeroMark and HeroBlocked.
    /// </summary>
    private void ShowHeroMarks(object sender, MouseEventArgs e)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438936));
            bool is_condition = !chartModelOne.IsPressed() && !chartModelTwo.IsPressed() && !chartModelThree.IsPressed();
            if (!is_condition)
            {
                heroGrid.SetActive(true);
            }
            this.RecalculateResults();
            if (focusedBar != null)
            {
                heroGrid.ApplyGrid(true);
                heroGrid.ApplyMarks(true);
                heroGrid.ApplyMarks(GetMainResults(true, false, ValidateSelection()));
                heroGrid.Marks(this.ProcessResults(GetMainResults(true, false, ValidateSelection()), focusedBar.HeroMark, focusedBar.HeroBlocked));
                heroGrid.Refresh();
            }
        }
        catch (Exception error)
        {
            this.showError(error);
            throw;
        }
    }

    /// <summary>
    /// Handles a mouse press on heroGrid. A left click with a focused bar cycles the cell's filter
    /// marks and updates the hero filter percentage. A left click without one edits result grid one
    /// and mark grid one. Any other button opens firstPanel for the cell.
    /// </summary>
    private void HandleHeroBoardClick(object sender, MouseEventArgs e) //меняем комбинацию
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438848));
            // Cells are square with side Height / 13, so a 390-pixel board gives 30-pixel cells. A
            // board shorter than 13 pixels makes sizePanel zero, and the division then throws; the
            // catch reports and rethrows that.
            int sizePanel = heroGrid.Size.Height / 13;//размер клетки
            // The axes are swapped: Y takes the horizontal pixel and X the vertical one, so X is
            // the row and Y the column in every [X, Y] index below. At pixel (95, 40) with
            // 30-pixel cells, Y = 3 and X = 1.
            int Y = heroGrid.PointToClient(Control.MousePosition).X / sizePanel;
            int X = heroGrid.PointToClient(Control.MousePosition).Y / sizePanel;
            // Integer division truncates toward zero, so a point less than one cell to the left of
            // or above the board still maps to index 0. The check only rejects indexes outside
            // 0..12.
            if (X >= 0 && X < 13 && Y >= 0 && Y < 13)
            {
                // pointOne remembers the pressed cell so HandleBoardMouseUp can skip it and act
                // only once the drag reaches a different cell.
                pointOne.X = X;
                pointOne.Y = Y;
                if (e.Button == MouseButtons.Left)
                {
                    if (focusedBar != null)
                    {
                        // Marks are edited only when ValidateSelection is false and the cell has
                        // base cells. When it has none, defaultHeroFlag is set to the opposite of
                        // the bar's HeroMark. When ValidateSelection is true, nothing in this
                        // block runs.
                        if (!ValidateSelection())
                        {
                            if (heroGrid.GetBaseCells()[X, Y].Count > 0)
                            {
                                // The branches are tried in order and the first match wins. The
                                // first tests that all marks pass HasSecondFlagA, the second that
                                // any pass HasSecondFlagB, the third that all pass
                                // IsFirstFlagClearA, and the fourth that any pass
                                // IsFirstFlagClearB; anything else falls to SetSecondFlagB. An
                                // empty Marks list matches the first branch, because 0 equals 0,
                                // and then only resets the two flags.
                                if (heroGrid.Marks()[X, Y].Where(HasSecondFlagA).Count() == heroGrid.Marks()[X, Y].Count)
                                {
                                    heroGrid.Marks()[X, Y].ForEach(ClearBothFlagsA);
                                    // defaultHeroFlag and isHoveringOne carry the chosen action
                                    // into HandleBoardMouseUp. There, isHoveringOne true applies
                                    // SetSecondFlagE to each cell the drag crosses; otherwise
                                    // RestoreDefaultFirstFlagA is applied.
                                    defaultHeroFlag = false;
                                    isHoveringOne = false;
                                }
                                else if (heroGrid.Marks()[X, Y].Where(HasSecondFlagB).Count() > 0)
                                {
                                    heroGrid.Marks()[X, Y].ForEach(SetSecondFlagA);
                                    isHoveringOne = true;
                                }
                                else if (heroGrid.Marks()[X, Y].Where(IsFirstFlagClearA).Count() == heroGrid.Marks()[X, Y].Count)
                                {
                                    heroGrid.Marks()[X, Y].ForEach(SetFirstFlagA);
                                    defaultHeroFlag = true;
                                }
                                else if (heroGrid.Marks()[X, Y].Where(IsFirstFlagClearB).Count() > 0)
                                {
                                    heroGrid.Marks()[X, Y].ForEach(SetFirstFlagB);
                                    defaultHeroFlag = true;
                                }
                                else
                                {
                                    heroGrid.Marks()[X, Y].ForEach(SetSecondFlagB);
                                    isHoveringOne = true;
                                }

                                // The edited marks are stored as the hero-side filter for the
                                // current value count before the board repaints. MatchesFilter
                                // then checks the focused bar against that stored filter.
                                this.SetFilterResults(true, false, CurrentValues.Count, GridHelper.Make(heroGrid.Marks(), true));
                                heroGrid.Refresh();
                                // When the bar no longer matches, the hero filter flag is switched
                                // on and HeroFilterNoEvent is set on the bar before it repaints.
                                // The slider is then set from the bar's weight.
                                if (!this.MatchesFilter(focusedBar, true, false, CurrentValues.Count))
                                {
                                    this.SetFilterFlag(true, false, CurrentValues.Count, true);
                                    focusedBar.HeroFilterNoEvent = true;
                                    focusedBar.Refresh();
                                    // Only counts 3, 4 and 5 set filterSetThree, and the true
                                    // argument of GetWeight moves to the third, fourth or fifth
                                    // position to match the count. Any other count leaves the
                                    // slider unchanged, although the label is still rewritten.
                                    if (CurrentValues.Count == 3)
                                    {
                                        // The weight becomes a percentage truncated by the int
                                        // cast: 0.456 gives 45.6 and then 45. A bar without
                                        // HeroFilter gets 100. Count 3 uses Value, while counts 4
                                        // and 5 use AdjustValue.
                                        if (focusedBar.HeroFilter) { filterSetThree.Value((int)(this.GetWeight(focusedBar, true, false, true, false, false) * 100d)); }
                                        else { filterSetThree.Value(100); }
                                    }
                                    else if (CurrentValues.Count == 4)
                                    {
                                        if (focusedBar.HeroFilter) { filterSetThree.AdjustValue((int)(this.GetWeight(focusedBar, true, false, false, true, false) * 100d)); }
                                        else { filterSetThree.Value(100); }
                                    }
                                    else if (CurrentValues.Count == 5)
                                    {
                                        if (focusedBar.HeroFilter) { filterSetThree.AdjustValue((int)(this.GetWeight(focusedBar, true, false, false, false, true) * 100d)); }
                                        else { filterSetThree.Value(100); }
                                    }
                                    // The label shows whatever value the slider now holds,
                                    // followed by a suffix from StringTable.
                                    heroPercentLabel.Text = filterSetThree.Value().ToString() + StringTable.Get(1213463541);
                                }
                            }
                            else
                            {
                                defaultHeroFlag = !focusedBar.HeroMark;
                            }
                        }
                    }
                    else
                    {
                        // In heroModeFlag mode a click toggles the whole cell. If any entry passes
                        // HasThirdFlagA, the cell is rebuilt with false and isDraggingOne becomes
                        // false, so a following drag keeps clearing. Otherwise the cell is rebuilt
                        // with true, its entries are marked, and the drag keeps filling.
                        if (heroModeFlag)
                        {
                            Cursor.Current = Cursors.Hand;
                            if (GetResultGridOne()[X, Y].Where(HasThirdFlagA).Count() > 0)
                            {
                                GetResultGridOne()[X, Y] = GridHelper.Make(X, Y, false);
                                isDraggingOne = false;
                            }
                            else
                            {
                                GetResultGridOne()[X, Y] = GridHelper.Make(X, Y, true);
                                GetResultGridOne()[X, Y].ForEach(MarkIfNotListedA);
                                isDraggingOne = true;
                            }
                            // A toggled cell loses its colour mark, and any pressed chart model is
                            // released.
                            this.GetMarkGridOne()[X, Y] = null;
                            if (chartModelOne.IsPressed() || chartModelTwo.IsPressed() || chartModelThree.IsPressed())
                            {
                                chartModelOne.SetPressed(false); chartModelTwo.SetPressed(false); chartModelThree.SetPressed(false);
                            }
                        }
                        else
                        {
                            // Outside heroModeFlag mode, the cell is filled first if none of its
                            // entries passes HasThirdFlagB. Its colour mark is then toggled
                            // against heroMarkColor by Key2: the same key removes the mark, and a
                            // different key or no mark applies heroMarkColor. heroLastMark keeps
                            // the outcome, null included, for HandleBoardMouseUp to paint along
                            // the drag.
                            if (GetResultGridOne()[X, Y].Where(HasThirdFlagB).Count() == 0)
                            {
                                GetResultGridOne()[X, Y] = GridHelper.Make(X, Y, true);
                                GetResultGridOne()[X, Y].ForEach(MarkIfNotListedB);
                                isDraggingOne = true;
                            }
                            if (this.GetMarkGridOne()[X, Y] != null)
                            {
                                if (this.GetMarkGridOne()[X, Y].Key2 == heroMarkColor.Key2)
                                {
                                    this.GetMarkGridOne()[X, Y] = null;
                                    heroLastMark = null;
                                }
                                else
                                {
                                    this.GetMarkGridOne()[X, Y] = heroMarkColor;
                                    heroLastMark = heroMarkColor;
                                }
                            }
                            else
                            {
                                this.GetMarkGridOne()[X, Y] = heroMarkColor;
                                heroLastMark = heroMarkColor;
                            }
                        }
                        // Both boards are deactivated after a manual edit in either mode.
                        heroGrid.SetActive(false); legendSetTwo.SetActive(false);
                    }
                    // pointThree is set to the clicked cell, so the hover handlers skip
                    // recalculation while the cursor stays on it.
                    pointThree.X = X; pointThree.Y = Y;
                    // Without a focused bar the results are recalculated. With one, DGVCnvCH
                    // receives the bar's hero-side and villain-side rank tables.
                    if (focusedBar == null)
                    {
                        this.RecalculateResults();
                    }
                    else
                    {
                        this.DGVCnvCH(this.GetRankTable(focusedBar, true, false, ValidateSelection()), this.GetRankTable(focusedBar, false, true, ValidateSelection()));
                    }
                    // Both calls run after every left click inside the board, whether or not any
                    // branch above changed anything.
                    changeCommonCount();
                    changeCommonObj();
                }
                else
                {
                    // Any button other than the left one opens firstPanel for the cell; with a
                    // focused bar, this happens only when the cell has marks.
                    if (focusedBar != null)
                    {
                        if (heroGrid.Marks()[X, Y].Count > 0)
                        {
                            heroPanelOpen = true;
                            // GridHelper.Make takes the column first here, as (Y, X), the reverse
                            // of the row-first indexes used elsewhere.
                            labelFive.Text = GridHelper.Make(Y, X);
                            firstPanel.Visible = true;
                            // UpdateViewState runs only when heroRefreshFlag is set, while
                            // ResetPanels and StartLoading always run.
                            if (heroRefreshFlag)
                            {
                                this.UpdateViewState(false, true, false);
                            }
                            this.ResetPanels(false, true);

                            StartLoading();
                        }
                    }
                    else
                    {
                        heroPanelOpen = true;
                        labelFive.Text = GridHelper.Make(Y, X);
                        firstPanel.Visible = true;
                        if (heroRefreshFlag)
                        {
                            this.UpdateViewState(false, true, false);
                        }
                        this.ResetPanels(false, true);

                        StartLoading();
                    }
                }
            }
        }
        catch (Exception error)
        {
            this.showError(error);
            throw;
        }
    }

    /// <summary>
    /// Mirrors HandleHeroBoardClick for legendSetTwo, using pointTwo, result grid four, mark grid
    /// two, villainMarkColor and filterSetFive, and opening panelOne for non-left buttons. It
    /// writes the same defaultHeroFlag, isHoveringOne and isDraggingOne fields as the hero handler,
    /// so whichever board was clicked last sets them.
    /// </summary>
    private void HandleVillainBoardClick(object sender, MouseEventArgs e) //меняем комбинацию
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438813));

            // The cell mapping is the same as on the hero board, but sizePanel and the cursor
            // position come from legendSetTwo.
            int sizePanel = legendSetTwo.Size.Height / 13;//размер клетки
            int Y = legendSetTwo.PointToClient(Control.MousePosition).X / sizePanel;
            int X = legendSetTwo.PointToClient(Control.MousePosition).Y / sizePanel;
            if (X >= 0 && X < 13 && Y >= 0 && Y < 13)
            {
                pointTwo.X = X;
                pointTwo.Y = Y;
                if (e.Button == MouseButtons.Left)
                {
                    if (focusedBar != null)
                    {
                        if (!ValidateSelection())
                        {
                            if (legendSetTwo.GetBaseCells()[X, Y].Count > 0)
                            {
                                // This is the same ordered cascade as on the hero board, using the
                                // C and D predicate variants; the first matching branch wins.
                                if (legendSetTwo.Marks()[X, Y].Where(HasSecondFlagC).Count() == legendSetTwo.Marks()[X, Y].Count)
                                {
                                    legendSetTwo.Marks()[X, Y].ForEach(ClearBothFlagsB);
                                    defaultHeroFlag = false;
                                    isHoveringOne = false;
                                }
                                else if (legendSetTwo.Marks()[X, Y].Where(HasSecondFlagD).Count() > 0)
                                {
                                    legendSetTwo.Marks()[X, Y].ForEach(SetSecondFlagC);
                                    isHoveringOne = true;
                                }
                                else if (legendSetTwo.Marks()[X, Y].Where(IsFirstFlagClearC).Count() == legendSetTwo.Marks()[X, Y].Count)
                                {
                                    legendSetTwo.Marks()[X, Y].ForEach(SetFirstFlagC);
                                    defaultHeroFlag = true;
                                }
                                else if (legendSetTwo.Marks()[X, Y].Where(IsFirstFlagClearD).Count() > 0)
                                {
                                    legendSetTwo.Marks()[X, Y].ForEach(SetFirstFlagD);
                                    defaultHeroFlag = true;
                                }
                                else
                                {
                                    legendSetTwo.Marks()[X, Y].ForEach(SetSecondFlagD);
                                    isHoveringOne = true;
                                }

                                // The marks are stored as the villain-side filter, (false, true),
                                // before MatchesFilter checks the bar against it.
                                this.SetFilterResults(false, true, CurrentValues.Count, GridHelper.Make(legendSetTwo.Marks(), true));
                                legendSetTwo.Refresh();

                                if (!this.MatchesFilter(focusedBar, false, true, CurrentValues.Count))
                                {
                                    this.SetFilterFlag(false, true, CurrentValues.Count, true);
                                    focusedBar.VillainFilterNoEvent = true;
                                    focusedBar.Refresh();
                                    // The count rules and the truncating percentage match the hero
                                    // handler, but they drive filterSetFive and labelSeventyOne,
                                    // using the bar's VillainFilter.
                                    if (CurrentValues.Count == 3)
                                    {
                                        if (focusedBar.VillainFilter) { filterSetFive.Value((int)(this.GetWeight(focusedBar, false, true, true, false, false) * 100d)); }
                                        else { filterSetFive.Value(100); }
                                    }
                                    else if (CurrentValues.Count == 4)
                                    {
                                        if (focusedBar.VillainFilter) { filterSetFive.AdjustValue((int)(this.GetWeight(focusedBar, false, true, false, true, false) * 100d)); }
                                        else { filterSetFive.Value(100); }
                                    }
                                    else if (CurrentValues.Count == 5)
                                    {
                                        if (focusedBar.VillainFilter) { filterSetFive.AdjustValue((int)(this.GetWeight(focusedBar, false, true, false, false, true) * 100d)); }
                                        else { filterSetFive.Value(100); }
                                    }
                                    labelSeventyOne.Text = filterSetFive.Value().ToString() + StringTable.Get(1213463541);
                                }
                            }
                            else
                            {
                                defaultHeroFlag = !focusedBar.VillainMark;
                            }
                        }
                    }
                    else
                    {
                        // flagTen does here what heroModeFlag does on the hero board: a click
                        // toggles the whole cell in result grid four and clears its colour mark.
                        if (flagTen)
                        {
                            Cursor.Current = Cursors.Hand;
                            if (this.GetResultGridFour()[X, Y].Where(HasThirdFlagC).Count() > 0)
                            {
                                this.GetResultGridFour()[X, Y] = GridHelper.Make(X, Y, false);
                                isDraggingOne = false;
                            }
                            else
                            {
                                this.GetResultGridFour()[X, Y] = GridHelper.Make(X, Y, true);
                                this.GetResultGridFour()[X, Y].ForEach(MarkIfNotListedC);
                                isDraggingOne = true;
                            }
                            this.GetMarkGridTwo()[X, Y] = null;
                            if (chartModelOne.IsPressed() || chartModelTwo.IsPressed() || chartModelThree.IsPressed())
                            {
                                chartModelOne.SetPressed(false); chartModelTwo.SetPressed(false); chartModelThree.SetPressed(false);
                            }
                        }
                        else
                        {
                            if (this.GetResultGridFour()[X, Y].Where(HasThirdFlagD).Count() == 0)
                            {
                                this.GetResultGridFour()[X, Y] = GridHelper.Make(X, Y, true);
                                this.GetResultGridFour()[X, Y].ForEach(MarkIfNotListedD);
                                isDraggingOne = true;
                            }

                            // The colour toggle compares Key2 with villainMarkColor and stores the
                            // outcome, null included, in villainLastMark.
                            if (this.GetMarkGridTwo()[X, Y] != null)
                            {
                                if (this.GetMarkGridTwo()[X, Y].Key2 == villainMarkColor.Key2)
                                {
                                    this.GetMarkGridTwo()[X, Y] = null;
                                    villainLastMark = null;
                                }
                                else
                                {
                                    this.GetMarkGridTwo()[X, Y] = villainMarkColor;
                                    villainLastMark = villainMarkColor;
                                }
                            }
                            else
                            {
                                this.GetMarkGridTwo()[X, Y] = villainMarkColor;
                                villainLastMark = villainMarkColor;
                            }
                        }
                        legendSetTwo.SetActive(false); heroGrid.SetActive(false);

                    }
                    // pointThree is shared with the hero board, so a click here also resets the
                    // hover check for both boards.
                    pointThree.X = X; pointThree.Y = Y;
                    if (focusedBar == null)
                    {
                        this.RecalculateResults();
                    }
                    else
                    {
                        this.DGVCnvCH(this.GetRankTable(focusedBar, true, false, ValidateSelection()), this.GetRankTable(focusedBar, false, true, ValidateSelection()));
                    }
                    // These are the same two refresh calls as in the hero handler, made in the
                    // opposite order.
                    changeCommonObj();
                    changeCommonCount();
                }
                else
                {
                    if (focusedBar != null)
                    {
                        // Non-left buttons open panelOne, labelled column-first by
                        // GridHelper.Make(Y, X); with a focused bar, only when the cell has marks.
                        if (legendSetTwo.Marks()[X, Y].Count > 0)
                        {
                            villainPanelOpen = true;
                            labelSix.Text = GridHelper.Make(Y, X);
                            panelOne.Visible = true;
                            if (villainRefreshFlag)
                            {
                                this.UpdateViewState(true, false, false);
                            }
                            this.ResetPanels(true, false);
                            StartLoading();
                        }
                    }
                    else
                    {
                        villainPanelOpen = true;
                        labelSix.Text = GridHelper.Make(Y, X);
                        panelOne.Visible = true;
                        if (villainRefreshFlag)
                        {
                            this.UpdateViewState(true, false, false);
                        }
                        this.ResetPanels(true, false);
                        StartLoading();
                    }
                }
            }
        }
        catch (Exception error)
        {
            this.showError(error);
            throw;
        }
    }

    /// <summary>
    /// While the left button is held over heroGrid, a move onto any cell other than pointThree
    /// recalculates the results or the rank tables and then calls StartLoading. pointThree is not
    /// updated here, so every mouse event on such a cell repeats the work.
    /// </summary>
    private void HandleHeroBoardHover(object sender, MouseEventArgs e) //подсвечиваем
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438747));
            if (e.Button == MouseButtons.Left)
            {
                // Cells outside 0..12 are ignored, as in the click handler.
                int sizePanel = heroGrid.Size.Height / 13;//размер клетки
                int Y = heroGrid.PointToClient(Control.MousePosition).X / sizePanel;
                int X = heroGrid.PointToClient(Control.MousePosition).Y / sizePanel;
                if (X >= 0 && X < 13 && Y >= 0 && Y < 13)
                {
                    if (pointThree.X != X || pointThree.Y != Y)
                    {
                        if (focusedBar == null)
                        {
                            this.RecalculateResults();
                        }
                        else
                        {
                            this.DGVCnvCH(this.GetRankTable(focusedBar, true, false, ValidateSelection()), this.GetRankTable(focusedBar, false, true, ValidateSelection()));
                        }
                        StartLoading();
                    }
                }
            }
        }
        catch (Exception error)
        {
            this.showError(error);
            throw;
        }
    }

    /// <summary>
    /// Same as HandleHeroBoardHover, but using legendSetTwo's size and cursor position while
    /// comparing against the shared pointThree.
    /// </summary>
    private void HandleVillainBoardHover(object sender, MouseEventArgs e)//подсвечиваем
    {
        try
        {
            Tracer.Write(StringTable.Get(1213438674));
            if (e.Button == MouseButtons.Left)
            {
                int sizePanel = legendSetTwo.Size.Height / 13;//размер клетки
                int Y = legendSetTwo.PointToClient(Control.MousePosition).X / sizePanel;
                int X = legendSetTwo.PointToClient(Control.MousePosition).Y / sizePanel;
                if (X >= 0 && X < 13 && Y >= 0 && Y < 13)
                {
                    if (pointThree.X != X || pointThree.Y != Y)
                    {
                        if (focusedBar == null)
                        {
                            this.RecalculateResults();
                        }
                        else
                        {
                            this.DGVCnvCH(this.GetRankTable(focusedBar, true, false, ValidateSelection()), this.GetRankTable(focusedBar, false, true, ValidateSelection()));
                        }
                        StartLoading();
                    }
                }
            }
        }
        catch (Exception error)
        {
            this.showError(error);
            throw;
        }
    }

    /// <summary>
    /// Acts only for the left button and always maps the cursor with heroGrid's geometry; sender is
    /// not used. It works only when the cell differs from pointOne and then moves pointOne, so each
    /// cell is handled once until the cursor leaves it.
    /// </summary>
    private void HandleBoardMouseUp(object sender, MouseEventArgs e) //разгораємо
    {
        try
        {

            if (e.Button == MouseButtons.Left)
            {
                // Unlike the other handlers, the trace is written only for left-button events.
                Tracer.Write(StringTable.Get(1213438702));
                int sizePanel = heroGrid.Size.Height / 13;//размер клетки
                int Y = heroGrid.PointToClient(Control.MousePosition).X / sizePanel;
                int X = heroGrid.PointToClient(Control.MousePosition).Y / sizePanel;
                if (X >= 0 && X < 13 && Y >= 0 && Y < 13)
                {
                    if (pointOne.X != X || pointOne.Y != Y)
                    {
                        if (focusedBar != null)
                        {
                            if (!ValidateSelection())
                            {
                                if (heroGrid.GetBaseCells()[X, Y].Count > 0)
                                {
                                    // Repeats the action chosen on click: isHoveringOne true sets
                                    // the second flag on each mark, and false restores the default
                                    // first flag.
                                    if (isHoveringOne == true)
                                    {
                                        heroGrid.Marks()[X, Y].ForEach(SetSecondFlagE);
                                    }
                                    else
                                    {
                                        heroGrid.Marks()[X, Y].ForEach(RestoreDefaultFirstFlagA);
                                    }

                                    this.SetFilterResults(true, false, CurrentValues.Count, GridHelper.Make(heroGrid.Marks(), true));
                                    heroGrid.Refresh();

                                    // The hero filter is switched on only if it is off, and unlike
                                    // the click handler the slider and label are not changed here.
                                    if (focusedBar.HeroFilter == false)
                                    {
                                        this.SetFilterFlag(true, false, CurrentValues.Count, true);
                                        focusedBar.HeroFilterNoEvent = true;
                                        focusedBar.Refresh();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In heroModeFlag mode, isDraggingOne from the click decides the
                            // direction: false clears filled cells and true fills empty ones.
                            // Cells already in the wanted state are left alone, and the colour
                            // mark is cleared either way.
                            if (heroModeFlag)
                            {
                                if (GetResultGridOne()[X, Y].Where(HasThirdFlagE).Count() > 0 && isDraggingOne == false)
                                {
                                    GetResultGridOne()[X, Y] = GridHelper.Make(X, Y, false);
                                }
                                else if (GetResultGridOne()[X, Y].Where(HasThirdFlagF).Count() == 0 && isDraggingOne == true)
                                {
                                    GetResultGridOne()[X, Y] = GridHelper.Make(X, Y, true);
                                    GetResultGridOne()[X, Y].ForEach(MarkIfNotListedE);
                                }
                                this.GetMarkGridOne()[X, Y] = null;
                            }
                            else
                            {
                                // Otherwise the drag copies heroLastMark. A non-null mark first
                                // fills an empty cell, then the mark grid cell takes heroLastMark,
                                // so a null last mark erases marks along the path.
                                if (heroLastMark != null)
                                {
                                    if (GetResultGridOne()[X, Y].Where(HasThirdFlagG).Count() == 0)
                                    {
                                        GetResultGridOne()[X, Y] = GridHelper.Make(X, Y, true);
                                        GetResultGridOne()[X, Y].ForEach(MarkIfNotListedF);
                                        isDraggingOne = true;
                                    }
                                }
                                this.GetMarkGridOne()[X, Y] = heroLastMark;
                            }
                            // Only this branch pushes result grid one to heroGrid and repaints it;
                            // the focused-bar branch repainted the board above.
                            heroGrid.ApplyGrid(GridHelper.Make(GetResultGridOne(), true));
                            heroGrid.Refresh();
                            changeCommonCount();
                        }
                        // pointOne moves to this cell whichever branch ran, and UpdatePrimaryStats
                        // then runs once for each new cell reached.
                        pointOne.X = X;
                        pointOne.Y = Y;

                        this.UpdatePrimaryStats();
                    }
                }
            }
        }
        catch (Exception error)
        {
            this.showError(error);
            throw;
        }
    }
}
