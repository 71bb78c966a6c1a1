using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UI.CustomControls;
using UI.DLLS.HLPLib;

/// <summary>
/// The window's event handlers that InitializeComponent subscribes and no other file holds, and the small
/// members they and the other partial files call.
/// </summary>
public sealed partial class RangeForm
{
    #region Paint tools and weight categories

    /// <summary>
    /// Selects a paint tool of the hero grid: 0 the range tool (cells in or out of the range), 1 to 4 one of the
    /// four colour categories, whose weight the slider then shows and sets.
    /// </summary>
    private void SelectHeroTool(int tool)
    {
        flagFive = tool == 0;
        flagSix = tool == 1;
        flagSeven = tool == 2;
        flagEight = tool == 3;
        flagNine = tool == 4;
        selectedWeightOne = tool == 0 ? null : comboListOne[tool - 1];
        filterSetOne.SetValue(tool == 0 ? 100 : (int)Math.Round(selectedWeightOne.Value2 * 100d));
        filterSetOne.Enabled = tool != 0;
        filterSetOne.Refresh();
        this.Refresh();
    }

    private void SelectVillainTool(int tool)
    {
        flagTen = tool == 0;
        flagEleven = tool == 1;
        flagTwelve = tool == 2;
        flagThirteen = tool == 3;
        flagFourteen = tool == 4;
        selectedWeightTwo = tool == 0 ? null : comboListTwo[tool - 1];
        filterSetTwo.SetValue(tool == 0 ? 100 : (int)Math.Round(selectedWeightTwo.Value2 * 100d));
        filterSetTwo.Enabled = tool != 0;
        filterSetTwo.Refresh();
        this.Refresh();
    }

    private void OnHeroResetMouseDown(object a, MouseEventArgs b) { SelectHeroTool(0); }
    private void OnHeroBlockMouseDown(object a, MouseEventArgs b) { SelectHeroTool(1); }
    private void OnHeroFilterMouseDown(object a, MouseEventArgs b) { SelectHeroTool(2); }
    private void OnHeroMarkMouseDown(object a, MouseEventArgs b) { SelectHeroTool(3); }
    private void OnHeroMainFilterMouseDown(object a, MouseEventArgs b) { SelectHeroTool(4); }
    private void OnVillainResetMouseDown(object a, MouseEventArgs b) { SelectVillainTool(0); }
    private void OnVillainBlockMouseDown(object a, MouseEventArgs b) { SelectVillainTool(1); }
    private void OnVillainFilterMouseDown(object a, MouseEventArgs b) { SelectVillainTool(2); }
    private void OnVillainMarkMouseDown(object a, MouseEventArgs b) { SelectVillainTool(3); }
    private void OnVillainMainFilterMouseDown(object a, MouseEventArgs b) { SelectVillainTool(4); }

    /// <summary>The weight slider sets the weight of the selected colour category; the grid shows it at once.</summary>
    private void OnHeroSliderChanged(object a, EventArgs b)
    {
        if (selectedWeightOne == null)
            return;
        selectedWeightOne.Value2 = filterSetOne.GetValue() / 100d;
        RefreshHeroPairs();
        heroGrid.Refresh();
    }

    private void OnVillainSliderChanged(object a, EventArgs b)
    {
        if (selectedWeightTwo == null)
            return;
        selectedWeightTwo.Value2 = filterSetTwo.GetValue() / 100d;
        RefreshVillainPairs();
        legendSetTwo.Refresh();
    }

    /// <summary>Letting the weight slider go works the figures out with the new weight.</summary>
    private void OnHeroSliderMouseUp(object a, MouseEventArgs b)
    {
        this.RecalculateResults();
        this.UpdateSummaries();
    }

    private void OnVillainSliderMouseUp(object a, MouseEventArgs b)
    {
        this.RecalculateResults();
        this.UpdateSummaries();
    }

    /// <summary>The swatches of the four colour categories: shown while a cell of the grid has the category, filled to its weight.</summary>
    private void RefreshHeroPairs()
    {
        ColorSet[] swatches = { colorSetOne, colorSetTwo, colorSetThree, colorSetSeven };
        RefreshPairs(swatches, comboListOne, GetWeightGridOne());
    }

