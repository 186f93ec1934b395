// Stand-in for DevExpress (XtraCharts): holds the chart settings and series and draws them plainly (bars side by side,
// lines, pie slices; titles, axis titles and legend); ExportToImage saves that drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// The setting classes only hold values. ChartControl.Draw reads them on every paint and on
    /// every ExportToImage call. It first takes room for titles and legend. It then draws pies if
    /// any series has a PieSeriesView, and otherwise draws bars and lines against one shared value
    /// axis. Many settings are stored but never read, such as label fonts, antialiasing, legend
    /// direction and numeric precision.
    /// </summary>
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }
    public enum PointView { Argument, Values, ArgumentAndValues, SeriesName, Undefined }
    public enum PieSeriesLabelPosition { Inside, Outside, TwoColumns, Radial, Tangent }

    public class RectangularBorder { public Color Color { get; set; } public bool Visible { get; set; } = true; }
    /// <summary>
    /// Both flags start false here for every axis, whereas DevExpress shows value-axis grid lines
    /// by default.
    /// </summary>
    public class GridLines { public bool MinorVisible { get; set; } public bool Visible { get; set; } }
    public class AxisTitle { public string Text { get; set; } = ""; public bool Visible { get; set; } }
    public class AxisLabel { public int Angle { get; set; } public bool Antialiasing { get; set; } }
    public class AxisRange { public bool Auto { get; set; } = true; public object MaxValue { get; set; } public object MinValue { get; set; } }

    public class Axis
    {
        public GridLines GridLines { get; } = new GridLines();
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public AxisRange Range { get; } = new AxisRange();
        public bool Visible { get; set; } = true;
    }
    public class AxisX : Axis { }
    public class AxisY : Axis { }

    public class Diagram { }
    public class XYDiagram : Diagram, ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ChartTitle { public string Text { get; set; } = ""; public bool Visible { get; set; } = true; }
    public class ChartTitleCollection : CollectionBase
    {
        public ChartTitle this[int index] { get { return (ChartTitle)List[index]; } }
        public int Add(ChartTitle title) { return List.Add(title); }
    }

    public class NumericOptions { public NumericFormat Format { get; set; } public int Precision { get; set; } = 2; }
    public class PercentOptions { public int ValuePercentPrecision { get; set; } = 2; }
    public class PointOptions
    {
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
        public PointView PointView { get; set; }
    }
    public class PiePointOptions : PointOptions { public PercentOptions PercentOptions { get; } = new PercentOptions(); }

    public class SeriesLabelBase : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public bool Visible { get; set; } = true;
        public Color BackColor { get; set; }
        public RectangularBorder Border { get; } = new RectangularBorder();
        public string HiddenSerializableString { get; set; }
        public bool LineVisible { get; set; } = true;
    }
    public class SideBySideBarSeriesLabel : SeriesLabelBase { }
    public class PointSeriesLabel : SeriesLabelBase { }
    public class PieSeriesLabel : SeriesLabelBase
    {
        public bool Antialiasing { get; set; }
        public int ColumnIndent { get; set; }
        public Font Font { get; set; }
        public int LineLength { get; set; }
        public PieSeriesLabelPosition Position { get; set; }
        public Color TextColor { get; set; }
    }

    public class SeriesViewBase : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
    public class LineSeriesView : SeriesViewBase { }
    public class PieSeriesView : SeriesViewBase
    {
        public RectangularBorder Border { get; } = new RectangularBorder();
        public int Rotation { get; set; }
    }

    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public SeriesPoint(object argument, params object[] values) { Argument = argument; Values = values; }
        public object Argument { get; set; }
        /// <summary>
        /// DevExpress types Values as double[]; here it is object and keeps whichever array a
        /// constructor got, and drawing uses only its first element.
        /// </summary>
        public object Values { get; set; }
    }
    public class SeriesPointCollection : CollectionBase
    {
        public SeriesPoint this[int index] { get { return (SeriesPoint)List[index]; } }
        public int Add(SeriesPoint point) { return List.Add(point); }
    }

    public class SeriesBase
    {
        public SeriesLabelBase Label { get; set; } = new SeriesLabelBase();
        public string LegendText { get; set; } = "";
        public PointOptions PointOptions { get; set; } = new PointOptions();
        public string PointOptionsTypeName { get; set; }
        public bool ShowInLegend { get; set; } = true;
        public SeriesViewBase View { get; set; } = new SeriesViewBase();
    }
    public class Series : SeriesBase, ISupportInitialize
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; } = "";
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
    public class SeriesCollection : CollectionBase
    {
        public Series this[int index] { get { return (Series)List[index]; } }
        public int Add(Series series) { return List.Add(series); }
        public void AddRange(Series[] series) { foreach (var s in series) List.Add(s); }
    }

    /// <summary>Keeps diagram, legend, titles and series and draws them; ExportToImage saves the same drawing.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.DarkOrange, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.Sienna, Color.SlateGray, Color.OliveDrab };

        public ChartControl() { DoubleBuffered = true; ResizeRedraw = true; BackColor = Color.White; }
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        /// <summary>
        /// Never read here, so clicking the chart selects nothing, unlike DevExpress.
        /// </summary>
        public bool RuntimeSelection { get; set; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp)) Draw(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(filePath, format);
            }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        private static double Value(SeriesPoint p)
        {
            var values = p.Values as IList;
            return values == null || values.Count == 0 || values[0] == null ? 0 : Convert.ToDouble(values[0]);
        }

        private static string Text(double v) { return v.ToString("0.####"); }

        private void Draw(Graphics g, Rectangle area)
        {
            g.Clear(BackColor);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            List<Series> series = Series.Cast<Series>().ToList();
            bool pie = series.Any(s => s.View is PieSeriesView);
            using (var titleFont = new Font(Font.FontFamily, 12, FontStyle.Bold))
                foreach (ChartTitle t in Titles)
                {
                    if (!t.Visible || string.IsNullOrEmpty(t.Text)) continue;
                    SizeF size = g.MeasureString(t.Text, titleFont);
                    g.DrawString(t.Text, titleFont, Brushes.Black, area.Left + (area.Width - size.Width) / 2, area.Top + 4);
                    area = new Rectangle(area.Left, area.Top + (int)size.Height + 6, area.Width, area.Height - (int)size.Height - 6);
                }
            // legend: one entry per series (XY charts) or per pie argument
            var entries = new List<KeyValuePair<string, Color>>();
            if (pie)
            {
                foreach (Series s in series)
                    for (int i = 0; i < s.Points.Count; i++)
                    {
                        string arg = Convert.ToString(s.Points[i].Argument);
                        if (!entries.Any(en => en.Key == arg)) entries.Add(new KeyValuePair<string, Color>(arg, Palette[i % Palette.Length]));
                    }
            }
            else
                for (int i = 0; i < series.Count; i++)
                    if (series[i].ShowInLegend) entries.Add(new KeyValuePair<string, Color>(LegendName(series[i]), Palette[i % Palette.Length]));
            if (Legend.Visible && entries.Count > 0) area = DrawLegend(g, area, entries);
            area.Inflate(-8, -8);
            if (area.Width < 20 || area.Height < 20 || series.Count == 0) return;
            if (pie) DrawPies(g, area, series); else DrawXY(g, area, series);
        }

        private static string LegendName(SeriesBase s)
        {
            string name = string.IsNullOrEmpty(s.LegendText) ? (s as Series)?.Name : s.LegendText;
            return (name ?? "").Trim().Replace("\r\n", " ");
        }

        private Rectangle DrawLegend(Graphics g, Rectangle area, List<KeyValuePair<string, Color>> entries)
        {
            // Legend.Direction is ignored: entries form one row for TopOutside or BottomOutside
            // and one column otherwise, while DevExpress orders and flows entries by Direction.
            bool vertical = Legend.AlignmentVertical == LegendAlignmentVertical.TopOutside || Legend.AlignmentVertical == LegendAlignmentVertical.BottomOutside;
            var sizes = entries.Select(en => g.MeasureString(en.Key, Font)).ToList();
            int lineHeight = (int)Math.Max(14, sizes.Max(sz => sz.Height)) + 2;
            if (vertical)
            {
                int width = (int)sizes.Sum(sz => sz.Width + 24);
                int y = Legend.AlignmentVertical == LegendAlignmentVertical.TopOutside ? area.Top : area.Bottom - lineHeight - 2;
                float x = area.Left + Math.Max(0, (area.Width - width) / 2);
                for (int i = 0; i < entries.Count; i++)
                {
                    DrawEntry(g, entries[i], x, y);
                    x += sizes[i].Width + 24;
                }
                return Legend.AlignmentVertical == LegendAlignmentVertical.TopOutside
                    ? new Rectangle(area.Left, area.Top + lineHeight + 4, area.Width, area.Height - lineHeight - 4)
                    : new Rectangle(area.Left, area.Top, area.Width, area.Height - lineHeight - 4);
            }
            int w = (int)sizes.Max(sz => sz.Width) + 24;
            int left = Legend.AlignmentHorizontal == LegendAlignmentHorizontal.LeftOutside ? area.Left + 4 : area.Right - w - 4;
            for (int i = 0; i < entries.Count; i++) DrawEntry(g, entries[i], left, area.Top + 4 + i * lineHeight);
            return Legend.AlignmentHorizontal == LegendAlignmentHorizontal.LeftOutside
                ? new Rectangle(area.Left + w + 8, area.Top, area.Width - w - 8, area.Height)
                : new Rectangle(area.Left, area.Top, area.Width - w - 8, area.Height);
        }

        private void DrawEntry(Graphics g, KeyValuePair<string, Color> entry, float x, float y)
        {
            using (var brush = new SolidBrush(entry.Value)) g.FillRectangle(brush, x, y + 2, 12, 10);
            g.DrawString(entry.Key, Font, Brushes.Black, x + 16, y);
        }

        private void DrawPies(Graphics g, Rectangle area, List<Series> series)
        {
            series = series.Where(s => s.Points.Count > 0).ToList();   // a series without points draws no pie
            if (series.Count == 0) return;
            int width = area.Width / series.Count;
            for (int n = 0; n < series.Count; n++)
            {
                Series s = series[n];
                string caption = LegendName(s);
                int captionHeight = caption.Length > 0 ? (int)g.MeasureString(caption, Font).Height + 4 : 0;
                int d = Math.Max(10, Math.Min(width - 16, area.Height - captionHeight));
                var box = new Rectangle(area.Left + n * width + (width - d) / 2, area.Top + (area.Height - captionHeight - d) / 2, d, d);
                g.DrawString(caption, Font, Brushes.Black, box.Left + (d - g.MeasureString(caption, Font).Width) / 2, box.Bottom + 2);
                double total = s.Points.Cast<SeriesPoint>().Sum(p => Math.Abs(Value(p)));
                if (total <= 0) { g.DrawEllipse(Pens.Gray, box); continue; }
                float start = -((s.View as PieSeriesView)?.Rotation ?? 0);
                for (int i = 0; i < s.Points.Count; i++)
                {
                    double v = Math.Abs(Value(s.Points[i]));
                    float sweep = (float)(v / total * 360);
                    using (var brush = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(brush, box, start, sweep);
                    g.DrawPie(Pens.White, box, start, sweep);
                    if (s.Label.Visible)
                    {
                        // Labels always sit inside the slice, a third of the diameter from the
                        // centre, whatever Position, LineLength, Font or TextColor say, unlike
                        // DevExpress, which places them by Position.
                        double mid = (start + sweep / 2) * Math.PI / 180;
                        bool percent = s.PointOptions.ValueNumericOptions.Format == NumericFormat.Percent;
                        // Only the Percent format is honoured and Precision is ignored; other
                        // values print as 0.####, so 2.5 shows as 2.5 under Currency too, unlike
                        // DevExpress, which applies Format and Precision.
                        string label = percent ? (v / total).ToString("P" + ((s.PointOptions as PiePointOptions)?.PercentOptions.ValuePercentPrecision ?? 2)) : Text(Value(s.Points[i]));
                        if (s.PointOptions.PointView == PointView.ArgumentAndValues) label = s.Points[i].Argument + ": " + label;
                        SizeF size = g.MeasureString(label, Font);
                        g.DrawString(label, Font, Brushes.Black, box.Left + d / 2f + (float)(Math.Cos(mid) * d / 3) - size.Width / 2, box.Top + d / 2f + (float)(Math.Sin(mid) * d / 3) - size.Height / 2);
                    }
                    start += sweep;
                }
            }
        }

        private void DrawXY(Graphics g, Rectangle area, List<Series> series)
        {
            XYDiagram diagram = Diagram as XYDiagram ?? new XYDiagram();
            // Arguments are always treated as text, in first-seen order and evenly spaced, even
            // when they are numbers or dates, which DevExpress would by default place on a numeric
            // or date scale.
            var arguments = new List<string>();
            foreach (Series s in series)
                foreach (SeriesPoint p in s.Points)
                    if (!arguments.Contains(Convert.ToString(p.Argument))) arguments.Add(Convert.ToString(p.Argument));
            var values = series.SelectMany(s => s.Points.Cast<SeriesPoint>().Select(Value)).ToList();
            double min = Math.Min(0, values.DefaultIfEmpty(0).Min()), max = Math.Max(0, values.DefaultIfEmpty(0).Max());
            if (!diagram.AxisY.Range.Auto && diagram.AxisY.Range.MinValue != null && diagram.AxisY.Range.MaxValue != null)
            {
                min = Convert.ToDouble(diagram.AxisY.Range.MinValue);
                max = Convert.ToDouble(diagram.AxisY.Range.MaxValue);
            }
            if (max <= min) max = min + 1;
            // room for the axis titles, the value labels and the argument labels
            int left = 50, bottom = 40;
            if (diagram.AxisY.Title.Visible)
            {
                g.DrawString(diagram.AxisY.Title.Text, Font, Brushes.Black, area.Left, area.Top);
                area = new Rectangle(area.Left, area.Top + Font.Height + 4, area.Width, area.Height - Font.Height - 4);
            }
            if (diagram.AxisX.Title.Visible)
            {
                SizeF size = g.MeasureString(diagram.AxisX.Title.Text, Font);
                g.DrawString(diagram.AxisX.Title.Text, Font, Brushes.Black, area.Left + (area.Width - size.Width) / 2, area.Bottom - size.Height);
                area = new Rectangle(area.Left, area.Top, area.Width, area.Height - (int)size.Height - 4);
            }
            var plot = new Rectangle(area.Left + left, area.Top + 8, area.Width - left - 8, area.Height - bottom - 8);
            if (plot.Width < 10 || plot.Height < 10) return;
            Func<double, float> y = v => (float)(plot.Bottom - (Math.Max(min, Math.Min(max, v)) - min) / (max - min) * plot.Height);
            // Ticks sit at fixed fifths of the range, not at rounded steps as in DevExpress: a
            // range from 0 to 7 gives 0, 1.4, 2.8, 4.2, 5.6 and 7.
            for (int t = 0; t <= 5; t++)
            {
                double v = min + (max - min) * t / 5;
                if (diagram.AxisY.GridLines.Visible) g.DrawLine(Pens.Gainsboro, plot.Left, y(v), plot.Right, y(v));
                if (diagram.AxisY.Visible)
                {
                    string label = Text(v);
                    g.DrawString(label, Font, Brushes.Black, plot.Left - g.MeasureString(label, Font).Width - 2, y(v) - Font.Height / 2);
                }
            }
            float slot = (float)plot.Width / Math.Max(1, arguments.Count);
            var bars = series.Where(s => !(s.View is LineSeriesView)).ToList();
            for (int a = 0; a < arguments.Count; a++)
            {
                float x = plot.Left + slot * a;
                if (diagram.AxisX.GridLines.Visible) g.DrawLine(Pens.Gainsboro, x + slot / 2, plot.Top, x + slot / 2, plot.Bottom);
                if (!diagram.AxisX.Visible) continue;
                var state = g.Save();
                g.TranslateTransform(x + slot / 2, plot.Bottom + 4);
                g.RotateTransform(diagram.AxisX.Label.Angle == 0 ? 0 : diagram.AxisX.Label.Angle - 360);
                string text = arguments[a];
                float shift = diagram.AxisX.Label.Angle == 0 ? g.MeasureString(text, Font).Width / 2 : g.MeasureString(text, Font).Width;
                g.DrawString(text, Font, Brushes.Black, -shift, 0);
                g.Restore(state);
            }
            if (diagram.AxisX.Visible) g.DrawLine(Pens.Black, plot.Left, y(0), plot.Right, y(0));
            if (diagram.AxisY.Visible) g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            float barWidth = slot * 0.8f / Math.Max(1, bars.Count);
            for (int n = 0; n < series.Count; n++)
            {
                Series s = series[n];
                Color color = Palette[n % Palette.Length];
                var points = new List<PointF>();
                foreach (SeriesPoint p in s.Points)
                {
                    int a = arguments.IndexOf(Convert.ToString(p.Argument));
                    double v = Value(p);
                    PointF top;
                    if (s.View is LineSeriesView)
                    {
                        top = new PointF(plot.Left + slot * a + slot / 2, y(v));
                        points.Add(top);
                    }
                    else
                    {
                        float x = plot.Left + slot * a + slot * 0.1f + barWidth * bars.IndexOf(s);
                        float y0 = y(0), y1 = y(v);
                        using (var brush = new SolidBrush(color)) g.FillRectangle(brush, x, Math.Min(y0, y1), Math.Max(1, barWidth - 1), Math.Abs(y0 - y1));
                        top = new PointF(x + barWidth / 2, y1);
                    }
                    if (s.Label.Visible)
                    {
                        string label = Text(v);
                        g.DrawString(label, Font, Brushes.Black, top.X - g.MeasureString(label, Font).Width / 2, top.Y - Font.Height - 2);
                    }
                }
                using (var pen = new Pen(color, 2))
                {
                    if (points.Count > 1) g.DrawLines(pen, points.ToArray());
                    foreach (PointF p in points) g.DrawEllipse(pen, p.X - 3, p.Y - 3, 6, 6);
                }
            }
        }
    }
}
