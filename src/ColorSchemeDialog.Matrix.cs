using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using UI.DLLS.HLPLib;
using UI.DLLS;

/// <summary>
/// Print the strategy of the ranges
/// </summary>
public sealed partial class ColorSchemeDialog : System.Windows.Forms.Form
{
    /// <summary>
    /// Mouse down on the main matrix
    /// </summary>
    private void OnMatrixMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // When ShowLegend reports true, the activation dialog is shown modally and the application
        // then exits, so no painting happens on this click.
        if (RenderSettings.ShowLegend()) {
            ActivationDialog activationDialog = new ActivationDialog(RenderSettings.Label2(), RenderSettings.Label1());
            activationDialog.ShowDialog();
            Application.Exit();
        }

        // Cells are square and sized from the panel height. For example, a 390 pixel panel gives
        // 30 pixel cells, and a click at x = 95 falls in column 3.
        int cellSize = boardPanel.Size.Height / 13;

        // The coordinates of the click
        int column = boardPanel.PointToClient(Control.MousePosition).X / cellSize;
        int row = boardPanel.PointToClient(Control.MousePosition).Y / cellSize;

        // Check if the coordinates are valid
        if (column >= 0 && column < 13 && row >= 0 && row < 13 && currentStrategy.MatrixCells2[row, column] != null) {
            Cursor.Current = Cursors.Hand;

            // Update the coordinates of the last active cell
            selectedCell.X = column;
            selectedCell.Y = row;

            if (e.Button == MouseButtons.Left) {
                // The current strategy is remembered as pending only while the range list has
                // entries. OnManageStrategiesClick uses this to open the item edit dialog before
                // the rename form.
                if (rangeListBox.Items.Count > 0) {
                    pendingStrategy = currentStrategy;
                }

                // Apply the active color on the selected cell when a weight is set
                if (activeWeight > 0.0M) {
                    // Painting goes through the backwards variant, which takes any excess weight
                    // from the smallest existing shares first.
                    this.ApplyRangeWeightBackwards(row, column, currentStrategy.MatrixCells2, activeColor, activeWeight);
                }

                // Show the details of the selected cell
                this.ShowCellDetails(currentStrategy.MatrixCells2[row, column]);

                this.RecalculateAndDisplay();
            }
            else if (e.Button == MouseButtons.Right) {
                // Each option in the first group is shown only when the current strategy has the
                // matching flag.
                contextMenuItem3.Visible = currentStrategy.IsPreflop2;
                contextMenuItem14.Visible = currentStrategy.IsFinal2;
                menuItemThree.Visible = currentStrategy.IsShared2;
                contextMenuItem18.Visible = currentStrategy.IsBalanced2;
                menuItemFive.Visible = currentStrategy.IsOptimal2;

                // The second group uses the same flags for visibility. Its enabled state depends
                // on UseCache, which every preset action turns on.
                contextMenuItem20.Visible = currentStrategy.IsPreflop2;
                menuItemSeven.Visible = currentStrategy.IsFinal2;
                menuItemEight.Visible = currentStrategy.IsShared2;
                menuItemNine.Visible = currentStrategy.IsBalanced2;
                menuItemTen.Visible = currentStrategy.IsOptimal2;

                // Enable/Disable the second group of menu options
                if (RenderSettings.UseCache()) {
                    contextMenuItem20.Enabled = true;
                    menuItemSeven.Enabled = true;
                    menuItemEight.Enabled = true;
                    menuItemNine.Enabled = true;
                    menuItemTen.Enabled = true;
                }
                else {
                    contextMenuItem20.Enabled = false;
                    menuItemSeven.Enabled = false;
                    menuItemEight.Enabled = false;
                    menuItemNine.Enabled = false;
                    menuItemTen.Enabled = false;
                }

                // The menu opens at the screen cursor position rather than at the event's client
                // coordinates.
                cellContextMenu.Show(Cursor.Position);
            }
        }
    }

    /// <summary>
    /// Change the color of the selected cell of the main matrix
    /// </summary>
    private void ApplyRangeWeight(int row, int column, List<StrategyMatrixCell>[,] cells, RangeColorType color, decimal weight)
    {
        if (color == null) {
            cells[row, column].Clear();
        }
        else {
            if (cells[row, column].Count == 0) {
                StrategyMatrixCell newCell = new StrategyMatrixCell();
                newCell.Shade2 = color;
                newCell.Frequency2 = weight;
                cells[row, column].Add(newCell);
            }
            else if (cells[row, column].Count == 1) {
                if (cells[row, column][0].Shade2.Title2 == color.Title2) {
                    cells[row, column][0].Frequency2 = weight;
                }
                else {
                    // This applies when a second colour is added. The first share is cut to the
                    // remainder only if the two shares would add up to more than 1. For example,
                    // 0.7 plus a new 0.5 leaves 0.5 and 0.5.
                    if ((cells[row, column][0].Frequency2 + weight) > 1.0M) {
                        cells[row, column][0].Frequency2 = 1.0M - weight;
                    }

                    StrategyMatrixCell newCell = new StrategyMatrixCell();
                    newCell.Shade2 = color;
                    newCell.Frequency2 = weight;
                    cells[row, column].Add(newCell);
                }
            }
            else if (cells[row, column].Count == 2) {
                // When the colour is already one of the two entries, the other entry is trimmed so
                // that the pair does not exceed 1, and then the matching entry takes the new
                // weight.
                if (cells[row, column][0].Shade2.Title2 == color.Title2) {
                    if (cells[row, column][1].Frequency2 + weight > 1.0M) {
                        cells[row, column][1].Frequency2 = 1.0M - weight;
                    }

                    cells[row, column][0].Frequency2 = weight;
                }
                else if (cells[row, column][1].Shade2.Title2 == color.Title2) {
                    if (cells[row, column][0].Frequency2 + weight > 1.0M) {
                        cells[row, column][0].Frequency2 = 1.0M - weight;
                    }

                    cells[row, column][1].Frequency2 = weight;
                }
                else {
                    // This applies when a third colour is added. The overflow is weight minus
                    // remaining. It is taken from the first entry, and any part the first entry
                    // cannot cover comes from the second. For example, entries 0.6 and 0.3 with a
                    // new 0.4 give an overflow of 0.3, so the first entry becomes 0.3.
                    if (cells[row, column].Sum(cell => cell.Frequency2) + weight > 1.0M) {
                        decimal remaining = 1.0M - cells[row, column].Sum(cell => cell.Frequency2);
                        if (cells[row, column][0].Frequency2 < cells[row, column][1].Frequency2) {
                            if (cells[row, column][0].Frequency2 >= (weight - remaining)) {
                                cells[row, column][0].Frequency2 = cells[row, column][0].Frequency2 - (weight - remaining);
                            }
                            else {
                                cells[row, column][1].Frequency2 = cells[row, column][1].Frequency2 - (weight - remaining - cells[row, column][0].Frequency2);
                                cells[row, column][0].Frequency2 = 0.0M;
                            }
                        }
                        else {
                            if (cells[row, column][0].Frequency2 >= (weight - remaining)) {
                                cells[row, column][0].Frequency2 = cells[row, column][0].Frequency2 - (weight - remaining);
                            }
                            else {
                                cells[row, column][1].Frequency2 = cells[row, column][1].Frequency2 - (weight - remaining - cells[row, column][0].Frequency2);
                                cells[row, column][0].Frequency2 = 0.0M;
                            }
                        }
                    }

                    StrategyMatrixCell newCell = new StrategyMatrixCell();
                    newCell.Shade2 = color;
                    newCell.Frequency2 = weight;
                    cells[row, column].Add(newCell);
                }
            }

            // Entries trimmed to zero are removed so that a cell never keeps a colour with no
            // weight.
            cells[row, column].RemoveAll(delegate (StrategyMatrixCell cell) { return cell.Frequency2 <= 0.0M; });

            // The list is rebuilt in descending weight order. The display labels and the backwards
            // trimming both rely on index 0 being the largest share.
            cells[row, column] = new List<StrategyMatrixCell>(cells[row, column].ToList().OrderByDescending(cell => cell.Frequency2));
        }
    }

    /// <summary>
    /// Change the color of the selected cell of the main matrix
    /// </summary>
    private void ApplyRangeWeightBackwards(int row, int column, List<StrategyMatrixCell>[,] cells, RangeColorType color, decimal weight)
    {
        if (color == null) {
            cells[row, column].Clear();
        }
        else {
            if (cells[row, column].Count == 0) {
                StrategyMatrixCell newCell = new StrategyMatrixCell();
                newCell.Shade2 = color;
                newCell.Frequency2 = weight;
                cells[row, column].Add(newCell);
            }
            else {
                StrategyMatrixCell existing = cells[row, column].FirstOrDefault(cell => cell.Shade2.Title2 == color.Title2);
                if (existing == null) {
                    // A cell holds at most three colours, so a new fourth colour first drops the
                    // smallest entry, which is the last one because of the sort.
                    if (cells[row, column].Count == 3) {
                        cells[row, column].Remove(cells[row, column].Last());
                    }

                    // The remaining share is what is left of 1 after the kept entries. Only the
                    // part of the new weight above it is taken from existing shares.
                    decimal remaining = 1.0M - cells[row, column].Sum(cell => cell.Frequency2);
                    if (remaining < weight) {
                        decimal excess = weight - remaining;

                        // The loop walks from the smallest share upward, zeroing each entry that
                        // cannot absorb the rest. For example, shares 0.5, 0.3 and 0.1 with a new
                        // 0.5 and 0.1 remaining give an excess of 0.4. The 0.1 entry goes to zero,
                        // and the 0.3 entry takes the last 0.3 and becomes 0.
                        for (int index = cells[row, column].Count - 1; index >= 0; index--) {
                            if (cells[row, column][index].Frequency2 >= excess) {
                                cells[row, column][index].Frequency2 = cells[row, column][index].Frequency2 - excess;
                                break;
                            }
                            else {
                                excess -= cells[row, column][index].Frequency2;
                                cells[row, column][index].Frequency2 = 0.0M;
                            }
                        }
                    }

                    StrategyMatrixCell newCell = new StrategyMatrixCell();
                    newCell.Shade2 = color;
                    newCell.Frequency2 = weight;
                    cells[row, column].Add(newCell);
                }
                else {
                    // When the colour already exists, lowering its weight only frees share and
                    // trims nothing. Raising it trims other colours by the amount that exceeds the
                    // free share.
                    if (existing.Frequency2 < weight) {
                        decimal remaining = 1.0M - cells[row, column].Sum(cell => cell.Frequency2);
                        if (remaining < (weight - existing.Frequency2)) {
                            // For example, with the existing colour at 0.2, another at 0.7,
                            // remaining 0.1 and a target of 0.6, the excess is 0.6 − 0.1 − 0.2 =
                            // 0.3, so the other colour drops to 0.4.
                            decimal excess = weight - remaining - existing.Frequency2;

                            for (int index = cells[row, column].Count - 1; index >= 0; index--) {
                                // The colour being set is skipped, so its own share is never used
                                // to cover the increase.
                                if (cells[row, column][index].Shade2.Title2 != color.Title2) {
                                    if (cells[row, column][index].Frequency2 >= excess) {
                                        cells[row, column][index].Frequency2 = cells[row, column][index].Frequency2 - excess;
                                        break;
                                    }
                                    else {
                                        excess -= cells[row, column][index].Frequency2;
                                        cells[row, column][index].Frequency2 = 0.0M;
                                    }
                                }
                            }
                        }
                    }

                    existing.Frequency2 = weight;
                }
            }

            // Zeroed entries are removed and the order is restored, so that the next call can rely
            // on the last entry being the smallest.
            cells[row, column].RemoveAll(delegate (StrategyMatrixCell cell) { return cell.Frequency2 <= 0.0M; });

            cells[row, column] = new List<StrategyMatrixCell>(cells[row, column].ToList().OrderByDescending(cell => cell.Frequency2));
        }
    }

    /// <summary>
    /// Mouse move over the main matrix
    /// </summary>
    private void OnMatrixMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        int cellSize = boardPanel.Size.Height / 13;

        // The coordinates of the pointer
        int column = boardPanel.PointToClient(Control.MousePosition).X / cellSize;
        int row = boardPanel.PointToClient(Control.MousePosition).Y / cellSize;

        // Check if the coordinates are valid
        if (column >= 0 && column < 13 && row >= 0 && row < 13 && (selectedCell.X != column || selectedCell.Y != row)) {
            selectedCell.X = column;
            selectedCell.Y = row;

            if (e.Button == MouseButtons.Left) {
                // Apply the active color on the selected cell when a weight is set
                if (activeWeight > 0.0M) {
                    this.ApplyRangeWeightBackwards(row, column, currentStrategy.MatrixCells2, activeColor, activeWeight);
                }

                // Show the details of the selected cell
                this.ShowCellDetails(currentStrategy.MatrixCells2[row, column]);

                this.RecalculateAndDisplay();
            }
            else if (e.Button == MouseButtons.Right) {
                // Delete the results of the selected cell
                currentStrategy.MatrixCells2[row, column].Clear();

                this.RecalculateAndDisplay();
            }

            // Details are shown for any button, including plain hover with no button pressed.
            this.ShowCellDetails(currentStrategy.MatrixCells2[row, column]);
        }
    }

    /// <summary>
    /// Print the result of the calculations
    /// </summary>
    private void ShowCellDetails(List<StrategyMatrixCell> cells)
    {
        if (cells == null || cells.Count == 0) {
            firstWeightLabel.Text = "-";
            secondWeightLabel.Text = "-";
            thirdWeightLabel.Text = "-";
            firstNameLabel.Text = "(-)";
            secondNameLabel.Text = "(-)";
            thirdNameLabel.Text = "(-)";

            FirstRange = null;
            secondCellColor = null;
            thirdCellColor = null;
            firstCellWeight = 0.0;
            secondCellWeight = 0.0;
            thirdCellWeight = 0.0;
        }
        else if (cells.Count == 1) {
            firstWeightLabel.Text = cells[0].Frequency2.ToString("0.00%");
            secondWeightLabel.Text = "-";
            thirdWeightLabel.Text = "-";
            firstNameLabel.Text = cells[0].Shade2.Code2;
            secondNameLabel.Text = "(-)";
            thirdNameLabel.Text = "(-)";

            FirstRange = cells[0].Shade2;
            secondCellColor = null;
            thirdCellColor = null;
            firstCellWeight = (double)cells[0].Frequency2;
            secondCellWeight = 0.0;
            thirdCellWeight = 0.0;
        }
        else if (cells.Count == 2) {
            firstWeightLabel.Text = cells[0].Frequency2.ToString("0.00%");
            secondWeightLabel.Text = cells[1].Frequency2.ToString("0.00%");
            thirdWeightLabel.Text = "-";
            firstNameLabel.Text = cells[0].Shade2.Code2;
            secondNameLabel.Text = cells[1].Shade2.Code2;
            thirdNameLabel.Text = "(-)";

            FirstRange = cells[0].Shade2;
            secondCellColor = cells[1].Shade2;
            thirdCellColor = null;
            firstCellWeight = (double)cells[0].Frequency2;
            secondCellWeight = (double)cells[1].Frequency2;
            thirdCellWeight = 0.0;
        }
        else if (cells.Count == 3) {
            firstWeightLabel.Text = cells[0].Frequency2.ToString("0.00%");
            secondWeightLabel.Text = cells[1].Frequency2.ToString("0.00%");
            thirdWeightLabel.Text = cells[2].Frequency2.ToString("0.00%");
            firstNameLabel.Text = cells[0].Shade2.Code2;
            secondNameLabel.Text = cells[1].Shade2.Code2;
            thirdNameLabel.Text = cells[2].Shade2.Code2;

            FirstRange = cells[0].Shade2;
            secondCellColor = cells[1].Shade2;
            thirdCellColor = cells[2].Shade2;
            firstCellWeight = (double)cells[0].Frequency2;
            secondCellWeight = (double)cells[1].Frequency2;
            thirdCellWeight = (double)cells[2].Frequency2;
        }

        // With the tooltip option on, the first weight label is replaced by the number of ranges
        // in the whole matrix that use the cell's top colour.
        if (showCellTooltip && cells != null && cells.Count > 0) {
            firstWeightLabel.Text = this.ComputeRangeColorPercent(currentStrategy.MatrixCells2, cells[0].Shade2).ToString("N0") + " ranges";
        }

        // The status panel is refreshed so that it repaints from the fields just set.
        statusPanel.Refresh();
    }

    /// <summary>
    /// Mouse up event on the picture
    /// </summary>
    private void OnMatrixMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Combine color click
    /// </summary>
    private void OnEditColorsClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        RangeColorForm colorForm = new RangeColorForm(colorsFifth, rangeListBox.Text, activeColor.Tint2);
        colorForm.ShowDialog();

        // The list is cleared before the colours are reloaded from storage, which may have been
        // changed by the dialog.
        rangeListBox.Items.Clear();

        TreeRefresher.LoadList<RangeColorType>(ref colorsFifth, RenderSettings.Label20());

        this.RefreshRangeList();
    }

    /// <summary>
    /// Edit color click
    /// </summary>
    private void OnEditRangeClick(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        RangeColorDialog colorDialog = new RangeColorDialog(colorsFifth, activeColor);
        colorDialog.ShowDialog();

        this.RefreshRangeList();
    }

    /// <summary>
    /// Save the strategy dialog
    /// </summary>
    private void OnExportClick(object sender, System.EventArgs e)
    {
        SaveFileDialog saveDialog = new SaveFileDialog();
        saveDialog.Filter = "HST (*.hst)|*.hst";
        saveDialog.DefaultExt = "hst";
        saveDialog.AddExtension = true;
        saveDialog.Title = "Save which file ?";
        // The selected tree node's text is the default file name, so a node must be selected.
        saveDialog.FileName = strategyTree.SelectedNode.Text;

        if (saveDialog.ShowDialog() == DialogResult.OK) {
            TreeRefresher.SaveCustomSetups(strategyTree.SelectedNode, strategies, saveDialog.FileName);
        }
    }

    // Manage the strategies
    private void OnManageStrategiesClick(object sender, System.EventArgs e)
    {
        if (pendingStrategy != null) {
            this.FindNodeTextByName(strategyTree.Nodes[0], pendingStrategy.Name2);

            // Show the item edit dialog
            StrategyEditDialog editDialog = new StrategyEditDialog(strategies, currentStrategy, filterText, false);
            editDialog.ShowDialog();

            pendingStrategy = null;

            // Strategies are reloaded after each dialog because the dialogs may have changed the
            // stored list.
            TreeRefresher.LoadList<Strategy>(ref strategies, RenderSettings.Label13());
        }

        RenameStrategyForm renameForm = new RenameStrategyForm(strategyTree, currentStrategy, strategies);
        renameForm.ShowDialog();

        TreeRefresher.LoadList<Strategy>(ref strategies, RenderSettings.Label13());

        strategyTree.Focus();
    }

    /// <summary>
    /// Toolstrip control mouse enter
    /// </summary>
    private void OnLinkMouseEnter(object sender, System.EventArgs e)
    {
        this.Cursor = Cursors.Hand;
    }

    /// <summary>
    /// Toolstrip control mouse leave
    /// </summary>
    private void OnLinkMouseLeave(object sender, System.EventArgs e)
    {
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// MouseClick
    /// </summary>
    private void SelectMatchingItem(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        if (rangeListBox.Items.Count > 0) {
            foreach (string item in rangeListBox.Items) {
                if (item.Contains("-(VERTICAL_MIX)")) {
                    rangeListBox.SelectedItem = item;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Paint the matrixColorLegend on the form
    /// </summary>
    private void PaintLegendFrame(object sender, System.Windows.Forms.PaintEventArgs e)
    {
        Label legendLabel = sender as Label;

        // Draw the area of the matrixColorLegend frame
        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Brushes.DarkGray, 1), 0, 2, legendLabel.Width - 1, legendLabel.Height - 3, 3);
    }

    /// <summary>
    /// Save the custom colors
    /// </summary>
    private static void SaveColorList(List<RangeColorType> colors, string path)
    {
        // FileMode.Create replaces any existing file at the path.
        using (Stream stream = File.Open(path, FileMode.Create)) {
            BinaryFormatter formatter = new BinaryFormatter();

            formatter.Serialize(stream, colors.Cast<RangeColorType>().ToList());
        }
    }

    private void OnFormLoad(object sender, System.EventArgs e)
    {
        // Set the location of the form and connect it to the Main form
        Location = new Point(parentForm.Location.X + 10, parentForm.Location.Y + 40);

        // Load the strategies
        TreeRefresher.LoadList<Strategy>(ref strategies, RenderSettings.Label13());

        // Strategies that still use a single-colour grid are converted to weighted cells, with
        // each coloured cell given weight 1.0. Cells with no colour get an empty list rather than
        // null.
        foreach (Strategy strategy in strategies) {
            if (strategy.MatrixCells2 == null) {
                // Fill the Matrix of the active strategy
                strategy.MatrixCells2 = new List<StrategyMatrixCell>[13, 13];

                for (int row = 0; row < 13; row++) {
                    for (int column = 0; column < 13; column++) {
                        // Create new list of matrix list
                        strategy.MatrixCells2[row, column] = new List<StrategyMatrixCell>();

                        // Check if the matrix has values by the cell
                        if (strategy.ColorGrid[row, column] != null) {
                            // Add the color with a full weight
                            StrategyMatrixCell cell = new StrategyMatrixCell();
                            cell.Shade2 = strategy.ColorGrid[row, column];
                            cell.Frequency2 = 1.0M;
                            strategy.MatrixCells2[row, column].Add(cell);
                        }
                    }
                }
            }

            // Set the matrix value to null after filling the combine color matrix
            strategy.ColorGrid = (RangeColorType[,])null;
        }

        // Save the strategies
        TreeRefresher.SaveList<Strategy>(strategies, RenderSettings.Label13());

        // Load the color list
        TreeRefresher.LoadList<RangeColorType>(ref colorsFirst, RenderSettings.Label16());
        TreeRefresher.LoadList<RangeColorType>(ref SecondaryRanges, RenderSettings.Label17());
        TreeRefresher.LoadList<RangeColorType>(ref colorsThird, RenderSettings.Label18());
        TreeRefresher.LoadList<RangeColorType>(ref colorsFourth, RenderSettings.Label19());
        TreeRefresher.LoadList<RangeColorType>(ref colorsFifth, RenderSettings.Label20());

        // Refresh and binds the treeviews of the list
        TreeRefresher.LoadTreeView(strategyTree, RenderSettings.Label12());

        // Expand the treeview items
        foreach (TreeNode node in strategyTree.Nodes) {
            node.Expand();
        }

        // Select the root node of the treeview
        strategyTree.SelectedNode = strategyTree.Nodes[0];

        this.ActiveControl = strategyTree;

        // Print the strategy of the stored ranges
        this.RefreshRangeList();

        this.RecalculateAndDisplay();
    }

    /// <summary>
    /// Visibility changed
    /// </summary>
    private void OnVisibleChanged(object sender, System.EventArgs e)
    {
        if (this.Visible)
            GridHelper.BringToFront(this);
    }

    /// <summary>
    /// Hyperlink
    /// </summary>
    private void OpenWebsite(object sender, System.EventArgs e)
    {
        System.Diagnostics.Process.Start("http://www.range-trainer.example/");
    }

    /// <summary>
    /// Menuitem mouse mouse enter
    /// </summary>
    private void OnHelpLinkMouseEnter(object sender, System.EventArgs e)
    {
        this.Cursor = Cursors.Hand;
    }

    /// <summary>
    /// Menuitem mouse mouse leave
    /// </summary>
    private void OnHelpLinkMouseLeave(object sender, System.EventArgs e)
    {
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Raise unopened hands
    /// </summary>
    private void RunPresetAction01(object sender, System.EventArgs e)
    {
        // Turning UseCache on enables the second group of right-click menu items. Those items
        // apply the weights stored here.
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Raise Unopened Hands", string.Empty));
    }

    /// <summary>
    /// RFI vs All Opens, General
    /// </summary>
    private void RunPresetAction02(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "RFI vs All Opens, General", string.Empty));
    }

    /// <summary>
    /// Raise unopened agains callers (+1)
    /// </summary>
    private void RunPresetAction03(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Raise Unopened Against Callers (+1)", string.Empty));
    }

    /// <summary>
    /// Raise unopened to squeeze
    /// </summary>
    private void RunPresetAction04(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        // A non-empty second argument selects a variant of the same named preset.
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Raise Unopened Hands", "Against Sq[+Vert.]"));
    }

    /// <summary>
    /// Calls vs HJ all Opens
    /// </summary>
    private void RunPresetAction05(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Calls vs HJ all Opens", string.Empty));
    }

    /// <summary>
    /// Calls from LJ (SB)
    /// </summary>
    private void RunPresetAction06(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Calls from LJ (SB)", string.Empty));
    }

    /// <summary>
    /// Stay + calls vs CO (BB)
    /// </summary>
    private void RunPresetAction07(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Stay + Calls vs CO (BB)", string.Empty));
    }

    /// <summary>
    /// Calls vs HJ all Opens against squeezes
    /// </summary>
    private void RunPresetAction08(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Calls vs HJ all Opens", "Against Sq[+Vert.]"));
    }

    /// <summary>
    /// Calls vs LJ all Opens
    /// </summary>
    private void RunPresetAction09(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Calls vs LJ all Opens", string.Empty));
    }

    /// <summary>
    /// Calls vs CO All Opens
    /// </summary>
    private void RunPresetAction10(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Calls vs CO All Opens", string.Empty));
    }

    /// <summary>
    /// Calls vs CO (+1) All Opens
    /// </summary>
    private void RunPresetAction11(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Calls vs CO (+1) All Opens", string.Empty));
    }

    /// <summary>
    /// Calls vs LJ all Opens against squeezes
    /// </summary>
    private void RunPresetAction12(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Calls vs LJ all Opens", "Against Sq[+Vert.]"));
    }

    /// <summary>
    /// RFI vs 2bet CO (+1)
    /// </summary>
    private void RunPresetAction13(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "RFI vs 2bet CO (+1)", string.Empty));
    }

    /// <summary>
    /// Raise unopened hands
    /// </summary>
    private void RunPresetAction14(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Raise Unopened Hands", string.Empty));
    }

    // These event handlers are called when the positions menu items are clicked
    private void RunPresetAction15(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Stay + Calls vs SB", string.Empty));
    }

    private void RunPresetAction16(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Stay + Calls vs UTG1", string.Empty));
    }

    private void RunPresetAction17(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Stay + Calls vs UTG", string.Empty));
    }

    private void RunPresetAction18(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Stay + Calls vs BB", string.Empty));
    }

    private void RunPresetAction19(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Stay + Calls vs HJ", string.Empty));
    }

    private void RunPresetAction20(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "RFI vs BB.(+1)+ All Opens Generic", string.Empty));
    }

    private void RunPresetAction21(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Defend vs UTG+1", string.Empty));
    }

    private void RunPresetAction22(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "Defend vs UTG", string.Empty));
    }

    private void RunPresetAction23(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "UTG - 11 handed 100bb", string.Empty));
    }

    private void RunPresetAction24(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "PnL", string.Empty));
    }

    private void RunPresetAction25(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "SB OPEN VS CO OPEN", string.Empty));
    }

    private void RunPresetAction26(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "SB OPEN VS HJ OPEN", string.Empty));
    }

    private void RunPresetAction27(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "SB open vs LJ Open", string.Empty));
    }

    private void RunPresetAction28(object sender, System.EventArgs e)
    {
        RenderSettings.UseCache(true);
        RenderSettings.Weights(this.BuildCellWeightMatrix(currentStrategy, "SB open vs UTG open", string.Empty));
    }

    /// <summary>
    /// Apply the stored weights with the first color list
    /// </summary>
    private void ApplyColorsFromFirstList(object sender, System.EventArgs e)
    {
        // Applies the preset weights stored by the last preset action to the current strategy,
        // using the named colour mode, and then redraws.
        this.ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, "Common Color");

        this.RecalculateAndDisplay();
    }

    private void ApplyColorsFromSecondList(object sender, System.EventArgs e)
    {
        this.ApplyRangeWeights(currentStrategy, RenderSettings.Weights(), colorsFirst, "Strict Color");

        this.RecalculateAndDisplay();
    }
}
