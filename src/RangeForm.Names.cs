using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UI.CustomControls;
using UI.DLLS.HLPLib;

/// <summary>
/// The names the partial files of the window call its members by, each handing on to the member it stands for
/// (the grids, weights and filters declared in RangeForm.cs and RangeForm.FilterStore.cs, its controls and flags).
/// </summary>
public sealed partial class RangeForm
{
    // The hero range as edited (grid one) and the hero weight categories.
    private void SetHeroSelection(List<ComboResult>[,] grid) { SetResultGridOne(grid); }
    private void SetFirstResults(List<ComboResult>[,] grid) { SetResultGridOne(grid); }
    private ComboWeight[,] GetMarkGridOne() { return GetWeightGridOne(); }
    private ComboWeight[,] GetHeroMarks() { return GetWeightGridOne(); }
    private ComboWeight[,] GetWeightGridA() { return GetWeightGridOne(); }
    private ComboWeight[,] GetPrimaryFilter() { return GetWeightGridOne(); }

    // The hero open grid (two) and the hero grid after the street's filter (three).
    private List<ComboResult>[,] GetHeroCheckedGrid() { return GetResultGridThree(); }

    // The villain range as edited (grid four) and the villain weight categories.
    private List<ComboResult>[,] GetVillainSelection() { return GetResultGridFour(); }
    private void SetVillainSelection(List<ComboResult>[,] grid) { SetResultGridFour(grid); }
    private void SetSecondResults(List<ComboResult>[,] grid) { SetResultGridFour(grid); }
    private ComboWeight[,] GetMarkGridTwo() { return GetWeightGridTwo(); }
    private ComboWeight[,] GetVillainMarks() { return GetWeightGridTwo(); }
    private ComboWeight[,] GetWeightGridB() { return GetWeightGridTwo(); }
    private ComboWeight[,] GetSecondaryFilter() { return GetWeightGridTwo(); }

    // The villain open grid (five), filtered grid (six), and the grid kept under a toolbar overlay (seven).
    private List<ComboResult>[,] GetVillainOpenGrid() { return GetResultGridFive(); }
    private List<ComboResult>[,] GetVillainCheckedGrid() { return GetResultGridSix(); }
    private List<ComboResult>[,] GetBoardGrid() { return GetResultGridSeven(); }
    private void SetBoardGrid(List<ComboResult>[,] grid) { SetResultGridSeven(grid); }

    // The per-bar filter grids and flags of a side and street, and the marks of a grid.
    private List<ComboResult>[,] GetStoredResults(bool isFirst, bool isSecond, int level) { return GetFilterResults(isFirst, isSecond, level); }
    private void StoreResults(bool isFirst, bool isSecond, int level, List<ComboResult>[,] results) { SetFilterResults(isFirst, isSecond, level, results); }

    // Controls and fields under their other names.
    private Label openMarkerOne { get { return labelEightyThree; } }
    private Label openMarkerTwo { get { return labelEightyFour; } }
    private Label viewMarker { get { return labelSeventyTwo; } }
    private Label placeholderLabel { get { return labelEightyTwo; } }
    private Panel filterPanelTwo { get { return villainFilterPanel; } }
    private Panel filterPanelThree { get { return heroPercentPanel; } }
    private Panel filterPanelFour { get { return villainPercentPanel; } }
    private Pen borderPen { get { return penOne; } }
    private bool leftSelected { get { return flagOne; } set { flagOne = value; } }
    private bool heroFilterActive { get { return flagOne; } set { flagOne = value; } }
    private bool villainRefreshFlag { get { return flagOne; } set { flagOne = value; } }
    private bool rightSelected { get { return flagThree; } set { flagThree = value; } }
    private bool villainFilterActive { get { return flagThree; } set { flagThree = value; } }
    private bool heroRefreshFlag { get { return flagThree; } set { flagThree = value; } }
    private bool heroPanelOpen { get { return flagTwo; } set { flagTwo = value; } }
    private bool villainPanelOpen { get { return flagFour; } set { flagFour = value; } }
    private bool heroModeFlag { get { return flagFive; } set { flagFive = value; } }
    private ComboWeight heroMarkColor { get { return selectedWeightOne; } set { selectedWeightOne = value; } }
    private ComboWeight weightOne { get { return selectedWeightOne; } set { selectedWeightOne = value; } }
    private ComboWeight selectionOne { get { return selectedWeightOne; } set { selectedWeightOne = value; } }
    private ComboWeight villainMarkColor { get { return selectedWeightTwo; } set { selectedWeightTwo = value; } }
    private ComboWeight weightTwo { get { return selectedWeightTwo; } set { selectedWeightTwo = value; } }
    private ComboWeight selectionTwo { get { return selectedWeightTwo; } set { selectedWeightTwo = value; } }
    private ComboWeight heroLastMark { get { return weightThree; } set { weightThree = value; } }
    private ComboWeight villainLastMark { get { return weightFour; } set { weightFour = value; } }
    private ComboWeight pendingMark { get { return weightFour; } set { weightFour = value; } }

    // The error reporter: the window writes the error to the trace; each caller then rethrows it.
    private void HandleException(Exception error)
    {
        Tracer.Write(error.ToString());
    }

    private void ReportError(Exception error) { HandleException(error); }
    private void showError(Exception error) { HandleException(error); }
    private void HandleError(Exception error) { HandleException(error); }
    private List<ComboResult>[,] MarkGrid(List<ComboResult>[,] grid, bool isFirst, bool isSecond) { return ProcessResults(grid, isFirst, isSecond); }
}
