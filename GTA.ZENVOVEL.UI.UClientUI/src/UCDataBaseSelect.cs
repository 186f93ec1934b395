/*
 * Shows a tree of database nodes and lets the user switch it between three views: index 0
 * purchased, 1 all and 2 unpurchased. On load, rows from the tree service are filtered and sorted,
 * built into nodes, given icons by depth, and cloned into M_TREENODELIST as the master copy. Each
 * view change either restores fresh clones of that copy or prunes the shown tree, using a red node
 * background as the marker of restricted data. Selecting a leaf raises GetClickNodeArgs with the
 * node's Tag. The purchased and unpurchased views work by pruning the tree already shown, so
 * M_DATABASETYPE records which view that tree is in.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using GTA.ZENVOVEL.UI.UClientUI.Common;
using GTA.ZENVOVEL.BLL.BLogWriteBLL;
using GTA.ZENVOVEL.COMM.EntityClass.Log;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    public partial class UCDataBaseSelect : DevExpress.XtraEditors.XtraUserControl
    {
        public UCDataBaseSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribers receive the selected leaf's Tag, which the selection handler reads as a
        /// DataRow.
        /// </summary>
        public delegate void GetClickNode(object o);
        public event GetClickNode GetClickNodeArgs;

        DataTable _DBDT = new DataTable();
        List<TreeNode> M_TREENODELIST = new List<TreeNode>();
        ArrayList M_FIRSTLEVELNODE = new ArrayList();
        DataSet _TableDS = new DataSet();
        DataView _DV = new DataView();
        
        /// <summary>
        /// Wraps the title and type id in a DataBaseTypes item, so combo positions follow the order
        /// of these calls.
        /// </summary>
        private void ComboBoxAddItems(string _Title, int _TypeID)
        {
            DataBaseTypes _DP = new DataBaseTypes(_Title, _TypeID);
            this.cmb_CheckData.Properties.Items.Add(_DP);
        }

        /// <summary>
        /// 转换为全部数据库
        /// </summary>
        public void ChangedSelectBase()
        {
            // If the index really changes, the handler rebuilds the full tree from the master
            // clones.
            this.cmb_CheckData.SelectedIndex = 1;
        }

        /// <summary>
        /// 构造树
        /// </summary>
        private void UCDataBaseSelect_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                ComboBoxAddItems(Properties.Resources.PurchasedBase, 0);
                ComboBoxAddItems(Properties.Resources.AllBase, 1);
                ComboBoxAddItems(Properties.Resources.UnPurchaseBase, 2);
                // The handler is detached so that setting index 1 here does not prune a tree that
                // has not been built yet.
                this.cmb_CheckData.SelectedIndexChanged -= new EventHandler(cmb_CheckData_SelectedIndexChanged);
                this.cmb_CheckData.SelectedIndex = 1;
                this.cmb_CheckData.SelectedIndexChanged += new EventHandler(cmb_CheckData_SelectedIndexChanged);
                DataSet _TreeData = new CGetService().GetTreeData();

                // With no data, the failure is logged both to the local text trace and through the
                // log service, and the tree stays empty with the combo at index 1.
                if (_TreeData == null || _TreeData.Tables.Count < 1)
                {
                    LogManage _ErrorLogManage = new LogManage();
                    _ErrorLogManage.m_logger.AttachTraceListen(new TextTraceListen());
                    LogEntity _rrorcustomlog = _ErrorLogManage.CreateErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCDataBaseSelect", "UCDataBaseSelect_Load", EnumLogType.OperAction, EnumLogLevel.General, "获取树节点数据为null", "", "获取树节点数据为null", "");
                    _ErrorLogManage.Wirte(_rrorcustomlog);
                    Log.WriteErrorLog("GTA.ZENVOVEL.UI.UClientUI.Common.UserControl.UCDataBaseSelect", "UCDataBaseSelect_Load", GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogType.OperAction, GTA.ZENVOVEL.SERVICE.RalleMex.LogWriteService.EnumLogLevel.Error, "获取树节点数据为null", "", "获取树节点数据为null", "");
                    return;
                }
                DataView _DVTree = _TreeData.Tables[0].DefaultView;
                // With sample values MID 3, language 1 and display flag 1, the filter becomes
                // "MID=3 and LANGTYPEID=1 and IsView=1".
                _DVTree.RowFilter = "MID=" + CDataQueryCommon.m_DataQueryMID + " and LANGTYPEID=" + CDataQueryCommon.m_LangTypeID + " and IsView=" + CDataQueryCommon.m_IsDisplay + "";
                _DVTree.Sort = "SHOWORDER";
                DataTable _dt = _DVTree.ToTable();
                DataView _DVTreeA = _dt.DefaultView;
                TreeNode _Tn = CustomQuery.CCommonMethod.CreateTreeNode(_DVTreeA, "NodeID", "Pid", "Title", "root", 0);
                this.trv_DataList.Nodes.Clear();
                this.trv_DataList.ImageList = imageList1;
                foreach (TreeNode _tnode in _Tn.Nodes)
                {
                    this.trv_DataList.Nodes.Add(_tnode);
                    // Icons are set only after the node is added to the control.
                    SetPic(_tnode);
                }
                _TableDS = new CGetService().GetTableView();
                if (_TableDS != null && _TableDS.Tables.Count > 0)
                {
                    DataView _TableDV = _TableDS.Tables[0].DefaultView;
                    _TableDV.RowFilter = "LANGTYPEID=" + CDataQueryCommon.m_LangTypeID + "";
                    _DV = _TableDV.ToTable().DefaultView;
                }
                foreach (TreeNode _tnOne in this.trv_DataList.Nodes)
                {
                    // Clones are taken before the purchased view is applied below, so the master
                    // copy keeps every node.
                    M_TREENODELIST.Add((TreeNode)_tnOne.Clone());
                }
                // This fires the handler with the tree in the all state, which prunes it to the
                // purchased view shown first.
                this.cmb_CheckData.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Set by NodeIsHavePopedom and read by GetPopedomTreeNode; it is reset before each
        /// second-level node is checked.
        /// </summary>
        bool M_POPEDOM = false;
        /// <summary>
        /// The view the shown tree is in: 0 all, 1 purchased, 2 unpurchased.
        /// </summary>
        int M_DATABASETYPE = new int();
        /// <summary>
        /// 通过判断第一级节点下面是否有权限，来决定是否添加
        /// 这里不是通过判断明细数据的权限来决定是否有权限的
        /// </summary>
        /// <param name="_TYPE">已购或未购数据库:1:已购 2:未购</param>
        private void GetPopedomTreeNode(int _TYPE)
        {
            //含无访问权限（红色）节点的数据
            ArrayList _LiginPopedomNode = new ArrayList();
            //不含无访问权限节点的数据
            ArrayList _UnLiginPopedomNode = new ArrayList();
            // Each second-level node is classed as restricted or accessible. One with children is
            // judged by NodeIsHavePopedom starting at its first child; a leaf is judged by its own
            // red background.
            foreach (TreeNode _TnOne in M_FIRSTLEVELNODE)
            {
                for (int i = 0; i < _TnOne.Nodes.Count; i++)
                {
                    M_POPEDOM = false;
                    if (_TnOne.Nodes[i].Nodes.Count > 0)
                    {
                        NodeIsHavePopedom(_TnOne.Nodes[i].Nodes[0]);
                    }
                    else
                    {
                        if (_TnOne.Nodes[i].BackColor == System.Drawing.Color.Red)
                        {
                            M_POPEDOM = true;
                        }
                    }

                    if (M_POPEDOM)
                    {
                        _LiginPopedomNode.Add(_TnOne.Nodes[i]);
                    }
                    else
                    {
                        _UnLiginPopedomNode.Add(_TnOne.Nodes[i]);
                    }
                }
            }
            // Type 1 drops restricted nodes and keeps accessible ones; type 2 does the reverse.
            if (_TYPE == 1)//已购
            {
                foreach (TreeNode _tnode in _LiginPopedomNode)
                {
                    this.trv_DataList.Nodes.Remove(_tnode);
                }
            }
            else if (_TYPE == 2)//未购
            {
                foreach (TreeNode _tnode in _UnLiginPopedomNode)
                {
                    this.trv_DataList.Nodes.Remove(_tnode);
                }
            }

            // Top-level nodes left with no children are then removed as well, so no empty group is
            // shown.
            ArrayList _YiYiTmpAry = new ArrayList();
            foreach (TreeNode _tn in this.trv_DataList.Nodes)
            {
                if (_tn.Nodes.Count < 1)
                {
                    _YiYiTmpAry.Add(_tn);
                }
            }
            foreach (TreeNode _ty in _YiYiTmpAry)
            {
                this.trv_DataList.Nodes.Remove(_ty);
            }
            _LiginPopedomNode = null;
            _UnLiginPopedomNode = null;
            _YiYiTmpAry = null;
            GC.Collect();
        }
        /// <summary>
        /// Sets M_POPEDOM when the node is red, or when a child leaf is red. For a child that has
        /// children, the search goes on only through that child's first child. It returns at once
        /// on a red node; otherwise the flag is left as it was.
        /// </summary>
        private void NodeIsHavePopedom(TreeNode _Tn)
        {
            if (_Tn.BackColor == System.Drawing.Color.Red)
            {
                M_POPEDOM = true;
                return;
            }
            if (_Tn.Nodes.Count > 0)
            {
                for (int i = 0; i < _Tn.Nodes.Count; i++)
                {
                    if (_Tn.Nodes[i].Nodes.Count > 0)
                    {
                        NodeIsHavePopedom(_Tn.Nodes[i].Nodes[0]);
                    }
                    else
                    {
                        if (_Tn.Nodes[i].BackColor == System.Drawing.Color.Red)
                        {
                            M_POPEDOM = true;
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 数据库转换，已购和全部的区分
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_CheckData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilt on every change, because the pruning step reads the top-level nodes from
            // this list.
            M_FIRSTLEVELNODE = new ArrayList();
            if (this.cmb_CheckData.SelectedIndex == 0)//已购
            {
                // Coming from the unpurchased view, the tree lacks nodes this view needs, so fresh
                // clones are loaded first. From the all view, the tree is already complete.
                if (M_DATABASETYPE == 2)//未购
                {
                    this.trv_DataList.Nodes.Clear();
                    foreach (TreeNode _tnOne in M_TREENODELIST)
                    {
                        this.trv_DataList.Nodes.Add((TreeNode)_tnOne.Clone());
                    }
                }
                M_DATABASETYPE = 1;
                foreach (TreeNode _tnOne in this.trv_DataList.Nodes)
                {
                    M_FIRSTLEVELNODE.Add(_tnOne);
                }
                GetPopedomTreeNode(1);
            }
            else if (this.cmb_CheckData.SelectedIndex == 2)//未购
            {
                if (M_DATABASETYPE == 1)//已购
                {
                    this.trv_DataList.Nodes.Clear();
                    foreach (TreeNode _tnOne in M_TREENODELIST)
                    {
                        this.trv_DataList.Nodes.Add((TreeNode)_tnOne.Clone());
                    }
                }
                M_DATABASETYPE = 2;
                foreach (TreeNode _tnOne in this.trv_DataList.Nodes)
                {
                    M_FIRSTLEVELNODE.Add(_tnOne);
                }
                GetPopedomTreeNode(2);
            }
            else//全部
            {
                // The all view always reloads fresh clones, which undoes any earlier pruning.
                M_DATABASETYPE = 0;
                this.trv_DataList.Nodes.Clear();
                foreach (TreeNode _tnOne in M_TREENODELIST)
                {
                    this.trv_DataList.Nodes.Add((TreeNode)_tnOne.Clone());
                }
            }

        }



        /// <summary>
        /// 点击节点
        /// </summary>
        private void trv_DataList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Acts only on leaves, only when something is subscribed, and only on user-driven
            // selection, since selection set in code reports TreeViewAction.Unknown.
            if (e.Node != null && GetClickNodeArgs != null && e.Node.Nodes.Count == 0 && e.Action != TreeViewAction.Unknown)
            {
                //两个红色，一个是权限有问题，另一个是，在查询区域未填写真正的ConID（类型为 未购时）
                DataRow _dr = (DataRow)e.Node.Tag;
                // This cast expects every leaf Tag to be a DataRow with a ConcID column.
                string _tempsys = _dr["ConcID"].ToString();

                // Red nodes are blocked in every view. A leaf with an empty ConcID is blocked only
                // in the unpurchased view.
                if (e.Node.BackColor == System.Drawing.Color.Red || (_tempsys == string.Empty && cmb_CheckData.SelectedIndex == 2))
                {
                    MessageBoxService.ShowMessageBox(Properties.Resources.NoPopedomToOperate);
                }
                else
                {
                    GetClickNodeArgs(e.Node.Tag);
                }
            }
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// 设置图片
        /// </summary>
        private void SetPic(TreeNode tn)
        {
            // Depth picks the icon: level 0 uses 4, level 1 uses 5, deeper levels use 6. A leaf
            // always uses 7, so a level-1 leaf shows 7, not 5.
            int a = SetImageIndex(tn.Level);
            tn.ImageIndex = a;
            tn.SelectedImageIndex = a;
            if (tn.Nodes.Count == 0)
            {
                tn.ImageIndex = 7;
                tn.SelectedImageIndex = 7;
            }

            if (tn.Nodes.Count > 0)
            {
                foreach (TreeNode _tn in tn.Nodes)
                {
                    SetPic(_tn);
                }
            }
        }

        /// <summary>
        /// 根据层来设置图片
        /// </summary>
        private int SetImageIndex(int Level)
        {
            switch (Level)
            {
                case 0: return 4;
                case 1: return 5;
                default: return 6;
            }

        }
    }
}
