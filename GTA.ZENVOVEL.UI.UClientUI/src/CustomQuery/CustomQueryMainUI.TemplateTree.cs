/*
 * Manages the tabs of xtc_ModelSetting and the query-model tree in ucCustomFieldModel1. Each tab
 * holds a UCGridControl and an AdvanceItemTag whose ModelRelationNodeID links it to a tree node
 * and whose IsSaved flag records whether it matches the stored model. Double-clicking a model node
 * either switches to the tab already bound to that node or opens a new tab. The node's field rows
 * are then resolved against the service's table and field definitions and added to
 * ucBuckUpFields1. Saving goes the other way: the grid's columns are written back into the tree's
 * dataset as field nodes under a model node. Menu items are shown by node type: 1 for a folder, 2
 * for a model, 3 for a field and Int32.MaxValue for the root.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.ProcessBar;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    /// <summary>
    /// 自定义查询主界面
    /// </summary>
    public partial class CustomQueryMainUI : XtraForm
    {
        #region 私有方法

        /// <summary>
        /// Returns the first UCGridControl among the selected tab's controls, scanned in order. The
        /// result is null when no tab is selected, the tab has no controls, or none of them is a
        /// grid. The lock on m_Object keeps this scan in step with any other code that locks the
        /// same object.
        /// </summary>
        private UCGridControl GetCurrentGridControlInPanel()
        {
            lock (m_Object)
            {
                if (xtc_ModelSetting.SelectedTabPage != null && xtc_ModelSetting.SelectedTabPage.Controls.Count > 0)
                {
                    for (int i = 0; i < xtc_ModelSetting.SelectedTabPage.Controls.Count; i++)
                    {
                        if (xtc_ModelSetting.SelectedTabPage.Controls[i] is UCGridControl)
                        {
                            UCGridControl m_GridControl = (UCGridControl)xtc_ModelSetting.SelectedTabPage.Controls[i];
                            if (m_GridControl != null)
                            {
                                return m_GridControl;
                            }
                        }
                    }
                }
                return null;
            }
        }
        #endregion

        #region 以下为控件的事件方法

        /// <summary>
        /// 模板关闭按钮
        /// </summary>
        private void xtc_ModelSetting_CloseButtonClick(object sender, EventArgs e)
        {
            DeleteInTabPageModel();
        }

        /// <summary>
        /// 自定义查询界面关闭事件
        /// </summary>
        private void CustomQueryMainUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A confirmation appears only when the user closes this form directly. When
            // IsClosedAllForm is set, or the close has another cause, nothing is asked and the
            // shared filter table below is left as it is.
            if (e.CloseReason == CloseReason.UserClosing && !CDataQueryCommon.IsClosedAllForm)
            {
                if (MessageBox.Show(Properties.Resources.SureClosed, Properties.Resources.ClosedForm
                   , MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    // Cancelling keeps the form open, and the return skips the reset of the shared
                    // filter table.
                    e.Cancel = true;
                    return;
                }
                else if (CProcessCommonClass.ProgressBar.Visibility == BarItemVisibility.Always)
                {
                    CProcessCommonClass.NoShowing();
                    CMainProcessBar.StatusStateBar.Caption = Properties.Resources.BeReady;
                    GetCustomQueryDataTable.IsJoin = 0;
                }

                // Replaces the shared filter-field table with an empty one, so the next query
                // starts without filter fields taken from this form.
                CCommonMethod.FILTERFIELDTABLE = new DataTable();
            }
        }

        #endregion

        #region 按钮状态，和模板相关
        /// <summary>
        /// 根据选择节点类型，设置菜单按钮状态
        /// </summary>
        /// <param name="M_NODETYPE"></param>
        private void SetMenuButtonState(int M_NODETYPE)
        {
            // Each call first puts every item back to a base state: all hidden except save, and
            // all enabled. Only then does it reveal the items for the node type, so nothing
            // carries over from the previous selection. For example, type 3 ends with only
            // delete-fields and save visible. Any type not handled below leaves save as the only
            // visible item. m_WhichAfreshTitle is set to true on every call, whatever the type.
            m_WhichAfreshTitle = true;
            menu_tool_deletemodel.Caption = Properties.Resources.CustomQueryMainUI_DeleteModel;
            menu_tool_deletemodel.Hint = Properties.Resources.CustomQueryMainUI_DeleteModel;

            menu_tool_setnewfolder.Visibility = BarItemVisibility.Never;
            menu_tool_deletefolder.Visibility = BarItemVisibility.Never;
            menu_tool_afreshfolder.Visibility = BarItemVisibility.Never;
            menu_tool_createmodel.Visibility = BarItemVisibility.Never;
            menu_tool_savemodel.Visibility = BarItemVisibility.Always;
            menu_tool_afreshmodelname.Visibility = BarItemVisibility.Never;
            menu_tool_deletemodel.Visibility = BarItemVisibility.Never;
            menu_tool_copymodel.Visibility = BarItemVisibility.Never;
            menu_tool_plastermodel.Visibility = BarItemVisibility.Never;
            menu_tool_deletefields.Visibility = BarItemVisibility.Never;

            // Enabled is reset together with visibility, because some other code path may have
            // disabled these items for an earlier selection.
            menu_tool_createmodel.Enabled = true;
            menu_tool_savemodel.Enabled = true;
            menu_tool_afreshmodelname.Enabled = true;
            menu_tool_deletemodel.Enabled = true;

            // A folder node offers new folder, delete folder, rename folder and create model.
            if (M_NODETYPE == 1)//目录
            {
                menu_tool_setnewfolder.Visibility = BarItemVisibility.Always;
                menu_tool_deletefolder.Visibility = BarItemVisibility.Always;
                menu_tool_afreshfolder.Visibility = BarItemVisibility.Always;
                menu_tool_createmodel.Visibility = BarItemVisibility.Always;
            }
            else if (M_NODETYPE == 2)//模型
            {
                SettingMenuViewCircs(true);
                menu_tool_createmodel.Visibility = BarItemVisibility.Always;
                menu_tool_savemodel.Visibility = BarItemVisibility.Always;
                menu_tool_afreshmodelname.Visibility = BarItemVisibility.Always;
                menu_tool_deletemodel.Visibility = BarItemVisibility.Always;
                menu_tool_copymodel.Visibility = BarItemVisibility.Always;
                menu_tool_plastermodel.Visibility = BarItemVisibility.Always;
            }
            else if (M_NODETYPE == 3)// 模型字段
            {
                menu_tool_deletefields.Visibility = BarItemVisibility.Always;
            }
            else if (M_NODETYPE == Int32.MaxValue)//根节点
            {
                menu_tool_setnewfolder.Visibility = BarItemVisibility.Always;
                menu_tool_createmodel.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// 双击节点操作
        /// </summary>
        private void DoubleClickNodeOperate(DataRow M_ROW)
        {
            try
            {
                // The advanced filter condition is cleared before the node type is checked, so
                // double-clicking a folder clears it too.
                M_ADVANCEDFILTERCONDITION = string.Empty;

                // A folder has no fields to load.
                if (Convert.ToInt32(M_ROW["NODETYPE"]) == 1)
                {
                    return;
                }
                else if (Convert.ToInt32(M_ROW["NODETYPE"]) == 2)//模型
                {
                    // LoadCurrentClickModelPage returns true only when no tab is bound to this
                    // NODEID; in that case a new tab is built for the model. A false result means
                    // the existing tab was selected (and saved or reloaded as needed), so there is
                    // nothing more to do here.
                    if (LoadCurrentClickModelPage(M_ROW["NODEID"].ToString(), null, false))
                    {
                        LoadTreeNodeModel(M_ROW["TITLE"].ToString(), M_ROW["NODEID"].ToString());
                        // Without a new tab bound to this node, nothing is loaded into the current tab.
                        if (xtc_ModelSetting.SelectedTabPage == null || !(xtc_ModelSetting.SelectedTabPage.Tag is AdvanceItemTag)
                            || ((AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag).ModelRelationNodeID != M_ROW["NODEID"].ToString())
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                    
                }

                // Reached by a model node that got a new tab and by field nodes, which never
                // return above. For a model node, every child field is loaded. For a field node,
                // that single field is loaded into whichever tab is currently selected.
                bool m_SaveSuccess = LoadFieldsInModel(M_ROW["NODEID"].ToString(), Convert.ToInt32(M_ROW["NODETYPE"]));
                // After a load the tab matches the stored model, so IsSaved is set to 1 and the
                // tag is assigned back to the tab.
                if (xtc_ModelSetting.SelectedTabPage.Tag != null && xtc_ModelSetting.SelectedTabPage.Tag is AdvanceItemTag)
                {
                    AdvanceItemTag m_AdvancedTag = new AdvanceItemTag();
                    m_AdvancedTag = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
                    m_AdvancedTag.IsSaved = 1;
                    xtc_ModelSetting.SelectedTabPage.Tag = m_AdvancedTag;
                }
                // If a model failed to load, its tab is removed, unless it is the first tab or has
                // no tag. Selection then moves back one tab only when that index is above 0. For
                // example, removing index 3 selects index 2, while removing index 1 leaves the
                // choice to the tab control.
                if (m_SaveSuccess == false &&
                    Convert.ToInt32(M_ROW["NODETYPE"]) != 3)
                {
                    if(xtc_ModelSetting.SelectedTabPage.Tag != null &&
                        !xtc_ModelSetting.SelectedTabPage.Equals(xtc_ModelSetting.TabPages[0]))
                    {
                        int nIndex = xtc_ModelSetting.SelectedTabPageIndex;
                        xtc_ModelSetting.TabPages.Remove(xtc_ModelSetting.SelectedTabPage);
                        if (nIndex - 1 > 0)
                        {
                            xtc_ModelSetting.SelectedTabPageIndex = nIndex - 1;
                        }
                    }
                }
                else if (Convert.ToInt32(M_ROW["NODETYPE"]) == 3)
                {
                    SignModelIsEdit();
                }

            }
            catch (Exception ex)
            {
                // The error is written twice: through LogManage with a text trace listener at
                // Critical level, and through UClientUI.Log at Error level. The exception is then
                // swallowed, so a double-click never throws into the UI.
                LogManage m_LogManage = new LogManage();
                m_LogManage.m_logger.AttachTraceListen(new BLL.BLogWriteBLL.TextTraceListen());
                LogEntity m_LogEntity = m_LogManage.CreateErrorLog(this.GetType().FullName, "DoubleClickNodeOperate"
                    , EnumLogType.System, EnumLogLevel.Critical, ex.ToString(), string.Empty, "双击读取节点数据异常", string.Empty);
                m_LogManage.Wirte(m_LogEntity);

                UClientUI.Log.WriteErrorLog(this.GetType().FullName, "DoubleClickNodeOperate"
                , SERVICE.RalleMex.LogWriteService.EnumLogType.System, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, ex.ToString(), string.Empty, "双击读取节点数据异常", string.Empty);
            }
        }

        /// <summary>
        /// 加载节点下的模型
        /// </summary>
        /// <param name="_Title">模片标题</param>
        /// <param name="_NodeID">模型节点ID</param>
        private void LoadTreeNodeModel(string _Title, string _NodeID)
        {
            // If CreateNewModel_Common returns false, nothing changes. Otherwise the tab selected
            // after that call is renamed to _Title and bound to _NodeID with IsSaved = 1.
            // LoadCurrentClickModelPage later matches tabs by this binding.
            if (!CreateNewModel_Common(string.Empty))
            {
                return;
            }
            xtc_ModelSetting.SelectedTabPage.Text = _Title;
            AdvanceItemTag m_AdvancedTag = new AdvanceItemTag();
            m_AdvancedTag.ModelRelationNodeID = _NodeID;
            m_AdvancedTag.IsSaved = 1;
            xtc_ModelSetting.SelectedTabPage.Tag = m_AdvancedTag;
        }

        /// <summary>
        /// 修改树节点标题
        /// </summary>
        /// <param name="M_NODEID"></param>
        /// <param name="M_NEWNAME"></param>
        private void UpdateTreeNodeTitle(string M_NODEID,string M_NEWNAME)
        {
            // Because a new name is passed, LoadCurrentClickModelPage only renames the tab bound
            // to M_NODEID. It does not switch tabs, and if no tab is bound nothing happens.
            LoadCurrentClickModelPage(M_NODEID, M_NEWNAME, false);
        }
        #endregion 

        #region 加载模板

        /// <summary>
        /// 加载指定模板里字段
        /// </summary>
        /// <param name="_NodeID">模型所在的节点ID</param>
        private bool LoadFieldsInModel(string _NodeID, int _NodeType)
        {
            // The result stays true unless an exception is caught. A missing node table or a node
            // with no fields still returns true. DoubleClickNodeOperate uses a false result to
            // remove a freshly built tab.
            bool m_IsSaveSuccess = true;
            try
            {
                UCGridControl m_UCGridControl = new UCGridControl();
                m_UCGridControl = GetCurrentGridControlInPanel();

                DataSet m_CustomChildModelDataSet = ucCustomFieldModel1.GetCustomModelDataSet();

                if (m_CustomChildModelDataSet.Tables[CDataQueryCommon.M_NODETABLENAME] != null)
                {
                    DataView m_CustomNodeDataView = new DataView(m_CustomChildModelDataSet.Tables[CDataQueryCommon.M_NODETABLENAME]);
                    // Type 3 selects the one field node with this NODEID. Type 2 selects every
                    // node whose PID is the model's ID. Any other type leaves the view unfiltered,
                    // so every node row is read.
                    if (_NodeType == 3)
                    {
                        m_CustomNodeDataView.RowFilter = string.Format("NODEID = '{0}'"
                            , _NodeID);
                    }
                    else if (_NodeType == 2)
                    {
                        m_CustomNodeDataView.RowFilter = string.Format("PID = '{0}'"
                           , _NodeID);
                    }

                    //加载字段 将所有字段集中到一个字段表里
                    if (m_CustomNodeDataView.Count > 0)
                    {
                        // Each selected node's MODELFIELDS cell holds a DataTable, and copies of
                        // these are merged into one table; empty cells are skipped. For example, a
                        // model with two field children holding one row each gives a merged table
                        // of 2 rows.
                        DataTable m_GetFieldDataTable = new DataTable();

                        for (int k = 0; k < m_CustomNodeDataView.Count; k++)
                        {
                            DataTable m_FieldDataTable = new DataTable();
                            if (m_CustomNodeDataView[k]["MODELFIELDS"] != null
                                && m_CustomNodeDataView[k]["MODELFIELDS"].ToString() != string.Empty)
                            {
                                m_FieldDataTable = (DataTable)m_CustomNodeDataView[k]["MODELFIELDS"];
                                m_GetFieldDataTable.Merge(m_FieldDataTable.Copy());
                            }
                        }

                        if (m_GetFieldDataTable != null && m_GetFieldDataTable.Rows.Count > 0)
                        {
                            string m_ModelFieldsTitle = string.Empty;
                            // The field definitions and the table list are fetched from the
                            // service once per call and copied. The RowFilter set on their
                            // DefaultView below then applies only to these copies.
                            DataSet ds_BROWSEMODE = new CGetService().GetTSM_FLDS();
                            DataTable dt_BROWSEMODE = new DataTable();
                            if (ds_BROWSEMODE != null && ds_BROWSEMODE.Tables.Count > 0)
                            {
                                dt_BROWSEMODE = ds_BROWSEMODE.Tables[0].Copy();
                            }

                            DataSet m_GetServiceTableView = new CGetService().GetTableView();
                            DataTable m_TableViewGetDataTable = new DataTable();
                            if (m_GetServiceTableView != null && m_GetServiceTableView.Tables.Count > 0)//表信息数据源
                            {
                                m_TableViewGetDataTable = m_GetServiceTableView.Tables[0].Copy();
                            }

                            // Loading a whole model first resets ucBuckUpFields1 so it holds just
                            // that model's fields. A single field node is appended to what is
                            // already there.
                            if (_NodeType != 3)
                            {
                                this.ucBuckUpFields1.InitializeDataTable();
                            }

                            for (int k = 0; k < m_GetFieldDataTable.Rows.Count; k++)
                            {
                                DataView m_TableView = m_TableViewGetDataTable.DefaultView;
                                DataView m_BROWSEMODE_SELECTDATAVIEW = dt_BROWSEMODE.DefaultView;

                                // Each field is resolved in two steps. The field's TBNAME in the
                                // current language gives a TBID, and then FLDNAME together with
                                // that TBID gives the field definition row. If either step finds
                                // nothing, the field's TITLE is added to the invalid list instead.
                                m_TableView.RowFilter = string.Format("LANGTYPEID = '{0}' and TBNAME = '{1}'"
                                    , CDataQueryCommon.m_LangTypeID, m_GetFieldDataTable.Rows[k]["TBNAME"]);
                                if (m_TableView.Count > 0)
                                {
                                    m_BROWSEMODE_SELECTDATAVIEW.RowFilter = string.Format("LANGTYPEID = '{0}' and FLDNAME = '{1}' and TBID = {2}"
                                        , CDataQueryCommon.m_LangTypeID, m_GetFieldDataTable.Rows[k]["FLDNAME"]
                                        , m_TableView[0]["TBID"]);
                                    if (m_BROWSEMODE_SELECTDATAVIEW.Count > 0)
                                    {
                                        CCustomBrowseItem m_LoadCustomItem = new CCustomBrowseItem();
                                        // LoadKeyWordControl builds the browse item from the TBID
                                        // and the matched definition row, and this item becomes
                                        // the new row in ucBuckUpFields1.
                                        m_LoadCustomItem = CCommonLoadParameter.LoadKeyWordControl(m_BROWSEMODE_SELECTDATAVIEW[0]["TBID"].ToString()
                                            , m_BROWSEMODE_SELECTDATAVIEW[0].Row);
                                        ucBuckUpFields1.HoldingUpdateEvent = new HoldingInPhaseUpdate(HoldingDataInPhase);
                                        // The third argument is false only for the last row of the
                                        // merged table, and true for every earlier row.
                                        if (k == m_GetFieldDataTable.Rows.Count - 1)
                                        {
                                            ucBuckUpFields1.AddNewTableRow(m_LoadCustomItem,
                                                m_GetFieldDataTable.Rows[k]["RELATIONID"].ToString(), false);
                                        }
                                        else
                                        {
                                            ucBuckUpFields1.AddNewTableRow(m_LoadCustomItem,
                                                m_GetFieldDataTable.Rows[k]["RELATIONID"].ToString(), true);
                                        }
                                    }
                                    else
                                    {
                                        // Titles build up with a trailing comma, for example
                                        // "A,B,". The Substring below removes the last comma, so
                                        // the message shows "A,B".
                                        m_ModelFieldsTitle = string.Format("{0}{1},",m_ModelFieldsTitle, m_GetFieldDataTable.Rows[k]["TITLE"].ToString());
                                    }
                                }
                                else
                                {
                                    m_ModelFieldsTitle=string.Format("{0}{1},",m_ModelFieldsTitle, m_GetFieldDataTable.Rows[k]["TITLE"].ToString());
                                }
                            }

                            if (m_ModelFieldsTitle != null && m_ModelFieldsTitle != string.Empty)
                            {
                                MessageBoxService.ShowMessageBox(
                                   string.Format(Properties.Resources.InvalidationModelField,
                                   m_ModelFieldsTitle.Substring(0, m_ModelFieldsTitle.Length - 1)));
                            }
                        }
                    }
                }
            }
            catch (Exception m_Exception)
            {
                // The failure is reported to the caller as false after both log writes.
                m_IsSaveSuccess = false;
                LogManage m_LogManage = new LogManage();
                m_LogManage.m_logger.AttachTraceListen(new BLL.BLogWriteBLL.TextTraceListen());

                LogEntity m_LogEntity = m_LogManage.CreateErrorLog(this.GetType().FullName, "LoadFieldsInModel"
                    , EnumLogType.System, EnumLogLevel.Critical, m_Exception.ToString(), string.Empty, "加载模板中的字段数据异常", string.Empty);
                m_LogManage.Wirte(m_LogEntity);

                UClientUI.Log.WriteErrorLog(this.GetType().FullName, "LoadFieldsInModel"
                , SERVICE.RalleMex.LogWriteService.EnumLogType.System, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, m_Exception.ToString(), string.Empty, "加载模板中的字段数据异常", string.Empty);
            }

            return m_IsSaveSuccess;
        }

        /// <summary>
        /// 加载模板，如果打开节点已经加载存入内存，则直接切换节点，否则加载对应节点的数据
        /// </summary>
        /// <param name="_RelationNodeID">节点对应</param>
        private bool LoadCurrentClickModelPage(string _RelationNodeID, string _NewNodeName, bool _IsToolTip)
        {
            // Returns false when some tab's tag is bound to _RelationNodeID, and true when no tab
            // is. Only the first matching tab is handled. A null _NewNodeName means switch to that
            // tab; any other value only renames it.
            if (xtc_ModelSetting.TabPages.Count > 0)
            {
                for (int i = 0; i < ((CollectionBase)xtc_ModelSetting.TabPages).Count; i++)
                {
                    AdvanceItemTag m_AdvancedTag = new AdvanceItemTag();
                    if (xtc_ModelSetting.TabPages[i].Tag != null && xtc_ModelSetting.TabPages[i].Tag is AdvanceItemTag)
                    {
                        m_AdvancedTag = (AdvanceItemTag)xtc_ModelSetting.TabPages[i].Tag;
                        if (m_AdvancedTag.ModelRelationNodeID == _RelationNodeID)
                        {
                            if (_NewNodeName == null)
                            {
                                xtc_ModelSetting.SelectedTabPage = xtc_ModelSetting.TabPages[i];
                                #region 是否保存判断

                                // If the tab has unsaved edits and _IsToolTip is false, the user
                                // is asked. Yes saves through SavedTheNodeModel. No discards the
                                // edits: the tab is removed and rebuilt from the stored model,
                                // then its fields are reloaded as type 2. When _IsToolTip is true,
                                // the tab is saved without asking.
                                if (m_AdvancedTag.IsSaved != 1)
                                {
                                    if (!_IsToolTip)
                                    {
                                        if (MessageBox.Show(Properties.Resources.CustomQueryMainUI_SavedUpdateModel + "\r\n \r\n"
                                            + Properties.Resources.CustomQueryMainUI_SaveLoadSelect, Properties.Resources.MessageBoxServiceTitle
                                            , MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                        {
                                            SavedTheNodeModel();
                                        }
                                        else
                                        {
                                            // The title is read before Remove, because the tab is
                                            // no longer in the collection afterwards.
                                            string m_Title = xtc_ModelSetting.TabPages[i].Text;
                                            xtc_ModelSetting.TabPages.Remove(xtc_ModelSetting.TabPages[i]);
                                            LoadTreeNodeModel(m_Title, _RelationNodeID);
                                            LoadFieldsInModel(_RelationNodeID, 2);
                                        }
                                    }
                                    else//如果是树节点直接保存标题
                                    {
                                        SavedTheNodeModel();
                                    }
                                }
                                #endregion 
                            }
                            else
                            {
                                xtc_ModelSetting.TabPages[i].Text = _NewNodeName;
                            }
                            // Both the switch branch and the rename branch return false, telling
                            // the caller that an existing tab was used.
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        #endregion

        #region 模板操作

        /// <summary>
        /// 获取保存后的模型树节点
        /// </summary>
        /// <returns>自定义模型树DataSet</returns>
        private DataSet GetSaveModelData()
        {
            try
            {
                // Returns null when there is no grid or no grid view, when a new model node or any
                // field node can't be created, or when an exception occurs. Otherwise it returns
                // the tree control's whole dataset.
                UCGridControl m_CurrentGridControl = new UCGridControl();
                m_CurrentGridControl = GetCurrentGridControlInPanel();
                if (m_CurrentGridControl == null || m_CurrentGridControl.DataGridView == null)
                {
                    return null;
                }
                // This table's columns match the MODELFIELDS tables that LoadFieldsInModel reads
                // (FLDNAME, TBNAME, RELATIONID, TITLE), plus the special field. It acts only as a
                // schema template, and each column's one-row table is cloned from it.
                DataTable m_ModelFieldTable = new DataTable();
                m_ModelFieldTable.TableName = CDataQueryCommon.m_FieldTBN;
                m_ModelFieldTable.Columns.Add(CDataQueryCommon.m_SpecialField);
                m_ModelFieldTable.Columns.Add("FLDNAME");
                m_ModelFieldTable.Columns.Add("TBNAME");
                m_ModelFieldTable.Columns.Add("RELATIONID");
                m_ModelFieldTable.Columns.Add("TITLE");

                AdvanceItemTag m_CurrentAdvancedItemTag = new AdvanceItemTag();
                #region 目录节点
                string m_CurrentNodeID = string.Empty;
                string m_ChildNodeID = string.Empty;//添加双击添加目录生成的目录ID
                string m_AfreshBuildTitle = string.Empty;

                // Any non-null tag is cast to AdvanceItemTag. A tag of another type would throw,
                // and the catch block turns that into a null result.
                if (xtc_ModelSetting.SelectedTabPage.Tag != null)
                {
                    m_CurrentAdvancedItemTag = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
                    m_CurrentNodeID = m_CurrentAdvancedItemTag.ModelRelationNodeID;
                }

                // A tab not yet bound to a node first gets a name from the rename dialog, which is
                // given the tree's default folder names. A type 2 node is then created, and its
                // new ID comes back through m_ChildNodeID. If the dialog is cancelled, the title
                // stays empty and the node is still requested with that empty title.
                if (m_CurrentNodeID == null || m_CurrentNodeID == string.Empty)
                {
                    AfreshModelNameUI m_AfreshModelNameUI = new AfreshModelNameUI();
                    m_AfreshModelNameUI.IsAfresh = true;
                    m_AfreshModelNameUI.NodeNameList = ucCustomFieldModel1.SetDefaultForderName();
                    if (m_AfreshModelNameUI.ShowDialog() == DialogResult.OK)
                    {
                        if (m_AfreshModelNameUI.Tag != null)
                        {
                            m_AfreshBuildTitle = m_AfreshModelNameUI.Tag.ToString();
                        }
                    }

                    //目录节点ID
                    if (!ucCustomFieldModel1.SetNewFolderNode(2, ref m_ChildNodeID, ref m_AfreshBuildTitle, null, null, true))
                    {
                        return null;
                    }

                    m_CurrentNodeID = m_ChildNodeID;
                }
                #endregion

                // The model node is looked up and passed to DeleteTreeNodeInView before the grid's
                // columns are added again below as field nodes of the same ID.
                ucCustomFieldModel1.FindModelNode(m_CurrentNodeID);
                ucCustomFieldModel1.DeleteTreeNodeInView(m_CurrentNodeID);

                // Every tagged column must carry a ColumnTagCommon, because the cast below has no
                // type check. Its CustomItem's ItemViewRow provides FLDNAME, TITLE and TBID.
                foreach (GridColumn m_CurrentColumn in m_CurrentGridControl.DataGridView.Columns)
                {
                    if (m_CurrentColumn.Tag != null)
                    {
                        if (m_CurrentColumn.Fixed != FixedStyle.Left)//排除固定列的数据保存
                        {
                            ColumnTagCommon m_TagCommon = new ColumnTagCommon();
                            m_TagCommon=(ColumnTagCommon)m_CurrentColumn.Tag;

                            CCustomBrowseItem m_ColumnCustomItem = m_TagCommon.CustomItem;
                            DataRow m_ColumnRow = m_ColumnCustomItem.ItemViewRow;

                            DataRow m_NewRow = m_ModelFieldTable.NewRow();
                            m_NewRow["FLDNAME"] = m_ColumnRow["FLDNAME"];
                            m_NewRow["TITLE"] = m_ColumnRow["TITLE"];
                            m_NewRow["RELATIONID"] = m_TagCommon.RelationID;

                            // TBNAME is found by matching TBID in the current language against the
                            // service's table list. If nothing matches, TBNAME stays DBNull. The
                            // table list is fetched again for each column.
                            DataSet m_GetTableViewDataSet = new DataSet();
                            m_GetTableViewDataSet = new CGetService().GetTableView();
                            if (m_GetTableViewDataSet != null && m_GetTableViewDataSet.Tables.Count > 0)
                            {
                                DataView m_TableView = new DataView(m_GetTableViewDataSet.Tables[0]);
                                m_TableView.RowFilter = string.Format("LANGTYPEID = '{0}' and TBID = '{1}'"
                                    , CDataQueryCommon.m_LangTypeID, m_ColumnRow["TBID"].ToString());
                                if (m_TableView.Count > 0)
                                {
                                    m_NewRow["TBNAME"] = m_TableView[0]["TBNAME"].ToString();
                                }
                            }
                            // For example, a column with FLDNAME "NAME" but bound to FieldName
                            // "NAME1" stores "NAME1" in the special field. A column bound to
                            // "NAME" stores an empty string there.
                            if (m_NewRow["FLDNAME"].ToString() != m_CurrentColumn.FieldName) //列标识字段与绑定字段不相等时，及有多个与指定字段一致的字段
                            {
                                m_NewRow[CDataQueryCommon.m_SpecialField] = m_CurrentColumn.FieldName;
                            }
                            else
                            {
                                m_NewRow[CDataQueryCommon.m_SpecialField] = string.Empty;
                            }


                            // Clone copies only the schema, so each field node gets its own
                            // one-row table holding this column's values.
                            DataTable m_NewTable = m_ModelFieldTable.Clone();
                            if (m_NewTable.Rows.Count > 0)
                            {
                                m_NewTable.Rows.Clear();
                            }
                            DataRow m_NewFieldRow = m_NewTable.NewRow();
                            foreach (DataColumn m_CurrentDataTableColumn in m_NewTable.Columns)
                            {
                                m_NewFieldRow[m_CurrentDataTableColumn.ColumnName] = m_NewRow[m_CurrentDataTableColumn.ColumnName];
                            }
                            m_NewTable.Rows.Add(m_NewFieldRow);

                            // Each column becomes a type 3 node under the model ID, titled with
                            // the field's TITLE and carrying its RelationID. The first failure
                            // returns null, and nodes already added for earlier columns stay in
                            // the tree.
                            string m_NewNodeID = m_CurrentNodeID;
                            string m_NewNodename = m_NewRow["TITLE"].ToString();
                            if (!ucCustomFieldModel1.SetNewFolderNode(3, ref m_NewNodeID, ref m_NewNodename, m_NewTable, m_TagCommon.RelationID, true))
                            {
                                return null;
                            }
                        }
                    }
                }

                // The whole tree dataset is returned, not only the nodes of this model.
                DataSet m_CustomModelDataSet = ucCustomFieldModel1.GetCustomModelDataSet();

                return m_CustomModelDataSet;
            }
            catch (Exception m_Exception)
            {
                LogManage m_LogManage = new LogManage();
                m_LogManage.m_logger.AttachTraceListen(new BLL.BLogWriteBLL.TextTraceListen());

                LogEntity m_LogEntity = m_LogManage.CreateErrorLog(this.GetType().FullName, "GetModelDataSet"
                    , EnumLogType.System, EnumLogLevel.Critical, m_Exception.ToString(), string.Empty, "获取保存的模板的内容异常", string.Empty);
                m_LogManage.Wirte(m_LogEntity);

                UClientUI.Log.WriteErrorLog(this.GetType().FullName, "GetModelDataSet"
                , SERVICE.RalleMex.LogWriteService.EnumLogType.System, SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, m_Exception.ToString(), string.Empty, "获取保存的模板的内容异常", string.Empty);

                return null;
            }
        }

        #endregion  

        #region 目录操作

        private void menu_tool_afreshfolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Renaming is handed to the tree control with no node ID and no title given.
            this.ucCustomFieldModel1.AfreshNodeTitle(null, null);
        }


        private void menu_tool_deletefolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // DeleteFolder returns the deleted node IDs through the ref string, separated by
            // commas, and each one closes its tab through DelTabPageByID. For example, "12,15"
            // leads to two calls. An empty result leaves every tab as it is.
            string m_DeleteNodeID = string.Empty;
            ucCustomFieldModel1.DeleteFolder(1, ref m_DeleteNodeID);
            if (!string.IsNullOrEmpty(m_DeleteNodeID))
            {
                string[] m_NodeIDArr = m_DeleteNodeID.Split(',');
                foreach (string m_EachNoid in m_NodeIDArr)
                {
                    DelTabPageByID(m_EachNoid);
                }
            }
        }

        private void menu_tool_setnewfolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A type 1 node is requested with an empty ID and title and the last flag set to
            // false. The result only triggers an early return, because nothing follows the call.
            string m_CurrentNodeID = string.Empty;
            string m_ModifyTitlenew = string.Empty;
            if (!ucCustomFieldModel1.SetNewFolderNode(1, ref m_CurrentNodeID, ref m_ModifyTitlenew, null, null, false))
            {
                return;
            }
        }


        #endregion 
    }
}
