/*
 * Handles the template, code, caption, search-panel and extraction menu commands of the custom
 * query form; most handlers pass straight to shared helpers. Pasting builds a new model from
 * m_CopyDT, and the caption toggle rebuilds grid column headers from each column's condition and
 * unit parameters. Extraction runs as a hand-off: DistillValidate collects the items to fetch from
 * the current grid, stores them in m_CODETABLE, m_ARRAYLIST and m_GRIDCONTROL, starts
 * ExecuteSearchData on a background thread, then blocks in the waiting dialog. ExecuteSearchData
 * queues one ExtractPara per code chunk and item for CCommonDistillDataHandle, and cancelling the
 * dialog runs Destroy, which clears those queues and aborts the threads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using Excel = Microsoft.Office.Interop.Excel;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls;
using DevExpress.XtraGrid.Views.Grid;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;
using GTA.ZENVOVEL.UI.UClientUI.ProcessBar;
using GTA.ZENVOVEL.UI.UClientUI.DataSearch;
using DevExpress.XtraBars.Docking;
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery
{
    public partial class CustomQueryMainUI : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 粘贴到模板
        /// <summary>                
        private void menu_tool_plastermodel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Failures are written twice: once through a local LogManage with a text trace
            // listener at Warning level, and once through the UClientUI Log service at Critical
            // level. The exception is then swallowed, so the menu click never propagates it.
            try
            {
                // Pasting does anything only once a model data set is loaded; otherwise the click
                // is silently ignored.
                if (m_CustomModelDS != null)
                {
                    if (m_PlasterParentID != null && m_PlasterParentID != string.Empty)
                    {
                        string parentNodeID = string.Empty;
                        // The tree control fills parentNodeID by reference, but the value is not
                        // read afterwards; only the call's effect on the tree matters here.
                        ucCustomFieldModel1.GetPlasterTreeNode(ref parentNodeID, true);
                    }
                    // m_IsNewModelOperate is raised only while CreateNewModel_Common runs. The
                    // early return on failure leaves it set to true.
                    m_IsNewModelOperate = true;
                    // The tree control derives the pasted model's name from m_ModelDSName.
                    string newModelName = ucCustomFieldModel1.PlatserNewModelName(m_ModelDSName);
                    if (!this.CreateNewModel_Common(newModelName))
                    {
                        return;
                    }

                    m_IsNewModelOperate = false;
                    // NODETABLE only supplies the schema (the special field plus FLDNAME, TBNAME,
                    // TITLE and RELATIONID) for the per-row tables below. Rows are created from it
                    // but never added to it.
                    DataTable NODETABLE = new DataTable();
                    NODETABLE.TableName = CDataQueryCommon.m_FieldTBN;
                    NODETABLE.Columns.Add(CDataQueryCommon.m_SpecialField);
                    NODETABLE.Columns.Add("FLDNAME");
                    NODETABLE.Columns.Add("TBNAME");
                    NODETABLE.Columns.Add("TITLE");
                    NODETABLE.Columns.Add("RELATIONID");
                    AdvanceItemTag tagItem = new AdvanceItemTag();
                    string modelNodeID = string.Empty;
                    // The new model's tree node ID comes from the AdvanceItemTag of the selected
                    // tab. With no tag, modelNodeID stays empty and no copied fields are inserted.
                    if (xtc_ModelSetting.SelectedTabPage.Tag != null)
                    {
                        tagItem = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
                        modelNodeID = tagItem.ModelRelationNodeID;
                    }
                    if (modelNodeID != null && modelNodeID != string.Empty)
                    {
                        // The model node is located first and DeleteTreeNodeInView is called on
                        // it; the copied rows are then added back under the same node ID.
                        ucCustomFieldModel1.FindModelNode(modelNodeID);
                        ucCustomFieldModel1.DeleteTreeNodeInView(modelNodeID);
                        // Each copied row is sent to the tree as its own one-row table. For
                        // example, three rows in m_CopyDT give three SetNewFolderNode calls of
                        // node type 3.
                        foreach (DataRow dr in m_CopyDT.Rows)
                        {
                            DataRow NODEROW = NODETABLE.NewRow();
                            NODEROW["FLDNAME"] = dr["FLDNAME"];
                            NODEROW["TITLE"] = dr["TITLE"];
                            NODEROW["TBNAME"] = dr["TBNAME"].ToString();
                            NODEROW["RELATIONID"] = dr["RELATIONID"];
                            NODEROW[CDataQueryCommon.m_SpecialField] = dr[CDataQueryCommon.m_SpecialField];
                            // Clone copies the schema without rows, so each iteration starts from
                            // an empty table that holds exactly one row.
                            DataTable copyNODETABLE = NODETABLE.Clone();
                            if (copyNODETABLE.Rows.Count > 0)
                            {
                                copyNODETABLE.Rows.Clear();
                            }
                            DataRow copyNODEROW = copyNODETABLE.NewRow();
                            foreach (DataColumn dc in copyNODETABLE.Columns)
                            {
                                copyNODEROW[dc.ColumnName] = NODEROW[dc.ColumnName];
                            }
                            copyNODETABLE.Rows.Add(copyNODEROW);
                            // The parent ID and title are passed by ref, so fresh locals are made
                            // for each row and modelNodeID itself stays unchanged.
                            string tempParentID = modelNodeID.ToString();
                            string tempTitle = NODEROW["TITLE"].ToString();
                            // One failed insert ends the whole paste: the remaining rows, the tab
                            // reload and the saved flag are all skipped.
                            if (!(ucCustomFieldModel1.SetNewFolderNode(3, ref tempParentID, ref tempTitle, copyNODETABLE, dr["RELATIONID"].ToString(), false)))
                            {
                                return;
                            }
                        }
                    }
                    // 执行函数后整体设置模板
                    if (m_WhichAfreshTitle)
                    {
                        // Because && short-circuits, LoadFieldsInModel runs only for a tagged tab
                        // that is not the first page. The tab is removed only when that load
                        // returns false.
                        if (xtc_ModelSetting.SelectedTabPage.Tag != null && !(xtc_ModelSetting.SelectedTabPage.Equals(xtc_ModelSetting.TabPages[0])) && !(LoadFieldsInModel(modelNodeID, 2)) && xtc_ModelSetting.SelectedTabPage.Tag != null && !(xtc_ModelSetting.SelectedTabPage.Equals(xtc_ModelSetting.TabPages[0])))
                        {
                            // After removal the previous tab is selected only when its index is
                            // above 0. Removing index 3 selects index 2; removing index 1 leaves
                            // the selection to the tab control.
                            int SelectedTabPageIndex = xtc_ModelSetting.SelectedTabPageIndex;
                            xtc_ModelSetting.TabPages.Remove(xtc_ModelSetting.SelectedTabPage);
                            if (SelectedTabPageIndex - 1 > 0)
                            {
                                xtc_ModelSetting.SelectedTabPageIndex = SelectedTabPageIndex - 1;
                            }
                        }
                    }
                    else
                    {
                        // In this mode LoadFieldsInModel runs first for every tab, including the
                        // first page, and the tab checks are only evaluated when it fails.
                        if (!(LoadFieldsInModel(modelNodeID, 2)) && xtc_ModelSetting.SelectedTabPage.Tag != null && !(xtc_ModelSetting.SelectedTabPage.Equals(xtc_ModelSetting.TabPages[0])))
                        {
                            int SelectedTabPageIndex = xtc_ModelSetting.SelectedTabPageIndex;
                            xtc_ModelSetting.TabPages.Remove(xtc_ModelSetting.SelectedTabPage);
                            if (SelectedTabPageIndex - 1 > 0)
                            {
                                xtc_ModelSetting.SelectedTabPageIndex = SelectedTabPageIndex - 1;
                            }
                        }
                        // This reads the tab selected after any removal above, so it may mark a
                        // different page than the one just loaded.
                        if (xtc_ModelSetting.SelectedTabPage.Tag != null&&xtc_ModelSetting.SelectedTabPage.Tag is AdvanceItemTag)
                        {
                            AdvanceItemTag tempTag = new AdvanceItemTag();
                            tempTag = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
                            // Marks the page's model as saved and stores the tag back on the page.
                            tempTag.IsSaved = 1;
                            xtc_ModelSetting.SelectedTabPage.Tag = tempTag;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogManage Log = new LogManage();
                Log.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity ent = Log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_plastermodel_ItemClick", EnumLogType.Operation, EnumLogLevel.Warning, ex.ToString(), string.Empty, "粘贴模板异常", string.Empty);
                Log.Wirte(ent);
                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_plastermodel_ItemClick", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Operation, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Critical, ex.ToString(), "", "粘贴模板异常", "");
            }
        }

        private void menu_tool_readmodel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reading is handled entirely by ReadModel_Common.
            ReadModel_Common();
        }

        private void menu_tool_savemodel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The custom model page is brought forward first, and the tree's paste node is
                // resolved, before SavedTheNodeModel runs.
                xtc_selectField.SelectedTabPage = this.xtp_customModel;
                string parentNodeID = string.Empty;
                ucCustomFieldModel1.GetPlasterTreeNode(ref parentNodeID, true);
                SavedTheNodeModel();                
            }
            catch (Exception ex)
            {
                LogManage Log = new LogManage();
                Log.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity ent = Log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_savemodel_ItemClick", EnumLogType.Operation, EnumLogLevel.Warning, ex.ToString(), string.Empty, "保存模板异常", string.Empty);
                Log.Wirte(ent);
                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_savemodel_ItemClick", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Operation, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Critical, ex.ToString(), "", "保存模板异常", "");
            }
        }

        private void menu_tool_elsesavemodel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Save-as is handled entirely by SaveModel_Common.
            SaveModel_Common();
        }

        private void menu_tool_afreshmodelname_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // There are two rename paths. Normally a dialog renames the selected tab and its
                // tree node. When m_WhichAfreshTitle is set, AfreshNodeTitle is called with nulls
                // and the tree control does the renaming itself.
                if (!m_WhichAfreshTitle)
                {
                    if (xtc_ModelSetting.SelectedTabPage == null)
                    {
                        MessageBoxService.ShowMessageBox(Properties.Resources.UnSelectAfreshModel);
                        return;
                    }
                    AdvanceItemTag tagItem = new AdvanceItemTag();
                    // The tag is read before the dialog opens, so the node ID refers to the page
                    // that was selected when the menu was clicked.
                    tagItem = (AdvanceItemTag)xtc_ModelSetting.SelectedTabPage.Tag;
                    AfreshModelNameUI frmAfreshModelNameUI = new AfreshModelNameUI();
                    // Every tab caption, the current one included, is handed to the dialog
                    // together with the caption being renamed.
                    frmAfreshModelNameUI.PAGENAMELIST = new List<string>();
                    foreach (XtraTabPage page in xtc_ModelSetting.TabPages)
                    {
                        frmAfreshModelNameUI.PAGENAMELIST.Add(page.Text);
                    }
                    frmAfreshModelNameUI.RecordModifiedName = xtc_ModelSetting.SelectedTabPage.Text;
                    if (frmAfreshModelNameUI.ShowDialog() == DialogResult.OK)
                    {
                        string newTitle = string.Empty;
                        // The dialog returns the new name through its Tag. A null Tag renames both
                        // the tab and the node to an empty string.
                        if (frmAfreshModelNameUI.Tag != null)
                        {
                            newTitle = frmAfreshModelNameUI.Tag.ToString();
                        }
                        xtc_ModelSetting.SelectedTabPage.Text = newTitle;
                        // The tab caption and the tree node title are updated together so the two
                        // stay in step.
                        ucCustomFieldModel1.AfreshNodeTitle(tagItem.ModelRelationNodeID, newTitle);
                    }
                }
                else
                {
                    ucCustomFieldModel1.AfreshNodeTitle(null, null);
                }
            }
            catch (Exception ex)
            {
                LogManage Log = new LogManage();
                Log.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity ent = Log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_afreshmodelname_ItemClick", EnumLogType.Operation, EnumLogLevel.Warning, ex.ToString(), string.Empty, "重命名模板异常", string.Empty);
                Log.Wirte(ent);
                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_afreshmodelname_ItemClick", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Operation, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Critical, ex.ToString(), "", "重命名模板异常", "");
            }
        }

        /// <summary>
        /// 导入代码
        /// <summary>
        private void menu_tool_importcode_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportCodesFromFile();
        }

        private void menu_tool_exporttotxt_ItemClick(object sender, ItemClickEventArgs e)
        {
            SavedCodesToTXT();
        }

        private void menu_tool_exporttoexcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            SavedCodesToExcel();
        }

        private void menu_tool_showcaption_ItemClick(object sender, ItemClickEventArgs e)
        {
            UCGridControl currentGridControl = new UCGridControl();
            // The UCGridControl created on the line above is replaced at once. When no grid is
            // current, only DoEvents runs.
            currentGridControl = GetCurrentGridControlInPanel();
            if (currentGridControl != null)
            {
                if (currentGridControl.DataGridView.Columns.Count > 0)
                {
                    foreach (GridColumn currentColumn in currentGridControl.DataGridView.Columns)
                    {
                        // Only columns carrying a ColumnTagCommon with a CustomItem are
                        // re-captioned; all other columns keep their headers.
                        if (currentColumn.Tag != null && currentColumn.Tag is ColumnTagCommon)
                        {
                            ColumnTagCommon columnTag = new ColumnTagCommon();
                            columnTag = (ColumnTagCommon)currentColumn.Tag;
                            if (columnTag != null)
                            {
                                CCustomBrowseItem item = columnTag.CustomItem;
                                if (item != null)
                                {
                                    // The menu's checked state decides the mode. Checked builds
                                    // multi-line headers; unchecked restores the plain title and a
                                    // header height of 20.
                                    if (menu_tool_showcaption.Checked)
                                    {
                                        string showCaptionContent = string.Empty;
                                        //限制条件
                                        if (item.KeyWordsList.Count > 0)
                                        {
                                            // Each condition whose parameter control yields a
                                            // non-empty caption adds one line of the form
                                            // "[title:caption]" ending in CR LF.
                                            for (int j = 0; j < item.KeyWordsList.Count; j++)
                                            {
                                                string keywordsItemTitle = string.Empty;
                                                CCommonClassKeyWords keyWord = (CCommonClassKeyWords)item.KeyWordsList[j];
                                                if (keyWord.KeyParameterControl != null)
                                                {
                                                    string itemCaption = string.Empty;
                                                    string itemWhere = string.Empty;
                                                    string selectWhere = string.Empty;
                                                    itemCaption = GetItemCaption(keyWord.KeyParameterControl, out itemWhere, out selectWhere);
                                                    if (itemCaption != null && itemCaption != string.Empty)
                                                    {

                                                        keywordsItemTitle = keyWord.ItemViewRow["TITLE"].ToString();
                                                        showCaptionContent = showCaptionContent + string.Format("[{0}:{1}]\r\n", keywordsItemTitle, itemCaption);
                                                    }
                                                }
                                            }
                                        }
                                        //单位
                                        if (item.UnitParameterControl != null)
                                        {
                                            string itemCaption = string.Empty;
                                            string itemWhere = string.Empty;
                                            string selectWhere = string.Empty;
                                            itemCaption = GetItemCaption(item.UnitParameterControl, out itemWhere, out selectWhere);
                                            if (itemCaption != null && itemCaption != string.Empty)
                                            {
                                                // The unit is appended last, after the label
                                                // resource and with no trailing line break, so it
                                                // shares the final line position.
                                                showCaptionContent = string.Format("{0}[{1}{2}]", showCaptionContent, Properties.Resources.LabelText, itemCaption);
                                            }
                                        }
                                        if (showCaptionContent != null && showCaptionContent != string.Empty)
                                        {
                                            // The line count is 1 for the title plus the number of
                                            // split parts. "[A:x]\r\n[B:y]\r\n" splits into 3
                                            // parts (the last is empty), giving 4 lines and a
                                            // height of 64. "[A:x]\r\n[Unit z]" gives 2 parts, 3
                                            // lines and a height of 48.
                                            int currentShowRowNum = 1;
                                            string[] tempStr = Regex.Split(showCaptionContent, "\r\n",RegexOptions.IgnoreCase);

                                            if (tempStr != null)
                                            {
                                                currentShowRowNum = currentShowRowNum + tempStr.Length;
                                            }
                                            else
                                            {
                                                currentShowRowNum++;
                                            }
                                            // m_ColumnPanelRowHeight only grows while columns are
                                            // processed, so the shared header row fits the tallest
                                            // caption at 16 per line.
                                            if (m_ColumnPanelRowHeight < currentShowRowNum * 16)
                                            {
                                                m_ColumnPanelRowHeight = currentShowRowNum * 16;
                                            }
                                            currentGridControl.DataGridView.ColumnPanelRowHeight = m_ColumnPanelRowHeight;
                                            // The header is the item's title on its own line,
                                            // followed by the condition and unit text.
                                            currentColumn.Caption = item.ItemViewRow["Title"].ToString()+"\r\n" + showCaptionContent;
                                        }
                                        else
                                        {
                                            currentColumn.Caption = item.ItemViewRow["Title"].ToString();
                                        }
                                        // BestFit re-measures the column width after its caption
                                        // has changed.
                                        currentColumn.BestFit();
                                    }
                                    else
                                    {
                                        currentColumn.Caption = item.ItemViewRow["Title"].ToString();
                                        currentColumn.BestFit();
                                        // Unchecking resets the shared height to 20 for every
                                        // column, undoing any growth from an earlier checked pass.
                                        m_ColumnPanelRowHeight = 20;
                                        currentGridControl.DataGridView.ColumnPanelRowHeight = m_ColumnPanelRowHeight;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Lets the grid repaint the new headers before the handler returns.
            Application.DoEvents();
        }

        private void menu_tool_autoshowset_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The search panel's dock visibility simply follows the menu item's checked state.
            if (menu_tool_autoshowset.Checked)
            {
                Search_Panel.Visibility = DockVisibility.Visible;
            }
            else
            {
                Search_Panel.Visibility = DockVisibility.Hidden;
            }
            Application.DoEvents();
        }

        private void menu_tool_distilldata_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Extraction covers every eligible column of the current grid. Any exception is
                // logged twice, like the other handlers here.
                this.DistillValidate(null);
            }
            catch (Exception ex)
            {
                LogManage Log = new LogManage();
                Log.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity ent = Log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_distilldata_ItemClick", EnumLogType.Operation, EnumLogLevel.Warning, ex.ToString(), string.Empty, "提取数据异常", string.Empty);
                Log.Wirte(ent);
                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "menu_tool_distilldata_ItemClick", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Operation, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Critical, ex.ToString(), "", "提取数据异常", "");
            }
        }
#region 进度显示
        /// <summary>
        /// Resets the status bar to the ready caption. Every early exit in DistillValidate calls
        /// this, so a busy caption is not left behind.
        /// </summary>
        private void SetStatusStateBarCaption()
        {
            CMainProcessBar.StatusStateBar.Caption = Properties.Resources.BeReady;
            Application.DoEvents();
        }
        /// <summary>
        /// Chooses which columns to fetch, hands the work to the background thread through the m_
        /// fields, and then blocks in the waiting dialog.
        /// </summary>
        private void DistillValidate(CCustomBrowseItem _ItemBrowse)
        {
            CMainProcessBar.StatusStateBar.Caption = Properties.Resources.DistillValidateIng;
            Application.DoEvents();
            UCGridControl currentGridControl = new UCGridControl();
            currentGridControl = GetCurrentGridControlInPanel();
            // Without a grid there is nothing to extract: the failure is logged, the status is
            // reset and the method returns.
            if (currentGridControl == null || currentGridControl.DataGridView == null)
            {
                LogManage Log = new LogManage();
                Log.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity ent = Log.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DistillValidate", EnumLogType.Operation, EnumLogLevel.Warning, "获取当前gridcontrol控件失败", string.Empty, "获取当前gridcontrol控件失败", string.Empty);
                Log.Wirte(ent);
                SetStatusStateBarCaption();
                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.CustomQueryMainUI", "DistillValidate", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Operation, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Critical, "获取当前gridcontrol控件失败", "", "获取当前gridcontrol控件失败", "");
                return;
            }
            CDistillListData distillData = new CDistillListData();
            distillData.CFieldDataList = null;

            //如果gridcontrol控件里面共享代码为空，则将Gridcontrol控件Distillateinfo属性置为空
            if (currentGridControl.DataSource == null || ((DataView)(currentGridControl.DataSource)).Count <1)
            {
                // A grid whose DataView holds no codes loses its CDistillListData tag, so the
                // check below sends the user to select codes first. DataSource is assumed to be a
                // DataView whenever it is not null.
                currentGridControl.Tag = null;
            }
            
            // This separates two cases: no field column exists at all, or field columns exist but
            // none of them needs extracting.
            bool isSelectedContain=false;

            if (currentGridControl.Tag != null && currentGridControl.Tag is CDistillListData)
            {
                distillData = (CDistillListData)currentGridControl.Tag;
                DataTable customeDT = new DataTable();
                distillData.CFieldDataList = new ArrayList();
                foreach (GridColumn currentColumn in currentGridControl.DataGridView.Columns)
                {
                    // Left-fixed columns are always excluded; only tagged columns outside the
                    // fixed left area are candidates.
                    if (currentColumn.Tag != null && currentColumn.Fixed != FixedStyle.Left)
                    {

                        isSelectedContain = true;

                        ColumnTagCommon ColumnTag = new ColumnTagCommon();
                        ColumnTag = (ColumnTagCommon)currentColumn.Tag;
                        // A column is fetched when it has not been extracted yet. When
                        // distillData.Tag is set, every candidate column is fetched again.
                        if (ColumnTag.IsDistill == false || distillData.Tag != null)
                        {
                            CCustomBrowseItem item = ColumnTag.CustomItem;
                            // The item is rebuilt according to its IsShow flag, and the grid field
                            // name is recorded so the results can be written back to this column.
                            CCustomBrowseItem updateItem = CCommonLoadParameter.ReturnUpdateItem(item, Convert.ToBoolean(item.IsShow));
                            updateItem.ColumnFieldName = currentColumn.FieldName;
                            distillData.CFieldDataList.Add(updateItem);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, Properties.Resources.SelectCodeFirst, Properties.Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                SetStatusStateBarCaption();
                return;
            }
            // With nothing to fetch, the user is warned only if no candidate column existed; the
            // progress is then completed by setting CellOver to CellTotol. If every field was
            // already extracted, the method returns silently.
            if (distillData.CFieldDataList.Count < 1)
            {
                SetStatusStateBarCaption();
                if (!isSelectedContain)
                {
                    MessageBoxService.ShowMessageBox(Properties.Resources.SelectFieldFirst);
                    CProcessCommonClass.CellOver = CProcessCommonClass.CellTotol;
                    CProcessCommonClass.SetProgress();
                }
                return;
            }
            // The progress total starts at one step per item, and ExecuteSearchData multiplies it
            // by the number of code chunks. For example, 4 items over 3 chunks give 12 steps.
            CProcessCommonClass.CellTotol = distillData.CFieldDataList.Count;
            CProcessCommonClass.CellOver = 0;
            CProcessCommonClass.IniProgress();
            // These three fields are the only hand-off to the worker thread, so they must be set
            // before the thread starts.
            m_CODETABLE = distillData.CurrentCodeDT;
            m_ARRAYLIST = distillData.CFieldDataList;
            m_GRIDCONTROL = currentGridControl;

            CMainProcessBar.StatusStateBar.Caption = Properties.Resources.DistillValidateIng;
            Application.DoEvents();
            // The worker runs as a background thread, so it does not keep the process alive after
            // the form closes.
            _threadData = new Thread(new ThreadStart(this.ExecuteSearchData));
            _threadData.IsBackground = true;
            _threadData.Start();
            // The grid is marked as extracted, and IsJoin is set to 1, while the worker is already
            // running.
            distillData.IsDistillData = 1;
            currentGridControl.Tag = distillData;
            GetCustomQueryDataTable.IsJoin = 1;
            // ShowDialog blocks, so the SendControlEvent hook below is assigned only after the
            // waiting dialog closes.
            ShowWaitingMessage();
            CSetParameterControl.SendControlEvent = new SendControlHander(InPhaseUpdate);
        }
        #endregion
        /// <summary>
        /// Runs on _threadData. It turns the stored code table and items into queued ExtractPara
        /// jobs and then starts the fetch.
        /// </summary>
        private void ExecuteSearchData()
        {

            // m_CurrentSearchNum counts items that have an ItemViewRow, summed over every chunk.
            m_CurrentSearchNum = 0;
            CCommonDistillDataHandle commonDistill = new CCommonDistillDataHandle();
            
            // The code table is split by M_SPLITTABLENUM. The chunk count read from DATATABLELIST
            // afterwards scales the progress total.
            CCommonMethod.SplitTable(m_CODETABLE, UClientUI.Common.CConfigurationCommon.M_SPLITTABLENUM);
            CProcessCommonClass.CellTotol *= ExecuteSearchDataTable.DATATABLELIST.Count;
            DataTable tableInfo = null;
            tableInfo =ExecuteSearchDataTable.GetTable();
            
            ExtractParaList.Clear();
            ExtractPara extractParaTemp = new ExtractPara();
            
            // GetTable hands out the chunks one at a time, and the loop ends when it returns null.
            while (tableInfo != null)
            {
                string stockString = string.Empty;
                foreach (DataRow tableRow in tableInfo.Rows)
                {
                    // Single quotes in each code are doubled, and the codes are joined into a
                    // quoted list. For codes A and O'B, the text becomes "  'A', 'O''B'," and,
                    // after the trailing comma is cut and the text trimmed, "'A', 'O''B'".
                    string CODE = tableRow["CODE"].ToString().Replace("'", "''");
                    stockString = string.Format(" {0}'{1}',", stockString, CODE);
                    
                }
                stockString = stockString.Substring(0, stockString.Length - 1);

                if (stockString != null && stockString != string.Empty)
                {
                    foreach (CCustomBrowseItem item in m_ARRAYLIST)
                    {
                        if (item.ItemViewRow != null)
                        {
                            m_CurrentSearchNum++;
                        }
                        // One job is queued per item per chunk, each holding the chunk's code list
                        // and row count and starting in the Wait state.
                        extractParaTemp=new ExtractPara();
                        extractParaTemp.CCustomBrowseItem=item;
                        extractParaTemp.CodeList = stockString.Trim().ToString();
                        extractParaTemp.RowCount = tableInfo.Rows.Count;
                        extractParaTemp.State = Convert.ToInt32(GTA.ZENVOVEL.UI.UClientUI.Common.ExtractEnum.Wait);
                        ExtractParaList.Add(extractParaTemp);
                    }
                }
                tableInfo = ExecuteSearchDataTable.GetTable();
            }
            // Fetching starts only when jobs were queued. ReflashGridData is subscribed to
            // GetDataOver, and the handler receives the grid and the AllThread list.
            if (ExtractParaList.Count > 0)
            {
                CCommonDistillDataHandle extractData = new CCommonDistillDataHandle();
                extractData.GetDataOver += new CCommonDistillDataHandle.GetDataOverEnt(this.ReflashGridData);
                extractData.GetData(m_GRIDCONTROL,AllThread);

            }
        }
        /// <summary>
        /// Opens the modal waiting dialog placed over the grid. If the user cancels, the running
        /// extraction is torn down and the status is reset.
        /// </summary>
        private void ShowWaitingMessage()
        {
            try
            {
                // One WaitingUI instance is created lazily and reused on later calls.
                if (m_WaitingUI == null)
                {
                    m_WaitingUI = new WaitingUI();
                }
                // The position is computed in screen terms from the MDI parent. With the parent at
                // X 100 and the grid at X 10 with width 800, LoadX is 10 + 400 + 100 = 510. LoadY
                // stacks the navigation's top and height, half the grid height, the dialog's own
                // height and the parent's Y.
                int mainLocationX = this.MdiParent.Location.X;
                int mainLocationY = this.MdiParent.Location.Y;
                m_WaitingUI.LoadX = ucGridControl1.Location.X + ucGridControl1.Size.Width / 2 + mainLocationX;
                m_WaitingUI.LoadY = m_Navigation.Location.Y + ucGridControl1.Size.Height / 2 + m_Navigation.Size.Height + m_WaitingUI.Size.Height + mainLocationY;
                m_WaitingUI.IsShowing = true;
                // Only a Cancel result stops the work. Any other result leaves the worker threads
                // running.
                if (m_WaitingUI.ShowDialog(this) == DialogResult.Cancel)
                {
                    Destroy();
                    CMainProcessBar.StatusStateBar.Caption = Properties.Resources.BeReady;
                    CProcessCommonClass.NoShowing();
                }
            }
            catch (Exception ex)
            {
                LogManage Log = new LogManage();
                Log.m_logger.AttachTraceListen(new TextTraceListen());
                LogEntity ent = Log.CreateErrorLog("GTA.ZENVOVEL.UI.UCClientUI.CustomQuery.CustomQueryMainUI", "ShowWaitingMessage", EnumLogType.Operation, EnumLogLevel.Warning, ex.ToString(), string.Empty, "等待显示信息异常", string.Empty);
                Log.Wirte(ent);
                SetStatusStateBarCaption();
                GTA.ZENVOVEL.UI.UClientUI.Log.WriteErrorLog("GTA.ZENVOVEL.UI.UCClientUI.CustomQuery.CustomQueryMainUI", "ShowWaitingMessage", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Operation, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Critical, ex.ToString(), "", "等待显示信息异常", "");
            }
        }
        /// <summary>
        /// for help garbage collection
        /// </summary>
        private void Destroy()
        {
            // Clears the chunk and job queues, releases the query service and aborts both the
            // fetch threads and _threadData. Errors are ignored, and a collection is forced in
            // every case.
            try
            {
                ExecuteSearchDataTable.ClearTable();
                GetCustomQueryDataTable.ClearTable();
                CGetService.ReleaseCustomQueryService();
                ExtractParaList.Clear();
                // AllThread is the list handed to GetData, so it holds the fetch threads started
                // for the current extraction.
                foreach (Thread td in AllThread)
                {
                    if (td != null)
                    {
                        td.Abort();
                    }
                }
                // The list is emptied after the aborts so the next extraction starts from an empty
                // list.
                if (AllThread.Count > 0)
                {
                    AllThread.Clear();
                }
                if (_threadData != null)
                {
                    _threadData.Abort();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// Shows the waiting dialog and, on Cancel, aborts only the live fetch threads. Unlike
        /// Destroy, it leaves the queues, AllThread and _threadData untouched.
        /// </summary>
        private void ThreadProcSafe()
        {
            if (m_WaitingUI.ShowDialog(this) == DialogResult.Cancel)
            {
                foreach (Thread td in AllThread)
                {
                    if (td != null && td.IsAlive)
                    {
                        td.Abort();
                    }
                }
            }
        }
    }
}
