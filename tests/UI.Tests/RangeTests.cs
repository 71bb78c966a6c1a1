using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UI.CustomControls;
using UI.DLLS.HLPLib;
using Xunit;

public class RangeTests : PrivateMembers
{
    /// <summary>Opens the window in the full edition and picks board cards ({rank column, suit row}) on its board picker.</summary>
    private static RangeForm OpenOnBoard(MainForm main, params Point[] cards)
    {
        RangeForm form = Open(main);
        PickCards(form, cards);
        return form;
    }

    private static void PickCards(RangeForm form, params Point[] cards)
    {
        CardBoard board = Get<CardBoard>(form, "exportState");
        foreach (Point card in cards)
            Call(board, "CardBoard_MouseDown", board, new MouseEventArgs(MouseButtons.Left, 1, card.X * 28 + 5, card.Y * 28 + 5, 0));
    }

    private static ProbabilityBar Bar(RangeForm form, int number)
    {
        return Get<ProbabilityBar>(form, "ComboBar" + number.ToString("00"));
    }

    private static readonly Point[] Flop = { new Point(0, 0), new Point(1, 1), new Point(12, 3) };

    private static RangeForm Open(MainForm main)
    {
        main.Show();
        ((Button)main.Controls.Find("Range analysis", true)[0]).PerformClick();
        return Application.OpenForms.OfType<RangeForm>().Last();
    }

    /// <summary>Presses (and, with a second cell, drags to and lets go on) cells of a grid through the window's handlers.</summary>
    private static void Press(RangeForm form, string grid, string down, string move, string up, params Point[] cells)
    {
        HandGridControl control = Get<HandGridControl>(form, grid);
        int size = control.Height / 13;
        MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
        for (int i = 0; i < cells.Length; i++)
        {
            Cursor.Position = control.PointToScreen(new Point(cells[i].Y * size + size / 2, cells[i].X * size + size / 2));
            Call(form, i == 0 ? down : move, control, left);
        }
        Call(form, up, control, left);
    }

    private static double Combos(List<ComboResult>[,] grid)
    {
        return GridHelper.ComputeStats(grid)[1];
    }

    [Fact]
    public void WindowOpensFromMainWindowWithTheRestrictedBoardAndTheComboBoardFollowsIt()
    {
        using (MainForm main = Program.Start())
        using (RangeForm form = Open(main))
        {
            Assert.True(form.Visible);
            Assert.Equal(new Point(main.Location.X + 10, main.Location.Y + 40), form.Location);
            Assert.Equal(4, form.CurrentValues.Count);
            Get<Button>(form, "buttonOne").PerformClick();
            Form board = Get<Form>(form, "floatingPanel");
            Assert.True(board.Visible);
            form.Location = new Point(form.Location.X + 20, form.Location.Y + 5);
            Assert.Equal(new Point(form.Location.X + 300, form.Location.Y + 50), board.Location);
        }
    }