    private void RefreshVillainPairs()
    {
        ColorSet[] swatches = { colorSetFive, colorSetFour, colorSetSix, colorSetEight };
        RefreshPairs(swatches, comboListTwo, GetWeightGridTwo());
    }

    private static void RefreshPairs(ColorSet[] swatches, List<ComboWeight> categories, ComboWeight[,] weights)
    {
        for (int i = 0; i < swatches.Length; i++)
        {
            swatches[i].SetSwatchColor(categories[i].Tint2);
            swatches[i].SetSwatchLevel(categories[i].Value2);
            swatches[i].Visible = weights.Cast<ComboWeight>().Any(weight => weight != null && weight.Key2 == categories[i].Key2);
            swatches[i].Refresh();
        }
    }

    /// <summary>After the colours are reset: the categories are built again and the figures worked out.</summary>
    private void RefreshHeroGrid()
    {
        this.RunSimulation();
        this.RecalculateResults();
    }

    private void RefreshVillainGrid()
    {
        this.RunAlternateSimulation();
        this.RecalculateResults();
    }

    #endregion

    #region Grids

    /// <summary>The figures under the grids after an edit.</summary>
    private void UpdateSummaries()
    {
        this.UpdatePrimaryStats();
        this.UpdateSecondaryStats();
    }

    private void changeCommonCount() { UpdateSummaries(); }

    /// <summary>Repaints both grids.</summary>
    private void RedrawGrids()
    {
        heroGrid.Refresh();
        legendSetTwo.Refresh();
    }

    private void changeCommonObj() { RedrawGrids(); }

    /// <summary>With a bar focused, an edit shows the bar's combos of both ranges anew.</summary>
    private void DGVCnvCH(List<ComboResult>[,] heroTable, List<ComboResult>[,] villainTable)
    {
        heroGrid.SetSelectedResults(heroTable);
        legendSetTwo.SetSelectedResults(villainTable);
        heroGrid.Refresh();
        legendSetTwo.Refresh();
    }

    /// <summary>The hand order of the range strip under each grid.</summary>
    private static List<int[]> SelectedOrder(ComboBox comboBox)
    {
        ComboIndexBuilder builder = new ComboIndexBuilder();
        switch (comboBox.SelectedIndex)
        {
            case 1: return builder.OrderAgainstTwo();
            case 2: return builder.OrderAgainstFive();
            case 3: return builder.OrderAgainstThree();
            default: return builder.OrderAgainstOne();
        }
    }

    private void OnComboBoxSelectedIndexChanged(object a, EventArgs b)
    {
        if (a == comboBoxTwo)
            heroGrid.Focus();
        else
            legendSetTwo.Focus();
    }

    /// <summary>Choosing another hand order builds the range of the strip's band in that order.</summary>
    private void OnHeroComboCommitted(object a, EventArgs b)
    {
        rangeListOne = SelectedOrder(comboBoxTwo);
        this.OnOpenClicked(a, b);
        this.RecalculateResults();
    }

    private void OnVillainComboCommitted(object a, EventArgs b)
    {
        rangeListTwo = SelectedOrder(comboBoxOne);
        this.ResetVillainBoard(a, b);
        this.RecalculateResults();
    }

    /// <summary>The pointer on any other part of the window lets go of the bar it showed.</summary>
    private void OnSurfaceMouseEnter(object a, EventArgs b)
    {
        if (placeholderBar.MouseOverBar)
        {
            placeholderBar.MouseOverBar = false;
            placeholderBar.Refresh();
        }
        if (focusedBar == null && (heroGrid.GetShowSelected() || legendSetTwo.GetShowSelected()))
        {
            heroGrid.SetShowSelected(false);
            legendSetTwo.SetShowSelected(false);
            heroGrid.SetShowHovered(false);
            legendSetTwo.SetShowHovered(false);
            this.HideSummaries();
            RedrawGrids();
        }
    }

    private void OnBarMouseLeave(object a, EventArgs b)
    {
        ProbabilityBar bar = (ProbabilityBar)a;
        bar.MouseOverBar = false;
        bar.Refresh();
    }

