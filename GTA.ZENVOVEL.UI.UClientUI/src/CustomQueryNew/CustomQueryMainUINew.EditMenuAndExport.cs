/*
 * Handles the edit-menu commands of the custom query form, acting on the shared code grid
 * ucGridControl_code, the code table m_GetCodeTB, the indicator table m_GetDataShowInfoTB and the
 * composite view viewComplex. Indicator columns are hidden rather than removed, and left-fixed
 * columns are always kept. Code rows are deleted from the grid, the code table is then emptied,
 * and SetButtonEnable follows each change. Export runs through static members of ExportMainUI: the
 * menu handler fills them, subscribes ExportData to the static export event while a modal dialog
 * is open, and ExportData reads the chosen settings back. The template menu checks each visible
 * indicator column's DataRow tag to decide which of four templates the popup offers.
 */
using System;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators.UserControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.COMM.CommonClass;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraCharts;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using System.Collections;
using System.Drawing;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.UI.UClientUI.DataExport;
using System.Data.SqlTypes;
using System.Web.Services.Protocols;
using System.Drawing.Imaging;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    public partial class CustomQueryMainUINew : XtraForm
    {
        #region [指标编辑窗口响应事件]

        /// <summary>
        /// 隐藏参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_tool_hidpara_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The menu caption doubles as the toggle state, so the branch depends on the exact
                // text. Each branch writes the opposite caption back, so the next click reverses
                // this one.
                if (menu_tool_hidpara.Caption == "显示参数")
                {
                    //显示参数
                    SetCaptions(true);

                    // Restores the header height kept in m_Caption_Height, which the hide branch
                    // replaces with -1.
                    ucGridControl_code.DataGridView.ColumnPanelRowHeight = this.m_Caption_Height;

                    menu_tool_hidpara.Caption = "隐藏参数";
                }
                else
                {
                    //隐藏字段
                    SetCaptions(false);

                    //缩小表头高度，去掉空白
                    ucGridControl_code.DataGridView.ColumnPanelRowHeight = -1;

                    menu_tool_hidpara.Caption = "显示参数";
                }
            }
            catch (Exception ex)
            {
                // Logging goes to two sinks: a local LogManage writer with a text trace listener,
                // and the remote log service at Advice level.
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity errorLog = logManage.CreateErrorLog(this.GetType().FullName, "menu_tool_hidpara_ItemClick",
                EnumLogType.Error, EnumLogLevel.High,
                ex.ToString(), string.Empty, "隐藏参数按钮响应事件异常", string.Empty);
                logManage.Wirte(errorLog);
                Log.WriteErrorLog(this.GetType().FullName, "menu_tool_hidpara_ItemClick",
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error,
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Advice,
                                  ex.ToString(), string.Empty, "隐藏参数按钮响应事件异常", string.Empty);
                // This handler alone rethrows after both logs are written, so whatever raised the
                // click event still sees the failure. The handlers below swallow it.
                throw ex;
            }
        }

        /// <summary>
        /// [菜单指标删除]
        /// 描述：菜单指标删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_tool_deletefields_ItemClick(object sender, ItemClickEventArgs e)
        {
            //询问是否要删除指定的指标
            if (System.Windows.Forms.MessageBox.Show(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SureToDelete, "指标删除",
                         MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // Nothing happens without a focused column. Left-fixed columns are excluded, so
                // this command can never hide them.
                if (ucGridControl_code != null && ucGridControl_code.DataGridView != null &&
                 ucGridControl_code.DataGridView.FocusedColumn != null && ucGridControl_code.DataGridView.FocusedColumn.Fixed != FixedStyle.Left)
                {
                    //当前自定板块隐藏快速字段
                    ucGridControl_code.DataGridView.FocusedColumn.Visible = false;
                    // A column whose Tag is a string is only hidden in the grid. Any other Tag is
                    // cast to a DataRow, so a null or non-DataRow Tag throws and is logged by the
                    // catch below.
                    if (!(ucGridControl_code.DataGridView.FocusedColumn.Tag is string))
                    {
                        //指标整体隐藏
                        ((DataRow)ucGridControl_code.DataGridView.FocusedColumn.Tag)["gc_show"] = false;
                        // gc_show is cleared both on the tag row and on the m_GetDataShowInfoTB
                        // row with the same gc_id, so both tables agree that the indicator is
                        // hidden.
                        DataView dview = new DataView(m_GetDataShowInfoTB);
                        // Single quotes in the id are doubled for the filter expression: an id O'K
                        // becomes gc_id = 'O''K'. If no row matches, dview[0] throws and the catch
                        // logs it. If there are duplicates, only the first match changes.
                        dview.RowFilter = "gc_id = '" + ((DataRow)ucGridControl_code.DataGridView.FocusedColumn.Tag)["gc_id"].ToString().Replace("'", "''") + "'";
                        dview[0]["gc_show"] = false;
                    }
                    // Re-evaluates button and menu enablement now that the visible columns have
                    // changed.
                    SetButtonEnable();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged to both sinks and swallowed, leaving the grid in whatever
                // state it had reached.
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity errorLog = logManage.CreateErrorLog(this.GetType().FullName, "menu_tool_deletefields_ItemClick",
                EnumLogType.Error, EnumLogLevel.High,
                ex.ToString(), string.Empty, "删除指标异常", string.Empty);
                logManage.Wirte(errorLog);
                Log.WriteErrorLog(this.GetType().FullName, "menu_tool_deletefields_ItemClick",
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error,
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Advice,
                                  ex.ToString(), string.Empty, "删除指标异常", string.Empty);
            }
        }

        /// <summary>
        /// [菜单代码清空]
        /// 描述：菜单代码清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_tool_clearcodes_ItemClick(object sender, ItemClickEventArgs e)
        {
            //询问是否要删除所选公司代码
            if (System.Windows.Forms.MessageBox.Show(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SureToClear, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ClearCode,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // Unlike the indicator clear, this guard does not test DataGridView for null.
                if (ucGridControl_code == null || ucGridControl_code.DataGridView.RowCount <= 0)
                {
                    return;
                }
                // RowCount is captured once because it shrinks as rows are deleted. Deleting from
                // the last handle down keeps the remaining handles valid; for example, three rows
                // are removed as 2, 1, 0.
                int rowCount = ucGridControl_code.DataGridView.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    ucGridControl_code.DataGridView.DeleteRow(rowCount - 1 - i);
                }
                //清空代码表
                m_GetCodeTB.Rows.Clear();
                // The count is read from the grid's bound DataTable after both the grid deletions
                // and the code-table clear.
                this.labelControl_Result.Text = "目前记录数：" + ((DataTable)ucGridControl_code.DataSource).Rows.Count.ToString();
                SetButtonEnable();
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity errorLog = logManage.CreateErrorLog(this.GetType().FullName, "menu_tool_clearcodes_ItemClick",
                EnumLogType.Error, EnumLogLevel.High,
                ex.ToString(), string.Empty, "清空代码异常", string.Empty);
                logManage.Wirte(errorLog);
                Log.WriteErrorLog(this.GetType().FullName, "menu_tool_clearcodes_ItemClick",
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error,
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Advice,
                                  ex.ToString(), string.Empty, "清空代码异常", string.Empty);
            }
        }

        /// <summary>
        /// [菜单指标清空]
        /// 描述：菜单指标清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_tool_clearfields_ItemClick(object sender, ItemClickEventArgs e)
        {
            //询问是否要清空公司参数
            if (System.Windows.Forms.MessageBox.Show(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SureToClear, "指标清空",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }
            try
            {
                if (ucGridControl_code == null || ucGridControl_code.DataGridView == null)
                {
                    return;
                }

                // Every non-left-fixed column is hidden, not removed, so the column definitions
                // and their DataRow tags stay on the grid. Neither m_GetCodeTB nor gc_show changes
                // here.
                foreach (GridColumn col in ucGridControl_code.DataGridView.Columns)
                {
                    if (col.Fixed != FixedStyle.Left)
                    {
                        col.Visible = false;
                    }
                }
                SetButtonEnable();
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity errorLog = logManage.CreateErrorLog(this.GetType().FullName, "menu_tool_clearfields_ItemClick",
                EnumLogType.Error, EnumLogLevel.High,
                ex.ToString(), string.Empty, "清空指标异常", string.Empty);
                logManage.Wirte(errorLog);
                Log.WriteErrorLog(this.GetType().FullName, "menu_tool_clearfields_ItemClick",
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error,
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Advice,
                                  ex.ToString(), string.Empty, "清空指标异常", string.Empty);
            }
        }

        /// <summary>
        /// [菜单全部清空]
        /// 描述：菜单全部清空
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_tool_clearhaving_ItemClick(object sender, ItemClickEventArgs e)
        {
            //询问是否清空所有
            if (System.Windows.Forms.MessageBox.Show(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SureToClear, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ClearAll,
                  MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // Runs the code clear and the indicator clear back to back, without their null or
                // empty-grid guards. A missing grid therefore ends in the catch.
                int rowCount = ucGridControl_code.DataGridView.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    ucGridControl_code.DataGridView.DeleteRow(rowCount - 1 - i);
                }
                //清空代码表
                m_GetCodeTB.Rows.Clear();
                foreach (GridColumn col in ucGridControl_code.DataGridView.Columns)
                {
                    if (col.Fixed != FixedStyle.Left)
                    {
                        col.Visible = false;
                    }
                }
                this.labelControl_Result.Text = "目前记录数：" + ((DataTable)ucGridControl_code.DataSource).Rows.Count.ToString();
                SetButtonEnable();
            }
            catch (Exception ex)
            {
                LogManage logManage = new LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity errorLog = logManage.CreateErrorLog(this.GetType().FullName, "menu_tool_clearhaving_ItemClick",
                EnumLogType.Error, EnumLogLevel.High,
                ex.ToString(), string.Empty, "全部清空异常", string.Empty);
                logManage.Wirte(errorLog);
                Log.WriteErrorLog(this.GetType().FullName, "menu_tool_clearhaving_ItemClick",
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Error,
                                  GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Advice,
                                  ex.ToString(), string.Empty, "全部清空异常", string.Empty);
            }
        }

        /// <summary>
        /// Method_description [菜单调整列宽响应事件]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_tool_modulatecolwidth_ItemClick(object sender, ItemClickEventArgs e)
        {
            // m_Board_Flag 0 selects the common board, which is sized in one call. Any other value
            // sizes every column of viewComplex one by one.
            if (m_Board_Flag == 0)
            {
                ucGridControl_code.DataGridView.BestFitColumns();
            }
            else
            {
                foreach (GridColumn col in viewComplex.Columns)
                {
                    col.BestFit();
                }
            }
        }
        /// <summary>
        /// [菜单保存为模板栏目]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_tool_saveasblock_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reuses the save-as-block button handler, passing null for both sender and event
            // arguments.
            Bt_SaveAsBlock_Click(null, null);
        }
        /// <summary>
        /// [菜单导出数据]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_tool_exportdata_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ExportMainUI keeps its settings in static members, so they are reset here before
            // each export to drop state left by an earlier one.
            DataExport.ExportMainUI frmExport = new DataExport.ExportMainUI();
            frmExport.IsAloneOrCustomQuery = true;
            DataExport.ExportMainUI.GridControlColumns = new ArrayList();
            DataExport.ExportMainUI.ExprotData = new DataExport.ExprotData();
            DataExport.ExportMainUI.MulDataExport = false;

            // ExportData is subscribed to the static event only while the modal dialog is open. A
            // new delegate with the same target and method removes it afterwards, so repeated
            // exports do not stack handlers.
            DataExport.ExportMainUI.UIExportDataEvent += new DataExport.ExportMainUI.UIExportDataDelegate(ExportData);
            UCGridControl ucg = new UCGridControl();
            // Both boards export through viewComplex; the common board is first converted by
            // ConvertCommonBoardExport. If neither grid is visible, ExportView keeps whatever the
            // static held before.
            if (ucGridControl_code.Visible)
            {
                ConvertCommonBoardExport();
                DataExport.ExportMainUI.ExportView = viewComplex;
            }
            else if (ucGridControl_complex.Visible)
            {
                DataExport.ExportMainUI.ExportView = viewComplex;
            }

            // ShowDialog blocks until the dialog closes, so the handler is removed only
            // afterwards.
            frmExport.ShowDialog();
            DataExport.ExportMainUI.UIExportDataEvent -= new DataExport.ExportMainUI.UIExportDataDelegate(ExportData);
        }

        private void ExportData(string _fileName)
        {
            // The event may be raised off the UI thread. Invoke runs this same method
            // synchronously on the form's thread, where InvokeRequired is false and the else
            // branch does the work.
            if (InvokeRequired)
            {
                ExportDelegate ExportData1 = delegate(string _filename)
                {
                    ExportData(_filename);
                };
                Invoke(ExportData1, new Object[] { _fileName });
            }
            else
            {
                #region 导出类型
                // FileType holds a code-page number as text. 936 and 950 write comma-separated
                // text in those Windows code pages, and 1200 writes tab-separated UTF-16 through
                // Encoding.Unicode. Any other value keeps the system default encoding and an empty
                // separator.
                Encoding wr = Encoding.Default;
                String fd = String.Empty;
                if (DataExport.ExportMainUI.CreateDataSetUpEntity.FileType == "936")
                {
                    fd = ",";
                    wr = Encoding.GetEncoding(936);
                }
                else if (DataExport.ExportMainUI.CreateDataSetUpEntity.FileType == "950")
                {
                    fd = ",";
                    wr = Encoding.GetEncoding(950);
                }
                else if (DataExport.ExportMainUI.CreateDataSetUpEntity.FileType == "1200")
                {
                    fd = "\t";
                    wr = Encoding.Unicode;
                }
                #endregion
                // DataType picks the format. 1 writes text with a comma separator regardless of
                // FileType, 2 uses the separator chosen above, and 3 writes an Excel .xls file,
                // which takes no encoding. Any other value writes nothing.
                if (DataExport.ExportMainUI.CreateDataSetUpEntity.DataType == 1)
                {
                    #region  文本,字段名
                    DataExport.ExportMainUI.ExportView.ExportToText(DataExport.ExportMainUI.CreateDataSetUpEntity.FilePath, ",", false, wr);

                    #endregion
                }
                else if (DataExport.ExportMainUI.CreateDataSetUpEntity.DataType == 2)
                {
                    #region 文本,表头
                    DataExport.ExportMainUI.ExportView.ExportToText(DataExport.ExportMainUI.CreateDataSetUpEntity.FilePath, fd, false, wr);

                    #endregion
                }
                else if (DataExport.ExportMainUI.CreateDataSetUpEntity.DataType == 3)
                {
                    #region Excel导出
                    DataExport.ExportMainUI.ExportView.ExportToXls(DataExport.ExportMainUI.CreateDataSetUpEntity.FilePath);
                    #endregion
                }
            }
        }

        private void CustomExportData(GridView _dgv)
        {
            #region 生成数据模式为导出
            // Refuses export when the view has no rows, no source, or a table with two or fewer
            // columns. DataSource must be a DataView or the cast throws; ToTable builds a copy
            // only to count its columns.
            if (_dgv.RowCount < 1 || _dgv.DataSource == null || ((DataView)_dgv.DataSource).ToTable().Columns.Count <= 2)
            {
                MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.NoDataToExport);
                return;
            }
            int gridColCount = 0;

            DataExport.ExportMainUI frmExport = new DataExport.ExportMainUI();

            frmExport.IsAloneOrCustomQuery = true;
            DataExport.ExportMainUI.GridControlColumns = new ArrayList();
            ExportMainUI.ExprotData = new ExprotData();
            ExportMainUI.MulDataExport = false;
            int iCount = 0;
            gridColCount = _dgv.Columns.Count;
            // The outer index walks visible positions and the inner loop finds the column at that
            // position, so export columns come out in on-screen order. Hidden columns have
            // VisibleIndex -1 and are never picked.
            for (int gridcol_index = 0; gridcol_index < _dgv.Columns.Count; gridcol_index++)
            {
                //代码列和标题列单独显示
                for (int nGridCol = 0; nGridCol < _dgv.Columns.Count; nGridCol++)
                {
                    if (_dgv.Columns[nGridCol].VisibleIndex == gridcol_index)
                    {
                        GridColumn gridCol = new GridColumn();
                        //过滤掉增删字段
                        if (_dgv.Columns[nGridCol].FieldName == "IsSelect") { break; }
                        // CODE and TITLE columns, in any letter case, are still exported but are
                        // counted in iCount.
                        if (_dgv.Columns[nGridCol].FieldName.ToUpper() == "CODE" || _dgv.Columns[nGridCol].FieldName.ToUpper() == "TITLE")
                        {
                            iCount++;
                        }
                        gridCol.FieldName = _dgv.Columns[nGridCol].FieldName;
                        gridCol.Caption = _dgv.Columns[nGridCol].Caption;
                        // VisibleIndex is renumbered from the list length, so exported columns run
                        // 0, 1, 2 with no gaps. For example, visible Code, Title, IsSelect and
                        // Close yield Code 0, Title 1 and Close 2.
                        gridCol.VisibleIndex = DataExport.ExportMainUI.GridControlColumns.Count;
                        gridCol.Visible = true;
                        DataExport.ExportMainUI.GridControlColumns.Add(gridCol);
                        break;
                    }
                }
            }
            // gridColCount is the total column count, so the message shows only when every column
            // of the view is CODE or TITLE, leaving no data column to export.
            if (gridColCount == iCount)
            {
                MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.DoNotExport);
                return;
            }
            if (_dgv.Columns.Count == iCount)
            {
                return;
            }
            // Unlike the menu export, this path hands the grid's DataSource to the dialog and
            // subscribes no export handler.
            DataExport.ExportMainUI.GridControlDataSource = _dgv.DataSource;
            frmExport.ShowDialog();
            #endregion
        }
        
        /// <summary>
        /// [菜单模板设置响应事件]
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barSubItem_DataBoard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each pictureEdit Tag marks whether its template may be chosen, and its ToolTip says
            // why. All four start enabled and are narrowed below; pictureEdit1 is never disabled.
            ElidePic frmElidePic = new ElidePic(this);

            frmElidePic.pictureEdit1.Tag = true;
            frmElidePic.pictureEdit2.Tag = true;
            frmElidePic.pictureEdit3.Tag = true;
            frmElidePic.pictureEdit4.Tag = true;

            frmElidePic.pictureEdit1.ToolTip = "通用模板适用于各种数据组合";
            frmElidePic.pictureEdit2.ToolTip = "复合表格形式，横坐标为指标名称，纵轴以时间为主轴，代码为子轴";
            frmElidePic.pictureEdit3.ToolTip = "复合表格形式，横坐标为代码及代码名称，纵轴以指标名称为主轴，时间为子轴";
            frmElidePic.pictureEdit4.ToolTip = "复合表格形式，横坐标为代码及代码名称，纵轴以时间为主轴，指标名称为子轴";

            bool boolIsNumAndChar = true;
            bool boolOnlyNeedTime = true;

            // First pass over visible indicator columns, skipping left-fixed ones. Tag must be a
            // DataRow, and gc_IsTimePara must hold a value Convert.ToBoolean accepts; a DBNull
            // there throws.
            foreach (GridColumn col in ucGridControl_code.DataGridView.VisibleColumns)
            {
                if (col.Fixed != FixedStyle.Left)
                {
                    string strTemp = ((DataRow)col.Tag)["gc_ParaValueExp"].ToString();
                    // A full-width semicolon in gc_ParaValueExp yields more than one part. This
                    // counts the same as a non-time parameter and rules out the composite
                    // templates.
                    string[] arrTemp = strTemp.Split('；');


                    //如果该列对应的指标不是时间关键字类型或ParaValueExp中存在‘；’
                    if (!Convert.ToBoolean(((DataRow)col.Tag)["gc_IsTimePara"]) || arrTemp.Length > 1)
                    {
                        boolOnlyNeedTime = false;
                    }

                    // The type is compared after trimming and upper-casing, so " b" also matches.
                    // A DBNull type is skipped.
                    if (!(((DataRow)col.Tag)["gc_DataType"] is DBNull))
                    {
                        //如果该指标含有图像
                        if (((DataRow)col.Tag)["gc_DataType"].ToString().Trim().ToUpper() == "B")
                        {
                            boolIsNumAndChar = false;
                        }
                    }

                }
            }

            #region 检验复合板块是否能够使用复合模板
            // Composite templates are considered only when every checked column has just a time
            // parameter.
            if (boolOnlyNeedTime)
            {
                //存放复合列名称的表
                DataTable dt = new DataTable();
                DataColumn dc = new DataColumn("Caption", Type.GetType("System.String"));
                dt.Columns.Add(dc);
                DataRow dr = null;

                // This second pass collects the distinct texts after the first full-width colon of
                // gc_ParaValueExp, only for columns whose gc_show is true. For example, A：X and
                // B：X add a single row X.
                foreach (GridColumn col in ucGridControl_code.DataGridView.VisibleColumns)
                {
                    bool boolCan = true;


                    if (col.Fixed != FixedStyle.Left && Convert.ToBoolean(((DataRow)col.Tag)["gc_show"]))
                    {
                        string strTemp = ((DataRow)col.Tag)["gc_ParaValueExp"].ToString();
                        // This split uses the full-width colon '：', while the earlier check splits
                        // on the full-width semicolon '；'. Without a colon arrTemp[1] is empty.
                        string[] arrTemp = (strTemp + "：").Split('：');

                        //查看该列是否已经存在
                        foreach (DataRow dr_temp in dt.Rows)
                        {
                            // Linear scan of the values collected so far; a match clears boolCan
                            // so each value is added once.
                            if (arrTemp[1] == dr_temp[0].ToString())
                            {
                                boolCan = false;
                                break;
                            }
                        }

                        if (boolCan)
                        {
                            dr = dt.NewRow();
                            dr[0] = arrTemp[1];
                            dt.Rows.Add(dr);
                        }
                    }
                }



                // Distinct values times code rows must stay at or below 254 for template one. 3
                // values with 100 codes give 300 and disable it; 2 with 100 give 200 and keep it.
                // The image check runs only when the size check passes and disables template one
                // alone, leaving templates three and four enabled.
                if (dt.Rows.Count * ((DataTable)ucGridControl_code.DataSource).Rows.Count > 254)
                {
                    frmElidePic.pictureEdit2.Tag = false;
                    frmElidePic.pictureEdit2.ToolTip = "复合列个数超限，不能切换模板一";
                }

                else if (!boolIsNumAndChar)
                {
                    frmElidePic.pictureEdit2.Tag = false;
                    frmElidePic.pictureEdit2.ToolTip = "存在图像指标，不能切换模板一";
                }
            }
            else
            {
                // Any non-time or multi-part parameter disables all three composite templates
                // together.
                frmElidePic.pictureEdit2.Tag = false;
                frmElidePic.pictureEdit3.Tag = false;
                frmElidePic.pictureEdit4.Tag = false;

                frmElidePic.pictureEdit2.ToolTip = "并非所有指标都只有时间关键字，不能切换复合模板";
                frmElidePic.pictureEdit3.ToolTip = "并非所有指标都只有时间关键字，不能切换复合模板";
                frmElidePic.pictureEdit4.ToolTip = "并非所有指标都只有时间关键字，不能切换复合模板";
            }
            #endregion

            frmElidePic.Height = 375;
            frmElidePic.Width = 307;

            // Inside the 操作(&P) submenu the popup opens 2 pixels to the right of the item, and
            // elsewhere directly below it. For bounds X 100, Y 50, width 120, height 22 that gives
            // (222, 50) or (100, 72).
            if (e.Link.OwnerItem != null && e.Link.OwnerItem.Caption == "操作(&P)")
            {
                frmElidePic.Location = new System.Drawing.Point(e.Link.ScreenBounds.Location.X + e.Link.ScreenBounds.Width + 2, e.Link.ScreenBounds.Location.Y);
            }
            else
            {
                frmElidePic.Location = new System.Drawing.Point(e.Link.ScreenBounds.Location.X, e.Link.ScreenBounds.Location.Y + e.Link.ScreenBounds.Height);
            }

            // Show is modeless, so this handler returns while the popup stays open, unlike the
            // export dialogs.
            frmElidePic.Show();
            
        }
        #endregion
    }
}
