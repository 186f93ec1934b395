/*
 * Drives one step of a chart wizard in which every tab edits the same chart-parameter object,
 * which the caller hands in through CDrawingDataPara before the form loads. Load adds the legend
 * radio items, then DataInitial fills each tab from that object, and switching tabs fills the
 * chosen tab again. Each control change runs a matching Collect method that writes the tab's boxes
 * back into the object; Drawing then rebuilds a bar, line or pie preview in that tab's panel from
 * it. Activated hides the axis and grid-line pages for pie charts. The buttons close the dialog
 * with Cancel, No for back, Yes for next, or OK after CollectionData has copied every tab into the
 * object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
    /// <summary>
    ///  统计作图选项设置步骤页3：IPO.St.Dw.3
    /// </summary>
    public partial class UStep3_DrawOptionSet : Form
    {  
        #region 构造函数
        public UStep3_DrawOptionSet()
        {
            InitializeComponent();
        }
        #endregion

        #region 私有变量

        /// <summary>
        /// 图形数据参数类对象
        /// </summary>
        private CDrawingDataPara m_CDrawingDataPara = null;

        /// <summary>
        /// 图形数据参数类对象
        /// </summary>
        public CDrawingDataPara CDrawingDataPara
        {
            // Shared with the caller and with each preview control that Drawing builds. It must be
            // set before Load, whose first read has no null check. Most init and collect methods
            // skip their work while it is null, but Load, CollectChartSize, SetControlVisible and
            // Drawing read it directly.
            get { return m_CDrawingDataPara; }
            set { m_CDrawingDataPara = value; }
        }


        /// <summary>
        /// DataTable类型的原始数据，零序已经去掉
        /// </summary>
        private DataTable m_SourDt = null;

        /// <summary>
        /// DataTable类型的原始数据，零序已经去掉
        /// </summary>
        public DataTable SourDt
        {
            // SourceDataTabInitial fills this from the parameter object's DrawingTable when that
            // table has rows, then binds it to the source-data grid. A value the caller set is
            // replaced on that call.
            get { return m_SourDt; }
            set { m_SourDt = value; }
        }


        /// <summary>
        /// UserControl对象
        /// </summary>
        private XUCBarSideBySide m_XUCBarSideBySide = null;

        /// <summary>
        /// UserControl对象
        /// </summary>
        public XUCBarSideBySide XUCBarSideBySide
        {
            // Holds the latest bar preview that Drawing built. Each redraw replaces it with a new
            // instance, so a reference read from here can go stale after the next control change.
            get { return m_XUCBarSideBySide; }
            set { m_XUCBarSideBySide = value; }
        }


        /// <summary>
        /// UserControl对象
        /// </summary>
        private XUCConstantLine m_XUCConstantLine = null;

        /// <summary>
        /// UserControl对象
        /// </summary>
        public XUCConstantLine XUCConstantLine
        {
            // Holds the latest line preview from Drawing; each redraw of a line chart replaces it
            // with a new instance.
            get { return m_XUCConstantLine; }
            set { m_XUCConstantLine = value; }
        }


        /// <summary>
        /// UserControl对象
        /// </summary>
        private XUCPie m_XUCPie = null;

        /// <summary>
        /// UserControl对象
        /// </summary>
        public XUCPie XUCPie
        {
            // Holds the latest pie preview from Drawing; each redraw of a pie chart replaces it
            // with a new instance.
            get { return m_XUCPie; }
            set { m_XUCPie = value; }
        }

        #endregion

        #region 窗体控件事件响应

        /// <summary>
        /// 窗体加载事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UStep3_DrawOptionSet_Load(object sender, EventArgs e)
        {
            // Any exception, including the one thrown when CDrawingDataPara was not set, is
            // written to the error log. The form then stays open with partly filled tabs.
            try
            {
                // The legend items are added first, so the stored LegendLocation (index 2 when none
                // is stored) finds its item. Selecting it runs LegendTabCollect, which also reads
                // the legend box: that box is set first.
                BindRadioSource();
                chkIsShowLengend.Checked = m_CDrawingDataPara.IsShowLegend;
                // LegendLocation holds a radio index, not an item value, and int.MaxValue means
                // none is stored. Example: with nothing stored, index 2 selects the third item,
                // whose value is 3; the item with value 4 is index 3.
                rdgLocation.SelectedIndex = m_CDrawingDataPara.LegendLocation != int.MaxValue ? m_CDrawingDataPara.LegendLocation : 2;
                // DataInitial then runs LegendTabInitial as well, which sets the same two legend
                // values again and redraws the legend preview.
                DataInitial();
            }
            catch (System.Exception eX)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UStep3_DrawOptionSet", "UStep3_DrawOptionSet_Load", eX.ToString(), "窗体加载事件响应事件失败","窗体加载事件响应事件失败");
            }
        }


        /// <summary>
        /// 选项卡切换集中显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                // Each tab is refilled from the parameter object when it is shown, so its preview
                // reflects edits made on other tabs. The page is matched by comparing its Name
                // with the text of a StaticPageName member.
                if ((e.Page).Name == StaticPageName.PageTitle.ToString())
                {
                    TitleTabInitial();
                }
                else if ((e.Page).Name == StaticPageName.PageAxis.ToString())
                {
                    AxisTabInitial();
                }
                else if ((e.Page).Name == StaticPageName.PageGridLine.ToString())
                {
                    GridLineInitial();
                }
                else if ((e.Page).Name == StaticPageName.PageLegend.ToString())
                {
                    LegendTabInitial();
                }
                else if ((e.Page).Name == StaticPageName.PageDataSign.ToString())
                {
                    DatasignTabInitial();
                }
                else if ((e.Page).Name == StaticPageName.PageSourceData.ToString())
                {
                    SourceDataTabInitial();
                }
                else if ((e.Page).Name == StaticPageName.PageChartSize.ToString())
                {
                    // This is the only path that fills the size controls. DataInitial leaves them
                    // out, so they keep their designer state until a page whose Name matches
                    // PageChartSize is shown.
                    ChartSizeInitial();
                }
            }
            catch (System.Exception eX)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UStep3_DrawOptionSet", "xtraTabControl_SelectedPageChanged", eX.ToString(), "Tab页切换事件响应事件失败" ,"Tab页切换事件响应事件失败");
            }
        }


        /// <summary>
        /// 取消按钮事件响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting DialogResult on a modal form closes it. Cancel leaves the parameter
                // object holding whatever the live control handlers have already written into it.
                this.DialogResult = DialogResult.Cancel;
            }
            catch (System.Exception eX)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UStep3_DrawOptionSet", "sbtnCancel_Click", eX.ToString(), " 取消按钮事件响应事件失败" ," 取消按钮事件响应事件失败");
            }
        }


        /// <summary>
        /// 上一步按钮事件响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // No tells the caller to go back a step. Nothing is collected here, but edits
                // already pushed by the control handlers stay in the shared object.
                this.DialogResult = DialogResult.No;
            }
            catch (System.Exception eX)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UStep3_DrawOptionSet", "sbtnLast_Click", eX.ToString(), "上一步按钮事件响应事件失败" , "上一步按钮事件响应事件失败");
            }
        }


        /// <summary>
        /// 下一步按钮事件响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Yes means next step, and as with back there is no CollectionData call. The
                // separator combo has no change handler, so its choice reaches the object only
                // when DatasignTabCollect runs.
                this.DialogResult = DialogResult.Yes;
            }
            catch (System.Exception eX)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UStep3_DrawOptionSet", "sbtnNext_Click", eX.ToString(), "下一步按钮事件响应事件失败","下一步按钮事件响应事件失败");
            }
        }


        /// <summary>
        /// 完成按钮事件响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Every tab is copied into the object before the result is set. If a collect step
                // throws, the catch logs it and DialogResult stays unset, so the dialog remains
                // open.
                CollectionData();
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception eX)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UStep3_DrawOptionSet", "sbtnOk_Click", eX.ToString(), "完成按钮事件响应事件失败","完成按钮事件响应事件失败");
            }
        }


        /// <summary>
        /// 控制显隐性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UStep3_DrawOptionSet_Activated(object sender, EventArgs e)
        {
            // Runs on each activation, not once, so coming back to the form reapplies the
            // chart-type visibility. This handler has no try block, so an exception from
            // SetControlVisible is not logged here.
            SetControlVisible();
        }

        #endregion

        #region 控件状态设置

        #region 标题页

        /// <summary>
        /// 图形大小默认
        /// </summary>
        private void chkDefaultSize_CheckedChanged(object sender, EventArgs e)
        {
            // The two size boxes act as a pair: checking one clears the other, whose handler then
            // does nothing because it only reacts to becoming checked. Unchecking this box
            // directly leaves both clear; CollectChartSize then reads the spin edits while
            // IsDefaultSize keeps its last value.
            if (chkDefaultSize.Checked)
            {
                m_CDrawingDataPara.IsDefaultSize = true;
                this.chkCustomerSize.Checked = false;
                this.sedWidthSize.Enabled = false;
                this.sedHeightSize.Enabled = false;
                // Stores the fixed default of 787 by 478 in the object. No preview is redrawn for
                // size changes.
                CollectChartSize();
            }
        }
        /// <summary>
        /// 图形大小用户自定义
        /// </summary>
        private void chkCustomerSize_CheckedChanged(object sender, EventArgs e)
        {
            // Also wired to ValueChanged of both size spin edits, so each spin change recollects
            // the size while custom size is checked and is ignored otherwise. Example: width 900
            // and height 500 are stored as 900 and 500. The spin edits allow 200 to 10000 for
            // width and 100 to 10000 for height, in steps of 100.
            if (chkCustomerSize.Checked)
            {
                m_CDrawingDataPara.IsDefaultSize = false;
                this.chkDefaultSize.Checked = false;
                this.sedWidthSize.Enabled = true;
                this.sedHeightSize.Enabled = true;
                CollectChartSize();
            }
        }


        /// <summary>
        /// Y坐标范围默认
        /// </summary>
        private void chkYAxisDefaultRange_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the size pair, the preview runs even when this box is being cleared. If both
            // range boxes end up clear, CollectYAxisRange treats the range as default.
            if (chkYAxisDefaultRange.Checked)
            {
                this.chkYAxisCustomerRange.Checked = false;
                this.lblMaxValue.Enabled = false;
                this.lblMinValue.Enabled = false;
                this.sedMaxValue.Enabled = false;
                this.sedMinValue.Enabled = false;
            }
            XYAixsChartPreview();
        }


        /// <summary>
        /// Y坐标范围用户自定义
        /// </summary>
        private void chkYAxisCustomerRange_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the min and max editors only makes them editable. Their values reach the
            // object through XYAixsChartPreview and CollectYAxisRange.
            if (chkYAxisCustomerRange.Checked)
            {
                this.chkYAxisDefaultRange.Checked = false;
                this.lblMaxValue.Enabled = true;
                this.lblMinValue.Enabled = true;
                this.sedMaxValue.Enabled = true;
                this.sedMinValue.Enabled = true;
            }
            XYAixsChartPreview();
        }


        /// <summary>
        /// 是否显示X坐标轴
        /// </summary>
        private void chkXAxis_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the X and Y axis check boxes, since AxisTabCollect reads both.
            XYAixsChartPreview();
        }

        /// <summary>
        /// Y坐标最大值设置
        /// </summary>
        private void sedMaxValue_ValueChanged(object sender, EventArgs e)
        {
            // Also wired to the minimum spin edit. No order between the two limits is checked, so
            // a minimum above the maximum is stored as entered.
            XYAixsChartPreview();
        }

        #endregion

        #region 标记页

        /// <summary>
        /// 占比AndThounsNum
        /// </summary>
        private void chkPercentSign_CheckedChanged(object sender, EventArgs e)
        {
            // Percent and value labels exclude each other, but both may be clear. Checking this
            // box clears the value box, whose handler collects and redraws first, so the preview
            // is drawn twice.
            if (chkPercentSign.Checked)
            {
                this.chkValueSign.Checked = false;
            }
            ShowChartValue();
        }


        /// <summary>
        /// 数值AndMostDecImalNum
        /// </summary>
        private void chkValueSign_CheckedChanged(object sender, EventArgs e)
        {
            if (chkValueSign.Checked)
            {
                this.chkPercentSign.Checked = false;
            }
            ShowChartValue();
        }


        /// <summary>
        /// 系列名称与类别名称
        /// </summary>
        private void chkSeriesSign_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the series and category check boxes, which may be checked in any
            // combination.
            ShowChartValue();
        }
        #endregion

        #endregion


        #region 页面数据初始化

        /// <summary>
        /// 页面数据初始化
        /// </summary>
        private void DataInitial()
        {
            // Fills six tabs from the object in turn. Each step collects its own tab back and
            // redraws that tab's preview, except the source-data step, which only binds the grid.
            TitleTabInitial();
            AxisTabInitial();
            GridLineInitial();
            LegendTabInitial();
            DatasignTabInitial();
            SourceDataTabInitial();
        }

        /// <summary>
        /// 标题选项卡数据初始化
        /// </summary>
        private void TitleTabInitial()
        {
            if (m_CDrawingDataPara != null)
            {
                // Each Text change runs TitleTabCollect, which reads all three boxes: take the axis titles first.
                string xAixsTitle = m_CDrawingDataPara.XAixsTitle, yAixsTitle = m_CDrawingDataPara.YAixsTitle;
                // A null title leaves the box's current text. The TitleTabCollect call below then
                // writes that text into the object, so a null becomes the box contents, such as an
                // empty string.
                if (m_CDrawingDataPara.ChartTitle != null)
                {
                    this.txtChartTitle.Text = m_CDrawingDataPara.ChartTitle;
                }

                if (xAixsTitle != null)
                {
                    this.txtXAxisTitle.Text = xAixsTitle;
                }

                if (yAixsTitle != null)
                {
                    this.txtYAxisTitle.Text = yAixsTitle;
                }

                // Each Text assignment that changed a value has already collected and redrawn.
                // This call and the draw below cover the case where no box changed, for example
                // reopening the tab with identical titles.
                TitleTabCollect();

                //图形预区显示
                Drawing(pnlChartTitle);
            }
        }


        /// <summary>
        /// 图形大小初始化
        /// </summary>
        private void ChartSizeInitial()
        {
            if (m_CDrawingDataPara != null)
            {
                // Checking the default box fires its handler, which overwrites the stored width
                // and height with 787 by 478.
                if (m_CDrawingDataPara.IsDefaultSize)
                {
                    this.chkDefaultSize.Checked = m_CDrawingDataPara.IsDefaultSize;
                    this.chkCustomerSize.Checked = false;
                    this.lblHeightSize.Enabled = false;
                    this.lblWidthSize.Enabled = false;
                    this.sedWidthSize.Enabled = false;
                    this.sedHeightSize.Enabled = false;
                }
                else
                {
                    // Each size box change runs CollectChartSize, which reads both spin edits: take the size first.
                    int widthSize = m_CDrawingDataPara.WidthSize, heightSize = m_CDrawingDataPara.HeightSize;
                    // Checking the custom box fires its handler, which sets IsDefaultSize to false
                    // and collects from the spin edits; each later Value assignment collects
                    // again. Example: with 900 by 500 stored and the spin edits at 787 by 478, the
                    // object holds 900 by 478 after the width line and 900 by 500 after the height
                    // line.
                    this.chkDefaultSize.Checked = m_CDrawingDataPara.IsDefaultSize;
                    this.chkCustomerSize.Checked = true;
                    this.lblHeightSize.Enabled = true;
                    this.lblWidthSize.Enabled = true;
                    this.sedWidthSize.Enabled = true;
                    this.sedHeightSize.Enabled = true;
                    this.sedWidthSize.Value = System.Convert.ToDecimal(widthSize);
                    this.sedHeightSize.Value = System.Convert.ToDecimal(heightSize);
                }
            }
        }


        /// <summary>
        /// 坐标轴选项卡数据初始化
        /// </summary>
        private void AxisTabInitial()
        {
            if (m_CDrawingDataPara != null)
            {
                // Each Checked or Value change runs AxisTabCollect, which reads all these boxes: take the values first.
                bool isShowXAxis = m_CDrawingDataPara.IsShowXAxis, isShowYAxis = m_CDrawingDataPara.IsShowYAxis, isDefaultYAxisRange = m_CDrawingDataPara.IsDefaultYAxisRange;
                decimal yAxisMaxValue = m_CDrawingDataPara.YAxisMaxValue, yAxisMinValue = m_CDrawingDataPara.YAxisMinValue;
                chkXAxis.Checked = isShowXAxis;
                chkYAxis.Checked = isShowYAxis;
                if (isDefaultYAxisRange)
                {
                    chkYAxisDefaultRange.Checked = true;
                    chkYAxisCustomerRange.Checked = false;
                    sedMaxValue.Enabled = false;
                    sedMinValue.Enabled = false;
                    lblMaxValue.Enabled = false;
                    lblMinValue.Enabled = false;
                }
                else
                {
                    chkYAxisDefaultRange.Checked = false;
                    chkYAxisCustomerRange.Checked = true;
                    sedMaxValue.Enabled = true;
                    sedMinValue.Enabled = true;
                    lblMaxValue.Enabled = true;
                    lblMinValue.Enabled = true;
                }

                // A value of -1 marks an unset limit, and the spin edit then shows the data's real
                // maximum instead. Example: YAxisMaxValue -1 and RealYMaxValue 850 show 850, and
                // with a custom range the spin change then stores 850 in place of -1. With a
                // default range, CollectYAxisRange leaves the stored -1 untouched.
                if (yAxisMaxValue == -1)
                {
                    sedMaxValue.Value = m_CDrawingDataPara.RealYMaxValue;
                }
                else
                {
                    sedMaxValue.Value = yAxisMaxValue;
                }

                if (yAxisMinValue == -1)
                {
                    sedMinValue.Value = m_CDrawingDataPara.RealYMinValue;
                }
                else
                {
                    sedMinValue.Value = yAxisMinValue;
                }
                // Runs even if no control changed, so the axis preview panel is rebuilt on every
                // init.
                XYAixsChartPreview();
            }
        }


        /// <summary>
        /// 网格线选项卡数据初始化
        /// </summary>
        private void GridLineInitial()
        {
            if (m_CDrawingDataPara != null)
            {
                // Each Checked change runs GridLineCollect, which reads all four boxes: take the values first.
                bool[] gridLines = { m_CDrawingDataPara.IsShowXAixsGridLine, m_CDrawingDataPara.IsShowXAixsMinorGridLine, m_CDrawingDataPara.IsShowYAixsGridLine, m_CDrawingDataPara.IsShowYAixsMinorGridLine };
                chkMainGridLine.Checked = gridLines[0];
                chkMinorGridLine.Checked = gridLines[1];
                chkYAxisMainGridLine.Checked = gridLines[2];
                chkYAxisMinorGridLine.Checked = gridLines[3];

                // Collects and draws once more, so the preview is built even when none of the four
                // boxes changed value.
                GridLineCollect();

                //图形预区显示
                Drawing(pnlGridLine);
            }
        }

        /// <summary>
        /// 图例选项初始化
        /// </summary>
        private void LegendTabInitial()
        {
            if (m_CDrawingDataPara != null)
            {
                // If this assignment changes the box, its handler writes the radio group's current
                // index into LegendLocation before the check below reads it.
                chkIsShowLengend.Checked = m_CDrawingDataPara.IsShowLegend;
                //数据加载
                if (m_CDrawingDataPara.LegendLocation != int.MaxValue)
                {
                    rdgLocation.SelectedIndex = m_CDrawingDataPara.LegendLocation;
                }
                else if (rdgLocation.SelectedIndex >= 0)
                {
                    // With no stored location, the current radio selection becomes the stored one.
                    // An empty selection, index -1, leaves the int.MaxValue marker in place.
                    m_CDrawingDataPara.LegendLocation = rdgLocation.SelectedIndex;
                }

                LegendTabCollect();

                //图形预区显示
                Drawing(pnlChartLengend);
            }
        }


        /// <summary>
        /// Fills the data-label tab. Because percent and value exclude each other, storing both as
        /// true ends with percent checked and value cleared: checking percent runs its handler,
        /// which clears the value box.
        /// </summary>
        private void DatasignTabInitial()
        {
            if (m_CDrawingDataPara != null)
            {
                // Each Checked change runs DatasignTabCollect, which reads all four boxes: take the values first.
                bool isSeriesTitle = m_CDrawingDataPara.IsSeriesTitle, isCateIndexTitle = m_CDrawingDataPara.IsCateIndexTitle, isShowValue = m_CDrawingDataPara.IsShowValue, isPercent = m_CDrawingDataPara.IsPercent;
                chkSeriesSign.Checked = isSeriesTitle;
                chkCateSign.Checked = isCateIndexTitle;
                //是否显示值
                chkValueSign.Checked = isShowValue;
                chkPercentSign.Checked = isPercent;

                //值选择初始化
                if (m_CDrawingDataPara.Separator != null)
                {
                    if (cbbSeprate.Properties.Items.Count > 0)
                    {
                        // Each combo item is compared by its first character with the stored
                        // one-character separator, so every item needs at least one character for
                        // Substring(0, 1). The loop does not stop at a match, so when several
                        // items start with the same character the last one is selected.
                        for (int i = 0; i < cbbSeprate.Properties.Items.Count; i++)
                        {
                            if (cbbSeprate.Properties.Items[i].ToString().Substring(0, 1) == m_CDrawingDataPara.Separator)
                            {
                                cbbSeprate.SelectedIndex = i;
                            }
                        }
                    }
                }
                else if (cbbSeprate.Properties.Items.Count > 0 && cbbSeprate.SelectedIndex >= 0)
                {
                    // Nothing is stored yet, so the first character of the selected item becomes
                    // the separator, by the same rule DatasignTabCollect uses.
                    m_CDrawingDataPara.Separator = cbbSeprate.Properties.Items[cbbSeprate.SelectedIndex].ToString().Substring(0, 1);
                }

                // The combo has no change handler, so this collect-and-draw is what writes its
                // selection and redraws the data-label preview.
                ShowChartValue();
            }
        }

        /// <summary>
        /// 源数据选项卡初始化
        /// </summary>
        private void SourceDataTabInitial()
        {
            if (m_CDrawingDataPara != null)
            {
                // A null or empty table leaves the grid and m_SourDt as they were, so an earlier
                // table can stay shown.
                if (m_CDrawingDataPara.DrawingTable != null && m_CDrawingDataPara.DrawingTable.Rows.Count > 0)
                {
                    this.m_SourDt = m_CDrawingDataPara.DrawingTable;
                    // Columns are rebuilt before binding, so the grid shows the columns of the new
                    // table.
                    GridStyleIntial();
                    gridSourceData.DataSource = this.m_SourDt;
                }
            }
        }

        /// <summary>
        /// DataGridView样式初始化
        /// </summary>
        private void GridStyleIntial()
        {
            // The columns of an earlier call are cleared first, so initialising the source-data
            // tab again shows each column once.
            if (m_SourDt != null && m_SourDt.Rows.Count > 0)
            {
                this.ViewSourceData.Columns.Clear();
                DevExpress.XtraGrid.Columns.GridColumn _column = new DevExpress.XtraGrid.Columns.GridColumn();
                foreach (DataColumn dc in m_SourDt.Columns)
                {
                    _column = new DevExpress.XtraGrid.Columns.GridColumn();
                    // Name and FieldName both take the column name, so binding matches by name.
                    // The caption is the DataColumn's Caption, which ADO.NET returns as the column
                    // name when none was set.
                    _column.Name = dc.ColumnName;
                    _column.FieldName = dc.ColumnName;
                    _column.Caption = dc.Caption;
                    _column.BestFit();
                    this.ViewSourceData.Columns.Add(_column);
                    _column.Visible = true;
                }
            }
        }
        #endregion


        #region 页面数据集中收集

        /// <summary>
        /// 对标题部分选项卡中的所有选项和类属性进行赋值
        /// <para>即从XtraUserControl中获取系统数据类</para>
        /// </summary>
        private void TitleTabCollect()
        {
            if (m_CDrawingDataPara != null)
            {
                // Text values are copied as they stand, including empty text.
                m_CDrawingDataPara.ChartTitle = this.txtChartTitle.Text;
                m_CDrawingDataPara.XAixsTitle = this.txtXAxisTitle.Text;
                m_CDrawingDataPara.YAixsTitle = this.txtYAxisTitle.Text;
            }
        }


        /// <summary>
        /// 对坐标轴部分选项卡中的所有选项和类属性进行赋值
        /// <para>即从XtraUserControl中获取系统数据类</para>
        /// </summary>
        private void AxisTabCollect()
        {
            if (m_CDrawingDataPara != null)
            {
                m_CDrawingDataPara.IsShowXAxis = this.chkXAxis.Checked;
                m_CDrawingDataPara.IsShowYAxis = this.chkYAxis.Checked;
                // Also writes the Y-range flag and, for a custom range, both limits.
                CollectYAxisRange();
            }
        }


        /// <summary>
        /// 对网格线部分选项卡中的所有选项和类属性进行赋值
        /// <para>即从XtraUserControl中获取系统数据类</para>
        /// </summary>
        private void GridLineCollect()
        {
            if (m_CDrawingDataPara != null)
            {
                m_CDrawingDataPara.IsShowXAixsGridLine = this.chkMainGridLine.Checked;
                m_CDrawingDataPara.IsShowXAixsMinorGridLine = this.chkMinorGridLine.Checked;
                m_CDrawingDataPara.IsShowYAixsGridLine = this.chkYAxisMainGridLine.Checked;
                m_CDrawingDataPara.IsShowYAixsMinorGridLine = this.chkYAxisMinorGridLine.Checked;
            }
        }

        /// <summary>
        /// 对图例部分选项卡中的所有选项和类属性进行赋值
        /// <para>即从XtraUserControl中获取系统数据类</para>
        /// </summary>
        private void LegendTabCollect()
        {
            if (m_CDrawingDataPara != null)
            {
                m_CDrawingDataPara.IsShowLegend = this.chkIsShowLengend.Checked;
                // With no radio item selected, index -1, the stored location is kept rather than
                // overwritten.
                if (rdgLocation.SelectedIndex >= 0)
                {
                    m_CDrawingDataPara.LegendLocation = rdgLocation.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// 对数据标记部分选项卡中的所有选项和类属性进行赋值
        /// <para>即从XtraUserControl中获取系统数据类</para>
        /// </summary>
        private void DatasignTabCollect()
        {
            if (m_CDrawingDataPara != null)
            {
                m_CDrawingDataPara.IsSeriesTitle = this.chkSeriesSign.Checked;
                m_CDrawingDataPara.IsCateIndexTitle = this.chkCateSign.Checked;
                m_CDrawingDataPara.IsShowValue = this.chkValueSign.Checked;
                m_CDrawingDataPara.IsPercent = this.chkPercentSign.Checked;

                // Without items or a selection, the separator keeps its stored value, which may
                // still be null.
                if (cbbSeprate.Properties.Items.Count > 0 && cbbSeprate.SelectedIndex >= 0)
                {
                    m_CDrawingDataPara.Separator = cbbSeprate.Properties.Items[cbbSeprate.SelectedIndex].ToString().Substring(0, 1);
                }
            }
        }
        /// <summary>
        /// 对图形大小部分选项卡中的所有选项和类属性进行赋值
        /// <para>即从XtraUserControl中获取系统数据类</para>
        /// </summary>
        private void CollectChartSize()
        {
            // Reads only the default box, so with both size boxes clear it takes the spin values.
            // Convert.ToInt32 rounds the decimal to the nearest integer with halves to even, so
            // 787.5 becomes 788. This method does not check for a null parameter object.
            if (this.chkDefaultSize.Checked)
            {
                m_CDrawingDataPara.WidthSize = 787;
                m_CDrawingDataPara.HeightSize = 478;
            }
            else
            {
                m_CDrawingDataPara.WidthSize = System.Convert.ToInt32(this.sedWidthSize.Value);
                m_CDrawingDataPara.HeightSize = System.Convert.ToInt32(this.sedHeightSize.Value);
            }
        }

        /// <summary>
        /// 对Y坐标范围部分选项卡中的所有选项和类属性进行赋值
        /// <para>即从XtraUserControl中获取系统数据类</para>
        /// </summary>
        private void CollectYAxisRange()
        {
            // The range counts as default when the default box is checked or when neither box is.
            // Default leaves the stored limits as they were, including a -1 marker.
            if (this.chkYAxisDefaultRange.Checked || (!this.chkYAxisDefaultRange.Checked && !this.chkYAxisCustomerRange.Checked))
            {
                m_CDrawingDataPara.IsDefaultYAxisRange = true;
            }
            else if (this.chkYAxisCustomerRange.Checked)
            {
                m_CDrawingDataPara.IsDefaultYAxisRange = false;
                // If reading a limit throws, that limit alone falls back: the maximum to
                // decimal.MaxValue and the minimum to 0.
                try
                {
                    m_CDrawingDataPara.YAxisMaxValue = System.Convert.ToDecimal(this.sedMaxValue.Value);
                }
                catch (System.Exception)
                {
                    m_CDrawingDataPara.YAxisMaxValue = decimal.MaxValue;
                }
                try
                {
                    m_CDrawingDataPara.YAxisMinValue = System.Convert.ToDecimal(this.sedMinValue.Value);
                }
                catch (System.Exception)
                {
                    m_CDrawingDataPara.YAxisMinValue = 0;
                }
            }
        }


        /// <summary>
        /// 页面参数数据收集
        /// </summary>
        private void CollectionData()
        {
            // All tabs are collected whatever the chart type, so a pie chart still carries the
            // hidden axis and grid-line values. CollectYAxisRange also runs inside AxisTabCollect,
            // and running it again stores the same result.
            TitleTabCollect();
            AxisTabCollect();
            GridLineCollect();
            LegendTabCollect();
            DatasignTabCollect();
            CollectChartSize();
            CollectYAxisRange();
        }
        private void SetControlVisible()
        {
            // ChartType is compared with the ChartEnum members converted to int. A type other than
            // pie, bar or line leaves the visibility as it was.
            if (m_CDrawingDataPara.ChartType == System.Convert.ToInt32(ChartEnum.Pie))
            {
                this.lblXAxisTitle.Visible = false;
                this.txtXAxisTitle.Visible = false;
                this.lblYAxisTitle.Visible = false;
                this.txtYAxisTitle.Visible = false;
                this.PageAxis.PageVisible = false;
                this.PageGridLine.PageVisible = false;
                // Pie hides the axis titles and the axis and grid-line pages, and offers the
                // percent label.
                this.chkPercentSign.Visible = true;
            }
            else if (m_CDrawingDataPara.ChartType == System.Convert.ToInt32(ChartEnum.Bar)
                || m_CDrawingDataPara.ChartType == System.Convert.ToInt32(ChartEnum.Line))
            {
                this.lblXAxisTitle.Visible = true;
                this.txtXAxisTitle.Visible = true;
                this.lblYAxisTitle.Visible = true;
                this.txtYAxisTitle.Visible = true;
                this.PageAxis.PageVisible = true;
                this.PageGridLine.PageVisible = true;
                this.chkPercentSign.Visible = false;
                // For bar and line, clearing percent runs its handler when the box was checked,
                // which collects and redraws the data-label preview.
                this.chkPercentSign.Checked = false;
            }
        }

        private void SetDefaultSize()
        {
            if (m_CDrawingDataPara != null)
            {
                if (m_CDrawingDataPara.SeriesList.Count > 0)
                {                  
                    int nPointCount = 0;
                    foreach (Series2D sCh in m_CDrawingDataPara.SeriesList)
                    {
                        nPointCount += sCh.Points2DList.Count;
                    }                    
                }
            }
        }
        #endregion

        #region 图形部分
        /// <summary>
        /// 图形预览显示
        /// </summary>
        private void Drawing(Panel _Panel)
        {
            // int.MaxValue marks an unset chart type. When the type is unset, the series list is
            // null or empty, or the type is not bar, line or pie, the panel keeps its earlier
            // content.
            if (m_CDrawingDataPara.ChartType != int.MaxValue && m_CDrawingDataPara.SeriesList != null && m_CDrawingDataPara.SeriesList.Count > 0)
            {
                //柱状图
                if (m_CDrawingDataPara.ChartType == System.Convert.ToInt32(ChartEnum.Bar))
                {
                    // Each call empties the panel and builds a fresh preview control given the
                    // current parameter object, so the preview shows the latest collected values.
                    // Docking makes it fill the tab's panel.
                    _Panel.Controls.Clear();
                    m_XUCBarSideBySide = new XUCBarSideBySide();
                    this.m_XUCBarSideBySide.CDrawingDataPara = this.m_CDrawingDataPara; //把类参数传递给柱状图部件
                    m_XUCBarSideBySide.Dock = DockStyle.Fill;
                    _Panel.Controls.Add(m_XUCBarSideBySide);
                }
                else if (m_CDrawingDataPara.ChartType == System.Convert.ToInt32(ChartEnum.Line))
                {
                    m_XUCConstantLine = new XUCConstantLine();
                    _Panel.Controls.Clear();
                    this.m_XUCConstantLine.CDrawingDataPara = this.m_CDrawingDataPara; //把类参数传递给柱类型点图部件
                    m_XUCConstantLine.Dock = DockStyle.Fill;
                    _Panel.Controls.Add(m_XUCConstantLine);
                }
                else if (m_CDrawingDataPara.ChartType == System.Convert.ToInt32(ChartEnum.Pie))
                {
                    _Panel.Controls.Clear();
                    m_XUCPie = new XUCPie();
                    this.m_XUCPie.CDrawingDataPara = this.m_CDrawingDataPara; //把类参数传递给饼状图部件
                    m_XUCPie.Dock = DockStyle.Fill;
                    _Panel.Controls.Add(m_XUCPie);
                }
            }
        }


        /// <summary>
        /// 对标题选项卡中文本框的响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtChartTitle_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the chart, X-axis and Y-axis title boxes. Each change to any of them
            // collects all three titles and rebuilds the title preview.
            TitleTabCollect();
            //图形预区显示
            Drawing(pnlChartTitle);
        }

        /// <summary>
        /// 网格线选项卡中的勾选框事件响应
        /// <para>应单独存在否则其它事件叠加后事件响应受到影响</para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkMainGridLine_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all four grid-line boxes.
            GridLineCollect();
            //图形预区显示
            Drawing(pnlGridLine);
        }

        /// <summary>
        /// 图例勾选框事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkIsShowLengend_CheckedChanged(object sender, EventArgs e)
        {
            // Also wired to the legend radio group's SelectedIndexChanged, so both a new location
            // and the show-legend box collect and redraw here.
            LegendTabCollect();
            //图形预区显示
            Drawing(pnlChartLengend);
        }

        /// <summary>
        /// 数据标记事件响应
        /// </summary>
        private void ShowChartValue()
        {
            // Called by the data-label check box handlers, by DatasignTabInitial and when
            // SetControlVisible clears the percent box.
            DatasignTabCollect();
            //图形预区显示
            Drawing(pnlChartDataSigned);
        }

        /// <summary>
        /// 坐标轴相关属性改变事件响应
        /// <para>应单独存在否则其它事件叠加后事件响应受到影响</para>  
        /// </summary>
        private void XYAixsChartPreview()
        {
            // Called by the axis check boxes, the range boxes, both limit spin edits and
            // AxisTabInitial.
            AxisTabCollect();
            //图形预区显示
            Drawing(pnlChartAxis);
        }
        /// <summary>
        /// 取得页面设置后的默认值
        /// </summary>
        public CDrawingDataPara GetDefaultValue()
        {
            // Public entry for the caller: brings the stored size in line with the size boxes and
            // returns the same object, or null when none was set. With the default box checked,
            // the result holds 787 by 478.
            if (m_CDrawingDataPara != null)
            {
                CollectChartSize();
            }
            return m_CDrawingDataPara;
        }


        /// <summary>
        /// 图例位置单选框数据初始化
        /// </summary>
        private void BindRadioSource()
        {
            // The Count guard adds the four items only once, so a repeated Load does not duplicate
            // them. The items carry values 0, 2, 3 and 4, but the code stores and restores
            // SelectedIndex, which runs from 0 to 3.
            if (rdgLocation.Properties.Items.Count == 0)
            {
                rdgLocation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_Bottom),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2,GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_Top),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(3, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_Right),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(4, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_Left)});
            }
        }
        #endregion
    }
}
