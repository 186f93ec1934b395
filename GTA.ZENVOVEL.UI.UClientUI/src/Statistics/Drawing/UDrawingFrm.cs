/*
 * Builds a chart from statistics data through three step dialogs and shows it in the form. On
 * load, the statistics field rows are sorted into X-axis, category and Y-axis lists, defaults are
 * taken from the type, data-source and option dialogs in that order, and a first chart is drawn.
 * Each step dialog is shown modally with the shared CDrawingDataPara, and its DialogResult decides
 * whether to draw, move to another step, or roll back the chart type. m_ChartType holds the last
 * committed chart type (int.MaxValue while none). m_IsChartTypeUI mutes the type combo's handler
 * while code changes its selection. Drawing replaces the contents of pnlFillOn with a new chart
 * control for the current type, and the export paths write that control to an image file the user
 * picks.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.EntityClass.Client;
using GTA.ZENVOVEL.SERVICE.RalleMex;
namespace GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing
{
    public partial class UDrawingFrm : Form
    {
        #region 属性设置
        /// <summary>
        /// Shared parameter object handed to every step dialog and chart control. After each dialog
        /// or GetDefaultValue call, the field is replaced by whatever object the dialog returns, so
        /// later steps always see the latest one.
        /// </summary>
        private CDrawingDataPara m_CDrawingDataPara = new CDrawingDataPara();

        /// <summary>
        /// 绘图所需数据包
        /// </summary>
        public CDrawingDataPara CDrawingDataPara
        {
            get { return m_CDrawingDataPara; }
            set { m_CDrawingDataPara = value; }
        }

        /// <summary>
        /// The step dialogs are created on first use, either here in SetDefaultPara or in their
        /// Show methods. After that, the same instance is shown again on every later opening.
        /// </summary>
        private UStep1_DrawTypeSet m_UStep1_DrawTypeSet;

        /// <summary>
        /// 第一步:画图类型选择
        /// </summary>
        public UStep1_DrawTypeSet UStep1_DrawTypeSet
        {
            get { return m_UStep1_DrawTypeSet; }
            set { m_UStep1_DrawTypeSet = value; }
        }

        private UStep2_DataSetFrm m_UStep2_DataSetFrm;

        /// <summary>
        /// 第二步:数据源设置
        /// </summary>
        public UStep2_DataSetFrm UStep2_DataSetFrm
        {
            get { return m_UStep2_DataSetFrm; }
            set { m_UStep2_DataSetFrm = value; }
        }

        private UStep3_DrawOptionSet m_UStep3_DrawOptionSet;

        /// <summary>
        /// 第三步:画图选项设置
        /// </summary>
        public UStep3_DrawOptionSet UStep3_DrawOptionSet
        {
            get { return m_UStep3_DrawOptionSet; }
            set { m_UStep3_DrawOptionSet = value; }
        }

        /// <summary>
        /// Holds the bar chart most recently built by Drawing, which creates a new instance on
        /// every draw. ExportIamge uses this field only while ChartType is Bar.
        /// </summary>
        private XUCBarSideBySide m_XUCBarSideBySide;

        /// <summary>
        /// 横向柱状图
        /// </summary>
        public XUCBarSideBySide XUCBarSideBySide
        {
            get { return m_XUCBarSideBySide; }
            set { m_XUCBarSideBySide = value; }
        }

        private XUCConstantLine m_XUCConstantLine;

        /// <summary>
        /// 折线图
        /// </summary>
        public XUCConstantLine XUCConstantLine
        {
            get { return m_XUCConstantLine; }
            set { m_XUCConstantLine = value; }
        }

        private XUCPie m_XUCPie;

        /// <summary>
        /// 饼状图控件
        /// </summary>
        public XUCPie XUCPie
        {
            get { return m_XUCPie; }
            set { m_XUCPie = value; }
        }

        #endregion

        #region 变量定义
        /// <summary>
        /// UI控制选项
        /// </summary>
        private bool m_IsChartTypeUI = true;

        /// <summary>
        /// 保存修改前类型
        /// </summary>
        private int m_ChartType = int.MaxValue;
        #endregion
        public UDrawingFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        ///加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UDrawingFrm_Load(object sender, EventArgs e)
        {
            // initail runs first so the step dialogs' GetDefaultValue calls receive the parameter
            // object with its axis and category lists already filled. A failure is only logged, so
            // the form still opens, possibly with an empty chart area.
            try
            {
                initail();
                SetDefaultPara();
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UDrawingFrm", "UDrawingFrm_Load", ex.ToString(), "画图主窗体加载失败", "画图主窗体加载失败");
            }
        }

        private void sbtnDataSet_Click(object sender, EventArgs e)
        {
            try
            {
                DataSetShow();
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UDrawingFrm", "sbtnDataSet_Click", ex.ToString(), " 数据源设置按钮响应事件失败", "数据源设置按钮响应事件失败");
            }
        }

        private void sbtnDrawOption_Click(object sender, EventArgs e)
        {
            try
            {
                DrawOptionShow();
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UDrawingFrm", "sbtnDrawOption_Click", ex.ToString(), " 画图选项按钮响应事件失败", "画图选项按钮响应事件失败");
            }
        }

        /// <summary>
        /// 绘图类型按钮选项响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbeChartTypeChoose_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This is false only while SetDrawType sets the selection from code. Without the
                // guard, restoring the combo after a Cancel would reopen the type dialog.
                if (m_IsChartTypeUI)
                {
                    // The combo index is compared directly with ChartEnum values, so the item
                    // order must follow the enum order. An index matching no value leaves
                    // ChartType unchanged, but the type dialog still opens. The new type is
                    // written before the dialog opens, and a Cancel restores it from m_ChartType.
                    if (cbeChartTypeChoose.SelectedIndex == Convert.ToInt32(ChartEnum.Bar))
                    {
                        //柱状图
                        m_CDrawingDataPara.ChartType = Convert.ToInt32(ChartEnum.Bar);
                    }
                    else if (cbeChartTypeChoose.SelectedIndex == Convert.ToInt32(ChartEnum.Line))
                    {
                        //折线图
                        m_CDrawingDataPara.ChartType = Convert.ToInt32(ChartEnum.Line);
                    }
                    else if (cbeChartTypeChoose.SelectedIndex == Convert.ToInt32(ChartEnum.Pie))
                    {
                        //饼状图
                        m_CDrawingDataPara.ChartType = Convert.ToInt32(ChartEnum.Pie);
                    }
                    DrawTypeShow();
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UDrawingFrm", "cbeChartTypeChoose_SelectedIndexChanged", ex.ToString(), " 绘图类型按钮选项响应事件失败", "绘图类型按钮选项响应事件失败");
            }
            // Focus moves to the data-source button after every selection, including after a
            // logged failure.
            sbtnDataSet.Focus();
        }

        /// <summary>
        /// 导出响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbeExport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 never exports; only the later entries start an export. The selection is
                // not reset here, so picking the same entry again raises no change event.
                if (this.cbeExport.SelectedIndex > 0)
                {
                    ExportIamge();
                }
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UDrawingFrm", "cbeExport_SelectedIndexChanged", ex.ToString(), " 导出响应事件cbeExport_SelectedIndexChanged", "导出响应事件cbeExport_SelectedIndexChanged失败");
            }
            sbtnDataSet.Focus();
        }

        /// <summary>
        ///  导出响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stbnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Same export routine as the combo, but without the index check, so every click
                // opens the save dialog when a chart is present.
                ExportIamge();
            }
            catch (Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.Statistics.Drawing.UDrawingFrm", "stbnExport_Click", ex.ToString(), " 导出响应事件cbeExport_SelectedIndexChanged", "导出响应事件cbeExport_SelectedIndexChanged失败");
            }
        }

        /// <summary>
        /// 导出图片
        /// </summary>
        private void ExportIamge()
        {
            // Export needs a committed chart type and at least one series. This is the same
            // condition Drawing uses before building a chart.
            if (m_CDrawingDataPara.ChartType != int.MaxValue && m_CDrawingDataPara.SeriesList != null && m_CDrawingDataPara.SeriesList.Count > 0)
            {

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // The filter lists five formats, and FilterIndex is 1-based, giving bmp=1, gif=2,
                // jpeg=3, png=4, tiff=5. The branches below compare FilterIndex with ExportType
                // values, so picking png gives 4, which must equal ExportType.PNG. An index that
                // matches no ExportType writes nothing and raises no error.
                saveFileDialog.Filter = "Image files (*.bmp)|*.bmp|Image files (*.gif)|*.gif|Image files (*.jpeg)|*.jpeg|Image files (*.png)|*.png|Image files (*.tiff)|*.tiff";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only the control for the current chart type is exported. If that control was
                    // never built, its field is null and the dialog closes without a file.
                    if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Bar))
                    {
                        if (m_XUCBarSideBySide != null)
                        {
                            if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.BMP))
                            {
                                m_XUCBarSideBySide.Export(saveFileDialog.FileName, ExportType.BMP);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.GIF))
                            {
                                m_XUCBarSideBySide.Export(saveFileDialog.FileName, ExportType.GIF);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.JPEG))
                            {
                                m_XUCBarSideBySide.Export(saveFileDialog.FileName, ExportType.JPEG);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.PNG))
                            {
                                m_XUCBarSideBySide.Export(saveFileDialog.FileName, ExportType.PNG);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.TIFF))
                            {
                                m_XUCBarSideBySide.Export(saveFileDialog.FileName, ExportType.TIFF);
                            }
                        }
                    }
                    else if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Line))
                    {
                        // Same format dispatch as the bar chart, applied to the line chart
                        // control.
                        if (m_XUCConstantLine != null)
                        {
                            if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.BMP))
                            {
                                m_XUCConstantLine.Export(saveFileDialog.FileName, ExportType.BMP);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.GIF))
                            {
                                m_XUCConstantLine.Export(saveFileDialog.FileName, ExportType.GIF);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.JPEG))
                            {
                                m_XUCConstantLine.Export(saveFileDialog.FileName, ExportType.JPEG);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.PNG))
                            {
                                m_XUCConstantLine.Export(saveFileDialog.FileName, ExportType.PNG);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.TIFF))
                            {
                                m_XUCConstantLine.Export(saveFileDialog.FileName, ExportType.TIFF);
                            }

                        }

                    }
                    else if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Pie))
                    {
                        // Same format dispatch again, for the pie chart control.
                        if (m_XUCPie != null)
                        {
                            if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.BMP))
                            {
                                m_XUCPie.Export(saveFileDialog.FileName, ExportType.BMP);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.GIF))
                            {
                                m_XUCPie.Export(saveFileDialog.FileName, ExportType.GIF);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.JPEG))
                            {
                                m_XUCPie.Export(saveFileDialog.FileName, ExportType.JPEG);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.PNG))
                            {
                                m_XUCPie.Export(saveFileDialog.FileName, ExportType.PNG);
                            }
                            else if (saveFileDialog.FilterIndex == Convert.ToInt32(ExportType.TIFF))
                            {
                                m_XUCPie.Export(saveFileDialog.FileName, ExportType.TIFF);
                            }
                        }
                    }
                }
            }
        }

        #region 事件处理
        /// <summary>
        /// 初始化
        /// </summary>
        private void initail()
        {
            // Every field row of the statistics data is sorted by DATATYPE, with names compared
            // case-insensitively through ToUpper. A null type goes to the X-axis and category
            // lists. NVARCHAR and DATETIME fields go to the X-axis, category and Y-axis lists.
            // DECIMAL fields go to the Y-axis list only. Other types are skipped. The lists are
            // only appended to, so running this twice would list each field twice.
            if (m_CDrawingDataPara.CGetStatData != null && m_CDrawingDataPara.CGetStatData.StatFldsInfo != null && m_CDrawingDataPara.CGetStatData.StatFldsInfo.Rows.Count > 0)
            {
                foreach (DsStatData.TSM_STATFLDSINFORow drField in m_CDrawingDataPara.CGetStatData.StatFldsInfo.Rows)
                {
                    if (drField.IsDATATYPENull())
                    {
                        //XList/CateList
                        m_CDrawingDataPara.XAxisList.Add(drField);
                        m_CDrawingDataPara.CateList.Add(drField);
                    }
                    else
                    {
                        if (drField.DATATYPE.ToString().ToUpper() == FIELDDATATYPENAMEENUM.NVARCHARENUM.ToString().ToUpper() ||
                            drField.DATATYPE.ToString().ToUpper() == FIELDDATATYPENAMEENUM.DATETIMEENUM.ToString().ToUpper())
                        {
                            //XList/CateList/YList
                            m_CDrawingDataPara.XAxisList.Add(drField);
                            m_CDrawingDataPara.CateList.Add(drField);
                            m_CDrawingDataPara.YAxisList.Add(drField);
                        }
                        else if (drField.DATATYPE.ToString().ToUpper() == FIELDDATATYPENAMEENUM.DECIMALENUM.ToString().ToUpper())
                        {
                            //YList
                            m_CDrawingDataPara.YAxisList.Add(drField);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 数据源设置
        /// </summary>
        private void DataSetShow()
        {
            // Results route the workflow. OK commits the chart type and draws. Yes moves forward
            // to the option step. No goes back to the type step. Cancel restores the committed
            // type and leaves the parameter object reference as it was. Any other result does
            // nothing. Moving between steps calls the next dialog from inside this method, so
            // going back and forth nests the calls.
            if (m_UStep2_DataSetFrm == null)
            {
                m_UStep2_DataSetFrm = new UStep2_DataSetFrm();
                m_UStep2_DataSetFrm.ShowInTaskbar = false;
            }
            m_UStep2_DataSetFrm.CDrawingDataPara = m_CDrawingDataPara;
            DialogResult drs = m_UStep2_DataSetFrm.ShowDialog();
            if (drs == DialogResult.OK)
            {
                m_CDrawingDataPara = m_UStep2_DataSetFrm.CDrawingDataPara;
                // Only OK commits the chart type. Yes and No carry an uncommitted type into the
                // next step, where a Cancel still rolls back to this committed value.
                m_ChartType = m_CDrawingDataPara.ChartType;
                Drawing();
            }
            else if (drs == DialogResult.Yes)
            {
                m_CDrawingDataPara = m_UStep2_DataSetFrm.CDrawingDataPara;
                DrawOptionShow();
            }
            else if (drs == DialogResult.No)
            {
                m_CDrawingDataPara = m_UStep2_DataSetFrm.CDrawingDataPara;
                DrawTypeShow();
            }
            else if (drs == DialogResult.Cancel)
            {
                // Cancel rolls back only ChartType to the last committed value, then realigns the
                // combo with it.
                m_CDrawingDataPara.ChartType = m_ChartType;
                SetDrawType();
            }
        }

        /// <summary>
        /// 绘图形状选择
        /// </summary>
        private void DrawTypeShow()
        {
            // Type step results: OK commits and draws, Yes moves forward to the data-source step,
            // and Cancel rolls back the type. No is not handled here, so that result does nothing
            // at this step.
            if (m_UStep1_DrawTypeSet == null)
            {
                m_UStep1_DrawTypeSet = new UStep1_DrawTypeSet();
                m_UStep1_DrawTypeSet.ShowInTaskbar = false;
            }
            m_UStep1_DrawTypeSet.CDrawingDataPara = m_CDrawingDataPara;
            DialogResult drs = m_UStep1_DrawTypeSet.ShowDialog();
            if (drs == DialogResult.OK)
            {
                m_CDrawingDataPara = m_UStep1_DrawTypeSet.CDrawingDataPara;
                m_ChartType = m_CDrawingDataPara.ChartType;
                Drawing();
            }
            else if (drs == DialogResult.Yes)
            {
                m_CDrawingDataPara = m_UStep1_DrawTypeSet.CDrawingDataPara;
                DataSetShow();
            }
            else if (drs == DialogResult.Cancel)
            {
                m_CDrawingDataPara.ChartType = m_ChartType;
                SetDrawType();
            }
            // Runs after any nested steps return, leaving focus on the data-source button.
            sbtnDataSet.Focus();
        }

        /// <summary>
        /// 还原绘图控件选项
        /// </summary>
        private void SetDrawType()
        {
            // Skipped while no type has been committed (int.MaxValue). The committed type is used
            // directly as the combo index, with the handler muted during the change. For example,
            // if Line was committed and the user picked Pie and then cancelled, the combo is set
            // back to Line's index without reopening the type dialog.
            if (m_ChartType != int.MaxValue)
            {
                if (m_ChartType != cbeChartTypeChoose.SelectedIndex)
                {
                    m_IsChartTypeUI = false;
                    cbeChartTypeChoose.SelectedIndex = m_ChartType;
                    m_IsChartTypeUI = true;
                }
            }
        }

        /// <summary>
        /// 绘图画图选项设置
        /// </summary>
        private void DrawOptionShow()
        {
            // Option step results: OK commits and draws, No goes back to the data-source step, and
            // Cancel rolls back the type. Yes is not handled here.
            if (m_UStep3_DrawOptionSet == null)
            {
                m_UStep3_DrawOptionSet = new UStep3_DrawOptionSet();
                m_UStep3_DrawOptionSet.ShowInTaskbar = false;
            }
            m_UStep3_DrawOptionSet.CDrawingDataPara = m_CDrawingDataPara;
            DialogResult drs = m_UStep3_DrawOptionSet.ShowDialog();
            if (drs == DialogResult.OK)
            {
                m_CDrawingDataPara = m_UStep3_DrawOptionSet.CDrawingDataPara;
                m_ChartType = m_CDrawingDataPara.ChartType;
                Drawing();
            }
            else if (drs == DialogResult.No)
            {
                m_CDrawingDataPara = m_UStep3_DrawOptionSet.CDrawingDataPara;
                DataSetShow();
            }
            else if (drs == DialogResult.Cancel)
            {
                m_CDrawingDataPara.ChartType = m_ChartType;
                SetDrawType();
            }
        }

        /// <summary>
        /// Callers set m_ChartType before calling, so the first step realigns the combo with the
        /// committed type. Without a type or with no series, nothing is redrawn and the current
        /// chart stays in the panel.
        /// </summary>
        private void Drawing()
        {
            SetDrawType();
            if (m_CDrawingDataPara.ChartType != int.MaxValue && m_CDrawingDataPara.SeriesList != null && m_CDrawingDataPara.SeriesList.Count > 0)
            {
                if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Bar))
                {
                    // Each draw empties the panel and builds a fresh control. Its size comes from
                    // WidthSize and HeightSize, for example 800 by 600 when those hold 800 and
                    // 600.
                    pnlFillOn.Controls.Clear();
                    m_XUCBarSideBySide = new XUCBarSideBySide();
                    m_XUCBarSideBySide.Size = new Size(m_CDrawingDataPara.WidthSize, m_CDrawingDataPara.HeightSize);
                    m_XUCBarSideBySide.CDrawingDataPara = m_CDrawingDataPara;
                    pnlFillOn.Controls.Add(m_XUCBarSideBySide);

                }
                else if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Line))
                {
                    // The line chart is built before the panel is cleared, unlike the other two
                    // types. The result is still a single control in the panel.
                    m_XUCConstantLine = new XUCConstantLine();
                    m_XUCConstantLine.Size = new Size(m_CDrawingDataPara.WidthSize, m_CDrawingDataPara.HeightSize);
                    pnlFillOn.Controls.Clear();
                    m_XUCConstantLine.CDrawingDataPara = m_CDrawingDataPara;
                    pnlFillOn.Controls.Add(m_XUCConstantLine);
                }
                else if (m_CDrawingDataPara.ChartType == Convert.ToInt32(ChartEnum.Pie))
                {
                    // Building a pie chart leaves the bar and line fields holding their old
                    // controls. Export only reads the field for the current type, so those old
                    // controls are never used.
                    pnlFillOn.Controls.Clear();
                    m_XUCPie = new XUCPie();
                    m_XUCPie.Size = new Size(m_CDrawingDataPara.WidthSize, m_CDrawingDataPara.HeightSize);
                    m_XUCPie.CDrawingDataPara = m_CDrawingDataPara;
                    pnlFillOn.Controls.Add(m_XUCPie);
                }
            }
        }

        /// <summary>
        /// 初始化设置
        /// </summary>
        private void SetDefaultPara()
        {
            // Defaults are chained in step order. Each GetDefaultValue receives the object
            // returned by the step before it, so the type chosen first shapes the data-source and
            // option defaults.
            if (m_UStep1_DrawTypeSet == null)
            {
                m_UStep1_DrawTypeSet = new UStep1_DrawTypeSet();
                m_UStep1_DrawTypeSet.ShowInTaskbar = false;
            }
            m_UStep1_DrawTypeSet.CDrawingDataPara = m_CDrawingDataPara;
            m_CDrawingDataPara = m_UStep1_DrawTypeSet.GetDefaultValue();
            // The chart type is committed from the type defaults, so the SetDrawType call inside
            // Drawing puts the combo on that type.
            m_ChartType = m_CDrawingDataPara.ChartType;

            if (m_UStep2_DataSetFrm == null)
            {
                m_UStep2_DataSetFrm = new UStep2_DataSetFrm();
                m_UStep2_DataSetFrm.ShowInTaskbar = false;
            }
            m_UStep2_DataSetFrm.CDrawingDataPara = m_CDrawingDataPara;
            m_CDrawingDataPara = m_UStep2_DataSetFrm.GetDefaultValue();

            if (m_UStep3_DrawOptionSet == null)
            {
                m_UStep3_DrawOptionSet = new UStep3_DrawOptionSet();
                m_UStep3_DrawOptionSet.ShowInTaskbar = false;
            }
            m_UStep3_DrawOptionSet.CDrawingDataPara = m_CDrawingDataPara;
            m_CDrawingDataPara = m_UStep3_DrawOptionSet.GetDefaultValue();
            // The first chart appears only if the default chain produced at least one series.
            Drawing();
        }

        #endregion

    }
}
