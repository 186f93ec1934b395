/*
 * Manages the indicator columns of the grid shown in the form's current panel, plus the lookup
 * codes used for grouping. LoadHavingCodes reads a list of code-table names, loads each table
 * through a reflected CGetService method and publishes the merged rows as
 * CDataQueryCommon.HavingDataView. Each column built here carries a ColumnTagCommon whose
 * RelationID ties it to a row of ucBuckUpFields1; that row holds RELATIONID and a
 * CCustomBrowseItem in VALUE. AddIndicatorsToGridControl passes items to ucBuckUpFields1 with
 * HoldingDataInPhase as the callback. HoldingDataInPhase sends an ArrayList to
 * DeleteColumnForUpdate and anything else to AddSettingFieldToControl, while InPhaseUpdate,
 * registered as CSetParameterControl.SendControlEvent, refreshes a column's caption and data after
 * extraction settings change. Every method fetches the grid again through
 * GetCurrentGridControlInPanel instead of keeping a reference.
 */
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Windows.Forms;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls; 
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    public partial class CustomQueryMainUI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 加载分组代码
        /// </summary>
        private void LoadHavingCodes()
        {
            // Any exception raised in this block is logged and the method returns, leaving
            // CDataQueryCommon.HavingDataView as it was before the call.
            try
            {
                CGetService _getservice = new CGetService();
                DataSet _tmpCodeTypes = new DataSet();
                DataTable m_DistillCodes = new DataTable();
                // The first table of this DataSet lists the code types; its TABLENAME column names
                // the code tables to load for the current model type.
                _tmpCodeTypes = _getservice.GetTCM_CODETYPE();
                if (_tmpCodeTypes != null && _tmpCodeTypes.Tables.Count > 0)
                {
                    DataTable m_Controls = _tmpCodeTypes.Tables[0];
                    string _filterstr = string.Empty;
                    // An empty model type ID selects rows that have no MID and a positive
                    // CODETYPEID. Otherwise rows are filtered on MID, with the ID placed inside
                    // quotes in the filter expression.
                    if (m_ModelTypeID.ToString() == string.Empty)
                    {
                        _filterstr = "MID is null and CODETYPEID > 0";
                    }
                    else
                    {
                        _filterstr = string.Format("MID='{0}'", m_ModelTypeID);
                    }
                    DataView myview = new DataView(m_Controls);
                    myview.RowFilter = _filterstr;
                    string m_tablename = string.Empty;
                    string _tablename = string.Empty;
                    // Only the first row that passes the filter is read. An empty TABLENAME ends
                    // the method before anything is published.
                    _tablename = myview[0]["TABLENAME"].ToString();
                    if (_tablename == null || _tablename == string.Empty)
                    {
                        return;
                    }
                    m_tablename = _tablename;
                    // This holds the case of a single table name. It is replaced below only when
                    // the name contains a separator.
                    string[] _tablenames = new string[1];
                    _tablenames[0] = m_tablename;
                    // A full-width comma is turned into an ASCII comma so either separator splits
                    // the list. For example, "A，B" becomes "A,B" and then the array {"A","B"}.
                    if (_tablename.Contains("，"))
                    {
                        m_tablename = _tablename.Replace('，', ',');
                    }
                    if (m_tablename.Contains(","))
                    {
                        _tablenames = m_tablename.Split(',');
                    }
                    for (int i = 0; i < _tablenames.Length; i++)
                    {
                        DataTable tmp_CodeTable = new DataTable();
                        DataSet m_Codes = new DataSet();
                        // Each table name becomes a parameterless method name on a new CGetService
                        // instance, resolved and called by reflection. For example, the name "X"
                        // invokes GetX(). A null result leaves m_Codes as an empty DataSet, which
                        // the table-count check skips.
                        object _result = typeof(CGetService).GetMethod("Get" + _tablenames[i].ToString()).Invoke(new CGetService(), null);
                        if (_result != null)
                        {
                            m_Codes = (DataSet)_result;
                        }
                        if (m_Codes != null && m_Codes.Tables.Count > 0)
                        {
                            DataView viewCode = m_Codes.Tables[0].DefaultView;
                            // An IsSelect column is added if missing, and every row is set to the
                            // string "false" before filtering. This way all copied rows start
                            // unselected.
                            if (!viewCode.Table.Columns.Contains("IsSelect"))
                            {
                                viewCode.Table.Columns.Add("IsSelect");
                            }
                            for (int k = 0; k < viewCode.Table.Rows.Count; k++)
                            {
                                viewCode.Table.Rows[k]["IsSelect"] = "false";
                            }
                            // Only rows in the current language are kept. ToTable copies the
                            // filtered rows, and Merge appends them to m_DistillCodes, taking the
                            // columns from the incoming tables because the target starts empty.
                            viewCode.RowFilter = string.Format("LANGTYPEID = '{0}'", CDataQueryCommon.m_LangTypeID);
                            tmp_CodeTable = viewCode.ToTable();
                            m_DistillCodes.Merge(tmp_CodeTable);
                        }
                    }
                    // The merged view is shared through the static CDataQueryCommon, so other code
                    // reads the codes from there rather than from this form.
                    CDataQueryCommon.HavingDataView = m_DistillCodes.DefaultView;
                    // Local references are dropped and a full garbage collection is forced once
                    // the code tables are loaded.
                    _tmpCodeTypes = null;
                    m_Controls = null;
                    myview = null;
                    GC.Collect();
                }
            }
            catch (Exception ex)
            {
                // Each error is written twice: once through a LogManage instance with a text trace
                // listener attached, and once through the static Log.WriteErrorLog service call.
                // The other handlers in this file follow the same pattern.
                LogManage log = new LogManage();
                log.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                LogEntity logentity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "LoadHavingCodes", EnumLogType.SQLException, EnumLogLevel.Error, ex.ToString(), string.Empty, "获取所有代码异常", string.Empty);
                log.Wirte(logentity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "LoadHavingCodes", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SQLException, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.SQlerror, ex.ToString(), string.Empty, "获取所有代码异常", string.Empty);
            }
        }
        /// <summary>
        /// 设置列重复时候的名称
        /// </summary>
        /// <param name="_GridControl">指标数据UCGridControl控件</param>
        /// <param name="_DefaultColName">默认列名</param>
        /// <returns>返回列的名称</returns>
        public string SetColumnNewName(UCGridControl _GridControl, string _DefaultColName)
        {
            // Suffixes start at 1 and the bare default name is never returned, so callers use this
            // only after finding that the bare name is already taken.
            int m_Num = 1;
            string m_Columnname = string.Empty;
            bool m_BenableName;
            do
            {
                m_BenableName = false;
                // The post-increment moves to the next suffix on each pass. For example, with
                // "PRICE1" already present, "PRICE" tries PRICE1 (taken) and then returns PRICE2.
                m_Columnname = string.Format("{0}{1}", _DefaultColName, m_Num++);
                foreach (GridColumn _Column in _GridControl.DataGridView.Columns)
                {
                    // Field names are compared without regard to case, so "price1" counts as a
                    // clash with "PRICE1".
                    if (_Column.FieldName.ToUpper() == m_Columnname.ToUpper())
                    {
                        m_BenableName = true;
                        break;
                    }
                }
            } while (m_BenableName);
            return m_Columnname;
        }
        /// <summary>
        /// 设置前排索引
        /// </summary>
        /// <param name="m_IndexList">m_IndexList</param>
        private void SettingColumnVisibleIndex(object m_IndexList)
        {
            UCGridControl m_CurrentGridControl = new UCGridControl();
            m_CurrentGridControl = GetCurrentGridControlInPanel();
            if (m_CurrentGridControl == null || m_CurrentGridControl.DataGridView == null)
            {
                LogManage log = new LogManage();
                log.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                LogEntity logentity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "SettingCurrentFocusedColumn", EnumLogType.SQLException, EnumLogLevel.Error, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                log.Wirte(logentity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "SettingCurrentFocusedColumn", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SQLException, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.SQlerror, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                return;
            }
            // The argument is cast to ArrayList. An empty or null list leaves every column where
            // it is.
            ArrayList m_Temp = (ArrayList)m_IndexList;
            if (m_Temp == null || m_Temp.Count < 1)
            {
                return;
            }
            // Each tagged column whose RelationID matches the i-th list entry gets VisibleIndex i
            // + 2. This places the listed columns in list order after the first two positions. For
            // example, ["r7","r3"] puts r7 at 2 and r3 at 3. Columns not in the list are not
            // touched.
            foreach (GridColumn _Grid in m_CurrentGridControl.DataGridView.Columns)
            {
                if (_Grid.Tag != null && _Grid.Tag is GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon)
                {
                    ColumnTagCommon m_ColumnTagcommon = (ColumnTagCommon)_Grid.Tag;
                    for (int i = 0; i < m_Temp.Count; i++)
                    {
                        if (m_ColumnTagcommon.RelationID == m_Temp[i].ToString())
                        {
                            _Grid.VisibleIndex = i + 2;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 设置当前焦点列
        /// </summary>
        /// <param name="m_SignField">当前列</param>
        private void SettingCurrentFocusedColumn(DataRow m_SignField)
        {
            try
            {
                // The add-column flag is set before the grid lookup, so it stays set even when the
                // method returns early or fails.
                m_IsAddColumn = true;
                UCGridControl m_CurrentGridControl = new UCGridControl();
                m_CurrentGridControl = GetCurrentGridControlInPanel();
                if (m_CurrentGridControl == null || m_CurrentGridControl.DataGridView == null)
                {
                    LogManage log = new LogManage();
                    log.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                    LogEntity logentity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "SettingCurrentFocusedColumn", EnumLogType.SQLException, EnumLogLevel.Error, "获取当前gridcontrol控件失败",
                        string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                    log.Wirte(logentity);

                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "SettingCurrentFocusedColumn", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SQLException, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.SQlerror, "获取当前gridcontrol控件失败",
                        string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                    return;
                }
                // Only the first column whose tag RelationID equals the row's RELATIONID is
                // handled. The loop ends after that column whether or not its caption changed.
                foreach (GridColumn _Grid in m_CurrentGridControl.DataGridView.Columns)
                {
                    if (_Grid.Tag != null && _Grid.Tag is GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon)
                    {
                        ColumnTagCommon m_ColumnTagcommon = (ColumnTagCommon)_Grid.Tag;
                        if (m_ColumnTagcommon.RelationID == m_SignField["RELATIONID"].ToString())
                        {
                            // SendControlEvent is cleared while ReturnUpdateItem builds the
                            // updated item, then set to InPhaseUpdate. Any handler registered
                            // before this point is therefore replaced by InPhaseUpdate afterward.
                            CSetParameterControl.SendControlEvent = null;
                            CCustomBrowseItem _Item = (CCustomBrowseItem)m_SignField["VALUE"];
                            CCustomBrowseItem _DistillItem = CCommonLoadParameter.ReturnUpdateItem(_Item, Convert.ToBoolean(_Item.IsShow));
                            CSetParameterControl.SendControlEvent = new SendControlHander(InPhaseUpdate);
                            string m_TempStr = GetColumnCaption(_DistillItem, m_CurrentGridControl);
                            if (m_TempStr != null && m_TempStr != string.Empty)
                            {
                                // The caption is the item's TITLE, a line break, then the text
                                // from GetColumnCaption. Application.DoEvents then pumps pending
                                // UI messages before the comparison below.
                                _Grid.Caption = _Item.ItemViewRow["TITLE"].ToString() + "\r\n" + m_TempStr;
                                Application.DoEvents();
                                // The tag changes only when the new caption differs from
                                // IsExtractCaption. In that case the tag takes the updated item,
                                // IsDistill is reset to false, the column's existing values are
                                // cleared to DBNull and the width is refitted.
                                if (!_Grid.Caption.Equals(m_ColumnTagcommon.IsExtractCaption))
                                {
                                    m_ColumnTagcommon.CustomItem = _DistillItem;
                                    m_ColumnTagcommon.IsDistill = false;
                                    _Grid.Tag = m_ColumnTagcommon;
                                    SetColsDBNull(_Grid.FieldName);
                                    _Grid.BestFit();
                                }
                            }
                            // The matched column gets focus even when GetColumnCaption returned
                            // nothing and the caption was left as it was.
                            m_CurrentGridControl.DataGridView.FocusedColumn = _Grid;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManage log = new LogManage();
                log.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                LogEntity logentity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "SettingCurrentFocusedColumn", EnumLogType.SQLException, EnumLogLevel.Error, ex.ToString(), string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                log.Wirte(logentity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "SettingCurrentFocusedColumn", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SQLException, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.SQlerror, ex.ToString(), string.Empty, "获取当前gridcontrol控件失败", string.Empty);
            }
        }
        /// <summary>
        /// 设置提取后的为空字段
        /// </summary>
        /// <param name="_ColName">字段名称</param>
        private void SetColsDBNull(string _ColName)
        {
            UCGridControl m_TempGrid = new UCGridControl();
            m_TempGrid = GetCurrentGridControlInPanel();
            // The data source is cast to DataView and its whole underlying DataTable is changed.
            // Rows hidden by the view's RowFilter are cleared as well.
            DataView m_DataSource = (DataView)m_TempGrid.DataSource;
            // Nothing happens when there is no data source or the table has no column with this
            // name. A name that exists only on the grid column is ignored.
            if (m_DataSource != null && m_DataSource.Table.Columns.Contains(_ColName))
            {
                foreach (DataRow m_Row in m_DataSource.Table.Rows)
                {
                    m_Row[_ColName] = DBNull.Value;
                }
            }
        }
        /// <summary>
        /// 添加指标到控件DataSource中
        /// </summary>
        /// <param name="m_IndicatorsTag">m_IndicatorsTag</param>
        private void AddSettingFieldToControl(object m_IndicatorsTag)
        {
            if (m_IndicatorsTag == null)
            {
                LogManage log = new LogManage();
                log.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                LogEntity logentity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "AddSettingFieldToControl", EnumLogType.SQLException, EnumLogLevel.Error, "判断添加的数据为空", string.Empty, "判断添加的数据为空", string.Empty);
                log.Wirte(logentity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "AddSettingFieldToControl", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SQLException, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.SQlerror, "判断添加的数据为空", string.Empty, "判断添加的数据为空", string.Empty);
                return;
            }
            // The tag is expected to be a DataRow from the field list. VALUE holds the
            // CCustomBrowseItem and RELATIONID holds the key stored in the column tag.
            DataRow m_IndicatorsRow = (DataRow)m_IndicatorsTag;
            CCustomBrowseItem m_BrowseItem = (CCustomBrowseItem)m_IndicatorsRow["VALUE"];
            if (m_BrowseItem == null)
            {
                LogManage log = new LogManage();
                log.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                LogEntity logentity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "AddSettingFieldToControl", EnumLogType.SQLException, EnumLogLevel.Error, "判断添加的数据为空", string.Empty, "判断添加的数据为空", string.Empty);
                log.Wirte(logentity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "AddSettingFieldToControl", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SQLException, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.SQlerror, "判断添加的数据为空", string.Empty, "判断添加的数据为空", string.Empty);
                return;
            }
            try
            {
                // The new column shows the item's trimmed Title and starts 150 pixels wide. Its
                // ColumnTagCommon records the item and RelationID, which every other method here
                // uses to find the column again.
                GridColumn _Column = new GridColumn();
                _Column.Caption = m_BrowseItem.ItemViewRow["Title"].ToString().Trim();
                _Column.Visible = true;
                _Column.Width = 150;
                ColumnTagCommon tmp_ColumnTagCommon = new ColumnTagCommon();
                tmp_ColumnTagCommon.CustomItem = m_BrowseItem;
                tmp_ColumnTagCommon.RelationID = m_IndicatorsRow["RELATIONID"].ToString();
                _Column.Tag = tmp_ColumnTagCommon;
                UCGridControl m_CurrentGridControl = new UCGridControl();
                m_CurrentGridControl = GetCurrentGridControlInPanel();
                if (m_CurrentGridControl != null && m_CurrentGridControl.DataGridView != null)
                {
                    // Setting VisibleIndex to the current column count places the new column after
                    // all existing ones.
                    _Column.VisibleIndex = m_CurrentGridControl.DataGridView.Columns.Count;
                    // When the item's FldName is already bound to a column, a numbered name is
                    // used instead. For example, a second "PRICE" column gets FieldName PRICE1, so
                    // two columns never share a FieldName.
                    if (m_CurrentGridControl.DataGridView.Columns.ColumnByFieldName(m_BrowseItem.ItemViewRow["FldName"].ToString()) != null)
                    {
                        _Column.FieldName = SetColumnNewName(m_CurrentGridControl, m_BrowseItem.ItemViewRow["FldName"].ToString());
                    }
                    else
                    {
                        _Column.FieldName = m_BrowseItem.ItemViewRow["FldName"].ToString();
                    }
                    // The add and the focus change sit between BeginUpdate and EndUpdate, so the
                    // view redraws once for both.
                    m_CurrentGridControl.DataGridView.BeginUpdate();
                    m_CurrentGridControl.DataGridView.Columns.Add(_Column);
                    m_CurrentGridControl.DataGridView.FocusedColumn = _Column;
                    m_CurrentGridControl.DataGridView.EndUpdate();
                }
                // BestFit and SignModelIsEdit run whether or not the current grid was found.
                _Column.BestFit();
                SignModelIsEdit();
            }
            catch (Exception ex)
            {
                LogManage log = new LogManage();
                log.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                LogEntity logentity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "AddSettingFieldToControl", EnumLogType.SQLException, EnumLogLevel.Error, ex.ToString(), string.Empty, "添加字段异常", string.Empty);
                log.Wirte(logentity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "AddSettingFieldToControl", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SQLException, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.SQlerror, ex.ToString(), string.Empty, "添加字段异常", string.Empty);
            }
        }
        /// <summary>
        /// 主表提取后置事件
        /// </summary>
        private void InPhaseUpdate()
        {
            // The row comes from ucBuckUpFields1's current selection. If nothing is selected, no
            // column is updated.
            DataRow _updateDataRow = ucBuckUpFields1.GetCurrentDataRow();
            if (_updateDataRow != null)
            {
                UCGridControl m_CurrentGridControl = new UCGridControl();
                m_CurrentGridControl = GetCurrentGridControlInPanel();
                if (m_CurrentGridControl == null || m_CurrentGridControl.DataGridView == null)
                {
                    LogManage log = new LogManage();
                    log.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                    LogEntity logentity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "InPhaseUpdate", EnumLogType.SQLException, EnumLogLevel.Error, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                    log.Wirte(logentity);

                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "InPhaseUpdate", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SQLException, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.SQlerror, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                    return;
                }
                foreach (GridColumn _Grid in m_CurrentGridControl.DataGridView.Columns)
                {
                    // Columns fixed to the left are skipped, so only the movable indicator columns
                    // can be matched.
                    if (_Grid.Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left && _Grid.Tag != null && _Grid.Tag is GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon)
                    {
                        ColumnTagCommon m_ColumnTagcommon = new ColumnTagCommon();
                        m_ColumnTagcommon = (ColumnTagCommon)_Grid.Tag;
                        if (m_ColumnTagcommon.RelationID == _updateDataRow["RELATIONID"].ToString())
                        {
                            // As in SettingCurrentFocusedColumn, the event is detached during
                            // ReturnUpdateItem and then reattached to this method.
                            CSetParameterControl.SendControlEvent = null;
                            CCustomBrowseItem _Item = (CCustomBrowseItem)_updateDataRow["VALUE"];
                            CCustomBrowseItem _DistillItem = CCommonLoadParameter.ReturnUpdateItem(_Item, Convert.ToBoolean(_Item.IsShow));
                            CSetParameterControl.SendControlEvent = new SendControlHander(InPhaseUpdate);
                            string m_TempStr = GetColumnCaption(_DistillItem, m_CurrentGridControl);
                            if (m_TempStr != null && m_TempStr != string.Empty)
                            {
                                // Unlike SettingCurrentFocusedColumn, the title comes from the
                                // item already stored in the column tag, not from the row's new
                                // item, and focus is not moved.
                                _Grid.Caption = m_ColumnTagcommon.CustomItem.ItemViewRow["TITLE"].ToString() + "\r\n" + m_TempStr;
                                Application.DoEvents();
                                // A caption equal to IsExtractCaption ends the scan with the tag
                                // and data unchanged. Otherwise the tag takes the new item, the
                                // column's values are cleared to DBNull and the width is refitted.
                                // Either way only one column is updated. With an empty caption
                                // text the scan goes on to later columns.
                                if (_Grid.Caption.Equals(m_ColumnTagcommon.IsExtractCaption))
                                {
                                    break;
                                }
                                m_ColumnTagcommon.CustomItem = _DistillItem;
                                m_ColumnTagcommon.IsDistill = false;
                                SetColsDBNull(_Grid.FieldName);
                                _Grid.Tag = m_ColumnTagcommon;
                                _Grid.BestFit();
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 暂存提取
        /// </summary>
        /// <param name="m_UpdateRow">提取的数据行</param>
        /// <param name="m_IsPlaster">是否添加事件</param>
        private void HoldingDataInPhase(object m_UpdateRow, bool m_IsPlaster)
        {
            // An ArrayList is treated as RelationIDs to delete, and m_IsPlaster is not used on
            // that path.
            if (m_UpdateRow is ArrayList)
            {
                DeleteColumnForUpdate(m_UpdateRow);
                return;
            }
            // InPhaseUpdate is registered only when asked. Without the flag, the currently
            // registered handler stays in place.
            if (m_IsPlaster)
            {
                CSetParameterControl.SendControlEvent = new SendControlHander(InPhaseUpdate);
            }
            AddSettingFieldToControl(m_UpdateRow);
        }
        /// <summary>
        /// 删除并更新didGridControl中选择的字段
        /// </summary>
        /// <param name="_delObj">_delObj</param>
        private void DeleteColumnForUpdate(object _delObj)
        {
            // The argument is cast to ArrayList, and its entries are compared as strings against
            // each column tag's RelationID.
            ArrayList _delArr = (ArrayList)_delObj;
            if (_delArr == null || _delArr.Count < 1)
            {
                LogManage log = new LogManage();
                log.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                LogEntity logentity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DeleteColumnForUpdate", EnumLogType.SQLException, EnumLogLevel.Error, "不存在删除的数据", string.Empty, "不存在删除的数据", string.Empty);
                log.Wirte(logentity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DeleteColumnForUpdate", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SQLException, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.SQlerror, "不存在删除的数据", string.Empty, "不存在删除的数据", string.Empty);
                return;
            }
            UCGridControl m_CurrentGridControl = new UCGridControl();
            m_CurrentGridControl = GetCurrentGridControlInPanel();
            if (m_CurrentGridControl == null || m_CurrentGridControl.DataGridView == null || m_CurrentGridControl.DataGridView.Columns.Count < 1)
            {
                LogManage log = new LogManage();
                log.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                LogEntity logentity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DeleteColumnForUpdate", EnumLogType.SQLException, EnumLogLevel.Error, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                log.Wirte(logentity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DeleteColumnForUpdate", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SQLException, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.SQlerror, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                return;
            }
            // Matching columns are collected first and removed afterwards, because removing inside
            // the index loop would shift later columns and skip one after each removal.
            List<GridColumn> m_Temp = new List<GridColumn>();
            for (int i = 0; i < m_CurrentGridControl.DataGridView.Columns.Count; i++)
            {
                // Left-fixed columns and columns without a ColumnTagCommon tag are never removed,
                // even if their RelationID appears in the list.
                if (m_CurrentGridControl.DataGridView.Columns[i].Fixed != DevExpress.XtraGrid.Columns.FixedStyle.Left && m_CurrentGridControl.DataGridView.Columns[i].Tag != null && m_CurrentGridControl.DataGridView.Columns[i].Tag is GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon)
                {
                    GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon tmp = (GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter.ColumnTagCommon)m_CurrentGridControl.DataGridView.Columns[i].Tag;
                    foreach (string _delid in _delArr)
                    {
                        if (tmp.RelationID == _delid)
                        {
                            m_Temp.Add(m_CurrentGridControl.DataGridView.Columns[i]);
                            break;
                        }
                    }
                }
            }
            for (int j = 0; j < m_Temp.Count; j++)
            {
                m_CurrentGridControl.DataGridView.Columns.Remove(m_Temp[j]);
            }
            // The model is marked as edited once the columns are removed, even when none of the
            // listed IDs matched.
            SignModelIsEdit();
            if (m_CurrentGridControl.DataGridView.DataSource != null)
            {
                // The data source is rebuilt without the removed fields. ToTable copies only the
                // rows and order the current view shows, and the new DefaultView has no filter or
                // sort, so earlier filtering becomes permanent in the new table.
                DataView m_View = (DataView)m_CurrentGridControl.DataGridView.DataSource;
                DataTable m_NewDataTable = m_View.ToTable();
                for (int i = 0; i < m_Temp.Count; i++)
                {
                    if (m_NewDataTable.Columns.Contains(m_Temp[i].FieldName))
                    {
                        m_NewDataTable.Columns.Remove(m_Temp[i].FieldName);
                    }
                }
                // The new view is assigned to the control's DataSource, not the view's DataSource
                // that was read above.
                m_CurrentGridControl.DataSource = m_NewDataTable.DefaultView;
            }
            Application.DoEvents();
        }
        
        /// <summary>
        ///  添加指标到表格控件
        /// </summary>
        /// <param name="m_IndicatorsTag">指标控件，ArrayList，DataRow</param>
        private void AddIndicatorsToGridControl(object m_IndicatorsTag)
        {
            // The flag is set before the null check, so a null argument still leaves m_IsAddColumn
            // true.
            m_IsAddColumn = true;
            if (m_IndicatorsTag == null)
            {
                LogManage log = new LogManage();
                log.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                LogEntity logentity = log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "AddIndicatorsToGridControl", EnumLogType.SQLException, EnumLogLevel.Error, "判断添加的数据为空", string.Empty, "判断添加的数据为空", string.Empty);
                log.Wirte(logentity);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "AddIndicatorsToGridControl", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SQLException, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.SQlerror, "判断添加的数据为空", string.Empty, "判断添加的数据为空", string.Empty);
                return;
            }
            // Only an ArrayList is processed. Any other non-null argument, including a single
            // DataRow, does nothing beyond setting the flag.
            if (m_IndicatorsTag is ArrayList)
            {
                ArrayList m_TempList = (ArrayList)m_IndicatorsTag;
                if (m_TempList != null)
                {
                    for (int i = 0; i < m_TempList.Count; i++)
                    {
                        // Both handlers are assigned again before each row is added, so
                        // InPhaseUpdate and HoldingDataInPhase are in place for every
                        // AddNewTableRow call.
                        CSetParameterControl.SendControlEvent = new SendControlHander(InPhaseUpdate);
                        ucBuckUpFields1.HoldingUpdateEvent = new HoldingInPhaseUpdate(HoldingDataInPhase);
                        // The third argument is true for every item except the last. For example,
                        // three items pass true, true, false.
                        if (i == m_TempList.Count - 1)
                        {
                            ucBuckUpFields1.AddNewTableRow(m_TempList[i], null, false);
                        }
                        else
                        {
                            ucBuckUpFields1.AddNewTableRow(m_TempList[i], null, true);
                        }
                    }
                }
            }
        }
    }
}
