// Stand-in for the Windows Forms chart (System.Windows.Forms.DataVisualization.Charting): Mono ships the assembly as
// a shell (adding a chart area throws NotImplementedException, and it lacks the CustomLabelsCollection that .NET's
// Axis.CustomLabels returns), and no registry serves one for net48. The chart keeps its areas, legends, series with
// their points and titles, and draws them: the titles on top, a legend of the series at the right, each area's value
// axis from 0 to its largest value with the points as columns, bars or markers (stacked, or to 100%, for the stacked
// types), each point's label turned by its angle, and the X axis's title below.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn,
        StackedColumn100, Area, SplineArea, StackedArea, StackedArea100, Pie, Doughnut, Stock, Candlestick, Range,
        SplineRange, RangeBar, RangeColumn, Radar, Polar, ErrorBar, BoxPlot, Renko, ThreeLineBreak, Kagi, PointAndFigure,
        Funnel, Pyramid
    }

    /// <summary>A chart's element with a name; an element added with none gets its kind's name and the next free number.</summary>
    public class ChartNamedElement
    {
        public string Name { get; set; } = "";
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;
        private readonly string prefix;

        internal ChartNamedElementCollection(Chart chart, string prefix)
        {
            this.chart = chart;
            this.prefix = prefix;
        }

        /// <summary>
        /// A name that no element has gives null here; the library's collection throws an
        /// ArgumentException instead.
        /// </summary>
        public T this[string name] => this.FirstOrDefault(e => e.Name == name);

        /// <summary>
        /// Names are not checked for duplicates, so two series can share one and a lookup by name
        /// finds the first; the library throws when a name is already taken.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            if (string.IsNullOrEmpty(item.Name))
                item.Name = Enumerable.Range(1, Count + 1).Select(n => prefix + n).First(n => this[n] == null);
            base.InsertItem(index, item);
            chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart?.Invalidate();
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { internal ChartAreaCollection(Chart chart) : base(chart, "ChartArea") { } }
    public class LegendCollection : ChartNamedElementCollection<Legend> { internal LegendCollection(Chart chart) : base(chart, "Legend") { } }
    public class SeriesCollection : ChartNamedElementCollection<Series> { internal SeriesCollection(Chart chart) : base(chart, "Series") { } }
    public class TitleCollection : ChartNamedElementCollection<Title> { internal TitleCollection(Chart chart) : base(chart, "Title") { } }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public Color BackColor { get; set; } = Color.Transparent;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        /// <summary>
        /// Custom labels are kept but never drawn here, while the library shows them along the
        /// axis.
        /// </summary>
        public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; } = new Font(FontFamily.GenericSansSerif, 8);
        public bool IsMarginVisible { get; set; } = true;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class LabelStyle
    {
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8);
    }

    public class CustomLabel
    {
        public string Text { get; set; } = "";
    }

    public class CustomLabelsCollection : Collection<CustomLabel> { }

    public class Legend : ChartNamedElement
    {
        public StringAlignment Alignment { get; set; }
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8);
        public Color BackColor { get; set; } = Color.Transparent;
    }

    public class Title : ChartNamedElement
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public string Text { get; set; } = "";
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8);
    }

    public class Series : ChartNamedElement
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public string LegendText { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public Color Color { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPoint
    {
        public double[] YValues { get; set; } = new double[0];
        public string Label { get; set; } = "";
        public int LabelAngle { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public DataPoint Add(params double[] y)
        {
            var point = new DataPoint { YValues = y };
            Add(point);
            return point;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        // The colours a series takes in turn when it has none of its own.
        private static readonly Color[] palette = new[] { 0x418CF0, 0xFCB441, 0xE0400A, 0x056492, 0xBFBFBF, 0x1A3B69, 0xFFE382, 0x129CDD, 0xCA6B4B, 0x005CDB, 0xF3D288, 0x506381, 0xF1B9A8, 0xE0830A, 0x7893BE }
            .Select(c => Color.FromArgb(255, Color.FromArgb(c))).ToArray();

        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Legends = new LegendCollection(this);
            Series = new SeriesCollection(this);
            Titles = new TitleCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; }
        public LegendCollection Legends { get; }
        public SeriesCollection Series { get; }
        public TitleCollection Titles { get; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        /// <summary>
        /// The library recomputes its automatic axis values here; this stub works out the scale
        /// again on every paint, so it only asks for a redraw.
        /// </summary>
        public void ResetAutoValues() { Invalidate(); }

        private Color ColorOf(Series series)
        {
            return series.Color.IsEmpty ? palette[Series.IndexOf(series) % palette.Length] : series.Color;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var plot = new RectangleF(0, 4, Width, Height - 4);
            foreach (Title title in Titles)
            {
                SizeF size = g.MeasureString(title.Text, title.Font);
                g.DrawString(title.Text, title.Font, Brushes.Black, (Width - size.Width) / 2, plot.Top);
                plot = RectangleF.FromLTRB(plot.Left, plot.Top + size.Height + 2, plot.Right, plot.Bottom);
            }
            // Only the first legend is drawn, always at the right and with every series in it;
            // unlike the library, a series' Legend name is not read.
            if (Legends.Count > 0 && Series.Count > 0)
                plot = RectangleF.FromLTRB(plot.Left, plot.Top, DrawLegend(g, Legends[0], plot), plot.Bottom);
            if (ChartAreas.Count == 0)
                return;
            float height = plot.Height / ChartAreas.Count;
            for (int i = 0; i < ChartAreas.Count; i++)
            {
                ChartArea area = ChartAreas[i];
                DrawArea(g, area, Series.Where(s => s.ChartArea == area.Name || (i == 0 && ChartAreas[s.ChartArea] == null)).ToList(),
                    new RectangleF(plot.Left, plot.Top + i * height, plot.Width, height));
            }
        }

        /// <summary>Draws the legend down the right of the space: a coloured box and the text of each series. Returns where it starts.</summary>
        private float DrawLegend(Graphics g, Legend legend, RectangleF space)
        {
            var texts = Series.Select(s => string.IsNullOrEmpty(s.LegendText) ? s.Name : s.LegendText).ToList();
            float line = legend.Font.GetHeight(g) + 4;
            float width = texts.Max(t => g.MeasureString(t, legend.Font).Width) + line + 12;
            float top = legend.Alignment == StringAlignment.Center ? space.Top + Math.Max(0, (space.Height - line * texts.Count) / 2) : space.Top;
            float left = space.Right - width;
            using (var back = new SolidBrush(legend.BackColor))
                g.FillRectangle(back, left, top, width, line * texts.Count);
            for (int i = 0; i < texts.Count; i++)
            {
                using (var brush = new SolidBrush(ColorOf(Series[i])))
                    g.FillRectangle(brush, left + 4, top + i * line + 3, line - 6, line - 6);
                g.DrawString(texts[i], legend.Font, Brushes.Black, left + line + 2, top + i * line + 2);
            }
            return left - 4;
        }

        private void DrawArea(Graphics g, ChartArea area, List<Series> series, RectangleF space)
        {
            using (var back = new SolidBrush(area.BackColor))
                g.FillRectangle(back, space);
            // The first series' type decides how the whole area is drawn, and every type but the
            // marker ones is drawn as columns or bars, so lines, areas and pies come out as
            // columns; the library draws each series by its own type.
            SeriesChartType type = series.Count > 0 ? series[0].ChartType : SeriesChartType.Column;
            bool bars = type == SeriesChartType.Bar || type == SeriesChartType.StackedBar || type == SeriesChartType.StackedBar100 || type == SeriesChartType.RangeBar;
            bool stacked = type.ToString().StartsWith("Stacked"), percent = type.ToString().EndsWith("100");
            bool markers = type == SeriesChartType.Point || type == SeriesChartType.FastPoint || type == SeriesChartType.Bubble || type == SeriesChartType.BoxPlot;
            int slots = series.Count == 0 ? 0 : series.Max(s => s.Points.Count);
            Func<Series, int, double> value = (s, x) => x < s.Points.Count && s.Points[x].YValues.Length > 0 ? s.Points[x].YValues[0] : 0;
            Func<int, double> total = x => series.Sum(s => Math.Abs(value(s, x)));
            double max = 0;
            for (int x = 0; x < slots; x++)
                max = Math.Max(max, percent ? 100 : stacked ? total(x) : series.Max(s => value(s, x)));
            // The library's IsMarginVisible adds room at the ends of the X axis; here it only sets
            // the headroom above the largest value: a largest value of 50 gives a top of 55 when
            // it is set and 52.5 when it is not.
            max = max <= 0 ? 1 : max * (area.AxisX.IsMarginVisible ? 1.1 : 1.05);

            // The value axis with five steps, the axis title below.
            string axisTitle = area.AxisX.Title;
            float titleHeight = string.IsNullOrEmpty(axisTitle) ? 0 : g.MeasureString(axisTitle, area.AxisX.TitleFont).Height + 2;
            float labelWidth = g.MeasureString(Format(max), area.AxisY.LabelStyle.Font).Width + 4;
            // Room beyond the longest column or bar for the points' labels, along it when they are turned across it.
            float room = series.SelectMany(s => s.Points).Where(p => !string.IsNullOrEmpty(p.Label))
                .Select(p => { SizeF size = g.MeasureString(p.Label, area.AxisX.LabelStyle.Font); return bars != (p.LabelAngle != 0) ? size.Width : size.Height; }).DefaultIfEmpty(0).Max();
            var plot = RectangleF.FromLTRB(space.Left + (bars ? 8 : labelWidth), space.Top + 8 + (bars ? 0 : room), space.Right - 8 - (bars ? room : 0), space.Bottom - titleHeight - (bars ? area.AxisY.LabelStyle.Font.GetHeight(g) + 4 : 8));
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            for (int step = 0; step <= 5; step++)
            {
                double v = max * step / 5;
                string text = Format(v);
                if (bars)
                {
                    float at = plot.Left + plot.Width * step / 5;
                    g.DrawLine(Pens.Gainsboro, at, plot.Top, at, plot.Bottom);
                    g.DrawString(text, area.AxisY.LabelStyle.Font, Brushes.Black, at - g.MeasureString(text, area.AxisY.LabelStyle.Font).Width / 2, plot.Bottom + 2);
                }
                else
                {
                    float at = plot.Bottom - plot.Height * step / 5;
                    g.DrawLine(Pens.Gainsboro, plot.Left, at, plot.Right, at);
                    g.DrawString(text, area.AxisY.LabelStyle.Font, Brushes.Black, space.Left, at - area.AxisY.LabelStyle.Font.GetHeight(g) / 2);
                }
            }
            g.DrawRectangle(Pens.Gray, plot.X, plot.Y, plot.Width, plot.Height);
            if (titleHeight > 0)
                g.DrawString(axisTitle, area.AxisX.TitleFont, Brushes.Black, plot.Left + (plot.Width - g.MeasureString(axisTitle, area.AxisX.TitleFont).Width) / 2, space.Bottom - titleHeight);

            // Each slot (a point's X) is split among the series side by side, or stacked in one column.
            float slot = (bars ? plot.Height : plot.Width) / Math.Max(1, slots);
            int lanes = stacked ? 1 : Math.Max(1, series.Count);
            for (int x = 0; x < slots; x++)
            {
                double below = 0, sum = total(x);
                for (int i = 0; i < series.Count; i++)
                {
                    double v = value(series[i], x);
                    if (percent)
                        v = sum == 0 ? 0 : Math.Abs(v) * 100 / sum;
                    float start = (float)((stacked ? below : 0) / max), length = (float)(v / max);
                    below += v;
                    float lane = slot * 0.8f / lanes, from = x * slot + slot * 0.1f + (stacked ? 0 : i * lane);
                    RectangleF shape = bars
                        ? new RectangleF(plot.Left + plot.Width * start, plot.Top + from, plot.Width * length, lane)
                        : new RectangleF(plot.Left + from, plot.Bottom - plot.Height * (start + length), lane, plot.Height * length);
                    using (var brush = new SolidBrush(ColorOf(series[i])))
                    using (var pen = new Pen(series[i].BorderColor.IsEmpty ? ColorOf(series[i]) : series[i].BorderColor))
                    {
                        if (markers)
                        {
                            float size = Math.Min(12, lane), cx = bars ? shape.Right : shape.Left + lane / 2, cy = bars ? shape.Top + lane / 2 : shape.Top;
                            g.FillEllipse(brush, cx - size / 2, cy - size / 2, size, size);
                            g.DrawEllipse(pen, cx - size / 2, cy - size / 2, size, size);
                        }
                        else
                        {
                            g.FillRectangle(brush, shape);
                            g.DrawRectangle(pen, shape.X, shape.Y, shape.Width, shape.Height);
                        }
                    }
                    if (x < series[i].Points.Count && !string.IsNullOrEmpty(series[i].Points[x].Label))
                        DrawLabel(g, series[i].Points[x], area.AxisX.LabelStyle.Font, bars ? new PointF(shape.Right + 2, shape.Top + lane / 2) : new PointF(shape.Left + lane / 2, shape.Top - 2), bars);
                }
            }
        }

        /// <summary>Draws a point's label by the end of its column or bar, turned by its angle.</summary>
        private static void DrawLabel(Graphics g, DataPoint point, Font font, PointF at, bool bars)
        {
            SizeF size = g.MeasureString(point.Label, font);
            GraphicsState state = g.Save();
            g.TranslateTransform(at.X, at.Y);
            g.RotateTransform(-point.LabelAngle);
            if (bars)
                g.DrawString(point.Label, font, Brushes.Black, 0, -size.Height / 2);
            else if (point.LabelAngle == 0)
                g.DrawString(point.Label, font, Brushes.Black, -size.Width / 2, -size.Height);
            else
                g.DrawString(point.Label, font, Brushes.Black, 0, -size.Height / 2);
            g.Restore(state);
        }

        private static string Format(double value)
        {
            // Steps show as whole numbers with group separators, where the library keeps decimals:
            // a largest value of 1 gives a scale up to 1.1 with steps labelled 0, 0, 0, 1, 1, 1.
            return value.ToString("#,0");
        }
    }
}
