// Stand-in for DevExpress (XtraCharts): holds the chart settings and series; draws nothing.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentHorizontal { Left, LeftOutside, Center, Right, RightOutside }
    public enum LegendAlignmentVertical { Top, TopOutside, Center, Bottom, BottomOutside }
    public enum LegendDirection { TopToBottom, BottomToTop, LeftToRight, RightToLeft }
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }
    public enum PointView { Argument, Values, ArgumentAndValues, SeriesName, Undefined }
    public enum PieSeriesLabelPosition { Inside, Outside, TwoColumns, Radial, Tangent }

    public class RectangularBorder { public Color Color { get; set; } public bool Visible { get; set; } = true; }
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

    /// <summary>Keeps diagram, legend, titles and series; draws nothing. ExportToImage saves what the control shows.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        public Diagram Diagram { get; set; } = new XYDiagram();
        public Legend Legend { get; } = new Legend();
        public bool RuntimeSelection { get; set; }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(filePath, format);
            }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
