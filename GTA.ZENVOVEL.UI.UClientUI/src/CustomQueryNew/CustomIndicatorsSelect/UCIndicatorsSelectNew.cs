/*
 * Wraps a multi-select indicator tree in a user control with a search box. On load it fetches tree
 * rows from a service, filters them by MID, language type and visibility, and links them into a
 * hierarchy through NodeID and Pid. It colours a node red when CCommonMethod.ExistDataBase returns
 * false for the DBID reached through ConcID, TBID and DBID, and sets icons by depth. The search
 * button walks the tree depth-first for titles containing the typed text. It records each row it
 * lands on in mylist, so repeated clicks step to the next match. Expand, collapse, double-click
 * and mouse-up events of the inner tree are raised again to subscribers of this control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;
using GTA.ZENVOVEL.UI.UClientUI.CustomQuery;
using GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.MWCommon;


namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicatorsSelect
{
    /// <summary>
    /// 自定义查询指标选查询界面
    /// </summary>
    public partial class UCIndicatorsSelectNew : DevExpress.XtraEditors.XtraUserControl
    {
         #region 字段
         /// <summary>
         /// Static, so every instance shares this one table; each Load replaces it with a fresh
         /// table from UCCustomMakeTable.MakeSelectNodes.
         /// </summary>
         public static DataTable _dtSelectNodes = new DataTable();
         /// <summary>
         /// Tree-set filter value; it stays -1 until Load copies CDataQueryCommon.FieldTypeID into
         /// it for the MID row filter.
         /// </summary>
         private int m_MID = -1;
         /// <summary>
         /// Set true by GetOrientationField when it selects a match; every search loop checks it to
         /// stop walking, and OrientationField clears it before and after a search.
         /// </summary>
         private bool m_IsOK = false;
         /// <summary>
         /// DataRows the search has already landed on. A matching row found here is passed over so
         /// the next click moves on, and the list is cleared only when the user agrees to restart.
         /// </summary>
         System.Collections.ArrayList mylist = new System.Collections.ArrayList();

         #endregion

        #region 构造
        public UCIndicatorsSelectNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 树的选中节点
        /// </summary>
        public TreeNode SelectedNode
        {
            // The properties in this region pass straight through to the inner tree, so callers
            // reach its selection, images and nodes without touching trv_IndicatorsNew.
            get { return trv_IndicatorsNew.SelectedNode; }
            set { trv_IndicatorsNew.SelectedNode = value; }
        }
        /// <summary>
        /// 树的ImageList
        /// </summary>
        public ImageList ImageList
        {
            get { return trv_IndicatorsNew.ImageList; }
            set { trv_IndicatorsNew.ImageList = value; }
        }
        /// <summary>
        /// 树多选,组成节点
        /// </summary>
        public TreeNode SelNode
        {
            // SelNode and SelNodes come from the multi-select tree; a search clears SelNodes and
            // then assigns SelNode, leaving the matched node as the selection.
            get { return trv_IndicatorsNew.SelNode; }
            set { trv_IndicatorsNew.SelNode = value; }
        }
        /// <summary>
        /// 树结构
        /// </summary>
        public TreeNodeCollection Nodes
        {
            get { return trv_IndicatorsNew.Nodes; }
        }

        public System.Collections.Hashtable SelNodes
        {
            get { return trv_IndicatorsNew.SelNodes; }
        }

        #endregion 构造

        /// <summary>
        /// 定义指标选择回车按钮
        /// </summary>
        public delegate void OnNodeMouseDoubleHander();
        /// <summary>
        /// 定义指标选择单击按钮
        /// </summary>
        public IndicatorsSelectHander IndicatorsSelectEvent;

        #region 窗体事件

        #region 窗体加载

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void UCIndicatorsSelectNew_Load(object sender, EventArgs e)
        {
            // Runs before the DesignMode check, so the table is rebuilt in the designer as well.
            _dtSelectNodes = UCCustomMakeTable.MakeSelectNodes();
            // Service calls and tree building happen only at run time.
            if (!this.DesignMode)
            {
                try
                {
                    DataSet _dsTree = new DataSet();
                    // The empty DataSet created on the line above is replaced at once by the
                    // service result.
                    _dsTree = new CGetService().GetTreeData();

                    // A null result or one with no tables leaves the current tree untouched, since
                    // Nodes.Clear is only reached inside this block.
                    if (_dsTree != null && _dsTree.Tables.Count > 0)
                    {
                        ///指标结构语言版本、多语言版本、单语言版本
                        m_MID = CDataQueryCommon.FieldTypeID;
                        DataView _dv = _dsTree.Tables[0].DefaultView;
                        // With m_MID 3, language 1 and display flag 1 this reads MID=3 and
                        // LANGTYPEID='1' and IsView=1; sorting by ShowOrder fixes the order in
                        // which siblings are added.
                        _dv.RowFilter = string.Format("MID={0} and LANGTYPEID='{1}' and IsView={2}",m_MID, CDataQueryCommon.m_LangTypeID, CDataQueryCommon.m_IsDisplay);
                        _dv.Sort = "ShowOrder";
                        DataTable _dt = new DataTable();
                        // ToTable copies the filtered, sorted rows into a new table, so node tags
                        // refer to rows of this copy.
                        _dt = _dv.ToTable();

                        if (_dt != null)
                        {
                            DataView _dv1 = _dt.DefaultView;
                            // A top tag of 0 makes rows whose Pid is DBNull or "0" children of a
                            // hidden root titled "root"; only that root's children are placed in
                            // the control.
                            TreeNode tn = CreateTreeNode(_dv1, "NodeID", "Pid", "Title", "root", 0);
                            trv_IndicatorsNew.Nodes.Clear();
                            foreach (TreeNode tn_Model in tn.Nodes)
                            {
                                trv_IndicatorsNew.Nodes.Add(tn_Model);
                                // Called after the node joins the control, so Level counts from
                                // the control's top level.
                                SetPic(tn_Model);
                            }
                        }

                        _dsTree = null;
                        _dv = null;
                        _dt = null;
                        _dt = null;

                        // Forces a full collection after the references to the tree data are
                        // dropped.
                        GC.Collect();
                    }
                }
                catch (Exception ex)
                {
                    #region 异常
                    // Errors go to two logs, a local LogManage with a text trace listener and
                    // Log.WriteErrorLog; the exception does not reach the caller, and the tree
                    // keeps whatever was added before the failure.
                    LogManage _logger = new LogManage();

                    _logger.m_logger.AttachTraceListen(new TextTraceListen());
                    LogEntity _le = _logger.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                        "UCIndicatorsSelect_Load", EnumLogType.Common, EnumLogLevel.Low, ex.ToString(), string.Empty, "窗体Load异常", string.Empty);
                    _logger.Wirte(_le);

                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                        "UCIndicatorsSelect_Load", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Common, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Low, ex.ToString(), string.Empty, "窗体Load异常", string.Empty);
                    #endregion 异常
                }
            }
        }
        /// <summary>
        /// 根据树级别设置树形节点显示图片
        /// </summary>
        /// <param name="tn"></param>
        private void SetPic(TreeNode tn)
        {
            // Level 0 gets image 4, level 1 image 5 and deeper levels image 6; a node without
            // children is then set to image 7, so leaves look alike at every depth.
            int _order = SetImageIndex(tn.Level);
            tn.ImageIndex = _order;
            tn.SelectedImageIndex = _order;
            if (tn.Nodes.Count == 0)
            {
                tn.ImageIndex = 7;
                tn.SelectedImageIndex = 7;
            }
            if (tn.Nodes.Count > 0)
            {
                foreach (TreeNode _tn in tn.Nodes)
                {
                    // Recursion gives every descendant its image as well.
                    SetPic(_tn);
                }
            }
        }

        /// <summary>
        /// 建立树节点
        /// </summary>
        /// <param name="_dataView">数据源</param>
        /// <param name="_primaryColName">主键列名称</param>
        /// <param name="_parentColName">父列名称</param>
        /// <param name="_textColName">Text列的名称(显示值)</param>
        /// <param name="_rootNodeText">大节点(显示值)</param>
        /// <param name="_topNodeTag">树顶层Tag</param>
        /// <returns></returns>
        private TreeNode CreateTreeNode(DataView _dataView, string _primaryColName, string _parentColName,
                                        string _textColName, string _rootNodeText, object _topNodeTag)
        {

            //得到集合ID、库ID辅助信息
            DataSet _dsTableView = new CGetService().GetTableView();
            // Stays empty if the table-view service returns nothing; every TBID lookup below then
            // finds no row and no node is coloured.
            DataView _dvTableView = new DataView();
            if (_dsTableView != null && _dsTableView.Tables.Count > 0)
            {
                DataView _dv = _dsTableView.Tables[0].DefaultView;
                _dv.RowFilter = string.Format("LANGTYPEID={0}", CDataQueryCommon.m_LangTypeID);
                _dvTableView = _dv.ToTable().DefaultView;
                _dv = null;
            }

            #region 树构造

            //创建根的根为树
            TreeNode _trvTopNode = new TreeNode();
            _trvTopNode.Text = _rootNodeText;

            //顶层'根节点'对应的DataRow
            DataRow _dr = _dataView.Table.NewRow();
            // NewRow gives a detached row with the table's schema; only its key column is set, and
            // it is never added to the table.
            _dr[_primaryColName] = _topNodeTag;

            _trvTopNode.Tag = _dr;
            _trvTopNode.ImageIndex = 0;
            _trvTopNode.SelectedImageIndex = 0;

            // With no rows only the bare root comes back, and Load then adds nothing to the
            // control.
            if (_dataView.Count < 1)
            {
                return _trvTopNode;
            }

            //构造Key为主键，value为TreeNode的Hashtable
            System.Collections.Hashtable _hsTemp = new System.Collections.Hashtable();

            #region   Hash对应节点列

            // List of databases that ExistDataBase checks against when deciding the red marking.
            DataTable _dtDBID = CCommonMethod.GetDataBaseInformation();

            //Metadata表结构
            DataSet _dsMetadata = new CGetService().GetTSM_FLDS();
            DataTable _dtMetadata = new DataTable();
            if (_dsMetadata != null && _dsMetadata.Tables.Count > 0)
            {
                // Copied so the filter below works on a private table rather than the service's.
                _dtMetadata = _dsMetadata.Tables[0].Copy();
            }
            DataView _dvMetadata = _dtMetadata.DefaultView;
            _dvMetadata.RowFilter = string.Format("LANGTYPEID={0}", CDataQueryCommon.m_LangTypeID);
            // A second private table; its view's RowFilter is reset for each node in the loop
            // below.
            DataView _dvMetadata1 = _dvMetadata.ToTable().Copy().DefaultView;
            _dvMetadata = null;

            for (int i = 0; i < _dataView.Count; i++)
            {
                TreeNode _trvNode = new TreeNode();
                _trvNode.Tag = _dataView[i].Row;
                _trvNode.Text = _dataView[i][_textColName].ToString().Trim();
                //设置节点颜色
                string conID = _dataView[i]["ConcID"].ToString();
                // ToString never returns null here, and DBNull turns into an empty string, so rows
                // without ConcID skip the colour check.
                if (conID != null && conID != string.Empty && _dvMetadata1 != null)
                {
                    // Lookup chain: ConcID selects a metadata row, its TBID selects a table-view
                    // row, and that row's DBID is tested; only the first row of each match is
                    // used.
                    _dvMetadata1.RowFilter = string.Format("ConcID = '{0}'", conID);
                    if (_dvMetadata1.Count > 0)
                    {
                        _dvTableView.RowFilter = string.Format("TBID = '{0}'",
                            _dvMetadata1[0]["TBID"]);
                        if (_dvTableView.Count > 0)
                        {
                            if (!CCommonMethod.ExistDataBase(_dtDBID, _dvTableView[0]["DBID"].ToString()))
                            {
                                _trvNode.BackColor = Color.Red;
                            }
                        }
                    }
                    else
                    {
                        #region 日志
                        // A ConcID with no metadata row is logged twice; the node is still added,
                        // without colour.
                        LogManage _logger = new LogManage();

                        _logger.m_logger.AttachTraceListen(new TextTraceListen());
                        LogEntity _le = _logger.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect",
                            "CreateTreeNode", EnumLogType.Common, EnumLogLevel.Low, "通过集合ID：" + conID + "找不到对应的数据", string.Empty, "通过集合ID：" + conID + "找不到对应的数据", string.Empty);
                        _logger.Wirte(_le);

                        Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.CustomQuery.UserControls.UCIndicatorsSelect", 
                            "CreateTreeNode", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.Common, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Low, "通过集合ID：" + conID+"找不到对应的数据", string.Empty, "通过集合ID：" + conID + "找不到对应的数据", string.Empty);
                        #endregion
                    }
                }
                // Hashtable.Add throws on a duplicate NodeID, which ends the build and is caught
                // by the handler in Load.
                _hsTemp.Add(_dataView[i][_primaryColName], _trvNode);
            }

            #endregion

            //将树形节点添加到列表中
            for (int i = 0; i < _dataView.Count; i++)
            {
                //查找出当前的Node节点
                TreeNode _trvCurrentNode = (TreeNode)_hsTemp[_dataView[i][_primaryColName]];

                //如果当前的Node节点的父亲节点为根的Key(为空或是定义的TopNodeTag),则作为TopNode的子节点被加载。
                if (_dataView[i][_parentColName] == System.DBNull.Value || _dataView[i][_parentColName].ToString().Trim().ToLower() == _topNodeTag.ToString().Trim().ToLower())
                {
                    // Two passes are needed because a child may sort before its parent, so every
                    // node is in _hsTemp before any linking starts. Pid is compared with the top
                    // tag as trimmed, lower-case text, so "0" matches tag 0. Otherwise the parent
                    // is found by Hashtable lookup, which needs Pid and NodeID boxed as the same
                    // type and value. A row whose parent is not found is left out of the tree.
                    _trvTopNode.Nodes.Add(_trvCurrentNode);
                }
                else
                {
                    //查找出相应的父亲节点
                    if (_hsTemp[_dataView[i][_parentColName]] != null)
                    {
                        ((TreeNode)_hsTemp[_dataView[i][_parentColName]]).Nodes.Add(_trvCurrentNode);
                    }
                }
            }

            _hsTemp = null;
            _dtDBID = null;

            _dsTableView = null;
            _dvTableView = null;
            _dsMetadata = null;
            _dtMetadata = null;
            _dvMetadata1 = null;

            //释放对象
            GC.Collect();

            // The caller gets the hidden root, whose children are the top-level nodes.
            return _trvTopNode;

            #endregion
        }

        /// <summary>
        /// 设置相应树节点的图像
        /// </summary>
        /// <param name="Level"></param>
        /// <returns></returns>
        private int SetImageIndex(int Level)
        {
            int ImageIndex;
            switch (Level)
            {
                case 0:
                    ImageIndex = 4;
                    break;
                case 1:
                    ImageIndex = 5;
                    break;
                default:
                    ImageIndex = 6;
                    break;
            }
            return ImageIndex;
        }

        #endregion

        /// <summary>
        /// 查询指标定位，查询匹配的指标并定位
        /// </summary>
        private void BtnSreachIndicators_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input does nothing.
            string _filedTitle = txtInputIndicators.Text.Trim();
            if (_filedTitle != null && _filedTitle != "")
            {
                OrientationField(_filedTitle);
            }
        }

        #endregion

        #region 事件
        /// <summary>
        /// 指标定位，定位要查询的指标
        /// </summary>
        /// <param name="_FieldTitle"></param>
        public void OrientationField(string _FieldTitle)
        {
            // Collapsing first means an expanded top-level node after the walk is taken as the
            // sign that a match was shown.
            trv_IndicatorsNew.CollapseAll();
            m_IsOK = false;
            bool IsStop = false;
            for (int i = 0; i < trv_IndicatorsNew.Nodes.Count; i++)
            {
                if (m_IsOK)
                {
                    break;
                }
                this.GetOrientationField(trv_IndicatorsNew.Nodes[i], _FieldTitle);                
            }

            for (int i = 0; i < trv_IndicatorsNew.Nodes.Count; i++)
            {
                if (trv_IndicatorsNew.Nodes[i].IsExpanded)
                {
                    IsStop = true;
                }
            }
            if (!IsStop)
            {
                // On Yes, mylist is cleared so earlier matches count again, and the walk runs once
                // more from the first top-level node. On No, mylist keeps its entries.
                if (MessageBoxService.ShowMessageBox(Properties.Resources.IndicatorsSearchToEndMessage, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    mylist.Clear();
                    //重新开始搜索
                    for (int i = 0; i < trv_IndicatorsNew.Nodes.Count; i++)
                    {
                        if (m_IsOK)
                        {
                            break;
                        }
                        this.GetOrientationField(trv_IndicatorsNew.Nodes[i], _FieldTitle);
                    }
                }
            }
            // Cleared so the next search starts with no stop flag set.
            m_IsOK = false;
        }

        /// <summary>
        /// 从根节点往下找指标
        /// </summary>
        /// <param name="_CurrentNode"></param>
        /// <param name="_FieldTitle"></param>
        private void GetOrientationField(TreeNode _CurrentNode, string _FieldTitle)
        {
            // Only nodes tagged with a DataRow are tested; any other node and its whole subtree
            // are skipped.
            if (_CurrentNode.Tag is DataRow)
            {
                DataRow _dr = (DataRow)_CurrentNode.Tag;
                if (_dr != null)
                {
                    // Replace changes the trimmed title only when it contains the search text, so
                    // this is a case-sensitive substring test: "Net Profit" matches "Profit" but
                    // not "profit".
                    if (_dr["Title"].ToString().Trim().Replace(_FieldTitle, "") != _dr["Title"].ToString().Trim())
                    {
                        string title = _dr["Title"].ToString().Trim();
                        trv_IndicatorsNew.CollapseAll();
                        bool IsAdded=false;
                        // A row already visited by an earlier search is not selected again; its
                        // children are searched instead, so another click on the same text moves
                        // past it.
                        if(mylist.Contains(_dr))
                        {
                            IsAdded=true;
                        }
                        if(IsAdded==false)
                        {
                            mylist.Add(_dr);
                            // The first unvisited match in depth-first order, parent before
                            // children, is taken. Setting m_IsOK makes every enclosing loop stop.
                            _CurrentNode.Expand();
                            trv_IndicatorsNew.SelNodes.Clear();
                            trv_IndicatorsNew.SelNode = _CurrentNode;
                            trv_IndicatorsNew.Focus();
                            m_IsOK = true;
                            return;
                        }
                        else
                        {
                            if (_CurrentNode.Nodes.Count > 0)
                            {
                                for (int i = 0; i < _CurrentNode.Nodes.Count; i++)
                                {
                                    if (m_IsOK)
                                    {
                                        break;
                                    }
                                    this.GetOrientationField(_CurrentNode.Nodes[i], _FieldTitle);
                                }
                            }
                        }
                        
                        return;
                    }
                    else
                    {
                        // A node that does not match still has its children searched.
                        if (_CurrentNode.Nodes.Count > 0)
                        {
                            for (int i = 0; i < _CurrentNode.Nodes.Count; i++)
                            {
                                if (m_IsOK)
                                {
                                    break;
                                }
                                this.GetOrientationField(_CurrentNode.Nodes[i], _FieldTitle);
                            }
                        }

                    }
                }

            }
        }


        /// <summary>
        /// 定义指标选择双击事件处理
        /// </summary>
        private void trv_IndicatorsNew_OnNodeMouseDoubleClickEvent()
        {
            // Raises the control's own double-click event only when someone has subscribed.
            if (OnNodeMouseDoubleClickEvent != null)
            {
                OnNodeMouseDoubleClickEvent();
            }
        }

        public event OnNodeMouseDoubleHander OnNodeMouseDoubleClickEvent;

        /// <summary>
        /// These are raised again with the inner tree as sender and its event arguments unchanged.
        /// </summary>
        public event TreeViewEventHandler AfterExpand;
        public event TreeViewEventHandler AfterCollapse;

        private void trv_IndicatorsNew_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void trv_IndicatorsNew_AfterExpand(object sender, TreeViewEventArgs e)
        {
            if (this.AfterExpand != null)
            {
                this.AfterExpand(sender, e);
            }
        }

        private void trv_IndicatorsNew_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (this.AfterCollapse != null)
            {
                this.AfterCollapse(sender, e);
            }
        }

        private void UCIndicatorsSelectNew_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Backing delegate for PopmenuSelect; MouseUp on the tree invokes it with the tree's
        /// sender and arguments.
        /// </summary>
        private MouseEventHandler m_PopmenuSelect;

        private void trv_IndicatorsNew_MouseUp(object sender, MouseEventArgs e)
        {
            if (m_PopmenuSelect != null)
            {
                m_PopmenuSelect(sender, e);
            }
        }

        /// <summary>
        /// Explicit accessors store subscribers in m_PopmenuSelect, which the MouseUp handler
        /// calls.
        /// </summary>
        public event MouseEventHandler PopmenuSelect
        {
            add
            {
                this.m_PopmenuSelect += value;
            }
            remove
            {
                this.m_PopmenuSelect -= value;
            }
        }
        
        #endregion 事件
    }
}
