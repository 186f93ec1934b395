/*
 * Renders a line chart inside a user control from a CDrawingDataPara object that has to be
 * assigned before the control loads. On Load, InitialData first turns each Series2D into a chart
 * series named after its non-empty axis titles. It then gives every series its own line view and
 * label, applies title, size and legend placement, and finally sets up the XY diagram axes. Two of
 * the later steps check only the chart's series count, which in this control is above zero only
 * after SeriesInitial has read a non-null parameter object, so the order matters. Export writes
 * the finished chart to an image file.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
    public partial class XUCConstantLine : XtraUserControl
    {
        /// <summary>
        /// Drawing parameters read by every setup step; all setup happens on Load, so assigning a
        /// new object afterwards changes nothing already drawn.
        /// </summary>
        private CDrawingDataPara m_CDrawingDataPara;

        public XUCConstantLine()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The setter only stores the reference and does not rebuild or redraw the chart.
        /// </summary>
        public CDrawingDataPara CDrawingDataPara
        {
            get
            {
                return m_CDrawingDataPara;
            }
            set
            {
                m_CDrawingDataPara = value;
            }
        }

        #region 数据呈现流程顺序编写
        /// <summary>
        /// 调用数据初始化方法
        /// </summary>
        private void XUCConstantLine_Load(object sender, EventArgs e)
        {
            // Load is the only place the chart gets built, so the parameters must be set before
            // the control first loads.
            InitialData();
        }
        /// <summary>
        /// 数据初始化
        /// </summary>
        private void InitialData()
        {
            // Must run first: initChartSeries and initialXYDiagram skip themselves unless the
            // chart already holds series, and they read m_CDrawingDataPara without a null check.
            SeriesInitial();
            initChartSeries();
            ConstantLineChartInitial();
            initialXYDiagram();
        }
        /// <summary>
        /// Series初始化，增加Series
        /// </summary>
        private void SeriesInitial()
        {
            // Nothing is added when the parameters or their series list are null or empty, which
            // leaves the chart empty and makes every later setup step do nothing.
            if (m_CDrawingDataPara != null && m_CDrawingDataPara.SeriesList != null && m_CDrawingDataPara.SeriesList.Count > 0)
            {
                Series _Series = new Series();
                SeriesPoint _SeriesPoint = new SeriesPoint();
                foreach (Series2D _Series2D in m_CDrawingDataPara.SeriesList)
                {
                    // A fresh series for each Series2D; the objects created before the loop are
                    // replaced before they are used.
                    _Series = new Series();
                    _Series.Name = string.Empty;
                    // The name is built from the X, Y and category titles in that order, skipping
                    // null or empty ones and joining the rest with line breaks; e.g. X "Time",
                    // empty Y and category "Day" give "Time", newline, "Day", while three empty
                    // titles leave the name empty.
                    if (_Series2D.XAxisIndexTitle != null && _Series2D.XAxisIndexTitle != string.Empty && _Series2D.XAxisIndexTitle != "")
                    {
                        if (_Series.Name == string.Empty)
                        {
                            _Series.Name = _Series2D.XAxisIndexTitle;
                        }
                        else
                        {
                            _Series.Name = _Series.Name + System.Environment.NewLine + _Series2D.XAxisIndexTitle;
                        }
                    }
                    if (_Series2D.YAxisIndexTitle != null && _Series2D.YAxisIndexTitle != string.Empty && _Series2D.YAxisIndexTitle != "")
                    {
                        if (_Series.Name == string.Empty)
                        {
                            _Series.Name = _Series2D.YAxisIndexTitle;
                        }
                        else
                        {
                            _Series.Name = _Series.Name + System.Environment.NewLine + _Series2D.YAxisIndexTitle;
                        }
                    }
                    if (_Series2D.CateAxisIndexTitle != null && _Series2D.CateAxisIndexTitle != string.Empty && _Series2D.CateAxisIndexTitle != "")
                    {
                        if (_Series.Name == string.Empty)
                        {
                            _Series.Name = _Series2D.CateAxisIndexTitle;
                        }
                        else
                        {
                            _Series.Name = _Series.Name + System.Environment.NewLine + _Series2D.CateAxisIndexTitle;
                        }
                    }
                    // Every Points2D becomes one point from its _X argument and _Y value; a
                    // Series2D with no points still adds an empty series.
                    foreach (Points2D _Points2D in _Series2D.Points2DList)
                    {
                        _SeriesPoint = new SeriesPoint(_Points2D._X, _Points2D._Y);
                        _Series.Points.Add(_SeriesPoint);
                    }
                    this.chartControl.Series.Add(_Series);
                }

            }
        }

        /// <summary>
        /// 控制Series中的SeriesView以及SeriesLabel的初始
        /// </summary>
        private void initChartSeries()
        {
            // The designer adds no series, so a non-zero count here means SeriesInitial found a
            // non-null parameter object.
            if (chartControl.Series.Count > 0)
            {
                ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
                // BeginInit and SuspendLayout batch the per-series changes so the chart and layout
                // update once, when EndInit and ResumeLayout run after the loop.
                this.SuspendLayout();

                PointSeriesLabel _PointSeriesLabel = new PointSeriesLabel();
                foreach (Series _Series in this.chartControl.Series)
                {
                    _PointSeriesLabel = new PointSeriesLabel();
                    ((System.ComponentModel.ISupportInitialize)(_Series)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(_PointSeriesLabel)).BeginInit();

                    // Each series gets its own new view object; the field is overwritten on every
                    // pass and ends up holding the last series' view, replacing the instance
                    // created at declaration.
                    m_LineSeriesView = new LineSeriesView();

                    _Series.View = this.m_LineSeriesView;

                    _PointSeriesLabel.HiddenSerializableString = "to be serialized";
                    // The label is drawn without a connector line, border or background, so only
                    // its text appears beside each point.
                    _PointSeriesLabel.LineVisible = false;
                    _PointSeriesLabel.Border.Visible = false;
                    _PointSeriesLabel.BackColor = Color.Transparent;
                    _Series.Label = _PointSeriesLabel;
                    // Labels show when either values or percentages are requested; with both flags
                    // false they stay hidden.
                    if (m_CDrawingDataPara.IsShowValue || m_CDrawingDataPara.IsPercent)
                    {
                        _Series.Label.Visible = true;
                    }
                    else
                    {
                        _Series.Label.Visible = false;
                    }
                    ((System.ComponentModel.ISupportInitialize)(_PointSeriesLabel)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(_Series)).EndInit();
                }
                ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
                // Passing false resumes layout without forcing an immediate layout pass.
                this.ResumeLayout(false);
            }
        }


        /// <summary>
        /// 控制Diagram是XYDiagram具体类型下的各项属性
        /// </summary>
        private void initialXYDiagram()
        {
            // Same guard as initChartSeries: with no series, no axis settings are applied and the
            // diagram is not assigned.
            if (chartControl.Series.Count > 0)
            {
                ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_XYDiagram)).BeginInit();
                this.SuspendLayout();
                // An axis title is switched on only for non-empty text; otherwise the title keeps
                // the diagram's default state.
                if (m_CDrawingDataPara.XAixsTitle != null && m_CDrawingDataPara.XAixsTitle != string.Empty && m_CDrawingDataPara.XAixsTitle != "")
                {
                    m_XYDiagram.AxisX.Title.Visible = true;
                    m_XYDiagram.AxisX.Title.Text = m_CDrawingDataPara.XAixsTitle;
                }
                this.m_XYDiagram.AxisX.Visible = m_CDrawingDataPara.IsShowXAxis;
                this.m_XYDiagram.AxisX.GridLines.Visible = m_CDrawingDataPara.IsShowXAixsGridLine;
                this.m_XYDiagram.AxisX.GridLines.MinorVisible = m_CDrawingDataPara.IsShowXAixsMinorGridLine;
                // 315 degrees tilts the X-axis labels diagonally.
                this.m_XYDiagram.AxisX.Label.Angle = 315;
                this.m_XYDiagram.AxisX.Label.Antialiasing = true;
                if (m_CDrawingDataPara.YAixsTitle != null && m_CDrawingDataPara.YAixsTitle != string.Empty && m_CDrawingDataPara.YAixsTitle != "")
                {
                    m_XYDiagram.AxisY.Title.Visible = true;
                    m_XYDiagram.AxisY.Title.Text = m_CDrawingDataPara.YAixsTitle;
                }
                // With IsDefaultYAxisRange false, automatic ranging is turned off and the Y axis
                // spans exactly YAxisMinValue to YAxisMaxValue, e.g. 0 to 100 regardless of the
                // data; otherwise the range follows the data.
                if (!m_CDrawingDataPara.IsDefaultYAxisRange)
                {
                    m_XYDiagram.AxisY.Range.Auto = false;
                    m_XYDiagram.AxisY.Range.MaxValue = m_CDrawingDataPara.YAxisMaxValue;
                    m_XYDiagram.AxisY.Range.MinValue = m_CDrawingDataPara.YAxisMinValue;
                }
                this.m_XYDiagram.AxisY.Visible = m_CDrawingDataPara.IsShowYAxis;
                this.m_XYDiagram.AxisY.GridLines.Visible = m_CDrawingDataPara.IsShowYAixsGridLine;
                this.m_XYDiagram.AxisY.GridLines.MinorVisible = m_CDrawingDataPara.IsShowYAixsMinorGridLine;
                // The diagram is attached only after all its axis properties are set, still inside
                // the BeginInit/EndInit pair.
                chartControl.Diagram = m_XYDiagram;
                ((System.ComponentModel.ISupportInitialize)(this.m_XYDiagram)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
                this.ResumeLayout(false);
            }
        }


        /// <summary>
        /// 整体控件chartControl相关属性
        /// </summary>
        private void ConstantLineChartInitial()
        {
            // Same guard as SeriesInitial, so title, size and legend are left untouched when there
            // are no series.
            if (m_CDrawingDataPara != null && m_CDrawingDataPara.SeriesList != null && m_CDrawingDataPara.SeriesList.Count > 0)
            {
                ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
                this.SuspendLayout();
                // A title is added only for non-empty text, and each call adds another entry to
                // the titles collection.
                if (m_CDrawingDataPara != null && m_CDrawingDataPara.ChartTitle != null && m_CDrawingDataPara.ChartTitle != string.Empty && m_CDrawingDataPara.ChartTitle != "")
                {
                    ChartTitle _ChartTitle = new ChartTitle();
                    _ChartTitle.Text = m_CDrawingDataPara.ChartTitle;
                    _ChartTitle.Visible = true;
                    chartControl.Titles.Add(_ChartTitle);
                }
                this.chartControl.Size = new System.Drawing.Size(m_CDrawingDataPara.WidthSize, m_CDrawingDataPara.HeightSize);
                // Legend entries stack vertically; the integer LegendLocation is then compared
                // with the enum's values: BOTTOM and TOP centre the legend outside the plot below
                // or above it, Right and LEFT put it outside on that side aligned to the top, and
                // any other value keeps the default alignment.
                chartControl.Legend.Direction = LegendDirection.TopToBottom;
                chartControl.Legend.Visible = m_CDrawingDataPara.IsShowLegend;
                chartControl.RuntimeSelection = true;
                //设置colorBar位置
                if (m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.BOTTOM))
                {
                    chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                    chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                }
                else if (m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.TOP))
                {
                    chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside ;
                    chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                }
                else if (m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.Right))
                {
                    chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                    chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                }

                else if (m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.LEFT))
                {
                    chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside;
                    chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                }
                ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
                this.ResumeLayout(false);
            }
        }
        #endregion

        /// <summary>
        /// 图表保存为图片格式
        /// </summary>
        /// <param name="_FilePath">保存路径</param>
        /// <param name="_ExportType">导出类型</param>
        public void Export(string _FilePath, ExportType _ExportType)
        {
            // Each ExportType maps to the matching System.Drawing image format; a type other than
            // these five writes no file.
            if (_ExportType == ExportType.BMP)
            {
                chartControl.ExportToImage(_FilePath, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            else if (_ExportType == ExportType.GIF)
            {
                chartControl.ExportToImage(_FilePath, System.Drawing.Imaging.ImageFormat.Gif);
            }
            else if (_ExportType == ExportType.JPEG)
            {
                chartControl.ExportToImage(_FilePath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            else if (_ExportType == ExportType.PNG)
            {
                chartControl.ExportToImage(_FilePath, System.Drawing.Imaging.ImageFormat.Png);
            }
            else if (_ExportType == ExportType.TIFF)
            {
                chartControl.ExportToImage(_FilePath, System.Drawing.Imaging.ImageFormat.Tiff);
            }
        }

        private void chartControl_Click(object sender, EventArgs e)
        {
            // Clicking the chart hands focus to the containing control, when the control has been
            // placed in one.
            if (this.Parent != null)
                this.Parent.Focus();
        }
    }
}