    /// <summary>Shows the combo board again if it is open.</summary>
    private void ShowComboBoard()
    {
        if (floatingPanel != null && !floatingPanel.IsDisposed)
        {
            floatingPanel.Show();
            floatingPanel.BringToFront();
        }
    }

    /// <summary>The combo board goes with the window.</summary>
    private void OnFormVisibleChanged(object a, EventArgs b)
    {
        if (!this.Visible && floatingPanel != null && !floatingPanel.IsDisposed)
            floatingPanel.Close();
    }

    #endregion

    #region Bars and the focused bar's panels

    private void OnHeroWeightReset(object a, EventArgs b)
    {
        ApplyWeights((ProbabilityBar)a, true, false, CurrentValues.Count == 3, CurrentValues.Count == 4, CurrentValues.Count == 5, 1d);
        this.RecalculateResults();
    }

    private void OnVillainWeightReset(object a, EventArgs b)
    {
        ApplyWeights((ProbabilityBar)a, false, true, CurrentValues.Count == 3, CurrentValues.Count == 4, CurrentValues.Count == 5, 1d);
        this.RecalculateResults();
    }

    /// <summary>The percent slider of the focused bar sets the weight of its category.</summary>
    private void OnHeroPercentChanged(object a, EventArgs b)
    {
        if (focusedBar == null)
            return;
        ApplyWeights(focusedBar, true, false, CurrentValues.Count == 3, CurrentValues.Count == 4, CurrentValues.Count == 5, filterSetThree.GetValue() / 100d);
        heroPercentLabel.Text = filterSetThree.GetValue() + StringTable.Get(1213463541);
        this.RecalculateResults();
    }

    private void OnVillainPercentChanged(object a, EventArgs b)
    {
        if (focusedBar == null)
            return;
        ApplyWeights(focusedBar, false, true, CurrentValues.Count == 3, CurrentValues.Count == 4, CurrentValues.Count == 5, filterSetFive.GetValue() / 100d);
        labelSeventyOne.Text = filterSetFive.GetValue() + StringTable.Get(1213463541);
        this.RecalculateResults();
    }

    /// <summary>
    /// The focused bar's icons set every combo of its category on one side: marked, cleared or blocked; the
    /// tabs switch the bar's mark, block and filter.
    /// </summary>
    private void MarkAll(bool hero, bool marked, bool blocked)
    {
        if (focusedBar == null)
            return;
        HandGridControl grid = hero ? heroGrid : legendSetTwo;
        foreach (List<ComboResult> cell in grid.GetMarkedResults())
            foreach (ComboResult combo in cell)
            {
                combo.IsSuited2 = marked;
                combo.IsPremium2 = blocked;
            }
        SetFilterResults(hero, !hero, CurrentValues.Count, GridHelper.Make(grid.GetMarkedResults(), true));
        SetFilterFlag(hero, !hero, CurrentValues.Count, true);
        if (hero)
            focusedBar.HeroFilterNoEvent = true;
        else
            focusedBar.VillainFilterNoEvent = true;
        this.RecalculateResults();
    }

    private void OnHeroIconOneMouseDown(object a, MouseEventArgs b) { MarkAll(true, true, false); }
    private void OnHeroIconTwoMouseDown(object a, MouseEventArgs b) { MarkAll(true, false, false); }
    private void OnHeroIconThreeMouseDown(object a, MouseEventArgs b) { MarkAll(true, false, true); }
    private void OnVillainIconOneMouseDown(object a, MouseEventArgs b) { MarkAll(false, true, false); }
    private void OnVillainIconTwoMouseDown(object a, MouseEventArgs b) { MarkAll(false, false, false); }
    private void OnVillainIconThreeMouseDown(object a, MouseEventArgs b) { MarkAll(false, false, true); }

