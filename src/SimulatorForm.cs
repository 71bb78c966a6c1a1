/*
 * A Windows Forms simulator that replays a repeated bet many times and charts the running totals.
 * Text boxes feed validated numbers into the form's fields, and clicking the run label fills four
 * parallel lists with one running total per round. Recalculate_Data then copies whichever lists
 * are ticked into the chart's four series and writes each list's last value to the statistics
 * labels. Ticking a checkbox redraws from the stored lists without simulating again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

public sealed class SimulatorForm : Form
{
    /// <summary>
    /// Input values shared by the handlers and the simulation; each is overwritten only when its
    /// text box holds valid text.
    /// </summary>
    double pocatecniKapital = 0;
    double prumernaVyhra = 0;
    double vysePoplatku = 0;
    double vysledek = 0;
    double uspech = 0;
    double pocetOpakovani = 0;
    /// <summary>
    /// Four parallel running-total lists, one entry per round plus a leading zero. They map by
    /// position to chart series 0 to 3.
    /// </summary>
    List<double> sazka = new List<double>();
    List<double> sazkaSPoplatkem = new List<double>();
    List<double> vysePoplatku2nd = new List<double>();
    List<double> vysePoplatkunth = new List<double>();

    private IContainer components = null;

    public SimulatorForm()
    {
        InitializeComponent();
        double pocatecniKapitalComp = Convert.ToDouble(pocatecniKapital_texBox.Text);
        pocatecniKapital = pocatecniKapitalComp;
        double prumernaVyhraComp = Convert.ToDouble(prumernaVyhra_textBox.Text);
        prumernaVyhra = prumernaVyhraComp;
        double vysePoplatkuComp = Convert.ToDouble(vysePoplatku_textBox.Text) / 100;
        vysePoplatku = vysePoplatkuComp;
        double vysledekComp = Convert.ToDouble(title6_textBox.Text);
        vysledek = vysledekComp;
        double programNovychPenezComp = Convert.ToDouble(programNovychPenez_textBox.Text);
        uspech = programNovychPenezComp;
        double pocetOpakovaniComp = Convert.ToDouble(pocetOpakovani_textbox.Text);
        pocetOpakovani = pocetOpakovaniComp;
    }

    /// <summary>
    /// Runs a fresh simulation on each press. Example: capital 100, average win 40 and fee 10 give
    /// vyhra 60, prohra 100 and poplatek 4. A winning round adds 60 to tmp and 64 to tmp2, and a
    /// losing one subtracts 100 and 96. tmp3 grows by 4 and tmp4 by 40 every round.
    /// </summary>
    private void executeButton_MouseDown(object sender, MouseEventArgs e)
    {
        double tmp = 0;
        double tmp2 = 0;
        double tmp3 = 0;
        double tmp4 = 0;

        double vyhra = pocatecniKapital - prumernaVyhra;
        double prohra = pocatecniKapital;
        double poplatek = prumernaVyhra * vysePoplatku;
        double poplatekVypocet = prumernaVyhra;
        Random rand = new Random();

        // The lists are emptied first so one run never extends the last one.
        sazka.Clear();
        sazkaSPoplatkem.Clear();
        vysePoplatku2nd.Clear();
        vysePoplatkunth.Clear();

        // The leading zero makes every series start at x = 0 with a zero total, so each list ends
        // up with pocetOpakovani + 1 entries.
        sazka.Add(0);
        sazkaSPoplatkem.Add(0);
        vysePoplatku2nd.Add(0);
        vysePoplatkunth.Add(0);

        for (int i = 1; i <= pocetOpakovani; i++)
        {
            // rand.Next(0, 100) returns 0..99, so the win branch runs with probability
            // uspech/100. uspech 0 never wins and uspech 100 always wins.
            if (rand.Next(0, 100) < uspech)
            {
                tmp = tmp + vyhra;
                tmp2 = tmp2 + (vyhra + poplatek);
            }

            else
            {
                tmp = tmp - prohra;
                tmp2 = tmp2 - (pocatecniKapital - poplatek);
            }

            tmp3 = tmp3 + poplatek;
            tmp4 = tmp4 + poplatekVypocet;

            sazka.Add(tmp);
            sazkaSPoplatkem.Add(tmp2);
            vysePoplatku2nd.Add(tmp3);
            vysePoplatkunth.Add(tmp4);
        }

        Recalculate_Data();
    }

    private void t_MouseMove(object sender, MouseEventArgs e)
    {
        // Runs only when the first series has points, because First() throws on an empty sequence.
        if (chart1.Series[0].Points.Count > 0)
        {
            var relativeMouseX = chart1.ChartAreas[0].AxisX.PixelPositionToValue(e.Location.X);
            var closestPoint = chart1.Series[0].Points.Select(p => new { Point = p, Distance = Math.Abs(p.XValue - relativeMouseX) }).OrderBy(p => p.Distance).First().Point;

            chart1.Refresh();
        }
    }

    /// <summary>
    /// Rebuilds all four series from the stored lists, so it can run after a simulation or after a
    /// checkbox change. An unticked checkbox leaves its series empty.
    /// </summary>
    private void Recalculate_Data()
    {
        chart1.Series[0].Points.Clear();
        chart1.Series[1].Points.Clear();
        chart1.Series[2].Points.Clear();
        chart1.Series[3].Points.Clear();

        for (int i = 0; i < sazka.Count; i++)
        {

            if (wagerOption_checkBox.Checked)
                chart1.Series[0].Points.AddXY(i, sazka[i]);


            if (wagerWithFee_Checkbox.Checked)
                chart1.Series[1].Points.AddXY(i, sazkaSPoplatkem[i]);

            if (winFee_checkBox.Checked)
                chart1.Series[2].Points.AddXY(i, vysePoplatku2nd[i]);

            if (winFee2_checkBox.Checked)
                chart1.Series[3].Points.AddXY(i, vysePoplatkunth[i]);



        }

        chart1.Refresh();
        // The lists are empty only before the first run, and Last() would throw on them.
        if (sazka.Count == 0)
            return;
        title3_textBox.Text = sazkaSPoplatkem.Last().ToString("f2");
        title1_textBox.Text = sazka.Last().ToString("f2");
        title5_textBox.Text = vysePoplatkunth.Last().ToString("f2");
        title4_textBox.Text = vysePoplatku2nd.Last().ToString("f2");
        // Final plain total divided by the total capital staked. Example: 100 rounds at capital
        // 100 ending at -500 shows -0.00500 to five places.
        title2_textBox.Text = (sazka.Last() / (pocetOpakovani * pocatecniKapital)).ToString("f5");
    }

    /// <summary>
    /// Fills and then outlines the same rounded rectangle behind the statistics labels. It reaches
    /// from 5 pixels above and left of Statistics_Label2 to 30 pixels past the right edge of
    /// title3_textBox and down past maximum_GroupBox. Drawing the outline second keeps it on top of
    /// the fill.
    /// </summary>
    private void SimulatorForm_Paint(object sender, PaintEventArgs e)
    {
        RoundedShapeExtensions.FillRoundedRect(e.Graphics, Brushes.LightYellow, Statistics_Label2.Location.X - 5, Statistics_Label2.Location.Y - 5, title3_textBox.Location.X - Statistics_Label2.Location.X + title3_textBox.Size.Width + 30, maximum_GroupBox.Location.Y - Statistics_Label2.Location.Y + title4_Label.Size.Height + 10, 3);
        RoundedShapeExtensions.DrawRoundedRect(e.Graphics, new Pen(Brushes.Gray, 1), Statistics_Label2.Location.X - 5, Statistics_Label2.Location.Y - 5, title3_textBox.Location.X - Statistics_Label2.Location.X + title3_textBox.Size.Width + 30, maximum_GroupBox.Location.Y - Statistics_Label2.Location.Y + title4_Label.Size.Height + 10, 3);
    }

    private void checkBox_CheckedChanged(object sender, EventArgs e)
    {
        Recalculate_Data();
    }

    /// <summary>
    /// Accepts capital from 1 to 5000 and shows invalid text in red, leaving the old value in
    /// place. A valid change reruns the success-rate handler so the result box uses the new
    /// capital.
    /// </summary>
    private void pocatecniKapital_texBox_TextChanged(object sender, EventArgs e)
    {
        double value;
        if (!string.IsNullOrWhiteSpace(pocatecniKapital_texBox.Text) &&
        double.TryParse(pocatecniKapital_texBox.Text, out value) && value >= 1 && value <= 5000)
        {
            pocatecniKapital = value;
            pocatecniKapital_texBox.ForeColor = System.Drawing.SystemColors.WindowText;
            programNovychPenez_textBox_TextChanged(sender, e);
        }

        else
            pocatecniKapital_texBox.ForeColor = System.Drawing.Color.Red;
    }

    private void prumernaVyhra_textBox_TextChanged(object sender, EventArgs e)
    {
        double value;
        // The average win must be less than the current capital, which keeps vyhra positive.
        if (!string.IsNullOrWhiteSpace(prumernaVyhra_textBox.Text) &&
        double.TryParse(prumernaVyhra_textBox.Text, out value) && value < pocatecniKapital)
        {
            prumernaVyhra = value;
            prumernaVyhra_textBox.ForeColor = System.Drawing.SystemColors.WindowText;
            programNovychPenez_textBox_TextChanged(sender, e);
        }

        else
            prumernaVyhra_textBox.ForeColor = System.Drawing.Color.Red;
    }

    private void vysePoplatku_textBox_TextChanged(object sender, EventArgs e)
    {
        double value;
        if (!string.IsNullOrWhiteSpace(vysePoplatku_textBox.Text) &&
            double.TryParse(vysePoplatku_textBox.Text, out value) && value >= 0 && value <= 100)
        {
            // Stored as a fraction, so 10 becomes 0.1.
            vysePoplatku = value / 100;
            vysePoplatku_textBox.ForeColor = System.Drawing.SystemColors.WindowText;
        }

        else
            vysePoplatku_textBox.ForeColor = System.Drawing.Color.Red;
    }

    private void pocetOpakovani_textbox_TextChanged(object sender, EventArgs e)
    {
        double value;
        if (!string.IsNullOrWhiteSpace(pocetOpakovani_textbox.Text) &&
        double.TryParse(pocetOpakovani_textbox.Text, out value) && value >= 1 && value <= 100000)
        {
            pocetOpakovani = value;
            pocetOpakovani_textbox.ForeColor = System.Drawing.SystemColors.WindowText;
        }

        else
            pocetOpakovani_textbox.ForeColor = System.Drawing.Color.Red;
    }

    /// <summary>
    /// Accepts a success rate from 0 to 100 percent and then recomputes the value shown in the
    /// result box.
    /// </summary>
    private void programNovychPenez_textBox_TextChanged(object sender, EventArgs e)
    {
        double value;
        if (!string.IsNullOrWhiteSpace(programNovychPenez_textBox.Text) &&
            double.TryParse(programNovychPenez_textBox.Text, out value) && value >= 0 && value <= 100)
        {
            uspech = value;
            programNovychPenez_textBox.ForeColor = System.Drawing.SystemColors.WindowText;

            // This breaks even as the ratio of expected win to expected loss, minus one, in
            // percent. Example: capital 100, win 40, uspech 50 gives (60*50)/(100*50) - 1 = -40.
            // uspech 100 divides by zero and shows Infinity.
            double result = ((((pocatecniKapital - prumernaVyhra) * uspech) / (pocatecniKapital * (100 - uspech))) - 1) * 100;
            title6_textBox.Text = result.ToString();

        }

        else
            programNovychPenez_textBox.ForeColor = System.Drawing.Color.Red;
    }

    private void SimulatorForm_Load(object sender, EventArgs e)
    {
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The order in which the series are added sets their indexes, which Recalculate_Data pairs
    /// with the four checkboxes. executeButton is a Label that starts a run on MouseDown.
    /// </summary>
    private void InitializeComponent()
    {
        ChartArea chartArea1 = new ChartArea();
        Legend legend1 = new Legend();
        Series series1 = new Series();
        Series series2 = new Series();
        Series series3 = new Series();
        Series series4 = new Series();
        Title title1 = new Title();
        Title title2 = new Title();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SimulatorForm));
        chart1 = new Chart();
        pocatecniKapital_Label = new Label();
        prumernaVyhra_Label = new Label();
        executeButton = new Label();
        pocatecniKapital_texBox = new TextBox();
        prumernaVyhra_textBox = new TextBox();
        title6_textBox = new TextBox();
        programNovychPenez_textBox = new TextBox();
        pocetOpakovani_textbox = new TextBox();
        pocetOpakovani_Label = new Label();
        vysePoplatku_textBox = new TextBox();
        vysePoplatku_Label = new Label();
        Statistics_Label2 = new Label();
        title1_Label = new Label();
        title4_Label = new Label();
        title5_Label = new Label();
        title4_textBox = new Label();
        title5_textBox = new Label();
        title1_textBox = new Label();
        title3_textBox = new Label();
        winFee2_checkBox = new CheckBox();
        winFee_checkBox = new CheckBox();
        wagerOption_checkBox = new CheckBox();
        wagerWithFee_Checkbox = new CheckBox();
        maximumValue_Label = new Label();
        title2_textBox = new Label();
        maximum_GroupBox = new Label();
        title2_Label = new Label();
        title6_radioButton = new RadioButton();
        programNovychPenez_radioButton = new RadioButton();
        ((ISupportInitialize)(chart1)).BeginInit();
        SuspendLayout();
        // chart1
        chart1.BackColor = Color.Transparent;
        chartArea1.AxisX.IsLabelAutoFit = false;
        chartArea1.AxisX.LabelStyle.Font = new Font(StringTable.Get(1213460755), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        chartArea1.AxisX.LabelStyle.ForeColor = Color.DimGray;
        chartArea1.AxisX.LineColor = Color.DarkGray;
        chartArea1.AxisX.MajorGrid.LineColor = Color.DarkGray;
        chartArea1.AxisX.MajorTickMark.LineColor = Color.DarkGray;
        chartArea1.AxisX.Minimum = 0D;
        chartArea1.AxisX.TitleForeColor = Color.DarkGray;
        chartArea1.AxisY.IsLabelAutoFit = false;
        chartArea1.AxisY.LabelStyle.Font = new Font(StringTable.Get(1213460755), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        chartArea1.AxisY.LabelStyle.ForeColor = Color.DimGray;
        chartArea1.AxisY.LineColor = Color.DarkGray;
        chartArea1.AxisY.MajorGrid.LineColor = Color.DarkGray;
        chartArea1.AxisY.MajorTickMark.LineColor = Color.DarkGray;
        chartArea1.AxisY.TitleForeColor = Color.DarkGray;
        chartArea1.Name = StringTable.Get(1213409405);
        chart1.ChartAreas.Add(chartArea1);
        legend1.Docking = Docking.Top;
        legend1.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        legend1.IsTextAutoFit = false;
        legend1.Name = StringTable.Get(1213433747);
        chart1.Legends.Add(legend1);
        chart1.Location = new Point(-36, -4);
        chart1.Name = StringTable.Get(1213433758);
        series1.ChartArea = StringTable.Get(1213409405);
        series1.ChartType = SeriesChartType.Line;
        series1.Color = Color.DodgerBlue;
        series1.Legend = StringTable.Get(1213433747);
        series1.MarkerBorderColor = Color.Red;
        series1.MarkerColor = Color.Red;
        series1.MarkerSize = 8;
        series1.Name = StringTable.Get(1213409390);
        series2.ChartArea = StringTable.Get(1213409405);
        series2.ChartType = SeriesChartType.Line;
        series2.Color = Color.FromArgb(0, 192, 0);
        series2.Legend = StringTable.Get(1213433747);
        series2.Name = StringTable.Get(1213409308);
        series3.ChartArea = StringTable.Get(1213409405);
        series3.ChartType = SeriesChartType.Line;
        series3.Color = Color.Salmon;
        series3.Legend = StringTable.Get(1213433747);
        series3.Name = StringTable.Get(1213409335);
        series4.ChartArea = StringTable.Get(1213409405);
        series4.ChartType = SeriesChartType.Line;
        series4.Color = Color.Goldenrod;
        series4.Legend = StringTable.Get(1213433747);
        series4.Name = StringTable.Get(1213409319);
        chart1.Series.Add(series1);
        chart1.Series.Add(series2);
        chart1.Series.Add(series3);
        chart1.Series.Add(series4);
        chart1.Size = new Size(766, 676);
        chart1.TabIndex = 1;
        chart1.Text = StringTable.Get(1213433758);
        title1.Docking = Docking.Left;
        title1.DockingOffset = 4;
        title1.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title1.ForeColor = Color.DimGray;
        title1.Name = StringTable.Get(1213433740);
        title1.Text = StringTable.Get(1213411280);
        title2.Docking = Docking.Bottom;
        title2.DockingOffset = -4;
        title2.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title2.ForeColor = Color.DimGray;
        title2.Name = StringTable.Get(1213433665);
        title2.Text = StringTable.Get(1213411314);
        chart1.Titles.Add(title1);
        chart1.Titles.Add(title2);
        chart1.MouseMove += new MouseEventHandler(t_MouseMove);
        // pocatecniKapital_Label
        pocatecniKapital_Label.AutoSize = true;
        pocatecniKapital_Label.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        pocatecniKapital_Label.Location = new Point(747, 25);
        pocatecniKapital_Label.Name = StringTable.Get(1213411300);
        pocatecniKapital_Label.Size = new Size(57, 13);
        pocatecniKapital_Label.TabIndex = 2;
        pocatecniKapital_Label.Text = StringTable.Get(1213411223);
        // prumernaVyhra_Label
        prumernaVyhra_Label.AutoSize = true;
        prumernaVyhra_Label.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        prumernaVyhra_Label.Location = new Point(747, 51);
        prumernaVyhra_Label.Name = StringTable.Get(1213411204);
        prumernaVyhra_Label.Size = new Size(47, 13);
        prumernaVyhra_Label.TabIndex = 3;
        prumernaVyhra_Label.Text = StringTable.Get(1213411252);
        // executeButton
        executeButton.AutoSize = true;
        executeButton.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        executeButton.Location = new Point(747, 207);
        executeButton.Name = StringTable.Get(1213411235);
        executeButton.Size = new Size(60, 13);
        executeButton.TabIndex = 6;
        executeButton.Text = StringTable.Get(1213411158);
        executeButton.MouseDown += new MouseEventHandler(executeButton_MouseDown);
        // pocatecniKapital_texBox
        pocatecniKapital_texBox.BorderStyle = BorderStyle.None;
        pocatecniKapital_texBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        pocatecniKapital_texBox.Location = new Point(847, 25);
        pocatecniKapital_texBox.Name = StringTable.Get(1213411142);
        pocatecniKapital_texBox.Size = new Size(92, 14);
        pocatecniKapital_texBox.TabIndex = 7;
        pocatecniKapital_texBox.Text = StringTable.Get(1213404015);
        pocatecniKapital_texBox.TextChanged += new EventHandler(pocatecniKapital_texBox_TextChanged);
        // prumernaVyhra_textBox
        prumernaVyhra_textBox.BorderStyle = BorderStyle.None;
        prumernaVyhra_textBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        prumernaVyhra_textBox.Location = new Point(847, 51);
        prumernaVyhra_textBox.Name = StringTable.Get(1213411195);
        prumernaVyhra_textBox.Size = new Size(92, 14);
        prumernaVyhra_textBox.TabIndex = 8;
        prumernaVyhra_textBox.Text = StringTable.Get(1213445435);
        prumernaVyhra_textBox.TextChanged += new EventHandler(prumernaVyhra_textBox_TextChanged);
        // title6_textBox
        title6_textBox.BorderStyle = BorderStyle.None;
        title6_textBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title6_textBox.Location = new Point(847, 114);
        title6_textBox.Name = StringTable.Get(1213411181);
        title6_textBox.Size = new Size(92, 14);
        title6_textBox.TabIndex = 9;
        title6_textBox.Text = StringTable.Get(1213457152);
        // programNovychPenez_textBox
        programNovychPenez_textBox.BorderStyle = BorderStyle.None;
        programNovychPenez_textBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        programNovychPenez_textBox.Location = new Point(847, 139);
        programNovychPenez_textBox.Name = StringTable.Get(1213411100);
        programNovychPenez_textBox.Size = new Size(92, 14);
        programNovychPenez_textBox.TabIndex = 10;
        programNovychPenez_textBox.Text = StringTable.Get(1213459744);
        programNovychPenez_textBox.TextChanged += new EventHandler(programNovychPenez_textBox_TextChanged);
        // pocetOpakovani_textbox
        pocetOpakovani_textbox.BorderStyle = BorderStyle.None;
        pocetOpakovani_textbox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        pocetOpakovani_textbox.Location = new Point(847, 175);
        pocetOpakovani_textbox.Name = StringTable.Get(1213411087);
        pocetOpakovani_textbox.Size = new Size(92, 14);
        pocetOpakovani_textbox.TabIndex = 12;
        pocetOpakovani_textbox.Text = StringTable.Get(1213411109);
        pocetOpakovani_textbox.TextChanged += new EventHandler(pocetOpakovani_textbox_TextChanged);
        // pocetOpakovani_Label
        pocetOpakovani_Label.AutoSize = true;
        pocetOpakovani_Label.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        pocetOpakovani_Label.Location = new Point(747, 175);
        pocetOpakovani_Label.Name = StringTable.Get(1213411118);
        pocetOpakovani_Label.Size = new Size(82, 13);
        pocetOpakovani_Label.TabIndex = 11;
        pocetOpakovani_Label.Text = StringTable.Get(1213411314);
        // vysePoplatku_textBox
        vysePoplatku_textBox.BorderStyle = BorderStyle.None;
        vysePoplatku_textBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        vysePoplatku_textBox.Location = new Point(847, 77);
        vysePoplatku_textBox.Name = StringTable.Get(1213411010);
        vysePoplatku_textBox.Size = new Size(92, 14);
        vysePoplatku_textBox.TabIndex = 14;
        vysePoplatku_textBox.Text = StringTable.Get(1213411064);
        vysePoplatku_textBox.TextChanged += new EventHandler(vysePoplatku_textBox_TextChanged);
        // vysePoplatku_Label
        vysePoplatku_Label.AutoSize = true;
        vysePoplatku_Label.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        vysePoplatku_Label.Location = new Point(747, 77);
        vysePoplatku_Label.Name = StringTable.Get(1213411043);
        vysePoplatku_Label.Size = new Size(79, 13);
        vysePoplatku_Label.TabIndex = 13;
        vysePoplatku_Label.Text = StringTable.Get(1213410967);
        // Statistics_Label2
        Statistics_Label2.AutoSize = true;
        Statistics_Label2.BackColor = Color.Transparent;
        Statistics_Label2.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        Statistics_Label2.Location = new Point(715, 451);
        Statistics_Label2.Name = StringTable.Get(1213410950);
        Statistics_Label2.Size = new Size(131, 13);
        Statistics_Label2.TabIndex = 15;
        Statistics_Label2.Text = StringTable.Get(1213410980);
        // title1_Label
        title1_Label.AutoSize = true;
        title1_Label.BackColor = Color.Transparent;
        title1_Label.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title1_Label.Location = new Point(715, 470);
        title1_Label.Name = StringTable.Get(1213410910);
        title1_Label.Size = new Size(58, 13);
        title1_Label.TabIndex = 16;
        title1_Label.Text = StringTable.Get(1213410933);
        // title4_Label
        title4_Label.AutoSize = true;
        title4_Label.BackColor = Color.Transparent;
        title4_Label.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title4_Label.Location = new Point(715, 516);
        title4_Label.Name = StringTable.Get(1213410914);
        title4_Label.Size = new Size(68, 13);
        title4_Label.TabIndex = 18;
        title4_Label.Text = StringTable.Get(1213410843);
        // title5_Label
        title5_Label.AutoSize = true;
        title5_Label.BackColor = Color.Transparent;
        title5_Label.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title5_Label.Location = new Point(715, 497);
        title5_Label.Name = StringTable.Get(1213410827);
        title5_Label.Size = new Size(41, 13);
        title5_Label.TabIndex = 17;
        title5_Label.Text = StringTable.Get(1213410876);
        // title4_textBox
        title4_textBox.AutoSize = true;
        title4_textBox.BackColor = Color.Transparent;
        title4_textBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title4_textBox.Location = new Point(853, 516);
        title4_textBox.Name = StringTable.Get(1213410856);
        title4_textBox.Size = new Size(53, 13);
        title4_textBox.TabIndex = 22;
        title4_textBox.Text = StringTable.Get(1213410753);
        // title5_textBox
        title5_textBox.AutoSize = true;
        title5_textBox.BackColor = Color.Transparent;
        title5_textBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title5_textBox.Location = new Point(853, 497);
        title5_textBox.Name = StringTable.Get(1213410767);
        title5_textBox.Size = new Size(53, 13);
        title5_textBox.TabIndex = 21;
        title5_textBox.Text = StringTable.Get(1213410784);
        // title1_textBox
        title1_textBox.AutoSize = true;
        title1_textBox.BackColor = Color.Transparent;
        title1_textBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title1_textBox.Location = new Point(853, 470);
        title1_textBox.Name = StringTable.Get(1213410798);
        title1_textBox.Size = new Size(53, 13);
        title1_textBox.TabIndex = 20;
        title1_textBox.Text = StringTable.Get(1213410693);
        // title3_textBox
        title3_textBox.AutoSize = true;
        title3_textBox.BackColor = Color.Transparent;
        title3_textBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title3_textBox.Location = new Point(853, 451);
        title3_textBox.Name = StringTable.Get(1213410739);
        title3_textBox.Size = new Size(53, 13);
        title3_textBox.TabIndex = 19;
        title3_textBox.Text = StringTable.Get(1213410641);
        // winFee2_checkBox
        winFee2_checkBox.AutoSize = true;
        winFee2_checkBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        winFee2_checkBox.Location = new Point(756, 322);
        winFee2_checkBox.Name = StringTable.Get(1213410655);
        winFee2_checkBox.Size = new Size(55, 17);
        winFee2_checkBox.TabIndex = 23;
        winFee2_checkBox.Text = StringTable.Get(1213409319);
        winFee2_checkBox.UseVisualStyleBackColor = true;
        winFee2_checkBox.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
        // winFee_checkBox
        winFee_checkBox.AutoSize = true;
        winFee_checkBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        winFee_checkBox.Location = new Point(756, 299);
        winFee_checkBox.Name = StringTable.Get(1213410672);
        winFee_checkBox.Size = new Size(82, 17);
        winFee_checkBox.TabIndex = 24;
        winFee_checkBox.Text = StringTable.Get(1213410665);
        winFee_checkBox.UseVisualStyleBackColor = true;
        winFee_checkBox.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
        // wagerOption_checkBox
        wagerOption_checkBox.AutoSize = true;
        wagerOption_checkBox.Checked = true;
        wagerOption_checkBox.CheckState = CheckState.Checked;
        wagerOption_checkBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        wagerOption_checkBox.Location = new Point(756, 253);
        wagerOption_checkBox.Name = StringTable.Get(1213410582);
        wagerOption_checkBox.Size = new Size(72, 17);
        wagerOption_checkBox.TabIndex = 25;
        wagerOption_checkBox.Text = StringTable.Get(1213409390);
        wagerOption_checkBox.UseVisualStyleBackColor = true;
        wagerOption_checkBox.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
        // wagerWithFee_Checkbox
        wagerWithFee_Checkbox.AutoSize = true;
        wagerWithFee_Checkbox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        wagerWithFee_Checkbox.Location = new Point(756, 276);
        wagerWithFee_Checkbox.Name = StringTable.Get(1213410573);
        wagerWithFee_Checkbox.Size = new Size(145, 17);
        wagerWithFee_Checkbox.TabIndex = 26;
        wagerWithFee_Checkbox.Text = StringTable.Get(1213409308);
        wagerWithFee_Checkbox.UseVisualStyleBackColor = true;
        wagerWithFee_Checkbox.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
        // maximumValue_Label
        maximumValue_Label.AutoSize = true;
        maximumValue_Label.BackColor = Color.Transparent;
        maximumValue_Label.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        maximumValue_Label.Location = new Point(853, 562);
        maximumValue_Label.Name = StringTable.Get(1213410600);
        maximumValue_Label.Size = new Size(51, 13);
        maximumValue_Label.TabIndex = 30;
        maximumValue_Label.Text = StringTable.Get(1213410522);
        // title2_textBox
        title2_textBox.AutoSize = true;
        title2_textBox.BackColor = Color.Transparent;
        title2_textBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title2_textBox.Location = new Point(853, 543);
        title2_textBox.Name = StringTable.Get(1213410505);
        title2_textBox.Size = new Size(44, 13);
        title2_textBox.TabIndex = 29;
        title2_textBox.Text = StringTable.Get(1213410555);
        // maximum_GroupBox
        maximum_GroupBox.AutoSize = true;
        maximum_GroupBox.BackColor = Color.Transparent;
        maximum_GroupBox.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        maximum_GroupBox.Location = new Point(715, 562);
        maximum_GroupBox.Name = StringTable.Get(1213410535);
        maximum_GroupBox.Size = new Size(33, 13);
        maximum_GroupBox.TabIndex = 28;
        maximum_GroupBox.Text = StringTable.Get(1213410457);
        // title2_Label
        title2_Label.AutoSize = true;
        title2_Label.BackColor = Color.Transparent;
        title2_Label.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title2_Label.Location = new Point(715, 543);
        title2_Label.Name = StringTable.Get(1213410434);
        title2_Label.Size = new Size(34, 13);
        title2_Label.TabIndex = 27;
        title2_Label.Text = StringTable.Get(1213410484);
        // title6_radioButton
        title6_radioButton.AutoSize = true;
        title6_radioButton.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        title6_radioButton.Location = new Point(750, 111);
        title6_radioButton.Name = StringTable.Get(1213410465);
        title6_radioButton.Size = new Size(63, 17);
        title6_radioButton.TabIndex = 31;
        title6_radioButton.Text = StringTable.Get(1213410388);
        title6_radioButton.UseVisualStyleBackColor = true;
        // programNovychPenez_radioButton
        programNovychPenez_radioButton.AutoSize = true;
        programNovychPenez_radioButton.Checked = true;
        programNovychPenez_radioButton.Font = new Font(StringTable.Get(1213461101), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
        programNovychPenez_radioButton.Location = new Point(750, 137);
        programNovychPenez_radioButton.Name = StringTable.Get(1213410368);
        programNovychPenez_radioButton.Size = new Size(62, 17);
        programNovychPenez_radioButton.TabIndex = 32;
        programNovychPenez_radioButton.TabStop = true;
        programNovychPenez_radioButton.Text = StringTable.Get(1213410423);
        programNovychPenez_radioButton.UseVisualStyleBackColor = true;
        // SimulatorForm
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.Window;
        ClientSize = new Size(944, 636);
        Controls.Add(programNovychPenez_radioButton);
        Controls.Add(title6_radioButton);
        Controls.Add(maximumValue_Label);
        Controls.Add(title2_textBox);
        Controls.Add(maximum_GroupBox);
        Controls.Add(title2_Label);
        Controls.Add(wagerWithFee_Checkbox);
        Controls.Add(wagerOption_checkBox);
        Controls.Add(winFee_checkBox);
        Controls.Add(winFee2_checkBox);
        Controls.Add(title4_textBox);
        Controls.Add(title5_textBox);
        Controls.Add(title1_textBox);
        Controls.Add(title3_textBox);
        Controls.Add(title4_Label);
        Controls.Add(title5_Label);
        Controls.Add(title1_Label);
        Controls.Add(Statistics_Label2);
        Controls.Add(vysePoplatku_textBox);
        Controls.Add(vysePoplatku_Label);
        Controls.Add(pocetOpakovani_textbox);
        Controls.Add(pocetOpakovani_Label);
        Controls.Add(programNovychPenez_textBox);
        Controls.Add(title6_textBox);
        Controls.Add(prumernaVyhra_textBox);
        Controls.Add(pocatecniKapital_texBox);
        Controls.Add(executeButton);
        Controls.Add(prumernaVyhra_Label);
        Controls.Add(pocatecniKapital_Label);
        Controls.Add(chart1);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Icon = ((Icon)(resources.GetObject(StringTable.Get(1213461085))));
        Name = StringTable.Get(1213410403);
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.Get(1213410328);
        Load += new EventHandler(SimulatorForm_Load);
        Paint += new PaintEventHandler(SimulatorForm_Paint);
        ((ISupportInitialize)(chart1)).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private Chart chart1;
    private Label pocatecniKapital_Label;
    private Label prumernaVyhra_Label;
    private Label executeButton;
    private TextBox pocatecniKapital_texBox;
    private TextBox prumernaVyhra_textBox;
    private TextBox title6_textBox;
    private TextBox programNovychPenez_textBox;
    private TextBox pocetOpakovani_textbox;
    private Label pocetOpakovani_Label;
    private TextBox vysePoplatku_textBox;
    private Label vysePoplatku_Label;
    private Label Statistics_Label2;
    private Label title1_Label;
    private Label title4_Label;
    private Label title5_Label;
    private Label title4_textBox;
    private Label title5_textBox;
    private Label title1_textBox;
    private Label title3_textBox;
    private CheckBox winFee2_checkBox;
    private CheckBox winFee_checkBox;
    private CheckBox wagerOption_checkBox;
    private CheckBox wagerWithFee_Checkbox;
    private Label maximumValue_Label;
    private Label title2_textBox;
    private Label maximum_GroupBox;
    private Label title2_Label;
    private RadioButton title6_radioButton;
    private RadioButton programNovychPenez_radioButton;
}
