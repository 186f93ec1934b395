/*
 * Draws pie charts with a DevExpress ChartControl from the CDrawingDataPara that the caller
 * assigns before the control loads. On Load, InitialData runs four steps in a fixed order.
 * SeriesInitial turns each Series2D into a chart series, and initChartSeries gives every series a
 * pie view, a label and point options. PieChartInitial sets the title, size and legend, and
 * initialXYDiagram sets up axes that are attached only when the first series is not a pie view.
 * Export later writes whatever the chart shows to an image file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using Microsoft.Win32;

namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
    public class XUCPie : DevExpress.XtraEditors.XtraUserControl
    {
        #region 字段
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraCharts.ChartControl chartControl;
        /// <summary>
        /// These start as placeholders; initChartSeries replaces them with a new instance for each
        /// series, so after loading they point at the objects of the last series.
        /// </summary>
        private DevExpress.XtraCharts.PieSeriesView m_PieSeriesView = new DevExpress.XtraCharts.PieSeriesView();
        private DevExpress.XtraCharts.XYDiagram m_XYDiagram = new DevExpress.XtraCharts.XYDiagram();
        private DevExpress.XtraCharts.PiePointOptions m_PiePointOptions = new PiePointOptions();

        /// <summary>
        /// Set through the CDrawingDataPara property before Load. SeriesInitial and PieChartInitial
        /// check it for null and do nothing without it, while the other two steps read it without a
        /// null check.
        /// </summary>
        private CDrawingDataPara m_CDrawingDataPara;
        //是否以百分比的方式显示
        private bool m_IsPercent = true;
        #endregion
        public XUCPie()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #region 属性
        /// <summary>
        /// Has to be set before the control's Load event, because the data is read only once,
        /// inside InitialData.
        /// </summary>
        public CDrawingDataPara CDrawingDataPara
        {
            set { m_CDrawingDataPara = value; }
            get { return m_CDrawingDataPara; }
        }
        public bool IsPercent
        {
            set { m_IsPercent = value; }
        }
        #endregion
        #region 函数
        private void XUCPie_Load(object sender, System.EventArgs e)
        {
            InitialData();
        }
        //加载数据
        private void InitialData()
        {
            // The order matters: series must exist before initChartSeries styles them.
            // initialXYDiagram runs last, after every series has its view, so its test of
            // Series[0].View sees the final view type.
            SeriesInitial();
            initChartSeries();
            PieChartInitial();
            initialXYDiagram();
        }
        //数据初始化	
        private void SeriesInitial()
        {
            // A null parameter object, a null SeriesList or an empty SeriesList adds nothing. The
            // "Series 1" created in InitializeComponent still remains in chartControl.Series.
            if (m_CDrawingDataPara != null && m_CDrawingDataPara.SeriesList != null && m_CDrawingDataPara.SeriesList.Count > 0)
            {
                Series Series2d = new Series();
                SeriesPoint SeriesPoint2d = new SeriesPoint();
                foreach (Series2D TempSeries in m_CDrawingDataPara.SeriesList)
                {
                    Series2d = new Series();
                    // Legend text is built by appending the non-empty titles, with "\r\n" before
                    // the Y and category titles. For example, X "A", Y empty and category "C" give
                    // "A\r\nC". X empty and Y "B" give "\r\nB", which starts with a line break.
                    if (TempSeries.XAxisIndexTitle != null && TempSeries.XAxisIndexTitle != string.Empty && TempSeries.XAxisIndexTitle != "")
                    {
                        Series2d.LegendText += TempSeries.XAxisIndexTitle;
                    }
                    if (TempSeries.YAxisIndexTitle != null && TempSeries.YAxisIndexTitle != string.Empty && TempSeries.YAxisIndexTitle != "")
                    {
                        Series2d.LegendText += "\r\n";
                        Series2d.LegendText += TempSeries.YAxisIndexTitle;
                    }
                    if (TempSeries.CateAxisIndexTitle != null && TempSeries.CateAxisIndexTitle != string.Empty && TempSeries.CateAxisIndexTitle != "")
                    {
                        Series2d.LegendText += "\r\n";
                        Series2d.LegendText += TempSeries.CateAxisIndexTitle;
                    }
                    foreach (Points2D TempPoints2D in TempSeries.Points2DList)
                    {
                        // Each Points2D becomes one slice: _X is the argument and _Y is the single
                        // value.
                        SeriesPoint2d = new SeriesPoint(TempPoints2D._X, new object[] { TempPoints2D._Y });
                        Series2d.Points.Add(SeriesPoint2d);
                    }
                    chartControl.Series.Add(Series2d);
                }
            }
        }
        //初始化ChartSeries
        private void initChartSeries()
        {
            // The check counts the designer's "Series 1" as well, so it passes even when
            // SeriesInitial added nothing. The loop below also styles that point-less series.
            if (chartControl.Series.Count > 0)
            {
                System.ComponentModel.ISupportInitialize
                    iSupportInitialize = chartControl;

                // The chart is begun first and ended last, and each series and label pair is begun
                // and ended inside it, so the init calls stay properly nested.
                iSupportInitialize.BeginInit();
                this.SuspendLayout();
                DevExpress.XtraCharts.PieSeriesLabel Label = new DevExpress.XtraCharts.PieSeriesLabel();
                foreach (Series Series2d in chartControl.Series)
                {
                    Label = new DevExpress.XtraCharts.PieSeriesLabel();
                    System.ComponentModel.ISupportInitialize
                        iSupportInitialize1 = Series2d,
                        iSupportInitialize2 = Label;

                    iSupportInitialize1.BeginInit();
                    iSupportInitialize2.BeginInit();
                    // Every series gets its own fresh view and options object rather than sharing
                    // one.
                    m_PieSeriesView = new DevExpress.XtraCharts.PieSeriesView();
                    m_PiePointOptions = new DevExpress.XtraCharts.PiePointOptions();
                    this.m_PieSeriesView.Rotation = 90;
                    this.m_PieSeriesView.Border.Color = Color.FromArgb(40, 255, 255, 255);
                    this.m_PiePointOptions.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
                    this.m_PiePointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.General;
                    // Sets percentage values to a precision of 4.
                    this.m_PiePointOptions.PercentOptions.ValuePercentPrecision = 4;
                    Series2d.View = this.m_PieSeriesView;
                    Label.LineLength = 30;
                    Label.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
                    Label.ColumnIndent = 20;
                    Label.Position = PieSeriesLabelPosition.Inside;
                    Label.TextColor = Color.Black;
                    Label.Border.Visible = false;
                    Label.BackColor = System.Drawing.Color.Transparent;
                    Label.Antialiasing = true;
                    Series2d.Label = Label;
                    Series2d.PointOptionsTypeName = "PiePointOptions";
                    Series2d.PointOptions = this.m_PiePointOptions;
                    // Labels are shown when either flag is set, but the Percent format applies
                    // only when IsPercent is true. For example, IsShowValue true with IsPercent
                    // false shows labels with values in General format.
                    if (m_CDrawingDataPara.IsShowValue == true || m_CDrawingDataPara.IsPercent == true)
                    {
                        Series2d.Label.Visible = true;
                        if (this.m_CDrawingDataPara.IsPercent)
                            Series2d.PointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
                    }
                    else
                        Series2d.Label.Visible = false;

                    Series2d.ShowInLegend = true;
                    iSupportInitialize2.EndInit();
                    iSupportInitialize1.EndInit();
                }
                
                iSupportInitialize.EndInit();
                this.ResumeLayout(false);

            }				
        }
        //初始化XYDiagram
        private void initialXYDiagram()
        {
            // Like initChartSeries, this reads m_CDrawingDataPara without a null check and relies
            // on the designer series making Count greater than zero.
            if (chartControl.Series.Count > 0)
            {
				System.ComponentModel.ISupportInitialize
					iSupportInitialize = chartControl,
					iSupportInitialize1 = m_XYDiagram;

				iSupportInitialize.BeginInit();
				iSupportInitialize1.BeginInit();

                //设置图表横坐标标题
				this.SuspendLayout();
                if (m_CDrawingDataPara.XAixsTitle != null && m_CDrawingDataPara.XAixsTitle != string.Empty && m_CDrawingDataPara.XAixsTitle != "")
                {
                    this.m_XYDiagram.AxisX.Title.Visible = true;
                    this.m_XYDiagram.AxisX.Title.Text = m_CDrawingDataPara.XAixsTitle;
                }
                this.m_XYDiagram.AxisX.Visible = m_CDrawingDataPara.IsShowXAxis;
                this.m_XYDiagram.AxisX.GridLines.Visible = m_CDrawingDataPara.IsShowXAixsGridLine;
                this.m_XYDiagram.AxisX.GridLines.MinorVisible = m_CDrawingDataPara.IsShowXAixsMinorGridLine;
                //设置图表纵坐标标题
                if (m_CDrawingDataPara.YAixsTitle != null && m_CDrawingDataPara.YAixsTitle != string.Empty && m_CDrawingDataPara.YAixsTitle != "")
                {
                    this.m_XYDiagram.AxisY.Title.Visible = true;
                    this.m_XYDiagram.AxisY.Title.Text = m_CDrawingDataPara.YAixsTitle;
                }
                this.m_XYDiagram.AxisY.Visible = m_CDrawingDataPara.IsShowYAxis;
                this.m_XYDiagram.AxisY.GridLines.Visible = m_CDrawingDataPara.IsShowYAixsGridLine;
                this.m_XYDiagram.AxisY.GridLines.MinorVisible = m_CDrawingDataPara.IsShowYAixsMinorGridLine;

                // initChartSeries has already given every series a PieSeriesView, so on the Load
                // path this test fails and the chart keeps its pie diagram. The axis settings
                // above then take effect only if a non-pie view is set first.
                if (!(this.chartControl.Series[0].View is DevExpress.XtraCharts.PieSeriesView))
                    this.chartControl.Diagram = this.m_XYDiagram;

				iSupportInitialize1.EndInit();
				iSupportInitialize.EndInit();
				this.ResumeLayout(false);

            }
        }

        //饼图属性初始化
        private void PieChartInitial()
        {
            // Same guard as SeriesInitial, so without data the chart keeps its designer title,
            // size and legend.
            if (m_CDrawingDataPara != null && m_CDrawingDataPara.SeriesList != null && m_CDrawingDataPara.SeriesList.Count > 0)
            {
				System.ComponentModel.ISupportInitialize
					iSupportInitialize = chartControl;

				iSupportInitialize.BeginInit();

				this.SuspendLayout();
                //设置Title
                if (m_CDrawingDataPara != null && m_CDrawingDataPara.ChartTitle != null && m_CDrawingDataPara.ChartTitle != string.Empty && m_CDrawingDataPara.ChartTitle != "")
                {
                    DevExpress.XtraCharts.ChartTitle Title = new ChartTitle();
                    Title.Text = m_CDrawingDataPara.ChartTitle;
                    Title.Visible = true;
                    this.chartControl.Titles.Add(Title);
                }
                else
                {
                    DevExpress.XtraCharts.ChartTitle Title = new ChartTitle();
                    Title.Text = " ";
                    Title.Visible = true;
                    this.chartControl.Titles.Add(Title);
                }

                //设置图表尺寸
                this.chartControl.Size = new Size(m_CDrawingDataPara.WidthSize, m_CDrawingDataPara.HeightSize);

                //设置图例位置
                this.chartControl.Legend.Direction = LegendDirection.TopToBottom;
                // Direction defaults to TopToBottom just above. BOTTOM and TOP switch it to
                // LeftToRight for a horizontal legend, while Right and LEFT keep the vertical list
                // and only move the legend outside the plot.
                this.chartControl.Legend.Visible = m_CDrawingDataPara.IsShowLegend;
                this.chartControl.RuntimeSelection = true;
                // LegendLocation is an int, so each enum member is converted with Convert.ToInt32
                // before the comparison. A value that matches none of the four members leaves the
                // legend's default alignment unchanged.
                if (m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.BOTTOM))
                {
                    this.chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                    this.chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                    this.chartControl.Legend.Direction = LegendDirection.LeftToRight;
                }
                else if (m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.TOP))
                {
                    this.chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.TopOutside;
                    this.chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;
                    this.chartControl.Legend.Direction = LegendDirection.LeftToRight;
                }
                else if (m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.Right))
                {
                    this.chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.RightOutside;
                    this.chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                }
                else if (m_CDrawingDataPara.LegendLocation == Convert.ToInt32(LegendLocation.LEFT))
                {
                    this.chartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.LeftOutside;
                    this.chartControl.Legend.AlignmentVertical = LegendAlignmentVertical.Top;
                }


				iSupportInitialize.EndInit();
				this.ResumeLayout(false);

            }
        }

        /// <summary>
        /// Clicking the chart passes focus to the containing control when there is one; a control
        /// without a parent does nothing.
        /// </summary>
        private void chartControl_Click(object sender, System.EventArgs e)
        {
            if (this.Parent != null)
            {
                this.Parent.Focus();
            }
        }

#endregion
        #region 公共函数
        //导出图片到文件
        public void Export(string _FilePath, ExportType _ExportType)
        {
            // Each ExportType maps to the matching System.Drawing.Imaging format. A type outside
            // these five writes no file.
            if (_ExportType == ExportType.BMP)
            {
                this.chartControl.ExportToImage(_FilePath, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            else if (_ExportType == ExportType.GIF)
            {
                this.chartControl.ExportToImage(_FilePath, System.Drawing.Imaging.ImageFormat.Gif);

                
            }
            else if (_ExportType == ExportType.JPEG)
            {
                this.chartControl.ExportToImage(_FilePath, System.Drawing.Imaging.ImageFormat.Jpeg);

                
            }
            else if (_ExportType == ExportType.PNG)
            {
                this.chartControl.ExportToImage(_FilePath, System.Drawing.Imaging.ImageFormat.Png);
                
            }
            else if (_ExportType == ExportType.TIFF)
            {
                this.chartControl.ExportToImage(_FilePath, System.Drawing.Imaging.ImageFormat.Tiff);
            }
        }

        #endregion

        #region XtraUserControl
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed, and only when disposing is true; the base
            // class releases the rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer adds one empty "Series 1" with a pie view and gives the SeriesTemplate a
        /// pie view too. That series stays in chartControl.Series, which is why later Count checks
        /// are never zero.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            System.ComponentModel.ISupportInitialize 
                iSupportInitialize = chartControl,
                iSupportInitialize1 = series1,
                iSupportInitialize2 = pieSeriesView1,
                iSupportInitialize3 = pieSeriesView2;

            iSupportInitialize.BeginInit();
            iSupportInitialize1.BeginInit();
            iSupportInitialize2.BeginInit();
            iSupportInitialize3.BeginInit();
            this.SuspendLayout();

            //
            // chartControl
            //
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl.Location = new System.Drawing.Point(0, 0);
            this.chartControl.Name = "chartControl";
            series1.PointOptionsTypeName = "PiePointOptions";
            series1.View = pieSeriesView1;
            series1.Name = "Series 1";
            this.chartControl.Series.AddRange(new Series[] { series1 });
            this.chartControl.SeriesTemplate.PointOptionsTypeName = "PiePointOptions";
            this.chartControl.SeriesTemplate.View = pieSeriesView2;
            this.chartControl.Size = new System.Drawing.Size(684, 540);
            this.chartControl.TabIndex = 0;
            this.chartControl.Click += new System.EventHandler(this.chartControl_Click);
            // 
            // XUCPie
            // 
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.chartControl);
            this.Name = "XUCPie";
            this.Size = new System.Drawing.Size(684, 540);
            this.Load += new System.EventHandler(this.XUCPie_Load);
            iSupportInitialize2.EndInit();
            iSupportInitialize1.EndInit();
            iSupportInitialize3.EndInit();
            iSupportInitialize.EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
