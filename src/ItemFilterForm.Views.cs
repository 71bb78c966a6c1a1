using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

/// <summary>
/// The refresh routines of the window, the X twin of ParseWeightInput, the threshold picker and
/// the cell tables.
/// </summary>
public sealed partial class ItemFilterForm : Form
{
    private void RefreshRangeView() { UpdateRangeView(); Refresh(); }
    private void UpdateRanges() { UpdateRangeView(); }
    private void UpdateUnitLabels() { UpdateValueFields(); UpdateStatusView(); }
    private void NotifySettingsChanged() { UpdateStatusView(); }
    public void UpdatePreview() { UpdateRangeView(); UpdateStatusView(); }

    /// <summary>
    /// The picker has closed: the window holds no open picker any more.
    /// </summary>
    public void ResetPickerState()
    {
        valuePicker = null;
    }

    /// <summary>
    /// Selects the blind entry that matches the blind of the applied setup.
    /// </summary>
    private void UpdateFormatSelection()
    {
        TaggedItem item = sizeOptions.FirstOrDefault(MatchesTargetWeight);
        if (item != null)
        {
            presetCombo.SelectedIndex = item.Index();
        }
    }

    /// <summary>
    /// The two ranges and weight grids of the active kind, in the order of EditSetup.
    /// </summary>
    internal void GetActiveRanges(out bool[,] first, out bool[,] second, out ComboWeight[,] weightsA, out ComboWeight[,] weightsB)
    {
        bool[][,] firsts = { range100A, range100B, range58C, range58D, range100C, range58E, range100D, range100E, range58G, range100F };
        bool[][,] seconds = { range58A, range58B, range18A, range18B, range28A, range18C, range8A, range58F, range18D, range18E };
        ComboWeight[][,] grids = { setupOneWeightsA, setupOneWeightsB, setupTwoWeightsA, setupTwoWeightsB, setupThreeWeightsA, setupThreeWeightsB, setupFourWeightsA, setupFourWeightsB, setupFiveWeightsA, setupFiveWeightsB, setupSixWeightsA, setupSixWeightsB, setupSevenWeightsA, setupSevenWeightsB, setupEightWeightsA, setupEightWeightsB, setupNineWeightsA, setupNineWeightsB, setupTenWeightsA, setupTenWeightsB };
        int kind = Array.IndexOf(new[] { isSetupOne, isSetupTwo, isSetupThree, isSetupFour, isSetupFive, isSetupSix, isSetupSeven, isSetupEight, isSetupNine, isSetupTen }, true);
        kind = Math.Max(kind, 0);
        first = firsts[kind];
        second = seconds[kind];
        weightsA = grids[kind * 2];
        weightsB = grids[kind * 2 + 1];
    }

    /// <summary>
    /// Rebuilds the cell tables from the active kind's ranges, stacks and blind, and shows in the
    /// grid the hands whose EV (the first player's in the first mode, the second player's in the
    /// other) is above the threshold of the scale box.
    /// </summary>
    private void UpdateRangeView()
    {
        GetActiveRanges(out bool[,] first, out bool[,] second, out ComboWeight[,] weightsA, out ComboWeight[,] weightsB);
        cellGrid = GridBlockStore.BuildStateTable(useFirstValue, useSecondValue, scaleFactor, offsetX, offsetY, scaleFactor, scaleFactor * 2, first, second, 0d);
        statGrid = GridBlockStore.BuildSummaryTable(useFirstValue, useSecondValue, scaleFactor, offsetY, offsetX, scaleFactor * 2, offsetX, first);
        cellValues = ratioRadio.Checked ? ReadTertiaryMatrix(cellGrid) : ReadQuaternaryMatrix(statGrid);
        bool[,] range = ratioRadio.Checked ? first : second;
        gridPanel.SetValues(GridHelper.ToComboGrid(cellValues, useSecondValue ? lastValueB : lastValueA, range));
        Invalidate();
    }

