/*
 * Edits a 13×13 grid of hand cells in a borderless window: `_results` holds each cell's list of
 * `ComboResult` and `_weights` holds an optional `ComboWeight` for each cell. Both start as copies
 * of the owner's grids and are changed by mouse painting, the chart range, preset selection or
 * paste, and each change is pushed into `handGrid` before `UpdateStats` recomputes the labels.
 * Each weight in `_weights` is made to point at one of the shared objects in `_weightLevels`, so
 * moving the slider for a level changes the weight of every cell that uses it. Presets are read
 * from and written to a binary file at `RenderSettings.Label15()`, and they are listed in order of
 * their `Size2`. Apply hands both grids back to the owner and starts its simulation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using UI.DLLS.HLPLib;

public sealed partial class ComboBoardForm : Form
{
    /// <summary>
    /// Presets as deserialized from the preset file; the list box shows them sorted by `Size2`, and
    /// the move buttons expect those values to be 0..n-1 so that `Size2` equals the list index.
    /// </summary>
    private List<CustomRangeAdvanced> _presets;
    /// <summary>
    /// Indexed [row, column] over 13×13 cells; a cell counts as selected when any of its combos has
    /// `IsPaired2` set.
    /// </summary>
    private List<ComboResult>[,] _results;
    /// <summary>
    /// Holds the row in X and the column in Y, which is the reverse of screen axes, so that a drag
    /// acts only when it enters a new cell.
    /// </summary>
    private Point _lastCell;
    /// <summary>
    /// Selected state chosen by the mouse-down in full mode, so a drag paints every cell it crosses
    /// the same way.
    /// </summary>
    private bool _paintSelected;
    /// <summary>
    /// Combo ordering that `BuildRange` uses when the chart range changes; the order combo box can
    /// replace it.
    /// </summary>
    private List<int[]> _comboOrder;
    /// <summary>
    /// Form that receives the edited grids on Apply and is used to place this window.
    /// </summary>
    private RangeForm _owner;
    private bool _forPrimary;
    private bool _forSecondary;
    /// <summary>
    /// Exactly one of the full flag and the four weight flags is true after each setter runs; the
    /// setters are the constructor, `ResetWeightLevels`, `LabelFull_MouseDown` and
    /// `SelectWeightLevel`.
    /// </summary>
    private bool _fullMode;
    private bool _weight1Mode;
    private bool _weight2Mode;
    private bool _weight3Mode;
    private bool _weight4Mode;
    /// <summary>
    /// Twenty shared level objects; only the first four have labels and slider modes, while paste
    /// can fill up to all twenty.
    /// </summary>
    private List<ComboWeight> _weightLevels;
    /// <summary>
    /// Level that clicks apply in weight mode; it is null in full mode.
    /// </summary>
    private ComboWeight _activeWeight;
    /// <summary>
    /// Weight that a drag copies into each cell it crosses; null means the drag removes weights.
    /// </summary>
    private ComboWeight _dragWeight;
    /// <summary>
    /// Indexed like `_results`; after `BindWeightLevels` each non-null entry is the level object
    /// from `_weightLevels` with the same `Key2`.
    /// </summary>
    private ComboWeight[,] _weights;

    public ComboBoardForm(RangeForm owner, bool forPrimary, bool forSecondary, List<ComboResult>[,] results, ComboWeight[,] weights, Color heatLowColor, Color heatHighColor)
    {
        InitializeComponent();
        DoubleBuffered = true;
        SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor |
                 ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        UpdateStyles();
        _owner = owner;
        _forPrimary = forPrimary;
        _forSecondary = forSecondary;
        handGrid.SetHeatLowColor(heatLowColor);
        handGrid.SetHeatHighColor(heatHighColor);
        // Works on copies, so Cancel or Close leaves the owner's grids untouched.
        _results = GridHelper.CopyGrid(results, true);
        _weights = GridHelper.CopyWeights(weights);
        _lastCell = default(Point);
        _paintSelected = false;
        _comboOrder = new ComboIndexBuilder().OrderAgainstOne();
        _fullMode = true;
        _weight1Mode = false;
        _weight2Mode = false;
        _weight3Mode = false;
        _weight4Mode = false;
        // This order is needed: reset builds fresh levels, load copies each level's value from the
        // owner's weights, and bind points the copied grid at the shared levels. `First` throws if
        // a key matches no level.
        ResetWeightLevels();
        LoadWeightLevels(weights);
        BindWeightLevels();
        InitPresetButtons();
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            // Adds the `WS_EX_COMPOSITED` extended style, so Windows double-buffers the painting
            // of the form together with its child controls.
            createParams.ExStyle |= 0x02000000;
            return createParams;
        }
    }

    private void HandGrid_MouseDown(object sender, MouseEventArgs e)
    {
        // Cells are square and sized from the grid height; with a height of 390 each cell is 30
        // px, so a point at (95, 40) maps to column 3, row 1.
        int cellSize = handGrid.Size.Height / 13;
        int column = handGrid.PointToClient(Control.MousePosition).X / cellSize;
        int row = handGrid.PointToClient(Control.MousePosition).Y / cellSize;
        // Clicks outside the 13×13 area, such as in a remainder strip or past the edge, are
        // ignored.
        if (row < 0 || row >= 13 || column < 0 || column >= 13)
            return;

        if (e.Button == MouseButtons.Left)
        {
            _lastCell.X = row;
            _lastCell.Y = column;
            if (_fullMode)
            {
                Cursor.Current = Cursors.Hand;
                // Full mode toggles the whole cell: a selected cell is cleared and an unselected
                // one is filled. The new state is remembered for the drag, and any weight on the
                // cell is dropped.
                if (_results[row, column].Any(c => c.IsPaired2))
                {
                    _results[row, column] = GridHelper.Make(row, column, false);
                    _paintSelected = false;
                }
                else
                {
                    _results[row, column] = GridHelper.Make(row, column, true);
                    _paintSelected = true;
                }
                _weights[row, column] = null;
            }
            else
            {
                // Weight mode has four cases. An unselected cell is selected and given the active
                // level. A selected cell without a weight gets the active level. A cell with the
                // same level key loses its weight, and the drag then erases. A cell with a
                // different level is switched to the active one.
                if (!_results[row, column].Any(c => c.IsPaired2))
                {
                    _results[row, column] = GridHelper.Make(row, column, true);
                    _weights[row, column] = _activeWeight;
                    _dragWeight = _activeWeight;
                    _paintSelected = true;
                }
                else if (_weights[row, column] == null)
                {
                    _weights[row, column] = _activeWeight;
                    _dragWeight = _activeWeight;
                }
                else if (_weights[row, column].Key2 == _activeWeight.Key2)
                {
                    _weights[row, column] = null;
                    _dragWeight = null;
                }
                else
                {
                    _weights[row, column] = _activeWeight;
                    _dragWeight = _activeWeight;
                }
                panelWeights.Refresh();
            }
            handGrid.SetAllResults(_results);
            handGrid.SetWeights(_weights);
            handGrid.Refresh();
            UpdateStats();
        }
        else if (e.Button == MouseButtons.Right)
        {
            // Paste and the user item are enabled only when `RenderSettings.UseCache()` returns
            // true, which Copy arranges.
            bool canPaste = RenderSettings.UseCache();
            menuItemPaste.Enabled = canPaste;
            menuItemUser.Enabled = canPaste;
            contextMenuGrid.Show(Cursor.Position);
        }
    }

    private void HandGrid_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Left)
            return;

        int cellSize = handGrid.Size.Height / 13;
        int column = handGrid.PointToClient(Control.MousePosition).X / cellSize;
        int row = handGrid.PointToClient(Control.MousePosition).Y / cellSize;
        if (row < 0 || row >= 13 || column < 0 || column >= 13)
            return;

        // Work is done only when the pointer enters a different cell; without this check each move
        // event inside the same cell would repaint and refresh again.
        if (!(_lastCell.X == row && _lastCell.Y == column))
        {
            if (_fullMode)
            {
                _results[row, column] = GridHelper.Make(row, column, _paintSelected);
                _weights[row, column] = null;
            }
            else
            {
                // A drag that carries a weight also selects the unselected cells it crosses; a
                // drag with a null weight only clears weights and leaves the selection as it is.
                if (_dragWeight != null && !_results[row, column].Any(c => c.IsPaired2))
                {
                    _results[row, column] = GridHelper.Make(row, column, true);
                    _paintSelected = true;
                }
                _weights[row, column] = _dragWeight;
            }
            handGrid.SetAllResults(_results);
            handGrid.SetWeights(_weights);
            handGrid.Refresh();
            panelWeights.Refresh();
        }
        _lastCell.X = row;
        _lastCell.Y = column;
        UpdateStats();
    }

    private void UpdateStats()
    {
        // Statistics come from the results merged with the weights; index 3 feeds the percentage
        // label and index 2 the combo-count label.
        double[] stats = GridHelper.ComputeStats(GridHelper.Combine(_results, _weights));
        labelPercent.Text = StringTable.Get(1213415886) + stats[3].ToString(StringTable.Get(1213434723));
        labelCombos.Text = StringTable.Get(1213415906) + string.Format(StringTable.Get(1213461752), stats[2]);
    }

    private void ChartSeries_RangeChanged(object sender, EventArgs e)
    {
        // Rebuilds the whole results grid from the chart's low and high bounds using the current
        // combo order; `_weights` is not changed here.
        _results = GridHelper.BuildRange(chartSeries.GetLow(), chartSeries.GetHigh(), _comboOrder);
        handGrid.SetAllResults(_results);
        handGrid.Refresh();
        UpdateStats();
    }

    private void ChartSeries_RangeCommitted(object sender, EventArgs e)
    {
        // Does the same rebuild as `ChartSeries_RangeChanged`, run once the range is committed.
        _results = GridHelper.BuildRange(chartSeries.GetLow(), chartSeries.GetHigh(), _comboOrder);
        handGrid.SetAllResults(_results);
        handGrid.Refresh();
        UpdateStats();
    }

    private void ComboBoardForm_Load(object sender, EventArgs e)
    {
        // Places the window 300 px right of and 50 px below the owner.
        Location = new Point(_owner.Location.X + 300, _owner.Location.Y + 50);
        LoadPresetList();
        handGrid.SetAllResults(_results);
        handGrid.SetWeights(_weights);
        UpdateStats();
    }

    private void LoadPresetList()
    {
        // Fills `_presets` through the ref parameter and then rebuilds the list box from it.
        LoadPresets(ref _presets, RenderSettings.Label15());
        FillPresetList();
    }

    private void FillPresetList()
    {
        // Clearing the items resets the selection to -1, so a later assignment to `SelectedIndex`
        // raises `SelectedIndexChanged` and loads that preset into the board.
        listBoxPresets.Items.Clear();
        foreach (CustomRangeAdvanced preset in _presets.OrderBy(p => p.Size2))
            listBoxPresets.Items.Add(preset.Title2);
    }

    private static void LoadPresets(ref List<CustomRangeAdvanced> presets, string path)
    {
        // `FileMode.Open` requires the file to exist, and the data read must be a sequence of
        // `CustomRangeAdvanced`.
        using (Stream stream = File.Open(path, FileMode.Open))
        {
            BinaryFormatter formatter = new BinaryFormatter { Binder = new TreeRefresher.KnownTypesBinder() };
            object data = formatter.Deserialize(stream);
            presets = (data as IEnumerable<CustomRangeAdvanced>).ToList();
        }
    }

    private static void SavePresets(List<CustomRangeAdvanced> presets, string path)
    {
        // `FileMode.Create` overwrites any existing file, so the whole list is written back each
        // time.
        using (Stream stream = File.Open(path, FileMode.Create))
        {
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(stream, presets.Cast<CustomRangeAdvanced>().ToList());
        }
    }

    private void ComboBoardForm_Paint(object sender, PaintEventArgs e)
    {
        // Draws a 1 px green frame around the form's edge.
        e.Graphics.DrawRectangle(new Pen(Brushes.Green, 1f), 0, 0, Width - 1, Height - 1);
    }

    private void ButtonCancel_Click(object sender, EventArgs e)
    {
        _owner.ShowSecondBar();
        Close();
    }

    /// <summary>
    /// The flags choose which of the owner's grids receive the edits: primary fills result grid one
    /// and weight grid one, secondary fills result grid four and weight grid two. Each branch runs
    /// its simulation before applying its filter. With neither flag set the form just closes.
    /// </summary>
    private void ButtonApply_Click(object sender, EventArgs e)
    {
        _owner.ClearSelection();
        if (_forPrimary)
        {
            _owner.ShowSecondBar();
            _owner.CreateFilters(true, false);
            _owner.SetResultGridOne(_results);
            _owner.SetWeightGridOne(_weights);
            _owner.RunSimulation();
            _owner.ApplyPrimaryFilter();
        }
        else if (_forSecondary)
        {
            _owner.ShowSecondBar();
            _owner.CreateFilters(false, true);
            _owner.SetResultGridFour(_results);
            _owner.SetWeightGridTwo(_weights);
            _owner.RunAlternateSimulation();
            _owner.ApplySecondaryFilter();
        }
        Close();
    }

    private void ButtonSave_Click(object sender, EventArgs e)
    {
        int selectedIndex = listBoxPresets.SelectedIndex;
        int count = listBoxPresets.Items.Count;
        string name;
        // With nothing selected, the save dialog is offered a default name from the string table.
        if (listBoxPresets.SelectedItem == null)
            name = StringTable.Get(1213415833);
        else
            name = listBoxPresets.SelectedItem.ToString();

        RangeEditorForm dialog = new RangeEditorForm(_results, _weights, _presets, name);
        dialog.ShowDialog();
        LoadPresetList();
        // An unchanged count means an existing preset was overwritten, so its position is
        // restored; otherwise the last entry is selected.
        if (listBoxPresets.Items.Count == count)
            listBoxPresets.SelectedIndex = selectedIndex;
        else
            listBoxPresets.SelectedIndex = listBoxPresets.Items.Count - 1;
    }

    private void ButtonEdit_Click(object sender, EventArgs e)
    {
        int selectedIndex = listBoxPresets.SelectedIndex;
        // A preset must be selected, because its name is read from `SelectedItem`.
        RangeEditorForm dialog = new RangeEditorForm(listBoxPresets.SelectedItem.ToString(), _presets);
        dialog.ShowDialog();
        LoadPresetList();
        listBoxPresets.SelectedIndex = selectedIndex;
    }

    private void ButtonDelete_Click(object sender, EventArgs e)
    {
        int selectedIndex = listBoxPresets.SelectedIndex;
        CustomRangeDialog dialog = new CustomRangeDialog(listBoxPresets.SelectedItem.ToString(), _presets);
        dialog.ShowDialog();
        LoadPresetList();
        // After a delete the selection is clamped. For example, with three items and index 2
        // deleted, two remain; since 2 is not less than the count, index 1 is selected.
        if (listBoxPresets.Items.Count == 0)
        {
            listBoxPresets.SelectedIndex = -1;
            buttonDelete.Enabled = false;
            buttonEdit.Enabled = false;
            buttonMoveUp.Enabled = false;
            buttonMoveDown.Enabled = false;
        }
        else if (listBoxPresets.Items.Count > selectedIndex)
        {
            listBoxPresets.SelectedIndex = selectedIndex;
        }
        else
        {
            listBoxPresets.SelectedIndex = listBoxPresets.Items.Count - 1;
        }
    }

    private void ButtonMoveUp_Click(object sender, EventArgs e)
    {
        // The first entry cannot move up.
        if (listBoxPresets.SelectedIndex <= 0)
            return;

        string presetName = listBoxPresets.SelectedItem.ToString();
        int selectedIndex = listBoxPresets.SelectedIndex;
        // Swaps ranks with the entry above. For example, if the selection is at index 2, the
        // preset with `Size2` 1 becomes 2 and the selected one becomes 1; the list is then
        // refilled, the selection follows it, and the new order is saved.
        CustomRangeAdvanced previous = _presets.First(p => p.Size2 == selectedIndex - 1);
        previous.Size2 = previous.Size2 + 1;
        CustomRangeAdvanced current = _presets.First(p => p.Title2 == presetName);
        current.Size2 = current.Size2 - 1;
        FillPresetList();
        listBoxPresets.SelectedIndex = selectedIndex - 1;
        SavePresets(_presets, RenderSettings.Label15());
    }

    private void ButtonMoveDown_Click(object sender, EventArgs e)
    {
        // The last entry cannot move down.
        if (listBoxPresets.SelectedIndex >= _presets.Count - 1)
            return;

        string presetName = listBoxPresets.SelectedItem.ToString();
        int selectedIndex = listBoxPresets.SelectedIndex;
        // Mirrors the move-up step: the preset ranked just below takes the selected one's rank,
        // and the selected one moves down by one.
        CustomRangeAdvanced next = _presets.First(p => p.Size2 == selectedIndex + 1);
        next.Size2 = next.Size2 - 1;
        CustomRangeAdvanced current = _presets.First(p => p.Title2 == presetName);
        current.Size2 = current.Size2 + 1;
        FillPresetList();
        listBoxPresets.SelectedIndex = selectedIndex + 1;
        SavePresets(_presets, RenderSettings.Label15());
    }

    private void ListBoxPresets_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Returns early for no selection, which covers the -1 set by `InitPresetButtons` and by
        // `FillPresetList` clearing the items.
        if (listBoxPresets.SelectedIndex <= -1)
            return;

        string presetName = listBoxPresets.SelectedItem.ToString();
        // Looks up the preset by title, and the first match wins; the board gets copies, so later
        // edits do not change the stored preset until it is saved.
        _results = GridHelper.CopyGrid(_presets.First(p => p.Title2 == presetName).Results2, true);
        _weights = GridHelper.CopyWeights(_presets.First(p => p.Title2 == presetName).Weights2);
        // Levels are rebuilt from the preset's own weights, so the slider and bars show the
        // preset's values and not the ones from earlier editing.
        ResetWeightLevels();
        LoadWeightLevels(_weights);
        BindWeightLevels();
        handGrid.SetAllResults(_results);
        handGrid.SetWeights(_weights);
        handGrid.Refresh();
        panelWeights.Refresh();
        UpdateStats();

        // The edit, delete and move buttons are enabled only when `RenderSettings.ShowGrid()` is
        // true; the move buttons are then limited at the ends of the list.
        if (RenderSettings.ShowGrid())
        {
            buttonEdit.Enabled = true;
            buttonDelete.Enabled = true;
            if (listBoxPresets.Items.Count < 2)
            {
                buttonMoveUp.Enabled = false;
                buttonMoveDown.Enabled = false;
            }
            else if (listBoxPresets.SelectedIndex == 0)
            {
                buttonMoveUp.Enabled = false;
                buttonMoveDown.Enabled = true;
            }
            else if (listBoxPresets.SelectedIndex == listBoxPresets.Items.Count - 1)
            {
                buttonMoveUp.Enabled = true;
                buttonMoveDown.Enabled = false;
            }
            else
            {
                buttonMoveUp.Enabled = true;
                buttonMoveDown.Enabled = true;
            }
        }
    }

    private void InitPresetButtons()
    {
        buttonEdit.Enabled = false;
        buttonDelete.Enabled = false;
        buttonMoveUp.Enabled = false;
        buttonMoveDown.Enabled = false;
        // Sets the start state with no preset selected, so the board keeps the grids that came
        // from the owner.
        listBoxPresets.SelectedIndex = -1;
    }

    private static ComboWeight CreateWeight(string key, Color tint)
    {
        // Every level starts at a value of 1.0 until loaded, pasted or changed by the slider.
        return new ComboWeight { Key2 = key, Value2 = 1d, Tint2 = tint };
    }

    private void ResetWeightLevels()
    {
        _fullMode = true;
        _weight1Mode = false;
        _weight2Mode = false;
        _weight3Mode = false;
        _weight4Mode = false;
        // The first four levels get distinct tints for their bars; the other sixteen are white and
        // can only be filled by paste.
        _weightLevels = new List<ComboWeight>
        {
            CreateWeight(StringTable.Get(1213437791), Color.Yellow),
            CreateWeight(StringTable.Get(1213437766), Color.Aqua),
            CreateWeight(StringTable.Get(1213437809), Color.FromArgb(255, 180, 255)),
            CreateWeight(StringTable.Get(1213437816), Color.Lime),
            CreateWeight(StringTable.Get(1213437795), Color.White),
            CreateWeight(StringTable.Get(1213437802), Color.White),
            CreateWeight(StringTable.Get(1213437717), Color.White),
            CreateWeight(StringTable.Get(1213437724), Color.White),
            CreateWeight(StringTable.Get(1213437703), Color.White),
            CreateWeight(StringTable.Get(1213437710), Color.White),
            CreateWeight(StringTable.Get(1213437752), Color.White),
            CreateWeight(StringTable.Get(1213437730), Color.White),
            CreateWeight(StringTable.Get(1213437740), Color.White),
            CreateWeight(StringTable.Get(1213437654), Color.White),
            CreateWeight(StringTable.Get(1213437632), Color.White),
            CreateWeight(StringTable.Get(1213437642), Color.White),
            CreateWeight(StringTable.Get(1213437684), Color.White),
            CreateWeight(StringTable.Get(1213437694), Color.White),
            CreateWeight(StringTable.Get(1213437672), Color.White),
            CreateWeight(StringTable.Get(1213437586), Color.White)
        };
        _activeWeight = null;
        // The slider reads 100 and stays disabled while in full mode.
        sliderWeight.SetValue(100);
        sliderWeight.Enabled = false;
    }

    private void LoadWeightLevels(ComboWeight[,] weights)
    {
        // Copies each used level's value by key, so the last cell seen wins when cells disagree. A
        // key with no matching level makes `First` throw.
        foreach (ComboWeight weight in weights)
        {
            if (weight == null)
                continue;
            _weightLevels.First(w => w.Key2 == weight.Key2).Value2 = weight.Value2;
        }
    }

    private void BindWeightLevels()
    {
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                if (_weights[row, column] == null)
                    continue;
                string key = _weights[row, column].Key2;
                // Replaces each copied weight with the shared level object, so that slider changes
                // reach every cell of that level.
                _weights[row, column] = _weightLevels.First(w => w.Key2 == key);
            }
        }
    }

    private void LabelFull_MouseDown(object sender, MouseEventArgs e)
    {
        _fullMode = true;
        _weight1Mode = false;
        _weight2Mode = false;
        _weight3Mode = false;
        _weight4Mode = false;
        // Returns to full mode; the flags are cleared before the slider is set to 100, so any
        // resulting value change updates the label without writing into a level.
        _activeWeight = null;
        sliderWeight.SetValueAndNotify(100);
        sliderWeight.Enabled = false;
        Refresh();
        sliderWeight.Refresh();
    }

    private void SelectWeightLevel(int index)
    {
        _fullMode = false;
        // The flags are set before the slider is driven, so a resulting `ValueChanged` writes into
        // this same level. For example, a value of 0.333 shows as 33 and can be stored back as
        // 0.33.
        _weight1Mode = index == 0;
        _weight2Mode = index == 1;
        _weight3Mode = index == 2;
        _weight4Mode = index == 3;
        _activeWeight = _weightLevels[index];
        sliderWeight.SetValueAndNotify((int)Math.Round(_activeWeight.Value2 * 100d));
        sliderWeight.Enabled = true;
        Refresh();
        sliderWeight.Refresh();
    }

    private void LabelWeight1_MouseDown(object sender, MouseEventArgs e)
    {
        SelectWeightLevel(0);
    }

    private void LabelWeight2_MouseDown(object sender, MouseEventArgs e)
    {
        SelectWeightLevel(1);
    }

    private void LabelWeight3_MouseDown(object sender, MouseEventArgs e)
    {
        SelectWeightLevel(2);
    }

    private void LabelWeight4_MouseDown(object sender, MouseEventArgs e)
    {
        SelectWeightLevel(3);
    }

    private void SliderWeight_ValueChanged(object sender, EventArgs e)
    {
        // Stores slider percent / 100 into the level of the active mode; for example, 45 gives
        // 0.45. Every cell pointing at that level sees the new value at once.
        if (_weight1Mode)
            _weightLevels[0].Value2 = sliderWeight.GetValue() / 100d;
        else if (_weight2Mode)
            _weightLevels[1].Value2 = sliderWeight.GetValue() / 100d;
        else if (_weight3Mode)
            _weightLevels[2].Value2 = sliderWeight.GetValue() / 100d;
        else if (_weight4Mode)
            _weightLevels[3].Value2 = sliderWeight.GetValue() / 100d;

        labelWeightValue.Text = sliderWeight.GetValue().ToString() + StringTable.Get(1213463541);
        panelWeights.Refresh();
        handGrid.Refresh();
        UpdateStats();
    }

    private void PanelWeights_Paint(object sender, PaintEventArgs e)
    {
        Graphics g = e.Graphics;
        // Highlights the label of the active mode in gold, then outlines all five labels.
        if (_fullMode)
            RoundedShapeExtensions.FillRoundedRect(g, Brushes.Gold, labelFull.Location.X - 1, labelFull.Location.Y, labelFull.Width - 1, labelFull.Height, 3);
        else if (_weight1Mode)
            RoundedShapeExtensions.FillRoundedRect(g, Brushes.Gold, labelWeight1.Location.X - 1, labelWeight1.Location.Y, labelWeight1.Width, labelWeight1.Height, 3);
        else if (_weight2Mode)
            RoundedShapeExtensions.FillRoundedRect(g, Brushes.Gold, labelWeight2.Location.X - 1, labelWeight2.Location.Y, labelWeight2.Width, labelWeight2.Height, 3);
        else if (_weight3Mode)
            RoundedShapeExtensions.FillRoundedRect(g, Brushes.Gold, labelWeight3.Location.X - 1, labelWeight3.Location.Y, labelWeight3.Width, labelWeight3.Height, 3);
        else if (_weight4Mode)
            RoundedShapeExtensions.FillRoundedRect(g, Brushes.Gold, labelWeight4.Location.X - 1, labelWeight4.Location.Y, labelWeight4.Width, labelWeight4.Height, 3);

        RoundedShapeExtensions.DrawRoundedRect(g, new Pen(Color.Gray, 1f), labelFull.Location.X - 1, labelFull.Location.Y, labelFull.Width - 1, labelFull.Height, 3);
        RoundedShapeExtensions.DrawRoundedRect(g, new Pen(Color.Gray, 1f), labelWeight1.Location.X - 1, labelWeight1.Location.Y, labelWeight1.Width, labelWeight1.Height, 3);
        RoundedShapeExtensions.DrawRoundedRect(g, new Pen(Color.Gray, 1f), labelWeight2.Location.X - 1, labelWeight2.Location.Y, labelWeight2.Width, labelWeight2.Height, 3);
        RoundedShapeExtensions.DrawRoundedRect(g, new Pen(Color.Gray, 1f), labelWeight3.Location.X - 1, labelWeight3.Location.Y, labelWeight3.Width, labelWeight3.Height, 3);
        RoundedShapeExtensions.DrawRoundedRect(g, new Pen(Color.Gray, 1f), labelWeight4.Location.X - 1, labelWeight4.Location.Y, labelWeight4.Width, labelWeight4.Height, 3);

        bool hasWeight1 = false;
        bool hasWeight2 = false;
        bool hasWeight3 = false;
        bool hasWeight4 = false;
        // Finds which of the four tinted levels are used by any cell, comparing by key.
        foreach (ComboWeight weight in _weights)
        {
            if (weight == null)
                continue;
            if (!hasWeight1 && weight.Key2 == StringTable.Get(1213437791))
                hasWeight1 = true;
            else if (!hasWeight2 && weight.Key2 == StringTable.Get(1213437766))
                hasWeight2 = true;
            else if (!hasWeight3 && weight.Key2 == StringTable.Get(1213437809))
                hasWeight3 = true;
            else if (!hasWeight4 && weight.Key2 == StringTable.Get(1213437816))
                hasWeight4 = true;
        }

        // Used levels are stacked in fixed order from slot 0, so a gap in use does not leave an
        // empty slot.
        int slot = 0;
        if (hasWeight1)
            DrawWeightBar(g, _weightLevels[0], slot++);
        if (hasWeight2)
            DrawWeightBar(g, _weightLevels[1], slot++);
        if (hasWeight3)
            DrawWeightBar(g, _weightLevels[2], slot++);
        if (hasWeight4)
            DrawWeightBar(g, _weightLevels[3], slot++);
    }

    private static void DrawWeightBar(Graphics g, ComboWeight weight, int slot)
    {
        // Slot n draws at y = 350 + 20n. The width is 6 + 18 × value, so 0.5 gives 15 px and 1.0
        // gives 24 px. The percent text goes just below the bar.
        int top = 350 + slot * 20;
        int width = 6 + (int)(18d * weight.Value2);
        RoundedShapeExtensions.FillRoundedRect(g, new SolidBrush(weight.Tint2), 6, top, width, 6, 2);
        RoundedShapeExtensions.DrawRoundedRect(g, new Pen(Color.DimGray, 1f), 6, top, width, 6, 2);
        g.DrawString((weight.Value2 * 100d).ToString(StringTable.Get(1213460696)) + StringTable.Get(1213463541),
                     new Font(StringTable.Get(1213461101), 7f), Brushes.Black, 4f, top + 6f,
                     new StringFormat(StringFormatFlags.FitBlackBox));
    }

    private void LabelFull_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        // Clears every cell's weight but keeps the selection, so the cells fall back to full
        // combos.
        for (int row = 0; row < 13; row++)
            for (int column = 0; column < 13; column++)
                _weights[row, column] = null;

        handGrid.Refresh();
        panelWeights.Refresh();
        UpdateStats();
    }

    private void ChartSeries_MouseUp(object sender, MouseEventArgs e)
    {
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                if (_weights[row, column] == null)
                    continue;
                // After a chart drag, a cell keeps its weight only if some combo has `IsPaired2`
                // and `IsSuited2` set and is not `IsSelected`.
                if (!_results[row, column].Any(c => c.IsPaired2 && c.IsSuited2 && !c.IsSelected))
                    _weights[row, column] = null;
            }
        }
        panelWeights.Refresh();
    }

    private void ComboBoxOrder_SelectionChangeCommitted(object sender, EventArgs e)
    {
        ComboIndexBuilder builder = new ComboIndexBuilder();
        // Picks the ordering by the item's text; text that matches none leaves `_comboOrder`
        // unchanged. The grid is not rebuilt here, and the new order takes effect at the next
        // chart range change.
        if (comboBoxOrder.SelectedItem.ToString() == StringTable.Get(1213440111))
            _comboOrder = builder.OrderAgainstFive();
        else if (comboBoxOrder.SelectedItem.ToString() == StringTable.Get(1213440007))
            _comboOrder = builder.OrderAgainstThree();
        else if (comboBoxOrder.SelectedItem.ToString() == StringTable.Get(1213440062))
            _comboOrder = builder.OrderAgainstOne();
        else if (comboBoxOrder.SelectedItem.ToString() == StringTable.Get(1213440046))
            _comboOrder = builder.OrderAgainstTwo();
    }

    private void ComboBoxOrder_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Moves focus to the grid after a choice is made.
        handGrid.Focus();
    }

    private void LabelClose_MouseDown(object sender, MouseEventArgs e)
    {
        Close();
    }

    private void LabelClose_MouseEnter(object sender, EventArgs e)
    {
        labelClose.Image = ImageResources.LoadBitmap35();
    }

    private void LabelClose_MouseLeave(object sender, EventArgs e)
    {
        labelClose.Image = ImageResources.LoadBitmap37();
    }

    private void MenuItemCopy_Click(object sender, EventArgs e)
    {
        // Marks the shared store as filled, which enables Paste, and stores the grid flattened
        // into one number per cell.
        RenderSettings.UseCache(true);
        RenderSettings.Weights(GridHelper.ToClipboardWeights(_results, _weights));
    }

    private void MenuItemPaste_Click(object sender, EventArgs e)
    {
        double[,] pasted = RenderSettings.Weights();
        _results = GridHelper.FromClipboardWeights(pasted);

        // Collects the distinct fractional values and ranks them by how many cells use each, most
        // used first, then fills levels 0 to 19 in that order. For example, 0.5 in ten cells and
        // 0.25 in three give level 0 = 0.5 and level 1 = 0.25.
        List<double> levels = new List<double>();
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                double value = pasted[row, column];
                if (value > 0d && value < 1d && !levels.Contains(value))
                    levels.Add(value);
            }
        }
        levels = levels.OrderByDescending(x => GridHelper.CountCellsOfWeight(pasted, x)).ToList();
        for (int index = 0; index < levels.Count && index < 20; index++)
            _weightLevels[index].Value2 = levels[index];

        // Rebuilds each cell from its pasted value: 1 selects the cell with no weight; a value
        // held by a level selects the cell and links that level; any other value, and any value of
        // 0 or less, leaves the cell unselected with no weight.
        for (int row = 0; row < 13; row++)
        {
            for (int column = 0; column < 13; column++)
            {
                double value = pasted[row, column];
                if (value > 0d)
                {
                    if (value == 1d)
                    {
                        _results[row, column] = GridHelper.Make(row, column, true);
                        _weights[row, column] = null;
                    }
                    else if (_weightLevels.Any(w => w.Value2 == value))
                    {
                        _results[row, column] = GridHelper.Make(row, column, true);
                        _weights[row, column] = _weightLevels.First(w => w.Value2 == value);
                    }
                    else
                    {
                        _results[row, column] = GridHelper.Make(row, column, false);
                        _weights[row, column] = null;
                    }
                }
                else
                {
                    _results[row, column] = GridHelper.Make(row, column, false);
                    _weights[row, column] = null;
                }
            }
        }
        handGrid.SetAllResults(_results);
        handGrid.Refresh();
        panelWeights.Refresh();
        UpdateStats();
    }

    private void MenuItemUser_Click(object sender, EventArgs e)
    {
    }
}