    private void OnHeroTabOneMouseDown(object a, MouseEventArgs b) { if (focusedBar != null) focusedBar.HeroMark = !focusedBar.HeroMark; }
    private void OnHeroTabTwoMouseDown(object a, MouseEventArgs b) { if (focusedBar != null) focusedBar.HeroBlocked = !focusedBar.HeroBlocked; }
    private void OnVillainTabOneMouseDown(object a, MouseEventArgs b) { if (focusedBar != null) focusedBar.VillainMark = !focusedBar.VillainMark; }
    private void OnVillainTabTwoMouseDown(object a, MouseEventArgs b) { if (focusedBar != null) focusedBar.VillainBlocked = !focusedBar.VillainBlocked; }

    /// <summary>The third tab of either panel switches that side's filter of the focused bar.</summary>
    private void OnTabThreeMouseDown(object a, MouseEventArgs b)
    {
        if (focusedBar == null)
            return;
        if (a == labelFortyOne)
            focusedBar.HeroFilter = !focusedBar.HeroFilter;
        else
            focusedBar.VillainFilter = !focusedBar.VillainFilter;
    }

    private void OnHeroFilterPanelPaint(object a, PaintEventArgs b) { PaintBorder((Control)a, b); }
    private void OnVillainFilterPanelPaint(object a, PaintEventArgs b) { PaintBorder((Control)a, b); }
    private void OnHeroHeaderPaint(object a, PaintEventArgs b) { PaintBorder((Control)a, b); }
    private void OnVillainHeaderPaint(object a, PaintEventArgs b) { PaintBorder((Control)a, b); }
    private void OnHeroModeLabelPaint(object a, PaintEventArgs b) { PaintBorder((Control)a, b); }
    private void OnVillainModeLabelPaint(object a, PaintEventArgs b) { PaintBorder((Control)a, b); }
    private void OnSideButtonPaint(object a, PaintEventArgs b) { PaintBorder((Control)a, b); }

    private void PaintBorder(Control control, PaintEventArgs b)
    {
        b.Graphics.DrawRoundedRect(borderPen, 0, 0, control.Width - 1, control.Height - 1, 3);
    }

    /// <summary>The total and link labels answer the pointer like links.</summary>
    private void OnTotalLabelMouseEnter(object a, EventArgs b) { ((Control)a).Cursor = Cursors.Hand; }
    private void OnTotalLabelMouseLeave(object a, EventArgs b) { ((Control)a).Cursor = Cursors.Default; }
    private void OnEmptyStateMouseEnter(object a, EventArgs b) { ((Control)a).Cursor = Cursors.Hand; }
    private void OnEmptyStateMouseLeave(object a, EventArgs b) { ((Control)a).Cursor = Cursors.Default; }
    private void OnBarImageMouseEnter(object a, EventArgs b) { ((Control)a).Cursor = Cursors.Hand; }
    private void OnBarImageMouseLeave(object a, EventArgs b) { ((Control)a).Cursor = Cursors.Default; }

    /// <summary>A total, the board hint or the empty-state picture lets go of the focused bar.</summary>
    private void OnHeroTotalMouseDown(object a, MouseEventArgs b) { ReleaseFocusedBar(); }
    private void OnVillainTotalMouseDown(object a, MouseEventArgs b) { ReleaseFocusedBar(); }
    private void OnLinkLabelMouseDown(object a, MouseEventArgs b) { ReleaseFocusedBar(); }
    private void OnEmptyStateClick(object a, EventArgs b) { ReleaseFocusedBar(); }
    private void OnBarImageMouseDown(object a, MouseEventArgs b) { ReleaseFocusedBar(); }

    private void ReleaseFocusedBar()
    {
        this.ClearSelection();
        this.RecalculateResults();
    }

    /// <summary>The side buttons (full edition) save the analysis to a file and load it back.</summary>
    private void OnSideButtonOneClick(object a, EventArgs b)
    {
        using (SaveFileDialog dialog = new SaveFileDialog())
            if (dialog.ShowDialog(this) == DialogResult.OK)
                TreeRefresher.SaveEquityDiffer(this.BuildEquityDiffer(), dialog.FileName);
    }

    private void OnSideButtonTwoClick(object a, EventArgs b)
    {
        using (OpenFileDialog dialog = new OpenFileDialog())
            if (dialog.ShowDialog(this) == DialogResult.OK)
                this.LoadState(TreeRefresher.LoadEquityDiffer(dialog.FileName));
    }

