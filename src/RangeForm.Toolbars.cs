/*
 * Builds one MetricsToolbar control per combo result on a background worker, then lays those
 * toolbars out in one of two panels, replacing the toolbars that were there. StartLoading creates
 * a worker for each visible panel, and the worker handlers presumably pass their toolbars through
 * BuildResults and the Arrange methods. The shared backgroundWorker field holds the worker started
 * last. BuildResults compares its worker against that field on every combo and gives up with null
 * once another worker has replaced it. CurrentValues.Count drives both the loading images and the
 * two toggles set on each toolbar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

#region classes

public sealed partial class RangeForm : System.Windows.Forms.Form
{

    #region Background Result Methods

    /// <summary>
    /// Builds a toolbar for each combo result; returns null when the worker has been superseded
    /// </summary>
    private List<MetricsToolbar> BuildResults(List<UI.DLLS.HLPLib.ComboResult> combos, List<string> cards, List<UI.DLLS.HLPLib.ComboResult>[,] grid, bool useAlternateIcon, BackgroundWorker worker)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213439005));

            List<MetricsToolbar> toolbars = new List<MetricsToolbar>();
            // The shares of each combo: worked out for three and four cards, the split's row
            // totals for five.
            double[] shares = new double[3];

            // Only counts of 3, 4 or 5 lead to new shares below. For any other count, shares keeps
            // its previous contents: zeros at first, then whatever the last computed combo left.
            int textCount = cards.Where(HasText).Count();

            // The grid is the same for every combo, so this check runs once rather than on each
            // pass through the loop.
            bool allComplete = GridHelper.HasNoLiveCombo(grid);

            // OrderBy is a stable sort, so combos with equal IsBlocked keys keep their input
            // order.
            foreach (UI.DLLS.HLPLib.ComboResult combo in combos.OrderBy(IsBlocked))
            {
                // A null return means the result is stale, and callers must discard it rather than
                // display it.
                if (worker != backgroundWorker) return null;

                MetricsToolbar toolbar;
                {
                    var item = new MetricsToolbar();
                    item.SetShowTextOnly(combo.IsSelected);
                    item.SetShowIcon(combo.IsPaired2);
                    item.SetTitleText(combo.Name);
                    item.SetExpanded(combo.IsSuited2);
                    item.SetCompact(combo.IsPremium2);
                    toolbar = item;
                }

                // The combo's own card names are appended to the shared cards, and the grid is
                // filtered against this combined list.
                var items = new List<string>();
                items.AddRange(cards);
                items.AddRange(RankProbabilityEstimator.ToCardNames(combo.Id));

                // The alternate icon is only ever switched on here, never explicitly off.
                if (useAlternateIcon) toolbar.SetUseAlternateIcon(true);

                // For a selected combo none of the seven values or the combo result lists are set,
                // so it shows only its flags and title.
                if (!combo.IsSelected)
                {
                    // With fewer than three cards passing HasTextB, or a grid that GridHelper.HasNoLiveCombo
                    // reports complete, every value is set to zero and no split is worked out.
                    if (cards.Where(HasTextB).Count() < 3 || allComplete)
                    {
                        toolbar.SetSecondValue(0);  toolbar.SetThirdValue(0);  toolbar.SetFourthValue(0);  toolbar.SetFirstValue(0);
                        toolbar.SetFifthValue(0); toolbar.SetSixthValue(0); toolbar.SetSeventhValue(0);
                    }
                    else
                    {
                        // Item1 must hold at least three values, because its indexes 0 to 2 feed
                        // the second to fourth values.
                        var split = SplitResultsByRange(combo.Name, cards, GridHelper.FilterGrid(items, grid));
                        toolbar.SetSecondValue(split.Item1[0]); toolbar.SetThirdValue(split.Item1[1]); toolbar.SetFourthValue(split.Item1[2]); toolbar.SetComboResultsPrimary(split.Item2);
                        toolbar.SetComboResultsSecondary(split.Item3); toolbar.SetComboResultsTertiary(split.Item4);

                        // The last argument depends on how many cards have text: 2 for three and 1
                        // for four. For five, the row totals of the split are the shares.
                        if (textCount == 3)
                            shares = this.ComputeShares(combo.Name, cards, GridHelper.FilterGrid(items, grid), 2);
                        else if (textCount == 4)
                            shares = this.ComputeShares(combo.Name, cards, GridHelper.FilterGrid(items, grid), 1);
                        else if (textCount == 5)
                            shares = split.Item1;

                        // The first value adds half of the third share to the first share. For
                        // example, shares 0.4, 0.5 and 0.1 give 0.4 + 0.05 = 0.45.
                        toolbar.SetFirstValue(shares[0] + shares[2] / 2);
                        toolbar.SetFifthValue(shares[0]);  toolbar.SetSixthValue(shares[1]);  toolbar.SetSeventhValue(shares[2]);
                    }
                }

                toolbars.Add(toolbar);
            }

            // The toolbars come back in the IsBlocked order used above, and the Arrange methods
            // re-sort them.
            return toolbars;
        }
        catch (Exception ex)
        {
            this.HandleException(ex);
            // The exception is passed to HandleException and then rethrown with its stack trace kept, so the
            // caller or the worker still sees the failure.
            throw;
        }
    }

    /// <summary>
    /// Lays out the toolbars in the first panel
    /// </summary>
    private void ArrangeFirstPanel(List<MetricsToolbar> toolbars)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213439037));
            // Old toolbars are removed and disposed first, so repeated calls replace the panel's
            // contents instead of stacking new toolbars on top.
            ClearFirstPanel();

            // Point is a struct, so each toolbar receives its own copy. Bumping location.Y
            // afterwards only affects the next toolbar: the first sits at y 65, the next at 90,
            // then 115.
            var location = new System.Drawing.Point(8, 65);
            bool threeCards = CurrentValues.Count == 3, fourCards = CurrentValues.Count == 4;

            // A later OrderByDescending replaces the earlier sort as the primary key. Because the
            // sort is stable, the HasKpFlag order only breaks ties between equal GetKpValue
            // results.
            foreach (MetricsToolbar toolbar in toolbars.OrderBy(HasKpFlag).OrderByDescending(GetKpValue))
            {
                toolbar.Location = location;
                // At most one toggle is checked, and with any count other than 3 or 4 both stay
                // unchecked.
                toolbar.SetFirstToggleChecked(threeCards);
                toolbar.SetSecondToggleChecked(fourCards);

                // The same six toolbar events are wired in ArrangeSecondPanel, but to a different
                // set of this form's handlers.
                toolbar.AddOpenRequested(new EventHandler(this.OnVillainPairHover));
                toolbar.AddSaveRequested(new EventHandler(this.OnVillainPairLeave));
                toolbar.AddExpandedChanged(new EventHandler(this.OnHeroPairClicked));
                toolbar.AddSelectedChanged(new EventHandler(this.OnVillainBarPrimary));
                toolbar.AddHighlightChanged(new EventHandler(this.OnVillainBarSecondary));
                toolbar.AddActiveChanged(new EventHandler(this.OnVillainBarTertiary));

                firstPanel.Controls.Add(toolbar);

                location.Y += 25;
            }
        }
        catch (Exception ex) { this.HandleException(ex); throw; }
    }

    /// <summary>
    /// Lays out the toolbars in the second panel
    /// </summary>
    private void ArrangeSecondPanel(List<MetricsToolbar> toolbars)
    {
        try
        {
            Tracer.Write(StringTable.Get(1213436867));
            ClearSecondPanel();

            var location = new System.Drawing.Point(8, 65);
            bool threeCards = CurrentValues.Count == 3, fourCards = CurrentValues.Count == 4;

            // The second panel sorts on the single HasKpFlagB key.
            foreach (MetricsToolbar toolbar in toolbars.OrderBy(HasKpFlagB))
            {
                toolbar.Location = location;
                toolbar.SetFirstToggleChecked(threeCards);
                toolbar.SetSecondToggleChecked(fourCards);

                toolbar.AddOpenRequested(new EventHandler(this.OnHeroPairHover));
                toolbar.AddSaveRequested(new EventHandler(this.OnHeroPairLeave));
                toolbar.AddExpandedChanged(new EventHandler(this.OnVillainPairClicked));
                toolbar.AddSelectedChanged(new EventHandler(this.OnHeroBarPrimary));
                toolbar.AddHighlightChanged(new EventHandler(this.OnHeroBarSecondary));
                toolbar.AddActiveChanged(new EventHandler(this.OnPairSelectionChanged));

                // panelOne is the second panel; ClearSecondPanel empties this same collection.
                panelOne.Controls.Add(toolbar);

                location.Y += 25;
            }
        }
        catch (Exception ex) { this.HandleException(ex); throw; }
    }

    /// <summary>
    /// Removes the toolbars from the first panel
    /// </summary>
    private void ClearFirstPanel()
    {
        try
        {
            Tracer.Write(StringTable.Get(1213436906));
            // The matching toolbars are copied into a list first, so removing them does not change
            // the collection while it is being enumerated.
            List<MetricsToolbar> toolbars = firstPanel.Controls.OfType<MetricsToolbar>().ToList();

            // Removing a control from Controls does not dispose it, so each toolbar is disposed
            // explicitly to release its window handle.
            foreach (MetricsToolbar toolbar in toolbars) { firstPanel.Controls.Remove(toolbar); toolbar.Dispose(); }
        }
        catch (Exception ex) { this.HandleException(ex); throw; }
    }

    /// <summary>
    /// Removes the toolbars from the second panel
    /// </summary>
    private void ClearSecondPanel()
    {
        try
        {
            Tracer.Write(StringTable.Get(1213436815));
            List<MetricsToolbar> toolbars = panelOne.Controls.OfType<MetricsToolbar>().ToList();
            foreach (MetricsToolbar toolbar in toolbars) { panelOne.Controls.Remove(toolbar); toolbar.Dispose(); }
        }
        catch (Exception ex) { this.HandleException(ex); throw; }
    }

    /// <summary>
    /// Starts background workers to rebuild the visible panels
    /// </summary>
    private void StartLoading()
    {
        try
        {
            Tracer.Write(StringTable.Get(1213436757));

            BackgroundWorker worker;

            // Only visible panels get a worker, so a hidden panel keeps its current toolbars.
            if (firstPanel.Visible)
            {
                // The loading image is shown only for three entries. Its hiding is left to code
                // outside these methods.
                if (CurrentValues.Count == 3)
                    firstLoadingImage.Visible = true;

                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(this.OnHeroWorkerDoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnHeroWorkerCompleted);

                // The field is set before RunWorkerAsync, so the worker's staleness check in
                // BuildResults already matches it. When both panels are visible, the field ends on
                // the second panel's worker.
                backgroundWorker = worker;
                worker.RunWorkerAsync();
            }
            if (panelOne.Visible)
            {
                if (CurrentValues.Count == 3)
                    pictureTwo.Visible = true;

                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(this.OnVillainWorkerDoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnVillainWorkerCompleted);

                backgroundWorker = worker;
                worker.RunWorkerAsync();
            }

            // The bar container is shown as soon as the workers have started, without waiting for
            // them to finish.
            barContainer.Visible = true;
        }
        catch (Exception ex) { this.HandleException(ex); throw; }
    }

    #endregion

}

#endregion