    /// <summary>
    /// Paints the grid: each hand's name on its cell, green when it is selected.
    /// </summary>
    private void PaintGridCells(object sender, PaintEventArgs e)
    {
        int size = gridPanel.Height / 13;
        List<ComboResult>[,] values = gridPanel.GetValues();
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                bool selected = values[row, column] != null && values[row, column].Any(c => c.IsSelected);
                e.Graphics.FillRectangle(selected ? System.Drawing.Brushes.YellowGreen : System.Drawing.Brushes.WhiteSmoke, column * size, row * size, size - 1, size - 1);
                e.Graphics.DrawString(GridHelper.Make(column, row), gridPanel.Font, System.Drawing.Brushes.Black, column * size + 1, row * size + 2);
            }
        }
    }

    /// <summary>
    /// Shows the hand under the mouse and its value.
    /// </summary>
    private void UpdateWeightView()
    {
        comboLabel.Text = GridHelper.Make(hoverCell.X, hoverCell.Y) + "  " + cellValues[hoverCell.Y, hoverCell.X].ToString("0.##");
        Invalidate(comboLabel.Bounds);
    }

    /// <summary>
    /// Writes both stacks in the active display unit.
    /// </summary>
    private void UpdateValueFields()
    {
        isEditingText = false;
        offsetXBox.Text = useSecondValue ? (offsetX / (scaleFactor * 2d)).ToString(StringTable.Get(1213460782)) : offsetX.ToString(StringTable.Get(1213460696));
        isEditingText = false;
        offsetYBox.Text = useSecondValue ? (offsetY / (scaleFactor * 2d)).ToString(StringTable.Get(1213460782)) : offsetY.ToString(StringTable.Get(1213460696));
    }

    /// <summary>
    /// Sets the display unit buttons from the flags.
    /// </summary>
    private void UpdateOptionFields()
    {
        rangeRadio.Checked = useSecondValue;
        absoluteRadio.Checked = !useSecondValue;
    }

    /// <summary>
    /// Shows the blind and the share of the active kind's second range.
    /// </summary>
    private void UpdateStatusView()
    {
        GetActiveRanges(out bool[,] first, out bool[,] second, out ComboWeight[,] weightsA, out ComboWeight[,] weightsB);
        statusLabel.Text = scaleFactor + "/" + scaleFactor * 2 + "   " + GridHelper.Compute(second, GridHelper.Compute(weightsB)).ToString("0.0") + "%";
    }

    /// <summary>
    /// The X twin of ParseWeightInput: a stack above the big blind and up to the maximum.
    /// </summary>
    private void ParseOffsetInput(string input)
    {
        if (GridHelper.HasOnlyAllowedChars(input, StringTable.Get(1213426226)) && (input.Where(IsDotCharacterCopy).Count() <= 1))
        {
            double value = double.Parse(input, System.Globalization.CultureInfo.InvariantCulture);
            if (IsUseSecondValue())
            {
                value *= scaleFactor * 2;
            }
            if (!(value > (scaleFactor * 2)) || !(value <= maxValue))
            {
                offsetXBox.ForeColor = System.Drawing.Color.Crimson;
            }
            else
            {
                offsetX = value;
                offsetXBox.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
                UpdateOptionFields();
                UpdateRangeView();
            }
        }
        else
        {
            offsetXBox.ForeColor = System.Drawing.Color.Crimson;
        }
    }

    private double StepValue(bool up, double value, double step)
    {
        return up ? value + step : value - step;
    }

    /// <summary>
    /// Turns a help text of the table into lines.
    /// </summary>
    private string ExpandLineBreaks(string text)
    {
        return text.Replace("\\n", Environment.NewLine);
    }

    /// <summary>
    /// A click on the first threshold box (kinds 2, 3, 9 and 10) or the second (kinds 3, 4, 7 and
    /// 10) opens the picker, from the kind's lowest threshold up to the smaller stack.
    /// </summary>
    private void OpenThresholdPicker(object sender, MouseEventArgs e)
    {
        bool first = sender == topLabel;
        if (first ? !(isSetupTwo || isSetupThree || isSetupNine || isSetupTen) : !(isSetupThree || isSetupFour || isSetupSeven || isSetupTen))
        {
            return;
        }
        if (valuePicker != null && valuePicker.Visible)
        {
            valuePicker.Close();
        }
        int min = (int)(first ? scaleFactor * 4d : weightLow + scaleFactor * 2d);
        valuePicker = new ValuePickerForm(this, first, !first, min, (int)Math.Min(offsetX, offsetY), true, min);
        valuePicker.Show(this);
    }

    /// <summary>
    /// Shows the first player's table of the menu's cell.
    /// </summary>
    private void OpenCellSummary(object sender, EventArgs e)
    {
        GetActiveRanges(out bool[,] first, out bool[,] second, out ComboWeight[,] weightsA, out ComboWeight[,] weightsB);
        new SummaryForm(useFirstValue, useSecondValue, cellLabelItem.Text, cellGrid[menuCell.Y, menuCell.X], leftLabel.Text, rightLabel.Text, GridHelper.Compute(second, GridHelper.Compute(weightsB)) / 100d).Show(this);
    }

    /// <summary>
    /// Shows the second player's table of the menu's cell.
    /// </summary>
    private void OpenCellResult(object sender, EventArgs e)
    {
        new ResultForm(useFirstValue, useSecondValue, cellLabelItem.Text, statGrid[menuCell.Y, menuCell.X], leftLabel.Text, rightLabel.Text).Show(this);
    }
}
