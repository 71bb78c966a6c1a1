using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UI.DLLS.HLPLib;
using Xunit;

public class ComboBoardTests : PrivateMembers
{
    /// <summary>Opens the range window from the main window and, from its hero or villain button, the combo board.</summary>
    private static ComboBoardForm OpenBoard(MainForm main, bool hero, out RangeForm form)
    {
        main.Show();
        ((Button)main.Controls.Find("Range analysis", true)[0]).PerformClick();
        form = Application.OpenForms.OfType<RangeForm>().Last();
        Get<Button>(form, hero ? "buttonOne" : "buttonTwo").PerformClick();
        return Get<ComboBoardForm>(form, "floatingPanel");
    }

    /// <summary>Presses a cell of the board's grid and drags over the others through the board's handlers.</summary>
    private static void Paint(ComboBoardForm board, params Point[] cells)
    {
        HandGridControl grid = Get<HandGridControl>(board, "handGrid");
        int size = grid.Height / 13;
        for (int i = 0; i < cells.Length; i++)
        {
            Cursor.Position = grid.PointToScreen(new Point(cells[i].Y * size + size / 2, cells[i].X * size + size / 2));
            Call(board, i == 0 ? "HandGrid_MouseDown" : "HandGrid_MouseMove", grid, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }
    }

    /// <summary>Answers the next dialog of the given type once it shows.</summary>
    private static void WhenShown<T>(Action<T> answer) where T : Form
    {
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(shown => shown.Visible);
            if (dialog == null)
                return;
            Application.Idle -= idle;
            answer(dialog);
        };
        Application.Idle += idle;
    }

    private static bool[] InRange(List<ComboResult>[,] grid, params Point[] cells)
    {
        return cells.Select(cell => grid[cell.X, cell.Y].All(combo => combo.IsPaired2)).ToArray();
    }

    private static double Weighted(List<ComboResult>[,] grid, ComboWeight[,] weights)
    {
        return GridHelper.ComputeStats(GridHelper.Combine(grid, weights))[1];
    }

    [Fact]
    public void PaintsCellsAndWeightsOnTheGrid()
    {
        using (MainForm main = Program.Start())
        {
            RangeForm form;
            ComboBoardForm board = OpenBoard(main, true, out form);
            List<ComboResult>[,] results = Get<List<ComboResult>[,]>(board, "_results");
            bool wasIn = results[0, 0].Any(combo => combo.IsPaired2);
            Paint(board, new Point(0, 0), new Point(0, 1), new Point(0, 2));
            results = Get<List<ComboResult>[,]>(board, "_results");
            Assert.Equal(new[] { !wasIn, !wasIn, !wasIn }, InRange(results, new Point(0, 0), new Point(0, 1), new Point(0, 2)));

            Call(board, "LabelWeight2_MouseDown", null, null);
            Get<VerticalSlider>(board, "sliderWeight").SetValueAndNotify(25);
            Paint(board, new Point(12, 12), new Point(12, 11));
            ComboWeight[,] weights = Get<ComboWeight[,]>(board, "_weights");
            Assert.Equal(new[] { 0.25, 0.25 }, new[] { weights[12, 12].Value2, weights[12, 11].Value2 });
            Assert.Equal(new[] { true, true }, InRange(Get<List<ComboResult>[,]>(board, "_results"), new Point(12, 12), new Point(12, 11)));

            Paint(board, new Point(12, 12));
            Assert.Null(weights[12, 12]);
            Call(board, "LabelFull_MouseDoubleClick", null, null);
            Assert.Null(weights[12, 11]);

            // A fast drag moves the drawn thumb one 5 % step (10 px) a move; once let go, the thumb
            // is taken up again where it is drawn.
            VerticalSlider slider = Get<VerticalSlider>(board, "sliderWeight");
            slider.SetValueAndNotify(25);
            MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            foreach (int[] drag in new[] { new[] { 152, 182 }, new[] { 162, 172 } })
            {
                Cursor.Position = slider.PointToScreen(new Point(8, drag[0]));
                Call(slider, "OnSliderMouseDown", slider, left);
                Cursor.Position = slider.PointToScreen(new Point(8, drag[1]));
                Call(slider, "OnSliderMouseMove", slider, left);
                Call(slider, "OnSliderMouseUp", slider, left);
            }
            Assert.Equal(15, slider.GetValue());
        }
    }

