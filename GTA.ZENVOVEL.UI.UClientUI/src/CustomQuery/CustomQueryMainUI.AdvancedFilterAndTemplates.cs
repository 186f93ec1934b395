/*
 * Handles several menu actions of the custom query form: finding a field through a shared search
 * window, building an advanced filter from the focused grid's columns, and saving, loading and
 * closing query templates held as tab pages of xtc_ModelSetting. The advanced filter dialog
 * returns a condition table, which is turned into a filter string in M_ADVANCEDFILTERCONDITION and
 * kept in two places: the shared CCommonMethod.FILTERFIELDTABLE and the selected tab's
 * AdvanceItemTag. DeleteAdvanceConditionSetting removes the focused column's conditions and
 * rebuilds the same string. The save methods set AdvanceItemTag.IsSaved to 1, DeleteFields_Common
 * resets it to 0, and DeleteInTabPageModel reads it to decide whether to offer a save before
 * closing a tab. The clearing methods check the current grid, ask for confirmation, and then call
 * SignModelIsEdit.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.SERVICE.RalleMex;
using LogWriteService = GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls;
using DevExpress.XtraCharts;
using DevExpress.XtraTab;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using GTA.ZENVOVEL.UI.UClientUI.ProcessBar;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    /// <summary>
    /// 功能：UI客户端-今日之视窗系统-市场研究报告-自定义查询主界面-MDIForm.   
    /// </summary>
    public partial class CustomQueryMainUI : DevExpress.XtraEditors.XtraForm
    {
        //定位字段主菜单
        private void menu_tool_fieldsearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // IndicatorsSearchUI.Instance holds one shared window. If the user closed it, it is
            // disposed, so the property is set to null and read again; m_SigchCode then holds what
            // the property returns after the reset, not the disposed window.
            GTA.ZENVOVEL.UI.UClientUI.Common.IndicatorsSearchUI m_SigchCode = GTA.ZENVOVEL.UI.UClientUI.Common.IndicatorsSearchUI.Instance;
            if (m_SigchCode.IsDisposed)
            {
                GTA.ZENVOVEL.UI.UClientUI.Common.IndicatorsSearchUI.Instance = null;
                m_SigchCode = GTA.ZENVOVEL.UI.UClientUI.Common.IndicatorsSearchUI.Instance;
            }
            // The window is one shared object and keeps property values from earlier use, so
            // CustomOrNot and the current m_FieldTypeID are set again on every open.
            m_SigchCode.CustomOrNot = false;
            m_SigchCode.FieldTypeID = m_FieldTypeID;
            // The handler is removed before it is added to the shared singleton, so repeated
            // clicks attach OrientationSelectedField once.
            m_SigchCode.OrientationEvent -= new Common.IndicatorsSearchUI.OrientationEnt(OrientationSelectedField);
            m_SigchCode.OrientationEvent += new Common.IndicatorsSearchUI.OrientationEnt(OrientationSelectedField);
            // Show opens the window without blocking. The chosen field comes back later through
            // the OrientationEvent handler, OrientationSelectedField.
            m_SigchCode.Show();
        }
        /// <summary>
        ///  定位窗口打开执行的动作
        /// </summary>
        /// <param name="m_OrientationRow"></param>
        /// <param name="m_FieldModelID"></param>
        private void OrientationSelectedField(DataRow m_OrientationRow, int m_FieldModelID)
        {
            // Called by the search window with the chosen row and the model ID. A null row does
            // nothing, and any exception is logged and not rethrown.
            try
            {
                if (m_OrientationRow != null)
                {
                    // The field tab is brought to the front before the lookup, so the user sees
                    // the located node or the message in the right context.
                    xtc_selectField.SelectedTabPage = xtp_field;
                    // The whole tree is fetched on every call and filtered locally. The field
                    // belongs to the current model only if a row matches both CONCID and MID. For
                    // example, CONCID 15 and model 3 give the filter "CONCID = 15 and MID = 3".
                    DataSet dsFieldModelData = new CGetService().GetTreeData();
                    DataView myDataView = dsFieldModelData.Tables[0].DefaultView;
                    myDataView.RowFilter = string.Format("CONCID = {0} and MID = {1}", m_OrientationRow["CONCID"], m_FieldModelID);
                    if (myDataView.Count > 0)
                    {
                        ucIndicatorsSelect1.OrientationField(m_OrientationRow["Title"].ToString(), m_OrientationRow["CONCID"].ToString());
                    }
                    else
                    {
                        // The NoField text has its half-width and full-width spaces removed only
                        // to test whether anything is left. If text remains, the unmodified
                        // resource is shown under FieldNoExist after a blank line. If it is blank,
                        // FieldNoExist is shown alone.
                        string strPrompt = GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField;
                        strPrompt = strPrompt.Replace(" ", string.Empty).Replace("　", string.Empty);
                        if (strPrompt != null && strPrompt != string.Empty)
                        {
                            MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_FieldNoExist + "\r\n \r\n" + GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoField);
                        }
                        else
                        {
                            MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_FieldNoExist);
                        }
                    }
                    // Once the lookup is done, the tree DataSet is no longer needed. The
                    // references are dropped and GC.Collect forces a full collection at once.
                    dsFieldModelData = null;
                    myDataView = null;
                    GC.Collect();
                }
            }
            catch (Exception ex)
            {
                //实例化日志管理类
                LogManage lgmgr = new LogManage();
                //生成错误日志
                lgmgr.m_logger.AttachTraceListen(new TextTraceListen());
                //生成错误日志
                LogEntity lgen = lgmgr.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "OrientationSelectedField", EnumLogType.Error, EnumLogLevel.Important, ex.ToString(), string.Empty, "定位字段节点异常", string.Empty);
                //写日志
                lgmgr.Wirte(lgen);
                // Besides the LogManage entry, which goes through a text trace listener at
                // Important level, the same error is sent to Log.WriteErrorLog at General level.
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "OrientationSelectedField", LogWriteService.EnumLogType.Error, LogWriteService.EnumLogLevel.General, ex.ToString(), string.Empty, "定位字段节点异常", string.Empty);
            }
        }
        //高级筛选主菜单
        private void menu_tool_advancedfilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Builds the list of filterable fields from the current grid, opens the advanced
            // filter dialog, and turns the conditions it returns into the filter string
            // M_ADVANCEDFILTERCONDITION.
            try
            {
                AdvancedFilterUI m_advancedFilter = new AdvancedFilterUI();
                //初始高级筛选条件
                UCGridControl m_uc = new UCGridControl();
                // m_uc is the grid in the current panel. Filtering needs it to have at least one
                // column and a focused column; otherwise UnSelectFilterField is shown.
                m_uc = GetCurrentGridControlInPanel();
                //当前控件为空或后台DataSource为空
                if (m_uc == null || m_uc.DataGridView == null || m_uc.DataGridView.Columns.Count < 1 || m_uc.DataGridView.FocusedColumn == null)
                {
                    MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.UnSelectFilterField);
                    return;
                }
                //将分类的后台DataSource转化成DataTable再将字段赋值与
                DataTable m_fieldRowsTable = new DataTable();
                // Adds one row per column that is not fixed to the left. Each such column's Tag
                // must be a ColumnTagCommon whose CustomItem carries the field's definition row
                // (ItemViewRow) and its parameter control.
                for (int i = 0; i < m_uc.DataGridView.Columns.Count; i++)
                {
                    if (m_uc.DataGridView.Columns[i].Fixed != FixedStyle.Left)//只加入显示列
                    {
                        ColumnTagCommon c_TagInfo = new ColumnTagCommon();
                        c_TagInfo = (ColumnTagCommon)m_uc.DataGridView.Columns[i].Tag;
                        CCustomBrowseItem m_CustomBrowseItem = c_TagInfo.CustomItem;
                        DataRow m_ltmRow = m_CustomBrowseItem.ItemViewRow;
                        UCSetParameter m_UCParameterControl = m_CustomBrowseItem.UnitParameterControl;

                        string m_UnitValue = string.Empty;
                        // The unit value is gathered from the column's parameter control. Each
                        // ComboBoxEdit named CDataQueryCommon.m_UnitName that has a selection adds
                        // its ItemValue to the string.
                        if (m_UCParameterControl != null && m_UCParameterControl.Controls.Count > 0)
                        {
                            for (int j = 0; j < m_UCParameterControl.Controls.Count; j++)
                            {
                                if (m_UCParameterControl.Controls[j] is DevExpress.XtraEditors.ComboBoxEdit)
                                {
                                    DevExpress.XtraEditors.ComboBoxEdit getCmbEdit = (DevExpress.XtraEditors.ComboBoxEdit)m_UCParameterControl.Controls[j];
                                    ComBoBoxItem getComBoBoxItem = (ComBoBoxItem)getCmbEdit.SelectedItem;
                                    if (getComBoBoxItem != null && getCmbEdit.Name == CDataQueryCommon.m_UnitName)
                                    {
                                        m_UnitValue = m_UnitValue + getComBoBoxItem.ItemValue;
                                    }
                                }
                            }
                        }

                        if (m_ltmRow != null)
                        {
                            // The schema is cloned from the first definition row's table when the
                            // result table has no columns yet. UNITVALUE and TABLENAMETOFIELD are
                            // then added once. Later rows copy only the columns that already exist
                            // in this schema.
                            if (m_fieldRowsTable == null || m_fieldRowsTable.Columns.Count < 1)
                            {
                                m_fieldRowsTable = m_ltmRow.Table.Clone();
                            }
                            if (!m_fieldRowsTable.Columns.Contains("UNITVALUE"))
                            {
                                m_fieldRowsTable.Columns.Add("UNITVALUE");
                            }
                            if (!m_fieldRowsTable.Columns.Contains("TABLENAMETOFIELD"))
                            {
                                m_fieldRowsTable.Columns.Add("TABLENAMETOFIELD");
                            }
                            DataRow m_newRow = m_fieldRowsTable.NewRow();
                            m_newRow["UNITVALUE"] = m_UnitValue;
                            DataSet m_DsTableView = new DataSet();
                            // The table view is fetched for each column. The row whose TBID equals
                            // the field's TBID supplies TBNAME. For example, TBID T01 gives the
                            // filter "TBID = 'T01'". With no match, TABLENAMETOFIELD stays DBNull.
                            m_DsTableView = new CGetService().GetTableView();
                            if (m_DsTableView != null && m_DsTableView.Tables.Count > 0)
                            {
                                DataView myDataView = new DataView(m_DsTableView.Tables[0]);
                                myDataView.RowFilter = string.Format("TBID = '{0}'", m_ltmRow["TBID"].ToString());
                                if (myDataView.Count > 0)
                                {
                                    m_newRow["TABLENAMETOFIELD"] = myDataView[0]["TBNAME"].ToString();
                                }
                            }
                            for (int j = 0; j < m_ltmRow.Table.Columns.Count; j++)
                            {
                                if (m_fieldRowsTable.Columns.Contains(m_ltmRow.Table.Columns[j].ColumnName))
                                {
                                    m_newRow[m_ltmRow.Table.Columns[j].ColumnName] = m_ltmRow[m_ltmRow.Table.Columns[j].ColumnName];
                                }
                            }
                            m_fieldRowsTable.Rows.Add(m_newRow);
                        }
                    }
                }
                // If no displayed column had a definition row, the table never got a schema, and
                // the user gets the same message as for an empty grid.
                if (m_fieldRowsTable == null || m_fieldRowsTable.Columns.Count < 1)
                {
                    MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.UnSelectFilterField);
                    return;
                }
                // When no advanced filter is active, the shared FILTERFIELDTABLE is replaced with
                // an empty table, so a new filter starts with no shared conditions. While a
                // condition string exists, the earlier table is kept.
                if (M_ADVANCEDFILTERCONDITION == string.Empty)
                {
                    CCommonMethod.FILTERFIELDTABLE = new DataTable();
                }
                m_advancedFilter.FieldList = m_fieldRowsTable;
                // On OK the dialog returns its conditions through Tag as a DataTable with the
                // columns Fields, Condition, ConditionValue and IsNeed. The shared table and the
                // tab tag each get their own Copy, so a later change to one leaves the other as it
                // was.
                if (m_advancedFilter.ShowDialog() == DialogResult.OK)
                {
                    DataTable _DtAdvanceFilter = new DataTable();
                    // If Tag is null, _DtAdvanceFilter stays an empty table.
                    // M_ADVANCEDFILTERCONDITION is then rebuilt as an empty string, which removes
                    // the filter.
                    if (m_advancedFilter.Tag != null)
                    {
                        _DtAdvanceFilter = (DataTable)m_advancedFilter.Tag;
                        CCommonMethod.FILTERFIELDTABLE = _DtAdvanceFilter.Copy();

                        // A new AdvanceItemTag replaces the tab's previous tag object, so values
                        // held there, such as IsSaved and ModelRelationNodeID, are not carried
                        // over.
                        if (xtc_ModelSetting.SelectedTabPage != null)
                        {
                            AdvanceItemTag itemTag = new AdvanceItemTag();
                            itemTag.AdvanceTable = _DtAdvanceFilter.Copy();
                            xtc_ModelSetting.SelectedTabPage.Tag = itemTag;
                        }
                    }

                    string[] m_SqlString = null;//定义返回SQL语句
                    if (_DtAdvanceFilter != null && _DtAdvanceFilter.Rows.Count != 0)
                    {
                        m_SqlString = new string[_DtAdvanceFilter.Rows.Count];
                        for (int i = 0; i < _DtAdvanceFilter.Rows.Count; i++)
                        {
                            //根据传入的运算符int值查找运算符。
                            string m_ConditionOperator = CCommonMethod.GetSqlCode(_DtAdvanceFilter.Rows[i]["Condition"].ToString());
                            // GetSqlCode maps the stored condition code to operator text. An empty
                            // result means GetSqlValue builds the whole expression from the value
                            // and the field name.
                            if (m_ConditionOperator == string.Empty)
                            {
                                m_SqlString[i] = CCommonMethod.GetSqlValue(_DtAdvanceFilter.Rows[i]["ConditionValue"].ToString(), _DtAdvanceFilter.Rows[i]["Fields"].ToString());
                            }
                            else if (m_ConditionOperator == " not like " || m_ConditionOperator == " like ")
                            {
                                // For like and not like, the value is wrapped in % wildcards and
                                // its single quotes are doubled. For example, field Name with
                                // value a'b gives "Name like '%a''b%'".
                                m_SqlString[i] = _DtAdvanceFilter.Rows[i]["Fields"].ToString() + m_ConditionOperator + "'%" + _DtAdvanceFilter.Rows[i]["ConditionValue"].ToString().Replace("'", "''") + "%'";
                            }
                            else if (m_ConditionOperator == "IS" || m_ConditionOperator == "IS NOT")
                            {
                                // IS and IS NOT take the value without quotes, so a value NULL on
                                // field Price gives "Price IS NULL".
                                m_SqlString[i] = string.Format("{0} {1} {2}", _DtAdvanceFilter.Rows[i]["Fields"].ToString(),
                                    m_ConditionOperator, _DtAdvanceFilter.Rows[i]["ConditionValue"].ToString());
                            }
                            else
                            {
                                // Any other operator quotes the value and doubles its single
                                // quotes. If GetSqlCode returned " = ", field Code with value 600
                                // would give "Code = '600'".
                                m_SqlString[i] = _DtAdvanceFilter.Rows[i]["Fields"].ToString() + m_ConditionOperator + "'" + _DtAdvanceFilter.Rows[i]["ConditionValue"].ToString().Replace("'", "''") + "'";
                            }
                            // IsNeed true joins the condition with "and", false with "or"; the
                            // first row never gets a joiner, so two rows (A,
                            // IsNeed) and (B, IsNeed) give "(A) and (B) ".
                            if (Convert.ToBoolean(_DtAdvanceFilter.Rows[i]["IsNeed"]))
                            {
                                if (i == 0)
                                {
                                    m_SqlString[i] = "(" + m_SqlString[i] + ")";
                                }
                                else
                                {
                                    m_SqlString[i] = "and (" + m_SqlString[i] + ")";
                                }
                            }
                            else
                            {
                                // A row with IsNeed false gets a leading "or", except at index 0,
                                // where no joiner is added.
                                m_SqlString[i] = (i == 0 ? "(" : "or (") + m_SqlString[i] + ")";
                            }
                        }
                    }
                    // The string is rebuilt from scratch, and every piece gets a trailing space.
                    // With no rows it stays empty, and an empty DataView.RowFilter shows every
                    // row.
                    M_ADVANCEDFILTERCONDITION = string.Empty;
                    if (m_SqlString != null)
                    {
                        foreach (string strField in m_SqlString)
                        {
                            M_ADVANCEDFILTERCONDITION += string.Format("{0} ", strField);
                        }
                    }
                    //当前网格为蒸馏网格，则自动修改过滤条件
                    if (m_uc.Tag != null && ((CDistillListData)m_uc.Tag).IsDistillData == 1)
                    {

                        if (m_uc.DataSource != null)
                        {
                            DataView getTableSource = (DataView)m_uc.DataSource;
                            getTableSource.RowFilter = M_ADVANCEDFILTERCONDITION;
                            m_uc.DataSource = getTableSource;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //实例化日志管理类
                LogManage lgmgr = new LogManage();
                //生成错误日志
                lgmgr.m_logger.AttachTraceListen(new TextTraceListen());
                //生成错误日志
                LogEntity lgen = lgmgr.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "menu_tool_advancedfilter_ItemClick", EnumLogType.Error, EnumLogLevel.Important, ex.ToString(), string.Empty, "高级筛选按钮事件异常", string.Empty);
                //写日志
                lgmgr.Wirte(lgen);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "menu_tool_advancedfilter_ItemClick", LogWriteService.EnumLogType.Error, LogWriteService.EnumLogLevel.General, ex.ToString(), string.Empty, "高级筛选按钮事件异常", string.Empty);
                // After an error, the status bar is set back to the ready caption, and DoEvents
                // lets it repaint before the handler returns.
                CMainProcessBar.StatusStateBar.Caption = Resources.BeReady;
                System.Windows.Forms.Application.DoEvents();
            }
        }
        //显示比例菜单
        private void menu_tool_modulatecolwidth_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Column width scaling is handled entirely by ModulateColWidth.
            ModulateColWidth();
        }

        #region 模板操作
        /// <summary>
        /// 另存为窗体中共模型
        /// </summary>
        private void SaveModel_Common()
        {
            // Saves the current model DataSet to a chosen XML file, using the selected tab's title
            // as the suggested file name.
            try
            {
                saveFileDialog1.Filter = "xml(*.xml)|*.xml";
                saveFileDialog1.FileName = xtc_ModelSetting.SelectedTabPage.Text;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    DataSet ds_Model = new DataSet();
                    ds_Model = GetModelDataSet();
                    if (ds_Model != null)
                    {
                        // The DataSet name becomes the root element of the written XML, so every
                        // template file shares the root CDataQueryCommon.m_ModelTBN.
                        ds_Model.DataSetName = CDataQueryCommon.m_ModelTBN;
                        string fileName = saveFileDialog1.FileName;
                        string lst_str = string.Empty;
                        // If the path contains a dot and the text after the last dot is not XML in
                        // any case, ".xml" is appended. For example, report.txt becomes
                        // report.txt.xml and report.XML stays as it is. A path with no dot is
                        // written unchanged.
                        if (fileName.LastIndexOf(".") > 0)
                        {
                            lst_str = fileName.Substring(fileName.LastIndexOf(".") + 1, fileName.Length - fileName.LastIndexOf(".") - 1);
                            if (lst_str.ToUpper() != "XML")
                            {
                                fileName = string.Format("{0}.xml", fileName);
                            }
                        }
                        ds_Model.WriteXml(fileName);
                        MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SavedSuccess);
                    }
                    // The flag is set whenever the save dialog was confirmed and the tab carries
                    // an AdvanceItemTag. DeleteInTabPageModel reads it to skip its save prompt.
                    if (xtc_ModelSetting.SelectedTabPage != null && xtc_ModelSetting.SelectedTabPage.Tag != null && xtc_ModelSetting.SelectedTabPage.Tag is AdvanceItemTag)
                    {
                        AdvanceItemTag m_Tag = new AdvanceItemTag();
                        m_Tag = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
                        m_Tag.IsSaved = 1;
                        xtc_ModelSetting.SelectedTabPage.Tag = m_Tag;
                    }
                }
            }
            catch (Exception ex)
            {
                //实例化日志管理类
                LogManage lgmgr = new LogManage();
                //生成错误日志
                lgmgr.m_logger.AttachTraceListen(new TextTraceListen());
                //生成错误日志
                LogEntity lgen = lgmgr.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "SaveModel_Common", EnumLogType.Error, EnumLogLevel.Important, ex.ToString(), string.Empty, "另存为模板异常", string.Empty);
                //写日志
                lgmgr.Wirte(lgen);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                    "SaveModel_Common", LogWriteService.EnumLogType.Error, LogWriteService.EnumLogLevel.General, ex.ToString(), string.Empty, "另存为模板异常", string.Empty);
            }
        }
        /// <summary>
        ///  保存节点模板的定位树节点
        /// </summary>
        private void SavedTheNodeModel()
        {
            // Writes the model through WriteSelfModelXml under the current FieldTypeID, then gives
            // the same DataSet to the template tree so its node tags match what was written. If
            // GetSaveModelData returns null, nothing is written and no message is shown, but the
            // tab is still flagged as saved below.
            DataSet ds_SaveModel = new DataSet();
            ds_SaveModel = GetSaveModelData();
            if (ds_SaveModel != null)
            {
                ds_SaveModel.DataSetName = "MODELDATA";//数据库读的是DataSet模型的别名
                CCommonMethod.WriteSelfModelXml(ds_SaveModel, CDataQueryCommon.FieldTypeID);
                ucCustomFieldModel1.UpdateTreeViewTag(ds_SaveModel);
                MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SavedSuccess);
            }
            if (xtc_ModelSetting.SelectedTabPage != null && xtc_ModelSetting.SelectedTabPage.Tag != null && xtc_ModelSetting.SelectedTabPage.Tag is AdvanceItemTag)
            {
                AdvanceItemTag m_Tag = new AdvanceItemTag();
                m_Tag = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
                m_Tag.IsSaved = 1;
                xtc_ModelSetting.SelectedTabPage.Tag = m_Tag;
            }
        }
        /// <summary>
        ///  删除SubPanel的模板
        /// </summary>
        private void DeleteInTabPageModel()
        {
            // The first tab page can never be closed, and neither can a tab with no tag.
            if (xtc_ModelSetting.SelectedTabPage == null || xtc_ModelSetting.SelectedTabPage.Tag == null || xtc_ModelSetting.SelectedTabPage.Equals(xtc_ModelSetting.TabPages[0]))
            {
                MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.UnSelectedDelModel);
                return;
            }
            // After the close is confirmed, a tab whose IsSaved is not 1 gets one more prompt, and
            // Yes saves it through SavedTheNodeModel before removal.
            if (MessageBox.Show(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_SureClosed, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_ClosedModel, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                //判断是否已修改，如果未保存则弹出一次另存为提示
                bool m_IsSaved = false;
                if (xtc_ModelSetting.SelectedTabPage.Tag != null && xtc_ModelSetting.SelectedTabPage.Tag is AdvanceItemTag)
                {
                    //取出Tag控件库中的数据集 计算后返回不是null
                    AdvanceItemTag m_TagInfo = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
                    if (m_TagInfo.IsSaved == 1)
                    {
                        m_IsSaved = true;
                    }
                }
                if (m_IsSaved == false)
                {
                    if (MessageBox.Show(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_ClosedAfterSaved + "\r\n \r\n" + GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_ClosedSelect, Resources.MessageBoxServiceTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        SavedTheNodeModel();
                    }
                }
                //此步检查必须加，因为做过另存为的工作后，这时控件中的数值可能为Null,故非Null检查
                if (xtc_ModelSetting.SelectedTabPage.Tag != null && !xtc_ModelSetting.SelectedTabPage.Equals(xtc_ModelSetting.TabPages[0]))
                {
                    // After removal, the previous tab is selected only when its index is above 0.
                    // For example, closing index 3 selects index 2; closing index 1 leaves the
                    // selection to the tab control.
                    int lst_Id = xtc_ModelSetting.SelectedTabPageIndex;
                    xtc_ModelSetting.TabPages.Remove(xtc_ModelSetting.SelectedTabPage);
                    if (lst_Id - 1 > 0)
                    {
                        xtc_ModelSetting.SelectedTabPageIndex = lst_Id - 1;
                    }
                }
            }
        }
        /// <summary>
        ///  删掉高级筛选设置
        /// </summary>
        private void DeleteAdvanceConditionSetting()
        {
            // Requires a selected tab whose Tag is null or an AdvanceItemTag, and a current grid.
            // A null tag does nothing.
            AdvanceItemTag m_TagInfo = new AdvanceItemTag();
            m_TagInfo = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
            UCGridControl m_uc = new UCGridControl();
            m_uc = GetCurrentGridControlInPanel();
            if (m_TagInfo != null)
            {

                DataTable dtAdvance = m_TagInfo.AdvanceTable;
                // Only conditions on the focused grid column are removed, from the shared
                // FILTERFIELDTABLE; deleted rows are committed before the table is copied.
                foreach (DataRow RowField in dtAdvance.Rows)
                {
                    if (m_uc.DataGridView.FocusedColumn != null && Convert.ToString(RowField["Fields"]) == m_uc.DataGridView.FocusedColumn.FieldName)
                    {
                        for (int i = CCommonMethod.FILTERFIELDTABLE.Rows.Count - 1; i >= 0; i--)
                        {
                            if (Convert.ToString(RowField["Fields"]) == Convert.ToString(CCommonMethod.FILTERFIELDTABLE.Rows[i]["Fields"]))
                            {
                                CCommonMethod.FILTERFIELDTABLE.Rows[i].Delete();
                            }
                        }
                        CCommonMethod.FILTERFIELDTABLE.AcceptChanges();
                        // Every row of this field is gone, and dtAdvance may be FILTERFIELDTABLE
                        // itself (after a tab switch), so the loop ends here.
                        break;
                    }
                }
                // The tab's table becomes a copy of the whole shared table, not just its own
                // earlier rows minus the removed field.
                m_TagInfo.AdvanceTable = CCommonMethod.FILTERFIELDTABLE.Copy();
                xtc_ModelSetting.SelectedTabPage.Tag = m_TagInfo;
                //进行规则重制
                string[] m_SqlString = null;//定义返回SQL语句
                // The filter string is rebuilt with the same rules as the advanced filter menu.
                // For example, with conditions on Code and Name and Code focused, only the Name
                // row remains, giving something like "(Name like '%x%') ".
                if (m_TagInfo.AdvanceTable != null && m_TagInfo.AdvanceTable.Rows.Count != 0)
                {
                    m_SqlString = new string[m_TagInfo.AdvanceTable.Rows.Count];
                    for (int i = 0; i < m_TagInfo.AdvanceTable.Rows.Count; i++)
                    {
                        //根据传入的运算符int值查找运算符。
                        string m_ConditionOperator = CCommonMethod.GetSqlCode(m_TagInfo.AdvanceTable.Rows[i]["Condition"].ToString());
                        if (m_ConditionOperator == string.Empty)
                        {
                            m_SqlString[i] = CCommonMethod.GetSqlValue(m_TagInfo.AdvanceTable.Rows[i]["ConditionValue"].ToString(), m_TagInfo.AdvanceTable.Rows[i]["Fields"].ToString());
                        }
                        else if (m_ConditionOperator == " not like " || m_ConditionOperator == " like ")
                        {
                            m_SqlString[i] = m_TagInfo.AdvanceTable.Rows[i]["Fields"].ToString() + m_ConditionOperator + "'%" + m_TagInfo.AdvanceTable.Rows[i]["ConditionValue"].ToString().Replace("'", "''") + "%'";
                        }
                        else if (m_ConditionOperator == "IS" || m_ConditionOperator == "IS NOT")
                        {
                            m_SqlString[i] = string.Format("{0} {1} {2}", m_TagInfo.AdvanceTable.Rows[i]["Fields"].ToString(),
                                m_ConditionOperator, m_TagInfo.AdvanceTable.Rows[i]["ConditionValue"].ToString());
                        }
                        else
                        {
                            m_SqlString[i] = m_TagInfo.AdvanceTable.Rows[i]["Fields"].ToString() + m_ConditionOperator + "'" + m_TagInfo.AdvanceTable.Rows[i]["ConditionValue"].ToString().Replace("'", "''") + "'";
                        }
                        if (Convert.ToBoolean(m_TagInfo.AdvanceTable.Rows[i]["IsNeed"]))
                        {
                            if (i == 0)
                            {
                                m_SqlString[i] = "(" + m_SqlString[i] + ")";
                            }
                            else
                            {
                                m_SqlString[i] = "and (" + m_SqlString[i] + ")";
                            }
                        }
                        else
                        {
                            m_SqlString[i] = (i == 0 ? "(" : "or (") + m_SqlString[i] + ")";
                        }
                    }
                }
                // The rebuilt string is only stored. Unlike the advanced filter menu, this method
                // does not apply it to any grid's RowFilter.
                M_ADVANCEDFILTERCONDITION = string.Empty;
                if (m_SqlString != null)
                {
                    foreach (string strField in m_SqlString)
                    {
                        M_ADVANCEDFILTERCONDITION += string.Format("{0} ", strField);
                    }
                }
            }
        }
        /// <summary>
        /// 读取共用模型
        /// </summary>
        private void ReadModel_Common()
        {
            // Loads a template XML into a new tab. Any read or setup error is logged and reported
            // with ReadWrong.
            openFileDialog1.Filter = "xml(*.xml)|*.xml";
            openFileDialog1.FileName = string.Empty;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataSet dsGroupModeData = new DataSet();
                    string strPath = openFileDialog1.FileName;
                    // DTD processing is prohibited and no resolver is set, so a file that contains
                    // a DTD throws while reading and ends in the ReadWrong message. No external
                    // resource is fetched while reading.
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(openFileDialog1.FileName, readerSettings))
                    {
                        dsGroupModeData.ReadXml(reader);
                    }
                    // The new tab is created only after the file has been read. If
                    // CreateNewModel_Common returns false, the loaded data is discarded.
                    if (!CreateNewModel_Common(string.Empty))
                    {
                        return;
                    }
                    // The tab title is the file name without its folder and its last extension.
                    // For example, D:\models\sales.v2.xml gives sales.v2. The full path is shown
                    // as the tooltip.
                    string strModelName = strPath.Substring(strPath.LastIndexOf("\\") + 1, strPath.Length - strPath.LastIndexOf("\\") - 1);
                    string strName = strModelName.Substring(0, strModelName.LastIndexOf("."));
                    xtc_ModelSetting.SelectedTabPage.Text = strName;
                    xtc_ModelSetting.SelectedTabPage.Tooltip = openFileDialog1.FileName;
                    // If SetCustomModel rejects the data, the tab just created is removed, with
                    // the same selection rule as DeleteInTabPageModel.
                    if (SetCustomModel(dsGroupModeData) == false)
                    {
                        if (xtc_ModelSetting.SelectedTabPage.Tag != null && !xtc_ModelSetting.SelectedTabPage.Equals(xtc_ModelSetting.TabPages[0]))
                        {
                            int lst_Id = xtc_ModelSetting.SelectedTabPageIndex;
                            xtc_ModelSetting.TabPages.Remove(xtc_ModelSetting.SelectedTabPage);
                            if (lst_Id - 1 > 0)
                            {
                                xtc_ModelSetting.SelectedTabPageIndex = lst_Id - 1;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    //实例化日志管理类
                    LogManage lgmgr = new LogManage();
                    //生成错误日志
                    lgmgr.m_logger.AttachTraceListen(new TextTraceListen());
                    //生成错误日志
                    LogEntity lgen = lgmgr.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                        "ReadModel_Common", EnumLogType.Error, EnumLogLevel.Important, ex.ToString(), string.Empty, "读取模板异常", string.Empty);
                    //写日志
                    lgmgr.Wirte(lgen);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI",
                        "ReadModel_Common", LogWriteService.EnumLogType.Error, LogWriteService.EnumLogLevel.General, ex.ToString(), string.Empty, "读取模板异常", string.Empty);
                    MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ReadWrong);
                }
            }

        }
        /// <summary>
        /// 删除共用字段
        /// </summary>
        private void DeleteFields_Common()
        {
            // The focused column's advanced conditions are removed first. m_WhichAfreshTitle then
            // chooses between removing grid fields and deleting a tree folder.
            DeleteAdvanceConditionSetting();//删除高级筛选设置
            if (!m_WhichAfreshTitle)
            {
                DeleteFields();
            }
            else
            {
                string m_NodeValue = string.Empty;
                // DeleteFolder returns the affected node through m_NodeValue. The first tab linked
                // to that node is marked unsaved. Every tab with a tag must hold an AdvanceItemTag
                // for the cast to succeed.
                ucCustomFieldModel1.DeleteFolder(3, ref m_NodeValue);
                AdvanceItemTag m_AdvanceItemTag;
                foreach (XtraTabPage m_xtp in xtc_ModelSetting.TabPages)
                {
                    m_AdvanceItemTag = new AdvanceItemTag();
                    if (m_xtp.Tag != null)
                    {
                        m_AdvanceItemTag = (AdvanceItemTag)m_xtp.Tag;
                        if (m_AdvanceItemTag.ModelRelationNodeID == m_NodeValue)
                        {
                            m_AdvanceItemTag.IsSaved = 0;
                            m_xtp.Tag = m_AdvanceItemTag;
                            break;
                        }
                    }
                }
            }
            // Every path through this method ends by marking the model as edited.
            SignModelIsEdit();
        }
        /// <summary>
        /// 清空字段选中值的方法
        /// </summary>
        private void DeleteHavingField_Common()
        {
            UCGridControl m_uc = new UCGridControl();
            m_uc = GetCurrentGridControlInPanel();
            // A grid with fewer than three columns is treated as having no selected field to
            // clear. Otherwise the user confirms, DeleteHavingField runs, and the model is flagged
            // as edited.
            if (m_uc == null || m_uc.DataGridView == null || m_uc.DataGridView.Columns.Count < 3)
            {
                MessageBoxService.ShowMessageBox(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.CustomQueryMainUI_NoDeleteField);
                return;
            }
            if(MessageBox.Show(GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.SureToClear, GTA.ZENVOVEL.UI.UClientUI.Properties.Resources.ClearField, MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                DeleteHavingField(m_uc);
                SignModelIsEdit();
            }
        }
        /// <summary>
        /// 删除codes树选中值的方法
        /// </summary>
        private void DeleteCodes_Common()
        {
            // Removing the selected codes is done entirely by DeleteCodesOutGridControl.
            DeleteCodesOutGridControl();
        }
        /// <summary>
        /// 清除字段返回值
        /// </summary>
        private void DeleteHavingCodes_Common()
        {
            UCGridControl m_uc = new UCGridControl();
            m_uc = GetCurrentGridControlInPanel();
            // Clearing returned codes needs a bound data source with at least one row.
            if (m_uc == null || m_uc.DataGridView == null || m_uc.DataSource == null || m_uc.DataGridView.RowCount < 1)
            {
                MessageBoxService.ShowMessageBox(Resources.NoDataToDelete);
                return;
            }
            if (MessageBox.Show(Resources.SureToClear, Resources.ClearCode, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                DeleteHavingCodes(m_uc);
                SignModelIsEdit();
            }
        }
        /// <summary>
        /// 1.清除字段选中值     2.清除字段返回值
        /// </summary>
        private void ClearHaving_Common()
        {
            UCGridControl m_uc = new UCGridControl();
            m_uc = GetCurrentGridControlInPanel();
            // && binds tighter than ||, so a grid passes the check if it has rows or at least
            // three columns. For example, a five-column grid with no rows still passes, and both
            // field and code clearing run.
            if (m_uc == null || m_uc.DataGridView == null || (m_uc.DataSource == null || m_uc.DataGridView.RowCount < 1) && m_uc.DataGridView.Columns.Count < 3)
            {
                MessageBoxService.ShowMessageBox(Resources.NoDataToDelete);
                return;
            }
            if (MessageBox.Show(Resources.SureClearAll, Resources.ClearAll, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                DeleteHavingField(m_uc);
                DeleteHavingCodes(m_uc);
                SignModelIsEdit();
            }
        }
        #endregion
    }
}
