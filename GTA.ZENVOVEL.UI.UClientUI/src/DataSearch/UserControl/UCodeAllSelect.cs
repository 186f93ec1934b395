/*
 * Lets the user pick a set of codes from a category tree on the left and hands the resulting rows
 * to the embedded uCodeRightSelect1 through its StandByDataSource. Assigning CodeTreeList builds
 * the tree from NodeID/Pid/Title rows, and for the two integrated client types it first appends
 * concept-plate, fund and custom-block rows. Three modes exclude one another: AllCode shows every
 * code of the current language, a plain click shows one node's codes, and cke_combination turns on
 * checkboxes so that each check cascades and GetNode recombines every checked node. Node filters
 * are built from rows of the table returned by GetTRM_CONCCODE into DataView.RowFilter expressions
 * over the table behind CDataQueryCommon.HavingDataView. Block-type nodes are instead resolved to
 * code tables and intersected, and custom blocks come from an XML file under the configured client
 * system path.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

using GTA.ZENVOVEL.BLL.BLogWriteBLL;

using GTA.ZENVOVEL.COMM.EntityClass.Log;

using GTA.ZENVOVEL.UI.UClientUI.Common;

using GTA.ZENVOVEL.COMM.CommonClass;
using GTA.ZENVOVEL.COMM.CommonClass.EnumClass;
using GTA.ZENVOVEL.COMM.CommonClass.TreeNodeClass;

using EnumLogType = GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogType;
using EnumLogLevel = GTA.ZENVOVEL.COMM.EntityClass.Log.EnumLogLevel;
using ServiceLogType = GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType;
using ServiceLogLevel = GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel;

namespace GTA.ZENVOVEL.UI.UClientUI.DataSearch.UserControl
{
    /// <summary>
    /// 代码集合选择控件
    /// </summary>
    public partial class UCodeAllSelect : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 数据块选择是否可见。
        /// </summary>
        bool m_VisibilityPanel = false;
        /// <summary>
        /// 数据代码数据集.
        /// </summary>
        DataTable m_CodeTreeList = new DataTable();
        /// <summary>
        /// 操作节点
        /// </summary>
        bool m_OpreateNode = false;

        public UCodeAllSelect()
        {
            // Builds the designer layout: Panel1 of the splitter holds the tree and the two check
            // boxes, and Panel2 holds uCodeRightSelect1. It also wires the tree and check-box
            // events to the handlers below. The tree stays empty until CodeTreeList is assigned.
            InitializeComponent();
        }

        #region 属性成员
        /// <summary>
        /// 标签文本前端
        /// </summary>
        string m_LabelTextCount = string.Empty;
        /// <summary>
        /// 模块编号
        /// </summary>
        int m_ModelTypeID = Int32.MaxValue;
        /// <summary>
        /// 数据块选择是否可见。
        /// </summary>
        public bool VisibilityPanel
        {
            get { return m_VisibilityPanel; }
            // Setting true collapses the splitter to Panel2, so only uCodeRightSelect1 is shown
            // and the tree and mode boxes are hidden. Setting false shows both panels again.
            set
            {
                m_VisibilityPanel = value;
                if (m_VisibilityPanel)
                {
                    this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
                }
                else
                {
                    this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                }
            }
        }
        /// <summary>
        /// 数据仓库
        /// </summary>
        public object StandByDataSource
        {
            set
            {					
                // Write-only pass-through to the child control. HavingDataSource and the handlers
                // below write the same child property, so whichever assignment runs last decides
                // what the right pane shows.
                this.uCodeRightSelect1.StandByDataSource = value;
				
            }
        }
        /// <summary>
        /// Filter text gathered during one GetChild walk, with fragments joined by " or ". GetNode
        /// clears it before each group and reads it right after the walk, so it only holds
        /// meaningful data between those two steps.
        /// </summary>
        string m_ChildSql = string.Empty;

        /// <summary>
        /// 代码集合数据表数据
        /// </summary>
        public DataTable CodeTreeList
        {
            get { return m_CodeTreeList; }
            set
            {
                // The table is augmented only for the PersonIntergrated and OperationIntergrated
                // client types. For any other client type, the assigned table is stored and shown
                // exactly as given.
                int CURtype = UserDataConfig.Instance.GetClientType();
                if ((CURtype == (int)FuncationType.PersonIntergrated) || (CURtype == (int)FuncationType.OperationIntergrated))
                {
                    // These checks read m_ModelTypeID, so ModelTypeID must be set before
                    // CodeTreeList or no extra rows are added. Value 1 adds the concept-plate
                    // branch and 7 adds the fund branches. Any value other than the default
                    // Int32.MaxValue also adds the custom-block root. The order matters because
                    // each helper derives new NODEIDs from the largest one already in the table.
                    if (m_ModelTypeID == 1)
                    {
                        value = AddTreeViewConceptStock(value);
                    }
                    if (m_ModelTypeID == 7)
                    {
                        value = AddFundNode(value);
                    }
                    if (m_ModelTypeID != Int32.MaxValue)
                    {
                        value = AddIndicatorsBlockData(value);
                    }

                }

                // The augmented table is stored before the tree is built, so the getter returns
                // the table that now includes the added rows.
                this.m_CodeTreeList = value;

                // In the designer the tree is left alone, so the form can be laid out without
                // calling any services.
                if (DesignMode != true)
                {
                    if (CodeTreeList != null)
                    {
                        LogManage logManage = new LogManage();
                        logManage.m_logger.AttachTraceListen(new TextTraceListen());
                        // The tree is cleared first, so assigning an empty table leaves it blank
                        // rather than keeping the old nodes.
                        this.Trv_CodeList.Nodes.Clear();
                        if (m_CodeTreeList.Rows.Count > 0)
                        {
                            DataView rootView = m_CodeTreeList.DefaultView;
                            // CreateTreeNode is given the default view and the column names
                            // NodeID, Pid and Title. The handlers below cast each node's Tag to a
                            // DataRow and read Flag, Pid, CONCID, CODETYPEID and UPDATEID from it,
                            // so the table must carry those columns.
                            TreeNode NodeTest2 = CTreeNodeCommonClass.CreateTreeNode(rootView, "NodeID", "Pid", "Title", "root", 0);
                            this.Trv_CodeList.Nodes.Clear();
                            // Only the children of the node returned by CreateTreeNode become
                            // top-level nodes, so that returned node itself never appears in the
                            // tree.
                            foreach (TreeNode tn in NodeTest2.Nodes)
                            {
                                this.Trv_CodeList.Nodes.Add(tn);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 选择列
        /// </summary>
        public DataView HavingDataSource
        {
            // Returns null when the child holds something other than a DataView, for example after
            // the code-selection handlers assign null.
            get { return this.uCodeRightSelect1.StandByDataSource as DataView; }
            set
            {
                this.uCodeRightSelect1.StandByDataSource = value;
            }
        }

        /// <summary>
        /// 标签文本前端
        /// </summary>
        public string LabelTextCount
        {
            get { return m_LabelTextCount; }
            set
            {
                // The text is cached here and pushed to the child, so the getter returns the last
                // value set on this control rather than reading the child.
                m_LabelTextCount = value;
                this.uCodeRightSelect1.LabelTextCount = m_LabelTextCount;
            }
        }

        /// <summary>
        /// 模块编号
        /// </summary>
        public int ModelTypeID
        {
            get { return m_ModelTypeID; }
            set
            {
                // The value is kept locally for the CodeTreeList setter and also forwarded to the
                // child control.
                m_ModelTypeID = value;
                this.uCodeRightSelect1.ModelTypeID = m_ModelTypeID;
            }
        }

        /// <summary>
        /// 数据仓库
        /// </summary>
        public DataView DataSource
        {
            set
            {
                // Maps to the child's SelectDataSource, which is separate from the
                // StandByDataSource list that the tree handlers fill.
                this.uCodeRightSelect1.SelectDataSource = value;
            }
            get { return this.uCodeRightSelect1.SelectDataSource as DataView; }
        }
        public bool ReFindCode
        {
            // Pure pass-through to the child's flag; this control never reads or changes it
            // itself.
            get { return this.uCodeRightSelect1.ReFindCode; }
            set
            { this.uCodeRightSelect1.ReFindCode = value; }
        }

        #endregion
        /// <summary>
        /// 全代码选择
        /// </summary>
        private void AllCode_CheckedChanged(object sender, EventArgs e)
        {
            // cke_combination's handler is detached while that box is forced off. Otherwise its
            // CheckedChanged would run, uncheck AllCode again and clear the right pane. It is
            // reattached straight after, and tree checkboxes are turned off in both cases.
            this.cke_combination.CheckedChanged -= new System.EventHandler(this.cke_combination_CheckedChanged);
            this.cke_combination.Checked = false;
            this.Trv_CodeList.CheckBoxes = false;
            this.cke_combination.CheckedChanged += new System.EventHandler(this.cke_combination_CheckedChanged);
            if (this.AllCode.Checked)
            {
                // Disabling the tree panel blocks clicks and checks from replacing the full list
                // while AllCode is on. The else branch re-enables it and clears the right pane.
                this.panelControl2.Enabled = false;
                // This changes the filter and sort of the shared HavingDataView itself. Any other
                // holder of that view sees only rows whose LANGTYPEID equals the current language,
                // ordered by CODE.
                CDataQueryCommon.HavingDataView.RowFilter = string.Format("LANGTYPEID = '{0}'", CDataQueryCommon.m_LangTypeID);
                CDataQueryCommon.HavingDataView.Sort = "CODE";
                this.uCodeRightSelect1.StandByDataSource = CDataQueryCommon.HavingDataView;
            }
            else
            {
                this.panelControl2.Enabled = true;
                this.uCodeRightSelect1.StandByDataSource = null;
            }
        }
        /// <summary>
        /// 获取代码限制条件
        /// </summary>
        /// <param name="_CONCID">概念板块赋值表变量_CONCID</param>
        private void GetCodeList(int _CONCID)
        {
            // Turns the relation rows for one CONCID into a filter expression and applies it,
            // together with the language, to the default view of the table behind HavingDataView.
            // That view then goes to the right pane. When no clause results, the right pane keeps
            // its previous contents.
            LogManage LogManages = new LogManage();
            LogManages.m_logger.AttachTraceListen(new TextTraceListen());
            LogManages.m_logger.AttachTraceListen(new DbTraceListen());
            string cmdText = string.Empty;
            try
            {
                // CONCID is compared as quoted text, e.g. 42 becomes CONCID='42'.
                string conditionWhere = string.Format("CONCID='{0}'", _CONCID.ToString());
                DataSet CONSET = new DataSet();

                CONSET = new CGetService().GetTRM_CONCCODE();
                // A missing relation table is logged to both the LogManage listeners and the
                // service log, and the method returns without touching the right pane.
                if (CONSET == null || CONSET.Tables.Count < 1)
                {
                    LogEntity logEntity = LogManages.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetCodeList", EnumLogType.数据查询, EnumLogLevel.错误, "获取代码集合关系数据表数据为null", string.Empty, "获取代码集合关系数据表数据为null", string.Empty);
                    LogManages.Wirte(logEntity);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetCodeList", ServiceLogType.数据查询, ServiceLogLevel.错误, "获取代码集合关系数据表数据为null", string.Empty, "获取代码集合关系数据表数据为null", string.Empty);
                    return;
                }
                DataTable HavingDataSourceTable = CDataQueryCommon.HavingDataView.Table;
                // The filter is placed on the DefaultView of the table behind HavingDataView, and
                // that same view object is what the right pane receives.
                DataView DV = HavingDataSourceTable.DefaultView;
                StringBuilder WhereSql = new StringBuilder();
                DataView CONCCODEDV = CONSET.Tables[0].DefaultView;
                CONCCODEDV.RowFilter = conditionWhere;
                // Each relation row with a non-empty CODETYPEFLD adds " FIELD OP 'VALUE'
                // RELATION". For example, rows (F, =, x, or) and (F, =, y, or) produce " F = 'x'
                // or F = 'y' ".
                for (int iRow = 0; iRow < CONCCODEDV.Count; iRow++)
                {
                    if (CONCCODEDV[iRow]["CODETYPEFLD"].ToString() != null && CONCCODEDV[iRow]["CODETYPEFLD"].ToString() != string.Empty)
                    {
                        string CONDRELATION = string.Empty;
                        CONDRELATION = CONCCODEDV[iRow]["CONDRELATION"].ToString();
                        string CODETYPEVALUE = CONCCODEDV[iRow]["CODETYPEVALUE"].ToString();
                        if (CONDRELATION != null && CONDRELATION != string.Empty)
                        {
                            // The relation on the last row of the view is blanked, so the
                            // expression does not end with a dangling connector like "or".
                            if (iRow == CONCCODEDV.Count - 1)
                            {
                                CONDRELATION = string.Empty;
                            }
                            WhereSql.Append(" " + CONCCODEDV[iRow]["CODETYPEFLD"] + " " + CONCCODEDV[iRow]["ASSIGNMENTTYPE"] + " '" + CODETYPEVALUE + "' " + CONDRELATION);
                        }
                        else
                        {
                            WhereSql.Append(" " + CONCCODEDV[iRow]["CODETYPEFLD"] + " " + CONCCODEDV[iRow]["ASSIGNMENTTYPE"] + " '" + CODETYPEVALUE + "'");

                        }
                    }
                }
                if (WhereSql.ToString() != string.Empty)
                {
                    cmdText = WhereSql.ToString();
                }
                if (cmdText != string.Empty)
                {
                    // The clause is wrapped in parentheses and and-ed with the language. For
                    // example, language 1 gives LANGTYPEID = '1' and ( F = 'x' or F = 'y' ).
                    DV.RowFilter = string.Format("LANGTYPEID = '{0}' and ({1})", CDataQueryCommon.m_LangTypeID.ToString(), cmdText);
                    DV.Sort = "CODE";
                    this.uCodeRightSelect1.StandByDataSource = DV;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing column or a malformed filter expression, is
                // logged to both logs with the clause built so far and not rethrown.
                LogEntity logEntity = LogManages.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetCodeList", EnumLogType.数据查询, EnumLogLevel.错误, ex.ToString(), string.Empty, cmdText + "获取代码数据异常", string.Empty);
                LogManages.Wirte(logEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetCodeList", ServiceLogType.数据查询, ServiceLogLevel.错误, ex.ToString(), string.Empty, cmdText + "获取代码数据异常", string.Empty);
            }

        }

        /// <summary>
        /// 代码集合选择。
        /// </summary>
        private void Trv_CodeList_Click(object sender, EventArgs e)
        {
            // Wired to both Click and DoubleClick. It only acts in single-selection mode, with
            // neither AllCode nor cke_combination checked; in combination mode, AfterCheck drives
            // the right pane instead.
            if (!AllCode.Checked && !cke_combination.Checked)
            {
                // BeforeExpand and BeforeCollapse set m_OpreateNode, so a click that only expanded
                // or collapsed a node is skipped once. The flag is cleared at the end of this
                // block, which only runs in single-selection mode.
                if (!m_OpreateNode)
                {
                    // The node is taken from the current mouse position, so a click on blank space
                    // selects nothing and the method falls through without changing the right
                    // pane.
                    this.Trv_CodeList.SelectedNode = this.Trv_CodeList.GetNodeAt(this.Trv_CodeList.PointToClient(Control.MousePosition));
                    if (Trv_CodeList.SelectedNode != null)
                    {
                        if (Trv_CodeList.SelectedNode.Tag != null)
                        {
                            // The Tag must hold a DataRow; any other object makes this cast throw.
                            DataRow dr = (DataRow)Trv_CodeList.SelectedNode.Tag;
                            DataTable DT = null;
                            if (dr != null)
                            {
                                int ConcID = Int32.MaxValue;

                                DataSet ConcCodeSet = new DataSet();
                                // The relation table is fetched on every click and shared by the
                                // CODETYPEID 9 path and the CONCID path below.
                                ConcCodeSet = new CGetService().GetTRM_CONCCODE();

                                // For CODETYPEID 9, GetIndexData with IsDouble false checks the
                                // node and every node under it. It collects the CODETYPEVALUE of
                                // every leaf that has a CONCID, and Get_TSM_STOCKINDEX with those
                                // values supplies the rows, passed through FilterDataByCODE.
                                if (dr["CODETYPEID"].ToString() == "9")
                                {
                                    ArrayList array = new ArrayList();

                                    GetIndexData(Trv_CodeList.SelectedNode, ref array, ConcCodeSet, false);
                                    string[] VALUE = (string[])array.ToArray(System.Type.GetType("System.String"));

                                    DataSet backdata = new CGetService().Get_TSM_STOCKINDEX(VALUE);

                                    this.uCodeRightSelect1.StandByDataSource = CCommonDataFiter.FilterDataByCODE(backdata.Tables[0]).DefaultView;

                                }
                                // The CONCID test runs after the CODETYPEID 9 block rather than
                                // instead of it, so a row matching both sets the right pane twice
                                // and the second assignment wins.
                                if (dr["CONCID"].ToString() != string.Empty)
                                {

                                    // CONCID must be numeric text here. Otherwise Convert.ToInt32
                                    // throws, and nothing in this handler catches it.
                                    ConcID = Convert.ToInt32(dr["CONCID"]);
                                    if (ConcID != Int32.MaxValue)
                                    {
                                        string conditionWhere = string.Format("CONCID='{0}'", ConcID.ToString());
                                        if (ConcCodeSet == null || ConcCodeSet.Tables.Count < 1)
                                        {
                                            LogManage LogManages = new LogManage();
                                            LogEntity logEntity = LogManages.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetNodeSql", EnumLogType.数据查询, EnumLogLevel.错误, "获取代码集合关系数据表数据为null", string.Empty, "获取代码集合关系数据表数据为null", string.Empty);
                                            LogManages.Wirte(logEntity);
                                            Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetNodeSql", ServiceLogType.数据查询, ServiceLogLevel.错误, "获取代码集合关系数据表数据为null", string.Empty, "获取代码集合关系数据表数据为null", string.Empty);
                                            return;
                                        }

                                        DataView CODECONCDV = ConcCodeSet.Tables[0].DefaultView;

                                        CODECONCDV.RowFilter = conditionWhere;
                                        // Only the first relation row for this CONCID decides the
                                        // path. If its CODETYPEID is 9, the index path is used;
                                        // otherwise GetCodeList filters the HavingDataView table.
                                        if (CODECONCDV[0]["CODETYPEID"].ToString().Trim() == "9")
                                        {
                                            ArrayList array = new ArrayList();

                                            GetIndexData(Trv_CodeList.SelectedNode, ref array, ConcCodeSet, false);

                                            string[] VALUE = (string[])array.ToArray(System.Type.GetType("System.String"));
                                            DataSet backdata = new CGetService().Get_TSM_STOCKINDEX(VALUE);

                                            this.uCodeRightSelect1.StandByDataSource = CCommonDataFiter.FilterDataByCODE(backdata.Tables[0]).DefaultView;
                                        }
                                        else
                                        {
                                            GetCodeList(ConcID);
                                        }
                                    }
                                }
                                else
                                {
                                    // Without a CONCID, the Flag column picks the source. A
                                    // top-level Flag 1 row (Pid 0) shows every code of the
                                    // language. Flag 0 rows come from AddIndicatorsBlockData, Flag
                                    // 2 from AddTreeViewConceptStock, and Flags 5 and 6 from
                                    // AddFundNode.
                                    if (Convert.ToInt32(dr["Pid"]) == 0 && dr["Flag"].ToString() == "1")
                                    {
                                        CDataQueryCommon.HavingDataView.RowFilter = string.Format("LANGTYPEID = {0}", CDataQueryCommon.m_LangTypeID);
                                        CDataQueryCommon.HavingDataView.Sort = "CODE";
                                        this.uCodeRightSelect1.StandByDataSource = CDataQueryCommon.HavingDataView;
                                    }
                                    else if (dr["Flag"].ToString() == "0")
                                    {
                                        // For Flag 0, the custom-block root (Pid 0) reads codes
                                        // for all blocks with an empty array. A child passes its
                                        // UPDATEID, which AddIndicatorsBlockData copied from the
                                        // first column of its BlockNameInfo row.
                                        DataSet xmldata = ReadCustomBlockInfo();
                                        if (dr["Pid"].ToString().Trim() == "0")
                                        {
                                            this.uCodeRightSelect1.StandByDataSource =
                                                CCommonDataFiter.FilterDataByCODE(CCommonDataFiter.ReadDataForXMLFiter(xmldata, new string[] { })).DefaultView;
                                        }
                                        else
                                        {
                                            this.uCodeRightSelect1.StandByDataSource =
                                                CCommonDataFiter.FilterDataByCODE(CCommonDataFiter.ReadDataForXMLFiter(xmldata, new string[] { dr["UPDATEID"].ToString() })).DefaultView;
                                        }


                                    }
                                    else if (dr["Flag"].ToString() == "2")
                                    {
                                        // AddTreeViewConceptStock gives its header row PID 1456,
                                        // so clicking the header asks for every plate with an
                                        // empty array. Clicking a plate row (whose PID is the
                                        // header's NODEID) passes its own trimmed title.
                                        if (dr["Pid"].ToString().Trim() == "1456")
                                        {
                                            DT = GetBlockCodeInfoByNode(new string[] { });
                                            this.uCodeRightSelect1.StandByDataSource = CCommonDataFiter.ReadDataFiterForConceptStock(DT).DefaultView;
                                        }
                                        else
                                        {
                                            DT = GetBlockCodeInfoByNode(new string[] { Trv_CodeList.SelectedNode.Text.Trim() });
                                            this.uCodeRightSelect1.StandByDataSource = CCommonDataFiter.ReadDataFiterForConceptStock(DT).DefaultView;
                                        }
                                    }
                                    else if (dr["Flag"].ToString() == "5")
                                    {
                                        // AddFundNode gives both fund category rows PID 1458, so a
                                        // category asks for all funds with an empty array. A leaf
                                        // passes its trimmed text wrapped in single quotes, e.g. X
                                        // becomes 'X'.
                                        if (dr["Pid"].ToString().Trim() == "1458")
                                        {
                                            DT = new CGetService().Get_FundByManage(new string[] { }).Tables[0];
                                            this.uCodeRightSelect1.StandByDataSource = CCommonDataFiter.ReadDataFiterForConceptStock(DT).DefaultView;
                                        }
                                        else
                                        {
                                            DT = new CGetService().Get_FundByManage(new string[] { "'" + Trv_CodeList.SelectedNode.Text.Trim() + "'" }).Tables[0];
                                            this.uCodeRightSelect1.StandByDataSource = CCommonDataFiter.ReadDataFiterForConceptStock(DT).DefaultView;
                                        }
                                    }
                                    else if (dr["Flag"].ToString() == "6")
                                    {
                                        if (dr["Pid"].ToString().Trim() == "1458")
                                        {
                                            DT = new CGetService().Get_FundByDepName(new string[] { }).Tables[0];
                                            this.uCodeRightSelect1.StandByDataSource = CCommonDataFiter.ReadDataFiterForConceptStock(DT).DefaultView;
                                        }
                                        else
                                        {
                                            DT = new CGetService().Get_FundByDepName(new string[] { "'" + Trv_CodeList.SelectedNode.Text.Trim() + "'" }).Tables[0];
                                            this.uCodeRightSelect1.StandByDataSource = CCommonDataFiter.ReadDataFiterForConceptStock(DT).DefaultView;
                                        }
                                    }
                                    else
                                    {
                                        // Any other row clears the right pane. CODETYPEID 9 rows
                                        // are excluded because the block above already assigned
                                        // their data.
                                        if (dr["CODETYPEID"].ToString() != "9")
                                        {
                                            this.uCodeRightSelect1.StandByDataSource = null;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Cleared here, so only the first click after an expand or collapse is skipped.
                m_OpreateNode = false;
            }
        }
        /// <summary>
        /// 获取概念板块和自定义板块数据
        /// </summary>
        private DataTable GetBlockCodeInfoByNode(string[] NodeTextcondition)
        {
            // Returns the first table of Get_TSM_CONCEPTPLATEQUERY for the given plate titles, or
            // an empty DataTable when the service returns null. Callers pass an empty array when
            // every plate is wanted. The click handler displays the result, and MergeData
            // intersects it with other sources.
            DataTable ReturnDataTable = new DataTable();
            DataSet ConceptDataSet = new CGetService().Get_TSM_CONCEPTPLATEQUERY(NodeTextcondition, 1);

            #region 查询概念板块数据
            if (ConceptDataSet != null)
            {
                ReturnDataTable = ConceptDataSet.Tables[0];
            }
            #endregion
            return ReturnDataTable;
        }
        private void Trv_CodeList_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // Marks the upcoming Click, raised by the same mouse action, as an expand or collapse
            // so Trv_CodeList_Click skips it.
            m_OpreateNode = true;
        }

        private void Trv_CodeList_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Same reason as BeforeCollapse: expanding a node must not change the right pane.
            m_OpreateNode = true;
        }

        /// <summary>
        /// 设置子节点选中状态
        /// </summary>
        /// <param name="node">选中节点</param>
        /// <param name="check">选中标志</param>
        private void SetCheckedChildNodes(TreeNode node, bool check)
        {
            // Sets every descendant, depth first, to the same state. The caller has detached
            // AfterCheck, so these assignments do not re-enter that handler.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].Checked = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// 设置父节点选中状态
        /// </summary>
        /// <param name="node">选中节点</param>
        /// <param name="check">选中标志</param>
        private void SetCheckedParentNodes(TreeNode node, bool check)//选择父节点
        {
            // Walks up to the root. A parent is checked when any child differs from check, and
            // otherwise takes check. So unchecking one of three checked children keeps the parent
            // checked, and it is cleared only when its last child is unchecked. The original check
            // value, not the parent's new state, is passed up to the next level.
            if (node.Parent != null)
            {
                bool b = false;
                for (int i = 0; i < node.Parent.Nodes.Count; i++)
                {
                    if (check != node.Parent.Nodes[i].Checked)
                    {
                        b = !b;
                        break;
                    }
                }
                node.Parent.Checked = b ? true : check;
                SetCheckedParentNodes(node.Parent, check);
            }
        }
        /// <summary>
        /// 获取子节点
        /// </summary>
        private bool GetChild(TreeNode node)
        {
            // Returns true only when every descendant is checked; a node with no children returns
            // true. The loop keeps going after an unchecked child, so every checked subtree is
            // still visited.
            bool allChildCheck = true;
            for (int i = 0; i < node.Nodes.Count; i++)//遍历父节点的所有子节点
            {
                if (node.Nodes[i].Checked)//选中子节点
                {
                    if (!GetChild(node.Nodes[i]))
                    {
                        allChildCheck = false;
                    }
                    else
                    {
                        // This loop tests all children of node, because node.Nodes[i].Parent is
                        // node itself. A filter fragment is added only when the group is partly
                        // checked; a fully checked group adds no text and is reported through the
                        // true return.
                        bool flag = true;
                        for (int j = 0; j < node.Nodes[i].Parent.Nodes.Count; j++)
                        {
                            if (!node.Nodes[i].Parent.Nodes[j].Checked)
                            {
                                flag = false;
                                break;
                            }
                        }
                        if (flag == false)
                        {
                            if (node.Nodes[i].Tag != null)
                            {
                                string sql = string.Empty;
                                DataRow dr = (DataRow)node.Nodes[i].Tag;
                                if (dr != null)
                                {

                                    int ConcID = Int32.MaxValue;
                                    int CURtype = UserDataConfig.Instance.GetClientType();
                                    // In integrated clients, only Flag 1 rows with a CONCID
                                    // contribute a filter. Block, fund and plate rows are left to
                                    // MergeData. Other clients accept any row that has a CONCID.
                                    if ((CURtype == (int)FuncationType.PersonIntergrated) || (CURtype == (int)FuncationType.OperationIntergrated))
                                    {
                                        if ((dr["Flag"].ToString() == "1") && (dr["CONCID"].ToString() != string.Empty))
                                        {
                                            ConcID = Convert.ToInt32(dr["CONCID"]);
                                            if (ConcID != Int32.MaxValue)
                                            {
                                                sql = this.GetNodeSql(ConcID);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (dr["CONCID"].ToString() != string.Empty)
                                        {
                                            ConcID = Convert.ToInt32(dr["CONCID"]);
                                            if (ConcID != Int32.MaxValue)
                                            {
                                                sql = this.GetNodeSql(ConcID);
                                            }
                                        }
                                    }




                                }
                                if (sql != null && sql != string.Empty)
                                {
                                    if (m_ChildSql != null && m_ChildSql != string.Empty)
                                    {
                                        // Second and later fragments are joined with " or ", and
                                        // m_ManyTerm is raised so GetNode wraps the chain. For
                                        // example, fragments a and b give (a) or (b), which
                                        // GetNode turns into ((a) or (b)).
                                        m_ChildSql = string.Format("{0} or ({1})", m_ChildSql, sql);
                                        m_ManyTerm = true;
                                    }
                                    else
                                    {
                                        m_ChildSql = string.Format("({0})", sql);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    allChildCheck = false;
                }
            }
            return allChildCheck;
        }
        /// <summary>
        /// 获取代码限制内容
        /// </summary>
        /// <param name="_CONCID">概念板块具体编号</param>
        /// <returns>返回代码限制条件</returns>
        private string GetNodeSql(int _CONCID)
        {
            // Builds the same clause as GetCodeList but returns the text instead of applying it.
            // It returns an empty string when no relation row gives a clause. When the relation
            // table is null or has no tables, the error is logged, the access to Tables[0] then
            // throws, and the catch also ends with an empty string.
            string Sql = string.Empty;
            LogManage LogManages = new LogManage();
            LogManages.m_logger.AttachTraceListen(new TextTraceListen());
            try
            {
                string conditionWhere = string.Format("CONCID='{0}'", _CONCID);

                DataSet ConceptCodeSet = new DataSet();
                ConceptCodeSet = new CGetService().GetTRM_CONCCODE();
                if (ConceptCodeSet == null || ConceptCodeSet.Tables.Count < 1)
                {
                    LogEntity logEntity = LogManages.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetNodeSql", EnumLogType.数据查询, EnumLogLevel.错误, "获取代码集合关系数据表数据为null", string.Empty, "获取代码集合关系数据表数据为null", string.Empty);
                    LogManages.Wirte(logEntity);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetNodeSql", ServiceLogType.数据查询, ServiceLogLevel.错误, "获取代码集合关系数据表数据为null", string.Empty, "获取代码集合关系数据表数据为null", string.Empty);
                    Sql = string.Empty;
                }
                StringBuilder WhereSql = new StringBuilder();
                DataView CONCCODEDV = ConceptCodeSet.Tables[0].DefaultView;
                // Setting RowFilter on the relation table's DefaultView leaves that filter in
                // place for any later user of the same view.
                CONCCODEDV.RowFilter = conditionWhere;
                for (int iRow = 0; iRow < CONCCODEDV.Count; iRow++)
                {
                    if (CONCCODEDV[iRow]["CODETYPEFLD"].ToString() != null && CONCCODEDV[iRow]["CODETYPEFLD"].ToString() != string.Empty)
                    {
                        string CONDRELATION = string.Empty;
                        CONDRELATION = CONCCODEDV[iRow]["CONDRELATION"].ToString();
                        string CODETYPEVALUE = CONCCODEDV[iRow]["CODETYPEVALUE"].ToString();
                        if (CONDRELATION != null && CONDRELATION != string.Empty)
                        {
                            if (iRow == CONCCODEDV.Count - 1)
                            {
                                CONDRELATION = string.Empty;
                            }
                            WhereSql.Append(" " + CONCCODEDV[iRow]["CODETYPEFLD"] + " " + CONCCODEDV[iRow]["ASSIGNMENTTYPE"] + " '" + CODETYPEVALUE + "' " + CONDRELATION);
                        }
                        else
                        {
                            WhereSql.Append(" " + CONCCODEDV[iRow]["CODETYPEFLD"] + " " + CONCCODEDV[iRow]["ASSIGNMENTTYPE"] + " '" + CODETYPEVALUE + "'");

                        }
                    }
                }
                // Only non-empty text replaces the initial empty Sql, so callers can test for
                // string.Empty to mean no condition.
                if (WhereSql.ToString() != "")
                {
                    Sql = WhereSql.ToString();
                }
            }
            catch (Exception ex)
            {
                LogEntity logEntity = LogManages.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetNodeSql", EnumLogType.数据查询, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取代码数据异常", string.Empty);
                LogManages.Wirte(logEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetNodeSql", ServiceLogType.数据查询, ServiceLogLevel.错误, ex.ToString(), string.Empty, "获取代码数据异常", string.Empty);
                Sql = string.Empty;
            }
            return Sql;
        }
        /// <summary>
        /// 获取代码
        /// </summary>
        private void GetNode()
        {
            // Rebuilds the right pane from every checked node in combination mode. Checked items
            // inside one group are or-ed and groups are and-ed, and this filter text is applied to
            // HavingDataView's table. In integrated clients, MergeData's code tables are then
            // intersected with the result.
            bool APPEND = false;
            string Sql;
            string WhereSql = string.Empty;
            m_ChildSql = string.Empty;

            DataSet ConceptCodeSet = new DataSet();
            LogManage LogManages = new LogManage();
            // A failed fetch is only logged; the method keeps going, and GetNodeSql fetches the
            // relation table again for each node.
            ConceptCodeSet = new CGetService().GetTRM_CONCCODE();
            if (ConceptCodeSet == null || ConceptCodeSet.Tables.Count < 1)
            {
                LogEntity logEntity = LogManages.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetNodeSql", EnumLogType.数据查询, EnumLogLevel.错误, "获取代码集合关系数据表数据为null", string.Empty, "获取代码集合关系数据表数据为null", string.Empty);
                LogManages.Wirte(logEntity);
                Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetNodeSql", ServiceLogType.数据查询, ServiceLogLevel.错误, "获取代码集合关系数据表数据为null", string.Empty, "获取代码集合关系数据表数据为null", string.Empty);
            }

            int CURtype = UserDataConfig.Instance.GetClientType();
            // In integrated clients, each second-level node with Flag 1 and a CODETYPEID other
            // than 9 is a group, and GetChild runs on it. Everything else is resolved by
            // MergeData.
            if ((CURtype == (int)FuncationType.PersonIntergrated) || (CURtype == (int)FuncationType.OperationIntergrated))
            {
                for (int i = 0; i < this.Trv_CodeList.Nodes.Count; i++)
                {
                    if (this.Trv_CodeList.Nodes[i].Nodes.Count > 0)
                    {
                        for (int j = 0; j < this.Trv_CodeList.Nodes[i].Nodes.Count; j++)
                        {

                            //判断是否所有子节点都选定
                            DataRow dr = (DataRow)this.Trv_CodeList.Nodes[i].Nodes[j].Tag;
                            // The Tag of every second-level node must be a DataRow with Flag and
                            // CODETYPEID columns, or this test throws.
                            if (dr["Flag"].ToString() == "1" && dr["CODETYPEID"].ToString() != "9")
                            {
                                m_ManyTerm = false;
                                m_ChildSql = string.Empty;
                                Sql = string.Empty;
                                // APPEND records that some group is fully checked. Such a group
                                // adds no filter text, so it only matters when no other group
                                // restricts the rows.
                                if (this.GetChild(this.Trv_CodeList.Nodes[i].Nodes[j]))//校验是否所有子节点都选定
                                {
                                    APPEND = true;
                                }
                                if (m_ChildSql != string.Empty)
                                {
                                    if (m_ManyTerm)
                                    {
                                        m_ChildSql = string.Format("({0})", m_ChildSql);
                                    }
                                    Sql += m_ChildSql;
                                }
                                if (Sql != string.Empty)
                                {
                                    if (WhereSql == null || WhereSql == string.Empty)
                                    {
                                        WhereSql = Sql;
                                    }
                                    else
                                    {
                                        // Groups are and-ed in tree order. For example, (a) and
                                        // ((b) or (c)) is the result of one group with one
                                        // fragment and one with two.
                                        WhereSql = string.Format("{0} and {1}", WhereSql, Sql);
                                    }
                                }
                            }
                        }
                    }
                }
                DataTable HavingDataSourceTable = CDataQueryCommon.HavingDataView.Table;
                DataView DV = HavingDataSourceTable.DefaultView;
                // DT starts as an empty table with a single CODE column. MergeData replaces or
                // intersects it and sets IsSelected once any checked block-type node has been
                // seen.
                DataTable DT = new DataTable();
                DT.Columns.Add("CODE");
                bool IsSelected = false;
                MergeData(ref DT, ref IsSelected);
                if (WhereSql != null && WhereSql != string.Empty)
                {
                    // A relation value written as the text null ends up quoted by the clause
                    // builder. This replacement turns 'null' back into the null keyword, e.g. F =
                    // 'null' becomes F = null.
                    WhereSql = WhereSql.Replace("'null'", "null");
                    DV.RowFilter = string.Format("LANGTYPEID = '{0}' and ({1})", CDataQueryCommon.m_LangTypeID.ToString(), WhereSql);
                    DV.Sort = "CODE";
                    // ToTable copies the filtered, sorted rows so they can be intersected with
                    // MergeData's codes without changing the view.
                    DataTable dtsort = DV.ToTable();
                    if (!IsSelected)
                    {
                        this.uCodeRightSelect1.StandByDataSource = DV;
                    }
                    else
                    {
                        // When block-type nodes are checked too, only codes present both in the
                        // filtered rows and in MergeData's table are shown, so both kinds of
                        // condition must hold.
                        this.uCodeRightSelect1.StandByDataSource = CCommonDataFiter.DataTableIntersection(CCommonDataFiter.FilterDataByCODE(DT), dtsort).DefaultView;
                    }

                }
                else if (APPEND)
                {
                    // Nothing restricts the rows but some group is fully checked, so every code of
                    // the language is shown, intersected with MergeData's codes when IsSelected is
                    // set.
                    CDataQueryCommon.HavingDataView.RowFilter = string.Format("LANGTYPEID = {0}", CDataQueryCommon.m_LangTypeID);
                    CDataQueryCommon.HavingDataView.Sort = "CODE";
                    if (!IsSelected)
                    {
                        this.uCodeRightSelect1.StandByDataSource = CDataQueryCommon.HavingDataView;
                    }
                    else
                    {
                        this.uCodeRightSelect1.StandByDataSource = CCommonDataFiter.DataTableIntersection(CDataQueryCommon.HavingDataView.ToTable(), CCommonDataFiter.FilterDataByCODE(DT)).DefaultView;
                    }

                }
                else if (WhereSql == "")
                {
                    // APPEND is always false on this path, so the test reduces to IsSelected. Only
                    // block selections remain, so MergeData's codes are shown alone, or the pane
                    // is cleared when there are none.
                    if (!IsSelected || APPEND)
                    {
                        this.uCodeRightSelect1.StandByDataSource = null;
                    }
                    else
                    {
                        this.uCodeRightSelect1.StandByDataSource = CCommonDataFiter.FilterDataByCODE(DT).DefaultView;
                    }

                }
                else
                {
                    this.uCodeRightSelect1.StandByDataSource = null;
                }

            }
            else
            {
                // In other clients, each top-level node with children is a group. GetChild runs on
                // the top-level node itself, so its direct children are the or-ed items, and no
                // intersection with block data takes place.
                for (int i = 0; i < this.Trv_CodeList.Nodes.Count; i++)
                {
                    if (this.Trv_CodeList.Nodes[i].Nodes.Count > 0)
                    {
                        m_ManyTerm = false;
                        m_ChildSql = string.Empty;
                        Sql = string.Empty;
                        if (this.GetChild(this.Trv_CodeList.Nodes[i]))
                        {
                            APPEND = true;
                        }
                        if (m_ChildSql != string.Empty)
                        {
                            if (m_ManyTerm)
                            {
                                m_ChildSql = string.Format("({0})", m_ChildSql);
                            }
                            Sql += m_ChildSql;
                        }
                        if (Sql != string.Empty)
                        {
                            if (WhereSql == null || WhereSql == string.Empty)
                            {
                                WhereSql = Sql;
                            }
                            else
                            {
                                WhereSql = string.Format("{0} and {1}", WhereSql, Sql);
                            }
                        }
                    }
                }
                DataTable HavingDataSourceTable = CDataQueryCommon.HavingDataView.Table;
                DataView DV = HavingDataSourceTable.DefaultView;
                if (WhereSql != null && WhereSql != string.Empty)
                {
                    DV.RowFilter = string.Format("LANGTYPEID = '{0}' and ({1})", CDataQueryCommon.m_LangTypeID.ToString(), WhereSql);
                    DV.Sort = "CODE";
                    this.uCodeRightSelect1.StandByDataSource = DV;
                }
                else if (APPEND)
                {
                    CDataQueryCommon.HavingDataView.RowFilter = string.Format("LANGTYPEID = {0}", CDataQueryCommon.m_LangTypeID);
                    CDataQueryCommon.HavingDataView.Sort = "CODE";
                    this.uCodeRightSelect1.StandByDataSource = CDataQueryCommon.HavingDataView;
                }
                else
                {
                    this.uCodeRightSelect1.StandByDataSource = null;
                }
            }

            // Processes pending window messages before returning to the AfterCheck handler, which
            // then reattaches itself and resumes tree painting.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// 概念板块,自定义板块合并数据
        /// </summary>
        private void MergeData(ref DataTable m_dtParent, ref bool IsSelected)
        {
            // Collects the candidates: the children of the first top-level node plus every other
            // top-level node. The tree must therefore have at least one node, or Nodes[0] throws.
            CGetService GetPostService = new CGetService();
            IsSelected = false;
            ArrayList m_arrayList = new ArrayList();
            foreach (TreeNode tn in this.Trv_CodeList.Nodes[0].Nodes)
            {
                m_arrayList.Add(tn);
            }
            for (int i = 1; i < this.Trv_CodeList.Nodes.Count; i++)
            {
                m_arrayList.Add(this.Trv_CodeList.Nodes[i]);
            }

            for (int i = 0; i < m_arrayList.Count; i++)
            {
                TreeNode m_tn = new TreeNode();
                m_tn = (TreeNode)m_arrayList[i];
                int flag = 0;
                // Only checked nodes that have children are examined. Their checked children are
                // handled through the parent, never on their own.
                if (m_tn.Checked && m_tn.Nodes.Count != 0)
                {
                    DataRow m_dr = (DataRow)m_tn.Tag;
                    LogManage LogManages = new LogManage();

                    // The relation table is fetched once per examined node and used only by
                    // GetIndexData on the CODETYPEID 9 path.
                    DataSet ConceptCodeSet = GetPostService.GetTRM_CONCCODE();

                    try
                    {
                        // flag marks a CODETYPEID 9 node. If the row lacks that column, the
                        // exception is logged and flag stays 0.
                        if (m_dr["CODETYPEID"].ToString() == "9")
                        {
                            flag = 1;
                        }
                        else
                        {
                            flag = 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogEntity logEntity = LogManages.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetNodeSql", EnumLogType.数据查询, EnumLogLevel.错误, ex.ToString(), string.Empty, "获取代码数据异常", string.Empty);
                        LogManages.Wirte(logEntity);
                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCodeAllSelect", "GetNodeSql", ServiceLogType.数据查询, ServiceLogLevel.错误, ex.ToString(), string.Empty, "获取代码数据异常", string.Empty);

                    }
                    // Flags 0, 2, 5 and 6, and CODETYPEID 9, mark block-type nodes whose children
                    // stand for code lists. IsSelected tells GetNode that DT now carries a
                    // restriction, even if its contents end up empty.
                    if ((m_dr["Flag"].ToString() == "2") ||
                        (m_dr["Flag"].ToString() == "0") ||
                        (m_dr["Flag"].ToString() == "5") ||
                        (m_dr["Flag"].ToString() == "6") ||
                        flag == 1)
                    {
                        IsSelected = true;
                        #region 概念板块 获取概念板块所有的股票代码 代码数据池的数据过滤 自定义板块
                        // If every child is checked, the whole source is fetched with an empty
                        // array. Otherwise only the checked children's values are passed.
                        bool flgChecked = true;
                        foreach (TreeNode tn in m_tn.Nodes)
                        {
                            if (!tn.Checked)
                            {
                                flgChecked = false;
                                break;
                            }
                        }
                        if (flgChecked)
                        {
                            if (m_dr["Flag"].ToString() == "2")
                            {
                                // Same rule for every source: while m_dtParent has no rows the new
                                // table replaces it, and afterwards tables are intersected. For
                                // example, {A,B} then {B,C} gives {B}, but if the first source
                                // returns no rows the second is taken whole.
                                if (m_dtParent.Rows.Count == 0)
                                {
                                    m_dtParent = GetBlockCodeInfoByNode(new string[] { });
                                }
                                else
                                {
                                    m_dtParent = CCommonDataFiter.DataTableIntersection(m_dtParent, GetBlockCodeInfoByNode(new string[] { }));
                                }
                            }
                            if (m_dr["Flag"].ToString() == "0")
                            {
                                DataSet xmlSet = ReadCustomBlockInfo();
                                if (m_dtParent.Rows.Count == 0)
                                {
                                    m_dtParent = CCommonDataFiter.ReadDataForXMLFiter(xmlSet, new string[] { });
                                }
                                else
                                {
                                    m_dtParent = CCommonDataFiter.DataTableIntersection(m_dtParent,
                                        CCommonDataFiter.ReadDataForXMLFiter(xmlSet, new string[] { }));
                                }
                            }
                            if (m_dr["Flag"].ToString() == "5")
                            {
                                if (m_dtParent.Rows.Count == 0)
                                {
                                    m_dtParent = GetPostService.Get_FundByManage(new string[] { }).Tables[0];
                                }
                                else
                                {
                                    m_dtParent = CCommonDataFiter.DataTableIntersection(m_dtParent, GetPostService.Get_FundByManage(new string[] { }).Tables[0]);
                                }
                            }
                            if (m_dr["Flag"].ToString() == "6")
                            {
                                if (m_dtParent.Rows.Count == 0)
                                {
                                    m_dtParent = GetPostService.Get_FundByDepName(new string[] { }).Tables[0];
                                }
                                else
                                {
                                    m_dtParent = CCommonDataFiter.DataTableIntersection(m_dtParent, GetPostService.Get_FundByDepName(new string[] { }).Tables[0]);
                                }
                            }
                            if (flag == 1)
                            {
                                if (m_dtParent.Rows.Count == 0)
                                {
                                    m_dtParent = GetPostService.Get_TSM_STOCKINDEX(new string[] { }).Tables[0];
                                }
                                else
                                {
                                    m_dtParent = CCommonDataFiter.DataTableIntersection(m_dtParent, GetPostService.Get_TSM_STOCKINDEX(new string[] { }).Tables[0]);
                                }

                            }
                        }
                        else
                        {
                            // Partly checked: values are gathered from the checked children only,
                            // so the service narrows the fetch to them.
                            ArrayList array = new ArrayList();
                            foreach (TreeNode tn in m_tn.Nodes)
                            {
                                if (tn.Checked)
                                {
                                    if (m_dr["Flag"].ToString() == "2")
                                    {
                                        // Plate and fund children add their trimmed text once
                                        // each. Custom-block children add their UPDATEID.
                                        // CODETYPEID 9 children add the CODETYPEVALUE of their
                                        // checked leaves through GetIndexData.
                                        if (!array.Contains(tn.Text.Trim())) array.Add(tn.Text.Trim());
                                    }
                                    else if (m_dr["Flag"].ToString() == "0")
                                    {
                                        DataRow dr = (DataRow)tn.Tag;
                                        if (dr != null && dr["UPDATEID"] != null) array.Add(dr["UPDATEID"].ToString());
                                    }
                                    else if (m_dr["Flag"].ToString() == "5" || m_dr["Flag"].ToString() == "6")
                                    {
                                        if (!array.Contains(tn.Text.Trim())) array.Add(tn.Text.Trim());
                                    }
                                    else if (flag == 1)
                                    {

                                        // IsDouble true means GetIndexData does not force nodes
                                        // checked; it only reads leaves the user has already
                                        // checked.
                                        GetIndexData(tn, ref array, ConceptCodeSet, true);
                                    }
                                }
                            }
                            // Nothing is fetched when no value was gathered, so m_dtParent keeps
                            // its previous contents for this node.
                            string[] VALUE = (string[])array.ToArray(System.Type.GetType("System.String"));
                            if (VALUE.Length != 0)
                            {
                                if (m_dr["Flag"].ToString() == "2")
                                {
                                    if (m_dtParent.Rows.Count == 0)
                                    {
                                        m_dtParent = GetBlockCodeInfoByNode(VALUE);
                                    }
                                    else
                                    {
                                        m_dtParent = CCommonDataFiter.DataTableIntersection(m_dtParent, GetBlockCodeInfoByNode(VALUE));
                                    }
                                }
                                else if (m_dr["Flag"].ToString() == "0")
                                {
                                    DataSet xmlSet = ReadCustomBlockInfo();
                                    if (m_dtParent.Rows.Count == 0)
                                    {
                                        m_dtParent = CCommonDataFiter.ReadDataForXMLFiter(xmlSet, VALUE);
                                    }
                                    else
                                    {
                                        m_dtParent = CCommonDataFiter.DataTableIntersection(m_dtParent, CCommonDataFiter.ReadDataForXMLFiter(xmlSet, VALUE));
                                    }
                                }
                                else if (m_dr["Flag"].ToString() == "5")
                                {
                                    // Fund names are wrapped in single quotes before the call, as
                                    // in the click handler. For example, X becomes 'X'.
                                    for (int j = 0; j < VALUE.Length; j++)
                                    {
                                        VALUE[j] = "'" + VALUE[j] + "'";
                                    }
                                    if (m_dtParent.Rows.Count == 0)
                                    {
                                        m_dtParent = GetPostService.Get_FundByManage(VALUE).Tables[0];
                                    }
                                    else
                                    {
                                        m_dtParent = CCommonDataFiter.DataTableIntersection(m_dtParent, GetPostService.Get_FundByManage(VALUE).Tables[0]);
                                    }
                                }
                                else if (m_dr["Flag"].ToString() == "6")
                                {
                                    for (int j = 0; j < VALUE.Length; j++)
                                    {
                                        VALUE[j] = "'" + VALUE[j] + "'";
                                    }
                                    if (m_dtParent.Rows.Count == 0)
                                    {
                                        m_dtParent = GetPostService.Get_FundByDepName(VALUE).Tables[0];
                                    }
                                    else
                                    {
                                        m_dtParent = CCommonDataFiter.DataTableIntersection(m_dtParent, GetPostService.Get_FundByDepName(VALUE).Tables[0]);
                                    }
                                }
                                else if (flag == 1)
                                {
                                    if (m_dtParent.Rows.Count == 0)
                                    {
                                        m_dtParent = GetPostService.Get_TSM_STOCKINDEX(VALUE).Tables[0];
                                    }
                                    else
                                    {
                                        m_dtParent = CCommonDataFiter.DataTableIntersection(m_dtParent, GetPostService.Get_TSM_STOCKINDEX(VALUE).Tables[0]);
                                    }

                                }
                            }
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// 获取概念板块对应的指数代码
        /// </summary>
        private void GetIndexData(TreeNode m_tn, ref ArrayList m_array, DataSet _CONCCODESet, bool IsDouble)
        {
            // With IsDouble false, each visited node is checked with AfterCheck detached, so no
            // cascade or GetNode run follows. This also guarantees the Checked test below passes
            // for every node in the subtree.
            if (!IsDouble)
            {
                this.Trv_CodeList.AfterCheck -= new System.Windows.Forms.TreeViewEventHandler(this.Trv_CodeList_AfterCheck);
                m_tn.Checked = true;
                this.Trv_CodeList.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.Trv_CodeList_AfterCheck);

            }
            if (m_tn.Checked)
            {
                // A leaf with a CONCID adds the CODETYPEVALUE of the first relation row for that
                // CONCID, skipping values already present. A leaf without a CONCID adds nothing.
                // The filter stays on the relation table's shared DefaultView afterwards.
                if (m_tn.Nodes.Count == 0)
                {
                    DataRow dr = (DataRow)m_tn.Tag;
                    DataView CONCCODEDV = new DataView();
                    CONCCODEDV = _CONCCODESet.Tables[0].DefaultView;
                    //概念板块自定义指数
                    if (dr["CONCID"].ToString() != string.Empty)
                    {
                        string cond = string.Format("CONCID='{0}'", dr["CONCID"].ToString());
                        CONCCODEDV.RowFilter = cond;
                        if (CONCCODEDV != null)
                        {
                            if (!m_array.Contains(CONCCODEDV[0]["CODETYPEVALUE"]))
                            {
                                m_array.Add(CONCCODEDV[0]["CODETYPEVALUE"]);
                            }
                        }
                    }
                }
                else
                {
                    foreach (TreeNode m_Node in m_tn.Nodes)
                    {
                        // Inner nodes add nothing themselves; values come only from leaves,
                        // gathered in tree order.
                        GetIndexData(m_Node, ref m_array, _CONCCODESet, IsDouble);
                    }
                }
            }
        }
        /// <summary>
        /// 多代码集合选择。
        /// </summary>
        private void cke_combination_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors AllCode_CheckedChanged: AllCode is unchecked without firing its handler, and
            // the tree panel is re-enabled. Tree checkboxes then follow this box, and the right
            // pane is cleared either way so nothing from the previous mode remains.
            this.AllCode.CheckedChanged -= new System.EventHandler(this.AllCode_CheckedChanged);
            this.AllCode.Checked = false;
            this.panelControl2.Enabled = true;
            this.AllCode.CheckedChanged += new System.EventHandler(this.AllCode_CheckedChanged);
            if (this.cke_combination.Checked)
            {
                this.Trv_CodeList.CheckBoxes = true;
            }
            else
            {
                this.Trv_CodeList.CheckBoxes = false;
            }
            this.uCodeRightSelect1.StandByDataSource = null;

        }
        #region 代码集合数据逻辑处理

        private void Trv_CodeList_AfterCheck(object sender, TreeViewEventArgs e)
        {
            //先去掉事件  
            this.Trv_CodeList.AfterCheck -= new System.Windows.Forms.TreeViewEventHandler(this.Trv_CodeList_AfterCheck);
            // AfterCheck is detached first because SetCheckedChildNodes and SetCheckedParentNodes
            // change Checked on other nodes, which would otherwise raise this handler again for
            // each of them. BeginUpdate and EndUpdate batch the repaint.
            this.Trv_CodeList.BeginUpdate();
            SetCheckedChildNodes(e.Node, e.Node.Checked);
            SetCheckedParentNodes(e.Node, e.Node.Checked);
            // GetNode recomputes the right pane from the whole tree, not only from the node that
            // changed.
            this.GetNode();
            this.Trv_CodeList.EndUpdate();
            //重新添加事件  
            this.Trv_CodeList.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.Trv_CodeList_AfterCheck);
        }
        #endregion

        /// <summary>
        /// Set by GetChild when a group gives more than one fragment. GetNode clears it before each
        /// group and, if it was set, wraps that group in parentheses.
        /// </summary>
        bool m_ManyTerm = false;

        private void Trv_CodeList_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }
        #region 自定义板块操作
        /// <summary>
        /// 读取自定义板块数据信息
        /// </summary>
        private DataSet ReadCustomBlockInfo()
        {
            // Loads the custom-block XML at CustomBlockPath into a data set named CustomCodeInfo.
            // A read failure shows a message box and continues with whatever tables were read. A
            // missing file yields the two empty tables from CreateCustomBlock.
            DataSet m_Ds = new DataSet("CustomCodeInfo");
            if (File.Exists(CustomBlockPath))
            {
                try
                {
                    m_Ds.ReadXml(CustomBlockPath);
                }
                catch (System.Exception)
                {
                    MessageBox.Show("数据无效！");
                }
                // A file with no tables gets both tables from CreateCustomBlock. A file with
                // exactly one table keeps it and gains an empty CodeTable with No and Code
                // columns.
                if (m_Ds.Tables.Count == 0)
                {
                    CreateCustomBlock(ref m_Ds);
                    if (m_Ds.Tables.Count == 1)
                    {
                        DataTable dt = new DataTable("CodeTable");
                        dt.Columns.Add("No");
                        dt.Columns.Add("Code");
                        m_Ds.Tables.Add(dt);
                    }
                }
                else if (m_Ds.Tables.Count == 1)
                {
                    DataTable dt = new DataTable("CodeTable");
                    dt.Columns.Add("No");
                    dt.Columns.Add("Code");
                    m_Ds.Tables.Add(dt);
                }
            }
            else
            {
                CreateCustomBlock(ref m_Ds);
            }
            return m_Ds;
        }
        /// <summary>
        /// 生成自定义板块实体表
        /// </summary>
        private void CreateCustomBlock(ref DataSet m_Ds)
        {
            // Adds only the tables missing by name: BlockNameInfo with No, BlockName and
            // BlockType, and CodeTable with No and Code. Existing tables and their rows are left
            // untouched.
            if (!m_Ds.Tables.Contains(BlockNameInfo))
            {
                DataTable dtBlockNameInfo = new DataTable(BlockNameInfo);
                dtBlockNameInfo.Columns.Add("No");
                dtBlockNameInfo.Columns.Add("BlockName");
                dtBlockNameInfo.Columns.Add("BlockType");
                m_Ds.Tables.Add(dtBlockNameInfo);
            }
            if (!m_Ds.Tables.Contains("CodeTable"))
            {
                DataTable dt = new DataTable("CodeTable");
                dt.Columns.Add("No");
                dt.Columns.Add("Code");
                m_Ds.Tables.Add(dt);
            }
        }
        /// <summary>
        /// 获取自定义板块路径地址
        /// </summary>
        public string CustomBlockPath
        {
            get
            {
                // Computed on each read from the application path, the configured client system
                // folder and the fixed file name. If the configured part is a rooted path,
                // Path.Combine returns it alone and the application path is dropped.
                string FavoritesPath = System.IO.Path.Combine(UserDataConfig.GetApplicationPath(),
                                                              UserDataConfig.configXml.GetTypeVaule(ClientConfigEnmu.UserClientSystemPath));

                FavoritesPath = System.IO.Path.Combine(FavoritesPath, "CCustomBlockCodeData.xml");
                return FavoritesPath;
            }
        }
        /// <summary>
        /// Table name used by CreateCustomBlock and by the lookup in AddIndicatorsBlockData.
        /// </summary>
        const string BlockNameInfo = "BlockNameInfo";
        #endregion
        #region 实现检索
        private void Trv_CodeList_MouseUp(object sender, MouseEventArgs e)
        {
            // Only right-button releases are forwarded, with the tree as sender. Other buttons, or
            // having no subscriber, do nothing.
            if (e.Button == MouseButtons.Right)
            {
                if (this.MouseRightShowPopuphandle != null)
                {
                    MouseRightShowPopuphandle(sender, e);
                }
            }
        }
        /// <summary>
        /// Raised for right-button releases on the tree, so the host can show its own popup menu.
        /// </summary>
        public event System.Windows.Forms.MouseEventHandler MouseRightShowPopuphandle;

        #endregion


        private void Trv_CodeList_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label edits are passed on unchanged to the host; nothing here accepts or cancels
            // them.
            if (this.AfterLabelEditHandle != null)
            {
                this.AfterLabelEditHandle(sender, e);
            }
        }

        /// <summary>
        /// Raised after a node label edit, carrying the original event arguments.
        /// </summary>
        public event NodeLabelEditEventHandler AfterLabelEditHandle;

        /// <summary>
        /// NODEID of the header row most recently added by one of the Add helpers, as text; the
        /// children added just after it use it as their PID.
        /// </summary>
        string P_ID;

        DataTable m_DtClone;

        /// <summary>
        /// 获取概念股数据
        /// </summary>
        DataTable AddTreeViewConceptStock(DataTable m_ConceptStock)
        {
            // Adds a header row with PID 1456 and Flag 2, then one child per row of
            // Get_TSM_CONCEPTPLATE(1) under the header's NODEID. A null table is returned as it
            // is.
            if (m_ConceptStock != null)
            {
                // New NODEID and ShowOrder values are the current maximum plus one, recomputed
                // before each insert. For example, a max NODEID of 120 gives the header 121 and
                // plates 122, 123 and so on. The table needs at least one row, because on an empty
                // table Compute returns DBNull and int.Parse of its empty text throws.
                object k = m_ConceptStock.Compute("max(NODEID)", null);
                P_ID = ((int.Parse(k.ToString())) + 1).ToString();

                object o2 = m_ConceptStock.Compute("max(ShowOrder)", null);

                DataRow dm = m_ConceptStock.NewRow();
                dm["NODEID"] = P_ID;
                dm["NODETYPE"] = "1";
                dm["PID"] = "1456";
                dm["MID"] = "1";
                dm["LANGTYPEID"] = "1";
                dm["ShowOrder"] = (int.Parse(o2.ToString()) + 1).ToString();
                dm["TITLE"] = "概念板块";
                dm["Flag"] = 2;
                m_ConceptStock.Rows.Add(dm);



                ///概念数据表
                DataSet ddf = new GTA.ZENVOVEL.UI.UClientUI.Common.CGetService().Get_TSM_CONCEPTPLATE(1);
                //添加新的概念板块
                if (ddf != null)
                {
                    foreach (DataRow i in ddf.Tables[0].Rows)
                    {
                        k = m_ConceptStock.Compute("max(NODEID)", null);
                        string NodeID = ((int.Parse(k.ToString())) + 1).ToString();

                        o2 = m_ConceptStock.Compute("max(ShowOrder)", null);

                        dm = m_ConceptStock.NewRow();
                        dm["NODEID"] = NodeID;
                        dm["NODETYPE"] = "1";
                        dm["PID"] = P_ID;
                        dm["MID"] = "1";
                        dm["LANGTYPEID"] = "1";
                        dm["ShowOrder"] = (int.Parse(o2.ToString()) + 1).ToString();
                        // A plate's title is the first column of its service row; Flag 2 routes
                        // clicks on it to GetBlockCodeInfoByNode.
                        dm["TITLE"] = i[0].ToString();
                        dm["Flag"] = 2;
                        m_ConceptStock.Rows.Add(dm);
                    }
                }
            }
            return m_ConceptStock;
        }

        /// <summary>
        /// 添加自定义树状板块数据
        /// </summary>
        DataTable AddIndicatorsBlockData(DataTable m_BlockData)
        {
            m_DtClone = m_BlockData.Clone();
            if (m_BlockData != null)
            {
                object k = null;
                // An empty table starts counting from 0, so the header gets NODEID 1 and ShowOrder
                // 1. Unlike the other Add helpers, this one copes with no rows.
                if (m_BlockData.Rows.Count == 0)
                {
                    k = "0";
                }
                else
                {
                    k = m_BlockData.Compute("max(NODEID)", null);
                }
                P_ID = ((int.Parse(k.ToString())) + 1).ToString();

                object o2 = m_BlockData.Rows.Count == 0 ? "0" : m_BlockData.Compute("max(ShowOrder)", null);


                DataRow dm = m_BlockData.NewRow();
                dm["NODEID"] = P_ID;
                dm["NODETYPE"] = "1";
                // The header is placed at top level (PID 0) with Flag 0, which is how the click
                // handler recognises the custom-block root.
                dm["PID"] = "0";
                dm["MID"] = "1";
                dm["LANGTYPEID"] = "1";
                dm["ShowOrder"] = (int.Parse(o2.ToString()) + 1).ToString();
                dm["TITLE"] = "自定义板块";
                dm["Flag"] = 0;
                m_BlockData.Rows.Add(dm);




                ///自定义板块数据表
                DataSet IndicatorsBlockDataSet = GetBlockData();
                // Only BlockNameInfo rows whose BlockType equals CDataQueryCommon.ModelTypeID
                // become Flag 0 children. Column 0 is kept as UPDATEID, which ReadDataForXMLFiter
                // receives later, and column 1 becomes the title.
                if (IndicatorsBlockDataSet.Tables.Count != 0)
                {
                    DataTable IndicatorsBlockDataTable = IndicatorsBlockDataSet.Tables[BlockNameInfo];
                    DataRow[] ddf = IndicatorsBlockDataTable.Select("BlockType='" + GTA.ZENVOVEL.UI.UClientUI.Common.CDataQueryCommon.ModelTypeID + "'");
                    foreach (DataRow i in ddf)
                    {
                        {
                            k = m_BlockData.Compute("max(NODEID)", null);
                            o2 = m_BlockData.Compute("max(ShowOrder)", null);
                            dm = m_BlockData.NewRow();
                            dm["NODEID"] = (int.Parse(k.ToString()) + 1).ToString();
                            dm["NODETYPE"] = "1";
                            dm["PID"] = P_ID;
                            dm["MID"] = "1";
                            dm["LANGTYPEID"] = "1";
                            dm["ShowOrder"] = (int.Parse(o2.ToString()) + 1).ToString();
                            dm["TITLE"] = i[1].ToString();
                            dm["Flag"] = 0;
                            dm["UPDATEID"] = i[0].ToString();
                            m_BlockData.Rows.Add(dm);
                        }
                    }
                }
            }
            return m_BlockData;
        }
        //给基金类别添加树形结构
        DataTable AddFundNode(DataTable m_Source)
        {
            // For each row of GetTSM_FUNDCONCTREE, adds a category row under PID 1458. A category
            // with NODEID 1 gets Flag 5 and takes its children from the MCONME table; any other
            // gets Flag 6 and takes them from the DEPNAME table of Get_TSM_FUNDCONCEPTPLATE.
            DataTable DtFund = new GTA.ZENVOVEL.UI.UClientUI.Common.CGetService().GetTSM_FUNDCONCTREE().Tables[0];
            DataSet DsPlate = new GTA.ZENVOVEL.UI.UClientUI.Common.CGetService().Get_TSM_FUNDCONCEPTPLATE();
            if (m_Source != null)
            {
                // A null fund table returns the source unchanged, with no fund rows added.
                if (DtFund == null)
                {
                    return m_Source;
                }
                foreach (DataRow i in DtFund.Rows)
                {
                    object k = m_Source.Compute("max(NODEID)", null);
                    // P_ID is refreshed per category, so each category's children point at their
                    // own parent's NODEID.
                    P_ID = ((int.Parse(k.ToString())) + 1).ToString();

                    object sw = m_Source.Compute("max(ShowOrder)", null);

                    DataRow dm = m_Source.NewRow();
                    dm["NODEID"] = P_ID;
                    dm["NODETYPE"] = "1";
                    dm["PID"] = "1458";
                    dm["MID"] = "1";
                    dm["LANGTYPEID"] = "1";
                    dm["ShowOrder"] = (int.Parse(sw.ToString()) + 1).ToString();
                    dm["TITLE"] = i["NODETITLE"].ToString();
                    if (i["NODEID"].ToString() == "1")
                    {
                        dm["Flag"] = 5;
                    }
                    else
                    {
                        dm["Flag"] = 6;
                    }
                    m_Source.Rows.Add(dm);

                    if (DsPlate != null)
                    {
                        // Children are added only when the plate set has at least two tables. A
                        // named table that is absent gives null and is skipped, leaving the
                        // category without children.
                        if (DsPlate.Tables.Count != 0 && DsPlate.Tables.Count >= 2)
                        {
                            DataTable dt = new DataTable();

                            string Flag = null;
                            if (i["NODEID"].ToString() == "1")
                            {
                                dt = DsPlate.Tables["MCONME"];
                                Flag = "5";
                            }
                            else
                            {
                                dt = DsPlate.Tables["DEPNAME"];
                                Flag = "6";
                            }
                            if (dt != null)
                            {
                                foreach (DataRow n in dt.Rows)
                                {
                                    k = m_Source.Compute("max(NODEID)", null);
                                    string nodeId = (int.Parse(k.ToString()) + 1).ToString();

                                    sw = m_Source.Compute("max(ShowOrder)", null);
                                    dm = m_Source.NewRow();
                                    dm["NODEID"] = nodeId;
                                    dm["NODETYPE"] = "1";
                                    dm["PID"] = P_ID;
                                    dm["MID"] = "1";
                                    dm["LANGTYPEID"] = "1";
                                    dm["ShowOrder"] = (int.Parse(sw.ToString()) + 1).ToString();
                                    dm["TITLE"] = n[0].ToString();
                                    dm["Flag"] = Flag;
                                    m_Source.Rows.Add(dm);
                                }
                            }

                        }
                    }
                }
            }
            return m_Source;
        }
        /// <summary>
        /// 加载自定义板块数据
        /// </summary>
        private DataSet GetBlockData()
        {
            // Reads the same XML file as ReadCustomBlockInfo, showing a message box if it cannot
            // be parsed. Both tables are created only when nothing was read.
            DataSet ds = new DataSet();
            if (File.Exists(CustomBlockPath))
            {
                try
                {
                    ds.ReadXml(CustomBlockPath);
                }
                catch (System.Exception)
                {
                    MessageBox.Show("数据无效！");
                }
            }
            if (ds.Tables.Count == 0)
            {
                CreateCustomBlock(ref ds);
                return ds;
            }
            DataView dv = ds.Tables[0].DefaultView;
            // The filter affects only the first table's DefaultView. DataTable.Select, which
            // AddIndicatorsBlockData uses on the returned set, ignores it.
            dv.RowFilter = "BlockType=" + GTA.ZENVOVEL.UI.UClientUI.Common.CDataQueryCommon.FieldTypeID.ToString();
            return ds;
        }
    }
}