    [Fact]
    public void PercentageStripBuildsTheRangeInEachHandOrderOfTheBox()
    {
        using (MainForm main = Program.Start())
        {
            RangeForm form;
            ComboBoardForm board = OpenBoard(main, true, out form);
            ComboBox box = Get<ComboBox>(board, "comboBoxOrder");
            ChartSeries strip = Get<ChartSeries>(board, "chartSeries");
            ComboIndexBuilder builder = new ComboIndexBuilder();
            List<List<int[]>> orders = new List<List<int[]>> { builder.OrderAgainstOne(), builder.OrderAgainstTwo(), builder.OrderAgainstFive(), builder.OrderAgainstThree() };
            List<string> ranges = new List<string>();
            for (int item = 0; item < 4; item++)
            {
                box.SelectedIndex = item;
                Call(board, "ComboBoxOrder_SelectionChangeCommitted", box, EventArgs.Empty);
                strip.SetValueA(0d);
                strip.SetValueB(12d);
                Call(board, "ChartSeries_RangeChanged", strip, EventArgs.Empty);
                List<ComboResult>[,] results = Get<List<ComboResult>[,]>(board, "_results");
                List<ComboResult>[,] expected = GridHelper.BuildRange(0d, 12d, orders[item]);
                Assert.Equal(expected.Cast<List<ComboResult>>().Select(cell => cell[0].IsPaired2), results.Cast<List<ComboResult>>().Select(cell => cell[0].IsPaired2));
                ranges.Add(string.Concat(results.Cast<List<ComboResult>>().Select(cell => cell[0].IsPaired2 ? 1 : 0)));
            }
            Assert.Equal(4, ranges.Distinct().Count());
        }
    }

    [Fact]
    public void HandOrdersOfTheStripPutEveryHandOnceStrongestFirst()
    {
        ComboIndexBuilder builder = new ComboIndexBuilder();
        foreach (List<int[]> order in new[] { builder.OrderAgainstOne(), builder.OrderAgainstTwo(), builder.OrderAgainstThree(), builder.OrderAgainstFive() })
        {
            Assert.Equal(169, order.Select(cell => cell[0] * 13 + cell[1]).Distinct().Count());
            Assert.Equal(new[] { 0, 0 }, order[0]);
            // A suited hand (row < column) stands before the offsuit hand of the same ranks.
            for (int row = 0; row < 13; row++)
                for (int column = row + 1; column < 13; column++)
                    Assert.True(order.FindIndex(cell => cell[0] == row && cell[1] == column) < order.FindIndex(cell => cell[0] == column && cell[1] == row));
        }
        // Against one hand a pair of deuces (12, 12) beats seven-deuce offsuit (12, 7); the more hands, the more suited hands rise.
        List<int[]> one = builder.OrderAgainstOne(), five = builder.OrderAgainstFive();
        Assert.True(one.FindIndex(cell => cell[0] == 12 && cell[1] == 12) < one.FindIndex(cell => cell[0] == 12 && cell[1] == 7));
        Assert.True(five.FindIndex(cell => cell[0] == 4 && cell[1] == 5) < one.FindIndex(cell => cell[0] == 4 && cell[1] == 5));
    }

    /// <summary>Clicks one of the board's preset buttons and answers the dialog it opens.</summary>
    private static void Press<T>(ComboBoardForm board, string button, Action<T> answer) where T : Form
    {
        WhenShown(answer);
        Get<Button>(board, button).PerformClick();
    }