    [Fact]
    public void PercentageStripPicksTheRangeOfItsBand()
    {
        using (MainForm main = Program.Start())
        using (RangeForm form = Open(main))
        {
            ChartSeries strip = Get<ChartSeries>(form, "chartSeriesOne");
            // Both thumbs start together at 0: a press there and a drag to the right widen the band.
            strip.SetValueA(0d);
            strip.SetValueB(0d);
            Call(strip, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 8, 5, 0));
            Call(strip, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 1, 8 + (strip.Width - 16) / 10, 5, 0));
            Call(strip, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 8 + (strip.Width - 16) / 10, 5, 0));
            Assert.Equal(10d, strip.GetHigh(), 0);
            List<ComboResult>[,] range = form.GetResultGridOne();
            Assert.InRange(Combos(range), 120, 133);
            Assert.True(range[0, 0].All(combo => combo.IsPaired2));
            Assert.False(range[12, 11].Any(combo => combo.IsPaired2));
            Assert.Equal(Combos(range), Combos(Get<HandGridControl>(form, "heroGrid").GetAllResults()));
        }
    }

    [Fact]
    public void GridEditsByClickDragPaintToolWeightAndColourReset()
    {
        using (MainForm main = Program.Start())
        using (RangeForm form = Open(main))
        {
            List<ComboResult>[,] before = form.GetResultGridOne();
            bool wasIn = before[0, 0].Any(combo => combo.IsPaired2);
            Press(form, "heroGrid", "HandleHeroBoardClick", "HandleBoardMouseUp", "HandleHeroBoardHover", new Point(0, 0), new Point(0, 1), new Point(0, 2));
            foreach (int column in new[] { 0, 1, 2 })
                Assert.Equal(!wasIn, form.GetResultGridOne()[0, column].Any(combo => combo.IsPaired2));

            Call(form, "OnHeroFilterMouseDown", null, null);
            Get<VerticalSlider>(form, "filterSetOne").SetValueAndNotify(40);
            Press(form, "heroGrid", "HandleHeroBoardClick", "HandleBoardMouseUp", "HandleHeroBoardHover", new Point(5, 5));
            ComboWeight painted = form.GetWeightGridOne()[5, 5];
            Assert.Equal(0.4, painted.Value2, 3);
            Assert.True(form.GetResultGridOne()[5, 5].All(combo => combo.IsPaired2));
            double weighted = GridHelper.ComputeStats(GridHelper.Combine(form.GetResultGridOne(), form.GetWeightGridOne()))[1];
            Assert.Equal(Combos(form.GetResultGridOne()) - 6 * 0.6, weighted, 3);

            Call(form, "OnHeroResultMouseDown", null, null);
            Assert.True(form.GetWeightGridOne().Cast<ComboWeight>().All(weight => weight == null));
        }
    }

    [Fact]
    public void FullEditionBoardPickerSetsTheBoardAndTakesItsCardsOutOfBothRanges()
    {
        RenderSettings.ShowGrid(true);
        try
        {
            using (MainForm main = Program.Start())
            using (RangeForm form = Open(main))
            {
                PickCards(form, Flop);
                Assert.Equal(new[] { "AS", "KH", "2D" }, form.CurrentValues);
                Assert.True(Get<ToggleIndicator>(form, "chartModelOne").GetIsActive());
                Assert.Equal(3, form.GetResultGridFour()[0, 0].Count(combo => combo.IsSelected));
                Assert.Equal(2, form.GetResultGridOne()[0, 1].Count(combo => combo.IsSelected));
            }
        }
        finally
        {
            RenderSettings.ShowGrid(false);
        }
    }

    [Fact]
    public void RangeRulesBandCellCombosAndDeadCards()
    {
        List<int[]> order = new ComboIndexBuilder().Build();
        Assert.Equal(1326, Combos(GridHelper.BuildRange(0, 100, order)));
        Assert.Equal(0, Combos(GridHelper.BuildRange(0, 0, order)));
        Assert.Equal(1326, Combos(GridHelper.BuildRange(0, 30, order)) + Combos(GridHelper.BuildRange(30, 100, order)));

        Assert.Equal(new[] { 6, 4, 12 }, new[] { GridHelper.Make(0, 0, true), GridHelper.Make(0, 1, true), GridHelper.Make(1, 0, true) }.Select(cell => cell.Count));
        Assert.Equal(new[] { "AA", "AKs", "AKo" }, new[] { GridHelper.Make(0, 0), GridHelper.Make(1, 0), GridHelper.Make(0, 1) });

        List<ComboResult>[,] dead = GridHelper.FilterGrid(new List<string> { "AS", "KH" }, GridHelper.CreateGrid(true));
        Assert.Equal(new[] { 3, 2, 5 }, new[] { dead[0, 0], dead[0, 1], dead[1, 0] }.Select(cell => cell.Count(combo => combo.IsSelected)));
        Assert.Equal(1326 - 101, GridHelper.ComputeStats(dead)[2]);
    }

    [Fact]
    public void BarsBreakBothRangesDownOnFlopTurnAndRiver()
    {
        RenderSettings.ShowGrid(true);
        try
        {
            using (MainForm main = Program.Start())
            using (RangeForm form = OpenOnBoard(main, Flop))
            {
                // The villain range holds the pocket pairs: KK and 22 make sets on A K 2, AA no longer a pair of aces.
                Assert.Equal(9, Bar(form, 6).CombosCountVillainFirst);
                Assert.True(Bar(form, 6).Visible);
                PickCards(form, new Point(6, 2));
                Assert.Equal(4, form.CurrentValues.Count);
                Assert.True(Get<ToggleIndicator>(form, "chartModelTwo").GetIsActive());
                PickCards(form, new Point(6, 0));
                Assert.Equal(5, form.CurrentValues.Count);
                Assert.True(Bar(form, 3).CombosCountVillainFirst > 0);
                Assert.Equal(0, Bar(form, 22).CombosCountHeroFirst + Bar(form, 22).CombosCountVillainFirst);
            }
        }
        finally
        {
            RenderSettings.ShowGrid(false);
        }
    }

    [Fact]
    public void BarShowsItsCategorysShareOfTheRange()
    {
        RenderSettings.ShowGrid(true);
        try
        {
            using (MainForm main = Program.Start())
            using (RangeForm form = OpenOnBoard(main, Flop))
            {
                ProbabilityBar sets = Bar(form, 6);
                using (Bitmap image = new Bitmap(sets.Width, sets.Height))
                using (Graphics graphics = Graphics.FromImage(image))
                    Call(sets, "BProbabilityBar_Paint", sets, new PaintEventArgs(graphics, sets.ClientRectangle));
                double shown = Get<double>(sets, "_PercentVillain");
                Assert.True(shown > 0);
                Assert.Equal(sets.CombosCountVillainFirst / GridHelper.ComputeStats(form.GetResultGridFive())[2], shown, 6);
            }
        }
        finally
        {
            RenderSettings.ShowGrid(false);
        }
    }

    [Fact]
    public void StreetFilterAndFocusedBarNarrowTheRange()
    {
        RenderSettings.ShowGrid(true);
        try
        {
            using (MainForm main = Program.Start())
            using (RangeForm form = OpenOnBoard(main, Flop))
            {
                double open = GridHelper.ComputeStats(form.GetResultGridTwo())[2];
                Get<ToggleIndicator>(form, "chartModelOne").ApplyChecked(true);
                double kept = GridHelper.ComputeStats(form.GetResultGridThree())[2];
                Assert.InRange(kept, 1, open - 1);
                Assert.Equal(kept, GridHelper.ComputeStats(Get<HandGridControl>(form, "heroGrid").GetAllResults())[2]);

                ProbabilityBar top = Bar(form, 10);
                top.FilterMain = true;
                Assert.True(Get<Panel>(form, "heroFilterPanel").Visible);
                top.HeroBlocked = true;
                Assert.Equal(kept - top.CombosCountHeroFirst, GridHelper.ComputeStats(form.GetResultGridThree())[2]);
                Get<VerticalSlider>(form, "filterSetThree").SetValueAndNotify(50);
                Assert.Equal(0.5, top.HeroWeight);
            }
        }
        finally
        {
            RenderSettings.ShowGrid(false);
        }
    }

    [Fact]
    public void CellHandAgainstRangeChartAndResultsWindow()
    {
        RenderSettings.ShowGrid(true);
        try
        {
            using (MainForm main = Program.Start())
            using (RangeForm form = OpenOnBoard(main, Flop))
            {
                HandGridControl hero = Get<HandGridControl>(form, "heroGrid");
                int size = hero.Height / 13;
                Cursor.Position = hero.PointToScreen(new Point(size + 5, 5));
                Call(form, "HandleHeroBoardClick", hero, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Panel detail = Get<Panel>(form, "firstPanel");
                DateTime end = DateTime.Now.AddSeconds(30);
                while (DateTime.Now < end && !detail.Controls.OfType<MetricsToolbar>().Any())
                    Application.DoEvents();
                Assert.Equal(4, detail.Controls.OfType<MetricsToolbar>().Count());

                Call(form, "OnHeroModeMouseDown", null, null);
                CardGridPanel summary = Get<CardGridPanel>(form, "leftSummary");
                foreach (int suit in new[] { 0, 1 })
                    Call(summary, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2 * 25 + 3, suit * 22 + 3, 0));
                Assert.Equal(new[] { "QS", "QH" }, summary.GetPlacedTileNames());
                Assert.Equal(5, form.GetResultGridFour()[2, 2].Count(combo => combo.IsSelected));

                Call(form, "ShowResultsOnClick", null, null);
                Assert.True(Get<Panel>(form, "panelFour").Visible);
                Assert.False(Get<Panel>(form, "barContainer").Visible);

                Call(form, "OnHeroModeMouseDown", null, null);
                Call(form, "ShowResultsOnClick", null, null);
                Application.OpenForms.OfType<ResultWindow>().Single().Close();

                // On the river a live combo's shares are the split's row totals: win, lose and tie make the whole.
                MetricsToolbar[] flop = detail.Controls.OfType<MetricsToolbar>().ToArray();
                PickCards(form, new Point(5, 2), new Point(8, 2));
                Call(form, "HandleHeroBoardClick", hero, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                while (DateTime.Now < end.AddSeconds(30) && !detail.Controls.OfType<MetricsToolbar>().Except(flop).Any())
                    Application.DoEvents();
                MetricsToolbar live = detail.Controls.OfType<MetricsToolbar>().First(toolbar => !toolbar.IsShowTextOnly());
                Assert.Equal(100d, live.GetFifthValue() + live.GetSixthValue() + live.GetSeventhValue(), 6);
            }
        }
        finally
        {
            RenderSettings.ShowGrid(false);
        }
    }

    private static List<int> Categories(string hole, string board)
    {
        List<string> cards = Enumerable.Range(0, board.Length / 2).Select(i => board.Substring(i * 2, 2)).ToList();
        return (List<int>)typeof(RangeForm).GetMethod("Categorize", BindingFlags.Static | BindingFlags.NonPublic)
            .Invoke(null, new object[] { hole.Substring(0, 2), hole.Substring(2, 2), cards });
    }

    [Fact]
    public void CategoryRulesFilterOfMarksAndBlocksAndEquityOnAFullBoard()
    {
        Assert.Equal(6, Categories("7S7H", "7D2CKS")[0]);
        Assert.Equal(8, Categories("KSQH", "KDQC2S")[0]);
        Assert.Equal(new[] { 14, 22, 17, 32, 29 }, Categories("ASTS", "9S4S2C"));
        Assert.Equal(new[] { 10, 25 }, Categories("KSAH", "KD7C2S"));
        Assert.Equal(new[] { 13, 24, 21 }, Categories("4S4H", "5D6C8S").Take(3));
        Assert.Equal(5, Categories("9S8H", "TD7C6S")[0]);
        Assert.Equal(new[] { 15, 28 }, Categories("2S3H", "AHKHQHJHTH"));

        using (MainForm main = Program.Start())
        using (RangeForm form = Open(main))
        {
            List<string> board = new List<string> { "2C", "7D", "9H", "JS", "3C" };
            List<ComboResult>[,] range = GridHelper.CreateGrid(false);
            range[1, 1] = GridHelper.Make(1, 1, true);
            range[11, 11] = GridHelper.Make(11, 11, true);
            range = GridHelper.FilterGrid(board, range);
            Tuple<double[], List<ComboResult>[,], List<ComboResult>[,], List<ComboResult>[,]> split =
                (Tuple<double[], List<ComboResult>[,], List<ComboResult>[,], List<ComboResult>[,]>)Call(form, "SplitResultsByRange", "ASAH", board, range);
            Assert.Equal(200d / 3, split.Item1[0], 6);

            ComboCache cache = (ComboCache)Call(form, "BuildComboCache", board, range);
            TableMarks marks = new TableMarks();
            marks.Flag07(true);
            Assert.Equal(3, GridHelper.ComputeStats((List<ComboResult>[,])Call(form, "FilterCombos", range, cache, marks, new TableFilters(), new TableWeights()))[2]);
            marks.Flag07(false);
            marks.Flag39(true);
            Assert.Equal(6, GridHelper.ComputeStats((List<ComboResult>[,])Call(form, "FilterCombos", range, cache, marks, new TableFilters(), new TableWeights()))[2]);
        }
    }

    [Fact]
    public void AnalysisSavedToAFileLoadsBackIntoAnotherWindow()
    {
        RenderSettings.ShowGrid(true);
        string path = System.IO.Path.GetTempFileName();
        try
        {
            using (MainForm main = Program.Start())
            using (RangeForm saved = OpenOnBoard(main, Flop))
            using (RangeForm loaded = Open(main))
            {
                saved.GetWeightGridOne()[0, 0] = new ComboWeight { Key2 = StringTable.Get(1213437766), Value2 = 0.5 };
                TreeRefresher.SaveEquityDiffer((EquityDifferEI)Call(saved, "BuildEquityDiffer"), path);
                loaded.LoadState(TreeRefresher.LoadEquityDiffer(path));
                Assert.Equal(saved.CurrentValues, loaded.CurrentValues);
                Assert.Equal(Combos(saved.GetResultGridOne()), Combos(loaded.GetResultGridOne()));
                Assert.Equal(0.5, loaded.GetWeightGridOne()[0, 0].Value2);
                Assert.Equal(Bar(saved, 6).CombosCountVillainFirst, Bar(loaded, 6).CombosCountVillainFirst);
            }
        }
        finally
        {
            RenderSettings.ShowGrid(false);
            System.IO.File.Delete(path);
        }
    }
}
