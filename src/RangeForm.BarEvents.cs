/*
 * Handles events from MetricsToolbar pair controls and ProbabilityBar controls, and pushes their
 * state into two result grids, heroGrid and legendSetTwo, and into the filterSetThree and
 * filterSetFive sliders and their percent labels. Shared form state ties the handlers together.
 * focusedBar is the bar whose main filter is on, or null when none is. placeholderBar is the last
 * bar the mouse entered. CurrentValues.Count of 3, 4 or 5 picks which of three stage flags is
 * passed to the mark, filter and weight helpers. Each handler traces its entry, casts sender to
 * the control type it expects, and on any exception calls HandleException and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UI.CustomControls;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm : Form
{
	/// <summary>
	/// Does nothing until CurrentValues holds more than two entries. Activating a toolbar saves
	/// heroGrid's full results into grid seven, then narrows heroGrid by the values plus the names
	/// parsed from the toolbar title. Deactivating restores heroGrid from a copy of grid seven, so
	/// the restored view is whatever the last activation saved.
	/// </summary>
	private void OnPairSelectionChanged(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439644));
			if (CurrentValues.Count > 2)
			{
				barContainer.Visible = true;
				// If sender is not a MetricsToolbar, the InvalidCastException lands in the catch
				// below.
				MetricsToolbar toolbar = (MetricsToolbar)sender;
				// The list starts as a copy of CurrentValues. When the toolbar is inactive nothing
				// is added, so the grid-one filter further down uses the values alone.
				List<string> list = new List<string>();
				list.AddRange(CurrentValues);
				if (toolbar.IsActive())
				{
					list.AddRange(RankProbabilityEstimator.ToCardNames(RankProbabilityEstimator.ParseHand(toolbar.GetTitleText())).ToList());
					heroGrid.SetSelectedResults(toolbar.GetComboResultsTertiary());
					heroGrid.SetShowSelected(true);
					heroGrid.SetShowHovered(false);
					// The snapshot must be taken before SetAllResults replaces heroGrid's results
					// below, because the inactive branch restores from it.
					SetResultGridSeven(GridHelper.CopyGrid(heroGrid.GetAllResults(), true));
					// ValidateSelection picks the source grid for narrowing: grid three when it
					// holds, grid two otherwise.
					if (ValidateSelection())
					{
						heroGrid.SetAllResults(GridHelper.FilterGrid(list, GetResultGridThree()));
					}
					else
					{
						heroGrid.SetAllResults(GridHelper.FilterGrid(list, GetResultGridTwo()));
					}
				}
				else
				{
					heroGrid.SetShowSelected(false);
					heroGrid.SetShowHovered(false);
					heroGrid.SetAllResults(GridHelper.CopyGrid(GetResultGridSeven(), true));
					// With no focused bar only the restored full grid is shown. With one, its main
					// results are selected again and its marks reapplied.
					if (focusedBar != null)
					{
						heroGrid.SetShowHovered(true);
						heroGrid.SetShowSelected(true);
						heroGrid.SetSelectedResults(GetMainResults(true, false, ValidateSelection()));
						// A stored hero filter grid for this count takes precedence. Only when
						// none is stored are marks rebuilt from the selected results with the
						// focused bar's HeroMark and HeroBlocked.
						if (GetFilterResults(true, false, CurrentValues.Count) == null)
						{
							heroGrid.SetMarkedResults(ProcessResults(heroGrid.GetSelectedResults(), focusedBar.HeroMark, focusedBar.HeroBlocked));
						}
						else
						{
							heroGrid.SetMarkedResults(GetFilterResults(true, false, CurrentValues.Count));
						}
					}
				}
				heroGrid.Refresh();
				// Grid one is narrowed by the same list in both branches. RecalculateResults runs
				// last, after every grid has been updated.
				SetResultGridOne(GridHelper.FilterGrid(list, GetResultGridOne()));
				flagFifteen = true;
				RecalculateResults();
			}
		}
		catch (Exception ex)
		{
			HandleException(ex);
			// Rethrowing after HandleException lets the exception still reach whoever raised the
			// event.
			throw;
		}
	}

	/// <summary>
	/// Ignored while ValidateSelection holds. The title is read by position: characters 0 and 2 go
	/// to RankIndices for two grid indices, and characters 1 and 3 decide orientation. A title
	/// shorter than four characters makes Substring or the indexer throw. The toolbar's toggle
	/// state is written into heroGrid's marked results, and a copy of the whole marked grid is
	/// stored as the hero filter for this count.
	/// </summary>
	private void OnHeroPairClicked(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439656));
			if (!ValidateSelection())
			{
				// HeroPairState carries the sender in kind and supplies the predicates used to
				// pick entries out of the cell.
				HeroPairState state = new HeroPairState();
				state.kind = (MetricsToolbar)sender;
				int[] selectedCard = GridHelper.RankIndices(state.kind.GetTitleText().Substring(0, 1) + state.kind.GetTitleText().Substring(2, 1));
				// When characters 1 and 3 are equal the cell is [first, second]; otherwise the
				// indices are swapped to reach the mirrored cell. For example, indices {2, 7} give
				// [2,7] in the first case and [7,2] in the second.
				if (state.kind.GetTitleText()[1] == state.kind.GetTitleText()[3])
				{
					// First throws InvalidOperationException if no entry in the cell matches,
					// which ends the handler through the catch before anything is stored.
					heroGrid.GetMarkedResults()[selectedCard[0], selectedCard[1]].Where(state.MatchesKindA).First().IsSuited2 = state.kind.IsExpanded();
					heroGrid.GetMarkedResults()[selectedCard[0], selectedCard[1]].Where(state.MatchesKindB).First().IsPremium2 = state.kind.IsCompact();
				}
				else
				{
					heroGrid.GetMarkedResults()[selectedCard[1], selectedCard[0]].Where(state.MatchesKindC).First().IsSuited2 = state.kind.IsExpanded();
					heroGrid.GetMarkedResults()[selectedCard[1], selectedCard[0]].Where(state.MatchesKindD).First().IsPremium2 = state.kind.IsCompact();
				}
				defaultHeroFlag = state.kind.IsExpanded();
				// The copy stored here is what other handlers read back through
				// GetFilterResults(true, false, count) instead of rebuilding marks.
				SetFilterResults(true, false, CurrentValues.Count, GridHelper.CopyGrid(heroGrid.GetMarkedResults(), true));
				// The flag is recorded and HeroFilterNoEvent set only when the focused bar's hero
				// filter is off; nothing changes on the bar when it is already on.
				if (focusedBar != null && !focusedBar.HeroFilter)
				{
					SetFilterFlag(true, false, CurrentValues.Count, true);
					focusedBar.HeroFilterNoEvent = true;
					focusedBar.Refresh();
				}
			}
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Mirror of OnHeroPairClicked for legendSetTwo and the villain filter. It uses the same title
	/// parsing and orientation rule with KindMatcherB's predicates, and stores under
	/// GetFilterResults(false, true, count). It writes the same defaultHeroFlag field as the hero
	/// handler.
	/// </summary>
	private void OnVillainPairClicked(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439600));
			if (!ValidateSelection())
			{
				KindMatcherB state = new KindMatcherB();
				state.kind = (MetricsToolbar)sender;
				int[] selectedCard = GridHelper.RankIndices(state.kind.GetTitleText().Substring(0, 1) + state.kind.GetTitleText().Substring(2, 1));
				if (state.kind.GetTitleText()[1] == state.kind.GetTitleText()[3])
				{
					legendSetTwo.GetMarkedResults()[selectedCard[0], selectedCard[1]].Where(state.MatchesKindE).First().IsSuited2 = state.kind.IsExpanded();
					legendSetTwo.GetMarkedResults()[selectedCard[0], selectedCard[1]].Where(state.MatchesKindF).First().IsPremium2 = state.kind.IsCompact();
				}
				else
				{
					legendSetTwo.GetMarkedResults()[selectedCard[1], selectedCard[0]].Where(state.MatchesKindG).First().IsSuited2 = state.kind.IsExpanded();
					legendSetTwo.GetMarkedResults()[selectedCard[1], selectedCard[0]].Where(state.MatchesKindH).First().IsPremium2 = state.kind.IsCompact();
				}
				defaultHeroFlag = state.kind.IsExpanded();
				SetFilterResults(false, true, CurrentValues.Count, GridHelper.CopyGrid(legendSetTwo.GetMarkedResults(), true));
				if (focusedBar != null && !focusedBar.VillainFilter)
				{
					SetFilterFlag(false, true, CurrentValues.Count, true);
					focusedBar.VillainFilterNoEvent = true;
					focusedBar.Refresh();
				}
			}
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Replots combos for the toolbar from legendSetTwo's full results. Only the seventh value is
	/// halved, and 2.0 makes the division floating point: with fifth 40 and seventh 20 the value is
	/// 40 + 10 = 50.
	/// </summary>
	private void OnVillainPairHover(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439517));
			MetricsToolbar toolbar = (MetricsToolbar)sender;
			MixedValue[,] grid = BuildComboGrid(toolbar.GetTitleText(), CurrentValues, legendSetTwo.GetAllResults());
			PlotFlopCombos(grid, toolbar.GetTitleText(), toolbar.GetFifthValue() + toolbar.GetSeventhValue() / 2.0);
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Same replot as OnVillainPairHover, but the combo grid is built from heroGrid's full results.
	/// </summary>
	private void OnHeroPairHover(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439531));
			MetricsToolbar toolbar = (MetricsToolbar)sender;
			MixedValue[,] grid = BuildComboGrid(toolbar.GetTitleText(), CurrentValues, heroGrid.GetAllResults());
			PlotFlopCombos(grid, toolbar.GetTitleText(), toolbar.GetFifthValue() + toolbar.GetSeventhValue() / 2.0);
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Leaving performs the same replot as hovering, from legendSetTwo, rather than clearing it.
	/// </summary>
	private void OnVillainPairLeave(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439482));
			MetricsToolbar toolbar = (MetricsToolbar)sender;
			MixedValue[,] grid = BuildComboGrid(toolbar.GetTitleText(), CurrentValues, legendSetTwo.GetAllResults());
			PlotFlopCombos(grid, toolbar.GetTitleText(), toolbar.GetFifthValue() + toolbar.GetSeventhValue() / 2.0);
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Same replot as OnHeroPairHover, using heroGrid's full results.
	/// </summary>
	private void OnHeroPairLeave(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439371));
			MetricsToolbar toolbar = (MetricsToolbar)sender;
			MixedValue[,] grid = BuildComboGrid(toolbar.GetTitleText(), CurrentValues, heroGrid.GetAllResults());
			PlotFlopCombos(grid, toolbar.GetTitleText(), toolbar.GetFifthValue() + toolbar.GetSeventhValue() / 2.0);
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// placeholderBar must already be non-null before the first call, since its Rank is read
	/// unguarded. With a focused bar only the hovered results change, so the focused selection
	/// stays. Without one, the entered bar becomes the selection on both grids and feeds the
	/// summaries.
	/// </summary>
	private void OnBarMouseEnter(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439325));
			ProbabilityBar probabilityBar = (ProbabilityBar)sender;
			// Bars are compared by Rank, not by reference. When the rank changes, the old bar's
			// hover highlight is cleared and repainted before the field moves to the new bar.
			if (probabilityBar.Rank != placeholderBar.Rank)
			{
				placeholderBar.MouseOverBar = false;
				placeholderBar.Refresh();
				placeholderBar = probabilityBar;
			}
			// Repainted in both cases, so re-entering the same bar still refreshes it.
			placeholderBar.Refresh();
			heroGrid.SetShowSelected(true);
			legendSetTwo.SetShowSelected(true);
			if (focusedBar != null)
			{
				// Entering the focused bar itself leaves the hovered results unchanged.
				if (probabilityBar.Rank != focusedBar.Rank)
				{
					heroGrid.SetHoveredResults(GetRankTableAlt(probabilityBar, true, false));
					legendSetTwo.SetHoveredResults(GetRankTableAlt(probabilityBar, false, true));
				}
			}
			else
			{
				heroGrid.SetSelectedResults(GetRankTable(probabilityBar, true, false, ValidateSelection()));
				legendSetTwo.SetSelectedResults(GetRankTable(probabilityBar, false, true, ValidateSelection()));
				// Marked results come from the stored filter grids only for the sides whose filter
				// is on for this bar.
				if (((ProbabilityBar)sender).HeroFilter)
				{
					heroGrid.SetMarkedResults(GetFilterResults(true, false, CurrentValues.Count));
					heroGrid.SetShowHovered(true);
				}
				if (((ProbabilityBar)sender).VillainFilter)
				{
					legendSetTwo.SetMarkedResults(GetFilterResults(false, true, CurrentValues.Count));
					legendSetTwo.SetShowHovered(true);
				}
				// A set flagOne skips the primary summary; a set flagThree skips the secondary
				// one.
				if (!flagOne)
				{
					ShowPrimarySummary(GetBarLabel(probabilityBar), heroGrid.GetAllResults(), GetRankTable(probabilityBar, true, false, ValidateSelection()));
				}
				if (!flagThree)
				{
					ShowSecondarySummary(GetBarLabel(probabilityBar), legendSetTwo.GetAllResults(), GetRankTable(probabilityBar, false, true, ValidateSelection()));
				}
			}
			legendSetTwo.Refresh();
			heroGrid.Refresh();
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Applies the bar's HeroMark to the current stage first, then its HeroBlocked to the matching
	/// bar. The stage flags after the hero/villain pair are (true,false,false) for count 3,
	/// (false,true,false) for 4 and (false,false,true) for 5. Any other count skips these calls and
	/// the slider update, but the label, the marks and RecalculateResults still run.
	/// </summary>
	private void OnHeroMarkChanged(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439356));
			ProbabilityBar probabilityBar = (ProbabilityBar)sender;
			if (CurrentValues.Count == 3)
			{
				ApplyMarks(probabilityBar, true, false, true, false, false, probabilityBar.HeroMark);
				ApplyMarkToMatchingBar(probabilityBar, true, false, true, false, false, probabilityBar.HeroBlocked);
			}
			else if (CurrentValues.Count == 4)
			{
				ApplyMarks(probabilityBar, true, false, false, true, false, probabilityBar.HeroMark);
				ApplyMarkToMatchingBar(probabilityBar, true, false, false, true, false, probabilityBar.HeroBlocked);
			}
			else if (CurrentValues.Count == 5)
			{
				ApplyMarks(probabilityBar, true, false, false, false, true, probabilityBar.HeroMark);
				ApplyMarkToMatchingBar(probabilityBar, true, false, false, false, true, probabilityBar.HeroBlocked);
			}
			// Only a bar with its main filter on drives the slider and heroGrid's marks, and it
			// becomes focusedBar.
			if (probabilityBar.FilterMain)
			{
				focusedBar = probabilityBar;
				if (CurrentValues.Count == 3)
				{
					if (probabilityBar.HeroMark)
					{
						// The weight is scaled and truncated: 0.375 gives (int)37.5 = 37. Count 3
						// sets the slider with SetValue, while counts 4 and 5 use
						// SetValueAndNotify.
						filterSetThree.SetValue((int)(GetWeight(probabilityBar, true, false, true, false, false) * 100.0));
					}
					else
					{
						// An unmarked bar shows the full 100.
						filterSetThree.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 4)
				{
					if (probabilityBar.HeroMark)
					{
						filterSetThree.SetValueAndNotify((int)(GetWeight(probabilityBar, true, false, false, true, false) * 100.0));
					}
					else
					{
						filterSetThree.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 5)
				{
					if (probabilityBar.HeroMark)
					{
						filterSetThree.SetValueAndNotify((int)(GetWeight(probabilityBar, true, false, false, false, true) * 100.0));
					}
					else
					{
						filterSetThree.SetValue(100);
					}
				}
				// The label reads the slider back, so it shows the value just set, or the previous
				// one when the count is outside 3 to 5.
				heroPercentLabel.Text = filterSetThree.GetValue() + StringTable.Get(1213463541);
				// Marks are rebuilt from the bar's hero rank table, not from any stored filter
				// grid.
				heroGrid.SetMarkedResults(ProcessResults(GetRankTable(probabilityBar, true, false, ValidateSelection()), probabilityBar.HeroMark, probabilityBar.HeroBlocked));
				heroGrid.Refresh();
			}
			RecalculateResults();
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Mirror of OnHeroMarkChanged for the villain side. VillainMark and VillainBlocked drive
	/// filterSetFive, labelSeventyOne and legendSetTwo, with the same stage mapping, truncation and
	/// default of 100.
	/// </summary>
	private void OnVillainMarkChanged(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439234));
			ProbabilityBar probabilityBar = (ProbabilityBar)sender;
			if (CurrentValues.Count == 3)
			{
				ApplyMarks(probabilityBar, false, true, true, false, false, probabilityBar.VillainMark);
				ApplyMarkToMatchingBar(probabilityBar, false, true, true, false, false, probabilityBar.VillainBlocked);
			}
			else if (CurrentValues.Count == 4)
			{
				ApplyMarks(probabilityBar, false, true, false, true, false, probabilityBar.VillainMark);
				ApplyMarkToMatchingBar(probabilityBar, false, true, false, true, false, probabilityBar.VillainBlocked);
			}
			else if (CurrentValues.Count == 5)
			{
				ApplyMarks(probabilityBar, false, true, false, false, true, probabilityBar.VillainMark);
				ApplyMarkToMatchingBar(probabilityBar, false, true, false, false, true, probabilityBar.VillainBlocked);
			}
			if (probabilityBar.FilterMain)
			{
				focusedBar = probabilityBar;
				if (CurrentValues.Count == 3)
				{
					if (probabilityBar.VillainMark)
					{
						filterSetFive.SetValue((int)(GetWeight(probabilityBar, false, true, true, false, false) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 4)
				{
					if (probabilityBar.VillainMark)
					{
						filterSetFive.SetValueAndNotify((int)(GetWeight(probabilityBar, false, true, false, true, false) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 5)
				{
					if (probabilityBar.VillainMark)
					{
						filterSetFive.SetValueAndNotify((int)(GetWeight(probabilityBar, false, true, false, false, true) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				labelSeventyOne.Text = filterSetFive.GetValue() + StringTable.Get(1213463541);
				legendSetTwo.SetMarkedResults(ProcessResults(GetRankTable(probabilityBar, false, true, ValidateSelection()), probabilityBar.VillainMark, probabilityBar.VillainBlocked));
				legendSetTwo.Refresh();
			}
			RecalculateResults();
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Same steps as OnHeroMarkChanged, except the blocked state is applied to the matching bar
	/// before the marks are applied. The slider still follows HeroMark, not HeroBlocked.
	/// </summary>
	private void OnHeroBlockedChanged(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439277));
			ProbabilityBar probabilityBar = (ProbabilityBar)sender;
			if (CurrentValues.Count == 3)
			{
				ApplyMarkToMatchingBar(probabilityBar, true, false, true, false, false, probabilityBar.HeroBlocked);
				ApplyMarks(probabilityBar, true, false, true, false, false, probabilityBar.HeroMark);
			}
			else if (CurrentValues.Count == 4)
			{
				ApplyMarkToMatchingBar(probabilityBar, true, false, false, true, false, probabilityBar.HeroBlocked);
				ApplyMarks(probabilityBar, true, false, false, true, false, probabilityBar.HeroMark);
			}
			else if (CurrentValues.Count == 5)
			{
				ApplyMarkToMatchingBar(probabilityBar, true, false, false, false, true, probabilityBar.HeroBlocked);
				ApplyMarks(probabilityBar, true, false, false, false, true, probabilityBar.HeroMark);
			}
			if (probabilityBar.FilterMain)
			{
				focusedBar = probabilityBar;
				if (CurrentValues.Count == 3)
				{
					if (probabilityBar.HeroMark)
					{
						filterSetThree.SetValue((int)(GetWeight(probabilityBar, true, false, true, false, false) * 100.0));
					}
					else
					{
						filterSetThree.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 4)
				{
					if (probabilityBar.HeroMark)
					{
						filterSetThree.SetValueAndNotify((int)(GetWeight(probabilityBar, true, false, false, true, false) * 100.0));
					}
					else
					{
						filterSetThree.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 5)
				{
					if (probabilityBar.HeroMark)
					{
						filterSetThree.SetValueAndNotify((int)(GetWeight(probabilityBar, true, false, false, false, true) * 100.0));
					}
					else
					{
						filterSetThree.SetValue(100);
					}
				}
				heroPercentLabel.Text = filterSetThree.GetValue() + StringTable.Get(1213463541);
				heroGrid.SetMarkedResults(ProcessResults(GetRankTable(probabilityBar, true, false, ValidateSelection()), probabilityBar.HeroMark, probabilityBar.HeroBlocked));
				heroGrid.Refresh();
			}
			RecalculateResults();
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Villain counterpart of OnHeroBlockedChanged: blocked state first, then marks, with
	/// filterSetFive following VillainMark.
	/// </summary>
	private void OnVillainBlockedChanged(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439220));
			ProbabilityBar probabilityBar = (ProbabilityBar)sender;
			if (CurrentValues.Count == 3)
			{
				ApplyMarkToMatchingBar(probabilityBar, false, true, true, false, false, probabilityBar.VillainBlocked);
				ApplyMarks(probabilityBar, false, true, true, false, false, probabilityBar.VillainMark);
			}
			else if (CurrentValues.Count == 4)
			{
				ApplyMarkToMatchingBar(probabilityBar, false, true, false, true, false, probabilityBar.VillainBlocked);
				ApplyMarks(probabilityBar, false, true, false, true, false, probabilityBar.VillainMark);
			}
			else if (CurrentValues.Count == 5)
			{
				ApplyMarkToMatchingBar(probabilityBar, false, true, false, false, true, probabilityBar.VillainBlocked);
				ApplyMarks(probabilityBar, false, true, false, false, true, probabilityBar.VillainMark);
			}
			if (probabilityBar.FilterMain)
			{
				focusedBar = probabilityBar;
				if (CurrentValues.Count == 3)
				{
					if (probabilityBar.VillainMark)
					{
						filterSetFive.SetValue((int)(GetWeight(probabilityBar, false, true, true, false, false) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 4)
				{
					if (probabilityBar.VillainMark)
					{
						filterSetFive.SetValueAndNotify((int)(GetWeight(probabilityBar, false, true, false, true, false) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 5)
				{
					if (probabilityBar.VillainMark)
					{
						filterSetFive.SetValueAndNotify((int)(GetWeight(probabilityBar, false, true, false, false, true) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				labelSeventyOne.Text = filterSetFive.GetValue() + StringTable.Get(1213463541);
				legendSetTwo.SetMarkedResults(ProcessResults(GetRankTable(probabilityBar, false, true, ValidateSelection()), probabilityBar.VillainMark, probabilityBar.VillainBlocked));
				legendSetTwo.Refresh();
			}
			RecalculateResults();
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Here the slider follows HeroFilter instead of HeroMark. After the filter state is applied to
	/// the current stage, turning the filter off also clears every later stage. Turning it on shows
	/// the stored hero filter grid, creating it from the bar's processed rank table the first time.
	/// </summary>
	private void OnHeroFilterChanged(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439104));
			ProbabilityBar probabilityBar = (ProbabilityBar)sender;
			if (probabilityBar.FilterMain)
			{
				focusedBar = probabilityBar;
				if (CurrentValues.Count == 3)
				{
					if (probabilityBar.HeroFilter)
					{
						filterSetThree.SetValue((int)(GetWeight(probabilityBar, true, false, true, false, false) * 100.0));
					}
					else
					{
						filterSetThree.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 4)
				{
					if (probabilityBar.HeroFilter)
					{
						filterSetThree.SetValueAndNotify((int)(GetWeight(probabilityBar, true, false, false, true, false) * 100.0));
					}
					else
					{
						filterSetThree.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 5)
				{
					if (probabilityBar.HeroFilter)
					{
						filterSetThree.SetValueAndNotify((int)(GetWeight(probabilityBar, true, false, false, false, true) * 100.0));
					}
					else
					{
						filterSetThree.SetValue(100);
					}
				}
				heroPercentLabel.Text = filterSetThree.GetValue() + StringTable.Get(1213463541);
			}
			if (CurrentValues.Count == 3)
			{
				ApplyFilters(probabilityBar, true, false, true, false, false, probabilityBar.HeroFilter);
			}
			else if (CurrentValues.Count == 4)
			{
				ApplyFilters(probabilityBar, true, false, false, true, false, probabilityBar.HeroFilter);
			}
			else if (CurrentValues.Count == 5)
			{
				ApplyFilters(probabilityBar, true, false, false, false, true, probabilityBar.HeroFilter);
			}
			// Each later stage gets null combo results and then a false filter, in that order.
			// Count 3 clears stages 4 and 5, count 4 clears stage 5, and count 5 has no later
			// stage.
			if (!probabilityBar.HeroFilter)
			{
				if (CurrentValues.Count == 3)
				{
					ApplyComboResults(probabilityBar, true, false, false, true, false, null);
					ApplyFilters(probabilityBar, true, false, false, true, false, false);
					ApplyComboResults(probabilityBar, true, false, false, false, true, null);
					ApplyFilters(probabilityBar, true, false, false, false, true, false);
				}
				else if (CurrentValues.Count == 4)
				{
					ApplyComboResults(probabilityBar, true, false, false, false, true, null);
					ApplyFilters(probabilityBar, true, false, false, false, true, false);
				}
				// This is a reference comparison. When FilterMain was on above, focusedBar was
				// just set to this bar, so this branch is taken.
				if (probabilityBar == focusedBar)
				{
					heroGrid.SetMarkedResults(ProcessResults(GetRankTable(probabilityBar, true, false, ValidateSelection()), probabilityBar.HeroMark, probabilityBar.HeroBlocked));
					heroGrid.SetShowHovered(true);
				}
				else
				{
					heroGrid.SetShowHovered(false);
				}
				heroGrid.Refresh();
			}
			else
			{
				// The stored grid is created only when missing, so an existing one, such as a copy
				// saved by OnHeroPairClicked, is kept unchanged.
				if (GetFilterResults(true, false, CurrentValues.Count) == null)
				{
					SetFilterResults(true, false, CurrentValues.Count, ProcessResults(GetRankTable(probabilityBar, true, false, ValidateSelection()), probabilityBar.HeroMark, probabilityBar.HeroBlocked));
				}
				heroGrid.SetShowHovered(true);
				heroGrid.SetMarkedResults(GetFilterResults(true, false, CurrentValues.Count));
				heroGrid.Refresh();
			}
			RecalculateResults();
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Mirror of OnHeroFilterChanged for the villain side: VillainFilter drives filterSetFive, and
	/// legendSetTwo is cleared or marked with the same stage rules.
	/// </summary>
	private void OnVillainFilterChanged(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439144));
			ProbabilityBar probabilityBar = (ProbabilityBar)sender;
			if (probabilityBar.FilterMain)
			{
				focusedBar = probabilityBar;
				if (CurrentValues.Count == 3)
				{
					if (probabilityBar.VillainFilter)
					{
						filterSetFive.SetValue((int)(GetWeight(probabilityBar, false, true, true, false, false) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 4)
				{
					if (probabilityBar.VillainFilter)
					{
						filterSetFive.SetValueAndNotify((int)(GetWeight(probabilityBar, false, true, false, true, false) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 5)
				{
					if (probabilityBar.VillainFilter)
					{
						filterSetFive.SetValueAndNotify((int)(GetWeight(probabilityBar, false, true, false, false, true) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				labelSeventyOne.Text = filterSetFive.GetValue() + StringTable.Get(1213463541);
			}
			if (CurrentValues.Count == 3)
			{
				ApplyFilters(probabilityBar, false, true, true, false, false, probabilityBar.VillainFilter);
			}
			else if (CurrentValues.Count == 4)
			{
				ApplyFilters(probabilityBar, false, true, false, true, false, probabilityBar.VillainFilter);
			}
			else if (CurrentValues.Count == 5)
			{
				ApplyFilters(probabilityBar, false, true, false, false, true, probabilityBar.VillainFilter);
			}
			if (!probabilityBar.VillainFilter)
			{
				if (CurrentValues.Count == 3)
				{
					ApplyComboResults(probabilityBar, false, true, false, true, false, null);
					ApplyFilters(probabilityBar, false, true, false, true, false, false);
					ApplyComboResults(probabilityBar, false, true, false, false, true, null);
					ApplyFilters(probabilityBar, false, true, false, false, true, false);
				}
				else if (CurrentValues.Count == 4)
				{
					ApplyComboResults(probabilityBar, false, true, false, false, true, null);
					ApplyFilters(probabilityBar, false, true, false, false, true, false);
				}
				if (probabilityBar == focusedBar)
				{
					legendSetTwo.SetMarkedResults(ProcessResults(GetRankTable(probabilityBar, false, true, ValidateSelection()), probabilityBar.VillainMark, probabilityBar.VillainBlocked));
					legendSetTwo.SetShowHovered(true);
				}
				else
				{
					legendSetTwo.SetShowHovered(false);
				}
				legendSetTwo.Refresh();
			}
			else
			{
				if (GetFilterResults(false, true, CurrentValues.Count) == null)
				{
					SetFilterResults(false, true, CurrentValues.Count, ProcessResults(GetRankTable(probabilityBar, false, true, ValidateSelection()), probabilityBar.VillainMark, probabilityBar.VillainBlocked));
				}
				legendSetTwo.SetShowHovered(true);
				legendSetTwo.SetMarkedResults(GetFilterResults(false, true, CurrentValues.Count));
				legendSetTwo.Refresh();
			}
			RecalculateResults();
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Turning a bar's main filter on makes it focusedBar, loads both sliders from the mark
	/// weights, shows the percent and filter panels, and reloads both grids from the stage grids.
	/// Turning it off hides those panels, clears focusedBar and recalculates. RecalculateResults is
	/// called only on the off branch.
	/// </summary>
	private void OnFilterMainChanged(object sender, EventArgs e)
	{
		try
		{
			Tracer.Write(StringTable.Get(1213439093));
			ProbabilityBar probabilityBar = (ProbabilityBar)sender;
			if (probabilityBar.FilterMain)
			{
				focusedBar = probabilityBar;
				ResetPanels(true, true);
				if (CurrentValues.Count == 3)
				{
					// Unlike the filter handlers, both sliders here follow HeroMark and
					// VillainMark, with the same scaling, truncation and default of 100.
					if (probabilityBar.HeroMark)
					{
						filterSetThree.SetValue((int)(GetWeight(probabilityBar, true, false, true, false, false) * 100.0));
					}
					else
					{
						filterSetThree.SetValue(100);
					}
					if (probabilityBar.VillainMark)
					{
						filterSetFive.SetValue((int)(GetWeight(probabilityBar, false, true, true, false, false) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 4)
				{
					if (probabilityBar.HeroMark)
					{
						filterSetThree.SetValueAndNotify((int)(GetWeight(probabilityBar, true, false, false, true, false) * 100.0));
					}
					else
					{
						filterSetThree.SetValue(100);
					}
					if (probabilityBar.VillainMark)
					{
						filterSetFive.SetValueAndNotify((int)(GetWeight(probabilityBar, false, true, false, true, false) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				else if (CurrentValues.Count == 5)
				{
					if (probabilityBar.HeroMark)
					{
						filterSetThree.SetValueAndNotify((int)(GetWeight(probabilityBar, true, false, false, false, true) * 100.0));
					}
					else
					{
						filterSetThree.SetValue(100);
					}
					if (probabilityBar.VillainMark)
					{
						filterSetFive.SetValueAndNotify((int)(GetWeight(probabilityBar, false, true, false, false, true) * 100.0));
					}
					else
					{
						filterSetFive.SetValue(100);
					}
				}
				heroPercentLabel.Text = filterSetThree.GetValue() + StringTable.Get(1213463541);
				labelSeventyOne.Text = filterSetFive.GetValue() + StringTable.Get(1213463541);
				// Each percent panel is enabled according to the bar's flag, but both are made
				// visible either way.
				if (probabilityBar.PercentHeroEnabled)
				{
					heroPercentPanel.Enabled = true;
				}
				else
				{
					heroPercentPanel.Enabled = false;
				}
				if (probabilityBar.PercentVillainEnabled)
				{
					villainPercentPanel.Enabled = true;
				}
				else
				{
					villainPercentPanel.Enabled = false;
				}
				heroPercentPanel.Visible = true;
				villainPercentPanel.Visible = true;
				DGVCnvCH(GetRankTable(probabilityBar, true, false, ValidateSelection()), GetRankTable(probabilityBar, false, true, ValidateSelection()));
				// Every ProbabilityBar child of barContainer gets FilterMainNoEvent and
				// MouseOverBar set false before this bar alone is given true for both.
				foreach (ProbabilityBar item in barContainer.Controls.OfType<ProbabilityBar>())
				{
					item.FilterMainNoEvent = false;
					item.MouseOverBar = false;
				}
				probabilityBar.FilterMainNoEvent = true;
				probabilityBar.MouseOverBar = true;
				barContainer.Refresh();
				// These defaults are the inverse of the bar's two marks.
				defaultSecondFlag = !probabilityBar.HeroMark;
				defaultThirdFlag = !probabilityBar.VillainMark;
				if (flagOne)
				{
					UpdateViewState(true, false, false);
				}
				if (flagThree)
				{
					UpdateViewState(false, true, false);
				}
				// The full grids are reloaded from copies: grids three and six when
				// ValidateSelection holds, grids two and five otherwise.
				if (ValidateSelection())
				{
					heroGrid.SetAllResults(GridHelper.CopyGrid(GetResultGridThree(), true));
					legendSetTwo.SetAllResults(GridHelper.CopyGrid(GetResultGridSix(), true));
				}
				else
				{
					heroGrid.SetAllResults(GridHelper.CopyGrid(GetResultGridTwo(), true));
					legendSetTwo.SetAllResults(GridHelper.CopyGrid(GetResultGridFive(), true));
				}
				heroGrid.SetSelectedResults(GetMainResults(true, false, ValidateSelection()));
				legendSetTwo.SetSelectedResults(GetMainResults(false, true, ValidateSelection()));
				heroGrid.ResetResults();
				legendSetTwo.ResetResults();
				// When a hero filter grid is stored for this count, it is shown and the bar's
				// HeroFilterNoEvent is set true. Otherwise marks are rebuilt from the main
				// results. The villain side below follows the same rule.
				if (GetFilterResults(true, false, CurrentValues.Count) == null)
				{
					heroGrid.SetMarkedResults(ProcessResults(GetMainResults(true, false, ValidateSelection()), probabilityBar.HeroMark, probabilityBar.HeroBlocked));
				}
				else
				{
					probabilityBar.HeroFilterNoEvent = true;
					heroGrid.SetMarkedResults(GetFilterResults(true, false, CurrentValues.Count));
				}
				if (GetFilterResults(false, true, CurrentValues.Count) == null)
				{
					legendSetTwo.SetMarkedResults(ProcessResults(GetMainResults(false, true, ValidateSelection()), probabilityBar.VillainMark, probabilityBar.VillainBlocked));
				}
				else
				{
					probabilityBar.VillainFilterNoEvent = true;
					legendSetTwo.SetMarkedResults(GetFilterResults(false, true, CurrentValues.Count));
				}
				legendSetTwo.SetShowHovered(true);
				heroGrid.SetShowHovered(true);
				villainFilterPanel.Visible = true;
				heroFilterPanel.Visible = true;
				legendSetTwo.Refresh();
				heroGrid.Refresh();
			}
			else
			{
				heroFilterPanel.Visible = false;
				villainFilterPanel.Visible = false;
				heroPercentPanel.Visible = false;
				villainPercentPanel.Visible = false;
				// A grid keeps showing hovered results if that side's filter is still on for this
				// bar.
				if (!probabilityBar.HeroFilter)
				{
					heroGrid.SetShowHovered(false);
				}
				if (!probabilityBar.VillainFilter)
				{
					legendSetTwo.SetShowHovered(false);
				}
				// Cleared before RecalculateResults, so the recalculation runs with no focused
				// bar.
				focusedBar = null;
				RecalculateResults();
			}
		}
		catch (Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}
}
