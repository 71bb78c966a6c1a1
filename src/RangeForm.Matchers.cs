/*
 * Holds the small predicates, flag setters and grid-refresh steps used by RangeForm, plus closure
 * classes that carry captured state into LINQ lambdas. The static helpers read or write the
 * IsSuited2, IsPremium2, IsPaired2, IsSelected, Score and Payoff2 members of ComboResult. The
 * instance helpers also consult CurrentValues or the form's default flag fields. The grid methods
 * form a pipeline: a result grid is copied and combined with a weight grid, a combo cache is built
 * over it from CurrentValues or its first few entries, and FilterCombos then writes either into a
 * separate output grid or back over its input. The nested classes hold captured values and compare
 * Key2, Id, Name or single characters against them on each call.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections.Generic;
using UI.DLLS.HLPLib;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.CompilerServices;

public sealed partial class RangeForm : System.Windows.Forms.Form
{

	/// <summary>
	/// Returns IsPremium2 as is; HasSecondFlagB, C and D read the same member.
	/// </summary>
	private static bool HasSecondFlagA(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPremium2;
		return b;
	}

	/// <summary>
	/// Clears IsSuited2 and IsPremium2 together and leaves IsPaired2 and IsSelected as they were.
	/// </summary>
	private static void ClearBothFlagsA(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = false;
		a.IsPremium2 = false;
	}

	private static bool HasSecondFlagB(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPremium2;
		return b;
	}

	private static void SetSecondFlagA(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	/// <summary>
	/// True when IsSuited2 is false; the SetFirstFlag helpers are the writers that turn it on.
	/// </summary>
	private static bool IsFirstFlagClearA(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !a.IsSuited2;
		return b;
	}

	private static void SetFirstFlagA(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = true;
	}

	private static bool IsFirstFlagClearB(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !a.IsSuited2;
		return b;
	}

	private static void SetFirstFlagB(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = true;
	}

	private static void SetSecondFlagB(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	/// <summary>
	/// Reads IsPaired2. No helper in this file writes it, and only the IsFullyMatched checks
	/// combine it with other flags.
	/// </summary>
	private static bool HasThirdFlagA(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2;
		return b;
	}

	/// <summary>
	/// Sets IsSelected when CurrentValues contains either Description2 or Tag2, and otherwise
	/// leaves it untouched, so it never clears a selection. Example: if CurrentValues holds only
	/// this combo's Tag2, the first Contains is false and the second is true, so b becomes false
	/// and IsSelected is set.
	/// </summary>
	private void MarkIfNotListedA(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !CurrentValues.Contains(a.Description2) && !CurrentValues.Contains(a.Tag2);

		if (!b)
		{
			a.IsSelected = true;
		}
	}

	private static bool HasThirdFlagB(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2;
		return b;
	}

	/// <summary>
	/// Runs the same test as MarkIfNotListedA, as do the C to H variants below.
	/// </summary>
	private void MarkIfNotListedB(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !CurrentValues.Contains(a.Description2) && !CurrentValues.Contains(a.Tag2);

		if (!b)
		{
			a.IsSelected = true;
		}
	}

	private static bool HasSecondFlagC(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPremium2;
		return b;
	}

	private static void ClearBothFlagsB(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = false;
		a.IsPremium2 = false;
	}

	private static bool HasSecondFlagD(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPremium2;
		return b;
	}

	private static void SetSecondFlagC(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	private static bool IsFirstFlagClearC(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !a.IsSuited2;
		return b;
	}

	private static void SetFirstFlagC(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = true;
	}

	private static bool IsFirstFlagClearD(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !a.IsSuited2;
		return b;
	}

	private static void SetFirstFlagD(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = true;
	}

	private static void SetSecondFlagD(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	private static bool HasThirdFlagC(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2;
		return b;
	}

	private void MarkIfNotListedC(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !CurrentValues.Contains(a.Description2) && !CurrentValues.Contains(a.Tag2);

		if (!b)
		{
			a.IsSelected = true;
		}
	}

	private static bool HasThirdFlagD(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2;
		return b;
	}

	private void MarkIfNotListedD(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !CurrentValues.Contains(a.Description2) && !CurrentValues.Contains(a.Tag2);

		if (!b)
		{
			a.IsSelected = true;
		}
	}

	private static void SetSecondFlagE(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	/// <summary>
	/// IsSuited2 takes the form's defaultHeroFlag as it stands at call time, and IsPremium2 is
	/// always cleared.
	/// </summary>
	private void RestoreDefaultFirstFlagA(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = defaultHeroFlag;
		a.IsPremium2 = false;
	}

	private static bool HasThirdFlagE(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2;
		return b;
	}

	private static bool HasThirdFlagF(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2;
		return b;
	}

	private void MarkIfNotListedE(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !CurrentValues.Contains(a.Description2) && !CurrentValues.Contains(a.Tag2);

		if (!b)
		{
			a.IsSelected = true;
		}
	}

	private static bool HasThirdFlagG(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2;
		return b;
	}

	private void MarkIfNotListedF(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !CurrentValues.Contains(a.Description2) && !CurrentValues.Contains(a.Tag2);

		if (!b)
		{
			a.IsSelected = true;
		}
	}

	private static void SetSecondFlagF(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	private void RestoreDefaultFirstFlagB(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = defaultHeroFlag;
		a.IsPremium2 = false;
	}

	private static bool HasThirdFlagH(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2;
		return b;
	}

	private static bool HasThirdFlagI(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2;
		return b;
	}

	private void MarkIfNotListedG(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !CurrentValues.Contains(a.Description2) && !CurrentValues.Contains(a.Tag2);

		if (!b)
		{
			a.IsSelected = true;
		}
	}

	private static bool HasThirdFlagJ(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2;
		return b;
	}

	private void MarkIfNotListedH(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = !CurrentValues.Contains(a.Description2) && !CurrentValues.Contains(a.Tag2);

		if (!b)
		{
			a.IsSelected = true;
		}
	}

	/// <summary>
	/// Extracts the distance half of a pair built by ClickProbe.CalculateDistance, which makes it
	/// usable as a key for ordering points by nearness.
	/// </summary>
	private static double GetDistanceValue(DistancePair<DataPoint, double> a)
	{
		double b = a.Second();
		return b;
	}

	/// <summary>
	/// Length is read directly, so null throws NullReferenceException, and the empty string returns
	/// false.
	/// </summary>
	private static bool HasText(string a)
	{
		bool b = a.Length > 0;
		return b;
	}

	/// <summary>
	/// Reports IsSelected, so a combo marked by the MarkIfNotListed helpers counts as blocked.
	/// </summary>
	private static bool IsBlocked(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsSelected;
		return b;
	}

	private static bool HasTextB(string a)
	{
		bool b = a.Length > 0;
		return b;
	}

	private static bool HasKpFlag(MetricsToolbar a)
	{
		bool b = a.IsShowTextOnly();
		return b;
	}

	private static double GetKpValue(MetricsToolbar a)
	{
		double b = a.GetFirstValue();
		return b;
	}

	private static bool HasKpFlagB(MetricsToolbar a)
	{
		bool b = a.IsShowTextOnly();
		return b;
	}

	private static int GetBarRank(UI.CustomControls.ProbabilityBar a)
	{
		int b = a.Rank;
		return b;
	}

	/// <summary>
	/// Zeroes Score only; Payoff2 and all flags stay as they were.
	/// </summary>
	private static void SetZeroValue(UI.DLLS.HLPLib.ComboResult a)
	{
		a.Score = 0d;
	}

	/// <summary>
	/// True only when IsPaired2 and IsSuited2 are both set and IsSelected is not. For example, a
	/// paired, suited, unselected combo gives true, but after a MarkIfNotListed call sets
	/// IsSelected the same combo gives false. The B to L variants repeat this test.
	/// </summary>
	private static bool IsFullyMatchedA(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	/// <summary>
	/// Indexes a[0], so an empty string throws IndexOutOfRangeException before
	/// GridHelper.CharToIndex is reached.
	/// </summary>
	private static int GetFirstCharCode(string a)
	{
		int b = GridHelper.CharToIndex(a[0]);
		return b;
	}

	private static int Identity(int a)
	{
		int b = a;
		return b;
	}

	private static bool IsFullyMatchedB(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	/// <summary>
	/// Parses the string with RankProbabilityEstimator.ParseHand and returns GetHandRank of the
	/// parsed value.
	/// </summary>
	private static int GetStringCode(string a)
	{
		int b = RankProbabilityEstimator.GetHandRank(RankProbabilityEstimator.ParseHand(a));
		return b;
	}

	private static bool IsFullyMatchedC(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	private static int GetStringCodeB(string a)
	{
		int b = RankProbabilityEstimator.GetHandRank(RankProbabilityEstimator.ParseHand(a));
		return b;
	}

	private static bool IsFullyMatchedD(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	private static bool IsFullyMatchedE(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	private static bool IsFullyMatchedF(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	private static bool IsFullyMatchedG(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	private static bool IsFullyMatchedH(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	private static bool IsFullyMatchedI(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	private static bool IsFullyMatchedJ(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	private static bool HasTextC(string a)
	{
		bool b = a.Length > 0;
		return b;
	}

	private static bool IsFullyMatchedK(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	private static bool HasTextD(string a)
	{
		bool b = a.Length > 0;
		return b;
	}

	private static bool IsFullyMatchedL(UI.DLLS.HLPLib.ComboResult a)
	{
		bool b = a.IsPaired2 && a.IsSuited2 && !a.IsSelected;
		return b;
	}

	/// <summary>
	/// Here "empty" means GetFlag() is false; the number is read separately by GetValueAmount.
	/// </summary>
	private static bool IsValueEmpty(MixedValue a)
	{
		bool b = !a.GetFlag();
		return b;
	}

	private static double GetValueAmount(MixedValue a)
	{
		double b = a.GetNumber();
		return b;
	}

	private static bool HasTextE(string a)
	{
		bool b = a.Length > 0;
		return b;
	}

	private static bool HasTextF(string a)
	{
		bool b = a.Length > 0;
		return b;
	}

	/// <summary>
	/// Copies result grid one through CopyGrid with true, combines that copy with weight grid A,
	/// and stores the outcome as result grid two.
	/// </summary>
	private void RefreshCombosA()
	{
		this.SetResultGridTwo(GridHelper.Combine(GridHelper.CopyGrid(GetResultGridOne(), true), this.GetWeightGridA()));
	}

	private void RefreshCombosB()
	{
		this.SetResultGridFive(GridHelper.Combine(GridHelper.CopyGrid(this.GetResultGridFour(), true), this.GetWeightGridB()));
	}

	/// <summary>
	/// Builds firstCombosCache from all of CurrentValues over result grid two, so it should run
	/// after RefreshCombosA for the cache to reflect the newly combined grid.
	/// </summary>
	private void RebuildFirstCacheA()
	{
		firstCombosCache = this.BuildComboCache(CurrentValues, GetResultGridTwo());
	}

	private void RebuildSecondCacheA()
	{
		primaryBoardB = this.BuildComboCache(CurrentValues, this.GetResultGridFive());
	}

	/// <summary>
	/// Filters result grid two through firstCombosCache with marksOne, FilterOne and heroWeightsA
	/// and writes the output to result grid three, leaving grid two as the input. The B and D
	/// variants write back into grid two instead, so a later pass on grid two sees combos that are
	/// already filtered.
	/// </summary>
	private void ApplyFirstFilterA()
	{
		this.SetResultGridThree(this.FilterCombos(GetResultGridTwo(), firstCombosCache, marksOne, FilterOne, heroWeightsA));
	}

	private void ApplySecondFilterA()
	{
		this.SetResultGridSix(this.FilterCombos(this.GetResultGridFive(), primaryBoardB, marksFour, FilterFour, villainWeights3));
	}

	/// <summary>
	/// Take(3) keeps at most the first three CurrentValues in list order. With fewer entries all of
	/// them are used, and with none the cache is built from an empty list.
	/// </summary>
	private void RebuildFirstTop3CacheA()
	{
		firstCombosCache = this.BuildComboCache(System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Take<string>((System.Collections.Generic.IEnumerable<string>)CurrentValues, 3)), GetResultGridTwo());
	}

	private void RebuildSecondTop3CacheA()
	{
		primaryBoardB = this.BuildComboCache(System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Take<string>((System.Collections.Generic.IEnumerable<string>)CurrentValues, 3)), this.GetResultGridFive());
	}

	private void ApplyFirstFilterB()
	{
		this.SetResultGridTwo(this.FilterCombos(GetResultGridTwo(), firstCombosCache, marksOne, FilterOne, heroWeightsA));
	}

	private void ApplySecondFilterB()
	{
		this.SetResultGridFive(this.FilterCombos(this.GetResultGridFive(), primaryBoardB, marksFour, FilterFour, villainWeights3));
	}

	private void RebuildFirstCacheB()
	{
		firstCombosCache = this.BuildComboCache(CurrentValues, GetResultGridTwo());
	}

	private void RebuildSecondCacheB()
	{
		primaryBoardB = this.BuildComboCache(CurrentValues, this.GetResultGridFive());
	}

	/// <summary>
	/// Follows the same flow as ApplyFirstFilterA but uses the second set of marks, filter and hero
	/// weights.
	/// </summary>
	private void ApplyFirstFilterC()
	{
		this.SetResultGridThree(this.FilterCombos(GetResultGridTwo(), firstCombosCache, marksTwo, FilterTwo, heroWeightsB));
	}

	private void ApplySecondFilterC()
	{
		this.SetResultGridSix(this.FilterCombos(this.GetResultGridFive(), primaryBoardB, marksFive, FilterFive, villainWeights4));
	}

	private void RebuildFirstTop3CacheB()
	{
		firstCombosCache = this.BuildComboCache(System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Take<string>((System.Collections.Generic.IEnumerable<string>)CurrentValues, 3)), GetResultGridTwo());
	}

	private void RebuildSecondTop3CacheB()
	{
		primaryBoardB = this.BuildComboCache(System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Take<string>((System.Collections.Generic.IEnumerable<string>)CurrentValues, 3)), this.GetResultGridFive());
	}

	private void ApplyFirstFilterD()
	{
		this.SetResultGridTwo(this.FilterCombos(GetResultGridTwo(), firstCombosCache, marksOne, FilterOne, heroWeightsA));
	}

	private void ApplySecondFilterD()
	{
		this.SetResultGridFive(this.FilterCombos(this.GetResultGridFive(), primaryBoardB, marksFour, FilterFour, villainWeights3));
	}

	private void RebuildFirstTop4CacheA()
	{
		firstCombosCache = this.BuildComboCache(System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Take<string>((System.Collections.Generic.IEnumerable<string>)CurrentValues, 4)), GetResultGridTwo());
	}

	private void RebuildSecondTop4CacheA()
	{
		primaryBoardB = this.BuildComboCache(System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Take<string>((System.Collections.Generic.IEnumerable<string>)CurrentValues, 4)), this.GetResultGridFive());
	}

	private void ApplyFirstFilterE()
	{
		this.SetResultGridTwo(this.FilterCombos(GetResultGridTwo(), firstCombosCache, marksTwo, FilterTwo, heroWeightsB));
	}

	private void ApplySecondFilterE()
	{
		this.SetResultGridFive(this.FilterCombos(this.GetResultGridFive(), primaryBoardB, marksFive, FilterFive, villainWeights4));
	}

	private void RebuildFirstCacheC()
	{
		firstCombosCache = this.BuildComboCache(CurrentValues, GetResultGridTwo());
	}

	private void RebuildSecondCacheC()
	{
		primaryBoardB = this.BuildComboCache(CurrentValues, this.GetResultGridFive());
	}

	/// <summary>
	/// Uses the third parameter set; the output again goes to result grid three.
	/// </summary>
	private void ApplyFirstFilterF()
	{
		this.SetResultGridThree(this.FilterCombos(GetResultGridTwo(), firstCombosCache, marksThree, FilterThree, heroWeightsC));
	}

	private void ApplySecondFilterF()
	{
		this.SetResultGridSix(this.FilterCombos(this.GetResultGridFive(), primaryBoardB, marksSix, FilterSix, villainWeights5));
	}

	/// <summary>
	/// Builds firstFilteredCache from result grid three, so it reflects the filtered combos only
	/// after one of the filters that write grid three has run.
	/// </summary>
	private void RebuildFirstFilteredCache()
	{
		firstFilteredCache = this.BuildComboCache(CurrentValues, this.GetResultGridThree());
	}

	private void RebuildSecondFilteredCache()
	{
		primaryTablesD = this.BuildComboCache(CurrentValues, this.GetResultGridSix());
	}

	private static bool HasTextG(string a)
	{
		bool b = a.Length > 0;
		return b;
	}

	private static bool HasTextH(string a)
	{
		bool b = a.Length > 0;
		return b;
	}

	/// <summary>
	/// Flips IsSuited2, the same member that ToggleFirstFlagA and B flip.
	/// </summary>
	private static void ToggleSecondFlag(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = !a.IsSuited2;
	}

	/// <summary>
	/// Switches the bar to count mode, then takes element 2 of the CountCombos array for two rank
	/// tables. The first call passes true, false and the second passes false, true as the boolean
	/// arguments. ValidateSelection() is evaluated once per call, so twice in all.
	/// </summary>
	private void UpdateBarCounts(UI.CustomControls.ProbabilityBar a)
	{
		a.ModePercent = false;
		a.CombosCountHeroFirst = GridHelper.CountCombos(this.GetRankTable(a, true, false, ValidateSelection()))[2];
		a.CombosCountVillainFirst = GridHelper.CountCombos(this.GetRankTable(a, false, true, ValidateSelection()))[2];
	}

	/// <summary>
	/// Setting Payoff2 to 1 makes CountAndClampResult's product equal to Score. For example, with
	/// Score 0.3, Payoff2 becomes 0.3 and Score becomes 0.7.
	/// </summary>
	private static void SetOneValueA(UI.DLLS.HLPLib.ComboResult a)
	{
		a.Payoff2 = 1d;
	}

	private static void SetOneValueB(UI.DLLS.HLPLib.ComboResult a)
	{
		a.Payoff2 = 1d;
	}

	private static void ToggleFirstFlagA(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = !a.IsSuited2;
	}

	private static void ToggleFirstFlagB(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = !a.IsSuited2;
	}

	private static void SetSecondFlagG(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	private static void SetSecondFlagH(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	/// <summary>
	/// defaultSecondFlag supplies IsSuited2 here, whereas the A and B variants use defaultHeroFlag
	/// and the RestoreDefaultThirdFlag variants use defaultThirdFlag.
	/// </summary>
	private void RestoreDefaultFirstFlagC(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = defaultSecondFlag;
		a.IsPremium2 = false;
	}

	private void RestoreDefaultFirstFlagD(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = defaultSecondFlag;
		a.IsPremium2 = false;
	}

	private static void SetSecondFlagI(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	private void RestoreDefaultFirstFlagE(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = defaultSecondFlag;
		a.IsPremium2 = false;
	}

	private static void SetSecondFlagJ(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	private static void SetSecondFlagK(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	private void RestoreDefaultThirdFlagA(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = defaultThirdFlag;
		a.IsPremium2 = false;
	}

	private void RestoreDefaultThirdFlagB(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = defaultThirdFlag;
		a.IsPremium2 = false;
	}

	private static void SetSecondFlagL(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsPremium2 = true;
	}

	private void RestoreDefaultThirdFlagC(UI.DLLS.HLPLib.ComboResult a)
	{
		a.IsSuited2 = defaultThirdFlag;
		a.IsPremium2 = false;
	}

	/// <summary>
	/// A shared capture holder: the GridContext classes point to it through scanContext, so several
	/// lambdas see the same hero and villain arrays and the same owning form.
	/// </summary>
	private sealed class EquityRunner
	{
		public double[] heroValues;

		public double[] villainValues;

		public RangeForm owner;
	}

	/// <summary>
	/// Captures a pair of result grids together with the shared EquityRunner; GridContextB and C
	/// have the same shape.
	/// </summary>
	private sealed class GridContextA
	{
		public RangeForm.EquityRunner scanContext;

		public System.Collections.Generic.List<UI.DLLS.HLPLib.ComboResult>[,] gridA;

		public System.Collections.Generic.List<UI.DLLS.HLPLib.ComboResult>[,] gridB;
	}

	private sealed class GridContextB
	{
		public RangeForm.EquityRunner scanContext;

		public System.Collections.Generic.List<UI.DLLS.HLPLib.ComboResult>[,] gridA;

		public System.Collections.Generic.List<UI.DLLS.HLPLib.ComboResult>[,] gridB;
	}

	/// <summary>
	/// Matches weights on Key2 alone against the captured weight, which must be assigned before
	/// Matches is called.
	/// </summary>
	private sealed class CellMatchFilter
	{
		public UI.DLLS.HLPLib.ComboWeight weight;

		public bool Matches(UI.DLLS.HLPLib.ComboWeight a)
		{
			bool b = a.Key2 == this.weight.Key2;
			return b;
		}
	}

	private sealed class GridContextC
	{
		public RangeForm.EquityRunner scanContext;

		public System.Collections.Generic.List<UI.DLLS.HLPLib.ComboResult>[,] gridA;

		public System.Collections.Generic.List<UI.DLLS.HLPLib.ComboResult>[,] gridB;
	}

	private sealed class IndexHolder
	{
		public int index;
	}

	/// <summary>
	/// Reads indexHolder.index on every call rather than copying it. A loop that advances the
	/// shared IndexHolder therefore changes which row of GetWeightGridOne later calls compare
	/// against, while offset stays the fixed column.
	/// </summary>
	private sealed class GridCellClosure
	{
		public RangeForm.IndexHolder indexHolder;

		public int offset;

		public RangeForm owner;

		public bool MatchesCell(UI.DLLS.HLPLib.ComboWeight a)
		{
			bool b = a.Key2 == this.owner.GetWeightGridOne()[this.indexHolder.index, this.offset].Key2;
			return b;
		}
	}

	private sealed class ResultCellFilter
	{

		public UI.DLLS.HLPLib.ComboWeight weight;

		public bool MatchesWeight(UI.DLLS.HLPLib.ComboWeight a)
		{
			bool b = a.Key2 == this.weight.Key2;
			return b;
		}
	}

	private sealed class ResultMatcher
	{

		public RangeForm.ResultGridPair gridPair;

		public UI.DLLS.HLPLib.ComboResult result;

		/// <summary>
		/// Compares by Id, not by reference, so two distinct ComboResult objects with equal Id
		/// match.
		/// </summary>
		public bool MatchesResult(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Id == this.result.Id;
			return b;
		}
	}

	private sealed class CellIndex
	{
		public int row;
	}

	/// <summary>
	/// indexes[0] must exist; with an empty list every call throws ArgumentOutOfRangeException.
	/// </summary>
	private sealed class LeadingIndexMatcher
	{
		public System.Collections.Generic.List<int> indexes;

		public bool MatchesLeadingIndex(int a)
		{
			bool b = a == this.indexes[0];
			return b;
		}
	}

	private sealed class PrefixMatcher
	{

		public RangeForm.LeadingIndexMatcher leadingMatcher;

		public string prefix;

		/// <summary>
		/// Compares only the first characters, so "Ab" and "Ax" match; both strings must be
		/// non-empty.
		/// </summary>
		public bool MatchesPrefix(string a)
		{
			bool b = a[0] == prefix[0];
			return b;
		}
	}

	/// <summary>
	/// Works like GridCellClosure, but the row comes from the shared CellIndex and the grid from
	/// GetWeightGridB.
	/// </summary>
	private sealed class GridWeightMatcher
	{

		public RangeForm.CellIndex cellIndex;

		public int column;

		public RangeForm owner;

		public bool MatchesGridWeight(UI.DLLS.HLPLib.ComboWeight a)
		{
			bool b = a.Key2 == this.owner.GetWeightGridB()[this.cellIndex.row, this.column].Key2;
			return b;
		}
	}

	private sealed class ClickProbe
	{

		public double target;

		public DistancePair<DataPoint, double> CalculateDistance(DataPoint a)
		{
			// Example: a point with XValue 3.5 and a target of 2 gives a distance of 1.5. The
			// absolute value makes points on either side of the target comparable.
			DistancePair<DataPoint, double> b = new DistancePair<DataPoint, double>(a, Math.Abs(a.XValue - this.target));
			return b;
		}
	}

	/// <summary>
	/// result.Name needs at least two characters for the position-1 checks and four for
	/// MatchesCharAtThree, or the indexing throws.
	/// </summary>
	private sealed class CharPositionMatcherA
	{

		public RangeForm.LeadingIndexMatcher leadingMatcher;

		public UI.DLLS.HLPLib.ComboResult result;

		public bool MatchesCharAtOne(char a)
		{
			bool b = a == this.result.Name[1];
			return b;
		}

		public bool MatchesCharAtThree(char a)
		{
			bool b = a == this.result.Name[3];
			return b;
		}

		public bool MatchesCharAtOneAgain(char a)
		{
			bool b = a == this.result.Name[1];
			return b;
		}
	}

	private sealed class CharPositionMatcherB
	{

		public RangeForm.LeadingIndexMatcher leadingMatcher;

		public UI.DLLS.HLPLib.ComboResult result;

		public bool MatchesCharAtOne(char a)
		{
			bool b = a == this.result.Name[1];
			return b;
		}

		public bool MatchesCharAtThree(char a)
		{
			bool b = a == this.result.Name[3];
			return b;
		}

		public bool MatchesCharAtOneAgain(char a)
		{
			bool b = a == this.result.Name[1];
			return b;
		}
	}

	private sealed class FlagSetter
	{
		public bool firstFlag;

		public bool secondFlag;

		/// <summary>
		/// Overwrites both flags with the captured values, so a true firstFlag and a false
		/// secondFlag set IsSuited2 and clear IsPremium2 whatever their earlier state.
		/// </summary>
		public void ApplyFlags(UI.DLLS.HLPLib.ComboResult a)
		{
			a.IsSuited2 = this.firstFlag;
			a.IsPremium2 = this.secondFlag;
		}
	}

	private sealed class HeroPairState
	{

		/// <summary>
		/// Each comparison calls kind.GetTitleText() again, so a changed toolbar title changes
		/// later matches; all four methods use the same test.
		/// </summary>
		public MetricsToolbar kind;

		public bool MatchesKindA(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Name == this.kind.GetTitleText();
			return b;
		}

		public bool MatchesKindB(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Name == this.kind.GetTitleText();
			return b;
		}

		public bool MatchesKindC(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Name == this.kind.GetTitleText();
			return b;
		}

		public bool MatchesKindD(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Name == this.kind.GetTitleText();
			return b;
		}
	}

	private sealed class KindMatcherB
	{

		public MetricsToolbar kind;

		public bool MatchesKindE(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Name == this.kind.GetTitleText();
			return b;
		}

		public bool MatchesKindF(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Name == this.kind.GetTitleText();
			return b;
		}

		public bool MatchesKindG(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Name == this.kind.GetTitleText();
			return b;
		}

		public bool MatchesKindH(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Name == this.kind.GetTitleText();
			return b;
		}
	}

	private sealed class ResultGrid
	{
		public System.Collections.Generic.List<UI.DLLS.HLPLib.ComboResult>[,] cells;

		/// <summary>
		/// Scratch space written by every CountAndClampResult call that shares this grid, so it
		/// holds only the last combo's old Payoff2.
		/// </summary>
		public double previousPayoff;
	}

	private sealed class CountHolder
	{
		public int count;
	}

	private sealed partial class ResultCounter
	{
		public RangeForm.CountHolder countHolder;

		public RangeForm.ResultGrid resultGrid;

		public int column;

		public void CountAndClampResult(UI.DLLS.HLPLib.ComboResult a)
		{
			RangeForm.ResultCounter.CounterState b = new RangeForm.ResultCounter.CounterState();
			b.owner = this;
			b.countHolder = this.countHolder;
			b.resultGrid = this.resultGrid;
			b.result = a;
			// Multiplies Payoff2 by Score, then sets Score to the old Payoff2 minus that product.
			// Example: Payoff2 0.8 and Score 0.25 give Payoff2 0.2 and Score 0.6.
			this.resultGrid.previousPayoff = b.result.Payoff2;
			b.result.Payoff2 = b.result.Payoff2 * b.result.Score;
			b.result.Score = this.resultGrid.previousPayoff - b.result.Payoff2;
			// Counts the entries in cells[count, column] with the same Id. When at least one
			// exists, IsSuited2 is cleared; otherwise the flags are left alone.
			bool d = System.Linq.Enumerable.Count<UI.DLLS.HLPLib.ComboResult>(System.Linq.Enumerable.Where<UI.DLLS.HLPLib.ComboResult>((System.Collections.Generic.IEnumerable<UI.DLLS.HLPLib.ComboResult>)this.resultGrid.cells[this.countHolder.count, this.column], new System.Func<UI.DLLS.HLPLib.ComboResult, bool>(b.MatchesCell))) <= 0;

			if (!d)
			{
				b.result.IsSuited2 = false;
			}
		}

		internal sealed partial class CounterState
		{
			public ResultCounter owner;

			public CountHolder countHolder;

			public ResultGrid resultGrid;

			public UI.DLLS.HLPLib.ComboResult result;

			/// <summary>
			/// Id match against the captured result, used by the Where filter in
			/// CountAndClampResult.
			/// </summary>
			public bool MatchesCell(UI.DLLS.HLPLib.ComboResult a)
			{
				bool b = a.Id == this.result.Id;
				return b;
			}
		}
	}

	/// <summary>
	/// Row and column select one cell, which HandIndexMatcherA reads from firstGrid and
	/// HandIndexMatcherB reads from secondGrid.
	/// </summary>
	private sealed class ResultGridPair
	{
		public int row;

		public int column;

		public System.Collections.Generic.List<UI.DLLS.HLPLib.ComboResult>[,] firstGrid;

		public System.Collections.Generic.List<UI.DLLS.HLPLib.ComboResult>[,] secondGrid;
	}

	private sealed class HandMatcher
	{

		public UI.DLLS.HLPLib.ComboResult result;

		public bool MatchesHand(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Id == this.result.Id;
			return b;
		}
	}

	private sealed class HandIndexMatcherA
	{

		public RangeForm.ResultGridPair gridPair;

		public int index;

		public bool MatchesHandIndexA(UI.DLLS.HLPLib.ComboResult a)
		{
			// Looks up the cell list on each call, so index must be below that list's Count or an
			// ArgumentOutOfRangeException follows.
			bool b = a.Id == this.gridPair.firstGrid[this.gridPair.row, this.gridPair.column][this.index].Id;
			return b;
		}
	}

	private sealed class HandIndexMatcherB
	{

		public RangeForm.ResultGridPair gridPair;

		public int index;

		public bool MatchesHandIndexB(UI.DLLS.HLPLib.ComboResult a)
		{
			// The C, D and E methods below repeat this secondGrid test.
			bool b = a.Id == this.gridPair.secondGrid[this.gridPair.row, this.gridPair.column][this.index].Id;
			return b;
		}

		public bool MatchesHandIndexC(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Id == this.gridPair.secondGrid[this.gridPair.row, this.gridPair.column][this.index].Id;
			return b;
		}

		public bool MatchesHandIndexD(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Id == this.gridPair.secondGrid[this.gridPair.row, this.gridPair.column][this.index].Id;
			return b;
		}

		public bool MatchesHandIndexE(UI.DLLS.HLPLib.ComboResult a)
		{
			bool b = a.Id == this.gridPair.secondGrid[this.gridPair.row, this.gridPair.column][this.index].Id;
			return b;
		}
	}
}