    #endregion

    #region Detail panels, summaries and the chart

    private void OnFirstPanelCloseMouseDown(object a, MouseEventArgs b) { this.ResetPanels(true, false); }
    private void OnPanelOneCloseMouseDown(object a, MouseEventArgs b) { this.ResetPanels(false, true); }

    /// <summary>The mode label of a side opens or closes its "hand against the range" summary.</summary>
    private void OnHeroModeMouseDown(object a, MouseEventArgs b) { this.UpdateViewState(true, false, !flagOne); }
    private void OnVillainModeMouseDown(object a, MouseEventArgs b) { this.UpdateViewState(false, true, !flagThree); }

    /// <summary>The header of a side switches the open summary to that side.</summary>
    private void OnHeroHeaderMouseDown(object a, MouseEventArgs b) { if (flagOne || flagThree) this.SwitchView(true, false); }
    private void OnVillainHeaderMouseDown(object a, MouseEventArgs b) { if (flagOne || flagThree) this.SwitchView(false, true); }

    /// <summary>The hand placed in a summary: its cards are shown on the board picker and taken out of both ranges.</summary>
    private void OnLeftTilesChanged(object a, EventArgs b) { OnTilesChanged(leftSummary); }
    private void OnRightTilesChanged(object a, EventArgs b) { OnTilesChanged(rightSummary); }

    private void OnTilesChanged(CardGridPanel summary)
    {
        exportState.SetHighlights(summary.GetPlacedTileNames());
        exportState.Refresh();
        this.RefreshStatusDisplay();
        this.RecalculateResults();
    }

    /// <summary>Holding a row of a summary shows the other range's combos of that row on the other grid.</summary>
    private void OnLeftFirstHeldChanged(object a, EventArgs b) { ShowHeld(leftSummary.GetFirstHeld(), leftSummary.GetFirstComboGrid(), legendSetTwo); }
    private void OnLeftSecondHeldChanged(object a, EventArgs b) { ShowHeld(leftSummary.GetSecondHeld(), leftSummary.GetSecondComboGrid(), legendSetTwo); }
    private void OnLeftThirdHeldChanged(object a, EventArgs b) { ShowHeld(leftSummary.GetThirdHeld(), leftSummary.GetThirdComboGrid(), legendSetTwo); }
    private void OnRightFirstHeldChanged(object a, EventArgs b) { ShowHeld(rightSummary.GetFirstHeld(), rightSummary.GetFirstComboGrid(), heroGrid); }
    private void OnRightSecondHeldChanged(object a, EventArgs b) { ShowHeld(rightSummary.GetSecondHeld(), rightSummary.GetSecondComboGrid(), heroGrid); }
    private void OnRightThirdHeldChanged(object a, EventArgs b) { ShowHeld(rightSummary.GetThirdHeld(), rightSummary.GetThirdComboGrid(), heroGrid); }

    private static void ShowHeld(bool held, List<ComboResult>[,] combos, HandGridControl grid)
    {
        if (held && combos != null)
            grid.SetSelectedResults(combos);
        grid.SetShowSelected(held && combos != null);
        grid.Refresh();
    }

    /// <summary>
    /// The card-by-card chart of a hand on the flop or the turn: the equity each next card gives, best first,
    /// against the hand's equity now; it takes the place of the bars until it is closed.
    /// </summary>
    private void PlotFlopCombos(MixedValue[,] grid, string combo, double value)
    {
        this.PlotComboPoints(grid);
        this.SetChartLabels(combo, string.Join(" ", CurrentValues));
        handRangeGrid.Threshold = value;
        handRangeGrid.SetCells(grid);
        comboSetOne.SetText(combo);
        comboSetOne.UpdateDisplay();
        labelTwentyFive.Text = StringTable.Get(1213438027) + value.ToString(StringTable.Get(1213460773)) + StringTable.Get(1213463541);
        panelFour.Visible = true;
        barContainer.Visible = false;
    }

    private void PlotTurnCombos(MixedValue[,] grid, string combo, double value) { PlotFlopCombos(grid, combo, value); }

    #endregion
}
