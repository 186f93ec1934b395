/*
 * Draws a side-by-side bar chart with the DevExpress chart control from a CDrawingDataPara that
 * callers assign before the control loads. On Load, InitialData first builds one series per
 * Series2D together with its points. It then applies the chart title, bar labels, size and legend,
 * and finally sets up the XY diagram's axes, titles, gridlines and Y range. All three steps read
 * the same parameter object and share the chart's series collection, and nothing is drawn when the
 * parameters or their series list are missing or empty. Export writes the rendered chart to an
 * image file in one of five formats.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
    /// <summary>
    /// 横轴并排柱状图用户控件
    /// </summary>
    public partial class XUCBarSideBySide : DevExpress.XtraEditors.XtraUserControl
    {
        #region 构造函数
        /// <summary>
        /// 横轴并排柱状图用户控件
        /// </summary>
        public XUCBarSideBySide()
        {
            InitializeComponent();
        }
        #endregion

        #region 成员变量
        /// <summary>
        /// Must be assigned before Load runs. When it is null or its SeriesList is empty, the chart
        /// is left blank.
        /// </summary>
        private CDrawingDataPara m_CDrawingDataPara;
        /// <summary>
        /// A single diagram instance, configured and attached to the chart by initialXYDiagram.
        /// </summary>
        private XYDiagram m_XYDiagram = new XYDiagram();
        #endregion

        #region 属性

        /// <summary>
        /// 作图数据参数
        /// </summary>
        public CDrawingDataPara CDrawingDataPara
        {
            get { return m_CDrawingDataPara; }
            set { m_CDrawingDataPara = value; }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 柱状图用户控件加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XUCBarSideBySide_Load(object sender, EventArgs e)
        {
            // Chart content is built only here, once at load, so assigning CDrawingDataPara
            // afterwards does not redraw anything.
            InitialData();
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        private void InitialData()
        {
            // Order matters: BarChartInitial styles the series already in chartControl.Series, and
            // initialXYDiagram acts only when at least one series exists, so SeriesInitial has to
            // run first.
            SeriesInitial();
            BarChartInitial();
            initialXYDiagram();           
        }

        #region Series图表初始化设置
        /// <summary>
        /// Series图表初始化设置
        /// </summary>
        private void SeriesInitial()
        {
            // Requires parameters with at least one Series2D; otherwise no series are added and
            // the two later steps skip their work as well.
            if (this.m_CDrawingDataPara != null && this.m_CDrawingDataPara.SeriesList != null && this.m_CDrawingDataPara.SeriesList.Count > 0)
            {
                Series _Series = new Series();
                SeriesPoint _SeriesPoint = new SeriesPoint();

                foreach (Series2D _Series2D in m_CDrawingDataPara.SeriesList)
                {

                    // A fresh series is made for each Series2D entry, and its name is built from
                    // that entry's non-empty titles in X, Y, category order.
                    _Series = new Series();

                    if (_Series2D.XAxisIndexTitle != null && _Series2D.XAxisIndexTitle != string.Empty && (_Series2D.XAxisIndexTitle != ""))
                    {
                        if (_Series.Name == string.Empty)
                        {
                            _Series.Name = _Series2D.XAxisIndexTitle;
                        }
                        else
                        {
                            // Once the name is non-empty, later titles are joined after a CRLF.
                            // For example, an X title "A" followed by a category title "B" yields
                            // "A\r\nB", with an empty Y title adding nothing.
                            _Series.Name = _Series.Name + "\r\n" + _Series2D.XAxisIndexTitle;
                        }
                    }

                    if (_Series2D.YAxisIndexTitle != null && _Series2D.YAxisIndexTitle != string.Empty && (_Series2D.YAxisIndexTitle != ""))
                    {
                        if (_Series.Name == string.Empty)
                        {
                            _Series.Name = _Series2D.YAxisIndexTitle;
                        }
                        else
                        {
                            _Series.Name = _Series.Name + "\r\n" + _Series2D.YAxisIndexTitle;
                        }
                        
                    }

                    if (_Series2D.CateAxisIndexTitle != null && _Series2D.CateAxisIndexTitle != string.Empty && (_Series2D.CateAxisIndexTitle != ""))
                    {
                        if (_Series.Name == string.Empty)
                        {
                            _Series.Name = _Series2D.CateAxisIndexTitle;
                        }
                        else
                        {
                            _Series.Name = _Series.Name + "\r\n" + _Series2D.CateAxisIndexTitle;
                        }
                        
                    }

                    foreach (Points2D _Pointer in _Series2D.Points2DList)
                    {

                        // Each Points2D becomes one point whose argument is _X and whose single
                        // value is _Y.
                        _SeriesPoint = new SeriesPoint(_Pointer._X, new double[] { _Pointer._Y });

                        _Series.Points.Add(_SeriesPoint);
                    }

                    // Series are added to the chart in SeriesList order.
                    this.chartControl.Series.Add(_Series);
                }
            }
        }
        #endregion

        #region  图表数据平面设置初始化
        /// <summary>
        /// XYDiagram图表数据平面设置初始化
        /// </summary>
        private void initialXYDiagram()
        {
            // The count is nonzero only after SeriesInitial has added series, which happens only
            // when m_CDrawingDataPara is set, so the parameter reads below rely on this guard.
            if (this.chartControl.Series.Count > 0)
            {
                ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.m_XYDiagram)).BeginInit();
                // BeginInit on the chart and the diagram, plus suspended layout, batch the axis
                // changes. The matching EndInit and ResumeLayout calls follow once the diagram is
                // assigned.
                this.SuspendLayout();

                // Axis titles are switched on only when text is given; otherwise the diagram keeps
                // its default title state.
                if (this.m_CDrawingDataPara.XAixsTitle != null && this.m_CDrawingDataPara.XAixsTitle != string.Empty && (this.m_CDrawingDataPara.XAixsTitle != ""))
                {
                    this.m_XYDiagram.AxisX.Title.Visible = true;
                    this.m_XYDiagram.AxisX.Title.Text = this.m_CDrawingDataPara.XAixsTitle;
                }

                // Axis visibility and major and minor gridline visibility always come from the
                // parameters, whether or not a title was set.
                this.m_XYDiagram.AxisX.Visible = this.m_CDrawingDataPara.IsShowXAxis;
                this.m_XYDiagram.AxisX.GridLines.Visible = this.m_CDrawingDataPara.IsShowXAixsGridLine;
                this.m_XYDiagram.AxisX.GridLines.MinorVisible = this.m_CDrawingDataPara.IsShowXAixsMinorGridLine;

                // An angle of 315 degrees tilts the X-axis labels 45 degrees away from horizontal.
                this.m_XYDiagram.AxisX.Label.Angle = 315;
                this.m_XYDiagram.AxisX.Label.Antialiasing = true;              
                
                
                                
                if (this.m_CDrawingDataPara.YAixsTitle != null && this.m_CDrawingDataPara.YAixsTitle != string.Empty && (this.m_CDrawingDataPara.YAixsTitle != ""))
                {
                    this.m_XYDiagram.AxisY.Title.Visible = true;
                    this.m_XYDiagram.AxisY.Title.Text = this.m_CDrawingDataPara.YAixsTitle;
                }

                // When the default range is off, auto scaling is disabled and the Y axis spans
                // exactly YAxisMinValue to YAxisMaxValue, for example 0 to 100 whatever the data
                // holds.
                if (!this.m_CDrawingDataPara.IsDefaultYAxisRange)
                {
                    this.m_XYDiagram.AxisY.Range.Auto = false;
                    this.m_XYDiagram.AxisY.Range.MaxValue = this.m_CDrawingDataPara.YAxisMaxValue;
                    this.m_XYDiagram.AxisY.Range.MinValue = this.m_CDrawingDataPara.YAxisMinValue;
                }

                this.m_XYDiagram.AxisY.Visible = this.m_CDrawingDataPara.IsShowYAxis;
                this.m_XYDiagram.AxisY.GridLines.Visible = this.m_CDrawingDataPara.IsShowYAixsGridLine;
                this.m_XYDiagram.AxisY.GridLines.MinorVisible = this.m_CDrawingDataPara.IsShowYAixsMinorGridLine;


                // The configured diagram replaces whatever diagram the chart had, and this happens
                // only when series exist.
                this.chartControl.Diagram = this.m_XYDiagram;

                ((System.ComponentModel.ISupportInitialize)(this.m_XYDiagram)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
                this.ResumeLayout(false);
            }
        }

        #endregion

        #region 柱状图表初始化设置
        /// <summary>
        /// 柱状图表初始化设置
        /// </summary>
        private void BarChartInitial()
        {
            // Same guard as in SeriesInitial: without data, the chart gets no title, labels, size
            // or legend settings.
            if (this.m_CDrawingDataPara != null && this.m_CDrawingDataPara.SeriesList != null && this.m_CDrawingDataPara.SeriesList.Count > 0)
            {
                ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
                this.SuspendLayout();

                if (this.m_CDrawingDataPara != null && this.m_CDrawingDataPara.ChartTitle != null && this.m_CDrawingDataPara.ChartTitle != string.Empty && (this.m_CDrawingDataPara.ChartTitle != ""))
                {
                    ChartTitle _ChartTitle = new ChartTitle();

                    _ChartTitle.Text = this.m_CDrawingDataPara.ChartTitle;
                    _ChartTitle.Visible = true;

                    this.chartControl.Titles.Add(_ChartTitle);
                }

           
                SideBySideBarSeriesLabel _Series = new SideBySideBarSeriesLabel();

                foreach (Series _SeriesBar in this.chartControl.Series)
                {
                    // Each series gets its own label object, which has no connector line, no
                    // border and a transparent background.
                    _Series = new SideBySideBarSeriesLabel();
                    ((System.ComponentModel.ISupportInitialize)(_SeriesBar)).BeginInit();
                    ((System.ComponentModel.ISupportInitialize)(_Series)).BeginInit();
                    _Series.HiddenSerializableString = "to be serialized";
                    _Series.LineVisible = false;
                    _Series.Border.Visible = false;
                    _Series.BackColor = Color.Transparent;
                    _SeriesBar.Label = _Series;

                    // Labels are shown when either value display or percent display is requested,
                    // and hidden otherwise.
                    if (this.m_CDrawingDataPara.IsShowValue || this.m_CDrawingDataPara.IsPercent)
                    {
                        _SeriesBar.Label.Visible = true;
                    }
                    else
                    {
                        _SeriesBar.Label.Visible = false;
                    }

                    ((System.ComponentModel.ISupportInitialize)(_Series)).EndInit();
                    ((System.ComponentModel.ISupportInitialize)(_SeriesBar)).EndInit();
                }

                // The chart size is taken from WidthSize and HeightSize of the parameters.
                this.chartControl.Size = new System.Drawing.Size(this.m_CDrawingDataPara.WidthSize, this.m_CDrawingDataPara.HeightSize);
                // Legend items are stacked vertically, and legend visibility follows IsShowLegend.
                this.chartControl.Legend.Direction = LegendDirection.TopToBottom;
                this.chartControl.Legend.Visible = this.m_CDrawingDataPara.IsShowLegend;
                this.chartControl.RuntimeSelection = true;


                // LegendLocation is an integer compared against the enum values. Bottom and top
                // place the legend outside the plot, centred horizontally. Right and left place it
                // outside on that side, aligned to the top. Any other value leaves the legend
                // alignment unchanged.
                if (this.m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.BOTTOM))//底部   
                {
                    this.chartControl.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
                    this.chartControl.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
                }
                else if (this.m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.TOP))//上边
                {
                    this.chartControl.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
                    this.chartControl.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
                }
                else if (this.m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.Right))//右边
                {

                    this.chartControl.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.RightOutside;
                    this.chartControl.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Top;
                }
                else if (this.m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.LEFT))//左边
                {
                    this.chartControl.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.LeftOutside;
                    this.chartControl.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Top;
                }

                ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
                this.ResumeLayout(false);
            }
        }

        #endregion

        #region 导出图片
        /// <summary>
        /// 导出图片
        /// </summary>
        /// <param name="_FilePath">文件路径</param>
        /// <param name="_ExportType">导出文件类型</param>
        public void Export(string _FilePath, ExportType _ExportType)
        {
            // Maps the export type to a System.Drawing ImageFormat. A type other than the five
            // listed writes no file and raises no error here.
            if (_ExportType == ExportType.BMP)
            {
                this.chartControl.ExportToImage(_FilePath, ImageFormat.Bmp);
            }
            else if (_ExportType == ExportType.GIF)
            {
                this.chartControl.ExportToImage(_FilePath, ImageFormat.Gif);
            }
            else if (_ExportType == ExportType.JPEG)
            {
                this.chartControl.ExportToImage(_FilePath, ImageFormat.Jpeg);
            }
            else if (_ExportType == ExportType.PNG)
            {
                this.chartControl.ExportToImage(_FilePath, ImageFormat.Png);
            }
            else if (_ExportType == ExportType.TIFF)
            {
                this.chartControl.ExportToImage(_FilePath, ImageFormat.Tiff);
            }
        }
        #endregion 

        /// <summary>
        /// 单击事件（用于复制图片用）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chartControl_Click(object sender, EventArgs e)
        {
            // Clicking the chart moves focus to the containing control; when there is no parent,
            // the click does nothing.
            if (this.Parent != null)
            {
                this.Parent.Focus();
            }
   
        }
        #endregion

    }
}