    private static void Name(RangeEditorForm dialog, string name)
    {
        Get<TextBox>(dialog, "nameTextBox").Text = name;
        Get<Button>(dialog, "saveButton").PerformClick();
    }

    [Fact]
    public void PresetsAreSavedRenamedReorderedDeletedAndLoadedAfterReopening()
    {
        RenderSettings.ShowGrid(true);
        try
        {
            using (MainForm main = Program.Start())
            {
                TreeRefresher.SaveList(new List<CustomRangeAdvanced>(), RenderSettings.Label15());
                RangeForm form;
                ComboBoardForm board = OpenBoard(main, true, out form);
                ListBox list = Get<ListBox>(board, "listBoxPresets");
                Call(board, "LabelFull_MouseDoubleClick", null, null);
                Call(board, "LabelWeight1_MouseDown", null, null);
                Get<VerticalSlider>(board, "sliderWeight").SetValueAndNotify(40);
                Paint(board, new Point(12, 12));
                Press<RangeEditorForm>(board, "buttonSave", dialog => Name(dialog, "one"));
                Call(board, "LabelFull_MouseDown", null, null);
                Paint(board, new Point(12, 12));
                Press<RangeEditorForm>(board, "buttonSave", dialog => Name(dialog, "two"));
                Assert.Equal(new[] { "one", "two" }, list.Items.Cast<string>());

                Press<RangeEditorForm>(board, "buttonEdit", dialog => Name(dialog, "deux"));
                Get<Button>(board, "buttonMoveUp").PerformClick();
                Assert.Equal(new[] { "deux", "one" }, list.Items.Cast<string>());
                Press<RangeEditorForm>(board, "buttonSave", dialog => Name(dialog, "three"));
                list.SelectedIndex = 0;
                Press<CustomRangeDialog>(board, "buttonDelete", dialog => Get<Button>(dialog, "deleteButton").PerformClick());
                Assert.Equal(new[] { "one", "three" }, list.Items.Cast<string>());
                list.SelectedIndex = 0;
                Get<Button>(board, "buttonMoveDown").PerformClick();
                board.Close();

                board = OpenBoard(main, true, out form);
                list = Get<ListBox>(board, "listBoxPresets");
                Assert.Equal(new[] { "three", "one" }, list.Items.Cast<string>());
                list.SelectedIndex = 1;
                Assert.Equal(0.4, Get<ComboWeight[,]>(board, "_weights")[12, 12].Value2, 6);
                list.SelectedIndex = 0;
                Assert.Null(Get<ComboWeight[,]>(board, "_weights")[12, 12]);
                Assert.Equal(new[] { false }, InRange(Get<List<ComboResult>[,]>(board, "_results"), new Point(12, 12)));
            }
        }
        finally
        {
            RenderSettings.ShowGrid(false);
        }
    }

