/*
 * Drives the form's two parallel sides. The first side uses comboListOne, the grid from
 * GetWeightGridOne, heroGrid and filterSetOne; the second uses comboListTwo, GetWeightGridTwo,
 * legendSetTwo and filterSetTwo. RunSimulation and RunAlternateSimulation rebuild a side's
 * 20-entry weight list, copy grid values into it, then point the grid cells at those list entries
 * before reloading the control. ApplyTableFilters picks a filter table from the side and the count
 * of CurrentValues and hands the grid for a bar's rank to ForEachGridResult. UpdateViewState and
 * SwitchView toggle the summary panels and flagOne/flagThree, refilter grids, then call
 * RecalculateResults.
 */
using System;using System.Collections.Generic;using System.Linq;using System.Text;using UI;using UI.DLLS.HLPLib;using System.Windows.Forms;
using System.Data;
using System.Drawing;
public sealed partial class RangeForm:Form
{
/// <summary>
/// Resets the first side's weights in three passes. Every list entry starts at 1.00. Each non-null
/// grid cell then overwrites the Value2 of the first entry its filter matches. Finally each
/// non-null cell is replaced by its matching entry, so the grid cells and comboListOne end up
/// holding the same objects. If a cell matches no entry, First throws InvalidOperationException.
/// </summary>
public void RunSimulation()
{
try
{
Tracer.Write(StringTable.Get(1213437859));
// flagFive is set and flagSix through flagNine are cleared before the list is rebuilt. The 20
// entries differ only in key and tint: the first four are tinted and the rest are white.
this.flagFive=true;this.flagSix=false;this.flagSeven=false;this.flagEight=false;this.flagNine=false;this.comboListOne=new List<ComboWeight>(){
new ComboWeight(){Key2 = StringTable.Get(1213437791), Value2 = 1.00, Tint2 = Color.Yellow}
,new ComboWeight(){Key2 = StringTable.Get(1213437766), Value2 = 1.00, Tint2 = Color.Aqua}
,new ComboWeight(){Key2 = StringTable.Get(1213437809), Value2 = 1.00, Tint2 = Color.FromArgb(255, 180, 255)}
,new ComboWeight(){Key2 = StringTable.Get(1213437816), Value2 = 1.00, Tint2 = Color.Lime}
,new ComboWeight(){Key2 = StringTable.Get(1213437795), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437802), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437717), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437724), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437703), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437710), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437752), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437730), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437740), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437654), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437632), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437642), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437684), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437694), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437672), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437586), Value2 = 1.00, Tint2 = Color.White}};
// This pass walks the grid by its actual bounds. When two cells match the same entry, the later
// cell in row-major order leaves its Value2 on that entry.
ComboWeight[,] weights = this.GetWeightGridOne();
for(int row = weights.GetLowerBound(0); row <= weights.GetUpperBound(0); row++ )
{
for(int column = weights.GetLowerBound(1); column <= weights.GetUpperBound(1); column++ )
{
CellMatchFilter filter = new CellMatchFilter();
filter.weight = weights[row, column];
if(filter.weight != null)this.comboListOne.Where(filter.Matches).First().Value2 = filter.weight.Value2;
}
}
// This pass assumes a 13 by 13 grid. The matcher reads the row from the shared holder and the
// column from its own offset. Both are read while First runs, so each lookup sees the cell being
// visited.
IndexHolder holder = new IndexHolder();
for(holder.index = 0; holder.index < 13; holder.index++ )
{
GridCellClosure cell = new GridCellClosure();
cell.indexHolder = holder;
cell.owner = this;
for(cell.offset = 0; cell.offset < 13; cell.offset++ )
{
if(this.GetWeightGridOne()[holder.index, cell.offset] != null)this.GetWeightGridOne()[holder.index, cell.offset] = this.comboListOne.Where(cell.MatchesCell).First();
}
}
// After loading, the selection is cleared, and filterSetOne is shown at 100 percent progress and
// disabled before the hero pairs refresh.
this.heroGrid.LoadGrid(this.GetWeightGridOne());
this.selectionOne=null;
this.filterSetOne.SetProgress(100);
this.filterSetOne.Enabled=false;
this.filterSetOne.Refresh();
this.RefreshHeroPairs();
}catch(Exception ex){
// HandleException runs first, then throw rethrows the original exception with its stack trace, so
// callers still see the failure; every method here does the same.
this.HandleException(ex);throw;
}
}public void RunAlternateSimulation()
{
// Mirrors RunSimulation for the second side. flagTen is set, flagEleven through flagFourteen are
// cleared, and comboListTwo is rebuilt with the same 20 keys and tints. The values from
// GetWeightGridTwo are copied in and its non-null cells are repointed at the list entries. Then
// legendSetTwo is reloaded, selectionTwo cleared, filterSetTwo disabled at 100 percent, and the
// villain pairs refreshed.
try
{
Tracer.Write(StringTable.Get(1213437596));
this.flagTen=true;this.flagEleven=false;this.flagTwelve=false;this.flagThirteen=false;this.flagFourteen=false;this.comboListTwo=new List<ComboWeight>(){
new ComboWeight(){Key2 = StringTable.Get(1213437791), Value2 = 1.00, Tint2 = Color.Yellow}
,new ComboWeight(){Key2 = StringTable.Get(1213437766), Value2 = 1.00, Tint2 = Color.Aqua}
,new ComboWeight(){Key2 = StringTable.Get(1213437809), Value2 = 1.00, Tint2 = Color.FromArgb(255, 180, 255)}
,new ComboWeight(){Key2 = StringTable.Get(1213437816), Value2 = 1.00, Tint2 = Color.Lime}
,new ComboWeight(){Key2 = StringTable.Get(1213437795), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437802), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437717), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437724), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437703), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437710), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437752), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437730), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437740), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437654), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437632), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437642), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437684), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437694), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437672), Value2 = 1.00, Tint2 = Color.White}
,new ComboWeight(){Key2 = StringTable.Get(1213437586), Value2 = 1.00, Tint2 = Color.White}};
ComboWeight[,] weights = this.GetWeightGridTwo();
for(int row = weights.GetLowerBound(0); row <= weights.GetUpperBound(0); row++ )
{
for(int column = weights.GetLowerBound(1); column <= weights.GetUpperBound(1); column++ )
{
ResultCellFilter filter = new ResultCellFilter();
filter.weight = weights[row, column];
// As on the first side, a later cell matching the same entry overwrites an earlier cell's value,
// and a cell with no match makes First throw.
if(filter.weight != null)this.comboListTwo.Where(filter.MatchesWeight).First().Value2 = filter.weight.Value2;
}
}
// Like the first side, this pass assumes a 13 by 13 grid and reads the row through the shared
// index object.
CellIndex index = new CellIndex();
for(index.row = 0; index.row < 13; index.row++ )
{
GridWeightMatcher matcher = new GridWeightMatcher();
matcher.cellIndex = index;
matcher.owner = this;
for(matcher.column = 0; matcher.column < 13; matcher.column++ )
{
if(this.GetWeightGridTwo()[index.row, matcher.column] != null)this.GetWeightGridTwo()[index.row, matcher.column] = this.comboListTwo.Where(matcher.MatchesGridWeight).First();
}
}
this.legendSetTwo.LoadGrid(this.GetWeightGridTwo());
this.selectionTwo=null;
this.filterSetTwo.SetProgress(100);
this.filterSetTwo.Enabled=false;
this.filterSetTwo.Refresh();
this.RefreshVillainPairs();
}catch(Exception ex){
this.HandleException(ex);throw;
}
}public void ShowSecondBar()
{
try
{
Tracer.Write(StringTable.Get(1213437629));
// Turns on the bar in legendSetTwo and repaints the control at once.
this.legendSetTwo.ShowBar(true);
this.legendSetTwo.Refresh();
}catch(Exception ex){
this.HandleException(ex);throw;
}
}
/// <summary>
/// Chooses a TableFilters set from the side and the number of CurrentValues. On the first side,
/// counts 3, 4 and 5 map to FilterOne, FilterTwo and FilterThree; on the second side, to
/// FilterFour, FilterFive and FilterSix. isFirst wins when both flags are set. Any other count, or
/// neither flag, throws DivideByZeroException. Example: isFirst with four values and a bar whose
/// Rank equals ComboBar03.Rank sends FilterTwo's GetFilterGrid03 to ForEachGridResult.
/// </summary>
private void ApplyTableFilters(bool isFirst, bool isSecond, UI.CustomControls.ProbabilityBar bar)
{
try
{
Tracer.Write(StringTable.Get(1213437508));
// Every path below either replaces this empty instance or throws before it is used.
TableFilters filters = new TableFilters();
if(isFirst)
{
if(this.CurrentValues.Count == 3)
{
filters = this.FilterOne;
}
else
{
if(this.CurrentValues.Count == 4)
{
filters = this.FilterTwo;
}
else
{
if(this.CurrentValues.Count == 5)
{
filters = this.FilterThree;
}
else
{
throw new DivideByZeroException();
}
}
}
}
else
{
if(isSecond)
{
if(this.CurrentValues.Count == 3)
{
filters = this.FilterFour;
}
else
{
if(this.CurrentValues.Count == 4)
{
filters = this.FilterFive;
}
else
{
if(this.CurrentValues.Count == 5)
{
filters = this.FilterSix;
}
else
{
throw new DivideByZeroException();
}
}
}
}
else
{
throw new DivideByZeroException();
}
}
// The rank checks are separate ifs, not a chain. Every bar whose Rank equals the given bar's Rank
// has its grid processed, in the order listed; with no match, nothing is toggled.
if(bar.Rank == this.ComboBar15.Rank)this.ForEachGridResult(filters.GetFilterGrid15());
if(bar.Rank == this.ComboBar01.Rank)this.ForEachGridResult(filters.GetFilterGrid01());
if(bar.Rank == this.ComboBar02.Rank)this.ForEachGridResult(filters.GetFilterGrid02());
if(bar.Rank == this.ComboBar03.Rank)this.ForEachGridResult(filters.GetFilterGrid03());
if(bar.Rank == this.ComboBar04.Rank)this.ForEachGridResult(filters.GetFilterGrid04());
if(bar.Rank == this.ComboBar05.Rank)this.ForEachGridResult(filters.GetFilterGrid05());
if(bar.Rank == this.ComboBar06.Rank)this.ForEachGridResult(filters.GetFilterGrid06());
if(bar.Rank == this.ComboBar07.Rank)this.ForEachGridResult(filters.GetFilterGrid07());
if(bar.Rank == this.ComboBar08.Rank)this.ForEachGridResult(filters.GetFilterGrid08());
if(bar.Rank == this.ComboBar09.Rank)this.ForEachGridResult(filters.GetFilterGrid09());
if(bar.Rank == this.ComboBar10.Rank)this.ForEachGridResult(filters.GetFilterGrid10());
if(bar.Rank == this.ComboBar11.Rank)this.ForEachGridResult(filters.GetFilterGrid11());
if(bar.Rank == this.ComboBar12.Rank)this.ForEachGridResult(filters.GetFilterGrid12());
if(bar.Rank == this.ComboBar13.Rank)this.ForEachGridResult(filters.GetFilterGrid13());
if(bar.Rank == this.ComboBar14.Rank)this.ForEachGridResult(filters.GetFilterGrid14());
if(bar.Rank == this.ComboBar20.Rank)this.ForEachGridResult(filters.GetFilterGrid20());
if(bar.Rank == this.ComboBar21.Rank)this.ForEachGridResult(filters.GetFilterGrid21());
if(bar.Rank == this.ComboBar16.Rank)this.ForEachGridResult(filters.GetFilterGrid16());
if(bar.Rank == this.ComboBar17.Rank)this.ForEachGridResult(filters.GetFilterGrid17());
if(bar.Rank == this.ComboBar18.Rank)this.ForEachGridResult(filters.GetFilterGrid18());
if(bar.Rank == this.ComboBar19.Rank)this.ForEachGridResult(filters.GetFilterGrid19());
if(bar.Rank == this.ComboBar22.Rank)this.ForEachGridResult(filters.GetFilterGrid22());
if(bar.Rank == this.ComboBar23.Rank)this.ForEachGridResult(filters.GetFilterGrid23());
if(bar.Rank == this.ComboBar24.Rank)this.ForEachGridResult(filters.GetFilterGrid24());
if(bar.Rank == this.ComboBar25.Rank)this.ForEachGridResult(filters.GetFilterGrid25());
if(bar.Rank == this.ComboBar26.Rank)this.ForEachGridResult(filters.GetFilterGrid26());
// ComboBar28 is paired with grid 27 and ComboBar27 with grid 28; these are the only pairs whose
// numbers differ.
if(bar.Rank == this.ComboBar28.Rank)this.ForEachGridResult(filters.GetFilterGrid27());
if(bar.Rank == this.ComboBar27.Rank)this.ForEachGridResult(filters.GetFilterGrid28());
if(bar.Rank == this.ComboBar29.Rank)this.ForEachGridResult(filters.GetFilterGrid29());
if(bar.Rank == this.ComboBar30.Rank)this.ForEachGridResult(filters.GetFilterGrid30());
if(bar.Rank == this.ComboBar31.Rank)this.ForEachGridResult(filters.GetFilterGrid31());
if(bar.Rank == this.ComboBar32.Rank)this.ForEachGridResult(filters.GetFilterGrid32());
}catch(Exception ex){
this.HandleException(ex);throw;
}
}
/// <summary>
/// Expects a grid of at least 13 by 13 whose cells are all non-null lists. Each non-empty list has
/// ToggleSecondFlag applied to its results in list order. A null cell throws at the Count check.
/// </summary>
private void ForEachGridResult(List<ComboResult>[,] results)
{
try
{
Tracer.Write(StringTable.Get(1213437566));
for(int row = 0; row < 13; row++ )
{
for(int column = 0; column < 13; column++ )
{
if(results[row, column].Count > 0)results[row, column].ForEach(ToggleSecondFlag);
}
}
}catch(Exception ex){
this.HandleException(ex);throw;
}
}
/// <summary>
/// Opens or closes a side's summary. When active, the shared markers and bar container are shown,
/// and the chosen side's summary takes exportState and comes to the front. ResetPanels then hides
/// the other side's detail panel before the selection is cleared. When inactive, the markers swap
/// back, the side's summary and exportState are cleared, and grids are refiltered by CurrentValues.
/// RecalculateResults runs in every case, even when neither flag is set.
/// </summary>
private void UpdateViewState(bool isFirst, bool isSecond, bool active)
{
try
{
Tracer.Write(StringTable.Get(1213437468));
if(active)
{
// With five or more values, the label keeps whatever text and image it already had.
if(this.CurrentValues.Count < 5)
{
this.labelThirtyFour.Text = StringTable.Get(1213436513);this.labelThirtyFour.Image = ImageResources.LoadBitmap47();
}
this.barContainer.Visible=true;
this.viewMarker.Visible=false;
this.labelSeventyThree.Visible=false;
this.openMarkerOne.Visible=true;
this.openMarkerTwo.Visible=true;
if(isFirst)
{
// Passing false, true to ResetPanels hides and clears panelOne and leaves firstPanel alone; the
// second side passes the reverse.
this.flagOne=active;this.leftSummary.ApplyState(this.exportState.GetState());this.leftSummaryPanel.Visible=true;this.labelThirtySeven.Text=StringTable.Get(1213437493);this.leftSummaryPanel.BringToFront();this.ResetPanels(false, true);
}
else
{
if(isSecond)
{
this.flagThree=active;this.rightSummary.ApplyState(this.exportState.GetState());this.rightSummaryPanel.Visible=true;this.labelForty.Text=StringTable.Get(1213437493);this.rightSummaryPanel.BringToFront();this.ResetPanels(true, false);
}
}
this.ClearSelection();
}
else
{
this.labelThirtyFour.Text = StringTable.Get(1213436469);this.labelThirtyFour.Image = ImageResources.LoadBitmap16();
this.openMarkerOne.Visible=false;
this.openMarkerTwo.Visible=false;
this.viewMarker.Visible=true;
this.labelSeventyThree.Visible=true;
if(isFirst)
{
// Closing the first side refilters result grid four and legendSetTwo rather than grid one and
// heroGrid; closing the second side below does the reverse.
this.flagOne=active;this.leftSummaryPanel.Visible=false;this.labelThirtySeven.Text=StringTable.Get(1213437476);this.leftSummary.Reset(true);this.exportState.Clear();this.SetResultGridFour(GridHelper.FilterGrid(this.CurrentValues, this.GetResultGridFour()));this.legendSetTwo.LoadGrid(GridHelper.FilterGrid(this.CurrentValues, this.legendSetTwo.GetGrid()));this.legendSetTwo.Refresh();
}
else
{
if(isSecond)
{
this.flagThree=active;this.rightSummaryPanel.Visible=false;this.labelForty.Text=StringTable.Get(1213437476);this.rightSummary.Reset(true);this.exportState.Clear();this.SetResultGridOne(GridHelper.FilterGrid(this.CurrentValues, this.GetResultGridOne()));this.heroGrid.LoadGrid(GridHelper.FilterGrid(this.CurrentValues, this.heroGrid.GetGrid()));this.heroGrid.Refresh();
}
}
}
this.RecalculateResults();
}catch(Exception ex){
this.HandleException(ex);throw;
}
}
/// <summary>
/// Each flag is handled on its own. isFirst clears flagTwo and hides and clears firstPanel;
/// isSecond clears flagFour and hides and clears panelOne. Both can run in one call.
/// </summary>
private void ResetPanels(bool isFirst, bool isSecond)
{
try
{
Tracer.Write(StringTable.Get(1213437396));
if(isFirst)
{
this.flagTwo=false;
this.firstPanel.Visible=false;
this.ClearFirstPanel();
}
if(isSecond)
{
this.flagFour=false;
this.panelOne.Visible=false;
this.ClearSecondPanel();
}
}catch(Exception ex){
this.HandleException(ex);throw;
}
}
/// <summary>
/// Moves the active summary to one side. flagOne and flagThree are set as a pair so only one is
/// true. That side's result grid and control grid are refiltered by CurrentValues, its summary
/// takes exportState and comes to the front, and the other summary is reset and hidden. The two
/// header labels swap texts. With neither flag set, only RecalculateResults runs.
/// </summary>
private void SwitchView(bool isFirst, bool isSecond)
{
try
{
Tracer.Write(StringTable.Get(1213437391));
if(isFirst)
{
this.flagOne=true;this.flagThree=false;this.SetResultGridOne(GridHelper.FilterGrid(this.CurrentValues, this.GetResultGridOne()));this.heroGrid.LoadGrid(GridHelper.FilterGrid(this.CurrentValues, this.heroGrid.GetGrid()));this.leftSummary.ApplyState(this.exportState.GetState());this.rightSummary.Reset(true);this.rightSummaryPanel.Visible=false;this.leftSummaryPanel.BringToFront();this.leftSummaryPanel.Visible=true;this.labelThirtySeven.Text=StringTable.Get(1213437493);this.labelForty.Text=StringTable.Get(1213437476);
}
else
{
if(isSecond)
{
this.flagOne=false;this.flagThree=true;this.SetResultGridFour(GridHelper.FilterGrid(this.CurrentValues, this.GetResultGridFour()));this.legendSetTwo.LoadGrid(GridHelper.FilterGrid(this.CurrentValues, this.legendSetTwo.GetGrid()));this.rightSummary.ApplyState(this.exportState.GetState());this.leftSummary.Reset(true);this.leftSummaryPanel.Visible=false;this.rightSummaryPanel.BringToFront();this.rightSummaryPanel.Visible=true;this.labelThirtySeven.Text=StringTable.Get(1213437476);this.labelForty.Text=StringTable.Get(1213437493);
}
}
this.RecalculateResults();
}catch(Exception ex){
this.HandleException(ex);throw;
}
}
}
