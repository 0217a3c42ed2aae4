/*
 * Stand-in for the .NET Framework chart (System.Windows.Forms.DataVisualization) under Mono, whose
 * own Chart throws NotImplementedException in BeginInit. It holds only the types and members that
 * testmovementRL uses. Chart draws each series' points as a line in the series' Color and
 * BorderWidth: X over the axis Minimum..Maximum, Y scaled to the points on the series' own axis
 * (primary or secondary), over the chart area's BackColor. Titles are plain text at their
 * position and orientation; axes, grid, labels and legend are not drawn.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum TextOrientation { Auto, Horizontal, Rotated90, Rotated270, Stacked }
    public enum SeriesChartType { Point, Line }
    public enum AxisType { Primary, Secondary }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartNamedElementCollection<Legend> Legends { get; private set; }
        public ChartNamedElementCollection<Series> Series { get; private set; }
        public ChartNamedElementCollection<Title> Titles { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (ChartArea area in ChartAreas)
            {
                RectangleF plot = area.InnerPlotPosition.Place(area.Position.Place(ClientRectangle));
                using (Brush brush = new SolidBrush(area.BackColor))
                    e.Graphics.FillRectangle(brush, plot);
                // ChartType is never read, so every series is drawn as a line, while the real
                // chart draws a Point series as markers.
                foreach (Series series in Series.Where(s => s.ChartArea == area.Name && s.Points.Count > 1))
                {
                    PointF[] onAxis = Series.Where(s => s.ChartArea == area.Name && s.YAxisType == series.YAxisType).SelectMany(s => s.Points).ToArray();
                    double xMin = double.IsNaN(area.AxisX.Minimum) ? onAxis.Min(p => p.X) : area.AxisX.Minimum;
                    double xMax = double.IsNaN(area.AxisX.Maximum) ? onAxis.Max(p => p.X) : area.AxisX.Maximum;
                    // The Y range is always the span of the points on that axis: AxisY and AxisY2
                    // Minimum, Maximum and IsStartedFromZero are ignored here, while the real
                    // chart honours them, with IsStartedFromZero true by default.
                    double yMin = onAxis.Min(p => p.Y);
                    double yMax = onAxis.Max(p => p.Y);
                    if (yMax == yMin)
                    {
                        yMin -= 1;
                        yMax += 1;
                    }
                    PointF[] line = series.Points.Select(p => new PointF(
                        (float)(plot.X + (p.X - xMin) / (xMax - xMin) * plot.Width),
                        (float)(plot.Bottom - (p.Y - yMin) / (yMax - yMin) * plot.Height))).ToArray();
                    using (Pen pen = new Pen(series.Color, series.BorderWidth))
                        e.Graphics.DrawLines(pen, line);
                }
            }
            foreach (Title title in Titles)
            {
                PointF at = title.Position.Place(ClientRectangle).Location;
                e.Graphics.ResetTransform();
                e.Graphics.TranslateTransform(at.X, at.Y);
                if (title.TextOrientation == TextOrientation.Rotated90)
                    e.Graphics.RotateTransform(90);
                if (title.TextOrientation == TextOrientation.Rotated270)
                    e.Graphics.RotateTransform(270);
                using (Brush brush = new SolidBrush(title.ForeColor))
                    e.Graphics.DrawString(title.Text, title.Font, brush, 0, 0);
            }
        }
    }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
        internal Chart Chart;
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

        public T this[string name]
        {
            // A name that is not in the collection throws InvalidOperationException from First in
            // this stub, where the real collection throws ArgumentException.
            get { return this.First(item => item.Name == name); }
        }

        /// <summary>
        /// Duplicate names are accepted here without a check, while the real collection rejects
        /// them with ArgumentException.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    /// <summary>
    /// Position in percent of the enclosing rectangle; Auto takes all of it.
    /// </summary>
    public class ElementPosition
    {
        public bool Auto { get; set; } = true;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; } = 100f;
        public float Height { get; set; } = 100f;

        internal RectangleF Place(RectangleF outer)
        {
            if (Auto)
                return outer;
            return new RectangleF(outer.X + outer.Width * X / 100f, outer.Y + outer.Height * Y / 100f, outer.Width * Width / 100f, outer.Height * Height / 100f);
        }
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Color BackColor { get; set; } = Color.White;
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public ElementPosition Position { get; } = new ElementPosition();
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public double Maximum { get; set; } = double.NaN;
        public double Minimum { get; set; } = double.NaN;
        public TextOrientation TextOrientation { get; set; }
        public string Title { get; set; }
        public Font TitleFont { get; set; }
        public Color TitleForeColor { get; set; }
        public bool IsLabelAutoFit { get; set; }
        public bool IsStartedFromZero { get; set; }
    }

    public class LabelStyle
    {
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class TickMark : Grid
    {
    }

    public class Title : ChartNamedElement
    {
        public Color BackColor { get; set; }
        public int BorderWidth { get; set; }
        public string DockedToChartArea { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public ElementPosition Position { get; } = new ElementPosition();
        public string Text { get; set; }
        public TextOrientation TextOrientation { get; set; }
    }

    public class Legend : ChartNamedElement
    {
        public int BorderWidth { get; set; }
        public string DockedToChartArea { get; set; }
        public bool Enabled { get; set; }
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public int BorderWidth { get; set; } = 1;
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.Black;
        public string Legend { get; set; }
        public AxisType YAxisType { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class DataPointCollection : Collection<PointF>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        /// <summary>
        /// Returns nothing in this stub, where the real AddXY returns the new point's index.
        /// </summary>
        public void AddXY(double x, double y)
        {
            Add(new PointF((float)x, (float)y));
        }

        protected override void InsertItem(int index, PointF item)
        {
            base.InsertItem(index, item);
            series.Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Chart?.Invalidate();
        }
    }
}
