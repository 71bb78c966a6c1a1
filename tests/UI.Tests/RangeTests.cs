using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UI.DLLS.HLPLib;
using Xunit;

[Collection("Edition")]
public class RangeTests
{
    private static T Get<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    private static void Call(object target, string name, params object[] arguments)
    {
        target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .First(method => method.Name == name && method.GetParameters().Length == arguments.Length).Invoke(target, arguments);
    }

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
        return GridHelper.ComputeStats(grid)[3];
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
            strip.SetValueA(0d);
            strip.SetValueB(10d);
            Call(form, "InitializeBoards", strip, EventArgs.Empty);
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
            double weighted = GridHelper.ComputeStats(GridHelper.Combine(form.GetResultGridOne(), form.GetWeightGridOne()))[3];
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
                CardBoard board = Get<CardBoard>(form, "exportState");
                MethodInfo down = typeof(CardBoard).GetMethod("CardBoard_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (Point cell in new[] { new Point(0, 0), new Point(1, 1), new Point(12, 3) })
                    down.Invoke(board, new object[] { board, new MouseEventArgs(MouseButtons.Left, 1, cell.X * 28 + 5, cell.Y * 28 + 5, 0) });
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
        Assert.Equal(169, order.Select(cell => cell[0] * 13 + cell[1]).Distinct().Count());
        Assert.Equal(new[] { 0, 0 }, order[0]);
        Assert.Equal(1326, Combos(GridHelper.BuildRange(0, 100, order)));
        Assert.Equal(0, Combos(GridHelper.BuildRange(0, 0, order)));
        Assert.Equal(1326, Combos(GridHelper.BuildRange(0, 30, order)) + Combos(GridHelper.BuildRange(30, 100, order)));

        Assert.Equal(new[] { 6, 4, 12 }, new[] { GridHelper.Make(0, 0, true), GridHelper.Make(0, 1, true), GridHelper.Make(1, 0, true) }.Select(cell => cell.Count));
        Assert.Equal(new[] { "AA", "AKs", "AKo" }, new[] { GridHelper.Make(0, 0), GridHelper.Make(1, 0), GridHelper.Make(0, 1) });

        List<ComboResult>[,] dead = GridHelper.FilterGrid(new List<string> { "AS", "KH" }, GridHelper.CreateGrid(true));
        Assert.Equal(new[] { 3, 2, 5 }, new[] { dead[0, 0], dead[0, 1], dead[1, 0] }.Select(cell => cell.Count(combo => combo.IsSelected)));
        Assert.Equal(1326 - 101, GridHelper.ComputeStats(dead)[4]);
    }
}
