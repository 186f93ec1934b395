/*
 * Builds the input for the drawing and calculation statistics dialogs from the grid currently
 * shown in the panel. DrawingStatistic copies the grid's rows, with its sort and row filter
 * applied, into a data table. It then writes one field-info row per grid column, filling in key
 * type, unit caption and data type from metadata that CGetService returns. Image-like columns are
 * left out of the field info and are removed from the data table. Both menu handlers pass fresh
 * tables to DrawingStatistic, check the result, and only then open their modal dialog; the drawing
 * handler also enforces a row limit read from user.xml.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using GTA.ZENVOVEL.UI.UClientUI.Statistics.Calculation;
using GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing;
using System.IO;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using DevExpress.XtraGrid.Views.Base;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.ConfigManage;
using DevExpress.XtraEditors;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    public partial class CustomQueryMainUI : XtraForm
    {
        #region 画图统计
        /// <summary>
        /// 画图统计
        /// </summary>
        /// <param name="StatisticDT"></param>
        /// <param name="StatisticFieldsDT"></param>
        private void DrawingStatistic(ref DataTable _StatisticDT, ref GTA.ZENVOVEL.COMM.EntityClass.Client.DsStatData.TSM_STATFLDSINFODataTable _StatisticFieldsDT)
        {
            // Any exception below is logged and the status bar is reset; the caller's tables may
            // then be partly filled, so the handlers' empty checks still decide what happens.
            try
            {
                //获取当前控件
                GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl UCGridControl_Current = new GTA.ZENVOVEL.UI.UClientUI.Common.UCGridControl();
                // The panel lookup supplies the control, replacing the instance created just
                // above; a null result, a missing view or a view with no columns ends the method
                // early.
                UCGridControl_Current = GetCurrentGridControlInPanel();
                //没有获取到当前控件时退出
                if (UCGridControl_Current == null ||
                    UCGridControl_Current.DataGridView == null ||
                    UCGridControl_Current.DataGridView.Columns.Count < 1)
                {
                    // Logs the failure twice, through the BLL logger with a text trace listener
                    // and through the client Log, then returns and leaves both tables as the
                    // caller passed them.
                    GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage logBll = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                    logBll.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                    GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity objLogError = logBll.CreateErrorLog("GTA.ZENVOVEL.UI.OSUCClientUI.CustomQuery.CustomQueryMainUI", "DrawingStatistic",
                        GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.System, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Emergency, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                    logBll.Wirte(objLogError);
                    //更改状态栏提示语
                    this.SetStatusStateBarCaption();
                    GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DrawingStatistic",
                        GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.System, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Alert, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                    return;
                }
                #region 获取排序、过滤后的数据
                //已经查询并且有数据时
                if (UCGridControl_Current.DataSource != null && ((DataView)UCGridControl_Current.DataSource).Count > 0)
                {
                    // DataSource must be a DataView here; if there is no data source or no rows,
                    // _StatisticDT stays the caller's empty table while field rows are still built
                    // below.
                    DataView StatisticDV = (DataView)UCGridControl_Current.DataSource;
                    //获取排序方式
                    if (UCGridControl_Current.DataGridView.SortedColumns.Count > 0)
                    {
                        // Each pass assigns Sort afresh, so the view keeps the order of the last
                        // sorted column; a column whose order is neither ascending nor descending
                        // assigns an empty string, which clears the sort.
                        for (int s = 0; s < UCGridControl_Current.DataGridView.SortedColumns.Count; s++)
                        {
                            string SortColumn = string.Empty;
                            if (UCGridControl_Current.DataGridView.SortedColumns[s].SortOrder.ToString().ToUpper() == "DESCENDING")
                            {
                                SortColumn = string.Format("{0} {1}", UCGridControl_Current.DataGridView.SortedColumns[s].FieldName, "DESC");
                            }
                            else if (UCGridControl_Current.DataGridView.SortedColumns[s].SortOrder.ToString().ToUpper() == "ASCENDING")
                            {
                                SortColumn = string.Format("{0} {1}", UCGridControl_Current.DataGridView.SortedColumns[s].FieldName, "ASC");
                            }
                            StatisticDV.Sort = SortColumn;
                        }
                    }
                    //获取过滤方式
                    StatisticDV.RowFilter = ((DevExpress.XtraGrid.Views.Grid.GridView)UCGridControl_Current.DataGridView).RowFilter;
                    // ToTable copies only the rows that pass the grid's row filter, in the view's
                    // sort order, so the statistics match what the user sees.
                    _StatisticDT = StatisticDV.ToTable();
                }
                #endregion
                #region 获取主键字段，字段类型等信息
                // Three metadata sets are loaded once and reused for every column by changing the
                // RowFilter of their views: key types, field types and data types.
                GTA.ZENVOVEL.UI.UClientUI.Common.CGetService CGetServiceRef = new GTA.ZENVOVEL.UI.UClientUI.Common.CGetService();
                DataSet dsTCM_KEYS = CGetServiceRef.GetTCM_KEYS();
                DataView dvTCM_KEYS = new DataView();
                if ((dsTCM_KEYS != null) && (dsTCM_KEYS.Tables.Count > 0))
                {
                    dvTCM_KEYS = dsTCM_KEYS.Tables[0].DefaultView;
                }
                DataSet m_dsFLDSTYPE = CGetServiceRef.GetFLDS_TYPE_View();
                DataView m_dvFLDSTYPE = new DataView();
                if ((m_dsFLDSTYPE != null) && (m_dsFLDSTYPE.Tables.Count > 0))
                {
                    m_dvFLDSTYPE = m_dsFLDSTYPE.Tables[0].DefaultView;
                }

                // Collects the names of columns skipped as image-like, so they can be removed from
                // the data table after the column loop ends.
                ArrayList arlImageColumn = new ArrayList();
                DataSet m_dsTCM_DATATYPE = CGetServiceRef.GetTCM_DATATYPE();
                DataView m_dvTCM_DATATYPE = m_dsTCM_DATATYPE.Tables[0].DefaultView;

                // j counts the skipped image-like columns so that COLID stays contiguous; for
                // columns A, IMG, B, A gets 0, IMG is skipped and j becomes 1, and B gets 2 - 1 =
                // 1.
                for (int i = 0, j = 0; i < UCGridControl_Current.DataGridView.Columns.Count; i++)
                {
                    // Every column gets COLNAME, COLID and TITLE; the remaining fields are set
                    // only for tagged columns or columns fixed on the left, so other columns leave
                    // DATATYPE null.
                    DataRow objStatisticFieldsDT = _StatisticFieldsDT.NewRow();
                    objStatisticFieldsDT["COLNAME"] = UCGridControl_Current.DataGridView.Columns[i].FieldName;
                    objStatisticFieldsDT["COLID"] = (i - j);        //取字段顺序，图片字段除外
                    objStatisticFieldsDT["TITLE"] = UCGridControl_Current.DataGridView.Columns[i].Caption;
                    if (UCGridControl_Current.DataGridView.Columns[i].Tag is ColumnTagCommon)
                    {
                        ColumnTagCommon objtag = new ColumnTagCommon();//获取改变排序的TAG对象
                        objtag = (ColumnTagCommon)UCGridControl_Current.DataGridView.Columns[i].Tag;
                        if (objtag != null)
                        {
                            // The item's view row supplies the TBID, FLDID, UnitID, KID and
                            // DATATYPEID values used in the lookups below.
                            CCustomBrowseItem objCustomBrowseItem = objtag.CustomItem;
                            DataRow objColumnRow = objCustomBrowseItem.ItemViewRow;
                            if (m_dvFLDSTYPE != null && m_dvFLDSTYPE.Count > 0)
                            {
                                // A field type is matched by both field name and table id, because
                                // the same field name can occur in more than one table.
                                m_dvFLDSTYPE.RowFilter = string.Format("FLDNAME = '{0}' and TBID = {1}", UCGridControl_Current.DataGridView.Columns[i].FieldName, objColumnRow["TBID"]);
                                if (m_dvFLDSTYPE.Count > 0)
                                {
                                    string m_FLDSTYPE = m_dvFLDSTYPE[0]["TYPENAME"].ToString().Trim().ToUpper();
                                    // Image, binary, varbinary and ntext columns are skipped with
                                    // continue, so no field-info row is added for them and the
                                    // lookups below are not run.
                                    if (m_FLDSTYPE == CDataQueryCommon.m_ImageType || m_FLDSTYPE == CDataQueryCommon.m_BinaryType || m_FLDSTYPE == CDataQueryCommon.m_VarbinaryType || m_FLDSTYPE == FIELDDATATYPENAMEENUM.NTEXTENUM)
                                    {
                                        j = j + 1;
                                        arlImageColumn.Add(UCGridControl_Current.DataGridView.Columns[i].FieldName);
                                        continue;
                                    }
                                }
                            }
                            // FLDID is copied only for tagged columns that were not skipped.
                            objStatisticFieldsDT["FLDID"] = objColumnRow["FLDID"];
                            #region 获取单位
                            // A unit caption is looked up only when the column has a non-empty
                            // UnitID and the item carries a unit parameter control; otherwise
                            // UNITTITLE stays unset.
                            if (objColumnRow != null && objColumnRow["UnitID"] != null && objColumnRow["UnitID"].ToString() != string.Empty)
                            {
                                //获取单位UC
                                UCSetParameter objUCSetParameter = objCustomBrowseItem.UnitParameterControl;
                                if (objUCSetParameter != null)
                                {
                                    string m_CodeValue = string.Empty;
                                    string m_DisplayValue = string.Empty;
                                    // GetItemCaption also returns the code and display values
                                    // through its out parameters, but only the caption is stored.
                                    string m_ItemCaption = GetItemCaption(objUCSetParameter, out m_CodeValue, out m_DisplayValue);
                                    if (m_ItemCaption != null && m_ItemCaption != string.Empty)
                                    {
                                        objStatisticFieldsDT["UNITTITLE"] = m_ItemCaption;
                                    }
                                }
                            }
                            #endregion
                            #region 获取关键字
                            if (dvTCM_KEYS != null && dvTCM_KEYS.Count > 0)
                            {
                                // ISKEY takes the KEYTYPE of the first key row whose KID matches
                                // the column's KID; with no match it stays unset.
                                dvTCM_KEYS.RowFilter = string.Format("KID = {0}", objColumnRow["KID"]);
                                if (dvTCM_KEYS.Count > 0)
                                {
                                    objStatisticFieldsDT["ISKEY"] = dvTCM_KEYS[0]["KEYTYPE"];
                                }
                            }
                            #endregion
                            #region 获取数据类型名称
                            if (m_dvTCM_DATATYPE != null && m_dvTCM_DATATYPE.Count > 0)
                            {
                                m_dvTCM_DATATYPE.RowFilter = string.Format("DATATYPEID = {0}", objColumnRow["DATATYPEID"]);
                                if (m_dvTCM_DATATYPE.Count > 0)
                                {
                                    // DATATYPE is stored upper-cased, which is the form the menu
                                    // handlers compare it against.
                                    objStatisticFieldsDT["DATATYPE"] = m_dvTCM_DATATYPE[0]["TYPENAME"].ToString().ToUpper();
                                }
                            }
                            #endregion
                        }
                    }
                    else if (UCGridControl_Current.DataGridView.Columns[i].Fixed == DevExpress.XtraGrid.Columns.FixedStyle.Left)
                    {
                        if (UCGridControl_Current.DataGridView.Columns[i].FieldName.ToUpper() == "CODE")
                        {
                            //获取关键字
                            objStatisticFieldsDT["ISKEY"] = CDataQueryCommon.m_CodeKeyWord;
                        }
                        else
                        {
                            //固定列非证券代码列统一处理
                            objStatisticFieldsDT["ISKEY"] = 0;
                        }
                    }
                    // Image-like columns never reach this line because of the continue above.
                    _StatisticFieldsDT.Rows.Add(objStatisticFieldsDT);
                }
                foreach (string strImageColumn in arlImageColumn)
                {
                    // Removal happens after the loop; a name that is not in the data table, for
                    // example when no rows were copied, is passed over.
                    if (_StatisticDT.Columns.Contains(strImageColumn))
                    {
                        _StatisticDT.Columns.Remove(strImageColumn);
                    }
                }
                // Drops the metadata references and forces a garbage collection before returning.
                dsTCM_KEYS = null;
                dvTCM_KEYS = null;
                m_dsFLDSTYPE = null;
                m_dvFLDSTYPE = null;
                m_dsTCM_DATATYPE = null;
                m_dvTCM_DATATYPE = null;
                GC.Collect();
                #endregion

            }
            catch (Exception ex)
            {
                // Unexpected errors are logged through both loggers and the status bar is reset;
                // nothing is rethrown, so the handler only sees whatever was filled in so far.
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage logBll = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                logBll.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity objLogError = logBll.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DrawingStatistic",
                    GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.System, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Emergency, ex.ToString(), string.Empty, "获取画图统计的数据源相关信息时异常", string.Empty);
                logBll.Wirte(objLogError);

                //更改状态栏提示语
                this.SetStatusStateBarCaption();
                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DrawingStatistic",
                    GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.System, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Alert, ex.ToString(), string.Empty, "获取画图统计的数据源相关信息时异常", string.Empty);
            }
        }
        /// <summary>
        /// Each click builds new tables, fills them through DrawingStatistic and validates them
        /// before the drawing dialog opens.
        /// </summary>
        private void menu_QDrawing_Item_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DataTable StatisticDT = new DataTable();
                GTA.ZENVOVEL.COMM.EntityClass.Client.DsStatData.TSM_STATFLDSINFODataTable StatisticFieldsDT = new GTA.ZENVOVEL.COMM.EntityClass.Client.DsStatData.TSM_STATFLDSINFODataTable();
                DrawingStatistic(ref StatisticDT, ref StatisticFieldsDT);
                UDrawingFrm m_UDrawingFrm = new UDrawingFrm();
                // Keeps the drawing dialog out of the taskbar, since it is shown modally over this
                // form.
                m_UDrawingFrm.ShowInTaskbar = false;
                //画图统计没有获取数据时弹窗提示
                if (StatisticDT == null || StatisticDT.Rows.Count == 0 || StatisticFieldsDT == null || StatisticFieldsDT.Rows.Count == 0)
                {
                    // Shown when there are no grid rows or no usable columns, including when
                    // DrawingStatistic returned early.
                    MessageBox.Show(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_SelectData, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    //画图统计时限制查询结果条数，限制时不在处理画图

                    ConfigXml objpathconfig = new ConfigXml(Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "user.xml"));
                    // The limit defaults to 500; a LimitRow value in user.xml overrides it, and a
                    // value Convert.ToInt32 rejects, such as "abc", falls back to 500, while
                    // "1000" gives 1000.
                    int m_LimitRow = 500;
                    string m_VaulesRow = objpathconfig.GetTypeVaule("LimitRow");
                    if (m_VaulesRow != null)
                    {
                        try
                        {
                            m_LimitRow = Convert.ToInt32(m_VaulesRow);
                        }
                        catch (Exception)
                        {
                            m_LimitRow = 500;
                        }
                    }
                    // The check is strictly greater than, so with the default limit exactly 500
                    // rows are still drawn.
                    if (StatisticDT.Rows.Count > m_LimitRow)
                    {

                        MessageBox.Show(string.Format(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.Drawing_RowLimit, m_LimitRow.ToString()), GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Drawing needs at least one category column (nvarchar, datetime or no
                        // data type) and at least one decimal column; for CODE with no DATATYPE
                        // plus CLOSE as DECIMAL, both flags become true.
                        bool m_IsInclude_NvarcharDate = false;
                        bool m_IsInclude_Decimal = false;
                        foreach (GTA.ZENVOVEL.COMM.EntityClass.Client.DsStatData.TSM_STATFLDSINFORow objTSM_STATFLDSINFORow in StatisticFieldsDT.Rows)
                        {
                            // Stops scanning once both kinds of column have been seen.
                            if (m_IsInclude_NvarcharDate && m_IsInclude_Decimal)
                            {
                                break;
                            }

                            // A null DATATYPE, as on untagged fixed columns such as CODE, counts
                            // as a category column.
                            if (objTSM_STATFLDSINFORow.IsDATATYPENull())
                            {
                                m_IsInclude_NvarcharDate = true;
                            }
                            else if (objTSM_STATFLDSINFORow.DATATYPE.ToString().ToUpper() == FIELDDATATYPENAMEENUM.NVARCHARENUM.ToString().ToUpper() || objTSM_STATFLDSINFORow.DATATYPE.ToString().ToUpper() == FIELDDATATYPENAMEENUM.DATETIMEENUM.ToString().ToUpper())
                            {
                                m_IsInclude_NvarcharDate = true;
                            }
                            else if (objTSM_STATFLDSINFORow.DATATYPE.ToString().ToUpper() == FIELDDATATYPENAMEENUM.DECIMALENUM.ToString().ToUpper())
                            {
                                m_IsInclude_Decimal = true;
                            }
                        }
                        // The condition is true only when both flags are set; otherwise a hint
                        // about the required indicator columns is shown.
                        if ((m_IsInclude_NvarcharDate && m_IsInclude_Decimal) != false)
                        {
                            // Both tables must be handed to the dialog's stat-data holder before
                            // ShowDialog, because the dialog works from them.
                            m_UDrawingFrm.CDrawingDataPara.CGetStatData.StatFldsInfo = StatisticFieldsDT;
                            m_UDrawingFrm.CDrawingDataPara.CGetStatData.StatDataTable = StatisticDT;
                            // The dialog result is not used; nothing follows when the dialog
                            // closes.
                            if (m_UDrawingFrm.ShowDialog() == DialogResult.OK)
                            {
                            }
                        }
                        else
                        {
                            MessageBox.Show(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.DrawingIndicator, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception error)
            {
                // Failures are written only to the text error log; the user sees no message.
                GTA.ZENVOVEL.UI.UClientUI.Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_QDrawing_Item_ItemClick", error.ToString(), "画图统计失败", "画图统计失败");
            }
        }
        #endregion

        #region 计算统计
        /// <summary>
        /// Prepares the same tables as the drawing handler and opens the calculation dialog only
        /// when at least one decimal column is present.
        /// </summary>
        private void menu_QCalt_Item_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                DataTable StatisticDT = new DataTable();
                GTA.ZENVOVEL.COMM.EntityClass.Client.DsStatData.TSM_STATFLDSINFODataTable StatisticFieldsDT = new GTA.ZENVOVEL.COMM.EntityClass.Client.DsStatData.TSM_STATFLDSINFODataTable();
                DrawingStatistic(ref StatisticDT, ref StatisticFieldsDT);
                // The calculation dialog is created before validation but is shown only if every
                // check passes.
                CalculationUI m_CalculationDrawingFrm = new CalculationUI();
                m_CalculationDrawingFrm.ShowInTaskbar = false;
                //没有获取数据时弹窗提示


                if (StatisticDT == null || StatisticDT.Rows.Count == 0 || StatisticFieldsDT == null || StatisticFieldsDT.Rows.Count == 0)
                {
                    // Shown when DrawingStatistic produced no rows or no field info.
                    MessageBox.Show(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CalculationUI_SelectData, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The tables are assigned before the decimal check, so the dialog already
                    // holds them when it is shown.
                    m_CalculationDrawingFrm.CGetStatData.StatFldsInfo = StatisticFieldsDT;
                    m_CalculationDrawingFrm.CGetStatData.StatDataTable = StatisticDT;

                    // The filter is applied to a copy, so the DefaultView of the field table
                    // handed to the dialog keeps no row filter.
                    DataTable m_StatFldsInfo = StatisticFieldsDT.Copy();
                    DataView m_dvStatFldsInfo = m_StatFldsInfo.DefaultView;
                    if (m_dvStatFldsInfo != null && m_dvStatFldsInfo.Count > 0)
                    {
                        // Keeps only field rows whose DATATYPE equals the decimal enum name; if
                        // none remain, no formula can be applied and a hint is shown instead of
                        // the dialog.
                        m_dvStatFldsInfo.RowFilter = string.Format("DATATYPE='{0}'", FIELDDATATYPENAMEENUM.DECIMALENUM);
                        if (m_dvStatFldsInfo.Count < 1)
                        {
                            MessageBox.Show(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CalculationUI_SelectMatchFormula, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            m_CalculationDrawingFrm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception error)
            {
                // Calculation failures are written to the text error log and are not shown to the
                // user.
                GTA.ZENVOVEL.UI.UClientUI.Log.TxtErrorWirte("GTA.ZENVOVEL.UI.UClientUI.CustomQueryMainUI", "menu_QCalt_Item_ItemClick", error.ToString(), "计算统计失败", "计算统计失败");
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer's components container, if one exists, when disposing explicitly,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