    [Fact]
    public void WeightsGoThroughTheClipboardToTheStrategyWindowAndBackToTheVillainBoard()
    {
        RenderSettings.ShowGrid(true);
        try
        {
            using (MainForm main = Program.Start())
            {
                RangeForm form;
                ComboBoardForm board = OpenBoard(main, true, out form);
                Call(board, "LabelFull_MouseDoubleClick", null, null);
                Call(board, "LabelWeight3_MouseDown", null, null);
                Get<VerticalSlider>(board, "sliderWeight").SetValueAndNotify(60);
                Paint(board, new Point(1, 1), new Point(2, 2));
                Call(board, "LabelWeight1_MouseDown", null, null);
                Get<VerticalSlider>(board, "sliderWeight").SetValueAndNotify(25);
                Paint(board, new Point(0, 1));
                List<ComboResult>[,] painted = Get<List<ComboResult>[,]>(board, "_results");
                ComboWeight[,] paintedWeights = Get<ComboWeight[,]>(board, "_weights");
                Call(board, "MenuItemCopy_Click", null, null);
                double[,] copied = RenderSettings.Weights();
                Assert.Equal(new[] { 0.6, 0.6, 0.25 }, new[] { copied[1, 1], copied[2, 2], copied[0, 1] });
                Assert.Equal(painted.Cast<List<ComboResult>>().Select(cell => cell[0].IsPaired2), copied.Cast<double>().Select(value => value > 0d));
                board.Close();

                // The strategy window pastes the copy as a colour of a new strategy, and copies that colour back.
                ((Button)main.Controls.Find("Strategies", true)[0]).PerformClick();
                ColorSchemeDialog strategies = main.OwnedForms.OfType<ColorSchemeDialog>().Single();
                WhenShown<NewStrategyForm>(dialog =>
                {
                    dialog.Controls.Find("TextBox_Name", true)[0].Text = "Pasted";
                    ((RadioButton)dialog.Controls.Find("RadioButton_HLLUF", true)[0]).Checked = true;
                    ((Button)dialog.Controls.Find("Button_OK", true)[0]).PerformClick();
                });
                Get<Button>(strategies, "openListButton").PerformClick();
                Call(strategies, "ApplyQuinaryOption1", null, null);
                RenderSettings.Weights(new double[13, 13]);
                Call(strategies, "ShowReport", null, null);
                Assert.Equal(copied, RenderSettings.Weights());

                Get<Button>(form, "buttonTwo").PerformClick();
                board = Get<ComboBoardForm>(form, "floatingPanel");
                Call(board, "MenuItemPaste_Click", null, null);
                ComboWeight[,] weights = Get<ComboWeight[,]>(board, "_weights");
                Assert.Equal(new[] { 0.6, 0.6, 0.25 }, new[] { weights[1, 1].Value2, weights[2, 2].Value2, weights[0, 1].Value2 });
                Assert.Same(weights[1, 1], weights[2, 2]);
                Assert.Equal(Weighted(painted, paintedWeights), Weighted(Get<List<ComboResult>[,]>(board, "_results"), weights), 6);
            }
        }
        finally
        {
            RenderSettings.ShowGrid(false);
            RenderSettings.UseCache(false);
        }
    }

    [Fact]
    public void AppliesTheBoardToTheHeroAndToTheVillainSide()
    {
        using (MainForm main = Program.Start())
        {
            RangeForm form;
            foreach (bool hero in new[] { true, false })
            {
                ComboBoardForm board = OpenBoard(main, hero, out form);
                ChartSeries strip = Get<ChartSeries>(board, "chartSeries");
                strip.SetValueA(0d);
                strip.SetValueB(20d);
                Call(board, "ChartSeries_RangeCommitted", strip, EventArgs.Empty);
                Call(board, "LabelWeight1_MouseDown", null, null);
                Get<VerticalSlider>(board, "sliderWeight").SetValueAndNotify(50);
                Paint(board, new Point(0, 0));
                List<ComboResult>[,] painted = Get<List<ComboResult>[,]>(board, "_results");
                Get<Button>(board, "buttonApply").PerformClick();
                Assert.True(board.IsDisposed);
                List<ComboResult>[,] side = hero ? form.GetResultGridOne() : form.GetResultGridFour();
                ComboWeight[,] weights = hero ? form.GetWeightGridOne() : form.GetWeightGridTwo();
                Assert.Equal(painted.Cast<List<ComboResult>>().Select(cell => cell[0].IsPaired2), side.Cast<List<ComboResult>>().Select(cell => cell[0].IsPaired2));
                Assert.Equal(0.5, weights[0, 0].Value2, 6);
                Assert.Equal(GridHelper.ComputeStats(GridHelper.BuildRange(0d, 20d, new ComboIndexBuilder().OrderAgainstOne()))[0] - 3d, Weighted(side, weights), 6);
                form.Close();
            }
        }
    }
}
