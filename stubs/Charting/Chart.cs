// Stand-in for System.Windows.Forms.DataVisualization.Charting (the Chart control), whose Mono build
// throws NotImplementedException as soon as a chart area or series is added. It holds only the types
// and members that the project calls and paints plainly: grid lines and axis labels, each series' points
// joined by a line in its colour and width, scaled to the plot area (an axis minimum/maximum where set,
// else the data's range), circle markers, the legend entries and the titles.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public enum MarkerStyle { None, Circle }

    public enum Docking { Top, Right, Bottom, Left }

    public abstract class ChartNamedElement
    {
        internal Chart chart;

        public string Name { get; set; }

        internal void Invalidate()
        {
            if (chart != null)
                chart.Invalidate();
        }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, T item)
        {
            item.chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }

        public ChartNamedElementCollection<Legend> Legends { get; }

        public ChartNamedElementCollection<Series> Series { get; }

        public ChartNamedElementCollection<Title> Titles { get; }

        // Nothing is deferred while the designer code sets the chart up.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
                return;
            Graphics g = e.Graphics;
            ChartArea area = ChartAreas[0];
            Font labelFont = area.AxisY.LabelStyle.Font ?? Font;
            int line = labelFont.Height;
            // Like the real chart's automatic layout, the plot keeps a margin of 3 % of the chart's size.
            int marginX = Width * 3 / 100, marginY = Height * 3 / 100;
            Rectangle plot = Rectangle.FromLTRB(marginX + line * 4 + TitleSpace(Docking.Left), marginY + line + (Legends.Count > 0 ? line + 6 : 0) + TitleSpace(Docking.Top),
                Width - marginX - TitleSpace(Docking.Right), Height - marginY - line - 8 - TitleSpace(Docking.Bottom));
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            List<DataPoint> points = Series.SelectMany(s => s.Points).ToList();
            area.AxisX.Scale(points.Select(p => p.XValue), plot.Left, plot.Right);
            area.AxisY.Scale(points.Select(p => p.YValues[0]), plot.Bottom, plot.Top);
            area.AxisX.Paint(g, Font, plot, true);
            area.AxisY.Paint(g, Font, plot, false);

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.SetClip(plot);
            foreach (Series series in Series)
            {
                PointF[] spots = series.Points.Select(p => new PointF(area.AxisX.ValueToPixel(p.XValue), area.AxisY.ValueToPixel(p.YValues[0]))).ToArray();
                if (spots.Length > 1)
                    using (Pen pen = new Pen(series.LineColor, series.BorderWidth))
                        g.DrawLines(pen, spots);
                for (int i = 0; i < spots.Length && series.MarkerStyle == MarkerStyle.Circle; i++)
                {
                    DataPoint point = series.Points[i];
                    RectangleF marker = new RectangleF(spots[i].X - point.MarkerSize / 2f, spots[i].Y - point.MarkerSize / 2f, point.MarkerSize, point.MarkerSize);
                    if (point.MarkerSize <= 0)
                        continue;
                    using (Brush brush = new SolidBrush(point.MarkerColor))
                        g.FillEllipse(brush, marker);
                    using (Pen pen = new Pen(point.MarkerBorderColor))
                        g.DrawEllipse(pen, marker);
                }
            }
            g.ResetClip();

            if (Legends.Count > 0)
                PaintLegend(g, Legends[0], plot);
            foreach (Title title in Titles)
                PaintTitle(g, title, plot);
        }

        private int TitleSpace(Docking docking)
        {
            return Titles.Where(t => t.Docking == docking && !string.IsNullOrEmpty(t.Text)).Sum(t => (t.Font ?? Font).Height + 4);
        }

        private void PaintLegend(Graphics g, Legend legend, Rectangle plot)
        {
            Font font = legend.Font ?? Font;
            float x = plot.Left;
            foreach (Series series in Series)
            {
                string text = string.IsNullOrEmpty(series.LegendText) ? series.Name : series.LegendText;
                using (Brush brush = new SolidBrush(series.LineColor))
                    g.FillRectangle(brush, x, 6 + font.Height / 2 - 2, 14, 4);
                using (Brush brush = new SolidBrush(legend.ForeColor))
                    g.DrawString(text, font, brush, x + 18, 6);
                x += 30 + g.MeasureString(text, font).Width;
            }
        }

        private void PaintTitle(Graphics g, Title title, Rectangle plot)
        {
            Font font = title.Font ?? Font;
            using (Brush brush = new SolidBrush(title.ForeColor))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
            {
                switch (title.Docking)
                {
                    case Docking.Top:
                        g.DrawString(title.Text, font, brush, plot.Left + plot.Width / 2f, 2, format);
                        break;
                    case Docking.Bottom:
                        g.DrawString(title.Text, font, brush, plot.Left + plot.Width / 2f, Height - font.Height - 2, format);
                        break;
                    default:
                        GraphicsState state = g.Save();
                        g.TranslateTransform(title.Docking == Docking.Left ? 2 : Width - font.Height - 2, plot.Top + plot.Height / 2f);
                        g.RotateTransform(title.Docking == Docking.Left ? -90 : 90);
                        g.DrawString(title.Text, font, brush, 0, 0, format);
                        g.Restore(state);
                        break;
                }
            }
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public Axis AxisX { get; }

        public Axis AxisY { get; }

        public Color BorderColor { get; set; } = Color.Black;
    }

    public class Axis
    {
        private double shownMinimum;
        private double shownMaximum;
        private float pixelFrom;
        private float pixelTo;
        private double step;

        public double Minimum { get; set; } = double.NaN;

        public double Maximum { get; set; } = double.NaN;

        /// <summary>The step of the grid lines and labels; 0 picks a round step.</summary>
        public double Interval { get; set; }

        public bool IsLabelAutoFit { get; set; } = true;

        public LabelStyle LabelStyle { get; } = new LabelStyle();

        public Color LineColor { get; set; } = Color.Black;

        public Grid MajorGrid { get; } = new Grid();

        public TickMark MajorTickMark { get; } = new TickMark();

        public TickMark MinorTickMark { get; } = new TickMark();

        public Font TitleFont { get; set; }

        public Color TitleForeColor { get; set; } = Color.Black;

        /// <summary>The axis value at a pixel position of the chart, as laid out by the last paint.</summary>
        public double PixelPositionToValue(double position)
        {
            return shownMinimum + (position - pixelFrom) / (pixelTo - pixelFrom) * (shownMaximum - shownMinimum);
        }

        internal float ValueToPixel(double value)
        {
            return (float)(pixelFrom + (value - shownMinimum) / (shownMaximum - shownMinimum) * (pixelTo - pixelFrom));
        }

        internal void Scale(IEnumerable<double> values, float from, float to)
        {
            List<double> all = values.ToList();
            double low = all.Count > 0 ? all.Min() : 0;
            double high = all.Count > 0 ? all.Max() : 1;
            // Where the minimum or maximum is not set, the data's range is widened to a round step
            // (1, 2 or 5 times a power of ten, about five steps over the range).
            double raw = (high > low ? high - low : Math.Max(Math.Abs(high), 1)) / 5;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            step = new[] { 1, 2, 5, 10 }.Select(f => f * power).First(s => s >= raw);
            shownMinimum = !double.IsNaN(Minimum) ? Minimum : Math.Floor(low / step) * step;
            shownMaximum = !double.IsNaN(Maximum) ? Maximum : Math.Ceiling(high / step) * step;
            if (shownMaximum <= shownMinimum)
                shownMaximum = shownMinimum + step;
            pixelFrom = from;
            pixelTo = to;
        }

        internal void Paint(Graphics g, Font font, Rectangle plot, bool horizontal)
        {
            double step = Interval > 0 ? Interval : this.step;
            using (Pen grid = new Pen(MajorGrid.LineColor))
            using (Pen tick = new Pen(MajorTickMark.LineColor))
            using (Brush brush = new SolidBrush(LabelStyle.ForeColor))
            {
                for (int i = 0; i <= 100 && shownMinimum + i * step <= shownMaximum + step / 1000; i++)
                {
                    double value = shownMinimum + i * step;
                    float at = ValueToPixel(value);
                    string text = value.ToString("0.##");
                    SizeF size = g.MeasureString(text, LabelStyle.Font ?? font);
                    if (horizontal)
                    {
                        g.DrawLine(grid, at, plot.Top, at, plot.Bottom);
                        g.DrawLine(tick, at, plot.Bottom, at, plot.Bottom + 4);
                        g.DrawString(text, LabelStyle.Font ?? font, brush, at - size.Width / 2, plot.Bottom + 5);
                    }
                    else
                    {
                        g.DrawLine(grid, plot.Left, at, plot.Right, at);
                        g.DrawLine(tick, plot.Left - 4, at, plot.Left, at);
                        g.DrawString(text, LabelStyle.Font ?? font, brush, plot.Left - 5 - size.Width, at - size.Height / 2);
                    }
                }
            }
            using (Pen pen = new Pen(LineColor))
            {
                if (horizontal)
                    g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                else
                    g.DrawLine(pen, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }
        }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }

        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TickMark : Grid
    {
    }

    public class Legend : ChartNamedElement
    {
        public Docking Docking { get; set; } = Docking.Right;

        public Font Font { get; set; }

        public Color ForeColor { get; set; } = Color.Black;

        public bool IsTextAutoFit { get; set; } = true;
    }

    public class Title : ChartNamedElement
    {
        private string text;

        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;

        public Docking Docking { get; set; } = Docking.Top;

        public int DockingOffset { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; } = Color.Black;

        public string Text
        {
            get { return text; }
            set { text = value; Invalidate(); }
        }
    }

    public class Series : ChartNamedElement
    {
        private string legendText;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public DataPointCollection Points { get; }

        public string ChartArea { get; set; }

        public SeriesChartType ChartType { get; set; }

        public Color Color { get; set; }

        public int BorderWidth { get; set; } = 1;

        public string Legend { get; set; }

        public string LegendText
        {
            get { return legendText; }
            set { legendText = value; Invalidate(); }
        }

        public Color MarkerBorderColor { get; set; }

        public Color MarkerColor { get; set; }

        public int MarkerSize { get; set; } = 5;

        public MarkerStyle MarkerStyle { get; set; }

        // A series without a colour of its own is drawn in the first colour of the default palette.
        internal Color LineColor
        {
            get { return Color.IsEmpty ? Color.FromArgb(65, 140, 240) : Color; }
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.series = series;
            item.MarkerSize = series.MarkerSize;
            item.MarkerColor = series.MarkerColor;
            item.MarkerBorderColor = series.MarkerBorderColor;
            base.InsertItem(index, item);
            series.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Invalidate();
        }
    }

    public class DataPoint
    {
        internal Series series;
        private double xValue;
        private int markerSize;

        public DataPoint(double xValue, double yValue)
        {
            this.xValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue
        {
            get { return xValue; }
            set { xValue = value; Changed(); }
        }

        public double[] YValues { get; set; }

        public int MarkerSize
        {
            get { return markerSize; }
            set { markerSize = value; Changed(); }
        }

        public Color MarkerColor { get; set; }

        public Color MarkerBorderColor { get; set; }

        public string LegendText { get; set; }

        public string ToolTip { get; set; }

        private void Changed()
        {
            if (series != null)
                series.Invalidate();
        }
    }
}
