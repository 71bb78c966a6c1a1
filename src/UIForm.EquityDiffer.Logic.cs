/*
 * Recomputes the two-sided display of RangeForm from CurrentValues and the three stage checkboxes,
 * and saves and restores that state through an EquityDifferEI object. RecalculateResults works in
 * stages. For 3, 4 or 5 values it clears the two shared caches, then runs each rebuild, filter and
 * figures step as a pair with Parallel.Invoke: one call for the first side (firstCombosCache,
 * marksOne to marksThree) and one for the second side (primaryBoardB, marksFour to marksSix). Each
 * stage writes its outputs into chartModelOne, chartModelTwo or chartModelThree, and the form then
 * fills heroGrid and legendSetTwo and writes summary numbers into leftSummary or rightSummary.
 * BuildEquityDiffer puts grids, marks, filters and weight tables into an EquityDifferEI, and
 * LoadState writes them back and reruns both simulations and RecalculateResults so the display
 * matches the loaded state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UI.DLLS.HLPLib;

public sealed partial class RangeForm
{
	/// <summary>
	/// Подсчитать логику
	/// </summary>
	private void RecalculateResults()
	{
		// When RenderSettings.ShowLegend() returns true, an ActivationDialog built from
		// RenderSettings.Label2() and Label1() is shown modally, and Application.Exit is called
		// once it closes.
		if (RenderSettings.ShowLegend()) { var FormError = new ActivationDialog(RenderSettings.Label2(), RenderSettings.Label1()); FormError.ShowDialog(); System.Windows.Forms.Application.Exit(); }

		try
		{
			// Each of the three methods here writes its own StringTable entry to Tracer before
			// doing any work.
			Tracer.Write(StringTable.Get(1213437890));

			// фильтры и веса считаем параллельно
			if (CurrentValues.Count > 2)
			{
				// The stage blocks below each match an exact count of 3, 4 or 5. A count above 5
				// passes the outer check but runs none of them, and still reaches the grid,
				// matchup and summary steps further down.
				double[] arrSost1 = null;
				double[] arrSost2 = null;


				#region Подсчет
				{
					// Parallel.Invoke returns only after both actions finish, so the two combo
					// refreshes are complete before any cache rebuild starts. The same holds for
					// every later pair, which makes the stages strictly sequential while the two
					// sides of one stage run together.
					Parallel.Invoke
					(
						() => { RefreshCombosA(); },
						() => { RefreshCombosB(); }
					);

					// Both arrays are passed by ref to the figures methods, which may replace
					// them. The code below reads the results from indices 2 and 4 of whatever
					// array each call leaves behind.
					arrSost1 = new double[3];
					arrSost2 = new double[3];

					//-------------- кейс----------------------
					if(CurrentValues.Count == 3)
					{
						// Clear is called on both caches at the start of each count's chain, before
						// any rebuild in that chain.
						firstFilteredCache.Clear();
						// This clear is paired with firstFilteredCache.Clear() so that both sides
						// start from empty caches. Both caches are later handed to ShowMatchup and
						// ApplyResults.
						primaryTablesD.Clear();
						
						#region 1
						// The caches must be rebuilt before the filters in the next pair run,
						// because Parallel.Invoke serialises one pair after another.
						Parallel.Invoke
						(
							() => { RebuildFirstCacheA(); },
							() => { RebuildSecondCacheA(); }
						);
						#endregion

						#region 2
						// The A filters run after both A caches exist and before LastStreetFigures
						// consumes firstCombosCache and primaryBoardB.
						Parallel.Invoke
						(
						    () => { ApplyFirstFilterA(); },
						    () => { ApplySecondFilterA(); }
						);
						#endregion

						#region 3
						// Each side gets its own marks, its own cache and its own base value from
						// chartModelOne, plus the grid returned by GridHelper.CopyWithFlags(...,
						// true, false) for GetResultGridFive or GetResultGridFour.
						Parallel.Invoke
						(
							() => { LastStreetFigures(marksOne, chartModelOne.GetChecked(), firstCombosCache, chartModelOne.GetFirstValue(), GridHelper.CopyWithFlags(GetResultGridFive(), true, false), ref arrSost1); },
						    () => { LastStreetFigures(marksFour, chartModelOne.GetChecked(), primaryBoardB, chartModelOne.GetSecondValue(), GridHelper.CopyWithFlags(GetResultGridFour(), true, false), ref arrSost2); }
						);
						#endregion

					    // With three values there is only one stage, so chartModelOne takes both
					    // outputs: the value from index 2 and the level from index 4 for each
					    // side.
					    chartModelOne.SetFirstValue(arrSost1[2]);
					    chartModelOne.SetSecondValue(arrSost2[2]);
						chartModelOne.SetFirstLevel(arrSost1[4]);
						chartModelOne.SetSecondLevel(arrSost2[4]);
					}
					//---------------- кейс---------------------
					if(CurrentValues.Count == 4)
					{
						// Clearing happens once, at the start of the four-value chain. The Top3
						// rebuild below is the first step to refill the caches.
						firstFilteredCache.Clear();
						primaryTablesD.Clear();
						#region 1
						Parallel.Invoke
						(
						    () => { RebuildFirstTop3CacheA(); },
						    () => { RebuildSecondTop3CacheA(); }
						);
						#endregion

						#region 2
						// For the first stage, the chartModelOne checkbox chooses the path. When checked,
						// the B filters are applied and OpenGridFigures runs without a prebuilt grid. When
						// unchecked, the grids are built first and passed to OneStreetBackFigures.
						if(chartModelOne.GetChecked())
						{
							// The B filters are applied only on the checked path. The unchecked
							// path goes straight to building grids.
							Parallel.Invoke
							(
								() => { ApplyFirstFilterB(); },
								() => { ApplySecondFilterB(); }
							);

							// OpenGridFigures receives null in place of a grid here, unlike the
							// unchecked path, which passes prebuilt grids.
							Parallel.Invoke
							(
								() => { OpenGridFigures(marksTwo, chartModelOne.GetChecked(), firstCombosCache, chartModelOne.GetFirstValue(), null, ref arrSost1); },
								() => { OpenGridFigures(marksFive, chartModelOne.GetChecked(), primaryBoardB, chartModelOne.GetSecondValue(), null, ref arrSost2); }
							);
						}
						else
						{
							List<ComboResult>[,] arrValuesCBushka1 = null;
							List<ComboResult>[,] arrValuesEQBushka1 = null;

							// The two grids are built together so that each OneStreetBackFigures
							// call has its own grid to work on.
							Parallel.Invoke
							(
								() => { arrValuesCBushka1 = GridHelper.CopyWithFlags(GetResultGridFive(), true, false); },
								() => { arrValuesEQBushka1 = GridHelper.CopyWithFlags(GetResultGridFour(), true, false); }
							);

							// OneStreetBackFigures is the unchecked counterpart of
							// OpenGridFigures. It takes the same marks, caches and chartModelOne
							// base values, plus a prebuilt grid.
							Parallel.Invoke
							(
								() => { OneStreetBackFigures(marksTwo, chartModelOne.GetChecked(), firstCombosCache, chartModelOne.GetFirstValue(), arrValuesCBushka1, ref arrSost1); },
								() => { OneStreetBackFigures(marksFive, chartModelOne.GetChecked(), primaryBoardB, chartModelOne.GetSecondValue(), arrValuesEQBushka1, ref arrSost2); }
							);
						}
						chartModelOne.SetFirstValue(arrSost1[2]);
						chartModelOne.SetSecondValue(arrSost2[2]);
						chartModelOne.SetFirstLevel(arrSost1[4]);
						chartModelOne.SetSecondLevel(arrSost2[4]);
						#endregion

						#region 3
						// The second stage of the four-value chain starts from the B caches, built
						// after the first stage's figures have been stored.
						Parallel.Invoke
						(
						    () => { RebuildFirstCacheB(); },
						    () => { RebuildSecondCacheB(); }
						);

						// The C filters run only once the B caches exist. Their output feeds the
						// LastStreetFigures pair that follows.
						Parallel.Invoke
						(
						    () => { ApplyFirstFilterC(); },
						    () => { ApplySecondFilterC(); }
						);

						Parallel.Invoke
						(
							() => { LastStreetFigures(marksTwo, chartModelTwo.GetChecked(), firstCombosCache, chartModelOne.GetFirstValue(), GridHelper.CopyWithFlags(GetResultGridFive(), true, false), ref arrSost1); },
							() => { LastStreetFigures(marksFive, chartModelTwo.GetChecked(), primaryBoardB, chartModelOne.GetSecondValue(), GridHelper.CopyWithFlags(GetResultGridFour(), true, false), ref arrSost2); }
						);
						#endregion

						#region 4
						// chartModelTwo stores the second stage's figures, taken from index 2 as
						// in the first stage.
						chartModelTwo.SetFirstValue(arrSost1[2]);
						chartModelTwo.SetSecondValue(arrSost2[2]);
						if(chartModelOne.GetChecked())
						{
							// When the first stage is checked, the level becomes a ratio to the
							// first stage. For example, 0.3 divided by 0.6 gives 0.5. If
							// chartModelOne's value is 0, double division yields infinity or NaN
							// rather than an exception.
							chartModelTwo.SetFirstLevel(chartModelTwo.GetFirstValue() / chartModelOne.GetFirstValue());
							chartModelTwo.SetSecondLevel(chartModelTwo.GetSecondValue() / chartModelOne.GetSecondValue());
						}
						else
						{
							// When the first stage is unchecked, the level is taken directly from
							// index 4 of the figures result.
							chartModelTwo.SetFirstLevel(arrSost1[4]);
							chartModelTwo.SetSecondLevel(arrSost2[4]);
						}
						#endregion
					}
					//---------------- кейс----------------------
					if(CurrentValues.Count == 5)
					{
						// The five-value chain also clears both caches once, before the Top3 B
						// rebuild.
						firstFilteredCache.Clear();
						primaryTablesD.Clear();
						#region 1
						// The five-value chain uses the B variants of the Top3 rebuilds, while the
						// four-value chain uses the A variants.
						Parallel.Invoke
						(
						    () => { RebuildFirstTop3CacheB(); },
						    () => { RebuildSecondTop3CacheB(); }
						);
						#endregion

						#region 2
						if(chartModelOne.GetChecked())
						{
							// The D filters play the role that the B filters play in the
							// four-value chain.
							Parallel.Invoke
							(
								() => { ApplyFirstFilterD(); },
								() => { ApplySecondFilterD(); }
							);

							// marksThree and marksSix are used for every stage of the five-value
							// chain.
							Parallel.Invoke
							(
								() => { OpenGridFigures(marksThree, chartModelOne.GetChecked(), firstCombosCache, chartModelOne.GetFirstValue(), null, ref arrSost1); },
								() => { OpenGridFigures(marksSix, chartModelOne.GetChecked(), primaryBoardB, chartModelOne.GetSecondValue(), null, ref arrSost2); }
							);

						}
						else
						{
							List<ComboResult>[,] arrValuesCBushka1 = null;
							List<ComboResult>[,] arrValuesEQBushka1 = null;

							Parallel.Invoke
							(
								() => { arrValuesCBushka1 = GridHelper.CopyWithFlags(GetResultGridFive(), true, false); },
								() => { arrValuesEQBushka1 = GridHelper.CopyWithFlags(GetResultGridFour(), true, false); }
							);

							// With five values, the unchecked first stage uses
							// TwoStreetsBackFigures, where the four-value chain uses
							// OneStreetBackFigures.
							Parallel.Invoke
							(
								() => { TwoStreetsBackFigures(marksThree, chartModelOne.GetChecked(), firstCombosCache, chartModelOne.GetFirstValue(), arrValuesCBushka1, ref arrSost1); },
								() => { TwoStreetsBackFigures(marksSix, chartModelOne.GetChecked(), primaryBoardB, chartModelOne.GetSecondValue(), arrValuesEQBushka1, ref arrSost2); }
							);
						}
						chartModelOne.SetFirstValue(arrSost1[2]);
						chartModelOne.SetSecondValue(arrSost2[2]);
						chartModelOne.SetFirstLevel(arrSost1[4]);
						chartModelOne.SetSecondLevel(arrSost2[4]);
						#endregion

						#region 3
						// The Top4 rebuild must finish before the second-stage filters or grids
						// are built.
						Parallel.Invoke
						(
						    () => { RebuildFirstTop4CacheA(); },
						    () => { RebuildSecondTop4CacheA(); }
						);

						// For the second of five stages, the choice depends on chartModelTwo
						// rather than chartModelOne.
						if(chartModelTwo.GetChecked())
						{
							// The E filters run only when chartModelTwo is checked.
							Parallel.Invoke
							(
								() => { ApplyFirstFilterE(); },
								() => { ApplySecondFilterE(); }
							);

							Parallel.Invoke
							(
								() => { OpenGridFigures(marksThree, chartModelOne.GetChecked(), firstCombosCache, chartModelOne.GetFirstValue(), null, ref arrSost1); },
								() => { OpenGridFigures(marksSix, chartModelOne.GetChecked(), primaryBoardB, chartModelOne.GetSecondValue(), null, ref arrSost2); }
							);
						}
						else
						{
							// These locals shadow nothing outside their branch. They are fresh per
							// stage and filled before the figures pair reads them.
							List<ComboResult>[,] arrValuesCBushka1 = null;
							List<ComboResult>[,] arrValuesEQBushka1 = null;

							Parallel.Invoke
							(
								() => { arrValuesCBushka1 = GridHelper.CopyWithFlags(GetResultGridFive(), true, false); },
								() => { arrValuesEQBushka1 = GridHelper.CopyWithFlags(GetResultGridFour(), true, false); }
							);

							// The unchecked second stage steps back one street with
							// OneStreetBackFigures, fed by grids built just above.
							Parallel.Invoke
							(
								() => { OneStreetBackFigures(marksThree, chartModelOne.GetChecked(), firstCombosCache, chartModelOne.GetFirstValue(), arrValuesCBushka1, ref arrSost1); },
								() => { OneStreetBackFigures(marksSix, chartModelOne.GetChecked(), primaryBoardB, chartModelOne.GetSecondValue(), arrValuesEQBushka1, ref arrSost2); }
							);
						}
						chartModelTwo.SetFirstValue(arrSost1[2]);
						chartModelTwo.SetSecondValue(arrSost2[2]);
						if(chartModelOne.GetChecked())
						{
							// Same ratio rule as the four-value chain. A checked first stage makes
							// the second stage's level relative to the first.
							chartModelTwo.SetFirstLevel(chartModelTwo.GetFirstValue() / chartModelOne.GetFirstValue());
							chartModelTwo.SetSecondLevel(chartModelTwo.GetSecondValue() / chartModelOne.GetSecondValue());
						}
						else
						{
							chartModelTwo.SetFirstLevel(arrSost1[4]);
							chartModelTwo.SetSecondLevel(arrSost2[4]);
						}
						#endregion

						#region 4
						// The C caches are rebuilt for the last stage, after the second stage's
						// results have been stored.
						Parallel.Invoke
						(
						    () => { RebuildFirstCacheC(); },
						    () => { RebuildSecondCacheC(); }
						);

						// The F filters are the last filters in the chain and prepare the input
						// for the final LastStreetFigures pair.
						Parallel.Invoke
						(
						    () => { ApplyFirstFilterF(); },
						    () => { ApplySecondFilterF(); }
						);

						// The third stage passes chartModelThree's checked flag but keeps
						// chartModelOne's base values as input.
						Parallel.Invoke
						(
							() => { LastStreetFigures(marksThree, chartModelThree.GetChecked(), firstCombosCache, chartModelOne.GetFirstValue(), GridHelper.CopyWithFlags(GetResultGridFive(), true, false), ref arrSost1); },
							() => { LastStreetFigures(marksSix, chartModelThree.GetChecked(), primaryBoardB, chartModelOne.GetSecondValue(), GridHelper.CopyWithFlags(GetResultGridFour(), true, false), ref arrSost2); }
						);

						// chartModelThree holds the last stage's figures from index 2.
						chartModelThree.SetFirstValue(arrSost1[2]);
						chartModelThree.SetSecondValue(arrSost2[2]);
						if(chartModelTwo.GetChecked())
						{
							// The level is measured against the nearest checked earlier stage:
							// chartModelTwo first, then chartModelOne, and otherwise the raw arrSost[4].
							chartModelThree.SetFirstLevel(chartModelThree.GetFirstValue() / chartModelTwo.GetFirstValue());
							// Example: a third-stage value of 0.2 divided by a second-stage value
							// of 0.4 gives a level of 0.5.
							chartModelThree.SetSecondLevel(chartModelThree.GetSecondValue() / chartModelTwo.GetSecondValue());
						}
						else if(chartModelOne.GetChecked())
						{
							// This is reached only when chartModelTwo is unchecked and
							// chartModelOne is checked.
							chartModelThree.SetFirstLevel(chartModelThree.GetFirstValue() / chartModelOne.GetFirstValue());
							chartModelThree.SetSecondLevel(chartModelThree.GetSecondValue() / chartModelOne.GetSecondValue());
						}
						else
						{
							// With no earlier checked stage, the raw index-4 figure is used, as in
							// the single-stage case.
							chartModelThree.SetFirstLevel(arrSost1[4]);
							chartModelThree.SetSecondLevel(arrSost2[4]);
						}
						#endregion
					}
				}
				#endregion

				// The source grids depend on whether the last stage for the current count is
				// checked. For 3, 4 and 5 values that is chartModelOne, chartModelTwo and chartModelThree.
				// When it is checked, the filtered caches are rebuilt and GetResultGridThree/GetResultGridSix feed the
				// grids. Otherwise the unfiltered GetResultGridTwo/GetResultGridFive grids are used.
				if((CurrentValues.Count == 3 && chartModelOne.GetChecked()) || (CurrentValues.Count == 4 && chartModelTwo.GetChecked()) || (CurrentValues.Count == 5 && chartModelThree.GetChecked())) { Parallel.Invoke(() => { RebuildFirstFilteredCache(); }, () => { RebuildSecondFilteredCache(); }); heroGrid.SetAllResults(GridHelper.CopyGrid(GetResultGridThree(), true)); legendSetTwo.SetAllResults(GridHelper.CopyGrid(GetResultGridSix(), true)); }
				else { heroGrid.SetAllResults(GridHelper.CopyGrid(GetResultGridTwo(), true)); legendSetTwo.SetAllResults(GridHelper.CopyGrid(GetResultGridFive(), true)); }

				// подсчет общего кэша -------------
				#region 1
				{
					// The matchup and results use the marks of the last stage: marksOne/marksFour for
					// three values, marksTwo/marksFive for four, and marksThree/marksSix for five.
					if(CurrentValues.Count == 3)
					{
						// Both caches cleared at the start of the chain have been refilled by the
						// stages above before this read.
						ShowMatchup(marksOne, firstCombosCache, firstFilteredCache);
						ApplyResults(marksFour, primaryBoardB, primaryTablesD);
					}
					// The count checks here are independent ifs. At most one matches, because the
					// count is a single value.
					if(CurrentValues.Count == 4)
					{
						ShowMatchup(marksTwo, firstCombosCache, firstFilteredCache);
						ApplyResults(marksFive, primaryBoardB, primaryTablesD);
					}
					if(CurrentValues.Count == 5)
					{
						ShowMatchup(marksThree, firstCombosCache, firstFilteredCache);
						ApplyResults(marksSix, primaryBoardB, primaryTablesD);
					}
				}
				#endregion

				// The bars are laid out only after both grids have been set and the matchup
				// applied.
				LayoutBars();

				// Результаты
				if(flagOne)
				{
					// контроллер для результатов
					List<ComboResult>[,] arrl1 = legendSetTwo.GetAllResults();
					// The tile names are joined with no separator, so "A" and "B" become "AB".
					// That string is passed to SplitResultsByRange and ComputeShares.
					string strSost = String.Join(String.Empty, leftSummary.GetPlacedTileNames());
					double[] arrayResults = new double[3];

					// Results are shown only when all of these hold: at least three CurrentValues
					// contain one of the three marker strings, at least two tiles are placed, and
					// GridHelper.HasNoLiveCombo(arrl1) is false. In every other case each field gets the
					// same placeholder text.
					if(!(CurrentValues.Where(s => s.Contains(StringTable.Get(1213460837)) || s.Contains(StringTable.Get(1213460880)) || s.Contains(StringTable.Get(1213460915))).Count() >= 3 && leftSummary.GetPlacedTileNames().Count >= 2 && !GridHelper.HasNoLiveCombo(arrl1)))
					{
						// если условий не выбрано, то запрещаем выбор текста с нулями
						leftSummary.SetTotalValue(StringTable.Get(1213460782));
						// Every text field gets the same placeholder, and the three combo grids
						// are replaced with empty grids.
						leftSummary.SetCountValue(StringTable.Get(1213460782));
						leftSummary.SetFirstRowValues(StringTable.Get(1213460782));
						leftSummary.SetSecondRowValues(StringTable.Get(1213460782));
						leftSummary.SetThirdRowValues(StringTable.Get(1213460782));

						// Empty grids replace any earlier split, so no stale combos remain after
						// the conditions stop holding.
						leftSummary.SetFirstComboGrid(GridHelper.CreateEmptyGrid());
						leftSummary.SetSecondComboGrid(GridHelper.CreateEmptyGrid());
						leftSummary.SetThirdComboGrid(GridHelper.CreateEmptyGrid());
						leftSummary.SetMiddleValue(StringTable.Get(1213460782));
						leftSummary.SetLowerValue(StringTable.Get(1213460782));
						leftSummary.SetBottomValue(StringTable.Get(1213460782));
						// Both labels use the same grey text, so neither side is marked as ahead.
						labelEightyThree.Text = StringTable.Get(1213437947);
						labelEightyFour.Text = StringTable.Get(1213437947);
						labelEightyThree.ForeColor = System.Drawing.Color.Gray;
						labelEightyFour.ForeColor = System.Drawing.Color.Gray;
					}
					else
					{
						// SplitResultsByRange returns three row values in Item1 and three combo
						// grids in Item2 to Item4.
						var arrTemp = SplitResultsByRange(strSost, CurrentValues, arrl1);
						leftSummary.SetFirstRowValues(arrTemp.Item1[0].ToString(StringTable.Get(1213460773)));
						leftSummary.SetSecondRowValues(arrTemp.Item1[1].ToString(StringTable.Get(1213460773)));
						leftSummary.SetThirdRowValues(arrTemp.Item1[2].ToString(StringTable.Get(1213460773)));
						leftSummary.SetFirstComboGrid(arrTemp.Item2);
						leftSummary.SetSecondComboGrid(arrTemp.Item3);
						leftSummary.SetThirdComboGrid(arrTemp.Item4);
						// The last ComputeShares argument is 2 for three values and 1 for four.
						// Five values skip ComputeShares and reuse the split totals.
						if(CurrentValues.Count == 3) { arrayResults = ComputeShares(strSost, CurrentValues, arrl1, 2); }
						if(CurrentValues.Count == 4) { arrayResults = ComputeShares(strSost, CurrentValues, arrl1, 1); }
						if(CurrentValues.Count == 5) { arrayResults = arrTemp.Item1; }

						// The total is the first entry plus half the third. For {0.4, 0.5, 0.1},
						// this gives 0.45 here and 0.55 for the count on the next line.
						leftSummary.SetTotalValue((arrayResults[0] + (arrayResults[2] / 2)).ToString(StringTable.Get(1213431951)));
						leftSummary.SetCountValue((arrayResults[1] + (arrayResults[2] / 2)).ToString(StringTable.Get(1213431951)));
						leftSummary.SetMiddleValue(arrayResults[0].ToString(StringTable.Get(1213460773)));
						leftSummary.SetLowerValue(arrayResults[1].ToString(StringTable.Get(1213460773)));
						leftSummary.SetBottomValue(arrayResults[2].ToString(StringTable.Get(1213460773)));
						labelEightyThree.Text = StringTable.Get(1213437930) + (arrayResults[0] + (arrayResults[2] / 2)).ToString(StringTable.Get(1213431951)) + StringTable.Get(1213463541);
						labelEightyFour.Text = StringTable.Get(1213437930) + (arrayResults[1] + (arrayResults[2] / 2)).ToString(StringTable.Get(1213431951)) + StringTable.Get(1213463541);
						// Equal first and second entries fall to the else branch, so a tie colours
						// labelEightyFour green.
						if(arrayResults[0] > arrayResults[1])
						{
							labelEightyThree.ForeColor = System.Drawing.Color.Green;
							labelEightyFour.ForeColor = System.Drawing.Color.IndianRed;
						}
						else
						{
							labelEightyThree.ForeColor = System.Drawing.Color.IndianRed;
							labelEightyFour.ForeColor = System.Drawing.Color.Green;
						}
					}
					// leftSummary is refreshed once, after all its fields are set, on both the
					// placeholder path and the results path.
					leftSummary.Refresh();
				}
				else if(flagThree)
				{
					// контроллер для результатов
					List<ComboResult>[,] arrl1 = heroGrid.GetAllResults();
					// The right side pairs rightSummary's tiles with heroGrid's results, while the
					// left side pairs leftSummary with legendSetTwo. flagOne takes precedence over
					// flagThree here.
					string strSost = String.Join(String.Empty, rightSummary.GetPlacedTileNames());
					double[] arrayResults = new double[3];

					// This is the same three-part condition as the left side, checked against
					// rightSummary's tiles and heroGrid's results.
					if(!(CurrentValues.Where(s => s.Contains(StringTable.Get(1213460837)) || s.Contains(StringTable.Get(1213460880)) || s.Contains(StringTable.Get(1213460915))).Count() >= 3 && rightSummary.GetPlacedTileNames().Count >= 2 && !GridHelper.HasNoLiveCombo(arrl1)))
					{
						// если условий не выбрано, то запрещаем выбор текста с нулями
						rightSummary.SetTotalValue(StringTable.Get(1213460782));
						rightSummary.SetCountValue(StringTable.Get(1213460782));
						rightSummary.SetFirstRowValues(StringTable.Get(1213460782));
						rightSummary.SetSecondRowValues(StringTable.Get(1213460782));
						rightSummary.SetThirdRowValues(StringTable.Get(1213460782));

						rightSummary.SetFirstComboGrid(GridHelper.CreateEmptyGrid());
						rightSummary.SetSecondComboGrid(GridHelper.CreateEmptyGrid());
						rightSummary.SetThirdComboGrid(GridHelper.CreateEmptyGrid());
						rightSummary.SetMiddleValue(StringTable.Get(1213460782));
						rightSummary.SetLowerValue(StringTable.Get(1213460782));
						rightSummary.SetBottomValue(StringTable.Get(1213460782));
						labelEightyThree.Text = StringTable.Get(1213437947);
						labelEightyFour.Text = StringTable.Get(1213437947);
						labelEightyThree.ForeColor = System.Drawing.Color.Gray;
						labelEightyFour.ForeColor = System.Drawing.Color.Gray;
					}
					else
					{
						var arrTemp = SplitResultsByRange(strSost, CurrentValues, arrl1);
						rightSummary.SetFirstRowValues(arrTemp.Item1[0].ToString(StringTable.Get(1213460773)));
						rightSummary.SetSecondRowValues(arrTemp.Item1[1].ToString(StringTable.Get(1213460773)));
						rightSummary.SetThirdRowValues(arrTemp.Item1[2].ToString(StringTable.Get(1213460773)));
						rightSummary.SetFirstComboGrid(arrTemp.Item2);
						rightSummary.SetSecondComboGrid(arrTemp.Item3);
						rightSummary.SetThirdComboGrid(arrTemp.Item4);
						if(CurrentValues.Count == 3) { arrayResults = ComputeShares(strSost, CurrentValues, arrl1, 2); }
						if(CurrentValues.Count == 4) { arrayResults = ComputeShares(strSost, CurrentValues, arrl1, 1); }
						if(CurrentValues.Count == 5) { arrayResults = arrTemp.Item1; }

						rightSummary.SetTotalValue((arrayResults[0] + (arrayResults[2] / 2)).ToString(StringTable.Get(1213431951)));
						rightSummary.SetCountValue((arrayResults[1] + (arrayResults[2] / 2)).ToString(StringTable.Get(1213431951)));
						rightSummary.SetMiddleValue(arrayResults[0].ToString(StringTable.Get(1213460773)));
						rightSummary.SetLowerValue(arrayResults[1].ToString(StringTable.Get(1213460773)));
						rightSummary.SetBottomValue(arrayResults[2].ToString(StringTable.Get(1213460773)));
						// In the flagThree branch, labelEightyThree shows arrayResults[1] and labelEightyFour shows
						// arrayResults[0], with the colours swapped to match. This is the mirror
						// image of the flagOne branch above, so the same label always belongs to the
						// same side.
						labelEightyThree.Text = StringTable.Get(1213437930) + (arrayResults[1] + (arrayResults[2] / 2)).ToString(StringTable.Get(1213431951)) + StringTable.Get(1213463541);
						labelEightyFour.Text = StringTable.Get(1213437930) + (arrayResults[0] + (arrayResults[2] / 2)).ToString(StringTable.Get(1213431951)) + StringTable.Get(1213463541);
						// On a tie the else branch runs, which colours labelEightyThree green in
						// this branch.
						if(arrayResults[0] > arrayResults[1])
						{
						    labelEightyThree.ForeColor = System.Drawing.Color.IndianRed;
						    labelEightyFour.ForeColor = System.Drawing.Color.Green;
						}
						else
						{
						    labelEightyThree.ForeColor = System.Drawing.Color.Green;
						    labelEightyFour.ForeColor = System.Drawing.Color.IndianRed;
						}
					}
					// This refresh is the right-side counterpart of leftSummary.Refresh().
					rightSummary.Refresh();
				}
			}

			else
			{
				// убрали весы за ненадобностью
				HideBars();

				// убрали текст
				if(flagOne) { leftSummary.ResetDisplay(false); }
				// Unlike the summary branch above, where flagOne wins, these two ifs are
				// independent, so both summaries are reset when both flags are set.
				if(flagThree) { rightSummary.ResetDisplay(false); }

				// With two or fewer values the grids come from GetResultGridOne and
				// GetResultGridFour rather than from the stage results.
				HideSummaries();
				heroGrid.SetAllResults(GridHelper.CopyGrid(GetResultGridOne(), true));
				legendSetTwo.SetAllResults(GridHelper.CopyGrid(GetResultGridFour(), true));
			}

			if(flagOne)
			{
				// This runs after every stage, so any first-side level set above is replaced with
				// -1 when flagOne is set.
				chartModelOne.SetFirstLevel(-1);
				chartModelTwo.SetFirstLevel(-1);
				chartModelThree.SetFirstLevel(-1);
			}
			if(flagThree)
			{
				// Likewise, flagThree overwrites all three second-side levels with -1.
				chartModelOne.SetSecondLevel(-1);
				chartModelTwo.SetSecondLevel(-1);
				chartModelThree.SetSecondLevel(-1);
			}

			// All views are refreshed after their data has been set, in both the staged branch and
			// the short branch.
			heroGrid.Refresh();
			legendSetTwo.Refresh();
			barContainer.Refresh();
			chartModelOne.Refresh();
			chartModelTwo.Refresh();
			chartModelThree.Refresh();

			// сохраняем значения всех блоков перед выходом - для возможности сравнения далее
			if(!flagFifteen) { StartLoading(); }

			// Both stats updates run on every successful recalculation, after the loading step.
			UpdatePrimaryStats();
			UpdateSecondaryStats();

			// This line is reached only when no exception was thrown. If an exception is thrown,
			// flagFifteen keeps its value until a later successful run.
			flagFifteen = false;
		}
		catch(Exception ex)
		{
			HandleException(ex);
			// The exception is passed to HandleException and then rethrown with its original stack.
			throw;
		}
	}

	/// <summary>
	/// Получить данные для добавления во вкладку
	/// </summary>
	UI.DLLS.HLPLib.EquityDifferEI BuildEquityDiffer()
	{
		try
		{
			Tracer.Write(StringTable.Get(1213437851));

			// The grids are taken directly from the getters, with no GridHelper copy. LoadState
			// reads the object back field by field in the same groups.
			var tdEqDEI = new UI.DLLS.HLPLib.EquityDifferEI();

			//1
			tdEqDEI.FirstResults2 = GetResultGridOne();
			// The second side's results come from GetResultGridFour, matching the legendSetTwo
			// source used when two or fewer values are present.
			tdEqDEI.SecondResults2 = GetResultGridFour();
			//2
			tdEqDEI.FirstWeights2 = GetWeightGridOne();
			tdEqDEI.SecondWeights2 = GetWeightGridTwo();
			//3
			tdEqDEI.Labels2 = CurrentValues;
			//4
			tdEqDEI.IsRunning2 = chartModelOne.GetChecked();
			// The three checkbox states are stored separately, so LoadState can restore each
			// stage's choice.
			tdEqDEI.IsComplete2 = chartModelTwo.GetChecked();
			tdEqDEI.IsValid2 = chartModelThree.GetChecked();
			//5
			tdEqDEI.FirstMarks = marksOne;
			tdEqDEI.SecondMarks2 = marksTwo;
			tdEqDEI.ThirdMarks2 = marksThree;
			tdEqDEI.FourthMarks = marksFour;
			tdEqDEI.FifthMarks = marksFive;
			tdEqDEI.SixthMarks2 = marksSix;
			//6
			tdEqDEI.FirstFilters2 = FilterOne;
			tdEqDEI.SecondFilters2 = FilterTwo;
			tdEqDEI.ThirdFilters2 = FilterThree;
			tdEqDEI.FourthFilters2 = FilterFour;
			tdEqDEI.FifthFilters2 = FilterFive;
			tdEqDEI.SixthFilters2 = FilterSix;
			//7
			tdEqDEI.FirstWeightTable2 = heroWeightsA;
			tdEqDEI.SecondWeightTable2 = heroWeightsB;
			tdEqDEI.ThirdWeightTable2 = heroWeightsC;
			tdEqDEI.FourthWeightTable = villainWeights3;
			tdEqDEI.FifthWeightTable2 = villainWeights4;
			tdEqDEI.SixthWeightTable2 = villainWeights5;
			// This returns the filled object. Any exception goes to HandleException and is
			// rethrown.
			return tdEqDEI;
		}
		catch(Exception ex)
		{
			HandleException(ex);
			throw;
		}
	}

	/// <summary>
	/// Загрузить блок
	/// </summary>
	public void LoadState(UI.DLLS.HLPLib.EquityDifferEI EqDEI)
	{
	    try
	    {
	        Tracer.Write(StringTable.Get(1213437838));

	        //1
	        exportState.SetTableau(EqDEI.Labels2);
	        //2
	        SetResultGridOne(EqDEI.FirstResults2);
	        // The result and weight grids are restored before the checkboxes and marks that the
	        // recalculation uses.
	        SetResultGridFour(EqDEI.SecondResults2);
	        //3
	        SetWeightGridOne(EqDEI.FirstWeights2);
	        // The second weight grid mirrors GetWeightGridTwo in BuildEquityDiffer.
	        SetWeightGridTwo(EqDEI.SecondWeights2);
	        //4
	        chartModelOne.SetChecked(EqDEI.IsRunning2);
	        // All three checkboxes are set before the heat map decision below, which reads them
	        // back.
	        chartModelTwo.SetChecked(EqDEI.IsComplete2);
	        chartModelThree.SetChecked(EqDEI.IsValid2);
	        //6
	        if(!chartModelOne.GetChecked() && !chartModelTwo.GetChecked() && !chartModelThree.GetChecked()) { heroGrid.SetHeatMapEnabled(false); legendSetTwo.SetHeatMapEnabled(false); }
	        else { heroGrid.SetHeatMapEnabled(true); legendSetTwo.SetHeatMapEnabled(true); }
	        // The status display is refreshed after the heat map state is decided. Heat maps are
	        // on whenever any of the three stages is checked.
	        RefreshStatusDisplay();
	        //7
	        marksOne = EqDEI.FirstMarks;
	        // Marks, filters and weight tables are assigned before the simulations run, so those
	        // runs and RecalculateResults see the loaded values.
	        marksTwo = EqDEI.SecondMarks2;
	        marksThree = EqDEI.ThirdMarks2;
	        marksFour = EqDEI.FourthMarks;
	        marksFive = EqDEI.FifthMarks;
	        marksSix = EqDEI.SixthMarks2;
	        //8
	        FilterOne = EqDEI.FirstFilters2;
	        // The six filters are assigned in the same order that BuildEquityDiffer stores them.
	        FilterTwo = EqDEI.SecondFilters2;
	        FilterThree = EqDEI.ThirdFilters2;
	        FilterFour = EqDEI.FourthFilters2;
	        FilterFive = EqDEI.FifthFilters2;
	        FilterSix = EqDEI.SixthFilters2;
	        //9
	        heroWeightsA = EqDEI.FirstWeightTable2;
	        // The weight tables are restored last, just before the simulations that follow.
	        heroWeightsB = EqDEI.SecondWeightTable2;
	        heroWeightsC = EqDEI.ThirdWeightTable2;
	        villainWeights3 = EqDEI.FourthWeightTable;
	        villainWeights4 = EqDEI.FifthWeightTable2;
	        villainWeights5 = EqDEI.SixthWeightTable2;
	        // Both simulations run before RecalculateResults, which then rebuilds the caches and
	        // the display from their results.
	        RunSimulation();
	        RunAlternateSimulation();
	        RecalculateResults();
	    }
	    catch(Exception ex)
	    {
	        HandleException(ex);
	        throw;
	    }
	}
}
