// Plain stand-in for System.Windows.Forms.DataVisualization.Charting (no served package has it for net10):
// only the members the log viewer calls. Draws the title, the strip lines, an optional grid and each line
// series over the axis ranges and the X scale view; the scroll bar and zooming are not drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Holds axis, series and strip settings that OnPaint reads to draw only the first chart area;
    /// a change to the points repaints the chart through BeginInvoke once its handle exists.
    /// </summary>
    public enum SeriesChartType { Line }
    public enum ChartHatchStyle { None, LightUpwardDiagonal }
    public enum DateTimeIntervalType { Auto, Number }

    public class Title { public string Text { get; set; } }

    public class Grid { public bool Enabled { get; set; } = true; }

    public class AxisScrollBar { public bool Enabled { get; set; } }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; }
        public DateTimeIntervalType SizeType { get; set; }
        public double Size { get; set; } = double.NaN;
        public double MinSize { get; set; } = double.NaN;
        public double Position { get; set; } = double.NaN;
    }

    public class StripLine
    {
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public double StripWidth { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
    }

    public class Axis
    {
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public double Interval { get; set; }
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public List<StripLine> StripLines { get; } = new List<StripLine>();
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class DataPoint
    {
        public double YValue { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        internal event Action Changed;

        // Like the real chart, points added by Y alone are drawn at their 1-based index.
        public void AddY(double y)
        {
            // AddY returns nothing here, while the real AddY returns the index of the new point.
            Add(new DataPoint { YValue = y });
            Changed?.Invoke();
        }

        public new void RemoveAt(int index)
        {
            base.RemoveAt(index);
            Changed?.Invoke();
        }
    }

    public class Series
    {
        public Series(string name) { Name = name; }
        public string Name { get; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        /// <summary>
        /// Every series is blue unless its colour is set, while the real chart gives an unset
        /// colour from its palette.
        /// </summary>
        public Color Color { get; set; } = Color.Blue;
        public int BorderWidth { get; set; } = 1;
        public ChartHatchStyle BackHatchStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
    }

    public class Chart : Control
    {
        public List<Title> Titles { get; } = new List<Title>();
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public SeriesList Series { get; }

        public Chart()
        {
            Series = new SeriesList(this);
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public class SeriesList : List<Series>
        {
            private readonly Chart owner;
            internal SeriesList(Chart owner) { this.owner = owner; }

            public new void Add(Series series)
            {
                base.Add(series);
                series.Points.Changed += owner.OnPointsChanged;
            }
        }

        private void OnPointsChanged()
        {
            if (IsHandleCreated)
                BeginInvoke((Action)Invalidate);
        }

        protected override void Dispose(bool disposing)
        {
            foreach (var s in Series)
                s.Points.Changed -= OnPointsChanged;
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            int top = 5;
            foreach (var title in Titles)
            {
                var size = g.MeasureString(title.Text ?? "", Font);
                g.DrawString(title.Text ?? "", Font, Brushes.Black, (Width - size.Width) / 2, top);
                top += (int)size.Height + 2;
            }
            if (ChartAreas.Count == 0)
                return;
            var area = ChartAreas[0];
            var plot = new RectangleF(40, top + 5, Width - 50, Height - top - 30);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;

            var points = Series.SelectMany(s => s.Points).ToList();
            double xMin = double.IsNaN(area.AxisX.ScaleView.Position) ? 1 : area.AxisX.ScaleView.Position;
            double xMax = double.IsNaN(area.AxisX.ScaleView.Size)
                ? Math.Max(xMin + 1, Series.Select(s => (double)s.Points.Count).DefaultIfEmpty(0).Max())
                : xMin + area.AxisX.ScaleView.Size;
            // The automatic Y range is exactly the smallest and largest point value, while the
            // real chart rounds it to tidy steps.
            double yMin = double.IsNaN(area.AxisY.Minimum) ? (points.Count == 0 ? 0 : points.Min(p => p.YValue)) : area.AxisY.Minimum;
            double yMax = double.IsNaN(area.AxisY.Maximum) ? (points.Count == 0 ? 1 : points.Max(p => p.YValue)) : area.AxisY.Maximum;
            if (yMax <= yMin) yMax = yMin + 1;

            Func<double, float> px = x => plot.Left + (float)((x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> py = y => plot.Bottom - (float)((y - yMin) / (yMax - yMin) * plot.Height);

            // The Y grid is always four lines at fifths of the plot, whatever AxisY.Interval is,
            // while the real chart places it by the interval.
            if (area.AxisY.MajorGrid.Enabled)
                for (int i = 1; i < 5; i++)
                    g.DrawLine(Pens.LightGray, plot.Left, plot.Top + plot.Height * i / 5, plot.Right, plot.Top + plot.Height * i / 5);
            // With Interval 0 there is no X grid and no X labels, while the real chart picks an
            // interval itself.
            if (area.AxisX.MajorGrid.Enabled && area.AxisX.Interval > 0)
                for (double x = Math.Ceiling(xMin / area.AxisX.Interval) * area.AxisX.Interval; x <= xMax; x += area.AxisX.Interval)
                    g.DrawLine(Pens.LightGray, px(x), plot.Top, px(x), plot.Bottom);

            // Interval 0 draws the strip once, from IntervalOffset over StripWidth, at least one pixel high.
            foreach (var strip in area.AxisY.StripLines)
            {
                for (double y = strip.IntervalOffset; y <= yMax; y += strip.Interval)
                {
                    float y1 = py(y + strip.StripWidth), y2 = py(y);
                    using (var brush = new SolidBrush(strip.BackColor))
                        g.FillRectangle(brush, plot.Left, y1, plot.Width, Math.Max(1, y2 - y1));
                    if (strip.Interval <= 0)
                        break;
                }
            }

            g.DrawRectangle(Pens.Black, plot.Left, plot.Top, plot.Width, plot.Height);
            g.DrawString(yMax.ToString(), Font, Brushes.Black, 2, plot.Top);
            g.DrawString(yMin.ToString(), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
            if (area.AxisX.Interval > 0)
                for (double x = Math.Ceiling(xMin / area.AxisX.Interval) * area.AxisX.Interval; x <= xMax; x += area.AxisX.Interval)
                    g.DrawString(x.ToString(), Font, Brushes.Black, px(x), plot.Bottom + 2);

            var clip = g.Clip;
            g.SetClip(plot);
            foreach (var series in Series)
            {
                var visible = series.Points.Select((p, i) => new { X = i + 1.0, p.YValue })
                                           .Where(p => p.X >= xMin - 1 && p.X <= xMax + 1)
                                           .Select(p => new PointF(px(p.X), py(p.YValue))).ToArray();
                if (visible.Length < 2)
                    continue;
                using (var pen = new Pen(series.Color, series.BorderWidth))
                    g.DrawLines(pen, visible);
            }
            g.Clip = clip;
        }
    }
}
