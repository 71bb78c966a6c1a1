using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

public class SimulatorTests
{
    // The window's controls are named by hidden strings, found here under the stand-in's text of each id.
    private const int Capital = 1213411142, AverageWin = 1213411195, Fee = 1213411010, Success = 1213411100, Rounds = 1213411087;

    private static T Find<T>(Form form, int nameId) where T : Control
    {
        return (T)form.Controls.Find(StringTable.Get(nameId), true)[0];
    }

    private static void Run(Form form, params string[] typed)
    {
        int[] boxes = { Capital, AverageWin, Fee, Success, Rounds };
        for (int i = 0; i < boxes.Length; i++)
            Find<TextBox>(form, boxes[i]).Text = typed[i];
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Find<Label>(form, 1213411235), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
    }

    private static double[][] Lines(Form form)
    {
        return Find<Chart>(form, 1213433758).Series.Select(s => s.Points.Select(p => p.YValues[0]).ToArray()).ToArray();
    }

    [Fact]
    public void MainFormOpensSimulatorWhoseRunFollowsTheRule()
    {
        using (MainForm main = Program.Start())
        {
            main.Show();
            double[][] lines = null;
            double[] sure = null;
            string final = null, ratio = null;
            Application.Idle += Drive;
            void Drive(object sender, EventArgs e)
            {
                Form shown = Application.OpenForms.OfType<SimulatorForm>().FirstOrDefault();
                if (shown == null)
                    return;
                Application.Idle -= Drive;
                foreach (CheckBox box in shown.Controls.OfType<CheckBox>())
                    box.Checked = true;
                Run(shown, "100", "40", "5", "45", "200");
                lines = Lines(shown);
                final = Find<Label>(shown, 1213410798).Text;
                ratio = Find<Label>(shown, 1213410505).Text;
                Run(shown, "100", "40", "5", "100", "50");
                sure = Lines(shown)[0];
                shown.Close();
            }
            ((Button)main.Controls.Find("Bankroll simulator", true)[0]).PerformClick();

            Assert.All(lines, line => Assert.Equal(201, line.Length));
            for (int i = 1; i <= 200; i++)
            {
                double step = lines[0][i] - lines[0][i - 1];
                Assert.True(step == 60 || step == -100, "balance step " + step);
                Assert.Equal(step + 2, lines[1][i] - lines[1][i - 1], 9);
                Assert.Equal(2, lines[2][i] - lines[2][i - 1], 9);
                Assert.Equal(40, lines[3][i] - lines[3][i - 1], 9);
            }
            Assert.Equal(lines[0][200].ToString("f2"), final);
            Assert.Equal((lines[0][200] / 20000).ToString("f5"), ratio);
            // Success 100 wins every round.
            Assert.Equal(Enumerable.Range(0, 51).Select(i => 60d * i), sure);
        }
    }

    [Fact]
    public void ValidatorsAcceptInRangeInputAndRejectTheRest()
    {
        using (SimulatorForm form = new SimulatorForm())
        {
            var cases = new[]
            {
                new { Box = Capital, Bad = new[] { "0", "5001", "x" }, Good = "100" },
                new { Box = AverageWin, Bad = new[] { "100", "" }, Good = "40" },
                new { Box = Fee, Bad = new[] { "-1", "101" }, Good = "5" },
                new { Box = Rounds, Bad = new[] { "0", "100001" }, Good = "10" },
                new { Box = Success, Bad = new[] { "101" }, Good = "45" },
            };
            foreach (var c in cases)
            {
                TextBox box = Find<TextBox>(form, c.Box);
                foreach (string bad in c.Bad)
                {
                    box.Text = bad;
                    Assert.Equal(Color.Red, box.ForeColor);
                }
                box.Text = c.Good;
                Assert.Equal(SystemColors.WindowText, box.ForeColor);
            }
            // A rejected capital keeps the accepted one: the break-even figure still uses 100 and 40.
            Find<TextBox>(form, Capital).Text = "0";
            Find<TextBox>(form, Success).Text = "50";
            Assert.Equal("-40", Find<TextBox>(form, 1213411181).Text);
            // An accepted capital or average win works the figure out again.
            Find<TextBox>(form, Capital).Text = "80";
            Assert.Equal("-50", Find<TextBox>(form, 1213411181).Text);
            Find<TextBox>(form, AverageWin).Text = "60";
            Assert.Equal("-75", Find<TextBox>(form, 1213411181).Text);
        }
    }

    [Fact]
    public void CheckBoxHidesItsSeriesWithoutNewRandomNumbers()
    {
        using (SimulatorForm form = new SimulatorForm())
        {
            CheckBox balance = Find<CheckBox>(form, 1213410582);
            Find<CheckBox>(form, 1213410573).Checked = true;
            Run(form, "100", "40", "5", "45", "200");
            double[][] before = Lines(form);

            balance.Checked = false;
            Assert.Empty(Lines(form)[0]);
            Assert.Equal(before[1], Lines(form)[1]);
            balance.Checked = true;
            Assert.Equal(before[0], Lines(form)[0]);
        }
    }
}
