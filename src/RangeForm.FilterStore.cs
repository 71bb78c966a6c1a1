/*
 * Routes per-bar reads and writes to tables held by the form. Each method first picks one table
 * object from its flag arguments: the first or second side, plus a one/two/three choice, a
 * filtered flag, or a level of 3, 4 or 5. It then walks the ComboBar controls in one fixed order
 * and acts on the slot of the first bar that matches. ApplyMarkToMatchingBar matches a bar by
 * Rank, while the other methods match the bar whose FilterMain or MouseOverBar is set, so their
 * result depends on bar state at the moment of the call. Every method traces on entry, and any
 * exception, including the DivideByZeroException raised when the arguments pick no table, goes to
 * HandleException and is then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UI.DLLS.HLPLib;
using UI.CustomControls;

public sealed partial class RangeForm: Form
{
	/// <summary>
	/// Sets or clears, as given by value, the mark that belongs to the ComboBar with the same Rank
	/// as bar, in one of six TableMarks objects. isFirst is tested before isSecond, and useOne
	/// before useTwo before useThree. So with isFirst and useTwo both true, marksTwo is used
	/// whatever isSecond and useThree hold. If no ComboBar's Rank equals bar.Rank, nothing is
	/// changed and no error is raised.
	/// </summary>
	private void ApplyMarkToMatchingBar (ProbabilityBar bar, bool isFirst, bool isSecond, bool useOne, bool useTwo, bool useThree, bool value)
	{
		try {
			// The trace entry is looked up by numeric id in StringTable, and each method here
			// passes its own id, so a trace shows which routine was entered.
			Tracer.Trace (StringTable.Get (1213442479));
			TableMarks marks;

			if (isFirst) {
				if (useOne) {
					marks = this.marksOne;
				} else if (useTwo) {
					marks = this.marksTwo;
				} else if (useThree) {
					marks = this.marksThree;
				} else {
					// No use flag is set. The exception is raised inside the try, so it passes
					// through HandleException before it reaches the caller.
					throw new DivideByZeroException ();
				}
			} else if (isSecond) {
				if (useOne) {
					marks = this.marksFour;
				} else if (useTwo) {
					marks = this.marksFive;
				} else if (useThree) {
					marks = this.marksSix;
				} else {
					throw new DivideByZeroException ();
				}
			} else {
				// Neither side flag is set. This takes the same path through HandleException as
				// the inner case.
				throw new DivideByZeroException ();
			}

			// Bars are tested in a fixed order: 15, 01 to 14, 20, 21, 16 to 19, 22 to 26, 28, 27,
			// then 29 to 32. Only the first Rank match is applied. The mark methods Flag33 to
			// Flag64 follow that order one for one, so ComboBar15 maps to Flag33, ComboBar20 to
			// Flag48 and ComboBar32 to Flag64. If two bars share a Rank, only the earlier bar's
			// mark changes.
			if (this.ComboBar15.Rank == bar.Rank) {
				marks.Flag33(value);
			} else if (this.ComboBar01.Rank == bar.Rank) {
				marks.Flag34(value);
			} else if (this.ComboBar02.Rank == bar.Rank) {
				marks.Flag35(value);
			} else if (this.ComboBar03.Rank == bar.Rank) {
				marks.Flag36(value);
			} else if (this.ComboBar04.Rank == bar.Rank) {
				marks.Flag37(value);
			} else if (this.ComboBar05.Rank == bar.Rank) {
				marks.Flag38(value);
			} else if (this.ComboBar06.Rank == bar.Rank) {
				marks.Flag39(value);
			} else if (this.ComboBar07.Rank == bar.Rank) {
				marks.Flag40(value);
			} else if (this.ComboBar08.Rank == bar.Rank) {
				marks.Flag41(value);
			} else if (this.ComboBar09.Rank == bar.Rank) {
				marks.Flag42(value);
			} else if (this.ComboBar10.Rank == bar.Rank) {
				marks.Flag43(value);
			} else if (this.ComboBar11.Rank == bar.Rank) {
				marks.Flag44(value);
			} else if (this.ComboBar12.Rank == bar.Rank) {
				marks.Flag45(value);
			} else if (this.ComboBar13.Rank == bar.Rank) {
				marks.Flag46(value);
			} else if (this.ComboBar14.Rank == bar.Rank) {
				marks.Flag47(value);
			} else if (this.ComboBar20.Rank == bar.Rank) {
				marks.Flag48(value);
			} else if (this.ComboBar21.Rank == bar.Rank) {
				marks.Flag49(value);
			} else if (this.ComboBar16.Rank == bar.Rank) {
				marks.Flag50(value);
			} else if (this.ComboBar17.Rank == bar.Rank) {
				marks.Flag51(value);
			} else if (this.ComboBar18.Rank == bar.Rank) {
				marks.Flag52(value);
			} else if (this.ComboBar19.Rank == bar.Rank) {
				marks.Flag53(value);
			} else if (this.ComboBar22.Rank == bar.Rank) {
				marks.Flag54(value);
			} else if (this.ComboBar23.Rank == bar.Rank) {
				marks.Flag55(value);
			} else if (this.ComboBar24.Rank == bar.Rank) {
				marks.Flag56(value);
			} else if (this.ComboBar25.Rank == bar.Rank) {
				marks.Flag57(value);
			} else if (this.ComboBar26.Rank == bar.Rank) {
				marks.Flag58(value);
			} else if (this.ComboBar28.Rank == bar.Rank) {
				marks.Flag59(value);
			} else if (this.ComboBar27.Rank == bar.Rank) {
				marks.Flag60(value);
			} else if (this.ComboBar29.Rank == bar.Rank) {
				marks.Flag61(value);
			} else if (this.ComboBar30.Rank == bar.Rank) {
				marks.Flag62(value);
			} else if (this.ComboBar31.Rank == bar.Rank) {
				marks.Flag63(value);
			} else if (this.ComboBar32.Rank == bar.Rank) {
				marks.Flag64(value);
			}
		} catch (Exception exception1) {
			// HandleException runs first, then the bare throw rethrows the same exception with its
			// original stack trace kept, so the caller still sees the failure.
			this.HandleException (exception1);
			throw;
		}
	}
	/// <summary>
	/// Returns the grid of result lists for the active bar from one of four ComboCache objects. The
	/// first side uses firstFilteredCache or firstCombosCache, and the second side uses
	/// primaryTablesD or primaryBoardB, with filtered choosing the first of each pair. Returns null
	/// when no bar has FilterMain or MouseOverBar set, so callers must cope with a null array.
	/// </summary>
	private System.Collections.Generic.List<ComboResult>[,] GetMainResults (bool isFirst, bool isSecond, bool filtered)
	{
		try {
			Tracer.Trace (StringTable.Get (1213442425));
			ComboCache eCombo;

			// isFirst is checked first, so when both side flags are true the first-side caches are
			// used and isSecond is ignored.
			if (isFirst) {
				if (filtered) {
					eCombo = this.firstFilteredCache;
				} else {
					eCombo = this.firstCombosCache;
				}
			} else if (isSecond) {
				if (filtered) {
					eCombo = this.primaryTablesD;
				} else {
					eCombo = this.primaryBoardB;
				}
			} else {
				// Neither side flag is set, so no cache can be chosen.
				throw new DivideByZeroException ();
			}

			// A bar counts as active if it holds FilterMain or is under the mouse. The first
			// active bar in the order wins, so a hovered ComboBar01 is returned ahead of
			// ComboBar05 even when ComboBar05 holds FilterMain.
			if (this.ComboBar15.FilterMain || this.ComboBar15.MouseOverBar) {
				return eCombo.GetComboGrid15 ();
			} else if (this.ComboBar01.FilterMain || this.ComboBar01.MouseOverBar) {
				return eCombo.GetComboGrid01 ();
			} else if (this.ComboBar02.FilterMain || this.ComboBar02.MouseOverBar) {
				return eCombo.GetComboGrid02 ();
			} else if (this.ComboBar03.FilterMain || this.ComboBar03.MouseOverBar) {
				return eCombo.GetComboGrid03 ();
			} else if (this.ComboBar04.FilterMain || this.ComboBar04.MouseOverBar) {
				return eCombo.GetComboGrid04 ();
			} else if (this.ComboBar05.FilterMain || this.ComboBar05.MouseOverBar) {
				return eCombo.GetComboGrid05 ();
			} else if (this.ComboBar06.FilterMain || this.ComboBar06.MouseOverBar) {
				return eCombo.GetComboGrid06 ();
			} else if (this.ComboBar07.FilterMain || this.ComboBar07.MouseOverBar) {
				return eCombo.GetComboGrid07 ();
			} else if (this.ComboBar08.FilterMain || this.ComboBar08.MouseOverBar) {
				return eCombo.GetComboGrid08 ();
			} else if (this.ComboBar09.FilterMain || this.ComboBar09.MouseOverBar) {
				return eCombo.GetComboGrid09 ();
			} else if (this.ComboBar10.FilterMain || this.ComboBar10.MouseOverBar) {
				return eCombo.GetComboGrid10 ();
			} else if (this.ComboBar11.FilterMain || this.ComboBar11.MouseOverBar) {
				return eCombo.GetComboGrid11 ();
			} else if (this.ComboBar12.FilterMain || this.ComboBar12.MouseOverBar) {
				return eCombo.GetComboGrid12 ();
			} else if (this.ComboBar13.FilterMain || this.ComboBar13.MouseOverBar) {
				return eCombo.GetComboGrid13 ();
			} else if (this.ComboBar14.FilterMain || this.ComboBar14.MouseOverBar) {
				return eCombo.GetComboGrid14 ();
			} else if (this.ComboBar20.FilterMain || this.ComboBar20.MouseOverBar) {
				return eCombo.GetComboGrid20 ();
			} else if (this.ComboBar21.FilterMain || this.ComboBar21.MouseOverBar) {
				return eCombo.GetComboGrid21 ();
			} else if (this.ComboBar16.FilterMain || this.ComboBar16.MouseOverBar) {
				return eCombo.GetComboGrid16 ();
			} else if (this.ComboBar17.FilterMain || this.ComboBar17.MouseOverBar) {
				return eCombo.GetComboGrid17 ();
			} else if (this.ComboBar18.FilterMain || this.ComboBar18.MouseOverBar) {
				return eCombo.GetComboGrid18 ();
			} else if (this.ComboBar19.FilterMain || this.ComboBar19.MouseOverBar) {
				return eCombo.GetComboGrid19 ();
			} else if (this.ComboBar22.FilterMain || this.ComboBar22.MouseOverBar) {
				return eCombo.GetComboGrid22 ();
			} else if (this.ComboBar23.FilterMain || this.ComboBar23.MouseOverBar) {
				return eCombo.GetComboGrid23 ();
			} else if (this.ComboBar24.FilterMain || this.ComboBar24.MouseOverBar) {
				return eCombo.GetComboGrid24 ();
			} else if (this.ComboBar25.FilterMain || this.ComboBar25.MouseOverBar) {
				// From here, bar and grid numbers differ in places. ComboBar25 reads grid 26 and
				// ComboBar26 reads grid 25. ComboBar28 and ComboBar27 read their own numbers, and
				// ComboBar29 to ComboBar32 read grids 32 down to 29.
				return eCombo.GetComboGrid26 ();
			} else if (this.ComboBar26.FilterMain || this.ComboBar26.MouseOverBar) {
				return eCombo.GetComboGrid25 ();
			} else if (this.ComboBar28.FilterMain || this.ComboBar28.MouseOverBar) {
				return eCombo.GetComboGrid28 ();
			} else if (this.ComboBar27.FilterMain || this.ComboBar27.MouseOverBar) {
				return eCombo.GetComboGrid27 ();
			} else if (this.ComboBar29.FilterMain || this.ComboBar29.MouseOverBar) {
				return eCombo.GetComboGrid32 ();
			} else if (this.ComboBar30.FilterMain || this.ComboBar30.MouseOverBar) {
				return eCombo.GetComboGrid31 ();
			} else if (this.ComboBar31.FilterMain || this.ComboBar31.MouseOverBar) {
				return eCombo.GetComboGrid30 ();
			} else if (this.ComboBar32.FilterMain || this.ComboBar32.MouseOverBar) {
				return eCombo.GetComboGrid29 ();
			} else {
				return null;
			}
		} catch (Exception exception1) {
			// The exception is reported, then rethrown unchanged, so a null-free return is never
			// faked on failure.
			this.HandleException (exception1);
			throw;
		}
	}
	/// <summary>
	/// Returns the stored filter grid for the active bar from one of six TableFilters objects,
	/// chosen by side and level. Levels 3, 4 and 5 give FilterOne, FilterTwo and FilterThree on the
	/// first side, and FilterFour, FilterFive and FilterSix on the second. Any other level, such as
	/// 2 or 6, throws DivideByZeroException. If no bar is active, the result is null.
	/// </summary>
	private List<ComboResult>[,] GetFilterResults (bool isFirst, bool isSecond, int level)
	{
		try {
			Tracer.Trace (StringTable.Get (1213442315));
			TableFilters eCombo;

			// The level must be exactly 3, 4 or 5, and with the side it picks one of the six
			// filter tables. isFirst again takes precedence over isSecond.
			if (isFirst) {
				if (level == 3) {
					eCombo = this.FilterOne;
				} else if (level == 4) {
					eCombo = this.FilterTwo;
				} else if (level == 5) {
					eCombo = this.FilterThree;
				} else {
					throw new DivideByZeroException ();
				}
			} else if (isSecond) {
				if (level == 3) {
					eCombo = this.FilterFour;
				} else if (level == 4) {
					eCombo = this.FilterFive;
				} else if (level == 5) {
					eCombo = this.FilterSix;
				} else {
					throw new DivideByZeroException ();
				}
			} else {
				throw new DivideByZeroException ();
			}

			// The bar order and the hover-or-main test are the same as in GetMainResults. Grid
			// numbers here match bar numbers, except that ComboBar28 reads grid 27 and ComboBar27
			// reads grid 28. SetFilterResults and SetFilterFlag use the same pairing, so every bar
			// reads and writes one slot.
			if (this.ComboBar15.FilterMain || this.ComboBar15.MouseOverBar) {
				return eCombo.GetFilterGrid15 ();
			} else if (this.ComboBar01.FilterMain || this.ComboBar01.MouseOverBar) {
				return eCombo.GetFilterGrid01 ();
			} else if (this.ComboBar02.FilterMain || this.ComboBar02.MouseOverBar) {
				return eCombo.GetFilterGrid02 ();
			} else if (this.ComboBar03.FilterMain || this.ComboBar03.MouseOverBar) {
				return eCombo.GetFilterGrid03 ();
			} else if (this.ComboBar04.FilterMain || this.ComboBar04.MouseOverBar) {
				return eCombo.GetFilterGrid04 ();
			} else if (this.ComboBar05.FilterMain || this.ComboBar05.MouseOverBar) {
				return eCombo.GetFilterGrid05 ();
			} else if (this.ComboBar06.FilterMain || this.ComboBar06.MouseOverBar) {
				return eCombo.GetFilterGrid06 ();
			} else if (this.ComboBar07.FilterMain || this.ComboBar07.MouseOverBar) {
				return eCombo.GetFilterGrid07 ();
			} else if (this.ComboBar08.FilterMain || this.ComboBar08.MouseOverBar) {
				return eCombo.GetFilterGrid08 ();
			} else if (this.ComboBar09.FilterMain || this.ComboBar09.MouseOverBar) {
				return eCombo.GetFilterGrid09 ();
			} else if (this.ComboBar10.FilterMain || this.ComboBar10.MouseOverBar) {
				return eCombo.GetFilterGrid10 ();
			} else if (this.ComboBar11.FilterMain || this.ComboBar11.MouseOverBar) {
				return eCombo.GetFilterGrid11 ();
			} else if (this.ComboBar12.FilterMain || this.ComboBar12.MouseOverBar) {
				return eCombo.GetFilterGrid12 ();
			} else if (this.ComboBar13.FilterMain || this.ComboBar13.MouseOverBar) {
				return eCombo.GetFilterGrid13 ();
			} else if (this.ComboBar14.FilterMain || this.ComboBar14.MouseOverBar) {
				return eCombo.GetFilterGrid14 ();
			} else if (this.ComboBar20.FilterMain || this.ComboBar20.MouseOverBar) {
				return eCombo.GetFilterGrid20 ();
			} else if (this.ComboBar21.FilterMain || this.ComboBar21.MouseOverBar) {
				return eCombo.GetFilterGrid21 ();
			} else if (this.ComboBar16.FilterMain || this.ComboBar16.MouseOverBar) {
				return eCombo.GetFilterGrid16 ();
			} else if (this.ComboBar17.FilterMain || this.ComboBar17.MouseOverBar) {
				return eCombo.GetFilterGrid17 ();
			} else if (this.ComboBar18.FilterMain || this.ComboBar18.MouseOverBar) {
				return eCombo.GetFilterGrid18 ();
			} else if (this.ComboBar19.FilterMain || this.ComboBar19.MouseOverBar) {
				return eCombo.GetFilterGrid19 ();
			} else if (this.ComboBar22.FilterMain || this.ComboBar22.MouseOverBar) {
				return eCombo.GetFilterGrid22 ();
			} else if (this.ComboBar23.FilterMain || this.ComboBar23.MouseOverBar) {
				return eCombo.GetFilterGrid23 ();
			} else if (this.ComboBar24.FilterMain || this.ComboBar24.MouseOverBar) {
				return eCombo.GetFilterGrid24 ();
			} else if (this.ComboBar25.FilterMain || this.ComboBar25.MouseOverBar) {
				return eCombo.GetFilterGrid25 ();
			} else if (this.ComboBar26.FilterMain || this.ComboBar26.MouseOverBar) {
				return eCombo.GetFilterGrid26 ();
			} else if (this.ComboBar28.FilterMain || this.ComboBar28.MouseOverBar) {
				return eCombo.GetFilterGrid27 ();
			} else if (this.ComboBar27.FilterMain || this.ComboBar27.MouseOverBar) {
				return eCombo.GetFilterGrid28 ();
			} else if (this.ComboBar29.FilterMain || this.ComboBar29.MouseOverBar) {
				return eCombo.GetFilterGrid29 ();
			} else if (this.ComboBar30.FilterMain || this.ComboBar30.MouseOverBar) {
				return eCombo.GetFilterGrid30 ();
			} else if (this.ComboBar31.FilterMain || this.ComboBar31.MouseOverBar) {
				return eCombo.GetFilterGrid31 ();
			} else if (this.ComboBar32.FilterMain || this.ComboBar32.MouseOverBar) {
				return eCombo.GetFilterGrid32 ();
			} else {
				return null;
			}
		} catch (Exception exception1) {
			// The exception is reported and then rethrown, so a bad level or side stops the caller
			// as well.
			this.HandleException (exception1);
			throw;
		}
	}
	/// <summary>
	/// Stores results as the filter grid of the active bar, in the same TableFilters that
	/// GetFilterResults reads for identical arguments. If the active bar changes between a read and
	/// this write, results goes to the new bar's slot. If no bar is active, results is not stored
	/// at all.
	/// </summary>
	private void SetFilterResults (bool isFirst, bool isSecond, int level, List<ComboResult>[,] results)
	{
		try {
			Tracer.Trace (StringTable.Get (1213442271));
			TableFilters eCombo;

			// Table selection mirrors GetFilterResults case for case, which keeps reads and writes
			// on the same TableFilters for a given side and level.
			if (isFirst) {
				if (level == 3) {
					eCombo = this.FilterOne;
				} else if (level == 4) {
					eCombo = this.FilterTwo;
				} else if (level == 5) {
					eCombo = this.FilterThree;
				} else {
					throw new DivideByZeroException ();
				}
			} else if (isSecond) {
				if (level == 3) {
					eCombo = this.FilterFour;
				} else if (level == 4) {
					eCombo = this.FilterFive;
				} else if (level == 5) {
					eCombo = this.FilterSix;
				} else {
					throw new DivideByZeroException ();
				}
			} else {
				throw new DivideByZeroException ();
			}

			// The first active bar in the fixed order takes the write, so at most one slot changes
			// per call, and later active bars are left alone.
			if (this.ComboBar15.FilterMain || this.ComboBar15.MouseOverBar) {
				eCombo.SetFilterGrid15 (results);
			} else if (this.ComboBar01.FilterMain || this.ComboBar01.MouseOverBar) {
				eCombo.SetFilterGrid01 (results);
			} else if (this.ComboBar02.FilterMain || this.ComboBar02.MouseOverBar) {
				eCombo.SetFilterGrid02 (results);
			} else if (this.ComboBar03.FilterMain || this.ComboBar03.MouseOverBar) {
				eCombo.SetFilterGrid03 (results);
			} else if (this.ComboBar04.FilterMain || this.ComboBar04.MouseOverBar) {
				eCombo.SetFilterGrid04 (results);
			} else if (this.ComboBar05.FilterMain || this.ComboBar05.MouseOverBar) {
				eCombo.SetFilterGrid05 (results);
			} else if (this.ComboBar06.FilterMain || this.ComboBar06.MouseOverBar) {
				eCombo.SetFilterGrid06 (results);
			} else if (this.ComboBar07.FilterMain || this.ComboBar07.MouseOverBar) {
				eCombo.SetFilterGrid07 (results);
			} else if (this.ComboBar08.FilterMain || this.ComboBar08.MouseOverBar) {
				eCombo.SetFilterGrid08 (results);
			} else if (this.ComboBar09.FilterMain || this.ComboBar09.MouseOverBar) {
				eCombo.SetFilterGrid09 (results);
			} else if (this.ComboBar10.FilterMain || this.ComboBar10.MouseOverBar) {
				eCombo.SetFilterGrid10(results);
			} else if (this.ComboBar11.FilterMain || this.ComboBar11.MouseOverBar) {
				eCombo.SetFilterGrid11 (results);
			} else if (this.ComboBar12.FilterMain || this.ComboBar12.MouseOverBar) {
				eCombo.SetFilterGrid12 (results);
			} else if (this.ComboBar13.FilterMain || this.ComboBar13.MouseOverBar) {
				eCombo.SetFilterGrid13 (results);
			} else if (this.ComboBar14.FilterMain || this.ComboBar14.MouseOverBar) {
				eCombo.SetFilterGrid14 (results);
			} else if (this.ComboBar20.FilterMain || this.ComboBar20.MouseOverBar) {
				eCombo.SetFilterGrid20 (results);
			} else if (this.ComboBar21.FilterMain || this.ComboBar21.MouseOverBar) {
				eCombo.SetFilterGrid21 (results);
			} else if (this.ComboBar16.FilterMain || this.ComboBar16.MouseOverBar) {
				eCombo.SetFilterGrid16 (results);
			} else if (this.ComboBar17.FilterMain || this.ComboBar17.MouseOverBar) {
				eCombo.SetFilterGrid17 (results);
			} else if (this.ComboBar18.FilterMain || this.ComboBar18.MouseOverBar) {
				eCombo.SetFilterGrid18 (results);
			} else if (this.ComboBar19.FilterMain || this.ComboBar19.MouseOverBar) {
				eCombo.SetFilterGrid19 (results);
			} else if (this.ComboBar22.FilterMain || this.ComboBar22.MouseOverBar) {
				eCombo.SetFilterGrid22 (results);
			} else if (this.ComboBar23.FilterMain || this.ComboBar23.MouseOverBar) {
				eCombo.SetFilterGrid23 (results);
			} else if (this.ComboBar24.FilterMain || this.ComboBar24.MouseOverBar) {
				eCombo.SetFilterGrid24 (results);
			} else if (this.ComboBar25.FilterMain || this.ComboBar25.MouseOverBar) {
				eCombo.SetFilterGrid25 (results);
			} else if (this.ComboBar26.FilterMain || this.ComboBar26.MouseOverBar) {
				eCombo.SetFilterGrid26 (results);
			} else if (this.ComboBar28.FilterMain || this.ComboBar28.MouseOverBar) {
				// This keeps the crossed pairing from GetFilterResults: ComboBar28 writes slot 27
				// and ComboBar27 writes slot 28. A grid read for ComboBar28 therefore returns to
				// the slot it came from.
				eCombo.SetFilterGrid27 (results);
			} else if (this.ComboBar27.FilterMain || this.ComboBar27.MouseOverBar) {
				eCombo.SetFilterGrid28 (results);
			} else if (this.ComboBar29.FilterMain || this.ComboBar29.MouseOverBar) {
				eCombo.SetFilterGrid29 (results);
			} else if (this.ComboBar30.FilterMain || this.ComboBar30.MouseOverBar) {
				eCombo.SetFilterGrid30 (results);
			} else if (this.ComboBar31.FilterMain || this.ComboBar31.MouseOverBar) {
				eCombo.SetFilterGrid31 (results);
			} else if (this.ComboBar32.FilterMain || this.ComboBar32.MouseOverBar) {
				eCombo.SetFilterGrid32 (results);
			}
		} catch (Exception exception1) {
			// The exception is reported and then rethrown. No slot was written if selection
			// failed, because the throw comes before any Set call.
			this.HandleException (exception1);
			throw;
		}
	}
	/// <summary>
	/// Sets the filter flag for the active bar in the TableFilters chosen by side and level. It
	/// uses the same table choice and bar-to-slot pairing as SetFilterResults, so a flag and a grid
	/// written in the same bar state refer to the same slot. Nothing happens when no bar is active.
	/// </summary>
	private void SetFilterFlag (bool isFirst, bool isSecond, int level, bool value)
	{
		try {
			Tracer.Trace (StringTable.Get (1213442286));
			TableFilters filters;

			// A level other than 3, 4 or 5 on either side, or neither side flag, throws
			// DivideByZeroException. HandleException sees it before it is rethrown, and no flag is
			// changed.
			if (isFirst) {
				if (level == 3) {
					filters = this.FilterOne;
				} else if (level == 4) {
					filters = this.FilterTwo;
				} else if (level == 5) {
					filters = this.FilterThree;
				} else {
					throw new DivideByZeroException ();
				}
			} else if (isSecond) {
				if (level == 3) {
					filters = this.FilterFour;
				} else if (level == 4) {
					filters = this.FilterFive;
				} else if (level == 5) {
					filters = this.FilterSix;
				} else {
					throw new DivideByZeroException ();
				}
			} else {
				throw new DivideByZeroException ();
			}

			// Only the first active bar's flag is set. As with the filter grids, ComboBar28 sets
			// flag 27 and ComboBar27 sets flag 28.
			if (this.ComboBar15.FilterMain || this.ComboBar15.MouseOverBar) {
				filters.SetFilterFlag15 (value);
			} else if (this.ComboBar01.FilterMain || this.ComboBar01.MouseOverBar) {
				filters.SetFilterFlag01 (value);
			} else if (this.ComboBar02.FilterMain || this.ComboBar02.MouseOverBar) {
				filters.SetFilterFlag02 (value);
			} else if (this.ComboBar03.FilterMain || this.ComboBar03.MouseOverBar) {
				filters.SetFilterFlag03 (value);
			} else if (this.ComboBar04.FilterMain || this.ComboBar04.MouseOverBar) {
				filters.SetFilterFlag04 (value);
			} else if (this.ComboBar05.FilterMain || this.ComboBar05.MouseOverBar) {
				filters.SetFilterFlag05 (value);
			} else if (this.ComboBar06.FilterMain || this.ComboBar06.MouseOverBar) {
				filters.SetFilterFlag06 (value);
			} else if (this.ComboBar07.FilterMain || this.ComboBar07.MouseOverBar) {
				filters.SetFilterFlag07 (value);
			} else if (this.ComboBar08.FilterMain || this.ComboBar08.MouseOverBar) {
				filters.SetFilterFlag08 (value);
			} else if (this.ComboBar09.FilterMain || this.ComboBar09.MouseOverBar) {
				filters.SetFilterFlag09 (value);
			} else if (this.ComboBar10.FilterMain || this.ComboBar10.MouseOverBar) {
				filters.SetFilterFlag10 (value);
			} else if (this.ComboBar11.FilterMain || this.ComboBar11.MouseOverBar) {
				filters.SetFilterFlag11 (value);
			} else if (this.ComboBar12.FilterMain || this.ComboBar12.MouseOverBar) {
				filters.SetFilterFlag12 (value);
			} else if (this.ComboBar13.FilterMain || this.ComboBar13.MouseOverBar) {
				filters.SetFilterFlag13 (value);
			} else if (this.ComboBar14.FilterMain || this.ComboBar14.MouseOverBar) {
				filters.SetFilterFlag14(value);
			} else if (this.ComboBar20.FilterMain || this.ComboBar20.MouseOverBar) {
				filters.SetFilterFlag20 (value);
			} else if (this.ComboBar21.FilterMain || this.ComboBar21.MouseOverBar) {
				filters.SetFilterFlag21 (value);
			} else if (this.ComboBar16.FilterMain || this.ComboBar16.MouseOverBar) {
				filters.SetFilterFlag16 (value);
			} else if (this.ComboBar17.FilterMain || this.ComboBar17.MouseOverBar) {
				filters.SetFilterFlag17 (value);
			} else if (this.ComboBar18.FilterMain || this.ComboBar18.MouseOverBar) {
				filters.SetFilterFlag18 (value);
			} else if (this.ComboBar19.FilterMain || this.ComboBar19.MouseOverBar) {
				filters.SetFilterFlag19 (value);
			} else if (this.ComboBar22.FilterMain || this.ComboBar22.MouseOverBar) {
				filters.SetFilterFlag22 (value);
			} else if (this.ComboBar23.FilterMain || this.ComboBar23.MouseOverBar) {
				filters.SetFilterFlag23 (value);
			} else if (this.ComboBar24.FilterMain || this.ComboBar24.MouseOverBar) {
				filters.SetFilterFlag24 (value);
			} else if (this.ComboBar25.FilterMain || this.ComboBar25.MouseOverBar) {
				filters.SetFilterFlag25 (value);
			} else if (this.ComboBar26.FilterMain || this.ComboBar26.MouseOverBar) {
				filters.SetFilterFlag26 (value);
			} else if (this.ComboBar28.FilterMain || this.ComboBar28.MouseOverBar) {
				filters.SetFilterFlag27 (value);
			} else if (this.ComboBar27.FilterMain || this.ComboBar27.MouseOverBar) {
				filters.SetFilterFlag28 (value);
			} else if (this.ComboBar29.FilterMain || this.ComboBar29.MouseOverBar) {
				filters.SetFilterFlag29 (value);
			} else if (this.ComboBar30.FilterMain || this.ComboBar30.MouseOverBar) {
				filters.SetFilterFlag30 (value);
			} else if (this.ComboBar31.FilterMain || this.ComboBar31.MouseOverBar) {
				filters.SetFilterFlag31 (value);
			} else if (this.ComboBar32.FilterMain || this.ComboBar32.MouseOverBar) {
				filters.SetFilterFlag32 (value);
			}
		} catch (Exception exception1) {
			// The exception is reported and then rethrown, so the caller learns that the flag was
			// not set.
			this.HandleException (exception1);
			throw;
		}
	}
}
