// Stand-in for the National Instruments Measurement Studio UI controls that the test screens use
// (ScatterGraph, Thermometer and their axes, plots and cursors). Plain Windows Forms controls with
// exactly the members the screens call: they keep the data they are given (the plots' points, the
// axis ranges, the thermometer's value) and draw it simply. An axis that is not set to Fixed follows
// its data.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    public enum LineStyle { Solid, Dot }
    public enum AxisMode { Fixed, AutoScaleLoose }
    public enum FormatStringMode { Time, TimeSpan }
    [Flags]
    public enum GraphInteractionModes { None = 0, ZoomX = 1, ZoomY = 2, ZoomAroundPoint = 4, PanX = 8, PanY = 16, DragCursor = 32, DragAnnotationCaption = 64, EditRange = 128 }
    public enum ColorPrecedence { UserDefinedColor, UserColor, UserDefined }
    public enum CaptionPosition { Top, Right }
    public enum NumericOutOfRangeMode { SaturateInRange }
    public enum NumericFillMode { SolidFillFromMinimumValueAtBottom, SolidFillFromMinimumValueAtTop }
    public enum CursorSnapMode { Disabled }
    public enum CursorCrosshairMode { Disabled }

    public class Range
    {
        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; private set; }
        public double Maximum { get; private set; }
    }

    public class FormatString
    {
        public FormatString(FormatStringMode mode, string format)
        {
            Mode = mode;
            Format = format;
        }

        public FormatStringMode Mode { get; private set; }
        public string Format { get; private set; }
    }

    public class Border
    {
        public static readonly Border None = new Border();
    }

    public class Divisions
    {
        public Color GridColor { get; set; }
        public LineStyle GridLineStyle { get; set; }
        public bool GridVisible { get; set; }
        public bool TickVisible { get; set; }
        public FormatString LabelFormat { get; set; }
    }

    public abstract class Axis
    {
        private Range range = new Range(0, 10);

        public string Caption { get; set; }
        public Color CaptionBackColor { get; set; }
        public Font CaptionFont { get; set; }
        public Color CaptionForeColor { get; set; }
        public Divisions MajorDivisions { get; private set; } = new Divisions();
        public Divisions MinorDivisions { get; private set; } = new Divisions();
        public AxisMode Mode { get; set; } = AxisMode.AutoScaleLoose;
        public Color OriginLineColor { get; set; }
        public LineStyle OriginLineStyle { get; set; }
        public bool OriginLineVisible { get; set; }

        public Range Range
        {
            get { return range; }
            set { range = value; }
        }

        /// <summary>
        /// In AutoScaleLoose the range takes in the values, widened to whole steps of the power of
        /// ten below their span.
        /// </summary>
        internal void Fit(IEnumerable<float> values)
        {
            if (Mode != AxisMode.AutoScaleLoose || !values.Any()) return;
            double min = values.Min(), max = values.Max();
            double span = max > min ? max - min : Math.Max(Math.Abs(max), 1);
            double step = Math.Pow(10, Math.Floor(Math.Log10(span)));
            min = Math.Floor(min / step) * step;
            max = Math.Ceiling(max / step) * step;
            range = new Range(min, max > min ? max : min + step);
        }

        internal float Fraction(double value)
        {
            double span = range.Maximum - range.Minimum;
            return span == 0 ? 0 : (float)((value - range.Minimum) / span);
        }
    }

    public class XAxis : Axis
    {
        public int MinimumHeight { get; set; }
    }

    public class YAxis : Axis
    {
    }

    public class ScatterPlot
    {
        private List<PointF> points = new List<PointF>();

        public bool AntiAliased { get; set; }
        public int HistoryCapacity { get; set; } = 1000;
        public Color LineColor { get; set; } = Color.Blue;
        public ColorPrecedence LineColorPrecedence { get; set; }
        public float LineWidth { get; set; } = 1;
        public XAxis XAxis { get; set; }
        public YAxis YAxis { get; set; }
        internal Control Graph { get; set; }

        /// <summary>
        /// The points kept, the oldest first; past HistoryCapacity the oldest go.
        /// </summary>
        public PointF[] GetPoints()
        {
            return points.ToArray();
        }

        public void PlotXYAppend(double x, double y)
        {
            points.Add(new PointF((float)x, (float)y));
            if (points.Count > HistoryCapacity) points.RemoveAt(0);
            if (Graph != null) Graph.Invalidate();
        }
    }

    public class XYCursor : ISupportInitialize
    {
        public Color Color { get; set; } = Color.Red;
        public ScatterPlot Plot { get; set; }
        public Size PointSize { get; set; }
        public CursorSnapMode SnapMode { get; set; }
        public CursorCrosshairMode VerticalCrosshairMode { get; set; }
        public double XPosition { get; set; }
        public double YPosition { get; set; }
        public float LineWidth { get; set; } = 1;

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A list that tells each item which graph shows it.
    /// </summary>
    public class GraphCollection<T> : Collection<T>
    {
        private Control graph;

        internal GraphCollection(Control graph)
        {
            this.graph = graph;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item is ScatterPlot) ((ScatterPlot)(object)item).Graph = graph;
            graph.Invalidate();
        }
    }
}

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>
    /// Draws each plot's points as a line in the ranges of the plot's axes.
    /// </summary>
    public class ScatterGraph : Control, ISupportInitialize
    {
        public ScatterGraph()
        {
            Plots = new GraphCollection<ScatterPlot>(this);
            XAxes = new GraphCollection<XAxis>(this);
            YAxes = new GraphCollection<YAxis>(this);
            Cursors = new GraphCollection<XYCursor>(this);
            DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Border Border { get; set; }
        public string Caption { get; set; }
        public Color CaptionBackColor { get; set; }
        public Font CaptionFont { get; set; }
        public CaptionPosition CaptionPosition { get; set; }
        public bool CaptionVisible { get; set; }
        /// <summary>
        /// InteractionMode is only stored, because this stub handles no mouse input. There is no
        /// zooming, panning or cursor dragging, unlike Measurement Studio's ScatterGraph.
        /// </summary>
        public GraphInteractionModes InteractionMode { get; set; }
        public Color PlotAreaColor { get; set; } = Color.White;
        public Color SelectionColor { get; set; }
        public GraphCollection<ScatterPlot> Plots { get; private set; }
        public GraphCollection<XAxis> XAxes { get; private set; }
        public GraphCollection<YAxis> YAxes { get; private set; }
        public GraphCollection<XYCursor> Cursors { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Only the plot area, the caption at its top left, each plot's line and each cursor's line
        /// are drawn. Grid lines, ticks, axis captions, origin lines, Border and CaptionPosition
        /// are left out, unlike Measurement Studio, which draws the divisions and captions it is
        /// set to show.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = new Rectangle(30, 10, Math.Max(1, Width - 40), Math.Max(1, Height - 30));
            using (Brush brush = new SolidBrush(PlotAreaColor)) e.Graphics.FillRectangle(brush, area);
            e.Graphics.DrawRectangle(Pens.Gray, area);
            if (CaptionVisible && !string.IsNullOrEmpty(Caption))
                e.Graphics.DrawString(Caption, CaptionFont ?? Font, Brushes.Black, area.X, 0);
            foreach (XAxis axis in XAxes) axis.Fit(Plots.Where(p => (p.XAxis ?? XAxes[0]) == axis).SelectMany(p => p.GetPoints()).Select(p => p.X));
            foreach (YAxis axis in YAxes) axis.Fit(Plots.Where(p => (p.YAxis ?? YAxes[0]) == axis).SelectMany(p => p.GetPoints()).Select(p => p.Y));
            foreach (ScatterPlot plot in Plots)
            {
                XAxis x = plot.XAxis ?? (XAxes.Count > 0 ? XAxes[0] : null);
                YAxis y = plot.YAxis ?? (YAxes.Count > 0 ? YAxes[0] : null);
                PointF[] points = plot.GetPoints();
                if (x == null || y == null || points.Length < 2) continue;
                for (int i = 0; i < points.Length; i++)
                    points[i] = new PointF(area.X + x.Fraction(points[i].X) * area.Width, area.Bottom - y.Fraction(points[i].Y) * area.Height);
                using (Pen pen = new Pen(plot.LineColor, plot.LineWidth)) e.Graphics.DrawLines(pen, points);
            }
            // Each cursor is drawn only as a full-height line at XPosition. YPosition, PointSize
            // and the snap and crosshair modes are ignored, whereas a Measurement Studio cursor
            // marks the point at both positions.
            foreach (XYCursor cursor in Cursors)
            {
                XAxis x = cursor.Plot != null && cursor.Plot.XAxis != null ? cursor.Plot.XAxis : (XAxes.Count > 0 ? XAxes[0] : null);
                if (x == null) continue;
                float position = area.X + x.Fraction(cursor.XPosition) * area.Width;
                using (Pen pen = new Pen(cursor.Color, cursor.LineWidth)) e.Graphics.DrawLine(pen, position, area.Top, position, area.Bottom);
            }
        }
    }

    /// <summary>
    /// A bar filled up to the value within the range.
    /// </summary>
    public class Thermometer : Control, ISupportInitialize
    {
        private double value;
        private Range range = new Range(0, 100);

        public Thermometer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color FillColor { get; set; } = Color.Red;
        public NumericFillMode FillMode { get; set; }
        public bool InvertedScale { get; set; }
        public NumericOutOfRangeMode OutOfRangeMode { get; set; }

        public Range Range
        {
            get { return range; }
            set { range = value; Invalidate(); }
        }

        public double Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Only the filled bar and its frame are drawn, with no scale or tick labels as Measurement
        /// Studio's Thermometer shows. A value outside the range is cut to it only for drawing, and
        /// Value keeps what was set.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double span = range.Maximum - range.Minimum;
            double fraction = span == 0 ? 0 : Math.Max(0, Math.Min(1, (value - range.Minimum) / span));
            int height = (int)(fraction * (Height - 2));
            bool fromTop = FillMode == NumericFillMode.SolidFillFromMinimumValueAtTop ^ InvertedScale;
            using (Brush brush = new SolidBrush(FillColor))
                e.Graphics.FillRectangle(brush, 1, fromTop ? 1 : Height - 1 - height, Width - 2, height);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
        }
    }
}
