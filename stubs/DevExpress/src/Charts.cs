// Stand-in for DevExpress.XtraCharts (the library is served by no registry): a chart control that draws its
// series (bars, lines, pie and doughnut) with GDI+ from their points or from their data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, Line, Spline, Area, Point, Pie, Doughnut }
    public enum PieSeriesLabelPosition { Inside, Outside, TwoColumns, Radial, Tangent }
    public enum ResolveOverlappingMode { None, Default, HideOverlapped, JustifyAroundPoint, JustifyAllAroundPoint }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
    public enum MarkerKind { Square, Diamond, Triangle, InvertedTriangle, Circle, Plus, Cross, Star, Pentagon, Hexagon }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }

    public class BorderOptions { public DefaultBoolean Visibility { get; set; } public Color Color { get; set; } }
    public class ChartTitle { public string Text { get; set; } = ""; }

    public class SeriesLabelBase
    {
        public string TextPattern { get; set; } = "{V}";
        public BorderOptions Border { get; } = new BorderOptions();
        public Color BackColor { get; set; } = Color.Empty;
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
    }
    public class PieSeriesLabel : SeriesLabelBase { public PieSeriesLabelPosition Position { get; set; } }
    public class DoughnutSeriesLabel : PieSeriesLabel { }

    public class SeriesViewBase { public Color Color { get; set; } = Color.Empty; }
    public class BarSeriesView : SeriesViewBase { }
    public class MarkerOptions { public MarkerKind Kind { get; set; } public int Size { get; set; } = 8; }
    public class LineSeriesView : SeriesViewBase
    {
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();
        public DefaultBoolean MarkerVisibility { get; set; }
        public AxisYBase AxisY { get; set; }
    }
    public class PieSeriesView : SeriesViewBase { }
    public class DoughnutSeriesView : PieSeriesView { public int HoleRadiusPercent { get; set; } = 60; }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params object[] values) { Argument = Convert.ToString(argument); Values = values.Select(v => Convert.ToDouble(v)).ToArray(); }
        public string Argument { get; set; }
        public double[] Values { get; set; } = new double[0];
        public double Value { get { return Values.Length > 0 ? Values[0] : 0; } }
    }
    public class SeriesPointCollection : Collection<SeriesPoint> { public void AddRange(SeriesPoint[] points) { foreach (SeriesPoint p in points) Add(p); } }
    public class ValueDataMemberCollection : Collection<string> { public void AddRange(string[] members) { foreach (string m in members) Add(m); } }

    /// <summary>One series: its points, or the rows of DataSource through ArgumentDataMember and ValueDataMembers.</summary>
    public class Series
    {
        public Series() : this("", ViewType.Bar) { }
        public Series(string name, ViewType viewType)
        {
            Name = name;
            ViewType = viewType;
            View = viewType == ViewType.Line || viewType == ViewType.Spline ? new LineSeriesView() : viewType == ViewType.Doughnut ? new DoughnutSeriesView() : viewType == ViewType.Pie ? (SeriesViewBase)new PieSeriesView() : new BarSeriesView();
            Label = viewType == ViewType.Doughnut ? new DoughnutSeriesLabel() : viewType == ViewType.Pie ? new PieSeriesLabel() : new SeriesLabelBase();
        }
        public string Name { get; set; }
        public ViewType ViewType { get; }
        public SeriesViewBase View { get; }
        public SeriesLabelBase Label { get; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; } = "";
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public bool Visible { get; set; } = true;
        public DefaultBoolean LabelsVisibility { get; set; }
        public string LegendTextPattern { get; set; } = "";
        public ScaleType ArgumentScaleType { get; set; }
        public bool IsPie { get { return ViewType == ViewType.Pie || ViewType == ViewType.Doughnut; } }

        /// <summary>The points drawn: those of the data source when one is set, else Points.</summary>
        internal List<SeriesPoint> GetPoints()
        {
            IList list = DataSource == null ? null : ListBindingHelper.GetList(DataSource, "") as IList;
            if (list == null || ValueDataMembers.Count == 0) return Points.ToList();
            PropertyDescriptorCollection props = ListBindingHelper.GetListItemProperties(list);
            PropertyDescriptor arg = props.Find(ArgumentDataMember, true), val = props.Find(ValueDataMembers[0], true);
            if (val == null) return Points.ToList();
            return list.Cast<object>().Select(item => new SeriesPoint(arg?.GetValue(item), val.GetValue(item) is DBNull ? 0 : val.GetValue(item))).ToList();
        }

        internal string FormatLabel(SeriesPoint p, double total)
        {
            string text = Label.TextPattern.Replace("{A}", p.Argument);
            text = System.Text.RegularExpressions.Regex.Replace(text, @"\{VP(:([^}]*))?\}", m => (total == 0 ? 0 : p.Value / total).ToString(m.Groups[2].Success ? m.Groups[2].Value : "P0"));
            return System.Text.RegularExpressions.Regex.Replace(text, @"\{V(:([^}]*))?\}", m => p.Value.ToString(m.Groups[2].Success ? m.Groups[2].Value : "G"));
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Action Changed;
        public void AddRange(Series[] series) { foreach (Series s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class Legend
    {
        public DefaultBoolean Visibility { get; set; }
        public LegendDirection Direction { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public BorderOptions Border { get; } = new BorderOptions();
    }

    public class Range
    {
        public bool Auto { get; set; } = true;
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public bool AutoSideMargins { get; set; } = true;
    }
    public class GridLines { public bool Visible { get; set; } }

    public class Axis2D
    {
        public string Name { get; set; } = "";
        public Range WholeRange { get; } = new Range();
        public Range VisualRange { get; } = new Range();
        public GridLines GridLines { get; } = new GridLines();
        public bool Visible { get; set; } = true;
    }
    public class AxisX : Axis2D { }
    public class AxisYBase : Axis2D { public string VisibleInPanesSerializable { get; set; } = ""; }
    public class AxisY : AxisYBase { }
    public class SecondaryAxisY : AxisYBase { public SecondaryAxisY() { } public SecondaryAxisY(string name) { Name = name; } }
    public class SecondaryAxisYCollection : Collection<SecondaryAxisY> { }
    public class XYDiagramPane { public Color BackColor { get; set; } = Color.Empty; public bool BorderVisible { get; set; } = true; }

    public class Diagram { }
    public class SimpleDiagram : Diagram { }
    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool Rotated { get; set; }
        public Axis2D FindAxisYByName(string name) { return AxisY.Name == name ? (Axis2D)AxisY : SecondaryAxesY.FirstOrDefault(a => a.Name == name); }
    }

    /// <summary>Draws its series: bars and lines over shared arguments on an XY diagram, or pie and doughnut slices.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private Diagram diagram;
        private static readonly Color[] palette = { Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162), Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70) };

        public ChartControl() { DoubleBuffered = true; Series = new SeriesCollection { Changed = Invalidate }; BackColor = Color.White; }
        public SeriesCollection Series { get; }
        public Legend Legend { get; } = new Legend();
        public ChartTitle EmptyChartText { get; } = new ChartTitle();
        public Collection<ChartTitle> Titles { get; } = new Collection<ChartTitle>();
        public object DataSource { get; set; }

        /// <summary>An XY diagram while the series are bars or lines, else a simple one.</summary>
        public Diagram Diagram
        {
            get
            {
                bool pie = Series.Count > 0 && Series.All(s => s.IsPie);
                if (diagram == null || (pie && diagram is XYDiagram) || (!pie && !(diagram is XYDiagram))) diagram = pie ? (Diagram)new SimpleDiagram() : new XYDiagram();
                return diagram;
            }
        }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
        public void RefreshData() { Invalidate(); }

        private Color ColorOf(Series s, int index) { return s.View.Color != Color.Empty ? s.View.Color : palette[index % palette.Length]; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            List<Series> shown = Series.Where(s => s.Visible).ToList();
            if (shown.Count == 0 || shown.All(s => s.GetPoints().Count == 0))
            {
                TextRenderer.DrawText(g, EmptyChartText.Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            Rectangle area = Rectangle.Inflate(ClientRectangle, -10, -10);
            var legend = new List<Tuple<string, Color>>();
            if (shown.All(s => s.IsPie)) DrawPie(g, shown[0], area, legend);
            else DrawXY(g, shown, area, legend);
            if (Legend.Visibility == DefaultBoolean.False || legend.Count == 0) return;
            int y = area.Top;
            foreach (var item in legend)
            {
                Size size = TextRenderer.MeasureText(item.Item1, Font);
                int x = area.Right - size.Width - 14;
                using (var b = new SolidBrush(item.Item2)) g.FillRectangle(b, x, y + 3, 10, 10);
                TextRenderer.DrawText(g, item.Item1, Font, new Point(x + 14, y), ForeColor);
                y += size.Height + 2;
            }
        }

        private void DrawPie(Graphics g, Series s, Rectangle area, List<Tuple<string, Color>> legend)
        {
            List<SeriesPoint> points = s.GetPoints();
            double total = points.Sum(p => Math.Max(0, p.Value));
            int d = Math.Min(area.Width * 2 / 3, area.Height);
            var r = new Rectangle(area.Left, area.Top + (area.Height - d) / 2, d, d);
            float start = -90;
            for (int i = 0; i < points.Count; i++)
            {
                float sweep = total == 0 ? 0 : (float)(Math.Max(0, points[i].Value) / total * 360);
                Color c = palette[i % palette.Length];
                using (var b = new SolidBrush(c)) g.FillPie(b, r, start, sweep);
                string text = string.IsNullOrEmpty(s.LegendTextPattern) ? points[i].Argument : s.LegendTextPattern.Replace("{A}", points[i].Argument);
                text = System.Text.RegularExpressions.Regex.Replace(text, @"\{VP(:([^}]*))?\}", m => (total == 0 ? 0 : points[i].Value / total).ToString(m.Groups[2].Success ? m.Groups[2].Value : "P0"));
                legend.Add(Tuple.Create(text, c));
                start += sweep;
            }
            if (s.View is DoughnutSeriesView dv)
            {
                int hole = d * dv.HoleRadiusPercent / 100;
                using (var b = new SolidBrush(BackColor)) g.FillEllipse(b, r.Left + (d - hole) / 2, r.Top + (d - hole) / 2, hole, hole);
            }
        }

        private void DrawXY(Graphics g, List<Series> shown, Rectangle area, List<Tuple<string, Color>> legend)
        {
            var args = shown.SelectMany(s => s.GetPoints().Select(p => p.Argument)).Distinct().ToList();
            double max = Math.Max(1, shown.SelectMany(s => s.GetPoints()).Select(p => p.Value).DefaultIfEmpty(0).Max());
            var plot = new Rectangle(area.Left + 40, area.Top, area.Width - 160, area.Height - 20);
            g.DrawLine(Pens.Gray, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            TextRenderer.DrawText(g, max.ToString("G4"), Font, new Point(area.Left, plot.Top), ForeColor);
            if (args.Count == 0) return;
            float slot = plot.Width / (float)args.Count;
            List<Series> bars = shown.Where(s => !(s.View is LineSeriesView)).ToList();
            for (int i = 0; i < args.Count; i++)
                TextRenderer.DrawText(g, args[i], Font, new Rectangle((int)(plot.Left + i * slot), plot.Bottom + 2, (int)slot, 16), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            for (int si = 0; si < shown.Count; si++)
            {
                Series s = shown[si];
                Color c = ColorOf(s, si);
                legend.Add(Tuple.Create(s.Name, c));
                var pts = s.GetPoints();
                if (s.View is LineSeriesView line)
                {
                    double lineMax = line.AxisY != null && line.AxisY.WholeRange.MaxValue != null ? Convert.ToDouble(line.AxisY.WholeRange.MaxValue) : max;
                    var coords = pts.Select(p => new PointF(plot.Left + (args.IndexOf(p.Argument) + 0.5f) * slot, (float)(plot.Bottom - p.Value / Math.Max(lineMax, 1e-9) * plot.Height))).ToArray();
                    using (var pen = new Pen(c, 2)) if (coords.Length > 1) g.DrawLines(pen, coords);
                    if (line.MarkerVisibility != DefaultBoolean.False) using (var b = new SolidBrush(c)) foreach (PointF p in coords) g.FillEllipse(b, p.X - 3, p.Y - 3, 6, 6);
                    continue;
                }
                int bi = bars.IndexOf(s);
                float width = slot * 0.8f / Math.Max(1, bars.Count);
                using (var b = new SolidBrush(c))
                    foreach (SeriesPoint p in pts)
                    {
                        float h = (float)(p.Value / max * plot.Height);
                        g.FillRectangle(b, plot.Left + args.IndexOf(p.Argument) * slot + slot * 0.1f + bi * width, plot.Bottom - h, width, h);
                    }
            }
        }
    }
}

namespace DevExpress.XtraCharts.Wizard { internal static class NamespaceMarker { } }
