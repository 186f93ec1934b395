/*
 * Part of the custom query main form that merges query results into the grid, filters them,
 * exports them and restores saved settings. ReflashGridData pulls each waiting result from
 * GetCustomQueryDataTable, joins it by CODE onto the grid's current table and advances the shared
 * CProcessCommonClass counters. When those counters show every cell is done, it builds a row
 * filter from the selected tab's advanced conditions and closes the waiting dialog. The export
 * handler copies the grid's visible columns, in screen order, into ExportMainUI's static fields
 * before showing that dialog. SetField puts a saved model row's date keys and unit back into the
 * parameter controls, and the remaining menu handlers forward to shared delete and clear routines.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using GTA.ZENVOVEL.BLL.BLogWriteBLL;
    using Log = GTA.ZENVOVEL.UI.UClientUI.Log;
    using GTA.ZENVOVEL.COMM.EntityClass.Log;
    using GTA.ZENVOVEL.UI.UClientUI.Common;
    using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
    using GTA.ZENVOVEL.UI.UClientUI.DataExport;
    using GTA.ZENVOVEL.UI.UClientUI.DataSearch;
    using GTA.ZENVOVEL.UI.UClientUI.ProcessBar;
    using GTA.ZENVOVEL.UI.UClientUI.Properties;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using LogWriteService = GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;

    /// <summary>
    ///自助建库主窗体
    /// </summary>
    public partial class CustomQueryMainUI : DevExpress.XtraEditors.XtraForm
    {
        #region 我的方法
        #region 数据回传


        /// <summary>
        /// 自助建库的用户控件数据回传方法
        /// </summary>
        /// <param name="m_GridControl">呈现数据的GridControl</param>
        private void ReflashGridData(UCGridControl m_GridControl)
        {
            // The lock on m_Object lets only one merge at a time run for this form. Each merge
            // reads and replaces the grid's DataSource.
            lock (m_Object)
            {
                // Any exception below is caught at the end of this method, logged twice, and never
                // reaches the caller.
                try
                {                   
                    //清空高级筛选条件
                    M_ADVANCEDFILTERCONDITION = string.Empty;
                    //搜索数量更新
                    m_CurrentSearchNum--;

                    // This placeholder table is replaced by a copy of each incoming result inside
                    // the loop.
                    DataTable table = new DataTable();
                    KEYDATATABLEINFORMATION Dtl = null;
                    // GetTable returns the next waiting result, or null when none is left. The
                    // loop therefore merges every result that is already queued in one call, and
                    // counts one progress cell for each.
                    Dtl = GetCustomQueryDataTable.GetTable();
                    while (Dtl != null)
                    {
                        //原有GridControl的DataView数据
                        DataView abowDataView = (DataView)m_GridControl.DataSource;
                        // The filter is cleared so that ToTable copies every row, not only the
                        // rows that passed an earlier advanced filter.
                        abowDataView.RowFilter = "";
                        DataTable abovTable = abowDataView.ToTable();
                        #region 补全缺失的代码
                        //返回的数据中有不存在要求返回的代码信息，进行代码判重之后，将剩余的代码信息添加到返回表中
                        if (m_GridControl.Tag != null && m_GridControl.Tag is CDistillListData)
                        {
                            // The grid's tag holds the requested code list. Rows are added only
                            // when the grid shows fewer rows than that list has codes.
                            CDistillListData DistillData = (CDistillListData)m_GridControl.Tag;
                            if (abowDataView.Count < DistillData.CurrentCodeDT.Rows.Count)
                            {
                                //遍历当前的代码表
                                foreach (DataRow dr in DistillData.CurrentCodeDT.Rows)
                                {
                                    // Each requested code that is missing from the grid is
                                    // appended with only CODE and TITLE filled. For example, if
                                    // codes A, B and C were requested and the grid holds A and B,
                                    // a row for C is added with empty data columns.
                                    if (!CodeIsExist(dr["CODE"].ToString().Trim(), abowDataView))
                                    {
                                        DataRow row = abovTable.NewRow();
                                        row["CODE"] = dr["CODE"];
                                        row["TITLE"] = dr["TITLE"];
                                        abovTable.Rows.Add(row);
                                    }
                                }
                            }
                        }

                        #endregion

                        //接收到的数据
                        table = Dtl.KEYDATATABLE.Copy();

                        //拼接的数据
                        DataTable lastTable = new DataTable();
                        // lastTable is the result of the merge. It starts as the grid's full table
                        // plus any rows added above.
                        lastTable = abovTable.Copy();

                        #region 数据归并
                        //数据拼接
                        if (table != null && table.Columns.Count > 0)
                        {
                            // The first pass brings over the result's columns, skipping CODE
                            // because it is the join key.
                            foreach (DataColumn dc in table.Columns)
                            {
                                if (dc.ColumnName != "CODE")
                                {
                                    #region
                                    // A column the grid does not have yet is added with the same
                                    // data type. The second pass then fills it.
                                    if (!lastTable.Columns.Contains(dc.ColumnName))
                                    {
                                        lastTable.Columns.Add(dc.ColumnName, dc.DataType);
                                        continue;
                                    }
                                    else
                                    {
                                        // When the column name already exists and the result has a
                                        // key field name that the result table does not use yet,
                                        // the incoming column is renamed to that key name. An
                                        // untyped column with that name is added to lastTable if
                                        // it is missing.
                                        if (Dtl.KEYFIELDNAME != null && Dtl.KEYFIELDNAME != string.Empty && !table.Columns.Contains(Dtl.KEYFIELDNAME))
                                        {
                                            dc.ColumnName = Dtl.KEYFIELDNAME;
                                            DataColumn newDc = new DataColumn();
                                            newDc.ColumnName = dc.ColumnName;
                                            if (!lastTable.Columns.Contains(newDc.ColumnName))
                                            {
                                                lastTable.Columns.Add(newDc);
                                            }
                                            continue;
                                        }
                                    }
                                    #endregion
                                }
                            }
                            // The second pass copies values into each grid row from every incoming
                            // row with the same CODE string. The strings are not trimmed here,
                            // unlike in CodeIsExist. If several incoming rows share a code, the
                            // value from the last one stays.
                            foreach (DataRow dr in lastTable.Rows)
                            {
                                foreach (DataColumn dc in table.Columns)
                                {
                                    // An empty result table leaves the existing rows as they are.
                                    if (dc.ColumnName != "CODE" && table.Rows.Count > 0)
                                    {
                                        foreach (DataRow rows in table.Rows)
                                        {
                                            if (dr["CODE"].ToString() == rows["CODE"].ToString())
                                            {
                                                dr[dc.ColumnName] = rows[dc.ColumnName];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        // Rows are sorted by CODE. The grid gets the view rather than the table,
                        // so the DataView cast at the top of the next pass still works.
                        lastTable.DefaultView.Sort = "CODE";
                        m_GridControl.DataSource = lastTable.DefaultView;

                        // The next result is fetched before the progress count is raised, so the
                        // loop ends as soon as the queue is empty.
                        Dtl = GetCustomQueryDataTable.GetTable();
                        CProcessCommonClass.CellOver++;
                        CProcessCommonClass.SetProgress();
                    }

                    // Filtering and teardown run only once the finished cell count reaches the
                    // total. Earlier calls merge data and return.
                    if (CProcessCommonClass.CellOver >= CProcessCommonClass.CellTotol)
                    {
                        #region 对DataView进行筛选
                        DataView dv = (DataView)m_GridControl.DataSource;
                        if (dv != null && dv.Count > 0)
                        {
                            // The condition was cleared on entry, so here it is rebuilt from the
                            // selected tab's condition table.
                            if (M_ADVANCEDFILTERCONDITION == null || M_ADVANCEDFILTERCONDITION == string.Empty)
                            {
                                // Only a tab whose tag is an AdvanceItemTag has conditions. On any
                                // other tab the filter stays empty and all rows show.
                                if (xtc_ModelSetting.SelectedTabPage != null && xtc_ModelSetting.SelectedTabPage.Tag is AdvanceItemTag)
                                {
                                    AdvanceItemTag CurrentItem = new AdvanceItemTag();
                                    CurrentItem = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;

                                    // The condition rows are copied before use. Each row supplies
                                    // Condition, Fields, ConditionValue and IsNeed.
                                    DataTable DistillConditionTable = new DataTable();
                                    DistillConditionTable = CurrentItem.AdvanceTable.Copy();

                                    String[] dt = null;
                                    if (DistillConditionTable != null && DistillConditionTable.Rows.Count != 0)
                                    {
                                        dt = new String[DistillConditionTable.Rows.Count];
                                        for (int i = 0; i < DistillConditionTable.Rows.Count; i++)
                                        {

                                            // GetSqlCode turns the condition into operator text.
                                            // An empty result means GetSqlValue builds the whole
                                            // clause from the value and field.
                                            string SqlCode = CCommonMethod.GetSqlCode(DistillConditionTable.Rows[i]["Condition"].ToString());

                                            #region 过滤条件设置

                                            // When the operator text is empty, GetSqlValue builds
                                            // the whole clause from the value and field name.
                                            if (SqlCode == string.Empty)
                                            {
                                                dt[i] = CCommonMethod.GetSqlValue(DistillConditionTable.Rows[i]["ConditionValue"].ToString(), DistillConditionTable.Rows[i]["Fields"].ToString());
                                            }
                                            else
                                            {
                                                // For like and not like, the value is wrapped in %
                                                // signs and any single quote is doubled. For
                                                // example, field NAME with value O'Neil gives NAME
                                                // like '%O''Neil%'.
                                                if (SqlCode == " not like " || SqlCode == " like ")
                                                {
                                                    dt[i] = DistillConditionTable.Rows[i]["Fields"].ToString() + SqlCode + "'%" + DistillConditionTable.Rows[i]["ConditionValue"].ToString().Replace("'", "''") + "%'";
                                                }
                                                else
                                                    if (SqlCode == "IS" || SqlCode == "IS NOT")
                                                    {
                                                        // For IS and IS NOT, the value is inserted without
                                                        // quotes and with spaces around the operator, for
                                                        // example PRICE IS NULL.
                                                        dt[i] = string.Format("{0} {1} {2}", DistillConditionTable.Rows[i]["Fields"].ToString(), SqlCode, DistillConditionTable.Rows[i]["ConditionValue"].ToString());
                                                    }
                                                    else
                                                    {
                                                        // Any other operator puts the value in single
                                                        // quotes, with its quotes doubled, straight after
                                                        // the operator text. For example, field F with value
                                                        // 10 gives F, the operator text, then '10'.
                                                        dt[i] = DistillConditionTable.Rows[i]["Fields"].ToString() + SqlCode + "'" + DistillConditionTable.Rows[i]["ConditionValue"].ToString().Replace("'", "''") + "'";
                                                    }
                                            }

                                            //逻辑连接可选
                                            if (i == 0 || Convert.ToBoolean(DistillConditionTable.Rows[i]["IsNeed"]))
                                            {
                                                // The first condition only gets parentheses; its
                                                // IsNeed value is ignored.
                                                if (i == 0)
                                                {
                                                    dt[i] = "(" + dt[i] + ")";
                                                }
                                                else
                                                {
                                                    // A later row whose IsNeed is true is joined with
                                                    // and.
                                                    dt[i] = "and (" + dt[i] + ")";
                                                }
                                            }
                                            else
                                            {
                                                // A later row whose IsNeed is false is joined with
                                                // or. For example, three rows where the second is
                                                // needed and the third is not give "(c1) and (c2) or
                                                // (c3)". In a DataView filter, and binds tighter
                                                // than or.
                                                dt[i] = "or (" + dt[i] + ")";
                                            }

                                            #endregion
                                        }
                                    }
                                    // Each piece is appended with a trailing space. Zero condition
                                    // rows leave an empty filter.
                                    M_ADVANCEDFILTERCONDITION = string.Empty;
                                    if (dt != null)
                                    {
                                        foreach (string tempstr in dt)
                                        {
                                            M_ADVANCEDFILTERCONDITION += string.Format("{0} ", tempstr);
                                        }
                                    }
                                }
                            }
                            // An expression the DataView cannot parse throws here, and the catch
                            // below logs it.
                            dv.RowFilter = M_ADVANCEDFILTERCONDITION;
                            dv.Sort = "CODE";
                            m_GridControl.DataSource = dv;
                        }
                        #endregion

                        #region 筛选之后，将任选时间的高级筛选失效
                        // The grid currently in the panel is looked up again, and its tag is
                        // checked for the code list.
                        UCGridControl m_CurrentControl = new UCGridControl();
                        m_CurrentControl = GetCurrentGridControlInPanel();

                        if (m_CurrentControl.Tag != null && m_CurrentControl.Tag is CDistillListData)
                        {
                            foreach (GridColumn item in m_CurrentControl.DataGridView.Columns)
                            {
                                // Every tagged column that is not fixed on the left is marked as
                                // extracted, and its caption at this moment is stored in its tag.
                                if (item.Tag != null && item.Fixed != FixedStyle.Left)
                                {
                                    ColumnTagCommon _Tag = (ColumnTagCommon)item.Tag;
                                    _Tag.IsDistill = true;
                                    _Tag.IsExtractCaption = item.Caption;
                                }
                            }
                            // The code list's own Tag is cleared once the merge is complete.
                            CDistillListData DistillData = (CDistillListData)m_CurrentControl.Tag;
                            DistillData.Tag = null;
                        }
                        #endregion

                        //设置标识
                        GetCustomQueryDataTable.IsJoin = 0;
                        // The status bar shows the finished message, and the waiting dialog is
                        // closed after the processing objects are torn down.
                        CMainProcessBar.StatusStateBar.Caption = Resources.FinishDistill;

                        //析构处理机
                        this.Destroy();
                        m_WaitingUI.Close();
                        // Pending window messages are handled so that the closed dialog and the
                        // updated grid repaint at once.
                        Application.DoEvents();
                    }
                }
                catch (Exception ex)
                {
                    //设置标识
                    m_CurrentSearchNum--;
                    // The join flag is reset here too, so a failed merge does not leave it set.
                    GetCustomQueryDataTable.IsJoin = 0;

                    // The error is written through the business-layer log manager with a text
                    // trace listener at level three.
                    LogManage logManage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                    logManage.m_logger.AttachTraceListen(new TextTraceListen());

                    LogEntity log = logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "ReflashGridData", EnumLogType.Bug, EnumLogLevel.ThreeLevel, ex.ToString(), string.Empty, "线程切换回UI异常", string.Empty);
                    logManage.Wirte(log);

                    // The status bar caption is reset after a failure.
                    SetStatusStateBarCaption();

                    // The same error is also sent to the service log at level two.
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "ReflashGridData", LogWriteService.EnumLogType.Bug, LogWriteService.EnumLogLevel.TwoLevel, ex.ToString(), string.Empty, "线程切换回UI异常", string.Empty);
                }
            }
        }

        /// <summary>
        /// 判重，是否存在
        /// </summary>
        /// <param name="_codename"></param>
        /// <param name="_codedv"></param>
        /// <returns></returns>
        public bool CodeIsExist(string _codename, DataView _codedv)
        {
            // This is a linear scan over the view's rows. It respects any RowFilter the view has;
            // the caller clears the filter first. An empty view returns false.
            for (int i = 0; i < _codedv.Count; i++)
            {
                // Both sides are trimmed, and the comparison is exact and case-sensitive.
                if (_codename == _codedv[i]["CODE"].ToString().Trim())
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// 获取真实的字段对应表头
        /// </summary>
        /// <returns></returns>
        private List<OpreateRelationField> GetTruthColumnCaption()
        {
            // The result maps each custom column's real field name to a readable caption. A
            // missing grid or a grid with no columns gives an empty list.
            List<OpreateRelationField> OpRFslist = new List<OpreateRelationField>();
            UCGridControl CurrentGridControl = new UCGridControl();
            CurrentGridControl = GetCurrentGridControlInPanel();
            if (CurrentGridControl != null && CurrentGridControl.DataGridView.Columns.Count > 0)
            {
                ColumnTagCommon objTag;

                // Only columns whose tag is a ColumnTagCommon that carries a CustomItem are added.
                // CODE, TITLE and other plain columns are skipped.
                foreach (GridColumn column in CurrentGridControl.DataGridView.Columns)
                {
                    //只遍历代码表头和数据表头及不能与代码冲突的的字段
                    if (column.Tag != null && column.Tag is ColumnTagCommon)
                    {
                        objTag = new ColumnTagCommon();
                        objTag = (ColumnTagCommon)column.Tag;
                        if (objTag != null)
                        {
                            #region 自定义的字段，设置在备注里的...
                            CCustomBrowseItem custfldItem = objTag.CustomItem;

                            if (custfldItem != null)
                            {
                                #region
                                string containDescribe = string.Empty;
                                if (custfldItem.KeyWordsList.Count > 0)
                                {
                                    for (int j = 0; j < custfldItem.KeyWordsList.Count; j++)
                                    {
                                        string field = string.Empty;
                                        CCommonClassKeyWords item = (CCommonClassKeyWords)custfldItem.KeyWordsList[j];
                                        if (item.KeyParameterControl != null)
                                        {
                                            string strTemp = string.Empty;
                                            string itemValue = string.Empty;
                                            string strValue = string.Empty;
                                            // GetItemCaption returns the text shown for a
                                            // parameter control. Its two out values are not used
                                            // here.
                                            strTemp = GetItemCaption(item.KeyParameterControl, out itemValue, out strValue);
                                            if (strTemp != null && strTemp != string.Empty)
                                            {
                                                field = item.ItemViewRow["TITLE"].ToString();
                                                // Each keyword that has a caption adds a bracketed
                                                // part, such as [Type:A], followed by a line break.
                                                containDescribe += string.Format("[{0}:{1}]\r\n", field, strTemp);
                                            }
                                        }
                                    }
                                }

                                if (custfldItem.UnitParameterControl != null)
                                {
                                    string itemUnit = string.Empty;
                                    string itemValueUnit = string.Empty;
                                    string strValueUnit = string.Empty;
                                    itemUnit = GetItemCaption(custfldItem.UnitParameterControl, out itemValueUnit, out strValueUnit);
                                    if (itemUnit != null && itemUnit != string.Empty)
                                    {
                                        // The unit caption is appended after the keyword parts,
                                        // prefixed with the LabelText resource.
                                        containDescribe = string.Format("{0}[{1}{2}]", containDescribe, Resources.LabelText, itemUnit);
                                    }
                                }

                                OpreateRelationField ORField = new OpreateRelationField();
                                ORField.TruthFieldName = custfldItem.ItemViewRow["FLDNAME"].ToString();
                                if (containDescribe != null && containDescribe != string.Empty)
                                {
                                    // The line breaks are removed, so the caption reads as the
                                    // field title followed by its bracketed parts on one line, for
                                    // example Price[Type:A].
                                    ORField.DescribeFieldName = custfldItem.ItemViewRow["Title"].ToString() + containDescribe.Replace("\r\n", string.Empty);
                                }
                                else
                                {
                                    ORField.DescribeFieldName = custfldItem.ItemViewRow["Title"].ToString();
                                }

                                OpRFslist.Add(ORField);
                                #endregion
                            }
                            #endregion
                        }
                    }
                }
            }
            // Pending messages are processed before returning, so the UI keeps responding during
            // long column loops.
            Application.DoEvents();
            return OpRFslist;
        }

        #endregion

        #region 公用方法 - 导出
        /// <summary>
        /// 导出数据
        /// </summary>
        private void menu_tool_exportdata_ItemClick(object sender, ItemClickEventArgs e)
        {
            // allcount starts as the grid's column count and loses one for each binary field that
            // is skipped. It is compared below with the number of CODE and TITLE columns.
            int allcount = 0;

            m_IsExportData = true;
            #region 清空之前的导出设置
            UCGridControl m_CurrentControl = new UCGridControl();
            m_CurrentControl = GetCurrentGridControlInPanel();
            // If no grid can be found, the failure is logged through both log routes and nothing
            // is exported.
            if (m_CurrentControl == null || m_CurrentControl.DataGridView == null)
            {
                LogManage logManage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity log = logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_exportdata_ItemClick", EnumLogType.Bug, EnumLogLevel.ThreeLevel, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                logManage.Wirte(log);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_exportdata_ItemClick", LogWriteService.EnumLogType.Bug, LogWriteService.EnumLogLevel.TwoLevel, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                return;
            }
            // Export is refused when the grid has no rows, no DataView source, or two or fewer
            // columns in its source table.
            if (m_CurrentControl.DataGridView.RowCount < 1 || (DataView)m_CurrentControl.DataSource == null || ((DataView)m_CurrentControl.DataSource).ToTable().Columns.Count <= 2)
            {
                MessageBoxService.ShowMessageBox(Resources.NoDataToExport);
                return;
            }
            // The static column list and export data on ExportMainUI are reset, so columns from an
            // earlier export do not carry over.
            ExportMainUI m_exportdata = new ExportMainUI();
            m_exportdata.IsAloneOrCustomQuery = true;
            ExportMainUI.GridControlColumns = new ArrayList();
            ExportMainUI.ExprotData = new ExprotData();
            #endregion

            #region 重设导出数据的字段和表格的横纬坐标
            // IndexCount counts the CODE and TITLE columns met during the walk, matched without
            // regard to case.
            int IndexCount = 0;
            allcount = m_CurrentControl.DataGridView.Columns.Count;

            // The outer loop walks screen positions, and the inner loop finds the column at each
            // one, so columns are exported in their on-screen order. A hidden column has
            // VisibleIndex -1 and is never matched.
            for (int j = 0; j < m_CurrentControl.DataGridView.Columns.Count; j++)
            {
                for (int k = 0; k < m_CurrentControl.DataGridView.Columns.Count; k++)
                {
                    if (m_CurrentControl.DataGridView.Columns[k].VisibleIndex == j)
                    {
                        GridColumn cur_gc = new GridColumn();
                        // The IsSelect column ends the search for this position, so it is left out
                        // of the export.
                        if (m_CurrentControl.DataGridView.Columns[k].FieldName == "IsSelect")
                        {
                            break;
                        }
                        if ((m_CurrentControl.DataGridView.Columns[k].FieldName.ToUpper() == "CODE") || (m_CurrentControl.DataGridView.Columns[k].FieldName.ToUpper() == "TITLE"))
                        {
                            IndexCount++;
                        }
                        cur_gc.FieldName = m_CurrentControl.DataGridView.Columns[k].FieldName;
                        cur_gc.Caption = m_CurrentControl.DataGridView.Columns[k].Caption;
                        // The new column's position is the current list length, so exported
                        // positions run from 0 with no gaps.
                        cur_gc.VisibleIndex = ExportMainUI.GridControlColumns.Count;
                        cur_gc.Visible = true;
                        // The field relation list is rebuilt for every matched column, and
                        // ExportMainUI keeps the last one.
                        ExportMainUI.OpreateFieldRelationList = GetTruthColumnCaption();

                        // A tagged column that is not fixed on the left takes its caption from the
                        // model's TITLE and keeps the model row as its tag. A binary field is
                        // dropped instead.
                        if (m_CurrentControl.DataGridView.Columns[k].Tag != null && m_CurrentControl.DataGridView.Columns[k].Fixed != FixedStyle.Left)
                        {
                            ColumnTagCommon objTags = new ColumnTagCommon();
                            objTags = (ColumnTagCommon)m_CurrentControl.DataGridView.Columns[k].Tag;
                            cur_gc.Tag = objTags.CustomItem.ItemViewRow;
                            // Each check makes a new type lookup through IsBinaryFld, using the
                            // field name and the table id.
                            if (IsBinaryFld(objTags.CustomItem.ItemViewRow["FLDNAME"].ToString(), Convert.ToInt32(objTags.CustomItem.ItemViewRow["TBID"])) == false)
                            {
                                cur_gc.Caption = objTags.CustomItem.ItemViewRow["TITLE"].ToString();
                                ExportMainUI.GridControlColumns.Add(cur_gc);
                            }
                            else
                            {
                                allcount--;
                            }
                        }
                        else
                        {
                            // Untagged or left-fixed columns, such as CODE and TITLE, are exported
                            // with their grid captions.
                            ExportMainUI.GridControlColumns.Add(cur_gc);
                        }
                        break;
                    }
                }  
            }
                       
            //如果只有代码字段和证券编码字段，而没有Title的话，就提示出来
            if (allcount == IndexCount)
            {
                // This case is reached when everything left after dropping binary fields is CODE
                // or TITLE. For example, CODE, TITLE and one image field give allcount 3 - 1 = 2,
                // which equals IndexCount 2, so the message is shown.
                MessageBoxService.ShowMessageBox(Resources.DoNotExport);
                return;
            }
            else
            {
                // If every grid column was a CODE or TITLE column, the method returns without a
                // message.
                if (m_CurrentControl.DataGridView.Columns.Count == IndexCount)
                {
                    return;
                }
            }
            #endregion

            #region 将当前查询结果所对应的DataSource放入到导出对象，以便进一步使用

            // The grid's current DataView is passed on as it is, so the export sees the same
            // advanced filter and CODE sort.
            ExportMainUI.GridControlDataSource = m_CurrentControl.DataSource;
            #endregion
            // The export dialog is modal and reads the static fields set above.
            m_exportdata.ShowDialog();
        }

        /// <summary>
        /// 判断字段是否为二进制类型
        /// </summary>
        /// <param name="_FLDNAME"></param>
        /// <param name="_TBID"></param>
        /// <returns></returns>
        private bool IsBinaryFld(string _FLDNAME, int _TBID)
        {
            // The answer is false when the type data is empty or when no row matches the field and
            // table.
            bool IsBinary = false;
            // The field type view is fetched again on each call.
            DataSet myfldtypeds = new CGetService().GetFLDS_TYPE_View();
            if (myfldtypeds != null && myfldtypeds.Tables.Count > 0)
            {
                DataView dv = myfldtypeds.Tables[0].DefaultView;
                // Single quotes in the field name are doubled so the name stays one string literal
                // in the filter, for example O'X becomes 'O''X'.
                dv.RowFilter = string.Format("FLDNAME = '{0}' and TBID = {1}", (_FLDNAME ?? string.Empty).Replace("'", "''"), _TBID);
                if (dv.Count > 0)
                {
                    // Only the first matching row's type name is used, trimmed and upper-cased,
                    // and it is compared with the image, binary and varbinary constants.
                    string typei = dv[0]["TYPENAME"].ToString().Trim().ToUpper();
                    if (typei == CDataQueryCommon.m_ImageType || typei == CDataQueryCommon.m_BinaryType || typei == CDataQueryCommon.m_VarbinaryType)
                    {
                        IsBinary = true;
                    }
                    else
                    {
                        IsBinary = false;
                    }
                }
            }

            return IsBinary;
        }
        #endregion

        #region 公用方法 - 定制
        /// <summary>
        /// 进行参数和单位的设置
        /// </summary>
        /// <param name="_CCustomBrowseItem"></param>
        /// <param name="_ModelRowView"></param>
        private void SetField(CCustomBrowseItem _CCustomBrowseItem, DataRowView _ModelRowView)
        {
            // uniti holds the saved unit index as text. It is converted to the combo box's
            // selected index at the end of this method.
            string uniti = _ModelRowView[CDataQueryCommon.m_FieldUnit].ToString();
            UCSetParameter Tag1 = _CCustomBrowseItem.UnitParameterControl;
            ComBoBoxItem cmbitem;

            //参数设置中涉及到的日期型控件的根据存储信息进行推导
            for (int i = 0; i < _CCustomBrowseItem.KeyWordsList.Count; i++)
            {
                CCommonClassKeyWords ccci = (CCommonClassKeyWords)_CCustomBrowseItem.KeyWordsList[i];
                UCSetParameter stringTag = ccci.KeyParameterControl;
                // Only parameter controls that have child controls are restored.
                if (stringTag.Controls.Count > 0)
                {
                    int iIndex = -1;
                    string mStrI = string.Empty;
                    string mStrJ = string.Empty;
                    #region 如果类型为参数表，则将控件中的日期类型推导出来
                    for (int j = 0; j < stringTag.Controls.Count; j++)
                    {
                        string strDate = string.Empty;

                        #region
                        // For a combo box, the item value in its tag decides which date key column
                        // of the model row to read: 3, 6, 5, 2 or 4. Any other value leaves the
                        // key empty, so both indices become 0.
                        if (stringTag.Controls[j] is ComboBoxEdit)
                        {
                            ComboBoxEdit cmb = (ComboBoxEdit)stringTag.Controls[j];
                            cmbitem = (ComBoBoxItem)cmb.Tag;

                            //设置日期类型控件中的数据
                            if (Convert.ToInt32(cmbitem.ItemValue) == 3)
                            {
                                strDate = _ModelRowView[CDataQueryCommon.m_FieldKeys].ToString();
                            }
                            else if (Convert.ToInt32(cmbitem.ItemValue) == 6)
                            {
                                strDate = _ModelRowView[CDataQueryCommon.M_EVENTDATAKEY].ToString();
                            }
                            else if (Convert.ToInt32(cmbitem.ItemValue) == 5)
                            {
                                strDate = _ModelRowView[CDataQueryCommon.M_FINANCEDATEKEY].ToString();
                            }
                            else if (Convert.ToInt32(cmbitem.ItemValue) == 2)
                            {
                                strDate = _ModelRowView[CDataQueryCommon.M_GENERALDATEKEY].ToString();
                            }
                            else if (Convert.ToInt32(cmbitem.ItemValue) == 4)
                            {
                                strDate = _ModelRowView[CDataQueryCommon.M_STATEDATEKEY].ToString();
                            }

                            // The stored key is split at the first hyphen after position 0. The part
                            // before it gives the main index, and the part after it gives the
                            // second index. For example, "3-2" gives 3 and 2. With no hyphen the
                            // whole key is the main index and the second index is 0.
                            iIndex = strDate.Length > 0 ? strDate.IndexOf("-", 1) : -1;
                            if (iIndex > 0)
                            {
                                mStrI = strDate.Substring(0, iIndex);
                                mStrJ = strDate.Substring(iIndex + 1);
                            }
                            else
                            {
                                mStrI = strDate;
                            }
                            // A missing part becomes "0" so that the conversion below always gets
                            // a number string.
                            if (mStrJ == null || mStrJ == string.Empty)
                            {
                                mStrJ = "0";
                            }
                            if (mStrI == null || mStrI == string.Empty)
                            {
                                mStrI = "0";
                            }
                            // The m_DateSeven combo uses the second index, and every other date
                            // combo uses the main index. For example, with key "3-2" the
                            // m_DateSeven combo selects item 2 and the others select item 3.
                            if (cmbitem.FieldName == CDataQueryCommon.m_DateSeven)
                            {
                                cmb.SelectedIndex = Convert.ToInt32(mStrJ);
                            }
                            else
                            {
                                cmb.SelectedIndex = Convert.ToInt32(mStrI);
                            }
                        }
                        else if (stringTag.Controls[j] is DateEdit)
                        {
                            // A date edit reads the event, general or state date key for item
                            // values 6, 2 or 4.
                            DateEdit dt = (DateEdit)stringTag.Controls[j];
                            ComBoBoxItem dtitem = (ComBoBoxItem)dt.Tag;

                            if (Convert.ToInt32(dtitem.ItemValue) == 6)
                            {
                                strDate = _ModelRowView[CDataQueryCommon.M_EVENTDATAKEY].ToString();
                            }
                            else if (Convert.ToInt32(dtitem.ItemValue) == 2)
                            {
                                strDate = _ModelRowView[CDataQueryCommon.M_GENERALDATEKEY].ToString();
                            }
                            else if (Convert.ToInt32(dtitem.ItemValue) == 4)
                            {
                                strDate = _ModelRowView[CDataQueryCommon.M_STATEDATEKEY].ToString();
                            }

                            // The key is parsed with the current culture and shown as yyyy-MM-dd.
                            // An empty or unparsable key throws FormatException, which this method
                            // does not catch.
                            dt.EditValue = Convert.ToDateTime(strDate).ToString("yyyy-MM-dd");
                        }
                        #endregion

                        #region 每一个带有参数的字段存储关键字类型。此关键子和数据表中的参数和范围/类型表中的关键字一致
                        // When the parameter control's tag records parameter information, the key
                        // just read is saved as its keyword index. Children that produced no key
                        // leave the saved index unchanged.
                        if (((UCSetParameter)ccci.KeyParameterControl).Tag is RecordParamaterInformation)
                        {
                            RecordParamaterInformation re = (RecordParamaterInformation)((UCSetParameter)ccci.KeyParameterControl).Tag;
                            if (strDate != null && strDate != string.Empty)
                            {
                                re.RecordKeyWordIndex = strDate;
                                ((UCSetParameter)ccci.KeyParameterControl).Tag = re;
                            }
                        }
                        #endregion
                    }
                    #endregion
                }
            }

            //设置单位
            if (Tag1 != null && Tag1.Controls.Count > 0)
            {
                // Only the unit combo box with the expected name is set, from the saved unit
                // index. A non-numeric index throws FormatException.
                for (int i = 0; i < Tag1.Controls.Count; i++)
                {
                    if (Tag1.Controls[i] is ComboBoxEdit)
                    {
                        ComboBoxEdit cmb = (ComboBoxEdit)Tag1.Controls[i];
                        if (cmb.Name == CDataQueryCommon.m_UnitName)
                        {
                            cmb.SelectedIndex = Convert.ToInt32(uniti);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 删除代码菜单项
        /// </summary>
        private void menu_tool_deletecode_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deleting codes is handed to the shared routine without a try block here.
            this.DeleteCodes_Common();
        }

        /// <summary>
        /// 删除字段菜单项
        /// </summary>
        private void menu_tool_deletefields_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exceptions from deleting fields are logged through both log routes and not rethrown,
            // so the menu click never fails.
            try
            {
                DeleteFields_Common();
            }
            catch (Exception ex)
            {
                LogManage logManage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity log = logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_deletefields_ItemClick", EnumLogType.Bug, EnumLogLevel.ThreeLevel, ex.ToString(), string.Empty, "删除字段异常", string.Empty);
                logManage.Wirte(log);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_deletefields_ItemClick", LogWriteService.EnumLogType.Bug, LogWriteService.EnumLogLevel.TwoLevel, ex.ToString(), string.Empty, "删除字段异常", string.Empty);
            }
        }

        /// <summary>
        /// 清空代码菜单项
        /// </summary>
        private void menu_tool_clearcodes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing codes is handed to the shared routine without local error handling.
            this.DeleteHavingCodes_Common();
        }

        /// <summary>
        /// 清空字段菜单项
        /// </summary>
        private void menu_tool_clearfields_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exceptions from clearing fields are logged twice and swallowed, the same way as for
            // deleting fields.
            try
            {
                DeleteHavingField_Common();
            }
            catch (Exception ex)
            {
                LogManage logManage = new GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                logManage.m_logger.AttachTraceListen(new TextTraceListen());

                LogEntity log = logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_clearfields_ItemClick", EnumLogType.Bug, EnumLogLevel.ThreeLevel, ex.ToString(), string.Empty, "清空字段异常", string.Empty);
                logManage.Wirte(log);

                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_clearfields_ItemClick", LogWriteService.EnumLogType.Bug, LogWriteService.EnumLogLevel.TwoLevel, ex.ToString(), string.Empty, "清空字段异常", string.Empty);
            }
        }

       /// <summary>
        /// 清空高级筛选菜单项
        /// </summary>
        private void menu_tool_clearhaving_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the advanced filter is handed to the shared routine.
            this.ClearHaving_Common();
        }
        #endregion

        #endregion
    }
}
