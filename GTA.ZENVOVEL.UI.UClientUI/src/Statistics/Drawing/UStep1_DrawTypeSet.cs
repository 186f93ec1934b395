/*
 * Lets the user choose a bar, line or pie chart for a CDrawingDataPara object supplied by the
 * caller, and previews that choice in pnlChart. The caller assigns CDrawingDataPara before the
 * form loads. On load, Initial fills the radio group and restores any chart type already stored in
 * that object. Each change of the radio selection writes the new ChartType into the same shared
 * object and rebuilds the preview through Drawing. The buttons close the form with Cancel, Yes or
 * OK, and the caller then reads the object or the chart properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
    /// <summary>
    /// 曲线类型选择
    /// </summary>
    public partial class UStep1_DrawTypeSet : Form
    {

        //定义自定义图库参数集
        private CDrawingDataPara m_CDrawingDataPara = null;

        /// <summary>
        /// CDrawingDataPara must be assigned after construction and before Load; otherwise Initial
        /// restores nothing and selection changes are ignored.
        /// </summary>
        public UStep1_DrawTypeSet()
        {
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// 自定义图库(柱状图)参数集
        /// </summary>
        public CDrawingDataPara CDrawingDataPara
        {
            // Returns the object the caller assigned, which the form edits in place by writing
            // ChartType to it.
            get
            {
                return m_CDrawingDataPara;
            }

            set
            {
                m_CDrawingDataPara = value;
            }
        }

        /// <summary>
        /// Holds the bar chart most recently built by Drawing. It stays null until then and is not
        /// cleared when another chart type is drawn later.
        /// </summary>
        private XUCBarSideBySide m_XUCBarSideBySide = null;

        /// <summary>
        /// 柱状图
        /// </summary>
        public XUCBarSideBySide XUCBarSideBySide
        {
            get { return m_XUCBarSideBySide; }
            set { m_XUCBarSideBySide = value; }
        }

        private XUCConstantLine m_XUCConstantLine = null;

        /// <summary>
        /// 折线图
        /// </summary>
        public XUCConstantLine XUCConstantLine
        {
            get { return m_XUCConstantLine; }
            set { m_XUCConstantLine = value; }
        }


        private XUCPie m_XUCPie = null;

        /// <summary>
        /// 饼状图
        /// </summary>
        public XUCPie XUCPie
        {
            get { return m_XUCPie; }
            set { m_XUCPie = value; }
        }
        #endregion

        #region 事件控制


        /// <summary>
        /// 窗体加载
        /// </summary>
        private void UStep1_DrawTypeSet_Load(object sender, EventArgs e)
        {
            // Exceptions from Initial are logged and swallowed, so the form still opens with
            // whatever state was reached before the failure.
            try
            {
                Initial();
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing.UStep2_DataSetFrm", "UStep1_DrawTypeSet_Load", ex.ToString(),
                      "窗体加载响应事件失败", "窗体加载响应事件失败");
            }
        }


        /// <summary>
        /// 图形类型切换
        /// </summary>
        private void rdgChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when there is no selection (index -1) or when no parameter
                // object has been assigned.
                if (rdgChartType.SelectedIndex >= 0 && m_CDrawingDataPara != null)
                {
                    // The item's position (0, 1, 2) is compared with ChartEnum, not the item
                    // values 1 to 3 given in BindRadioSource.
                    if (rdgChartType.SelectedIndex == Convert.ToInt32(ChartEnum.Bar)) //柱状图
                    {
                        m_CDrawingDataPara.ChartType = Convert.ToInt32(ChartEnum.Bar);
                        mmeChartDesc.Text = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.BarChartNote;
                    }
                    else if (rdgChartType.SelectedIndex == Convert.ToInt32(ChartEnum.Line)) //折线图
                    {
                        m_CDrawingDataPara.ChartType = Convert.ToInt32(ChartEnum.Line);
                        mmeChartDesc.Text = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.LineChartNote;

                    }
                    else if (rdgChartType.SelectedIndex == Convert.ToInt32(ChartEnum.Pie)) //饼状图
                    {
                        m_CDrawingDataPara.ChartType = Convert.ToInt32(ChartEnum.Pie);
                        mmeChartDesc.Text = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.PieChartNote;
                    }

                    // If the index matches no branch, ChartType keeps its old value and Drawing
                    // rebuilds that chart.
                    Drawing();
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing.UStep2_DataSetFrm", "rdgChartType_SelectedIndexChanged", ex.ToString(),
                    "图表类型切换响应事件失败", "图表类型切换响应事件失败");
            }
        }


        /// <summary>
        /// 取消按钮
        /// </summary>
        private void sbtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting DialogResult closes a form shown modally. Cancel, Yes and OK let the
                // caller tell the three buttons apart.
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing.UStep2_DataSetFrm", "sbtnCancel_Click", ex.ToString(),
                    "取消按钮响应事件失败", "取消按钮响应事件失败");
            }
        }



        /// <summary>
        /// 上一个按钮
        /// </summary>
        private void sbtnLast_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// 下一个按钮
        /// </summary>
        private void sbtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Yes marks moving on to the next step, as distinct from OK for finishing.
                this.DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing.UStep2_DataSetFrm", "sbtnNext_Click", ex.ToString(),
                    "下一个按钮响应事件失败", "下一个按钮响应事件失败");
            }
        }


        /// <summary>
        /// 完成按钮
        /// </summary>
        private void sbtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing.UStep2_DataSetFrm", "sbtnOk_Click", ex.ToString(),
                    "完成按钮响应事件失败", "完成按钮响应事件失败");
            }
        }


        #endregion

        #region 函数集

        /// <summary>
        /// 初始化
        /// </summary>
        private void Initial()
        {
            //曲线类型下拉框绑定数据源
            BindRadioSource();
            //根据用户数据默认加载图形
            if (m_CDrawingDataPara != null && m_CDrawingDataPara.ChartType != Int32.MaxValue)
            {
                // Int32.MaxValue is treated as no chart type chosen. Assigning SelectedIndex
                // raises SelectedIndexChanged, which draws, only when the index actually changes;
                // the explicit Drawing call covers an unchanged index.
                rdgChartType.SelectedIndex = m_CDrawingDataPara.ChartType;
                Drawing();
            }
        }


        /// <summary>
        /// 根据自定义的绘图参数集绘制相应图形
        /// </summary>
        private void Drawing()
        {
            // A preview is built only when a type is set and SeriesList holds at least one series;
            // otherwise pnlChart keeps its previous content.
            if (m_CDrawingDataPara.ChartType != Int32.MaxValue && m_CDrawingDataPara.SeriesList != null && m_CDrawingDataPara.SeriesList.Count > 0)
            {
                if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Bar)) //柱状图
                {
                    // Each branch clears the panel so that only one chart is shown, then builds a
                    // new control that shares the same parameter object and fills the panel.
                    pnlChart.Controls.Clear();
                    m_XUCBarSideBySide = new XUCBarSideBySide();
                    m_XUCBarSideBySide.CDrawingDataPara = m_CDrawingDataPara;
                    m_XUCBarSideBySide.Dock = DockStyle.Fill;
                    pnlChart.Controls.Add(m_XUCBarSideBySide);
                }
                else if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Line)) //折线图
                {
                    m_XUCConstantLine = new XUCConstantLine();
                    pnlChart.Controls.Clear();
                    m_XUCConstantLine.CDrawingDataPara = m_CDrawingDataPara;
                    m_XUCConstantLine.Dock = DockStyle.Fill;
                    pnlChart.Controls.Add(m_XUCConstantLine);

                }
                else if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Pie)) //饼状图
                {
                    pnlChart.Controls.Clear();
                    m_XUCPie = new XUCPie();
                    m_XUCPie.CDrawingDataPara = m_CDrawingDataPara;
                    m_XUCPie.Dock = DockStyle.Fill;
                    pnlChart.Controls.Add(m_XUCPie);
                }
            }
        }



        /// <summary>
        /// 获得默认值
        /// </summary>
        /// <returns></returns>
        public CDrawingDataPara GetDefaultValue()
        {
            // Sets the type to bar on the existing object and returns that same object, so
            // m_CDrawingDataPara must already be assigned.
            m_CDrawingDataPara.ChartType = Convert.ToInt32(ChartEnum.Bar);
            return m_CDrawingDataPara;
            
        }


        /// <summary>
        /// 曲线类型下拉框绑定数据源
        /// </summary>
        private void BindRadioSource()
        {
            // The empty check stops the three items from being added twice if Initial runs again.
            if (rdgChartType.Properties.Items.Count == 0)
            {
                this.rdgChartType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_BarChart),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_LineChart), 
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_PieChart)});
            }
        }

        #endregion
    }
}
