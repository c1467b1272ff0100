// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono does not implement
// (adding a ChartArea throws NotImplementedException). A small replacement for running under Mono:
// only the members the program and its designer use. It draws each series as a line over a grid.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only Line is defined here, unlike the library's enum, which also names many other chart
    /// types.
    /// </summary>
    public enum SeriesChartType
    {
        Line
    }

    /// <summary>
    /// Only None is defined here; the library's enum also has other mark styles.
    /// </summary>
    public enum LabelMarkStyle
    {
        None
    }

    public class ElementCollection<T> : Collection<T>
    {
        private readonly Action<T> attach;
        private readonly Action changed;

        internal ElementCollection(Action<T> attach, Action changed)
        {
            this.attach = attach;
            this.changed = changed;
        }

        protected override void InsertItem(int index, T item)
        {
            attach?.Invoke(item);
            base.InsertItem(index, item);
            changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed();
        }
    }

    public class NamedElementCollection<T> : ElementCollection<T> where T : NamedElement
    {
        internal NamedElementCollection(Action<T> attach, Action changed)
            : base(attach, changed)
        {
        }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                throw new ArgumentException("No chart element named '" + name + "'.");
            }
        }
    }

    public abstract class NamedElement
    {
        internal Chart Chart;

        public string Name { get; set; }

        internal void Changed()
        {
            Chart?.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            ChartAreas = new NamedElementCollection<ChartArea>(item => item.Chart = this, Invalidate);
            Series = new NamedElementCollection<Series>(item => item.Chart = this, Invalidate);
        }

        public NamedElementCollection<ChartArea> ChartAreas { get; }

        public NamedElementCollection<Series> Series { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
            {
                return;
            }
            List<IList<double>>[] lines = new List<IList<double>>[ChartAreas.Count];
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i] = new List<IList<double>>();
            }
            foreach (Series series in Series)
            {
                int target = 0;
                for (int i = 0; i < lines.Length; i++)
                {
                    target = ChartAreas[i].Name == series.ChartArea ? i : target;
                }
                lines[target].Add(series.Points);
            }
            int height = ClientSize.Height / lines.Length;
            for (int i = 0; i < lines.Length; i++)
            {
                ChartAreas[i].Draw(e.Graphics, Font, ForeColor, new Rectangle(0, i * height, ClientSize.Width, height), lines[i]);
            }
        }
    }

    public class ChartArea : NamedElement
    {
        private static readonly Color LineColor = Color.FromArgb(65, 140, 240);
        private static readonly StringFormat Centred = new StringFormat { Alignment = StringAlignment.Center };
        private static readonly StringFormat Right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };

        public ChartArea()
        {
            AxisX = new Axis(this);
            AxisY = new Axis(this);
        }

        public Axis AxisX { get; }

        public Axis AxisY { get; }

        public void RecalculateAxesScale()
        {
            Changed();
        }

        internal void Draw(Graphics graphics, Font font, Color textColor, Rectangle bounds, List<IList<double>> lines)
        {
            double dataMin = double.PositiveInfinity;
            double dataMax = double.NegativeInfinity;
            int count = 0;
            foreach (IList<double> points in lines)
            {
                count = Math.Max(count, points.Count);
                foreach (double value in points)
                {
                    if (double.IsNaN(value) || double.IsInfinity(value))
                    {
                        continue;
                    }
                    dataMin = Math.Min(dataMin, value);
                    dataMax = Math.Max(dataMax, value);
                }
            }
            double xMin, xMax, xStep, yMin, yMax, yStep;
            AxisX.Scale(0, Math.Max(count, 1), false, out xMin, out xMax, out xStep);
            AxisY.Scale(dataMin, dataMax, true, out yMin, out yMax, out yStep);

            int textHeight = font.Height;
            Rectangle plot = Rectangle.FromLTRB(bounds.Left + 50, bounds.Top + 10, bounds.Right - 30, bounds.Bottom - textHeight - 10);
            if (plot.Width < 2 || plot.Height < 2)
            {
                return;
            }
            Func<double, float> toX = x => (float)(plot.Left + (x - xMin) * plot.Width / (xMax - xMin));
            Func<double, float> toY = y => (float)(plot.Bottom - (y - yMin) * plot.Height / (yMax - yMin));

            using (Brush textBrush = new SolidBrush(textColor))
            {
                foreach (KeyValuePair<double, string> label in AxisX.Labels(xMin, xMax, xStep))
                {
                    graphics.DrawString(label.Value, font, textBrush, toX(label.Key), plot.Bottom + 4, Centred);
                }
                foreach (KeyValuePair<double, string> label in AxisY.Labels(yMin, yMax, yStep))
                {
                    graphics.DrawString(label.Value, font, textBrush, plot.Left - 4, toY(label.Key), Right);
                }
            }
            using (Pen pen = new Pen(AxisX.MajorGrid.LineColor))
            {
                foreach (double x in AxisX.GridLines(xMin, xMax, xStep))
                {
                    graphics.DrawLine(pen, toX(x), plot.Top, toX(x), plot.Bottom);
                }
            }
            using (Pen pen = new Pen(AxisY.MajorGrid.LineColor))
            {
                foreach (double y in AxisY.GridLines(yMin, yMax, yStep))
                {
                    graphics.DrawLine(pen, plot.Left, toY(y), plot.Right, toY(y));
                }
            }
            graphics.DrawRectangle(Pens.Black, plot);

            graphics.SetClip(plot);
            using (Pen pen = new Pen(LineColor, 2))
            {
                foreach (IList<double> points in lines)
                {
                    List<PointF> line = new List<PointF>();
                    for (int i = 0; i < points.Count; i++)
                    {
                        if (double.IsNaN(points[i]))
                        {
                            continue;
                        }
                        float y = Math.Max(-1e5f, Math.Min(1e5f, toY(points[i])));
                        line.Add(new PointF(toX(i + 1), y));
                    }
                    if (line.Count > 1)
                    {
                        graphics.DrawLines(pen, line.ToArray());
                    }
                }
            }
            graphics.ResetClip();
        }
    }

    public class Axis
    {
        private readonly ChartArea area;
        private double minimum = double.NaN;
        private double maximum = double.NaN;
        private double interval;
        private double intervalOffset;

        internal Axis(ChartArea area)
        {
            this.area = area;
            MajorGrid = new Grid(area);
            CustomLabels = new ElementCollection<CustomLabel>(null, area.Changed);
        }

        public double Minimum { get { return minimum; } set { minimum = value; area.Changed(); } }

        public double Maximum { get { return maximum; } set { maximum = value; area.Changed(); } }

        public double Interval { get { return interval; } set { interval = value; area.Changed(); } }

        public double IntervalOffset { get { return intervalOffset; } set { intervalOffset = value; area.Changed(); } }

        public Grid MajorGrid { get; }

        public ElementCollection<CustomLabel> CustomLabels { get; }

        // Fixed Minimum/Maximum are kept; a NaN end is taken from the data (rounded to the step if round).
        internal void Scale(double dataMin, double dataMax, bool round, out double min, out double max, out double step)
        {
            if (double.IsInfinity(dataMin) || double.IsNaN(dataMin))
            {
                dataMin = 0;
                dataMax = 1;
            }
            min = double.IsNaN(minimum) ? dataMin : minimum;
            max = double.IsNaN(maximum) ? dataMax : maximum;
            if (max <= min)
            {
                max = double.IsNaN(maximum) ? min + 1 : max;
                min = max <= min ? max - 1 : min;
            }
            step = interval > 0 && (max - min) / interval <= 200 ? interval : NiceStep(max - min);
            if (round && double.IsNaN(minimum))
            {
                min = Math.Floor(min / step) * step;
            }
            if (round && double.IsNaN(maximum))
            {
                max = Math.Ceiling(max / step) * step;
            }
        }

        private static double NiceStep(double range)
        {
            double raw = range / 5;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double norm = raw / magnitude;
            return (norm <= 1 ? 1 : norm <= 2 ? 2 : norm <= 5 ? 5 : 10) * magnitude;
        }

        private static IEnumerable<double> Steps(double min, double max, double step, double offset)
        {
            double first = min + offset - Math.Floor(offset / step) * step;
            for (int i = 0; i <= 200 && first + i * step <= max + step * 1e-9; i++)
            {
                yield return first + i * step;
            }
        }

        internal IEnumerable<double> GridLines(double min, double max, double step)
        {
            double gridStep = MajorGrid.Interval > 0 && (max - min) / MajorGrid.Interval <= 200 ? MajorGrid.Interval : step;
            double offset = MajorGrid.Interval > 0 ? MajorGrid.IntervalOffset : intervalOffset;
            return Steps(min, max, gridStep, offset);
        }

        internal IEnumerable<KeyValuePair<double, string>> Labels(double min, double max, double step)
        {
            if (CustomLabels.Count == 0)
            {
                foreach (double value in Steps(min, max, step, intervalOffset))
                {
                    yield return new KeyValuePair<double, string>(value, Math.Round(value, 10).ToString(CultureInfo.CurrentCulture));
                }
                yield break;
            }
            foreach (CustomLabel label in CustomLabels)
            {
                double centre = (label.FromPosition + label.ToPosition) / 2;
                if (centre >= min && centre <= max)
                {
                    yield return new KeyValuePair<double, string>(centre, label.Text);
                }
            }
        }
    }

    public class Grid
    {
        private readonly ChartArea area;
        private Color lineColor = Color.Black;
        private double interval;
        private double intervalOffset;

        internal Grid(ChartArea area)
        {
            this.area = area;
        }

        public Color LineColor { get { return lineColor; } set { lineColor = value; area.Changed(); } }

        public double Interval { get { return interval; } set { interval = value; area.Changed(); } }

        public double IntervalOffset { get { return intervalOffset; } set { intervalOffset = value; area.Changed(); } }
    }

    public class CustomLabel
    {
        /// <summary>
        /// rowIndex and markStyle are ignored in this stub, whereas the library keeps them as the
        /// label's RowIndex and LabelMark.
        /// </summary>
        public CustomLabel(double fromPosition, double toPosition, string text, int rowIndex, LabelMarkStyle markStyle)
        {
            FromPosition = fromPosition;
            ToPosition = toPosition;
            Text = text;
        }

        public double FromPosition { get; }

        public double ToPosition { get; }

        public string Text { get; }
    }

    public class Series : NamedElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; }

        /// <summary>
        /// Stored but never read here: every series is drawn as a line, whereas the library draws
        /// each series in its ChartType.
        /// </summary>
        public SeriesChartType ChartType { get; set; }

        /// <summary>
        /// Each entry here is a plain double taken as a Y value, unlike the library, where Points
        /// holds DataPoint objects with X and Y values.
        /// </summary>
        public DataPointCollection Points { get; }
    }

    public class DataPointCollection : ElementCollection<double>
    {
        internal DataPointCollection(Series series)
            : base(null, series.Changed)
        {
        }

        public int AddY(double yValue)
        {
            Add(yValue);
            return Count - 1;
        }
    }
}
