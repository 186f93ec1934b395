/*
 * Handlers for the data query window's menus and buttons. They cover starting a query, exporting
 * results, locating a field in the catalogue tree, copying or hiding grid data, switching pages
 * and opening the chart dialog. FillDataControl writes the query conditions both to the form's
 * fields and to GetConditionList. The export handler reads them back, from one or the other
 * depending on the kind of result page. Field location goes from the IndicatorsSearchUI event into
 * OrientationSelectField, which builds a comma-separated concept list in m_ConcIDStr.
 * RecursionNode then walks the tree against that list, using the shared m_IsSearchNode flag to
 * stop once a match is found.
 */
#region

using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.ProcessBar;
using GTA.ZENVOVEL.UI.UClientUI.Properties;
using static GTA.ZENVOVEL.COMM.EntityClass.Client.DsStatData;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.UI.UClientUI.DataExport;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using GTA.ZENVOVEL.UI.UClientUI.Statistics.Drawing;

using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
#endregion

namespace GTA.ZENVOVEL.UI.UClientUI
{
    public partial class DataMain : XtraForm
    {
        /// <summary>
        /// Sets the query conditions for the current table, then starts the query through
        /// CommonThreadSet. When m_ISHASTIMEKEY is 0 and the call comes from navigation, the
        /// permission condition for DBName is appended to both condition strings. If that
        /// permission condition is null or empty, the method logs an error and returns early:
        /// conditions, field list and table ID keep their earlier values and no query starts. In
        /// every other case both strings are used exactly as passed in.
        /// </summary>
        public void FillDataControl(string[] string1, string Conditions, string _SpecialCondition, bool _IsNavigation)
        {
            // Selects the first result tab before reading its grid, so m_COMMONCONTROL is the grid
            // on page 0.
            xtc_SerachTable.SelectedTabPageIndex = 0;
            m_COMMONCONTROL = this.GetCurrentGridControlInPage();

            M_TABLENAME = TableName;
            if (m_ISHASTIMEKEY == 0)
            {
                if (_IsNavigation)
                {
                    string DataJuristralStr = CCommonMethod.GetPopedomCondition(DBName);
                    if (DataJuristralStr != null && DataJuristralStr != string.Empty)
                    {
                        // The same permission suffix goes on both strings, so an export or a paged
                        // query built from either one keeps the data restriction.
                        M_CONDITIONSEARCH = Conditions + DataJuristralStr;
                        M_SPECAILCONDITION = _SpecialCondition + DataJuristralStr;
                    }
                    else
                    {
                        GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage logOper = new LogManage();
                        logOper.m_logger.AttachTraceListen(new TextTraceListen());
                        GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity logEntity = logOper.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "FillDataControl", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.SystemLog, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error, "获取数据权限的查询条件语句为空", string.Empty, "获取数据权限的查询条件语句为空", string.Empty);
                        logOper.Wirte(logEntity);
                        // Each failure in this file that writes to the log system writes twice:
                        // once through LogManage and once through the Log service.
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "FillDataControl", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SystemLog, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, "获取数据权限的查询条件语句为空", string.Empty, "获取数据权限的查询条件语句为空", string.Empty);
                        return;
                    }
                }
                else
                {
                    M_CONDITIONSEARCH = Conditions;
                    M_SPECAILCONDITION = _SpecialCondition;
                }
            }
            else
            {
                M_CONDITIONSEARCH = Conditions;
                M_SPECAILCONDITION = _SpecialCondition;
            }
            // The custom-query export path in barButtonItem2_ItemClick reads these shared copies.
            GetConditionList.SpecialConditionList = M_SPECAILCONDITION;
            GetConditionList.ConditionList = M_CONDITIONSEARCH;
            m_TableFieldList = string1;
            M_PAGETBID = TableID;
            CommonThreadSet();
        }

        //结果数据导出操作
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Exports the rows of the selected result page through ExportMainUI. The page must
            // hold a UCGridControl with at least one data row; otherwise only the no-data message
            // is shown.
            CMainProcessBar.StatusStateBar.Caption = Resources.BeReady;
            if (this.xtc_SerachTable != null && this.xtc_SerachTable.SelectedTabPage != null && this.xtc_SerachTable.SelectedTabPage.Controls.Count > 0)
            {
                UCGridControl tmp_ucGridControl = this.xtc_SerachTable.SelectedTabPage.Controls[0] as UCGridControl;
                if (tmp_ucGridControl != null && tmp_ucGridControl.DataGridView.DataRowCount > 0)
                {
                    ExprotData m_ExcelData = new ExprotData();
                    bool m_IsNoData = false;
                    DataRow m_TableRow;
                    // A tab whose Tag is a DataRow is a table result page, so its own TBNAME and
                    // TBID are used. A tab with no Tag is treated as a custom query: it uses the
                    // shared GetConditionList values and the form's TableID, and sets IsCustom.
                    if (this.xtc_SerachTable.SelectedTabPage.Tag != null)
                    {
                        m_TableRow = this.xtc_SerachTable.SelectedTabPage.Tag as DataRow;
                        m_ExcelData.TableName = m_TableRow["TBNAME"].ToString();
                        m_ExcelData.Condition = M_CONDITIONSEARCH;
                        m_ExcelData.SpecialCondition = M_SPECAILCONDITION;
                        m_ExcelData.TableID = Convert.ToInt32(m_TableRow["TBID"]);
                        // Binary and image columns are removed first. If none are left, the export
                        // stops below even though the grid has rows.
                        m_ExcelData.TableFieldList = GetFieldsList(m_TableFieldList, Convert.ToInt32(m_TableRow["TBID"]));
                        if (m_ExcelData.TableFieldList == null || m_ExcelData.TableFieldList.Length < 1)
                        {
                            m_IsNoData = true;
                        }
                    }
                    else
                    {
                        m_ExcelData.TableFieldList = GetFieldsList(GetConditionList.FieldList, this.TableID);
                        m_ExcelData.Condition = GetConditionList.ConditionList; ;
                        m_ExcelData.SpecialCondition = GetConditionList.SpecialConditionList;
                        m_ExcelData.TableName = this.TableName;
                        m_ExcelData.TableID = this.TableID;
                        m_ExcelData.IsCustom = true;
                        if (m_ExcelData.TableFieldList == null || m_ExcelData.TableFieldList.Length < 1)
                        {
                            m_IsNoData = true;
                        }
                    }
                    // Either branch can end up with no exportable fields. That case shows the
                    // no-data message, writes an error log and returns without opening the dialog.
                    if (m_IsNoData)
                    {
                        MessageBoxService.ShowMessageBox(Resources.NoDataToExport);
                        m_ExcelData = null;
                        System.GC.Collect();
                        LogManage logManage = new LogManage();
                        logManage.m_logger.AttachTraceListen(new TextTraceListen());
                        LogEntity logEntity = logManage.CreateErrorLog("GTA.ZENVOVEL.UI.UCClientUI.DataMain", "barButtonItem2_ItemClick", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.SystemLog, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error, "获取导出数据的字段数组为null", string.Empty, "获取导出数据的字段数组为null", string.Empty);
                        logManage.Wirte(logEntity);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UCClientUI.DataMain", "barButtonItem2_ItemClick", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SystemLog, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, "获取导出数据的字段数组为null", string.Empty, "获取导出数据的字段数组为null", string.Empty);
                        return;
                    }
                    // Paging values come from the page navigator, so the export dialog knows the
                    // current page, page count and total row count, not just the rows on screen.
                    UCPageNavigation ucPageNav = GetCurrentUCPageNavigationInPage();
                    m_ExcelData.CurryPage = ucPageNav.CurrentPage;
                    m_ExcelData.TotalPage = ucPageNav.PageCount;
                    m_ExcelData.TotalRowCount = ucPageNav.RowCount;
                    m_ExcelData.PageSize = PageSize;
                    ExportMainUI m_ExportMainUI = new ExportMainUI();
                    // ExprotData is assigned through the ExportMainUI type rather than through the
                    // new instance. The dialog then runs modally.
                    ExportMainUI.ExprotData = m_ExcelData;
                    m_ExportMainUI.ShowDialog();
                }
                else
                {
                    MessageBoxService.ShowMessageBox(Resources.NoDataToExport);
                }
            }
            else
            {
                MessageBoxService.ShowMessageBox(Resources.NoDataToExport);
            }
        }

        /// <summary>
        /// 获取数据导出的字段
        /// </summary>
        /// <param name="_ExportFieldList"></param>
        /// <param name="_TBID"></param>
        /// <returns></returns>
        private string[] GetFieldsList(string[] _ExportFieldList, int _TBID)
        {
            // Returns the given fields in their original order, minus those whose TYPENAME for
            // table _TBID matches one of the image, binary or varbinary constants. The comparison
            // is trimmed and upper-cased. A field with no metadata row is kept. Example:
            // ["A","PHOTO","B"], where PHOTO is listed as image, gives ["A","B"]. If the metadata
            // set is null or has no tables, the input array comes back unfiltered.
            ArrayList m_FieldList = new ArrayList();
            DataSet m_FieldSet = new CGetService().GetFLDS_TYPE_View();
            if (m_FieldSet != null && m_FieldSet.Tables.Count > 0)
            {
                DataView m_FieldTypeView = m_FieldSet.Tables[0].DefaultView;
                // _ExportFieldList must not be null once metadata is present, because its Length
                // is read here.
                for (int i = 0; i < _ExportFieldList.Length; i++)
                {
                    bool m_ISBinayType = false;
                    // The filter is reassigned for each field on the same DataView, so only the
                    // current field's rows are visible at index 0.
                    m_FieldTypeView.RowFilter = string.Format("FLDNAME = '{0}' and TBID = {1}", _ExportFieldList[i], _TBID);
                    if (m_FieldTypeView.Count > 0)
                    {
                        if (m_FieldTypeView[0]["TYPENAME"].ToString().Trim().ToUpper() == CDataQueryCommon.m_ImageType || m_FieldTypeView[0]["TYPENAME"].ToString().Trim().ToUpper() == CDataQueryCommon.m_BinaryType || m_FieldTypeView[0]["TYPENAME"].ToString().Trim().ToUpper() == CDataQueryCommon.m_VarbinaryType)
                        {
                            m_ISBinayType = true;
                        }
                        else
                        {
                            m_ISBinayType = false;
                        }
                    }
                    if (!m_ISBinayType)
                    {

                        m_FieldList.Add(_ExportFieldList[i]);
                    }
                }

                // The filtered list is copied into a new array; the caller's array is not changed.
                _ExportFieldList = new string[m_FieldList.Count];
                for (int j = 0; j < m_FieldList.Count; j++)
                {
                    _ExportFieldList[j] = m_FieldList[j].ToString();
                }
                m_FieldSet = null;
                m_FieldTypeView = null;
                m_FieldList = null;
                System.GC.Collect();
            }
            return _ExportFieldList;
        }

        private void barBtn_FieldSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // IndicatorsSearchUI is used as a single shared window. If the stored instance has
            // been disposed, Instance is cleared and read again, so a disposed form is not shown.
            IndicatorsSearchUI orientationUI = GTA.ZENVOVEL.UI.UClientUI.Common.IndicatorsSearchUI.Instance;
            if (orientationUI.IsDisposed)
            {
                IndicatorsSearchUI.Instance = null;
                orientationUI = IndicatorsSearchUI.Instance;
            }
            orientationUI.CustomOrNot = true;
            // The instance outlives each click. Removing the handler before adding it keeps a
            // single OrientationSelectField subscription however often the button is pressed,
            // because removing an absent delegate does nothing.
            orientationUI.OrientationEvent -= new IndicatorsSearchUI.OrientationEnt(OrientationSelectField);
            orientationUI.OrientationEvent += new IndicatorsSearchUI.OrientationEnt(OrientationSelectField);
            orientationUI.Show();
        }

        /// <summary>
        /// Called when the user picks a field in IndicatorsSearchUI. It finds the concept IDs that
        /// contain the field's table for the current language, then walks the catalogue tree to the
        /// first node with one of those IDs. A null row does nothing.
        /// </summary>
        private void OrientationSelectField(System.Data.DataRow m_OrientationRow, int m_FieldModelID)
        {
            // The flag is cleared first. RecursionNode turns it on only around
            // LoadNodesImformation for the matched node.
            CDataQueryCommon.IsOrientation = false;
            if (m_OrientationRow != null)
            {
                m_FLDID = Convert.ToInt32(m_OrientationRow["FLDID"]);
                System.Data.DataSet m_TableSet = new DataSet();
                m_TableSet = new CGetService().GetTableView();
                string ConcNodes = string.Empty;
                if (m_TableSet != null && m_TableSet.Tables.Count > 0)
                {

                    DataView m_TableViewData = m_TableSet.Tables[0].DefaultView;
                    if (m_TableViewData != null)
                    {
                        // m_TBID is set only when the table view exists, but m_FLDID is always set
                        // for a non-null row.
                        m_TBID = Convert.ToInt32(m_OrientationRow["TBID"]);
                        m_TableViewData.RowFilter = string.Format("lANGTYPEID = '{0}' and TBID = '{1}'", CDataQueryCommon.m_LangTypeID, m_OrientationRow["TBID"].ToString());
                        if (m_TableViewData.Count > 0)
                        {
                            for (int i = 0; i < m_TableViewData.Count; i++)
                            {
                                // Each matching row adds its CONCID and a comma. Example: rows 12
                                // and 15 give "12,15,".
                                ConcNodes = ConcNodes + m_TableViewData[i]["CONCID"].ToString() + ",";
                            }
                        }
                    }
                }
                // No concept contains this table. The user sees the field-not-found message, an
                // error is logged, and the tree is left as it was.
                if (ConcNodes == null || ConcNodes == string.Empty)
                {
                    MessageBoxService.ShowMessageBox(Resources.DataMainUI_FieldNotExist);
                    LogManage logOper = new LogManage();
                    logOper.m_logger.AttachTraceListen(new TextTraceListen());
                    GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity logEntity = logOper.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "OrientationSelectField", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.SystemLog, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error, "定位字段时，找不到当前表对应的集合ID", string.Empty, "定位字段时，找不到当前表对应的集合ID", string.Empty);
                    logOper.Wirte(logEntity);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "OrientationSelectField", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SystemLog, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, "定位字段时，找不到当前表对应的集合ID", string.Empty, "定位字段时，找不到当前表对应的集合ID", string.Empty);
                    return;
                }

                // Removes the trailing comma: "12,15," becomes "12,15". RecursionNode splits on
                // commas and compares each piece with the node's CONCID.
                m_ConcIDStr = ConcNodes.Substring(0, (ConcNodes.Length - 1));
                // Must be reset before the walk, because RecursionNode stops as soon as this flag
                // is true.
                m_IsSearchNode = false;

                //在立即定位之前先刷新左侧目录树
                ucDataBaseSelect1.ChangedSelectBase();

                // Root nodes without a Tag are skipped, because RecursionNode casts Tag to a
                // DataRow. The flag is checked before each root so the walk ends after the first
                // match.
                for (int i = 0; i < ucDataBaseSelect1.trv_DataList.Nodes.Count; i++)
                {


                    if (ucDataBaseSelect1.trv_DataList.Nodes[i].Tag != null)
                    {

                        if (m_IsSearchNode)
                            break;

                        RecursionNode(ucDataBaseSelect1.trv_DataList.Nodes[i]);

                    }

                }
                // Buttons and the field tab control are enabled whether or not a node matched.
                // DataMain_Load disables them until this point.
                ButtonShowOrHide(true);
                if (!this.xtraTabControl1.Enabled)
                {
                    this.xtraTabControl1.Enabled = true;
                }
            }
        }

        #region 遍历树节点【私有】

        /// <summary>
        /// 展开所有搜索到的节点
        /// </summary>
        /// <param name="node">传入的树节点</param>
        private void ExpandSearchNode(System.Windows.Forms.TreeNode node)
        {
            // Expands ancestors from the direct parent up to the root through recursion, then the
            // node itself. This makes the matched node visible however deep it is.
            if (node.Parent != null)
            {
                node.Parent.Expand();
                this.ExpandSearchNode(node.Parent);
            }
            node.Expand();
        }

        /// <summary>
        /// 遍历树节点
        /// </summary>
        /// <param name="_CurNode"></param>
        private void RecursionNode(TreeNode _CurNode)
        {

            // Depth-first, pre-order search. The current node's CONCID is tested against every ID
            // in m_ConcIDStr before any child is visited. Once m_IsSearchNode is true, every level
            // returns at once, so only the first match in tree order is handled.
            System.Data.DataRow m_ConceptRow = (System.Data.DataRow)_CurNode.Tag;
            string[] m_ConcArr = m_ConcIDStr.Split(',');
            for (int i = 0; i < m_ConcArr.Length; i++)
            {
                if (!m_IsSearchNode)
                {
                    if (m_ConceptRow["CONCID"].ToString() == m_ConcArr[i].ToString().Trim())
                    {
                        // The flag is set before the permission check. A red node still ends the
                        // search: it is expanded and the no-permission message shown, but it is
                        // not loaded or selected.
                        m_IsSearchNode = true;
                        this.ExpandSearchNode(_CurNode);
                        if (_CurNode.BackColor == System.Drawing.Color.Red)
                        {
                            MessageBoxService.ShowMessageBox(Resources.NoPurchasePopedom);
                            return;
                        }
                        // IsOrientation is true only while LoadNodesImformation runs for this
                        // node, so that call can tell it was reached by field location.
                        CDataQueryCommon.IsOrientation = true;
                        LoadNodesImformation(_CurNode.Tag);
                        CDataQueryCommon.IsOrientation = false;
                        ucDataBaseSelect1.trv_DataList.SelectedNode = _CurNode;
                        ucDataBaseSelect1.trv_DataList.Focus();
                        break;
                    }
                }
                else
                {
                    return;
                }
            }

            if (_CurNode.Nodes.Count > 0)
            {
                for (int t = 0; t < _CurNode.Nodes.Count; t++)
                {
                    if (!m_IsSearchNode)
                    {
                        RecursionNode(_CurNode.Nodes[t]);
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }
        #endregion

        private void menu_operation_select_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs the query. Any exception is written to both logs and then swallowed, so the
            // user gets no error message from this handler.
            try
            {                
                QueryData_Common();                
            }
            catch (Exception ee)
            {
                LogManage logOper = new LogManage();
                logOper.m_logger.AttachTraceListen(new TextTraceListen());
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity logEntity = logOper.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "menu_operation_select_ItemClick", GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType.SystemLog, GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel.Error, ee.ToString(), string.Empty, "搜索数据异常", string.Empty);
                logOper.Wirte(logEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.DataSearch.DataMainUI", "menu_operation_select_ItemClick", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.SystemLog, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, ee.ToString(), string.Empty, "搜索数据异常", string.Empty);
            }
        }

        /// <summary>
        /// 窗体即将关闭事件，询问是否真的关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks for confirmation only when the user closes the window and IsClosedAllForm is
            // false. Other close reasons, or a close-all already in progress, go through without a
            // prompt. Answering No cancels the close.
            if (e.CloseReason == CloseReason.UserClosing && !CDataQueryCommon.IsClosedAllForm)
            {
                if (System.Windows.Forms.MessageBox.Show(Resources.SureClosed, Resources.ClosedForm, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

     
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataMain_Load(object sender, EventArgs e)
        {
            // GetEncodingInfo is called and the title changed only for the two integrated client
            // types. Other types keep the designer title.
            int TempClientType = UserDataConfig.Instance.GetClientType();//客户端类型
            if (TempClientType == (int)FuncationType.OperationIntergrated || TempClientType == (int)FuncationType.PersonIntergrated)
            {
                GetEncodingInfo();
                this.Text = "综合查询";
            }
            
            //处理状态栏显示
            CProcessCommonClass.ProgressBar = CMainProcessBar.ProcessBarItem;
            CMainProcessBar.StatusStateBar.Caption = Resources.BeReady;

            // The field tab control and buttons start disabled. OrientationSelectField enables
            // them after a field has been located.
            this.xtraTabControl1.Enabled = false;
            ButtonShowOrHide(false);
            ucTabPageIndexControl1.TabPageSelectIndex += new GTA.ZENVOVEL.UI.UClientUI.DataSearch.PageIndexDelegate(PageControlSelectChanged);
            this.menu_barsub_resultpage.Enabled = false;
            this.menu_barsub_fieldpage.Enabled = false;
        }

        /// <summary>
        /// Copies the table identity from the selected field page into TableID, FieldList,
        /// TableName and DBName. ucTabPageIndexControl1's first control must be an XtraTabControl.
        /// The selected page's Tag must be a DataRow with TBID, TBNAME and DBName columns, and its
        /// first control must be a UCFieldSelect.
        /// </summary>
        private void PageControlSelectChanged()
        {
            TableID = Convert.ToInt32(((DataRow)(((DevExpress.XtraTab.XtraTabControl)(this.ucTabPageIndexControl1.Controls[0])).SelectedTabPage.Tag))["TBID"]);
            FieldList = ((UCFieldSelect)(((DevExpress.XtraTab.XtraTabControl)(this.ucTabPageIndexControl1.Controls[0])).SelectedTabPage.Controls[0])).FieldCodeList;            
            TableName= ((DataRow)(((DevExpress.XtraTab.XtraTabControl)(this.ucTabPageIndexControl1.Controls[0])).SelectedTabPage.Tag))["TBNAME"].ToString();
            DBName = ((DataRow)(((DevExpress.XtraTab.XtraTabControl)(this.ucTabPageIndexControl1.Controls[0])).SelectedTabPage.Tag))["DBName"].ToString();
            // Clears the condition selector, since any conditions it held belong to the previously
            // selected table.
            uConditionSelect1.DataSource = null;
        }



        private void btn_CopySelectColumn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Copies the focused column to the clipboard, with its caption and field name as the
            // first two lines. Example: caption "Price", field "PRC" and cells 3 and 5 give
            // "Price\r\nPRC\r\n" followed by the grid's text for 3 and 5.
            UCGridControl m_UCGridV = GetCurrentGridControlInPage();
            if (m_UCGridV != null && m_UCGridV.DataGridView != null && m_UCGridV.DataGridView.FocusedColumn != null)
            {
                DataSet m_FieldSet = new CGetService().GetFLDS_TYPE_View();
                if (m_FieldSet != null && m_FieldSet.Tables.Count > 0)
                {
                    DataView m_FieldTypeView = m_FieldSet.Tables[0].DefaultView;
                    // The grid's Tag is converted to the table ID for the type lookup. Image,
                    // binary and varbinary columns are refused. A column with no metadata row is
                    // copied anyway.
                    m_FieldTypeView.RowFilter = string.Format("FLDNAME = '{0}' and TBID = {1}", m_UCGridV.DataGridView.FocusedColumn.FieldName, Convert.ToInt32(m_UCGridV.Tag));
                    if (m_FieldTypeView.Count > 0)
                    {
                        string m_FieldType = m_FieldTypeView[0]["TYPENAME"].ToString().Trim().ToUpper();
                        if (m_FieldType == CDataQueryCommon.m_ImageType || m_FieldType == CDataQueryCommon.m_BinaryType || m_FieldType == CDataQueryCommon.m_VarbinaryType)
                        {
                            MessageBoxService.ShowMessageBox(Resources.DataMainUI_CanNotCopy);
                            return;
                        }
                    }
                }
                m_UCGridV.DataGridView.ClearSelection();
                // CopyToClipboard copies the current selection. Switching to cell mode and
                // selecting rows 0 to RowCount-1 of the one column limits the copy to that column.
                m_UCGridV.DataGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
                m_UCGridV.DataGridView.FocusedColumn = m_UCGridV.DataGridView.FocusedColumn;
                m_UCGridV.DataGridView.SelectCellAnchorRange(0, m_UCGridV.DataGridView.FocusedColumn, m_UCGridV.DataGridView.RowCount - 1, m_UCGridV.DataGridView.FocusedColumn);
                m_UCGridV.DataGridView.CopyToClipboard();

                object objectData = null;


                // Only plain-text clipboard content gets the header lines. Without it, the grid's
                // copy is left unchanged.
                if (Clipboard.ContainsData(DataFormats.Text))
                {
                    objectData = Clipboard.GetData(DataFormats.Text);
                    objectData = m_UCGridV.DataGridView.FocusedColumn.Caption + "\r\n" + m_UCGridV.DataGridView.FocusedColumn.FieldName + "\r\n" + objectData.ToString();
                    Clipboard.SetData(DataFormats.Text, objectData);
                }
                // Restores row selection. btn_CopySelectRow relies on this mode so that its copy
                // takes whole rows.
                m_UCGridV.DataGridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
                m_UCGridV.DataGridView.ClearSelection();
                m_UCGridV.DataGridView.FocusedRowHandle = m_UCGridV.DataGridView.FocusedRowHandle;

            }
        }

        private void btn_CopySelectRow_ItemClick(object sender, ItemClickEventArgs e)
        {

            UCGridControl m_UCGridV = GetCurrentGridControlInPage();
            if (m_UCGridV != null && m_UCGridV.DataGridView != null)
            {
                // Copies whatever the grid has selected, in its current selection mode.
                m_UCGridV.DataGridView.CopyToClipboard();
            }

        }

        private void btn_DeleteSelectColumn_ItemClick(object sender, ItemClickEventArgs e)
        {
            UCGridControl m_UCGrid = new UCGridControl();
            m_UCGrid = GetCurrentGridControlInPage();
            if (m_UCGrid == null || m_UCGrid.DataGridView == null || m_UCGrid.DataGridView.Columns.Count < 1)
            {
                MessageBoxService.ShowMessageBox(Resources.NoDataToDelete);
                return;
            }
            // Deleting a column only hides the focused column in the view. The data and the other
            // columns are untouched.
            DialogResult m_DialogResult = MessageBoxService.ShowMessageBox(Resources.SureToDelete, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (m_DialogResult == DialogResult.OK)
            {
                // BeginUpdate and EndUpdate batch the change into a single repaint.
                m_UCGrid.DataGridView.BeginUpdate();
                m_UCGrid.DataGridView.FocusedColumn.Visible = false;
                m_UCGrid.DataGridView.EndUpdate();
            }
        }

        private void btn_DeleteSelectRow_ItemClick(object sender, ItemClickEventArgs e)
        {
            UCGridControl m_UCGrid = new UCGridControl();
            m_UCGrid = GetCurrentGridControlInPage();
            // Needs a bound grid with at least one row and one selected row. Otherwise the no-data
            // message is shown and nothing happens.
            if (m_UCGrid == null || m_UCGrid.DataGridView == null || m_UCGrid.DataSource == null || m_UCGrid.DataGridView.SelectedRowsCount < 1 || m_UCGrid.DataGridView.RowCount <1)
            {
                MessageBoxService.ShowMessageBox(Resources.NoDataToDelete);
                return;
            }
            DialogResult m_DialogResult = MessageBoxService.ShowMessageBox(Resources.SureToDelete, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (m_DialogResult == DialogResult.OK)
            {
                m_UCGrid.DataGridView.BeginUpdate();
                // Removes the selected rows through the view, then moves focus forward from where
                // they were.
                m_UCGrid.DataGridView.DeleteSelectedRows();
                m_UCGrid.DataGridView.MoveNext();
                m_UCGrid.DataGridView.EndUpdate();
            }
        }

        private void menu_barlist_result_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The DataQuery caption always goes to the first tab. Other captions select the first
            // tab whose text matches exactly, and a caption with no match changes nothing.
            if (e.Link.Caption == Resources.DataQuery)
            {
                this.xtc_SerachTable.SelectedTabPageIndex = 0;
                return;
            }
            for (int i = 0; i < xtc_SerachTable.TabPages.Count; i++)
            {
                if (xtc_SerachTable.TabPages[i].Text == e.Link.Caption)
                {
                    this.xtc_SerachTable.SelectedTabPage = this.xtc_SerachTable.TabPages[i];
                    return;
                }
            }
        }

        private void menu_barlist_field_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Brings the field page forward first, then selects the table page in
            // ucTabPageIndexControl1 that has the clicked caption.
            if (this.xtraTabControl1.SelectedTabPage != this.xtraTabPage2)
                this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.ucTabPageIndexControl1.SettingSelectIndex(e.Link.Caption);
        }

        private void menu_Drawing_Item_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the chart dialog only if the statistics data has rows and the field info
                // shows at least one grouping field and at least one statistic field. Otherwise a
                // message explains what is missing. Any exception is written to the text log only.
                DataTable m_DataTable = new DataTable();
                TSM_STATFLDSINFODataTable m_StatFldsInfo = new TSM_STATFLDSINFODataTable();
                //画图统计相应数据
                DrawingStatisticInfo(ref m_DataTable, ref m_StatFldsInfo);
                UDrawingFrm m_UDrawingFrm = new UDrawingFrm();
                m_UDrawingFrm.ShowInTaskbar = false;
                if (m_DataTable == null || m_DataTable.Rows.Count == 0 || m_StatFldsInfo == null || m_StatFldsInfo.Rows.Count == 0)
                {
                    MessageBox.Show(Resources.Drawing_SelectData, Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    //设置是否显示系列
                    bool m_HadGroupIndicates = false;
                    bool m_HadStatIndicates = false;

                    // A field with no DATATYPE, or with NVARCHAR or DATETIME, counts as a grouping
                    // field; DECIMAL counts as a statistic field; other types count as neither.
                    // The loop stops once both are found. Example: [NVARCHAR, DECIMAL] opens the
                    // chart, while [DECIMAL, DECIMAL] shows the DrawingIndicator message.
                    foreach (TSM_STATFLDSINFORow m_Row in m_StatFldsInfo.Rows)
                    {
                        if (m_HadGroupIndicates != false && m_HadStatIndicates != false)
                        {
                            break;
                        }
                        if (m_Row.IsDATATYPENull())
                        {
                            m_HadGroupIndicates = true;
                            continue;
                        }
                        else if (m_Row.DATATYPE.ToString().ToUpper() == GTA.ZENVOVEL.UI.UClientUI.Common.FIELDDATATYPENAMEENUM.NVARCHARENUM.ToString().ToUpper() || m_Row.DATATYPE.ToString().ToUpper() == GTA.ZENVOVEL.UI.UClientUI.Common.FIELDDATATYPENAMEENUM.DATETIMEENUM.ToString().ToUpper())
                        {
                            m_HadGroupIndicates = true;
                            continue;
                        }
                        else if (m_Row.DATATYPE.ToString().ToUpper() == GTA.ZENVOVEL.UI.UClientUI.Common.FIELDDATATYPENAMEENUM.DECIMALENUM.ToString().ToUpper())
                        {
                            m_HadStatIndicates = true;
                            continue;
                        }
                    }
                    if (m_HadGroupIndicates == true && m_HadStatIndicates == true)
                    {
                        // Both the field info and the data table are handed to the dialog's
                        // statistics holder before it is shown modally. The dialog's result is not
                        // used.
                        m_UDrawingFrm.CDrawingDataPara.CGetStatData.StatFldsInfo = m_StatFldsInfo;
                        m_UDrawingFrm.CDrawingDataPara.CGetStatData.StatDataTable = m_DataTable;
                        if (m_UDrawingFrm.ShowDialog() == DialogResult.OK)
                        {

                        }
                    }
                    else
                    {
                        MessageBox.Show(Resources.DrawingIndicator, Resources.MessageBoxServiceTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ee)
            {
                //错误日志记录
                Log.TxtErrorWirte("GTA.ZENVOVEL.UI.OSUCClientUI.DataMain", "menu_Drawing_Item_ItemClick", ee.ToString(), "画图统计失败", "画图统计失败");
            }
        }
    }
}
