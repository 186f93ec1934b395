/*
 * Builds and drives a tree of selectable indicators for the custom query screen. On load it
 * fetches the tree rows from CGetService and filters them by CDataQueryCommon's field type ID,
 * language and display flag, sorted by ShowOrder. CreateTreeNode turns those rows into TreeNodes
 * and colours red any node whose backing database is reported absent. A double-click turns the
 * chosen node, or the field children of a group node, into CCustomBrowseItem objects and raises
 * IndicatorsSelectEvent with them. OrientationField searches the built tree for a field by title
 * and ConcID and selects it, using the m_IsOK flag shared with its recursive helper.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery.SetParameter;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls
{
	/// <summary>
	/// 指标选择用户控件
	/// </summary>
    public partial class UCIndicatorsSelect : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Taken from CDataQueryCommon.FieldTypeID on each load and used only as the MID value in
        /// the tree row filter; -1 until the first load gets data.
        /// </summary>
        private int m_MID = -1;//数据库ID
        /// <summary>
        /// Shared by OrientationField and GetOrientationField: set true at the first match so every
        /// loop level stops, and reset before and after each search so a new search starts clean.
        /// </summary>
        private bool m_IsOK = false;//是否定位到节点
        /// <summary>
        ///指标选择事件
        /// </summary>
        public IndicatorsSelectHander IndicatorsSelectEvent;
        /// <summary>
        /// 指标选择控件构造函数
        /// </summary>
        public UCIndicatorsSelect()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCIndicatorsSelect_Load(object sender, EventArgs e)
        {
            // In the designer the control must not call the data services, so tree loading runs
            // only at run time.
            if (this.DesignMode == false)
            {
                // Any exception while loading is logged and swallowed, so the tree keeps whatever
                // nodes it had before the failing step.
                try
                {
                    //获取子树信息
                    DataSet NodeTreeSet = new DataSet();
                    // The empty DataSet created above is replaced at once; a null or table-less
                    // result leaves the tree untouched.
                    NodeTreeSet = new CGetService().GetTreeData();
                    if (NodeTreeSet != null && NodeTreeSet.Tables.Count > 0)
                    {
                        m_MID = CDataQueryCommon.FieldTypeID;
                        DataView _dvNodeTree = NodeTreeSet.Tables[0].DefaultView;
                        // MID and IsView are compared as numbers and LANGTYPEID as a quoted
                        // string, e.g. MID 3, language 1, display 1 gives "MID=3 and
                        // LANGTYPEID='1' and IsView=1".
                        _dvNodeTree.RowFilter = string.Format("MID={0} and LANGTYPEID='{1}' and IsView={2}", m_MID, CDataQueryCommon.m_LangTypeID,CDataQueryCommon.m_IsDisplay);
                        _dvNodeTree.Sort = "ShowOrder";
                        DataTable dt = new DataTable();
                        // ToTable copies only the filtered rows in ShowOrder order, so node order
                        // in the tree follows ShowOrder and each node's Tag row belongs to this
                        // copy, not the service table.
                        dt = _dvNodeTree.ToTable();
                        DataView tDataView = dt.DefaultView;
                        //指标选择加载
                        TreeNode _CurrentTreeNode = CreateTreeNode(tDataView, "NodeID", "Pid", "Title", "root", 0);
                        // The synthetic "root" node from CreateTreeNode is not shown; only its
                        // children become top-level nodes of the control.
                        this.trv_Indicators.Nodes.Clear();
                        foreach (TreeNode _tree in _CurrentTreeNode.Nodes)
                        {
                            this.trv_Indicators.Nodes.Add(_tree);
                        }
                        NodeTreeSet = null;
                        _dvNodeTree = null;
                        dt = null;
                        tDataView = null;
                        // References are dropped and a full blocking garbage collection is forced
                        // once the temporary tables are no longer needed.
                        System.GC.Collect();
                    }
                }
                catch (System.Exception ex)
                {
                    GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity sysLog;
                    // The same error is written through two logging paths: LogManage with a text
                    // trace listener at High level, and Log.WriteErrorLog at Normal level.
                    GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage LogInterface = new ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                    LogInterface.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                    sysLog = LogInterface.CreateErrorLog(
                            "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                            "UCIndicatorsSelect_Load",
                            COMM.EntityClass.Log.EnumLogType.EmphasisLog,
                            COMM.EntityClass.Log.EnumLogLevel.High,
                            ex.ToString(),
                            string.Empty,
                            "窗体Load异常",
                            string.Empty);
                    LogInterface.Wirte(sysLog);
                    Log.WriteErrorLog(
                            "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                            "UCIndicatorsSelect_Load",
                            SERVICE.RalleMex.LogWriteService.EnumLogType.EmphasisLog,
                            SERVICE.RalleMex.LogWriteService.EnumLogLevel.Normal,
                            ex.ToString(),
                            string.Empty,
                            "窗体Load异常",
                            string.Empty);
                }
            }
        }
        /// <summary>
        /// 生成树形节点
        /// </summary>
        /// <param name="_dataView">数据表</param>
        /// <param name="_primaryColName">主键列</param>
        /// <param name="_parentColName">父级列</param>
        /// <param name="_textColName">节点名称列</param>
        /// <param name="_rootNodeText">根节点名称列</param>
        /// <param name="_topNodeTag">顶级节点</param>
        /// <returns>返回树形节点</returns>
        private TreeNode CreateTreeNode(DataView _dataView, string _primaryColName, string _parentColName, string _textColName, string _rootNodeText, object _topNodeTag)
        {
            // Table view rows map a TBID to a DBID; they are used below to find which database
            // backs each field node.
            DataSet _DBNameDataSet = new CGetService().GetTableView();
            DataView _dataViewDBID = new DataView();
            if(_DBNameDataSet != null && _DBNameDataSet.Tables.Count > 0)
            {
                DataView _dataViewDB = _DBNameDataSet.Tables[0].DefaultView;
                _dataViewDB.RowFilter = string.Format("LANGTYPEID={0}",CDataQueryCommon.m_LangTypeID);
               // ToTable gives a private copy, so the per-row RowFilter changes made in the loop
               // below do not alter the service table's DefaultView.
               _dataViewDBID = _dataViewDB.ToTable().DefaultView;
               _dataViewDB = null;
            }
            TreeNode _rootNode = new TreeNode();
            _rootNode.Text = _rootNodeText;
            // The root's Tag is a new, detached row of the same table whose key column holds
            // _topNodeTag, so the root carries a DataRow like every other node.
            DataRow dataRow = _dataView.Table.NewRow();
            dataRow[_primaryColName] = _topNodeTag;
            _rootNode.Tag = dataRow;
            _rootNode.ImageIndex = 0;
            _rootNode.SelectedImageIndex = 0;
            // With no rows the caller gets a bare root and the control ends up with no nodes.
            if (_dataView.Count < 1)
                return _rootNode;
            // Maps each row's key value (NodeID) to its node; a duplicate key makes Hashtable.Add
            // throw, which reaches the caller's catch.
            Hashtable _hashtable = new Hashtable();
            //取当前连接的SQL Server中所有数据库
            DataTable tDataBase = CCommonMethod.GetDataBaseInformation();
            //获取字段数据
            DataSet _FieldData = new CGetService().GetTSM_FLDS();
            DataTable _dtFieldData = new DataTable();
            if (_FieldData != null && _FieldData.Tables.Count > 0)
            {
                // A copy is filtered so the service's table is not changed; if the service returns
                // nothing, the empty table is used instead.
                _dtFieldData = _FieldData.Tables[0].Copy();
            }
            DataView _dvFieldData = _dtFieldData.DefaultView;
            _dvFieldData.RowFilter = string.Format("LANGTYPEID={0}",CDataQueryCommon.m_LangTypeID);
            // Language-filtered field rows whose RowFilter is overwritten for each tree row in the
            // loop below.
            DataView _dvFieldDataDB = _dvFieldData.ToTable().Copy().DefaultView;
            _dvFieldData = null;
            // First pass: create one node per row, check its database and register it by key.
            // Parent links are made only in the second pass, since in ShowOrder order a child row
            // can come before its parent.
            for (int iRow = 0; iRow < _dataView.Count; iRow++)
            {
                //数据库添加
                string _sConcID = null;
                TreeNode _node = new TreeNode();
                _node.Tag = _dataView[iRow].Row;
                _node.Text = _dataView[iRow][_textColName].ToString().Trim();

                #region 检查库是否存在
                // ConcID.ToString() yields an empty string for DBNull, so rows without a ConcID
                // are treated as group nodes and skip the database check.
                _sConcID = _dataView[iRow]["ConcID"].ToString();
                if (_sConcID != null && _sConcID != string.Empty)
                {
                    if (_dvFieldDataDB != null)
                    {
                        // Chain of lookups: ConcID to the first matching field row's TBID, then to
                        // the first matching table row's DBID, then to ExistDataBase against the
                        // list from GetDataBaseInformation. Only the first match at each step is
                        // used.
                        _dvFieldDataDB.RowFilter = string.Format("ConcID = '{0}'", _sConcID);
                        if (_dvFieldDataDB.Count > 0)
                        {
                            _dataViewDBID.RowFilter = string.Format("TBID = '{0}'", _dvFieldDataDB[0]["TBID"]);
                            if (_dataViewDBID.Count > 0)
                            {
                                String _sDBID = _dataViewDBID[0]["DBID"].ToString();
                                if (CCommonMethod.ExistDataBase(tDataBase, _sDBID) == false)
                                {
                                    // Red is the marker the double-click handlers check before
                                    // raising a selection; it is set only when the DBID was found
                                    // and reported absent.
                                    _node.BackColor = System.Drawing.Color.Red;                                    
                                }
                            }
                        }
                        else 
                        {
                            // No field row has this ConcID: the gap is logged through both paths
                            // and the node stays uncoloured and selectable.
                            GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity sysLog;
                            GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage LogInterface = new ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                            LogInterface.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                            sysLog = LogInterface.CreateErrorLog(
                                    "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                                    "CreateTreeNode",
                                    COMM.EntityClass.Log.EnumLogType.EmphasisLog,
                                    COMM.EntityClass.Log.EnumLogLevel.High,
                                    "通过集合ID：" + _sConcID + "找不到对应的数据",
                                    string.Empty,
                                    "通过集合ID：" + _sConcID + "找不到对应的数据",
                                    string.Empty);
                            LogInterface.Wirte(sysLog);
                            Log.WriteErrorLog(
                                    "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                                    "CreateTreeNode",
                                    SERVICE.RalleMex.LogWriteService.EnumLogType.EmphasisLog,
                                    SERVICE.RalleMex.LogWriteService.EnumLogLevel.Normal,
                                    "通过集合ID：" + _sConcID + "找不到对应的数据",
                                    string.Empty,
                                    "通过集合ID：" + _sConcID + "找不到对应的数据",
                                    string.Empty);
                        }
                    }
                }
                #endregion
                // Registered even when the database check failed, so red nodes still appear in the
                // tree.
                _hashtable.Add(_dataView[iRow][_primaryColName], _node);
            }

            // Second pass links nodes. A row whose parent is DBNull or equal to the top tag hangs
            // under the root. Otherwise it goes under its parent's node if the parent row survived
            // the filter; if not, it is silently left out. E.g. NodeID 5 with Pid 0 goes under the
            // root, NodeID 7 with Pid 5 goes under node 5, and a row with Pid 9 missing from the
            // view is not shown.
            for (int iRow = 0; iRow < _dataView.Count; iRow++)
            {
                // Compared as trimmed lower-case strings, so a numeric parent value 0 matches the
                // top tag 0 passed as an object.
                if (_dataView[iRow][_parentColName] == System.DBNull.Value || _dataView[iRow][_parentColName].ToString().Trim().ToLower() == _topNodeTag.ToString().Trim().ToLower())
                {
                    _rootNode.Nodes.Add((TreeNode)_hashtable[_dataView[iRow][_primaryColName]]);
                }
                else if (_hashtable[_dataView[iRow][_parentColName]] != null)
                {
                    ((TreeNode)_hashtable[_dataView[iRow][_parentColName]]).Nodes.Add((TreeNode)_hashtable[_dataView[iRow][_primaryColName]]);
                }
            }
            _hashtable = null;
            tDataBase = null;
            _DBNameDataSet = null;
            _dataViewDBID = null;
            _FieldData = null;
            _dtFieldData = null;
            _dvFieldDataDB = null;
            // Releases the working tables and forces a full collection before returning the built
            // root.
            System.GC.Collect();
            return _rootNode;
        }
        /// <summary>
        /// 双击添加节点
        /// </summary>
        /// <param name="_CurrentTreeNode"></param>
        private void DoubleAddNode(TreeNode _CurrentTreeNode)
        {
            // Collects the items sent to IndicatorsSelectEvent; the event receives this whole list
            // once, not one call per item.
            ArrayList _IndicatorsSelectedItems = new ArrayList();
            if (_CurrentTreeNode.Tag is DataRow)
            {
                DataRow _drItemPartitionNone = (DataRow)_CurrentTreeNode.Tag;
                // Field node: a row with a non-empty ConcID yields exactly one item, built only
                // when the event has a subscriber.
                if (_drItemPartitionNone != null && _drItemPartitionNone["ConcID"] != null && _drItemPartitionNone["ConcID"].ToString() != string.Empty)
                {
                    //最底层字段节点
                    if (IndicatorsSelectEvent != null)
                    {
                        _IndicatorsSelectedItems.Add(GetCurrentNodeRowItem(_drItemPartitionNone));
                    }
                }
                #region 多表指标
                else if (_drItemPartitionNone != null && _CurrentTreeNode.Nodes.Count > 0 && _CurrentTreeNode.Nodes[0].Tag != null)
                {
                    // Group node: it counts as a multi-table indicator only if its first child is
                    // a field node. Only that first child's red colour is checked before the
                    // fields are gathered.
                    DataRow drFirstNode = (DataRow)_CurrentTreeNode.Nodes[0].Tag;
                    if (drFirstNode != null && drFirstNode["ConcID"] != null && drFirstNode["ConcID"].ToString() != string.Empty)
                    {
                        if (_CurrentTreeNode.Nodes[0].BackColor == System.Drawing.Color.Red)
                        {
                            MessageShowingTransitionUI m_MessageShowingTransitionUI = new MessageShowingTransitionUI();
                            // Shows the message window and sends nothing for the whole group.
                            m_MessageShowingTransitionUI.Show();
                            return;
                        }
                        else
                        {
                            // Adds one item per child that has a ConcID; child groups are skipped.
                            // GetCurrentNodeRowItem can return null, and a null is then added to
                            // the list as it stands.
                            foreach (TreeNode _node in _CurrentTreeNode.Nodes)
                            {
                                if (_node.Tag != null)
                                {
                                    DataRow drItemPartitionNone = (DataRow)_node.Tag;
                                    if (drItemPartitionNone != null && drItemPartitionNone["ConcID"] != null && drItemPartitionNone["ConcID"].ToString() != string.Empty)
                                    {
                                        _IndicatorsSelectedItems.Add(GetCurrentNodeRowItem(drItemPartitionNone));
                                    }
                                }
                            }
                        }
                    } 
                }
                #endregion
            }
            // Raised only when at least one item was gathered; the node is then reselected and the
            // tree refocused so the user stays on the chosen node.
            if (_IndicatorsSelectedItems != null && _IndicatorsSelectedItems.Count > 0 && IndicatorsSelectEvent != null)
            {
                IndicatorsSelectEvent(_IndicatorsSelectedItems);
                this.trv_Indicators.SelectedNode = _CurrentTreeNode;
                this.trv_Indicators.Focus();
            }
        }
        /// <summary>
        /// Fetches the field table again on every call and picks the first non-code keyword for the
        /// row's ConcID by ShowOrder. That row goes to CCommonLoadParameter.LoadKeyWordControl. The
        /// result is null when no usable row or TBID exists, and a default new item when the row
        /// has no ConcID or the service returns nothing.
        /// </summary>
        private CCustomBrowseItem GetCurrentNodeRowItem(DataRow _drView)
        {
            CCustomBrowseItem _SelectItem = new CCustomBrowseItem();
            if (_drView!=null && _drView["ConcID"] != null && _drView["ConcID"].ToString() != string.Empty)
            {
                // This is an unboxing cast, so ConcID must hold a boxed int; any other stored type
                // throws InvalidCastException, caught by the double-click handler.
                int _iFieldSetID = (int)_drView["ConcID"];
                DataTable _KeyWordTable = new DataTable();
                //取字段
                DataSet _FieldData = new DataSet();
                _FieldData = new CGetService().GetTSM_FLDS();
                if (_FieldData != null && _FieldData.Tables.Count > 0)
                {
                    _KeyWordTable = _FieldData.Tables[0];
                    if (_KeyWordTable != null)
                    {
                        // Filtering a copy keeps the service table's DefaultView unchanged.
                        DataView _dvWhere = _KeyWordTable.Copy().DefaultView;
                        // E.g. language 1, ConcID 12 and code keyword 3 give "LangTypeID = '1' and
                        // ConcID = '12' and KID <> 3", so the code keyword field itself is never
                        // chosen.
                        _dvWhere.RowFilter = string.Format("LangTypeID = '{0}' and ConcID = '{1}' and KID <> {2}", CDataQueryCommon.m_LangTypeID, _iFieldSetID, CDataQueryCommon.m_CodeKeyWord);
                        _dvWhere.Sort = "ShowOrder";

                        if (_dvWhere.Count > 0)
                        {
                            String TableID = _dvWhere[0]["TBID"].ToString();
                            if (TableID != null && TableID != string.Empty)
                            {
                                _SelectItem = CCommonLoadParameter.LoadKeyWordControl(TableID, _dvWhere[0].Row);
                            }
                            else
                            {
                                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity sysLog;
                                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage LogInterface = new ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                                LogInterface.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                                sysLog = LogInterface.CreateErrorLog(
                                        "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                                        "GetCurrentNodeRowItem",
                                        COMM.EntityClass.Log.EnumLogType.EmphasisLog,
                                        COMM.EntityClass.Log.EnumLogLevel.High,
                                        "在字段表中找不到集合ID（ConcID）为:" + _iFieldSetID + "的表ID.",
                                        string.Empty,
                                        "找不到对应的表ID",
                                        string.Empty);
                                LogInterface.Wirte(sysLog);
                    Log.WriteErrorLog(
                            "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                            "GetCurrentNodeRowItem",
                                    SERVICE.RalleMex.LogWriteService.EnumLogType.EmphasisLog,
                                    SERVICE.RalleMex.LogWriteService.EnumLogLevel.Normal,
                                    "在字段表中找不到集合ID（ConcID）为:" + _iFieldSetID + "的表ID.",
                                    string.Empty,
                                    "找不到对应的表ID",
                                    string.Empty);
                                // Null tells callers no item could be built for this ConcID.
                                _SelectItem = null;
                            }
                        }
                        else
                        {
                            GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity sysLog;
                            GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage LogInterface = new ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                            LogInterface.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                            sysLog = LogInterface.CreateErrorLog(
                                    "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                                    "DoubleAddNode",
                                    COMM.EntityClass.Log.EnumLogType.EmphasisLog,
                                    COMM.EntityClass.Log.EnumLogLevel.High,
                                    "在字段表中找不到除代码关键字以外的其他关键字",
                                    string.Empty,
                                    "在字段表中找不到除代码关键字以外的其他关键字",
                                    string.Empty);
                            LogInterface.Wirte(sysLog);
                            Log.WriteErrorLog(
                                    "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                                    "DoubleAddNode",
                                    SERVICE.RalleMex.LogWriteService.EnumLogType.EmphasisLog,
                                    SERVICE.RalleMex.LogWriteService.EnumLogLevel.Normal,
                                    "在字段表中找不到除代码关键字以外的其他关键字",
                                    string.Empty,
                                    "在字段表中找不到除代码关键字以外的其他关键字",
                                    string.Empty);
                            // No non-code keyword exists for this ConcID, so no item is returned.
                            _SelectItem = null;
                        }
                    }
                }
            }
            return _SelectItem;
        }
        /// <summary>
        /// 选择字段节点
        /// </summary>
        /// <param name="_FieldTitle"></param>
        /// <param name="_ConcID"></param>
        public void OrientationField(string _FieldTitle, string _ConcID)
        {
            // Starts every search from a collapsed tree with the shared flag cleared, then walks
            // the top-level nodes in order until the recursive helper reports a match.
            trv_Indicators.CollapseAll();
            m_IsOK = false;
            for (int i = 0; i < trv_Indicators.Nodes.Count; i++)
            {
                if (m_IsOK)
                {
                    break;
                }
                GetOrientationField(trv_Indicators.Nodes[i],_FieldTitle,_ConcID);
            }
            // Cleared again so the flag never stays true between searches.
            m_IsOK = false;
        }
        /// <summary>
        /// Depth-first search. It descends only through group nodes (empty ConcID), and a field
        /// node either matches and stops the whole search or ends that branch. Title and ConcID are
        /// compared as exact strings, with no trimming or case folding.
        /// </summary>
        private void GetOrientationField(TreeNode _CurrentNode,string _FieldTitle,string _ConcID)
        {
            if (_CurrentNode.Tag is DataRow)
            {
                DataRow _DataRow = (DataRow)_CurrentNode.Tag;
                if(_DataRow!=null)
                {
                    if (_DataRow["ConcID"].ToString() != string.Empty)
                    {
                        // Reads the Title column directly, independent of the text column name
                        // CreateTreeNode was given.
                        if (_DataRow["Title"].ToString() == _FieldTitle && _DataRow["ConcID"].ToString() == _ConcID)
                        {
                            _CurrentNode.Expand();
                            this.trv_Indicators.SelectedNode = _CurrentNode;
                            this.trv_Indicators.Focus();
                            m_IsOK = true;
                            return;
                        }
                    }
                    else if (_CurrentNode.Nodes.Count > 0)
                    {
                        for (int j = 0; j < _CurrentNode.Nodes.Count; j++)
                        {
                            if (m_IsOK)
                            {
                                break;
                            }                           
                            GetOrientationField(_CurrentNode.Nodes[j], _FieldTitle, _ConcID);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 双击字段节点
        /// </summary>
        private void trv_Indicators_OnNodeMouseDoubleClickEvent()
        {
            //双击字段树节点
            try
            {
                // Nothing happens without a selected node that carries a row; the double-click
                // event passes no node, so the current selection is used.
                if (this.trv_Indicators.SelectedNode == null || this.trv_Indicators.SelectedNode.Tag==null)
                {
                    return;
                }
                // Red nodes were marked in CreateTreeNode; the user gets the message window
                // instead of a selection.
                if (this.trv_Indicators.SelectedNode.BackColor == System.Drawing.Color.Red)
                {
                    MessageShowingTransitionUI m_MessageShowingTransitionUI = new MessageShowingTransitionUI();
                    m_MessageShowingTransitionUI.Show();
                    return;
                }
                // Group nodes go through the same path, and DoubleAddNode decides whether they
                // contribute their field children.
                DoubleAddNode(this.trv_Indicators.SelectedNode);
            }
            catch (System.Exception ex)
            {
                // Any exception from building or raising the selection is logged through both
                // paths and not rethrown to the tree control.
                GTA.ZENVOVEL.COMM.EntityClass.Log.LogEntity sysLog;
                GTA.ZENVOVEL.BLL.BLogWriteBLL.LogManage LogInterface = new ZENVOVEL.BLL.BLogWriteBLL.LogManage();
                LogInterface.m_logger.AttachTraceListen(new GTA.ZENVOVEL.BLL.BLogWriteBLL.TextTraceListen());
                sysLog = LogInterface.CreateErrorLog(
                        "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                        "trv_Indicators_OnNodeMouseDoubleClickEvent",
                        COMM.EntityClass.Log.EnumLogType.EmphasisLog,
                        COMM.EntityClass.Log.EnumLogLevel.High,
                        ex.ToString(),
                        string.Empty,
                        "双击添加字段树节点异常",
                        string.Empty);
                LogInterface.Wirte(sysLog);
                Log.WriteErrorLog(
                        "GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                        "trv_Indicators_OnNodeMouseDoubleClickEvent",
                        SERVICE.RalleMex.LogWriteService.EnumLogType.EmphasisLog,
                        SERVICE.RalleMex.LogWriteService.EnumLogLevel.Normal,
                        ex.ToString(),
                        string.Empty,
                        "双击添加字段树节点异常",
                        string.Empty);
            }
        }
    }


    /// <summary>
    /// 分区DataRowView类型
    /// </summary>
    public class PartitionDataRowViewType
    {
        /// <summary>
        /// Holds an arbitrary node object, null until set, and an integer node type, -1 until set;
        /// both are plain get/set properties with no checks.
        /// </summary>
        private Object m_ItemDataView = null;//节点对象
        private int m_ItemType = -1;//节点类型
        /// <summary>
        /// 构造函数
        /// </summary>
        public PartitionDataRowViewType()
        { }
        /// <summary>
        /// 节点对象
        /// </summary>
        public Object ItemDataView
        {
            get
            {
                return m_ItemDataView;
            }
            set
            {
                m_ItemDataView = value;
            }
        }
        /// <summary>
        /// 节点类型
        /// </summary>
        public int ItemType
        {
            get
            {
                return m_ItemType;
            }
            set
            {
                m_ItemType = value;
            }
        }
    }
}
