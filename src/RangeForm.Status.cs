/*
 * Keeps the form's chart models, labels and six filter sets in step with the values that
 * exportState reports as unmarked, and fills the statistics and summary labels for two result
 * sets. RefreshStatusDisplay reads those values into CurrentValues, sets chart models and labels
 * by how many there are, rebuilds the filter sets whose values differ from SavedValues, then
 * refilters both result sets. ApplyPrimaryFilter and ApplySecondaryFilter refilter one set from
 * the CurrentValues already stored, so they depend on an earlier refresh. Every method traces its
 * entry, reports any exception and rethrows it.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm : Form
{
#region   Методы

#region   Формы

#region   Фильтры

/// <summary>Сверяет выбранные значения с сохранёнными и обновляет состояние формы
/// </summary>
	private void RefreshStatusDisplay()
		{
		try
			{
			// CurrentValues is replaced here and then shared with the filter and statistics
			// methods, which read it without rereading exportState.
			Tracer.Trace(StringTable.Get(1213436491));

				{ CurrentValues=exportState.GetUnmarkedTexts();

			// With fewer than three values, all three chart models are switched off, the result
			// labels are hidden and the placeholder and empty-state labels are shown.
			if(CurrentValues.Count<3)
					{	chartModelOne.SetIsActive(false);
						chartModelTwo.SetIsActive(false);
						chartModelThree.SetIsActive(false);
						labelThirtyFour.Visible=false;
						heroTotalLabel.Visible=false;
						labelFortyEight.Visible=false;
						placeholderLabel.Visible=true;
						emptyStateLabel.Visible=true;
					}
				else
					{
				// Each value count from three to five activates one more chart model: three turns
				// on only the first, four the first two, and five all three.
				if(CurrentValues.Count==3)
					{	chartModelOne.SetIsActive(true);
						chartModelTwo.SetIsActive(false);
						chartModelThree.SetIsActive(false);

					// With three or four values, a selected left or right side picks the first
					// text and image pair. With five values the other pair is used whatever is
					// selected.
					if(leftSelected || rightSelected)
							{ labelThirtyFour.Text=StringTable.Get(1213436513);
								labelThirtyFour.Image=ImageResources.LoadBitmap47();
							}
						else
							{ labelThirtyFour.Text=StringTable.Get(1213436469);
								labelThirtyFour.Image=ImageResources.LoadBitmap16();
							}
					}
				else if(CurrentValues.Count==4)
					{ chartModelOne.SetIsActive(true);
						chartModelTwo.SetIsActive(true);
						chartModelThree.SetIsActive(false);

					if(leftSelected || rightSelected)
							{ labelThirtyFour.Text=StringTable.Get(1213436513);
								labelThirtyFour.Image=ImageResources.LoadBitmap47();
							}
						else
							{ labelThirtyFour.Text=StringTable.Get(1213436469);
								labelThirtyFour.Image=ImageResources.LoadBitmap16();
							}
					}
				else if(CurrentValues.Count==5)
					{ chartModelOne.SetIsActive(true);
						chartModelTwo.SetIsActive(true);
						chartModelThree.SetIsActive(true);
						labelThirtyFour.Text=StringTable.Get(1213436469);
						labelThirtyFour.Image=ImageResources.LoadBitmap16();
					}

				// Reached for any count of three or more, whichever branch above ran.
				labelThirtyFour.Visible=true;
				heroTotalLabel.Visible=true;
				labelFortyEight.Visible=true;
				placeholderLabel.Visible=false;
					}

			// The first three values govern all six filter sets, the fourth governs Two, Three,
			// Five and Six, and the fifth governs Three and Six. For example, with five values
			// where only index 4 changed, only FilterThree and FilterSix are rebuilt and
			// SavedValues[4] is copied. A change at index 1 rebuilds all six and copies indices 0
			// to 4. SavedValues must hold at least as many entries as CurrentValues, or the
			// indexing throws.
			if(CurrentValues.Count==3)
					{
					if(CurrentValues[0]!=SavedValues[0] || CurrentValues[1]!=SavedValues[1] || CurrentValues[2]!=SavedValues[2])
							{ FilterOne=new TableFilters();
								FilterTwo=new TableFilters();
								FilterThree=new TableFilters();
								FilterFour=new TableFilters();
								FilterFive=new TableFilters();
								FilterSix=new TableFilters();
								SavedValues[0]=CurrentValues[0];
								SavedValues[1]=CurrentValues[1];
								SavedValues[2]=CurrentValues[2];
							}
					}
				else if(CurrentValues.Count==4)
					{
					if(CurrentValues[0]!=SavedValues[0] || CurrentValues[1]!=SavedValues[1] || CurrentValues[2]!=SavedValues[2])
							{ FilterOne=new TableFilters();
								FilterTwo=new TableFilters();
								FilterThree=new TableFilters();
								FilterFour=new TableFilters();
								FilterFive=new TableFilters();
								FilterSix=new TableFilters();
								SavedValues[0]=CurrentValues[0];
								SavedValues[1]=CurrentValues[1];
								SavedValues[2]=CurrentValues[2];
								SavedValues[3]=CurrentValues[3];
							}
						else
						if(CurrentValues[3]!=SavedValues[3])
							{ FilterTwo=new TableFilters();
								FilterThree=new TableFilters();
								FilterFive=new TableFilters();
								FilterSix=new TableFilters();
								SavedValues[3]=CurrentValues[3];
							}
					}
				else if(CurrentValues.Count==5)
					{
					if(CurrentValues[0]!=SavedValues[0] || CurrentValues[1]!=SavedValues[1] || CurrentValues[2]!=SavedValues[2])
							{ FilterOne=new TableFilters();
								FilterTwo=new TableFilters();
								FilterThree=new TableFilters();
								FilterFour=new TableFilters();
								FilterFive=new TableFilters();
								FilterSix=new TableFilters();
								SavedValues[0]=CurrentValues[0];
								SavedValues[1]=CurrentValues[1];
								SavedValues[2]=CurrentValues[2];
								SavedValues[3]=CurrentValues[3];
								SavedValues[4]=CurrentValues[4];
							}
						else
						if(CurrentValues[3]!=SavedValues[3])
							{ FilterTwo=new TableFilters();
								FilterThree=new TableFilters();
								FilterFive=new TableFilters();
								FilterSix=new TableFilters();
								SavedValues[3]=CurrentValues[3];
								SavedValues[4]=CurrentValues[4];
							}
						else
						if(CurrentValues[4]!=SavedValues[4])
							{ FilterThree=new TableFilters();
								FilterSix=new TableFilters();
								SavedValues[4]=CurrentValues[4];
							}
					}

			// The selection is cleared before the result sets are replaced below.
			ClearSelection();
			// knownCards is a new list, so adding placed tile names never alters CurrentValues. If
			// both flags are set, the left side wins.
			if(leftSelected)
							{ List<string> knownCards=new List<string>(CurrentValues);
								knownCards.AddRange(leftSummary.GetPlacedTileNames());

								{ SetFirstResults(GridHelper.Filter(knownCards,GetResultGridOne()));
									SetSecondResults(GridHelper.Filter(knownCards,GetResultGridFour()));
									// The summary receives a fresh read of the unmarked texts
									// rather than the list used for filtering.
									leftSummary.SetCandidateTiles(exportState.GetUnmarkedTexts());
									leftSummary.Refresh();
								}
							}
						else
						if(rightSelected)
							{ List<string> knownCards=new List<string>(CurrentValues);
								knownCards.AddRange(rightSummary.GetPlacedTileNames());

								{ SetFirstResults(GridHelper.Filter(knownCards,GetResultGridOne()));
									SetSecondResults(GridHelper.Filter(knownCards,GetResultGridFour()));
									rightSummary.SetCandidateTiles(exportState.GetUnmarkedTexts());
									rightSummary.Refresh();
								}
							}
						else
							{ SetFirstResults(GridHelper.Filter(CurrentValues,GetResultGridOne()));
								SetSecondResults(GridHelper.Filter(CurrentValues,GetResultGridFour()));
							}
				}
			}
		catch(Exception tst)
			{ ReportError(tst);
				throw;
			}
		}
	
/// <summary>Применение фильтров к первой выборке
/// </summary>
	public void ApplyPrimaryFilter()
		{
		try
			{
			Tracer.Trace(StringTable.Get(1213436354));
				// Filters with CurrentValues as stored by the last RefreshStatusDisplay, then
				// recalculates results.
				SetFirstResults(GridHelper.Filter(CurrentValues,GetResultGridOne()));
				RecalculateResults();
			}
		catch(Exception tst)
			{ ReportError(tst);
				throw;
			}
		}
		
/// <summary>Применение фильтров ко второй выборке
/// </summary>
	public void ApplySecondaryFilter()
		{
		try
			{
			Tracer.Trace(StringTable.Get(1213436413));
				// Same as ApplyPrimaryFilter but for the second result set, built from
				// GetResultGridFour.
				SetSecondResults(GridHelper.Filter(CurrentValues,GetResultGridFour()));
				RecalculateResults();
			}
		catch(Exception tst)
			{ ReportError(tst);
				throw;
			}
		}

#endregion Фильтры

#region   Показатели

/// <summary>Обновляет показатели первой выборки
/// </summary>
	private void UpdatePrimaryStats()
		{
		try
			{
			Tracer.Trace(StringTable.Get(1213436313));

				{ double[] z=GridHelper.ComputeStats(GridHelper.Combine(GridHelper.CopyGrid(GetResultGridOne(),true),GetPrimaryFilter()));

			// z holds statistics for a copy of grid one combined with the primary filter. Index 3
			// uses one format string below 1.0 and another at 1.0 or above, and index 1 feeds the
			// second label.
			if(z[3]<1.0)
						labelSixteen.Text=StringTable.Get(1213436343)+z[3].ToString(StringTable.Get(1213434723));
					else
						labelSixteen.Text=StringTable.Get(1213436343)+z[3].ToString(StringTable.Get(1213435668));

				labelSeventeen.Text=StringTable.Get(1213436343)+z[1].ToString(StringTable.Get(1213460782))+StringTable.Get(1213436350);

			// The second block of labels is blanked under three values, matching the hidden state
			// set in RefreshStatusDisplay.
			if(CurrentValues.Count<3)
						{ labelThirty.Text=string.Empty;
							labelTwentyNine.Text=string.Empty;
							labelTwentyEight.Text=string.Empty;
						}
					else
						{
							// z is overwritten with heroGrid's statistics, so only indices 2 and 4
							// of the new array are shown from here on.
							z=GridHelper.ComputeStats(heroGrid.GetAllResults());
							labelThirty.Text=StringTable.Get(1213436332);
							labelTwentyEight.Text=StringTable.Get(1213436343)+z[2].ToString(StringTable.Get(1213460782))+StringTable.Get(1213436350);

						if(z[4]<1.0)
									labelTwentyNine.Text=StringTable.Get(1213436343)+z[4].ToString(StringTable.Get(1213434723));
								else
									labelTwentyNine.Text=StringTable.Get(1213436343)+z[4].ToString(StringTable.Get(1213435668));
						}
				}
			}
		catch(Exception tst)
			{ ReportError(tst);
				throw;
			}
		}

/// <summary>Обновляет показатели второй выборки
/// </summary>
	private void UpdateSecondaryStats()
		{
		try
			{
			Tracer.Trace(StringTable.Get(1213436250));

				{ double[] z=GridHelper.ComputeStats(GridHelper.Combine(GridHelper.CopyGrid(GetResultGridFour(),true),GetSecondaryFilter()));

			// Mirrors UpdatePrimaryStats, using grid four, the secondary filter and legendSetTwo,
			// and writing to the second column of labels.
			if(z[3]<1.0)
						labelNineteen.Text=StringTable.Get(1213436343)+z[3].ToString(StringTable.Get(1213434723));
					else
						labelNineteen.Text=StringTable.Get(1213436343)+z[3].ToString(StringTable.Get(1213435668));

				labelEighteen.Text=StringTable.Get(1213436343)+z[1].ToString(StringTable.Get(1213460782))+StringTable.Get(1213436350);

			if(CurrentValues.Count<3)
						{ labelThirtyOne.Text=string.Empty;
							labelThirtyThree.Text=string.Empty;
							labelThirtyTwo.Text=string.Empty;
						}
					else
						{
							z=GridHelper.ComputeStats(legendSetTwo.GetAllResults());
							labelThirtyOne.Text=StringTable.Get(1213436332);
							labelThirtyTwo.Text=StringTable.Get(1213436343)+z[2].ToString(StringTable.Get(1213460782))+StringTable.Get(1213436350);

						if(z[4]<1.0)
									labelThirtyThree.Text=StringTable.Get(1213436343)+z[4].ToString(StringTable.Get(1213434723));
								else
									labelThirtyThree.Text=StringTable.Get(1213436343)+z[4].ToString(StringTable.Get(1213435668));
						}
				}
			}
		catch(Exception tst)
			{ ReportError(tst);
				throw;
			}
		}

/// <summary>Выводит строку сводки первой выборки
/// </summary>
	private void ShowPrimarySummary(string barLabel,List<ComboResult>[,] rangeGrid,List<ComboResult>[,] barGrid)
		{
		try
			{
			Tracer.Trace(StringTable.Get(1213436285));

				{ double rangeCombos=GridHelper.ComputeStats(rangeGrid)[2];
					double barCombos=GridHelper.ComputeStats(barGrid)[2];
					// The ratio is index 2 of the bar grid's statistics over index 2 of the range
					// grid's. For example, 30 over 120 gives 0.25, and the line shows the ratio
					// followed by both counts. Because these are doubles, 0 over 0 gives NaN
					// rather than throwing. NaN, like a zero ratio, fails the test below, so only
					// the counts are shown.
					double ratio=barCombos/rangeCombos;

			if(ratio>0)
						labelThirtyFive.Text=barLabel+StringTable.Get(1213456788)+ratio.ToString(StringTable.Get(1213434723))+StringTable.Get(1213432643)+barCombos.ToString(StringTable.Get(1213436190))+StringTable.Get(1213436171)+rangeCombos.ToString(StringTable.Get(1213436190));
					else
						labelThirtyFive.Text=barLabel+StringTable.Get(1213436193)+barCombos.ToString(StringTable.Get(1213436190))+StringTable.Get(1213436171)+rangeCombos.ToString(StringTable.Get(1213436190));

				// The summary line becomes visible on each call and stays so until HideSummaries
				// runs.
				labelThirtyFive.Visible=true;
				}
			}
		catch(Exception tst)
			{ ReportError(tst);
				throw;
			}
		}

/// <summary>Выводит строку сводки второй выборки
/// </summary>
	private void ShowSecondarySummary(string barLabel,List<ComboResult>[,] rangeGrid,List<ComboResult>[,] barGrid)
		{
		try
			{
			Tracer.Trace(StringTable.Get(1213436206));

				{ double rangeCombos=GridHelper.ComputeStats(rangeGrid)[2];
					double barCombos=GridHelper.ComputeStats(barGrid)[2];
					// Same computation as ShowPrimarySummary, written to labelThirtySix for the
					// second result set.
					double ratio=barCombos/rangeCombos;

			if(ratio>0)
						labelThirtySix.Text=barLabel+StringTable.Get(1213456788)+ratio.ToString(StringTable.Get(1213434723))+StringTable.Get(1213432643)+barCombos.ToString(StringTable.Get(1213436190))+StringTable.Get(1213436171)+rangeCombos.ToString(StringTable.Get(1213436190));
					else
						labelThirtySix.Text=barLabel+StringTable.Get(1213436193)+barCombos.ToString(StringTable.Get(1213436190))+StringTable.Get(1213436171)+rangeCombos.ToString(StringTable.Get(1213436190));

				labelThirtySix.Visible=true;
				}
			}
		catch(Exception tst)
			{ ReportError(tst);
				throw;
			}
		}

/// <summary>Скрывает строки сводки
/// </summary>
	private void HideSummaries()
		{
		try
			{
			Tracer.Trace(StringTable.Get(1213436148));
				// Both summary lines are hidden together; each Show method makes only its own line
				// visible again.
				labelThirtyFive.Visible=false;
				labelThirtySix.Visible=false;
			}
		catch(Exception tst)
			{ ReportError(tst);
				throw;}
		}

#endregion Показатели

#endregion Формы

#endregion Методы
}
