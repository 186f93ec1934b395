/*
 * Handlers for the query form's result grid and indicator tree, plus the helpers they share. These
 * helpers enable the shortcut-menu items from the state of ucGridControl_code and m_GetCodeTB,
 * open context menus on right-click, load the code translation table and save query schemes. The
 * drawing and calculation menu items both call DrawingStatistic, which copies the grid's current
 * rows into a plain DataTable and builds a TSM_STATFLDSINFO descriptor row for each grid column it
 * keeps. Each handler then checks those two tables before handing them to its own dialog. Scheme
 * saving depends on P_ID: zero means the user is asked for a new name, and any other value means
 * the selected scheme is replaced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using static GTA.ZENVOVEL.COMM.EntityClass.Client.DsStatData;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomCode;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing;
using GTA.ZENVOVEL.UI.UClientUI.Statistics.Calculation;
using System.IO;
using GTA.ZENVOVEL.COMM.CommonClass;
using EnumClass = GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using DevExpress.Utils;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Columns;

using GTA.ZENVOVEL.SERVICE.RalleMex;
using GTA.ZENVOVEL.BLL;
using DevExpress.XtraEditors.Repository;
using DataTable = System.Data.DataTable;
using CheckBox = System.Windows.Forms.CheckBox;
using Application = System.Windows.Forms.Application;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew
{
    public partial class CustomQueryMainUINew : XtraForm
    {

       
        #region 快捷菜单操作

        /// <summary>
        /// Sets every shortcut-menu and toolbar item in one pass. All items start enabled and the
        /// checks below only turn items off, so their order matters. There is one exception: the
        /// export re-enable inside the column check runs after the empty-data check, so with one or
        /// two visible columns export ends enabled even when there are no code rows.
        /// </summary>
        private void SetButtonEnable()
        {
            this.menu_tool_clearcodes.Enabled= true;
            this.menu_tool_clearhaving.Enabled= true;
            this.menu_tool_clearfields.Enabled= true;
            this.menu_tool_deletecode.Enabled= true;
            this.menu_tool_deletefields.Enabled= true;
            this.menu_tool_exportdata.Enabled= true;
            this.menu_tool_hidpara.Enabled= true;
            this.menu_tool_modulatecolwidth.Enabled= true;
            this.menu_tool_saveasblock.Enabled= true;
            this.barSubItem_DataBoard.Enabled= true;
            this.menu_tool_saveasproject.Enabled= true;
            this.menu_tool_deletevoidrecords.Enabled= true;
            this.AddCustomBlock.Enabled = true;//图文档
            // With no codes loaded (a DBNull source, or a null or empty m_GetCodeTB), the items
            // that act on code rows go off, along with export, the data board and saving.
            if (this.ucGridControl_code.DataSource is DBNull || m_GetCodeTB == null || m_GetCodeTB.Rows.Count < 1)
            {
                this.menu_tool_clearcodes.Enabled= false;
                this.menu_tool_deletecode.Enabled= false;
                this.menu_tool_exportdata.Enabled= false;
                this.menu_tool_saveasblock.Enabled= false;
                this.barSubItem_DataBoard.Enabled= false;
                this.menu_tool_saveasproject.Enabled= false;
                this.menu_tool_deletevoidrecords.Enabled= false;
            }

            // With fewer than three visible columns the field-related items go off. Export is then
            // kept only if at least one column is visible: 2 visible columns leave export enabled,
            // 0 leave it disabled.
            if (this.ucGridControl_code.DataGridView.VisibleColumns.Count < 3)
            {
                this.menu_tool_clearfields.Enabled= false;
                this.menu_tool_deletevoidrecords.Enabled= false;
                this.menu_tool_deletefields.Enabled= false;
                this.menu_tool_hidpara.Enabled= false;
                this.menu_tool_modulatecolwidth.Enabled= false;
                this.barSubItem_DataBoard.Enabled= false;
                this.menu_tool_exportdata.Enabled= false;
                if (this.ucGridControl_code.DataGridView.VisibleColumns.Count > 0)
                {
                    this.menu_tool_exportdata.Enabled= true;
                }
            }
            // A hidden grid turns off every editing item, but export and data-board states stay as
            // the earlier checks left them.
            if (!this.ucGridControl_code.Visible)
            {
                this.menu_tool_deletevoidrecords.Enabled= false;
                this.menu_tool_clearfields.Enabled= false;
                this.menu_tool_clearcodes.Enabled= false;
                this.menu_tool_clearhaving.Enabled= false;
                this.menu_tool_deletecode.Enabled= false;
                this.menu_tool_deletefields.Enabled= false;
                this.menu_tool_hidpara.Enabled= false;
                this.menu_tool_saveasblock.Enabled= false;
                this.AddCustomBlock.Enabled = false;//图文档
            }
            // Clearing stays available with few columns as long as the grid's own DataSource still
            // has rows. It goes off here only when that DataSource is DBNull, null or an empty
            // DataTable.
            if (this.ucGridControl_code.DataGridView.VisibleColumns.Count < 3)
            {
                if (ucGridControl_code.DataSource is DBNull || ucGridControl_code.DataSource == null || ((DataTable)ucGridControl_code.DataSource).Rows.Count < 1)
                {
                    this.menu_tool_clearhaving.Enabled= false;
                }
            }

            // These mirrors copy states computed above, so they must stay after every check. The
            // quick-stat item needs both code clearing and field clearing to be enabled.
            barSubItem_Clear.Enabled = menu_tool_clearhaving.Enabled;
            LargeButton_exportdata.Enabled= menu_tool_exportdata.Enabled;
            menu_tool_saveasproject99.Enabled= menu_tool_saveasproject.Enabled;
            menu_tool_saveasproject98.Enabled= menu_tool_saveasproject.Enabled;
            this.menu_QStat_Item.Enabled= this.menu_tool_clearcodes.Enabled && this.menu_tool_clearfields.Enabled;

            // A nonzero m_Board_Flag shows the item for returning to the common board, and zero
            // hides it.
            if (m_Board_Flag != 0)
            {
                this.menu_tool_returncommonboard.Visibility = BarItemVisibility.Always;
            }
            else
            {
                this.menu_tool_returncommonboard.Visibility = BarItemVisibility.Never;
            }
        }


        //显示快捷菜单
        private void ucGridControl_complex_MouseUp(object sender, MouseEventArgs e)
        {

            // Only a right-click opens Menu_GridOperate, placed at the cursor's screen position;
            // other buttons do nothing.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Menu_GridOperate.ShowPopup(Control.MousePosition);
            }
        }
        /// <summary>
        /// 取出编码翻译表中的全部数据
        /// </summary>
        private void GetEncodingInfo()
        {
            // Loads the code table through CGetService and keeps its first table in
            // m_GetEncodingInfoTB. A null DataSet leaves the field as it was.
            try
            {
                CGetService tCM_CODE = new CGetService();
                DataSet EncodingInfoDS = tCM_CODE.GetTCM_CODE();

                if (EncodingInfoDS != null)
                {
                    m_GetEncodingInfoTB = EncodingInfoDS.Tables[0];
                }
            }
            catch (Exception ex)
            {
                // On failure the error is written through LogManage with a text trace listener and
                // again through Log.WriteErrorLog. m_GetEncodingInfoTB keeps its previous value
                // and the exception does not propagate.
                LogManage InErrlog = new LogManage();
                InErrlog.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity InErrentity = InErrlog.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetEncodingInfo", EnumLogType.DataAccess, EnumLogLevel.High, ex.ToString(), string.Empty, "获取编码数据异常", string.Empty);
                InErrlog.Wirte(InErrentity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomQueryMainUINew", "GetEncodingInfo", SERVICE.RalleMex.LogWriteService.EnumLogType.DataAccess, SERVICE.RalleMex.LogWriteService.EnumLogLevel.High, ex.ToString(), string.Empty, "获取编码数据异常", string.Empty);
            }

        }
        #endregion

        private void xtp_BlankModel_Resize(object sender, EventArgs e)
        {
            // Centres the message label in the blank page using integer division: a 400-wide page
            // and a 100-wide label give Left = 150.
            this.lblbtn_message.Left = (this.xtp_BlankModel.Width - this.lblbtn_message.Width) / 2;
            this.lblbtn_message.Top = (this.xtp_BlankModel.Height - this.lblbtn_message.Height) / 2;
        }

        #region ===快捷键菜单中“画图统计”===
        //画图统计
        /// <summary>
        /// 画图统计
        /// </summary>
        /// <param name="_StatisticDT">统计数据源</param>
        /// <param name="_StatisticFieldsDT">用来画图统计的列</param>
        private void DrawingStatistic(ref DataTable _StatisticDT, ref TSM_STATFLDSINFODataTable _StatisticFieldsDT)
        {
            // Fills both ref tables from ucGridControl_code. _StatisticDT gets the grid's rows
            // through its DefaultView, and _StatisticFieldsDT gets one descriptor row per kept
            // column. Exceptions are caught and logged here, so callers learn of failure only by
            // checking the two tables, as both menu handlers do.
            try
            {
                UCGridControl selectedComplexCon1 = new UCGridControl();
                selectedComplexCon1 = ucGridControl_code;
                // A grid with no columns logs an error, refreshes the status bar and returns
                // before either table is touched.
                if (selectedComplexCon1 == null || selectedComplexCon1.DataGridView == null || selectedComplexCon1.DataGridView.Columns.Count < 1)
                {


                    LogManage InErrlog = new LogManage();
                    InErrlog.m_logger.AttachTraceListen(new TextTraceListen());
                    LogEntity InErrentity = InErrlog.CreateErrorLog("GTA.ZENVOVEL.UI.OSUCClientUI.CustomQuery.CustomQueryMainUINew", "DrawingStatistic", EnumLogType.DataAccess, EnumLogLevel.High, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                    InErrlog.Wirte(InErrentity);
                    //编辑状态栏
                    this.SetStatusStateBarCaption();

                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUINew", "DrawingStatistic", SERVICE.RalleMex.LogWriteService.EnumLogType.DataAccess, SERVICE.RalleMex.LogWriteService.EnumLogLevel.High, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                    return;
                }
                // Rows are copied only when the DataSource has rows. Otherwise _StatisticDT stays
                // the empty table the caller created, which the menu handlers then reject.
                if (selectedComplexCon1.DataSource != null && ((DataTable)selectedComplexCon1.DataSource).Rows.Count > 0)
                {
                    // The sort and RowFilter settings are applied to the table's DefaultView
                    // before ToTable copies it, so the copy is built from the view rather than
                    // from the raw table.
                    DataView dv = ((DataTable)selectedComplexCon1.DataSource).DefaultView;

                    if (selectedComplexCon1.DataGridView.SortedColumns.Count > 0)
                    {
                        for (int i = 0; i < selectedComplexCon1.DataGridView.SortedColumns.Count; i++)
                        {
                            string Sort = string.Empty;
                            // Sort direction is read from the column's SortOrder text, compared
                            // case-insensitively. A column that is neither Descending nor
                            // Ascending yields an empty Sort string.
                            if (selectedComplexCon1.DataGridView.SortedColumns[i].SortOrder.ToString().ToUpper() == ("Descending").ToUpper())
                            {
                                Sort = string.Format("{0} {1}", selectedComplexCon1.DataGridView.SortedColumns[i].FieldName, "DESC");
                            }
                            else if (selectedComplexCon1.DataGridView.SortedColumns[i].SortOrder.ToString().ToUpper() == ("Ascending").ToUpper())
                            {
                                Sort = string.Format("{0} {1}", selectedComplexCon1.DataGridView.SortedColumns[i].FieldName, "ASC");
                            }
                            dv.Sort = Sort;
                        }
                    }
                    dv.RowFilter = selectedComplexCon1.DataGridView.RowFilter;

                    _StatisticDT = dv.ToTable();
                }
                // alID collects the field names of columns left out of the descriptor table; those
                // columns are removed from _StatisticDT after the loop.
                ArrayList alID = new ArrayList();
                //获得表2中记录的集
                CGetService cget = new CGetService();
                // The data-type table supplies the TYPENAME for each field's gc_DataType. Its
                // DefaultView is refiltered for each column below.
                DataSet tempDs = cget.GetTCM_DATATYPE();

                DataView dtmp = tempDs.Tables[0].DefaultView;
                // shift counts skipped columns so that COLID stays dense over kept columns. With
                // column 0 kept, column 1 skipped and column 2 kept, column 2 gets COLID 2 - 1 =
                // 1.
                int shift = 0;
                for (int i = 0; i < selectedComplexCon1.DataGridView.Columns.Count; i++)
                {
                    // A column is skipped when it is not fixed to the left and either has no Tag
                    // or its Tag row's gc_show is false. Left-fixed columns are never skipped by
                    // this test.
                    if ((selectedComplexCon1.DataGridView.Columns[i].Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left) && ((selectedComplexCon1.DataGridView.Columns[i].Tag == null) || !Convert.ToBoolean(((DataRow)selectedComplexCon1.DataGridView.Columns[i].Tag)["gc_show"])))
                    {
                        shift++;
                        alID.Add(selectedComplexCon1.DataGridView.Columns[i].FieldName);
                        continue;
                    }
                    DataRow datarow = _StatisticFieldsDT.NewRow();
                    datarow["COLNAME"] = selectedComplexCon1.DataGridView.Columns[i].FieldName;
                    datarow["COLID"] = i - shift;
                    datarow["TITLE"] = selectedComplexCon1.DataGridView.Columns[i].Caption;

                    if (selectedComplexCon1.DataGridView.Columns[i].Tag is DataRow)
                    {
                        if (selectedComplexCon1.DataGridView.Columns[i].Tag != null)
                        {
                            DataRow TM_FIELD = (DataRow)selectedComplexCon1.DataGridView.Columns[i].Tag;
                            // Only the first letter of gc_DataType is tested. Fields whose type
                            // starts with B or M are skipped the same way as hidden columns.
                            string DataType = TM_FIELD["gc_DataType"].ToString().Trim().ToUpper().Substring(0, 1);
                            if (DataType == "B" || DataType == "M")
                            {
                                shift++;
                                alID.Add(selectedComplexCon1.DataGridView.Columns[i].FieldName);
                                continue;
                            }
                            System.GC.Collect();
                            datarow["FLDID"] = TM_FIELD["gc_fldid"];

                            if (TM_FIELD != null && TM_FIELD["gc_Unit"] != null && TM_FIELD["gc_Unit"].ToString() != string.Empty)
                            {
                                datarow["UNITTITLE"] = TM_FIELD["gc_Unit"].ToString();
                            }
                            // Tagged fields get ISKEY 0; only left-fixed untagged columns can
                            // receive CDataQueryCommon.m_CodeKeyWord below.
                            datarow["ISKEY"] = 0;

                            if (dtmp != null && dtmp.Table.Rows.Count > 0)
                            {
                                // The field's full gc_DataType is matched against MERGERDATATYPE,
                                // and the first match's TYPENAME, upper-cased, becomes DATATYPE.
                                // With no match, a gc_flag of "0" falls back to DECIMAL; any other
                                // flag leaves DATATYPE null, which the drawing handler counts as a
                                // text-like field.
                                dtmp.RowFilter = string.Format("MERGERDATATYPE = '{0}'", TM_FIELD["gc_DataType"].ToString());
                                if (dtmp.Count > 0)
                                {
                                    datarow["DATATYPE"] = dtmp[0]["TYPENAME"].ToString().ToUpper();
                                }
                                else if (TM_FIELD["gc_flag"].ToString().Trim() == "0")
                                {
                                    datarow["DATATYPE"] = "DECIMAL";
                                }
                            }
                        }
                    }
                    else
                    {
                        // For untagged left-fixed columns, a field named CODE (in any case) or
                        // matching gc_codekeyname from the first row of m_GetDataShowInfoTB is
                        // marked with m_CodeKeyWord. Other such columns get 0.
                        if (selectedComplexCon1.DataGridView.Columns[i].Fixed == DevExpress.XtraGrid.Columns.FixedStyle.Left)
                        {
                            if (selectedComplexCon1.DataGridView.Columns[i].FieldName.ToUpper() == "CODE" || selectedComplexCon1.DataGridView.Columns[i].FieldName.ToUpper() == m_GetDataShowInfoTB.Rows[0]["gc_codekeyname"].ToString().Trim().ToUpper())
                            {
                                datarow["ISKEY"] = CDataQueryCommon.m_CodeKeyWord;
                            }
                            else
                            {
                                datarow["ISKEY"] = 0;
                            }
                        }
                    }
                    _StatisticFieldsDT.Rows.Add(datarow);
                }
                //去除所有固化列的显示
                foreach (string strname in alID)
                {
                    // Only names present in the copied table are removed, so an empty _StatisticDT
                    // passes through unchanged.
                    if (_StatisticDT.Columns.Contains(strname))
                    {
                        _StatisticDT.Columns.Remove(strname);
                    }

                }
                tempDs = null;
                dtmp = null;
                System.GC.Collect();
            }
            catch (System.Exception ex)
            {
                // Any exception is logged through both loggers and the status bar is refreshed.
                // Rows already added to _StatisticFieldsDT stay there.
                LogManage InErrlog = new LogManage();
                InErrlog.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity InErrentity = InErrlog.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUINew", "DrawingStatistic", EnumLogType.DataAccess, EnumLogLevel.High, ex.ToString(), string.Empty, "获取画图统计的数据源相关信息时异常", string.Empty);
                InErrlog.Wirte(InErrentity);
                //编辑状态栏
                this.SetStatusStateBarCaption();
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUINew", "DrawingStatistic", SERVICE.RalleMex.LogWriteService.EnumLogType.DataAccess, SERVICE.RalleMex.LogWriteService.EnumLogLevel.High, ex.ToString(), string.Empty, "获取画图统计的数据源相关信息时异常", string.Empty);

            }
        }

        private void menu_QDrawing_Item_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Both tables start empty and DrawingStatistic fills them only from a grid with
                // columns and rows, so the check below catches the cases where it filled nothing.
                DataTable dtStatistic = new DataTable();
                TSM_STATFLDSINFODataTable statFldsInfo = new TSM_STATFLDSINFODataTable();
                //获得统计数据源和指标集
                DrawingStatistic(ref dtStatistic, ref statFldsInfo);
                UDrawingFrm drawing = new UDrawingFrm();
                drawing.ShowInTaskbar = false;
                if (dtStatistic == null || dtStatistic.Rows.Count == 0 || statFldsInfo == null || statFldsInfo.Rows.Count == 0)
                {
                    MessageBox.Show(Properties.Resources.Drawing_SelectData, Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                }
                else
                {
                    //规定画图统计的限制行数
                    string appPath = Path.Combine(UserDataConfig.GetApplicationPath(), UserDataConfig.configXml.GetTypeVaule(EnumClass.ClientConfigEnmu.UserClientSystemPath));
                    // The limit file is user.xml, in the folder formed from the application path
                    // and the configured client system path.
                    appPath = Path.Combine(appPath, "user.xml");
                    GTA.ZENVOVEL.COMM.CommonClass.ConfigManage.ConfigXml ConfigXml = new GTA.ZENVOVEL.COMM.CommonClass.ConfigManage.ConfigXml(appPath);
                    //获取xml中规定的行数，默认为500行
                    int itemp = 500;
                    // A missing LimitRow keeps 500, and a value Convert.ToInt32 cannot parse also
                    // falls back to 500. A value of "800", for example, allows up to 800 rows.
                    string row = ConfigXml.GetTypeVaule("LimitRow");
                    if (row != null)
                    {
                        try
                        {
                            itemp = Convert.ToInt32(row);
                        }
                        catch (System.Exception)
                        {
                            itemp = 500;
                        }
                    }

                    // The limit is inclusive: with the default, 500 rows are drawn, while 501 are
                    // refused with a message that shows the limit.
                    if (dtStatistic.Rows.Count > itemp)
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.Drawing_RowLimit,itemp.ToString()), Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // A chart needs at least one text-like field and one numeric field.
                        // NVARCHAR, DATETIME or an untyped field sets isExitBigChar, DECIMAL sets
                        // isExitDecimal, and the scan stops once both are found. A CODE key column
                        // with no DATATYPE plus a DECIMAL field is enough, but two DECIMAL fields
                        // alone are refused.
                        bool isExitBigChar = false;
                        bool isExitDecimal = false;
                        foreach (TSM_STATFLDSINFORow dr in statFldsInfo.Rows)
                        {
                            // Because == binds tighter than &&, this reads isExitBigChar &&
                            // (isExitDecimal == true), that is, both flags set.
                            if (isExitBigChar && isExitDecimal == true)
                            {
                                break;
                            }
                            if (dr.IsDATATYPENull())
                            {
                                isExitBigChar = true;
                            }
                            else if (dr.DATATYPE.ToString().ToUpper() == FIELDDATATYPENAMEENUM.NVARCHARENUM.ToString().ToUpper() || dr.DATATYPE.ToString().ToUpper() == FIELDDATATYPENAMEENUM.DATETIMEENUM.ToString().ToUpper())
                            {
                                isExitBigChar = true;
                            }
                            else if (dr.DATATYPE.ToString().ToUpper() == FIELDDATATYPENAMEENUM.DECIMALENUM.ToString().ToUpper())
                            {
                                isExitDecimal = true;
                            }
                        }
                        //画图统计
                        if (isExitBigChar && isExitDecimal == true)
                        {
                            drawing.CDrawingDataPara.CGetStatData.StatFldsInfo = statFldsInfo;
                            drawing.CDrawingDataPara.CGetStatData.StatDataTable = dtStatistic;
                            if (drawing.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(Properties.Resources.DrawingIndicator, Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures here go only to the text error log, and no message is shown.
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUINew", "menu_QDrawing_Item_ItemClick", ex.ToString(), "画图统计失败", "画图统计失败");
            }
        } 
        #endregion

        #region ===快捷键菜单中“计算统计”===
        private void menu_QCalt_Item_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataTable dtStatistic = new DataTable();
                TSM_STATFLDSINFODataTable statFldsInfo = new TSM_STATFLDSINFODataTable();
                // Uses the same data and descriptor tables as the drawing handler, but this path
                // has no row limit.
                DrawingStatistic(ref dtStatistic, ref statFldsInfo);

                CalculationUI calculation = new CalculationUI();
                calculation.ShowInTaskbar = false;
                if (dtStatistic == null || dtStatistic.Rows.Count == 0 || statFldsInfo == null || statFldsInfo.Rows.Count == 0)
                {
                    MessageBox.Show(Properties.Resources.CalculationUI_SelectData, Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                }
                else
                {
                    // Both tables are handed over before the decimal check, but the dialog is
                    // shown only if that check passes.
                    calculation.CGetStatData.StatFldsInfo = statFldsInfo;
                    calculation.CGetStatData.StatDataTable = dtStatistic;
                    // The filter runs on a copy, so the DefaultView of the statFldsInfo handed to
                    // the dialog stays unfiltered.
                    DataTable dtTmp = statFldsInfo.Copy();
                    DataView dv = dtTmp.DefaultView;
                    if (dv != null && dv.Count > 0)
                    {
                        // Calculation needs at least one field whose DATATYPE equals the text of
                        // FIELDDATATYPENAMEENUM.DECIMALENUM; otherwise a message is shown instead
                        // of the dialog.
                        dv.RowFilter = string.Format("DATATYPE='{0}'", FIELDDATATYPENAMEENUM.DECIMALENUM);
                        if(dv.Count<1)
                        {
                            MessageBox.Show(Properties.Resources.CalculationUI_SelectMatchFormula, Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            calculation.ShowDialog();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.CustomQueryMainUINew", "menu_QCalt_Item_ItemClick", ex.ToString(), "计算统计失败", "计算统计失败");
            }
        } 
        #endregion

        private void CustomQueryMainUINew_Leave(object sender, EventArgs e)
        {
            // When focus leaves the form, the worker held in m_Thread is aborted and the field is
            // cleared, so a later Leave finds null and does nothing.
            if (m_Thread != null)
            {
                m_Thread.Abort();
                m_Thread = null;
            }
        }

        #region btnevent
        //筛选条件中添加参数
        private void Btn_SetParameter_Click(object sender, EventArgs e)
        {
            // Reuses the condition list's button-click handler, passing null event args, to add a
            // parameter.
            ucConditionList1.repositoryItemButtonEdit1_ButtonClick(sender, null);
        } 
        #endregion

        //单指标取数
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The current FieldTypeID is published on the shared CDataQueryCommon before the
            // indicator picker opens.
            CDataQueryCommon.FieldTypeID = FieldTypeID;
            ShowForm();
        }
        /// <summary>
        /// 弹出自定义指标选择界面
        /// </summary>
        private void ShowForm()
        {

            // The picker is built with this form and m_ModelTypeID.
            CustomIndicators.CustomIndicators customIndicators = new CustomIndicators.CustomIndicators(this, m_ModelTypeID);

            // The loading message is set and DoEvents lets it paint before the modal dialog blocks
            // this thread; the second DoEvents handles messages queued while the dialog was open.
            // The label is left visible here.
            lblbtn_message.Text = Properties.Resources.LBLREADDATAMESSAGE;
            lblbtn_message.Visible = true;
            Application.DoEvents();
            customIndicators.ShowDialog();
            Application.DoEvents();
        }

        //筛选指标界面
        private void Btn_BatchSetParameter_Click(object sender, EventArgs e)
        {

            ucConditionList1.BatchSetList();

        }
        //保存指标
        private void menu_tool_saveasproject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
            ((BarItem)this.menu_tool_saveasproject).Enabled= false;
            // With a scheme already selected (P_ID not 0), saving replaces it: the old entry is
            // deleted and the data re-read before saving under that scheme's own name. Otherwise the
            // user names a new scheme in the dialog.
            DataSet customProjectDs = ReadCustomProjectInfo();
            if (P_ID != 0)
            {
                // The old scheme's row must be read before DeleteMyProject removes it, because
                // column 1 of that row supplies the name to save under. The list is then reread so
                // that SaveProjectCode gets it without the deleted entry. If no row has No equal
                // to P_ID, nothing is saved.
                DataRow[] oldProject = customProjectDs.Tables[ProjectNameInfo].Select("No='" + P_ID + "'");
                DeleteMyProject(P_ID.ToString());
                customProjectDs = ReadCustomProjectInfo();
                if (oldProject.Length > 0)
                {
                    SaveProjectCode(oldProject[0][1].ToString(), customProjectDs);
                }
            }
            else
            {
                // The dialog receives this form and the loaded list. After OK, the form's
                // customProjectName field is the name passed to SaveProjectCode.
                CustomProject customProjectForm = new CustomProject(this, customProjectDs);
                DialogResult dr = customProjectForm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    SaveProjectCode(customProjectName, customProjectDs);
                }
            } 

            // The scheme list is reloaded on every path, including a cancelled dialog, before the
            // button is enabled again. The button was disabled at the start to block a second
            // click during the save.
            LoadMyProject();
            ((BarItem)this.menu_tool_saveasproject).Enabled= true;
        }

        //指标另存为
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Save-as always asks for a name, even when a scheme is already selected.
            DataSet customProjectDs = ReadCustomProjectInfo();
            CustomProject customProjectForm = new CustomProject(this, customProjectDs);
            DialogResult dr = customProjectForm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                SaveProjectCode(customProjectName, customProjectDs);

                LoadMyProject();
                // Clearing P_ID after a confirmed save makes the next plain save ask for a name
                // instead of replacing the previously selected scheme.
                P_ID = 0;
            }
        }

        //窗体关闭是删除筛选条件的对象
        private void CustomQueryMainUINew_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form runs the condition list's clear handler with null arguments.
            ucConditionList1.ToolMen_Clear_Click(null, null);
        }
        /// <summary>
        /// 设置节点图片
        /// </summary>
        /// <param name="Flag">准确度</param>
        /// <returns></returns>
        private int SetIco(int Flag)
        {
            // Maps Flag to a tree image index: 0 gives 1, 1 gives 3, and any other value gives 0.
            // Index 1 is also the image the collapse handler below assigns.
            int ret = 0;
            switch (Flag)
            {
                case 0:
                    ret = 1;
                    break;
                case 1:
                    ret = 3;
                    break;
                default:
                    ret = 0;
                    break;
            }
            return ret;
        }

        #region 指标选择树右键功能实现
        #region 节点展开/闭合改变图标

        private void ucIndicatorsSelectNew1_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Every node Tag is cast to DataRow. Only nodes with Flag "0" and a ConCID other than
            // "0" switch images: 2 when expanded and 1 when collapsed; other nodes keep their
            // image.
            DataRow dr = (DataRow)e.Node.Tag;
            if (dr["Flag"].ToString() == "0" && dr["ConCID"].ToString() != "0")
            {
                e.Node.ImageIndex = 2;
                e.Node.SelectedImageIndex = 2;
            }
        }

        private void ucIndicatorsSelectNew1_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // The collapse counterpart of the expand handler, restoring index 1 for the same kind
            // of node.
            DataRow dr = (DataRow)e.Node.Tag;
            if (dr["Flag"].ToString() == "0" && dr["ConCID"].ToString() != "0")
            {
                e.Node.ImageIndex = 1;
                e.Node.SelectedImageIndex = 1;
            }
        } 
        #endregion

        private void ucIndicatorsSelectNew1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // IsTest ends true only when the selected node, or one of its children, has a
                // non-empty ConcID. Only then does popupMenuSelectI open.
                bool IsTest = false;
                if (ucIndicatorsSelectNew1.SelNode == null || ucIndicatorsSelectNew1.SelNode.Tag == null)
                {
                    return;
                }
                //背景为红色
                if (ucIndicatorsSelectNew1.SelNode.BackColor == Color.Red)
                {
                    new MessageShowingTransitionUI().Show();
                    return;
                }
                if (ucIndicatorsSelectNew1.SelNode.Tag is DataRow)
                {
                    DataRow targetRow = (DataRow)ucIndicatorsSelectNew1.SelNode.Tag;
                    //具体指标才有弹出菜单功能
                    if (targetRow != null && targetRow["ConcID"] != null && targetRow["ConcID"].ToString() != string.Empty)
                    {
                        IsTest = true;
                    }
                    else if (targetRow != null && ucIndicatorsSelectNew1.SelNode.Nodes.Count > 0 && ucIndicatorsSelectNew1.SelNode.Nodes[0].Tag != null)
                    {
                        DataRow firstChild = (DataRow)ucIndicatorsSelectNew1.SelNode.Nodes[0].Tag;
                        if (firstChild != null && firstChild["ConcID"] != null && firstChild["ConcID"].ToString() != string.Empty)
                        {
                            if (ucIndicatorsSelectNew1.SelNode.Nodes[0].BackColor == Color.Red)
                            {
                                new MessageShowingTransitionUI().Show();
                                return;
                            }
                            foreach (TreeNode trNode in ucIndicatorsSelectNew1.SelNode.Nodes)
                            {
                                if (trNode.Tag != null)
                                {
                                    DataRow oneChild = (DataRow)trNode.Tag;
                                    if (oneChild != null && oneChild["ConcID"] != null && oneChild["ConcID"].ToString() != string.Empty)
                                    {
                                        IsTest = true;
                                    }
                                }
                            }
                        }
                    }
                }
                if (IsTest)
                {
                    this.popupMenuSelectI.ShowPopup(Control.MousePosition);
                }
            }
        }
        #endregion



    }
}
